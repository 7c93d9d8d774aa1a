/*
 * Starts the application: points the shared INI settings at files beside the executable, quits
 * silently unless the CAD side reports it is prepared and has an active document, then runs Form1
 * inside a static ApplicationContext.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Reflection;

namespace SelectComp
{
    static class Program
    {
        public static ApplicationContext applicationContext;
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Taken from the running assembly, so finding the INI files does not depend on the
            // working directory.
            string dir = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);

            Ralvador.Tech.CAF.Common.Uty.MWINIFullFileName = Path.Combine(dir, "IMAOMW.INI");
            Ralvador.Tech.CAF.Common.IniFile.CAFINIFullFileName = Path.Combine(dir, "IMAOCADCAF.INI");

            // Returning here ends Main before any window is created, so the process exits without
            // a message.
            if (Ralvador.Tech.CAF.Common.Uty.IsCadPrepared == false) return;
            if (Ralvador.Tech.CAF.Common.Uty.ActiveDocument == null) return;

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            Form form1 = new Form1();

            // The public static field keeps the context reachable program-wide while the message
            // loop runs.
            applicationContext = new ApplicationContext(form1);

            Application.Run(applicationContext);
        }
    }
}
