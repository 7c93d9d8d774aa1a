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
        /// The new assembly is made in its own folder under [AssyFolder] ADir, named by the first argument or,
        /// started without one (as the add-in starts it), the first free "Assem" and a number, the way Form2
        /// numbers its copies. Exits quietly when the CAD program is not prepared.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            string iniFilePath = Application.StartupPath + @"\IMAOCADCAF.ini";
            if (cadAccess.cadApplication == null) return;

            string assyPath = INIFile.GetINIString("AssyFolder", "ADir", iniFilePath) + @"\";
            string assyName = args.Length > 0 ? args[0] : "";
            for (int i = 1; assyName == ""; i++)
            {
                if (!System.IO.Directory.Exists(assyPath + "Assem" + i.ToString())) assyName = "Assem" + i.ToString();
            }
            NewFileGlobal.assyName = assyName;
            NewFileGlobal.assyFullPath = assyPath + assyName;
            NewFileGlobal.searchPath = INIFile.GetINIString("DataLibrary", "Dir", iniFilePath);
            NewFileGlobal.lastPath = INIFile.GetINIString("LastSelectBase", "FullName", iniFilePath);

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            applicationContext = new ApplicationContext(new Form2());
            // Form2's OK handler calls DoEvents after closing the main form. Mono's DoEvents takes the quit message that
            // the closing posted (.NET's posts it again), so once the loop is idle the quit is posted again, to a window
            // that still exists. The handler goes when the loop has ended, so that a later run in the same process keeps its loop.
            EventHandler exitAgain = delegate { applicationContext.MainForm = null; applicationContext.ExitThread(); };
            applicationContext.ThreadExit += delegate { Application.Idle -= exitAgain; Application.Idle += exitAgain; };
            Application.Run(applicationContext);
            Application.Idle -= exitAgain;
        }
    }
}
