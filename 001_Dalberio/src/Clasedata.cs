/*
 * Hands out the fixed file names the program uses for its forms, schedules, setup, sales tax,
 * e-filing and other data, so each caller asks one object instead of repeating the literal. Almost
 * every member is a read-only property whose getter returns a constant string. The only state is
 * the text behind Ano, and only Clienteenuso reads it, so Ano must be set before Clienteenuso is
 * read. Every other property gives the same result in any order and on any instance. A private
 * method collects a fixed selection of these names into an array by reading the same properties,
 * so it always agrees with them.
 */
using System;

namespace Dalberio
{
    /// <summary>
    /// Every getter builds its result from literals alone. Changing a returned string therefore
    /// points that property at a different file, and data saved under the old name is no longer
    /// reached through it. None of the names has a directory part, so each one resolves against
    /// whatever folder it is joined with, or against the process's current directory if used bare.
    /// Windows file systems compare names without regard to case by default, so a new name that
    /// differs from an existing one only in letter case would open the same file.
    /// </summary>
    public class Clasedata
    {
        /// <summary>
        /// Backing text for Ano. It starts as an empty string rather than null, so Clienteenuso can
        /// be read before Ano is ever assigned.
        /// </summary>
        private String villam = "";

        /// <summary>
        /// Does no work of its own, because the field initializer has already given Ano its
        /// starting text before this body runs.
        /// </summary>
        public Clasedata()
        { 


        }

        /// <summary>
        /// Stores whatever it is given without checks. Null, blanks or characters that a file name
        /// cannot hold pass straight into the result of Clienteenuso, the only member that reads
        /// this value.
        /// </summary>
        public String Ano
        {
            get
            {
                return villam;
            }
            set
            {
                villam = value;            
            }
        }

        /// <summary>
        /// Does not depend on Ano. traeFormacortaylarga stores it as its sixteenth entry, right
        /// after the 1040 names.
        /// </summary>
        public String Intro
        {
            get
            {
                return "in.amf";
            }
        }

        /// <summary>
        /// Puts Ano in front of the fixed tail c.amf, so each distinct Ano gives a distinct name.
        /// For example, with Ano set to ab the result is abc.amf. The result is rebuilt on every
        /// read, so a later change to Ano changes every name returned after it. If Ano is set to
        /// null, C# string concatenation treats it as empty and the result is just the tail.
        /// </summary>
        public String Clienteenuso
        {
            get
            {
                return Ano +"c.amf";
            }
        }

        /// <summary>
        /// Unlike Clienteenuso, this ignores Ano and always returns the same name, so its file is
        /// shared whatever Ano holds.
        /// </summary>
        public String ClienteenusoST
        {
            get
            {
                return "SAlet.amf";
            }
        }
        /// <summary>
        /// Returns the FLarga name with an N in front of it. traeFormacortaylarga does not collect
        /// it.
        /// </summary>
        public String FLargaN
        {
            get
            {
                return "Nfl6.amf" ;
            }
        }
        /// <summary>
        /// traeFormacortaylarga collects FLarga, FLarga2, FLargaco and FLargaco2 in that order at
        /// indices 7 to 10. Their strings do not share one prefix, so find them by property, not by
        /// a text pattern.
        /// </summary>
        public String FLarga
        {
            get
            {
                return "fl6.amf";
            }
        }

        public String FLargaco
        {
            get
            {
                return "lc16.amf";
            }
        }

        public String FLargaco2
        {
            get
            {
                return "lc26.amf";
            }
        }
        public String FLarga2
        {
            get
            {
                return "fl26.amf";
            }
        }

        /// <summary>
        /// Stands apart from the numbered FCorta names and is not collected by
        /// traeFormacortaylarga, so code that walks that array never meets it.
        /// </summary>
        public String FCortaEF
        {
            get
            {
                return "fcEF.amf";
            }
        }
        /// <summary>
        /// This is the first name traeFormacortaylarga stores, at index 1. FCorta2, FCorta3,
        /// FCortacb, FCortaco2 and FCortaco follow at 2 to 6, with co2 coming before co.
        /// </summary>
        public String FCorta1
        {
            get
            {
                return "fc6.amf";
            }
        }

        public String FCortaco
        {
            get
            {
                return "co16.amf";
            }
        }

        public String FCortaco2
        {
            get
            {
                return "co26.amf";
            }
        }
        public String FCortacb
        {
            get
            {
                return "ckc6.amf";
            }
        }
        public String FCorta2
        {
            get
            {
                return "fc26.amf";
            }
        }
        public String FCorta3
        {
            get
            {
                return "fc36.amf";
            }
        }
        /// <summary>
        /// AnejA and AnejA1 go into the collected array in reverse order, AnejA1 at 17 and AnejA at
        /// 18. Code that relies on array positions must not assume the order the properties appear
        /// in here.
        /// </summary>
        public String AnejA
        {
            get
            {
                return "a6.amf";
            }
        }
        /// <summary>
        /// Collected at index 50, the last entry before the first corporate name.
        /// </summary>
        public String Aemmendada
        {
            get
            {
                return "480e6.amf";
            }
        }
        public String AnejA1
        {
            get
            {
                return "a16.amf";
            }
        }
        /// <summary>
        /// AnejDEP and AnejDEP2 are written in capitals, unlike their neighbours, and neither is
        /// collected by traeFormacortaylarga.
        /// </summary>
        public String AnejDEP
        {
            get
            {
                return "DEP.amf";
            }
        }
        public String AnejDEP2
        {
            get
            {
                return "DEP2.amf";
            }
        }

        /// <summary>
        /// Collected at index 49, just before Aemmendada.
        /// </summary>
        public String AneProroga
        {
            get
            {
                return "prog6.amf";
            }
        }
        /// <summary>
        /// The Caudal suffixes do not match their strings. Caudal returns caud, Caudal5 returns
        /// caud1, and Caudal2 to Caudal4 return caud2 to caud4, so match by the returned string.
        /// None of the five is collected.
        /// </summary>
        public String Caudal
        {
            get
            {
                return "caud.amf";
            }
        }

        public String Caudal5
        {
            get
            {
                return "caud1.amf";
            }
        }
        public String Caudal2
        {
            get
            {
                return "caud2.amf";
            }
        }
        public String Caudal3
        {
            get
            {
                return "caud3.amf";
            }
        }
        public String Caudal4
        {
            get
            {
                return "caud4.amf";
            }
        }
        /// <summary>
        /// AnejoB, AnejoB2, AnejoB2cb and AnejoBcb are collected in that order at indices 19 to 22.
        /// AnejoBN is left out of the array.
        /// </summary>
        public String AnejoB
        {
            get
            {
                return "b6.amf";
            }
        }

        public String AnejoBcb
        {
            get
            {
                return "bcb6.amf";
            }
        }

        public String AnejoB2
        {
            get
            {
                return "bp36.amf";
            }
        }
        public String AnejoBN
        {
            get
            {
                return "bpN.amf";
            }
        }
        public String AnejoB2cb
        {
            get
            {
                return "bp3k6.amf";
            }
        }
        /// <summary>
        /// Collected at index 23, with AnejoCH following at 24.
        /// </summary>
        public String AnejoC
        {
            get
            {
                return "c6.amf";
            }
        }

        /// <summary>
        /// None of the CO names, including COEF, COL, COW, COY and COX, is collected. The letter
        /// suffixes do not follow the digits: COX gives co7, COW gives co8 and COY gives co9.
        /// </summary>
        public String AnejoCO
        {
            get
            {
                return "co6.amf";
            }
        }
        public String AnejoCOEF
        {
            get
            {
                return "coef.amf";
            }
        }
        public String AnejoCOL
        {
            get
            {
                return "col6.amf";
            }
        }
        public String AnejoCOW
        {
            get
            {
                return "co8.amf";
            }
        }
        public String AnejoCOY
        {
            get
            {
                return "co9.amf";
            }
        }
        public String AnejoCOX
        {
            get
            {
                return "co7.amf";
            }
        }
        public String AnejoCH
        {
            get
            {
                return "ch6.amf";
            }
        }
        /// <summary>
        /// Seven D names are collected at indices 25 to 31 in the order D, D1, D1cb, D2, Dcb, Dp3,
        /// Dp4. AnejoDp3cb is not among them.
        /// </summary>
        public String AnejoD
        {
            get
            {
                return "d6.amf";
            }
        }
        public String AnejoDcb
        {
            get
            {
                return "dcb6.amf";
            }
        }

        public String AnejoDp3
        {
            get
            {
                return "dp36.amf";
            }
        }
        public String AnejoDp3cb
        {
            get
            {
                return "dp3cb6.amf";
            }
        }
        public String AnejoDp4
        {
            get
            {
                return "dp46.amf";
            }
        }
        public String AnejoD1
        {
            get
            {
                return "d16.amf";
            }
        }
        public String AnejoD1cb
        {
            get
            {
                return "d1ck6.amf";
            }
        }
        public String AnejoD2
        {
            get
            {
                return "d26.amf";
            }
        }

        /// <summary>
        /// Not collected by traeFormacortaylarga.
        /// </summary>
        public String AnejoCR65
        {
            get
            {
                return "cr65.amf";
            }
        }
        /// <summary>
        /// AnejoE and its Ek, El, Em and En variants put the lower-case letter k, l, m or n in
        /// front of the base E name. For example, E6.amf becomes kE6.amf for AnejoEk. None of the
        /// five is collected.
        /// </summary>
        public String AnejoE
        {
            get
            {
                return "E6.amf";
            }
        }

        public String AnejoEk
        {
            get
            {
                return "kE6.amf";
            }
        }

        public String AnejoEl
        {
            get
            {
                return "lE6.amf";
            }
        }

        public String AnejoEm
        {
            get
            {
                return "mE6.amf";
            }
        }

        public String AnejoEn
        {
            get
            {
                return "nE6.amf";
            }
        }

        /// <summary>
        /// AnejoF, AnejoFcb, AnejoFp2 and AnejoFp3 are collected in that order at indices 32 to 35.
        /// </summary>
        public String AnejoF
        {
            get
            {
                return "f6.amf";
            }
        }

        public String AnejoFcb
        {
            get
            {
                return "fck6.amf";
            }
        }

        public String AnejoFp2
        {
            get
            {
                return "f26.amf";
            }
        }

        public String AnejoFp3
        {
            get
            {
                return "f36.amf";
            }
        }
        /// <summary>
        /// AnejoG and AnejoGcb are collected at 36 and 37.
        /// </summary>
        public String AnejoG
        {
            get
            {
                return "g6.amf";
            }
        }

        public String AnejoGcb
        {
            get
            {
                return "gk6.amf";
            }
        }

        /// <summary>
        /// AnejoH and AnejoHcb are collected at 38 and 39.
        /// </summary>
        public String AnejoH
        {
            get
            {
                return "h6.amf";
            }
        }

        public String AnejoHcb
        {
            get
            {
                return "hcb6.amf";
            }
        }
        /// <summary>
        /// Collected at index 40. AnejoIE, next, is not collected.
        /// </summary>
        public String AnejoI
        {
            get
            {
                return "i6.amf";
            }
        }
        public String AnejoIE
        {
            get
            {
                return "iEE26.amf";
            }
        }

        /// <summary>
        /// AnejoJ, AnejoK and AnejoL are collected at 41 to 43, and AnejoM and AnejoN at 44 and 45.
        /// </summary>
        public String AnejoJ
        {
            get
            {
                return "j6.amf";
            }
        }

        public String AnejoK
        {
            get
            {
                return "k6.amf";
            }
        }

        public String AnejoL
        {
            get
            {
                return "L6.amf";
            }
        }

        public String AnejoM
        {
            get
            {
                return "m6.amf";
            }
        }

        public String AnejoN
        {
            get
            {
                return "n6.amf";
            }
        }

        /// <summary>
        /// AnejoO and AnejoP are collected at 46 and 47.
        /// </summary>
        public String AnejoO
        {
            get
            {
                return "o6.amf";
            }
        }

        public String AnejoP
        {
            get
            {
                return "p6.amf";
            }
        }
        /// <summary>
        /// Collected at index 48. AnejoR2 is not collected.
        /// </summary>
        public String AnejoR
        {
            get
            {
                return "r6.amf";
            }
        }
        public String AnejoR2
        {
            get
            {
                return "r62.amf";
            }
        }

        /// <summary>
        /// Returns the same string as AnejoTCorp, so both properties name one file. Changing only
        /// one of the two literals would split them into separate files.
        /// </summary>
        public String AnejoT
        {
            get
            {
                return "T6.amf";
            }
        }

        public String AnejoT2
        {
            get
            {
                return "ttT6.amf";
            }
        }

        /// <summary>
        /// Not collected, even though the other corporate schedules around it are.
        /// </summary>
        public String AnejoRcorp
        {
            get
            {
                return "rc6.amf";
            }
        }
        /// <summary>
        /// Collected at index 51, the first corporate entry in the array.
        /// </summary>
        public String AnejoACorp
        {
            get
            {
                return "ac6.amf";
            }
        }

        /// <summary>
        /// The corporate B names are collected out of property order: B1Corp at 52, B1p2Corp at 53,
        /// BCorp at 54, BCorpcb at 55 and Bp2Corp at 56.
        /// </summary>
        public String AnejoBCorp
        {
            get
            {
                return "bc6.amf";
            }
        }

        public String AnejoBCorpcb
        {
            get
            {
                return "bc16.amf";
            }
        }

        public String AnejoBp2Corp
        {
            get
            {
                return "bbc6.amf";
            }
        }
        public String AnejoB1Corp
        {
            get
            {
                return "b1c6.amf";
            }
        }
        public String AnejoB1p2Corp
        {
            get
            {
                return "b1p2c6.amf";
            }
        }
        /// <summary>
        /// Collected at index 57.
        /// </summary>
        public String AnejoCCorp
        {
            get
            {
                return "cc6.amf";
            }
        }
        /// <summary>
        /// Collected last of the corporate D group, at 61, after D2Corp, D3Corp and D4Corp at 58 to
        /// 60.
        /// </summary>
        public String AnejoDCorp
        {
            get
            {
                return "dc6.amf";
            }
        }
        public String AnejoD2Corp
        {
            get
            {
                return "d2c6.amf";
            }
        }
        public String AnejoD3Corp
        {
            get
            {
                return "d3c6.amf";
            }
        }
        public String AnejoD4Corp
        {
            get
            {
                return "d4c6.amf";
            }
        }

        /// <summary>
        /// AnejoECorp and AnejoFCorp are not collected.
        /// </summary>
        public String AnejoECorp
        {
            get
            {
                return "Ec6.amf";
            }
        }

        public String AnejoFCorp
        {
            get
            {
                return "Fc6.amf";
            }
        }

        /// <summary>
        /// Collected at index 62, the last corporate schedule before the FormaCorp names.
        /// </summary>
        public String AnejoSCorp
        {
            get
            {
                return "sc6.amf";
            }
        }
        public String AnejoTCorp
        {
            get
            {
                return "T6.amf";
            }
        }
        public String AnejoT2Corp
        {
            get
            {
                return "TT.amf";
            }
        }
        /// <summary>
        /// FormaCorp1 to FormaCorp4 are collected at 63 to 66 in numeric order.
        /// </summary>
        public String FormaCorp1
        {
            get
            {
                return "corp6.amf";
            }
        }
        public String FormaCorp2
        {
            get
            {
                return "corp26.amf";
            }
        }
        public String FormaCorp3
        {
            get
            {
                return "corp36.amf";
            }
        }
        public String FormaCorp4
        {
            get
            {
                return "corp46.amf";
            }
        }
        /// <summary>
        /// Not collected.
        /// </summary>
        public String Forma2652
        {
            get
            {
                return "c2652.amf";
            }
        }
        /// <summary>
        /// FormaSoci3 and FormaSoci4 are collected at 67 and 68.
        /// </summary>
        public String FormaSoci3
        {
            get
            {
                return "sos36.amf";
            }
        }
        public String FormaSoci4
        {
            get
            {
                return "sos46.amf";
            }
        }
        /// <summary>
        /// The setup and preparer names never depend on Ano, so they stay the same whatever Ano
        /// holds. None of them is collected.
        /// </summary>
        public String SetupyConfig
        {
            get
            {
                return "setup.amf";
            }
        }
        /// <summary>
        /// SetupCdomina and Autordomina return names with no .amf extension, so any lookup that
        /// filters on that extension will not match them.
        /// </summary>
        public String SetupCdomina
        {
            get
            {
                return "setdm";
            }
        }
        public String Autordomina
        {
            get
            {
                return "au";
            }
        }
        /// <summary>
        /// A different name from SetupyConfig, although the property names are close; the two point
        /// at separate files.
        /// </summary>
        public String SetupyCon
        {
            get
            {
                return "setup1.amf";
            }
        }
        public String SetupsERVER
        {
            get
            {
                return "SEVIDOR.amf";
            }
        }
        public String Preparadort
        {
            get
            {
                return "prep.amf";
            }
        }

        /// <summary>
        /// Another setup-style name. The property name is lower-case, unlike most members here.
        /// </summary>
        public String dataadicio
        {

            get
            {
                return "setupx.amf";
            }
        }

        
        /// <summary>
        /// Collected at index 15, after the four numbered 1040 names at 11 to 14.
        /// </summary>
        public String Forma1040cb
        {
            get
            {
                return "1040c6.amf";
            }
        }
        public String Forma1040
        {
            get
            {
                return "10406.amf";
            }
        }
        public String Forma10402
        {
            get
            {
                return "10426.amf";
            }
        }
        /// <summary>
        /// Forma10402C, Forma10403C and Forma10404C insert a c after the leading 10 of the plain
        /// names, so 10426.amf becomes 10c426.amf. None of the C variants is collected.
        /// </summary>
        public String Forma10402C
        {
            get
            {
                return "10c426.amf";
            }
        }
        public String Forma10403
        {
            get
            {
                return "10436.amf";
            }
        }
        public String Forma10403C
        {
            get
            {
                return "10c436.amf";
            }
        }
        public String Forma10404
        {
            get
            {
                return "10446.amf";
            }
        }
        public String Forma10404C
        {
            get
            {
                return "10c446.amf";
            }
        }
        /// <summary>
        /// Not collected.
        /// </summary>
        public String For1040hojatrab
        {
            get
            {
                return "11446.amf";
            }
        }

        /// <summary>
        /// Forma1040Rc returns 1040.amf while Forma1040R returns 1040C.amf. Go by the strings, not
        /// the property suffixes.
        /// </summary>
        public String Forma1040Rc
        {
            get
            {
                return "1040.amf";
            }
        }

        public String Forma1040R
        {
            get
            {
                return "1040C.amf";
            }
        }

        public String Forma1040aA
        {
            get
            {
                return "1040aa.amf";
            }
        }
        public String Forma1040aB
        {
            get
            {
                return "1040ab.amf";
            }
        }

        /// <summary>
        /// Its string ends in ab, like Forma1040aB's, rather than in a digit.
        /// </summary>
        public String Forma1116
        {
            get
            {
                return "1116ab.amf";
            }
        }

        public String Forma1040AneC
        {
            get
            {
                return "1040CC.amf";
            }
        }

        public String Forma8812
        {
            get
            {
                return "8812.amf";
            }
        }

        public String Forma6251

        {
            get
            {
                return "6251.amf";
            }
        }
        /// <summary>
        /// The string shares its digit style with Forma6251's rather than with its own property
        /// name, so search for callers by property name.
        /// </summary>
        public String FormaSE
        {
            get
            {
                return "6252.amf";
            }
        }
        /// <summary>
        /// FormaPatente, FormaPatente2corp and FormaPatentecb are the last three names collected,
        /// at indices 69, 70 and 71 in that order.
        /// </summary>
        public String FormaPatente
        {
            get
            {
                return "pa16.amf";
            }
        }
        public String FormaPatentecb
        {
            get
            {
                return "pack6.amf";
            }
        }
        public String FormaPatente2corp
        {
            get
            {
                return "Pat6.amf";
            }
        }

        /// <summary>
        /// FormaPatente2 is the base for the k, l, m and n variants that follow. Each one puts its
        /// letter in front of pa26.amf, so FormaPatente2k gives kpa26.amf.
        /// </summary>
        public String FormaPatente2
        {
            get
            {
                return "pa26.amf";
            }
        }
        public String FormaPatente2k
        {
            get
            {
                return "kpa26.amf";
            }
        }
        public String FormaPatente2l
        {
            get
            {
                return "lpa26.amf";
            }
        }

        public String FormaPatente2m
        {
            get
            {
                return "mpa26.amf";
            }
        }
        public String FormaPatente2n
        {
            get
            {
                return "npa26.amf";
            }
        }
        //////////////////////////////////////////// 1
        public String FormaPatenteAnejo1k
        {
            // The k, l, m and n variants of the first patente anejo share the tail an1p6.amf, each
            // with its own letter in front.
            get
            {
                return "kan1p6.amf";
            }
        }

        public String FormaPatenteAnejo1l
        {
            get
            {
                return "lan1p6.amf";
            }
        }

        public String FormaPatenteAnejo1m
        {
            get
            {
                return "man1p6.amf";
            }
        }
        public String FormaPatenteAnejo1n
        {
            get
            {
                return "nan1p6.amf";
            }
        }

        /////////////// 2
        public String FormaPatenteAnejo2
        {
            // FormaPatenteAnejo2 is the base here, and the k to n variants add their letter in
            // front of it. The third group below does the same with patan36.amf.
            get
            {
                return "patan26.amf";
            }
        }
        public String FormaPatenteAnejo2k
        {
            get
            {
                return "kpatan26.amf";
            }
        }

        public String FormaPatenteAnejo2l
        {
            get
            {
                return "lpatan26.amf";
            }
        }

        public String FormaPatenteAnejo2m
        {
            get
            {
                return "mpatan26.amf";
            }
        }

        public String FormaPatenteAnejo2n
        {
            get
            {
                return "npatan26.amf";
            }
        }
        /////////////// 3

        public String FormaPatenteAnejo3
        {
            get
            {
                return "patan36.amf";
            }
        }
        public String FormaPatenteAnejo3k
        {
            get
            {
                return "kpatan36.amf";
            }
        }

        public String FormaPatenteAnejo3l
        {
            get
            {
                return "lpatan36.amf";
            }
        }

        public String FormaPatenteAnejo3m
        {
            get
            {
                return "mpatan36.amf";
            }
        }

        public String FormaPatenteAnejo3n
        {
            get
            {
                return "npatan36.amf";
            }
        }
////////////// 4
        public String FormaPatenteAnejo4
        {
            // Spelled patanej rather than patan. DataGenerica38 continues that spelling with
            // patanej56.amf.
            get
            {
                return "patanej46.amf";
            }
        }

        /// <summary>
        /// DepartamentoEstado and DepartamentoEstado2 are not collected.
        /// </summary>
        public String DepartamentoEstado
        {
            get
            {
                return "DE6.amf";
            }
        }

        public String DepartamentoEstado2
        {
            get
            {
                return "DE26.amf";
            }
        }

        /// <summary>
        /// Most FormaCrim names are the property's number followed by 6.amf; FormaCrim itself gives
        /// 16.amf and FormaCrim5 gives 56.amf. FormaCrim12 gives 1226.amf and FormaCrim19 gives
        /// 986.amf, so never build these names from the number; read the property.
        /// </summary>
        public String FormaCrim
        {
            get
            {
                return "16.amf";
            }       
        }

        public String FormaCrim2
        {
            get
            {
                return "26.amf";
            }
        }

        public String FormaCrim3
        {
            get
            {
                return "36.amf";
            }
        }
        public String FormaCrim4
        {
            get
            {
                return "46.amf";
            }
        }

        public String FormaCrim5
        {
            get
            {
                return "56.amf";
            }
        }
        public String FormaCrim6
        {
            get
            {
                return "66.amf";
            }
        }
        public String FormaCrim7
        {
            get
            {
                return "76.amf";
            }
        }
        public String FormaCrim8
        {
            get
            {
                return "86.amf";
            }
        }
        public String FormaCrim9
        {
            get
            {
                return "96.amf";
            }
        }
        public String FormaCrim10
        {
            get
            {
                return "106.amf";
            }
        }
        public String FormaCrim11
        {
            get
            {
                return "116.amf";
            }
        }
        public String FormaCrim12
        {
            get
            {
                return "1226.amf";
            }
        }
        public String FormaCrim13
        {
            get
            {
                return "136.amf";
            }
        }
        public String FormaCrim14
        {
            get
            {
                return "146.amf";
            }
        }
        public String FormaCrim15
        {
            get
            {
                return "156.amf";
            }
        }
        public String FormaCrim16
        {
            get
            {
                return "166.amf";
            }
        }
        public String FormaCrim17
        {
            get
            {
                return "176.amf";
            }
        }
        public String FormaCrim18
        {
            get
            {
                return "186.amf";
            }
        }
        public String FormaCrim19
        {
            get
            {
                return "986.amf";
            }
        }
////////////////////////////////////////////DATAS   
        public String DataGenerica1
        {
            // DataGenerica1 and DataGenerica2 give 126.amf and 226.amf. These are close to
            // FormaCrim12's 1226.amf but distinct, and only the exact string keeps such files
            // apart.
            get
            {
                return "126.amf";
            }
        }
        public String DataGenerica2
        {
            get
            {
                return "226.amf";
            }
        }
        /// <summary>
        /// DataGenerica3 to DataGenerica10 put the digits 1 to 8 in front of a shared tail, so
        /// DataGenerica3 gives 124566.amf and DataGenerica10 gives 824566.amf.
        /// </summary>
        public String DataGenerica3
        {
            get
            {
                return "124566.amf";
            }
        }
        public String DataGenerica4
        {
            get
            {
                return "224566.amf";
            }
        }
        public String DataGenerica5
        {
            get
            {
                return "324566.amf";
            }
        }
        public String DataGenerica6
        {
            get
            {
                return "424566.amf";
            }
        }
        public String DataGenerica7
        {
            get
            {
                return "524566.amf";
            }
        }
        public String DataGenerica8
        {
            get
            {
                return "624566.amf";
            }
        }
        public String DataGenerica9
        {
            get
            {
                return "724566.amf";
            }
        }
        public String DataGenerica10
        {
            get
            {
                return "824566.amf";
            }
        }

        /// <summary>
        /// DataGenerica11 to DataGenerica14 do not follow the pattern above and have no c variants.
        /// </summary>
        public String DataGenerica11
        {
            get
            {
                return "1863336.amf";
            }
        }
        public String DataGenerica12
        {
            get
            {
                return "1864447.amf";
            }
        }
        public String DataGenerica13
        {
            get
            {
                return "1864448.amf";
            }
        }
        public String DataGenerica14
        {
            get
            {
                return "1864449.amf";
            }
        }

////////////////////////////////////////////////////////// datas conyu
        public String DataGenerica3Conyu
        {
            // Each of these adds a c before the extension of the matching DataGenerica name, so
            // 124566.amf becomes 124566c.amf. DataGenerica4C and DataGenerica6C follow the same
            // rule despite their shorter property names.
            get
            {
                return "124566c.amf";
            }
        }
 
        public String DataGenerica4C
        {
            get
            {
                return "224566c.amf";
            }
        }

        public String DataGenerica5Conyu
        {
            get
            {
                return "324566c.amf";
            }
        }
        public String DataGenerica6C
        {
            get
            {
                return "424566c.amf";
            }
        }

        public String DataGenerica7Conyu
        {
            get
            {
                return "524566c.amf";
            }
        }

        public String DataGenerica8Conyu
        {
            get
            {
                return "624566c.amf";
            }
        }
  
        public String DataGenerica9Conyu
        {
            get
            {
                return "724566c.amf";
            }
        }


        public String DataGenerica10Conyu
        {
            get
            {
                return "824566c.amf";
            }
        }

        /// <summary>
        /// From here the names mostly end in ci.amf with no shared numbering. DataGenerica17 ends
        /// in fi.amf instead.
        /// </summary>
        public String DataGenerica15
        {
            get
            {
                return "1849ci.amf";
            }
        }

        public String DataGenerica16
        {
            get
            {
                return "12849ci.amf";
            }
        }

        public String DataGenerica17
        {
            get
            {
                return "abvfi.amf";
            }
        }

        public String DataGenerica18
        {
            get
            {
                return "1xxx9ci.amf";
            }
        }

        public String DataGenerica19
        {
            get
            {
                return "654ci.amf";
            }
        }

        public String DataGenerica20
        {
            get
            {
                return "655ci.amf";
            }
        }

        public String DataGenerica21
        {
            get
            {
                return "656ci.amf";
            }
        }

        public String DataGenerica22
        {
            get
            {
                return "657ci.amf";
            }
        }

        public String DataGenerica23
        {
            get
            {
                return "659ci.amf";
            }
        }

        public String DataGenerica24
        {
            get
            {
                return "679ci.amf";
            }
        }

        public String DataGenerica25
        {
            get
            {
                return "689ci.amf";
            }
        }

        public String DataGenerica26
        {
            get
            {
                return "699ci.amf";
            }
        }

        public String DataGenerica27
        {
            get
            {
                return "799ci.amf";
            }
        }

        public String DataGenerica28
        {
            get
            {
                return "899ci.amf";
            }
        }
        public String DataGenerica29
        {
            get
            {
                return "999ci.amf";
            }
        }

        /// <summary>
        /// DataGenerica30 to DataGenerica37 run in sequence, from 111ci.amf to 118ci.amf.
        /// </summary>
        public String DataGenerica30
        {
            get
            {
                return "111ci.amf";
            }
        }
    
          public String DataGenerica31
        {
            get
            {
                return "112ci.amf";
            }
        }

        public String DataGenerica32
        {
            get
            {
                return "113ci.amf";
            }
        }

        public String DataGenerica33
        {
            get
            {
                return "114ci.amf";
            }
        }

        public String DataGenerica34
        {
            get
            {
                return "115ci.amf";
            }
        }
        public String DataGenerica35
        {
            get
            {
                return "116ci.amf";
            }
        }

        public String DataGenerica36
        {
            get
            {
                return "117ci.amf";
            }
        }

        public String DataGenerica37
        {
            get
            {
                return "118ci.amf";
            }
        }

        public String DataGenerica38
        {
            get
            {
                return "patanej56.amf";
            }
        }

        public String DataGenerica39
        {
            get
            {
                return "zipanejok.amf";
            }
        }
        /// <summary>
        /// Adds conyu before the extension of DataGenerica39's name. This is the same pairing the
        /// Conyu properties above make with a single c.
        /// </summary>
        public String DataGenerica40
        {
            get
            {
                return "zipanejokconyu.amf";
            }
        }
       public String DataGenerica41
        {
            get
            {
                return "g34ci.amf";
            }
        }

//////////////////////////////////////////////////////
        public String temp
        {
            // Returns a fixed name that does not vary with Ano or with any call.
            get
            {
                return "test.amf";
            }
        }
        
        /// <summary>
        /// Most of these names are a number followed by if6.amf; informsos3b puts a b in front of
        /// informsos3's name. The numbers do not follow property order: infoExentaorga is 13if6
        /// while infoExentaorga1 is 1if6.
        /// </summary>
        public String informsos3
        {
            get
            {
                return "2if6.amf";
            }
        }
        public String informsos3b
        {
            get
            {
                return "b2if6.amf";
            }
        }
        public String infoAnejoU
        {
            get
            {
                return "5if6.amf";
            }
        }
        public String informCurp
        {
            get
            {
                return "7if6.amf";
            }
        }
        public String informCurp1
        {
            get
            {
                return "8if6.amf";
            }
        }
        public String informCurp2
        {
            get
            {
                return "9if6.amf";
            }
        }
        public String informCurp3
        {
            get
            {
                return "10if6.amf";
            }
        }
        public String informCurp4
        {
            get
            {
                return "11if6.amf";
            }
        }

        public String inforLcorp
        {
            get
            {
                return "12if6.amf";
            }
        }
        public String infoExentaorga
        {
            get
            {
                return "13if6.amf";
            }
        }

        public String infoExentaorga1
        {
            get
            {
                return "1if6.amf";
            }
        }
        /// <summary>
        /// Ends in if16 rather than if6, unlike the other info names.
        /// </summary>
        public String infoExentaorga2
        {
            get
            {
                return "1if16.amf";
            }
        }

//////////////////////////saletax

public String Saletax
{
    // The seven Saletax names follow no common pattern, and none of them depends on Ano.
    get
    {
        return "tributacliVentamun.amf";
    }

}

public String Saletax1
{
    get
    {
        return "tributacliVentah.amf";
    }
}
public String Saletax2
{
    get
    {
        return "Saletaxcli.amf";
    }

}

public String Saletax3
{
    get
    {
        return "SAlethacienda.amf";
    }
}

public String Saletax4
{
get
{
return "Cf2916.amf";
}
}

public String Saletax5
{
get
{
return "st2914.amf";
}
}
       
public String Saletax6
{
get
{
return "stmmm.amf";
}
}

///////////////////////////efile
public String Efile1
{
get
{
return "efdt.amf";
}
}

        
/// <summary>
/// Efile2 and Efile3 return the same string, so they name one file. Changing only one literal would
/// split them.
/// </summary>
public String Efile2
{
get
{
return "Efildata.amf";
}
}


public String Efile3
{
get
{
return "Efildata.amf";
}
}
        
public String Efile4
{
get
{
return "Efildata2.amf";
}
}

/// <summary>
/// Returns only the extension with no base name, so using it bare produces a name that is only the
/// extension.
/// </summary>
public String Efile5
{
get
{
return ".amf";
}
}

         
///////

public String Datacom
        {
            // Not part of any numbered group.
            get
            {
                return "InterA.amf";
            }
        }


/// <summary>
/// LineaX to LineaX6 give z41 to z47 in order, and LineaXC follows with z48.
/// </summary>
public String LineaX
        {
            get
            {
                return "z41.amf";
            }
        }

public String LineaX1
        {
            get
            {
                return "z42.amf";
            }
        }

public String LineaX2
        {
            get
            {
                return "z43.amf";
            }
        }

public String LineaX3
        {
            get
            {
                return "z44.amf";
            }
        }

public String LineaX4
        {
            get
            {
                return "z45.amf";
            }
        }
public String LineaX5
        {
            get
            {
                return "z46.amf";
            }
        }
public String LineaX6
        {
            get
            {
                return "z47.amf";
            }
        }
public String LineaXC
        {
            get
            {
                return "z48.amf";
            }
        }
// W2 info
public String W2data
        {
            // W2data and d480sdata share the ending m6.amf but are distinct files.
            get
            {
                return "prsmlm6.amf";
            }
        }
        public String d480sdata
        {
            get
            {
                return "480sm6.amf";
            }
        }
        /// <summary>
        /// PRorogaPatente is a digit-only name, unlike AneProroga's.
        /// </summary>
        public String PRorogaPatente
    {
        get
        {
            return "456216.amf";
        }
    }
        public String forma4806se
    {
        get
        {
            return "4806.amf";
        }
    }
        public String PawerA
        {
            get
            {
                return "pwa.amf";
            }
        }
        /// <summary>
        /// Returns a plain word with no extension, unlike the file names around it.
        /// </summary>
        public String DSP
        {
            get
            {
                return "separador";
            }
        }
        
        /// <summary>
        /// The incent names use the .alf extension instead of .amf. Their digits run one ahead of
        /// the property suffix: incent1 gives inc2 and incent3 gives inc4.
        /// </summary>
        public String incent
        {
            get
            {
                return "inc.alf";
            }
        }
        public String incent1
        {
            get
            {
                return "inc2.alf";
            }
        }
        public String incent2
        {
            get
            {
                return "inc3.alf";
            }
        }
        public String incent3
        {
            get
            {
                return "inc4.alf";
            }
        }
        /// <summary>
        /// Returns a name with no extension.
        /// </summary>
        public String W2dom
        {
            get
            {
                return "W2out";
            }
        }
        /// <summary>
        /// Builds a new array on every call and fills it through the public properties, so any
        /// change to a returned string above shows up here. Filling starts at index 1, so index 0
        /// is never assigned and stays null. The 71 stores end exactly at slot 71 of the 72-element
        /// array. One more store without enlarging the array throws IndexOutOfRangeException, and
        /// removing one leaves a null at the end. Because it is private, only this class can call
        /// it.
        /// </summary>
        private String[] traeFormacortaylarga()
        {
            // Starting at 1 rather than 0 is what leaves slot 0 null. Every store below is
            // followed by i++, so i always marks the next free slot.
            int i = 1;
            // Holds 72 slots: the unused index 0 plus the 71 names. The size must grow by one for
            // each name added.
            String[] archi = new String[72];

            // The short form names fill indices 1 to 6, and the long form names fill 7 to 10.
            archi[i] = this.FCorta1;
            i++;

            archi[i] = this.FCorta2;
            i++;
            archi[i] = this.FCorta3;
            i++;
            archi[i] = this.FCortacb;
            i++;
            archi[i] = this.FCortaco2;
            i++;
            archi[i] = this.FCortaco;
            i++;
            archi[i] = this.FLarga;
            i++;

            archi[i] = this.FLarga2;
            i++;
            archi[i] = this.FLargaco;
            i++;
            archi[i] = this.FLargaco2;
            i++;

            //******** formas
            /////////////////////////


            archi[i] = this.Forma1040;
            i++;
            // Forma1040 has just gone into index 11. Forma10402, Forma10403, Forma10404,
            // Forma1040cb and Intro fill 12 to 16.
            archi[i] = this.Forma10402;
            i++;

            archi[i] = this.Forma10403;
            i++;

            archi[i] = this.Forma10404;
            i++;
            archi[i] = this.Forma1040cb;
            i++;
            archi[i] = this.Intro;
            i++;
   ///////////////////////////////////         PLANILLAS

            archi[i] = this.AnejA1;
            // AnejA1 has just gone into index 17. The individual schedules from here run through
            // Aemmendada at 50.
            i++;

            archi[i] = this.AnejA;
            i++;

            archi[i] = this.AnejoB;
            i++;

            archi[i] = this.AnejoB2;
            i++;
            archi[i] = this.AnejoB2cb;
            i++;

            archi[i] = this.AnejoBcb;
            i++;
            archi[i] = this.AnejoC;
            i++;

            archi[i] = this.AnejoCH;
            i++;


            archi[i] = this.AnejoD;
            i++;
            archi[i] = this.AnejoD1;
            i++;
            archi[i] = this.AnejoD1cb;
            i++;
            archi[i] = this.AnejoD2;
            i++;
            archi[i] = this.AnejoDcb;
            i++;
            archi[i] = this.AnejoDp3;
            i++;

            archi[i] = this.AnejoDp4;
            i++;



            // AnejoF goes into index 32, directly after AnejoDp4 at 31.
            archi[i] = this.AnejoF;
            i++;

            archi[i] = this.AnejoFcb;
            i++;
            archi[i] = this.AnejoFp2;
            i++;
            archi[i] = this.AnejoFp3;
            i++;

            archi[i] = this.AnejoG;
            i++;
            archi[i] = this.AnejoGcb;
            i++;

            archi[i] = this.AnejoH;
            i++;
            archi[i] = this.AnejoHcb;
            i++;

            archi[i] = this.AnejoI;
            i++;

            archi[i] = this.AnejoJ;
            i++;
            archi[i] = this.AnejoK;
            i++;
            archi[i] = this.AnejoL;
            i++;

            archi[i] = this.AnejoM;
            i++;
            archi[i] = this.AnejoN;
            i++;

            archi[i] = this.AnejoO;
            i++;

            archi[i] = this.AnejoP;
            i++;

            archi[i] = this.AnejoR;
            i++;

            // AneProroga at 49 and Aemmendada at 50 sit between the individual schedules and the
            // corporate ones.
            archi[i] = this.AneProroga;
            i++;



            archi[i] = this.Aemmendada;
            i++;



            // AnejoACorp at 51 starts the corporate part of the array.
            archi[i] = this.AnejoACorp;
            i++;



            archi[i] = this.AnejoB1Corp;
            i++;
            archi[i] = this.AnejoB1p2Corp;
            i++;

            archi[i] = this.AnejoBCorp;
            i++;

            archi[i] = this.AnejoBCorpcb;
            i++;
            archi[i] = this.AnejoBp2Corp;
            i++;
            archi[i] = this.AnejoCCorp;
            i++;



            archi[i] = this.AnejoD2Corp;
            i++;
            archi[i] = this.AnejoD3Corp;
            i++;

            archi[i] = this.AnejoD4Corp;
            i++;

            archi[i] = this.AnejoDCorp;
            i++;



            archi[i] = this.AnejoSCorp;
            i++;
            ////////////////////////////////////formas Corps
            archi[i] = this.FormaCorp1;
            // FormaCorp1 has just gone into index 63. FormaCorp2 to FormaCorp4 follow at 64 to 66.
            i++;
            archi[i] = this.FormaCorp2;
            i++;
            archi[i] = this.FormaCorp3;
            i++;
            archi[i] = this.FormaCorp4;
            i++;


            archi[i] = this.FormaSoci3;
            i++;
            archi[i] = this.FormaSoci4;
            i++;



            // The last three stores fill indices 69 to 71, the final slot of the array.
            archi[i] = this.FormaPatente;
            i++;
            archi[i] = this.FormaPatente2corp;
            i++;
            archi[i] = this.FormaPatentecb;
            i++;

            // At this point i equals 72, one past the last filled index and equal to the array
            // length.
            return archi;
        }



    }
}
