/*
 * The Reportes menu (R1-R15, R19): each report is a FormRepColist opened as an MDI child on the
 * current company and year, its setup method called once; REFRESH fills it, and CSV, PRINT,
 * PREVIEW and column removal work from the report itself. The last item writes the active report
 * as a PDF into the output folder.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace Dalberio
{
    public partial class FormPrincipal
    {
        /// <summary>
        /// Adds the report entries in this order. The lambda entries open their report at once.
        /// UnTercero, historial_Click, pagosEmpleado_Click and Importacion ask for input first and
        /// open nothing when that input is empty or cancelled. Both one-payee entries go through
        /// UnTercero, and the bool picks 480.6B over 480.6A.
        /// </summary>
        partial void AgregaReportes(ToolStripMenuItem menu)
        {
            menu.DropDownItems.Add("Listado de terceros", null, (s, e) => ReporteTerceros());
            menu.DropDownItems.Add("480.6A / 480.6B de todos los terceros", null, (s, e) => ReporteComprobantes("ALL"));
            menu.DropDownItems.Add("480.6SP servicios profesionales", null, (s, e) => Reporte486SP());
            menu.DropDownItems.Add("480.6A de un tercero...", null, (s, e) => UnTercero(false));
            menu.DropDownItems.Add("480.6B de un tercero...", null, (s, e) => UnTercero(true));
            menu.DropDownItems.Add("480.6C", null, (s, e) => ReporteComprobantes("480.6C"));
            menu.DropDownItems.Add("CFSE", null, (s, e) => ReporteCFSE());
            menu.DropDownItems.Add("Listado de empleados", null, (s, e) => ReporteEmpleados());
            menu.DropDownItems.Add("Historial de pagos...", null, new EventHandler(historial_Click));
            menu.DropDownItems.Add("Pagos de un empleado...", null, new EventHandler(pagosEmpleado_Click));
            menu.DropDownItems.Add("Bono", null, (s, e) => ReporteBono());
            menu.DropDownItems.Add("Vacaciones y enfermedad", null, (s, e) => ReporteVacaciones());
            menu.DropDownItems.Add("Listado de compañías", null, (s, e) => ReporteCompanias());
            menu.DropDownItems.Add("Desempleo e incapacidad", null, (s, e) => ReporteDesempleo());
            menu.DropDownItems.Add("Vista previa de importación (nómina)...", null, (s, e) => Importacion(false));
            menu.DropDownItems.Add("Vista previa de importación (480.6A)...", null, (s, e) => Importacion(true));
            // The separator sets the PDF entry apart, because that entry works on whichever report
            // window is active rather than opening a new one.
            menu.DropDownItems.Add(new ToolStripSeparator());
            menu.DropDownItems.Add("Reporte activo a PDF", null, new EventHandler(reportePdf_Click));
        }

        /// <summary>A report on the current company, year and output folder.</summary>
        private FormRepColist NuevoReporte()
        {
            // The main window's values are copied in when the report is made. Picking another
            // company, year or output folder afterwards leaves an already open report on the old
            // values, since those fields in the main window are reassigned, not changed in place.
            FormRepColist f = new FormRepColist();
            f.Servidor = Servidor;
            f.Companyid = Companyid;
            f.CompanyData = CompanyData;
            f.Ano = Ano;
            // Salida always ends in a directory separator here, because both the constructor and
            // carpetaSalida_Click append one.
            f.Direcion_Generar_pdf = Salida;
            return f;
        }

        /// <summary>Picks the entry that starts with texto in the report's own combo box.</summary>
        private static void Escoge(FormRepColist f, string texto)
        {
            // Only combo boxes placed directly on the form are searched, not ones inside panels.
            // Every matching box gets set, and a box with no matching entry keeps its current
            // selection. The first entry whose text starts with texto wins, so "ALL" picks the
            // first entry beginning with those letters.
            foreach (ComboBox cb in f.Controls.OfType<ComboBox>())
            {
                object item = cb.Items.Cast<object>().FirstOrDefault(x => x.ToString().StartsWith(texto));
                if (item != null)
                {
                    // Setting SelectedItem to a different entry raises the combo's
                    // SelectedIndexChanged, so any handler the report has on that box runs now,
                    // before the window is shown.
                    cb.SelectedItem = item;
                }
            }
        }

        internal FormRepColist ReporteTerceros()
        {
            FormRepColist f = NuevoReporte();
            // The flag is set before the setup call, so it is already in place while
            // PReListaTercer runs.
            f.tercerosyrep = true;
            f.PReListaTercer();
            AbreHija(f);
            return f;
        }

        /// <summary>The slips of every payee: tipo "ALL", "480.6A", "480.6B" or "480.6C".</summary>
        internal FormRepColist ReporteComprobantes(string tipo)
        {
            FormRepColist f = NuevoReporte();
            f.PReListaTercerParatransac();
            // Escoge runs after the setup call and can only pick among entries the combo holds at
            // that moment.
            Escoge(f, tipo);
            AbreHija(f);
            return f;
        }

        internal FormRepColist Reporte486SP()
        {
            FormRepColist f = NuevoReporte();
            f.Lista486SPprere();
            AbreHija(f);
            return f;
        }

        /// <summary>The 480.6A (or, with b, 480.6B) records of one payee, keyed as the full lists key them.</summary>
        internal FormRepColist ReporteUnTercero(string tercero, bool b)
        {
            FormRepColist f = NuevoReporte();
            // The payee record is looked up with spaces turned into underscores, and its slot 5 is
            // kept in ss. A missing record leaves ss empty, so dig is empty too.
            string[] t = cc.BinRecordLector3ceros(tercero.Replace(" ", "_"), Servidor, Cid_);
            string ss = t == null ? "" : t[5];
            string dig = ss.Replace("-", "").Replace("/", "");
            // dig drops its first four characters only when it is longer than 8 for 480.6B, or
            // longer than 4 for 480.6A. Example: "123-45-6789" gives "123456789" and then "56789"
            // for either form. "1234-5678" gives "5678" for 480.6A but stays "12345678" for
            // 480.6B.
            if (dig.Length > (b ? 8 : 4))
            {
                dig = dig.Remove(0, 4);
            }
            // The slip key joins the payee name as entered (spaces kept), dig, and "4806B" or
            // "4806a". The records are assigned before the setup call below, so they are in place
            // when it runs.
            f.TransacionesTerceo = cc.BinRecordLectorComprobante(tercero + dig + (b ? "4806B" : "4806a"), Servidor, Cid_);
            if (b)
            {
                f.Lista486Bprere(Companyid, tercero, ss);
            }
            else
            {
                f.Lista486Aprereqisito(Companyid, tercero, ss);
            }
            AbreHija(f);
            return f;
        }

        internal FormRepColist ReporteCFSE()
        {
            FormRepColist f = NuevoReporte();
            f.PReListaCFSE();
            AbreHija(f);
            return f;
        }

        internal FormRepColist ReporteEmpleados()
        {
            FormRepColist f = NuevoReporte();
            f.reporteempleados = true;
            f.Preempleados();
            AbreHija(f);
            return f;
        }

        /// <summary>
        /// Payroll history with the social security wage cap given; the employer's social
        /// security rate is 6.2 % and additional Medicare starts at 200,000.
        /// </summary>
        internal FormRepColist ReporteHistorial(string topesegurososial)
        {
            FormRepColist f = NuevoReporte();
            // The cap is passed on exactly as typed. The 0.062 rate and the 200000 threshold are
            // fixed here whatever the year.
            f.Topesegurososial = topesegurososial;
            f.SSporcientoretenEmployer = 0.062;
            f.TOPEpendejadanuevaMedic = 200000;
            f.Prelistaempleadosventatotal();
            AbreHija(f);
            return f;
        }

        /// <summary>The pay entries of one employee; the year's totals are left in EmpW2Y2Ddal and totalempleadoporrango.</summary>
        internal FormRepColist ReportePagosEmpleado(string empleado)
        {
            FormRepColist f = NuevoReporte();
            // A found employee record supplies the shown name from slots 1 and 24 and the third
            // argument from slot 26. Without a record, the key itself is the name and the third
            // argument is empty.
            string[] e = cc.BinRecordLectorIEmpleado(empleado, Servidor, Cid_);
            f.TransacionesCliente = cc.BinRecordLectorw2(empleado, Servidor, Cid_);
            f.ListaEmpW2UnoPreReqisito(Companyid, e == null ? empleado : e[1] + " " + e[24], e == null ? "" : e[26]);
            // EmpW2Y2D runs after the list setup and before the window opens, so the year's totals
            // already exist when pagosEmpleado_Click reads them.
            f.EmpW2Y2D(Ano);
            AbreHija(f);
            return f;
        }

        internal FormRepColist ReporteBono()
        {
            FormRepColist f = NuevoReporte();
            f.PrelistaempleadosBONO();
            AbreHija(f);
            return f;
        }

        internal FormRepColist ReporteVacaciones()
        {
            FormRepColist f = NuevoReporte();
            f.PrelistVacasiones();
            AbreHija(f);
            return f;
        }

        internal FormRepColist ReporteCompanias()
        {
            FormRepColist f = NuevoReporte();
            f.Companyrep = true;
            f.PreListacompanias();
            AbreHija(f);
            return f;
        }

        /// <summary>Unemployment and disability, the main window's quarter picked.</summary>
        internal FormRepColist ReporteDesempleo()
        {
            FormRepColist f = NuevoReporte();
            f.PrelistaDEscuentoeincpas();
            // The quarter is matched with its colon so that the entry picked starts with exactly
            // that number. For example, Trimestre 3 searches for "3:".
            Escoge(f, Trimestre + ":");
            AbreHija(f);
            return f;
        }

        /// <summary>
        /// The preview of a file to import (CSV, one record a line) as payroll entries or, with
        /// es480a, as 480.6A payees; records are padded to the widest line.
        /// </summary>
        internal FormRepColist ReporteImportacion(string archivo, bool es480a)
        {
            // Blank or whitespace-only lines are dropped. Each remaining line is split at every
            // comma, and each field is trimmed of blanks and then of double quotes at both ends.
            string[][] lineas = File.ReadAllLines(archivo).Where(l => l.Trim() != "")
                .Select(l => l.Split(',').Select(x => x.Trim().Trim('"')).ToArray()).ToArray();
            // An empty file gives width 0, which leaves Reportdat empty.
            int ancho = lineas.Length == 0 ? 0 : lineas.Max(l => l.Length);
            FormRepColist f = NuevoReporte();
            // Each record becomes "separador", then its fields, then empty strings up to the
            // widest line, so every record takes ancho + 1 slots. For example, lines "a,b,c" and
            // "d" give separador,a,b,c,separador,d,"","".
            f.Reportdat = lineas.SelectMany(l => new[] { "separador" }.Concat(l).Concat(Enumerable.Repeat("", ancho - l.Length))).ToArray();
            if (es480a)
            {
                f.peviewimportacion480a();
            }
            else
            {
                f.peviewimportacion();
            }
            AbreHija(f);
            return f;
        }

        /// <summary>Writes the report as a PDF into the output folder; returns its path.</summary>
        internal string ReportePdf(FormRepColist f)
        {
            // Creating the folder does nothing if it already exists. It is made here because the
            // default output folder is never created elsewhere in this window.
            Directory.CreateDirectory(Salida);
            f.Direcion_Generar_pdf = Salida;
            // pdf_generado is cleared first so that a null result means Exportapdf set no path
            // this time. The PDF handler treats that the same as having no report open.
            f.pdf_generado = null;
            f.Exportapdf();
            return f.pdf_generado;
        }

        private void UnTercero(bool b)
        {
            string[] terceros = cc.Cargalista3ceros(Servidor, Cid_);
            // InputBox returns an empty string when cancelled, so cancelling or clearing the box
            // both stop here. The first payee in the list is offered as the default.
            string tercero = Interaction.InputBox("Tercero:", b ? "480.6B" : "480.6A", terceros.FirstOrDefault() ?? "");
            if (tercero != "")
            {
                ReporteUnTercero(tercero, b);
            }
        }

        private void historial_Click(object sender, EventArgs e)
        {
            // The suggested cap is only the starting text. Any non-empty entry goes to
            // ReporteHistorial unchecked.
            string tope = Interaction.InputBox("Tope de salarios de Seguro Social para " + Ano, "Historial", "168600");
            if (tope != "")
            {
                ReporteHistorial(tope);
            }
        }

        private void pagosEmpleado_Click(object sender, EventArgs e)
        {
            string[] empleados = cc.CargalistaEmpleados(Cid_, Servidor);
            string empleado = Interaction.InputBox("Empleado:", "Pagos", empleados.FirstOrDefault() ?? "");
            if (empleado != "")
            {
                FormRepColist f = ReportePagosEmpleado(empleado);
                // The total is read from the report after it has opened, and is shown next to it.
                MessageBox.Show(this, "Total del año " + Ano + ": " + f.totalempleadoporrango, "Pagos");
            }
        }

        private void Importacion(bool es480a)
        {
            OpenFileDialog od = new OpenFileDialog();
            od.Filter = "CSV (*.csv)|*.csv|Todos (*.*)|*.*";
            if (od.ShowDialog(this) == DialogResult.OK)
            {
                ReporteImportacion(od.FileName, es480a);
            }
        }

        private void reportePdf_Click(object sender, EventArgs e)
        {
            // The result is null when the active child is not a report, such as the W-2 editor, or
            // when no child is open.
            FormRepColist f = ActiveMdiChild as FormRepColist;
            string pdf = f == null ? null : ReportePdf(f);
            if (pdf == null)
            {
                MessageBox.Show(this, "Abra un reporte primero.", "PDF");
                return;
            }
            // The PDF is opened with AcroRd32.exe, using the path ReportePdf returned.
            new lasador_de_programas("AcroRd32.exe", pdf, true, "").Launch();
        }
    }
}
