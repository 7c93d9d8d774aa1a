/*
 * Entry point that points the shared INI settings at files next to the executable, then checks
 * that the CAD side is ready and that the active document is a part before opening the main form.
 * Any failed check ends the program, and a non-part document first shows a message box.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Ralvador.Tech.CAF.Common;
using Ralvador.Tech.MW;

namespace Ralvador.Tech.CAF.RecogFeature
{
    internal static class Program
    {
#pragma warning disable IDE1006
        public static ApplicationContext ApplicationContext;

        [STAThread]
        private static void Main()
        {
            var executingDir = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);

            // The INI paths are set first so every check below runs with them in place.
            Uty.MWINIFullFileName = Path.Combine(executingDir, "IMAOMW.INI");
            IniFile.CAFINIFullFileName = Path.Combine(executingDir, "IMAOCADCAF.INI");

            // Returns without any message when the CAD side is not ready or no document is active.
            if (!Uty.IsCadPrepared)
            {
                return;
            }

            var document = Uty.ActiveDocument;
            if (document == null)
            {
                return;
            }

            // An STL document being edited is refused with the same message as any other
            // non-part type.
            if (document.DocumentType == CadConst.DocumentType.Other && document.IsEditing)
            {
                MessageBox.Show(Lang.Message25, @"RALVADOR CAD.CAF");
                Application.DoEvents();

                return;
            }

            if (document.DocumentType != CadConst.DocumentType.Part)
            {
                MessageBox.Show(Lang.Message25, @"RALVADOR CAD.CAF");
                Application.DoEvents();

                return;
            }

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // The context sits in a public static field, so it can be reached from outside this
            // class while the message loop started by Run lasts.
            ApplicationContext = new ApplicationContext(new MainForm());
            Application.Run(ApplicationContext);

        }
    }
}
