/*
 * Walks every party identifier returned for the current company, fetches that party's stored
 * record list, and appends rows to listView1: an optional heading block, a paid row and a retained
 * row for each record that passes the date-picker check, the party's paid and retained totals, and
 * then a dashed row and a blank row. Records in the list start at a "separador" entry, and each
 * field is read at a fixed offset from that entry. While it builds rows, two arrays local to the
 * method keep monthly sums for the year Ano across all parties and publish them as text in Mes and
 * Mes2. The form state it reads (Servidor, Companyid, the two date pickers, cbinactibo,
 * UnoTitulodosnot, Traertodalaventa and Ano) must be set before the call. listView1 is only
 * appended to here and is never cleared.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Dalberio
{
    public partial class FormRepColist : System.Windows.Forms.Form
    {
        /// <summary>
        /// Appends to listView1 without clearing it, so a second call adds every party again below
        /// the first run. It also appends to ResumenTodastransaciones when Traertodalaventa is set,
        /// and it overwrites the entries of Mes and Mes2 for every month that has a matching
        /// record. After the call these fields reflect this run plus whatever they held before.
        /// </summary>
        protected internal void list486C_completa()
        {
            // One try block covers the whole party loop, so there is no recovery per party. The
            // first exception, for example an index past the end of one party's record list, ends
            // the loop for every later party, and rows already added stay in listView1.
            try
            {

                // Monthly paid sums for the year Ano, indexed 1 to 12 by month; slot 0 and slots
                // above 12 are never written. The array is declared outside the party loop, so
                // each month slot collects the records of every party, not just one.
                double[] acumMes = new double[25];
                // Monthly retained sums, indexed 1 to 12 like acumMes and shared across all
                // parties in the same way.
                double[] acumMes2 = new double[20];

                // Each entry of ca is treated as one party identifier. The company id is passed
                // with spaces turned into underscores, so "North Shop" becomes "North_Shop". The
                // same conversion is repeated at every lookup below, so all the calls see the same
                // company key.
                string[] ca = cc.Cargalista3ceros(Servidor, Companyid.Replace(" ", "_"));

                // When ca is null, the whole report is skipped without a message: no rows are
                // added, and Mes and Mes2 keep their earlier contents.
                if (ca != null)
                {

                    // One pass per party. Every row for a party is built inside this loop, so the
                    // order of ca sets the order of the party blocks in listView1.
                    for (int i = 0; i < ca.Length; i++)
                    {

                        // sub receives the party's header fields; only sub[5] is read from it.
                        string[] sub;
                        // ca[i] keeps the raw identifier; cedula is a working copy that is changed
                        // only for the header lookup.
                        string cedula = ca[i];//identificacion

                        // Spaces become underscores only for the BinRecordLector3ceros call. The
                        // transaction key built further down uses the unchanged ca[i].
                        cedula = cedula.Replace(" ", "_");

                        // When sub is not null it must hold at least six entries, because sub[5]
                        // is read next. A shorter array throws, and the catch then ends the
                        // report.
                        sub = cc.BinRecordLector3ceros(cedula, Servidor, Companyid.Replace(" ", "_"));

                        // A party whose header lookup returns null gets no rows at all, not even
                        // the spacer rows. It also adds nothing to the monthly sums or to
                        // ResumenTodastransaciones.
                        if (sub != null)
                        {

                            #region extegrar los 480

                            // Decides whether this party's rows reach listView1. It gates only the
                            // Items.Add calls: the per-party sac totals, the monthly sums and
                            // ResumenTodastransaciones are still filled for a party that stays
                            // hidden.
                            bool MostrarenReporte = true;

                            // The text in sub[5] is reshaped below into the middle segment of the
                            // key that fetches this party's transactions.
                            string tiempodeinicio = sub[5];



                            // Dashes and slashes are both stripped, so "12-34/56" and "12/34-56"
                            // give the same segment "123456".
                            tiempodeinicio = tiempodeinicio.Replace("-", "");
                            tiempodeinicio = tiempodeinicio.Replace("/", "");

                            // A value longer than eight characters after stripping loses its first
                            // four characters, and only one cut is made: "123456789012" (12
                            // characters) becomes "56789012", while a 14-character value ends up
                            // with 10. Values of eight characters or fewer pass through unchanged.
                            if (tiempodeinicio.Length > 8)
                            {

                                // Remove(0, 4) drops the leading four characters and keeps the
                                // rest in order.
                                tiempodeinicio = tiempodeinicio.Remove(0, 4);

                            }

                            // The key is the identifier, then the segment, then the fixed suffix
                            // "4806C". With ca[i] = "A1" and segment "56789012" the key is
                            // "A1567890124806C". The result goes into the form field
                            // TransacionesTerceo, which the rest of this iteration reads and which
                            // still holds the last party's records after the method returns. Null
                            // means the party has no records.
                            TransacionesTerceo = (cc.BinRecordLectorComprobante(ca[i] + tiempodeinicio + "4806C", Servidor, Companyid.Replace(" ", "_")));

                            // With cbinactibo checked, a party is shown only when its in-range
                            // records add up to more than zero. With it unchecked, every party
                            // that has a header is shown.
                            if (cbinactibo.Checked)
                            {
                                // The party starts hidden and is switched on only by the total
                                // check below, so a party with no records stays hidden while the
                                // box is checked.
                                MostrarenReporte = false;
                                // Sum of the paid fields at offsets 2 to 11 and the retained
                                // fields at offsets 15 to 23, taken from every record that passes
                                // the picker check. Offsets 12 to 14 and 24 upward are not part of
                                // this test. Example: two records whose fields add to 100 and -100
                                // give 0, and the party stays hidden; a single field of 0.01 is
                                // enough to show it.
                                double sumarduranteelperiocoelegido = 0;
                                // With no records this loop is skipped and the sum stays 0, which
                                // keeps the party hidden.
                                if (TransacionesTerceo != null)
                                {
                                    // The loop visits every index rather than jumping from record
                                    // to record. Any entry equal to "separador" starts a record
                                    // whose fields are read relative to that index.
                                    for (int j = 0; j < TransacionesTerceo.Length; j++)
                                    {

                                        // The comparison is exact string equality and is
                                        // case-sensitive, so "Separador" would not start a record.
                                        if ("separador" == TransacionesTerceo[j])
                                        {


                                            // The two picker texts are passed as they appear on
                                            // screen, together with the field right after the
                                            // marker. Only records for which fc.Enrangoactivo
                                            // returns true add to the test sum, and each such
                                            // record needs at least 23 entries after its marker.
                                            if (fc.Enrangoactivo(dateTimePicker1.Text, dateTimePicker2.Text, TransacionesTerceo[j + 1]))
                                            {
                                                // The paid fields at offsets 2 to 11 are added one
                                                // at a time. Each value goes through
                                                // c.tranformacadeadouble, and the double it returns
                                                // is added.
                                                sumarduranteelperiocoelegido += c.tranformacadeadouble(TransacionesTerceo[j + 2]);

                                                sumarduranteelperiocoelegido += c.tranformacadeadouble(TransacionesTerceo[j + 3]);

                                                sumarduranteelperiocoelegido += c.tranformacadeadouble(TransacionesTerceo[j + 4]);

                                                sumarduranteelperiocoelegido += c.tranformacadeadouble(TransacionesTerceo[j + 5]);

                                                //agregar campo sueldo no constitutivo de servicio JUDCIALES


                                                sumarduranteelperiocoelegido += c.tranformacadeadouble(TransacionesTerceo[j + 6]);

                                                // Offsets 7 through 11 continue the same paid block.
                                                // If one were dropped, a party whose only activity
                                                // sits in that field would be hidden.
                                                sumarduranteelperiocoelegido += c.tranformacadeadouble(TransacionesTerceo[j + 7]);

                                                sumarduranteelperiocoelegido += c.tranformacadeadouble(TransacionesTerceo[j + 8]);

                                                sumarduranteelperiocoelegido += c.tranformacadeadouble(TransacionesTerceo[j + 9]);

                                                sumarduranteelperiocoelegido += c.tranformacadeadouble(TransacionesTerceo[j + 10]);

                                                // Offset 11 is the last paid field counted in this
                                                // test, although the paid row shown for each record
                                                // stops at offset 10.
                                                sumarduranteelperiocoelegido += c.tranformacadeadouble(TransacionesTerceo[j + 11]);

                                                //-parte retenido--------------------------------


                                                //+15
                                                sumarduranteelperiocoelegido += c.tranformacadeadouble(TransacionesTerceo[j + 15]);

                                                //+16
                                                //Personales de 12% //decimo cuauto antiguo
                                                sumarduranteelperiocoelegido += c.tranformacadeadouble(TransacionesTerceo[j + 16]);

                                                //Personales de 15% //decimo cuauto nuevo
                                                sumarduranteelperiocoelegido += c.tranformacadeadouble(TransacionesTerceo[j + 17]);


                                                //+18
                                                sumarduranteelperiocoelegido += c.tranformacadeadouble(TransacionesTerceo[j + 18]);

                                                //+19
                                                sumarduranteelperiocoelegido += c.tranformacadeadouble(TransacionesTerceo[j + 19]);

                                                //+20
                                                sumarduranteelperiocoelegido += c.tranformacadeadouble(TransacionesTerceo[j + 20]);

                                                //+21
                                                //Interes Vivienda (06)
                                                sumarduranteelperiocoelegido += c.tranformacadeadouble(TransacionesTerceo[j + 21]);

                                                //+22
                                                sumarduranteelperiocoelegido += c.tranformacadeadouble(TransacionesTerceo[j + 22]);

                                                //+23
                                                sumarduranteelperiocoelegido += c.tranformacadeadouble(TransacionesTerceo[j + 23]);



                                            }

                                        }

                                    }
                                }

                                // The test is strictly greater than zero, so a total of exactly
                                // zero or a negative total leaves the party hidden.
                                if (sumarduranteelperiocoelegido > 0)
                                {
                                    // Any positive total switches the flag on; there is no minimum
                                    // amount.
                                    MostrarenReporte = true;
                                }
                            }
                            else
                            {
                                // With the filter off, the party is shown even when it has no
                                // records. It then gets its heading rows (if enabled) and the
                                // spacer rows, and no totals rows, because those are built only
                                // when records exist.
                                MostrarenReporte = true;
                            }


                            #endregion


                            #region sumar

                            // identificacion is the unaltered ca[i], spaces included, and it is
                            // the label shown in the title row.
                            string identificacion = ca[i];
                            // Per-party totals, created fresh for each party. Paid amounts go into
                            // slots 1 to 11 and retained amounts into slots 15 to 23. Slot 4
                            // collects three fields, at offsets 5, 29 and 25.
                            double[] sac = new double[40];

                            // Row shading flag: true paints the row White and false paints it
                            // Silver. It flips after the column-heading row and after each
                            // record's pair of rows, so both rows of one record share a colour.
                            bool dos = true;

                            // item always points at the row currently being built; each new row
                            // replaces it.
                            ListViewItem item = new ListViewItem();


                            // The heading rows are written only when UnoTitulodosnot equals 1.
                            // With any other value the block goes straight to the record rows, and
                            // dos is still true, so the first record pair is White.
                            if (UnoTitulodosnot == 1)//titulo solo
                            {

                                #region titulo

                                // Title row: the fixed code "480.6C", the party identifier and an
                                // empty third cell. No BackColor is set on it, so it keeps the
                                // list's default.
                                item = new ListViewItem();
                                item.Text = "480.6C";
                                item.SubItems.Add(identificacion);
                                item.SubItems.Add("");
                                if (MostrarenReporte) { this.listView1.Items.Add(item); }

                                // The column-heading row takes the first shade. dos is true at
                                // this point, so the row is White and dos becomes false, which
                                // makes the first record pair Silver.
                                item = new ListViewItem();
                                if (dos == false) { item.BackColor = Color.Silver; }
                                if (dos == true) { item.BackColor = Color.White; }
                                dos = !(dos);

                                // Labels for the first ten columns. The paid row below fills the
                                // same ten cells in this order (the date text, then offsets 2 to
                                // 10), so changing a label means making the matching change there
                                // and in the paid totals row.
                                item.Text = "FECHA";
                                item.SubItems.Add("PAGOS.SERVICIOS INDI ");
                                item.SubItems.Add("PAGOS.SERVI.CORP. Y SOC");
                                item.SubItems.Add("PA.INDEMNI.JUDI.EXTRAJU");
                                item.SubItems.Add("DIVIDENDOS");
                                item.SubItems.Add("DISTRIB.SOCIEDADES");
                                item.SubItems.Add("INTER.(EX.IRA,APORT. EDUC)");
                                item.SubItems.Add("DIV. FOMENTO LEY 26");
                                item.SubItems.Add("DIV. FOMENTO LEY 8");

                                item.SubItems.Add("OTROS PAGOS");

                                // Both heading rows obey MostrarenReporte, so a hidden party
                                // leaves no heading behind.
                                if (MostrarenReporte) { this.listView1.Items.Add(item); }
                                #endregion
                            }

                            #region para tirar las transacciones de venta


                            //buscar transacciones

                            if (TransacionesTerceo != null)
                            {

                                // When Traertodalaventa is set, this party's whole field list,
                                // markers included, is appended in order to
                                // ResumenTodastransaciones. This runs before any date check and
                                // regardless of MostrarenReporte, so hidden parties and
                                // out-of-range records are included.
                                if (Traertodalaventa)
                                {
                                    for (int j = 0; j < TransacionesTerceo.Length; j++)
                                    {

                                        // Entries are copied one at a time as stored; nothing is
                                        // filtered or converted.
                                        ResumenTodastransaciones.Add(TransacionesTerceo[j]);

                                    }
                                }
                                // Main pass over the records. For each marker it may add a paid
                                // row and a retained row and update the per-party totals. Then,
                                // independently of the picker check, it adds the record to the
                                // month sums for the year Ano.
                                for (int j = 0; j < TransacionesTerceo.Length; j++)
                                {

                                    // Each marker begins one record. The offsets read below run
                                    // from 1 to 36 past the marker.
                                    if ("separador" == TransacionesTerceo[j])
                                    {
                                        //TRANSACCIONES



                                        bool ocupadoreporte = fc.Enrangoactivo(dateTimePicker1.Text, dateTimePicker2.Text, TransacionesTerceo[j + 1]);//fecha de pago


                                        // Only records that pass the picker check produce rows and
                                        // per-party totals. The month grouping after this block
                                        // runs for every record, whatever the picker range.
                                        if (ocupadoreporte)
                                        {
                                            // The flag is set on the row built previously, just
                                            // before item is replaced. ListViewItem already
                                            // defaults it to true, so the new rows also paint all
                                            // their cells with the row's BackColor.
                                            item.UseItemStyleForSubItems = true;

                                            // Paid row: its text is the field after the marker
                                            // followed by " Pagada ", and its cells are the stored
                                            // texts at offsets 2 to 10, shown without conversion.
                                            item = new ListViewItem();
                                            if (dos == false) { item.BackColor = Color.Silver; }
                                            if (dos == true) { item.BackColor = Color.White; }

                                            item.Text = TransacionesTerceo[j + 1] + " Pagada ";
                                            item.SubItems.Add(TransacionesTerceo[j + 2]);
                                            //-1
                                            item.SubItems.Add(TransacionesTerceo[j + 3]);
                                            //-2
                                            item.SubItems.Add(TransacionesTerceo[j + 4]);
                                            //-3
                                            item.SubItems.Add(TransacionesTerceo[j + 5]);
                                            //-4
                                            item.SubItems.Add(TransacionesTerceo[j + 6]); //+3 //-5  SUELDO NO CONSTITUTIVO DE SERVICIO PARTE DE JUDICIALES
                                            // Offsets 2 through 10 fill nine cells, matching the
                                            // nine amount labels in the column-heading row.
                                            item.SubItems.Add(TransacionesTerceo[j + 7]);
                                            //-6
                                            item.SubItems.Add(TransacionesTerceo[j + 8]);
                                            //-7
                                            item.SubItems.Add(TransacionesTerceo[j + 9]);
                                            //-8
                                            item.SubItems.Add(TransacionesTerceo[j + 10]);
                                            //-9

                                            if (MostrarenReporte) { this.listView1.Items.Add(item); }

                                            // Retained row. It has the same shade as the paid row
                                            // above, because dos flips only after both rows are
                                            // added.
                                            item = new ListViewItem();
                                            if (dos == false) { item.BackColor = Color.Silver; }
                                            if (dos == true) { item.BackColor = Color.White; }


                                            // Its cells are the stored texts at offsets 15 to 23,
                                            // placed under the same nine columns as the paid
                                            // amounts.
                                            item.Text = TransacionesTerceo[j + 1] + " Retenida";                                    
                                            //par atirar el subitem de retenido

                                            //+15
                                            //VALOR RETENIDO PERSONAL 
                                            item.SubItems.Add(TransacionesTerceo[j + 15]);

                                            //+16
                                            //Valor Retenido Honorarios 
                                            item.SubItems.Add(TransacionesTerceo[j + 16]);

                                            //Total clase de interes diferente a la de vivienda
                                            item.SubItems.Add(TransacionesTerceo[j + 17]);

                                            



                                            //+18
                                            item.SubItems.Add(TransacionesTerceo[j + 18]);


                                            //+19
                                            //Intereses(*-En el Acumulado destinado a  los rubros 36, 43, 65)
                                            item.SubItems.Add(TransacionesTerceo[j + 19]);

                                            //+20
                                            //Valor otros pagos donaciones
                                            item.SubItems.Add(TransacionesTerceo[j + 20]);

                                            //+21
                                            item.SubItems.Add(TransacionesTerceo[j + 21]);

                                            //+22
                                            //Valor Retenido Dividendos 
                                            item.SubItems.Add(TransacionesTerceo[j + 22]);

                                            //+23
                                            //Valor retenido de Distribución Sociedades 
                                            item.SubItems.Add(TransacionesTerceo[j + 23]);





                                            // Per-party paid totals. Each field goes through
                                            // c.tranformacadeadouble, and the double it returns is
                                            // added. These totals cover only the records that
                                            // passed the picker check.
                                            sac[1] += c.tranformacadeadouble(TransacionesTerceo[j + 2]);
                                            sac[2] += c.tranformacadeadouble(TransacionesTerceo[j + 3]);
                                            sac[3] += c.tranformacadeadouble(TransacionesTerceo[j + 4]);
                                            sac[4] += c.tranformacadeadouble(TransacionesTerceo[j + 5]);
                                            // Slot 4 also takes offset 29 here and offset 25 a few
                                            // lines below, so the fourth paid total can differ
                                            // from the sum of the fourth column in the paid rows.
                                            // Example: a record holding 10, 2 and 3 at offsets 5,
                                            // 29 and 25 adds 15 to the total while its paid row
                                            // shows 10.
                                            sac[4] += c.tranformacadeadouble(TransacionesTerceo[j + 29]);
                                            sac[5] += c.tranformacadeadouble(TransacionesTerceo[j + 6]);
                                            sac[6] += c.tranformacadeadouble(TransacionesTerceo[j + 7]);
                                            sac[4] += c.tranformacadeadouble(TransacionesTerceo[j + 25]);


                                            // Slots 7 to 9 take offsets 8 to 10, the last three
                                            // paid cells of the row.
                                            sac[7] += c.tranformacadeadouble(TransacionesTerceo[j + 8]);
                                            sac[8] += c.tranformacadeadouble(TransacionesTerceo[j + 9]);

                                            sac[9] += c.tranformacadeadouble(TransacionesTerceo[j + 10]);

                                            sac[10] += c.tranformacadeadouble(TransacionesTerceo[j + 14]);
                                            sac[11] += c.tranformacadeadouble(TransacionesTerceo[j + 28]);


                                            //retenido
                                            sac[15] += c.tranformacadeadouble(TransacionesTerceo[j + 15]);
                                            // Together with the line above, slots 15 to 23 take
                                            // offsets 15 to 23 one to one, in the same order as
                                            // the cells of the retained row.
                                            sac[16] += c.tranformacadeadouble(TransacionesTerceo[j + 16]);
                                            sac[17] += c.tranformacadeadouble(TransacionesTerceo[j + 17]);
                                            sac[18] += c.tranformacadeadouble(TransacionesTerceo[j + 18]);

                                            sac[19] += c.tranformacadeadouble(TransacionesTerceo[j + 19]);
                                            sac[20] += c.tranformacadeadouble(TransacionesTerceo[j + 20]);
                                            sac[21] += c.tranformacadeadouble(TransacionesTerceo[j + 21]);

                                            sac[22] += c.tranformacadeadouble(TransacionesTerceo[j + 22]);//retenido// RETENIDO DIVIDENDOS
                                            sac[23] += c.tranformacadeadouble(TransacionesTerceo[j + 23]);//retenido//RETENIDO DISTRUBU SOCIEDADES




                                            // The retained row is added after the sums. If
                                            // converting a retained field throws, the paid row
                                            // stays visible without its retained row.
                                            if (MostrarenReporte) { this.listView1.Items.Add(item); }
                                            // The flag flips once per record, after both of its
                                            // rows, so consecutive records alternate between
                                            // Silver and White.
                                            dos = !(dos);

                                        }
                                        //MENSUAL-----------

                                        #region agrupar las transaccion total mensual

                                        //mes 1
                                        if (fc.Enrangoactivo("1-1-" + Ano, "1-31-" + Ano, TransacionesTerceo[j + 1]))
                                        {


                                            // Month 1 of Ano. The bounds are the texts "1-1-" and
                                            // "1-31-" followed by Ano, checked against the field
                                            // after the marker. This block runs for every record,
                                            // whatever the picker range, and adds into acumMes[1],
                                            // which spans all parties. Paid offsets counted here
                                            // are 2 to 10, 14, 25, 28 and 29.
                                            acumMes[1] += c.tranformacadeadouble(TransacionesTerceo[j + 2]);
                                            acumMes[1] += c.tranformacadeadouble(TransacionesTerceo[j + 3]);
                                            acumMes[1] += c.tranformacadeadouble(TransacionesTerceo[j + 4]);
                                            acumMes[1] += c.tranformacadeadouble(TransacionesTerceo[j + 5]);
                                            acumMes[1] += c.tranformacadeadouble(TransacionesTerceo[j + 29]);
                                            acumMes[1] += c.tranformacadeadouble(TransacionesTerceo[j + 6]);
                                            acumMes[1] += c.tranformacadeadouble(TransacionesTerceo[j + 7]);

                                            // Offset 25 is counted in every month's paid sum, just
                                            // as it is added to the fourth per-party total.
                                            acumMes[1] += c.tranformacadeadouble(TransacionesTerceo[j + 25]);//lfb
                                            acumMes[1] += c.tranformacadeadouble(TransacionesTerceo[j + 8]);
                                            acumMes[1] += c.tranformacadeadouble(TransacionesTerceo[j + 9]);
                                            acumMes[1] += c.tranformacadeadouble(TransacionesTerceo[j + 10]);

                                            acumMes[1] += c.tranformacadeadouble(TransacionesTerceo[j + 14]);
                                            acumMes[1] += c.tranformacadeadouble(TransacionesTerceo[j + 28]);
                                            // Mes[1] is rewritten after every matching record with
                                            // the running total, passed as text through
                                            // c.FormatNumeroComayCent with 5, so after the loop it
                                            // holds the total for all parties. A month with no
                                            // matching record leaves its Mes slot as it was before
                                            // the call.
                                            Mes[1] = c.FormatNumeroComayCent(acumMes[1].ToString(), 5);



                                            //parte retenido

                                            acumMes2[1] += c.tranformacadeadouble(TransacionesTerceo[j + 15]);
                                            // Retained part for month 1: offsets 15 to 23, plus
                                            // 26, 27, 35 and 36. A record that falls in this month
                                            // must therefore have at least 36 entries after its
                                            // marker, or the read throws and the catch ends the
                                            // report.
                                            acumMes2[1] += c.tranformacadeadouble(TransacionesTerceo[j + 16]);
                                            acumMes2[1] += c.tranformacadeadouble(TransacionesTerceo[j + 17]);

                                            acumMes2[1] += c.tranformacadeadouble(TransacionesTerceo[j + 18]);
                                            // Offsets 35 and 36 are read only in the month sums,
                                            // never in the rows or the per-party totals.
                                            acumMes2[1] += c.tranformacadeadouble(TransacionesTerceo[j + 35]);
                                            acumMes2[1] += c.tranformacadeadouble(TransacionesTerceo[j + 19]);
                                            acumMes2[1] += c.tranformacadeadouble(TransacionesTerceo[j + 20]);

                                            acumMes2[1] += c.tranformacadeadouble(TransacionesTerceo[j + 26]);
                                            acumMes2[1] += c.tranformacadeadouble(TransacionesTerceo[j + 21]);
                                            acumMes2[1] += c.tranformacadeadouble(TransacionesTerceo[j + 22]);
                                            acumMes2[1] += c.tranformacadeadouble(TransacionesTerceo[j + 23]);

                                            acumMes2[1] += c.tranformacadeadouble(TransacionesTerceo[j + 27]);
                                            acumMes2[1] += c.tranformacadeadouble(TransacionesTerceo[j + 36]);

                                            // Mes2[1] receives the retained running total in the
                                            // same way Mes[1] receives the paid one.
                                            Mes2[1] = c.FormatNumeroComayCent(acumMes2[1].ToString(), 5);



                                        }

                                        // Month 2 repeats the month-1 field set with index 2,
                                        // using the bounds "2-1-" and "2-31-" followed by Ano.
                                        // Every month block has to list the same offsets so that
                                        // the monthly figures are summed on the same basis.
                                        if (fc.Enrangoactivo("2-1-" + Ano, "2-31-" + Ano, TransacionesTerceo[j + 1]))
                                        {
                                            acumMes[2] += c.tranformacadeadouble(TransacionesTerceo[j + 2]);
                                            acumMes[2] += c.tranformacadeadouble(TransacionesTerceo[j + 3]);
                                            acumMes[2] += c.tranformacadeadouble(TransacionesTerceo[j + 4]);
                                            acumMes[2] += c.tranformacadeadouble(TransacionesTerceo[j + 5]);
                                            acumMes[2] += c.tranformacadeadouble(TransacionesTerceo[j + 29]);
                                            acumMes[2] += c.tranformacadeadouble(TransacionesTerceo[j + 6]);
                                            acumMes[2] += c.tranformacadeadouble(TransacionesTerceo[j + 7]);

                                            acumMes[2] += c.tranformacadeadouble(TransacionesTerceo[j + 25]);//lfb
                                            acumMes[2] += c.tranformacadeadouble(TransacionesTerceo[j + 8]);
                                            acumMes[2] += c.tranformacadeadouble(TransacionesTerceo[j + 9]);
                                            acumMes[2] += c.tranformacadeadouble(TransacionesTerceo[j + 10]);

                                            acumMes[2] += c.tranformacadeadouble(TransacionesTerceo[j + 14]);
                                            acumMes[2] += c.tranformacadeadouble(TransacionesTerceo[j + 28]);
                                            // Same running-total rule as month 1: Mes[2] is
                                            // overwritten after each matching record.
                                            Mes[2] = c.FormatNumeroComayCent(acumMes[2].ToString(), 5);

                                            //parte retenido
                                            acumMes2[2] += c.tranformacadeadouble(TransacionesTerceo[j + 15]);
                                            acumMes2[2] += c.tranformacadeadouble(TransacionesTerceo[j + 16]);
                                            acumMes2[2] += c.tranformacadeadouble(TransacionesTerceo[j + 17]);
                                            acumMes2[2] += c.tranformacadeadouble(TransacionesTerceo[j + 18]);
                                            acumMes2[2] += c.tranformacadeadouble(TransacionesTerceo[j + 35]);
                                            acumMes2[2] += c.tranformacadeadouble(TransacionesTerceo[j + 19]);
                                            acumMes2[2] += c.tranformacadeadouble(TransacionesTerceo[j + 20]);

                                            acumMes2[2] += c.tranformacadeadouble(TransacionesTerceo[j + 26]);
                                            acumMes2[2] += c.tranformacadeadouble(TransacionesTerceo[j + 21]);
                                            acumMes2[2] += c.tranformacadeadouble(TransacionesTerceo[j + 22]);
                                            acumMes2[2] += c.tranformacadeadouble(TransacionesTerceo[j + 23]);
                                            acumMes2[2] += c.tranformacadeadouble(TransacionesTerceo[j + 27]);
                                            acumMes2[2] += c.tranformacadeadouble(TransacionesTerceo[j + 36]);

                                            // Mes2[2] is overwritten after each matching record
                                            // with the retained running total for month 2.
                                            Mes2[2] = c.FormatNumeroComayCent(acumMes2[2].ToString(), 5);
                                        }

                                        // Month 3, bounds "3-1-" and "3-31-" followed by Ano,
                                        // summing into slot 3. The twelve month checks are
                                        // separate ifs rather than else-if, so fc.Enrangoactivo
                                        // runs twelve times for every record.
                                        if (fc.Enrangoactivo("3-1-" + Ano, "3-31-" + Ano, TransacionesTerceo[j + 1]))
                                        {
                                            acumMes[3] += c.tranformacadeadouble(TransacionesTerceo[j + 2]);
                                            acumMes[3] += c.tranformacadeadouble(TransacionesTerceo[j + 3]);
                                            acumMes[3] += c.tranformacadeadouble(TransacionesTerceo[j + 4]);
                                            acumMes[3] += c.tranformacadeadouble(TransacionesTerceo[j + 5]);
                                            acumMes[3] += c.tranformacadeadouble(TransacionesTerceo[j + 29]);
                                            acumMes[3] += c.tranformacadeadouble(TransacionesTerceo[j + 6]);
                                            acumMes[3] += c.tranformacadeadouble(TransacionesTerceo[j + 7]);

                                            acumMes[3] += c.tranformacadeadouble(TransacionesTerceo[j + 25]);//lfb
                                            acumMes[3] += c.tranformacadeadouble(TransacionesTerceo[j + 8]);
                                            acumMes[3] += c.tranformacadeadouble(TransacionesTerceo[j + 9]);
                                            acumMes[3] += c.tranformacadeadouble(TransacionesTerceo[j + 10]);

                                            acumMes[3] += c.tranformacadeadouble(TransacionesTerceo[j + 14]);
                                            acumMes[3] += c.tranformacadeadouble(TransacionesTerceo[j + 28]);
                                            // Mes[3] holds the running paid total for month 3
                                            // across all parties seen so far.
                                            Mes[3] = c.FormatNumeroComayCent(acumMes[3].ToString(), 5);

                                            //parte retenido
                                            acumMes2[3] += c.tranformacadeadouble(TransacionesTerceo[j + 15]);
                                            acumMes2[3] += c.tranformacadeadouble(TransacionesTerceo[j + 16]);
                                            acumMes2[3] += c.tranformacadeadouble(TransacionesTerceo[j + 17]);
                                            acumMes2[3] += c.tranformacadeadouble(TransacionesTerceo[j + 18]);
                                            acumMes2[3] += c.tranformacadeadouble(TransacionesTerceo[j + 35]);
                                            acumMes2[3] += c.tranformacadeadouble(TransacionesTerceo[j + 19]);
                                            acumMes2[3] += c.tranformacadeadouble(TransacionesTerceo[j + 20]);

                                            acumMes2[3] += c.tranformacadeadouble(TransacionesTerceo[j + 26]);
                                            acumMes2[3] += c.tranformacadeadouble(TransacionesTerceo[j + 21]);
                                            acumMes2[3] += c.tranformacadeadouble(TransacionesTerceo[j + 22]);
                                            acumMes2[3] += c.tranformacadeadouble(TransacionesTerceo[j + 23]);
                                            acumMes2[3] += c.tranformacadeadouble(TransacionesTerceo[j + 27]);
                                            acumMes2[3] += c.tranformacadeadouble(TransacionesTerceo[j + 36]);

                                            Mes2[3] = c.FormatNumeroComayCent(acumMes2[3].ToString(), 5);

                                        }

                                        // Month 4, bounds "4-1-" and "4-31-" followed by Ano. It
                                        // uses the same paid and retained offsets as the other
                                        // months and writes into slot 4 of both accumulators.
                                        if (fc.Enrangoactivo("4-1-" + Ano, "4-31-" + Ano, TransacionesTerceo[j + 1]))
                                        {
                                            acumMes[4] += c.tranformacadeadouble(TransacionesTerceo[j + 2]);
                                            acumMes[4] += c.tranformacadeadouble(TransacionesTerceo[j + 3]);
                                            acumMes[4] += c.tranformacadeadouble(TransacionesTerceo[j + 4]);
                                            acumMes[4] += c.tranformacadeadouble(TransacionesTerceo[j + 5]);
                                            acumMes[4] += c.tranformacadeadouble(TransacionesTerceo[j + 29]);
                                            acumMes[4] += c.tranformacadeadouble(TransacionesTerceo[j + 6]);
                                            acumMes[4] += c.tranformacadeadouble(TransacionesTerceo[j + 7]);

                                            acumMes[4] += c.tranformacadeadouble(TransacionesTerceo[j + 25]);//lfb
                                            acumMes[4] += c.tranformacadeadouble(TransacionesTerceo[j + 8]);
                                            acumMes[4] += c.tranformacadeadouble(TransacionesTerceo[j + 9]);
                                            acumMes[4] += c.tranformacadeadouble(TransacionesTerceo[j + 10]);

                                            acumMes[4] += c.tranformacadeadouble(TransacionesTerceo[j + 14]);
                                            acumMes[4] += c.tranformacadeadouble(TransacionesTerceo[j + 28]);
                                            // Mes[4] is refreshed from acumMes[4] after each
                                            // matching record.
                                            Mes[4] = c.FormatNumeroComayCent(acumMes[4].ToString(), 5);

                                            //parte retenido
                                            acumMes2[4] += c.tranformacadeadouble(TransacionesTerceo[j + 15]);
                                            acumMes2[4] += c.tranformacadeadouble(TransacionesTerceo[j + 16]);
                                            acumMes2[4] += c.tranformacadeadouble(TransacionesTerceo[j + 17]);
                                            acumMes2[4] += c.tranformacadeadouble(TransacionesTerceo[j + 18]);
                                            acumMes2[4] += c.tranformacadeadouble(TransacionesTerceo[j + 35]);
                                            acumMes2[4] += c.tranformacadeadouble(TransacionesTerceo[j + 19]);
                                            acumMes2[4] += c.tranformacadeadouble(TransacionesTerceo[j + 20]);

                                            acumMes2[4] += c.tranformacadeadouble(TransacionesTerceo[j + 26]);
                                            acumMes2[4] += c.tranformacadeadouble(TransacionesTerceo[j + 21]);
                                            acumMes2[4] += c.tranformacadeadouble(TransacionesTerceo[j + 22]);
                                            acumMes2[4] += c.tranformacadeadouble(TransacionesTerceo[j + 23]);
                                            acumMes2[4] += c.tranformacadeadouble(TransacionesTerceo[j + 27]);
                                            acumMes2[4] += c.tranformacadeadouble(TransacionesTerceo[j + 36]);

                                            Mes2[4] = c.FormatNumeroComayCent(acumMes2[4].ToString(), 5);

                                        }

                                        // Month 5, bounds "5-1-" and "5-31-" followed by Ano,
                                        // summing into slot 5 of acumMes and acumMes2.
                                        if (fc.Enrangoactivo("5-1-" + Ano, "5-31-" + Ano, TransacionesTerceo[j + 1]))
                                        {
                                            acumMes[5] += c.tranformacadeadouble(TransacionesTerceo[j + 2]);
                                            acumMes[5] += c.tranformacadeadouble(TransacionesTerceo[j + 3]);
                                            acumMes[5] += c.tranformacadeadouble(TransacionesTerceo[j + 4]);
                                            acumMes[5] += c.tranformacadeadouble(TransacionesTerceo[j + 5]);
                                            acumMes[5] += c.tranformacadeadouble(TransacionesTerceo[j + 29]);
                                            acumMes[5] += c.tranformacadeadouble(TransacionesTerceo[j + 6]);
                                            acumMes[5] += c.tranformacadeadouble(TransacionesTerceo[j + 7]);

                                            acumMes[5] += c.tranformacadeadouble(TransacionesTerceo[j + 25]);//lfb
                                            acumMes[5] += c.tranformacadeadouble(TransacionesTerceo[j + 8]);
                                            acumMes[5] += c.tranformacadeadouble(TransacionesTerceo[j + 9]);
                                            acumMes[5] += c.tranformacadeadouble(TransacionesTerceo[j + 10]);

                                            acumMes[5] += c.tranformacadeadouble(TransacionesTerceo[j + 14]);
                                            acumMes[5] += c.tranformacadeadouble(TransacionesTerceo[j + 28]);
                                            // Mes[5] is refreshed from acumMes[5] after each
                                            // matching record.
                                            Mes[5] = c.FormatNumeroComayCent(acumMes[5].ToString(), 5);

                                            //parte retenido
                                            acumMes2[5] += c.tranformacadeadouble(TransacionesTerceo[j + 15]);
                                            acumMes2[5] += c.tranformacadeadouble(TransacionesTerceo[j + 16]);
                                            acumMes2[5] += c.tranformacadeadouble(TransacionesTerceo[j + 17]);
                                            acumMes2[5] += c.tranformacadeadouble(TransacionesTerceo[j + 18]);
                                            acumMes2[5] += c.tranformacadeadouble(TransacionesTerceo[j + 35]);
                                            acumMes2[5] += c.tranformacadeadouble(TransacionesTerceo[j + 19]);
                                            acumMes2[5] += c.tranformacadeadouble(TransacionesTerceo[j + 20]);

                                            acumMes2[5] += c.tranformacadeadouble(TransacionesTerceo[j + 26]);
                                            acumMes2[5] += c.tranformacadeadouble(TransacionesTerceo[j + 21]);
                                            acumMes2[5] += c.tranformacadeadouble(TransacionesTerceo[j + 22]);
                                            acumMes2[5] += c.tranformacadeadouble(TransacionesTerceo[j + 23]);
                                            acumMes2[5] += c.tranformacadeadouble(TransacionesTerceo[j + 27]);
                                            acumMes2[5] += c.tranformacadeadouble(TransacionesTerceo[j + 36]);

                                            Mes2[5] = c.FormatNumeroComayCent(acumMes2[5].ToString(), 5);

                                        }

                                        // Month 6, bounds "6-1-" and "6-31-" followed by Ano,
                                        // summing into slot 6. Because the accumulators live
                                        // outside the party loop, this slot keeps growing as later
                                        // parties are read.
                                        if (fc.Enrangoactivo("6-1-" + Ano, "6-31-" + Ano, TransacionesTerceo[j + 1]))
                                        {
                                            acumMes[6] += c.tranformacadeadouble(TransacionesTerceo[j + 2]);
                                            acumMes[6] += c.tranformacadeadouble(TransacionesTerceo[j + 3]);
                                            acumMes[6] += c.tranformacadeadouble(TransacionesTerceo[j + 4]);
                                            acumMes[6] += c.tranformacadeadouble(TransacionesTerceo[j + 5]);
                                            acumMes[6] += c.tranformacadeadouble(TransacionesTerceo[j + 29]);
                                            acumMes[6] += c.tranformacadeadouble(TransacionesTerceo[j + 6]);
                                            acumMes[6] += c.tranformacadeadouble(TransacionesTerceo[j + 7]);

                                            acumMes[6] += c.tranformacadeadouble(TransacionesTerceo[j + 25]);//lfb
                                            acumMes[6] += c.tranformacadeadouble(TransacionesTerceo[j + 8]);
                                            acumMes[6] += c.tranformacadeadouble(TransacionesTerceo[j + 9]);
                                            acumMes[6] += c.tranformacadeadouble(TransacionesTerceo[j + 10]);

                                            acumMes[6] += c.tranformacadeadouble(TransacionesTerceo[j + 14]);
                                            acumMes[6] += c.tranformacadeadouble(TransacionesTerceo[j + 28]);
                                            // Mes[6] is refreshed from acumMes[6] after each
                                            // matching record.
                                            Mes[6] = c.FormatNumeroComayCent(acumMes[6].ToString(), 5);

                                            //parte retenido
                                            acumMes2[6] += c.tranformacadeadouble(TransacionesTerceo[j + 15]);
                                            acumMes2[6] += c.tranformacadeadouble(TransacionesTerceo[j + 16]);
                                            acumMes2[6] += c.tranformacadeadouble(TransacionesTerceo[j + 17]);
                                            acumMes2[6] += c.tranformacadeadouble(TransacionesTerceo[j + 18]);
                                            acumMes2[6] += c.tranformacadeadouble(TransacionesTerceo[j + 35]);
                                            acumMes2[6] += c.tranformacadeadouble(TransacionesTerceo[j + 19]);
                                            acumMes2[6] += c.tranformacadeadouble(TransacionesTerceo[j + 20]);

                                            acumMes2[6] += c.tranformacadeadouble(TransacionesTerceo[j + 26]);
                                            acumMes2[6] += c.tranformacadeadouble(TransacionesTerceo[j + 21]);
                                            acumMes2[6] += c.tranformacadeadouble(TransacionesTerceo[j + 22]);
                                            acumMes2[6] += c.tranformacadeadouble(TransacionesTerceo[j + 23]);
                                            acumMes2[6] += c.tranformacadeadouble(TransacionesTerceo[j + 27]);
                                            acumMes2[6] += c.tranformacadeadouble(TransacionesTerceo[j + 36]);

                                            Mes2[6] = c.FormatNumeroComayCent(acumMes2[6].ToString(), 5);

                                        }

                                        // Month 7, bounds "7-1-" and "7-31-" followed by Ano,
                                        // summing into slot 7 with the same offsets as every other
                                        // month.
                                        if (fc.Enrangoactivo("7-1-" + Ano, "7-31-" + Ano, TransacionesTerceo[j + 1]))
                                        {
                                            acumMes[7] += c.tranformacadeadouble(TransacionesTerceo[j + 2]);
                                            acumMes[7] += c.tranformacadeadouble(TransacionesTerceo[j + 3]);
                                            acumMes[7] += c.tranformacadeadouble(TransacionesTerceo[j + 4]);
                                            acumMes[7] += c.tranformacadeadouble(TransacionesTerceo[j + 5]);
                                            acumMes[7] += c.tranformacadeadouble(TransacionesTerceo[j + 29]);
                                            acumMes[7] += c.tranformacadeadouble(TransacionesTerceo[j + 6]);
                                            acumMes[7] += c.tranformacadeadouble(TransacionesTerceo[j + 7]);

                                            acumMes[7] += c.tranformacadeadouble(TransacionesTerceo[j + 25]);//lfb
                                            acumMes[7] += c.tranformacadeadouble(TransacionesTerceo[j + 8]);
                                            acumMes[7] += c.tranformacadeadouble(TransacionesTerceo[j + 9]);
                                            acumMes[7] += c.tranformacadeadouble(TransacionesTerceo[j + 10]);

                                            acumMes[7] += c.tranformacadeadouble(TransacionesTerceo[j + 14]);
                                            acumMes[7] += c.tranformacadeadouble(TransacionesTerceo[j + 28]);
                                            // Mes[7] is refreshed from acumMes[7] after each
                                            // matching record.
                                            Mes[7] = c.FormatNumeroComayCent(acumMes[7].ToString(), 5);

                                            //parte retenido
                                            acumMes2[7] += c.tranformacadeadouble(TransacionesTerceo[j + 15]);
                                            acumMes2[7] += c.tranformacadeadouble(TransacionesTerceo[j + 16]);
                                            acumMes2[7] += c.tranformacadeadouble(TransacionesTerceo[j + 17]);
                                            acumMes2[7] += c.tranformacadeadouble(TransacionesTerceo[j + 18]);
                                            acumMes2[7] += c.tranformacadeadouble(TransacionesTerceo[j + 35]);
                                            acumMes2[7] += c.tranformacadeadouble(TransacionesTerceo[j + 19]);
                                            acumMes2[7] += c.tranformacadeadouble(TransacionesTerceo[j + 20]);

                                            acumMes2[7] += c.tranformacadeadouble(TransacionesTerceo[j + 26]);
                                            acumMes2[7] += c.tranformacadeadouble(TransacionesTerceo[j + 21]);
                                            acumMes2[7] += c.tranformacadeadouble(TransacionesTerceo[j + 22]);
                                            acumMes2[7] += c.tranformacadeadouble(TransacionesTerceo[j + 23]);
                                            acumMes2[7] += c.tranformacadeadouble(TransacionesTerceo[j + 27]);
                                            acumMes2[7] += c.tranformacadeadouble(TransacionesTerceo[j + 36]);

                                            Mes2[7] = c.FormatNumeroComayCent(acumMes2[7].ToString(), 5);

                                        }

                                        // Month 8, bounds "8-1-" and "8-31-" followed by Ano,
                                        // summing into slot 8.
                                        if (fc.Enrangoactivo("8-1-" + Ano, "8-31-" + Ano, TransacionesTerceo[j + 1]))
                                        {
                                            acumMes[8] += c.tranformacadeadouble(TransacionesTerceo[j + 2]);
                                            acumMes[8] += c.tranformacadeadouble(TransacionesTerceo[j + 3]);
                                            acumMes[8] += c.tranformacadeadouble(TransacionesTerceo[j + 4]);
                                            acumMes[8] += c.tranformacadeadouble(TransacionesTerceo[j + 5]);
                                            acumMes[8] += c.tranformacadeadouble(TransacionesTerceo[j + 29]);
                                            acumMes[8] += c.tranformacadeadouble(TransacionesTerceo[j + 6]);
                                            acumMes[8] += c.tranformacadeadouble(TransacionesTerceo[j + 7]);

                                            acumMes[8] += c.tranformacadeadouble(TransacionesTerceo[j + 25]);//lfb
                                            acumMes[8] += c.tranformacadeadouble(TransacionesTerceo[j + 8]);
                                            acumMes[8] += c.tranformacadeadouble(TransacionesTerceo[j + 9]);
                                            acumMes[8] += c.tranformacadeadouble(TransacionesTerceo[j + 10]);

                                            acumMes[8] += c.tranformacadeadouble(TransacionesTerceo[j + 14]);
                                            acumMes[8] += c.tranformacadeadouble(TransacionesTerceo[j + 28]);
                                            // Mes[8] is refreshed from acumMes[8] after each
                                            // matching record.
                                            Mes[8] = c.FormatNumeroComayCent(acumMes[8].ToString(), 5);

                                            //parte retenido
                                            acumMes2[8] += c.tranformacadeadouble(TransacionesTerceo[j + 15]);
                                            acumMes2[8] += c.tranformacadeadouble(TransacionesTerceo[j + 16]);
                                            acumMes2[8] += c.tranformacadeadouble(TransacionesTerceo[j + 17]);
                                            acumMes2[8] += c.tranformacadeadouble(TransacionesTerceo[j + 18]);
                                            acumMes2[8] += c.tranformacadeadouble(TransacionesTerceo[j + 35]);
                                            acumMes2[8] += c.tranformacadeadouble(TransacionesTerceo[j + 19]);
                                            acumMes2[8] += c.tranformacadeadouble(TransacionesTerceo[j + 20]);

                                            acumMes2[8] += c.tranformacadeadouble(TransacionesTerceo[j + 26]);
                                            acumMes2[8] += c.tranformacadeadouble(TransacionesTerceo[j + 21]);
                                            acumMes2[8] += c.tranformacadeadouble(TransacionesTerceo[j + 22]);
                                            acumMes2[8] += c.tranformacadeadouble(TransacionesTerceo[j + 23]);
                                            acumMes2[8] += c.tranformacadeadouble(TransacionesTerceo[j + 27]);
                                            acumMes2[8] += c.tranformacadeadouble(TransacionesTerceo[j + 36]);

                                            Mes2[8] = c.FormatNumeroComayCent(acumMes2[8].ToString(), 5);

                                        }




                                        // Month 9, bounds "9-1-" and "9-31-" followed by Ano,
                                        // summing into slot 9.
                                        if (fc.Enrangoactivo("9-1-" + Ano, "9-31-" + Ano, TransacionesTerceo[j + 1]))
                                        {
                                            acumMes[9] += c.tranformacadeadouble(TransacionesTerceo[j + 2]);
                                            acumMes[9] += c.tranformacadeadouble(TransacionesTerceo[j + 3]);
                                            acumMes[9] += c.tranformacadeadouble(TransacionesTerceo[j + 4]);
                                            acumMes[9] += c.tranformacadeadouble(TransacionesTerceo[j + 5]);
                                            acumMes[9] += c.tranformacadeadouble(TransacionesTerceo[j + 29]);
                                            acumMes[9] += c.tranformacadeadouble(TransacionesTerceo[j + 6]);
                                            acumMes[9] += c.tranformacadeadouble(TransacionesTerceo[j + 7]);

                                            acumMes[9] += c.tranformacadeadouble(TransacionesTerceo[j + 25]);//lfb
                                            acumMes[9] += c.tranformacadeadouble(TransacionesTerceo[j + 8]);
                                            acumMes[9] += c.tranformacadeadouble(TransacionesTerceo[j + 9]);
                                            acumMes[9] += c.tranformacadeadouble(TransacionesTerceo[j + 10]);

                                            acumMes[9] += c.tranformacadeadouble(TransacionesTerceo[j + 14]);
                                            acumMes[9] += c.tranformacadeadouble(TransacionesTerceo[j + 28]);
                                            // Mes[9] is refreshed from acumMes[9] after each
                                            // matching record.
                                            Mes[9] = c.FormatNumeroComayCent(acumMes[9].ToString(), 5);

                                            //parte retenido
                                            acumMes2[9] += c.tranformacadeadouble(TransacionesTerceo[j + 15]);
                                            acumMes2[9] += c.tranformacadeadouble(TransacionesTerceo[j + 16]);
                                            acumMes2[9] += c.tranformacadeadouble(TransacionesTerceo[j + 17]);
                                            acumMes2[9] += c.tranformacadeadouble(TransacionesTerceo[j + 18]);
                                            acumMes2[9] += c.tranformacadeadouble(TransacionesTerceo[j + 35]);
                                            acumMes2[9] += c.tranformacadeadouble(TransacionesTerceo[j + 19]);
                                            acumMes2[9] += c.tranformacadeadouble(TransacionesTerceo[j + 20]);

                                            acumMes2[9] += c.tranformacadeadouble(TransacionesTerceo[j + 26]);
                                            acumMes2[9] += c.tranformacadeadouble(TransacionesTerceo[j + 21]);
                                            acumMes2[9] += c.tranformacadeadouble(TransacionesTerceo[j + 22]);
                                            acumMes2[9] += c.tranformacadeadouble(TransacionesTerceo[j + 23]);
                                            acumMes2[9] += c.tranformacadeadouble(TransacionesTerceo[j + 27]);
                                            acumMes2[9] += c.tranformacadeadouble(TransacionesTerceo[j + 36]);

                                            Mes2[9] = c.FormatNumeroComayCent(acumMes2[9].ToString(), 5);

                                        }

                                        // Month 10, bounds "10-1-" and "10-31-" followed by Ano.
                                        // The month number is written without a leading zero, just
                                        // as for months 1 to 9.
                                        if (fc.Enrangoactivo("10-1-" + Ano, "10-31-" + Ano, TransacionesTerceo[j + 1]))
                                        {
                                            acumMes[10] += c.tranformacadeadouble(TransacionesTerceo[j + 2]);
                                            acumMes[10] += c.tranformacadeadouble(TransacionesTerceo[j + 3]);
                                            acumMes[10] += c.tranformacadeadouble(TransacionesTerceo[j + 4]);
                                            acumMes[10] += c.tranformacadeadouble(TransacionesTerceo[j + 5]);
                                            acumMes[10] += c.tranformacadeadouble(TransacionesTerceo[j + 29]);
                                            acumMes[10] += c.tranformacadeadouble(TransacionesTerceo[j + 6]);
                                            acumMes[10] += c.tranformacadeadouble(TransacionesTerceo[j + 7]);

                                            acumMes[10] += c.tranformacadeadouble(TransacionesTerceo[j + 25]);//lfb
                                            acumMes[10] += c.tranformacadeadouble(TransacionesTerceo[j + 8]);
                                            acumMes[10] += c.tranformacadeadouble(TransacionesTerceo[j + 9]);
                                            acumMes[10] += c.tranformacadeadouble(TransacionesTerceo[j + 10]);

                                            acumMes[10] += c.tranformacadeadouble(TransacionesTerceo[j + 14]);
                                            acumMes[10] += c.tranformacadeadouble(TransacionesTerceo[j + 28]);
                                            // Mes[10] is refreshed from acumMes[10] after each
                                            // matching record.
                                            Mes[10] = c.FormatNumeroComayCent(acumMes[10].ToString(), 5);

                                            //parte retenido
                                            acumMes2[10] += c.tranformacadeadouble(TransacionesTerceo[j + 15]);
                                            acumMes2[10] += c.tranformacadeadouble(TransacionesTerceo[j + 16]);
                                            acumMes2[10] += c.tranformacadeadouble(TransacionesTerceo[j + 17]);
                                            acumMes2[10] += c.tranformacadeadouble(TransacionesTerceo[j + 18]);
                                            acumMes2[10] += c.tranformacadeadouble(TransacionesTerceo[j + 35]);
                                            acumMes2[10] += c.tranformacadeadouble(TransacionesTerceo[j + 19]);
                                            acumMes2[10] += c.tranformacadeadouble(TransacionesTerceo[j + 20]);

                                            acumMes2[10] += c.tranformacadeadouble(TransacionesTerceo[j + 26]);
                                            acumMes2[10] += c.tranformacadeadouble(TransacionesTerceo[j + 21]);
                                            acumMes2[10] += c.tranformacadeadouble(TransacionesTerceo[j + 22]);
                                            acumMes2[10] += c.tranformacadeadouble(TransacionesTerceo[j + 23]);
                                            acumMes2[10] += c.tranformacadeadouble(TransacionesTerceo[j + 27]);
                                            acumMes2[10] += c.tranformacadeadouble(TransacionesTerceo[j + 36]);

                                            Mes2[10] = c.FormatNumeroComayCent(acumMes2[10].ToString(), 5);

                                        }

                                        // Month 11, bounds "11-1-" and "11-31-" followed by Ano,
                                        // summing into slot 11.
                                        if (fc.Enrangoactivo("11-1-" + Ano, "11-31-" + Ano, TransacionesTerceo[j + 1]))
                                        {
                                            acumMes[11] += c.tranformacadeadouble(TransacionesTerceo[j + 2]);
                                            acumMes[11] += c.tranformacadeadouble(TransacionesTerceo[j + 3]);
                                            acumMes[11] += c.tranformacadeadouble(TransacionesTerceo[j + 4]);
                                            acumMes[11] += c.tranformacadeadouble(TransacionesTerceo[j + 5]);
                                            acumMes[11] += c.tranformacadeadouble(TransacionesTerceo[j + 29]);
                                            acumMes[11] += c.tranformacadeadouble(TransacionesTerceo[j + 6]);
                                            acumMes[11] += c.tranformacadeadouble(TransacionesTerceo[j + 7]);

                                            acumMes[11] += c.tranformacadeadouble(TransacionesTerceo[j + 25]);//lfb
                                            acumMes[11] += c.tranformacadeadouble(TransacionesTerceo[j + 8]);
                                            acumMes[11] += c.tranformacadeadouble(TransacionesTerceo[j + 9]);
                                            acumMes[11] += c.tranformacadeadouble(TransacionesTerceo[j + 10]);

                                            acumMes[11] += c.tranformacadeadouble(TransacionesTerceo[j + 14]);
                                            acumMes[11] += c.tranformacadeadouble(TransacionesTerceo[j + 28]);
                                            // Mes[11] is refreshed from acumMes[11] after each
                                            // matching record.
                                            Mes[11] = c.FormatNumeroComayCent(acumMes[11].ToString(), 5);

                                            //parte retenido
                                            acumMes2[11] += c.tranformacadeadouble(TransacionesTerceo[j + 15]);
                                            acumMes2[11] += c.tranformacadeadouble(TransacionesTerceo[j + 16]);
                                            acumMes2[11] += c.tranformacadeadouble(TransacionesTerceo[j + 17]);
                                            acumMes2[11] += c.tranformacadeadouble(TransacionesTerceo[j + 18]);
                                            acumMes2[11] += c.tranformacadeadouble(TransacionesTerceo[j + 35]);
                                            acumMes2[11] += c.tranformacadeadouble(TransacionesTerceo[j + 19]);
                                            acumMes2[11] += c.tranformacadeadouble(TransacionesTerceo[j + 20]);

                                            acumMes2[11] += c.tranformacadeadouble(TransacionesTerceo[j + 26]);
                                            acumMes2[11] += c.tranformacadeadouble(TransacionesTerceo[j + 21]);
                                            acumMes2[11] += c.tranformacadeadouble(TransacionesTerceo[j + 22]);
                                            acumMes2[11] += c.tranformacadeadouble(TransacionesTerceo[j + 23]);
                                            acumMes2[11] += c.tranformacadeadouble(TransacionesTerceo[j + 27]);
                                            acumMes2[11] += c.tranformacadeadouble(TransacionesTerceo[j + 36]);

                                            Mes2[11] = c.FormatNumeroComayCent(acumMes2[11].ToString(), 5);

                                        }

                                        // Month 12, bounds "12-1-" and "12-31-" followed by Ano,
                                        // summing into slot 12. Index 12 is written here, so Mes
                                        // and Mes2 need at least thirteen entries.
                                        if (fc.Enrangoactivo("12-1-" + Ano, "12-31-" + Ano, TransacionesTerceo[j + 1]))
                                        {
                                            acumMes[12] += c.tranformacadeadouble(TransacionesTerceo[j + 2]);
                                            acumMes[12] += c.tranformacadeadouble(TransacionesTerceo[j + 3]);
                                            acumMes[12] += c.tranformacadeadouble(TransacionesTerceo[j + 4]);
                                            acumMes[12] += c.tranformacadeadouble(TransacionesTerceo[j + 5]);
                                            acumMes[12] += c.tranformacadeadouble(TransacionesTerceo[j + 29]);
                                            acumMes[12] += c.tranformacadeadouble(TransacionesTerceo[j + 6]);
                                            acumMes[12] += c.tranformacadeadouble(TransacionesTerceo[j + 7]);

                                            acumMes[12] += c.tranformacadeadouble(TransacionesTerceo[j + 25]);//lfb
                                            acumMes[12] += c.tranformacadeadouble(TransacionesTerceo[j + 8]);
                                            acumMes[12] += c.tranformacadeadouble(TransacionesTerceo[j + 9]);
                                            acumMes[12] += c.tranformacadeadouble(TransacionesTerceo[j + 10]);

                                            acumMes[12] += c.tranformacadeadouble(TransacionesTerceo[j + 14]);
                                            acumMes[12] += c.tranformacadeadouble(TransacionesTerceo[j + 28]);
                                            // Mes[12] is refreshed from acumMes[12] after each
                                            // matching record.
                                            Mes[12] = c.FormatNumeroComayCent(acumMes[12].ToString(), 5);

                                            //parte retenido
                                            acumMes2[12] += c.tranformacadeadouble(TransacionesTerceo[j + 15]);
                                            acumMes2[12] += c.tranformacadeadouble(TransacionesTerceo[j + 16]);
                                            acumMes2[12] += c.tranformacadeadouble(TransacionesTerceo[j + 17]);
                                            acumMes2[12] += c.tranformacadeadouble(TransacionesTerceo[j + 18]);
                                            acumMes2[12] += c.tranformacadeadouble(TransacionesTerceo[j + 35]);
                                            acumMes2[12] += c.tranformacadeadouble(TransacionesTerceo[j + 19]);
                                            acumMes2[12] += c.tranformacadeadouble(TransacionesTerceo[j + 20]);

                                            acumMes2[12] += c.tranformacadeadouble(TransacionesTerceo[j + 26]);
                                            acumMes2[12] += c.tranformacadeadouble(TransacionesTerceo[j + 21]);
                                            acumMes2[12] += c.tranformacadeadouble(TransacionesTerceo[j + 22]);
                                            acumMes2[12] += c.tranformacadeadouble(TransacionesTerceo[j + 23]);
                                            acumMes2[12] += c.tranformacadeadouble(TransacionesTerceo[j + 27]);
                                            acumMes2[12] += c.tranformacadeadouble(TransacionesTerceo[j + 36]);

                                            // Mes2[12] is the last monthly slot written; nothing
                                            // in this method reads Mes or Mes2 back.
                                            Mes2[12] = c.FormatNumeroComayCent(acumMes2[12].ToString(), 5);

                                        }

                                        #endregion
                                    }
                                }

                                #region  totales
                                // Paid totals row for this party: nine cells from sac[1] to
                                // sac[9], each passed as text through c.FormatNumeroComayCent with
                                // 5. It is built only when TransacionesTerceo is not null, so a
                                // party without records gets no totals rows. No BackColor is set
                                // on it.
                                item = new ListViewItem();
                                item.Text = "Totales Pagados";
                                item.SubItems.Add(c.FormatNumeroComayCent(sac[1].ToString(), 5));
                                item.SubItems.Add(c.FormatNumeroComayCent(sac[2].ToString(), 5));
                                item.SubItems.Add(c.FormatNumeroComayCent(sac[3].ToString(), 5));
                                item.SubItems.Add(c.FormatNumeroComayCent(sac[4].ToString(), 5));
                                item.SubItems.Add(c.FormatNumeroComayCent(sac[5].ToString(), 5));
                                item.SubItems.Add(c.FormatNumeroComayCent(sac[6].ToString(), 5));
                                item.SubItems.Add(c.FormatNumeroComayCent(sac[7].ToString(), 5));
                                item.SubItems.Add(c.FormatNumeroComayCent(sac[8].ToString(), 5));
                                item.SubItems.Add(c.FormatNumeroComayCent(sac[9].ToString(), 5));
                                if (MostrarenReporte) { this.listView1.Items.Add(item); }


                                item = new ListViewItem();

                                // Retained totals row: sac[15] to sac[23], under the same nine
                                // columns as the cells of the retained record rows.
                                item.Text = "Totales Retenidos";
                                item.SubItems.Add(c.FormatNumeroComayCent(sac[15].ToString(), 5));
                                item.SubItems.Add(c.FormatNumeroComayCent(sac[16].ToString(), 5));
                                item.SubItems.Add(c.FormatNumeroComayCent(sac[17].ToString(), 5));
                                item.SubItems.Add(c.FormatNumeroComayCent(sac[18].ToString(), 5));
                                item.SubItems.Add(c.FormatNumeroComayCent(sac[19].ToString(), 5));
                                item.SubItems.Add(c.FormatNumeroComayCent(sac[20].ToString(), 5));
                                item.SubItems.Add(c.FormatNumeroComayCent(sac[21].ToString(), 5));

                                item.SubItems.Add(c.FormatNumeroComayCent(sac[22].ToString(), 5));



                                item.SubItems.Add(c.FormatNumeroComayCent(sac[23].ToString(), 5));
                                

                                // Same gate as every other row: totals for a hidden party are
                                // computed but never shown.
                                if (MostrarenReporte)
                                {
                                    this.listView1.Items.Add(item);
                                }

                                #endregion

                            }

                            #endregion

                            // Dashed text used to build the row that closes each party's block.
                            // That row is built even when the party has no records.
                            String vacio = "---------------";






                            // The dashed row has fifteen cells after its text, more than the ten
                            // column labels in the heading row.
                            item = new ListViewItem();

                            item.Text = vacio;


                            item.SubItems.Add(vacio);
                            item.SubItems.Add(vacio);
                            item.SubItems.Add(vacio);
                            item.SubItems.Add(vacio);
                            item.SubItems.Add(vacio);
                            item.SubItems.Add(vacio);
                            item.SubItems.Add(vacio);
                            item.SubItems.Add(vacio);
                            item.SubItems.Add(vacio);
                            item.SubItems.Add(vacio);//decimo tercero
                            item.SubItems.Add(vacio);//decimo cuarto
                            item.SubItems.Add(vacio);//interes  vivienda d
                            item.SubItems.Add(vacio);//intereses n 16%
                            item.SubItems.Add(vacio);//fondo lfg
                            item.SubItems.Add(vacio);//retenido Ganancia ocasional
                            // Added only for parties that are shown, so a hidden party leaves no
                            // dashed line.
                            if (MostrarenReporte) { this.listView1.Items.Add(item); }






                            #endregion

                            // vacio is reset to the empty string, and the next row uses it as a
                            // blank gap before the next party's block.
                            vacio = "";
                            // The blank row has the same cell count as the dashed row above it.
                            item = new ListViewItem();
                            item.Text = "";
                            item.SubItems.Add(vacio);
                            item.SubItems.Add(vacio);
                            item.SubItems.Add(vacio);
                            item.SubItems.Add(vacio);
                            item.SubItems.Add(vacio);
                            item.SubItems.Add(vacio);
                            item.SubItems.Add(vacio);
                            item.SubItems.Add(vacio);
                            item.SubItems.Add(vacio);
                            item.SubItems.Add(vacio);
                            item.SubItems.Add(vacio);
                            item.SubItems.Add(vacio);//losg
                            item.SubItems.Add(vacio);//intereses
                            item.SubItems.Add(vacio);//dideno
                            item.SubItems.Add(vacio);//lassss//gandcoasional

                            // Added only for shown parties, so hidden parties leave no gap between
                            // the blocks that remain.
                            if (MostrarenReporte) { this.listView1.Items.Add(item); }

                        }
                    }
                }

            }
            catch (Exception r)
            {
                // The exception's message and source are joined and passed to c.trampa with 1. The
                // method then returns normally, keeping whatever rows, sums and Mes entries were
                // produced before the exception.
                c.trampa(1, r.Message + r.Source);
            }
        }
    }
}
