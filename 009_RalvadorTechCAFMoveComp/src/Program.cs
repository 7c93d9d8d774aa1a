// The start of the program (missing from the first commit), as in RotateComp's (013) Program.cs.
using System;
using System.Windows.Forms;
using System.IO;
using System.Reflection;

using Ralvador.Tech.MW;
using Ralvador.Tech.CAF.Common;

namespace Ralvador.Tech.CAF.MoveComp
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
			string folderPath = System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
			Uty.MWINIFullFileName = System.IO.Path.Combine(folderPath, "IMAOMW.INI");
			IniFile.CAFINIFullFileName = System.IO.Path.Combine(folderPath, "IMAOCADCAF.INI");

			// Any failed check ends the program silently; the form works on an assembly's components.
			if (!Uty.IsCadPrepared)
			{
				return;
			}

			BraraTiaDocument document = Uty.ActiveDocument;
			if (document == null || document.DocumentType != CadConst.DocumentType.Assembly)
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
