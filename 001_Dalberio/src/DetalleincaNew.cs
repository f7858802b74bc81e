/*
 * Builds and keeps, per company, a list of employees with the wages each was paid in one quarter
 * of a year, plus two report options. Calcular reads the employee list and each employee's stored
 * pay records through cc, sums twelve amount fields of every record dated in the chosen quarter,
 * and adds one row per employee who had any. The caller must set Companyid, Servidor, Ano and
 * Periodo before the form loads, because every storage key is the company id with spaces turned
 * into underscores, followed by Ano. guarda writes the rows and options back on close, and carga
 * reads saved rows in the same flat layout.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace Dalberio
{
    public class DetalleincaNew : Form
    {
        private bool valbool2 = false;
        private bool valbool = false;
        private string clien = "";
        private int tipoplanilla = 0;
        private bool flagnuevorecord = false;
        private aCautom c = new aCautom();
        private Classfechas1 fc = new Classfechas1();
        private Classdatahandler cc = new Classdatahandler();
        private string servr = "";
        private bool alternar2 = false;
        private int numeroderecord = 1;
        private string servr1 = "";
        private string sXeXrvr1 = "";
        private int per = 0;
        /// <summary>
        /// Year as text; it is appended to the fec prefixes to make full month/day/year strings,
        /// and to the company id to form the storage keys.
        /// </summary>
        public string Ano = "";
        /// <summary>
        /// Month/day prefixes that are completed by appending Ano, so fec04_01 + Ano gives "04/01/"
        /// followed by the year; pairs of them bound the whole year and each quarter in Calcular.
        /// </summary>
        private string fec01_01 = "01/01/";
        private string fec01_31 = "01/31/";
        private string fec02_01 = "02/01/";
        private string fec02_31 = "02/31/";
        private string fec03_01 = "03/01/";
        private string fec03_31 = "03/31/";
        private string fec04_01 = "04/01/";
        private string fec04_31 = "04/31/";
        private string fec05_01 = "05/01/";
        private string fec05_31 = "05/31/";
        private string fec06_01 = "06/01/";
        private string fec06_31 = "06/31/";
        private string fec07_31 = "07/31/";
        private string fec07_01 = "07/01/";
        private string fec08_01 = "08/01/";
        private string fec08_31 = "08/31/";
        private string fec09_01 = "09/01/";
        private string fec09_31 = "09/31/";
        private string fec10_01 = "10/01/";
        private string fec10_31 = "10/31/";
        private string fec11_01 = "11/01/";
        private string fec11_31 = "11/31/";
        private string fec12_01 = "12/01/";
        private string fec12_31 = "12/31/";
        /// <summary>
        /// Public copy of the total, reformatted by sumaparaexpo each time guarda runs.
        /// </summary>
        public string sumadetodoslosanejosaexpotrtar = "";
        private IContainer components = (IContainer)null;
        private Label label249;
        private Label label245;
        private Label label243;
        private Button button1;
        public ListView listView1;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private Label label2;
        private TextBox textBox82;
        private ColumnHeader columnHeader5;
        private CheckBox checkBox2;
        private CheckBox checkBox1;

        /// <summary>
        /// When false, every employee whose record field 31 is "1" reaches num1 == 2 in Calcular
        /// and gets "-Ley Choferil" appended to the name; when true, num1 can reach at most 1, so
        /// no name gets the suffix.
        /// </summary>
        public bool einclullechoferyparcialdomest
        {
            get
            {
                return this.valbool2;
            }
            set
            {
                this.valbool2 = value;
            }
        }

        public bool datasalidasyactivado
        {
            get
            {
                return this.valbool;
            }
            set
            {
                this.valbool = value;
            }
        }

        public string Companyid
        {
            get
            {
                return this.clien;
            }
            set
            {
                this.clien = value;
            }
        }

        public int TipoPlanilla
        {
            get
            {
                return this.tipoplanilla;
            }
            set
            {
                this.tipoplanilla = value;
            }
        }

        public string Servidor
        {
            get
            {
                return this.servr;
            }
            set
            {
                this.servr = value;
            }
        }

        public string nombrearchivoaguardar
        {
            get
            {
                return this.servr1;
            }
            set
            {
                this.servr1 = value;
            }
        }

        /// <summary>
        /// Text that both Calcular and carga put into textBox82 as the total.
        /// </summary>
        public string TOTALFANTASMA
        {
            get
            {
                return this.sXeXrvr1;
            }
            set
            {
                this.sXeXrvr1 = value;
            }
        }

        public DetalleincaNew()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Rebuilds the list first, then restores the two check boxes from the options record under
        /// company id + Ano + "XDESP2"; field 10 drives checkBox1 and field 11 drives checkBox2.
        /// Checking checkBox2 here fires checkBox2_CheckedChanged, which clears the list just built
        /// and the total, so a company saved with that option opens with an empty list.
        /// </summary>
        private void DetalleincaNew_Load(object sender, EventArgs e)
        {
            if (!this.Calcular())
                return;
            string[] strArray = this.cc.BinRecordPlanill(this.Companyid.Replace(" ", "_") + this.Ano + "XDESP2", this.Servidor, this.Companyid.Replace(" ", "_"));
            if (strArray == null)
                return;
            if (strArray[10] == "1")
                this.checkBox1.Checked = true;
            if (!(strArray[11] == "1"))
                return;
            this.checkBox2.Checked = true;
        }

        /// <summary>
        /// Quarter 1 to 4 that Calcular totals; any other value matches no record, so no row is
        /// added.
        /// </summary>
        public int Periodo
        {
            get
            {
                return this.per;
            }
            set
            {
                this.per = value;
            }
        }

        /// <summary>
        /// The wait form is shown and DoEvents lets it paint before Calcular blocks the UI thread;
        /// parar is called once the list has been rebuilt.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            aFormFavorEsperer formFavorEsperer = new aFormFavorEsperer();
            formFavorEsperer.label1.Left = 20;
            formFavorEsperer.label1.Text = "FAVOR ESPERAR ";
            formFavorEsperer.MdiParent = this.MdiParent;
            formFavorEsperer.Show();
            System.Windows.Forms.Application.DoEvents();
            this.Calcular();
            formFavorEsperer.parar();
        }

        /// <summary>
        /// Clears the list, then, for each employee from CargalistaEmpleados, reads the employee
        /// record and the pay records and adds a row when any pay record falls in the quarter.
        /// </summary>
        private bool Calcular()
        {
            try
            {
                this.listView1.Items.Clear();
                // flag alternates the row colours: the first row is Silver, the second White, the
                // third Silver, and so on.
                bool flag = false;
                // num1 counts two conditions for the suffix: field 31 equals "1", and
                // einclullechoferyparcialdomest is false; it reaches 2 only when both hold.
                int num1 = 0;
                string[] strArray2 = this.cc.CargalistaEmpleados(this.Companyid.Replace(" ", "_"), this.Servidor);
                // hayDatos turns true when any record of the current employee falls in the
                // quarter, and is reset as soon as that employee's row is added, so it never
                // carries over to the next employee.
                bool hayDatos = false;
                // num3 is the current employee's quarter sum and is reset to 0 after each
                // employee; num2 adds up the sums of all rows.
                double num2 = 0.0;
                double num3 = 0.0;
                foreach (string Empleado in strArray2)
                {
                    // EnableXOR comes from field 68 and fills the PARCIAL column with "SY" when
                    // that field is "1", and "NO" otherwise.
                    bool EnableXOR = false;
                    string[] strArray3 = this.cc.BinRecordLectorIEmpleado(Empleado, this.Servidor, this.Companyid.Replace(" ", "_"));
                    if (strArray3 != null)
                    {
                        num1 = 0;
                        if (strArray3[31] == "1")
                            ++num1;
                        if (!this.einclullechoferyparcialdomest)
                            ++num1;
                        if (strArray3[68] == "1")
                            EnableXOR = true;
                        string[] strArray4 = this.cc.BinRecordLectorw2(Empleado, this.Servidor, this.Companyid.Replace(" ", "_"));
                        if (strArray4 != null)
                        {
                            int index = 0;
                            // The pay record array is scanned one element at a time for
                            // "separador" markers; each marker is followed by the record's date at
                            // +1 and by amounts at fixed offsets from the marker.
                            while (index < strArray4.Length)
                            {
                                // A record counts only when its date lies within the whole year of
                                // Ano and then within the quarter chosen by Periodo; for example,
                                // with Periodo 2 a record dated in May is summed and one dated in
                                // February is not.
                                if (strArray4[index] == "separador" && this.fc.Enrangoactivo(this.fec01_01 + this.Ano, this.fec12_31 + this.Ano, strArray4[index + 1]))
                                {
                                    if (this.Periodo == 1 && this.fc.Enrangoactivo(this.fec01_01 + this.Ano, this.fec03_31 + this.Ano, strArray4[index + 1]))
                                    {
                                        hayDatos = true;
                                        // Twelve amount fields, at offsets 2, 3, 4, 5, 33, 47, 39,
                                        // 48, 41, 24, 25 and 26 from the marker, are added; each
                                        // quarter block below sums the same offsets and differs
                                        // only in its date range.
                                        num3 += this.c.tranformacadeadouble(strArray4[index + 2]);
                                        num3 += this.c.tranformacadeadouble(strArray4[index + 3]);
                                        num3 += this.c.tranformacadeadouble(strArray4[index + 4]);
                                        num3 += this.c.tranformacadeadouble(strArray4[index + 5]);
                                        num3 += this.c.tranformacadeadouble(strArray4[index + 33]);
                                        num3 += this.c.tranformacadeadouble(strArray4[index + 47]);
                                        num3 += this.c.tranformacadeadouble(strArray4[index + 39]);
                                        num3 += this.c.tranformacadeadouble(strArray4[index + 48]);
                                        num3 += this.c.tranformacadeadouble(strArray4[index + 41]);
                                        num3 += this.c.tranformacadeadouble(strArray4[index + 24]);
                                        num3 += this.c.tranformacadeadouble(strArray4[index + 25]);
                                        num3 += this.c.tranformacadeadouble(strArray4[index + 26]);
                                    }
                                    if (this.Periodo == 2 && this.fc.Enrangoactivo(this.fec04_01 + this.Ano, this.fec06_31 + this.Ano, strArray4[index + 1]))
                                    {
                                        hayDatos = true;
                                        num3 += this.c.tranformacadeadouble(strArray4[index + 2]);
                                        num3 += this.c.tranformacadeadouble(strArray4[index + 3]);
                                        num3 += this.c.tranformacadeadouble(strArray4[index + 4]);
                                        num3 += this.c.tranformacadeadouble(strArray4[index + 5]);
                                        num3 += this.c.tranformacadeadouble(strArray4[index + 33]);
                                        num3 += this.c.tranformacadeadouble(strArray4[index + 47]);
                                        num3 += this.c.tranformacadeadouble(strArray4[index + 39]);
                                        num3 += this.c.tranformacadeadouble(strArray4[index + 48]);
                                        num3 += this.c.tranformacadeadouble(strArray4[index + 41]);
                                        num3 += this.c.tranformacadeadouble(strArray4[index + 24]);
                                        num3 += this.c.tranformacadeadouble(strArray4[index + 25]);
                                        num3 += this.c.tranformacadeadouble(strArray4[index + 26]);
                                    }
                                    if (this.Periodo == 3 && this.fc.Enrangoactivo(this.fec07_01 + this.Ano, this.fec09_31 + this.Ano, strArray4[index + 1]))
                                    {
                                        hayDatos = true;
                                        num3 += this.c.tranformacadeadouble(strArray4[index + 2]);
                                        num3 += this.c.tranformacadeadouble(strArray4[index + 3]);
                                        num3 += this.c.tranformacadeadouble(strArray4[index + 4]);
                                        num3 += this.c.tranformacadeadouble(strArray4[index + 5]);
                                        num3 += this.c.tranformacadeadouble(strArray4[index + 33]);
                                        num3 += this.c.tranformacadeadouble(strArray4[index + 47]);
                                        num3 += this.c.tranformacadeadouble(strArray4[index + 39]);
                                        num3 += this.c.tranformacadeadouble(strArray4[index + 48]);
                                        num3 += this.c.tranformacadeadouble(strArray4[index + 41]);
                                        num3 += this.c.tranformacadeadouble(strArray4[index + 24]);
                                        num3 += this.c.tranformacadeadouble(strArray4[index + 25]);
                                        num3 += this.c.tranformacadeadouble(strArray4[index + 26]);
                                    }
                                    if (this.Periodo == 4 && this.fc.Enrangoactivo(this.fec10_01 + this.Ano, this.fec12_31 + this.Ano, strArray4[index + 1]))
                                    {
                                        hayDatos = true;
                                        num3 += this.c.tranformacadeadouble(strArray4[index + 2]);
                                        num3 += this.c.tranformacadeadouble(strArray4[index + 3]);
                                        num3 += this.c.tranformacadeadouble(strArray4[index + 4]);
                                        num3 += this.c.tranformacadeadouble(strArray4[index + 5]);
                                        num3 += this.c.tranformacadeadouble(strArray4[index + 33]);
                                        num3 += this.c.tranformacadeadouble(strArray4[index + 47]);
                                        num3 += this.c.tranformacadeadouble(strArray4[index + 39]);
                                        num3 += this.c.tranformacadeadouble(strArray4[index + 48]);
                                        num3 += this.c.tranformacadeadouble(strArray4[index + 41]);
                                        num3 += this.c.tranformacadeadouble(strArray4[index + 24]);
                                        num3 += this.c.tranformacadeadouble(strArray4[index + 25]);
                                        num3 += this.c.tranformacadeadouble(strArray4[index + 26]);
                                    }
                                }
                                ++index;
                            }
                        }
                    }
                    // strArray3 is non-null here, because hayDatos can only be set inside the
                    // branch that read it.
                    if (hayDatos)
                    {
                        string str1 = this.c.formatear_seguro_sexsual(strArray3[26]);
                        // The name column joins fields 24, 1 and 48, each trimmed, with single
                        // spaces.
                        string str2 = strArray3[24].Trim() + " " + strArray3[1].Trim() + " " + strArray3[48].Trim();
                        hayDatos = false;
                        ListViewItem listViewItem = new ListViewItem();
                        listViewItem.Text = str1;
                        if (num1 == 2)
                            listViewItem.SubItems.Add(str2 + "-Ley Choferil");
                        else
                            listViewItem.SubItems.Add(str2);
                        listViewItem.SubItems.Add(this.c.FormatNumeroComayCent(num3.ToString(), 5));
                        string text = "NO";
                        if (EnableXOR)
                            text = "SY";
                        listViewItem.SubItems.Add(text);
                        num2 += num3;
                        if (!flag)
                            listViewItem.BackColor = Color.Silver;
                        if (flag)
                            listViewItem.BackColor = Color.White;
                        flag = !flag;
                        this.listView1.Items.Add(listViewItem);
                    }
                    num3 = 0.0;
                }
                // The total box shows TOTALFANTASMA as the caller set it.
                this.textBox82.Text = this.TOTALFANTASMA;
                return true;
            }
            catch (Exception)
            {
                // The exception is swallowed; rows added before it stay in the list and the method
                // still returns true.
                this.c.trampa(1, "Error Posible No Hay Data Guardada");
                return true;
            }
        }

        /// <summary>
        /// Loads the saved rows for the company and year from the record under company id + Ano +
        /// "DESP2", read with Encriptadat false to match how guarda wrote it; when no record exists
        /// it falls back to Calcular. Rows are added to whatever the list already holds.
        /// </summary>
        public void carga()
        {
            try
            {
                this.cc.Encriptadat = false;
                string[] strArray = this.cc.BinRecordPlanill(this.Companyid.Replace(" ", "_") + this.Ano + "DESP2", this.Servidor, this.Companyid.Replace(" ", "_"));
                if (strArray == null)
                    this.Calcular();
                bool flag = false;
                long num = 0;
                if (strArray != null)
                {
                    for (int index = 0; index < strArray.Length; ++index)
                    {
                        // Each saved row starts with the marker "r2@16" followed by the four
                        // column texts, the layout guarda writes, so the next four entries are
                        // read as the columns.
                        if (strArray[index] == "r2@16")
                        {
                            ListViewItem listViewItem = new ListViewItem();
                            listViewItem.Text = strArray[index + 1];
                            listViewItem.SubItems.Add(strArray[index + 2]);
                            listViewItem.SubItems.Add(strArray[index + 3]);
                            listViewItem.SubItems.Add(strArray[index + 4]);
                            num += this.c.tranformacadealong(strArray[index + 3]);
                            if (!flag)
                                listViewItem.BackColor = Color.Silver;
                            if (flag)
                                listViewItem.BackColor = Color.White;
                            flag = !flag;
                            this.listView1.Items.Add(listViewItem);
                        }
                    }
                    this.textBox82.Text = this.c.FormatNumeroComayCent(num.ToString(), 0);
                    this.textBox82.Text = this.TOTALFANTASMA;
                }
            }
            catch (Exception ex)
            {
                this.c.trampa(ex.Message);
            }
        }

        /// <summary>
        /// Writes two records: the list rows under company id + Ano + "DESP2", and the options
        /// under company id + Ano + "XDESP2", the same keys that carga and DetalleincaNew_Load
        /// read.
        /// </summary>
        private void guarda()
        {
            try
            {
                ArrayList arrayList = new ArrayList();
                int count = this.listView1.Items.Count;
                for (int index = 0; index < count; ++index)
                {
                    // Each row takes eight entries: the marker, the four column texts and three
                    // empty strings; two rows give a 16-string array.
                    arrayList.Add((object)"r2@16");
                    arrayList.Add((object)this.listView1.Items[index].Text);
                    arrayList.Add((object)this.listView1.Items[index].SubItems[1].Text);
                    arrayList.Add((object)this.listView1.Items[index].SubItems[2].Text);
                    arrayList.Add((object)this.listView1.Items[index].SubItems[3].Text);
                    arrayList.Add((object)"");
                    arrayList.Add((object)"");
                    arrayList.Add((object)"");
                }
                // Refreshes sumadetodoslosanejosaexpotrtar from the current total before the
                // records are written.
                this.sumaparaexpo();
                arrayList.TrimToSize();
                string[] strArray1 = new string[arrayList.Count];
                arrayList.CopyTo((Array)strArray1);
                this.cc.Encriptadat = false;
                this.cc.GuardadataPlanillas(strArray1, this.Companyid.Replace(" ", "_") + this.Ano + "DESP2", this.Servidor, this.Companyid.Replace(" ", "_"));
                // Only indexes 10 and 11 are set, to "1" for checked and "0" otherwise; the other
                // 18 entries stay null.
                string[] strArray2 = new string[20];
                if (this.checkBox1.Checked)
                    strArray2[10] = "1";
                else
                    strArray2[10] = "0";
                if (this.checkBox2.Checked)
                    strArray2[11] = "1";
                else
                    strArray2[11] = "0";
                this.cc.GuardadataPlanillas(strArray2, this.Companyid.Replace(" ", "_") + this.Ano + "XDESP2", this.Servidor, this.Companyid.Replace(" ", "_"));
            }
            catch (Exception)
            {
                this.c.trampa(1, "nodataerror");
            }
        }

        /// <summary>
        /// Parses textBox82 through tranformacadeadouble and formats it with thousands separators
        /// and no decimals; 1234567.6 gives "1,234,568", and a zero total gives an empty string
        /// because the pattern has only # digits.
        /// </summary>
        private void sumaparaexpo()
        {
            try
            {
                this.sumadetodoslosanejosaexpotrtar = "";
                double num2 = this.c.tranformacadeadouble(this.textBox82.Text);
                this.sumadetodoslosanejosaexpotrtar = num2.ToString("##,###,###,###,###");
            }
            catch (Exception ex)
            {
                this.c.trampa(1, ex.Message);
            }
        }

        private void textBox82_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Saving happens on every close, so the list and options left on screen are what carga and
        /// the next load find.
        /// </summary>
        private void DetalleincaNew_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.guarda();
        }

        /// <summary>
        /// Checking the box empties the list and the total; unchecking it leaves them empty until
        /// Calcular runs again.
        /// </summary>
        private void checkBox2_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.checkBox2.Checked)
                return;
            this.listView1.Items.Clear();
            this.textBox82.Clear();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(DetalleincaNew));
            this.label249 = new Label();
            this.label245 = new Label();
            this.label243 = new Label();
            this.button1 = new Button();
            this.listView1 = new ListView();
            this.columnHeader1 = new ColumnHeader();
            this.columnHeader2 = new ColumnHeader();
            this.columnHeader3 = new ColumnHeader();
            this.columnHeader4 = new ColumnHeader();
            this.columnHeader5 = new ColumnHeader();
            this.label2 = new Label();
            this.textBox82 = new TextBox();
            this.checkBox2 = new CheckBox();
            this.checkBox1 = new CheckBox();
            this.SuspendLayout();
            this.label249.AutoSize = true;
            this.label249.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.label249.Location = new Point(420, 61);
            this.label249.Name = "label249";
            this.label249.Size = new Size(131, 13);
            this.label249.TabIndex = 754;
            this.label249.Text = "SALARIOS PAGADOS";
            this.label245.AutoSize = true;
            this.label245.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.label245.Location = new Point(206, 61);
            this.label245.Name = "label245";
            this.label245.Size = new Size(159, 13);
            this.label245.TabIndex = 753;
            this.label245.Text = "NOMBRE DEL EMPLEADO";
            this.label243.AutoSize = true;
            this.label243.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.label243.Location = new Point(3, 61);
            this.label243.Name = "label243";
            this.label243.Size = new Size(165, 13);
            this.label243.TabIndex = 752;
            this.label243.Text = "NUMERO SEGURO SOCIAL";
            this.button1.BackColor = Color.LightBlue;
            this.button1.FlatStyle = FlatStyle.Flat;
            this.button1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.button1.Location = new Point(2, 12);
            this.button1.Name = "button1";
            this.button1.Size = new Size(581, 26);
            this.button1.TabIndex = 751;
            this.button1.Text = "&CALCULAR";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new EventHandler(this.button1_Click);
            this.listView1.Anchor = AnchorStyles.Top;
            this.listView1.BackColor = SystemColors.ScrollBar;
            this.listView1.Columns.AddRange(new ColumnHeader[5]
            {
        this.columnHeader1,
        this.columnHeader2,
        this.columnHeader3,
        this.columnHeader4,
        this.columnHeader5
            });
            this.listView1.Font = new Font("Arial", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.listView1.ForeColor = Color.Black;
            this.listView1.FullRowSelect = true;
            this.listView1.GridLines = true;
            this.listView1.Location = new Point(2, 84);
            this.listView1.Margin = new Padding(0);
            this.listView1.Name = "listView1";
            this.listView1.Size = new Size(581, 197);
            this.listView1.TabIndex = 755;
            this.listView1.TileSize = new Size(5, 5);
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = View.Details;
            this.columnHeader1.Text = "NUMERO SEGURO SOCIAL";
            this.columnHeader1.Width = 160;
            this.columnHeader2.Text = "NOMBRE DEL EMPLEADO";
            this.columnHeader2.Width = 160;
            this.columnHeader3.Text = "SALARIOS PAGADOS";
            this.columnHeader3.Width = 140;
            this.columnHeader4.Text = "PARCIAL";
            this.columnHeader4.Width = 100;
            this.columnHeader5.Text = "";
            this.columnHeader5.Width = 5;
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.label2.Location = new Point(-1, 300);
            this.label2.Name = "label2";
            this.label2.Size = new Size(395, 13);
            this.label2.TabIndex = 824;
            this.label2.Text = "TOTAL ...... . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . .";
            this.textBox82.BackColor = Color.White;
            this.textBox82.BorderStyle = BorderStyle.FixedSingle;
            this.textBox82.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.textBox82.Location = new Point(395, 296);
            this.textBox82.Name = "textBox82";
            this.textBox82.Size = new Size(183, 20);
            this.textBox82.TabIndex = 823;
            this.textBox82.TextAlign = HorizontalAlignment.Right;
            this.textBox82.TextChanged += new EventHandler(this.textBox82_TextChanged);
            this.checkBox2.AutoSize = true;
            this.checkBox2.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.checkBox2.Location = new Point(330, 42);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new Size(201, 17);
            this.checkBox2.TabIndex = 826;
            this.checkBox2.Text = "NO INCLUIR DESGLOSE IMPRESO";
            this.checkBox2.UseVisualStyleBackColor = true;
            this.checkBox2.CheckedChanged += new EventHandler(this.checkBox2_CheckedChanged);
            this.checkBox1.AutoSize = true;
            this.checkBox1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.checkBox1.Location = new Point(12, 42);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new Size(255, 17);
            this.checkBox1.TabIndex = 825;
            this.checkBox1.Text = "INFORMO SALARIOS EN MEDIO MAGNETICO";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(586, 321);
            this.Controls.Add((Control)this.checkBox2);
            this.Controls.Add((Control)this.checkBox1);
            this.Controls.Add((Control)this.label2);
            this.Controls.Add((Control)this.textBox82);
            this.Controls.Add((Control)this.listView1);
            this.Controls.Add((Control)this.label249);
            this.Controls.Add((Control)this.label245);
            this.Controls.Add((Control)this.label243);
            this.Controls.Add((Control)this.button1);
            this.Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
            this.Name = "DetalleincaNew";
            this.Text = "DECLARACION TRIMESTRAL DE SALARIOS PAGADOS A CADA EMPLEADO";
            this.FormClosing += new FormClosingEventHandler(this.DetalleincaNew_FormClosing);
            this.Load += new EventHandler(this.DetalleincaNew_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
