using Ralvador.Tech.MW;

namespace SelectComp
{
    class cadAccess
    {
        public static BraraTiaDocument ActiveDoc
        {
            get
            {
                // The connection is prepared on the first access and kept: preparing it again would
                // start another CAD, without the documents made through the first.
                BraraTiaApp app = cadApplication;
                BraraTiaDocument doc = app.ActiveDocument;
                return doc;
            }
        }
        static BraraTiaApp _app;
        public static BraraTiaApp cadApplication
        {
            get
            {
                // 暫時處理
                if (_app != null) return _app;
                string strIniFile = System.Windows.Forms.Application.StartupPath + @"\IMAOMW.INI";
                string strApp = "";
                string strClass = "";
                strApp = INIFile.GetINIString("CADCONNECT", "AppName", strIniFile);
                strClass = INIFile.GetINIString("CADCONNECT", "ClassName", strIniFile);
                _app = CadUty.PrepareMW(strApp, strClass);
                return _app;
            }
        }
    }
}
