/*
 * The start: runs the MDI main window on the data folder named by the first argument (blank
 * means the default root).
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

[assembly: InternalsVisibleTo("Dalberio.Tests")]

namespace Dalberio
{
    internal static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FormPrincipal(args.Length > 0 ? args[0] : ""));
        }
    }
}
