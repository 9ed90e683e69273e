// Stand-in for the Access database engine (the ACE/Jet OLE DB provider behind System.Data.OleDb):
// a command runs its Access SQL, translated by AccessSql, on the connection's SQLite database;
// "?" markers take the parameters in the order they were added.
using System.Collections.Generic;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    /// <summary>
    /// Each Execute call builds a fresh SQLite command from CommandText and Parameters and disposes
    /// it afterwards, turning SqliteException into OleDbException; ExecuteReader hands the reader a
    /// callback that reruns the query schema-only.
    /// </summary>
    public sealed class OleDbCommand : IDisposable
    {
        public OleDbCommand() { }
        public OleDbCommand(string cmdText) { CommandText = cmdText; }
        public OleDbCommand(string cmdText, OleDbConnection connection) { CommandText = cmdText; Connection = connection; }

        public string CommandText { get; set; }
        public OleDbConnection Connection { get; set; }
        public OleDbParameterCollection Parameters { get; } = new OleDbParameterCollection();

        SqliteCommand Prepare(string method)
        {
            if (Connection == null)
                throw new InvalidOperationException(method + ": Connection property has not been initialized.");
            if (Connection.State != ConnectionState.Open)
                throw new InvalidOperationException(method + " requires an open and available Connection. The connection's current state is closed.");
            SqliteCommand c = Connection.Inner.CreateCommand();
            c.CommandText = AccessSql.Translate(CommandText ?? "");
            foreach (OleDbParameter p in Parameters)
                c.Parameters.Add(new SqliteParameter { Value = AccessSql.ParameterValue(p.Value) });
            return c;
        }

        public int ExecuteNonQuery()
        {
            SqliteCommand c = Prepare("ExecuteNonQuery");
            try { return c.ExecuteNonQuery(); }
            catch (SqliteException ex) { throw OleDbException.From(ex); }
            finally { c.Dispose(); }
        }

        public OleDbDataReader ExecuteReader()
        {
            SqliteCommand c = Prepare("ExecuteReader");
            try
            {
                using (SqliteDataReader r = c.ExecuteReader())
                    return new OleDbDataReader(Connection, r, SchemaTable);
            }
            catch (SqliteException ex) { throw OleDbException.From(ex); }
            finally { c.Dispose(); }
        }

        DataTable SchemaTable()
        {
            using (SqliteCommand c = Prepare("ExecuteReader"))
            using (SqliteDataReader r = c.ExecuteReader(CommandBehavior.SchemaOnly))
                return r.GetSchemaTable();
        }

        /// <summary>
        /// Does nothing here, unlike the real command, which releases its provider resources.
        /// </summary>
        public void Dispose() { }
    }

    public sealed class OleDbParameter
    {
        public string ParameterName { get; set; }
        public object Value { get; set; }
    }

    public sealed class OleDbParameterCollection : List<OleDbParameter>
    {
        public OleDbParameter AddWithValue(string parameterName, object value)
        {
            var p = new OleDbParameter { ParameterName = parameterName, Value = value };
            Add(p);
            return p;
        }
    }
}
