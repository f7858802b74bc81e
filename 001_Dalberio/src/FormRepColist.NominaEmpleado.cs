/*
 * Lays out and fills a payroll screen for one employee whose records live in the flat string array
 * TransacionesCliente. Each record starts at a "separador" marker, and its fields sit at fixed
 * offsets after that marker. ListaEmpW2UnoPreReqisito must run first: it positions the controls
 * and wires button1 to the column-choice dialog in ListaEmpW2Uno and buttonW to buttonW_w2Uno,
 * which builds the list through ListaEmpW2. The answer flags set by the dialog decide which
 * optional columns ListaEmpW2 shows and sums, so the dialog has to run before a build for those
 * columns to appear. EmpW2Y2D separately sums a whole calendar year into total1, which is read
 * through EmpW2Y2Ddal, and PrelistaempleadosBONO lays out the bonus report and wires its list
 * button.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Dalberio
{
    public partial class FormRepColist:Form
    {
        //*****************************************EMPEADO***************************************
        #region  EMPLEADOW2 de uno
        //*****************************************EMPEADO***************************************
        protected internal void ListaEmpW2UnoPreReqisito(string company1,
                                                         string nombreempleado1,
                                                         string ss1){
            // The arguments are kept in form fields so other members can use them after this
            // layout call returns; nombreempleado is also shown in label1 below.
            company=company1;
            nombreempleado=nombreempleado1;
            ss=ss1;
            // encabesamiento returns the Y position where this row of controls starts; every Top
            // below is derived from g, so the date row, the button row and the list stack downward
            // from it.
            int g=encabesamiento();
            button1.Top=g;
            // i is a running X position: each control is placed at i, and i is then moved past
            // that control's width plus a small gap, so the row grows left to right in the order
            // set here.
            int i=20;//X
            label2.Top=g;
            button1.Visible=true;
            label2.Visible=true;
            label3.Visible=true;
            dateTimePicker1.Visible=true;
            dateTimePicker2.Visible=true;
            dateTimePicker1.Top=g;
            dateTimePicker2.Top=g;
            label3.Top=g;
            label1.Left=i;
            label1.Visible=true;
            label1.Top=g;
            label1.Text=nombreempleado;
            // This first step adds the starting margin twice: with i at 20 and a label1 width of
            // 100, i becomes 20 + 100 + 20 = 140.
            i+=label1.Width+i;//X-----
            // label2 sits 5 pixels right of i, but i is then advanced by label2.Width + 5 from the
            // old value, so dateTimePicker1 starts right at label2's right edge; with i at 140 and
            // a label2 width of 100, label2 spans 145 to 245 and dateTimePicker1 starts at 245.
            label2.Left=i+5;//X
            label2.Text="Rango a seleccionar";
            i+=label2.Width+5;//X-----
            dateTimePicker1.Left=i;//X
            i+=dateTimePicker1.Width+5;//X-----
            label3.Left=i;//X
            label3.Text="Hasta";
            i+=label3.Width+5;//X-----
            dateTimePicker2.Left=i;//X
            i+=dateTimePicker2.Width+5;//X-----bOTON
            button1.Text="SETUP";
            // This overrides the earlier button1.Top=g, so the button sits 5 pixels higher than
            // the labels and pickers on the same row.
            button1.Top=g-5;
            button1.Left=i;//////////////////////////////botton1
            // button2 and buttonW follow button1 with 10-pixel gaps; button2 is forced to 80
            // pixels wide after its Left is set, and buttonW's position is computed from that 80
            // width.
            button2.Left=button1.Left+button1.Width+10;
            button2.Top=button1.Top;
            button2.Visible=true;
            button2.Width=80;
            buttonW.Left=button2.Left+button2.Width+10;
            buttonW.Top=button2.Top;
            buttonW.Visible=true;
            // h is the row height: buttonP and buttonPw go one row below the date row, and
            // listView1 goes one more row down, 50 pixels under it.
            int h=25;
            g+=h;//Y-------LISVIEW1TOP
            buttonP.Top=g;
            buttonP.Left=listView1.Left;
            buttonPw.Top=buttonP.Top;
            buttonPw.Left=buttonP.Left+5+buttonP.Width;
            //listView1
            g+=h;//Y
            listView1.Top=g;
            // Both handlers are added with +=, so each call of this method adds another
            // subscription; a second call on the same form would run ListaEmpW2Uno and
            // buttonW_w2Uno twice per click.
            button1.Click+=new EventHandler(ListaEmpW2Uno);
            buttonW.Click+=new EventHandler(buttonW_w2Uno);
        }
        /// <summary>
        /// Runs when button1 (SETUP) is clicked. It asks the user which optional pay columns to
        /// include and stores the choices in answer, which ListaEmpW2 reads the next time it builds
        /// the list.
        /// </summary>
        protected internal void ListaEmpW2Uno(object sender,EventArgs e){
            try{
                Opciones x=new Opciones();
                // Labels 2 to 11 line up with answer[2] to answer[11]. In ListaEmpW2 the same
                // index picks a column header, a record offset and a total slot, so all of these
                // must be changed together.
                x.Opcion[2]="VACATIONS";
                x.Opcion[3]="WAGES SICK PAY";
                x.Opcion[4]="OTROS 1";
                x.Opcion[5]="OTROS 2";
                x.Opcion[6]="OTROS 3";
                x.Opcion[7]="TRIB. 1";
                x.Opcion[8]="TRIB. 2";
                x.Opcion[9]="TRIB. 3";
                x.Opcion[10]="COSTO PENSION";
                x.Opcion[11]="DISAB. / INCAP";
                // ShowDialog blocks until the dialog closes, so the reads below see the user's
                // final choices; no result is checked, so the flags are copied however the dialog
                // was closed.
                x.ShowDialog(this);
                answer[2]=x.OpciononOF[2];
                answer[3]=x.OpciononOF[3];
                answer[4]=x.OpciononOF[4];
                answer[5]=x.OpciononOF[5];
                answer[6]=x.OpciononOF[6];
                answer[7]=x.OpciononOF[7];
                answer[8]=x.OpciononOF[8];
                answer[9]=x.OpciononOF[9];
                answer[10]=x.OpciononOF[10];
                answer[11]=x.OpciononOF[11];
                // Two layout flags are also taken from the dialog and kept in form fields.
                Unolanscapedosregu=x.Unolanscapedosregu;
                UnoTitulodosnot=x.UnoTitulodosnot;                
                x.Dispose();
            }catch(Exception err){c.trampa(1,"err"+err.Message);}
        }
        /// <summary>
        /// Shows a wait notice, builds the list on the UI thread with ListaEmpW2, and then calls
        /// parar on the notice.
        /// </summary>
        void buttonW_w2Uno(object sender,EventArgs e){
            aFormFavorEsperer FFE=new aFormFavorEsperer();
            FFE.label1.Left=20;
            FFE.label1.Text="FAVOR ESPERAR ";
            // Setting MdiParent to this form's own MdiParent opens the notice as a sibling window
            // inside the same MDI container.
            FFE.MdiParent=this.MdiParent;
            FFE.Show();
            // DoEvents lets the notice paint before ListaEmpW2 runs; the build blocks the message
            // loop, so without this the notice could stay blank until the list is done.
            Application.DoEvents();
            ListaEmpW2();
            FFE.parar();
        }
        /// <summary>
        /// Rebuilds listView1 from scratch. It adds one row per record in range, then a "Totales"
        /// row of column sums, then a "Total " row with the net figure; the columns are recreated
        /// on every call from the current answer flags.
        /// </summary>
        protected internal void ListaEmpW2(){
            try{
                // Slots 2 to 12 hold the fixed column sums and slots 13 to 22 the optional ones.
                // Slots of unchecked columns stay 0, so the net total can add all of them without
                // checking answer again.
                double[] totalxdepartamento=new double[40];
                listView1.Items.Clear();
                // v drives the row shading: the first row added is white, and later rows alternate
                // silver and white, counting rows from both filter branches.
                bool v=true;
                ListViewItem item=new ListViewItem();
                // Columns are cleared as well as items, because the set of optional columns may
                // differ from the previous build.
                listView1.Columns.Clear();				
                listView1.Columns.Add("FECHA",75 , HorizontalAlignment.Center);
                listView1.Columns.Add("SUELDOS",75 , HorizontalAlignment.Center);
                listView1.Columns.Add("COMISION",75 , HorizontalAlignment.Center);
                listView1.Columns.Add("CONCESION",75 , HorizontalAlignment.Center);
                listView1.Columns.Add("PROPINAS",75 , HorizontalAlignment.Center);
                listView1.Columns.Add("REEMBOL",75 , HorizontalAlignment.Center);
                listView1.Columns.Add("CONT. RET.",75 , HorizontalAlignment.Center);
                listView1.Columns.Add("FONDO RET.",75 , HorizontalAlignment.Center);
                listView1.Columns.Add("PLAN CUAL",75 , HorizontalAlignment.Center);
                listView1.Columns.Add("LEY # 324",75 , HorizontalAlignment.Center);
                listView1.Columns.Add("SEG. SOC.",75 , HorizontalAlignment.Center);
                listView1.Columns.Add("MEDICARE",75 , HorizontalAlignment.Center);
                // Optional headers are added in a fixed order, 2 through 11. Each row's subitems
                // and the totals row add their values in the same order, so a column's values only
                // land under its header while the three sequences match.
                if(answer[2])
                listView1.Columns.Add("VACATIONS",75 , HorizontalAlignment.Center);
                if(answer[3])
                listView1.Columns.Add("SICK PAY",75 , HorizontalAlignment.Center);
                if(answer[4])
                listView1.Columns.Add("OTROS 1",75 , HorizontalAlignment.Center);
                if(answer[5])
                listView1.Columns.Add("OTROS 2",75 , HorizontalAlignment.Center);
                if(answer[6])
                listView1.Columns.Add("OTROS 3",75 , HorizontalAlignment.Center);
                if(answer[7])
                listView1.Columns.Add("TRIB. 1",75 , HorizontalAlignment.Center);
                if(answer[8])
                listView1.Columns.Add("TRIB. 2",75 , HorizontalAlignment.Center);
                if(answer[9])
                listView1.Columns.Add("TRIB. 3",75 , HorizontalAlignment.Center);
                if(answer[10])
                listView1.Columns.Add("COSTO PENSION",75 , HorizontalAlignment.Center);
                if(answer[11])
                listView1.Columns.Add("DISAB. / INCAP.",80 , HorizontalAlignment.Center);
                // When TransacionesCliente is null the whole block is skipped, and only the column
                // headers appear, with no data rows and no totals rows.
                if(TransacionesCliente!=null){
                    // A marker at index i means i+1 holds the record's date and the next entries
                    // hold its fields, up to i+48 here. If fewer entries follow a marker, the
                    // access throws, the catch below reports it, and the totals rows are not
                    // added.
                    for(int i=0;i<TransacionesCliente.Length;i++){
                        // The marker is compared as text, so any entry equal to "separador" is
                        // taken as the start of a record.
                        if("separador"==TransacionesCliente[i]){
                            // Because of the ternary, only one filter can apply. Without
                            // controlremoto, the record's date is tested against the text of the
                            // two pickers; with controlremoto, only the branch further down can
                            // add the record.
                            if(!controlremoto?fc.Enrangoactivo(dateTimePicker1.Text,dateTimePicker2.Text,TransacionesCliente[i+1]):false){
                                // Cells show the record's strings as stored; only the sums are
                                // converted to numbers.
                                item=new ListViewItem();
                                item.Text=TransacionesCliente[i+1];
                                item.SubItems.Add(TransacionesCliente[i+2]);
                                item.SubItems.Add(TransacionesCliente[i+3]);
                                item.SubItems.Add(TransacionesCliente[i+4]);
                                item.SubItems.Add(TransacionesCliente[i+5]);
                                item.SubItems.Add(TransacionesCliente[i+6]);
                                item.SubItems.Add(TransacionesCliente[i+7]);
                                item.SubItems.Add(TransacionesCliente[i+8]);
                                item.SubItems.Add(TransacionesCliente[i+9]);
                                item.SubItems.Add(TransacionesCliente[i+10]);
                                item.SubItems.Add(TransacionesCliente[i+11]);
                                item.SubItems.Add(TransacionesCliente[i+12]);
                                // Optional field offsets do not follow header order: VACATIONS
                                // comes from i+33, SICK PAY from i+47, OTROS 1 to 3 from i+39,
                                // i+48 and i+41, TRIB. 1 to 3 from i+24 to i+26, COSTO PENSION
                                // from i+20, and DISAB. / INCAP. from i+19.
                                if(answer[2])
                                    item.SubItems.Add(TransacionesCliente[i+33]);
                                if(answer[3])
                                    item.SubItems.Add(TransacionesCliente[i+47]);
                                if(answer[4])
                                    item.SubItems.Add(TransacionesCliente[i+39]);
                                if(answer[5])
                                    item.SubItems.Add(TransacionesCliente[i+48]);
                                if(answer[6])
                                    item.SubItems.Add(TransacionesCliente[i+41]);
                                if(answer[7])
                                    item.SubItems.Add(TransacionesCliente[i+24]);
                                if(answer[8])
                                    item.SubItems.Add(TransacionesCliente[i+25]);
                                if(answer[9])
                                    item.SubItems.Add(TransacionesCliente[i+26]);
                                if(answer[10])
                                    item.SubItems.Add(TransacionesCliente[i+20]);
                                if(answer[11])
                                    item.SubItems.Add(TransacionesCliente[i+19]);
                                //sumatoria
                                totalxdepartamento[2]+=c.tranformacadeadouble(TransacionesCliente[i+2]);
                                // Fixed fields i+2 to i+12 are converted with
                                // c.tranformacadeadouble and summed into the slot with the same
                                // number, for every row that passes the filter.
                                totalxdepartamento[3]+=c.tranformacadeadouble(TransacionesCliente[i+3]);
                                totalxdepartamento[4]+=c.tranformacadeadouble(TransacionesCliente[i+4]);
                                totalxdepartamento[5]+=c.tranformacadeadouble(TransacionesCliente[i+5]);
                                totalxdepartamento[6]+=c.tranformacadeadouble(TransacionesCliente[i+6]);
                                totalxdepartamento[7]+=c.tranformacadeadouble(TransacionesCliente[i+7]);
                                totalxdepartamento[8]+=c.tranformacadeadouble(TransacionesCliente[i+8]);
                                totalxdepartamento[9]+=c.tranformacadeadouble(TransacionesCliente[i+9]);
                                totalxdepartamento[10]+=c.tranformacadeadouble(TransacionesCliente[i+10]);
                                totalxdepartamento[11]+=c.tranformacadeadouble(TransacionesCliente[i+11]);
                                totalxdepartamento[12]+=c.tranformacadeadouble(TransacionesCliente[i+12]);
                                // Optional sums use the same flags as the subitems, so the slot of
                                // an unchecked column stays 0.
                                if(answer[2])
                                    totalxdepartamento[13]+=c.tranformacadeadouble(TransacionesCliente[i+33]);
                                if(answer[3])
                                    totalxdepartamento[14]+=c.tranformacadeadouble(TransacionesCliente[i+47]);
                                if(answer[4])
                                    totalxdepartamento[15]+=c.tranformacadeadouble(TransacionesCliente[i+39]);
                                if(answer[5])
                                    totalxdepartamento[16]+=c.tranformacadeadouble(TransacionesCliente[i+48]);
                                if(answer[6])
                                    totalxdepartamento[17]+=c.tranformacadeadouble(TransacionesCliente[i+41]);
                                if(answer[7])
                                    totalxdepartamento[18]+=c.tranformacadeadouble(TransacionesCliente[i+24]);
                                if(answer[8])
                                    totalxdepartamento[19]+=c.tranformacadeadouble(TransacionesCliente[i+25]);
                                if(answer[9])
                                    totalxdepartamento[20]+=c.tranformacadeadouble(TransacionesCliente[i+26]);
                                if(answer[10])
                                    totalxdepartamento[21]+=c.tranformacadeadouble(TransacionesCliente[i+20]);
                                if(answer[11])
                                    totalxdepartamento[22]+=c.tranformacadeadouble(TransacionesCliente[i+19]);
                                // With UseItemStyleForSubItems set, the row's BackColor covers all
                                // of its cells.
                                item.UseItemStyleForSubItems=true;
                                if(v==false){
                                    item.BackColor=Color.Silver;
                                }
                                if(v){
                                    item.BackColor=Color.White;
                                }
                                v=!v;
                                listView1.Items.Add(item);
                            }
                            // With controlremoto set, the date range runs from January 1 of Ano to
                            // fechahoy instead of using the pickers. The row built here is the
                            // same as in the branch above, so a change to one branch has to be
                            // copied to the other.
                            if(controlremoto?fc.Enrangoactivo("1/1/"+Ano,fechahoy,TransacionesCliente[i+1]):false){
                                        item=new ListViewItem();
                                        item.Text=TransacionesCliente[i+1];
                                        item.SubItems.Add(TransacionesCliente[i+2]);
                                        item.SubItems.Add(TransacionesCliente[i+3]);
                                        item.SubItems.Add(TransacionesCliente[i+4]);
                                        item.SubItems.Add(TransacionesCliente[i+5]);
                                        item.SubItems.Add(TransacionesCliente[i+6]);
                                        item.SubItems.Add(TransacionesCliente[i+7]);
                                        item.SubItems.Add(TransacionesCliente[i+8]);
                                        item.SubItems.Add(TransacionesCliente[i+9]);
                                        item.SubItems.Add(TransacionesCliente[i+10]);
                                        item.SubItems.Add(TransacionesCliente[i+11]);
                                        item.SubItems.Add(TransacionesCliente[i+12]);
                                        if(answer[2])
                                            item.SubItems.Add(TransacionesCliente[i+33]);
                                        if(answer[3])
                                            item.SubItems.Add(TransacionesCliente[i+47]);
                                        if(answer[4])
                                            item.SubItems.Add(TransacionesCliente[i+39]);
                                        if(answer[5])
                                            item.SubItems.Add(TransacionesCliente[i+48]);
                                        if(answer[6])
                                            item.SubItems.Add(TransacionesCliente[i+41]);
                                        if(answer[7])
                                            item.SubItems.Add(TransacionesCliente[i+24]);
                                        if(answer[8])
                                            item.SubItems.Add(TransacionesCliente[i+25]);
                                        if(answer[9])
                                            item.SubItems.Add(TransacionesCliente[i+26]);
                                        if(answer[10])
                                            item.SubItems.Add(TransacionesCliente[i+20]);
                                        if(answer[11])
                                            item.SubItems.Add(TransacionesCliente[i+19]);
                                        //sumatoria
                                        totalxdepartamento[2]+=c.tranformacadeadouble(TransacionesCliente[i+2]);
                                        totalxdepartamento[3]+=c.tranformacadeadouble(TransacionesCliente[i+3]);
                                        totalxdepartamento[4]+=c.tranformacadeadouble(TransacionesCliente[i+4]);
                                        totalxdepartamento[5]+=c.tranformacadeadouble(TransacionesCliente[i+5]);
                                        totalxdepartamento[6]+=c.tranformacadeadouble(TransacionesCliente[i+6]);
                                        totalxdepartamento[7]+=c.tranformacadeadouble(TransacionesCliente[i+7]);
                                        totalxdepartamento[8]+=c.tranformacadeadouble(TransacionesCliente[i+8]);
                                        totalxdepartamento[9]+=c.tranformacadeadouble(TransacionesCliente[i+9]);
                                        totalxdepartamento[10]+=c.tranformacadeadouble(TransacionesCliente[i+10]);
                                        totalxdepartamento[11]+=c.tranformacadeadouble(TransacionesCliente[i+11]);
                                        totalxdepartamento[12]+=c.tranformacadeadouble(TransacionesCliente[i+12]);
                                        if(answer[2])
                                            totalxdepartamento[13]+=c.tranformacadeadouble(TransacionesCliente[i+33]);
                                        if(answer[3])
                                            totalxdepartamento[14]+=c.tranformacadeadouble(TransacionesCliente[i+47]);
                                        if(answer[4])
                                            totalxdepartamento[15]+=c.tranformacadeadouble(TransacionesCliente[i+39]);
                                        if(answer[5])
                                            totalxdepartamento[16]+=c.tranformacadeadouble(TransacionesCliente[i+48]);
                                        if(answer[6])
                                            totalxdepartamento[17]+=c.tranformacadeadouble(TransacionesCliente[i+41]);
                                        if(answer[7])
                                            totalxdepartamento[18]+=c.tranformacadeadouble(TransacionesCliente[i+24]);
                                        if(answer[8])
                                            totalxdepartamento[19]+=c.tranformacadeadouble(TransacionesCliente[i+25]);
                                        if(answer[9])
                                            totalxdepartamento[20]+=c.tranformacadeadouble(TransacionesCliente[i+26]);
                                        if(answer[10])
                                            totalxdepartamento[21]+=c.tranformacadeadouble(TransacionesCliente[i+20]);
                                        if(answer[11])
                                            totalxdepartamento[22]+=c.tranformacadeadouble(TransacionesCliente[i+19]);
                                        item.UseItemStyleForSubItems=true;
                                        if(v==false){
                                            item.BackColor=Color.Silver;
                                        }
                                        if(v){

                                            item.BackColor=Color.White;
                                        }
                                        v=!v;
                                        listView1.Items.Add(item);
                            }
                        }   
                    }
                    // The totals row follows the same column order; each sum is passed through
                    // c.FormatNumeroComayCent with the argument 5 before it is shown.
                    item=new ListViewItem();
                    item.Text="Totales";
                    item.SubItems.Add(c.FormatNumeroComayCent(totalxdepartamento[2].ToString(),5));
                    item.SubItems.Add(c.FormatNumeroComayCent(totalxdepartamento[3].ToString(),5));
                    item.SubItems.Add(c.FormatNumeroComayCent(totalxdepartamento[4].ToString(),5));
                    item.SubItems.Add(c.FormatNumeroComayCent(totalxdepartamento[5].ToString(),5));
                    item.SubItems.Add(c.FormatNumeroComayCent(totalxdepartamento[6].ToString(),5));
                    item.SubItems.Add(c.FormatNumeroComayCent(totalxdepartamento[7].ToString(),5));
                    item.SubItems.Add(c.FormatNumeroComayCent(totalxdepartamento[8].ToString(),5));
                    item.SubItems.Add(c.FormatNumeroComayCent(totalxdepartamento[9].ToString(),5));
                    item.SubItems.Add(c.FormatNumeroComayCent(totalxdepartamento[10].ToString(),5));
                    item.SubItems.Add(c.FormatNumeroComayCent(totalxdepartamento[11].ToString(),5));
                    item.SubItems.Add(c.FormatNumeroComayCent(totalxdepartamento[12].ToString(),5));
                    // Each optional total is added under the same flag as its column, which keeps
                    // the totals row aligned with the headers.
                    if(answer[2])
                        item.SubItems.Add(c.FormatNumeroComayCent(totalxdepartamento[13].ToString(),5));
                    if(answer[3])
                        item.SubItems.Add(c.FormatNumeroComayCent(totalxdepartamento[14].ToString(),5));
                    if(answer[4])
                        item.SubItems.Add(c.FormatNumeroComayCent(totalxdepartamento[15].ToString(),5));
                    if(answer[5])
                        item.SubItems.Add(c.FormatNumeroComayCent(totalxdepartamento[16].ToString(),5));
                    if(answer[6])
                        item.SubItems.Add(c.FormatNumeroComayCent(totalxdepartamento[17].ToString(),5));
                    if(answer[7])
                        item.SubItems.Add(c.FormatNumeroComayCent(totalxdepartamento[18].ToString(),5));
                    if(answer[8])
                        item.SubItems.Add(c.FormatNumeroComayCent(totalxdepartamento[19].ToString(),5));
                    if(answer[9])
                        item.SubItems.Add(c.FormatNumeroComayCent(totalxdepartamento[20].ToString(),5));
                    if(answer[10])
                        item.SubItems.Add(c.FormatNumeroComayCent(totalxdepartamento[21].ToString(),5));
                    if(answer[11])
                        item.SubItems.Add(c.FormatNumeroComayCent(totalxdepartamento[22].ToString(),5));
                    listView1.Items.Add(item);
                    // Net total: slots 2 to 10 are added, SEG. SOC. (slot 11) and MEDICARE (slot
                    // 12) are subtracted, optional slots 13 to 21 are added and DISAB. / INCAP.
                    // (slot 22) is subtracted, as in EmpW2Y2D. With SUELDOS at
                    // 1000, SEG. SOC. at 62, MEDICARE at 14.50 and everything else at 0, the
                    // result is 1000 - 62 - 14.50 = 923.50.
                    double totales2=0;
                    totales2=totalxdepartamento[2];
                    totales2+=totalxdepartamento[3];
                    totales2+=totalxdepartamento[4];
                    totales2+=totalxdepartamento[5];
                    totales2+=totalxdepartamento[6];
                    totales2+=totalxdepartamento[7];
                    totales2+=totalxdepartamento[8];
                    totales2+=totalxdepartamento[9];
                    totales2+=totalxdepartamento[10];
                    totales2-=totalxdepartamento[11];
                    totales2-=totalxdepartamento[12];
                    totales2+=totalxdepartamento[13];
                    totales2+=totalxdepartamento[14];
                    totales2+=totalxdepartamento[15];
                    totales2+=totalxdepartamento[16];
                    totales2+=totalxdepartamento[17];
                    totales2+=totalxdepartamento[18];
                    totales2+=totalxdepartamento[19];
                    totales2+=totalxdepartamento[20];
                    totales2+=totalxdepartamento[21];
                    totales2-=totalxdepartamento[22];
                    // The blank first subitem shifts the net value one column right, so it appears
                    // under COMISION rather than SUELDOS.
                    item=new ListViewItem();
                    item.Text="Total ";
                    item.SubItems.Add("   ");
                    item.SubItems.Add(c.FormatNumeroComayCent(totales2.ToString(),5));
                    listView1.Items.Add(item);
                }
            }catch(Exception err){c.trampa(1,"err"+err.Message);}
        }
        /// <summary>
        /// Exposes the array filled by EmpW2Y2D, and the setter replaces the field outright.
        /// Because EmpW2Y2D assigns a new array on every call, a reference read before a call keeps
        /// the old sums.
        /// </summary>
        public double[] EmpW2Y2Ddal{
            set{total1=value;}get{return total1;}
        }
        /// <summary>
        /// Sums one calendar year of the employee's records, with the year given by anotrasa, into
        /// total1, and stores the formatted net figure in totalempleadoporrango. Unlike ListaEmpW2,
        /// it ignores the answer flags and sums every field it reads.
        /// </summary>
        protected internal void EmpW2Y2D(string anotrasa){
            try
            {
                // A fresh array of zeros on each call, so sums never carry over between calls;
                // slot 99 is the highest index used.
                total1=new double[100]; 
                if (TransacionesCliente != null)
                {
                    // This is the same marker scan as ListaEmpW2, but without a controlremoto
                    // branch: every call filters on the full year.
                    for (int i = 0; i < TransacionesCliente.Length; i++)
                    {
                        if ("separador" == TransacionesCliente[i])
                        {
                            // passonetrue is set to false before every range test; this code never
                            // sets it to true or reads it back.
                            fc.passonetrue=false;//fase realizar pruebas
                            // EnrangoactivoInclu receives the first and last day of the year as
                            // month/day/year strings built from anotrasa, plus the record's date
                            // at i+1.
                            if(fc.EnrangoactivoInclu("1/1/"+anotrasa, "12/31/"+anotrasa,TransacionesCliente[i+1]))
                            {
                              // Slots 2 to 12 take the fields at the same offsets as the list's
                              // fixed columns, and slots 13 to 22 read the same offsets as the
                              // list's optional columns.
                              total1[2]+=c.tranformacadeadouble(TransacionesCliente[i+2]);
                              total1[3]+=c.tranformacadeadouble(TransacionesCliente[i+3]);
                              total1[4]+=c.tranformacadeadouble(TransacionesCliente[i+4]);
                              total1[5]+=c.tranformacadeadouble(TransacionesCliente[i+5]);
                              total1[6]+=c.tranformacadeadouble(TransacionesCliente[i+6]);
                              total1[7]+=c.tranformacadeadouble(TransacionesCliente[i+7]);
                              total1[8]+=c.tranformacadeadouble(TransacionesCliente[i+8]);
                              total1[9]+=c.tranformacadeadouble(TransacionesCliente[i+9]);
                              total1[10]+=c.tranformacadeadouble(TransacionesCliente[i+10]);
                              total1[11]+=c.tranformacadeadouble(TransacionesCliente[i+11]);
                              total1[12]+=c.tranformacadeadouble(TransacionesCliente[i+12]);
                              total1[13]+=c.tranformacadeadouble(TransacionesCliente[i+33]);
                              total1[14]+=c.tranformacadeadouble(TransacionesCliente[i+47]);
                              total1[15]+=c.tranformacadeadouble(TransacionesCliente[i+39]);
                              total1[16]+=c.tranformacadeadouble(TransacionesCliente[i+48]);
                              total1[17]+=c.tranformacadeadouble(TransacionesCliente[i+41]);
                              total1[18]+=c.tranformacadeadouble(TransacionesCliente[i+24]);
                              total1[19]+=c.tranformacadeadouble(TransacionesCliente[i+25]);
                              total1[20]+=c.tranformacadeadouble(TransacionesCliente[i+26]);
                              total1[21]+=c.tranformacadeadouble(TransacionesCliente[i+20]);
                              total1[22]+=c.tranformacadeadouble(TransacionesCliente[i+19]);
                              // From here the slot and the offset differ in places: slot 23 reads
                              // i+17, slot 29 reads i+13, slots 33 to 35 read i+21 to i+23, and
                              // slot 99 reads i+53. A record followed by fewer than 53 entries
                              // makes the access throw, and totalempleadoporrango then keeps its
                              // earlier value.
                              total1[23]+=c.tranformacadeadouble(TransacionesCliente[i+17]);
                              total1[27]+=c.tranformacadeadouble(TransacionesCliente[i+27]);
                              total1[28]+=c.tranformacadeadouble(TransacionesCliente[i+28]);
                              total1[29]+=c.tranformacadeadouble(TransacionesCliente[i+13]);
                              total1[30]+=c.tranformacadeadouble(TransacionesCliente[i+30]);
                              total1[31]+=c.tranformacadeadouble(TransacionesCliente[i+31]);
                              total1[32]+=c.tranformacadeadouble(TransacionesCliente[i+32]);
                              total1[33]+=c.tranformacadeadouble(TransacionesCliente[i+21]);
                              total1[34]+=c.tranformacadeadouble(TransacionesCliente[i+22]);
                              total1[35]+=c.tranformacadeadouble(TransacionesCliente[i+23]);
                              total1[42]+=c.tranformacadeadouble(TransacionesCliente[i+42]);
                              total1[43]+=c.tranformacadeadouble(TransacionesCliente[i+43]);
                              total1[44]+=c.tranformacadeadouble(TransacionesCliente[i+44]);
                              total1[51]+=c.tranformacadeadouble(TransacionesCliente[i+51]);
                              total1[99]+=c.tranformacadeadouble(TransacionesCliente[i+53]);
							  total1[52]+=c.tranformacadeadouble(TransacionesCliente[i+52]);
                            }
                        }/*fin del if de comparacion en el array*/
                    }/*fin de ciclo que busca dentro del array*/                
               }//*fin del if que verifica si el array esta vacio o no*/
                // The whole part of total1[99] divided by 60 is added to total1[51], but only when
                // the quotient exceeds 1: 150 gives 2.5 and adds 2, and 90 gives 1.5 and adds 1,
                // while 60 gives exactly 1 and adds nothing. Slot 99 itself is left unchanged.
                double ads=total1[99]/60;
                if(ads>1){
                    int ad=(int) ads;
                    total1[51]+=ad;
                }
                // Net total for the year: slots 2 to 10 are added, 11 and 12 subtracted, and 13 to
                // 21 added. Slots 23 and above, including the adjusted slot 51, are not part of
                // it.
                double totales2=0;
                totales2=total1[2];
                totales2+=total1[3];
                totales2+=total1[4];
                totales2+=total1[5];
                totales2+=total1[6];
                totales2+=total1[7];
                totales2+=total1[8];
                totales2+=total1[9];
                totales2+=total1[10];
                totales2-=total1[11];
                totales2-=total1[12];
                totales2+=total1[13];
                totales2+=total1[14];
                totales2+=total1[15];
                totales2+=total1[16];
                totales2+=total1[17];
                totales2+=total1[18];
                totales2+=total1[19];
                totales2+=total1[20];
                totales2+=total1[21];
                totales2-=total1[22];
                // Only the formatted text is kept; when TransacionesCliente is null the loop is
                // skipped and this is the formatted value of 0.
                totalempleadoporrango=c.FormatNumeroComayCent(totales2.ToString(),5);
            }catch(Exception err){c.trampa(1,"err"+err.Message);}
        }/*FIN DE EMP W2 Y 2D*/
        #endregion
        //******************************************
        //*********************************EMPLEADO-BONO
        //******************************************
        protected internal void PrelistaempleadosBONO(){
            // Lays out the bonus report: a title, a row of button2, buttonW, buttonP and buttonPw,
            // the cbinactibo check box after them, and listView1 one row down.
            int g=encabesamiento();
            this.Text=" BONUS REPORT / REPORTE DEL BONO";
            int q=20;//X
            int w=25;//Y
            // Each button's Left is computed from the previous button's Left and Width after that
            // width is set to 75, so the buttons start at 20, 100, 180 and 260, and changing a
            // width shifts every control to its right.
            button2.Left=q;
            button2.Top=g;
            button2.Visible=true;
            button2.Width=75;
            buttonW.Left=button2.Left+button2.Width+5;
            buttonW.Top=button2.Top;
            buttonW.Visible=true;
            // This is added with += as well, so each call of this method adds another handler, and
            // one click would then run the bonus listing once per call.
            buttonW.Click+=new EventHandler(buttonW_empleaddetalleBono);
            buttonW.Width=75;
            buttonP.Top=buttonW.Top;
            buttonP.Left=buttonW.Left+5+buttonW.Width;
            buttonP.Visible=buttonPw.Visible=true;
            buttonP.Width=75;
            buttonPw.Top=buttonP.Top;
            buttonPw.Left=buttonP.Left+5+buttonP.Width;
            buttonPw.Width=75;
            // g moves down one row height plus 2 pixels, 27 in all, for listView1; the check box
            // stays on the button row.
            g=g+w+2;//Y
            cbinactibo.AutoSize=true;
            cbinactibo.Enabled=true;
            cbinactibo.Text="IGNORAR INACTIVOS";
            cbinactibo.Top=buttonP.Top;
            cbinactibo.Left=buttonPw.Left+2+buttonPw.Width;
            // The check box sits 2 pixels right of buttonPw, at x 337 with the widths above, and
            // is added to the form's controls only here.
            Controls.Add(cbinactibo);
            //listView1
            listView1.Top=g;
        }/*fin del prelista de empleado del bono*/
        /// <summary>
        /// Runs ListaEmpleadosRbono when buttonW is clicked on the bonus layout; unlike
        /// buttonW_w2Uno, it shows no wait notice.
        /// </summary>
        void buttonW_empleaddetalleBono(object sender,EventArgs e){
            ListaEmpleadosRbono();
        }/*fin  void buttonW_empleaddetalleBono(object sender,EventArgs e)*/
    }/*fin class */
}/*fin del namespace*/
