/*
 * Starts a program with its arguments without waiting for it. Where the program can't be
 * started (the PDF reader isn't installed), the file named in the arguments is opened with the
 * system's own handler.
 */
using System;
using System.Diagnostics;

namespace Dalberio
{
    public class lasador_de_programas
    {
        private string programa;
        private string argumentos;
        private bool usashell;
        private string directorio;

        public lasador_de_programas(string programa, string argumentos, bool usashell, string directorio)
        {
            this.programa = programa;
            this.argumentos = argumentos ?? "";
            this.usashell = usashell;
            this.directorio = directorio ?? "";
        }

        public void Launch()
        {
            string archivo = argumentos.Trim();
            string imprime = "";
            if (archivo.StartsWith("/p "))
            {
                imprime = "/p ";
                archivo = archivo.Substring(3).Trim();
            }
            ProcessStartInfo psi = new ProcessStartInfo(programa, archivo == "" ? "" : imprime + "\"" + archivo + "\"");
            psi.UseShellExecute = usashell;
            psi.WorkingDirectory = directorio;
            try
            {
                Process.Start(psi);
            }
            catch (Exception)
            {
                try
                {
                    Process.Start(new ProcessStartInfo(archivo) { UseShellExecute = true });
                }
                catch (Exception e)
                {
                    new aCautom().trampa(1, e.Message);
                }
            }
        }
    }
}
