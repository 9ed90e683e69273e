/*
 * Turns raw marks into term marks for a whole exam block or for one of its subjects. The
 * constructor reads the Engineering and Business weights from collegeDetails row 1, and it lists
 * the exam blocks only when that read succeeds. Picking a block fills the subject list and enables
 * Calculate. Calculate loads every matching line, checks all of their raw marks before writing
 * anything, asks for confirmation, and then writes one weighted mark for each Engineering or
 * Business line. The weight fields are set when the form opens and are read for each line during
 * the calculation.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Windows.Forms;
using ncSystem;

namespace CollegePRO
{
    /// <summary>
    /// Calculates the term marks from the raw marks for a whole block (or one subject of it) and
    /// saves them, the same way frmMarks' "Calculate Term Marks" does for one mark sheet.
    /// </summary>
    public partial class frmTermMarks : Form
    {
        /// <summary>
        /// Shared by the two loaders that run from the constructor.
        /// </summary>
        private string MySQL;
        private OleDbDataReader dr;

        // weights per field of study as read from collegeDetails: E for Engineering, B for Business
        int iRM1E, iRM2E, iRM3E, iNOME;
        /// <summary>
        /// iNOME and iNOMB hold the number of raw marks used: 2 means only R1 and R2 count, and any
        /// other value adds R3.
        /// </summary>
        int iRM1B, iRM2B, iRM3B, iNOMB;

        public frmTermMarks()
        {
            InitializeComponent();
            // As in frmMarks: no weights, no blocks to work on.
            if (getRawMarksDistributions())
                loadExamBlocks();
        }

        #region User Functions

        private bool getRawMarksDistributions()
        {
            MySQL = "SELECT * FROM collegeDetails WHERE ID = 1";
            dr = DB.DBView(MySQL, MainForm.jMainDB);
            if (dr.Read())
            {
                iRM1E = Gen.StrInt(dr["RMark1Dist"].ToString());
                iRM2E = Gen.StrInt(dr["RMark2Dist"].ToString());
                iRM3E = Gen.StrInt(dr["RMark3Dist"].ToString());
                iNOME = Gen.StrInt(dr["rMarksUsed"].ToString());
                iRM1B = Gen.StrInt(dr["RMark1DistB"].ToString());
                iRM2B = Gen.StrInt(dr["RMark2DistB"].ToString());
                iRM3B = Gen.StrInt(dr["RMark3DistB"].ToString());
                iNOMB = Gen.StrInt(dr["rMarksUsedB"].ToString());
                // For example, two Engineering marks weighted 40 and 60 show as "ENGINEERING [2
                // marks: 40/60%]", with the third weight left out.
                lblRaw.Text = "ENGINEERING [" + iNOME + " marks: " + iRM1E + "/" + iRM2E + (iNOME == 2 ? "" : "/" + iRM3E) + "%]   " +
                              "BUSINESS [" + iNOMB + " marks: " + iRM1B + "/" + iRM2B + (iNOMB == 2 ? "" : "/" + iRM3B) + "%]   NCV: no weighting";
                return true;
            }
            lblRaw.Text = "Cannot read raw marks distribution? ERROR";
            return false;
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
            // Entry 0 stands for every subject, and the calculation treats index 0 or lower as
            // "all".
            cSubjects.Items.Add("<All subjects>");
            // the admin line '0000000001' is no subject, as in frmMarks
            OleDbConnection conn = openDB();
            try
            {
                OleDbCommand cmd = new OleDbCommand("Select distinct sEng from Subjects where exDate = ? and subjectno <> '0000000001' order by sEng", conn);
                cmd.Parameters.AddWithValue("?", cExam.Text);
                OleDbDataReader r = cmd.ExecuteReader();
                while (r.Read()) cSubjects.Items.Add(r["sEng"].ToString());
                r.Close();
            }
            finally { conn.Close(); }
            // Defaults to all subjects; Calculate stays disabled until a block has been chosen
            // here.
            cSubjects.SelectedIndex = 0;
            btnCalculate.Enabled = true;
        }

        private OleDbConnection openDB()
        {
            OleDbConnection conn = new OleDbConnection("PROVIDER=Microsoft.ACE.OLEDB.12.0;Data Source=" + MainForm.jMainDB);
            conn.Open();
            return conn;
        }

        /// <summary>
        /// Term = weighted R1-R3 for every subject line of the block (or the chosen subject), with
        /// the weights of the line's field of study. The rules are frmMarks': every raw mark must be
        /// 0-100 or 999 (absent, counts as 0) before anything is calculated; NCV gets no weighting
        /// and is left alone.
        /// </summary>
        private void btnCalculate_Click(object sender, EventArgs e)
        {
            if (cExam.SelectedIndex == -1) return;
            // An index of 0 or -1 both mean the whole block.
            bool allSubjects = cSubjects.SelectedIndex <= 0;
            List<string[]> rows = new List<string[]>();

            OleDbConnection conn = openDB();
            try
            {
                // Students is joined only for the ID number and surname that name the line in an
                // error message.
                string lSQL = "Select Subjects.ID as SubID, IDNo, Surname, sEng, FOS, RMark, RMark2, RMark3 from Students inner join Subjects on Subjects.SID = Students.ID " +
                              "where ExDate = ? and SubjectNo <> '0000000001'";
                if (!allSubjects) lSQL += " and sEng = ?";
                OleDbCommand cmd = new OleDbCommand(lSQL + " order by sEng, Surname", conn);
                cmd.Parameters.AddWithValue("?", cExam.Text);
                // Parameters are bound in placeholder order: the block first, then the subject
                // name when one is chosen.
                if (!allSubjects) cmd.Parameters.AddWithValue("?", cSubjects.Text);
                OleDbDataReader r = cmd.ExecuteReader();
                // Each row holds SubID, IDNo, Surname, sEng, FOS in upper case, then R1, R2 and R3
                // at indexes 5 to 7.
                while (r.Read())
                    rows.Add(new string[] { r["SubID"].ToString(), r["IDNo"].ToString(), r["Surname"].ToString(), r["sEng"].ToString(),
                        r["FOS"].ToString().ToUpper(), r["RMark"].ToString(), r["RMark2"].ToString(), r["RMark3"].ToString() });
                r.Close();

                // check all the raw marks first; the first bad one stops the lot
                foreach (string[] row in rows)
                {
                    // Columns 5 to 7 are R1 to R3, hence c - 4. R3 is checked even when only two
                    // marks count.
                    for (int c = 5; c <= 7; c++)
                    {
                        int m = Gen.StrInt(row[c]);
                        if ((m < 0 || m > 100) && m != 999)
                        {
                            MessageBox.Show("Invalid mark R" + (c - 4) + " for " + row[1] + " " + row[2] + " (" + row[3] + ")", "Data Error");
                            // Nothing has been written yet at this point, and the finally block
                            // still closes the connection.
                            return;
                        }
                    }
                }

                if (MessageBox.Show("Sure to calculate and save the term marks for " + cExam.Text + " (" + cSubjects.Text + ")?", "CALCULATE TERM MARKS",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;

                int iDone = 0, iSkipped = 0, iErrors = 0;
                float r1, r2, r3, t;
                int iR1, iR2, iR3, iNOM;
                foreach (string[] row in rows)
                {
                    // FOS was upper-cased on read, so the match ignores letter case.
                    if (row[4] == "ENGINEERING") { iR1 = iRM1E; iR2 = iRM2E; iR3 = iRM3E; iNOM = iNOME; }
                    else if (row[4] == "BUSINESS") { iR1 = iRM1B; iR2 = iRM2B; iR3 = iRM3B; iNOM = iNOMB; }
                    else { iSkipped++; continue; }   // NCV (no weighting) or no field of study

                    r1 = Gen.StrFloat(row[5]);
                    r2 = Gen.StrFloat(row[6]);
                    r3 = Gen.StrFloat(row[7]);
                    // 999 marks an absence and counts as 0.
                    if (r1 == 999) r1 = 0;
                    if (r2 == 999) r2 = 0;
                    if (r3 == 999) r3 = 0;
                    // As fractions, with R1 = 60 and R2 = 80 under weights 40/60 and 2 marks:
                    // 0.6*40 + 0.8*60 = 24 + 48 = 72.
                    r1 /= 100;
                    r2 /= 100;
                    r3 /= 100;
                    if (iNOM == 2)
                        t = (r1 * iR1) + (r2 * iR2);
                    else
                        t = (r1 * iR1) + (r2 * iR2) + (r3 * iR3);

                    OleDbCommand upd = new OleDbCommand("Update Subjects set Mark = ? where ID = ?", conn);
                    // The mark is rounded to a whole number before it is stored.
                    upd.Parameters.AddWithValue("?", Gen.StrInt(t.ToString("0")));
                    upd.Parameters.AddWithValue("?", Gen.StrInt(row[0]));
                    // A failed update is counted and the loop moves on, so the other lines are
                    // still saved.
                    try
                    {
                        upd.ExecuteNonQuery();
                        iDone++;
                    }
                    catch (Exception)
                    {
                        iErrors++;
                    }
                }
                // Lines that are neither Engineering nor Business are reported as not weighted,
                // and their Mark is left unchanged.
                lblStatus.Text = "Term marks saved: " + iDone + "   Not weighted (NCV or no FOS): " + iSkipped + "   Errors: " + iErrors;
                if (iErrors > 0)
                    MessageBox.Show(iErrors + " Errors while updating database", "Fix Errors Please");
                else
                    MessageBox.Show("Term marks saved for " + iDone + " subjects", "FINISH");
            }
            finally { conn.Close(); }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
    }
}
