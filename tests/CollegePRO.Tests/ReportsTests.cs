/*
 * Seeds one block with two students, subjects, student and company invoices, then opens College
 * Reports as a modal form and runs every report's steps inside it. Each report is picked in its
 * tab's combos and loaded with that tab's button. The results are read back from the data grid,
 * from recorded preview text or from the exported workbook. Prompts and previews that a report
 * opens are routed to the handler each test passes to `Open`.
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
    // frmReports ("College Reports", MainForm's Reporting › Reports): each report picked in its tab's
    // combos and loaded with the tab's button, on one block of two students at two exam centres;
    // the grid, the previews and the exported workbook read back.
    public class ReportsTests
    {
        // Block 202406: Adams (5, invoice 3: Entrepreneurship N4 500, no term mark, exam 65) at this
        // college's centre; Botha (6, invoice 4: Mechanotechnology N4 700, term 35, exam 30) at the
        // second centre, billed to Acme Training's company invoice 1.
        static MainForm Seed()
        {
            // The same centre numbers and names are set on `MainForm` at the end of this method.
            // Each `Exam` value starts with one of these ten-digit centre numbers, which is how
            // reports tell the two centres apart.
            var main = StartMain(1);
            Exec("Insert into Students(ID, IDNo, Init, Surname, CallName, Email, Race, Cell, Gender) Values(5, '9001015009087', 'S', 'Adams', 'Sipho', 'adams@college.example', 'B', '082 111 2222', 'M')");
            Exec("Insert into Students(ID, IDNo, Init, Surname, CallName, Email, Race, Cell, Gender) Values(6, '9102025009088', 'T', 'Botha', 'Tanya', 'botha@college.example', 'W', '083 333 4444', 'F')");
            string cols = "Insert into Subjects(ID, SID, IID, ExDate, SubjectNo, sEng, cEng, ExamDate, Future1, Amount, Mark, EMark, FOS, Exam) Values(";
            Exec(cols + "11, 5, 3, '202406', '0001604021', 'Entrepreneurship N4', 'N4 Business', #12 Jun 2024#, '', 500, 0, 65, 'Business', '0199996001 TORVORIX ACADEMY')");
            // `Future1` holds the second paper's date. It is empty for the first subject.
            Exec(cols + "12, 6, 4, '202406', '0002604021', 'Mechanotechnology N4', 'N4 Engineering', #13 Jun 2024#, '14 Jun 2024 09:00', 700, 35, 30, 'Engineering', '0299990002 MBALI COLLEGE')");
            // Only the first subject is among the block's listed offerings, so the second one
            // shows as unknown in the paper count.
            Exec("Insert into dSubjects(ID, ExDate, SubjectNo, sEng) Values('1', '202406', '0001604021', 'Entrepreneurship N4')");
            Exec("Insert into SInvoices(ID, SID, iDate, Paid, ExDate) Values(3, 5, #01 Jun 2024#, False, '202406')");
            Exec("Insert into SInvoices(ID, SID, iDate, Paid, ExDate) Values(4, 6, #01 Jun 2024#, False, '202406')");
            Exec("Insert into Companies(ID, CName, Contact, Tel, Email) Values(1, 'Acme Training', 'Jane', '011 555 0000', 'acme@college.example')");
            Exec("Insert into CInvoices(ID, CID, iDate, Paid) Values(1, 1, #02 Jun 2024#, False)");
            // The company line carries amount 0. The company spend of 700.00 checked later matches
            // the second student's subject and invoice instead.
            Exec("Insert into CItems(CID, IID, Student, Amount) Values(1, 4, 'Botha T', 0)");
            MainForm.sCentreNo = "0199996001"; MainForm.sCentreName = "TORVORIX ACADEMY";
            MainForm.sCentreNo2 = "0299990002"; MainForm.sCentreName2 = "MBALI COLLEGE";
            return main;
        }

        // Opens College Reports from MainForm's toolbar and runs the steps on it; other dialogs
        // (previews, prompts) go to the handler given.
        static frmReports Open(MainForm main, Action<frmReports> steps, Action<Form> others = null)
        {
            frmReports rep = null;
            Exception error = null;
            OnDialog = f =>
            {
                // Any modal form that is not the reports form, such as a preview or a prompt, goes
                // to `others`, and is ignored when none is given.
                if (!(f is frmReports r)) { others?.Invoke(f); return; }
                rep = r;
                // The exception is kept and rethrown after the form closes, prefixed with `In
                // College Reports: `, with the original as its inner exception.
                try { steps(r); } catch (Exception ex) { error = ex; }
            };
            UI.Run(() => Get<ToolStripItem>(main, "reportsToolStripMenuItem").PerformClick());
            if (error != null) throw new Exception("In College Reports: " + error.Message, error);
            // Fails if the reports form never opened.
            Assert.NotNull(rep);
            // The form is returned after it has closed; tests still read its grid and labels.
            return rep;
        }

        // Picks the report and the block (and the centre) in a tab, as a user does, then loads it.
        static void Load(frmReports r, string tab, string combo, string report, string blocks, string centres = null, string button = null)
        {
            Get<TabControl>(r, "tabControl1").SelectedTab = Get<TabPage>(r, tab);
            Get<ComboBox>(r, combo).SelectedItem = report;
            // Always picks the first block and, when asked, the first centre. A null combo name
            // skips that pick.
            if (blocks != null) Get<ComboBox>(r, blocks).SelectedIndex = 0;
            if (centres != null) Get<ComboBox>(r, centres).SelectedIndex = 0;
            Get<Button>(r, button).PerformClick();
        }

        static void Student(frmReports r, string report, string centres = null) => Load(r, "tabSTUDENT", "cSR", report, "cBlocksSR", centres, "btnLoadData_SR");

        static DataGridView Grid(frmReports f) => Get<DataGridView>(f, "gData");

        /// <summary>
        /// A null cell comes back as a null string rather than throwing.
        /// </summary>
        static string[] Row(frmReports f, int row, params int[] cols) => cols.Select(c => Grid(f)[c, row].Value?.ToString()).ToArray();

        static void Answer(Form f, string text)
        {
            f.Controls.Find("txtInput", true)[0].Text = text;
            // Setting `DialogResult` closes the modal prompt with the text as its answer.
            f.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Records each preview as its title and report text joined by `|`, without closing it.
        /// </summary>
        static Action<Form> Previews(List<string> shown) => f => shown.Add(f.Text + "|" + f.Controls.Find("txtReport", true)[0].Text);

        [Fact]
        public void StudentsPerBlockAtTheSelectedCentreAndOutside()
        {
            string centre = null;
            var rep = Open(Seed(), r =>
            {
                Student(r, "List students per block for selected centre", "cCentresSR");
                centre = string.Join("|", Row(r, 0, 0, 1, 2, 3, 4, 5, 6, 7, 8)) + "|" + Grid(r).RowCount;
                Student(r, "List outside students per block");
            });
            // The ID number carries a leading apostrophe, and the last value is the grid's row
            // count: one student at the selected centre.
            Assert.Equal("5|Adams|Sipho|'9001015009087|0199996001 TORVORIX ACADEMY|202406|adams@college.example|082 111 2222|1|1", centre);
            // Only the student at the second centre counts as outside.
            Assert.Equal(new[] { "Botha", "0299990002 MBALI COLLEGE", "1" }, Row(rep, 0, 1, 4, 8));
            Assert.Equal(1, Grid(rep).RowCount);
        }

        [Fact]
        public void StudentsWithNoTermMarkOrATermMarkBelowTheLimit()
        {
            string none = null;
            var rep = Open(Seed(), r =>
            {
                Student(r, "List students per block with no Term mark");
                none = Grid(r).RowCount + "|" + Grid(r)[1, 0].Value;
                Student(r, "List students per block with Term mark < %");
            }, f => Answer(f, "40"));
            // Only the first student has no term mark.
            Assert.Equal("1|Adams", none);
            // At the answered limit of 40, both term marks (0 and 35) fall below it, so both
            // students are listed.
            Assert.Equal(new[] { "Adams", "Botha" }, new[] { 0, 1 }.Select(i => Row(rep, i, 1)[0]));
            Assert.Equal("1", Row(rep, 1, 8)[0]);
        }

        [Fact]
        public void OutstandingInvoicesOfTheBlockWithTheirAmounts()
        {
            var rep = Open(Seed(), r => Student(r, "List all outstanding invoices per block"));
            // Invoice numbers are listed with a trailing comma. Both invoices are unpaid.
            Assert.Equal(new[] { "5", "Adams S", "'9001015009087", "3,", "500.00", "082 111 2222" }, Row(rep, 0, 0, 1, 2, 3, 5, 7));
            Assert.Equal(new[] { "Botha T", "4,", "700.00" }, Row(rep, 1, 1, 3, 5));
            // Listing invoices enables the send-emails button.
            Assert.True(Get<Button>(rep, "btnSendEmails_SR").Enabled);
        }

        [Fact]
        public void MarkSheetsAndForeignIdNumbersArePreviewed()
        {
            var shown = new List<string>();
            Open(Seed(), r =>
            {
                Student(r, "Print preview - Mark sheets per selected block (Internal Students)");
                Get<ComboBox>(r, "cSR").SelectedItem = "Students with Foreigner ID Numbers";
                // This report needs no block, so it is loaded without picking one.
                Get<Button>(r, "btnLoadData_SR").PerformClick();   // no block asked for
            }, Previews(shown));
            Assert.Equal(2, shown.Count);
            Assert.StartsWith("PRELIMS|", shown[0]);
            Assert.Contains("Report: " + MainForm.jMainDir + "PrelimsPerSubject.rpt", shown[0]);
            // The selection limits the sheet to the block and to this college's centre number.
            Assert.Contains("Selection: {Subjects.ExDate} = '202406' and left({Subjects.Exam},10) = '0199996001'", shown[0]);
            Assert.Contains("Parameter rTitle = MARKS SHEET FOR 202406", shown[0]);
            Assert.StartsWith("Foreign Students|", shown[1]);
            Assert.Contains("Students.rpt", shown[1]);
            // Foreign ID numbers are those whose length is not 13.
            Assert.Contains("Selection: LENGTH({Students.IDNo}) <> 13", shown[1]);
        }

        [Fact]
        public void PrelimReportsArePreviewedPerFieldPerStudentPerSubjectAndForDhet()
        {
            var shown = new List<string>();
            Open(Seed(), r =>
            {
                foreach (var report in new[] { "Students for selected block - Engineering - External", "Per Students for selected block - Internal (Bus)",
                    "Students per Subject for selected block - Internal (NCV)", "DHET ENTRY CAPTURE REPORT (Ext)" })
                    Load(r, "tabPRELIM", "cPL", report, "cBlocksPL", null, "btnLoadData_PL");
            }, Previews(shown));
            Assert.Equal(4, shown.Count);
            Assert.Contains("Prelim.rpt", shown[0]);
            // External means centres other than this college's, hence the `<>` on the centre
            // prefix.
            Assert.Contains("Selection: {Subjects.FOS} = 'Engineering' and {Subjects.ExDate} = '202406' and left({Subjects.Exam},10) <> '0199996001'", shown[0]);
            Assert.Contains("Parameter rCName = TORVORIX ACADEMY", shown[0]);
            Assert.Contains("PrelimsPerStudent.rpt", shown[1]);
            Assert.Contains("Selection: {Subjects.ExDate} = '202406' and left({Subjects.Exam},10) = '0199996001' and {Subjects.FOS} = 'Business'", shown[1]);
            Assert.Contains("PrelimPerSubject.rpt", shown[2]);
            Assert.Contains("{Subjects.FOS} = 'NCV'", shown[2]);
            Assert.Contains("DHET_ENTRIES.rpt", shown[3]);
            // The DHET title names the second centre.
            Assert.Contains("Parameter rTitle = College: MBALI COLLEGE  [0299990002]", shown[3]);
        }

        [Fact]
        public void PapersAreCountedPerSubject()
        {
            var rep = Open(Seed(), r => Load(r, "tabEXAM", "cER", "Count papers for selected block", "cBlocksER", null, "btnLoadData_ER"));
            Assert.Equal(new[] { "1", "0001604021", "Entrepreneurship N4" }, Row(rep, 0, 0, 1, 2));
            // The second subject number has no matching offering for the block, so its name shows
            // as `???`.
            Assert.Equal(new[] { "0002604021", "???" }, Row(rep, 1, 1, 2));   // not among the block's DHET offerings
            Assert.Contains("Completed listing", Messages);
        }

        [Fact]
        public void ExamDatesOfTheBlockWithTheSecondPaper()
        {
            var rep = Open(Seed(), r => Load(r, "tabEXAM", "cER", "List exams dates for selected block", "cBlocksER", null, "btnLoadData_ER"));
            // Without a second paper, column 4 is empty.
            Assert.Equal(new[] { "1", "0001604021", "Entrepreneurship N4", "12 Jun 2024 12:00", "" }, Row(rep, 0, 0, 1, 2, 3, 4));
            Assert.Equal(new[] { "Mechanotechnology N4", "14 Jun 2024 09:00" }, Row(rep, 1, 2, 4));
        }

        [Fact]
        public void StudentsOfTheBlockAreCountedByGenderRaceLevelAndBirthYear()
        {
            var main = Seed();
            Action<frmReports> count = r => Load(r, "tabCOLLEGE", "cColR", "Count students for block", "cBlocksColR", null, "btnLoadData_ColR");
            // The starting birth year is answered as 1991.
            var rep = Open(main, count, f => Answer(f, "1991"));
            Assert.Equal(new[] { "2", "1", "1", "1", "1", "2" }, new[] { 0, 1, 2, 4, 7, 11 }.Select(i => Row(rep, i, 2)[0]));
            // The birth year comes from the first two digits of the ID number. `90…` falls before
            // 1991 and `91…` falls in it, one student each.
            Assert.Equal(new[] { "Born before: 1991", "1" }, Row(rep, 14, 1, 2));
            Assert.Equal(new[] { "Born in: 1991", "1" }, Row(rep, 15, 1, 2));

            // Born in 2005, and a starting year after 2000.
            Exec("Update Students set IDNo = '0502025009088' where ID = 6");
            // After the update, `05…` is read as 2005, and the prompt now asks for 2001 as the
            // starting year.
            rep = Open(main, count, f => Answer(f, "2001"));
            Assert.Equal(new[] { "Born before: 2001", "1", "Born in: 2005", "1" }, Row(rep, 14, 1, 2).Concat(Row(rep, 15, 1, 2)));
        }

        [Fact]
        public void YearEntryStatisticsGivePassAndFailRatesPerSubject()
        {
            var rep = Open(Seed(), r => Load(r, "tabCOLLEGE", "cColR", "Year Entry Report Statistics", "cBlocksColR", null, "btnLoadData_ColR"),
                f => Answer(f, f.Text == "PASS %" ? "40" : "2024"));
            Assert.Contains("Number of subjects = 2", Messages);
            // The first subject's exam mark of 65 clears 40, so its row ends with 0 and then 100.
            Assert.Equal(new[] { "202406", "Entrepreneurship N4", "1", "0", "0.0", "1", "65.0", "0", "100" }, Row(rep, 0, 0, 1, 2, 3, 4, 5, 6, 7, 8));
            // The second subject's term mark is 35 and its exam mark 30, below 40, so its row ends
            // with 100 and then 0.
            Assert.Equal(new[] { "1", "35.0", "30.0", "100", "0" }, Row(rep, 1, 3, 4, 6, 7, 8));
        }

        [Fact]
        public void AllCompaniesAreListedWithTheirSpendAndExportedToExcel()
        {
            var shown = new StringWriter();
            var keep = Console.Out;
            // Console output is captured because the export writes the saved workbook's path
            // there.
            Console.SetOut(shown);
            frmReports rep;
            try
            {
                rep = Open(Seed(), r =>
                {
                    Load(r, "tabCOMP", "cComR", "List all companies", null, null, "btnLoadData_ComR");
                    Get<ToolStripItem>(r, "exportDataGridToEXCELToolStripMenuItem").PerformClick();
                });
            }
            finally { Console.SetOut(keep); }
            Assert.Equal(new[] { "1", "Acme Training", "011 555 0000", "Jane", "1", "700.00" }, Row(rep, 0, 0, 1, 2, 5, 7, 8));
            // The whole trimmed output is used as the path, so the export is expected to write
            // just one line.
            using (var wb = new XLWorkbook(shown.ToString().Trim()))
            {
                var ws = wb.Worksheet(1);
                Assert.Equal("Companies Spent", ws.Cell(1, 1).GetString());
                Assert.Equal("Acme Training", ws.Cell(3, 1).GetString());
            }
        }

        [Fact]
        public void OutstandingCompanyInvoicesWithTheTotal()
        {
            var rep = Open(Seed(), r => Load(r, "tabCOMP", "cComR", "List outstanding invoices", "cBlocksComR", null, "btnLoadData_ComR"));
            Assert.Equal(new[] { "'1", "Acme Training", "1,", "700.00", "Jane", "acme@college.example", "011 555 0000", "4" }, Row(rep, 0, 0, 1, 2, 4, 5, 6, 7, 8));
            // The total label sums the listed invoice amounts, here the single 700.00.
            Assert.Equal("700.00", Get<Label>(rep, "lblTotal").Text);
        }

        [Fact]
        public void ReportsWaitForTheirChoicesAndStopOnBadAnswers()
        {
            var waits = new List<bool>();
            var rep = Open(Seed(), r =>
            {
                var load = Get<Button>(r, "btnLoadData_SR");
                Get<ComboBox>(r, "cSR").SelectedItem = "List students per block for selected centre";
                // The load button stays disabled until the report, the block and the centre are
                // all picked. The first three checks expect false, false, then true.
                waits.Add(load.Enabled);
                Get<ComboBox>(r, "cBlocksSR").SelectedIndex = 0;
                waits.Add(load.Enabled);   // the centre is still to be picked
                Get<ComboBox>(r, "cCentresSR").SelectedIndex = 0;
                waits.Add(load.Enabled);
                Student(r, "List students per block with Term mark < %");
                // The answer prompt gets an empty string because its title is not one of the three
                // handled. The report then lists nothing, leaving one row with an empty surname.
                waits.Add(Grid(r).RowCount == 1 && (string)Grid(r)[1, 0].Value == "");   // nothing listed
                // A maximum year of 1970 is refused with a request to start from 1971.
                Load(r, "tabCOLLEGE", "cColR", "Count students for year", "cBlocksColR", null, "btnLoadData_ColR");
                // A pass percent of 0 stops this report before it shows the subject count.
                Load(r, "tabCOLLEGE", "cColR", "Year Entry Report Statistics", "cBlocksColR", null, "btnLoadData_ColR");
            }, f => Answer(f, f.Text == "Maximum Year" ? "1970" : f.Text == "PASS %" ? "0" : f.Text == "REPORT YEAR" ? "2024" : ""));
            Assert.Equal(new[] { false, false, true, true }, waits);
            Assert.Equal("Start from 1971 please", Messages.Last());   // no "Number of subjects"
            // Neither count report filled the grid.
            Assert.True(string.IsNullOrEmpty(Row(rep, 0, 2)[0]));   // no counts shown
        }
    }
}
