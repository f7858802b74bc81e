/*
 * Holds string-coded tax export settings, each starting at "0", which callers read or replace
 * through plain properties that store whatever is assigned, with no checks or conversions. A
 * public ArrayList sits alongside for callers to fill.
 */
using System.Data.Odbc;
using System.Windows.Forms;
using System.Collections;


namespace Dalberio
{
    public partial class Classpueblos_crimypat
    {
        private aCautom c = new aCautom();
        /// <summary>
        /// Every setting starts as "0", so a getter returns "0" rather than null until a value is
        /// assigned.
        /// </summary>
        private string tipoContribu = "0", crim="0",
        crimm = "0",crim1="0", tipofInan="0", vree="0", volventas="0";

        /// <summary>
        /// Untyped list, so items come back as object and need a cast. It is public and not
        /// readonly, so callers may also replace it.
        /// </summary>
        public ArrayList cadenadinamica = new ArrayList();


        public Classpueblos_crimypat()
        {
        }



        
        /// <summary>
        /// Any string is accepted, including null or empty, and is returned unchanged.
        /// </summary>
        public string TipoContributivoaExportarOtroPat
        {
            get
            {
                return this.tipoContribu;
            }
            set
            {
                this.tipoContribu = value;
            }
        }

        public string TipoContributivoCrim
        {
            get
            {
                return this.crim;
            }
            set
            {
                this.crim = value;
            }
        }

        public string TipoContributivoCrimImuebles
        {
            get
            {
                return this.crimm;
            }
            set
            {
                this.crimm = value;
            }
        }

        /// <summary>
        /// Kept as a string, so leading zeros in a code survive.
        /// </summary>
        public string CodigopuebloCrim
        {
            get
            {
                return this.crim1;
            }
            set
            {
                this.crim1 = value;
            }
        }

        public string TipoContriFinancieroPat
        {
            get
            {
                return this.tipofInan;
            }
            set
            {
                this.tipofInan = value;
            }
        }

        public string TipoMinimoacobrarOtrosnegocios
        {
            get
            {
                return this.vree;
            }
            set
            {
                this.vree = value;
            }
        }

        /// <summary>
        /// Held as text, so callers must parse it before doing arithmetic.
        /// </summary>
        public string VolumendeVentas
        {
            get
            {
                return this.volventas;
            }
            set
            {
                this.volventas = value;
            }
        }








    }//fin clase

}
