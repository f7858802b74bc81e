/*
 * Checks the shared helpers on their own: number parsing and formatting in aCautom, date tests in
 * Classfechas1, and record storage and lists in Classdatahandler. xUnit makes a new class instance
 * for each fact, so the three helpers are never shared between tests. The record tests write
 * through the helpers into a Semilla.Carpeta folder and read the same data back.
 */
using System.IO;
using Xunit;

namespace Dalberio.Tests
{
    public class DatosTests
    {
        private aCautom c = new aCautom();
        private Classdatahandler cc = new Classdatahandler();
        private Classfechas1 fc = new Classfechas1();

        [Fact]
        public void LosNumerosSeLeenSinFallar()
        {
            // Commas, a dollar sign and spaces are ignored, and parentheses make the value
            // negative. Empty, null and a dash line all read as 0 instead of throwing.
            Assert.Equal(1234.56, c.tranformacadeadouble("1,234.56"));
            Assert.Equal(175, c.tranformacadeadouble("$ 175.00"));
            Assert.Equal(-1234.5, c.tranformacadeadouble("(1,234.50)"));
            Assert.Equal(0, c.tranformacadeadouble(""));
            Assert.Equal(0, c.tranformacadeadouble(null));
            Assert.Equal(0, c.tranformacadeadouble("-----------"));
            Assert.Equal(5.551115123125783E-17, c.tranformacadeadouble("5.551115123125783E-17"));
            Assert.Equal(1000, c.tranformacadeainte("1,000"));
            Assert.Equal(0, c.tranformacadeainte("abc"));
            // The fraction is dropped, not rounded: 250,000.75 gives 250000, not 250001.
            Assert.Equal(250000L, c.tranformacadealong("250,000.75"));
        }

        [Fact]
        public void ElFormatoLlevaComasYDosDecimales()
        {
            // Input that already has commas formats the same as plain input.
            Assert.Equal("1,234.50", c.FormatNumeroComayCent("1234.5", 5));
            Assert.Equal("1,234.50", c.FormatNumeroComayCent("1,234.50", 5));
            Assert.Equal("-1,234.50", c.FormatNumeroComayCent("-1234.5", 5));
            // Rounding is to two places: 0.005 becomes 0.01, and -0.001 becomes 0.00 with no minus
            // sign.
            Assert.Equal("0.01", c.FormatNumeroComayCent("0.005", 5));
            Assert.Equal("0.00", c.FormatNumeroComayCent("-0.001", 5));
            Assert.Equal("1,234", c.FormatNumeroComayCent("1234", 0));
            // A blank becomes an empty string, and a dash line is passed through unchanged.
            Assert.Equal("", c.FormatNumeroComayCent(" ", 5));
            Assert.Equal("-----------", c.FormatNumeroComayCent("-----------", 5));
            // The dollar sign is stripped and 1234567.891 rounds to 1,234,567.89.
            Assert.Equal("1,234,567.89", c.FormatNumeroComayCent("$1234567.891", 9));
        }

        [Fact]
        public void LosRangosDeFechasIncluyenSusExtremosYLosFinesImposibles()
        {
            // An end date that can't exist (02/31, 06/31) is still accepted as the last day of its
            // month, so 2/29 and 6/30 are in range while 7/1 is not.
            Assert.True(fc.Enrangoactivo("01/01/2016", "02/31/2016", "2/29/2016"));
            Assert.True(fc.Enrangoactivo("01/01/2016", "03/31/2016", "03/31/2016"));
            Assert.True(fc.Enrangoactivo("1-1-2016", "1-31-2016", "1/15/2016"));
            Assert.True(fc.Enrangoactivo("04/01/2016", "06/31/2016", "6/30/2016"));
            Assert.False(fc.Enrangoactivo("04/01/2016", "06/31/2016", "7/1/2016"));
            // An empty date or month 13 returns false instead of throwing.
            Assert.False(fc.Enrangoactivo("01/01/2016", "03/31/2016", ""));
            Assert.False(fc.Enrangoactivo("01/01/2016", "03/31/2016", "13/01/2016"));
            // Leading zeros don't matter when comparing dates.
            Assert.True(fc.ComIgualda("04/05/2016", "4/5/2016"));
            Assert.Equal(15, fc.Regredadia("04/15/2016"));
            // A dd-mm-yy date plus a four-digit year converts to yyyy-mm-dd.
            Assert.Equal("2016-01-15", fc.fConviertedd_mm_YYaCCYY_MM_DDE("15-01-16", "2016"));
        }

        [Fact]
        public void MenorDe26SeCuentaAlFinDelAno()
        {
            // Age is taken at the end of the year: born in 1992 is under 26 in 2016, born on
            // 01-01-1990 is 26 by then, and blanks give false.
            Assert.True(fc.MENORRRDE26ANOS(new[] { "05", "10", "1992" }, "2016"));
            Assert.False(fc.MENORRRDE26ANOS(new[] { "01", "01", "1990" }, "2016"));
            Assert.False(fc.MENORRRDE26ANOS(new[] { "", "", "" }, "2016"));
        }

        [Fact]
        public void UnRecordVuelveConSuLargoYLosNulosEnBlanco()
        {
            string dir = Semilla.Carpeta();
            // The record is saved under the name "ACME INC" and read under "ACME_INC". On reading,
            // a null comes back as "" and "^" as a space.
            cc.GuardadataPlanillas(new[] { "a", null, "b^c", "" }, "ACME_INC2016CFSE", dir, "ACME INC");
            string[] r = cc.BinRecordPlanill("ACME_INC2016CFSE", dir, "ACME_INC");
            Assert.Equal(new[] { "a", "", "b c", "" }, r);
            // A missing record returns null, not an empty array; a missing variable file reads as
            // "".
            Assert.Null(cc.BinRecordPlanill("ACME_INC2016DESC", dir, "ACME_INC"));
            Assert.Null(cc.BinRecordLectorConfig("setdm", dir));
            c.guardaUnValorI("12.50", "ACME126.amf", dir);
            Assert.Equal("12.50", c.LeerUnaVariableII("ACME126.amf", dir));
            Assert.Equal("", c.LeerUnaVariable("ACME127.amf", dir));
        }

        [Fact]
        public void LasListasNuncaSonNulasYRespetanElOrdenDeArgumentos()
        {
            string dir = Semilla.Carpeta();
            // With nothing stored, each list is empty rather than null.
            Assert.Empty(cc.CargalistaEmpleados("ACME", dir));
            Assert.Empty(cc.Cargalista3ceros(dir, "ACME"));
            Assert.Empty(cc.CargalistaCompaniesID(dir));
            // IDs saved as "2" then "1" are listed as "1", "2".
            cc.guardaEmpleadoID("2", dir, "ACME");
            cc.guardaEmpleadoID("1", dir, "ACME");
            Semilla.Record(dir, "ACME/DATA3CERO/JUAN_DEL_PUEBLO", "x");
            Semilla.Record(dir, "DATACO/ACME.noc", "ACME");
            Assert.Equal(new[] { "1", "2" }, cc.CargalistaEmpleados("ACME", dir));
            Assert.Equal(new[] { "JUAN_DEL_PUEBLO" }, cc.Cargalista3ceros(dir, "ACME"));
            Assert.Equal(new[] { "ACME" }, cc.CargalistaCompaniesID(dir));
            Semilla.Record(dir, "ACME/DATAEMP/1", "uno");
            // Saving an ID that already exists must leave its employee record ("uno") intact.
            cc.guardaEmpleadoID("1", dir, "ACME");
            Assert.Equal("uno", cc.BinRecordLectorIEmpleado("1", dir, "ACME")[0]);
        }
    }
}
