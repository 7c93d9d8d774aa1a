// Stand-in for DAO (the Jet data access objects) as 003 and 010 call it: the .mdb files are SQLite databases
// (made by the build from db/, the same files the OleDb stand-in opens), read through Mono.Data.Sqlite.
// A recordset holds its rows in memory, moves over them and finds in them with Jet criteria; AddNew, Edit and
// Delete write through to the table at once.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace DAO
{
    public enum RecordsetTypeEnum { dbOpenTable = 1, dbOpenDynaset = 2 }

    public enum UpdateTypeEnum { dbUpdateRegular = 1 }

    public interface DBEngine
    {
        Workspaces Workspaces { get; }
    }

    public class DBEngineClass : DBEngine
    {
        readonly Workspaces _workspaces = new Workspaces();

        public Workspaces Workspaces { get { return _workspaces; } }
    }

    /// <summary>
    /// Only the default workspace, at index 0.
    /// </summary>
    public class Workspaces
    {
        readonly Workspace _default = new Workspace();

        public Workspace this[object Item] { get { return _default; } }
    }

    public class Workspace
    {
        /// <summary>
        /// Opens the file as it stands ("\" read as "/"); a missing file fails as in Jet. The SQLite files have
        /// no password, so the connect string is not used.
        /// </summary>
        public Database OpenDatabase(string Name, object Options, object ReadOnly, object Connect)
        {
            SqliteConnection connection = new SqliteConnection("Data Source=" + Name.Replace('\\', '/') + ";FailIfMissing=True");
            connection.Open();
            return new Database(connection);
        }
    }

    public class Database
    {
        internal readonly SqliteConnection Connection;

        internal Database(SqliteConnection connection) { Connection = connection; }

        /// <summary>
        /// Name is a table name (table-type by default, writable) or a SELECT statement (dynaset).
        /// </summary>
        public Recordset OpenRecordset(string Name, object Type, object Options, object LockEdit)
        {
            bool isSql = Name.TrimStart().StartsWith("SELECT ", StringComparison.OrdinalIgnoreCase);
            RecordsetTypeEnum type = Type is System.Reflection.Missing ? (isSql ? RecordsetTypeEnum.dbOpenDynaset : RecordsetTypeEnum.dbOpenTable) : (RecordsetTypeEnum)Convert.ToInt32(Type);
            Recordset recordset = new Recordset(this, isSql ? null : Name, type);
            using (SqliteCommand command = new SqliteCommand(isSql ? Name : "SELECT rowid, * FROM [" + Name + "]", Connection))
            using (SqliteDataReader reader = command.ExecuteReader())
            {
                int first = isSql ? 0 : 1;
                for (int i = first; i < reader.FieldCount; i++) recordset.Columns.Add(reader.GetName(i));
                while (reader.Read())
                {
                    object[] values = new object[reader.FieldCount - first];
                    for (int i = first; i < reader.FieldCount; i++) values[i - first] = reader.GetValue(i);
                    recordset.Rows.Add(new Recordset.Row { Id = isSql ? 0 : reader.GetInt64(0), Values = values });
                }
            }
            return recordset;
        }

        public void Close() { Connection.Close(); }
    }

    public class Recordset
    {
        internal class Row { public long Id; public object[] Values; public bool Deleted; }

        internal readonly List<string> Columns = new List<string>();
        internal readonly List<Row> Rows = new List<Row>();
        readonly Database _database;
        readonly string _table;
        readonly RecordsetTypeEnum _type;
        int _position;
        object[] _buffer;
        bool _adding;

        internal Recordset(Database database, string table, RecordsetTypeEnum type)
        {
            _database = database;
            _table = table;
            _type = type;
        }

        public Fields Fields { get { return new Fields(this); } }

        /// <summary>
        /// Jet criteria that a recordset opened from this one with OpenRecordset keeps its rows by.
        /// </summary>
        public string Filter { get; set; }

        public bool NoMatch { get; private set; }

        public bool EOF { get { return _position >= Rows.Count; } }

        public Recordset OpenRecordset(object Type, object Options)
        {
            Recordset recordset = new Recordset(_database, _table, (RecordsetTypeEnum)Convert.ToInt32(Type));
            recordset.Columns.AddRange(Columns);
            foreach (Row row in Rows)
            {
                if (!row.Deleted && (string.IsNullOrEmpty(Filter) || Matches(row, Filter))) recordset.Rows.Add(row);
            }
            return recordset;
        }

        public void MoveFirst() { _position = Skip(0); }

        public void MoveNext() { _position = Skip(_position + 1); }

        public void FindFirst(string Criteria) { Find(Criteria, 0); }

        public void FindNext(string Criteria) { Find(Criteria, _position + 1); }

        public void AddNew()
        {
            _buffer = new object[Columns.Count];
            for (int i = 0; i < _buffer.Length; i++) _buffer[i] = DBNull.Value;
            _adding = true;
        }

        public void Edit()
        {
            _buffer = (object[])Current().Values.Clone();
            _adding = false;
        }

        /// <summary>
        /// Writes the new or edited row to the table; SQLite turns the values into the column types as Jet does.
        /// A new row is added at the end of the recordset, whose current row stays where it was.
        /// </summary>
        public void Update(int UpdateType, bool Force)
        {
            if (_buffer == null) throw Error(3020, "Update or CancelUpdate without AddNew or Edit.");
            SqliteCommand command = new SqliteCommand(_database.Connection);
            List<string> names = new List<string>();
            for (int i = 0; i < Columns.Count; i++)
            {
                names.Add("[" + Columns[i] + "]");
                command.Parameters.Add(new SqliteParameter { Value = _buffer[i] ?? DBNull.Value });
            }
            Row row = _adding ? new Row() : Current();
            if (_adding)
            {
                command.CommandText = "INSERT INTO [" + _table + "] (" + string.Join(", ", names) + ") VALUES (" + string.Join(", ", names.ConvertAll(n => "?")) + ")";
                command.CommandText += "; SELECT last_insert_rowid()";
                row.Id = Convert.ToInt64(command.ExecuteScalar());
                Rows.Add(row);
            }
            else
            {
                command.CommandText = "UPDATE [" + _table + "] SET " + string.Join(", ", names.ConvertAll(n => n + " = ?")) + " WHERE rowid = " + row.Id;
                command.ExecuteNonQuery();
            }
            command.CommandText = "SELECT * FROM [" + _table + "] WHERE rowid = " + row.Id;
            command.Parameters.Clear();
            using (SqliteDataReader reader = command.ExecuteReader())
            {
                reader.Read();
                row.Values = new object[Columns.Count];
                for (int i = 0; i < Columns.Count; i++) row.Values[i] = reader.GetValue(i);
            }
            command.Dispose();
            _buffer = null;
        }

        /// <summary>
        /// Deletes the current row from the table; the recordset stays on it until a Move or Find.
        /// </summary>
        public void Delete()
        {
            Row row = Current();
            using (SqliteCommand command = new SqliteCommand("DELETE FROM [" + _table + "] WHERE rowid = " + row.Id, _database.Connection))
            {
                command.ExecuteNonQuery();
            }
            row.Deleted = true;
        }

        public void Close() { Rows.Clear(); }

        internal int Column(object item)
        {
            int index = item is string ? Columns.FindIndex(c => string.Equals(c, (string)item, StringComparison.OrdinalIgnoreCase)) : Convert.ToInt32(item);
            if (index < 0 || index >= Columns.Count) throw Error(3265, "Item not found in this collection.");
            return index;
        }

        internal object Get(int column) { return _buffer != null ? _buffer[column] : Current().Values[column]; }

        internal void Set(int column, object value)
        {
            if (_buffer == null) throw Error(3020, "Update or CancelUpdate without AddNew or Edit.");
            _buffer[column] = value;
        }

        Row Current()
        {
            if (EOF || Rows[_position].Deleted) throw Error(3021, "No current record.");
            return Rows[_position];
        }

        int Skip(int position)
        {
            while (position < Rows.Count && Rows[position].Deleted) position++;
            return position;
        }

        /// <summary>
        /// As in DAO, a table-type recordset cannot be searched with Find; on a miss the current row is left.
        /// </summary>
        void Find(string criteria, int start)
        {
            if (_type == RecordsetTypeEnum.dbOpenTable) throw Error(3251, "Operation is not supported for this type of object.");
            for (int i = start; i < Rows.Count; i++)
            {
                if (!Rows[i].Deleted && Matches(Rows[i], criteria))
                {
                    _position = i;
                    NoMatch = false;
                    return;
                }
            }
            NoMatch = true;
        }

        static readonly Regex Condition = new Regex(@"^\s*\[?(\w+)\]?\s*(<=|>=|<>|=|<|>|\bLIKE\b)\s*('(?:[^']|'')*'|\S+)\s*$", RegexOptions.IgnoreCase);

        /// <summary>
        /// Jet criteria as the callers write them: comparisons of a column with a 'text' or a number, joined by
        /// AND. Text compares without regard to case; LIKE takes * and ? as wildcards.
        /// </summary>
        bool Matches(Row row, string criteria)
        {
            foreach (string part in Regex.Split(criteria, @"\s+AND\s+(?=(?:[^']*'[^']*')*[^']*$)", RegexOptions.IgnoreCase))
            {
                Match m = Condition.Match(part);
                if (!m.Success) throw Error(3075, "Syntax error in query expression '" + criteria + "'.");
                object value = row.Values[Column(m.Groups[1].Value)];
                string literal = m.Groups[3].Value;
                bool quoted = literal.StartsWith("'");
                if (quoted) literal = literal.Substring(1, literal.Length - 2).Replace("''", "'");
                if (value == DBNull.Value) return false;
                string op = m.Groups[2].Value.ToUpperInvariant();
                if (op == "LIKE")
                {
                    string pattern = "^" + Regex.Escape(literal).Replace(@"\*", ".*").Replace(@"\?", ".") + "$";
                    if (!Regex.IsMatch(Convert.ToString(value, CultureInfo.InvariantCulture), pattern, RegexOptions.IgnoreCase)) return false;
                    continue;
                }
                double number;
                int c = !(value is string) && double.TryParse(literal, NumberStyles.Float, CultureInfo.InvariantCulture, out number)
                    ? Convert.ToDouble(value).CompareTo(number)
                    : string.Compare(Convert.ToString(value, CultureInfo.InvariantCulture), literal, StringComparison.OrdinalIgnoreCase);
                if (!(op == "=" ? c == 0 : op == "<>" ? c != 0 : op == "<" ? c < 0 : op == "<=" ? c <= 0 : op == ">" ? c > 0 : c >= 0)) return false;
            }
            return true;
        }

        static COMException Error(int number, string message)
        {
            return new COMException(message, unchecked((int)0x800A0000) | number);
        }
    }

    public class Fields
    {
        readonly Recordset _recordset;

        internal Fields(Recordset recordset) { _recordset = recordset; }

        public Field this[object Item] { get { return new Field(_recordset, _recordset.Column(Item)); } }

        public short Count { get { return (short)_recordset.Columns.Count; } }
    }

    public class Field
    {
        readonly Recordset _recordset;
        readonly int _column;

        internal Field(Recordset recordset, int column)
        {
            _recordset = recordset;
            _column = column;
        }

        public string Name { get { return _recordset.Columns[_column]; } }

        /// <summary>
        /// The current row's value (DBNull for Null), or the one set since AddNew or Edit.
        /// </summary>
        public object Value
        {
            get { return _recordset.Get(_column); }
            set { _recordset.Set(_column, value); }
        }
    }
}
