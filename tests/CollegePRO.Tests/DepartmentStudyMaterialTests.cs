/*
 * Drives the DHET COMMS and Study Material forms through MainForm's menus as a user would, then
 * checks the messages, database rows, text files, Excel workbook and report previews that result.
 * Seed and StockItems put the needed rows in place. Dept and Study install a UI.OnDialog handler
 * that, when the wanted form opens, clears UI.Messages and runs the test's steps, passing any
 * other dialog to a handler that answers prompts or records previews. Failures inside the form are
 * held and thrown again once the menu click returns. FinalMarks, Student and ExternalSheet build
 * the input files the forms read.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ClosedXML.Excel;
using ncSystem;
using Xunit;
using static CollegePRO.Tests.UI;

namespace CollegePRO.Tests
{
    // DHET COMMS (frmDepartment, College Functions › DHET COMMS) and Study Material (frmStudyMaterial,
    // the student's context menu): each job run through its menu item and buttons on one student
    // (Acc 5, Sipho Adams) who writes Entrepreneurship N4 in this year's June block at the college's
    // own centre; the database, the DHET text files and the previews read back.
    public class DepartmentStudyMaterialTests
    {
        /// <summary>
        /// The exam block is the year followed by "06"; Block.Substring(3, 1) below is the year's
        /// last digit, which the file names carry.
        /// </summary>
        static readonly string Block = DateTime.Today.Year + "06";
        const string IDNo = "9001015009087";

        /// <summary>
        /// Sets up the college's first two centres and makes the first the current one, so the
        /// entries and marks jobs have a centre to pick, then gives student 5 subject 11 in Block,
        /// with Att 1 and mark 55, written at the first centre.
        /// </summary>
        static MainForm Seed()
        {
            var main = UI.StartWithStudent(2);
            // The entries and marks files below are written into this folder.
            Directory.CreateDirectory("c:/temp");   // as the start script makes it
            UI.Exec("Update CollegeDetails set cCentre1 = 'TORVORIX ACADEMY', cCentre1No = '0199996001', cCentre2 = 'MBALI COLLEGE', cCentre2No = '0299990002' where ID = 1");
            MainForm.sCentreNo = "0199996001"; MainForm.sCentreName = "TORVORIX ACADEMY";
            UI.Exec("Insert into Subjects(ID, SID, IID, ExDate, CourseNo, SubjectNo, sEng, ExamDate, Future1, SubjectActive, Lang, Att, Mark, RMark, PaidExam, FOS, Exam) " +
                    "Values(11, 5, 3, '" + Block + "', '0000004000', '0001604021', 'Entrepreneurship N4', #10 Jun 2026 09:00#, '', True, 'E', 1, 55, 0, True, 'Business', '0199996001 TORVORIX ACADEMY')");
            return main;
        }

        /// <summary>
        /// The ID joins subject number, course number and block: '0001604021' + '0000004000' gives
        /// '00016040210000004000', with the block after it.
        /// </summary>
        static void DSubject(string block, string date) =>
            UI.Exec("Insert into dSubjects(ID, CourseNo, ExDate, SubjectNo, SubjectActive, sEng, ExamDate, Future1) " +
                    "Values('00016040210000004000" + block + "', '0000004000', '" + block + "', '0001604021', True, 'Entrepreneurship N4', #" + date + "#, '')");

        // Opens DHET COMMS from MainForm's menu on the tab given and runs the steps on it; the other
        // dialogs it opens (prompts) go to the handler given.
        static void Dept(MainForm main, string tab, Action<frmDepartment> steps, Action<Form> others = null)
        {
            // The handler stores a failure in error instead of letting it escape the form; it is
            // thrown again after the click, with the form's name added.
            Exception error = null;
            bool opened = false;
            UI.OnDialog = f =>
            {
                if (!(f is frmDepartment d)) { others?.Invoke(f); return; }
                // Messages from before the form opened, such as start-up or refusal messages, are
                // dropped, so tests compare only what the form itself says.
                UI.Messages.Clear();
                opened = true;
                try { UI.Get<TabControl>(d, "tabControl1").SelectedTab = UI.Get<TabPage>(d, tab); steps(d); }
                catch (Exception ex) { error = ex; }
            };
            UI.Run(() => UI.Get<ToolStripItem>(main, "dOECOMMSToolStripMenuItem").PerformClick());
            // Fails the test if the menu click never showed the form, so steps that never ran
            // cannot pass.
            Assert.True(opened);
            if (error != null) throw new Exception("In DHET COMMS: " + error.Message, error);
        }

        // A DHET final marks file: the block at column 104 of the header, then per student the ID
        // number, course and name, the pass indicator at column 118 and 20-character subject marks
        // (subject, paper, mark, symbol, suspend) ending in zeros; a closing record.
        static string FinalMarks(params string[] students)
        {
            // A new name on each call, so tests never read each other's files.
            string file = Path.Combine(Path.GetTempPath(), "dept-final-" + Guid.NewGuid().ToString("N") + ".txt");
            // '1' padded to 103 characters puts Block at column 104, followed by _EA; the closing
            // record is the single line '9'.
            File.WriteAllLines(file, new[] { "1".PadRight(103) + Block + "_EA" }.Concat(students).Concat(new[] { "9" }));
            return file;
        }

        /// <summary>
        /// Worked widths: '2' plus the 13-digit ID is padded to 27, the 10-digit course ends at 37
        /// and the name padded to 80 ends at 117, so '48' starts at column 118; the subject fields
        /// follow, and 20 zeros end the record.
        /// </summary>
        static string Student(string idNo, string name, params string[] subjects) =>
            ("2" + idNo).PadRight(27) + "0000004000" + name.PadRight(80) + "48" + string.Concat(subjects) + "".PadRight(20, '0');

        [Fact]
        public void DhetCommsNeedsLevelTwoAndDeletesDhetAndExternalBlocksOnceSelected()
        {
            // Level 1 is refused with a message; raising MainForm.secLevel to 2 lets the same menu
            // item open the form.
            var main = UI.StartMain(1);
            UI.Click(main, "dOECOMMSToolStripMenuItem");
            Assert.Contains("You are not allowed to do this: security level 2 is needed, yours is 1.", UI.Messages);
            MainForm.secLevel = 2;
            DSubject(Block, "12 Jun 2026 09:00");
            // A second block ending in AB, which the first tab's cBlocks does not list but tab 3's
            // cBlocks2 does.
            DSubject(DateTime.Today.Year + "AB", "12 Jun 2026 09:00");
            Dept(main, "tabPage1", d =>
            {
                // Pressing delete with no block picked gives "Select a valid block" and deletes
                // nothing.
                Press(d, "btnDeleteBlocks");
                UI.Get<ComboBox>(d, "cBlocks").SelectedIndex = 0;
                Press(d, "btnDeleteBlocks");
                Assert.Empty(UI.Get<ComboBox>(d, "cBlocks").Items);
                UI.Get<TabControl>(d, "tabControl1").SelectedTab = UI.Get<TabPage>(d, "tabPage3");
                UI.Get<ComboBox>(d, "cBlocks2").SelectedIndex = 0;
                Press(d, "btnRemoveSelectedBlock");
            });
            // The refusal message is gone because Dept clears the messages once the form opens;
            // after both deletes no dSubjects row is left.
            Assert.Equal(new[] { "Select a valid block", "Deleted all subjects in block: " + Block, "Deleted all subjects in block: " + DateTime.Today.Year + "AB" }, UI.Messages);
            Assert.Equal("0", UI.Q("Select count(*) from dSubjects"));
        }

        [Fact]
        public void StudentExamDatesAreReconciledWithDhetDates()
        {
            var main = Seed();
            DSubject(Block, "12 Jun 2026 09:00");
            Dept(main, "tabPage1", d =>
            {
                // The dSubjects row has a later exam date than subject 11, so the list shows the
                // student with a new and an old date.
                UI.Get<ComboBox>(d, "cBlocks").SelectedIndex = 0;
                // The two buttons are hidden in the designer.
                UI.Call(d, "btnUpdateStudentDates_Click", null, EventArgs.Empty);
                Assert.StartsWith(IDNo + " " + Environment.NewLine + "Adams " + Environment.NewLine + "PAPER 1 - New date: 12 Jun 2026, old date: 10 Jun 2026",
                    UI.Get<ListBox>(d, "lOfferrings").Items[0].ToString());
                UI.Call(d, "btnUpdateDBWithNewDates_Click", null, EventArgs.Empty);
            });
            // Writing the new dates changes one row, and subject 11 now holds the dSubjects date.
            Assert.Contains("Completed with 1 rows", UI.Messages);
            Assert.Equal("12 Jun 2026", Gen.GetDateStr(UI.Q("Select ExamDate from Subjects where ID = 11 and SubjectActive"), true));
        }

        [Fact]
        public void EntriesFileForTheCollegeCentreIsSaved()
        {
            var main = Seed();
            string fn = null;
            Dept(main, "tabPage2", d =>
            {
                // Index 0 of each combo picks Block and the first centre, the one subject 11 is
                // written at.
                UI.Get<RadioButton>(d, "radBUSS").Checked = true;
                UI.Get<ComboBox>(d, "cBlockEntries").SelectedIndex = 0;
                UI.Get<ComboBox>(d, "cCentresEntries").SelectedIndex = 0;
                // Export shows the file name in lblEntries_TXT; the file is deleted so that the
                // lines read below can only come from the save.
                Press(d, "btnExportEntries_Internal");
                fn = UI.Get<Label>(d, "lblEntries_TXT").Text;
                File.Delete(fn);
                Press(d, "btnSaveEntriesTXTFile");
            });
            // Worked name: centre number 0199996001 gives 6001, then S1, the year's last digit
            // taken from Block, and E; the marks files end in M instead.
            Assert.Equal(@"c:\temp\6001S1" + Block.Substring(3, 1) + "E.TXT", fn);
            Assert.Equal(new[] { "Finish", "TXT file saved" }, UI.Messages);
            var lines = File.ReadAllLines(fn);
            // A header, one student record and a trailer; the trailer closes with Block and
            // 000001, padded with 311 spaces.
            Assert.Equal(3, lines.Length);
            Assert.StartsWith("16001S1", lines[0]);
            Assert.StartsWith("2000000400000" + "Adams".PadRight(30) + "Sipho".PadRight(90) + "4E" + IDNo + "19900101" + "0000000050001M000001B", lines[1]);
            Assert.EndsWith("1016040211" + "".PadRight(190, '0'), lines[1]);
            Assert.EndsWith(Block + "000001" + "".PadRight(311), lines[2]);
        }

        [Fact]
        public void EntriesRefuseAMissingBlockOrCentreAndAStudentWithoutGender()
        {
            var main = Seed();
            // A blank gender makes the export refuse the student once a block and a centre are
            // picked.
            UI.Exec("Update Students set Gender = '' where ID = 5");
            Dept(main, "tabPage2", d =>
            {
                UI.Get<RadioButton>(d, "radBUSS").Checked = true;
                // Each press stops at the first thing missing (block, then centre, then the
                // student's gender), with one message each.
                Press(d, "btnExportEntries_Internal");
                UI.Get<ComboBox>(d, "cBlockEntries").SelectedIndex = 0;
                Press(d, "btnExportEntries_Internal");
                UI.Get<ComboBox>(d, "cCentresEntries").SelectedIndex = 0;
                Press(d, "btnExportEntries_Internal");
            });
            Assert.Equal(new[] { "Select block please", "Select centre please", "Invalid RACE or GENDER for student: " + IDNo }, UI.Messages);
        }

        [Fact]
        public void EntriesForTheThirdCentreCarryItsName()
        {
            var main = Seed();
            // Adds a third centre and moves subject 11 to it; combo index 2 picks it, and the
            // list's first entry shows the last four digits of its number, 0003, in the file name,
            // followed by the centre's name.
            UI.Exec("Update CollegeDetails set cCentre3 = 'THIRD CAMPUS', cCentre3No = '0399990003' where ID = 1");
            UI.Exec("Update Subjects set Exam = '0399990003 THIRD CAMPUS' where ID = 11");
            Dept(main, "tabPage2", d =>
            {
                UI.Get<RadioButton>(d, "radBUSS").Checked = true;
                UI.Get<ComboBox>(d, "cBlockEntries").SelectedIndex = 0;
                UI.Get<ComboBox>(d, "cCentresEntries").SelectedIndex = 2;
                Press(d, "btnExportEntries_Internal");
                Assert.StartsWith("10003S1" + Block.Substring(3, 1) + "E.TXTTHIRD CAMPUS", UI.Get<ListBox>(d, "lExpEntries").Items[0].ToString());
            });
            Assert.Equal(new[] { "Finish" }, UI.Messages);
        }

        [Fact]
        public void MarksFilesForTheCollegeAndOutsideStudentsAreSaved()
        {
            var main = Seed();
            // Subject 12 is written at the second centre with Att 2 and mark 62, so each of the
            // two marks files holds one record.
            UI.Exec("Insert into Subjects(ID, SID, IID, ExDate, CourseNo, SubjectNo, Lang, Att, Mark, PaidExam, FOS, Exam) " +
                    "Values(12, 5, 3, '" + Block + "', '0000004000', '0001604031', 'A', 2, 62, True, 'Business', '0299990002 MBALI COLLEGE')");
            var files = new List<string>();
            Dept(main, "tabPage4", d =>
            {
                UI.Get<RadioButton>(d, "radBusiness").Checked = true;
                UI.Get<ComboBox>(d, "cBlocksMarks").SelectedIndex = 0;
                UI.Get<ComboBox>(d, "cCentresMarks").SelectedIndex = 0;
                // Each button yields a file name and, after the save, that file's lines joined by
                // |, so files ends up as name, lines, name, lines.
                foreach (var b in new[] { "btnCheckExportMarks1", "btnCheckExportMarks2" })
                {
                    Press(d, b);
                    files.Add(UI.Get<Label>(d, "lblExportMarksFN").Text);
                    File.Delete(files.Last());
                    Press(d, "btnSaveMarksTXTFile");
                    files.Add(string.Join("|", File.ReadAllLines(files.Last())));
                }
            }, f => Answer(f, "1"));
            Assert.Equal(new[] { "Marks - Term Mark" + Environment.NewLine + "Student Term marks will be used", "Finish with 1 subjects", "TXT file saved",
                "Marks - Term Mark" + Environment.NewLine + "Student Term marks will be used", "Finish with 1 students", "TXT file saved" }, UI.Messages);
            string m = @"c:\temp\6001S1" + Block.Substring(3, 1) + "M.TXT";
            // Both buttons write to the same name, so deleting the file before each save keeps the
            // second read from seeing the first file's lines.
            Assert.Equal(new[] { m, m }, new[] { files[0], files[2] });
            var college = files[1].Split('|');
            Assert.Equal(3, college.Length);
            // The college record carries subject 11 with Att 1 and mark 0055; the outside record
            // below carries subject 12 with Att 2 and 0062, and its middle field is ordered
            // differently.
            Assert.Equal("2" + IDNo + "0000000050001" + "0199996001" + "0000004000" + "1" + "01604021" + "1" + "02" + "0055" + "EA    ", college[1]);
            // The trailer starts with 9 and the file name, then 000001.
            Assert.StartsWith("96001S1" + Block.Substring(3, 1) + "M.TXT000001", college[2]);
            var outside = files[3].Split('|');
            Assert.Equal("2" + IDNo + "6001000000005" + "0199996001" + "0000004000" + "2" + "01604031" + "1" + "02" + "0062" + "EA    ", outside[1]);
        }

        [Fact]
        public void FinalMarksAreCheckedThenImportedAndUnknownSubjectsCounted()
        {
            var main = Seed();
            // The first subject has subject 11's number and mark 035; the second has a subject
            // number the database lacks.
            string file = FinalMarks(Student(IDNo, "ADAMS S", "01604021000103508000", "09999999000107003000"));
            Dept(main, "tabPage6", d =>
            {
                UI.Get<Label>(d, "lblFinalMarksFN").Text = file;   // as "..." sets it
                // Checking reads the file without writing, so EMark stays empty until the import.
                Press(d, "tnCheckFinalMarks");
                Assert.Equal("", UI.Q("Select EMark from Subjects where ID = 11"));
                Press(d, "tnImportFinalMarks");
                Assert.Equal(new[] { "ADAMS S".PadRight(30) + " = 01604021 == 035 %", "ADAMS S".PadRight(30) + " (" + IDNo + ") SubjNo = 09999999 (070%)  >>>> Subject not found" },
                    UI.Get<ListBox>(d, "lFinalMarks").Items.Cast<string>());
                // One student course saved one subject, and the unknown subject is counted as the
                // one error.
                Assert.Equal("Finish with 1 student courses, Saved 1 subjects {Errors = 1}", UI.Get<Label>(d, "lblFinalMarksResults").Text);
            });
            // The file's three lines are the header, the student and the closing record, and the
            // block read from column 104 is Block.
            Assert.Equal(new[] { "Number of lines = 3", "ExDate = " + Block }, UI.Messages.Take(2));
            // The import stores 35 as EMark and sets Result to 08.
            Assert.Equal("35", UI.Q("Select EMark from Subjects where ID = 11 and Result = '08'"));
        }

        [Fact]
        public void FinalMarksFileIsEvaluatedAndStudentsNotInTheDatabaseListedAndOpenedInExcel()
        {
            var main = Seed();
            DSubject(Block, "12 Jun 2026 09:00");
            // Two students: the first is in the database and the second is not.
            string file = FinalMarks(Student(IDNo, "ADAMS S", "01604021000103508000"), Student("8802025009088", "BOTHA T", "01604021000106501000"));
            var shown = new StringWriter();
            var keep = Console.Out;
            Dept(main, "tabPage6", d =>
            {
                UI.Get<Label>(d, "lblFinalMarksFN").Text = file;
                Press(d, "btnInvestigateFinalMarksFile");
                var g = UI.Get<DataGridView>(d, "gFinalMarks");
                // One grid row per student in the file; the chosen columns of the first row give
                // the ID, name, subject, mark 035 and two fail results.
                Assert.Equal(2, g.RowCount);
                Assert.Equal(new object[] { IDNo, "ADAMS S", "Entrepreneurship N4", "035", "Fail (Group minimums)", "Fail" }, new[] { 0, 1, 3, 6, 10, 11 }.Select(c => g[c, 0].Value));
                Assert.Equal("Final Marks For " + Block + " - " + MainForm.xCompany, UI.Get<Label>(d, "lblInvestigate").Text);
                Press(d, "btnCloseInvestigate");
                // Listing shows only the student the database lacks, as ID, tab and name.
                Press(d, "btnListStudents");
                Assert.Equal(new[] { "8802025009088\tBOTHA T" }, UI.Get<ListBox>(d, "lFinalMarks").Items.Cast<string>());
                // Opening in Excel writes the workbook's path to the console, so the output is
                // captured, and it is restored in finally even if the press throws.
                Console.SetOut(shown);
                try { Press(d, "btnOpenFinalMarksInExcel"); } finally { Console.SetOut(keep); }
            });
            Assert.Equal(new[] { "Finish with list" }, UI.Messages);
            using (var wb = new XLWorkbook(shown.ToString().Trim()))
                Assert.Equal(new[] { "Final Marks: " + file, "8802025009088", "BOTHA T" }, new[] { "A1", "A2", "B2" }.Select(c => wb.Worksheet(1).Cell(c).GetString()));
        }

        [Fact]
        public void CollegesFileIsPreviewed()
        {
            var main = UI.StartMain(2);
            string file = Path.Combine(Path.GetTempPath(), "dept-colleges.txt");
            // The first and last lines are left out of the list, and the spaces around a centre
            // line are trimmed, as the check below shows.
            File.WriteAllLines(file, new[] { "HEADER", "  0199996001 TORVORIX ACADEMY  ", "0299990002 MBALI COLLEGE", "TRAILER" });
            Dept(main, "tabPage7", d =>
            {
                UI.Get<Label>(d, "lblCollegesFile").Text = file;
                Press(d, "btnCheckCollegesFile");
                Assert.Equal(new[] { "0199996001 TORVORIX ACADEMY", "0299990002 MBALI COLLEGE" }, UI.Get<ListBox>(d, "lColleges").Items.Cast<string>());
            });
        }

        // Sheet1 from row 2: block, course no, course, subject no, subject, FOS, date 1, date 2.
        static string ExternalSheet(params string[][] rows)
        {
            string file = Path.Combine(Path.GetTempPath(), "dept-external-" + Guid.NewGuid().ToString("N") + ".xlsx");
            using (var wb = new XLWorkbook())
            {
                var ws = wb.AddWorksheet("Sheet1");
                // Row 1 is a header holding only Block; data starts at row 2, column 1.
                ws.Cell(1, 1).SetValue("Block");
                for (int r = 0; r < rows.Length; r++)
                    for (int c = 0; c < rows[r].Length; c++) ws.Cell(r + 2, c + 1).SetValue(rows[r][c]);
                wb.SaveAs(file);
            }
            return file;
        }

        [Fact]
        public void ExternalSubjectsAreReadFromExcelCheckedAndImported()
        {
            var main = UI.StartMain(2);
            string block = DateTime.Today.Year + "AB";
            // Course 4000 and subject 1604021 are padded to ten digits on import, which gives the
            // same dSubjects ID that DSubject builds; the FOS cell holds x.
            string file = ExternalSheet(new[] { block, "4000", "N4 BUSINESS", "1604021", "ENTREPRENEURSHIP N4", "x", "12 Jun 2026 09:00", "13 Jun 2026 13:00" });
            Dept(main, "tabPage3", d =>
            {
                UI.Get<Label>(d, "lblExcelFileExternal").Text = file;   // as "..." sets it
                // Load, check and import are pressed in the order a user would press them; after
                // the import, cBlocks2 lists the new block.
                Press(d, "btnLoadExternalSubjects");
                Press(d, "btnCheckExternalSubjects");
                Press(d, "btnImportExternalSubjects");
                Assert.Equal(new[] { block }, UI.Get<ComboBox>(d, "cBlocks2").Items.Cast<string>());
            });
            Assert.Equal(new[] { "Loaded excel data", "All ok, ready to import subjects", "Successfully added 1 subjects" }, UI.Messages);
            // The second date lands in Future1 as text and the first in ExamDate; Future3 is
            // Business even though the sheet's FOS cell is x.
            Assert.Equal("13 Jun 2026 13:00", UI.Q("Select Future1 from dSubjects where ID = '00016040210000004000" + block + "' and CourseNo = '0000004000' and sEng = 'ENTREPRENEURSHIP N4' and Future3 = 'Business'"));
            Assert.Equal("12 Jun 2026", Gen.GetDateStr(UI.Q("Select ExamDate from dSubjects"), true));
        }

        [Fact]
        public void ExternalSubjectsCheckRefusesLastYearsBlockUntilEditedAndRemovesDuplicates()
        {
            var main = UI.StartMain(2);
            string block = DateTime.Today.Year + "AB";
            DSubject(block, "12 Jun 2026 09:00");
            // The sheet's block is last year's, which the check refuses.
            string file = ExternalSheet(new[] { (DateTime.Today.Year - 1) + "AB", "4000", "N4 BUSINESS", "1604021", "ENTREPRENEURSHIP N4", "x", "12 Jun 2026 09:00", "13 Jun 2026 13:00" });
            Dept(main, "tabPage3", d =>
            {
                UI.Get<Label>(d, "lblExcelFileExternal").Text = file;
                Press(d, "btnLoadExternalSubjects");
                Press(d, "btnCheckExternalSubjects");
                // Double-clicking the first cell opens a prompt, answered with this year's block;
                // the second check then finds that the edited row duplicates the existing
                // dSubjects row, and import stays disabled.
                UI.Call(d, "gOfferings_CellDoubleClick", null, new DataGridViewCellEventArgs(0, 0));
                Press(d, "btnCheckExternalSubjects");
                Assert.False(UI.Get<Button>(d, "btnImportExternalSubjects").Enabled);
                // Removing duplicates empties the grid, since the edited row was its only row.
                Press(d, "btnRemoveDuplicates");
                Assert.Equal(0, UI.Get<DataGridView>(d, "gOfferings").RowCount);
            }, f => Answer(f, block));
            Assert.Equal(new[] { "Loaded excel data", "Block year to be this year on row: 1 not correct year?", "1 duplicates found", "Removed all duplicate rows" }, UI.Messages);
        }

        // Opens Study Material from the student's context menu and runs the steps on it; the other
        // dialogs (previews) go to the handler given.
        static void Study(MainForm main, Action<frmStudyMaterial> steps, Action<Form> others = null)
        {
            Exception error = null;
            UI.OnDialog = f =>
            {
                if (!(f is frmStudyMaterial s)) { others?.Invoke(f); return; }
                UI.Messages.Clear();
                // The picker is set to a fixed day before the steps, so the StockMove date and the
                // report selections below are known.
                try { UI.Get<DateTimePicker>(s, "dpStudy").Value = new DateTime(2024, 3, 2); steps(s); }
                catch (Exception ex) { error = ex; }
            };
            UI.Click(main, "studyMaterialToolStripMenuItem");
            if (error != null) throw new Exception("In Study Material: " + error.Message, error);
        }

        static void StockItems()
        {
            // Stock 1 has three on hand at level N4 and stock 2 has none at N5; handouts take from
            // sQTY.
            UI.Exec("Insert into Stock(ID, sCode, sTitle, sLevel, sQTY) Values(1, 'EN4', 'Entrepreneurship N4 Textbook', 'N4', 3)");
            UI.Exec("Insert into Stock(ID, sCode, sTitle, sLevel, sQTY) Values(2, 'MN5', 'Management N5 Textbook', 'N5', 0)");
        }

        [Fact]
        public void StudyMaterialIsHandedToTheStudent()
        {
            var main = UI.StartWithStudent(1);
            StockItems();
            Study(main, s =>
            {
                // Level index 0 lists one item, stock 1.
                UI.Get<ComboBox>(s, "cLevels").SelectedIndex = 0;
                var l = UI.Get<ListBox>(s, "lMaterial");
                Assert.Equal(1, l.Items.Count);
                l.SelectedIndex = 0;
                Press(s, "btnSubmit");
                // After the handout, the item shows 2 left in stock.
                Assert.Equal("S=2\tEN4\tEntrepreneurship N4 Textbook", l.Items[0].ToString());
            });
            Assert.Equal(new[] { "Sure to hand out 1 items to the student?", "Success with 1 items" }, UI.Messages);
            // sQTY drops from 3 to 2, and a StockMove row records stock 1, student 5 and one item,
            // dated from the picker.
            Assert.Equal("2", UI.Q("Select sQTY from Stock where ID = 1"));
            Assert.Equal("02 Mar 2024", Gen.GetDateStr(UI.Q("Select mDate from StockMove where SID = 1 and studID = 5 and sQTY = 1"), true));
        }

        [Fact]
        public void StudyMaterialRefusesNoSelectionAndItemsOutOfStock()
        {
            var main = UI.StartWithStudent(1);
            StockItems();
            Study(main, s =>
            {
                // All material is loaded without picking a level; submitting with nothing selected
                // is refused.
                Press(s, "btnLoadAllMaterial");
                Press(s, "btnSubmit");
                var l = UI.Get<ListBox>(s, "lMaterial");
                // Selecting both items, one of them out of stock, refuses the whole handout, so no
                // StockMove row is written.
                l.SetSelected(0, true); l.SetSelected(1, true);
                Press(s, "btnSubmit");
            });
            Assert.Equal(new[] { "Nothing selected?", "No stock for: Management N5 Textbook" }, UI.Messages);
            Assert.Equal("0", UI.Q("Select count(*) from StockMove"));
        }

        [Fact]
        public void StudyMaterialNoteAndReportsArePreviewed()
        {
            var main = UI.StartWithStudent(1);
            var shown = new List<string>();
            Study(main, s =>
            {
                // Each print button opens a preview; the handler records its title and its
                // txtReport text.
                foreach (var b in new[] { "btnPrint", "btnPrintStudentReport", "btnPrintCollegeReportMonth", "btnPrintCollegeReportYear" }) Press(s, b);
            }, f => shown.Add(f.Text + "|" + f.Controls.Find("txtReport", true)[0].Text));
            // Four previews, in press order: the delivery note, the student report, and the month
            // and year college reports, with selections built from student 5 and the picker's
            // month and year.
            Assert.Equal(4, shown.Count);
            Assert.StartsWith("Receipt|", shown[0]);
            Assert.Contains("Report: " + MainForm.jMainDir + "StudyNote.rpt", shown[0]);
            Assert.Contains("Selection: {STudents.ID} = 5 AND {STOCKMOVE.mDate} = DateTime (2024, 3, 2)", shown[0]);
            Assert.Contains("Parameter rTitle = Study Material Delivery Note", shown[0]);
            Assert.Contains("Selection: {STUDENTS.ID} = 5", shown[1]);
            Assert.Contains("Parameter rTitle = Study Material Received by Sipho Adams {9001015009087}", shown[1]);
            Assert.Contains("Selection: (Month({STOCKMOVE.mDate}) = 3) AND (Year({STOCKMOVE.mDate}) = 2024)", shown[2]);
            Assert.Contains("Parameter rTitle = Study Material Issued in Mar 2024", shown[2]);
            Assert.Contains("Selection: (Year({STOCKMOVE.mDate}) = 2024)", shown[3]);
            Assert.Contains("Report: " + MainForm.jMainDir + "StudyReport.rpt", shown[3]);
        }
    }
}
