// Tests of the quarterly returns of the Planillas menu (F2 499 R-1B, F3 unemployment and
// disability with its page 2), and of the forms that read their .resx resources.
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Dalberio.Tests
{
    public class PlanillasTrimestralesTests
    {
        /// <summary>
        /// Find searches nested controls too. An absent name makes [0] throw, and a wrong type
        /// makes the cast throw.
        /// </summary>
        private static T Caja<T>(Control f, string nombre) where T : Control
        {
            return (T)f.Controls.Find(nombre, true)[0];
        }

        /// <summary>An employee of ACME with pay entries given as (date, wages at +2, withheld at +7).</summary>
        private static void Empleado(string dir, string id, string[] data, params string[] pagos)
        {
            // Each three values of pagos make one 57-slot COMPROW2 entry led by the separator,
            // with date at 1, wages at 2 and withheld at 7. The integer division drops one or two
            // leftover values.
            Semilla.Record(dir, "ACME/DATAEMP/" + id, data);
            Semilla.Record(dir, "ACME/COMPROW2/" + id, Enumerable.Range(0, pagos.Length / 3)
                .SelectMany(i => Semilla.Slots(57, 0, "separador", 1, pagos[3 * i], 2, pagos[3 * i + 1], 7, pagos[3 * i + 2])).ToArray());
        }

        private static FormPrincipal Principal(string dir)
        {
            // The window is shown before any form is opened from it.
            Semilla.Compania(dir, "ACME", Semilla.Slots(60, 37, "ACME INC"));
            FormPrincipal fp = Semilla.Principal(dir, "ACME", "2016");
            fp.Show();
            return fp;
        }

        [Fact]
        public void LasFormasConRecursosSeCreanYSeMuestran()
        {
            string dir = Semilla.Carpeta();
            // Forms that need a folder, company and year get them before Show.
            Form[] formas = { new Formclasificasion(), new ESXTRASCONMPRO(), new aFormCalendario(), new Opciones(),
                new DetalleincaNew { Servidor = dir, Companyid = "ACME", Ano = "2016", Periodo = 1 },
                new TRIPlanillaDEsemple { Servidor = dir, Companyid = "ACME", Ano = "2016" },
                new TRIPlanilla4806s { Servidor = dir, Companyid = "ACME", AnO = "2016" } };
            foreach (Form f in formas)
            {
                f.Show();
                Assert.True(f.Visible);
                // Each form is disposed before the next one is shown.
                f.Dispose();
            }
        }

        [Fact]
        public void La499SumaLoRetenidoPorMesYLoGuardaEn499a()
        {
            string dir = Semilla.Carpeta();
            // Employee 1 withholds 50, 60 and 70 from January to March and 99 in April. Employee 2
            // withholds 25.50 in January.
            Empleado(dir, "1", Semilla.Slots(80, 24, "PEREZ"), "01/15/2016", "1000", "50", "02/15/2016", "1000", "60",
                "03/15/2016", "1000", "70", "04/15/2016", "1000", "99");
            Empleado(dir, "2", Semilla.Slots(80), "01/20/2016", "500", "25.50");
            using (FormPrincipal fp = Principal(dir))
            {
                TRIPlanilla4806s f = fp.AbrePlanilla499();
                // Index 0 is the first quarter: January gives 50 + 25.50 = 75.50, February 60,
                // March 70, for a total of 205.50, and April's 99 is left out.
                Caja<ComboBox>(f, "comboBox5").SelectedIndex = 0;
                Caja<ComboBox>(f, "comboBox8").SelectedIndex = 1;
                Caja<CheckBox>(f, "checkBox30").Checked = true;
                // The compute button must raise no dialog.
                Assert.Empty(Dialogos.Cierra(() => Caja<Button>(f, "button4").PerformClick()));
                string[] cajas = { "textBox74", "textBox77", "textBox80", "textBox83" };
                Assert.Equal(new[] { "75.50", "60.00", "70.00", "205.50" }, cajas.Select(n => Caja<TextBox>(f, n).Text));
                f.Close();

                string[] d = fp.RecordPlanilla("499a");
                // The same sums are saved at 53, 97, 137 and 1 of the 499a record, next to values
                // at 162 and 36.
                Assert.Equal(new[] { "75.50", "60.00", "70.00", "205.50", "2", "1" }, new[] { d[53], d[97], d[137], d[1], d[162], d[36] });
                f = fp.AbrePlanilla499();
                Caja<ComboBox>(f, "comboBox5").SelectedIndex = 0;
                // Reopening and picking quarter 1 again loads the saved sums, the combo and the
                // checkbox.
                Assert.Equal(new[] { "75.50", "60.00", "70.00", "205.50" }, cajas.Select(n => Caja<TextBox>(f, n).Text));
                Assert.Equal(1, Caja<ComboBox>(f, "comboBox8").SelectedIndex);
                Assert.True(Caja<CheckBox>(f, "checkBox30").Checked);
                // Another quarter, with no saved record, clears the checkbox.
                Caja<ComboBox>(f, "comboBox5").SelectedIndex = 1;
                Assert.False(Caja<CheckBox>(f, "checkBox30").Checked);
                f.Close();
            }
        }

        [Fact]
        public void LaDeDesempleoCalculaListaLaPagina2YGuardaSusRecords()
        {
            string dir = Semilla.Carpeta();
            // ANA earns 5000 in January and 4000 in February, with slot 68 set. LUIS earns 2000 in
            // March.
            Empleado(dir, "1", Semilla.Slots(80, 1, "ANA", 24, "PEREZ", 26, "123456789", 68, "1"),
                "01/15/2016", "5000", "0", "02/15/2016", "4000", "0");
            Empleado(dir, "2", Semilla.Slots(80, 1, "LUIS", 24, "RIVERA", 26, "987654321"), "03/15/2016", "2000", "0");
            using (FormPrincipal fp = Principal(dir))
            {
                TRIPlanillaDEsemple f = fp.AbrePlanillaDesempleo();
                // 7000 is the wage cap. The two rates below act as 1 and 0.3 percent.
                Caja<ComboBox>(f, "comboBox1").Text = "7000";
                Caja<TextBox>(f, "textBox167").Text = "1";
                Caja<TextBox>(f, "textBox168").Text = "0.3";
                Caja<ComboBox>(f, "comboBox13").SelectedIndex = 0;
                Caja<CheckBox>(f, "checkBox1").Checked = true;
                Caja<ComboBox>(f, "comboBox14").Text = "FUSION";
                Dialogos.Cierra(() => Caja<Button>(f, "button5").PerformClick());
                string[] cajas = { "textBox160", "textBox161", "textBox162", "textBox163", "textBox165", "textBox166", "textBox169", "textBox170" };
                // Total wages are 11,000.00. Taxable wages are 9,000.00, because ANA's 9000 is cut
                // to 7000 and LUIS adds 2000. The two amounts are 1% of 9,000 = 90.00 and 0.3% of
                // 11,000 = 33.00.
                string[] esperado = { "1", "1", "1", "11,000.00", "9,000.00", "11,000.00", "90.00", "33.00" };
                Assert.Equal(esperado, cajas.Select(n => Caja<TextBox>(f, n).Text));

                // Page 2 saves one DESP2 row per employee.
                Dialogos.Cierra(() => Caja<Button>(f, "button1").PerformClick());
                string[] p2 = fp.RecordPlanilla("DESP2");
                // Each row carries the hyphenated SSN, the surname and then the name with a
                // trailing space, and that employee's total wages without the cap. The flag
                // differs for ANA, whose slot 68 is set.
                Assert.Equal(new[] { "r2@16", "123-45-6789", "PEREZ ANA ", "9,000.00", "SY", "", "", "",
                    "r2@16", "987-65-4321", "RIVERA LUIS ", "2,000.00", "NO", "", "", "" }, p2);
                Assert.Equal("0", fp.RecordPlanilla("XDESP2")[11]);
                f.Close();

                string[] d = fp.RecordPlanilla("DESC");
                // The DESC record keeps the computed boxes at 1 to 4, 6, 7, 10 and 11.
                Assert.Equal(esperado, new[] { d[1], d[2], d[3], d[4], d[6], d[7], d[10], d[11] });
                Assert.Equal("1", fp.RecordPlanilla("DESCI")[5]);
                f = fp.AbrePlanillaDesempleo();
                Caja<ComboBox>(f, "comboBox13").SelectedIndex = 0;
                Assert.Equal(esperado, cajas.Select(n => Caja<TextBox>(f, n).Text));
                Assert.Equal("0.3", Caja<TextBox>(f, "textBox168").Text);
                Assert.True(Caja<CheckBox>(f, "checkBox1").Checked);
                // Quarter 2 has nothing saved, so the checkbox and the comboBox14 text reset.
                Caja<ComboBox>(f, "comboBox13").SelectedIndex = 1;
                Assert.False(Caja<CheckBox>(f, "checkBox1").Checked);
                Assert.Equal("", Caja<ComboBox>(f, "comboBox14").Text);
                f.Close();
            }
        }

        [Fact]
        public void LosSalariosQueLleganJustoAlTopeCuentanEnLosTrimestres2a4()
        {
            string dir = Semilla.Carpeta();
            // Employee 1 reaches the 7000 cap exactly with April's 3000 and goes past it in July.
            // Employee 2 reaches it exactly in October.
            Empleado(dir, "1", Semilla.Slots(80), "01/15/2016", "4000", "0", "04/15/2016", "3000", "0", "07/15/2016", "2000", "0");
            Empleado(dir, "2", Semilla.Slots(80), "01/15/2016", "1000", "0", "04/15/2016", "1000", "0", "07/15/2016", "1000", "0",
                "10/15/2016", "4000", "0");
            using (FormPrincipal fp = Principal(dir))
            {
                TRIPlanillaDEsemple f = fp.AbrePlanillaDesempleo();
                Caja<ComboBox>(f, "comboBox1").Text = "7000";
                string[][] esperado = { new[] { "4,000.00", "4,000.00" }, new[] { "1,000.00", "3,000.00" }, new[] { "4,000.00", "4,000.00" } };
                for (int q = 1; q <= 3; q++)
                {
                    // Indexes 1 to 3 are quarters 2 to 4, each checked as taxable then total. In
                    // Q2 both are 4000, since the 3000 that lands on the cap counts in full. In Q3
                    // only employee 2's 1000 of 3000 is taxable. In Q4 employee 2's 4000 brings
                    // him to 7000 and counts in full.
                    Caja<ComboBox>(f, "comboBox13").SelectedIndex = q;
                    Dialogos.Cierra(() => Caja<Button>(f, "button5").PerformClick());
                    Assert.Equal(esperado[q - 1], new[] { Caja<TextBox>(f, "textBox165").Text, Caja<TextBox>(f, "textBox166").Text });
                }
                f.Close();
            }
        }

        [Fact]
        public void UnRecordQueNoSePudoLeerNoSeBorraAlCerrar()
        {
            string dir = Semilla.Carpeta();
            Semilla.Record(dir, "ACME/PLAN/ACME2016499a", Semilla.Slots(800, 53, "75.50"));
            Semilla.Record(dir, "ACME/PLAN/ACME2016DESC", Semilla.Slots(450, 4, "11,000.00"));
            using (FormPrincipal fp = Principal(dir))
            {
                // Each record is held by another program while its form opens, and free when it closes.
                Form f;
                // FileShare.None locks the record for this handle alone while the form opens.
                using (File.Open(Path.Combine(dir, "ACME/PLAN/ACME2016499a"), FileMode.Open, FileAccess.Read, FileShare.None))
                {
                    f = fp.AbrePlanilla499();
                }
                // Closing the form after the lock is gone must leave the record as it was.
                f.Close();
                using (File.Open(Path.Combine(dir, "ACME/PLAN/ACME2016DESC"), FileMode.Open, FileAccess.Read, FileShare.None))
                {
                    f = fp.AbrePlanillaDesempleo();
                }
                f.Close();

                // Both records keep their seeded values.
                Assert.Equal("75.50", fp.RecordPlanilla("499a")[53]);
                Assert.Equal("11,000.00", fp.RecordPlanilla("DESC")[4]);
            }
        }
    }
}
