// Replacement for System.Data.OleDb where the OS is not Windows: Mono's OleDb is not implemented
// and the Access engine cannot be had there. Compiled into BraroVo, these types win over
// System.Data's (CS0436) and hand every call on to SQLite through Mono.Data.Sqlite. The file named
// by the connection string's "Data Source" is opened (it must exist); the Provider is ignored.
// Parameters are positional ('?'), as with OleDb. Only the members that BraroVo calls are here.
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbConnection : IDisposable
    {
        internal readonly SqliteConnection sqlite;

        public OleDbConnection(string connectionString)
        {
            foreach (string part in connectionString.Split(';'))
                if (part.Trim().StartsWith("Data Source=", StringComparison.OrdinalIgnoreCase))
                    sqlite = new SqliteConnection("Data Source=" + part.Substring(part.IndexOf('=') + 1).Trim() + ";FailIfMissing=True");
        }

        public ConnectionState State => sqlite.State;
        public void Open() => sqlite.Open();
        public void Close() => sqlite.Close();
        public void Dispose() => sqlite.Dispose();
    }

    public class OleDbCommand
    {
        readonly SqliteCommand sqlite = new SqliteCommand();
        OleDbConnection connection;

        public OleDbCommand()
        {
            Parameters = new OleDbParameterCollection(sqlite);
        }

        public OleDbCommand(string commandText, OleDbConnection connection) : this()
        {
            CommandText = commandText;
            Connection = connection;
        }

        public CommandType CommandType { get => sqlite.CommandType; set => sqlite.CommandType = value; }
        public string CommandText { get => sqlite.CommandText; set => sqlite.CommandText = value; }
        public OleDbConnection Connection
        {
            get => connection;
            set { connection = value; sqlite.Connection = value.sqlite; }
        }
        public OleDbParameterCollection Parameters { get; }

        public OleDbDataReader ExecuteReader() => new OleDbDataReader(sqlite.ExecuteReader());
        public int ExecuteNonQuery() => sqlite.ExecuteNonQuery();
        public object ExecuteScalar() => sqlite.ExecuteScalar();
    }

    public class OleDbParameterCollection
    {
        readonly SqliteCommand sqlite;

        internal OleDbParameterCollection(SqliteCommand sqlite)
        {
            this.sqlite = sqlite;
        }

        /// <summary>
        /// The name is not used: the value takes the next '?' in the text.
        /// </summary>
        public void AddWithValue(string parameterName, object value)
        {
            sqlite.Parameters.Add(new SqliteParameter { Value = value });
        }
    }

    public class OleDbDataReader
    {
        readonly SqliteDataReader sqlite;

        internal OleDbDataReader(SqliteDataReader sqlite)
        {
            this.sqlite = sqlite;
        }

        public bool Read() => sqlite.Read();
        public string GetString(int i) => sqlite.GetString(i);
        public int GetInt32(int i) => sqlite.GetInt32(i);
        public DateTime GetDateTime(int i) => sqlite.GetDateTime(i);
        public void Close() => sqlite.Close();
    }
}
