/*
 * Tests frmReporting's listings, report previews, exports and mailings against one fixed block of
 * data. Seed inserts two students, their subject lines and invoices, a company invoice and the
 * exam-centre settings. Open starts the form from MainForm's menu, picks the first block unless
 * told not to, and runs the test's steps inside the dialog handler; prompts, previews and the
 * e-mail form go to an optional second handler. Results come back from the gP grid, labels, SQL,
 * files in MainForm.tempFolder, workbooks whose path is read from captured console output, and
 * local Maildir mailboxes polled by Mail.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ClosedXML.Excel;
using ncSystem;
using Xunit;
using static CollegePRO.Tests.UI;

namespace CollegePRO.Tests
{
    // frmReporting ("Special Reports", MainForm's Reporting › Other Reports): each job run through
    // its menu item or button on one block of two students, one of them billed through a company;
    // the grid, the database, the exported report files and the mailboxes read back.
    public class ReportingTests
    {

        /// <summary>
        /// Works for menu items and toolbar buttons alike, since both are ToolStripItem. Because it
        /// is declared in this class, the Click calls in this file reach it rather than the method
        /// imported by using static.
        /// </summary>
        static void Click(Form f, string item) => UI.Get<ToolStripItem>(f, item).PerformClick();

        static DataGridView Grid(frmReporting f) => UI.Get<DataGridView>(f, "gP");

        /// <summary>
        /// Value is null for an empty cell; ?. then gives null instead of throwing.
        /// </summary>
        static string Cell(frmReporting f, int col, int row) => Grid(f)[col, row].Value?.ToString();

        /// <summary>
        /// Text of the first control with that name anywhere in the form.
        /// </summary>
        static string Text(Form f, string name) => f.Controls.Find(name, true)[0].Text;

        // Block 202406, exam centre 0199996001: Adams (5, invoice 3: Entrepreneurship N4 500 +
        // admin fee 100, present, no term mark) pays himself; Botha (6, invoice 4: Mechanotechnology
        // N4 700 in Afrikaans, took the test, no term mark, ID number born on the 2nd, not the 3rd,
        // and male) is billed to Acme Training's company invoice 1.
        static MainForm Seed()
        {
            var main = UI.StartMain(1);
            Exec("Insert into Students(ID, IDNo, Title, Init, Surname, CallName, Bdate, Email, Race, SNo, PostalCode, Cell, sAddress, Gender) " +
                 "Values(5, '9001015009087', 'Mr', 'S', 'Adams', 'Sipho', #01 Jan 1990#, 'adams@college.example', 'B', '0000000050001', '2000', '082 111 2222', '1 Main Road', 'M')");
            Exec("Insert into Students(ID, IDNo, Title, Init, Surname, CallName, Bdate, Email, Race, SNo, PostalCode, Cell, sAddress, Gender) " +
                 "Values(6, '9102025009088', 'Ms', 'T', 'Botha', 'Tanya', #03 Feb 1991#, 'botha@college.example', 'W', '0000000060001', '0002', '083 333 4444', '2 Side Street', 'F')");
            string cols = "Insert into Subjects(ID, SID, IID, ExDate, SubjectNo, sEng, cEng, ExamDate, Amount, Lang, Att, Present, TakeTest, PaidExam, Mark, RMark, RMark2, EMark, FOS, Exam) Values(";
            Exec(cols + "11, 5, 3, '202406', '0001604021', 'Entrepreneurship N4', 'N4 Business Management', #12 Jun 2024#, 500, 'E', 1, True, False, True, 0, 40, 50, 65, 'Business', '0199996001 TORVORIX ACADEMY')");
            Exec(cols + "12, 6, 4, '202406', '0002604021', 'Mechanotechnology N4', 'N4 Engineering', #13 Jun 2024#, 700, 'A', 1, False, True, True, 0, 0, 0, 30, 'Engineering', '0199996001 TORVORIX ACADEMY')");
            // The admin fee has empty FOS and Exam. The exam listings below leave it out, while
            // the block's full-time subject list counts it.
            Exec(cols + "13, 5, 3, '202406', '0000000001', 'Admin fee', 'N4 Business Management', #01 Jun 2024#, 100, 'E', 1, False, False, False, 0, 0, 0, 0, '', '')");
            // Supplies the Afrikaans subject name that the paper count shows.
            Exec("Insert into dSubjects(ID, ExDate, SubjectNo, sAfr, sEng) Values('00026040210000040010202406', '202406', '0002604021', 'Meganotegnologie N4', 'Mechanotechnology N4')");
            Exec("Insert into SInvoices(ID, SID, iDesc, iDate, Paid, ExDate) Values(3, 5, 'Block 202406', #01 Jun 2024#, False, '202406')");
            Exec("Insert into SInvoices(ID, SID, iDesc, iDate, Paid, ExDate) Values(4, 6, 'Block 202406', #01 Jun 2024#, False, '202406')");
            Exec("Insert into Companies(ID, CName, Contact, Tel, Email) Values(1, 'Acme Training', 'Jane', '011 555 0000', 'acme@college.example')");
            Exec("Insert into CInvoices(ID, CID, iDesc, iDate, Paid) Values(1, 1, 'Block 202406', #02 Jun 2024#, False)");
            // Links invoice 4 to company invoice 1 with amount 0. This link is what keeps invoice
            // 4 out of the student listing.
            Exec("Insert into CItems(CID, IID, Student, Amount, sIDNo) Values(1, 4, 'Botha T', 0, '9102025009088')");
            // These centre values are the ones the selection formulas and titles are checked
            // against: sCentreNo and sCentreName for the internal centre, sCentreNo2 and
            // sCentreName2 for the outside one.
            MainForm.sCentreNo = "0199996001"; MainForm.sCentreName = "TORVORIX ACADEMY";
            MainForm.sCentreNo2 = "0299990002"; MainForm.sCentreName2 = "MBALI COLLEGE";
            return main;
        }

        // Opens Special Reports the way the program does and runs the steps on it; the other dialogs
        // it opens (report previews, prompts, the e-mail form) go to the handler given.
        static frmReporting Open(MainForm main, Action<frmReporting> steps, Action<Form> others = null, bool block = true)
        {
            frmReporting rep = null;
            Exception error = null;
            UI.OnDialog = f =>
            {
                // A form that is not frmReporting goes to others, or is ignored when none is
                // given, and rep is left untouched.
                if (!(f is frmReporting r)) { others?.Invoke(f); return; }
                rep = r;
                // Exceptions from steps, failed assertions included, are kept here and rethrown
                // once the menu click returns, wrapped with "In Special Reports:" and with the
                // original as the inner exception. With block false the block combo stays
                // unselected, which the sticker and refusal tests rely on.
                try { if (block) UI.Get<ComboBox>(r, "cBlocks").SelectedIndex = 0; steps(r); }
                catch (Exception ex) { error = ex; }
            };
            UI.Run(() => UI.Get<ToolStripItem>(main, "otherReportsToolStripMenuItem").PerformClick());
            if (error != null) throw new Exception("In Special Reports: " + error.Message, error);
            // Fails the test when the click never produced a frmReporting.
            Assert.NotNull(rep);
            return rep;
        }

        // The report previews shown: caption and the report as the viewer lists it.
        static Action<Form> Previews(System.Collections.Generic.List<string> shown) => f => shown.Add(f.Text + "|" + Text(f, "txtReport"));

        static void Empty(string folder)
        {
            // CreateDirectory makes the folder when it is missing and does nothing when it exists.
            // Only files are deleted; subfolders stay.
            Directory.CreateDirectory(folder);
            foreach (var file in Directory.GetFiles(folder)) File.Delete(file);
        }

        // The newest message in a local mailbox that contains the text.
        static string Mail(string user, string text)
        {
            // Polls up to 50 times, 100 ms apart, giving delivery about five seconds. It returns
            // the first file in Maildir/new whose whole text contains the search text, or null
            // when none turns up.
            for (int i = 0; i < 50; i++)
            {
                var found = Directory.GetFiles("/home/" + user + "/Maildir/new").Select(File.ReadAllText).FirstOrDefault(m => m.Contains(text));
                if (found != null) return found;
                System.Threading.Thread.Sleep(100);
            }
            return null;
        }

        [Fact]
        public void OutstandingStudentInvoicesListPrivateStudentsWithTheirTotal()
        {
            var main = Seed();
            // Adams' invoice of a later block is billed to the company too.
            Exec("Insert into SInvoices(ID, SID, iDesc, iDate, Paid, ExDate) Values(5, 5, 'Block 202411', #01 Nov 2024#, False, '202411')");
            // Invoice 5 is linked to the company like invoice 4, so the listing still has one row
            // and the total stays at invoice 3's 500 + 100 = 600.00.
            Exec("Insert into CItems(CID, IID, Student, Amount, sIDNo) Values(1, 5, 'Adams S', 0, '9001015009087')");
            var rep = Open(main, r => Click(r, "listAllOutstandingStudentInvoicesToolStripMenuItem"));
            Assert.Equal(1, Grid(rep).RowCount);   // Botha's invoice is billed to the company
            // Column 3 lists invoice numbers, each followed by a comma ("3,"). Column 2 shows the
            // ID number with a leading apostrophe. Column 7 is the cell number, with the call name
            // as its tooltip.
            Assert.Equal(new[] { "5", "Adams S", "'9001015009087", "3,", "600.00", "adams@college.example", "082 111 2222" },
                new[] { 0, 1, 2, 3, 5, 6, 7 }.Select(c => Cell(rep, c, 0)));
            Assert.Equal("Sipho", Grid(rep)[7, 0].ToolTipText);
            Assert.Equal("600.00", Text(rep, "lblTotal"));
            Assert.Equal("Showing outstanding Student invoices", Text(rep, "lblCategory"));
        }

        [Fact]
        public void OutstandingCompanyInvoicesListTheirStudentInvoicesAndTotal()
        {
            var rep = Open(Seed(), r => Click(r, "listAllOutstandingCompaniesInvoicesToolStripMenuItem"));
            // The company row's total, 700.00, equals the 700 subject line on invoice 4 although
            // the CItems amount is 0. Column 8 names that student invoice.
            Assert.Equal(new[] { "'1", "Acme Training", "1,", "700.00", "Jane", "acme@college.example", "011 555 0000", "4" },
                new[] { 0, 1, 2, 4, 5, 6, 7, 8 }.Select(c => Cell(rep, c, 0)));
            Assert.Equal("700.00", Text(rep, "lblTotal"));
        }

        [Fact]
        public void StudentsPerExamCentreAreListedWithTheirMarks()
        {
            var rep = Open(Seed(), r => Click(r, "listStudentsPerCentrePerSelectedBlockToolStripMenuItem"));
            // Row 0 is student 5's exam line: Att 1 in column 5, then RMark 40, RMark2 50, Mark 0
            // and EMark 65 in columns 8 to 11. The centre shows as its name with the number in
            // brackets.
            Assert.Equal(new[] { "Adams S", "TORVORIX ACADEMY (0199996001)", "202406", "1", "40", "50", "0", "65" },
                new[] { 1, 3, 4, 5, 8, 9, 10, 11 }.Select(c => Cell(rep, c, 0)));
            // Row 1 is student 6, whose EMark is 30.
            Assert.Equal(new[] { "Botha T", "30" }, new[] { Cell(rep, 1, 1), Cell(rep, 11, 1) });
        }

        [Fact]
        public void StudentsAtTheSelectedCentreGetAColumnGroupPerSubject()
        {
            var rep = Open(Seed(), r =>
            {
                // Index 0 of cExam is the internal centre, as the category label checked below
                // shows.
                UI.Get<ComboBox>(r, "cExam").SelectedIndex = 0;
                Click(r, "listStudentsPerSelectedCentreAndPerSelectedBlockToolStripMenuItem");
            });
            var g = Grid(rep);
            // The grid is expected to have exactly 12 columns.
            Assert.Equal(12, g.ColumnCount);
            // Single fails unless exactly one row carries student 5's name, and that row is used
            // whatever order the grid has.
            int adams = Enumerable.Range(0, g.RowCount).Single(i => Cell(rep, 1, i) == "Adams S");
            Assert.Equal(new[] { "1", "0001604021", "Entrepreneurship N4", "0", "65" }, new[] { 5, 8, 9, 10, 11 }.Select(c => Cell(rep, c, adams)));
            Assert.Equal("Showing Students at TORVORIX ACADEMY (0199996001) for 202406", Text(rep, "lblCategory"));
        }

        [Fact]
        public void ExamCentreReportIsPreviewedForTheBlockOrTheSelectedCentre()
        {
            var shown = new System.Collections.Generic.List<string>();
            Open(Seed(), r =>
            {
                // The first item is clicked before any centre is chosen and previews the whole
                // block with Exam <> ''. The second, clicked after cExam index 0, filters on that
                // centre's Exam value. The previews arrive in this order.
                Click(r, "selectedExamCentreBlockToolStripMenuItem");
                UI.Get<ComboBox>(r, "cExam").SelectedIndex = 0;
                Click(r, "selectedBlockToolStripMenuItem");
            }, Previews(shown));
            string rpt = "Report: " + MainForm.jMainDir + "CentreReport.rpt";
            Assert.Equal(2, shown.Count);
            Assert.StartsWith("Exam Centre Report|", shown[0]);
            Assert.Contains(rpt, shown[0]);
            Assert.Contains("Selection: {Subjects.ExDate} = '202406' and {Subjects.Exam} <> ''", shown[0]);
            // The logo reaches the report as parameter rLogo, taken from MainForm.fLogo.
            Assert.Contains("Parameter rLogo = " + MainForm.fLogo, shown[0]);
            Assert.StartsWith("Exam Centre for 202406 Report|", shown[1]);
            Assert.Contains("Selection: {Subjects.Exam} = '0199996001 TORVORIX ACADEMY' and {Subjects.ExDate} = '202406'", shown[1]);
        }

        [Fact]
        public void ExamCentreReportIsExportedIntoAnEmptiedTempFolderAndOfferedForMailing()
        {
            var main = Seed();
            Empty(MainForm.tempFolder);
            // A planted file that the listing below must not show, so the export has to clear the
            // temp folder first.
            File.WriteAllText(MainForm.tempFolder + "old.PDF", "earlier run");
            string attached = null;
            Open(main, r =>
            {
                UI.Get<ComboBox>(r, "cExam").SelectedIndex = 0;
                Click(r, "sendEmailReportExamCentreToolStripMenuItem");
            }, f => attached = f is frmEMail ? Text(f, "lblAttachment") : null);
            // The exported name is "FET Block Report - " followed by the block, 202406.
            string pdf = MainForm.tempFolder + "FET Block Report - 202406.pdf";
            Assert.Equal(pdf, attached);
            // Keeps only the part after the last slash or backslash, so the check works with
            // either path separator.
            Assert.Equal(new[] { "FET Block Report - 202406.pdf" }, Directory.GetFiles(MainForm.tempFolder).Select(p => p.Substring(p.LastIndexOfAny(new[] { '/', '\\' }) + 1)));
            string report = File.ReadAllText(pdf);
            Assert.Contains("CentreReport.rpt", report);
            // The exported selection combines the centre filter, the block and Exam <> ''.
            Assert.Contains("Selection: {Subjects.Exam} = '0199996001 TORVORIX ACADEMY' and {Subjects.ExDate} = '202406' and {Subjects.Exam} <> ''", report);
        }

        [Fact]
        public void PaperCountsPerSubjectInAfrikaans()
        {
            var rep = Open(Seed(), r => Click(r, "countPapersForSelectedBlockPaidExamAndAfrikaansToolStripMenuItem"));
            Assert.Equal(1, Grid(rep).RowCount);
            Assert.Equal(new[] { "1", "0002604021", "Meganotegnologie N4" }, new[] { 0, 1, 2 }.Select(c => Cell(rep, c, 0)));
            Assert.Contains("Completed listing", UI.Messages);
        }

        [Fact]
        public void StudentsWithNoTermMarkWhoWerePresentOrTookTheTest()
        {
            string present = null;
            var rep = Open(Seed(), r =>
            {
                Click(r, "listStudentsWhoWasPresentWithNoTermMark");
                // The first listing is captured inside the steps because the second click refills
                // the same grid.
                present = Cell(r, 1, 0) + "|" + Cell(r, 4, 0) + "|" + Grid(r).RowCount;
                Click(r, "listStudentsWhoTookTestWithNoTermMarkToolStripMenuItem");
            });
            Assert.Equal("Adams S|Entrepreneurship N4|1", present);
            Assert.Equal(new[] { "6", "Botha T", "9102025009088", "0002604021", "Mechanotechnology N4" }, new[] { 0, 1, 2, 3, 4 }.Select(c => Cell(rep, c, 0)));
            Assert.Equal(1, Grid(rep).RowCount);
        }

        [Fact]
        public void AllExamsOfTheBlockAreCountedByDate()
        {
            var rep = Open(Seed(), r => Click(r, "listAllExamsForSelectedBlockDatesToolStripMenuItem"));
            // There are two rows because the admin fee line, with an empty Exam, is not counted.
            // Row 0 is the 12 Jun exam and row 1 the 13 Jun exam.
            Assert.Equal(2, Grid(rep).RowCount);
            Assert.Equal(new[] { "1", "0001604021", "Entrepreneurship N4" }, new[] { 0, 1, 2 }.Select(c => Cell(rep, c, 0)));
            Assert.Equal("Mechanotechnology N4", Cell(rep, 2, 1));
            Assert.Equal("All Subjects for 202406", Text(rep, "lblCategory"));
        }

        [Fact]
        public void PdfInvoicesAreMadeForTheSelectedStudents()
        {
            var main = Seed();
            Empty(MainForm.tempFolder);
            var rep = Open(main, r =>
            {
                Click(r, "listAllOutstandingStudentInvoicesToolStripMenuItem");
                // Row 0 is invoice 3 after the listing; making invoices depends on the selected
                // rows.
                Grid(r).Rows[0].Selected = true;
                Click(r, "createPDFInvoicesToolStripMenuItem");
            });
            // The PDF is named student ID, underscore, invoice ID: 5_3.PDF. Column 9 lists the
            // files made, each followed by a comma.
            string pdf = MainForm.tempFolder + "5_3.PDF";
            Assert.Equal(pdf + ",", Cell(rep, 9, 0));
            Assert.Contains("Finish", UI.Messages);
            string report = File.ReadAllText(pdf);
            Assert.Contains("Report: " + MainForm.jMainDir + "StudentInv.rpt", report);
            Assert.Contains("Selection: {SInvoices.ID} = 3", report);
            Assert.Contains("Parameter rTitle = Invoice for: Adams S", report);
        }

        [Fact]
        public void SelectedStudentsAreMailedTheirPdfInvoices()
        {
            var main = Seed();
            Empty(MainForm.tempFolder);
            // A fresh GUID in the subject lets Mail find this run's message among older ones in
            // the same mailbox.
            string subject = "Invoice " + Guid.NewGuid().ToString("N");
            var rep = Open(main, r =>
            {
                Click(r, "listAllOutstandingStudentInvoicesToolStripMenuItem");
                Grid(r).Rows[0].Selected = true;
                Click(r, "createPDFInvoicesToolStripMenuItem");
                // Uses the PDFs made by the previous click. This step must show the pMessageDetail
                // panel, where subject and text are entered.
                Click(r, "sendEmailWithPDFFilesAttachedToolStripMenuItem");
                Assert.True(UI.Get<Panel>(r, "pMessageDetail").Visible);
                UI.Get<TextBox>(r, "txtSubject").Text = subject;
                // *name* must become the surname-and-initial name from grid column 1, unlike the
                // SMS test, where it becomes the call name.
                UI.Get<TextBox>(r, "txtMessage").Text = "Dear *name*, your invoice is attached.";
                Press(r, "btnSubmitEmailText");
            });
            Assert.Contains("Success", UI.Messages);
            // Column 8 records the send result for the row.
            Assert.Equal("Sent", Cell(rep, 8, 0));
            string mail = Mail("student", subject);
            Assert.NotNull(mail);
            Assert.Contains("Dear Adams S, your invoice is attached.", mail);
            Assert.Contains("5_3.PDF", mail);
        }

        [Fact]
        public void CollegeCountsByGenderRaceLevelAndBirthYear()
        {
            var main = Seed();
            // Every extra form is answered with 1991, the year that splits row 14 (born before)
            // from row 15 (born in).
            var rep = Open(main, r => Click(r, "countsToolStripMenuItem1"), f => Answer(f, "1991"));
            // Column 2 holds the counts in rows 0, 1, 2, 4, 7 and 11, each a two or a one for the
            // two seeded students.
            Assert.Equal(new[] { "2", "1", "1", "1", "1", "2" }, new[] { 0, 1, 2, 4, 7, 11 }.Select(i => Cell(rep, 2, i)));
            // Student 5, born 1990, falls before 1991. Student 6's ID begins 91, so one student is
            // born in 1991.
            Assert.Equal(new[] { "Born before: 1991", "1", "Born in: 1991", "1" }, new[] { Cell(rep, 1, 14), Cell(rep, 2, 14), Cell(rep, 1, 15), Cell(rep, 2, 15) });

            // Born in 2005, and a starting year after 2000.
            Exec("Update Students set IDNo = '0502025009088' where ID = 6");
            // With 2001 entered, row 15 reads "Born in: 2005", the year from the changed ID
            // 0502025009088 rather than the year typed. Student 5 is still the one born before.
            rep = Open(main, r => Click(r, "countsToolStripMenuItem1"), f => Answer(f, "2001"));
            Assert.Equal(new[] { "Born before: 2001", "1", "Born in: 2005", "1" }, new[] { Cell(rep, 1, 14), Cell(rep, 2, 14), Cell(rep, 1, 15), Cell(rep, 2, 15) });
        }

        [Fact]
        public void YearEntryReportGivesPassAndFailRatesPerSubject()
        {
            // The prompt captioned "PASS %" gets 40, and every other prompt gets 2024.
            var rep = Open(Seed(), r => Click(r, "calcYearEntryReportToolStripMenuItem"),
                f => Answer(f, f.Text == "PASS %" ? "40" : "2024"));
            // Two subjects, because the admin fee line is not counted.
            Assert.Contains("Number of subjects = 2", UI.Messages);
            // In row 0, EMark 65 is at least the pass mark of 40, so columns 7 and 8 read 0 and
            // 100. Row 1's 30.0 is below it, giving 100 and 0.
            Assert.Equal(new[] { "202406", "Entrepreneurship N4", "1", "0", "0.0", "1", "65.0", "0", "100" }, Enumerable.Range(0, 9).Select(c => Cell(rep, c, 0)));
            Assert.Equal(new[] { "Mechanotechnology N4", "30.0", "100", "0" }, new[] { 1, 6, 7, 8 }.Select(c => Cell(rep, c, 1)));
        }

        [Fact]
        public void ApostrophesAreRemovedFromSubjectNames()
        {
            var main = Seed();
            // The doubled quote is SQL escaping, so the stored name holds one apostrophe, which
            // the fix must drop.
            Exec("Update Subjects set sEng = 'Director''s Studies' where ID = 11");
            Open(main, r => Click(r, "fixSubjectsremoveToolStripMenuItem"));
            Assert.Equal("Directors Studies", Q("Select sEng from Subjects where ID = 11"));
            Assert.Contains("Finish", UI.Messages);
        }

        [Fact]
        public void PostalStickerNamesAreListedForThePeriodAndExportedToTheTemplate()
        {
            var shown = new StringWriter();
            var keep = Console.Out;
            // The captured text, trimmed, is opened below as the workbook's path. Console.Out is
            // restored in finally, so a failure does not leave later output redirected.
            Console.SetOut(shown);
            try
            {
                Open(Seed(), r =>
                {
                    // No block is picked. The period of 1 to 30 June covers both invoices dated 1
                    // June.
                    UI.Get<DateTimePicker>(r, "dpFrom").Value = new DateTime(2024, 6, 1);
                    UI.Get<DateTimePicker>(r, "dpTo").Value = new DateTime(2024, 6, 30);
                    Click(r, "createNameListForInvoicesInSelectedPeriodToolStripMenuItem");
                    Press(r, "btnExportNameList");
                }, block: false);
            }
            finally { Console.SetOut(keep); }
            using (var wb = new XLWorkbook(shown.ToString().Trim()))
            {
                var ws = wb.Worksheet("Sheet1");
                // The first sticker is in A1 and the second in B1, each holding title, initial and
                // surname, address and postal code on separate lines. Carriage returns are removed
                // so either line ending passes, and "0002" must keep its leading zeros.
                Assert.Equal("Mr S Adams\n1 Main Road\n2000", ws.Cell(1, 1).GetString().Replace("\r", ""));
                Assert.Equal("Ms T Botha\n2 Side Street\n0002", ws.Cell(1, 2).GetString().Replace("\r", ""));
            }
        }

        [Fact]
        public void FullTimeSubjectsAndStudentsOfTheBlock()
        {
            string subjects = null;
            var rep = Open(Seed(), r =>
            {
                Click(r, "showAllSubjectsForTheSelectedBlockToolStripMenuItem");
                // Captured before the next click replaces the grid, with each entry written as
                // subject name = count.
                subjects = string.Join(",", Enumerable.Range(0, Grid(r).RowCount).Select(i => Cell(r, 1, i) + "=" + Cell(r, 2, i)));
                Click(r, "showAllStudentsPerSubjectPerSelectedBlockToolStripMenuItem");
            });
            // The admin fee line counts here, unlike in the exam listings.
            Assert.Equal("Admin fee=1,Entrepreneurship N4=1,Mechanotechnology N4=1", subjects);
            // Row 1, not row 0, holds student 5's exam line. Columns 1 to 8 give the subject,
            // name, student number, ID number and the four marks.
            Assert.Equal(new[] { "Entrepreneurship N4", "Adams S", "0000000050001", "9001015009087", "40", "50", "0", "65" },
                Enumerable.Range(1, 8).Select(c => Cell(rep, c, 1)));
            // lblTotal counts the three subject lines.
            Assert.Equal("3", Text(rep, "lblTotal"));
        }

        [Fact]
        public void StudentsWhoseIdNumberDisagreesWithTheirRecordAreListed()
        {
            var rep = Open(Seed(), r => Click(r, "showStudentsWithInvalidIDNoPerSelectedBlockToolStripMenuItem"));
            Assert.Equal(1, Grid(rep).RowCount);
            // Student 6's ID 910202 disagrees with Bdate 03 Feb 1991, and its gender part
            // disagrees with F. Student 5's 900101 matches 01 Jan 1990 and M, so there is only one
            // row.
            Assert.Equal(new[] { "Botha Tanya", "9102025009088", "03 Feb 1991", "ID Day, Gender=F but ID says Male" }, new[] { 1, 2, 3, 4 }.Select(c => Cell(rep, c, 0)));
        }

        [Fact]
        public void BulkSmsGoesToTheGatewayMailboxAndIsLogged()
        {
            var main = Seed();
            // jData[2] and jData[3] appear in the gateway mail as the un and pw fields.
            MainForm.jData[2] = "college-sms"; MainForm.jData[3] = "sms-pass";   // 3 credits in sms-accounts.json
            // The GUID fragment makes the text unique, so Mail finds this run's message.
            string text = "Hi *name*, please pay invoice *inv* " + Guid.NewGuid().ToString("N").Substring(0, 8);
            Open(main, r =>
            {
                Click(r, "listAllOutstandingStudentInvoicesToolStripMenuItem");
                Click(r, "sendSMSToSelectedStudentsWithOutstandingInvoicesToolStripMenuItem");
                // Clicking the SMS item must show pSMS. The row is selected after that and before
                // sending.
                Assert.True(UI.Get<Panel>(r, "pSMS").Visible);
                Grid(r).Rows[0].Selected = true;
                UI.Get<TextBox>(r, "txtSMSMessage").Text = text;
                Press(r, "btnSendSMS");
            });
            Assert.Contains("Success", UI.Messages);
            // *name* becomes the call name and *inv* the invoice column value "3,".
            string sent = text.Replace("*name*", "Sipho").Replace("*inv*", "3,");
            string mail = Mail("sms", sent);
            Assert.NotNull(mail);
            // The number is sent with its spaces removed (082 111 2222 becomes 0821112222), and
            // tildes separate number and text.
            Assert.Contains("0821112222~" + sent + "~", mail);
            Assert.Contains("[un=college-sms][pw=sms-pass][ack=1][fwdmo=1]", mail);
            // The log row with LID 5 carries the same stripped number.
            Assert.Equal("0821112222", Q("Select Cell from SMS_Logs where LID = 5"));
        }

        [Fact]
        public void PaymentLogsForTheDayAndThePeriodAfterThePassword()
        {
            var main = Seed();
            Exec("Insert into Trx_LOGS(SID, IID, tDate, tDesc, tBlock, tPayer, tAmount) Values(5, 3, #05 Jun 2024#, 'Payment', '202406', 'Adams', 250)");
            Exec("Insert into Trx_LOGS(SID, IID, tDate, tDesc, tBlock, tPayer, tAmount) Values(5, 3, #20 Jun 2024#, 'Payment', '202406', 'Adams', 100)");
            string day = null;
            var rep = Open(main, r =>
            {
                UI.Get<DateTimePicker>(r, "dpFrom").Value = new DateTime(2024, 6, 5);
                UI.Get<DateTimePicker>(r, "dpTo").Value = new DateTime(2024, 6, 30);
                Click(r, "showLogsToolStripMenuItem");
                // The day listing, read before the period listing refills the grid, covers only 5
                // June: one row, 250.00.
                day = Grid(r).RowCount + "|" + Text(r, "lblTotal");
                Click(r, "showLogsPeriodToolStripMenuItem");
            }, f => Answer(f, "PASSWORD_PLACEHOLDER"));
            // The period of 5 to 30 June holds both payments: 250 + 100 = 350.00.
            Assert.Equal("1|250.00", day);
            Assert.Equal(2, Grid(rep).RowCount);
            Assert.Equal("350.00", Text(rep, "lblTotal"));
            Assert.Equal(new[] { "202406", "Adams", "Payment" }, new[] { 0, 1, 3 }.Select(c => Cell(rep, c, 0)));
        }

        [Fact]
        public void PrelimReportsArePreviewedPerFieldPerCentreAndPerSubject()
        {
            var shown = new System.Collections.Generic.List<string>();
            Open(Seed(), r =>
            {
                // Five previews, recorded in click order, each captioned PRELIMS.
                Click(r, "localStudentsForSelectedBlockBusinessToolStripMenuItem");
                Click(r, "outsideStudentsForSelectedBlockEngineeringToolStripMenuItem");
                Click(r, "internalStudentsPerSelectedBlockToolStripMenuItem");
                Click(r, "externalStudentsPerSelectedBlockToolStripMenuItem");
                Click(r, "markSheetsPerSubjectPerBlockToolStripMenuItem");
            }, Previews(shown));
            Assert.Equal(5, shown.Count);
            Assert.All(shown, s => Assert.StartsWith("PRELIMS|", s));
            Assert.Contains("Prelim.rpt", shown[0]);
            // Local means the first ten characters of Exam equal sCentreNo, with rCName taken from
            // sCentreName. Outside uses <> and passes sCentreNo2 as rCNo.
            Assert.Contains("Selection: {Subjects.FOS} = 'Business' and {Subjects.ExDate} = '202406' and left({Subjects.Exam},10) = '0199996001'", shown[0]);
            Assert.Contains("Parameter rCName = TORVORIX ACADEMY", shown[0]);
            Assert.Contains("Selection: {Subjects.FOS} = 'Engineering' and {Subjects.ExDate} = '202406' and left({Subjects.Exam},10) <> '0199996001'", shown[1]);
            Assert.Contains("Parameter rCNo = 0299990002", shown[1]);
            Assert.Contains("PrelimsPerStudent.rpt", shown[2]);
            // The external title names sCentreNo2, and the mark-sheet title names the internal
            // sCentreNo.
            Assert.Contains("Parameter rTitle = PRELIMS FOR 202406 FOR EXTERNAL STUDENTS 0299990002", shown[3]);
            Assert.Contains("PrelimsPerSubject.rpt", shown[4]);
            Assert.Contains("Parameter rTitle = MARKS SHEET FOR 202406 FOR INTERNAL STUDENTS 0199996001", shown[4]);
        }

        [Fact]
        public void AllCollegesReplaceTheExamCentreList()
        {
            var main = Seed();
            // Inserted in this order, the colleges must come back with the later one first, the
            // alphabetical order of the two names.
            Exec("Insert into Colleges(College, CentreNo) Values('Torvorix Academy', '0199996001')");
            Exec("Insert into Colleges(College, CentreNo) Values('Mbali College', '0299990002')");
            var rep = Open(main, r => Press(r, "btnLoadDBColleges"));
            // Each entry pairs the shown text "College (CentreNo)" with the value "CentreNo
            // College", the same form as the Exam column in Subjects.
            var items = UI.Get<ComboBox>(rep, "cExam").Items.Cast<itemData>();
            Assert.Equal(new[] { "Mbali College (0299990002)|0299990002 Mbali College", "Torvorix Academy (0199996001)|0199996001 Torvorix Academy" },
                items.Select(i => i._item + "|" + i._itemString));
        }

        [Fact]
        public void DoubleClickedCellAndEmailAreSavedForTheStudent()
        {
            var rep = Open(Seed(), r =>
            {
                Click(r, "listAllOutstandingStudentInvoicesToolStripMenuItem");
                // The handler is called directly for row 0, first with column 7 (cell number) and
                // then with column 6 (email); each call opens a prompt.
                UI.Call(r, "gP_CellDoubleClick", Grid(r), new DataGridViewCellEventArgs(7, 0));
                UI.Call(r, "gP_CellDoubleClick", Grid(r), new DataGridViewCellEventArgs(6, 0));
            }, f => Answer(f, f.Text == "Update cell number" ? "084 555 6666" : "sipho@college.example"));
            Assert.Equal("084 555 6666", Q("Select Cell from Students where ID = 5 and Email = 'sipho@college.example'"));
            Assert.Equal(new[] { "sipho@college.example", "084 555 6666" }, new[] { Cell(rep, 6, 0), Cell(rep, 7, 0) });
        }

        [Fact]
        public void GridIsExportedToExcelUnderTheReportTitle()
        {
            var shown = new StringWriter();
            var keep = Console.Out;
            Console.SetOut(shown);
            try
            {
                Open(Seed(), r =>
                {
                    Click(r, "listAllOutstandingStudentInvoicesToolStripMenuItem");
                    // The exported workbook's path is read from the console again.
                    Press(r, "btnExcel");
                });
            }
            finally { Console.SetOut(keep); }
            using (var wb = new XLWorkbook(shown.ToString().Trim()))
            {
                var ws = wb.Worksheet(1);
                // A1 holds the category label, and row 3 holds the first grid row. The ID number
                // appears there without the apostrophe the grid shows.
                Assert.Equal("Showing outstanding Student invoices", ws.Cell(1, 1).GetString());
                Assert.Equal("Adams S", ws.Cell(3, 1).GetString());
                Assert.Equal("9001015009087", ws.Cell(3, 2).GetString());
            }
        }

        [Fact]
        public void ReportsRefuseWithoutABlockOrAnInvoiceList()
        {
            // With block false, cBlocks stays empty and no list is built, so every click must
            // refuse.
            var main = Seed();
            bool shown = false;
            Open(main, r =>
            {
                Click(r, "listAllOutstandingStudentInvoicesToolStripMenuItem");
                Click(r, "listStudentsPerCentrePerSelectedBlockToolStripMenuItem");
                Click(r, "sendEmailReportExamCentreToolStripMenuItem");
                Click(r, "localStudentsForSelectedBlockBusinessToolStripMenuItem");
                Click(r, "createPDFInvoicesToolStripMenuItem");
                Click(r, "sendSMSToSelectedStudentsWithOutstandingInvoicesToolStripMenuItem");
            }, f => shown = true, block: false);
            // No extra form may open; refusals must come only as messages.
            Assert.False(shown);
            // The last six messages are compared in click order, so earlier messages do not affect
            // the check.
            Assert.Equal(new[] { "Select a block please", "Select the BLOCK for this report", "Select both BLOCK and EXAM for this report", "Select Block please",
                "Report cannot create invoices, select either 'outst students' or 'companies'", "Not students with outstanding invoices in list?" }, UI.Messages.Skip(UI.Messages.Count - 6));
        }
    }
}
