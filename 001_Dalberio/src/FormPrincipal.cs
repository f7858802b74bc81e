/*
 * The MDI main window. It holds the data folder (Servidor), the company chosen with its record,
 * the tax year, the quarter and the folder where generated files go, and hands them to every form
 * and class it starts. Each menu item calls an internal job method, so tests run the same joins.
 * The menu items of each part are added by the partial methods below, one file a part.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Dalberio
{
    public partial class FormPrincipal : Form
    {
        /// <summary>
        /// Shared state handed to every child window and job. Jobs read these fields when they are
        /// called, so whatever the menu-strip controls last set is what they use.
        /// </summary>
        internal aCautom c = new aCautom();
        internal Classdatahandler cc = new Classdatahandler();
        /// <summary>
        /// Empty when the constructor got null. Every store call passes this data folder.
        /// </summary>
        internal string Servidor = "";
        internal string Companyid = "";
        /// <summary>
        /// Null while no company is chosen.
        /// </summary>
        internal string[] CompanyData;
        /// <summary>
        /// Starts at the previous calendar year. It is kept as text, and the year box replaces it
        /// with whatever is typed there, trimmed but unchecked.
        /// </summary>
        internal string Ano = (DateTime.Now.Year - 1).ToString();
        /// <summary>
        /// Always 1 to 4: the quarter combo's index plus one.
        /// </summary>
        internal int Trimestre = 1;
        /// <summary>
        /// Always ends in a directory separator, in the constructor and after carpetaSalida_Click.
        /// </summary>
        internal string Salida;

        internal MenuStrip menuStrip1;
        internal ToolStripMenuItem menuArchivo;
        internal ToolStripMenuItem menuPlanillas;
        internal ToolStripMenuItem menuFormularios;
        internal ToolStripMenuItem menuMedios;
        internal ToolStripMenuItem menuReportes;
        internal ToolStripMenuItem menuOtros;
        internal ToolStripComboBox comboCompania;
        internal ToolStripTextBox textAno;
        internal ToolStripComboBox comboTrimestre;

        /// <summary>
        /// A part with no file that implements its method adds nothing to the menus, because a call
        /// to an unimplemented partial method is removed.
        /// </summary>
        partial void AgregaImportaciones(ToolStripMenuItem menu);
        partial void AgregaRespaldos(ToolStripMenuItem menu);
        partial void AgregaPlanillasTrimestrales(ToolStripMenuItem menu);
        partial void AgregaCFSE(ToolStripMenuItem menu);
        partial void AgregaW2(ToolStripMenuItem menu);
        partial void AgregaFormularios(ToolStripMenuItem menu);
        partial void AgregaMedios(ToolStripMenuItem menu);
        partial void AgregaReportes(ToolStripMenuItem menu);
        partial void AgregaOtros(ToolStripMenuItem menu);

        public FormPrincipal(string servidor)
        {
            Servidor = servidor ?? "";
            // The default output folder under the user's documents is not created here. ReportePdf
            // creates it when needed.
            Salida = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "Dalberio") + Path.DirectorySeparatorChar;
            IsMdiContainer = true;
            Text = "Dalberio";
            StartPosition = FormStartPosition.CenterScreen;

            menuStrip1 = new MenuStrip();
            menuArchivo = new ToolStripMenuItem("Archivo");
            menuPlanillas = new ToolStripMenuItem("Planillas");
            menuFormularios = new ToolStripMenuItem("Formularios");
            menuMedios = new ToolStripMenuItem("Medios magnéticos");
            menuReportes = new ToolStripMenuItem("Reportes");
            menuOtros = new ToolStripMenuItem("Otros");
            comboCompania = new ToolStripComboBox("comboCompania");
            comboCompania.DropDownStyle = ComboBoxStyle.DropDownList;
            comboCompania.Width = 160;
            // The handler is attached before CargaCompanias sets the first selection, so that
            // first pick goes through EscogeCompania and loads CompanyData.
            comboCompania.SelectedIndexChanged += new EventHandler(comboCompania_SelectedIndexChanged);
            textAno = new ToolStripTextBox("textAno");
            textAno.Text = Ano;
            textAno.Width = 50;
            textAno.TextChanged += new EventHandler(textAno_TextChanged);
            comboTrimestre = new ToolStripComboBox("comboTrimestre");
            comboTrimestre.DropDownStyle = ComboBoxStyle.DropDownList;
            comboTrimestre.Items.AddRange(new object[] { "1", "2", "3", "4" });
            // The index is set before the handler is attached, so this raises no event and
            // Trimestre keeps its initial 1, which matches entry "1".
            comboTrimestre.SelectedIndex = 0;
            comboTrimestre.Width = 40;
            comboTrimestre.SelectedIndexChanged += new EventHandler(comboTrimestre_SelectedIndexChanged);

            menuArchivo.DropDownItems.Add("Carpeta de datos...", null, new EventHandler(carpetaDatos_Click));
            menuArchivo.DropDownItems.Add("Carpeta de salida...", null, new EventHandler(carpetaSalida_Click));
            menuArchivo.DropDownItems.Add(new ToolStripSeparator());
            // The order of these calls fixes the order of the menus. The backup entries end with
            // their own separator before Salir.
            AgregaImportaciones(menuArchivo);
            AgregaRespaldos(menuArchivo);
            menuArchivo.DropDownItems.Add("Salir", null, new EventHandler(salir_Click));
            AgregaPlanillasTrimestrales(menuPlanillas);
            AgregaCFSE(menuPlanillas);
            AgregaW2(menuPlanillas);
            AgregaFormularios(menuFormularios);
            AgregaMedios(menuMedios);
            AgregaReportes(menuReportes);
            AgregaOtros(menuOtros);

            menuStrip1.Items.AddRange(new ToolStripItem[] { menuArchivo, menuPlanillas, menuFormularios, menuMedios,
                menuReportes, menuOtros, new ToolStripLabel("Compañía:"), comboCompania, new ToolStripLabel("Año:"), textAno,
                new ToolStripLabel("Trimestre:"), comboTrimestre });
            MainMenuStrip = menuStrip1;
            Controls.Add(menuStrip1);
            // The window is at least 1000 wide, and wider if the menu strip needs more.
            ClientSize = new Size(Math.Max(1000, menuStrip1.GetPreferredSize(Size.Empty).Width), 700);
            // Loading runs last, after the combo and its handler exist.
            CargaCompanias();
        }

        /// <summary>
        /// The company id as the store keys it.
        /// </summary>
        internal string Cid_
        {
            // Spaces become underscores, so "Mi Cia" is stored and looked up as "Mi_Cia".
            get { return Companyid.Replace(" ", "_"); }
        }

        /// <summary>
        /// Lists the companies of the data folder and picks the first.
        /// </summary>
        internal void CargaCompanias()
        {
            comboCompania.Items.Clear();
            // When the list is not empty, setting SelectedIndex to 0 raises the combo handler,
            // which makes the first company current. When the list is empty, the current company
            // is cleared directly.
            comboCompania.Items.AddRange(cc.CargalistaCompaniesID(Servidor));
            if (comboCompania.Items.Count > 0)
            {
                comboCompania.SelectedIndex = 0;
            }
            else
            {
                EscogeCompania("");
            }
        }

        /// <summary>
        /// Makes the company current and reads its record.
        /// </summary>
        internal void EscogeCompania(string companyid)
        {
            Companyid = companyid ?? "";
            // The company record is keyed as Cid_ + "Compandata.tbt". An empty id skips the read
            // and leaves CompanyData null.
            CompanyData = Companyid == "" ? null : cc.BinRecordLectorICompany(Cid_ + "Compandata.tbt", Servidor, Cid_);
        }

        /// <summary>
        /// A return or form record of the current company and year.
        /// </summary>
        internal string[] RecordPlanilla(string sufijo)
        {
            // The key is Cid_, then the year text, then the suffix. For example, "Mi Cia" with
            // sufijo "DESC" gives "Mi_Cia" + Ano + "DESC".
            return cc.BinRecordPlanill(Cid_ + Ano + sufijo, Servidor, Cid_);
        }

        internal void AbreHija(Form hija)
        {
            // MdiParent is set before Show so the child opens inside this window. Each call opens
            // a new window, even for a report already open.
            hija.MdiParent = this;
            hija.Show();
        }

        private void comboCompania_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A null selection becomes an empty company id in EscogeCompania.
            EscogeCompania((string)comboCompania.SelectedItem);
        }

        private void textAno_TextChanged(object sender, EventArgs e)
        {
            Ano = textAno.Text.Trim();
        }

        private void comboTrimestre_SelectedIndexChanged(object sender, EventArgs e)
        {
            Trimestre = comboTrimestre.SelectedIndex + 1;
        }

        private void carpetaDatos_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog fb = new FolderBrowserDialog();
            fb.SelectedPath = c.Raiz(Servidor);
            if (fb.ShowDialog(this) == DialogResult.OK)
            {
                // Only the company list is reloaded. Windows already open keep the data folder
                // they were given.
                Servidor = fb.SelectedPath;
                CargaCompanias();
            }
        }

        private void carpetaSalida_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog fb = new FolderBrowserDialog();
            fb.SelectedPath = Salida;
            if (fb.ShowDialog(this) == DialogResult.OK)
            {
                // Trimming before appending leaves exactly one trailing separator.
                Salida = fb.SelectedPath.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
            }
        }

        private void salir_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
