/*
 * The "please wait" window: shown with Show() while a long job runs on the window's thread,
 * closed with parar().
 */
using System.Drawing;
using System.Windows.Forms;

namespace Dalberio
{
    public class aFormFavorEsperer : Form
    {
        public Label label1;

        public aFormFavorEsperer()
        {
            label1 = new Label();
            label1.AutoSize = true;
            label1.Location = new Point(40, 30);
            label1.Text = "FAVOR ESPERAR...";
            Controls.Add(label1);
            ClientSize = new Size(300, 80);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            StartPosition = FormStartPosition.CenterScreen;
            ControlBox = false;
            Text = "Dalberio";
        }

        /// <summary>
        /// Ends the wait: closes and disposes the window.
        /// </summary>
        public void parar()
        {
            Close();
            Dispose();
        }
    }
}
