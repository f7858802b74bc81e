/*
 * PDetalleCFSE: page 2 of the CFSE return, opened from PlanillasCFSE's linkLabel10. It edits the
 * array ClasspdfplanillaCFSE.CplanillasCFSE prints as its third argument: [1] header, [2..21] ten
 * two-part lines, [22..39] table 1 (six a row), [40..64] the classification table (five a row),
 * [65..79] the complement (three a row), [80..90] the closing block and [100] "1" for the first
 * check box. It is stored under Cid_ + Ano + "CFSE2", loaded on open and saved on close.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Dalberio
{
    /// <summary>
    /// Builds its boxes in code, and cajas is indexed by slot number, so stored slot i and cajas[i]
    /// always refer to the same field for slots 1 to 90.
    /// </summary>
    public class PDetalleCFSE : Form
    {
        aCautom c = new aCautom();
        Classdatahandler cc = new Classdatahandler();
        public string Ano = "";
        public string Servidor = "";
        public string Companyid = "";

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Length 91 so that indexes 1 to 90 map straight to slots; cajas[0] is never assigned, and
        /// the load and save loops start at 1.
        /// </summary>
        private TextBox[] cajas = new TextBox[91];
        private CheckBox checkBox1;
        private Button button1;
        /// <summary>
        /// Running tab index that Tabla, the check box and the button all take from, so tab order
        /// follows creation order.
        /// </summary>
        private int tabulador = 0;
        /// <summary>
        /// Set when loading throws; closing then skips the save, so boxes left blank by the failed
        /// load are not written over the stored record.
        /// </summary>
        private bool cargafallo = false;

        public PDetalleCFSE()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private string Clave
        {
            // Example: Companyid "Mi Cia" with Ano "2024" gives the key "Mi_Cia2024CFSE2".
            get { return Companyid.Replace(" ", "_") + Ano + "CFSE2"; }
        }

        private void PDetalleCFSE_Load(object sender, EventArgs e)
        {
            try
            {
                string[] Lineas = cc.BinRecordPlanill(Clave, Servidor, Companyid.Replace(" ", "_"));
                if (Lineas != null)
                {
                    // Copies only the slots both arrays have; boxes past the end of a shorter
                    // record keep their empty text.
                    for (int i = 1; i < cajas.Length && i < Lineas.Length; i++)
                    {
                        cajas[i].Text = Lineas[i];
                    }
                    // A record of 100 or fewer slots leaves the box unchecked instead of throwing.
                    checkBox1.Checked = Lineas.Length > 100 && Lineas[100] == "1";
                }
            }
            catch (Exception er)
            {
                cargafallo = true;
                c.trampa(1, er.Message);
            }
        }

        private void PDetalleCFSE_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                if (cargafallo)
                {
                    return;
                }
                // Slots 91 to 99 and slot 0 stay null.
                string[] nd = new string[101];
                for (int i = 1; i < cajas.Length; i++)
                {
                    nd[i] = cajas[i].Text;
                }
                nd[100] = checkBox1.Checked ? "1" : "0";
                cc.GuardadataPlanillas(nd, Clave, Servidor, Companyid.Replace(" ", "_"));
            }
            catch (Exception er)
            {
                c.trampa(1, er.Message);
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Closing raises FormClosing, which saves, so this button also saves.
            Close();
        }

        private void Rotulo(string texto, int x, int y)
        {
            Label l = new Label();
            l.AutoSize = true;
            l.Text = texto;
            l.Location = new Point(x, y);
            Controls.Add(l);
        }

        /// <summary>
        /// Boxes for slots desde..hasta, por in a row, from (10, y); returns the y below them.
        /// </summary>
        private int Tabla(string titulo, int desde, int hasta, int por, int ancho, int y)
        {
            Rotulo(titulo, 10, y);
            y += 18;
            for (int i = desde; i <= hasta; i++)
            {
                // Column within the row: for the classification table, slot 47 gives (47 - 40) % 5
                // = 2, the third column.
                int k = (i - desde) % por;
                TextBox t = new TextBox();
                t.Name = "textBox" + i;
                t.Location = new Point(10 + k * (ancho + 6), y);
                t.Size = new Size(ancho, 20);
                t.TabIndex = tabulador++;
                Controls.Add(t);
                cajas[i] = t;
                // A row ends on its last column or on the last slot, so a partial final row still
                // moves y down by one row.
                if (k == por - 1 || i == hasta)
                {
                    y += 23;
                }
            }
            return y + 6;
        }

        /// <summary>
        /// Each Tabla call starts at the y returned by the previous one, so the order of these
        /// calls sets both the vertical layout and the tab order.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.SuspendLayout();
            int y = Tabla("ENCABEZADO", 1, 1, 1, 500, 8);
            y = Tabla("LÍNEAS (dos partes cada una)", 2, 21, 4, 140, y);
            y = Tabla("TABLA 1", 22, 39, 6, 105, y);
            y = Tabla("CLASIFICACIÓN ARANCELARIA", 40, 64, 5, 130, y);
            y = Tabla("COMPLEMENTO", 65, 79, 3, 150, y);
            y = Tabla("CIERRE", 80, 90, 3, 150, y);
            this.checkBox1 = new CheckBox();
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new Point(10, y);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.TabIndex = tabulador++;
            this.checkBox1.Text = "SÍ (primera casilla)";
            this.Controls.Add(this.checkBox1);
            this.button1 = new Button();
            this.button1.Location = new Point(600, y);
            this.button1.Name = "button1";
            this.button1.Size = new Size(75, 25);
            this.button1.TabIndex = tabulador++;
            this.button1.Text = "Cerrar";
            this.button1.Click += new EventHandler(this.button1_Click);
            this.Controls.Add(this.button1);
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new Size(700, Math.Min(y + 40, 720));
            this.Name = "PDetalleCFSE";
            this.Text = "CFSE DETALLE (PÁGINA 2)";
            this.Load += new EventHandler(this.PDetalleCFSE_Load);
            this.FormClosing += new FormClosingEventHandler(this.PDetalleCFSE_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
