/*
 * Shows one list of payroll records in a single details-view ListView, and each caller-set mode
 * flag decides how a double-click on a row is handled. The caller fills the public properties
 * before use: Servidor, Companyid and CompanyData for the edit dialogs, and Reportdat for the
 * import previews. A double-click opens the matching editor modally, then copies that editor's
 * field values back into the selected row. The two preview methods turn the flat Reportdat array
 * into columns and rows, and Exprtacsv writes whatever rows are currently shown to a CSV file and
 * opens it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.IO;


namespace Dalberio
{
	public partial class FormRepColist : System.Windows.Forms.Form
	{
		#region "variables"
		/// <summary>
		/// Each of these properties only reads and writes its backing field. CompanyData must have
		/// at least 38 elements, because encabesamiento reads index 37.
		/// </summary>
		public string[] CompanyData {get {return heding;} set {heding = value;}}
		public bool ComprobanteBasio {get {return comprobantebasio;} set {comprobantebasio = value;}}
		public bool datasalidasyactivado {get { return valbool; } set { valbool = value; } }
		public string Companyid {get {return clien;} set {clien = value;}}
		public string Servidor {get {return servr;} set {servr = value;}}
		public string pdf_generado {get {return valboo;} set {valboo = value;}}
		public string Direcion_Generar_pdf {get {return c3p0;} set {c3p0 = value;}}
		public string[] Mes {get {return gtsleby;} set {gtsleby = value;}}
		public string[] Mes2 { get { return bulit; } set { bulit = value; } }
		public string Topesegurososial {get {return sessrvr;} set {sessrvr = value;}}
		public double SSporcientoreten {get {return ssporcientoreten;} set {ssporcientoreten = value;}}
		public double SSporcientoretenEmployer { get { return ssporcientoretenEmployer; } set { ssporcientoretenEmployer = value; } }
		public double TOPEpendejadanuevaMedic {get {return sspor226el;} set {sspor226el = value;}}
		#endregion

		#region "Codigo"
		/// <summary>
		/// Only listView1 starts out visible; the other controls stay hidden. The list's
		/// ColumnClick, SelectedIndexChanged and DoubleClick events are wired here, along with the
		/// form's Load and three resize events.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormRepColist));
			this.listView1 = new System.Windows.Forms.ListView();
			this.label7 = new System.Windows.Forms.Label();
			this.comboBox1 = new System.Windows.Forms.ComboBox();
			this.comboBox2 = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
			this.dateTimePicker2 = new System.Windows.Forms.DateTimePicker();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.button2 = new System.Windows.Forms.Button();
			this.button1 = new System.Windows.Forms.Button();
			this.printDocument1 = new System.Drawing.Printing.PrintDocument();
			this.SuspendLayout();
			// 
			// listView1
			// 
			this.listView1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.listView1.BackColor = System.Drawing.SystemColors.ScrollBar;
			this.listView1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.listView1.ForeColor = System.Drawing.Color.Black;
			this.listView1.FullRowSelect = true;
			this.listView1.GridLines = true;
			this.listView1.HideSelection = false;
			this.listView1.Location = new System.Drawing.Point(7, 80);
			this.listView1.Margin = new System.Windows.Forms.Padding(0);
			this.listView1.MinimumSize = new System.Drawing.Size(740, 200);
			this.listView1.Name = "listView1";
			this.listView1.Size = new System.Drawing.Size(740, 340);
			this.listView1.TabIndex = 570;
			this.listView1.TileSize = new System.Drawing.Size(5, 5);
			this.listView1.UseCompatibleStateImageBehavior = false;
			this.listView1.View = System.Windows.Forms.View.Details;
			this.listView1.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.listView1_ColumnClick);
			this.listView1.SelectedIndexChanged += new System.EventHandler(this.listView1_SelectedIndexChanged);
			this.listView1.DoubleClick += new System.EventHandler(this.listView1_DoubleClick);
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.BackColor = System.Drawing.Color.White;
			this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label7.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label7.Location = new System.Drawing.Point(40, 12);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(15, 13);
			this.label7.TabIndex = 574;
			this.label7.Text = "  ";
			this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.label7.Visible = false;
			// 
			// comboBox1
			// 
			this.comboBox1.Location = new System.Drawing.Point(104, 8);
			this.comboBox1.Name = "comboBox1";
			this.comboBox1.Size = new System.Drawing.Size(128, 21);
			this.comboBox1.TabIndex = 573;
			this.comboBox1.Visible = false;
			this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
			// 
			// comboBox2
			// 
			this.comboBox2.Location = new System.Drawing.Point(296, 8);
			this.comboBox2.Name = "comboBox2";
			this.comboBox2.Size = new System.Drawing.Size(108, 21);
			this.comboBox2.TabIndex = 575;
			this.comboBox2.Visible = false;
			this.comboBox2.SelectedIndexChanged += new System.EventHandler(this.comboBox2_SelectedIndexChanged);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.BackColor = System.Drawing.Color.White;
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label1.Location = new System.Drawing.Point(73, 12);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(14, 13);
			this.label1.TabIndex = 576;
			this.label1.Text = "1";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.label1.Visible = false;
			// 
			// dateTimePicker1
			// 
			this.dateTimePicker1.CalendarMonthBackground = System.Drawing.Color.FromArgb(192, 192, 255);
			this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dateTimePicker1.Location = new System.Drawing.Point(419, 8);
			this.dateTimePicker1.Name = "dateTimePicker1";
			this.dateTimePicker1.Size = new System.Drawing.Size(96, 20);
			this.dateTimePicker1.TabIndex = 577;
			this.dateTimePicker1.Value = new System.DateTime(2021, 1, 1, 0, 0, 0, 0);
			this.dateTimePicker1.Visible = false;
			// 
			// dateTimePicker2
			// 
			this.dateTimePicker2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dateTimePicker2.Location = new System.Drawing.Point(560, 8);
			this.dateTimePicker2.Name = "dateTimePicker2";
			this.dateTimePicker2.Size = new System.Drawing.Size(96, 20);
			this.dateTimePicker2.TabIndex = 578;
			this.dateTimePicker2.Value = new System.DateTime(2021, 12, 31, 0, 0, 0, 0);
			this.dateTimePicker2.Visible = false;
			this.dateTimePicker2.ValueChanged += new System.EventHandler(this.dateTimePicker2_ValueChanged);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.BackColor = System.Drawing.Color.White;
			this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label2.Location = new System.Drawing.Point(36, 12);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(28, 13);
			this.label2.TabIndex = 579;
			this.label2.Text = "DE:";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.label2.Visible = false;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.BackColor = System.Drawing.Color.White;
			this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label3.Location = new System.Drawing.Point(68, 12);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(19, 13);
			this.label3.TabIndex = 580;
			this.label3.Text = "A:";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.label3.Visible = false;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.BackColor = System.Drawing.Color.White;
			this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label4.Location = new System.Drawing.Point(68, 12);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(0, 13);
			this.label4.TabIndex = 582;
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.label4.Visible = false;
			// 
			// button2
			// 
			this.button2.BackColor = System.Drawing.Color.Gainsboro;
			this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.button2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.button2.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.button2.Location = new System.Drawing.Point(654, 8);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(80, 21);
			this.button2.TabIndex = 584;
			this.button2.Text = "CSV ";
			this.button2.UseVisualStyleBackColor = false;
			this.button2.Visible = false;
			this.button2.Click += new System.EventHandler(this.button2_Click);
			// 
			// button1
			// 
			this.button1.BackColor = System.Drawing.Color.Gainsboro;
			this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.button1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.button1.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.button1.Location = new System.Drawing.Point(491, 8);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(84, 21);
			this.button1.TabIndex = 583;
			this.button1.UseVisualStyleBackColor = false;
			this.button1.Visible = false;
			this.button1.Click += new System.EventHandler(this.button1_Click_1);
			// 
			// printDocument1
			// 
			this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
			// 
			// FormRepColist
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.AutoScroll = true;
			this.AutoSize = true;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(753, 455);
			this.Controls.Add(this.button2);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.dateTimePicker2);
			this.Controls.Add(this.dateTimePicker1);
			this.Controls.Add(this.comboBox2);
			this.Controls.Add(this.comboBox1);
			this.Controls.Add(this.listView1);
			this.ForeColor = System.Drawing.Color.Black;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MinimumSize = new System.Drawing.Size(761, 489);
			this.Name = "FormRepColist";
			this.Load += new System.EventHandler(this.FormRep_Load);
			this.ResizeBegin += new System.EventHandler(this.FormRepColist_ResizeBegin);
			this.ResizeEnd += new System.EventHandler(this.FormRepColist_ResizeEnd);
			this.Resize += new System.EventHandler(this.FormRepColist_Resize);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		/// <summary>
		/// Moves both date pickers to span the whole year taken from Ano. With Ano "2023", for
		/// example, the range becomes 1/1/2023 to 12/31/2023, replacing the 2021 designer defaults.
		/// </summary>
		private void FormRep_Load(object sender, System.EventArgs e)
		{
			// If Ano cannot be turned into a valid year, the DateTime constructor throws. The
			// exception message then goes to c.trampa, and listView1 is not made visible again
			// here.
			try
			{
				dateTimePicker1.Value = new System.DateTime(c.tranformacadeainte(Ano), 1, 1);
				dateTimePicker2.Value = new System.DateTime(c.tranformacadeainte(Ano), 12, 31);
				listView1.Visible = true;
			}
			catch (Exception f){c.trampa(1,f.Message);}
		}

		#endregion
		/// <summary>
		/// Reportdat is a flat array of records, and each record starts with the string
		/// "separador". The preview methods assume that every record holds as many fields as the
		/// first one.
		/// </summary>
		public string[] Reportdat {get {return hedingg;} set {hedingg = value;}}
		/// <summary>
		/// Returns the vertical offset that the preview methods use as listView1.Top. On success
		/// this is 2 + 18 = 20. If CompanyData is null or too short, the exception path returns 10
		/// instead.
		/// </summary>
		private int encabesamiento()
		{
			try
			{
				labew = new Label();
				labew1 = new Label();
				labew2 = new Label();
				labew3 = new Label();
				labew4 = new Label();
				int x = 2;
				int y1 = 18;
				labew.Font = f9b;
				labew.AutoSize = true;
				labew.BackgroundImage = this.BackgroundImage;
				labew.Top = x;
				labew.Text = CompanyData[37];
				x += y1;
				return x;
			}
			catch (Exception e){c.trampa(1,e.Message);return 10;}
		}
		private void splitter2_SplitterMoved(object sender, System.Windows.Forms.SplitterEventArgs e)
		{

		}
		/// <summary>
		/// These flags are tested one after another in listView1_DoubleClick, not as else-if
		/// branches. If more than one is true, each matching dialog opens in turn for the same row.
		/// </summary>
		public bool detalletransacion {get {return gto;} set {gto = value;}}
		public bool tercerosyrep {get {return gt50;} set {gt50 = value;}}
		public bool tercerosyrepHystorial {get {return l98;} set {l98 = value;}}
		public bool reporteempleados {get {return lbool;} set {lbool = value;}}
		public bool Companyrep {get {return lbol;} set {lbol = value;}}
		public bool reporteempleadosHystorial {get {return lboolu;} set {lboolu = value;}}
		public string[] TransacionesCliente {get {return clien3;} set {clien3 = value;}}
		private void comboBox1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
		}
		private void listView1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
		}
		private void dataGrid1_Navigate(object sender, System.Windows.Forms.NavigateEventArgs ne)
		{
		}
		private void manipuldatag()
		{
		}
		/// <summary>
		/// Every branch reads SelectedItems[0]. With no row selected, that throws, and the catch
		/// passes the message to c.trampa, so nothing opens.
		/// </summary>
		private void listView1_DoubleClick(object sender, System.EventArgs e)
		{
			try
			{
				//Companyrep
				if(Companyrep == true)
				{
					// The row's first column is the company id passed to the editor. After the
					// modal dialog closes, subitems 1 to 5, 8 (EMAIL) and 11 (REGIST.COM.) are
					// overwritten from its text boxes. A row with fewer than 12 columns throws
					// partway through, leaving the row only partly updated.
					FRComPanies frComPanies = new FRComPanies();
					frComPanies.Companyid = listView1.SelectedItems[0].Text;
					frComPanies.Servidor = Servidor;
					frComPanies.ShowDialog(this);
					listView1.SelectedItems[0].SubItems[1].Text =
						frComPanies.textBox1.Text + " " +
						frComPanies.textBox2.Text + " " + 
						frComPanies.textBox3.Text + " " + 
						frComPanies.textBox4.Text;
					listView1.SelectedItems[0].SubItems[2].Text = frComPanies.textBox9.Text;
					listView1.SelectedItems[0].SubItems[3].Text = frComPanies.textBox10.Text;
					listView1.SelectedItems[0].SubItems[4].Text = frComPanies.textBox11.Text;
					listView1.SelectedItems[0].SubItems[5].Text = frComPanies.textBox12.Text;
					listView1.SelectedItems[0].SubItems[8].Text = frComPanies.textBox16.Text;
					listView1.SelectedItems[0].SubItems[11].Text = frComPanies.textBox18.Text;
					frComPanies.Top = 0;
					frComPanies.Left = 0;
					frComPanies.Dispose();
				}
				//reporteempleados
				if(reporteempleados == true)
				{
					// The editor gets its employee key from espleadoseditar at the row's index,
					// not from the row text. That list must therefore stay in the same order as
					// the ListView rows. Sorting the rows through column clicks would pair a row
					// with the wrong employee.
					frEMPLOYEES frem = new frEMPLOYEES();
					frem.Servidor = Servidor;
					frem.Companyid = Companyid;
					frem.CompanyData = CompanyData;
					frem.Empleadoescojido = espleadoseditar[listView1.SelectedItems[0].Index].ToString();
					frem.cargaEmpleadoescojido(true);
					frem.ShowDialog(this);
					frem.BringToFront();
					listView1.SelectedItems[0].SubItems[1].Text =
						frem.textBox1.Text;
					listView1.SelectedItems[0].SubItems[2].Text = frem.textBox2.Text + " " + frem.textBox3.Text + " " +
						frem.comboBox3.Text + " " + frem.textBox4.Text + " " + frem.textBox5.Text ;
					listView1.SelectedItems[0].SubItems[3].Text = frem.textBox6.Text;
					listView1.SelectedItems[0].SubItems[4].Text = frem.textBox7.Text;
					listView1.SelectedItems[0].SubItems[5].Text = frem.comboBox4.Text;
					listView1.SelectedItems[0].SubItems[6].Text = frem.textBox17.Text;
					listView1.SelectedItems[0].SubItems[7].Text = frem.textBox19.Text;
					frem.Top = 0;
					frem.Left = 0;
					frem.Dispose();
				}
				//Terecerso con retencion
				if(tercerosyrep == true)
				{
					// The row text goes into the dialog's combo box before carga runs, so the
					// dialog loads that payee. Subitems 1 to 7 are then refreshed from the
					// dialog's fields.
					FRterceros frterceros = new FRterceros();
					frterceros.Companyid = Companyid;
					frterceros.Servidor = Servidor;
					frterceros.comboBox2.Text = listView1.SelectedItems[0].Text;
					frterceros.carga();
					frterceros.ShowDialog(this);
					listView1.SelectedItems[0].SubItems[1].Text =
						frterceros.textBox1.Text + " " + 
						frterceros.textBox2.Text + " " +
						frterceros.comboBox3.Text + " " +
						frterceros.textBox3.Text + " "+
						frterceros.textBox4.Text;
					listView1.SelectedItems[0].SubItems[2].Text = frterceros.textBox6.Text;
					listView1.SelectedItems[0].SubItems[3].Text = frterceros.textBox7.Text;
					listView1.SelectedItems[0].SubItems[4].Text = frterceros.comboBox4.Text;
					listView1.SelectedItems[0].SubItems[5].Text = frterceros.textBox5.Text;
					listView1.SelectedItems[0].SubItems[6].Text = frterceros.textBox9.Text;
					listView1.SelectedItems[0].SubItems[7].Text = frterceros.textBox12.Text;
					frterceros.Top = 0;
					frterceros.Left = 0;
					frterceros.Dispose();
				}
				//detalletransaccion
				if(detalletransacion == true)
				{
					// The employee id and the transaction number come from two lists indexed by
					// row position, so both lists must stay aligned with the rows. Unlike the
					// other branches, this one copies nothing back into the row. Instead it sets
					// buttonW's text to "Refresh".
					FRCompw2 frcompw2 = new FRCompw2();
					frcompw2.Ano = Ano;
					frcompw2.Topesegurososial = Topesegurososial;
					frcompw2.SSporcientoretenEmployer = SSporcientoretenEmployer;
					frcompw2.TOPEpendejadanuevaMedic = TOPEpendejadanuevaMedic;
					frcompw2.Servidor = Servidor;
					frcompw2.CompanyData = CompanyData;
					frcompw2.Companyid = Companyid;
					frcompw2.detalletransacion = detalletransacion;
					frcompw2.ID_empleado = cadenanombredeempleado[listView1.SelectedItems[0].Index].ToString();
					frcompw2.numeroderecordActualREmoto = cadenanumerodetrasacion[listView1.SelectedItems[0].Index].ToString();
					// The file name is the company id with spaces replaced by underscores, plus
					// "pagosn.amf". For example, "ACME CORP" becomes "ACME_CORPpagosn.amf".
					string[] w = c.BinRecordLectorws(Companyid.Replace(" ","_")+"pagosn.amf",Servidor);
					bool valprecta = true;
					bool tarporhora = true;
					// A null result leaves both options true. Otherwise, element 1 equal to "1"
					// sets the by-amount option, and element 4 equal to "1" sets the new-table
					// withholding option. Any other value turns the option off, and a record
					// shorter than 5 elements throws into the catch.
					if(w != null)
					{
						if(w[1] == "1"){valprecta = true;} else {valprecta = false;}
						if(w[4] == "1"){tarporhora = true;} else {tarporhora = false;}
					}
					frcompw2.PordineroSiPorhoraNo = valprecta;
					frcompw2.Retenidoportablanueva = tarporhora;
					frcompw2.ShowDialog(this);
					frcompw2.Top = 0;
					frcompw2.Left = 0;
					frcompw2.Dispose();
					buttonW.Text = "Refresh";
				}
			}
			catch (Exception g){c.trampa(1,g.Message);}
		}
		public string[] TransacionesTerceo {get {return c69fastbac;} set {c69fastbac = value;}}

		private void button1_Click(object sender, System.EventArgs e)
		{
		}

		private void pictureBox1_Click(object sender, System.EventArgs e)
		{
		
		}

		private void comboBox2_SelectedIndexChanged(object sender, System.EventArgs e){}

		private void button2_Click(object sender, System.EventArgs e)
		{
			Exprtacsv();
		}
		/// <summary>
		/// Writes one line per row, with every subitem wrapped in double quotes and followed by a
		/// comma, so each line ends with a trailing comma. For example, a row with cells 123 and
		/// Ana becomes "123","Ana",. Column headers are not written.
		/// </summary>
		protected internal void Exprtacsv()
		{
			try
			{
				//Guardar en la carpeta
				SaveFileDialog saveFileDialog1 = new SaveFileDialog();
				saveFileDialog1.Title = "Guardar Reporte.";
				saveFileDialog1.Filter = "csv exel (*.csv)|*.csv";
				saveFileDialog1.AddExtension = true;
				saveFileDialog1.DefaultExt = "csv";
				saveFileDialog1.RestoreDirectory = true;
				string cadena = "";
				if( saveFileDialog1.ShowDialog() == DialogResult.OK && saveFileDialog1.FileName != "")
				{
					// A file that already exists is overwritten.
					StreamWriter sw = new StreamWriter(saveFileDialog1.FileName);
					for(int i= 0; i <listView1.Items.Count;i++)
					{
						cadena = "";
						for(int i1 = 0; i1 < listView1.Items[i].SubItems.Count;i1++)
						{
							cadena += "\"" + listView1.Items[i].SubItems[i1].Text.Replace("\"", "\"\"") + "\",";
						}
						sw.WriteLine(cadena);
					}
					sw.Flush();
					sw.Close();
				}
				// If the dialog was cancelled without a name ever being chosen, FileName is empty
				// and the method stops before trying to open anything.
				if (saveFileDialog1.FileName == "")
				{
					return;
				}

				bool sca = false;
				int esperamilsegundos = -1;

				// Starting a process with the document's path opens the CSV in whatever program
				// the shell associates with .csv files. With args empty, esperamilsegundos at -1
				// and sca false, no arguments are passed and neither wait branch runs. Close then
				// releases the process handle at once.
				System.Diagnostics.Process p = new System.Diagnostics.Process();
				string args = "";
				p.StartInfo.FileName = saveFileDialog1.FileName;
				if (args.Length > 0)
				{
					p.StartInfo.Arguments = args;
				}
				p.Start();

				if (esperamilsegundos != -1)
				{
					p.WaitForExit(esperamilsegundos);
				}
				else if (sca)
				{
					p.WaitForExit();
				}
				p.Close();
			}
			catch (Exception e){c.trampa(e.Message + "Error ???? ");}
		}

		/// <summary>
		/// Writes the window title, then every row under the column headers, on as many landscape
		/// pages as it takes, each page starting with the headers, as a PDF named after the report
		/// into Direcion_Generar_pdf, through Pdfescritor; the path is left in pdf_generado.
		/// Columns keep the proportions of their widths on screen.
		/// </summary>
		protected internal void Exportapdf()
		{
			Pdfescritor pe = new Pdfescritor();
			pe.Direcion_Generar_pdf = Direcion_Generar_pdf;
			pe.NOMBRE_ARCHIVO = "Reporte" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".pdf";
			pe.AnchoPagina = 792;
			pe.LargoPagina = 612;
			pe.fontSize = 6;
			if (pe.EmpiiesaPaginapdf() != 0)
			{
				return;
			}
			pe.EmpiiesaTexto();
			pe.PegaTextio(pe.limpiadorcaracteres(this.Text), 20, 585, Pdfescritor.alineamiento.texto, 0);
			float ancho = 0;
			foreach (ColumnHeader ch in listView1.Columns)
			{
				ancho += ch.Width;
			}
			float escala = ancho > 0 ? 752 / ancho : 1;
			float y = 570;
			for (int i = -1; i < listView1.Items.Count; i++, y -= 8)
			{
				// A full page goes on to the next, which starts with the headers before row i.
				int fila = i;
				if (y <= 20)
				{
					pe.NuevaPagina();
					y = 570;
					fila = -1;
					i--;
				}
				float x = 20;
				for (int k = 0; k < listView1.Columns.Count; k++)
				{
					string celda = fila < 0 ? listView1.Columns[k].Text : (k < listView1.Items[fila].SubItems.Count ? listView1.Items[fila].SubItems[k].Text : "");
					pe.PegaTextio(pe.limpiadorcaracteres(celda), x, y, Pdfescritor.alineamiento.texto, 0);
					x += listView1.Columns[k].Width * escala;
				}
			}
			pe.Terminatexto();
			pe.TerminaPDF();
			pdf_generado = pe.pdf_generado;
		}

		/// <summary>
		/// Builds the 42 fixed columns the first time it meets a separator, then adds one row per
		/// separator. The first row is white and later rows alternate with silver. No exception is
		/// caught here, so a malformed Reportdat propagates to the caller.
		/// </summary>
		protected internal void peviewimportacion()
		{
			int pos = encabesamiento();
			listView1.Top = pos;
			listView1.Visible = true;
			ListViewItem ventField1 = new ListViewItem();
			bool band = false;
			bool flap1 = true;
			listView1.Columns.Clear();
			int x = 0;
			int repe = 0;
			int repe1 = 0;
			// Counts the elements from the first "separador" up to, but not including, the second,
			// and the separator itself is included in that count. Take
			// ["separador","A","B","separador",...]: repe1 reaches 3, and after the decrement it
			// equals 2, the number of fields in each record. Elements before the first separator
			// are ignored.
			for(int i = 0; i < Reportdat.Length;i++)
			{
				if(Reportdat[i] == "separador"){repe +=1;}
				if(repe == 1){repe1++;}
			}
			repe1 -= 1;
			x = repe1;
			for(int i = 0; i < Reportdat.Length;i++){
				if(Reportdat[i] == "separador")
				{
					if(!band)
					{
						listView1.Columns.Add("SOC SECURITY:A",100,HorizontalAlignment.Center);
						listView1.Columns.Add("APELLIDO:B",100,HorizontalAlignment.Center);
						listView1.Columns.Add("NOMBRE:C",100,HorizontalAlignment.Center);
						listView1.Columns.Add("# TRANSACCION:D",100,HorizontalAlignment.Center);
						listView1.Columns.Add("FECHA MM-DD-YYYY:E",100,HorizontalAlignment.Center);
						listView1.Columns.Add("SUELDOS:F",100,HorizontalAlignment.Center);
						listView1.Columns.Add("COMIS.:G",100,HorizontalAlignment.Center);
						listView1.Columns.Add("CONCE.:H",100,HorizontalAlignment.Center);
						listView1.Columns.Add("PROPINAS:I",100,HorizontalAlignment.Center);
						listView1.Columns.Add("# CHEQUE:J",100,HorizontalAlignment.Center);
						listView1.Columns.Add("INGRESO TRIB. 1:K",100,HorizontalAlignment.Center);
						listView1.Columns.Add("INGRESO TRIB. 2:L",100,HorizontalAlignment.Center);
						listView1.Columns.Add("COSTO PENSION:M",100,HorizontalAlignment.Center);
						listView1.Columns.Add("CODA:N",100,HorizontalAlignment.Center);
						listView1.Columns.Add("ACT #324:O",100,HorizontalAlignment.Center);
						listView1.Columns.Add("REEMB.:P",100,HorizontalAlignment.Center);
						listView1.Columns.Add("RETIRO:Q",100,HorizontalAlignment.Center);
						listView1.Columns.Add("INGR. NO TRIB. 1:R",100,HorizontalAlignment.Center);
						listView1.Columns.Add("INGR. NO TRIB. 2:S",100,HorizontalAlignment.Center);
						listView1.Columns.Add("DUPLICA TU $:T",100,HorizontalAlignment.Center);
						listView1.Columns.Add("CUBIE. SALUD:U",100,HorizontalAlignment.Center);
						listView1.Columns.Add("CONT. RET.:V",100,HorizontalAlignment.Center);
						listView1.Columns.Add("SS RET.:W",100,HorizontalAlignment.Center);
						listView1.Columns.Add("SS PROPINAS:X",100,HorizontalAlignment.Center);
						listView1.Columns.Add("MEDICARE. RET.:Y",100,HorizontalAlignment.Center);
						listView1.Columns.Add("INCAP.:Z",100,HorizontalAlignment.Center);
						listView1.Columns.Add("SS NO-RET.:",100,HorizontalAlignment.Center);
						listView1.Columns.Add("MED NO-RET:",100,HorizontalAlignment.Center);
						listView1.Columns.Add("ASUME:",100,HorizontalAlignment.Center);
						listView1.Columns.Add("CHAUFFEUR:",100,HorizontalAlignment.Center);
						listView1.Columns.Add("WEEKS:",100,HorizontalAlignment.Center);
						listView1.Columns.Add("OTRA DEDUC 1:",100,HorizontalAlignment.Center);
						listView1.Columns.Add("REG HOURS:",100,HorizontalAlignment.Center);
						listView1.Columns.Add("VAC HOURS:",100,HorizontalAlignment.Center);
						listView1.Columns.Add("SICK HOURS:",100,HorizontalAlignment.Center);
						listView1.Columns.Add("OVER HOURS:",100,HorizontalAlignment.Center);
						listView1.Columns.Add("DONATIVOS:",100,HorizontalAlignment.Center);
						listView1.Columns.Add("",100,HorizontalAlignment.Center);
						listView1.Columns.Add("",100,HorizontalAlignment.Center);
						listView1.Columns.Add("",100,HorizontalAlignment.Center);
						listView1.Columns.Add("",100,HorizontalAlignment.Center);
						listView1.Columns.Add("",100,HorizontalAlignment.Center);
						band = true;
					}
					// The first field becomes the item text. The loop then adds Reportdat[i+2]
					// through Reportdat[i+repe1] as subitems. With repe1 = 2, only Reportdat[i+2]
					// is added. If the last record is shorter than the first, this reads past the
					// end of the array and throws IndexOutOfRangeException.
					x = repe1;
					if(band)
					{
						ventField1 = new ListViewItem();
						ventField1.Text = Reportdat[i + 1];
						--x;
						int x1 = 1;
						while(x > 0)
						{
							++x1;
							--x;
							// If a later record is shorter, the next record's "separador" can fall
							// inside this window. It is skipped rather than shown as a cell, but
							// the fields after it still become part of this row.
							if("separador" != Reportdat[i + x1])
							{
								ventField1.SubItems.Add(Reportdat[i + x1]);
							}
						}
						if(!flap1)	{ventField1.BackColor = System.Drawing.Color.Silver;}
						if(flap1)	{ventField1.BackColor = System.Drawing.Color.White;}
						flap1 = ! flap1;
						listView1.Items.Add(ventField1);
					}
				}
			}
		}
		/// <summary>
		/// Same parsing and row building as peviewimportacion, with a 26-column header set instead.
		/// The field count still comes only from the first record.
		/// </summary>
		protected internal void peviewimportacion480a()
		{
			int pos = encabesamiento();
			listView1.Top = pos;
			listView1.Visible = true;
			ListViewItem ventField1 = new ListViewItem();
			bool band = false;
			bool flap1 = true;
			listView1.Columns.Clear();
			int x = 0;
			int repe = 0;
			int repe1 = 0;
			for(int i = 0; i < Reportdat.Length;i++)
			{
				if(Reportdat[i] == "separador"){repe +=1;}
				if(repe == 1){repe1++;}
			}
			repe1 -= 1;
			x = repe1;
			// As above, each separator starts a row, and each row's text is the element right
			// after that separator.
			for(int i = 0; i < Reportdat.Length;i++){
				if(Reportdat[i] == "separador")
				{
					if(!band)
					{
						listView1.Columns.Add("SOC SECURITY:A",100,HorizontalAlignment.Center);
						listView1.Columns.Add("COMPLETE NAME COMPANY",100,HorizontalAlignment.Center);
						listView1.Columns.Add("NOMBRE:C",100,HorizontalAlignment.Center);
						listView1.Columns.Add("APELLIDO:D",100,HorizontalAlignment.Center);
						listView1.Columns.Add("DIRECCION1:E",100,HorizontalAlignment.Center);
						listView1.Columns.Add("DIRECCION2:F",100,HorizontalAlignment.Center);
						listView1.Columns.Add("CITY:G",100,HorizontalAlignment.Center);
						listView1.Columns.Add("ST:H",100,HorizontalAlignment.Center);
						listView1.Columns.Add("ZIP:I",100,HorizontalAlignment.Center);
						listView1.Columns.Add("SERV PRESS:J",100,HorizontalAlignment.Center);
						listView1.Columns.Add("SERV PRESS CORP:K",100,HorizontalAlignment.Center);
						listView1.Columns.Add("COMISS:L",100,HorizontalAlignment.Center);
						listView1.Columns.Add("RENTAS:M",100,HorizontalAlignment.Center);
						listView1.Columns.Add("INT 1023.4:N",100,HorizontalAlignment.Center);
						listView1.Columns.Add("INT 1023.5 :O",100,HorizontalAlignment.Center);
						listView1.Columns.Add("DIVIDENDOS:P",100,HorizontalAlignment.Center);
						listView1.Columns.Add("DIVIDENDOS 1112:Q",100,HorizontalAlignment.Center);
						listView1.Columns.Add("CONDONACION :R",100,HorizontalAlignment.Center);
						listView1.Columns.Add("OTROS PAGOS:S",100,HorizontalAlignment.Center);
						listView1.Columns.Add("REDITO:T",100,HorizontalAlignment.Center);
						listView1.Columns.Add("FECHA MM-DD-YYYY:U",100,HorizontalAlignment.Center);
						listView1.Columns.Add("",100,HorizontalAlignment.Center);
						listView1.Columns.Add("",100,HorizontalAlignment.Center);
						listView1.Columns.Add("",100,HorizontalAlignment.Center);
						listView1.Columns.Add("",100,HorizontalAlignment.Center);
						listView1.Columns.Add("",100,HorizontalAlignment.Center);
						band = true;
					}
					x = repe1;
					if(band)
					{
						ventField1 = new ListViewItem();
						ventField1.Text = Reportdat[i + 1];
						--x;
						int x1 = 1;
						while(x > 0)
						{
							++x1;
							--x;
							if("separador" != Reportdat[i + x1])
							{
								ventField1.SubItems.Add(Reportdat[i + x1]);
							}
						}
						if(!flap1)	{ventField1.BackColor = System.Drawing.Color.Silver;}
						if(flap1)	{ventField1.BackColor = System.Drawing.Color.White;}
						flap1 = ! flap1;
						listView1.Items.Add(ventField1);
					}
				}
			}
		}

		/// <summary>
		/// button1 is wired to this handler, but a click here does nothing.
		/// </summary>
		private void button1_Click_1(object sender, System.EventArgs e)
		{
		}
	}
}
