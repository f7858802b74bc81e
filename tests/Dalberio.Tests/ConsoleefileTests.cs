/*
 * Runs Consoleefile.Program.Main on seeded records and checks the XML it writes for the 940 and
 * 941 returns. The arguments are form, company, year, output path, a period number and the data
 * folder, and a 940 may add two document ids. Each test seeds a company and DATA/setdm through
 * Sembrado, then one or two PLAN records. Output elements are found by local name, so namespaces
 * don't affect the checks. Main returns 0 when it writes, 1 for an unknown company and 2 for bad
 * arguments.
 */
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Xunit;

namespace Dalberio.Tests
{
    public class ConsoleefileTests
    {
        private static string Sembrado()
        {
            string dir = Semilla.Carpeta();
            Semilla.Compania(dir, "ACME", Semilla.Slots(150, 1, "ACME INC", 2, "PO BOX 1", 3, "SAN JUAN", 4, "PR", 5, "00901"));
            Semilla.Record(dir, "DATA/setdm", Semilla.Slots(60, 1, "PREPARADOR"));
            return dir;
        }

        private static XElement Elemento(string archivo, string nombre)
        {
            // The first element with that local name anywhere in the document; a missing one
            // throws, which fails the test.
            return XDocument.Load(archivo).Descendants().First(e => e.Name.LocalName == nombre);
        }

        [Fact]
        public void El940SeEscribeConLosSalariosDelRecord()
        {
            string dir = Sembrado();
            // Slot 3 of the 940 record holds the wages with a thousands comma. The XML must carry
            // them as plain "12345.67".
            Semilla.Record(dir, "ACME/PLAN/ACME2016940", Semilla.Slots(200, 3, "12,345.67"));
            string xml = Path.Combine(dir, "f940.xml");
            Assert.Equal(0, Consoleefile.Program.Main(new[] { "940", "ACME", "2016", xml, "1", dir }));
            Assert.Equal("12345.67", Elemento(xml, "WagesAmt").Value);
            Assert.Equal("ONLINE FILER", Elemento(xml, "JuratDisclosureCd").Value);
            // No parent element may hold more than one BusinessNameLine1Txt child.
            Assert.DoesNotContain(XDocument.Load(xml).Descendants(), e => e.Elements().Count(n => n.Name.LocalName == "BusinessNameLine1Txt") > 1);
        }

        [Fact]
        public void El940DeVariosEstadosLlevaSusReferencias()
        {
            string dir = Sembrado();
            // Setting slots 27 and 28 to "1" must turn on both the multi-state and
            // credit-reduction marks as "X".
            Semilla.Record(dir, "ACME/PLAN/ACME2016940", Semilla.Slots(200, 27, "1", 28, "1"));
            string xml = Path.Combine(dir, "f940.xml");
            // The two extra arguments become the root's documentId and the reference on
            // MultiStateInd.
            Assert.Equal(0, Consoleefile.Program.Main(new[] { "940", "ACME", "2016", xml, "1", dir, "RET940", "ANEJOA1" }));
            Assert.Equal("RET940", (string)XDocument.Load(xml).Root.Attribute("documentId"));
            Assert.Equal("IRS940ScheduleR", (string)Elemento(xml, "IRS940_940PR").Attribute("referenceDocumentId"));
            XElement multi = Elemento(xml, "MultiStateInd");
            Assert.Equal("X", multi.Value);
            Assert.Equal("ANEJOA1", (string)multi.Attribute("referenceDocumentId"));
            Assert.Equal("IRS940ScheduleA", (string)multi.Attribute("referenceDocumentName"));
            Assert.Equal("X", Elemento(xml, "CreditReductionStateInd").Value);
        }

        [Fact]
        public void El941DelTrimestreCierraSuGrupoYLlevaElAnejoB()
        {
            string dir = Sembrado();
            // In the 941 record, slot 101 gives the employee count (2) and slots 105 and 106 give
            // the wages and tax, written without commas.
            Semilla.Record(dir, "ACME/PLAN/ACME2016941a", Semilla.Slots(400, 101, "2", 105, "5,000.00", 106, "620.00", 116, "1,866.60", 142, "1", 143, "1", 145, "1"));
            // The schedule B record has four daily amounts, which add up to 300 + 22.20 + 311.10 +
            // 1233.30 = 1866.60. It also has three month totals and their sum 1866.60 at slots
            // 245–247 and 244.
            Semilla.Record(dir, "ACME/PLAN/ACME2016941B1", Semilla.Slots(600, 151, "300.00", 165, "22.20", 182, "311.10", 213, "1,233.30",
                244, "1,866.60", 245, "322.20", 246, "311.10", 247, "1,233.30"));
            string xml = Path.Combine(dir, "f941.xml");
            Assert.Equal(0, Consoleefile.Program.Main(new[] { "941", "ACME", "2016", xml, "2", dir }));
            Assert.Equal("5000.00", Elemento(xml, "SocialSecurityTaxCashWagesAmt").Value);
            Assert.Equal("620.00", Elemento(xml, "SocialSecurityTaxAmt").Value);
            Assert.Equal("ONLINE FILER", Elemento(xml, "JuratDisclosureCd").Value);
            XElement grupo = Elemento(xml, "MonthlyScheduleDepositorGrp");
            // SeasonalEmployerInd must sit outside the depositor group, yet still appear elsewhere
            // with "Y".
            Assert.DoesNotContain(grupo.Descendants(), e => e.Name.LocalName == "SeasonalEmployerInd");
            Assert.Equal("Y", Elemento(xml, "SeasonalEmployerInd").Value);
            Assert.Equal("2", Elemento(xml, "EmployeeCnt").Value);
            Assert.Equal("IRS941ScheduleB", (string)Elemento(xml, "IRS941SSPR").Attribute("referenceDocumentName"));
            XElement anejo = Elemento(xml, "IRS941ScheduleB");
            // The schedule's non-zero TaxLiabilityAmt values in document order must be exactly the
            // four seeded days.
            string[] dias = anejo.Descendants().Where(e => e.Name.LocalName == "TaxLiabilityAmt" && e.Value != "0.00").Select(e => e.Value).ToArray();
            Assert.Equal(new[] { "300.00", "22.20", "311.10", "1233.30" }, dias);
            Assert.Equal(new[] { "322.20", "311.10", "1233.30" }, anejo.Descendants().Where(e => e.Name.LocalName == "TotalTaxLiabilityAmt").Select(e => e.Value));
            // The schedule's last element must match the return's total after adjustment, tying
            // the two documents together.
            Assert.Equal(Elemento(xml, "TotalTaxAfterAdjustmentAmt").Value, anejo.Elements().Last().Value);
            Assert.Equal(1866.60m, dias.Sum(decimal.Parse));
        }

        [Fact]
        public void SinCompaniaOArgumentosNoSeEscribe()
        {
            string dir = Sembrado();
            string xml = Path.Combine(dir, "f940.xml");
            // An unknown company returns 1. A period of "5" or a short argument list returns 2,
            // and in neither case is the output file created.
            Assert.Equal(1, Consoleefile.Program.Main(new[] { "940", "NADA", "2016", xml, "1", dir }));
            Assert.Equal(2, Consoleefile.Program.Main(new[] { "941", "ACME", "2016", xml, "5", dir }));
            Assert.False(File.Exists(xml));
            Assert.Equal(2, Consoleefile.Program.Main(new[] { "942", "ACME", "2016", xml }));
        }
    }
}
