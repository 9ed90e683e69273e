/*
 * Handles the main form's student menus and buttons. Most handlers either check `secLevel` through
 * `Gen.Allowed` and open a modal form, or build a SQL string, run it with `DB.DBView` or
 * `DB.DBExec`, and refill the student grid through `Fill_Students`. The shared field `MySQL` is
 * reused for query text, for Crystal selection formulas and for the `DBExec` result, where an
 * empty string is treated as success. `j_dr` holds whichever reader was opened last. Many handlers
 * read the selected rows of `gStudents` and `gStudentInvoices` by fixed column index, so a student
 * and an invoice must be selected first. Payments flow from `btnPayment_Click` through the
 * `pPayment` panel to `btnSubmitPayment_Click`, which stores each payment as a negative-amount
 * Subjects row with subject number "0000000001".
 */
using ncSystem;
using System;
using System.Data.OleDb;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using Excel = Microsoft.Office.Interop.Excel;

namespace CollegePRO
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Doubles each single quote so the text can sit inside a single-quoted SQL literal, and
        /// turns null into an empty string. For example, O'Neil becomes O''Neil. Only some user
        /// inputs below pass through it.
        /// </summary>
        private static string SqlQuote(string value)
        {
            return (value ?? "").Replace("'", "''");
        }

        private void studentAttachmentsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowAttachments();
        }

        private void updateStudentMarksToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmMarks fm = new frmMarks();
            fm.ShowDialog();
        }

        private void calculateTermMarksFromRawMarksToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Returns before opening the form when `Gen.Allowed` rejects the current `secLevel`
            // for level 2.
            if (!Gen.Allowed(secLevel, 2, true)) return;
            frmTermMarks fm = new frmTermMarks();
            fm.ShowDialog();
        }

        private void updateCollegesToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Updating colleges needs level 3 rather than the level 2 used for term marks.
            if (!Gen.Allowed(secLevel, 3, true)) return;
            frmColleges frmColleges = new frmColleges();
            frmColleges.ShowDialog();
        }

        private void attendanceRegisterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmAttendance form = new frmAttendance();
            form.ShowDialog();
        }

        private void reportsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmReports fm = new frmReports();
            fm.ShowDialog();
        }

        private void btnCancelRawMarks_Click(object sender, EventArgs e)
        {
            pRawMarks.Visible = false;
        }

        private void rawMarksToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!Gen.Allowed(secLevel, 3, true)) return;
            // The raw-mark settings live in the single CollegeDetails row with id 1, and
            // `btnSubmitRawMarks_Click` writes back to that same row. The panel is shown only when
            // that row is found.
            j_dr = DB.DBView("Select * from collegedetails where id = 1", jMainDB);

            if (j_dr.Read())
            {
                // Two parallel sets of settings are loaded: fields 1–3 with their mark count
                // (`txtNOM_E`), and the same fields suffixed B with their own count (`txtNOM_B`).
                txtR1.Text = j_dr["rMark1Dist"].ToString();
                txtR2.Text = j_dr["rMark2Dist"].ToString();
                txtR3.Text = j_dr["rMark3Dist"].ToString();
                txtR1B.Text = j_dr["rMark1DistB"].ToString();
                txtR2B.Text = j_dr["rMark2DistB"].ToString();
                txtR3B.Text = j_dr["rMark3DistB"].ToString();
                txtNOM_E.Text = j_dr["rMarksUsed"].ToString();
                txtNOM_B.Text = j_dr["rMarksUsedB"].ToString();
                pRawMarks.Visible = true;
                txtR1.Focus();
            }
            else MessageBox.Show("Cannot find college record?", "Data Error");
        }

        private void tEXTTOENCRYPTToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // `jInput` returns an empty string when nothing is entered, and the conversion is
            // skipped in that case.
            string MyLine = jInput("Text string", "T->E", "");
            if (MyLine.Length > 0)
            {
                MyLine = Gen.Text2Encrypt(MyLine);
                // The converted text is shown as the input box's default value so it can be read
                // or copied.
                MyLine = jInput("CONVERTED STRING", "ENCRYPTED", MyLine);
            }
        }

        private void eNCRYPTTOTEXTToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string MyLine = jInput("Encrypted string", "E->T", "");
            if (MyLine.Length > 0)
            {
                MyLine = Gen.Encrypt2Text(MyLine);
                MyLine = jInput("CONVERTED STRING", "TEXT", MyLine);
            }
        }

        private void btnSubmitRawMarks_Click(object sender, EventArgs e)
        {
            //input verification
            int r1 = Gen.StrInt(txtR1.Text);
            // Every box is parsed, including the third mark of each set, even when its count is 2.
            int r2 = Gen.StrInt(txtR2.Text);
            int r3 = Gen.StrInt(txtR3.Text);

            int r1b = Gen.StrInt(txtR1B.Text);
            int r2b = Gen.StrInt(txtR2B.Text);
            int r3b = Gen.StrInt(txtR3B.Text);

            int nom, nomb;
            nom = Gen.StrInt(txtNOM_E.Text);
            nomb = Gen.StrInt(txtNOM_B.Text);

            // Both counts must be exactly 2 or 3. For example, `nom` 2 with `nomb` 4 is rejected
            // here. The product test also catches either count being zero.
            if ((nom * nomb == 0 || nom != 3 && nom != 2) || (nomb != 2 && nomb != 3)) 
                MessageBox.Show("Number of raw marks can only be 2 or 3", "Invalid Raw Marks");
            else if ((nom == 2 && r1 * r2 == 0) 
                    || (nom == 3 && r1 * r2 * r3 == 0) 
                    || (nomb == 2 && r1b * r2b == 0)
                    || (nomb == 3 && r1b * r2b * r3b == 0)) MessageBox.Show("Raw marks zero?", "Invalid Raw Marks");
                 else if ((nom == 2 && r1 + r2 != 100) 
                        || (nom == 3 && r1 + r2 + r3 != 100) 
                        || (nomb == 2 && r1b + r2b != 100)
                        || (nomb == 3 && r1b + r2b + r3b != 100)) MessageBox.Show("Raw total to be 100%", "Invalid Raw Marks");
            else
            {
                // All six percentages and both counts are saved, including an unused third mark.
                // Integers are concatenated directly, so no quoting is needed.
                MySQL = "Update CollegeDetails set rMark1Dist = " + r1 
                    + ", rMark2Dist = " + r2 
                    + ", rMark3Dist = " + r3
                    + ", rMarksUsed = " + nom 
                    + ", rMark1DistB = " + r1b
                    + ", rMark2DistB = " + r2b
                    + ", rMark3DistB = " + r3b
                    + ", rMarksUsedB = " + nomb 
                    + " where ID = 1";

                // `DB.DBExec` returns text. An empty result is taken as success and closes the
                // panel; anything else is shown as the error.
                MySQL = DB.DBExec(MySQL);
                if (MySQL == "")
                {
                    MessageBox.Show("Updated raw marks", "SUCCESS");
                    pRawMarks.Visible = false;
                }
                else MessageBox.Show(MySQL, "Data Error");
            }
        }

        private void viewManualOnlineToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string myLink = @"https://www.manuals.example/docs/CollegePRO User Manual.pdf";
            // Opens the manual location through the shell's default handler.
            System.Diagnostics.Process.Start(myLink);
        }

        private void btnStudentsExcel_Click(object sender, EventArgs e)
        {
            // Sends the current contents of the student grid to `Gen.OpenInExcel`, titled with the
            // centre name.
            Gen.OpenInExcel(gStudents, true, sCentreName + " STUDENTS");
        }

        private void listOutsideStudentsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int iYear;
            // The year box picks the filter. Empty means every year. Four characters mean a
            // calendar year, matched on the first four characters of ExDate. Six characters mean
            // one exact ExDate block, such as 201511. Any other length is rejected.
            if (tstxtShowYear.Text == "")
            {
                // Students whose Exam value differs from "centreNo centreName" count as outside
                // this centre.
                MySQL = MySQL = "Select * from Students inner join subjects on subjects.SID = Students.ID where Exam <> '" + sCentreNo + " " + sCentreName + "'";
            }
            else
            {
                if (tstxtShowYear.Text.Length == 4)
                {
                    // For input 2019 the filter becomes `left(ExDate,4) = '2019'`. Parsed years
                    // below 2017 are refused before any query runs.
                    iYear = Gen.StrInt(tstxtShowYear.Text);
                    if (iYear < 2017)
                    {
                        MessageBox.Show("Select year from 2017", "Invalid year");
                        return;
                    }
                    MySQL = "Select * from Students inner join subjects on subjects.SID = Students.ID where left(ExDate,4) = '" + iYear.ToString() + "' and Exam <> '" + sCentreNo + " " + sCentreName + "'";
                }
                else if (tstxtShowYear.Text.Length == 6)
                {
                    MySQL = "Select * from Students inner join subjects on subjects.SID = Students.ID where ExDate = '" + SqlQuote(tstxtShowYear.Text) + "' and Exam <> '" + sCentreNo + " " + sCentreName + "'";
                }
                else
                {
                    MessageBox.Show("Invalid year/block specification", "Invalid year");
                    return;
                }
            }
            // The ordering is appended after whichever WHERE clause was built, so every branch
            // must end without an ORDER BY.
            MySQL = MySQL + " order by Surname, Init";

            // The wait cursor is shown only while `Fill_Students` loads the grid.
            this.Cursor = Cursors.WaitCursor;
            Fill_Students(MySQL);
            this.Cursor = Cursors.Default;
        }

        private void listInternalStudentsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int iYear;
            if (tstxtShowYear.Text == "")
            {
                // The internal list is the mirror of the outside list: Exam must equal "centreNo
                // centreName" exactly.
                MySQL = MySQL = "Select * from Students inner join subjects on subjects.SID = Students.ID where Exam = '" + sCentreNo + " " + sCentreName + "'";
            }
            else
            {
                if (tstxtShowYear.Text.Length == 4)
                {
                    iYear = Gen.StrInt(tstxtShowYear.Text);
                    if (iYear < 2017)
                    {
                        MessageBox.Show("Select year from 2017", "Invalid year");
                        return;
                    }
                    // Same year handling as the outside list: four digits from 2017 on match the
                    // first four characters of ExDate.
                    MySQL = "Select * from Students inner join subjects on subjects.SID = Students.ID where left(ExDate,4) = '" + iYear.ToString() + "' and Exam = '" + sCentreNo + " " + sCentreName + "'";
                }
                else if (tstxtShowYear.Text.Length == 6)
                {
                    MySQL = "Select * from Students inner join subjects on subjects.SID = Students.ID where ExDate = '" + SqlQuote(tstxtShowYear.Text) + "' and Exam = '" + sCentreNo + " " + sCentreName + "'";
                }
                else
                {
                    MessageBox.Show("Invalid year/block specification", "Invalid year");
                    return;
                }
            }
            MySQL = MySQL + " order by Surname, Init";

            this.Cursor = Cursors.WaitCursor;
            Fill_Students(MySQL);
            this.Cursor = Cursors.Default;
        }

        private void otherReportsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmReporting frmReporting = new frmReporting();
            frmReporting.ShowDialog();
        }

        private void exportStudentsNameListToExcelTemplateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The template must already exist in `jMainDir`. Without it nothing is started.
            string sFilePath = jMainDir + "NameTemplate.xlsx";

            if (!File.Exists(sFilePath))
            {
                MessageBox.Show("Cannot find namelist template: " + sFilePath, "File Error");
                return;
            }

            Excel._Application myApp;
            Excel._Workbook myWorkBook;
            Excel._Worksheet mySheet;

            string myLine;
            int i, j, n;
            bool isLeft = true;

            // Starts an Excel instance and writes into Sheet1 of the opened template. The workbook
            // is not saved here; it is left open for the user.
            myApp = new Excel.Application();
            myWorkBook = myApp.Workbooks.Open(sFilePath, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
            mySheet = myWorkBook.Sheets["Sheet1"];

            n = this.gStudents.RowCount;

            // Names go two per sheet row: even grid rows go to column A, odd grid rows to column
            // B, and `j` advances after each column-B write. For example, students 0 and 1 fill
            // row 1, and student 2 starts row 2 in column A.
            j = 1;
            for (i = 0; i < n; i++)
            {
                // Each cell holds grid columns 13, 3 and 2 on one line, and column 5 on a second
                // line.
                myLine = this.gStudents[13, i].Value.ToString() + " " + this.gStudents[3, i].Value.ToString() + " " + this.gStudents[2, i].Value.ToString() + NewLine + this.gStudents[5, i].Value.ToString();
                if (isLeft) mySheet.Cells[j, 1] = myLine;
                else mySheet.Cells[j, 2] = myLine;
                
                if (!isLeft) j++;
                isLeft = !isLeft;
            }

            // Making the application visible hands the filled, unsaved workbook to the user.
            myApp.Visible = true;
        }

        private void listOnlyParttimeStudentsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Unlike the internal and outside lists, a four-character year here is matched with
            // `year(ExamDate)` and must be 2000 or later. A six-character value matches the ExDate
            // block. Any other length drops the date filter entirely.
            if (tstxtShowYear.Text.Length == 4)
            {
                int iYear = Gen.StrInt(tstxtShowYear.Text);
                if (iYear < 2000)
                {
                    MessageBox.Show("Select year after 2000", "Invalid year");
                    return;
                }
                // A non-empty subject box adds a `SubjectNo like '%text%'` substring match. `Att
                // <> 1` selects the rows this list shows.
                if (tstxtShowSubject.Text == "") MySQL = "Select * from Students inner join Subjects on Subjects.SID = Students.ID where year(ExamDate) = " + iYear.ToString() + " and Att <> 1";
                else MySQL = "Select * from Students inner join Subjects on Subjects.SID = Students.ID where year(ExamDate) = " + iYear.ToString() + " and SubjectNo like '%" + SqlQuote(tstxtShowSubject.Text) + "%' and Att <> 1";
            }
            else if (tstxtShowYear.Text.Length == 6) //block entry
            {
                if (tstxtShowSubject.Text == "") MySQL = "Select * from Students inner join Subjects on Subjects.SID = Students.ID where ExDate = '" + SqlQuote(tstxtShowYear.Text) + "' and Att <> 1";
                else MySQL = "Select * from Students inner join Subjects on Subjects.SID = Students.ID where ExDate = '" + SqlQuote(tstxtShowYear.Text) + "' and SubjectNo like '%" + SqlQuote(tstxtShowSubject.Text) + "%' and Att <> 1";
            }
            else MySQL = "Select * from Students inner join Subjects on Subjects.SID = Students.ID where Att <> 1";
            // Index 0 of `tscExams` means no exam filter. Any other choice appends Exam equal to
            // the item's string and item joined by a space, the same shape as the "centreNo
            // centreName" value.
            if (tscExams.SelectedIndex > 0) MySQL = MySQL + " and Exam = '" + ((itemData)tscExams.SelectedItem)._itemString + " " + ((itemData)tscExams.SelectedItem)._item + "'";
            // The ORDER BY must come after the optional exam condition, which is why it is
            // appended last.
            MySQL = MySQL + " order by Surname, Init";

            this.Cursor = Cursors.WaitCursor;
            Fill_Students(MySQL);
            this.Cursor = Cursors.Default;
        }

        private void gStudents_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks have a row index of -1 and are ignored.
            int r = e.RowIndex, c = e.ColumnIndex;
            if (r < 0) return;
            // Column 0 holds the student ID. A blank ID means the row is not a real student.
            if (gStudents[0, r].Value == null || gStudents[0, r].Value.ToString() == "")
            {
                MessageBox.Show("Select student please", "Invalid selection");
                return;
            }

            // Double-clicking column 14 (notes) opens the notes panel. Any other column opens the
            // full edit through `Student_Edit`.
            if (c == 14)
            {
                lblStudentNotes.Text = "Notes for: " + gStudents[3, r].Value.ToString() + " " + gStudents[2, r].Value.ToString() + " (" + gStudents[1, r].Value.ToString() + ")";
                txtStudentNotes.Text = gStudents[c, r].Value.ToString();
                // The student ID and grid row are parked in hidden labels so
                // `btnSubmitStudentNotes_Click` knows which record and row to update.
                lblSID.Text = gStudents[0, r].Value.ToString();
                lblNRow.Text = r.ToString();
                
                pStudentNotes.Visible = true;
            }
            else Student_Edit();
        }

        private void btnCancelStudentNotes_Click(object sender, EventArgs e)
        {
            pStudentNotes.Visible = false;
        }

        private void btnSubmitStudentNotes_Click(object sender, EventArgs e)
        {
            string myLine = txtStudentNotes.Text;

            // The notes text passes through `Gen.jRepIC` before being placed inside the quoted SQL
            // literal.
            myLine = Gen.jRepIC(myLine);
            MySQL = "Update students set comment = '" + myLine + "' where ID = " + lblSID.Text;
            MySQL = DB.DBExec(MySQL);
            if (MySQL == "")
            {
                pStudentNotes.Visible = false;
                // On success, grid cell 14 of the remembered row gets the text as typed, so the
                // grid matches without a reload.
                gStudents[14, Gen.StrInt(lblNRow.Text)].Value = txtStudentNotes.Text;
            }
            else MessageBox.Show(MySQL, "ERROR");
        }

        private void dOECOMMSToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!Gen.Allowed(secLevel, 2, true)) return;
            frmDepartment frm = new frmDepartment();
            frm.ShowDialog();
        }

        private void btnRefreshDepBlocks_Click(object sender, EventArgs e)
        {
            // Clearing first keeps repeated refreshes from duplicating entries. Distinct ExDate
            // values from dSubjects are listed newest first.
            cExam.Items.Clear();
            MySQL = "Select distinct exDate from dSubjects order by exDate desc";
            j_dr = DB.DBView(MySQL, jMainDB);
            while (j_dr.Read())
                cExam.Items.Add(j_dr["exDate"].ToString());
        }

        private void tsEmailStudentInvoice_Click(object sender, EventArgs e)
        {
            // The invoice comes from the selected row of `gStudentInvoices`. Name, ID and email
            // come from the selected `gStudents` row: columns 2 and 3, 0, and 8.
            if (gStudentInvoices.RowCount == 0) return;
            int i = gStudentInvoices.SelectedCells[0].RowIndex;
            if (i == -1) return;

            this.Cursor = Cursors.WaitCursor;
            string jID = gStudentInvoices[0, i].Value.ToString();
            string jName = gStudents[2, gStudents.SelectedCells[0].RowIndex].Value.ToString() + " " + gStudents[3, gStudents.SelectedCells[0].RowIndex].Value.ToString();
            string jStudentID = gStudents[0, gStudents.SelectedCells[0].RowIndex].Value.ToString(); 
            string jEmail = gStudents[8, gStudents.SelectedCells[0].RowIndex].Value.ToString();
            
            // The email address is checked before any PDF work so a bad address costs nothing. The
            // cursor is restored before the message.
            if (!Gen.CheckeMailAddress(jEmail))
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show("Email invalid. Format to be: joe@somewhere.co.za", "Email Address Error");
                return;
            }

            // Here `MySQL` holds a Crystal record selection formula, not SQL, restricting the
            // report to this one invoice.
            MySQL = "{SInvoices.ID} = " + jID;

            // The invoice number is the `jData[15]` prefix followed by the ID padded to five
            // digits. For example, ID 333 gives a suffix of 00333.
            string jInvoiceNo = jData[15] + Gen.StrInt(jID).ToString("00000");
            string myTitle, jFilePath;

            CrystalDecisions.CrystalReports.Engine.ReportDocument rpt = new CrystalDecisions.CrystalReports.Engine.ReportDocument();

            this.Cursor = Cursors.WaitCursor;
            // The PDF goes to `tempFolder` as `studentID_invoiceID.PDF`, which is the path passed
            // to the email form.
            jFilePath = tempFolder + jStudentID + "_" + jID + ".PDF";
            myTitle = "ENROLLMENT LETTER & INVOICE: " + jInvoiceNo + " for: " + jName;
            // The user may edit the title. An empty title cancels without exporting.
            myTitle = jInput("Invoice title:", "INVOICE", myTitle);
            if (myTitle != "")
            {
                try
                {
                    rpt.Load(jMainDir + "StudentInv.rpt");
                    // The report's first data connection is pointed at `jMainDB` before the record
                    // filter and the `rLogo` and `rTitle` parameters are applied.
                    rpt.DataSourceConnections[0].SetConnection("", jMainDB, false);
                    rpt.RecordSelectionFormula = MySQL;
                    rpt.SetParameterValue("rLogo", fLogo);
                    rpt.SetParameterValue("rTitle", myTitle);
                    rpt.ExportToDisk(CrystalDecisions.Shared.ExportFormatType.PortableDocFormat, jFilePath);
                    rpt.Dispose();
                }
                catch (Exception exc)
                {
                    // On any load or export failure the message is shown and the method returns
                    // with the cursor restored, so no email is attempted.
                    MessageBox.Show(exc.Message, "PDF Error");
                    rpt.Dispose();
                    this.Cursor = Cursors.Default;
                    return;
                }
                rpt.Dispose();

                // The export is confirmed by checking the file on disk before `frmEMail` receives
                // its path as the attachment.
                if (!File.Exists(jFilePath)) MessageBox.Show("Error while creating the PDF invoice?" + NewLine + jFilePath, "File Error");
                else
                {
                    frmEMail frm = new frmEMail(jName, jStudentID, jEmail, jFilePath, "");
                    frm.ShowDialog();
                }
            }
            this.Cursor = Cursors.Default;

        }

        private void tsPrintStudentMarks_Click(object sender, EventArgs e)
        {
            if (gStudentInvoices.RowCount == 0) return;
            int i = gStudentInvoices.SelectedCells[0].RowIndex;
            if (i == -1) return;

            // Column 4 of the invoice grid holds the block. Only a six-character block is accepted
            // as a selected invoice.
            string myBlock = gStudentInvoices[4, i].Value.ToString();
            if (myBlock.Length != 6)
            {
                MessageBox.Show("Select an invoice please", "Invalid action");
                return;
            }
            i = gStudents.SelectedCells[0].RowIndex;
            if (i == -1) return;

            string mySID = gStudents[0, i].Value.ToString();
            string myTitle = myBlock + " marks for " + gStudents[3, i].Value.ToString() + " " + gStudents[2, i].Value.ToString();
            myTitle = jInput("Report title", "Marks Report", myTitle);
            if (myTitle == "") return;
            // The formula restricts the marks report to this student and block, and excludes
            // "0000000001" rows, which are the payment lines added by `btnSubmitPayment_Click`.
            MySQL = "{Students.ID} = " + mySID + " and {Subjects.ExDate} = '" + myBlock + "' and {Subjects.SubjectNo} <> '0000000001'";
            // `CrystalViewer` receives the report path, filter, database, window caption, and two
            // parameter name/value pairs for the title and logo.
            ncSystem.CrystalViewer myViewer = new CrystalViewer(jMainDir + "StudentMarks.rpt", MySQL, jMainDB, "Student Marks", "rTitle", myTitle, "rLogo", fLogo);
            myViewer.ShowDialog();
        }

        private void tsPrintStudentInvoice_Click(object sender, EventArgs e)
        {
            PrintSelectedStudentInvoice();
        }

        private void mnuTorvorix_Click(object sender, EventArgs e)
        {
            // Opening `frmIntegrate` requires level 3 from `Gen.Allowed`.
            if (!Gen.Allowed(secLevel, 3, true)) return;
            frmIntegrate Chk = new frmIntegrate();
            Chk.ShowDialog();
        }

        private void studyMaterialManagementToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmStock frmStock = new frmStock();
            frmStock.ShowDialog();
        }

        private void studyMaterialToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Uses the first selected cell's row in `gStudents`. Columns 10 and 2 form the display
            // name, and column 1 is passed as the third value.
            int r = gStudents.SelectedCells[0].RowIndex;
            string sID = gStudents[0, r].Value.ToString();
            string name = gStudents[10, r].Value.ToString() + " " + gStudents[2, r].Value.ToString();
            string sIDNo = gStudents[1, r].Value.ToString();

            frmStudyMaterial frmStudy = new frmStudyMaterial(sID, name, sIDNo);
            frmStudy.ShowDialog();
        }

        private void listOnlyFulltimeStudentsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (tstxtShowYear.Text.Length == 4)
            {
                int iYear = Gen.StrInt(tstxtShowYear.Text);
                if (iYear < 2000)
                {
                    MessageBox.Show("Select year after 2000", "Invalid year");
                    return;
                }
                // Same filters as the part-time list, but `Att = 1` selects the other group of
                // students.
                if (tstxtShowSubject.Text == "") MySQL = "Select * from Students inner join Subjects on Subjects.SID = Students.ID where year(ExamDate) = " + iYear.ToString() + " and Att = 1";
                else MySQL = "Select * from Students inner join Subjects on Subjects.SID = Students.ID where year(ExamDate) = " + iYear.ToString() + " and SubjectNo like '%" + SqlQuote(tstxtShowSubject.Text) + "%' and Att = 1";
            }
            else if (tstxtShowYear.Text.Length == 6) //block entry
            {
                if (tstxtShowSubject.Text == "") MySQL = "Select * from Students inner join Subjects on Subjects.SID = Students.ID where ExDate = '" + SqlQuote(tstxtShowYear.Text) + "' and Att = 1";
                else MySQL = "Select * from Students inner join Subjects on Subjects.SID = Students.ID where ExDate = '" + SqlQuote(tstxtShowYear.Text) + "' and SubjectNo like '%" + SqlQuote(tstxtShowSubject.Text) + "%' and Att = 1";
            }
            else MySQL = "Select * from Students inner join Subjects on Subjects.SID = Students.ID where Att = 1";
            // The optional exam filter is appended before the ORDER BY, as in the part-time list.
            if (tscExams.SelectedIndex > 0) MySQL = MySQL + " and Exam = '" + ((itemData)tscExams.SelectedItem)._itemString + " " + ((itemData)tscExams.SelectedItem)._item + "'";
            MySQL = MySQL + " order by Surname, Init";

            this.Cursor = Cursors.WaitCursor;
            Fill_Students(MySQL);
            this.Cursor = Cursors.Default;
        }

        private void cloudServicesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Cloud services need level 2 and a connection reported by
            // `Gen.CheckForInternetConnection`. `xPrefix` is passed to the form.
            if (!Gen.Allowed(secLevel, 2, true)) return;

            if (!Gen.CheckForInternetConnection(false)) 
            {
                MessageBox.Show("No Internet connection. Try again when connection available", "NO INTERNET");
                return;
            }
            else
            {
                frmCloud Chk = new frmCloud(xPrefix);
                Chk.ShowDialog();
            }
        }

        private void editInvoiceFooterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                string filePath = jMainDir + "Footer.docx";
                // Opens `Footer.docx` with its associated application. A missing file or program
                // raises an exception, which is shown as a message.
                System.Diagnostics.Process.Start(filePath);
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message, "ERROR");
            }

        }

        private void resetInvoicePaidFlagForPrivateStudentsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int i, n;
            int j = -1;

            // The updates below overwrite the PAID flag, so the user must confirm a backup first.
            // "No" leaves everything untouched.
            DialogResult result = MessageBox.Show("Have you made a backup of the database?", "BACKUP!!!", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.No) return;

            // The block must be exactly six characters, as in the 201511 default. Empty or other
            // lengths end the reset silently.
            string sBlock = jInput("Block to reset:", "RESET STUDENT INVOICES", "201511");
            if (sBlock == "") return;

            if (sBlock.Length != 6) return;

            // Counts invoices in the block that have no matching citems row; the left join plus
            // `iid is null` keeps only those. This count sizes the ID array.
            MySQL = "Select count(*) as myCount from sinvoices left join citems on sinvoices.id = citems.iid where exdate = '" + SqlQuote(sBlock) + "' and iid is null";
            j_dr = DB.DBView(MySQL, jMainDB);
            if (j_dr.Read()) n = Gen.StrInt(j_dr["myCount"].ToString());
            else {
                MessageBox.Show("No records found for: " + sBlock, "Invalid Block");
                return;
            }

            // The second query uses the same join and filter, so it should yield the same invoices
            // that were just counted, filling slots 0 to n-1 as `j` rises from -1.
            string[] sInvoiceLines = new string[n];
            MySQL = "Select sinvoices.id as myID from sinvoices left join citems on sinvoices.id = citems.iid where exdate = '" + SqlQuote(sBlock) + "' and iid is null";
            j_dr = DB.DBView(MySQL, jMainDB);
            while (j_dr.Read())
            {
                j++;
                sInvoiceLines[j] = j_dr["myID"].ToString();
            }

            j = 0;
            for (; j < n; j++)
            {
                // Each invoice's Subjects amounts are summed. Charges are positive and payments
                // are stored negative, so the total is the balance.
                MySQL = "Select amount as jAmount, subjectno as jSNo from subjects where IID = " + sInvoiceLines[j];
                string str = "False";
                i = 0;
                decimal jTotal = 00.00M;

                if (sInvoiceLines[j] == "45668") MessageBox.Show("45668");
                
                j_dr = DB.DBView(MySQL, jMainDB);
                while (j_dr.Read())
                {
                    i++;
                    jTotal += Gen.StrDecimal(j_dr["jAmount"].ToString());
                }

                // PAID becomes True only when the invoice has at least one line and its balance is
                // zero or less. For example, 500 charged and -500 paid gives 0, so True. An
                // invoice with no lines stays False.
                if (i > 0)
                {
                    if (jTotal <= 0) str = "True";
                }

                MySQL = "Update sinvoices set PAID = " + str + " where ID = " + sInvoiceLines[j];
                MySQL = DB.DBExec(MySQL);
                // Any failed update stops the loop, leaving later invoices unchanged.
                if (MySQL != "")
                {
                    MessageBox.Show(MySQL, "ERROR - ABORT");
                    return;
                }
            }

            // After a full loop `j` equals `n`, the number of invoices processed.
            MessageBox.Show("Successfully resetted " + j.ToString() + " invoices to NOT PAID", "FINISH");
        }

        private void btnSearchInvNo_Click(object sender, EventArgs e)
        {
            string myInv = jInput("Invoice to search:", "INVOICE?", "333");

            // Non-numeric input or values below 1 end the search. The input is then rewritten as
            // the parsed integer before being placed in SQL.
            if (Gen.StrInt(myInv) < 1) return;
            myInv = Gen.StrInt(myInv).ToString();

            // The invoice ID is mapped to its student ID (`sid`), and `myInv` is reused to hold
            // that student ID.
            j_dr = DB.DBView("Select sid as jid from sinvoices where ID = " + myInv, jMainDB);
            if (j_dr.Read()) myInv = j_dr["jid"].ToString();
            else
            {
                MessageBox.Show("Cannot find invoice number: " + myInv, "NOT FOUND");
                return;
            }

            MySQL = "Select * from Students inner join Subjects on Subjects.SID = Students.ID where Students.id = " + myInv;
            // `sSQL` is set to the matching Crystal formula for the same student.
            sSQL = "{Students.ID} = " + myInv;
            Fill_Students(MySQL);

        }

        private void btnSubmitPayment_Click(object sender, EventArgs e)
        {
            decimal payAmount;
            // Rejects empty payment text, any minus sign, and amounts that fail invariant-culture
            // parsing. Only a decimal point and surrounding spaces are allowed, so "1200.50"
            // passes while "1,200.50" fails.
            if (txtPayment.Text == "" || txtPayAmount.Text.IndexOf("-") > -1
                || !decimal.TryParse(txtPayAmount.Text, NumberStyles.AllowDecimalPoint | NumberStyles.AllowLeadingWhite | NumberStyles.AllowTrailingWhite, CultureInfo.InvariantCulture, out payAmount))
            {
                MessageBox.Show("Value to be positive and payment text to be valid", "Invalid Payment");
                return;
            }
            
            // A payment is stored as a Subjects row with subject number "0000000001", the trimmed
            // amount text negated (250 becomes -250), and the date as a #-delimited dd MMM yyyy
            // literal.
            MySQL = "Insert into Subjects(SID, IID, exDate, subjectNo, sEng, Amount, ExamDate, Result) Values" +
                "(" + lblStudID.Text + ", " + lblStudInvID.Text + ", '" + lblStudBlock.Text + "', '0000000001', '" +
                SqlQuote(txtPayment.Text) + "', -" + txtPayAmount.Text.Trim() + ", #" + dpPayment.Value.ToString("dd MMM yyyy") + "#, '0')";

            MySQL = DB.DBExec(MySQL);
            if (MySQL == "") 
            {
                // After the insert, the invoice's paid status is recalculated and the subjects
                // grid reloaded, so the new line appears before the log entry is written.
                updateStudentPaidStatus(lblStudInvID.Text, true);
                Fill_StudentSubjects(lblStudInvID.Text);
                pPayment.Visible = false;
                string xText = gStudents[2, gStudents.SelectedCells[0].RowIndex].Value.ToString();
                // The log text combines grid column 2, column 1 in brackets, the invoice ID and
                // the payment text.
                xText = xText + " [" + gStudents[1, gStudents.SelectedCells[0].RowIndex].Value.ToString() + "] Inv: " + lblStudInvID.Text + " - " + txtPayment.Text.Trim();
                if (!DB.addTrx_LogStudent(lblStudID.Text, lblStudInvID.Text, xText, txtPayAmount.Text, "Student", lblStudBlock.Text))
                    MessageBox.Show("Cannot add log for payment?", "ERROR");
                        
            }
            else MessageBox.Show(MySQL, "Data Error");
        }

        private void btnCancelPayment_Click(object sender, EventArgs e)
        {
            pPayment.Visible = false;
        }

        private void btnPayment_Click(object sender, EventArgs e)
        {
            // An invoice row must be selected, and its column 0 ID must not be blank.
            if (gStudentInvoices.SelectedCells.Count == 0) return;
            int i = gStudentInvoices.SelectedCells[0].RowIndex;
            if (i == -1) return;

            if (gStudentInvoices[0, i].Value == null || gStudentInvoices[0, i].Value.ToString() == "")
            {
                MessageBox.Show("Select valid invoice please", "Invalid action");
                return;
            }

            int x = 460;
            int y = gStudents.Top + gStudents.Height - pAdHoc.Height - 10;
            pPayment.Left = x;
            pPayment.Top = y;
            i = gStudents.SelectedCells[0].RowIndex;
            if (i == -1) return;
            lblStudID.Text = gStudents[0, i].Value.ToString();
            i = gStudentInvoices.SelectedCells[0].RowIndex;
            if (i == -1) return;

            // Column 3 reading "YES" marks a paid invoice. It is locked against further payments.
            if (gStudentInvoices[3, i].Value.ToString() == "YES")
            {
                MessageBox.Show("Invoice paid, no changes allowed","Invalid action");
                return;
            }

            // The student, invoice and block are kept in hidden labels for
            // `btnSubmitPayment_Click`. The amount starts at "0".
            lblStudInvID.Text = gStudentInvoices[0, i].Value.ToString();
            lblStudBlock.Text = gStudentInvoices[4, i].Value.ToString();
            txtPayAmount.Text = "0";
            lblPayment.Text = "Payment";

            x = 312; //center payment pad
            // The panel is placed at left 312, directly above the invoice grid.
            y = gStudentInvoices.Top - pPayment.Height;
            pPayment.Left = x;
            pPayment.Top = y;
            pPayment.Visible = true;
            txtPayment.Focus();
        }

        private void SMSstudent_Click(object sender, EventArgs e)
        {
            int i = gStudents.SelectedCells[0].RowIndex;
            if (i == -1) return;

            int j = gStudentInvoices.SelectedCells[0].RowIndex;
            // The check uses the first row of the invoice grid. A blank ID there means the student
            // has no invoices listed.
            if (i < 0 || j < 0 || gStudentInvoices[0, 0].Value.ToString() == "")
            {
                MessageBox.Show("Student and invoice not selected?", "Invalid selection");
                return;
            }

            int iCnt = 0;
            string sNo;
            string sSubjects = "";

            // Only 10-character subject numbers from column 2 count as enrolled subjects; the
            // "0000000001" payment lines are skipped.
            for (int r = 0; r < gStudentSubjects.RowCount; r++)
            {
                sNo = gStudentSubjects[2, r].Value.ToString();
                if (sNo.Length == 10 && sNo != "0000000001")
                {
                    iCnt++;
                    sSubjects = sSubjects + "," + gStudentSubjects[2, r].Value.ToString();
                }
            }
            // `Substring(1)` drops the leading comma. For example, ",1234567890" with one subject
            // becomes " for 1 subjects: 1234567890". With no subjects the phrase is empty.
            if (iCnt > 0) sSubjects = " for " + iCnt.ToString() + " subjects: " + sSubjects.Substring(1); else sSubjects = "";

            // The message uses the first name from column 10, the outstanding total already shown
            // in `lblInvTot`, and the `xCompany` and `xTel` values, one item per line.
            string myLine = "Hi, " + gStudents[10, i].Value.ToString() + NewLine + "You have been enrolled " + sSubjects + NewLine + "The outstanding amount is: R" + lblInvTot.Text + NewLine + "Your invoice was emailed to you" + NewLine + "Contact us if you have any queries" + NewLine + xCompany + NewLine + xTel;
            // Column 4 supplies the cell number passed to `frmSMS` along with the ID, first name
            // and surname.
            string strCellNo = gStudents[4, i].Value.ToString();
            string studID = gStudents[0, i].Value.ToString();
            string studName = gStudents[10, i].Value.ToString();
            string studSurname = gStudents[2, i].Value.ToString();

            frmSMS frmSMS = new frmSMS(studID, strCellNo, studName, studSurname, myLine);
            frmSMS.ShowDialog();
        }

        private void tsSearch_Click(object sender, EventArgs e)
        {
        }

    }
}
