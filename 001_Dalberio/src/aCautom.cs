/*
 * The general store, the error log and the number and text helpers that every form and report
 * uses. Servidor is a data folder, not a database: a blank Servidor means the default root
 * (drive root + DirectorioTopeD). General values and records live in <root>/DATA/<key>, one file
 * per key. A record (string[]) is one line with its fields joined by '^'; a single value is the
 * whole text of its file. The encripta flag is kept and does not change the format.
 */
using System;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace Dalberio
{
    public class aCautom
    {
        private bool encriptado = true;

        /// <summary>
        /// Kept as a flag: reads and writes use the same plain format whatever it says.
        /// </summary>
        public bool encripta
        {
            get { return encriptado; }
            set { encriptado = value; }
        }

        public string DirectorioTopeD
        {
            get { return "TributaD"; }
        }

        /// <summary>
        /// Default data root, whose subfolders are the companies.
        /// </summary>
        public string DirecionDD
        {
            get { return Path.GetPathRoot(Application.StartupPath) + DirectorioTopeD; }
        }

        /// <summary>
        /// Default folder of the general store when Servidor is blank.
        /// </summary>
        public string DirecionData
        {
            get { return DirecionDD + "\\DATA"; }
        }

        /// <summary>
        /// Footer printed on every PDF ("Distribuidor de compañia").
        /// </summary>
        public string DCompany
        {
            get { return "Dalberio"; }
        }

        public string Company
        {
            get { return "Dalberio"; }
        }

        /// <summary>
        /// The data root for a Servidor: the folder itself, or the default root when blank.
        /// </summary>
        public string Raiz(string servidor)
        {
            if (servidor == null || servidor.Trim() == "")
            {
                return DirecionDD;
            }
            return servidor.Trim();
        }

        /// <summary>
        /// A key as a file name: characters a file name can't hold become '_'.
        /// </summary>
        public string NombreArchivo(string key)
        {
            StringBuilder sb = new StringBuilder(key ?? "");
            char[] malos = Path.GetInvalidFileNameChars();
            for (int i = 0; i < sb.Length; i++)
            {
                if (Array.IndexOf(malos, sb[i]) >= 0 || sb[i] == '\\' || sb[i] == '/')
                {
                    sb[i] = '_';
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// Reads a record file: null when it is missing, null slots were written as "".
        /// </summary>
        public string[] LeeRecord(string archivo)
        {
            if (!File.Exists(archivo))
            {
                return null;
            }
            string texto = File.ReadAllText(archivo, Encoding.UTF8).TrimEnd('\r', '\n');
            return texto.Split('^');
        }

        /// <summary>
        /// Writes a record as one '^'-joined line, creating the folder as needed.
        /// </summary>
        public void EscribeRecord(string[] data, string archivo)
        {
            string[] campos = new string[data.Length];
            for (int i = 0; i < data.Length; i++)
            {
                campos[i] = (data[i] ?? "").Replace('^', ' ').Replace('\r', ' ').Replace('\n', ' ');
            }
            Directory.CreateDirectory(Path.GetDirectoryName(archivo));
            File.WriteAllText(archivo, string.Join("^", campos), Encoding.UTF8);
        }

        private string ArchivoGeneral(string key, string servidor)
        {
            return Path.Combine(Path.Combine(Raiz(servidor), "DATA"), NombreArchivo(key));
        }

        public string LeerUnaVariable(string key, string servidor)
        {
            string archivo = ArchivoGeneral(key, servidor);
            return File.Exists(archivo) ? File.ReadAllText(archivo, Encoding.UTF8) : "";
        }

        public void guardaUnValor(string value, string key, string servidor)
        {
            string archivo = ArchivoGeneral(key, servidor);
            Directory.CreateDirectory(Path.GetDirectoryName(archivo));
            File.WriteAllText(archivo, value ?? "", Encoding.UTF8);
        }

        public string LeerUnaVariableII(string key, string servidor)
        {
            return LeerUnaVariable(key, servidor);
        }

        public void guardaUnValorI(string value, string key, string servidor)
        {
            guardaUnValor(value, key, servidor);
        }

        public string[] BinRecordLectorI(string key, string servidor)
        {
            return LeeRecord(ArchivoGeneral(key, servidor));
        }

        public string[] BinRecordLector(string key, string servidor)
        {
            return BinRecordLectorI(key, servidor);
        }

        public string[] BinRecordLectorws(string key, string servidor)
        {
            return BinRecordLectorI(key, servidor);
        }

        public void GuardadatabinI(string[] data, string key, string servidor)
        {
            EscribeRecord(data, ArchivoGeneral(key, servidor));
        }

        /// <summary>
        /// Error sink of the catch blocks: appends the error to the log, never throws, shows nothing.
        /// </summary>
        public void trampa(int codigo, string mensaje)
        {
            try
            {
                File.AppendAllText(Path.Combine(Path.GetTempPath(), "Dalberio.trampa.log"),
                    DateTime.Now.ToString("s") + ", " + codigo + ", " + mensaje + Environment.NewLine);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// A message for the user: logged and shown.
        /// </summary>
        public void trampa(string mensaje)
        {
            trampa(1, mensaje);
            try
            {
                MessageBox.Show(mensaje);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Lenient number: blank or not a number gives 0; "$", "%", spaces and grouping commas are
        /// dropped and "( )" means negative.
        /// </summary>
        private double ParseNum(string s)
        {
            if (s == null)
            {
                return 0;
            }
            string t = s.Replace("$", "").Replace("%", "").Replace(" ", "").Trim();
            bool negativo = false;
            if (t.Length > 1 && t.StartsWith("(") && t.EndsWith(")"))
            {
                negativo = true;
                t = t.Substring(1, t.Length - 2);
            }
            double d;
            if (t == "" || !double.TryParse(t, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out d)
                || double.IsNaN(d) || double.IsInfinity(d) || Math.Abs(d) > 7.9e27)
            {
                return 0;
            }
            return negativo ? -d : d;
        }

        public double tranformacadeadouble(string s)
        {
            return ParseNum(s);
        }

        public int tranformacadeainte(string s)
        {
            decimal v = decimal.Truncate((decimal)ParseNum(s));
            return v > int.MaxValue || v < int.MinValue ? 0 : (int)v;
        }

        public long tranformacadealong(string s)
        {
            decimal v = decimal.Truncate((decimal)ParseNum(s));
            return v > long.MaxValue || v < long.MinValue ? 0 : (long)v;
        }

        /// <summary>
        /// "1,234.50" style: blank gives "", text that is not a number comes back as it is, modo 0
        /// has no decimals, every other modo two. No "$".
        /// </summary>
        public string FormatNumeroComayCent(string valor, int modo)
        {
            if (valor == null || valor.Trim() == "")
            {
                return "";
            }
            string t = valor.Replace("$", "").Replace(" ", "").Trim();
            if (t.StartsWith("(") && t.EndsWith(")"))
            {
                t = t.Substring(1, t.Length - 2);
            }
            double d;
            if (!double.TryParse(t, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out d))
            {
                return valor;
            }
            int decimales = modo == 0 ? 0 : 2;
            decimal v = Math.Round((decimal)ParseNum(valor), decimales, MidpointRounding.AwayFromZero);
            if (v == 0)
            {
                v = 0;
            }
            return v.ToString(decimales == 0 ? "#,##0" : "#,##0.00", CultureInfo.InvariantCulture);
        }

        public string FormatDeci(string s)
        {
            return Math.Round((decimal)ParseNum(s), 2, MidpointRounding.AwayFromZero).ToString("0.00", CultureInfo.InvariantCulture);
        }

        public string Formatint(string s)
        {
            return decimal.Truncate((decimal)ParseNum(s)).ToString("0", CultureInfo.InvariantCulture);
        }

        private string SoloDigitos(string s)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char ch in s ?? "")
            {
                if (char.IsDigit(ch))
                {
                    sb.Append(ch);
                }
            }
            return sb.ToString();
        }

        public string FormatZZ(string s)
        {
            return SoloDigitos(s);
        }

        public string formatearEmail(string s)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char ch in s ?? "")
            {
                if (!char.IsWhiteSpace(ch))
                {
                    sb.Append(ch);
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// Social security number as ###-##-#### when it has nine digits, else the trimmed text.
        /// </summary>
        public string formatear_seguro_sexsual(string s)
        {
            string d = SoloDigitos(s);
            if (d.Length == 9)
            {
                return d.Substring(0, 3) + "-" + d.Substring(3, 2) + "-" + d.Substring(5, 4);
            }
            return (s ?? "").Trim();
        }

        public string formatear_Numerocontrol(string s)
        {
            return SoloDigitos(s);
        }

        public string quitaPunto(string s)
        {
            return (s ?? "").Replace(".", "");
        }

        public string quitqcoma(string s)
        {
            return (s ?? "").Replace(",", "");
        }

        public string quitaletras(string s)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char ch in s ?? "")
            {
                if (!char.IsLetter(ch))
                {
                    sb.Append(ch);
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// Folds accents and keeps letters, digits, spaces and &amp; , . -
        /// </summary>
        public string quitacaracteresEspeciales(string s)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char ch in (s ?? "").Normalize(NormalizationForm.FormD))
            {
                if ((ch < 128 && char.IsLetterOrDigit(ch)) || " &,.-".IndexOf(ch) >= 0)
                {
                    sb.Append(ch);
                }
            }
            return sb.ToString();
        }

        public double Sacaporciento(double pct)
        {
            return pct / 100;
        }

        public float TraerValorMaximo(float a, float b)
        {
            return Math.Max(a, b);
        }
    }
}
