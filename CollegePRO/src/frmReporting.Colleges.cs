/*
 * Adds two reporting actions to the form: one opens a prelims report for the chosen block, and the
 * other fills the exam list from the colleges table. Both put their query text in the shared MySQL
 * field and take the paths and database settings from MainForm.
 */
using System;
using System.Windows.Forms;
using ncSystem;

namespace CollegePRO {
    public partial class frmReporting : Form {
        private void externalStudentsPerSelectedBlockToolStripMenuItem_Click(
            object sender,
            EventArgs e) {
            // SelectedIndex is -1 when no block is chosen, and the report filter needs a block.
            if (cBlocks.SelectedIndex == -1)
                MessageBox.Show("Select Block please", "Invalid selection");
            else {
                // Doubling single quotes stops a block name with an apostrophe from breaking the
                // formula. Rows whose Exam starts with this centre's number are left out.
                MySQL = "{Subjects.ExDate} = '" + cBlocks.Text.Replace("'", "''") + "' and left({Subjects.Exam},10) <> '" +
                        MainForm.sCentreNo + "'";
                string sTitle = "PRELIMS FOR " + cBlocks.Text + " FOR EXTERNAL STUDENTS " +
                                MainForm.sCentreNo2;
                var cv = new CrystalViewer(MainForm.jMainDir + "PrelimsPerStudent.rpt", MySQL,
                    MainForm.jMainDB, "PRELIMS", "rTitle", sTitle, "rLogo", MainForm.fLogo);
                cv.ShowDialog();
            }
        }

        private void btnLoadDBColleges_Click(object sender, EventArgs e) {
            // Clearing first stops repeated clicks from adding the same colleges twice.
            cExam.Items.Clear();
            MySQL = "Select * from colleges";
            dr    = ncSystem.DB.DBView(MySQL, MainForm.jMainDB);

            while (dr.Read()) {
                string sCode = dr["CentreNo"].ToString();
                string sName = dr["College"].ToString();

                string sData = sCode + " " + sName;

                // strore both strings:- one to display and one for data
                cExam.Items.Add(new ncSystem.itemData(sName + " (" + sCode + ")", 0, sData));
            }

            cExam.Sorted = true; // sorted by displayname (named Text in Class itemData)
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
