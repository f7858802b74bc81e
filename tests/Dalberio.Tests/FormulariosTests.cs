// Tests of the Formularios menu: each PDF form through the main window's job on a seeded data
// folder, read back with pdftotext; a missing record; forms that share or reuse a file name.
using System.IO;
using System.Linq;
using System.Reflection;
using Xunit;

namespace Dalberio.Tests
{
    public class FormulariosTests
    {
        /// <summary>
        /// A data folder with company ACME (name in slot 37, contact in 17) and the main window on it, quarter 2 of 2016.
        /// </summary>
        private static FormPrincipal Principal(out string dir)
        {
            // Semilla.Carpeta supplies the data folder, and dir hands it back so each test can
            // seed more records beside the company.
            dir = Semilla.Carpeta();
            Semilla.Compania(dir, "ACME", Semilla.Slots(150, 37, "TALLER ACME", 17, "ROSA PEREZ"));
            FormPrincipal fp = Semilla.Principal(dir, "ACME", "2016");
            // Quarter 2 is why the shared records below are named CFSE2 and DESP2, and why the
            // insurer rows expect 06/30/2016, the end of that quarter.
            fp.Trimestre = 2;
            return fp;
        }

        /// <summary>
        /// A record of the form's key with ZK4711 in the slot; "@key" is a payee's 480.6 list,
        /// "#key" a list of records, each led by "separador", the slot counted from it.
        /// </summary>
        private static void Siembra(string dir, string sufijo, int slot, string valor = "ZK4711")
        {
            // Every case starts from 800 slots with the value at slot. List records keep only the
            // first 80, so their one entry runs from the separator at 0 through slot 79.
            string[] datos = Semilla.Slots(800, slot, valor);
            // sufijo must not be empty, since its first character picks the branch.
            if (sufijo[0] == '@')
            {
                datos[0] = "separador";
                // The payee's SSN sits in slot 5. Its slip file joins the payee folder name with
                // the SSN's last five digits, so "@4806a" becomes
                // ACME/COMPRO/JUAN_DEL_PUEBLO567894806a.
                Semilla.Record(dir, "ACME/DATA3CERO/JUAN_DEL_PUEBLO", Semilla.Slots(6, 5, "123-45-6789"));
                Semilla.Record(dir, "ACME/COMPRO/JUAN_DEL_PUEBLO56789" + sufijo.Substring(1), datos.Take(80).ToArray());
            }
            else if (sufijo[0] == '#')
            {
                datos[0] = "separador";
                // The marker is dropped from the key, so "#499R4" becomes ACME/PLAN/ACME2016499R4.
                Semilla.Record(dir, "ACME/PLAN/ACME2016" + sufijo.Substring(1), datos.Take(80).ToArray());
            }
            else
            {
                // A plain key is appended as it is, so "941a" is read from ACME/PLAN/ACME2016941a,
                // whose year matches the window's 2016.
                Semilla.Record(dir, "ACME/PLAN/ACME2016" + sufijo, datos);
            }
        }

        private static string Corre(FormPrincipal fp, string job)
        {
            // job must match a private instance method name exactly, or m is null and the Invoke
            // below throws.
            MethodInfo m = typeof(FormPrincipal).GetMethod("Formulario" + job, BindingFlags.Instance | BindingFlags.NonPublic);
            // Jobs whose method takes one argument get "CONF-88", which the W2C and 4807C rows
            // then look for in the text. The others run with no arguments. On success the result
            // is the PDF path.
            return (string)m.Invoke(fp, m.GetParameters().Length == 1 ? new object[] { "CONF-88" } : new object[0]);
        }

        /// <summary>
        /// Each row gives the job, the record key for Siembra, the slot for ZK4711, a stamp the PDF
        /// must show and one more expected text. An empty stamp always matches.
        /// </summary>
        [Theory]
        [InlineData("940", "940", 1, "VOID", "TALLER ACME")]
        [InlineData("941", "941a", 105, "VOID", "TALLER ACME")]
        [InlineData("941B", "941B1", 151, "VOID", "ROSA PEREZ")]
        [InlineData("943", "943", 1, "VOID", "TALLER ACME")]
        [InlineData("944", "944", 3, "VOID", "TALLER ACME")]
        [InlineData("CFSE", "CFSE", 1, "VOID", "KD2233")]
        [InlineData("Desempleo", "DESC", 101, "VOID", "EMPLEADO UNO")]
        [InlineData("Cosvi", "COSVI", 1, "VOID", "06/30/2016")]
        [InlineData("Integrand", "INTEGRAND", 1, "VOID", "06/30/2016")]
        [InlineData("Mapfre", "MAPFRE", 1, "VOID", "06/30/2016")]
        [InlineData("Universal", "UNIVERSAL", 1, "VOID", "06/30/2016")]
        [InlineData("Choferil", "CHOFERIL", 1, "VOID", "6/30/2016")]
        [InlineData("499R1B", "499a", 201, "VOID", "TALLER ACME")]
        [InlineData("499R4", "#499R4", 1, "VOID", "ZK4711")]
        [InlineData("48030", "48030", 1, "VOID", "TALLER ACME")]
        [InlineData("4805", "4805", 1, "VOID", "TALLER ACME")]
        [InlineData("4806A", "@4806a", 1, "BORRADOR", "TALLER ACME")]
        [InlineData("4806B", "@4806B", 1, "BORRADOR", "TALLER ACME")]
        [InlineData("4806C", "@4806C", 1, "BORRADOR", "TALLER ACME")]
        [InlineData("4806SP", "@4806SPD", 1, "BORRADOR", "TALLER ACME")]
        [InlineData("4806B1", "4806B1", 1, "VOID", "TALLER ACME")]
        [InlineData("4807C", "#4807C", 1, "BORRADOR", "CONF-88")]
        [InlineData("W3", "W3", 1, "BORRADOR", "TALLER ACME")]
        [InlineData("499R3", "499R3", 1, "BORRADOR", "TALLER ACME")]
        [InlineData("W2C", "W2C", 1, "", "CONF-88")]
        [InlineData("W3C", "W3C", 1, "", "TALLER ACME")]
        public void CadaFormularioSaleConSusDatosYElSello(string job, string sufijo, int slot, string sello, string otro)
        {
            string dir;
            FormPrincipal fp = Principal(out dir);
            Siembra(dir, sufijo, slot);
            // Both quarter-2 records are seeded for every row: the CFSE row looks for KD2233 and
            // the Desempleo row looks for EMPLEADO UNO from them.
            Semilla.Record(dir, "ACME/PLAN/ACME2016CFSE2", Semilla.Slots(101, 1, "KD2233"));
            // One DESP2 row laid out as Detalle writes it: the marker, SSN, name, amount, NO and
            // three empty slots.
            Semilla.Record(dir, "ACME/PLAN/ACME2016DESP2", "r2@16", "581-22-3344", "EMPLEADO UNO", "1200.00", "NO", "", "", "");

            string pdf = Corre(fp, job);

            Assert.True(File.Exists(pdf), pdf);
            // The PDF is written straight into fp.Salida, which ends in a directory separator.
            Assert.Equal(fp.Salida, Path.GetDirectoryName(pdf) + Path.DirectorySeparatorChar);
            string texto = Pdf.Texto(pdf);
            Assert.Contains("ZK4711", texto);
            Assert.Contains(otro, texto);
            Assert.Contains(sello, texto);
        }

        [Fact]
        public void El943SaleDeUnRecordDe48Campos()
        {
            string dir;
            FormPrincipal fp = Principal(out dir);
            // At 48 slots, far fewer than Siembra's 800, this checks that the 943 prints from a
            // record that short.
            Semilla.Record(dir, "ACME/PLAN/ACME2016943", Semilla.Slots(48, 1, "ZK4711"));

            Assert.Contains("ZK4711", Pdf.Texto(fp.Formulario943()));
        }

        [Fact]
        public void El48030MuestraSusColumnasDeLaDerecha()
        {
            string dir;
            FormPrincipal fp = Principal(out dir);
            Semilla.Record(dir, "ACME/PLAN/ACME201648030", Semilla.Slots(165, 7, "4711", 74, "5822"));

            string texto = Pdf.Texto(fp.Formulario48030());
            // The 4711 in slot 7 is read back as 4,711 followed by 00 for the cents.
            Assert.Contains("4,711 00", texto);
            Assert.Contains("5,822 00", texto);
        }

        [Fact]
        public void SinRecordOSinCompaniaSeAvisaYNoSeEscribeNada()
        {
            string dir;
            FormPrincipal fp = Principal(out dir);

            // With no record seeded, the job returns a message instead of a path.
            Assert.Equal("No hay datos de 940-PR para 2016.", fp.Formulario940());
            Assert.Equal("No hay datos de 480.6A para 2016.", fp.Formulario4806A());
            // 26 menu items, one for each row of the theory above.
            Assert.Equal(26, fp.menuFormularios.DropDownItems.Count);
            // Clicking the first item raises the notice in a dialog. Dialogos.Cierra closes it,
            // and one of the texts it returns must end in :940-PR.
            Assert.Contains(Dialogos.Cierra(() => fp.menuFormularios.DropDownItems[0].PerformClick()), v => v.EndsWith(":940-PR"));
            fp.EscogeCompania("");
            Assert.Equal("Escoja una compañía.", fp.Formulario940());
            // None of the calls above may leave a file in the output folder.
            Assert.Empty(Directory.GetFiles(fp.Salida));
        }

        [Fact]
        public void El6CNoPisaAl6BYUnFormularioSeRepite()
        {
            string dir;
            FormPrincipal fp = Principal(out dir);
            Siembra(dir, "@4806B", 1);
            // The same payee gets two slips with different values, so each PDF can be told apart
            // by its text.
            Siembra(dir, "@4806C", 1, "PAGO6C");

            string b = fp.Formulario4806B();
            string c = fp.Formulario4806C();

            // Distinct paths show that the C form does not overwrite the B form's file.
            Assert.NotEqual(b, c);
            Assert.Contains("ZK4711", Pdf.Texto(b));
            Assert.Contains("PAGO6C", Pdf.Texto(c));
            // Running B again returns the same path, so a repeat reuses its file name.
            Assert.Equal(b, fp.Formulario4806B());
        }

        /// <summary>
        /// The unemployment detail pages hold 24 rows and the COSVI listing pages 19: that many
        /// rows make one page, and 25 rows go on to a second page that holds the last ones.
        /// </summary>
        [Theory]
        [InlineData("Desempleo", 24)]
        [InlineData("Cosvi", 19)]
        public void UnaPaginaLlenaNoCuentaOtraYLasFilasQueSiguenSalenEnLaSegunda(string job, int filasPorPagina)
        {
            string dir;
            FormPrincipal fp = Principal(out dir);
            // The form's own record gets ZK4711, so it has data before its rows are listed.
            Siembra(dir, job == "Cosvi" ? "COSVI" : "DESC", 1);

            // Exactly one full page of rows: 24 for Desempleo, 19 for Cosvi.
            Semilla.Record(dir, "ACME/PLAN/ACME2016DESP2", Detalle(filasPorPagina));
            string texto = Pdf.Texto(Corre(fp, job));
            Assert.Contains("PAGINA: 1 DE 1", texto);
            Assert.Contains("EMPLEADO " + filasPorPagina, texto);

            // 25 rows is past either page size, so both jobs must print two pages with EMPLEADO 25
            // on the last.
            Semilla.Record(dir, "ACME/PLAN/ACME2016DESP2", Detalle(25));
            texto = Pdf.Texto(Corre(fp, job));
            Assert.Contains("PAGINA: 1 DE 2", texto);
            Assert.Contains("PAGINA: 2 DE 2", texto);
            Assert.Contains("EMPLEADO 25", texto);
        }

        /// <summary>
        /// A DESP2 list of n rows as the detail page saves it: the marker, four values, three empty slots.
        /// </summary>
        private static string[] Detalle(int n)
        {
            // Row i gives 8 values, with SSN 581-22-(3300+i) and name EMPLEADO i. So n = 2 yields
            // 16 strings, ending with EMPLEADO 2's NO and three blanks.
            return Enumerable.Range(1, n)
                .SelectMany(i => new[] { "r2@16", "581-22-" + (3300 + i), "EMPLEADO " + i, "1200.00", "NO", "", "", "" })
                .ToArray();
        }

        [Fact]
        public void UnFormularioQueFallaNoImpideElSiguiente()
        {
            string dir;
            FormPrincipal fp = Principal(out dir);
            // A 499R-4 list whose only entry has no fields fails; the 499R-1B then writes the same file.
            Semilla.Record(dir, "ACME/PLAN/ACME2016499R4", "separador");
            Siembra(dir, "499a", 201);

            // The failure comes back as a message, and the next job still prints.
            Assert.Equal("No se pudo generar el formulario 499R-4.", fp.Formulario499R4());
            Assert.Contains("ZK4711", Pdf.Texto(fp.Formulario499R1B()));
        }
    }
}
