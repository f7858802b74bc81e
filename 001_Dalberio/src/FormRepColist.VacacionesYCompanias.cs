/*
 * Builds the reports shown in listView1 and the control layouts that lead to them. The vacation
 * and sick-leave report works in three steps. First it loads each employee's records from pagos and
 * sums them per period. Then it turns those sums into hour balances and money amounts and writes
 * them into a flat export list, where every row starts with the text "reporteeeeeeeeeee". Last, it
 * rebuilds the list view from that export list and keeps the list in cadenaexportBacasiones. The
 * company list takes its optional columns from the shared answer flags, which the options dialogs
 * fill in, and the setup methods attach the click handlers that open those dialogs and build the
 * lists.
 */
namespace Dalberio
{
    using System;
    using System.Collections;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class FormRepColist : System.Windows.Forms.Form
    {
         /// <summary>
         /// Builds the vacation and sick-leave report in a fixed order. It sets up the columns and
         /// the header block, runs the accumulation and balance pass for each employee, and applies
         /// the optional filter. Only then does it fill the list view, working solely from the
         /// finished export list, so nothing appears on screen until every employee has been
         /// processed.
         /// </summary>
         protected internal void REporteBacasionesEnferm()
         {
             // The wait form opens as a child of the same MDI parent before the long employee loop
             // starts; ff.parar is called in the finally block once the method ends.
             aFormFavorEsperer ff = new aFormFavorEsperer() ;
             ff.MdiParent = this.MdiParent;
             ff.Show();
             try
             {

             // Only slots 1 to 12 of these arrays are ever filled, one slot for each
             // fecNN_01/fecNN_31 pair with the matching number NN; slots 0, 13 and 14 stay at
             // zero.
             double[] vacacionesHoras = new double[15];
             int[] vacacionesMinuto = new int[15];
             double[] enfermedadHoras = new double[15];
             int[] enfermedadMinuto = new int[15];
             // The total1 pair collects vacation totals and the total2 pair collects sick totals;
             // each pair is later folded into a single figure as hora/60 + minuto and subtracted
             // from the balance.
             double total1hora = 0;
             double total1minuto = 0;
             double total2hora = 0;
             double total2minuto =0;
             double totalvacas = 0;
             double totalenferm = 0;
             // Starts true so that the first row added, the header row, is painted white and the
             // rows after it alternate.
             bool colorback = true;
             // A flat list of strings in which each row is the marker text followed by its cells;
             // the display loop below depends on this layout.
             System.Collections.ArrayList cadenaexport = new System.Collections.ArrayList();
             // Both the items and the columns are cleared, so a second run replaces the previous
             // report instead of appending to it.
             listView1.Items.Clear();
             listView1.Columns.Clear();
             ListViewItem item = new ListViewItem();
             // Ten columns are created, but each row fills only eight cells; the last four headers
             // are blank and those columns stay empty.
             listView1.Columns.Add("NAME",75, HorizontalAlignment.Center);
             listView1.Columns.Add("LAST NAME", 100, HorizontalAlignment.Center);
             listView1.Columns.Add("VACACIONES", 100, HorizontalAlignment.Center);
             listView1.Columns.Add("VACACIONES", 100, HorizontalAlignment.Center);
             listView1.Columns.Add("ENFERMEDAD", 100, HorizontalAlignment.Center);
             listView1.Columns.Add("ENFERMEDAD", 100, HorizontalAlignment.Center);
             listView1.Columns.Add("", 75, HorizontalAlignment.Center);
             listView1.Columns.Add("", 100, HorizontalAlignment.Center);
             listView1.Columns.Add("", 75, HorizontalAlignment.Center);
             listView1.Columns.Add("", 75, HorizontalAlignment.Center);

             // The header block is the marker plus 18 entries. Only the first eight after the
             // marker reach the list view, so the header row shows two blank cells, then
             // HORAS/TOTAL/HORAS/TOTAL, then two dash cells.
             cadenaexport.Add("reporteeeeeeeeeee");
             cadenaexport.Add("");
             cadenaexport.Add("");
             cadenaexport.Add("HORAS");
             cadenaexport.Add("TOTAL");
             cadenaexport.Add("HORAS");
             cadenaexport.Add("TOTAL");
             // Twelve dash entries finish the header block; the display loop never reads the last
             // ten of them.
             cadenaexport.Add("-----------");
             cadenaexport.Add("-----------");
             cadenaexport.Add("-----------");
             cadenaexport.Add("-----------");
             cadenaexport.Add("-----------");
             cadenaexport.Add("-----------");
             cadenaexport.Add("-----------");
             cadenaexport.Add("-----------");
             cadenaexport.Add("-----------");
             cadenaexport.Add("-----------");
             cadenaexport.Add("-----------");
             cadenaexport.Add("-----------");

             // Spaces in Companyid become underscores before the lookup, so "ABC CO" is looked up
             // as "ABC_CO". A null result skips every employee, and the report then holds only the
             // header row.
             string[] listaempleados = cc.CargalistaEmpleados(this.Companyid.Replace(" ", "_"),Servidor);
             if (listaempleados != null)
             {
                 for (int i = 0; i < listaempleados.Length; i++)
                 {
                     // Every accumulator is reset for each employee; without this reset, one
                     // employee's hours would carry over into the next employee's balance.
                     vacacionesHoras = new double[15];
                     vacacionesMinuto = new int[15];
                     enfermedadHoras = new double[15];
                     enfermedadMinuto = new int[15];
                     total1hora = 0;
                     total1minuto = 0;
                     total2hora = 0;
                     total2minuto = 0;
                     totalvacas = 0;
                     totalenferm = 0;

                     // Both records are fetched by the same employee ID. If pagos is null, no
                     // accumulation happens, and the balances come only from empleado[60] and
                     // empleado[61] in the steps below.
                     string[] empleado = cc.BinRecordLectorIEmpleado(listaempleados[i], Servidor, Companyid.Replace(" ", "_"));
                     string[] pagos = cc.BinRecordLectorw2(listaempleados[i], Servidor, Companyid.Replace(" ", "_"));
                     double hora; double hora1;
                     bool seimprime;

                     if (pagos != null)
                     {

                         // Each "separador" entry starts one record, and that record's fields are
                         // read at fixed offsets from it: the date at xx+1, and amounts at xx+22,
                         // 23, 45, 46, 51 and 53. Entries that are not separators are skipped.
                         for (int xx = 0; xx < pagos.Length; xx++)
                         {

                             if ("separador" == pagos[xx])
                             {
                             #region  acumula
                                 // The try covers a single record. If an exception occurs, for
                                 // example because an offset runs past the end of pagos, the
                                 // exception goes to c.trampa and the scan moves on to the next
                                 // entry. Any sums that record had already added stay in place.
                                 try
                                 {
                                     // The record counts as vacation only if Enrangoactivo returns
                                     // true for empleado[75], the text of dateTimePicker1 and the
                                     // record's date; otherwise none of the twelve period tests
                                     // below run for it.
                                     if (fc.Enrangoactivo(empleado[75], this.dateTimePicker1.Text, pagos[xx + 1]))
                                     {

                                         // Each period test that passes adds the record to its own
                                         // slot and also to total1hora and total1minuto. A record
                                         // that passes several period tests is added to the totals
                                         // once for each test it passes, and a record that passes
                                         // none adds nothing.
                                         if (fc.Enrangoactivo(fec01_01 + Ano, fec01_31 + Ano, pagos[xx + 1]))
                                         {
                                             vacacionesHoras[1] = vacacionesHoras[1] + (c.tranformacadeainte(pagos[xx + 53]));
                                             vacacionesMinuto[1] = vacacionesMinuto[1] + (c.tranformacadeainte(pagos[xx + 51]));
                                             total1hora = total1hora + (c.tranformacadeadouble(pagos[xx + 45]));
                                             total1minuto = total1minuto + (c.tranformacadeainte(pagos[xx + 22]));
                                         }

                                         if (fc.Enrangoactivo(fec02_01 + Ano, fec02_31 + Ano, pagos[xx + 1]))
                                         {
                                             vacacionesHoras[2] = vacacionesHoras[2] + (c.tranformacadeainte(pagos[xx + 53]));
                                             vacacionesMinuto[2] = vacacionesMinuto[2] + (c.tranformacadeainte(pagos[xx + 51]));
                                             total1hora = total1hora + (c.tranformacadeadouble(pagos[xx + 45]));
                                             total1minuto = total1minuto + (c.tranformacadeainte(pagos[xx + 22]));
                                         }
                                         if (fc.Enrangoactivo(fec03_01 + Ano, fec03_31 + Ano, pagos[xx + 1]))
                                         {
                                             vacacionesHoras[3] = vacacionesHoras[3] + (c.tranformacadeainte(pagos[xx + 53]));
                                             vacacionesMinuto[3] = vacacionesMinuto[3] + (c.tranformacadeainte(pagos[xx + 51]));
                                             total1hora = total1hora + (c.tranformacadeadouble(pagos[xx + 45]));
                                             total1minuto = total1minuto + (c.tranformacadeainte(pagos[xx + 22]));
                                         }
                                         if (fc.Enrangoactivo(fec04_01 + Ano, fec04_31 + Ano, pagos[xx + 1]))
                                         {
                                             vacacionesHoras[4] = vacacionesHoras[4] + (c.tranformacadeainte(pagos[xx + 53]));
                                             vacacionesMinuto[4] = vacacionesMinuto[4] + (c.tranformacadeainte(pagos[xx + 51]));
                                             total1hora = total1hora + (c.tranformacadeadouble(pagos[xx + 45]));
                                             total1minuto = total1minuto + (c.tranformacadeainte(pagos[xx + 22]));
                                         }
                                         if (fc.Enrangoactivo(fec05_01 + Ano, fec05_31 + Ano, pagos[xx + 1]))
                                         {
                                             vacacionesHoras[5] = vacacionesHoras[5] + (c.tranformacadeainte(pagos[xx + 53]));
                                             vacacionesMinuto[5] = vacacionesMinuto[5] + (c.tranformacadeainte(pagos[xx + 51]));
                                             total1hora = total1hora + (c.tranformacadeadouble(pagos[xx + 45]));
                                             total1minuto = total1minuto + (c.tranformacadeainte(pagos[xx + 22]));
                                         }
                                         if (fc.Enrangoactivo(fec06_01 + Ano, fec06_31 + Ano, pagos[xx + 1]))
                                         {
                                             vacacionesHoras[6] = vacacionesHoras[6] + (c.tranformacadeainte(pagos[xx + 53]));
                                             vacacionesMinuto[6] = vacacionesMinuto[6] + (c.tranformacadeainte(pagos[xx + 51]));
                                             total1hora = total1hora + (c.tranformacadeadouble(pagos[xx + 45]));
                                             total1minuto = total1minuto + (c.tranformacadeainte(pagos[xx + 22]));
                                         }
                                         if (fc.Enrangoactivo(fec07_01 + Ano, fec07_31 + Ano, pagos[xx + 1]))
                                         {
                                             vacacionesHoras[7] = vacacionesHoras[7] + (c.tranformacadeainte(pagos[xx + 53]));
                                             vacacionesMinuto[7] = vacacionesMinuto[7] + (c.tranformacadeainte(pagos[xx + 51]));
                                             total1hora = total1hora + (c.tranformacadeadouble(pagos[xx + 45]));
                                             total1minuto = total1minuto + (c.tranformacadeainte(pagos[xx + 22]));
                                         }

                                         if (fc.Enrangoactivo(fec08_01 + Ano, fec08_31 + Ano, pagos[xx + 1]))
                                         {
                                             vacacionesHoras[8] = vacacionesHoras[8] + (c.tranformacadeainte(pagos[xx + 53]));
                                             vacacionesMinuto[8] = vacacionesMinuto[8] + (c.tranformacadeainte(pagos[xx + 51]));
                                             total1hora = total1hora + (c.tranformacadeadouble(pagos[xx + 45]));
                                             total1minuto = total1minuto + (c.tranformacadeainte(pagos[xx + 22]));
                                         }
                                         if (fc.Enrangoactivo(fec09_01 + Ano, fec09_31 + Ano, pagos[xx + 1]))
                                         {
                                             vacacionesHoras[9] = vacacionesHoras[9] + (c.tranformacadeainte(pagos[xx + 53]));
                                             vacacionesMinuto[9] = vacacionesMinuto[9] + (c.tranformacadeainte(pagos[xx + 51]));
                                             total1hora = total1hora + (c.tranformacadeadouble(pagos[xx + 45]));
                                             total1minuto = total1minuto + (c.tranformacadeainte(pagos[xx + 22]));
                                         }
                                         if (fc.Enrangoactivo(fec10_01 + Ano, fec10_31 + Ano, pagos[xx + 1]))
                                         {
                                             vacacionesHoras[10] = vacacionesHoras[10] + (c.tranformacadeainte(pagos[xx + 53]));
                                             vacacionesMinuto[10] = vacacionesMinuto[10] + (c.tranformacadeainte(pagos[xx + 51]));
                                             total1hora = total1hora + (c.tranformacadeadouble(pagos[xx + 45]));
                                             total1minuto = total1minuto + (c.tranformacadeainte(pagos[xx + 22]));
                                         }
                                         if (fc.Enrangoactivo(fec11_01 + Ano, fec11_31 + Ano, pagos[xx + 1]))
                                         {
                                             vacacionesHoras[11] = vacacionesHoras[11] + (c.tranformacadeainte(pagos[xx + 53]));
                                             vacacionesMinuto[11] = vacacionesMinuto[11] + (c.tranformacadeainte(pagos[xx + 51]));
                                             total1hora = total1hora + (c.tranformacadeadouble(pagos[xx + 45]));
                                             total1minuto = total1minuto + (c.tranformacadeainte(pagos[xx + 22]));
                                         }
                                         if (fc.Enrangoactivo(fec12_01 + Ano, fec12_31 + Ano, pagos[xx + 1]))
                                         {
                                             vacacionesHoras[12] = vacacionesHoras[12] + (c.tranformacadeainte(pagos[xx + 53]));
                                             vacacionesMinuto[12] = vacacionesMinuto[12] + (c.tranformacadeainte(pagos[xx + 51]));
                                             total1hora = total1hora + (c.tranformacadeadouble(pagos[xx + 45]));
                                             total1minuto = total1minuto + (c.tranformacadeainte(pagos[xx + 22]));
                                         }
                                     }

                                     // The sick-leave block mirrors the vacation block but is
                                     // gated on empleado[76], and its totals come from offsets 46
                                     // and 23. Its per-period slots read the same offsets, 53 and
                                     // 51, as the vacation slots.
                                     if (fc.Enrangoactivo(empleado[76], this.dateTimePicker1.Text, pagos[xx + 1]))
                                     {

                                         if (fc.Enrangoactivo(fec01_01 + Ano, fec01_31 + Ano, pagos[xx + 1]))
                                         {
                                             enfermedadHoras[1] = enfermedadHoras[1] + (c.tranformacadeainte(pagos[xx + 53]));
                                             enfermedadMinuto[1] = enfermedadMinuto[1] + (c.tranformacadeainte(pagos[xx + 51]));
                                             total2hora = total2hora + (c.tranformacadeadouble(pagos[xx + 46]));
                                             total2minuto = total2minuto + (c.tranformacadeainte(pagos[xx + 23]));
                                         }

                                         if (fc.Enrangoactivo(fec02_01 + Ano, fec02_31 + Ano, pagos[xx + 1]))
                                         {
                                             enfermedadHoras[2] = enfermedadHoras[2] + (c.tranformacadeainte(pagos[xx + 53]));
                                             enfermedadMinuto[2] = enfermedadMinuto[2] + (c.tranformacadeainte(pagos[xx + 51]));
                                             total2hora = total2hora + (c.tranformacadeadouble(pagos[xx + 46]));
                                             total2minuto = total2minuto + (c.tranformacadeainte(pagos[xx + 23]));
                                         }
                                         if (fc.Enrangoactivo(fec03_01 + Ano, fec03_31 + Ano, pagos[xx + 1]))
                                         {
                                             enfermedadHoras[3] = enfermedadHoras[3] + (c.tranformacadeainte(pagos[xx + 53]));
                                             enfermedadMinuto[3] = enfermedadMinuto[3] + (c.tranformacadeainte(pagos[xx + 51]));
                                             total2hora = total2hora + (c.tranformacadeadouble(pagos[xx + 46]));
                                             total2minuto = total2minuto + (c.tranformacadeainte(pagos[xx + 23]));
                                         }
                                         if (fc.Enrangoactivo(fec04_01 + Ano, fec04_31 + Ano, pagos[xx + 1]))
                                         {
                                             enfermedadHoras[4] = enfermedadHoras[4] + (c.tranformacadeainte(pagos[xx + 53]));
                                             enfermedadMinuto[4] = enfermedadMinuto[4] + (c.tranformacadeainte(pagos[xx + 51]));
                                             total2hora = total2hora + (c.tranformacadeadouble(pagos[xx + 46]));
                                             total2minuto = total2minuto + (c.tranformacadeainte(pagos[xx + 23]));
                                         }
                                         if (fc.Enrangoactivo(fec05_01 + Ano, fec05_31 + Ano, pagos[xx + 1]))
                                         {
                                             enfermedadHoras[5] = enfermedadHoras[5] + (c.tranformacadeainte(pagos[xx + 53]));
                                             enfermedadMinuto[5] = enfermedadMinuto[5] + (c.tranformacadeainte(pagos[xx + 51]));
                                             total2hora = total2hora + (c.tranformacadeadouble(pagos[xx + 46]));
                                             total2minuto = total2minuto + (c.tranformacadeainte(pagos[xx + 23]));
                                         }
                                         if (fc.Enrangoactivo(fec06_01 + Ano, fec06_31 + Ano, pagos[xx + 1]))
                                         {
                                             enfermedadHoras[6] = enfermedadHoras[6] + (c.tranformacadeainte(pagos[xx + 53]));
                                             enfermedadMinuto[6] = enfermedadMinuto[6] + (c.tranformacadeainte(pagos[xx + 51]));
                                             total2hora = total2hora + (c.tranformacadeadouble(pagos[xx + 46]));
                                             total2minuto = total2minuto + (c.tranformacadeainte(pagos[xx + 23]));
                                         }
                                         if (fc.Enrangoactivo(fec07_01 + Ano, fec07_31 + Ano, pagos[xx + 1]))
                                         {
                                             enfermedadHoras[7] = enfermedadHoras[7] + (c.tranformacadeainte(pagos[xx + 53]));
                                             enfermedadMinuto[7] = enfermedadMinuto[7] + (c.tranformacadeainte(pagos[xx + 51]));
                                             total2hora = total2hora + (c.tranformacadeadouble(pagos[xx + 46]));
                                             total2minuto = total2minuto + (c.tranformacadeainte(pagos[xx + 23]));
                                         }

                                         if (fc.Enrangoactivo(fec08_01 + Ano, fec08_31 + Ano, pagos[xx + 1]))
                                         {
                                             enfermedadHoras[8] = enfermedadHoras[8] + (c.tranformacadeainte(pagos[xx + 53]));
                                             enfermedadMinuto[8] = enfermedadMinuto[8] + (c.tranformacadeainte(pagos[xx + 51]));
                                             total2hora = total2hora + (c.tranformacadeadouble(pagos[xx + 46]));
                                             total2minuto = total2minuto + (c.tranformacadeainte(pagos[xx + 23]));
                                         }
                                         if (fc.Enrangoactivo(fec09_01 + Ano, fec09_31 + Ano, pagos[xx + 1]))
                                         {
                                             enfermedadHoras[9] = enfermedadHoras[9] + (c.tranformacadeainte(pagos[xx + 53]));
                                             enfermedadMinuto[9] = enfermedadMinuto[9] + (c.tranformacadeainte(pagos[xx + 51]));
                                             total2hora = total2hora + (c.tranformacadeadouble(pagos[xx + 46]));
                                             total2minuto = total2minuto + (c.tranformacadeainte(pagos[xx + 23]));
                                         }
                                         if (fc.Enrangoactivo(fec10_01 + Ano, fec10_31 + Ano, pagos[xx + 1]))
                                         {
                                             enfermedadHoras[10] = enfermedadHoras[10] + (c.tranformacadeainte(pagos[xx + 53]));
                                             enfermedadMinuto[10] = enfermedadMinuto[10] + (c.tranformacadeainte(pagos[xx + 51]));
                                             total2hora = total2hora + (c.tranformacadeadouble(pagos[xx + 46]));
                                             total2minuto = total2minuto + (c.tranformacadeainte(pagos[xx + 23]));
                                         }
                                         if (fc.Enrangoactivo(fec11_01 + Ano, fec11_31 + Ano, pagos[xx + 1]))
                                         {
                                             enfermedadHoras[11] = enfermedadHoras[11] + (c.tranformacadeainte(pagos[xx + 53]));
                                             enfermedadMinuto[11] = enfermedadMinuto[11] + (c.tranformacadeainte(pagos[xx + 51]));
                                             total2hora = total2hora + (c.tranformacadeadouble(pagos[xx + 46]));
                                             total2minuto = total2minuto + (c.tranformacadeainte(pagos[xx + 23]));
                                         }
                                         if (fc.Enrangoactivo(fec12_01 + Ano, fec12_31 + Ano, pagos[xx + 1]))
                                         {
                                             enfermedadHoras[12] = enfermedadHoras[12] + (c.tranformacadeainte(pagos[xx + 53]));
                                             enfermedadMinuto[12] = enfermedadMinuto[12] + (c.tranformacadeainte(pagos[xx + 51]));
                                             total2hora = total2hora + (c.tranformacadeadouble(pagos[xx + 46]));
                                             total2minuto = total2minuto + (c.tranformacadeainte(pagos[xx + 23]));
                                         }
                                     }

                                 }
                                 catch (Exception eer)
                                 {
                                     // The message is passed on, and the loop keeps going with the
                                     // next xx, so one bad record does not stop the employee's
                                     // report.
                                     c.trampa(1, eer.Message);
                                 }

                             #endregion
                             }

                         }
                     }

                     // Each period is folded as slot hours/60 plus slot minutes. For example, 120
                     // and 40 give 2 + 40 = 42. If the value from CompanyData[73] is 42 or less,
                     // the CompanyData[72] amount is added once, so each of the twelve periods can
                     // add it at most one time.
                     hora = vacacionesHoras[1] / 60;
                     hora = hora + vacacionesMinuto[1];
                     if (c.tranformacadeadouble(CompanyData[73]) <= hora)
                         totalvacas = totalvacas + (c.tranformacadeadouble(CompanyData[72]));

                     // The sick side works the same way, with CompanyData[75] as the threshold and
                     // CompanyData[74] as the amount added.
                     hora1 = enfermedadHoras[1] / 60;
                     hora1 = hora1 + enfermedadMinuto[1];
                     if (c.tranformacadeadouble(CompanyData[75]) <= hora1)
                         totalenferm = totalenferm + (c.tranformacadeadouble(CompanyData[74]));

                     hora = vacacionesHoras[2] / 60;
                     hora = hora + vacacionesMinuto[2];
                     if (c.tranformacadeadouble(CompanyData[73]) <= hora)
                         totalvacas = totalvacas + (c.tranformacadeadouble(CompanyData[72]));

                     hora1 = enfermedadHoras[2] / 60;
                     hora1 = hora1 + enfermedadMinuto[2];
                     if (c.tranformacadeadouble(CompanyData[75]) <= hora1)
                         totalenferm = totalenferm + (c.tranformacadeadouble(CompanyData[74]));

                     hora = vacacionesHoras[3] / 60;
                     hora = hora + vacacionesMinuto[3];
                     if (c.tranformacadeadouble(CompanyData[73]) <= hora)
                         totalvacas = totalvacas + (c.tranformacadeadouble(CompanyData[72]));

                     hora1 = enfermedadHoras[3] / 60;
                     hora1 = hora1 + enfermedadMinuto[3];
                     if (c.tranformacadeadouble(CompanyData[75]) <= hora1)
                         totalenferm = totalenferm + (c.tranformacadeadouble(CompanyData[74]));

                     hora = vacacionesHoras[4] / 60;
                     hora = hora + vacacionesMinuto[4];
                     if (c.tranformacadeadouble(CompanyData[73]) <= hora)
                         totalvacas = totalvacas + (c.tranformacadeadouble(CompanyData[72]));

                     hora1 = enfermedadHoras[4] / 60;
                     hora1 = hora1 + enfermedadMinuto[4];
                     if (c.tranformacadeadouble(CompanyData[75]) <= hora1)
                         totalenferm = totalenferm + (c.tranformacadeadouble(CompanyData[74]));

                     hora = vacacionesHoras[5] / 60;
                     hora = hora + vacacionesMinuto[5];
                     if (c.tranformacadeadouble(CompanyData[73]) <= hora)
                         totalvacas = totalvacas + (c.tranformacadeadouble(CompanyData[72]));

                     hora1 = enfermedadHoras[5] / 60;
                     hora1 = hora1 + enfermedadMinuto[5];
                     if (c.tranformacadeadouble(CompanyData[75]) <= hora1)
                         totalenferm = totalenferm + (c.tranformacadeadouble(CompanyData[74]));

                     hora = vacacionesHoras[6] / 60;
                     hora = hora + vacacionesMinuto[6];
                     if (c.tranformacadeadouble(CompanyData[73]) <= hora)
                         totalvacas = totalvacas + (c.tranformacadeadouble(CompanyData[72]));

                     hora1 = enfermedadHoras[6] / 60;
                     hora1 = hora1 + enfermedadMinuto[6];
                     if (c.tranformacadeadouble(CompanyData[75]) <= hora1)
                         totalenferm = totalenferm + (c.tranformacadeadouble(CompanyData[74]));

                     hora = vacacionesHoras[7] / 60;
                     hora = hora + vacacionesMinuto[7];
                     if (c.tranformacadeadouble(CompanyData[73]) <= hora)
                         totalvacas = totalvacas + (c.tranformacadeadouble(CompanyData[72]));

                     hora1 = enfermedadHoras[7] / 60;
                     hora1 = hora1 + enfermedadMinuto[7];
                     if (c.tranformacadeadouble(CompanyData[75]) <= hora1)
                         totalenferm = totalenferm + (c.tranformacadeadouble(CompanyData[74]));

                     hora = vacacionesHoras[8] / 60;
                     hora = hora + vacacionesMinuto[8];
                     if (c.tranformacadeadouble(CompanyData[73]) <= hora)
                         totalvacas = totalvacas + (c.tranformacadeadouble(CompanyData[72]));

                     hora1 = enfermedadHoras[8] / 60;
                     hora1 = hora1 + enfermedadMinuto[8];
                     if (c.tranformacadeadouble(CompanyData[75]) <= hora1)
                         totalenferm = totalenferm + (c.tranformacadeadouble(CompanyData[74]));

                     hora = vacacionesHoras[9] / 60;
                     hora = hora + vacacionesMinuto[9];
                     if (c.tranformacadeadouble(CompanyData[73]) <= hora)
                         totalvacas = totalvacas + (c.tranformacadeadouble(CompanyData[72]));

                     hora1 = enfermedadHoras[9] / 60;
                     hora1 = hora1 + enfermedadMinuto[9];
                     if (c.tranformacadeadouble(CompanyData[75]) <= hora1)
                         totalenferm = totalenferm + (c.tranformacadeadouble(CompanyData[74]));

                     hora = vacacionesHoras[10] / 60;
                     hora = hora + vacacionesMinuto[10];
                     if (c.tranformacadeadouble(CompanyData[73]) <= hora)
                         totalvacas = totalvacas + (c.tranformacadeadouble(CompanyData[72]));

                     hora1 = enfermedadHoras[10] / 60;
                     hora1 = hora1 + enfermedadMinuto[10];
                     if (c.tranformacadeadouble(CompanyData[75]) <= hora1)
                         totalenferm = totalenferm + (c.tranformacadeadouble(CompanyData[74]));

                     hora = vacacionesHoras[11] / 60;
                     hora = hora + vacacionesMinuto[11];
                     if (c.tranformacadeadouble(CompanyData[73]) <= hora)
                         totalvacas = totalvacas + (c.tranformacadeadouble(CompanyData[72]));

                     hora1 = enfermedadHoras[11] / 60;
                     hora1 = hora1 + enfermedadMinuto[11];
                     if (c.tranformacadeadouble(CompanyData[75]) <= hora1)
                         totalenferm = totalenferm + (c.tranformacadeadouble(CompanyData[74]));

                     hora = vacacionesHoras[12] / 60;
                     hora = hora + vacacionesMinuto[12];
                     if (c.tranformacadeadouble(CompanyData[73]) <= hora)
                         totalvacas = totalvacas + (c.tranformacadeadouble(CompanyData[72]));

                     hora1 = enfermedadHoras[12] / 60;
                     hora1 = hora1 + enfermedadMinuto[12];
                     if (c.tranformacadeadouble(CompanyData[75]) <= hora1)
                         totalenferm = totalenferm + (c.tranformacadeadouble(CompanyData[74]));

                     // The amounts from empleado[60] and empleado[61] are added after all twelve
                     // period checks and before the used totals are subtracted.
                     totalvacas = totalvacas + (c.tranformacadeadouble(empleado[60]));
                     totalenferm = totalenferm + (c.tranformacadeadouble(empleado[61]));

                     // The used totals are folded the same way and then subtracted. For example,
                     // total1hora 480 and total1minuto 2 give 8 + 2 = 10, so a totalvacas of 24
                     // becomes 14. The result can go negative.
                     hora = total1hora / 60;
                     hora = hora + total1minuto;
                     totalvacas = totalvacas - hora;

                     hora = total2hora / 60;
                     hora = hora + total2minuto;
                     totalenferm = totalenferm - hora;

                     // When cbinactibo is checked, an employee is listed only if at least one
                     // balance is above zero. A vacation balance of 0 with a sick balance of -3 is
                     // skipped, while 0 and 0.5 is kept. When the box is unchecked, every employee
                     // is listed.
                     seimprime = true;
                     if (this.cbinactibo.Checked)
                     {
                         seimprime = false;
                         if (totalvacas > 0)
                             seimprime = true;
                         if (totalenferm > 0)
                             seimprime = true;

                     }
                     else
                     {
                         seimprime = true;
                     }

                     if (seimprime  )
                     {
                         #region hojado
                         // An employee block is the marker plus 15 entries. Only the first eight
                         // feed the list view: two cells from empleado[1] and empleado[24], the
                         // vacation hours and money, the sick hours and money, and two dash cells.
                         // empleado[26], at position 12, is exported but not displayed.
                         cadenaexport.Add("reporteeeeeeeeeee");
                         cadenaexport.Add(empleado[1]);
                         cadenaexport.Add(empleado[24]);

                         cadenaexport.Add(c.FormatNumeroComayCent(totalvacas.ToString(), 5));
                         // The money amount is the balance multiplied by the empleado[43] value,
                         // with "$ " in front. For example, 14 × 12.5 = 175 becomes "$ " plus the
                         // formatted 175, and a negative balance gives a negative amount.
                         cadenaexport.Add("$ " + c.FormatNumeroComayCent((totalvacas * (c.tranformacadeadouble(empleado[43]))).ToString(), 5));

                         cadenaexport.Add(c.FormatNumeroComayCent(totalenferm.ToString(), 5));
                         cadenaexport.Add("$ " + c.FormatNumeroComayCent((totalenferm * (c.tranformacadeadouble(empleado[43]))).ToString(), 5));

                         // These formatted dash cells fill positions 7 to 9 of the block; the
                         // display shows positions 7 and 8.
                         cadenaexport.Add(c.FormatNumeroComayCent("-----------", 5));
                         cadenaexport.Add(c.FormatNumeroComayCent("-----------", 5));
                         cadenaexport.Add(c.FormatNumeroComayCent("-----------", 5));
                         cadenaexport.Add(c.FormatNumeroComayCent("", 5));
                         cadenaexport.Add(c.FormatNumeroComayCent("", 5));

                         cadenaexport.Add(empleado[26]);
                         cadenaexport.Add(c.FormatNumeroComayCent("", 5));
                         cadenaexport.Add(c.FormatNumeroComayCent("", 5));
                         cadenaexport.Add(c.FormatNumeroComayCent("", 5));

                         #endregion
                     }
                 }
             }

             // The field receives the same list object, not a copy, so it holds the header block
             // and every listed employee once this method has run.
             cadenaexportBacasiones = cadenaexport;


             // The display pass walks the whole export list and starts a new row at each marker,
             // reading the eight entries that follow it. For this to work, every block needs at
             // least eight entries after its marker, and the marker text must never appear as a
             // data value.
             for (int xxx = 0; xxx < cadenaexport.Count; xxx++)
             {

                 // A null entry cannot start a row; it is passed over like any other entry that is
                 // not the marker.
                 if (cadenaexport[xxx] != null)
                 {
                     if (cadenaexport[xxx].ToString() == "reporteeeeeeeeeee")
                     {


                         item = new ListViewItem();
                         item.Text = cadenaexport[xxx + 1].ToString();
                         item.SubItems.Add(cadenaexport[xxx + 2].ToString());
                         item.SubItems.Add(cadenaexport[xxx + 3].ToString());
                         // A money cell that trims down to a lone "$" is shown blank rather than
                         // as a bare dollar sign.
                         if ("$" == cadenaexport[xxx + 4].ToString().Trim())
                         {
                             item.SubItems.Add("");
                         }
                         else
                         {
                             item.SubItems.Add(cadenaexport[xxx + 4].ToString());
                         }

                         item.SubItems.Add(cadenaexport[xxx + 5].ToString());

                         if ("$" == cadenaexport[xxx + 6].ToString().Trim())
                         {
                             item.SubItems.Add("");
                         }
                         else
                         {
                             item.SubItems.Add(cadenaexport[xxx + 6].ToString());
                         }
                         item.SubItems.Add(cadenaexport[xxx + 7].ToString());
                         item.SubItems.Add(cadenaexport[xxx + 8].ToString());
                         item.UseItemStyleForSubItems = true;

                         // Rows alternate between white and silver; the header row comes first and
                         // is white.
                         if (!colorback)
                         {
                             item.BackColor = Color.Silver;
                         }
                         if (colorback)
                         {
                             item.BackColor = Color.White;
                         }
                         colorback = !colorback;
                         listView1.Items.Add(item);

                     }
                 }
             }
             }
             finally
             {
                 ff.parar();
             }
         }

         /// <summary>
         /// Prepares the form for the company list: it sets the title, places button1, button2,
         /// buttonW and buttonP from left to right 10 pixels apart, and attaches the click
         /// handlers. The handlers are attached with +=, so calling this method twice would run
         /// each handler twice per click.
         /// </summary>
         protected internal void PreListacompanias()
        {
            button1.Text = "SETUP";
            Tituloreporte = "COMPANIES LIST / LISTADO DE COMPAÑIAS ";
            this.Text = "COMPANIES LIST / LISTADO DE COMPAÑIAS ";
          
            button1.Left = 15;
            // button1 opens the page options dialog, and buttonW builds the company list using the
            // current answer flags.
            button1.Click += new EventHandler(evetolista);
            button1.Visible = true;
           
            buttonW.Click += new System.EventHandler(buttonW_listacomp);

            // Each button is placed from the one before it. For example, with button1 at 15 and 75
            // wide, button2 starts at 100, and at the same width buttonW starts at 185.
            button2.Left = button1.Left + button1.Width + 10;
            button2.Top = button1.Top;
            button2.Visible = true;

            buttonW.Left = button2.Left + button2.Width + 10;
            buttonW.Top = button2.Top;
            buttonW.Visible = true;

            buttonP.Top = button2.Top;
            buttonP.Left = buttonW.Left + 10 + buttonW.Width;
            buttonP.Visible = buttonPw.Visible = true;

            // buttonPw gets a position here, but its visibility is not changed.
            buttonPw.Top = buttonP.Top;
            buttonPw.Left = buttonP.Left + 10 + buttonP.Width;


        }
       /// <summary>
       /// Opens the Opciones dialog modally. Because ShowDialog returns only once the dialog
       /// closes, the two page settings are read after the user has made a choice. Any exception
       /// goes to c.trampa with "err" in front.
       /// </summary>
       protected internal void evetolista(object sender, EventArgs e)
       {
           
           try
           {
               Opciones frm2 = new Opciones();

               frm2.ShowDialog(this);
               this.Unolanscapedosregu = frm2.Unolanscapedosregu;
               this.UnoTitulodosnot = frm2.UnoTitulodosnot;
               frm2.Dispose();

           
           }
           catch (Exception eer)
           {
               c.trampa(1, "err" + eer.Message);
           }
       }

       /// <summary>
       /// Handler for buttonW; it rebuilds the company list every time it is clicked.
       /// </summary>
       private void buttonW_listacomp(object sender, EventArgs e)
       {
           this.Listacompanias();
       }

        /// <summary>
        /// Lists every company ID, with optional columns chosen by answer[1] through answer[11].
        /// Each header and its matching cell are added under the same flag and in the same order,
        /// so the cells line up with the headers whatever mix of flags is set.
        /// </summary>
        protected internal void Listacompanias()
        {
            try
            {
                listView1.Columns.Clear();
                listView1.Items.Clear();
                bool colorback = true;
                ListViewItem item = new ListViewItem();



                listView1.Columns.Add("COMPANY", 100, HorizontalAlignment.Center);
                // answer must be non-null and have at least 12 slots. A null answer lands in the
                // NullReferenceException catch below, and a shorter array lands in the general
                // catch.
                if (answer[1])
                    listView1.Columns.Add("ADDRESS // DIRECCION", 200, HorizontalAlignment.Center);
                if (answer[2])
                    listView1.Columns.Add(" TELEFONO", 100, HorizontalAlignment.Center);
                if (answer[3])
                    listView1.Columns.Add("FAX ", 100, HorizontalAlignment.Center);
                if (answer[4])
                    listView1.Columns.Add("# UNEMP. ", 75, HorizontalAlignment.Center);
                if (answer[5])
                    listView1.Columns.Add("#.PATRO.", 100, HorizontalAlignment.Center);
                if (answer[6])
                    listView1.Columns.Add("CHAUFFEUR", 75, HorizontalAlignment.Center);
                if (answer[7])
                    listView1.Columns.Add("CESE", 50, HorizontalAlignment.Center);
                if (answer[8])
                    listView1.Columns.Add("EMAIL ", 120, HorizontalAlignment.Center);
                if (answer[9])
                    listView1.Columns.Add("WEBSITE", 120, HorizontalAlignment.Center);
                if (answer[10])
                    listView1.Columns.Add("CONTACTO", 100, HorizontalAlignment.Center);
                if (answer[11])
                    listView1.Columns.Add("REGIST.COM.", 100, HorizontalAlignment.Center);
               
                // If giij is null, the loop throws a NullReferenceException, which leads to the
                // "Favor seleccionar " message.
                string[] giij = cc.CargalistaCompaniesID(Servidor);
                for (int i = 0; i < giij.Length; i++)
                {
                    item = new ListViewItem();
                    item.Text = giij[i];
                    string[] company1 = new string[20];
                    // The ID with its spaces changed to underscores is used both as the key and in
                    // the file name, so "ABC CO" reads "ABC_COCompandata.tbt".
                    string nombrecomp1 = giij[i].Replace(" ", "_");
                    company1 = cc.BinRecordLectorICompany(nombrecomp1 + "Compandata.tbt",Servidor, nombrecomp1);

                   
                    // When company1 is null, the row holds only the company ID, and every optional
                    // column stays empty for that company.
                    if (company1 != null)
                    {
                        if (answer[1])
                            item.SubItems.Add(company1[1] + " " + company1[2] + " " + company1[3] + " " + company1[4]);

                        if (answer[2])
                            item.SubItems.Add(company1[9]);
                        if (answer[3])
                            item.SubItems.Add(company1[10]);
                        if (answer[4])
                            item.SubItems.Add(company1[11]);
                        if (answer[5])
                            item.SubItems.Add(company1[12]);
                        if (answer[6])
                            item.SubItems.Add(company1[13]);
                        if (answer[7])
                            item.SubItems.Add(company1[14]);
                        // Columns follow the order of the answer flags, not the order of the
                        // record, so flag 8 shows company1[16] and flag 9 shows company1[15].
                        if (answer[8])
                            item.SubItems.Add(company1[16]);
                        if (answer[9])
                            item.SubItems.Add(company1[15]);
                        if (answer[10])
                            item.SubItems.Add(company1[17]);
                        if (answer[11])
                            item.SubItems.Add(company1[18]);
                      
                    }
                    
                    item.UseItemStyleForSubItems = true;
                  
                       
                    // Rows alternate colors, starting with white.
                    if (!colorback)
                    {
                        item.BackColor = Color.Silver;
                    }
                   
                    if (colorback)
                    {
                        item.BackColor = Color.White;
                    }
                    colorback = !colorback;
                    listView1.Items.Add(item);
                   
                  
                }




            }
            catch (NullReferenceException)
            {
                // This handler must come before the general catch so that null failures get their
                // own message. Rows already added before the failure stay in the list.
                c.trampa("Favor seleccionar ");
            }
            catch (Exception eer)
            {
                // Any other failure, such as an index past the end of answer or company1, ends the
                // listing and passes the message on with "err" in front.
                c.trampa(1, "err" + eer.Message);
            }


        }
       
      
       /// <summary>
       /// Lays out one row for the third-party payments report: the employee label, "DE:" with the
       /// first date picker, "A:" with the second, and then the buttons, all at the top returned by
       /// encabesamiento. It stores the company, sets the title and attaches the options handler to
       /// button1.
       /// </summary>
       protected internal void Lista486Bprere(string company1,string nombreempleado1,string ss1)
       {
           try
           {
               // Every control in the row uses proxtop, and the list view is placed 25 pixels
               // below it at the end.
               int proxtop = encabesamiento();
               button1.Top = proxtop;
               this.company = company1;
               Tituloreporte = "Terceros";
               int proxleft = 15;
              
               label2.Visible = true;
               label3.Visible = true;
               dateTimePicker1.Visible = true;
               dateTimePicker2.Visible = true;
               button1.Visible = true;
               this.Text = "480.6B = COMPAÑIA " + company;

               label7.Top = proxtop;
               label7.Left = proxleft;

               label2.Top = proxtop;
               label3.Top = proxtop;
          
               dateTimePicker1.Top = proxtop;
               dateTimePicker2.Top = proxtop;

               label7.Visible = true;
               label7.Text = nombreempleado1 + "  " + ss1;
               // Positions are built up from label widths. For example, with label7 200 wide,
               // proxleft becomes 220 and label2 starts at 225. With label2 30 wide, proxleft
               // becomes 255, which is where dateTimePicker1 goes.
               proxleft = label7.Left + label7.Width + 5;

               label2.Left = proxleft + 5;
               label2.Text = "DE:";
               proxleft = proxleft + label2.Width + 5;
               dateTimePicker1.Left = proxleft;
               proxleft = proxleft + dateTimePicker1.Width + 5;

               label3.Left = proxleft;
               label3.Text = "A:";
               proxleft = proxleft + label3.Width + 5;
               dateTimePicker2.Left = proxleft;
               proxleft = proxleft + dateTimePicker2.Width + 5;

               button1.Text = "SETUP";
               // button1 is set to proxtop above and is moved 5 pixels higher here.
               button1.Top = proxtop - 5;
               button1.Left = proxleft;
               button2.Left = button1.Left + button1.Width + 10;
               button2.Top = button1.Top;
               button2.Visible = true;
               button2.Width = 80;

               buttonW.Left = button2.Left + button2.Width + 10;
               buttonW.Top = button2.Top;
               buttonW.Visible = true;

               // buttonP and buttonPw are positioned 5 pixels apart, but their visibility is not
               // changed here.
               buttonP.Top = proxtop;
               buttonP.Left = buttonW.Left + 5 + buttonW.Width;

               buttonPw.Top = buttonP.Top;
               buttonPw.Left = buttonP.Left + 5 + buttonP.Width;


               // The handler is attached with +=, so running this setup twice would open the
               // options dialog twice per click.
               button1.Click += new EventHandler(Lista486bevento);
               buttonW.Click += (s, e) => Lista486b();


               int resto = 25;

               proxtop = proxtop + resto;
               listView1.Top = proxtop;
               
           }
           catch (Exception eer)
           {
               // The message is passed on together with the exception source; the layout steps
               // done before the failure stay in place.
               c.trampa(1, eer.Message + eer.Source);
           }

       }
        /// <summary>
        /// subrutina que llama a las opciones  para esplicar y elejir que datos llevara el reporte
        /// </summary>
        /// <param name="sender"> evento que llama a la subrutina </param>
        /// <param name="e">comprueba que se inisio un evento</param>
       protected internal void Lista486bevento(object sender, EventArgs e)
       {
           // The dialog shows the ten payment-type labels, and the user's choices are copied into
           // answer, which Listacompanias also reads as its column flags. Only slots 1 to 9 are
           // copied, so answer[10] and the slots after it keep whatever values they had before.
           Opciones frm = new Opciones();
       
           frm.Opcion[1] = "PAGOS SERV. INDI." ;
           frm.Opcion[2] = "PAGOS SERVI. CORP .SOC." ;
           frm.Opcion[3] = "PAG.INDEMNIZACION JUDI.EXTRAJU." ;
           frm.Opcion[4] = "DIVIDENDOS." ;
           frm.Opcion[5] = "DIST. SOCI." ;
           frm.Opcion[6] = "INTERESES(EX.IRA,APORT.EDUC.)" ;
           frm.Opcion[7] = "DIV. FOMENTO LEY 26." ;
           frm.Opcion[8] = "DIV. FOMENTO LEY 8." ;
           frm.Opcion[9] = "OTROS PAGOS." ;
           frm.Opcion[10] = "REDITO";
         

           frm.ShowDialog(this);

           // These values are read after ShowDialog returns, so they reflect what the user chose
           // when the dialog closed.
           answer[1]  = frm.OpciononOF[1] ;
           answer[2]  = frm.OpciononOF[2] ;
           answer[3] = frm.OpciononOF[3] ;
           answer[4] = frm.OpciononOF[4] ;
           answer[5] = frm.OpciononOF[5] ;
           answer[6] = frm.OpciononOF[6] ;
           answer[7] = frm.OpciononOF[7] ;
           answer[8] = frm.OpciononOF[8] ;
           answer[9] = frm.OpciononOF[9];
           // The page settings are copied back the same way evetolista copies them.
           Unolanscapedosregu = frm.Unolanscapedosregu;
           this.UnoTitulodosnot = frm.UnoTitulodosnot;
           frm.Dispose();

       }
    }
}
