/*
 * Date picker dialog that keeps the chosen calendar day in Retorno as month/day/year text. One
 * picture accepts and closes the form; the other clears Retorno and closes it. Accepting without
 * picking a day fills Retorno from fc.fechahuy(). ControlBox is off, so these pictures are the
 * form's only built-in way to close.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Dalberio
{
    public class aFormCalendario : Form
    {
        Classfechas1 fc = new Classfechas1();
        private IContainer components;
        private MonthCalendar monthCalendar1;
        private PictureBox pictureBox6;
        private PictureBox pictureBox1;
        private string valorr = "";

        public aFormCalendario()
        {
            this.InitializeComponent();
        }
       public string Retorno
    {
      get { return this.valorr; }
      set { this.valorr = value; }
    }

        private void FormCalendario_Load(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Accept: keeps the picked date, or falls back to fc.fechahuy() when no day was chosen.
        /// </summary>
        private void pictureBox1_Click(object sender, EventArgs e)
        {
            if (this.Retorno == "")
            {
                this.Retorno = fc.fechahuy();
            }
            this.Close();

        }

        /// <summary>
        /// Builds Retorno without zero padding, so month 3, day 5 gives "3/5/" followed by the
        /// four-digit year. MaxSelectionCount 1 makes e.Start the only selected day.
        /// </summary>
        private void monthCalendar1_DateSelected(object sender, DateRangeEventArgs e)
        {
            try
            {   string mes;
                string dia;
                string ano;
                mes = e.Start.Month.ToString();
                dia = e.Start.Day.ToString();
                ano = e.Start.Year.ToString();
                this.Retorno = mes + "/" + dia + "/" + ano;
               
            }
            catch (Exception ex)
            {
                this.Retorno = "";
            }
        }

        /// <summary>
        /// Cancel: an empty Retorno tells the caller that no date was chosen.
        /// </summary>
        private void pictureBox6_Click(object sender, EventArgs e)
        {
            this.Retorno = "";
            this.Close();
        }

        /// <summary>
        /// Uses the same format as DateSelected, so moving the selection also updates Retorno
        /// before the user accepts.
        /// </summary>
        private void monthCalendar1_DateChanged(object sender, DateRangeEventArgs e)
        {
            try
            {
                string mes;
                string dia;
                string ano;
                mes = e.Start.Month.ToString();
                dia = e.Start.Day.ToString();
                ano = e.Start.Year.ToString();
                this.Retorno = mes + "/" + dia + "/" + ano;
                 
            }
            catch (Exception ex)
            {
                this.Retorno = "";
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(aFormCalendario));
            this.monthCalendar1 = new MonthCalendar();
            this.pictureBox6 = new PictureBox();
            this.pictureBox1 = new PictureBox();
            ((ISupportInitialize)(this.pictureBox6)).BeginInit();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // monthCalendar1
            // 
            this.monthCalendar1.Location = new Point(2, 3);
            this.monthCalendar1.MaxSelectionCount = 1;
            this.monthCalendar1.Name = "monthCalendar1";
            this.monthCalendar1.TabIndex = 0;
            this.monthCalendar1.DateSelected += new DateRangeEventHandler(this.monthCalendar1_DateSelected);
            this.monthCalendar1.DateChanged += new DateRangeEventHandler(this.monthCalendar1_DateChanged);
            // 
            // pictureBox6
            // 
            this.pictureBox6.Image = ((Image)(resources.GetObject("pictureBox6.Image")));
            this.pictureBox6.Location = new Point(166, 177);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new Size(63, 63);
            this.pictureBox6.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pictureBox6.TabIndex = 415;
            this.pictureBox6.TabStop = false;
            this.pictureBox6.Click += new EventHandler(this.pictureBox6_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new Point(2, 177);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(63, 63);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 416;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new EventHandler(this.pictureBox1_Click);
            // 
            // aFormCalendario
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(231, 241);
            this.ControlBox = false;
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.pictureBox6);
            this.Controls.Add(this.monthCalendar1);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormCalendario";
            this.Load += new EventHandler(this.FormCalendario_Load);
            ((ISupportInitialize)(this.pictureBox6)).EndInit();
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
