/*
 * The CFSE return (F1) in the Planillas menu: PlanillasCFSE opened as an MDI child on the current
 * company and year (the year the fiscal year ends).
 */
using System;
using System.Windows.Forms;

namespace Dalberio
{
    public partial class FormPrincipal
    {
        partial void AgregaCFSE(ToolStripMenuItem menu)
        {
            menu.DropDownItems.Add("Planilla CFSE", null, new EventHandler(planillaCFSE_Click));
        }

        /// <summary>
        /// Opens the CFSE return of the current company and year.
        /// </summary>
        internal PlanillasCFSE AbreCFSE()
        {
            PlanillasCFSE cfse = new PlanillasCFSE();
            cfse.Servidor = Servidor;
            cfse.Companyid = Companyid;
            cfse.Ano = Ano;
            cfse.CompanyData = CompanyData;
            AbreHija(cfse);
            return cfse;
        }

        private void planillaCFSE_Click(object sender, EventArgs e)
        {
            AbreCFSE();
        }
    }
}
