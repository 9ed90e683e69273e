/*
 * Builds grid and printed reports on students, exams, prelims, college counts and companies from
 * one OLE DB database. On each tab, picking a report resets the block choice, picking a block
 * enables Preview Data, and the click handler switches on the report text. Grid reports call
 * InitGrid to lay out the shared grid gData, add one row per student, subject or company, then
 * query again per row for counts, invoice lists or totals. Printed reports build a Crystal
 * selection formula and open a CrystalViewer. The fields MySQL and dr are scratch state reused by
 * every method.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ncSystem;
using System.Drawing;
using System.Data;
using System.Data.OleDb;

namespace CollegePRO
{
    /// <summary>
    /// Every click handler compares its report combo's text with string literals. Each case label
    /// must therefore match, character for character, an item added to cSR, cPL, cER, cColR or
    /// cComR in InitializeComponent. An item with no matching label, such as the "-" separators in
    /// cPL, makes the button do nothing.
    /// </summary>
    public class frmReports : System.Windows.Forms.Form
    {
        /// <summary>
        /// Holds the SQL text or Crystal selection formula of the latest query. Every method
        /// assigns it just before the call that uses it, so nothing carries over from one report to
        /// the next.
        /// </summary>
        string MySQL;
        /// <summary>
        /// Reader returned by the latest ncSystem.DB.DBView call. Each new query replaces it, which
        /// is why the list methods finish their first while loop before starting the per-row
        /// queries that reassign dr.
        /// </summary>
        OleDbDataReader dr;
                
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabSTUDENT;
        private System.Windows.Forms.TabPage tabCOMP;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// Lists the distinct Exam values of the chosen block. LoadCentres fills it only for
        /// reports whose text contains "selected centre", and its text becomes the exact Exam
        /// filter in listStudentsPerBlock.
        /// </summary>
        private System.Windows.Forms.ComboBox cCentresSR;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cBlocksSR;
        /// <summary>
        /// Report chooser for the student tab. Its text selects the case in btnLoadData_SR_Click,
        /// and substrings of it are tested elsewhere: "Foreigner" hides the block panel, "selected
        /// centre" brings in the centre combo, and "outside" picks the query in
        /// listStudentsPerBlock.
        /// </summary>
        private System.Windows.Forms.ComboBox cSR;
        private System.Windows.Forms.TabPage tabEXAM;
        private System.Windows.Forms.TabPage tabPRELIM;
        /// <summary>
        /// The one result grid for all in-form reports. InitGrid replaces its columns for each
        /// report, and the later passes of each list method read ids back out of its hidden
        /// columns, so column positions and query code must change together.
        /// </summary>
        private System.Windows.Forms.DataGridView gData;
        /// <summary>
        /// Progress bar set by hand. First passes cycle its value through 0 to 100, per-row passes
        /// count up to the row count, and the company reports jump through fixed steps of 45, 65,
        /// 85 and 100.
        /// </summary>
        private System.Windows.Forms.ProgressBar PB;
        private System.Windows.Forms.DateTimePicker dpToSR;
        private System.Windows.Forms.DateTimePicker dpFromSR;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button btnLoadData_SR;
        private System.Windows.Forms.TabPage tabCOLLEGE;
        /// <summary>
        /// Both send buttons are enabled only by ListAllOutstandingInvoices, once its grid has a
        /// student id. cSR_SelectedIndexChanged disables them again for any report that needs a
        /// block.
        /// </summary>
        private System.Windows.Forms.Button btnSendSMS_SR;
        private System.Windows.Forms.Button btnSendEmails_SR;
        private System.Windows.Forms.Panel pBlockSR;
        private System.Windows.Forms.Panel pCentresSR;
        private System.Windows.Forms.Panel pDateSR;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exportDataGridToEXCELToolStripMenuItem;
        private System.Windows.Forms.Panel pBlocksER;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cBlocksER;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cER;
        private System.Windows.Forms.Button btnLoadData_ER;
        private System.Windows.Forms.Panel pBlocksPL;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cBlocksPL;
        private System.Windows.Forms.Panel pCentresPL;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cCentresPL;
        private System.Windows.Forms.Button btnLoadData_PL;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox cPL;
        private System.Windows.Forms.Button btnLoadData_ColR;
        private System.Windows.Forms.Panel pBlocksColR;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox cBlocksColR;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox cColR;
        private System.Windows.Forms.Button btnLoadData_ComR;
        private System.Windows.Forms.Panel pBlocksComR;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox cBlocksComR;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ComboBox cComR;
        private System.Windows.Forms.Label label15;
        /// <summary>
        /// Holds the outstanding-total label. cComR_SelectedIndexChanged shows it only for company
        /// reports whose text contains "invoices".
        /// </summary>
        private System.Windows.Forms.Panel pTotal;
        /// <summary>
        /// Receives the grand total, formatted with "#,###0.00", from both company list methods.
        /// </summary>
        private System.Windows.Forms.Label lblTotal;
        /// <summary>
        /// Title passed to ncSystem.Gen.OpenInExcel. InitGrid sets it for layouts 1, 2, 3 and 5,
        /// and several list methods overwrite it after calling InitGrid. Other layouts keep
        /// whatever title the previous report left.
        /// </summary>
        private string excelHeading = "";
        /// <summary>
        /// Records the layout number last passed to InitGrid.
        /// </summary>
        private int lastWho = 0;
        /// <summary>
        /// Designer container, released in Dispose when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent has to run first, because LoadBlocks writes into the five block
        /// combos it creates. Passing null fills all five from a single query.
        /// </summary>
        public frmReports()
        {
            InitializeComponent();
            LoadBlocks(null);
        }

        /// <summary>
        /// Resets the student tab when a report is picked. IndexOf("Foreigner") &gt; 0 is true for
        /// "Students with Foreigner ID Numbers", where the word starts at position 14, so that
        /// report needs no block and its button is enabled at once. Any other report shows the
        /// block panel and disables the load and send buttons. They stay disabled until a block is
        /// chosen, and for centre reports a centre as well.
        /// </summary>
        private void cSR_SelectedIndexChanged(object sender, EventArgs e)
        {
            pCentresSR.Visible = false;
            pDateSR.Visible = false;
            // Clears the previous block. Any event this raises is ignored by the -1 guard in
            // cBlocksSR_SelectedIndexChanged.
            cBlocksSR.SelectedIndex = -1;
            if (cSR.Text.IndexOf("Foreigner") > 0)
            {
                pBlockSR.Visible = false;
                btnLoadData_SR.Enabled = true;
            }
            else
            {
                pBlockSR.Visible = true;
                btnLoadData_SR.Enabled = false;
                btnSendEmails_SR.Enabled = false;
                btnSendSMS_SR.Enabled = false;
            }
        }

        /// <summary>
        /// Lists students with unpaid invoices for the chosen block, in four passes. It collects
        /// the student ids, adds one row per student, gathers each student's unpaid invoice
        /// numbers, dates and blocks, then sums the subject amounts tied to those invoices. Each
        /// pass depends on the columns written by the one before, so their order cannot change.
        /// </summary>
        private void ListAllOutstandingInvoices()
        {
            // k is the index of the last filled row; it starts at -1 so the first row read becomes
            // row 0. j counts rows for the progress bar only.
            int k=-1;
            int j = 0;
            // rTotal holds one student's sum; rInTotal adds them across all rows.
            float rTotal, rInTotal = 0;

            this.Cursor = Cursors.WaitCursor;
            PB.Visible = true;
            // DoEvents lets the wait cursor and the now visible progress bar paint before the
            // queries block the UI thread.
            Application.DoEvents();

            PB.Value = 0;
            PB.Maximum = 100;

            // Layout 1 gives twelve columns, with the student id hidden in column 0, where the
            // later passes read it.
            InitGrid(1);
            ncSystem.Gen.ClearGrid(gData);

            string sStudents = "";
            // Finds each student with at least one unpaid invoice in the block. The loop below
            // joins the ids as ",12,15", and removing the first character leaves "12,15" for the
            // IN list of the next query.
            MySQL = "Select distinct(sid) as jID from sinvoices left join citems on sinvoices.id = citems.iid where exdate = '" + cBlocksSR.Text + "' and NOT paid";
            dr = ncSystem.DB.DBView(MySQL, MainForm.jMainDB);
            while (dr.Read()) sStudents = sStudents + "," + dr["jid"].ToString();
            // With no ids the method restores the cursor and returns. The grid is left laid out
            // but without rows from this run, and the send buttons stay as they were.
            if (sStudents.Length > 0) sStudents = sStudents.Substring(1);
            else
            {
                this.Cursor = Cursors.Default;
                return;
            }

            // Reads contact details for the collected ids, ordered by surname. The join with
            // sinvoices repeats a student once per invoice, and distinct collapses the repeats.
            MySQL = "Select distinct(students.id) as jID, IDNO as myID, Surname as myName, CallName as myCallName, Init as myInit, Cell as myCell, email as myEmail from students inner join sinvoices on students.id = sinvoices.sid where students.id in (" + sStudents + ") order by Surname";
            dr = ncSystem.DB.DBView(MySQL, MainForm.jMainDB);
            while (dr.Read())
            {
                k++;
                j++;
                // j wraps from 101 to 0, so the bar, whose Maximum is 100 here, cycles instead of
                // being set past its limit.
                if (j > 100) j = 0;
                PB.Value = j;

                // The grid grows one row at a time, so gData[column, k] exists before it is
                // written.
                gData.RowCount = k + 1;
                gData[0, k].Value = dr["jID"].ToString();
                gData[1, k].Value = dr["myName"].ToString().Trim() + " " + dr["myInit"].ToString().Trim();
                // The ID number is stored with a leading apostrophe, which stays in the cell value
                // shown in the grid and handed to the export.
                gData[2, k].Value = "'" + dr["myID"].ToString();
                // Invoice, date and amount start as placeholders that the next two passes
                // overwrite.
                gData[3, k].Value = "";
                gData[4, k].Value = "";
                gData[5, k].Value = "0";
                gData[6, k].Value = dr["myEmail"].ToString();
                gData[7, k].Value = dr["myCell"].ToString();
                // The call name has no column of its own and travels as the tooltip of the cell
                // column.
                gData[7, k].ToolTipText = dr["myCallName"].ToString();
                // Row headers show 1-based numbers, so row k is labelled k + 1.
                gData.Rows[k].HeaderCell.Value = (k + 1).ToString();
            }

            Application.DoEvents();
            // From here the bar counts rows, so its Maximum becomes the row count and PB.Value = i
            // stays below it.
            PB.Maximum = gData.RowCount;

            string sInvoices, sDates, sBlocks;
            for (int i = 0; i < gData.RowCount; i++)
            {
                PB.Value = i;
                sInvoices = "";
                sDates = "";
                sBlocks = "";
                // Fetches every unpaid invoice of the student with no block filter, so invoices
                // from other blocks are included. Their blocks end up in the tooltip of the
                // invoice cell.
                MySQL = "Select ID as myInvNo, iDate as myDate, ExDate as myBlock from sInvoices where SID = " + gData[0, i].Value.ToString() + " and not PAID";
                dr = ncSystem.DB.DBView(MySQL, MainForm.jMainDB);
                while (dr.Read())
                {
                    // The first invoice starts each string without a separator. Later ones add ","
                    // to the numbers and blocks and "/" to the dates, so invoices 101 and 107 give
                    // "101,107".
                    if (sInvoices == "") 
                    {
                        sInvoices = dr["myInvNo"].ToString();
                        sDates = ncSystem.Gen.GetDateStr(dr["myDate"].ToString(),false);
                        sBlocks = dr["myBlock"].ToString();
                    }
                    else 
                    { 
                        sInvoices = sInvoices + "," + dr["myInvNo"].ToString();
                        sDates = sDates + "/" + ncSystem.Gen.GetDateStr(dr["myDate"].ToString(),false);
                        sBlocks = sBlocks + "," + dr["myBlock"].ToString();
                    }
                }
                // When the student has no unpaid invoice left, "0" keeps the IN list of the amount
                // query valid and "???" marks the date.
                if (sInvoices == "")
                {
                    sInvoices = "0";
                    sDates = "???";
                }
                gData[3, i].Value = sInvoices;
                gData[4, i].Value = sDates;
                gData[3, i].ToolTipText = sBlocks;
            }

            Application.DoEvents();

            // WORK OUT PER STUDENT
            for (int i = 0; i < gData.RowCount; i++)
            {
                PB.Value = i;
                rTotal = 0;
                // Sums the amount of the subject rows whose IID is in the student's invoice list;
                // for example, "101,107" becomes IN (101,107).
                MySQL = "Select sum(amount) as myTotal from subjects where IID IN (" + gData[3, i].Value.ToString() + ")";                
                dr = ncSystem.DB.DBView(MySQL, MainForm.jMainDB);
                // A query that returns no row leaves the student's total at 0.
                if (dr.Read()) rTotal = ncSystem.Gen.StrFloat(dr["myTotal"].ToString()); else rTotal = 0;
                rInTotal = rInTotal + rTotal;
                // Shown with two decimals, so a sum of 1250 appears as "1250.00".
                gData[5, i].Value = rTotal.ToString("0.00");
                // The trailing comma is added only after the sum, because the same text was just
                // used as the IN list, which would be invalid SQL with a comma at the end. The
                // cell then reads "101,107,".
                gData[3, i].Value = gData[3, i].Value.ToString() + ",";
            }

            // Reached only with at least one row, since the empty case returned earlier. A filled
            // first id enables the send buttons.
            if (gData[0, 0].Value.ToString() != "")
            {
                btnSendEmails_SR.Enabled = true;
                btnSendSMS_SR.Enabled = true;
            }

            this.Cursor = Cursors.Default; 
        }

        /// <summary>
        /// Fills block combos with the distinct ExDate values, newest first by descending sort.
        /// Given a combo, it clears and refills that one. Given null, it appends the same values to
        /// all five block combos without clearing them.
        /// </summary>
        private void LoadBlocks(ComboBox lCB)
        {
            if (lCB != null) lCB.Items.Clear();
            MySQL = "Select distinct(ExDate) from Subjects order by ExDate desc";
            dr = ncSystem.DB.DBView(MySQL, MainForm.jMainDB);
            while (dr.Read())
            {
                if (lCB != null) lCB.Items.Add(dr["ExDate"].ToString());
                else
                {
                    cBlocksColR.Items.Add(dr["ExDate"].ToString());
                    cBlocksComR.Items.Add(dr["ExDate"].ToString());
                    cBlocksSR.Items.Add(dr["ExDate"].ToString());
                    cBlocksPL.Items.Add(dr["ExDate"].ToString());
                    cBlocksER.Items.Add(dr["ExDate"].ToString());
                }
            }
        }

        /// <summary>
        /// Replaces lCB's items with the distinct Exam values of block lBlock and turns on sorting,
        /// so the centres appear in alphabetical order whatever order the query returns.
        /// </summary>
        private void LoadCentres(string lBlock,ComboBox lCB)
        {
            lCB.Items.Clear();
            MySQL = "Select distinct(Exam) as myExam from Subjects where ExDate = '" + lBlock + "'";
            dr = ncSystem.DB.DBView(MySQL, MainForm.jMainDB);
            while (dr.Read())
            {
                string s = dr["myExam"].ToString();
                lCB.Items.Add(s);
            }
            lCB.Sorted = true;
        }

        /// <summary>
        /// Lays out gData for report number Who, with one branch per layout from 1 to 13. Each
        /// branch sets the column count, names, visibility, widths, alignment, font and header
        /// style. A number outside that range leaves the columns as they were, though lastWho is
        /// still recorded.
        /// </summary>
        private void InitGrid(int Who)
        {
            lastWho = Who;
            if (Who == 1)
            {
                // Twelve columns for the invoice list. Column 0 holds the student id read by the
                // later passes and is hidden, as are columns 8 and 11.
                gData.ColumnCount = 12; 
                gData.GridColor = Color.Blue;
                
                gData.Columns[0].Name = "IID";
                gData.Columns[0].Visible = false;
                gData.Columns[1].Name = "Student";
                gData.Columns[2].Name = "IDNo";
                gData.Columns[3].Name = "Invoice";
                gData.Columns[4].Name = "Date";
                gData.Columns[5].Name = "Amount";
                gData.Columns[6].Name = "Email";
                gData.Columns[7].Name = "Cell";
                gData.Columns[8].Name = "Dummy";
                gData.Columns[9].Name = "PDF";
                gData.Columns[10].Name = "Progress/Result";
                gData.Columns[11].Name = "SID";
                gData.Columns[11].Visible = false;

                gData.Columns[1].Width = 200;
                gData.Columns[2].Width = 150;
                gData.Columns[3].Width = 100;
                gData.Columns[4].Width = 100;
                gData.Columns[5].Width = 100;
                gData.Columns[6].Width = 250;
                gData.Columns[7].Width = 100;
                gData.Columns[8].Visible = false;
                gData.Columns[9].Width = 300;
                gData.Columns[10].Width = 100;

                gData.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                gData.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                gData.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                gData.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                gData.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                gData.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                gData.Columns[7].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                gData.Columns[9].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                gData.Columns[10].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                
                gData.DefaultCellStyle.Font = new Font("Tahoma", 10, FontStyle.Regular);
                gData.RowHeadersVisible = true;
                gData.RowHeadersWidth = 63;
                gData.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                // The heading carries today's date in "dd MMM yyyy" form, upper-cased so the month
                // name appears in capitals.
                excelHeading = "OUTSTANDING INVOICES AS ON " + DateTime.Today.ToString("dd MMM yyyy").ToUpper();
            }

            if (Who == 2)
            {
                // Company list layout used by listAllCompanies. Column 0 keeps the hidden company
                // id for the invoice query, column 7 the invoice ids and column 8 the summed
                // amount.
                gData.ColumnCount = 9;
                gData.GridColor = Color.Blue;
                
                gData.Columns[0].Name = "ID";
                gData.Columns[1].Name = "Company";
                gData.Columns[2].Name = "Telephome";
                gData.Columns[3].Name = "Fax number";
                gData.Columns[4].Name = "Address";
                gData.Columns[5].Name = "Contact";
                gData.Columns[6].Name = "Email";
                gData.Columns[7].Name = "Invoices";
                gData.Columns[8].Name = "Amount";
                gData.Columns[0].Visible = false;
                gData.Columns[8].Visible = true;

                gData.Columns[1].Width = 250;
                gData.Columns[2].Width = 100;
                gData.Columns[3].Width = 100;
                gData.Columns[4].Width = 150;
                gData.Columns[5].Width = 150;
                gData.Columns[6].Width = 200;
                gData.Columns[7].Width = 150;
                gData.Columns[8].Width = 100;

                gData.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                gData.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                gData.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                gData.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                gData.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                gData.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                gData.Columns[7].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                gData.Columns[8].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                gData.DefaultCellStyle.Font = new Font("Tahoma", 10, FontStyle.Regular);
                gData.RowHeadersVisible = true;
                gData.RowHeadersWidth = 63;
                gData.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                excelHeading = "INVOICES SPENT BY COMPANIES " + DateTime.Today.ToString("dd MMM yyyy").ToUpper();
            }
            
            if (Who==3)
            {
                // Student layout shared by listStudentsPerBlock and the two term-mark reports.
                // Hidden column 0 holds the student id, column 4 the Exam value, and column 8 the
                // subject count that their second pass fills.
                gData.ColumnCount = 9;
                gData.GridColor = Color.Blue;

                gData.Columns[0].Name = "IID";
                gData.Columns[1].Name = "Surname";
                gData.Columns[2].Name = "Name";
                gData.Columns[3].Name = "IDNo";
                gData.Columns[4].Name = "Exam Centre";
                gData.Columns[5].Name = "Block";
                gData.Columns[6].Name = "Email";
                gData.Columns[7].Name = "Cell";
                gData.Columns[8].Name = "NOS";
                
                gData.Columns[0].Visible = false;
                gData.Columns[1].Width = 150;
                gData.Columns[2].Width = 100;
                gData.Columns[3].Width = 120;
                gData.Columns[4].Width = 200;
                gData.Columns[5].Width = 70;
                gData.Columns[6].Width = 100;
                gData.Columns[7].Width = 80;
                gData.Columns[8].Width = 40;
                
                gData.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                gData.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                gData.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                gData.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                gData.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                gData.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                gData.Columns[7].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                gData.Columns[8].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                
                gData.DefaultCellStyle.Font = new Font("Tahoma", 10, FontStyle.Regular);
                gData.RowHeadersVisible = true;
                gData.RowHeadersWidth = 63;
                gData.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                // Uses the block text at call time. listStudentsPerBlock and
                // listStudentsWithNoTermMark replace this heading, and
                // listStudentsWithSmallTermMark replaces it once a limit is given.
                excelHeading = "STUDENTS FOR " + cBlocksSR.Text;
            }

            if (Who == 4)
            {
                // Three columns for countPapers: paper count, subject number and subject name.
                gData.ColumnCount = 3;
                gData.GridColor = Color.Blue;
                
                gData.Columns[0].Visible = true;
                gData.Columns[0].Name = "Count";
                gData.Columns[1].Name = "s-Code";
                gData.Columns[2].Name = "Subject";
                
                gData.Columns[0].Width = 100;
                gData.Columns[1].Width = 100;
                gData.Columns[2].Width = 300;

                gData.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                gData.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                gData.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

                gData.DefaultCellStyle.Font = new Font("Tahoma", 10, FontStyle.Regular);
                gData.RowHeadersVisible = true;
                gData.RowHeadersWidth = 63;
                gData.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            }
            
            if (Who == 5)
            {
                // Layout for listCompanyOutstandingInvoices. Hidden column 8 carries the
                // comma-joined item IIDs that the amount query sums, and columns 9 and 10 stay
                // hidden.
                gData.ColumnCount = 11; 
                gData.GridColor = Color.Blue;
                
                gData.Columns[0].Name = "IID";
                gData.Columns[1].Name = "Company";
                gData.Columns[2].Name = "Invoice";
                gData.Columns[3].Name = "Inv date";
                gData.Columns[4].Name = "Amount";
                gData.Columns[5].Name = "Contact";
                gData.Columns[6].Name = "Email";
                gData.Columns[7].Name = "Telephone";
                gData.Columns[8].Name = "StudInvoices";
                gData.Columns[9].Name = "PDF";
                gData.Columns[10].Name = "Progress/Result";

                gData.Columns[0].Visible = false;
                gData.Columns[8].Visible = false;
                gData.Columns[9].Visible = false;
                gData.Columns[10].Visible = false;

                gData.Columns[1].Width = 250;
                gData.Columns[2].Width = 70;
                gData.Columns[3].Width = 100;
                gData.Columns[4].Width = 100;
                gData.Columns[5].Width = 200;
                gData.Columns[6].Width = 250;
                gData.Columns[7].Width = 100;
                gData.Columns[9].Width = 300;
                gData.Columns[10].Width = 100;
                
                gData.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                gData.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                gData.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                gData.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                gData.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                gData.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                gData.Columns[7].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                
                gData.DefaultCellStyle.Font = new Font("Tahoma", 10, FontStyle.Regular);
                gData.RowHeadersVisible = true;
                gData.RowHeadersWidth = 63;
                gData.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                excelHeading = "OUTSTANDING INVOICES AS ON " + DateTime.Today.ToString("dd MMM yyyy").ToUpper();
            }

            if (Who == 6)
            {
                // Layout for listExamDates. Column 0 receives the entry count in the second pass,
                // and columns 3 and 4 hold the two formatted dates.
                gData.ColumnCount = 5;
                gData.GridColor = Color.Blue;
                
                gData.Columns[0].Name = "NOS";
                gData.Columns[1].Name = "SNo";
                gData.Columns[2].Name = "Subject";
                gData.Columns[3].Name = "Date-P1";
                gData.Columns[4].Name = "Date-P2";
                
                gData.Columns[0].Width = 50;
                gData.Columns[1].Width = 100;
                gData.Columns[2].Width = 300;
                gData.Columns[3].Width = 140;
                gData.Columns[4].Width = 140;
                gData.Columns[0].Visible = true;
                
                gData.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                gData.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                gData.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                gData.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                gData.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                
                gData.DefaultCellStyle.Font = new Font("Tahoma", 10, FontStyle.Regular);
                gData.RowHeadersVisible = true;
                gData.RowHeadersWidth = 63;
                gData.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            }

            if (Who == 7)
            {
                // Layout for CollegeStats: a narrow unnamed row-number column, the criterion text
                // and its count.
                gData.ColumnCount = 3;
                gData.GridColor = Color.Blue;
                
                gData.Columns[0].Name = "";
                gData.Columns[1].Name = "Criterion";
                gData.Columns[2].Name = "Count";
                
                gData.Columns[0].Width = 30;
                gData.Columns[1].Width = 300;
                gData.Columns[2].Width = 100;
                gData.Columns[0].Visible = true;
                
                gData.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                gData.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                gData.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                
                gData.DefaultCellStyle.Font = new Font("Tahoma", 10, FontStyle.Regular);
                gData.RowHeadersVisible = true;
                gData.RowHeadersWidth = 63;
                gData.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            }

            if (Who == 8)
            {
                // Layout for calcYearStats, with one row per block and subject holding entry
                // totals, averages, and pass and fail percentages. Only the first six columns get
                // a width.
                gData.ColumnCount = 9;
                gData.GridColor = Color.Blue;
                
                gData.Columns[0].Name = "Block";
                gData.Columns[1].Name = "Subject";
                gData.Columns[2].Name = "ToT #";
                gData.Columns[3].Name = "Tot Term";
                gData.Columns[4].Name = "Term %";
                gData.Columns[5].Name = "Tot Exam";
                gData.Columns[6].Name = "Exam %";
                gData.Columns[7].Name = "% Failed";
                gData.Columns[8].Name = "% Passed";
                
                gData.Columns[0].Width = 100;
                gData.Columns[1].Width = 300;
                gData.Columns[2].Width = 100;
                gData.Columns[3].Width = 100;
                gData.Columns[4].Width = 100;
                gData.Columns[5].Width = 100;
                gData.Columns[0].Visible = true;
                
                gData.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                gData.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                gData.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                gData.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                gData.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                gData.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                gData.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                gData.Columns[7].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                gData.Columns[8].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                
                gData.DefaultCellStyle.Font = new Font("Tahoma", 10, FontStyle.Regular);
                gData.RowHeadersVisible = true;
                gData.RowHeadersWidth = 63;
                gData.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            }

            if (Who == 9)
            {
                gData.ColumnCount = 5;
                gData.GridColor = Color.Blue;
                
                gData.Columns[0].Name = "Surname";
                gData.Columns[1].Name = "Initials";
                gData.Columns[2].Name = "Title";
                gData.Columns[3].Name = "Address";
                gData.Columns[4].Name = "Postal code";
                
                gData.Columns[0].Width = 200;
                gData.Columns[1].Width = 100;
                gData.Columns[2].Width = 100;
                gData.Columns[3].Width = 200;
                gData.Columns[4].Width = 100;
                gData.Columns[0].Visible = true;
                
                gData.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                gData.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                gData.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                gData.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                gData.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                
                gData.DefaultCellStyle.Font = new Font("Tahoma", 10, FontStyle.Regular);
                gData.RowHeadersVisible = true;
                gData.RowHeadersWidth = 63;
                gData.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            }

            if (Who == 10)
            {
                gData.ColumnCount = 3;
                gData.GridColor = Color.Blue;
                
                gData.Columns[0].Name = "Block";
                gData.Columns[1].Name = "Subject";
                gData.Columns[2].Name = "Students";
                
                gData.Columns[0].Width = 100;
                gData.Columns[1].Width = 400;
                gData.Columns[2].Width = 100;
                gData.Columns[0].Visible = true;
                
                gData.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                gData.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                gData.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                gData.DefaultCellStyle.Font = new Font("Tahoma", 10, FontStyle.Regular);
                gData.RowHeadersVisible = true;
                gData.RowHeadersWidth = 63;
                gData.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            }

            if (Who == 11)  // List students per subject for preview
            {
                gData.ColumnCount = 9;
                gData.GridColor = Color.Blue;
                
                gData.Columns[0].Name = "Block";
                gData.Columns[1].Name = "Subject";
                gData.Columns[2].Name = "Student";
                gData.Columns[3].Name = "Coll #";
                gData.Columns[4].Name = "ID #";
                gData.Columns[5].Name = "R1";
                gData.Columns[6].Name = "R2";
                gData.Columns[7].Name = "Term";
                gData.Columns[8].Name = "Final";
                
                gData.Columns[0].Width = 60;
                gData.Columns[1].Width = 250;
                gData.Columns[2].Width = 130;
                gData.Columns[3].Width = 115;
                gData.Columns[4].Width = 115;
                gData.Columns[5].Width = 60;
                gData.Columns[6].Width = 60;
                gData.Columns[7].Width = 60;
                gData.Columns[8].Width = 60;
                gData.Columns[0].Visible = true;

                gData.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                gData.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                gData.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                gData.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                gData.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                gData.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                gData.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                gData.Columns[7].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                gData.Columns[8].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                gData.DefaultCellStyle.Font = new Font("Tahoma", 10, FontStyle.Regular);
                gData.RowHeadersVisible = true;
                gData.RowHeadersWidth = 63;
                gData.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            }

            if (Who == 12)  // Error listing when importing
            {
                gData.ColumnCount = 5;
                gData.GridColor = Color.Blue;
                gData.Columns[0].Name = "Block";
                gData.Columns[1].Name = "Student";
                gData.Columns[2].Name = "ID #";
                gData.Columns[3].Name = "B DATE";
                gData.Columns[4].Name = "ERROR";
                gData.Columns[0].Width = 100;
                gData.Columns[1].Width = 250;
                gData.Columns[2].Width = 150;
                gData.Columns[3].Width = 150;
                gData.Columns[4].Width = 250;
                gData.Columns[0].Visible = true;

                gData.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                gData.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                gData.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                gData.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                gData.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

                gData.DefaultCellStyle.Font = new Font("Tahoma", 10, FontStyle.Regular);
                gData.RowHeadersVisible = true;
                gData.RowHeadersWidth = 63;
                gData.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            }

            if (Who == 13)  // Cash listing
            {
                gData.ColumnCount = 5;
                gData.GridColor = Color.Blue;

                gData.Columns[0].Name = "Block";
                gData.Columns[1].Name = "Payer";
                gData.Columns[2].Name = "Date";
                gData.Columns[3].Name = "Desc";
                gData.Columns[4].Name = "Amount";

                gData.Columns[0].Width = 100;
                gData.Columns[1].Width = 70;
                gData.Columns[2].Width = 100;
                gData.Columns[3].Width = 500;
                gData.Columns[4].Width = 80;
                gData.Columns[0].Visible = true;

                gData.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                gData.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                gData.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                gData.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                gData.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                gData.DefaultCellStyle.Font = new Font("Tahoma", 10, FontStyle.Regular);
                gData.RowHeadersVisible = true;
                gData.RowHeadersWidth = 63;
                gData.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            }
        }

        /// <summary>
        /// Dispatches the student tab's report by exact text. Three list texts share
        /// listStudentsPerBlock, which reads cSR again to choose its query. The mark-sheet and
        /// foreign-ID texts open Crystal reports instead of filling the grid.
        /// </summary>
        private void btnLoadData_SR_Click(object sender, EventArgs e)
        {
            switch (cSR.Text)
            {
                case "List all outstanding invoices per block":
                    ListAllOutstandingInvoices();
                break;
                case "List students per block":
                    listStudentsPerBlock();
                break;
                case "List students per block for selected centre":
                    listStudentsPerBlock();
                    break;
                case "List students per block with no Term mark":
                    listStudentsWithNoTermMark();
                    break;
                case "List students per block with Term mark < %":
                    listStudentsWithSmallTermMark();
                    break;
                case "Send Emails to selected students" :
                    MessageBox.Show("Send Emails to selected students");
                break;
                case "Send SMS to selected students":
                    MessageBox.Show("Send SMS to selected students");
                break;
                case "List outside students per block":
                    listStudentsPerBlock();
                    break;
                case "Print preview - Mark sheets per selected block (Internal Students)":
                    // Crystal selection formula. Braces name a table field, and
                    // left({Subjects.Exam},10) compares the first ten characters of the exam
                    // centre with MainForm.sCentreNo, keeping the internal students of the chosen
                    // block.
                    MySQL = "{Subjects.ExDate} = '" + cBlocksSR.Text + "' and left({Subjects.Exam},10) = '" + MainForm.sCentreNo + "'";
                    string r = "MARKS SHEET FOR " + cBlocksSR.Text;
                    // ShowDialog keeps the viewer modal. The arguments after the caption alternate
                    // between a name, such as rTitle or rLogo, and its value.
                    CrystalViewer xCV = new CrystalViewer(MainForm.jMainDir + "PrelimsPerSubject.rpt", MySQL, MainForm.jMainDB, "PRELIMS", "rTitle", r, "rLogo", MainForm.fLogo);
                    xCV.ShowDialog();
                    break;
                case "Students with Foreigner ID Numbers" :
                    // Selects students whose IDNo is not exactly 13 characters long. No block is
                    // used, which is why this report enables the button without one.
                    MySQL = "LENGTH({Students.IDNo}) <> 13";
                    CrystalViewer xCV2 = new CrystalViewer(MainForm.jMainDir + "Students.rpt", MySQL, MainForm.jMainDB, "Foreign Students", "rTitle", "Foreigner Students", "rLogo", MainForm.fLogo);
                    xCV2.ShowDialog();
                break;
            }
        }

        /// <summary>
        /// Returns on -1 because clearing the selection in other handlers can raise this event. For
        /// centre reports it loads that block's centres and waits for
        /// cCentresSR_SelectedIndexChanged to enable loading; other reports can load at once.
        /// </summary>
        private void cBlocksSR_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cBlocksSR.SelectedIndex == -1) return;
            if (cSR.Text.IndexOf("selected centre") > 0)
            {
                LoadCentres(cBlocksSR.Text,cCentresSR);
                cCentresSR.SelectedIndex = -1;
                pCentresSR.Visible = true;
            }
            else
            {
                btnLoadData_SR.Enabled = true;
            }
        }

        private void btnSendEmails_SR_Click(object sender, EventArgs e)
        {

        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Exports the grid with the current excelHeading, so a layout that sets no title exports
        /// under the previous report's heading.
        /// </summary>
        private void exportDataGridToEXCELToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ncSystem.Gen.OpenInExcel(gData,true,excelHeading);
        }

        /// <summary>
        /// The -1 guard ignores the reset made when centres are reloaded; a real choice enables
        /// loading.
        /// </summary>
        private void cCentresSR_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cCentresSR.SelectedIndex == -1) return;
            btnLoadData_SR.Enabled = true;
        }

        /// <summary>
        /// Lists the students registered in the chosen block, then counts each row's subjects. The
        /// report text decides the filter, and "selected centre" is tested first: it keeps one
        /// exact Exam value. "outside" drops rows whose Exam starts with MainForm.sCentreNo, and
        /// any other text keeps all rows.
        /// </summary>
        private void listStudentsPerBlock()
        {
            int k=-1;
            int j = 0;

            this.Cursor = Cursors.WaitCursor;
            Application.DoEvents();

            PB.Value = 0;
            PB.Maximum = 100;

            InitGrid(3);
            ncSystem.Gen.ClearGrid(gData);
            if (cSR.Text.IndexOf("selected centre") > 0)
            {
                // Grouping by student and Exam gives one row per student per centre, so a student
                // writing at two centres in the block appears twice.
                MySQL = "Select students.id as JID, IDNO, Surname, CallName, Exam, email, cell from students inner join subjects on students.id = subjects.sid where exdate = '" + cBlocksSR.Text + "' and Exam = '" + cCentresSR.Text + "' group by students.id, students.idno, surname, callname, exam, email, cell";
                excelHeading = "Students registered in " + cBlocksSR.Text;
            }
            else if (cSR.Text.IndexOf("outside") > 0)
            {
                // left(Exam,10) takes the first ten characters of the centre, so a centre whose
                // value begins with the local centre number counts as internal and is left out.
                MySQL = "Select students.id as JID, IDNO, Surname, CallName, Exam, email, cell from students inner join subjects on students.id = subjects.sid where exdate = '" + cBlocksSR.Text + "' and left(Exam,10) <> '" + MainForm.sCentreNo + "' group by students.id, students.idno, surname, callname, exam, email, cell";
                excelHeading = "Outside Students registered in " + cBlocksSR.Text;
            }
            else
            {
                MySQL = "Select students.id as JID, IDNO, Surname, CallName, Exam, email, cell from students inner join subjects on students.id = subjects.sid where exdate = '" + cBlocksSR.Text + "' group by students.id, students.idno, surname, callname, exam, email, cell";
                excelHeading = "Students registered in " + cBlocksSR.Text + " and " + cCentresSR.Text;
            }
            // First pass: one grid row per grouped row. The block text is copied into column 5,
            // since the query does not return it.
            dr = ncSystem.DB.DBView(MySQL, MainForm.jMainDB);
            while (dr.Read())
            {
                k++;
                j++;
                if (j > 100) j = 0;
                PB.Value = j;
                gData.RowCount = k + 1;
                gData[0, k].Value = dr["jID"].ToString();
                gData[1, k].Value = dr["SurName"].ToString();
                gData[2, k].Value = dr["CallName"].ToString();
                gData[3, k].Value = "'" + dr["IDNo"].ToString();
                gData[4, k].Value = dr["Exam"].ToString();
                gData[5, k].Value = cBlocksSR.Text;
                gData[6, k].Value = dr["Email"].ToString();
                gData[7, k].Value = dr["Cell"].ToString();
                gData.Rows[k].HeaderCell.Value = (k + 1).ToString();
            }

            Application.DoEvents();
            PB.Maximum = gData.RowCount;

            int xNOS;
            // The count pass runs only when the first row holds an id.
            if (gData[0, 0].Value.ToString() != "")
            {
                for (int i = 0; i < gData.RowCount; i++)
                {
                    PB.Value = i;
                    // Counts the subject rows for this student, block and centre, so a student
                    // with three subjects at that centre gets NOS "3". Counting per centre matches
                    // the per-centre rows of the first pass.
                    MySQL = "Select count(SID) as myCount from Subjects where SID = " + gData[0, i].Value.ToString() + " and exDate = '" + cBlocksSR.Text + "' and Exam = '" + gData[4, i].Value.ToString() + "'";
                    dr = ncSystem.DB.DBView(MySQL, MainForm.jMainDB);
                    if (dr.Read()) xNOS = ncSystem.Gen.StrInt(dr["myCount"].ToString()); else xNOS = 0;
                    gData[8, i].Value = xNOS.ToString();
                }
            }

            this.Cursor = Cursors.Default; 
        }
        
        /// <summary>
        /// Dispatches the exam tab's report by exact text.
        /// </summary>
        private void btnLoadData_ER_Click(object sender, EventArgs e)
        {
            switch (cER.Text)
            {
                case "Count papers for selected block":
                    countPapers();
                break;
                case "List exams dates for selected block":
                    listExamDates();
                break;
                case "Year Entry Report Statistics":
                    listStudentsPerBlock();
                    break;
            }
        }

        /// <summary>
        /// Counts distinct students for one block, or for every block sharing its first four
        /// characters, and tallies them by gender, race letter, N-level and birth year. It fills
        /// fourteen fixed rows, then appends one row per birth-year slot with a non-zero count, and
        /// finally renumbers column 0.
        /// </summary>
        private void CollegeStats()
        {
            InitGrid(7);
            gData.RowCount = 14;
            // These numbers for rows 1 to 8 are replaced by the renumbering loop at the end.
            for (int i = 1; i <= 8; i++) gData[0, i].Value = i.ToString();
            gData[1, 0].Value = "Number of students";
            gData[1, 1].Value = "Number of female students";
            gData[1, 2].Value = "Number of male students";
            gData[1, 3].Value = "Number of asian students";
            gData[1, 4].Value = "Number of african students";
            gData[1, 5].Value = "Number of coloured students";
            gData[1, 6].Value = "Number of indian students";
            gData[1, 7].Value = "Number of white students";
            gData[1, 8].Value = "Number of N1 students";
            gData[1, 9].Value = "Number of N2 students";
            gData[1, 10].Value = "Number of N3 students";
            gData[1, 11].Value = "Number of N4 students";
            gData[1, 12].Value = "Number of N5 students";
            gData[1, 13].Value = "Number of N6 students";

            OleDbDataAdapter myAdap = new OleDbDataAdapter();
            DataSet myDS = new DataSet();
            DataTable tbl = new DataTable();
            // IndexOf("block") > 0 is true for "Count students for block", so that text filters on
            // one exact ExDate. "Count students for year" compares left(ExDate,4) with the first
            // four characters of the chosen block, so the block text needs at least four
            // characters. Both queries order by student id, which the counting loop relies on.
            if (cColR.Text.IndexOf("block") > 0)
            {
                MySQL = "Select * from Students inner join Subjects on Students.ID = Subjects.SID where ExDate = '" + cBlocksColR.Text + "' order by students.id";
            }
            else
            {
                MySQL = "Select * from Students inner join Subjects on Students.ID = Subjects.SID where left(ExDate,4) = '" + cBlocksColR.Text.Substring(0,4) + "' order by students.id";
            }

            // The prompt defaults to the current year minus 43. The parsed answer becomes the
            // cut-off for the "Born before" bucket, and anything below 1971 ends the report after
            // a message.
            int myYear = DateTime.Today.Year - 43;
            string myAns = MainForm.jInput("Starting year from:", "Maximum Year", myYear.ToString());
            myYear = ncSystem.Gen.StrInt(myAns);
            if (myYear < 1971)
            {
                MessageBox.Show("Start from 1971 please", "Invalid Starting Year");
                return;
            }

            // One counter per birth year, indexed by the year minus 1900, up to the later of the
            // cut-off and the current year. For example, a later year of 2030 gives 131 slots,
            // numbered 0 to 130.
            int[] myYears = new int[Math.Max(myYear, DateTime.Today.Year) - 1900 + 1];
            for (int i = 0; i < 100; i++) myYears[i] = 0;

            // The loops below read and write only indexes 1 to 6, one per level from N1 to N6.
            int[] myNQF = new int[7];
            for (int i = 0; i < 7; i++) myNQF[i] = 0;

            string myStudent = "";
            int xCount = 0;
            int xFemale = 0;
            int xMale = 0;
            int xAsian = 0;
            int xColored = 0;
            int xIndian = 0;
            int xWhite = 0;
            int xAfrican = 0;
            int xChild;

            dr = ncSystem.DB.DBView(MySQL, MainForm.jMainDB);
            while (dr.Read())
            {
                // Rows arrive ordered by student id, so each student's subject rows are adjacent.
                // Comparing with the previous id counts each student once, using the fields of
                // that student's first row.
                if (myStudent != dr["students.id"].ToString())
                {
                    xCount++;
                    // Any gender other than "F", including an empty one, is counted as male.
                    if (dr["gender"].ToString() == "F") xFemale++; else xMale++;
                    if (dr["race"].ToString() == "A") xAsian++;
                    if (dr["race"].ToString() == "B") xAfrican++;
                    if (dr["race"].ToString() == "C") xColored++;
                    if (dr["race"].ToString() == "I") xIndian++;
                    if (dr["race"].ToString() == "W") xWhite++;
                    myStudent = dr["students.id"].ToString();

                    // The first two digits of the ID number give the birth year, 20xx when that is
                    // not later than this year, else 19xx; the slot is the year less 1900. For
                    // example, "85..." becomes 1985 (slot 85) and "05..." 2005 (slot 105).
                    myAns = dr["IDNo"].ToString().Substring(0, 2);
                    xChild = ncSystem.Gen.StrInt(myAns);
                    if (xChild + 2000 <= DateTime.Today.Year) xChild += 100;
                    // Years earlier than the cut-off all land in the slot just below it, myYear -
                    // 1900 - 1. With a cut-off of 1980, an ID starting "75" gives 1975 and
                    // increments slot 79.
                    if ((xChild + 1900) < myYear) myYears[myYear - 1900 - 1]++;
                    else myYears[xChild]++;

                    // The cEng text of the student's first row is searched for each of "N1" to
                    // "N6", so a text containing both "N2" and "N3" counts at both levels.
                    myAns = dr["cEng"].ToString();
                    for (int i = 1; i <= 6;i++ )
                        if (myAns.IndexOf("N" + i.ToString())>=0) myNQF[i]++;
                }
            }

            gData[2, 0].Value = xCount.ToString();
            gData[2, 1].Value = xFemale.ToString();
            gData[2, 2].Value = xMale.ToString();
            gData[2, 3].Value = xAsian.ToString();
            gData[2, 4].Value = xAfrican.ToString();
            gData[2, 5].Value = xColored.ToString();
            gData[2, 6].Value = xIndian.ToString();
            gData[2, 7].Value = xWhite.ToString();

            // Levels N1 to N6 go into rows 8 to 13, matching the labels set above.
            for (int i = 1; i <= 6; i++)
                gData[2, 7 + i].Value = myNQF[i].ToString();
 
            // Scans the slots in ascending order and appends a row for each non-zero count. The
            // first appended row, which makes RowCount 15, is labelled "Born before" with the
            // cut-off year. Later rows read "Born in" with 1900 plus the slot, so slot 85 shows
            // 1985.
            for (int i = 0; i < myYears.Length; i++)
            {
                if (myYears[i] > 0)
                {
                    gData.RowCount++;
                    if (gData.RowCount==15) gData[1, gData.RowCount - 1].Value = "Born before: " + myYear.ToString();
                    else gData[1, gData.RowCount - 1].Value = "Born in: " + (1900 + i).ToString(); 
                    gData[2, gData.RowCount - 1].Value = myYears[i].ToString();
                }
            }

            for (int i = 0; i < gData.RowCount; i++)
                gData[0, i].Value = (i + 1).ToString();
        }

        /// <summary>
        /// Lists the distinct subjects of the chosen block in exam-date order, then counts the
        /// entries per subject number. Rows with the subject number excluded in the query are left
        /// out of both steps.
        /// </summary>
        private void listExamDates()
        {
            int k = -1;
            int j = 0;
            DateTime dFut;

            this.Cursor = Cursors.WaitCursor;
            PB.Visible = true;
            Application.DoEvents();

            PB.Value = 0;
            PB.Maximum = 100;

            InitGrid(6);
            ncSystem.Gen.ClearGrid(gData);

            MySQL = "Select distinct(sEng), ExamDate, subjectno, Future1 from Subjects where ExDate = '" + cBlocksER.Text + "' and subjectno <> '0000000001' order by examdate";
            dr = ncSystem.DB.DBView(MySQL, MainForm.jMainDB);
            while (dr.Read())
            {
                k++;
                j++;
                if (j > 100) j = 0;
                PB.Value = j;
                gData.RowCount = k + 1;
                gData[1, k].Value = dr["SubjectNo"].ToString();
                gData[2, k].Value = dr["sEng"].ToString();
                // ExamDate is shown as "dd MMM yyyy hh:mm", with hh on the 12-hour clock, or as
                // "?" when it does not parse.
                if (DateTime.TryParse(dr["ExamDate"].ToString(), out dFut)) gData[3, k].Value = dFut.ToString("dd MMM yyyy hh:mm"); else gData[3, k].Value = "?";
                // Future1 is shown only when it is neither "???" nor empty, and is parsed by
                // ncSystem.Gen.GetDateDT with MainForm.sDateFormat.
                if (dr["Future1"].ToString() != "???" && dr["Future1"].ToString() != "")
                {
                    dFut = ncSystem.Gen.GetDateDT(dr["Future1"].ToString(), MainForm.sDateFormat);
                    gData[4, k].Value = dFut.ToString("dd MMM yyyy hh:mm");
                }
            }

            PB.Maximum = gData.Rows.Count;

            int myCount;
            for (int i = 0;i < gData.Rows.Count; i++)
            {
                PB.Value = i;
                // Counts every subject row of the block with this subject number; the result fills
                // the NOS column.
                MySQL = "Select count(ID) as jCount from subjects where exDate  = '" + cBlocksER.Text + "' and subjectno = '" + gData[1, i].Value.ToString() + "'";
                dr = ncSystem.DB.DBView(MySQL, MainForm.jMainDB);
                if (dr.Read()) myCount = ncSystem.Gen.StrInt(dr["jCount"].ToString()); else myCount = 0;
                gData[0, i].Value = myCount.ToString();
            }

            this.Cursor = Cursors.Default; 
        }

        /// <summary>
        /// Counts the subject rows per subject number for the chosen block, then looks up each
        /// number's name in dSubjects for that block, writing "???" when none is found. A message
        /// box marks the end before the cursor is restored.
        /// </summary>
        private void countPapers()
        {
            int k = -1;
            int j = 0;

            this.Cursor = Cursors.WaitCursor;
            PB.Visible = true;
            Application.DoEvents();

            PB.Value = 0;
            PB.Maximum = 100;

            InitGrid(4);
            ncSystem.Gen.ClearGrid(gData);

            // group by gives one row per subject number, with its count.
            MySQL = "Select count(ID) as jCount, SubjectNo as mySubNo from Subjects where exDate = '" + cBlocksER.Text + "' group by SubjectNo";
            dr = ncSystem.DB.DBView(MySQL, MainForm.jMainDB);
            while (dr.Read())
            {
                k++;
                j++;
                if (j > 100) j = 0;
                PB.Value = j;
                gData.RowCount = k + 1;
                gData[0, k].Value = dr["jCount"].ToString();
                gData[1, k].Value = dr["mySubNo"].ToString();
                gData[2, k].Value = "";
            }
            
            Application.DoEvents();

            PB.Maximum = gData.RowCount;
            
            for (int i = 0; i < gData.RowCount; i++)
            {
                PB.Value = i;
                MySQL = "Select sEng from dSubjects where exDate = '" + cBlocksER.Text + "' and SubjectNo = '" + gData[1, i].Value.ToString() + "'";
                dr = ncSystem.DB.DBView(MySQL, MainForm.jMainDB);
                if (dr.Read()) gData[2, i].Value = dr["sEng"].ToString(); else gData[2, i].Value = "???";
            }

            MessageBox.Show("Completed listing", "Complete");
            this.Cursor = Cursors.Default; 
        }

        /// <summary>
        /// Picking an exam report clears the block, shows the block panel and disables loading
        /// until a block is chosen.
        /// </summary>
        private void cER_SelectedIndexChanged(object sender, EventArgs e)
        {
            cBlocksER.SelectedIndex = -1;
            pBlocksER.Visible = true;
            btnLoadData_ER.Enabled = false;
        }

        private void cBlocksER_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cBlocksER.SelectedIndex == -1) return;
            btnLoadData_ER.Enabled = true;
        }

        /// <summary>
        /// Picking a prelim report hides the centre panel, clears the block and disables loading
        /// until a block is chosen.
        /// </summary>
        private void cPL_SelectedIndexChanged(object sender, EventArgs e)
        {
            pCentresPL.Visible = false;
            cBlocksPL.SelectedIndex = -1;
            pBlocksPL.Visible = true;
            btnLoadData_PL.Enabled = false;
        }

        /// <summary>
        /// Same pattern as the student tab: centre reports load the centres for the block, and
        /// other reports enable loading at once.
        /// </summary>
        private void cBlocksPL_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cBlocksPL.SelectedIndex == -1) return;
            if (cPL.Text.IndexOf("selected centre") > 0)
            {
                LoadCentres(cBlocksPL.Text, cCentresPL);
                cCentresPL.SelectedIndex = -1;
                pCentresPL.Visible = true;
            }
            else
            {
                btnLoadData_PL.Enabled = true;
            }
        }

        /// <summary>
        /// Opens a prelim Crystal report for the chosen block. Each case builds a selection formula
        /// from the field of study in {Subjects.FOS}, the block, and the first ten characters of
        /// the centre. Those characters must equal MainForm.sCentreNo for internal reports and
        /// differ from it for external ones; the viewer then opens modally.
        /// </summary>
        private void btnLoadData_PL_Click(object sender, EventArgs e)
        {
            switch (cPL.Text)
            {
                case "Students for selected block - Business - Internal":
                    MySQL = "{Subjects.FOS} = 'Business' and {Subjects.ExDate} = '" + cBlocksPL.Text + "' and left({Subjects.Exam},10) = '" + MainForm.sCentreNo + "'";
                    string xT1 = "PRELIMS FOR " + cBlocksPL.Text + " (BUSINESS) FOR INTERNAL STUDENTS " + MainForm.sCentreNo;
                    // Prelim.rpt also receives the centre number and name as rCNo and rCName,
                    // which the per-student and per-subject reports do not get.
                    CrystalViewer xCV1 = new CrystalViewer(MainForm.jMainDir + "Prelim.rpt", MySQL, MainForm.jMainDB, "PRELIMS", "rTitle", xT1, "rLogo", MainForm.fLogo, "rCNo", MainForm.sCentreNo, "rCName", MainForm.sCentreName);
                    xCV1.ShowDialog();
                    break;

                case "Students for selected block - Business - External":
                    MySQL = "{Subjects.FOS} = 'Business' and {Subjects.ExDate} = '" + cBlocksPL.Text + "' and left({Subjects.Exam},10) <> '" + MainForm.sCentreNo + "'";
                    string xT2 = "PRELIMS FOR " + cBlocksPL.Text + " (BUSINESS) FOR EXTERNAL STUDENTS " + MainForm.sCentreNo;
                    CrystalViewer xCV2 = new CrystalViewer(MainForm.jMainDir + "Prelim.rpt", MySQL, MainForm.jMainDB, "PRELIMS", "rTitle", xT2, "rLogo", MainForm.fLogo, "rCNo", MainForm.sCentreNo, "rCName", MainForm.sCentreName);
                    xCV2.ShowDialog();
                    break;

                case "Students for selected block - Engineering - Internal":
                    MySQL = "{Subjects.FOS} = 'Engineering' and {Subjects.ExDate} = '" + cBlocksPL.Text + "' and left({Subjects.Exam},10) = '" + MainForm.sCentreNo + "'";
                    string xT3 = "PRELIMS FOR " + cBlocksPL.Text + " (ENGINEERING) FOR INTERNAL STUDENTS " + MainForm.sCentreNo;
                    CrystalViewer xCV3 = new CrystalViewer(MainForm.jMainDir + "Prelim.rpt", MySQL, MainForm.jMainDB, "PRELIMS", "rTitle", xT3, "rLogo", MainForm.fLogo, "rCNo", MainForm.sCentreNo, "rCName", MainForm.sCentreName);
                    xCV3.ShowDialog();
                    break;
                
                case "Students for selected block - Engineering - External":
                    MySQL = "{Subjects.FOS} = 'Engineering' and {Subjects.ExDate} = '" + cBlocksPL.Text + "' and left({Subjects.Exam},10) <> '" + MainForm.sCentreNo + "'";
                    string xT4 = "PRELIMS FOR " + cBlocksPL.Text + " (ENGINEERING) FOR EXTERNAL STUDENTS " + MainForm.sCentreNo;
                    CrystalViewer xCV4 = new CrystalViewer(MainForm.jMainDir + "Prelim.rpt", MySQL, MainForm.jMainDB, "PRELIMS", "rTitle", xT4, "rLogo", MainForm.fLogo, "rCNo", MainForm.sCentreNo, "rCName", MainForm.sCentreName);
                    xCV4.ShowDialog();
                    break;

                case "Students for selected block - NCV- Internal":
                    MySQL = "{Subjects.FOS} = 'NCV' and {Subjects.ExDate} = '" + cBlocksPL.Text + "' and left({Subjects.Exam},10) = '" + MainForm.sCentreNo + "'";
                    string xT5 = "PRELIMS FOR " + cBlocksPL.Text + " (NCV) FOR INTERNAL STUDENTS " + MainForm.sCentreNo;
                    CrystalViewer xCV5 = new CrystalViewer(MainForm.jMainDir + "Prelim.rpt", MySQL, MainForm.jMainDB, "PRELIMS", "rTitle", xT5, "rLogo", MainForm.fLogo, "rCNo", MainForm.sCentreNo, "rCName", MainForm.sCentreName);
                    xCV5.ShowDialog();
                    break;

                case "Students for selected block - NCV- External":
                    MySQL = "{Subjects.FOS} = 'NCV' and {Subjects.ExDate} = '" + cBlocksPL.Text + "' and left({Subjects.Exam},10) <> '" + MainForm.sCentreNo + "'";
                    string xT6 = "PRELIMS FOR " + cBlocksPL.Text + " (NCV) FOR EXTERNAL STUDENTS " + MainForm.sCentreNo;
                    CrystalViewer xCV6 = new CrystalViewer(MainForm.jMainDir + "Prelim.rpt", MySQL, MainForm.jMainDB, "PRELIMS", "rTitle", xT6, "rLogo", MainForm.fLogo, "rCNo", MainForm.sCentreNo, "rCName", MainForm.sCentreName);
                    xCV6.ShowDialog();
                    break;

                case "Per Students for selected block - Internal (Eng)":
                    MySQL = "{Subjects.ExDate} = '" + cBlocksPL.Text + "' and left({Subjects.Exam},10) = '" + MainForm.sCentreNo + "' and {Subjects.FOS} = 'Engineering'";
                    string xT7 = "PRELIMS FOR " + cBlocksPL.Text + " FOR INTERNAL STUDENTS " + MainForm.sCentreNo;
                    CrystalViewer xCV7 = new CrystalViewer(MainForm.jMainDir + "PrelimsPerStudent.rpt", MySQL, MainForm.jMainDB, "PRELIMS", "rTitle", xT7, "rLogo", MainForm.fLogo);
                    xCV7.ShowDialog();
                    break;

                case "Per Students for selected block - Internal (Bus)":
                    MySQL = "{Subjects.ExDate} = '" + cBlocksPL.Text + "' and left({Subjects.Exam},10) = '" + MainForm.sCentreNo + "' and {Subjects.FOS} = 'Business'";
                    string xT8 = "PRELIMS FOR " + cBlocksPL.Text + " FOR INTERNAL STUDENTS " + MainForm.sCentreNo;
                    CrystalViewer xCV8 = new CrystalViewer(MainForm.jMainDir + "PrelimsPerStudent.rpt", MySQL, MainForm.jMainDB, "PRELIMS", "rTitle", xT8, "rLogo", MainForm.fLogo);
                    xCV8.ShowDialog();
                    break;
                
                case "Per Students for selected block - Internal (NCV)":
                    MySQL = "{Subjects.ExDate} = '" + cBlocksPL.Text + "' and left({Subjects.Exam},10) = '" + MainForm.sCentreNo + "' and {Subjects.FOS} = 'NCV'";
                    string xT9 = "PRELIMS FOR " + cBlocksPL.Text + " FOR INTERNAL STUDENTS " + MainForm.sCentreNo;
                    CrystalViewer xCV9 = new CrystalViewer(MainForm.jMainDir + "PrelimsPerStudent.rpt", MySQL, MainForm.jMainDB, "PRELIMS", "rTitle", xT9, "rLogo", MainForm.fLogo);
                    xCV9.ShowDialog();
                    break;
                
                case "Per Students for selected block - External":
                    // The external per-student report has no field-of-study filter, so it covers
                    // every field.
                    MySQL = "{Subjects.ExDate} = '" + cBlocksPL.Text + "' and left({Subjects.Exam},10) <> '" + MainForm.sCentreNo + "'";
                    string xT10 = "PRELIMS FOR " + cBlocksPL.Text + " FOR EXTERNAL STUDENTS " + MainForm.sCentreNo;
                    CrystalViewer xCV10 = new CrystalViewer(MainForm.jMainDir + "PrelimsPerStudent.rpt", MySQL, MainForm.jMainDB, "PRELIMS", "rTitle", xT10, "rLogo", MainForm.fLogo);
                    xCV10.ShowDialog();
                    break;

                case "Students per Subject for selected block - Internal (Eng)":
                    MySQL = "{Subjects.ExDate} = '" + cBlocksPL.Text + "' and {Subjects.FOS} = 'Engineering' and left({Subjects.Exam},10) = '" + MainForm.sCentreNo + "'";
                    string xT11 = "PRELIMS FOR " + cBlocksPL.Text + " FOR INTERNAL STUDENTS " + MainForm.sCentreNo;
                    CrystalViewer xCV11 = new CrystalViewer(MainForm.jMainDir + "PrelimPerSubject.rpt", MySQL, MainForm.jMainDB, "PRELIMS", "rTitle", xT11, "rLogo", MainForm.fLogo);
                    xCV11.ShowDialog();
                    break;

                case "Students per Subject for selected block - Internal (Bus)":
                    MySQL = "{Subjects.ExDate} = '" + cBlocksPL.Text + "' and {Subjects.FOS} = 'Business' and left({Subjects.Exam},10) = '" + MainForm.sCentreNo + "'";
                    string xT12 = "PRELIMS FOR " + cBlocksPL.Text + " FOR INTERNAL STUDENTS " + MainForm.sCentreNo;
                    CrystalViewer xCV12 = new CrystalViewer(MainForm.jMainDir + "PrelimPerSubject.rpt", MySQL, MainForm.jMainDB, "PRELIMS", "rTitle", xT12, "rLogo", MainForm.fLogo);
                    xCV12.ShowDialog();
                    break;

                case "Students per Subject for selected block - Internal (NCV)":
                    MySQL = "{Subjects.ExDate} = '" + cBlocksPL.Text + "' and {Subjects.FOS} = 'NCV' and left({Subjects.Exam},10) = '" + MainForm.sCentreNo + "'";
                    string xT13 = "PRELIMS FOR " + cBlocksPL.Text + " FOR INTERNAL STUDENTS " + MainForm.sCentreNo;
                    CrystalViewer xCV13 = new CrystalViewer(MainForm.jMainDir + "PrelimPerSubject.rpt", MySQL, MainForm.jMainDB, "PRELIMS", "rTitle", xT13, "rLogo", MainForm.fLogo);
                    xCV13.ShowDialog();
                    break;

                case "DHET ENTRY CAPTURE REPORT (Int)" :
                    // The DHET entry report filters only by block and centre. The internal version
                    // titles it with the local centre name and number.
                    MySQL = "{Subjects.ExDate} = '" + cBlocksPL.Text + "' and left({Subjects.Exam},10) = '" + MainForm.sCentreNo + "'";
                    string xT14 = "College: " + MainForm.sCentreName + "  [" + MainForm.sCentreNo + "]";
                    CrystalViewer xCV14 = new CrystalViewer(MainForm.jMainDir + "DHET_ENTRIES.rpt", MySQL, MainForm.jMainDB, "PRELIMS", "rTitle", xT14, "rLogo", MainForm.fLogo);
                    xCV14.ShowDialog();
                break;

                case "DHET ENTRY CAPTURE REPORT (Ext)":
                    MySQL = "{Subjects.ExDate} = '" + cBlocksPL.Text + "' and left({Subjects.Exam},10) <> '" + MainForm.sCentreNo + "'";
                    // The external version titles the report with sCentreName2 and sCentreNo2,
                    // while its formula selects centres that differ from sCentreNo.
                    string xT15 = "College: " + MainForm.sCentreName2 + "  [" + MainForm.sCentreNo2 + "]";
                    CrystalViewer xCV15 = new CrystalViewer(MainForm.jMainDir + "DHET_ENTRIES.rpt", MySQL, MainForm.jMainDB, "PRELIMS", "rTitle", xT15, "rLogo", MainForm.fLogo);
                    xCV15.ShowDialog();
                    break;
            }
        }

        /// <summary>
        /// Picking a college report clears the block, shows the block panel and leaves loading
        /// disabled until a block is chosen.
        /// </summary>
        private void cColR_SelectedIndexChanged(object sender, EventArgs e)
        {
            cBlocksColR.SelectedIndex = -1;
            pBlocksColR.Visible = true;
            btnLoadData_ColR.Enabled = false;
        }

        private void cBlocksColR_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cBlocksColR.SelectedIndex == -1) return;
            btnLoadData_ColR.Enabled = true;
        }

        private void cBlocksComR_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cBlocksComR.SelectedIndex == -1) return;
            btnLoadData_ComR.Enabled = true;
        }

        /// <summary>
        /// IndexOf("invoices") &gt; 0 is true for "List outstanding invoices", which shows the
        /// block and total panels and waits for a block. "List all companies" hides both panels and
        /// enables loading at once.
        /// </summary>
        private void cComR_SelectedIndexChanged(object sender, EventArgs e)
        {
            cBlocksComR.SelectedIndex = -1;
            if (cComR.Text.IndexOf("invoices") > 0)
            {
                pBlocksComR.Visible = true;
                lblTotal.Text = "";
                pTotal.Visible = true;
                btnLoadData_ComR.Enabled = false;
            }
            else
            {
                btnLoadData_ComR.Enabled = true;
                pTotal.Visible = false;
                pBlocksComR.Visible = false;
            }
        }

        /// <summary>
        /// Both count texts go to CollegeStats, which reads cColR again to choose between block and
        /// year. The statistics text runs calcYearStats, which prompts for its own year.
        /// </summary>
        private void btnLoadData_ColR_Click(object sender, EventArgs e)
        {
            switch (cColR.Text)
            {
                case "Count students for block":
                    CollegeStats();
                    break;
                case "Count students for year":
                    CollegeStats();
                    break;
                case "Year Entry Report Statistics":
                    calcYearStats();
                    break;
            }

        }

        /// <summary>
        /// Dispatches the company tab's report by exact text.
        /// </summary>
        private void btnLoadData_ComR_Click(object sender, EventArgs e)
        {
            switch (cComR.Text)
            {
                case "List all companies":
                    listAllCompanies();
                break;
                case "List outstanding invoices":
                    listCompanyOutstandingInvoices();
                break;
            }
        }

        /// <summary>
        /// Works like listStudentsPerBlock but keeps only subject rows with Mark = 0, ordered by
        /// surname. The second pass counts those zero-mark subjects per student in the block; its
        /// query has no Exam filter.
        /// </summary>
        private void listStudentsWithNoTermMark()
        {
            int k = -1;
            int j = 0;

            this.Cursor = Cursors.WaitCursor;
            Application.DoEvents();

            PB.Value = 0;
            PB.Maximum = 100;

            InitGrid(3);
            ncSystem.Gen.ClearGrid(gData);
            MySQL = "Select students.id as JID, IDNO, Surname, CallName, Exam, email, cell from students inner join subjects on students.id = subjects.sid where exdate = '" + cBlocksSR.Text + "' and Mark = 0 group by students.id, students.idno, surname, callname, exam, email, cell order by surname";
            excelHeading = "Students registered in " + cBlocksSR.Text + " and " + cCentresSR.Text;
            dr = ncSystem.DB.DBView(MySQL, MainForm.jMainDB);
            while (dr.Read())
            {
                k++;
                j++;
                if (j > 100) j = 0;
                PB.Value = j;
                gData.RowCount = k + 1;
                gData[0, k].Value = dr["jID"].ToString();
                gData[1, k].Value = dr["SurName"].ToString();
                gData[2, k].Value = dr["CallName"].ToString();
                gData[3, k].Value = "'" + dr["IDNo"].ToString();
                gData[4, k].Value = dr["Exam"].ToString();
                gData[5, k].Value = cBlocksSR.Text;
                gData[6, k].Value = dr["Email"].ToString();
                gData[7, k].Value = dr["Cell"].ToString();
                gData.Rows[k].HeaderCell.Value = (k + 1).ToString();
            }

            Application.DoEvents();
            PB.Maximum = gData.RowCount;

            int xNOS;
            if (gData[0, 0].Value.ToString() != "")
            {
                for (int i = 0; i < gData.RowCount; i++)
                {
                    PB.Value = i;
                    MySQL = "Select count(SID) as myCount from Subjects where SID = " + gData[0, i].Value.ToString() + " and exDate = '" + cBlocksSR.Text + "' and Mark = 0";
                    dr = ncSystem.DB.DBView(MySQL, MainForm.jMainDB);
                    if (dr.Read()) xNOS = ncSystem.Gen.StrInt(dr["myCount"].ToString()); else xNOS = 0;
                    gData[8, i].Value = xNOS.ToString();
                }
            }

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Asks for a percentage limit, 40 by default, and lists students with any subject in the
        /// block whose Mark is below it. A parsed limit of 0 ends the report with the cursor
        /// restored.
        /// </summary>
        private void listStudentsWithSmallTermMark()
        {
            int k = -1;
            int j = 0;
            int xNOS;

            this.Cursor = Cursors.WaitCursor;
            Application.DoEvents();

            PB.Value = 0;
            PB.Maximum = 100;

            InitGrid(3);
            ncSystem.Gen.ClearGrid(gData);

            String mt = MainForm.jInput("% limit?", "Show Termark Less Than", "40");
            int xLimit = ncSystem.Gen.StrInt(mt);
            if (xLimit == 0)
            {
                this.Cursor = Cursors.Default;
                return;
            }
            // Mark < limit includes zero marks, so with 40 the marks 0 to 39 qualify.
            MySQL = "Select students.id as JID, IDNO, Surname, CallName, Exam, email, cell from students inner join subjects on students.id = subjects.sid where exdate = '" + cBlocksSR.Text + "' and Mark < " + xLimit.ToString() + " group by students.id, students.idno, surname, callname, exam, email, cell order by surname";
            excelHeading = "Students registered in " + cBlocksSR.Text + " and " + cCentresSR.Text;
            dr = ncSystem.DB.DBView(MySQL, MainForm.jMainDB);
            while (dr.Read())
            {
                k++;
                j++;
                if (j > 100) j = 0;
                PB.Value = j;
                gData.RowCount = k + 1;
                gData[0, k].Value = dr["jID"].ToString();
                gData[1, k].Value = dr["SurName"].ToString();
                gData[2, k].Value = dr["CallName"].ToString();
                gData[3, k].Value = "'" + dr["IDNo"].ToString();
                gData[4, k].Value = dr["Exam"].ToString();
                gData[5, k].Value = cBlocksSR.Text;
                gData[6, k].Value = dr["Email"].ToString();
                gData[7, k].Value = dr["Cell"].ToString();
                gData.Rows[k].HeaderCell.Value = (k + 1).ToString();
            }

            Application.DoEvents();
            PB.Maximum = gData.RowCount;

            if (gData[0, 0].Value.ToString() != "")
            {
                for (int i = 0; i < gData.RowCount; i++)
                {
                    PB.Value = i;
                    // Counts, per student, the subjects in the block whose mark is below the
                    // limit, without a centre filter.
                    MySQL = "Select count(SID) as myCount from Subjects where SID = " + gData[0, i].Value.ToString() + " and exDate = '" + cBlocksSR.Text + "' and Mark < " + xLimit.ToString();
                    dr = ncSystem.DB.DBView(MySQL, MainForm.jMainDB);
                    if (dr.Read()) xNOS = ncSystem.Gen.StrInt(dr["myCount"].ToString()); else xNOS = 0;
                    gData[8, i].Value = xNOS.ToString();
                }
            }

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Builds yearly statistics per block and subject. It asks for a year and a pass mark,
        /// finds the blocks whose ExDate starts with that year, and gathers each block's distinct
        /// subjects. It then fills one grid row per block and subject pair. Each row holds entry
        /// counts, term and exam averages, and failed and passed percentages. An empty answer or a
        /// pass mark of 0 ends it before any query.
        /// </summary>
        private void calcYearStats()
        {
            string myYear = MainForm.jInput("Year:", "REPORT YEAR", DateTime.Today.Year.ToString());
            if (myYear == "") return;

            string myans = MainForm.jInput("Pass rate:", "PASS %", "40");
            if (myans == "") return;
            int xPR = ncSystem.Gen.StrInt(myans);
            if (xPR==0) return;

            ListBox blocks = new ListBox();
            // Single quotes in the year are doubled before it goes into the LIKE pattern. The
            // trailing % matches any ExDate that starts with the entered text.
            MySQL = "Select distinct exDate from Subjects where exdate like '" + myYear.Replace("'", "''") + "%' order by exDate";
            dr = ncSystem.DB.DBView(MySQL, MainForm.jMainDB);
            while (dr.Read()) blocks.Items.Add(dr["ExDate"].ToString());

            // Get list of unique subjects per block
            ListBox xLB = new ListBox();
            for (int i = 0; i < blocks.Items.Count; i++)
            {
                // Each itemData stores the subject name, 0, the block and the subject number. The
                // loop below reads them back as _item for the name, _itemString for the block and
                // _itemString2 for the number.
                MySQL = "Select distinct subjectno as mySubjNo, seng as mySubject from Subjects where exdate = '" + blocks.Items[i].ToString() + "' and subjectno <> '0000000001' order by sEng";
                dr = ncSystem.DB.DBView(MySQL, MainForm.jMainDB);
                while (dr.Read())
                    xLB.Items.Add(new ncSystem.itemData(dr["mySubject"].ToString(), 0, blocks.Items[i].ToString(), dr["mySubjNo"].ToString()));
            }

            MessageBox.Show("Number of subjects = "+xLB.Items.Count.ToString());

            // Total for each year block for papers
            InitGrid(8);
            // Rows are created up front, one per block and subject pair, so each loop turn writes
            // row j directly.
            gData.RowCount = xLB.Items.Count;
            // Maximum is one more than the pair count, so PB.Value = j never exceeds it.
            PB.Maximum = xLB.Items.Count + 1;
            for (int j = 0; j < xLB.Items.Count; j++)
            {
                PB.Value = j;
                gData[0, j].Value = (((ncSystem.itemData)xLB.Items[j])._itemString);
                gData[1, j].Value = (((ncSystem.itemData)xLB.Items[j])._item);
                // Total entries for the pair, whatever their marks.
                MySQL = "Select count(ID) as myCount from subjects where ExDate = '" + (((ncSystem.itemData)xLB.Items[j])._itemString) + "' and subjectNo = '" + (((ncSystem.itemData)xLB.Items[j])._itemString2) + "' and subjectno <> '0000000001'";
                dr = ncSystem.DB.DBView(MySQL, MainForm.jMainDB);
                if (dr.Read())
                {
                    gData[2, j].Value = dr["myCount"].ToString();
                }
                else
                {
                    gData[2, j].Value = "0";
                }

                // Term figures count only marks above 0, so students without a term mark neither
                // add to the count nor pull down the average, which is shown to one decimal.
                MySQL = "Select count(ID) as myCount, avg(Mark) as myMark from subjects where ExDate = '" + (((ncSystem.itemData)xLB.Items[j])._itemString) + "' and subjectNo = '" + (((ncSystem.itemData)xLB.Items[j])._itemString2) + "' and Mark > 0 and subjectno <> '0000000001'";
                dr = ncSystem.DB.DBView(MySQL, MainForm.jMainDB);
                if (dr.Read())
                {
                    gData[3, j].Value = dr["myCount"].ToString();
                    float xNO = ncSystem.Gen.StrFloat(dr["myMark"].ToString());
                    gData[4, j].Value = xNO.ToString("0.0");
                }
                else
                {
                    gData[3, j].Value = "0";
                    gData[4, j].Value = "0";
                }

                // Exam figures apply the same rule to EMark.
                MySQL = "Select count(ID) as myCount, avg(EMark) as myMark from subjects where ExDate = '" + (((ncSystem.itemData)xLB.Items[j])._itemString) + "' and subjectNo = '" + (((ncSystem.itemData)xLB.Items[j])._itemString2) + "' and EMark > 0 and subjectno <> '0000000001'";
                dr = ncSystem.DB.DBView(MySQL, MainForm.jMainDB);
                if (dr.Read())
                {
                    gData[5, j].Value = dr["myCount"].ToString();
                    float xNO = ncSystem.Gen.StrFloat(dr["myMark"].ToString());
                    gData[6, j].Value = xNO.ToString("0.0");
                }
                else
                {
                    gData[5, j].Value = "0";
                    gData[6, j].Value = "0";
                }

                // Failed means an exam mark above 0 but below the pass mark; the count is turned
                // into a percentage below.
                MySQL = "Select count(ID) as myCount from subjects where ExDate = '" + (((ncSystem.itemData)xLB.Items[j])._itemString) + "' and subjectNo = '" + (((ncSystem.itemData)xLB.Items[j])._itemString2) + "' and EMark > 0 and emark < "+xPR+" and subjectno <> '0000000001'";
                dr = ncSystem.DB.DBView(MySQL, MainForm.jMainDB);
                if (dr.Read())
                {
                    gData[7, j].Value = dr["myCount"].ToString();
                }
                else
                {
                    gData[7, j].Value = "0";
                }

                int xNOS;
                // With no exam marks, both percentage columns are set to "0", which also avoids
                // dividing by zero.
                xNOS = ncSystem.Gen.StrInt(gData[5, j].Value.ToString());
                if (xNOS==0)
                {
                    gData[7,j].Value = "0";
                    gData[8, j].Value = "0";
                }
                else
                {
                    xNOS = ncSystem.Gen.StrInt(gData[7, j].Value.ToString());
                    float xNO = ncSystem.Gen.StrFloat(gData[5, j].Value.ToString());
                    // The failed percentage is failures times 100 over exam entries, rounded. The
                    // passed percentage is 100 minus that rounded figure, so the two add up to
                    // 100. For 5 failures in 20 entries this gives 25 and 75; for 2 in 3, 66.67
                    // rounds to 67 and passed is 33.
                    xNO = (xNOS * 100) / xNO;
                    gData[7, j].Value = xNO.ToString("0");
                    xNOS = 100 - ncSystem.Gen.StrInt (gData[7, j].Value.ToString());
                    if (gData[5, j].Value.ToString() == "0") gData[8, j].Value = "0"; else gData[8, j].Value = xNOS.ToString();
                }
            } 
        }

        /// <summary>
        /// Lists companies with unpaid invoices and the amount each owes, in four passes. The first
        /// adds one row per company, and the second joins each company's unpaid invoice ids and
        /// dates. The third collects the IID values of the matching citems rows. The fourth sums
        /// the subject amounts for those IIDs and adds them into the total shown in lblTotal.
        /// </summary>
        private void listCompanyOutstandingInvoices()
        {
            int k = -1;
            float rTotal, rInTotal = 0;

            this.Cursor = Cursors.WaitCursor;
            PB.Maximum = 100;
            PB.Value = 0;
            InitGrid(5);
            ncSystem.Gen.ClearGrid(gData);
            Application.DoEvents();

            // distinct leaves one row per company, although the join returns one row per unpaid
            // invoice.
            MySQL = "Select distinct(companies.id) as myID, cname as MyCompany, contact as myContact, tel as myTel, email as myEmail from cinvoices inner join companies on companies.id = cinvoices.cid where Paid = false order by cname";
            dr = ncSystem.DB.DBView(MySQL, MainForm.jMainDB);
            while (dr.Read())
            {
                k++;
                gData.RowCount = k + 1;

                // The company id is stored with a leading apostrophe, which the invoice query
                // strips again with Substring(1).
                gData[0, k].Value = "'" + dr["myID"].ToString();
                gData[1, k].Value = dr["myCompany"].ToString();
                gData[2, k].Value = "";
                gData[3, k].Value = "";
                gData[4, k].Value = "0";
                gData[5, k].Value = dr["myContact"].ToString();
                gData[7, k].Value = dr["myTel"].ToString();
                gData[6, k].Value = dr["myEmail"].ToString();
                gData.Rows[k].HeaderCell.Value = (k + 1).ToString();
            }
            
            // The company reports move the bar in fixed steps after each pass rather than per row.
            PB.Value = 45;
            string scInvoices = "";
            string scDates = "";
            // No company read means nothing to total, so the cursor is restored and the method
            // returns.
            if (gData[0, 0].Value == null || gData[0, 0].Value.ToString() == "")
            {
                this.Cursor = Cursors.Default;
                return;
            }

            for (int i = 0; i < gData.RowCount; i++)
            {
                scInvoices = "";
                scDates = "";
                MySQL = "Select * from cinvoices where cid = " + gData[0, i].Value.ToString().Substring(1) + " and NOT Paid";
                dr = ncSystem.DB.DBView(MySQL, MainForm.jMainDB);
                while (dr.Read())
                {
                    // Invoice ids get a trailing comma and dates a leading slash, so two invoices
                    // give "12,15," and "/d1/d2". The slash is dropped when the dates are stored.
                    scInvoices = scInvoices + dr["ID"].ToString() + ",";
                    scDates = scDates + "/" + ncSystem.Gen.GetDateStr(dr["iDate"].ToString(), false);
                }
                if (scInvoices == "")
                {
                    gData[2, i].Value = "";
                    gData[3, i].Value = "";
                }
                else
                {
                    gData[2, i].Value = scInvoices;
                    gData[3, i].Value = scDates.Substring(1);
                    gData[3, i].ToolTipText = "";
                }
            }

            PB.Value = 65;
            scInvoices = "";
            for (int i = 0; i < gData.RowCount; i++)
            {
                scInvoices = "";
                scDates = gData[2, i].Value.ToString();
                // Drops the trailing comma, so "12,15," becomes the IN list "12,15". The citems
                // rows whose cid is one of those invoice ids supply the IID values.
                MySQL = "Select IID from citems where cid IN (" + scDates.Substring(0, scDates.Length - 1) + ")";
                dr = ncSystem.DB.DBView(MySQL, MainForm.jMainDB);
                while (dr.Read())
                {
                    scInvoices = scInvoices + "," + dr["IID"].ToString();
                }
                // Column 8 gets the IIDs joined with commas, or "" when there are none; the amount
                // pass turns "" into "???".
                if (scInvoices == "") gData[8, i].Value = "";
                else gData[8, i].Value = scInvoices.Substring(1);
            }
            PB.Value = 85;

            for (int i = 0; i < gData.RowCount; i++)
            {
                if (gData[8, i].Value.ToString() != "")
                {
                    // Sums the subject amounts for the company's IIDs and formats them with group
                    // separators and two decimals, so 12345.5 shows as "12,345.50".
                    MySQL = "Select sum(amount) as jtotal from subjects where IID IN (" + gData[8, i].Value.ToString() + ")";
                    dr = ncSystem.DB.DBView(MySQL, MainForm.jMainDB);
                    if (dr.Read())
                    {
                        rTotal = ncSystem.Gen.StrFloat(dr["jtotal"].ToString());
                        gData[4, i].Value = rTotal.ToString("#,###0.00");
                    }
                    else
                    {
                        rTotal = 0;
                        gData[4, i].Value = "???";
                    }
                }
                else
                {
                    gData[4, i].Value = "???";
                    rTotal = 0;
                }
                // Companies showing "???" add 0 to the grand total.
                rInTotal = rInTotal + rTotal;
            }

            PB.Value = 100;
            Application.DoEvents();
            
            // The grand total uses the same format, and the cursor is restored only after it is
            // written.
            lblTotal.Text = rInTotal.ToString("#,###0.00");
            excelHeading = "Outstanding Company invoices";
            this.Cursor = Cursors.Default; 
        }

        /// <summary>
        /// Lists all companies and what was invoiced to each, paid or not. Each company's invoice
        /// ids are joined in column 7, and the IIDs of their citems rows are kept in that cell's
        /// tooltip. The subject amounts for those IIDs are summed into column 8 and into the grand
        /// total.
        /// </summary>
        private void listAllCompanies()
        {
            int k = -1;
            float rTotal, rInTotal = 0;

            this.Cursor = Cursors.WaitCursor;
            PB.Maximum = 100;
            PB.Value = 0;
            InitGrid(2);
            ncSystem.Gen.ClearGrid(gData);
            Application.DoEvents();

            MySQL = "Select * from companies order by cname";
            dr = ncSystem.DB.DBView(MySQL, MainForm.jMainDB);
            while (dr.Read())
            {
                k++;
                gData.RowCount = k + 1;

                gData[0, k].Value = dr["ID"].ToString();
                gData[1, k].Value = dr["CName"].ToString();
                gData[2, k].Value = dr["Tel"].ToString();
                gData[3, k].Value = dr["Fax"].ToString();
                gData[4, k].Value = dr["Address"].ToString();
                gData[5, k].Value = dr["Contact"].ToString();
                gData[6, k].Value = dr["email"].ToString();
                gData.Rows[k].HeaderCell.Value = (k + 1).ToString();
            }
            
            PB.Value = 45;
            string scInvoices = "";
            string scAmounts;

            if (gData[0, 0].Value == null || gData[0, 0].Value.ToString() == "")
            {
                this.Cursor = Cursors.Default;
                return;
            }

            // LOAD INVOICE NUMBERS FOR EACH COMPANY
            for (int i = 0; i < gData.RowCount; i++)
            {
                scInvoices = "";
                // This query has no Paid filter, so all of the company's invoices are included.
                MySQL = "Select * from cinvoices where cid = " + gData[0, i].Value.ToString();
                dr = ncSystem.DB.DBView(MySQL, MainForm.jMainDB);
                while (dr.Read())
                {
                    scInvoices = scInvoices + "," + dr["ID"].ToString();
                }
                gData[7, i].ToolTipText = "";
                if (scInvoices == "")
                {
                    // A company without invoices gets "0", which keeps the citems IN list valid.
                    gData[7, i].Value = "0";
                }
                else
                {
                    gData[7, i].Value = scInvoices.Substring(1);
                }
            }

            PB.Value = 65;
            scInvoices = "";
            for (int i = 0; i < gData.RowCount; i++)
            {
                scInvoices = "";
                // Reads the invoice ids back from column 7 to find the citems rows that point to
                // them.
                scAmounts = gData[7, i].Value.ToString();
                MySQL = "Select IID from citems where cid IN (" + scAmounts + ")";
                dr = ncSystem.DB.DBView(MySQL, MainForm.jMainDB);
                while (dr.Read())
                {
                    scInvoices = scInvoices + "," + dr["IID"].ToString();
                }
                // Stores the IIDs in the tooltip, or "0" when there are none, so the amount query
                // below always gets a non-empty IN list.
                if (scInvoices == "") gData[7, i].ToolTipText = "0"; else gData[7, i].ToolTipText = scInvoices.Substring(1);
            }
            
            PB.Value = 85;
            for (int i = 0; i < gData.RowCount; i++)
            {
                if (gData[7, i].ToolTipText != "")
                {                    
                    MySQL = "Select sum(amount) as jtotal from subjects where IID IN (" + gData[7, i].ToolTipText + ")";
                    dr = ncSystem.DB.DBView(MySQL, MainForm.jMainDB);
                    if (dr.Read())
                    {
                        rTotal = ncSystem.Gen.StrFloat(dr["jtotal"].ToString());
                        // Amounts use the same "#,###0.00" format as the outstanding-invoice
                        // report.
                        gData[8, i].Value = rTotal.ToString("#,###0.00");
                    }
                    else
                    {
                        rTotal = 0;
                        gData[8, i].Value = "0";
                    }
                }
                else
                {
                    gData[8, i].Value = "0";
                    rTotal = 0;
                }
                rInTotal = rInTotal + rTotal;
            }

            PB.Value = 100;
            Application.DoEvents();
            
            lblTotal.Text = rInTotal.ToString("#,###0.00");
            excelHeading = "Companies Spent";
            this.Cursor = Cursors.Default; 
        }

        /// <summary>
        /// Disposes the designer container when called through Dispose rather than a finalizer,
        /// then lets the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Designer-built layout. It sets up five tab pages with every block and centre panel
        /// hidden, a read-only full-row-select grid anchored on all sides, a hidden progress bar
        /// and a maximized window. The report texts added to the combos here are the exact strings
        /// the click handlers switch on.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmReports));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabSTUDENT = new System.Windows.Forms.TabPage();
            this.btnSendSMS_SR = new System.Windows.Forms.Button();
            this.btnSendEmails_SR = new System.Windows.Forms.Button();
            this.pBlockSR = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.cBlocksSR = new System.Windows.Forms.ComboBox();
            this.pCentresSR = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.cCentresSR = new System.Windows.Forms.ComboBox();
            this.btnLoadData_SR = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.cSR = new System.Windows.Forms.ComboBox();
            this.tabPRELIM = new System.Windows.Forms.TabPage();
            this.pBlocksPL = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.cBlocksPL = new System.Windows.Forms.ComboBox();
            this.pCentresPL = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.cCentresPL = new System.Windows.Forms.ComboBox();
            this.btnLoadData_PL = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.cPL = new System.Windows.Forms.ComboBox();
            this.tabEXAM = new System.Windows.Forms.TabPage();
            this.btnLoadData_ER = new System.Windows.Forms.Button();
            this.pBlocksER = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.cBlocksER = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cER = new System.Windows.Forms.ComboBox();
            this.tabCOLLEGE = new System.Windows.Forms.TabPage();
            this.btnLoadData_ColR = new System.Windows.Forms.Button();
            this.pBlocksColR = new System.Windows.Forms.Panel();
            this.label11 = new System.Windows.Forms.Label();
            this.cBlocksColR = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.cColR = new System.Windows.Forms.ComboBox();
            this.tabCOMP = new System.Windows.Forms.TabPage();
            this.pTotal = new System.Windows.Forms.Panel();
            this.label15 = new System.Windows.Forms.Label();
            this.lblTotal = new System.Windows.Forms.Label();
            this.btnLoadData_ComR = new System.Windows.Forms.Button();
            this.pBlocksComR = new System.Windows.Forms.Panel();
            this.label13 = new System.Windows.Forms.Label();
            this.cBlocksComR = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.cComR = new System.Windows.Forms.ComboBox();
            this.pDateSR = new System.Windows.Forms.Panel();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.dpToSR = new System.Windows.Forms.DateTimePicker();
            this.dpFromSR = new System.Windows.Forms.DateTimePicker();
            this.gData = new System.Windows.Forms.DataGridView();
            this.PB = new System.Windows.Forms.ProgressBar();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportDataGridToEXCELToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tabControl1.SuspendLayout();
            this.tabSTUDENT.SuspendLayout();
            this.pBlockSR.SuspendLayout();
            this.pCentresSR.SuspendLayout();
            this.tabPRELIM.SuspendLayout();
            this.pBlocksPL.SuspendLayout();
            this.pCentresPL.SuspendLayout();
            this.tabEXAM.SuspendLayout();
            this.pBlocksER.SuspendLayout();
            this.tabCOLLEGE.SuspendLayout();
            this.pBlocksColR.SuspendLayout();
            this.tabCOMP.SuspendLayout();
            this.pTotal.SuspendLayout();
            this.pBlocksComR.SuspendLayout();
            this.pDateSR.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gData)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabSTUDENT);
            this.tabControl1.Controls.Add(this.tabPRELIM);
            this.tabControl1.Controls.Add(this.tabEXAM);
            this.tabControl1.Controls.Add(this.tabCOLLEGE);            
            this.tabControl1.Controls.Add(this.tabCOMP);
            this.tabControl1.Location = new System.Drawing.Point(12, 37);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(784, 134);
            this.tabControl1.TabIndex = 0;            
            // 
            // tabSTUDENT
            // 
            this.tabSTUDENT.Controls.Add(this.btnSendSMS_SR);
            this.tabSTUDENT.Controls.Add(this.btnSendEmails_SR);
            this.tabSTUDENT.Controls.Add(this.pBlockSR);
            this.tabSTUDENT.Controls.Add(this.pCentresSR);
            this.tabSTUDENT.Controls.Add(this.btnLoadData_SR);
            this.tabSTUDENT.Controls.Add(this.label1);
            this.tabSTUDENT.Controls.Add(this.cSR);
            this.tabSTUDENT.Location = new System.Drawing.Point(4, 22);
            this.tabSTUDENT.Name = "tabSTUDENT";
            this.tabSTUDENT.Padding = new System.Windows.Forms.Padding(3);
            this.tabSTUDENT.Size = new System.Drawing.Size(776, 108);
            this.tabSTUDENT.TabIndex = 0;
            this.tabSTUDENT.Text = "Student Reports";
            this.tabSTUDENT.UseVisualStyleBackColor = true;
            // 
            // btnSendSMS_SR
            // 
            this.btnSendSMS_SR.Location = new System.Drawing.Point(693, 62);
            this.btnSendSMS_SR.Name = "btnSendSMS_SR";
            this.btnSendSMS_SR.Size = new System.Drawing.Size(77, 40);
            this.btnSendSMS_SR.TabIndex = 68;
            this.btnSendSMS_SR.Text = "Send SMS";
            this.btnSendSMS_SR.UseVisualStyleBackColor = true;
            // 
            // btnSendEmails_SR
            // 
            this.btnSendEmails_SR.Location = new System.Drawing.Point(693, 12);
            this.btnSendEmails_SR.Name = "btnSendEmails_SR";
            this.btnSendEmails_SR.Size = new System.Drawing.Size(77, 40);
            this.btnSendEmails_SR.TabIndex = 67;
            this.btnSendEmails_SR.Text = "Send Emails";
            this.btnSendEmails_SR.UseVisualStyleBackColor = true;
            this.btnSendEmails_SR.Click += new System.EventHandler(this.btnSendEmails_SR_Click);
            // 
            // pBlockSR
            // 
            this.pBlockSR.Controls.Add(this.label2);
            this.pBlockSR.Controls.Add(this.cBlocksSR);
            this.pBlockSR.Location = new System.Drawing.Point(385, 10);
            this.pBlockSR.Name = "pBlockSR";
            this.pBlockSR.Size = new System.Drawing.Size(114, 51);
            this.pBlockSR.TabIndex = 65;
            this.pBlockSR.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(3, 7);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(78, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Select block";
            // 
            // cBlocksSR
            // 
            this.cBlocksSR.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBlocksSR.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cBlocksSR.FormattingEnabled = true;
            this.cBlocksSR.Location = new System.Drawing.Point(6, 22);
            this.cBlocksSR.Name = "cBlocksSR";
            this.cBlocksSR.Size = new System.Drawing.Size(102, 24);
            this.cBlocksSR.TabIndex = 1;
            this.cBlocksSR.SelectedIndexChanged += new System.EventHandler(this.cBlocksSR_SelectedIndexChanged);
            // 
            // pCentresSR
            // 
            this.pCentresSR.Controls.Add(this.label3);
            this.pCentresSR.Controls.Add(this.cCentresSR);
            this.pCentresSR.Location = new System.Drawing.Point(6, 58);
            this.pCentresSR.Name = "pCentresSR";
            this.pCentresSR.Size = new System.Drawing.Size(493, 46);
            this.pCentresSR.TabIndex = 66;
            this.pCentresSR.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(24, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(83, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "Select centre";
            // 
            // cCentresSR
            // 
            this.cCentresSR.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cCentresSR.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cCentresSR.FormattingEnabled = true;
            this.cCentresSR.Location = new System.Drawing.Point(4, 17);
            this.cCentresSR.Name = "cCentresSR";
            this.cCentresSR.Size = new System.Drawing.Size(483, 24);
            this.cCentresSR.TabIndex = 4;
            this.cCentresSR.SelectedIndexChanged += new System.EventHandler(this.cCentresSR_SelectedIndexChanged);
            // 
            // btnLoadData_SR
            // 
            this.btnLoadData_SR.Location = new System.Drawing.Point(518, 12);
            this.btnLoadData_SR.Name = "btnLoadData_SR";
            this.btnLoadData_SR.Size = new System.Drawing.Size(169, 90);
            this.btnLoadData_SR.TabIndex = 63;
            this.btnLoadData_SR.Text = "Preview Data";
            this.btnLoadData_SR.UseVisualStyleBackColor = true;
            this.btnLoadData_SR.Click += new System.EventHandler(this.btnLoadData_SR_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(33, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Select report";
            // 
            // cSR
            // 
            this.cSR.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cSR.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cSR.FormattingEnabled = true;
            this.cSR.Items.AddRange(new object[] {
            "List students per block",
            "List students per block for selected centre",
            "List students per block with no Term mark",
            "List students per block with Term mark < %",
            "List outside students per block",
            "List all outstanding invoices per block",
            "Print preview - Mark sheets per selected block (Internal Students)",
            "Students with Foreigner ID Numbers"});
            this.cSR.Location = new System.Drawing.Point(6, 31);
            this.cSR.Name = "cSR";
            this.cSR.Size = new System.Drawing.Size(373, 24);
            this.cSR.TabIndex = 0;
            this.cSR.SelectedIndexChanged += new System.EventHandler(this.cSR_SelectedIndexChanged);
            // 
            // tabPRELIM
            // 
            this.tabPRELIM.Controls.Add(this.pBlocksPL);
            this.tabPRELIM.Controls.Add(this.pCentresPL);
            this.tabPRELIM.Controls.Add(this.btnLoadData_PL);
            this.tabPRELIM.Controls.Add(this.label10);
            this.tabPRELIM.Controls.Add(this.cPL);
            this.tabPRELIM.Location = new System.Drawing.Point(4, 22);
            this.tabPRELIM.Name = "tabPRELIM";
            this.tabPRELIM.Size = new System.Drawing.Size(776, 108);
            this.tabPRELIM.TabIndex = 3;
            this.tabPRELIM.Text = "Prelim Reports";
            this.tabPRELIM.UseVisualStyleBackColor = true;
            // 
            // pBlocksPL
            // 
            this.pBlocksPL.Controls.Add(this.label6);
            this.pBlocksPL.Controls.Add(this.cBlocksPL);
            this.pBlocksPL.Location = new System.Drawing.Point(385, 10);
            this.pBlocksPL.Name = "pBlocksPL";
            this.pBlocksPL.Size = new System.Drawing.Size(114, 51);
            this.pBlocksPL.TabIndex = 70;
            this.pBlocksPL.Visible = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(3, 7);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(78, 13);
            this.label6.TabIndex = 3;
            this.label6.Text = "Select block";
            // 
            // cBlocksPL
            // 
            this.cBlocksPL.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBlocksPL.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cBlocksPL.FormattingEnabled = true;
            this.cBlocksPL.Location = new System.Drawing.Point(6, 22);
            this.cBlocksPL.Name = "cBlocksPL";
            this.cBlocksPL.Size = new System.Drawing.Size(102, 24);
            this.cBlocksPL.TabIndex = 1;
            this.cBlocksPL.SelectedIndexChanged += new System.EventHandler(this.cBlocksPL_SelectedIndexChanged);
            // 
            // pCentresPL
            // 
            this.pCentresPL.Controls.Add(this.label7);
            this.pCentresPL.Controls.Add(this.cCentresPL);
            this.pCentresPL.Location = new System.Drawing.Point(6, 58);
            this.pCentresPL.Name = "pCentresPL";
            this.pCentresPL.Size = new System.Drawing.Size(493, 46);
            this.pCentresPL.TabIndex = 71;
            this.pCentresPL.Visible = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(24, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(83, 13);
            this.label7.TabIndex = 5;
            this.label7.Text = "Select centre";
            // 
            // cCentresPL
            // 
            this.cCentresPL.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cCentresPL.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cCentresPL.FormattingEnabled = true;
            this.cCentresPL.Location = new System.Drawing.Point(4, 17);
            this.cCentresPL.Name = "cCentresPL";
            this.cCentresPL.Size = new System.Drawing.Size(483, 24);
            this.cCentresPL.TabIndex = 4;
            // 
            // btnLoadData_PL
            // 
            this.btnLoadData_PL.Location = new System.Drawing.Point(518, 12);
            this.btnLoadData_PL.Name = "btnLoadData_PL";
            this.btnLoadData_PL.Size = new System.Drawing.Size(169, 90);
            this.btnLoadData_PL.TabIndex = 69;
            this.btnLoadData_PL.Text = "Preview Data";
            this.btnLoadData_PL.UseVisualStyleBackColor = true;
            this.btnLoadData_PL.Click += new System.EventHandler(this.btnLoadData_PL_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(33, 12);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(80, 13);
            this.label10.TabIndex = 68;
            this.label10.Text = "Select report";
            // 
            // cPL
            // 
            this.cPL.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cPL.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cPL.FormattingEnabled = true;
            this.cPL.Items.AddRange(new object[] {
            "Students for selected block - Business - Internal",
            "Students for selected block - Business - External",
            "Students for selected block - Engineering - Internal",
            "Students for selected block - Engineering - External",
            "Students for selected block - NCV- Internal",
            "Students for selected block - NCV- External",
            "-",
            "Per Students for selected block - Internal (Eng)",
            "Per Students for selected block - Internal (Bus)",
            "Per Students for selected block - Internal (NCV)",
            "Per Students for selected block - External",
            "-",
            "Students per Subject for selected block - Internal (Eng)",
            "Students per Subject for selected block - Internal (Bus)",
            "Students per Subject for selected block - Internal (NCV)",
            "-",
            "DHET ENTRY CAPTURE REPORT (Int)",
            "DHET ENTRY CAPTURE REPORT (Ext)"});
            this.cPL.Location = new System.Drawing.Point(6, 31);
            this.cPL.Name = "cPL";
            this.cPL.Size = new System.Drawing.Size(373, 24);
            this.cPL.TabIndex = 67;
            this.cPL.SelectedIndexChanged += new System.EventHandler(this.cPL_SelectedIndexChanged);
            // 
            // tabEXAM
            // 
            this.tabEXAM.Controls.Add(this.btnLoadData_ER);
            this.tabEXAM.Controls.Add(this.pBlocksER);            
            this.tabEXAM.Controls.Add(this.label5);
            this.tabEXAM.Controls.Add(this.cER);
            this.tabEXAM.Location = new System.Drawing.Point(4, 22);
            this.tabEXAM.Name = "tabEXAM";
            this.tabEXAM.Size = new System.Drawing.Size(776, 108);
            this.tabEXAM.TabIndex = 2;
            this.tabEXAM.Text = "Exam Reports";
            this.tabEXAM.UseVisualStyleBackColor = true;
            // 
            // btnLoadData_ER
            // 
            this.btnLoadData_ER.Location = new System.Drawing.Point(518, 12);
            this.btnLoadData_ER.Name = "btnLoadData_ER";
            this.btnLoadData_ER.Size = new System.Drawing.Size(169, 90);
            this.btnLoadData_ER.TabIndex = 70;
            this.btnLoadData_ER.Text = "Preview Data";
            this.btnLoadData_ER.UseVisualStyleBackColor = true;
            this.btnLoadData_ER.Click += new System.EventHandler(this.btnLoadData_ER_Click);
            // 
            // pBlocksER
            // 
            this.pBlocksER.Controls.Add(this.label4);
            this.pBlocksER.Controls.Add(this.cBlocksER);
            this.pBlocksER.Location = new System.Drawing.Point(385, 10);
            this.pBlocksER.Name = "pBlocksER";
            this.pBlocksER.Size = new System.Drawing.Size(114, 51);
            this.pBlocksER.TabIndex = 69;
            this.pBlocksER.Visible = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(3, 7);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(78, 13);
            this.label4.TabIndex = 3;
            this.label4.Text = "Select block";
            // 
            // cBlocksER
            // 
            this.cBlocksER.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBlocksER.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cBlocksER.FormattingEnabled = true;
            this.cBlocksER.Location = new System.Drawing.Point(6, 22);
            this.cBlocksER.Name = "cBlocksER";
            this.cBlocksER.Size = new System.Drawing.Size(102, 24);
            this.cBlocksER.TabIndex = 1;
            this.cBlocksER.SelectedIndexChanged += new System.EventHandler(this.cBlocksER_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(33, 12);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(80, 13);
            this.label5.TabIndex = 67;
            this.label5.Text = "Select report";
            // 
            // cER
            // 
            this.cER.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cER.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cER.FormattingEnabled = true;
            this.cER.Items.AddRange(new object[] {
            "Count papers for selected block",
            "List exams dates for selected block"});
            this.cER.Location = new System.Drawing.Point(6, 31);
            this.cER.Name = "cER";
            this.cER.Size = new System.Drawing.Size(373, 24);
            this.cER.TabIndex = 66;
            this.cER.SelectedIndexChanged += new System.EventHandler(this.cER_SelectedIndexChanged);
            // 
            // tabCOLLEGE
            // 
            this.tabCOLLEGE.Controls.Add(this.btnLoadData_ColR);
            this.tabCOLLEGE.Controls.Add(this.pBlocksColR);
            this.tabCOLLEGE.Controls.Add(this.label12);
            this.tabCOLLEGE.Controls.Add(this.cColR);
            this.tabCOLLEGE.Location = new System.Drawing.Point(4, 22);
            this.tabCOLLEGE.Name = "tabCOLLEGE";
            this.tabCOLLEGE.Size = new System.Drawing.Size(776, 108);
            this.tabCOLLEGE.TabIndex = 4;
            this.tabCOLLEGE.Text = "College Reports";
            this.tabCOLLEGE.UseVisualStyleBackColor = true;
            // 
            // btnLoadData_ColR
            // 
            this.btnLoadData_ColR.Location = new System.Drawing.Point(518, 12);
            this.btnLoadData_ColR.Name = "btnLoadData_ColR";
            this.btnLoadData_ColR.Size = new System.Drawing.Size(169, 90);
            this.btnLoadData_ColR.TabIndex = 74;
            this.btnLoadData_ColR.Text = "Preview Data";
            this.btnLoadData_ColR.UseVisualStyleBackColor = true;
            this.btnLoadData_ColR.Click += new System.EventHandler(this.btnLoadData_ColR_Click);
            // 
            // pBlocksColR
            // 
            this.pBlocksColR.Controls.Add(this.label11);
            this.pBlocksColR.Controls.Add(this.cBlocksColR);
            this.pBlocksColR.Location = new System.Drawing.Point(385, 10);
            this.pBlocksColR.Name = "pBlocksColR";
            this.pBlocksColR.Size = new System.Drawing.Size(114, 51);
            this.pBlocksColR.TabIndex = 73;
            this.pBlocksColR.Visible = false;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(3, 7);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(78, 13);
            this.label11.TabIndex = 3;
            this.label11.Text = "Select block";
            // 
            // cBlocksColR
            // 
            this.cBlocksColR.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBlocksColR.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cBlocksColR.FormattingEnabled = true;
            this.cBlocksColR.Location = new System.Drawing.Point(6, 22);
            this.cBlocksColR.Name = "cBlocksColR";
            this.cBlocksColR.Size = new System.Drawing.Size(102, 24);
            this.cBlocksColR.TabIndex = 1;
            this.cBlocksColR.SelectedIndexChanged += new System.EventHandler(this.cBlocksColR_SelectedIndexChanged);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(33, 12);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(80, 13);
            this.label12.TabIndex = 72;
            this.label12.Text = "Select report";
            // 
            // cColR
            // 
            this.cColR.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cColR.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cColR.FormattingEnabled = true;
            this.cColR.Items.AddRange(new object[] {
            "Count students for block",
            "Count students for year",
            "Year Entry Report Statistics"});
            this.cColR.Location = new System.Drawing.Point(6, 31);
            this.cColR.Name = "cColR";
            this.cColR.Size = new System.Drawing.Size(373, 24);
            this.cColR.TabIndex = 71;
            this.cColR.SelectedIndexChanged += new System.EventHandler(this.cColR_SelectedIndexChanged);
            // 
            // tabCOMP
            // 
            this.tabCOMP.Controls.Add(this.pTotal);
            this.tabCOMP.Controls.Add(this.btnLoadData_ComR);
            this.tabCOMP.Controls.Add(this.pBlocksComR);
            this.tabCOMP.Controls.Add(this.label14);
            this.tabCOMP.Controls.Add(this.cComR);
            this.tabCOMP.Location = new System.Drawing.Point(4, 22);
            this.tabCOMP.Name = "tabCOMP";
            this.tabCOMP.Padding = new System.Windows.Forms.Padding(3);
            this.tabCOMP.Size = new System.Drawing.Size(776, 108);
            this.tabCOMP.TabIndex = 1;
            this.tabCOMP.Text = "Company Reports";
            this.tabCOMP.UseVisualStyleBackColor = true;
            // 
            // pTotal
            // 
            this.pTotal.Controls.Add(this.label15);
            this.pTotal.Controls.Add(this.lblTotal);
            this.pTotal.Location = new System.Drawing.Point(6, 54);
            this.pTotal.Name = "pTotal";
            this.pTotal.Size = new System.Drawing.Size(381, 51);
            this.pTotal.TabIndex = 77;
            this.pTotal.Visible = false;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(0, 25);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(155, 13);
            this.label15.TabIndex = 75;
            this.label15.Text = "Total amount outstanding:";
            // 
            // lblTotal
            // 
            this.lblTotal.BackColor = System.Drawing.Color.White;
            this.lblTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotal.Location = new System.Drawing.Point(163, 15);
            this.lblTotal.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(209, 31);
            this.lblTotal.TabIndex = 76;
            this.lblTotal.Text = "lblTotal";
            this.lblTotal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnLoadData_ComR
            // 
            this.btnLoadData_ComR.Location = new System.Drawing.Point(518, 12);
            this.btnLoadData_ComR.Name = "btnLoadData_ComR";
            this.btnLoadData_ComR.Size = new System.Drawing.Size(169, 90);
            this.btnLoadData_ComR.TabIndex = 74;
            this.btnLoadData_ComR.Text = "Preview Data";
            this.btnLoadData_ComR.UseVisualStyleBackColor = true;
            this.btnLoadData_ComR.Click += new System.EventHandler(this.btnLoadData_ComR_Click);
            // 
            // pBlocksComR
            // 
            this.pBlocksComR.Controls.Add(this.label13);
            this.pBlocksComR.Controls.Add(this.cBlocksComR);
            this.pBlocksComR.Location = new System.Drawing.Point(385, 10);
            this.pBlocksComR.Name = "pBlocksComR";
            this.pBlocksComR.Size = new System.Drawing.Size(114, 51);
            this.pBlocksComR.TabIndex = 73;
            this.pBlocksComR.Visible = false;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(3, 7);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(78, 13);
            this.label13.TabIndex = 3;
            this.label13.Text = "Select block";
            // 
            // cBlocksComR
            // 
            this.cBlocksComR.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBlocksComR.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cBlocksComR.FormattingEnabled = true;
            this.cBlocksComR.Location = new System.Drawing.Point(6, 22);
            this.cBlocksComR.Name = "cBlocksComR";
            this.cBlocksComR.Size = new System.Drawing.Size(102, 24);
            this.cBlocksComR.TabIndex = 1;
            this.cBlocksComR.SelectedIndexChanged += new System.EventHandler(this.cBlocksComR_SelectedIndexChanged);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(33, 12);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(80, 13);
            this.label14.TabIndex = 72;
            this.label14.Text = "Select report";
            // 
            // cComR
            // 
            this.cComR.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cComR.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cComR.FormattingEnabled = true;
            this.cComR.Items.AddRange(new object[] {
            "List all companies",
            "List outstanding invoices"});
            this.cComR.Location = new System.Drawing.Point(6, 31);
            this.cComR.Name = "cComR";
            this.cComR.Size = new System.Drawing.Size(373, 24);
            this.cComR.TabIndex = 71;
            this.cComR.SelectedIndexChanged += new System.EventHandler(this.cComR_SelectedIndexChanged);
            // 
            // pDateSR
            // 
            this.pDateSR.Controls.Add(this.label9);
            this.pDateSR.Controls.Add(this.label8);
            this.pDateSR.Controls.Add(this.dpToSR);
            this.pDateSR.Controls.Add(this.dpFromSR);
            this.pDateSR.Location = new System.Drawing.Point(0, 236);
            this.pDateSR.Name = "pDateSR";
            this.pDateSR.Size = new System.Drawing.Size(164, 92);
            this.pDateSR.TabIndex = 64;
            this.pDateSR.Visible = false;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(23, 53);
            this.label9.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(32, 17);
            this.label9.TabIndex = 60;
            this.label9.Text = "To:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(5, 18);
            this.label8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(49, 17);
            this.label8.TabIndex = 59;
            this.label8.Text = "From:";
            // 
            // dpToSR
            // 
            this.dpToSR.CustomFormat = "dd MMM yyyy";
            this.dpToSR.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dpToSR.Location = new System.Drawing.Point(57, 50);
            this.dpToSR.Name = "dpToSR";
            this.dpToSR.Size = new System.Drawing.Size(94, 20);
            this.dpToSR.TabIndex = 62;
            // 
            // dpFromSR
            // 
            this.dpFromSR.CustomFormat = "dd MMM yyyy";
            this.dpFromSR.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dpFromSR.Location = new System.Drawing.Point(57, 15);
            this.dpFromSR.Name = "dpFromSR";
            this.dpFromSR.Size = new System.Drawing.Size(94, 20);
            this.dpFromSR.TabIndex = 61;
            // 
            // gData
            // 
            this.gData.AllowUserToAddRows = false;
            this.gData.AllowUserToDeleteRows = false;
            this.gData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gData.Location = new System.Drawing.Point(16, 178);
            this.gData.Margin = new System.Windows.Forms.Padding(4);
            this.gData.Name = "gData";
            this.gData.ReadOnly = true;
            this.gData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gData.Size = new System.Drawing.Size(779, 274);
            this.gData.TabIndex = 55;
            // 
            // PB
            // 
            this.PB.Location = new System.Drawing.Point(16, 459);
            this.PB.Name = "PB";
            this.PB.Size = new System.Drawing.Size(780, 12);
            this.PB.TabIndex = 56;
            this.PB.Visible = false;
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.toolsToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(808, 24);
            this.menuStrip1.TabIndex = 57;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(92, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // toolsToolStripMenuItem
            // 
            this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exportDataGridToEXCELToolStripMenuItem});
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            this.toolsToolStripMenuItem.Size = new System.Drawing.Size(47, 20);
            this.toolsToolStripMenuItem.Text = "Tools";
            // 
            // exportDataGridToEXCELToolStripMenuItem
            // 
            this.exportDataGridToEXCELToolStripMenuItem.Name = "exportDataGridToEXCELToolStripMenuItem";
            this.exportDataGridToEXCELToolStripMenuItem.Size = new System.Drawing.Size(207, 22);
            this.exportDataGridToEXCELToolStripMenuItem.Text = "Export data grid to EXCEL";
            this.exportDataGridToEXCELToolStripMenuItem.Click += new System.EventHandler(this.exportDataGridToEXCELToolStripMenuItem_Click);
            // 
            // frmReports
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(808, 483);
            this.Controls.Add(this.gData);
            this.Controls.Add(this.PB);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.pDateSR);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "frmReports";
            this.Text = "College Reports";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.tabControl1.ResumeLayout(false);
            this.tabSTUDENT.ResumeLayout(false);
            this.tabSTUDENT.PerformLayout();
            this.pBlockSR.ResumeLayout(false);
            this.pBlockSR.PerformLayout();
            this.pCentresSR.ResumeLayout(false);
            this.pCentresSR.PerformLayout();
            this.tabPRELIM.ResumeLayout(false);
            this.tabPRELIM.PerformLayout();
            this.pBlocksPL.ResumeLayout(false);
            this.pBlocksPL.PerformLayout();
            this.pCentresPL.ResumeLayout(false);
            this.pCentresPL.PerformLayout();
            this.tabEXAM.ResumeLayout(false);
            this.tabEXAM.PerformLayout();
            this.pBlocksER.ResumeLayout(false);
            this.pBlocksER.PerformLayout();
            this.tabCOLLEGE.ResumeLayout(false);
            this.tabCOLLEGE.PerformLayout();
            this.pBlocksColR.ResumeLayout(false);
            this.pBlocksColR.PerformLayout();
            this.tabCOMP.ResumeLayout(false);
            this.tabCOMP.PerformLayout();
            this.pTotal.ResumeLayout(false);
            this.pTotal.PerformLayout();
            this.pBlocksComR.ResumeLayout(false);
            this.pBlocksComR.PerformLayout();
            this.pDateSR.ResumeLayout(false);
            this.pDateSR.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gData)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
