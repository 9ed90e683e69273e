/*
 * Drives MainForm's Students tab and bulk messaging toolbar end to end. Each test starts the form
 * on a fresh database, adds rows through UI.Exec, and works the controls on the UI thread through
 * UI.Run, UI.Click and UI.ClickCell. It then reads grid columns back with Col and the database
 * with UI.Q. Message box texts pile up in UI.Messages, and each box takes the next queued
 * UI.Answers entry, else Yes or OK. Static MainForm fields such as sCentreNo and secLevel are set
 * directly and stay in force for the rest of the test.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ClosedXML.Excel;
using Xunit;

namespace CollegePRO.Tests
{
    // MainForm's Students tab (jobs.md §1A) and bulk messaging toolbar (§1C): searching and
    // listing students, browsing their invoices, Excel, deleting, notes, each from its own
    // control; the grids and the database read back.
    public class StudentsTabTests
    {
        static DataGridView Grid(MainForm m, string name) => UI.Get<DataGridView>(m, name);

        /// <summary>
        /// Joins column c of every row in display order with commas; a null cell joins as nothing,
        /// so two rows whose second value is null read as "C,".
        /// </summary>
        static string Col(MainForm m, string grid, int c) =>
            string.Join(",", Enumerable.Range(0, Grid(m, grid).RowCount).Select(r => Grid(m, grid)[c, r].Value));

        /// <summary>
        /// Column 2 of gStudents holds the surname, which is what every list assertion compares.
        /// </summary>
        static string Names(MainForm m) => Col(m, "gStudents", 2);

        /// <summary>
        /// Sets the text only; the assertions that follow each call show the form reacts to the
        /// change itself, with no button pressed.
        /// </summary>
        static void Type(MainForm m, string box, string text) => UI.Run(() => UI.Get<ToolStripItem>(m, box).Text = text);

        // Adams (StartWithStudent: invoice 3, full-time, own centre, subject 0001604021 in 202406)
        // and Botha (invoice 4, part-time, another centre, subject 0002604021 in 202406).
        static MainForm TwoStudents(int level)
        {
            var main = UI.StartWithStudent(level);
            // The centre number matches the start of Adams's Exam value and not Botha's, so the
            // internal filter below lists Adams and the outside filter lists Botha.
            MainForm.sCentreNo = "0199996001"; MainForm.sCentreName = "TORVORIX ACADEMY";
            UI.Exec("Insert into Students(ID, IDNo, Surname, Init, Cell, Email) Values(6, '0102035009084', 'Botha', 'T', '083 333 4444', 'botha@college.example')");
            UI.Exec("Insert into SInvoices(ID, SID, iDesc, iDate, Paid, ExDate) Values(4, 6, 'Block 202406', #01 Jun 2024#, False, '202406')");
            string cols = "Insert into Subjects(ID, SID, IID, ExDate, SubjectNo, sEng, ExamDate, Amount, Att, Exam) Values(";
            UI.Exec(cols + "11, 5, 3, '202406', '0001604021', 'Entrepreneurship N4', #12 Jun 2024#, 500, 1, '0199996001 TORVORIX ACADEMY')");
            UI.Exec(cols + "12, 6, 4, '202406', '0002604021', 'Mechanotechnology N4', #13 Jun 2024#, 700, 0, '0299990002 MBALI COLLEGE')");
            return main;
        }

        [Fact]
        public void StudentsAreFoundByLetterByIdOrNameAndByInvoiceNumber()
        {
            var main = TwoStudents(1);
            UI.Run(() => UI.Get<ToolStripComboBox>(main, "tsSearch").SelectedItem = "B");
            Assert.Equal("Botha", Names(main));
            // "9001" is the start of Adams's ID number, so the box matches by ID and not by
            // surname.
            Type(main, "txtSearchIDorName", "9001");
            Assert.Equal("Adams", Names(main));
            // The handler must be set before the click, because the button opens a modal form that
            // the UI timer hands to it; "4" is Botha's invoice.
            UI.OnDialog = f => { UI.Set(f, "txtInput", "4"); UI.Press(f, "btnOK"); };
            UI.Click(main, "btnSearchInvNo");
            Assert.Equal("Botha", Names(main));
        }

        [Fact]
        public void EnrolmentFiltersListAllFullTimePartTimeInternalAndOutsideStudentsWithTheirFlags()
        {
            var main = TwoStudents(1);
            UI.Exec("Insert into Attachments(SID, aFile, aDesc) Values(6, '6_id.pdf', 'ID copy')");
            Type(main, "tstxtShowYear", "202406");
            var lists = new[] { "listAllStudents", "listOnlyFulltimeStudents", "listOnlyParttimeStudents", "listInternalStudents", "listOutsideStudents" };
            // Expected lists in menu order: all gives both, full-time Adams, part-time Botha,
            // internal Adams, outside Botha.
            Assert.Equal(new[] { "Adams,Botha", "Adams", "Botha", "Adams", "Botha" },
                lists.Select(l => { UI.Click(main, l + "ToolStripMenuItem"); return Names(main); }));
            UI.Click(main, "listAllStudentsToolStripMenuItem");
            // Only Botha has the attachment row inserted for SID 6, and only his flag carries the
            // extra "A".
            Assert.Equal("X,AX", Col(main, "gStudents", 12));

            // A year box that is neither a year nor a block is refused, not run on the last query.
            Type(main, "tstxtShowYear", "20246");
            // Three menu clicks plus the letter selection below make the four refusals counted,
            // and the grid keeps the list from before.
            foreach (var l in new[] { "listAllStudents", "listInternalStudents", "listOutsideStudents" }) UI.Click(main, l + "ToolStripMenuItem");
            UI.Run(() => UI.Get<ToolStripComboBox>(main, "tsSearch").SelectedItem = "B");
            Assert.Equal(4, UI.Messages.Count(m => m == "Invalid year/block specification"));
            Assert.Equal("Adams,Botha", Names(main));
        }

        [Fact]
        public void SelectingAStudentAndAnInvoiceShowsItsInvoicesAndLines()
        {
            var main = TwoStudents(1);
            UI.Exec("Insert into SInvoices(ID, SID, iDesc, iDate, Paid, ExDate) Values(7, 5, 'Block 202411', #01 Nov 2024#, True, '202411')");
            UI.Exec("Insert into Subjects(ID, SID, IID, ExDate, SubjectNo, sEng, Amount) Values(13, 5, 7, '202411', '0000000001', 'Admin fee', 100)");
            UI.Exec("Insert into CItems(CID, IID, Student, Amount) Values(1, 7, 'Adams S', 0)");
            UI.Click(main, "listAllStudentsToolStripMenuItem");
            var g = Grid(main, "gStudents");
            // Row 1 is Botha, since the list is sorted by surname; moving the current cell there
            // loads his invoice 4 and its subject.
            UI.Run(() => g.CurrentCell = g[2, 1]);
            Assert.Equal("4", Col(main, "gStudentInvoices", 0));
            Assert.Equal("Mechanotechnology N4", Col(main, "gStudentSubjects", 3));
            UI.Run(() => g.CurrentCell = g[2, 0]);
            // Adams now has invoices 7 and 3, with 7 listed first; only invoice 7 has a CItems
            // row, and only it shows "C".
            Assert.Equal("7,3", Col(main, "gStudentInvoices", 0));
            Assert.Equal("C,", Col(main, "gStudentInvoices", 5));
            Assert.Equal("Admin fee", Col(main, "gStudentSubjects", 3));
            var inv = Grid(main, "gStudentInvoices");
            UI.ClickCell(inv, 0, 0);
            // Clicking row 0 and then row 1 checks that the subjects follow the latest click; row
            // 1 is invoice 3, inserted with Paid False.
            UI.ClickCell(inv, 0, 1);
            Assert.Equal("Entrepreneurship N4", Col(main, "gStudentSubjects", 3));
            Assert.Equal(System.Drawing.Color.Red, inv[3, 1].Style.BackColor);
        }

        [Fact]
        public void StudentListOpensInExcel()
        {
            var main = TwoStudents(1);
            UI.Click(main, "listAllStudentsToolStripMenuItem");
            var shown = new StringWriter();
            var keep = Console.Out;
            Console.SetOut(shown);
            // The export writes its workbook path to the console; the finally restores Console.Out
            // so a failing click cannot leave output captured.
            try { UI.Click(main, "btnStudentsExcel"); } finally { Console.SetOut(keep); }
            using (var wb = new XLWorkbook(shown.ToString().Trim()))
            {
                var cells = wb.Worksheet(1).CellsUsed().Select(c => c.GetString()).ToList();
                // The first used cell is the heading built from sCentreName set in TwoStudents.
                Assert.Equal("TORVORIX ACADEMY STUDENTS", cells[0]);
                Assert.Contains("Adams", cells);
                Assert.Contains("0102035009084", cells);
            }
        }

        [Fact]
        public void DeleteStudentRemovesHimFromTheDatabaseAndTheList()
        {
            // Level 3 may delete; with no answer queued, the confirmation gets Yes, and the
            // current row is Adams.
            var main = TwoStudents(3);
            UI.Click(main, "listAllStudentsToolStripMenuItem");
            UI.Click(main, "deleteSelectedStudentToolStripMenuItem");
            Assert.Equal("Sure to delete Adams (9001015009087) with all history?", UI.Messages.Last());
            Assert.Equal("6", UI.Q("Select ID from Students"));
            Assert.Equal("Botha", Names(main));
        }

        [Fact]
        public void NotesTypedInTheNotesColumnAreSaved()
        {
            var main = UI.StartWithStudent(1);
            var g = Grid(main, "gStudents");
            UI.Run(() =>
            {
                // A header double-click, with row -1, comes first and must neither fail nor open
                // the notes panel.
                UI.Call(main, "gStudents_CellDoubleClick", g, new DataGridViewCellEventArgs(14, -1));   // the column header
                UI.Call(main, "gStudents_CellDoubleClick", g, new DataGridViewCellEventArgs(14, 0));
                UI.Get<TextBox>(main, "txtStudentNotes").Text = "Pays on Friday's visit";
                UI.Get<Button>(main, "btnSubmitStudentNotes").PerformClick();
            });
            // The apostrophe checks that a quote in the note is saved as typed.
            Assert.Equal("Pays on Friday's visit", UI.Q("Select Comment from Students where ID = 5"));
            Assert.Equal("Pays on Friday's visit", g[14, 0].Value);
            Assert.False(UI.Get<Panel>(main, "pStudentNotes").Visible);
        }

        [Fact]
        public void SurnameSearchTakesAYearFrom2017WithASubjectInAnyBlockOfThatYear()
        {
            var main = TwoStudents(1);
            var letter = UI.Get<ToolStripComboBox>(main, "tsSearch");
            // A year before 2017 is refused when a letter is chosen.
            Type(main, "tstxtShowYear", "2016");
            UI.Run(() => letter.SelectedItem = "B");
            Assert.Equal("Select year from 2017", UI.Messages.Last());
            Type(main, "tstxtShowYear", "2024");
            // "604021" is the tail both subject numbers share, so the letter alone picks Adams;
            // 2024 covers block 202406.
            Type(main, "tstxtShowSubject", "604021");
            UI.Run(() => letter.SelectedItem = "A");
            Assert.Equal("Adams", Names(main));
        }

        [Fact]
        public void DeletingAndBulkMessagingAreRefusedBelowTheirLevelAndDeletingUntilConfirmed()
        {
            var main = TwoStudents(1);
            UI.Click(main, "tsEmailManagement");
            UI.Click(main, "tsSMSManagement");
            UI.Click(main, "deleteSelectedStudentToolStripMenuItem");
            // At level 1 each of the three actions is refused once.
            Assert.Equal(3, UI.Messages.Count(m => m.StartsWith("You are not allowed to do this")));
            MainForm.secLevel = 3;
            // A No to the delete confirmation must leave both students in the database and Adams
            // in the list.
            UI.Answers.Enqueue(DialogResult.No);
            UI.Click(main, "deleteSelectedStudentToolStripMenuItem");
            Assert.Equal("2", UI.Q("Select count(*) from Students"));
            Assert.Equal("Adams", Names(main));
        }
    }
}
