// Test helpers: a data folder of its own for each test, records written in the store's format
// (one '^'-joined line a file), and a closer for the modal windows a job opens.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Dalberio.Tests
{
    internal static class Semilla
    {
        public static string Carpeta()
        {
            string dir = Path.Combine(Path.GetTempPath(), "dalb" + Guid.NewGuid().ToString("N").Substring(0, 8));
            Directory.CreateDirectory(dir);
            return dir;
        }

        /// <summary>Writes a record at carpeta/ruta ("EMP_1/DATAEMP/1").</summary>
        public static void Record(string carpeta, string ruta, params string[] campos)
        {
            string archivo = Path.Combine(carpeta, ruta);
            Directory.CreateDirectory(Path.GetDirectoryName(archivo));
            File.WriteAllText(archivo, string.Join("^", campos.Select(x => x ?? "")));
        }

        /// <summary>A record of n slots with the given slot values.</summary>
        public static string[] Slots(int n, params object[] pares)
        {
            string[] r = Enumerable.Repeat("", n).ToArray();
            for (int i = 0; i + 1 < pares.Length; i += 2)
            {
                r[(int)pares[i]] = pares[i + 1].ToString();
            }
            return r;
        }

        /// <summary>Registers a company and writes its record.</summary>
        public static void Compania(string carpeta, string id, string[] data)
        {
            Record(carpeta, "DATACO/" + id + ".noc", id);
            Record(carpeta, id + "/DATA/" + id + "Compandata.tbt", data);
        }

        /// <summary>The main window on a data folder, the company picked and output to a folder of its own.</summary>
        public static FormPrincipal Principal(string carpeta, string companyid, string ano)
        {
            FormPrincipal fp = new FormPrincipal(carpeta);
            fp.EscogeCompania(companyid);
            fp.Ano = ano;
            fp.Salida = Path.Combine(carpeta, "SALIDA") + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(fp.Salida);
            return fp;
        }
    }

    internal static class Pdf
    {
        /// <summary>The text of a PDF, read back with pdftotext.</summary>
        public static string Texto(string archivo)
        {
            System.Diagnostics.ProcessStartInfo psi = new System.Diagnostics.ProcessStartInfo("pdftotext", "-layout \"" + archivo + "\" -");
            psi.UseShellExecute = false;
            psi.RedirectStandardOutput = true;
            using (System.Diagnostics.Process p = System.Diagnostics.Process.Start(psi))
            {
                string texto = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                return texto;
            }
        }
    }

    internal static class Dialogos
    {
        /// <summary>
        /// Runs the action; every modal window that opens meanwhile is handed once to atiende,
        /// which answers it, and is closed if it is still open at the next look. Returns the
        /// "Type:Title" of each.
        /// </summary>
        public static List<string> Atiende(Action accion, Action<Form> atiende)
        {
            List<string> vistos = new List<string>();
            List<Form> atendidos = new List<Form>();
            Timer t = new Timer();
            t.Interval = 150;
            t.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(x => x.Modal && x.Visible).ToList())
                {
                    if (atendidos.Contains(f))
                    {
                        f.Close();
                        continue;
                    }
                    atendidos.Add(f);
                    vistos.Add(f.GetType().Name + ":" + f.Text);
                    atiende(f);
                }
            };
            t.Start();
            try
            {
                accion();
            }
            finally
            {
                t.Stop();
                t.Dispose();
            }
            return vistos;
        }

        /// <summary>Closes every modal window that opens while the action runs (a yes/no question stays at yes).</summary>
        public static List<string> Cierra(Action accion)
        {
            return Atiende(accion, f => f.Close());
        }

        /// <summary>The message of a MessageBox (Mono keeps it in msgbox_text), else the window's title.</summary>
        public static string Mensaje(Form f)
        {
            System.Reflection.FieldInfo texto = f.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            return texto != null ? (string)texto.GetValue(f) : f.Text;
        }
    }
}
