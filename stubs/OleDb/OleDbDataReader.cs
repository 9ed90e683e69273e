// Stand-in for the Access database engine (the ACE/Jet OLE DB provider behind System.Data.OleDb):
// a forward-only reader over a SQLite result. The rows are read when the command runs, so no
// SQLite statement stays open between the program's calls (it never closes its readers, and
// other forms open their own connections to the same file). As in Access, columns that a join
// returns twice are named "Table.Column", names are looked up exactly first and then without
// regard to case, dates come back as DateTime, Yes/No as bool and whole numbers as int.
using System.Collections.Generic;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbDataReader : IDisposable
    {
        readonly OleDbConnection conn;
        readonly string[] names;
        readonly List<object[]> rows = new List<object[]>();
        readonly Func<DataTable> schema;
        readonly int opened;
        int pos = -1;
        bool closed;

        internal OleDbDataReader(OleDbConnection connection, SqliteDataReader reader, Func<DataTable> schemaTable)
        {
            conn = connection;
            opened = connection.Opened;
            schema = schemaTable;
            names = new string[reader.FieldCount];
            var seen = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
            for (int i = 0; i < names.Length; i++)
            {
                names[i] = reader.GetName(i);
                seen[names[i]] = seen.ContainsKey(names[i]) ? seen[names[i]] + 1 : 1;
            }
            DataTable st = null;
            for (int i = 0; i < names.Length; i++)
            {
                if (seen[names[i]] < 2) continue;
                if (st == null) st = reader.GetSchemaTable();
                string table = st.Rows[i]["BaseTableName"].ToString();
                if (table != "") names[i] = table + "." + names[i];
            }
            while (reader.Read())
            {
                var row = new object[names.Length];
                for (int i = 0; i < row.Length; i++) row[i] = Value(reader, i);
                rows.Add(row);
            }
        }

        static object Value(SqliteDataReader r, int i)
        {
            if (r.IsDBNull(i)) return DBNull.Value;
            object v;
            // A text that is no date in a date column comes back as the text.
            try { v = r.GetValue(i); }
            catch (FormatException) { v = r.GetString(i); }
            if (v is long && (long)v >= int.MinValue && (long)v <= int.MaxValue) v = (int)(long)v;
            return v;
        }

        public int FieldCount { get { return names.Length; } }
        public bool HasRows { get { return rows.Count > 0; } }
        // Closing the connection closes its readers.
        public bool IsClosed { get { return closed || conn.State != ConnectionState.Open || conn.Opened != opened; } }

        object[] Current
        {
            get
            {
                if (IsClosed) throw new InvalidOperationException("Invalid attempt to read when the reader is closed.");
                if (pos < 0 || pos >= rows.Count) throw new InvalidOperationException("No data exists for the row/column.");
                return rows[pos];
            }
        }

        public bool Read()
        {
            if (IsClosed) throw new InvalidOperationException("Invalid attempt to call Read when reader is closed.");
            if (pos < rows.Count) pos++;
            return pos < rows.Count;
        }

        public object this[int ordinal] { get { return GetValue(ordinal); } }
        public object this[string name] { get { return GetValue(GetOrdinal(name)); } }

        public string GetName(int ordinal) { return names[ordinal]; }

        public int GetOrdinal(string name)
        {
            int i = Array.IndexOf(names, name);
            if (i < 0) i = Array.FindIndex(names, n => string.Equals(n, name, StringComparison.OrdinalIgnoreCase));
            if (i < 0) throw new IndexOutOfRangeException(name);
            return i;
        }

        public object GetValue(int ordinal) { return Current[ordinal]; }
        public bool IsDBNull(int ordinal) { return Current[ordinal] is DBNull; }
        public string GetString(int ordinal) { return (string)GetValue(ordinal); }
        public int GetInt32(int ordinal) { return Convert.ToInt32(GetValue(ordinal)); }
        public DateTime GetDateTime(int ordinal) { return (DateTime)GetValue(ordinal); }
        public bool GetBoolean(int ordinal) { return Convert.ToBoolean(GetValue(ordinal)); }

        public DataTable GetSchemaTable()
        {
            if (IsClosed) throw new InvalidOperationException("Invalid attempt to call GetSchemaTable when reader is closed.");
            DataTable t = schema();
            for (int i = 0; i < names.Length; i++) t.Rows[i]["ColumnName"] = names[i];
            return t;
        }

        public void Close()
        {
            closed = true;
        }

        public void Dispose() { Close(); }
    }
}
