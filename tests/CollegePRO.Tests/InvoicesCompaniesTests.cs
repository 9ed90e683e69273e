/*
 * Each test drives MainForm through the shared UI helpers, seeds rows with Exec, and checks the
 * result both with SQL through Q and in the grid cells. StartWithStudent opens the form at the
 * security level it is given, and WithCompany adds two companies and a company invoice on top of
 * that. Prompts are answered by the OnDialog callback, which must be set before the action that
 * opens the prompt. Messages collects the texts the form shows. The grid, column and row indices
 * the tests use are fixed by the seed data, so changing the inserts shifts the asserted cells.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ClosedXML.Excel;
using Xunit;
using static CollegePRO.Tests.UI;

namespace CollegePRO.Tests
{
    // MainForm's student invoices and their lines (Students tab), the Companies tab with company
    // invoices, and the Subjects tab (DHET offerings): each job from its own button, menu item or
    // grid handler, the database and the grids read back.
    public class InvoicesCompaniesTests
    {
        static DataGridView Grid(MainForm main, string name) => Get<DataGridView>(main, name);

        /// <summary>
        /// Indices run column first, then row, as in the DataGridView indexer. An empty cell yields
        /// null rather than throwing.
        /// </summary>
        static string Cell(MainForm main, string grid, int col, int row) => Grid(main, grid)[col, row].Value?.ToString();

        // Makes a row the grid's only selected row, as a click on it does.
        static void Pick(MainForm main, string grid, int row)
        {
            // It touches grid state, so callers wrap it in Run.
            var g = Grid(main, grid);
            // The target row is selected first, and the loop then clears every other row, so the
            // grid ends with exactly one selected row.
            g.Rows[row].Selected = true;
            foreach (DataGridViewRow r in g.Rows) if (r.Index != row) r.Selected = false;
        }

        // Clicks a grid cell with the mouse, through the grid's handler that hit-tests the point.
        static void Mouse(MainForm main, string grid, string handler, int col, int row)
        {
            // The named handler is invoked by reflection with the grid as sender and At's result
            // as its event argument. Wrapping the call in Run keeps it on the form's thread.
            Run(() => Call(main, handler, Grid(main, grid), At(Grid(main, grid), col, row)));
        }

        // Sipho Adams' invoice 3 (block 202406) on Acme Training's company invoice 1, and Best Ltd
        // with no invoices; the Companies tab listed.
        static MainForm WithCompany(int level)
        {
            var main = StartWithStudent(level);
            // Company 2 gets no invoice, so it shows the empty case in the colour, search and
            // delete tests.
            Exec("Insert into Companies(ID, CName, Contact, Tel, Email) Values(1, 'Acme Training', 'Jane', '011 555 0000', 'acme@college.example')");
            Exec("Insert into Companies(ID, CName, Contact, Tel, Email) Values(2, 'Best Ltd', 'Bob', '021 555 0000', 'best@college.example')");
            // Dates use #…# literals, as the database's SQL accepts. The invoice is unpaid, which
            // the toggle tests rely on.
            Exec("Insert into CInvoices(ID, CID, iDesc, iDate, Paid) Values(1, 1, 'Block 202406', #02 Jun 2024#, False)");
            // IID 3 links company invoice 1 to student invoice 3. This link is what the refusal in
            // CompanyInvoiceRefusesALinkedInvoiceAndDropsARemovedOne depends on.
            Exec("Insert into CItems(CID, IID, Student, Amount, sIDNo) Values(1, 3, 'Adams S', 0, '9001015009087')");
            Click(main, "tsListAllCompanies");
            // Tab index 1 is the Companies tab, so its grids are the ones in view.
            Run(() => Get<TabControl>(main, "tabMainForm").SelectedIndex = 1);
            return main;
        }

        [Fact]
        public void StudentInvoiceIsAddedRefusingABadBlockThenEdited()
        {
            var main = StartWithStudent(2);
            Click(main, "StudentInvoice_Add_ts");
            // The block 1999xx is not a valid block, so submit is refused and the invoice form
            // stays open for the retry below.
            Run(() => { Set(main, "txtStudentInvDesc", "Block 202411"); Set(main, "txtsiBlock", "1999xx"); Press(main, "btnStudentInvSubmit"); });
            Assert.Contains("Type in a valid block please", Messages);
            Run(() => { Set(main, "txtsiBlock", "202411"); Press(main, "btnStudentInvSubmit"); });
            // The new invoice takes ID 4 and student 5 from the selected row. Its ExDate is copied
            // from the block text, and it starts unpaid.
            Assert.Equal("4", Q("Select ID from SInvoices where SID = 5 and iDesc = 'Block 202411' and ExDate = '202411' and Paid = False"));
            // Invoice 4 is listed in row 0 and invoice 3 in row 1, which is why the edit below
            // clicks row 1.
            Assert.Equal("4", Cell(main, "gStudentInvoices", 0, 0));

            ClickCell(Grid(main, "gStudentInvoices"), 0, 1);
            Click(main, "StudentInvoice_Edit_ts");
            Run(() => { Set(main, "txtStudentInvDesc", "Block 202406 resit"); Press(main, "btnStudentInvSubmit"); });
            // Only the description was changed, so ExDate keeps the earlier block value.
            Assert.Equal("202406", Q("Select ExDate from SInvoices where ID = 3 and iDesc = 'Block 202406 resit' and Paid = False"));
            Assert.Equal("Block 202406 resit", Cell(main, "gStudentInvoices", 2, 1));
        }

        [Fact]
        public void FeesThenAFullPaymentMarkTheInvoicePaidAndLogIt()
        {
            var main = StartWithStudent(1);
            // At level 1 invoice 3 is the only invoice, so it is in row 0.
            ClickCell(Grid(main, "gStudentInvoices"), 0, 0);
            Run(() => Get<ToolStripItem>(main, "txtAdminFee").Text = "1000");
            Click(main, "tsAddAdminFee");
            // The admin fee is stored as a Subjects line with the reserved SubjectNo '0000000001'
            // and the text of MainForm.sAdminFee.
            Assert.Equal("1000", Q("Select Amount from Subjects where SID = 5 and IID = 3 and SubjectNo = '0000000001' and sEng = '" + MainForm.sAdminFee + "'"));

            Click(main, "tsAddAdHocFee");
            Run(() => { Set(main, "txtAdHocText", "Late registration"); Set(main, "txtFee", "460"); Press(main, "btnSubmitAdHoc"); });
            Assert.Equal("460", Q("Select Amount from Subjects where IID = 3 and sEng = 'Late registration'"));
            // The total is 1000 plus 460, which is 1460, shown with a thousands separator and two
            // decimals.
            Assert.Equal("1,460.00", Get<Label>(main, "lblInvTot").Text);

            Click(main, "btnPayment");
            // btnAddOutstanding fills in the open balance. The payment is then saved as a negative
            // line with the payment text as its description.
            Run(() => { Press(main, "btnAddOutstanding"); Set(main, "txtPayment", "Cash"); Press(main, "btnSubmitPayment"); });
            Assert.Equal("-1460", Q("Select Amount from Subjects where IID = 3 and sEng = 'Cash' and SubjectNo = '0000000001'"));
            // The lines now sum to 1000 + 460 − 1460 = 0, so the invoice is flagged paid.
            Assert.Equal("1", Q("Select count(*) from SInvoices where ID = 3 and Paid = True"));
            Assert.Equal("YES", Cell(main, "gStudentInvoices", 3, 0));
            Assert.Equal("1", Q("Select count(*) from Trx_Logs"));
            // The three lines are the admin fee, the ad hoc fee and the payment.
            Assert.Equal(3, Grid(main, "gStudentSubjects").RowCount);

            Click(main, "tsAddAdminFee");
            Assert.Contains("Invoice paid, no changes allowed", Messages);
            // The refused fee left the line count at three.
            Assert.Equal("3", Q("Select count(*) from Subjects where IID = 3"));

            // With no student cell selected the fee button does nothing.
            Run(() => Grid(main, "gStudents").ClearSelection());
            Click(main, "tsAddAdminFee");
            Assert.Equal("3", Q("Select count(*) from Subjects where IID = 3"));
        }

        [Fact]
        public void MarksAttendanceAndLanguageAreTypedInTheLinesAndALineIsDeleted()
        {
            var main = StartWithStudent(2);
            Exec("Insert into Subjects(ID, SID, IID, ExDate, SubjectNo, sEng, Amount, Lang, Present, RMark, Mark, ExamDate) Values(11, 5, 3, '202406', '0001604021', 'Entrepreneurship N4', 500, 'E', False, 0, 0, #12 Jun 2024#)");
            Exec("Insert into Subjects(ID, SID, IID, ExDate, SubjectNo, sEng, Amount, ExamDate) Values(12, 5, 3, '202406', '0000000001', 'Admin fee', 100, #01 Jun 2024#)");
            ClickCell(Grid(main, "gStudentInvoices"), 0, 0);
            // The non-numeric mark 4x is refused with "Invalid mark", and nothing is stored.
            OnDialog = f => Answer(f, "4x");
            Mouse(main, "gStudentSubjects", "gStudentSubjects_MouseDoubleClick", 4, 1);
            Assert.Contains("Invalid mark", Messages);
            OnDialog = f => Answer(f, "45");
            Mouse(main, "gStudentSubjects", "gStudentSubjects_MouseDoubleClick", 4, 1);
            // This answer stays in place for the clicks on columns 7, 9 and 12 as well.
            OnDialog = f => Answer(f, "62.5");
            Mouse(main, "gStudentSubjects", "gStudentSubjects_MouseDoubleClick", 7, 1);
            Mouse(main, "gStudentSubjects", "gStudentSubjects_MouseDoubleClick", 9, 1);
            Mouse(main, "gStudentSubjects", "gStudentSubjects_MouseDoubleClick", 12, 1);
            // Column 4 holds RMark, column 7 Mark, column 9 Present (turned True) and column 12
            // Lang (turned from E to A).
            Assert.Equal("1", Q("Select count(*) from Subjects where ID = 11 and RMark = 45 and Mark = 62.5 and Present = True and Lang = 'A'"));
            Assert.Equal(new[] { "45", "62.5", "YES", "A" }, new[] { 4, 7, 9, 12 }.Select(c => Cell(main, "gStudentSubjects", c, 1)));

            // Admin lines cannot be edited in place. They can only be deleted and added again.
            Mouse(main, "gStudentSubjects", "gStudentSubjects_MouseDoubleClick", 4, 0);
            Assert.Contains("This Admin item cannot be changed. Delete and add new admin item", Messages);
            Run(() => Pick(main, "gStudentSubjects", 0));
            Click(main, "tsStudentSubjectDelete");
            Assert.Equal("11", Q("Select group_concat(ID) from Subjects"));
            Assert.Equal("11", Cell(main, "gStudentSubjects", 0, 0));
        }

        [Fact]
        public void PreviewsShowTheirReportSelectionAndTitle()
        {
            var main = WithCompany(1);
            var shown = new List<string>();
            // Forms that have a txtInput box are prompts and are accepted with their default text.
            // Any other form is a preview, and its txtReport text is recorded in the order the
            // previews open.
            OnDialog = f => { if (f.Controls.Find("txtInput", true).Length > 0) Answer(f); else shown.Add(f.Controls.Find("txtReport", true)[0].Text); };
            Click(main, "tsPrintAllCompanies");
            Click(main, "viewInvoiceToolStripMenuItem");
            Click(main, "viewStatementToolStripMenuItem");
            Click(main, "tsPrintStudentInvoice");
            Click(main, "tsPrintStudentMarks");
            Assert.Equal(5, shown.Count);
            Assert.Contains("Companies.rpt", shown[0]);
            // The title of the company list is built from MainForm.xCompany.
            Assert.Contains(MainForm.xCompany + " Company List", shown[0]);
            // Each preview names its report file, a selection formula in {Table.Field} form and a
            // title. Company invoice 1 comes from the row selected by WithCompany.
            foreach (var s in new[] { "CompInv.rpt", "{CInvoices.ID} = 1", "Invoice for: Acme Training" }) Assert.Contains(s, shown[1]);
            foreach (var s in new[] { "CompStatement.rpt", "{CInvoices.ID} = 1", "Statement for: Acme Training" }) Assert.Contains(s, shown[2]);
            foreach (var s in new[] { "StudentInv.rpt", "{SInvoices.ID} = 3", "ENROLLMENT LETTER & INVOICE: ", " for: S Adams" }) Assert.Contains(s, shown[3]);
            // The marks report filters on both the student ID and the invoice's block.
            foreach (var s in new[] { "StudentMarks.rpt", "{Students.ID} = 5 and {Subjects.ExDate} = '202406'", "202406 marks for S Adams" }) Assert.Contains(s, shown[4]);
        }

        [Fact]
        public void GridsAreOpenedInExcel()
        {
            var main = WithCompany(1);
            Exec("Insert into Subjects(ID, SID, IID, ExDate, SubjectNo, sEng, Amount) Values(11, 5, 3, '202406', '0001604021', 'Entrepreneurship N4', 500)");
            // The grid is refilled so that the new subject line is in it when the subjects are
            // exported.
            Run(() => Call(main, "Fill_StudentSubjects", "3"));
            // Clicking the company invoice fills gCompInvStudents, which the last export reads.
            Mouse(main, "gCompanyInvoices", "gCompanyInvoices_MouseClick", 0, 0);
            var shown = new StringWriter();
            var keep = Console.Out;
            // Each export writes the path of its file to the console, one line per file, so the
            // console is captured here.
            Console.SetOut(shown);
            try
            {
                foreach (var b in new[] { "btnExportSubjectsToExcel", "tsOpenCompaniesInExcel", "tsOpenCompInvoicesInExcel", "tsOpenCompInvStudentsInExcel" }) Click(main, b);
            }
            finally { Console.SetOut(keep); }
            // Trim removes any trailing carriage return from each path.
            var files = shown.ToString().Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries).Select(s => s.Trim()).ToArray();
            Assert.Equal(4, files.Length);
            // The used cells of each workbook's first sheet are joined with '|', so the asserts
            // can match neighbouring values. The seen entries keep the order of the buttons.
            var seen = files.Select(file => { using (var wb = new XLWorkbook(file)) return string.Join("|", wb.Worksheet(1).RangeUsed().Cells().Select(c => c.GetString())); }).ToArray();
            Assert.Contains("|0001604021|Entrepreneurship N4|", seen[0]);
            // Each export starts with a title row naming what was listed.
            Assert.StartsWith("Company List|", seen[1]);
            Assert.Contains("|Acme Training|", seen[1]);
            Assert.StartsWith("Acme Training Invoice List|", seen[2]);
            Assert.Contains("|Block 202406|", seen[2]);
            Assert.StartsWith("Acme Training Invoice: 1 - Student List|", seen[3]);
            Assert.Contains("9001015009087", seen[3]);
        }

        [Fact]
        public void CompaniesAreListedSearchedAndBrowsed()
        {
            var main = WithCompany(1);
            var g = Grid(main, "gCompanies");
            // The companies are listed by name.
            Assert.Equal(new[] { "Acme Training", "Best Ltd" }, new[] { g[1, 0].Value, g[1, 1].Value });
            // Column 0 is red for company 1, which holds an unpaid invoice, and white for company
            // 2, which has none.
            Assert.Equal(System.Drawing.Color.Red, g[0, 0].Style.BackColor);
            Assert.Equal(System.Drawing.Color.White, g[0, 1].Style.BackColor);

            // Searching by account number 2 narrows the grid to company 2.
            Run(() => Get<ToolStripItem>(main, "txtCompAccNo").Text = "2");
            Click(main, "tsbtnSearchCompany");
            Assert.Equal(1, g.RowCount);
            Assert.Equal("Best Ltd", g[1, 0].Value);
            Run(() => Get<ToolStripItem>(main, "txtCompInvNo").Text = "7");
            Click(main, "tsbtnSearchCompanyInvNo");
            // Invoice number 7 does not exist, so the grid is left unchanged and a message is
            // shown.
            Assert.Contains("Cannot find the invoice number?", Messages);
            Run(() => Get<ToolStripItem>(main, "txtCompInvNo").Text = "1");
            Click(main, "tsbtnSearchCompanyInvNo");
            // Invoice number 1 lists the company that owns it.
            Assert.Equal("Acme Training", g[1, 0].Value);

            Mouse(main, "gCompanies", "gCompanies_MouseClick", 1, 0);
            Assert.Equal("1", Cell(main, "gCompanyInvoices", 4, 0));
            Mouse(main, "gCompanyInvoices", "gCompanyInvoices_MouseClick", 4, 0);
            // The columns checked are the student ID, the ID number with a leading apostrophe, the
            // surname, the student invoice and its paid flag.
            Assert.Equal(new[] { "5", "'9001015009087", "Adams", "3", "NO" }, new[] { 0, 1, 3, 5, 6 }.Select(c => Cell(main, "gCompInvStudents", c, 0)));
            var tip = Get<TextBox>(main, "txtTooltip");
            Assert.True(Get<Panel>(main, "pTooltip").Visible);
            // The tooltip puts a numbered, tab-separated line under a header. Each line holds the
            // student and the invoice number in brackets.
            Assert.Equal("Students in invoice:" + MainForm.NewLine + "1\tAdams S (3)", tip.Text);
            Run(() => Press(main, "btnRemoveNumbers"));
            // btnRemoveNumbers drops both the header and the "1\t" prefix.
            Assert.Equal("Adams S (3)", tip.Text);
        }

        [Fact]
        public void CompaniesAreDeletedFromLevelThreeOnlyAndCompanyInvoicesNever()
        {
            var main = WithCompany(2);
            Click(main, "Company_Invoice_Delete");
            // Company invoices can't be deleted at any level, and this one is refused at level 2.
            Assert.Contains("Invoice deletion not allowed", Messages);
            ClickCell(Grid(main, "gCompanies"), 1, 1);
            Click(main, "Company_Delete_ms");
            Assert.Contains("You are not allowed to do this: security level 3 is needed, yours is 2.", Messages);
            // The static level is raised directly, so the same form is checked again at level 3.
            MainForm.secLevel = 3;
            Click(main, "Company_Delete_ms");
            // The confirmation counts the selected companies. Row 1, company 2, is the one
            // selected.
            Assert.Contains("Sure to delete 1 selected companies and all history?", Messages);
            Assert.Equal("1", Q("Select group_concat(ID) from Companies"));
            Assert.Equal("Acme Training", Cell(main, "gCompanies", 1, 0));
            // After the delete only company 1 is left in the table and in the grid.
            Assert.Equal(1, Grid(main, "gCompanies").RowCount);
        }

        [Fact]
        public void CompanyInvoiceIsCreatedFromStudentInvoicesThenEditedAsPaid()
        {
            var main = StartWithStudent(2);
            // A second invoice is added, so the pick below must take row 1 (invoice 3) rather than
            // row 0.
            Exec("Insert into SInvoices(ID, SID, iDesc, iDate, Paid, ExDate) Values(4, 5, 'Block 202411', #01 Nov 2024#, False, '202411')");
            Exec("Insert into Companies(ID, CName, Email) Values(1, 'Acme Training', 'acme@college.example')");
            Click(main, "tsListAllCompanies");
            Click(main, "tsAddCompanyInvoice");
            // Adding a company invoice switches to the Students tab, where student invoices are
            // picked.
            Assert.Equal(0, Get<TabControl>(main, "tabMainForm").SelectedIndex);
            Run(() => Press(main, "btnCompanyInvoiceSubmit"));
            // Submitting without a description is refused.
            Assert.Contains("No invoice description?", Messages);
            Run(() => { Set(main, "txtCompanyInvoiceDesc", "Block 202406 training"); Call(main, "Fill_StudentInvoices", "5"); });
            ClickCell(Grid(main, "gStudentInvoices"), 0, 1);
            // The double-click adds the selected student invoice to the new company invoice.
            Handler(main, "gStudentInvoices_DoubleClick_1");
            Run(() => Press(main, "btnCompanyInvoiceSubmit"));
            Assert.Equal("1", Q("Select ID from CInvoices where CID = 1 and iDesc = 'Block 202406 training' and Paid = False"));
            // The CItems row keeps the surname with initials and the ID number of the student on
            // invoice 3.
            Assert.Equal("Adams S", Q("Select Student from CItems where CID = 1 and IID = 3 and sIDNo = '9001015009087'"));
            Assert.Equal("Block 202406 training", Cell(main, "gCompanyInvoices", 2, 0));

            Run(() => Pick(main, "gCompanyInvoices", 0));
            Click(main, "tsEditCompanyInvoice");
            // Marking the company invoice paid also marks its linked student invoice 3 paid.
            Run(() => { Get<RadioButton>(main, "radCompInvPaid").Checked = true; Press(main, "btnCompanyInvoiceSubmit"); });
            Assert.Equal("1", Q("Select count(*) from CInvoices where ID = 1 and Paid = True"));
            Assert.Equal("1", Q("Select count(*) from SInvoices where ID = 3 and Paid = True"));
            Assert.Equal("YES", Cell(main, "gCompanyInvoices", 3, 0));
        }

        [Fact]
        public void CompanyInvoiceRefusesALinkedInvoiceAndDropsARemovedOne()
        {
            var main = WithCompany(2);
            ClickCell(Grid(main, "gCompanies"), 1, 1);
            Click(main, "tsAddCompanyInvoice");
            ClickCell(Grid(main, "gStudentInvoices"), 0, 0);
            Handler(main, "gStudentInvoices_DoubleClick_1");
            // Invoice 3 is already on company 1's invoice 1, so the link is refused and the list
            // stays empty.
            Assert.Contains("Invoice already linked to: Acme Training inv: 1", Messages);
            Assert.Empty(Get<ListBox>(main, "lCompInvoices").Items);
            Run(() => Press(main, "btnCompanyInvoiceCancel"));

            ClickCell(Grid(main, "gCompanies"), 1, 0);
            // The flag is set first, so the removal below is shown to clear it.
            Exec("Update SInvoices set Paid = True where ID = 3");
            Run(() => Pick(main, "gCompanyInvoices", 0));
            Click(main, "tsEditCompanyInvoice");
            Run(() => { Get<ListBox>(main, "lCompInvoices").SelectedIndex = 0; Call(main, "lCompInvoices_DoubleClick", null, EventArgs.Empty); });
            // The double-click only marks the item with <<deleted>>. Nothing is removed until
            // submit.
            Assert.Equal("Adams S (3)<<deleted>>", Get<ListBox>(main, "lCompInvoices").Items[0].ToString());
            Run(() => Press(main, "btnCompanyInvoiceSubmit"));
            Assert.Equal("0", Q("Select count(*) from CItems"));
            // On submit the CItems row is dropped and the student invoice goes back to unpaid.
            Assert.Equal("1", Q("Select count(*) from SInvoices where ID = 3 and Paid = False"));
        }

        [Fact]
        public void StudentInvoicePaidFlagIsToggledFromTheCompanyInvoice()
        {
            var main = WithCompany(3);
            Mouse(main, "gCompanyInvoices", "gCompanyInvoices_MouseClick", 0, 0);
            // Column 6 is the paid flag of student invoice 3.
            Mouse(main, "gCompInvStudents", "gCompInvStudents_MouseDoubleClick", 6, 0);
            Assert.Equal("1", Q("Select count(*) from SInvoices where ID = 3 and Paid = True"));
            // The student invoice was the only one on the company invoice, so the company invoice
            // now counts as paid as well.
            Assert.Equal("1", Q("Select count(*) from CInvoices where ID = 1 and Paid = True"));
            Assert.Equal(new[] { "YES", "YES" }, new[] { Cell(main, "gCompInvStudents", 6, 0), Cell(main, "gCompanyInvoices", 3, 0) });
        }

        [Fact]
        public void SubjectOfferingsAreBrowsedAndTheirExamDatesChanged()
        {
            var main = StartWithStudent(1);
            string cols = "Insert into dSubjects(ID, CourseNo, ExDate, cEng, SubjectNo, sEng, ExamDate, Future1) Values(";
            Exec(cols + "'A', '0000004000', '202406', 'N4 Business Management', '0001604021', 'Entrepreneurship N4', #12 Jun 2024 09:00#, '')");
            Exec(cols + "'B', '0000004010', '202406', 'N4 Engineering', '0002604021', 'Mechanotechnology N4', #13 Jun 2024 09:00#, '')");
            // The student's line uses offering B's subject, so changing B's exam date below also
            // reaches this line.
            Exec("Insert into Subjects(ID, SID, IID, ExDate, SubjectNo, sEng, Amount, ExamDate) Values(11, 5, 3, '202406', '0002604021', 'Mechanotechnology N4', 700, #13 Jun 2024#)");
            // Tab 2 is Subjects. Refreshing loads the blocks, and cExam index 0 picks the first
            // block.
            Run(() => { Get<TabControl>(main, "tabMainForm").SelectedIndex = 2; Press(main, "btnRefreshDepBlocks"); Get<ComboBox>(main, "cExam").SelectedIndex = 0; });
            var g = Grid(main, "gDeptSubjects");
            Assert.Equal(2, g.RowCount);
            Run(() => Get<ComboBox>(main, "cCourses").SelectedIndex = 1);
            Assert.Equal("Mechanotechnology N4", Cell(main, "gDeptSubjects", 5, 0));
            // Choosing course index 1 leaves only offering B.
            Assert.Equal(1, g.RowCount);
            Run(() => Set(main, "txtListSubjectByName", "Entre"));
            Assert.Equal("Entrepreneurship N4", Cell(main, "gDeptSubjects", 5, 0));
            // With radBySubject checked, the filter text is matched against the subject number
            // instead of the name.
            Run(() => Get<RadioButton>(main, "radBySubject").Checked = true);
            Run(() => Set(main, "txtListSubjectByName", "0002604"));
            Assert.Equal("Mechanotechnology N4", Cell(main, "gDeptSubjects", 5, 0));
            Run(() => { g.Rows[0].Selected = true; Call(main, "gDeptSubjects_Click", g, EventArgs.Empty); });
            // Clicking a row copies its subject number to tstxtShowSubject.
            Assert.Equal("0002604021", Get<ToolStripItem>(main, "tstxtShowSubject").Text);

            OnDialog = f => Answer(f, "2024/06/20");
            Run(() => Call(main, "gDeptSubjects_CellDoubleClick", g, new DataGridViewCellEventArgs(6, 0)));
            // The date 2024/06/20 does not match the expected form and is refused.
            Assert.Contains("Invalid date", Messages);
            OnDialog = f => Answer(f, "20 Jun 2024");
            Run(() => Call(main, "gDeptSubjects_CellDoubleClick", g, new DataGridViewCellEventArgs(6, 0)));
            OnDialog = f => Answer(f, "21 Jun 2024");
            // Column 7 writes Future1, and the change is confirmed with a Yes/No question first.
            Run(() => Call(main, "gDeptSubjects_CellDoubleClick", g, new DataGridViewCellEventArgs(7, 0)));
            Assert.Contains("Change date to: 21 Jun 2024?", Messages);
            Assert.Equal("1", Q("Select count(*) from dSubjects where ID = 'B' and ExamDate = #20 Jun 2024# and Future1 = #21 Jun 2024#"));
            // The new date in column 6 is copied to the student's Subjects line for the same
            // subject.
            Assert.Equal("1", Q("Select count(*) from Subjects where ID = 11 and ExamDate = #20 Jun 2024#"));
            Assert.Equal(new[] { "20 Jun 2024", "21 Jun 2024" }, new[] { Cell(main, "gDeptSubjects", 6, 0), Cell(main, "gDeptSubjects", 7, 0) });

            Run(() => Get<RadioButton>(main, "radYear").Checked = true);
            Handler(main, "cExam_SelectedIndexChanged");
            // In the year view, row 0 is offering A with its first exam date unchanged.
            Assert.Equal(new[] { "A", "Entrepreneurship N4", "12 Jun 2024" }, new[] { 0, 5, 6 }.Select(c => Cell(main, "gDeptSubjects", c, 0)));
        }
    }
}
