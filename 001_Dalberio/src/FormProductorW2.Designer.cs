/*
 * The designer part of the W-2PR editor: its controls, with the handlers of the other parts wired,
 * and the fields and properties they share (the year's W-2 list, the company record, the year).
 */
using System.Collections;

namespace Dalberio
{
    partial class FormProductorW2
    {
        private System.ComponentModel.IContainer components = null;
        private aCautom c = new aCautom();
        private Classdatahandler cc = new Classdatahandler();
        private Clasedata dt = new Clasedata();
        private ArrayList cadenadinamica = new ArrayList();
        private string[] S_S_S = new string[0];
        private string[] fehacumpeanosemp = new string[] { "", "", "" };
        private bool flagnuevorecord = false;
        private string numeroderecordActual = "";
        private int unoporssdospornmbre = 0;
        private string[] heding;

        public string[] CompanyData
        {
            get { return heding; }
            set { heding = value; }
        }
        public string Ano { get; set; }
        public string Companyid { get; set; }
        public string Servidor { get; set; }
        public string Topesegurososial { get; set; }
        public bool datasalidasyactivado { get; set; }

        public FormProductorW2()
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

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.label6 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.textBox18 = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.textBox24 = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.textBox39 = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.textBox16 = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.textBox17 = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.textBox19 = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.textBox25 = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.textBox22 = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.textBox29 = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.textBox38 = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.textBox67 = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.textBox71 = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.textBox72 = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.textBox28 = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.textBox41 = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.textBox5 = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.textBox51 = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.textBox6 = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.textBox7 = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.textBox8 = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.textBox9 = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.textBox10 = new System.Windows.Forms.TextBox();
            this.textBox59 = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.textBox57 = new System.Windows.Forms.TextBox();
            this.textBox58 = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.textBox66 = new System.Windows.Forms.TextBox();
            this.textBox65 = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.textBox55 = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.textBox33 = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.textBox11 = new System.Windows.Forms.TextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.textBox21 = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.textBox12 = new System.Windows.Forms.TextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.textBox13 = new System.Windows.Forms.TextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.textBox14 = new System.Windows.Forms.TextBox();
            this.label41 = new System.Windows.Forms.Label();
            this.textBox15 = new System.Windows.Forms.TextBox();
            this.label42 = new System.Windows.Forms.Label();
            this.textBox34 = new System.Windows.Forms.TextBox();
            this.label43 = new System.Windows.Forms.Label();
            this.textBox37 = new System.Windows.Forms.TextBox();
            this.label44 = new System.Windows.Forms.Label();
            this.textBox391 = new System.Windows.Forms.TextBox();
            this.label45 = new System.Windows.Forms.Label();
            this.textBox31 = new System.Windows.Forms.TextBox();
            this.label46 = new System.Windows.Forms.Label();
            this.textBox32 = new System.Windows.Forms.TextBox();
            this.label47 = new System.Windows.Forms.Label();
            this.textBox40 = new System.Windows.Forms.TextBox();
            this.label48 = new System.Windows.Forms.Label();
            this.textBox42 = new System.Windows.Forms.TextBox();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.checkBox26 = new System.Windows.Forms.CheckBox();
            this.checkBox27 = new System.Windows.Forms.CheckBox();
            this.checkBox34 = new System.Windows.Forms.CheckBox();
            this.checkBox35 = new System.Windows.Forms.CheckBox();
            this.checkBox36 = new System.Windows.Forms.CheckBox();
            this.checkBox68 = new System.Windows.Forms.CheckBox();
            this.checkBox70 = new System.Windows.Forms.CheckBox();
            this.checkBox37 = new System.Windows.Forms.CheckBox();
            this.checkBox5 = new System.Windows.Forms.CheckBox();
            this.checkBox8 = new System.Windows.Forms.CheckBox();
            this.checkBox9 = new System.Windows.Forms.CheckBox();
            this.checkBox10 = new System.Windows.Forms.CheckBox();
            this.label49 = new System.Windows.Forms.Label();
            this.textBox56 = new System.Windows.Forms.TextBox();
            this.label50 = new System.Windows.Forms.Label();
            this.textBox45 = new System.Windows.Forms.TextBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.checkBox7 = new System.Windows.Forms.CheckBox();
            this.checkBox4 = new System.Windows.Forms.CheckBox();
            this.checkBox277 = new System.Windows.Forms.CheckBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.checkBox28 = new System.Windows.Forms.CheckBox();
            this.checkBox6 = new System.Windows.Forms.CheckBox();
            this.checkBox19 = new System.Windows.Forms.CheckBox();
            this.checkBox21 = new System.Windows.Forms.CheckBox();
            this.checkBox262 = new System.Windows.Forms.CheckBox();
            this.button9 = new System.Windows.Forms.Button();
            this.button8 = new System.Windows.Forms.Button();
            this.button6 = new System.Windows.Forms.Button();
            this.button7 = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.comboBox3 = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.SuspendLayout();
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(10, 53);
            this.label6.Name = "label6";
            this.label6.TabIndex = 1;
            this.label6.Text = "SEGURO SOCIAL";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(145, 50);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(110, 20);
            this.textBox1.TabIndex = 2;
            this.textBox1.Enter += new System.EventHandler(this.cajas_Enter);
            this.textBox1.Leave += new System.EventHandler(this.cajas_Leave);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(10, 77);
            this.label7.Name = "label7";
            this.label7.TabIndex = 3;
            this.label7.Text = "NOMBRE";
            // 
            // textBox18
            // 
            this.textBox18.Location = new System.Drawing.Point(145, 74);
            this.textBox18.Name = "textBox18";
            this.textBox18.Size = new System.Drawing.Size(150, 20);
            this.textBox18.TabIndex = 4;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(10, 101);
            this.label8.Name = "label8";
            this.label8.TabIndex = 5;
            this.label8.Text = "INICIAL";
            // 
            // textBox24
            // 
            this.textBox24.Location = new System.Drawing.Point(145, 98);
            this.textBox24.Name = "textBox24";
            this.textBox24.Size = new System.Drawing.Size(40, 20);
            this.textBox24.TabIndex = 6;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(10, 125);
            this.label9.Name = "label9";
            this.label9.TabIndex = 7;
            this.label9.Text = "APELLIDOS";
            // 
            // textBox39
            // 
            this.textBox39.Location = new System.Drawing.Point(145, 122);
            this.textBox39.Name = "textBox39";
            this.textBox39.Size = new System.Drawing.Size(150, 20);
            this.textBox39.TabIndex = 8;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(10, 149);
            this.label10.Name = "label10";
            this.label10.TabIndex = 9;
            this.label10.Text = "DIRECCION 1";
            // 
            // textBox16
            // 
            this.textBox16.Location = new System.Drawing.Point(145, 146);
            this.textBox16.Name = "textBox16";
            this.textBox16.Size = new System.Drawing.Size(150, 20);
            this.textBox16.TabIndex = 10;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(10, 173);
            this.label11.Name = "label11";
            this.label11.TabIndex = 11;
            this.label11.Text = "DIRECCION 2";
            // 
            // textBox17
            // 
            this.textBox17.Location = new System.Drawing.Point(145, 170);
            this.textBox17.Name = "textBox17";
            this.textBox17.Size = new System.Drawing.Size(150, 20);
            this.textBox17.TabIndex = 12;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(10, 197);
            this.label12.Name = "label12";
            this.label12.TabIndex = 13;
            this.label12.Text = "CIUDAD";
            // 
            // textBox19
            // 
            this.textBox19.Location = new System.Drawing.Point(145, 194);
            this.textBox19.Name = "textBox19";
            this.textBox19.Size = new System.Drawing.Size(150, 20);
            this.textBox19.TabIndex = 14;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(10, 221);
            this.label13.Name = "label13";
            this.label13.TabIndex = 15;
            this.label13.Text = "ESTADO";
            // 
            // textBox25
            // 
            this.textBox25.Location = new System.Drawing.Point(145, 218);
            this.textBox25.Name = "textBox25";
            this.textBox25.Size = new System.Drawing.Size(40, 20);
            this.textBox25.TabIndex = 16;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(10, 245);
            this.label14.Name = "label14";
            this.label14.TabIndex = 17;
            this.label14.Text = "ZIP";
            // 
            // textBox22
            // 
            this.textBox22.Location = new System.Drawing.Point(145, 242);
            this.textBox22.Name = "textBox22";
            this.textBox22.Size = new System.Drawing.Size(60, 20);
            this.textBox22.TabIndex = 18;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(10, 269);
            this.label15.Name = "label15";
            this.label15.TabIndex = 19;
            this.label15.Text = "ZIP+4";
            // 
            // textBox29
            // 
            this.textBox29.Location = new System.Drawing.Point(145, 266);
            this.textBox29.Name = "textBox29";
            this.textBox29.Size = new System.Drawing.Size(50, 20);
            this.textBox29.TabIndex = 20;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(10, 293);
            this.label16.Name = "label16";
            this.label16.TabIndex = 21;
            this.label16.Text = "NUM. CONTROL";
            // 
            // textBox38
            // 
            this.textBox38.Location = new System.Drawing.Point(145, 290);
            this.textBox38.Name = "textBox38";
            this.textBox38.Size = new System.Drawing.Size(90, 20);
            this.textBox38.TabIndex = 22;
            this.textBox38.Enter += new System.EventHandler(this.cajas_Enter);
            this.textBox38.Leave += new System.EventHandler(this.cajas_Leave);
            this.textBox38.MaxLength = 9;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(10, 317);
            this.label17.Name = "label17";
            this.label17.TabIndex = 23;
            this.label17.Text = "TEXTO (67)";
            // 
            // textBox67
            // 
            this.textBox67.Location = new System.Drawing.Point(145, 314);
            this.textBox67.Name = "textBox67";
            this.textBox67.Size = new System.Drawing.Size(150, 20);
            this.textBox67.TabIndex = 24;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(10, 341);
            this.label18.Name = "label18";
            this.label18.TabIndex = 25;
            this.label18.Text = "(71)";
            // 
            // textBox71
            // 
            this.textBox71.Location = new System.Drawing.Point(145, 338);
            this.textBox71.Name = "textBox71";
            this.textBox71.Size = new System.Drawing.Size(150, 20);
            this.textBox71.TabIndex = 26;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(10, 365);
            this.label19.Name = "label19";
            this.label19.TabIndex = 27;
            this.label19.Text = "(72)";
            // 
            // textBox72
            // 
            this.textBox72.Location = new System.Drawing.Point(145, 362);
            this.textBox72.Name = "textBox72";
            this.textBox72.Size = new System.Drawing.Size(150, 20);
            this.textBox72.TabIndex = 28;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(10, 389);
            this.label20.Name = "label20";
            this.label20.TabIndex = 29;
            this.label20.Text = "(53)";
            // 
            // textBox28
            // 
            this.textBox28.Location = new System.Drawing.Point(145, 386);
            this.textBox28.Name = "textBox28";
            this.textBox28.Size = new System.Drawing.Size(100, 20);
            this.textBox28.TabIndex = 30;
            this.textBox28.Enter += new System.EventHandler(this.cajas_Enter);
            this.textBox28.Leave += new System.EventHandler(this.cajas_Leave);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(10, 413);
            this.label21.Name = "label21";
            this.label21.TabIndex = 31;
            this.label21.Text = "DONATIVOS (54)";
            // 
            // textBox41
            // 
            this.textBox41.Location = new System.Drawing.Point(145, 410);
            this.textBox41.Name = "textBox41";
            this.textBox41.Size = new System.Drawing.Size(100, 20);
            this.textBox41.TabIndex = 32;
            this.textBox41.Enter += new System.EventHandler(this.cajas_Enter);
            this.textBox41.Leave += new System.EventHandler(this.cajas_Leave);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(305, 53);
            this.label22.Name = "label22";
            this.label22.TabIndex = 33;
            this.label22.Text = "SUELDOS";
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(440, 50);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(100, 20);
            this.textBox2.TabIndex = 34;
            this.textBox2.Enter += new System.EventHandler(this.cajas_Enter);
            this.textBox2.Leave += new System.EventHandler(this.cajas_Leave);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(305, 77);
            this.label23.Name = "label23";
            this.label23.TabIndex = 35;
            this.label23.Text = "COMISIONES";
            // 
            // textBox3
            // 
            this.textBox3.Location = new System.Drawing.Point(440, 74);
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new System.Drawing.Size(100, 20);
            this.textBox3.TabIndex = 36;
            this.textBox3.Enter += new System.EventHandler(this.cajas_Enter);
            this.textBox3.Leave += new System.EventHandler(this.cajas_Leave);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(305, 101);
            this.label24.Name = "label24";
            this.label24.TabIndex = 37;
            this.label24.Text = "CONCESIONES";
            // 
            // textBox4
            // 
            this.textBox4.Location = new System.Drawing.Point(440, 98);
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new System.Drawing.Size(100, 20);
            this.textBox4.TabIndex = 38;
            this.textBox4.Enter += new System.EventHandler(this.cajas_Enter);
            this.textBox4.Leave += new System.EventHandler(this.cajas_Leave);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(305, 125);
            this.label25.Name = "label25";
            this.label25.TabIndex = 39;
            this.label25.Text = "PROPINAS";
            // 
            // textBox5
            // 
            this.textBox5.Location = new System.Drawing.Point(440, 122);
            this.textBox5.Name = "textBox5";
            this.textBox5.Size = new System.Drawing.Size(100, 20);
            this.textBox5.TabIndex = 40;
            this.textBox5.Enter += new System.EventHandler(this.cajas_Enter);
            this.textBox5.Leave += new System.EventHandler(this.cajas_Leave);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(305, 149);
            this.label26.Name = "label26";
            this.label26.TabIndex = 41;
            this.label26.Text = "TOTAL";
            // 
            // textBox51
            // 
            this.textBox51.Location = new System.Drawing.Point(440, 146);
            this.textBox51.Name = "textBox51";
            this.textBox51.Size = new System.Drawing.Size(100, 20);
            this.textBox51.TabIndex = 42;
            this.textBox51.Enter += new System.EventHandler(this.cajas_Enter);
            this.textBox51.Leave += new System.EventHandler(this.cajas_Leave);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(305, 173);
            this.label27.Name = "label27";
            this.label27.TabIndex = 43;
            this.label27.Text = "GASTOS REEMBOLSADOS";
            // 
            // textBox6
            // 
            this.textBox6.Location = new System.Drawing.Point(440, 170);
            this.textBox6.Name = "textBox6";
            this.textBox6.Size = new System.Drawing.Size(100, 20);
            this.textBox6.TabIndex = 44;
            this.textBox6.Enter += new System.EventHandler(this.cajas_Enter);
            this.textBox6.Leave += new System.EventHandler(this.cajas_Leave);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(305, 197);
            this.label28.Name = "label28";
            this.label28.TabIndex = 45;
            this.label28.Text = "CONTRIBUCION RETENIDA";
            // 
            // textBox7
            // 
            this.textBox7.Location = new System.Drawing.Point(440, 194);
            this.textBox7.Name = "textBox7";
            this.textBox7.Size = new System.Drawing.Size(100, 20);
            this.textBox7.TabIndex = 46;
            this.textBox7.Enter += new System.EventHandler(this.cajas_Enter);
            this.textBox7.Leave += new System.EventHandler(this.cajas_Leave);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(305, 221);
            this.label29.Name = "label29";
            this.label29.TabIndex = 47;
            this.label29.Text = "FONDO DE RETIRO";
            // 
            // textBox8
            // 
            this.textBox8.Location = new System.Drawing.Point(440, 218);
            this.textBox8.Name = "textBox8";
            this.textBox8.Size = new System.Drawing.Size(100, 20);
            this.textBox8.TabIndex = 48;
            this.textBox8.Enter += new System.EventHandler(this.cajas_Enter);
            this.textBox8.Leave += new System.EventHandler(this.cajas_Leave);
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(305, 245);
            this.label30.Name = "label30";
            this.label30.TabIndex = 49;
            this.label30.Text = "APORTACIONES CODA";
            // 
            // textBox9
            // 
            this.textBox9.Location = new System.Drawing.Point(440, 242);
            this.textBox9.Name = "textBox9";
            this.textBox9.Size = new System.Drawing.Size(100, 20);
            this.textBox9.TabIndex = 50;
            this.textBox9.Enter += new System.EventHandler(this.cajas_Enter);
            this.textBox9.Leave += new System.EventHandler(this.cajas_Leave);
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(305, 269);
            this.label31.Name = "label31";
            this.label31.TabIndex = 51;
            this.label31.Text = "SALARIOS EXENTOS";
            // 
            // textBox10
            // 
            this.textBox10.Location = new System.Drawing.Point(440, 266);
            this.textBox10.Name = "textBox10";
            this.textBox10.Size = new System.Drawing.Size(100, 20);
            this.textBox10.TabIndex = 52;
            this.textBox10.Enter += new System.EventHandler(this.cajas_Enter);
            this.textBox10.Leave += new System.EventHandler(this.cajas_Leave);
            // 
            // textBox59
            // 
            this.textBox59.Location = new System.Drawing.Point(545, 266);
            this.textBox59.Name = "textBox59";
            this.textBox59.Size = new System.Drawing.Size(30, 20);
            this.textBox59.TabIndex = 53;
            this.textBox59.Enter += new System.EventHandler(this.cajas_Enter);
            this.textBox59.Leave += new System.EventHandler(this.cajas_Leave);
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(305, 293);
            this.label32.Name = "label32";
            this.label32.TabIndex = 54;
            this.label32.Text = "EXENTO (57)";
            // 
            // textBox57
            // 
            this.textBox57.Location = new System.Drawing.Point(440, 290);
            this.textBox57.Name = "textBox57";
            this.textBox57.Size = new System.Drawing.Size(100, 20);
            this.textBox57.TabIndex = 55;
            // 
            // textBox58
            // 
            this.textBox58.Location = new System.Drawing.Point(545, 290);
            this.textBox58.Name = "textBox58";
            this.textBox58.Size = new System.Drawing.Size(30, 20);
            this.textBox58.TabIndex = 56;
            this.textBox58.Enter += new System.EventHandler(this.cajas_Enter);
            this.textBox58.Leave += new System.EventHandler(this.cajas_Leave);
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(305, 317);
            this.label33.Name = "label33";
            this.label33.TabIndex = 57;
            this.label33.Text = "EXENTO (66)";
            // 
            // textBox66
            // 
            this.textBox66.Location = new System.Drawing.Point(440, 314);
            this.textBox66.Name = "textBox66";
            this.textBox66.Size = new System.Drawing.Size(100, 20);
            this.textBox66.TabIndex = 58;
            // 
            // textBox65
            // 
            this.textBox65.Location = new System.Drawing.Point(545, 314);
            this.textBox65.Name = "textBox65";
            this.textBox65.Size = new System.Drawing.Size(30, 20);
            this.textBox65.TabIndex = 59;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(305, 341);
            this.label34.Name = "label34";
            this.label34.TabIndex = 60;
            this.label34.Text = "APORTACION (55)";
            // 
            // textBox55
            // 
            this.textBox55.Location = new System.Drawing.Point(440, 338);
            this.textBox55.Name = "textBox55";
            this.textBox55.Size = new System.Drawing.Size(100, 20);
            this.textBox55.TabIndex = 61;
            this.textBox55.Enter += new System.EventHandler(this.cajas_Enter);
            this.textBox55.Leave += new System.EventHandler(this.cajas_Leave);
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(600, 53);
            this.label35.Name = "label35";
            this.label35.TabIndex = 62;
            this.label35.Text = "SALARIOS SEGURO SOCIAL";
            // 
            // textBox33
            // 
            this.textBox33.Location = new System.Drawing.Point(735, 50);
            this.textBox33.Name = "textBox33";
            this.textBox33.Size = new System.Drawing.Size(100, 20);
            this.textBox33.TabIndex = 63;
            this.textBox33.Enter += new System.EventHandler(this.cajas_Enter);
            this.textBox33.Leave += new System.EventHandler(this.cajas_Leave);
            this.textBox33.Leave += new System.EventHandler(this.textBox33_Leave);
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(600, 77);
            this.label36.Name = "label36";
            this.label36.TabIndex = 64;
            this.label36.Text = "SEGURO SOCIAL RETENIDO";
            // 
            // textBox11
            // 
            this.textBox11.Location = new System.Drawing.Point(735, 74);
            this.textBox11.Name = "textBox11";
            this.textBox11.Size = new System.Drawing.Size(100, 20);
            this.textBox11.TabIndex = 65;
            this.textBox11.Enter += new System.EventHandler(this.cajas_Enter);
            this.textBox11.Leave += new System.EventHandler(this.cajas_Leave);
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(600, 101);
            this.label37.Name = "label37";
            this.label37.TabIndex = 66;
            this.label37.Text = "SALARIOS MEDICARE";
            // 
            // textBox21
            // 
            this.textBox21.Location = new System.Drawing.Point(735, 98);
            this.textBox21.Name = "textBox21";
            this.textBox21.Size = new System.Drawing.Size(100, 20);
            this.textBox21.TabIndex = 67;
            this.textBox21.Enter += new System.EventHandler(this.cajas_Enter);
            this.textBox21.Leave += new System.EventHandler(this.cajas_Leave);
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(600, 125);
            this.label38.Name = "label38";
            this.label38.TabIndex = 68;
            this.label38.Text = "MEDICARE RETENIDO";
            // 
            // textBox12
            // 
            this.textBox12.Location = new System.Drawing.Point(735, 122);
            this.textBox12.Name = "textBox12";
            this.textBox12.Size = new System.Drawing.Size(100, 20);
            this.textBox12.TabIndex = 69;
            this.textBox12.Enter += new System.EventHandler(this.cajas_Enter);
            this.textBox12.Leave += new System.EventHandler(this.cajas_Leave);
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(600, 149);
            this.label39.Name = "label39";
            this.label39.TabIndex = 70;
            this.label39.Text = "PROPINAS SEGURO SOCIAL";
            // 
            // textBox13
            // 
            this.textBox13.Location = new System.Drawing.Point(735, 146);
            this.textBox13.Name = "textBox13";
            this.textBox13.Size = new System.Drawing.Size(100, 20);
            this.textBox13.TabIndex = 71;
            this.textBox13.Enter += new System.EventHandler(this.cajas_Enter);
            this.textBox13.Leave += new System.EventHandler(this.cajas_Leave);
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(600, 173);
            this.label40.Name = "label40";
            this.label40.TabIndex = 72;
            this.label40.Text = "S.S. NO RETENIDO PROP.";
            // 
            // textBox14
            // 
            this.textBox14.Location = new System.Drawing.Point(735, 170);
            this.textBox14.Name = "textBox14";
            this.textBox14.Size = new System.Drawing.Size(100, 20);
            this.textBox14.TabIndex = 73;
            this.textBox14.Enter += new System.EventHandler(this.cajas_Enter);
            this.textBox14.Leave += new System.EventHandler(this.cajas_Leave);
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(600, 197);
            this.label41.Name = "label41";
            this.label41.TabIndex = 74;
            this.label41.Text = "MEDICARE NO RET. PROP.";
            // 
            // textBox15
            // 
            this.textBox15.Location = new System.Drawing.Point(735, 194);
            this.textBox15.Name = "textBox15";
            this.textBox15.Size = new System.Drawing.Size(100, 20);
            this.textBox15.TabIndex = 75;
            this.textBox15.Enter += new System.EventHandler(this.cajas_Enter);
            this.textBox15.Leave += new System.EventHandler(this.cajas_Leave);
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(600, 221);
            this.label42.Name = "label42";
            this.label42.TabIndex = 76;
            this.label42.Text = "(43)";
            // 
            // textBox34
            // 
            this.textBox34.Location = new System.Drawing.Point(735, 218);
            this.textBox34.Name = "textBox34";
            this.textBox34.Size = new System.Drawing.Size(100, 20);
            this.textBox34.TabIndex = 77;
            this.textBox34.Enter += new System.EventHandler(this.cajas_Enter);
            this.textBox34.Leave += new System.EventHandler(this.cajas_Leave);
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(600, 245);
            this.label43.Name = "label43";
            this.label43.TabIndex = 78;
            this.label43.Text = "(44)";
            // 
            // textBox37
            // 
            this.textBox37.Location = new System.Drawing.Point(735, 242);
            this.textBox37.Name = "textBox37";
            this.textBox37.Size = new System.Drawing.Size(100, 20);
            this.textBox37.TabIndex = 79;
            this.textBox37.Enter += new System.EventHandler(this.cajas_Enter);
            this.textBox37.Leave += new System.EventHandler(this.cajas_Leave);
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(600, 269);
            this.label44.Name = "label44";
            this.label44.TabIndex = 80;
            this.label44.Text = "(45)";
            // 
            // textBox391
            // 
            this.textBox391.Location = new System.Drawing.Point(735, 266);
            this.textBox391.Name = "textBox391";
            this.textBox391.Size = new System.Drawing.Size(100, 20);
            this.textBox391.TabIndex = 81;
            this.textBox391.Enter += new System.EventHandler(this.cajas_Enter);
            this.textBox391.Leave += new System.EventHandler(this.cajas_Leave);
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(600, 293);
            this.label45.Name = "label45";
            this.label45.TabIndex = 82;
            this.label45.Text = "(42)";
            // 
            // textBox31
            // 
            this.textBox31.Location = new System.Drawing.Point(735, 290);
            this.textBox31.Name = "textBox31";
            this.textBox31.Size = new System.Drawing.Size(100, 20);
            this.textBox31.TabIndex = 83;
            this.textBox31.Enter += new System.EventHandler(this.cajas_Enter);
            this.textBox31.Leave += new System.EventHandler(this.cajas_Leave);
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(600, 317);
            this.label46.Name = "label46";
            this.label46.TabIndex = 84;
            this.label46.Text = "OTRO";
            // 
            // textBox32
            // 
            this.textBox32.Location = new System.Drawing.Point(735, 314);
            this.textBox32.Name = "textBox32";
            this.textBox32.Size = new System.Drawing.Size(100, 20);
            this.textBox32.TabIndex = 85;
            this.textBox32.Enter += new System.EventHandler(this.cajas_Enter);
            this.textBox32.Leave += new System.EventHandler(this.cajas_Leave);
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(600, 341);
            this.label47.Name = "label47";
            this.label47.TabIndex = 86;
            this.label47.Text = "OTRO";
            // 
            // textBox40
            // 
            this.textBox40.Location = new System.Drawing.Point(735, 338);
            this.textBox40.Name = "textBox40";
            this.textBox40.Size = new System.Drawing.Size(100, 20);
            this.textBox40.TabIndex = 87;
            this.textBox40.Enter += new System.EventHandler(this.cajas_Enter);
            this.textBox40.Leave += new System.EventHandler(this.cajas_Leave);
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(600, 365);
            this.label48.Name = "label48";
            this.label48.TabIndex = 88;
            this.label48.Text = "OTRO";
            // 
            // textBox42
            // 
            this.textBox42.Location = new System.Drawing.Point(735, 362);
            this.textBox42.Name = "textBox42";
            this.textBox42.Size = new System.Drawing.Size(100, 20);
            this.textBox42.TabIndex = 89;
            this.textBox42.Enter += new System.EventHandler(this.cajas_Enter);
            this.textBox42.Leave += new System.EventHandler(this.cajas_Leave);
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(240, 293);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.TabIndex = 90;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "SIGUIENTE";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // checkBox26
            // 
            this.checkBox26.AutoSize = true;
            this.checkBox26.Location = new System.Drawing.Point(10, 438);
            this.checkBox26.Name = "checkBox26";
            this.checkBox26.TabIndex = 91;
            this.checkBox26.Text = "(26)";
            this.checkBox26.UseVisualStyleBackColor = true;
            // 
            // checkBox27
            // 
            this.checkBox27.AutoSize = true;
            this.checkBox27.Location = new System.Drawing.Point(70, 438);
            this.checkBox27.Name = "checkBox27";
            this.checkBox27.TabIndex = 92;
            this.checkBox27.Text = "(27)";
            this.checkBox27.UseVisualStyleBackColor = true;
            // 
            // checkBox34
            // 
            this.checkBox34.AutoSize = true;
            this.checkBox34.Location = new System.Drawing.Point(130, 438);
            this.checkBox34.Name = "checkBox34";
            this.checkBox34.TabIndex = 93;
            this.checkBox34.Text = "(34)";
            this.checkBox34.UseVisualStyleBackColor = true;
            // 
            // checkBox35
            // 
            this.checkBox35.AutoSize = true;
            this.checkBox35.Location = new System.Drawing.Point(190, 438);
            this.checkBox35.Name = "checkBox35";
            this.checkBox35.TabIndex = 94;
            this.checkBox35.Text = "(35)";
            this.checkBox35.UseVisualStyleBackColor = true;
            // 
            // checkBox36
            // 
            this.checkBox36.AutoSize = true;
            this.checkBox36.Location = new System.Drawing.Point(250, 438);
            this.checkBox36.Name = "checkBox36";
            this.checkBox36.TabIndex = 95;
            this.checkBox36.Text = "(36)";
            this.checkBox36.UseVisualStyleBackColor = true;
            // 
            // checkBox68
            // 
            this.checkBox68.AutoSize = true;
            this.checkBox68.Location = new System.Drawing.Point(310, 438);
            this.checkBox68.Name = "checkBox68";
            this.checkBox68.TabIndex = 96;
            this.checkBox68.Text = "(68)";
            this.checkBox68.UseVisualStyleBackColor = true;
            // 
            // checkBox70
            // 
            this.checkBox70.AutoSize = true;
            this.checkBox70.Location = new System.Drawing.Point(370, 438);
            this.checkBox70.Name = "checkBox70";
            this.checkBox70.TabIndex = 97;
            this.checkBox70.Text = "(70)";
            this.checkBox70.UseVisualStyleBackColor = true;
            // 
            // checkBox37
            // 
            this.checkBox37.AutoSize = true;
            this.checkBox37.Location = new System.Drawing.Point(430, 438);
            this.checkBox37.Name = "checkBox37";
            this.checkBox37.TabIndex = 98;
            this.checkBox37.Text = "CODIGO (37)";
            this.checkBox37.UseVisualStyleBackColor = true;
            // 
            // checkBox5
            // 
            this.checkBox5.AutoSize = true;
            this.checkBox5.Location = new System.Drawing.Point(530, 438);
            this.checkBox5.Name = "checkBox5";
            this.checkBox5.TabIndex = 99;
            this.checkBox5.Text = "1";
            this.checkBox5.UseVisualStyleBackColor = true;
            // 
            // checkBox8
            // 
            this.checkBox8.AutoSize = true;
            this.checkBox8.Location = new System.Drawing.Point(565, 438);
            this.checkBox8.Name = "checkBox8";
            this.checkBox8.TabIndex = 100;
            this.checkBox8.Text = "2";
            this.checkBox8.UseVisualStyleBackColor = true;
            // 
            // checkBox9
            // 
            this.checkBox9.AutoSize = true;
            this.checkBox9.Location = new System.Drawing.Point(600, 438);
            this.checkBox9.Name = "checkBox9";
            this.checkBox9.TabIndex = 101;
            this.checkBox9.Text = "3";
            this.checkBox9.UseVisualStyleBackColor = true;
            // 
            // checkBox10
            // 
            this.checkBox10.AutoSize = true;
            this.checkBox10.Location = new System.Drawing.Point(635, 438);
            this.checkBox10.Name = "checkBox10";
            this.checkBox10.TabIndex = 102;
            this.checkBox10.Text = "4";
            this.checkBox10.UseVisualStyleBackColor = true;
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(10, 467);
            this.label49.Name = "label49";
            this.label49.TabIndex = 103;
            this.label49.Text = "CONFIRMACION RADICACION";
            // 
            // textBox56
            // 
            this.textBox56.Location = new System.Drawing.Point(145, 464);
            this.textBox56.Name = "textBox56";
            this.textBox56.Size = new System.Drawing.Size(150, 20);
            this.textBox56.TabIndex = 104;
            this.textBox56.Leave += new System.EventHandler(this.textBox56_Leave);
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(305, 467);
            this.label50.Name = "label50";
            this.label50.TabIndex = 105;
            this.label50.Text = "WFID";
            // 
            // textBox45
            // 
            this.textBox45.Location = new System.Drawing.Point(345, 464);
            this.textBox45.Name = "textBox45";
            this.textBox45.Size = new System.Drawing.Size(80, 20);
            this.textBox45.TabIndex = 106;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(440, 464);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.TabIndex = 107;
            this.checkBox1.Text = "INDEPENDIENTE";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // checkBox7
            // 
            this.checkBox7.AutoSize = true;
            this.checkBox7.Location = new System.Drawing.Point(560, 464);
            this.checkBox7.Name = "checkBox7";
            this.checkBox7.TabIndex = 108;
            this.checkBox7.Text = "RESOMETIDO";
            this.checkBox7.UseVisualStyleBackColor = true;
            // 
            // checkBox4
            // 
            this.checkBox4.AutoSize = true;
            this.checkBox4.Location = new System.Drawing.Point(680, 464);
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.TabIndex = 109;
            this.checkBox4.Text = "OPCION (4)";
            this.checkBox4.UseVisualStyleBackColor = true;
            // 
            // checkBox277
            // 
            this.checkBox277.AutoSize = true;
            this.checkBox277.Location = new System.Drawing.Point(10, 492);
            this.checkBox277.Name = "checkBox277";
            this.checkBox277.TabIndex = 110;
            this.checkBox277.Text = "COPIA FEDERAL";
            this.checkBox277.UseVisualStyleBackColor = true;
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.Location = new System.Drawing.Point(131, 492);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.TabIndex = 111;
            this.checkBox2.Text = "COPIA ESTATAL";
            this.checkBox2.UseVisualStyleBackColor = true;
            // 
            // checkBox28
            // 
            this.checkBox28.AutoSize = true;
            this.checkBox28.Location = new System.Drawing.Point(252, 492);
            this.checkBox28.Name = "checkBox28";
            this.checkBox28.TabIndex = 112;
            this.checkBox28.Text = "INSTRUCCIONES";
            this.checkBox28.UseVisualStyleBackColor = true;
            // 
            // checkBox6
            // 
            this.checkBox6.AutoSize = true;
            this.checkBox6.Location = new System.Drawing.Point(373, 492);
            this.checkBox6.Name = "checkBox6";
            this.checkBox6.TabIndex = 113;
            this.checkBox6.Text = "NOMBRE Y APELLIDOS JUNTOS";
            this.checkBox6.UseVisualStyleBackColor = true;
            // 
            // checkBox19
            // 
            this.checkBox19.AutoSize = true;
            this.checkBox19.Location = new System.Drawing.Point(10, 516);
            this.checkBox19.Name = "checkBox19";
            this.checkBox19.TabIndex = 114;
            this.checkBox19.Text = "ESCOGER FOLDER";
            this.checkBox19.UseVisualStyleBackColor = true;
            this.checkBox19.Checked = true;
            // 
            // checkBox21
            // 
            this.checkBox21.AutoSize = true;
            this.checkBox21.Location = new System.Drawing.Point(138, 516);
            this.checkBox21.Name = "checkBox21";
            this.checkBox21.TabIndex = 115;
            this.checkBox21.Text = "ABRIR SIN IMPRIMIR";
            this.checkBox21.UseVisualStyleBackColor = true;
            // 
            // checkBox262
            // 
            this.checkBox262.AutoSize = true;
            this.checkBox262.Location = new System.Drawing.Point(294, 516);
            this.checkBox262.Name = "checkBox262";
            this.checkBox262.TabIndex = 116;
            this.checkBox262.Text = "PATRONO EN BLANCO";
            this.checkBox262.UseVisualStyleBackColor = true;
            // 
            // button9
            // 
            this.button9.Location = new System.Drawing.Point(10, 548);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(110, 28);
            this.button9.TabIndex = 117;
            this.button9.Text = "NUEVO";
            this.button9.UseVisualStyleBackColor = true;
            this.button9.Click += new System.EventHandler(this.button9_Click);
            // 
            // button8
            // 
            this.button8.Location = new System.Drawing.Point(125, 548);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(110, 28);
            this.button8.TabIndex = 118;
            this.button8.Text = "GUARDAR";
            this.button8.UseVisualStyleBackColor = true;
            this.button8.Click += new System.EventHandler(this.button8_Click);
            // 
            // button6
            // 
            this.button6.Location = new System.Drawing.Point(125, 548);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(110, 28);
            this.button6.TabIndex = 119;
            this.button6.Text = "LISTO";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            this.button6.Visible = false;
            // 
            // button7
            // 
            this.button7.Location = new System.Drawing.Point(240, 548);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(110, 28);
            this.button7.TabIndex = 120;
            this.button7.Text = "BORRAR";
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Click += new System.EventHandler(this.button7_Click);
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(355, 548);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(110, 28);
            this.button5.TabIndex = 121;
            this.button5.Text = "IMPRIMIR";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(470, 548);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(110, 28);
            this.button4.TabIndex = 122;
            this.button4.Text = "IMPRIMIR TODOS";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(585, 548);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(110, 28);
            this.button3.TabIndex = 123;
            this.button3.Text = "ARCHIVO FEDERAL";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(700, 548);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(110, 28);
            this.button2.TabIndex = 124;
            this.button2.Text = "EXPORTAR HACIENDA";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 15);
            this.label1.Name = "label1";
            this.label1.TabIndex = 125;
            this.label1.Text = "SEGURO SOCIAL";
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(110, 12);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(130, 21);
            this.comboBox1.TabIndex = 126;
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(300, 15);
            this.label2.Name = "label2";
            this.label2.TabIndex = 127;
            this.label2.Text = "NUM.";
            // 
            // comboBox2
            // 
            this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.Location = new System.Drawing.Point(340, 12);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(60, 21);
            this.comboBox2.TabIndex = 128;
            this.comboBox2.SelectedIndexChanged += new System.EventHandler(this.comboBox2_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(470, 15);
            this.label4.Name = "label4";
            this.label4.TabIndex = 129;
            this.label4.Text = "APELLIDOS";
            // 
            // comboBox3
            // 
            this.comboBox3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox3.FormattingEnabled = true;
            this.comboBox3.Location = new System.Drawing.Point(545, 12);
            this.comboBox3.Name = "comboBox3";
            this.comboBox3.Size = new System.Drawing.Size(130, 21);
            this.comboBox3.TabIndex = 130;
            this.comboBox3.SelectedIndexChanged += new System.EventHandler(this.comboBox3_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(700, 14);
            this.label5.Name = "label5";
            this.label5.TabIndex = 131;
            this.label5.Text = "";
            // 
            // FormProductorW2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.textBox18);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.textBox24);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.textBox39);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.textBox16);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.textBox17);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.textBox19);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.textBox25);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.textBox22);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.textBox29);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.textBox38);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.textBox67);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.textBox71);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.textBox72);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.textBox28);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.textBox41);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.textBox3);
            this.Controls.Add(this.label24);
            this.Controls.Add(this.textBox4);
            this.Controls.Add(this.label25);
            this.Controls.Add(this.textBox5);
            this.Controls.Add(this.label26);
            this.Controls.Add(this.textBox51);
            this.Controls.Add(this.label27);
            this.Controls.Add(this.textBox6);
            this.Controls.Add(this.label28);
            this.Controls.Add(this.textBox7);
            this.Controls.Add(this.label29);
            this.Controls.Add(this.textBox8);
            this.Controls.Add(this.label30);
            this.Controls.Add(this.textBox9);
            this.Controls.Add(this.label31);
            this.Controls.Add(this.textBox10);
            this.Controls.Add(this.textBox59);
            this.Controls.Add(this.label32);
            this.Controls.Add(this.textBox57);
            this.Controls.Add(this.textBox58);
            this.Controls.Add(this.label33);
            this.Controls.Add(this.textBox66);
            this.Controls.Add(this.textBox65);
            this.Controls.Add(this.label34);
            this.Controls.Add(this.textBox55);
            this.Controls.Add(this.label35);
            this.Controls.Add(this.textBox33);
            this.Controls.Add(this.label36);
            this.Controls.Add(this.textBox11);
            this.Controls.Add(this.label37);
            this.Controls.Add(this.textBox21);
            this.Controls.Add(this.label38);
            this.Controls.Add(this.textBox12);
            this.Controls.Add(this.label39);
            this.Controls.Add(this.textBox13);
            this.Controls.Add(this.label40);
            this.Controls.Add(this.textBox14);
            this.Controls.Add(this.label41);
            this.Controls.Add(this.textBox15);
            this.Controls.Add(this.label42);
            this.Controls.Add(this.textBox34);
            this.Controls.Add(this.label43);
            this.Controls.Add(this.textBox37);
            this.Controls.Add(this.label44);
            this.Controls.Add(this.textBox391);
            this.Controls.Add(this.label45);
            this.Controls.Add(this.textBox31);
            this.Controls.Add(this.label46);
            this.Controls.Add(this.textBox32);
            this.Controls.Add(this.label47);
            this.Controls.Add(this.textBox40);
            this.Controls.Add(this.label48);
            this.Controls.Add(this.textBox42);
            this.Controls.Add(this.linkLabel1);
            this.Controls.Add(this.checkBox26);
            this.Controls.Add(this.checkBox27);
            this.Controls.Add(this.checkBox34);
            this.Controls.Add(this.checkBox35);
            this.Controls.Add(this.checkBox36);
            this.Controls.Add(this.checkBox68);
            this.Controls.Add(this.checkBox70);
            this.Controls.Add(this.checkBox37);
            this.Controls.Add(this.checkBox5);
            this.Controls.Add(this.checkBox8);
            this.Controls.Add(this.checkBox9);
            this.Controls.Add(this.checkBox10);
            this.Controls.Add(this.label49);
            this.Controls.Add(this.textBox56);
            this.Controls.Add(this.label50);
            this.Controls.Add(this.textBox45);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.checkBox7);
            this.Controls.Add(this.checkBox4);
            this.Controls.Add(this.checkBox277);
            this.Controls.Add(this.checkBox2);
            this.Controls.Add(this.checkBox28);
            this.Controls.Add(this.checkBox6);
            this.Controls.Add(this.checkBox19);
            this.Controls.Add(this.checkBox21);
            this.Controls.Add(this.checkBox262);
            this.Controls.Add(this.button9);
            this.Controls.Add(this.button8);
            this.Controls.Add(this.button6);
            this.Controls.Add(this.button7);
            this.Controls.Add(this.button5);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.comboBox2);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.comboBox3);
            this.Controls.Add(this.label5);
            this.Name = "FormProductorW2";
            this.Text = "W-2PR COMPROBANTES DE RETENCION";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormProductorW2_FormClosing);
            this.Load += new System.EventHandler(this.FormProductorW2_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private System.Windows.Forms.Label label6;
        internal System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label7;
        internal System.Windows.Forms.TextBox textBox18;
        private System.Windows.Forms.Label label8;
        internal System.Windows.Forms.TextBox textBox24;
        private System.Windows.Forms.Label label9;
        internal System.Windows.Forms.TextBox textBox39;
        private System.Windows.Forms.Label label10;
        internal System.Windows.Forms.TextBox textBox16;
        private System.Windows.Forms.Label label11;
        internal System.Windows.Forms.TextBox textBox17;
        private System.Windows.Forms.Label label12;
        internal System.Windows.Forms.TextBox textBox19;
        private System.Windows.Forms.Label label13;
        internal System.Windows.Forms.TextBox textBox25;
        private System.Windows.Forms.Label label14;
        internal System.Windows.Forms.TextBox textBox22;
        private System.Windows.Forms.Label label15;
        internal System.Windows.Forms.TextBox textBox29;
        private System.Windows.Forms.Label label16;
        internal System.Windows.Forms.TextBox textBox38;
        private System.Windows.Forms.Label label17;
        internal System.Windows.Forms.TextBox textBox67;
        private System.Windows.Forms.Label label18;
        internal System.Windows.Forms.TextBox textBox71;
        private System.Windows.Forms.Label label19;
        internal System.Windows.Forms.TextBox textBox72;
        private System.Windows.Forms.Label label20;
        internal System.Windows.Forms.TextBox textBox28;
        private System.Windows.Forms.Label label21;
        internal System.Windows.Forms.TextBox textBox41;
        private System.Windows.Forms.Label label22;
        internal System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Label label23;
        internal System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.Label label24;
        internal System.Windows.Forms.TextBox textBox4;
        private System.Windows.Forms.Label label25;
        internal System.Windows.Forms.TextBox textBox5;
        private System.Windows.Forms.Label label26;
        internal System.Windows.Forms.TextBox textBox51;
        private System.Windows.Forms.Label label27;
        internal System.Windows.Forms.TextBox textBox6;
        private System.Windows.Forms.Label label28;
        internal System.Windows.Forms.TextBox textBox7;
        private System.Windows.Forms.Label label29;
        internal System.Windows.Forms.TextBox textBox8;
        private System.Windows.Forms.Label label30;
        internal System.Windows.Forms.TextBox textBox9;
        private System.Windows.Forms.Label label31;
        internal System.Windows.Forms.TextBox textBox10;
        internal System.Windows.Forms.TextBox textBox59;
        private System.Windows.Forms.Label label32;
        internal System.Windows.Forms.TextBox textBox57;
        internal System.Windows.Forms.TextBox textBox58;
        private System.Windows.Forms.Label label33;
        internal System.Windows.Forms.TextBox textBox66;
        internal System.Windows.Forms.TextBox textBox65;
        private System.Windows.Forms.Label label34;
        internal System.Windows.Forms.TextBox textBox55;
        private System.Windows.Forms.Label label35;
        internal System.Windows.Forms.TextBox textBox33;
        private System.Windows.Forms.Label label36;
        internal System.Windows.Forms.TextBox textBox11;
        private System.Windows.Forms.Label label37;
        internal System.Windows.Forms.TextBox textBox21;
        private System.Windows.Forms.Label label38;
        internal System.Windows.Forms.TextBox textBox12;
        private System.Windows.Forms.Label label39;
        internal System.Windows.Forms.TextBox textBox13;
        private System.Windows.Forms.Label label40;
        internal System.Windows.Forms.TextBox textBox14;
        private System.Windows.Forms.Label label41;
        internal System.Windows.Forms.TextBox textBox15;
        private System.Windows.Forms.Label label42;
        internal System.Windows.Forms.TextBox textBox34;
        private System.Windows.Forms.Label label43;
        internal System.Windows.Forms.TextBox textBox37;
        private System.Windows.Forms.Label label44;
        internal System.Windows.Forms.TextBox textBox391;
        private System.Windows.Forms.Label label45;
        internal System.Windows.Forms.TextBox textBox31;
        private System.Windows.Forms.Label label46;
        internal System.Windows.Forms.TextBox textBox32;
        private System.Windows.Forms.Label label47;
        internal System.Windows.Forms.TextBox textBox40;
        private System.Windows.Forms.Label label48;
        internal System.Windows.Forms.TextBox textBox42;
        internal System.Windows.Forms.LinkLabel linkLabel1;
        internal System.Windows.Forms.CheckBox checkBox26;
        internal System.Windows.Forms.CheckBox checkBox27;
        internal System.Windows.Forms.CheckBox checkBox34;
        internal System.Windows.Forms.CheckBox checkBox35;
        internal System.Windows.Forms.CheckBox checkBox36;
        internal System.Windows.Forms.CheckBox checkBox68;
        internal System.Windows.Forms.CheckBox checkBox70;
        internal System.Windows.Forms.CheckBox checkBox37;
        internal System.Windows.Forms.CheckBox checkBox5;
        internal System.Windows.Forms.CheckBox checkBox8;
        internal System.Windows.Forms.CheckBox checkBox9;
        internal System.Windows.Forms.CheckBox checkBox10;
        private System.Windows.Forms.Label label49;
        internal System.Windows.Forms.TextBox textBox56;
        private System.Windows.Forms.Label label50;
        internal System.Windows.Forms.TextBox textBox45;
        internal System.Windows.Forms.CheckBox checkBox1;
        internal System.Windows.Forms.CheckBox checkBox7;
        internal System.Windows.Forms.CheckBox checkBox4;
        internal System.Windows.Forms.CheckBox checkBox277;
        internal System.Windows.Forms.CheckBox checkBox2;
        internal System.Windows.Forms.CheckBox checkBox28;
        internal System.Windows.Forms.CheckBox checkBox6;
        internal System.Windows.Forms.CheckBox checkBox19;
        internal System.Windows.Forms.CheckBox checkBox21;
        internal System.Windows.Forms.CheckBox checkBox262;
        internal System.Windows.Forms.Button button9;
        internal System.Windows.Forms.Button button8;
        internal System.Windows.Forms.Button button6;
        internal System.Windows.Forms.Button button7;
        internal System.Windows.Forms.Button button5;
        internal System.Windows.Forms.Button button4;
        internal System.Windows.Forms.Button button3;
        internal System.Windows.Forms.Button button2;
        internal System.Windows.Forms.Label label1;
        internal System.Windows.Forms.ComboBox comboBox1;
        internal System.Windows.Forms.Label label2;
        internal System.Windows.Forms.ComboBox comboBox2;
        internal System.Windows.Forms.Label label4;
        internal System.Windows.Forms.ComboBox comboBox3;
        internal System.Windows.Forms.Label label5;
        internal System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
    }
}
