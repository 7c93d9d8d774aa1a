/*
 * Holds one BOM table column setting that converts to and from a five-field comma-separated line,
 * and provides the entry point. Main points the two INI file paths at the executable's folder,
 * then checks Uty.IsCadPrepared and the active document. It opens MainForm only when the active
 * document is a drawing.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Reflection;

using Ralvador.Tech.CAF.Common;

namespace Ralvador.Tech.CAF.CreateBOM
{
    public class BomColumnFormat
    {
        /// <summary>
        /// 表格栏位使用否
        /// </summary>
        public bool Used;
        /// <summary>
        /// 表格栏位字段名称
        /// </summary>
        public string FieldName;
        /// <summary>
        /// 表格栏位显示名称
        /// </summary>
        public string DisplayName;
        /// <summary>
        /// 表格栏位宽度
        /// </summary>
        public double Width;
        /// <summary>
        /// 表格栏位文字对齐方式0：左；1：中；2：右。
        /// </summary>
        public int Align;

        /// <summary>
        /// Builds "used,field,display,width,align". For example, Used=true, FieldName "Qty",
        /// DisplayName "Qty", Width 12.5 and Align 2 give "1,Qty,Qty,12.5,RIGHT".
        /// </summary>
        public override string ToString()
        {
            string s = string.Empty;
            if (Used)
                s = "1,";
            else
                s = "0,";
            s += FieldName + "," + DisplayName + "," + Width.ToString();
            if (Align == 1)
                s += ",CENTER";
            else if (Align == 2)
                s += ",RIGHT";
            else
                s += ",LEFT";
            return s;
        }

        public static BomColumnFormat FromString(string s)
        {
            if (string.IsNullOrEmpty(s))
                return null;

            string[] sArr = s.Split(',');
            // The line must have exactly five fields, so a comma inside a name makes FromString
            // return null.
            if (sArr.Length < 5 || sArr.Length > 5)
                return null;

            BomColumnFormat f = new BomColumnFormat();

            if (sArr[0] == "1")
                f.Used = true;
            else
                f.Used = false;

            f.FieldName = sArr[1];
            f.DisplayName = sArr[2];
            // Non-numeric width text throws instead of returning null.
            f.Width = Convert.ToDouble(sArr[3]);
            // Alignment is matched case-insensitively, and unknown text falls back to left (0).
            if (sArr[4].ToUpper() == "CENTER")
                f.Align = 1;
            else if (sArr[4].ToUpper() == "RIGHT")
                f.Align = 2;
            else
                f.Align = 0;

            return f;
        }
    }

    static class Program
    {
        [STAThread]
        static void Main()
        {
            //初始化 EXE 路径、连接IMAOMW、SolidWorks
            string exeFolder = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
            // Both INI paths are set before any CAD check runs.
            Uty.MWINIFullFileName = Path.Combine(exeFolder, "IMAOMW.INI");
            IniFile.CAFINIFullFileName = Path.Combine(exeFolder, "IMAOCADCAF.INI");
            if (!Uty.IsCadPrepared)
                return;

            MW.BraraTiaDocument cadDoc = Uty.ActiveDocument;
            if (cadDoc == null)
                return;
            // Main returns silently without showing a window unless the active document is a
            // drawing.
            if (cadDoc.DocumentType != MW.CadConst.DocumentType.Drawing)
                return;

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
         }
    }
}
