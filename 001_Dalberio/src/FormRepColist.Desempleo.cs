/*
 * Builds a quarterly unemployment and disability insurance report inside a Windows Forms window.
 * PrelistaDEscuentoeincpas lays out the quarter picker, buttons and list, and subscribes the SETUP
 * and report buttons. SETUP opens an options dialog whose answers set how domestic and driver
 * staff are treated. The report button runs Listadescuentoinca, which reads each employee's pay
 * records, adds up wages per quarter, caps them at the yearly unemployment and disability wage
 * limits, and fills the list with one row per employee plus a totals row. The same pass adds into
 * form-level totals, monthly head counts and the cadenadinamica4 list, which other code reads
 * afterwards.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Dalberio
{
    public partial class FormRepColist : Form
    {
        #region Miembros

        /// <summary>
        /// Exposes the backing field taurus58c. Listadescuentoinca adds each non-temporary
        /// employee's current-quarter wages to it through this setter, so after a report run it
        /// holds the quarter total on top of whatever it held before.
        /// </summary>
        public double currentquarterCumulativoDesempleo
        {
            get
            {
                return taurus58c;
            }
            set
            {
                taurus58c = value;
            }
        }

        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
        }

        private void dateTimePicker2_ValueChanged(object sender, EventArgs e)
        {
        }

        private void FormRepColist_Resize(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Records the form height as a resize starts so ResizeEnd can work out how much it
        /// changed.
        /// </summary>
        private void FormRepColist_ResizeBegin(object sender, EventArgs e)
        {
            alturaforma = Height;
        }

        /// <summary>
        /// Replaces the stored start height with start minus end height. For example, a resize from
        /// 600 to 500 leaves 100, and growing from 500 to 600 leaves -100.
        /// </summary>
        private void FormRepColist_ResizeEnd(object sender, EventArgs e)
        {
            try
            {
                int h = Height;
                alturaforma = alturaforma - h;
            }
            catch
            {
            }
        }

        #endregion
        /// <summary>
        /// Lets the user delete a clicked column after a Yes/No confirmation. The column header is
        /// removed and the sub-item at the same index is removed from every row, so the rows stay
        /// lined up with the headers.
        /// </summary>
        private void listView1_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            try
            {
                if (MessageBox.Show(this, "SEGURO QUIERES REMOVER COLUMNA ", "?", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    int columna = e.Column;
                    // The header goes first. The loop below then takes out the matching cell by
                    // the same index.
                    listView1.Columns.RemoveAt(columna);
                    for (int i = 0; i < listView1.Items.Count; i++)
                    {
                        // Rows with fewer cells than the column index are skipped, so short rows
                        // such as a partly filled one are left as they are and don't throw.
                        if (listView1.Items[i].SubItems.Count > columna)
                        {
                            listView1.Items[i].SubItems.RemoveAt(columna);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception is passed to c.trampa with its message instead of being raised.
                // Columns already removed by then stay removed.
                c.trampa("Error Posible " + ex.Message);
            }
        }

        /// <summary>
        /// Sets up the window for this report. It sets the caption, fills the quarter combo with
        /// four fixed labels, and places the label, combo and buttons in rows from left to right.
        /// It also subscribes the report and SETUP click handlers. Listadescuentoinca matches the
        /// combo text against these exact labels, so the labels here and the comparisons there must
        /// change together.
        /// </summary>
        protected internal void PrelistaDEscuentoeincpas()
        {
            try
            {
                Text = "UNEMPLOYMENT & DISABILITY REPORT / REPORTE DESEMPLEO E INCAPACIDAD";

                // Row spacing in pixels. The button row sits 27 (25 + 2) below the title row, and
                // the list sits 20 (25 - 5) below the button row.
                int constanteafectacontrol = 25;

                // The first row's top comes from the value encabesamiento() returns, less 5, so
                // this row follows whatever that method has already drawn.
                int alturaFormaAcomodable = encabesamiento() - 5;
                comboBox1.Items.Add("1: ENERO, FEBRERO, MARZO");
                comboBox1.Items.Add("2: ABRIL, MAYO, JUNIO");
                comboBox1.Items.Add("3: JULIO,AGOSTO, SEPTIEMBRE");
                comboBox1.Items.Add("4: OCTUBRE, NOVIEMBRE, DICIEMBRE");
                comboBox1.Visible = true;
                // Running left edge for the title row. It starts at 2 and grows by each control's
                // width plus a 5-pixel gap. A 200-wide label1 therefore moves the next control to
                // 207.
                int ynaneli = 2;
                comboBox1.Top = alturaFormaAcomodable;
                label1.Left = ynaneli;
                label1.Visible = true;
                label1.Top = alturaFormaAcomodable;
                label1.Text = "CONTRIBUCION SEGURO DESEMPLEO E INCAPACIDAD";
                // label1's text is set before its width is read, so the width used for spacing is
                // the one after the text is assigned. The text is also kept in Tituloreporte.
                ynaneli += label1.Width + 5;
                Tituloreporte = label1.Text;
                label3.Top = alturaFormaAcomodable;
                label3.Left = ynaneli;
                label3.Visible = true;
                label3.Text = "TRIMESTRE ";
                ynaneli += label3.Width + 5;
                comboBox1.Left = ynaneli;
                ynaneli += comboBox1.Width + 5;
                button1.Left = ynaneli;
                // Moves down one row for the buttons. button1 is then aligned to the list's left
                // edge instead of the running x, and the other buttons follow it with 10-pixel
                // gaps.
                alturaFormaAcomodable = alturaFormaAcomodable + constanteafectacontrol + 2;
                button1.Top = alturaFormaAcomodable;
                button1.Left = listView1.Left;
                button1.Visible = true;
                button1.Text = "SETUP";
                button2.Left = button1.Left + button1.Width + 10;
                button2.Top = alturaFormaAcomodable;
                button2.Visible = true;
                buttonW.Left = button2.Left + button2.Width + 10;
                buttonW.Top = alturaFormaAcomodable;
                buttonW.Visible = true;
                // The report button runs the calculation only through this subscription, so the
                // report can't be produced until this setup method has run.
                buttonW.Click += evntodedescuento;
                // SETUP opens the options dialog. Its answers must be chosen before the report is
                // built for them to take effect.
                button1.Click += Listaopciondeincao;
                buttonP.Top = buttonW.Top;
                buttonP.Left = buttonW.Left + 10 + buttonW.Width;
                buttonP.Visible = buttonPw.Visible = true;
                buttonP.Width = 75;
                buttonPw.Top = buttonP.Top;
                buttonPw.Left = buttonP.Left + 10 + buttonP.Width;
                buttonPw.Width = 75;
                cbinactibo.AutoSize = true;
                cbinactibo.Enabled = true;
                cbinactibo.Text = "IGNORAR INACTIVOS";
                cbinactibo.Top = buttonP.Top;
                cbinactibo.Left = buttonPw.Left + 2 + buttonPw.Width;
                // The inactive-employee checkbox is added to the form at run time, placed after
                // buttonPw on the button row. Its Checked state controls the quarter filter in
                // Listadescuentoinca.
                Controls.Add(cbinactibo);
                // Final vertical step. The list is shortened by 15 pixels and moved to start below
                // the button row.
                alturaFormaAcomodable = alturaFormaAcomodable + constanteafectacontrol - 5;
                listView1.Height = listView1.Height - 15;
                listView1.Top = alturaFormaAcomodable;
            }
            catch (Exception e)
            {
                c.trampa(1, e.Message);
            }
        }

        /// <summary>
        /// Click handler for the report button. It runs Listadescuentoinca and passes any exception
        /// message to c.trampa.
        /// </summary>
        private void evntodedescuento(object sender, EventArgs e)
        {
            try
            {
                Listadescuentoinca();
            }
            catch (Exception e1)
            {
                c.trampa(1, e1.Message);
            }
        }

        /// <summary>
        /// Click handler for SETUP. It shows the Opciones dialog modally with one option text at
        /// index 1, then copies the answers into form fields after the dialog closes.
        /// </summary>
        private void Listaopciondeincao(object sender, EventArgs e)
        {
            try
            {
                Opciones op = new Opciones();
                // Index 1 carries the prompt about including domestic and driver employees. The
                // answer is read back from OpciononOF at the same index.
                op.Opcion[1] = "INCLUIR LOS EMPLEADOS DOMESTICOS Y CHOFERIL. ";
                op.ShowDialog(this);

                // When true, Listadescuentoinca clears the domestic/driver flag for every
                // employee, so they are counted like regular staff in both insurance totals.
                einclullechoferyparcialdomest = op.OpciononOF[1];

                // The two layout settings from the dialog are copied as they are. This method
                // doesn't use them.
                Unolanscapedosregu = op.Unolanscapedosregu;
                UnoTitulodosnot = op.UnoTitulodosnot;
                op.Dispose();
            }
            catch (Exception ex)
            {
                c.trampa(1, "err" + ex.Message);
            }
        }

        /// <summary>
        /// Builds the report for the chosen quarter. For each employee it sums pay entries by
        /// quarter of the year and works out how much of the chosen quarter's wages still fit under
        /// each yearly limit, given what was paid in earlier quarters. It lists name, social
        /// security, previous quarters' wages, current quarter wages, and the unemployment and
        /// disability taxable amounts. Company-wide totals, monthly head counts and the
        /// cadenadinamica4 records are gathered along the way.
        /// </summary>
        protected internal void Listadescuentoinca()
        {
            try
            {
                bool hayobrero6meses = false;
                bool tempporal;
                bool choferiloparcialdomes;
                // Month-presence flags for the chosen quarter. Each is set when an employee has a
                // pay entry in the quarter's first, second or third month. They are counted and
                // reset once per included employee.
                bool enelprimer = false, syaenelsegundo = false, yaentercer = false;
                // Default yearly unemployment wage limit. It is replaced by element 1 of the
                // DESEMPLEO.amf record when that record is found.
                double limite = 10500;
                string[] lec0 = c.BinRecordLectorI("DESEMPLEO.amf", "");
                if (lec0 != null) { limite = c.tranformacadeadouble(lec0[1]); }
                // With no record, a message asks the user to pick the rate in the payroll window,
                // but the run goes on using the 10500 default.
                if (lec0 == null)
                {
                    MessageBox.Show("FAVOR DE ESCOGER TASA DE DESEMPLEO EN VENTANA DE PLANILLA DE DESEMPLEO");
                }

                // Yearly disability wage limit. It is fixed here and can't be changed by any
                // setting.
                double limiteIncapasidad = 9000;
                double p1 = 0, p2 = 0, p3 = 0, p4 = 0, ar;
                totaldesepleo = totalincapasidad = currentquarterCumulativoDesempleo = 0;
                currentquarterCumulativoIncapasidad = currentquarterCumulativoIncapasidad1 = 0;
                empleadonumero1mes = empleadonumero2mes = empleadonumero3mes = 0;
                cadenadinamica4.Clear();

                // Per-run values are zeroed here, so a second run does not add onto the first.
                totalprevios = 0;
                total = 0;
                totalcompleto = 0;
                double inicial = 0, inicial2 = 0, inicial3 = 0, inicial4 = 0;
                salarioporesimade9millanual = 0;
                // The quarter comes from the combo text only when the window was not opened from
                // the payroll screen. Otherwise periodo must already hold 1 to 4. If the combo
                // text matches no label, periodo keeps its previous value.
                if (!llamadadesdeplanilla)
                {
                    if (comboBox1.Text == "1: ENERO, FEBRERO, MARZO")
                    {
                        periodo = 1;
                    }
                    if (comboBox1.Text == "2: ABRIL, MAYO, JUNIO")
                    {
                        periodo = 2;
                    }
                    if (comboBox1.Text == "3: JULIO,AGOSTO, SEPTIEMBRE")
                    {
                        periodo = 3;
                    }
                    if (comboBox1.Text == "4: OCTUBRE, NOVIEMBRE, DICIEMBRE")
                    {
                        periodo = 4;
                    }
                }
                // Column totals for the last row. Slots 1 to 4 are used for previous quarters,
                // current quarter, unemployment and disability.
                double[] dec = new double[10];
                // Flat list holding seven entries per included employee: a marker string, then
                // name, social security, previous-quarter wages, current-quarter wages,
                // unemployment amount and disability amount. The loops below find each record by
                // the marker and read the rest by offset.
                ArrayList are = new ArrayList();
                currentquarterEmpleado = 0;
                // Row colour toggle. Because it starts true, the first employee row is white and
                // the rows then alternate with silver.
                bool metodob = true;

                // Both rows and columns are cleared, so columns the user deleted through
                // ColumnClick come back on every run.
                listView1.Items.Clear();
                listView1.Columns.Clear();
                ListViewItem luis;
                listView1.Columns.Add("NAME ", 100, HorizontalAlignment.Center);
                listView1.Columns.Add("SOCIAL SECURITY", 100, HorizontalAlignment.Center);
                listView1.Columns.Add("PASADO TRIMESTRE", 75, HorizontalAlignment.Center);
                listView1.Columns.Add("TRIMESTRE CORRIENTE", 75, HorizontalAlignment.Center);
                listView1.Columns.Add("DESEMPLEO", 75, HorizontalAlignment.Center);
                listView1.Columns.Add("INCAPACIDAD", 75, HorizontalAlignment.Center);

                string[] empl = new string[100];

                // The company id has spaces replaced by underscores before the employee list and
                // each employee's records are looked up. A null list skips every employee, and
                // only a zero totals row is shown.
                string[] lstw = cc.CargalistaEmpleados(Companyid.Replace(" ", "_"), Servidor);
                if (lstw != null)
                {
                    for (int i1 = 0; i1 < lstw.Length; i1++)
                    {
                        // Per-employee flags are reset at the top of each pass, so one employee's
                        // status never affects the next.
                        tempporal = false;
                        bool choferildbloque = false;
                        hayobrero6meses = false;
                        choferiloparcialdomes = false;
                        empl = cc.BinRecordLectorIEmpleado(lstw[i1], Servidor, Companyid.Replace(" ", "_"));
                        if (empl != null)
                        {
                            // Field 31 equal to "1" marks a domestic or driver employee. Field 69
                            // equal to "1" marks a temporary one. Any other value, including
                            // empty, leaves the flag false.
                            if (empl[31] == "1")
                            {
                                choferiloparcialdomes = true;
                            }
                            if (empl[69] == "1")
                            {
                                tempporal = true;
                            }
                        }
                        // When no employee record comes back, a placeholder of the record's 100
                        // slots with empty name, field 24 and social security lets the
                        // row-building code below still read those slots and field 48.
                        if (empl == null)
                        {
                            empl = new string[100];
                            empl[1] = "";
                            empl[24] = "";
                            empl[26] = "";
                        }
                        // When the SETUP option is on, domestic/driver staff are treated as
                        // regular staff. Otherwise, a flagged employee with
                        // incluirchoferilendesempleo equal to 1 gets choferildbloque. That puts
                        // their wages back into the company unemployment total while they stay out
                        // of the disability total.
                        if (einclullechoferyparcialdomest)
                        {
                            choferiloparcialdomes = false;
                        }

                        else if (choferiloparcialdomes && incluirchoferilendesempleo == 1)
                        {
                            choferildbloque = true;
                        }
                        // Decides whether the employee appears in the report. It stays true unless
                        // the inactive filter is on.
                        bool hahentradoenelt3 = true;
                        // n1 is a flat list of pay entries. Each entry starts with the string
                        // "separador", has its date at offset 1, and has amounts at fixed offsets
                        // after that. The same twelve offsets (2, 3, 4, 5, 24, 25, 26, 33, 39, 41,
                        // 47, 48) make up an entry's wages everywhere in this method.
                        string[] n1 = cc.BinRecordLectorw2(lstw[i1], Servidor, Companyid.Replace(" ", "_"));

                        // With "IGNORAR INACTIVOS" checked, an employee is kept only if their
                        // wages in the chosen quarter add up to more than zero. The four blocks
                        // below differ only in the date range passed to fc.Enrangoactivo.
                        if (cbinactibo.Checked)
                        {
                            hahentradoenelt3 = false;
                            double cognitaes = 0;
                            if (n1 != null)
                            {
                                for (int i = 0; i < n1.Length; i++)
                                {
                                    // Each "separador" starts a pay entry. The entry's date at i+1
                                    // is checked against the chosen quarter's range, built from
                                    // the fec fields with Ano appended.
                                    if ("separador" == n1[i])
                                    {
                                        if (periodo == 1)
                                        {
                                            string nm1 = n1[i + 1];
                                            if (fc.Enrangoactivo(fec01_01 + Ano, fec03_31 + Ano, nm1))
                                            {

                                                cognitaes += c.tranformacadeadouble(n1[i + 2]);
                                                cognitaes += c.tranformacadeadouble(n1[i + 3]);
                                                cognitaes += c.tranformacadeadouble(n1[i + 4]);
                                                cognitaes += c.tranformacadeadouble(n1[i + 5]);
                                                cognitaes += c.tranformacadeadouble(n1[i + 33]);
                                                cognitaes += c.tranformacadeadouble(n1[i + 47]);
                                                cognitaes += c.tranformacadeadouble(n1[i + 39]);
                                                cognitaes += c.tranformacadeadouble(n1[i + 48]);
                                                cognitaes += c.tranformacadeadouble(n1[i + 41]);
                                                cognitaes += c.tranformacadeadouble(n1[i + 24]);
                                                cognitaes += c.tranformacadeadouble(n1[i + 25]);
                                                cognitaes += c.tranformacadeadouble(n1[i + 26]);
                                            }
                                        }


                                        if (periodo == 2)
                                        {
                                            string nm1 = n1[i + 1];
                                            if (fc.Enrangoactivo(fec04_01 + Ano, fec06_31 + Ano, nm1))
                                            {
                                                cognitaes += c.tranformacadeadouble(n1[i + 2]);
                                                cognitaes += c.tranformacadeadouble(n1[i + 3]);
                                                cognitaes += c.tranformacadeadouble(n1[i + 4]);
                                                cognitaes += c.tranformacadeadouble(n1[i + 5]);
                                                cognitaes += c.tranformacadeadouble(n1[i + 33]);
                                                cognitaes += c.tranformacadeadouble(n1[i + 47]);
                                                cognitaes += c.tranformacadeadouble(n1[i + 39]);
                                                cognitaes += c.tranformacadeadouble(n1[i + 48]);
                                                cognitaes += c.tranformacadeadouble(n1[i + 41]);
                                                cognitaes += c.tranformacadeadouble(n1[i + 24]);
                                                cognitaes += c.tranformacadeadouble(n1[i + 25]);
                                                cognitaes += c.tranformacadeadouble(n1[i + 26]);
                                            }

                                        }
                                        if (periodo == 3)
                                        {
                                            string nm1 = n1[i + 1];
                                            if (fc.Enrangoactivo(fec07_01 + Ano, fec09_31 + Ano, nm1))
                                            {
                                                cognitaes += c.tranformacadeadouble(n1[i + 2]);
                                                cognitaes += c.tranformacadeadouble(n1[i + 3]);
                                                cognitaes += c.tranformacadeadouble(n1[i + 4]);
                                                cognitaes += c.tranformacadeadouble(n1[i + 5]);
                                                cognitaes += c.tranformacadeadouble(n1[i + 33]);
                                                cognitaes += c.tranformacadeadouble(n1[i + 47]);
                                                cognitaes += c.tranformacadeadouble(n1[i + 39]);
                                                cognitaes += c.tranformacadeadouble(n1[i + 48]);
                                                cognitaes += c.tranformacadeadouble(n1[i + 41]);
                                                cognitaes += c.tranformacadeadouble(n1[i + 24]);
                                                cognitaes += c.tranformacadeadouble(n1[i + 25]);
                                                cognitaes += c.tranformacadeadouble(n1[i + 26]);
                                            }
                                        }
                                        if (periodo == 4)
                                        {
                                            string nm1 = n1[i + 1];
                                            if (fc.Enrangoactivo(fec10_01 + Ano, fec12_31 + Ano, nm1))
                                            {
                                                cognitaes += c.tranformacadeadouble(n1[i + 2]);
                                                cognitaes += c.tranformacadeadouble(n1[i + 3]);
                                                cognitaes += c.tranformacadeadouble(n1[i + 4]);
                                                cognitaes += c.tranformacadeadouble(n1[i + 5]);
                                                cognitaes += c.tranformacadeadouble(n1[i + 33]);
                                                cognitaes += c.tranformacadeadouble(n1[i + 47]);
                                                cognitaes += c.tranformacadeadouble(n1[i + 39]);
                                                cognitaes += c.tranformacadeadouble(n1[i + 48]);
                                                cognitaes += c.tranformacadeadouble(n1[i + 41]);
                                                cognitaes += c.tranformacadeadouble(n1[i + 24]);
                                                cognitaes += c.tranformacadeadouble(n1[i + 25]);
                                                cognitaes += c.tranformacadeadouble(n1[i + 26]);
                                            }
                                        }
                                    }
                                }
                            }
                            // Only a positive sum marks the employee as active. A quarter whose
                            // entries net to zero or less drops the employee when the filter is
                            // on.
                            if (cognitaes > 0)
                            {
                                hahentradoenelt3 = true;
                            }

                        }
                        else
                        {
                            hahentradoenelt3 = true;
                        }



                        // Employees with no pay records are skipped even when active, so they add
                        // to no total, head count or row.
                        if (hahentradoenelt3 && n1 != null)
                        {
                            // temporal3 becomes the employee's unemployment-taxable amount for the
                            // quarter and gesr12 the disability-taxable amount. temporal1 and
                            // temporal2 hold the room left under each limit.
                            double temporal1 = 0, temporal2 = 0, temporal3 = 0, gesr12 = 0;
                            // Per-employee quarter sums. inicial to inicial4 hold the wages of
                            // quarters 1 to 4 of Ano, rebuilt for each employee.
                            inicial = 0;
                            inicial2 = 0;
                            inicial3 = 0;
                            inicial4 = 0;
                            for (int i = 0; i < n1.Length; i++)
                            {
                                // Only entries that start a record and whose date falls in Ano are
                                // counted. Each such entry is then tested against every quarter's
                                // range, so all four quarter sums are filled whichever quarter is
                                // chosen.
                                if ("separador" == n1[i] &&
                                    (fc.Enrangoactivo(fec01_01 + Ano, fec12_31 + Ano, n1[i + 1])))
                                {
                                    // totalcompleto collects the full-year wages of every included
                                    // employee across the company, not just the chosen quarter.
                                    totalcompleto += c.tranformacadeadouble(n1[i + 2]);
                                    totalcompleto += c.tranformacadeadouble(n1[i + 3]);
                                    totalcompleto += c.tranformacadeadouble(n1[i + 4]);
                                    totalcompleto += c.tranformacadeadouble(n1[i + 5]);
                                    totalcompleto += c.tranformacadeadouble(n1[i + 33]);
                                    totalcompleto += c.tranformacadeadouble(n1[i + 47]);
                                    totalcompleto += c.tranformacadeadouble(n1[i + 39]);
                                    totalcompleto += c.tranformacadeadouble(n1[i + 48]);
                                    totalcompleto += c.tranformacadeadouble(n1[i + 41]);
                                    totalcompleto += c.tranformacadeadouble(n1[i + 24]);
                                    totalcompleto += c.tranformacadeadouble(n1[i + 25]);
                                    totalcompleto += c.tranformacadeadouble(n1[i + 26]);
                                    // For the chosen quarter, each month's range is tested
                                    // separately to set the three presence flags. They are turned
                                    // into head counts after this employee's entries are all read.
                                    if (periodo == 1)
                                    {
                                        if (fc.Enrangoactivo(fec01_01 + Ano, fec01_31 + Ano, n1[i + 1]))
                                        {
                                            enelprimer = true;
                                        }
                                        if (fc.Enrangoactivo(fec02_01 + Ano, fec02_31 + Ano, n1[i + 1]))
                                        {
                                            syaenelsegundo = true;
                                        }
                                        if (fc.Enrangoactivo(fec03_01 + Ano, fec03_31 + Ano, n1[i + 1]))
                                        {
                                            yaentercer = true;
                                        }
                                    }
                                    // Quarter 1 wages. The same twelve offsets are added in a
                                    // different order, giving the same sum as the filter above.
                                    // The sum goes into the company quarter sum p1 and this
                                    // employee's inicial.
                                    if (fc.Enrangoactivo(fec01_01 + Ano, fec03_31 + Ano, n1[i + 1]))
                                    {
                                        ar = c.tranformacadeadouble(n1[i + 2]);
                                        ar += c.tranformacadeadouble(n1[i + 3]);
                                        ar += c.tranformacadeadouble(n1[i + 4]);
                                        ar += c.tranformacadeadouble(n1[i + 33]);
                                        ar += c.tranformacadeadouble(n1[i + 47]);
                                        ar += c.tranformacadeadouble(n1[i + 39]);
                                        ar += c.tranformacadeadouble(n1[i + 48]);
                                        ar += c.tranformacadeadouble(n1[i + 41]);
                                        ar += c.tranformacadeadouble(n1[i + 24]);
                                        ar += c.tranformacadeadouble(n1[i + 25]);
                                        ar += c.tranformacadeadouble(n1[i + 26]);
                                        ar += c.tranformacadeadouble(n1[i + 5]);
                                        p1 += ar;
                                        inicial += ar;
                                        // currentquarterEmpleado takes only the chosen quarter's
                                        // entries. That is why each quarter block adds to it only
                                        // when periodo matches.
                                        if (periodo == 1)
                                        {
                                            currentquarterEmpleado += ar;
                                        }
                                    }
                                    if (periodo == 2)
                                    {
                                        if (fc.Enrangoactivo(fec04_01 + Ano, fec04_31 + Ano, n1[i + 1]))
                                        {
                                            enelprimer = true;
                                        }
                                        if (fc.Enrangoactivo(fec05_01 + Ano, fec05_31 + Ano, n1[i + 1]))
                                        {
                                            syaenelsegundo = true;
                                        }
                                        if (fc.Enrangoactivo(fec06_01 + Ano, fec06_31 + Ano, n1[i + 1]))
                                        {
                                            yaentercer = true;
                                        }
                                    }
                                    if (fc.Enrangoactivo(fec04_01 + Ano, fec06_31 + Ano, n1[i + 1]))
                                    {
                                        ar = c.tranformacadeadouble(n1[i + 2]);
                                        ar += c.tranformacadeadouble(n1[i + 3]);
                                        ar += c.tranformacadeadouble(n1[i + 4]);
                                        ar += c.tranformacadeadouble(n1[i + 33]);
                                        ar += c.tranformacadeadouble(n1[i + 47]);
                                        ar += c.tranformacadeadouble(n1[i + 39]);
                                        ar += c.tranformacadeadouble(n1[i + 48]);
                                        ar += c.tranformacadeadouble(n1[i + 41]);
                                        ar += c.tranformacadeadouble(n1[i + 24]);
                                        ar += c.tranformacadeadouble(n1[i + 25]);
                                        ar += c.tranformacadeadouble(n1[i + 26]);
                                        ar += c.tranformacadeadouble(n1[i + 5]);
                                        p2 += ar;
                                        inicial2 += ar;
                                        if (periodo == 2)
                                        {
                                            currentquarterEmpleado += ar;
                                        }
                                    }
                                    if (periodo == 3)
                                    {
                                        if (fc.Enrangoactivo(fec07_01 + Ano, fec07_31 + Ano, n1[i + 1]))
                                        {
                                            enelprimer = true;
                                        }
                                        if (fc.Enrangoactivo(fec08_01 + Ano, fec08_31 + Ano, n1[i + 1]))
                                        {
                                            syaenelsegundo = true;
                                        }
                                        if (fc.Enrangoactivo(fec09_01 + Ano, fec09_31 + Ano, n1[i + 1]))
                                        {
                                            yaentercer = true;
                                        }
                                    }
                                    if (fc.Enrangoactivo(fec07_01 + Ano, fec09_31 + Ano, n1[i + 1]))
                                    {
                                        ar = c.tranformacadeadouble(n1[i + 2]);
                                        ar += c.tranformacadeadouble(n1[i + 3]);
                                        ar += c.tranformacadeadouble(n1[i + 4]);
                                        ar += c.tranformacadeadouble(n1[i + 33]);
                                        ar += c.tranformacadeadouble(n1[i + 47]);
                                        ar += c.tranformacadeadouble(n1[i + 39]);
                                        ar += c.tranformacadeadouble(n1[i + 48]);
                                        ar += c.tranformacadeadouble(n1[i + 41]);
                                        ar += c.tranformacadeadouble(n1[i + 24]);
                                        ar += c.tranformacadeadouble(n1[i + 25]);
                                        ar += c.tranformacadeadouble(n1[i + 26]);
                                        ar += c.tranformacadeadouble(n1[i + 5]);
                                        p3 += ar;
                                        inicial3 += ar;
                                        if (periodo == 3)
                                        {
                                            currentquarterEmpleado += ar;
                                        }
                                    }
                                    if (periodo == 4)
                                    {
                                        if (fc.Enrangoactivo(fec10_01 + Ano, fec10_31 + Ano, n1[i + 1]))
                                        {
                                            enelprimer = true;
                                        }
                                        if (fc.Enrangoactivo(fec11_01 + Ano, fec11_31 + Ano, n1[i + 1]))
                                        {
                                            syaenelsegundo = true;
                                        }
                                        if (fc.Enrangoactivo(fec12_01 + Ano, fec12_31 + Ano, n1[i + 1]))
                                        {
                                            yaentercer = true;
                                        }
                                    }
                                    if (fc.Enrangoactivo(fec10_01 + Ano, fec12_31 + Ano, n1[i + 1]))
                                    {
                                        ar = c.tranformacadeadouble(n1[i + 2]);
                                        ar += c.tranformacadeadouble(n1[i + 3]);
                                        ar += c.tranformacadeadouble(n1[i + 4]);
                                        ar += c.tranformacadeadouble(n1[i + 33]);
                                        ar += c.tranformacadeadouble(n1[i + 47]);
                                        ar += c.tranformacadeadouble(n1[i + 39]);
                                        ar += c.tranformacadeadouble(n1[i + 48]);
                                        ar += c.tranformacadeadouble(n1[i + 41]);
                                        ar += c.tranformacadeadouble(n1[i + 24]);
                                        ar += c.tranformacadeadouble(n1[i + 25]);
                                        ar += c.tranformacadeadouble(n1[i + 26]);
                                        ar += c.tranformacadeadouble(n1[i + 5]);
                                        p4 += ar;
                                        inicial4 += ar;
                                        if (periodo == 4)
                                        {
                                            currentquarterEmpleado += ar;
                                        }
                                    }
                                }
                            }

                            // The per-employee amounts are zeroed before the quarter logic. Only
                            // the block for the chosen periodo runs, and what it leaves in
                            // temporal3 and gesr12 becomes the row.
                            temporal1 = 0;
                            temporal2 = 0;
                            temporal3 = 0;
                            gesr12 = 0;
                            currentquarter = 0;
                            // Quarter 1 has no earlier wages, so each limit simply caps the
                            // quarter. Example: with inicial 12000, disability takes 9000, the
                            // 3000 over the limit goes to salarioporesimade9millanual, and
                            // unemployment takes 10500. With inicial 7000, both take 7000.
                            if (periodo == 1)
                            {
                                total = inicial;
                                total -= limiteIncapasidad;

                                // Wages above the disability limit are added to the over-limit
                                // total only for regular staff.
                                if (!choferiloparcialdomes && total > 0)
                                {
                                    salarioporesimade9millanual += total;
                                }

                                // Below the limit, all quarter wages are disability-taxable. The
                                // company total leaves out domestic/driver staff, but the
                                // employee's own gesr12 always includes them.
                                if (total < 0)
                                {
                                    if (!choferiloparcialdomes)
                                    {
                                        totalincapasidad += inicial;
                                    }


                                    gesr12 += inicial;
                                }


                                // Using >= here means wages exactly at the limit count the full
                                // 9000.
                                if (total >= 0)
                                {
                                    if (!choferiloparcialdomes)
                                    {
                                        totalincapasidad += limiteIncapasidad;
                                    }
                                    gesr12 += limiteIncapasidad;
                                }

                                // Same capping for unemployment with the yearly limit, but
                                // temporary employees get no unemployment amount at all.
                                total = inicial;
                                total -= limite;
                                // Domestic/driver staff add to the company unemployment total only
                                // when choferildbloque is set. The per-employee temporal3 includes
                                // them either way.
                                if (total < 0 && !tempporal)
                                {
                                    if (!choferiloparcialdomes)
                                    {
                                        totaldesepleo += inicial;
                                    }
                                    else if (choferildbloque)
                                    {
                                        totaldesepleo += inicial;
                                    }
                                    temporal3 += inicial;
                                }


                                if (total >= 0 && !tempporal)
                                {
                                    if (!choferiloparcialdomes)
                                    {
                                        totaldesepleo += limite;
                                    }
                                    else if (choferildbloque)
                                    {
                                        totaldesepleo += limite;
                                    }
                                    temporal3 += limite;
                                }
                                // The cumulative quarter totals follow the same exclusions.
                                // Disability leaves out domestic/driver staff, the "1" variant
                                // takes everyone, and unemployment leaves out temporary staff.
                                if (!choferiloparcialdomes)
                                {
                                    currentquarterCumulativoIncapasidad += currentquarterEmpleado;
                                }
                                currentquarterCumulativoIncapasidad1 += currentquarterEmpleado;
                                if (!tempporal)
                                {
                                    currentquarterCumulativoDesempleo += currentquarterEmpleado;
                                }
                                total = 0;
                            }
                            // Quarter 2 caps against wages already paid in quarter 1. Example:
                            // inicial 6000 and inicial2 5000 give 11000, which is 2000 over 9000.
                            // That 2000 goes to the over-limit total, disability takes 9000 - 6000
                            // = 3000, and unemployment takes 10500 - 6000 = 4500.
                            if (periodo == 2)
                            {
                                // The previous-quarters column shows quarter 1 wages only.
                                totalprevios = inicial;

                                total = inicial;
                                total += inicial2;
                                total -= limiteIncapasidad;
                                // Over the disability limit for the year so far. The over-limit
                                // total takes the excess if quarter 1 alone was under the limit,
                                // or all of quarter 2 if quarter 1 already reached it.
                                if (total > 0)
                                {
                                    if (inicial < limiteIncapasidad && !choferiloparcialdomes)
                                    {
                                        salarioporesimade9millanual += total;
                                    }

                                    if (inicial >= limiteIncapasidad && !choferiloparcialdomes)
                                    {
                                        salarioporesimade9millanual += inicial2;
                                    }

                                    // Room left under the disability limit after quarter 1. It is
                                    // taxable only when positive, so an employee who reached the
                                    // limit in quarter 1 gets nothing here.
                                    ar = limiteIncapasidad;
                                    ar -= inicial;
                                    temporal2 = ar;
                                    if (temporal2 > 0)
                                    {
                                        if (!choferiloparcialdomes)
                                        {
                                            totalincapasidad += temporal2;
                                        }


                                        gesr12 += temporal2;
                                    }
                                }
                                // Still under or at the limit after both quarters, so all of
                                // quarter 2 is disability-taxable.
                                if (total <= 0)
                                {
                                    if (!choferiloparcialdomes)
                                    {
                                        totalincapasidad += inicial2;
                                    }


                                    gesr12 += inicial2;
                                }
                                // Unemployment uses the same pattern against its own limit: room
                                // left after quarter 1 when over, the whole quarter when under,
                                // and nothing for temporary staff.
                                total = inicial;
                                total += inicial2;
                                total -= limite;
                                if (total > 0)
                                {
                                    ar = limite;
                                    ar -= inicial;
                                    temporal1 = ar;
                                    if (temporal1 > 0 && !tempporal)
                                    {
                                        if (!choferiloparcialdomes)
                                        {
                                            totaldesepleo += temporal1;
                                        }
                                        else if (choferildbloque)
                                        {
                                            totaldesepleo += temporal1;
                                        }
                                        temporal3 += temporal1;
                                    }
                                }

                                if (total <= 0 && !tempporal)
                                {
                                    if (!choferiloparcialdomes)
                                    {
                                        totaldesepleo += inicial2;
                                    }
                                    else if (choferildbloque)
                                    {
                                        totaldesepleo += inicial2;
                                    }
                                    temporal3 += inicial2;
                                }

                                // Quarter 2 wages go into the cumulative totals with the same
                                // exclusions as in quarter 1.
                                if (!choferiloparcialdomes)
                                {
                                    currentquarterCumulativoIncapasidad += inicial2;
                                }
                                currentquarterCumulativoIncapasidad1 += inicial2;
                                if (!tempporal)
                                {
                                    currentquarterCumulativoDesempleo += inicial2;
                                }
                                total = 0;
                            }

                            // Quarter 3 caps against quarters 1 and 2 combined. Example: 5000 +
                            // 5000 before and 2000 now give 12000. All 2000 goes over the
                            // disability limit, disability takes nothing (9000 - 10000 is
                            // negative), and unemployment takes 10500 - 10000 = 500.
                            if (periodo == 3)
                            {
                                totalprevios = inicial;
                                totalprevios += inicial2;

                                total = inicial;
                                total += inicial2;
                                total += inicial3;
                                total -= limiteIncapasidad;

                                // The over-limit total takes only the part past the limit when the
                                // earlier quarters were under it, or the whole quarter when they
                                // were already above it. Both cases need current-quarter wages
                                // above zero and leave out domestic/driver staff. Earlier wages
                                // exactly equal to the limit match neither case.
                                if (total > 0)
                                {
                                    total = inicial;
                                    total += inicial2;
                                    if (total < limiteIncapasidad)
                                    {
                                        total += inicial3;
                                        total -= limiteIncapasidad;
                                        if (!choferiloparcialdomes && inicial3 > 0)
                                        {
                                            salarioporesimade9millanual += total;
                                        }
                                    }
                                    else if (total > limiteIncapasidad)
                                    {
                                        if (!choferiloparcialdomes && inicial3 > 0)
                                        {
                                            salarioporesimade9millanual += inicial3;
                                        }
                                    }
                                }


                                // The sum is worked out again because the block above changed
                                // total.
                                total = inicial;
                                total += inicial2;
                                total += inicial3;
                                total -= limiteIncapasidad;
                                // Over the limit: only the room left after quarters 1 and 2 is
                                // disability-taxable, and only if positive.
                                if (total > 0)
                                {
                                    ar = limiteIncapasidad;
                                    ar -= inicial;
                                    ar -= inicial2;
                                    temporal2 = ar;
                                    if (temporal2 > 0)
                                    {
                                        if (!choferiloparcialdomes)
                                        {
                                            totalincapasidad += temporal2;
                                        }


                                        gesr12 += temporal2;
                                    }
                                }
                                // Still under the limit: all of quarter 3 is disability-taxable.
                                if (total <= 0)
                                {
                                    if (!choferiloparcialdomes)
                                    {
                                        totalincapasidad += inicial3;
                                    }


                                    gesr12 += inicial3;
                                }
                                // Unemployment for quarter 3 uses the room left after two
                                // quarters, or the whole quarter when the year so far is under the
                                // limit.
                                total = inicial;
                                total += inicial2;
                                total += inicial3;
                                total -= limite;
                                if (total > 0)
                                {
                                    ar = limite;
                                    ar -= inicial;
                                    ar -= inicial2;
                                    temporal1 = ar;
                                    if (temporal1 > 0 && !tempporal)
                                    {
                                        if (!choferiloparcialdomes)
                                        {
                                            totaldesepleo += temporal1;
                                        }
                                        else if (choferildbloque)
                                        {
                                            totaldesepleo += temporal1;
                                        }
                                        temporal3 += temporal1;
                                    }
                                }

                                // Temporary staff are left out. Domestic/driver staff add to the
                                // company total only with choferildbloque, as in the other
                                // quarters.
                                if (total <= 0 && !tempporal)
                                {
                                    if (!choferiloparcialdomes)
                                    {
                                        totaldesepleo += inicial3;
                                    }
                                    else if (choferildbloque)
                                    {
                                        totaldesepleo += inicial3;
                                    }
                                    temporal3 += inicial3;
                                }

                                if (!choferiloparcialdomes)
                                {
                                    currentquarterCumulativoIncapasidad += inicial3;
                                }
                                currentquarterCumulativoIncapasidad1 += inicial3;
                                if (!tempporal)
                                {
                                    currentquarterCumulativoDesempleo += inicial3;
                                }
                                total = 0;
                            }


                            // Quarter 4 caps against the three earlier quarters. Example: 4000 +
                            // 3000 + 1000 before and 3000 now give 11000. Disability takes 9000 -
                            // 8000 = 1000 with 2000 over the limit, and unemployment takes 10500 -
                            // 8000 = 2500.
                            if (periodo == 4)
                            {
                                totalprevios = inicial;
                                totalprevios += inicial2;
                                totalprevios += inicial3;

                                total = inicial;
                                total += inicial2;
                                total += inicial3;
                                total += inicial4;
                                total -= limiteIncapasidad;
                                // The over-limit total uses the same split as in quarter 3,
                                // measured against the three earlier quarters.
                                if (total > 0)
                                {
                                    total = inicial;
                                    total += inicial2;
                                    total += inicial3;
                                    if (total < limiteIncapasidad)
                                    {
                                        total += inicial4;
                                        total -= limiteIncapasidad;
                                        if (!choferiloparcialdomes && inicial4 > 0)
                                        {
                                            salarioporesimade9millanual += total;
                                        }
                                    }
                                    else if (total > limiteIncapasidad && !choferiloparcialdomes && inicial4 > 0)
                                    {
                                        salarioporesimade9millanual += inicial4;
                                    }
                                }


                                // The sum is worked out again for the disability cap because total
                                // was changed above.
                                total = inicial;
                                total += inicial2;
                                total += inicial3;
                                total += inicial4;
                                total -= limiteIncapasidad;
                                if (total > 0)
                                {
                                    ar = limiteIncapasidad;
                                    ar -= inicial;
                                    ar -= inicial2;
                                    ar -= inicial3;
                                    temporal2 = ar;
                                    if (temporal2 > 0)
                                    {
                                        if (!choferiloparcialdomes)
                                        {
                                            totalincapasidad += temporal2;
                                        }


                                        gesr12 += temporal2;
                                    }
                                }
                                // Still under the disability limit after all four quarters:
                                // quarter 4 is fully taxable.
                                if (total <= 0)
                                {
                                    if (!choferiloparcialdomes)
                                    {
                                        totalincapasidad += inicial4;
                                    }


                                    gesr12 += inicial4;
                                }
                                // Unemployment for quarter 4 against the yearly limit, skipped for
                                // temporary staff.
                                total = inicial;
                                total += inicial2;
                                total += inicial3;
                                total += inicial4;
                                total -= limite;
                                if (total > 0)
                                {
                                    ar = limite;
                                    ar -= inicial;
                                    ar -= inicial2;
                                    ar -= inicial3;
                                    temporal1 = ar;
                                    if (temporal1 > 0 && !tempporal)
                                    {
                                        if (!choferiloparcialdomes)
                                        {
                                            totaldesepleo += temporal1;
                                        }
                                        else if (choferildbloque)
                                        {
                                            totaldesepleo += temporal1;
                                        }
                                        temporal3 += temporal1;
                                    }
                                }

                                if (total <= 0 && !tempporal)
                                {
                                    if (!choferiloparcialdomes)
                                    {
                                        totaldesepleo += inicial4;
                                    }
                                    else if (choferildbloque)
                                    {
                                        totaldesepleo += inicial4;
                                    }
                                    temporal3 += inicial4;
                                }

                                // Quarter 4 wages go into the cumulative totals with the usual
                                // exclusions.
                                if (!choferiloparcialdomes)
                                {
                                    currentquarterCumulativoIncapasidad += inicial4;
                                }
                                currentquarterCumulativoIncapasidad1 += inicial4;
                                if (!tempporal)
                                {
                                    currentquarterCumulativoDesempleo += inicial4;
                                }
                                total = 0;
                            }
                            // Only employees paid in the chosen quarter get a record in
                            // cadenadinamica4. Each record is nine entries long and starts with
                            // the fixed marker string, so any reader must step through it in that
                            // order.
                            if (currentquarterEmpleado > 0)
                            {
                                cadenadinamica4.Add("x2349#fdh");
                                cadenadinamica4.Add(empl[1].Trim());
                                cadenadinamica4.Add(c.formatear_seguro_sexsual(empl[26]));
                                cadenadinamica4.Add(empl[24].ToUpper());
                                string at, fvsa;
                                // The amount is formatted, then commas and periods are stripped so
                                // it is written as digits only. A text like 1,234.50 becomes
                                // 123450.
                                at = c.FormatNumeroComayCent(currentquarterEmpleado.ToString(), 5);
                                at = at.Replace(",", "");
                                at = at.Replace(".", "");
                                fvsa = at;
                                cadenadinamica4.Add(fvsa);
                                // After the amount come the quarter number, employee field 48, a
                                // "1"/"0" flag from hayobrero6meses and an empty last entry.
                                cadenadinamica4.Add(periodo.ToString());
                                cadenadinamica4.Add(empl[48]);
                                if (hayobrero6meses)
                                {
                                    cadenadinamica4.Add("1");
                                }
                                else
                                {
                                    cadenadinamica4.Add("0");
                                }
                                cadenadinamica4.Add("");
                            }
                            // Every included employee gets a report record, even with zero current
                            // wages. The previous-quarters value is stored raw and formatted only
                            // when the row is built.
                            are.Add("reporteeeeeeeeeee");
                            are.Add(empl[24] + " " + empl[1]);
                            are.Add(c.formatear_seguro_sexsual(empl[26]));
                            are.Add(totalprevios.ToString());
                            are.Add(c.FormatNumeroComayCent(currentquarterEmpleado.ToString(), 5));
                            are.Add(c.FormatNumeroComayCent(temporal3.ToString(), 5));
                            are.Add(c.FormatNumeroComayCent(gesr12.ToString(), 5));
                            // Reset so the next employee's current-quarter sum starts from zero.
                            // It is also reset before the loop.
                            currentquarterEmpleado = 0;
                            // Each presence flag adds one to that month's head count. An employee
                            // paid in all three months counts once in each.
                            if (enelprimer)
                            {
                                empleadonumero1mes += 1;
                            }
                            if (syaenelsegundo)
                            {
                                empleadonumero2mes += 1;
                            }
                            if (yaentercer)
                            {
                                empleadonumero3mes += 1;
                            }
                            // The flags are declared outside the loop, so they must be cleared
                            // here before the next employee.
                            enelprimer = false;
                            syaenelsegundo = false;
                            yaentercer = false;
                        }
                    }
                    // Turns each marker-led record into a list row by reading the six entries that
                    // follow it. The cells are formatted again for display.
                    for (int ydbad = 0; ydbad < are.Count; ydbad++)
                    {
                        if (are[ydbad] != null && are[ydbad].ToString() == "reporteeeeeeeeeee")
                        {
                            luis = new ListViewItem();
                            luis.Text = are[ydbad + 1].ToString();
                            luis.SubItems.Add(are[ydbad + 2].ToString());
                            luis.SubItems.Add(c.FormatNumeroComayCent(are[ydbad + 3].ToString(), 5));
                            luis.SubItems.Add(c.FormatNumeroComayCent(are[ydbad + 4].ToString(), 5));
                            luis.SubItems.Add(c.FormatNumeroComayCent(are[ydbad + 5].ToString(), 5));
                            luis.SubItems.Add(c.FormatNumeroComayCent(are[ydbad + 6].ToString(), 5));
                            luis.UseItemStyleForSubItems = true;

                            // Rows alternate white and silver by flipping metodob after each one.
                            // UseItemStyleForSubItems makes the colour fill the whole row.
                            if (!metodob)
                            {
                                luis.BackColor = Color.Silver;
                            }
                            if (metodob)
                            {
                                luis.BackColor = Color.White;
                            }

                            metodob = !metodob;
                            listView1.Items.Add(luis);
                        }
                    }

                }
                // Column totals are taken from the stored records, not from the list. Columns the
                // user removes later don't change them.
                for (int dfssffg = 0; dfssffg < are.Count; dfssffg++)
                {
                    if (are[dfssffg] != null && are[dfssffg].ToString() == "reporteeeeeeeeeee")
                    {
                        // Offsets 3 to 6 after the marker feed totals 1 to 4: previous quarters,
                        // current quarter, unemployment and disability.
                        dec[1] += c.tranformacadeadouble(are[dfssffg + 3].ToString());
                        dec[2] += c.tranformacadeadouble(are[dfssffg + 4].ToString());
                        dec[3] += c.tranformacadeadouble(are[dfssffg + 5].ToString());
                        dec[4] += c.tranformacadeadouble(are[dfssffg + 6].ToString());
                    }
                }
                // The totals row repeats "TOTALES" in the name and social security cells so the
                // four sums line up under their columns. Its lavender background marks it apart
                // from the alternating rows.
                luis = new ListViewItem();
                luis.Text = "TOTALES";
                luis.SubItems.Add("TOTALES");
                luis.BackColor = Color.Lavender;
                luis.SubItems.Add(c.FormatNumeroComayCent(dec[1].ToString(), 5));
                luis.SubItems.Add(c.FormatNumeroComayCent(dec[2].ToString(), 5));
                luis.SubItems.Add(c.FormatNumeroComayCent(dec[3].ToString(), 5));
                luis.SubItems.Add(c.FormatNumeroComayCent(dec[4].ToString(), 5));


                listView1.Items.Add(luis);
            }
            catch (Exception ex)
            {
                // An exception anywhere stops the run. Rows already placed stay, the totals row is
                // added only when everything before it succeeded, and form-level totals keep what
                // was added before the failure.
                c.trampa(1, ex.Message);
            }
        }


    }
}
