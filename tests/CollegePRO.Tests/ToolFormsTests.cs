/*
 * Opens each tool form through MainForm's own menu item or handler, lets UI.OnDialog fill and
 * press its controls while it is modal, and then checks the database through Q, the settings file
 * or an FTP folder. Gated proves a form is refused one security level too low before it raises
 * MainForm.secLevel, and Seed gives the tests a shared block of students and subjects. The cloud
 * test runs a local pyftpdlib server on a free port and restores Gen.mystats in a finally block so
 * later tests keep their settings.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using ncSystem;
using Xunit;
using static CollegePRO.Tests.UI;

namespace CollegePRO.Tests
{
    // The tool forms (frmTermMarks, frmAttendance, frmStock, frmMaintenance, frmCloud, frmIntegrate,
    // frmPassword, frmBusinessStudies, frmRaw), each opened by MainForm's own menu handler behind
    // its security gate, worked through its controls, and the database, settings file or FTP folder
    // read back.
    public class ToolFormsTests
    {
        /// <summary>
        /// Finds a control at any depth and takes the first match; an absent name throws.
        /// </summary>
        static Control C(Form f, string name) => f.Controls.Find(name, true)[0];

        static void Pick(Form f, string name, int index) => ((ComboBox)C(f, name)).SelectedIndex = index;

        // The gate refuses one level below, then the level is raised the way Login would.
        static MainForm Gated(string item, int level)
        {
            // Starting one level lower makes the first click hit the security gate; the opened
            // flag records whether any modal form came up anyway.
            var main = UI.StartMain(level - 1);
            bool opened = false;
            UI.OnDialog = f => opened = true;
            Click(main, item);
            Assert.False(opened);
            Assert.Contains(UI.Messages, m => m.Contains("security level " + level + " is needed"));
            UI.OnDialog = null;
            // Raising secLevel directly stands in for Login, so the caller's next click of the
            // same item opens the form.
            MainForm.secLevel = level;
            return main;
        }

        // Block 202406: Adams (5) and Botha (6) in Entrepreneurship N4 (Business), Adams also in
        // Mechanotechnology N4 (Engineering), Botha in an NCV subject, Adams with an admin line.
        static void Seed()
        {
            foreach (var s in new[] { "5, '9001015009087', 'Adams'", "6, '9102025009088', 'Botha'" })
                Exec("Insert into Students(ID, IDNo, Surname, Init, SName, CallName) Values(" + s + ", 'S', 'Sam', 'Sam')");
            Exec("Insert into dSubjects(ID, CourseNo, ExDate, cEng, SubjectNo, sEng, ExamDate, Future1) Values('00016040210000040004202406', '0000004000', '202406', 'N4 Business Management', '0001604021', 'Entrepreneurship N4', #12 Jun 2024 09:00#, '')");
            Exec("Insert into dSubjects(ID, CourseNo, ExDate, cEng, SubjectNo, sEng, ExamDate, Future1) Values('00026040210000040010202406', '0000004001', '202406', 'N4 Engineering', '0002604021', 'Mechanotechnology N4', #13 Jun 2024 09:00#, '')");
            string cols = "Insert into Subjects(ID, SID, CourseNo, ExDate, cAfr, SubjectNo, sEng, FOS, RMark, RMark2, RMark3, Mark, EMark, Result, Att, Present, Exam, PaidExam) Values(";
            // RMark 999 is counted as 0 by the term-mark calculation, and the Exam text names the
            // college used by the integration export.
            Exec(cols + "11, 5, '0000004000', '202406', 'N40000004', '0001604021', 'Entrepreneurship N4', 'Business', 999, 50, 80, 0, 67, '05', 1, False, '0199996001 TORVORIX ACADEMY', True)");
            Exec(cols + "12, 6, '0000004000', '202406', 'N40000004', '0001604021', 'Entrepreneurship N4', 'Business', 70, 60, 90, 0, 55, '07', 2, False, '', True)");
            Exec(cols + "13, 5, '0000004001', '202406', 'N40000005', '0002604021', 'Mechanotechnology N4', 'Engineering', 60, 80, 0, 0, 0, '0', 1, False, '', True)");
            Exec(cols + "14, 6, '0000009000', '202406', 'L20000009', '0009000001', 'Mathematics L2', 'NCV', 70, 0, 0, 5, 0, '0', 1, False, '', True)");
            // The admin fee row has no course or field of study and must be left alone by every
            // tool.
            Exec("Insert into Subjects(ID, SID, ExDate, SubjectNo, sEng, Amount) Values(15, 5, '202406', '0000000001', 'Admin fee', 100)");
        }

        [Fact]
        public void CalculateTermMarksRefusesABadRawMarkThenWeighsEachFieldOfStudy()
        {
            var main = Gated("calculateTermMarksFromRawMarksToolStripMenuItem", 2);
            Seed();
            // A raw mark of 120 is out of range, so the calculation must refuse it and save
            // nothing.
            Exec("Update Subjects set RMark2 = 120 where ID = 12");
            // The handler stays set, so the second click below runs the same choices again.
            OnDialog = f => { Pick(f, "cExam", 0); Pick(f, "cSubjects", 0); Press(f, "btnCalculate"); };
            Click(main, "calculateTermMarksFromRawMarksToolStripMenuItem");
            Assert.Contains("Invalid mark R2 for 9102025009088 Botha (Entrepreneurship N4)", UI.Messages);
            // A sum of 0 over all three rows shows that the refused mark kept the valid rows
            // unsaved as well.
            Assert.Equal("0", Q("Select sum(Mark) from Subjects where ID in (11, 12, 13)"));

            Exec("Update Subjects set RMark2 = 60 where ID = 12");
            Click(main, "calculateTermMarksFromRawMarksToolStripMenuItem");
            // Business 50/30/20 over three marks, 999 counting 0; Engineering 60/40 over two; NCV untouched
            Assert.Equal("31", Q("Select Mark from Subjects where ID = 11"));
            // Row 12: 70×0.5 + 60×0.3 + 90×0.2 = 35 + 18 + 18 = 71.
            Assert.Equal("71", Q("Select Mark from Subjects where ID = 12"));
            // Engineering row 13: 60×0.6 + 80×0.4 = 36 + 32 = 68.
            Assert.Equal("68", Q("Select Mark from Subjects where ID = 13"));
            Assert.Equal("5", Q("Select Mark from Subjects where ID = 14"));
            // The admin row's Mark is null, which Q turns into an empty string.
            Assert.Equal("", Q("Select Mark from Subjects where ID = 15"));
            Assert.Contains("Term marks saved for 3 subjects", UI.Messages);
        }

        [Fact]
        public void AttendanceRegisterSavesWhoWasPresent()
        {
            var main = UI.StartMain(1);
            Seed();
            OnDialog = f =>
            {
                Pick(f, "cExam", 0);
                ((ComboBox)C(f, "cSubjects")).SelectedItem = "Entrepreneurship N4";
                var g = (DataGridView)C(f, "gAtt");
                // Columns 2 and 4 hold the surname and study mode of each row, checked before
                // anything is marked.
                Assert.Equal(new object[] { "Adams", "Full time", "Botha", "Part time" }, new[] { g[2, 0].Value, g[4, 0].Value, g[2, 1].Value, g[4, 1].Value });
                // Ticks the present column for the second row only, so one row is saved as present
                // and the other as absent.
                g[5, 1].Value = true;
                Press(f, "btnSave");
            };
            Handler(main, "attendanceRegisterToolStripMenuItem_Click");   // the menu item is hidden
            Assert.Equal("True", Q("Select Present from Subjects where ID = 12"));
            Assert.Equal("False", Q("Select Present from Subjects where ID = 11"));
        }

        [Fact]
        public void StudyMaterialStockIsAddedReceivedAndEdited()
        {
            var main = UI.StartMain(1);
            OnDialog = f =>
            {
                Set(f, "txtCode", "EN4"); Set(f, "txtTitle", "Entrepreneurship N4 Textbook"); Set(f, "txtLevel", "N4"); Set(f, "txtQTY", "10");
                Press(f, "btnAdd");
                ((ListBox)C(f, "lStock")).SelectedIndex = 0;
                // Receiving 5 onto the 10 added gives the 15 asserted below.
                Set(f, "txtQTY", "5");
                Press(f, "btnReceive");
                ((ListBox)C(f, "lStock")).SelectedIndex = 0;
                Set(f, "txtTitle", "Entrepreneurship N4 Student Book");
                Press(f, "btnUpdate");
            };
            Click(main, "studyMaterialManagementToolStripMenuItem");
            Assert.Equal("15", Q("Select sQTY from Stock where sCode = 'EN4' and sLevel = 'N4' and sTitle = 'Entrepreneurship N4 Student Book'"));
            // A single row shows that the title update changed the existing item rather than
            // adding one.
            Assert.Equal("1", Q("Select count(*) from Stock"));
        }

        [Fact]
        public void DataMaintenanceSettingsSavesTheBackupFlagAndBacksUpNow()
        {
            var main = Gated("mnuMaintenanceSettings", 2);
            string folder = "c:/" + MainForm.AppName + "/Backup/";
            // Backup names carry the time to the minute, so the expected name depends on when the
            // copy was made.
            Func<DateTime, string> backup = t => folder + MainForm.AppName + "_" + t.ToString("yyyyMMdd_HHmm") + ".accdb";
            // the copy made since start, as big as the database; removed once checked
            Action<DateTime> copied = start =>
            {
                // Tries the current minute first and falls back to the start minute, which covers
                // a run that crosses a minute boundary.
                string file = File.Exists(backup(DateTime.Now)) ? backup(DateTime.Now) : backup(start);
                Assert.Equal(File.ReadAllBytes(MainForm.jMainDB).Length, File.ReadAllBytes(file).Length);
                File.Delete(file);
            };
            DateTime begun = DateTime.Now;
            OnDialog = f => { ((CheckBox)C(f, "chkBackup")).Checked = true; Press(f, "btnSave"); Press(f, "btnBackupNow"); };
            Click(main, "mnuMaintenanceSettings");
            // The fifth settings line (index 4) holds the backup flag.
            Assert.Equal("BACKUP", File.ReadAllLines(MainForm.jDAT)[4]);
            Assert.Contains("Database backup saved in " + folder, UI.Messages);
            copied(begun);

            // the hourly timer, now that BACKUP is set, writes into the same folder
            begun = DateTime.Now;
            Handler(main, "myTimer_Tick");
            Assert.DoesNotContain("Did not create a backup file?", UI.Messages);
            copied(begun);
        }

        [Fact]
        public void CloudServicesListsUploadsAndDownloadsTheCollegeFiles()
        {
            string root = Path.Combine(Path.GetTempPath(), "cloud-" + Guid.NewGuid().ToString("N")), local = root + "-local/";
            Directory.CreateDirectory(Path.Combine(root, "TST"));
            Directory.CreateDirectory(local);
            File.WriteAllText(Path.Combine(root, "TST", "Handbook.txt"), "college handbook");
            // Binding to port 0 lets the system pick a free port, which is freed again for the FTP
            // server to take.
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            // Serves root with write access for the user cloud, password secret, on the loopback
            // address.
            var ftp = Process.Start(new ProcessStartInfo("/usr/bin/python3", "-m pyftpdlib -i 127.0.0.1 -p " + port + " -w -d " + root + " -u cloud -P secret")
            { UseShellExecute = false, RedirectStandardError = true });
            string[] stats = Gen.mystats;
            try
            {
                // Waits up to 50 × 100 ms, five seconds, for the server to accept connections.
                for (int i = 0; i < 50 && !Up(port); i++) System.Threading.Thread.Sleep(100);
                var main = Gated("cloudServicesToolStripMenuItem", 2);
                // Index 2 holds the FTP address and indexes 6 and 7 the user and password; the
                // original array comes back in the finally block.
                Gen.mystats = new[] { "", "", "ftp://127.0.0.1:" + port + "/", "", "", "", "cloud", "secret" };
                // The prefix matches the TST folder, so the form lists and uploads there.
                MainForm.xPrefix = "TST";
                OnDialog = f =>
                {
                    var files = (ListBox)C(f, "lFiles");
                    Assert.Equal(new object[] { "Handbook.txt" }, files.Items.Cast<object>().ToArray());
                    Press(f, "btnUpload");
                    // Uploading adds the database copy as a second entry beside the handbook.
                    Assert.Equal(2, files.Items.Count);
                    files.SelectedItem = "Handbook.txt";
                    Set(f, "txtLocalFolder", local);
                    Press(f, "btnDownload");
                };
                Click(main, "cloudServicesToolStripMenuItem");
                // Single fails the test unless exactly one uploaded copy exists; its bytes must
                // equal the database's.
                string up = Directory.GetFiles(Path.Combine(root, "TST"), MainForm.AppName + "_*.accdb").Single();
                Assert.Equal(File.ReadAllBytes(MainForm.jMainDB), File.ReadAllBytes(up));
                Assert.Equal("college handbook", File.ReadAllText(local + "Handbook.txt"));
            }
            finally
            {
                Gen.mystats = stats;
                ftp.Kill();
            }
        }

        /// <summary>
        /// A connection that succeeds means the server is listening; refused connections come back
        /// as false.
        /// </summary>
        static bool Up(int port)
        {
            try { using (new TcpClient("127.0.0.1", port)) return true; }
            catch (SocketException) { return false; }
        }

        [Fact]
        public void IntegrationExportsTheBlockOfferingsAndThePartnerResults()
        {
            // Level 2 is one too low for this form, which needs level 3.
            var main = UI.StartMain(2);
            bool opened = false;
            UI.OnDialog = f => opened = true;
            Handler(main, "mnuTorvorix_Click");   // the menu item is hidden
            Assert.False(opened);
            Assert.Contains(UI.Messages, m => m.Contains("security level 3 is needed"));
            MainForm.secLevel = 3;
            Seed();
            // The centre number matches the start of the Exam text of subject row 11, linking that
            // result to this college.
            Exec("Insert into Colleges(ID, College, CentreNo) Values(1, 'TORVORIX ACADEMY', '0199996001')");
            string dir = Path.Combine(Path.GetTempPath(), "integrate-" + Guid.NewGuid().ToString("N")) + "/";
            Directory.CreateDirectory(dir);
            OnDialog = f => { Set(f, "txtFolder", dir); Pick(f, "cColleges", 0); Press(f, "btnExportOfferings"); Press(f, "btnExportResults"); };
            Handler(main, "mnuTorvorix_Click");
            // Each offering line joins block, course number, course name padded to 50, subject
            // number, subject name padded to 50, the exam date and a fixed 01 Jan 1950 00:00.
            Assert.Equal(new[] {
                "2024060000004000" + "N4 Business Management".PadRight(50) + "0001604021" + "Entrepreneurship N4".PadRight(50) + "12 Jun 2024 09:00" + "01 Jan 1950 00:00",
                "2024060000004001" + "N4 Engineering".PadRight(50) + "0002604021" + "Mechanotechnology N4".PadRight(50) + "13 Jun 2024 09:00" + "01 Jan 1950 00:00" },
                File.ReadAllLines(dir + "O202406H.txt"));
            // Only row 11 belongs to the chosen college, so the results file has one line ending
            // in its EMark 67 and Result 05; the file name carries today's date.
            Assert.Equal(new[] { "0000004" + "9001015009087" + "0000004000" + "0001604021" + "202406" + "67" + "05" },
                File.ReadAllLines(dir + "R202406H_" + DateTime.Today.ToString("yyyyMMdd") + ".txt"));
        }

        [Fact]
        public void PasswordManagementRefusesAMismatchThenStoresTheNewPasswordEncrypted()
        {
            var main = Gated("mnuPWD", 3);
            // The confirmation lacks the last letter, so the form must refuse it.
            OnDialog = f => { Pick(f, "cLevel", 1); Set(f, "txtNew", "s3cret"); Set(f, "txtConfirm", "s3cre"); Press(f, "btnSubmit"); };
            Click(main, "mnuPWD");
            Assert.Contains("Passwords do not match", UI.Messages);
            // D6 stays empty after the refusal.
            Assert.Equal("", Q("Select D6 from CollegeDetails where ID = 1"));

            OnDialog = f => { Pick(f, "cLevel", 1); Set(f, "txtNew", "s3cret"); Set(f, "txtConfirm", "s3cret"); Press(f, "btnSubmit"); };
            Click(main, "mnuPWD");
            // Level index 1 maps to jPWD[2] and column D6.
            Assert.Equal("s3cret", MainForm.jPWD[2]);
            Assert.Equal("s3cret", Gen.Encrypt2Text(Q("Select D6 from CollegeDetails where ID = 1")));
            // the other levels keep the passwords in use, so the next start does not fall back to the defaults
            Assert.Equal(MainForm.jPWD[1], Gen.Encrypt2Text(Q("Select D5 from CollegeDetails where ID = 1")));
            Assert.Equal(MainForm.jPWD[3], Gen.Encrypt2Text(Q("Select D7 from CollegeDetails where ID = 1")));
        }

        [Fact]
        public void UpdateStudiesSetsTheFieldOfStudyOfTheChosenSubjects()
        {
            var main = UI.StartMain(1);
            Seed();
            // Reloads the block lists so the seeded block 202406 is offered in cBlocks.
            UI.Run(() => UI.Call(main, "listDeptExams"));
            OnDialog = f =>
            {
                Pick(f, "cBlocks", 0);
                var l = (ListBox)C(f, "lSubjects");
                // Selects only the entries that start with the Entrepreneurship subject number.
                for (int i = 0; i < l.Items.Count; i++) l.SetSelected(i, l.Items[i].ToString().StartsWith("0001604021"));
                ((RadioButton)C(f, "radEngineering")).Checked = true;
                Press(f, "btnUpdate");
            };
            Click(main, "updateBusinessStudiesToolStripMenuItem");
            // Both students' rows for that subject changed, while the NCV row keeps its field of
            // study.
            Assert.Equal("2", Q("Select count(*) from Subjects where SubjectNo = '0001604021' and FOS = 'Engineering'"));
            Assert.Equal("NCV", Q("Select FOS from Subjects where ID = 14"));
        }

        [Fact]
        public void RawDataShowsATableAsStored()
        {
            var main = UI.StartMain(4);
            Seed();
            UI.Run(() =>
            {
                // This form is not modal, so it is clicked directly and found among the open
                // forms.
                UI.Get<ToolStripItem>(main, "rawDataToolStripMenuItem").PerformClick();
                var f = Application.OpenForms.OfType<frmRaw>().Single();
                ((ComboBox)C(f, "cTables")).SelectedItem = "Subjects";
                var g = (DataGridView)C(f, "gRaw");
                // The five seeded Subjects rows, IDs 11 to 15, appear as stored.
                Assert.Equal(5, g.RowCount);
                Assert.Equal("Entrepreneurship N4", g["sEng", 0].Value);
                // Closing the form keeps it from staying open after the test.
                f.Close();
            });
        }
    }
}
