/*
 * Yes/no question: retorno stays "ok" only when the user answers yes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Dalberio
{
    public class ForMEss : Form
    {
        public Label label1;
        /// <summary>
        /// Starts as "ok" and only the NO button sets it to "", so a close that goes through
        /// neither button leaves the answer as yes.
        /// </summary>
        public string retorno = "ok";

        public ForMEss()
        {
            // label1 is public and gets no text here; the question has to be put on it before the
            // form is shown.
            label1 = new Label();
            label1.Location = new Point(20, 20);
            label1.Size = new Size(360, 60);
            Button si = new Button();
            si.Text = "SI";
            si.Location = new Point(200, 90);
            si.Click += new EventHandler(si_Click);
            Button no = new Button();
            no.Text = "NO";
            no.Location = new Point(290, 90);
            no.Click += new EventHandler(no_Click);
            Controls.Add(label1);
            Controls.Add(si);
            Controls.Add(no);
            // Pressing Enter clicks SI.
            AcceptButton = si;
            ClientSize = new Size(400, 130);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            // Hides the title-bar close box, leaving SI and NO as the form's only buttons.
            ControlBox = false;
            Text = "Dalberio";
        }

        private void si_Click(object sender, EventArgs e)
        {
            // Set again so that an instance answered NO earlier reports yes after a later SI.
            retorno = "ok";
            Close();
        }

        private void no_Click(object sender, EventArgs e)
        {
            retorno = "";
            Close();
        }
    }
}
