/*
 * Planillas menu, the quarterly returns: 499 R-1B withholding (TRIPlanilla4806s) and unemployment
 * and disability (TRIPlanillaDEsemple, whose page 2 DetalleincaNew it opens itself), as MDI children
 * of the current company and year.
 */
using System;
using System.Windows.Forms;

namespace Dalberio
{
    public partial class FormPrincipal
    {
        partial void AgregaPlanillasTrimestrales(ToolStripMenuItem menu)
        {
            menu.DropDownItems.Add("499 R-1B trimestral...", null, new EventHandler(planilla499_Click));
            menu.DropDownItems.Add("Desempleo e incapacidad...", null, new EventHandler(planillaDesempleo_Click));
        }

        /// <summary>
        /// F2: the 499 R-1B return of the company and year ("499a").
        /// </summary>
        internal TRIPlanilla4806s AbrePlanilla499()
        {
            TRIPlanilla4806s f = new TRIPlanilla4806s();
            f.Companyid = Companyid;
            f.Servidor = Servidor;
            f.AnO = Ano;
            AbreHija(f);
            return f;
        }

        /// <summary>
        /// F3: the unemployment and disability return of the company and year ("DESC", "DESCI").
        /// </summary>
        internal TRIPlanillaDEsemple AbrePlanillaDesempleo()
        {
            TRIPlanillaDEsemple f = new TRIPlanillaDEsemple();
            f.Companyid = Companyid;
            f.Servidor = Servidor;
            f.Ano = Ano;
            f.CompanyData = CompanyData;
            AbreHija(f);
            return f;
        }

        private void planilla499_Click(object sender, EventArgs e)
        {
            AbrePlanilla499();
        }

        private void planillaDesempleo_Click(object sender, EventArgs e)
        {
            AbrePlanillaDesempleo();
        }
    }
}
