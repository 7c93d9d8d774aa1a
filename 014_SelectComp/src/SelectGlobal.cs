/*
 * Holds shared static state that other classes in the module read and write directly instead of
 * passing values between forms or methods. Fields start as zero, empty strings or null, so readers
 * must handle those defaults until some writer has run. The values seen depend on the order in
 * which callers assign them, nothing guards concurrent access, and each value persists until
 * overwritten.
 */
using System.Windows.Forms;
using Ralvador.Tech.MW;

namespace SelectComp
{
    class SelectGlobal //Public variable definition class (in the SelectComp module level definition becomes public)
    {
        public static int selectMode = 0;
        public static string selectFullName = "";
        public static string insertFullName = "";
        public static int boltFlag = 0;
        public static int slideFlag = 0;
        public static int nameFlag = 0;
        public static string insertOriginalName = "";
        public static int heightFlag = 0;
        public static BraraTiaFace faceObj = null;
        public static CadPoint getCadPoint = null;
        /// <summary>
        /// Starts at zero; nothing here bounds or resets it.
        /// </summary>
        public static int selectObjectCount = 0;
        public static BraraTiaDocument saveAssemblyDoc = null;

        //为方便四处共享资源而添加
        public static string getInfo1 = "";
        public static string getInfo2 = "";
        public static string getInfo3 = "";
        public static string toCopyFolder = "";
        /// <summary>
        /// These component and vector references are null until assigned, so dereferencing them
        /// before a writer runs throws NullReferenceException.
        /// </summary>
        public static BraraTiaComponent insertPartComponent = null;
        public static string baseName = "";
        public static CadVector baseVec = null;
        public static BraraTiaComponent baseComponent = null;
        public static string slideMidMinValue = "";
        public static string slideMidMaxValue = "";
        public static string slideTopMinValue = "";
        public static string slideTopMaxValue = "";
        public static string slideAdditionValue = "";
        public static string heightConfigName = "";
        public static CadViewTransform viewTrans = null;

        //为放置选择装配时保存检索目录
        public static string[] historyDatas = new string[10];

        //slide使用ini文件而不依靠BOM文件中的H数像Color ID赋值的方式
        public static string heightValue = "";
    }

}
