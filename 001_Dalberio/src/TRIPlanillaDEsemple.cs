/*
 * Fills and keeps a quarterly unemployment and disability return, one quarter at a time. The
 * quarter text in comboBox13 picks a 100-slot block of DEscudata; that block is copied into the
 * boxes when the quarter changes and copied back by UpdaterDESC. CALCULAR runs calculardesInca,
 * which reads every employee's records through cc and writes wage totals and monthly head counts.
 * It then calls sumaDEsInca for contributions and check amounts, and UpdaterDESC to store the
 * block. Storage happens only at close, when guardaDESC writes the cap file, the per-year DESC
 * array and the DESCI settings; Companyid, Servidor and Ano must be set before load.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Dalberio
{
	/// <summary>
	/// A Windows form whose text boxes hold the working figures of one quarter. The same numbers
	/// live in DEscudata, and the two are kept in step only by escojerrecordparaupdatDESC (block to
	/// boxes) and UpdaterDESC (boxes to block).
	/// </summary>
	public class TRIPlanillaDEsemple : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button button12;
		private System.Windows.Forms.CheckBox checkBox33;
		private System.Windows.Forms.Label label443;
		private System.Windows.Forms.Label label442;
		private System.Windows.Forms.Button button5;
		private System.Windows.Forms.TextBox textBox175;
		private System.Windows.Forms.TextBox textBox174;
		private System.Windows.Forms.TextBox textBox173;
		private System.Windows.Forms.TextBox textBox172;
		private System.Windows.Forms.TextBox textBox171;
		private System.Windows.Forms.TextBox textBox170;
		private System.Windows.Forms.TextBox textBox169;
		private System.Windows.Forms.TextBox textBox168;
		private System.Windows.Forms.TextBox textBox167;
		private System.Windows.Forms.TextBox textBox166;
		private System.Windows.Forms.TextBox textBox165;
		private System.Windows.Forms.TextBox textBox164;
		private System.Windows.Forms.TextBox textBox163;
		private System.Windows.Forms.ComboBox comboBox14;
		private System.Windows.Forms.ComboBox comboBox13;
		private System.Windows.Forms.CheckBox checkBox16;
		private System.Windows.Forms.TextBox textBox162;
		private System.Windows.Forms.TextBox textBox161;
		private System.Windows.Forms.TextBox textBox160;
		private System.Windows.Forms.Label label250;
		private System.Windows.Forms.Label label248;
		private System.Windows.Forms.Label label246;
		private System.Windows.Forms.Label label244;
		private System.Windows.Forms.CheckBox checkBox15;
		private System.Windows.Forms.Label label239;
		private System.Windows.Forms.Label label240;
		private System.Windows.Forms.Label label241;
		private System.Windows.Forms.Label label242;
		private System.Windows.Forms.Label label235;
		private System.Windows.Forms.Label label236;
		private System.Windows.Forms.Label label237;
		private System.Windows.Forms.Label label238;
		private System.Windows.Forms.Label label231;
		private System.Windows.Forms.Label label232;
		private System.Windows.Forms.Label label233;
		private System.Windows.Forms.Label label234;
		private System.Windows.Forms.Label label229;
		private System.Windows.Forms.Label label230;
		private System.Windows.Forms.Label label228;
		private System.Windows.Forms.Label label226;
		private System.Windows.Forms.PictureBox pictureBox3;
		private System.Windows.Forms.CheckBox checkBox1;
		private System.Windows.Forms.TextBox textBox4;
		private System.Windows.Forms.TextBox textBox3;
		private System.Windows.Forms.TextBox textBox2;
		private System.Windows.Forms.TextBox textBox1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox textBox5;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.CheckBox checkBox2;
		private System.Windows.Forms.CheckBox checkBox3;
		private System.Windows.Forms.CheckBox checkBox4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.ComboBox comboBox1;
		private System.Windows.Forms.Button button2;
		private System.Windows.Forms.CheckBox checkBox5;
		private System.ComponentModel.Container components = null;

		private string[] heding;
        private bool valbool;
		
		public  string[] CompanyData { get{return heding; }   set{heding = value; }}
        public bool datasalidasyactivado { get { return valbool; } set { valbool = value; } }
		private string clien;
		private int tipoplanilla;
		
		/// <summary>
		/// Company key. Every use replaces spaces with underscores before handing it to cc, both as
		/// the record owner and inside the DESC and DESCI record names. Two ids that differ only by
		/// space versus underscore therefore produce the same names.
		/// </summary>
		public  string Companyid { get{return clien; }   set{clien = value; }}
		public int TipoPlanilla { get{return tipoplanilla; }   set{tipoplanilla = value; }}
	  string valorr ="";
        public string clienteauasarse { get { return valorr; } set { valorr = value; } }
		aCautom c = new aCautom();
		Classfechas1 fc = new Classfechas1();
		Classdatahandler cc = new Classdatahandler();
		System.Windows.Forms.ToolTip ToolTip1 = new System.Windows.Forms.ToolTip();
		  string servr = ""; string numeroderecord = "";
		/// <summary>
		/// Passed unchanged to every cc read and write and on to DetalleincaNew. CargaDESC uses it
		/// at load time, so it must be set before the form is shown.
		/// </summary>
		public string Servidor { get{return servr; }   set{servr = value; }}
	  string servr1 = "";
		public string nombrearchivoaguardar { get{return servr1; }   set{servr1 = value; }}
		    string sessrvr = "";
        public string Topesegurososial { get { return sessrvr; } set { sessrvr = value; } }
 
		bool flagnuevorecord =false;
        private double ssporcientoreten = 0;
        private double ssporcientoretenEmployer = 0;
 
        public double SSporcientoreten { get { return ssporcientoreten; } set { ssporcientoreten = value; } }
        public double SSporcientoretenEmployer { get { return ssporcientoretenEmployer; } set { ssporcientoretenEmployer = value; } }

		/// <summary>
		/// Month start and end prefixes in MM/DD/ form. calculardesInca appends Ano to each one to
		/// build the month and quarter ranges it passes to fc.Enrangoactivo, so every range stays
		/// inside the single year held in Ano. Every end prefix uses day 31.
		/// </summary>
		string fec01_01 = "01/01/"; string fec01_31 = "01/31/";
		string fec02_01 = "02/01/"; string fec02_31 = "02/31/";
		string fec03_01 = "03/01/"; string fec03_31 = "03/31/";
		string fec04_01 = "04/01/"; string fec04_31 = "04/31/";
		string fec05_01 = "05/01/"; string fec05_31 = "05/31/";
		string fec06_01 = "06/01/"; string fec06_31 = "06/31/";
		string fec07_31 = "07/31/"; string fec07_01 = "07/01/";
		string fec08_01 = "08/01/"; string fec08_31 = "08/31/";
		string fec09_01 = "09/01/"; string fec09_31 = "09/31/";
		string fec10_01 = "10/01/"; string fec10_31 = "10/31/";
		string fec11_01 = "11/01/"; string fec11_31 = "11/31/";
		string fec12_01 = "12/01/"; string fec12_31 = "12/31/";
		System.Collections.ArrayList cadenadinamica = new System.Collections.ArrayList();
		/// <summary>
		/// When false, sumaDEsInca returns without touching any box, so contribution, credit and
		/// check amounts keep whatever was typed. button12 flips it, and guardaDESC stores it as
		/// slot 1 of the DESCI record.
		/// </summary>
		bool autocalculardes = true;
		/// <summary>
		/// Background colours for entry boxes: entrada paints a box cl and salir paints it back to
		/// wth.
		/// </summary>
		Color cl = Color.PaleTurquoise;
		Color wth = Color.White;
		/// <summary>
		/// Year text joined to the fec prefixes for every date test and to the company id for the
		/// DESC and DESCI record names, so each year keeps its own stored blocks. Set it before the
		/// form loads.
		/// </summary>
		public string Ano = "";
		
		/// <summary>
		/// Slot layout inside each quarter block at offset k. Slot k holds the quarter label used
		/// as the search key and k+1 to k+3 the month head counts. k+4 to k+16 hold textBox163 to
		/// textBox175 in order and k+17 to k+21 hold textBox1 to textBox5. k+24 to k+27 hold the
		/// checkBox1, checkBox15, checkBox16 and checkBox33 flags as 1 or 0, and k+40 holds the
		/// comboBox14 reason as a code from 0 to 5.
		/// </summary>
		string[] DEscudata = new string[450];
		bool cargaDESCfallo = false;
		// desempleo array:
		//1ER TRIMESTRE 0
		//2DO TRIMESTRE 100
		//3ER TRIMESTRE 200
		//4TO TRIMESTRE 300

		//////24 enmendado yes or no


		public TRIPlanillaDEsemple()
		{
			// Only builds the controls. Nothing is read here because callers set Companyid,
			// Servidor and Ano after construction, so loading waits for the Load event.
			InitializeComponent();
		}

		#region Dispose
		
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion
		/// <summary>
		/// Designer layout. Boxes at x 390 form column A under the unemployment headings, and boxes
		/// at x 549 form column B under the disability headings. Nearly every entry box sends Leave
		/// to textBox163_Leave, so leaving any of them reruns sumaDEsInca. comboBox1 offers 7000
		/// and 10500 as the column A cap, while the column B cap of 9000 is fixed in
		/// calculardesInca. Load reads the stored data and FormClosing writes it.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TRIPlanillaDEsemple));
            this.button12 = new System.Windows.Forms.Button();
            this.checkBox33 = new System.Windows.Forms.CheckBox();
            this.label443 = new System.Windows.Forms.Label();
            this.label442 = new System.Windows.Forms.Label();
            this.button5 = new System.Windows.Forms.Button();
            this.textBox175 = new System.Windows.Forms.TextBox();
            this.textBox174 = new System.Windows.Forms.TextBox();
            this.textBox173 = new System.Windows.Forms.TextBox();
            this.textBox172 = new System.Windows.Forms.TextBox();
            this.textBox171 = new System.Windows.Forms.TextBox();
            this.textBox170 = new System.Windows.Forms.TextBox();
            this.textBox169 = new System.Windows.Forms.TextBox();
            this.textBox168 = new System.Windows.Forms.TextBox();
            this.textBox167 = new System.Windows.Forms.TextBox();
            this.textBox166 = new System.Windows.Forms.TextBox();
            this.textBox165 = new System.Windows.Forms.TextBox();
            this.textBox164 = new System.Windows.Forms.TextBox();
            this.textBox163 = new System.Windows.Forms.TextBox();
            this.comboBox14 = new System.Windows.Forms.ComboBox();
            this.comboBox13 = new System.Windows.Forms.ComboBox();
            this.checkBox16 = new System.Windows.Forms.CheckBox();
            this.textBox162 = new System.Windows.Forms.TextBox();
            this.textBox161 = new System.Windows.Forms.TextBox();
            this.textBox160 = new System.Windows.Forms.TextBox();
            this.label250 = new System.Windows.Forms.Label();
            this.label248 = new System.Windows.Forms.Label();
            this.label246 = new System.Windows.Forms.Label();
            this.label244 = new System.Windows.Forms.Label();
            this.checkBox15 = new System.Windows.Forms.CheckBox();
            this.label239 = new System.Windows.Forms.Label();
            this.label240 = new System.Windows.Forms.Label();
            this.label241 = new System.Windows.Forms.Label();
            this.label242 = new System.Windows.Forms.Label();
            this.label235 = new System.Windows.Forms.Label();
            this.label236 = new System.Windows.Forms.Label();
            this.label237 = new System.Windows.Forms.Label();
            this.label238 = new System.Windows.Forms.Label();
            this.label231 = new System.Windows.Forms.Label();
            this.label232 = new System.Windows.Forms.Label();
            this.label233 = new System.Windows.Forms.Label();
            this.label234 = new System.Windows.Forms.Label();
            this.label229 = new System.Windows.Forms.Label();
            this.label230 = new System.Windows.Forms.Label();
            this.label228 = new System.Windows.Forms.Label();
            this.label226 = new System.Windows.Forms.Label();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox5 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.checkBox4 = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.button2 = new System.Windows.Forms.Button();
            this.checkBox5 = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.SuspendLayout();
            // 
            // button12
            // 
            this.button12.BackColor = System.Drawing.Color.PaleGreen;
            this.button12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button12.Location = new System.Drawing.Point(492, 29);
            this.button12.Name = "button12";
            this.button12.Size = new System.Drawing.Size(100, 26);
            this.button12.TabIndex = 819;
            this.button12.Text = "&AUTO";
            this.button12.UseVisualStyleBackColor = false;
            this.button12.Click += new System.EventHandler(this.button12_Click);
            // 
            // checkBox33
            // 
            this.checkBox33.AutoSize = true;
            this.checkBox33.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBox33.Location = new System.Drawing.Point(258, 73);
            this.checkBox33.Name = "checkBox33";
            this.checkBox33.Size = new System.Drawing.Size(120, 17);
            this.checkBox33.TabIndex = 818;
            this.checkBox33.Text = "NUEVO PATRONO";
            this.checkBox33.UseVisualStyleBackColor = true;
            // 
            // label443
            // 
            this.label443.AutoSize = true;
            this.label443.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label443.ForeColor = System.Drawing.Color.DarkGreen;
            this.label443.Location = new System.Drawing.Point(552, 276);
            this.label443.Name = "label443";
            this.label443.Size = new System.Drawing.Size(107, 13);
            this.label443.TabIndex = 817;
            this.label443.Text = "DISABILITY 9000";
            this.label443.Visible = false;
            // 
            // label442
            // 
            this.label442.AutoSize = true;
            this.label442.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label442.ForeColor = System.Drawing.Color.DarkGreen;
            this.label442.Location = new System.Drawing.Point(264, 287);
            this.label442.Name = "label442";
            this.label442.Size = new System.Drawing.Size(108, 26);
            this.label442.TabIndex = 816;
            this.label442.Text = "UNEMPLOY  \r\nESCOGE TOPE>>";
            this.label442.Visible = false;
            // 
            // button5
            // 
            this.button5.BackColor = System.Drawing.Color.PaleTurquoise;
            this.button5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button5.Location = new System.Drawing.Point(492, 66);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(100, 26);
            this.button5.TabIndex = 815;
            this.button5.Text = "&CALCULAR";
            this.button5.UseVisualStyleBackColor = false;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // textBox175
            // 
            this.textBox175.BackColor = System.Drawing.Color.White;
            this.textBox175.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox175.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox175.Location = new System.Drawing.Point(549, 421);
            this.textBox175.Name = "textBox175";
            this.textBox175.Size = new System.Drawing.Size(112, 20);
            this.textBox175.TabIndex = 830;
            this.textBox175.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBox175.TextChanged += new System.EventHandler(this.textBox175_TextChanged);
            this.textBox175.Enter += new System.EventHandler(this.textBox163_Enter);
            this.textBox175.Leave += new System.EventHandler(this.textBox163_Leave);
            // 
            // textBox174
            // 
            this.textBox174.BackColor = System.Drawing.Color.White;
            this.textBox174.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox174.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox174.Location = new System.Drawing.Point(390, 421);
            this.textBox174.Name = "textBox174";
            this.textBox174.Size = new System.Drawing.Size(112, 20);
            this.textBox174.TabIndex = 829;
            this.textBox174.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBox174.Enter += new System.EventHandler(this.textBox163_Enter);
            this.textBox174.Leave += new System.EventHandler(this.textBox163_Leave);
            // 
            // textBox173
            // 
            this.textBox173.BackColor = System.Drawing.Color.Gray;
            this.textBox173.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox173.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox173.Location = new System.Drawing.Point(549, 361);
            this.textBox173.Name = "textBox173";
            this.textBox173.Size = new System.Drawing.Size(112, 20);
            this.textBox173.TabIndex = 811;
            this.textBox173.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBox173.Visible = false;
            this.textBox173.Leave += new System.EventHandler(this.textBox163_Leave);
            // 
            // textBox172
            // 
            this.textBox172.BackColor = System.Drawing.Color.White;
            this.textBox172.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox172.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox172.Location = new System.Drawing.Point(390, 361);
            this.textBox172.Name = "textBox172";
            this.textBox172.Size = new System.Drawing.Size(112, 20);
            this.textBox172.TabIndex = 810;
            this.textBox172.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBox172.Enter += new System.EventHandler(this.textBox163_Enter);
            this.textBox172.Leave += new System.EventHandler(this.textBox163_Leave);
            // 
            // textBox171
            // 
            this.textBox171.BackColor = System.Drawing.Color.Gainsboro;
            this.textBox171.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox171.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox171.Location = new System.Drawing.Point(342, 368);
            this.textBox171.Name = "textBox171";
            this.textBox171.Size = new System.Drawing.Size(40, 13);
            this.textBox171.TabIndex = 809;
            this.textBox171.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBox171.Enter += new System.EventHandler(this.textBox163_Enter);
            this.textBox171.Leave += new System.EventHandler(this.textBox163_Leave);
            // 
            // textBox170
            // 
            this.textBox170.BackColor = System.Drawing.Color.White;
            this.textBox170.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox170.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox170.Location = new System.Drawing.Point(549, 341);
            this.textBox170.Name = "textBox170";
            this.textBox170.Size = new System.Drawing.Size(112, 20);
            this.textBox170.TabIndex = 808;
            this.textBox170.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBox170.Enter += new System.EventHandler(this.textBox163_Enter);
            this.textBox170.Leave += new System.EventHandler(this.textBox163_Leave);
            // 
            // textBox169
            // 
            this.textBox169.BackColor = System.Drawing.Color.White;
            this.textBox169.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox169.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox169.Location = new System.Drawing.Point(390, 341);
            this.textBox169.Name = "textBox169";
            this.textBox169.Size = new System.Drawing.Size(112, 20);
            this.textBox169.TabIndex = 807;
            this.textBox169.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBox169.Enter += new System.EventHandler(this.textBox163_Enter);
            this.textBox169.Leave += new System.EventHandler(this.textBox163_Leave);
            // 
            // textBox168
            // 
            this.textBox168.BackColor = System.Drawing.Color.Gainsboro;
            this.textBox168.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox168.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox168.Location = new System.Drawing.Point(342, 348);
            this.textBox168.Name = "textBox168";
            this.textBox168.Size = new System.Drawing.Size(40, 13);
            this.textBox168.TabIndex = 806;
            this.textBox168.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBox168.Enter += new System.EventHandler(this.textBox163_Enter);
            this.textBox168.Leave += new System.EventHandler(this.textBox163_Leave);
            // 
            // textBox167
            // 
            this.textBox167.BackColor = System.Drawing.Color.Gainsboro;
            this.textBox167.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox167.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox167.Location = new System.Drawing.Point(266, 348);
            this.textBox167.Name = "textBox167";
            this.textBox167.Size = new System.Drawing.Size(40, 13);
            this.textBox167.TabIndex = 805;
            this.textBox167.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBox167.TextChanged += new System.EventHandler(this.textBox167_TextChanged);
            this.textBox167.Enter += new System.EventHandler(this.textBox163_Enter);
            this.textBox167.Leave += new System.EventHandler(this.textBox163_Leave);
            // 
            // textBox166
            // 
            this.textBox166.BackColor = System.Drawing.Color.White;
            this.textBox166.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox166.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox166.Location = new System.Drawing.Point(549, 321);
            this.textBox166.Name = "textBox166";
            this.textBox166.Size = new System.Drawing.Size(112, 20);
            this.textBox166.TabIndex = 804;
            this.textBox166.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBox166.Enter += new System.EventHandler(this.textBox163_Enter);
            this.textBox166.Leave += new System.EventHandler(this.textBox163_Leave);
            // 
            // textBox165
            // 
            this.textBox165.BackColor = System.Drawing.Color.White;
            this.textBox165.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox165.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox165.Location = new System.Drawing.Point(390, 321);
            this.textBox165.Name = "textBox165";
            this.textBox165.Size = new System.Drawing.Size(112, 20);
            this.textBox165.TabIndex = 803;
            this.textBox165.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBox165.Enter += new System.EventHandler(this.textBox163_Enter);
            this.textBox165.Leave += new System.EventHandler(this.textBox163_Leave);
            // 
            // textBox164
            // 
            this.textBox164.BackColor = System.Drawing.Color.White;
            this.textBox164.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox164.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox164.Location = new System.Drawing.Point(549, 251);
            this.textBox164.Name = "textBox164";
            this.textBox164.Size = new System.Drawing.Size(112, 20);
            this.textBox164.TabIndex = 802;
            this.textBox164.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBox164.Enter += new System.EventHandler(this.textBox163_Enter);
            this.textBox164.Leave += new System.EventHandler(this.textBox163_Leave);
            // 
            // textBox163
            // 
            this.textBox163.BackColor = System.Drawing.Color.White;
            this.textBox163.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox163.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox163.Location = new System.Drawing.Point(390, 251);
            this.textBox163.Name = "textBox163";
            this.textBox163.Size = new System.Drawing.Size(112, 20);
            this.textBox163.TabIndex = 801;
            this.textBox163.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBox163.Enter += new System.EventHandler(this.textBox163_Enter);
            this.textBox163.Leave += new System.EventHandler(this.textBox163_Leave);
            // 
            // comboBox14
            // 
            this.comboBox14.Location = new System.Drawing.Point(8, 59);
            this.comboBox14.Name = "comboBox14";
            this.comboBox14.Size = new System.Drawing.Size(221, 21);
            this.comboBox14.TabIndex = 800;
            // 
            // comboBox13
            // 
            this.comboBox13.Location = new System.Drawing.Point(8, 33);
            this.comboBox13.Name = "comboBox13";
            this.comboBox13.Size = new System.Drawing.Size(221, 21);
            this.comboBox13.TabIndex = 799;
            this.comboBox13.SelectedIndexChanged += new System.EventHandler(this.comboBox13_SelectedIndexChanged);
            // 
            // checkBox16
            // 
            this.checkBox16.AutoSize = true;
            this.checkBox16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBox16.Location = new System.Drawing.Point(258, 53);
            this.checkBox16.Name = "checkBox16";
            this.checkBox16.Size = new System.Drawing.Size(217, 17);
            this.checkBox16.TabIndex = 798;
            this.checkBox16.Text = "CAMBIO DIREC. / CHANGE ADDRESS";
            this.checkBox16.UseVisualStyleBackColor = true;
            // 
            // textBox162
            // 
            this.textBox162.BackColor = System.Drawing.Color.LightYellow;
            this.textBox162.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox162.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox162.Location = new System.Drawing.Point(563, 116);
            this.textBox162.Name = "textBox162";
            this.textBox162.Size = new System.Drawing.Size(58, 20);
            this.textBox162.TabIndex = 797;
            this.textBox162.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBox161
            // 
            this.textBox161.BackColor = System.Drawing.Color.LightYellow;
            this.textBox161.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox161.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox161.Location = new System.Drawing.Point(491, 116);
            this.textBox161.Name = "textBox161";
            this.textBox161.Size = new System.Drawing.Size(58, 20);
            this.textBox161.TabIndex = 796;
            this.textBox161.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBox160
            // 
            this.textBox160.BackColor = System.Drawing.Color.LightYellow;
            this.textBox160.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox160.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox160.Location = new System.Drawing.Point(406, 116);
            this.textBox160.Name = "textBox160";
            this.textBox160.Size = new System.Drawing.Size(58, 20);
            this.textBox160.TabIndex = 795;
            this.textBox160.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label250
            // 
            this.label250.AutoSize = true;
            this.label250.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label250.Location = new System.Drawing.Point(5, 428);
            this.label250.Name = "label250";
            this.label250.Size = new System.Drawing.Size(458, 13);
            this.label250.TabIndex = 794;
            this.label250.Text = "IMPORTE DEL CHEQUE / AMOUNT OF CHECK.............................................";
            // 
            // label248
            // 
            this.label248.AutoSize = true;
            this.label248.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label248.Location = new System.Drawing.Point(5, 368);
            this.label248.Name = "label248";
            this.label248.Size = new System.Drawing.Size(326, 13);
            this.label248.TabIndex = 793;
            this.label248.Text = "APORTACION ESPECIAL / SPECIAL ASSESSMENT   A.";
            // 
            // label246
            // 
            this.label246.AutoSize = true;
            this.label246.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label246.Location = new System.Drawing.Point(5, 348);
            this.label246.Name = "label246";
            this.label246.Size = new System.Drawing.Size(259, 13);
            this.label246.TabIndex = 792;
            this.label246.Text = "CONTRIB. A PAGAR / CONTRIB. DUE     A.";
            // 
            // label244
            // 
            this.label244.AutoSize = true;
            this.label244.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label244.Location = new System.Drawing.Point(312, 348);
            this.label244.Name = "label244";
            this.label244.Size = new System.Drawing.Size(19, 13);
            this.label244.TabIndex = 791;
            this.label244.Text = "B.";
            // 
            // checkBox15
            // 
            this.checkBox15.AutoSize = true;
            this.checkBox15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBox15.Location = new System.Drawing.Point(258, 33);
            this.checkBox15.Name = "checkBox15";
            this.checkBox15.Size = new System.Drawing.Size(223, 17);
            this.checkBox15.TabIndex = 790;
            this.checkBox15.Text = "SUPLEMENTARIA / SUPPLEMENTARY";
            this.checkBox15.UseVisualStyleBackColor = true;
            // 
            // label239
            // 
            this.label239.AutoSize = true;
            this.label239.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label239.Location = new System.Drawing.Point(5, 326);
            this.label239.Name = "label239";
            this.label239.Size = new System.Drawing.Size(364, 13);
            this.label239.TabIndex = 789;
            this.label239.Text = "SALARIOS SUJETOS A CONTRIBUCION / TAXABLE WAGES..";
            // 
            // label240
            // 
            this.label240.AutoSize = true;
            this.label240.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label240.Location = new System.Drawing.Point(584, 194);
            this.label240.Name = "label240";
            this.label240.Size = new System.Drawing.Size(15, 13);
            this.label240.TabIndex = 788;
            this.label240.Text = "B";
            // 
            // label241
            // 
            this.label241.AutoSize = true;
            this.label241.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label241.ForeColor = System.Drawing.Color.DarkGreen;
            this.label241.Location = new System.Drawing.Point(376, 231);
            this.label241.Name = "label241";
            this.label241.Size = new System.Drawing.Size(138, 12);
            this.label241.TabIndex = 787;
            this.label241.Text = "UNEMPLOY. INSURANCE";
            // 
            // label242
            // 
            this.label242.AutoSize = true;
            this.label242.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label242.Location = new System.Drawing.Point(487, 100);
            this.label242.Name = "label242";
            this.label242.Size = new System.Drawing.Size(62, 13);
            this.label242.TabIndex = 786;
            this.label242.Text = "2DO MES";
            // 
            // label235
            // 
            this.label235.AutoSize = true;
            this.label235.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label235.Location = new System.Drawing.Point(5, 255);
            this.label235.Name = "label235";
            this.label235.Size = new System.Drawing.Size(435, 13);
            this.label235.TabIndex = 785;
            this.label235.Text = "TOTAL SALARIOS PAGADOS / TOTAL WAGES PAID...............................";
            // 
            // label236
            // 
            this.label236.AutoSize = true;
            this.label236.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label236.Location = new System.Drawing.Point(427, 194);
            this.label236.Name = "label236";
            this.label236.Size = new System.Drawing.Size(15, 13);
            this.label236.TabIndex = 784;
            this.label236.Text = "A";
            // 
            // label237
            // 
            this.label237.AutoSize = true;
            this.label237.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label237.ForeColor = System.Drawing.Color.DarkGreen;
            this.label237.Location = new System.Drawing.Point(535, 214);
            this.label237.Name = "label237";
            this.label237.Size = new System.Drawing.Size(133, 12);
            this.label237.TabIndex = 783;
            this.label237.Text = "SEGURO INCAPACIDAD";
            // 
            // label238
            // 
            this.label238.AutoSize = true;
            this.label238.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label238.Location = new System.Drawing.Point(403, 100);
            this.label238.Name = "label238";
            this.label238.Size = new System.Drawing.Size(61, 13);
            this.label238.TabIndex = 782;
            this.label238.Text = "1ER MES";
            // 
            // label231
            // 
            this.label231.AutoSize = true;
            this.label231.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label231.ForeColor = System.Drawing.Color.DarkGreen;
            this.label231.Location = new System.Drawing.Point(534, 231);
            this.label231.Name = "label231";
            this.label231.Size = new System.Drawing.Size(134, 12);
            this.label231.TabIndex = 781;
            this.label231.Text = "DISABILITY INSURANCE";
            // 
            // label232
            // 
            this.label232.AutoSize = true;
            this.label232.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label232.Location = new System.Drawing.Point(560, 100);
            this.label232.Name = "label232";
            this.label232.Size = new System.Drawing.Size(61, 13);
            this.label232.TabIndex = 780;
            this.label232.Text = "3ER MES";
            // 
            // label233
            // 
            this.label233.AutoSize = true;
            this.label233.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label233.ForeColor = System.Drawing.Color.DarkGreen;
            this.label233.Location = new System.Drawing.Point(385, 214);
            this.label233.Name = "label233";
            this.label233.Size = new System.Drawing.Size(121, 12);
            this.label233.TabIndex = 779;
            this.label233.Text = "SEGURO DESEMPLEO";
            // 
            // label234
            // 
            this.label234.AutoSize = true;
            this.label234.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label234.ForeColor = System.Drawing.Color.DarkGreen;
            this.label234.Location = new System.Drawing.Point(349, 145);
            this.label234.Name = "label234";
            this.label234.Size = new System.Drawing.Size(299, 12);
            this.label234.TabIndex = 778;
            this.label234.Text = "PART 1 QUARTERLY REPORT WAGES PAID EMPLOYEES";
            // 
            // label229
            // 
            this.label229.AutoSize = true;
            this.label229.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label229.ForeColor = System.Drawing.Color.DarkGreen;
            this.label229.Location = new System.Drawing.Point(12, 145);
            this.label229.Name = "label229";
            this.label229.Size = new System.Drawing.Size(333, 12);
            this.label229.TabIndex = 777;
            this.label229.Text = "PARTE 1 DECLAR TRIMES SALARIOS PAGADOS EMPLEADO  /";
            // 
            // label230
            // 
            this.label230.AutoSize = true;
            this.label230.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label230.Location = new System.Drawing.Point(205, 94);
            this.label230.Name = "label230";
            this.label230.Size = new System.Drawing.Size(0, 13);
            this.label230.TabIndex = 776;
            // 
            // label228
            // 
            this.label228.AutoSize = true;
            this.label228.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label228.Location = new System.Drawing.Point(2, 120);
            this.label228.Name = "label228";
            this.label228.Size = new System.Drawing.Size(384, 13);
            this.label228.TabIndex = 775;
            this.label228.Text = "Número de empleados en nómina / Number of employees in payroll";
            // 
            // label226
            // 
            this.label226.AutoSize = true;
            this.label226.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label226.Location = new System.Drawing.Point(5, 6);
            this.label226.Name = "label226";
            this.label226.Size = new System.Drawing.Size(597, 13);
            this.label226.TabIndex = 774;
            this.label226.Text = "DECLARACION TRIMESTRAL DE CONTRIBUCIONES DE SEGURO POR DESEMPLEO E INCAPACIDAD";
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
            this.pictureBox3.Location = new System.Drawing.Point(596, 29);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(63, 63);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox3.TabIndex = 814;
            this.pictureBox3.TabStop = false;
            this.pictureBox3.Click += new System.EventHandler(this.pictureBox3_Click);
            this.pictureBox3.MouseLeave += new System.EventHandler(this.pictureBox3_MouseLeave);
            this.pictureBox3.MouseHover += new System.EventHandler(this.pictureBox3_MouseHover);
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBox1.Location = new System.Drawing.Point(12, 90);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(104, 17);
            this.checkBox1.TabIndex = 821;
            this.checkBox1.Text = "ENMENDADA";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // textBox4
            // 
            this.textBox4.BackColor = System.Drawing.Color.White;
            this.textBox4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox4.Location = new System.Drawing.Point(549, 401);
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new System.Drawing.Size(112, 20);
            this.textBox4.TabIndex = 827;
            this.textBox4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBox4.TextChanged += new System.EventHandler(this.textBox4_TextChanged);
            this.textBox4.Enter += new System.EventHandler(this.textBox163_Enter);
            this.textBox4.Leave += new System.EventHandler(this.textBox163_Leave);
            // 
            // textBox3
            // 
            this.textBox3.BackColor = System.Drawing.Color.White;
            this.textBox3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox3.Location = new System.Drawing.Point(390, 401);
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new System.Drawing.Size(112, 20);
            this.textBox3.TabIndex = 826;
            this.textBox3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBox3.TextChanged += new System.EventHandler(this.textBox2_TextChanged);
            this.textBox3.Enter += new System.EventHandler(this.textBox163_Enter);
            this.textBox3.Leave += new System.EventHandler(this.textBox163_Leave);
            // 
            // textBox2
            // 
            this.textBox2.BackColor = System.Drawing.Color.Gainsboro;
            this.textBox2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox2.Location = new System.Drawing.Point(266, 405);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(40, 13);
            this.textBox2.TabIndex = 813;
            this.textBox2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBox2.Enter += new System.EventHandler(this.textBox163_Enter);
            this.textBox2.Leave += new System.EventHandler(this.textBox163_Leave);
            // 
            // textBox1
            // 
            this.textBox1.BackColor = System.Drawing.Color.Gainsboro;
            this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox1.Location = new System.Drawing.Point(186, 405);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(40, 13);
            this.textBox1.TabIndex = 812;
            this.textBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBox1.Enter += new System.EventHandler(this.textBox163_Enter);
            this.textBox1.Leave += new System.EventHandler(this.textBox163_Leave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(5, 405);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(150, 13);
            this.label1.TabIndex = 823;
            this.label1.Text = "IMPORTE DEL CREDITO";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(315, 405);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(19, 13);
            this.label2.TabIndex = 822;
            this.label2.Text = "B.";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(161, 405);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(26, 13);
            this.label3.TabIndex = 831;
            this.label3.Text = "A4.";
            // 
            // textBox5
            // 
            this.textBox5.BackColor = System.Drawing.Color.Gainsboro;
            this.textBox5.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox5.Location = new System.Drawing.Point(342, 405);
            this.textBox5.Name = "textBox5";
            this.textBox5.Size = new System.Drawing.Size(40, 13);
            this.textBox5.TabIndex = 832;
            this.textBox5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(235, 405);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(26, 13);
            this.label4.TabIndex = 833;
            this.label4.Text = "A5.";
            // 
            // checkBox2
            // 
            this.checkBox2.Checked = true;
            this.checkBox2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBox2.ForeColor = System.Drawing.Color.DarkRed;
            this.checkBox2.Location = new System.Drawing.Point(12, 194);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(339, 53);
            this.checkBox2.TabIndex = 834;
            this.checkBox2.Text = "INCLUIR EN LOS CALCULOS LOS EMPLEADOS DOMESTICOS Y CHOFERIL.  LUEGO DE MARCAR O D" +
                "ESMARCAR EL CHECKBOX DEBERA PRESIONAR CALCULAR.";
            this.checkBox2.UseVisualStyleBackColor = true;
            this.checkBox2.CheckedChanged += new System.EventHandler(this.checkBox2_CheckedChanged);
            // 
            // checkBox3
            // 
            this.checkBox3.AutoSize = true;
            this.checkBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBox3.ForeColor = System.Drawing.Color.DarkRed;
            this.checkBox3.Location = new System.Drawing.Point(12, 386);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new System.Drawing.Size(283, 16);
            this.checkBox3.TabIndex = 835;
            this.checkBox3.Text = "PERMITIR ENTRAR CANTIDADES DIRECTAS AL CREDITO";
            this.checkBox3.UseVisualStyleBackColor = true;
            // 
            // checkBox4
            // 
            this.checkBox4.AutoSize = true;
            this.checkBox4.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBox4.ForeColor = System.Drawing.Color.DarkRed;
            this.checkBox4.Location = new System.Drawing.Point(25, 296);
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.Size = new System.Drawing.Size(200, 16);
            this.checkBox4.TabIndex = 836;
            this.checkBox4.Text = "INCLUIR CHOFERIL EN  INCAPACIDAD";
            this.checkBox4.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(339, 325);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(307, 13);
            this.label5.TabIndex = 837;
            this.label5.Text = "cuando los salarios no pasan de los topes se calcula";
            this.label5.Visible = false;
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.PaleGreen;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.ForeColor = System.Drawing.Color.DarkGreen;
            this.button1.Location = new System.Drawing.Point(8, 447);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(653, 45);
            this.button1.TabIndex = 838;
            this.button1.Text = "PRESIONE AQUI PARA CALCULAR LA PAGINA 2 DE LA PLANILLA \r\nDECLARACION TRIMESTRAL D" +
                "E SALARIOS PAGADOS A CADA EMPLEADO";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // comboBox1
            // 
            this.comboBox1.Items.AddRange(new object[] {
            "7000",
            "10500"});
            this.comboBox1.Location = new System.Drawing.Point(390, 290);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(112, 21);
            this.comboBox1.TabIndex = 839;
            this.comboBox1.Text = "7000";
            // 
            // button2
            // 
            this.button2.BackColor = System.Drawing.Color.PaleGreen;
            this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button2.ForeColor = System.Drawing.Color.DarkGreen;
            this.button2.Location = new System.Drawing.Point(383, 284);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(123, 32);
            this.button2.TabIndex = 840;
            this.button2.UseVisualStyleBackColor = false;
            // 
            // checkBox5
            // 
            this.checkBox5.AutoSize = true;
            this.checkBox5.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBox5.ForeColor = System.Drawing.Color.DarkRed;
            this.checkBox5.Location = new System.Drawing.Point(14, 172);
            this.checkBox5.Name = "checkBox5";
            this.checkBox5.Size = new System.Drawing.Size(116, 16);
            this.checkBox5.TabIndex = 841;
            this.checkBox5.Text = "INCLUIR PROPINAS ";
            this.checkBox5.UseVisualStyleBackColor = true;
            // 
            // TRIPlanillaDEsemple
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(674, 509);
            this.Controls.Add(this.checkBox5);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.checkBox4);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.textBox5);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textBox4);
            this.Controls.Add(this.textBox3);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.button12);
            this.Controls.Add(this.checkBox33);
            this.Controls.Add(this.label443);
            this.Controls.Add(this.label442);
            this.Controls.Add(this.button5);
            this.Controls.Add(this.textBox175);
            this.Controls.Add(this.textBox174);
            this.Controls.Add(this.textBox173);
            this.Controls.Add(this.textBox172);
            this.Controls.Add(this.textBox171);
            this.Controls.Add(this.textBox170);
            this.Controls.Add(this.textBox169);
            this.Controls.Add(this.textBox168);
            this.Controls.Add(this.textBox167);
            this.Controls.Add(this.textBox166);
            this.Controls.Add(this.textBox165);
            this.Controls.Add(this.textBox164);
            this.Controls.Add(this.textBox163);
            this.Controls.Add(this.comboBox14);
            this.Controls.Add(this.comboBox13);
            this.Controls.Add(this.checkBox16);
            this.Controls.Add(this.textBox162);
            this.Controls.Add(this.textBox161);
            this.Controls.Add(this.textBox160);
            this.Controls.Add(this.label250);
            this.Controls.Add(this.label248);
            this.Controls.Add(this.label246);
            this.Controls.Add(this.label244);
            this.Controls.Add(this.checkBox15);
            this.Controls.Add(this.label239);
            this.Controls.Add(this.label240);
            this.Controls.Add(this.label241);
            this.Controls.Add(this.label242);
            this.Controls.Add(this.label235);
            this.Controls.Add(this.label236);
            this.Controls.Add(this.label237);
            this.Controls.Add(this.label238);
            this.Controls.Add(this.label231);
            this.Controls.Add(this.label232);
            this.Controls.Add(this.label233);
            this.Controls.Add(this.label234);
            this.Controls.Add(this.label229);
            this.Controls.Add(this.label230);
            this.Controls.Add(this.label228);
            this.Controls.Add(this.label226);
            this.Controls.Add(this.pictureBox3);
            this.Controls.Add(this.checkBox3);
            this.Controls.Add(this.checkBox2);
            this.Controls.Add(this.button2);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "TRIPlanillaDEsemple";
            this.Text = "DECLARACION TRIMESTRAL DE CONTRIBUCIONES DE SEGURO POR DESEMPLEO E INCAPACIDAD";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PlanillaDEsemple_FormClosing);
            this.Load += new System.EventHandler(this.FormGenerica_Load);
            this.Enter += new System.EventHandler(this.textBox163_Enter);
            this.Leave += new System.EventHandler(this.textBox163_Leave);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

	/// <summary>
	/// Runs CargaDESC once the form is shown, after the caller has set the properties it needs to
	/// build record names.
	/// </summary>
	void FormGenerica_Load(object sender, System.EventArgs e)
	{
     CargaDESC();
	}
	#region forhandlingcoloor
	 /// <summary>
	 /// Sets whichever of textBox160 to textBox175 raised the event back to the wth background; any
	 /// other sender is left as it is.
	 /// </summary>
	 void salir(object sender)
		{
			if (sender == textBox160)
			{
				textBox160.BackColor = wth;
			}
			if (sender == textBox161)
			{
				textBox161.BackColor = wth;
			}
			if (sender == textBox162)
			{
				textBox162.BackColor = wth;
			}
			if (sender == textBox163)
			{
				textBox163.BackColor = wth;
			}
			if (sender == textBox164)
			{
				textBox164.BackColor = wth;
			}
			if (sender == textBox165)
			{
				textBox165.BackColor = wth;
			}
			if (sender == textBox166)
			{
				textBox166.BackColor = wth;
			}
			if (sender == textBox167)
			{
				textBox167.BackColor = wth;
			}
			if (sender == textBox168)
			{
				textBox168.BackColor = wth;
			}
			if (sender == textBox169)
			{
				textBox169.BackColor = wth;
			}
			if (sender == textBox170)
			{
				textBox170.BackColor = wth;
			}
			if (sender == textBox171)
			{
				textBox171.BackColor = wth;
			}
			if (sender == textBox172)
			{
				textBox172.BackColor = wth;
			}
			if (sender == textBox173)
			{
				textBox173.BackColor = wth;
			}
			if (sender == textBox174)
			{
				textBox174.BackColor = wth;
			}
			if (sender == textBox175)
			{
				textBox175.BackColor = wth;
			}
		}
     /// <summary>
     /// Paints whichever of textBox160 to textBox175 raised the event with the cl highlight; other
     /// senders change nothing.
     /// </summary>
     void entrada(object sender)
		{
			if (sender == textBox160)
			{
				textBox160.BackColor = cl;
			}
			if (sender == textBox160)
			{
				textBox160.BackColor = cl;
			}
			if (sender == textBox161)
			{
				textBox161.BackColor = cl;
			}
			if (sender == textBox162)
			{
				textBox162.BackColor = cl;
			}
			if (sender == textBox163)
			{
				textBox163.BackColor = cl;
			}
			if (sender == textBox164)
			{
				textBox164.BackColor = cl;
			}
			if (sender == textBox165)
			{
				textBox165.BackColor = cl;
			}
			if (sender == textBox166)
			{
				textBox166.BackColor = cl;
			}
			if (sender == textBox167)
			{
				textBox167.BackColor = cl;
			}
			if (sender == textBox168)
			{
				textBox168.BackColor = cl;
			}
			if (sender == textBox169)
			{
				textBox169.BackColor = cl;
			}
			if (sender == textBox170)
			{
				textBox170.BackColor = cl;
			}
			if (sender == textBox171)
			{
				textBox171.BackColor = cl;
			}
			if (sender == textBox172)
			{
				textBox172.BackColor = cl;
			}
			if (sender == textBox173)
			{
				textBox173.BackColor = cl;
			}
			if (sender == textBox174)
			{
				textBox174.BackColor = cl;
			}
			if (sender == textBox175)
			{
				textBox175.BackColor = cl;
			}
		}
	#endregion forhandlingcoloor


        /// <summary>
        /// Builds the chosen quarter's wage figures from each employee's stored pay entries. Each
        /// included employee's wages are summed per calendar quarter of the year into m1 to m4. The
        /// caps are then applied against the running year total, so wages paid in earlier quarters
        /// use up the cap first. Results accumulate over employees into lueDis2, lueUne, lueDis and
        /// luegoeli, which become textBox163 to textBox166. sumaDEsInca then derives contributions,
        /// and UpdaterDESC stores the boxes in DEscudata in memory, not on disk.
        /// </summary>
        void calculardesInca()
        {
            try
            {
                // The quarter comes only from an exact match of the comboBox13 text. Any other
                // text leaves 0; no employee then passes the quarter test, and every box is
                // written as zero.
                int trimestre = 0;
                if (comboBox13.Text == "1: ENERO, FEBRERO, MARZO")
                {
                    trimestre = 1;
                }

                if (comboBox13.Text == "2: ABRIL, MAYO, JUNIO")
                {
                    trimestre= 2;
                }

                if (comboBox13.Text == "3: JULIO,AGOSTO, SEPTIEMBRE")
                {
                    trimestre = 3;
                }

                if (comboBox13.Text == "4: OCTUBRE, NOVIEMBRE, DICIEMBRE")
                {
                    trimestre = 4;
                }

                // ValI is fixed at 1, so whenever checkBox2 is clear every domestic employee also
                // gets chofer1. duehecho mirrors checkBox2, and EImplytip marks employees kept out
                // of column A.
                int ValI = 1; bool duehecho = checkBox2.Checked; bool EImplytip = false;
                bool trabajoMes1 = false;
                bool trabajoMes2 = false;
                bool trabajoMes3 = false;
                // Across all employees, these count how many had at least one pay entry in each
                // month of the chosen quarter; they become textBox160 to textBox162.
                int meses1 = 0;
                int meses2 = 0;
                int meses3 = 0;

                // Column A cap taken from comboBox1: 7000 or 10500 from the list, or any value
                // typed into it.
                double convertervaloresunempoyy = c.tranformacadeadouble(comboBox1.Text);
                // The warning does not stop the run. With a cap of 0, every employee adds nothing
                // to lueDis, since the remaining cap is never positive.
                if (convertervaloresunempoyy == 0)
                {
                    MessageBox.Show("FAVOR DE ESCOGER TASA DE DESEMPLEO EN VENTANA DE PLANILLA DE DESEMPLEO");
                }
                // Fixed column B cap. luegoeli, shown in textBox166, never takes more than 9000 of
                // one employee's wages counted from January.
                double totale2f2 = 9000;
                double acumulcommas = 0;
                double acumulcommas2 = 0;
                double acumulcommas3 = 0;
                double acumulcommas4 = 0;
                double ce22 = 0;
                double totalano = 0;
                double m1 = 0;
                double m2 = 0;
                double m3 = 0;
                double m4 = 0;
                double b12 = 0;
                double luegoUn = 0;
                double lueUne = 0;
                double lueDis2 = 0;
                double lueDis = 0;
                double luegoeli = 0;
                double chettc = 0;
                string[] stuffc = new string[100];
                // One id per employee. When the list is null the loop is skipped, and every box is
                // written as zero.
                string[] stuff1 = cc.CargalistaEmpleados(Companyid.Replace(" ", "_"),Servidor);   // cargo lista de empleados, para un correr todos los empleados
                double pendCal;
                if (stuff1 != null)
                {
                    for (int j = 0; j < stuff1.Length; j++)
                    {
                        // Reset for each employee so one employee's domestic or column A flags
                        // never carry over to the next.
                        EImplytip = false; bool chofer1 = false; bool domest = false;
                        // Employee master record. Slot 31 set to 1 marks a domestic employee. Slot
                        // 69 set to 1 sets EImplytip, which keeps the employee out of lueDis and
                        // lueDis2 (column A) while still counting them in column B.
                        stuffc = cc.BinRecordLectorIEmpleado(stuff1[j], Servidor, Companyid.Replace(" ", "_"));
                        if (stuffc != null)
                        {
                            if (stuffc[31] == "1")
                            {
                                domest = true;
                            }
                            if (stuffc[69] == "1")
                            {
                                EImplytip = true;
                            }
                        }
                        // Without a master record, the employee still goes through the calculation
                        // with both flags false.
                        if (stuffc == null)
                        {
                            stuffc = new string[30];
                            stuffc[1] = "";
                            stuffc[24] = ""; stuffc[26] = "";
                        }
                        // With checkBox2 checked, domestic employees are treated like everyone
                        // else. With it clear they keep domest, which drops them from luegoeli
                        // (textBox166), while chofer1 still lets their capped wages into lueDis.
                        if (duehecho)
                        {
                            domest = false;
                        }
                        else if (domest == true)
                        {
                            if (ValI == 1)
                            {
                                chofer1 = true;
                            }
                        }
                        // si no se excluye el empleado se sigue el proceso.
                        bool stuff12 = true;

                        // Pay history as a flat list. Each entry starts with the marker separador,
                        // the next item is the entry date, and the amounts sit at fixed offsets
                        // after the marker.
                        string[] w2cal = cc.BinRecordLectorw2(stuff1[j], Servidor, Companyid.Replace(" ", "_"));
                        // An employee is processed further only if this first pass finds a
                        // positive wage sum inside the chosen quarter.
                        stuff12 = false;
                        double ganacommss = 0;
                        if (w2cal != null)
                        {
                            for (int i = 0; i < w2cal.Length; i++)
                            {

                                // Each entry in the quarter adds the amounts at offsets 2, 3, 4,
                                // 24, 25, 26, 33, 39, 41, 47 and 48, plus offset 5 when checkBox5
                                // is checked. Example: an entry with 500 at offset 2 and 40 at
                                // offset 5 adds 500 with checkBox5 clear and 540 with it checked.
                                // Every later sum uses the same offsets, so a change to one list
                                // must be made to all of them.
                                if ("separador" == w2cal[i])
                                {
                                    if (trimestre == 1)
                                    {
                                       string firstdata = w2cal[i + 1];
                                        if (fc.Enrangoactivo(fec01_01 + Ano, fec03_31 + Ano, firstdata))
                                        {
                                            ganacommss  = ganacommss + c.tranformacadeadouble( w2cal[i+2]);
                                            ganacommss = ganacommss + c.tranformacadeadouble(w2cal[i + 3]);
                                            ganacommss = ganacommss + c.tranformacadeadouble(w2cal[i + 4]);
                                            if (checkBox5.Checked)
                                            {
                                                ganacommss = ganacommss + c.tranformacadeadouble(w2cal[i + 5]);
                                            }

                                        ganacommss = ganacommss + c.tranformacadeadouble(w2cal[i + 33]);
                                        ganacommss = ganacommss + c.tranformacadeadouble(w2cal[i + 47]);
                                        ganacommss = ganacommss + c.tranformacadeadouble(w2cal[i + 39]);
                                        ganacommss = ganacommss + c.tranformacadeadouble(w2cal[i + 48]);
                                        ganacommss = ganacommss + c.tranformacadeadouble(w2cal[i + 41]);
                                        ganacommss = ganacommss + c.tranformacadeadouble(w2cal[i + 24]);
                                        ganacommss = ganacommss + c.tranformacadeadouble(w2cal[i + 25]);
                                        ganacommss = ganacommss + c.tranformacadeadouble(w2cal[i + 26]);

                                        }
                                    }
                                    if (trimestre == 2)
                                    {
                                        string firstdata = w2cal[i + 1];
                                        if (fc.Enrangoactivo(fec04_01 + Ano, fec06_31 + Ano, firstdata))
                                        {
                                            ganacommss = ganacommss + c.tranformacadeadouble(w2cal[i + 2]);
                                            ganacommss = ganacommss + c.tranformacadeadouble(w2cal[i + 3]);
                                            ganacommss = ganacommss + c.tranformacadeadouble(w2cal[i + 4]);
                                            if (checkBox5.Checked)
                                            {
                                                ganacommss = ganacommss + c.tranformacadeadouble(w2cal[i + 5]);
                                            }

                                            ganacommss = ganacommss + c.tranformacadeadouble(w2cal[i + 33]);
                                            ganacommss = ganacommss + c.tranformacadeadouble(w2cal[i + 47]);
                                            ganacommss = ganacommss + c.tranformacadeadouble(w2cal[i + 39]);
                                            ganacommss = ganacommss + c.tranformacadeadouble(w2cal[i + 48]);
                                            ganacommss = ganacommss + c.tranformacadeadouble(w2cal[i + 41]);
                                            ganacommss = ganacommss + c.tranformacadeadouble(w2cal[i + 24]);
                                            ganacommss = ganacommss + c.tranformacadeadouble(w2cal[i + 25]);
                                            ganacommss = ganacommss + c.tranformacadeadouble(w2cal[i + 26]);

                                        }
                                    }
                                    if (trimestre == 3)
                                    {

                                        string firstdata = w2cal[i + 1];
                                        if (fc.Enrangoactivo(fec07_01 + Ano, fec09_31 + Ano, firstdata))
                                        {
                                            ganacommss = ganacommss + c.tranformacadeadouble(w2cal[i + 2]);
                                            ganacommss = ganacommss + c.tranformacadeadouble(w2cal[i + 3]);
                                            ganacommss = ganacommss + c.tranformacadeadouble(w2cal[i + 4]);
                                            if (checkBox5.Checked)
                                            {
                                                ganacommss = ganacommss + c.tranformacadeadouble(w2cal[i + 5]);
                                            }
                                            ganacommss = ganacommss + c.tranformacadeadouble(w2cal[i + 33]);
                                            ganacommss = ganacommss + c.tranformacadeadouble(w2cal[i + 47]);
                                            ganacommss = ganacommss + c.tranformacadeadouble(w2cal[i + 39]);
                                            ganacommss = ganacommss + c.tranformacadeadouble(w2cal[i + 48]);
                                            ganacommss = ganacommss + c.tranformacadeadouble(w2cal[i + 41]);
                                            ganacommss = ganacommss + c.tranformacadeadouble(w2cal[i + 24]);
                                            ganacommss = ganacommss + c.tranformacadeadouble(w2cal[i + 25]);
                                            ganacommss = ganacommss + c.tranformacadeadouble(w2cal[i + 26]);

                                        }

                                    }
                                    if (trimestre == 4)
                                    {

                                        string firstdata = w2cal[i + 1];
                                        if (fc.Enrangoactivo(fec10_01 + Ano, fec12_31 + Ano, firstdata))
                                        {
                                            ganacommss = ganacommss + c.tranformacadeadouble(w2cal[i + 2]);
                                            ganacommss = ganacommss + c.tranformacadeadouble(w2cal[i + 3]);
                                            ganacommss = ganacommss + c.tranformacadeadouble(w2cal[i + 4]);

                                            if (checkBox5.Checked)
                                            {
                                                ganacommss = ganacommss + c.tranformacadeadouble(w2cal[i + 5]);
                                            }


                                            ganacommss = ganacommss + c.tranformacadeadouble(w2cal[i + 33]);
                                            ganacommss = ganacommss + c.tranformacadeadouble(w2cal[i + 47]);
                                            ganacommss = ganacommss + c.tranformacadeadouble(w2cal[i + 39]);
                                            ganacommss = ganacommss + c.tranformacadeadouble(w2cal[i + 48]);
                                            ganacommss = ganacommss + c.tranformacadeadouble(w2cal[i + 41]);
                                            ganacommss = ganacommss + c.tranformacadeadouble(w2cal[i + 24]);
                                            ganacommss = ganacommss + c.tranformacadeadouble(w2cal[i + 25]);
                                            ganacommss = ganacommss + c.tranformacadeadouble(w2cal[i + 26]);

                                        }
                                    }
                                }
                            }
                        }
                        // An employee with no positive wages in the quarter is skipped entirely:
                        // not counted in any month and adding nothing to any total, even if paid
                        // earlier in the year.
                        if (ganacommss > 0)
                        {
                            stuff12 = true;
                        }

                        // si no se excluye el empleado se siguel al proceso.
                        if (stuff12 && w2cal != null)
                        {
                            // m1 to m4 hold this employee's wages per calendar quarter (January to
                            // March, April to June, and so on), not per month. They are cleared
                            // for each employee.
                            m1 = 0;
                            m2 = 0;
                            m3 = 0;
                            m4 = 0;
                            double a2ese, a1cd1, mastuff2, mastuff3;
                            // vuelve y une los 12 meses para el total grande.
                            for (int i = 0; i < w2cal.Length; i++)
                            {
                                if ("separador" == w2cal[i] && fc.Enrangoactivo(fec01_01 + Ano, fec12_31 + Ano, w2cal[i + 1]))
                                {
                                    totalano = totalano + c.tranformacadeadouble(w2cal[i + 2]);
                                    totalano = totalano + c.tranformacadeadouble(w2cal[i + 3]);
                                    totalano = totalano + c.tranformacadeadouble(w2cal[i + 4]);
                                    if (checkBox5.Checked)
                                    {
                                        totalano = totalano + c.tranformacadeadouble(w2cal[i + 5]);
                                    }
                                    totalano = totalano + c.tranformacadeadouble(w2cal[i + 33]);
                                    totalano = totalano + c.tranformacadeadouble(w2cal[i + 47]);
                                    totalano = totalano + c.tranformacadeadouble(w2cal[i + 39]);
                                    totalano = totalano + c.tranformacadeadouble(w2cal[i + 48]);
                                    totalano = totalano + c.tranformacadeadouble(w2cal[i + 41]);
                                    totalano = totalano + c.tranformacadeadouble(w2cal[i + 24]);
                                    totalano = totalano + c.tranformacadeadouble(w2cal[i + 25]);
                                    totalano = totalano + c.tranformacadeadouble(w2cal[i + 26]);

                                    // A month flag is set by any entry dated in that month,
                                    // whatever its amount.
                                    if (trimestre == 1)
                                    {
                                        if (fc.Enrangoactivo(fec01_01 + Ano, fec01_31 + Ano, w2cal[i + 1]))
                                        {
                                            trabajoMes1 = true;
                                        }
                                        if (fc.Enrangoactivo(fec02_01 + Ano, fec02_31 + Ano, w2cal[i + 1]))
                                        {
                                            trabajoMes2 = true;
                                        }
                                        if (fc.Enrangoactivo(fec03_01 + Ano, fec03_31 + Ano, w2cal[i + 1]))
                                        {
                                            trabajoMes3 = true;
                                        }
                                    }

                                    // January to March entries feed m1 whatever quarter is chosen,
                                    // because later quarters need m1 to know how much cap is left.
                                    // ce22 restarts from the entry's own amounts, so an entry is
                                    // never counted twice. chettc takes the share only when this
                                    // is the chosen quarter.
                                    if (fc.Enrangoactivo(fec01_01 + Ano, fec03_31 + Ano, w2cal[i + 1]))
                                    {
                                        ce22 = c.tranformacadeadouble(w2cal[i + 2]);
                                        ce22 = ce22 + c.tranformacadeadouble(w2cal[i + 3]);
                                        ce22 = ce22 + c.tranformacadeadouble(w2cal[i + 4]);
                                        ce22 = ce22 + c.tranformacadeadouble(w2cal[i + 33]);
                                        ce22 = ce22 + c.tranformacadeadouble(w2cal[i + 47]);
                                        ce22 = ce22 + c.tranformacadeadouble(w2cal[i + 39]);
                                        ce22 = ce22 + c.tranformacadeadouble(w2cal[i + 48]);
                                        ce22 = ce22 + c.tranformacadeadouble(w2cal[i + 41]);
                                        ce22 = ce22 + c.tranformacadeadouble(w2cal[i + 24]);
                                        ce22 = ce22 + c.tranformacadeadouble(w2cal[i + 25]);
                                        ce22 = ce22 + c.tranformacadeadouble(w2cal[i + 26]);
                                        if (checkBox5.Checked)
                                        {
                                            ce22 = ce22 + c.tranformacadeadouble(w2cal[i + 5]);
                                        }
                                        acumulcommas = acumulcommas + ce22;
                                        m1 = m1 + ce22;
                                        if (trimestre == 1)
                                        {
                                            chettc = chettc + ce22;
                                        }
                                    }

                                    if (trimestre == 2)
                                    {
                                        if (fc.Enrangoactivo(fec04_01 + Ano, fec04_31 + Ano, w2cal[i + 1]))
                                        {
                                            trabajoMes1 = true;
                                        }
                                        if (fc.Enrangoactivo(fec05_01 + Ano, fec05_31 + Ano, w2cal[i + 1]))
                                        {
                                            trabajoMes2 = true;
                                        }
                                        if (fc.Enrangoactivo(fec06_01 + Ano, fec06_31 + Ano, w2cal[i + 1]))
                                        {
                                            trabajoMes3 = true;
                                        }
                                    }

                                    // April to June entries feed m2 on the same rule, so the third
                                    // and fourth quarter runs can subtract them from the caps.
                                    if (fc.Enrangoactivo(fec04_01 + Ano, fec06_31 + Ano, w2cal[i + 1]))
                                    {
                                        ce22 = c.tranformacadeadouble(w2cal[i + 2]);
                                        ce22 = ce22 + c.tranformacadeadouble(w2cal[i + 3]);
                                        ce22 = ce22 + c.tranformacadeadouble(w2cal[i + 4]);
                                        ce22 = ce22 + c.tranformacadeadouble(w2cal[i + 33]);
                                        ce22 = ce22 + c.tranformacadeadouble(w2cal[i + 47]);
                                        ce22 = ce22 + c.tranformacadeadouble(w2cal[i + 39]);
                                        ce22 = ce22 + c.tranformacadeadouble(w2cal[i + 48]);
                                        ce22 = ce22 + c.tranformacadeadouble(w2cal[i + 41]);
                                        ce22 = ce22 + c.tranformacadeadouble(w2cal[i + 24]);
                                        ce22 = ce22 + c.tranformacadeadouble(w2cal[i + 25]);
                                        ce22 = ce22 + c.tranformacadeadouble(w2cal[i + 26]);
                                        if (checkBox5.Checked)
                                        {
                                            ce22 = ce22 + c.tranformacadeadouble(w2cal[i + 5]);
                                        }
                                        acumulcommas2 = acumulcommas2 + ce22;
                                        m2 = m2 + ce22;
                                        if (trimestre == 2)
                                        {
                                            chettc = chettc + ce22;
                                        }
                                    }

                                    if (trimestre == 3)
                                    {
                                        if (fc.Enrangoactivo(fec07_01 + Ano, fec07_31 + Ano, w2cal[i + 1]))
                                        {
                                            trabajoMes1 = true;
                                        }
                                        if (fc.Enrangoactivo(fec08_01 + Ano, fec08_31 + Ano, w2cal[i + 1]))
                                        {
                                            trabajoMes2 = true;
                                        }
                                        if (fc.Enrangoactivo(fec09_01 + Ano, fec09_31 + Ano, w2cal[i + 1]))
                                        {
                                            trabajoMes3 = true;
                                        }
                                    }

                                    // July to September entries feed m3, which only the fourth
                                    // quarter run subtracts from the caps.
                                    if (fc.Enrangoactivo(fec07_01 + Ano, fec09_31 + Ano, w2cal[i + 1]))
                                    {
                                        ce22 = c.tranformacadeadouble(w2cal[i + 2]);
                                        ce22 = ce22 + c.tranformacadeadouble(w2cal[i + 3]);
                                        ce22 = ce22 + c.tranformacadeadouble(w2cal[i + 4]);
                                        ce22 = ce22 + c.tranformacadeadouble(w2cal[i + 33]);
                                        ce22 = ce22 + c.tranformacadeadouble(w2cal[i + 47]);
                                        ce22 = ce22 + c.tranformacadeadouble(w2cal[i + 39]);
                                        ce22 = ce22 + c.tranformacadeadouble(w2cal[i + 48]);
                                        ce22 = ce22 + c.tranformacadeadouble(w2cal[i + 41]);
                                        ce22 = ce22 + c.tranformacadeadouble(w2cal[i + 24]);
                                        ce22 = ce22 + c.tranformacadeadouble(w2cal[i + 25]);
                                        ce22 = ce22 + c.tranformacadeadouble(w2cal[i + 26]);
                                        if (checkBox5.Checked)
                                        {
                                            ce22 = ce22 + c.tranformacadeadouble(w2cal[i + 5]);
                                        }
                                        acumulcommas3 = acumulcommas3 + ce22;
                                        m3 = m3 + ce22;
                                        if (trimestre == 3)
                                        {
                                            chettc = chettc + ce22;
                                        }
                                    }

                                    if (trimestre == 4)
                                    {
                                        if (fc.Enrangoactivo(fec10_01 + Ano, fec10_31 + Ano, w2cal[i + 1]))
                                        {
                                            trabajoMes1 = true;
                                        }
                                        if (fc.Enrangoactivo(fec11_01 + Ano, fec11_31 + Ano, w2cal[i + 1]))
                                        {
                                            trabajoMes2 = true;
                                        }
                                        if (fc.Enrangoactivo(fec12_01 + Ano, fec12_31 + Ano, w2cal[i + 1]))
                                        {
                                            trabajoMes3 = true;
                                        }
                                    }

                                    // October to December entries feed m4; only the fourth quarter
                                    // run uses it.
                                    if (fc.Enrangoactivo(fec10_01 + Ano, fec12_31 + Ano, w2cal[i + 1]))
                                    {
                                        ce22 = c.tranformacadeadouble(w2cal[i + 2]);
                                        ce22 = ce22 + c.tranformacadeadouble(w2cal[i + 3]);
                                        ce22 = ce22 + c.tranformacadeadouble(w2cal[i + 4]);
                                        ce22 = ce22 + c.tranformacadeadouble(w2cal[i + 33]);
                                        ce22 = ce22 + c.tranformacadeadouble(w2cal[i + 47]);
                                        ce22 = ce22 + c.tranformacadeadouble(w2cal[i + 39]);
                                        ce22 = ce22 + c.tranformacadeadouble(w2cal[i + 48]);
                                        ce22 = ce22 + c.tranformacadeadouble(w2cal[i + 41]);
                                        ce22 = ce22 + c.tranformacadeadouble(w2cal[i + 24]);
                                        ce22 = ce22 + c.tranformacadeadouble(w2cal[i + 25]);
                                        ce22 = ce22 + c.tranformacadeadouble(w2cal[i + 26]);
                                        if (checkBox5.Checked)
                                        {
                                            ce22 = ce22 + c.tranformacadeadouble(w2cal[i + 5]);
                                        }
                                        acumulcommas4 = acumulcommas4 + ce22;
                                        m4 = m4 + ce22;
                                        if (trimestre == 4)
                                        {
                                            chettc = chettc + ce22;
                                        }
                                    }
                                }
                            }

                            // Cap step. The employee's earlier quarters are treated as having
                            // already used the cap. The chosen quarter contributes only what is
                            // left under the cap, or its whole amount when the running total stays
                            // under it.
                            a2ese = 0;
                            a1cd1 = 0;
                            mastuff2 = 0;
                            mastuff3 = 0;

                            // First quarter: the whole of m1 up to each cap. Example with a 7000
                            // column A cap: m1 of 12000 gives ce22 of 5000, so lueDis gets 7000
                            // and luegoeli gets 9000. An m1 of 4000 adds 4000 to both.
                            if (trimestre == 1)
                            {
                                ce22 = m1;
                                ce22 -= totale2f2;
                                if (ce22 < 0)
                                {
                                    // salarios excluyendo chofer y muestro taxable wages que suman taxabel wages
                                    if (!domest)
                                    {
                                        luegoeli += m1;
                                    }
                                    mastuff3 += m1;
                                }
                                if (ce22 >= 0)
                                {
                                    if (!domest)
                                    {
                                        luegoeli += totale2f2;
                                    }
                                    mastuff3 += totale2f2;
                                }
                                ce22 = m1;
                                ce22 -= convertervaloresunempoyy;
                                // EImplytip employees never add to lueDis. A domestic employee
                                // adds only through chofer1, which is set whenever checkBox2 is
                                // clear.
                                if (ce22 < 0 && !EImplytip)
                                {
                                    if (!domest)
                                    {
                                        lueDis += m1;
                                    }
                                    else if (chofer1)
                                    {
                                        lueDis += m1;
                                    }
                                    mastuff2 += m1;
                                }
                                if (ce22 >= 0 && !EImplytip)
                                {
                                    if (!domest)
                                    {
                                        lueDis += convertervaloresunempoyy;
                                    }
                                    else if (chofer1)
                                    {
                                        lueDis += convertervaloresunempoyy;
                                    }
                                    mastuff2 += convertervaloresunempoyy;
                                }
                                if (!domest)
                                {
                                    luegoUn += chettc;
                                }
                                // lueUne and lueDis2 take the full quarter wages with no cap.
                                // lueDis2 leaves out EImplytip employees, while lueUne leaves out
                                // no one.
                                lueUne += chettc;
                                if (!EImplytip)
                                {
                                    lueDis2 += chettc;
                                }
                                ce22 = 0;
                            }
                            // Second quarter: the cap left after m1. Example with 7000: m1 of 5000
                            // and m2 of 6000 total 4000 over the cap, so lueDis gets 7000 minus
                            // 5000, that is 2000. Against 9000 the total is 2000 over, so luegoeli
                            // gets 4000. If m1 alone already passed a cap, the remainder is
                            // negative and nothing is added.
                            if (trimestre == 2)
                            {
                                ce22 = m1;
                                ce22 = ce22 + m2;
                                ce22 -= totale2f2;
                                if (ce22 > 0)
                                {
                                    b12 = totale2f2;
                                    b12 -= m1;
                                    a1cd1 = b12;
                                    if (a1cd1 > 0)
                                    {
                                        if (!domest)
                                        {
                                            luegoeli += a1cd1;
                                        }
                                        mastuff3 += a1cd1;
                                    }
                                }
                                // When m1 plus m2 stays within 9000, the whole of m2 is taxable in
                                // column B.
                                if (ce22 <= 0)
                                {
                                    if (!domest)
                                    {
                                        luegoeli += m2;
                                    }
                                    mastuff3 += m2;
                                }

                                ce22 = m1;
                                ce22 = ce22 + m2;
                                ce22 -= convertervaloresunempoyy;
                                if (ce22 > 0)
                                {
                                    b12 = convertervaloresunempoyy;
                                    b12 -= m1;
                                    a2ese = b12;
                                    if (a2ese > 0 && !EImplytip)
                                    {
                                        if (!domest)
                                        {
                                            lueDis += a2ese;
                                        }
                                        else if (chofer1)
                                        {
                                            lueDis += a2ese;
                                        }
                                        mastuff2 += a2ese;
                                    }
                                }
                                // Up to the column A cap all of m2 counts, again only for
                                // employees without EImplytip.
                                if (ce22 <= 0 && !EImplytip)
                                {
                                    if (!domest)
                                    {
                                        lueDis += m2;
                                    }
                                    else if (chofer1)
                                    {
                                        lueDis += m2;
                                    }
                                    mastuff2 += m2;
                                }

                                if (!domest)
                                {
                                    luegoUn += m2;
                                }
                                // Uncapped quarter wages; for the second quarter m2 equals the
                                // chettc total just collected.
                                lueUne += m2;
                                if (!EImplytip)
                                {
                                    lueDis2 += m2;
                                }
                                ce22 = 0;
                            }
                            // Third quarter: the cap left after m1 and m2. Example with 7000: m1
                            // 3000, m2 2500 and m3 4000 total 9500, so lueDis gets 7000 minus
                            // 5500, that is 1500. Against 9000 the total is 500 over, so luegoeli
                            // gets 3500, and lueUne gets the full 4000.
                            if (trimestre == 3)
                            {
                                ce22 = m1;
                                ce22 = ce22 + m2;
                                ce22 = ce22 + m3;
                                ce22 -= totale2f2;
                                if (ce22 > 0)
                                {
                                    ce22 = m1;
                                    ce22 = ce22 + m2;
                                    if (ce22 < totale2f2)
                                    {
                                        ce22 = ce22 + m3;
                                        ce22 -= totale2f2;
                                    }
                                }

                                ce22 = m1;
                                ce22 = ce22 + m2;
                                ce22 = ce22 + m3;
                                ce22 -= totale2f2;
                                if (ce22 > 0)
                                {
                                    b12 = totale2f2;
                                    b12 -= m1;
                                    b12 -= m2;
                                    a1cd1 = b12;
                                    if (a1cd1 > 0)
                                    {
                                        if (!domest)
                                        {
                                            luegoeli += a1cd1;
                                        }
                                        mastuff3 += a1cd1;
                                    }
                                }
                                // When the year total through September stays within 9000, all of
                                // m3 counts in column B.
                                if (ce22 <= 0)
                                {
                                    if (!domest)
                                    {
                                        luegoeli += m3;
                                    }
                                    mastuff3 += m3;
                                }

                                ce22 = m1;
                                ce22 = ce22 + m2;
                                ce22 = ce22 + m3;
                                ce22 -= convertervaloresunempoyy;
                                if (ce22 > 0)
                                {
                                    b12 = convertervaloresunempoyy;
                                    b12 -= m1;
                                    b12 -= m2;
                                    a2ese = b12;
                                    if (a2ese > 0 && !EImplytip)
                                    {
                                        if (!domest)
                                        {
                                            lueDis += a2ese;
                                        }
                                        else if (chofer1)
                                        {
                                            lueDis += a2ese;
                                        }
                                        mastuff2 += a2ese;
                                    }
                                }
                                if (ce22 <= 0 && !EImplytip)
                                {
                                    if (!domest)
                                    {
                                        lueDis += m3;
                                    }
                                    else if (chofer1)
                                    {
                                        lueDis += m3;
                                    }
                                    mastuff2 += m3;
                                }

                                if (!domest)
                                {
                                    luegoUn += m3;
                                }
                                lueUne += m3;
                                if (!EImplytip)
                                {
                                    lueDis2 += m3;
                                }
                                ce22 = 0;
                            }
                            // Fourth quarter: same rule. It takes the cap left after m1, m2 and
                            // m3, or all of m4 while the year total stays within the cap.
                            if (trimestre == 4)
                            {
                                ce22 = m1;
                                ce22 = ce22 + m2;
                                ce22 = ce22 + m3;
                                ce22 = ce22 + m4;
                                ce22 -= totale2f2;
                                if (ce22 > 0)
                                {
                                    ce22 = m1;
                                    ce22 = ce22 + m2;
                                    ce22 = ce22 + m3;
                                    if (ce22 < totale2f2)
                                    {
                                        ce22 = ce22 + m4;
                                        ce22 -= totale2f2;
                                    }
                                }

                                ce22 = m1;
                                ce22 = ce22 + m2;
                                ce22 = ce22 + m3;
                                ce22 = ce22 + m4;
                                ce22 -= totale2f2;
                                if (ce22 > 0)
                                {
                                    b12 = totale2f2;
                                    b12 -= m1;
                                    b12 -= m2;
                                    b12 -= m3;
                                    a1cd1 = b12;
                                    if (a1cd1 > 0)
                                    {
                                        if (!domest)
                                        {
                                            luegoeli += a1cd1;
                                        }
                                        mastuff3 += a1cd1;
                                    }
                                }
                                if (ce22 <= 0)
                                {
                                    if (!domest)
                                    {
                                        luegoeli += m4;
                                    }
                                    mastuff3 += m4;
                                }

                                ce22 = m1;
                                ce22 = ce22 + m2;
                                ce22 = ce22 + m3;
                                ce22 = ce22 + m4;
                                ce22 -= convertervaloresunempoyy;
                                if (ce22 > 0)
                                {
                                    b12 = convertervaloresunempoyy;
                                    b12 -= m1;
                                    b12 -= m2;
                                    b12 -= m3;
                                    a2ese = b12;
                                    if (a2ese > 0 && !EImplytip)
                                    {
                                        if (!domest)
                                        {
                                            lueDis += a2ese;
                                        }
                                        else if (chofer1)
                                        {
                                            lueDis += a2ese;
                                        }
                                        mastuff2 += a2ese;
                                    }
                                }
                                if (ce22 <= 0 && !EImplytip)
                                {
                                    if (!domest)
                                    {
                                        lueDis += m4;
                                    }
                                    else if (chofer1)
                                    {
                                        lueDis += m4;
                                    }
                                    mastuff2 += m4;
                                }

                                if (!domest)
                                {
                                    luegoUn += m4;
                                }
                                lueUne += m4;
                                if (!EImplytip)
                                {
                                    lueDis2 += m4;
                                }
                                ce22 = 0;
                            }

                            if (chettc > 0)
                            {
                                c.FormatNumeroComayCent(chettc.ToString(), 5).Replace(",", "").Replace(".", "");
                            }
                            // chettc is cleared for each employee, while the lue totals keep
                            // growing across employees.
                            chettc = 0;
                            // The employee counts once for each month of the quarter in which they
                            // had an entry.
                            if (trabajoMes1)
                            {
                                meses1++;
                            }
                            if (trabajoMes2)
                            {
                                meses2++;
                            }
                            if (trabajoMes3)
                            {
                                meses3++;
                            }
                            // Cleared here because the flags are declared outside the employee
                            // loop.
                            trabajoMes1 = false;
                            trabajoMes2 = false;
                            trabajoMes3 = false;
                        }
                    }
                }

                // Results go to the form. textBox163 and textBox164 take total wages for columns A
                // and B, and textBox165 and textBox166 take taxable wages under the column A cap
                // and the 9000 cap. Nothing is written until every employee is processed, so an
                // exception anywhere above leaves the previous values in the boxes.
                textBox163.Text = c.FormatNumeroComayCent(lueDis2.ToString(), 5);

                textBox164.Text = c.FormatNumeroComayCent(lueUne.ToString(), 5);

                textBox165.Text = c.FormatNumeroComayCent(lueDis.ToString(), 5);

                pendCal = luegoeli;
                textBox166.Text = c.FormatNumeroComayCent(pendCal.ToString(), 5);
                textBox160.Text = meses1.ToString();
                textBox161.Text = meses2.ToString();
                textBox162.Text = meses3.ToString();


                // Contributions are derived from the new taxable wages before UpdaterDESC copies
                // every box into the quarter's block; UpdaterDESC also shows its confirmation
                // message.
                sumaDEsInca();
                UpdaterDESC();
            }
            catch (Exception exc1)
            {
                // Any exception in the run ends here. UpdaterDESC is not reached, so DEscudata
                // keeps its previous values.
                c.trampa(1, exc1.Message);
                MessageBox.Show(" Error????????");
            }

        }
        
        /// <summary>
        /// Loads stored state in a fixed order: the column A cap, the quarter list, the year's DESC
        /// array, the reason list, then the DESCI settings. The quarter labels are written into
        /// slots 0, 100, 200 and 300 even when the array was loaded. escojerrecordparaupdatDESC and
        /// UpdaterDESC find a block only by matching those labels to comboBox13.
        /// </summary>
        void CargaDESC()
        {
            try
            {
                // Slot 1 holds the cap text saved by guardaDESC. A missing record leaves comboBox1
                // at its designer default of 7000.
                string[] s = c.BinRecordLectorI("DESEMPLEO.amf", "");
                if (s != null)
                {
                    comboBox1.Text = s[1];
                }
                comboBox13.Items.Add("1: ENERO, FEBRERO, MARZO");
                comboBox13.Items.Add("2: ABRIL, MAYO, JUNIO");
                comboBox13.Items.Add("3: JULIO,AGOSTO, SEPTIEMBRE");
                comboBox13.Items.Add("4: OCTUBRE, NOVIEMBRE, DICIEMBRE");
                // The record name is company id plus Ano plus DESC; a missing record starts a
                // fresh 450-slot array.
                DEscudata = cc.BinRecordPlanill(Companyid.Replace(" ", "_") + Ano + "DESC", Servidor, Companyid.Replace(" ", "_"));
                if (DEscudata == null)
                {
                    DEscudata = new string[450];
                    DEscudata[0] = "1: ENERO, FEBRERO, MARZO";
                    DEscudata[100] = "2: ABRIL, MAYO, JUNIO";
                    DEscudata[200] = "3: JULIO,AGOSTO, SEPTIEMBRE";
                    DEscudata[300] = "4: OCTUBRE, NOVIEMBRE, DICIEMBRE";
                }
                DEscudata[0] = "1: ENERO, FEBRERO, MARZO";
                DEscudata[100] = "2: ABRIL, MAYO, JUNIO";
                DEscudata[200] = "3: JULIO,AGOSTO, SEPTIEMBRE";
                DEscudata[300] = "4: OCTUBRE, NOVIEMBRE, DICIEMBRE";
                // The order of this list fixes the codes 1 to 5 that UpdaterDESC stores in slot
                // k+40 and escojerrecordparaupdatDESC maps back.
                comboBox14.Items.Add("NEGOCIO VENDIDO");
                comboBox14.Items.Add("DESCONTINUADO");
                comboBox14.Items.Add("CORPORACION FORMADA");
                comboBox14.Items.Add("FUSION");
                comboBox14.Items.Add("OTRA");
                // Settings record written by guardaDESC. Slot 1 holds the AUTO or MANUAL mode;
                // slots 5, 6 and 8 hold the rates in textBox167, textBox168 and textBox171. Slot 9
                // holds checkBox2 and slot 10 holds checkBox3. The rate boxes are restored from
                // here rather than from the quarter block, so they stay the same when the quarter
                // changes.
                string[] s1 = cc.BinRecordPlanill(Companyid.Replace(" ", "_") + Ano + "DESCI", Servidor, Companyid.Replace(" ", "_"));
                if (s1 != null)
                {
                    // A slot 1 value other than 1 or 0 leaves the AUTO default in place.
                    if (s1[1] == "1")
                    {
                        autocalculardes = true;
                        button12.BackColor = Color.PaleGreen;
                    }
                    if (s1[1] == "0")
                    {
                        button12.BackColor = Color.Red;
                        autocalculardes = false;
                        button12.Text = "MANUAL";
                    }
                    textBox167.Text = s1[5];
                    textBox168.Text = s1[6];
                    
                    textBox171.Text = s1[8];
                    if (s1[9] == "1")
                    {
                        checkBox2.Checked = true;
                    }
                    else
                    {
                        checkBox2.Checked = false;

                    }
                    if (s1[10] == "1")
                    {
                        checkBox3.Checked = true;
                    }


                }
                else
                {
                    // Without a settings record checkBox2 starts checked, so domestic employees
                    // are fully included by default.
                    checkBox2.Checked = true;
                }
            }
            catch (Exception exc)
            {
                // A failure part way leaves the earlier steps applied. A null Companyid, for
                // example, throws at the first Replace after the cap and quarter list are already
                // set.
                cargaDESCfallo = true;
                c.trampa(1, exc.Message);
            }


        }

        /// <summary>
        /// Copies the block whose label equals the comboBox13 text into the boxes, using the slot
        /// layout noted at DEscudata. Slots k+8, k+9 and k+12 are not read back, since the rate
        /// boxes come from the DESCI record. Runs each time the quarter selection changes.
        /// </summary>
        void escojerrecordparaupdatDESC()
        {
            try
            {
                for (int k = 0; k < DEscudata.Length; k++)
                {
                    if (DEscudata[k] != null && DEscudata[k] == comboBox13.Text)
                    {

                        textBox160.Text = DEscudata[k + 1];
                        textBox161.Text = DEscudata[k + 2];
                        textBox162.Text = DEscudata[k + 3];
                        textBox163.Text = DEscudata[k + 4];
                        textBox164.Text = DEscudata[k + 5];
                        textBox165.Text = DEscudata[k + 6];
                        textBox166.Text =DEscudata[k + 7];
                        textBox169.Text = DEscudata[k + 10];
                        textBox170.Text = DEscudata[k + 11];
                        textBox172.Text = DEscudata[k + 13];
                        textBox173.Text = DEscudata[k + 14];
                        textBox174.Text = DEscudata[k + 15];
                        textBox175.Text = DEscudata[k + 16];
                        textBox1.Text = DEscudata[k + 17];
                        textBox2.Text = DEscudata[k + 18];
                        textBox3.Text = DEscudata[k + 19];
                        textBox4.Text = DEscudata[k + 20];
                        textBox5.Text = DEscudata[k + 21];
                        // Stored flags are 1 or 0 as written by UpdaterDESC; the check boxes
                        // mirror them.
                        checkBox1.Checked = DEscudata[24 + k] == "1";
                        checkBox15.Checked = DEscudata[25 + k] == "1";
                        checkBox16.Checked = DEscudata[26 + k] == "1";
                        checkBox33.Checked = DEscudata[27 + k] == "1";
                        // The reason code is turned back into comboBox14 text, in the same 1 to 5
                        // order CargaDESC adds the entries; any other code leaves it blank.
                        comboBox14.Text = "";
                        if (DEscudata[40 + k] == "1")
                        {
                            comboBox14.Text = "NEGOCIO VENDIDO";
                            
                        }
                        if (DEscudata[40 + k] == "2")
                        {
                            comboBox14.Text = "DESCONTINUADO";
                        }
                        if (DEscudata[40 + k] == "3")
                        {
                            comboBox14.Text = "CORPORACION FORMADA";
                        }
                        if (DEscudata[40 + k] == "4")
                        {
                            comboBox14.Text = "FUSION";
                        }
                        if (DEscudata[40 + k] == "5")
                        {
                            comboBox14.Text = "OTRA";
                        }
                    }
                }



            }
            catch (Exception exc)
            {
                c.trampa(1, exc.Message);
            }



        }
        
        /// <summary>
        /// Copies every box into the block whose label equals comboBox13, in the same slot layout
        /// escojerrecordparaupdatDESC reads, and confirms when a block was found. Only the array in
        /// memory changes; guardaDESC writes it to disk when the form closes.
        /// </summary>
        void UpdaterDESC()
        {
            try
            {
                bool stuff1 = false;
                // An empty quarter text stores nothing and asks for a quarter. A text that matches
                // no label also stores nothing, and shows no message.
                if (comboBox13.Text != "")
                {
                    
                    for (int j = 0; j < DEscudata.Length; j++)
                    {
                        if (DEscudata[j] == comboBox13.Text)
                        {
                        DEscudata[j + 1] = textBox160.Text;
                        DEscudata[j + 2] = textBox161.Text;
                        DEscudata[j + 3] = textBox162.Text;
                        DEscudata[j + 4] = textBox163.Text;
                        DEscudata[j + 5] = textBox164.Text;
                        DEscudata[j + 6] = textBox165.Text;
                        DEscudata[j + 7] = textBox166.Text;
                        DEscudata[j + 8] = textBox167.Text;
                        DEscudata[j + 9] = textBox168.Text;
                        DEscudata[j + 10] = textBox169.Text;
                        DEscudata[j + 11] = textBox170.Text;
                        DEscudata[j + 12] = textBox171.Text;
                        DEscudata[j + 13] = textBox172.Text;
                        DEscudata[j + 14] = textBox173.Text;
                        DEscudata[j + 15] = textBox174.Text;
                        DEscudata[j + 16] = textBox175.Text;
                        DEscudata[j + 17] = textBox1.Text;
                        DEscudata[j + 18] = textBox2.Text;
                        DEscudata[j + 19] = textBox3.Text;
                        DEscudata[j + 20] = textBox4.Text;
                        DEscudata[j + 21] = textBox5.Text;
                            // Check boxes are stored as 1 or 0 so escojerrecordparaupdatDESC can
                            // compare against 1 when the quarter is loaded again.
                            if (checkBox1.Checked)
                            {
                                DEscudata[j + 24] = "1";
                            }
                            else
                            {
                                DEscudata[j + 24] = "0";
                            }
                            if (checkBox15.Checked)
                            {
                                DEscudata[j + 25] = "1";
                            }
                            else
                            {
                                DEscudata[j + 25] = "0";
                            }
                            if (checkBox16.Checked)
                            {
                                DEscudata[j + 26] = "1";
                            }
                            else
                            {
                                DEscudata[j + 26] = "0";
                            }
                            if (checkBox33.Checked)
                            {
                                DEscudata[j + 27] = "1";
                            }
                            else
                            {
                                DEscudata[j + 27] = "0";
                            }
                            // The reason text becomes a code from 1 to 5 in the order of
                            // comboBox14's list, or 0 when blank.
                            if (comboBox14.Text == "NEGOCIO VENDIDO")
                            {
                                DEscudata[40 + j] = "1";
                            }
                            if (comboBox14.Text == "DESCONTINUADO")
                            {
                                DEscudata[40 + j] = "2";
                            }
                            if (comboBox14.Text == "CORPORACION FORMADA")
                            {
                                DEscudata[40 + j] = "3";
                            }
                            if (comboBox14.Text == "FUSION")
                            {
                                DEscudata[40 + j] = "4";
                            }
                            if (comboBox14.Text == "OTRA")
                            {
                                DEscudata[40 + j] = "5";
                            }
                            if (comboBox14.Text == "")
                            {
                                DEscudata[40 + j] = "0";
                            }
                            stuff1 = true;
                        }
                    }
                    if (stuff1)
                    {
                        MessageBox.Show("OK Data Guardada.");
                    }

                }
                else
                {
                    MessageBox.Show("Favor escoger trimestre");
                }
            }
            catch (Exception exc)
            {
                c.trampa(1, "formagenerica guarda lista" + exc.Message);
                MessageBox.Show("Data no!!!!!!! creada exitosamente????????");
            }
        }

        /// <summary>
        /// Writes three records in order: the cap to DESEMPLEO.amf, the whole DEscudata for company
        /// and year, and a fresh DESCI settings record. It runs from FormClosing, so quarter edits
        /// reach disk only if UpdaterDESC first copied them into DEscudata, through CALCULAR or a
        /// click on pictureBox3.
        /// </summary>
        void guardaDESC()
        {
            try
            {
                if (cargaDESCfallo)
                {
                    return;
                }
                // Only slot 1 is set, and it is the slot CargaDESC reads back into comboBox1.
                string[] s = new string[10];
                s[1] = comboBox1.Text;
                c.GuardadatabinI(s, "DESEMPLEO.amf", "");
                cc.GuardadataPlanillas(DEscudata, Companyid.Replace(" ", "_") + Ano + "DESC", Servidor, Companyid.Replace(" ", "_"));
                // The slots match the ones CargaDESC reads: 1 for the mode, 5, 6 and 8 for rates,
                // 9 for checkBox2 and 10 for checkBox3.
                string[] s1 = new string[20];
                if (autocalculardes)
                {
                    s1[1] = "1";
                }
                else
                {
                    s1[1] = "0";

                }
                s1[5] = textBox167.Text;
                s1[6] = textBox168.Text;

                s1[8] = textBox171.Text;
                if (checkBox2.Checked)
                {
                    s1[9] = "1";
                }
                else
                {
                    s1[9] = "0";
                }
                if (checkBox3.Checked)
                {
                    s1[10] = "1";
                }
                else
                {
                    s1[10] = "0";
                }
                cc.GuardadataPlanillas(s1, Companyid.Replace(" ", "_") + Ano + "DESCI", Servidor, Companyid.Replace(" ", "_"));
            }
            catch (Exception exc)
            {
                // Failures go to c.trampa, and the form still closes because the closing event is
                // never cancelled.
                c.trampa(1, exc.Message);
            }



        }




		/// <summary>
		/// Maps the quarter text to 1 to 4, or refuses with a message when it matches none of the
		/// four labels. Then it opens DetalleincaNew modally, passing Ano, Servidor, Companyid, the
		/// checkBox2 state and the textBox163 total.
		/// </summary>
		private void linkLabel9_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			int trimestre = 0;
			if (comboBox13.Text == "1: ENERO, FEBRERO, MARZO")
			{
                trimestre = 1;
			}
			if (comboBox13.Text == "2: ABRIL, MAYO, JUNIO")
			{
                trimestre = 2;
			}
			if (comboBox13.Text == "3: JULIO,AGOSTO, SEPTIEMBRE")
			{
                trimestre = 3;
			}
			if (comboBox13.Text == "4: OCTUBRE, NOVIEMBRE, DICIEMBRE")
			{
                trimestre = 4;
			}
			if (trimestre == 0)
			{
				MessageBox.Show("Favor escoger trimestre");
				return;
			}
            
			new DetalleincaNew(){Ano = Ano, TOTALFANTASMA = textBox163.Text, Servidor = Servidor, einclullechoferyparcialdomest = checkBox2.Checked, Companyid = Companyid, Periodo=trimestre}.ShowDialog(this);

		}
		
		
		/// <summary>
		/// Shows the wait form, and Application.DoEvents lets it paint first. calculardesInca then
		/// runs on the UI thread and blocks painting until it returns. calculardesInca catches its
		/// own exceptions, so aa.parar is always reached. Only an empty quarter text is refused
		/// here.
		/// </summary>
		void button5_Click(object sender, System.EventArgs e)
		{
			if (comboBox13.Text != "")
			{
				aFormFavorEsperer aa = new aFormFavorEsperer();
				aa.label1.Left = 20;
				aa.label1.Text = "FAVOR ESPERAR ";
				aa.MdiParent = this.MdiParent;
				aa.Show();
				Application.DoEvents();
				calculardesInca();
				aa.parar();

            }
            else
            {
                MessageBox.Show("Favor escoger trimestre");
            }
        }
		/// <summary>
		/// Loads the newly chosen quarter's block into the boxes.
		/// </summary>
		void comboBox13_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			escojerrecordparaupdatDESC();
		}
		/// <summary>
		/// Stores the boxes into the current quarter's block in memory only; nothing reaches disk
		/// until the form closes.
		/// </summary>
		void pictureBox3_Click(object sender, System.EventArgs e)
		{
			pictureBox3.BorderStyle = BorderStyle.Fixed3D;
			   UpdaterDESC();
		}
		void pictureBox3_MouseHover(object sender, System.EventArgs e)
		{
			pictureBox3.BorderStyle = BorderStyle.Fixed3D;
			ToolTip1.SetToolTip(pictureBox3, "");
		}
		void pictureBox3_MouseLeave(object sender, System.EventArgs e)
		{
			pictureBox3.BorderStyle = BorderStyle.None;
		}
		void pictureBox3_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			pictureBox3.BorderStyle = BorderStyle.None;
		}
		
		#region COSASHANDLETEXTBOX
		
		
		/// <summary>
		/// Derives each contribution as c.Sacaporciento of a rate box times a wage box. textBox169
		/// comes from textBox167 and textBox165, textBox170 from textBox168 and textBox166, and
		/// textBox172 from textBox171 and textBox165. The check amounts follow: column A
		/// contribution plus special assessment minus credit, and column B contribution minus
		/// credit. Runs after CALCULAR and whenever focus leaves an entry box, but only in AUTO
		/// mode.
		/// </summary>
		void sumaDEsInca()
		{
				try
				{
                    if (autocalculardes)
                    {
                        double tst1 = 0;
                        double tst2 = 0;
                        tst2 = c.tranformacadeadouble(textBox165.Text);
                        tst1 = c.Sacaporciento(c.tranformacadeadouble(textBox167.Text)) * tst2;
                        textBox169.Text = c.FormatNumeroComayCent(tst1.ToString(), 5);
                        tst2 = c.tranformacadeadouble(textBox166.Text);
                        tst1 = c.Sacaporciento(c.tranformacadeadouble(textBox168.Text)) * tst2;
                        textBox170.Text = c.FormatNumeroComayCent(tst1.ToString(), 5);
                        tst2 = c.tranformacadeadouble(textBox165.Text);
                        tst1 = c.Sacaporciento(c.tranformacadeadouble(textBox171.Text)) * tst2;
                        textBox172.Text = c.FormatNumeroComayCent(tst1.ToString(), 5);


                        // With checkBox3 clear, credits are computed the same way from the rates
                        // in textBox1 and textBox2. With it checked, the amounts typed in textBox3
                        // and textBox4 are kept and used as they stand.
                        if (!checkBox3.Checked)
                        {
                            tst2 = c.tranformacadeadouble(textBox165.Text);
                            tst1 = c.Sacaporciento(c.tranformacadeadouble(textBox1.Text)) * tst2;
                            textBox3.Text = c.FormatNumeroComayCent(tst1.ToString(), 5);
                            tst2 = c.tranformacadeadouble(textBox166.Text);
                            tst1 = c.Sacaporciento(c.tranformacadeadouble(textBox2.Text)) * tst2;
                            textBox4.Text = c.FormatNumeroComayCent(tst1.ToString(), 5);
                        }
                        // Example: if textBox170 holds 360 and textBox4 holds 60, textBox175
                        // becomes 300. textBox174 is built the same way as textBox169 plus
                        // textBox172 minus textBox3.
                        tst1 = c.tranformacadeadouble(textBox170.Text);
                        tst1 -= c.tranformacadeadouble(textBox4.Text);
                        textBox175.Text = c.FormatNumeroComayCent(tst1.ToString(), 5);

                        tst1 = c.tranformacadeadouble(textBox169.Text);
                        tst1 += c.tranformacadeadouble(textBox172.Text);
                        tst1 -= c.tranformacadeadouble(textBox3.Text);

                        textBox174.Text = c.FormatNumeroComayCent(tst1.ToString(), 5);
                    }
				}
				catch (Exception)
				{
					// Any failure goes to c.trampa; boxes already written before it keep their new
					// values.
					c.trampa("Error Matemático");
				}
		}
		
	#endregion
		/// <summary>
		/// Every close saves, whether or not anything changed, unless the stored data could not be
		/// loaded.
		/// </summary>
		void PlanillaDEsemple_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			 guardaDESC();
		
		}
		/// <summary>
		/// Toggles between AUTO and MANUAL. The choice is saved at close in DESCI slot 1 and
		/// restored on the next load.
		/// </summary>
		void button12_Click(object sender, System.EventArgs e)
		{
			if(autocalculardes)
			{
				button12.Text = "MANUAL";
				button12.BackColor = Color.Red;
				autocalculardes = false;
				MessageBox.Show("Auto Calc Off");
			}
			else
			{
				button12.BackColor = Color.PaleGreen;
				button12.Text = "AUTO";
				MessageBox.Show("Auto Calc On");
				autocalculardes = true;
			}
		}
		/// <summary>
		/// Wired to the Leave event of nearly every entry box and of the form, so moving out of any
		/// box recalculates contributions and checks in AUTO mode.
		/// </summary>
		void textBox163_Leave(object sender, System.EventArgs e)
		{
			sumaDEsInca();
		}
		void textBox163_Enter(object sender, System.EventArgs e)
		{
			
		}
		void textBox2_TextChanged(object sender, System.EventArgs e)
		{
			
		}
		void textBox167_TextChanged(object sender, System.EventArgs e)
		{
			
		}
		void textBox175_TextChanged(object sender, System.EventArgs e)
		{
			
		}
		void textBox4_TextChanged(object sender, System.EventArgs e)
		{
			
		}
		void checkBox2_CheckedChanged(object sender, System.EventArgs e)
		{
			
		}
		/// <summary>
		/// Same as the link handler: it refuses when the quarter text matches none of the four
		/// labels. Otherwise it opens DetalleincaNew modally for quarter 1 to 4 with the year,
		/// server, company, checkBox2 state and the textBox163 total.
		/// </summary>
		void button1_Click(object sender, System.EventArgs e)
		{
						int trimestre = 0;
			if (comboBox13.Text == "1: ENERO, FEBRERO, MARZO")
			{
                trimestre = 1;
			}
			if (comboBox13.Text == "2: ABRIL, MAYO, JUNIO")
			{
                trimestre = 2;
			}
			if (comboBox13.Text == "3: JULIO,AGOSTO, SEPTIEMBRE")
			{
                trimestre = 3;
			}
			if (comboBox13.Text == "4: OCTUBRE, NOVIEMBRE, DICIEMBRE")
			{
                trimestre = 4;
			}
			if (trimestre == 0)
			{
				MessageBox.Show("Favor escoger trimestre");
				return;
			}
    
			
			new DetalleincaNew(){Ano = Ano, TOTALFANTASMA = textBox163.Text, Servidor = Servidor, einclullechoferyparcialdomest = checkBox2.Checked, Companyid = Companyid, Periodo=trimestre}.ShowDialog(this);
		}
	}
}
