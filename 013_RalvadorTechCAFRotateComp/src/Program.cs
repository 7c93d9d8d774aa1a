/*
 * Sets the paths of two INI files in the executable's own folder, then checks that the CAD system
 * is ready and that the active document is an assembly. If any check fails, Main returns without
 * showing anything. Otherwise it starts the message loop with OperateForm.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Reflection;

using Ralvador.Tech.MW;
using Ralvador.Tech.CAF.Common;

namespace Ralvador.Tech.CAF.RotateComp
{
    static class Program
    {
        /// <summary>
        /// Kept in a public static field so other code can reach the context of the running message
        /// loop.
        /// </summary>
        public static ApplicationContext applicationContext;
        
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Both INI paths come from the executable's folder, not the working directory.
            string folderPath = System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            Uty.MWINIFullFileName = System.IO.Path.Combine(folderPath, "IMAOMW.INI");
            IniFile.CAFINIFullFileName = System.IO.Path.Combine(folderPath, "IMAOCADCAF.INI");
            
            if (!Uty.IsCadPrepared)
            {
            	return;
            }
            
            BraraTiaDocument document = Uty.ActiveDocument;
            if (document == null)
            {
            	return;
            }
            
            if(document.DocumentType != MW.CadConst.DocumentType.Assembly)
            {
            	return;
            }
            
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            applicationContext = new ApplicationContext(new OperateForm());
            Application.Run(applicationContext);
        }
    }
}
