/*
 * The console e-file writer: writes the 940-PR or one quarter of the 941-PR e-file XML of a company
 * from its stored records.
 * Consoleefile 940|941 <company id> <year> <output.xml> [quarter] [data folder] [document id] [940 Schedule A/R id]
 */
using System;
using System.IO;
using Dalberio;

namespace Consoleefile
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            int cuarto = 1;
            if (args.Length < 4 || (args[0] != "940" && args[0] != "941") || (args.Length > 4 && (!int.TryParse(args[4], out cuarto) || cuarto < 1 || cuarto > 4)))
            {
                Console.Error.WriteLine("Uso: Consoleefile 940|941 <compañía> <año> <archivo.xml> [trimestre] [carpeta de datos] [id del documento] [id del anejo A/R del 940]");
                return 2;
            }
            string servidor = args.Length > 5 ? args[5] : "";
            string cid = args[1].Replace(" ", "_");
            Classdatahandler cc = new Classdatahandler();
            string[] co = cc.BinRecordLectorICompany(cid + "Compandata.tbt", servidor, cid);
            if (co == null)
            {
                Console.Error.WriteLine("No hay datos de la compañía " + args[1] + ".");
                return 1;
            }
            // The writers read the company record up to slot 143.
            if (co.Length < 150)
            {
                int largo = co.Length;
                Array.Resize(ref co, 150);
                for (int i = largo; i < co.Length; i++)
                {
                    co[i] = "";
                }
            }

            Classxlmt xml = new Classxlmt();
            xml.Companyid = args[1];
            xml.Servidor = servidor;
            xml.TFormVersion = args.Length > 6 ? args[6] : "";
            xml.anejoA940prid = args.Length > 7 ? args[7] : "";
            bool escrito = args[0] == "940" ? xml.Guarda_F940xlm(args[3], co, args[2]) : xml.Guarda_F941prxlm(args[3], co, args[2], cuarto);
            if (!escrito)
            {
                Console.Error.WriteLine("No se pudo escribir " + args[3] + ".");
                return 1;
            }
            Console.WriteLine("Archivo escrito: " + Path.GetFullPath(args[3]));
            return 0;
        }
    }
}
