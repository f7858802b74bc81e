/*
 * Company data: every record is one file under the data root, in the format of aCautom
 * (one '^'-joined line). <root>/DATACO/<comp>.noc lists the companies; each company has
 * <root>/<comp>/DATAEMP, DATA3CERO, COMPRO, COMPROW2, DATA, PLAN and GENERAL, and the global
 * configuration records live in <root>/DATA. Missing records read as null, lists are never null.
 */
using System;
using System.IO;

namespace Dalberio
{
    public class Classdatahandler
    {
        private aCautom c = new aCautom();
        private bool encriptado = true;

        /// <summary>
        /// Kept as a flag: reads and writes use the same plain format whatever it says.
        /// </summary>
        public bool Encriptadat
        {
            get { return encriptado; }
            set { encriptado = value; }
        }

        /// <summary>
        /// The file of a key in a company's folder; spaces in company and key become '_'.
        /// </summary>
        private string Archivo(string servidor, string companyid, string carpeta, string key)
        {
            string comp = c.NombreArchivo((companyid ?? "").Replace(" ", "_"));
            return Path.Combine(Path.Combine(Path.Combine(c.Raiz(servidor), comp), carpeta),
                c.NombreArchivo((key ?? "").Replace(" ", "_")));
        }

        private string[] Lista(string carpeta, string extension)
        {
            if (!Directory.Exists(carpeta))
            {
                return new string[0];
            }
            string[] nombres = Directory.GetFiles(carpeta, "*" + extension);
            for (int i = 0; i < nombres.Length; i++)
            {
                nombres[i] = Path.GetFileName(nombres[i]);
                nombres[i] = nombres[i].Substring(0, nombres[i].Length - extension.Length);
            }
            Array.Sort(nombres, StringComparer.Ordinal);
            return nombres;
        }

        public string[] BinRecordLectorIEmpleado(string empleadoId, string servidor, string companyid)
        {
            return c.LeeRecord(Archivo(servidor, companyid, "DATAEMP", empleadoId));
        }

        public string[] BinRecordLectorw2(string empleadoId, string servidor, string companyid)
        {
            return c.LeeRecord(Archivo(servidor, companyid, "COMPROW2", empleadoId));
        }

        public string[] BinRecordLector3ceros(string nombre_, string servidor, string companyid)
        {
            return c.LeeRecord(Archivo(servidor, companyid, "DATA3CERO", nombre_));
        }

        public string[] BinRecordLectorComprobante(string key, string servidor, string companyid)
        {
            return c.LeeRecord(Archivo(servidor, companyid, "COMPRO", key));
        }

        public string[] BinRecordLectorICompany(string key, string servidor, string companyid)
        {
            return c.LeeRecord(Archivo(servidor, companyid, "DATA", key));
        }

        public string[] BinRecordPlanill(string key, string servidor, string companyid)
        {
            return c.LeeRecord(Archivo(servidor, companyid, "PLAN", key));
        }

        public void GuardadataPlanillas(string[] data, string key, string servidor, string companyid)
        {
            c.EscribeRecord(data, Archivo(servidor, companyid, "PLAN", key));
        }

        /// <summary>
        /// A global configuration record from <root>/DATA.
        /// </summary>
        public string[] BinRecordLectorConfig(string key, string servidor)
        {
            return c.BinRecordLectorI(key, servidor);
        }

        public void GuardadatabinConfig(string[] data, string key, string servidor)
        {
            c.GuardadatabinI(data, key, servidor);
        }

        /// <summary>
        /// Restore step of a company import: writes the fields as they came to DATACO/<fileName>,
        /// or to <comp>/<category>/<fileName>.
        /// </summary>
        public void GuardadatabinIBacup(string[] data, string fileName, string servidor, string companyid, string category)
        {
            string archivo = category == "DATACO"
                ? Path.Combine(Path.Combine(c.Raiz(servidor), "DATACO"), c.NombreArchivo(fileName))
                : Archivo(servidor, companyid, category, fileName);
            Directory.CreateDirectory(Path.GetDirectoryName(archivo));
            File.WriteAllText(archivo, string.Join("^", data));
        }

        /// <summary>
        /// Reserves a new employee number: an empty record is made unless one is there.
        /// </summary>
        public void guardaEmpleadoID(string empleadoId, string servidor, string companyid)
        {
            string archivo = Archivo(servidor, companyid, "DATAEMP", empleadoId);
            if (!File.Exists(archivo))
            {
                c.EscribeRecord(new string[0], archivo);
            }
        }

        public string[] CargalistaEmpleados(string companyid, string servidor)
        {
            return Lista(Path.GetDirectoryName(Archivo(servidor, companyid, "DATAEMP", "x")), "");
        }

        public string[] Cargalista3ceros(string servidor, string companyid)
        {
            return Lista(Path.GetDirectoryName(Archivo(servidor, companyid, "DATA3CERO", "x")), "");
        }

        public string[] CargalistaCompaniesID(string servidor)
        {
            return Lista(Path.Combine(c.Raiz(servidor), "DATACO"), ".noc");
        }
    }
}
