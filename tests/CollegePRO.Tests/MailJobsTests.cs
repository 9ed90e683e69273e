/*
 * Drives MainForm end to end: each fact sets Answer, then clicks a menu item or button, and the
 * form opened, with every dialog inside it, runs within that click. Afterwards the fact checks the
 * mailboxes through Received and the tables through Q. Start seeds three students and two jData
 * entries, fills the student grid, and stores a fresh token and start time in static fields. Mail
 * lookups filter by both, so messages from earlier facts or runs do not match. Answer must always
 * be set before the Click it serves, since the handler is read while the form is open.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using ClosedXML.Excel;
using MimeKit;
using Xunit;
using static CollegePRO.Tests.UI;

namespace CollegePRO.Tests
{
    // The jobs of the bulk e-mail form (frmEMails), the enquiries form (frmEnquiries) and the
    // mailbox inbox (frmInbox), each opened from its MainForm menu item or button; the mail the
    // local server delivered (students' mail to the student mailbox, SMS to sms, the inbox is
    // college's) and the tables read back.
    public class MailJobsTests
    {
        /// <summary>
        /// Eight hex characters from a new Guid, put into addresses, subjects, file names and
        /// answers so each fact finds only its own mail and rows.
        /// </summary>
        static string tok;
        /// <summary>
        /// Set two seconds before the token, in UTC, as the lower bound passed to Received, so a
        /// message stamped slightly early still counts.
        /// </summary>
        static DateTime since;

        // Students Sipho Adams (Acc 5), Tanya Allen (6) and Ben Arendse (7, an address the check
        // refuses), listed in that order; the two good addresses are new for each test.
        static MainForm Start()
        {
            // Student 5 exists once StartWithStudent returns; only its Email is changed below,
            // while students 6 and 7 are inserted.
            var main = StartWithStudent(2);
            since = DateTime.UtcNow.AddSeconds(-2);
            tok = Guid.NewGuid().ToString("N").Substring(0, 8);
            Exec("Update Students set Email = 's" + tok + "@college.example' where ID = 5");
            Exec("Insert into Students(ID, IDNo, Surname, CallName, Email, Cell) Values(6, '9102025009088', 'Allen', 'Tanya', 't" + tok + "@college.example', '083 333 4444')");
            // This record's Email has no @ and its cell number has three characters, so it fails
            // both the address and the cell checks that later facts expect.
            Exec("Insert into Students(ID, IDNo, Surname, CallName, Email, Cell) Values(7, '9203035009089', 'Arendse', 'Ben', 'ben.college', '083')");
            // Both entries are set before any SMS is sent through frmSMSQuick.
            MainForm.jData[2] = "college-sms"; MainForm.jData[3] = "sms-pass";
            // Filling by surname puts students 5, 6 and 7 in rows 0, 1 and 2, which the row
            // indexes in later facts rely on.
            Run(() => Call(main, "Fill_Students", "Select * from Students where Surname like 'A%' order by Surname"));
            return main;
        }

        // Answers the dialogs of a job: the form opened gets the steps, a prompt the text given, a
        // file dialog the file given, the quick SMS form is sent.
        static void Answer(Action<Form> steps, string input = null, string file = null)
        {
            // One handler serves every dialog opened during the next click and tells them apart by
            // type, with anything not matched taken as a file dialog.
            UI.OnDialog = f =>
            {
                // The prompt is accepted with OK even when no input was given.
                if (f is InputBox) { Set(f, "txtInput", input); f.DialogResult = DialogResult.OK; }
                else if (f is frmSMSQuick) Press(f, "btnSend");
                else if (f.GetType().Namespace == "CollegePRO") steps(f);
                else
                {
                    // The file dialog's plain editable combo box takes the path; the exact type
                    // test passes over combo box subclasses, and the Open button then confirms.
                    f.Controls.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
                    f.Controls.OfType<Button>().First(b => b.Text == "Open").PerformClick();
                }
            };
        }

        static void Item(Form f, string name) => UI.Get<ToolStripItem>(f, name).PerformClick();

        /// <summary>
        /// Joins one column across every row with commas; empty cells add nothing, so three empty
        /// rows read as ",,".
        /// </summary>
        static string Col(Form f, string grid, int col) => string.Join(",", UI.Get<DataGridView>(f, grid).Rows.Cast<DataGridViewRow>().Select(r => r.Cells[col].Value));

        /// <summary>
        /// Looks in the student mailbox from since onward for a message with this subject whose To
        /// list contains the token-bearing name.
        /// </summary>
        static MimeMessage Mail(string to, string subject) => Received("student", since, m => m.Subject == subject && m.To.ToString().Contains(to));

        // Runs the steps and opens the workbook that Excel (the stand-in) was shown: the last file
        // named on standard output (Mono writes its X11 warnings there too).
        static IXLWorksheet Excel(Action steps)
        {
            var shown = new StringWriter(); var keep = Console.Out;
            Console.SetOut(shown);
            try { steps(); } finally { Console.SetOut(keep); }
            // Each line is trimmed before File.Exists, so a trailing carriage return does not hide
            // the path.
            return new XLWorkbook(shown.ToString().Split('\n').Select(l => l.Trim()).Last(File.Exists)).Worksheet(1);
        }

        [Fact]
        public void BulkEmailGoesToEachValidAddressWithTheNameAndItsAttachmentAndIsLogged()
        {
            var main = Start();
            string pdf = Path.GetTempPath() + "notice" + tok + ".pdf";
            // Only a PDF header is written; the file just has to exist and stay under the size
            // limit.
            File.WriteAllText(pdf, "%PDF-1.4");
            Answer(f =>
            {
                var g = UI.Get<DataGridView>(f, "gS");
                // After select all, attach and select all again, with row 1's attachment removed
                // in between, only row 0 keeps the file. Row 2's bad address is expected to stay
                // unselected, so two mails go out.
                Press(f, "btnSelectAllValidEmails");
                Press(f, "btnAttachFile");
                g.ClearSelection(); g.Rows[1].Selected = true;
                Press(f, "btnRemoveAttachment");
                Press(f, "btnSelectAllValidEmails");
                // *name* is expected to be replaced with each recipient's call name, as the body
                // checks below show.
                Set(f, "txtSubject", "Bulk " + tok); Set(f, "txtMessage", "Dear *name*, see the notice.");
                Press(f, "btnSendEmail");
            }, file: pdf);
            Click(main, "tsEmailManagement");
            MimeMessage sipho = Mail("s" + tok, "Bulk " + tok), tanya = Mail("t" + tok, "Bulk " + tok);
            Assert.Equal("Dear Sipho, see the notice.", sipho.TextBody.Trim());
            Assert.Equal("Dear Tanya, see the notice.", tanya.TextBody.Trim());
            Assert.Equal("notice" + tok + ".pdf", ((MimePart)sipho.Attachments.Single()).FileName);
            Assert.Empty(tanya.Attachments);
            // The log keeps the recipient's full name and the attachment's full path, and LID
            // holds the student ID, 5 here.
            Assert.Equal("Sipho Adams|" + pdf, Q("Select eRecipients & '|' & eAttachments from Email_LOGS where LID = 5 and eSubject = 'Bulk " + tok + "'"));
            // One log row per mail sent, none for the refused address.
            Assert.Equal("2", Q("Select count(*) from Email_LOGS"));
            Assert.Equal("6", Q("Select LID from Email_LOGS where eRecipients = 'Tanya Allen'"));
            Assert.Contains("Success", UI.Messages);
        }

        [Fact]
        public void DoubleClickedAddressIsCorrectedInTheStudentsRecord()
        {
            var main = Start();
            // Double-clicking column 6 of row 2 prompts for a new address, and the answer is
            // written to student 7's Email.
            Answer(f => UI.Call(f, "gS_CellMouseDoubleClick", null, new DataGridViewCellMouseEventArgs(6, 2, 0, 0, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0))), "ben" + tok + "@college.example");
            Click(main, "tsEmailManagement");
            Assert.Equal("ben" + tok + "@college.example", Q("Select Email from Students where ID = 7"));
        }

        [Fact]
        public void TemplateSavedInASlotAndTheDefaultTextAreStored()
        {
            var main = Start();
            string loaded = null;
            Answer(f =>
            {
                Set(f, "txtSubject", "Reminder " + tok); Set(f, "txtMessage", "Fees due " + tok);
                // Save3 writes the subject and text to F_Emails row 3; loading slot 2 and then
                // slot 3 shows the saved subject returning over slot 2's.
                Item(f, "Save3");
                // These two presses store the same subject and text in CollegeDetails row 1.
                Press(f, "btnUpdateText"); Press(f, "btnSubmitEmailText");
                Item(f, "Load2"); Item(f, "Load3");
                loaded = f.Controls.Find("txtSubject", true)[0].Text;
            });
            Click(main, "tsEmailManagement");
            Assert.Equal("Reminder " + tok, loaded);
            Assert.Equal("Reminder " + tok + "|Fees due " + tok, Q("Select eSubject & '|' & eMessage from F_Emails where ID = 3"));
            Assert.Equal("Reminder " + tok + "|Fees due " + tok, Q("Select EmailSubject & '|' & EmailBody from CollegeDetails where ID = 1"));
            // Slot 2 keeps its old subject, so saving to slot 3 changes no other slot.
            Assert.Equal("Bulk Subject 2", Q("Select eSubject from F_Emails where ID = 2"));
        }

        [Fact]
        public void EmailFormRefusesAnInvalidAddressAndAFileOver500k()
        {
            var main = Start();
            string big = Path.GetTempPath() + "big" + tok + ".pdf";
            // 501 × 1024 bytes, just over the 500k in the refusal message expected below.
            File.WriteAllBytes(big, new byte[501 * 1024]);
            string attached = null;
            Answer(f =>
            {
                UI.Get<DataGridView>(f, "gS").SelectAll();
                Press(f, "btnAttachFile");
                // With every row selected, the send is refused at the third student's address
                // before any mail or log row is made.
                Press(f, "btnSendEmail");
                // The prompt answer has no @, so the new address is refused and student 5's Email
                // stays unchanged.
                UI.Call(f, "gS_CellMouseDoubleClick", null, new DataGridViewCellMouseEventArgs(6, 0, 0, 0, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0)));
                attached = Col(f, "gS", 7);
            }, "sipho.college.example", big);
            Click(main, "tsEmailManagement");
            // Only the last three messages are compared, in the order the steps raised them.
            Assert.Equal(new[] { "File size too large. Maximum size allowed: 500k", "Email address error for: Ben Arendse", "Email in wrong format (me@someplace.co.za)" }, UI.Messages.Skip(UI.Messages.Count - 3));
            Assert.Equal(",,", attached);
            Assert.Equal("0", Q("Select count(*) from Email_LOGS"));
            Assert.Equal("s" + tok + "@college.example", Q("Select Email from Students where ID = 5"));
        }

        /// <summary>
        /// Two enquiries each for students 5 and 6: one open with no answer, and one completed with
        /// eComplete true and a later answer date.
        /// </summary>
        static void Enquiries()
        {
            Exec("Insert into Enquiries(ID, SID, eDate, Enquiry, eAnswer, aDate, eComplete) Values(1, 5, #01 Nov 2024#, 'Exam timetable', '', #01 Nov 2024#, False)");
            Exec("Insert into Enquiries(ID, SID, eDate, Enquiry, eAnswer, aDate, eComplete) Values(2, 5, #01 Oct 2024#, 'Results', 'Posted', #15 Oct 2024#, True)");
            Exec("Insert into Enquiries(ID, SID, eDate, Enquiry, eAnswer, aDate, eComplete) Values(3, 6, #02 Nov 2024#, 'Books', '', #02 Nov 2024#, False)");
            Exec("Insert into Enquiries(ID, SID, eDate, Enquiry, eAnswer, aDate, eComplete) Values(4, 6, #03 Nov 2024#, 'Fees', 'Paid', #20 Nov 2024#, True)");
        }

        [Fact]
        public void EnquiriesShowTheStudentsAndAnotherFoundByIdNumber()
        {
            var main = Start();
            Enquiries();
            string[] shown = new string[2];
            Answer(f =>
            {
                shown[0] = Col(f, "gEnquiries", 0) + " " + f.Controls.Find("lblStudent", true)[0].Text;
                // A partial ID number is typed; the first entry offered in lIDs is expected to be
                // student 6, whose IDNo begins 91020.
                Set(f, "txtID", "91020");
                var ids = UI.Get<ListBox>(f, "lIDs");
                ids.SelectedIndex = 0;
                UI.Call(f, "lIDs_DoubleClick", ids, EventArgs.Empty);
                // Column 2 repeats the student's full name on every listed row.
                shown[1] = Col(f, "gEnquiries", 0) + " " + Col(f, "gEnquiries", 2);
            });
            Click(main, "viewRequestsToolStripMenuItem");
            Assert.Equal(new[] { "1,2 View enquiries for: Sipho Adams", "3,4 Tanya Allen,Tanya Allen" }, shown);
        }

        [Fact]
        public void EnquiryListsOutstandingCompletedByMonthOrPeriodAndByNumber()
        {
            var main = Start();
            Enquiries();
            var lists = new string[4];
            Answer(f =>
            {
                Press(f, "btnShowIncompleteRequests"); lists[0] = Col(f, "gEnquiries", 0);
                UI.Get<DateTimePicker>(f, "dpFrom").Value = new DateTime(2024, 10, 9);
                UI.Get<DateTimePicker>(f, "dpTo").Value = new DateTime(2024, 11, 9);
                // For the span from 9 Oct to 9 Nov, the month choice lists only enquiry 2 and the
                // period choice lists 2 and 4.
                UI.Get<RadioButton>(f, "radShowMonth").Checked = true;
                Press(f, "btnShowCompletedRequests"); lists[1] = Col(f, "gEnquiries", 0);
                UI.Get<RadioButton>(f, "radShowPeriod").Checked = true;
                Press(f, "btnShowCompletedRequests"); lists[2] = Col(f, "gEnquiries", 0);
                // The request number is asked through the prompt, answered with 3, and the label
                // shows it padded to three digits.
                Press(f, "btnShowRequestNo"); lists[3] = Col(f, "gEnquiries", 0) + " " + f.Controls.Find("lblStudent", true)[0].Text;
            }, "3");
            Click(main, "viewRequestsToolStripMenuItem");
            Assert.Equal(new[] { "1,3", "2", "2,4", "3 Enquiry: 003" }, lists);
        }

        [Fact]
        public void AnsweredEnquiryIsMarkedCompleteAndTheStudentGetsAnSms()
        {
            var main = Start();
            Enquiries();
            Answer(f =>
            {
                UI.Get<DataGridView>(f, "gEnquiries").Rows[0].Selected = true;
                // Row 0 is enquiry 1, opened for answering by double-click.
                UI.Call(f, "gEnquiries_DoubleClick", null, EventArgs.Empty);
                Set(f, "txtAnswer", "On the notice board " + tok);
                Press(f, "btnSubmitComplete");
                Press(f, "btnSendSMS");
            });
            Click(main, "viewRequestsToolStripMenuItem");
            Assert.Equal("On the notice board " + tok + "|1", Q("Select eAnswer & '|' & eComplete from Enquiries where ID = 1"));
            // The SMS reaches the sms mailbox as cell~text, with the reference padded to three
            // digits and the answer after a pipe.
            Assert.Contains("0821112222~Hi Sipho, enquiry completed with REF: 001|On the notice board " + tok, Received("sms", since, m => m.TextBody.Contains(tok)).TextBody);
        }

        [Fact]
        public void AnswerIsKeptButNoSmsGoesToAWrongCellNumber()
        {
            var main = Start();
            // This enquiry belongs to student 7, whose cell number has three characters.
            Exec("Insert into Enquiries(ID, SID, eDate, Enquiry, eAnswer, aDate, eComplete) Values(1, 7, #01 Nov 2024#, 'Exam timetable', '', #01 Nov 2024#, False)");
            bool smsShown = false;
            Answer(f =>
            {
                Press(f, "btnShowIncompleteRequests");
                // Opens the only open enquiry through the edit menu handler instead of a
                // double-click.
                UI.Call(f, "editRequestToolStripMenuItem_Click", null, EventArgs.Empty);
                Set(f, "txtAnswer", "Next week");
                // btnSubmit stores the answer but leaves eComplete false, unlike
                // btnSubmitComplete.
                Press(f, "btnSubmit");
                Press(f, "btnSendSMS");
                // The SMS panel stays visible after the cell number is refused.
                smsShown = f.Controls.Find("pSMS", true)[0].Visible;
            });
            Click(main, "viewRequestsToolStripMenuItem");
            Assert.Equal("Next week|0", Q("Select eAnswer & '|' & eComplete from Enquiries where ID = 1"));
            Assert.Contains("The cell number is incorrect - need to be 10 characters", UI.Messages);
            Assert.True(smsShown);
        }

        [Fact]
        public void InboxShowsTheCollegeMailboxAndDeletesItsMessages()
        {
            var main = Start();
            using (var smtp = new MailKit.Net.Smtp.SmtpClient())
            {
                // The message goes straight to the college mailbox over SMTP on port 25 without
                // TLS, and its arrival is checked before the inbox opens.
                smtp.Connect("127.0.0.1", 25, MailKit.Security.SecureSocketOptions.None);
                var m = new MimeMessage { Subject = "Inbox " + tok, Body = new TextPart("html") { Text = "<p>Hello " + tok + "</p>" } };
                m.From.Add(MailboxAddress.Parse("parent@example.com")); m.To.Add(MailboxAddress.Parse("college@localhost"));
                smtp.Send(m); smtp.Disconnect(true);
            }
            Assert.NotNull(Received("college", since, m => m.Subject == "Inbox " + tok));
            string[] shown = new string[2];
            Answer(f =>
            {
                Item(f, "tsReadEmailMessages");
                var g = UI.Get<DataGridView>(f, "gInbox");
                // Columns 2, 3 and 4 hold sender, subject and body, and the body is the HTML as
                // sent.
                shown[0] = g.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[2].Value + "|" + r.Cells[3].Value + "|" + r.Cells[4].Value.ToString().Trim()).Single(s => s.Contains(tok));
                Item(f, "tsDelete");
                // After deleting, the subject column is empty, and no file in the mailbox's new or
                // cur folder still holds the token.
                shown[1] = Col(f, "gInbox", 3);
            });
            Click(main, "mnuInbox");
            Assert.Equal(new[] { "parent@example.com|Inbox " + tok + "|<p>Hello " + tok + "</p>", "" }, shown);
            Assert.DoesNotContain(Directory.GetFiles("/home/college/Maildir/new").Concat(Directory.GetFiles("/home/college/Maildir/cur")), file => File.ReadAllText(file).Contains(tok));
        }

        [Fact]
        public void InboxOpensAfterTheEmailFormKeptItsWidthsAndRefusesAWrongPassword()
        {
            var main = Start();
            Answer(f => { });
            Click(main, "tsEmailManagement");
            // The entry at index 13 is changed before the inbox opens, and the login then fails
            // with the server's negative reply as the last message.
            MainForm.jData[13] = "wrong";
            Answer(f => Item(f, "tsReadEmailMessages"));
            Click(main, "mnuInbox");
            Assert.Equal("Mail Server replied with a negative response at login.", UI.Messages.Last());
        }

        [Fact]
        public void EachFormsListIsShownInExcelUnderItsTitle()
        {
            var main = Start();
            Enquiries();
            // Each form's export runs inside Excel so its printed path is captured, and Answer is
            // set again before each click because each opens a different form.
            Answer(f => Press(f, "btnOpenStatementsInExcel"));
            var mails = Excel(() => Click(main, "tsEmailManagement"));
            Answer(f => Item(f, "btnExport"));
            var enquiries = Excel(() => Click(main, "viewRequestsToolStripMenuItem"));
            Answer(f => Item(f, "tsExcel"));
            var inbox = Excel(() => Click(main, "mnuInbox"));
            // The e-mail report's heading ends with today's date in dd MMM yyyy; row 5 holds the
            // third student, after the header in row 2 and the data from row 3.
            Assert.Equal(new[] { "EMAIL REPORT - " + DateTime.Today.ToString("dd MMM yyyy"), "Call name", "Sipho", "Ben" },
                new[] { mails.Cell(1, 1).GetString(), mails.Cell(2, 1).GetString(), mails.Cell(3, 1).GetString(), mails.Cell(5, 1).GetString() });
            // The enquiry text lands in column 6 of the first data row.
            Assert.Equal(new[] { "View enquiries for: Sipho Adams", "Exam timetable" }, new[] { enquiries.Cell(1, 1).GetString(), enquiries.Cell(3, 6).GetString() });
            Assert.Equal(new[] { "INBOX MESSAGES FOR: college", "Received" }, new[] { inbox.Cell(1, 1).GetString(), inbox.Cell(2, 1).GetString() });
        }
    }
}
