// Imports (W-2 EFW2, 480, CSV) through the main window's job methods, and the four editors:
// company, employee, payee and pay entry (withholding and check included).
using System;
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
    /// Each test seeds its own folder. Message windows raised during a job are closed or read
    /// through Dialogos.
    /// </summary>
    public class EditoresTests
    {
        private Classdatahandler cc = new Classdatahandler();

        /// <summary>A fixed-width line of n blanks with texts at the given offsets.</summary>
        private static string Linea(int n, params object[] pares)
        {
            // Pairs are (offset, text). Each text overwrites blanks from its offset, and a text
            // running past n throws. A trailing odd argument is ignored because of the i + 1
            // bound.
            char[] l = Enumerable.Repeat(' ', n).ToArray();
            for (int i = 0; i + 1 < pares.Length; i += 2)
            {
                ((string)pares[i + 1]).CopyTo(0, l, (int)pares[i], ((string)pares[i + 1]).Length);
            }
            return new string(l);
        }

        private string[] EmpleadoPorSS(string dir, string comp, string ss)
        {
            // The SS number is matched in slot 26 in dashed form (e.g. 581-23-4567). Single throws
            // unless exactly one employee matches.
            return cc.CargalistaEmpleados(comp, dir).Select(id => cc.BinRecordLectorIEmpleado(id, dir, comp)).Single(e => e[26] == ss);
        }

        private static void Guardar(Form f)
        {
            // Only the form's top-level controls are searched, and exactly one must be a GUARDAR
            // button.
            f.Controls.OfType<Button>().Single(b => b.Text == "GUARDAR").PerformClick();
        }

        [Fact]
        public void ImportarW2CreaLaCompaniaYSusEmpleados()
        {
            string dir = Semilla.Carpeta();
            FormPrincipal fp = Semilla.Principal(dir, "", "2016");
            string archivo = Path.Combine(dir, "w2.txt");
            // Each line is 512 wide with a record type at offset 0. RE carries the employer, each
            // RW an employee, and RS a state line for the SS number before it.
            File.WriteAllText(archivo, string.Join("\r\n",
                Linea(512, 0, "RA", 2, "660123456"),
                Linea(512, 0, "RE", 2, "2016", 7, "660123456", 39, "ACME CORP", 96, "SUITE 2", 118, "CALLE 1", 140, "SAN JUAN",
                    162, "PR", 164, "00901", 169, "1234", 218, "R", 219, "P"),
                Linea(512, 0, "RW", 2, "581234567", 11, "JUAN", 26, "A", 41, "PEREZ", 65, "APT 1", 87, "CALLE 2", 109, "PONCE",
                    131, "PR", 133, "00716", 138, "0001"),
                Linea(512, 0, "RS", 9, "581234567", 347, "03152010"),
                Linea(512, 0, "RW", 2, "582345678", 11, "MARIA", 41, "LOPEZ", 87, "CALLE 3", 109, "CAGUAS", 131, "PR", 133, "00725"),
                Linea(512, 0, "RT"), Linea(512, 0, "RF")) + "\r\n");

            // The import must show at least one ForMEss window; Cierra closes every window and
            // returns what it saw.
            var vistos = Dialogos.Cierra(() => fp.ImportaW2(archivo));

            Assert.Contains(vistos, v => v.StartsWith("ForMEss"));
            Assert.Equal(new[] { "ACME CORP" }, cc.CargalistaCompaniesID(dir));
            Assert.Contains("ACME CORP", fp.comboCompania.Items.Cast<string>());
            // The name "ACME CORP" is stored with an underscore in its folder and file name.
            string[] co = cc.BinRecordLectorICompany("ACME_CORPCompandata.tbt", dir, "ACME_CORP");
            Assert.Equal(new[] { "660123456", "ACME CORP", "CALLE 1", "SUITE 2", "SAN JUAN", "PR", "00901", "1234" },
                new[] { co[12], co[37], co[1], co[5], co[35], co[7], co[8], co[49] });
            Assert.Equal(2, cc.CargalistaEmpleados("ACME_CORP", dir).Length);
            string[] juan = EmpleadoPorSS(dir, "ACME_CORP", "581-23-4567");
            // The ZIP and its 4-digit extension are joined as 00716-0001. RS's 03152010 is split
            // into 03, 15 and 2010 in slots 8–10.
            Assert.Equal(new[] { "JUAN", "PEREZ", "APT 1", "CALLE 2", "PONCE", "PR", "00716-0001", "03", "15", "2010" },
                new[] { juan[1], juan[24], juan[2], juan[3], juan[25], juan[4], juan[5], juan[8], juan[9], juan[10] });
            string[] maria = EmpleadoPorSS(dir, "ACME_CORP", "582-34-5678");
            // MARIA has no RS line, so her slot 8 stays empty.
            Assert.Equal(new[] { "MARIA", "LOPEZ", "CAGUAS", "" }, new[] { maria[1], maria[24], maria[25], maria[8] });
        }

        [Fact]
        public void Importar480CreaLosTerceros()
        {
            string dir = Semilla.Carpeta();
            Semilla.Compania(dir, "EMP1", Semilla.Slots(150, 37, "EMP UNO"));
            FormPrincipal fp = Semilla.Principal(dir, "EMP1", "2016");
            string archivo = Path.Combine(dir, "480.txt");
            // Lines are 2500 wide. The SU line yields no payee, and each A1 line yields one, named
            // from offset 39.
            File.WriteAllText(archivo, string.Join("\r\n",
                Linea(2500, 0, "SU", 30, "999999999"),
                Linea(2500, 0, "A1", 30, "581112222", 39, "PEDRO RIVERA", 224, "CALLE 3", 294, "CAGUAS", 307, "PR", 309, "00725"),
                Linea(2500, 0, "A1", 30, "660998877", 39, "SERVICIOS XYZ", 224, "AVE 4", 294, "BAYAMON", 307, "PR", 309, "00959")));

            Dialogos.Cierra(() => Assert.True(fp.Importa480(archivo)));

            // Payee record names replace spaces with underscores.
            Assert.Equal(new[] { "PEDRO_RIVERA", "SERVICIOS_XYZ" }, cc.Cargalista3ceros(dir, "EMP1"));
            string[] t = cc.BinRecordLector3ceros("PEDRO_RIVERA", dir, "EMP1");
            Assert.Equal(new[] { "PEDRO RIVERA", "581112222", "CALLE 3", "CAGUAS", "PR", "00725" }, new[] { t[17], t[5], t[1], t[15], t[3], t[4] });
        }

        [Fact]
        public void Importar480SinCompaniaPideUna()
        {
            string dir = Semilla.Carpeta();
            FormPrincipal fp = Semilla.Principal(dir, "", "2016");
            string archivo = Path.Combine(dir, "480.txt");
            File.WriteAllText(archivo, Linea(2500, 0, "A1", 30, "581112222", 39, "PEDRO RIVERA"));
            string mensaje = null;
            // With no company chosen, the import returns false after its one message and must
            // create no DATA3CERO folder.
            Dialogos.Atiende(() => Assert.False(fp.Importa480(archivo)), f => mensaje = Dialogos.Mensaje(f));
            Assert.Equal("Escoja una compañía.", mensaje);
            Assert.False(Directory.Exists(Path.Combine(dir, "DATA3CERO")));
        }

        [Fact]
        public void ImportarCsvCreaCompaniaYEmpleados()
        {
            string dir = Semilla.Carpeta();
            FormPrincipal fp = Semilla.Principal(dir, "", "2016");
            string archivo = Path.Combine(dir, "datos.csv");
            // Company fields take columns 0–7, then 26 empty columns follow, so the employee's SS
            // lands at column 34, first name at 35 and last name at 37.
            Func<string, string, string, string> fila = (ss, nombre, apellido) =>
                "TALLER SOL,,661234567,CALLE 5,,PONCE,PR,00716" + new string(',', 26) + "," + ss + "," + nombre + ",," + apellido + ",CALLE 9,,PONCE,PR,00731,";
            File.WriteAllLines(archivo, new[] { fila("581234567", "ANA", "RUIZ"), fila("582345678", "LUIS", "ORTIZ") });

            Dialogos.Cierra(() => Assert.True(fp.ImportaCsv(archivo)));

            Assert.Equal(new[] { "TALLER SOL" }, cc.CargalistaCompaniesID(dir));
            string[] co = cc.BinRecordLectorICompany("TALLER_SOLCompandata.tbt", dir, "TALLER_SOL");
            Assert.Equal(new[] { "TALLER SOL", "661234567", "CALLE 5", "PONCE" }, new[] { co[37], co[12], co[1], co[35] });
            string[] ana = EmpleadoPorSS(dir, "TALLER_SOL", "581-23-4567");
            // A ZIP with no extension is stored as is (00731).
            Assert.Equal(new[] { "ANA", "RUIZ", "CALLE 9", "PONCE", "00731" }, new[] { ana[1], ana[24], ana[2], ana[25], ana[5] });
            Assert.Equal("LUIS", EmpleadoPorSS(dir, "TALLER_SOL", "582-34-5678")[1]);
        }

        /// <summary>A company, employee 1 with two pay entries (+40 = 6 and 7) and a payee.</summary>
        private string Datos(string tabla)
        {
            string dir = Semilla.Carpeta();
            // The company record has the phone at slot 9 and the name at 37.
            Semilla.Compania(dir, "EMP1", Semilla.Slots(150, 9, "787-555-0000", 37, "EMP UNO"));
            // Slot 63 holds the withholding table number passed in as tabla.
            Semilla.Record(dir, "EMP1/DATAEMP/1", Semilla.Slots(100, 1, "JUAN", 24, "PEREZ", 6, "787-111-0000", 26, "581-23-4567",
                62, "1", 63, tabla));
            string[] e1 = Semilla.Slots(57, 0, "separador", 1, "1/8/2016", 2, "500", 40, "6");
            // Only the second entry sets slot 56 (1234.56), which is the amount the check prints.
            string[] e2 = Semilla.Slots(57, 0, "separador", 1, "1/15/2016", 2, "7125", 40, "7", 56, "1234.56");
            Semilla.Record(dir, "EMP1/COMPROW2/1", e1.Concat(e2).ToArray());
            Semilla.Record(dir, "EMP1/DATA3CERO/PEDRO_RIVERA", Semilla.Slots(40, 17, "PEDRO RIVERA", 5, "581112222", 6, "787-222-0000"));
            return dir;
        }

        private FRCompw2 Entrada(string dir, string transaccion)
        {
            // numeroderecordActualREmoto picks the pay entry whose slot 40 matches, so "7" edits
            // the second entry.
            return new FRCompw2 { Servidor = dir, Companyid = "EMP1", ID_empleado = "1", numeroderecordActualREmoto = transaccion,
                CompanyData = cc.BinRecordLectorICompany("EMP1Compandata.tbt", dir, "EMP1"), Retenidoportablanueva = true };
        }

        [Fact]
        public void LosEditoresCarganYGuardanSuRecord()
        {
            string dir = Datos("1");

            FRComPanies co = new FRComPanies { Servidor = dir, Companyid = "EMP1" };
            co.Show();
            Assert.Equal("787-555-0000", co.textBox9.Text);
            co.textBox9.Text = "787-555-9999";
            Guardar(co);
            string[] rc = cc.BinRecordLectorICompany("EMP1Compandata.tbt", dir, "EMP1");
            Assert.Equal(new[] { "787-555-9999", "EMP UNO" }, new[] { rc[9], rc[37] });

            frEMPLOYEES em = new frEMPLOYEES { Servidor = dir, Companyid = "EMP1", Empleadoescojido = "1" };
            // The employee form loads its record before Show, and the payee form loads when carga
            // runs with its name in comboBox2.
            em.cargaEmpleadoescojido(true);
            em.Show();
            Assert.Equal("581-23-4567", em.comboBox4.Text);
            em.textBox6.Text = "787-111-9999";
            Guardar(em);
            string[] re = cc.BinRecordLectorIEmpleado("1", dir, "EMP1");
            Assert.Equal(new[] { "787-111-9999", "JUAN", "PEREZ", "1" }, new[] { re[6], re[1], re[24], re[63] });

            FRterceros te = new FRterceros { Servidor = dir, Companyid = "EMP1" };
            te.comboBox2.Text = "PEDRO_RIVERA";
            te.carga();
            te.Show();
            Assert.Equal("581112222", te.textBox5.Text);
            te.textBox6.Text = "787-222-9999";
            Guardar(te);
            string[] rt = cc.BinRecordLector3ceros("PEDRO_RIVERA", dir, "EMP1");
            Assert.Equal(new[] { "787-222-9999", "PEDRO RIVERA" }, new[] { rt[6], rt[17] });

            FRCompw2 pw = Entrada(dir, "7");
            pw.Show();
            Assert.Equal("1/15/2016", pw.cajas[0].Text);
            pw.cajas[1].Text = "800";
            // Saving the entry rewrites only its own 57 slots.
            Guardar(pw);
            string[] rp = cc.BinRecordLectorw2("1", dir, "EMP1");
            // The second entry starts at 57, so its pay is at 59 and its number at 97; the first
            // entry keeps 500 and 6.
            Assert.Equal(new[] { "separador", "500", "6", "separador", "800", "7" }, new[] { rp[0], rp[2], rp[40], rp[57], rp[59], rp[97] });
        }

        [Fact]
        public void LaRetencionSaleDeLaTablaTambienEnElBordeDeUnTramo()
        {
            // Table 5 less its 875 allowance: 7125 leaves 6250, the edge of the 14% band (6250 × 0.14 − 595).
            FRCompw2 pw = Entrada(Datos("5"), "7");
            // carga must run first so CalculaRetenido has the entry's pay and the employee's
            // table. 875 − 595 = 280.00.
            pw.carga();
            pw.CalculaRetenido();
            Assert.Equal("280.00", pw.cajas[8].Text);
            // Table 1 less 67: 500 leaves 433, in the 7% band (433 × 0.07 − 12.1).
            pw = Entrada(Datos("1"), "6");
            pw.carga();
            pw.CalculaRetenido();
            // 433 × 0.07 = 30.31, and 30.31 − 12.1 = 18.21.
            Assert.Equal("18.21", pw.cajas[8].Text);
        }

        [Fact]
        public void ElChequeSeImprimeConElBeneficiarioYLaCantidad()
        {
            FRCompw2 pw = Entrada(Datos("1"), "7");
            pw.carga();
            Classimprimechekes ch = pw.Cheque();
            Bitmap b = new Bitmap(850, 1100);
            Graphics g = Graphics.FromImage(b);
            // A blank 850 × 1100 bitmap stands as the page, so drawing can be checked without a
            // printer.
            PrintPageEventArgs pagina = new PrintPageEventArgs(g, new Rectangle(0, 0, 850, 1100), new Rectangle(0, 0, 850, 1100), null);

            // Raises printDocument1's PrintPage as Print() would (Mono prints only with a printer installed).
            var vistos = Dialogos.Cierra(() => typeof(PrintDocument).GetMethod("OnPrintPage", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(ch.printDocument1, new object[] { pagina }));

            // Printing must raise no dialog and must end after one page.
            Assert.Empty(vistos);
            Assert.False(pagina.HasMorePages);
            // The payee is first and last name joined, the amount is slot 56 with a comma and two
            // decimals, and the date is the entry's.
            Assert.Equal(new[] { "JUAN PEREZ", "1,234.56", "1/15/2016" }, new[] { ch.Chekedata[3], ch.Chekedata[4], ch.Chekedata[2] });
            // Every fourth pixel in each direction is sampled; at least one must be dark and
            // opaque, proving the page was drawn on.
            Assert.Contains(Enumerable.Range(0, b.Width / 4).SelectMany(x => Enumerable.Range(0, b.Height / 4)
                .Select(y => b.GetPixel(x * 4, y * 4))), p => p.R < 128 && p.A > 0);
        }
    }
}
