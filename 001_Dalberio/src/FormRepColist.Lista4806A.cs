/*
 * Builds a ListView report, inside a Windows Forms window, from the string array
 * TransacionesTerceo. Each record in that array begins with a "separador" marker, followed by a
 * date and amount fields. Lista486Aprereqisito lays out the header row of controls and hooks the
 * SETUP button to Lista486aEven, which copies two settings from the Opciones dialog into fields of
 * the form. Lista486a fills the list from whatever TransacionesTerceo already holds, showing one
 * column per category whose answer flag is set, and ends with a totals row. a486listacompleta
 * walks every name returned by cc.Cargalista3ceros, reloads TransacionesTerceo for each one and
 * appends a block of rows, so afterwards the field holds the last name's records. The constructor
 * creates the refresh, print and preview buttons and a hidden print preview control that fills the
 * window.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;


namespace Dalberio
{
        /// <summary>
        /// Summary description for FormRepColist.
        /// </summary>
        public partial class FormRepColist : System.Windows.Forms.Form
        {

                /// <summary>
                /// Reads and writes the backing field vxfgh directly, with no check or conversion
                /// of the value.
                /// </summary>
                public long NumeroControl486a { get { return vxfgh; } set { vxfgh = value; } }

                float[] gt500 = new float[100];
                double[] total1 = new double[40];
                protected internal ArrayList cadenaexportBacasiones = new ArrayList();
                /// <summary>
                /// Starts at 1 and is replaced by the Opciones setting in Lista486aEven.
                /// a486listacompleta adds its "480.6A" title row and column-name row for each name
                /// only while this equals 1, so any other value leaves only the data, totals and
                /// separator rows in each block.
                /// </summary>
                int UnoTitulodosnot = 1;
                /// <summary>
                /// Starts at 1 and is replaced alongside UnoTitulodosnot whenever the SETUP dialog
                /// closes in Lista486aEven.
                /// </summary>
                int Unolanscapedosregu = 1;
                Pen blackPen = new Pen(Color.Black, 3);
                Pen bPenmed = new Pen(Color.Black, 2);
                Pen blfino = new Pen(Color.Black, 0.5f);
                Font f5s = new Font(FontFamily.GenericSansSerif.Name, 5, FontStyle.Regular);
                Font f6 = new Font(FontFamily.GenericSansSerif.Name, 6, FontStyle.Regular);
                Font f6b = new Font(FontFamily.GenericSansSerif.Name, 6, FontStyle.Bold);
                Font f7 = new Font(FontFamily.GenericSansSerif.Name, 7, FontStyle.Regular);
                Font f7b = new Font(FontFamily.GenericSansSerif.Name, 7, FontStyle.Bold);
                Font f8b = new Font(FontFamily.GenericSansSerif.Name, 8, FontStyle.Bold);
                Font f10b = new Font(FontFamily.GenericSansSerif.Name, 10, FontStyle.Bold);
                Font f10 = new Font(FontFamily.GenericSansSerif.Name, 10, FontStyle.Regular);
                Font f12b = new Font(FontFamily.GenericSansSerif.Name, 12, FontStyle.Bold);
                Font f12 = new Font(FontFamily.GenericSansSerif.Name, 12, FontStyle.Regular);
                Font f13 = new Font(FontFamily.GenericSansSerif.Name, 13, FontStyle.Bold);
                Font f14 = new Font(FontFamily.GenericSansSerif.Name, 14, FontStyle.Bold);
                Font f15 = new Font(FontFamily.GenericSansSerif.Name, 15, FontStyle.Bold);
                string arvr = "";
                string arvr2 = "";
                public System.Windows.Forms.CheckBox ck = new CheckBox();
                ArrayList espleadoseditar = new ArrayList();
                ArrayList cadenanombredeempleado = new ArrayList();
                ArrayList cadenanumerodetrasacion = new ArrayList();
                public string fechahoy = "";
                public string totalempleadoporrango = "";
                //clases
                Clasedata dt = new Clasedata();
                aCautom c = new aCautom();
                Classdatahandler cc = new Classdatahandler();
                Classfechas1 fc = new Classfechas1();
                string servr = "";
                string adondevaElPDF = "";
                string c3p0 = "";
                ArrayList ResumenTodastransaciones = new ArrayList();
                string[] gtsleby = new string[14];
                string[] bulit = new string[14];
                protected internal string Ano = "";
                string Tituloreporte = "";
                string sessrvr = "";
                Label labew = new Label();
                Label labew1 = new Label();
                Label labew2 = new Label();
                Label labew3 = new Label();
                Label labew4 = new Label();
                Label labew5 = new Label();
                Label labew6 = new Label();
                Label labew7 = new Label();
                Label labew8 = new Label();
                TextBox Tbfontsyse = new System.Windows.Forms.TextBox();
                Font f8 = new Font(FontFamily.GenericSansSerif.Name, 8, FontStyle.Regular);
                Font f9b = new Font(FontFamily.GenericSansSerif.Name, 10, FontStyle.Bold);
                Font f8i = new Font(FontFamily.GenericSansSerif.Name, 8, FontStyle.Italic);
                /// <summary>
                /// Created here without being placed on the form by this code. a486listacompleta
                /// reads its Checked state to decide whether a name whose in-range amounts do not
                /// sum above zero is left out of the list.
                /// </summary>
                CheckBox cbinactibo = new CheckBox();

                string fec01_01 = "01/01/";
                string fec01_31 = "01/31/";

                string fec02_01 = "02/01/";
                string fec02_31 = "02/31/";

                string fec03_01 = "03/01/";
                string fec03_31 = "03/31/";

                string fec04_01 = "04/01/";
                string fec04_31 = "04/31/";

                string fec05_01 = "05/01/";
                string fec05_31 = "05/31/";

                string fec06_01 = "06/01/";
                string fec06_31 = "06/31/";

                string fec07_31 = "07/31/";
                string fec07_01 = "07/01/";

                string fec08_01 = "08/01/";
                string fec08_31 = "08/31/";

                string fec09_01 = "09/01/";
                string fec09_31 = "09/31/";

                string fec10_01 = "10/01/";
                string fec10_31 = "10/31/";

                string fec11_01 = "11/01/";
                string fec11_31 = "11/31/";

                string fec12_01 = "12/01/";
                string fec12_31 = "12/31/";

                /// <summary>
                /// Per-category flags read by Lista486a: for k from 1 to 15, answer[k] decides
                /// whether category k gets a column, a cell in each data row and a total. Index 0
                /// is not read there. Entries 1 to 15 all start true, so the full set of fifteen
                /// category columns appears with the array as initialized.
                /// </summary>
                bool[] answer = new bool[] { true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, false };

                public ArrayList cadenadinamica4 = new ArrayList();
                #region ListaAnexo48600AprereqisistoPara486
                /// <summary>
                /// Stores company1 in company and arranges the date range controls and buttons in
                /// one row at the height returned by encabesamiento. Each control's Left is
                /// computed from the running x position IY plus the previous control's Width, so
                /// the row follows whatever widths the controls have at that moment. Each call
                /// attaches Lista486aEven to button1.Click again, so after two calls a single click
                /// opens the options dialog twice.
                /// </summary>
                protected internal void Lista486Aprereqisito(string company1, string nombreempleado1, string ss1)
                {
                        company = company1;
                        // The returned value is used as the shared y coordinate for the labels,
                        // pickers and buttons, and the list view is placed 25 pixels below it at
                        // the end.
                        int heighty = encabesamiento();

                        // button1.Top is set here and set again further down to 5 pixels above the
                        // row; only the later value remains.
                        button1.Top = heighty;

                        // IY is the running x position; the first value of 10 is used only for
                        // label7.Left.
                        int IY = 10;
                        label2.Visible = true;
                        label3.Visible = true;
                        dateTimePicker1.Visible = true;
                        dateTimePicker2.Visible = true;
                        button1.Visible = true;
                        // The caption also becomes Tituloreporte, so the stored report title
                        // carries the same company name as the window.
                        this.Text = "480.6A = COMPAÑIA " + company;
                        Tituloreporte = this.Text;
                        label7.Top = heighty;
                        label7.Left = IY;

                        label2.Top = heighty;
                        label3.Top = heighty;
                        dateTimePicker1.Top = heighty;
                        dateTimePicker2.Top = heighty;

                        label7.Visible = true;
                        label7.Text = nombreempleado1 + "  " + ss1;
                        // IY restarts from label7.Width plus 50, counted from x = 0 rather than
                        // from label7.Left of 10, so label7 and label2 are 40 pixels apart plus
                        // the extra 5 added below.
                        IY = label7.Width + 50;
                        label2.Left = IY + 5;
                        label2.Text = "Rango a seleccionar";
                        // label2 sits 5 pixels past IY, but IY then advances by label2.Width plus
                        // 5 from its old value, so dateTimePicker1 starts exactly at label2's
                        // right edge. For example, label7.Width 100 gives IY 150 and label2.Left
                        // 155; with label2.Width 100, IY becomes 255 and the picker starts at 255.
                        IY = IY + label2.Width + 5;
                        dateTimePicker1.Left = IY;
                        IY = IY + dateTimePicker1.Width + 5;

                        // label3 follows dateTimePicker1 with a 5 pixel gap, and dateTimePicker2
                        // follows label3 the same way, using the same running IY.
                        label3.Left = IY;
                        label3.Text = "Hasta";
                        IY = IY + label3.Width + 5;
                        dateTimePicker2.Left = IY;

                        IY = IY + dateTimePicker2.Width + 5;
                        button1.Text = "SETUP";
                        // button1, and through it button2 and buttonW, sit 5 pixels above the
                        // shared row, while buttonP and buttonPw below keep heighty, so the two
                        // groups of buttons are offset vertically by 5 pixels.
                        button1.Top = heighty - 5;
                        button1.Left = IY;
                        // button2 starts 10 pixels past button1's right edge; its width is forced
                        // to 80 after Left is set, which widens it to the right without moving it.
                        button2.Left = button1.Left + button1.Width + 10;
                        button2.Top = button1.Top;
                        button2.Visible = true;
                        button2.Width = 80;
                        // buttonW is placed from button2's new 80 pixel width, so button2 must be
                        // resized before this line for the gap of 10 pixels to hold.
                        buttonW.Left = button2.Left + button2.Width + 10;
                        buttonW.Top = button2.Top;
                        // Only buttonW is made visible here; buttonP and buttonPw, hidden by the
                        // constructor, are positioned but keep their current visibility.
                        buttonW.Visible = true;
                        buttonP.Top = heighty;
                        // buttonP and buttonPw follow in the chain with 5 pixel gaps, each
                        // measured from the previous button's right edge.
                        buttonP.Left = buttonW.Left + 5 + buttonW.Width;
                        buttonPw.Top = buttonP.Top;
                        buttonPw.Left = buttonP.Left + 5 + buttonP.Width;
                        button1.Click += new System.EventHandler(Lista486aEven);
                        buttonW.Click += (s, e) => Lista486a();

                        int MasY = 25;
                        heighty = heighty + MasY;
                        // The list view starts 25 pixels below the control row so that the row of
                        // controls stays above the listed items.
                        listView1.Top = heighty;

                }
                /// <summary>
                /// Opens Opciones modally with this form as owner and, once it closes, copies its
                /// two settings into the fields that a486listacompleta and the rest of the form
                /// read. The values are copied however the dialog was closed, since no DialogResult
                /// is checked. Any exception from the dialog or its properties goes to c.trampa
                /// with code 1 and the message prefixed by "err".
                /// </summary>
                protected internal void Lista486aEven(Object sender, EventArgs e)
                {
                        try
                        {
                                using (Opciones op = new Opciones())
                                {
                                op.ShowDialog(this);
                                // Both assignments run only after ShowDialog returns, so the
                                // fields change only once the dialog has been dismissed.
                                Unolanscapedosregu = op.Unolanscapedosregu;
                                UnoTitulodosnot = op.UnoTitulodosnot;
                                }
                        }
                        catch (Exception err) { c.trampa(1, "err" + err.Message); }
                }
                /////////////////////////////////////////////////////////////////
                protected internal void Lista486a()
                {
                        try
                        {
                                // Running totals per category: category k, gated by answer[k], is
                                // summed into slot k plus 1, so slots 2 to 16 are used. For
                                // example, answer[1] feeds Asteriscos[2] and answer[15] feeds
                                // Asteriscos[16]. The array is new on every call, so totals never
                                // carry over between refreshes.
                                double[] Asteriscos = new double[20];
                                listView1.Items.Clear();

                                // Row shading flag: true gives White and false gives Silver,
                                // flipped after every data row, so the rows run White, Silver,
                                // White starting with the first data row.
                                Boolean colordareas = true;
                                ListViewItem li = new ListViewItem();



                                // Columns are cleared so that a second call does not add the whole
                                // set again; the first column always holds the record date.
                                listView1.Columns.Clear();
                                listView1.Columns.Add("FECHA", 50, HorizontalAlignment.Center);
                                //PAGOS A INDIVIDUOS POR SERVICIOS PARA EL ESTADO
                                if (answer[1])
                                {
                                        listView1.Columns.Add("PAGOS SERVICIOS INDIVIDUOS", 125, HorizontalAlignment.Center);
                                }
                                //PAGOS A SERVICIOS PARA ORGANIZACIONES CORPORATIVAS Y SOCIEDADES ENTENDIDA COMO DIVIDENDO
                                if (answer[2])
                                {
                                        listView1.Columns.Add("PAGOS SERV.CORP.Y SOC", 100, HorizontalAlignment.Center);
                                }
                                //COMISIONES VENTA CORRETAJE HONORARIOS PROFECIONALES Y OTROS SERVICIOS EXCEPTO DIVIDENDO
                                if (answer[3])
                                {
                                        listView1.Columns.Add("COMISIONES Y HONORARIOS", 100, HorizontalAlignment.Center);
                                }
                                //RENTAS
                                if (answer[4])
                                {
                                        listView1.Columns.Add("RENTAS", 75, HorizontalAlignment.Center);
                                }
                                //InTERES DE TODA NATURALEZA EXCEPTO IRA O AHORRO PARA LA EDUCACION COLLEGE, PRODUCIDO POR CUENTA DE AHORRO INVERSION POR ACUERDO E INTERES HIPOTECARIOS POR ACREEDOR HIPOTECARIO EN narracion 
                                if (answer[5])
                                {
                                        listView1.Columns.Add("INT.EXCEPTO IRA Y AP. EDUC.", 125, HorizontalAlignment.Center);
                                }
                                //DISTRIBUCIONES DE UN PARTNERSHIP A UN PARTNER ENTENDIDA LA LIQUIDACION DE UNA SOCIEDAD O UN BENFICIARIO 1445 SE CONTINUA EL PROPIETARIO TIENE UNA PARTICIPACION MINORITARIO Y SI ES UNA SOCIEDAD ESPECIAL EL RETENEDOR DE BERA CHEQUEAR SI PUEDE DEDUCIRSE POR SU INGRESO TOTAL 1445.16 EL BENIFICIARIO ES UN NO RESIDENTE O UN EEE
                                if (answer[6])
                                {
                                        listView1.Columns.Add("DISTRIBUCIONES DE SOCIEDADES.", 125, HorizontalAlignment.Center);
                                }
                                //DISTRIBUCIONES DE UN PLAN PENCION NO CALIFICADO CUANDO AL PENSIONADO NO SE LE APLICA EL PLAN DE RENTA ANUAL DE 614.01-08 EQUIVALENTE SEGUN LEY 1  AL 1402 DE FEBRERO 13 DE 2014 SE PASA A RETENER A TODAS LAS PENSIONES 
                                if (answer[7])
                                {
                                        listView1.Columns.Add("DISTRIB.PLANES.PENS.NO.SUJETAS.RETEN", 125, HorizontalAlignment.Center);
                                }
                                //DISTRIBUCION DE RETIRO DOMESTICO UN PLAN DE COERDO Y O ACUERDO DE ACUERDO A UN POLIZA DE CONTINUDAD ENTIDAD BIENEFICIOS O UN FONDO DE NEGOCIOS MULTIPLES. 
                                if (answer[8])
                                {
                                        listView1.Columns.Add("DISTRIB. PROG. CUENTA AHORRO RETIRO NO SUJETO RET.", 125, HorizontalAlignment.Center);
                                }
                                //OTRAS NATURALEZAS DE PAGOS NO APLICAN EN RUBROS ANTERIORES 
                                if (answer[9])
                                {
                                        listView1.Columns.Add("OTROS PAGOS", 75, HorizontalAlignment.Center);
                                }
                                //REDITO BRUTO HACIA LA COMPAÑIA 
                                if (answer[10])
                                {
                                        listView1.Columns.Add("REDITO BRUTO", 75, HorizontalAlignment.Center);
                                }
                                if (answer[11])
                                {
                                        listView1.Columns.Add("PRIMAS DE SEGUROS", 75, HorizontalAlignment.Center);
                                }
                                if (answer[12])
                                {
                                        listView1.Columns.Add("SERVICIOS TELECOM.", 75, HorizontalAlignment.Center);
                                }
                                if (answer[13])
                                {
                                        listView1.Columns.Add("ANUNCIOS", 75, HorizontalAlignment.Center);
                                }
                                if (answer[14])
                                {
                                        listView1.Columns.Add("SERV INTERNET CABLE TV", 75, HorizontalAlignment.Center);
                                }
                                if (answer[15])
                                {
                                        listView1.Columns.Add("REGALIAS", 75, HorizontalAlignment.Center);
                                }

                                // Each record in TransacionesTerceo begins with the literal
                                // "separador". The field after it is the date, the next ten are
                                // categories 1 to 10, and categories 11 to 15 sit 47 to 51 places
                                // after the marker. The loop tests every index, so a record is
                                // recognized only by its marker, not by a fixed stride.
                                if (TransacionesTerceo != null)
                                {
                                        for (int j = 0; j < TransacionesTerceo.Length; j += 1)
                                        {

                                                // A record is used only when fc.Enrangoactivo
                                                // returns true for the two picker texts and the
                                                // record's date field. Records outside that check
                                                // add nothing to the rows or to the totals.
                                                if ("separador" == TransacionesTerceo[j] && fc.Enrangoactivo(dateTimePicker1.Text, dateTimePicker2.Text, TransacionesTerceo[j + 1]) == true)
                                                {
                                                        li = new ListViewItem();
                                                        li.Text = TransacionesTerceo[j + 1];
                                                        // Cells are added in the same order and under the
                                                        // same flags as the columns above, so the k-th
                                                        // visible cell always lands under the k-th visible
                                                        // column.
                                                        if (answer[1])
                                                        {
                                                                li.SubItems.Add(TransacionesTerceo[j + 2]);
                                                        }
                                                        if (answer[2])
                                                        {
                                                                li.SubItems.Add(TransacionesTerceo[j + 3]);
                                                        }
                                                        if (answer[3])
                                                        {
                                                                li.SubItems.Add(TransacionesTerceo[j + 4]);
                                                        }
                                                        if (answer[4])
                                                        {
                                                                li.SubItems.Add(TransacionesTerceo[j + 5]);
                                                        }
                                                        if (answer[5])
                                                        {
                                                                li.SubItems.Add(TransacionesTerceo[j + 6]);
                                                        }
                                                        if (answer[6])
                                                        {
                                                                li.SubItems.Add(TransacionesTerceo[j + 7]);
                                                        }
                                                        if (answer[7])
                                                        {
                                                                li.SubItems.Add(TransacionesTerceo[j + 8]);
                                                        }

                                                        if (answer[8])
                                                        {
                                                                li.SubItems.Add(TransacionesTerceo[j + 9]);
                                                        }
                                                        if (answer[9])
                                                        {
                                                                li.SubItems.Add(TransacionesTerceo[j + 10]);
                                                        }
                                                        if (answer[10])
                                                        {
                                                                li.SubItems.Add(TransacionesTerceo[j + 11]);
                                                        }
                                                        // Categories 11 to 15 are read far past the marker,
                                                        // and any exception in this block is swallowed.
                                                        // Since the adds run in order, a failure on one
                                                        // index leaves that category and the ones after it
                                                        // without a cell in this row, while earlier cells
                                                        // stay.
                                                        try
                                                        {

                                                                if (answer[11])
                                                                {
                                                                        li.SubItems.Add(TransacionesTerceo[j + 47]);
                                                                }
                                                                if (answer[12])
                                                                {
                                                                        li.SubItems.Add(TransacionesTerceo[j + 48]);
                                                                }
                                                                if (answer[13])
                                                                {
                                                                        li.SubItems.Add(TransacionesTerceo[j + 49]);
                                                                }
                                                                if (answer[14])
                                                                {
                                                                        li.SubItems.Add(TransacionesTerceo[j + 50]);
                                                                }
                                                                if (answer[15])
                                                                {
                                                                        li.SubItems.Add(TransacionesTerceo[j + 51]);
                                                                }

                                                        }
                                                        catch { }
                                                        // Totals use the same flags as the cells, so a
                                                        // hidden category is neither shown nor summed. For
                                                        // example, if c.tranformacadeadouble returns 100.5
                                                        // and 200 for field j plus 2 of two in-range
                                                        // records, Asteriscos[2] ends at 300.5.
                                                        if (answer[1])
                                                        {
                                                                Asteriscos[2] += c.tranformacadeadouble(TransacionesTerceo[j + 2]);
                                                        }
                                                        if (answer[2])
                                                        {
                                                                Asteriscos[3] += c.tranformacadeadouble(TransacionesTerceo[j + 3]);
                                                        }
                                                        if (answer[3])
                                                        {
                                                                Asteriscos[4] += c.tranformacadeadouble(TransacionesTerceo[j + 4]);
                                                        }
                                                        if (answer[4])
                                                        {
                                                                Asteriscos[5] += c.tranformacadeadouble(TransacionesTerceo[j + 5]);
                                                        }
                                                        if (answer[5])
                                                        {
                                                                Asteriscos[6] += c.tranformacadeadouble(TransacionesTerceo[j + 6]);
                                                        }
                                                        if (answer[6])
                                                        {
                                                                Asteriscos[7] += c.tranformacadeadouble(TransacionesTerceo[j + 7]);
                                                        }
                                                        if (answer[7])
                                                        {
                                                                Asteriscos[8] += c.tranformacadeadouble(TransacionesTerceo[j + 8]);
                                                        }

                                                        if (answer[8])
                                                        {
                                                                Asteriscos[9] += c.tranformacadeadouble(TransacionesTerceo[j + 9]);
                                                        }
                                                        if (answer[9])
                                                        {
                                                                Asteriscos[10] += c.tranformacadeadouble(TransacionesTerceo[j + 10]);
                                                        }
                                                        if (answer[10])
                                                        {
                                                                Asteriscos[11] += c.tranformacadeadouble(TransacionesTerceo[j + 11]);
                                                        }
                                                        // Same guarded reads as for the cells: an exception
                                                        // on one of these indexes stops the remaining totals
                                                        // for this record from being added, without touching
                                                        // the row already built.
                                                        try
                                                        {
                                                                if (answer[11])
                                                                {
                                                                        Asteriscos[12] += c.tranformacadeadouble(TransacionesTerceo[j + 47]);
                                                                }
                                                                if (answer[12])
                                                                {
                                                                        Asteriscos[13] += c.tranformacadeadouble(TransacionesTerceo[j + 48]);
                                                                }
                                                                if (answer[13])
                                                                {
                                                                        Asteriscos[14] += c.tranformacadeadouble(TransacionesTerceo[j + 49]);
                                                                }
                                                                if (answer[14])
                                                                {
                                                                        Asteriscos[15] += c.tranformacadeadouble(TransacionesTerceo[j + 50]);
                                                                }
                                                                if (answer[15])
                                                                {
                                                                        Asteriscos[16] += c.tranformacadeadouble(TransacionesTerceo[j + 51]);
                                                                }

                                                        }
                                                        catch { }

                                                        // With UseItemStyleForSubItems true, the row's
                                                        // BackColor colors every cell, so the alternating
                                                        // shading covers the whole row.
                                                        li.UseItemStyleForSubItems = true;
                                                        if (colordareas == false) { li.BackColor = Color.Silver; }
                                                        if (colordareas == true) { li.BackColor = Color.White; }
                                                        colordareas = !colordareas;


                                                        // The row is added only after all of its cells are
                                                        // in place, so each visible row already has its full
                                                        // set of cells.
                                                        listView1.Items.Add(li);
                                                }
                                        }


                                        // The totals row is built after the loop and is not
                                        // touched by colordareas, so it keeps the list's default
                                        // row color.
                                        li = new ListViewItem();
                                        li.Text = "Totales";
                                        if (answer[1])
                                        {
                                                // The custom format prints digit groups and up to
                                                // two decimals but has no 0 placeholder, so a total
                                                // of 0 shows as an empty cell and 1234.5 shows as
                                                // 1,234.5.
                                                li.SubItems.Add(Asteriscos[2].ToString("###,###,###.##"));
                                        }
                                        if (answer[2])
                                        {
                                                li.SubItems.Add(Asteriscos[3].ToString("###,###,###.##"));
                                        }
                                        if (answer[3])
                                        {
                                                li.SubItems.Add(Asteriscos[4].ToString("###,###,###.##"));
                                        }
                                        if (answer[4])
                                        {
                                                li.SubItems.Add(Asteriscos[5].ToString("###,###,###.##"));
                                        }
                                        if (answer[5])
                                        {
                                                li.SubItems.Add(Asteriscos[6].ToString("###,###,###.##"));
                                        }
                                        if (answer[6])
                                        {
                                                li.SubItems.Add(Asteriscos[7].ToString("###,###,###.##"));
                                        }
                                        if (answer[7])
                                        {
                                                li.SubItems.Add(Asteriscos[8].ToString("###,###,###.##"));
                                        }

                                        if (answer[8])
                                        {
                                                li.SubItems.Add(Asteriscos[9].ToString("###,###,###.##"));
                                        }
                                        if (answer[9])
                                        {
                                                li.SubItems.Add(Asteriscos[10].ToString("###,###,###.##"));
                                        }
                                        if (answer[10])
                                        {
                                                li.SubItems.Add(Asteriscos[11].ToString("###,###,###.##"));
                                        }
                                        if (answer[11])
                                        {
                                                li.SubItems.Add(Asteriscos[12].ToString("###,###,###.##"));
                                        }
                                        if (answer[12])
                                        {
                                                li.SubItems.Add(Asteriscos[13].ToString("###,###,###.##"));
                                        }
                                        if (answer[13])
                                        {
                                                li.SubItems.Add(Asteriscos[14].ToString("###,###,###.##"));
                                        }
                                        if (answer[14])
                                        {
                                                li.SubItems.Add(Asteriscos[15].ToString("###,###,###.##"));
                                        }
                                        if (answer[15])
                                        {
                                                li.SubItems.Add(Asteriscos[16].ToString("###,###,###.##"));
                                        }
                                        //Add the items to the ListView.

                                        listView1.Items.Add(li);
                                }
                        }
                        catch (Exception o) { c.trampa(1, "err" + o.Message); }
                }
                #endregion
                #region listacompleta
                /// <summary>
                /// Appends a block of rows for every name listed by cc.Cargalista3ceros: an
                /// optional title and column-name row, the in-range records, a Totales= row and two
                /// separator rows. listView1 is neither cleared nor given new columns here, so rows
                /// go after any existing items and cells fill the columns already set.
                /// TransacionesTerceo is overwritten for each name, so afterwards it holds the last
                /// name's records. All fifteen totals are written whatever answer holds.
                /// </summary>
                protected internal void a486listacompleta()
                {
                        try
                        {

                                // The shading flag carries across names and also flips for the
                                // column-name rows and for records of names that are not shown, so
                                // the colors in one block depend on everything processed before
                                // it.
                                Boolean colordareas = true;
                                // Spaces in the company id become underscores here and in every
                                // lookup below, so cc always receives the underscored id. A null
                                // result skips the whole report and adds no rows.
                                string[] Anocompleto = cc.Cargalista3ceros(Servidor, Companyid.Replace(" ", "_"));
                                if (Anocompleto != null)
                                {
                                        for (int i = 0; i < Anocompleto.Length; i++)
                                        {
                                                string[] gtera;
                                                double[] Asteriscos = new double[20];
                                                string onv = Anocompleto[i];
                                                // The name is underscored only for this record
                                                // lookup; the key built below uses the name as
                                                // listed.
                                                onv = onv.Replace(" ", "_");
                                                gtera = cc.BinRecordLector3ceros(onv, Servidor, Companyid.Replace(" ", "_"));

                                                // A name whose record comes back null adds nothing
                                                // at all, not even the separator rows.
                                                if (gtera != null)
                                                {
                                                        bool svmo = true;

                                                        // Field 5 of the record is stripped of '-' and '/'
                                                        // and, when longer than 4 characters, loses its
                                                        // first 4. The remainder is joined to the name and
                                                        // the suffix "4806a" to form the key read back into
                                                        // TransacionesTerceo. For example, "ab-cd/efgh"
                                                        // becomes "abcdefgh", then "efgh", so the key is the
                                                        // name followed by "efgh4806a"; a value of 4
                                                        // characters or fewer is kept whole.
                                                        string cvn = gtera[5];
                                                        cvn = cvn.Replace("-", "");
                                                        cvn = cvn.Replace("/", "");
                                                        if (cvn.Length > 4) { cvn = cvn.Remove(0, 4); }
                                                        TransacionesTerceo = cc.BinRecordLectorComprobante(Anocompleto[i] + cvn + "4806a", Servidor, Companyid.Replace(" ", "_"));
                                                        // When cbinactibo is checked, svmo starts false and
                                                        // becomes true only if all fifteen amounts of the
                                                        // in-range records sum above zero. For example,
                                                        // amounts of 50 and -50 sum to 0 and hide the name,
                                                        // as does a null TransacionesTerceo. When unchecked,
                                                        // every name with a record is shown.
                                                        if (cbinactibo.Checked == true)
                                                        {
                                                                svmo = false;
                                                                double calct = 0;//no quiero ceros
                                                                if (TransacionesTerceo != null)
                                                                {
                                                                        for (int j = 0; j < TransacionesTerceo.Length; j += 1)
                                                                        {
                                                                                // Uses the same marker and date test as the listing
                                                                                // loop below, so the sum covers exactly the records
                                                                                // that would be shown.
                                                                                if ("separador" == TransacionesTerceo[j] && fc.Enrangoactivo(dateTimePicker1.Text, dateTimePicker2.Text, TransacionesTerceo[j + 1]) == true)
                                                                                {

                                                                                        calct += c.tranformacadeadouble(TransacionesTerceo[j + 2]);
                                                                                        calct += c.tranformacadeadouble(TransacionesTerceo[j + 3]);
                                                                                        calct += c.tranformacadeadouble(TransacionesTerceo[j + 4]);
                                                                                        calct += c.tranformacadeadouble(TransacionesTerceo[j + 5]);
                                                                                        calct += c.tranformacadeadouble(TransacionesTerceo[j + 6]);
                                                                                        calct += c.tranformacadeadouble(TransacionesTerceo[j + 7]);
                                                                                        calct += c.tranformacadeadouble(TransacionesTerceo[j + 8]);
                                                                                        calct += c.tranformacadeadouble(TransacionesTerceo[j + 9]);
                                                                                        calct += c.tranformacadeadouble(TransacionesTerceo[j + 10]);
                                                                                        calct += c.tranformacadeadouble(TransacionesTerceo[j + 11]);
                                                                                        // If one of the last five indexes throws, the rest
                                                                                        // of that group is skipped for this record, but the
                                                                                        // first ten amounts already added still count toward
                                                                                        // calct.
                                                                                        try
                                                                                        {
                                                                                                calct += c.tranformacadeadouble(TransacionesTerceo[j + 47]);
                                                                                                calct += c.tranformacadeadouble(TransacionesTerceo[j + 48]);
                                                                                                calct += c.tranformacadeadouble(TransacionesTerceo[j + 49]);
                                                                                                calct += c.tranformacadeadouble(TransacionesTerceo[j + 50]);
                                                                                                calct += c.tranformacadeadouble(TransacionesTerceo[j + 51]);
                                                                                        }
                                                                                        catch { }

                                                                                }
                                                                        }
                                                                }
                                                                // Only a strictly positive sum shows the name; zero
                                                                // or a negative net total keeps svmo false, which
                                                                // hides every row of this block.
                                                                if (calct > 0) { svmo = true; }
                                                        }
                                                        else
                                                        {
                                                                svmo = true;
                                                        }



                                                        string uuuu = Anocompleto[i];


                                                        ListViewItem li = new ListViewItem();

                                                        // Adds a title row with "480.6A" and the name, then
                                                        // a row of category names that repeats the headings
                                                        // for each block; each is added only when svmo is
                                                        // true.
                                                        if (UnoTitulodosnot == 1)
                                                        {
                                                                li = new ListViewItem();

                                                                li.Text = "480.6A";
                                                                li.SubItems.Add(uuuu);

                                                                li.SubItems.Add("");
                                                                if (svmo == true) { listView1.Items.Add(li); }

                                                                li = new ListViewItem();
                                                                // The column-name row is shaded and flips the flag
                                                                // even when it is not added, so the first record
                                                                // below it takes the opposite color.
                                                                if (colordareas == false) { li.BackColor = Color.Silver; }
                                                                if (colordareas == true) { li.BackColor = Color.White; }
                                                                colordareas = !colordareas;
                                                                li.Text = "FECHA";
                                                                li.SubItems.Add("PAGOS SERVICIOS INDIVIDUOS");
                                                                li.SubItems.Add("PAGOS SERV.CORP.Y SOC");
                                                                li.SubItems.Add("COMISIONES Y HONORARIOS");
                                                                li.SubItems.Add("RENTAS");
                                                                li.SubItems.Add("INT.EXCEPTO IRA Y AP. EDUC.");
                                                                li.SubItems.Add("DISTRIB.DE SOCI.");
                                                                li.SubItems.Add("DISTRIB.PLANES.PENS.NO. RETEN");
                                                                li.SubItems.Add("DISTRIB.PROG.AHORRO NO RET.");
                                                                li.SubItems.Add("OTROS PAGOS");
                                                                li.SubItems.Add("REDITO BRUTO");
                                                                li.SubItems.Add("PRIMAS DE SEGUROS");
                                                                li.SubItems.Add("SERVICIOS TELECOM.");
                                                                li.SubItems.Add("ANUNCIOS");
                                                                li.SubItems.Add("SERV INTERNET CABLE TV");
                                                                li.SubItems.Add("REGALIAS");
                                                                if (svmo == true) { listView1.Items.Add(li); }           
                                                        }
                                                        // With no records loaded, no data or Totales= rows
                                                        // are added for this name, only the title rows when
                                                        // enabled and the separator rows.
                                                        if (TransacionesTerceo != null)
                                                        {
                                                                for (int j = 0; j < TransacionesTerceo.Length; j += 1)
                                                                {

                                                                        // Same in-range rule as Lista486a; each matching
                                                                        // record is built and summed even when svmo is
                                                                        // false, and only adding the row depends on svmo.
                                                                        if ("separador" == TransacionesTerceo[j] && fc.Enrangoactivo(dateTimePicker1.Text, dateTimePicker2.Text, TransacionesTerceo[j + 1]) == true)
                                                                        {
                                                                                li = new ListViewItem();

                                                                                li.Text = TransacionesTerceo[j + 1];
                                                                                li.SubItems.Add(TransacionesTerceo[j + 2]);
                                                                                li.SubItems.Add(TransacionesTerceo[j + 3]);
                                                                                li.SubItems.Add(TransacionesTerceo[j + 4]);
                                                                                li.SubItems.Add(TransacionesTerceo[j + 5]);
                                                                                li.SubItems.Add(TransacionesTerceo[j + 6]);
                                                                                li.SubItems.Add(TransacionesTerceo[j + 7]);
                                                                                li.SubItems.Add(TransacionesTerceo[j + 8]);

                                                                                li.SubItems.Add(TransacionesTerceo[j + 9]);
                                                                                li.SubItems.Add(TransacionesTerceo[j + 10]);
                                                                                li.SubItems.Add(TransacionesTerceo[j + 11]);

                                                                                // Amounts are summed for every in-range record,
                                                                                // whether or not svmo lets the row be shown.
                                                                                Asteriscos[2] += c.tranformacadeadouble(TransacionesTerceo[j + 2]);
                                                                                Asteriscos[3] += c.tranformacadeadouble(TransacionesTerceo[j + 3]);
                                                                                Asteriscos[4] += c.tranformacadeadouble(TransacionesTerceo[j + 4]);
                                                                                Asteriscos[5] += c.tranformacadeadouble(TransacionesTerceo[j + 5]);
                                                                                Asteriscos[6] += c.tranformacadeadouble(TransacionesTerceo[j + 6]);
                                                                                Asteriscos[7] += c.tranformacadeadouble(TransacionesTerceo[j + 7]);
                                                                                Asteriscos[8] += c.tranformacadeadouble(TransacionesTerceo[j + 8]);
                                                                                Asteriscos[9] += c.tranformacadeadouble(TransacionesTerceo[j + 9]);
                                                                                Asteriscos[10] += c.tranformacadeadouble(TransacionesTerceo[j + 10]);
                                                                                Asteriscos[11] += c.tranformacadeadouble(TransacionesTerceo[j + 11]);
                                                                                // The guarded block means a failure on one of the
                                                                                // last five indexes stops the later cells and sums
                                                                                // for this record, while the earlier ones stay.
                                                                                try
                                                                                {
                                                                                        li.SubItems.Add(TransacionesTerceo[j + 47]);
                                                                                        Asteriscos[12] += c.tranformacadeadouble(TransacionesTerceo[j + 47]);
                                                                                        li.SubItems.Add(TransacionesTerceo[j + 48]);
                                                                                        Asteriscos[13] += c.tranformacadeadouble(TransacionesTerceo[j + 48]);
                                                                                        li.SubItems.Add(TransacionesTerceo[j + 49]);
                                                                                        Asteriscos[14] += c.tranformacadeadouble(TransacionesTerceo[j + 49]);
                                                                                        li.SubItems.Add(TransacionesTerceo[j + 50]);
                                                                                        Asteriscos[15] += c.tranformacadeadouble(TransacionesTerceo[j + 50]);
                                                                                        li.SubItems.Add(TransacionesTerceo[j + 51]);
                                                                                        Asteriscos[16] += c.tranformacadeadouble(TransacionesTerceo[j + 51]);
                                                                                }
                                                                                catch { }
                                                                                li.UseItemStyleForSubItems = true;
                                                                                if (colordareas == false) { li.BackColor = Color.Silver; }
                                                                                if (colordareas == true) { li.BackColor = Color.White; }
                                                                                colordareas = !colordareas;
                                                                                //Add the items to the ListView.
                                                                                if (svmo == true) { listView1.Items.Add(li); }
                                                                        }
                                                                }
                                                                // The Totales= row takes slots 2 to 16 in order with
                                                                // the same format as Lista486a, so zero totals
                                                                // appear as empty cells.
                                                                li = new ListViewItem();
                                                                li.Text = "Totales=";
                                                                li.SubItems.Add(Asteriscos[2].ToString("###,###,###.##"));
                                                                li.SubItems.Add(Asteriscos[3].ToString("###,###,###.##"));
                                                                li.SubItems.Add(Asteriscos[4].ToString("###,###,###.##"));
                                                                li.SubItems.Add(Asteriscos[5].ToString("###,###,###.##"));
                                                                li.SubItems.Add(Asteriscos[6].ToString("###,###,###.##"));
                                                                li.SubItems.Add(Asteriscos[7].ToString("###,###,###.##"));
                                                                li.SubItems.Add(Asteriscos[8].ToString("###,###,###.##"));

                                                                li.SubItems.Add(Asteriscos[9].ToString("###,###,###.##"));
                                                                li.SubItems.Add(Asteriscos[10].ToString("###,###,###.##"));
                                                                li.SubItems.Add(Asteriscos[11].ToString("###,###,###.##"));
                                                                li.SubItems.Add(Asteriscos[12].ToString("###,###,###.##"));
                                                                li.SubItems.Add(Asteriscos[13].ToString("###,###,###.##"));
                                                                li.SubItems.Add(Asteriscos[14].ToString("###,###,###.##"));
                                                                li.SubItems.Add(Asteriscos[15].ToString("###,###,###.##"));
                                                                li.SubItems.Add(Asteriscos[16].ToString("###,###,###.##"));
                                                                if (svmo == true) { listView1.Items.Add(li); }


                                                        }
                                                        // Two filler rows close each name's block: one of
                                                        // dashes and one of empty strings, each with 21
                                                        // cells. They are added whenever the record exists
                                                        // and svmo is true, even when TransacionesTerceo is
                                                        // null.
                                                        string wsdfgvwseqgf;
                                                        wsdfgvwseqgf = "---------------";
                                                        li = new ListViewItem();
                                                        li.Text = wsdfgvwseqgf;
                                                        li.SubItems.Add(wsdfgvwseqgf);
                                                        li.SubItems.Add(wsdfgvwseqgf);
                                                        li.SubItems.Add(wsdfgvwseqgf);
                                                        li.SubItems.Add(wsdfgvwseqgf);
                                                        li.SubItems.Add(wsdfgvwseqgf);
                                                        li.SubItems.Add(wsdfgvwseqgf);
                                                        li.SubItems.Add(wsdfgvwseqgf);
                                                        li.SubItems.Add(wsdfgvwseqgf);
                                                        li.SubItems.Add(wsdfgvwseqgf);
                                                        li.SubItems.Add(wsdfgvwseqgf);
                                                        li.SubItems.Add(wsdfgvwseqgf);
                                                        li.SubItems.Add(wsdfgvwseqgf);
                                                        li.SubItems.Add(wsdfgvwseqgf);
                                                        li.SubItems.Add(wsdfgvwseqgf);
                                                        li.SubItems.Add(wsdfgvwseqgf);
                                                        li.SubItems.Add(wsdfgvwseqgf);
                                                        li.SubItems.Add(wsdfgvwseqgf);
                                                        li.SubItems.Add(wsdfgvwseqgf);
                                                        li.SubItems.Add(wsdfgvwseqgf);
                                                        li.SubItems.Add(wsdfgvwseqgf);
                                                        if (svmo == true) { listView1.Items.Add(li); }



                                                        // The blank row uses empty strings in every cell to
                                                        // leave a visual gap before the next name's block.
                                                        wsdfgvwseqgf = "";
                                                        li = new ListViewItem();
                                                        li.Text = wsdfgvwseqgf;
                                                        li.SubItems.Add(wsdfgvwseqgf);
                                                        li.SubItems.Add(wsdfgvwseqgf);
                                                        li.SubItems.Add(wsdfgvwseqgf);
                                                        li.SubItems.Add(wsdfgvwseqgf);
                                                        li.SubItems.Add(wsdfgvwseqgf);
                                                        li.SubItems.Add(wsdfgvwseqgf);
                                                        li.SubItems.Add(wsdfgvwseqgf);
                                                        li.SubItems.Add(wsdfgvwseqgf);
                                                        li.SubItems.Add(wsdfgvwseqgf);
                                                        li.SubItems.Add(wsdfgvwseqgf);
                                                        li.SubItems.Add(wsdfgvwseqgf);
                                                        li.SubItems.Add(wsdfgvwseqgf);
                                                        li.SubItems.Add(wsdfgvwseqgf);
                                                        li.SubItems.Add(wsdfgvwseqgf);
                                                        li.SubItems.Add(wsdfgvwseqgf);
                                                        li.SubItems.Add(wsdfgvwseqgf);
                                                        li.SubItems.Add(wsdfgvwseqgf);
                                                        li.SubItems.Add(wsdfgvwseqgf);
                                                        li.SubItems.Add(wsdfgvwseqgf);
                                                        li.SubItems.Add(wsdfgvwseqgf);
                                                        if (svmo == true) { listView1.Items.Add(li); }

                                                }

                                        }//for	
                                }
                        }
                        catch (Exception o) { c.trampa(1, "err" + o.Message); }

                }
                #endregion

                #region FORM CODE
                /// <summary>
                /// Creates buttonW, buttonP, buttonPw and printPreviewControl1 after
                /// InitializeComponent, styles them, hides them and adds them to the form, so
                /// Lista486Aprereqisito can place them later. buttonP gets buttonP_Click and buttonPw
                /// buttonPv_Click; the setups wire buttonW.
                /// </summary>
                public FormRepColist()
                {
                        InitializeComponent();
                        buttonW = new Button();
                        buttonP = new Button();
                        buttonPw = new Button();
                        printPreviewControl1 = new PrintPreviewControl();

                        buttonW.FlatStyle = FlatStyle.Flat;
                        buttonW.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
                        buttonW.BackColor = Color.LightGreen;
                        buttonW.ImageAlign = ContentAlignment.MiddleRight;
                        buttonW.Text = "REFRESH";
                        buttonW.Width = 80;
                        // buttonW.Top copies button1.Top as set by InitializeComponent, and
                        // buttonP and buttonPw copy buttonW; Lista486Aprereqisito overwrites all
                        // these tops later.
                        buttonW.Top = button1.Top;
                        buttonW.Visible = false;
                        buttonW.Height = 21;

                        buttonP.Height = 21;
                        buttonP.BackColor = Color.SaddleBrown;
                        buttonP.FlatStyle = FlatStyle.Flat;
                        buttonP.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
                        buttonP.TextAlign = ContentAlignment.MiddleCenter;
                        buttonP.Text = "PRINT";
                        buttonP.Width = 80;
                        buttonP.Top = buttonW.Top;
                        buttonP.Visible = false;
                        buttonP.Click += new System.EventHandler(buttonP_Click);

                        buttonPw.Height = 21;
                        buttonPw.FlatStyle = FlatStyle.Popup;
                        buttonPw.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
                        buttonPw.BackColor = Color.Gainsboro;
                        buttonPw.Text = "PREVIEW";
                        buttonPw.Top = buttonW.Top;
                        buttonPw.Visible = false;
                        buttonPw.Width = 80;
                        buttonPw.Click += new System.EventHandler(buttonPv_Click);

                        button2.BackColor = Color.Cyan;
                        button1.BackColor = Color.Pink;

                        printPreviewControl1.Location = new Point(25, 1);
                        printPreviewControl1.Name = "printPreviewControl1";
                        printPreviewControl1.Size = new Size(509, 275);
                        printPreviewControl1.TabIndex = 0;
                        printPreviewControl1.Visible = false;
                        // With Dock set to Fill, the preview covers the whole client area once
                        // made visible, so the Location and Size set just above only matter if
                        // docking is removed.
                        printPreviewControl1.Dock = DockStyle.Fill;

                        // These controls are created after InitializeComponent, so they must be
                        // added to Controls here to appear on the form and to be disposed with it.
                        this.Controls.Add(buttonW);
                        this.Controls.Add(buttonP);
                        this.Controls.Add(buttonPw);
                        this.Controls.Add(printPreviewControl1);
                }

                /// <summary>
                /// Disposes the designer's components container only when disposing is true, then
                /// always calls the base Form, which disposes the child controls, including the
                /// ones added in the constructor.
                /// </summary>
                protected override void Dispose(bool disposing)
                {
                        if (disposing && components != null)
                        {
                                components.Dispose();
                        }
                        base.Dispose(disposing);
                }
                #endregion
        }
}
