/*
 * Builds a payroll bonus listing in listView1 and lays out the controls for the vacation and
 * sickness report. ListaEmpleadosRbono makes two passes over the company's employee list. The
 * first pass drops employees with no wages in the bonus window and counts those who remain. The
 * second pass adds up quarterly wages and hours for each remaining employee and applies the
 * "BONOG" settings and that count to get the bonus and the LEY FLEXIBILIDAD LABORAL extra. Rows go
 * into one flat list, each starting with a marker string, and are turned into list items at the
 * end, with colours alternating. PrelistVacasiones positions the header, date picker, buttons and
 * checkbox, and wires buttonW to run the vacation report.
 */
using System;
using System.Drawing;

using System.Windows.Forms;
using System.Collections;


using System.Security.Cryptography;
using System.Net.Sockets;



namespace Dalberio
{
	public partial class FormRepColist : System.Windows.Forms.Form
	{
        /// <summary>
        /// Fills listView1 with a header row, one row per qualifying employee and a totals row.
        /// Wages come from the W2 records returned by cc.BinRecordLectorw2, and bonus rules come
        /// from the company's "BONOG" record. Any exception ends the whole build and is passed to
        /// c.trampa, so the list may be left part filled.
        /// </summary>
        protected internal void ListaEmpleadosRbono()
        {
            try
            {
                string[] Bind;
                // Divisor used only to estimate hours when an employee has no recorded hours.
                double gg = 0;
                string b = "BONOG";
                // Bonus settings: Bind[1] is compared against the number of paid employees,
                // Bind[2]/Bind[3] and Bind[5]/Bind[6] give the rate and ceiling for each tier, and
                // Bind[11], Bind[14], Bind[15] and Bind[16] choose which W2 amounts count as
                // wages.
                Bind = cc.BinRecordLectorComprobante(b, Servidor, Companyid.Replace(" ", "_"));

                // Per-employee quarter sums: T1 to T3 are the first three quarters of Ano and T4
                // is the last quarter of the year before; T18 holds hours, T17 minutes.
                double T1 = 0, T2 = 0, T3 = 0, T4 = 0;
                double T17 = 0, T18 = 0;
                double Q1 = 0;

                bool band = true;
                int Contador = 0;
                // Company totals, indexed by slot: 1 to 4 are the quarters, 20 is the current
                // employee's bonus, 30 is wages, 31 is bonuses and 35 is hours.
                double[] Totales = new double[40];
                string[] variables = new string[40];
                // Number of employees with wages in the bonus window. The bonus tier and the
                // extra's ceiling both depend on it.
                int Contadorbt = 0;
                double sumaac = 0;
                double T19 = 0;

                // Flat report buffer: each row is the marker string followed by its cells, and the
                // display loop at the end finds rows by that marker.
                ArrayList reporte = new ArrayList();
                listView1.Items.Clear();
                listView1.Columns.Clear();

                // Header row. It goes through the same display loop as the data rows, so it
                // appears as the first list item.
                reporte.Add("reporteeeeeeeeeee");
                reporte.Add("NAME");
                reporte.Add("LAST NAME");
                reporte.Add("NUMERO SS");
                reporte.Add("HORAS TRABJADAS");
                reporte.Add("4Q PASADO");
                reporte.Add("1Q");
                reporte.Add("2Q");
                reporte.Add("3Q");
                reporte.Add("TOTAL SALARIOS");
                reporte.Add("BONO");
                reporte.Add("");
                reporte.Add("");
                reporte.Add("");
                reporte.Add("");
                reporte.Add("");
                reporte.Add("");
                reporte.Add("");
                reporte.Add("");
                reporte.Add("");

                ListViewItem wer = new ListViewItem();
                listView1.Columns.Add("NAME", 75, HorizontalAlignment.Center);
                listView1.Columns.Add("LAST NAME", 75, HorizontalAlignment.Center);
                listView1.Columns.Add("NUMERO SS", 80, HorizontalAlignment.Center);

                listView1.Columns.Add("HORAS TRABJADAS", 75, HorizontalAlignment.Center);


                listView1.Columns.Add("4Q PASADO", 100, HorizontalAlignment.Center);
                listView1.Columns.Add("1Q", 75, HorizontalAlignment.Center);
                listView1.Columns.Add("2Q", 75, HorizontalAlignment.Center);
                listView1.Columns.Add("3Q", 100, HorizontalAlignment.Center);


                listView1.Columns.Add("TOTAL SALARIOS", 75, HorizontalAlignment.Center);
                listView1.Columns.Add("BONO", 75, HorizontalAlignment.Center);


                // Eleventh column, filled from T19 on each employee row.
                listView1.Columns.Add("LEY FLEXIBILIDAD LABORAL", 120, HorizontalAlignment.Center);


                listView1.Columns.Add("", 75, HorizontalAlignment.Center);
                listView1.Columns.Add("", 75, HorizontalAlignment.Center);
                listView1.Columns.Add("", 75, HorizontalAlignment.Center);
                listView1.Columns.Add("", 75, HorizontalAlignment.Center);


                ArrayList empleados = new ArrayList();


                // Null or empty entries are skipped, so empleados holds only real employee
                // identifiers.
                string[] listausuarios = cc.CargalistaEmpleados(Companyid.Replace(" ", "_"), Servidor);
                for (int li = 0; li < listausuarios.Length; li++)
                {
                    if (listausuarios[li] != null && listausuarios[li] != "")
                    {
                        empleados.Add(listausuarios[li]);
                        
                    }
                        

                }
                if (empleados != null)
                {
                    // First pass: finds each employee's total in the bonus window, only to count
                    // paid employees and remove unpaid ones.
                    for (int Inco = 0; Inco < empleados.Count; Inco++)
                    {
                        
                        string[] BinW2 = cc.BinRecordLectorw2(empleados[Inco].ToString(), Servidor, Companyid.Replace(" ", "_"));
                        Q1 = 0;

                        if (BinW2 != null)
                        {

                            for (int Indw2 = 0; Indw2 < BinW2.Length; Indw2++)
                            {

                                // Each "separador" entry starts one W2 record: the date is at
                                // offset 1 and the amounts are at fixed offsets after it.
                                if ("separador" == BinW2[Indw2])
                                {
                                    try
                                    {

                                        string ano1 = "";
                                        // ano1 is the year before Ano, used for the last-quarter
                                        // window.
                                        int anoi= c.tranformacadeainte(Ano);
                                        anoi--;
                                        ano1 = anoi.ToString();
                                        // This pass adds all four amounts whatever the Bind flags
                                        // say, over January to September of Ano plus October to
                                        // December of the year before.
                                        if (fc.Enrangoactivo("01/01/" + Ano, "09/30/" + Ano, BinW2[Indw2 + 1]))
                                        {

                                            Q1 += c.tranformacadeadouble(BinW2[Indw2 + 2]);
                                            Q1 += c.tranformacadeadouble(BinW2[Indw2 + 39]);
                                            Q1 += c.tranformacadeadouble(BinW2[Indw2 + 48]);
                                            Q1 += c.tranformacadeadouble(BinW2[Indw2 + 41]);

                                        }
                                        if (fc.Enrangoactivo("10/01/" + ano1, "12/31/" + ano1, BinW2[Indw2 + 1]))
                                        {

                                            Q1 += c.tranformacadeadouble(BinW2[Indw2 + 2]);
                                            Q1 += c.tranformacadeadouble(BinW2[Indw2 + 39]);
                                            Q1 += c.tranformacadeadouble(BinW2[Indw2 + 48]);
                                            Q1 += c.tranformacadeadouble(BinW2[Indw2 + 41]);

                                        }
                                      

                                       


                                    }
                                    catch { }



                                }
                            }
                        }
                        
                        // Counts the employee as paid, which feeds the tier choice for bonus and
                        // extra later.
                        if (Q1 > 0)
                        {
                            Contadorbt++;
                        }

                        if (Q1 == 0)
                        {
                            // Removes the employee and steps the index back so the next employee,
                            // now moved into this slot, is not skipped.
                            empleados.Remove(empleados[Inco].ToString());
                            Inco--;

                        }

                    }
                    bool band2 = true;
                    // From here on empleados holds only employees with first-pass wages, so
                    // Contador equals Contadorbt.
                    Contador = empleados.Count;
                    for (int Inco = 0; Inco < Contador; Inco++)
                    {
                        band2 = true;
                        // Resets the per-employee accumulators. The Totales slots keep adding
                        // across employees.
                        T1 = 0; T2 = 0; T3 = 0; T4 = 0;
                        T17 = 0; T18 = 0;
                        sumaac = 0; T19 = 0;

                        string[] BinW2 = cc.BinRecordLectorw2(empleados[Inco].ToString(), Servidor, Companyid.Replace(" ", "_"));

                        if (BinW2 != null)
                        {
                            for (int Indw2 = 0; Indw2 < BinW2.Length; Indw2++)
                            {

                                if ("separador" == BinW2[Indw2])
                                {
                                    try
                                    {
                                        Q1 = 0;
                                        string ano1 = "";
                                        int anoi = c.tranformacadeainte(Ano);
                                        anoi--;
                                        ano1 = anoi.ToString();

                                        // One block per quarter. Each block adds that record's
                                        // hour and minute fields and adds the flagged wage amounts
                                        // to its quarter sum and to sumaac.
                                        if (fc.Enrangoactivo("01/01/" + Ano, "03/31/" + Ano, BinW2[Indw2 + 1]))
                                        {


                                            T17 += c.tranformacadeadouble(BinW2[Indw2 + 53]);
                                            T17 += c.tranformacadeadouble(BinW2[Indw2 + 54]);
                                            T18 += c.tranformacadeadouble(BinW2[Indw2 + 51]);
                                            T18 += c.tranformacadeadouble(BinW2[Indw2 + 52]);

                                            // Q1 starts at 0 for each record and takes the
                                            // amounts that Bind flags.
                                            if (Bind[11] == "1")
                                            {
                                                Q1 = c.tranformacadeadouble(BinW2[Indw2 + 2]);
                                            }
                                            if (Bind[14] == "1")
                                            {
                                                Q1 += c.tranformacadeadouble(BinW2[Indw2 + 39]);
                                            }
                                            if (Bind[15] == "1")
                                            {
                                                Q1 += c.tranformacadeadouble(BinW2[Indw2 + 48]);
                                            }
                                            if (Bind[16] == "1")
                                            {
                                                Q1 += c.tranformacadeadouble(BinW2[Indw2 + 41]);
                                            }

                                            Totales[1] = Totales[1] + Q1;
                                            T1 = T1 + Q1;
                                            sumaac += Q1;

                                        }
                                        // Records dated October to December of the previous year
                                        // go into T4, the "4Q PASADO" column.
                                        if (fc.Enrangoactivo("10/01/" + ano1, "12/31/" + ano1, BinW2[Indw2 + 1]))
                                        {


                                            T17 += c.tranformacadeadouble(BinW2[Indw2 + 53]);
                                            T17 += c.tranformacadeadouble(BinW2[Indw2 + 54]);
                                            T18 += c.tranformacadeadouble(BinW2[Indw2 + 51]);
                                            T18 += c.tranformacadeadouble(BinW2[Indw2 + 52]);
                                            if (Bind[11] == "1")
                                            {
                                                Q1 = c.tranformacadeadouble(BinW2[Indw2 + 2]);
                                            }
                                            if (Bind[14] == "1")
                                            {
                                                Q1 += c.tranformacadeadouble(BinW2[Indw2 + 39]);
                                            }
                                            if (Bind[15] == "1")
                                            {
                                                Q1 += c.tranformacadeadouble(BinW2[Indw2 + 48]);
                                            }
                                            if (Bind[16] == "1")
                                            {
                                                Q1 += c.tranformacadeadouble(BinW2[Indw2 + 41]);
                                            }
                                            T4 = T4 + Q1;
                                            Totales[4] = Totales[4] + Q1;
                                            sumaac += Q1;

                                        }
                                        if (fc.Enrangoactivo("04/01/" + Ano, "6/30/" + Ano, BinW2[Indw2 + 1]))
                                        {

                                            T17 += c.tranformacadeadouble(BinW2[Indw2 + 53]);
                                            T17 += c.tranformacadeadouble(BinW2[Indw2 + 54]);
                                            T18 += c.tranformacadeadouble(BinW2[Indw2 + 51]);
                                            T18 += c.tranformacadeadouble(BinW2[Indw2 + 52]);
                                            if (Bind[11] == "1")
                                            {
                                                Q1 = c.tranformacadeadouble(BinW2[Indw2 + 2]);
                                            }
                                            if (Bind[14] == "1")
                                            {
                                                Q1 += c.tranformacadeadouble(BinW2[Indw2 + 39]);
                                            }
                                            if (Bind[15] == "1")
                                            {

                                                Q1 += c.tranformacadeadouble(BinW2[Indw2 + 48]);

                                            }
                                            if (Bind[16] == "1")
                                            {
                                                Q1 += c.tranformacadeadouble(BinW2[Indw2 + 41]);
                                            }
                                            T2 = T2 + Q1;
                                            Totales[2] = Totales[2] + Q1;
                                            sumaac += Q1;

                                        }
                                        if (fc.Enrangoactivo("07/01/" + Ano, "09/30/" + Ano, BinW2[Indw2 + 1]))
                                        {


                                            T17 += c.tranformacadeadouble(BinW2[Indw2 + 53]);
                                            T17 += c.tranformacadeadouble(BinW2[Indw2 + 54]);
                                            T18 += c.tranformacadeadouble(BinW2[Indw2 + 51]);
                                            T18 += c.tranformacadeadouble(BinW2[Indw2 + 52]);
                                            if (Bind[11] == "1")
                                            {
                                                Q1 = c.tranformacadeadouble(BinW2[Indw2 + 2]);
                                            }
                                            if (Bind[14] == "1")
                                            {
                                                Q1 += c.tranformacadeadouble(BinW2[Indw2 + 39]);
                                            }
                                            if (Bind[15] == "1")
                                            {
                                                Q1 += c.tranformacadeadouble(BinW2[Indw2 + 48]);
                                            }
                                            if (Bind[16] == "1")
                                            {
                                                Q1 += c.tranformacadeadouble(BinW2[Indw2 + 41]);
                                            }
                                            T3 = T3 + Q1;
                                            Totales[3] = Totales[3] + Q1;
                                            sumaac += Q1;

                                        }
                                    }

                                    catch (Exception eee)
                                    {
                                        // A failure in one record is logged and zeroes Q1, and the
                                        // loop goes on with the next entry.
                                        c.trampa(1, eee.Message);

                                        Q1 = 0;
                                    }



                                }
                            }
                            // Decides whether the employee gets the LEY FLEXIBILIDAD LABORAL extra
                            // in T19.
                            bool banderaadicional = false;
                            if (Bind != null && Bind[17] != "1")
                            {
                                banderaadicional = true;
                            }
                            string[] vers = cc.BinRecordLectorIEmpleado(empleados[Inco].ToString(), Servidor, Companyid.Replace(" ", "_"));
                            // Builds the hire date from vers[8], vers[9] and vers[10] (month, day,
                            // year); with Bind[17] allowing it, the extra needs that date between
                            // 26 January 2017 and 31 December of Ano.
                            if (banderaadicional && fc.Enrangoactivo("01/26/2017", "12/31/" + Ano, vers[8] + "/" + vers[9] + "/" + vers[10]))
                            {
                                banderaadicional = true;
                            }
                            else
                            {
                                banderaadicional = false;
                            }

                            // T18 here counts only the whole-hour fields, because the minutes are
                            // folded in later. Example: sumaac 200000 gives 0.002 × 200000 = 400,
                            // which stays 400 with 25 paid employees but is cut to 300 with 10.
                            if (banderaadicional && T18 >= 1350)
                            {
                                // With more than 20 paid employees the ceiling is 600, otherwise
                                // 300.
                                if (20 < Contadorbt)
                                {
                                    T19 = 0.002 * sumaac;
                                    if (T19 > 600)
                                    {
                                        T19 = 600;
                                    }

                                }
                                else
                                {

                                    T19 = 0.002 * sumaac;
                                    if (T19 > 300)
                                    {
                                        T19 = 300;
                                    }
                                }



                            }
                        }


                        // When "IGNORAR INACTIVOS" is checked, only employees with wages in the
                        // four quarters get a row; unchecked, every remaining employee is listed.
                        if (cbinactibo.Checked)
                        {
                            band2 = false;
                            if (sumaac > 0)
                            {
                                band2 = true;
                            }                            
                        }
                        else
                        {
                            band2 = true;
                        }

                        
                        if (band2)
                        {
                            // Employee master record: 1 and 24 are the name cells, 26 is the
                            // number formatted for the NUMERO SS column, and 43 is the hours
                            // divisor.
                            variables = cc.BinRecordLectorIEmpleado(empleados[Inco].ToString(), Servidor, Companyid.Replace(" ", "_"));

                            if (variables != null)
                            {
                                gg = c.tranformacadeadouble(variables[43]);

                                reporte.Add("reporteeeeeeeeeee");
                                reporte.Add(variables[1]);
                                reporte.Add(variables[24]);
                                reporte.Add(c.formatear_seguro_sexsual(variables[26]));

                                // R1 stays "NA" when no hours are recorded and the estimate cannot
                                // be computed.
                                string R1 = "NA";
                                bool rr = true;
                                try
                                {
                                    // Minutes become hours and are added in: for example 100 hours
                                    // plus 90 minutes gives 90/60 = 1.5, so 101.5 hours.
                                    T17 = T17 / 60;
                                    T18 = T18 + T17;
                                    if (T18 == 0)
                                    {


                                        // With no recorded hours, hours are estimated as wages
                                        // over gg. A gg of zero gives NaN (when wages are zero) or
                                        // Infinity; R1 is then left as "NA" and the hours count
                                        // as 0 in the total.
                                        T18 = sumaac / gg;
                                        int bnd = 0;
                                        if (double.IsNaN(T18))
                                        {
                                            bnd++;
                                        }
                                        if (double.IsInfinity(T18))
                                        {
                                            bnd++;
                                        }
                                        if (bnd == 0)
                                        {
                                            // The "EST" suffix marks the hours as estimated rather
                                            // than recorded.
                                            R1 = T18.ToString() + "EST";
                                        }
                                        else
                                        {
                                            T18 = 0;
                                        }


                                        // Clearing rr before anything can throw keeps the catch
                                        // from overwriting a value already set.
                                        rr = false;
                                    }
                                    else
                                    {
                                        R1 = T18.ToString();
                                        rr = false;
                                    }
                                    // Adds to the hours total even when the value is an estimate.
                                    Totales[35] += T18;

                                }
                                catch
                                {
                                    if (rr)
                                    {
                                        R1 = "NAX";
                                    }
                                }

                                reporte.Add(R1);

                                // The order T4, T1, T2, T3 matches the columns "4Q PASADO", "1Q",
                                // "2Q" and "3Q".
                                reporte.Add(c.FormatNumeroComayCent(T4.ToString(), 5));
                                reporte.Add(c.FormatNumeroComayCent(T1.ToString(), 5));
                                reporte.Add(c.FormatNumeroComayCent(T2.ToString(), 5));
                                reporte.Add(c.FormatNumeroComayCent(T3.ToString(), 5));

                                reporte.Add(c.FormatNumeroComayCent(sumaac.ToString(), 5));
                                Totales[30] = Totales[30] + sumaac;
                                if (Bind != null)
                                {
                                    // Chooses the tier: when Bind[1] is below the paid count, rate
                                    // Bind[2] and ceiling Bind[3] apply; otherwise Bind[5] and
                                    // Bind[6]. Example: with Bind[1] = 15 and 20 paid employees,
                                    // wages of 12000 against a Bind[3] of 10000 give 10000 times
                                    // the factor from c.Sacaporciento for Bind[2].
                                    if (c.tranformacadeainte(Bind[1]) < Contadorbt)
                                    {
                                        if (sumaac <= c.tranformacadeadouble(Bind[3]))
                                        {
                                            // Wages up to the ceiling are multiplied by the
                                            // factor; above it, the ceiling itself is.
                                            Totales[20] = sumaac * c.Sacaporciento(c.tranformacadeainte(Bind[2]));
                                        }
                                        else
                                        {
                                            Totales[20] = c.tranformacadeadouble(Bind[3]) * c.Sacaporciento(c.tranformacadeainte(Bind[2]));
                                        }
                                    }

                                    if (c.tranformacadeainte(Bind[1]) >= Contadorbt)
                                    {
                                        if (sumaac <= c.tranformacadeadouble(Bind[6]))
                                        {
                                            Totales[20] = sumaac * c.Sacaporciento(c.tranformacadeainte(Bind[5]));
                                        }
                                        else
                                        {
                                            Totales[20] = c.tranformacadeadouble(Bind[6]) * c.Sacaporciento(c.tranformacadeainte(Bind[5]));
                                        }
                                    }
                                    // Totales[20] holds only this employee's bonus, and it is then
                                    // added into Totales[31].
                                    reporte.Add(c.FormatNumeroComayCent(Totales[20].ToString(), 5));
                                    Totales[31] += Totales[20];
                                }
                                else
                                {
                                    // Without bonus settings, the bonus cell shows "N/A".
                                    reporte.Add("N/A");

                                }



                                reporte.Add(c.FormatNumeroComayCent(T19.ToString(), 5));
                                Totales[32] += T19;






                                // Padding cells that keep the row the same shape as the header.
                                reporte.Add("");
                                reporte.Add("");
                                reporte.Add("");
                                reporte.Add("");
                                reporte.Add("");

                            }


                        }
                    }





                    // Totals row, in the same cell order as the employee rows.
                    reporte.Add("reporteeeeeeeeeee");
                    reporte.Add("TOTALES");
                    reporte.Add("____");
                    reporte.Add("____");
                    reporte.Add(c.FormatNumeroComayCent(Totales[35].ToString(), 5));
                    reporte.Add(c.FormatNumeroComayCent(Totales[4].ToString(), 5));
                    reporte.Add(c.FormatNumeroComayCent(Totales[1].ToString(), 5));
                    reporte.Add(c.FormatNumeroComayCent(Totales[2].ToString(), 5));
                    reporte.Add(c.FormatNumeroComayCent(Totales[3].ToString(), 5));




                    reporte.Add(c.FormatNumeroComayCent(Totales[30].ToString(), 5));
                    reporte.Add(c.FormatNumeroComayCent(Totales[31].ToString(), 5));
                    // The extra column shows the sum of every listed employee's T19.
                    reporte.Add(c.FormatNumeroComayCent(Totales[32].ToString(), 5));





                    reporte.Add("");
                    reporte.Add("");
                    reporte.Add("");
                    reporte.Add("");
                    reporte.Add("");





                    // Turns the flat buffer into list items: each marker starts a row, and the
                    // next 13 entries become its text and subitems.
                    for (int Html = 0; Html < reporte.Count; Html++)
                    {


                        if (reporte[Html] != null && reporte[Html].ToString() == "reporteeeeeeeeeee")
                        {

                            wer = new ListViewItem();
                            // Only 13 cells are read per row, so the padding entries past them are
                            // never shown.
                            wer.Text = reporte[Html + 1].ToString();

                            wer.SubItems.Add(reporte[Html + 2].ToString());

                            wer.SubItems.Add(reporte[Html + 3].ToString());

                            wer.SubItems.Add(reporte[Html + 4].ToString());
                            wer.SubItems.Add(reporte[Html + 5].ToString());
                            wer.SubItems.Add(reporte[Html + 6].ToString());
                            wer.SubItems.Add(reporte[Html + 7].ToString());
                            wer.SubItems.Add(reporte[Html + 8].ToString());
                            wer.SubItems.Add(reporte[Html + 9].ToString());
                            wer.SubItems.Add(reporte[Html + 10].ToString());
                            wer.SubItems.Add(reporte[Html + 11].ToString());
                            wer.SubItems.Add(reporte[Html + 12].ToString());
                            wer.SubItems.Add(reporte[Html + 13].ToString());


                            wer.UseItemStyleForSubItems = true;

                            // Rows alternate white and silver, starting with white for the header.
                            if (!band)
                            {
                                wer.BackColor = Color.Silver;

                            }
                            if (band)
                            {
                                wer.BackColor = Color.White;
                            }



                            band = !band;
                            listView1.Items.Add(wer);

                        }

                    }
                }
               


            }
            catch (Exception eee)
            {

                c.trampa(1, eee.Message);
            }
        }

		



        /// <summary>
        /// Lists W2 payroll records for Ano in listView1, one item per record, taking seven fields
        /// from each. The columns are added to any columns already present.
        /// </summary>
        protected internal void listaw2222222()
        {
            ListViewItem wer = new ListViewItem();
            listView1.Columns.Add("SS", 75, HorizontalAlignment.Center);
            listView1.Columns.Add("NM", 75, HorizontalAlignment.Center);
            listView1.Columns.Add("nc", 80, HorizontalAlignment.Center);
            listView1.Columns.Add("dat", 75, HorizontalAlignment.Center);
            listView1.Columns.Add("dat", 100, HorizontalAlignment.Center);
            listView1.Columns.Add("1Q", 75, HorizontalAlignment.Center);
            listView1.Columns.Add("2Q", 75, HorizontalAlignment.Center);
            listView1.Columns.Add("3Q", 100, HorizontalAlignment.Center);
            listView1.Columns.Add("", 75, HorizontalAlignment.Center);
            listView1.Columns.Add("", 75, HorizontalAlignment.Center);
            listView1.Columns.Add("", 75, HorizontalAlignment.Center);
            listView1.Columns.Add("", 75, HorizontalAlignment.Center);
            listView1.Columns.Add("", 75, HorizontalAlignment.Center);
            listView1.Columns.Add("", 75, HorizontalAlignment.Center);
            listView1.Columns.Add("", 75, HorizontalAlignment.Center);
            string[] BinW2;
            // Reads the payroll record stored under dt.W2dom joined with Ano.
            BinW2 = cc.BinRecordPlanill(dt.W2dom + Ano, Servidor, Companyid.Replace(" ", "_"));

            for (int Indw2 = 0; Indw2 < BinW2.Length; Indw2++)
            {
               
                    // Each dt.DSP entry marks the start of a record, and its fields are read at
                    // fixed offsets from it.
                    if (dt.DSP == BinW2[Indw2].ToString())
                    {
                       wer=new ListViewItem();
                                // The item text and subitems come from offsets 1, 18, 38, 2, 3, 4
                                // and 5, in that order.
                                wer.Text = BinW2[Indw2 + 1];

                                wer.SubItems.Add(BinW2[Indw2 + 18]);
                                
                                    wer.SubItems.Add(BinW2[Indw2 + 38]);

                                   wer.SubItems.Add(BinW2[Indw2 + 2]);
                                   wer.SubItems.Add(BinW2[Indw2 + 3]);
                                   wer.SubItems.Add(BinW2[Indw2 + 4]);

                                    wer.SubItems.Add(BinW2[Indw2 + 5]);
                                    
                                    wer.UseItemStyleForSubItems = true;
                                    listView1.Items.Add(wer);

                    }

                
                
            }
        }


        /// <summary>
        /// Sets up the vacation and sickness view: the title, a company label, a date picker, a row
        /// of buttons with the inactive-employee checkbox, and the list placed under them.
        /// </summary>
        protected internal void PrelistVacasiones()
        {
            // encabesamiento returns the top position where this layout starts; each new line
            // moves down by jToA.
            int iAux=encabesamiento();
            this.Text="  VACATIONS & SICKNESS REPORT / REPORTE VACACIONES & ENFERMEDAD";
            int jAux = 20;
            int jToA = 25;
            label1.Visible = true;
            label1.Left = jAux;
            label1.Top = iAux;
            // The label shows entry 37 of CompanyData.
            label1.Text = CompanyData[37];

            iAux += jToA;
            label2.Top = iAux;
            label2.Left = jAux;
            label2.Visible = true;
            label2.Text = "AL:";
            // jAux moves right past each control with a 5-pixel gap, so the date picker and
            // buttons line up on one row.
            jAux += label2.PreferredSize.Width + 5;

            dateTimePicker1.Top = iAux;
            dateTimePicker1.Left = jAux;
            jAux += dateTimePicker1.PreferredSize.Width + 5;
            dateTimePicker1.Visible = true;

            button2.Left = jAux;
            button2.Top = iAux;
            button2.Visible = true;
            button2.Width = 75;

            // buttonW, buttonP and buttonPw follow button2 left to right, each 75 wide with a
            // 5-pixel gap.
            buttonW.Left = button2.Left + button2.Width + 5;
            buttonW.Top = button2.Top;
            buttonW.Visible = true;
            // Connects buttonW to the vacation report.
            this.buttonW.Click += new System.EventHandler(this.buttonW_PrelistVacasiones);
            buttonW.Width = 75;

            buttonP.Top = buttonW.Top;
            buttonP.Left = buttonW.Left + 5 + buttonW.Width;
            buttonP.Visible = buttonPw.Visible = true;
            buttonP.Width = 75;

            buttonPw.Top = buttonP.Top;
            buttonPw.Left = buttonP.Left + 5 + buttonP.Width;
            // buttonPw is placed and sized but not made visible here; it is used only to position
            // the checkbox.
            buttonPw.Width = 75;
            
            cbinactibo.AutoSize = true;
            cbinactibo.Enabled = true;
            cbinactibo.Text = "IGNORAR INACTIVOS";
            cbinactibo.Top = buttonP.Top;
            cbinactibo.Left = buttonPw.Left +2+ buttonPw.Width;
            // The checkbox goes to the right of buttonPw on the same row and is added to the
            // form's controls.
            this.Controls.Add(cbinactibo);



            // Places the list one line below the button row, with 2 extra pixels.
            iAux+= jToA+2;
            listView1.Top =iAux;
        }

        /// <summary>
        /// Click handler for buttonW, set up by PrelistVacasiones.
        /// </summary>
        private void buttonW_PrelistVacasiones(object sender, System.EventArgs e)
        {      
        // Builds the vacation and sickness report when buttonW is clicked.
        REporteBacasionesEnferm();

        }

    }
}
