// Reportes (R1-R19): each report opened from the main window's job method on a seeded company,
// filled with REFRESH and read back from its list; CSV, print, preview, column removal, editing by
// double-click and the report as a PDF.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Dalberio.Tests
{
    /// <summary>
    /// Tests for the report windows. Each test seeds a fresh data folder, opens one report through
    /// a job method of the main window, fills it with REFRESH and reads the grid back as text. The
    /// assembly attribute in Semilla turns off parallel runs, so these tests never share
    /// Application.OpenForms or the thread culture at the same time.
    /// </summary>
    public class ReportesTests
    {
        /// <summary>Company ACME, year 2024: two payees with their slips, three employees (the second without pay).</summary>
        private static FormPrincipal Siembra()
        {
            // A new temporary folder for each call, so no test sees records written by another one
            // (except the unemployment cap record, which goes under the aCautom root).
            string dir = Semilla.Carpeta();
            // Slots builds an 80-slot record from index/value pairs; every other slot stays empty.
            // The number, town and slot 37 reappear in the printed title line checked in the
            // print-preview test.
            Semilla.Compania(dir, "ACME", Semilla.Slots(80, 1, "CALLE A", 9, "SAN JUAN", 12, "66-1234567", 13, "CH-9", 14, "CE-3", 16, "info@acme.pr", 18, "RC-77", 37, "ACME INC"));
            // In the payee list, slot 6 shows up as column 2 and slot 5 as column 5, as the
            // payee-list test checks.
            Semilla.Record(dir, "ACME/DATA3CERO/PROV1", Semilla.Slots(30, 1, "CALLE 1", 5, "123-45-6789", 6, "787-555-0001", 17, "1"));
            Semilla.Record(dir, "ACME/DATA3CERO/PROV2", Semilla.Slots(30, 1, "CALLE 2", 5, "987-65-4321"));
            // Each slip is its own block of slots that opens with "separador" in slot 0, and a
            // file may hold several blocks one after another. The file's last letters pick the
            // report that reads it: "a" feeds the plain one-payee report, "B" the paid/withheld
            // one, "C" the 480.6C listing and "SPD" the professional-services report.
            Semilla.Record(dir, "ACME/COMPRO/PROV1567894806a", Semilla.Slots(60, 0, "separador", 1, "03/15/2024", 2, "1000", 3, "200")
                .Concat(Semilla.Slots(60, 0, "separador", 1, "05/15/2024", 2, "500")).ToArray());
            // Slot 15 of a B slip gives the "Retenida" row, here 80 against 800 paid.
            Semilla.Record(dir, "ACME/COMPRO/PROV1567894806B", Semilla.Slots(72, 0, "separador", 1, "04/10/2024", 2, "800", 15, "80"));
            Semilla.Record(dir, "ACME/COMPRO/PROV1567894806C", Semilla.Slots(40, 0, "separador", 1, "04/10/2024", 2, "300", 3, "30"));
            // The professional-services row adds slot 3 and slot 5: 1000.75 + 100 = 1,100.75.
            Semilla.Record(dir, "ACME/COMPRO/PROV1567894806SPD", Semilla.Slots(72, 0, "separador", 1, "06/01/2024", 3, "1000.75", 5, "100"));
            // Slot 47 comes out in column 11 of the all-payees report, as "75.00" on the slip row
            // and "75" on the payee's totals row.
            Semilla.Record(dir, "ACME/COMPRO/PROV2543214806a", Semilla.Slots(60, 0, "separador", 1, "07/01/2024", 2, "250", 47, "75.00"));
            // Employee 1 has two pays, 3000 + 6000 = 9000, employee 2 has none, and employee 3 has
            // one pay of 9000.
            Empleado(dir, "1", "ANA", "PEREZ", "02-15-2024", "3000", "05-15-2024", "6000");
            Empleado(dir, "2", "JOSE", "RIVERA");
            Empleado(dir, "3", "LUIS", "DIAZ", "08-10-2024", "9000");
            // The caller disposes the returned window through a using block.
            FormPrincipal fp = Semilla.Principal(dir, "ACME", "2024");
            fp.Show();
            return fp;
        }

        /// <summary>An employee with pay entries (date, wages) of 60 slots each.</summary>
        private static void Empleado(string dir, string id, string nombre, string apellido, params string[] pagos)
        {
            // Slot 26 is the social security digits, which the unemployment report shows as
            // 123-45-678<id>. Slot 28 is the third column of the CFSE report, and slot 43 is the
            // hours divisor the bonus tests rely on.
            Semilla.Record(dir, "ACME/DATAEMP/" + id, Semilla.Slots(80, 1, nombre, 24, apellido, 26, "12345678" + id, 28, "Hoteles", 43, "10"));
            // With no pay pairs this stays empty, and Record writes an empty COMPROW2 file for the
            // employee.
            string[] w2 = new string[0];
            for (int i = 0; i < pagos.Length; i += 2)
            {
                // pagos is read in pairs of date and wages. An odd count makes pagos[i + 1] throw
                // IndexOutOfRangeException.
                w2 = w2.Concat(Semilla.Slots(60, 0, "separador", 1, pagos[i], 2, pagos[i + 1])).ToArray();
            }
            Semilla.Record(dir, "ACME/COMPROW2/" + id, w2);
        }

        private static ListView Lista(Form f)
        {
            // The first ListView among the form's direct children; First throws if the form has
            // none.
            return f.Controls.OfType<ListView>().First();
        }

        private static Button Boton(Form f, string texto)
        {
            // Text is trimmed before the exact match; First throws InvalidOperationException when
            // no button matches.
            return f.Controls.OfType<Button>().First(b => b.Text.Trim() == texto);
        }

        private static string[][] Filas(Form f)
        {
            // SubItems[0] holds the item's own text, so r[0] is the first column and the indexes
            // follow the column order.
            return Lista(f).Items.Cast<ListViewItem>().Select(i => i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray()).ToArray();
        }

        private static string[][] Refresca(Form f)
        {
            // The click runs under Cierra, so any modal message the refresh raises is closed
            // instead of blocking the test; the rows are read only after the click returns.
            Dialogos.Cierra(() => Boton(f, "REFRESH").PerformClick());
            return Filas(f);
        }


        /// <summary>Raises a protected event method (OnDoubleClick, OnColumnClick, OnPrintPage...) of a control or document.</summary>
        private static void Evento(object o, string metodo, EventArgs e)
        {
            // The lookup needs an exact parameter type equal to e's runtime type, so
            // MouseEventArgs finds OnMouseClick(MouseEventArgs). Protected members inherited from
            // Control or PrintDocument are found through BindingFlags.NonPublic. If no method
            // matches, GetMethod returns null and Invoke throws NullReferenceException.
            o.GetType().GetMethod(metodo, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null).Invoke(o, new object[] { e });
        }

        /// <summary>Double-clicks row fila and returns the windows it opened.</summary>
        private static List<string> DobleClic(Form f, int fila)
        {
            // The double-click is raised directly, with no mouse position, so the form acts on
            // whatever item is selected; the row is selected first for that reason.
            Lista(f).Items[fila].Selected = true;
            // The result holds one "Type:Title" entry for each modal window opened by the
            // double-click.
            return Dialogos.Cierra(() => Evento(Lista(f), "OnDoubleClick", EventArgs.Empty));
        }

        [Fact]
        public void TercerosListaYEditaConDobleClic()
        {
            using (FormPrincipal fp = Siembra())
            {
                FormRepColist f = fp.ReporteTerceros();
                string[][] filas = Refresca(f);
                // Rows come back in payee-id order, and the first entry of each row is the
                // record's name.
                Assert.Equal(new[] { "PROV1", "PROV2" }, filas.Select(r => r[0]));
                Assert.Equal("787-555-0001", filas[0][2]);
                Assert.Equal("123-45-6789", filas[0][5]);
                // Double-clicking the second payee opens exactly one modal window, of type
                // FRterceros.
                Assert.StartsWith("FRterceros:", DobleClic(f, 1).Single());
            }
        }

        [Fact]
        public void ComprobantesDeTodosLosTercerosConSusTotales()
        {
            using (FormPrincipal fp = Siembra())
            {
                string[][] filas = Refresca(fp.ReporteComprobantes("ALL"));
                Assert.Contains(filas, r => r[0] == "03/15/2024" && r[1] == "1000" && r[2] == "200");
                // One "Totales=" row for each payee with "a" slips: 1000 + 500 = 1,500 for PROV1
                // and 250 for PROV2.
                Assert.Equal(new[] { "1,500", "250" }, filas.Where(r => r[0] == "Totales=").Select(r => r[1]));
                Assert.Contains(filas, r => r[0] == "07/01/2024" && r[1] == "250" && r[11] == "75.00");
                Assert.Equal("75", filas.Last(r => r[0] == "Totales=")[11]);
                Assert.Contains(filas, r => r[0] == "04/10/2024 Retenida" && r[1] == "80");
                // The B slip adds its own paid and withheld rows; "Totales Pagados" carries its
                // 800 with two decimals.
                Assert.Equal("800.00", filas.Last(r => r[0] == "Totales Pagados")[1]);
                // Filtering by the form name keeps only the C slip: 300 paid and 30 withheld,
                // taken from slot 3.
                filas = Refresca(fp.ReporteComprobantes("480.6C"));
                Assert.Contains(filas, r => r[0] == "480.6C" && r[1] == "PROV1");
                Assert.Contains(filas, r => r[0] == "Totales Pagados" && r[1] == "300.00" && r[2] == "30.00");
            }
        }

        [Fact]
        public void ServiciosProfesionales()
        {
            using (FormPrincipal fp = Siembra())
            {
                FormRepColist f = fp.Reporte486SP();
                // SETUP opens one modal window of type Opciones.
                Assert.StartsWith("Opciones:", Dialogos.Cierra(() => Boton(f, "SETUP").PerformClick()).Single());
                string[][] filas = Refresca(f);
                Assert.Contains(filas, r => r[0] == "1" && r[2] == "06/01/2024" && r[3] == "1,100.75" && r[4] == "1000.75" && r[5] == "100");
                // The row right after SUBTOTAL is a dashed rule, and the last row's column 3
                // repeats the 1,100.75 total.
                Assert.Equal("---------------", filas[Array.FindIndex(filas, r => r[0] == "SUBTOTAL:") + 1][0]);
                Assert.Equal("1,100.75", filas.Last()[3]);
            }
        }

        [Fact]
        public void UnTerceroSeLlenaConRefresh()
        {
            using (FormPrincipal fp = Siembra())
            {
                string[][] a = Refresca(fp.ReporteUnTercero("PROV1", false));
                // The plain report lists only the two "a" slips, then a total row of 1000 + 500.
                Assert.Equal(new[] { "03/15/2024", "05/15/2024", "Totales" }, a.Select(r => r[0]));
                Assert.Equal("1,500", a[2][1]);
                string[][] b = Refresca(fp.ReporteUnTercero("PROV1", true));
                // Passing true switches to the B slip. The paid row's label ends in a space, which
                // the exact match depends on.
                Assert.Equal(new[] { "04/10/2024 Pagada ", "04/10/2024 Retenida", "Totales Pagados", "Totales Retenidos" }, b.Select(r => r[0]));
                Assert.Equal("80.00", b[3][1]);
            }
        }

        [Fact]
        public void CFSEPorTrimestre()
        {
            using (FormPrincipal fp = Siembra())
            {
                string[][] filas = Refresca(fp.ReporteCFSE());
                // The last column sums the first employee's pays, 3000 + 6000 = 9,000.00; the
                // third column is slot 28.
                Assert.Equal(new[] { "ANA", "PEREZ", "Hoteles", "0.00", "0.00", "3,000.00", "6,000.00", "9,000.00" }, filas[0]);
                Assert.Equal("9,000.00", filas.Last()[7]);
            }
        }

        [Fact]
        public void EmpleadosActivosYElEditorDelEmpleadoDeLaFila()
        {
            using (FormPrincipal fp = Siembra())
            {
                FormRepColist f = fp.ReporteEmpleados();
                // Before any change in SETUP, all three employees are listed, including the one
                // without pay.
                Assert.Equal(3, Refresca(f).Length);
                // Once the settings window has been opened and closed, the refresh keeps only the
                // two employees with pay, in id order.
                Dialogos.Cierra(() => Boton(f, "SETUP").PerformClick());
                string[][] filas = Refresca(f);
                Assert.Equal(new[] { "PEREZ", "DIAZ" }, filas.Select(r => r[0]));
                frEMPLOYEES editor = null;
                // Atiende is used here, instead of Cierra, so the editor instance can be kept and
                // read after it is closed.
                Dialogos.Atiende(() => { Lista(f).Items[1].Selected = true; Evento(Lista(f), "OnDoubleClick", EventArgs.Empty); },
                    w => { editor = w as frEMPLOYEES; w.Close(); });
                // The editor gets the id of the employee in the clicked row, the third employee.
                Assert.Equal("3", editor.Empleadoescojido);
            }
        }

        [Fact]
        public void HistorialYPagosDeUnEmpleado()
        {
            using (FormPrincipal fp = Siembra())
            {
                string[][] filas = Refresca(fp.ReporteHistorial("168600"));
                // One SUBTOTAL per employee in id order: 3000 + 6000, nothing, and 9000. The last
                // row adds them up to 18,000.00.
                Assert.Equal(new[] { "9,000.00", "0.00", "9,000.00" }, filas.Where(r => r[0] == "SUBTOTAL").Select(r => r[1]));
                Assert.Equal("18,000.00", filas.Last()[1]);
                // Employee 1's pays are rewritten in the data folder the main window reads, now
                // with slot 19 = 18 on the second pay.
                Semilla.Record(fp.Servidor, "ACME/COMPROW2/1", Semilla.Slots(60, 0, "separador", 1, "02-15-2024", 2, "3000")
                    .Concat(Semilla.Slots(60, 0, "separador", 1, "05-15-2024", 2, "6000", 19, "18")).ToArray());
                FormRepColist f = fp.ReportePagosEmpleado("1");
                // This report computes its sums when it opens, before REFRESH: 9000 in the Y2
                // array and 9000 − 18 = 8,982.00 for the range.
                Assert.Equal(9000, f.EmpW2Y2Ddal[2]);
                Assert.Equal("8,982.00", f.totalempleadoporrango);
                filas = Refresca(f);
                // The closing row's label is "Total " with a trailing space, and its column 2
                // repeats the 8,982.00.
                Assert.Equal(new[] { "02-15-2024", "05-15-2024", "Totales", "Total " }, filas.Select(r => r[0]));
                Assert.Equal("8,982.00", filas[3][2]);
            }
        }

        [Fact]
        public void BonoSumaCadaPagoUnaVezYSinBONOGMuestraNA()
        {
            using (FormPrincipal fp = Siembra())
            {
                string[][] filas = Refresca(fp.ReporteBono());
                // With no BONOG record, column 9 shows "N/A" for both employees with pay.
                Assert.Equal(new[] { "N/A", "N/A" }, filas.Where(r => r[0] == "ANA" || r[0] == "LUIS").Select(r => r[9]));
                // Slot 17 of BONOG is "0" here; later in this test it is rewritten as "1".
                Semilla.Record(fp.Servidor, "ACME/COMPRO/BONOG", Semilla.Slots(20, 1, "5", 2, "6", 3, "10000", 5, "3", 6, "7000", 11, "0", 14, "1", 17, "0"));
                Semilla.Record(fp.Servidor, "ACME/DATAEMP/1", Semilla.Slots(80, 1, "ANA", 8, "03", 9, "01", 10, "2020", 24, "PEREZ", 26, "123456781", 43, "10"));
                // Each pay carries 100 in slot 39. Column 8 shows 100 + 100 = 200.00, so each pay
                // is counted once.
                Semilla.Record(fp.Servidor, "ACME/COMPROW2/1", Semilla.Slots(60, 0, "separador", 1, "02-15-2024", 2, "3000", 39, "100", 51, "1400")
                    .Concat(Semilla.Slots(60, 0, "separador", 1, "05-15-2024", 2, "6000", 39, "100")).ToArray());
                filas = Refresca(fp.ReporteBono());
                string[] ana = filas.First(r => r[0] == "ANA");
                Assert.Equal(new[] { "0.00", "100.00", "100.00", "0.00", "200.00", "6.00", "0.40" }, ana.Skip(4).Take(7));
                Semilla.Record(fp.Servidor, "ACME/COMPRO/BONOG", Semilla.Slots(20, 1, "5", 2, "6", 3, "10000", 5, "3", 6, "7000", 11, "0", 14, "1", 17, "1"));
                // With slot 17 set to "1", column 10 of the first employee drops from 0.40 to
                // 0.00.
                Assert.Equal("0.00", Refresca(fp.ReporteBono()).First(r => r[0] == "ANA")[10]);
            }
        }

        [Fact]
        public void BonoSinHorasNiDivisorNoDaniaElTotalDeHoras()
        {
            using (FormPrincipal fp = Siembra())
            {
                // BONOG is the same as in the previous test, so only the pay and employee records
                // change the result.
                Semilla.Record(fp.Servidor, "ACME/COMPRO/BONOG", Semilla.Slots(20, 1, "5", 2, "6", 3, "10000", 5, "3", 6, "7000", 11, "0", 14, "1", 17, "0"));
                Semilla.Record(fp.Servidor, "ACME/COMPROW2/1", Semilla.Slots(60, 0, "separador", 1, "02-15-2024", 39, "100", 51, "1400"));
                // JOSE has wages but no hours and no hours divisor (slot 43).
                Semilla.Record(fp.Servidor, "ACME/DATAEMP/2", Semilla.Slots(80, 1, "JOSE", 24, "RIVERA", 26, "123456782"));
                Semilla.Record(fp.Servidor, "ACME/COMPROW2/2", Semilla.Slots(60, 0, "separador", 1, "04-15-2024", 39, "200"));
                string[][] filas = Refresca(fp.ReporteBono());
                // Column 3 shows slot 51 as written for the first employee, "NA" for the employee
                // with no divisor, and a total of 1,400.00 that the "NA" row leaves unchanged.
                Assert.Equal(new[] { "1400", "NA", "1,400.00" }, filas.Where(r => r[0] == "ANA" || r[0] == "JOSE" || r[0] == "TOTALES").Select(r => r[3]));
            }
        }

        [Fact]
        public void VacacionesYCompanias()
        {
            using (FormPrincipal fp = Siembra())
            {
                // The first row is skipped; the remaining rows are the three employees in id
                // order.
                Assert.Equal(new[] { "ANA", "JOSE", "LUIS" }, Refresca(fp.ReporteVacaciones()).Skip(1).Select(r => r[0]));
                FormRepColist f = fp.ReporteCompanias();
                string[][] filas = Refresca(f);
                Assert.Equal("ACME", filas.Single()[0]);
                Assert.Equal("66-1234567", filas[0][5]);
                // Double-clicking the company opens one FRComPanies window; after it closes, the
                // row's columns from 6 on hold slots 13, 14 and 16, two empty columns, then slot
                // 18.
                Assert.StartsWith("FRComPanies:", DobleClic(f, 0).Single());
                Assert.Equal(new[] { "CH-9", "CE-3", "info@acme.pr", "", "", "RC-77" }, Filas(f)[0].Skip(6));
            }
        }

        [Fact]
        public void DesempleoNoSeDuplicaYCuentaElSalarioQueLlegaAlTope()
        {
            // The cap record is written under the aCautom root rather than the test folder, with
            // 7000 in field 1.
            Semilla.Record(new aCautom().Raiz(""), "DATA/DESEMPLEO.amf", "", "7000");
            using (FormPrincipal fp = Siembra())
            {
                // Quarter 2 must be chosen before the report is opened.
                fp.Trimestre = 2;
                FormRepColist f = fp.ReporteDesempleo();
                string[][] uno = Refresca(f);
                // The 3000 paid in February leaves 7000 − 3000 = 4,000.00 of May's 6000 under the
                // cap, while the last column counts the whole 6,000.00.
                Assert.Equal(new[] { "PEREZ ANA", "123-45-6781", "3,000.00", "6,000.00", "4,000.00", "6,000.00" }, uno[0]);
                // A second REFRESH on the same form must give the same totals row and leave
                // totaldesepleo at 4000 and totalincapasidad at 6000, not doubled.
                string[][] dos = Refresca(f);
                Assert.Equal(uno.Last(), dos.Last());
                Assert.Equal(4000, f.totaldesepleo);
                Assert.Equal(6000, f.totalincapasidad);
            }
        }

        [Fact]
        public void DesempleoSigueTrasUnEmpleadoSinRecordConPagosEnElTrimestre()
        {
            Semilla.Record(new aCautom().Raiz(""), "DATA/DESEMPLEO.amf", "", "7000");
            using (FormPrincipal fp = Siembra())
            {
                // Listed as "0 0" but read as "0_0", so its record does not come back; its pay does.
                Semilla.Record(fp.Servidor, "ACME/DATAEMP/0 0", Semilla.Slots(80));
                Semilla.Record(fp.Servidor, "ACME/COMPROW2/0_0", Semilla.Slots(60, 0, "separador", 1, "05-01-2024", 2, "1000"));
                fp.Trimestre = 2;
                string[][] filas = Refresca(fp.ReporteDesempleo());
                // The nameless employee comes first as " " with its 05-01 pay, and the three
                // seeded employees and TOTALES still follow it.
                Assert.Equal(new[] { " ", "PEREZ ANA", "RIVERA JOSE", "DIAZ LUIS", "TOTALES" }, filas.Select(r => r[0]));
                Assert.Equal("1,000.00", filas[0][3]);
            }
        }

        [Fact]
        public void VistaPreviaDeImportacionYExportacionCSV()
        {
            using (FormPrincipal fp = Siembra())
            {
                string csv = Path.Combine(fp.Servidor, "nomina.csv");
                // The first line is quoted with six fields; the second is unquoted with five, so
                // its sixth cell comes back empty.
                File.WriteAllLines(csv, new[] { "\"123456789\",\"PEREZ\",\"ANA\",\"7\",\"01-15-2024\",\"500\"", "123456780,DIAZ,LUIS,8,01-16-2024" });
                FormRepColist f = fp.ReporteImportacion(csv, false);
                // The second argument picks the layout: false gives 42 columns and true gives 26.
                Assert.Equal(42, Lista(f).Columns.Count);
                Assert.Equal(new[] { "123456789", "PEREZ", "ANA", "7", "01-15-2024", "500" }, Filas(f)[0]);
                Assert.Equal("", Filas(f)[1][5]);
                Assert.Equal(26, Lista(fp.ReporteImportacion(csv, true)).Columns.Count);
                string salida = Path.Combine(fp.Servidor, "salida.csv");
                f = fp.ReporteTerceros();
                Refresca(f);
                Dialogos.Atiende(() => Boton(f, "CSV").PerformClick(), w =>
                {
                    ComboBox nombre = Todos(w).OfType<ComboBox>().FirstOrDefault(c => c.DropDownStyle == ComboBoxStyle.DropDown);
                    if (nombre != null)
                    {
                        nombre.Text = salida;
                        Todos(w).OfType<Button>().First(b => b.Text.Replace("&", "") == "Save").PerformClick();
                    }
                    else
                    {
                        w.Close();
                    }
                });
                string[] lineas = File.ReadAllLines(salida);
                // One line for each payee.
                Assert.Equal(2, lineas.Length);
                Assert.StartsWith("\"PROV1\",\"CALLE 1", lineas[0]);
                // Each field is written quoted and followed by a comma, so every line ends with a
                // comma.
                Assert.EndsWith(",\"123-45-6789\",\"\",\"\",", lineas[0]);
            }
        }

        /// <summary>Renders every page of the document as the print job does, on bitmaps; returns them.</summary>
        private static List<Bitmap> Paginas(PrintDocument d)
        {
            List<Bitmap> hojas = new List<Bitmap>();
            PrintPageEventArgs e;
            do
            {
                // 1100 × 850 matches PrintDocument's hundredths of an inch for an 11 × 8.5 inch
                // landscape page.
                Bitmap b = new Bitmap(1100, 850);
                using (Graphics g = Graphics.FromImage(b))
                {
                    g.Clear(Color.White);
                    // New arguments for each page, so HasMorePages starts at false and reflects
                    // only what the page handler set.
                    e = new PrintPageEventArgs(g, new Rectangle(0, 0, 1100, 850), new Rectangle(0, 0, 1100, 850), null);
                    Evento(d, "OnPrintPage", e);
                }
                hojas.Add(b);
            }
            while (e.HasMorePages && hojas.Count < 10);
            return hojas;
        }

        /// <summary>Dark pixels in the rows' part of a page.</summary>
        private static int Tinta(Bitmap b)
        {
            int n = 0;
            // Only rows 92 to 719 are scanned, skipping the page's top and bottom. That is 628 ×
            // 1100 = 690,800 GetPixel calls per page.
            for (int y = 92; y < 720; y++)
            {
                for (int x = 0; x < b.Width; x++)
                {
                    // Brightness below 0.5 counts as ink, so any dark text pixel is counted.
                    n += b.GetPixel(x, y).GetBrightness() < 0.5 ? 1 : 0;
                }
            }
            return n;
        }

        [Fact]
        public void VistaPreviaEImpresionDeTodasLasColumnasYPaginas()
        {
            using (FormPrincipal fp = Siembra())
            {
                FormRepColist f = fp.ReporteTerceros();
                ListView lv = Lista(f);
                // 17 extra columns are added to the report's own columns, making the rows wider
                // than one page.
                for (int k = 0; k < 17; k++)
                {
                    lv.Columns.Add("C" + k);
                }
                for (int i = 0; i < 45; i++)
                {
                    // Each of the 45 items has 17 texts, and only entry 15 is not blank.
                    lv.Items.Add(new ListViewItem(Enumerable.Range(0, 17).Select(k => k == 15 ? "XXXXXXXX" : "").ToArray()));
                }
                PrintPreviewControl pv = f.Controls.OfType<PrintPreviewControl>().Single();
                // The preview runs twice to check that a second run still gives 2 pages and does
                // not carry over state from the first.
                for (int vez = 0; vez < 2; vez++)
                {
                    Boton(f, "PREVIEW").PerformClick();
                    Assert.True(pv.Visible);
                    Assert.False(lv.Visible);
                    List<Bitmap> hojas = Paginas(pv.Document);
                    Assert.Equal(2, hojas.Count);
                    // The second page has ink in the rows area, so rows continue past the first
                    // page.
                    Assert.True(Tinta(hojas[1]) > 0);
                    // A click on the preview hides it and brings back the list and the buttons.
                    Evento(pv, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
                    Assert.True(lv.Visible && Boton(f, "PRINT").Visible && Boton(f, "PREVIEW").Visible);
                }
                // Cierra closes the print dialog, and the same document then renders the same 2
                // pages again.
                Dialogos.Cierra(() => Boton(f, "PRINT").PerformClick());
                List<Bitmap> impresas = Paginas(pv.Document);
                Assert.Equal(2, impresas.Count);
                // The report title, the company, its number and town, and the dates, centred on 407.
                string linea = "THIRD PARTY LIST / LISTADO DE TERCEROS           ACME INC         66-1234567          SAN JUAN         " + f.Fecha1 + "          " + f.Fecha2;
                using (Bitmap b = new Bitmap(1100, 850))
                using (Graphics g = Graphics.FromImage(b))
                using (Font f10 = new Font(FontFamily.GenericSansSerif.Name, 10))
                {
                    g.Clear(Color.White);
                    // Draws the expected title line centred on x = 407 at y = 45, then compares
                    // pixel rows 40 to 69 across the whole width with the first printed page.
                    g.DrawString(linea, f10, Brushes.Black, 407 - g.MeasureString(linea, f10).Width / 2, 45);
                    Assert.True(Enumerable.Range(40, 30).All(y => Enumerable.Range(0, 1100).All(x => b.GetPixel(x, y) == impresas[0].GetPixel(x, y))));
                }
            }
        }

        [Fact]
        public void QuitaUnaColumnaYEscribeElReporteEnPDF()
        {
            using (FormPrincipal fp = Siembra())
            {
                FormRepColist f = fp.ReporteTerceros();
                Refresca(f);
                // A column click asks a yes/no question; answering Yes removes column 1.
                Dialogos.Atiende(() => Evento(Lista(f), "OnColumnClick", new ColumnClickEventArgs(1)),
                    w => Todos(w).OfType<Button>().First(b => b.Text.Replace("&", "") == "Yes").PerformClick());
                // The column count drops by one to 7, and the phone moves from column 2 to column
                // 1.
                Assert.Equal(7, Lista(f).Columns.Count);
                Assert.Equal("787-555-0001", Filas(f)[0][1]);
                string pdf = fp.ReportePdf(f);
                // GetDirectoryName drops the trailing separator that Salida keeps, so the
                // separator is added back for the comparison.
                Assert.Equal(fp.Salida, Path.GetDirectoryName(pdf) + Path.DirectorySeparatorChar);
                string texto = Pdf.Texto(pdf);
                Assert.Contains("LISTADO DE TERCEROS", texto);
                Assert.Contains("123-45-6789", texto);
                // IsRebuilt is false when iTextSharp reads the file's cross-reference table as
                // written, without repairing it.
                Assert.False(new iTextSharp.text.pdf.PdfReader(pdf).IsRebuilt());
            }
        }

        [Fact]
        public void UnReporteDeOchentaEmpleadosSaleEnteroEnSuPDF()
        {
            using (FormPrincipal fp = Siembra())
            {
                // 77 more employees with ids 10 to 86, none with pay.
                for (int i = 10; i < 87; i++)
                {
                    Empleado(fp.Servidor, i.ToString(), "N" + i, "APELLIDO" + i);
                }
                FormRepColist f = fp.ReporteEmpleados();
                string[][] filas = Refresca(f);
                // With default settings, employees without pay are listed too: 3 + 77 = 80.
                Assert.Equal(80, filas.Length);
                string pdf = fp.ReportePdf(f);
                iTextSharp.text.pdf.PdfReader lector = new iTextSharp.text.pdf.PdfReader(pdf);
                Assert.False(lector.IsRebuilt());
                Assert.Equal(2, lector.NumberOfPages);
                // pdftotext puts a form feed between pages, so each piece is one page's text.
                string[] paginas = Pdf.Texto(pdf).Split('\f');
                // Both pages repeat the column header.
                Assert.All(paginas.Take(2), t => Assert.Contains("SOC.SEC.", t));
                Assert.All(filas, r => Assert.Contains(r[0], string.Concat(paginas)));
            }
        }

        [Fact]
        public void ElPdfDelReporteSaleEnteroConComaDecimalYConAcentos()
        {
            // The culture is saved before the setup so that the finally block restores exactly
            // what the thread had.
            System.Globalization.CultureInfo antes = System.Threading.Thread.CurrentThread.CurrentCulture;
            using (FormPrincipal fp = Siembra())
            {
                // PROV2's name now has a comma and accented letters.
                Semilla.Record(fp.Servidor, "ACME/DATA3CERO/PROV2", Semilla.Slots(30, 1, "Raúl, Mayagüez", 5, "987-65-4321"));
                FormRepColist f = fp.ReporteTerceros();
                Refresca(f);
                // es-ES uses a comma as the decimal separator, and only the PDF writing runs under
                // it.
                System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("es-ES");
                try
                {
                    string texto = Pdf.Texto(fp.ReportePdf(f));
                    Assert.Contains("787-555-0001", texto);
                    Assert.Contains("Raúl, Mayagüez", texto);
                }
                finally
                {
                    System.Threading.Thread.CurrentThread.CurrentCulture = antes;
                }
            }
        }

        private static IEnumerable<Control> Todos(Control c)
        {
            // Depth first: each control comes before its own children.
            return c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(Todos(x)));
        }

        [Fact]
        public void ElHistorialSinPagoTotalEnSetupNoMuestraEsaColumna()
        {
            using (FormPrincipal fp = Siembra())
            {
                FormRepColist f = fp.ReporteHistorial("168600");
                Dialogos.Atiende(() => Boton(f, "SETUP").PerformClick(), o =>
                {
                    // The checkbox is a direct child of the settings window; Single throws if that
                    // text appears on none or on more than one.
                    o.Controls.OfType<CheckBox>().Single(x => x.Text == "PAGO TOTAL").Checked = false;
                    o.Close();
                });
                Refresca(f);
                Assert.DoesNotContain("PAGO TOTAL", Lista(f).Columns.Cast<ColumnHeader>().Select(x => x.Text));
            }
        }

        [Fact]
        public void ConLanscapeMarcadoEnSetupLaVistaPreviaSaleApaisada()
        {
            using (FormPrincipal fp = Siembra())
            {
                FormRepColist f = fp.ReporteHistorial("168600");
                Dialogos.Atiende(() => Boton(f, "SETUP").PerformClick(), o =>
                {
                    // LANSCAPE comes already checked, without the test touching it.
                    Assert.True(o.Controls.OfType<CheckBox>().Single(x => x.Text == "LANSCAPE").Checked);
                    o.Close();
                });
                Refresca(f);
                Boton(f, "PREVIEW").PerformClick();
                // Mono's Landscape getter refuses without a printer; its field holds what the preview set.
                PageSettings hoja = f.Controls.OfType<PrintPreviewControl>().Single().Document.DefaultPageSettings;
                Assert.True((bool)typeof(PageSettings).GetField("landscape", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(hoja));
            }
        }

        [Fact]
        public void HistorialMuestraElSeguroSocialDelPatronoCalculado()
        {
            using (FormPrincipal fp = Siembra())
            {
                FormRepColist f = fp.ReporteHistorial("168600");
                // ck has to be checked before REFRESH for this run.
                f.ck.Checked = true;
                string[][] filas = Refresca(f);
                // The column is found by its header text, because its index depends on the
                // settings.
                int col = Lista(f).Columns.Cast<ColumnHeader>().ToList().FindIndex(h => h.Text == "SS RET EMPLOYER");
                // Each value is 6.2% of the pay: 3000 × 0.062 = 186.00 and 6000 × 0.062 = 372.00.
                Assert.Equal(new[] { "186.00", "372.00" }, filas.Where(r => r[0] == "02-15-2024" || r[0] == "05-15-2024").Select(r => r[col]));
                // Per-employee subtotals: 186 + 372 = 558.00 for the first employee, 0.00 for the
                // one without pay, and 9000 × 0.062 = 558.00 for the third; the last row adds them
                // up to 1,116.00.
                Assert.Equal(new[] { "558.00", "0.00", "558.00" }, filas.Where(r => r[0] == "SUBTOTAL").Select(r => r[col]));
                Assert.Equal("1,116.00", filas.Last()[col]);
            }
        }
    }
}
