global using SelectComp;
using System;
using System.Windows.Forms;

namespace NewFileComp
{
    static class Program
    {
        /// <summary>
        /// The forms hand MainForm on to the next form through this context.
        /// </summary>
        public static ApplicationContext applicationContext;

        /// <summary>
        /// The new assembly's name is the first argument; it is made in its own folder under [AssyFolder] ADir.
        /// Exits quietly without a name or when the CAD program is not prepared.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            string iniFilePath = Application.StartupPath + @"\IMAOCADCAF.ini";
            if (args.Length == 0 || cadAccess.cadApplication == null) return;

            NewFileGlobal.assyName = args[0];
            NewFileGlobal.assyFullPath = INIFile.GetINIString("AssyFolder", "ADir", iniFilePath) + @"\" + args[0];
            NewFileGlobal.searchPath = INIFile.GetINIString("DataLibrary", "Dir", iniFilePath);
            NewFileGlobal.lastPath = INIFile.GetINIString("LastSelectBase", "FullName", iniFilePath);

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            applicationContext = new ApplicationContext(new Form2());
            Application.Run(applicationContext);
        }
    }
}
