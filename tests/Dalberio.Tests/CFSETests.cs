// The CFSE return (F1): rows filled from the class picker and the seeded pay records, the stored
// record "CFSE", and the detail page PDetalleCFSE with its record "CFSE2".
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Dalberio.Tests
{
    /// <summary>
    /// Each test seeds its records through Semilla and drives the real forms. Siembra and the tests
    /// that call Semilla.Carpeta read back only from the folder they were given.
    /// </summary>
    public class CFSETests
    {
        /// <summary>Company ACME, year 2024 (fiscal year 07-01-2023 to 06-30-2024), three employees.</summary>
        private static FormPrincipal Siembra()
        {
            string dir = Semilla.Carpeta();
            // Semilla.Slots(n, index, text, ...) builds n slots with each text at its index, as
            // the later checks show: a 400-slot CFSE record seeded with "8863" at 1 reads back
            // "8863" at 1. Here a 70-slot company record gets texts at 12 and 37.
            Semilla.Compania(dir, "ACME", Semilla.Slots(70, 12, "66-1234567", 37, "ACME INC"));
            // The third entry, 08-01-2024, falls after the 06-30-2024 year end, so its 999 must
            // stay out of the totals. The Hoteles sum is 1000 + 500 + 250 = 1750, not 2749.
            Empleado(dir, "1", "Hoteles", "08-15-2023", "1000", "03-10-2024", "500", "08-01-2024", "999");
            Empleado(dir, "2", "Hoteles", "12-01-2023", "250");
            Empleado(dir, "3", "Restaurantes", "05-05-2024", "1000");
            // The year passed here ("2024") is what sets the fiscal year from 07-01-2023 to
            // 06-30-2024 that the totals are checked against.
            FormPrincipal fp = Semilla.Principal(dir, "ACME", "2024");
            fp.Show();
            return fp;
        }

        /// <summary>An employee of a class with pay entries (date, base pay) of 50 slots each.</summary>
        private static void Empleado(string dir, string id, string clase, params string[] pagos)
        {
            // The DATAEMP record has 80 slots: first name at 1, last name at 24 and class at 28.
            // The class is what ties the employee to a row once that class is picked.
            Semilla.Record(dir, "ACME/DATAEMP/" + id, Semilla.Slots(80, 1, "NOMBRE" + id, 24, "APELLIDO" + id, 28, clase));
            // Pay entries are laid end to end, 50 slots each, with "separador" at offset 0, date
            // at 1 and base pay at 2. Employee 1's three pairs give a 150-slot COMPROW2 record.
            string[] w2 = new string[0];
            for (int i = 0; i < pagos.Length; i += 2)
            {
                // Pairs are read two at a time, so pagos must have an even length; an odd one
                // throws on pagos[i + 1].
                w2 = w2.Concat(Semilla.Slots(50, 0, "separador", 1, pagos[i], 2, pagos[i + 1])).ToArray();
            }
            Semilla.Record(dir, "ACME/COMPROW2/" + id, w2);
        }

        /// <summary>
        /// The search covers child containers too, so boxes inside panels are found. A missing name
        /// throws on [0], which fails the test at that point.
        /// </summary>
        private static TextBox Caja(Form f, string nombre)
        {
            return (TextBox)f.Controls.Find(nombre, true)[0];
        }

        /// <summary>Runs the action; each modal window of type T that opens is handed to atiende, others are closed.</summary>
        private static int Atiende<T>(Action accion, Action<T> atiende) where T : Form
        {
            // Dialogos.Atiende yields one string per window it handled. Only those starting with
            // T's name and a colon are counted, so windows of other types don't add to the result.
            return Dialogos.Atiende(accion, f =>
            {
                if (f is T)
                {
                    atiende((T)f);
                }
                else
                {
                    // Windows of any other type are closed at once, so a stray modal box can't
                    // block the action being run.
                    f.Close();
                }
            }).Count(v => v.StartsWith(typeof(T).Name + ":"));
        }

        /// <summary>Enters an Actividad box and picks class indice in the picker it opens.</summary>
        private static void EscogeClase(Form cfse, string actividad, int indice)
        {
            // Focusing the box and pumping messages with DoEvents is what makes the picker open
            // during the action. The handler then sets the index and presses OK.
            int vistos = Atiende<Formclasificasion>(() =>
            {
                Caja(cfse, actividad).Focus();
                Application.DoEvents();
            }, f =>
            {
                ((ComboBox)f.Controls["comboBox1"]).SelectedIndex = indice;
                ((Button)f.Controls["button1"]).PerformClick();
            });
            // Exactly one picker must open per entry: zero means focus never reached the box, and
            // two means it opened again.
            Assert.Equal(1, vistos);
        }

        [Fact]
        public void LaActividadEscogidaLlenaLaFilaYLosTotales()
        {
            using (FormPrincipal fp = Siembra())
            {
                // AbreCFSE must return the return form as a child of the main window, named
                // "PlanillasCFSE".
                PlanillasCFSE cfse = fp.AbreCFSE();
                Assert.Same(fp, cfse.MdiParent);
                Assert.Equal("PlanillasCFSE", cfse.Name);
                // Row 2, "Hoteles": employees 1 and 2, 1000 + 500 + 250 within the fiscal year.
                EscogeClase(cfse, "textBox8", 140);
                // Row 2 shows two values taken from the picker, the class name, and the 1,750.00
                // fiscal-year pay in both pay columns.
                Assert.Equal(new[] { "9052", "361", "Hoteles", "1,750.00", "1,750.00" },
                    new[] { "textBox6", "textBox7", "textBox8", "textBox231", "textBox232" }.Select(n => Caja(cfse, n).Text).ToArray());
                // The overall total and the employee count (2 here: employees 1 and 2) follow the
                // row just filled.
                Assert.Equal("1,750.00", Caja(cfse, "textBox211").Text);
                Assert.Equal("2", Caja(cfse, "textBox106").Text);
                // Row 21 (one of the rows that did not total): "Restaurantes", employee 3.
                EscogeClase(cfse, "textBox325", 193);
                // Employee 3's 05-05-2024 entry is inside the fiscal year, so row 21 gets
                // 1,000.00.
                Assert.Equal("1,000.00", Caja(cfse, "textBox326").Text);
                // After row 21 the sums become 1750 + 1000 = 2750 and the count becomes 3, so row
                // 21 now feeds the totals.
                Assert.Equal("2,750.00", Caja(cfse, "textBox211").Text);
                Assert.Equal("2,750.00", Caja(cfse, "textBox107").Text);
                Assert.Equal("3", Caja(cfse, "textBox106").Text);
            }
        }

        [Fact]
        public void AlCerrarGuardaCFSEYAlAbrirLaMuestra()
        {
            using (FormPrincipal fp = Siembra())
            {
                PlanillasCFSE cfse = fp.AbreCFSE();
                // The texts are typed straight into the boxes; closing the form is what writes the
                // CFSE record.
                Caja(cfse, "textBox1").Text = "8863";
                Caja(cfse, "textBox231").Text = "1,750.00";
                Caja(cfse, "textBox330").Text = "LIBRE";
                Caja(cfse, "textBox206").Text = "07-01-2023";
                cfse.Close();
                string[] r = fp.RecordPlanilla("CFSE");
                // The CFSE record has 400 slots. Some boxes keep their own number as the slot
                // (textBox1 → 1, textBox206 → 206), while others don't (textBox231 → 9, textBox330
                // → 108).
                Assert.Equal(400, r.Length);
                Assert.Equal("8863", r[1]);
                Assert.Equal("1,750.00", r[9]);
                Assert.Equal("LIBRE", r[108]);
                Assert.Equal("07-01-2023", r[206]);
                // Reopening must read the saved record back into the same boxes.
                cfse = fp.AbreCFSE();
                Assert.Equal("1,750.00", Caja(cfse, "textBox231").Text);
                Assert.Equal("LIBRE", Caja(cfse, "textBox330").Text);
                Assert.Equal("07-01-2023", Caja(cfse, "textBox206").Text);
                cfse.Close();
            }
        }

        [Fact]
        public void ElDetalleGuardaCFSE2YLoVuelveALeer()
        {
            using (FormPrincipal fp = Siembra())
            {
                PlanillasCFSE cfse = fp.AbreCFSE();
                // OnLinkClicked is protected, so it is invoked by reflection with the label's
                // first link. That raises LinkClicked as a real click would.
                LinkLabel enlace = (LinkLabel)cfse.Controls.Find("linkLabel10", true)[0];
                MethodInfo clic = typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.NonPublic | BindingFlags.Instance);
                Action abre = () => clic.Invoke(enlace, new object[] { new LinkLabelLinkClickedEventArgs(enlace.Links[0]) });
                // The detail page opens modally inside the action; its edits are made in the
                // handler, and closing it saves them.
                Atiende<PDetalleCFSE>(abre, d =>
                {
                    Caja(d, "textBox1").Text = "PAGINA DOS";
                    Caja(d, "textBox64").Text = "ARANCEL";
                    Caja(d, "textBox90").Text = "FIN";
                    ((CheckBox)d.Controls["checkBox1"]).Checked = true;
                    d.Close();
                });
                string[] r = fp.RecordPlanilla("CFSE2");
                // CFSE2 has 101 slots. The ticked check box is stored as "1" at slot 100.
                Assert.Equal(101, r.Length);
                Assert.Equal(new[] { "PAGINA DOS", "ARANCEL", "FIN", "1" }, new[] { r[1], r[64], r[90], r[100] });
                string[] vistos = null;
                // The second open must load the saved texts and restore the check box to ticked.
                Atiende<PDetalleCFSE>(abre, d =>
                {
                    vistos = new[] { Caja(d, "textBox1").Text, Caja(d, "textBox90").Text, ((CheckBox)d.Controls["checkBox1"]).Checked.ToString() };
                    d.Close();
                });
                Assert.Equal(new[] { "PAGINA DOS", "FIN", "True" }, vistos);
                cfse.Close();
            }
        }

        [Fact]
        public void CadaClaseDelSelectorTieneTarifa()
        {
            // Classes with a fee instead of a rate, the blank entry, and two with no rate at all.
            string[] sinTarifa = { "", "Servicios Médicos y de Hospitalización", "Patrono Agricultura", "Patrono Manufactura",
                "Patrono Construcción", "Patrono Comercio", "Patrono Servicios", "Patrono Transporte",
                "Enlatado (N.I.C.)", "Aeronaves/Empleados de Abordo (N.I.C)" };
            string dir = Semilla.Carpeta();
            // Neither form is shown. creaarrays fills the picker's DescripActiv list, and the
            // return's folder, company and year are set directly.
            Formclasificasion selector = new Formclasificasion();
            selector.creaarrays();
            PlanillasCFSE cfse = new PlanillasCFSE();
            cfse.Servidor = dir;
            cfse.Companyid = "ACME";
            cfse.Ano = "2024";
            // Null entries and the sinTarifa classes are skipped; every other picker class must
            // produce a rate.
            foreach (string clase in selector.DescripActiv.Where(d => d != null && !sinTarifa.Contains(d)))
            {
                // Rewriting employee 1 on each pass gives the current class one 1000 pay entry
                // inside the 2024 fiscal year.
                Empleado(dir, "1", clase, "08-15-2023", "1000");
                // Element 1 of Calculoplanilla's result must be positive. The class is passed as
                // the message, so a failure names it.
                Assert.True(cfse.Calculoplanilla(clase)[1] > 0, clase);
            }
            cfse.Dispose();
            selector.Dispose();
        }

        [Fact]
        public void UnRecordQueNoSePudoLeerNoSeBorraAlCerrar()
        {
            using (FormPrincipal fp = Siembra())
            {
                string plan = Path.Combine(fp.Servidor, "ACME/PLAN/");
                // Both records are seeded with known values so the test can see whether closing
                // wipes them.
                Semilla.Record(fp.Servidor, "ACME/PLAN/ACME2024CFSE", Semilla.Slots(400, 1, "8863"));
                Semilla.Record(fp.Servidor, "ACME/PLAN/ACME2024CFSE2", Semilla.Slots(101, 1, "PAGINA DOS"));
                // Each record is held by another program while its form opens, and free when it closes.
                PlanillasCFSE cfse;
                // FileShare.None keeps the CFSE record from being read while the form loads. The
                // lock is released as soon as AbreCFSE returns.
                using (File.Open(plan + "ACME2024CFSE", FileMode.Open, FileAccess.Read, FileShare.None))
                {
                    cfse = fp.AbreCFSE();
                }
                LinkLabel enlace = (LinkLabel)cfse.Controls.Find("linkLabel10", true)[0];
                MethodInfo clic = typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.NonPublic | BindingFlags.Instance);
                // The CFSE2 lock stays held until the detail page is open, then the handler
                // releases it before closing the page.
                FileStream retenido = File.Open(plan + "ACME2024CFSE2", FileMode.Open, FileAccess.Read, FileShare.None);
                Atiende<PDetalleCFSE>(() => clic.Invoke(enlace, new object[] { new LinkLabelLinkClickedEventArgs(enlace.Links[0]) }), d =>
                {
                    retenido.Close();
                    d.Close();
                });
                cfse.Close();

                // Neither record may be overwritten on close: both still hold their seeded values.
                Assert.Equal("8863", fp.RecordPlanilla("CFSE")[1]);
                Assert.Equal("PAGINA DOS", fp.RecordPlanilla("CFSE2")[1]);
            }
        }

        [Fact]
        public void LaUltimaOpcionDelSelectorEsUnaClase()
        {
            using (Formclasificasion selector = new Formclasificasion())
            {
                selector.Show();
                ComboBox lista = (ComboBox)selector.Controls["comboBox1"];
                // Picking the last item checks that the list's final entry still maps to a class.
                lista.SelectedIndex = lista.Items.Count - 1;
                ((Button)selector.Controls["button1"]).PerformClick();
                // Clave holds the code the OK button set for that entry.
                Assert.Equal("9425", selector.Clave);
            }
        }
    }
}
