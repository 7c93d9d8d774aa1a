using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.Resources;

namespace Ralvador.Tech.CAF.SwAddin
{
    /// <summary>
    /// メニュー定義用の厳密に型指定されたリソース クラス
    /// </summary>
    [DebuggerNonUserCode]
    [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    internal class Menu
    {
        private static ResourceManager resourceMan;

        private static CultureInfo resourceCulture;

        internal Menu()
        {
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    ResourceManager temp = new ResourceManager("Ralvador.Tech.CAF.SwAddin.Menu", typeof(Menu).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static string Command00
        {
            get { return ResourceManager.GetString("Command00", resourceCulture); }
        }

        internal static string Command00Doc
        {
            get { return ResourceManager.GetString("Command00Doc", resourceCulture); }
        }

        internal static string Command00Exe
        {
            get { return ResourceManager.GetString("Command00Exe", resourceCulture); }
        }

        internal static string Command00Hint
        {
            get { return ResourceManager.GetString("Command00Hint", resourceCulture); }
        }

        internal static string Command01
        {
            get { return ResourceManager.GetString("Command01", resourceCulture); }
        }

        internal static string Command01Doc
        {
            get { return ResourceManager.GetString("Command01Doc", resourceCulture); }
        }

        internal static string Command01Exe
        {
            get { return ResourceManager.GetString("Command01Exe", resourceCulture); }
        }

        internal static string Command01Hint
        {
            get { return ResourceManager.GetString("Command01Hint", resourceCulture); }
        }

        internal static string Command02
        {
            get { return ResourceManager.GetString("Command02", resourceCulture); }
        }

        internal static string Command02Doc
        {
            get { return ResourceManager.GetString("Command02Doc", resourceCulture); }
        }

        internal static string Command02Exe
        {
            get { return ResourceManager.GetString("Command02Exe", resourceCulture); }
        }

        internal static string Command02Hint
        {
            get { return ResourceManager.GetString("Command02Hint", resourceCulture); }
        }

        internal static string Command03
        {
            get { return ResourceManager.GetString("Command03", resourceCulture); }
        }

        internal static string Command03Doc
        {
            get { return ResourceManager.GetString("Command03Doc", resourceCulture); }
        }

        internal static string Command03Exe
        {
            get { return ResourceManager.GetString("Command03Exe", resourceCulture); }
        }

        internal static string Command03Hint
        {
            get { return ResourceManager.GetString("Command03Hint", resourceCulture); }
        }

        internal static string Command04
        {
            get { return ResourceManager.GetString("Command04", resourceCulture); }
        }

        internal static string Command04Doc
        {
            get { return ResourceManager.GetString("Command04Doc", resourceCulture); }
        }

        internal static string Command04Exe
        {
            get { return ResourceManager.GetString("Command04Exe", resourceCulture); }
        }

        internal static string Command04Hint
        {
            get { return ResourceManager.GetString("Command04Hint", resourceCulture); }
        }

        internal static string Command05
        {
            get { return ResourceManager.GetString("Command05", resourceCulture); }
        }

        internal static string Command05Doc
        {
            get { return ResourceManager.GetString("Command05Doc", resourceCulture); }
        }

        internal static string Command05Exe
        {
            get { return ResourceManager.GetString("Command05Exe", resourceCulture); }
        }

        internal static string Command05Hint
        {
            get { return ResourceManager.GetString("Command05Hint", resourceCulture); }
        }

        internal static string Command06
        {
            get { return ResourceManager.GetString("Command06", resourceCulture); }
        }

        internal static string Command06Doc
        {
            get { return ResourceManager.GetString("Command06Doc", resourceCulture); }
        }

        internal static string Command06Exe
        {
            get { return ResourceManager.GetString("Command06Exe", resourceCulture); }
        }

        internal static string Command06Hint
        {
            get { return ResourceManager.GetString("Command06Hint", resourceCulture); }
        }

        internal static string Command07
        {
            get { return ResourceManager.GetString("Command07", resourceCulture); }
        }

        internal static string Command07Doc
        {
            get { return ResourceManager.GetString("Command07Doc", resourceCulture); }
        }

        internal static string Command07Exe
        {
            get { return ResourceManager.GetString("Command07Exe", resourceCulture); }
        }

        internal static string Command07Hint
        {
            get { return ResourceManager.GetString("Command07Hint", resourceCulture); }
        }

        internal static string Command08
        {
            get { return ResourceManager.GetString("Command08", resourceCulture); }
        }

        internal static string Command08Doc
        {
            get { return ResourceManager.GetString("Command08Doc", resourceCulture); }
        }

        internal static string Command08Exe
        {
            get { return ResourceManager.GetString("Command08Exe", resourceCulture); }
        }

        internal static string Command08Hint
        {
            get { return ResourceManager.GetString("Command08Hint", resourceCulture); }
        }

        internal static string Command09
        {
            get { return ResourceManager.GetString("Command09", resourceCulture); }
        }

        internal static string Command09Doc
        {
            get { return ResourceManager.GetString("Command09Doc", resourceCulture); }
        }

        internal static string Command09Exe
        {
            get { return ResourceManager.GetString("Command09Exe", resourceCulture); }
        }

        internal static string Command09Hint
        {
            get { return ResourceManager.GetString("Command09Hint", resourceCulture); }
        }

        internal static string Command10
        {
            get { return ResourceManager.GetString("Command10", resourceCulture); }
        }

        internal static string Command10Doc
        {
            get { return ResourceManager.GetString("Command10Doc", resourceCulture); }
        }

        internal static string Command10Exe
        {
            get { return ResourceManager.GetString("Command10Exe", resourceCulture); }
        }

        internal static string Command10Hint
        {
            get { return ResourceManager.GetString("Command10Hint", resourceCulture); }
        }

        internal static string Command11
        {
            get { return ResourceManager.GetString("Command11", resourceCulture); }
        }

        internal static string Command11Doc
        {
            get { return ResourceManager.GetString("Command11Doc", resourceCulture); }
        }

        internal static string Command11Exe
        {
            get { return ResourceManager.GetString("Command11Exe", resourceCulture); }
        }

        internal static string Command11Hint
        {
            get { return ResourceManager.GetString("Command11Hint", resourceCulture); }
        }

        internal static string Command12
        {
            get { return ResourceManager.GetString("Command12", resourceCulture); }
        }

        internal static string Command12Doc
        {
            get { return ResourceManager.GetString("Command12Doc", resourceCulture); }
        }

        internal static string Command12Exe
        {
            get { return ResourceManager.GetString("Command12Exe", resourceCulture); }
        }

        internal static string Command12Hint
        {
            get { return ResourceManager.GetString("Command12Hint", resourceCulture); }
        }

        internal static string Command13
        {
            get { return ResourceManager.GetString("Command13", resourceCulture); }
        }

        internal static string Command13Doc
        {
            get { return ResourceManager.GetString("Command13Doc", resourceCulture); }
        }

        internal static string Command13Exe
        {
            get { return ResourceManager.GetString("Command13Exe", resourceCulture); }
        }

        internal static string Command13Hint
        {
            get { return ResourceManager.GetString("Command13Hint", resourceCulture); }
        }

        internal static string Command14
        {
            get { return ResourceManager.GetString("Command14", resourceCulture); }
        }

        internal static string Command14Doc
        {
            get { return ResourceManager.GetString("Command14Doc", resourceCulture); }
        }

        internal static string Command14Exe
        {
            get { return ResourceManager.GetString("Command14Exe", resourceCulture); }
        }

        internal static string Command14Hint
        {
            get { return ResourceManager.GetString("Command14Hint", resourceCulture); }
        }

        internal static string Command15
        {
            get { return ResourceManager.GetString("Command15", resourceCulture); }
        }

        internal static string Command15Doc
        {
            get { return ResourceManager.GetString("Command15Doc", resourceCulture); }
        }

        internal static string Command15Exe
        {
            get { return ResourceManager.GetString("Command15Exe", resourceCulture); }
        }

        internal static string Command15Hint
        {
            get { return ResourceManager.GetString("Command15Hint", resourceCulture); }
        }

        internal static string Command16
        {
            get { return ResourceManager.GetString("Command16", resourceCulture); }
        }

        internal static string Command16Doc
        {
            get { return ResourceManager.GetString("Command16Doc", resourceCulture); }
        }

        internal static string Command16Exe
        {
            get { return ResourceManager.GetString("Command16Exe", resourceCulture); }
        }

        internal static string Command16Hint
        {
            get { return ResourceManager.GetString("Command16Hint", resourceCulture); }
        }

        internal static string Command17
        {
            get { return ResourceManager.GetString("Command17", resourceCulture); }
        }

        internal static string Command17Doc
        {
            get { return ResourceManager.GetString("Command17Doc", resourceCulture); }
        }

        internal static string Command17Exe
        {
            get { return ResourceManager.GetString("Command17Exe", resourceCulture); }
        }

        internal static string Command17Hint
        {
            get { return ResourceManager.GetString("Command17Hint", resourceCulture); }
        }

        internal static string Command18
        {
            get { return ResourceManager.GetString("Command18", resourceCulture); }
        }

        internal static string Command18Doc
        {
            get { return ResourceManager.GetString("Command18Doc", resourceCulture); }
        }

        internal static string Command18Exe
        {
            get { return ResourceManager.GetString("Command18Exe", resourceCulture); }
        }

        internal static string Command18Hint
        {
            get { return ResourceManager.GetString("Command18Hint", resourceCulture); }
        }

        internal static string Command19
        {
            get { return ResourceManager.GetString("Command19", resourceCulture); }
        }

        internal static string Command19Doc
        {
            get { return ResourceManager.GetString("Command19Doc", resourceCulture); }
        }

        internal static string Command19Exe
        {
            get { return ResourceManager.GetString("Command19Exe", resourceCulture); }
        }

        internal static string Command19Hint
        {
            get { return ResourceManager.GetString("Command19Hint", resourceCulture); }
        }

        internal static string TopMenuName
        {
            get { return ResourceManager.GetString("TopMenuName", resourceCulture); }
        }

        internal static string TotalCommand
        {
            get { return ResourceManager.GetString("TotalCommand", resourceCulture); }
        }
    }
}
