/*
 * Reads and writes rows in a password-free or password-protected DAO (Jet/Access) database file,
 * one static call per operation. Each method opens its own engine, workspace, database and
 * recordset, does a single append or lookup, and closes what it opened. Lookups build a criteria
 * string with values quoted through escapeValue, find the first matching row, and copy its fields
 * into ref strings. Their errFlag output starts false and becomes true only when every required
 * row was found; otherwise the ref outputs keep the caller's values.
 */
using System;
using System.Windows.Forms;
using DAO;

namespace NewFileComp
{
    class AccessDataConnect
    {
        /// <summary>
        /// Doubles each single quote so a value can sit inside a quoted criteria literal, e.g. a'b
        /// becomes a''b. Null is returned as is, and concatenating it yields an empty literal ''.
        /// </summary>
        private static string escapeValue(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        /// <summary>
        /// Appends one row of X, Y, Z, Kind and Values to the HoleData table. errFlag is set false
        /// and is not changed afterwards.
        /// </summary>
        public static void writeData(string databaseName, string tableName, ref bool errFlag, double[] pointData, string kindStr, string valueStr)
        {
            errFlag = false;

            // set a database
            object Unassigned                     = System.Reflection.Missing.Value;
            DBEngine objDbEng                     = new DBEngineClass();               // make DBEngine object
            Workspace objWorkspace                = objDbEng.Workspaces[0];            // make WorkSpace object
            string strPassword = ";PWD=" + "DB_PASSWORD_PLACEHOLDER";
            // Opens the file writable, passing the password through the connect string argument.
            Database objDatabase                  = objWorkspace.OpenDatabase(databaseName, true, false, strPassword);       // open a databese object
            // A table-type recordset is enough here because the method only appends and does no
            // FindFirst.
            Recordset objRecord                   = objDatabase.OpenRecordset("HoleData", RecordsetTypeEnum.dbOpenTable, Unassigned, Unassigned);             // make a Recordset object 

            pointData[0] = pointData[0]; ;
            pointData[1] = pointData[1]; ;
            pointData[2] = pointData[2]; ;
            
            // regist data
            objRecord.AddNew();
            // pointData must hold at least three elements; indexes 0, 1 and 2 map to X, Y and Z.
            objRecord.Fields["X"].Value       = pointData[0];
            objRecord.Fields["Y"].Value       = pointData[1];
            objRecord.Fields["Z"].Value       = pointData[2];
            objRecord.Fields["Kind"].Value    = kindStr;
            objRecord.Fields["Values"].Value  = valueStr;
            
            // update data
            objRecord.Update(1, false);
            // The recordset is closed before its database.
            objRecord.Close();
            objDatabase.Close();
        }

        /// <summary>
        /// Fetches MIN_VAL, MAX_VAL and ADDITION from ADJUST_LIMIT for one part and place pair.
        /// </summary>
        public static void getAdjustLimit
                    (string databaseName, 
                     string partCode,
                     string placeCode,
                     ref string minVal,
                     ref string maxVal,
                     ref string addition,
                     ref bool errFlag)
        {
            object Unassigned = System.Reflection.Missing.Value;
            DBEngine objDbEng = new DBEngineClass();               // make DBEngine object
            errFlag = false;
            Workspace objWorkspace = objDbEng.Workspaces[0];            // make WorkSpace object
            Database objDatabase = objWorkspace.OpenDatabase(databaseName, Unassigned, false, Unassigned);       // open a databese object
            // A dynaset is opened because DAO FindFirst works on dynaset and snapshot recordsets,
            // not table-type ones.
            Recordset objRecord = objDatabase.OpenRecordset("ADJUST_LIMIT", RecordsetTypeEnum.dbOpenDynaset, Unassigned, Unassigned);             // make a Recordset object 

            // sort data
            string strSrhCond = "PART_CODE = '" + escapeValue(partCode) + "'" + " AND " + "PLACE_CODE = '" + escapeValue(placeCode) + "'";
            // Only the first matching row is used; later duplicates are ignored.
            objRecord.FindFirst(strSrhCond);
            if (!objRecord.NoMatch)
            {
                minVal = objRecord.Fields["MIN_VAL"].Value.ToString();
                maxVal = objRecord.Fields["MAX_VAL"].Value.ToString();
                addition = objRecord.Fields["ADDITION"].Value.ToString();
                errFlag = true;
            }
            objRecord.Close();
            objDatabase.Close();
        }

        /// <summary>
        /// Two-step lookup: the CAD_FILE row for fileName supplies a PART_CODE, and the PART row
        /// with that code supplies the four outputs.
        /// </summary>
        public static void getNoteData(string databaseName, string fileName, 
                                       ref bool errFlag, 
                                       ref string note1, ref string note2,
                                       ref string classCode, ref string globalCode)
        {
            object Unassigned = System.Reflection.Missing.Value;
            DBEngine objDbEng = new DBEngineClass();               // make DBEngine object
            errFlag = false;
            Workspace objWorkspace = objDbEng.Workspaces[0];            // make WorkSpace object
            Database objDatabase = objWorkspace.OpenDatabase(databaseName, Unassigned, false, Unassigned);       // open a databese object
            Recordset objRecord = objDatabase.OpenRecordset("CAD_FILE", RecordsetTypeEnum.dbOpenDynaset, Unassigned, Unassigned);             // make a Recordset object 
            // Both recordsets are opened up front so a single close sequence at the end covers
            // every path.
            Recordset objRecord2 = objDatabase.OpenRecordset("PART", RecordsetTypeEnum.dbOpenDynaset, Unassigned, Unassigned);       // make a Recordset object 

            // sort data
            string strSrhCond = "FILE_NAME = '" + escapeValue(fileName) + "'";
            objRecord.FindFirst(strSrhCond);
            if (!objRecord.NoMatch)
            {
                string categoryCode = objRecord.Fields["PART_CODE"].Value.ToString();
                // The code read from CAD_FILE is escaped again because it is embedded in a new
                // criteria literal.
                strSrhCond = "PART_CODE = '" + escapeValue(categoryCode) + "'";
                objRecord2.FindFirst(strSrhCond);
                if (!objRecord2.NoMatch)
                {
                    note1 = objRecord2.Fields["COMMENT"].Value.ToString();
                    note2 = objRecord2.Fields["PART_NAME"].Value.ToString();
                    classCode = objRecord2.Fields["CLASS"].Value.ToString();
                    globalCode = objRecord2.Fields["GLOBAL"].Value.ToString();
                    // errFlag is true only when both the file row and its part row were found; a
                    // file whose part code has no PART row leaves every output unchanged.
                    errFlag = true;
                }
            }
            objRecord2.Close();
            objRecord.Close();
            objDatabase.Close();
        }

        /// <summary>
        /// Fetches NOTE1 and NOTE2 from the CATEGORY row whose CATEGORY_CODE matches categoryCode.
        /// </summary>
        public static void getNoteFromCategory(string databaseName,
                                               string categoryCode,
                                               ref string note1,
                                               ref string note2,
                                               ref bool errFlag)
        {
            object Unassigned = System.Reflection.Missing.Value;
            DBEngine objDbEng = new DBEngineClass();               // make DBEngine object
            errFlag = false;
            Workspace objWorkspace = objDbEng.Workspaces[0];            // make WorkSpace object
            Database objDatabase = objWorkspace.OpenDatabase(databaseName, Unassigned, false, Unassigned);       // open a databese object
            Recordset objRecord = objDatabase.OpenRecordset("CATEGORY", RecordsetTypeEnum.dbOpenDynaset, Unassigned, Unassigned);             // make a Recordset object 

            // sort data
            string strSrhCond = "CATEGORY_CODE = '" + escapeValue(categoryCode) + "'";
            objRecord.FindFirst(strSrhCond);
            if (!objRecord.NoMatch)
            {
                note1 = objRecord.Fields["NOTE1"].Value.ToString();
                note2 = objRecord.Fields["NOTE2"].Value.ToString();
                errFlag = true;
            }
            objRecord.Close();
            objDatabase.Close();
        }
        /// <summary>
        /// Generic lookup: finds the first row of tableName whose keyField equals setString and
        /// returns setField of that row as a string.
        /// </summary>
        public static void getFieldFormKeyField(
                         string databaseName, string tableName,
                         string keyField, string setField, string setString,
                         ref string  getString, ref bool errFlag)
        {
            object Unassigned = System.Reflection.Missing.Value;
            DBEngine objDbEng = new DBEngineClass();               // make DBEngine object
            errFlag = false;
            Workspace objWorkspace = objDbEng.Workspaces[0];            // make WorkSpace object
            Database objDatabase = objWorkspace.OpenDatabase(databaseName, Unassigned, false, Unassigned);       // open a databese object
            Recordset objRecord = objDatabase.OpenRecordset(tableName, RecordsetTypeEnum.dbOpenDynaset, Unassigned, Unassigned);             // make a Recordset object 

            // sort data
            string strSrhCond = keyField + " = '" + escapeValue(setString) + "'";
            objRecord.FindFirst(strSrhCond);
            if (!objRecord.NoMatch)
            {
                getString = objRecord.Fields[setField].Value.ToString();
                errFlag = true;
            }
            objRecord.Close();
            objDatabase.Close();
        }
            
    }
}
