/*
 * Builds activation codes. `Generacodigoactivacion` makes a seed from random numbers and fields of
 * the preparer record read through the inherited `BinRecordLector`. It maps each seed character
 * through a substitution table, shuffles the result and cuts it to at most 19 characters.
 * `GeneraId` wraps that code with a fixed prefix and the suffix "CASFV". Because the seed includes
 * `System.Random` values, repeated calls normally give different codes.
 */
using System;
using System.Collections.Generic;

namespace Dalberio
{
    public class Claseextraactivacion : aCautom
    {
        Clasedata dt = new Clasedata();
        /// <summary>
        /// Starts as "0", and `GeneraId` sets it before building the code. The error path of
        /// `GeneraId` returns it after a leading "0".
        /// </summary>
        string tipo = "0";
        public Claseextraactivacion()
        {
        }

        int tipoplanilla = 0;

        /// <summary>
        /// Not read by either method here.
        /// </summary>
        public int TipoPlanilla { get { return tipoplanilla; } set { tipoplanilla = value; } }

        public string GeneraId()
        {
            try
            {
                // Only the last assignment remains, so the prefix used is "SEEPWGU".
                tipo = "AKRIVRR";
                tipo = "USRCHRU";
                tipo = "SEEPWGU";

                string sss = Generacodigoactivacion();
                sss = sss.Trim();
                sss = sss.ToUpper();
                // If the inner method fails and returns "", the result is just the prefix followed
                // by "CASFV".
                sss = tipo + sss + "CASFV";
                return sss;
            }
            catch (Exception)
            {
                // Reached only if the steps above throw. The result is "0" plus the prefix, for
                // example "0SEEPWGU".
                return "0" + tipo;
            }
        }

        public string Generacodigoactivacion()
        {
            try
            {
                // A `SortedList` keyed by char. Digits map to letters and uppercase letters to
                // digits, and any other character has no entry.
                System.Collections.SortedList chartAndNumberTable = new System.Collections.SortedList();
                chartAndNumberTable.Add('1', 'G');
                chartAndNumberTable.Add('2', 'T');
                chartAndNumberTable.Add('3', 'K');
                chartAndNumberTable.Add('4', 'N');
                chartAndNumberTable.Add('5', 'U');
                chartAndNumberTable.Add('6', 'Y');
                chartAndNumberTable.Add('7', 'D');
                chartAndNumberTable.Add('8', 'H');
                chartAndNumberTable.Add('9', 'M');
                chartAndNumberTable.Add('0', 'W');


                chartAndNumberTable.Add('A', '3');
                chartAndNumberTable.Add('B', '3');
                chartAndNumberTable.Add('C', '3');
                chartAndNumberTable.Add('D', '7');
                chartAndNumberTable.Add('E', '2');
                chartAndNumberTable.Add('F', '3');
                chartAndNumberTable.Add('G', '1');
                chartAndNumberTable.Add('H', '8');
                chartAndNumberTable.Add('I', '6');
                chartAndNumberTable.Add('J', '4');
                chartAndNumberTable.Add('K', '3');
                chartAndNumberTable.Add('L', '9');
                chartAndNumberTable.Add('M', '9');
                chartAndNumberTable.Add('N', '4');
                chartAndNumberTable.Add('O', '1');
                chartAndNumberTable.Add('P', '1');
                chartAndNumberTable.Add('Q', '1');
                chartAndNumberTable.Add('R', '6');
                chartAndNumberTable.Add('S', '5');
                chartAndNumberTable.Add('T', '2');
                chartAndNumberTable.Add('U', '5');
                chartAndNumberTable.Add('V', '2');
                chartAndNumberTable.Add('W', '0');
                chartAndNumberTable.Add('X', '9');
                chartAndNumberTable.Add('Y', '6');
                chartAndNumberTable.Add('Z', '9');
                System.Random r = new System.Random();
                // `val` is in [0, 1) and `bal` in [10, 299]. Both are added to the seed as text,
                // so its length and content vary between calls.
                double val = r.NextDouble();

                int bal = r.Next(10, 300);
                string putoMerca = "";
                // The preparer record is read with an empty location. If it is missing, the seed
                // holds only the two random numbers.
                string[] valbins = BinRecordLector(dt.Preparadort, "");
                if (valbins != null)
                {
                    // `Split` always returns at least one element, so slot 9 becomes the text
                    // before its first '@', or the whole text if there is none. A record with
                    // fewer than 10 slots throws here, and the method returns "".
                    string[] vv = valbins[9].Split('@');
                    if (vv.Length > 0) { valbins[9] = vv[0]+""; }
                    // The preparer part of the seed joins slots 9, 1 and 6 in that order.
                    putoMerca = valbins[9] + valbins[1] + valbins[6];
                }

                string Lomejo = bal.ToString() + putoMerca + val.ToString();
                string sssp = "";
                string kj = "";

                int d = 0;
                foreach (char c in Lomejo.ToCharArray())
                {

                    try
                    {
                        // `IndexOfKey` gives -1 for a character with no entry, and
                        // `GetByIndex(-1)` throws. The empty catch then drops that character, so
                        // lowercase letters and marks such as '.' or '@' leave nothing in `kj`.
                        kj = kj + chartAndNumberTable.GetByIndex(chartAndNumberTable.IndexOfKey(c));
                    }
                    catch { }
                    d++;
                }

                char[] charArray = kj.ToCharArray();

                int intervalIndex = 2;
                bool reverseInterval = false;
                // Even positions copy the character two places ahead when one exists. Odd
                // positions above 4 copy the character two places back, which may already have
                // been changed. For example, "ABCDEFGH" becomes "CBEDGDGD": positions 0, 2 and 4
                // take C, E and G, position 6 has nothing two ahead, and positions 5 and 7 both
                // take D.
                for (int i = 0; i < charArray.Length; i++)
                {
                    if (!reverseInterval)
                    {

                        try { if (i + intervalIndex < charArray.Length) { charArray[i] = charArray[i + intervalIndex]; } } catch { }
                        reverseInterval = true;
                    }
                    else
                    {

                        try { if (i - intervalIndex > intervalIndex) { charArray[i] = charArray[i - intervalIndex]; } } catch { }
                        reverseInterval = false;
                    }
                }

                for (int i = 0; i < charArray.Length; i++)
                {
                    sssp = sssp + charArray[i].ToString();
                }

                sssp = sssp.Replace("$", "");
                // Caps the code at 19 characters before any prefix or suffix is added.
                if (sssp.Length > 19) { sssp = sssp.Substring(0, 19); }
                Lomejo = Lomejo.ToUpper();
                Lomejo = Lomejo.Replace(" ", "");
                Lomejo = Lomejo.Replace(";", "");
                Lomejo = Lomejo.Replace("-", "");
                Lomejo = Lomejo.Replace("_", "");
                Lomejo = Lomejo.Replace(".", "");
                Lomejo = Lomejo.Replace(",", "");
                Lomejo = Lomejo.Replace("~", "");
                Lomejo = Lomejo.Replace("|", "");
                Lomejo = Lomejo.Replace(":", "");
                Lomejo = Lomejo.Replace("^", "");
                Lomejo = Lomejo.Replace("@", "");
                // Used when no seed character had a table entry, so every call in that case
                // returns the same fixed code.
                if (sssp == "") { sssp = "UYJKLPMGFDWETHNlfFFDSDFTDRDGSEWWYEJUDS34RYYJMKKU"; }
                return sssp.Trim().ToUpper();

            }
            catch (Exception)
            {
                // Any failure, such as a short preparer record, yields an empty code instead of an
                // exception.
                return "";
            }
        }
    }
}
