/*
 * The first command-line argument "demo" switches service queries to demo data. Interface is built
 * first so its language document is loaded, and the process exits once any dialog closes.
 */
using System;
using System.Windows.Forms;

namespace WebMessage
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            String[] arguments = Environment.GetCommandLineArgs();
            bool demo = false;

            if (arguments.Length > 1)
                demo = (arguments[1] == "demo");

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            Interface interf = new Interface();
            if (!interf.CheckWebMessage(demo))
            {
            }
        }
    }

}
