/*
 * Handles student and company billing on the main form: fees, payments status, marks editing,
 * report PDFs, enquiries and database backups. Invoice lines and charges share the Subjects table:
 * admin and ad-hoc fees are Subjects rows with subjectNo '0000000001', and updateStudentPaidStatus
 * derives an invoice's PAID flag by comparing positive Amounts (charges) with negative Amounts
 * (payments). The MySQL field is reused for the SQL text and then for the result of DB.DBExec,
 * where an empty string means success and any other text is the error shown to the user. Most
 * handlers read the current selections of gStudents, gStudentInvoices, gCompanies and
 * gCompanyInvoices, so those selections must match the record being changed. After a fee is
 * written, the invoice status is recomputed first and the subjects grid is reloaded afterwards.
 */
using System;
using System.Data.OleDb;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using ncSystem;
using MailBee.SmtpMail;
using MailBee.ImapMail;
using MailBee.Mime;
using MailBee.TextMod;

namespace CollegePRO
{
    public partial class MainForm : Form
    {
        #region buttonevents
        /// <summary>
        /// Adds the admin fee from txtAdminFee to the selected invoice of the selected student. The
        /// fee is stored as a Subjects row whose subjectNo is '0000000001' and whose sEng holds
        /// sAdminFee.
        /// </summary>
        private void tsAddAdminFee_Click(object sender, EventArgs e)
        {
            // Both grids need a selected cell, because SelectedCells[0] is read from each of them
            // below.
            if (gStudents.SelectedCells.Count == 0 || gStudentInvoices.SelectedCells.Count == 0) return;
            int i = gStudents.SelectedCells[0].RowIndex;
            if (i == -1)
                return;
            string lStudID = gStudents[0, i].Value.ToString();
            i = gStudentInvoices.SelectedCells[0].RowIndex;
            if (i == -1)
                return;
            // Column 3 of gStudentInvoices shows the paid flag as "YES" or "NO", the same values
            // updateStudentPaidStatus writes, and a paid invoice takes no new lines.
            if (gStudentInvoices[3, i].Value.ToString() == "YES")
            {
                MessageBox.Show("Invoice paid, no changes allowed", "Invalid action");
                return;
            }
            // Zero and negative fees are refused because updateStudentPaidStatus counts negative
            // Amounts as payments, so a negative fee would be read as money received.
            float Fee = Gen.StrFloat(txtAdminFee.Text);
            if (Fee <= 0)
            {
                MessageBox.Show("Invalid Admin fee", "Invalid Amount");
                return;
            }
            // Column 4 of the invoice row holds the exam block, which is copied into exDate so the
            // fee line belongs to the same block as the invoice.
            string lInvNo = gStudentInvoices[0, i].Value.ToString();
            string lExDate = gStudentInvoices[4, i].Value.ToString();
            // Dates go between # marks in dd MMM yyyy form, the Access date literal style used
            // throughout this file, and the fee is written with two decimals, e.g. 150 becomes
            // 150.00.
            MySQL = "Insert into Subjects(SID, IID, exDate, subjectNo, sEng, Amount, ExamDate, Result) Values(" + lStudID + ", " + lInvNo + ", '" + lExDate.Replace("'", "''") + "', '0000000001', '" + sAdminFee + "', " + Fee.ToString("0.00") + ", #" + DateTime.Today.ToString("dd MMM yyyy") + "#, '0')";
            // DBExec returns an empty string on success, otherwise the error text, which replaces
            // the SQL held in MySQL.
            MySQL = ncSystem.DB.DBExec(MySQL);
            if (MySQL == "")
            {
                // The paid status is recomputed before the subjects grid is refilled, so the
                // invoice row and total reflect the new line.
                updateStudentPaidStatus(lInvNo, true);
                Fill_StudentSubjects(lInvNo);
            }
            else
                MessageBox.Show(MySQL, "Data Error");
        }
        /// <summary>
        /// Prepares the pAdHoc panel for an ad-hoc line on the selected invoice. Nothing is written
        /// here: the student ID, invoice ID and block are parked in lblStudID, lblStudInvID and
        /// lblStudBlock, and btnSubmitAdHoc_Click reads them back when the user submits.
        /// </summary>
        private void tsAddAdHocFee_Click(object sender, EventArgs e)
        {
            if (gStudentInvoices.SelectedCells.Count == 0)
                return;
            int i = gStudentInvoices.SelectedCells[0].RowIndex;
            if (i == -1)
                return;
            // A row with a blank invoice ID cannot take a line, since the ID becomes IID of the
            // new Subjects row.
            if (gStudentInvoices[0, i].Value == null || gStudentInvoices[0, i].Value.ToString() == "")
            {
                MessageBox.Show("Select valid invoice please", "Invalid action");
                return;
            }
            int x = 460;
            int y = gStudents.Top + gStudents.Height - pAdHoc.Height - 10;
            pAdHoc.Left = x; pAdHoc.Top = y;
            i = gStudents.SelectedCells[0].RowIndex;
            if (i == -1)
                return;
            // Column 0 of gStudents is the student ID, later written as SID.
            lblStudID.Text = gStudents[0, i].Value.ToString();
            i = gStudentInvoices.SelectedCells[0].RowIndex;
            if (i == -1)
                return;
            // Paid invoices stay frozen, matching the check in tsAddAdminFee_Click.
            if (gStudentInvoices[3, i].Value.ToString() == "YES")
            {
                MessageBox.Show("Invoice paid, no changes allowed", "Invalid action");
                return;
            }
            lblStudInvID.Text = gStudentInvoices[0, i].Value.ToString();
            lblStudBlock.Text = gStudentInvoices[4, i].Value.ToString();
            // The text and fee start blank and "0" on each opening, so values from an earlier
            // ad-hoc entry are not carried over.
            txtAdHocText.Text = "";
            txtFee.Text = "0";
            lblAdHoc.Text = "Ad-hoc item";
            // The panel is placed directly above gStudentInvoices before it is shown.
            pAdHoc.Left = 312;
            pAdHoc.Top = gStudentInvoices.Top - pAdHoc.Height;
            pAdHoc.Visible = true;
            txtAdHocText.Focus();
        }
        /// <summary>
        /// Closing the panel discards the entry, because only btnSubmitAdHoc_Click writes to the
        /// database.
        /// </summary>
        private void btnCancelAdhoc_Click(object sender, EventArgs e)
        {
            pAdHoc.Visible = false;
        }
        /// <summary>
        /// Recomputes whether invoice lInvID is paid from its Subjects rows and updates
        /// sinvoices.PAID plus column 3 of the selected gStudentInvoices row. The grid row comes
        /// from the current selection rather than a lookup by lInvID, so callers must have that
        /// invoice selected. lUpdateDetail decides what a part-paid invoice shows: the balance in
        /// lblInvTot, or an error box.
        /// </summary>
        private void updateStudentPaidStatus(string lInvID, bool lUpdateDetail)
        {
            float ltotFee = 0, ltotPaid = 0;
            // Positive Amounts are the charges on the invoice: fees, subjects and ad-hoc items.
            MySQL = "select sum(amount) as jamount from subjects where IID = " + lInvID + " and amount>0";
            j_dr = ncSystem.DB.DBView(MySQL, jMainDB);
            if (j_dr.Read())
            {
                ltotFee = Gen.StrFloat(j_dr["jamount"].ToString());
            }
            int rIndex = gStudentInvoices.SelectedCells[0].RowIndex;
            // Payments are stored as negative Amounts, so ltotPaid is zero or below.
            MySQL = "select sum(amount) as jamount from subjects where IID = " + lInvID + " and amount<0";
            j_dr = ncSystem.DB.DBView(MySQL, jMainDB);
            if (j_dr.Read())
            {
                ltotPaid = Gen.StrFloat(j_dr["jamount"].ToString());
            }
            // An invoice with no charges is set to unpaid and its flag cell painted red.
            if (ltotFee == 0)
            {
                MySQL = "Update sinvoices set PAID = False where ID = " + lInvID;
                MySQL = DB.DBExec(MySQL);
                if (MySQL == "")
                {
                    gStudentInvoices[3, rIndex].Value = "NO";
                    gStudentInvoices[3, rIndex].Style.BackColor = Color.Red;
                }
                else
                    MessageBox.Show("Error while setting PAID flag for invoice: " + lInvID, "Contact your administrator");
            }
            else if (ltotFee > 0 && -ltotPaid >= ltotFee)
            {
                // Paid when payments cover the charges: charges 500 with payments -500 gives 500
                // >= 500, so PAID becomes True and the cell turns white. Payments of -400 fall
                // through, and with lUpdateDetail the balance 500 + -400 = 100.00 appears in
                // lblInvTot while the stored flag is left as it was.
                MySQL = "Update sinvoices set PAID = True where ID = " + lInvID;
                MySQL = DB.DBExec(MySQL);
                if (MySQL == "")
                {
                    gStudentInvoices[3, rIndex].Value = "YES";
                    gStudentInvoices[3, rIndex].Style.BackColor = Color.White;
                }
                else
                    MessageBox.Show("Error while setting PAID flag for invoice: " + lInvID, "Contact your administrator");
            }
            else if (lUpdateDetail)
                lblInvTot.Text = (ltotPaid + ltotFee).ToString("#,###0.00");
            else
                MessageBox.Show("Error while updating invoice paid status", "Contact your administrator");
        }
        /// <summary>
        /// Writes the ad-hoc line prepared by tsAddAdHocFee_Click as a Subjects row in the same
        /// shape as an admin fee, using the labels that method filled.
        /// </summary>
        private void btnSubmitAdHoc_Click(object sender, EventArgs e)
        {
            // Any "-" in the fee is refused, so an ad-hoc line can never be negative and be
            // counted as a payment.
            if (txtAdHocText.Text == "" || txtFee.Text.IndexOf("-") > -1)
            {
                MessageBox.Show("Value to be positive and ad-hoc text to be valid", "Invalid Payment");
                return;
            }
            double tmpFee;
            // The fee must parse with the invariant culture, so "12.50" passes and "12,50" fails;
            // the checked text is then put into the SQL as typed.
            if (!double.TryParse(txtFee.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out tmpFee))
            {
                MessageBox.Show("Invalid fee", "Data Error");
                return;
            }
            MySQL = "Insert into Subjects(SID, IID, exDate, subjectNo, sEng, Amount, ExamDate, Result) Values(" + lblStudID.Text + ", " + lblStudInvID.Text + ", '" + lblStudBlock.Text.Replace("'", "''") + "', '0000000001', '" + txtAdHocText.Text.Replace("'", "''") + "', " + txtFee.Text + ", #" + DateTime.Today.ToString("dd MMM yyyy") + "#, '0')";
            MySQL = DB.DBExec(MySQL);
            if (MySQL == "")
            {
                // On success the status is recomputed, the lines are reloaded and the panel
                // closes; on an error the panel stays open with the entry intact.
                updateStudentPaidStatus(lblStudInvID.Text, true);
                Fill_StudentSubjects(lblStudInvID.Text);
                pAdHoc.Visible = false;
            }
            else
                MessageBox.Show(MySQL, "Data Error");
        }
        private string getsubjectMarks(string What, string defaultValue, string sSID)
        {
            return "YES";
        }
        /// <summary>
        /// Edits one field of the double-clicked subject row according to its column: below 4 opens
        /// EditStudentSubject, 4 to 6 set rMark, rMark2 and rMark3, 7 sets the term Mark, 9 toggles
        /// Present and 12 toggles Lang. Column 0 holds the Subjects ID used in every WHERE clause.
        /// </summary>
        private void gStudentSubjects_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // A click on the header or below the rows gives RowIndex -1 and is ignored.
            DataGridView.HitTestInfo myHit = gStudentSubjects.HitTest(e.X, e.Y);
            if (myHit.RowIndex == -1)
                return;
            string rSID = gStudentSubjects[0, myHit.RowIndex].Value.ToString();
            // A blank column 2 marks an admin item, and such rows are blocked from every edit
            // below.
            if (gStudentSubjects[2, myHit.RowIndex].Value.ToString() == "")
            {
                MessageBox.Show("This Admin item cannot be changed. Delete and add new admin item", "Invalid Action");
                return;
            }
            if (myHit.ColumnIndex < 4)
            {
                EditStudentSubject();
            }
            if (myHit.ColumnIndex == 4)
            {
                string tmpString = gStudentSubjects[myHit.ColumnIndex, myHit.RowIndex].Value.ToString();
                // An empty reply leaves the mark unchanged.
                tmpString = jInput("Update raw mark:", "RAW MARK", tmpString);
                if (tmpString == "")
                    return;
                double tmpMark;
                // The mark must parse with the invariant culture, e.g. "67.5"; the typed text is
                // then written as the SQL value.
                if (!double.TryParse(tmpString, NumberStyles.Float, CultureInfo.InvariantCulture, out tmpMark))
                {
                    MessageBox.Show("Invalid mark", "Data Error");
                    return;
                }
                MySQL = "Update Subjects set rMark = " + tmpString + " where ID = " + rSID;
                MySQL = DB.DBExec(MySQL);
                if (MySQL == "")
                {
                    // The grid cell changes only after the database write succeeds, so the grid
                    // never shows a value that was not stored.
                    gStudentSubjects[myHit.ColumnIndex, myHit.RowIndex].Value = tmpString;
                    pAdHoc.Visible = false;
                }
                else
                    MessageBox.Show(MySQL, "Data Error");
            }
            // Same flow as column 4, writing rMark2.
            if (myHit.ColumnIndex == 5)
            {
                string tmpString = gStudentSubjects[myHit.ColumnIndex, myHit.RowIndex].Value.ToString();
                tmpString = jInput("Update raw mark 2:", "RAW MARK 2", tmpString);
                if (tmpString == "")
                    return;
                double tmpMark;
                if (!double.TryParse(tmpString, NumberStyles.Float, CultureInfo.InvariantCulture, out tmpMark))
                {
                    MessageBox.Show("Invalid mark", "Data Error");
                    return;
                }
                MySQL = "Update Subjects set rMark2 = " + tmpString + " where ID = " + rSID;
                MySQL = DB.DBExec(MySQL);
                if (MySQL == "")
                {
                    gStudentSubjects[myHit.ColumnIndex, myHit.RowIndex].Value = tmpString;
                    pAdHoc.Visible = false;
                }
                else
                    MessageBox.Show(MySQL, "Data Error");
            }
            // Same flow as column 4, writing rMark3.
            if (myHit.ColumnIndex == 6)
            {
                string tmpString = gStudentSubjects[myHit.ColumnIndex, myHit.RowIndex].Value.ToString();
                tmpString = jInput("Update raw mark 3:", "RAW MARK 3", tmpString);
                if (tmpString == "")
                    return;
                double tmpMark;
                if (!double.TryParse(tmpString, NumberStyles.Float, CultureInfo.InvariantCulture, out tmpMark))
                {
                    MessageBox.Show("Invalid mark", "Data Error");
                    return;
                }
                MySQL = "Update Subjects set rMark3 = " + tmpString + " where ID = " + rSID;
                MySQL = DB.DBExec(MySQL);
                if (MySQL == "")
                {
                    gStudentSubjects[myHit.ColumnIndex, myHit.RowIndex].Value = tmpString;
                    pAdHoc.Visible = false;
                }
                else
                    MessageBox.Show(MySQL, "Data Error");
            }
            // Same flow, writing the term mark into Mark.
            if (myHit.ColumnIndex == 7)
            {
                string tmpString = gStudentSubjects[myHit.ColumnIndex, myHit.RowIndex].Value.ToString();
                tmpString = jInput("Update term mark:", "TERM MARK", tmpString);
                if (tmpString == "")
                    return;
                double tmpMark;
                if (!double.TryParse(tmpString, NumberStyles.Float, CultureInfo.InvariantCulture, out tmpMark))
                {
                    MessageBox.Show("Invalid mark", "Data Error");
                    return;
                }
                MySQL = "Update Subjects set Mark = " + tmpString + " where ID = " + rSID;
                MySQL = DB.DBExec(MySQL);
                if (MySQL == "")
                {
                    gStudentSubjects[myHit.ColumnIndex, myHit.RowIndex].Value = tmpString;
                    pAdHoc.Visible = false;
                }
                else
                    MessageBox.Show(MySQL, "Data Error");
            }
            // Present is shown as YES or NO; the double-click writes the opposite as True or
            // False.
            if (myHit.ColumnIndex == 9)
            {
                string tmpString = gStudentSubjects[myHit.ColumnIndex, myHit.RowIndex].Value.ToString();
                if (tmpString == "")
                    tmpString = "True";
                // "YES" writes False, while "NO", a blank or any other text writes True; the
                // stored value is then shown again through Gen.jsYN.
                if (tmpString.ToUpper() == "YES")
                    tmpString = "False";
                else
                    tmpString = "True";
                MySQL = "Update Subjects set Present = " + tmpString + " where ID = " + rSID;
                MySQL = DB.DBExec(MySQL);
                if (MySQL == "")
                {
                    gStudentSubjects[myHit.ColumnIndex, myHit.RowIndex].Value = Gen.jsYN(tmpString);
                    pAdHoc.Visible = false;
                }
                else
                    MessageBox.Show(MySQL, "Data Error");
            }
            // Lang flips between "A" and "E"; any value other than "A" becomes "A".
            if (myHit.ColumnIndex == 12)
            {
                string tmpString = gStudentSubjects[myHit.ColumnIndex, myHit.RowIndex].Value.ToString();
                if (tmpString == "A")
                    tmpString = "E";
                else
                    tmpString = "A";
                MySQL = "Update subjects set Lang = '" + tmpString + "' where ID = " + rSID;
                MySQL = DB.DBExec(MySQL);
                if (MySQL == "")
                    gStudentSubjects[myHit.ColumnIndex, myHit.RowIndex].Value = tmpString;
                else
                    MessageBox.Show(MySQL, "Data Error");
            }
        }
        /// <summary>
        /// Company invoices cannot be deleted from this menu; only a message is shown.
        /// </summary>
        private void Company_Invoice_Delete_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Invoice deletion not allowed", "Invalid");
        }
        /// <summary>
        /// Copies the database file jMainDB to c:\AppName\Backup\AppName_yyyyMMdd.accdb, creating
        /// the folder first when needed. Overwrite is on, so a second run on the same day replaces
        /// that day's copy.
        /// </summary>
        private void dobackupNow()
        {
            bool check = false;
            string Save_Path = "c:\\" + AppName + "\\Backup\\";
            DateTime iNow = DateTime.Now;
            // Nothing happens before 12:00 local time.
            if (iNow.Hour < 12)
                return;
            // After CreateDirectory the folder is checked again, and the copy runs only when it
            // exists.
            if (!Gen.checkifFOLDERExists(Save_Path, false))
            {
                Directory.CreateDirectory(Save_Path);
                if (Gen.checkifFOLDERExists(Save_Path, false))
                    check = true;
            }
            else
            {
                check = true;
            }
            if (check)
            {
                this.Cursor = Cursors.WaitCursor;
                string myPath = jMainDB;
                // Month and day are padded to two digits, e.g. month 3 and day 5 become 03 and 05,
                // so the daily files sort by date.
                string tPath = Save_Path + AppName + "_" + iNow.Year.ToString() + iNow.Month.ToString("00") + iNow.Day.ToString("00") + ".accdb";
                try
                {
                    File.Copy(myPath, tPath, true);
                    // myTimer is disabled only after a successful copy; a failed copy shows the
                    // error and leaves the timer running.
                    myTimer.Enabled = false;
                }
                catch (Exception oError)
                {
                    MessageBox.Show(oError.Message, "ERROR");
                }
                this.Cursor = Cursors.Default;
            }
        }
        #endregion buttons
        #region timers
        /// <summary>
        /// On each tick, when jLocal[4] is "BACKUP", makes sure the backup folder exists and passes
        /// the backup to DB.DB_Backup. Any non-empty result is shown as a backup error.
        /// </summary>
        private void myTimer_Tick(object sender, EventArgs e)
        {
            if (jLocal[4] == "BACKUP")
            {
                // The path is built with backslashes and converted to the platform separator,
                // which leaves it unchanged on Windows.
                string bPath = ("c:\\" + AppName + "\\Backup\\").Replace('\\', Path.DirectorySeparatorChar);
                if (!Directory.Exists(bPath))
                {
                    Directory.CreateDirectory(bPath);
                    if (!Directory.Exists(bPath))
                    {
                        MessageBox.Show("Cannot create folder: " + bPath, "Contact your Administrator");
                        return;
                    }
                }
                string ret = DB.DB_Backup(jMainDB, bPath, AppName);
                if (ret != "")
                    MessageBox.Show(ret, "Backup Error");
            }
        }
        #endregion timers
        #region events
        /// <summary>
        /// Copies column 4 of the clicked department subject into tstxtShowSubject, which
        /// listAllStudentsToolStripMenuItem_Click uses as its SubjectNo filter.
        /// </summary>
        private void gDeptSubjects_Click(object sender, EventArgs e)
        {
            if (gDeptSubjects.RowCount == 0)
                return;
            int x = gDeptSubjects.SelectedCells[0].RowIndex;
            if (x == -1)
                return;
            tstxtShowSubject.Text = gDeptSubjects[4, x].Value.ToString();
        }
        private void updateBusinessStudiesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmBusinessStudies tmpForm = new frmBusinessStudies(cExam);
            tmpForm.ShowDialog();
        }
        /// <summary>
        /// A company invoice counts as paid only when every student invoice linked to it through
        /// citems is paid; the scan stops at the first unpaid one. The result is written to
        /// CInvoices.Paid and returned. With no linked rows the loop never runs and the invoice is
        /// set to paid.
        /// </summary>
        private bool updateCompIfPaid(string sCID)
        {
            bool sPaid = true;
            OleDbDataReader tmp_dr = DB.DBView("Select Paid as siPaid from sinvoices inner join citems on sinvoices.id = citems.iid where cid = " + sCID, jMainDB);
            while (tmp_dr.Read())
                if (!Gen.jbTF(tmp_dr["siPaid"].ToString()))
                {
                    sPaid = false;
                    break;
                }
            MySQL = "Update CInvoices set Paid = " + Gen.jsTF(sPaid) + " where ID = " + sCID;
            MySQL = DB.DBExec(MySQL);
            if (MySQL != "")
                MessageBox.Show(MySQL, "Company Invoice status Error");
            return sPaid;
        }
        /// <summary>
        /// Turns every company ID cell white, then paints red each company with at least one unpaid
        /// cInvoice. Rows are matched on the text in column 0, and the search stops at the first
        /// match for each returned ID.
        /// </summary>
        private void updatecompanyNotPaidFlag()
        {
            for (int i = 0; i < gCompanies.RowCount; i++)
                gCompanies[0, i].Style.BackColor = Color.White;
            MySQL = "Select companies.ID as myID from Companies inner join cInvoices on Companies.ID = cInvoices.CID where NOT Paid";
            OleDbDataReader tmp_dr = DB.DBView(MySQL, jMainDB);
            while (tmp_dr.Read())
            {
                string sCID = tmp_dr["myID"].ToString();
                for (int i = 0; i < gCompanies.RowCount; i++)
                    if (gCompanies[0, i].Value.ToString() == sCID)
                    {
                        gCompanies[0, i].Style.BackColor = Color.Red;
                        break;
                    }

            }
        }
        /// <summary>
        /// Applies the same rule as updateCompIfPaid but only reports the result and writes
        /// nothing.
        /// </summary>
        private bool checkifCompInvPaid(string sCID)
        {
            bool sPaid = true;
            OleDbDataReader tmp_dr = DB.DBView("Select Paid as siPaid from sinvoices inner join citems on sinvoices.id = citems.iid where cid = " + sCID, jMainDB);
            while (tmp_dr.Read())
                if (!Gen.jbTF(tmp_dr["siPaid"].ToString()))
                {
                    sPaid = false;
                    break;
                }
            return sPaid;
        }
        /// <summary>
        /// A double-click on column 6 toggles the paid flag of one student invoice listed under a
        /// company invoice; this needs secLevel 3 or more. Afterwards the parent company invoice's
        /// flag is recomputed, and the student grids are cleared because they may still show the
        /// old status.
        /// </summary>
        private void gCompInvStudents_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            DataGridView.HitTestInfo myHit = gCompInvStudents.HitTest(e.X, e.Y);
            if (myHit.RowIndex == -1)
                return;
            if (myHit.ColumnIndex == 6)
            {
                if (secLevel < 3)
                    return;
                string tPaid = gCompInvStudents[6, myHit.RowIndex].Value.ToString();
                // "NO" becomes True and any other value becomes False.
                if (tPaid == "NO")
                    tPaid = "True";
                else
                    tPaid = "False";
                // Column 5 holds the SInvoices ID.
                string tID = gCompInvStudents[5, myHit.RowIndex].Value.ToString();
                MySQL = "Update SInvoices set Paid = " + tPaid + " where ID = " + tID;
                MySQL = DB.DBExec(MySQL);
                if (MySQL == "")
                {
                    gCompInvStudents[6, myHit.RowIndex].Value = Gen.jsYN(tPaid);
                    // The company invoice is taken from the gCompanyInvoices selection, which must
                    // be the invoice whose students are listed in gCompInvStudents.
                    int cRow = gCompanyInvoices.SelectedCells[0].RowIndex;
                    string sCID = gCompanyInvoices[0, cRow].Value.ToString();
                    bool sPaid = updateCompIfPaid(sCID);
                    gCompanyInvoices[3, cRow].Value = Gen.jbYN(sPaid);
                    Gen.ClearGrid(gStudentInvoices);
                    Gen.ClearGrid(gStudentSubjects);
                }
                else
                    MessageBox.Show(MySQL, "ERROR");
            }
        }
        private void gStudents_MouseMove(object sender, MouseEventArgs e)
        {
            // sUpdatable holds a pending notice that is shown once on the next mouse move and then
            // cleared, so later moves do nothing until it is set again.
            if (sUpdatable != "")
            {
                lblUpdate.Text = sUpdatable;
                lblUpdate.Visible = true;
                sUpdatable = "";
            }
        }
        /// <summary>
        /// Fills in the student ID number and name on each citems row whose sIDNo is blank, looking
        /// the student up through the row's sinvoices record. An item whose invoice finds no
        /// student gets a message and stays blank. "Finish" appears once every row has been read.
        /// </summary>
        private void fixCompanyInvoicesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MySQL = "Select * from citems";
            j_dr = DB.DBView(MySQL, jMainDB);
            while (j_dr.Read())
            {
                string sIDN = j_dr["sIDNo"].ToString();
                if (sIDN == "")
                {
                    MySQL = "Select * from students inner join sinvoices on students.id = sinvoices.sid where sinvoices.id = " + j_dr["IID"].ToString();
                    OleDbDataReader tmp_dr = DB.DBView(MySQL, jMainDB);
                    string tIDN;
                    if (tmp_dr.Read())
                        tIDN = tmp_dr["IDNo"].ToString();
                    else
                    {
                        MessageBox.Show("Cannot find student with inv no: " + j_dr["IID"].ToString(), "Data Error");
                        tIDN = "";
                    }
                    if (tIDN != "")
                    {
                        // The name is stored as Surname, a space and Init, with quotes doubled for
                        // SQL.
                        MySQL = "Update citems set sIDNo = '" + tIDN.Replace("'", "''") + "', Student = '" + (tmp_dr["Surname"].ToString() + " " + tmp_dr["Init"].ToString()).Replace("'", "''") + "' where ID = " + j_dr["ID"].ToString();
                        MySQL = DB.DBExec(MySQL);
                        if (MySQL != "")
                            MessageBox.Show(MySQL, "Error with student inv: " + j_dr["IID"].ToString());
                    }
                }
            }
            MessageBox.Show("Finish");
        }
        private void txtSearchIDorName_Click(object sender, EventArgs e)
        {

        }
        #endregion events
        /// <summary>
        /// Renders report lReport for the selected company invoice to a PDF in tempFolder and opens
        /// frmEMail with it. The invoice number shown is jData[15] + "C" + the ID padded to five
        /// digits, so ID 42 gives the prefix followed by C00042. The company ID and email address
        /// come from columns 0 and 6 of the selected gCompanies row.
        /// </summary>
        private void emailCompanyOutput(string lTitle, string lReport, string lCompany)
        {
            if (gCompanyInvoices.RowCount == 0)
                return;
            int i = gCompanyInvoices.SelectedCells[0].RowIndex;
            if (i == -1)
                return;
            string iNo = gCompanyInvoices[0, i].Value.ToString();
            string iNoText = jData[15] + "C" + Gen.StrInt(iNo).ToString("00000");
            string lMyComp = lCompany;
            string lCompID = gCompanies[0, gCompanies.SelectedCells[0].RowIndex].Value.ToString();
            string lEMail = gCompanies[6, gCompanies.SelectedCells[0].RowIndex].Value.ToString();
            if (!Gen.CheckeMailAddress(lEMail))
            {
                MessageBox.Show("Email invalid. Format to be: joe@somewhere.co.za", "Email Address Error");
                return;
            }
            // This Crystal selection formula limits the report to the one company invoice.
            MySQL = "{CInvoices.ID} = " + iNo;
            ReportDocument cryRpt = new ReportDocument();
            // The PDF is named CompanyID_InvoiceID.PDF, e.g. 7_42.PDF.
            string tPDF = tempFolder + lCompID + "_" + iNo + ".PDF";
            try
            {
                cryRpt.Load(lReport);
                // The report's first data source is pointed at jMainDB before the formula and
                // parameters are applied.
                cryRpt.DataSourceConnections[0].SetConnection("", jMainDB, false);
                cryRpt.RecordSelectionFormula = MySQL;
                cryRpt.SetParameterValue("rTitle", lTitle);
                cryRpt.SetParameterValue("rInvNo", iNoText);
                cryRpt.SetParameterValue("rLogo", fLogo);
                cryRpt.ExportToDisk(CrystalDecisions.Shared.ExportFormatType.PortableDocFormat, tPDF);
                cryRpt.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "PDF Error");
                cryRpt.Dispose();
                return;
            }
            cryRpt.Dispose();
            // The email form opens only when the export actually produced the file.
            if (!File.Exists(tPDF))
                MessageBox.Show("Error while creating the PDF invoice?", "File Error");
            else
            {
                frmEMail tmpF = new frmEMail(lMyComp, lCompID, lEMail, tPDF, "");
                tmpF.ShowDialog();
            }

        }
        /// <summary>
        /// Emails the CompInv.rpt invoice to the selected company; the company name comes from
        /// column 1, and an empty title cancels.
        /// </summary>
        private void emailInvoiceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (gCompanies.SelectedCells.Count == 0)
                return;
            string sComp = gCompanies[1, gCompanies.SelectedCells[0].RowIndex].Value.ToString();
            if (sComp == "")
                return;
            string Title = "Invoice for: " + sComp;
            Title = jInput("Invoice title:", "COMPANY INVOICE", Title);
            if (Title == "")
                return;
            emailCompanyOutput(Title, jMainDir + "CompInv.rpt", sComp);
        }
        /// <summary>
        /// Same as the invoice email, using CompStatement.rpt and a statement title.
        /// </summary>
        private void emailStatementToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (gCompanies.SelectedCells.Count == 0)
                return;
            string sComp = gCompanies[1, gCompanies.SelectedCells[0].RowIndex].Value.ToString();
            if (sComp == "")
                return;
            string Title = "Statement for: " + sComp;
            Title = jInput("Statement title:", "COMPANY STATEMENT", Title);
            if (Title == "")
                return;
            emailCompanyOutput(Title, jMainDir + "CompStatement.rpt", sComp);
        }
        /// <summary>
        /// Shows the selected company invoice in CrystalViewer instead of emailing it, with the
        /// same selection formula and invoice number text as emailCompanyOutput, passed as
        /// parameter name and value pairs.
        /// </summary>
        private void viewInvoiceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (gCompanyInvoices.RowCount == 0)
                return;
            int i = gCompanyInvoices.SelectedCells[0].RowIndex;
            if (i == -1)
                return;
            string iNo = gCompanyInvoices[0, i].Value.ToString();
            MySQL = "{CInvoices.ID} = " + iNo;
            string iNoText = jData[15] + "C" + Gen.StrInt(iNo).ToString("00000");
            i = gCompanies.SelectedCells[0].RowIndex;
            string sComp = gCompanies[1, i].Value.ToString();
            string Title = "Invoice for: " + sComp;
            Title = jInput("Invoice title:", "COMPANY INVOICE", Title);
            if (Title == "")
                return;
            CrystalViewer tmpForm = new CrystalViewer(jMainDir + "CompInv.rpt", MySQL, jMainDB, "Company Invoice", "rTitle", Title, "rInvNo", iNoText, "rLogo", fLogo);
            tmpForm.ShowDialog();
        }
        /// <summary>
        /// Same as viewing an invoice, using CompStatement.rpt.
        /// </summary>
        private void viewStatementToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (gCompanyInvoices.RowCount == 0)
                return;
            int i = gCompanyInvoices.SelectedCells[0].RowIndex;
            if (i == -1)
                return;
            string iNo = gCompanyInvoices[0, i].Value.ToString();
            MySQL = "{CInvoices.ID} = " + iNo;
            string iNoText = jData[15] + "C" + Gen.StrInt(iNo).ToString("00000");
            i = gCompanies.SelectedCells[0].RowIndex;
            string sComp = gCompanies[1, i].Value.ToString();
            string Title = "Statement for: " + sComp;
            Title = jInput("Statement title:", "COMPANY STATEMENT", Title);
            if (Title == "")
                return;
            CrystalViewer tmpForm = new CrystalViewer(jMainDir + "CompStatement.rpt", MySQL, jMainDB, "Company Statement", "rTitle", Title, "rInvNo", iNoText, "rLogo", fLogo);
            tmpForm.ShowDialog();
        }

        /// <summary>
        /// Parses a typed date text and shows it in 24-hour (HH) and 12-hour (hh) form. When
        /// TryParse fails, L stays DateTime.MinValue and that value is what appears.
        /// </summary>
        private void testDateFormatsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string tmp;
            string t = jInput("Date - string", "DATE", "7/8/2015 14:56:29");
            DateTime L;
            DateTime.TryParse(t, out L);
            tmp = L.ToString("dd MMM yyyy HH:mm");
            MessageBox.Show("dd MMM yyyy HH:mm:ss = " + tmp, t);
            tmp = L.ToString("dd MMM yyyy hh:mm");
            MessageBox.Show("dd MMM yyyy hh:mm:ss" + tmp, t);
            L = Gen.getfirstDay(L);
        }
        private void txtAdminFee_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Opens frmHistory with an empty argument.
        /// </summary>
        private void btnViewSMSLogs_Click(object sender, EventArgs e)
        {
            frmHistory tmpForm = new frmHistory("");
            tmpForm.ShowDialog();
        }
        /// <summary>
        /// Logs an enquiry for the selected student, limited to 100 characters, then offers an SMS
        /// confirmation and emails the admin address. A cell number that is not exactly 10
        /// characters once spaces are removed skips both the SMS and the admin email, even though
        /// the enquiry is already stored.
        /// </summary>
        private void newRequestToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int i = gStudents.SelectedCells[0].RowIndex;
            string tmpID = gStudents[0, i].Value.ToString();
            string tmp = jInput("Enquiry:", "New Enquiry", "");
            if (tmp == "")
                return;
            if (tmp.Length > 100)
                tmp = tmp.Substring(0, 100);
            string cellP = gStudents[4, i].Value.ToString().Replace(" ", "");
            if (cellP.Length != 10)
                cellP = "";
            string sName = gStudents[10, i].Value.ToString();
            string myDate = "#" + DateTime.Today.ToString("dd MMM yyyy") + "#";
            // The new ID is the last Enquiries ID plus one, and it is shown to the student as a
            // three-digit REF, e.g. 7 becomes 007.
            int req = DB.getLastID("Enquiries", jMainDB) + 1;
            // A new enquiry starts with an empty answer, an answer date equal to its own date and
            // eComplete set to FALSE.
            MySQL = "Insert into Enquiries(ID, SID, eDate, Enquiry, eAnswer, aDate, eComplete) Values(" + req.ToString() + ", " + tmpID + ", " + myDate + ", '" + tmp.Replace("'", "''") + "', '', " + myDate + ", FALSE)";
            MySQL = DB.DBExec(MySQL);
            if (MySQL != "")
            {
                MessageBox.Show("Error while adding the enquiry" + Environment.NewLine + MySQL, "No enquiry Loaded");
                return;
            }
            if (cellP == "")
                MessageBox.Show("Cell phone number to be 10 characters", "Invalid Cell NUmber");
            else
            {
                string SMS = "Hi " + sName + ", this is to confirm that your enquiry was logged with REF: " + req.ToString("000") + Environment.NewLine + "You will be notified when the enquiry is resolved";
                if (MessageBox.Show("Send SMS confirmation?" + Environment.NewLine + SMS, "SEND SMS", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    frmSMSQuick tmpForm = new frmSMSQuick(tmpID, sName, cellP, SMS);
                    tmpForm.ShowDialog();
                }
                // jLocal[48] is the admin email address and jLocal[49] is the name greeted in that
                // email.
                if (Gen.CheckEmailAddress(jLocal[48]))
                {
                    SMS = "Hi " + jLocal[49] + ", there is a new enquiry listed for: " + gStudents[1, i].Value.ToString() + Environment.NewLine + "Date of enquiry: " + myDate + Environment.NewLine + Environment.NewLine + Environment.NewLine + "CollegePRO System";
                    frmEmailQuick tmpF = new frmEmailQuick(tmpID, sName, jLocal[48], "New Enquiry", SMS);
                    tmpF.ShowDialog();
                }
                else
                   MessageBox.Show("Please create 'auto-email-to-admin' in College Details form", "Update College Details Please");

            }
        }
        /// <summary>
        /// Opens frmEnquiries for the selected student.
        /// </summary>
        private void viewRequestsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int i = gStudents.SelectedCells[0].RowIndex;
            string tmpID = gStudents[0, i].Value.ToString();
            frmEnquiries tmpForm = new frmEnquiries(tmpID);
            tmpForm.ShowDialog();
        }
        /// <summary>
        /// Builds the student list query from tstxtShowYear: empty lists every student; four
        /// characters match a year of 2017 or later against the first four characters of ExDate;
        /// six characters must equal ExDate exactly. For example "2019" gives left(ExDate,4) =
        /// '2019'. Any other length is refused.
        /// </summary>
        private void listAllStudentsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (tstxtShowYear.Text == "")
            {
                MySQL = "Select * from Students";
            }
            else
            {
                if (tstxtShowYear.Text.Length == 4)
                {
                    int lYear = Gen.StrInt(tstxtShowYear.Text);
                    if (lYear < 2017)
                    {
                        MessageBox.Show("Select year from 2017", "Invalid year");
                        return;
                    }
                    if (tstxtShowSubject.Text == "")
                        MySQL = "Select * from Students inner join subjects on subjects.SID = Students.ID where left(ExDate,4) = '" + lYear.ToString() + "'";
                    else
                        MySQL = "Select * from Students inner join subjects on subjects.SID = Students.ID where left(ExDate,4) = '" + lYear.ToString() + "' and SubjectNo like '%" + tstxtShowSubject.Text.Replace("'", "''") + "%'";
                }
                else if (tstxtShowYear.Text.Length == 6)
                {
                    if (tstxtShowSubject.Text == "")
                        MySQL = "Select * from Students inner join subjects on subjects.SID = Students.ID where ExDate = '" + tstxtShowYear.Text.Replace("'", "''") + "'";
                    else
                        MySQL = "Select * from Students inner join subjects on subjects.SID = Students.ID where ExDate = '" + tstxtShowYear.Text.Replace("'", "''") + "' and SubjectNo like '%" + tstxtShowSubject.Text.Replace("'", "''") + "%'";
                }
                else
                {
                    MessageBox.Show("Invalid year/block specification", "Invalid year");
                    return;
                }
                // The exam filter is added only in the year and block branches, whose WHERE it
                // extends; index 0 in tscExams means no exam filter, and the stored exam text is
                // the item string, a space and the item.
                if (tscExams.SelectedIndex > 0)
                    MySQL = MySQL + " and " + "Exam = '" + (((itemData)tscExams.SelectedItem)._itemString + " " + ((itemData)tscExams.SelectedItem)._item).Replace("'", "''") + "'";
            }
            // Every variant is ordered by surname, then initials.
            MySQL = MySQL + " order by Surname, Init";
            this.Cursor = Cursors.WaitCursor;
            Fill_Students(MySQL);
            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Renders StudentMarks.rpt for the selected invoice to a PDF named after the student and
        /// block, then opens frmEMail with it. The student name comes from columns 2 and 3 and the
        /// address from column 8 of the selected gStudents row. An empty title ends the action
        /// without a report.
        /// </summary>
        private void tsEmailStudentMarks_Click(object sender, EventArgs e)
        {
            if (gStudentInvoices.RowCount == 0)
                return;
            int i = gStudentInvoices.SelectedCells[0].RowIndex;
            if (i == -1)
                return;
            this.Cursor = Cursors.WaitCursor;
            string iNo = gStudentInvoices[0, i].Value.ToString();
            string NameS = gStudents[2, gStudents.SelectedCells[0].RowIndex].Value.ToString() + " " + gStudents[3, gStudents.SelectedCells[0].RowIndex].Value.ToString();
            string lSID = gStudents[0, gStudents.SelectedCells[0].RowIndex].Value.ToString();
            string eMail = gStudents[8, gStudents.SelectedCells[0].RowIndex].Value.ToString();
            string iExDate = gStudentInvoices[4, i].Value.ToString();
            if (!Gen.CheckeMailAddress(eMail))
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show("Email invalid. Format to be: joe@somewhere.co.za", "Email Address Error");
                return;
            }
            // Fee lines with subjectNo '0000000001' are left out, so the report lists only real
            // subjects.
            MySQL = "{Subjects.IID} = " + iNo + " and {Subjects.SubjectNo} <> '0000000001'";
            string iNoText = jData[15] + Gen.StrInt(iNo).ToString("00000");
            string Title, tPDF;
            ReportDocument cryRpt = new ReportDocument();
            this.Cursor = Cursors.WaitCursor;
            tPDF = tempFolder + NameS + " " + iExDate + " Marks Report.PDF";
            Title = "MARKS REPORT FOR: " + NameS;
            Title = jInput("Marks title:", "MARKS", Title);
            if (Title != "")
            {
                try
                {
                    cryRpt.Load(jMainDir + "StudentMarks.rpt");
                    cryRpt.DataSourceConnections[0].SetConnection("", jMainDB, false);
                    cryRpt.RecordSelectionFormula = MySQL;
                    cryRpt.SetParameterValue("rLogo", fLogo);
                    cryRpt.SetParameterValue("rTitle", Title);
                    cryRpt.ExportToDisk(CrystalDecisions.Shared.ExportFormatType.PortableDocFormat, tPDF);
                    cryRpt.Dispose();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "PDF Error");
                    cryRpt.Dispose();
                    this.Cursor = Cursors.Default;
                    return;
                }
                cryRpt.Dispose();
                if (!File.Exists(tPDF))
                    MessageBox.Show("Error while creating the PDF invoice?" + NewLine + tPDF, "File Error");
                else
                {
                    frmEMail tmpF = new frmEMail(NameS, lSID, eMail, tPDF, "");
                    tmpF.ShowDialog();
                }
            }
            // The wait cursor is reset here for both the finished and the cancelled title path.
            this.Cursor = Cursors.Default;
        }
        private void addNewStudentToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Student_Add();
        }
        private void deleteSelectedStudentToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Deleting a student requires security level 3.
            if (!Gen.Allowed(secLevel, 3, true))
                return;
            Student_Delete();
        }
        private void editSelectedStudentToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Student_Edit();
        }


    }
}
