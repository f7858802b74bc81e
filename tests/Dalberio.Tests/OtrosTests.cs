// Medios magnéticos (M1-M4), backup, restore and company export/import (D4-D8), and the Otros
// menu (O1, O2, O5, O6) through the main window's job methods on seeded data folders.
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace Dalberio.Tests
{
    public class OtrosTests
    {
        /// <summary>A company with two payees, each with one 480.6A slip.</summary>
        private static FormPrincipal ConPagados(string dir)
        {
            // Company slots as pairs: address 1, state 3, zip 4, EIN 12, contact 17, town 35 and
            // name 37. The EIN 66-0123456 appears without its hyphen in the 480 file's PA line.
            Semilla.Compania(dir, "ACME", Semilla.Slots(150, 1, "CALLE 1", 3, "PR", 4, "00601", 12, "66-0123456",
                17, "JUAN DEL PUEBLO", 18, "M12345", 35, "ADJUNTAS", 37, "ACME INC"));
            // Each payee folder holds the SSN at 5 and the name at 17. Slip files are named with
            // the folder name plus the SSN's last five digits, as in PEDRO56789 and ROSA54321.
            Semilla.Record(dir, "ACME/DATA3CERO/PEDRO", Semilla.Slots(30, 5, "123-45-6789", 17, "PEDRO PEREZ"));
            Semilla.Record(dir, "ACME/DATA3CERO/ROSA", Semilla.Slots(30, 5, "987-65-4321", 17, "ROSA RIOS"));
            // One 480.6A entry of 62 slots led by the separator: 1500.25 at 10, 200 at 11 and the
            // payee type Individual at 28.
            Semilla.Record(dir, "ACME/COMPRO/PEDRO567894806a", Semilla.Slots(62, 0, "separador", 1, "PEDRO PEREZ",
                6, "123-45-6789", 10, "1500.25", 11, "200", 28, "Individual"));
            Semilla.Record(dir, "ACME/COMPRO/ROSA543214806a", Semilla.Slots(62, 0, "separador", 1, "ROSA RIOS",
                6, "987-65-4321", 10, "300", 28, "Corporation"));
            return Semilla.Principal(dir, "ACME", "2016");
        }

        /// <summary>A company with one corrected W-2 in its W-2c list.</summary>
        private static FormPrincipal ConW2c(string dir)
        {
            Semilla.Compania(dir, "ACME", Semilla.Slots(150, 1, "CALLE 1", 12, "66-0123456", 17, "JUAN", 37, "ACME INC"));
            // One W-2c entry: SSN at 20, amounts at 31, 64 and 65, and state, zip and zip
            // extension at 96 to 98.
            Semilla.Record(dir, "ACME/PLAN/ACME2016W2C", Semilla.Slots(131, 0, "bcbcbxz", 20, "123-45-6789",
                31, "5000", 64, "1000", 65, "1100", 96, "PR", 97, "00601", 98, "1234"));
            return Semilla.Principal(dir, "ACME", "2016");
        }

        private static string Salida(ClassMacneticmediacUS p)
        {
            // The file text is taken from the private salida field by reflection. With the program
            // not activated nothing reaches fp.Salida, as the closing asserts check.
            return (string)typeof(ClassMacneticmediacUS).GetField("salida", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(p);
        }

        [Fact]
        public void ElArchivo480LlevaLosPagosDeCadaPagadoYNoSeEscribeSinActivar()
        {
            string dir = Semilla.Carpeta();
            FormPrincipal fp = ConPagados(dir);
            string mensaje;
            // Records end in CRLF, and RemoveEmptyEntries drops the empty piece after the last
            // one.
            string[] lineas = Salida(fp.Medio480("2", out mensaje)).Split(new[] { "\r\n" }, System.StringSplitOptions.RemoveEmptyEntries);
            // SU, PA and one line per payee.
            Assert.Equal(4, lineas.Length);
            Assert.StartsWith("SU", lineas[0]);
            Assert.StartsWith("PA2016 660123456", lineas[1]);
            // Every record is a fixed 2500 characters.
            Assert.All(lineas, l => Assert.Equal(2500, l.Length));
            Assert.Equal("123456789", lineas[2].Substring(166, 9));
            // Amounts go as cents, zero-padded to 12: 1500.25 becomes 150025, written
            // 000000150025, and 200 becomes 20000, written 000000020000.
            Assert.Equal("000000150025", lineas[2].Substring(356, 12));
            Assert.Equal("000000020000", lineas[2].Substring(368, 12));
            Assert.Equal("987654321", lineas[3].Substring(166, 9));
            Assert.Equal("000000030000", lineas[3].Substring(356, 12));
            Assert.EndsWith("Programa no activado.", mensaje);
            Assert.Empty(Directory.GetFiles(fp.Salida));
        }

        [Fact]
        public void LosArchivos480De4805_4806C_4806SPY4807CLlevanSusRegistros()
        {
            string dir = Semilla.Carpeta();
            FormPrincipal fp = ConPagados(dir);
            // The 4805 record has 1800.25 at 2 and Corporación at 8.
            Semilla.Record(dir, "ACME/PLAN/ACME20164805", Semilla.Slots(46, 1, "2", 2, "1800.25", 8, "Corporación"));
            Semilla.Record(dir, "ACME/COMPRO/PEDRO567894806C", Semilla.Slots(66, 0, "separador", 5, "123-45-6789",
                18, "700", 27, "70", 36, "03", 37, "15", 38, "16", 39, "55", 40, "1"));
            Semilla.Record(dir, "ACME/COMPRO/PEDRO567894806SPD", Semilla.Slots(72, 0, "separador", 5, "123-45-6789", 18, "900"));
            Semilla.Record(dir, "ACME/PLAN/ACME20164807C", Semilla.Slots(69, 0, "separador", 5, "123-45-6789", 24, "5000"));
            string mensaje = null;
            // Builds the file for one type code and checks that the code appears at 16 of the PA
            // line and at 12 of the first detail line.
            System.Func<string, string[]> archivo = tipo =>
            {
                string[] l = Salida(fp.Medio480(tipo, out mensaje)).Split(new[] { "\r\n" }, System.StringSplitOptions.RemoveEmptyEntries);
                Assert.All(l, x => Assert.Equal(2500, x.Length));
                Assert.Equal(tipo + tipo, l[1].Substring(16, 1) + l[2].Substring(12, 1));
                return l;
            };
            string[] a = archivo("1");
            // 1800.25 as cents padded to 15, then the character at 198, C, which matches the
            // Corporación entry.
            Assert.Equal("000000000180025C", a[2].Substring(168, 15) + a[2][198]);
            string[] c = archivo("5");
            Assert.Equal("123456789", c[2].Substring(166, 9));
            // The 55 from slot 39 padded to ten digits, then the character at 14, then the year
            // from 17.
            Assert.Equal("0000000055A2016", c[2].Substring(0, 10) + c[2][14] + c[2].Substring(17, 4));
            // 700 as cents padded to 12, 000000070000, then 70 as cents padded to 10, 0000007000.
            Assert.Equal("0000000700000000007000", c[2].Substring(320, 22));
            // The line ends with slots 36, 37 and 38 joined: 03, 15, 16.
            Assert.EndsWith("031516", c[2]);
            string[] sp = archivo("H");
            Assert.Equal("000000090000", sp[2].Substring(320, 12));
            // The 480.6SP file has a fourth line holding the count 1 at 323.
            Assert.Equal("I0000000001", sp[3][12] + sp[3].Substring(323, 10));
            string[] y = archivo("Y");
            // The 4807C file has no such closing line, only SU, PA and the one record.
            Assert.Equal(3, y.Length);
            // The 5000 from slot 24 becomes 000000500000.
            Assert.Equal("000000500000", y[2].Substring(322, 12));
            Assert.EndsWith("Programa no activado.", mensaje);
            Assert.Empty(Directory.GetFiles(fp.Salida));
        }

        [Fact]
        public void ElArchivoW2cFederalLlevaLaCorreccion()
        {
            string dir = Semilla.Carpeta();
            FormPrincipal fp = ConW2c(dir);
            string mensaje;
            string s = Salida(fp.MedioW2cFederal(out mensaje));
            // The file leads with RCA. RCW carries the employee, and RCT and RCF carry counts of
            // one.
            Assert.StartsWith("RCA", s);
            string rcw = s.Substring(s.IndexOf("RCW"));
            Assert.Equal("123456789", rcw.Substring(3, 9));
            // Two 11-digit cents fields: slot 64's 1000 as 00000100000, then slot 65's 1100 as
            // 00000110000.
            Assert.Equal("0000010000000000110000", rcw.Substring(287, 22));
            Assert.Contains("RCT0000001", s);
            Assert.Contains("RCF000000001", s);
            Assert.EndsWith("Programa no activado.", mensaje);
            Assert.Empty(Directory.GetFiles(fp.Salida));
        }

        [Fact]
        public void ElRegistroRcsDelW2cFederalLlevaEstadoYZip()
        {
            string mensaje;
            string s = Salida(ConW2c(Semilla.Carpeta()).MedioW2cFederal(out mensaje));
            // 199 characters past the RCS tag come state PR, zip 00601 and extension 1234 from
            // slots 96 to 98.
            Assert.Equal("PR006011234", s.Substring(s.IndexOf("RCS") + 199, 11));
        }

        [Fact]
        public void ElArchivoW2cDeHaciendaLlevaLaCorreccion()
        {
            string dir = Semilla.Carpeta();
            FormPrincipal fp = ConW2c(dir);
            string mensaje;
            // Split with None, so a trailing CRLF would leave an empty line that fails the
            // 550-character check.
            string[] lineas = Salida(fp.MedioW2cHacienda(out mensaje)).Split(new[] { "\r\n" }, System.StringSplitOptions.None);
            Assert.Equal(new[] { "SU", "PA", "E0", "E1", "E2", "E3", "RF" }, lineas.Select(l => l.Substring(0, 2)).ToArray());
            Assert.All(lineas, l => Assert.Equal(550, l.Length));
            Assert.Equal("123456789", lineas[2].Substring(2, 9));
            // Slot 31's 5000 as cents in 11 digits on the E1 line.
            Assert.Equal("00000500000", lineas[3].Substring(13, 11));
            Assert.StartsWith("RF000000001", lineas[6]);
            Assert.EndsWith("Programa no activado.", mensaje);
            Assert.Empty(Directory.GetFiles(fp.Salida));
        }

        [Fact]
        public void LaExportacion4806AEscribeUnaLineaPorPagado()
        {
            string dir = Semilla.Carpeta();
            // ExportaMedio4806 returns the path of the written file, and 2 selects the 480.6A
            // slips.
            string archivo = ConPagados(dir).ExportaMedio4806(2);
            string[] lineas = File.ReadAllLines(archivo);
            Assert.Equal(2, lineas.Length);
            // The digit after the letter matches the payee type, 1 for PEDRO's Individual and 2
            // for ROSA's Corporation, followed by the bare SSN.
            Assert.StartsWith("A1123456789", lineas[0]);
            Assert.Contains("PEDRO PEREZ", lineas[0]);
            Assert.StartsWith("A2987654321", lineas[1]);
        }

        [Fact]
        public void LaExportacion4806BLlevaElTipoDelPagado()
        {
            string dir = Semilla.Carpeta();
            FormPrincipal fp = ConPagados(dir);
            Semilla.Record(dir, "ACME/COMPRO/ROSA543214806B", Semilla.Slots(80, 0, "separador", 5, "987-65-4321",
                8, "Corporation", 17, "ROSA RIOS", 18, "300"));
            // Only ROSA has a 480.6B slip, so 3 yields a single line, typed 2 for Corporation.
            Assert.StartsWith("B2987654321", File.ReadAllLines(fp.ExportaMedio4806(3)).Single());
        }

        [Fact]
        public void UnRespaldoRestauradoDevuelveElRecordCambiado()
        {
            string dir = Semilla.Carpeta();
            string respaldo = Semilla.Carpeta();
            FormPrincipal fp = ConPagados(dir);
            string record = Path.Combine(dir, "ACME/DATA3CERO/PEDRO");
            string antes = File.ReadAllText(record);
            // The backup goes into a separate folder, and the record is overwritten before the
            // restore.
            Assert.True(fp.RespaldaDatos(respaldo));
            File.WriteAllText(record, "cambiado");
            Assert.True(fp.RestauraDatos(respaldo));
            Assert.Equal(antes, File.ReadAllText(record));
            // The BACKUP_DOMINA folder itself, when the user picks it, restores the same.
            File.WriteAllText(record, "cambiado");
            Dialogos.Cierra(() => Assert.True(fp.RestauraDatos(Path.Combine(respaldo, "BACKUP_DOMINA"))));
            Assert.Equal(antes, File.ReadAllText(record));
        }

        [Fact]
        public void UnaCompaniaExportadaSeImportaEnOtraCarpeta()
        {
            string dir = Semilla.Carpeta();
            string otra = Semilla.Carpeta();
            // The company is exported into a third folder, and the returned path is the archive.
            string archivo = ConPagados(dir).ExportaCompania(Semilla.Carpeta());
            // The window is on an empty folder, so the company exists there only after the import.
            FormPrincipal fp = new FormPrincipal(otra);
            Assert.True(fp.ImportaCompania(archivo));
            Assert.Equal("ACME", fp.Companyid);
            Assert.Equal("ACME INC", fp.CompanyData[37]);
            Assert.Equal(File.ReadAllText(Path.Combine(dir, "ACME/COMPRO/PEDRO567894806a")),
                File.ReadAllText(Path.Combine(otra, "ACME/COMPRO/PEDRO567894806a")));
        }

        [Fact]
        public void UnaCompaniaExportadaSeImportaYSeExportaOtraVez()
        {
            string carpeta = Semilla.Carpeta();
            FormPrincipal fp = ConPagados(Semilla.Carpeta());
            string archivo = null;
            // After importing the company back into its own folder, exporting it again into the
            // same folder must still return a path. Dialogs raised on the way are closed.
            Dialogos.Cierra(() =>
            {
                Assert.True(fp.ImportaCompania(fp.ExportaCompania(carpeta)));
                archivo = fp.ExportaCompania(carpeta);
            });
            Assert.NotNull(archivo);
        }

        [Fact]
        public void UnaCompaniaExportadaDeNuevoNoTraeLoBorrado()
        {
            string dir = Semilla.Carpeta();
            string otra = Semilla.Carpeta();
            string carpeta = Semilla.Carpeta();
            FormPrincipal fp = ConPagados(dir);
            Semilla.Record(dir, "ACME/GENERAL/NOTA", "borrada");
            // The first export, made while NOTA exists, goes to the same folder as the second.
            fp.ExportaCompania(carpeta);
            File.Delete(Path.Combine(dir, "ACME/GENERAL/NOTA"));
            // The second export, made after NOTA is deleted, must replace what the first left, so
            // the import into otra brings no NOTA.
            Assert.True(new FormPrincipal(otra).ImportaCompania(fp.ExportaCompania(carpeta)));
            Assert.False(File.Exists(Path.Combine(otra, "ACME/GENERAL/NOTA")));
        }

        [Fact]
        public void ElIdDeActivacionTieneSuForma()
        {
            string id = new FormPrincipal(Semilla.Carpeta()).IdActivacion();
            // A fixed prefix and suffix around 1 to 19 uppercase letters or digits.
            Assert.Matches(new Regex("^SEEPWGU[A-Z0-9]{1,19}CASFV$"), id);
        }

        [Fact]
        public void LosCodigosDelPuebloDependenDelVolumen()
        {
            // The volume is passed as text with a thousands comma.
            Classpueblos_crimypat p = new FormPrincipal(Semilla.Carpeta()).CodigosPueblo("Aguada", "150,000");
            Assert.Equal("26", p.CodigopuebloCrim);
            Assert.Equal("6.83", p.TipoContributivoCrim);
            Assert.Equal(".015", p.TipoContriFinancieroPat);
            Assert.Equal(".004", p.TipoContributivoaExportarOtroPat);
        }

        [Fact]
        public void ElZipDebeSerDelPueblo()
        {
            FormPrincipal fp = new FormPrincipal(Semilla.Carpeta());
            string validos;
            // The valid zips for the town come back joined by a comma and a space.
            Assert.True(fp.ValidaZipPueblo("Adjuntas", "00631", out validos));
            Assert.Equal("00601, 00631", validos);
            Assert.False(fp.ValidaZipPueblo("Adjuntas", "00927", out validos));
        }

        private static void Edita(Form hoja, string propiedad, string valor)
        {
            // Single throws unless the form holds exactly one PropertyGrid.
            PropertyGrid pg = hoja.Controls.OfType<PropertyGrid>().Single();
            GridItem raiz = pg.SelectedGridItem;
            // Climbs from the selected item to the root so the search covers every category.
            while (raiz.Parent != null)
            {
                raiz = raiz.Parent;
            }
            // First throws if no item has that label.
            GridItem item = Items(raiz).First(g => g.Label == propiedad);
            // Sets the value through the descriptor on the grid's object, then refreshes so the
            // grid shows it.
            item.PropertyDescriptor.SetValue(pg.SelectedObject, valor);
            pg.Refresh();
        }

        private static System.Collections.Generic.IEnumerable<GridItem> Items(GridItem g)
        {
            // Depth-first, with each item listed before its children.
            return new[] { g }.Concat(g.GridItems.Cast<GridItem>().SelectMany(Items));
        }

        [Fact]
        public void LasCifrasYElEfileEditadosEnLaHojaSeGuardan()
        {
            string dir = Semilla.Carpeta();
            Semilla.Compania(dir, "ACME", Semilla.Slots(40, 37, "ACME INC"));
            using (FormPrincipal fp = Semilla.Principal(dir, "ACME", "2016"))
            {
                fp.Show();
                Edita(fp.CifrasCliente(), "ventaK", "1234.50");
                Form hoja = fp.DatosEfile();
                Edita(hoja, "Numerodesucuenta", "000123");
                hoja.Close();
            }
            // Read back after the window is disposed, through new objects on the same folder and
            // company.
            aClImportacionYexport cifras = new aClImportacionYexport();
            cifras.Servidor = dir;
            cifras.Clientid = "ACME";
            Assert.Equal("1234.50", cifras.ventaK);
            Assert.Equal("000123", new Efiledataextra(dir, "ACME").Numerodesucuenta);
        }

        [Fact]
        public void LosCatalogosSeAbrenDesdeElMenu()
        {
            string dir = Semilla.Carpeta();
            using (FormPrincipal fp = new FormPrincipal(dir))
            {
                fp.Show();
                foreach (string item in new[] { "Catálogo NAICS", "Profesiones", "Municipios" })
                {
                    // Each click opens one catalog as an MDI child.
                    fp.menuOtros.DropDownItems.Cast<ToolStripItem>().First(x => x.Text == item).PerformClick();
                }
                // Children are taken in click order, and each holds one ListBox.
                ListBox[] listas = fp.MdiChildren.Select(f => f.Controls.OfType<ListBox>().Single()).ToArray();
                Assert.Contains("111100 Oilseed and Grain Farming", listas[0].Items.Cast<string>());
                Assert.Contains("Abogado(a)=5411", listas[1].Items.Cast<string>());
                Assert.Contains("Aguas_Buenas", listas[2].Items.Cast<string>());
            }
        }

        [Fact]
        public void LosTopesDeLasBandasDeVolumenTienenTasa()
        {
            FormPrincipal fp = new FormPrincipal(Semilla.Carpeta());
            // The band edges 100,000 and 200,000 each get a rate, and 200,000 gets the same .004
            // as 150,000.
            Assert.Equal(".003", fp.CodigosPueblo("Aguada", "100,000").TipoContributivoaExportarOtroPat);
            Assert.Equal(".004", fp.CodigosPueblo("Aguada", "200,000").TipoContributivoaExportarOtroPat);
        }
    }
}
