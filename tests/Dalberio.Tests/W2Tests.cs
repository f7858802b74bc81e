// The W-2PR editor (F4-F7) through FormPrincipal.AbreW2 on a seeded data folder.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Dalberio.Tests
{
    /// <summary>
    /// Drives the W-2 editor end to end. Each test seeds a temporary data folder with company ACME
    /// and, optionally, a W2out2023 list. It opens FormPrincipal for 2023, reaches the editor
    /// through AbreW2 and clicks the editor's buttons. It then checks the form fields, the stored
    /// list or the text of the produced PDF. Responde answers every modal window with Yes and
    /// collects each window's text so messages can be asserted, and the list file is read only
    /// after the editor has closed.
    /// </summary>
    public class W2Tests
    {
        /// <summary>A company "ACME" with its record, and the year's W-2 list holding the records given.</summary>
        private static string Carpeta(params string[][] records)
        {
            string dir = Semilla.Carpeta();
            // CompanyData[37] is later expected to read "ACME CORP", and "12-34" is expected to
            // appear on the 499R3 form.
            Semilla.Compania(dir, "ACME", Semilla.Slots(60, 12, "66-0123456", 37, "ACME CORP", 1, "CALLE 1", 14, "12-34"));
            // With no records, no list file is written, so opening the editor reports that no W-2
            // has been generated.
            if (records.Length > 0)
            {
                // All records are flattened into one sequence of entries, so the list is one
                // '^'-joined record in which each W-2 starts at its "separador".
                Semilla.Record(dir, "ACME/PLAN/W2out2023", records.SelectMany(r => r).ToArray());
            }
            return dir;
        }

        /// <summary>One stored W-2 record: 105 entries from its "separador".</summary>
        private static string[] W2(string ss, string nombre, string control, params object[] pares)
        {
            string[] r = Semilla.Slots(105, pares);
            // These fixed fields are set after Slots, so they override any pair given at indexes
            // 0, 1, 2, 18, 38 or 39. Entries 0 to 2 are why the list begins
            // "separador^ss^25000.00^".
            r[0] = "separador";
            r[1] = ss;
            r[18] = nombre;
            r[39] = "DEL PUEBLO";
            r[2] = "25000.00";
            r[38] = control;
            return r;
        }

        /// <summary>
        /// Runs the action answering Yes to every modal window; returns the text each one showed
        /// (a MessageBox's message, else the window's title).
        /// </summary>
        private static List<string> Responde(Action accion)
        {
            List<string> textos = new List<string>();
            Dialogos.Atiende(accion, f =>
            {
                textos.Add(Dialogos.Mensaje(f));
                // Setting DialogResult on a modal form closes it, so the action can run on instead
                // of blocking.
                f.DialogResult = DialogResult.Yes;
            });
            return textos;
        }

        [Fact]
        public void UnW2SeCreaGuardaEscogePorSeguroSocialYBorra()
        {
            string dir = Carpeta();
            using (FormPrincipal fp = Semilla.Principal(dir, "ACME", "2023"))
            {
                fp.Show();
                FormProductorW2 w2 = null;
                // Because w2 is assigned inside the lambda, the form is captured even though a
                // warning box interrupts the call.
                Assert.Contains(Responde(() => w2 = fp.AbreW2("168600")), m => m.Contains("NO TIENE W2 GENERADO"));
                Responde(() => w2.button9.PerformClick());
                // The number is typed without dashes, but it is expected to be stored and listed
                // as "123-45-6789".
                w2.textBox1.Text = "123456789";
                w2.textBox18.Text = "JUAN";
                w2.textBox39.Text = "DEL PUEBLO";
                w2.textBox2.Text = "25000.00";
                w2.checkBox70.Checked = true;
                w2.textBox71.Text = "CAJA71";
                w2.textBox72.Text = "CAJA72";
                w2.button6.PerformClick();
                // Clicking button6 comes first; button8 must then report "Data OK".
                Assert.Contains("Data OK", Responde(() => w2.button8.PerformClick()));
                Responde(() => w2.Close());
                Assert.StartsWith("separador^123-45-6789^25000.00^", File.ReadAllText(Path.Combine(dir, "ACME", "PLAN", "W2out2023")));

                Responde(() => w2 = fp.AbreW2("168600"));
                // The combo holds one entry per stored record: its social security number.
                Assert.Equal(new[] { "123-45-6789" }, w2.comboBox1.Items.Cast<string>().ToArray());
                w2.comboBox1.SelectedIndex = 0;
                Assert.Equal("JUAN", w2.textBox18.Text);
                // label5 shows the selected record's position, counted from 1.
                Assert.Equal("#1", w2.label5.Text);
                // The check box and the two extra boxes must survive the save and reload.
                Assert.Equal(new object[] { true, "CAJA71", "CAJA72" }, new object[] { w2.checkBox70.Checked, w2.textBox71.Text, w2.textBox72.Text });
                Responde(() => w2.button7.PerformClick());
                // button7 deletes the selected record; once the list is empty, the combo is empty
                // too.
                Assert.Empty(w2.comboBox1.Items);
                Responde(() => w2.Close());
                Assert.DoesNotContain("123-45-6789", File.ReadAllText(Path.Combine(dir, "ACME", "PLAN", "W2out2023")));
            }
        }

        [Fact]
        public void BorrarUnW2DejaElQueNoTieneSeguroSocial()
        {
            // The third record has an empty social security number. Deleting must keep it rather
            // than dropping blank entries.
            string dir = Carpeta(W2("123-45-6789", "JUAN", "111111111"), W2("987-65-4321", "ANA", "222222222"), W2("", "PEDRO", "333333333"));
            using (FormPrincipal fp = Semilla.Principal(dir, "ACME", "2023"))
            {
                fp.Show();
                FormProductorW2 w2 = null;
                Responde(() => w2 = fp.AbreW2("168600"));
                w2.comboBox1.SelectedIndex = 0;
                Responde(() => w2.button7.PerformClick());
                // Deleting index 0 removes JUAN and keeps the rest in order, the blank number
                // included.
                Assert.Equal(new[] { "987-65-4321", "" }, w2.comboBox1.Items.Cast<string>().ToArray());
                Responde(() => w2.Close());
                string lista = File.ReadAllText(Path.Combine(dir, "ACME", "PLAN", "W2out2023"));
                Assert.DoesNotContain("JUAN", lista);
                Assert.Contains("PEDRO", lista);
            }
        }

        [Fact]
        public void ImprimeUnoYTodosConBorradorYPatronoEnBlancoSoloEnElPdf()
        {
            string dir = Carpeta(W2("123-45-6789", "JUAN", "111111111"), W2("987-65-4321", "ANA", "222222222"));
            using (FormPrincipal fp = Semilla.Principal(dir, "ACME", "2023"))
            {
                fp.Show();
                FormProductorW2 w2 = null;
                Responde(() => w2 = fp.AbreW2("168600"));
                string pdf = Path.Combine(fp.Salida, "w2.pdf");
                // Index 1 is ANA, so only her record should reach the single-form PDF.
                w2.comboBox1.SelectedIndex = 1;
                w2.checkBox277.Checked = true;
                w2.textBox56.Text = "C-778899";
                Responde(() => w2.button5.PerformClick());
                string texto = Pdf.Texto(pdf);
                Assert.Contains("987-65-4321", texto);
                Assert.Contains("ANA", texto);
                // The stored "25000.00" is expected printed with a thousands separator.
                Assert.Contains("25,000.00", texto);
                Assert.Contains("C-778899", texto);
                Assert.Contains("ACME CORP", texto);
                Assert.Contains("BORRADOR", texto);
                Assert.DoesNotContain("JUAN", texto);

                // Deleting the PDF ensures the next read sees only what button4 wrote.
                File.Delete(pdf);
                w2.checkBox262.Checked = true;
                Responde(() => w2.button4.PerformClick());
                texto = Pdf.Texto(pdf);
                Assert.Contains("123-45-6789", texto);
                Assert.Contains("987-65-4321", texto);
                Assert.Contains("BORRADOR", texto);
                // With checkBox262 checked, the employer name is left out of the PDF. CompanyData
                // still holds it, as the next asserts show.
                Assert.DoesNotContain("ACME CORP", texto);
                Assert.Equal("ACME", w2.Companyid);
                Assert.Equal("ACME CORP", w2.CompanyData[37]);
                Responde(() => w2.Close());
                // Closing the editor is expected to leave this extra file for the company and
                // year.
                Assert.True(File.Exists(Path.Combine(dir, "ACME", "PLAN", "ACME2023wdextra")));
            }
        }

        [Fact]
        public void UnRecordDeCompaniaCortoImprimeYLosFormulariosSiguientesNoCambian()
        {
            string dir = Carpeta(W2("123-45-6789", "JUAN", "111111111"));
            // The company record is replaced with a 15-entry one, so employer fields at higher
            // indexes such as 37 are absent when printing.
            Semilla.Compania(dir, "ACME", Semilla.Slots(15, 1, "CALLE 1", 14, "12-34"));
            using (FormPrincipal fp = Semilla.Principal(dir, "ACME", "2023"))
            {
                fp.Show();
                FormProductorW2 w2 = null;
                Responde(() => w2 = fp.AbreW2("168600"));
                w2.comboBox1.SelectedIndex = 0;
                w2.checkBox277.Checked = true;
                Responde(() => w2.button5.PerformClick());
                Assert.Contains("JUAN", Pdf.Texto(Path.Combine(fp.Salida, "w2.pdf")));
                Semilla.Record(dir, "ACME/PLAN/ACME2023499R3", "");
                // After the W-2 print, the 499R3 form must still show the company's slot-14 value.
                Assert.Contains("12-34", Pdf.Texto(fp.Formulario499R3()));
                Responde(() => w2.Close());
            }
        }

        [Fact]
        public void LosArchivosFederalYDeHaciendaSeNieganSinActivacion()
        {
            string dir = Carpeta(W2("123-45-6789", "JUAN", "111111111"));
            using (FormPrincipal fp = Semilla.Principal(dir, "ACME", "2023"))
            {
                fp.Show();
                FormProductorW2 w2 = null;
                Responde(() => w2 = fp.AbreW2("168600"));
                // button3 and button2 each raise exactly one message, and nothing is written to
                // the output folder.
                Assert.Equal(new[] { "Programa no activado." }, Responde(() => w2.button3.PerformClick()));
                Assert.Equal(new[] { "Programa no activado." }, Responde(() => w2.button2.PerformClick()));
                Assert.Empty(Directory.GetFiles(fp.Salida));
                Responde(() => w2.Close());
            }
        }

        [Fact]
        public void OtroRecordLimpiaSusMarcasYElNumeroDeControlRepetidoSeVe()
        {
            // JUAN has entries 26, 37 and 56 filled; ANA has 26 and 56 filled but 37 empty.
            string dir = Carpeta(W2("123-45-6789", "JUAN", "111111111", 26, "1", 37, "3", 56, "C-1"),
                W2("987-65-4321", "ANA", "222222222", 26, "2", 37, "", 56, "C-2"));
            using (FormPrincipal fp = Semilla.Principal(dir, "ACME", "2023"))
            {
                fp.Show();
                FormProductorW2 w2 = null;
                Responde(() => w2 = fp.AbreW2("168600"));
                w2.comboBox1.SelectedIndex = 0;
                Assert.True(w2.checkBox26.Checked && w2.checkBox9.Checked);
                Assert.Equal("C-1", w2.textBox56.Text);
                w2.comboBox1.SelectedIndex = 1;
                // Switching records must clear the previous record's marks rather than only
                // setting new ones.
                Assert.False(w2.checkBox26.Checked || w2.checkBox9.Checked || w2.checkBox37.Checked);
                Assert.Equal("C-2", w2.textBox56.Text);

                // ANA's own control number 222222222 is not counted as a repeat.
                Assert.False(w2.chekeonumerodecontrolrep());
                w2.textBox38.Text = "111-111-111";
                // Dashes are ignored: "111-111-111" matches JUAN's 111111111.
                Assert.True(w2.chekeonumerodecontrolrep());
                string siguiente = null;
                string[] lista = File.ReadAllText(Path.Combine(dir, "ACME", "PLAN", "W2out2023")).Split('^');
                Responde(() => siguiente = w2.elnumcontrol(new System.Collections.ArrayList(lista)));
                // The next control number is one above the largest stored: 222222222 + 1 =
                // 222222223.
                Assert.Equal("222222223", siguiente);
                Responde(() => w2.Close());
            }
        }

        [Fact]
        public void UnaListaQueNoSePudoLeerNoSeBorraAlCerrar()
        {
            string dir = Carpeta(W2("123-45-6789", "JUAN", "111111111"));
            string lista = Path.Combine(dir, "ACME", "PLAN", "W2out2023");
            using (FormPrincipal fp = Semilla.Principal(dir, "ACME", "2023"))
            {
                fp.Show();
                FormProductorW2 w2 = null;
                // The list is held by another program while the editor opens, and free when it closes.
                using (File.Open(lista, FileMode.Open, FileAccess.Read, FileShare.None))
                {
                    Responde(() => w2 = fp.AbreW2("168600"));
                }
                Responde(() => w2.Close());
                // Closing after a failed read must not overwrite the list, so JUAN's record is
                // still first.
                Assert.StartsWith("separador^123-45-6789^", File.ReadAllText(lista));
            }
        }
    }
}
