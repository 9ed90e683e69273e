// Stand-in for the Access database engine (the ACE/Jet OLE DB provider behind System.Data.OleDb):
// the engine's errors, raised for every SQLite error met while opening or running a command.
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbException : DbException
    {
        internal OleDbException(string message, Exception inner) : base(message, inner) { }

        // SQLite's message is "SQLite error" and the reason on the next line; the reason is kept.
        internal static OleDbException From(SqliteException ex)
        {
            string m = ex.Message.Replace("\r", "");
            int nl = m.IndexOf('\n');
            return new OleDbException(nl >= 0 ? m.Substring(nl + 1) : m, ex);
        }
    }
}
