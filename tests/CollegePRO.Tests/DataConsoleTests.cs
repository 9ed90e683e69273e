/*
 * Drives the vendor data console through its buttons against a seeded database, then reads the
 * results back four ways: SQL through Q, the form's lists, grids and text boxes, the message texts
 * gathered in Messages, and files on disk. Every test builds its own console with Open, so seed
 * rows come from that test alone. Many tests press several buttons in one B call, and the order
 * matters because later jobs work on what earlier ones loaded into the grids. Exported workbooks
 * are found by capturing the path the export writes to the console.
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
    // The vendor data console (frmData, Tools › GALVOLIO Functions › GALVOLIO DATA, level 4): each
    // job from its button on its tab, the database, lists, grids and files read back. The Excel
    // imports read small workbooks made here with ClosedXML.
    public class DataConsoleTests
    {
        /// <summary>
        /// Opening of a Students insert; callers append ID, IDNo, SName, Surname, Init and CallName
        /// in that order and close the bracket themselves. Doubled single quotes put an apostrophe
        /// into the value, so 'O''Neil' stores O'Neil.
        /// </summary>
        const string Stu = "Insert into Students(ID, IDNo, SName, Surname, Init, CallName) Values(";

        /// <summary>
        /// The seed statements run after the main form has started but before the menu item is
        /// clicked, so the console sees them when it loads.
        /// </summary>
        static frmData Open(params string[] seed)
        {
            var main = StartMain(4);
            foreach (var s in seed) Exec(s);
            Click(main, "mnuGALVOLIOData");
            frmData f = null;
            // Single() fails the test when no console, or more than one, is open after the click.
            Run(() => f = Application.OpenForms.OfType<frmData>().Single());
            return f;
        }

        /// <summary>
        /// Find with searchAllChildren true also looks inside tab pages and panels. Index 0 throws
        /// when no control has the name, and the cast throws when the control is of another type.
        /// </summary>
        static T C<T>(Form f, string name) where T : Control => (T)f.Controls.Find(name, true)[0];

        // Clicks buttons the way a user does: its tab first (a button on a hidden tab cannot be clicked).
        static void B(Form f, params string[] buttons) => Run(() =>
        {
            // Buttons are pressed in the order given, and each sees what the ones before it left
            // in the form and the database.
            foreach (var b in buttons)
            {
                // Assumes every button named here sits somewhere inside a page of tabControl1.
                Control c = C<Control>(f, b);
                while (!(c is TabPage)) c = c.Parent;
                C<TabControl>(f, "tabControl1").SelectedTab = (TabPage)c;
                Press(f, b);
            }
        });

        /// <summary>
        /// Each item is compared by its ToString text, so a list of objects can be checked against
        /// plain strings.
        /// </summary>
        static string[] Items(Form f, string list) => C<ListBox>(f, list).Items.Cast<object>().Select(o => o.ToString()).ToArray();

        // A workbook with one sheet "Sheet1": a header row, then the rows given (column A first).
        static string Xlsx(params string[][] rows)
        {
            // A fresh name per call keeps workbooks from different tests, or from two calls in one
            // test, from overwriting each other.
            string file = Path.Combine(Path.GetTempPath(), "data-" + Guid.NewGuid().ToString("N") + ".xlsx");
            using (var wb = new XLWorkbook())
            {
                var ws = wb.AddWorksheet("Sheet1");
                ws.Cell(1, 1).Value = "Header";
                // Row r of the arguments lands on sheet row r + 2, below the header; an empty
                // string leaves its cell blank, so a leading "" leaves column A empty. With no
                // rows the sheet holds only the header.
                for (int r = 0; r < rows.Length; r++)
                    for (int c = 0; c < rows[r].Length; c++) if (rows[r][c] != "") ws.Cell(r + 2, c + 1).Value = rows[r][c];
                wb.SaveAs(file);
            }
            return file;
        }

        /// <summary>
        /// Collects what the action writes to the console and returns it trimmed, so a printed file
        /// path can be opened directly.
        /// </summary>
        static string Shown(Action a)
        {
            var shown = new StringWriter();
            var keep = Console.Out;
            Console.SetOut(shown);
            // The finally puts the console back even when the action fails, so a failing test does
            // not swallow later output.
            try { a(); } finally { Console.SetOut(keep); }
            return shown.ToString().Trim();
        }

        [Fact]
        public void SubmitSavesTheMailKeyAndSmsAccountEncoded()
        {
            // D1 and D3 are stored encoded and are turned back into text with Gen.Encrypt2Text for
            // the comparison; D2 is checked in MainForm.jData instead. A successful submit closes
            // the console.
            var f = Open();
            Run(() => { Set(f, "txtD1", "MB-KEY-1"); Set(f, "txtD2", "smsuser"); Set(f, "txtD3", "secret"); });
            B(f, "btnSubmit");
            Assert.Contains("Successfully updated data table", Messages);
            Assert.Equal("MB-KEY-1", Gen.Encrypt2Text(Q("Select D1 from CollegeDetails where ID = 1")));
            Assert.Equal("secret", Gen.Encrypt2Text(Q("Select D3 from CollegeDetails where ID = 1")));
            Assert.Equal("smsuser", MainForm.jData[2]);
            Assert.True(f.IsDisposed);
        }

        [Fact]
        public void TestInternetConnectionTimesBothChecks()
        {
            var f = Open();
            // The test expects ten lines, with the on line at index 2 for the first check and at
            // index 7 for the second.
            B(f, "button1");
            var l = Items(f, "lTest");
            Assert.Equal(10, l.Length);
            Assert.Equal("Internet On", l[2]);
            Assert.Equal("Internet On", l[7]);
        }

        [Fact]
        public void ReadLiveStatusShowsTheServicesRefusal()
        {
            var f = Open();
            B(f, "btnReadLiveStatus");
            Assert.Equal("Licence ABC EL is not live on this service", C<TextBox>(f, "txtLiveStatus").Text.Trim());
        }

        [Fact]
        public void FixCitemsWritesEachInvoicesStudentAndListsTheOrphans()
        {
            // CItems row 1 points at invoice 3, whose student 5 exists, so it gets the student's
            // surname and initial and the ID number. Row 2 points at invoice 9, which does not
            // exist, so it is listed as an orphan.
            var f = Open(Stu + "5, '9001015009087', 'Sipho', 'O''Neil', 'S', 'Sipho')",
                "Insert into SInvoices(ID, SID) Values(3, 5)",
                "Insert into CItems(ID, CID, IID, Student) Values(1, 1, 3, '')",
                "Insert into CItems(ID, CID, IID, Student) Values(2, 1, 9, '')");
            B(f, "btnFix_CITEMS");
            Assert.Equal("O'Neil S|9001015009087", Q("Select Student & '|' & sIDNo from CItems where ID = 1"));
            // Selecting the first orphan and running the click handler fills the error box with
            // its IID and CItems ID.
            Run(() => C<ListBox>(f, "LB").SelectedIndex = 0);
            Handler(f, "LB_Click");
            Assert.Equal("IID = 9 CITEMS.ID = 2", C<TextBox>(f, "txtSInvoicesErrors").Text);
        }

        [Fact]
        public void FixSInvoicesTakesTheBlockFromTheSubjectsElseTheInvoiceDate()
        {
            // Invoice 3 has a subject with block 202406 and takes that block. Invoice 4 has no
            // subject, so its block comes from its invoice date, February 2024 giving 202402, and
            // it is reported as a no-subject error.
            var f = Open("Insert into SInvoices(ID, SID, iDate, ExDate) Values(3, 5, #15 Feb 2024#, '')",
                "Insert into SInvoices(ID, SID, iDate, ExDate) Values(4, 5, #15 Feb 2024#, '')",
                "Insert into Subjects(ID, SID, IID, ExDate) Values(11, 5, 3, '202406')");
            B(f, "btnFixSInvoices");
            Assert.Equal("202406", Q("Select ExDate from SInvoices where ID = 3"));
            Assert.Equal("202402", Q("Select ExDate from SInvoices where ID = 4"));
            Assert.Contains("4 No subject error", C<TextBox>(f, "txtSInvoicesErrors").Text);
        }

        [Fact]
        public void FixCallNameTakesTheFirstNameAndSqueezesSpaces()
        {
            // The call name is empty, so it becomes the first word of SName; runs of two spaces in
            // SName and Surname shrink to one. The list shows the old first names against the new
            // call name.
            var f = Open(Stu + "5, '1', 'John  Peter', 'D''Arcy  Van  Wyk', 'J', '')");
            B(f, "btnFixCallName");
            Assert.Equal("John|John Peter|D'Arcy Van Wyk", Q("Select CallName & '|' & SName & '|' & Surname from Students"));
            Assert.Equal(new[] { "John  Peter = John" }, Items(f, "LB"));
        }

        [Fact]
        public void FixBDateReadsTheBirthDateFromTheIdNumber()
        {
            // From 9001155009087 the first six digits 900115 give 15 January 1990. The two-digit
            // ID '12' still gets a birth date, 01/01/1941, and the message counts both rows as
            // correct. StartsWith is used because the date comes back with a time part.
            var f = Open(Stu + "5, '9001155009087', 'A', 'A', 'A', 'A')", Stu + "6, '12', 'B', 'B', 'B', 'B')");
            B(f, "btnFixBDate");
            Assert.Contains("BDate fixes: Correct = 2 incorrect = 0", Messages);
            Assert.StartsWith("15/01/1990", Q("Select bDate from Students where ID = 5"));
            Assert.StartsWith("01/01/1941", Q("Select bDate from Students where ID = 6"));
        }

        [Fact]
        public void DemoDataButtonsOverwriteMarksAndStudentDetails()
        {
            // The demo values are random, so only their ranges are checked.
            var f = Open(Stu + "5, '9001015009087', 'A', 'A', 'A', 'A')", "Insert into Subjects(ID, SID, Mark, EMark) Values(11, 5, 0, 0)");
            B(f, "btnAddTermMarks", "btnAddFinalMarks", "btnAddRandomPassInd", "btnRandomID", "btnRandomRace", "btnAddRandomCellNumbers");
            // For the Result code, an EMark of 60 or more gives "02", 50 to 59 gives "03" and
            // anything lower gives "08"; for example, an EMark of 55 gives "03".
            int mark = int.Parse(Q("Select Mark from Subjects")), emark = int.Parse(Q("Select EMark from Subjects"));
            Assert.InRange(mark, 35, 91);
            Assert.InRange(emark, 35, 74);
            Assert.Equal(emark >= 60 ? "02" : emark >= 50 ? "03" : "08", Q("Select Result from Subjects"));
            // The new ID number keeps the first six digits, 900101, and adds seven random digits.
            Assert.Matches("^900101[0-9]{7}$", Q("Select IDNo from Students"));
            Assert.Contains(Q("Select Race from Students"), "ABCIW");
            Assert.Equal("Demo Data added by Alex", Q("Select Comment from Students"));
            Assert.Contains("Updated 1 subjects. Errors = 0", Messages);
        }

        // A DHET offerings line: course, block, subject, record type 08, exam date, time at 68.
        static string DhetFile()
        {
            // The record is 28 characters of course 0000004000, block 201511, subject 0001604021
            // and type 08 (07 on the second line), then the 8-digit exam date. The 32 spaces bring
            // the time to offset 28 + 8 + 32 = 68.
            string file = Path.GetTempFileName();
            File.WriteAllLines(file, new[] { "0000004000201511000160402108" + "20151112" + new string(' ', 32) + "09:30",
                "0000004000201511000160402107" + "20151113" + new string(' ', 32) + "10:00" });
            return file;
        }
        /// <summary>
        /// The offering ID is the subject number, course number and block joined, e.g. '0001604021'
        /// + '0000004000' + '201511'.
        /// </summary>
        const string DSub = "Insert into dSubjects(ID, CourseNo, ExDate, SubjectNo, ExamDate, Future3) Values(";

        [Fact]
        public void ReadTextFileListsTheFileDatesAgainstTheDatabase()
        {
            var f = Open(DSub + "'00016040210000004000201511', '0000004000', '201511', '0001604021', #01 Jun 2015#, '')");
            Run(() => Set(f, "txtTextFile", DhetFile()));
            B(f, "btnReadTextFile");
            // Only the first file line shows up, pairing the file's exam date with the date in the
            // database.
            Assert.Equal(new[] { "0000004000-0001604021-201511->12 Nov 2015  == DB = 01 Jun 2015" }, Items(f, "lTB"));
        }

        [Fact]
        public void ReadTextFileAndFixDatesSetsTheOfferingsDates()
        {
            // The second offering has no line in the file; it keeps its date and gets Future3
            // "NO", while the matched one gets the file date with the time from offset 68 and
            // "YES".
            var f = Open(DSub + "'00016040210000004000201511', '0000004000', '201511', '0001604021', #01 Jun 2015#, '')",
                DSub + "'00026040210000004000201511', '0000004000', '201511', '0002604021', #01 Jun 2015#, '')");
            Run(() => Set(f, "txtTextFile", DhetFile()));
            B(f, "btnReadAndFixDates");
            Assert.Contains("From 1: Error = 0 Not found = 0 Success = 1", Messages);
            Assert.StartsWith("12/11/2015 09:30:00", Q("Select ExamDate from dSubjects where SubjectNo = '0001604021'"));
            Assert.Equal("YES", Q("Select Future3 from dSubjects where SubjectNo = '0001604021'"));
            Assert.Equal("NO", Q("Select Future3 from dSubjects where SubjectNo = '0002604021'"));
        }

        [Fact]
        public void FixStudentDatesSetsTheSubjectsExamDates()
        {
            // The same file is matched against a student's subject by course, subject and block,
            // and only the date part is checked.
            var f = Open("Insert into Subjects(ID, SID, CourseNo, SubjectNo, ExDate, ExamDate) Values(11, 5, '0000004000', '0001604021', '201511', #01 Jun 2015#)");
            Run(() => Set(f, "txtTextFile", DhetFile()));
            B(f, "btnFixStudentDates");
            Assert.Contains("From 1: Error = 0 Not found = 0 Success = 1", Messages);
            Assert.StartsWith("12/11/2015", Q("Select ExamDate from Subjects"));
        }

        [Fact]
        public void AddInvoicesGivesEveryListedStudentAPaidInvoice()
        {
            // The loaded list shows surnames. Each listed student then gets a paid invoice with
            // the typed block as both ExDate and description, dated by the picker.
            var f = Open(Stu + "5, '1', 'A', 'Adams', 'A', 'A')", Stu + "6, '2', 'B', 'Botha', 'B', 'B')");
            B(f, "btnLoadStudents");
            Assert.Equal(new[] { "Adams", "Botha" }, Items(f, "lStudents"));
            Run(() => { Set(f, "txtNewInvoiceBlock", "202406"); C<DateTimePicker>(f, "dpNewInvoices").Value = new DateTime(2024, 6, 1); });
            B(f, "btnAddInvoices");
            Assert.Contains("Finish with 2 of 2", Messages);
            Assert.Equal("2", Q("Select count(*) from SInvoices where ExDate = '202406' and iDesc = '202406' and Paid = True and iDate = #01 Jun 2024#"));
        }

        [Fact]
        public void ShowNewLineCharactersListsTheCodes()
        {
            var f = Open();
            B(f, "btnShowNewLineCharacters");
            // One list item per character of "ABC", a newline and "ABC", each shown with its
            // character code; on Windows the newline contributes 13 and 10.
            Assert.Equal(("ABC" + Environment.NewLine + "ABC").Select(c => c + " = " + (int)c), Items(f, "lStudents"));
        }

        // Durban layout: B name, C surname, D ID number, E course, F gender, G/I/K/M subjects; the
        // student's second row is not copied again, its subject counts as a duplicate.
        static frmData ReadDurban()
        {
            // An invoice with ID 7 already exists, so the invoice the import adds is expected to
            // get ID 8. Only subject 1604021 is offered for course 4001 in block 201706.
            var f = Open("Insert into SInvoices(ID, SID) Values(7, 99)",
                "Insert into dSubjects(ID, CourseNo, ExDate, SubjectNo, sEng, MinSub, MaxSub, sMin, SubjectActive, ExamDate) Values('00016040210000004001201706', '0000004001', '201706', '0001604021', 'Entrepreneurship N4', 1, 4, 40, True, #12 Jun 2017 09:00#)");
            // Sheet row 2 is a valid student with subjects 1604021 and 2604021, row 3 has the
            // three-digit ID 123, and row 4 repeats row 2's student with one subject.
            string file = Xlsx(new[] { "", "Thandi Grace", "Mokoena", "9502025009081", "4000", "Female", "1604021", "N4", "2604021" },
                               new[] { "", "Short", "Id", "123", "4000", "Male" },
                               new[] { "", "Thandi Grace", "Mokoena", "9502025009081", "4000", "Female", "1604021" });
            Run(() => Set(f, "txtExcelFN", file));
            B(f, "btnReadExcelDurban");
            Assert.Contains("Loaded excel data", Messages);
            return f;
        }

        [Fact]
        public void DurbanImportCopiesStudentsWithInvoicesAndLinksTheValidSubjects()
        {
            var f = ReadDurban();
            // Copy, check and link run in that order, since each reads the grid state left by the
            // one before.
            B(f, "btnCopyExcelToDB", "btnCheckSubjects", "btnLinkSubjects");
            // From the sheet's "Thandi Grace" and Female, the test expects initials TG, call name
            // Thandi, title Ms and gender F; the birth date follows from 950202.
            Assert.Equal("Mokoena|Thandi Grace|TG|Thandi|Ms|F", Q("Select Surname & '|' & SName & '|' & Init & '|' & CallName & '|' & Title & '|' & Gender from Students where IDNo = '9502025009081'"));
            Assert.StartsWith("02/02/1995", Q("Select Bdate from Students"));
            Assert.Equal("1", Q("Select count(*) from Students"));
            string sid = Q("Select ID from Students"), iid = Q("Select ID from SInvoices where SID = " + sid + " and ExDate = '201706' and Paid = True");
            Assert.Equal("8", iid);
            Assert.Equal("Finish" + Environment.NewLine + "Valid = 2" + Environment.NewLine + "Added = 1" + Environment.NewLine + "Errors = 0" + Environment.NewLine + "Duplicates = 9502025009081" + Environment.NewLine, Messages.Last());
            // Only one subject row is linked, carrying the new student and invoice IDs, an amount
            // of 900 and the Business field of study.
            Assert.Equal(sid + "|" + iid + "|0000004001|900|Business", Q("Select SID & '|' & IID & '|' & CourseNo & '|' & Amount & '|' & FOS from Subjects"));
            var g = C<DataGridView>(f, "gExcel");
            // The DataGridView indexer is [column, row]: the short-ID row gets "?" in column 0,
            // and the duplicate row gets the student ID in column 0 and the invoice ID in column
            // 14.
            Assert.Equal("?|" + sid + "|" + iid, g[0, 1].Value + "|" + g[0, 2].Value + "|" + g[14, 2].Value);
        }

        [Fact]
        public void DurbanReportInvalidSubjectsListsThemAndOpensThemInExcel()
        {
            var f = ReadDurban();
            // The check must run before the report, which shows the one subject not offered
            // (2604021) in a single grid row.
            B(f, "btnCheckSubjects", "btnReportInvalidSubjects");
            var g = C<DataGridView>(f, "gExcel");
            Assert.Equal(1, g.RowCount);
            Assert.Equal("Thandi Grace|Mokoena|9502025009081|4000|Y|2604021|", string.Join("|", Enumerable.Range(1, 7).Select(c => g[c, 0].Value)));
            // The export prints the path of the workbook it writes; the title is in A1 and the
            // first data row's surname in C3.
            string file = Shown(() => B(f, "btnExportToExcel"));
            using (var wb = new XLWorkbook(file))
            {
                Assert.Equal("Invalid Subjects", wb.Worksheet(1).Cell(1, 1).GetString());
                Assert.Equal("Mokoena", wb.Worksheet(1).Cell(3, 3).GetString());
            }
        }

        [Fact]
        public void ObImportCopiesStudentsInvoicesAndSubjects()
        {
            var f = Open("Insert into dSubjects(ID, CourseNo, ExDate, SubjectNo, cEng, sEng, MinSub, MaxSub, sMin, SubjectActive, ExamDate, PaperNum, Future1) Values('00016040210000004000201706', '0000004000', '201706', '0001604021', 'N4 Business', 'Entrepreneurship N4', 1, 4, 40, True, #12 Jun 2017 09:00#, '01', '')");
            // One sheet row in the layout this import reads; the first names arrive in lower case,
            // and the test expects SName and Surname to be stored in upper case.
            string file = Xlsx("9502025009081|Mokoena|thandi|grace|0825551234|thandi@school.example|PO Box 1|Durban|4001|F|B|S77||201706||4000|N4|F|Entrepreneurship|1604021".Split('|'));
            // The Business radio sets the field of study that the link step writes to each
            // subject.
            Run(() => { Set(f, "txtEXCEL", file); Set(f, "txtFirstRow", "1"); C<RadioButton>(f, "radBusiness").Checked = true; });
            B(f, "btnReadCSV", "btnCopyCSV", "btnCheckCSVSubjects", "btnLinkCSV");
            Assert.Contains("OK=1 Err=0", Messages);
            Assert.Equal("THANDI GRACE|MOKOENA|Miss|S77|0825551234|thandi@school.example|Durban student added by GALVOLIO", Q("Select SName & '|' & Surname & '|' & Title & '|' & SNo & '|' & Cell & '|' & Email & '|' & Comment from Students"));
            string sid = Q("Select ID from Students"), iid = Q("Select ID from SInvoices where SID = " + sid + " and ExDate = '201706'");
            Assert.Equal(sid + "|" + iid + "|0001604021|Business|1", Q("Select SID & '|' & IID & '|' & SubjectNo & '|' & FOS & '|' & Att from Subjects"));
            // Double-clicking a data cell (column 2, row 0) opens the input dialog with the cell's
            // text.
            OnDialog = d => Assert.Equal("Mokoena", C<TextBox>(d, "txtInput").Text);
            Run(() => Call(f, "gCSV_CellDoubleClick", null, new DataGridViewCellEventArgs(2, 0)));
            // A double-click on the header row (row -1) must open no dialog; the handler fails the
            // test if one appears.
            OnDialog = d => Assert.True(false, "no cell: " + d.Text);
            Run(() => Call(f, "gCSV_CellDoubleClick", null, new DataGridViewCellEventArgs(2, -1)));
            string shown = Shown(() => B(f, "btnExcelCSV"));
            using (var wb = new XLWorkbook(shown)) Assert.Equal("Mokoena", wb.Worksheet(1).Cell(3, 3).GetString());
        }

        [Fact]
        public void ImportStudentsXlsxReplacesTheStudentsWithTheSheetsAndInvoicesThem()
        {
            // The delete box is ticked, so the existing student is removed and only the sheet's
            // student remains.
            var f = Open(Stu + "5, '1', 'Old', 'Old', 'O', 'O')");
            string file = Xlsx("|Mr|Naidoo|Priya Devi|9801010800084|S123|||||I|Female||PO Box 9|1 Long St|Pietermaritzburg|3201|||031 555 1234|0825551234|priya@school.example".Split('|'));
            Run(() => { Set(f, "txtFN_ImportStudents", file); C<CheckBox>(f, "chkDelStudents_ImportStudents").Checked = true; });
            B(f, "btnReadExcel_ImportStudents", "btnImportStudents");
            // The sheet's Mr in column B comes back as Miss with gender F, street and town are
            // joined into sAddress, and the new student's invoice is described as Block 201711.
            Assert.Equal("Miss|Priya Devi|PD|Naidoo|Priya|F|I|S123|3201|0825551234|1 Long St Pietermaritzburg", Q("Select Title & '|' & SName & '|' & Init & '|' & Surname & '|' & CallName & '|' & Gender & '|' & Race & '|' & SNo & '|' & PostalCode & '|' & Cell & '|' & sAddress from Students where IDNo = '9801010800084'"));
            Assert.StartsWith("01/01/1998", Q("Select Bdate from Students"));
            Assert.Equal("1", Q("Select count(*) from Students"));
            Assert.Equal("Block 201711", Q("Select iDesc from SInvoices where SID = (Select ID from Students)"));

            // No first names, and an ID number with a day past the month's end (30 February).
            Run(() => Set(f, "txtFN_ImportStudents", Xlsx("|Mr|Dlamini||9802300800085|S124".Split('|'))));
            B(f, "btnReadExcel_ImportStudents", "btnImportStudents");
            Assert.Equal("|Dlamini", Q("Select Init & '|' & Surname from Students"));
            // The second import also replaces the students: without first names the initials are
            // empty, and an ID whose day is past the month's end gives the birth date 01/01/1950.
            Assert.StartsWith("01/01/1950", Q("Select Bdate from Students"));
        }

        [Fact]
        public void TorvorixFilesHoldTheEntriesMarksAndOfferings()
        {
            // dSubjects holds the short numbers '4000' and '1604021', while Subjects holds the
            // ten-digit forms.
            var f = Open(Stu + "5, '9001015009087', 'Sipho', 'Adams', 'S', 'Sipho')",
                "Update Students set Gender = 'M', Race = 'B'",
                "Insert into Subjects(ID, SID, CourseNo, SubjectNo, ExDate, FOS, Mark, Exam, cAfr, PaidExam, Att) Values(11, 5, '0000004000', '0001604021', '201706', 'Business', 67, '0199996001 TORVORIX ACADEMY', 'N40000004', True, 1)",
                "Insert into dSubjects(ID, CourseNo, ExDate, SubjectNo, cEng, sEng, ExamDate, Future1) Values('x', '4000', '201706', '1604021', 'N4', 'Entrepreneurship N4', #12 Jun 2017 09:00#, '')");
            // The three exports write to c:/temp, so the folder is made first.
            Directory.CreateDirectory("c:/temp");
            B(f, "btnCreateDemoEntriesFile", "btnExportFinalTorvorixMarks", "btnExportTorvorixOfferings");
            Assert.Equal(3, Messages.Count(m => m.EndsWith("TXT file saved")));
            // The entries file is named with today's date, while the marks file at 831 has a fixed
            // date in its name and ends in four random digits.
            Assert.Equal("0000001" + "9001015009087" + "Sipho".PadRight(50) + "Adams".PadRight(50) + "MB00000040000001604021" + "201706" + "67" + "0199996001",
                File.ReadAllLines("c:/temp/E201706H_" + DateTime.Today.ToString("yyyyMMdd") + ".txt").Single());
            Assert.Matches("^0000004" + "9001015009087" + "00000040000001604021201706[0-9]{4}$", File.ReadAllLines("c:/temp/R201706H_20170313.txt").Single());
            Assert.Equal("2017060000004000" + "N4".PadRight(50) + "0001604021" + "Entrepreneurship N4".PadRight(50) + "12 Jun 2017 09:0001 Jan 1950 00:00",
                File.ReadAllLines("c:/temp/O201706H.txt").Single());
        }

        [Fact]
        public void FinalResultsTestOutputIsListedAndSaved()
        {
            var f = Open(Stu + "5, '9001015009087', 'Sipho', 'Adams', 'S', 'Sipho')",
                "Insert into Subjects(ID, SID, CourseNo, SubjectNo, ExDate, FOS, EMark) Values(11, 5, '0000004000', '0001604021', '202406', 'Business', 67)");
            // The file name and the first line come from these statics; the last four digits 6001
            // of the centre number open the name 6001S14R.TXT.
            MainForm.sCentreNo = "0199996001"; MainForm.sCentreName = "TORVORIX ACADEMY"; MainForm.xProvince = "7Gauteng";
            Directory.CreateDirectory("c:/temp");
            // The business radio picks which subjects' final marks go into the output.
            Run(() => C<RadioButton>(f, "radBus").Checked = true);
            B(f, "btnCreateFinalMarksTestOutput", "btnSaveFinalMarks");
            var l = Items(f, "lFinalExamMarks");
            Assert.Equal("c:\\temp\\6001S14R.TXT", C<TextBox>(f, "txtFileName").Text);
            Assert.StartsWith("16001S14R.TXTTORVORIX ACADEMY", l[0]);
            // Record 2 holds the ID number, a zero-filled block, the course, the surname and
            // initial padded to 80 characters, then the subject and the mark 067.
            Assert.Equal("29001015009087" + "0000000000000" + "0000004000" + "Adams S".PadRight(80) + "04" + "0001604021  06702000" + new string('0', 380), l[1]);
            Assert.Equal("9 202406  1", l[2]);
            // The saved file must match the listed lines one for one.
            Assert.Equal(l, File.ReadAllLines("c:/temp/6001S14R.TXT"));
        }

        [Fact]
        public void RefusalsLeaveTheDataAsItWas()
        {
            var f = Open();
            // With one account field empty the submit is refused and the console stays open.
            Run(() => Set(f, "txtD2", ""));
            B(f, "btnSubmit");
            Assert.Equal("All fields to be populated", Messages.Last());
            Assert.False(f.IsDisposed);

            // A workbook with only a header gives the no-rows message, and copying with the town
            // box empty is refused.
            Run(() => { Set(f, "txtExcelFN", Xlsx()); Set(f, "txtTown", ""); });
            B(f, "btnReadExcelDurban");
            Assert.Equal("Invalid sheet, no rows?", Messages.Last());
            B(f, "btnCopyExcelToDB");
            Assert.Equal("Make sure all text boxes completed correctly", Messages.Last());

            // Linking without a field of study chosen is refused, and no step in this test adds a
            // student.
            B(f, "btnLinkCSV");
            Assert.Equal("Select FOS please", Messages.Last());
            Assert.Equal("0", Q("Select count(*) from Students"));
        }
    }
}
