/*
 * The Formularios menu of the main window: one item per PDF form. Each job reads the company
 * record and the form's record of the year (the chosen quarter's block where the form is
 * quarterly), runs the form's generator into the output folder and returns the file written, or
 * what went wrong. datasalidasyactivado is left false, so every form comes out stamped.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Dalberio
{
    public partial class FormPrincipal
    {
        /// <summary>
        /// Items appear in call order. The 480.7C and W-2c items wrap their job in a lambda, so the
        /// confirmation number is asked for on each click before the form is generated; every other
        /// item passes its method group directly.
        /// </summary>
        partial void AgregaFormularios(ToolStripMenuItem menu)
        {
            FormulariosItem(menu, "940-PR", Formulario940);
            FormulariosItem(menu, "941-PR", Formulario941);
            FormulariosItem(menu, "941-PR Anejo B", Formulario941B);
            FormulariosItem(menu, "943-PR", Formulario943);
            FormulariosItem(menu, "944", Formulario944);
            FormulariosItem(menu, "CFSE", FormularioCFSE);
            FormulariosItem(menu, "Desempleo e incapacidad", FormularioDesempleo);
            FormulariosItem(menu, "COSVI", FormularioCosvi);
            FormulariosItem(menu, "Integrand", FormularioIntegrand);
            FormulariosItem(menu, "MAPFRE", FormularioMapfre);
            FormulariosItem(menu, "Universal", FormularioUniversal);
            FormulariosItem(menu, "Seguro Choferil", FormularioChoferil);
            FormulariosItem(menu, "499R-1B", Formulario499R1B);
            FormulariosItem(menu, "499R-4", Formulario499R4);
            FormulariosItem(menu, "480.30", Formulario48030);
            FormulariosItem(menu, "480.5", Formulario4805);
            FormulariosItem(menu, "480.6A", Formulario4806A);
            FormulariosItem(menu, "480.6B", Formulario4806B);
            FormulariosItem(menu, "480.6C", Formulario4806C);
            FormulariosItem(menu, "480.6SP", Formulario4806SP);
            FormulariosItem(menu, "480.6B.1", Formulario4806B1);
            FormulariosItem(menu, "480.7C", () => Formulario4807C(FormulariosConfirmacion()));
            FormulariosItem(menu, "W-3PR", FormularioW3);
            FormulariosItem(menu, "499R-3", Formulario499R3);
            FormulariosItem(menu, "W-2c", () => FormularioW2C(FormulariosConfirmacion()));
            FormulariosItem(menu, "W-3c", FormularioW3C);
        }

        /// <summary>
        /// The job runs only when the item is clicked. Its string result serves as the outcome: if
        /// a file exists at that path it is opened, otherwise the text is shown as a message titled
        /// with the item's label. Jobs report failures by returning a sentence.
        /// </summary>
        private void FormulariosItem(ToolStripMenuItem menu, string texto, Func<string> job)
        {
            menu.DropDownItems.Add(texto, null, (s, e) =>
            {
                string r = job();
                if (File.Exists(r))
                {
                    // Hands the written PDF's path to lasador_de_programas, with AcroRd32.exe as
                    // the program.
                    new lasador_de_programas("AcroRd32.exe", r, true, "").Launch();
                }
                else
                {
                    MessageBox.Show(this, r, texto);
                }
            });
        }

        private string FormulariosConfirmacion()
        {
            // InputBox returns an empty string when the user cancels, so a cancelled prompt still
            // generates the form, with an empty confirmation number.
            return Microsoft.VisualBasic.Interaction.InputBox("Número de confirmación:", "Dalberio", "");
        }

        /// <summary>
        /// A copy of a record with at least n slots, null slots as ""; slot, when given, takes valor.
        /// </summary>
        private static string[] FormulariosRelleno(string[] a, int n, int slot = -1, string valor = null)
        {
            // A null record stays null rather than becoming an empty array, which is how
            // FormulariosGenera tells that the form has no data for the year.
            if (a == null)
            {
                return null;
            }
            // The copy never shrinks. A 3-slot record with n = 5 gives 5 slots, the last two "",
            // and a 200-slot record with n = 71 keeps all 200. With n = 0 it is only a copy with
            // no null slots.
            string[] r = new string[Math.Max(n, a.Length)];
            for (int i = 0; i < r.Length; i++)
            {
                r[i] = i < a.Length && a[i] != null ? a[i] : "";
            }
            // The slot is written after padding, so any slot below n is in range; callers use this
            // to stamp the quarter or the year into a fixed position.
            if (slot >= 0)
            {
                r[slot] = valor;
            }
            return r;
        }

        /// <summary>
        /// The chosen quarter's block of a quarterly record.
        /// </summary>
        private string[] FormulariosBloque(string[] a, int tam, int slot = -1, string valor = null)
        {
            // Cuts the quarter's block out of a record holding consecutive blocks: with Trimestre
            // 3 and tam 100, slots 200-299 are taken. A record too short for that quarter yields a
            // shorter or empty block. That block is padded to tam slots of "", so it still passes
            // the null check in FormulariosGenera.
            return a == null ? null : FormulariosRelleno(a.Skip((Trimestre - 1) * tam).Take(tam).ToArray(), tam, slot, valor);
        }

        /// <summary>
        /// Every payee's 480.6 records of the year (COMPRO key: payee, the digits of its id past the
        /// fourth, suffix), joined; null when there are none.
        /// </summary>
        private string[] FormulariosComprobantes(string sufijo)
        {
            List<string> todos = new List<string>();
            foreach (string tp in cc.Cargalista3ceros(Servidor, Cid_))
            {
                // The payee's record is read under its name with spaces turned into underscores,
                // but the slip key below is built from the name as listed.
                string[] tercero = cc.BinRecordLector3ceros(tp.Replace(" ", "_"), Servidor, Cid_);
                if (tercero == null)
                {
                    // A listed payee without a record contributes nothing.
                    continue;
                }
                // Slot 5 holds the SS or EIN; dashes and slashes are stripped before the key is
                // built.
                string id = tercero[5].Replace("-", "").Replace("/", "");
                // For 480.6B and 480.6C an id of up to 8 characters is kept whole; for the other
                // forms the limit is 4. Longer ids lose their first four characters. For
                // "12345678", 480.6B keeps "12345678" and 480.6A gets "5678"; "123-45-6789"
                // becomes "56789" for both.
                if (id.Length > (sufijo == "4806B" || sufijo == "4806C" ? 8 : 4))
                {
                    id = id.Remove(0, 4);
                }
                // A payee with no slip under this suffix reads as null and is skipped; the other
                // payees' records are appended end to end in list order.
                string[] r = cc.BinRecordLectorComprobante(tp + id + sufijo, Servidor, Cid_);
                if (r != null)
                {
                    todos.AddRange(r);
                }
            }
            // Returns null rather than an empty array, so FormulariosGenera reports that the year
            // has no data.
            return todos.Count == 0 ? null : todos.ToArray();
        }

        /// <summary>
        /// Runs a generator on the company record and the form's data; the file written, or the message.
        /// </summary>
        private string FormulariosGenera(string nombre, string[] datos, Func<string[], bool> genera, Func<string> archivo)
        {
            // The checks run in this order: a chosen company, then the data, then the output
            // folder is created, and then the generator is run on the company record padded to 150
            // slots.
            if (CompanyData == null)
            {
                return "Escoja una compañía.";
            }
            if (datos == null)
            {
                return "No hay datos de " + nombre + " para " + Ano + ".";
            }
            Directory.CreateDirectory(Salida);
            if (!genera(FormulariosRelleno(CompanyData, 150)))
            {
                return "No se pudo generar el formulario " + nombre + ".";
            }
            // The path is fetched through a delegate, so it is read after the generator has run
            // rather than when the job starts.
            return archivo();
        }

        internal string Formulario940()
        {
            Classpdfplanillas940 g = new Classpdfplanillas940 { Direcion_Generar_pdf = Salida };
            string[] d = FormulariosRelleno(RecordPlanilla("940"), 71);
            // The lambdas capture d, so the generator gets the padded form record along with the
            // company record that FormulariosGenera passes as co.
            return FormulariosGenera("940-PR", d, co => g.Cplanillas940pr(co, d), () => g.pdf_generado);
        }

        internal string Formulario941()
        {
            Classpdfplanillas941pr g = new Classpdfplanillas941pr { Direcion_Generar_pdf = Salida, Ano = Ano };
            // Takes the quarter's 100-slot block of record "941a" and sets slot 90 of the block to
            // the quarter. Trimestre 2 takes record slots 100-199 and writes "2" into block slot
            // 90.
            string[] d = FormulariosBloque(RecordPlanilla("941a"), 100, 90, Trimestre.ToString());
            return FormulariosGenera("941-PR", d, co => g.Cplanillas941prnew(co, d), () => g.pdf_generado);
        }

        internal string Formulario941B()
        {
            Classpdfplanillas941pr g = new Classpdfplanillas941pr { Direcion_Generar_pdf = Salida, Ano = Ano };
            // Same shape as 941-PR, but with 150-slot blocks and the quarter at block slot 120.
            string[] d = FormulariosBloque(RecordPlanilla("941B1"), 150, 120, Trimestre.ToString());
            return FormulariosGenera("941-PR Anejo B", d, co => g.Cplanilla941B1(co, d), () => g.pdf_generado);
        }

        internal string Formulario943()
        {
            Classpdfplanill943 g = new Classpdfplanill943 { Direcion_Generar_pdf = Salida };
            string[] d = FormulariosRelleno(RecordPlanilla("943"), 49);
            return FormulariosGenera("943-PR", d, co => g.Cplanillas943(co, d), () => g.pdf_generado);
        }

        internal string Formulario944()
        {
            Classpdfplanill944 g = new Classpdfplanill944 { Direcion_Generar_pdf = Salida };
            string[] d = FormulariosRelleno(RecordPlanilla("944"), 56);
            return FormulariosGenera("944", d, co => g.Cplanillas944(co, d), () => g.pdf_generado);
        }

        internal string FormularioCFSE()
        {
            ClasspdfplanillaCFSE g = new ClasspdfplanillaCFSE { Direcion_Generar_pdf = Salida };
            string[] d = FormulariosRelleno(RecordPlanilla("CFSE"), 211);
            // A missing CFSE2 record becomes 101 empty slots, so only the main CFSE record decides
            // whether the form can be made.
            string[] detalle = FormulariosRelleno(RecordPlanilla("CFSE2") ?? new string[0], 101);
            return FormulariosGenera("CFSE", d, co => g.CplanillasCFSE(co, d, detalle), () => g.pdf_generado);
        }

        internal string FormularioDesempleo()
        {
            ClassDESincappdf g = new ClassDESincappdf { Direcion_Generar_pdf = Salida };
            // Uses 100-slot blocks per quarter, but slot 50 receives the year, not the quarter.
            // XDESP2 is padded to 12 slots even when missing. DESP2 is read inside the lambda,
            // only once the checks have passed, and is passed without padding.
            string[] d = FormulariosBloque(RecordPlanilla("DESC"), 100, 50, Ano);
            string[] opciones = FormulariosRelleno(RecordPlanilla("XDESP2") ?? new string[0], 12);
            return FormulariosGenera("desempleo e incapacidad", d,
                co => g.CplanillasDescuentoinca(co, d, RecordPlanilla("DESP2"), opciones), () => g.pdf_generado);
        }

        internal string FormularioCosvi()
        {
            ClassPrivadosppdf g = new ClassPrivadosppdf { Direcion_Generar_pdf = Salida, Ano = Ano };
            // The private insurers take the whole record, not a quarter's block. It is padded to
            // 52 slots with the quarter written into slot 51, and Integrand, MAPFRE and Universal
            // below repeat this.
            string[] d = FormulariosRelleno(RecordPlanilla("COSVI"), 52, 51, Trimestre.ToString());
            return FormulariosGenera("COSVI", d, co => g.CplanillasCosvi(co, d, RecordPlanilla("DESP2")), () => g.pdf_generado);
        }

        internal string FormularioIntegrand()
        {
            ClassPrivadosppdf g = new ClassPrivadosppdf { Direcion_Generar_pdf = Salida, Ano = Ano };
            string[] d = FormulariosRelleno(RecordPlanilla("INTEGRAND"), 52, 51, Trimestre.ToString());
            return FormulariosGenera("Integrand", d, co => g.CplanillaIntegrand(co, d), () => g.pdf_generado);
        }

        internal string FormularioMapfre()
        {
            ClassPrivadosppdf g = new ClassPrivadosppdf { Direcion_Generar_pdf = Salida, Ano = Ano };
            string[] d = FormulariosRelleno(RecordPlanilla("MAPFRE"), 52, 51, Trimestre.ToString());
            return FormulariosGenera("MAPFRE", d, co => g.CplanillaMapfree(co, d), () => g.pdf_generado);
        }

        internal string FormularioUniversal()
        {
            ClassPrivadosppdf g = new ClassPrivadosppdf { Direcion_Generar_pdf = Salida, Ano = Ano };
            string[] d = FormulariosRelleno(RecordPlanilla("UNIVERSAL"), 52, 51, Trimestre.ToString());
            return FormulariosGenera("Universal", d, co => g.Cplanillauniversal(co, d), () => g.pdf_generado);
        }

        internal string FormularioChoferil()
        {
            // The quarter goes to the generator as an argument instead of into the record.
            ClasspdfChoferil g = new ClasspdfChoferil { Direcion_Generar_pdf = Salida, ANO = Ano, Pag1 = true, Pag2 = true };
            string[] d = FormulariosRelleno(RecordPlanilla("CHOFERIL"), 85);
            return FormulariosGenera("Seguro Choferil", d, co => g.CplanillasChoferil(co, d, Trimestre), () => g.pdf_generado);
        }

        internal string Formulario499R1B()
        {
            Classpdfplanillas g = new Classpdfplanillas { Direcion_Generar_pdf = Salida };
            // A 200-slot block of the chosen quarter, with no slot overwritten.
            string[] d = FormulariosBloque(RecordPlanilla("499a"), 200);
            return FormulariosGenera("499R-1B", d, co => g.Cplanillas499(co, d), () => g.pdf_generado);
        }

        internal string Formulario499R4()
        {
            Classpdfplanillas g = new Classpdfplanillas { Direcion_Generar_pdf = Salida };
            // n = 0 sets no minimum length: the record keeps its own size, with null slots turned
            // into "".
            string[] d = FormulariosRelleno(RecordPlanilla("499R4"), 0);
            return FormulariosGenera("499R-4", d, co => g.Cplanillas499Nueva(co, d), () => g.pdf_generado);
        }

        private Claspdfcomprobante FormulariosComprobante()
        {
            // Shared set-up for the generators of this class: output folder, year and server.
            return new Claspdfcomprobante { Direcion_Generar_pdf = Salida, Ano = Ano, Servidor = Servidor };
        }

        internal string Formulario48030()
        {
            Claspdfcomprobante g = FormulariosComprobante();
            string[] d = FormulariosRelleno(RecordPlanilla("48030"), 165);
            return FormulariosGenera("480.30", d, co => g.C480630pdf(co, d), () => g.pdf_generado);
        }

        internal string Formulario4805()
        {
            Claspdfcomprobante g = FormulariosComprobante();
            string[] d = FormulariosRelleno(RecordPlanilla("4805"), 46);
            return FormulariosGenera("480.5", d, co => g.C4805pdf(co, d), () => g.pdf_generado);
        }

        internal string Formulario4806A()
        {
            Claspdfcomprobante g = FormulariosComprobante();
            // The 480.6 slips are every payee's records joined by FormulariosComprobantes, not one
            // stored record, and they are passed without padding.
            string[] d = FormulariosComprobantes("4806a");
            return FormulariosGenera("480.6A", d, co => g.C4806apdf(co, d, false), () => g.pdf_generado);
        }

        internal string Formulario4806B()
        {
            Claspdfcomprobante g = FormulariosComprobante();
            string[] d = FormulariosComprobantes("4806B");
            return FormulariosGenera("480.6B", d, co => g.C4806Bpdf(co, d, false), () => g.pdf_generado);
        }

        internal string Formulario4806C()
        {
            Claspdfcomprobante g = FormulariosComprobante();
            string[] d = FormulariosComprobantes("4806C");
            return FormulariosGenera("480.6C", d, co => g.C4806Cpdf(co, d, false), () => g.pdf_generado);
        }

        internal string Formulario4806SP()
        {
            Claspdfcomprobante g = FormulariosComprobante();
            // The 480.6SP slips are stored under the suffix "4806SPD".
            string[] d = FormulariosComprobantes("4806SPD");
            return FormulariosGenera("480.6SP", d, co => g.C4806SPpdf(co, d, false), () => g.pdf_generado);
        }

        internal string Formulario4806B1()
        {
            Claspdfcomprobante g = FormulariosComprobante();
            string[] d = FormulariosRelleno(RecordPlanilla("4806B1"), 158);
            return FormulariosGenera("480.6B.1", d, co => g.C4806B1pdf(co, d), () => g.pdf_generado);
        }

        internal string Formulario4807C(string confirmacion)
        {
            Claspdfcomprobante g = FormulariosComprobante();
            string[] d = FormulariosRelleno(RecordPlanilla("4807C"), 0);
            // A null confirmation is passed on as an empty string.
            return FormulariosGenera("480.7C", d, co => g.C4807cpdf(co, d, confirmacion ?? ""), () => g.pdf_generado);
        }

        internal string FormularioW3()
        {
            Claspdfcomprobante g = FormulariosComprobante();
            string[] d = FormulariosRelleno(RecordPlanilla("W3"), 19);
            return FormulariosGenera("W-3PR", d, co => g.CW3pdf(co, d, 0, false), () => g.pdf_generado);
        }

        internal string Formulario499R3()
        {
            Claspdfcomprobante g = FormulariosComprobante();
            string[] d = FormulariosRelleno(RecordPlanilla("499R3"), 22);
            return FormulariosGenera("499R-3", d, co => g.C499R3pdf(co, d), () => g.pdf_generado);
        }

        internal string FormularioW2C(string confirmacion)
        {
            ClasspdfcorrecionW2CC g = new ClasspdfcorrecionW2CC { Direcion_Generar_pdf = Salida, Ano = Ano };
            string[] d = FormulariosRelleno(RecordPlanilla("W2C"), 122);
            return FormulariosGenera("W-2c", d, co => g.W2Corecionpdf(co, d, confirmacion ?? ""), () => g.pdf_generado);
        }

        internal string FormularioW3C()
        {
            ClasspdfcorrecionW2CC g = new ClasspdfcorrecionW2CC { Direcion_Generar_pdf = Salida, Ano = Ano };
            string[] d = FormulariosRelleno(RecordPlanilla("W3C"), 47);
            return FormulariosGenera("W-3c", d, co => g.W3Corecionpdf(co, d), () => g.pdf_generado);
        }
    }
}
