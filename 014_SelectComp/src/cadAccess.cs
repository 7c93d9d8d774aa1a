/*
 * Reaches the CAD application: cadApplication reads AppName and ClassName from the CADCONNECT
 * section of IMAOMW.INI in the startup folder and passes them to CadUty.PrepareMW, and ActiveDoc
 * returns that application's active document.
 */
using Ralvador.Tech.MW;

namespace SelectComp
{
    class cadAccess
    {
        public static BraraTiaDocument ActiveDoc
        {
            get
            {
                // Nothing is cached, so every read repeats the INI lookup and the connection.
                BraraTiaApp app = cadApplication;
                BraraTiaDocument doc = app.ActiveDocument;
                return doc;
            }
        }
        public static BraraTiaApp cadApplication
        {
            get
            {
                // 暫時處理
                string strIniFile = System.Windows.Forms.Application.StartupPath + @"\IMAOMW.INI";
                string strApp = "";
                string strClass = "";
                strApp = INIFile.GetINIString("CADCONNECT", "AppName", strIniFile);
                strClass = INIFile.GetINIString("CADCONNECT", "ClassName", strIniFile);
                BraraTiaApp app = CadUty.PrepareMW(strApp, strClass);
                return app;
            }
        }
    }
}
