/*
 * Runs the main form's invoice screens: student invoices, company invoices that group student
 * invoices, student subject items and department subject exam dates, plus menu actions such as
 * login, exports and opening dialogs. Edits happen in panels shown over disabled grids. An action
 * label whose text starts with "Edit" tells each submit handler to write an Update rather than an
 * Insert. The submit handlers hide the panel and re-enable the grids at their end, so a check or
 * write that returns early leaves the panel open for correction. Statements are built into the
 * shared MySQL field and passed to DB.DBExec, and a non-empty return is shown as an error. Grids
 * are read by fixed column positions, so the handlers depend on each grid's column layout.
 */
using System;
using System.Windows.Forms;
using MailBee.Mime;
using MailBee.SmtpMail;
using ncSystem;
using CollegePRO.Properties;

namespace CollegePRO
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Saves the student invoice panel. The action label picks the path: text starting with
        /// "Edit" updates the row whose ID is in lblStudentInvID, and any other text inserts a new
        /// row for the student in lblSID_Invoice. Every early return leaves the panel visible and
        /// the grids disabled.
        /// </summary>
        private void btnStudentInvSubmit_Click(object sender, EventArgs e)
        {
            // The block must be exactly six characters, such as a four-digit year followed by two
            // more digits.
            if (txtsiBlock.Text.Length != 6)                 { MessageBox.Show("Type in a valid block please", "Invalid Block"); return; }
            string val = txtsiBlock.Text.Substring(0, 4);
            // The first four characters must read as a number of at least 2000. "1999" and
            // non-numeric text are both rejected here.
            if (Gen.StrInt(val) < 2000)                      { MessageBox.Show("Type in a valid block please", "Invalid Block"); return; }
            if (lblStudentInvAction.Text.IndexOf("Edit") == 0)
            {
                // Editing needs a permission check against secLevel at level 2. Adding a new
                // invoice does not make this check.
                if (!Gen.Allowed(secLevel, 2, true)) return;
                if (txtStudentInvDesc.Text == "") { MessageBox.Show("No description?", "Invalid description"); return; }
                // Quotes in the text are doubled so they stay inside the single-quoted values. The
                // date is written between # marks in dd MMM yyyy form.
                MySQL = "Update SInvoices set iDate = #" + dpStudentInv.Value.ToString("dd MMM yyyy") + "#, iDesc = '" + txtStudentInvDesc.Text.Replace("'", "''") + "', ExDate = '" + txtsiBlock.Text.Replace("'", "''") +
                    "', Paid = " + Gen.jsTF(radStudentInvPaid.Checked) + " where ID = " + lblStudentInvID.Text;
                MySQL = DB.DBExec(MySQL);
                if (MySQL != "") { MessageBox.Show(MySQL, "Data error"); return; }
                // After a successful update the selected grid row is patched in place rather than
                // reloaded, so its columns 1 to 4 must keep the order date, description, paid flag
                // and block.
                int iRow = gStudentInvoices.SelectedCells[0].RowIndex;
                gStudentInvoices[1, iRow].Value = Gen.GetDateStr(dpStudentInv.Value.ToString(), false);
                gStudentInvoices[2, iRow].Value = txtStudentInvDesc.Text;
                gStudentInvoices[3, iRow].Value = Gen.jbYN(radStudentInvPaid.Checked);
                gStudentInvoices[4, iRow].Value = txtsiBlock.Text;
                // check if on a company invoice. if yes update company paid flag "if" all students are paid
                string cCompInvNo = gStudentInvoices[5, iRow].ToolTipText;
                // Column 5's tooltip carries a company invoice number when this student invoice
                // belongs to one. In that case the company's paid state is rechecked, and both
                // company grids are cleared so they no longer show stale values.
                if (cCompInvNo != "")
                {
                    bool bOK = updateCompIfPaid(cCompInvNo);

                    Gen.ClearGrid(gCompanyInvoices);
                    Gen.ClearGrid(gCompInvStudents);
                }
            }
            else                                            // must be add new invoice
            {
                // The new ID is one more than the value DB.getLastID returns for sInvoices.
                int iFileNo = DB.getLastID("sInvoices", jMainDB) + 1;
                string cSID = lblSID_Invoice.Text;
                MySQL = "Insert into SInvoices (ID, SID, iDesc, iDate, Paid, ExDate) Values(" + iFileNo.ToString() + ", " + cSID + ", '" + txtStudentInvDesc.Text.Replace("'", "''") + "', #" + dpStudentInv.Value.ToString("dd MMM yyyy") +
                            "#, " + Gen.jsTF(radStudentInvPaid.Checked) + ", '" + txtsiBlock.Text.Replace("'", "''") + "')";
                MySQL = DB.DBExec(MySQL);
                if (MySQL != "") { MessageBox.Show(MySQL, "Data error"); return; }
                // A new invoice is not patched into the grid. The whole list is reloaded for the
                // student instead.
                Fill_StudentInvoices(cSID);
            }
            gStudentInvoices.Enabled = true;
            gStudents.Enabled = true;
            pStudentInvoice.Visible = false;
        }
        /// <summary>
        /// Opens the invoice panel in add mode for the student selected in gStudents. ID "0" and an
        /// action label that does not start with "Edit" make the submit handler insert.
        /// </summary>
        private void StudentInvoice_Add_ts_Click(object sender, EventArgs e)
        {
            int iRow;
            iRow = gStudents.SelectedCells[0].RowIndex;
            if (iRow == -1) return;
            // Row 0 of the selection must carry a student ID in column 0. Otherwise there is no
            // student to attach the invoice to.
            if (gStudents[0, iRow].Value == null || gStudents[0, iRow].Value.ToString() == "")
                {
                    MessageBox.Show("Select student please", "Invalid action");
                    return;
                }
            lblSID_Invoice.Text = gStudents[0, iRow].Value.ToString();
            lblStudentInvID.Text = "0";
            lblStudentInvAction.Text = "Add new Student Invoice";
            radStudentInvUnPaid.Checked = true;
            dpStudentInv.Value = DateTime.Today;
            // calc year
            if (txtsiBlock.Text == "")
            {
                string sY = DateTime.Today.Year.ToString();
                if (DateTime.Today.Month < 3)      sY += "04";
                else if (DateTime.Today.Month < 6) sY += "08";
                else if (DateTime.Today.Month < 9) sY += "11";
                txtsiBlock.Text = sY;
            }
            // Both grids stay disabled while the panel is open. They are re-enabled only at the
            // end of the submit handler.
            gStudents.Enabled = false;
            gStudentInvoices.Enabled = false;
            pStudentInvoice.Left = 312;
            pStudentInvoice.Top = gStudentInvoices.Top - pStudentInvoice.Height;
            pStudentInvoice.Visible = true;
        }
        /// <summary>
        /// Hands the selected invoice row to StudentInvoice_Edit, but only when column 0 holds an
        /// invoice ID. Empty or null rows get a message instead.
        /// </summary>
        private void StudentInvoice_Edit_ts_Click(object sender, EventArgs e)
        {
            // do we have data?
            if (gStudentInvoices.SelectedCells.Count == 0) return;
            int iRow = gStudentInvoices.SelectedCells[0].RowIndex;
            if (iRow == -1) return;
            if (gStudentInvoices[0, iRow].Value == null || gStudentInvoices[0, iRow].Value.ToString() == "")
                { MessageBox.Show("Select valid invoice please", "Invalid action"); }
            else StudentInvoice_Edit(iRow);
        }
        /// <summary>
        /// Saves the company invoice panel. It writes the CInvoices row, then walks the list box to
        /// add, update or detach each student invoice. Items with _itemData -1 are new and get a
        /// CItems row. Items marked "&lt;&lt;deleted&gt;&gt;" have their CItems row removed and
        /// their student invoice set unpaid. Every other item gets the company invoice's paid flag.
        /// </summary>
        private void btnCompanyInvoiceSubmit_Click(object sender, EventArgs e)
        {
            if (txtCompanyInvoiceDesc.Text.Length == 0)     { MessageBox.Show("No invoice description?", "Invalid text"); return; }
            if (lCompInvoices.Items.Count == 0)                 { MessageBox.Show("No student invoices?", "No data to process"); return; }
            string cTemp;
            // The paid state is written as a literal True or False in the statements below.
            string cPaid = "False"; if (radCompInvPaid.Checked) cPaid = "True";
            if (lblCompInvAction.Text.IndexOf("Edit") == 0)        // edit invoice
            {
                MySQL = "Update CInvoices set iDate = #" + dpCompanyInvoice.Value.ToString("dd MMM yyyy") + "#, iDesc = '" + txtCompanyInvoiceDesc.Text.Replace("'", "''") + "', Paid = " + cPaid +
                    " where ID = " + lblCompInvID.Text;
                MySQL = DB.DBExec(MySQL);
                if (MySQL != "") { MessageBox.Show(MySQL, "Data error"); return; }
            }
            else // add new invoice
            {
                // The new ID is stored in lblCompInvID before the insert, because the CItems
                // inserts in the loop reference it.
                lblCompInvID.Text = (DB.getLastID("CInvoices", jMainDB) + 1).ToString();
                MySQL = "Insert into CInvoices (ID, CID, iDesc, iDate, Paid) Values(" + lblCompInvID.Text + ", " + lblCompID.Text + ", '" + txtCompanyInvoiceDesc.Text.Replace("'", "''") + "', #" + dpCompanyInvoice.Value.ToString("dd MMM yyyy") +
                            "#, " + cPaid + ")";
                MySQL = DB.DBExec(MySQL);
                if (MySQL != "") { MessageBox.Show(MySQL, "Data error"); return; }
                // Switching the label to edit mode means a second submit updates this invoice
                // instead of inserting it again. This matters when the loop below returns partway
                // through.
                lblCompInvAction.Text = "Edit company invoice";
            }
            // update all student invoices to paid YES
            for (int i = 0; i < lCompInvoices.Items.Count; i++)
            {
                if (((itemData)lCompInvoices.Items[i])._itemData == -1)           // add item to DB
                {
                    cTemp = ((itemData)lCompInvoices.Items[i])._item;
                    // The display text is cut before the opening parenthesis and the character
                    // ahead of it, leaving the student name. For example, "Ann Lee (123)" gives
                    // "Ann Lee".
                    cTemp = Gen.Left(cTemp, cTemp.IndexOf("(") - 1);
                    // IID takes the student invoice ID from _itemString2, and sIDNo takes
                    // _itemString3. The amount is stored as 0.
                    MySQL = "Insert into CItems (CID, IID, Student, Amount, sIDNo) Values(" + lblCompInvID.Text + ", " + ((itemData)lCompInvoices.Items[i])._itemString2 + ", '" + cTemp.Replace("'", "''") + "', 0,'" + ((itemData)lCompInvoices.Items[i])._itemString3 + "')";
                    MySQL = DB.DBExec(MySQL);
                    // A failed insert or update returns mid-loop. Items already processed stay
                    // written, and the panel stays open.
                    if (MySQL != "") { MessageBox.Show(MySQL, "Data error"); return; }
                }
                cTemp = ((itemData)lCompInvoices.Items[i])._item;
                // A new item is inserted above and then, unless it is marked deleted, falls
                // through to this paid update in the same pass.
                if (cTemp.IndexOf("<<deleted>>") == -1)                       // update invoice
                {
                    MySQL = "Update sInvoices set Paid = " + cPaid + " where ID = " + ((itemData)lCompInvoices.Items[i])._itemString2; 
                    MySQL = DB.DBExec(MySQL);
                    if (MySQL != "") { MessageBox.Show(MySQL, "Data error"); return; }
                }
                else                                                        // delete item
                {
                    // The CItems row is removed by the ID held in _itemData. Unlike the other
                    // statements, a failure here only shows a message and the loop carries on.
                    MySQL = "Delete * from citems where ID = " + ((itemData)lCompInvoices.Items[i])._itemData.ToString();
                    MySQL = DB.DBExec(MySQL);
                    if (MySQL != "") MessageBox.Show("Cannot remove student invoice " + ((itemData)lCompInvoices.Items[i])._itemData.ToString() + " from company invoice");
                    else
                    {
                        MySQL = "Update sInvoices set Paid = False where ID = " + ((itemData)lCompInvoices.Items[i])._itemString2; 
                        MySQL = DB.DBExec(MySQL);
                        if (MySQL != "") { MessageBox.Show(MySQL, "Data error"); }
                    }
                }
            }
            gCompanies.Enabled = true;
            gCompanyInvoices.Enabled = true;
            pCompInvoices.Visible = false;
            // After saving, the company's invoices are reloaded and the student subject and
            // invoice grids are cleared, because the paid flags they showed may have changed.
            Fill_CompanyInvoices(lblCompID.Text);
            tabMainForm.SelectedIndex = 1;
            Gen.ClearGrid(gStudentSubjects);
            Gen.ClearGrid(gStudentInvoices);
        }
        /// <summary>
        /// Each change to the description text re-applies fixed Name values to the columns of
        /// gCompanies and gCompanyInvoices.
        /// </summary>
        private void txtCompanyInvoiceDesc_TextChanged(object sender, EventArgs e)
        {
            gCompanies.Columns[0].Name = "ID";
            gCompanies.Columns[1].Name = "Company";
            gCompanies.Columns[2].Name = "Contact";
            gCompanies.Columns[3].Name = "Tel";
            gCompanies.Columns[4].Name = "Fax";
            gCompanies.Columns[5].Name = "Postal";
            gCompanyInvoices.Columns[0].Name = "Inv #";
            gCompanyInvoices.Columns[1].Name = "Date";
            gCompanyInvoices.Columns[2].Name = "Invoice description";
            gCompanyInvoices.Columns[3].Name = "Paid";
            gCompanyInvoices.Columns[4].Name = "# Students";
        }
        /// <summary>
        /// Opens the company invoice panel for the invoice selected in gCompanyInvoices. The
        /// company comes from the row selected in gCompanies. Its action label starts with "Edit",
        /// so submit updates rather than inserts.
        /// </summary>
        private void CompanyInvoice_Edit()
        {
            if (gCompanyInvoices.RowCount == 0) return;
            // do we have data?
            int iRow = gCompanyInvoices.SelectedCells[0].RowIndex;
            if (iRow == -1) return;
            int iRow2 = gCompanies.SelectedCells[0].RowIndex;
            txtCompanyInvoiceDesc.Text = gCompanyInvoices[2, iRow].Value.ToString();
            dpCompanyInvoice.Value = Gen.GetDateDT(gCompanyInvoices[1, iRow].Value.ToString(), sDateFormat);
            radCompInvPaid.Checked = true;
            // The paid radio defaults to paid. Only a column 3 value of exactly "NO" selects
            // unpaid.
            if (gCompanyInvoices[3, iRow].Value.ToString() == "NO") radCompInvUnpaid.Checked = true;
            lblCompID.Text = gCompanies[0, iRow2].Value.ToString();
            lblCompInvID.Text = gCompanyInvoices[0, iRow].Value.ToString();
            LoadStudentInvoicesToCompInvoiceListbox(lblCompInvID.Text);
            pCompInvoices.Left = this.Width - pCompInvoices.Width - 100;
            pCompInvoices.Top = gStudentInvoices.Top - pCompInvoices.Height;
            pCompInvoices.Visible = true;
            // Switching to tab 0 brings the student invoice grid into view. While this panel is
            // visible, double-clicking a student invoice adds it to the company invoice instead of
            // editing it.
            tabMainForm.SelectedIndex = 0;
            lblCompInvAction.Text = "Edit invoice " + lblCompInvID.Text + " for: " + gCompanies[1, iRow2].Value.ToString();
            gCompanies.Enabled = false;
            gCompanyInvoices.Enabled = false;
        }
        private void Company_Invoice_Edit_Click(object sender, EventArgs e)
        {
            CompanyInvoice_Edit();
        }
        private void gCompanyInvoices_DoubleClick(object sender, EventArgs e)
        {
            CompanyInvoice_Edit();
        }
        private void rawDataToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmRaw frmRaw1 = new frmRaw();
            frmRaw1.Show();
        }
        /// <summary>
        /// Removes, from each line of the tooltip text, everything up to and including that line's
        /// first tab. The first line loses its leading column before the loop. Each pass then finds
        /// the next tab, keeps text up to two characters past where the preceding NewLine starts,
        /// and joins it to the text after the tab. For example, "1\tAnn" + NewLine + "2\tBob"
        /// becomes "Ann" + NewLine + "Bob".
        /// </summary>
        private void btnRemoveNumbers_Click(object sender, EventArgs e)
        {
            string cLine = "";
            string cData = txtTooltip.Text;
            if (cData.IndexOf('\t') == -1) return;
            cData = cData.Substring(cData.IndexOf('\t') + 1);
            while (cData.IndexOf('\t') > -1)
            {
                int iPos2;
                int iPos = cData.IndexOf('\t');
                iPos2 = cData.LastIndexOf(NewLine, iPos);
                cLine = cData.Substring(0, iPos2 + 2);
                cData = cLine + cData.Substring(iPos + 1);
            }
            txtTooltip.Text = cData;
        }
        private void btnHideTooltipList_Click(object sender, EventArgs e)
        {
            pTooltip.Visible = false;
        }
        /// <summary>
        /// Double-clicking a company invoice list item drops it if it is new (_itemData -1).
        /// Otherwise it toggles the "&lt;&lt;deleted&gt;&gt;" marker that the submit handler acts
        /// on, so nothing reaches the database until submit.
        /// </summary>
        private void lCompInvoices_DoubleClick(object sender, EventArgs e)
        {
            int iPos2 = 0;  int iRow = lCompInvoices.SelectedIndex;  if (iRow == -1) return;
            if (((itemData)lCompInvoices.Items[iRow])._itemData == -1)
            {
                // new item . just remove
                lCompInvoices.Items.RemoveAt(iRow);
            }
            else
            {
                string cTemp = ((itemData)lCompInvoices.Items[iRow])._item;     // to delete or undelete item
                // The marker is always appended after the student text, so its position is greater
                // than zero when present. Cutting at that position restores the unmarked text.
                if (cTemp.IndexOf("<<deleted>>") > 0)       // undelete item
                {
                    iPos2 = cTemp.IndexOf("<<deleted>>");
                    cTemp = Gen.Left(cTemp, iPos2);
                    lCompInvoices.Items[iRow] = new itemData(cTemp, ((itemData)lCompInvoices.Items[iRow])._itemData, ((itemData)lCompInvoices.Items[iRow])._itemString, ((itemData)lCompInvoices.Items[iRow])._itemString2);
                }
                else
                {
                    cTemp = cTemp + "<<deleted>>";
                    lCompInvoices.Items[iRow] = new itemData(cTemp, ((itemData)lCompInvoices.Items[iRow])._itemData, ((itemData)lCompInvoices.Items[iRow])._itemString, ((itemData)lCompInvoices.Items[iRow])._itemString2);
                }
            }
            lCompInvoices.Refresh();
        }
        /// <summary>
        /// Opens the subject item editor for the selected subject row, then reloads through
        /// SelectInvoice and reselects the same item by its ID.
        /// </summary>
        private void EditStudentSubject()
        {
            int iRow = gStudentSubjects.SelectedCells[0].RowIndex; if (iRow == -1) return;       
            if (gStudentSubjects[0, iRow].Value.ToString() == "")
            {
                MessageBox.Show("Not a valid subject", "Invalid Action");
                return;
            }
            // Rows with an empty column 2 are admin items. They are refused here and can only be
            // deleted and added again.
            if (gStudentSubjects[2, iRow].Value.ToString() == "")
            {
                MessageBox.Show("This Admin item cannot be changed. Delete and add new admin item", "Invalid Action");
                return;
            }
            string cEdit = gStudentSubjects[0, iRow].Value.ToString();
            // iRow is reused for the student grid. The name is built from columns 2 and 3, and
            // column 11 is passed on as the program.
            iRow = gStudents.SelectedCells[0].RowIndex;
            string cSID = gStudents[0, iRow].Value.ToString();
            string cProgram = gStudents[11, iRow].Value.ToString();
            string cName = gStudents[2, iRow].Value.ToString() + " " + gStudents[3, iRow].Value.ToString();
            frmStudentSubjects frm = new frmStudentSubjects("Edit subject for " + cName, cEdit, cSID, cProgram);
            frm.ShowDialog();
            SelectInvoice();
            gStudentSubjects.ClearSelection();
            // The grid was rebuilt by SelectInvoice, so the edited item is found again by matching
            // column 0 to the saved ID. The grid then scrolls to show it.
            for (int i = 0; i < gStudentSubjects.RowCount; i++)
            {
                if (gStudentSubjects[0, i].Value.ToString() == cEdit)
                {
                    gStudentSubjects.Rows[i].Selected = true;
                    gStudentSubjects.FirstDisplayedScrollingRowIndex = gStudentSubjects.SelectedRows[0].Index;
                        return;
                }
            }
        }
        private void tsStudentSubjectEdit_Click(object sender, EventArgs e)
        {
            EditStudentSubject();
        }
        /// <summary>
        /// Adds a subject item linked to the selected student invoice. After the modal dialog
        /// closes, the invoice's paid status is recalculated and its subject list is refilled.
        /// </summary>
        private void tsStudentSubjectAdd_Click(object sender, EventArgs e)
        {
            // do we have data?
            if (gStudentInvoices.SelectedCells.Count == 0) return;
            int iRow = gStudentInvoices.SelectedCells[0].RowIndex;
            if (iRow == -1) return;
            if (gStudentInvoices[0, iRow].Value == null || gStudentInvoices[0, iRow].Value.ToString() == "")
                { MessageBox.Show("Select valid invoice please", "Invalid action"); return; }
            string cInvoice = gStudentInvoices[0, iRow].Value.ToString();
            if (cInvoice == "") { MessageBox.Show("Select one invoice to link new item to", "Invalid selection"); return; }
            iRow = gStudentInvoices.SelectedCells[0].RowIndex;
            // Only the student grid's selected row is used from here on. The value assigned on the
            // line above is overwritten.
            iRow = gStudents.SelectedCells[0].RowIndex;
            string cName = gStudents[2, iRow].Value.ToString() + " " + gStudents[3, iRow].Value.ToString();
            string cSID = gStudents[0, iRow].Value.ToString();
            string cProgram = gStudents[11, iRow].Value.ToString();
            frmStudentSubjects frm = new frmStudentSubjects("Add new subject for: " + cName, cInvoice, cSID, cProgram);
            frm.ShowDialog();
            updateStudentPaidStatus(cInvoice, true);
            Fill_StudentSubjects(cInvoice);               
        }
        /// <summary>
        /// Shows one message per character with its numeric char code, for example "A" gives 65.
        /// </summary>
        private void checkCharCodesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string cData = jInput("Type in the string to check all chars", "CHAR CODES", "");
            int i;
            int l; 
            char c;
            int k;
            l = cData.Length;
            for (i = 0; i < l; i++)
            {
                c = cData[i];
                k = c;
                MessageBox.Show("Char = " + c.ToString() + "   CODE = " + k.ToString());
            }

        }
        /// <summary>
        /// Opens the attachments dialog for the selected student. Column 12 is then set to "A" when
        /// the dialog's cResult is "Yes" and cleared otherwise.
        /// </summary>
        private void ShowAttachments()
        {
            if (gStudents.SelectedRows.Count == 0) return;
            int iRow = gStudents.SelectedCells[0].RowIndex;
            string cID = gStudents[0, iRow].Value.ToString();
            string cName = gStudents[3, iRow].Value.ToString() + " " + gStudents[2, iRow].Value.ToString();
            string cEmail = gStudents[8, iRow].Value.ToString();
            frmAttachments frmAtt = new frmAttachments(Gen.StrInt(cID), cName, cEmail);
            frmAtt.ShowDialog();
            if (frmAtt.cResult == "Yes") gStudents[12, iRow].Value = "A";
            else gStudents[12, iRow].Value = "";
        }   
        private void mnuAttachments_Click(object sender, EventArgs e)
        {
           
        }
        private void csAttachments_Click(object sender, EventArgs e)
        {
                ShowAttachments();
        }
        private void btnStudentListCopyToClipboard_Click(object sender, EventArgs e)
        {
            txtTooltip.SelectAll();
            txtTooltip.Copy();
           
        }
        /// <summary>
        /// Columns 2 to 5 open a view-only input box. Column 6 edits the exam date, and column 7
        /// edits the future1 date.
        /// </summary>
        private void gDeptSubjects_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // open subject
            int iCol = e.ColumnIndex; int iRow = e.RowIndex;
            if (iCol >= 2 && iCol <= 5)
            {
                jInput(gDeptSubjects.Columns[iCol].Name.ToString(), "View Only", gDeptSubjects[iCol, iRow].Value.ToString());
            }
            // edit exam date
            if (iCol == 6)
            {
                string cDate = jInput("New date (dd MMM yyyy):", "Change Subject exam date", gDeptSubjects[iCol, iRow].Value.ToString());
                if (cDate == "") return;
                DateTime dtExam;
                // The input must parse as a date, contain no slash and be exactly 11 characters. A
                // two-digit day, three-letter month and four-digit year separated by spaces give
                // 11, so a one-digit day is rejected.
                if (cDate.Length != 11 || cDate.IndexOf("/") > -1 || !DateTime.TryParse(cDate, out dtExam))
                {
                    MessageBox.Show("Invalid date", "Date invalid"); return;
                }
                cDate = dtExam.ToString("dd MMM yyyy");
                DialogResult dr = MessageBox.Show("Change date to: " + cDate + "?", "NEW DATE", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dr == DialogResult.Yes)
                {
                    MySQL = "Update dSubjects set examdate = #" + cDate + "# where ID = '" + gDeptSubjects[0, iRow].Value.ToString() + "'";
                    MySQL = DB.DBExec(MySQL);
                    if (MySQL != "") MessageBox.Show(MySQL, "DATA ERROR");
                    else
                    {
                        gDeptSubjects[iCol, iRow].Value = cDate;
                        // The new exam date is also copied to Subjects rows for the exam chosen in
                        // cExam with the same subject number (column 4). The future1 edit below
                        // changes only dSubjects.
                        MySQL = "Update Subjects set examdate = #" + cDate + "# where ExDate = '" + cExam.Text.Replace("'", "''") + "' and SubjectNo = '" + gDeptSubjects[4, iRow].Value.ToString() + "'";
                        MySQL = DB.DBExec(MySQL);
                        if (MySQL != "") MessageBox.Show(MySQL, "DATA ERROR");
                    }
                }
            }
            // edit future1 exam date
            if (iCol == 7)
            {
                string cDate = jInput("New date (dd MMM yyyy):", "Change Subject exam date", gDeptSubjects[iCol, iRow].Value.ToString());
                if (cDate == "") return;
                DateTime dtExam;
                if (cDate.Length != 11 || cDate.IndexOf("/") > -1 || !DateTime.TryParse(cDate, out dtExam))
                {
                    MessageBox.Show("Invalid date", "Date invalid"); return;
                }
                cDate = dtExam.ToString("dd MMM yyyy");
                DialogResult dr = MessageBox.Show("Change date to: " + cDate + "?", "NEW DATE", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dr == DialogResult.Yes)
                {
                    MySQL = "Update dSubjects set future1 = #" + cDate + "# where ID = '" + gDeptSubjects[0, iRow].Value.ToString() + "'";
                    MySQL = DB.DBExec(MySQL);
                    if (MySQL != "") MessageBox.Show(MySQL, "DATA ERROR");
                    else gDeptSubjects[iCol, iRow].Value = cDate;
                }
            }
        }
        /// <summary>
        /// Requires permission level 2 and an Internet connection. It then copies seven fields per
        /// student row into a 7 by RowCount array for the SMS dialog.
        /// </summary>
        private void tsSMSManagement_Click(object sender, EventArgs e)
        {
            if (!Gen.Allowed(secLevel, 2, true)) return;
            if (!Gen.CheckForInternetConnection(false)) { MessageBox.Show("No Internet connection. Try again when connection available", "NO INTERNET"); return; }
            string[,] jData = new string[7, this.gStudents.RowCount];
            int i = 0;
            while (i < gStudents.RowCount)
            {
                jData[0, i] = gStudents[0, i].Value.ToString();         // sID
                jData[1, i] = gStudents[10, i].Value.ToString();        // HP_No
                jData[2, i] = gStudents[2, i].Value.ToString();         // sName
                // The phone number is prefixed with an apostrophe.
                jData[3, i] = "'" + gStudents[1, i].Value.ToString();    // sPhoneNo
                jData[4, i] = gStudents[9, i].Value.ToString();         // sEMail
                jData[5, i] = gStudents[4, i].Value.ToString();         // sFromDate
                jData[6, i] = gStudents[8, i].Value.ToString();         // sAlias
                i++;
            }
            frmSMSe frmSMSe1 = new frmSMSe(jData, gStudents.RowCount);
            frmSMSe1.ShowDialog();
        }
        /// <summary>
        /// Requires permission level 2 and an Internet connection. It builds the same per-student
        /// array as the SMS handler for the email dialog, allocated with nine rows of which seven
        /// are filled.
        /// </summary>
        private void tsEmailManagement_Click(object sender, EventArgs e)
        {
            if (!Gen.Allowed(secLevel, 2, true)) return;
            if (!Gen.CheckForInternetConnection(false))
            {
                MessageBox.Show("No Internet connection. Try again when connection available", "NO INTERNET"); return;
            }
            string[,] jData = new string[9, this.gStudents.RowCount];
            int i = 0;
            while (i < gStudents.RowCount)
            {
                jData[0, i] = gStudents[0, i].Value.ToString();         // sID
                jData[1, i] = gStudents[10, i].Value.ToString();        // HP_No
                jData[2, i] = gStudents[2, i].Value.ToString();         // sName
                jData[3, i] = "'" + gStudents[1, i].Value.ToString();    // sPhoneNo
                jData[4, i] = gStudents[9, i].Value.ToString();         // sEMail
                jData[5, i] = gStudents[4, i].Value.ToString();         // sFromDate
                jData[6, i] = gStudents[8, i].Value.ToString();         // sAlias
                i++;
            }
            frmEMails frmMail = new frmEMails(jData, gStudents.RowCount);
            frmMail.ShowDialog();
        }
        private void mnuAbout_Click(object sender, EventArgs e)
        {
            AboutBox1 f = new AboutBox1(xCompany);
            f.ShowDialog();
        }
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void mnuSendSupportEmailToGALVOLIO_Click(object sender, EventArgs e)
        {
            frmSupport fSupport = new frmSupport(xCompany);
            fSupport.ShowDialog();
        }
        private void mnuSetPrices_Click(object sender, EventArgs e)
        {
            frmPrices fPrice = new frmPrices();
            fPrice.ShowDialog();
            // Prices are reloaded only when the dialog reports that data changed.
            if (fPrice.DataChanged) LoadPrices();
        }
        private void tsbtnSearchCompany_Click(object sender, EventArgs e)
        {
            // Text that is not a number goes through Gen.StrInt, so only its integer result
            // reaches the query.
            int lID = Gen.StrInt(txtCompAccNo.Text);
            MySQL = "Select * from companies where ID = " + lID.ToString();
            Fill_Companies(MySQL); 
        }
        private void tsAddComapny_Click(object sender, EventArgs e)
        {
            Company_Add();
        }
        private void tsEditCompany_Click(object sender, EventArgs e)
        {
            if (!Gen.Allowed(secLevel, 2, true)) return;          
            Company_Edit();
        }
        private void tsPrintAllCompanies_Click(object sender, EventArgs e)
        {
            PrintAllCompanies();
        }
        /// <summary>
        /// Prints the selected student invoice through the StudentInv report. MySQL here holds a
        /// record selection formula on SInvoices.ID rather than a database statement.
        /// </summary>
        private void PrintSelectedStudentInvoice()
        {
            if (gStudentInvoices.RowCount == 0) return;
            // do we have data?
            int iRow = gStudentInvoices.SelectedCells[0].RowIndex;
            if (iRow == -1) return;
            string cInvNo = gStudentInvoices[0, iRow].Value.ToString();
            if (cInvNo == "") { MessageBox.Show("Select invoice please", "Invalid action"); return; }
            int iInvNo = Gen.StrInt(cInvNo);
            MySQL = "{SInvoices.ID} = " + cInvNo;
            // The invoice number is padded to five digits after jData[15], so 42 becomes "00042".
            string cHeader = jData[15] + Gen.StrInt(cInvNo).ToString("00000");
            string cNME = gStudents[3, gStudents.SelectedCells[0].RowIndex].Value.ToString() + " " + gStudents[2, gStudents.SelectedCells[0].RowIndex].Value.ToString();
            string cH = "ENROLLMENT LETTER & INVOICE: " + cHeader + " for: " + cNME;
            // The header can be edited before printing. Clearing it cancels the print.
            cH = jInput("Invoice header:", "Student Invoice", cH);
            if (cH == "") return;
            String sFooter = "C:\\Temp\\Footer.docx";
          CrystalViewer cv = new CrystalViewer(jMainDir + "StudentInv.rpt", MySQL, jMainDB,
                      "Student Invoice",  "rLogo", fLogo, "rTitle", cH, "rFooter", sFooter);
            cv.ShowDialog();
        }
        private void tsAddCompanyInvoice_Click(object sender, EventArgs e)
        {
            AddCompanyInvoice();
        }
        private void tsEditCompanyInvoice_Click(object sender, EventArgs e)
        {
            if (!Gen.Allowed(secLevel, 2, true)) return;          
            CompanyInvoice_Edit();
        }
        private void tsListAllCompanies_Click(object sender, EventArgs e)
        {
            Fill_Companies("select * from Companies order by cName");
        }
        /// <summary>
        /// Deletes the selected subject item after permission and confirmation checks, then
        /// recalculates the invoice's paid status. The row is removed from the grid directly
        /// instead of reloading it.
        /// </summary>
        private void tsStudentSubjectDelete_Click(object sender, EventArgs e)
        {
            if (!Gen.Allowed(secLevel, 2, true)) return;
            if (gStudentInvoices.SelectedCells.Count == 0 || gStudentSubjects.SelectedCells.Count == 0) return;
            int iRow = gStudentInvoices.SelectedCells[0].RowIndex;
            if (iRow == -1) return;
            int iRow2 = gStudentSubjects.SelectedCells[0].RowIndex;
            if (iRow2 == -1) return; 
            // A row whose column 0 does not read as a non-zero number is refused.
            int iID = Gen.StrInt(gStudentSubjects[0, iRow2].Value.ToString());
            if (iID == 0)
            {
                MessageBox.Show("Invalid row selected", "Invalid action");
                return;
            }
            DialogResult dr = MessageBox.Show("Sure to delete selected subject item?", "DELETE SUBJECT", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dr == DialogResult.No) return;
            MySQL = "Delete * from Subjects where ID = " + iID.ToString();
            MySQL = DB.DBExec(MySQL);
            if (MySQL != "") { MessageBox.Show(MySQL, "DATA ERROR"); return; }
            updateStudentPaidStatus(gStudentInvoices[0, iRow].Value.ToString(), true); 
            gStudentSubjects.Rows.RemoveAt(iRow2);
        }            
        private void mnuReporting_Click(object sender, EventArgs e)
        {
         }
        /// <summary>
        /// Returns the entered password, or an empty string when the dialog is not closed with OK.
        /// </summary>
        public static string jPassword(string lPrompt, string lCaption)
        {
            Password frmPWD = new Password(lPrompt, lCaption);
            if (frmPWD.ShowDialog() == DialogResult.OK)
                return frmPWD.InputPassword;
            else
                return "";
        }
        private void loginToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string lPWD = jPassword("New login password", "PASSWORD");
            // The password must match one of jPWD[1] to jPWD[4] or nPassword, otherwise login is
            // refused.
            if (lPWD != jPWD[1] && lPWD != jPWD[2] && lPWD != jPWD[3] && lPWD != nPassword && lPWD != jPWD[4])
            {
                MessageBox.Show("Invalid Password. Contact your administrator", "DATA SECURITY ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // The security level becomes the highest index whose password matches. A match on
            // nPassword alone leaves secLevel unchanged.
            for (int i = 1; i <= 4; i++) if (lPWD == jPWD[i]) secLevel = i;
            // This menu item is shown only at level 4.
            if (secLevel < 4) mnuGALVOLIO.Visible = false; else mnuGALVOLIO.Visible = true;
            SL1.Text = "Sec level = " + secLevel.ToString();
        }
        private void mnuPWD_Click(object sender, EventArgs e)
        {
            // Changing passwords needs level 3.
            if (!Gen.Allowed(secLevel, 3, true)) return; 
            frmPassword fPass = new frmPassword(jPWD);
            fPass.ShowDialog();
        }
        private void mnuMaintenanceSettings_Click(object sender, EventArgs e)
        {
            if (!Gen.Allowed(secLevel, 2, true)) return; 
            frmMaintenance fm = new frmMaintenance(jMainDB, jMainDir, jLocal, "_");
            fm.ShowDialog();
        }
        private void tsbtnSearchCompanyInvNo_Click(object sender, EventArgs e)
        {
            int lID = Gen.StrInt(txtCompInvNo.Text);
            // Finds the company owning an invoice number. Both tables have an ID column, so the
            // company's ID is read by its table-qualified name.
            MySQL = "Select * from Companies inner join cInvoices on Companies.ID = CInvoices.CID where cInvoices.ID = " + lID.ToString();
            j_dr = DB.DBView(MySQL, jMainDB);
            if (j_dr.Read())
            {
                MySQL = "Select * from companies where ID = " + j_dr["Companies.ID"].ToString();
                Fill_Companies(MySQL);
            }
            else MessageBox.Show("Cannot find the invoice number?", "Invalid Invoice");
        }
        private void cCourses_SelectedIndexChanged(object sender, EventArgs e)
        {
            Fill_DeptSubjects("Select * from dSubjects where exdate = '" + cExam.Text.Replace("'", "''") + "' and ceng = '" + cCourses.Text.Replace("'", "''") + "' order by sEng");
        }
        private void gStudentInvoices_Click_1(object sender, EventArgs e)
        {
            if (gStudentInvoices.RowCount == 0) return;
            SelectInvoice();
        }
        /// <summary>
        /// While the company invoice panel is open, a double-click adds the student invoice to that
        /// panel. Otherwise it opens the normal invoice edit.
        /// </summary>
        private void gStudentInvoices_DoubleClick_1(object sender, EventArgs e)
        {
            int iRow = gStudentInvoices.SelectedCells[0].RowIndex;
            if (pCompInvoices.Visible) CompanyAddStudentInvoice(iRow);
            else StudentInvoice_Edit(iRow);                 // normal edit
        }
        /// <summary>
        /// Each selection change reloads the subject items of the selected invoice. Rows with a
        /// null column 0 are skipped.
        /// </summary>
        private void gStudentInvoices_SelectionChanged_1(object sender, EventArgs e)
        {
            if (gStudentInvoices.SelectedCells.Count == 0) return;
            int iRow = gStudentInvoices.SelectedCells[0].RowIndex;
            if (gStudentInvoices[0, iRow].Value == null) return;
            string cSInvoice = gStudentInvoices[0, iRow].Value.ToString();
            Fill_StudentSubjects(cSInvoice);

        }
        private void tsOpenCompaniesInExcel_Click(object sender, EventArgs e)
        {
            Gen.OpenInExcel(gCompanies, true, "Company List");
        }
        /// <summary>
        /// Exports the invoice grid only when a company row with a non-empty name is selected. That
        /// name is used in the title.
        /// </summary>
        private void tsOpenCompInvoicesInExcel_Click(object sender, EventArgs e)
        {
            if (gCompanies.SelectedCells.Count == 0) return;
            string cComp = gCompanies[1, gCompanies.SelectedCells[0].RowIndex].Value.ToString();
            if (cComp == "") return;
            int iRow = gCompanies.SelectedCells[0].RowIndex;
            if (iRow == -1) return;
            Gen.OpenInExcel(gCompanyInvoices, true, gCompanies[1, iRow].Value.ToString() + " Invoice List");
        }
        /// <summary>
        /// The title combines the selected company's name with the selected company invoice's
        /// number from column 0.
        /// </summary>
        private void tsOpenCompInvStudentsInExcel_Click(object sender, EventArgs e)
        {
            if (gCompanies.SelectedCells.Count == 0) return;
            string cComp = gCompanies[1, gCompanies.SelectedCells[0].RowIndex].Value.ToString();
            if (cComp == "") return;
            int iRow = gCompanies.SelectedCells[0].RowIndex;
            if (iRow == -1) return;
            string cEx1 = gCompanies[1, iRow].Value.ToString();
            iRow = gCompanyInvoices.SelectedCells[0].RowIndex;
            if (iRow == -1) return;
            Gen.OpenInExcel(gCompInvStudents, true, cEx1 + " Invoice: " +
                gCompanyInvoices[0, iRow].Value.ToString() + " - Student List");
        }
    }
}
