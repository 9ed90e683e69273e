using System;
using System.Collections.Generic;
using System.IO;
using Mono.Data.Sqlite;

namespace CollegePRO.Tests
{
    // Makes a fresh database from the shipped schema script (CollegePRO/CollegePRO.sql,
    // copied beside the test binaries), the way the build makes CollegePRO.accdb beside the exe.
    public static class TestDb
    {
        public static string Fresh(string path = null)
        {
            if (path == null) path = Path.Combine(Path.GetTempPath(), "CollegePRO-" + Guid.NewGuid().ToString("N") + ".accdb");
            if (Path.DirectorySeparatorChar == '/') path = path.Replace('\\', '/');
            string script = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CollegePRO.sql");
            for (string dir = AppDomain.CurrentDomain.BaseDirectory; !File.Exists(script) && dir != null; dir = Path.GetDirectoryName(dir))
                script = Path.Combine(dir, "CollegePRO", "CollegePRO.sql");
            // An earlier test's connections may still be open on the file: it is emptied in place
            // rather than deleted, so they see the new tables and no journal of theirs meets a new file.
            try { Run(path, "DROP TABLE [{0}];"); }
            catch (SqliteException) { File.Delete(path); }
            Run(path, File.ReadAllText(script));
            return path;
        }

        // Runs sql, or with {0} in it, sql once for each table.
        static void Run(string path, string sql)
        {
            using (var c = new SqliteConnection("Data Source=" + path + ";Version=3"))
            {
                c.Open();
                var text = sql;
                if (sql.Contains("{0}"))
                {
                    text = "";
                    using (SqliteCommand cmd = c.CreateCommand())
                    {
                        cmd.CommandText = "SELECT name FROM sqlite_master WHERE type = 'table' AND name NOT LIKE 'sqlite_%'";
                        using (SqliteDataReader r = cmd.ExecuteReader()) while (r.Read()) text += string.Format(sql, r.GetString(0));
                    }
                }
                if (text == "") return;
                using (SqliteCommand cmd = c.CreateCommand())
                {
                    cmd.CommandText = "BEGIN;" + text + "COMMIT;";
                    cmd.ExecuteNonQuery();
                }
            }
        }
    }
}
