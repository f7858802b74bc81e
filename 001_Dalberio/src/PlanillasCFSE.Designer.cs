/*
 * The missing part of PlanillasCFSE: its fields, the 21 classification rows (Clave, Grupo,
 * Actividad and two amounts), the totals, the period and free boxes, the link to the detail page
 * (PDetalleCFSE) and the wiring of every handler the other parts hold.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Dalberio
{
    public partial class PlanillasCFSE
    {
        aCautom c = new aCautom();
        Classdatahandler cc = new Classdatahandler();
        Classfechas1 fc = new Classfechas1();
        Color wth = Color.White;
        Color cl = Color.PaleTurquoise;
        /// <summary>
        /// Employee count of each row, 1 to 21, as formatted text.
        /// </summary>
        string[] numerodeempleados = new string[22];
        bool autocalcular = true;
        public string Ano = "";
        public string Servidor = "";
        public string Companyid = "";
        public string[] CompanyData;
        /// <summary>
        /// The 14-slot rows per employee left by Calculoplanilla (FormRepColist's CFSE list).
        /// </summary>
        public string[] PubliData;
        public bool soyreporte = false;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.TextBox textBox4;
        private System.Windows.Forms.TextBox textBox5;
        private System.Windows.Forms.TextBox textBox6;
        private System.Windows.Forms.TextBox textBox7;
        private System.Windows.Forms.TextBox textBox8;
        private System.Windows.Forms.TextBox textBox106;
        private System.Windows.Forms.TextBox textBox107;
        private System.Windows.Forms.TextBox textBox206;
        private System.Windows.Forms.TextBox textBox207;
        private System.Windows.Forms.TextBox textBox208;
        private System.Windows.Forms.TextBox textBox209;
        private System.Windows.Forms.TextBox textBox210;
        private System.Windows.Forms.TextBox textBox211;
        private System.Windows.Forms.TextBox textBox231;
        private System.Windows.Forms.TextBox textBox232;
        private System.Windows.Forms.TextBox textBox233;
        private System.Windows.Forms.TextBox textBox234;
        private System.Windows.Forms.TextBox textBox235;
        private System.Windows.Forms.TextBox textBox236;
        private System.Windows.Forms.TextBox textBox237;
        private System.Windows.Forms.TextBox textBox238;
        private System.Windows.Forms.TextBox textBox239;
        private System.Windows.Forms.TextBox textBox240;
        private System.Windows.Forms.TextBox textBox241;
        private System.Windows.Forms.TextBox textBox242;
        private System.Windows.Forms.TextBox textBox243;
        private System.Windows.Forms.TextBox textBox244;
        private System.Windows.Forms.TextBox textBox245;
        private System.Windows.Forms.TextBox textBox246;
        private System.Windows.Forms.TextBox textBox247;
        private System.Windows.Forms.TextBox textBox248;
        private System.Windows.Forms.TextBox textBox249;
        private System.Windows.Forms.TextBox textBox250;
        private System.Windows.Forms.TextBox textBox251;
        private System.Windows.Forms.TextBox textBox252;
        private System.Windows.Forms.TextBox textBox253;
        private System.Windows.Forms.TextBox textBox254;
        private System.Windows.Forms.TextBox textBox255;
        private System.Windows.Forms.TextBox textBox256;
        private System.Windows.Forms.TextBox textBox257;
        private System.Windows.Forms.TextBox textBox258;
        private System.Windows.Forms.TextBox textBox259;
        private System.Windows.Forms.TextBox textBox260;
        private System.Windows.Forms.TextBox textBox261;
        private System.Windows.Forms.TextBox textBox262;
        private System.Windows.Forms.TextBox textBox263;
        private System.Windows.Forms.TextBox textBox264;
        private System.Windows.Forms.TextBox textBox265;
        private System.Windows.Forms.TextBox textBox266;
        private System.Windows.Forms.TextBox textBox267;
        private System.Windows.Forms.TextBox textBox268;
        private System.Windows.Forms.TextBox textBox269;
        private System.Windows.Forms.TextBox textBox270;
        private System.Windows.Forms.TextBox textBox271;
        private System.Windows.Forms.TextBox textBox272;
        private System.Windows.Forms.TextBox textBox273;
        private System.Windows.Forms.TextBox textBox274;
        private System.Windows.Forms.TextBox textBox275;
        private System.Windows.Forms.TextBox textBox276;
        private System.Windows.Forms.TextBox textBox277;
        private System.Windows.Forms.TextBox textBox278;
        private System.Windows.Forms.TextBox textBox279;
        private System.Windows.Forms.TextBox textBox280;
        private System.Windows.Forms.TextBox textBox281;
        private System.Windows.Forms.TextBox textBox282;
        private System.Windows.Forms.TextBox textBox283;
        private System.Windows.Forms.TextBox textBox284;
        private System.Windows.Forms.TextBox textBox285;
        private System.Windows.Forms.TextBox textBox286;
        private System.Windows.Forms.TextBox textBox287;
        private System.Windows.Forms.TextBox textBox288;
        private System.Windows.Forms.TextBox textBox289;
        private System.Windows.Forms.TextBox textBox290;
        private System.Windows.Forms.TextBox textBox291;
        private System.Windows.Forms.TextBox textBox292;
        private System.Windows.Forms.TextBox textBox293;
        private System.Windows.Forms.TextBox textBox294;
        private System.Windows.Forms.TextBox textBox295;
        private System.Windows.Forms.TextBox textBox296;
        private System.Windows.Forms.TextBox textBox297;
        private System.Windows.Forms.TextBox textBox298;
        private System.Windows.Forms.TextBox textBox299;
        private System.Windows.Forms.TextBox textBox300;
        private System.Windows.Forms.TextBox textBox301;
        private System.Windows.Forms.TextBox textBox302;
        private System.Windows.Forms.TextBox textBox303;
        private System.Windows.Forms.TextBox textBox304;
        private System.Windows.Forms.TextBox textBox305;
        private System.Windows.Forms.TextBox textBox306;
        private System.Windows.Forms.TextBox textBox307;
        private System.Windows.Forms.TextBox textBox308;
        private System.Windows.Forms.TextBox textBox309;
        private System.Windows.Forms.TextBox textBox310;
        private System.Windows.Forms.TextBox textBox311;
        private System.Windows.Forms.TextBox textBox312;
        private System.Windows.Forms.TextBox textBox313;
        private System.Windows.Forms.TextBox textBox314;
        private System.Windows.Forms.TextBox textBox315;
        private System.Windows.Forms.TextBox textBox316;
        private System.Windows.Forms.TextBox textBox317;
        private System.Windows.Forms.TextBox textBox318;
        private System.Windows.Forms.TextBox textBox319;
        private System.Windows.Forms.TextBox textBox320;
        private System.Windows.Forms.TextBox textBox321;
        private System.Windows.Forms.TextBox textBox322;
        private System.Windows.Forms.TextBox textBox323;
        private System.Windows.Forms.TextBox textBox324;
        private System.Windows.Forms.TextBox textBox325;
        private System.Windows.Forms.TextBox textBox326;
        private System.Windows.Forms.TextBox textBox327;
        private System.Windows.Forms.TextBox textBox330;
        private System.Windows.Forms.TextBox textBox331;
        private System.Windows.Forms.TextBox textBox332;
        private System.Windows.Forms.TextBox textBox333;
        private System.Windows.Forms.TextBox textBox334;
        private System.Windows.Forms.TextBox textBox335;
        private System.Windows.Forms.TextBox textBox336;
        private System.Windows.Forms.TextBox textBox337;
        private System.Windows.Forms.TextBox textBox338;
        private System.Windows.Forms.TextBox textBox339;
        private System.Windows.Forms.TextBox textBox340;
        private System.Windows.Forms.TextBox textBox341;
        private System.Windows.Forms.TextBox textBox342;
        private System.Windows.Forms.TextBox textBox343;
        private System.Windows.Forms.TextBox textBox344;
        private System.Windows.Forms.TextBox textBox345;
        private System.Windows.Forms.TextBox textBox346;
        private System.Windows.Forms.TextBox textBox347;
        private System.Windows.Forms.TextBox textBox348;
        private System.Windows.Forms.TextBox textBox349;
        private System.Windows.Forms.TextBox textBox350;
        private System.Windows.Forms.TextBox textBox351;
        private System.Windows.Forms.TextBox textBox352;
        private System.Windows.Forms.TextBox textBox353;
        private System.Windows.Forms.TextBox textBox354;
        private System.Windows.Forms.TextBox textBox355;
        private System.Windows.Forms.TextBox textBox356;
        private System.Windows.Forms.TextBox textBox357;
        private System.Windows.Forms.TextBox textBox358;
        private System.Windows.Forms.TextBox textBox359;
        private System.Windows.Forms.LinkLabel linkLabel10;
        private int tabulador = 0;

        public PlanillasCFSE()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private TextBox Caja(string nombre, int x, int y, int ancho)
        {
            TextBox t = new TextBox();
            t.Name = nombre;
            t.Location = new Point(x, y);
            t.Size = new Size(ancho, 20);
            t.TabIndex = tabulador++;
            this.Controls.Add(t);
            return t;
        }

        private void Rotulo(string texto, int x, int y)
        {
            Label l = new Label();
            l.AutoSize = true;
            l.Text = texto;
            l.Location = new Point(x, y);
            this.Controls.Add(l);
        }

        private void caja_Enter(object sender, EventArgs e)
        {
            entrada(sender);
        }

        private void caja_Leave(object sender, EventArgs e)
        {
            salir(sender);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.SuspendLayout();
            Rotulo("CLAVE", 10, 34);
            Rotulo("GRUPO", 65, 34);
            Rotulo("ACTIVIDAD (entre para escoger la clasificación)", 115, 34);
            Rotulo("NÓMINA", 450, 34);
            Rotulo("TOTAL", 555, 34);
            // The 21 rows: Clave, Grupo, Actividad, then the two amounts.
            this.textBox1 = Caja("textBox1", 10, 52, 50);
            this.textBox2 = Caja("textBox2", 65, 52, 45);
            this.textBox3 = Caja("textBox3", 115, 52, 330);
            this.textBox4 = Caja("textBox4", 450, 52, 100);
            this.textBox5 = Caja("textBox5", 555, 52, 100);
            this.textBox6 = Caja("textBox6", 10, 76, 50);
            this.textBox7 = Caja("textBox7", 65, 76, 45);
            this.textBox8 = Caja("textBox8", 115, 76, 330);
            this.textBox231 = Caja("textBox231", 450, 76, 100);
            this.textBox232 = Caja("textBox232", 555, 76, 100);
            this.textBox233 = Caja("textBox233", 10, 100, 50);
            this.textBox234 = Caja("textBox234", 65, 100, 45);
            this.textBox235 = Caja("textBox235", 115, 100, 330);
            this.textBox236 = Caja("textBox236", 450, 100, 100);
            this.textBox237 = Caja("textBox237", 555, 100, 100);
            this.textBox238 = Caja("textBox238", 10, 124, 50);
            this.textBox239 = Caja("textBox239", 65, 124, 45);
            this.textBox240 = Caja("textBox240", 115, 124, 330);
            this.textBox241 = Caja("textBox241", 450, 124, 100);
            this.textBox242 = Caja("textBox242", 555, 124, 100);
            this.textBox243 = Caja("textBox243", 10, 148, 50);
            this.textBox244 = Caja("textBox244", 65, 148, 45);
            this.textBox245 = Caja("textBox245", 115, 148, 330);
            this.textBox246 = Caja("textBox246", 450, 148, 100);
            this.textBox247 = Caja("textBox247", 555, 148, 100);
            this.textBox248 = Caja("textBox248", 10, 172, 50);
            this.textBox249 = Caja("textBox249", 65, 172, 45);
            this.textBox250 = Caja("textBox250", 115, 172, 330);
            this.textBox251 = Caja("textBox251", 450, 172, 100);
            this.textBox252 = Caja("textBox252", 555, 172, 100);
            this.textBox253 = Caja("textBox253", 10, 196, 50);
            this.textBox254 = Caja("textBox254", 65, 196, 45);
            this.textBox255 = Caja("textBox255", 115, 196, 330);
            this.textBox256 = Caja("textBox256", 450, 196, 100);
            this.textBox257 = Caja("textBox257", 555, 196, 100);
            this.textBox258 = Caja("textBox258", 10, 220, 50);
            this.textBox259 = Caja("textBox259", 65, 220, 45);
            this.textBox260 = Caja("textBox260", 115, 220, 330);
            this.textBox261 = Caja("textBox261", 450, 220, 100);
            this.textBox262 = Caja("textBox262", 555, 220, 100);
            this.textBox263 = Caja("textBox263", 10, 244, 50);
            this.textBox264 = Caja("textBox264", 65, 244, 45);
            this.textBox265 = Caja("textBox265", 115, 244, 330);
            this.textBox266 = Caja("textBox266", 450, 244, 100);
            this.textBox267 = Caja("textBox267", 555, 244, 100);
            this.textBox268 = Caja("textBox268", 10, 268, 50);
            this.textBox269 = Caja("textBox269", 65, 268, 45);
            this.textBox270 = Caja("textBox270", 115, 268, 330);
            this.textBox271 = Caja("textBox271", 450, 268, 100);
            this.textBox272 = Caja("textBox272", 555, 268, 100);
            this.textBox273 = Caja("textBox273", 10, 292, 50);
            this.textBox274 = Caja("textBox274", 65, 292, 45);
            this.textBox275 = Caja("textBox275", 115, 292, 330);
            this.textBox276 = Caja("textBox276", 450, 292, 100);
            this.textBox277 = Caja("textBox277", 555, 292, 100);
            this.textBox278 = Caja("textBox278", 10, 316, 50);
            this.textBox279 = Caja("textBox279", 65, 316, 45);
            this.textBox280 = Caja("textBox280", 115, 316, 330);
            this.textBox281 = Caja("textBox281", 450, 316, 100);
            this.textBox282 = Caja("textBox282", 555, 316, 100);
            this.textBox283 = Caja("textBox283", 10, 340, 50);
            this.textBox284 = Caja("textBox284", 65, 340, 45);
            this.textBox285 = Caja("textBox285", 115, 340, 330);
            this.textBox286 = Caja("textBox286", 450, 340, 100);
            this.textBox287 = Caja("textBox287", 555, 340, 100);
            this.textBox288 = Caja("textBox288", 10, 364, 50);
            this.textBox289 = Caja("textBox289", 65, 364, 45);
            this.textBox290 = Caja("textBox290", 115, 364, 330);
            this.textBox291 = Caja("textBox291", 450, 364, 100);
            this.textBox292 = Caja("textBox292", 555, 364, 100);
            this.textBox293 = Caja("textBox293", 10, 388, 50);
            this.textBox294 = Caja("textBox294", 65, 388, 45);
            this.textBox295 = Caja("textBox295", 115, 388, 330);
            this.textBox296 = Caja("textBox296", 450, 388, 100);
            this.textBox297 = Caja("textBox297", 555, 388, 100);
            this.textBox298 = Caja("textBox298", 10, 412, 50);
            this.textBox299 = Caja("textBox299", 65, 412, 45);
            this.textBox300 = Caja("textBox300", 115, 412, 330);
            this.textBox301 = Caja("textBox301", 450, 412, 100);
            this.textBox302 = Caja("textBox302", 555, 412, 100);
            this.textBox303 = Caja("textBox303", 10, 436, 50);
            this.textBox304 = Caja("textBox304", 65, 436, 45);
            this.textBox305 = Caja("textBox305", 115, 436, 330);
            this.textBox306 = Caja("textBox306", 450, 436, 100);
            this.textBox307 = Caja("textBox307", 555, 436, 100);
            this.textBox308 = Caja("textBox308", 10, 460, 50);
            this.textBox309 = Caja("textBox309", 65, 460, 45);
            this.textBox310 = Caja("textBox310", 115, 460, 330);
            this.textBox311 = Caja("textBox311", 450, 460, 100);
            this.textBox312 = Caja("textBox312", 555, 460, 100);
            this.textBox313 = Caja("textBox313", 10, 484, 50);
            this.textBox314 = Caja("textBox314", 65, 484, 45);
            this.textBox315 = Caja("textBox315", 115, 484, 330);
            this.textBox316 = Caja("textBox316", 450, 484, 100);
            this.textBox317 = Caja("textBox317", 555, 484, 100);
            this.textBox318 = Caja("textBox318", 10, 508, 50);
            this.textBox319 = Caja("textBox319", 65, 508, 45);
            this.textBox320 = Caja("textBox320", 115, 508, 330);
            this.textBox321 = Caja("textBox321", 450, 508, 100);
            this.textBox322 = Caja("textBox322", 555, 508, 100);
            this.textBox323 = Caja("textBox323", 10, 532, 50);
            this.textBox324 = Caja("textBox324", 65, 532, 45);
            this.textBox325 = Caja("textBox325", 115, 532, 330);
            this.textBox326 = Caja("textBox326", 450, 532, 100);
            this.textBox327 = Caja("textBox327", 555, 532, 100);
            // Totals: employees, first and second amount columns.
            Rotulo("TOTALES      EMPLEADOS", 250, 563);
            this.textBox106 = Caja("textBox106", 380, 560, 60);
            this.textBox211 = Caja("textBox211", 450, 560, 100);
            this.textBox107 = Caja("textBox107", 555, 560, 100);
            // Period and notes.
            Rotulo("PERIODO DESDE", 680, 34);
            this.textBox206 = Caja("textBox206", 680, 52, 90);
            Rotulo("HASTA", 780, 34);
            this.textBox207 = Caja("textBox207", 780, 52, 90);
            Rotulo("OBSERVACIONES", 680, 82);
            this.textBox208 = Caja("textBox208", 680, 100, 190);
            this.textBox209 = Caja("textBox209", 680, 124, 190);
            this.textBox210 = Caja("textBox210", 680, 148, 190);
            // Free boxes.
            Rotulo("OTRAS PARTIDAS", 10, 596);
            Rotulo("1", 8, 617);
            this.textBox330 = Caja("textBox330", 30, 614, 110);
            Rotulo("2", 153, 617);
            this.textBox331 = Caja("textBox331", 175, 614, 110);
            Rotulo("3", 298, 617);
            this.textBox332 = Caja("textBox332", 320, 614, 110);
            Rotulo("4", 443, 617);
            this.textBox333 = Caja("textBox333", 465, 614, 110);
            Rotulo("5", 588, 617);
            this.textBox334 = Caja("textBox334", 610, 614, 110);
            Rotulo("6", 733, 617);
            this.textBox335 = Caja("textBox335", 755, 614, 110);
            Rotulo("7", 8, 641);
            this.textBox336 = Caja("textBox336", 30, 638, 110);
            Rotulo("8", 153, 641);
            this.textBox337 = Caja("textBox337", 175, 638, 110);
            Rotulo("9", 298, 641);
            this.textBox338 = Caja("textBox338", 320, 638, 110);
            Rotulo("10", 443, 641);
            this.textBox339 = Caja("textBox339", 465, 638, 110);
            Rotulo("11", 588, 641);
            this.textBox340 = Caja("textBox340", 610, 638, 110);
            Rotulo("12", 733, 641);
            this.textBox341 = Caja("textBox341", 755, 638, 110);
            Rotulo("13", 8, 665);
            this.textBox342 = Caja("textBox342", 30, 662, 110);
            Rotulo("14", 153, 665);
            this.textBox343 = Caja("textBox343", 175, 662, 110);
            Rotulo("15", 298, 665);
            this.textBox344 = Caja("textBox344", 320, 662, 110);
            Rotulo("16", 443, 665);
            this.textBox345 = Caja("textBox345", 465, 662, 110);
            Rotulo("17", 588, 665);
            this.textBox346 = Caja("textBox346", 610, 662, 110);
            Rotulo("18", 733, 665);
            this.textBox347 = Caja("textBox347", 755, 662, 110);
            Rotulo("19", 8, 689);
            this.textBox348 = Caja("textBox348", 30, 686, 110);
            Rotulo("20", 153, 689);
            this.textBox349 = Caja("textBox349", 175, 686, 110);
            Rotulo("21", 298, 689);
            this.textBox350 = Caja("textBox350", 320, 686, 110);
            Rotulo("22", 443, 689);
            this.textBox351 = Caja("textBox351", 465, 686, 110);
            Rotulo("23", 588, 689);
            this.textBox352 = Caja("textBox352", 610, 686, 110);
            Rotulo("24", 733, 689);
            this.textBox353 = Caja("textBox353", 755, 686, 110);
            Rotulo("25", 8, 713);
            this.textBox354 = Caja("textBox354", 30, 710, 110);
            Rotulo("26", 153, 713);
            this.textBox355 = Caja("textBox355", 175, 710, 110);
            Rotulo("27", 298, 713);
            this.textBox356 = Caja("textBox356", 320, 710, 110);
            Rotulo("28", 443, 713);
            this.textBox357 = Caja("textBox357", 465, 710, 110);
            Rotulo("29", 588, 713);
            this.textBox358 = Caja("textBox358", 610, 710, 110);
            Rotulo("30", 733, 713);
            this.textBox359 = Caja("textBox359", 755, 710, 110);
            this.linkLabel10 = new System.Windows.Forms.LinkLabel();
            this.linkLabel10.AutoSize = true;
            this.linkLabel10.Location = new System.Drawing.Point(680, 180);
            this.linkLabel10.Name = "linkLabel10";
            this.linkLabel10.TabIndex = tabulador++;
            this.linkLabel10.TabStop = true;
            this.linkLabel10.Text = "DETALLE (PÁGINA 2)";
            this.linkLabel10.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel10_LinkClicked);
            this.Controls.Add(this.linkLabel10);
            // Focus colours for every box (entrada and salir pick out the ones they know).
            foreach (Control k in this.Controls)
            {
                if (k is TextBox)
                {
                    k.Enter += new System.EventHandler(this.caja_Enter);
                    k.Leave += new System.EventHandler(this.caja_Leave);
                }
            }
            // Entering a row's Actividad box opens the class picker.
            this.textBox3.Enter += new System.EventHandler(this.textBox3_Enter);
            this.textBox8.Enter += new System.EventHandler(this.textBox8_Enter);
            this.textBox235.Enter += new System.EventHandler(this.textBox235_Enter);
            this.textBox240.Enter += new System.EventHandler(this.textBox240_Enter);
            this.textBox245.Enter += new System.EventHandler(this.textBox245_Enter);
            this.textBox250.Enter += new System.EventHandler(this.textBox250_Enter);
            this.textBox255.Enter += new System.EventHandler(this.textBox255_Enter);
            this.textBox260.Enter += new System.EventHandler(this.textBox260_Enter);
            this.textBox265.Enter += new System.EventHandler(this.textBox265_Enter);
            this.textBox270.Enter += new System.EventHandler(this.textBox270_Enter);
            this.textBox275.Enter += new System.EventHandler(this.textBox275_Enter);
            this.textBox280.Enter += new System.EventHandler(this.textBox280_Enter);
            this.textBox285.Enter += new System.EventHandler(this.textBox285_Enter);
            this.textBox290.Enter += new System.EventHandler(this.textBox290_Enter);
            this.textBox295.Enter += new System.EventHandler(this.textBox295_Enter);
            this.textBox300.Enter += new System.EventHandler(this.textBox300_Enter);
            this.textBox305.Enter += new System.EventHandler(this.textBox305_Enter);
            this.textBox310.Enter += new System.EventHandler(this.textBox310_Enter);
            this.textBox315.Enter += new System.EventHandler(this.textBox315_Enter);
            this.textBox320.Enter += new System.EventHandler(this.textBox320_Enter);
            this.textBox325.Enter += new System.EventHandler(this.textBox325_Enter);
            this.textBox2.TextChanged += new System.EventHandler(this.textBox2_TextChanged);
            this.textBox346.TextChanged += new System.EventHandler(this.textBox346_TextChanged);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(890, 740);
            this.Name = "PlanillasCFSE";
            this.Text = "PLANILLA CFSE";
            this.Load += new System.EventHandler(this.FormGenerica_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PlanillasCFSE_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
