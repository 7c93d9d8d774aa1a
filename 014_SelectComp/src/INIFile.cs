using System.Runtime.InteropServices;
using System.Text;

namespace SelectComp
{
    /// <summary>
    /// Reads and writes one key of the INI file named by its full path (kernel32 profile functions).
    /// Shared with NewFileComp, which compiles this file too.
    /// </summary>
    class INIFile
    {
        [DllImport("KERNEL32.DLL")]
        private static extern uint GetPrivateProfileString(string lpAppName, string lpKeyName, string lpDefault,
            StringBuilder lpReturnedString, uint nSize, string lpFileName);

        [DllImport("KERNEL32.DLL")]
        private static extern uint WritePrivateProfileString(string lpAppName, string lpKeyName, string lpString,
            string lpFileName);

        /// <summary>
        /// The value of [section] key, or "" when the section or key is absent.
        /// </summary>
        public static string GetINIString(string section, string key, string iniFullPath)
        {
            StringBuilder value = new StringBuilder(512);
            GetPrivateProfileString(section, key, "", value, (uint)value.Capacity, iniFullPath);
            return value.ToString();
        }

        /// <summary>
        /// Writes [section] key=value, adding the section and the file when missing; a null value removes the key.
        /// </summary>
        public static bool SetINIString(string section, string key, string value, string iniFullPath)
        {
            return WritePrivateProfileString(section, key, value, iniFullPath) != 0;
        }
    }
}
