/*
 * Company editor and importer. Edit: the caller sets Companyid and Servidor and shows the form;
 * Load reads the company record (<comp>/DATA/<comp>Compandata.tbt) and GUARDAR writes it back.
 * Import (no form shown): Companyimporteddata, prepimportardata, guardaCompany (a new id
 * registered as DATACO/<id>.noc), guardaData. Text box N edits record slot N.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Dalberio
{
    public class FRComPanies : Form
    {
        aCautom c = new aCautom();
        Classdatahandler cc = new Classdatahandler();
        private string servr = "";
        private string clien = "";
        private string[] importado;
        private string[] registro = RegistroEditor.Rellena(null, 150);

        public TextBox textBox1, textBox2, textBox3, textBox4, textBox9, textBox10, textBox11, textBox12, textBox16, textBox18;
        private TextBox textBox37;
        private Control[] cajas;
        private int[] slots = { 37, 1, 2, 3, 4, 9, 10, 11, 12, 16, 18 };

        public FRComPanies()
        {
            Text = "COMPAÑIA";
            cajas = RegistroEditor.Cajas(this, slots, new string[] { "NOMBRE", "DIRECCION 1", "DIRECCION 2", "ESTADO", "ZIP",
                "TELEFONO", "FAX", "# DESEMPLEO", "# PATRONAL", "E-MAIL", "REG. COMERCIANTE" }, new EventHandler(guardar_Click));
            textBox37 = (TextBox)cajas[0]; textBox1 = (TextBox)cajas[1]; textBox2 = (TextBox)cajas[2]; textBox3 = (TextBox)cajas[3];
            textBox4 = (TextBox)cajas[4]; textBox9 = (TextBox)cajas[5]; textBox10 = (TextBox)cajas[6]; textBox11 = (TextBox)cajas[7];
            textBox12 = (TextBox)cajas[8]; textBox16 = (TextBox)cajas[9]; textBox18 = (TextBox)cajas[10];
            Load += new EventHandler(FRComPanies_Load);
        }

        public string Servidor
        {
            get { return servr; }
            set { servr = value; }
        }

        /// <summary>
        /// The company edited; after guardaCompany it holds the new company's id.
        /// </summary>
        public string Companyid
        {
            get { return clien; }
            set { clien = value; }
        }

        /// <summary>
        /// A company record as the importer maps it (same slots as the stored record).
        /// </summary>
        public string[] Companyimporteddata
        {
            get { return importado; }
            set { importado = value; }
        }

        private void FRComPanies_Load(object sender, EventArgs e)
        {
            registro = RegistroEditor.Rellena(cc.BinRecordLectorICompany(Cid_ + "Compandata.tbt", Servidor, Cid_), 150);
            RegistroEditor.Muestra(cajas, slots, registro);
        }

        private string Cid_
        {
            get { return (Companyid ?? "").Replace(" ", "_"); }
        }

        public void prepimportardata()
        {
            registro = RegistroEditor.Rellena(null, 150);
            for (int i = 0; i < importado.Length && i < registro.Length; i++)
            {
                registro[i] = (importado[i] ?? "").Trim();
            }
            RegistroEditor.Muestra(cajas, slots, registro);
        }

        /// <summary>
        /// Registers a new company under an id made from its name (or EIN), unique in DATACO.
        /// </summary>
        public void guardaCompany()
        {
            string nombre = c.NombreArchivo(textBox37.Text.Trim() != "" ? textBox37.Text.Trim() : textBox12.Text.Trim());
            string id = nombre;
            string dataco = Path.Combine(c.Raiz(Servidor), "DATACO");
            for (int n = 2; File.Exists(Path.Combine(dataco, id + ".noc")) || Directory.Exists(Path.Combine(c.Raiz(Servidor), id.Replace(" ", "_"))); n++)
            {
                id = nombre + " " + n;
            }
            c.EscribeRecord(new string[] { id }, Path.Combine(dataco, id + ".noc"));
            Companyid = id;
        }

        /// <summary>
        /// Writes the company record that every report and form reads.
        /// </summary>
        public void guardaData()
        {
            RegistroEditor.Toma(cajas, slots, registro);
            c.EscribeRecord(registro, RegistroEditor.Archivo(c, Servidor, Cid_, "DATA", Cid_ + "Compandata.tbt"));
        }

        /// <summary>
        /// The company whose EIN (slot 12, digits only) is ein: slot 2 holds its id, or "".
        /// </summary>
        public string[] CargalistacompaniesYVerificarpatronalsspatronal(string ein)
        {
            string[] r = new string[] { "", "", "" };
            string buscado = c.FormatZZ(ein);
            foreach (string id in cc.CargalistaCompaniesID(Servidor))
            {
                string[] data = cc.BinRecordLectorICompany(id.Replace(" ", "_") + "Compandata.tbt", Servidor, id.Replace(" ", "_"));
                if (buscado != "" && data != null && data.Length > 12 && c.FormatZZ(data[12]) == buscado)
                {
                    r[0] = data[12];
                    r[1] = data.Length > 37 ? data[37] : "";
                    r[2] = id;
                    break;
                }
            }
            return r;
        }

        private void guardar_Click(object sender, EventArgs e)
        {
            guardaData();
            Close();
        }
    }

    /// <summary>
    /// What the four editors share: the record file of a company folder, padding a record, and a
    /// column of labelled boxes where box i edits record slot slots[i].
    /// </summary>
    internal static class RegistroEditor
    {
        /// <summary>
        /// Fills a town list from ClassProfecioeslistas.
        /// </summary>
        public static void LlenaPueblos(ComboBox combo)
        {
            foreach (string pueblo in new ClassProfecioeslistas().Codigomun)
            {
                if (pueblo != null)
                {
                    combo.Items.Add(pueblo.Replace("_", " "));
                }
            }
        }

        /// <summary>
        /// The file Classdatahandler reads for (key, servidor, companyid) in carpeta.
        /// </summary>
        public static string Archivo(aCautom c, string servidor, string companyid, string carpeta, string key)
        {
            return Path.Combine(Path.Combine(Path.Combine(c.Raiz(servidor), c.NombreArchivo(companyid.Replace(" ", "_"))), carpeta),
                c.NombreArchivo(key.Replace(" ", "_")));
        }

        public static string[] Rellena(string[] data, int n)
        {
            string[] r = new string[Math.Max(n, data == null ? 0 : data.Length)];
            for (int i = 0; i < r.Length; i++)
            {
                r[i] = data != null && i < data.Length && data[i] != null ? data[i] : "";
            }
            return r;
        }

        /// <summary>
        /// Builds the boxes (a ComboBox for the indexes in combos) and a GUARDAR button.
        /// </summary>
        public static Control[] Cajas(Form f, int[] slots, string[] etiquetas, EventHandler guardar, params int[] combos)
        {
            Control[] cajas = new Control[slots.Length];
            for (int i = 0; i < slots.Length; i++)
            {
                Label l = new Label();
                l.Text = etiquetas[i];
                l.SetBounds(10, 14 + i * 28, 140, 20);
                cajas[i] = Array.IndexOf(combos, i) >= 0 ? (Control)new ComboBox() : new TextBox();
                cajas[i].SetBounds(155, 10 + i * 28, 300, 22);
                f.Controls.Add(l);
                f.Controls.Add(cajas[i]);
            }
            Button b = new Button();
            b.Text = "GUARDAR";
            b.SetBounds(355, 20 + slots.Length * 28, 100, 28);
            b.Click += guardar;
            f.Controls.Add(b);
            f.ClientSize = new Size(470, 60 + slots.Length * 28);
            f.FormBorderStyle = FormBorderStyle.FixedDialog;
            f.StartPosition = FormStartPosition.CenterParent;
            return cajas;
        }

        public static void Muestra(Control[] cajas, int[] slots, string[] registro)
        {
            for (int i = 0; i < cajas.Length; i++)
            {
                if (slots[i] >= 0)
                {
                    cajas[i].Text = registro[slots[i]];
                }
            }
        }

        public static void Toma(Control[] cajas, int[] slots, string[] registro)
        {
            for (int i = 0; i < cajas.Length; i++)
            {
                if (slots[i] >= 0)
                {
                    registro[slots[i]] = cajas[i].Text.Trim();
                }
            }
        }
    }
}
