using System;
using System.IO;
using Mono.Data.Sqlite;

namespace CollegePRO.Tests
{
    // Makes a fresh database from the shipped schema script (001_CollegePRO/CollegePRO.sql,
    // copied beside the test binaries), the way the build makes CollegePRO.accdb beside the exe.
    public static class TestDb
    {
        public static string Fresh(string path = null)
        {
            if (path == null) path = Path.Combine(Path.GetTempPath(), "CollegePRO-" + Guid.NewGuid().ToString("N") + ".accdb");
            string script = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CollegePRO.sql");
            for (string dir = AppDomain.CurrentDomain.BaseDirectory; !File.Exists(script) && dir != null; dir = Path.GetDirectoryName(dir))
                script = Path.Combine(dir, "001_CollegePRO", "CollegePRO.sql");
            if (File.Exists(path)) File.Delete(path);
            using (var c = new SqliteConnection("Data Source=" + path + ";Version=3"))
            {
                c.Open();
                using (SqliteCommand cmd = c.CreateCommand())
                {
                    cmd.CommandText = File.ReadAllText(script);
                    cmd.ExecuteNonQuery();
                }
            }
            return path;
        }
    }
}
