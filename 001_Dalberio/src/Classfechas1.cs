/*
 * Date tests on the month-first texts the records hold ("3/5/2016", "04/15/2016", "1-1-2016").
 * The quarter ends the code passes ("02/31", "04/31", "06/31", "09/31", "11/31") are taken as
 * written: a day of 1 to 31 is accepted in any month. Nothing here throws; text that is not a
 * date gives false, 0 or "".
 */
using System;
using System.Globalization;

namespace Dalberio
{
    public class Classfechas1
    {
        private bool pasauno;

        public bool passonetrue
        {
            get { return pasauno; }
            set { pasauno = value; }
        }

        /// <summary>
        /// Month, day and year of a date text (M/D/Y, or Y-M-D when it starts with four digits).
        /// </summary>
        private bool Partes(string fecha, out int ano, out int mes, out int dia)
        {
            ano = mes = dia = 0;
            if (fecha == null)
            {
                return false;
            }
            string[] p = fecha.Trim().Split(new char[] { '/', '-', '.', ' ' }, StringSplitOptions.RemoveEmptyEntries);
            if (p.Length >= 3 && int.TryParse(p[0], out mes) && int.TryParse(p[1], out dia) && int.TryParse(p[2], out ano))
            {
                if (p[0].Length == 4)
                {
                    int a = mes;
                    mes = dia;
                    dia = ano;
                    ano = a;
                }
                else if (p[2].Length <= 2)
                {
                    ano += 2000;
                }
                return mes >= 1 && mes <= 12 && dia >= 1 && dia <= 31;
            }
            DateTime d;
            if (DateTime.TryParse(fecha, CultureInfo.GetCultureInfo("en-US"), DateTimeStyles.None, out d))
            {
                ano = d.Year;
                mes = d.Month;
                dia = d.Day;
                return true;
            }
            return false;
        }

        private bool Clave(string fecha, out int clave)
        {
            int a, m, d;
            bool ok = Partes(fecha, out a, out m, out d);
            clave = a * 10000 + m * 100 + d;
            return ok;
        }

        /// <summary>
        /// True when fecha falls from desde to hasta, both ends included.
        /// </summary>
        public bool Enrangoactivo(string desde, string hasta, string fecha)
        {
            int kd, kh, kf;
            return Clave(desde, out kd) & Clave(hasta, out kh) & Clave(fecha, out kf) && kd <= kf && kf <= kh;
        }

        public bool EnrangoactivoInclu(string desde, string hasta, string fecha)
        {
            return Enrangoactivo(desde, hasta, fecha);
        }

        public bool ComIgualda(string a, string b)
        {
            int ka, kb;
            return Clave(a, out ka) & Clave(b, out kb) && ka == kb;
        }

        public int Regresaelmes(string fecha)
        {
            int a, m, d;
            return Partes(fecha, out a, out m, out d) ? m : 0;
        }

        public int Regredadia(string fecha)
        {
            int a, m, d;
            return Partes(fecha, out a, out m, out d) ? d : 0;
        }

        /// <summary>
        /// True when the employee born on {MM, DD, YYYY} is under 26 on 12/31 of the tax year.
        /// </summary>
        public bool MENORRRDE26ANOS(string[] nacimiento, string ano)
        {
            int a, m, d, anotax;
            if (nacimiento == null || nacimiento.Length < 3 || !int.TryParse((ano ?? "").Trim(), out anotax)
                || !Partes(nacimiento[0] + "/" + nacimiento[1] + "/" + nacimiento[2], out a, out m, out d))
            {
                return false;
            }
            return anotax - a < 26;
        }

        /// <summary>
        /// "dd-mm-yy" or "dd-mm-yyyy" to "CCYY-MM-DD"; a two digit year takes the century of ano.
        /// </summary>
        public string fConviertedd_mm_YYaCCYY_MM_DDE(string fecha, string ano)
        {
            int a, m, d;
            string[] p = (fecha ?? "").Split(new char[] { '/', '-' }, StringSplitOptions.RemoveEmptyEntries);
            if (p.Length < 3 || !int.TryParse(p[0], out d) || !int.TryParse(p[1], out m) || !int.TryParse(p[2], out a)
                || m < 1 || m > 12 || d < 1 || d > 31)
            {
                return "";
            }
            if (p[2].Length <= 2)
            {
                int siglo;
                a += int.TryParse((ano ?? "").Trim(), out siglo) && siglo > 99 ? siglo / 100 * 100 : 2000;
            }
            return a.ToString("0000") + "-" + m.ToString("00") + "-" + d.ToString("00");
        }

        /// <summary>
        /// "dd/mm/yyyy" to "mm-dd-yyyy".
        /// </summary>
        public string fechaEntradd_mm_yyyysaleMM_DD_YYYY(string fecha)
        {
            string[] p = (fecha ?? "").Split(new char[] { '/', '-' }, StringSplitOptions.RemoveEmptyEntries);
            if (p.Length < 3)
            {
                return "";
            }
            return p[1] + "-" + p[0] + "-" + p[2];
        }

        public string fechahuy()
        {
            return DateTime.Now.ToString("M/d/yyyy", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The current time stamp as the IRS e-file ReturnTs.
        /// </summary>
        public string fechahuyJUlian()
        {
            return DateTime.Now.ToString("yyyy-MM-ddTHH:mm:sszzz", CultureInfo.InvariantCulture);
        }
    }
}
