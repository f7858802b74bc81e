/*
 * Archivo menu, imports: a W-2 wage file (EFW2) makes companies and their employees, a 480 file
 * the current company's payees, a CSV companies and employees (ClassImportarMagnetico). The
 * importer asks and reports with its own windows; the company list is read again afterwards.
 */
using System;
using System.Windows.Forms;

namespace Dalberio
{
    public partial class FormPrincipal
    {
        /// <summary>
        /// The three import items and a separator are added at the current end of the menu passed
        /// in.
        /// </summary>
        partial void AgregaImportaciones(ToolStripMenuItem menu)
        {
            menu.DropDownItems.Add("Importar W-2 (EFW2)...", null, new EventHandler(importaW2_Click));
            menu.DropDownItems.Add("Importar 480 (terceros)...", null, new EventHandler(importa480_Click));
            menu.DropDownItems.Add("Importar CSV...", null, new EventHandler(importaCsv_Click));
            menu.DropDownItems.Add(new ToolStripSeparator());
        }

        internal void ImportaW2(string archivo)
        {
            // Needs no chosen company. The file is read, its W-2 data is imported, and the company
            // list is reloaded so that companies it made can be chosen.
            ClassImportarMagnetico im = new ClassImportarMagnetico();
            im.Servidor = Servidor;
            im.leerArchiv0(archivo);
            im.PreparararrayaimportarW2();
            CargaCompanias();
        }

        internal bool Importa480(string archivo)
        {
            // The payees go under the current company, so without one the user is told and the
            // file is not read.
            if (CompanyData == null)
            {
                MessageBox.Show(this, "Escoja una compañía.", "Importar 480");
                return false;
            }
            ClassImportarMagnetico im = new ClassImportarMagnetico();
            im.Servidor = Servidor;
            im.leerArchiv0(archivo);
            // The importer's result is returned as is, and the company list is not reloaded here.
            return im.Preparararrayaimportar480(Companyid);
        }

        internal bool ImportaCsv(string archivo)
        {
            ClassImportarMagnetico im = new ClassImportarMagnetico();
            im.Servidor = Servidor;
            // The CSV path goes straight to the importer, with no separate leerArchiv0 step.
            bool hecho = im.Preparararrayaimportarcustom(archivo);
            // The list is reloaded whether or not the import reports success.
            CargaCompanias();
            return hecho;
        }

        private string ArchivoAImportar(string filtro)
        {
            OpenFileDialog od = new OpenFileDialog();
            od.Filter = filtro + "|Todos (*.*)|*.*";
            // Returns null on cancel, and the click handlers then do nothing.
            return od.ShowDialog(this) == DialogResult.OK ? od.FileName : null;
        }

        private void importaW2_Click(object sender, EventArgs e)
        {
            string archivo = ArchivoAImportar("W-2 (*.txt)|*.txt");
            if (archivo != null)
            {
                ImportaW2(archivo);
            }
        }

        private void importa480_Click(object sender, EventArgs e)
        {
            string archivo = ArchivoAImportar("480 (*.txt)|*.txt");
            if (archivo != null)
            {
                Importa480(archivo);
            }
        }

        private void importaCsv_Click(object sender, EventArgs e)
        {
            string archivo = ArchivoAImportar("CSV (*.csv)|*.csv");
            if (archivo != null)
            {
                ImportaCsv(archivo);
            }
        }
    }
}
