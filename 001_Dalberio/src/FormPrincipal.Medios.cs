/*
 * Medios magnéticos: the 480 informative e-files (M1), the federal and the Hacienda W-2c files
 * (M2, M3) and the 480.6A / 480.6B line exports (M4), built by ClassMacneticmediacUS from the
 * company record, the preparer record "setdm" and the company's stored records. The e-file writer
 * (escribecomprobante) writes nothing while the program is not activated, so M1-M3 build their
 * records and then say so; the line exports have no such check and write their file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace Dalberio
{
    public partial class FormPrincipal
    {
        partial void AgregaMedios(ToolStripMenuItem menu)
        {
            menu.DropDownItems.Add("Archivo 480 (480.5)", null, (s, e) => CorreMedio((out string m) => Medio480("1", out m)));
            menu.DropDownItems.Add("Archivo 480 (480.6A)", null, new EventHandler(medio4806A_Click));
            menu.DropDownItems.Add("Archivo 480 (480.6B)", null, new EventHandler(medio4806B_Click));
            menu.DropDownItems.Add("Archivo 480 (480.6C)", null, (s, e) => CorreMedio((out string m) => Medio480("5", out m)));
            menu.DropDownItems.Add("Archivo 480 (480.6SP)", null, (s, e) => CorreMedio((out string m) => Medio480("H", out m)));
            menu.DropDownItems.Add("Archivo 480 (480.7C)", null, (s, e) => CorreMedio((out string m) => Medio480("Y", out m)));
            menu.DropDownItems.Add("Archivo W-2c federal", null, new EventHandler(medioW2cFederal_Click));
            menu.DropDownItems.Add("Archivo W-2c Hacienda", null, new EventHandler(medioW2cHacienda_Click));
            menu.DropDownItems.Add("Exportar 480.6A", null, new EventHandler(exporta4806A_Click));
            menu.DropDownItems.Add("Exportar 480.6B", null, new EventHandler(exporta4806B_Click));
        }

        /// <summary>
        /// M1: the 480 e-file of one form, tipo the type its records carry: "1" 480.5 (record
        /// "4805"), "2" 480.6A, "3" 480.6B, "5" 480.6C and "H" 480.6SP (every payee's slips), "Y"
        /// 480.7C (the blocks of record "4807C"): SU and PA records, one record a slip or block,
        /// for 480.6B the 480.6B.1 summary from record "4806B1" and for 480.6SP its summary, whose
        /// totals no record holds.
        /// </summary>
        internal ClassMacneticmediacUS Medio480(string tipo, out string mensaje)
        {
            string[] co = RellenaMedio(CompanyData, 150);
            string[] cfg = RellenaMedio(cc.BinRecordLectorConfig(new Clasedata().SetupCdomina, ""), 50);
            string forma = tipo == "1" ? "5" : tipo == "2" ? "6A" : tipo == "3" ? "6B" : tipo == "5" ? "6C" : tipo == "H" ? "6SP" : "7C";
            string sufijo = tipo == "2" ? "4806a" : tipo == "H" ? "4806SPD" : "480" + forma;
            ClassMacneticmediacUS p = NuevoMedio(co);
            p.Nuevoarchivo();
            mensaje = p.sumyterswich(ref co, ref cfg);
            p.tipotransmicionOrigiEmendAgrega = "O";
            p.SU_PA_480s(co, cfg, tipo, 0);
            if (tipo == "1")
            {
                p.formF4805(RellenaMedio(RecordPlanilla(sufijo), 46), co, tipo, cfg);
            }
            string[] lista = tipo == "1" ? null : tipo == "Y" ? RecordPlanilla(sufijo) : FormulariosComprobantes(sufijo);
            foreach (string[] data in BloquesMedio(lista, new Clasedata().DSP, 80))
            {
                switch (tipo)
                {
                    case "2": p.formF4806A(data, co, cfg); break;
                    case "3": p.formF4806B(data, co); break;
                    case "5": p.formF4806CY07(data, co); break;
                    case "H": p.formF4806SP(data, co); break;
                    default: p.formF4807c(data, co, cfg); break;
                }
            }
            if (tipo == "3")
            {
                p.formF4806B1resumen(RellenaMedio(RecordPlanilla("4806B1"), 165), co);
            }
            if (tipo == "H")
            {
                p.formF4806SPresumen(RellenaMedio(null, 40), co);
            }
            p.escribecomprobante(Cid_ + "480" + forma + Ano + ".TXT");
            mensaje = FinMedio(p, mensaje);
            return p;
        }

        /// <summary>
        /// M2: the federal W-2c file (RCA, RCE, RCW per corrected W-2 of record "W2C", totals, RCF).
        /// </summary>
        internal ClassMacneticmediacUS MedioW2cFederal(out string mensaje)
        {
            string[] co = RellenaMedio(CompanyData, 150);
            string[] cfg = RellenaMedio(cc.BinRecordLectorConfig(new Clasedata().SetupCdomina, ""), 50);
            ClassMacneticmediacUS p = NuevoMedio(co);
            p.Nuevoarchivo();
            mensaje = p.sumyterswich(ref co, ref cfg);
            p.RCA_SUsumiter(cfg, false);
            p.RCE_PApagador(co, RellenaMedio(RecordPlanilla("499R3"), 30));
            p.RCW_Rco_Rcsw2(PlanoMedio(BloquesMedio(RecordPlanilla("W2C"), "bcbcbxz", 130)));
            p.RCTtotalisadorRT();
            p.RCUtotalisadorRT();
            p.RCVRecordtSateTotalRecord();
            p.RCFFinalRecordRF();
            p.escribecomprobante(Cid_ + "W2C" + Ano + ".TXT");
            mensaje = FinMedio(p, mensaje);
            return p;
        }

        /// <summary>
        /// M3: the Hacienda W-2c file (SU, PA with the 499R-3 figures, E0-E3 per corrected W-2, RF).
        /// </summary>
        internal ClassMacneticmediacUS MedioW2cHacienda(out string mensaje)
        {
            string[] co = RellenaMedio(CompanyData, 150);
            string[] cfg = RellenaMedio(cc.BinRecordLectorConfig(new Clasedata().SetupCdomina, ""), 50);
            List<string[]> bloques = BloquesMedio(RecordPlanilla("W2C"), "bcbcbxz", 130);
            ClassMacneticmediacUS p = NuevoMedio(co);
            p.HaciendaFormato = true;
            p.Nuevoarchivo();
            mensaje = p.sumyterswich(ref co, ref cfg);
            p.SUsumiter(cfg);
            p.PApagador(co, RellenaMedio(RecordPlanilla("499R3"), 30), bloques.Count);
            p.Correctorw2Eo_E1_ee2(PlanoMedio(bloques));
            p.FinalRecordRFcorecion();
            p.escribecomprobante(Cid_ + "W2CPR" + Ano + ".TXT");
            mensaje = FinMedio(p, mensaje);
            return p;
        }

        /// <summary>
        /// M4: the line export of every payee's slips, tipocompro 2 (480.6A) or 3 (480.6B); returns
        /// the file's path.
        /// </summary>
        internal string ExportaMedio4806(int tipocompro)
        {
            string[] co = RellenaMedio(CompanyData, 150);
            ClassMacneticmediacUS p = NuevoMedio(co);
            string archivo = Cid_ + (tipocompro == 2 ? "4806AEXPORT" : "4806BEXPORT") + Ano + ".txt";
            string[] lista = PlanoMedio(BloquesMedio(FormulariosComprobantes(tipocompro == 2 ? "4806a" : "4806B"), new Clasedata().DSP, 80));
            p.xportadorgenericoNas(archivo, lista, co, false, tipocompro);
            return Path.Combine(p.Direcion_Generar, archivo);
        }

        private ClassMacneticmediacUS NuevoMedio(string[] co)
        {
            Directory.CreateDirectory(Salida);
            ClassMacneticmediacUS p = new ClassMacneticmediacUS();
            p.Ano = Ano;
            p.Direcion_Generar = Salida.TrimEnd(Path.DirectorySeparatorChar);
            p.CompanyData = co;
            p.Companyid = Companyid;
            p.Servidor = Servidor;
            p.datasalidasyactivado = false;
            return p;
        }

        private static string FinMedio(ClassMacneticmediacUS p, string mensaje)
        {
            string fin = p.datasalidasyactivado ? "Copiado exitosamente. OK" : "Programa no activado.";
            return (mensaje == "" ? "" : mensaje + "\n") + (p.errorpres == "" ? "" : p.errorpres + "\n") + fin;
        }

        /// <summary>
        /// The blocks of a list that each start at the marker, every one at least n slots long
        /// with no null slot, so the writers' fixed offsets stay inside it.
        /// </summary>
        private static List<string[]> BloquesMedio(string[] lista, string marca, int n)
        {
            List<string[]> bloques = new List<string[]>();
            for (int i = 0; lista != null && i < lista.Length; i++)
            {
                if (lista[i] != marca)
                {
                    continue;
                }
                int fin = i + 1;
                while (fin < lista.Length && lista[fin] != marca)
                {
                    fin++;
                }
                string[] b = new string[Math.Max(n, fin - i)];
                for (int k = 0; k < b.Length; k++)
                {
                    b[k] = i + k < fin && lista[i + k] != null ? lista[i + k] : "";
                }
                bloques.Add(b);
            }
            return bloques;
        }

        private static string[] PlanoMedio(List<string[]> bloques)
        {
            List<string> plano = new List<string>();
            foreach (string[] b in bloques)
            {
                plano.AddRange(b);
            }
            return plano.ToArray();
        }

        private static string[] RellenaMedio(string[] a, int n)
        {
            return FormulariosRelleno(a ?? new string[0], n);
        }

        private void MuestraMedio(string mensaje)
        {
            MessageBox.Show(this, mensaje, "Medios magnéticos");
        }

        private delegate ClassMacneticmediacUS TrabajoMedio(out string mensaje);

        /// <summary>
        /// Runs an e-file job and tells the user its message; a failure goes to trampa.
        /// </summary>
        private void CorreMedio(TrabajoMedio trabajo)
        {
            try
            {
                string mensaje;
                trabajo(out mensaje);
                MuestraMedio(mensaje);
            }
            catch (Exception ex)
            {
                c.trampa(ex.Message);
            }
        }

        private void medio4806A_Click(object sender, EventArgs e)
        {
            CorreMedio((out string m) => Medio480("2", out m));
        }

        private void medio4806B_Click(object sender, EventArgs e)
        {
            CorreMedio((out string m) => Medio480("3", out m));
        }

        private void medioW2cFederal_Click(object sender, EventArgs e)
        {
            CorreMedio(MedioW2cFederal);
        }

        private void medioW2cHacienda_Click(object sender, EventArgs e)
        {
            CorreMedio(MedioW2cHacienda);
        }

        private void exporta4806A_Click(object sender, EventArgs e)
        {
            MuestraMedio("Copiado exitosamente. OK\n" + ExportaMedio4806(2));
        }

        private void exporta4806B_Click(object sender, EventArgs e)
        {
            MuestraMedio("Copiado exitosamente. OK\n" + ExportaMedio4806(3));
        }
    }
}
