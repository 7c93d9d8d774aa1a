/*
 * Reads and writes part, hole, adjustment-limit and description records in Access databases
 * through DAO. Each static method opens the database, does one lookup, search or write, and closes
 * it again. No state is kept between calls: every method builds its own DBEngine, takes the first
 * workspace and opens the file its caller names, so the calls can come in any order. Results go
 * back through ref parameters; in most methods errFlag is reset to false on entry and set true
 * once a row is found or the write finishes. Two searches read a main database and then a user
 * database, and append both result sets to the same arrays.
 */
using System;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using DAO;
using Ralvador.Tech.MW;

namespace RegDataComp
{
	/// <summary>
	/// Criteria strings are built from caller text. Every value placed inside quotes goes through
	/// escapeSql first, while table and field names are inserted as they are given.
	/// </summary>
	public class AccessDataConnect
	{
		/// <summary>
		/// Doubles each single quote so the value stays one literal inside a '...' criterion, so
		/// AB'C becomes AB''C. A null value is returned unchanged, and concatenating it yields an
		/// empty literal.
		/// </summary>
		private static string escapeSql(string value)
		{
			if (value == null)
			{
				return value;
			}
			return value.Replace("'", "''");
		}

		/// <summary>
		/// Appends one row to the HoleData table, using the first three elements of pointData as X,
		/// Y and Z plus the kind and value text. pointData needs at least three elements, or an
		/// IndexOutOfRangeException is thrown before AddNew. errFlag is cleared and never set
		/// again, so it stays false even after a successful write.
		/// </summary>
		public static void writeData(string databaseName, string tableName, ref bool errFlag, double[] pointData, string kindStr, string valueStr)
		{
			errFlag = false;
			object Unassigned = System.Reflection.Missing.Value;
			DAO.DBEngine DBeng = new DAO.DBEngineClass();
			DAO.Workspace ws = default(DAO.Workspace);
			DAO.Database DDB = default(DAO.Database);
			DAO.Recordset ds = default(DAO.Recordset);
			DAO.Field dsFld = default(DAO.Field);
			
			ws = DBeng.Workspaces[0];
			// Unlike the other methods, this one opens the database with Options true, which DAO
			// treats as exclusive access, and with a connect string that carries a password. Other
			// sessions cannot open the file while this write runs.
			DDB = ws.OpenDatabase(databaseName, true, false,";PWD=YOUR_DATABASE_PASSWORD");
			ds = DDB.OpenRecordset("HoleData",RecordsetTypeEnum.dbOpenDynaset,Unassigned,Unassigned);

			pointData[0] = pointData[0];
			pointData[1] = pointData[1];
			pointData[2] = pointData[2];

			// AddNew stages a blank row, and the field values reach the table only when Update
			// runs below.
			ds.AddNew();
			dsFld = ds.Fields["X"];
			dsFld.Value = pointData[0];
			dsFld = ds.Fields["Y"];
			dsFld.Value = pointData[1];
			dsFld = ds.Fields["Z"];
			dsFld.Value = pointData[2];
			dsFld = ds.Fields["Kind"];
			dsFld.Value = kindStr;
			dsFld = ds.Fields["Values"];
			dsFld.Value = valueStr;

			ds.Update((int)DAO.UpdateTypeEnum.dbUpdateRegular,false);
			ds.Close();
			DDB.Close();
		}

		/// <summary>
		/// Looks up the ADJUST_LIMIT row for a part and place pair and returns its MIN_VAL, MAX_VAL
		/// and ADDITION as text. errFlag acts as a found flag: it is true only when FindFirst hit a
		/// row, and otherwise the three ref strings keep whatever the caller passed in.
		/// setAdjustData writes rows of the same shape.
		/// </summary>
		public static void getAdjustLimit(string databaseName, string partCode, string placeCode, ref string minVal, ref string maxVal, ref string addition, ref bool errFlag)
		{
			object Unassigned = System.Reflection.Missing.Value;
			DAO.DBEngine DBeng = new DAO.DBEngineClass();
			DAO.Workspace ws = default(DAO.Workspace);
			DAO.Database DDB = default(DAO.Database);
			DAO.Recordset ds = default(DAO.Recordset);
			DAO.Field dsFld = default(DAO.Field);

			errFlag = false;

			ws = DBeng.Workspaces[0];
			DDB = ws.OpenDatabase(databaseName, Unassigned, false, Unassigned);
			string strSQL = "";
			ds = DDB.OpenRecordset("ADJUST_LIMIT", RecordsetTypeEnum.dbOpenDynaset, Unassigned, Unassigned);
			// Both codes are matched exactly, so partCode "P1" with placeCode "A" gives PART_CODE
			// = 'P1' AND PLACE_CODE = 'A'. If there are duplicates, FindFirst returns the first
			// matching row.
			strSQL = "PART_CODE = '" + escapeSql(partCode) + "' AND PLACE_CODE = '" + escapeSql(placeCode) + "'";
			ds.FindFirst(strSQL);
			if (!ds.NoMatch)
			{
				dsFld = ds.Fields["MIN_VAL"];
				// A null field comes back as DBNull, whose ToString is an empty string, so a
				// missing limit reads as "" rather than null.
				minVal = dsFld.Value.ToString();
				dsFld = ds.Fields["MAX_VAL"];
				maxVal = dsFld.Value.ToString();
				dsFld = ds.Fields["ADDITION"];
				addition = dsFld.Value.ToString();
				errFlag = true;
			}
		}

		/// <summary>
		/// Resolves a CAD file name to its part and returns that part's COMMENT, PART_NAME, CLASS
		/// and GLOBAL values. This takes two hops: CAD_FILE maps FILE_NAME to PART_CODE, then PART
		/// holds the descriptive columns. errFlag is true only if both lookups match. If the file
		/// exists but its part does not, none of the outputs is written.
		/// </summary>
		public static void getNoteData(string databaseName, string fileName, ref bool errFlag, ref string note1, ref string note2, ref string classCode, ref string globalCode)
		{
			object Unassigned = System.Reflection.Missing.Value;
			DAO.DBEngine DBeng = new DAO.DBEngineClass();
			DAO.Workspace ws = default(DAO.Workspace);
			DAO.Database DDB = default(DAO.Database);
			DAO.Recordset ds = default(DAO.Recordset);
			DAO.Recordset ds2 = default(DAO.Recordset);
			DAO.Field dsFld = default(DAO.Field);

			errFlag = false;

			ws = DBeng.Workspaces[0];
			DDB = ws.OpenDatabase(databaseName, Unassigned, false, Unassigned);
			string strSql = "";
			ds = DDB.OpenRecordset("CAD_FILE",RecordsetTypeEnum.dbOpenDynaset,Unassigned,Unassigned);
			ds2 = DDB.OpenRecordset("PART", RecordsetTypeEnum.dbOpenDynaset, Unassigned, Unassigned);
			strSql = "FILE_NAME = '" + escapeSql(fileName) + "'";
			ds.FindFirst(strSql);
			if (!ds.NoMatch)
			{
				dsFld = ds.Fields["PART_CODE"];
				String partCode = dsFld.Value.ToString();

				// The part code just read is escaped again before it goes into the second
				// criterion, because a stored code may itself contain quotes.
				strSql = "PART_CODE = '" + escapeSql(partCode) + "'";
				ds2.FindFirst(strSql);
				if (!ds2.NoMatch)
				{
					dsFld = ds2.Fields["COMMENT"];
					note1 = dsFld.Value.ToString();
					dsFld = ds2.Fields["PART_NAME"];
					note2 = dsFld.Value.ToString();
					dsFld = ds2.Fields["CLASS"];
					classCode = dsFld.Value.ToString();
					dsFld = ds2.Fields["GLOBAL"];
					globalCode = dsFld.Value.ToString();
					errFlag = true;
				}
			}
			ds2.Close();
			ds.Close();
			DDB.Close();
		}

		/// <summary>
		/// Returns NOTE1 and NOTE2 from the CATEGORY row whose CATEGORY_CODE equals categoryCode,
		/// with errFlag true only on a match.
		/// </summary>
		public static void getNoteFromCategory(string databaseName, string categoryCode, ref string note1, ref string note2, ref bool errFlag)
		{
			object Unassigned = System.Reflection.Missing.Value;
			DAO.DBEngine DBeng = new DAO.DBEngineClass();
			DAO.Workspace ws = default(DAO.Workspace);
			DAO.Database DDB = default(DAO.Database);
			DAO.Recordset ds = default(DAO.Recordset);
			DAO.Field dsFld = default(DAO.Field);

			errFlag = false;

			ws = DBeng.Workspaces[0];
			DDB = ws.OpenDatabase(databaseName, Unassigned, false, Unassigned);
			string strSql = "";
			ds = DDB.OpenRecordset("CATEGORY", RecordsetTypeEnum.dbOpenDynaset, Unassigned, Unassigned);
			strSql = "CATEGORY_CODE = '" + escapeSql(categoryCode) + "'";
			ds.FindFirst(strSql);
			if (!ds.NoMatch)
			{
				dsFld = ds.Fields["NOTE1"];
				note1 = dsFld.Value.ToString();
				dsFld = ds.Fields["NOTE2"];
				note2 = dsFld.Value.ToString();
				errFlag = true;
			}
			ds.Close();
			DDB.Close();

		}


		/// <summary>
		/// Generic single-field reader: finds the first row in tableName where keyField equals
		/// setString and returns the text of column setField. The table and both field names are
		/// placed into the query as given, so they must be valid Access names; only the value is
		/// escaped. setFieldFormKeyField is the writing counterpart.
		/// </summary>
		public static void getFieldFormKeyField(string databaseName, string tableName, string keyField, string setField, string setString, ref string getString, ref bool errFlag)
		{
			object Unassigned = System.Reflection.Missing.Value;
			DAO.DBEngine DBeng = new DAO.DBEngineClass();
			DAO.Workspace ws = default(DAO.Workspace);
			DAO.Database DDB = default(DAO.Database);
			DAO.Recordset ds = default(DAO.Recordset);
			DAO.Field dsFld = default(DAO.Field);

			errFlag = false;

			ws = DBeng.Workspaces[0];
			DDB = ws.OpenDatabase(databaseName, Unassigned, false, Unassigned);
			string strSQL = "";
			ds = DDB.OpenRecordset(tableName, RecordsetTypeEnum.dbOpenDynaset, Unassigned, Unassigned);
			strSQL = keyField + " = '" + escapeSql(setString) + "'";
			ds.FindFirst(strSQL);
			if (!ds.NoMatch)
			{
				dsFld = ds.Fields[setField];
				getString = dsFld.Value.ToString();
				errFlag = true;
			}
			ds.Close();
			DDB.Close();

		}

		/// <summary>
		/// Lists the parts whose height range contains heightValue for a given SIZE and GROUP,
		/// reading the CONFIGURATION, PART and CAD_FILE tables of both the main and the user
		/// database. Matches from the main database come first, then those from the user database,
		/// in four parallel arrays where index k of each array describes the same part. The arrays
		/// replace the caller's only when at least one part was kept; otherwise the ref arguments
		/// are left as passed.
		/// </summary>
		public static void getHeightPart(string databaseName, string userDatabaseName, string heightValue, string size, string group, int globalCode, ref Array minValue, ref Array maxValue, ref Array partCode, ref Array fileName, ref bool errFlag)
		{
			//高さの値で補正規制値内に入る部品を探し出します。
			object Unassigned = System.Reflection.Missing.Value;
			DAO.DBEngine DBeng = new DAO.DBEngineClass();
			DAO.Workspace ws = default(DAO.Workspace);
			DAO.Database DDB = default(DAO.Database);
			DAO.Recordset ds = default(DAO.Recordset);
			DAO.Recordset ds2 = default(DAO.Recordset);
			DAO.Recordset ds3 = default(DAO.Recordset);
			DAO.Recordset ds4 = default(DAO.Recordset);			
			DAO.Recordset ds22 = default(DAO.Recordset);
			DAO.Recordset ds33 = default(DAO.Recordset);			
			DAO.Field dsFld = default(DAO.Field);
			DAO.Database DDB2 = default(DAO.Database);
			int i = 0;
			string[] partCode2 = new string[1];
			string[] minValue2 = new string[1];
			string[] maxValue2 = new string[1];
			string[] fileName2 = new string[1];

			string strSql = "";
			errFlag = false;
			ws = DBeng.Workspaces[0];
			DDB = ws.OpenDatabase(databaseName, Unassigned, false, Unassigned);
			DDB2 = ws.OpenDatabase(userDatabaseName, Unassigned, false, Unassigned);
			double heightValue2 = Convert.ToDouble(heightValue);
			ds = DDB.OpenRecordset("CAD_FILE", RecordsetTypeEnum.dbOpenDynaset, Unassigned, Unassigned);
			ds2 = DDB.OpenRecordset("CONFIGURATION", RecordsetTypeEnum.dbOpenDynaset, Unassigned, Unassigned);
			ds3 = DDB.OpenRecordset("PART", RecordsetTypeEnum.dbOpenDynaset, Unassigned, Unassigned);
			ds4 = DDB2.OpenRecordset("CAD_FILE", RecordsetTypeEnum.dbOpenDynaset, Unassigned, Unassigned);
			ds22 = DDB2.OpenRecordset("CONFIGURATION", RecordsetTypeEnum.dbOpenDynaset, Unassigned, Unassigned);
			ds33 = DDB2.OpenRecordset("PART", RecordsetTypeEnum.dbOpenDynaset, Unassigned, Unassigned);

			string strSql2 = "";
			string strSql3 = "";

			// The range is half-open: MIN_VAL < h AND MAX_VAL >= h. With h = 15, a row with
			// MIN_VAL 10 and MAX_VAL 15 matches, but a row with MIN_VAL 15 and MAX_VAL 20 does
			// not, so a height on a shared boundary picks only the lower range.
			strSql = "SIZE = '" + escapeSql(size) + "'" + " AND " + "GROUP = '" + escapeSql(group) + "' AND MIN_VAL < " + heightValue2 + " AND MAX_VAL >= " + heightValue2;
			ds2.FindFirst(strSql);
			// FindFirst and FindNext with the same criterion walk every matching CONFIGURATION
			// row. NoMatch turns true after the last one and ends the loop.
			while (!ds2.NoMatch)
			{
				dsFld = ds2.Fields["PART_CODE"];
				String partCode3 = dsFld.Value.ToString();
				strSql2 = "PART_CODE = '" + escapeSql(partCode3) + "'";
				ds3.FindFirst(strSql2);
				if (!ds3.NoMatch)
				{
					dsFld = ds3.Fields["GLOBAL"];
					String globalCode3 = dsFld.Value.ToString();
					// globalCode2 = 0 means keep the part. When the caller passes globalCode 1,
					// only parts whose PART.GLOBAL text is exactly "1" are kept; with any other
					// globalCode every part is kept. A configuration row whose part has no PART
					// row is skipped entirely.
					int globalCode2 = 0;
					if (globalCode == 1)
					{
						if (globalCode3 == "1")
						{
							globalCode2 = 0;
						}
						else
						{
							globalCode2 = 1;
						}
					}
					else
					{
						globalCode2 = 0;
					}
					if (globalCode2 == 0)
					{
						// i counts kept parts across both databases. Each kept part allocates
						// arrays one element longer and copies the first i - 1 entries across.
						// After three keeps the arrays have length 3, and the starting length-1
						// arrays are discarded.
						i++;
						string[] partCode4 = new string[i];
						string[] minValue3 = new string[i];
						string[] maxValue3 = new string[i];
						string[] fileName3 = new string[i];
						for (int n = 0; n < i - 1; n++)
						{
							partCode4[n] = partCode2[n];
							minValue3[n] = minValue2[n];
							maxValue3[n] = maxValue2[n];
							fileName3[n] = fileName2[n];
						}

						dsFld = ds2.Fields["MIN_VAL"];
						minValue3[i - 1] = dsFld.Value.ToString();
						dsFld = ds2.Fields["MAX_VAL"];
						maxValue3[i - 1] = dsFld.Value.ToString();
						dsFld = ds2.Fields["PART_CODE"];
						partCode4[i - 1] = dsFld.Value.ToString();

						strSql3 = "PART_CODE = '" + escapeSql(partCode4[i - 1]) + "'";
						ds.FindFirst(strSql3);
						// If CAD_FILE has no row for the part, that slot of the file name array
						// stays null while the other three arrays are filled.
						if (!ds.NoMatch)
						{
							dsFld = ds.Fields["FILE_NAME"];
							fileName3[i - 1] = dsFld.Value.ToString();
						}
						errFlag = true;

						//文字配列を上行に持ってきて代入する。
						partCode2 = partCode4;
						minValue2 = minValue3;
						maxValue2 = maxValue3;
						fileName2 = fileName3;
					}
				}
				ds2.FindNext(strSql);
			}

			//もう１つのデータベース
			strSql = "SIZE = '" + escapeSql(size) + "'" + " AND " + "GROUP = '" + escapeSql(group) + "' AND MIN_VAL < " + heightValue2 + " AND MAX_VAL >= " + heightValue2;
			ds22.FindFirst(strSql);
			while (!ds22.NoMatch)
			{
				dsFld = ds22.Fields["PART_CODE"];
				String partCode3 = dsFld.Value.ToString();
				strSql2 = "PART_CODE = '" + escapeSql(partCode3) + "'";
				ds33.FindFirst(strSql2);
				if (!ds33.NoMatch)
				{
					dsFld = ds33.Fields["GLOBAL"];
					String globalCode3 = dsFld.Value.ToString();
					int globalCode2 = 0;
					if (globalCode == 1)
					{
						if (globalCode3 == "1")
						{
							globalCode2 = 0;
						}
						else
						{
							globalCode2 = 1;
						}
					}
					else
					{
						globalCode2 = 0;
					}
					if (globalCode2 == 0)
					{
						i++;
						string[] partCode4 = new string[i];
						string[] minValue3 = new string[i];
						string[] maxValue3 = new string[i];
						string[] fileName3 = new string[i];
						for (int n = 0; n < i - 1; n++)
						{
							partCode4[n] = partCode2[n];
							minValue3[n] = minValue2[n];
							maxValue3[n] = maxValue2[n];
							fileName3[n] = fileName2[n];
						}

						dsFld = ds22.Fields["MIN_VAL"];
						minValue3[i - 1] = dsFld.Value.ToString();
						dsFld = ds22.Fields["MAX_VAL"];
						maxValue3[i - 1] = dsFld.Value.ToString();
						dsFld = ds22.Fields["PART_CODE"];
						partCode4[i - 1] = dsFld.Value.ToString();

						strSql3 = "PART_CODE = '" + escapeSql(partCode4[i - 1]) + "'";
						ds4.FindFirst(strSql3);
						if (!ds4.NoMatch)
						{
							dsFld = ds4.Fields["FILE_NAME"];
							fileName3[i - 1] = dsFld.Value.ToString();
						}
						errFlag = true;

						//文字配列を上行に持ってきて代入する。
						partCode2 = partCode4;
						minValue2 = minValue3;
						maxValue2 = maxValue3;
						fileName2 = fileName3;
					}
				}
				ds22.FindNext(strSql);
			}

			// Only a kept part sets errFlag, so an empty result never overwrites the caller's
			// arrays.
			if (errFlag)
			{
				partCode = partCode2;
				minValue = minValue2;
				maxValue = maxValue2;
				fileName = fileName2;
			}
			ds.Close();
			ds2.Close();
			ds3.Close();
			DDB.Close();
			ds4.Close();
			ds22.Close();
			ds33.Close();
			DDB2.Close();

		}

		/// <summary>
		/// Finds CAD files whose PART_CODE matches searchName with LIKE, first in the main database
		/// and then in the user database, and returns parallel arrays of file name, folder and part
		/// code. searchName carries its own Access wildcards; without any, LIKE acts as an exact
		/// match. The GLOBAL rule is the same as in getHeightPart: globalFlag 1 keeps only parts
		/// whose PART.GLOBAL is "1", and any other value keeps all parts. Unlike getHeightPart, the
		/// outputs are always assigned, so with no match the caller gets length-1 arrays holding
		/// null, with errFlag false.
		/// </summary>
		public static void getSearchPart(string databaseName, string userDatabaseName, string searchName, string libraryPath, int globalFlag, ref Array fileName, ref Array folderName, ref Array partCode, ref bool errFlag)
		{
			object Unassigned = System.Reflection.Missing.Value;
			DAO.DBEngine DBeng = new DAO.DBEngineClass();
			DAO.Workspace ws = default(DAO.Workspace);
			DAO.Database DDB = default(DAO.Database);
			DAO.Recordset ds = default(DAO.Recordset);
			DAO.Recordset ds2 = default(DAO.Recordset);
			DAO.Recordset ds3 = default(DAO.Recordset);
			DAO.Recordset ds4 = default(DAO.Recordset);
			DAO.Field dsFld = default(DAO.Field);
			DAO.Database DDB2 = default(DAO.Database);
			string global = "0";
			int rowNo = 0;

			errFlag = false;
			ws = DBeng.Workspaces[0];
			DDB = ws.OpenDatabase(databaseName, Unassigned, false, Unassigned);
			DDB2 = ws.OpenDatabase(userDatabaseName, Unassigned, false, Unassigned);
			ds = DDB.OpenRecordset("CAD_FILE", RecordsetTypeEnum.dbOpenDynaset, Unassigned, Unassigned);
			ds2 = DDB.OpenRecordset("PART", RecordsetTypeEnum.dbOpenDynaset, Unassigned, Unassigned);
			string strSql = "PART_CODE LIKE '" + escapeSql(searchName) + "'";
			string[] fileName1 = new string[1];
			string[] folderName1 = new string[1];
			string[] partCode1 = new string[1];

			// Setting Filter does not change ds itself; it applies only to recordsets opened from
			// it. The filtered set is therefore obtained by the following OpenRecordset, which
			// then replaces ds.
			ds.Filter = strSql;
			ds = ds.OpenRecordset(RecordsetTypeEnum.dbOpenDynaset, Unassigned);
			// The filtered recordset is walked with MoveNext until EOF, rather than with the
			// FindFirst/FindNext loops used elsewhere.
			while (!ds.EOF)
			{
				dsFld = ds.Fields["PART_CODE"];
				String partCode3 = dsFld.Value.ToString();
				strSql = "PART_CODE = '" + escapeSql(partCode3) + "'";
				ds2.FindFirst(strSql);
				if (!ds2.NoMatch)
				{
					dsFld = ds2.Fields["GLOBAL"];
					global = dsFld.Value.ToString();

					int global2 = 0;
					if (globalFlag == 1)
					{
						if (global == "1")
						{
							global2 = 0;
						}
						else
						{
							global2 = 1;
						}
					}
					else
					{
						global2 = 0;
					}

					if (global2 == 0)
					{
						rowNo = rowNo + 1;
						errFlag = true;
						string[] folderName2 = new string[rowNo];
						string[] partCode2 = new string[rowNo];
						string[] fileName2 = new string[rowNo];
						for (int n = 0; n < rowNo - 1; n++)
						{
							folderName2[n] = folderName1[n];
							partCode2[n] = partCode1[n];
							fileName2[n] = fileName1[n];
						}
						dsFld = ds.Fields["FOLDER"];
						String folder3 = dsFld.Value.ToString();
						// Main-database folders are stored relative and get libraryPath prefixed
						// by plain concatenation, so "Lib\" + "Bolts" gives "Lib\Bolts".
						// libraryPath must already end with a separator if one is needed.
						folder3 = libraryPath + folder3;
						folderName2[rowNo - 1] = folder3;
						dsFld = ds.Fields["FILE_NAME"];
						fileName2[rowNo - 1] = dsFld.Value.ToString();
						partCode2[rowNo - 1] = partCode3;
						partCode1 = partCode2;
						folderName1 = folderName2;
						fileName1 = fileName2;
					}
				}
				ds.MoveNext();
			}

			// The user database's tables are opened only now, after the main search. Their rows
			// append to the same arrays, with rowNo continuing from the first pass.
			ds3 = DDB2.OpenRecordset("CAD_FILE", RecordsetTypeEnum.dbOpenDynaset, Unassigned, Unassigned);
			ds4 = DDB2.OpenRecordset("PART", RecordsetTypeEnum.dbOpenDynaset, Unassigned, Unassigned);
			strSql = "PART_CODE LIKE '" + escapeSql(searchName) + "'";
			ds3.Filter = strSql;
			ds3 = ds3.OpenRecordset(RecordsetTypeEnum.dbOpenDynaset, Unassigned);
			while (!ds3.EOF)
			{
				dsFld = ds3.Fields["PART_CODE"];
				String partCode3 = dsFld.Value.ToString();
				strSql = "PART_CODE = '" + escapeSql(partCode3) + "'";
				ds4.FindFirst(strSql);
				if (!ds4.NoMatch)
				{
					dsFld = ds4.Fields["GLOBAL"];
					global = dsFld.Value.ToString();

					int global2 = 0;
					if (globalFlag == 1)
					{
						if (global == "1")
						{
							global2 = 0;
						}
						else
						{
							global2 = 1;
						}
					}
					else
					{
						global2 = 0;
					}

					if (global2 == 0)
					{
						errFlag = true;
						rowNo = rowNo + 1;
						string[] folderName2 = new string[rowNo];
						string[] partCode2 = new string[rowNo];
						string[] fileName2 = new string[rowNo];
						for (int n = 0; n < rowNo - 1; n++)
						{
							folderName2[n] = folderName1[n];
							partCode2[n] = partCode1[n];
							fileName2[n] = fileName1[n];
						}
						dsFld = ds3.Fields["FOLDER"];
						String folder3 = dsFld.Value.ToString();
						// Folders from the user database are returned as stored, without the
						// libraryPath prefix.
						folderName2[rowNo - 1] = folder3;
						dsFld = ds3.Fields["FILE_NAME"];
						fileName2[rowNo - 1] = dsFld.Value.ToString();
						partCode2[rowNo - 1] = partCode3;
						partCode1 = partCode2;
						folderName1 = folderName2;
						fileName1 = fileName2;
					}
				}
				ds3.MoveNext();
			}

			fileName = fileName1;
			folderName = folderName1;
			partCode = partCode1;
			ds.Close();
			ds2.Close();
			ds3.Close();
			ds4.Close();
			DDB.Close();
			DDB2.Close();
		}

		/// <summary>
		/// Picks the screw whose length is closest to searchLength on one side, for a given
		/// SCREW_TYPE and HOLE_SIZE, and returns its part code, file name and folder. searchFlag 1
		/// selects the longest length not above the target; any other value selects the shortest
		/// length not below it. For lengths 10, 16 and 20 with a target of 18, flag 1 gives 16 and
		/// flag 0 gives 20, while a target of 16 gives 16 either way.
		/// </summary>
		public static void getSearchBolt(string databaseName, string searchType, string holeSize, string searchLength, int searchFlag, ref string partCode, ref string fileName, ref string folder, ref bool errFlag)
		{
			object Unassigned = System.Reflection.Missing.Value;
			DAO.DBEngine DBeng = new DAO.DBEngineClass();
			DAO.Workspace ws = default(DAO.Workspace);
			DAO.Database DDB = default(DAO.Database);
			DAO.Recordset ds = default(DAO.Recordset);
			DAO.Recordset ds2 = default(DAO.Recordset);
			DAO.Field dsFld = default(DAO.Field);
			string strSql = "";
			string strSql2 = "";
			double length = 0;

			errFlag = false;
			ws = DBeng.Workspaces[0];
			DDB = ws.OpenDatabase(databaseName, Unassigned, false, Unassigned);
			ds = DDB.OpenRecordset("CAD_FILE", RecordsetTypeEnum.dbOpenDynaset, Unassigned, Unassigned);
			length = Convert.ToDouble(searchLength);
			double length2 = 0;
			double length3 = 0;
			// length2 holds the best length so far and starts at a sentinel: 0 for the downward
			// search, 9999999999 for the upward one. The sentinel also signals "no result" after
			// the loop, so the downward search can never return a stored length of exactly 0.
			if (searchFlag == 1)
			{
				//検索長さ以下で最も近い長さの品番を求める
				strSql = "SCREW_TYPE = '" + escapeSql(searchType) + "' AND HOLE_SIZE = '" + escapeSql(holeSize) + "' AND Length <= " + length;
				strSql2 = "SELECT * FROM SCREW_DIMENSION ORDER BY HOLE_SIZE ASC,LENGTH ASC";
			}
			else
			{
				//検索長さ以上で最も近い長さの品番を求める
				strSql = "SCREW_TYPE = '" + escapeSql(searchType) + "' AND HOLE_SIZE = '" + escapeSql(holeSize) + "' AND Length >= " + length;
				strSql2 = "SELECT * FROM SCREW_DIMENSION ORDER BY HOLE_SIZE ASC,LENGTH DESC";
				length2 = 9999999999;
				length3 = 9999999999;
			}

			// The criterion is applied with FindFirst over a query on SCREW_DIMENSION, so the
			// candidate rows come from that table, not from CAD_FILE.
			ds2 = DDB.OpenRecordset(strSql2, RecordsetTypeEnum.dbOpenDynaset, Unassigned, Unassigned);
			ds2.FindFirst(strSql);
			while (!ds2.NoMatch)
			{
				dsFld = ds2.Fields["length"];
				length3 = Convert.ToDouble(dsFld.Value.ToString());
				if (searchFlag == 1)
				{
					// The comparisons are strict, so among rows sharing the best length, the first
					// one reached keeps the part code.
					if (length2 < length3)
					{
						length2 = length3;
						dsFld = ds2.Fields["PART_CODE"];
						partCode = dsFld.Value.ToString();
					}
				}
				else
				{
					if (length2 > length3)
					{
						length2 = length3;
						dsFld = ds2.Fields["PART_CODE"];
						partCode = dsFld.Value.ToString();
					}
				}
				ds2.FindNext(strSql);
			}
			ds2.Close();

			// A length2 still at its sentinel means no row matched, and errFlag is returned false.
			// partCode is written only when a better length is found, so in this case it keeps the
			// caller's value.
			if (length2 == 0)
			{
				//部品なし
				DDB.Close();
				errFlag = false;
				return;
			}
			else if (length2 == 9999999999)
			{
				//部品なし
				DDB.Close();
				errFlag = false;
				return;
			}

			// The chosen part code is then resolved through CAD_FILE. A screw with no CAD_FILE row
			// also ends with errFlag false, although partCode has already been overwritten by
			// then.
			strSql = "PART_CODE = '" + escapeSql(partCode) + "'";
			ds.FindFirst(strSql);
			if (!ds.NoMatch)
			{
				dsFld = ds.Fields["FILE_NAME"];
				fileName = dsFld.Value.ToString();
				dsFld = ds.Fields["FOLDER"];
				folder = dsFld.Value.ToString();
			}
			else
			{
				errFlag = false;
				ds.Close();
				DDB.Close();
				return;
			}
			ds.Close();
			DDB.Close();
			// errFlag turns true only as the last step, after the file and folder were found.
			errFlag = true;
		}

		/// <summary>
		/// Returns the X, Y and Z positions of the STANDARD_HOLE rows for one part whose stored
		/// normal equals the given normal vector. normal must hold at least three values that
		/// convert to double. fileName is compared with PART_CODE, the column setHoleData fills
		/// from its partCode argument. The position arrays replace the caller's only when at least
		/// one row matched.
		/// </summary>
		public static void getBaseNormal(string dataBaseName, string fileName, Array normal, ref Array xPosition, ref Array yPosition, ref Array zPosition, ref bool errFlag)
		{
			object Unassigned = System.Reflection.Missing.Value;
			DAO.DBEngine DBeng = new DAO.DBEngineClass();
			DAO.Workspace ws = default(DAO.Workspace);
			DAO.Database DDB = default(DAO.Database);
			DAO.Recordset ds = default(DAO.Recordset);
			DAO.Field dsFld = default(DAO.Field);
			string strSql = "";
			errFlag = false;
			
			string normalx = normal.GetValue(0).ToString();
			string normaly = normal.GetValue(1).ToString();
			string normalz = normal.GetValue(2).ToString();

			double normalx2 = Convert.ToDouble(normal.GetValue(0).ToString());
			double normaly2 = Convert.ToDouble(normal.GetValue(1).ToString());
			double normalz2 = Convert.ToDouble(normal.GetValue(2).ToString());


			ws = DBeng.Workspaces[0];
			DDB = ws.OpenDatabase(dataBaseName, Unassigned, false, Unassigned);
			ds = DDB.OpenRecordset("STANDARD_HOLE", RecordsetTypeEnum.dbOpenDynaset, Unassigned, Unassigned);

			// Normals must match exactly, so a stored 0.7071 is not found by a requested
			// 0.70710001.
			strSql = "PART_CODE = '" + escapeSql(fileName) + "'" + " AND X_NORMAL = " + normalx2 + " AND Y_NORMAL = " + normaly2 + " AND Z_NORMAL = " + normalz2;

			ds.Filter = strSql;
			ds = ds.OpenRecordset(RecordsetTypeEnum.dbOpenDynaset, Unassigned);

			string[] xPosition2 = new string[1];
			string[] yPosition2 = new string[1];
			string[] zPosition2 = new string[1];
			int n1 = 0;
			// Each row allocates arrays of length n1 + 2 and copies the n1 earlier entries, so the
			// arrays always end with one unused null slot. Three matching rows give arrays of
			// length 4 whose last element is null.
			while (!ds.EOF)
			{
				//文字列配列要素を１つずつ増加させる。2012.2.21
				string[] xPosition3 = new string[n1 + 2];
				string[] yPosition3 = new string[n1 + 2];
				string[] zPosition3 = new string[n1 + 2];
				for (int n = 0; n < n1; n++)
				{
					xPosition3[n] = xPosition2[n];
					yPosition3[n] = yPosition2[n];
					zPosition3[n] = zPosition2[n];
				}

				dsFld = ds.Fields["X_POSITION"];
				xPosition3[n1] = dsFld.Value.ToString();
				dsFld = ds.Fields["Y_POSITION"];
				yPosition3[n1] = dsFld.Value.ToString();
				dsFld = ds.Fields["Z_POSITION"];
				zPosition3[n1] = dsFld.Value.ToString();

				xPosition2 = xPosition3;
				yPosition2 = yPosition3;
				zPosition2 = zPosition3;
				n1 = n1 + 1;
				ds.MoveNext();
			}
			ds.Close();
			DDB.Close();
			if (n1 != 0)
			{
				errFlag = true;
				xPosition = xPosition2;
				yPosition = yPosition2;
				zPosition = zPosition2;
			}
		}

		/// <summary>
		/// Reads a whole table, sorted by STANDARD, DIA and HOLE_SIZE, column by column into string
		/// arrays. fieldName gets every column name, and val1 to val10 get the values of the first
		/// ten columns, one element per row. The table must have those three sort fields, and
		/// columns past the tenth are read but not returned. errFlag is set true at the end even if
		/// reading some column failed. writeHoleDatas takes arrays of this shape back.
		/// </summary>
		public static void getHoleData(string dataBaseName, string tableName, ref Array val1, ref Array val2, ref Array val3, ref Array val4, ref Array val5, ref Array val6, ref Array val7, ref Array val8, ref Array val9, ref Array val10, ref int fieldCount, ref Array fieldName, ref bool errFlag)
		{

			object Unassigned = System.Reflection.Missing.Value;
			DAO.DBEngine DBeng = new DAO.DBEngineClass();
			DAO.Workspace ws = default(DAO.Workspace);
			DAO.Database DDB = default(DAO.Database);
			DAO.Recordset ds = default(DAO.Recordset);
			string strSql = "";
			errFlag = false;
			ws = DBeng.Workspaces[0];
			DDB = ws.OpenDatabase(dataBaseName, Unassigned, false, Unassigned);

			strSql = "SELECT * FROM " + tableName + " ORDER BY STANDARD ASC,DIA ASC,HOLE_SIZE ASC";
			ds = DDB.OpenRecordset(strSql, RecordsetTypeEnum.dbOpenDynaset, Unassigned, Unassigned);
			fieldCount = ds.Fields.Count;
			string[] fieldName2 = new string[fieldCount];

			//フィールドデータの個数分配列を作成、代入する。
			for (int n = 0; n < fieldCount; n++)
			{
				fieldName2[n] = ds.Fields[n].Name;
			}
			fieldName = fieldName2;

			// The recordset is rewound with MoveFirst for each column, so the rows are walked once
			// per column and index k of every val array refers to the same row.
			for (int n = 0; n < fieldCount; n++)
			{
				string[] val = new string[1];
				int n1 = 0;
				// Any DAO error on this column, including MoveFirst on an empty table, is
				// swallowed. That column's val argument then keeps the caller's value, and the
				// loop moves on to the next column.
				try
				{
					ds.MoveFirst();
					while (!ds.EOF)
					{
						//文字列配列要素を１つずつ増加させる。
						string[] valTemp = new string[n1 + 2];
						for (int m = 0; m < n1; m++)
						{
							valTemp[m] = val[m];
						}
						//文字列配列の最後の配列番号にレコードセットの値をセット
						valTemp[n1] = ds.Fields[n].Value.ToString();

						//文字列配列をコピー
						val= valTemp;
						n1 = n1 + 1;
						ds.MoveNext();
					}
					switch (n)
					{
						case 0:
							val1 = val;
							break;
						case 1:
							val2 = val;
							break;
						case 2:
							val3 = val;
							break;
						case 3:
							val4 = val;
							break;
						case 4:
							val5 = val;
							break;
						case 5:
							val6 = val;
							break;
						case 6:
							val7 = val;
							break;
						case 7:
							val8 = val;
							break;
						case 8:
							val9 = val;
							break;
						case 9:
							val10 = val;
							break;
					}
				}
				catch
				{
				}
			}
			ds.Close();
			DDB.Close();
			errFlag = true;
		}

		/// <summary>
		/// Replaces the whole contents of tableName with the rows described by val1 to val10 and
		/// fieldName, the shape getHoleData returns. fieldName must have at least ten elements,
		/// since indexes 0 to 9 are read, and a null entry skips that column. val1 drives the rows:
		/// each non-null val1[n] becomes one new row, and every array whose field name is set must
		/// be at least as long as val1.
		/// </summary>
		public static void writeHoleDatas(string dataBaseName, string tableName, Array val1, Array val2, Array val3, Array val4, Array val5,Array val6, Array val7, Array val8, Array val9, Array val10,Array fieldName, ref bool errFlag)
		{
			object Unassigned = System.Reflection.Missing.Value;
			DAO.DBEngine DBeng = new DAO.DBEngineClass();
			DAO.Workspace ws = default(DAO.Workspace);
			DAO.Database DDB = default(DAO.Database);
			DAO.Recordset ds = default(DAO.Recordset);
			DAO.Field dsFld = default(DAO.Field);
			errFlag = false;

			//テーブルのレコードを全削除します。
			ws = DBeng.Workspaces[0];
			DDB = ws.OpenDatabase(dataBaseName, Unassigned, false, Unassigned);
			ds = DDB.OpenRecordset(tableName, RecordsetTypeEnum.dbOpenDynaset, Unassigned, Unassigned);
			// Every existing row is deleted first. Delete leaves the cursor on the removed row, so
			// MoveNext is needed to reach the next one. Errors during deletion are swallowed, and
			// the inserts still run.
			try
			{
				//テーブルの全レコード削除
				while (!ds.EOF)
				{
					ds.Delete();
					ds.MoveNext();
				}
			}
			catch
			{

			}

			// With arrays from getHoleData, the final element of val1 is null, so that trailing
			// slot is skipped. A database null read earlier came back as "" rather than null, so
			// such rows are still written.
			for (int n = 0; n < val1.Length;n++ )
			{
				if (val1.GetValue(n) != null)
				{
					//テーブルに標準穴データを書き込む
					ds.AddNew();

					//フィールド名
					//下記のループも同じ。

					if (fieldName.GetValue(0) != null)
					{
						dsFld = ds.Fields[fieldName.GetValue(0).ToString()];
						dsFld.Value = val1.GetValue(n);
					}
					if (fieldName.GetValue(1) != null)
					{
						dsFld = ds.Fields[fieldName.GetValue(1).ToString()];
						dsFld.Value = val2.GetValue(n);
					}
					if (fieldName.GetValue(2) != null)
					{
						dsFld = ds.Fields[fieldName.GetValue(2).ToString()];
						dsFld.Value = val3.GetValue(n);
					}
					if (fieldName.GetValue(3) != null)
					{
						dsFld = ds.Fields[fieldName.GetValue(3).ToString()];
						dsFld.Value = val4.GetValue(n);
					}
					if (fieldName.GetValue(4) != null)
					{
						dsFld = ds.Fields[fieldName.GetValue(4).ToString()];
						dsFld.Value = val5.GetValue(n);
					}
					if (fieldName.GetValue(5) != null)
					{
						dsFld = ds.Fields[fieldName.GetValue(5).ToString()];
						dsFld.Value = val6.GetValue(n);
					}
					if (fieldName.GetValue(6) != null)
					{
						dsFld = ds.Fields[fieldName.GetValue(6).ToString()];
						dsFld.Value = val7.GetValue(n);
					}
					if (fieldName.GetValue(7) != null)
					{
						dsFld = ds.Fields[fieldName.GetValue(7).ToString()];
						dsFld.Value = val8.GetValue(n);
					}
					if (fieldName.GetValue(8) != null)
					{
						dsFld = ds.Fields[fieldName.GetValue(8).ToString()];
						dsFld.Value = val9.GetValue(n);
					}
					if (fieldName.GetValue(9) != null)
					{
						dsFld = ds.Fields[fieldName.GetValue(9).ToString()];
						dsFld.Value = val10.GetValue(n);
					}

					// Each row is saved as soon as its fields are set, so a failure partway leaves
					// the earlier rows written and the table already emptied.
					ds.Update((int)DAO.UpdateTypeEnum.dbUpdateRegular, false);
				}
			}
			ds.Close();
			DDB.Close();
			errFlag = true;

		}


		/// <summary>
		/// Reads every row of tableName, in recordset order, into four parallel arrays holding ID,
		/// CHECK_FIELD, SENTENCE and SENTENCE_BLANK. The arrays grow as in getBaseNormal and end
		/// with one null slot. They are handed back only if the whole walk succeeds; any DAO error
		/// returns errFlag false and leaves the caller's arrays as they were. An empty table
		/// returns length-1 arrays holding null, with errFlag true.
		/// </summary>
		public static void getHoleDescription(string dataBaseName, string tableName, ref Array idField, ref Array checkField, ref Array sentenceField, ref Array sentenceBlankField, ref Boolean errFlag)
		{
			object Unassigned = System.Reflection.Missing.Value;
			DAO.DBEngine DBeng = new DAO.DBEngineClass();
			DAO.Workspace ws = default(DAO.Workspace);
			DAO.Database DDB = default(DAO.Database);
			DAO.Recordset ds = default(DAO.Recordset);
			DAO.Field dsFld = default(DAO.Field);
			errFlag = false;

			string[] idField2 = new string[1];
			string[] checkField2 = new string[1];
			string[] sentenceField2 = new string[1];
			string[] sentenceBlankField2 = new string[1];

			int i = 0;
			ws = DBeng.Workspaces[0];
			DDB = ws.OpenDatabase(dataBaseName, Unassigned, false, Unassigned);
			ds = DDB.OpenRecordset(tableName,RecordsetTypeEnum.dbOpenDynaset, Unassigned, Unassigned);

			try
			{
				while (!ds.EOF)
				{
					string[] idField3 = new string[i + 2];
					string[] checkField3 = new string[i + 2];
					string[] sentenceField3 = new string[i + 2];
					string[] sentenceBlankField3 = new string[i + 2];
					for (int n = 0; n < i; n++)
					{
						idField3[n] = idField2[n];
						checkField3[n] = checkField2[n];
						sentenceField3[n] = sentenceField2[n];
						sentenceBlankField3[n] = sentenceBlankField2[n];
					}

					dsFld = ds.Fields["ID"];
					idField3[i] = dsFld.Value.ToString();
					dsFld = ds.Fields["CHECK_FIELD"];
					checkField3[i] = dsFld.Value.ToString();
					dsFld = ds.Fields["SENTENCE"];
					sentenceField3[i] = dsFld.Value.ToString();
					dsFld = ds.Fields["SENTENCE_BLANK"];
					sentenceBlankField3[i] = dsFld.Value.ToString();

					idField2 = idField3;
					checkField2 = checkField3;
					sentenceField2 = sentenceField3;
					sentenceBlankField2 = sentenceBlankField3;
					i = i + 1;
					ds.MoveNext();
				}
				idField = idField2;
				checkField = checkField2;
				sentenceField = sentenceField2;
				sentenceBlankField = sentenceBlankField2;
			}
			catch
			{
				errFlag = false;
				return;
			}
			errFlag = true;
		}

		/// <summary>
		/// Inserts or updates the HOLE_DESCRIPTION row whose ID equals searchTxt. An empty strTxt1,
		/// strTxt2 or strTxt3 leaves CHECK_FIELD, SENTENCE or SENTENCE_BLANK unchanged on an
		/// existing row and unset on a new one, so this method cannot clear a field to "". errFlag
		/// ends true on either path.
		/// </summary>
		public static void holeDataUpdate(string databaseName, string searchTxt, string strTxt1, string strTxt2, string strTxt3, ref bool errFlag)
		{
			object Unassigned = System.Reflection.Missing.Value;
			DAO.DBEngine DBeng = new DAO.DBEngineClass();
			DAO.Workspace ws = default(DAO.Workspace);
			DAO.Database DDB = default(DAO.Database);
			DAO.Recordset ds = default(DAO.Recordset);
			DAO.Field dsFld = default(DAO.Field);

			errFlag = false;
			ws = DBeng.Workspaces[0];
			DDB = ws.OpenDatabase(databaseName, Unassigned, false, Unassigned);
			ds = DDB.OpenRecordset("HOLE_DESCRIPTION", RecordsetTypeEnum.dbOpenDynaset, Unassigned, Unassigned);
			string strSql = "ID = '" + escapeSql(searchTxt) + "'";
			ds.FindFirst(strSql);
			if (!ds.NoMatch)
			{
				// Edit opens the found row for changes, and the assignments below reach the table
				// only when Update runs.
				ds.Edit();

				if (strTxt1 != "")
				{
					dsFld = ds.Fields["CHECK_FIELD"];
					dsFld.Value = strTxt1;
				}
				if (strTxt2 != "")
				{
					dsFld = ds.Fields["SENTENCE"];
					dsFld.Value = strTxt2;
				}
				if (strTxt3 != "")
				{
					dsFld = ds.Fields["SENTENCE_BLANK"];
					dsFld.Value = strTxt3;
				}
				ds.Update((int)DAO.UpdateTypeEnum.dbUpdateRegular, false);

				errFlag = true;

			}
			else
			{
				ds.AddNew();
				dsFld = ds.Fields["ID"];
				dsFld.Value = searchTxt;
				if (strTxt1 != "")
				{
					dsFld = ds.Fields["CHECK_FIELD"];
					dsFld.Value = strTxt1;
				}
				if (strTxt2 != "")
				{
					dsFld = ds.Fields["SENTENCE"];
					dsFld.Value = strTxt2;
				}
				if (strTxt3 != "")
				{
					dsFld = ds.Fields["SENTENCE_BLANK"];
					dsFld.Value = strTxt3;
				}
				ds.Update((int)DAO.UpdateTypeEnum.dbUpdateRegular, false);
				errFlag = true;
			}
			ds.Close();
			DDB.Close();
		}

		/// <summary>
		/// Replaces the STANDARD_HOLE rows of one part. Existing rows for partCode are deleted,
		/// then one row is added per non-null cadPoint, pairing cadPoint[n] with cadVec[n] for the
		/// position and normal. cadVec must be at least as long as cadPoint, and every index that
		/// has a point needs a vector. Coordinates are stored as text from ToString. getBaseNormal
		/// reads these rows back.
		/// </summary>
		public static void setHoleData(string databaseName, string partCode, CadPoint[] cadPoint, CadVector[] cadVec, ref bool errFlag)
		{
			object Unassigned = System.Reflection.Missing.Value;
			DAO.DBEngine DBeng = new DAO.DBEngineClass();
			DAO.Workspace ws = default(DAO.Workspace);
			DAO.Database DDB = default(DAO.Database);
			DAO.Recordset ds = default(DAO.Recordset);
			DAO.Field dsFld = default(DAO.Field);

			errFlag = false;
			ws = DBeng.Workspaces[0];
			DDB = ws.OpenDatabase(databaseName, Unassigned, false, Unassigned);
			ds = DDB.OpenRecordset("STANDARD_HOLE", RecordsetTypeEnum.dbOpenDynaset, Unassigned, Unassigned);
			// With an empty partCode nothing is deleted, but new rows are still added with an
			// empty PART_CODE.
			if (partCode != "")
			{
				string strSql = "PART_CODE = '" + escapeSql(partCode) + "'";
				ds.FindFirst(strSql);
				// Delete keeps the cursor on the removed row, and FindNext moves on from there to
				// the next match, so every row of the part is removed.
				while (!ds.NoMatch)
				{
					ds.Delete();
					ds.FindNext(strSql);
				}
			}

			for (int n = 0; n < cadPoint.Length; n++)
			{
				if (cadPoint[n] != null)
				{
					ds.AddNew();
					dsFld = ds.Fields["PART_CODE"];
					dsFld.Value = partCode;
					dsFld = ds.Fields["X_POSITION"];
					dsFld.Value = cadPoint[n].X.ToString();
					dsFld = ds.Fields["Y_POSITION"];
					dsFld.Value = cadPoint[n].Y.ToString();
					dsFld = ds.Fields["Z_POSITION"];
					dsFld.Value = cadPoint[n].Z.ToString();
					dsFld = ds.Fields["X_NORMAL"];
					dsFld.Value = cadVec[n].X.ToString();
					dsFld = ds.Fields["Y_NORMAL"];
					dsFld.Value = cadVec[n].Y.ToString();
					dsFld = ds.Fields["Z_NORMAL"];
					dsFld.Value = cadVec[n].Z.ToString();
					ds.Update((int)DAO.UpdateTypeEnum.dbUpdateRegular, false);
				}
			}
			ds.Close();
			DDB.Close();
			errFlag = true;
		}

		/// <summary>
		/// Saves a part's account data in two tables: the CAD_FILE row keyed by FILE_NAME and the
		/// PART row keyed by PART_CODE, each edited if found and added otherwise. The CAD_FILE row
		/// is saved first, so a failure on PART leaves that change in place. An empty price or
		/// weight leaves the existing PRICE or WEIGHT untouched, while comment, part name and class
		/// are always overwritten. getNoteData reads the same pair of tables.
		/// </summary>
		public static void setAccountData(string databaseName, string partCode, string fileName, int assembly, string folder, int drawingFlag, string comment, string partName, string classStr, string price, string weight, ref bool errFlag)
		{

			object Unassigned = System.Reflection.Missing.Value;
			DAO.DBEngine DBeng = new DAO.DBEngineClass();
			DAO.Workspace ws = default(DAO.Workspace);
			DAO.Database DDB = default(DAO.Database);
			DAO.Recordset ds = default(DAO.Recordset);
			DAO.Field dsFld = default(DAO.Field);
			DAO.Recordset ds2 = default(DAO.Recordset);

			errFlag = false;
			ws = DBeng.Workspaces[0];
			DDB = ws.OpenDatabase(databaseName, Unassigned, false, Unassigned);
			ds = DDB.OpenRecordset("CAD_FILE", RecordsetTypeEnum.dbOpenDynaset, Unassigned, Unassigned);


			string strSql = "FILE_NAME = '" + escapeSql(fileName) + "'";
			ds.FindFirst(strSql);
			if (!ds.NoMatch)
			{
				ds.Edit();
			}
			else
			{
				ds.AddNew();
			}
			// The same assignments serve both branches, because Edit and AddNew both open the
			// current buffer for writing. The int arguments are stored as their decimal text.
			dsFld = ds.Fields["PART_CODE"];
			dsFld.Value = partCode;
			dsFld = ds.Fields["FILE_NAME"];
			dsFld.Value = fileName;
			dsFld = ds.Fields["ASSEMBLY"];
			dsFld.Value = assembly.ToString();
			dsFld = ds.Fields["FOLDER"];
			dsFld.Value = folder.ToString();
			dsFld = ds.Fields["DRAWING_FLAG"];
			dsFld.Value = drawingFlag.ToString();
			ds.Update((int)DAO.UpdateTypeEnum.dbUpdateRegular, false);

			ds2 = DDB.OpenRecordset("PART", RecordsetTypeEnum.dbOpenDynaset, Unassigned, Unassigned);
			strSql = "PART_CODE = '" + escapeSql(partCode) + "'";
			ds2.FindFirst(strSql);
			if (!ds2.NoMatch)
			{
				ds2.Edit();
			}
			else
			{
				ds2.AddNew();
			}

			dsFld = ds2.Fields["PART_CODE"];
			dsFld.Value = partCode;
			dsFld = ds2.Fields["COMMENT"];
			dsFld.Value = comment;
			dsFld = ds2.Fields["PART_NAME"];
			dsFld.Value = partName;
			dsFld = ds2.Fields["CLASS"];
			dsFld.Value = classStr;

			if (price != "")
			{
				dsFld = ds2.Fields["PRICE"];
				dsFld.Value = price;
			}
			if (weight != "")
			{
				dsFld = ds2.Fields["WEIGHT"];
				dsFld.Value = weight;
			}

			ds2.Update((int)DAO.UpdateTypeEnum.dbUpdateRegular, false);
			ds2.Close();
			ds.Close();
			DDB.Close();
			errFlag = true;
		}

		/// <summary>
		/// Inserts or updates the ADJUST_LIMIT row for a part and place pair, the row
		/// getAdjustLimit reads. MIN_VAL and MAX_VAL are always written, even when empty, while an
		/// empty addition leaves ADDITION as it was.
		/// </summary>
		public static void setAdjustData(string databaseName, string partCode, string placeCode, string minVal, string maxVal, string addition, ref bool errFlag)
		{
			object Unassigned = System.Reflection.Missing.Value;
			DAO.DBEngine DBeng = new DAO.DBEngineClass();
			DAO.Workspace ws = default(DAO.Workspace);
			DAO.Database DDB = default(DAO.Database);
			DAO.Recordset ds = default(DAO.Recordset);
			DAO.Field dsFld = default(DAO.Field);
			string strSQL = "";
			errFlag = false;
			ws = DBeng.Workspaces[0];
			DDB = ws.OpenDatabase(databaseName, Unassigned, false, Unassigned);
			ds = DDB.OpenRecordset("ADJUST_LIMIT", RecordsetTypeEnum.dbOpenDynaset, Unassigned, Unassigned);
			strSQL = "PART_CODE = '" + escapeSql(partCode) + "' AND PLACE_CODE = '" + escapeSql(placeCode) + "'";
			ds.FindFirst(strSQL);

			if (!ds.NoMatch)
			{
				ds.Edit();
			}
			else
			{
				ds.AddNew();
			}
			dsFld = ds.Fields["PART_CODE"];
			dsFld.Value = partCode;
			dsFld = ds.Fields["PLACE_CODE"];
			dsFld.Value = placeCode;
			dsFld = ds.Fields["MIN_VAL"];
			dsFld.Value = minVal;
			dsFld = ds.Fields["MAX_VAL"];
			dsFld.Value = maxVal;
			if (addition != "")
			{
				dsFld = ds.Fields["ADDITION"];
				dsFld.Value = addition;
			}

			ds.Update((int)DAO.UpdateTypeEnum.dbUpdateRegular, false);
			ds.Close();
			DDB.Close();
			errFlag = true;
		}

		/// <summary>
		/// Writing counterpart of getFieldFormKeyField: finds the row where keyField equals
		/// keyString and sets column setField to setString, or adds a row if none exists. A new row
		/// always gets keyString in its PART_CODE column, whatever keyField is. An empty setString
		/// changes no column, but Update still runs, so a missing key still adds a row holding only
		/// PART_CODE. setString is passed by ref but not changed.
		/// </summary>
		public static void setFieldFormKeyField(string databaseName, string tableName, string keyField, string setField, string keyString, ref string setString, ref bool errFlag)
		{
			object Unassigned = System.Reflection.Missing.Value;
			DAO.DBEngine DBeng = new DAO.DBEngineClass();
			DAO.Workspace ws = default(DAO.Workspace);
			DAO.Database DDB = default(DAO.Database);
			DAO.Recordset ds = default(DAO.Recordset);
			DAO.Field dsFld = default(DAO.Field);

			errFlag = false;
			ws = DBeng.Workspaces[0];
			DDB = ws.OpenDatabase(databaseName, Unassigned, false, Unassigned);
			ds = DDB.OpenRecordset(tableName, RecordsetTypeEnum.dbOpenDynaset, Unassigned, Unassigned);
			string strSQL = "";
			strSQL = keyField + " = '" + escapeSql(keyString) + "'";
			ds.FindFirst(strSQL);
			if (!ds.NoMatch)
			{
				ds.Edit();
			}
			else
			{
				ds.AddNew();
				dsFld = ds.Fields["PART_CODE"];
				dsFld.Value = keyString;
			}
			if (setString != "")
			{
				dsFld = ds.Fields[setField];
				dsFld.Value = setString;
			}
			errFlag = true;
			ds.Update((int)DAO.UpdateTypeEnum.dbUpdateRegular, false);
			ds.Close();
			DDB.Close();
		}
	}
}
