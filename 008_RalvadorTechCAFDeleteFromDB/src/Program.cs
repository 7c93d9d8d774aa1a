using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Ralvador.Tech.CAF.Common;

namespace Ralvador.Tech.CAF.DeleteFromDB
{
    static class Program
    {
        /// <summary>
        /// Application Entry Point
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Both INI files are looked up beside this assembly, not the working directory.
            string executingDir = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            Uty.MWINIFullFileName = Path.Combine(executingDir, "IMAOMW.INI");
            IniFile.CAFINIFullFileName = Path.Combine(executingDir, "IMAOCADCAF.INI");

            // MainForm_Load reads the file pattern from the CAD; no document is needed.
            if (!Uty.IsCadPrepared) return;

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }
    }
}
