/*
 * Writes fixed-width text files from the main database for a partner college: one line per subject
 * offered in the chosen block, or one line per final mark of the chosen college's students. The
 * constructor fills the college list, each item keeping CentreNo as its item string, and fills the
 * block list with distinct exDate values, selecting the newest. Each export runs its own
 * parameterised query and builds its lines in a list. Only after the connection is closed does it
 * pass the list to saveLines, in the folder typed in txtFolder.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.IO;
using System.Windows.Forms;
using ncSystem;

namespace CollegePRO
{
    /// <summary>
    /// Integration with a partner college that writes its exams through this centre: exports the
    /// offerings of a block (O&lt;block&gt;H.txt) and the final results of the partner's students
    /// (R&lt;block&gt;H_&lt;date&gt;.txt), in the fixed-width layouts of the GALVOLIO DATA prototypes.
    /// </summary>
    public partial class frmIntegrate : Form
    {
        private string MySQL;
        private OleDbDataReader dr;

        public frmIntegrate()
        {
            InitializeComponent();
            MySQL = "Select * from Colleges order by College";
            dr = DB.DBView(MySQL, MainForm.jMainDB);
            while (dr.Read()) cColleges.Items.Add(new itemData(dr["CentreNo"].ToString() + "   " + dr["College"].ToString(), Gen.StrInt(dr["ID"].ToString()), dr["CentreNo"].ToString()));
            MySQL = "Select distinct exDate from dSubjects order by exDate desc";
            dr = DB.DBView(MySQL, MainForm.jMainDB);
            while (dr.Read()) cBlocks.Items.Add(dr["exDate"].ToString());
            // With no blocks nothing is selected, and both exports stop at their selection check.
            if (cBlocks.Items.Count > 0) cBlocks.SelectedIndex = 0;
        }

        #region User Functions

        /// <summary>
        /// Adds a backslash unless the text already ends in either slash, so file names can be
        /// appended directly: c:\temp becomes c:\temp\.
        /// </summary>
        private string outFolder()
        {
            string f = txtFolder.Text;
            if (!f.EndsWith("\\") && !f.EndsWith("/")) f += "\\";
            return f;
        }

        /// <summary>
        /// Overwrites sFileName with one line per string and reports the count. Any exception, such
        /// as a missing folder, is shown in a message and not passed on.
        /// </summary>
        private void saveLines(List<string> L, string sFileName, string sWhat)
        {
            try
            {
                StreamWriter sw = new StreamWriter(sFileName);
                foreach (string s in L) sw.WriteLine(s);
                sw.Close();
                MessageBox.Show(sWhat + " TXT file saved with " + L.Count + " lines:" + MainForm.NewLine + sFileName, "SUCCESS");
            }
            catch (Exception E)
            {
                MessageBox.Show(E.Message, "ERROR");
            }
        }

        /// <summary>
        /// The fallback 01 Jan 1950 00:00 has the 17-character shape of a parsed date with a
        /// three-letter month. An empty or unparseable field therefore keeps later columns aligned.
        /// </summary>
        private string fmtDate(string lDate)
        {
            DateTime xDate;
            if (DateTime.TryParse(lDate, out xDate)) return xDate.ToString("dd MMM yyyy HH:mm");
            return "01 Jan 1950 00:00";
        }

        private void btnExportOfferings_Click(object sender, EventArgs e)
        {
            if (cBlocks.SelectedIndex == -1) return;
            string sBlock = cBlocks.Text;
            List<string> L = new List<string>();
            OleDbConnection conn = new OleDbConnection("PROVIDER=Microsoft.ACE.OLEDB.12.0;Data Source=" + MainForm.jMainDB);
            try
            {
                conn.Open();
                OleDbCommand cmd = new OleDbCommand("Select * from dsubjects where exdate = ? order by courseno, subjectno", conn);
                cmd.Parameters.AddWithValue("?", sBlock);
                OleDbDataReader r = cmd.ExecuteReader();
                while (r.Read())
                {
                    // Layout is the block, courseno zero-padded to 10, cEng space-padded to 50,
                    // subjectno to 10, sEng to 50, then two dates. Padding never cuts, so a longer
                    // value shifts every later field.
                    string sNet = sBlock + r["courseno"].ToString().PadLeft(10, '0');
                    sNet += r["cEng"].ToString().PadRight(50, ' ');
                    sNet += r["subjectno"].ToString().PadLeft(10, '0');
                    sNet += r["sEng"].ToString().PadRight(50, ' ');
                    sNet += fmtDate(r["ExamDate"].ToString());
                    sNet += fmtDate(r["Future1"].ToString());
                    L.Add(sNet);
                }
                r.Close();
            }
            finally { conn.Close(); }
            saveLines(L, outFolder() + "O" + sBlock + "H.txt", "Offerings");
        }

        private void btnExportResults_Click(object sender, EventArgs e)
        {
            if (cBlocks.SelectedIndex == -1 || cColleges.SelectedIndex == -1)
            {
                MessageBox.Show("Select the block and the partner college", "Invalid selection");
                return;
            }
            string sBlock = cBlocks.Text;
            // The item string holds the college's CentreNo, which the query compares with the
            // first ten characters of Exam.
            string sCNumber = ((itemData)cColleges.SelectedItem)._itemString;
            string sFOS = radBusiness.Checked ? "Business" : "Engineering";
            List<string> L = new List<string>();
            OleDbConnection conn = new OleDbConnection("PROVIDER=Microsoft.ACE.OLEDB.12.0;Data Source=" + MainForm.jMainDB);
            try
            {
                conn.Open();
                OleDbCommand cmd = new OleDbCommand("Select * from students inner join subjects on subjects.sid = students.id where exdate = ? and subjectno <> '0000000001' and left(Exam,10) = ? and FOS = ? and PaidExam and (att = 1 or att = 2) order by students.id, courseno, subjectno", conn);
                cmd.Parameters.AddWithValue("?", sBlock);
                cmd.Parameters.AddWithValue("?", sCNumber);
                cmd.Parameters.AddWithValue("?", sFOS);
                OleDbDataReader r = cmd.ExecuteReader();
                while (r.Read())
                {
                    // The line starts with cAfr minus its first two characters, zero-padded on the
                    // left to at least 7, so "AB123" becomes 0000123.
                    string sLine = r["cAfr"].ToString().Trim().Substring(2);
                    sLine = sLine.PadLeft(7, '0');
                    string sValue = r["IDNo"].ToString();
                    // IDNo is forced to exactly 13 characters: 12345 becomes 1234500000000, and
                    // longer values are cut.
                    if (sValue.Length < 13) sValue = sValue.PadRight(13, '0');
                    if (sValue.Length > 13) sValue = sValue.Substring(0, 13);
                    sLine += sValue;
                    sLine += r["courseno"].ToString().PadLeft(10, '0');
                    sLine += r["subjectno"].ToString().PadLeft(10, '0');
                    sLine += sBlock;
                    // "00" gives at least two digits, so 7 becomes 07, but 100 stays three wide.
                    sLine += Gen.StrInt(r["EMark"].ToString()).ToString("00");   // final mark
                    sLine += Gen.StrInt(r["Result"].ToString()).ToString("00");  // result symbol
                    L.Add(sLine);
                }
                r.Close();
            }
            finally { conn.Close(); }
            // The name includes today's yyyyMMdd, so a repeat export on the same day overwrites
            // the earlier file.
            saveLines(L, outFolder() + "R" + sBlock + "H_" + DateTime.Today.ToString("yyyyMMdd") + ".txt", "Results");
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
    }
}
