// Stand-in for the Access database engine (the ACE/Jet OLE DB provider behind System.Data.OleDb):
// a forward-only reader over a SQLite result. As in Access, columns that a join returns twice
// are named "Table.Column", names are looked up exactly first and then without regard to case,
// dates come back as DateTime, Yes/No as bool and whole numbers as int.
using System.Collections.Generic;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbDataReader : IDisposable
    {
        readonly OleDbConnection conn;
        readonly SqliteCommand cmd;
        SqliteDataReader inner;
        readonly string[] names;
        bool done;

        internal OleDbDataReader(OleDbConnection connection, SqliteCommand command, SqliteDataReader reader)
        {
            conn = connection; cmd = command; inner = reader;
            names = new string[reader.FieldCount];
            var seen = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
            for (int i = 0; i < names.Length; i++)
            {
                names[i] = reader.GetName(i);
                seen[names[i]] = seen.ContainsKey(names[i]) ? seen[names[i]] + 1 : 1;
            }
            DataTable schema = null;
            for (int i = 0; i < names.Length; i++)
            {
                if (seen[names[i]] < 2) continue;
                if (schema == null) schema = reader.GetSchemaTable();
                string table = schema.Rows[i]["BaseTableName"].ToString();
                if (table != "") names[i] = table + "." + names[i];
            }
            conn.OpenReaders.Add(this);
        }

        public int FieldCount { get { return names.Length; } }
        public bool HasRows { get { return Inner.HasRows; } }
        public bool IsClosed { get { return inner == null; } }

        SqliteDataReader Inner
        {
            get
            {
                if (inner == null) throw new InvalidOperationException("Invalid attempt to read when the reader is closed.");
                return inner;
            }
        }

        public bool Read()
        {
            if (done) return false;
            bool more;
            try { more = Inner.Read(); }
            catch (SqliteException ex) { throw OleDbException.From(ex); }
            // A reader read to its end frees its SQLite statement at once: the program never
            // closes its readers.
            if (!more) { Close(); done = true; }
            return more;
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

        public object GetValue(int ordinal)
        {
            SqliteDataReader r = Inner;
            if (r.IsDBNull(ordinal)) return DBNull.Value;
            object v;
            // A text that is no date in a date column comes back as the text.
            try { v = r.GetValue(ordinal); }
            catch (FormatException) { v = r.GetString(ordinal); }
            if (v is long && (long)v >= int.MinValue && (long)v <= int.MaxValue) v = (int)(long)v;
            return v;
        }

        public bool IsDBNull(int ordinal) { return Inner.IsDBNull(ordinal); }
        public string GetString(int ordinal) { return (string)GetValue(ordinal); }
        public int GetInt32(int ordinal) { return Convert.ToInt32(GetValue(ordinal)); }
        public DateTime GetDateTime(int ordinal) { return (DateTime)GetValue(ordinal); }
        public bool GetBoolean(int ordinal) { return Convert.ToBoolean(GetValue(ordinal)); }

        public DataTable GetSchemaTable()
        {
            DataTable t = Inner.GetSchemaTable();
            for (int i = 0; i < names.Length; i++) t.Rows[i]["ColumnName"] = names[i];
            return t;
        }

        public void Close()
        {
            if (inner == null) return;
            inner.Close();
            cmd.Dispose();
            inner = null;
            conn.OpenReaders.Remove(this);
        }

        public void Dispose() { Close(); }
    }
}
