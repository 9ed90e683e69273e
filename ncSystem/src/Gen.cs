using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;

namespace ncSystem
{
    /// <summary>
    /// General helpers shared by the forms: number and text conversion, dates, grids, files,
    /// checks and the CollegeDetails field encoding. The network and licence members are in
    /// Gen.Net.cs.
    /// </summary>
    public static partial class Gen
    {
        // ---------------------------------------------------------------- numbers and text

        /// <summary>
        /// Whole number from text; anything that does not read as one ("", "abc", "12,15", "45.5")
        /// gives 0. Leading zeros are fine ("0000000001" gives 1).
        /// </summary>
        public static int StrInt(string s)
        {
            int i;
            if (int.TryParse(s, NumberStyles.Integer, CultureInfo.InvariantCulture, out i)) return i;
            return 0;
        }

        /// <summary>Number with "." as decimal mark; negatives allowed; unreadable text gives 0.</summary>
        public static float StrFloat(string s)
        {
            float f;
            if (float.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out f)) return f;
            return 0;
        }

        public static decimal StrDecimal(string s)
        {
            decimal d;
            if (decimal.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out d)) return d;
            return 0;
        }

        /// <summary>The last n characters; all of s when it is shorter, "" for null.</summary>
        public static string Right(string s, int n)
        {
            if (s == null || n <= 0) return "";
            if (n >= s.Length) return s;
            return s.Substring(s.Length - n);
        }

        /// <summary>The first n characters; all of s when it is shorter, "" when n is 0 or less.</summary>
        public static string Left(string s, int n)
        {
            if (s == null || n <= 0) return "";
            if (n >= s.Length) return s;
            return s.Substring(0, n);
        }

        /// <summary>Doubles each inverted comma so the text can sit inside a quoted SQL literal.</summary>
        public static string jRepIC(string s)
        {
            if (s == null) return "";
            return s.Replace("'", "''");
        }

        /// <summary>Removes every occurrence of what from s.</summary>
        public static string jRemWhat(string s, string what)
        {
            if (s == null) return "";
            if (string.IsNullOrEmpty(what)) return s;
            return s.Replace(what, "");
        }

        /// <summary>
        /// Puts the message on one line for the email-to-SMS body: each line break becomes "|"
        /// (DB.addSMSLog turns them back when it logs the message).
        /// </summary>
        public static string usePipe(string msg)
        {
            if (msg == null) return "";
            return msg.Replace("\r\n", "|").Replace("\n", "|").Replace("\r", "|");
        }

        /// <summary>
        /// Packs a cell number such as "076 555 1234" or "+27 76 555 1234" to "0765551234"
        /// (international "27765551234" when international is true). "" when it is not a valid
        /// 10-digit number starting with 0.
        /// </summary>
        public static string packCell(string cell, bool international)
        {
            if (cell == null) return "";
            string s = "";
            foreach (char c in cell)
            {
                if (c == ' ' || c == '-' || c == '(' || c == ')' || c == '+') continue;
                if (c < '0' || c > '9') return "";
                s += c;
            }
            if (s.Length == 11 && s.StartsWith("27")) s = "0" + s.Substring(2);
            if (s.Length != 10 || s[0] != '0') return "";
            if (international) return "27" + s.Substring(1);
            return s;
        }

        /// <summary>An amount as stored ("1500.0000") shown as "1,500.00".</summary>
        public static string jCurrency(string amount)
        {
            return StrDecimal(amount).ToString("#,##0.00");
        }

        /// <summary>"True" (a Yes/No field as text) gives "YES", anything else "NO".</summary>
        public static string jsYN(string tf)
        {
            return jbTF(tf) ? "YES" : "NO";
        }

        public static string jbYN(bool b)
        {
            return b ? "YES" : "NO";
        }

        /// <summary>An Access SQL boolean literal: "True" or "False".</summary>
        public static string jsTF(bool b)
        {
            return b ? "True" : "False";
        }

        public static string jsTF(string s)
        {
            return jsTF(jbTF(s));
        }

        /// <summary>true for "True" in any case, false for anything else.</summary>
        public static bool jbTF(string s)
        {
            return s != null && s.Trim().Equals("True", StringComparison.OrdinalIgnoreCase);
        }

        // ---------------------------------------------------------------- dates

        /// <summary>
        /// A date as text for the grids and SQL: the short date of the regional settings
        /// (dd/MM/yyyy or yyyy/MM/dd) when longDate is false, "dd MMM yyyy" when it is true.
        /// Empty or unreadable text gives "".
        /// </summary>
        public static string GetDateStr(string dateText, bool longDate)
        {
            DateTime dt;
            if (!ReadDate(dateText, out dt)) return "";
            if (longDate) return dt.ToString("dd MMM yyyy");
            return dt.ToShortDateString();
        }

        /// <summary>The date in the format given, e.g. MainForm.sDateFormat; "" when unreadable.</summary>
        public static string GetDateStr(string dateText, string format)
        {
            DateTime dt;
            if (!ReadDate(dateText, out dt)) return "";
            return dt.ToString(format);
        }

        /// <summary>
        /// Reads a date in the short date pattern given (with or without a time) or as
        /// "dd MMM yyyy [HH:mm[:ss]]", else in the regional settings. Text that is no date throws
        /// a FormatException.
        /// </summary>
        public static DateTime GetDateDT(string dateText, string shortDatePattern)
        {
            DateTime dt;
            string[] formats = { shortDatePattern, shortDatePattern + " HH:mm:ss", shortDatePattern + " HH:mm",
                "dd MMM yyyy", "dd MMM yyyy HH:mm", "dd MMM yyyy HH:mm:ss" };
            if (DateTime.TryParseExact((dateText ?? "").Trim(), formats, CultureInfo.CurrentCulture, DateTimeStyles.AllowWhiteSpaces, out dt)) return dt;
            return DateTime.Parse(dateText ?? "", CultureInfo.CurrentCulture);
        }

        private static bool ReadDate(string s, out DateTime dt)
        {
            if (string.IsNullOrEmpty(s)) { dt = DateTime.MinValue; return false; }
            if (DateTime.TryParse(s, CultureInfo.CurrentCulture, DateTimeStyles.AllowWhiteSpaces, out dt)) return true;
            return DateTime.TryParse(s, CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces, out dt);
        }

        /// <summary>The first day of d's month.</summary>
        public static DateTime getfirstDay(DateTime d)
        {
            return new DateTime(d.Year, d.Month, 1);
        }

        /// <summary>The last day of d's month.</summary>
        public static DateTime getlastDay(DateTime d)
        {
            return getfirstDay(d).AddMonths(1).AddDays(-1);
        }

        // ---------------------------------------------------------------- grids and dialogs

        /// <summary>
        /// Leaves the grid with its columns and exactly one row whose cells all hold "" (callers
        /// read row 0 straight after).
        /// </summary>
        public static void ClearGrid(DataGridView g)
        {
            g.RowCount = 1;
            for (int c = 0; c < g.ColumnCount; c++) g[c, 0].Value = "";
        }

        /// <summary>Column headers in bold font1, row headers in font2.</summary>
        public static void setgridheaderStyle(DataGridView g, string font1, string font2)
        {
            g.EnableHeadersVisualStyles = false;
            g.ColumnHeadersDefaultCellStyle.Font = new Font(font1, g.Font.Size, FontStyle.Bold);
            g.RowHeadersDefaultCellStyle.Font = new Font(font2, g.Font.Size);
        }

        /// <summary>Puts a TAB character at the caret (in place of any selection).</summary>
        public static void addTAB(TextBox t)
        {
            t.SelectedText = "\t";
            t.Focus();
        }

        /// <summary>
        /// True when the user's security level reaches the level needed; otherwise false, and
        /// with showMessage the user is told.
        /// </summary>
        public static bool Allowed(int level, int needed, bool showMessage)
        {
            if (level >= needed) return true;
            if (showMessage)
                MessageBox.Show("You are not allowed to do this: security level " + needed.ToString() + " is needed, yours is " + level.ToString() + ".", "NOT ALLOWED");
            return false;
        }

        /// <summary>Waits the number of seconds given while the forms keep painting.</summary>
        public static void jPause(int seconds)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(50);
            }
        }

        /// <summary>
        /// Shows the grid in Excel: the heading (when given) in the first row, then the column
        /// headers and every row, text kept as text. visibleOnly leaves out the hidden (key) columns.
        /// </summary>
        public static void OpenInExcel(DataGridView g, bool visibleOnly, string heading)
        {
            try
            {
                Excel.Application xApp = new Excel.Application();
                Excel.Worksheet ws = xApp.Workbooks.Add().Sheets[1];
                int r = 1, c;
                if (!string.IsNullOrEmpty(heading)) ws.Cells[r++, 1] = heading;
                c = 0;
                foreach (DataGridViewColumn col in g.Columns)
                {
                    if (visibleOnly && !col.Visible) continue;
                    ws.Cells[r, ++c] = col.HeaderText != "" ? col.HeaderText : col.Name;
                }
                foreach (DataGridViewRow row in g.Rows)
                {
                    if (row.IsNewRow) continue;
                    r++; c = 0;
                    foreach (DataGridViewColumn col in g.Columns)
                    {
                        if (visibleOnly && !col.Visible) continue;
                        c++;
                        object v = row.Cells[col.Index].Value;
                        if (v != null && v.ToString() != "") ws.Cells[r, c] = (v is string && !v.ToString().StartsWith("'") ? "'" : "") + v.ToString();
                    }
                }
                xApp.Visible = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error: " + ex.Message, "EXCEL ERROR");
            }
        }

        /// <summary>
        /// Shows the list in Excel: the heading (when given) in the first row, then one row per
        /// item, its TAB-separated parts in columns, kept as text.
        /// </summary>
        public static void OpenInExcel(ListBox l, string heading)
        {
            try
            {
                Excel.Application xApp = new Excel.Application();
                Excel.Worksheet ws = xApp.Workbooks.Add().Sheets[1];
                int r = 0;
                if (!string.IsNullOrEmpty(heading)) ws.Cells[++r, 1] = heading;
                foreach (object item in l.Items)
                {
                    string[] parts = (item == null ? "" : item.ToString()).Split('\t');
                    r++;
                    for (int c = 0; c < parts.Length; c++)
                        if (parts[c] != "") ws.Cells[r, c + 1] = "'" + parts[c];
                }
                xApp.Visible = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error: " + ex.Message, "EXCEL ERROR");
            }
        }

        // ---------------------------------------------------------------- files

        /// <summary>File.Exists that gives false, never an error, for empty or bad paths.</summary>
        public static bool FileExists(string path)
        {
            try
            {
                return !string.IsNullOrEmpty(path) && File.Exists(path);
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// True when the folder exists. With create, a missing folder is made first; false when
        /// that fails.
        /// </summary>
        public static bool checkifFOLDERExists(string path, bool create)
        {
            try
            {
                if (Directory.Exists(path)) return true;
                if (!create) return false;
                Directory.CreateDirectory(path);
                return Directory.Exists(path);
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// The program's folder with a trailing backslash, so that file names can be appended
        /// ("Logo.jpg", "Attachments\\").
        /// </summary>
        public static string GetCurrDir()
        {
            return AppDomain.CurrentDomain.BaseDirectory.TrimEnd('\\', '/') + "\\";
        }

        /// <summary>Writes the text to the file, replacing it; an error is shown, not thrown.</summary>
        public static bool txtSave(string path, string text)
        {
            try
            {
                File.WriteAllText(path, text);
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Cannot save " + path + ": " + ex.Message, "FILE ERROR");
                return false;
            }
        }

        // ---------------------------------------------------------------- checks

        /// <summary>True for one address of the form name@domain.tld ("joe@somewhere.co.za").</summary>
        public static bool CheckeMailAddress(string addr)
        {
            if (addr == null) return false;
            return Regex.IsMatch(addr.Trim(), @"^[^@\s,;]+@[^@\s,;]+\.[^@\s,;.]+$");
        }

        public static bool CheckEmailAddress(string addr)
        {
            return CheckeMailAddress(addr);
        }

        /// <summary>True for a 10-digit number starting with 0, spaces allowed ("076 555 1234").</summary>
        public static bool CheckCellNumber(string cell)
        {
            if (cell == null) return false;
            return Regex.IsMatch(cell.Replace(" ", ""), "^0[0-9]{9}$");
        }

        // ---------------------------------------------------------------- CollegeDetails encoding

        // The characters that are encoded; any other character (space, inverted comma, "?",
        // line breaks, accented letters) is kept as it is, so the encoded text is as safe in a
        // quoted SQL literal as the plain text was.
        private const string codeChars =
            "!\"#$%&()*+,-./0123456789:;<=>@ABCDEFGHIJKLMNOPQRSTUVWXYZ[\\]^_`abcdefghijklmnopqrstuvwxyz{|}~";

        /// <summary>Encodes a CollegeDetails field (D1-D7, D9); Encrypt2Text gives it back.</summary>
        public static string Text2Encrypt(string s)
        {
            return codeShift(s, 1);
        }

        /// <summary>Gives back the text Text2Encrypt encoded. Never throws.</summary>
        public static string Encrypt2Text(string s)
        {
            return codeShift(s, -1);
        }

        private static string codeShift(string s, int way)
        {
            if (s == null) return "";
            int n = codeChars.Length;
            char[] r = s.ToCharArray();
            for (int i = 0; i < r.Length; i++)
            {
                int k = codeChars.IndexOf(r[i]);
                if (k < 0) continue;
                int shift = (i * 31 + 17) % n;
                r[i] = codeChars[((k + way * shift) % n + n) % n];
            }
            return new string(r);
        }
    }
}
