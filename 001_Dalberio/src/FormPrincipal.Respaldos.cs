/*
 * Archivo: back up and restore the data folder (D4, D5), export one company to a .Trb file and
 * import one (D6, D7), all through aClassbacop on the current data folder; and the activation
 * request id (D8), which only identifies this copy for a request: nothing here activates.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace Dalberio
{
    public partial class FormPrincipal
    {
        partial void AgregaRespaldos(ToolStripMenuItem menu)
        {
            menu.DropDownItems.Add("Respaldar datos...", null, new EventHandler(respaldar_Click));
            menu.DropDownItems.Add("Restaurar datos...", null, new EventHandler(restaurar_Click));
            menu.DropDownItems.Add("Exportar compañía (.Trb)...", null, new EventHandler(exportarTrb_Click));
            menu.DropDownItems.Add("Importar compañía (.Trb)...", null, new EventHandler(importarTrb_Click));
            menu.DropDownItems.Add("Solicitud de activación", null, new EventHandler(activacion_Click));
            menu.DropDownItems.Add(new ToolStripSeparator());
        }

        private aClassbacop NuevoRespaldo()
        {
            aClassbacop b = new aClassbacop();
            b.TipoPlanilla = 5;
            b.Servidor = Servidor;
            b.Ano = Ano;
            return b;
        }

        /// <summary>
        /// D4: copies the data folder into carpeta/BACKUP_DOMINA.
        /// </summary>
        internal bool RespaldaDatos(string carpeta)
        {
            return NuevoRespaldo().GuardadArchibosdedata(carpeta);
        }

        /// <summary>
        /// D5: copies carpeta/BACKUP_DOMINA, or carpeta itself when it is that folder, back into the data folder.
        /// </summary>
        internal bool RestauraDatos(string carpeta)
        {
            bool hecho = NuevoRespaldo().RestaurarDatairectorios(carpeta);
            CargaCompanias();
            return hecho;
        }

        /// <summary>
        /// D6: writes the current company to carpeta/&lt;company&gt;.Trb; returns its path, or null.
        /// </summary>
        internal string ExportaCompania(string carpeta)
        {
            return NuevoRespaldo().ExportaUnclienteDomina(carpeta, Companyid) ? Path.Combine(carpeta, Companyid + ".Trb") : null;
        }

        /// <summary>
        /// D7: brings a company from a .Trb file into the data folder.
        /// </summary>
        internal bool ImportaCompania(string archivo)
        {
            bool hecho = NuevoRespaldo().ImportaUnclienteDomina(archivo);
            CargaCompanias();
            return hecho;
        }

        /// <summary>
        /// D8: the id to send with an activation request.
        /// </summary>
        internal string IdActivacion()
        {
            return new Claseextraactivacion().GeneraId();
        }

        private string EscogeCarpetaRespaldo(string descripcion)
        {
            FolderBrowserDialog fb = new FolderBrowserDialog();
            fb.Description = descripcion;
            return fb.ShowDialog(this) == DialogResult.OK ? fb.SelectedPath : null;
        }

        private void respaldar_Click(object sender, EventArgs e)
        {
            string carpeta = EscogeCarpetaRespaldo("Carpeta donde guardar el respaldo");
            if (carpeta != null && RespaldaDatos(carpeta))
            {
                MessageBox.Show(this, "Respaldo hecho en " + Path.Combine(carpeta, "BACKUP_DOMINA"), "Respaldar datos");
            }
        }

        private void restaurar_Click(object sender, EventArgs e)
        {
            string carpeta = EscogeCarpetaRespaldo("Carpeta que tiene el respaldo (BACKUP_DOMINA)");
            if (carpeta != null && RestauraDatos(carpeta))
            {
                MessageBox.Show(this, "Datos restaurados en " + c.Raiz(Servidor), "Restaurar datos");
            }
        }

        private void exportarTrb_Click(object sender, EventArgs e)
        {
            string carpeta = EscogeCarpetaRespaldo("Carpeta donde guardar " + Companyid + ".Trb");
            string archivo = carpeta == null ? null : ExportaCompania(carpeta);
            if (archivo != null)
            {
                MessageBox.Show(this, "Compañía exportada a " + archivo, "Exportar compañía");
            }
        }

        private void importarTrb_Click(object sender, EventArgs e)
        {
            OpenFileDialog od = new OpenFileDialog();
            od.Filter = "Compañía (*.Trb)|*.Trb|Todos (*.*)|*.*";
            if (od.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }
            try
            {
                ImportaCompania(od.FileName);
                MessageBox.Show(this, "Compañía importada.", "Importar compañía");
            }
            catch (Exception ex)
            {
                c.trampa("Import  fallo??" + ex.Message);
            }
        }

        private void activacion_Click(object sender, EventArgs e)
        {
            MessageBox.Show(this, "Id para la solicitud de activación:\n" + IdActivacion(), "Solicitud de activación");
        }
    }
}
