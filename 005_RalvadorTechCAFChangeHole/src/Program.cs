/*
 * Starts the hole-changing window only when the CAD is ready, a part document is active and its
 * selection holds a hole feature. The first such feature goes to AppGlobal.Feature for MainForm,
 * and each failed check returns before any form is shown.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Ralvador.Tech.CAF.Common;
using Ralvador.Tech.MW;

namespace Ralvador.Tech.CAF.ChangeHole
{
    static class Program
    {
        /// <summary>
        /// Application Entry Point
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Both INI files are looked up beside the program's own assembly, not in the working
            // directory.
            string executingDir = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            Uty.MWINIFullFileName = Path.Combine(executingDir, "IMAOMW.INI");
            IniFile.CAFINIFullFileName = Path.Combine(executingDir, "IMAOCADCAF.INI");

            if (!Uty.IsCadPrepared) return;

            BraraTiaDocument doc = Uty.ActiveDocument;
            if (doc == null) return;
            if (doc.DocumentType != CadConst.DocumentType.Part) return;

            // The first selected hole feature is the one to change.
            BraraTiaObject[] items = doc.GetSelectedObjects();
            if (items == null) return;
            foreach (BraraTiaObject item in items)
            {
                BraraTiaFeature feature = item as BraraTiaFeature;
                if (feature != null && feature.IsHole)
                {
                    AppGlobal.Feature = feature;
                    break;
                }
            }
            // A selection with no hole feature leaves Feature null, so the form is never shown.
            if (AppGlobal.Feature == null) return;

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }
    }
}
