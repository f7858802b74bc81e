/*
 * Opens the main window on a seeded data folder and checks four things: the window is an MDI
 * container, it lists each company folder, the chosen company's record loads into CompanyData, and
 * every top menu item fits on the strip's main row.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Dalberio.Tests
{
    public class InicioTests
    {
        [Fact]
        public void ElInicioListaLasCompaniasDeLaCarpeta()
        {
            string dir = Semilla.Carpeta();
            Semilla.Compania(dir, "ACME_INC", Semilla.Slots(20, 1, "ACME INC"));
            Semilla.Compania(dir, "BETA", Semilla.Slots(20, 1, "BETA CORP"));
            using (FormPrincipal fp = new FormPrincipal(dir))
            {
                fp.Show();
                Assert.True(fp.IsMdiContainer);
                Assert.Equal(new[] { "ACME_INC", "BETA" }, fp.comboCompania.Items.Cast<string>().ToArray());
                // The first company is selected on start, before any choice is made.
                Assert.Equal("ACME_INC", fp.Companyid);
                Assert.Equal("ACME INC", fp.CompanyData[1]);
                // Changing the selection reloads CompanyData from BETA's record.
                fp.comboCompania.SelectedIndex = 1;
                Assert.Equal("BETA CORP", fp.CompanyData[1]);
            }
        }

        [Fact]
        public void LaVentanaMuestraCadaElementoDelMenuHastaElTrimestre()
        {
            using (FormPrincipal fp = new FormPrincipal(Semilla.Carpeta()))
            {
                fp.Show();
                // Placement Main means no item was moved into the overflow.
                Assert.All(fp.menuStrip1.Items.Cast<ToolStripItem>(), i => Assert.True(i.Placement == ToolStripItemPlacement.Main
                    && i.Bounds.Right <= fp.menuStrip1.DisplayRectangle.Right, i.Text));
            }
        }
    }
}
