/*
 * Editor for one pay entry: the "separador" entry of the employee's pay record
 * (<comp>/COMPROW2/<employee>) whose +40 is numeroderecordActualREmoto. It shows the date (+1,
 * picked with aFormCalendario), the pay (+2 reg., +33 vacations, +47 sick, +39 overtime,
 * +3 commission, +4 concession, +5 tips) and the deductions (+7 income tax, +11 social security,
 * +12 Medicare, +19 disability, +56 total pay), writes them back in place, computes +7 with
 * Classretenidoportabla when Retenidoportablanueva, and prints the entry's check (Classimprimechekes).
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Dalberio
{
    /// <summary>
    /// Reads the employee's whole pay record, finds the entry as the first "separador" cell whose
    /// cell 40 places later matches numeroderecordActualREmoto, and copies 57 cells from there into
    /// entrada. The boxes map to entrada through slots: Muestra fills them and Toma reads them
    /// back. CalculaRetenido and Cheque work from entrada, and guarda also needs inicio, so carga
    /// (run on Load) must come first. guarda pastes only the box slots back at inicio + slot and
    /// rewrites the file, so every other cell keeps its stored value.
    /// </summary>
    public class FRCompw2 : Form
    {
        aCautom c = new aCautom();
        Classdatahandler cc = new Classdatahandler();
        public string Ano = "";
        public string Topesegurososial = "";
        public string Servidor = "";
        public string Companyid = "";
        public string ID_empleado = "";
        public string numeroderecordActualREmoto = "";
        public double SSporcientoretenEmployer;
        public double TOPEpendejadanuevaMedic;
        public string[] CompanyData;
        public bool detalletransacion;
        public bool PordineroSiPorhoraNo = true;
        public bool Retenidoportablanueva = true;

        private string[] registro;
        /// <summary>
        /// Starts as 57 blank cells, so Cheque and the boxes can index up to slot 56 even before or
        /// without a found entry.
        /// </summary>
        private string[] entrada = RegistroEditor.Rellena(null, 57);
        /// <summary>
        /// -1 means no matching entry was found; guarda then writes nothing.
        /// </summary>
        private int inicio = -1;
        internal Control[] cajas;
        /// <summary>
        /// Box i edits entrada[slots[i]] and follows the label order in the constructor; box 0 is
        /// the date, slot 1.
        /// </summary>
        private int[] slots = { 1, 2, 33, 47, 39, 3, 4, 5, 7, 11, 12, 19, 56 };

        public FRCompw2()
        {
            Text = "TRANSACCION";
            cajas = RegistroEditor.Cajas(this, slots, new string[] { "FECHA", "REG PAY", "VACATIONS", "SICK PAY", "OVER TIME",
                "COMISION", "CONCESION", "PROPINAS", "INC TAX", "SS RET EMPLOYEE", "MEDICARE EMPLOYEE", "DISABILITY EMPLOYEE",
                "PAGO TOTAL" }, new EventHandler(guardar_Click));
            // Box 0 starts at x 155, so 260 wide ends at 415 and leaves room for the "..." button
            // at x 420.
            cajas[0].Width = 260;
            AgregaBoton("...", new Rectangle(420, 10, 35, 22), new EventHandler(fecha_Click));
            // These share the GUARDAR row (y = 20 + 13 * 28 = 384) and sit to its left.
            AgregaBoton("CALCULAR", new Rectangle(135, 20 + slots.Length * 28, 100, 28), new EventHandler(calcular_Click));
            AgregaBoton("CHEQUE", new Rectangle(245, 20 + slots.Length * 28, 100, 28), new EventHandler(cheque_Click));
            Load += new EventHandler(FRCompw2_Load);
        }

        private void AgregaBoton(string texto, Rectangle r, EventHandler click)
        {
            Button b = new Button();
            b.Text = texto;
            b.Bounds = r;
            b.Click += click;
            Controls.Add(b);
        }

        private string Cid_
        {
            get { return (Companyid ?? "").Replace(" ", "_"); }
        }

        private void FRCompw2_Load(object sender, EventArgs e)
        {
            carga();
        }

        /// <summary>
        /// Finds the entry and shows it.
        /// </summary>
        internal void carga()
        {
            // A null read becomes an empty array, so the scan below finds nothing and inicio stays
            // -1.
            registro = cc.BinRecordLectorw2(ID_empleado, Servidor, Cid_) ?? new string[0];
            inicio = -1;
            // The bound keeps registro[i + 40] in range, and the loop stops at the first match.
            // For example, a separador at 114 matches when registro[154], trimmed, equals the
            // number.
            for (int i = 0; i + 40 < registro.Length && inicio < 0; i++)
            {
                if (registro[i] == "separador" && registro[i + 40].Trim() == numeroderecordActualREmoto.Trim())
                {
                    inicio = i;
                }
            }
            entrada = RegistroEditor.Rellena(null, 57);
            // Copying stops at the record's end, so a short last entry leaves its trailing cells
            // blank.
            for (int k = 0; inicio >= 0 && k < entrada.Length && inicio + k < registro.Length; k++)
            {
                entrada[k] = registro[inicio + k];
            }
            RegistroEditor.Muestra(cajas, slots, entrada);
        }

        /// <summary>
        /// Writes the shown fields back into the entry, in place.
        /// </summary>
        internal void guarda()
        {
            if (inicio < 0)
            {
                return;
            }
            RegistroEditor.Toma(cajas, slots, entrada);
            // Pads registro with "" to at least inicio + 57 cells, so inicio + s stays in range
            // when the entry is the last one; a longer record keeps its length.
            registro = RegistroEditor.Rellena(registro, inicio + entrada.Length);
            foreach (int s in slots)
            {
                registro[inicio + s] = entrada[s];
            }
            c.EscribeRecord(registro, RegistroEditor.Archivo(c, Servidor, Cid_, "COMPROW2", ID_empleado));
        }

        /// <summary>
        /// Income tax (+7) for the entry's wages (+2, +33, +47, +39, +48, +41) by the employee's table.
        /// </summary>
        internal void CalculaRetenido()
        {
            if (!Retenidoportablanueva)
            {
                return;
            }
            RegistroEditor.Toma(cajas, slots, entrada);
            double salario = 0;
            // Slots 48 and 41 have no box, so their values come from the stored entry as carga
            // read it; they count toward the wage but cannot be edited here.
            foreach (int s in new int[] { 2, 33, 47, 39, 48, 41 })
            {
                salario += c.tranformacadeadouble(entrada[s]);
            }
            Classretenidoportabla r = new Classretenidoportabla();
            r.Servidor = Servidor;
            r.DataEmp = RegistroEditor.Rellena(cc.BinRecordLectorIEmpleado(ID_empleado, Servidor, Cid_), 100);
            // Invariant culture keeps a dot as the decimal point; for example, 500 plus 40.5 is
            // passed as "540.5".
            double retenido = r.seteodededuciones(salario.ToString(CultureInfo.InvariantCulture));
            // "R" keeps the full double before FormatDeci formats it for the box.
            entrada[7] = c.FormatDeci(retenido.ToString("R", CultureInfo.InvariantCulture));
            RegistroEditor.Muestra(cajas, slots, entrada);
        }

        /// <summary>
        /// The entry's check and stub, ready to print on printDocument1.
        /// </summary>
        internal Classimprimechekes Cheque()
        {
            RegistroEditor.Toma(cajas, slots, entrada);
            string[] emp = RegistroEditor.Rellena(cc.BinRecordLectorIEmpleado(ID_empleado, Servidor, Cid_), 100);
            string[] cheque = RegistroEditor.Rellena(null, 100);
            string[] nuevo = RegistroEditor.Rellena(null, 93);
            // The check number is cell 40, the same cell carga matched on, and the amount comes
            // from total pay, slot 56.
            cheque[1] = entrada[40];
            cheque[2] = entrada[1];
            cheque[3] = (emp[1] + " " + emp[24] + " " + emp[48]).Trim();
            cheque[4] = c.FormatNumeroComayCent(entrada[56], 5);
            cheque[7] = emp[2];
            cheque[8] = emp[3];
            cheque[9] = (emp[25] + " " + emp[4] + " " + emp[5]).Trim();
            cheque[41] = "INGRESOS";
            string[] ingresos = { "REG PAY", "VACATIONS", "SICK PAY", "OVER TIME", "COMISION", "CONCESION", "PROPINAS" };
            int[] deIngresos = { 2, 33, 47, 39, 3, 4, 5 };
            int[] aIngresos = { 52, 63, 64, 65, 53, 54, 55 };
            // Each label goes to cheque[43 + i] and its amount to nuevo at the paired index. For
            // example, at i = 2, SICK PAY lands in cheque[45] and entrada[47] in nuevo[64].
            for (int i = 0; i < ingresos.Length; i++)
            {
                cheque[43 + i] = ingresos[i];
                nuevo[aIngresos[i]] = entrada[deIngresos[i]];
            }
            string[] deducciones = { "INC TAX", "SS RET", "MEDICARE", "DISABILITY" };
            int[] deDeducciones = { 7, 11, 12, 19 };
            int[] aDeducciones = { 57, 61, 79, 62 };
            // Deduction labels fill cheque[50..53]. For example, MEDICARE goes to cheque[52] and
            // entrada[12] to nuevo[79].
            for (int i = 0; i < deducciones.Length; i++)
            {
                cheque[50 + i] = deducciones[i];
                nuevo[aDeducciones[i]] = entrada[deDeducciones[i]];
            }
            Classimprimechekes ch = new Classimprimechekes();
            ch.CompanyData = RegistroEditor.Rellena(CompanyData, 150);
            ch.Chekedata = cheque;
            ch.ChekedataNew = nuevo;
            ch.Rate = emp[43];
            ch.Ares1l = emp[2];
            ch.Ares12 = emp[3];
            ch.Ares13 = cheque[9];
            ch.posicioncheke = 1;
            return ch;
        }

        private void fecha_Click(object sender, EventArgs e)
        {
            aFormCalendario f = new aFormCalendario();
            f.ShowDialog(this);
            // An empty Retorno leaves the date box as it was.
            if (f.Retorno != "")
            {
                cajas[0].Text = f.Retorno;
            }
        }

        private void calcular_Click(object sender, EventArgs e)
        {
            CalculaRetenido();
        }

        private void cheque_Click(object sender, EventArgs e)
        {
            // Errors from building or printing the check are passed to c.trampa and do not leave
            // the click handler.
            try
            {
                Cheque().printDocument1.Print();
            }
            catch (Exception ex)
            {
                c.trampa(ex.Message);
            }
        }

        private void guardar_Click(object sender, EventArgs e)
        {
            // When no entry was found, guarda writes nothing and the form still closes.
            guarda();
            Close();
        }
    }
}
