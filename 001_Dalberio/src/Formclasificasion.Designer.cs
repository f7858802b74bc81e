using System;
namespace Dalberio
{
    public class Formclasificasion : System.Windows.Forms.Form
    {
        private string cod;
        private string cod2;
        private string cod3;

        private int tipoCodigo;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
	   #region segurostipos
            //
            //ACTIVIDADES PARA SEGUROS DONDE SE DESCONOCE EL TIPO
            //
            string[] clave = new string[210];
        string[] grupo = new string[210];
        string[] actividad = new string[210];

        public string[] DescripActiv = new string[210];
        #endregion

        public Formclasificasion()
        {
            InitializeComponent();
        }
        private void Formcfseclas_Load(object sender, EventArgs e)
        {
            creaarrays();
            int i;
            for (i = 0; i < actividad.Length; i++)
            {
                if (actividad[i] == null)
                {
                    actividad[i] = "";
                }
            }
            for (i = 0; i < clave.Length && clave[i] != null; i++)
            {
                comboBox1.Items.Add(actividad[i]);
            }
        }
        public string Clave
        {
            get
            {
                return this.cod;
            }
            set
            {
                cod = value;
            }
        }
        public string Grupo
        {
            get
            {
                return this.cod2;
            }
            set
            {
                cod2 = value;
            }
        }
        public string Actividad
        {
            get
            {
                return this.cod3;
            }
            set
            {
                cod3 = value;
            }
        }
        public int quecodigo
        {
            get
            {
                return this.tipoCodigo;
            }
            set
            {
                this.tipoCodigo = value;
            }
        }
        private void button1_Click(object sender, EventArgs e)
        {
            int sele = comboBox1.SelectedIndex;

            if (sele != -1)
            {
                Clave = clave[sele];
                Grupo = grupo[sele];
                Actividad = actividad[sele];
            }
            this.Close();
        }
        private void button2_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        public void creaarrays()
        {
            // CODIGO
            clave[0] = "0006";
            clave[1] = "0034";
            clave[2] = "0068";
            clave[3] = "0251";
            clave[4] = "0912";
            clave[5] = "1624";
            clave[6] = "1701";
            clave[7] = "1710";
            clave[8] = "2003";
            clave[9] = "2014";
            clave[10] = "2032";
            clave[11] = "2041";
            clave[12] = "2070";
            clave[13] = "2081";
            clave[14] = "2089";
            clave[15] = "2095";
            clave[16] = "2105";
            clave[17] = "2111";
            clave[18] = "2113";
            clave[19] = "2121";
            clave[20] = "2130";
            clave[21] = "2131";
            clave[22] = "2150";
            clave[23] = "2177";
            clave[24] = "2348";
            clave[25] = "2501";
            clave[26] = "2570";
            clave[27] = "2585";
            clave[28] = "2660";
            clave[29] = "2688";
            clave[30] = "2731";
            clave[31] = "2835";
            clave[32] = "3179";
            clave[33] = "3383";
            clave[34] = "3385";
            clave[35] = "3400";
            clave[36] = "3631";
            clave[37] = "3683";
            clave[38] = "3719";
            clave[39] = "3824";
            clave[40] = "4000";
            clave[41] = "4038";
            clave[42] = "4061";
            clave[43] = "4114";
            clave[44] = "4150";
            clave[45] = "4239";
            clave[46] = "4299";
            clave[47] = "4312";
            clave[48] = "4361";
            clave[49] = "4362";
            clave[50] = "4410";
            clave[51] = "4452";
            clave[52] = "4503";
            clave[53] = "4536";
            clave[54] = "4558";
            clave[55] = "4583";
            clave[56] = "4611";
            clave[57] = "4740";
            clave[58] = "5057";
            clave[59] = "5160";
            clave[60] = "5183";
            clave[61] = "5190";
            clave[62] = "5191";
            clave[63] = "5200";
            clave[64] = "5213";
            clave[65] = "5471";
            clave[66] = "5474";
            clave[67] = "5506";
            clave[68] = "5507";
            clave[69] = "5538";
            clave[70] = "5645";
            clave[71] = "5701";
            clave[72] = "6003";
            clave[73] = "6005";
            clave[74] = "6009";
            clave[75] = "6041";
            clave[76] = "6204";
            clave[77] = "6219";
            clave[78] = "6233";
            clave[79] = "6306";
            clave[80] = "6319";
            clave[81] = "6325";
            clave[82] = "6512";
            clave[83] = "6824";
            clave[84] = "7028";
            clave[85] = "7101";
            clave[86] = "7201";
            clave[87] = "7219";
            clave[88] = "7244";
            clave[89] = "7309";
            clave[90] = "7336";
            clave[91] = "7380";
            clave[92] = "7382";
            clave[93] = "7403";
            clave[94] = "7405";
            clave[95] = "7406";
            clave[96] = "7407";
            clave[97] = "7500";
            clave[98] = "7520";
            clave[99] = "7536";
            clave[100] = "7539";
            clave[101] = "7600";
            clave[102] = "7610";
            clave[103] = "7720";
            clave[104] = "7777";
            clave[105] = "8010";
            clave[106] = "8011";
            clave[107] = "8012";
            clave[108] = "8014";
            clave[109] = "8015";
            clave[110] = "8017";
            clave[111] = "8018";
            clave[112] = "8037";
            clave[113] = "8232";
            clave[114] = "8263";
            clave[115] = "";
            clave[116] = "8292";
            clave[117] = "8294";
            clave[118] = "8306";
            clave[119] = "8350";
            clave[120] = "8387";
            clave[121] = "8601";
            clave[122] = "8709";
            clave[123] = "8726";
            clave[124] = "8741";
            clave[125] = "8742";
            clave[126] = "8748";
            clave[127] = "8803";
            clave[128] = "8810";
            clave[129] = "8831";
            clave[130] = "8833";
            clave[131] = "8840";
            clave[132] = "8868";
            clave[133] = "8871";
            clave[134] = "8901";
            clave[135] = "9014";
            clave[136] = "9015";
            clave[137] = "9017";
            clave[138] = "9029";
            clave[139] = "9040";
            clave[140] = "9052";
            clave[141] = "9063";
            clave[142] = "9090";
            clave[143] = "9101";
            clave[144] = "9102";
            clave[145] = "9154";
            clave[146] = "9161";
            clave[147] = "9162";
            clave[148] = "9163";
            clave[149] = "9164";
            clave[150] = "9165";
            clave[151] = "9166";
            clave[152] = "9220";
            clave[153] = "9402";
            clave[154] = "9410";
            clave[155] = "9415";
            clave[156] = "9416";
            clave[157] = "9417";
            clave[158] = "9418";
            clave[159] = "9419";
            clave[160] = "9538";
            clave[161] = "9549";
            clave[162] = "9586";
            clave[163] = "9415";
            clave[164] = "9421";
            clave[165] = "9422";
            clave[166] = "9430";
            clave[167] = "9510";
            clave[168] = "9515";
            clave[169] = "9516";
            clave[170] = "9518";
            clave[171] = "9519";
            clave[172] = "9522";
            clave[173] = "9524";
            clave[174] = "9520";
            clave[175] = "9610";
            clave[176] = "9620";
            clave[177] = "9700";
            clave[178] = "5192";
            clave[179] = "8019";
            clave[180] = "8046";
            clave[181] = "8389";
            clave[182] = "9012";
            clave[183] = "9420";
            clave[184] = "9421";
            clave[185] = "9422";
            clave[186] = "9424";
            clave[187] = "8811";
            clave[188] = "8812";
            clave[189] = "8813";
            clave[190] = "8814";
            clave[191] = "8815";
            clave[192] = "8816";
            clave[193] = "9082";
            clave[194] = "9425";


            //       grupo //
            grupo[0] = "006";
            grupo[1] = "010";
            grupo[2] = "000";
            grupo[3] = "331";
            grupo[4] = "011";
            grupo[5] = "040";
            grupo[6] = "210";
            grupo[7] = "040";
            grupo[8] = "050";
            grupo[9] = "051";
            grupo[10] = "051";
            grupo[11] = "052";
            grupo[12] = "053";
            grupo[13] = "054";
            grupo[14] = "054";
            grupo[15] = "055";
            grupo[16] = "055";
            grupo[17] = "055";
            grupo[18] = "055";
            grupo[19] = "056";
            grupo[20] = "245";
            grupo[21] = "056";
            grupo[22] = "253";
            grupo[23] = "057";
            grupo[24] = "064";
            grupo[25] = "070";
            grupo[26] = "072";
            grupo[27] = "080";
            grupo[28] = "091";
            grupo[29] = "091";
            grupo[30] = "140";
            grupo[31] = "145";
            grupo[32] = "189";
            grupo[33] = "186";
            grupo[34] = "185";
            grupo[35] = "176";
            grupo[36] = "180";
            grupo[37] = "185";
            grupo[38] = "272";
            grupo[39] = "201";
            grupo[40] = "040";
            grupo[41] = "211";
            grupo[42] = "221";
            grupo[43] = "231";
            grupo[44] = "185";
            grupo[45] = "120";
            grupo[46] = "123";
            grupo[47] = "354";
            grupo[48] = "352";
            grupo[49] = "343";
            grupo[50] = "100";
            grupo[51] = "101";
            grupo[52] = "241";
            grupo[53] = "241";
            grupo[54] = "243";
            grupo[55] = "244";
            grupo[56] = "242";
            grupo[57] = "245";
            grupo[58] = "270";
            grupo[59] = "272";
            grupo[60] = "271";
            grupo[61] = "272";
            grupo[62] = "353";
            grupo[63] = "273";
            grupo[64] = "273";
            grupo[65] = "275";
            grupo[66] = "275";
            grupo[67] = "261";
            grupo[68] = "261";
            grupo[69] = "271";
            grupo[70] = "274";
            grupo[71] = "278";
            grupo[72] = "265";
            grupo[73] = "265";
            grupo[74] = "265";
            grupo[75] = "263";
            grupo[76] = "263";
            grupo[77] = "264";
            grupo[78] = "266";
            grupo[79] = "266";
            grupo[80] = "266";
            grupo[81] = "266";
            grupo[82] = "052";
            grupo[83] = "280";
            grupo[84] = "290";
            grupo[85] = "310";
            grupo[86] = "320";
            grupo[87] = "320";
            grupo[88] = "300";
            grupo[89] = "300";
            grupo[90] = "291";
            grupo[91] = "320";
            grupo[92] = "320";
            grupo[93] = "373";
            grupo[94] = "373";
            grupo[95] = "373";
            grupo[96] = "373";
            grupo[97] = "330";
            grupo[98] = "330";
            grupo[99] = "269";
            grupo[100] = "330";
            grupo[101] = "330";
            grupo[102] = "330";
            grupo[103] = "372";
            grupo[104] = "348";
            grupo[105] = "342";
            grupo[106] = "342";
            grupo[107] = "343";
            grupo[108] = "272";
            grupo[109] = "343";
            grupo[110] = "343";
            grupo[111] = "343";
            grupo[112] = "343";
            grupo[113] = "344";
            grupo[114] = "345";
            grupo[115] = "";
            grupo[116] = "349";
            grupo[117] = "349";
            grupo[118] = "344";
            grupo[119] = "344";
            grupo[120] = "347";
            grupo[121] = "353";
            grupo[122] = "353";
            grupo[123] = "353";
            grupo[124] = "354";
            grupo[125] = "354";
            grupo[126] = "354";
            grupo[127] = "350";
            grupo[128] = "350";
            grupo[129] = "348";
            grupo[130] = "351";
            grupo[131] = "351";
            grupo[132] = "351";
            grupo[133] = "350";
            grupo[134] = "352";
            grupo[135] = "360";
            grupo[136] = "360";
            grupo[137] = "360";
            grupo[138] = "360";
            grupo[139] = "360";
            grupo[140] = "361";
            grupo[141] = "361";
            grupo[142] = "362";
            grupo[143] = "360";
            grupo[144] = "363";
            grupo[145] = "352";
            grupo[146] = "364";
            grupo[147] = "364";
            grupo[148] = "364";
            grupo[149] = "364";
            grupo[150] = "364";
            grupo[151] = "364";
            grupo[152] = "374";
            grupo[153] = "371";
            grupo[154] = "353";
            grupo[155] = "353";
            grupo[156] = "353";
            grupo[157] = "353";
            grupo[158] = "353";
            grupo[159] = "353";
            grupo[160] = "279";
            grupo[161] = "279";
            grupo[162] = "370";
            grupo[163] = "353";
            grupo[164] = "353";
            grupo[165] = "353";
            grupo[166] = "353";
            grupo[167] = "353";
            grupo[168] = "353";
            grupo[169] = "353";
            grupo[170] = "353";
            grupo[171] = "353";
            grupo[172] = "353";
            grupo[173] = "353";
            grupo[174] = "353";
            grupo[175] = "352";
            grupo[176] = "374";
            grupo[177] = "370";
            grupo[178] = "363";
            grupo[179] = "343";
            grupo[180] = "342";
            grupo[181] = "347";
            grupo[182] = "360";
            grupo[183] = "353";
            grupo[184] = "353";
            grupo[185] = "353";
            grupo[186] = "353";
            grupo[187] = "350";
            grupo[188] = "350";
            grupo[189] = "350";
            grupo[190] = "350";
            grupo[191] = "350";
            grupo[192] = "350";
            grupo[193] = "361";
            grupo[194] = "353";
                     


            //ACTIVIDAD//
            actividad[0] = "Agricultura en General";
            actividad[1] = "Granjas Avícolas";
            actividad[2] = "Servicios Médicos y de Hospitalización";
            actividad[3] = "Sistema de Riego o Drenaje";
            actividad[4] = "Empleados Domésticos y Amas de Llave";
            actividad[5] = "Canteras (N.I.C.)";
            actividad[6] = "Derivados y Productos de Piedras (N.I.C.)";
            actividad[7] = "Trituración de Piedras";
            actividad[8] = "Panaderías, Reposterías y Fábricas de Pastas Alimenticias";
            actividad[9] = "Granos y Productos de Maíz";
            actividad[10] = "Azúcar";
            actividad[11] = "Confites y Dulces";
            actividad[12] = "Leches y Helados";
            actividad[13] = "Mataderos";
            actividad[14] = "Carnes   ";
            actividad[15] = "Productos de Carne (N.I.C.)";
            actividad[16] = "Frutas, Vegetales y Huevos";
            actividad[17] = "Enlatado (N.I.C.)";
            actividad[18] = "Enlatado de Pescado";
            actividad[19] = "Cerveza, Líquidos Carbonatados y Gaseosas";
            actividad[20] = "Destilerías";
            actividad[21] = "Licores Espirituosos, Frutas, Jarabes (sirops),Líquidos No Carbonatados y Agua";
            actividad[22] = "Hielo";
            actividad[23] = "Tabaco, Cigarros y Cigarrillos";
            actividad[24] = "Textiles ,Telas";
            actividad[25] = "Artículos de Vestir y Otros Productos";
            actividad[26] = "Colchones";
            actividad[27] = "Lavanderías (Laundries), Trenes de Lavado(Laundromat) y Tintorerías";
            actividad[28] = "Zapatos y Botas";
            actividad[29] = "Manufactura de Productos de Cuero, Imitacionesde Cuero y Pieles (N.I.C.)";
            actividad[30] = "Carpintería, Ebanistería y Productos de Madera(N.I.C)";
            actividad[31] = "Escobas, Cepillos, Pinceles y Productos de Fibra(N.I.C.)";
            actividad[32] = "Equipo y Piezas de Maquinarias, Motores,Herramientas y Efectos Eléctricos o Electrónicos";
            actividad[33] = "Joyas, Prendas y Accesorios de Fantasía";
            actividad[34] = "Relojes y Piedras Preciosas";
            actividad[35] = "Productos de Metal (N.I.C.)";
            actividad[36] = "Fundiciones, Herrerías y \"Machine Shops\"";
            actividad[37] = "Instrumentos Profesionales o Científicos de Alta";
            actividad[38] = "Petróleo   ";
            actividad[39] = "Cajas de Automóviles, Carruajes y Vagones (N.I.C.)";
            actividad[40] = "Arena, Grava y Tierra";
            actividad[41] = "Estatuas y Productos Ornamentales (N.I.C.)";
            actividad[42] = "Productos de Barro o Arcilla (N.I.C.)";
            actividad[43] = "Productos de Vidrio";
            actividad[44] = "Efectos Opticos (N.I.C.)";
            actividad[45] = "Papel y Productos Similares";
            actividad[46] = "Periódicos, Imprentas, Litografías, Fotograbados,";
            actividad[47] = "Distribución y Ventas de Periódicos y Revistas";
            actividad[48] = "Fotografías";
            actividad[49] = "Películas";
            actividad[50] = "Productos de Caucho (N.I.C.)";
            actividad[51] = "Material y Productos de Plástico (N.I.C.)";
            actividad[52] = "Salinas y Refinerías de Sal";
            actividad[53] = "Acidos, Oxígeno, Hidrógeno y otros Gases";
            actividad[54] = "Pinturas y Tintas";
            actividad[55] = "Abono, Jabón, Detergentes, Aceites Vegetales";
            actividad[56] = "Drogas, Medicinas y Productos Farmacéuticos";
            actividad[57] = "Refinerías de Petroleo";
            actividad[58] = "Construcción con Acero o Hierro";
            actividad[59] = "Elevadores";
            actividad[60] = "Plomería";
            actividad[61] = "Instalaciones Eléctricas";
            actividad[62] = "Máquinas y Equipos de Oficina (N.I.C.)";
            actividad[63] = "Hormigón Enlosado";
            actividad[64] = "Construcción con Hormigón, Ladrillos o Bloques";
            actividad[65] = "Manejo y Remoción de Materiales Tóxicos";
            actividad[66] = "Pintura de Edificios o Chimeneas";
            actividad[67] = "Carreteras, Calles, Caminos y Pistas";
            actividad[68] = "Carreteras, Calles, Caminos, Pistas, Terraplenes";
            actividad[69] = "Metal o Hierro Galvanizado (N.I.C.)";
            actividad[70] = "Construcciones de Madera";
            actividad[71] = "Demolición e Implosión de Edificios o Estructuras";
            actividad[72] = "Hincado de Pilotes";
            actividad[73] = "Muelles, Rompeolas o Atalayas";
            actividad[74] = "Sistemas de Alumbrado y Energía Eléctrica,";
            actividad[75] = "6041-263 Relleno o Nivelación de Terreno";
            actividad[76] = "Perforación de Pozos";
            actividad[77] = "Excavaciones y Minas";
            actividad[78] = "Tuberías de Gasolina o Aceite, Petróleo o sus";
            actividad[79] = "Alcantarillado Sanitario o Pluvial, Plantas de";
            actividad[80] = "Tuberías de Gas e Instalación de Contadores";
            actividad[81] = "Conductos para Líneas Telefónicas o Eléctricas";
            actividad[82] = "Café y Manufactura de Otros Productos Alimenticios";
            actividad[83] = "Construcción y Reparación de Embarcaciones";
            actividad[84] = "Explotación y Operación de Embarcaciones de";
            actividad[85] = "Operación de trenes";
            actividad[86] = "Cuadras";
            actividad[87] = "Transporte Terrestre de Carga";
            actividad[88] = "Operación de Vapores, Goletas o Embarcaciones";
            actividad[89] = "Carga y Descarga de Embarcaciones";
            actividad[90] = "Dragado y/o Salvamento";
            actividad[91] = "Choferes y sus Ayudantes";
            actividad[92] = "Empresas de Autobuses, Autos con Taxímetro";
            actividad[93] = "Aeronaves/Empleados en Tierra";
            actividad[94] = "Aeronaves/Empleados Abordo Con Itin";
            actividad[95] = "Aeronaves/Empleados Abordo Sin Itin";
            actividad[96] = "Aeronaves/Empleados de Abordo (N.I.C)";
            actividad[97] = "Gas Fluído";
            actividad[98] = "Sistema de Acueductos y Alcantarillados";
            actividad[99] = "Cables";
            actividad[100] = "Sistemas de Alumbrado y Energía Eléctrica";
            actividad[101] = "Teléfonos y Estaciones Inálambricas";
            actividad[102] = "Estaciones Radio y Televisión";
            actividad[103] = "Policías, Guardias, Detectives Privados,";
            actividad[104] = "Jockeys";
            actividad[105] = "Ferreterías y Materiales de Construcción";
            actividad[106] = "Cerrajeros";
            actividad[107] = "Equipo, Efectos y Accesorios Médicos,";
            actividad[108] = "Alarmas";
            actividad[109] = "Mueblerías";
            actividad[110] = "Tiendas";
            actividad[111] = "Tiendas Al por Mayor o al Detal (N.I.C.)";
            actividad[112] = "Carnicerías y/o Pescaderías";
            actividad[113] = "Equipos de Construcción";
            actividad[114] = "Negociantes en Hierro, Acero y Metales Viejos";
            actividad[115] = "";
            actividad[116] = "Negocios de Almacenaje (N.I.C.)";
            actividad[117] = "Manufactura, Almacenaje y/o Venta Exp";
            actividad[118] = "Traficantes en Mieles";
            actividad[119] = "Distribución y/o Mezcla de Gasolina, Aceite y";
            actividad[120] = "Estaciones de Servicio de Automóviles o";
            actividad[121] = "Ingenieros, Arquitectos, Químicos Analíticos y";
            actividad[122] = "Dependientes de Muelle (Tallymen)";
            actividad[123] = "Líneas o Agencias de Barcos";
            actividad[124] = "Agencias Corredores Bienes Raíces, Agencias";
            actividad[125] = "Vendedores, Cobradores y Mensajeros";
            actividad[126] = "Venta y/o Alquiler de vehículos de motor";
            actividad[127] = "Oficinas de Auditores, Contadores, Abogados y";
            actividad[128] = "Oficinistas y Delineantes";
            actividad[129] = "Hospitales Veterinarios";
            actividad[130] = "Hospitales, Clínicas y Consultorios Médicos (N.I.C.)";
            actividad[131] = "Iglesias";
            actividad[132] = "Colegios, Escuelas y Universidades";
            actividad[133] = "Trabajo a Distancia (Desde el Hogar)";
            actividad[134] = "Empresas de Teléfonos, Estaciones";
            actividad[135] = "Fumigación y Desinfección de Casas y Edificios";
            actividad[136] = "Conservación de Casas y Edificios";
            actividad[137] = "Mantenimiento en Plantas Industriales (N.I.C.)";
            actividad[138] = "Conservación de Edificios Comerciales";
            actividad[139] = "Hospitales, Clínicas, Consultorios Médicos,";
            actividad[140] = "Hoteles";
            actividad[141] = "Organizaciones Dedicadas al Acondicionamiento";
            actividad[142] = "Boleras y Galleras";
            actividad[143] = "Colegios o Escuelas";
            actividad[144] = "Parques de Estacionamiento";
            actividad[145] = "Teatros";
            actividad[146] = "Parques de Diversión, Recreo, Exhibición,";
            actividad[147] = "Parques de Diversión, Recreo, Exhibición,ACua";
            actividad[148] = "Máquinas y Artefactos de Sitio Fijo";
            actividad[149] = "Máquinas y Artefactos de Entretenimiento,";
            actividad[150] = "Pistas de Carreras de Automóvil, Hipódromos,";
            actividad[151] = "Pistas de Carreras de Automóviles, Hipódromos7777";
            actividad[152] = "Cementerios";
            actividad[153] = "Limpieza de Calles, Recogido de Basura y Otros";
            actividad[154] = "9410Empleados Estatales";
            actividad[155] = "9415Empleados Estatales";
            actividad[156] = "9416Empleados Estatales";
            actividad[157] = "9417Empleados Estatales";
            actividad[158] = "9418Empleados Estatales";
            actividad[159] = "9419Empleados Estatales";
            actividad[160] = "Decoraciones, Toldos, Cortinas de Lona o Tela";
            actividad[161] = " Anuncios";
            actividad[162] = "Barberías, Salones de Belleza y Estética";
            actividad[163] = "9415Empleados Estatales";
            actividad[164] = "9421Empleados Estatales";
            actividad[165] = "9422Empleados Estatales";
            actividad[166] = "Personal Voluntario (Gobierno)";
            actividad[167] = "9510Empleados Municipales";
            actividad[168] = "9515Empleados Municipales";
            actividad[169] = "9516Empleados Municipales";
            actividad[170] = "9518Empleados Municipales";
            actividad[171] = "9519Empleados Municipales";
            actividad[172] = "9522Empleados Municipales";
            actividad[173] = "9524Empleados Municipales";
            actividad[174] = "9520Empleados Municipales";
            actividad[175] = "Producción de Películas";
            actividad[176] = "Agencias Funerarias";
            actividad[177] = "Personal Voluntario (empresa privada)";
            actividad[178] = "Máquinas Expendedoras";
            actividad[179] = "Tiendas por Membresía";
            actividad[180] = "Venta de Piezas para Automóviles";
            actividad[181] = "Talleres de Rep. Vehículos";
            actividad[182] = "Operación de Edificios Comerciales por Dueños";
            actividad[183] = "9420Empleados Estatales";
            actividad[184] = "9421Empleados Estatales";
            actividad[185] = "9422Empleados Estatales";
            actividad[186] = "9424Empleados Estatales";
            actividad[187] = "Patrono Agricultura";
            actividad[188] = "Patrono Manufactura";
            actividad[189] = "Patrono Construcción";
            actividad[190] = "Patrono Comercio";
            actividad[191] = "Patrono Servicios";
            actividad[192] = "Patrono Transporte";
            actividad[193] = "Restaurantes";
            actividad[194] = "9425Empleados Estatales";


            DescripActiv = actividad;

        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Formclasificasion));
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // comboBox1
            // 
            this.comboBox1.BackColor = System.Drawing.Color.YellowGreen;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(12, 12);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(202, 21);
            this.comboBox1.TabIndex = 0;
            // 
            // button1
            // 
            this.button1.Image = ((System.Drawing.Image)(resources.GetObject("button1.Image")));
            this.button1.Location = new System.Drawing.Point(308, 4);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 35);
            this.button1.TabIndex = 1;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Image = ((System.Drawing.Image)(resources.GetObject("button2.Image")));
            this.button2.Location = new System.Drawing.Point(227, 4);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 35);
            this.button2.TabIndex = 2;
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // Formclasificasion
            // 
            this.AcceptButton = this.button1;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(446, 40);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.comboBox1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Formclasificasion";
            this.Text = "CLASIFICACIONES, OFICIOS ,INDUSTRIAS TIPOS SEGUROS";
            this.Load += new System.EventHandler(this.Formcfseclas_Load);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
