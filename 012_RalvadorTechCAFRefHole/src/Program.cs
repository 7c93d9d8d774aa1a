/*
 * Starts the reference-hole tool by pointing both INI settings paths at the folder of the
 * executing assembly, returning quietly unless the CAD environment is ready and the active
 * document is an assembly, and then running a SelectForm inside a shared ApplicationContext.
 */
using System;
using System.Windows.Forms;
using Ralvador.Tech.MW;
using Ralvador.Tech.CAF.Common;

namespace Ralvador.Tech.CAF.RefHole {
    static class Program
    {
        /// <summary>
        /// Assigned only in Main just before Application.Run, so it stays null until the form loop
        /// starts.
        /// </summary>
        public static ApplicationContext ApplicationContext;

        /// <summary>
        /// Application Entry Point
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Get setting file path and Load setting
            System.IO.FileInfo dll = new System.IO.FileInfo(System.Reflection.Assembly.GetExecutingAssembly().Location);
            string settingFilePath = dll.DirectoryName;
            Uty.MWINIFullFileName = System.IO.Path.Combine(settingFilePath, "IMAOMW.INI");
            IniFile.CAFINIFullFileName = System.IO.Path.Combine(settingFilePath, "IMAOCADCAF.INI");

            if (!Uty.IsCadPrepared) { return; }  // CAD環境

            // アクティブドキュメントが開けなければ帰る
            BraraTiaDocument doc = Uty.ActiveDocument;
            if (doc == null) return;

            // アセンブリドキュメントでなければ帰る
            if (doc.DocumentType != CadConst.DocumentType.Assembly) return;

            // Both calls come before the first form is created, as
            // SetCompatibleTextRenderingDefault requires.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            ApplicationContext = new ApplicationContext(new SelectForm());
            Application.Run(ApplicationContext);
        }
    }
}
