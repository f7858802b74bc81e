/*
 * Third-party payee (480.6) editor and importer. Edit: the caller puts the payee in comboBox2,
 * calls carga and shows the form; GUARDAR writes the record back. Import (no form shown):
 * TercerosImporteddata, prepimportardata, crearTerceroExtenamente. The record is
 * <comp>/DATA3CERO/<payee>; text box N edits slot N, comboBox3 the town [15], comboBox4 the
 * entity type [16]; [17] is the name and [5] the SS or EIN the transaction keys are made from.
 */
using System;
using System.Windows.Forms;

namespace Dalberio
{
    public class FRterceros : Form
    {
        aCautom c = new aCautom();
        Classdatahandler cc = new Classdatahandler();
        private string servr = "";
        private string clien = "";
        private string[] importado;
        private string[] registro = RegistroEditor.Rellena(null, 40);

        public TextBox textBox1, textBox2, textBox3, textBox4, textBox5, textBox6, textBox7, textBox9, textBox12;
        public ComboBox comboBox2, comboBox3, comboBox4;
        private Control[] cajas;
        private int[] slots = { -1, 17, 1, 2, 15, 3, 4, 5, 6, 7, 16, 9, 12 };

        public FRterceros()
        {
            Text = "TERCEROS";
            cajas = RegistroEditor.Cajas(this, slots, new string[] { "TERCERO", "NOMBRE", "DIRECCION 1", "DIRECCION 2", "PUEBLO",
                "ESTADO", "ZIP", "SS O # PATRONAL", "TELEFONO", "FAX", "ENTITY TYPE", "E-MAIL", "REGISTRO COMERC." },
                new EventHandler(guardar_Click), 0, 4, 10);
            comboBox2 = (ComboBox)cajas[0]; textBox1 = (TextBox)cajas[2]; textBox2 = (TextBox)cajas[3]; comboBox3 = (ComboBox)cajas[4];
            textBox3 = (TextBox)cajas[5]; textBox4 = (TextBox)cajas[6]; textBox5 = (TextBox)cajas[7]; textBox6 = (TextBox)cajas[8];
            textBox7 = (TextBox)cajas[9]; comboBox4 = (ComboBox)cajas[10]; textBox9 = (TextBox)cajas[11]; textBox12 = (TextBox)cajas[12];
            Load += new EventHandler(FRterceros_Load);
        }

        /// <summary>
        /// The town list, when the form is shown (imports keep the file's text).
        /// </summary>
        private void FRterceros_Load(object sender, EventArgs e)
        {
            RegistroEditor.LlenaPueblos(comboBox3);
        }

        public string Servidor
        {
            get { return servr; }
            set { servr = value; }
        }

        public string Companyid
        {
            get { return clien; }
            set { clien = value; }
        }

        /// <summary>
        /// A payee as the 480 import maps it: [12] SS or EIN, [37] name, [1],[2] address, [31] city,
        /// [3] state, [4] zip, [15] zip+4, [5] telephone, [26] fax, [28] e-mail.
        /// </summary>
        public string[] TercerosImporteddata
        {
            get { return importado; }
            set { importado = value; }
        }

        private string Cid_
        {
            get { return (Companyid ?? "").Replace(" ", "_"); }
        }

        /// <summary>
        /// Loads the payee named in comboBox2.
        /// </summary>
        public void carga()
        {
            registro = RegistroEditor.Rellena(cc.BinRecordLector3ceros(comboBox2.Text.Replace(" ", "_"), Servidor, Cid_), 40);
            RegistroEditor.Muestra(cajas, slots, registro);
        }

        public void prepimportardata()
        {
            string[] d = RegistroEditor.Rellena(importado, 40);
            for (int i = 0; i < d.Length; i++)
            {
                d[i] = d[i].Trim();
            }
            registro = RegistroEditor.Rellena(null, 40);
            registro[17] = d[37];
            registro[5] = d[12];
            registro[1] = d[1];
            registro[2] = d[2];
            registro[15] = d[31];
            registro[3] = d[3];
            registro[4] = d[15] != "" ? d[4] + "-" + d[15] : d[4];
            registro[6] = d[5];
            registro[7] = d[26];
            registro[9] = d[28];
            RegistroEditor.Muestra(cajas, slots, registro);
            comboBox2.Text = d[37] != "" ? d[37] : d[12];
        }

        /// <summary>
        /// Writes the payee's record under the name in comboBox2, which puts it in the company's list.
        /// </summary>
        public void crearTerceroExtenamente()
        {
            RegistroEditor.Toma(cajas, slots, registro);
            c.EscribeRecord(registro, RegistroEditor.Archivo(c, Servidor, Cid_, "DATA3CERO", comboBox2.Text.Trim()));
        }

        private void guardar_Click(object sender, EventArgs e)
        {
            crearTerceroExtenamente();
            Close();
        }
    }
}
