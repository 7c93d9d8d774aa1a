/*
 * Loads the rows of the HOLE_DESCRIPTION table from an MDB database through the Jet OLE DB
 * provider and keeps them in read order for lookup by ID or position. FromDB creates and fills a
 * new collection, and the name indexer returns the first row with a matching ID, or null when
 * there is none.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;

namespace Ralvador.Tech.CAF.Common {
    /// <summary>
    /// 穴の説明文を格納するクラス
    /// </summary>
    internal class HoleDescElements {

        public int Count {
            get { return this._list.Count; }
        }

        public HoleDescElement this[string name] {
            get {
                for (int i = 0; i < this._list.Count; i++) {
                    // This is a case-sensitive linear search, so with duplicate IDs the row read
                    // first wins.
                    if (this._list[i].Name.Equals(name)) {
                        return this._list[i];
                    }
                }
                return null;
            }
        }

        public HoleDescElement this[int index] {
            get {
                return this._list[index];
            }
        }

        public void Add(HoleDescElement element) {
            this._list.Add(element);
        }

        private static string GetConnectString(string fullFileName) {
            return "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + fullFileName;
        }

        public static HoleDescElements FromDB(string dbFullFileName) {
            string connectString = GetConnectString(dbFullFileName);

            HoleDescElements holeDescElements = new HoleDescElements();
            using (OleDbConnection connection = new OleDbConnection(connectString)) {

                connection.Open();
                // Columns are read by name (ID, CHECK_FIELD, SENTENCE, SENTENCE_BLANK), so the
                // table must contain all four.
                string sqlString = "SELECT * FROM HOLE_DESCRIPTION";
                System.Data.OleDb.OleDbCommand cmd = new OleDbCommand(sqlString, connection);
                using (OleDbDataReader reader = cmd.ExecuteReader()) {
                    while (reader.Read()) {

                        HoleDescElement hderc = new HoleDescElement();
                        // Rows with a null ID are skipped; other null columns become "", so later
                        // Contains and Replace calls get strings. Non-null values are cast to
                        // string, so these columns must hold text.
                        if (!Convert.IsDBNull(reader["ID"])) {
                            hderc.Name = (string)reader["ID"];

                            if (!Convert.IsDBNull(reader["CHECK_FIELD"])) {
                                hderc.CheckField = (string)reader["CHECK_FIELD"];
                            }
                            else {
                                hderc.CheckField = "";
                            }
                            if (!Convert.IsDBNull(reader["SENTENCE"])) {
                                hderc.Sentence = (string)reader["SENTENCE"];
                            }
                            else {
                                hderc.Sentence = "";
                            }
                            if (!Convert.IsDBNull(reader["SENTENCE_BLANK"])) {
                                hderc.SentenceBlank = (string)reader["SENTENCE_BLANK"];
                            }
                            else {
                                hderc.SentenceBlank = "";
                            }

                            holeDescElements.Add(hderc);
                        }
                    }
                    reader.Close();
                }
                cmd.Dispose();
                cmd = null;
                connection.Close();
            }

            // An empty table, or one whose IDs are all null, yields null instead of an empty
            // collection.
            if (holeDescElements.Count == 0) {
                return null;
            }

            return holeDescElements;
        }

        private List<HoleDescElement> _list = new List<HoleDescElement>();
    }
}
