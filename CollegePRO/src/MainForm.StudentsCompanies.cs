/*
 * Drives the student, subject, company and invoice grids on the main form. It runs SQL through
 * DB.DBView against jMainDB, copies each reader row into DataGridView cells, and opens edit,
 * email, SMS and report dialogs for the selected row. Grid selection links the parts: a student
 * row's ID goes to Fill_StudentInvoices, a student invoice's ID loads its Subjects rows and total,
 * and a company row's ID goes to Fill_CompanyInvoices. The fields MySQL and j_dr serve as scratch
 * query text and reader for many methods, so each call overwrites what the previous one left
 * there. Column widths and two text boxes are written to the jDAT file when the form closes.
 */
namespace CollegePRO {
    using ncSystem;
    using System;
    using System.Data.OleDb;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class MainForm : Form {
        /// <summary>
        /// Loads every Subjects row whose IID equals lIID into gStudentSubjects, ordered by
        /// SubjectNo, then recomputes the total. lIID is placed unquoted into the SQL, so it must
        /// be a numeric ID string. Rows are added one at a time by raising RowCount, so an empty
        /// result adds no rows.
        /// </summary>
        private void Fill_StudentSubjects(string lIID) {
            int lRow = -1;
            SPB.Value = 0;
            // ClearGrid only runs once formLoaded is true; before that, new rows are written from
            // index 0 without clearing first.
            if (formLoaded) {
                Gen.ClearGrid(gStudentSubjects);
            }
            j_dr = DB.DBView("Select * from Subjects where IID = " + lIID + " order by SubjectNo", jMainDB);
            SPB.Value = 0;

            while (j_dr.Read()) {
                lRow++;
                // Advances SPB by one on every fifth record (rows 0, 5, 10, ...) and resets it to
                // 0 once it passes 99. The bar keeps cycling and stays within 0 to 100 however
                // many rows arrive.
                if (lRow % 5 == 0) {
                    if (SPB.Value > 99) SPB.Value = 0;
                    SPB.Value++;
                }
                // Setting RowCount to lRow + 1 adds exactly one row before its cells are written.
                // Writing to a row index at or beyond RowCount would throw.
                gStudentSubjects.RowCount = lRow + 1;
                gStudentSubjects[0, lRow].Value = j_dr["ID"].ToString();
                gStudentSubjects[1, lRow].Value = j_dr["exDate"].ToString();
                string lSubj = j_dr["SubjectNo"].ToString();
                // A SubjectNo of 0000000001 gets a reduced row. Only ID, exDate, the sEng name and
                // a date-only exam date are filled in. The code, mark, result and presence columns
                // are blanked, and columns 11 and 12 are not written.
                if (lSubj == "0000000001") {
                    gStudentSubjects[2, lRow].Value = "";
                    gStudentSubjects[3, lRow].Value = j_dr["sEng"].ToString();
                    gStudentSubjects[4, lRow].Value = "";
                    gStudentSubjects[5, lRow].Value = "";
                    gStudentSubjects[6, lRow].Value = "";
                    gStudentSubjects[7, lRow].Value = "";
                    gStudentSubjects[8, lRow].Value = "";
                    gStudentSubjects[8, lRow].ToolTipText = "";
                    gStudentSubjects[9, lRow].Value = "";

                    DateTime lDate;
                    bool iReturn;
                    iReturn = DateTime.TryParse(j_dr["ExamDate"].ToString(), out lDate);
                    if (iReturn) {
                        // An exam date in year 1980 or 1950, or one that does not parse, shows as
                        // an empty cell. Any other date is shown as day, short month name and
                        // two-digit year, with no time.
                        if ((lDate.Year == 1980) || (lDate.Year == 1950)) lSubj = "";
                        else lSubj = lDate.ToString("dd MMM yy");
                    } else lSubj = "";
                    gStudentSubjects[10, lRow].Value = lSubj;

                } else {
                    gStudentSubjects[2, lRow].Value = lSubj;
                    gStudentSubjects[3, lRow].Value = j_dr["sEng"].ToString();
                    gStudentSubjects[4, lRow].Value = j_dr["RMark"].ToString();
                    gStudentSubjects[5, lRow].Value = j_dr["RMark2"].ToString();
                    gStudentSubjects[6, lRow].Value = j_dr["RMark3"].ToString();
                    gStudentSubjects[7, lRow].Value = j_dr["Mark"].ToString();
                    gStudentSubjects[8, lRow].Value = j_dr["EMark"].ToString();
                    // The EMark cell's tooltip is dhet.getSubjectInd of the Result field, after
                    // Gen.StrInt has turned the Result text into a number.
                    gStudentSubjects[8, lRow].ToolTipText = dhet.getSubjectInd(Gen.StrInt(j_dr["Result"].ToString()));
                    gStudentSubjects[9, lRow].Value = Gen.jsYN(j_dr["Present"].ToString());
                    DateTime lDate;
                    bool iReturn;
                    iReturn = DateTime.TryParse(j_dr["ExamDate"].ToString(), out lDate);
                    if (iReturn) {
                        // Same blanking rule as in the reduced row, but ordinary subjects keep the
                        // time, adding hours and minutes after the date.
                        if ((lDate.Year == 1980) || (lDate.Year == 1950)) lSubj = "";
                        else lSubj = lDate.ToString("dd MMM yy HH:mm");
                    } else lSubj = "";
                    gStudentSubjects[10, lRow].Value = lSubj;

                    // Future1 is parsed as a second date with the same 1980/1950 blanking. When it
                    // yields text, the exam-date cell gets a leading '*' and a tooltip with that
                    // second-paper date. If the first date was blank, the cell shows just '*'.
                    lSubj = j_dr["Future1"].ToString();
                    iReturn = DateTime.TryParse(lSubj, out lDate);
                    if (iReturn) {
                        if ((lDate.Year == 1980) || (lDate.Year == 1950)) lSubj = "";
                        else lSubj = lDate.ToString("dd MMM yy HH:mm");
                    } else lSubj = "";
                    if (lSubj != "") {
                        // Column 10 was assigned a string, possibly empty, a few lines earlier, so
                        // Value is non-null here and ToString cannot fail.
                        gStudentSubjects[10, lRow].Value = "*" + gStudentSubjects[10, lRow].Value.ToString();
                        gStudentSubjects[10, lRow].ToolTipText = "Second paper: " + lSubj;
                    } else {
                        gStudentSubjects[10, lRow].ToolTipText = "";
                    }
                    gStudentSubjects[11, lRow].Value = j_dr["Exam"].ToString();
                    gStudentSubjects[12, lRow].Value = j_dr["Lang"].ToString();
                }
                // Amount is written for both row kinds with two decimals. updateStudentTotal
                // parses these column-13 strings back and adds them up.
                float amt = Gen.StrFloat(j_dr["Amount"].ToString());
                gStudentSubjects[13, lRow].Value = amt.ToString("0.00");
                // The row header shows a 1-based line number, so row index 0 is labelled 1.
                gStudentSubjects.Rows[lRow].HeaderCell.Value = (lRow + 1).ToString();
            }
            // The total is recomputed once, after the reader is exhausted, not per row.
            updateStudentTotal();
        }
        /// <summary>
        /// Sums column 13 over every grid row by parsing each cell's text with Gen.StrFloat, then
        /// shows the sum in lblInvTot with thousands separators. For example, cells 1200.00 and
        /// 350.50 give 1,550.50. Every row needs a non-null column-13 value because ToString is
        /// called on it directly. Fill_StudentSubjects sets one on each row it creates.
        /// </summary>
        private void updateStudentTotal() {
            float lTot = 0;
            for (int i = 0; i < gStudentSubjects.Rows.Count; i++) {
                lTot += Gen.StrFloat(gStudentSubjects[13, i].Value.ToString());
            }
            lblInvTot.Text = lTot.ToString("#,###0.00");
        }
        /// <summary>
        /// lBlock is either a six-character exam block or a complete SQL statement; text of any
        /// other length is run unchanged as the query. For a block, radBlock selects an exact
        /// exDate match ordered by course and subject name. Otherwise the first four characters are
        /// compared with left(exdate,4) and rows are ordered by subject number. Both block queries
        /// exclude SubjectNo 0000000001.
        /// </summary>
        private void Fill_DeptSubjects(string lBlock) {
            int lRow = -1;
            SPB.Value = 0;
            if (formLoaded) {
                Gen.ClearGrid(gDeptSubjects);
            }

            if (lBlock.Length == 6)
            {
                if (radBlock.Checked) MySQL = "Select * from dSubjects where exDate = '" + lBlock.Replace("'", "''") + "' and subjectno <> '0000000001' order by cEng, sEng";
                else
                {
                    // Example: a block 'abcdef' is cut to 'abcd', which matches every exDate
                    // starting with those four characters.
                    lBlock = lBlock.Substring(0, 4);
                    MySQL = "Select * from dSubjects where left(exdate,4) = '" + lBlock.Replace("'", "''") + "' and subjectno <> '0000000001' ORDER BY subjectno";
                }
            }
            else MySQL = lBlock;

            j_dr = DB.DBView(MySQL, jMainDB);

            SPB.Value = 0;
            while (j_dr.Read()) {
                lRow++;
                if (lRow % 5 == 0) {
                    if (SPB.Value > 99) SPB.Value = 0;
                    SPB.Value++;
                }
                gDeptSubjects.RowCount = lRow + 1;
                gDeptSubjects[0, lRow].Value = j_dr["ID"].ToString();
                gDeptSubjects[1, lRow].Value = j_dr["exDate"].ToString();
                gDeptSubjects[2, lRow].Value = j_dr["CourseNo"].ToString();
                gDeptSubjects[3, lRow].Value = j_dr["cEng"].ToString();
                gDeptSubjects[4, lRow].Value = j_dr["SubjectNo"].ToString();
                gDeptSubjects[5, lRow].Value = j_dr["sEng"].ToString();
                // Both date columns go through Gen.GetDateStr with true as the second argument,
                // unlike the manual parsing in Fill_StudentSubjects.
                gDeptSubjects[6, lRow].Value = Gen.GetDateStr(j_dr["examDate"].ToString(), true);
                gDeptSubjects[7, lRow].Value = Gen.GetDateStr(j_dr["future1"].ToString(), true);
                gDeptSubjects.Rows[lRow].HeaderCell.Value = (lRow + 1).ToString();
            }
            // lRow ends at the last row index, so lRow + 1 is the record count. With no rows this
            // gives -1 + 1 = 0 subjects.
            SL5.Text = (lRow + 1) + " subjects";
        }
        /// <summary>
        /// Copies each grid's column widths into fixed jLocal slots, then writes jLocal to jDAT,
        /// one entry per line. Each grid has its own base offset (students 10, student invoices 25,
        /// student subjects 30, company invoices 50, department subjects 60, company-invoice
        /// students 90, companies 100), and column k goes to jLocal[base + k]. For example,
        /// gStudentSubjects column 1 goes to jLocal[31]. Loops that start at 1 never store column
        /// 0's width.
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e) {
            //Save local user settings
            int ki = 0;
            // jLocal must have a slot for the highest index each loop reaches, or the assignment
            // throws before WriteAllLines runs and nothing is saved.
            for (; ki < gStudents.ColumnCount; ki++) jLocal[ki + 10] = gStudents.Columns[ki].Width.ToString();

            ki = 0;
            for (; ki < gStudentInvoices.ColumnCount; ki++) jLocal[ki + 25] = gStudentInvoices.Columns[ki].Width.ToString();

            ki = 1;
            for (; ki < gStudentSubjects.ColumnCount; ki++) jLocal[ki + 30] = gStudentSubjects.Columns[ki].Width.ToString();

            ki = 1;
            for (; ki < gCompanies.ColumnCount; ki++) jLocal[ki + 100] = gCompanies.Columns[ki].Width.ToString();

            ki = 0;
            for (; ki < gCompanyInvoices.ColumnCount; ki++) jLocal[ki + 50] = gCompanyInvoices.Columns[ki].Width.ToString();

            ki = 1;
            for (; ki < gDeptSubjects.ColumnCount; ki++) jLocal[ki + 60] = gDeptSubjects.Columns[ki].Width.ToString();

            ki = 1;
            for (; ki < gCompInvStudents.ColumnCount; ki++) jLocal[ki + 90] = gCompInvStudents.Columns[ki].Width.ToString();

            // Slots 5 and 7 hold the tstxtShowYear and txtPayment text, alongside the width slots.
            jLocal[5] = tstxtShowYear.Text;
            jLocal[7] = txtPayment.Text;

            System.IO.File.WriteAllLines(jDAT, jLocal);
        }
        /// <summary>
        /// Appends each distinct exDate in dSubjects to cExam, newest first by the descending sort.
        /// Existing items in cExam are not cleared first.
        /// </summary>
        private void listDeptExams() {
            MySQL = "Select distinct exDate from dSubjects order by exDate desc";
            j_dr = DB.DBView(MySQL, jMainDB);
            while (j_dr.Read()) cExam.Items.Add(j_dr["exDate"].ToString());
        }
        /// <summary>
        /// Re-reads the selected student's Students row by the ID in column 0 and passes the open
        /// reader to frmStudent in Edit mode. A non-empty fResult copies the edited fields back
        /// into the same grid row instead of reloading the grid. Column 9 is not written back.
        /// </summary>
        private void Student_Edit() {
            int i = gStudents.SelectedCells[0].RowIndex;
            int lStudID = Gen.StrInt(gStudents[0, i].Value.ToString());
            MySQL = "Select * from Students where ID = " + lStudID;
            OleDbDataReader lDR = DB.DBView(MySQL, jMainDB);
            // A missing row stops with a message, so the dialog never opens without a record to
            // edit.
            if (!lDR.Read()) {
                MessageBox.Show("Data error while reading the record?", "DATA ERROR");
                return;
            }

            var lStudForm = new frmStudent(lStudID, "Edit", lDR);
            lStudForm.ShowDialog();
            if (lStudForm.fResult != "") {
                lStudID = Gen.StrInt(lStudForm.fResult);
                gStudents[1, i].Value = lStudForm.fIDNo;
                gStudents[2, i].Value = lStudForm.fStudent;
                gStudents[3, i].Value = lStudForm.fInit;
                gStudents[4, i].Value = lStudForm.fCell;
                gStudents[5, i].Value = lStudForm.fAddress;
                gStudents[6, i].Value = lStudForm.fGender;
                gStudents[7, i].Value = lStudForm.fRace;
                gStudents[8, i].Value = lStudForm.fEmail;
                gStudents[10, i].Value = lStudForm.fCallName;
            }
        }
        /// <summary>
        /// Returns early when the grid has one row or fewer, or when nothing is selected. Otherwise
        /// the first selected cell's row supplies the column-0 student ID sent to
        /// Fill_StudentInvoices.
        /// </summary>
        private void gStudents_SelectionChanged(object sender, EventArgs e) {
            if (gStudents.RowCount <= 1) return;
            if (gStudents.SelectedCells.Count == 0) return;
            int i = gStudents.SelectedCells[0].RowIndex;
            string lText = gStudents[0, i].Value.ToString();
            Fill_StudentInvoices(lText);
        }
        /// <summary>
        /// Rebuilds cCourses with one itemData per distinct course in the given exam block. The
        /// course name is the display text and courseno is passed as the third argument; items are
        /// ordered by course name.
        /// </summary>
        private void loadCourses(string lBlock) {
            cCourses.Items.Clear();

            MySQL = "Select distinct(courseno), ceng from dsubjects where exDate = '" + lBlock.Replace("'", "''") + "' order by ceng";
            j_dr = DB.DBView(MySQL, jMainDB);
            while (j_dr.Read()) {
                cCourses.Items.Add(new itemData(j_dr["ceng"].ToString(), 0, j_dr["courseno"].ToString()));
            }
        }
        /// <summary>
        /// The department grid is cleared before the empty-selection check, so choosing nothing
        /// leaves it empty. A real selection refills subjects and courses under a wait cursor.
        /// </summary>
        private void cExam_SelectedIndexChanged(object sender, EventArgs e) {
            Gen.ClearGrid(gDeptSubjects);
            string lBlock = cExam.Text;
            if (lBlock == "") return;
            Cursor = Cursors.WaitCursor;
            Fill_DeptSubjects(lBlock);
            loadCourses(lBlock);
            // Emptying txtListSubjectByName raises its TextChanged handler, which does nothing for
            // three characters or fewer, so the list just loaded stays as it is.
            txtListSubjectByName.Text = "";
            Cursor = Cursors.Default;
        }
        /// <summary>
        /// Same guard as gStudents_SelectionChanged: the column-0 company ID of the first selected
        /// cell goes to Fill_CompanyInvoices.
        /// </summary>
        private void gCompanies_SelectionChanged(object sender, EventArgs e) {
            if (gCompanies.RowCount <= 1) return;
            if (gCompanies.SelectedCells.Count == 0) return;
            int i = gCompanies.SelectedCells[0].RowIndex;
            string lText = gCompanies[0, i].Value.ToString();
            Fill_CompanyInvoices(lText);
        }
        /// <summary>
        /// A click on column 4 copies that cell's tooltip into txtTooltip and shows pTooltip;
        /// double-clicking the text hides it again. A click on a row with a non-empty column-0 ID
        /// then rebuilds gCompInvStudents in two passes. The first pass adds one row per student
        /// invoice linked through citems to this company invoice, with student ID, invoice ID and
        /// paid flag. The second pass looks up each student.
        /// </summary>
        private void gCompanyInvoices_MouseClick(object sender, MouseEventArgs e) {
            DataGridView.HitTestInfo hitTest = gCompanyInvoices.HitTest(e.X, e.Y);
            // HitTest returns -1 for clicks outside any data row, such as on a header or empty
            // space.
            if (hitTest.RowIndex == -1) return;

            if (hitTest.ColumnIndex == 4 && hitTest.RowIndex >= 0) {
                txtTooltip.Text = gCompanyInvoices[hitTest.ColumnIndex, hitTest.RowIndex].ToolTipText;
                pTooltip.Visible = true;
            }

            if (!(gCompanyInvoices[0, hitTest.RowIndex].Value is null) && gCompanyInvoices[0, hitTest.RowIndex].Value.ToString() != "") {
                Gen.ClearGrid(gCompInvStudents);
                string sID = gCompanyInvoices[0, hitTest.RowIndex].Value.ToString();
                OleDbDataReader lDR = DB.DBView("Select SInvoices.ID as studInvID, SID, Paid as siPaid from sinvoices inner join citems on sinvoices.id = citems.iid where cid = " + sID, jMainDB);
                int cnt = -1;

                while (lDR.Read()) {
                    cnt++;
                    gCompInvStudents.RowCount = cnt + 1;
                    gCompInvStudents[0, cnt].Value = lDR["SID"].ToString();
                    gCompInvStudents[5, cnt].Value = lDR["studInvID"].ToString();
                    gCompInvStudents[6, cnt].Value = Gen.jsYN(lDR["siPaid"].ToString());

                }
                // This loop runs after the first reader has been fully read and queries once per
                // listed student. A student ID with no Students row leaves columns 1 to 4 empty.
                for (int i = 0; i < gCompInvStudents.Rows.Count; i++) {
                    string lText = gCompInvStudents[0, i].Value.ToString();
                    lDR = DB.DBView("Select * from students where id = " + lText, jMainDB);
                    if (lDR.Read()) {
                        gCompInvStudents[1, i].Value = "'" + lDR["IDNo"].ToString();
                        gCompInvStudents[2, i].Value = lDR["Init"].ToString();
                        gCompInvStudents[3, i].Value = lDR["Surname"].ToString();
                        gCompInvStudents[4, i].Value = lDR["Cell"].ToString();
                    }
                }

            }
        }
        private void ExitBtn_Click(object sender, EventArgs e) {
            Application.Exit();
        }
        private void txtTooltip_DoubleClick(object sender, EventArgs e) {
            pTooltip.Visible = false;
        }
        /// <summary>
        /// Loads the first selected cell's student invoices, skipping an empty grid or an empty ID.
        /// SelectedCells[0] requires at least one selected cell.
        /// </summary>
        private void gStudents_Click(object sender, EventArgs e) {
            if (gStudents.RowCount == 0) return;
            int i = gStudents.SelectedCells[0].RowIndex;
            if (i == -1) return;
            string lText = gStudents[0, i].Value.ToString();
            if (lText == "") return;
            Fill_StudentInvoices(lText);
        }
        /// <summary>
        /// Loads the Subjects rows of the invoice selected in gStudentInvoices, using its column-0
        /// ID as the IID filter. A null or blank ID does nothing. Any exception, including one from
        /// an empty selection, is shown as a message box instead of being passed on.
        /// </summary>
        private void SelectInvoice() {
            try {
                int i = gStudentInvoices.SelectedCells[0].RowIndex;
                if (gStudentInvoices[0, i].Value is null || gStudentInvoices[0, i].Value.ToString() == "") return;
                string inv = gStudentInvoices[0, i].Value.ToString();
                Fill_StudentSubjects(inv);

            } catch (Exception Ex) {
                MessageBox.Show(Ex.Message, "ERROR");
            }
        }
        /// <summary>
        /// pictureBox1 drags pTooltip: MouseDown sets pToolMove, MouseMove moves the panel while it
        /// is set, and MouseUp clears it.
        /// </summary>
        private void pictureBox1_MouseDown(object sender, MouseEventArgs e) {
            pToolMove = true;
        }
        private void pictureBox1_MouseMove(object sender, MouseEventArgs e) {
            if (pToolMove) {
                // e.X and e.Y are coordinates relative to pictureBox1, and they become the panel's
                // Left and Top directly.
                pTooltip.Left = e.X;
                pTooltip.Top = e.Y;
            }
        }
        private void pictureBox1_MouseUp(object sender, MouseEventArgs e) {
            pToolMove = false;
        }
        /// <summary>
        /// Filters the department subjects when an exam is selected and more than three characters
        /// are typed. radBlock picks an exact exDate match or a match on its first four characters.
        /// radByName picks whether sEng or SubjectNo is searched. Each of the four combinations
        /// passes a full SQL string to Fill_DeptSubjects. That string is never six characters long,
        /// so it runs as given. Single quotes in the typed text are doubled for the SQL literal.
        /// </summary>
        private void txtListSubjectByName_TextChanged(object sender, EventArgs e) {
            if (cExam.SelectedIndex == -1) return;
            if (txtListSubjectByName.Text.Length > 3) {
                string lFind = txtListSubjectByName.Text.Replace("'", "''");
                if (radBlock.Checked)
                    if (radByName.Checked)
                        Fill_DeptSubjects("Select * from dSubjects where sEng like '%" + lFind + "%' and exdate = '" + cExam.Text.Replace("'", "''") + "' order by sEng");
                    else
                        Fill_DeptSubjects("Select * from dSubjects where SubjectNo like '%" + lFind + "%' and exdate = '" + cExam.Text.Replace("'", "''") + "' order by sEng");
                else
                    if (radByName.Checked)
                    Fill_DeptSubjects("Select * from dSubjects where sEng like '%" + lFind + "%' and left(exdate,4) = '" + cExam.Text.Substring(0, 4).Replace("'", "''") + "' order by sEng");
                else
                    Fill_DeptSubjects("Select * from dSubjects where SubjectNo like '%" + lFind + "%' and left(exdate,4) = '" + cExam.Text.Substring(0, 4).Replace("'", "''") + "' order by sEng");
            }
        }

        /// <summary>
        /// With three or more characters, searches by substring across surname, call name, cell, ID
        /// number, email and SNo. The left join on Subjects.SID can return a student once per
        /// matching Subjects row. The query text stays in this.MySQL after the call.
        /// </summary>
        private void txtSearchIDorName_TextChanged(object sender, EventArgs e) {
            if (txtSearchIDorName.Text.Length > 2) {
                string lFind = txtSearchIDorName.Text.Replace("'", "''");
                this.MySQL = "Select * from Students left join Subjects on Subjects.SID = Students.ID where Surname like '%" + lFind +
                                "%'  or CallName like '%" + lFind +
                                "%'  or Cell like '%" + lFind +
                                "%'  or IDNo like '%" + lFind +
                                "%'  or Email like '%" + lFind +
                                "%'  or SNo like '%" + lFind +
                                "%' order by Surname";
                Fill_Students(this.MySQL);
            }
        }

        /// <summary>
        /// Each activation closes the application if secLevel is 0 or formLoaded is still false;
        /// otherwise it shows mnuTorvorix.
        /// </summary>
        private void MainForm_Activated(object sender, EventArgs e) {
            if ((secLevel == 0) || !formLoaded) Application.Exit();
            mnuTorvorix.Visible = true;
        }

        private void mnuSchoolDetails_Click(object sender, EventArgs e) {
            frmCollegeDetails frmCollegeDetails1 = new frmCollegeDetails();
            frmCollegeDetails1.Show();
        }

        /// <summary>
        /// A right-click selects the row under the pointer and shows popStudent at the screen
        /// position of the mouse. Any other button loads that row's invoices unless its ID cell is
        /// empty.
        /// </summary>
        private void gStudents_MouseClick(object sender, MouseEventArgs e) {
            if (gStudents.RowCount == 0) return;

            DataGridView.HitTestInfo hitTest = gStudents.HitTest(e.X, e.Y);
            if (hitTest.RowIndex == -1) return;

            if (e.Button == MouseButtons.Right) {
                gStudents.Rows[hitTest.RowIndex].Selected = true;
                Point p = new Point(Control.MousePosition.X, Control.MousePosition.Y);
                popStudent.Show(p);
            } else {
                if (hitTest.RowIndex == -1) return;
                string lText = gStudents[0, hitTest.RowIndex].Value.ToString();
                if (lText == "") return;
                Fill_StudentInvoices(lText);
            }
        }
        /// <summary>
        /// Asks for confirmation, naming the selected row's columns 2 and 1, then deletes the
        /// Students row by ID. An empty string from DB.DBExec is treated as success and only then
        /// is the grid row removed. Any other text is shown as the error and the row stays.
        /// </summary>
        private void Student_Delete() {
            int i = gStudents.SelectedCells[0].RowIndex;
            int lStudID = Gen.StrInt(gStudents[0, i].Value.ToString());
            var result = MessageBox.Show("Sure to delete " + gStudents[2, i].Value.ToString() + " (" + gStudents[1, i].Value.ToString() + ") with all history?", "DELETE STUDENT", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.No) return;
            MySQL = "Delete * from Students where ID = " + lStudID;
            MySQL = DB.DBExec(MySQL);
            if (MySQL != "") {
                MessageBox.Show(MySQL, "DATA ERROR");
                return;
            }
            gStudents.Rows.RemoveAt(i);
        }
        /// <summary>
        /// Opens frmStudent with ID 0 in add mode. A non-empty fResult is used as the new student's
        /// ID, and the grid is reloaded with only that student, joined to its Subjects rows.
        /// </summary>
        private void Student_Add() {
            frmStudent frmStudent1 = new frmStudent(0, "Add Student");
            frmStudent1.ShowDialog();
            string lStudID = frmStudent1.fResult;
            if (lStudID != "") Fill_Students("Select * from Students left join Subjects on Subjects.SID = Students.ID where Students.ID = " + lStudID);
        }
        private void Student_Add_ms_Click(object sender, EventArgs e) {
            Student_Add();
        }

        private void Student_Edit_ms_Click(object sender, EventArgs e) {
            Student_Edit();
        }
        private void Student_Delete_ms_Click(object sender, EventArgs e) {
            // Deleting requires Gen.Allowed to pass for secLevel at level 3. The add and edit menu
            // handlers have no such check.
            if (!Gen.Allowed(secLevel, 3, true)) return;
            Student_Delete();
        }

        private void gStudents_DoubleClick(object sender, EventArgs e) {
        }


        /// <summary>
        /// Checks, in order, the internet connection, a selected row, a student ID whose Gen.StrInt
        /// value is at least 1, and a well-formed address in column 8. Any failure shows a message
        /// and returns before frmEMail opens with the ID, the column-2 name and the address.
        /// </summary>
        private void SendEmailToStudent() {
            if (!Gen.CheckForInternetConnection(false)) {
                MessageBox.Show("No Internet connection. Try again when connection available", "NO INTERNET");
                return;
            }
            int i = gStudents.SelectedCells[0].RowIndex;
            if (i == -1) return;
            string lStudID = gStudents[0, i].Value.ToString();
            if (Gen.StrInt(lStudID) < 1) {
                MessageBox.Show("Invalid student ID?", "Invalid selection");
                return;
            }

            if (!ncSystem.Gen.CheckeMailAddress(gStudents[8, i].Value.ToString())) {
                MessageBox.Show("Student's email address in wrong format?", "Invalid selection");
                return;
            }
            frmEMail frmEMail1 = new frmEMail(gStudents[0, i].Value.ToString(), gStudents[2, i].Value.ToString(), gStudents[8, i].Value.ToString(), "");
            frmEMail1.ShowDialog();
        }

        private void sendEmailToStudentToolStripMenuItem_Click(object sender, EventArgs e) {
            SendEmailToStudent();
        }

        private void mnuGALVOLIOData_Click(object sender, EventArgs e) {
            frmData frmData1 = new frmData();
            frmData1.Show();
        }

        /// <summary>
        /// Unlike the email path, this does not check the internet connection. It needs a StrInt ID
        /// of 1 or more and a cell number accepted by CheckCellNumber, then passes ID, cell, call
        /// name (column 10) and name (column 2) to frmSMS.
        /// </summary>
        private void SendSMSToStudent() {
            int i = gStudents.SelectedCells[0].RowIndex;
            string lStudID = gStudents[0, i].Value.ToString();
            if (Gen.StrInt(lStudID) < 1) {
                MessageBox.Show("Invalid student ID?", "Invalid selection");
                return;
            }
            string lCell = gStudents[4, i].Value.ToString();
            if (!ncSystem.Gen.CheckCellNumber(lCell)) {
                MessageBox.Show("Invalid cell number, correct and try again", "Invalid number");
                return;
            }
            string lCallName = gStudents[10, i].Value.ToString();
            string lStudentName = gStudents[2, i].Value.ToString();


            frmSMS frmSMS1 = new frmSMS(gStudents[0, i].Value.ToString(), lCell, lCallName, lStudentName, "");
            frmSMS1.ShowDialog();
        }

        /// <summary>
        /// Asks for the message with jInput and stops on empty input. Spaces are removed from the
        /// cell number, and a result that is not exactly 10 characters is passed on as empty. For
        /// example, '012 345 6789' becomes '0123456789', while a nine-digit number becomes ''.
        /// </summary>
        private void sendSMSToStudentToolStripMenuItem_Click(object sender, EventArgs e) {
            if (!Gen.CheckForInternetConnection(false)) {
                MessageBox.Show("No Internet connection. Try again when connection available", "NO INTERNET");
                return;
            }
            int i = gStudents.SelectedCells[0].RowIndex;
            string lStudID = gStudents[0, i].Value.ToString();
            string lMessage = jInput("Message:", "Send SMS", "");
            if (lMessage == "") return;
            string lCell = gStudents[4, i].Value.ToString().Replace(" ", "");
            if (lCell.Length != 10) lCell = "";
            string lCallName = gStudents[10, i].Value.ToString();
            frmSMSQuick frmSMSQuick1 = new frmSMSQuick(lStudID, lCallName, lCell, lMessage);
            frmSMSQuick1.ShowDialog();
        }

        private void mnuInbox_Click(object sender, System.EventArgs e) {
            frmInbox frmInbox1 = new frmInbox();
            frmInbox1.ShowDialog();
        }

        private void PrintCompanyInvoice() {
            // Opens CompInv.rpt from jMainDir in CrystalViewer against jMainDB with an empty query
            // string and an rTitle value. Unlike PrintAllCompanies, no rLogo value is passed.
            CrystalViewer frmPrintList = new CrystalViewer(jMainDir + "CompInv.rpt", "", jMainDB, "Companies", "rTitle", xCompany + " Company List");
            frmPrintList.ShowDialog();
        }
        private void PrintAllCompanies() {
            CrystalViewer frmPrintList = new CrystalViewer(jMainDir + "Companies.rpt", "", jMainDB, "Companies", "rTitle", xCompany + " Company List", "rLogo", fLogo);
            frmPrintList.ShowDialog();

        }
        private void tsStudentsPrintList_Click(object sender, System.EventArgs e) {
            // The report uses sSQL as its query, so the printed list follows whatever sSQL
            // currently holds.
            CrystalViewer frmPrintList = new CrystalViewer(jMainDir + "Students.rpt", sSQL, jMainDB, "Students", "rTitle", "My students list", "rLogo", fLogo);
            frmPrintList.ShowDialog();
        }
        #region Company subroutines
        /// <summary>
        /// frmCompany in New mode receives j_dr, which is whatever reader was last assigned. Any
        /// result other than Cancel makes the method find the record again by exact company name,
        /// reload the grid sorted by name and select the row with the matching column-0 ID. If two
        /// companies share a name, the first row the reader returns decides the ID.
        /// </summary>
        private void Company_Add() {
            frmCompany frmComp = new frmCompany("New", j_dr);
            frmComp.ShowDialog();
            if (frmComp.cResult == "Cancel") return;
            MySQL = "Select * from Companies where CName = '" + (frmComp.cCompany ?? "").Replace("'", "''") + "'";
            j_dr = DB.DBView(MySQL, jMainDB);          // Get the new record added
            if (!j_dr.Read()) {
                MessageBox.Show("Cannot find newly added record?" + NewLine + "Added company: " + frmComp.cCompany, "Data Error");
                return;
            }
            string lID = j_dr["ID"].ToString();
            Fill_Companies("Select * from Companies order by CName");
            for (int i = 0; i < gCompanies.Rows.Count; i++) {
                if (gCompanies[0, i].Value.ToString() == lID) {
                    gCompanies.Rows[i].Selected = true;
                    break;
                }
            }
        }
        /// <summary>
        /// Re-reads the selected company by its column-0 ID before editing. Only an 'Ok' result
        /// copies name, contact, tel, fax, address and email back into that grid row.
        /// </summary>
        private void Company_Edit() {
            if (gCompanies.SelectedCells.Count == 0) return;
            int i = gCompanies.SelectedCells[0].RowIndex;
            string lCompID = gCompanies[0, i].Value.ToString();
            MySQL = "Select * from Companies where ID = " + lCompID;
            j_dr = DB.DBView(MySQL, jMainDB);
            if (!j_dr.Read()) {
                MessageBox.Show("Cannot find selected company record?", "Data Error");
                return;
            }
            frmCompany frmComp = new frmCompany("Edit", j_dr);
            frmComp.ShowDialog();
            if (frmComp.cResult == "Ok") {
                gCompanies[1, i].Value = frmComp.cCompany;
                gCompanies[2, i].Value = frmComp.cContact;
                gCompanies[3, i].Value = frmComp.cTel;
                gCompanies[4, i].Value = frmComp.cFax;
                gCompanies[5, i].Value = frmComp.cAddress;
                gCompanies[6, i].Value = frmComp.cEmail;
            }
        }
        /// <summary>
        /// Uses SelectedRows.Count for the prompt, then builds an ID list from every row whose
        /// Selected flag is set. For example, IDs 4 and 9 give ',4,9', which Substring(1) trims to
        /// '4,9' for the IN clause. The earlier zero-count return guarantees at least one ID, so
        /// Substring(1) always has text. The grid is reloaded only when DBExec returns an empty
        /// string.
        /// </summary>
        private void Company_Delete() {
            int i = gCompanies.SelectedRows.Count;
            if (i == 0) return;
            string cIDs = "";
            var result = MessageBox.Show("Sure to delete " + i + " selected companies and all history?", "DELETE COMPANY", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.Yes) {
                i = 0;
                for (; i < gCompanies.RowCount; i++) {
                    if (gCompanies.Rows[i].Selected) cIDs += "," + gCompanies[0, i].Value.ToString();
                }
                cIDs = cIDs.Substring(1);
                MySQL = "Delete * from Companies where ID in (" + cIDs + ")";
                MySQL = DB.DBExec(MySQL);
                if (MySQL == "") {
                    Fill_Companies("Select * from Companies order by cName");
                } else {
                    MessageBox.Show(MySQL, "DATA ERROR");
                }
            }
        }
        private void Company_Add_ms_Click(object sender, System.EventArgs e) {
            Company_Add();
        }
        private void Company_Edit_ms_Click(object sender, System.EventArgs e) {
            Company_Edit();
        }
        private void Company_Delete_ms_Click(object sender, System.EventArgs e) {
            if (!Gen.Allowed(secLevel, 3, true)) return;
            Company_Delete();
        }
        /// <summary>
        /// Any mouse button selects the clicked row and loads its invoices when its ID is
        /// non-empty. A right-click then also shows popComp at the pointer.
        /// </summary>
        private void gCompanies_MouseClick(object sender, MouseEventArgs e) {
            if (gCompanies.RowCount == 0) return;

            DataGridView.HitTestInfo hitTest = gCompanies.HitTest(e.X, e.Y);
            if (hitTest.RowIndex == -1) return;
            gCompanies.Rows[hitTest.RowIndex].Selected = true;

            string ID = gCompanies[0, hitTest.RowIndex].Value.ToString();
            if (ID == "") return;

            Fill_CompanyInvoices(ID);
            if (e.Button == MouseButtons.Right) {
                Point p = new Point(Control.MousePosition.X, Control.MousePosition.Y);
                popComp.Show(p);
            }
        }
        private void gCompanies_DoubleClick(object sender, EventArgs e) {
            Company_Edit();
        }
        /// <summary>
        /// Prepares pCompInvoices for a new invoice. It resets the description, sets the date to
        /// today and picks the unpaid option. It places the panel near the right edge just above
        /// gStudentInvoices, puts the company ID in lblCompID and -1 in lblCompInvID, switches to
        /// tab 0 and empties lCompInvoices. gCompanies stays disabled until
        /// btnCompanyInvoiceCancel_Click re-enables it.
        /// </summary>
        private void AddCompanyInvoice() {
            if (gCompanies.SelectedCells.Count == 0) return;
            int i = gCompanies.SelectedCells[0].RowIndex;
            if (i == -1) return;
            txtCompanyInvoiceDesc.Text = "";
            dpCompanyInvoice.Value = DateTime.Today;
            radCompInvUnpaid.Checked = true;
            pCompInvoices.Left = Width - pCompInvoices.Width - 100;
            pCompInvoices.Top = gStudentInvoices.Top - pCompInvoices.Height;
            pCompInvoices.Visible = true;
            lblCompID.Text = gCompanies[0, i].Value.ToString();
            lblCompInvID.Text = "-1";
            tabMainForm.SelectedIndex = 0;
            lblCompInvAction.Text = "New invoice for: " + gCompanies[1, i].Value.ToString();
            lCompInvoices.Items.Clear();
            gCompanies.Enabled = false;
        }
        private void Company_Invoice_New_Click(object sender, EventArgs e) {
            AddCompanyInvoice();
        }
        /// <summary>
        /// Re-enables both company grids, hides the panel and returns to tab 1.
        /// </summary>
        private void btnCompanyInvoiceCancel_Click(object sender, EventArgs e) {
            gCompanies.Enabled = true;
            gCompanyInvoices.Enabled = true;
            pCompInvoices.Visible = false;
            tabMainForm.SelectedIndex = 1;
        }
        /// <summary>
        /// Rejects a student invoice that already appears in citems. The message names the owning
        /// company and its invoice ID, or '???' when no owner row is found. Otherwise it adds an
        /// itemData to lCompInvoices whose text is the student's columns 2 and 3 plus the invoice
        /// ID in brackets, for example 'Name Init (57)', together with the current lblCompInvID
        /// text.
        /// </summary>
        private void CompanyAddStudentInvoice(int iRow) {
            string lOwner = "???";
            MySQL = "Select * from citems where IID = " + gStudentInvoices[0, iRow].Value.ToString();
            j_dr = DB.DBView(MySQL, jMainDB);
            if (j_dr.Read()) {
                MySQL = "Select * from companies inner join cinvoices on cinvoices.cid = companies.id where cinvoices.id = " + j_dr["cid"];
                j_dr = DB.DBView(MySQL, jMainDB);
                if (j_dr.Read()) lOwner = j_dr["cname"] + " inv: " + j_dr["Cinvoices.ID"];
                MessageBox.Show("Invoice already linked to: " + lOwner, "Invalid selection");
                return;
            }
            // The student part of the entry comes from gStudents' first selected cell, separately
            // from the iRow passed in for gStudentInvoices.
            int i = gStudents.SelectedCells[0].RowIndex;
            lCompInvoices.Items.Add(new itemData(gStudents[2, i].Value.ToString() + " " + gStudents[3, i].Value.ToString() + " (" + gStudentInvoices[0, iRow].Value.ToString() + ")",
                                                -1,
                                                lblCompInvID.Text,
                                                gStudentInvoices[0, iRow].Value.ToString(),
                                                0,
                                                gStudents[1, i].Value.ToString()
                                                ));
        }
        /// <summary>
        /// Fills pStudentInvoice from row iRow of gStudentInvoices: the ID, the paid option (column
        /// 3 compared with YES, ignoring case), the date parsed from column 1 with sDateFormat, and
        /// the description and block from columns 2 and 4. The paid/unpaid options are shown only
        /// at secLevel 3 or higher. Both student grids stay disabled until
        /// btnStudentInvCancel_Click re-enables them.
        /// </summary>
        private void StudentInvoice_Edit(int iRow) {
            lblStudentInvID.Text = gStudentInvoices[0, iRow].Value.ToString();
            lblStudentInvAction.Text = "Edit Student Invoice: " + gStudentInvoices[0, iRow].Value.ToString();
            if (gStudentInvoices[3, iRow].Value.ToString().ToUpper() == "YES") radStudentInvPaid.Checked = true;
            else radStudentInvUnPaid.Checked = true;

            radStudentInvPaid.Visible = false;
            radStudentInvUnPaid.Visible = false;
            if (secLevel >= 3) {
                radStudentInvPaid.Visible = true;
                radStudentInvUnPaid.Visible = true;
            }

            dpStudentInv.Value = Gen.GetDateDT(gStudentInvoices[1, iRow].Value.ToString(), sDateFormat);
            txtStudentInvDesc.Text = gStudentInvoices[2, iRow].Value.ToString();
            txtsiBlock.Text = gStudentInvoices[4, iRow].Value.ToString();

            gStudents.Enabled = false;
            gStudentInvoices.Enabled = false;
            pStudentInvoice.Left = 312;
            pStudentInvoice.Top = gStudentInvoices.Top - pStudentInvoice.Height;
            pStudentInvoice.Visible = true;
        }
        private void btnStudentInvCancel_Click(object sender, EventArgs e) {
            pStudentInvoice.Visible = false;
            gStudentInvoices.Enabled = true;
            gStudents.Enabled = true;
            pStudentInvoice.Visible = false;
        }
        #endregion
    }
}
