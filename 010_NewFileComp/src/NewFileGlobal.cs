namespace NewFileComp
{
    /// <summary>
    /// State shared by the forms; every field is static and keeps its value until code overwrites it.
    /// </summary>
    class NewFileGlobal
    {
        public static int selectMode = 0;
        public static string searchPath = "";
        public static string lastPath = "";
        public static string assyName = "";
        public static string assyFullPath = "";
    }
}
