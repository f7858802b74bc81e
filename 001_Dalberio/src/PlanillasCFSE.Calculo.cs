/*
 * Walks every employee of the company in Companyid and reads each one's employee record and pay
 * record from Servidor. Pay is added into one fiscal-year total and four quarter totals, but only
 * for employees whose class field equals the requested description. A pay record is a flat string
 * array in which the text "separador" opens each pay entry; the entry date sits one slot later and
 * the amounts sit at fixed offsets after it. Every employee with a record also gets a
 * fourteen-slot row in a shared list, which ends up in PubliData. The total is then multiplied by
 * a rate chosen by exact string match on the description, and the results come back in a four-slot
 * array.
 */
using System;
using System.Collections;
using System.Windows.Forms;


namespace Dalberio
{
    public partial class PlanillasCFSE : Form
    {
        /// <summary>
        /// Empty handler: text changes in this box start no work and leave the calculation
        /// untouched.
        /// </summary>
        private void textBox2_TextChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Returns [fiscal-year total, total times class rate, number of employees counted, 0] and
        /// also replaces PubliData with the report rows. It reads the fields Companyid, Servidor,
        /// Ano and soyreporte, so these must be set before the call. Ano is the year in which the
        /// fiscal year ends: Ano "2024" covers 07-01-2023 to 06-30-2024.
        /// </summary>
        public double[] Calculoplanilla(string Cadendescrip)
        {

            // The outer try covers the whole pass, including the record reads and the final copy.
            // Exceptions inside one pay entry are caught closer in and never reach it.
            try
            {


                // Report rows, fourteen strings per employee with a record. Each row starts with
                // the marker "xxcxx", so a reader can find row boundaries in the flat list.
                ArrayList empclas = new ArrayList();

                // Counts employees of the requested class with at least one pay entry in the
                // fiscal year; each counts once however many entries it has.
                int cont2 = 0;

                // Running total over all matching employees. It is never reset between employees
                // and becomes both the first result and the base for the premium.
                double anoant = 0;
                // Quarter totals for July to September, October to December, January to March and
                // April to June. Unlike anoant, they are zeroed after each employee's row is
                // written, so each row shows only that employee's pay.
                double anopres = 0;
                double anoprem = 0;

                double anopert = 0;

                double anocual = 0;

                // Spaces in the company id become underscores; the same conversion is repeated at
                // every read, so all lookups use one key.
                string[] listaempleados = cc.CargalistaEmpleados(Companyid.Replace(" ", "_"), Servidor);
                // Each id in this list is the key for both the employee record and the pay record
                // below.
                foreach (string idempleado in listaempleados)
                {

                    // Employee record: slot 28 holds the class description, and slots 1 and 24 are
                    // copied into the report row. A null record skips the employee entirely, with
                    // no total, no count and no row.
                    string[] diratoc = cc.BinRecordLectorIEmpleado(idempleado, Servidor, Companyid.Replace(" ", "_"));


                    if (diratoc != null)
                    {
                        // Set only when a pay entry falls inside the fiscal year; it decides
                        // whether the employee is counted and whether the class fee is added.
                        bool procesa = false;


                        // Exact, case-sensitive match. An employee with an empty class never
                        // matches, even when the requested description is empty.
                        if ((Cadendescrip == diratoc[28]) && ("" != diratoc[28]))
                        {
                            // Pay record, read here for matching employees only.
                            string[] pagos = cc.BinRecordLectorw2(idempleado, Servidor, Companyid.Replace(" ", "_"));
                            if (pagos != null)
                            {
                                // Scans every slot instead of stepping by a fixed width, so
                                // entries can be any length as long as each begins with
                                // "separador".
                                for (int i = 0; i < pagos.Length; i++)
                                {
                                    // Only marker slots start an entry; every other slot is
                                    // reached through an offset from a marker.
                                    if ("separador" == pagos[i])
                                    {
                                        // Wraps one entry, so a failure in it skips only the rest
                                        // of that entry.
                                        try
                                        {
                                            // Entry date, passed as the third argument to every
                                            // range test below; the range ends are built as
                                            // month-day-year strings.
                                            string fechaemp = pagos[i + 1];
                                            // Ano becomes an int so the previous year can be
                                            // computed: for Ano "2024", anote is 2024 and the
                                            // fiscal year starts 07-01-2023.
                                            int anote = c.tranformacadeainte(Ano);
                                            // Fiscal-year test: a hit both adds the entry to
                                            // anoant and marks the employee as counted.
                                            if (fc.Enrangoactivo("07-01-" + (anote - 1), "06-30-" + Ano, fechaemp))
                                            {
                                                // For this class the pay amounts stay out of the
                                                // total. Only the per-employee fee of 220 added
                                                // further down reaches anoant, though the employee
                                                // is still counted.
                                                if (Cadendescrip != "Servicios Médicos y de Hospitalización")
                                                {


                                                    // An entry's pay is twelve amounts: base pay at
                                                    // offset 2 plus the ones labelled here. The same
                                                    // twelve offsets are summed in every block below, so
                                                    // any change to the set must be made in all of them.
                                                    // If the record ends before offset 48, the read
                                                    // throws and the catch below takes it; amounts added
                                                    // before that read stay in the total.
                                                    anoant += c.tranformacadeadouble(pagos[i + 2]);
                                                    anoant += c.tranformacadeadouble(pagos[i + 33]); //Comisiones
                                                    anoant += c.tranformacadeadouble(pagos[i + 47]); //Reb Impositivo
                                                    anoant += c.tranformacadeadouble(pagos[i + 39]); //Horas Extras
                                                    anoant += c.tranformacadeadouble(pagos[i + 3]); //Retroactivo
                                                    anoant += c.tranformacadeadouble(pagos[i + 4]); //OTROS1
                                                    anoant += c.tranformacadeadouble(pagos[i + 5]); //OTROS2
                                                    anoant += c.tranformacadeadouble(pagos[i + 24]); //Anticipo Sueldo
                                                    anoant += c.tranformacadeadouble(pagos[i + 25]); //Anticipo Comisiones
                                                    anoant += c.tranformacadeadouble(pagos[i + 26]); //Anticipo Otros
                                                    anoant += c.tranformacadeadouble(pagos[i + 48]); //Rebajos NoImpo-1
                                                    anoant += c.tranformacadeadouble(pagos[i + 41]); //Rebajos Retroctvos
                                                }
                                                // Set even for the excluded medical class, so that
                                                // class still gets its count and its fee.
                                                procesa = true;
                                            }

                                            // First quarter of the fiscal year: July to September
                                            // of the previous calendar year. These quarter sums
                                            // ignore the class exclusion above, so medical-class
                                            // pay still shows in the quarter columns.
                                            if (fc.Enrangoactivo("07-01-" + (anote - 1), "09-30-" + (anote - 1), fechaemp))
                                            {
                                                anopres += c.tranformacadeadouble(pagos[i + 2]);
                                                anopres += c.tranformacadeadouble(pagos[i + 33]); //Comisiones
                                                anopres += c.tranformacadeadouble(pagos[i + 47]); //Reb Impositivo
                                                anopres += c.tranformacadeadouble(pagos[i + 39]); //Horas Extras

                                                anopres += c.tranformacadeadouble(pagos[i + 48]); //Rebajos NoImpo-1
                                                anopres += c.tranformacadeadouble(pagos[i + 41]); //Rebajos Retroctvos

                                                anopres += c.tranformacadeadouble(pagos[i + 3]); //Retroactivo
                                                anopres += c.tranformacadeadouble(pagos[i + 4]); //OTROS1
                                                anopres += c.tranformacadeadouble(pagos[i + 5]); //OTROS2
                                                anopres += c.tranformacadeadouble(pagos[i + 24]); //Anticipo Sueldo
                                                anopres += c.tranformacadeadouble(pagos[i + 25]); //Anticipo Comisiones
                                                anopres += c.tranformacadeadouble(pagos[i + 26]); //Anticipo Otros

                                            }


                                            // Second quarter: October to December of the previous
                                            // calendar year.
                                            if (fc.Enrangoactivo("10-01-" + (anote - 1), "12-31-" + (anote - 1), fechaemp))
                                            {
                                                anoprem += c.tranformacadeadouble(pagos[i + 2]);
                                                anoprem += c.tranformacadeadouble(pagos[i + 33]); //Comisiones
                                                anoprem += c.tranformacadeadouble(pagos[i + 47]); //Reb Impositivo
                                                anoprem += c.tranformacadeadouble(pagos[i + 39]); //Horas Extras

                                                anoprem += c.tranformacadeadouble(pagos[i + 48]); //Rebajos NoImpo-1
                                                anoprem += c.tranformacadeadouble(pagos[i + 41]); //Rebajos Retroctvos

                                                anoprem += c.tranformacadeadouble(pagos[i + 3]); //Retroactivo
                                                anoprem += c.tranformacadeadouble(pagos[i + 4]); //OTROS1
                                                anoprem += c.tranformacadeadouble(pagos[i + 5]); //OTROS2
                                                anoprem += c.tranformacadeadouble(pagos[i + 24]); //Anticipo Sueldo
                                                anoprem += c.tranformacadeadouble(pagos[i + 25]); //Anticipo Comisiones
                                                anoprem += c.tranformacadeadouble(pagos[i + 26]); //Anticipo Otros

                                            }

                                            // Third quarter: January to March of the year in Ano
                                            // itself, so Ano is used here without conversion.
                                            if (fc.Enrangoactivo("01-01-" + Ano, "03-31-" + Ano, fechaemp))
                                            {
                                                anopert += c.tranformacadeadouble(pagos[i + 2]);
                                                anopert += c.tranformacadeadouble(pagos[i + 33]); //Comisiones
                                                anopert += c.tranformacadeadouble(pagos[i + 47]); //Reb Impositivo
                                                anopert += c.tranformacadeadouble(pagos[i + 39]); //Horas Extras

                                                anopert += c.tranformacadeadouble(pagos[i + 48]); //Rebajos NoImpo-1
                                                anopert += c.tranformacadeadouble(pagos[i + 41]); //Rebajos Retroctvos

                                                anopert += c.tranformacadeadouble(pagos[i + 3]); //Retroactivo
                                                anopert += c.tranformacadeadouble(pagos[i + 4]); //OTROS1
                                                anopert += c.tranformacadeadouble(pagos[i + 5]); //OTROS2
                                                anopert += c.tranformacadeadouble(pagos[i + 24]); //Anticipo Sueldo
                                                anopert += c.tranformacadeadouble(pagos[i + 25]); //Anticipo Comisiones
                                                anopert += c.tranformacadeadouble(pagos[i + 26]); //Anticipo Otros

                                            }

                                            // Fourth quarter: April to June of Ano, ending on the
                                            // same day as the fiscal year.
                                            if (fc.Enrangoactivo("04-01-" + Ano, "06-30-" + Ano, fechaemp))
                                            {
                                                anocual += c.tranformacadeadouble(pagos[i + 2]);
                                                anocual += c.tranformacadeadouble(pagos[i + 33]); //Comisiones
                                                anocual += c.tranformacadeadouble(pagos[i + 47]); //Reb Impositivo
                                                anocual += c.tranformacadeadouble(pagos[i + 39]); //Horas Extras

                                                anocual += c.tranformacadeadouble(pagos[i + 48]); //Rebajos NoImpo-1
                                                anocual += c.tranformacadeadouble(pagos[i + 41]); //Rebajos Retroctvos

                                                anocual += c.tranformacadeadouble(pagos[i + 3]); //Retroactivo
                                                anocual += c.tranformacadeadouble(pagos[i + 4]); //OTROS1
                                                anocual += c.tranformacadeadouble(pagos[i + 5]); //OTROS2
                                                anocual += c.tranformacadeadouble(pagos[i + 24]); //Anticipo Sueldo
                                                anocual += c.tranformacadeadouble(pagos[i + 25]); //Anticipo Comisiones
                                                anocual += c.tranformacadeadouble(pagos[i + 26]); //Anticipo Otros

                                            }

                                        }
                                        catch (System.Exception a)
                                        {
                                            // A bad entry is reported and the scan moves on to the
                                            // next slot, so one short or unreadable entry does not
                                            // stop the other entries or employees.
                                            c.trampa(1, a.Message);
                                        }
                                    }
                                }
                            }
                            // The fee is added once per employee, after the scan, so several
                            // entries in the year still give one fee: three counted employees in
                            // "Patrono Construcción" add 3 × 730 = 2190 to anoant.
                            if (procesa)
                            {
                                cont2++;

                                // At most one of these descriptions can equal Cadendescrip; for
                                // any other class nothing is added here.
                                if (Cadendescrip == "Servicios Médicos y de Hospitalización")
                                { anoant += 220; }

                                if (Cadendescrip == "Patrono Agricultura")
                                { anoant += 680; }

                                if (Cadendescrip == "Patrono Manufactura")
                                { anoant += 320; }

                                if (Cadendescrip == "Patrono Construcción")
                                { anoant += 730; }

                                if (Cadendescrip == "Patrono Comercio")
                                { anoant += 340; }

                                if (Cadendescrip == "Patrono Servicios")
                                { anoant += 240; }

                                if (Cadendescrip == "Patrono Transporte")
                                { anoant += 310; }
                            }
                        }

                        // When soyreporte is set, the pay record is read here for every employee
                        // with a record whose quarters were not already summed above. Only the four
                        // quarter totals are added to here; anoant, cont2 and the fee are not touched.
                        if (soyreporte && !((Cadendescrip == diratoc[28]) && ("" != diratoc[28])))
                        {
                            // Same read as above, with the same converted company key.
                            string[] pagos = cc.BinRecordLectorw2(idempleado, Servidor, Companyid.Replace(" ", "_"));

                            if (pagos != null)
                            {
                                for (int i = 0; i < pagos.Length; i++)
                                {
                                    if ("separador" == pagos[i])
                                    {
                                        try
                                        {
                                            string fechaemp = pagos[i + 1];
                                            int anote = c.tranformacadeainte(Ano);
                                            // anote now holds the previous year itself, so the
                                            // first two quarter ranges use it directly instead of
                                            // subtracting one.
                                            anote--;


                                            // Same four quarter windows and the same twelve
                                            // offsets as in the block above.
                                            if (fc.Enrangoactivo("07-01-" + anote, "09-30-" + anote, fechaemp))
                                            {
                                                anopres += c.tranformacadeadouble(pagos[i + 2]);
                                                anopres += c.tranformacadeadouble(pagos[i + 33]); //Comisiones
                                                anopres += c.tranformacadeadouble(pagos[i + 47]); //Reb Impositivo
                                                anopres += c.tranformacadeadouble(pagos[i + 39]); //Horas Extras

                                                anopres += c.tranformacadeadouble(pagos[i + 48]); //Rebajos NoImpo-1
                                                anopres += c.tranformacadeadouble(pagos[i + 41]); //Rebajos Retroctvos

                                                anopres += c.tranformacadeadouble(pagos[i + 3]); //Retroactivo
                                                anopres += c.tranformacadeadouble(pagos[i + 4]); //OTROS1
                                                anopres += c.tranformacadeadouble(pagos[i + 5]); //OTROS2
                                                anopres += c.tranformacadeadouble(pagos[i + 24]); //Anticipo Sueldo
                                                anopres += c.tranformacadeadouble(pagos[i + 25]); //Anticipo Comisiones
                                                anopres += c.tranformacadeadouble(pagos[i + 26]); //Anticipo Otros

                                            }


                                            // Second quarter: October to December of anote.
                                            if (fc.Enrangoactivo("10-01-" + anote, "12-31-" + anote, fechaemp))
                                            {
                                                anoprem += c.tranformacadeadouble(pagos[i + 2]);
                                                anoprem += c.tranformacadeadouble(pagos[i + 33]); //Comisiones
                                                anoprem += c.tranformacadeadouble(pagos[i + 47]); //Reb Impositivo
                                                anoprem += c.tranformacadeadouble(pagos[i + 39]); //Horas Extras

                                                anoprem += c.tranformacadeadouble(pagos[i + 48]); //Rebajos NoImpo-1
                                                anoprem += c.tranformacadeadouble(pagos[i + 41]); //Rebajos Retroctvos

                                                anoprem += c.tranformacadeadouble(pagos[i + 3]); //Retroactivo
                                                anoprem += c.tranformacadeadouble(pagos[i + 4]); //OTROS1
                                                anoprem += c.tranformacadeadouble(pagos[i + 5]); //OTROS2
                                                anoprem += c.tranformacadeadouble(pagos[i + 24]); //Anticipo Sueldo
                                                anoprem += c.tranformacadeadouble(pagos[i + 25]); //Anticipo Comisiones
                                                anoprem += c.tranformacadeadouble(pagos[i + 26]); //Anticipo Otros

                                            }

                                            // Ano is used directly for the calendar year of the
                                            // third and fourth quarters.
                                            if (fc.Enrangoactivo("01-01-" + Ano, "03-31-" + Ano, fechaemp))
                                            {
                                                anopert += c.tranformacadeadouble(pagos[i + 2]);
                                                anopert += c.tranformacadeadouble(pagos[i + 33]); //Comisiones
                                                anopert += c.tranformacadeadouble(pagos[i + 47]); //Reb Impositivo
                                                anopert += c.tranformacadeadouble(pagos[i + 39]); //Horas Extras

                                                anopert += c.tranformacadeadouble(pagos[i + 48]); //Rebajos NoImpo-1
                                                anopert += c.tranformacadeadouble(pagos[i + 41]); //Rebajos Retroctvos

                                                anopert += c.tranformacadeadouble(pagos[i + 3]); //Retroactivo
                                                anopert += c.tranformacadeadouble(pagos[i + 4]); //OTROS1
                                                anopert += c.tranformacadeadouble(pagos[i + 5]); //OTROS2
                                                anopert += c.tranformacadeadouble(pagos[i + 24]); //Anticipo Sueldo
                                                anopert += c.tranformacadeadouble(pagos[i + 25]); //Anticipo Comisiones
                                                anopert += c.tranformacadeadouble(pagos[i + 26]); //Anticipo Otros

                                            }

                                            if (fc.Enrangoactivo("04-01-" + Ano, "06-30-" + Ano, fechaemp))
                                            {
                                                anocual += c.tranformacadeadouble(pagos[i + 2]);
                                                anocual += c.tranformacadeadouble(pagos[i + 33]); //Comisiones
                                                anocual += c.tranformacadeadouble(pagos[i + 47]); //Reb Impositivo
                                                anocual += c.tranformacadeadouble(pagos[i + 39]); //Horas Extras

                                                anocual += c.tranformacadeadouble(pagos[i + 48]); //Rebajos NoImpo-1
                                                anocual += c.tranformacadeadouble(pagos[i + 41]); //Rebajos Retroctvos

                                                anocual += c.tranformacadeadouble(pagos[i + 3]); //Retroactivo
                                                anocual += c.tranformacadeadouble(pagos[i + 4]); //OTROS1
                                                anocual += c.tranformacadeadouble(pagos[i + 5]); //OTROS2
                                                anocual += c.tranformacadeadouble(pagos[i + 24]); //Anticipo Sueldo
                                                anocual += c.tranformacadeadouble(pagos[i + 25]); //Anticipo Comisiones
                                                anocual += c.tranformacadeadouble(pagos[i + 26]); //Anticipo Otros

                                            }



                                        }
                                        catch (System.Exception a)
                                        {
                                            // Same handling as above: the message is reported and
                                            // the scan continues with the next slot.
                                            c.trampa(1, a.Message);
                                        }
                                    }
                                }
                            }
                        }

                        // Row layout, fourteen slots: marker, record slot 1, record slot 24,
                        // class, three blanks, four quarter totals, their sum, two blanks.
                        // Anything reading PubliData depends on this order and width.
                        empclas.Add("xxcxx");
                        empclas.Add(diratoc[1]);

                        empclas.Add(diratoc[24]);


                        // Runs after the class match above, so this label only affects the report
                        // row, never which employees are counted.
                        if (diratoc[28] == "")
                        {
                            diratoc[28] = "NO CLASIFICADO";
                        }

                        // Written for every employee with a record, not only those of the
                        // requested class, so PubliData lists the whole company.
                        empclas.Add(diratoc[28]);

                        // Blank slots keep the row at a fixed width.
                        empclas.Add("");
                        empclas.Add("");
                        empclas.Add("");

                        // Written with double.ToString, so the text follows the current culture's
                        // number format.
                        empclas.Add(anopres.ToString());
                        empclas.Add(anoprem.ToString());
                        empclas.Add(anopert.ToString());
                        empclas.Add(anocual.ToString());

                        // anopres is reused as the row total: quarters of 1000, 1500, 2000 and 500
                        // make it 5000. It is written after the four quarter values, which were
                        // already recorded separately.
                        anopres += anoprem;
                        anopres += anopert;
                        anopres += anocual;

                        empclas.Add(anopres.ToString());

                        empclas.Add("");
                        empclas.Add("");

                        // Reset so the next employee's row starts from zero; anoant is not reset
                        // and keeps summing across employees.
                        anopres = 0;
                        anoprem = 0;
                        anopert = 0;
                        anocual = 0;
                    }
                }



                // Rate for the class. It stays 0 when no description below matches, which makes
                // the premium 0 while the total and count are still returned.
                double icui = 0;

                // Each test is an exact ordinal string comparison, so spaces, accents, digits and
                // punctuation must match the stored class exactly. The descriptions are distinct,
                // so at most one assignment runs. Example: "Hoteles" gives 0.027, and an anoant of
                // 40,000 gives a premium of 1,080.
                if (Cadendescrip == "Agricultura en General") { icui = 0.061; }
                if (Cadendescrip == "Granjas Avícolas") { icui = 0.053; }
                if (Cadendescrip == "Sistema de Riego o Drenaje") { icui = 0.0525; }
                if (Cadendescrip == "Empleados Domésticos y Amas de Llave") { icui = 0.0505; }

                if (Cadendescrip == "Canteras (N.I.C.)") { icui = 0.104; }
                if (Cadendescrip == "Derivados y Productos de Piedras (N.I.C.)") { icui = 0.053; }
                if (Cadendescrip == "Trituración de Piedras") { icui = 0.0685; }

                if (Cadendescrip == "Panaderías, Reposterías y Fábricas de Pastas Alimenticias") { icui = 0.052; }
                if (Cadendescrip == "Granos y Productos de Maíz") { icui = 0.062; }
                if (Cadendescrip == "Azúcar") { icui = 0.077; }
                if (Cadendescrip == "Confites y Dulces") { icui = 0.0355; }
                if (Cadendescrip == "Leches y Helados") { icui = 0.058; }
                if (Cadendescrip == "Mataderos") { icui = 0.108; }
                // The trailing spaces are part of this description; a class stored without them
                // does not match.
                if (Cadendescrip == "Carnes   ") { icui = 0.070; }
                if (Cadendescrip == "Productos de Carne (N.I.C.)") { icui = 0.055; }
                if (Cadendescrip == "Frutas, Vegetales y Huevos") { icui = 0.05; }
                if (Cadendescrip == "Enlatado de Pescado") { icui = 0.028; }
                if (Cadendescrip == "Cerveza, Líquidos Carbonatados y Gaseosas") { icui = 0.049; }
                if (Cadendescrip == "Destilerías") { icui = 0.045; }
                if (Cadendescrip == "Licores Espirituosos, Frutas, Jarabes (sirops),Líquidos No Carbonatados y Agua") { icui = 0.031; }
                if (Cadendescrip == "Hielo") { icui = 0.0645; }
                if (Cadendescrip == "Tabaco, Cigarros y Cigarrillos") { icui = 0.048; }
                if (Cadendescrip == "Textiles ,Telas") { icui = 0.027; }
                if (Cadendescrip == "Artículos de Vestir y Otros Productos") { icui = 0.0315; }
                if (Cadendescrip == "Colchones") { icui = 0.0645; }
                if (Cadendescrip == "Lavanderías (Laundries), Trenes de Lavado(Laundromat) y Tintorerías") { icui = 0.053; }
                if (Cadendescrip == "Zapatos y Botas") { icui = 0.036; }
                if (Cadendescrip == "Manufactura de Productos de Cuero, Imitacionesde Cuero y Pieles (N.I.C.)") { icui = 0.0525; }
                if (Cadendescrip == "Carpintería, Ebanistería y Productos de Madera(N.I.C)") { icui = 0.075; }
                if (Cadendescrip == "Escobas, Cepillos, Pinceles y Productos de Fibra(N.I.C.)") { icui = 0.0415; }
                if (Cadendescrip == "Equipo y Piezas de Maquinarias, Motores,Herramientas y Efectos Eléctricos o Electrónicos") { icui = 0.0325; }
                if (Cadendescrip == "Joyas, Prendas y Accesorios de Fantasía") { icui = 0.0435; }
                if (Cadendescrip == "Relojes y Piedras Preciosas") { icui = 0.012; }
                if (Cadendescrip == "Productos de Metal (N.I.C.)") { icui = 0.052; }
                if (Cadendescrip == "Fundiciones, Herrerías y \"Machine Shops\"") { icui = 0.0495; }
                if (Cadendescrip == "Instrumentos Profesionales o Científicos de Alta") { icui = 0.029; }
                // Trailing spaces are part of this description too.
                if (Cadendescrip == "Petróleo   ") { icui = 0.0775; }
                if (Cadendescrip == "Cajas de Automóviles, Carruajes y Vagones (N.I.C.)") { icui = 0.089; }
                if (Cadendescrip == "Arena, Grava y Tierra") { icui = 0.0705; }
                if (Cadendescrip == "Estatuas y Productos Ornamentales (N.I.C.)") { icui = 0.022; }
                if (Cadendescrip == "Productos de Barro o Arcilla (N.I.C.)") { icui = 0.053; }
                if (Cadendescrip == "Productos de Vidrio") { icui = 0.043; }
                if (Cadendescrip == "Efectos Opticos (N.I.C.)") { icui = 0.018; }
                if (Cadendescrip == "Papel y Productos Similares") { icui = 0.0525; }
                if (Cadendescrip == "Periódicos, Imprentas, Litografías, Fotograbados,") { icui = 0.034; }
                if (Cadendescrip == "Distribución y Ventas de Periódicos y Revistas") { icui = 0.05; }
                if (Cadendescrip == "Fotografías") { icui = 0.023; }
                if (Cadendescrip == "Películas") { icui = 0.009; }
                if (Cadendescrip == "Productos de Caucho (N.I.C.)") { icui = 0.0415; }
                if (Cadendescrip == "Material y Productos de Plástico (N.I.C.)") { icui = 0.035; }
                if (Cadendescrip == "Salinas y Refinerías de Sal") { icui = 0.037; }
                if (Cadendescrip == "Acidos, Oxígeno, Hidrógeno y otros Gases") { icui = 0.038; }
                if (Cadendescrip == "Pinturas y Tintas") { icui = 0.033; }
                if (Cadendescrip == "Abono, Jabón, Detergentes, Aceites Vegetales") { icui = 0.047; }
                if (Cadendescrip == "Drogas, Medicinas y Productos Farmacéuticos") { icui = 0.0255; }
                if (Cadendescrip == "Refinerías de Petroleo") { icui = 0.0225; }
                if (Cadendescrip == "Construcción con Acero o Hierro") { icui = 0.093; }
                if (Cadendescrip == "Elevadores") { icui = 0.046; }
                if (Cadendescrip == "Plomería") { icui = 0.063; }
                if (Cadendescrip == "Instalaciones Eléctricas") { icui = 0.055; }
                if (Cadendescrip == "Máquinas y Equipos de Oficina (N.I.C.)") { icui = 0.014; }
                if (Cadendescrip == "Máquinas Expendedoras") { icui = 0.0235; }
                if (Cadendescrip == "Hormigón Enlosado") { icui = 0.071; }
                if (Cadendescrip == "Construcción con Hormigón, Ladrillos o Bloques") { icui = 0.073; }
                if (Cadendescrip == "Manejo y Remoción de Materiales Tóxicos") { icui = 0.096; }
                if (Cadendescrip == "Pintura de Edificios o Chimeneas") { icui = 0.0755; }
                if (Cadendescrip == "Carreteras, Calles, Caminos y Pistas") { icui = 0.055; }
                // Longer variant of the description above with its own rate; exact matching keeps
                // the two apart.
                if (Cadendescrip == "Carreteras, Calles, Caminos, Pistas, Terraplenes") { icui = 0.064; }
                if (Cadendescrip == "Metal o Hierro Galvanizado (N.I.C.)") { icui = 0.0565; }
                if (Cadendescrip == "Construcciones de Madera") { icui = 0.113; }
                if (Cadendescrip == "Demolición e Implosión de Edificios o Estructuras") { icui = 0.1585; }
                if (Cadendescrip == "Hincado de Pilotes") { icui = 0.1395; }
                if (Cadendescrip == "Muelles, Rompeolas o Atalayas") { icui = 0.088; }
                if (Cadendescrip == "Sistemas de Alumbrado y Energía Eléctrica,") { icui = 0.080; }
                // The numeric prefix is part of this description and must appear in the stored
                // class.
                if (Cadendescrip == "6041-263 Relleno o Nivelación de Terreno") { icui = 0.099; }
                if (Cadendescrip == "Perforación de Pozos") { icui = 0.091; }
                if (Cadendescrip == "Excavaciones y Minas") { icui = 0.134; }
                if (Cadendescrip == "Tuberías de Gasolina o Aceite, Petróleo o sus") { icui = 0.102; }
                if (Cadendescrip == "Alcantarillado Sanitario o Pluvial, Plantas de") { icui = 0.126; }
                if (Cadendescrip == "Tuberías de Gas e Instalación de Contadores") { icui = 0.04; }
                if (Cadendescrip == "Conductos para Líneas Telefónicas o Eléctricas") { icui = 0.117; }
                if (Cadendescrip == "Café y Manufactura de Otros Productos Alimenticios") { icui = 0.053; }
                if (Cadendescrip == "Construcción y Reparación de Embarcaciones") { icui = 0.086; }
                if (Cadendescrip == "Explotación y Operación de Embarcaciones de") { icui = 0.037; }
                if (Cadendescrip == "Operación de trenes") { icui = 0.051; }
                if (Cadendescrip == "Cuadras") { icui = 0.1295; }
                if (Cadendescrip == "Transporte Terrestre de Carga") { icui = 0.0695; }
                if (Cadendescrip == "Operación de Vapores, Goletas o Embarcaciones") { icui = 0.0235; }
                if (Cadendescrip == "Carga y Descarga de Embarcaciones") { icui = 0.031; }
                if (Cadendescrip == "Dragado y/o Salvamento") { icui = 0.115; }
                if (Cadendescrip == "Choferes y sus Ayudantes") { icui = 0.0305; }
                if (Cadendescrip == "Empresas de Autobuses, Autos con Taxímetro") { icui = 0.048; }
                if (Cadendescrip == "Aeronaves/Empleados en Tierra") { icui = 0.038; }
                if (Cadendescrip == "Aeronaves/Empleados Abordo Con Itin") { icui = 0.0245; }
                if (Cadendescrip == "Aeronaves/Empleados Abordo Sin Itin") { icui = 0.023; }
                if (Cadendescrip == "Gas Fluído") { icui = 0.061; }
                if (Cadendescrip == "Sistema de Acueductos y Alcantarillados") { icui = 0.040; }
                if (Cadendescrip == "Cables") { icui = 0.081; }
                if (Cadendescrip == "Sistemas de Alumbrado y Energía Eléctrica") { icui = 0.0495; }
                if (Cadendescrip == "Teléfonos y Estaciones Inálambricas") { icui = 0.029; }
                if (Cadendescrip == "Estaciones Radio y Televisión") { icui = 0.012; }
                if (Cadendescrip == "Policías, Guardias, Detectives Privados,") { icui = 0.0495; }
                if (Cadendescrip == "Jockeys") { icui = 0.0765; }
                if (Cadendescrip == "Ferreterías y Materiales de Construcción") { icui = 0.038; }
                if (Cadendescrip == "Cerrajeros") { icui = 0.026; }
                if (Cadendescrip == "Equipo, Efectos y Accesorios Médicos,") { icui = 0.0365; }
                if (Cadendescrip == "Alarmas") { icui = 0.030; }
                if (Cadendescrip == "Mueblerías") { icui = 0.037; }
                if (Cadendescrip == "Tiendas") { icui = 0.023; }
                if (Cadendescrip == "Tiendas Al por Mayor o al Detal (N.I.C.)") { icui = 0.037; }
                if (Cadendescrip == "Tiendas por Membresía") { icui = 0.029; }
                if (Cadendescrip == "Carnicerías y/o Pescaderías") { icui = 0.059; }
                if (Cadendescrip == "Venta de Piezas para Automóviles") { icui = 0.032; }
                if (Cadendescrip == "Equipos de Construcción") { icui = 0.062; }
                if (Cadendescrip == "Negociantes en Hierro, Acero y Metales Viejos") { icui = 0.1265; }
                if (Cadendescrip == "Negocios de Almacenaje (N.I.C.)") { icui = 0.034; }
                if (Cadendescrip == "Manufactura, Almacenaje y/o Venta Exp") { icui = 0.1135; }
                if (Cadendescrip == "Traficantes en Mieles") { icui = 0.039; }
                if (Cadendescrip == "Distribución y/o Mezcla de Gasolina, Aceite y") { icui = 0.034; }
                if (Cadendescrip == "Estaciones de Servicio de Automóviles o") { icui = 0.039; }
                if (Cadendescrip == "Talleres de Rep. Vehículos") { icui = 0.05; }
                if (Cadendescrip == "Ingenieros, Arquitectos, Químicos Analíticos y") { icui = 0.019; }
                if (Cadendescrip == "Dependientes de Muelle (Tallymen)") { icui = 0.0225; }
                if (Cadendescrip == "Líneas o Agencias de Barcos") { icui = 0.027; }
                if (Cadendescrip == "Agencias Corredores Bienes Raíces, Agencias") { icui = 0.010; }
                if (Cadendescrip == "Vendedores, Cobradores y Mensajeros") { icui = 0.0115; }
                if (Cadendescrip == "Venta y/o Alquiler de vehículos de motor") { icui = 0.018; }
                if (Cadendescrip == "Oficinas de Auditores, Contadores, Abogados y") { icui = 0.007; }
                if (Cadendescrip == "Oficinistas y Delineantes") { icui = 0.0105; }
                if (Cadendescrip == "Hospitales Veterinarios") { icui = 0.034; }
                if (Cadendescrip == "Hospitales, Clínicas y Consultorios Médicos (N.I.C.)") { icui = 0.022; }
                if (Cadendescrip == "Iglesias") { icui = 0.019; }
                if (Cadendescrip == "Colegios, Escuelas y Universidades") { icui = 0.010; }
                if (Cadendescrip == "Trabajo a Distancia (Desde el Hogar)") { icui = 0.027; }
                if (Cadendescrip == "Empresas de Teléfonos, Estaciones") { icui = 0.021; }
                if (Cadendescrip == "Operación de Edificios Comerciales por Dueños") { icui = 0.042; }
                if (Cadendescrip == "Fumigación y Desinfección de Casas y Edificios") { icui = 0.033; }
                if (Cadendescrip == "Conservación de Casas y Edificios") { icui = 0.076; }
                if (Cadendescrip == "Mantenimiento en Plantas Industriales (N.I.C.)") { icui = 0.034; }
                if (Cadendescrip == "Conservación de Edificios Comerciales") { icui = 0.073; }
                if (Cadendescrip == "Hospitales, Clínicas, Consultorios Médicos,") { icui = 0.058; }
                if (Cadendescrip == "Hoteles") { icui = 0.027; }
                if (Cadendescrip == "Organizaciones Dedicadas al Acondicionamiento") { icui = 0.034; }
                if (Cadendescrip == "Restaurantes") { icui = 0.027; }
                if (Cadendescrip == "Boleras y Galleras") { icui = 0.0285; }
                if (Cadendescrip == "Colegios o Escuelas") { icui = 0.058; }
                if (Cadendescrip == "Parques de Estacionamiento") { icui = 0.0215; }
                if (Cadendescrip == "Teatros") { icui = 0.022; }
                if (Cadendescrip == "Parques de Diversión, Recreo, Exhibición,") { icui = 0.0535; }
                // Differs from the previous description only by its ending, so it is a separate
                // class with its own rate.
                if (Cadendescrip == "Parques de Diversión, Recreo, Exhibición,ACua") { icui = 0.053; }
                if (Cadendescrip == "Máquinas y Artefactos de Sitio Fijo") { icui = 0.067; }
                if (Cadendescrip == "Máquinas y Artefactos de Entretenimiento,") { icui = 0.130; }
                if (Cadendescrip == "Pistas de Carreras de Automóvil, Hipódromos,") { icui = 0.055; }
                // Also differs from the previous description only by its ending and has its own
                // rate.
                if (Cadendescrip == "Pistas de Carreras de Automóviles, Hipódromos7777") { icui = 0.033; }
                if (Cadendescrip == "Cementerios") { icui = 0.066; }
                if (Cadendescrip == "Limpieza de Calles, Recogido de Basura y Otros") { icui = 0.077; }
                // The numeric prefix is part of each description, so these entries differ only by
                // it.
                if (Cadendescrip == "9410Empleados Estatales") { icui = 0.0365; }
                if (Cadendescrip == "9415Empleados Estatales") { icui = 0.065; }
                if (Cadendescrip == "9416Empleados Estatales") { icui = 0.040; }
                if (Cadendescrip == "9417Empleados Estatales") { icui = 0.014; }
                if (Cadendescrip == "9418Empleados Estatales") { icui = 0.0335; }
                if (Cadendescrip == "9419Empleados Estatales") { icui = 0.018; }
                if (Cadendescrip == "9420Empleados Estatales") { icui = 0.020; }
                if (Cadendescrip == "9421Empleados Estatales") { icui = 0.042; }
                if (Cadendescrip == "9422Empleados Estatales") { icui = 0.043; }
                if (Cadendescrip == "9424Empleados Estatales") { icui = 0.039; }
                if (Cadendescrip == "9425Empleados Estatales") { icui = 0.015; }
                if (Cadendescrip == "Decoraciones, Toldos, Cortinas de Lona o Tela") { icui = 0.051; }
                // The leading space is part of this description.
                if (Cadendescrip == " Anuncios") { icui = 0.054; }
                if (Cadendescrip == "Barberías, Salones de Belleza y Estética") { icui = 0.021; }
                if (Cadendescrip == "Personal Voluntario (Gobierno)") { icui = 0.004; }
                if (Cadendescrip == "Producción de Películas") { icui = 0.009; }
                if (Cadendescrip == "Agencias Funerarias") { icui = 0.060; }
                if (Cadendescrip == "Personal Voluntario (empresa privada)") { icui = 0.009; }
                // Same pattern as above: the numeric prefix selects the rate.
                if (Cadendescrip == "9510Empleados Municipales") { icui = 0.0375; }
                if (Cadendescrip == "9515Empleados Municipales") { icui = 0.067; }
                if (Cadendescrip == "9516Empleados Municipales") { icui = 0.042; }
                if (Cadendescrip == "9518Empleados Municipales") { icui = 0.035; }
                if (Cadendescrip == "9519Empleados Municipales") { icui = 0.0175; }
                if (Cadendescrip == "9522Empleados Municipales") { icui = 0.043; }
                if (Cadendescrip == "9524Empleados Municipales") { icui = 0.0385; }
                if (Cadendescrip == "9520Empleados Municipales") { icui = 0.020; }



                // Slot 1 is the premium: an anoant of 50,000 at rate 0.0525 gives 2,625. cont2 is
                // stored as a double, and the last slot is always 0.
                double[] milagro = new double[4] { anoant, anoant * icui, cont2, 0 };

                empclas.TrimToSize();
                // Sized one longer than the row list, so after the copy the last element of
                // PubliData stays null.
                PubliData = new string[empclas.Count + 1];
                empclas.CopyTo(PubliData);


                // Returned only after PubliData has been replaced, so on success the rows and the
                // totals come from the same pass.
                return milagro;
            }
            catch (Exception err)
            {
                // Reports the message with a fixed prefix. PubliData keeps whatever it held before
                // the call, because it is assigned only on the success path.
                c.trampa("Error Matemático" + err.Message);
                // Three slots instead of the four returned on success, so callers must check the
                // length before reading index 3.
                return new double[3] { 0, 0, 0 };
            }



        }





    }
}
