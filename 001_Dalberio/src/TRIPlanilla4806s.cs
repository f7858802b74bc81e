/*
 * Fills a quarterly employer withholding form from each employee's stored payroll records. When
 * the user picks a quarter and presses calculate, button4_Click clears the entry boxes with nuevo
 * and then calls calcular499. calcular499 asks Classdatahandler for the employee list and each
 * employee's records, walks every entry that starts with a "separador" marker, and adds its
 * amounts into totals for the three months of the quarter. Those totals fill three month boxes,
 * and suma499 adds them into the quarter total box whenever AUTO mode is on. Carga499 reads an
 * 800-slot string array for the company and year when the form loads, and guarda499 writes it back
 * under the same key when the form closes.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace Dalberio {
    /// <summary>
    /// The caller fills this form through its public properties. Companyid, Servidor and AnO are
    /// read as soon as the form loads, so they must be set before the form is shown.
    /// </summary>
    public class TRIPlanilla4806s : Form {
        private string[] heding = null;
        public string[] CompanyData {
            get {
                return heding;
            }
            set {
                heding = value;
            }
        }
        private bool valbool = false;
        public bool datasalidasyactivado {
            get {
                return valbool;
            }
            set {
                valbool = value;
            }
        }
        private string clien = "";
        /// <summary>
        /// Company key. Every storage call replaces spaces with underscores before using it, so "A
        /// B" and "A_B" reach the same stored records.
        /// </summary>
        public string Companyid {
            get {
                return clien;
            }
            set {
                clien = value;
            }
        }
        private int tipoplanilla = -1;
        public int TipoPlanilla {
            get {
                return tipoplanilla;
            }
            set {
                tipoplanilla = value;
            }
        }
        private bool flagnuevorecord = false;


        private string valorr = "";
        public string clienteauasarse {
            get {
                return valorr;
            }
            set {
                valorr = value;
            }
        }
        string servr = "";
        string numeroderecord = "";
        /// <summary>
        /// Passed unchanged as the server argument of every Classdatahandler call in this form, for
        /// reads and for the save alike.
        /// </summary>
        public string Servidor {
            get {
                return servr;
            }
            set {
                servr = value;
            }
        }
        private string servr1 = "";
 
        public string nombrearchivoaguardar {
            get {
                return servr1;
            }
            set {
                servr1 = value;
            }
        }
        /// <summary>
        /// c is used here to parse numeric strings (tranformacadeadouble), to format amounts
        /// (FormatNumeroComayCent with 5) and to log errors (trampa). fc supplies the date tests,
        /// and cc supplies the employee list, the per-employee records and form storage.
        /// </summary>
        aCautom c = new aCautom();
        Classfechas1 fc = new Classfechas1();
        Classdatahandler cc = new Classdatahandler();
        private string[] clienxxx = new string[40];
        /// <summary>
        /// Indexed by the same m as fecmemeses. calcular499 adds the amounts at offsets 11 and 12
        /// of each matching first-month entry into slot m. calcular499 never clears this array, so
        /// a second run adds onto the values left by the first unless the caller assigns a fresh
        /// array.
        /// </summary>
        protected internal string[] retenidomensual {
            get {
                return clienxxx;
            }
            set {
                clienxxx = value;
            }
        }
        private string[] clienxxx2 = new string[40];
        /// <summary>
        /// Second-month counterpart of retenidomensual, filled the same way from offsets 11 and 12
        /// and also not cleared between runs.
        /// </summary>
        protected internal string[] retenidomensual2 {
            get {
                return clienxxx2;
            }
            set {
                clienxxx2 = value;
            }
        }
        private string[] clien3xxx = new string[40];
        /// <summary>
        /// Third-month counterpart of retenidomensual. It follows the same slot-m rule and is not
        /// cleared between runs.
        /// </summary>
        protected internal string[] retenidomensual3 {
            get {
                return clien3xxx;
            }
            set {
                clien3xxx = value;
            }
        }
        /// <summary>
        /// True means AUTO, and then suma499 recomputes the quarter total. button11 flips this
        /// flag. In MANUAL mode calcular499 still writes the three month boxes, but textBox83 keeps
        /// whatever was typed or last computed.
        /// </summary>
        private bool autocalcular499 = true;
        int enxxx = 0;
        /// <summary>
        /// Year string. It is appended to the month-day prefixes to build date bounds and appended
        /// to the company key to name the stored form. Changing it after load therefore makes
        /// guarda499 write to a different record than the one Carga499 read.
        /// </summary>
        public string AnO = "";
        /// <summary>
        /// Second quarter selector, 1 to 4. In calcular499's by-day breakdown a quarter's block
        /// runs when either the combo quarter or this value matches. The quarter-range totals that
        /// fill the month boxes use only the combo.
        /// </summary>
        protected internal int peri941b {
            get {
                return enxxx;
            }
            set {
                enxxx = value;
            }
        }
        bool nxxx;
        protected internal bool apagamensages {
            get {
                return nxxx;
            }
            set {
                nxxx = value;
            }
        }
        string sessrvr = "";
        public string Topesegurososial {
            get {
                return sessrvr;
            }
            set {
                sessrvr = value;
            }
        }
        double ssporcientoreten = 0.0d;
        public double SSporcientoreten {
            get {
                return ssporcientoreten;
            }
            set {
                ssporcientoreten = value;
            }
        }
        double ssporcientoretenEmployer = 0.0d;
        public double SSporcientoretenEmployer {
            get {
                return ssporcientoretenEmployer;
            }
            set {
                ssporcientoretenEmployer = value;
            }
        }
        /// <summary>
        /// Month-day prefixes, paired as the start and end of each month. calcular499 appends AnO,
        /// so fec04_01 + AnO and fec04_31 + AnO bound the April records, and fec04_01 with fec06_31
        /// bounds the whole second quarter.
        /// </summary>
        string fec01_01 = "01/01/";
        string fec01_31 = "01/31/";
        string fec02_01 = "02/01/";
        string fec02_31 = "02/31/";
        string fec03_01 = "03/01/";
        string fec03_31 = "03/31/";
        string fec04_01 = "04/01/";
        string fec04_31 = "04/31/";
        string fec05_01 = "05/01/";
        string fec05_31 = "05/31/";
        string fec06_01 = "06/01/";
        string fec06_31 = "06/31/";
        string fec07_31 = "07/31/";
        string fec07_01 = "07/01/";
        string fec08_01 = "08/01/";
        string fec08_31 = "08/31/";
        string fec09_01 = "09/01/";
        string fec09_31 = "09/31/";
        string fec10_01 = "10/01/";
        string fec10_31 = "10/31/";
        string fec11_01 = "11/01/";
        string fec11_31 = "11/31/";
        string fec12_01 = "12/01/";
        string fec12_31 = "12/31/";
        ToolTip ToolTip1 = new ToolTip();
        ArrayList cadenadinamica = new ArrayList();
        /// <summary>
        /// cl is the background for a focused amount box, and wth restores it when focus leaves.
        /// </summary>
        Color cl = Color.PaleTurquoise;
        Color wth = Color.White;

        private System.ComponentModel.Container components = null;

        public TRIPlanilla4806s() {
            InitializeComponent();
        }

        protected override void Dispose( bool disposing ) {
            if( disposing ) {
                if( (components != null) ) {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }


        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Designer layout. The only controls with handlers are button11 (AUTO/MANUAL toggle),
        /// button4 (calculate), comboBox5 (quarter), the four amount boxes and pictureBox2. The
        /// amount boxes share textBox1_Enter and textBox1_Leave, while Load and FormClosing drive
        /// loading and saving.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( TRIPlanilla4806s ) );
            this.button11 = new System.Windows.Forms.Button();
            this.checkBox30 = new System.Windows.Forms.CheckBox();
            this.button4 = new System.Windows.Forms.Button();
            this.label118 = new System.Windows.Forms.Label();
            this.label114 = new System.Windows.Forms.Label();
            this.label115 = new System.Windows.Forms.Label();
            this.comboBox9 = new System.Windows.Forms.ComboBox();
            this.comboBox8 = new System.Windows.Forms.ComboBox();
            this.comboBox7 = new System.Windows.Forms.ComboBox();
            this.comboBox6 = new System.Windows.Forms.ComboBox();
            this.comboBox5 = new System.Windows.Forms.ComboBox();
            this.label97 = new System.Windows.Forms.Label();
            this.label99 = new System.Windows.Forms.Label();
            this.textBox83 = new System.Windows.Forms.TextBox();
            this.textBox80 = new System.Windows.Forms.TextBox();
            this.textBox77 = new System.Windows.Forms.TextBox();
            this.textBox74 = new System.Windows.Forms.TextBox();
            this.label131 = new System.Windows.Forms.Label();
            this.label126 = new System.Windows.Forms.Label();
            this.label123 = new System.Windows.Forms.Label();
            this.label120 = new System.Windows.Forms.Label();
            this.label116 = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // button11
            // 
            this.button11.BackColor = System.Drawing.Color.PaleGreen;
            this.button11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button11.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.button11.Location = new System.Drawing.Point( 621, 97 );
            this.button11.Name = "button11";
            this.button11.Size = new System.Drawing.Size( 85, 26 );
            this.button11.TabIndex = 796;
            this.button11.Text = "&AUTO";
            this.button11.UseVisualStyleBackColor = false;
            this.button11.Click += new System.EventHandler( this.button11_Click );
            // 
            // checkBox30
            // 
            this.checkBox30.AutoSize = true;
            this.checkBox30.Location = new System.Drawing.Point( 593, 34 );
            this.checkBox30.Name = "checkBox30";
            this.checkBox30.Size = new System.Drawing.Size( 98, 17 );
            this.checkBox30.TabIndex = 795;
            this.checkBox30.Text = " ENMENDADA";
            this.checkBox30.UseVisualStyleBackColor = true;
            // 
            // button4
            // 
            this.button4.BackColor = System.Drawing.Color.PaleTurquoise;
            this.button4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button4.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.button4.Location = new System.Drawing.Point( 621, 133 );
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size( 85, 26 );
            this.button4.TabIndex = 794;
            this.button4.Text = "&CALCULAR";
            this.button4.UseVisualStyleBackColor = false;
            this.button4.Click += new System.EventHandler( this.button4_Click );
            // 
            // label118
            // 
            this.label118.BackColor = System.Drawing.Color.SaddleBrown;
            this.label118.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label118.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.label118.ForeColor = System.Drawing.Color.White;
            this.label118.Location = new System.Drawing.Point( 1, 266 );
            this.label118.Name = "label118";
            this.label118.Size = new System.Drawing.Size( 706, 19 );
            this.label118.TabIndex = 783;
            this.label118.Text = "PARTE 2 - PART 2 DETALLE RETENCION MENSUAL - MONTHLY WITHHOLDING DETAIL";
            this.label118.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label114
            // 
            this.label114.AutoSize = true;
            this.label114.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.label114.Location = new System.Drawing.Point( 45, 250 );
            this.label114.Name = "label114";
            this.label114.Size = new System.Drawing.Size( 314, 13 );
            this.label114.TabIndex = 774;
            this.label114.Text = "Tax deposited in excess to be credited to next quarter";
            // 
            // label115
            // 
            this.label115.AutoSize = true;
            this.label115.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.label115.Location = new System.Drawing.Point( 22, 234 );
            this.label115.Name = "label115";
            this.label115.Size = new System.Drawing.Size( 406, 13 );
            this.label115.TabIndex = 773;
            this.label115.Text = "9. Contribución depositada en exceso para acreditar al próximo trimest";
            // 
            // comboBox9
            // 
            this.comboBox9.Items.AddRange( new object[] {
            "ESPAÑOL",
            "ENGLISH"} );
            this.comboBox9.Location = new System.Drawing.Point( 588, 54 );
            this.comboBox9.Name = "comboBox9";
            this.comboBox9.Size = new System.Drawing.Size( 77, 21 );
            this.comboBox9.TabIndex = 757;
            // 
            // comboBox8
            // 
            this.comboBox8.Items.AddRange( new object[] {
            "Depositante mensual",
            "Depositante bisemanal",
            "No excede $500"} );
            this.comboBox8.Location = new System.Drawing.Point( 463, 54 );
            this.comboBox8.Name = "comboBox8";
            this.comboBox8.Size = new System.Drawing.Size( 122, 21 );
            this.comboBox8.TabIndex = 756;
            // 
            // comboBox7
            // 
            this.comboBox7.Items.AddRange( new object[] {
            "Federal - Federal",
            "Estatal - State",
            "Municipal - Municipal",
            "Otros - Others"} );
            this.comboBox7.Location = new System.Drawing.Point( 336, 54 );
            this.comboBox7.Name = "comboBox7";
            this.comboBox7.Size = new System.Drawing.Size( 122, 21 );
            this.comboBox7.TabIndex = 755;
            // 
            // comboBox6
            // 
            this.comboBox6.Items.AddRange( new object[] {
            "Corporación Pública",
            "Corporación Privada",
            "Sociedad - Partnership",
            "Individuo - Individual"} );
            this.comboBox6.Location = new System.Drawing.Point( 218, 54 );
            this.comboBox6.Name = "comboBox6";
            this.comboBox6.Size = new System.Drawing.Size( 114, 21 );
            this.comboBox6.TabIndex = 754;
            // 
            // comboBox5
            // 
            this.comboBox5.Location = new System.Drawing.Point( 17, 54 );
            this.comboBox5.Name = "comboBox5";
            this.comboBox5.Size = new System.Drawing.Size( 195, 21 );
            this.comboBox5.TabIndex = 753;
            this.comboBox5.SelectedIndexChanged += new System.EventHandler( this.comboBox5_SelectedIndexChanged );
            // 
            // label97
            // 
            this.label97.BackColor = System.Drawing.Color.SaddleBrown;
            this.label97.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label97.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.label97.ForeColor = System.Drawing.Color.White;
            this.label97.Location = new System.Drawing.Point( 0, 78 );
            this.label97.Name = "label97";
            this.label97.Size = new System.Drawing.Size( 706, 19 );
            this.label97.TabIndex = 751;
            this.label97.Text = "PARTE 1 - PART 1";
            this.label97.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label99
            // 
            this.label99.AutoSize = true;
            this.label99.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.label99.ForeColor = System.Drawing.Color.SaddleBrown;
            this.label99.Location = new System.Drawing.Point( 12, 35 );
            this.label99.Name = "label99";
            this.label99.Size = new System.Drawing.Size( 575, 13 );
            this.label99.TabIndex = 749;
            this.label99.Text = "499 R-1B PLANILLA TRIMESTRAL PATRONAL DE CONTRIBUCION SOBRE INGRESOS RETENIDA";
            // 
            // textBox83
            // 
            this.textBox83.BackColor = System.Drawing.Color.LightYellow;
            this.textBox83.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox83.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.textBox83.Location = new System.Drawing.Point( 115, 382 );
            this.textBox83.Name = "textBox83";
            this.textBox83.Size = new System.Drawing.Size( 112, 20 );
            this.textBox83.TabIndex = 821;
            this.textBox83.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBox83.Enter += new System.EventHandler( this.textBox1_Enter );
            this.textBox83.Leave += new System.EventHandler( this.textBox1_Leave );
            // 
            // textBox80
            // 
            this.textBox80.BackColor = System.Drawing.Color.LightYellow;
            this.textBox80.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox80.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.textBox80.Location = new System.Drawing.Point( 484, 329 );
            this.textBox80.Name = "textBox80";
            this.textBox80.Size = new System.Drawing.Size( 112, 20 );
            this.textBox80.TabIndex = 818;
            this.textBox80.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBox80.Enter += new System.EventHandler( this.textBox1_Enter );
            this.textBox80.Leave += new System.EventHandler( this.textBox1_Leave );
            // 
            // textBox77
            // 
            this.textBox77.BackColor = System.Drawing.Color.LightYellow;
            this.textBox77.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox77.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.textBox77.Location = new System.Drawing.Point( 244, 329 );
            this.textBox77.Name = "textBox77";
            this.textBox77.Size = new System.Drawing.Size( 112, 20 );
            this.textBox77.TabIndex = 815;
            this.textBox77.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBox77.Enter += new System.EventHandler( this.textBox1_Enter );
            this.textBox77.Leave += new System.EventHandler( this.textBox1_Leave );
            // 
            // textBox74
            // 
            this.textBox74.BackColor = System.Drawing.Color.LightYellow;
            this.textBox74.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox74.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.textBox74.Location = new System.Drawing.Point( 33, 329 );
            this.textBox74.Name = "textBox74";
            this.textBox74.Size = new System.Drawing.Size( 112, 20 );
            this.textBox74.TabIndex = 812;
            this.textBox74.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBox74.Enter += new System.EventHandler( this.textBox1_Enter );
            this.textBox74.Leave += new System.EventHandler( this.textBox1_Leave );
            // 
            // label131
            // 
            this.label131.AutoSize = true;
            this.label131.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.label131.Location = new System.Drawing.Point( 97, 363 );
            this.label131.Name = "label131";
            this.label131.Size = new System.Drawing.Size( 213, 13 );
            this.label131.TabIndex = 809;
            this.label131.Text = "D) TOT. TRIMES. - TOT. QUARTER";
            // 
            // label126
            // 
            this.label126.AutoSize = true;
            this.label126.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.label126.Location = new System.Drawing.Point( 484, 306 );
            this.label126.Name = "label126";
            this.label126.Size = new System.Drawing.Size( 171, 13 );
            this.label126.TabIndex = 806;
            this.label126.Text = "C) TERCER MES - 3 MONTH";
            // 
            // label123
            // 
            this.label123.AutoSize = true;
            this.label123.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.label123.Location = new System.Drawing.Point( 244, 306 );
            this.label123.Name = "label123";
            this.label123.Size = new System.Drawing.Size( 182, 13 );
            this.label123.TabIndex = 803;
            this.label123.Text = "B) SEGUNDO MES - 2 MONTH";
            // 
            // label120
            // 
            this.label120.AutoSize = true;
            this.label120.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.label120.Location = new System.Drawing.Point( 33, 306 );
            this.label120.Name = "label120";
            this.label120.Size = new System.Drawing.Size( 169, 13 );
            this.label120.TabIndex = 800;
            this.label120.Text = "A) PRIMER MES - 1 MONTH";
            // 
            // label116
            // 
            this.label116.AutoSize = true;
            this.label116.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.label116.Location = new System.Drawing.Point( 13, 288 );
            this.label116.Name = "label116";
            this.label116.Size = new System.Drawing.Size( 242, 13 );
            this.label116.TabIndex = 798;
            this.label116.Text = "1. DEUDA DEL MES - MONTH LIABILITY";
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject( "pictureBox2.Image" )));
            this.pictureBox2.Location = new System.Drawing.Point( 635, 170 );
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size( 63, 63 );
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox2.TabIndex = 784;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Click += new System.EventHandler( this.pictureBox2_Click );
            this.pictureBox2.MouseLeave += new System.EventHandler( this.pictureBox2_MouseLeave );
            this.pictureBox2.MouseHover += new System.EventHandler( this.pictureBox2_MouseHover );
            this.pictureBox2.MouseMove += new System.Windows.Forms.MouseEventHandler( this.pictureBox2_MouseMove );
            this.pictureBox2.MouseUp += new System.Windows.Forms.MouseEventHandler( this.pictureBox2_MouseUp );
            // 
            // TRIPlanilla4806s
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size( 725, 434 );
            this.Controls.Add( this.textBox83 );
            this.Controls.Add( this.textBox80 );
            this.Controls.Add( this.textBox77 );
            this.Controls.Add( this.textBox74 );
            this.Controls.Add( this.label131 );
            this.Controls.Add( this.label126 );
            this.Controls.Add( this.label123 );
            this.Controls.Add( this.label120 );
            this.Controls.Add( this.label116 );
            this.Controls.Add( this.button11 );
            this.Controls.Add( this.checkBox30 );
            this.Controls.Add( this.button4 );
            this.Controls.Add( this.label118 );
            this.Controls.Add( this.label114 );
            this.Controls.Add( this.label115 );
            this.Controls.Add( this.comboBox9 );
            this.Controls.Add( this.comboBox8 );
            this.Controls.Add( this.comboBox7 );
            this.Controls.Add( this.comboBox6 );
            this.Controls.Add( this.comboBox5 );
            this.Controls.Add( this.label97 );
            this.Controls.Add( this.label99 );
            this.Controls.Add( this.pictureBox2 );
            this.Icon = ((System.Drawing.Icon)(resources.GetObject( "$this.Icon" )));
            this.Name = "TRIPlanilla4806s";
            this.Text = "499 R-1B PLANILLA TRIMESTRAL PATRONAL DE CONTRIBUCION SOBRE INGRESOS RETENIDA";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler( this.Planilla499R1B_FormClosing );
            this.Load += new System.EventHandler( this.FormGenerica_Load );
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout( false );
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button button11;
        private System.Windows.Forms.CheckBox checkBox30;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Label label118;
        private System.Windows.Forms.Label label114;
        private System.Windows.Forms.Label label115;
        private System.Windows.Forms.ComboBox comboBox9;
        private System.Windows.Forms.ComboBox comboBox8;
        private System.Windows.Forms.ComboBox comboBox7;
        private System.Windows.Forms.ComboBox comboBox6;
        private System.Windows.Forms.ComboBox comboBox5;
        private System.Windows.Forms.Label label97;
        private System.Windows.Forms.Label label99;
        private System.Windows.Forms.PictureBox pictureBox2;
        /// <summary>
        /// textBox74, textBox77 and textBox80 hold the first-, second- and third-month totals of
        /// the chosen quarter, and textBox83 holds their sum. nuevo blanks all four because their
        /// numbers fall inside 65 to 181.
        /// </summary>
        private System.Windows.Forms.TextBox textBox83;
        private System.Windows.Forms.TextBox textBox80;
        private System.Windows.Forms.TextBox textBox77;
        private System.Windows.Forms.TextBox textBox74;
        private System.Windows.Forms.Label label131;
        private System.Windows.Forms.Label label126;
        private System.Windows.Forms.Label label123;
        private System.Windows.Forms.Label label120;
        private System.Windows.Forms.Label label116;
        /// <summary>
        /// Sums of offset 7 by slot m, one array for each month of the quarter. calcular499
        /// replaces all three with fresh 100-slot arrays at the start of every run, so they never
        /// carry over between runs.
        /// </summary>
        string[] fecmemeses = new string[100];
        string[] fecme2meses = new string[100];
        string[] fecme3meses = new string[100];
        /// <summary>
        /// Stored form data for the whole year: 800 strings in four 200-slot blocks, one per
        /// quarter. The first slot of each block (0, 200, 400, 600) holds that quarter's combo
        /// text.
        /// </summary>
        string[] datas499 = new string[800];
        bool carga499fallo = false;

        /// <summary>
        /// Adds the four quarter items and then loads the stored data. calcular499 compares these
        /// item texts verbatim and Carga499 writes them verbatim, so editing one string here breaks
        /// quarter selection unless the other copies change with it. Carga499 then replaces the
        /// title set here with AnO.
        /// </summary>
        private void FormGenerica_Load( object sender, EventArgs e ) {
            this.Text = "499 R-1B PLANILLA TRIMESTRAL PATRONAL DE CONTRIBUCION SOBRE INGRESOS RETENIDA";
            comboBox5.Items.Add( "1: ENERO, FEBRERO, MARZO" );
            comboBox5.Items.Add( "2: ABRIL, MAYO, JUNIO" );
            comboBox5.Items.Add( "3: JULIO,AGOSTO, SEPTIEMBRE" );
            comboBox5.Items.Add( "4: OCTUBRE, NOVIEMBRE, DICIEMBRE" );
            Carga499();
        }
        /// <summary>
        /// Leave handler body. It restores the white background of whichever amount box lost focus
        /// and then reruns suma499. A month amount edited by hand therefore updates the quarter
        /// total as soon as the box is left, in AUTO mode.
        /// </summary>
        private void salir( object sender ) {
            if( sender == textBox74 ) { textBox74.BackColor = wth; }
            if( sender == textBox77 ) { textBox77.BackColor = wth; }
            if( sender == textBox80 ) { textBox80.BackColor = wth; }
            if( sender == textBox83 ) { textBox83.BackColor = wth; }

            suma499();
        }
        /// <summary>
        /// Enter handler body. It colors the focused amount box with cl and ignores senders other
        /// than the four amount boxes.
        /// </summary>
        private void entrada( object sender ) {
            if( sender == textBox74 ) { textBox74.BackColor = cl; }
            if( sender == textBox77 ) { textBox77.BackColor = cl; }
            if( sender == textBox80 ) { textBox80.BackColor = cl; }
            if( sender == textBox83 ) { textBox83.BackColor = cl; }
        }
        /// <summary>
        /// Rebuilds the month totals from stored payroll. For each employee it reads the employee
        /// record and the flat payroll array. For every marker entry whose date at offset 1 falls
        /// in the chosen quarter, it adds offset 7 to the total of the month that date falls in.
        /// Any exception stops the whole run, is logged through trampa and shows a generic box. The
        /// month boxes are written only at the end, so after a failure they stay as nuevo left
        /// them.
        /// </summary>
        protected internal void calcular499() {
            try {

                // Running cap for personas. An amount goes to personas only while that employee's
                // personas total is still below 40000, and the test is made before each addition.
                // Example: with personas at 39,500, a next field of 1,000 is added to give 40,500,
                // and every later field of that employee goes to inbonficado.
                long limiteinbonficadotc = 40000;
                // ss1 gives two-digit month prefixes indexed by month number, so ss1[4] is "04/".
                // ss3 gives prefixes 00 to 31 indexed by m. ss1[month] + ss3[m] + ss4 builds a
                // string such as "04/15/" followed by the year, for ComIgualda.
                string[] ss1 = { "00/", "01/", "02/", "03/", "04/", "05/", "06/", "07/", "08/", "09/", "10/", "11/", "12/" };
                string[] ss3 = { "00/", "01/", "02/", "03/", "04/", "05/", "06/", "07/", "08/", "09/", "10/", "11/", "12/", "13/", "14/", "15/", "16/", "17/", "18/", "19/", "20/", "21/", "22/", "23/", "24/", "25/", "26/", "27/", "28/", "29/", "30/", "31/" };
                string ss4 = AnO;

                fecme3meses = new string[100];
                fecmemeses = new string[100];
                fecme2meses = new string[100];

                // These start at 100 slots but are reallocated to the employee count below. That
                // way index xtem, which advances once per employee, always fits.
                double[] personas = new double[100];
                double[] inbonficado = new double[100];
                double[] personasotc = new double[100];
                double[] inbonficadootc = new double[100];


                // Offset-7 totals for the first, second and third month of the chosen quarter.
                // These are the values the three month boxes show.
                double totalinbonificabletrim = 0;
                double totalinbonificabletrim2 = 0;
                double totalinbonificabletrim3 = 0;

                int cppersonasquesuperona4000 = 0;


                // Quarter chosen from the combo text: 1 to 4, or 0 when the text matches none of
                // the items. With 0, none of the quarter-range blocks add anything, and only a
                // peri941b match can feed the by-day arrays.
                int flagquecomienzade = 0;

                if( comboBox5.Text == "1: ENERO, FEBRERO, MARZO" ) { flagquecomienzade = 1; }
                if( comboBox5.Text == "2: ABRIL, MAYO, JUNIO" ) { flagquecomienzade = 2; }
                if( comboBox5.Text == "3: JULIO,AGOSTO, SEPTIEMBRE" ) { flagquecomienzade = 3; }
                if( comboBox5.Text == "4: OCTUBRE, NOVIEMBRE, DICIEMBRE" ) { flagquecomienzade = 4; }

                string[] stemp2;
                // Employee keys for the company. Each key is used for both the employee-record
                // read and the payroll-record read, with the same underscored company id.
                stemp2 = cc.CargalistaEmpleados( Companyid.Replace( " ", "_" ), Servidor );
                int xtem = 0;
                personas = new double[stemp2.Length];
                inbonficado = new double[stemp2.Length];
                personasotc = new double[stemp2.Length];
                inbonficadootc = new double[stemp2.Length];
                // xtem is incremented at the bottom for every employee, including those whose
                // record comes back null. This keeps the per-employee arrays aligned with the
                // order of stemp2.
                foreach( string rew in stemp2 ) {

                    string[] stemp;
                    // Employee record. Offsets 20, 21 and 22 are passed to MENORRRDE26ANOS
                    // together with AnO. A true result routes this employee's amounts to personas
                    // until the cap is reached.
                    stemp = cc.BinRecordLectorIEmpleado( rew, Servidor, Companyid.Replace( " ", "_" ) );
                    if( stemp != null ) {
                        bool menoredeventeisan = false;
                        string[] fecharetorno = new string[5];
                        fecharetorno[0] = stemp[20];
                        fecharetorno[1] = stemp[21];
                        fecharetorno[2] = stemp[22];
                        if( fc.MENORRRDE26ANOS( fecharetorno, AnO ) == true ) { menoredeventeisan = true; }

                        bool record2 = false;
                        // Payroll entries for the employee in one flat array. Each entry starts at
                        // a "separador" marker, with its date at +1 and amounts at fixed offsets
                        // up to +48. A null array skips the employee, who is then not counted.
                        string[] stemp3 = cc.BinRecordLectorw2( rew, Servidor, Companyid.Replace( " ", "_" ) );
                        if( stemp3 != null ) {
                            int ry;
                            for( ry = 0; ry < stemp3.Length; ry++ ) {
                                // ry scans every slot, but only marker slots start an entry.
                                // Because offsets up to ry + 48 are read, every entry must be
                                // complete, or an index exception ends calcular499 for all
                                // employees.
                                if( stemp3[ry] == "separador" ) {
                                    // Quarter 1 block, which the other three blocks repeat with
                                    // the months shifted by three. The date at +1 must fall
                                    // between the quarter's first and last bounds. Then eleven
                                    // fixed amount offsets are routed to personas or inbonficado,
                                    // +5 and +7 feed the otc arrays, and +7 is added to the total
                                    // of the month the date falls in.
                                    if( flagquecomienzade == 1 ) {
                                        if( fc.Enrangoactivo( fec01_01 + AnO, fec03_31 + AnO, stemp3[ry + 1] ) ) {
                                            record2 = true;
                                            if( menoredeventeisan == true && limiteinbonficadotc > personas[xtem] ) {
                                                personas[xtem] = personas[xtem] + c.tranformacadeadouble( stemp3[ry + 2] );
                                            } else {
                                                inbonficado[xtem] = inbonficado[xtem] + c.tranformacadeadouble( stemp3[ry + 2] );
                                            }
                                            if( menoredeventeisan == true && limiteinbonficadotc > personas[xtem] ) {
                                                personas[xtem] = personas[xtem] + c.tranformacadeadouble( stemp3[ry + 3] );
                                            } else {
                                                inbonficado[xtem] = inbonficado[xtem] + c.tranformacadeadouble( stemp3[ry + 3] );
                                            }
                                            if( menoredeventeisan == true && limiteinbonficadotc > personas[xtem] ) {
                                                personas[xtem] = personas[xtem] + c.tranformacadeadouble( stemp3[ry + 4] );
                                            } else {
                                                inbonficado[xtem] = inbonficado[xtem] + c.tranformacadeadouble( stemp3[ry + 4] );
                                            }
                                            if( menoredeventeisan == true && limiteinbonficadotc > personas[xtem] ) {
                                                personas[xtem] = personas[xtem] + c.tranformacadeadouble( stemp3[ry + 33] );
                                            } else {
                                                inbonficado[xtem] = inbonficado[xtem] + c.tranformacadeadouble( stemp3[ry + 33] );
                                            }
                                            if( menoredeventeisan == true && limiteinbonficadotc > personas[xtem] ) {
                                                personas[xtem] = personas[xtem] + c.tranformacadeadouble( stemp3[ry + 47] );
                                            } else {
                                                inbonficado[xtem] = inbonficado[xtem] + c.tranformacadeadouble( stemp3[ry + 47] );
                                            }
                                            if( menoredeventeisan == true && limiteinbonficadotc > personas[xtem] ) {
                                                personas[xtem] = personas[xtem] + c.tranformacadeadouble( stemp3[ry + 39] );
                                            } else {
                                                inbonficado[xtem] = inbonficado[xtem] + c.tranformacadeadouble( stemp3[ry + 39] );
                                            }
                                            if( menoredeventeisan == true && limiteinbonficadotc > personas[xtem] ) {
                                                personas[xtem] = personas[xtem] + c.tranformacadeadouble( stemp3[ry + 48] );
                                            } else {
                                                inbonficado[xtem] = inbonficado[xtem] + c.tranformacadeadouble( stemp3[ry + 48] );
                                            }
                                            if( menoredeventeisan == true && limiteinbonficadotc > personas[xtem] ) {
                                                personas[xtem] = personas[xtem] + c.tranformacadeadouble( stemp3[ry + 41] );
                                            } else {
                                                inbonficado[xtem] = inbonficado[xtem] + c.tranformacadeadouble( stemp3[ry + 41] );
                                            }
                                            if( menoredeventeisan == true && limiteinbonficadotc > personas[xtem] ) {
                                                personas[xtem] = personas[xtem] + c.tranformacadeadouble( stemp3[ry + 24] );
                                            } else {
                                                inbonficado[xtem] = inbonficado[xtem] + c.tranformacadeadouble( stemp3[ry + 24] );
                                            }
                                            if( menoredeventeisan == true && limiteinbonficadotc > personas[xtem] ) {
                                                personas[xtem] = personas[xtem] + c.tranformacadeadouble( stemp3[ry + 25] );
                                            } else {
                                                inbonficado[xtem] = inbonficado[xtem] + c.tranformacadeadouble( stemp3[ry + 25] );
                                            }
                                            if( menoredeventeisan == true && limiteinbonficadotc > personas[xtem] ) {
                                                personas[xtem] = personas[xtem] + c.tranformacadeadouble( stemp3[ry + 26] );
                                            } else {
                                                inbonficado[xtem] = inbonficado[xtem] + c.tranformacadeadouble( stemp3[ry + 26] );
                                            }
                                            // Offsets 5 and 7 are added for every in-quarter
                                            // entry, regardless of the cap or the age check.
                                            personasotc[xtem] = personasotc[xtem] + c.tranformacadeadouble( stemp3[ry + 5] );
                                            inbonficadootc[xtem] = inbonficadootc[xtem] + c.tranformacadeadouble( stemp3[ry + 7] );
                                            // Monthly split of the same +7 amount. It is added to
                                            // each month whose bounds contain the date. Example:
                                            // if Enrangoactivo places a date within the February
                                            // bounds and +7 holds 500, totalinbonificabletrim2
                                            // grows by 500.
                                            if( fc.Enrangoactivo( fec01_01 + AnO, fec01_31 + AnO, stemp3[ry + 1] ) ) {
                                                totalinbonificabletrim = totalinbonificabletrim + c.tranformacadeadouble( stemp3[ry + 7] );
                                            }
                                            if( fc.Enrangoactivo( fec02_01 + AnO, fec02_31 + AnO, stemp3[ry + 1] ) ) {
                                                totalinbonificabletrim2 = totalinbonificabletrim2 + c.tranformacadeadouble( stemp3[ry + 7] );
                                            }
                                            if( fc.Enrangoactivo( fec03_01 + AnO, fec03_31 + AnO, stemp3[ry + 1] ) ) {
                                                totalinbonificabletrim3 = totalinbonificabletrim3 + c.tranformacadeadouble( stemp3[ry + 7] );
                                            }
                                        }
                                    }
                                    // Quarter 2 uses the same steps as quarter 1, with bounds
                                    // fec04_01 to fec06_31 and months 04, 05 and 06 feeding the
                                    // three totals.
                                    if( flagquecomienzade == 2 ) {
                                        if( fc.Enrangoactivo( fec04_01 + AnO, fec06_31 + AnO, stemp3[ry + 1] ) ) {
                                            record2 = true;
                                            if( menoredeventeisan == true && limiteinbonficadotc > personas[xtem] ) {
                                                personas[xtem] = personas[xtem] + c.tranformacadeadouble( stemp3[ry + 2] );
                                            } else {
                                                inbonficado[xtem] = inbonficado[xtem] + c.tranformacadeadouble( stemp3[ry + 2] );
                                            }
                                            if( menoredeventeisan == true && limiteinbonficadotc > personas[xtem] ) {
                                                personas[xtem] = personas[xtem] + c.tranformacadeadouble( stemp3[ry + 3] );
                                            } else {
                                                inbonficado[xtem] = inbonficado[xtem] + c.tranformacadeadouble( stemp3[ry + 3] );
                                            }
                                            if( menoredeventeisan == true && limiteinbonficadotc > personas[xtem] ) {
                                                personas[xtem] = personas[xtem] + c.tranformacadeadouble( stemp3[ry + 4] );
                                            } else {
                                                inbonficado[xtem] = inbonficado[xtem] + c.tranformacadeadouble( stemp3[ry + 4] );
                                            }
                                            if( menoredeventeisan == true && limiteinbonficadotc > personas[xtem] ) {
                                                personas[xtem] = personas[xtem] + c.tranformacadeadouble( stemp3[ry + 33] );
                                            } else {
                                                inbonficado[xtem] = inbonficado[xtem] + c.tranformacadeadouble( stemp3[ry + 33] );
                                            }
                                            if( menoredeventeisan == true && limiteinbonficadotc > personas[xtem] ) {
                                                personas[xtem] = personas[xtem] + c.tranformacadeadouble( stemp3[ry + 47] );
                                            } else {
                                                inbonficado[xtem] = inbonficado[xtem] + c.tranformacadeadouble( stemp3[ry + 47] );
                                            }
                                            if( menoredeventeisan == true && limiteinbonficadotc > personas[xtem] ) {
                                                personas[xtem] = personas[xtem] + c.tranformacadeadouble( stemp3[ry + 39] );
                                            } else {
                                                inbonficado[xtem] = inbonficado[xtem] + c.tranformacadeadouble( stemp3[ry + 39] );
                                            }
                                            if( menoredeventeisan == true && limiteinbonficadotc > personas[xtem] ) {
                                                personas[xtem] = personas[xtem] + c.tranformacadeadouble( stemp3[ry + 48] );
                                            } else {
                                                inbonficado[xtem] = inbonficado[xtem] + c.tranformacadeadouble( stemp3[ry + 48] );
                                            }
                                            if( menoredeventeisan == true && limiteinbonficadotc > personas[xtem] ) {
                                                personas[xtem] = personas[xtem] + c.tranformacadeadouble( stemp3[ry + 41] );
                                            } else {
                                                inbonficado[xtem] = inbonficado[xtem] + c.tranformacadeadouble( stemp3[ry + 41] );
                                            }
                                            if( menoredeventeisan == true && limiteinbonficadotc > personas[xtem] ) {
                                                personas[xtem] = personas[xtem] + c.tranformacadeadouble( stemp3[ry + 24] );
                                            } else {
                                                inbonficado[xtem] = inbonficado[xtem] + c.tranformacadeadouble( stemp3[ry + 24] );
                                            }
                                            if( menoredeventeisan == true && limiteinbonficadotc > personas[xtem] ) {
                                                personas[xtem] = personas[xtem] + c.tranformacadeadouble( stemp3[ry + 25] );
                                            } else {
                                                inbonficado[xtem] = inbonficado[xtem] + c.tranformacadeadouble( stemp3[ry + 25] );
                                            }
                                            if( menoredeventeisan == true && limiteinbonficadotc > personas[xtem] ) {
                                                personas[xtem] = personas[xtem] + c.tranformacadeadouble( stemp3[ry + 26] );
                                            } else {
                                                inbonficado[xtem] = inbonficado[xtem] + c.tranformacadeadouble( stemp3[ry + 26] );
                                            }
                                            personasotc[xtem] = personasotc[xtem] + c.tranformacadeadouble( stemp3[ry + 5] );
                                            inbonficadootc[xtem] = inbonficadootc[xtem] + c.tranformacadeadouble( stemp3[ry + 7] );
                                            if( fc.Enrangoactivo( fec04_01 + AnO, fec04_31 + AnO, stemp3[ry + 1] ) ) {
                                                totalinbonificabletrim = totalinbonificabletrim + c.tranformacadeadouble( stemp3[ry + 7] );
                                            }
                                            if( fc.Enrangoactivo( fec05_01 + AnO, fec05_31 + AnO, stemp3[ry + 1] ) ) {
                                                totalinbonificabletrim2 = totalinbonificabletrim2 + c.tranformacadeadouble( stemp3[ry + 7] );
                                            }
                                            if( fc.Enrangoactivo( fec06_01 + AnO, fec06_31 + AnO, stemp3[ry + 1] ) ) {
                                                totalinbonificabletrim3 = totalinbonificabletrim3 + c.tranformacadeadouble( stemp3[ry + 7] );
                                            }
                                        }
                                    }
                                    // Quarter 3 uses the same steps, with bounds fec07_01 to
                                    // fec09_31 and months 07, 08 and 09 feeding the three totals.
                                    if( flagquecomienzade == 3 ) {
                                        if( fc.Enrangoactivo( fec07_01 + AnO, fec09_31 + AnO, stemp3[ry + 1] ) ) {
                                            record2 = true;
                                            if( menoredeventeisan == true && limiteinbonficadotc > personas[xtem] ) {
                                                personas[xtem] = personas[xtem] + c.tranformacadeadouble( stemp3[ry + 2] );
                                            } else {
                                                inbonficado[xtem] = inbonficado[xtem] + c.tranformacadeadouble( stemp3[ry + 2] );
                                            }
                                            if( menoredeventeisan == true && limiteinbonficadotc > personas[xtem] ) {
                                                personas[xtem] = personas[xtem] + c.tranformacadeadouble( stemp3[ry + 3] );
                                            } else {
                                                inbonficado[xtem] = inbonficado[xtem] + c.tranformacadeadouble( stemp3[ry + 3] );
                                            }
                                            if( menoredeventeisan == true && limiteinbonficadotc > personas[xtem] ) {
                                                personas[xtem] = personas[xtem] + c.tranformacadeadouble( stemp3[ry + 4] );
                                            } else {
                                                inbonficado[xtem] = inbonficado[xtem] + c.tranformacadeadouble( stemp3[ry + 4] );
                                            }
                                            if( menoredeventeisan == true && limiteinbonficadotc > personas[xtem] ) {
                                                personas[xtem] = personas[xtem] + c.tranformacadeadouble( stemp3[ry + 33] );
                                            } else {
                                                inbonficado[xtem] = inbonficado[xtem] + c.tranformacadeadouble( stemp3[ry + 33] );
                                            }
                                            if( menoredeventeisan == true && limiteinbonficadotc > personas[xtem] ) {
                                                personas[xtem] = personas[xtem] + c.tranformacadeadouble( stemp3[ry + 47] );
                                            } else {
                                                inbonficado[xtem] = inbonficado[xtem] + c.tranformacadeadouble( stemp3[ry + 47] );
                                            }
                                            if( menoredeventeisan == true && limiteinbonficadotc > personas[xtem] ) {
                                                personas[xtem] = personas[xtem] + c.tranformacadeadouble( stemp3[ry + 39] );
                                            } else {
                                                inbonficado[xtem] = inbonficado[xtem] + c.tranformacadeadouble( stemp3[ry + 39] );
                                            }
                                            if( menoredeventeisan == true && limiteinbonficadotc > personas[xtem] ) {
                                                personas[xtem] = personas[xtem] + c.tranformacadeadouble( stemp3[ry + 48] );
                                            } else {
                                                inbonficado[xtem] = inbonficado[xtem] + c.tranformacadeadouble( stemp3[ry + 48] );
                                            }
                                            if( menoredeventeisan == true && limiteinbonficadotc > personas[xtem] ) {
                                                personas[xtem] = personas[xtem] + c.tranformacadeadouble( stemp3[ry + 41] );
                                            } else {
                                                inbonficado[xtem] = inbonficado[xtem] + c.tranformacadeadouble( stemp3[ry + 41] );
                                            }
                                            if( menoredeventeisan == true && limiteinbonficadotc > personas[xtem] ) {
                                                personas[xtem] = personas[xtem] + c.tranformacadeadouble( stemp3[ry + 24] );
                                            } else {
                                                inbonficado[xtem] = inbonficado[xtem] + c.tranformacadeadouble( stemp3[ry + 24] );
                                            }
                                            if( menoredeventeisan == true && limiteinbonficadotc > personas[xtem] ) {
                                                personas[xtem] = personas[xtem] + c.tranformacadeadouble( stemp3[ry + 25] );
                                            } else {
                                                inbonficado[xtem] = inbonficado[xtem] + c.tranformacadeadouble( stemp3[ry + 25] );
                                            }
                                            if( menoredeventeisan == true && limiteinbonficadotc > personas[xtem] ) {
                                                personas[xtem] = personas[xtem] + c.tranformacadeadouble( stemp3[ry + 26] );
                                            } else {
                                                inbonficado[xtem] = inbonficado[xtem] + c.tranformacadeadouble( stemp3[ry + 26] );
                                            }
                                            personasotc[xtem] = personasotc[xtem] + c.tranformacadeadouble( stemp3[ry + 5] );
                                            inbonficadootc[xtem] = inbonficadootc[xtem] + c.tranformacadeadouble( stemp3[ry + 7] );
                                            if( fc.Enrangoactivo( fec07_01 + AnO, fec07_31 + AnO, stemp3[ry + 1] ) ) {
                                                totalinbonificabletrim = totalinbonificabletrim + c.tranformacadeadouble( stemp3[ry + 7] );
                                            }
                                            if( fc.Enrangoactivo( fec08_01 + AnO, fec08_31 + AnO, stemp3[ry + 1] ) ) {
                                                totalinbonificabletrim2 = totalinbonificabletrim2 + c.tranformacadeadouble( stemp3[ry + 7] );
                                            }
                                            if( fc.Enrangoactivo( fec09_01 + AnO, fec09_31 + AnO, stemp3[ry + 1] ) ) {
                                                totalinbonificabletrim3 = totalinbonificabletrim3 + c.tranformacadeadouble( stemp3[ry + 7] );
                                            }
                                        }
                                    }
                                    // Quarter 4 uses the same steps, with bounds fec10_01 to
                                    // fec12_31 and months 10, 11 and 12 feeding the three totals.
                                    if( flagquecomienzade == 4 ) {
                                        if( fc.Enrangoactivo( fec10_01 + AnO, fec12_31 + AnO, stemp3[ry + 1] ) ) {
                                            record2 = true;
                                            if( menoredeventeisan == true && limiteinbonficadotc > personas[xtem] ) {
                                                personas[xtem] = personas[xtem] + c.tranformacadeadouble( stemp3[ry + 2] );
                                            } else {
                                                inbonficado[xtem] = inbonficado[xtem] + c.tranformacadeadouble( stemp3[ry + 2] );
                                            }
                                            if( menoredeventeisan == true && limiteinbonficadotc > personas[xtem] ) {
                                                personas[xtem] = personas[xtem] + c.tranformacadeadouble( stemp3[ry + 3] );
                                            } else {
                                                inbonficado[xtem] = inbonficado[xtem] + c.tranformacadeadouble( stemp3[ry + 3] );
                                            }
                                            if( menoredeventeisan == true && limiteinbonficadotc > personas[xtem] ) {
                                                personas[xtem] = personas[xtem] + c.tranformacadeadouble( stemp3[ry + 4] );
                                            } else {
                                                inbonficado[xtem] = inbonficado[xtem] + c.tranformacadeadouble( stemp3[ry + 4] );
                                            }
                                            if( menoredeventeisan == true && limiteinbonficadotc > personas[xtem] ) {
                                                personas[xtem] = personas[xtem] + c.tranformacadeadouble( stemp3[ry + 33] );
                                            } else {
                                                inbonficado[xtem] = inbonficado[xtem] + c.tranformacadeadouble( stemp3[ry + 33] );
                                            }
                                            if( menoredeventeisan == true && limiteinbonficadotc > personas[xtem] ) {
                                                personas[xtem] = personas[xtem] + c.tranformacadeadouble( stemp3[ry + 47] );
                                            } else {
                                                inbonficado[xtem] = inbonficado[xtem] + c.tranformacadeadouble( stemp3[ry + 47] );
                                            }
                                            if( menoredeventeisan == true && limiteinbonficadotc > personas[xtem] ) {
                                                personas[xtem] = personas[xtem] + c.tranformacadeadouble( stemp3[ry + 39] );
                                            } else {
                                                inbonficado[xtem] = inbonficado[xtem] + c.tranformacadeadouble( stemp3[ry + 39] );
                                            }
                                            if( menoredeventeisan == true && limiteinbonficadotc > personas[xtem] ) {
                                                personas[xtem] = personas[xtem] + c.tranformacadeadouble( stemp3[ry + 48] );
                                            } else {
                                                inbonficado[xtem] = inbonficado[xtem] + c.tranformacadeadouble( stemp3[ry + 48] );
                                            }
                                            if( menoredeventeisan == true && limiteinbonficadotc > personas[xtem] ) {
                                                personas[xtem] = personas[xtem] + c.tranformacadeadouble( stemp3[ry + 41] );
                                            } else {
                                                inbonficado[xtem] = inbonficado[xtem] + c.tranformacadeadouble( stemp3[ry + 41] );
                                            }
                                            if( menoredeventeisan == true && limiteinbonficadotc > personas[xtem] ) {
                                                personas[xtem] = personas[xtem] + c.tranformacadeadouble( stemp3[ry + 24] );
                                            } else {
                                                inbonficado[xtem] = inbonficado[xtem] + c.tranformacadeadouble( stemp3[ry + 24] );
                                            }
                                            if( menoredeventeisan == true && limiteinbonficadotc > personas[xtem] ) {
                                                personas[xtem] = personas[xtem] + c.tranformacadeadouble( stemp3[ry + 25] );
                                            } else {
                                                inbonficado[xtem] = inbonficado[xtem] + c.tranformacadeadouble( stemp3[ry + 25] );
                                            }
                                            if( menoredeventeisan == true && limiteinbonficadotc > personas[xtem] ) {
                                                personas[xtem] = personas[xtem] + c.tranformacadeadouble( stemp3[ry + 26] );
                                            } else {
                                                inbonficado[xtem] = inbonficado[xtem] + c.tranformacadeadouble( stemp3[ry + 26] );
                                            }
                                            personasotc[xtem] = personasotc[xtem] + c.tranformacadeadouble( stemp3[ry + 5] );
                                            inbonficadootc[xtem] = inbonficadootc[xtem] + c.tranformacadeadouble( stemp3[ry + 7] );
                                            if( fc.Enrangoactivo( fec10_01 + AnO, fec10_31 + AnO, stemp3[ry + 1] ) ) {
                                                totalinbonificabletrim = totalinbonificabletrim + c.tranformacadeadouble( stemp3[ry + 7] );
                                            }
                                            if( fc.Enrangoactivo( fec11_01 + AnO, fec11_31 + AnO, stemp3[ry + 1] ) ) {
                                                totalinbonificabletrim2 = totalinbonificabletrim2 + c.tranformacadeadouble( stemp3[ry + 7] );
                                            }
                                            if( fc.Enrangoactivo( fec12_01 + AnO, fec12_31 + AnO, stemp3[ry + 1] ) ) {
                                                totalinbonificabletrim3 = totalinbonificabletrim3 + c.tranformacadeadouble( stemp3[ry + 7] );
                                            }
                                        }
                                    }
                                    // By-day breakdown, run for every marker entry whether or not
                                    // it passed the quarter-range test. m comes from Regredadia on
                                    // the entry date and selects both the ss3 prefix and the array
                                    // slot, so it must lie in 0 to 31 or ss3 throws.
                                    double t1 = 0.0d;
                                    double t2 = 0.0d;

                                    fc.Regresaelmes( stemp3[ry + 1] );
                                    int m = fc.Regredadia( stemp3[ry + 1] );

                                    // Runs when either the combo or peri941b selects quarter 1.
                                    // Each ComIgualda test rebuilds the date string for one month
                                    // of the quarter with day prefix m and compares it to the
                                    // entry date. On a match, +7 goes to that month's fecme slot
                                    // and +11 plus +12 go to its retenidomensual slot. Example:
                                    // month 02 with m = 15 adds into fecme2meses[15] and
                                    // retenidomensual2[15].
                                    if( flagquecomienzade == 1 || peri941b == 1 ) {
                                        if( fc.ComIgualda( ss1[1] + ss3[m] + ss4, stemp3[ry + 1] ) == true ) {
                                            // Each slot is kept as a string, so on every match the
                                            // running value is parsed, increased and written back
                                            // as text.
                                            t1 = c.tranformacadeadouble( fecmemeses[m] );
                                            t1 = t1 + c.tranformacadeadouble( stemp3[ry + 7] );
                                            fecmemeses[m] = t1.ToString();

                                            t2 = c.tranformacadeadouble( retenidomensual[m] );
                                            t2 = t2 + c.tranformacadeadouble( stemp3[ry + 11] );
                                            t2 = t2 + c.tranformacadeadouble( stemp3[ry + 12] );
                                            retenidomensual[m] = t2.ToString();
                                        }
                                        if( fc.ComIgualda( ss1[2] + ss3[m] + ss4, stemp3[ry + 1] ) == true ) {
                                            t1 = c.tranformacadeadouble( fecme2meses[m] );
                                            t1 = t1 + c.tranformacadeadouble( stemp3[ry + 7] );
                                            fecme2meses[m] = t1.ToString();

                                            t2 = c.tranformacadeadouble( retenidomensual2[m] );
                                            t2 = t2 + c.tranformacadeadouble( stemp3[ry + 11] );
                                            t2 = t2 + c.tranformacadeadouble( stemp3[ry + 12] );

                                            retenidomensual2[m] = c.FormatNumeroComayCent( t2.ToString(), 5 );
                                        }
                                        if( fc.ComIgualda( ss1[3] + ss3[m] + ss4, stemp3[ry + 1] ) == true ) {
                                            t1 = c.tranformacadeadouble( fecme3meses[m] );
                                            t1 = t1 + c.tranformacadeadouble( stemp3[ry + 7] );
                                            fecme3meses[m] = t1.ToString();

                                            t2 = c.tranformacadeadouble( retenidomensual3[m] );
                                            t2 = t2 + c.tranformacadeadouble( stemp3[ry + 11] );
                                            t2 = t2 + c.tranformacadeadouble( stemp3[ry + 12] );

                                            retenidomensual3[m] = c.FormatNumeroComayCent( t2.ToString(), 5 );
                                        }
                                    }
                                    // Quarter 2 by-day block, triggered by the combo or by
                                    // peri941b, matching months 04, 05 and 06 into the first,
                                    // second and third arrays.
                                    if( flagquecomienzade == 2 || peri941b == 2 ) {
                                        if( fc.ComIgualda( ss1[4] + ss3[m] + ss4, stemp3[ry + 1] ) == true ) {
                                            t1 = c.tranformacadeadouble( fecmemeses[m] );
                                            t1 = t1 + c.tranformacadeadouble( stemp3[ry + 7] );
                                            fecmemeses[m] = t1.ToString();
                                            t2 = c.tranformacadeadouble( retenidomensual[m] );
                                            t2 = t2 + c.tranformacadeadouble( stemp3[ry + 11] );
                                            t2 = t2 + c.tranformacadeadouble( stemp3[ry + 12] );
                                            retenidomensual[m] = c.FormatNumeroComayCent( t2.ToString(), 5 );
                                        }
                                        if( fc.ComIgualda( ss1[5] + ss3[m] + ss4, stemp3[ry + 1] ) == true ) {
                                            t1 = c.tranformacadeadouble( fecme2meses[m] );
                                            t1 = t1 + c.tranformacadeadouble( stemp3[ry + 7] );
                                            fecme2meses[m] = t1.ToString();
                                            t2 = c.tranformacadeadouble( retenidomensual2[m] );
                                            t2 = t2 + c.tranformacadeadouble( stemp3[ry + 11] );
                                            t2 = t2 + c.tranformacadeadouble( stemp3[ry + 12] );
                                            retenidomensual2[m] = c.FormatNumeroComayCent( t2.ToString(), 5 );
                                        }
                                        if( fc.ComIgualda( ss1[6] + ss3[m] + ss4, stemp3[ry + 1] ) == true ) {
                                            t1 = c.tranformacadeadouble( fecme3meses[m] );
                                            t1 = t1 + c.tranformacadeadouble( stemp3[ry + 7] );
                                            fecme3meses[m] = t1.ToString();
                                            t2 = c.tranformacadeadouble( retenidomensual3[m] );
                                            t2 = t2 + c.tranformacadeadouble( stemp3[ry + 11] );
                                            t2 = t2 + c.tranformacadeadouble( stemp3[ry + 12] );
                                            retenidomensual3[m] = c.FormatNumeroComayCent( t2.ToString(), 5 );
                                        }
                                    }
                                    // Quarter 3 by-day block, matching months 07, 08 and 09. qu is
                                    // only a local copy of the entry date used in the first test.
                                    if( flagquecomienzade == 3 || peri941b == 3 ) {
                                        string qu = stemp3[ry + 1];
                                        if( fc.ComIgualda( ss1[7] + ss3[m] + ss4, qu ) == true ) {
                                            t1 = c.tranformacadeadouble( fecmemeses[m] );
                                            t1 = t1 + c.tranformacadeadouble( stemp3[ry + 7] );
                                            fecmemeses[m] = t1.ToString();
                                            t2 = c.tranformacadeadouble( retenidomensual[m] );
                                            t2 = t2 + c.tranformacadeadouble( stemp3[ry + 11] );
                                            t2 = t2 + c.tranformacadeadouble( stemp3[ry + 12] );
                                            retenidomensual[m] = c.FormatNumeroComayCent( t2.ToString(), 5 );
                                        }
                                        if( fc.ComIgualda( ss1[8] + ss3[m] + ss4, stemp3[ry + 1] ) == true ) {
                                            t1 = c.tranformacadeadouble( fecme2meses[m] );
                                            t1 = t1 + c.tranformacadeadouble( stemp3[ry + 7] );
                                            fecme2meses[m] = t1.ToString();
                                            t2 = c.tranformacadeadouble( retenidomensual2[m] );
                                            t2 = t2 + c.tranformacadeadouble( stemp3[ry + 11] );
                                            t2 = t2 + c.tranformacadeadouble( stemp3[ry + 12] );
                                            retenidomensual2[m] = c.FormatNumeroComayCent( t2.ToString(), 5 );
                                        }
                                        if( fc.ComIgualda( ss1[9] + ss3[m] + ss4, stemp3[ry + 1] ) == true ) {
                                            t1 = c.tranformacadeadouble( fecme3meses[m] );
                                            t1 = t1 + c.tranformacadeadouble( stemp3[ry + 7] );
                                            fecme3meses[m] = t1.ToString();
                                            t2 = c.tranformacadeadouble( retenidomensual3[m] );
                                            t2 = t2 + c.tranformacadeadouble( stemp3[ry + 11] );
                                            t2 = t2 + c.tranformacadeadouble( stemp3[ry + 12] );
                                            retenidomensual3[m] = c.FormatNumeroComayCent( t2.ToString(), 5 );
                                        }
                                    }
                                    // Quarter 4 by-day block, matching months 10, 11 and 12 into
                                    // the same three pairs of arrays.
                                    if( flagquecomienzade == 4 || peri941b == 4 ) {
                                        if( fc.ComIgualda( ss1[10] + ss3[m] + ss4, stemp3[ry + 1] ) == true ) {
                                            t1 = c.tranformacadeadouble( fecmemeses[m] );
                                            t1 = t1 + c.tranformacadeadouble( stemp3[ry + 7] );
                                            fecmemeses[m] = t1.ToString();
                                            t2 = c.tranformacadeadouble( retenidomensual[m] );
                                            t2 = t2 + c.tranformacadeadouble( stemp3[ry + 11] );
                                            t2 = t2 + c.tranformacadeadouble( stemp3[ry + 12] );
                                            retenidomensual[m] = c.FormatNumeroComayCent( t2.ToString(), 5 );
                                        }
                                        if( fc.ComIgualda( ss1[11] + ss3[m] + ss4, stemp3[ry + 1] ) == true ) {
                                            t1 = c.tranformacadeadouble( fecme2meses[m] );
                                            t1 = t1 + c.tranformacadeadouble( stemp3[ry + 7] );
                                            fecme2meses[m] = t1.ToString();
                                            t2 = c.tranformacadeadouble( retenidomensual2[m] );
                                            t2 = t2 + c.tranformacadeadouble( stemp3[ry + 11] );
                                            t2 = t2 + c.tranformacadeadouble( stemp3[ry + 12] );
                                            retenidomensual2[m] = c.FormatNumeroComayCent( t2.ToString(), 5 );
                                        }
                                        if( fc.ComIgualda( ss1[12] + ss3[m] + ss4, stemp3[ry + 1] ) == true ) {
                                            t1 = c.tranformacadeadouble( fecme3meses[m] );
                                            t1 = t1 + c.tranformacadeadouble( stemp3[ry + 7] );
                                            fecme3meses[m] = t1.ToString();
                                            t2 = c.tranformacadeadouble( retenidomensual3[m] );
                                            t2 = t2 + c.tranformacadeadouble( stemp3[ry + 11] );
                                            t2 = t2 + c.tranformacadeadouble( stemp3[ry + 12] );
                                            retenidomensual3[m] = c.FormatNumeroComayCent( t2.ToString(), 5 );
                                        }
                                    }
                                }
                            }
                        }
                        // record2 is set when any of this employee's entries fell in the chosen
                        // quarter, so the counter rises once per employee with at least one such
                        // entry.
                        if( record2 == true ) {
                            cppersonasquesuperona4000++;
                        }
                    }
                    xtem++;
                }
                // The month boxes are written only after every employee has been processed. The
                // quarter total then follows from suma499, in AUTO mode only, and junta499 stores
                // the boxes in the quarter's block.
                textBox74.Text = c.FormatNumeroComayCent( totalinbonificabletrim.ToString(), 5 );
                textBox77.Text = c.FormatNumeroComayCent( totalinbonificabletrim2.ToString(), 5 );
                textBox80.Text = c.FormatNumeroComayCent( totalinbonificabletrim3.ToString(), 5 );
                if( autocalcular499 == true ) {
                    suma499();
                }
                junta499( true );
            } catch( Exception e ) {
                // trampa records the exception message, while the user sees only the generic error
                // box.
                c.trampa( 1, e.Message );
                MessageBox.Show( " Error????????" );
            }
        }
        /// <summary>
        /// Blanks every top-level control named textBox65 through textBox181, scanning the form's
        /// Controls collection once for each number. Controls inside containers are not reached. On
        /// this form it empties the four amount boxes, so a failed calcular499 leaves them blank
        /// instead of showing the old figures. Exceptions are logged.
        /// </summary>
        public void nuevo() {
            try {
                string chek = "";
                string chek1 = "";
                string donde = "textBox";
                int l;
                for( l = 65; l <= 181; l++ ) {
                    chek = donde + l.ToString();
                    for( int k = 0; k < this.Controls.Count; k++ ) {
                        chek1 = this.Controls[k].Name;
                        if( chek == chek1 ) {
                            this.Controls[k].Text = "";
                        }
                    }
                }
            } catch( Exception ) {
                c.trampa( "Error ???? " );
            }
        }
        /// <summary>
        /// Quarter total, in AUTO mode only. It parses the three month boxes, writes their sum to
        /// textBox83, then rewrites all four boxes through FormatNumeroComayCent with 5 so
        /// hand-typed values take the same format. Example: 100, 200 and 300 give 600. An exception
        /// is logged as a math error, and the boxes keep whatever was written before it.
        /// </summary>
        private void suma499() {
            try {
                if( autocalcular499 == true ) {
                    double conv = 0;

                    conv = c.tranformacadeadouble( textBox74.Text );
                    conv = conv + c.tranformacadeadouble( textBox77.Text );
                    conv = conv + c.tranformacadeadouble( textBox80.Text );

                    textBox83.Text = c.FormatNumeroComayCent( conv.ToString(), 5 ); ;

                    conv = c.tranformacadeadouble( textBox74.Text );
                    conv = conv + c.tranformacadeadouble( textBox77.Text );
                    conv = conv + c.tranformacadeadouble( textBox80.Text );

                    textBox83.Text = c.FormatNumeroComayCent( conv.ToString(), 5 ); ;
                    textBox74.Text = c.FormatNumeroComayCent( textBox74.Text, 5 );
                    textBox77.Text = c.FormatNumeroComayCent( textBox77.Text, 5 );
                    textBox80.Text = c.FormatNumeroComayCent( textBox80.Text, 5 );
                    textBox83.Text = c.FormatNumeroComayCent( textBox83.Text, 5 );
                }
            } catch( Exception ) {
                c.trampa( "Error Matemático" );
            }
        }

        /// <summary>
        /// Loads the year's form array stored under the company key + AnO + "499a". A missing
        /// record, or a stored array of 600 slots or fewer, is replaced by a blank 800-slot array,
        /// so index 600 always exists. The four quarter labels are then written into slots 0, 200,
        /// 400 and 600 every time, replacing any stored text there.
        /// </summary>
        private void Carga499() {

            try {
                datas499 = cc.BinRecordPlanill( Companyid.Replace( " ", "_" ) + AnO + "499a", Servidor, Companyid.Replace( " ", "_" ) );
                if( datas499 == null ) {
                    datas499 = new string[800];
                    datas499[0] = "1: ENERO, FEBRERO, MARZO";
                    datas499[200] = "2: ABRIL, MAYO, JUNIO";
                    datas499[400] = "3: JULIO,AGOSTO, SEPTIEMBRE";
                    datas499[600] = "4: OCTUBRE, NOVIEMBRE, DICIEMBRE";
                }
                if( datas499.Length <= 600 ) {
                    datas499 = new string[800];
                }

                datas499[0] = "1: ENERO, FEBRERO, MARZO";
                datas499[200] = "2: ABRIL, MAYO, JUNIO";
                datas499[400] = "3: JULIO,AGOSTO, SEPTIEMBRE";
                datas499[600] = "4: OCTUBRE, NOVIEMBRE, DICIEMBRE";

                // Replaces the title that FormGenerica_Load just set with the year, so the window
                // shows which year's data is loaded.
                this.Text = AnO;
            } catch( Exception e ) {
                carga499fallo = true;
                c.trampa( 1, e.Message );
            }
        }
        /// <summary>
        /// Writes datas499 back under the same key Carga499 read, built from the current Companyid
        /// and AnO. Exceptions are only logged, so a failed save does not stop the form from
        /// closing.
        /// </summary>
        private void guarda499() {
            try {
                if( carga499fallo == true ) {
                    return;
                }
                cc.GuardadataPlanillas( datas499, Companyid.Replace( " ", "_" ) + AnO + "499a", Servidor, Companyid.Replace( " ", "_" ) );
            } catch( Exception e ) {
                c.trampa( 1, e.Message );
            }
        }
        /// <summary>
        /// Choosing a quarter shows its stored block. Totals are recalculated only when button4 is
        /// pressed.
        /// </summary>
        private void comboBox5_SelectedIndexChanged( object sender, EventArgs e ) {
            junta499( false );
        }
        /// <summary>
        /// Joins the boxes and the block of the quarter chosen in comboBox5 (its label slot is
        /// SelectedIndex * 200), in the block slots Classpdfplanillas.Cplanillas499 prints: the
        /// month totals at 53, 97 and 137, the quarter total at 1, comboBox6 to comboBox8 as
        /// the oval numbers 1 to 4 at 160 to 162, and the ENMENDADA box as "1" at 36. With alblock
        /// the boxes go into datas499 (in memory only; guarda499 writes it at close), otherwise
        /// the block fills the boxes.
        /// </summary>
        private void junta499( bool alblock ) {
            int k = comboBox5.SelectedIndex * 200;
            TextBox[] cajas = { textBox74, textBox77, textBox80, textBox83 };
            int[] slots = { 53, 97, 137, 1 };
            ComboBox[] listas = { comboBox6, comboBox7, comboBox8 };
            for( int i = 0; k >= 0 && i < cajas.Length; i++ ) {
                if( alblock ) { datas499[k + slots[i]] = cajas[i].Text; } else { cajas[i].Text = datas499[k + slots[i]]; }
            }
            for( int i = 0; k >= 0 && i < listas.Length; i++ ) {
                if( alblock ) { datas499[k + 160 + i] = ( listas[i].SelectedIndex + 1 ).ToString(); } else { listas[i].SelectedIndex = c.tranformacadeainte( datas499[k + 160 + i] ) - 1; }
            }
            if( k >= 0 ) {
                if( alblock ) { datas499[k + 36] = checkBox30.Checked ? "1" : ""; } else { checkBox30.Checked = datas499[k + 36] == "1"; }
            }
        }
        /// <summary>
        /// Shows a wait form and pumps messages with DoEvents so it paints before the calculation
        /// runs on the UI thread. Without a chosen quarter it only warns. Otherwise it clears the
        /// boxes and recalculates. parar is reached on both paths, and also after a failed run,
        /// because calcular499 catches its own exceptions.
        /// </summary>
        private void button4_Click( object sender, EventArgs e ) {
            aFormFavorEsperer uw = new aFormFavorEsperer();
            uw.label1.Left = 20;
            uw.label1.Text = "FAVOR ESPERAR ";
            uw.MdiParent = this.MdiParent;
            uw.Show();
            Application.DoEvents();
            if( comboBox5.Text == "" ) {
                MessageBox.Show( "Favor escoger TRIMESTRE" );
            } else {
                nuevo();
                calcular499();
            }

            uw.parar();
        }
        /// <summary>
        /// The form data is saved on every close, whether or not the user changed anything, unless
        /// it could not be loaded.
        /// </summary>
        private void Planilla499R1B_FormClosing( object sender, FormClosingEventArgs e ) {
            guarda499();
        }
        /// <summary>
        /// A click stores the boxes into the chosen quarter's block, like CALCULAR. The other
        /// pictureBox2 handlers only change its border. It shows Fixed3D while clicked or hovered
        /// and no border when the mouse leaves or is released.
        /// </summary>
        private void pictureBox2_Click( object sender, EventArgs e ) {
            pictureBox2.BorderStyle = BorderStyle.Fixed3D;
            junta499( true );
        }
        private void pictureBox2_MouseHover( object sender, EventArgs e ) {
            pictureBox2.BorderStyle = BorderStyle.Fixed3D;
            // The tooltip text is reset to an empty string on every hover.
            ToolTip1.SetToolTip( pictureBox2, "" );
        }
        private void pictureBox2_MouseLeave( object sender, EventArgs e ) {
            pictureBox2.BorderStyle = BorderStyle.None;
        }
        private void pictureBox2_MouseMove( object sender, MouseEventArgs e ) {

        }
        private void pictureBox2_MouseUp( object sender, MouseEventArgs e ) {
            pictureBox2.BorderStyle = BorderStyle.None;
        }
        /// <summary>
        /// Highlights the sender and recomputes the quarter total on entry. The matching leave
        /// handler recomputes it again through salir.
        /// </summary>
        private void textBox65_Enter( object sender, EventArgs e ) {
            entrada( sender );
            suma499();
        }
        private void textBox65_Leave( object sender, EventArgs e ) {
            salir( sender );
        }
        /// <summary>
        /// Toggles AUTO and MANUAL. Switching to MANUAL only flips the flag and leaves the boxes as
        /// they are. Switching back to AUTO does not recalculate either, so the total updates on
        /// the next amount-box leave or calculate run.
        /// </summary>
        private void button11_Click( object sender, EventArgs e ) {
            if( autocalcular499 == true ) {
                button11.BackColor = Color.Red;
                button11.Text = "MANUAL";
                autocalcular499 = false;
                MessageBox.Show( "Auto Calc Off" );
                return;
            } else {
                button11.BackColor = Color.PaleGreen;
                button11.Text = "AUTO";
                MessageBox.Show( "Auto Calc On" );
                autocalcular499 = true;
            }
        }
        private void textBox2_TextChanged( object sender, EventArgs e ) {

        }
        private void textBox1_TextChanged( object sender, EventArgs e ) {

        }
        /// <summary>
        /// Shared Enter and Leave handlers wired to all four amount boxes. The highlight and the
        /// recompute come from entrada and salir.
        /// </summary>
        private void textBox1_Enter( object sender, EventArgs e ) {
            entrada( sender );
        }
        private void textBox1_Leave( object sender, EventArgs e ) {
            salir( sender );
        }
        /// <summary>
        /// Process.Start with a web address opens it through the system's default handler, normally
        /// the browser.
        /// </summary>
        private void linkLabel1_LinkClicked( object sender, LinkLabelLinkClickedEventArgs e ) {
          
            System.Diagnostics.Process.Start("https://planillatrimestralpatronal.hacienda.gobierno.pr/Account/Login.aspx");

        }
    }
}
