// Stand-in for the Access database engine (the ACE/Jet OLE DB provider behind System.Data.OleDb).
// The "Data Source" file is a SQLite database (named .accdb as the program expects); the work is
// handed on to SQLite through Mono.Data.Sqlite, and AccessSql translates the Access SQL sent.
using System.Data.Common;
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbConnection : IDisposable
    {
        internal SqliteConnection Inner;
        // Counts the opens: a reader made before the last close is closed, as in OLE DB.
        internal int Opened;

        static OleDbConnection() { AccessSql.RegisterFunctions(); }

        public OleDbConnection() { }
        public OleDbConnection(string connectionString) { ConnectionString = connectionString; }

        public string ConnectionString { get; set; }

        public string DataSource
        {
            get
            {
                var b = new DbConnectionStringBuilder { ConnectionString = ConnectionString ?? "" };
                return b.ContainsKey("Data Source") ? b["Data Source"].ToString() : "";
            }
        }

        public ConnectionState State
        {
            get { return Inner != null && Inner.State == ConnectionState.Open ? ConnectionState.Open : ConnectionState.Closed; }
        }

        public void Open()
        {
            string file = DataSource;
            if (Path.DirectorySeparatorChar == '/') file = file.Replace('\\', '/');
            if (!File.Exists(file)) throw new OleDbException("Could not find file '" + file + "'.", null);
            try
            {
                Inner = new SqliteConnection("Data Source=" + file + ";Version=3;FailIfMissing=True");
                Inner.Open();
                Opened++;
            }
            catch (SqliteException ex)
            {
                Inner = null;
                throw OleDbException.From(ex);
            }
        }

        public void Close()
        {
            if (Inner != null) Inner.Close();
            Inner = null;
        }

        public void Dispose() { Close(); }
    }
}
