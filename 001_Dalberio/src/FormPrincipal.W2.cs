/*
 * The W-2PR part of the main window: the editor of the year's W-2PR statements (FormProductorW2),
 * from which they are printed and the W-2 files are written, opened from the Planillas menu.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace Dalberio
{
    public partial class FormPrincipal
    {
        partial void AgregaW2(ToolStripMenuItem menu)
        {
            menu.DropDownItems.Add("W-2PR comprobantes", null, new EventHandler(w2_Click));
        }

        private void w2_Click(object sender, EventArgs e)
        {
            string tope = Interaction.InputBox("Tope de salarios de Seguro Social para " + Ano, "W-2PR", "168600");
            if (tope != "")
            {
                AbreW2(tope);
            }
        }

        /// <summary>
        /// Opens the W-2PR editor on the current company and year, with the social security wage
        /// cap given; printing asks for a folder starting at the output folder. The editor gets a
        /// padded copy of the company record, since printing a W-2 changes its slot 14.
        /// </summary>
        internal FormProductorW2 AbreW2(string topesegurososial)
        {
            FormProductorW2 w2 = new FormProductorW2();
            w2.Servidor = Servidor;
            w2.Companyid = Companyid;
            w2.CompanyData = FormulariosRelleno(CompanyData, 150);
            w2.Ano = Ano;
            w2.Topesegurososial = topesegurososial;
            w2.datasalidasyactivado = false;
            w2.folderBrowserDialog1.SelectedPath = Salida.TrimEnd(Path.DirectorySeparatorChar);
            AbreHija(w2);
            return w2;
        }
    }
}
