/*
 * Handlers on the main form that search students, build an email for the selected student, open
 * email and SMS log viewers, copy the invoice total into the pay box and export subjects to Excel.
 * The search builds a SQL string in the form field MySQL from toolbar boxes, escaping each text
 * value through SqlText, and hands it to Fill_Students. The email and log handlers read values
 * from fixed column positions of the gStudents, gStudentSubjects and gStudentInvoices grids, so
 * they depend on each grid's column layout and current selection.
 */
using System;

using System.Windows.Forms;

namespace CollegePRO
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, and turns
        /// null into an empty string; for example O'Neil becomes O''Neil.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Runs when the surname search changes; an empty box does nothing. With no year given only
        /// a surname prefix match is made, otherwise subjects are joined in, so a student can come
        /// back once per matching subject row.
        /// </summary>
        private void tsSearch_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tsSearch.Text == "") return;
            if (tstxtShowYear.Text == "")
            {
                MySQL = "Select * from Students where surname like \'" + SqlText(tsSearch.Text) + "%\'";
            }
            else
            {
                // A 4-character year filters on the first four characters of ExDate; a 6-character
                // value must match ExDate exactly. Any other length is refused.
                if (tstxtShowYear.Text.Length == 4)
                {
                    int i = ncSystem.Gen.StrInt(tstxtShowYear.Text);
                    // Years before 2017 are refused before any query is built or run.
                    if (i < 2017) {
                        MessageBox.Show("Select year from 2017", "Invalid year");
                        return;
                    }
                    // The subject text may match anywhere in SubjectNo, being wrapped in % on both
                    // sides, while the surname matches only as a prefix.
                    if (tstxtShowSubject.Text == "")
                        MySQL = "Select * from Students inner join subjects on subjects.SID = Students.ID where left(ExDate,4) = \'" + i.ToString() + "\' and surname like \'" + SqlText(tsSearch.Text) + "%\'";
                    else
                        MySQL = "Select * from Students inner join subjects on subjects.SID = Students.ID where left(ExDate,4) = \'" + i.ToString() + "\' and SubjectNo like \'%" + SqlText(tstxtShowSubject.Text) + "%\' and surname like \'" + SqlText(tsSearch.Text) + "%\'";
                }
                else if (tstxtShowYear.Text.Length == 6)
                {
                    if (tstxtShowSubject.Text == "")
                        MySQL = "Select * from Students inner join subjects on subjects.SID = Students.ID where ExDate = \'" + SqlText(tstxtShowYear.Text) + "\' and surname like \'" + SqlText(tsSearch.Text) + "%\'";
                    else
                        MySQL = "Select * from Students inner join subjects on subjects.SID = Students.ID where ExDate = \'" + SqlText(tstxtShowYear.Text) + "\' and SubjectNo like \'%" + SqlText(tstxtShowSubject.Text) + "%\' and surname like \'" + SqlText(tsSearch.Text) + "%\'";
                }
                else
                {
                    MessageBox.Show("Invalid year/block specification", "Invalid year");
                    return;
                }

                // Item 0 of the exam list means no exam filter; any other item adds an Exam match
                // made of the item's string and item joined by a space. This filter applies only
                // when a year or block was given.
                if (tscExams.SelectedIndex > 0)
                    MySQL = MySQL + " and Exam = \'" + SqlText(((ncSystem.itemData)tscExams.SelectedItem)._itemString + " " + ((ncSystem.itemData)tscExams.SelectedItem)._item) + "\'";
            }
            // The sort is appended last so that it follows every where clause added above.
            MySQL += " order by Surname, Init";

            this.Cursor = Cursors.WaitCursor;
            Fill_Students(MySQL);
            this.Cursor = Cursors.Default;
        }
        private void EMAILStudent_Click(object sender, EventArgs e)
        {
            // Uses the row of the first selected cell; with no student cell selected nothing
            // happens, with no invoice cell selected the message below says so.
            if (gStudents.SelectedCells.Count == 0) return;
            int r = gStudents.SelectedCells[0].RowIndex, s;
            if (r == -1) return;
            int i = gStudentInvoices.SelectedCells.Count == 0 ? -1 : gStudentInvoices.SelectedCells[0].RowIndex;
            // Besides both selections, the first cell of the first invoice row must be non-empty.
            if (r >= 0 && i >= 0 && gStudentInvoices[0, 0].Value.ToString() != "")
            {
                s = 0;
                string xsp, exsp = "";
                for (int p = 0; p < gStudentSubjects.RowCount; p++)
                {
                    xsp = gStudentSubjects[2, p].Value.ToString();
                    // Only subject codes exactly ten characters long count, and code 0000000001 is
                    // skipped. Each counted row adds a numbered line "n.  name [code]" from
                    // columns 3 and 2, so two such rows give s = 2 and lines starting "1.  " and
                    // "2.  ".
                    if (xsp.Length == 10 && xsp != "0000000001")
                    {
                        s += 1;
                        exsp += s.ToString() + ".  " + gStudentSubjects[3, p].Value.ToString() + " [" + gStudentSubjects[2, p].Value.ToString() + "]" + NewLine;
                    }
                }
                // With no counted subject the heading is left out, and exsp is empty as well.
                if (s == 0) xsp = "";
                else
                {
                    xsp = "You have been enrolled for " + s.ToString() + " subjects:" + NewLine;
                }

				// Greets with column 10 of the student row and quotes lblInvTot after "R" as the
				// outstanding amount.
				string xBody = "Hi, " + gStudents[10, r].Value.ToString() + NewLine + xsp + NewLine + exsp + NewLine + "The outstanding amount is: R" + lblInvTot.Text + NewLine + NewLine + "Contact us if you have any queries" + NewLine + xCompany + NewLine + xTel;
				// frmEMail gets columns 2, 0 and 8 of the student row, an empty fourth argument
				// and the body.
				frmEMail f = new frmEMail(gStudents[2, r].Value.ToString(), gStudents[0, r].Value.ToString(), gStudents[8, r].Value.ToString(), "", xBody);
                f.ShowDialog();
            }
            else
            {
                MessageBox.Show("Student and invoice not selected?", "Invalid selection");
            }
        }
        private void viewSMSLogsForThisStudentToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Takes the row of the first selected cell and passes its column 0 value as text.
            int r = gStudents.SelectedCells[0].RowIndex;
            string a = gStudents[0, r].Value.ToString();
            frmHistory f = new frmHistory(a);
            f.ShowDialog();
        }
        private void btnAddOutstanding_Click(object sender, EventArgs e)
        {
			// Removes the group separators (the current culture's, and the non-breaking spaces of
			// some number formats), so the pay box gets a plain amount.
			txtPayAmount.Text = lblInvTot.Text.Replace("\xA0", "").Replace(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberGroupSeparator, "");
		}

        private void btnExportSubjectsToExcel_Click(object sender, EventArgs e)
        {
            ncSystem.Gen.OpenInExcel(gStudentSubjects, true, "");
        }

        private void viewEMAILSLogsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Passes an empty string, where the per-student handler below passes an account
            // number.
            frmEmailLOGS f = new frmEmailLOGS("");
            f.ShowDialog();
        }
        private void viewEmailLogsForThisStudentToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int r = gStudents.SelectedCells[0].RowIndex;
            // Column 0 is parsed as a number; values below 1 are refused, otherwise the parsed
            // number is passed on as text.
            int a = ncSystem.Gen.StrInt(gStudents[0, r].Value.ToString());
            if (a < 1) {
                MessageBox.Show("Invalid student. Acc number to be > 0", "Invalid Acc ID");
            }
            else
            {
                frmEmailLOGS f = new frmEmailLOGS(a.ToString());
                f.ShowDialog();
            }
        }

        /// <summary>
        /// Shows the InputBox modally and returns the typed text on OK and an empty string for any
        /// other result, so a caller cannot tell a cancel from an empty entry.
        /// </summary>
        public static string jInput(string lPrompt, string lCaption, string lDefault)
        {
            InputBox f = new InputBox(lPrompt, lCaption, lDefault);
            if (f.ShowDialog() == DialogResult.OK)
                return f.InputText;
            else
                return "";
        }

        /// <summary>
        /// Releases the designer components only on an explicit dispose, then lets the base Form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
