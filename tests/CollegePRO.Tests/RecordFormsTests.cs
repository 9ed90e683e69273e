/*
 * Exercises MainForm's record dialogs end to end. Each test starts MainForm at a security level,
 * sets a handler that fills the dialog's controls by name and presses its buttons, then opens the
 * dialog from MainForm's own menu item or toolbar button. Results are checked in three ways: SQL
 * whose where clause pins each saved field, MainForm's grids by column and row, and MainForm's
 * static price table. Static fields such as sCentreNo, aFolder and jPrices belong to MainForm, so
 * expected values are built from them rather than written out.
 */
using System;
using System.IO;
using System.Windows.Forms;
using ncSystem;
using Xunit;
using static CollegePRO.Tests.UI;

namespace CollegePRO.Tests
{
    // The record forms (frmStudent, frmAttachments, frmStudentSubjects, frmCompany, frmPrices),
    // each opened by MainForm's own menu item or button, filled and saved, and the database read back.
    public class RecordFormsTests
    {
        static DataGridView Grid(MainForm main, string name) => UI.Get<DataGridView>(main, name);

        [Fact]
        public void AddStudentRefusesAnEmptySurnameThenSavesWithTheNextIdAndStudentNumber()
        {
            var main = UI.StartMain(1);
            // The first attempt fills the names but no surname, so the save is refused and the
            // count of Students must stay 0.
            UI.OnDialog = f => { Set(f, "txtSName", "Thabo John"); Press(f, "btnSave"); };
            Click(main, "addNewStudentToolStripMenuItem");
            Assert.Contains("Surname and names are required", UI.Messages);
            Assert.Equal("0", Q("Select count(*) from Students"));

            UI.OnDialog = f =>
            {
                Set(f, "txtSName", "Thabo John"); Set(f, "txtSurname", "Abrahams"); Set(f, "txtInit", "TJ");
                Set(f, "txtCallName", "Thabo"); Set(f, "txtCell", "082 123 4567"); Set(f, "txtEmail", "thabo@college.example");
                Set(f, "txtAddress", "12 High Street"); Set(f, "txtPostalCode", "2001"); Set(f, "cGender", "M");
                Press(f, "btnSave");
            };
            Click(main, "addNewStudentToolStripMenuItem");
            // The expected student number is ID 1 padded to nine digits, "000000001", followed by
            // Gen.Right of the centre number. Pinning ID 1 shows that the first saved student
            // takes ID 1.
            Assert.Equal("000000001" + Gen.Right(MainForm.sCentreNo, 4), Q("Select SNo from Students where ID = 1 and Surname = 'Abrahams' and Cell = '082 123 4567'"));
            // Column 2 of the student grid holds the surname, here in the first row.
            Assert.Equal("Abrahams", Grid(main, "gStudents")[2, 0].Value);
        }

        [Fact]
        public void EditStudentUpdatesTheRowAndTheGrid()
        {
            // Only surname and cell are edited, yet the query still expects the ID 5, SName and
            // SNo of the student the test started with, so the edit changed the row in place.
            var main = StartWithStudent(1);
            UI.OnDialog = f => { Set(f, "txtSurname", "Adamson"); Set(f, "txtCell", "083 999 0000"); Press(f, "btnSave"); };
            Click(main, "editSelectedStudentToolStripMenuItem");
            Assert.Equal("083 999 0000", Q("Select Cell from Students where ID = 5 and Surname = 'Adamson' and SName = 'Sipho' and SNo = '0000000050001'"));
            var g = Grid(main, "gStudents");
            Assert.Equal("Adamson", g[2, 0].Value);
            // Column 5 joins address and postal code with MainForm.NewLine: "1 Main Road" +
            // NewLine + "2000".
            Assert.Equal("1 Main Road" + MainForm.NewLine + "2000", g[5, 0].Value);
        }

        [Fact]
        public void StudentAttachmentIsCopiedRecordedAndFlagged()
        {
            var main = StartWithStudent(1);
            string doc = Path.Combine(Path.GetTempPath(), "id-copy.pdf");
            File.WriteAllText(doc, "ID copy");
            // Removes a copy left by an earlier run so the read-back below proves this run copied
            // the file. File.Delete does nothing when the file is absent.
            File.Delete(MainForm.aFolder + "5_id-copy.pdf");
            UI.OnDialog = f => { Set(f, "txtFile", doc); Set(f, "txtDesc", "ID copy"); Press(f, "btnAdd"); Press(f, "btnClose"); };
            Click(main, "studentAttachmentsToolStripMenuItem");
            // The stored name is the student ID, an underscore and the source file name: 5 + "_" +
            // "id-copy.pdf" gives "5_id-copy.pdf".
            Assert.Equal("ID copy", Q("Select aDesc from Attachments where SID = 5 and aFile = '5_id-copy.pdf'"));
            Assert.Equal("ID copy", File.ReadAllText(MainForm.aFolder + "5_id-copy.pdf"));
            // Column 12 of the student's grid row must read "A" once an attachment is saved.
            Assert.Equal("A", Grid(main, "gStudents")[12, 0].Value);
        }

        [Fact]
        public void SubjectIsAddedToAnInvoiceAtItsPriceThenEdited()
        {
            var main = StartWithStudent(1);
            Exec("Insert into dSubjects(ID, CourseNo, ExDate, MinSub, MaxSub, cAfr, cEng, SubjectNo, SubjectActive, sMin, sAfr, sEng, ExamDate, PaperNum, PaperType, Future1) " +
                 "Values('00016040210000040004202406', '0000004000', '202406', 3, 4, '', 'N4 Business Management', '0001604021', True, 40, '', 'Entrepreneurship N4', #12 Jun 2024 09:00#, '01', '', '')");
            Exec("Insert into Prices(sLevel, iDesc, Price) Values('N4', 'Subject', 1450)");
            // Called after the Prices insert, so the 1450 row exists before MainForm's price
            // loading runs and the subject dialog opens.
            UI.Run(() => UI.Call(main, "LoadPrices"));
            UI.OnDialog = f =>
            {
                ((ComboBox)f.Controls.Find("cSubjects", true)[0]).SelectedIndex = 0;
                ((ComboBox)f.Controls.Find("cPrices", true)[0]).SelectedIndex = 0;
                Set(f, "cFOS", "Business");
                Press(f, "btnSave");
            };
            // The invoice row is selected first. The check below pins IID 3, the invoice the new
            // line must go to.
            UI.Run(() => Grid(main, "gStudentInvoices").Rows[0].Selected = true);
            Click(main, "tsStudentSubjectAdd");
            // Amount 1450 comes from the price picked at cPrices index 0, while ExDate 202406 and
            // PNum '01' come from the dSubjects row picked at cSubjects index 0.
            Assert.Equal("1450", Q("Select Amount from Subjects where SID = 5 and IID = 3 and SubjectNo = '0001604021' and ExDate = '202406' and FOS = 'Business' and PNum = '01'"));
            var lines = Grid(main, "gStudentSubjects");
            Assert.Equal("Entrepreneurship N4", lines[3, 0].Value);

            UI.OnDialog = f => { Set(f, "txtAmount", "1200"); Press(f, "btnSave"); };
            // The new line is selected so the edit applies to it. Only the amount changes, from
            // 1450 to 1200.
            UI.Run(() => lines.Rows[0].Selected = true);
            Click(main, "tsStudentSubjectEdit");
            Assert.Equal("1200", Q("Select Amount from Subjects where SID = 5 and SubjectNo = '0001604021'"));
        }

        [Fact]
        public void CompanyIsAddedThenEdited()
        {
            // Starts at level 2 rather than 1.
            var main = UI.StartMain(2);
            UI.OnDialog = f => { Set(f, "txtCompany", "Acme Training"); Set(f, "txtEmail", "accounts@acme.example"); Press(f, "btnSave"); };
            Click(main, "tsAddComapny");
            // The ID the database gave the company is read back, must appear in column 0 of the
            // grid's first row, and is reused by the edit check.
            string id = Q("Select ID from Companies where CName = 'Acme Training' and Email = 'accounts@acme.example'");
            var g = Grid(main, "gCompanies");
            Assert.Equal(id, g[0, 0].Value);

            UI.OnDialog = f => { Set(f, "txtContact", "Mary Jones"); Press(f, "btnSave"); };
            Click(main, "tsEditCompany");
            Assert.Equal("Mary Jones", Q("Select Contact from Companies where ID = " + id + " and CName = 'Acme Training'"));
            // Column 2 of the company grid is the contact.
            Assert.Equal("Mary Jones", g[2, 0].Value);
        }

        [Fact]
        public void PricesAreAddedChangedAndDeletedAndMainFormReloadsThem()
        {
            var main = UI.StartMain(1);
            UI.OnDialog = f =>
            {
                // Two prices are added, then the first row's price becomes 1475.50 and the second
                // row is deleted, all in one dialog session. The order matters because the
                // selected row decides which price Save or Delete acts on.
                Set(f, "txtLevel", "N4"); Set(f, "txtDesc", "Subject"); Set(f, "txtPrice", "1450"); Press(f, "btnAdd");
                Set(f, "txtLevel", "N5"); Set(f, "txtDesc", "Subject"); Set(f, "txtPrice", "1500"); Press(f, "btnAdd");
                var g = (DataGridView)f.Controls.Find("gPrices", true)[0];
                g.Rows[0].Selected = true;
                Set(f, "txtPrice", "1475.50"); Press(f, "btnSave");
                g.Rows[1].Selected = true;
                Press(f, "btnDelete");
                Press(f, "btnClose");
            };
            Click(main, "mnuSetPrices");
            Assert.Equal("1", Q("Select count(*) from Prices"));
            // jNOP counts the loaded prices. jPrices rows are read from index 1, with column 0 the
            // level and column 2 the price as text, which Gen.StrFloat must turn into 1475.5f.
            Assert.Equal(1, MainForm.jNOP);
            Assert.Equal("N4", MainForm.jPrices[1, 0]);
            Assert.Equal(1475.5f, Gen.StrFloat(MainForm.jPrices[1, 2]));
        }
    }
}
