// Stand-in for the Access database engine (the ACE/Jet OLE DB provider behind System.Data.OleDb):
// turns the Access SQL the program sends into SQLite SQL. #date# literals become
// 'yyyy-MM-dd HH:mm:ss' texts (the form every date is stored in), "Delete * from" loses its "*",
// True/False become 1/0, "&" and a "+" beside a text literal join texts, Left/Right/Year/Month/Day are
// functions registered here, and CREATE/ALTER TABLE get SQLite types keeping Access behaviour
// (text compares without regard to case, Yes/No defaults to No, AutoNumber never reuses an ID).
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    /// <summary>
    /// Splits Access SQL into tokens, hands CREATE TABLE and ALTER TABLE statements to their own
    /// rewriters, and otherwise rewrites the tokens one at a time, so whitespace and any text not
    /// matched passes through unchanged. Date literals and DateTime parameters both become
    /// DateFormat texts, so a stored date compares equal to a literal written for it. The
    /// translated SQL calls year, month, day, acc_left and acc_right, which exist only after
    /// RegisterFunctions has registered them with Mono.Data.Sqlite.
    /// </summary>
    internal static class AccessSql
    {
        internal const string DateFormat = "yyyy-MM-dd HH:mm:ss";

        static readonly string[] DateFormats = {
            "d MMM yyyy", "d MMM yyyy HH:mm:ss", "d MMM yyyy H:mm:ss", "d MMM yyyy HH:mm", "d MMM yyyy H:mm",
            "d MMMM yyyy", "d MMMM yyyy HH:mm:ss", "d MMMM yyyy HH:mm",
            "yyyy/MM/dd", "yyyy/MM/dd HH:mm:ss", "yyyy/MM/dd HH:mm", "yyyy-MM-dd", "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd HH:mm" };

        // The program writes #dd MMM yyyy# (and with a time) and, from dates it read back, the
        // culture's short date; slashed day/month dates are read as the culture writes them, so a
        // date written from a DateTime's text reads back the same.
        internal static bool TryParseDate(string s, out DateTime d)
        {
            s = s.Trim();
            const DateTimeStyles st = DateTimeStyles.AllowWhiteSpaces;
            // Access reads a slashed literal such as #01/02/2024# as month/day whatever the
            // culture; here no exact format matches it, so in a day-first current culture the
            // culture parse reads it as 1 February.
            return DateTime.TryParseExact(s, DateFormats, CultureInfo.InvariantCulture, st, out d)
                || DateTime.TryParseExact(s, DateFormats, CultureInfo.CurrentCulture, st, out d)
                || DateTime.TryParse(s, CultureInfo.CurrentCulture, st, out d)
                || DateTime.TryParse(s, CultureInfo.InvariantCulture, st, out d);
        }

        internal static object ParameterValue(object v)
        {
            if (v is DateTime) return ((DateTime)v).ToString(DateFormat, CultureInfo.InvariantCulture);
            if (v is bool) return (bool)v ? 1 : 0;
            return v ?? DBNull.Value;
        }

        enum K { Space, Str, Date, Word, Bracket, Num, Sym }

        struct Tok { public K Kind; public string Text; public Tok(K k, string t) { Kind = k; Text = t; } }

        static List<Tok> Tokens(string sql)
        {
            var list = new List<Tok>();
            int i = 0, n = sql.Length;
            while (i < n)
            {
                char c = sql[i];
                int j = i + 1;
                K k;
                if (char.IsWhiteSpace(c)) { while (j < n && char.IsWhiteSpace(sql[j])) j++; k = K.Space; }
                else if (c == '\'' || c == '"')
                {
                    // A doubled quote stays inside the literal.
                    while (j < n && (sql[j] != c || (j + 1 < n && sql[j + 1] == c))) j += sql[j] == c ? 2 : 1;
                    j = Math.Min(j + 1, n); k = K.Str;
                }
                else if (c == '#') { while (j < n && sql[j] != '#') j++; j = Math.Min(j + 1, n); k = K.Date; }
                else if (c == '[') { while (j < n && sql[j] != ']') j++; j = Math.Min(j + 1, n); k = K.Bracket; }
                else if (char.IsLetter(c) || c == '_') { while (j < n && (char.IsLetterOrDigit(sql[j]) || sql[j] == '_')) j++; k = K.Word; }
                else if (char.IsDigit(c)) { while (j < n && (char.IsLetterOrDigit(sql[j]) || sql[j] == '.')) j++; k = K.Num; }
                else k = K.Sym;
                list.Add(new Tok(k, sql.Substring(i, j - i)));
                i = j;
            }
            return list;
        }

        static int Next(List<Tok> t, int i)
        {
            for (i++; i < t.Count && t[i].Kind == K.Space; i++) { }
            return i;
        }

        static int Prev(List<Tok> t, int i)
        {
            for (i--; i >= 0 && t[i].Kind == K.Space; i--) { }
            return i;
        }

        static bool Is(List<Tok> t, int i, string word)
        {
            return i >= 0 && i < t.Count && string.Equals(t[i].Text, word, StringComparison.OrdinalIgnoreCase);
        }

        internal static string Translate(string sql)
        {
            List<Tok> t = Tokens(sql);
            int first = Next(t, -1);
            if (Is(t, first, "CREATE") && Is(t, Next(t, first), "TABLE")) return CreateTable(t);
            if (Is(t, first, "ALTER") && Is(t, Next(t, first), "TABLE")) return AlterTable(t);
            var sb = new StringBuilder();
            for (int i = 0; i < t.Count; i++)
            {
                Tok x = t[i];
                switch (x.Kind)
                {
                    case K.Date:
                        DateTime d;
                        string inside = x.Text.Trim('#');
                        if (!TryParseDate(inside, out d))
                            throw new OleDbException("Syntax error in date in query expression '" + x.Text + "'.", null);
                        sb.Append('\'').Append(d.ToString(DateFormat, CultureInfo.InvariantCulture)).Append('\'');
                        break;
                    case K.Word:
                        if (Is(t, i, "true")) sb.Append('1');
                        else if (Is(t, i, "false")) sb.Append('0');
                        else if ((Is(t, i, "left") || Is(t, i, "right")) && Is(t, Next(t, i), "(")) sb.Append("acc_").Append(x.Text);
                        else
                        {
                            sb.Append(x.Text);
                            if (Is(t, i, "delete") && Is(t, Next(t, i), "*")) i = Next(t, i);
                        }
                        break;
                    case K.Sym:
                        int p = Prev(t, i), q = Next(t, i);
                        // Access's & treats a Null operand as an empty text, while SQLite's ||
                        // gives NULL when either side is NULL, so 'a' & a Null column yields 'a'
                        // in Access but NULL here.
                        if (x.Text == "&" || (x.Text == "+" && ((p >= 0 && t[p].Kind == K.Str) || (q < t.Count && t[q].Kind == K.Str)))) sb.Append("||");
                        else sb.Append(x.Text);
                        break;
                    default:
                        sb.Append(x.Text);
                        break;
                }
            }
            return sb.ToString();
        }

        // Writes the SQLite type for the Access type at t[i], moving i past a size and past the
        // "INT" of "SHORT INT". Returns whether the column is an AutoNumber.
        static bool MapType(List<Tok> t, ref int i, StringBuilder sb)
        {
            string w = t[i].Text.ToUpperInvariant();
            string size = "";
            int q = Next(t, i);
            if (Is(t, q, "("))
            {
                int e = q;
                while (e < t.Count && t[e].Text != ")") e++;
                for (int k = q; k <= e && k < t.Count; k++) size += t[k].Text;
                if (w != "COUNTER" && w != "AUTOINCREMENT") size = size.Replace(" ", "");
                i = e;
            }
            switch (w)
            {
                case "AUTOINCREMENT": case "COUNTER": case "IDENTITY":
                    sb.Append("INTEGER PRIMARY KEY AUTOINCREMENT");
                    return true;
                case "TEXT": case "CHAR": case "VARCHAR": case "CHARACTER": case "STRING": case "NVARCHAR": case "NCHAR": case "ALPHANUMERIC":
                    sb.Append(w == "TEXT" ? "TEXT" : "VARCHAR").Append(size).Append(" COLLATE NOCASE"); break;
                case "MEMO": case "LONGTEXT": case "NOTE": case "LONGCHAR":
                    sb.Append("TEXT COLLATE NOCASE"); break;
                case "YESNO": case "BIT": case "LOGICAL": case "BOOLEAN":
                    sb.Append("YESNO DEFAULT 0"); break;
                case "CURRENCY": case "MONEY":
                    sb.Append("CURRENCY"); break;
                case "DATETIME": case "DATE": case "TIME": case "TIMESTAMP":
                    sb.Append("DATETIME"); break;
                case "LONG": case "INTEGER": case "INT": case "INTEGER4":
                    sb.Append("INTEGER"); break;
                case "SHORT": case "SMALLINT": case "INTEGER2":
                    if (Is(t, Next(t, i), "INT")) i = Next(t, i);
                    sb.Append("SHORT"); break;
                case "BYTE": case "TINYINT": case "INTEGER1":
                    sb.Append("BYTE"); break;
                case "DOUBLE": case "FLOAT": case "FLOAT8": case "NUMBER": case "NUMERIC": case "DECIMAL":
                    sb.Append("DOUBLE"); break;
                case "SINGLE": case "REAL": case "FLOAT4":
                    sb.Append("REAL"); break;
                default:
                    sb.Append(t[i].Text).Append(size); break;
            }
            return false;
        }

        static string CreateTable(List<Tok> t)
        {
            var sb = new StringBuilder();
            int depth = 0;
            // 0: before a column name, 1: before its type, 2: in its constraints
            int state = 2;
            bool auto = false;
            for (int i = 0; i < t.Count; i++)
            {
                Tok x = t[i];
                if (x.Text == "(" && ++depth == 1) { sb.Append(x.Text); state = 0; continue; }
                if (x.Text == ")") depth--;
                if (depth == 1 && x.Text == ",") { sb.Append(x.Text); state = 0; auto = false; continue; }
                if (depth == 1 && state == 0 && (x.Kind == K.Word || x.Kind == K.Bracket))
                {
                    sb.Append(x.Text);
                    state = x.Kind == K.Word && (Is(t, i, "CONSTRAINT") || Is(t, i, "PRIMARY") || Is(t, i, "UNIQUE") || Is(t, i, "FOREIGN") || Is(t, i, "CHECK")) ? 2 : 1;
                    continue;
                }
                if (depth == 1 && state == 1 && x.Kind == K.Word) { auto = MapType(t, ref i, sb); state = 2; continue; }
                // An AutoNumber is already the key: its own PRIMARY KEY is dropped.
                if (auto && Is(t, i, "PRIMARY") && Is(t, Next(t, i), "KEY")) { i = Next(t, i); continue; }
                sb.Append(x.Text);
            }
            return sb.ToString();
        }

        // ALTER TABLE t ADD [COLUMN] c type; ALTER TABLE t ALTER COLUMN c type only checks that the
        // column is there (SQLite does not enforce text sizes, so nothing else changes).
        static string AlterTable(List<Tok> t)
        {
            int a = Next(t, Next(t, -1)), tbl = Next(t, a), act = Next(t, tbl), col = Next(t, act);
            if (Is(t, col, "COLUMN")) col = Next(t, col);
            if (Is(t, act, "ALTER"))
                return "SELECT " + t[col].Text + " FROM " + t[tbl].Text + " LIMIT 0";
            var sb = new StringBuilder();
            for (int i = 0; i < t.Count; i++)
            {
                if (Is(t, act, "ADD") && i > col && t[i].Kind == K.Word) { MapType(t, ref i, sb); for (i++; i < t.Count; i++) sb.Append(t[i].Text); break; }
                sb.Append(t[i].Text);
            }
            return sb.ToString();
        }

        internal static void RegisterFunctions()
        {
            SqliteFunction.RegisterFunction(typeof(YearFn));
            SqliteFunction.RegisterFunction(typeof(MonthFn));
            SqliteFunction.RegisterFunction(typeof(DayFn));
            SqliteFunction.RegisterFunction(typeof(LeftFn));
            SqliteFunction.RegisterFunction(typeof(RightFn));
        }

        static object DatePart(object v, Func<DateTime, int> part)
        {
            DateTime d;
            if (v == null || v is DBNull || !TryParseDate(v.ToString(), out d)) return null;
            return part(d);
        }

        static object Cut(object[] a, bool left)
        {
            if (a[0] == null || a[0] is DBNull) return null;
            string s = Convert.ToString(a[0], CultureInfo.InvariantCulture);
            // A negative length is clipped to 0 here, so Left('abc', -1) gives an empty text,
            // whereas Access's Left and Right reject a negative length with an error.
            int n = Math.Max(0, Math.Min(s.Length, Convert.ToInt32(a[1])));
            return left ? s.Substring(0, n) : s.Substring(s.Length - n);
        }

        [SqliteFunction(Name = "year", Arguments = 1, FuncType = FunctionType.Scalar)]
        class YearFn : SqliteFunction { public override object Invoke(object[] a) { return DatePart(a[0], d => d.Year); } }

        [SqliteFunction(Name = "month", Arguments = 1, FuncType = FunctionType.Scalar)]
        class MonthFn : SqliteFunction { public override object Invoke(object[] a) { return DatePart(a[0], d => d.Month); } }

        [SqliteFunction(Name = "day", Arguments = 1, FuncType = FunctionType.Scalar)]
        class DayFn : SqliteFunction { public override object Invoke(object[] a) { return DatePart(a[0], d => d.Day); } }

        [SqliteFunction(Name = "acc_left", Arguments = 2, FuncType = FunctionType.Scalar)]
        class LeftFn : SqliteFunction { public override object Invoke(object[] a) { return Cut(a, true); } }

        [SqliteFunction(Name = "acc_right", Arguments = 2, FuncType = FunctionType.Scalar)]
        class RightFn : SqliteFunction { public override object Invoke(object[] a) { return Cut(a, false); } }
    }
}
