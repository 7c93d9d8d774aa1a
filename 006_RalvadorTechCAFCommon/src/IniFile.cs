/*
 * Exposes the program's settings as static properties backed by one INI file, which is read and
 * written through the Windows profile API on every access. Every property goes through
 * GetINIString or SetINIString, and both use the path held in CAFINIFullFileName, so that path
 * must be assigned before any setting is touched. Nothing is cached: each getter reads the file
 * again and each setter writes at once. Getters turn the stored text into paths, screen points,
 * integers, doubles or colors, and most fall back to fixed defaults when a key is missing or
 * unparsable. The color getters and the BOM column list throw on bad data instead.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;
using System.IO;
using System.Drawing;

namespace Ralvador.Tech.CAF.Common
{
    /// <summary>
    /// Holds no instance state: every member is static, so all callers in the process share one
    /// settings file and one file path, and the class is used without creating an instance.
    /// </summary>
    public class IniFile
    {
        //Win API function skeleton
        [DllImport("KERNEL32.DLL", EntryPoint = "GetPrivateProfileString")]
        private static extern uint GetPrivateProfileString(
            string lpAppName, string lpKeyName, string lpDefault,
            StringBuilder lpReturnedString, uint nSize, string lpFileName);

        //Win API function skeleton
        [DllImport("KERNEL32.DLL", EntryPoint = "GetPrivateProfileStringA")]
        private static extern uint GetPrivateProfileStringByByteArray(
            string lpAppName, string lpKeyName, string lpDefault,
            byte[] lpReturnedString, uint nSize, string lpFileName);

        //Win API function skeleton
        [DllImport("KERNEL32.DLL", EntryPoint = "GetPrivateProfileInt")]
        private static extern uint GetPrivateProfileInt(
            string lpAppName, string lpKeyName, int nDefault, string lpFileName);

        //Win API function skeleton
        [DllImport("KERNEL32.DLL", EntryPoint = "WritePrivateProfileString")]
        private static extern uint WritePrivateProfileString(
            string lpAppName, string lpKeyName, string lpString, string lpFileName);

        /// <summary>
        /// Path of the INI file behind every property; it starts as an empty string and is shared
        /// by the whole process. Each read or write passes the value held at that moment, so
        /// reassigning it redirects all later calls. That includes the Top key of a location whose
        /// Left key was already read from the earlier file.
        /// </summary>
        static string _CAFINIFullFileName = string.Empty;
        /// <summary>
        /// Plain pass-through with no checks: any string, including null, is stored as given and
        /// handed unchanged to the profile API on the next access.
        /// </summary>
        public static string CAFINIFullFileName
        {
            get
            {
                return _CAFINIFullFileName;
            }
            set
            {
                _CAFINIFullFileName = value;
            }
        }

        /// <summary>
        /// Reads one value as text. The profile API copies at most Capacity characters including
        /// the terminating null, so a stored value longer than 511 characters comes back cut short;
        /// the count the API returns is dropped, so the cut is not reported. When the section or
        /// key is missing, defaultValue is copied instead. That is why getters here either pass an
        /// empty string and test IsNullOrEmpty, or pass "0" and parse the result directly.
        /// </summary>
        private static string GetINIString(string appName, string keyName, string defaultValue)
        {
            //Make 512-character length string block
            StringBuilder strberReturnVal = new StringBuilder(512);
            //Read setting from INI file
            GetPrivateProfileString(appName,keyName,defaultValue,strberReturnVal,
                (uint)strberReturnVal.Capacity, CAFINIFullFileName);
            // Gives the characters up to the terminator. The result is never null, so an empty
            // string covers both a missing key read with an empty default and a key stored with no
            // value.
            return strberReturnVal.ToString();
        }

        /// <summary>
        /// Writes one value as text and turns the API's status into a bool, where zero from
        /// WritePrivateProfileString means the write failed. The setters in this class discard that
        /// bool, so a failed write leaves the old value in the file without any signal to the
        /// caller.
        /// </summary>
        private static bool SetINIString(string appName, string keyName, string value)
        {
            uint result = WritePrivateProfileString(appName, keyName, value, CAFINIFullFileName);
            if (result == 0)
            {
                return false;
            }
            return true;
        }

        #region data base
        /// <summary>
        /// Read-only: the folder comes from key DataBase in section DataDir and the file name is
        /// fixed. For a folder value of D:\cad the result is D:\cad\IMAOCADCAF.mdb. A missing or
        /// empty folder gives an empty string rather than the bare file name, so callers can test
        /// for an unset location.
        /// </summary>
        public static string CAFDBFullFileName
        {
            get
            {
                string dataBaseDir = IniFile.GetINIString("DataDir", "DataBase", "");
                if(string.IsNullOrEmpty(dataBaseDir))
                {
                    return "";
                }
                // Path.Combine inserts a separator only when the folder lacks one, so D:\cad and
                // D:\cad\ give the same result.
                return Path.Combine(dataBaseDir, "IMAOCADCAF.mdb");
            }
        }

        public static string CAFUserDBFullFileName
        {
            get
            {
                // The folder is checked first, so when it is empty the name key is never read.
                string userDBDir = IniFile.GetINIString("UDataBaseDir", "UDataDir", "");
                if (string.IsNullOrEmpty(userDBDir))
                {
                    return "";
                }

                string userDBName = IniFile.GetINIString("UDataBaseName", "DataBaseName", "");
                if (string.IsNullOrEmpty(userDBName))
                {
                    return "";
                }

                // Path.Combine returns the second argument alone when it is rooted, so a full path
                // stored as the name overrides the folder.
                return Path.Combine(userDBDir, userDBName);
            }
        }

        #endregion
        #region common
        /// <summary>
        /// returns assemblyfile direcotry. Empty string if no value exists.
        /// </summary>
        public static string CAFAssemblyPath
        {
            // Returns the raw ADir value from section AssyFolder with no separator added or
            // removed. A missing key and an empty key both come back as an empty string, as the
            // summary says.
            get
            {
                // AssyFolder ADir
                string path = GetINIString("AssyFolder", "ADir", "");
                if (string.IsNullOrEmpty(path))
                {
                    return "";
                }
                return path;
            }
        }

        /// <summary>
        /// returns data  direcotry. Empty string if no value exists.
        /// </summary>
        public static string CAFDataLibraryPath
        {
            // Same shape as CAFAssemblyPath but reads key Dir from section DataLibrary. The text
            // is returned exactly as stored, so a relative path stays relative and is resolved by
            // whoever uses it.
            get
            {
                // DataLibrary Dir
                string path = GetINIString("DataLibrary", "Dir", "");
                if (string.IsNullOrEmpty(path))
                {
                    return "";
                }
                return path;
            }
        }

        /// <summary>
        /// returns IMAOCADCAF program folder. Empty string if no value exists.
        /// </summary>
        public static string CAFCommandPath
        {
            // Reads key Dir from section RalvadorCadCaf. The key name is the same as the one used
            // for the data library, so only the section tells the two folders apart.
            get
            {
                // RalvadorCadCaf Dir
                string path = GetINIString("RalvadorCadCaf", "Dir", "");
                if (string.IsNullOrEmpty(path))
                {
                    return "";
                }
                return path;
            }
        }
        #endregion

        #region CleanDir
        /// <summary>
        /// Window position stored as two integer keys, Left and Top, in section CleanDir. Each key
        /// is handled on its own: a missing or empty key gives 200 for that coordinate, and a key
        /// that is present but not an integer gives 0. For Left missing and Top "350" the result is
        /// (200, 350); for Left "abc" and Top missing it is (0, 200). Every FormLocation property
        /// in this class follows these same rules with its own section and keys.
        /// </summary>
        public static Point CleanDir_FormLocation
        {
            get
            {
                int x = 0;
                int y = 0;
                string left = GetINIString("CleanDir", "Left", "");
                if (string.IsNullOrEmpty(left))
                {
                    x = 200;
                }
                else
                {
                    // The TryParse result is ignored. On failure TryParse sets x to 0, which is
                    // why bad text lands at 0 and not at the 200 used for a missing key. Text
                    // beyond the Int32 range, such as "5000000000", also fails and gives 0.
                    Int32.TryParse(left, out x);
                }

                string top = GetINIString("CleanDir", "Top", "");
                if (string.IsNullOrEmpty(top))
                {
                    y = 200;
                }
                else
                {
                    Int32.TryParse(top, out y);
                }

                return new System.Drawing.Point(x, y);
            }
            // Writes Left first and Top second as two separate file writes, in the current
            // culture's integer format. A negative coordinate such as -40 is written with its sign
            // and parses back unchanged. If the second write fails, the file holds the new Left
            // with the old Top.
            set 
            {
                string left = value.X.ToString();
                SetINIString("CleanDir", "Left", left);
                string top = value.Y.ToString();
                SetINIString("CleanDir", "Top", top);
            }
        }
        #endregion

        #region Copy Component
        /// <summary>
        /// Position of the copy dialog in section CopyComp under Left and Top. The defaults and
        /// fallbacks match CleanDir_FormLocation: 200 for a missing key, 0 for unparsable text.
        /// </summary>
        public static Point CopyComp_FormLocation
        {
            get
            {
                int x = 0;
                int y = 0;
                string left = GetINIString("CopyComp", "Left", "");
                if (string.IsNullOrEmpty(left))
                {
                    x = 200;
                }
                else
                {
                    Int32.TryParse(left, out x);
                }

                string top = GetINIString("CopyComp", "Top", "");
                if (string.IsNullOrEmpty(top))
                {
                    y = 200;
                }
                else
                {
                    Int32.TryParse(top, out y);
                }

                return new System.Drawing.Point(x, y);
            }
            // Both keys are rewritten on every assignment, even when only one coordinate changed.
            set
            {
                string left = value.X.ToString();
                SetINIString("CopyComp", "Left", left);
                string top = value.Y.ToString();
                SetINIString("CopyComp", "Top", top);
            }
        }

        /// <summary>
        /// Two-state setting kept as an integer in key RelativeOrAbsolute. The "0" default handed
        /// to the API makes a missing key parse as 0, and a key present with an empty value fails
        /// TryParse and also gives 0. The getter returns only 0 or 1: "1" gives 1, while "2" and
        /// "x" both give 0, so any unknown state collapses to 0.
        /// </summary>
        public static int CopyComp_RelativeOrAbsolute
        {
            get
            {
                int value = 0;
                string sValue = GetINIString("CopyComp", "RelativeOrAbsolute", "0");
                
                if(Int32.TryParse(sValue,out value))
                {
                    if(value ==0 || value ==1)
                    {
                        return value; 
                    }
                    return 0;
                }
                return 0;
            }
            // Writes the integer without range checks, so storing 5 succeeds but the getter above
            // reads it back as 0.
            set
            {
                SetINIString("CopyComp", "RelativeOrAbsolute", value.ToString());
            }
        }

        /// <summary>
        /// Same 0-or-1 rule as CopyComp_RelativeOrAbsolute, applied to key CircularCopyBy in the
        /// same section. Out-of-range or non-numeric text reads as 0.
        /// </summary>
        public static int CopyComp_CircularCopyBy
        {
            get
            {
                int value = 0;
                string sValue = GetINIString("CopyComp", "CircularCopyBy", "0");

                if (Int32.TryParse(sValue, out value))
                {
                    if (value == 0 || value == 1)
                    {
                        return value;
                    }
                    return 0;
                }
                return 0;
            }
            // Any integer is accepted and written; the clamp to 0 or 1 happens only when the value
            // is read back.
            set
            {
                SetINIString("CopyComp", "CircularCopyBy", value.ToString());
            }
        }
        #endregion

        #region Move Component
        /// <summary>
        /// Position of the move dialog in section MoveComp, read and written like
        /// CleanDir_FormLocation: 200 for a missing key and 0 for an unparsable one.
        /// </summary>
        public static Point MoveComp_FormLocation
        {
            get
            {
                int x = 0;
                int y = 0;
                string left = GetINIString("MoveComp", "Left", "");
                if (string.IsNullOrEmpty(left))
                {
                    x = 200;
                }
                else
                {
                    Int32.TryParse(left, out x);
                }

                string top = GetINIString("MoveComp", "Top", "");
                if (string.IsNullOrEmpty(top))
                {
                    y = 200;
                }
                else
                {
                    Int32.TryParse(top, out y);
                }

                return new System.Drawing.Point(x, y);
            }
            set
            {
                string left = value.X.ToString();
                SetINIString("MoveComp", "Left", left);
                string top = value.Y.ToString();
                SetINIString("MoveComp", "Top", top);
            }
        }

        /// <summary>
        /// Same 0-or-1 clamp on key RelativeOrAbsolute, but in section MoveComp. The move and copy
        /// dialogs therefore keep separate choices even though the key name is the same.
        /// </summary>
        public static int MoveComp_RelativeOrAbsolute
        {
            get
            {
                int value = 0;
                string sValue = GetINIString("MoveComp", "RelativeOrAbsolute", "0");

                if (Int32.TryParse(sValue, out value))
                {
                    if (value == 0 || value == 1)
                    {
                        return value;
                    }
                    return 0;
                }
                return 0;
            }
            set
            {
                SetINIString("MoveComp", "RelativeOrAbsolute", value.ToString());
            }
        }

        /// <summary>
        /// Returns the stored SX text without parsing. A missing key yields the literal "0" passed
        /// as the default, but a key present with an empty value comes back as an empty string. Any
        /// conversion to a number, and handling of its failure, is left to the caller, and text
        /// longer than 511 characters is truncated by GetINIString.
        /// </summary>
        public static string MoveComp_SourceX
        {
            get
            {
                return GetINIString("MoveComp", "SX", "0");
            }
            set
            {
                // Stores the string exactly as given. Nothing checks that it is numeric, so the
                // getter can later hand back any text.
                SetINIString("MoveComp", "SX", value);
            }
        }

        /// <summary>
        /// Raw text of key SY, defaulting to "0" when the key is absent; handled the same way as
        /// MoveComp_SourceX.
        /// </summary>
        public static string MoveComp_SourceY
        {
            get
            {
                return GetINIString("MoveComp", "SY", "0");
            }
            set
            {
                SetINIString("MoveComp", "SY", value);
            }
        }

        /// <summary>
        /// Raw text of key SZ with default "0". The three source keys are independent, so the file
        /// can hold a source point with only some of its coordinates set.
        /// </summary>
        public static string MoveComp_SourceZ
        {
            get
            {
                return GetINIString("MoveComp", "SZ", "0");
            }
            set
            {
                SetINIString("MoveComp", "SZ", value);
            }
        }

        /// <summary>
        /// Raw text of key TX with default "0". Each coordinate key is written by its own setter,
        /// so a crash between assignments can leave a target point mixed from two different sets of
        /// values.
        /// </summary>
        public static string MoveComp_TargetX
        {
            get
            {
                return GetINIString("MoveComp", "TX", "0");
            }
            set
            {
                SetINIString("MoveComp", "TX", value);
            }
        }

        /// <summary>
        /// Raw text of key TY, default "0", with no parsing or validation on read or write.
        /// </summary>
        public static string MoveComp_TargetY
        {
            get
            {
                return GetINIString("MoveComp", "TY", "0");
            }
            set
            {
                SetINIString("MoveComp", "TY", value);
            }
        }

        /// <summary>
        /// Raw text of key TZ, default "0"; the last of the six MoveComp coordinate keys SX through
        /// TZ.
        /// </summary>
        public static string MoveComp_TargetZ
        {
            get
            {
                return GetINIString("MoveComp", "TZ", "0");
            }
            set
            {
                SetINIString("MoveComp", "TZ", value);
            }
        }
        #endregion

        #region Rotate Component
        /// <summary>
        /// Position of the rotate dialog in section RotateComp, with the shared FormLocation rules:
        /// 200 for a missing key and 0 for an unparsable one.
        /// </summary>
        public static Point RotateComp_FormLocation
        {
            get
            {
                int x = 0;
                int y = 0;
                string left = GetINIString("RotateComp", "Left", "");
                if (string.IsNullOrEmpty(left))
                {
                    x = 200;
                }
                else
                {
                    Int32.TryParse(left, out x);
                }

                string top = GetINIString("RotateComp", "Top", "");
                if (string.IsNullOrEmpty(top))
                {
                    y = 200;
                }
                else
                {
                    Int32.TryParse(top, out y);
                }

                return new System.Drawing.Point(x, y);
            }
            set
            {
                string left = value.X.ToString();
                SetINIString("RotateComp", "Left", left);
                string top = value.Y.ToString();
                SetINIString("RotateComp", "Top", top);
            }
        }

        /// <summary>
        /// Angle kept as raw text under key Angle. The getter returns "0" when the key is absent
        /// and never parses the text, so a stored value such as "abc" reaches the caller unchanged.
        /// </summary>
        public static string RotateComp_RotateAngle
        {
            get
            {
                return GetINIString("RotateComp", "Angle", "0");
            }
            set
            {
                SetINIString("RotateComp", "Angle", value);
            }
        }

        /// <summary>
        /// Integer key RotateBy, limited on read to 0 or 1 like the copy and move settings. A
        /// missing key arrives as "0" and parses to 0, and any other integer, such as -1, also
        /// reads as 0.
        /// </summary>
        public static int RotateComp_RotateBy
        {
            get
            {
                int value = 0;
                string sValue = GetINIString("RotateComp", "RotateBy", "0");

                if (Int32.TryParse(sValue, out value))
                {
                    if (value == 0 || value == 1)
                    {
                        return value;
                    }
                    return 0;
                }
                return 0;
            }
            set
            {
                SetINIString("RotateComp", "RotateBy", value.ToString());
            }
        }
        #endregion

        #region Create BOM
        /// <summary>
        /// First of three dialog positions in section CreateBOM. This one uses the plain Left and
        /// Top keys and follows the shared FormLocation rules.
        /// </summary>
        public static Point CreateBOM_FormLocation
        {
            get
            {
                int x = 0;
                int y = 0;
                string left = GetINIString("CreateBOM", "Left", "");
                if (string.IsNullOrEmpty(left))
                {
                    x = 200;
                }
                else
                {
                    Int32.TryParse(left, out x);
                }

                string top = GetINIString("CreateBOM", "Top", "");
                if (string.IsNullOrEmpty(top))
                {
                    y = 200;
                }
                else
                {
                    Int32.TryParse(top, out y);
                }

                return new System.Drawing.Point(x, y);
            }
            set
            {
                string left = value.X.ToString();
                SetINIString("CreateBOM", "Left", left);
                string top = value.Y.ToString();
                SetINIString("CreateBOM", "Top", top);
            }
        }

        /// <summary>
        /// Second position in section CreateBOM, stored under Left2 and Top2 so that it never
        /// overwrites the first. Missing coordinates default to 200 each.
        /// </summary>
        public static Point CreateBOM_FormLocation2
        {
            get
            {
                int x = 0;
                int y = 0;
                string left = GetINIString("CreateBOM", "Left2", "");
                if (string.IsNullOrEmpty(left))
                {
                    x = 200;
                }
                else
                {
                    Int32.TryParse(left, out x);
                }

                string top = GetINIString("CreateBOM", "Top2", "");
                if (string.IsNullOrEmpty(top))
                {
                    y = 200;
                }
                else
                {
                    Int32.TryParse(top, out y);
                }

                return new System.Drawing.Point(x, y);
            }
            set
            {
                string left = value.X.ToString();
                SetINIString("CreateBOM", "Left2", left);
                string top = value.Y.ToString();
                SetINIString("CreateBOM", "Top2", top);
            }
        }

        /// <summary>
        /// Third position in section CreateBOM under Left3 and Top3. Unparsable text gives 0 for
        /// that coordinate, as with the other location properties.
        /// </summary>
        public static Point CreateBOM_FormLocation3
        {
            get
            {
                int x = 0;
                int y = 0;
                string left = GetINIString("CreateBOM", "Left3", "");
                if (string.IsNullOrEmpty(left))
                {
                    x = 200;
                }
                else
                {
                    Int32.TryParse(left, out x);
                }

                string top = GetINIString("CreateBOM", "Top3", "");
                if (string.IsNullOrEmpty(top))
                {
                    y = 200;
                }
                else
                {
                    Int32.TryParse(top, out y);
                }

                return new System.Drawing.Point(x, y);
            }
            set
            {
                string left = value.X.ToString();
                SetINIString("CreateBOM", "Left3", left);
                string top = value.Y.ToString();
                SetINIString("CreateBOM", "Top3", top);
            }
        }

        /// <summary>
        /// Read-only full path of a template, built from BomTemplateDir and BomTemplateFileName in
        /// section CreateBOM. Both keys must be non-empty. If the folder is set but the name is
        /// not, the result is an empty string rather than the folder alone.
        /// </summary>
        public static string CreateBOM_BomTemplateFullFileName
        {
            get
            {
                string bomTemplateDir = GetINIString("CreateBOM", "BomTemplateDir", "");
                if (string.IsNullOrEmpty(bomTemplateDir))
                {
                    return "";
                }

                string bomTemplateName = GetINIString("CreateBOM", "BomTemplateFileName", "");
                if (string.IsNullOrEmpty(bomTemplateName))
                {
                    return "";
                }

                // With folder D:\t or D:\t\ and name b.xls, both give D:\t\b.xls, because
                // Path.Combine adds a separator only where one is missing.
                return Path.Combine(bomTemplateDir,bomTemplateName);
            }
        }

        /// <summary>
        /// Built the same way as CreateBOM_BomTemplateFullFileName, but from the CAFBomTemplateDir
        /// and CAFBomTemplateFileName keys. The two template paths are therefore set independently
        /// within one section.
        /// </summary>
        public static string CreateBOM_CAFBomTemplateFullFileName
        {
            get
            {
                string bomTemplateDir = GetINIString("CreateBOM", "CAFBomTemplateDir", "");
                if (string.IsNullOrEmpty(bomTemplateDir))
                {
                    return "";
                }

                string bomTemplateName = GetINIString("CreateBOM", "CAFBomTemplateFileName", "");
                if (string.IsNullOrEmpty(bomTemplateName))
                {
                    return "";
                }

                return Path.Combine(bomTemplateDir, bomTemplateName);
            }
        }
    
        /// <summary>
        /// Column layout held in 22 keys, Column1 to Column22, in section CreateBOM. The getter
        /// reads all 22 in order and returns a new array on each call, placing ColumnN at index
        /// N-1. The setter writes the columns back one key at a time.
        /// </summary>
        public static string[] CreateBOM_BomFormat
        {
            get
            {
                // The array is filled only after each key has been read and checked, so no partly
                // filled array ever reaches a caller.
                string[] values = new string[22];
                for(int i=1;i<=22;i++)
                {
                    // Each column is a separate read of the file, so one get makes 22 profile API
                    // calls. The key name is built from the 1-based loop counter, for example
                    // "Column7" for i = 7.
                    string value = GetINIString("CreateBOM", "Column" + i.ToString(), "");
                    if(string.IsNullOrEmpty(value))
                    {
                        // A single empty or missing column aborts the whole read with a general
                        // Exception. For example, Column1 through Column21 set with Column22
                        // absent still throws.
                        throw new System.Exception("values in ini file are not correct");
                    }

                    values[i-1] = value;
                }
                return values;
            }
            // Expects an array of at least 22 elements and uses the first 22, ignoring any extras.
            // A shorter array throws IndexOutOfRangeException at the first missing index, after
            // the earlier columns have already been written, and a null array throws before any
            // write.
            set
            {
                for (int i = 1; i <= 22; i++)
                {
                    // Elements go into the file as given. An empty element is written, but the
                    // getter above then throws on that column, so every element must be non-empty
                    // for the array to read back.
                    SetINIString("CreateBOM", "Column" + i.ToString(), value[i- 1]);
                }
            }
        }
        #endregion

        #region Update DB
        /// <summary>
        /// Position of the database update dialog in section UpdateDB, with the FormLocation
        /// defaults: 200 for missing keys and 0 for unparsable ones.
        /// </summary>
        public static Point UpdateDB_FormLocation
        {
            get
            {
                int x = 0;
                int y = 0;
                string left = GetINIString("UpdateDB", "Left", "");
                if (string.IsNullOrEmpty(left))
                {
                    x = 200;
                }
                else
                {
                    Int32.TryParse(left, out x);
                }

                string top = GetINIString("UpdateDB", "Top", "");
                if (string.IsNullOrEmpty(top))
                {
                    y = 200;
                }
                else
                {
                    Int32.TryParse(top, out y);
                }

                return new System.Drawing.Point(x, y);
            }
            set
            {
                string left = value.X.ToString();
                SetINIString("UpdateDB", "Left", left);
                string top = value.Y.ToString();
                SetINIString("UpdateDB", "Top", top);
            }
        }
        #endregion

        #region Delete From DB
        /// <summary>
        /// Position of the delete dialog in section DeleteFromDB. The setter writes both
        /// coordinates on every assignment, even if only one changed.
        /// </summary>
        public static Point DeleteFromDB_FormLocation
        {
            get
            {
                int x = 0;
                int y = 0;
                string left = GetINIString("DeleteFromDB", "Left", "");
                if (string.IsNullOrEmpty(left))
                {
                    x = 200;
                }
                else
                {
                    Int32.TryParse(left, out x);
                }

                string top = GetINIString("DeleteFromDB", "Top", "");
                if (string.IsNullOrEmpty(top))
                {
                    y = 200;
                }
                else
                {
                    Int32.TryParse(top, out y);
                }

                return new System.Drawing.Point(x, y);
            }
            set
            {
                string left = value.X.ToString();
                SetINIString("DeleteFromDB", "Left", left);
                string top = value.Y.ToString();
                SetINIString("DeleteFromDB", "Top", top);
            }
        }
        #endregion

        #region Create Hole

        #region Create Hole Form
        /// <summary>
        /// Main position of the hole creation dialog in section CreateHole, under Left and Top. The
        /// hole parameters that follow share this section and are told apart by the key prefixes
        /// NH, PH, CBH, CBTH, TH and PT.
        /// </summary>
        public static Point CreateHole_FormLocation
        {
            get
            {
                int x = 0;
                int y = 0;
                string left = GetINIString("CreateHole", "Left", "");
                if (string.IsNullOrEmpty(left))
                {
                    x = 200;
                }
                else
                {
                    Int32.TryParse(left, out x);
                }

                string top = GetINIString("CreateHole", "Top", "");
                if (string.IsNullOrEmpty(top))
                {
                    y = 200;
                }
                else
                {
                    Int32.TryParse(top, out y);
                }

                return new System.Drawing.Point(x, y);
            }
            set
            {
                string left = value.X.ToString();
                SetINIString("CreateHole", "Left", left);
                string top = value.Y.ToString();
                SetINIString("CreateHole", "Top", top);
            }
        }

        /// <summary>
        /// Second position in section CreateHole under Left2 and Top2, independent of the first,
        /// with the same fallbacks of 200 and 0.
        /// </summary>
        public static Point CreateHole_FormLocation2
        {
            get
            {
                int x = 0;
                int y = 0;
                string left = GetINIString("CreateHole", "Left2", "");
                if (string.IsNullOrEmpty(left))
                {
                    x = 200;
                }
                else
                {
                    Int32.TryParse(left, out x);
                }

                string top = GetINIString("CreateHole", "Top2", "");
                if (string.IsNullOrEmpty(top))
                {
                    y = 200;
                }
                else
                {
                    Int32.TryParse(top, out y);
                }

                return new System.Drawing.Point(x, y);
            }
            set
            {
                string left = value.X.ToString();
                SetINIString("CreateHole", "Left2", left);
                string top = value.Y.ToString();
                SetINIString("CreateHole", "Top2", top);
            }
        }

        /// <summary>
        /// Index of the selected tab, stored as an integer under SelectedTab. Missing, empty or
        /// non-integer text gives 0. No range is enforced, so a stored 9 or -3 comes back unchanged
        /// and range checks are left to the caller.
        /// </summary>
        public static int CreateHole_SelectedTab
        {
            get
            {
                string sValue = GetINIString("CreateHole", "SelectedTab", "");
                int value = 0;

                if (string.IsNullOrEmpty(sValue))
                {
                    value = 0;
                }
                else if (!Int32.TryParse(sValue, out value))
                {
                    value = 0;
                }

                return value;
            }
            set
            {
                string sValue = value.ToString();
                SetINIString("CreateHole", "SelectedTab", sValue);
            }
        }
        #endregion

        #region NH
        /// <summary>
        /// Color for NH holes in section CreateHole, stored as the hexadecimal text of a 32-bit
        /// ARGB value. Missing or empty text gives the opaque color with red 0, green 255 and blue
        /// 255. Unlike the numeric getters, bad text has no fallback: Convert.ToInt32 throws
        /// FormatException for non-hex text and OverflowException for more than eight hex digits,
        /// and the exception leaves the getter.
        /// </summary>
        public static Color CreateHole_NormalHoleColor
        {
            get
            {
                string sValue = GetINIString("CreateHole", "NHColor", "");
                Color value;
                if (string.IsNullOrEmpty(sValue))
                {   
                    // The three-argument FromArgb sets alpha to 255, so the default color is fully
                    // opaque.
                    value = Color.FromArgb(0, 255, 255);
                }
                else
                {
                    // Base-16 parsing reads eight digits as a two's-complement pattern, so
                    // "ff00ffff" becomes -16711681 and keeps alpha 255. A shorter text such as
                    // "ffff" leaves the top byte zero and so gives a fully transparent color.
                    int colorValue = Convert.ToInt32(sValue, 16);
                    // FromArgb(int) takes alpha from the top byte of colorValue and red, green and
                    // blue from the lower three bytes.
                    value = Color.FromArgb(colorValue);
                }
                return value;
            }
            set
            {
                // ToArgb packs alpha, red, green and blue into one int. An opaque color has alpha
                // 255 and so produces a negative int here.
                int i = value.ToArgb();
                // Base-16 formatting writes the raw bit pattern with no sign and no leading zeros;
                // -16711681 becomes "ff00ffff", which the getter parses back to the same ARGB
                // value. A named color keeps only its ARGB value after the round trip, so it will
                // not compare equal to the named original.
                string colorStr = Convert.ToString(i, 16);
                SetINIString("CreateHole", "NHColor", colorStr);
            }
        }
        /// <summary>
        /// Integer under NHStandard, where -1 stands for a missing, empty or non-integer value.
        /// Because -1 is also a valid stored integer, a caller cannot tell a stored -1 from an
        /// absent key.
        /// </summary>
        public static int CreateHole_NormalHoleStandard
        {
            get
            {
                string sValue = GetINIString("CreateHole", "NHStandard", "");
                if (string.IsNullOrEmpty(sValue))
                {
                    return -1;
                }
                else
                {
                    // The initial -1 never survives a failed parse: TryParse writes 0 on failure,
                    // which is why the failure branch returns -1 explicitly.
                    int value = -1;
                    if (!Int32.TryParse(sValue,out value))
                    {
                        return -1;   
                    }
                    return value;
                }
            }
            set
            {
                SetINIString("CreateHole", "NHStandard", value.ToString());
            }
        }
        /// <summary>
        /// Integer under NHSize with the same -1 fallback. Text beyond the Int32 range, such as
        /// "3000000000", fails TryParse and reads as -1.
        /// </summary>
        public static int CreateHole_NormalHoleSize
        {
            get
            {
                string sValue = GetINIString("CreateHole", "NHSize", "");
                if (string.IsNullOrEmpty(sValue))
                {
                    return -1;
                }
                else
                {
                    int value = -1;
                    if (!Int32.TryParse(sValue,out value))
                    {
                        return -1;
                    }
                    return value;
                }
            }
            set
            {
                SetINIString("CreateHole", "NHSize", value.ToString());
            }
        }
        /// <summary>
        /// Length under NHDiameter as a double; missing or unparsable text yields 0. Parsing and
        /// the setter's formatting both use the current culture, so the text round-trips only while
        /// the culture stays the same. Where the comma is the group separator, a stored "1,5"
        /// parses as 15.
        /// </summary>
        public static double CreateHole_NormalHoleDiameter
        {
            get
            {
                string sValue = GetINIString("CreateHole", "NHDiameter", "");
                if (string.IsNullOrEmpty(sValue))
                {
                    return 0;
                }
                else
                {
                    // double.MinValue is always overwritten by TryParse, which sets 0 on failure,
                    // so it is never returned.
                    double value = double.MinValue;
                    if (!double.TryParse(sValue, out value))
                    {
                        return 0;
                    }
                    return value;
                }
            }
            // Formats with the current culture's decimal separator. A value written under one
            // culture may fail to parse under another and then read back as 0.
            set
            {
                SetINIString("CreateHole", "NHDiameter", value.ToString());
            }
        }
        /// <summary>
        /// Integer choice under NHDepthMethod with a -1 fallback. No range is enforced, so any
        /// integer written by the setter is returned unchanged.
        /// </summary>
        public static int CreateHole_NormalHoleDepthMethod
        {
            get
            {
                string sValue = GetINIString("CreateHole", "NHDepthMethod", "");
                if (string.IsNullOrEmpty(sValue))
                {
                    return -1;
                }
                else
                {
                    int value = -1;
                    if (!Int32.TryParse(sValue, out value))
                    {
                        return -1;
                    }
                    return value;
                }
            }
            set
            {
                SetINIString("CreateHole", "NHDepthMethod", value.ToString());
            }
        }
        /// <summary>
        /// Depth under NHDepth as a double. 0 is returned both for a missing key and for a stored
        /// "0", so zero depth and unset depth look the same to callers.
        /// </summary>
        public static double CreateHole_NormalHoleDepth
        {
            get
            {
                string sValue = GetINIString("CreateHole", "NHDepth", "");
                if (string.IsNullOrEmpty(sValue))
                {
                    return 0;
                }
                else
                {
                    double value = double.MinValue;
                    if (!double.TryParse(sValue, out value))
                    {
                        return 0;
                    }
                    return value;
                }
            }
            set
            {
                SetINIString("CreateHole", "NHDepth", value.ToString());
            }
        }
        /// <summary>
        /// Angle under NHBottomAngle. The fallback here is -1 rather than 0, as for the other
        /// bottom and chamfer angles, so an unset angle is not mistaken for an angle of 0.
        /// </summary>
        public static double CreateHole_NormalHoleBottomAngle
        {
            get
            {
                string sValue = GetINIString("CreateHole", "NHBottomAngle", "");
                if (string.IsNullOrEmpty(sValue))
                {
                    return -1;
                }
                else
                {
                    double value = double.MinValue;
                    if (!double.TryParse(sValue, out value))
                    {
                        return -1;
                    }
                    return value;
                }
            }
            set
            {
                SetINIString("CreateHole", "NHBottomAngle", value.ToString());
            }
        }
        /// <summary>
        /// Integer under NHTolerance, -1 for missing or non-integer text. The limits themselves are
        /// kept in the separate NHTolMax and NHTolMin keys.
        /// </summary>
        public static int CreateHole_NormalHoleTolerance
        {
            get
            {
                string sValue = GetINIString("CreateHole", "NHTolerance", "");
                if (string.IsNullOrEmpty(sValue))
                {
                    return -1;
                }
                else
                {
                    int value = -1;
                    if (!Int32.TryParse(sValue, out value))
                    {
                        return -1;
                    }
                    return value;
                }
            }
            set
            {
                SetINIString("CreateHole", "NHTolerance", value.ToString());
            }
        }
        /// <summary>
        /// Upper limit as a double under NHTolMax, 0 when unset or unparsable. Nothing here checks
        /// it against NHTolMin, so the two can be stored in either order.
        /// </summary>
        public static double CreateHole_NormalHoleTolMax
        {
            get
            {
                string sValue = GetINIString("CreateHole", "NHTolMax", "");
                if (string.IsNullOrEmpty(sValue))
                {
                    return 0;
                }
                else
                {
                    double value = double.MinValue;
                    if (!double.TryParse(sValue, out value))
                    {
                        return 0;
                    }
                    return value;
                }
            }
            set
            {
                SetINIString("CreateHole", "NHTolMax", value.ToString());
            }
        }
        /// <summary>
        /// Lower limit under NHTolMin, 0 when missing. A negative value such as "-0.02" parses with
        /// its sign, because the default number style allows a leading sign.
        /// </summary>
        public static double CreateHole_NormalHoleTolMin
        {
            get
            {
                string sValue = GetINIString("CreateHole", "NHTolMin", "");
                if (string.IsNullOrEmpty(sValue))
                {
                    return 0;
                }
                else
                {
                    double value = double.MinValue;
                    if (!double.TryParse(sValue, out value))
                    {
                        return 0;
                    }
                    return value;
                }
            }
            set
            {
                SetINIString("CreateHole", "NHTolMin", value.ToString());
            }
        }
        /// <summary>
        /// Top chamfer size under NHChamferTop; missing or bad text reads as 0.
        /// </summary>
        public static double CreateHole_NormalHoleChamferTop
        {
            get
            {
                string sValue = GetINIString("CreateHole", "NHChamferTop", "");
                if (string.IsNullOrEmpty(sValue))
                {
                    return 0;
                }
                else
                {
                    double value = double.MinValue;
                    if (!double.TryParse(sValue, out value))
                    {
                        return 0;
                    }
                    return value;
                }
            }
            set
            {
                SetINIString("CreateHole", "NHChamferTop", value.ToString());
            }
        }
        /// <summary>
        /// Top chamfer angle under NHChamferTopAngle, with -1 as the fallback so that unset is kept
        /// apart from 0.
        /// </summary>
        public static double CreateHole_NormalHoleChamferTopAngle
        {
            get
            {
                string sValue = GetINIString("CreateHole", "NHChamferTopAngle", "");
                if (string.IsNullOrEmpty(sValue))
                {
                    return -1;
                }
                else
                {
                    double value = double.MinValue;
                    if (!double.TryParse(sValue, out value))
                    {
                        return -1;
                    }
                    return value;
                }
            }
            set
            {
                SetINIString("CreateHole", "NHChamferTopAngle", value.ToString());
            }
        }
        /// <summary>
        /// Bottom chamfer size under NHChamferBottom, 0 when unset. It pairs with
        /// NHChamferBottomAngle, but the two are read and written separately.
        /// </summary>
        public static double CreateHole_NormalHoleChamferBottom
        {
            get
            {
                string sValue = GetINIString("CreateHole", "NHChamferBottom", "");
                if (string.IsNullOrEmpty(sValue))
                {
                    return 0;
                }
                else
                {
                    double value = double.MinValue;
                    if (!double.TryParse(sValue, out value))
                    {
                        return 0;
                    }
                    return value;
                }
            }
            set
            {
                SetINIString("CreateHole", "NHChamferBottom", value.ToString());
            }
        }
        /// <summary>
        /// Bottom chamfer angle under NHChamferBottomAngle; -1 when missing, empty or unparsable.
        /// </summary>
        public static double CreateHole_NormalHoleChamferBottomAngle
        {
            get
            {
                string sValue = GetINIString("CreateHole", "NHChamferBottomAngle", "");
                if (string.IsNullOrEmpty(sValue))
                {
                    return -1;
                }
                else
                {
                    double value = double.MinValue;
                    if (!double.TryParse(sValue, out value))
                    {
                        return -1;
                    }
                    return value;
                }
            }
            set
            {
                SetINIString("CreateHole", "NHChamferBottomAngle", value.ToString());
            }
        }
        /// <summary>
        /// Cast hole diameter under NHCastHoleDiameter, 0 when unset; the last of the NH numeric
        /// keys.
        /// </summary>
        public static double CreateHole_NormalHoleCastHoleDiameter
        {
            get
            {
                string sValue = GetINIString("CreateHole", "NHCastHoleDiameter", "");
                if (string.IsNullOrEmpty(sValue))
                {
                    return 0;
                }
                else
                {
                    double value = double.MinValue;
                    if (!double.TryParse(sValue, out value))
                    {
                        return 0;
                    }
                    return value;
                }
            }
            set
            {
                SetINIString("CreateHole", "NHCastHoleDiameter", value.ToString());
            }
        }
        #endregion

        #region PH
        /// <summary>
        /// Color for PH holes under PHColor, stored as hex ARGB text, with the same default color
        /// and the same exceptions on bad text as CreateHole_NormalHoleColor.
        /// </summary>
        public static Color CreateHole_PlateHoleColor
        {
            get
            {
                string sValue = GetINIString("CreateHole", "PHColor", "");
                Color value;
                if (string.IsNullOrEmpty(sValue))
                {
                    value = Color.FromArgb(0, 255, 255);
                }
                else
                {
                    int colorValue = Convert.ToInt32(sValue, 16);
                    value = Color.FromArgb(colorValue);
                }
                return value;
            }
            set
            {
                // For an opaque color this int is negative, so the stored text is eight hex digits
                // beginning with ff.
                int i = value.ToArgb();
                string colorStr = Convert.ToString(i, 16);
                SetINIString("CreateHole", "PHColor", colorStr);
            }
        }
        /// <summary>
        /// Integer under PHStandard, -1 when missing or not an integer. The PH keys are independent
        /// of the NH keys even where the suffix is the same.
        /// </summary>
        public static int CreateHole_PlateHoleStandard
        {
            get
            {
                string sValue = GetINIString("CreateHole", "PHStandard", "");
                if (string.IsNullOrEmpty(sValue))
                {
                    return -1;
                }
                else
                {
                    int value = -1;
                    if (!Int32.TryParse(sValue, out value))
                    {
                        return -1;
                    }
                    return value;
                }
            }
            set
            {
                SetINIString("CreateHole", "PHStandard", value.ToString());
            }
        }
        /// <summary>
        /// Integer under PHSize with the -1 fallback.
        /// </summary>
        public static int CreateHole_PlateHoleSize
        {
            get
            {
                string sValue = GetINIString("CreateHole", "PHSize", "");
                if (string.IsNullOrEmpty(sValue))
                {
                    return -1;
                }
                else
                {
                    int value = -1;
                    if (!Int32.TryParse(sValue, out value))
                    {
                        return -1;
                    }
                    return value;
                }
            }
            set
            {
                SetINIString("CreateHole", "PHSize", value.ToString());
            }
        }
        /// <summary>
        /// Double under PHDiameter, 0 when unset; parsed with the current culture like every double
        /// here.
        /// </summary>
        public static double CreateHole_PlateHoleDiameter
        {
            get
            {
                string sValue = GetINIString("CreateHole", "PHDiameter", "");
                if (string.IsNullOrEmpty(sValue))
                {
                    return 0;
                }
                else
                {
                    double value = double.MinValue;
                    if (!double.TryParse(sValue, out value))
                    {
                        return 0;
                    }
                    return value;
                }
            }
            set
            {
                SetINIString("CreateHole", "PHDiameter", value.ToString());
            }
        }
        /// <summary>
        /// Double under PHAngle. Unlike the chamfer and bottom angles, this one falls back to 0,
        /// not -1, so an unset value and a stored 0 read the same.
        /// </summary>
        public static double CreateHole_PlateHoleAngle
        {
            get
            {
                string sValue = GetINIString("CreateHole", "PHAngle", "");
                if (string.IsNullOrEmpty(sValue))
                {
                    return 0;
                }
                else
                {
                    double value = double.MinValue;
                    if (!double.TryParse(sValue, out value))
                    {
                        return 0;
                    }
                    return value;
                }
            }
            set
            {
                SetINIString("CreateHole", "PHAngle", value.ToString());
            }
        }
        /// <summary>
        /// Double under PHInnerDiameter, 0 when missing or unparsable.
        /// </summary>
        public static double CreateHole_PlateHoleInnerDiameter
        {
            get
            {
                string sValue = GetINIString("CreateHole", "PHInnerDiameter", "");
                if (string.IsNullOrEmpty(sValue))
                {
                    return 0;
                }
                else
                {
                    double value = double.MinValue;
                    if (!double.TryParse(sValue, out value))
                    {
                        return 0;
                    }
                    return value;
                }
            }
            set
            {
                SetINIString("CreateHole", "PHInnerDiameter", value.ToString());
            }
        }
        /// <summary>
        /// Double under PHEmbed, 0 when missing or unparsable. A stored negative value is returned
        /// as it is.
        /// </summary>
        public static double CreateHole_PlateHoleEmbed
        {
            get
            {
                string sValue = GetINIString("CreateHole", "PHEmbed", "");
                if (string.IsNullOrEmpty(sValue))
                {
                    return 0;
                }
                else
                {
                    double value = double.MinValue;
                    if (!double.TryParse(sValue, out value))
                    {
                        return 0;
                    }
                    return value;
                }
            }
            set
            {
                SetINIString("CreateHole", "PHEmbed", value.ToString());
            }
        }
        /// <summary>
        /// Integer under PHDepthMethod, with the -1 fallback used by the other depth methods.
        /// </summary>
        public static int CreateHole_PlateHoleDepthMethod
        {
            get
            {
                string sValue = GetINIString("CreateHole", "PHDepthMethod", "");
                if (string.IsNullOrEmpty(sValue))
                {
                    return -1;
                }
                else
                {
                    int value = -1;
                    if (!Int32.TryParse(sValue, out value))
                    {
                        return -1;
                    }
                    return value;
                }
            }
            set
            {
                SetINIString("CreateHole", "PHDepthMethod", value.ToString());
            }
        }
        /// <summary>
        /// Double under PHDepth, 0 when unset or when the text fails to parse under the current
        /// culture.
        /// </summary>
        public static double CreateHole_PlateHoleDepth
        {
            get
            {
                string sValue = GetINIString("CreateHole", "PHDepth", "");
                if (string.IsNullOrEmpty(sValue))
                {
                    return 0;
                }
                else
                {
                    double value = double.MinValue;
                    if (!double.TryParse(sValue, out value))
                    {
                        return 0;
                    }
                    return value;
                }
            }
            set
            {
                SetINIString("CreateHole", "PHDepth", value.ToString());
            }
        }
        /// <summary>
        /// Double under PHBottomAngle, -1 when unset.
        /// </summary>
        public static double CreateHole_PlateHoleBottomAngle
        {
            get
            {
                string sValue = GetINIString("CreateHole", "PHBottomAngle", "");
                if (string.IsNullOrEmpty(sValue))
                {
                    return -1;
                }
                else
                {
                    double value = double.MinValue;
                    if (!double.TryParse(sValue, out value))
                    {
                        return -1;
                    }
                    return value;
                }
            }
            set
            {
                SetINIString("CreateHole", "PHBottomAngle", value.ToString());
            }
        }
        /// <summary>
        /// Double under PHChamfer, falling back to 0. The PH set has one chamfer pair, PHChamfer
        /// and PHChamferAngle, instead of separate top and bottom pairs.
        /// </summary>
        public static double CreateHole_PlateHoleChamfer
        {
            get
            {
                string sValue = GetINIString("CreateHole", "PHChamfer", "");
                if (string.IsNullOrEmpty(sValue))
                {
                    return 0;
                }
                else
                {
                    double value = double.MinValue;
                    if (!double.TryParse(sValue, out value))
                    {
                        return 0;
                    }
                    return value;
                }
            }
            set
            {
                SetINIString("CreateHole", "PHChamfer", value.ToString());
            }
        }
        /// <summary>
        /// Double under PHChamferAngle with the -1 fallback.
        /// </summary>
        public static double CreateHole_PlateHoleChamferAngle
        {
            get
            {
                string sValue = GetINIString("CreateHole", "PHChamferAngle", "");
                if (string.IsNullOrEmpty(sValue))
                {
                    return -1;
                }
                else
                {
                    double value = double.MinValue;
                    if (!double.TryParse(sValue, out value))
                    {
                        return -1;
                    }
                    return value;
                }
            }
            set
            {
                SetINIString("CreateHole", "PHChamferAngle", value.ToString());
            }
        }
        /// <summary>
        /// Double under PHCastHoleDiameter, 0 when unset. The PH group has no tolerance keys,
        /// unlike NH and CBH.
        /// </summary>
        public static double CreateHole_PlateHoleCastHoleDiameter
        {
            get
            {
                string sValue = GetINIString("CreateHole", "PHCastHoleDiameter", "");
                if (string.IsNullOrEmpty(sValue))
                {
                    return 0;
                }
                else
                {
                    double value = double.MinValue;
                    if (!double.TryParse(sValue, out value))
                    {
                        return 0;
                    }
                    return value;
                }
            }
            set
            {
                SetINIString("CreateHole", "PHCastHoleDiameter", value.ToString());
            }
        }
        #endregion
        
        #region CBH

        /// <summary>
        /// Color under CBHColor, stored as hex ARGB text. Missing text gives the default color, and
        /// malformed text throws from Convert.ToInt32.
        /// </summary>
        public static Color CreateHole_CounterBoreHoleColor
        {
            get
            {
                string sValue = GetINIString("CreateHole", "CBHColor", "");
                Color value;
                if (string.IsNullOrEmpty(sValue))
                {
                    value = Color.FromArgb(0, 255, 255);
                }
                else
                {
                    int colorValue = Convert.ToInt32(sValue, 16);
                    value = Color.FromArgb(colorValue);
                }
                return value;
            }
            set
            {
                int i = value.ToArgb();
                string colorStr = Convert.ToString(i, 16);
                SetINIString("CreateHole", "CBHColor", colorStr);
            }
        }
        /// <summary>
        /// Integer under CBHStandard, -1 for missing or non-integer text.
        /// </summary>
        public static int CreateHole_CounterBoreHoleStandard
        {
            get
            {
                string sValue = GetINIString("CreateHole", "CBHStandard", "");
                if (string.IsNullOrEmpty(sValue))
                {
                    return -1;
                }
                else
                {
                    int value = -1;
                    if (!Int32.TryParse(sValue, out value))
                    {
                        return -1;
                    }
                    return value;
                }
            }
            set
            {
                SetINIString("CreateHole", "CBHStandard", value.ToString());
            }
        }
        /// <summary>
        /// Integer under CBHSize with the -1 fallback.
        /// </summary>
        public static int CreateHole_CounterBoreHoleSize
        {
            get
            {
                string sValue = GetINIString("CreateHole", "CBHSize", "");
                if (string.IsNullOrEmpty(sValue))
                {
                    return -1;
                }
                else
                {
                    int value = -1;
                    if (!Int32.TryParse(sValue, out value))
                    {
                        return -1;
                    }
                    return value;
                }
            }
            set
            {
                SetINIString("CreateHole", "CBHSize", value.ToString());
            }
        }
        /// <summary>
        /// Double under CBHDiameter with the 0 fallback, kept apart from the CBHCBoreDiameter key
        /// further down.
        /// </summary>
        public static double CreateHole_CounterBoreHoleDiameter
        {
            get
            {
                string sValue = GetINIString("CreateHole", "CBHDiameter", "");
                if (string.IsNullOrEmpty(sValue))
                {
                    return 0;
                }
                else
                {
                    double value = double.MinValue;
                    if (!double.TryParse(sValue, out value))
                    {
                        return 0;
                    }
                    return value;
                }
            }
            set
            {
                SetINIString("CreateHole", "CBHDiameter", value.ToString());
            }
        }
        /// <summary>
        /// Integer under CBHDepthMethod with the -1 fallback.
        /// </summary>
        public static int CreateHole_CounterBoreHoleDepthMethod
        {
            get
            {
                string sValue = GetINIString("CreateHole", "CBHDepthMethod", "");
                if (string.IsNullOrEmpty(sValue))
                {
                    return -1;
                }
                else
                {
                    int value = -1;
                    if (!Int32.TryParse(sValue, out value))
                    {
                        return -1;
                    }
                    return value;
                }
            }
            set
            {
                SetINIString("CreateHole", "CBHDepthMethod", value.ToString());
            }
        }
        /// <summary>
        /// Double under CBHDepth with the 0 fallback, kept apart from CBHCBoreDepth.
        /// </summary>
        public static double CreateHole_CounterBoreHoleDepth
        {
            get
            {
                string sValue = GetINIString("CreateHole", "CBHDepth", "");
                if (string.IsNullOrEmpty(sValue))
                {
                    return 0;
                }
                else
                {
                    double value = double.MinValue;
                    if (!double.TryParse(sValue, out value))
                    {
                        return 0;
                    }
                    return value;
                }
            }
            set
            {
                SetINIString("CreateHole", "CBHDepth", value.ToString());
            }
        }
        /// <summary>
        /// Double under CBHBottomAngle with the -1 fallback.
        /// </summary>
        public static double CreateHole_CounterBoreHoleBottomAngle
        {
            get
            {
                string sValue = GetINIString("CreateHole", "CBHBottomAngle", "");
                if (string.IsNullOrEmpty(sValue))
                {
                    return -1;
                }
                else
                {
                    double value = double.MinValue;
                    if (!double.TryParse(sValue, out value))
                    {
                        return -1;
                    }
                    return value;
                }
            }
            set
            {
                SetINIString("CreateHole", "CBHBottomAngle", value.ToString());
            }
        }
        /// <summary>
        /// Integer under CBHTolerance with the -1 fallback; its limits are CBHTolMax and CBHTolMin.
        /// </summary>
        public static int CreateHole_CounterBoreHoleTolerance
        {
            get
            {
                string sValue = GetINIString("CreateHole", "CBHTolerance", "");
                if (string.IsNullOrEmpty(sValue))
                {
                    return -1;
                }
                else
                {
                    int value = -1;
                    if (!Int32.TryParse(sValue, out value))
                    {
                        return -1;
                    }
                    return value;
                }
            }
            set
            {
                SetINIString("CreateHole", "CBHTolerance", value.ToString());
            }

        }
        /// <summary>
        /// Double under CBHTolMax with the 0 fallback.
        /// </summary>
        public static double CreateHole_CounterBoreHoleTolMax
        {
            get
            {
                string sValue = GetINIString("CreateHole", "CBHTolMax", "");
                if (string.IsNullOrEmpty(sValue))
                {
                    return 0;
                }
                else
                {
                    double value = double.MinValue;
                    if (!double.TryParse(sValue, out value))
                    {
                        return 0;
                    }
                    return value;
                }
            }
            set
            {
                SetINIString("CreateHole", "CBHTolMax", value.ToString());
            }
        }
        /// <summary>
        /// Double under CBHTolMin with the 0 fallback. It is not compared with CBHTolMax on read or
        /// on write.
        /// </summary>
        public static double CreateHole_CounterBoreHoleTolMin
        {
            get
            {
                string sValue = GetINIString("CreateHole", "CBHTolMin", "");
                if (string.IsNullOrEmpty(sValue))
                {
                    return 0;
                }
                else
                {
                    double value = double.MinValue;
                    if (!double.TryParse(sValue, out value))
                    {
                        return 0;
                    }
                    return value;
                }
            }
            set
            {
                SetINIString("CreateHole", "CBHTolMin", value.ToString());
            }
        }
        /// <summary>
        /// Double under CBHCBoreDiameter with the 0 fallback. The CBore keys form a second
        /// tolerance group alongside the plain CBH ones.
        /// </summary>
        public static double CreateHole_CounterBoreHoleCBoreDiameter
        {
            get
            {
                string sValue = GetINIString("CreateHole", "CBHCBoreDiameter", "");
                if (string.IsNullOrEmpty(sValue))
                {
                    return 0;
                }
                else
                {
                    double value = double.MinValue;
                    if (!double.TryParse(sValue, out value))
                    {
                        return 0;
                    }
                    return value;
                }
            }
            set
            {
                SetINIString("CreateHole", "CBHCBoreDiameter", value.ToString());
            }
        }
        /// <summary>
        /// Integer under CBHCBoreTolerance with the -1 fallback, independent of CBHTolerance.
        /// </summary>
        public static int CreateHole_CounterBoreHoleCBoreTolerance
        {
            get
            {
                string sValue = GetINIString("CreateHole", "CBHCBoreTolerance", "");
                if (string.IsNullOrEmpty(sValue))
                {
                    return -1;
                }
                else
                {
                    int value = -1;
                    if (!Int32.TryParse(sValue, out value))
                    {
                        return -1;
                    }
                    return value;
                }
            }
            set
            {
                SetINIString("CreateHole", "CBHCBoreTolerance", value.ToString());
            }

        }
        /// <summary>
        /// Double under CBHCBoreTolMax with the 0 fallback.
        /// </summary>
        public static double CreateHole_CounterBoreHoleCBoreTolMax
        {
            get
            {
                string sValue = GetINIString("CreateHole", "CBHCBoreTolMax", "");
                if (string.IsNullOrEmpty(sValue))
                {
                    return 0;
                }
                else
                {
                    double value = double.MinValue;
                    if (!double.TryParse(sValue, out value))
                    {
                        return 0;
                    }
                    return value;
                }
            }
            set
            {
                SetINIString("CreateHole", "CBHCBoreTolMax", value.ToString());
            }
        }
        /// <summary>
        /// Double under CBHCBoreTolMin with the 0 fallback.
        /// </summary>
        public static double CreateHole_CounterBoreHoleCBoreTolMin
        {
            get
            {
                string sValue = GetINIString("CreateHole", "CBHCBoreTolMin", "");
                if (string.IsNullOrEmpty(sValue))
                {
                    return 0;
                }
                else
                {
                    double value = double.MinValue;
                    if (!double.TryParse(sValue, out value))
                    {
                        return 0;
                    }
                    return value;
                }
            }
            set
            {
                SetINIString("CreateHole", "CBHCBoreTolMin", value.ToString());
            }
        }
        /// <summary>
        /// Double under CBHCBoreDepth with the 0 fallback.
        /// </summary>
        public static double CreateHole_CounterBoreHoleCBoreDepth
        {
            get
            {
                string sValue = GetINIString("CreateHole", "CBHCBoreDepth", "");
                if (string.IsNullOrEmpty(sValue))
                {
                    return 0;
                }
                else
                {
                    double value = double.MinValue;
                    if (!double.TryParse(sValue, out value))
                    {
                        return 0;
                    }
                    return value;
                }
            }
            set
            {
                SetINIString("CreateHole", "CBHCBoreDepth", value.ToString());
            }
        }
        /// <summary>
        /// Double under CBHChamferTop with the 0 fallback.
        /// </summary>
        public static double CreateHole_CounterBoreHoleChamferTop
        {
            get
            {
                string sValue = GetINIString("CreateHole", "CBHChamferTop", "");
                if (string.IsNullOrEmpty(sValue))
                {
                    return 0;
                }
                else
                {
                    double value = double.MinValue;
                    if (!double.TryParse(sValue, out value))
                    {
                        return 0;
                    }
                    return value;
                }
            }
            set
            {
                SetINIString("CreateHole", "CBHChamferTop", value.ToString());
            }
        }
        /// <summary>
        /// Double under CBHChamferTopAngle with the -1 fallback.
        /// </summary>
        public static double CreateHole_CounterBoreHoleChamferTopAngle
        {
            get
            {
                string sValue = GetINIString("CreateHole", "CBHChamferTopAngle", "");
                if (string.IsNullOrEmpty(sValue))
                {
                    return -1;
                }
                else
                {
                    double value = double.MinValue;
                    if (!double.TryParse(sValue, out value))
                    {
                        return -1;
                    }
                    return value;
                }
            }
            set
            {
                SetINIString("CreateHole", "CBHChamferTopAngle", value.ToString());
            }
        }
        /// <summary>
        /// Double under CBHChamferBottom with the 0 fallback.
        /// </summary>
        public static double CreateHole_CounterBoreHoleChamferBottom
        {
            get
            {
                string sValue = GetINIString("CreateHole", "CBHChamferBottom", "");
                if (string.IsNullOrEmpty(sValue))
                {
                    return 0;
                }
                else
                {
                    double value = double.MinValue;
                    if (!double.TryParse(sValue, out value))
                    {
                        return 0;
                    }
                    return value;
                }
            }
            set
            {
                SetINIString("CreateHole", "CBHChamferBottom", value.ToString());
            }
        }
        /// <summary>
        /// Double under CBHChamferBottomAngle with the -1 fallback.
        /// </summary>
        public static double CreateHole_CounterBoreHoleChamferBottomAngle
        {
            get
            {
                string sValue = GetINIString("CreateHole", "CBHChamferBottomAngle", "");
                if (string.IsNullOrEmpty(sValue))
                {
                    return -1;
                }
                else
                {
                    double value = double.MinValue;
                    if (!double.TryParse(sValue, out value))
                    {
                        return -1;
                    }
                    return value;
                }
            }
            set
            {
                SetINIString("CreateHole", "CBHChamferBottomAngle", value.ToString());
            }
        }
        /// <summary>
        /// Double under CBHCastHoleDiameter with the 0 fallback; the last CBH numeric key.
        /// </summary>
        public static double CreateHole_CounterBoreHoleCastHoleDiameter
        {
            get
            {
                string sValue = GetINIString("CreateHole", "CBHCastHoleDiameter", "");
                if (string.IsNullOrEmpty(sValue))
                {
                    return 0;
                }
                else
                {
                    double value = double.MinValue;
                    if (!double.TryParse(sValue, out value))
                    {
                        return 0;
                    }
                    return value;
                }
            }
            set
            {
                SetINIString("CreateHole", "CBHCastHoleDiameter", value.ToString());
            }
        }
        #endregion

        #region CBTH
        /// <summary>
        /// Integer under CBTHStandard with the -1 fallback. This CreateHole key is separate from
        /// the key of the same name in section RecogFeature.
        /// </summary>
        public static int CreateHole_CounterBoreTappedHoleStandard
        {
            get
            {
                string sValue = GetINIString("CreateHole", "CBTHStandard", "");
                if (string.IsNullOrEmpty(sValue))
                {
                    return -1;
                }
                else
                {
                    int value = -1;
                    if (!Int32.TryParse(sValue, out value))
                    {
                        return -1;
                    }
                    return value;
                }
            }
            set
            {
                SetINIString("CreateHole", "CBTHStandard", value.ToString());
            }
        }

        /// <summary>
        /// Integer under CBTHCBoreSize with the -1 fallback; the tapped part has its own size in
        /// CBTHSize.
        /// </summary>
        public static int CreateHole_CounterBoreTappedHoleCBoreSize
        {
            get
            {
                string sValue = GetINIString("CreateHole", "CBTHCBoreSize", "");
                if (string.IsNullOrEmpty(sValue))
                {
                    return -1;
                }
                else
                {
                    int value = -1;
                    if (!Int32.TryParse(sValue, out value))
                    {
                        return -1;
                    }
                    return value;
                }
            }
            set
            {
                SetINIString("CreateHole", "CBTHCBoreSize", value.ToString());
            }
        }
        /// <summary>
        /// Double under CBTHCBoreDiameter with the 0 fallback.
        /// </summary>
        public static double CreateHole_CounterBoreTappedHoleCBoreDiameter
        {
            get
            {
                string sValue = GetINIString("CreateHole", "CBTHCBoreDiameter", "");
                if (string.IsNullOrEmpty(sValue))
                {
                    return 0;
                }
                else
                {
                    double value = double.MinValue;
                    if (!double.TryParse(sValue, out value))
                    {
                        return 0;
                    }
                    return value;
                }
            }
            set
            {
                SetINIString("CreateHole", "CBTHCBoreDiameter", value.ToString());
            }
        }
        /// <summary>
        /// Double under CBTHCBoreDepth with the 0 fallback.
        /// </summary>
        public static double CreateHole_CounterBoreTappedHoleCBoreDepth
        {
            get
            {
                string sValue = GetINIString("CreateHole", "CBTHCBoreDepth", "");
                if (string.IsNullOrEmpty(sValue))
                {
                    return 0;
                }
                else
                {
                    double value = double.MinValue;
                    if (!double.TryParse(sValue, out value))
                    {
                        return 0;
                    }
                    return value;
                }
            }
            set
            {
                SetINIString("CreateHole", "CBTHCBoreDepth", value.ToString());
            }
        }
        /// <summary>
        /// Integer under CBTHCBoreTolerance with the -1 fallback; its limits are CBTHCBoreTolMax
        /// and CBTHCBoreTolMin.
        /// </summary>
        public static int CreateHole_CounterBoreTappedHoleCBoreTolerance
        {
            get
            {
                string sValue = GetINIString("CreateHole", "CBTHCBoreTolerance", "");
                if (string.IsNullOrEmpty(sValue))
                {
                    return -1;
                }
                else
                {
                    int value = -1;
                    if (!Int32.TryParse(sValue, out value))
                    {
                        return -1;
                    }
                    return value;
                }
            }
            set
            {
                SetINIString("CreateHole", "CBTHCBoreTolerance", value.ToString());
            }

        }
        /// <summary>
        /// Double under CBTHCBoreTolMax with the 0 fallback.
        /// </summary>
        public static double CreateHole_CounterBoreTappedHoleCBoreTolMax
        {
            get
            {
                string sValue = GetINIString("CreateHole", "CBTHCBoreTolMax", "");
                if (string.IsNullOrEmpty(sValue))
                {
                    return 0;
                }
                else
                {
                    double value = double.MinValue;
                    if (!double.TryParse(sValue, out value))
                    {
                        return 0;
                    }
                    return value;
                }
            }
            set
            {
                SetINIString("CreateHole", "CBTHCBoreTolMax", value.ToString());
            }
        }
        /// <summary>
        /// Double under CBTHCBoreTolMin with the 0 fallback; no ordering against the maximum is
        /// enforced.
        /// </summary>
        public static double CreateHole_CounterBoreTappedHoleCBoreTolMin
        {
            get
            {
                string sValue = GetINIString("CreateHole", "CBTHCBoreTolMin", "");
                if (string.IsNullOrEmpty(sValue))
                {
                    return 0;
                }
                else
                {
                    double value = double.MinValue;
                    if (!double.TryParse(sValue, out value))
                    {
                        return 0;
                    }
                    return value;
                }
            }
            set
            {
                SetINIString("CreateHole", "CBTHCBoreTolMin", value.ToString());
            }
        }
        /// <summary>
        /// Integer under CBTHSize with the -1 fallback.
        /// </summary>
        public static int CreateHole_CounterBoreTappedHoleSize
        {
            get
            {
                string sValue = GetINIString("CreateHole", "CBTHSize", "");
                if (string.IsNullOrEmpty(sValue))
                {
                    return -1;
                }
                else
                {
                    int value = -1;
                    if (!Int32.TryParse(sValue, out value))
                    {
                        return -1;
                    }
                    return value;
                }
            }
            set
            {
                SetINIString("CreateHole", "CBTHSize", value.ToString());
            }
        }

        /// <summary>
        /// Double under CBTHTapDiameter with the 0 fallback.
        /// </summary>
        public static double CreateHole_CounterBoreTappedHoleTapDiameter
        {
            get
            {
                string sValue = GetINIString("CreateHole", "CBTHTapDiameter", "");
                if (string.IsNullOrEmpty(sValue))
                {
                    return 0;
                }
                else
                {
                    double value = double.MinValue;
                    if (!double.TryParse(sValue, out value))
                    {
                        return 0;
                    }
                    return value;
                }
            }
            set
            {
                SetINIString("CreateHole", "CBTHTapDiameter", value.ToString());
            }
        }

        /// <summary>
        /// Double under CBTHTapPitch with the 0 fallback. A pitch written with a decimal separator
        /// foreign to the current culture fails to parse and reads as 0.
        /// </summary>
        public static double CreateHole_CounterBoreTappedHoleTapPitch
        {
            get
            {
                string sValue = GetINIString("CreateHole", "CBTHTapPitch", "");
                if (string.IsNullOrEmpty(sValue))
                {
                    return 0;
                }
                else
                {
                    double value = double.MinValue;
                    if (!double.TryParse(sValue, out value))
                    {
                        return 0;
                    }
                    return value;
                }
            }
            set
            {
                SetINIString("CreateHole", "CBTHTapPitch", value.ToString());
            }
        }
        /// <summary>
        /// Integer under CBTHTapDepthMethod with the -1 fallback; separate from CBTHDepthMethod
        /// below.
        /// </summary>
        public static int CreateHole_CounterBoreTappedHoleTapDepthMethod
        {
            get
            {
                string sValue = GetINIString("CreateHole", "CBTHTapDepthMethod", "");
                if (string.IsNullOrEmpty(sValue))
                {
                    return -1;
                }
                else
                {
                    int value = -1;
                    if (!Int32.TryParse(sValue, out value))
                    {
                        return -1;
                    }
                    return value;
                }
            }
            set
            {
                SetINIString("CreateHole", "CBTHTapDepthMethod", value.ToString());
            }
        }
        /// <summary>
        /// Double under CBTHTapDepth with the 0 fallback.
        /// </summary>
        public static double CreateHole_CounterBoreTappedHoleTapDepth
        {
            get
            {
                string sValue = GetINIString("CreateHole", "CBTHTapDepth", "");
                if (string.IsNullOrEmpty(sValue))
                {
                    return 0;
                }
                else
                {
                    double value = double.MinValue;
                    if (!double.TryParse(sValue, out value))
                    {
                        return 0;
                    }
                    return value;
                }
            }
            set
            {
                SetINIString("CreateHole", "CBTHTapDepth", value.ToString());
            }
        }

        /// <summary>
        /// Double under CBTHDiameter with the 0 fallback.
        /// </summary>
        public static double CreateHole_CounterBoreTappedHoleDiameter
        {
            get
            {
                string sValue = GetINIString("CreateHole", "CBTHDiameter", "");
                if (string.IsNullOrEmpty(sValue))
                {
                    return 0;
                }
                else
                {
                    double value = double.MinValue;
                    if (!double.TryParse(sValue, out value))
                    {
                        return 0;
                    }
                    return value;
                }
            }
            set
            {
                SetINIString("CreateHole", "CBTHDiameter", value.ToString());
            }
        }
        /// <summary>
        /// Integer under CBTHDepthMethod with the -1 fallback.
        /// </summary>
        public static int CreateHole_CounterBoreTappedHoleDepthMethod
        {
            get
            {
                string sValue = GetINIString("CreateHole", "CBTHDepthMethod", "");
                if (string.IsNullOrEmpty(sValue))
                {
                    return -1;
                }
                else
                {
                    int value = -1;
                    if (!Int32.TryParse(sValue, out value))
                    {
                        return -1;
                    }
                    return value;
                }
            }
            set
            {
                SetINIString("CreateHole", "CBTHDepthMethod", value.ToString());
            }
        }
        /// <summary>
        /// Double under CBTHDepth with the 0 fallback.
        /// </summary>
        public static double CreateHole_CounterBoreTappedHoleDepth
        {
            get
            {
                string sValue = GetINIString("CreateHole", "CBTHDepth", "");
                if (string.IsNullOrEmpty(sValue))
                {
                    return 0;
                }
                else
                {
                    double value = double.MinValue;
                    if (!double.TryParse(sValue, out value))
                    {
                        return 0;
                    }
                    return value;
                }
            }
            set
            {
                SetINIString("CreateHole", "CBTHDepth", value.ToString());
            }
        }
        /// <summary>
        /// Double under CBTHBottomAngle with the -1 fallback.
        /// </summary>
        public static double CreateHole_CounterBoreTappedHoleBottomAngle
        {
            get
            {
                string sValue = GetINIString("CreateHole", "CBTHBottomAngle", "");
                if (string.IsNullOrEmpty(sValue))
                {
                    return -1;
                }
                else
                {
                    double value = double.MinValue;
                    if (!double.TryParse(sValue, out value))
                    {
                        return -1;
                    }
                    return value;
                }
            }
            set
            {
                SetINIString("CreateHole", "CBTHBottomAngle", value.ToString());
            }
        }
        /// <summary>
        /// Double under CBTHChamferTop with the 0 fallback.
        /// </summary>
        public static double CreateHole_CounterBoreTappedHoleChamferTop
        {
            get
            {
                string sValue = GetINIString("CreateHole", "CBTHChamferTop", "");
                if (string.IsNullOrEmpty(sValue))
                {
                    return 0;
                }
                else
                {
                    double value = double.MinValue;
                    if (!double.TryParse(sValue, out value))
                    {
                        return 0;
                    }
                    return value;
                }
            }
            set
            {
                SetINIString("CreateHole", "CBTHChamferTop", value.ToString());
            }
        }
        /// <summary>
        /// Double under CBTHChamferTopAngle with the -1 fallback.
        /// </summary>
        public static double CreateHole_CounterBoreTappedHoleChamferTopAngle
        {
            get
            {
                string sValue = GetINIString("CreateHole", "CBTHChamferTopAngle", "");
                if (string.IsNullOrEmpty(sValue))
                {
                    return -1;
                }
                else
                {
                    double value = double.MinValue;
                    if (!double.TryParse(sValue, out value))
                    {
                        return -1;
                    }
                    return value;
                }
            }
            set
            {
                SetINIString("CreateHole", "CBTHChamferTopAngle", value.ToString());
            }
        }
        /// <summary>
        /// Double under CBTHChamferBottom with the 0 fallback.
        /// </summary>
        public static double CreateHole_CounterBoreTappedHoleChamferBottom
        {
            get
            {
                string sValue = GetINIString("CreateHole", "CBTHChamferBottom", "");
                if (string.IsNullOrEmpty(sValue))
                {
                    return 0;
                }
                else
                {
                    double value = double.MinValue;
                    if (!double.TryParse(sValue, out value))
                    {
                        return 0;
                    }
                    return value;
                }
            }
            set
            {
                SetINIString("CreateHole", "CBTHChamferBottom", value.ToString());
            }
        }
        /// <summary>
        /// Double under CBTHChamferBottomAngle with the -1 fallback.
        /// </summary>
        public static double CreateHole_CounterBoreTappedHoleChamferBottomAngle
        {
            get
            {
                string sValue = GetINIString("CreateHole", "CBTHChamferBottomAngle", "");
                if (string.IsNullOrEmpty(sValue))
                {
                    return -1;
                }
                else
                {
                    double value = double.MinValue;
                    if (!double.TryParse(sValue, out value))
                    {
                        return -1;
                    }
                    return value;
                }
            }
            set
            {
                SetINIString("CreateHole", "CBTHChamferBottomAngle", value.ToString());
            }
        }
        /// <summary>
        /// Double under CBTHCastHoleDiameter with the 0 fallback.
        /// </summary>
        public static double CreateHole_CounterBoreTappedHoleCastHoleDiameter
        {
            get
            {
                string sValue = GetINIString("CreateHole", "CBTHCastHoleDiameter", "");
                if (string.IsNullOrEmpty(sValue))
                {
                    return 0;
                }
                else
                {
                    double value = double.MinValue;
                    if (!double.TryParse(sValue, out value))
                    {
                        return 0;
                    }
                    return value;
                }
            }
            set
            {
                SetINIString("CreateHole", "CBTHCastHoleDiameter", value.ToString());
            }
        }
        /// <summary>
        /// Color under CBTHColor, stored as hex ARGB text. Missing text gives the default color,
        /// and non-hex or overlong text throws.
        /// </summary>
        public static Color CreateHole_CounterBoreTappedHoleColor
        {
            get
            {
                string sValue = GetINIString("CreateHole", "CBTHColor", "");
                Color value;
                if (string.IsNullOrEmpty(sValue))
                {
                    value = Color.FromArgb(0, 255, 255);
                }
                else
                {
                    int colorValue = Convert.ToInt32(sValue, 16);
                    value = Color.FromArgb(colorValue);
                }
                return value;
            }
            set
            {
                int i = value.ToArgb();
                string colorStr = Convert.ToString(i, 16);
                SetINIString("CreateHole", "CBTHColor", colorStr);
            }
        }
        #endregion

        #region TH
        /// <summary>
        /// Integer under THStandard with the -1 fallback.
        /// </summary>
        public static int CreateHole_TappedHoleStandard
        {
            get
            {
                string sValue = GetINIString("CreateHole", "THStandard", "");
                if (string.IsNullOrEmpty(sValue))
                {
                    return -1;
                }
                else
                {
                    int value = -1;
                    if (!Int32.TryParse(sValue, out value))
                    {
                        return -1;
                    }
                    return value;
                }
            }
            set
            {
                SetINIString("CreateHole", "THStandard", value.ToString());
            }
        }

        /// <summary>
        /// Integer under THSize with the -1 fallback.
        /// </summary>
        public static int CreateHole_TappedHoleSize
        {
            get
            {
                string sValue = GetINIString("CreateHole", "THSize", "");
                if (string.IsNullOrEmpty(sValue))
                {
                    return -1;
                }
                else
                {
                    int value = -1;
                    if (!Int32.TryParse(sValue, out value))
                    {
                        return -1;
                    }
                    return value;
                }
            }
            set
            {
                SetINIString("CreateHole", "THSize", value.ToString());
            }
        }

        /// <summary>
        /// Double under THTapDiameter with the 0 fallback.
        /// </summary>
        public static double CreateHole_TappedHoleTapDiameter
        {
            get
            {
                string sValue = GetINIString("CreateHole", "THTapDiameter", "");
                if (string.IsNullOrEmpty(sValue))
                {
                    return 0;
                }
                else
                {
                    double value = double.MinValue;
                    if (!double.TryParse(sValue, out value))
                    {
                        return 0;
                    }
                    return value;
                }
            }
            set
            {
                SetINIString("CreateHole", "THTapDiameter", value.ToString());
            }
        }

        /// <summary>
        /// Double under THTapPitch with the 0 fallback.
        /// </summary>
        public static double CreateHole_TappedHoleTapPitch
        {
            get
            {
                string sValue = GetINIString("CreateHole", "THTapPitch", "");
                if (string.IsNullOrEmpty(sValue))
                {
                    return 0;
                }
                else
                {
                    double value = double.MinValue;
                    if (!double.TryParse(sValue, out value))
                    {
                        return 0;
                    }
                    return value;
                }
            }
            set
            {
                SetINIString("CreateHole", "THTapPitch", value.ToString());
            }
        }
        /// <summary>
        /// Integer under THTapDepthMethod with the -1 fallback.
        /// </summary>
        public static int CreateHole_TappedHoleTapDepthMethod
        {
            get
            {
                string sValue = GetINIString("CreateHole", "THTapDepthMethod", "");
                if (string.IsNullOrEmpty(sValue))
                {
                    return -1;
                }
                else
                {
                    int value = -1;
                    if (!Int32.TryParse(sValue, out value))
                    {
                        return -1;
                    }
                    return value;
                }
            }
            set
            {
                SetINIString("CreateHole", "THTapDepthMethod", value.ToString());
            }
        }
        /// <summary>
        /// Double under THTapDepth with the 0 fallback.
        /// </summary>
        public static double CreateHole_TappedHoleTapDepth
        {
            get
            {
                string sValue = GetINIString("CreateHole", "THTapDepth", "");
                if (string.IsNullOrEmpty(sValue))
                {
                    return 0;
                }
                else
                {
                    double value = double.MinValue;
                    if (!double.TryParse(sValue, out value))
                    {
                        return 0;
                    }
                    return value;
                }
            }
            set
            {
                SetINIString("CreateHole", "THTapDepth", value.ToString());
            }
        }
        /// <summary>
        /// Integer under THTapAnnotation. Here a missing or unparsable value gives 0, whereas the
        /// PT counterpart, PTTapAnnotation, gives -1.
        /// </summary>
        public static int CreateHole_TappedHoleTapAnnotation
        {
            get
            {
                string sValue = GetINIString("CreateHole", "THTapAnnotation", "");
                if (string.IsNullOrEmpty(sValue))
                {
                    return 0;
                }
                else
                {
                    int value = 0;
                    if (!Int32.TryParse(sValue, out value))
                    {
                        return 0;
                    }
                    return value;
                }
            }
            set
            {
                SetINIString("CreateHole", "THTapAnnotation", value.ToString());
            }
        }

        /// <summary>
        /// Double under THDiameter with the 0 fallback.
        /// </summary>
        public static double CreateHole_TappedHoleDiameter
        {
            get
            {
                string sValue = GetINIString("CreateHole", "THDiameter", "");
                if (string.IsNullOrEmpty(sValue))
                {
                    return 0;
                }
                else
                {
                    double value = double.MinValue;
                    if (!double.TryParse(sValue, out value))
                    {
                        return 0;
                    }
                    return value;
                }
            }
            set
            {
                SetINIString("CreateHole", "THDiameter", value.ToString());
            }
        }
        /// <summary>
        /// Integer under THDepthMethod with the -1 fallback.
        /// </summary>
        public static int CreateHole_TappedHoleDepthMethod
        {
            get
            {
                string sValue = GetINIString("CreateHole", "THDepthMethod", "");
                if (string.IsNullOrEmpty(sValue))
                {
                    return -1;
                }
                else
                {
                    int value = -1;
                    if (!Int32.TryParse(sValue, out value))
                    {
                        return -1;
                    }
                    return value;
                }
            }
            set
            {
                SetINIString("CreateHole", "THDepthMethod", value.ToString());
            }
        }
        /// <summary>
        /// Double under THDepth with the 0 fallback.
        /// </summary>
        public static double CreateHole_TappedHoleDepth
        {
            get
            {
                string sValue = GetINIString("CreateHole", "THDepth", "");
                if (string.IsNullOrEmpty(sValue))
                {
                    return 0;
                }
                else
                {
                    double value = double.MinValue;
                    if (!double.TryParse(sValue, out value))
                    {
                        return 0;
                    }
                    return value;
                }
            }
            set
            {
                SetINIString("CreateHole", "THDepth", value.ToString());
            }
        }
        /// <summary>
        /// Double under THBottomAngle with the -1 fallback.
        /// </summary>
        public static double CreateHole_TappedHoleBottomAngle
        {
            get
            {
                string sValue = GetINIString("CreateHole", "THBottomAngle", "");
                if (string.IsNullOrEmpty(sValue))
                {
                    return -1;
                }
                else
                {
                    double value = double.MinValue;
                    if (!double.TryParse(sValue, out value))
                    {
                        return -1;
                    }
                    return value;
                }
            }
            set
            {
                SetINIString("CreateHole", "THBottomAngle", value.ToString());
            }
        }
        /// <summary>
        /// Double under THChamferTop with the 0 fallback.
        /// </summary>
        public static double CreateHole_TappedHoleChamferTop
        {
            get
            {
                string sValue = GetINIString("CreateHole", "THChamferTop", "");
                if (string.IsNullOrEmpty(sValue))
                {
                    return 0;
                }
                else
                {
                    double value = double.MinValue;
                    if (!double.TryParse(sValue, out value))
                    {
                        return 0;
                    }
                    return value;
                }
            }
            set
            {
                SetINIString("CreateHole", "THChamferTop", value.ToString());
            }
        }
        /// <summary>
        /// Double under THChamferTopAngle with the -1 fallback.
        /// </summary>
        public static double CreateHole_TappedHoleChamferTopAngle
        {
            get
            {
                string sValue = GetINIString("CreateHole", "THChamferTopAngle", "");
                if (string.IsNullOrEmpty(sValue))
                {
                    return -1;
                }
                else
                {
                    double value = double.MinValue;
                    if (!double.TryParse(sValue, out value))
                    {
                        return -1;
                    }
                    return value;
                }
            }
            set
            {
                SetINIString("CreateHole", "THChamferTopAngle", value.ToString());
            }
        }
        /// <summary>
        /// Double under THChamferBottom with the 0 fallback.
        /// </summary>
        public static double CreateHole_TappedHoleChamferBottom
        {
            get
            {
                string sValue = GetINIString("CreateHole", "THChamferBottom", "");
                if (string.IsNullOrEmpty(sValue))
                {
                    return 0;
                }
                else
                {
                    double value = double.MinValue;
                    if (!double.TryParse(sValue, out value))
                    {
                        return 0;
                    }
                    return value;
                }
            }
            set
            {
                SetINIString("CreateHole", "THChamferBottom", value.ToString());
            }
        }
        /// <summary>
        /// Double under THChamferBottomAngle with the -1 fallback.
        /// </summary>
        public static double CreateHole_TappedHoleChamferBottomAngle
        {
            get
            {
                string sValue = GetINIString("CreateHole", "THChamferBottomAngle", "");
                if (string.IsNullOrEmpty(sValue))
                {
                    return -1;
                }
                else
                {
                    double value = double.MinValue;
                    if (!double.TryParse(sValue, out value))
                    {
                        return -1;
                    }
                    return value;
                }
            }
            set
            {
                SetINIString("CreateHole", "THChamferBottomAngle", value.ToString());
            }
        }
        /// <summary>
        /// Double under THCastHoleDiameter with the 0 fallback.
        /// </summary>
        public static double CreateHole_TappedHoleCastHoleDiameter
        {
            get
            {
                string sValue = GetINIString("CreateHole", "THCastHoleDiameter", "");
                if (string.IsNullOrEmpty(sValue))
                {
                    return 0;
                }
                else
                {
                    double value = double.MinValue;
                    if (!double.TryParse(sValue, out value))
                    {
                        return 0;
                    }
                    return value;
                }
            }
            set
            {
                SetINIString("CreateHole", "THCastHoleDiameter", value.ToString());
            }
        }
        /// <summary>
        /// Color under THColor, stored as hex ARGB text, with the shared default color and
        /// exceptions on malformed text.
        /// </summary>
        public static Color CreateHole_TappedHoleColor
        {
            get
            {
                string sValue = GetINIString("CreateHole", "THColor", "");
                Color value;
                if (string.IsNullOrEmpty(sValue))
                {
                    value = Color.FromArgb(0, 255, 255);
                }
                else
                {
                    int colorValue = Convert.ToInt32(sValue, 16);
                    value = Color.FromArgb(colorValue);
                }
                return value;
            }
            set
            {
                int i = value.ToArgb();
                string colorStr = Convert.ToString(i, 16);
                SetINIString("CreateHole", "THColor", colorStr);
            }
        }
        #endregion

        #region PT
        /// <summary>
        /// Integer under PTStandard with the -1 fallback.
        /// </summary>
        public static int CreateHole_PipeTappedHoleStandard
        {
            get
            {
                string sValue = GetINIString("CreateHole", "PTStandard", "");
                if (string.IsNullOrEmpty(sValue))
                {
                    return -1;
                }
                else
                {
                    int value = -1;
                    if (!Int32.TryParse(sValue, out value))
                    {
                        return -1;
                    }
                    return value;
                }
            }
            set
            {
                SetINIString("CreateHole", "PTStandard", value.ToString());
            }
        }
        /// <summary>
        /// Integer under PTSize with the -1 fallback.
        /// </summary>
        public static int CreateHole_PipeTappedHoleSize
        {
            get
            {
                string sValue = GetINIString("CreateHole", "PTSize", "");
                if (string.IsNullOrEmpty(sValue))
                {
                    return -1;
                }
                else
                {
                    int value = -1;
                    if (!Int32.TryParse(sValue, out value))
                    {
                        return -1;
                    }
                    return value;
                }
            }
            set
            {
                SetINIString("CreateHole", "PTSize", value.ToString());
            }
        }

        /// <summary>
        /// Double under PTTapDiameter with the 0 fallback.
        /// </summary>
        public static double CreateHole_PipeTappedHoleTapDiameter
        {
            get
            {
                string sValue = GetINIString("CreateHole", "PTTapDiameter", "");
                if (string.IsNullOrEmpty(sValue))
                {
                    return 0;
                }
                else
                {
                    double value = double.MinValue;
                    if (!double.TryParse(sValue, out value))
                    {
                        return 0;
                    }
                    return value;
                }
            }
            set
            {
                SetINIString("CreateHole", "PTTapDiameter", value.ToString());
            }
        }

        /// <summary>
        /// Double under PTTapPitch with the 0 fallback.
        /// </summary>
        public static double CreateHole_PipeTappedHoleTapPitch
        {
            get
            {
                string sValue = GetINIString("CreateHole", "PTTapPitch", "");
                if (string.IsNullOrEmpty(sValue))
                {
                    return 0;
                }
                else
                {
                    double value = double.MinValue;
                    if (!double.TryParse(sValue, out value))
                    {
                        return 0;
                    }
                    return value;
                }
            }
            set
            {
                SetINIString("CreateHole", "PTTapPitch", value.ToString());
            }
        }
        /// <summary>
        /// Double under PTTapDepth with the 0 fallback. The PT group has no tap depth method key,
        /// unlike TH and CBTH.
        /// </summary>
        public static double CreateHole_PipeTappedHoleTapDepth
        {
            get
            {
                string sValue = GetINIString("CreateHole", "PTTapDepth", "");
                if (string.IsNullOrEmpty(sValue))
                {
                    return 0;
                }
                else
                {
                    double value = double.MinValue;
                    if (!double.TryParse(sValue, out value))
                    {
                        return 0;
                    }
                    return value;
                }
            }
            set
            {
                SetINIString("CreateHole", "PTTapDepth", value.ToString());
            }
        }

        /// <summary>
        /// Double under PTDiameter with the 0 fallback.
        /// </summary>
        public static double CreateHole_PipeTappedHoleDiameter
        {
            get
            {
                string sValue = GetINIString("CreateHole", "PTDiameter", "");
                if (string.IsNullOrEmpty(sValue))
                {
                    return 0;
                }
                else
                {
                    double value = double.MinValue;
                    if (!double.TryParse(sValue, out value))
                    {
                        return 0;
                    }
                    return value;
                }
            }
            set
            {
                SetINIString("CreateHole", "PTDiameter", value.ToString());
            }
        }
        /// <summary>
        /// Integer under PTDepthMethod with the -1 fallback.
        /// </summary>
        public static int CreateHole_PipeTappedHoleDepthMethod
        {
            get
            {
                string sValue = GetINIString("CreateHole", "PTDepthMethod", "");
                if (string.IsNullOrEmpty(sValue))
                {
                    return -1;
                }
                else
                {
                    int value = -1;
                    if (!Int32.TryParse(sValue, out value))
                    {
                        return -1;
                    }
                    return value;
                }
            }
            set
            {
                SetINIString("CreateHole", "PTDepthMethod", value.ToString());
            }
        }
        /// <summary>
        /// Double under PTDepth with the 0 fallback.
        /// </summary>
        public static double CreateHole_PipeTappedHoleDepth
        {
            get
            {
                string sValue = GetINIString("CreateHole", "PTDepth", "");
                if (string.IsNullOrEmpty(sValue))
                {
                    return 0;
                }
                else
                {
                    double value = double.MinValue;
                    if (!double.TryParse(sValue, out value))
                    {
                        return 0;
                    }
                    return value;
                }
            }
            set
            {
                SetINIString("CreateHole", "PTDepth", value.ToString());
            }
        }
        /// <summary>
        /// Double under PTBottomAngle with the -1 fallback.
        /// </summary>
        public static double CreateHole_PipeTappedHoleBottomAngle
        {
            get
            {
                string sValue = GetINIString("CreateHole", "PTBottomAngle", "");
                if (string.IsNullOrEmpty(sValue))
                {
                    return -1;
                }
                else
                {
                    double value = double.MinValue;
                    if (!double.TryParse(sValue, out value))
                    {
                        return -1;
                    }
                    return value;
                }
            }
            set
            {
                SetINIString("CreateHole", "PTBottomAngle", value.ToString());
            }
        }
        /// <summary>
        /// Integer under PTTapAnnotation, with -1 for missing or unparsable text, unlike the 0
        /// returned by CreateHole_TappedHoleTapAnnotation.
        /// </summary>
        public static int CreateHole_PipeTappedHoleTapAnnotation
        {
            get
            {
                string sValue = GetINIString("CreateHole", "PTTapAnnotation", "");
                if (string.IsNullOrEmpty(sValue))
                {
                    return -1;
                }
                else
                {
                    int value = -1;
                    if (!Int32.TryParse(sValue, out value))
                    {
                        return -1;
                    }
                    return value;
                }
            }
            set
            {
                SetINIString("CreateHole", "PTTapAnnotation", value.ToString());
            }
        }
        /// <summary>
        /// Double under PTChamferTop with the 0 fallback.
        /// </summary>
        public static double CreateHole_PipeTappedHoleChamferTop
        {
            get
            {
                string sValue = GetINIString("CreateHole", "PTChamferTop", "");
                if (string.IsNullOrEmpty(sValue))
                {
                    return 0;
                }
                else
                {
                    double value = double.MinValue;
                    if (!double.TryParse(sValue, out value))
                    {
                        return 0;
                    }
                    return value;
                }
            }
            set
            {
                SetINIString("CreateHole", "PTChamferTop", value.ToString());
            }
        }
        /// <summary>
        /// Double under PTChamferTopAngle with the -1 fallback.
        /// </summary>
        public static double CreateHole_PipeTappedHoleChamferTopAngle
        {
            get
            {
                string sValue = GetINIString("CreateHole", "PTChamferTopAngle", "");
                if (string.IsNullOrEmpty(sValue))
                {
                    return -1;
                }
                else
                {
                    double value = double.MinValue;
                    if (!double.TryParse(sValue, out value))
                    {
                        return -1;
                    }
                    return value;
                }
            }
            set
            {
                SetINIString("CreateHole", "PTChamferTopAngle", value.ToString());
            }
        }
        /// <summary>
        /// Double under PTChamferBottom with the 0 fallback.
        /// </summary>
        public static double CreateHole_PipeTappedHoleChamferBottom
        {
            get
            {
                string sValue = GetINIString("CreateHole", "PTChamferBottom", "");
                if (string.IsNullOrEmpty(sValue))
                {
                    return 0;
                }
                else
                {
                    double value = double.MinValue;
                    if (!double.TryParse(sValue, out value))
                    {
                        return 0;
                    }
                    return value;
                }
            }
            set
            {
                SetINIString("CreateHole", "PTChamferBottom", value.ToString());
            }
        }
        /// <summary>
        /// Double under PTChamferBottomAngle with the -1 fallback.
        /// </summary>
        public static double CreateHole_PipeTappedHoleChamferBottomAngle
        {
            get
            {
                string sValue = GetINIString("CreateHole", "PTChamferBottomAngle", "");
                if (string.IsNullOrEmpty(sValue))
                {
                    return -1;
                }
                else
                {
                    double value = double.MinValue;
                    if (!double.TryParse(sValue, out value))
                    {
                        return -1;
                    }
                    return value;
                }
            }
            set
            {
                SetINIString("CreateHole", "PTChamferBottomAngle", value.ToString());
            }
        }
        /// <summary>
        /// Double under PTCastHoleDiameter with the 0 fallback.
        /// </summary>
        public static double CreateHole_PipeTappedHoleCastHoleDiameter
        {
            get
            {
                string sValue = GetINIString("CreateHole", "PTCastHoleDiameter", "");
                if (string.IsNullOrEmpty(sValue))
                {
                    return 0;
                }
                else
                {
                    double value = double.MinValue;
                    if (!double.TryParse(sValue, out value))
                    {
                        return 0;
                    }
                    return value;
                }
            }
            set
            {
                SetINIString("CreateHole", "PTCastHoleDiameter", value.ToString());
            }
        }
        /// <summary>
        /// Color under PTColor, stored as hex ARGB text; the last CreateHole color key.
        /// </summary>
        public static Color CreateHole_PipeTappedHoleColor
        {
            get
            {
                string sValue = GetINIString("CreateHole", "PTColor", "");
                Color value;
                if (string.IsNullOrEmpty(sValue))
                {
                    value = Color.FromArgb(0, 255, 255);
                }
                else
                {
                    int colorValue = Convert.ToInt32(sValue, 16);
                    value = Color.FromArgb(colorValue);
                }
                return value;
            }
            set
            {
                int i = value.ToArgb();
                string colorStr = Convert.ToString(i, 16);
                SetINIString("CreateHole", "PTColor", colorStr);
            }
        }
        #endregion

        #endregion


        #region Change Hole

        #region Change Hole Form
        /// <summary>
        /// Position of the hole change dialog in section ChangeHole under Left and Top. Missing
        /// keys give 200 and unparsable ones give 0.
        /// </summary>
        public static Point ChangeHole_FormLocation
        {
            get
            {
                int x = 0;
                int y = 0;
                string left = GetINIString("ChangeHole", "Left", "");
                if (string.IsNullOrEmpty(left))
                {
                    x = 200;
                }
                else
                {
                    Int32.TryParse(left, out x);
                }

                string top = GetINIString("ChangeHole", "Top", "");
                if (string.IsNullOrEmpty(top))
                {
                    y = 200;
                }
                else
                {
                    Int32.TryParse(top, out y);
                }

                return new System.Drawing.Point(x, y);
            }
            set
            {
                string left = value.X.ToString();
                SetINIString("ChangeHole", "Left", left);
                string top = value.Y.ToString();
                SetINIString("ChangeHole", "Top", top);
            }
        }

        /// <summary>
        /// Second position in section ChangeHole under Left2 and Top2, handled the same way.
        /// </summary>
        public static Point ChangeHole_FormLocation2
        {
            get
            {
                int x = 0;
                int y = 0;
                string left = GetINIString("ChangeHole", "Left2", "");
                if (string.IsNullOrEmpty(left))
                {
                    x = 200;
                }
                else
                {
                    Int32.TryParse(left, out x);
                }

                string top = GetINIString("ChangeHole", "Top2", "");
                if (string.IsNullOrEmpty(top))
                {
                    y = 200;
                }
                else
                {
                    Int32.TryParse(top, out y);
                }

                return new System.Drawing.Point(x, y);
            }
            set
            {
                string left = value.X.ToString();
                SetINIString("ChangeHole", "Left2", left);
                string top = value.Y.ToString();
                SetINIString("ChangeHole", "Top2", top);
            }
        }
        #endregion

        #region NH
        /// <summary>
        /// Color under NHColor in section ChangeHole. It is stored apart from the CreateHole key of
        /// the same name, so the two dialogs can show different colors.
        /// </summary>
        public static Color ChangeHole_NormalHoleColor
        {
            get
            {
                string sValue = GetINIString("ChangeHole", "NHColor", "");
                Color value;
                if (string.IsNullOrEmpty(sValue))
                {
                    value = Color.FromArgb(0, 255, 255);
                }
                else
                {
                    int colorValue = Convert.ToInt32(sValue, 16);
                    value = Color.FromArgb(colorValue);
                }
                return value;
            }
            set
            {
                int i = value.ToArgb();
                string colorStr = Convert.ToString(i, 16);
                SetINIString("ChangeHole", "NHColor", colorStr);
            }
        }
        #endregion

        #region TH
        /// <summary>
        /// Color under THColor in section ChangeHole, with the shared default color and throwing on
        /// malformed hex.
        /// </summary>
        public static Color ChangeHole_TappedHoleColor
        {
            get
            {
                string sValue = GetINIString("ChangeHole", "THColor", "");
                Color value;
                if (string.IsNullOrEmpty(sValue))
                {
                    value = Color.FromArgb(0, 255, 255);
                }
                else
                {
                    int colorValue = Convert.ToInt32(sValue, 16);
                    value = Color.FromArgb(colorValue);
                }
                return value;
            }
            set
            {
                int i = value.ToArgb();
                string colorStr = Convert.ToString(i, 16);
                SetINIString("ChangeHole", "THColor", colorStr);
            }
        }
        #endregion

        #region PH
        /// <summary>
        /// Color under PHColor in section ChangeHole; same encoding and default as the other color
        /// properties.
        /// </summary>
        public static Color ChangeHole_PlateHoleColor
        {
            get
            {
                string sValue = GetINIString("ChangeHole", "PHColor", "");
                Color value;
                if (string.IsNullOrEmpty(sValue))
                {
                    value = Color.FromArgb(0, 255, 255);
                }
                else
                {
                    int colorValue = Convert.ToInt32(sValue, 16);
                    value = Color.FromArgb(colorValue);
                }
                return value;
            }
            set
            {
                int i = value.ToArgb();
                string colorStr = Convert.ToString(i, 16);
                SetINIString("ChangeHole", "PHColor", colorStr);
            }
        }
        #endregion

        #region CBH
        /// <summary>
        /// Color under CBHColor in section ChangeHole.
        /// </summary>
        public static Color ChangeHole_CounterBoreHoleColor
        {
            get
            {
                string sValue = GetINIString("ChangeHole", "CBHColor", "");
                Color value;
                if (string.IsNullOrEmpty(sValue))
                {
                    value = Color.FromArgb(0, 255, 255);
                }
                else
                {
                    int colorValue = Convert.ToInt32(sValue, 16);
                    value = Color.FromArgb(colorValue);
                }
                return value;
            }
            set
            {
                int i = value.ToArgb();
                string colorStr = Convert.ToString(i, 16);
                SetINIString("ChangeHole", "CBHColor", colorStr);
            }
        }

        /// <summary>
        /// Color under CBTHColor in section ChangeHole, kept in the CBH region but stored under its
        /// own key.
        /// </summary>
        public static Color ChangeHole_CounterBoreTappedHoleColor
        {
            get
            {
                string sValue = GetINIString("ChangeHole", "CBTHColor", "");
                Color value;
                if (string.IsNullOrEmpty(sValue))
                {
                    value = Color.FromArgb(0, 255, 255);
                }
                else
                {
                    int colorValue = Convert.ToInt32(sValue, 16);
                    value = Color.FromArgb(colorValue);
                }
                return value;
            }
            set
            {
                int i = value.ToArgb();
                string colorStr = Convert.ToString(i, 16);
                SetINIString("ChangeHole", "CBTHColor", colorStr);
            }
        }
        #endregion

        #region PT
        /// <summary>
        /// Color under PTColor in section ChangeHole; the last of its six hole-type colors.
        /// </summary>
        public static Color ChangeHole_PipeTappedHoleColor
        {
            get
            {
                string sValue = GetINIString("ChangeHole", "PTColor", "");
                Color value;
                if (string.IsNullOrEmpty(sValue))
                {
                    value = Color.FromArgb(0, 255, 255);
                }
                else
                {
                    int colorValue = Convert.ToInt32(sValue, 16);
                    value = Color.FromArgb(colorValue);
                }
                return value;
            }
            set
            {
                int i = value.ToArgb();
                string colorStr = Convert.ToString(i, 16);
                SetINIString("ChangeHole", "PTColor", colorStr);
            }
        }
        #endregion

        #endregion


        #region Create Hole By Ref

        #region Reference Hole form
        /// <summary>
        /// Position in section RefHole under Left and Top, with the shared fallbacks of 200 and 0.
        /// </summary>
        public static Point RefHole_FormLocation
        {
            get
            {
                int x = 0;
                int y = 0;
                string left = GetINIString("RefHole", "Left", "");
                if (string.IsNullOrEmpty(left))
                {
                    x = 200;
                }
                else
                {
                    Int32.TryParse(left, out x);
                }

                string top = GetINIString("RefHole", "Top", "");
                if (string.IsNullOrEmpty(top))
                {
                    y = 200;
                }
                else
                {
                    Int32.TryParse(top, out y);
                }

                return new System.Drawing.Point(x, y);
            }
            set
            {
                string left = value.X.ToString();
                SetINIString("RefHole", "Left", left);
                string top = value.Y.ToString();
                SetINIString("RefHole", "Top", top);
            }
        }

        /// <summary>
        /// Second position in section RefHole under Left2 and Top2.
        /// </summary>
        public static Point RefHole_FormLocation2
        {
            get
            {
                int x = 0;
                int y = 0;
                string left = GetINIString("RefHole", "Left2", "");
                if (string.IsNullOrEmpty(left))
                {
                    x = 200;
                }
                else
                {
                    Int32.TryParse(left, out x);
                }

                string top = GetINIString("RefHole", "Top2", "");
                if (string.IsNullOrEmpty(top))
                {
                    y = 200;
                }
                else
                {
                    Int32.TryParse(top, out y);
                }

                return new System.Drawing.Point(x, y);
            }
            set
            {
                string left = value.X.ToString();
                SetINIString("RefHole", "Left2", left);
                string top = value.Y.ToString();
                SetINIString("RefHole", "Top2", top);
            }
        }

        /// <summary>
        /// Third position in section RefHole under Left3 and Top3.
        /// </summary>
        public static Point RefHole_FormLocation3
        {
            get
            {
                int x = 0;
                int y = 0;
                string left = GetINIString("RefHole", "Left3", "");
                if (string.IsNullOrEmpty(left))
                {
                    x = 200;
                }
                else
                {
                    Int32.TryParse(left, out x);
                }

                string top = GetINIString("RefHole", "Top3", "");
                if (string.IsNullOrEmpty(top))
                {
                    y = 200;
                }
                else
                {
                    Int32.TryParse(top, out y);
                }

                return new System.Drawing.Point(x, y);
            }
            set
            {
                string left = value.X.ToString();
                SetINIString("RefHole", "Left3", left);
                string top = value.Y.ToString();
                SetINIString("RefHole", "Top3", top);
            }
        }


        #endregion

        #region TH
        /// <summary>
        /// Color under THColor in section RefHole. Section RefHole stores colors for only three
        /// hole types: TH, NH and CBH.
        /// </summary>
        public static Color RefHole_TappedHoleColor
        {
            get
            {
                string sValue = GetINIString("RefHole", "THColor", "");
                Color value;
                if (string.IsNullOrEmpty(sValue))
                {
                    value = Color.FromArgb(0, 255, 255);
                }
                else
                {
                    int colorValue = Convert.ToInt32(sValue, 16);
                    value = Color.FromArgb(colorValue);
                }
                return value;
            }
            set
            {
                int i = value.ToArgb();
                string colorStr = Convert.ToString(i, 16);
                SetINIString("RefHole", "THColor", colorStr);
            }
        }
        #endregion

        #region NH
        /// <summary>
        /// Color under NHColor in section RefHole, defaulting to the shared opaque color when
        /// unset.
        /// </summary>
        public static Color RefHole_NormalHoleColor
        {
            get
            {
                string sValue = GetINIString("RefHole", "NHColor", "");
                Color value;
                if (string.IsNullOrEmpty(sValue))
                {
                    value = Color.FromArgb(0, 255, 255);
                }
                else
                {
                    int colorValue = Convert.ToInt32(sValue, 16);
                    value = Color.FromArgb(colorValue);
                }
                return value;
            }
            set
            {
                int i = value.ToArgb();
                string colorStr = Convert.ToString(i, 16);
                SetINIString("RefHole", "NHColor", colorStr);
            }
        }
        
        #endregion

        #region CBH
        /// <summary>
        /// Color under CBHColor in section RefHole; malformed hex text throws as in the other color
        /// getters.
        /// </summary>
        public static Color RefHole_CounterBoreHoleColor
        {
            get
            {
                string sValue = GetINIString("RefHole", "CBHColor", "");
                Color value;
                if (string.IsNullOrEmpty(sValue))
                {
                    value = Color.FromArgb(0, 255, 255);
                }
                else
                {
                    int colorValue = Convert.ToInt32(sValue, 16);
                    value = Color.FromArgb(colorValue);
                }
                return value;
            }
            set
            {
                int i = value.ToArgb();
                string colorStr = Convert.ToString(i, 16);
                SetINIString("RefHole", "CBHColor", colorStr);
            }
        }
        #endregion

        #endregion

        #region Recognize Feature
        /// <summary>
        /// Position in section RecogFeature under Left and Top, with the shared fallbacks of 200
        /// and 0.
        /// </summary>
        public static Point RecogFeature_FormLocation
        {
            get
            {
                int x = 0;
                int y = 0;
                string left = GetINIString("RecogFeature", "Left", "");
                if (string.IsNullOrEmpty(left))
                {
                    x = 200;
                }
                else
                {
                    Int32.TryParse(left, out x);
                }

                string top = GetINIString("RecogFeature", "Top", "");
                if (string.IsNullOrEmpty(top))
                {
                    y = 200;
                }
                else
                {
                    Int32.TryParse(top, out y);
                }

                return new System.Drawing.Point(x, y);
            }
            set
            {
                string left = value.X.ToString();
                SetINIString("RecogFeature", "Left", left);
                string top = value.Y.ToString();
                SetINIString("RecogFeature", "Top", top);
            }
        }
        /// <summary>
        /// Color under NHColor in section RecogFeature.
        /// </summary>
        public static Color RecogFeature_NormalHoleColor
        {
            get
            {
                string sValue = GetINIString("RecogFeature", "NHColor", "");
                Color value;
                if (string.IsNullOrEmpty(sValue))
                {
                    value = Color.FromArgb(0, 255, 255);
                }
                else
                {
                    int colorValue = Convert.ToInt32(sValue, 16);
                    value = Color.FromArgb(colorValue);
                }
                return value;
            }
            set
            {
                int i = value.ToArgb();
                string colorStr = Convert.ToString(i, 16);
                SetINIString("RecogFeature", "NHColor", colorStr);
            }
        }

        /// <summary>
        /// Color under THColor in section RecogFeature.
        /// </summary>
        public static Color RecogFeature_TappedHoleColor
        {
            get
            {
                string sValue = GetINIString("RecogFeature", "THColor", "");
                Color value;
                if (string.IsNullOrEmpty(sValue))
                {
                    value = Color.FromArgb(0, 255, 255);
                }
                else
                {
                    int colorValue = Convert.ToInt32(sValue, 16);
                    value = Color.FromArgb(colorValue);
                }
                return value;
            }
            set
            {
                int i = value.ToArgb();
                string colorStr = Convert.ToString(i, 16);
                SetINIString("RecogFeature", "THColor", colorStr);
            }
        }

        /// <summary>
        /// Color under PHColor in section RecogFeature.
        /// </summary>
        public static Color RecogFeature_PlateHoleColor
        {
            get
            {
                string sValue = GetINIString("RecogFeature", "PHColor", "");
                Color value;
                if (string.IsNullOrEmpty(sValue))
                {
                    value = Color.FromArgb(0, 255, 255);
                }
                else
                {
                    int colorValue = Convert.ToInt32(sValue, 16);
                    value = Color.FromArgb(colorValue);
                }
                return value;
            }
            set
            {
                int i = value.ToArgb();
                string colorStr = Convert.ToString(i, 16);
                SetINIString("RecogFeature", "PHColor", colorStr);
            }
        }
        /// <summary>
        /// Color under CBHColor in section RecogFeature.
        /// </summary>
        public static Color RecogFeature_CounterBoreHoleColor
        {
            get
            {
                string sValue = GetINIString("RecogFeature", "CBHColor", "");
                Color value;
                if (string.IsNullOrEmpty(sValue))
                {
                    value = Color.FromArgb(0, 255, 255);
                }
                else
                {
                    int colorValue = Convert.ToInt32(sValue, 16);
                    value = Color.FromArgb(colorValue);
                }
                return value;
            }
            set
            {
                int i = value.ToArgb();
                string colorStr = Convert.ToString(i, 16);
                SetINIString("RecogFeature", "CBHColor", colorStr);
            }
        }
        /// <summary>
        /// Integer under CBTHStandard in section RecogFeature, -1 when missing or not an integer.
        /// It is the only non-color, non-location setting in this section.
        /// </summary>
        public static int RecogFeature_CounterBoreTappedHoleStandard
        {
            get
            {
                string sValue = GetINIString("RecogFeature", "CBTHStandard", "");
                if (string.IsNullOrEmpty(sValue))
                {
                    return -1;
                }
                else
                {
                    int value = -1;
                    if (!Int32.TryParse(sValue, out value))
                    {
                        return -1;
                    }
                    return value;
                }
            }
            set
            {
                SetINIString("RecogFeature", "CBTHStandard", value.ToString());
            }
        }
        /// <summary>
        /// Color under CBTHColor in section RecogFeature.
        /// </summary>
        public static Color RecogFeature_CounterBoreTappedHoleColor
        {
            get
            {
                string sValue = GetINIString("RecogFeature", "CBTHColor", "");
                Color value;
                if (string.IsNullOrEmpty(sValue))
                {
                    value = Color.FromArgb(0, 255, 255);
                }
                else
                {
                    int colorValue = Convert.ToInt32(sValue, 16);
                    value = Color.FromArgb(colorValue);
                }
                return value;
            }
            set
            {
                int i = value.ToArgb();
                string colorStr = Convert.ToString(i, 16);
                SetINIString("RecogFeature", "CBTHColor", colorStr);
            }
        }
        /// <summary>
        /// Color under PTColor in section RecogFeature; the setter stores the same unsigned hex
        /// form as every other color setter here.
        /// </summary>
        public static Color RecogFeature_PipeTappedHoleColor
        {
            get
            {
                string sValue = GetINIString("RecogFeature", "PTColor", "");
                Color value;
                if (string.IsNullOrEmpty(sValue))
                {
                    value = Color.FromArgb(0, 255, 255);
                }
                else
                {
                    int colorValue = Convert.ToInt32(sValue, 16);
                    value = Color.FromArgb(colorValue);
                }
                return value;
            }
            set
            {
                int i = value.ToArgb();
                string colorStr = Convert.ToString(i, 16);
                SetINIString("RecogFeature", "PTColor", colorStr);
            }
        }
        #endregion
    }
}
