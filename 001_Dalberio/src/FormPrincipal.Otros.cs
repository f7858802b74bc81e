/*
 * Otros: the municipal tax codes for a town and sales volume (O1) and the ZIP check for a town
 * (O2) of Classpueblos_crimypat, the industry catalogue (O3), the profession and town lists (O4),
 * and the client's tax figures (O5) and e-file record (O6), shown and edited in a property sheet
 * with the company as Clientid.
 */
using System;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace Dalberio
{
    public partial class FormPrincipal
    {
        partial void AgregaOtros(ToolStripMenuItem menu)
        {
            menu.DropDownItems.Add("Códigos municipales...", null, new EventHandler(codigosPueblo_Click));
            menu.DropDownItems.Add("Validar ZIP de un pueblo...", null, new EventHandler(validaZip_Click));
            menu.DropDownItems.Add("Catálogo NAICS", null, new EventHandler(naics_Click));
            menu.DropDownItems.Add("Profesiones", null, new EventHandler(profesiones_Click));
            menu.DropDownItems.Add("Municipios", null, new EventHandler(municipios_Click));
            menu.DropDownItems.Add("Cifras del cliente", null, new EventHandler(cifrasCliente_Click));
            menu.DropDownItems.Add("Datos de e-file", null, new EventHandler(datosEfile_Click));
        }

        /// <summary>
        /// O1: the CRIM and municipal license codes of a town for a sales volume.
        /// </summary>
        internal Classpueblos_crimypat CodigosPueblo(string pueblo, string volumen)
        {
            Classpueblos_crimypat p = new Classpueblos_crimypat();
            p.VolumendeVentas = volumen;
            p.metodo_que_seteara_valores(pueblo);
            return p;
        }

        /// <summary>
        /// O2: whether a ZIP belongs to a town; validos gets the town's ZIPs.
        /// </summary>
        internal bool ValidaZipPueblo(string pueblo, string zip, out string validos)
        {
            Classpueblos_crimypat p = new Classpueblos_crimypat();
            bool valido = p.metodo_que_ChekeaZIPvalidos(pueblo, zip);
            validos = string.Join(", ", (string[])p.cadenadinamica.ToArray(typeof(string)));
            return valido;
        }

        /// <summary>
        /// O5: the client's tax figures, each read and saved as the sheet shows and edits it.
        /// </summary>
        internal Form CifrasCliente()
        {
            aClImportacionYexport cifras = new aClImportacionYexport();
            cifras.Servidor = Servidor;
            cifras.Clientid = Cid_;
            return HojaOtros("Cifras del cliente", cifras, null);
        }

        /// <summary>
        /// O6: the company's e-file record, saved when the sheet closes.
        /// </summary>
        internal Form DatosEfile()
        {
            Efiledataextra efile = new Efiledataextra(Servidor, Cid_);
            return HojaOtros("Datos de e-file", efile, efile.guarda);
        }

        /// <summary>
        /// A child window with a property sheet on the object; alCerrar runs when it closes.
        /// </summary>
        internal Form HojaOtros(string titulo, object objeto, Action alCerrar)
        {
            Form hoja = new Form();
            hoja.Text = titulo + " - " + Companyid;
            hoja.Size = new System.Drawing.Size(460, 520);
            PropertyGrid pg = new PropertyGrid();
            pg.Dock = DockStyle.Fill;
            pg.SelectedObject = objeto;
            hoja.Controls.Add(pg);
            if (alCerrar != null)
            {
                hoja.FormClosed += delegate { alCerrar(); };
            }
            AbreHija(hoja);
            return hoja;
        }

        private Form ListaOtros(string titulo, string[] lista)
        {
            Form hoja = new Form();
            hoja.Text = titulo;
            hoja.Size = new System.Drawing.Size(460, 520);
            ListBox lb = new ListBox();
            lb.Dock = DockStyle.Fill;
            foreach (string s in lista)
            {
                if (s != null)
                {
                    lb.Items.Add(s);
                }
            }
            hoja.Controls.Add(lb);
            AbreHija(hoja);
            return hoja;
        }

        private void codigosPueblo_Click(object sender, EventArgs e)
        {
            string pueblo = Interaction.InputBox("Pueblo (ej. Aguas Buenas):", "Códigos municipales", "", -1, -1);
            if (pueblo == "")
            {
                return;
            }
            string volumen = Interaction.InputBox("Volumen de ventas:", "Códigos municipales", "0", -1, -1);
            HojaOtros("Códigos municipales de " + pueblo, CodigosPueblo(pueblo, volumen), null);
        }

        private void validaZip_Click(object sender, EventArgs e)
        {
            string pueblo = Interaction.InputBox("Pueblo (ej. Aguas Buenas):", "Validar ZIP", "", -1, -1);
            string zip = Interaction.InputBox("ZIP:", "Validar ZIP", "", -1, -1);
            if (pueblo == "" || zip == "")
            {
                return;
            }
            string validos;
            bool valido = ValidaZipPueblo(pueblo, zip, out validos);
            MessageBox.Show(this, (valido ? "ZIP válido para " : "ZIP no válido para ") + pueblo + ".\nZIP del pueblo: " + validos, "Validar ZIP");
        }

        private void naics_Click(object sender, EventArgs e)
        {
            ListaOtros("Catálogo NAICS", new Classpueblos_crimypat().NAICSdesc());
        }

        private void profesiones_Click(object sender, EventArgs e)
        {
            ListaOtros("Profesiones", new ClassProfecioeslistas().Profecion);
        }

        private void municipios_Click(object sender, EventArgs e)
        {
            ListaOtros("Municipios", new ClassProfecioeslistas().Codigomun);
        }

        private void cifrasCliente_Click(object sender, EventArgs e)
        {
            CifrasCliente();
        }

        private void datosEfile_Click(object sender, EventArgs e)
        {
            DatosEfile();
        }
    }
}
