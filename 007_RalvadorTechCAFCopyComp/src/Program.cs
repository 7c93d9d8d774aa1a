using System;
using System.Windows.Forms;
using Ralvador.Tech.MW;
using Ralvador.Tech.CAF.Common;
using System.IO;
using System.Reflection;

namespace Ralvador.Tech.CAF.CopyComp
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
            // The configuration files are looked up beside the executing assembly, not the current
            // working directory, so the tool finds them however it is launched.
            String dir = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);

            Uty.MWINIFullFileName = Path.Combine(dir, "IMAOMW.INI");
            IniFile.CAFINIFullFileName = Path.Combine(dir, "IMAOCADCAF.INI");

            // Each check exits quietly with no window when the CAD system is not ready, no
            // document is active, or the document is not an assembly.
            if (Uty.IsCadPrepared == false) return;
            BraraTiaDocument doc = Uty.ActiveDocument;
            if (doc == null) return;
            if (doc.DocumentType != CadConst.DocumentType.Assembly) return;

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Keeping the context in a static field lets other code reach the running message
            // loop.
            applicationContext = new ApplicationContext(new OperateForm());
            Application.Run(applicationContext);
        }
    }
}
