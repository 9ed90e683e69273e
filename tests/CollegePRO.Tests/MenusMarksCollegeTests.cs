/*
 * Drives MainForm's menu items through the UI helpers and checks the outcome in the database, in
 * the messages shown, in the settings file or in a saved workbook. Modal forms are handled through
 * `OnDialog`, which each test sets before its click. The `Inputs` wrapper answers `InputBox`
 * prompts in turn and passes any other modal form on. The frmCollegeDetails form stays open after
 * its menu click, so it is found among the application's open forms instead.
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
    // MainForm's menu jobs that open no other tested form (raw-mark weights, the name-label
    // export, the company-invoice fix, exit, the GALVOLIO tools) and the forms frmMarks,
    // frmCollegeDetails and frmColleges, each opened by its own menu item.
    public class MenusMarksCollegeTests
    {
        // Leaves out the start-up's messages.
        static MainForm Begin(MainForm main) { Messages.Clear(); return main; }

        /// <summary>
        /// `Find` searches nested controls too. If no control has the name, indexing the empty
        /// result throws.
        /// </summary>
        static Control C(Form f, string name) => f.Controls.Find(name, true)[0];

        // Answers the InputBox prompts in turn (the texts shown in them are kept in Shown) and
        // hands any other modal form to form.
        static Action<Form> Inputs(Action<Form> form, params string[] texts)
        {
            // The counter lives in the returned closure, so it carries across every prompt that
            // one `OnDialog` assignment sees. A new `Inputs` call starts again at the first text.
            int next = 0;
            return f =>
            {
                if (!(f is InputBox)) { form(f); return; }
                // The prompt's prefilled text is recorded before it is overwritten, so a result
                // that the program shows in a prompt can be read back from `Shown`.
                Shown.Add(C(f, "txtInput").Text);
                // Once the texts run out, later prompts are confirmed with whatever text they
                // already hold.
                if (next < texts.Length) Set(f, "txtInput", texts[next++]);
                Press(f, "btnOK");
            };
        }
        /// <summary>
        /// The list is static, so it keeps entries across tests until a test clears it.
        /// </summary>
        static readonly System.Collections.Generic.List<string> Shown = new System.Collections.Generic.List<string>();

        // The workbook the Excel stand-in saves when the program makes Excel visible.
        static XLWorkbook Excel(Action job)
        {
            var shown = new StringWriter();
            var keep = Console.Out;
            Console.SetOut(shown);
            // `Console.Out` is restored in `finally`, so a failing job does not leave later output
            // captured.
            try { job(); } finally { Console.SetOut(keep); }
            // Only the last line of what the job wrote is used, and it is opened as the workbook's
            // file path. Earlier console output is ignored.
            return new XLWorkbook(shown.ToString().Trim().Split('\n').Last().Trim());
        }

        static void Subject(int id, string sEng, string fos, int rMark)
        {
            // Every subject row belongs to student 5 in the same block. The subject number is
            // built by prefixing `000`, so id 11 gives `00011`. The `#…#` date literal is Access
            // SQL syntax.
            Exec("Insert into Subjects(ID, SID, ExDate, SubjectNo, sEng, FOS, RMark, RMark2, RMark3, Mark, ExamDate) Values(" + id
                 + ", 5, '202406', '000" + id + "', '" + sEng + "', '" + fos + "', " + rMark + ", 0, 0, 0, #12 Jun 2024#)");
        }

        [Fact]
        public void UpdateStudentMarksWeighsSavesAndExportsTheSheet()
        {
            // Mark in the workbook; marks by test: OnDialog runs inside the modal marks form, so
            // every step on that form happens before `Click` returns.
            var main = Begin(StartWithStudent(1));
            Subject(11, "Mechanotechnology N4", "Engineering", 0);
            XLWorkbook book = null;
            OnDialog = f =>
            {
                ((ComboBox)C(f, "cExam")).SelectedIndex = 0;
                var g = (DataGridView)C(f, "gMarks");
                // Column 2 holds the surname. Columns 4 and 5 take the R1 and R2 raw marks; the
                // second test's message names column 5 as R2.
                Assert.Equal("Adams", g[2, 0].Value);
                g[4, 0].Value = "60"; g[5, 0].Value = "80";
                Press(f, "btnUpdateTermMarks");
                Press(f, "btnUpdateMarks");
                // The export is wrapped in `Excel` so that the saved sheet can be read after the
                // form closes.
                book = Excel(() => Press(f, "btnExportToExcel"));
            };
            Click(main, "updateStudentMarksToolStripMenuItem");
            Assert.Contains("Successfully Update Data", Messages);
            // Engineering weighs R1 60%, R2 40%: 36 + 32.
            Assert.Equal("68", Q("Select Mark from Subjects where ID = 11 and RMark = 60 and RMark2 = 80"));
            var ws = book.Worksheet(1);
            Assert.Equal("Marks for: 202406 (Mechanotechnology N4)", ws.Cell(1, 1).GetString());
            // Row 3 carries the first student, and column 6 the computed mark.
            Assert.Equal("Adams", ws.Cell(3, 2).GetString());
            Assert.Equal("68", ws.Cell(3, 6).GetString());
        }

        [Fact]
        public void MarksRefuseABadMarkAskBeforeDroppingChangesAndLoadNcv()
        {
            var main = Begin(StartWithStudent(1));
            Subject(11, "Engineering Drawing N4", "Engineering", 55);
            Subject(12, "Mathematics L2", "NCV", 70);
            string ncvMark = null;
            OnDialog = f =>
            {
                var exam = (ComboBox)C(f, "cExam");
                var subjects = (ComboBox)C(f, "cSubjects");
                exam.SelectedIndex = 0;
                var g = (DataGridView)C(f, "gMarks");
                // A mark of 150 is refused on save, so the row stays unsaved and marked as
                // changed.
                g[5, 0].Value = "150";
                Press(f, "btnUpdateMarks");
                // The queued No answers the prompt that changing the subject raises while changes
                // are unsaved.
                Answers.Enqueue(DialogResult.No);
                subjects.SelectedIndex = 1;  // answered No: the sheet stays
                Assert.Equal("150", g[5, 0].Value);
                // No answer is queued here, so this prompt gets Yes and drops the changes. That
                // makes two prompts in all; the next switch raises none because nothing is left
                // unsaved.
                subjects.SelectedIndex = 0;  // answered Yes
                subjects.SelectedIndex = 1;
                // The NCV subject's stored R1 mark, 70, loads into column 4.
                ncvMark = g[4, 0].Value.ToString();
            };
            Click(main, "updateStudentMarksToolStripMenuItem");
            Assert.Equal("Invalid mark at row 1 column R2", Messages[0]);
            Assert.Equal(2, Messages.Count(m => m.StartsWith("You changed marks without saving")));
            // The refused 150 was never written, so R2 keeps its inserted 0.
            Assert.Equal("0", Q("Select RMark2 from Subjects where ID = 11"));
            Assert.Equal("70", ncvMark);
        }

        [Fact]
        public void RawMarksDistributionRefusesBadWeightsThenSaves()
        {
            var main = Begin(StartMain(3));
            Click(main, "rawMarksToolStripMenuItem");
            // R1 starts at 60 and is never changed, so each submission varies only the count and
            // the R2 and R3 weights.
            Assert.Equal("60", Get<TextBox>(main, "txtR1").Text);
            Action<string, string, string> submit = (nom, r2, r3) => Run(() =>
            {
                Get<TextBox>(main, "txtNOM_E").Text = nom;
                Get<TextBox>(main, "txtR2").Text = r2;
                Get<TextBox>(main, "txtR3").Text = r3;
                Get<Button>(main, "btnSubmitRawMarks").PerformClick();
            });
            // In order: a count of 4 is refused; count 3 with R3 at 0 is refused; 60 + 30 + 20 =
            // 110 is not 100; 60 + 30 + 10 = 100 is saved.
            submit("4", "30", "10");
            submit("3", "30", "0");
            submit("3", "30", "20");
            submit("3", "30", "10");
            Assert.Equal(new[] { "Number of raw marks can only be 2 or 3", "Raw marks zero?", "Raw total to be 100%", "Updated raw marks" }, Messages);
            // Both used-count columns are expected to hold 3 after the save.
            Assert.Equal("3", Q("Select rMarksUsed from CollegeDetails where rMark1Dist = 60 and rMark2Dist = 30 and rMark3Dist = 10 and rMarksUsedB = 3"));
            // A successful save hides the raw-marks panel.
            Assert.False(Get<Panel>(main, "pRawMarks").Visible);
        }

        [Fact]
        public void ExportStudentsToNameTemplateWritesTheLabels()
        {
            var main = Begin(StartWithStudent(1));
            string template = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "NameTemplate.xlsx");
            // The template is removed first so the missing-file message comes up.
            File.Delete(template);
            Click(main, "exportStudentsNameListToExcelTemplateToolStripMenuItem");
            Assert.StartsWith("Cannot find namelist template", Messages.Single());
            // An empty workbook with a Sheet1 is enough for the export to fill in.
            using (var wb = new XLWorkbook()) { wb.AddWorksheet("Sheet1"); wb.SaveAs(template); }
            var book = Excel(() => Click(main, "exportStudentsNameListToExcelTemplateToolStripMenuItem"));
            // The label joins title, initial and surname, then the address, then the postal code,
            // with newlines in cell A1.
            Assert.Equal("Mr S Adams\n1 Main Road\n2000", book.Worksheet("Sheet1").Cell(1, 1).GetString());
        }

        [Fact]
        public void FixCompanyInvoicesFillsTheStudentOfBlankLines()
        {
            var main = Begin(StartWithStudent(1));
            // The company line starts with a blank student name and ID number, and refers to
            // invoice 3.
            Exec("Insert into CItems(ID, CID, IID, Student, Amount, sIDNo) Values(1, 1, 3, '', 100, '')");
            // `Handler` calls the click handler by its method name rather than through a menu
            // item.
            Handler(main, "fixCompanyInvoicesToolStripMenuItem_Click");
            // Both blanks are filled from the seeded student, as the query's conditions on the
            // name and the ID number show.
            Assert.Equal("Adams S", Q("Select Student from CItems where ID = 1 and sIDNo = '9001015009087'"));
            Assert.Equal("Finish", Messages.Single());
        }

        [Fact]
        public void ExitSavesThePaymentTextToTheSettingsFile()
        {
            var main = Begin(StartMain(1));
            Run(() => Get<Control>(main, "txtPayment").Text = "Pay into FNB 123");
            Click(main, "exitToolStripMenuItem");
            Assert.True(main.IsDisposed);
            // The eighth line (index 7) of the settings file holds the payment text.
            Assert.Equal("Pay into FNB 123", File.ReadAllLines(MainForm.jDAT)[7]);
        }

        [Fact]
        public void GalvolioEncryptAndDecryptShowTheConvertedText()
        {
            var main = Begin(StartMain(4));
            // Cleared because `Shown` is static and shared by all tests.
            Shown.Clear();
            OnDialog = Inputs(null, "Sipho Adams");
            Click(main, "tEXTTOENCRYPTToolStripMenuItem");
            // Index 0 is the input prompt's initial text and index 1 is the prompt that shows the
            // result.
            string coded = Shown[1];
            Assert.Equal(Gen.Text2Encrypt("Sipho Adams"), coded);
            // Only the first prompt of this run is answered; the result prompt is just confirmed.
            // Its text lands at `Shown[3]`.
            OnDialog = Inputs(null, coded);
            Click(main, "eNCRYPTTOTEXTToolStripMenuItem");
            Assert.Equal("Sipho Adams", Shown[3]);
        }

        [Fact]
        public void GalvolioCheckCharCodesShowsEachCode()
        {
            var main = Begin(StartMain(4));
            OnDialog = Inputs(null, "A\t");
            Click(main, "checkCharCodesToolStripMenuItem");
            // One message per character, with its code: `A` is 65 and tab is 9.
            Assert.Equal(new[] { "Char = A   CODE = 65", "Char = \t   CODE = 9" }, Messages);
        }

        [Fact]
        public void GalvolioTestDateFormatsShowsTheSampleDate()
        {
            var main = Begin(StartMain(4));
            // With no texts given, both prompts are only confirmed.
            OnDialog = Inputs(null);
            Click(main, "testDateFormatsToolStripMenuItem");
            // The first message uses the 24-hour pattern and the second the 12-hour one.
            Assert.Equal(new[] { "dd MMM yyyy HH:mm:ss = 07 Aug 2015 14:56", "dd MMM yyyy hh:mm:ss07 Aug 2015 02:56" }, Messages);
        }

        [Fact]
        public void UpdateCollegesAddsAndEditsACollege()
        {
            var main = Begin(StartMain(3));
            // The colleges form adds a college, selects the first entry and edits it. The four
            // prompts take the add's name and centre number, then the edit's.
            OnDialog = Inputs(f => { Get<ToolStripButton>(f, "tsAddCollege").PerformClick(); ((ListBox)C(f, "lColleges")).SelectedIndex = 0; Get<ToolStripButton>(f, "txEditCollege").PerformClick(); },
                "Tshwane South", "0000012345", "Tshwane North", "0000054321");
            Click(main, "updateCollegesToolStripMenuItem1");
            // Names are stored in upper case. The edit replaces the row instead of adding one, so
            // a single row with ID 1 remains.
            Assert.Equal("TSHWANE NORTH", Q("Select College from Colleges where ID = 1 and CentreNo = '0000054321'"));
            Assert.Equal("1", Q("Select count(*) from Colleges"));
        }

        [Fact]
        public void UpdateCollegesRefusesAShortCentreNumber()
        {
            var main = Begin(StartMain(3));
            // A five-character centre number fails the ten-character rule, so no row is written.
            OnDialog = Inputs(f => Get<ToolStripButton>(f, "tsAddCollege").PerformClick(), "Tshwane South", "12345");
            Click(main, "updateCollegesToolStripMenuItem1");
            Assert.Equal("Centre number to be 10 characters", Messages.Single());
            Assert.Equal("0", Q("Select count(*) from Colleges"));
        }

        [Fact]
        public void ImportCollegesReplacesThemWithTheWorkbookRows()
        {
            var main = Begin(StartMain(3));
            Exec("Insert into Colleges(College, CentreNo) Values('OLD COLLEGE', '0000000001')");
            string file = Path.Combine(Path.GetTempPath(), "menus", "Colleges.xlsx");
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            // Writes each given string into column A, one row per string, overwriting the same
            // file each time.
            void Workbook(params string[] rows)
            {
                using (var wb = new XLWorkbook())
                {
                    var ws = wb.AddWorksheet("Sheet1");
                    for (int r = 0; r < rows.Length; r++) ws.Cell(r + 1, 1).Value = rows[r];
                    wb.SaveAs(file);
                }
            }
            void Import(Form f)
            {
                Get<ToolStripButton>(f, "btnImportColleges").PerformClick();
                Set(f, "txtFN", file);  // what the "..." file dialog fills in
                // Start is enabled by hand because the file dialog that would normally enable it
                // is never opened.
                C(f, "btnStart").Enabled = true;
                Press(f, "btnStart");
            }
            // The leading digits become the centre number, left-padded with zeros to ten places,
            // and the rest is trimmed as the name. For example, `4321 PRETORIA WEST ` gives
            // `0000004321` and `PRETORIA WEST`.
            Workbook("4321 PRETORIA WEST ", "1234567 SOSHANGUVE CAMPUS ");
            OnDialog = f =>
            {
                Import(f);
                Assert.Equal(new[] { "0000004321   PRETORIA WEST", "0001234567   SOSHANGUVE CAMPUS" }, ((ListBox)C(f, "lColleges")).Items.Cast<object>().Select(i => i.ToString()).OrderBy(s => s));
            };
            Click(main, "updateCollegesToolStripMenuItem1");
            Assert.Equal("Finish with 2 colleges", Messages.Single());
            // The old college is gone after the import: both remaining rows come from the
            // workbook.
            Assert.Equal("2", Q("Select count(*) from Colleges where College <> 'OLD COLLEGE'"));

            // An import that stops on an invalid row, or on a file that does not open, keeps the colleges.
            Workbook("999 NEW COLLEGE ", "TOTAL ");
            // A method group works here because `Import` already has the `Action<Form>` shape.
            OnDialog = Import;
            Click(main, "updateCollegesToolStripMenuItem1");
            // `TOTAL ` has no leading number, so the import stops at row 2 and the first row is
            // not saved either.
            Assert.Equal("Row 2: TOTAL", Messages.Last());
            File.WriteAllText(file, "not a workbook");
            // The unreadable file makes the click throw out to the test.
            Assert.ThrowsAny<Exception>(() => Click(main, "updateCollegesToolStripMenuItem1"));
            Assert.Equal("2", Q("Select count(*) from Colleges"));
            Assert.Equal("0", Q("Select count(*) from Colleges where College = 'NEW COLLEGE'"));
        }

        /// <summary>
        /// Creates a symbolic link through libc. The returned status is ignored.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("libc")] static extern int symlink(string target, string link);

        static Form CollegeDetails(MainForm main)
        {
            // The form previews jMainDir + @"\Logo.jpg". Mono maps that Windows path for File.Exists,
            // libgdiplus does not: for it the path names a file beside the exe folder.
            symlink(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Logo.jpg"), MainForm.jMainDir + @"\Logo.jpg");
            Click(main, "mnuSchoolDetails");
            // The form is modeless: it is still open after `Click` returns, so it is not reached
            // through `OnDialog`.
            return Application.OpenForms.OfType<frmCollegeDetails>().Single();
        }

        [Fact]
        public void CollegeDetailsRefusesIncompleteOrWrongInput()
        {
            var main = Begin(StartMain(2));
            var f = CollegeDetails(main);
            // At the level `StartMain(2)` sets, this submit is refused with the security-level
            // message.
            Run(() => Press(f, "btnSubmit"));
            // Raising `secLevel` lets the later submits reach the field checks.
            MainForm.secLevel = 3;
            Run(() =>
            {
                // With every field empty, this submit gives the missing-fields message.
                Press(f, "btnSubmit");
                Set(f, "txtTel", "012 555 0000"); Set(f, "txtFax", "012 555 0001"); Set(f, "txtAddress", "1 Church Street");
                // An address without `@` fails the email format check.
                Set(f, "txtCollegeEmail", "college.localhost");
                Press(f, "btnSubmit");
                Set(f, "txtCollegeEmail", "college@localhost.example");
                // A VAT of 0 is refused.
                Set(f, "txtVAT", "0");
                Press(f, "btnSubmit");
            });
            Assert.StartsWith("You are not allowed to do this: security level 3", Messages[0]);
            Assert.Equal(new[] { "Complete all fields marked with '*'", "Email address in wrong format (joe@somewhere.co.za)", "VAT invalid" }, Messages.Skip(1));
            // No submit got through, so the phone column is still empty.
            Assert.Equal("", Q("Select cTel from CollegeDetails where ID = 1"));
            Run(() => f.Close());
        }

        [Fact]
        public void CollegeDetailsSavesTheSettingsAndCloses()
        {
            var main = Begin(StartMain(3));
            var f = CollegeDetails(main);
            Run(() =>
            {
                Set(f, "txtCName", "Tshwane College"); Set(f, "txtTel", "012 555 0000"); Set(f, "txtFax", "012 555 0001");
                Set(f, "txtAddress", "1 Church Street"); Set(f, "txtVAT", "15"); Set(f, "txtSMSAccount", "acc7");
                Set(f, "txtCollegeEmail", "office@college.example");
                Get<TabControl>(f, "tabControl1").SelectedTab = Get<TabPage>(f, "tabStudFooter");
                var footer = (TextBox)C(f, "txtTitle2");
                // Putting the caret at position 8, the end of `Banking:`, makes the tab button
                // append the tab there.
                footer.Text = "Banking:"; footer.SelectionStart = 8;
                Press(f, "btnAddTab_SF");
                Set(f, "txtEmailEnquiry", "enquiries@college.example");
                Press(f, "btnSubmit");
            });
            Assert.Equal("The college details were updated. Program will now close", Messages.Single());
            // The VAT is entered as a percent and stored as a fraction: 15 becomes 0.15.
            Assert.Equal("0.15", Q("Select VAT from CollegeDetails where ID = 1 and cName = 'Tshwane College' and cTel = '012 555 0000' and rptTitle3 = '8#Gauteng '"));
            Assert.Equal("Banking:\t", Q("Select rptTitle2 from CollegeDetails where ID = 1"));
            // The SMS account is stored encrypted, and the test checks it against
            // `Gen.Text2Encrypt`.
            Assert.Equal(Gen.Text2Encrypt("acc7"), Q("Select D2 from CollegeDetails where ID = 1"));
            // Index 48 of the settings file holds the enquiry address.
            Assert.Equal("enquiries@college.example", File.ReadAllLines(MainForm.jDAT)[48]);
            // Saving closes the form, as the message says.
            Assert.True(f.IsDisposed);
        }
    }
}
