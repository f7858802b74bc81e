/*
 * Lets a Windows Forms front end read and write a client's tax figures and addresses as string
 * values, and supplies fixed lists of municipalities and occupations. aClImportacionYexport turns
 * each property access into one call on its aCautom instance. The call carries a key made of the
 * client id plus a member of its Clasedata instance, and the server name. Nothing is cached, so
 * Servidor and Clientid must be set first: every get and set builds its key and server argument at
 * the moment of access. Classpueblos_crimypat and ClassProfecioeslistas hold only hard-coded lists
 * and never touch the server.
 */
using System.Windows.Forms;
using System.Web;
using System.Web.Services;

namespace Dalberio
{
    /// <summary>
    /// Only a container for the Pueblos enum; it has no fields or methods of its own.
    /// </summary>
    public partial class Classpueblos_crimypat
    {
        /// <summary>
        /// The 79 municipality names are in alphabetical order with explicit values 0 through 78,
        /// so casting an int in that range to Pueblos and back is a direct index, e.g. (Pueblos)12
        /// is Caguas. Underscores replace spaces because identifiers cannot contain them. Calling
        /// ToString gives the name with its underscores.
        /// </summary>
        public enum Pueblos
        {
            Adjuntas = 0,
            Aguada = 1,
            Aguadilla = 2,
            Aguas_Buenas = 3,
            Aibonito = 4,
            Añasco = 5,
            Arecibo = 6,
            Arroyo = 7,
            Barceloneta = 8,
            Barranquitas = 9,
            Bayamón = 10,
            Cabo_Rojo = 11,
            Caguas = 12,
            Camuy = 13,
            Canovanas = 14,
            Carolina = 15,
            Cataño = 16,
            Cayey = 17,
            Ceiba = 18,
            Ciales = 19,
            Cidra = 20,
            Coamo = 21,
            Comerío = 22,
            Corozal = 23,
            Culebra = 24,
            Dorado = 25,
            Fajardo = 26,
            Florida = 27,
            Guánica = 28,
            Guayama = 29,
            Guayanilla = 30,
            Guaynabo = 31,
            Gurabo = 32,
            Hatillo = 33,
            Hormigueros = 34,
            Humacao = 35,
            Isabela = 36,
            Jayuya = 37,
            Juana_Díaz = 38,
            Juncos = 39,
            Lajas = 40,
            Lares = 41,
            Las_Marías = 42,
            Las_Piedras = 43,
            Loíza = 44,
            Luquillo = 45,
            Manatí = 46,
            Maricao = 47,
            Maunabo = 48,
            Mayagüez = 49,
            Moca = 50,
            Morovis = 51,
            Naguabo = 52,
            Naranjito = 53,
            Orocovis = 54,
            Patillas = 55,
            Peñuelas = 56,
            Ponce = 57,
            Quebradillas = 58,
            Rincón = 59,
            Río_Grande = 60,
            Más_de = 61,
            Sabana_Grande = 62,
            Salinas = 63,
            San_Germán = 64,
            San_Juan = 65,
            San_Lorenzo = 66,
            San_Sebastián = 67,
            Santa_Isabel = 68,
            Toa_Alta = 69,
            Toa_Baja = 70,
            Trujillo_Alto = 71,
            Utuado = 72,
            Vega_Alta = 73,
            Vega_Baja = 74,
            Vieques = 75,
            Villalba = 76,
            Yabucoa = 77,
            Yauco = 78,
        }

    }

    /// <summary>
    /// Each property is one key on the server, read or written immediately, with no local copy.
    /// Reading after writing goes back to the server, so a getter returns whatever the store holds
    /// at that moment.
    /// </summary>
    public class aClImportacionYexport
    {
        /// <summary>
        /// Backing field for syesIndi_1_siesCorp_2_otra_3; it keeps whatever int the caller
        /// assigns, with no range check.
        /// </summary>
        private int tipoprog;
        /// <summary>
        /// Holds the key suffixes. Each one is appended after the client id to form one storage key
        /// per figure, so two properties that share a suffix would read and write the same stored
        /// value.
        /// </summary>
        private Clasedata dt = new Clasedata();        
        /// <summary>
        /// Server name passed on every read and write; it starts empty and only the Servidor setter
        /// changes it.
        /// </summary>
        string servr = "";
        /// <summary>
        /// Backing field for Clientid. Some properties concatenate clien directly and others go
        /// through Clientid, but both give this same string, so the resulting keys are identical.
        /// </summary>
        string clien = "";
        /// <summary>
        /// The single object that performs every read and write for this instance; every data
        /// property below goes through it.
        /// </summary>
        aCautom c = new aCautom();

        public aClImportacionYexport()
        { 
        }

        /// <summary>
        /// Assign this before any data property is read or written, because each access passes the
        /// current value straight to c.
        /// </summary>
        public string Servidor          // server
        { get { return servr; }
          set  { servr = value; }
        }

        /// <summary>
        /// This and the next four properties use the LeerUnaVariable / guardaUnValor pair, while
        /// every later property uses LeerUnaVariableII / guardaUnValorI. Moving a figure from one
        /// group to the other changes which of c's methods handles it. Example: with Clientid
        /// "C01", the key is "C01" followed by the DataGenerica1 value.
        /// </summary>
        public string ventabrutaacorp
        {
            get { return c.LeerUnaVariable(Clientid + dt.DataGenerica1, Servidor); }
            set { c.guardaUnValor(value, Clientid + dt.DataGenerica1, Servidor); }
        }
        /// <summary>
        /// Same pattern as ventabrutaacorp; only the suffix changes, to DataGenerica2.
        /// </summary>
        public string ventasosiedad
        {
            get { return c.LeerUnaVariable(Clientid + dt.DataGenerica2, Servidor); }
            set { c.guardaUnValor(value, Clientid + dt.DataGenerica2, Servidor); }
        }

        /// <summary>
        /// Uses suffix DataGenerica11; the keys in this first group are not consecutive (1, 2, 11,
        /// 12, 13).
        /// </summary>
        public string ventasosiedadESP
        {
            get { return c.LeerUnaVariable(Clientid + dt.DataGenerica11, Servidor); }
            set { c.guardaUnValor(value, Clientid + dt.DataGenerica11, Servidor); }
        }

        /// <summary>
        /// Same read/write pair as the properties above, written with block bodies; suffix
        /// DataGenerica12.
        /// </summary>
        public string ventabrutaacorpIND
        {
            get
            {
                return c.LeerUnaVariable(Clientid + dt.DataGenerica12, Servidor);
            }
            set
            {
                c.guardaUnValor(value, Clientid + dt.DataGenerica12, Servidor);
            }
        }

        /// <summary>
        /// Last property in the LeerUnaVariable / guardaUnValor group; suffix DataGenerica13.
        /// </summary>
        public string ventabrutaacorpESPSinLucro
        {
            get { return c.LeerUnaVariable(Clientid + dt.DataGenerica13, Servidor); }
            set { c.guardaUnValor(value, Clientid + dt.DataGenerica13, Servidor); }
        }

        /// <summary>
        /// From here on, reads use LeerUnaVariableII and writes use guardaUnValorI. The value is
        /// passed through as a string, with no parsing or numeric check here.
        /// </summary>
        public string ventabrutaanejoN
        {
            get { return c.LeerUnaVariableII(clien + dt.DataGenerica3, Servidor); }
            set { c.guardaUnValorI(value, clien + dt.DataGenerica3, Servidor); }
        }

        /// <summary>
        /// Spouse counterpart of ventabrutaanejoN. It differs only in the Conyu suffix, so both
        /// people's figures are kept under the same client id.
        /// </summary>
        public string ventabrutaanejoNConyu
        {
            get { return c.LeerUnaVariableII(clien + dt.DataGenerica3Conyu, Servidor); }
            set { c.guardaUnValorI(value, clien + dt.DataGenerica3Conyu, Servidor); }
        }

        /// <summary>
        /// Address paired with ventabrutaanejoN, stored under DataGenerica4.
        /// </summary>
        public string DirecionN
        {
            get { return c.LeerUnaVariableII( clien + dt.DataGenerica4, Servidor); }
            set { c.guardaUnValorI( value, clien + dt.DataGenerica4, Servidor); }
        }

        /// <summary>
        /// Spouse address for the N group. Its suffix is DataGenerica35 rather than a Conyu-named
        /// member, so spouse keys cannot be found by name pattern alone.
        /// </summary>
        public string DirecionNConyug
        {
            get { return c.LeerUnaVariableII(clien + dt.DataGenerica35, Servidor); }
            set { c.guardaUnValorI(value, clien + dt.DataGenerica35, Servidor); }
        }

        /// <summary>
        /// Same access pattern as ventabrutaanejoN, keyed by DataGenerica5.
        /// </summary>
        public string ventabrutaanejoM
        {
            get { return c.LeerUnaVariableII(clien + dt.DataGenerica5, Servidor); }
            set { c.guardaUnValorI(value, clien + dt.DataGenerica5,Servidor); }
        }

        /// <summary>
        /// Spouse counterpart of ventabrutaanejoM, keyed by the Conyu variant of DataGenerica5.
        /// </summary>
        public string ventabrutaanejoMConyu
        {
            get { return c.LeerUnaVariableII(clien + dt.DataGenerica5Conyu, Servidor); }
            set { c.guardaUnValorI(value, clien + dt.DataGenerica5Conyu, Servidor); }
        }

        /// <summary>
        /// Expense figure for the M group, keyed by DataGenerica14. The setter is written as a
        /// block but does the same single write as the others.
        /// </summary>
        public string ventaGASTOucM
        {
            get { return c.LeerUnaVariableII(clien + dt.DataGenerica14, Servidor); }
            set
            {
                c.guardaUnValorI(value, clien + dt.DataGenerica14, Servidor);
            }
        }

        /// <summary>
        /// Spouse counterpart of ventaGASTOucM. It uses the next number, DataGenerica15, instead of
        /// a Conyu member.
        /// </summary>
        public string ventagASTOoMConyu
        {
            get { return c.LeerUnaVariableII(clien + dt.DataGenerica15, Servidor); }
            set { c.guardaUnValorI(value, clien + dt.DataGenerica15, Servidor); }
        }

        /// <summary>
        /// Address for the M group, keyed by DataGenerica6.
        /// </summary>
        public string DirecionM
        {
            get { return c.LeerUnaVariableII(clien + dt.DataGenerica6, Servidor); }
            set { c.guardaUnValorI(value, clien + dt.DataGenerica6, Servidor); }
        }

        /// <summary>
        /// Spouse address for the M group, under DataGenerica36; it follows DataGenerica35 used by
        /// DirecionNConyug.
        /// </summary>
        public string DirecionMConyuge
        {
            get { return c.LeerUnaVariableII(clien + dt.DataGenerica36, Servidor); }
            set { c.guardaUnValorI(value, clien + dt.DataGenerica36, Servidor); }
        }

        /// <summary>
        /// Main sales figure of the K group, keyed by DataGenerica7.
        /// </summary>
        public string ventaK
        {
            get { return c.LeerUnaVariableII(clien + dt.DataGenerica7, Servidor); }
            set { c.guardaUnValorI(value, clien + dt.DataGenerica7, Servidor); }
        }

        /// <summary>
        /// Spouse counterpart of ventaK, under DataGenerica7Conyu.
        /// </summary>
        public string ventaKConyu
        {
            get { return c.LeerUnaVariableII(clien + dt.DataGenerica7Conyu, Servidor); }
            set { c.guardaUnValorI(value, clien + dt.DataGenerica7Conyu, Servidor); }
        }

        /// <summary>
        /// Keyed by DataGenerica16, while its spouse counterpart below uses DataGenerica8Conyu.
        /// When editing either key, check the pair separately, because their names do not match.
        /// </summary>
        public string ventaDevolucK
        {
            get { return c.LeerUnaVariableII(clien + dt.DataGenerica16, Servidor); }
            set { c.guardaUnValorI(value, clien + dt.DataGenerica16, Servidor); }
        }

        /// <summary>
        /// Spouse counterpart of ventaDevolucK; its suffix is DataGenerica8Conyu.
        /// </summary>
        public string ventaDevolucKConyu
        {
            get { return c.LeerUnaVariableII(clien + dt.DataGenerica8Conyu, Servidor); }
            set { c.guardaUnValorI(value, clien + dt.DataGenerica8Conyu, Servidor); }
        }

        /// <summary>
        /// In the K inventory and cost block, each figure has an individual key and a spouse key
        /// with consecutive numbers: 17/18, 19/20, 23/24, 25/26, and 21/22 for final inventory. The
        /// spouse version ends in c or con.
        /// </summary>
        public string InventarioInicK
        {
            get { return c.LeerUnaVariableII(clien + dt.DataGenerica17, Servidor); }
            set { c.guardaUnValorI(value, clien + dt.DataGenerica17, Servidor); }
        }

        /// <summary>
        /// Spouse beginning inventory for K, DataGenerica18.
        /// </summary>
        public string InventarioInicKcon
        {
            get { return c.LeerUnaVariableII(clien + dt.DataGenerica18, Servidor); }
            set { c.guardaUnValorI(value, clien + dt.DataGenerica18, Servidor); }
        }

        /// <summary>
        /// Purchases for K, DataGenerica19.
        /// </summary>
        public string InventarComprasK
        {
            get { return c.LeerUnaVariableII(clien + dt.DataGenerica19, Servidor); }
            set { c.guardaUnValorI(value, clien + dt.DataGenerica19, Servidor); }
        }

        /// <summary>
        /// Spouse purchases for K, DataGenerica20.
        /// </summary>
        public string InventarComprasKc
        {
            get { return c.LeerUnaVariableII(clien + dt.DataGenerica20, Servidor); }
            set { c.guardaUnValorI(value, clien + dt.DataGenerica20, Servidor); }
        }

        /// <summary>
        /// Direct labour for K, DataGenerica23. The numbers skip 21 and 22 here, which are used by
        /// the final inventory pair below.
        /// </summary>
        public string JornaldirectoK
        {
            get { return c.LeerUnaVariableII(clien + dt.DataGenerica23, Servidor); }
            set { c.guardaUnValorI(value, clien + dt.DataGenerica23, Servidor); }
        }

        /// <summary>
        /// Spouse direct labour for K, DataGenerica24.
        /// </summary>
        public string JornaldirectoKc
        {
            get { return c.LeerUnaVariableII(clien + dt.DataGenerica24, Servidor); }
            set { c.guardaUnValorI(value, clien + dt.DataGenerica24, Servidor); }
        }

        /// <summary>
        /// Other cost for K, DataGenerica25.
        /// </summary>
        public string OtrocostoK
        {
            get { return c.LeerUnaVariableII(clien + dt.DataGenerica25, Servidor); }
            set { c.guardaUnValorI(value, clien + dt.DataGenerica25, Servidor); }
        }

        /// <summary>
        /// Spouse other cost for K, DataGenerica26.
        /// </summary>
        public string OtrocostoKc
        {
            get { return c.LeerUnaVariableII(clien + dt.DataGenerica26, Servidor); }
            set { c.guardaUnValorI(value, clien + dt.DataGenerica26, Servidor); }
        }

        /// <summary>
        /// Final inventory for K, DataGenerica21.
        /// </summary>
        public string InvenfinalK
        {
            get { return c.LeerUnaVariableII(clien + dt.DataGenerica21, Servidor); }
            set { c.guardaUnValorI(value, clien + dt.DataGenerica21, Servidor); }
        }

        /// <summary>
        /// Spouse final inventory for K, DataGenerica22.
        /// </summary>
        public string InvenfinalKc
        {
            get { return c.LeerUnaVariableII(clien + dt.DataGenerica22, Servidor); }
            set { c.guardaUnValorI(value, clien + dt.DataGenerica22, Servidor); }
        }

        /// <summary>
        /// Builds its key from Clientid rather than clien; the two return the same string, so the
        /// key is the same either way.
        /// </summary>
        public string DirecionK
        {
            get { return c.LeerUnaVariableII(Clientid + dt.DataGenerica4C, Servidor); }
            set { c.guardaUnValorI(value, Clientid + dt.DataGenerica4C , Servidor); }
        }

        /// <summary>
        /// Spouse address for K under DataGenerica37, written with block bodies but otherwise
        /// identical to DirecionK.
        /// </summary>
        public string DirecionKconyug
        {
            get
            {
                return c.LeerUnaVariableII(Clientid + dt.DataGenerica37, Servidor);
            }
            set
            {
                c.guardaUnValorI(value, Clientid + dt.DataGenerica37, Servidor);
            }
        }

        /// <summary>
        /// ZIP part of the K address, stored as its own key, DataGenerica39, separate from the
        /// address string.
        /// </summary>
        public string DirecionKzip
        {
            get { return c.LeerUnaVariableII(Clientid + dt.DataGenerica39, Servidor); }
            set { c.guardaUnValorI(value, Clientid + dt.DataGenerica39, Servidor); }
        }

        /// <summary>
        /// Spouse ZIP for K, DataGenerica40.
        /// </summary>
        public string DirecionKzipconyu
        {
            get { return c.LeerUnaVariableII(Clientid + dt.DataGenerica40, Servidor); }
            set { c.guardaUnValorI(value, Clientid + dt.DataGenerica40, Servidor); }
        }

        /// <summary>
        /// Main sales figure of the L group, DataGenerica9, built from Clientid.
        /// </summary>
        public string ventaL
        {
            get { return c.LeerUnaVariableII(Clientid + dt.DataGenerica9, Servidor); }
            set
            {
                c.guardaUnValorI(value, Clientid + dt.DataGenerica9 , Servidor);
            }
        }

        /// <summary>
        /// Spouse counterpart of ventaL, DataGenerica9Conyu, built from clien; this is the same
        /// prefix as Clientid.
        /// </summary>
        public string ventaLConyu
        {
            get { return c.LeerUnaVariableII(clien + dt.DataGenerica9Conyu, Servidor); }
            set { c.guardaUnValorI(value, clien + dt.DataGenerica9Conyu , Servidor); }
        }

        /// <summary>
        /// The L inventory and cost block uses consecutive pairs 27/28, 29/30, 31/32 and 33/34,
        /// individual first and spouse second, like the K block.
        /// </summary>
        public string InventarioiniL
        {
            get { return c.LeerUnaVariableII(clien + dt.DataGenerica27, Servidor); }
            set { c.guardaUnValorI(value, clien + dt.DataGenerica27, Servidor); }
        }

        /// <summary>
        /// Spouse beginning inventory for L, DataGenerica28.
        /// </summary>
        public string InventarioiniLc
        {
            get { return c.LeerUnaVariableII(clien + dt.DataGenerica28, Servidor); }
            set { c.guardaUnValorI( value, clien + dt.DataGenerica28, Servidor); }
        }

        /// <summary>
        /// Purchases for L, DataGenerica29.
        /// </summary>
        public string InventarComprasL
        {
            get { return c.LeerUnaVariableII(clien + dt.DataGenerica29, Servidor); }
            set { c.guardaUnValorI(value, clien + dt.DataGenerica29 , Servidor); }
        }

        /// <summary>
        /// Spouse purchases for L, DataGenerica30.
        /// </summary>
        public string InventarComprasLc
        {
            get { return c.LeerUnaVariableII(clien + dt.DataGenerica30, Servidor); }
            set {c.guardaUnValorI(value, clien + dt.DataGenerica30, Servidor); }
        }

        /// <summary>
        /// Direct labour for L, DataGenerica31.
        /// </summary>
        public string JornalDirectoL
        {
            get { return c.LeerUnaVariableII(clien + dt.DataGenerica31, Servidor); }
            set { c.guardaUnValorI(value, clien + dt.DataGenerica31 , Servidor); }
        }

        /// <summary>
        /// Spouse direct labour for L, DataGenerica32.
        /// </summary>
        public string JornalDirectoLc
        {
            get { return c.LeerUnaVariableII(clien + dt.DataGenerica32, Servidor); }
            set { c.guardaUnValorI( value, clien + dt.DataGenerica32 , Servidor); }
        }

        /// <summary>
        /// Other cost for L, DataGenerica33.
        /// </summary>
        public string OtrocostoL
        {
            get { return c.LeerUnaVariableII(clien + dt.DataGenerica33, Servidor); }
            set { c.guardaUnValorI( value, clien + dt.DataGenerica33 , Servidor); }
        }

        /// <summary>
        /// Spouse other cost for L, DataGenerica34.
        /// </summary>
        public string OtrocostoLc
        {
            get { return c.LeerUnaVariableII(clien + dt.DataGenerica34, Servidor); }
            set { c.guardaUnValorI( value, clien + dt.DataGenerica34, Servidor); }
        }

        /// <summary>
        /// Final inventory for L uses DataGenerica10 and its Conyu variant, not the next number
        /// after 34.
        /// </summary>
        public string InvenfinalL
        {
            get { return c.LeerUnaVariableII(clien + dt.DataGenerica10, Servidor); }
            set { c.guardaUnValorI( value, clien + dt.DataGenerica10 , Servidor); }
        }

        /// <summary>
        /// Spouse final inventory for L, DataGenerica10Conyu.
        /// </summary>
        public string InvenfinalLc
        {
            get { return c.LeerUnaVariableII(clien + dt.DataGenerica10Conyu, Servidor); }
            set { c.guardaUnValorI(value, clien + dt.DataGenerica10Conyu , Servidor); }
        }

        /// <summary>
        /// Address for L, DataGenerica6C, a C-suffixed member like DataGenerica4C used by
        /// DirecionK.
        /// </summary>
        public string DirecionL
        {
            get { return c.LeerUnaVariableII(clien + dt.DataGenerica6C, Servidor); }
            set { c.guardaUnValorI(value, clien + dt.DataGenerica6C , Servidor); }
        }

        /// <summary>
        /// Spouse address for L, DataGenerica38, completing the run 35 to 38 of spouse address keys
        /// for N, M, K and L.
        /// </summary>
        public string DirecionLconyu
        {
            get { return c.LeerUnaVariableII(Clientid + dt.DataGenerica38, Servidor); }
            set { c.guardaUnValorI( value, Clientid + dt.DataGenerica38, Servidor); }
        }

        /// <summary>
        /// Only stores and returns tipoprog; none of the data properties here read it.
        /// </summary>
        public int syesIndi_1_siesCorp_2_otra_3
        {
            get { return tipoprog; }
            set { tipoprog = value; }
        }

        /// <summary>
        /// Client id prefix for every key; set it before reading or writing any figure.
        /// </summary>
        public string Clientid
        { get { return clien; }
          set { clien = value; }
        }

    }

    /// <summary>
    /// Inherits aCautom but uses none of its members here; its two properties return fixed lists
    /// held in fixed-size arrays.
    /// </summary>
    public class ClassProfecioeslistas : aCautom
    {
        /// <summary>
        /// Has 120 slots, but Profecion fills only 101, so the slots from index 101 onward stay
        /// null.
        /// </summary>
        private string[] profes = new string[120];
        /// <summary>
        /// Has 100 slots, but Codigomun fills indices 0 to 75, so slots 76 to 99 stay null unless
        /// the setter has replaced the array.
        /// </summary>
        private string[] codmubn = new string[100];

        public ClassProfecioeslistas()
        { 
        }
        /// <summary>
        /// Rewrites all 101 entries on every get and returns the same array. Any change a caller
        /// makes to the returned array is overwritten by the next read, and callers must skip the
        /// null tail.
        /// </summary>
        public string[] Profecion
        {
            get
            {
                // Running index: each assignment uses c and then advances it, so entry order
                // follows source order.
                int c = 0;
                // Each entry is "name=code", with underscores for spaces. Splitting on '=' gives
                // the occupation and its activity code, e.g. "Abogado(a)=5411" gives Abogado(a)
                // and 5411.
                profes[c] = "Abogado(a)=5411"; c++;
                profes[c] = "Admin_de_Escuela=6111"; c++;
                profes[c] = "Agente_de_Publicidad=5417"; c++;
                profes[c] = "Agente_de_Viajes=5615"; c++;
                profes[c] = "Agente_Corredor_Bienes_Raíces=5312"; c++;
                profes[c] = "Agente_Corredor_Seguros=5242"; c++;
                profes[c] = "Agente_Corredor_Valores=5231"; c++;
                profes[c] = "Agricultor(a)=1110"; c++;
                profes[c] = "Agrimensor(a)=5413"; c++;
                profes[c] = "Ajustador_de_Cuentas=5243"; c++;
                profes[c] = "Albañil=2381"; c++;
                profes[c] = "Arquitecto(a)=5415"; c++;
                profes[c] = "Artista=7115"; c++;
                // Several occupations share one code, here Artista, Actor, Bailarín(a) and
                // Cantante all with 7115. So a code does not identify a single entry, and a
                // reverse lookup by code returns the first match only.
                profes[c] = "Actor=7115"; c++;
                profes[c] = "Bailarín(a)=7115"; c++;
                profes[c] = "Cantante=7115"; c++;
                profes[c] = "Asistente_de_Vuelo=6115"; c++;
                profes[c] = "Asistente_Médico(a)=6209"; c++;
                profes[c] = "Atleta_Profesional=7112"; c++;
                profes[c] = "Avicultor(a)=1123"; c++;
                profes[c] = "Bombero(a)=1123"; c++;
                profes[c] = "Cajero(a)_de_Bancos=5221"; c++;
                profes[c] = "Cajero(a)_de_Ventas=4213"; c++;
                profes[c] = "Camarero(a)=4215"; c++;
                profes[c] = "Carnicero(a)=4452"; c++;
                profes[c] = "Carpintero(a)=3322"; c++;
                profes[c] = "Cartero(a)_y_Mensajero(a)=3333"; c++;
                profes[c] = "Cerrajero(a)=5616"; c++;
                profes[c] = "Científico(a)=5419"; c++;
                profes[c] = "Cocinero(a)=4212"; c++;
                profes[c] = "Conductor_Camiones=4855"; c++;
                profes[c] = "Conductor_Otros=4856"; c++;
                profes[c] = "Conserje=5617"; c++;
                profes[c] = "Contador(a)_o_Auditor(a)=5412"; c++;
                profes[c] = "Contratista=2360"; c++;
                profes[c] = "Delineante=5416"; c++;
                profes[c] = "Ebanista=3323"; c++;
                profes[c] = "Economista=5420"; c++;
                profes[c] = "Electricista=3324"; c++;
                profes[c] = "Embalsamador(a)_Sepulturero(a)=8123"; c++;
                profes[c] = "Enfermera(o)=6212"; c++;
                profes[c] = "Estilista_Barbero(a)=8121"; c++;
                profes[c] = "Farmacéutico(a)_o_Auxiliar=6213"; c++;
                profes[c] = "Gerente_de_Sis_Infor=5109"; c++;
                profes[c] = "Gerente_Finanzas=5222"; c++;
                profes[c] = "Gerente_Industrias=3100"; c++;
                profes[c] = "Gerente_Ventas=4214"; c++;
                profes[c] = "Gerente_General=4216"; c++;
                profes[c] = "Guardia_Privado=4300"; c++;
                profes[c] = "Hojalatero(a)=4800"; c++;
                profes[c] = "Ingeniero(a)=5414"; c++;
                profes[c] = "Jardinero(a)=8103"; c++;
                profes[c] = "Juez(a)=9301"; c++;
                profes[c] = "Legislador(a)_y_Alcalde=9300"; c++;
                profes[c] = "Locutor(a)=5131"; c++;
                profes[c] = "Maestro(a)_de_Escuela=6110"; c++;
                profes[c] = "Mecánico(a)_Industrial=3110"; c++;
                profes[c] = "Mecánico_Auto=3321"; c++;
                profes[c] = "Médico(a)_Especialista=6210"; c++;
                profes[c] = "Médico(a)_Generalista=6208"; c++;
                profes[c] = "Militar=8101"; c++;
                profes[c] = "Obrero(a)_de_Carga=8102"; c++;
                profes[c] = "Obrero(a)_de_Construcción=2382"; c++;
                profes[c] = "Oficial_de_Corrección=9315"; c++;
                profes[c] = "Oficial_Insti_Financiera=5223"; c++; 
                profes[c] = "Oficinista=8111"; c++;
                profes[c] = "Operador(a)_de_Datos=5108"; c++;
                profes[c] = "Operador(a)_de_Equipo_Eléctrico=5111"; c++;
                profes[c] = "Operador(a)_de_Equipo_Farmacéutico=6215"; c++;
                profes[c] = "Operador(a)_de_Equipo_Industrial=3101"; c++;
                profes[c] = "Operador(a)_de_Equipo_Telefónico=5112"; c++;
                profes[c] = "Operador(a)_Equipo_Pesado=4857"; c++;
                profes[c] = "Patólogo(a)_del_Habla=6240"; c++;
                profes[c] = "Patólogo(a)_Forense=8124"; c++;
                profes[c] = "Piloto(a)=8102"; c++;
                profes[c] = "Pintor(a)_de_Estructura=2383"; c++;
                profes[c] = "Planificador=5421"; c++;
                profes[c] = "Plomero(a)=2384"; c++;
                profes[c] = "Policía_Estatal_y_Municipal=9315"; c++;
                profes[c] = "Profesor(a)_Universitario(a)=6112"; c++;
                profes[c] = "Programador(a)_de_Computadoras=5110"; c++;
                profes[c] = "Propagandista_Médico=6211"; c++;
                profes[c] = "Psicólogo(a)=5422"; c++;
                profes[c] = "Radiólogo(a)=6214"; c++;
                profes[c] = "Recogedor_de_Desechos=8112"; c++;
                profes[c] = "Representante_de_Servicio_al_Cliente=4302"; c++;
                profes[c] = "Representante_de_Ventas_al_por_mayor=4310"; c++;
                profes[c] = "Representante_de_Ventas_al_por_menor=4610"; c++;
                profes[c] = "Retirado(a)=8130 "; c++;
                profes[c] = "Secretaria(o)=8104"; c++;
                profes[c] = "Servicios_Domésticos=8105"; c++;
                profes[c] = "Soldador(a)=3119"; c++;
                profes[c] = "Tapicero(a)=3120 "; c++;
                profes[c] = "Técnico(a)_de_Refrigeración=8106"; c++;
                profes[c] = "Tecnólogo(a)_Médico=6216"; c++;
                profes[c] = "Terapista_Profesional=6217"; c++;
                profes[c] = "Trabajador(a)_Social=6245"; c++;
                profes[c] = "Vendedor(a)_al_por_mayor=4311 "; c++;
                profes[c] = "Vendedor(a)_al_por_menor=4611 "; c++;
                profes[c] = "Veterinario(a)=5418"; c++;
                // Last entry, written at index 100; after it c equals 101.
                profes[c] = "Otros= 8110"; c++;

                // Returns the field itself, not a copy, so every caller shares one array.
                return profes;
            }
        }
        /// <summary>
        /// Its positions do not match the Pueblos values: Aguadilla is 2 in the enum but index 0
        /// here. An enum value cannot be used directly as an index into this array.
        /// </summary>
        public string[] Codigomun
        {
            // Indices after the first are literal numbers, not c, so the fixed positions 0 to 75
            // decide where each name goes.
            get { int c = 0;
                  // The first name written is Aguadilla, at index 0, so this list starts later in
                  // the alphabet than Pueblos.
                  codmubn[c] = "Aguadilla"; c++;
                  codmubn[1] = "Aguas_Buenas"; c++;
                  codmubn[2] = "Aibonito"; c++;
                  codmubn[3] = "Añasco"; c++;
                  codmubn[4] = "Arecibo"; c++;
                  codmubn[5] = "Arroyo"; c++;
                  codmubn[6] = "Barceloneta"; c++;
                  codmubn[7] = "Barranquitas"; c++;
                  codmubn[8] = "Bayamón"; c++;
                  codmubn[9] = "Cabo_Rojo"; c++;
                  codmubn[10] = "Caguas"; c++;
                  codmubn[11] = "Camuy"; c++;
                  codmubn[12] = "Canovanas"; c++;
                  codmubn[13] = "Carolina"; c++;
                  codmubn[14] = "Cataño"; c++;
                  codmubn[15] = "Cayey"; c++;
                  codmubn[16] = "Ceiba"; c++;
                  codmubn[17] = "Ciales"; c++;
                  codmubn[18] = "Cidra"; c++;
                  codmubn[19] = "Coamo"; c++;
                  codmubn[20] = "Comerío"; c++;
                  codmubn[21] = "Corozal"; c++;
                  codmubn[22] = "Culebra"; c++;
                  codmubn[23] = "Dorado"; c++;
                  codmubn[24] = "Fajardo"; c++;
                  codmubn[25] = "Florida"; c++;
                  codmubn[26] = "Guánica"; c++;
                  codmubn[27] = "Guayama"; c++;
                  codmubn[28] = "Guayanilla"; c++;
                  codmubn[29] = "Guaynabo"; c++;
                  codmubn[30] = "Gurabo"; c++;
                  codmubn[31] = "Hatillo"; c++;
                  codmubn[32] = "Hormigueros"; c++;
                  codmubn[33] = "Humacao"; c++;
                  codmubn[34] = "Isabela"; c++;
                  codmubn[35] = "Jayuya"; c++;
                  codmubn[36] = "Juana_Díaz"; c++;
                  codmubn[37] = "Juncos"; c++;
                  codmubn[38] = "Lajas"; c++;
                  codmubn[39] = "Lares"; c++;
                  codmubn[40] = "Las_Marías"; c++;
                  codmubn[41] = "Las_Piedras"; c++;
                  codmubn[42] = "Loíza"; c++;
                  codmubn[43] = "Luquillo"; c++;
                  codmubn[44] = "Manatí"; c++;
                  codmubn[45] = "Maricao"; c++;
                  codmubn[46] = "Maunabo"; c++; 
                  codmubn[47] = "Mayagüez"; c++;
                  codmubn[48] = "Moca"; c++;
                  codmubn[49] = "Morovis"; c++;
                  codmubn[50] = "Naguabo"; c++;
                  codmubn[51] = "Naranjito"; c++;
                  codmubn[52] = "Orocovis"; c++;
                  codmubn[53] = "Patillas"; c++;
                  codmubn[54] = "Peñuelas"; c++;
                  codmubn[55] = "Ponce"; c++;
                  codmubn[56] = "Quebradillas"; c++;
                  codmubn[57] = "Rincón"; c++;
                  codmubn[58] = "Río_Grande"; c++;
                  codmubn[59] = "Sabana_Grande"; c++;
                  codmubn[60] = "Salinas"; c++;
                  codmubn[61] = "San_Germán"; c++;
                  codmubn[62] = "San_Juan"; c++;
                  codmubn[63] = "San_Lorenzo"; c++;
                  codmubn[64] = "San_Sebastián"; c++;
                  codmubn[65] = "Santa_Isabel"; c++;
                  codmubn[66] = "Toa_Alta"; c++;
                  codmubn[67] = "Toa_Baja"; c++;
                  codmubn[68] = "Trujillo_Alto"; c++;
                  codmubn[69] = "Utuado"; c++;
                  codmubn[70] = "Vega_Alta"; c++;
                  codmubn[71] = "Vega_Baja"; c++;
                  codmubn[72] = "Vieques"; c++;
                  codmubn[73] = "Villalba"; c++;
                  codmubn[74] = "Yabucoa"; c++;
                  // Last name, at index 75, with no increment after it; 76 names are written in
                  // all.
                  codmubn[75] = "Yauco";
                  // Returns the field itself, so a caller that changes an entry changes it for
                  // everyone until the next get writes the 76 names again.
                  return codmubn;
            }
            // Replaces the array outright. On the next get, the 76 names are written into the new
            // array, so it must have at least 76 slots or the getter throws
            // IndexOutOfRangeException, and assigning null makes the getter throw
            // NullReferenceException.
            set { codmubn = value; }
        }
     }
}
