/*
 * Holds one client's electronic filing record in memory and moves it to and from a stored string
 * array. The two-argument constructor sets `Servidor` and `Clientid` and then calls `carga`.
 * `carga` asks the shared `aCautom` instance for the array under the key `Clientid + dt.Efile3`
 * and copies fixed slots into the properties. `guarda` packs the same slots into a new 100-entry
 * array and writes it back under the same key. Both methods set `c.encripta = false` first and
 * pass any exception to `c.trampa(1, message)` instead of throwing, so `carga` and `guarda` must
 * keep identical slot numbers.
 */
using System;

namespace Dalberio
{
    public class Efiledataextra
    {
        /// <summary>
        /// Backing for `Clientid`; `carga` and `guarda` append `dt.Efile3` to it to name the stored
        /// record.
        /// </summary>
        string clien = "";
        /// <summary>
        /// Shared reader and writer for the record; it also receives error reports through `trampa`
        /// and converts numeric slots through `tranformacadeainte`.
        /// </summary>
        aCautom c = new aCautom();
        /// <summary>
        /// Supplies the `Efile3` suffix that turns a client id into a record key.
        /// </summary>
        Clasedata dt = new Clasedata();

        /// <summary>
        /// The string backing fields start as "", so a record that was never loaded reads as empty
        /// text rather than null.
        /// </summary>
        string servr = "";
        string mmmN = "";
        string mmm1 = "";
        string mmm2 = "";
        string mmm3 = "";
        string mmm4 = "";
        string mmm5 = "";
        string mmm6 = "";
        string mmm7 = "";
        string mmm8 = "";
        string mmm9 = "";
        string mmm11 = "";
        string mwmmm3 = "";
        string c3p0 = "";
        /// <summary>
        /// `valbool` and `valff` back properties that neither `carga` nor `guarda` touches.
        /// </summary>
        bool valbool = false;
        bool valff = false;
        string valboo = "";
        string valbool81 = "";
        string valbool82 = "";
        string valbool89 = "";
        string valbool891 = "";
        string valbool82m = "";
        string valool82m = "";
        int valbool80 = 0;
        bool valbool83 = false;
        string mmms = "";
        string mmm = "";
        string mmmm = "";
        string mmmm1 = "";
        string mmmm3 = "";
        string mmmm5 = "";
        string mmmm6 = "";
        string mmmm76 = "";
        string m65mmm3 = "";
        int nnnn = 0;
        string srvt = "";
        string ojeticc = "";
        string vall80 = "";
        string vall80r = "";
        string vall80y = "";
        string vall80u = "";
        string vall80i = "";
        string vall80ir = "";
        string aaasockmyballs = "";
        string aaaso = "";
        string aaasogra = "";
        string vall804r = "";
        string vall805r = "";
        string vall806r = "";
        string vll806r = "";
        /// <summary>
        /// Constructor para extrae efile
        /// </summary>
        public Efiledataextra(string Servi, string Clien)
        {
            // Both values must be set before `carga`, because they form the record key and the
            // location passed to the reader.
            Servidor = Servi;
            Clientid = Clien;
            carga();
        }
        /// <summary>
        /// construfctor Vacio
        /// </summary>
        public Efiledataextra()
        {
        }

        #region VARIABLES

        #region VARIABLES
        /// <summary>
        /// These three properties, like `Direcion_Generar_pdf`, `Servidor` and `Clientid`, live
        /// only in memory and are never part of the stored array.
        /// </summary>
        [System.ComponentModel.Browsable(false)] // not offered in the e-file property sheet
        public bool datasalidasyactivado { get { return valbool; } set { valbool = value; } }
        public bool Vercionestudiantyl { get { return valff; } set { valff = value; } }
        public string pdf_generado { get { return valboo; } set { valboo = value; } }
        public string Clientid
        {
            get { return clien; }
            set { clien = value; }
        }
        public string Servidor
        {
            get { return servr; }
            set { servr = value; }
        }
        public string Nombreusuario
        {
            get { return mmmN; }
            set { mmmN = value; }
        }
        public string Contrasena
        {
            get { return mmm1; }
            set { mmm1 = value; }
        }
        public string Contrasena2
        {
            get { return mmm2; }
            set { mmm2 = value; }
        }
        public string Pinfamoso
        {
            get { return mmm3; }
            set { mmm3 = value; }
        }
        public string Deternmianoprev
        {
            get { return mmm4; }
            set { mmm4 = value; }
        }
        public string Reintegroprevio
        {
            get { return mmm5; }
            set { mmm5 = value; }
        }
        public string DATAD6
        {
            get { return mmm6; }
            set { mmm6 = value; }
        }
        public string mess
        {
            get { return mmm7; }
            set { mmm7 = value; }
        }
        public string diaa
        {
            get { return mmm8; }
            set { mmm8 = value; }
        }
        public string ano
        {
            get { return mmm9; }
            set { mmm9 = value; }
        }
        public string Exitosoef
        {
            get { return mmm11; }
            set { mmm11 = value; }
        }
        public string EstuarioPutoBalance
        {
            get { return mwmmm3; }
            set { mwmmm3 = value; }
        }
        public string Direcion_Generar_pdf
        {
            get { return c3p0; }
            set { c3p0 = value; }
        }

        /// <summary>
        /// From here on each property maps to one fixed slot of the stored array, for example
        /// `Eileconfirmacionnum` to slot 1 and `EFFechaHoradeRadicacion` to slot 2.
        /// </summary>
        public string Eileconfirmacionnum { get { return valbool81; } set { valbool81 = value; } }
        public string EFFechaHoradeRadicacion { get { return valbool82; } set { valbool82 = value; } }
        public string EileHorarad { get { return valbool89; } set { valbool89 = value; } }
        public string EileFechaadicional { get { return valbool891; } set { valbool891 = value; } }
        /// <summary>
        /// Kept as an int in memory but stored as text in slot 6. `carga` converts it with
        /// `tranformacadeainte`, and `guarda` writes it back with `ToString`.
        /// </summary>
        public int EfileConfirmado { get { return valbool80; } set { valbool80 = value; } }
        /// <summary>
        /// Set to true only by `carga` when the reader returns an array. It is not saved, so it
        /// tells callers whether this instance found a stored record.
        /// </summary>
        public bool Efiletienedata { get { return valbool83; } set { valbool83 = value; } }
        public string EileUltimomensaje { get { return valbool82m; } set { valbool82m = value; } }
        public string EileTipoforma { get { return valool82m; } set { valool82m = value; } }
        /// <summary>
        /// Stored as text in slot 7 and converted the same way as `EfileConfirmado`.
        /// </summary>
        public int ComoReintegra { get { return nnnn; } set { nnnn = value; } }
        public string CantidadaReintBruto { get { return mmms; } set { mmms = value; } }
        public string CantidadaReintNeto { get { return mmm; } set { mmm = value; } }
        public string fechapagoarealisar { get { return mmmm; } set { mmmm = value; } }
        public string pagoaefectuarElectr { get { return mmmm1; } set { mmmm1 = value; } }
        public string BalancependdePago { get { return mmmm3; } set { mmmm3 = value; } }
        public string Intereses { get { return mmmm5; } set { mmmm5 = value; } }
        public string Recargoypenalis { get { return mmmm6; } set { mmmm6 = value; } }
        public string DeudaContributiva { get { return mmmm76; } set { mmmm76 = value; } }
        public string C65antidadaReintBruto { get { return m65mmm3; } set { m65mmm3 = value; } }

        public string USUARIO { get { return srvt; } set { srvt = value; } }
        public string PALABRA_CLAVE { get { return ojeticc; } set { ojeticc = value; } }
        public string ConfirmaElUsUario { get { return vall80; } set { vall80 = value; } }
        public string Numerodesucuenta { get { return vall80r; } set { vall80r = value; } }
        public string Numeroderuta { get { return vall80y; } set { vall80y = value; } }
        public string cuentaANOMBREDE { get { return vall80u; } set { vall80u = value; } }
        public string cuentaANOMBREDEY { get { return vall80i; } set { vall80i = value; } }
        public string TipocuentaCheke1aorro2 { get { return vall80ir; } set { vall80ir = value; } }
        public string TipopreparadorEsp1ind2 { get { return aaasockmyballs; } set { aaasockmyballs = value; } }
        public string Estadoprso { get { return aaaso; } set { aaaso = value; } }
        public string AprobacionACH1sy2no0noescojido { get { return aaasogra; } set { aaasogra = value; } }
        public string UPRaportacion { get { return vall804r; } set { vall804r = value; } }
        public string TSoftwareIdm { get { return vall805r; } set { vall805r = value; } }
        public string nombreprograma { get { return vall806r; } set { vall806r = value; } }
        /// <summary>
        /// Slot 66, the highest slot `carga` reads, so a stored array needs at least 67 entries to
        /// load completely.
        /// </summary>
        public string Tipodeplanilla { set { vll806r = value; } get { return vll806r; } }

        
        #endregion
        #endregion
        /// <summary>
        /// Lee los Valores del bin Generando el metodo set de la variable
        /// </summary>
        public void carga()
        {
            try
            {
                // `guarda` uses the same `encripta` setting before writing, so reads and writes
                // use the same mode.
                c.encripta = false;
                string[] valbins = c.BinRecordLectorI(Clientid + dt.Efile3, Servidor);
                // A null array leaves every property at its current value and `Efiletienedata`
                // unchanged, false by default.
                if (valbins != null)
                {
                    // This flag is set before any slot is read. If the array is too short and an
                    // index fails, the flag stays true and the properties assigned up to that
                    // point are kept.
                    Efiletienedata = true;
                    Eileconfirmacionnum = valbins[1];
                    EFFechaHoradeRadicacion = valbins[2];
                    EileHorarad = valbins[3];
                    EileTipoforma = valbins[4];
                    EileUltimomensaje = valbins[5];
                    // Slots 6 and 7 are the only values converted to numbers; all other slots are
                    // copied as strings.
                    EfileConfirmado = c.tranformacadeainte(valbins[6]);
                    ComoReintegra = c.tranformacadeainte(valbins[7]);
                    CantidadaReintNeto = valbins[8];
                    fechapagoarealisar = valbins[9];
                    pagoaefectuarElectr = valbins[10];
                    BalancependdePago = valbins[11];
                    // Slots 12–13, 16–19, 34, 39, 42–54 and 65 are skipped on load.
                    ConfirmaElUsUario = valbins[14];
                    EstuarioPutoBalance = valbins[15];
                    Nombreusuario = valbins[20];
                    Contrasena = valbins[21];
                    Contrasena2 = valbins[22];
                    Pinfamoso = valbins[23];
                    Deternmianoprev = valbins[24];
                    Reintegroprevio = valbins[25];
                    DATAD6 = valbins[26];
                    mess = valbins[27];
                    diaa = valbins[28];
                    ano = valbins[29];
                    Exitosoef = valbins[30];
                    USUARIO = valbins[31];
                    PALABRA_CLAVE = valbins[32];
                    Estadoprso = valbins[33];
                    Numerodesucuenta = valbins[35];
                    Numeroderuta = valbins[36];
                    cuentaANOMBREDE = valbins[37];
                    cuentaANOMBREDEY = valbins[38];
                    TipocuentaCheke1aorro2 = valbins[40];
                    TipopreparadorEsp1ind2 = valbins[41];
                    // The gross refund comes from slot 55, far from the net amount in slot 8. Its
                    // slot must match the one in `guarda`.
                    CantidadaReintBruto = valbins[55];
                    UPRaportacion = valbins[56];
                    Intereses = valbins[57];
                    Recargoypenalis = valbins[58];
                    DeudaContributiva = valbins[59];
                    AprobacionACH1sy2no0noescojido = valbins[60];
                    EileFechaadicional = valbins[61];
                    TSoftwareIdm = valbins[62];
                    nombreprograma = valbins[63];
                    C65antidadaReintBruto = valbins[64];
                    Tipodeplanilla = valbins[66];
                }
            }
            catch (Exception Ex)
            {
                // The exception is reported with code 1 and then swallowed. Callers see the
                // failure only as unchanged or partly loaded properties.
                c.trampa(1, Ex.Message);
            }
        }
        /// <summary>
        /// Guarada los valores del Bin desde los metodos SET de las Variables
        /// </summary>
        public void guarda()
        {
            try
            {
                // A fresh 100-entry array. Every slot not assigned below, including slot 0, stays
                // null when written.
                string[] valbins = new string[100];
               
                // Each assignment mirrors the slot that `carga` reads, so a property moved here
                // must also move there.
                valbins[1] = Eileconfirmacionnum;
                valbins[2] = EFFechaHoradeRadicacion;
                valbins[3] = EileHorarad;
                valbins[4] = EileTipoforma;
                valbins[5] = EileUltimomensaje;
                // For example, an `EfileConfirmado` of 2 is stored as "2", which `carga` turns
                // back into 2 through `tranformacadeainte`.
                valbins[6] = EfileConfirmado.ToString();
                valbins[7] = ComoReintegra.ToString();
                valbins[8] = CantidadaReintNeto;
                valbins[9] = fechapagoarealisar;
                valbins[10] = pagoaefectuarElectr;
                valbins[11] = BalancependdePago;
                valbins[14] = ConfirmaElUsUario;
                valbins[15] = EstuarioPutoBalance;
                valbins[20] = Nombreusuario;
                valbins[21] = Contrasena;
                valbins[22] = Contrasena2;
                valbins[23] = Pinfamoso;
                valbins[24] = Deternmianoprev;
                valbins[25] = Reintegroprevio;
                valbins[26] = DATAD6;
                valbins[27] = mess;
                valbins[28] = diaa;
                valbins[29] = ano;
                valbins[30] = Exitosoef;
                valbins[31] = USUARIO;
                valbins[32] = PALABRA_CLAVE;
                valbins[33] = Estadoprso;
                valbins[35] = Numerodesucuenta;
                valbins[36] = Numeroderuta;
                valbins[37] = cuentaANOMBREDE;
                valbins[38] = cuentaANOMBREDEY;
                valbins[40] = TipocuentaCheke1aorro2;
                valbins[41] = TipopreparadorEsp1ind2;
                // Slots 42–46 are written as empty strings rather than left null, even though
                // `carga` never reads them.
                valbins[42] = "";
                valbins[43] = "";
                valbins[44] = "";
                valbins[45] = "";
                valbins[46] = "";
                valbins[55] = CantidadaReintBruto;
                valbins[56] = UPRaportacion;
                valbins[57] = Intereses;
                valbins[58] = Recargoypenalis;
                valbins[59] = DeudaContributiva;
                valbins[60] = AprobacionACH1sy2no0noescojido;
                valbins[61] = EileFechaadicional;
                valbins[62] = TSoftwareIdm;
                valbins[63] = nombreprograma;
                valbins[64] = C65antidadaReintBruto;
                // Slot 65 is also written empty and is not read back.
                valbins[65] = "";
                valbins[66] = Tipodeplanilla;
                c.encripta = false;
                // The whole array is written under the same key that `carga` reads, built from
                // `Clientid` and `dt.Efile3`.
                c.GuardadatabinI(valbins, Clientid + dt.Efile3, Servidor);
            }
            catch (Exception Ex)
            {
                // Write failures are reported the same way as load failures and are not rethrown.
                c.trampa(1, Ex.Message);
            }
        }
    }
}
