/*
 * Lays out the report header (date pickers, SETUP and action buttons) and fills listView1 with
 * employee rows. Preempleados and Prelistaempleadosventatotal position the controls and attach the
 * click handlers. Their SETUP handlers show an Opciones dialog and copy its toggles into the
 * shared answer array and the two print-layout flags. The buttonW handlers show a wait window and
 * then build the list. ListaEmpleados reads the flags in answer to pick columns and to filter out
 * employees with no pay in the date range, and it records each shown employee id in
 * espleadoseditar.
 */
using System;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;

namespace Dalberio
{
    public partial class FormRepColist:Form
    {
        /// <summary>
        /// Rebuilds the header for the comprobante list. It clears all rows and columns, then adds
        /// 30 untitled columns. It then places the labels, pickers and buttons on one row starting
        /// at topepublico, and moves the list below that row.
        /// </summary>
        void CB_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                
                    listView1.Items.Clear();
                    listView1.Columns.Clear();
                    listView1.Columns.Add(""); 
                    listView1.Columns.Add("");
                    listView1.Columns.Add(""); listView1.Columns.Add("");
                    listView1.Columns.Add(""); listView1.Columns.Add("");
                    listView1.Columns.Add(""); listView1.Columns.Add("");
                    listView1.Columns.Add(""); listView1.Columns.Add("");
                    listView1.Columns.Add(""); listView1.Columns.Add("");
                    listView1.Columns.Add(""); listView1.Columns.Add("");
                    listView1.Columns.Add(""); listView1.Columns.Add("");
                    listView1.Columns.Add(""); listView1.Columns.Add("");
                    listView1.Columns.Add(""); listView1.Columns.Add("");
                    listView1.Columns.Add(""); listView1.Columns.Add("");
                    listView1.Columns.Add(""); listView1.Columns.Add("");
                    listView1.Columns.Add(""); listView1.Columns.Add("");
                    listView1.Columns.Add(""); listView1.Columns.Add("");
                    listView1.Columns.Add(""); listView1.Columns.Add("");



                    // Every control in this header row shares this top value. Only the date
                    // pickers are offset, by 2 px, to line up with the label text.
                    int dos = topepublico;
                    this.button1.Top = dos;
                    // Ahora todos los formatos tendran que llevar el set up.
                    int tres = this.CB.Width;
                    // tres starts 15 px right of the combo box and is used only for label7. It is
                    // reset from the first date picker at the next assignment.
                    tres += 15;
                    this.label2.Visible = true;
                    this.label3.Visible = true;
                    this.dateTimePicker1.Visible = true;
                    this.dateTimePicker2.Visible = true;
                    this.button1.Visible = true;
                    this.label7.Top = dos;
                    this.label7.Left = tres;
                    this.label2.Top = dos;
                    this.label3.Top = dos;
                    this.dateTimePicker1.Top = dos + 2;
                    this.dateTimePicker2.Top = dos + 2;

                    this.label2.Left = this.listView1.Left;
                    this.label2.Text = "DE:";

                    // Controls are chained left to right with a 5 px gap. For example, if label2
                    // sits at 12 and is 30 wide, the picker goes at 47. With a 200 px picker, tres
                    // becomes 252 for the "A:" label.
                    this.dateTimePicker1.Left = this.label2.Left + this.label2.Width + 5;
                    tres = this.dateTimePicker1.Left + this.dateTimePicker1.Width + 5;

                    this.label3.Left = tres;
                    this.label3.Text = "A:";


                    tres += this.label3.Width + 5;

                    this.dateTimePicker2.Left = tres;
                    tres += this.dateTimePicker2.Width + 5;



                    // button1 follows dateTimePicker2. button2 and buttonW are then spaced 10 px
                    // apart, and buttonP and buttonPw 5 px apart.
                    this.button1.Text = "SETUP";
                    this.button1.Top = dos;
                    this.button1.Left = tres;
                    this.button1.Visible = true;


                    this.button2.Left = this.button1.Left + this.button1.Width + 10;
                    this.button2.Top = this.button1.Top;
                    this.button2.Visible = true;


                    this.buttonW.Left = this.button2.Left + this.button2.Width + 10;
                    this.buttonW.Top = this.button2.Top;
                    this.buttonW.Visible = true;


                    this.buttonP.Top = dos;
                    this.buttonP.Left = this.buttonW.Left + 5 + this.buttonW.Width;
                    this.buttonPw.Top = this.buttonP.Top;
                    this.buttonPw.Left = this.buttonP.Left + 5 + this.buttonP.Width;

                    // The list starts one 25 px row below the header row, so it does not overlap
                    // the controls placed above.
                    int alto = 25;
                    dos = dos + alto;
                    this.listView1.Top = dos;


            }
            catch (System.Exception ex)
            {
                // Layout errors are only logged through trampa with code 1. The form stays open in
                // whatever layout state was reached.
                this.c.trampa(1, "err" + ex.Message);
            }
            



        }
        /// <summary>
        /// Opciones
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void evetoOpcionesdetalles(object sender, EventArgs e)
        {
            // The options dialog is modal, so the two layout flags are read only after the user
            // closes it. Dispose is called explicitly because a form shown with ShowDialog is not
            // disposed when it closes.
            Opciones opciones = new Opciones();
            opciones.ShowDialog(this);

            this.Unolanscapedosregu = opciones.Unolanscapedosregu;
            this.UnoTitulodosnot = opciones.UnoTitulodosnot;
            opciones.Dispose();
        }
        /// <summary>
        /// lansa escojido comprobante
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void lansarescojidocomprobante(object sender, EventArgs e)
        {
            // Each test is an exact text match and is independent of the others. "ALL" clears the
            // list once and then runs the 480.6A and 480.6B loaders in that order; the 480.6C
            // loader is not called for it.
            if (this.CB.Text == "480.6A")
            {
                this.listView1.Items.Clear();
                a486listacompleta();
            }

            if (this.CB.Text == "480.6B")
            {
                this.listView1.Items.Clear();
                list486b_completa();
            }
            
            if (this.CB.Text == "480.6C")
            {
                this.listView1.Items.Clear();
                list486C_completa();
            }

            if (this.CB.Text == "ALL")
            {

                this.listView1.Items.Clear();
                a486listacompleta();
                list486b_completa();
            }


           
        }

        //_____________________________________________________________________________________________________________________________________________________
        /// <summary>
        /// COLIST DE EMPLEADOS
        /// </summary>
        protected internal void Preempleados()
        {
            // Wires the SETUP button to the employee-list options dialog. The list itself is built
            // only from buttonW, through buttonW_Emple.
            this.button1.Click += new EventHandler(Evntolistaempleados);

            this.button1.Visible = true;

            // encabesamiento supplies the top coordinate for the button row. dist then moves down
            // one 25 px row for the date row and again for the list.
            int dist = encabesamiento();
            this.button1.Top = dist;
            this.button1.Text = "SETUP";


            this.Tituloreporte = "EMPLOYEE LIST / LISTADO DE EMPLEADOS";
            this.Text = Tituloreporte;





            // With answer[9] false, ListaEmpleados shows every employee. The SETUP dialog can turn
            // it on ("ACTIVOS SOLAMENTE") to keep only employees with pay in the date range.
            this.answer[9] = false;
            this.button1.Left = 15;
            int alto = 25;

            // Buttons chain with 10 px gaps. For example, button1 at 15 and 75 wide puts button2
            // at 100. Because button2's width is set to 80 afterwards, buttonW lands at 190.
            this.button2.Left = this.button1.Left + this.button1.Width + 10;
            this.button2.Top = this.button1.Top;
            this.button2.Visible = true;
            this.button2.Width = 80;


            this.buttonW.Left = this.button2.Left + this.button2.Width + 10;
            this.buttonW.Top = this.button2.Top;
            this.buttonW.Visible = true;

            this.buttonP.Top = this.buttonW.Top;
            this.buttonP.Left = this.buttonW.Left + 10 + this.buttonW.Width;
            this.buttonP.Visible = this.buttonPw.Visible = true;
            this.buttonPw.Top = this.buttonP.Top;
            this.buttonPw.Left = this.buttonP.Left + 10 + this.buttonP.Width;

            // buttonW runs the actual list build behind a wait window.
            this.buttonW.Click += new EventHandler(buttonW_Emple);


            dist = dist + alto;
            this.label2.Top = dist;
            int DOS = 20;
            this.label2.Left = DOS;
            this.label2.Visible = true;
            this.label2.Text = "DE:";

            // DOS advances past each control plus 5 px, so label2, picker, "A:" and picker sit
            // side by side starting at x = 20.
            DOS = DOS + this.label2.Width + 5;

            this.dateTimePicker1.Top = dist;
            this.dateTimePicker1.Left = DOS;


            DOS = DOS + this.dateTimePicker1.Width + 5;

            this.label3.Top = dist;
            this.label3.Left = DOS;
            this.label3.Visible = true;
            this.label3.Text = "A:";


            DOS = DOS + this.label3.Width + 5;
            this.dateTimePicker2.Top = dist;
            this.dateTimePicker2.Left = DOS;


            DOS = DOS + this.dateTimePicker2.Width + 5;
            this.dateTimePicker1.Visible = true;
            this.dateTimePicker2.Visible = true;



            // The list is placed a third row down, below the date row.
            dist = dist + alto;
            this.listView1.Top = dist;


        }

        /// <summary>
        /// Only option 9 is labelled and read back. The column flags answer[1] to answer[7] used by
        /// ListaEmpleados are left as they were.
        /// </summary>
        void Evntolistaempleados(object sender, EventArgs e)
        {
            try
            {
                Opciones opciones = new Opciones();
                opciones.Opcion[9] = "ACTIVOS SOLAMENTE";

                opciones.ShowDialog(this);

                // Copies the dialog's on/off state for "ACTIVOS SOLAMENTE" into the filter flag
                // that ListaEmpleados checks.
                answer[9] = opciones.OpciononOF[9];

                this.Unolanscapedosregu = opciones.Unolanscapedosregu;
                this.UnoTitulodosnot = opciones.UnoTitulodosnot;
                opciones.Dispose();
            }
            catch (System.Exception ex)
            {
                this.c.trampa(1, "err" + ex.Message);
            }
        }

        /// <summary>
        /// Shows a non-modal wait window under the same MDI parent. DoEvents lets it paint before
        /// ListaEmpleados runs on the UI thread and blocks it; parar is called once the list is
        /// built.
        /// </summary>
        void buttonW_Emple(object sender, EventArgs e)
        {
            aFormFavorEsperer venta_187 = new aFormFavorEsperer();

            venta_187.MdiParent = this.MdiParent;
            venta_187.label1.Left = 20;
            venta_187.label1.Text = "FAVOR ESPERAR ";
            venta_187.Show();
            Application.DoEvents();
            ListaEmpleados();
            venta_187.parar();

        }



        /// <summary>
        /// Builds the employee list. It sets up columns from answer[1] to answer[7], loads each
        /// employee id from cc, filters by pay when answer[9] is set, and adds one row per kept
        /// employee.
        /// </summary>
        protected internal void ListaEmpleados()
        {
            try
            {
                // espleadoseditar is cleared together with the rows. Since each added row appends
                // its id, index n in the list matches row n in listView1.
                this.espleadoseditar.Clear();


                this.listView1.Items.Clear();
                this.listView1.Columns.Clear();

                // sw alternates row colours: the first row is white, the next silver, and so on.
                bool sw = true;
                ListViewItem item = new ListViewItem();
                string direccion = "";

                // LAST NAME is always the first column. The optional columns are added in the same
                // order as the sub-items below, so each value lands under its header.
                listView1.Columns.Add("LAST NAME ", 100, HorizontalAlignment.Center);

                if (answer[1])
                {
                    listView1.Columns.Add("NAME", 75, HorizontalAlignment.Center);
                }

                if (answer[2])
                {
                    listView1.Columns.Add("ADDRESS // DIRECCION", 200, HorizontalAlignment.Center);
                }

                if (answer[3])
                {
                    listView1.Columns.Add("TELEFONO", 85, HorizontalAlignment.Center);
                }

                if (answer[4])
                {
                    listView1.Columns.Add("CELLULAR", 85, HorizontalAlignment.Center);
                }

                if (answer[5])
                {
                    listView1.Columns.Add("SOC.SEC.", 100, HorizontalAlignment.Center);
                }

                if (answer[6])
                {
                    listView1.Columns.Add("# EMPLEADO", 75, HorizontalAlignment.Center);
                }

                if (answer[7])
                {
                    listView1.Columns.Add("# LICENCIA", 100, HorizontalAlignment.Center);
                }


                // The company id has spaces replaced by underscores. The same form is passed to
                // every cc call in this loop.
                foreach (string i in this.cc.CargalistaEmpleados(this.Companyid.Replace(" ", "_"), this.Servidor))
                {

                    bool siare = true;

                    double totalcomp = 0;

                    // When the active-only filter is on, the employee is kept only if the amounts
                    // summed from payment records dated inside the picker range add up to
                    // something other than zero.
                    if (answer[9])
                    {
                        string[] resultado = cc.BinRecordLectorw2(i, Servidor, Companyid.Replace(" ", "_"));
                        if (resultado != null)
                        {
                            // Records in the returned array are marked by a "separador" entry. The
                            // record's date sits at k+1 and its amounts at fixed offsets after the
                            // marker.
                            for (int k = 0; k < resultado.Length; k++)
                            {
                                if ("separador" == resultado[k])
                                {
                                    // Each record has its own try. If a record is shorter than
                                    // k+56, the out-of-range read is logged, and the amounts
                                    // already added from that record stay in totalcomp.
                                    try
                                    {
                                        string fecha = resultado[k + 1];


                                        // The range check receives the pickers' displayed text,
                                        // not DateTime values, along with the record's date
                                        // string.
                                        if (fc.Enrangoactivo
                                            (this.dateTimePicker1.Text, this.dateTimePicker2.Text, fecha))
                                        {
                                            totalcomp = totalcomp + c.tranformacadeadouble(resultado[k + 2]);
                                            totalcomp = totalcomp + c.tranformacadeadouble(resultado[k + 33]);
                                            totalcomp = totalcomp + c.tranformacadeadouble(resultado[k + 47]);
                                            totalcomp = totalcomp + c.tranformacadeadouble(resultado[k + 39]);
                                            totalcomp = totalcomp + c.tranformacadeadouble(resultado[k + 3]);
                                            totalcomp = totalcomp + c.tranformacadeadouble(resultado[k + 4]);
                                            totalcomp = totalcomp + c.tranformacadeadouble(resultado[k + 5]);
                                            totalcomp = totalcomp + c.tranformacadeadouble(resultado[k + 20]);
                                            totalcomp = totalcomp + c.tranformacadeadouble(resultado[k + 9]);
                                            totalcomp = totalcomp + c.tranformacadeadouble(resultado[k + 10]);
                                            totalcomp = totalcomp + c.tranformacadeadouble(resultado[k + 24]);
                                            totalcomp = totalcomp + c.tranformacadeadouble(resultado[k + 25]);
                                            totalcomp = totalcomp + c.tranformacadeadouble(resultado[k + 26]);
                                            totalcomp = totalcomp + c.tranformacadeadouble(resultado[k + 6]);
                                            totalcomp = totalcomp + c.tranformacadeadouble(resultado[k + 8]);
                                            totalcomp = totalcomp + c.tranformacadeadouble(resultado[k + 30]);
                                            totalcomp = totalcomp + c.tranformacadeadouble(resultado[k + 31]);
                                            totalcomp = totalcomp + c.tranformacadeadouble(resultado[k + 32]);
                                            totalcomp = totalcomp + c.tranformacadeadouble(resultado[k + 56]);

                                        }
                                    }
                                    catch (System.Exception ex)
                                    {
                                        c.trampa(1, ex.Message);
                                    }
                                }


                            }
                        }

                        // This is an exact zero test on the net sum. For example, a +100 and a
                        // -100 entry in range total 0 and hide the employee, the same as having no
                        // records at all.
                        if (totalcomp == 0)
                        {
                            siare = false;
                        }

                    }

                    if (siare)
                    {

                        item = new ListViewItem();
                        // This 20-element array is replaced at once by the reader's return value,
                        // so its size does not limit which indices are read.
                        string[] saco = new string[20];

                        saco = cc.BinRecordLectorIEmpleado(i, Servidor, Companyid.Replace(" ", "_"));
                        // If the reader returns null, the row is still added with empty text, and
                        // its id is still recorded.
                        if (saco != null)
                        {
                            // Index 24 fills the LAST NAME column. Each enabled flag then appends
                            // its field, so the sub-item order matches the column order.
                            item.Text = saco[24];
                            if (answer[1])
                            {
                                item.SubItems.Add(saco[1]);
                            }

                            // The address joins fields 2, 3, 25, 4 and 5 with single spaces, then
                            // collapses gaps left by empty fields. For example, "A" followed by
                            // three empty fields and "B" gives four spaces. The first Replace
                            // turns them into two, and the third Replace into one ("A B"). Leading
                            // or trailing spaces are not trimmed.
                            direccion = saco[2] + " " + saco[3] + " " + saco[25] + " " + saco[4] + " " + saco[5];
                            direccion = direccion.Replace("  ", " ");
                            direccion = direccion.Replace("     ", " ");
                            direccion = direccion.Replace("  ", " ");
                            direccion = direccion.Replace("       ", " ");
                            if (answer[2])
                            {
                                item.SubItems.Add(direccion);
                            }


                            if (answer[3])
                            {
                                item.SubItems.Add(saco[6]);
                            }

                            if (answer[4])
                            {
                                item.SubItems.Add(saco[7]);
                            }

                            if (answer[5])
                            {
                                item.SubItems.Add(saco[26]);
                            }

                            if (answer[6])
                            {
                                item.SubItems.Add(saco[17]);
                            }

                            if (answer[7])
                            {
                                item.SubItems.Add(saco[19]);
                            }


                        }

                        // Item style for sub-items makes the back colour below apply to the whole
                        // row, not just the first cell.
                        item.UseItemStyleForSubItems = true;
                        if (!sw)
                        {
                            item.BackColor = Color.Silver;
                        }

                        if (sw)
                        {
                            item.BackColor = Color.White;
                        }

                        sw = !sw;
                        // The id is recorded only for rows actually shown, which keeps
                        // espleadoseditar aligned with listView1.Items.
                        this.espleadoseditar.Add(i);
                        listView1.Items.Add(item);
                    }

                }




            }
            catch (System.Exception ex)
            {
                // Any failure outside the per-record try stops the build and is only logged. Rows
                // added before the error stay in the list.
                this.c.trampa(1, "err" + ex.Message);
            }
        }

        /// <summary>
        /// Sets up the payment-history report. It lays out the date row with the buttons and two
        /// check boxes beside it, wires SETUP and buttonW, and turns on all 35 answer flags.
        /// </summary>
        protected internal void Prelistaempleadosventatotal()
        {
            int dist = encabesamiento();
            this.button1.Top = dist;
            this.button1.Click += new EventHandler(eventoslistatotaldeventas);

            this.button1.Visible = true;
            this.button1.Text = "SETUP";

            this.Text = "EMPLOYEE PAYMENT HISTORY / HISTORIAL PAGOS EMPLEADO  ";

            int DOS = 20;

            this.dateTimePicker1.Top = dist;
            this.dateTimePicker2.Top = dist;
            // button1 sits 2 px above the pickers. Its Left is assigned only after the date
            // controls are chained, so it ends up right of dateTimePicker2.
            this.button1.Top = dist - 2;

            this.label2.Top = dist;
            this.label2.Left = DOS;
            this.label2.Visible = true;
            this.label2.Text = "DE:";

            DOS = DOS + this.label2.Width + 5;

            this.dateTimePicker1.Left = DOS;


            DOS = DOS + this.dateTimePicker1.Width + 5;

            this.label3.Top = dist;
            this.label3.Left = DOS;
            this.label3.Visible = true;
            this.label3.Text = "A:";


            DOS = DOS + this.label3.Width + 5;
            this.dateTimePicker2.Left = DOS;


            DOS = DOS + this.dateTimePicker2.Width + 5;
            this.dateTimePicker1.Visible = true;
            this.dateTimePicker2.Visible = true;

            this.button1.Left = DOS;
            int alto = 25;
            // Buttons here chain with 5 px gaps and are fixed at 75 px. button2, buttonW and
            // buttonP take their width after their own Left is set, and that width then determines
            // the next button's position.
            this.button2.Left = this.button1.Left + this.button1.Width + 5;
            this.button2.Top = this.button1.Top;
            this.button2.Visible = true;
            this.button2.Width = 75;

            this.buttonW.Left = this.button2.Left + this.button2.Width + 5;
            this.buttonW.Top = this.button2.Top;
            this.buttonW.Visible = true;
            this.buttonW.Click += new EventHandler(buttonW_empleaddetalle);
            this.buttonW.Width = 75;

            this.buttonP.Top = this.buttonW.Top;
            this.buttonP.Left = this.buttonW.Left + 5 + this.buttonW.Width;
            this.buttonP.Visible = this.buttonPw.Visible = true;
            this.buttonP.Width = 75;

            this.buttonPw.Top = this.buttonP.Top;
            this.buttonPw.Left = this.buttonP.Left + 5 + this.buttonP.Width;
            this.buttonPw.Width = 75;




            // The DETALLE check box starts 5 px past the right edge of buttonPw.
            DOS = (this.buttonPw.Left + this.buttonPw.Width) + 5;

            // The check box copies the form's background image so it blends with the header behind
            // it.
            this.ck.Font = new System.Drawing.Font("Microsoft YaHei", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ck.AutoSize = true;
            this.ck.BackgroundImage = this.BackgroundImage; // imagen de fondo
            this.ck.Left = DOS;

            this.ck.Top = this.buttonPw.Top;
            this.ck.Text = "DETALLE";
            this.ck.Visible = true;

            dist = this.ck.Top;

            // The list goes one 25 px row plus 2 px below the check box's top.
            dist = dist + alto + 2;



            this.cbinactibo.AutoSize = true;
            this.cbinactibo.Enabled = true;
            this.cbinactibo.Text = "IGNORAR INACTIVOS";
            this.cbinactibo.Top = this.buttonP.Top;
            // "IGNORAR INACTIVOS" sits 2 px right of DETALLE. Both check boxes are added to
            // Controls here; the list is widened by this check box's width.
            this.cbinactibo.Left = this.ck.Left + 2 + this.ck.Width;
            this.Controls.Add(this.cbinactibo);

            this.listView1.Top = dist;
            this.listView1.Width += this.cbinactibo.Width;
            this.Controls.Add(ck);

            // Every flag from 0 to 34 starts on. The SETUP dialog can later change 1 to 34; index
            // 0 is never read back, so it stays true.
            this.answer[0] = true;
            this.answer[1] = true;
            this.answer[2] = true;
            this.answer[3] = true;
            this.answer[4] = true;
            this.answer[5] = true;
            this.answer[6] = true;
            this.answer[7] = true;
            this.answer[8] = true;

            this.answer[9] = true;
            this.answer[10] = true;
            this.answer[11] = true;
            this.answer[12] = true;
            this.answer[13] = true;
            this.answer[14] = true;
            this.answer[15] = true;
            this.answer[16] = true;
            this.answer[17] = true;
            this.answer[18] = true;


            this.answer[19] = true;
            this.answer[20] = true;
            this.answer[21] = true;
            this.answer[22] = true;
            this.answer[23] = true;
            this.answer[24] = true;
            this.answer[25] = true;
            this.answer[26] = true;
            this.answer[27] = true;
            this.answer[28] = true;


            this.answer[29] = true;
            this.answer[30] = true;
            this.answer[31] = true;
            this.answer[32] = true;
            this.answer[33] = true;
            this.answer[34] = true;


        }

        /// <summary>
        /// Labels options 1 to 34 of the dialog, shows it modally, and then copies each toggle back
        /// into the answer entry with the same index. It also copies the two layout flags.
        /// </summary>
        void eventoslistatotaldeventas(object sender, EventArgs e)
        {
            Opciones opciones = new Opciones();
            opciones.Opcion[1] = "REG PAY";
            opciones.Opcion[2] = "VACATIONS"; // otro
            opciones.Opcion[3] = "SICK PAY";
            opciones.Opcion[4] = "OVER TIM";
            opciones.Opcion[5] = "COMISION";

            opciones.Opcion[6] = "CONCESION";
            opciones.Opcion[7] = "PROPINAS";
            opciones.Opcion[8] = "COSTO PENSION";
            opciones.Opcion[9] = "CODA";
            opciones.Opcion[10] = "Vacante";


            opciones.Opcion[11] = "TRIB. 1";
            opciones.Opcion[12] = "TRIB. 2";
            opciones.Opcion[13] = "TRIB. 3";
            opciones.Opcion[14] = "REEMBOL";
            opciones.Opcion[15] = "RETIRO";

            opciones.Opcion[16] = "ASUME";
            opciones.Opcion[17] = "INC. TAX";
            opciones.Opcion[18] = "SS RET EMPLOYEE"; // otro
            opciones.Opcion[19] = "SS TIPS EMPLOYEE"; // otro
            opciones.Opcion[20] = "MEDICARE EMPLOYEE"; // otro


            opciones.Opcion[21] = "DISABILITY EMPLOYEE"; // otro
            opciones.Opcion[22] = "CHOFER ";
            opciones.Opcion[23] = "OTROS 1";
            opciones.Opcion[24] = "OTROS 2";
            opciones.Opcion[25] = "CHOFER SEMANAS";

            opciones.Opcion[26] = "DUPLICA TU $";
            opciones.Opcion[27] = "CUBIE. SALUD";
            opciones.Opcion[28] = "DONATIVOS";
            opciones.Opcion[29] = "PAGO TOTAL";
            opciones.Opcion[30] = "SS RET EMPLOYER"; // otro

            opciones.Opcion[31] = "SS TIPS EMPLOYER"; // otro
            opciones.Opcion[32] = "DEDUCT 1"; // otro
            opciones.Opcion[33] = "DEDUCT 2"; // otro
            opciones.Opcion[34] = "DEDUCT 3"; // otro

            // The code below runs only after the dialog closes, whichever way the user closed it.
            opciones.ShowDialog(this);

            this.answer[1] = opciones.OpciononOF[1];
            this.answer[2] = opciones.OpciononOF[2];
            this.answer[3] = opciones.OpciononOF[3];
            this.answer[4] = opciones.OpciononOF[4];
            this.answer[5] = opciones.OpciononOF[5];
            this.answer[6] = opciones.OpciononOF[6];
            this.answer[7] = opciones.OpciononOF[7];
            this.answer[8] = opciones.OpciononOF[8];
            this.answer[9] = opciones.OpciononOF[9];
            this.answer[10] = opciones.OpciononOF[10];
            this.answer[11] = opciones.OpciononOF[11];
            this.answer[12] = opciones.OpciononOF[12];
            this.answer[13] = opciones.OpciononOF[13];
            this.answer[14] = opciones.OpciononOF[14];
            this.answer[15] = opciones.OpciononOF[15];
            this.answer[16] = opciones.OpciononOF[16];
            this.answer[17] = opciones.OpciononOF[17];
            this.answer[18] = opciones.OpciononOF[18];
            this.answer[19] = opciones.OpciononOF[19];
            this.answer[20] = opciones.OpciononOF[20];
            this.answer[21] = opciones.OpciononOF[21];
            this.answer[22] = opciones.OpciononOF[22];
            this.answer[23] = opciones.OpciononOF[23];
            this.answer[24] = opciones.OpciononOF[24];
            this.answer[25] = opciones.OpciononOF[25];
            this.answer[26] = opciones.OpciononOF[26];
            this.answer[27] = opciones.OpciononOF[27];
            this.answer[28] = opciones.OpciononOF[28];
            this.answer[29] = opciones.OpciononOF[29];
            this.answer[30] = opciones.OpciononOF[30];
            this.answer[31] = opciones.OpciononOF[31];
            this.answer[32] = opciones.OpciononOF[32];
            this.answer[33] = opciones.OpciononOF[33];
            this.answer[34] = opciones.OpciononOF[34];
            // The landscape/regular and title flags are kept on the form, along with the field
            // toggles.
            this.Unolanscapedosregu = opciones.Unolanscapedosregu;
            this.UnoTitulodosnot = opciones.UnoTitulodosnot;
            opciones.Dispose();

        }

        /// <summary>
        /// Same wait-window sequence as buttonW_Emple, but it runs the payment-history summary
        /// instead of the employee list.
        /// </summary>
        void buttonW_empleaddetalle(object sender, EventArgs e)
        {
            aFormFavorEsperer venta_187 = new aFormFavorEsperer();

            venta_187.MdiParent = this.MdiParent;
            venta_187.label1.Left = 20;
            venta_187.label1.Text = "FAVOR ESPERAR ";
            venta_187.Show();
            Application.DoEvents();
            ListaEmpleadosResumenPorcompHistory();
            venta_187.parar();
        }


    }
}
