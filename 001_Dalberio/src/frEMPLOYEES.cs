/*
 * Employee editor and importer. Edit: the caller sets Empleadoescojido, calls
 * cargaEmpleadoescojido and shows the form; GUARDAR writes the record back. Import (no form
 * shown): Empleadoimportado, prepararempleado (Contynuainport when the SSN is new), a number from
 * NumroempleadoNuevo in textBox25, guardaEmpleadoescojido. The record is <comp>/DATAEMP/<number>;
 * text box N edits slot N, comboBox3 the town [25], comboBox4 the SSN [26].
 */
using System;
using System.Windows.Forms;

namespace Dalberio
{
    public class frEMPLOYEES : Form
    {
        aCautom c = new aCautom();
        Classdatahandler cc = new Classdatahandler();
        private string servr = "";
        private string clien = "";
        private string[] heding;
        private string[] importado;
        private string escojido = "";
        private string[] lista = new string[0];
        private string[] registro = RegistroEditor.Rellena(null, 100);
        public bool flagnuevorecord;
        public bool Contynuainport;
        public bool ExisteEmpleado;

        public TextBox textBox1, textBox2, textBox3, textBox4, textBox5, textBox6, textBox7, textBox17, textBox19, textBox25;
        public ComboBox comboBox3, comboBox4;
        private Control[] cajas;
        private int[] slots = { -1, 1, 24, 2, 3, 25, 4, 5, 6, 7, 26, 17, 19 };

        public frEMPLOYEES()
        {
            Text = "EMPLEADO";
            cajas = RegistroEditor.Cajas(this, slots, new string[] { "# REGISTRO", "NOMBRE", "APELLIDO", "DIRECCION 1", "DIRECCION 2",
                "PUEBLO", "ESTADO", "ZIP", "TELEFONO", "CELULAR", "SEGURO SOCIAL", "# EMPLEADO", "# LICENCIA" },
                new EventHandler(guardar_Click), 5, 10);
            textBox25 = (TextBox)cajas[0]; textBox1 = (TextBox)cajas[1]; textBox2 = (TextBox)cajas[3]; textBox3 = (TextBox)cajas[4];
            comboBox3 = (ComboBox)cajas[5]; textBox4 = (TextBox)cajas[6]; textBox5 = (TextBox)cajas[7]; textBox6 = (TextBox)cajas[8];
            textBox7 = (TextBox)cajas[9]; comboBox4 = (ComboBox)cajas[10]; textBox17 = (TextBox)cajas[11]; textBox19 = (TextBox)cajas[12];
            textBox25.ReadOnly = true;
            Load += new EventHandler(frEMPLOYEES_Load);
        }

        /// <summary>
        /// The town list, when the form is shown (imports keep the file's text).
        /// </summary>
        private void frEMPLOYEES_Load(object sender, EventArgs e)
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

        public string[] CompanyData
        {
            get { return heding; }
            set { heding = value; }
        }

        /// <summary>
        /// An employee as the importers map it: [13] SSN, [1] first, [35] middle and [2] last name,
        /// [3],[4] address, [5] city, [6] state, [7] zip, [60] zip+4, [10] "1" with the hire date
        /// in [21] month, [22] day, [23] year.
        /// </summary>
        public string[] Empleadoimportado
        {
            get { return importado; }
            set { importado = value; }
        }

        /// <summary>
        /// Employee number of the record edited.
        /// </summary>
        public string Empleadoescojido
        {
            get { return escojido; }
            set { escojido = value; }
        }

        private string Cid_
        {
            get { return (Companyid ?? "").Replace(" ", "_"); }
        }

        /// <summary>
        /// The company's employee list, for chequarqueempleadoexixte and NumroempleadoNuevo.
        /// </summary>
        public void carga()
        {
            lista = cc.CargalistaEmpleados(Cid_, Servidor);
        }

        public void chequarqueempleadoexixte(string ssn)
        {
            ExisteEmpleado = false;
            string buscado = c.formatear_seguro_sexsual(ssn);
            foreach (string id in lista)
            {
                string[] emp = cc.BinRecordLectorIEmpleado(id, Servidor, Cid_);
                if (emp != null && emp.Length > 26 && c.formatear_seguro_sexsual(emp[26]) == buscado)
                {
                    ExisteEmpleado = true;
                }
            }
        }

        /// <summary>
        /// The lowest free employee number of the company.
        /// </summary>
        public string NumroempleadoNuevo()
        {
            string[] ids = cc.CargalistaEmpleados(Cid_, Servidor);
            int n = ids.Length + 1;
            while (Array.IndexOf(ids, n.ToString()) >= 0)
            {
                n++;
            }
            return n.ToString();
        }

        /// <summary>
        /// Maps Empleadoimportado into a new record; Contynuainport is true when it has an SSN
        /// that the company does not hold yet.
        /// </summary>
        public void prepararempleado()
        {
            string[] d = RegistroEditor.Rellena(importado, 100);
            for (int i = 0; i < d.Length; i++)
            {
                d[i] = d[i].Trim();
            }
            registro = RegistroEditor.Rellena(null, 100);
            registro[1] = d[1];
            registro[24] = d[2];
            registro[2] = d[3];
            registro[3] = d[4];
            registro[25] = d[5];
            registro[4] = d[6];
            registro[5] = d[60] != "" ? d[7] + "-" + d[60] : d[7];
            registro[26] = c.formatear_seguro_sexsual(d[13]);
            if (d[10] == "1")
            {
                registro[8] = d[21];
                registro[9] = d[22];
                registro[10] = d[23];
            }
            RegistroEditor.Muestra(cajas, slots, registro);
            textBox25.Text = d[65];
            carga();
            chequarqueempleadoexixte(d[13]);
            Contynuainport = c.FormatZZ(d[13]) != "" && !ExisteEmpleado;
        }

        public void cargaEmpleadoescojido(bool existente)
        {
            flagnuevorecord = !existente;
            registro = RegistroEditor.Rellena(cc.BinRecordLectorIEmpleado(Empleadoescojido, Servidor, Cid_), 100);
            RegistroEditor.Muestra(cajas, slots, registro);
            textBox25.Text = Empleadoescojido;
        }

        /// <summary>
        /// Writes the record under the number in textBox25.
        /// </summary>
        public void guardaEmpleadoescojido()
        {
            RegistroEditor.Toma(cajas, slots, registro);
            if (registro[17] == "")
            {
                registro[17] = textBox25.Text;
            }
            c.EscribeRecord(registro, RegistroEditor.Archivo(c, Servidor, Cid_, "DATAEMP", textBox25.Text));
        }

        private void guardar_Click(object sender, EventArgs e)
        {
            guardaEmpleadoescojido();
            Close();
        }
    }
}
