/*
 * The e-mail and SMS tests seed one student through Start, load answers into OnDialog with Send,
 * and click the menu item or button for each job. The mail the job produced is then looked up by
 * its unique subject or text, and the log rows are checked by LID. Start sets the static since,
 * cell, email and tok values that Mail, Sms and the asserts read, so it must run before them in
 * every test. A fresh token and cell number are used in each test, so mail left in the shared
 * mailboxes by earlier tests doesn't match.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using MimeKit;
using ncSystem;
using Xunit;
using static CollegePRO.Tests.UI;

namespace CollegePRO.Tests
{
    // The e-mail and SMS jobs (frmEMail, frmEmailQuick, frmSMS, frmSMSQuick, frmSMSe, frmSupport)
    // and the two log views (frmEmailLOGS, frmHistory), each started from its menu item or button;
    // the mail the local server delivered (scripts/mail-servers.sh: students' mail to the student
    // mailbox, the SMS gateway's to sms) and the log tables read back.
    public class MailFormsTests
    {
        /// <summary>
        /// Every gateway mail is expected to carry this subject. It contains the same account name
        /// and password strings that Start writes to jData[2] and jData[3].
        /// </summary>
        const string Gateway = "[un=college-sms][pw=sms-pass][ack=1][fwdmo=1]";
        /// <summary>
        /// since is two seconds before start-up, so older mail is ignored while allowing a
        /// two-second margin.
        /// </summary>
        static DateTime since;
        static string cell, email, tok;

        // Student Acc 5, Sipho Adams, with invoice 3 for one subject, selected in the students grid.
        // His cell number and address are new for each test, so the shared mailboxes hold nothing
        // else like them. The SMS account has 3 credits (stubs/services/sms-accounts.json).
        static MainForm Start(string storedCell = null)
        {
            var main = UI.StartMain(2);
            since = DateTime.UtcNow.AddSeconds(-2);
            // tok is the first eight hex digits of a new Guid. It makes the subjects, addresses
            // and messages of each test unique.
            tok = Guid.NewGuid().ToString("N").Substring(0, 8);
            // A number below 100,000,000 is padded to eight digits, so 4721 becomes "00004721" and
            // the stored cell becomes "0800004721".
            string n = new Random().Next(100000000).ToString("00000000");
            cell = "08" + n; email = "s" + tok + "@college.example";
            Exec("Insert into Students(ID, IDNo, Title, Init, Surname, CallName, Email, SNo, Cell, Gender) Values(5, '9001015009087', 'Mr', 'S', 'Adams', 'Sipho', '" +
                email + "', '0000000050001', '" + (storedCell ?? "08" + n.Substring(0, 1) + " " + n.Substring(1, 3) + " " + n.Substring(4)) + "', 'M')");
            Exec("Insert into SInvoices(ID, SID, iDesc, iDate, Paid, ExDate) Values(3, 5, 'Block 202406', #01 Jun 2024#, False, '202406')");
            Exec("Insert into Subjects(ID, SID, IID, ExDate, SubjectNo, sEng, Amount, Exam) Values(11, 5, 3, '202406', '0001604021', 'Entrepreneurship N4', 500, '0199996001 TORVORIX ACADEMY')");
            // These are the SMS account credentials that Gateway expects in each gateway mail.
            MainForm.jData[2] = "college-sms"; MainForm.jData[3] = "sms-pass";
            UI.Run(() =>
            {
                // Only surnames beginning with A are listed, so the seeded student is the grid's
                // first row.
                UI.Call(main, "Fill_Students", "Select * from Students where Surname like 'A%' order by Surname, Init");
                UI.Call(main, "Fill_StudentInvoices", "5");
            });
            return main;
        }

        // Answers the prompts (with their default text, or the one given) and the Yes/No questions,
        // and fills and sends the mail forms: the subject made unique, the address or number given.
        static void Send(string subject = null, string input = null, string to = null, string sms = null)
        {
            UI.OnDialog = f =>
            {
                // An InputBox is answered by setting DialogResult to OK, which keeps its default
                // text unless input is given.
                if (f is InputBox) { if (input != null) Set(f, "txtInput", input); f.DialogResult = DialogResult.OK; return; }
                if (to != null) Set(f, "txtTo", to);
                if (sms != null) Set(f, "txtMessage", sms);
                // The subject is only set on forms that have a txtSubject box.
                if (subject != null && f.Controls.Find("txtSubject", true).Length > 0) Set(f, "txtSubject", subject);
                // frmSMSe sends only to the ticked cells, so all valid cells are selected first.
                if (f is frmSMSe) UI.Get<Button>(f, "btnSelectAllValidCells").PerformClick();
                UI.Get<Button>(f, f is frmSMSe ? "btnSendSMS" : "btnSend").PerformClick();
            };
        }

        static MimeMessage Mail(string subject) => Received("student", since, m => m.Subject == subject);

        /// <summary>
        /// The message line is matched inside the body, because the subject of every gateway mail
        /// is the same.
        /// </summary>
        static MimeMessage Sms(string line) => Received("sms", since, m => m.Subject == Gateway && m.TextBody.Contains(line));

        /// <summary>
        /// The file names of all attachments are joined with commas, so a single attachment
        /// compares as its bare name.
        /// </summary>
        static string Attached(MimeMessage m) => string.Join(",", m.Attachments.OfType<MimePart>().Select(a => a.FileName));

        [Fact]
        public void EmailToStudentFromTheContextMenuIsSentToHisAddressAndLoggedUnderHisAccount()
        {
            var main = Start();
            Send("Note " + tok);
            Click(main, "sendEmailToStudentToolStripMenuItem");
            Assert.Equal(email, Mail("Note " + tok).To.Mailboxes.Single().Address);
            // LID 5 is the student's account ID, and eRecipients holds his address.
            Assert.Equal("5", Q("Select LID from Email_LOGS where eSubject = 'Note " + tok + "' and eRecipients = '" + email + "'"));
        }

        [Fact]
        public void EmailButtonSendsTheEnrolmentAndOutstandingAmount()
        {
            var main = Start();
            Send("Enrolment " + tok);
            Click(main, "EMAILStudent");
            string body = Mail("Enrolment " + tok).TextBody;
            Assert.Contains("Hi, Sipho", body);
            // Subjects are numbered, with the subject number in brackets.
            Assert.Contains("1.  Entrepreneurship N4 [0001604021]", body);
            // R500.00 is the single 500 line, with nothing paid yet.
            Assert.Contains("The outstanding amount is: R500.00", body);

            // No invoice cell selected: the message says so; no student cell selected: nothing happens.
            UI.Run(() => UI.Get<DataGridView>(main, "gStudentInvoices").ClearSelection());
            Click(main, "EMAILStudent");
            Assert.Equal("Student and invoice not selected?", Messages.Last());
            UI.Run(() => UI.Get<DataGridView>(main, "gStudents").ClearSelection());
            Click(main, "EMAILStudent");
        }

        [Fact]
        public void StudentInvoiceAndMarksAreMailedAsPdfAttachments()
        {
            var main = Start();
            Send("Invoice " + tok);
            Click(main, "tsEmailStudentInvoice");
            Send("Marks " + tok);
            Click(main, "tsEmailStudentMarks");
            // The attachment is named after the student ID and the invoice ID, 5 and 3.
            Assert.Equal("5_3.PDF", Attached(Mail("Invoice " + tok)));
            Assert.EndsWith("Marks Report.PDF", Attached(Mail("Marks " + tok)));
            Assert.Equal("2", Q("Select count(*) from Email_LOGS where LID = 5 and eAttachments like '%.PDF'"));
        }

        [Fact]
        public void CompanyInvoiceAndStatementAreMailedToTheCompanyAndLoggedUnderItsAccount()
        {
            var main = Start();
            // The company's address carries tok, so its mail is unique to this test.
            Exec("Insert into Companies(ID, CName, Contact, Tel, Email) Values(1, 'Acme Training', 'Jane', '011 555 0000', 'acme" + tok + "@college.example')");
            Exec("Insert into CInvoices(ID, CID, iDesc, iDate, Paid) Values(1, 1, 'Block 202406', #02 Jun 2024#, False)");
            UI.Run(() =>
            {
                UI.Call(main, "Fill_Companies", "select * from Companies order by cName"); UI.Call(main, "Fill_CompanyInvoices", "1");
                // Selecting the cell makes company invoice 1 the one the menu items act on.
                UI.Get<DataGridView>(main, "gCompanyInvoices")[0, 0].Selected = true;
            });
            Send("Company invoice " + tok);
            Click(main, "emailInvoiceToolStripMenuItem");
            Send("Company statement " + tok);
            Click(main, "emailStatementToolStripMenuItem");
            foreach (var s in new[] { "Company invoice ", "Company statement " })
            {
                var m = Mail(s + tok);
                Assert.Equal("acme" + tok + "@college.example", m.To.Mailboxes.Single().Address);
                // Company 1 and invoice 1 give the file name 1_1.PDF.
                Assert.Equal("1_1.PDF", Attached(m));
            }
            // Company mail is logged under the company's ID, 1.
            Assert.Equal("2", Q("Select count(*) from Email_LOGS where LID = 1"));
        }

        [Fact]
        public void ExamCentreReportIsMailedToTheAddressTyped()
        {
            var main = Start();
            Send("Centre report " + tok, to: "centre" + tok + "@college.example");
            // Send's handler is wrapped. Only frmReporting is handled here, and every other form
            // is passed on to send.
            var send = UI.OnDialog;
            UI.OnDialog = f =>
            {
                if (!(f is frmReporting)) { send(f); return; }
                UI.Get<ComboBox>(f, "cBlocks").SelectedIndex = 0; UI.Get<ComboBox>(f, "cExam").SelectedIndex = 0;
                // The block and exam are chosen by index before the e-mail item is clicked.
                UI.Get<ToolStripItem>(f, "sendEmailReportExamCentreToolStripMenuItem").PerformClick();
            };
            Click(main, "otherReportsToolStripMenuItem");
            var m = Mail("Centre report " + tok);
            Assert.Equal("FET Block Report - 202406.pdf", Attached(m));
            Assert.Equal("centre" + tok + "@college.example", m.To.Mailboxes.Single().Address);
            // The typed address belongs to no account, so the log row has LID 0.
            Assert.Equal("0", Q("Select LID from Email_LOGS where eSubject = 'Centre report " + tok + "'"));
        }

        [Fact]
        public void QuickSmsGoesToTheGatewayAndIsLogged()
        {
            var main = Start();
            Send(input: "Class moved " + tok);
            Click(main, "sendSMSToStudentToolStripMenuItem");
            // The gateway line is the cell number without spaces, a ~, the message and a closing
            // ~.
            Assert.NotNull(Sms(cell + "~Class moved " + tok + "~"));
            // The log row stores the bare number and the call name.
            Assert.Equal("5", Q("Select LID from SMS_Logs where Cell = '" + cell + "' and rName = 'Sipho' and Message = 'Class moved " + tok + "'"));
        }

        [Fact]
        public void SmsButtonSendsTheNoticeCutTo144Characters()
        {
            var main = Start();
            Send();
            Click(main, "SMSstudent");
            // The notice begins with the greeting, and '|' separates it from the enrolment text.
            Assert.NotNull(Sms(cell + "~Hi, Sipho|You have been enrolled"));
            Assert.Equal("Sipho Adams", Q("Select rName from SMS_Logs where LID = 5"));
            // The logged message is cut to exactly 144 characters.
            Assert.Equal(144, Q("Select Message from SMS_Logs where LID = 5").Length);
        }

        [Fact]
        public void BulkSmsSendsOneLinePerSelectedStudentWithTheNameFilledIn()
        {
            var main = Start();
            // The second student's cell "083 33" is too short, so it is not among the valid cells
            // that are selected.
            Exec("Insert into Students(ID, IDNo, Surname, CallName, Cell) Values(6, '9102025009088', 'Botha', 'Tanya', '083 33')");
            UI.Run(() => UI.Call(main, "Fill_Students", "Select * from Students where Surname like '%' order by Surname"));
            // *name* is replaced by each student's call name.
            Send(sms: "Dear *name*, exams start Monday " + tok);
            Handler(main, "tsSMSManagement_Click");
            Assert.Contains(cell + "~Dear Sipho, exams start Monday " + tok + "~", Sms(tok).TextBody);
            Assert.DoesNotContain("Tanya", Sms(tok).TextBody);
            // Only the one valid student is sent to and logged.
            Assert.Equal("1", Q("Select count(*) from SMS_Logs"));
            Assert.Equal("5", Q("Select LID from SMS_Logs"));
            Assert.Contains("Success", UI.Messages);
        }

        [Fact]
        public void NewEnquiryConfirmsBySmsAndMailsTheAdministrator()
        {
            var main = Start();
            // jLocal[48] is the administrator's address, and jLocal[49] is the name used in the
            // greeting.
            MainForm.jLocal[48] = "admin" + tok + "@college.example"; MainForm.jLocal[49] = "Thandi";
            Send(input: "Exam timetable " + tok);
            Click(main, "newRequestToolStripMenuItem");
            // REF 001 is the first enquiry reference.
            Assert.NotNull(Sms(cell + "~Hi Sipho, this is to confirm that your enquiry was logged with REF: 001|"));
            var m = Received("student", since, x => x.To.ToString().Contains("admin" + tok));
            Assert.Equal("New Enquiry", m.Subject);
            Assert.Contains("Hi Thandi, there is a new enquiry listed for: 9001015009087", m.TextBody);
            Assert.Equal("5", Q("Select LID from Email_LOGS where eSubject = 'New Enquiry'"));
        }

        [Fact]
        public void LogViewsShowTheStudentsRowsOrAll()
        {
            var main = Start();
            // Rows for account 6 are added, so the views that show everything can be told apart
            // from the student views.
            DB.addEmailLog("5", email, "Mine", "m", ""); DB.addEmailLog("6", "x@college.example", "Other", "o", "");
            DB.addSMSLog("5", cell, "Sipho", "Mine"); DB.addSMSLog("6", "0830000000", "Tanya", "Other");
            var rows = new System.Collections.Generic.List<string>();
            UI.OnDialog = f =>
            {
                var g = UI.Get<DataGridView>(f, "gLogs");
                // The sorted column 0 values are recorded with the form's type name, so the order
                // in the grid does not matter.
                rows.Add(f.GetType().Name + ":" + string.Join(",", Enumerable.Range(0, g.RowCount).Select(r => g[0, r].Value).OrderBy(v => v)));
            };
            Click(main, "viewEmailLogsForThisStudentToolStripMenuItem");
            Click(main, "viewEMAILSLogsToolStripMenuItem");
            Click(main, "viewSMSLogsForThisStudentToolStripMenuItem");
            Handler(main, "btnViewSMSLogs_Click");
            // The student views show LID 5 only, and the full views show 5 and 6.
            Assert.Equal(new[] { "frmEmailLOGS:5", "frmEmailLOGS:5,6", "frmHistory:5", "frmHistory:5,6" }, rows);
        }

        [Fact]
        public void SupportEmailIdentifiesTheCollege()
        {
            var main = Start();
            // The support address is replaced with a unique one.
            Send(to: "support" + tok + "@vendor.example");
            Click(main, "mnuSendSupportEmailToGALVOLIO");
            var m = Received("student", since, x => x.To.ToString().Contains("support" + tok));
            Assert.Equal("Support request: " + MainForm.xCompany, m.Subject);
            // The subject and the body both name the college from MainForm.xCompany.
            Assert.Contains("College: " + MainForm.xCompany, m.TextBody);
        }

        [Fact]
        public void AnInvalidAddressOrAnEmptyCellNumberIsRefusedAndNothingLogged()
        {
            // The stored cell "082 111" has too few digits to count as a valid number.
            var main = Start("082 111");
            // An address with no @ is refused.
            Send("Refused " + tok, to: "sipho.college.example");
            Click(main, "sendEmailToStudentToolStripMenuItem");
            Send(input: "Refused " + tok);
            Click(main, "sendSMSToStudentToolStripMenuItem");
            Assert.Contains("Email in wrong format (me@someplace.co.za)", UI.Messages);
            Assert.Contains("Cell phone in incorrect format for: Sipho", UI.Messages);
            // Neither refused job wrote a log row.
            Assert.Equal("0", Q("Select count(*) from Email_LOGS"));
            Assert.Equal("0", Q("Select count(*) from SMS_Logs"));
        }
    }
}
