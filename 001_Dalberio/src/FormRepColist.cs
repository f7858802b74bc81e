/*
 * Builds two report screens on one form and sends them to a preview or to the printer. Each report
 * has a setup method that lays out the header controls and wires buttonW to a listing method. The
 * listing method clears listView1 and refills it from flat string arrays, where a marker string
 * starts each record and its fields sit at fixed offsets after it. The professional-services
 * listing sums stored payment records into per-provider subtotals and a grand total. The
 * insurance-fund listing takes per-employee quarter amounts computed by a PlanillasCFSE form. A
 * check box can hide rows whose amounts add up to zero, and preview hides the editing controls,
 * then restores them on a click.
 */
using System;

using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Drawing.Printing;


using System.Data.SqlClient;
using System.Collections.Generic;


namespace Dalberio
{ // begin namesp

    public partial class FormRepColist : System.Windows.Forms.Form
    {//enue


        /// <summary>
        /// Set back to zero before every preview or print run, together with impresosya.
        /// </summary>
        private int Numerodepaginas = 0;
        private System.Windows.Forms.Button buttonW;
        private System.Windows.Forms.Label labwalt;
        private System.Windows.Forms.ComboBox CB;
        System.ComponentModel.Container components = null;
        public bool controlremoto = false;
        string company;
        string nombreempleado;
        string ss;
        /// <summary>
        /// The semandcke flags hold the visibility of label1, label2, label3 and label7 from just
        /// before the preview hid them, so the preview click handler can restore each one as it
        /// was.
        /// </summary>
        bool semandcke11 = false;
        bool semandcke12 = false;
        bool semandcke13 = false;
        bool semandcke17 = false;
        /// <summary>
        /// True only while the preview has hidden date pickers that were visible, so the restore
        /// step shows the pickers again only in that case.
        /// </summary>
        bool semandaapagar = false;

        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.Button buttonP;
        private System.Windows.Forms.Button buttonPw;
        private System.Windows.Forms.PrintPreviewControl printPreviewControl1;
        string[] heding;
        bool comprobantebasio;
        bool valbool;

        /// <summary>
        /// topepublico is set by the insurance-fund setup to the y position where listView1 starts.
        /// </summary>
        private int cantidaditems = 0; private int impresosya = 0; private int topepublico = 0;
        string clien; string valboo;
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.ComboBox comboBox2;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.DateTimePicker dateTimePicker1;
        public System.Windows.Forms.DateTimePicker dateTimePicker2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button button1;




        public bool Traertodalaventa = false;

        double ssporcientoreten = 0;
        double ssporcientoretenEmployer = 0;
        double sspor226el = 0;
        private System.Windows.Forms.Button button2;

        public double totaldesepleo = 0;
        public double totalincapasidad = 0;
        public double desepleo = 0;
        public double incapasidad = 0;
        public double totalprevios = 0;
        public double total = 0;
        public double total2 = 0;
        public double total3 = 0;
        public double total4 = 0;
        public double totalcompleto = 0;
        public int periodo = 0;
        public bool llamadadesdeplanilla = false;
        public double currentquarter = 0;
        public double currentquarterCumulativoIncapasidad = 0;
        public double currentquarterCumulativoIncapasidad1 = 0;
        private double taurus58c = 0;
        public double salarioporesimade9millanual = 0;
        public double empleadonumero1mes = 0;
        public double empleadonumero2mes = 0;
        public double empleadonumero3mes = 0;

        public double currentquarterEmpleado = 0;
        public bool einclullechoferyparcialdomest = false;
        public int incluirchoferilendesempleo = 0;
        long vxfgh = 0;

        string[] hedingg;
       
      
        bool gto;
        bool gt50;
        bool l98;
        bool lbool;
        bool lbol;
        bool lboolu;


        private string[] clien3;
        private string[] c69fastbac;



        private int alturaforma = 0;

       

        /// <summary>
        /// Sets up the professional-services screen by placing its controls left to right on the
        /// header row whose y comes from encabesamiento. A running x offset, tras, grows by each
        /// control's width plus a small gap. For example, if label7 is 100 wide, label2 goes to x
        /// 110 and dateTimePicker1 follows after label2's width plus 5. It also subscribes buttonW
        /// to the listing, so every call adds one more handler, and each added handler rebuilds the
        /// list once per click.
        /// </summary>
        protected internal void Lista486SPprere()
        {//inico principal

            try
            {
                int ersu = encabesamiento();
                button1.Top = ersu;
                //  Boton para setup de la columna
                Tituloreporte = "SERVICIOS PROFECIONALES";
                int tras = 15;


                label2.Visible = true;
                label3.Visible = true;
                dateTimePicker1.Visible = true;
                dateTimePicker2.Visible = true;
                button1.Visible = true;
                this.Text = "480.6SP = COMPAÑIA " + company;
                label7.Top = ersu;
                label7.Left = tras;
                label2.Top = ersu;
                label3.Top = ersu;
                dateTimePicker1.Top = ersu;
                dateTimePicker2.Top = ersu;
                label7.Visible = true;
                tras = label7.Width + 5;
                label2.Left = tras + 5;
                label2.Text = "DE:";
                tras = tras + label2.Width + 5;
                dateTimePicker1.Left = tras;
                tras = tras + dateTimePicker1.Width + 5;
                label3.Left = tras;
                label3.Text = "A:";
                tras = tras + label3.Width + 5;
                dateTimePicker2.Left = tras;
                tras = tras + dateTimePicker2.Width + 5;
                button1.Text = "SETUP";
                // SETUP sits 5 pixels higher than the labels and pickers on the same row.
                button1.Top = ersu - 5;
                button1.Left = tras;

                button2.Left = button1.Left + button1.Width + 10;
                button2.Top = button1.Top;
                button2.Visible = true;
                button2.Width = 80;

                //  Boton cagar en la caja de texto espesial
                buttonW.Left = button2.Left + button2.Width + 10;
                buttonW.Top = button2.Top;
                buttonW.Visible = true;
                buttonW.Left = button2.Left + button2.Width + 5;
                buttonW.Top = button2.Top;
                buttonW.Visible = true;
                buttonW.Click += new System.EventHandler(Lista486SPevento);
                button1.Click += new System.EventHandler(evetolistaterc);
                buttonW.Width = 75;
                int j22 = 25;


                // The list starts 25 pixels below the header row, leaving room for the row of
                // buttons and pickers.
                ersu = ersu + j22;

                listView1.Top = ersu;

            }
            catch (Exception eg)
            {
                // Any layout failure is passed to c.trampa with code 1 instead of reaching the
                // caller, so the form can open partly laid out.
                c.trampa(1, eg.Message + eg.Source);
            }

        }



        protected internal void Lista486SPevento(object sender, System.EventArgs e)
        {

            listacompletaSP();

        }


        /// <summary>
        /// Rebuilds the professional-services listing. It writes title and column-header rows, then
        /// loads the list of provider keys, and for each provider reads its record and its
        /// transaction array. It adds one row per transaction whose date passes fc.Enrangoactivo
        /// against the two pickers, then a SUBTOTAL row per provider and a TOTAL row at the end.
        /// Any exception goes to the outer catch, which stops the listing at that point, so the
        /// TOTAL row is missing.
        /// </summary>
        protected internal void listacompletaSP()
        {//big begin
            try
            {

                listView1.Items.Clear();
                listView1.Columns.Clear();

                // uno drives the alternating White/Silver row colours; it flips after each
                // coloured row, including transaction rows that end up not being added.
                bool uno = true;
                // Column headers stay blank because the header text is written as the first list
                // rows, which keeps the titles in the printed body.
                listView1.Columns.Add("    ", 75, HorizontalAlignment.Center);
                listView1.Columns.Add("    ", 75, HorizontalAlignment.Center);
                listView1.Columns.Add("    ", 75, HorizontalAlignment.Center);
                listView1.Columns.Add("    ", 75, HorizontalAlignment.Center);
                listView1.Columns.Add("    ", 150, HorizontalAlignment.Center);
                listView1.Columns.Add("    ", 100, HorizontalAlignment.Center);
                listView1.Columns.Add("    ", 100, HorizontalAlignment.Center);
                listView1.Columns.Add("    ", 100, HorizontalAlignment.Center);
                listView1.Columns.Add("    ", 100, HorizontalAlignment.Center);
                listView1.Columns.Add("    ", 100, HorizontalAlignment.Center);
                listView1.Columns.Add("    ", 100, HorizontalAlignment.Center);
                listView1.Columns.Add("    ", 100, HorizontalAlignment.Center);
          
                ListViewItem linea;

                linea = new ListViewItem();
                //Usan estas 2 lineas de aqui como espacio de columnas
                linea = new ListViewItem();
                linea.Text = " ";
                linea.SubItems.Add(" ");
                linea.SubItems.Add(" ");
                linea.SubItems.Add(" ");
                linea.SubItems.Add("DETALLE DE PAGOS POR SERVICIOS PROFESIONALES");
                listView1.Items.Add(linea);

                linea = new ListViewItem();
                if (uno == false)
                { linea.BackColor = System.Drawing.Color.Silver; }
                if (uno == true)
                { linea.BackColor = System.Drawing.Color.White; }
 
                linea = new ListViewItem();
                linea.Text = " ";
                linea.SubItems.Add(" ");
                linea.SubItems.Add(" ");
                linea.SubItems.Add(" ");
                linea.SubItems.Add(Companyid);
                listView1.Items.Add(linea);

                linea = new ListViewItem();
                if (uno == false)
                { linea.BackColor = System.Drawing.Color.Silver; }
                if (uno == true)
                { linea.BackColor = System.Drawing.Color.White; }

                linea = new ListViewItem();
                linea.Text = " ";
                linea.SubItems.Add(" ");
                linea.SubItems.Add(" ");
                linea.SubItems.Add(" ");
                linea.SubItems.Add(Ano);
                listView1.Items.Add(linea);

                linea = new ListViewItem();
                if (uno == false)
                { linea.BackColor = System.Drawing.Color.Silver; }
                if (uno == true)
                { linea.BackColor = System.Drawing.Color.White; }

                // The two heading rows split each label over two lines: PAGOS INDI or CORP on top,
                // with the column's meaning below it.
                uno = !uno;
                linea.Text = "    ";
                linea.SubItems.Add("    ");
                linea.SubItems.Add("    ");
                linea.SubItems.Add("    ");
                linea.SubItems.Add("PAGOS INDI");
                linea.SubItems.Add("PAGOS CORP");
                linea.SubItems.Add("PAGOS INDI");
                linea.SubItems.Add("PAGOS INDI");
                linea.SubItems.Add("PAGOS CORP");
                linea.SubItems.Add("PAGOS CORP");
                listView1.Items.Add(linea);


                linea = new ListViewItem();
                if (uno == false)
                { linea.BackColor = System.Drawing.Color.Silver; }
                if (uno == true)
                { linea.BackColor = System.Drawing.Color.White; }

                uno = !uno;
                linea.Text = "NOMBRE";
                linea.SubItems.Add("SS");
                linea.SubItems.Add("FECHA");
                linea.SubItems.Add("TRANSACCION");
                linea.SubItems.Add("NO SUJETOS");
                linea.SubItems.Add("NO SUJETOS");
                linea.SubItems.Add("SUJETOS A RETENCION");
                linea.SubItems.Add("CANTIDAD RETENIDA");
                linea.SubItems.Add("SUJETOS A RETENCION");
                linea.SubItems.Add("CANTIDAD RETENIDA");
                listView1.Items.Add(linea);



                // expuel holds one provider's sums and expuelTotal the running grand total. Both
                // are indexed by the field offset after the marker (3, 5, 20–23), with slot 1 for
                // the transaction total, so 30 slots cover every offset used.
                string[] wcb = new string[15];
                double[] expuel = new double[30];

                double[] expuelTotal = new double[30];
                wcb = cc.Cargalista3ceros(Servidor, Companyid.Replace(" ", "_"));
                if (wcb != null)
                {
                    for (int nn = 0; nn < wcb.Length; nn++)
                    {
                        
                        string[] rex;
                        string asaq = wcb[nn];
                        // Spaces in the key become underscores before the provider record is read,
                        // the same way the company id is passed everywhere in this method.
                        asaq = asaq.Replace(" ", "_");
                        rex = cc.BinRecordLector3ceros(asaq, Servidor, Companyid.Replace(" ", "_"));
                        if (rex != null)
                        {
                            bool antiulterior = true;
                            // Field 5 of the provider record supplies both the SS column and the
                            // suffix of the transaction key.
                            string Tr22 = rex[5];
                            string nombreislaofilednam = rex[17];
                            string numeroislaofiledind = rex[26];
                            string SSislaofilednam = rex[28];
                            string SSislaofilednam2 = rex[5];
                            // The suffix keeps only digits past the fourth after dashes and
                            // slashes are removed. For example, "123-45-6789" becomes "123456789"
                            // and then "56789"; a value of four characters or fewer is used whole.
                            Tr22 = Tr22.Replace("-", "");
                            Tr22 = Tr22.Replace("/", "");
                            if (Tr22.Length > 4)
                            {
                                Tr22 = Tr22.Remove(0, 4);
                            }
                           
                            // The transaction key joins the raw key, which still has its spaces,
                            // the suffix and the fixed tag "4806SPD". TransacionesTerceo is a flat
                            // array in which each payment starts with "separador", followed by the
                            // date at +1 and amounts at +3, +5 and +20 to +23.
                            TransacionesTerceo = cc.BinRecordLectorComprobante(wcb[nn] + Tr22 + "4806SPD", Servidor, Companyid.Replace(" ", "_"));
                            string pp;

                            // With the ignore-inactive box checked, the provider is shown only
                            // when the six in-range amounts add up to more than zero. For example,
                            // 100 + 200 + 300 + 30 + 400 + 40 = 1070 shows it, while all zeros, or
                            // values that cancel out, hide the provider's rows and subtotal.
                            if (cbinactibo.Checked == true)
                            {
                                antiulterior = false;
                                //antiu

                                double sumy486sp = 0;
                                if (TransacionesTerceo != null)
                                {
                                    for (int i = 0; i < TransacionesTerceo.Length; i++)
                                    {
                                        if ("separador" == TransacionesTerceo[i])
                                        {
                                            if (fc.Enrangoactivo(dateTimePicker1.Text, dateTimePicker2.Text, TransacionesTerceo[i + 1]) == true)
                                            {
                                                // A bad number or an offset past the end of the
                                                // array is swallowed here, so that payment simply
                                                // adds nothing to the inactivity sum.
                                                try
                                                {
                                                    sumy486sp = sumy486sp + c.tranformacadeadouble(TransacionesTerceo[i + 3]);
                                                    sumy486sp = sumy486sp + c.tranformacadeadouble(TransacionesTerceo[i + 5]);
                                                    sumy486sp = sumy486sp + c.tranformacadeadouble(TransacionesTerceo[i + 20]);
                                                    sumy486sp = sumy486sp + c.tranformacadeadouble(TransacionesTerceo[i + 21]);
                                                    sumy486sp = sumy486sp + c.tranformacadeadouble(TransacionesTerceo[i + 22]);
                                                    sumy486sp = sumy486sp + c.tranformacadeadouble(TransacionesTerceo[i + 23]);
                                                }
                                                catch { }
                                            }

                                        }

                                    }
                                }
                                if (sumy486sp > 0)
                                {
                                    antiulterior = true;
                                }
                            }//antiu
                            else
                            {
                                antiulterior = true;
                            }
                            //antiu
                            
                            expuel = new double[30];

                            // The sums and rows are rebuilt whether or not the provider is hidden;
                            // antiulterior only decides whether the rows are added to the list.
                            if (TransacionesTerceo != null)
                            {
                                for (int i = 0; i < TransacionesTerceo.Length; i++)
                                {
                                    if ("separador" == TransacionesTerceo[i])
                                    {
                                        if (fc.Enrangoactivo(dateTimePicker1.Text, dateTimePicker2.Text, TransacionesTerceo[i + 1]) == true)
                                        {
                                            linea = new ListViewItem();
                                            linea.Text = nombreislaofilednam;
                                            linea.SubItems.Add(SSislaofilednam2);
                                            linea.SubItems.Add(TransacionesTerceo[i + 1]);

                                            // The TRANSACCION column is the four payment amounts
                                            // (+3, +5, +20, +22) without the withheld amounts
                                            // (+21, +23). With the example above this gives 100 +
                                            // 200 + 300 + 400 = 1000.
                                            double parquetmate = c.tranformacadeadouble(TransacionesTerceo[i + 3]);
                                            parquetmate = parquetmate + c.tranformacadeadouble(TransacionesTerceo[i + 5]);
                                            parquetmate = parquetmate + c.tranformacadeadouble(TransacionesTerceo[i + 20]);
                                            parquetmate = parquetmate + c.tranformacadeadouble(TransacionesTerceo[i + 22]);


                                            // The "###,###,###.##" format, as in SUBTOTAL, shows a
                                            // zero total as an empty cell, while the six amount
                                            // columns show the stored text unchanged.
                                            linea.SubItems.Add(parquetmate.ToString("###,###,###.##"));
                                            linea.SubItems.Add(TransacionesTerceo[i + 3]);
                                            linea.SubItems.Add(TransacionesTerceo[i + 5]);
                                            linea.SubItems.Add(TransacionesTerceo[i + 20]);
                                            linea.SubItems.Add(TransacionesTerceo[i + 21]);
                                            linea.SubItems.Add(TransacionesTerceo[i + 22]);
                                            linea.SubItems.Add(TransacionesTerceo[i + 23]);

                                            //Blanco para ver espacio


                                            linea.SubItems.Add("");
                                            // Each slot collects the same field it displays, so
                                            // each SUBTOTAL cell adds up the column above it.
                                            expuel[1] = expuel[1] + parquetmate;
                                            expuel[3] = expuel[3] + c.tranformacadeadouble(TransacionesTerceo[i + 3]);
                                            expuel[5] = expuel[5] + c.tranformacadeadouble(TransacionesTerceo[i + 5]);
                                            expuel[20] = expuel[20] + c.tranformacadeadouble(TransacionesTerceo[i + 20]);
                                            expuel[21] = expuel[21] + c.tranformacadeadouble(TransacionesTerceo[i + 21]);
                                            expuel[22] = expuel[22] + c.tranformacadeadouble(TransacionesTerceo[i + 22]);
                                            expuel[23] = expuel[23] + c.tranformacadeadouble(TransacionesTerceo[i + 23]);
                                            linea.UseItemStyleForSubItems = true;
                                            if (uno == false)
                                            {
                                                linea.BackColor = System.Drawing.Color.Silver;
                                            }
                                            if (uno == true)
                                            {
                                                linea.BackColor = System.Drawing.Color.White;
                                            }
                                            uno = !uno;
                                            if (antiulterior == true)
                                            {
                                                listView1.Items.Add(linea);
                                            }

                                        }
                                    }

                                }
                                linea = new ListViewItem();
                                linea.Text = "SUBTOTAL:";
                                linea.SubItems.Add("");
                                linea.SubItems.Add("");
                                // With the "###,###,###.##" format a zero sum prints as an empty
                                // cell, not "0".
                                linea.SubItems.Add(expuel[1].ToString("###,###,###.##"));
                                linea.SubItems.Add(expuel[3].ToString("###,###,###.##"));
                                linea.SubItems.Add(expuel[5].ToString("###,###,###.##"));
                                linea.SubItems.Add(expuel[20].ToString("###,###,###.##"));
                                linea.SubItems.Add(expuel[21].ToString("###,###,###.##"));
                                linea.SubItems.Add(expuel[22].ToString("###,###,###.##"));
                                linea.SubItems.Add(expuel[23].ToString("###,###,###.##"));
                                //Blanco para ver espacio



                                linea.SubItems.Add("");
                                linea.SubItems.Add("");
                                linea.SubItems.Add("");
                                linea.SubItems.Add("");
                                linea.SubItems.Add("");
                                linea.SubItems.Add("");
                                if (antiulterior == true)
                                {
                                    listView1.Items.Add(linea);
                                }
                                // Every provider's sums go into the grand total, including
                                // providers hidden by the ignore-inactive box.
                                for (int i = 0; i < expuel.Length; i++)
                                {
                                    expuelTotal[i] = expuelTotal[i] + expuel[i];
                                }
                            }
                            pp = "---------------";
                            linea = new ListViewItem();
                            linea.Text = pp;
                            linea.SubItems.Add(pp);
                            linea.SubItems.Add(pp);
                            linea.SubItems.Add(pp);
                            linea.SubItems.Add(pp);
                            linea.SubItems.Add(pp);
                            linea.SubItems.Add(pp);
                            linea.SubItems.Add(pp);
                            linea.SubItems.Add(pp);
                            linea.SubItems.Add(pp);
                            linea.SubItems.Add(pp);
                            linea.SubItems.Add(pp);
                            linea.SubItems.Add(pp);
                            linea.SubItems.Add(pp);
                            linea.SubItems.Add(pp);
                            linea.SubItems.Add(pp);
                            linea.SubItems.Add(pp);
                            linea.SubItems.Add(pp);
                            linea.SubItems.Add(pp);
                            linea.SubItems.Add(pp);
                            linea.SubItems.Add(pp);
                            if (antiulterior == true)
                            {
                                listView1.Items.Add(linea);
                            }
                        }

                    }
                }
                // The grand total row is always added, even when no provider key list came back,
                // in which case every amount cell is empty.
                linea = new ListViewItem();
                linea.Text = "TOTAL:";
                linea.SubItems.Add("");
                linea.SubItems.Add("");
                linea.SubItems.Add(expuelTotal[1].ToString("###,###,###.##"));
                linea.SubItems.Add(expuelTotal[3].ToString("###,###,###.##"));
                linea.SubItems.Add(expuelTotal[5].ToString("###,###,###.##"));
                linea.SubItems.Add(expuelTotal[20].ToString("###,###,###.##"));
                linea.SubItems.Add(expuelTotal[21].ToString("###,###,###.##"));
                linea.SubItems.Add(expuelTotal[22].ToString("###,###,###.##"));
                linea.SubItems.Add(expuelTotal[23].ToString("###,###,###.##"));
                //Blanco para ver espacio
                linea.SubItems.Add("");

                linea.SubItems.Add("");
                linea.SubItems.Add("");
                linea.SubItems.Add("");
                linea.SubItems.Add("");
                linea.SubItems.Add("");
                listView1.Items.Add(linea);


            }
            catch (Exception eg)
            {
                c.trampa(1, "err" + eg.Message);
            }


            //end principal

        }

        /// <summary>
        /// Sets up the insurance-fund screen by placing SETUP, button2, buttonW, buttonP and
        /// buttonPw left to right with 10-pixel gaps from x 15. It adds the ignore-inactive check
        /// box after buttonPw and puts the list 25 pixels below the header row. It subscribes
        /// buttonW to the listing, so each extra call adds another handler.
        /// </summary>
        protected internal void PReListaCFSE()
        {//inico principal


            try
            {


                int ersu = encabesamiento();
                button1.Top = ersu;
                topepublico = ersu;
                this.Text = "CFSE REPORT / CFSE REPORTE";
                Tituloreporte = this.Text;
                int j22 = 25;
                button1.Left = 15;

                button2.Left = button1.Left + button1.Width + 10;
                button2.Top = button1.Top;
                button2.Visible = true;

                buttonW.Left = button2.Left + button2.Width + 10;
                buttonW.Top = button2.Top;
                buttonW.Visible = true;


                buttonP.Top = buttonW.Top;
                buttonP.Left = buttonW.Left + 10 + buttonW.Width;
                buttonP.Visible = buttonPw.Visible = true;

                buttonPw.Top = buttonP.Top;
                buttonPw.Left = buttonP.Left + 10 + buttonP.Width;


                cbinactibo.AutoSize = true;
                cbinactibo.Enabled = true;
                cbinactibo.Text = "IGNORAR INACTIVOS";
                cbinactibo.Top = buttonP.Top;
                cbinactibo.Left = buttonPw.Left + 2 + buttonPw.Width;
                // The check box is added to the form's controls here, and both listings read its
                // Checked state.
                this.Controls.Add(cbinactibo);         

                ersu = (ersu + j22);
                topepublico = ersu;
                listView1.Top = ersu;


                buttonW.Click += new System.EventHandler(buttonW_CFSEClick);

            }
            catch (Exception eg)
            {
                c.trampa(1, "err" + eg.Message);
            }

            //end principal

        }

        void buttonW_CFSEClick(object sender, System.EventArgs e)
        {
            ListaCFSE();
        }

        //aqui esta extrayendo de la planilla el CFSE
        //extrayendo la info de la planilla

        protected internal void ListaCFSE()
        {//big begin
            try
            {

                string[] xg = new string[15];
                bool kil = false;
                // A PlanillasCFSE is built and calculated only when no MDI child with that name is
                // open. Otherwise xg stays the 15-slot array of nulls, no slot matches the marker,
                // and the list shows only the heading row and zero totals.
                for (int iy = 0; iy < MdiParent.MdiChildren.Length; iy++)
                {
                    if (MdiParent.MdiChildren[iy].Name == "PlanillasCFSE")
                    {
                        kil = true;
                    }
                }

                if (kil == false)
                {
                    PlanillasCFSE cs = new PlanillasCFSE();

                    cs.CompanyData = CompanyData;
                    cs.Servidor = Servidor;
                    cs.Ano = Ano;
                    cs.Companyid = Companyid;
                    // soyreporte is set before Calculoplanilla so the payroll form runs for this
                    // report; its result is then read from PubliData.
                    cs.soyreporte = true;
                    cs.Calculoplanilla("");
                    xg = cs.PubliData;
                }
                label4.Left = 222;




                listView1.Items.Clear();
                bool a55 = true;
                double[] totalcfse = new double[10];
                ListViewItem linea;
                listView1.Columns.Clear();
                listView1.Columns.Add("NOMBRE", 100, HorizontalAlignment.Center);
                listView1.Columns.Add("APELLIDO", 100, HorizontalAlignment.Center);
                listView1.Columns.Add("CATEGORIA", 100, HorizontalAlignment.Center);
                listView1.Columns.Add("TERCER TRIMESTRE", 100, HorizontalAlignment.Center);
                listView1.Columns.Add("CUARTO TRIMESTRE", 100, HorizontalAlignment.Center);
                listView1.Columns.Add("PRIMER TRIMESTRE", 100, HorizontalAlignment.Center);
                listView1.Columns.Add("SEGUNDO TRIMESTRE", 100, HorizontalAlignment.Center);
                listView1.Columns.Add("TOTAL", 75, HorizontalAlignment.Center);


                if (xg != null)
                {//comienzo

                    for (int ii = 0; ii < xg.Length; ii++)
                    {

                        if (xg[ii] == ("xxcxx"))
                        {
                            bool nocolob = true;
                            // With the box checked, an employee is shown only when the five values
                            // at +7 to +11 add up to more than zero. For example, 0, 0, 0, 0, 0
                            // hides the row, while 0, 500, 0, 0, 500 shows it.
                            if (cbinactibo.Checked == true)
                            {
                                nocolob = false;
                                if ((c.tranformacadealong(xg[7 + ii]) + c.tranformacadealong(xg[8 + ii]) + c.tranformacadealong(xg[9 + ii]) + c.tranformacadealong(xg[10 + ii]) + c.tranformacadealong(xg[11 + ii])) > 0) { nocolob = true; }// no contabilizar inactivos. paso 3
                            }
                            else
                            {
                                nocolob = true;
                            }
                               

                            

                            linea = new ListViewItem();
                            linea.Text = xg[1 + ii];
                            linea.SubItems.Add(xg[2 + ii]);
                            linea.SubItems.Add(xg[3 + ii]);
                            // Each amount is shown through c.FormatNumeroComayCent with 5 as its
                            // second argument, and the same call formats the totals below.
                            linea.SubItems.Add(c.FormatNumeroComayCent(xg[7 + ii], 5));
                            // Totals are added before the visibility check at the end of the loop,
                            // so hidden employees still count in the TOTAL rows. The colour toggle
                            // also flips for hidden rows.
                            totalcfse[0] = totalcfse[0] + c.tranformacadeadouble(xg[7 + ii]);
                            linea.SubItems.Add(c.FormatNumeroComayCent(xg[8 + ii], 5));
                            totalcfse[1] = totalcfse[1] + c.tranformacadeadouble(xg[8 + ii]);
                            linea.SubItems.Add(c.FormatNumeroComayCent(xg[9 + ii], 5));
                            totalcfse[2] = totalcfse[2] + c.tranformacadeadouble(xg[9 + ii]);
                            linea.SubItems.Add(c.FormatNumeroComayCent(xg[10 + ii], 5));
                            totalcfse[3] = totalcfse[3] + c.tranformacadeadouble(xg[10 + ii]);
                            linea.SubItems.Add(c.FormatNumeroComayCent(xg[11 + ii], 5));
                            totalcfse[4] = totalcfse[4] + c.tranformacadeadouble(xg[11 + ii]);

                            linea.UseItemStyleForSubItems = true;
                            if (a55 == false)
                            {
                                linea.BackColor = System.Drawing.Color.Silver;
                            }
                            if (a55 == true)
                            {
                                linea.BackColor = System.Drawing.Color.White;
                            }
                            a55 = !a55;

                            if (nocolob == true)
                            {


                                listView1.Items.Add(linea);
                            }
                        }
                    }
                }
                // The totals take two rows: one with captions under the amount columns, and one
                // with the five sums in the same order as the employee columns.
                linea = new ListViewItem();
                linea.Text = "    ";
                linea.SubItems.Add("     ");
                linea.SubItems.Add("    ");
                linea.SubItems.Add("TOTAL TERCER TRIMESTRE");
                linea.SubItems.Add("TOTAL CUARTO TRIMESTRE");
                linea.SubItems.Add("TOTAL PRIMER TRIMESTRE");
                linea.SubItems.Add("TOTAL SEGUNDO TRIMESTRE");
                linea.SubItems.Add("TOTAL");
                listView1.Items.Add(linea);
                linea = new ListViewItem();
                linea.Text = "    ";
                linea.SubItems.Add("   ");
                linea.SubItems.Add("   ");
                linea.SubItems.Add(c.FormatNumeroComayCent(totalcfse[0].ToString(), 5));
                linea.SubItems.Add(c.FormatNumeroComayCent(totalcfse[1].ToString(), 5));
                linea.SubItems.Add(c.FormatNumeroComayCent(totalcfse[2].ToString(), 5));
                linea.SubItems.Add(c.FormatNumeroComayCent(totalcfse[3].ToString(), 5));
                linea.SubItems.Add(c.FormatNumeroComayCent(totalcfse[4].ToString(), 5));

                listView1.Items.Add(linea);



            }
            catch (Exception eg)
            {
                c.trampa(1, "err" + eg.Message);
            }
            //end
        }

        /// <summary>
        /// When the font-size box loses focus, any value that c.tranformacadeainte turns into less
        /// than 1 becomes "4"; the text is then trimmed, and empty text becomes "7".
        /// </summary>
        private void Tbfontsyse_Leave(object sender, System.EventArgs e)
        {

            try
            {
                if (c.tranformacadeainte(Tbfontsyse.Text) < 1)
                {
                    Tbfontsyse.Text = "4";
                }
                Tbfontsyse.Text = Tbfontsyse.Text.Trim();
                if (Tbfontsyse.Text == "")
                {
                    Tbfontsyse.Text = "7";
                }
            }
            catch (Exception eg)
            { c.trampa(1, eg.Message); }

        }

        /// <summary>
        /// Keeps, in gt500[i], the largest width reported so far for column i. A smaller value
        /// leaves the stored one unchanged, so repeated calls end with each column's widest entry.
        /// </summary>
        public void Ancomayorcol(int i, float voloraset)
        {



            if (voloraset > gt500[i])
            {
                gt500[i] = voloraset;
            }
        }
        /// <summary>
        /// Printing restarts the counters and goes straight to llamaimpresion. With more than 10
        /// columns it first warns that only 10 will print, and it prints only if the user answers
        /// Yes; No cancels.
        /// </summary>
        private void buttonP_Click(object sender, System.EventArgs e)
        {
            try
            {


                Numerodepaginas = 0;
                impresosya = 0;
                if (listView1.Columns.Count > 10)
                {
                    string mensa = "EL REPORTE AGUANTA HASTA 10 COLUMNAS.";
                    mensa = mensa + "\n\t REMUEVA COLUMNAS PRESIONANDO EL TITULO DE LA QUE DESEA ELIMINAR.";
                    mensa = mensa + "\n\t OTRA OPCION ir al boton de SETUP para que \nseleccione menos columnas, el reporte solo\n imprimira hasta 10 columnas.";
                    if (MessageBox.Show(this, mensa, "Imprimir.", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        llamaimpresion();
                    }
                }
                else
                {
                    llamaimpresion();
                }
            }
            catch (Exception eg)
            {
                c.trampa(1, eg.Message);
            }
        }


        /// <summary>
        /// Switches the form to the print preview. It hides the list, buttons, labels and date
        /// pickers, and saves the labels' visibility and whether the pickers were showing. It then
        /// points the preview control at printDocument1 with pd_PrintPage as the page handler. A
        /// click on the preview runs the restore handler, which is subscribed again on every
        /// preview.
        /// </summary>
        private void buttonPv_Click(object sender, System.EventArgs e)
        {

            try
            {


                Numerodepaginas = 0;




                listView1.Visible = false;
                buttonW.Visible = false;

                buttonP.Visible = false;
                buttonPw.Visible = false;

                semandcke17 = label7.Visible;
                semandcke12 = label2.Visible;
                semandcke13 = label3.Visible;
                semandcke11 = label1.Visible;

                label7.Visible = false;
                label2.Visible = false;
                label3.Visible = false;
                label1.Visible = false;
                button1.Visible = false;
                button2.Visible = false;


                if (dateTimePicker1.Visible == true)
                {
                    semandaapagar = true;                  
                    dateTimePicker1.Visible = false;
                    dateTimePicker2.Visible = false;
                }

                printPreviewControl1.Visible = true;
                printPreviewControl1.Document = printDocument1;

                // printDocument1_PrintPage is removed before pd_PrintPage is added, so pages are
                // drawn by pd_PrintPage and not by the other handler.
                printDocument1.PrintPage -= new PrintPageEventHandler(printDocument1_PrintPage);
                impresosya = 0;
                printDocument1.PrintPage -= new PrintPageEventHandler(pd_PrintPage);
                printDocument1.PrintPage += new PrintPageEventHandler(pd_PrintPage);
                // Unolanscapedosregu 1 selects landscape and 2 selects portrait; any other value
                // keeps the page orientation already set.
                if (Unolanscapedosregu == 1)
                {
                    printDocument1.DefaultPageSettings.Landscape = true;
                }
                if (Unolanscapedosregu == 2)
                {
                    printDocument1.DefaultPageSettings.Landscape = false;
                }


                printDocument1.PrinterSettings.Collate = true;
                printPreviewControl1.Zoom = 1.15;
                printPreviewControl1.MouseClick += new System.Windows.Forms.MouseEventHandler(printPreviewControl1_MouseClick);
            }

            catch (Exception eg)
            {
                // On failure the list is shown again and the preview hidden, so the form stays
                // usable; the other hidden controls stay hidden.
                listView1.Visible = true;
                printPreviewControl1.Visible = false;
                c.trampa("Error en Priv=" + eg.Message);
            }
        }

        /// <summary>
        /// Undoes the preview. It hides the preview control and shows the list and the first three
        /// buttons again. It sets the four labels back to their saved visibility, and shows the
        /// date pickers only if the preview had hidden them, and the print and preview buttons.
        /// </summary>
        private void printPreviewControl1_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                printPreviewControl1.Visible = false;
                listView1.Visible = true;


                button1.Visible = true;
                button2.Visible = true;
                buttonW.Visible = true;
                buttonP.Visible = buttonPw.Visible = true;

                label7.Visible = semandcke17;

                label2.Visible = semandcke12;

                label3.Visible = semandcke13;

                label1.Visible = semandcke11;

                if (semandaapagar == true)
                {
                    semandaapagar = false;
                    dateTimePicker1.Visible = true;
                    dateTimePicker2.Visible = true;
                }
            }

            catch (Exception eg) { c.trampa(1, eg.Message); }
        }

        /// <summary>
        /// Sends the report straight to the printer in landscape, regardless of Unolanscapedosregu.
        /// It resets the counters and makes pd_PrintPage the page handler the same way the preview
        /// does. An error from printing goes to c.trampa.
        /// </summary>
        void llamaimpresion()
        {
            try
            {


                Numerodepaginas = 0;
                printDocument1.PrintPage -= new PrintPageEventHandler(printDocument1_PrintPage);
                impresosya = 0;
                printDocument1.PrintPage -= new PrintPageEventHandler(pd_PrintPage);
                printDocument1.PrintPage += new PrintPageEventHandler(pd_PrintPage);
                printDocument1.DefaultPageSettings.Landscape = true;
                printDocument1.PrinterSettings.Collate = true;

                printDocument1.Print();
            }
            catch (Exception eg)
            {
                c.trampa(1, eg.Message);
            }
        }


    }//enue

}//end namesp
