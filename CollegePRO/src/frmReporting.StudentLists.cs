/*
 * These menu handlers build reports from the main database into the shared grid gP, or hand a
 * selection formula to a Crystal report viewer. Each grid handler follows the same order: show
 * progress through lblProgress, pProgress and PB, call InitGrid with a layout number, clear the
 * grid with Gen.ClearGrid, and run one query through DB.DBView that creates the rows. Per-row
 * queries then fill the remaining columns, with Application.DoEvents letting the labels repaint
 * between steps. All handlers share the form fields MySQL and dr. Some also set emailEnabled,
 * companyInvoices and studentInvoices, which record what kind of list the grid now holds.
 */
using System;
using System.Windows.Forms;
using MailBee.SmtpMail;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using ncSystem;

namespace CollegePRO {
    public partial class frmReporting : Form {

        /// <summary>
        /// Builds the outstanding student invoice list for the selected block in three passes.
        /// First it finds students with an unpaid block invoice that is not billed through a
        /// company. Then it lists each student's unpaid non-company invoice ids in column 3 and
        /// their dates in column 4. Finally it sums subjects.amount over those ids into column 5
        /// and the grand total into lblTotal.
        /// </summary>
        private void listAllOutstandingStudentInvoicesToolStripMenuItem_Click(
            object sender, EventArgs e )
        {

            // List all outstanding Student invoices

            int ll = -1;
            // jj only drives the progress bar while the row count is still unknown; it climbs 1 to
            // 100 and wraps.
            int jj = 0;
            float jn;
            float fTot = 0;
            String myIIDNos;
            String myInvNos;
            String myDates;
            String myBlks;

            // Every query below filters on the block text, so an empty selection would list
            // nothing useful.
            if (cBlocks.Text == "") {
                MessageBox.Show("Select a block please", "Invalid Selection");
                return;
            }

            this.Cursor = Cursors.WaitCursor;

            lblProgress.Text = "STEP1: List Private students";
            pProgress.Visible = true;
            PB.Visible = true;
            // DoEvents lets the label and progress panel repaint before the form blocks on the
            // database.
            Application.DoEvents();
            PB.Value = 0;
            PB.Maximum = 100;

            InitGrid(1);
            Gen.ClearGrid(gP);

            // The left join with "iid is null" keeps only invoices that have no citems row, which
            // excludes invoices billed through a company. Single quotes in the block text are
            // doubled so the literal stays well formed.
            MySQL = "Select distinct(sid) as jID from sinvoices " +
                "left join citems on sinvoices.id = citems.iid where " +
                "exdate = '" + cBlocks.Text.Replace("'", "''") + "' and NOT paid and iid is null";
            dr = DB.DBView(MySQL, MainForm.jMainDB);
            myIIDNos = "";
            while (dr.Read()) myIIDNos += "," + dr["jid"].ToString();
            // An empty list means no student matched. The grid stays cleared, and the flags and
            // lblTotal keep their previous values.
            if (myIIDNos.Length > 0) myIIDNos = myIIDNos.Substring(1);
            else {
                pProgress.Visible = false;
                this.Cursor = Cursors.Default;
                return;
            }

            // DISTINCT is needed because the join with sinvoices yields one row per invoice, not
            // per student.
            MySQL = "Select distinct(students.id) as jID, IDNO as myID, " +
                "Surname as myName, CallName as myCallName, " +
                "Init as myInit, Cell as myCell, email as myEmail " +
                "from students inner join sinvoices on students.id = " +
                "sinvoices.sid where students.id in (" + myIIDNos +
                ") order by Surname";
            dr = DB.DBView(MySQL, MainForm.jMainDB);
            while (dr.Read()) {
                ll++;
                jj++;
                // Wrapping jj to 0 after 100 keeps PB.Value within the Maximum of 100 set above.
                if (jj > 100) jj = 0;
                PB.Value = jj;
                // Rows are added one at a time because the reader gives no count in advance.
                gP.RowCount = ll + 1;
                // Column 0 holds students.id, which step 2 puts straight into its SID filter.
                gP[0, ll].Value = dr["jID"].ToString();
                gP[1, ll].Value = dr["myName"].ToString().Trim() + " " +
                    dr["myInit"].ToString().Trim();
                gP[2, ll].Value = "'" + dr["myID"].ToString();
                gP[3, ll].Value = "";
                gP[4, ll].Value = "";
                // "0" is a placeholder; step 3 overwrites column 5 with the summed amount.
                gP[5, ll].Value = "0";
                gP[6, ll].Value = dr["myEmail"].ToString();
                gP[7, ll].Value = dr["myCell"].ToString();
                // The call name is kept only as the tooltip of the cell phone column.
                gP[7, ll].ToolTipText = dr["myCallName"].ToString();
                gP.Rows[ll].HeaderCell.Value = (ll + 1).ToString();
            }

            lblProgress.Text = "STEP2: List invoice numbers";
            Application.DoEvents();
            // The loop runs i from 0 to RowCount - 1, so a Maximum of RowCount keeps every value
            // in range.
            PB.Maximum = gP.RowCount;
            for (int i = 0; i < gP.RowCount; i++) {
                PB.Value = i;
                myInvNos = "";
                myDates = "";
                myBlks = "";
                // This query is not limited to the selected block. It collects every unpaid
                // invoice of the student that is not billed through a company, and the tooltip on
                // column 3 shows which blocks they belong to.
                MySQL = "Select ID as myInvNo, iDate as myDate, ExDate as myBlock from sInvoices where SID = " +
                    gP[0, i].Value.ToString() + " and not PAID" +
                    " and not exists (select citems.iid from citems where citems.iid = sInvoices.id)";
                dr = DB.DBView(MySQL, MainForm.jMainDB);
                while (dr.Read()) {
                    // The first invoice starts each string without a separator. Later ones are
                    // joined with "," for ids and blocks and "/" for dates, so invoices 31 and 40
                    // give "31,40".
                    if (myInvNos == "") {
                        myInvNos = dr["myInvNo"].ToString();
                        myDates = Gen.GetDateStr(dr["myDate"].ToString(), false);
                        myBlks = dr["myBlock"].ToString();
                    }
                    else {
                        myInvNos += "," + dr["myInvNo"].ToString();
                        myDates += "/" + Gen.GetDateStr(dr["myDate"].ToString(), false);
                        myBlks += "," + dr["myBlock"].ToString();
                    }
                }
                // With no matching invoice, "0" keeps step 3's IN list from being empty, and "???"
                // marks the missing dates.
                if (myInvNos == "") {
                    myInvNos = "0";
                    myDates = "???";
                }
                gP[3, i].Value = myInvNos;
                gP[4, i].Value = myDates;
                gP[3, i].ToolTipText = myBlks;
            }

            lblProgress.Text = "STEP3: Calc the totals";
            Application.DoEvents();
            for (int i = 0; i < gP.RowCount; i++) {
                PB.Value = i;
                // The IN list is the comma-separated invoice ids from column 3, so the total
                // covers every subject row on those invoices.
                MySQL = "Select sum(amount) as myTotal from subjects where IID IN (" +
                    gP[3, i].Value.ToString() + ")";
                dr = DB.DBView(MySQL, MainForm.jMainDB);
                // An aggregate without GROUP BY returns one row even when nothing matches. A NULL
                // sum reaches Gen.StrFloat as an empty string, because DBNull.ToString() yields
                // "".
                if (dr.Read())
                    jn = Gen.StrFloat(dr["myTotal"].ToString());
                else
                    jn = 0;
                fTot += jn;
                gP[5, i].Value = jn.ToString("0.00");
                // The trailing comma is added only after the total query has used the list. Column
                // 3 ends up as "31,40,", the same trailing-comma form the company list stores in
                // column 2.
                gP[3, i].Value = gP[3, i].Value.ToString() + ",";
            }
            lblCategory.Text = "Showing outstanding Student invoices";
            // These flags tell the rest of the form that the grid now holds student invoices and
            // that emailing is allowed.
            emailEnabled = true;
            companyInvoices = false;
            studentInvoices = true;
            // The grand total adds the float value of each row before that row is rounded for
            // display.
            lblTotal.Text = fTot.ToString("#,###0.00");
            pProgress.Visible = false;
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Builds the outstanding company invoice list in four passes, with no block filter. It
        /// loads companies with any unpaid cinvoices and lists their unpaid invoice ids and dates.
        /// It then maps those company invoices through citems to student invoice ids in column 8,
        /// and sums subjects.amount over those ids per company.
        /// </summary>
        private void listAllOutstandingCompaniesInvoicesToolStripMenuItem_Click(
            object sender, EventArgs e )
        {

            // List all outstanding Company invoices

            int ll = -1;
            float jn;
            float fTot = 0;
            String myInvNos;
            String myDates;
            String myIIDNos;

            this.Cursor = Cursors.WaitCursor;

            lblProgress.Text = "STEP 1: Load company details";
            PB.Maximum = 100;
            PB.Value = 0;
            pProgress.Visible = true;

            InitGrid(2);
            Gen.ClearGrid(gP);
            Application.DoEvents();

            // Load company details
            MySQL = "Select distinct(companies.id) as myID, cname as MyCompany, " +
                "contact as myContact, tel as myTel, email as myEmail " +
                "from cinvoices inner join companies on companies.id = cinvoices.cid " +
                "where Paid = false order by cname";

            // DISTINCT gives one row per company, even when a company has several unpaid invoices.
            dr = DB.DBView(MySQL, MainForm.jMainDB);
            while (dr.Read()) {
                ll++;
                gP.RowCount = ll + 1;
                // The company id is stored with a leading apostrophe, and step 2 strips it with
                // Substring(1). The prefix and the strip must change together.
                gP[0, ll].Value = "'" + dr["myID"].ToString();
                gP[1, ll].Value = dr["myCompany"].ToString();
                gP[2, ll].Value = "";
                gP[3, ll].Value = "";
                gP[4, ll].Value = "0";
                gP[5, ll].Value = dr["myContact"].ToString();
                // The telephone goes in column 7 and the email in column 6, the same positions the
                // student list uses for cell and email.
                gP[7, ll].Value = dr["myTel"].ToString();
                gP[6, ll].Value = dr["myEmail"].ToString();
                gP.Rows[ll].HeaderCell.Value = (ll + 1).ToString();
            }

            // Load company invoices

            lblProgress.Text = "STEP 2: Load company invoices";
            PB.Value = 45;
            myInvNos = "";
            // A blank or null first id cell is taken as an empty result. The handler stops here
            // with the flags and lblTotal unchanged.
            if (gP[0, 0].Value == null || gP[0, 0].Value.ToString() == "") {
                pProgress.Visible = false;
                this.Cursor = Cursors.Default;
                return;
            }
            for (int i = 0; i < gP.RowCount; i++) {
                myInvNos = "";
                myDates = "";
                // Substring(1) drops the apostrophe added in step 1, leaving the numeric company
                // id.
                MySQL = "Select * from cinvoices where cid = " + gP[0, i].Value.ToString().Substring(1) +
                    " and NOT Paid";
                dr = DB.DBView(MySQL, MainForm.jMainDB);
                while (dr.Read()) {
                    // Each id is followed by a comma, giving "5,9,". Each date is preceded by "/",
                    // which Substring(1) removes below.
                    myInvNos += dr["ID"].ToString() + ",";
                    myDates += "/" + Gen.GetDateStr(dr["iDate"].ToString(), false);
                }
                if (myInvNos == "") {
                    gP[2, i].Value = "";
                    gP[3, i].Value = "";
                }
                else {
                    // Column 2 keeps the trailing comma; step 3 strips it before using the list in
                    // SQL.
                    gP[2, i].Value = myInvNos;
                    gP[3, i].Value = myDates.Substring(1);
                    gP[3, i].ToolTipText = "";
                }
            }

            // Get the student invoice numbers by the company invoice numbers
            PB.Value = 65;
            lblProgress.Text = "STEP 3: Load student invoice values";
            myInvNos = "";
            for (int i = 0; i < gP.RowCount; i++) {
                myInvNos = "";
                // The list "5,9," is cut to "5,9" by dropping its last character, giving the IN
                // list of company invoice ids.
                myIIDNos = gP[2, i].Value.ToString();
                MySQL = "Select IID from citems where cid IN (" +
                    myIIDNos.Substring(0, myIIDNos.Length - 1) + ")";
                dr = DB.DBView(MySQL, MainForm.jMainDB);
                while (dr.Read()) {
                    // The student invoice ids are joined with a leading comma, which the
                    // Substring(1) below removes.
                    myInvNos += "," + dr["IID"].ToString();
                }
                if (myInvNos == "") gP[8, i].Value = "";
                else gP[8, i].Value = myInvNos.Substring(1);
            }
            PB.Value = 85;
            lblProgress.Text = "STEP 4: Load totals";
            for (int i = 0; i < gP.RowCount; i++) {
                // An empty column 8 means no student invoice is linked. The row then shows "???"
                // and adds 0 to the grand total.
                if (gP[8, i].Value.ToString() != "") {
                    MySQL = "Select sum(amount) as jtotal from subjects where IID IN (" +
                        gP[8, i].Value.ToString() + ")";
                    dr = DB.DBView(MySQL, MainForm.jMainDB);
                    if (dr.Read()) {
                        jn = Gen.StrFloat(dr["jtotal"].ToString());
                        // Per-row amounts here use "#,###0.00", while the student list writes
                        // "0.00" in its amount column.
                        gP[4, i].Value = jn.ToString("#,###0.00");
                    }
                    else {
                        jn = 0;
                        gP[4, i].Value = "???";
                    }
                }
                else {
                    gP[4, i].Value = "???";
                    jn = 0;
                }
                fTot += jn;
            }
            PB.Value = 100;
            Application.DoEvents();
            // These flags mark the grid as company invoices, so code that reads them treats the
            // rows differently from the student list.
            companyInvoices = true;
            studentInvoices = false;
            emailEnabled = true;
            lblTotal.Text = fTot.ToString("#,###0.00");
            lblCategory.Text = "Showing outstanding Company invoices";
            pProgress.Visible = false;
            this.Cursor = Cursors.Default;

        }

        /// <summary>
        /// Lists students per exam centre for the selected block, with one grid row per subject
        /// enrollment. The join is not DISTINCT, so a student with several subjects appears once
        /// per subject, each row carrying that subject's marks. Step 2 then counts each row's
        /// student subjects at the same centre and block.
        /// </summary>
        private void listStudentsPerCentrePerSelectedBlockToolStripMenuItem_Click(
            object sender, EventArgs e )
        {

            // List all Students for each exam centre for the selected block

            if (cBlocks.SelectedIndex == -1) {
                MessageBox.Show("Select the BLOCK for this report", "Invalid selection");
                return;
            }

            int ll = -1;
            int jj = 0;
            int nSubs;
            this.Cursor = Cursors.WaitCursor;

            lblProgress.Text = "STEP1: List students per exam centre";
            pProgress.Visible = true;
            Application.DoEvents();
            PB.Value = 0;
            PB.Maximum = 100;

            InitGrid(3);
            Gen.ClearGrid(gP);

            // "exam <> ''" leaves out subject rows with no centre; the order by surname and ID
            // number groups each student's rows together.
            MySQL = "Select Students.ID as jID, idno as myID, (surname + ' ' + init) as myName, " +
                    "email as myEM, cell as myCell, Exam as myCentre, RMark as R1, " +
                    "RMark2 as R2, Mark as TermMark, EMark as FinalMark " +
                    "from students inner join subjects on students.id = subjects.sid where " +
                    "exdate = '" + cBlocks.Text.Replace("'", "''") + "' and exam <> '' order by SurName, IDNo";
            dr = DB.DBView(MySQL, MainForm.jMainDB);
            while (dr.Read()) {
                ll++;
                jj++;
                if (jj > 100) jj = 0;
                PB.Value = jj;
                gP.RowCount = ll + 1;
                gP[0, ll].Value = dr["jID"].ToString();
                gP[1, ll].Value = dr["myName"].ToString().Trim();
                gP[2, ll].Value = "'" + dr["myID"].ToString();
                // The centre string must have at least 11 characters. The first 10 form cc and the
                // text from index 11 forms dc, so "0123456789 Main Hall" shows as "Main Hall
                // (0123456789)". The character at index 10 is skipped.
                string mc = dr["myCentre"].ToString();
                string cc = mc.Substring(0, 10);
                string dc = mc.Substring(11);
                gP[3, ll].Value = dc + " (" + cc + ")";
                // The full centre string is kept in the tooltip because step 2 must match Exam
                // exactly, not the rearranged display text.
                gP[3, ll].ToolTipText = mc;
                gP[4, ll].Value = cBlocks.Text;
                gP[5, ll].Value = "0";
                gP[6, ll].Value = dr["myEM"].ToString();
                gP[7, ll].Value = dr["myCell"].ToString();

                // Columns 8 to 11 take the marks of the joined subject row; the next handler
                // removes these columns for its layout.
                gP[8, ll].Value = dr["R1"].ToString();
                gP[9, ll].Value = dr["R2"].ToString();
                gP[10, ll].Value = dr["TermMark"].ToString();
                gP[11, ll].Value = dr["FinalMark"].ToString();

                gP.Rows[ll].HeaderCell.Value = (ll + 1).ToString();
            }

            lblProgress.Text = "STEP2: Count the # of subjects for each sturdent";
            Application.DoEvents();
            PB.Maximum = gP.RowCount;
            for (int ii = 0; ii < gP.RowCount; ii++) {
                PB.Value = ii;
                // The count filters on student, block and the tooltip centre, with quotes doubled,
                // so it counts only subjects at this row's centre.
                MySQL = "Select count(SID) as myCount from Subjects where SID = " +
                    gP[0, ii].Value.ToString() +
                    " and exDate = '" + cBlocks.Text.Replace("'", "''") + "' and Exam = '" +
                    gP[3, ii].ToolTipText.Replace("'", "''") + "'";
                dr = DB.DBView(MySQL, MainForm.jMainDB);
                if (dr.Read()) nSubs = Gen.StrInt(dr["myCount"].ToString());
                else nSubs = 0;
                gP[5, ii].Value = nSubs.ToString();
            }

            lblCategory.Text = "Showing Students per exam centre for " + cBlocks.Text;
            // Only emailEnabled is cleared here; companyInvoices and studentInvoices keep whatever
            // the last invoice list set.
            emailEnabled = false;
            pProgress.Visible = false;
            this.Cursor = Cursors.Default;

        }

        /// <summary>
        /// Lists each student at the selected centre for the selected block, one row per student.
        /// It counts each student's subjects there, widens the grid by four columns for each
        /// subject up to the largest count, and then fills in every student's subject number,
        /// English name, term mark and final mark.
        /// </summary>
        private void listStudentsPerSelectedCentreAndPerSelectedBlockToolStripMenuItem_Click(
            object sender, EventArgs e )
        {

            // List all Students for the selected exam centre for the selected block

            if (cBlocks.SelectedIndex == -1 || cExam.SelectedIndex == -1) {
                MessageBox.Show("Select both BLOCK and EXAM for this report", "Invalid selection");
                return;
            }

            int ll = -1;
            int jj = 0;
            int nSubs;

            // The centre key is the selected item's _itemString, with null turned into "" and
            // quotes doubled. All three queries below use the same value.
            string nnExam = (((ncSystem.itemData)cExam.SelectedItem)._itemString ?? "").Replace("'", "''");
            this.Cursor = Cursors.WaitCursor;

            lblProgress.Text = "STEP1: List students per exam centre";
            pProgress.Visible = true;
            Application.DoEvents();
            PB.Value = 0;
            PB.Maximum = 100;

            InitGrid(3);
            // Layout 3 is reused without its four mark columns. They are removed from the highest
            // index down, because removing column 8 first would shift 9 to 11 left.
            gP.Columns.RemoveAt(11);
            gP.Columns.RemoveAt(10);
            gP.Columns.RemoveAt(9);
            gP.Columns.RemoveAt(8);
            Gen.ClearGrid(gP);

            // DISTINCT collapses a student's subject rows into one, since every selected column is
            // identical across that student's subjects at a single centre.
            MySQL = "Select distinct(Students.ID) as jID, idno as myID, " +
                "(surname + ' ' + init) as myName, " +
                "email as myEM, cell as myCell, Exam as myCentre from students " +
                "inner join subjects on students.id = subjects.sid where " +
                "exdate = '" + cBlocks.Text.Replace("'", "''") + "' and exam = '" + nnExam +
                "' order by exam";
            dr = DB.DBView(MySQL, MainForm.jMainDB);
            while (dr.Read()) {
                ll++;
                jj++;
                if (jj > 100) jj = 0;
                PB.Value = jj;
                gP.RowCount = ll + 1;
                gP[0, ll].Value = dr["jID"].ToString();
                gP[1, ll].Value = dr["myName"].ToString().Trim();
                gP[2, ll].Value = "'" + dr["myID"].ToString();
                string mc = dr["myCentre"].ToString();
                string cc = mc.Substring(0, 10);
                string dc = mc.Substring(11);
                gP[3, ll].Value = dc + " (" + cc + ")";
                gP[3, ll].ToolTipText = mc;
                gP[4, ll].Value = cBlocks.Text;
                gP[5, ll].Value = "0";
                gP[6, ll].Value = dr["myEM"].ToString();
                gP[7, ll].Value = dr["myCell"].ToString();
                gP.Rows[ll].HeaderCell.Value = (ll + 1).ToString();
            }

            // ll stays -1 when the query returned nothing, so the column building and subject
            // filling run only when there are rows.
            if (ll > -1) {
                lblProgress.Text = "STEP2: Count the # of subjects for each sturdent";
                Application.DoEvents();
                PB.Maximum = gP.RowCount;
                for (int ii = 0; ii < gP.RowCount; ii++) {
                    PB.Value = ii;
                    MySQL = "Select count(SID) as myCount from Subjects where SID = " +
                        gP[0, ii].Value.ToString() +
                        " and exDate = '" + cBlocks.Text.Replace("'", "''") + "' and Exam = '" + nnExam + "'";
                    dr = DB.DBView(MySQL, MainForm.jMainDB);
                    if (dr.Read()) nSubs = Gen.StrInt(dr["myCount"].ToString());
                    else nSubs = 0;
                    gP[5, ii].Value = nSubs.ToString();
                }

                lblCategory.Text = "Showing Students at " + cExam.Text + " for " + cBlocks.Text;

                // Determine extent of subjects for this centre (and block)
                int m, nn;
                // kk ends as the largest subject count in column 5; counts of 2, 3 and 1 give kk =
                // 3.
                int kk = 0;
                kk = 0;
                for (int i = 0; i < gP.RowCount; i++) {
                    m = Gen.StrInt(gP[5, i].Value.ToString());
                    if (m > kk) kk = m;
                }
                // m is the column count after the removals, which is also the index of the first
                // added subject column.
                m = gP.ColumnCount;
                // Four columns per subject are appended. With m = 8 and kk = 3 the grid grows to
                // 20 columns, with groups starting at 8, 12 and 16.
                gP.ColumnCount = gP.ColumnCount + 4 * kk;
                // nn starts at -4 and rises by 4 before each use, so the first group sits at
                // offset 0 from m.
                nn = -4;
                for (int jn = 0; jn < kk; jn++) {
                    nn++; nn++; nn++; nn++;
                    gP.Columns[nn + m].Name = "Subject No";
                    gP.Columns[nn + m].Width = 100;
                    gP.Columns[nn + m].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    gP.Columns[nn + m + 1].Name = "Subject";
                    gP.Columns[nn + m + 1].Width = 200;
                    gP.Columns[nn + m + 1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                    gP.Columns[nn + m + 2].Name = "Term";
                    gP.Columns[nn + m + 2].Width = 40;
                    gP.Columns[nn + m + 2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    gP.Columns[nn + m + 3].Name = "Final";
                    gP.Columns[nn + m + 3].Width = 40;
                    gP.Columns[nn + m + 3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                }

                lblProgress.Text = "STEP3: Add the subject details for each student";
                Application.DoEvents();
                PB.Maximum = gP.RowCount;
                for (int ii = 0; ii < gP.RowCount; ii++) {
                    PB.Value = ii;
                    // nn is reset for each student, so their subjects fill groups from the left. A
                    // student with fewer subjects than kk leaves the later groups empty. This
                    // query uses the same filter as the step 2 count, so the rows read never
                    // exceed kk groups.
                    nn = -4;
                    MySQL = "Select subjectno, seng, mark, emark from Subjects where SID = " +
                        gP[0, ii].Value.ToString() +
                        " and exDate = '" + cBlocks.Text.Replace("'", "''") + "' and Exam = '" + nnExam + "'";
                    dr = DB.DBView(MySQL, MainForm.jMainDB);
                    while (dr.Read()) {
                        nn++; nn++; nn++; nn++;
                        gP[m + nn, ii].Value = dr["subjectNO"].ToString();
                        gP[m + nn + 1, ii].Value = dr["seng"].ToString();
                        gP[m + nn + 2, ii].Value = dr["mark"].ToString();
                        gP[m + nn + 3, ii].Value = dr["emark"].ToString();
                    }
                }
                lblCategory.Text = "Showing Students at " + cExam.Text + " for " + cBlocks.Text;
            }
            else
                MessageBox.Show("No student in the selected criteria", "Empty result");
            // These reset lines run whether or not any student was found.
            emailEnabled = false;
            pProgress.Visible = false;
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Opens CentreReport.rpt from the main directory as a modal viewer, filtered to the
        /// selected block and to subject rows with a centre. It reads and changes nothing in the
        /// grid.
        /// </summary>
        private void selectedExamCentreBlockToolStripMenuItem_Click(
            object sender, EventArgs e )
        {

            // Selected Exam Center and specified block

            if (cBlocks.SelectedIndex == -1) {
                MessageBox.Show("Select the BLOCK for this report", "Invalid selection");
                return;
            }

            String myEDate = cBlocks.Text;
            // This is a Crystal Reports record selection formula; {Table.Field} refers to report
            // fields, and the block text is placed inside the quotes.
            MySQL = "{Subjects.ExDate} = '" + myEDate + "' and {Subjects.Exam} <> ''";
            CrystalViewer cp = new CrystalViewer(
                MainForm.jMainDir + "CentreReport.rpt",
                MySQL, MainForm.jMainDB,
                "Exam Centre Report",
                "rLogo", MainForm.fLogo);
            // ShowDialog blocks this form until the viewer is closed.
            cp.ShowDialog();
        }

        /// <summary>
        /// Opens the same CentreReport.rpt, but narrowed to one centre as well as one block. The
        /// selected centre's _itemString and the block text form the selection formula.
        /// </summary>
        private void selectedBlockToolStripMenuItem_Click(
            object sender, EventArgs e )
        {

            // Student listing per selected block and selected centre

            if (cBlocks.SelectedIndex == -1 || cExam.SelectedIndex == -1) {
                MessageBox.Show("Select both BLOCK and EXAM for this report", "Invalid selection");
                return;
            }

            String myEDate = cBlocks.Text;
            String myEx = ((ncSystem.itemData)cExam.SelectedItem)._itemString;
            MySQL = "{Subjects.Exam} = '" + myEx + "' and {Subjects.ExDate} = '" + myEDate + "'";
            CrystalViewer cp = new CrystalViewer(
                MainForm.jMainDir + "CentreReport.rpt",
                MySQL, MainForm.jMainDB,
                "Exam Centre for " + myEDate + " Report",
                "rLogo", MainForm.fLogo);
            cp.ShowDialog();
        }

        /// <summary>
        /// Counts subject rows per subject number for the selected block where Lang is 'A', leaving
        /// out subject number '0000000001'. Column 0 gets the count, column 1 the number, and
        /// column 2 the description from dSubjects.
        /// </summary>
        private void countPapersForSelectedBlockPaidExamAndAfrikaansToolStripMenuItem_Click(
            object sender, EventArgs e )
        {
            int ll = -1;
            int jj = 0;

            // emailEnabled is cleared before the block check, so even the silent return below
            // leaves emailing off.
            emailEnabled = false;

            // Without a block selection the handler returns without any message.
            if (cBlocks.SelectedIndex == -1) return;

            this.Cursor = Cursors.WaitCursor;

            lblProgress.Text = "STEP1: List Afrikaans subjects numbers for students enrolled for:" +
                cBlocks.Text;
            pProgress.Visible = true;
            PB.Visible = true;
            Application.DoEvents();
            PB.Value = 0;
            PB.Maximum = 100;

            InitGrid(4);
            Gen.ClearGrid(gP);

            // GROUP BY SubjectNo yields one row per subject number, with the number of matching
            // Subjects rows as jCount.
            MySQL = "Select count(ID) as jCount, SubjectNo as mySubNo " +
                "from Subjects where SubjectNo <> '0000000001' and Lang = 'A' " +
                "and exDate = '" + cBlocks.Text.Replace("'", "''") + "' group by SubjectNo";
            dr = DB.DBView(MySQL, MainForm.jMainDB);
            while (dr.Read()) {
                ll++;
                jj++;
                if (jj > 100) jj = 0;
                PB.Value = jj;
                gP.RowCount = ll + 1;
                gP[0, ll].Value = dr["jCount"].ToString();
                gP[1, ll].Value = dr["mySubNo"].ToString();
                gP[2, ll].Value = "";
            }

            lblProgress.Text = "STEP2: List subject descriptions";
            Application.DoEvents();
            PB.Maximum = gP.RowCount;
            for (int i = 0; i < gP.RowCount; i++) {
                PB.Value = i;
                // Descriptions are looked up per block and subject number; a number with no
                // dSubjects row shows "???".
                MySQL = "Select sAfr, sEng from dSubjects where exDate = " +
                    "'" + cBlocks.Text.Replace("'", "''") + "' and SubjectNo = '" +
                    gP[1, i].Value.ToString() + "'";
                dr = DB.DBView(MySQL, MainForm.jMainDB);
                if (dr.Read()) {
                    gP[2, i].Value = dr["sAfr"].ToString();
                    // The Afrikaans description is preferred, falling back to the English one when
                    // sAfr is empty.
                    if (dr["sAfr"].ToString() == "") gP[2, i].Value = dr["sEng"].ToString();
                }
                else
                    gP[2, i].Value = "???";
            }

            lblCategory.Text = "Paper count for Paid Afrikaans papers for " +
                cBlocks.Text;
            // Unlike the listing handlers, the paper counts end with a completion message before
            // the progress panel is hidden.
            MessageBox.Show("Completed listing", "Complete");
            pProgress.Visible = false;
            this.Cursor = Cursors.Default;

        }

        /// <summary>
        /// Same two-step paper count as the Afrikaans version, but for Lang = 'E'. It keeps every
        /// subject number and takes only the English description.
        /// </summary>
        private void countPapersForSelectedBlockPaidExamAndEnglishToolStripMenuItem_Click(
            object sender, EventArgs e )
        {
            int ll = -1;
            int jj = 0;

            emailEnabled = false;

            if (cBlocks.SelectedIndex == -1) return;

            this.Cursor = Cursors.WaitCursor;

            lblProgress.Text = "STEP1: List English subjects numbers for students enrolled for:" +
                cBlocks.Text;
            pProgress.Visible = true;
            PB.Visible = true;
            Application.DoEvents();
            PB.Value = 0;
            PB.Maximum = 100;

            InitGrid(4);
            Gen.ClearGrid(gP);

            MySQL = "Select count(ID) as jCount, SubjectNo as mySubNo " +
                "from Subjects where " +
                "Lang = 'E' " +
                "and exDate = '" + cBlocks.Text.Replace("'", "''") + "' group by SubjectNo";
            dr = DB.DBView(MySQL, MainForm.jMainDB);
            while (dr.Read()) {
                ll++;
                jj++;
                if (jj > 100) jj = 0;
                PB.Value = jj;
                gP.RowCount = ll + 1;
                gP[0, ll].Value = dr["jCount"].ToString();
                gP[1, ll].Value = dr["mySubNo"].ToString();
                gP[2, ll].Value = "";
            }

            lblProgress.Text = "STEP2: List subject descriptions";
            Application.DoEvents();
            PB.Maximum = gP.RowCount;
            for (int i = 0; i < gP.RowCount; i++) {
                PB.Value = i;
                MySQL = "Select sEng from dSubjects where exDate = " +
                    "'" + cBlocks.Text.Replace("'", "''") + "' and SubjectNo = '" +
                    gP[1, i].Value.ToString() + "'";
                dr = DB.DBView(MySQL, MainForm.jMainDB);
                if (dr.Read())
                    gP[2, i].Value = dr["sEng"].ToString();
                else
                    gP[2, i].Value = "???";
            }

            lblCategory.Text = "Paper count for Paid English papers for " +
                cBlocks.Text;
            MessageBox.Show("Completed listing", "Complete");
            pProgress.Visible = false;
            this.Cursor = Cursors.Default;

        }

        /// <summary>
        /// Same as the Afrikaans paper count, restricted further to subject rows whose TakeTest
        /// flag is true.
        /// </summary>
        private void countPapersForSelectedBlockTakeTestAndAfrikaansToolStripMenuItem_Click(
            object sender, EventArgs e )
        {
            int ll = -1;
            int jj = 0;

            emailEnabled = false;

            if (cBlocks.SelectedIndex == -1) return;

            this.Cursor = Cursors.WaitCursor;

            lblProgress.Text = "STEP1: List Afrikaans subjects numbers for students taking test for:" +
                cBlocks.Text;
            pProgress.Visible = true;
            PB.Visible = true;
            Application.DoEvents();
            PB.Value = 0;
            PB.Maximum = 100;

            InitGrid(4);
            Gen.ClearGrid(gP);

            // "and TakeTest" tests the boolean column directly, so only rows with TakeTest set are
            // grouped and counted.
            MySQL = "Select count(ID) as jCount, SubjectNo as mySubNo " +
                "from Subjects where SubjectNo <> '0000000001' and Lang = 'A' " +
                "and exDate = '" + cBlocks.Text.Replace("'", "''") + "' and TakeTest group by SubjectNo";
            dr = DB.DBView(MySQL, MainForm.jMainDB);
            while (dr.Read()) {
                ll++;
                jj++;
                if (jj > 100) jj = 0;
                PB.Value = jj;
                gP.RowCount = ll + 1;
                gP[0, ll].Value = dr["jCount"].ToString();
                gP[1, ll].Value = dr["mySubNo"].ToString();
                gP[2, ll].Value = "";
            }

            lblProgress.Text = "STEP2: List subject descriptions";
            Application.DoEvents();
            PB.Maximum = gP.RowCount;
            for (int i = 0; i < gP.RowCount; i++) {
                PB.Value = i;
                MySQL = "Select sAfr, sEng from dSubjects where exDate = " +
                    "'" + cBlocks.Text.Replace("'", "''") + "' and SubjectNo = '" +
                    gP[1, i].Value.ToString() + "'";
                dr = DB.DBView(MySQL, MainForm.jMainDB);
                if (dr.Read()) {
                    gP[2, i].Value = dr["sAfr"].ToString();
                    if (dr["sAfr"].ToString() == "") gP[2, i].Value = dr["sEng"].ToString();
                }
                else
                    gP[2, i].Value = "???";
            }

            lblCategory.Text = "Paper count for Test Afrikaans papers for " +
                cBlocks.Text;
            MessageBox.Show("Completed listing", "Complete");
            pProgress.Visible = false;
            this.Cursor = Cursors.Default;

        }

        /// <summary>
        /// Same as the English paper count, restricted to subject rows whose TakeTest flag is true.
        /// </summary>
        private void countPapersForSelectedBlockTakeTestAndEnglishToolStripMenuItem_Click(
            object sender, EventArgs e )
        {
            int ll = -1;
            int jj = 0;

            emailEnabled = false;

            if (cBlocks.SelectedIndex == -1) return;

            this.Cursor = Cursors.WaitCursor;

            lblProgress.Text = "STEP1: List English subjects numbers for students taking test for:" +
                cBlocks.Text;
            pProgress.Visible = true;
            PB.Visible = true;
            Application.DoEvents();
            PB.Value = 0;
            PB.Maximum = 100;

            InitGrid(4);
            Gen.ClearGrid(gP);

            MySQL = "Select count(ID) as jCount, SubjectNo as mySubNo " +
                "from Subjects where " +
                "Lang = 'E' " +
                "and exDate = '" + cBlocks.Text.Replace("'", "''") + "' and TakeTest group by SubjectNo";
            dr = DB.DBView(MySQL, MainForm.jMainDB);
            while (dr.Read()) {
                ll++;
                jj++;
                if (jj > 100) jj = 0;
                PB.Value = jj;
                gP.RowCount = ll + 1;
                gP[0, ll].Value = dr["jCount"].ToString();
                gP[1, ll].Value = dr["mySubNo"].ToString();
                gP[2, ll].Value = "";
            }

            lblProgress.Text = "STEP2: List subject descriptions";
            Application.DoEvents();
            PB.Maximum = gP.RowCount;
            for (int i = 0; i < gP.RowCount; i++) {
                PB.Value = i;
                MySQL = "Select sEng from dSubjects where exDate = " +
                    "'" + cBlocks.Text.Replace("'", "''") + "' and SubjectNo = '" +
                    gP[1, i].Value.ToString() + "'";
                dr = DB.DBView(MySQL, MainForm.jMainDB);
                if (dr.Read())
                    gP[2, i].Value = dr["sEng"].ToString();
                else
                    gP[2, i].Value = "???";
            }

            lblCategory.Text = "Paper count for Test English papers for " +
                cBlocks.Text;
            MessageBox.Show("Completed listing", "Complete");
            pProgress.Visible = false;
            this.Cursor = Cursors.Default;

        }

        /// <summary>
        /// Lists one row per subject for the selected block where TakeTest is set and Mark is 0.
        /// Each row shows student id, name, ID number, subject number and English subject name. The
        /// order by surname then Students.ID keeps each student's rows adjacent.
        /// </summary>
        private void listStudentsWhoTookTestWithNoTermMarkToolStripMenuItem_Click(
            object sender, EventArgs e )
        {
            int ll = -1;
            int jj = 0;

            emailEnabled = false;

            if (cBlocks.SelectedIndex == -1) return;

            this.Cursor = Cursors.WaitCursor;

            lblProgress.Text = "Listing students for block: " + cBlocks.Text;
            pProgress.Visible = true;
            PB.Visible = true;
            Application.DoEvents();
            PB.Value = 0;
            PB.Maximum = 100;

            InitGrid(5);
            Gen.ClearGrid(gP);

            // Mark = 0 matches only a stored zero; the five selected fields fill columns 0 to 4 of
            // layout 5.
            MySQL = "Select Students.ID as myID, (surname + ' ' + init) as myStudent, IDNo, SubjectNo, sEng " +
                "from Students inner join Subjects on Students.ID = Subjects.SID where " +
                "ExDate = '"+cBlocks.Text.Replace("'", "''")+"' and TakeTest and Mark = 0 order by surname, Students.ID";
            dr = DB.DBView(MySQL, MainForm.jMainDB);
            while (dr.Read()) {
                ll++;
                jj++;
                if (jj > 100) jj = 0;
                PB.Value = jj;
                gP.RowCount = ll + 1;
                gP[0, ll].Value = dr["myID"].ToString();
                gP[1, ll].Value = dr["myStudent"].ToString();
                gP[2, ll].Value = dr["IDNo"].ToString();
                gP[3, ll].Value = dr["SubjectNo"].ToString();
                gP[4, ll].Value = dr["sEng"].ToString();
            }

            // No second pass follows, so the progress panel is hidden as soon as the rows are
            // read.
            pProgress.Visible = false;
            lblCategory.Text = "All Students wich took a test but no Term mark for " + cBlocks.Text;
            this.Cursor = Cursors.Default;

        }

    }

}
