// Stand-in for the System.Data.OleDb classes the parts use with the Jet provider: the .mdb files are SQLite
// databases (made by the build from db/), opened through Mono.Data.Sqlite. Compiled as source into each part.
using System;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    /// <summary>
    /// A Jet connection: only the Data Source of the connection string counts. Like Jet, a missing file fails on Open.
    /// </summary>
    internal sealed class OleDbConnection : IDisposable
    {
        internal readonly SqliteConnection Sqlite;

        public OleDbConnection(string connectionString)
        {
            string dataSource = string.Empty;
            foreach (string pair in connectionString.Split(';'))
            {
                string[] keyValue = pair.Split(new char[] { '=' }, 2);
                if (keyValue.Length == 2 && keyValue[0].Trim().Equals("Data Source", StringComparison.OrdinalIgnoreCase))
                {
                    dataSource = keyValue[1].Trim().Replace('\\', '/');
                }
            }
            Sqlite = new SqliteConnection("Data Source=" + dataSource + ";FailIfMissing=True");
        }

        public void Open() { Sqlite.Open(); }

        public void Close() { Sqlite.Close(); }

        public void Dispose() { Sqlite.Dispose(); }
    }

    internal sealed class OleDbCommand : IDisposable
    {
        readonly SqliteCommand _command;

        public OleDbCommand(string commandText, OleDbConnection connection)
        {
            _command = new SqliteCommand(commandText, connection.Sqlite);
            Parameters = new OleDbParameterCollection(_command);
        }

        public OleDbParameterCollection Parameters { get; private set; }

        public OleDbDataReader ExecuteReader() { return new OleDbDataReader(_command.ExecuteReader()); }

        public int ExecuteNonQuery() { return _command.ExecuteNonQuery(); }

        public void Dispose() { _command.Dispose(); }
    }

    /// <summary>
    /// Jet binds "?" by position: the names given here are not used.
    /// </summary>
    internal sealed class OleDbParameterCollection
    {
        readonly SqliteCommand _command;

        internal OleDbParameterCollection(SqliteCommand command) { _command = command; }

        public void AddWithValue(string parameterName, object value)
        {
            _command.Parameters.Add(new SqliteParameter { Value = value });
        }
    }

    internal sealed class OleDbDataReader : IDisposable
    {
        readonly SqliteDataReader _reader;

        internal OleDbDataReader(SqliteDataReader reader) { _reader = reader; }

        public object this[string name] { get { return _reader[name]; } }

        public bool Read() { return _reader.Read(); }

        public void Close() { _reader.Close(); }

        public void Dispose() { _reader.Dispose(); }
    }
}
