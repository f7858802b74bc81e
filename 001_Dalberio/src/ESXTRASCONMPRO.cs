/*
 * Collects the first and last control numbers of an extra range of W-2 forms in two text boxes,
 * each limited to nine characters. When either box loses focus, its text is replaced by what
 * formatear_Numerocontrol returns. The boxes and labels are protected internal, so other code in
 * the assembly can read the numbers directly from the form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace Dalberio
{
    public class ESXTRASCONMPRO : Form
    {
        private IContainer components = (IContainer)null;
        private aCautom c = new aCautom();
        protected internal TextBox textBox2;
        protected internal TextBox textBox1;
        protected internal Label label34;
        protected internal Label label25;
        protected internal Label label35;

        public ESXTRASCONMPRO()
        {
            this.InitializeComponent();
        }

        private void ESXTRASCONMPRO_Load(object sender, EventArgs e)
        {
        }

        private void textBox31_TextChanged(object sender, EventArgs e)
        {
        }

        private void label34_Click(object sender, EventArgs e)
        {
        }

        private void label25_Click(object sender, EventArgs e)
        {
        }

        private void label35_Click(object sender, EventArgs e)
        {
        }

        private void textBox32_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// This runs on leaving the box, not on each keystroke, so text that has been typed but not
        /// yet left stays unformatted.
        /// </summary>
        private void textBox1_Leave(object sender, EventArgs e)
        {
            this.textBox1.Text = this.c.formatear_Numerocontrol(this.textBox1.Text);
        }

        private void textBox2_Leave(object sender, EventArgs e)
        {
            this.textBox2.Text = this.c.formatear_Numerocontrol(this.textBox2.Text);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(Dalberio.ESXTRASCONMPRO));
            this.textBox2 = new TextBox();
            this.textBox1 = new TextBox();
            this.label34 = new Label();
            this.label25 = new Label();
            this.label35 = new Label();
            this.SuspendLayout();
            this.textBox2.BackColor = Color.Silver;
            this.textBox2.BorderStyle = BorderStyle.None;
            this.textBox2.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.textBox2.ForeColor = Color.MidnightBlue;
            this.textBox2.Location = new Point(26, 95);
            this.textBox2.MaxLength = 9;
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new Size(130, 13);
            this.textBox2.TabIndex = 463;
            this.textBox2.TextChanged += new EventHandler(this.textBox32_TextChanged);
            this.textBox2.Leave += new EventHandler(this.textBox2_Leave);
            this.textBox1.BackColor = Color.Silver;
            this.textBox1.BorderStyle = BorderStyle.None;
            this.textBox1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.textBox1.ForeColor = Color.MidnightBlue;
            this.textBox1.Location = new Point(26, 53);
            this.textBox1.MaxLength = 9;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new Size(130, 13);
            this.textBox1.TabIndex = 462;
            this.textBox1.TextChanged += new EventHandler(this.textBox31_TextChanged);
            this.textBox1.Leave += new EventHandler(this.textBox1_Leave);
            this.label34.AutoSize = true;
            this.label34.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.label34.Location = new Point(26, 78);
            this.label34.Name = "label34";
            this.label34.Size = new Size(129, 13);
            this.label34.TabIndex = 466;
            this.label34.Text = "ULTIMO # CONTROL";
            this.label34.Click += new EventHandler(this.label34_Click);
            this.label25.AutoSize = true;
            this.label25.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.label25.Location = new Point(43, 7);
            this.label25.Name = "label25";
            this.label25.Size = new Size(97, 13);
            this.label25.TabIndex = 464;
            this.label25.Text = "W-2 HACIENDA";
            this.label25.Click += new EventHandler(this.label25_Click);
            this.label35.AutoSize = true;
            this.label35.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.label35.Location = new Point(26, 33);
            this.label35.Name = "label35";
            this.label35.Size = new Size(130, 13);
            this.label35.TabIndex = 465;
            this.label35.Text = "PRIMER # CONTROL";
            this.label35.Click += new EventHandler(this.label35_Click);
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(182, 118);
            this.Controls.Add((Control)this.textBox2);
            this.Controls.Add((Control)this.textBox1);
            this.Controls.Add((Control)this.label34);
            this.Controls.Add((Control)this.label25);
            this.Controls.Add((Control)this.label35);
            this.Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ESXTRASCONMPRO";
            this.Text = "RANGO ADICIONAL";
            this.Load += new EventHandler(this.ESXTRASCONMPRO_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
