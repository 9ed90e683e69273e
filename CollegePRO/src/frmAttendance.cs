/*
 * Keeps an attendance register for one exam block and subject in the Access database. The
 * constructor fills the block list. Picking a block fills the subject list and selects its first
 * entry, which loads the grid of students taking that subject. Save writes each row's Present tick
 * back to that row's Subjects record.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using ncSystem;

namespace CollegePRO
{
    /// <summary>
    /// The attendance register of a block and subject: one line per student, with Att (1 = full
    /// time) and the Present flag that the register ticks and saves.
    /// </summary>
    public partial class frmAttendance : Form
    {
        private string MySQL;
        private OleDbDataReader dr;

        public frmAttendance()
        {
            InitializeComponent();
            loadExamBlocks();
        }

        #region User Functions

        /// <summary>
        /// Opens a new connection to the main database on every call, and each caller closes it in
        /// a finally block.
        /// </summary>
        private OleDbConnection openDB()
        {
            OleDbConnection conn = new OleDbConnection("PROVIDER=Microsoft.ACE.OLEDB.12.0;Data Source=" + MainForm.jMainDB);
            conn.Open();
            return conn;
        }

        private void loadExamBlocks()
        {
            MySQL = "Select distinct exDate from Subjects order by exDate desc";
            dr = DB.DBView(MySQL, MainForm.jMainDB);
            while (dr.Read()) cExam.Items.Add(dr["ExDate"].ToString());
        }

        private void cExam_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cExam.SelectedIndex == -1) return;
            cSubjects.Items.Clear();
            gAtt.Rows.Clear();
            OleDbConnection conn = openDB();
            try
            {
                // OleDb binds parameters by position, not by name, so each "?" takes the value
                // added in the same order.
                OleDbCommand cmd = new OleDbCommand("Select distinct sEng from Subjects where exDate = ? and subjectno <> '0000000001' order by sEng", conn);
                cmd.Parameters.AddWithValue("?", cExam.Text);
                OleDbDataReader r = cmd.ExecuteReader();
                while (r.Read()) cSubjects.Items.Add(r["sEng"].ToString());
                r.Close();
            }
            finally { conn.Close(); }
            // Changing the index from -1 to 0 raises cSubjects_SelectedIndexChanged, so the first
            // subject's students load at once.
            if (cSubjects.Items.Count > 0) cSubjects.SelectedIndex = 0;
        }

        private void cSubjects_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cSubjects.SelectedIndex == -1) return;
            gAtt.Rows.Clear();
            OleDbConnection conn = openDB();
            try
            {
                // SubID is the Subjects row for that student and subject. It goes into grid column
                // 0 and is the key that Save updates by.
                OleDbCommand cmd = new OleDbCommand("Select Subjects.ID as SubID, IDNo, Surname, Init, Att, Present from Students inner join Subjects on Subjects.SID = Students.ID " +
                    "where ExDate = ? and sEng = ? order by Surname, Init", conn);
                cmd.Parameters.AddWithValue("?", cExam.Text);
                cmd.Parameters.AddWithValue("?", cSubjects.Text);
                OleDbDataReader r = cmd.ExecuteReader();
                while (r.Read())
                {
                    string sAtt = r["Att"].ToString();
                    // Att 1 shows as "Full time" and 2 as "Part time". Any other value is shown as
                    // stored.
                    if (sAtt == "1") sAtt = "Full time"; else if (sAtt == "2") sAtt = "Part time";
                    // Column 5 is ticked only when Gen.jsYN of the stored Present value,
                    // upper-cased, equals "YES".
                    gAtt.Rows.Add(r["SubID"].ToString(), r["IDNo"].ToString(), r["Surname"].ToString(), r["Init"].ToString(), sAtt,
                        Gen.jsYN(r["Present"].ToString()).ToUpper() == "YES");
                }
                r.Close();
            }
            finally { conn.Close(); }
            lblCount.Text = gAtt.RowCount + " students";
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Commits a checkbox edit that is still in progress, so the cell the user last clicked
            // is saved with its new tick.
            gAtt.EndEdit();
            int iErrors = 0, iPresent = 0;
            OleDbConnection conn = openDB();
            try
            {
                foreach (DataGridViewRow row in gAtt.Rows)
                {
                    // A cell holding anything other than a bool, such as null, counts as absent
                    // and is saved as false.
                    bool bPresent = row.Cells[5].Value is bool && (bool)row.Cells[5].Value;
                    if (bPresent) iPresent++;
                    OleDbCommand cmd = new OleDbCommand("Update Subjects set Present = ? where ID = ?", conn);
                    cmd.Parameters.AddWithValue("?", bPresent);
                    // The second parameter is the SubID from column 0, converted by Gen.StrInt.
                    cmd.Parameters.AddWithValue("?", Gen.StrInt(row.Cells[0].Value.ToString()));
                    try
                    {
                        cmd.ExecuteNonQuery();
                    }
                    catch (Exception)
                    {
                        // A failed row is counted and the loop goes on, so the remaining rows are
                        // still saved.
                        iErrors++;
                    }
                }
            }
            finally { conn.Close(); }
            // The present count appears only when every update succeeded. For example, 30 rows
            // with 2 failures show "2 Errors while updating database".
            if (iErrors > 0)
                MessageBox.Show(iErrors + " Errors while updating database", "Fix Errors Please");
            else
                MessageBox.Show("Register saved: " + iPresent + " of " + gAtt.RowCount + " present", "FINISH");
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
    }
}
