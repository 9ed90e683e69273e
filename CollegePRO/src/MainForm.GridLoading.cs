/*
 * Sets up and fills the main form's data grids for students, student invoices, student subjects,
 * companies, company invoices, department subjects and company-invoice students. InitGrids fixes
 * each grid's columns by position, and the Fill_ methods later write cells by those same column
 * indexes. Loading cascades: Fill_Students loads the first student's invoices through
 * Fill_StudentInvoices, which loads the newest invoice's subjects. Likewise Fill_Companies loads
 * the first company's invoices through Fill_CompanyInvoices, which calls LoadStudentsToCell. The
 * methods share the j_dr reader, the MySQL string and the SPB progress bar, so each new query
 * replaces the reader of the one before.
 */
using System;
using System.IO.Compression;
using ncSystem;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using CollegePRO.DocGens;
using System.Security.Policy;

namespace CollegePRO
{
    public partial class MainForm : Form
    {
        #region Constructor

        /// <summary>
        /// Must run before any Fill_ method, because those write cells by column index and the
        /// columns only exist once ColumnCount is set here. A saved width is taken from jLocal only
        /// when Gen.StrInt of that entry is positive; a zero or non-numeric entry leaves the grid's
        /// default width. Each grid reads a fixed block of jLocal, offset from the column index, so
        /// those offsets must not overlap.
        /// </summary>
        private void InitGrids()
        {
            // Column 0 holds the student record ID that sExists, the child queries and the SID
            // lists use. Column 12 holds the attachment/unpaid flags and column 14 the comment.
            // Hiding columns 9, 10, 11 and 13 keeps those values in the row without showing them.
            gStudents.ColumnCount = 15;
            gStudents.GridColor = Color.Blue;
            gStudents.Columns[0].Name = "Acc";
            gStudents.Columns[1].Name = "IDNo";
            gStudents.Columns[2].Name = "Student";
            gStudents.Columns[3].Name = "Init";
            gStudents.Columns[4].Name = "Cell";
            gStudents.Columns[5].Name = "Address";
            gStudents.Columns[6].Name = "Gender";
            gStudents.Columns[7].Name = "Race";
            gStudents.Columns[8].Name = "eMail";
            gStudents.Columns[9].Name = "Lang";
            gStudents.Columns[10].Name = "CallName";
            gStudents.Columns[11].Name = "Aprentice";
            gStudents.Columns[12].Name = "A";
            gStudents.Columns[13].Name = "Title";
            gStudents.Columns[14].Name = "N";
            gStudents.Columns[9].Visible = false;
            gStudents.Columns[10].Visible = false;
            gStudents.Columns[11].Visible = false;
            gStudents.Columns[13].Visible = false;
            // i runs 0..8 and reads jLocal[10]..jLocal[18]; for example, column 2 (Student) takes
            // its width from jLocal[12]. Columns 9 to 14 are not covered, and the two visible
            // narrow ones, 12 and 14, get a fixed 25.
            for (int i = 0; i <= 8; i++)
                if (Gen.StrInt(jLocal[i + 10]) > 0)
                    gStudents.Columns[i].Width = Gen.StrInt(jLocal[i + 10]);
            gStudents.Columns[12].Width = 25;
            gStudents.Columns[14].Width = 25;
            gStudents.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            gStudents.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            gStudents.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            gStudents.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            gStudents.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            gStudents.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            gStudents.Columns[7].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            gStudents.Columns[8].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            gStudents.Columns[12].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            gStudents.DefaultCellStyle.Font = new Font("Tahoma", 10F);
            gStudents.RowHeadersVisible = true;
            gStudents.RowHeadersWidth = 63;
            gStudents.RowHeadersDefaultCellStyle.Font = new Font("Tahoma", 10F, FontStyle.Regular);

            // Column 0 holds the invoice ID that the CITEMS lookup uses. Column 3 is the Paid cell
            // that Fill_StudentInvoices colours red or white. Column 5 receives the "C" marker,
            // and column 2 keeps the description hidden.
            gStudentInvoices.ColumnCount = 6;
            gStudentInvoices.GridColor = Color.Blue;
            gStudentInvoices.Columns[0].Name = "Inv #";
            gStudentInvoices.Columns[1].Name = "Date";
            gStudentInvoices.Columns[2].Name = "Description";
            gStudentInvoices.Columns[3].Name = "Paid";
            gStudentInvoices.Columns[4].Name = "Block";
            gStudentInvoices.Columns[5].Name = "C";
            gStudentInvoices.Columns[2].Visible = false;
            // i runs 0..4, so columns 0..4 read jLocal[25]..jLocal[29]; column 5 is fixed at 25
            // instead.
            for (int i = 0; i <= 4; i++)
                if (Gen.StrInt(jLocal[i + 25]) > 0)
                    gStudentInvoices.Columns[i].Width = Gen.StrInt(jLocal[i + 25]);
            gStudentInvoices.Columns[5].Width = 25;
            gStudentInvoices.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            gStudentInvoices.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            gStudentInvoices.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            gStudentInvoices.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            gStudentInvoices.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            gStudentInvoices.DefaultCellStyle.Font = new Font("Tahoma", 10F);
            gStudentInvoices.RowHeadersVisible = true;
            gStudentInvoices.RowHeadersWidth = 50;
            gStudentInvoices.RowHeadersDefaultCellStyle.Font = new Font("Tahoma", 10F, FontStyle.Regular);
            gStudentInvoices.RowHeadersDefaultCellStyle.SelectionBackColor = Color.Empty;

            // Column 0 is a hidden record ID, and columns 1 to 13 are the visible subject details.
            gStudentSubjects.ColumnCount = 14;
            gStudentSubjects.GridColor = Color.Blue;
            gStudentSubjects.Columns[0].Name = "ID";
            gStudentSubjects.Columns[0].Visible = false;
            gStudentSubjects.Columns[1].Name = "Block";
            gStudentSubjects.Columns[2].Name = "Sub-Code";
            gStudentSubjects.Columns[3].Name = "Subject";
            gStudentSubjects.Columns[4].Name = "R1";
            gStudentSubjects.Columns[5].Name = "R2";
            gStudentSubjects.Columns[6].Name = "R3";
            gStudentSubjects.Columns[7].Name = "Term";
            gStudentSubjects.Columns[8].Name = "Year";
            gStudentSubjects.Columns[9].Name = "Assign";
            gStudentSubjects.Columns[10].Name = "Date";
            gStudentSubjects.Columns[11].Name = "Exam Centre";
            gStudentSubjects.Columns[12].Name = "L";
            gStudentSubjects.Columns[13].Name = "Amnt";
            // When xRawMarks equals 2, the R3 column is hidden; the data is still held in the
            // grid.
            if (xRawMarks == 2) gStudentSubjects.Columns[6].Visible = false;
            // Starts at 1 so the hidden ID column keeps its default width; columns 1..13 read
            // jLocal[31]..jLocal[43].
            for (int i = 1; i < gStudentSubjects.Columns.Count; i++)
                if (Gen.StrInt(jLocal[i + 30]) > 0)
                    gStudentSubjects.Columns[i].Width = Gen.StrInt(jLocal[i + 30]);

            gStudentSubjects.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            gStudentSubjects.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            gStudentSubjects.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            gStudentSubjects.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            gStudentSubjects.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            gStudentSubjects.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            gStudentSubjects.Columns[7].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            gStudentSubjects.Columns[8].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            gStudentSubjects.Columns[9].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            gStudentSubjects.Columns[10].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            gStudentSubjects.Columns[11].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            gStudentSubjects.Columns[12].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            gStudentSubjects.DefaultCellStyle.Font = new Font("Tahoma", 10F);
            gStudentSubjects.RowHeadersVisible = true;
            gStudentSubjects.RowHeadersWidth = 63;
            gStudentSubjects.RowHeadersDefaultCellStyle.Font = new Font("Tahoma", 10F, FontStyle.Regular);

            // Column 0 (Acc No) gets a fixed width of 100 and is never read from jLocal.
            // Fill_Companies stores the company ID there, and that ID is passed on as the CID
            // filter.
            gCompanies.ColumnCount = 7;
            gCompanies.GridColor = Color.Blue;
            gCompanies.Columns[0].Name = "Acc No";
            gCompanies.Columns[1].Name = "Company";
            gCompanies.Columns[2].Name = "Contact";
            gCompanies.Columns[3].Name = "Tel";
            gCompanies.Columns[4].Name = "Fax";
            gCompanies.Columns[5].Name = "Postal";
            gCompanies.Columns[6].Name = "EMail";
            gCompanies.Columns[0].Width = 100;
            // i runs 1..6, so columns 1..6 read jLocal[101]..jLocal[106].
            for (int i = 1; i < gCompanies.ColumnCount; i++)
                if (Gen.StrInt(jLocal[i + 100]) > 0)
                    gCompanies.Columns[i].Width = Gen.StrInt(jLocal[i + 100]);

            gCompanies.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            gCompanies.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            gCompanies.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            gCompanies.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            gCompanies.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            gCompanies.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            gCompanies.DefaultCellStyle.Font = new Font("Tahoma", 10F);
            gCompanies.RowHeadersVisible = true;
            gCompanies.RowHeadersWidth = 63;
            gCompanies.RowHeadersDefaultCellStyle.Font = new Font("Tahoma", 10F, FontStyle.Regular);

            // Column 0 holds the company invoice ID, which citems rows reference as cid. Column 4
            // is filled by LoadStudentsToCell with a student count and a tooltip listing the
            // students.
            gCompanyInvoices.ColumnCount = 5;
            gCompanyInvoices.GridColor = Color.Blue;
            gCompanyInvoices.Columns[0].Name = "Inv #";
            gCompanyInvoices.Columns[1].Name = "Date";
            gCompanyInvoices.Columns[2].Name = "Invoice description";
            gCompanyInvoices.Columns[3].Name = "Paid";
            gCompanyInvoices.Columns[4].Name = "# Students";
            // i runs 0..4, so columns 0..4 read jLocal[50]..jLocal[54].
            for (int i = 0; i <= 4; i++)
                if (Gen.StrInt(jLocal[i + 50]) > 0)
                    gCompanyInvoices.Columns[i].Width = Gen.StrInt(jLocal[i + 50]);

            gCompanyInvoices.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            gCompanyInvoices.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            gCompanyInvoices.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            gCompanyInvoices.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            gCompanyInvoices.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            gCompanyInvoices.DefaultCellStyle.Font = new Font("Tahoma", 10F);
            gCompanyInvoices.RowHeadersVisible = true;
            gCompanyInvoices.RowHeadersWidth = 63;
            gCompanyInvoices.RowHeadersDefaultCellStyle.Font = new Font("Tahoma", 10F, FontStyle.Regular);

            // Column 0 is a hidden record ID; columns 1..7 read their widths from
            // jLocal[61]..jLocal[67].
            gDeptSubjects.ColumnCount = 8;
            gDeptSubjects.GridColor = Color.Blue;
            gDeptSubjects.Columns[0].Name = "ID";
            gDeptSubjects.Columns[0].Visible = false;
            gDeptSubjects.Columns[1].Name = "Block";
            gDeptSubjects.Columns[2].Name = "Course No";
            gDeptSubjects.Columns[3].Name = "Course title";
            gDeptSubjects.Columns[4].Name = "Subject No";
            gDeptSubjects.Columns[5].Name = "Subject title";
            gDeptSubjects.Columns[6].Name = "Ex-Date1";
            gDeptSubjects.Columns[7].Name = "Ex-Date2";
            for (int i = 1; i <= 7; i++)
                if (Gen.StrInt(jLocal[i + 60]) > 0)
                    gDeptSubjects.Columns[i].Width = Gen.StrInt(jLocal[i + 60]);

            gDeptSubjects.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            gDeptSubjects.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            gDeptSubjects.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            gDeptSubjects.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            gDeptSubjects.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            gDeptSubjects.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            gDeptSubjects.DefaultCellStyle.Font = new Font("Tahoma", 10F);
            gDeptSubjects.RowHeadersVisible = true;
            gDeptSubjects.RowHeadersWidth = 63;
            gDeptSubjects.RowHeadersDefaultCellStyle.Font = new Font("Tahoma", 10F, FontStyle.Regular);

            // Column 0 is a hidden record ID; columns 1..6 read their widths from
            // jLocal[91]..jLocal[96] through the loop below.
            gCompInvStudents.ColumnCount = 7;
            gCompInvStudents.GridColor = Color.Blue;
            gCompInvStudents.Columns[0].Name = "ID";
            gCompInvStudents.Columns[0].Visible = false;
            gCompInvStudents.Columns[1].Name = "IDNo";
            gCompInvStudents.Columns[2].Name = "Init";
            gCompInvStudents.Columns[3].Name = "Student Name";
            gCompInvStudents.Columns[4].Name = "Cell No";
            gCompInvStudents.Columns[5].Name = "Inv No";
            gCompInvStudents.Columns[6].Name = "Paid";
            for (int i = 1; i < gCompInvStudents.Columns.Count; i++)
                if (Gen.StrInt(jLocal[i + 90]) > 0)
                    gCompInvStudents.Columns[i].Width = Gen.StrInt(jLocal[i + 90]);

            gCompInvStudents.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            gCompInvStudents.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            gCompInvStudents.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            gCompInvStudents.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            gCompInvStudents.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            gCompInvStudents.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            gDeptSubjects.DefaultCellStyle.Font = new Font("Tahoma", 10F);
            gCompInvStudents.RowHeadersVisible = true;
            gCompInvStudents.RowHeadersWidth = 63;
            gCompInvStudents.RowHeadersDefaultCellStyle.Font = new Font("Tahoma", 10F, FontStyle.Regular);

            // Blanks the five status labels. Fill_Students later writes its count to SL2, and
            // Fill_Companies writes its count to SL3.
            SL1.Text = "";
            SL2.Text = "";
            SL3.Text = "";
            SL4.Text = "";
            SL5.Text = "";
        }

        #endregion

        #region API Data Exchange

        //+++++++++++++++++++++++++++++++++Students++++++++++++++++++++++++++++++++++

        private bool sExists(string lID)
        {
            // Linear scan of column 0 over the rows already added. Fill_Students calls it once per
            // reader row, so a query that returns the same student ID on several rows, as a join
            // can, adds that student only once. The cost grows with the square of the row count.
            for (int i = 0; i < gStudents.RowCount; i++)
                if (gStudents[0, i].Value.ToString() == lID)
                    return true;
            return false;
        }

        /// <summary>
        /// lSQL is the complete SELECT statement. Each of its rows must supply ID or Students.ID,
        /// plus IDNo, Surname, Init, Cell, sAddress, PostalCode, Gender, Race, eMail, Lang or
        /// Students.Lang, CallName, Apprentice, Title and Comment; any other name missing from the
        /// result throws when it is read.
        /// </summary>
        private void Fill_Students(string lSQL)
        {
            DateTime dtStart = DateTime.Now;

            // i is the index of the last row added, so -1 means no rows yet. It advances only for
            // students not already in the grid.
            int i = -1;
            SPB.Value = 0;
            // The three grids are cleared only once formLoaded is set. A call made before that
            // point adds rows to whatever the grids already hold.
            if (formLoaded)
            {
                Gen.ClearGrid(gStudents);
                Gen.ClearGrid(gStudentInvoices);
                Gen.ClearGrid(gStudentSubjects);
            }

            // When DBView returns null, the method returns here with the grids already cleared and
            // with SL2 and SPB left unchanged.
            j_dr = DB.DBView(lSQL, jMainDB);
            SPB.Value = 0;
            if (j_dr == null) return;

            string lID;
            while (j_dr.Read())
            {
                // A query that joins Students with another table exposes the qualified name
                // Students.ID. Reading a name the reader lacks throws, so the catch falls back to
                // the plain ID column.
                try
                {
                    lID = j_dr["Students.ID"].ToString();
                }
                catch
                {
                    lID = j_dr["ID"].ToString();
                }
                if (!sExists(lID))
                {
                    i++;
                    // SPB rises by one for every fifth added row (i = 0, 5, 10, ...). The 100th
                    // step comes at i = 495 and brings SPB to 100. At i = 500 the value is above
                    // 99, so it wraps to 0 and then becomes 1. The bar therefore cycles on long
                    // lists and is set to 100 at the end.
                    if (i % 5 == 0)
                    {
                        if (SPB.Value > 99) SPB.Value = 0;
                        SPB.Value++;
                    }
                    // Grows the grid one row at a time so that row i exists before its cells are
                    // written.
                    gStudents.RowCount = i + 1;
                    gStudents[0, i].Value = lID;

                    gStudents[1, i].Value = j_dr["IDNo"].ToString();
                    gStudents[2, i].Value = j_dr["Surname"].ToString().Trim();
                    gStudents[3, i].Value = j_dr["Init"].ToString();
                    gStudents[4, i].Value = j_dr["Cell"].ToString();
                    // Address and postal code share one cell, separated by NewLine.
                    gStudents[5, i].Value = j_dr["sAddress"].ToString() + NewLine + j_dr["PostalCode"].ToString();
                    gStudents[6, i].Value = j_dr["Gender"].ToString();
                    gStudents[7, i].Value = j_dr["Race"].ToString();
                    gStudents[8, i].Value = j_dr["eMail"].ToString();
                    // Uses the same fallback as the ID: it tries the qualified Students.Lang from
                    // a join first, then plain Lang.
                    try
                    {
                        gStudents[9, i].Value = j_dr["Students.Lang"].ToString();
                    }
                    catch
                    {
                        gStudents[9, i].Value = j_dr["Lang"].ToString();
                    }
                    gStudents[10, i].Value = j_dr["CallName"].ToString();
                    // The row header shows a 1-based position, so the first student is labelled
                    // "1".
                    gStudents.Rows[i].HeaderCell.Value = (i + 1).ToString();
                    gStudents[11, i].Value = j_dr["Apprentice"].ToString();
                    gStudents[13, i].Value = j_dr["Title"].ToString();
                    gStudents[14, i].Value = j_dr["Comment"].ToString();
                }
            }
            // Selects the first student and loads that student's invoices, which in turn loads
            // subjects. A blank first ID clears both child grids instead of querying them.
            if (gStudents.RowCount > 0)
            {
                gStudents.Rows[0].Selected = true;
                string lStudID = gStudents[0, 0].Value.ToString();
                if (lStudID == "")
                {
                    Gen.ClearGrid(gStudentInvoices);
                    Gen.ClearGrid(gStudentSubjects);
                }
                else
                    Fill_StudentInvoices(lStudID.ToString());
            }
            // Every ID gets a leading comma, so IDs 4, 7 and 9 give ",4,7,9", and Substring(1) at
            // the next step makes "4,7,9" for the IN clause. The same loop also resets each flag
            // cell to "", so stale flags from an earlier load do not remain.
            string SIDs = "";
            for (int x = 0; x < gStudents.RowCount; x++)
            {
                gStudents[12, x].Value = "";
                SIDs = SIDs + "," + gStudents[0, x].Value.ToString();
            }
            // SIDs is empty only when the grid has no rows, and in that case both flag queries are
            // skipped.
            if (SIDs != "")
            {
                SIDs = SIDs.Substring(1);
                MySQL = "Select ID, SID from Attachments where SID in (" + SIDs + ")";

                // Each attachment whose SID matches a row sets that row's flag to "A". It is
                // assigned, not appended, so several attachments still give a single "A". This
                // pass must run before the unpaid pass, which appends to the value it leaves.
                j_dr = DB.DBView(MySQL, jMainDB);
                while (j_dr.Read())
                    for (int x = 0; x < gStudents.RowCount; x++)
                    {
                        if (j_dr["SID"].ToString() == gStudents[0, x].Value.ToString())
                        {
                            gStudents[12, x].Value = "A";
                            break;
                        }
                    }

                // Each unpaid invoice appends one "X" to its student's flag. A student with an
                // attachment and two unpaid invoices therefore shows "AXX". The break after a
                // match is enough because sExists keeps the IDs in column 0 unique.
                MySQL = "Select ID, SID from sinvoices where SID in (" + SIDs + ") and NOT Paid";
                j_dr = DB.DBView(MySQL, jMainDB);
                while (j_dr.Read())
                    for (int x = 0; x < gStudents.RowCount; x++)
                    {
                        if (j_dr["SID"].ToString() == gStudents[0, x].Value.ToString())
                        {
                            gStudents[12, x].Value = gStudents[12, x].Value.ToString() + "X";
                            break;
                        }
                    }
            }
            // The count here is the number of distinct students added, not the number of rows the
            // query returned.
            SL2.Text = gStudents.RowCount + " students in the list";
            SPB.Value = 100;
            DateTime dtEnd = DateTime.Now;
        }

        //+++++++++++++++++++++++++++++++++Companies+++++++++++++++++++++++++++++++++

        private void Fill_Companies(string lSQL)
        {
            // Follows the same pattern as Fill_Students, but without a duplicate check: every
            // reader row becomes one company row. The progress bar also advances every fifth row
            // and wraps past 99.
            int i = -1;
            SPB.Value = 0;
            if (formLoaded)
            {
                Gen.ClearGrid(gCompanyInvoices);
                Gen.ClearGrid(gCompanies);
            }
            j_dr = DB.DBView(lSQL, jMainDB);
            SPB.Value = 0;
            while (j_dr.Read())
            {
                i++;
                if (i % 5 == 0)
                {
                    if (SPB.Value > 99) SPB.Value = 0;
                    SPB.Value++;
                }
                gCompanies.RowCount = i + 1;
                gCompanies[0, i].Value = j_dr["ID"].ToString();
                gCompanies[1, i].Value = j_dr["CName"].ToString();
                gCompanies[2, i].Value = j_dr["Contact"].ToString();
                gCompanies[3, i].Value = j_dr["Tel"].ToString();
                gCompanies[4, i].Value = j_dr["Fax"].ToString();
                gCompanies[5, i].Value = j_dr["Address"].ToString();
                gCompanies[6, i].Value = j_dr["Email"].ToString();
                gCompanies.Rows[i].HeaderCell.Value = (i + 1).ToString();
            }
            // Selects the first company and loads its invoices, but only when its ID cell is not
            // blank.
            if (gCompanies.RowCount > 0)
            {
                gCompanies.Rows[0].Selected = true;
                if (gCompanies[0, 0].Value.ToString() != "")
                    Fill_CompanyInvoices(gCompanies[0, 0].Value.ToString());
            }
            SL3.Text = gCompanies.RowCount + " companies in the list";
            // Called only after the company list and the first company's invoices are in place.
            updatecompanyNotPaidFlag();
            SPB.Value = 100;
        }

        //+++++++++++++++++++++++++++++++++Student Invoices+++++++++++++++++++++++++++++++++

        private void Fill_StudentInvoices(string lSID)
        {
            // lSID is concatenated straight into the SQL, so it must be the numeric student ID
            // text taken from gStudents column 0.
            int i = -1;
            SPB.Value = 0;
            if (formLoaded)
            {
                Gen.ClearGrid(gStudentInvoices);
                Gen.ClearGrid(gStudentSubjects);
            }
            // The rows are ordered by iDate descending, so row 0 is the newest invoice; that
            // invoice's subjects are loaded below.
            j_dr = DB.DBView("Select * from sInvoices where SID = " + lSID + " order by iDate desc", jMainDB);
            SPB.Value = 0;
            while (j_dr.Read())
            {
                i++;
                if (i % 5 == 0)
                {
                    if (SPB.Value > 99) SPB.Value = 0;
                    SPB.Value++;
                }
                gStudentInvoices.RowCount = i + 1;
                gStudentInvoices[0, i].Value = j_dr["ID"].ToString();
                // The raw iDate text is formatted through Gen.GetDateStr before display.
                gStudentInvoices[1, i].Value = Gen.GetDateStr(j_dr["iDate"].ToString(), false);
                gStudentInvoices[2, i].Value = j_dr["iDesc"].ToString();
                // Gen.jsYN turns the stored Paid value into display text. The colour decision
                // below reads the same raw value through Gen.jbTF instead.
                gStudentInvoices[3, i].Value = Gen.jsYN(j_dr["Paid"].ToString());
                gStudentInvoices[4, i].Value = j_dr["ExDate"].ToString();
                gStudentInvoices.Rows[i].HeaderCell.Value = (i + 1).ToString();
                // Unpaid invoices get a red Paid cell and paid ones white. Both branches set the
                // colour, so every row carries an explicit colour.
                if (!Gen.jbTF(j_dr["Paid"].ToString()))
                {
                    gStudentInvoices[3, i].Style.BackColor = Color.Red;
                }
                else
                {
                    gStudentInvoices[3, i].Style.BackColor = Color.White;
                }
            }
            string lID = "";
            // i + 1 is the number of rows loaded, so subjects are loaded only when at least one
            // invoice exists, and they are loaded for the newest one. lID stays "" when there are
            // no invoices, which skips the CITEMS pass.
            if (i + 1 > 0)
            {
                lID = gStudentInvoices[0, 0].Value.ToString();
                Fill_StudentSubjects(lID);
            }
            if (lID != "")
            {
                // Runs one CITEMS query per invoice and reuses i as the row index. A hit marks
                // column 5 with "C" and puts that record's CID in the tooltip. CID is the company
                // invoice ID, since LoadStudentsToCell looks up citems by cid using
                // gCompanyInvoices IDs. A miss blanks both the value and the tooltip.
                for (i = 0; i < gStudentInvoices.RowCount; i++)
                {
                    lID = gStudentInvoices[0, i].Value.ToString();
                    this.MySQL = "Select * from CITEMS where IID = " + lID;
                    j_dr = DB.DBView(MySQL, jMainDB);
                    if (j_dr.Read())
                    {
                        gStudentInvoices[5, i].Value = "C";
                        gStudentInvoices[5, i].ToolTipText = j_dr["CID"].ToString();
                    }
                    else
                    {
                        gStudentInvoices[5, i].Value = "";
                        gStudentInvoices[5, i].ToolTipText = "";
                    }
                }
            }
        }

        //+++++++++++++++++++++++++++++++++Company Invoices++++++++++++++++++++++++++++++
        private void LoadStudentsToCell()
        {
            // Returns early when there are no company invoices or when the first row's ID is null
            // or blank. Otherwise it fills column 4 of every row with a count and a tooltip.
            if (gCompanyInvoices.RowCount == 0)
                return;
            if (gCompanyInvoices[0, 0].Value == null || gCompanyInvoices[0, 0].Value.ToString() == "")
                return;

            string lCollStudent = "";
            string lID;
            int lCount = 0;
            int lStudentCount = 0;
            int x = 0;
            OleDbDataReader lReader;
            for (int i = 0; i < gCompanyInvoices.Rows.Count; i++)
            {
                lCollStudent = "";
                lCount = 0;
                lStudentCount = 0;
                lID = gCompanyInvoices[0, i].Value.ToString();
                // Joins sinvoices to citems on sinvoices.id = citems.iid for this company invoice.
                // The count is therefore the number of citems rows whose student invoice exists in
                // sinvoices.
                lReader = DB.DBView("Select * from sinvoices inner join ciTems on sinvoices.id = citems.iid where cid = " + lID, jMainDB);
                while (lReader.Read())
                {
                    lCollStudent = lCollStudent + "," + lReader["sid"].ToString();
                    lCount++;
                }
                gCompanyInvoices[4, i].Value = lCount.ToString();
                if (lCollStudent.Length > 1)
                    lCollStudent = lCollStudent.Substring(1);
                if (lCount > 0)
                {
                    // The tooltip list is built from citems alone, ordered by Student, while the
                    // count above comes from the join; the two can differ if a citems row has no
                    // matching sinvoices row. Each line reads like "1\t<student> (<IID>)" under
                    // the heading "Students in invoice:".
                    this.MySQL = "Select * from citems where cid = " + lID + " order by student";
                    lReader = DB.DBView(MySQL, jMainDB);
                    lCollStudent = "Students in invoice:";
                    while (lReader.Read())
                    {
                        x++;
                        lStudentCount++;
                        lCollStudent = lCollStudent + NewLine + lStudentCount + "\t" + lReader["Student"].ToString() + " (" + lReader["IID"].ToString() + ")";
                    }
                }
                else
                    lCollStudent = "";
                // The tooltip is empty when the count is zero.
                gCompanyInvoices[4, i].ToolTipText = lCollStudent;
            }
        }

        /// <summary>
        /// Rebuilds the lCompInvoices list from the citems rows of company invoice sCID, ordered by
        /// student. Each item shows "student (iid)" and carries the citems id as an int, plus the
        /// cid and iid as strings.
        /// </summary>
        private void LoadStudentInvoicesToCompInvoiceListbox(string sCID)
        {
            lCompInvoices.Items.Clear();
            OleDbDataReader lReader = DB.DBView("Select * from citems where cid = " + sCID + " order by student", jMainDB);
            while (lReader.Read())
            {
                lCompInvoices.Items.Add(new itemData(lReader["student"].ToString() + " (" + lReader["iid"].ToString() + ")",
                    Gen.StrInt(lReader["id"].ToString()), lReader["cid"].ToString(), lReader["iid"].ToString()));
            }
        }

        /// <summary>
        /// lCID is the company ID from gCompanies column 0, concatenated into the SQL. Invoices
        /// come newest first by iDate. gCompInvStudents is cleared here but not filled, and
        /// LoadStudentsToCell then adds the student count and tooltip to each invoice row.
        /// </summary>
        private void Fill_CompanyInvoices(string lCID)
        {
            int i = -1;
            SPB.Value = 0;
            if (formLoaded)
            {
                Gen.ClearGrid(gCompanyInvoices);
                Gen.ClearGrid(gCompInvStudents);
            }
            j_dr = DB.DBView("Select * from cInvoices where CID = " + lCID + " order by iDate desc", jMainDB);
            SPB.Value = 0;
            while (j_dr.Read())
            {
                i++;
                if (i % 5 == 0)
                {
                    if (SPB.Value > 99) SPB.Value = 0;
                    SPB.Value++;
                }
                gCompanyInvoices.RowCount = i + 1;
                gCompanyInvoices[0, i].Value = j_dr["ID"].ToString();
                gCompanyInvoices[1, i].Value = Gen.GetDateStr(j_dr["iDate"].ToString(), false);
                gCompanyInvoices[2, i].Value = j_dr["iDesc"].ToString();
                gCompanyInvoices[3, i].Value = Gen.jsYN(j_dr["Paid"].ToString());
                gCompanyInvoices.Rows[i].HeaderCell.Value = (i + 1).ToString();
            }
            LoadStudentsToCell();
        }

        #endregion
    }
}
