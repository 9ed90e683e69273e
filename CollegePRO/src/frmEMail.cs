using System;
using System.IO;
using System.Windows.Forms;
using MailBee;
using MailBee.SmtpMail;
using ncSystem;

namespace CollegePRO
{
    /// <summary>
    /// Composes and sends one email to one recipient (a student, a company, or an address the user
    /// types) with at most one attachment, and logs it to Email_LOGS under the given account ID.
    /// </summary>
    public partial class frmEMail : Form
    {
        private string sID, sAttach = "";

        public frmEMail(string lName, string lID, string lEMail, string lAttach, string lBody)
        {
            InitializeComponent();
            sID = lID;
            this.Text = MainForm.xCompany + " + EMail to " + lName;
            lblName.Text = "Email to: " + lName;
            txtTo.Text = lEMail;
            txtSubject.Text = MainForm.xSubject;
            // An empty body gets the same default as the bulk email form: three blank lines above
            // the college signature.
            if (lBody == "") txtMessage.Text = MainForm.NewLine + MainForm.NewLine + MainForm.NewLine + MainForm.xSignature;
            else txtMessage.Text = lBody;
            if (Gen.FileExists(lAttach)) sAttach = lAttach;
            lblAttachment.Text = sAttach;
        }

        /// <summary>
        /// The student context menu passes the student ID first and the surname second, and no body.
        /// </summary>
        public frmEMail(string lID, string lName, string lEMail, string lAttach) : this(lName, lID, lEMail, lAttach, "")
        {
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnAttachFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog FOpen = new OpenFileDialog();
            FOpen.InitialDirectory = MainForm.jMainDir;
            FOpen.RestoreDirectory = true;
            FOpen.Title = "Select file to attach";
            FOpen.Filter = "PDF Files (*.pdf)|*.pdf|Excel Files (*.xls or *.xlsx)|*.xl*|Word Files (*.doc * docx|*.do*";
            if (FOpen.ShowDialog() != DialogResult.OK) return;
            // The same 500k limit as the bulk email form, in whole kilobytes.
            if (new FileInfo(FOpen.FileName).Length / 1024 > 500)
            {
                MessageBox.Show("File size too large. Maximum size allowed: 500k", "Invalid file");
                return;
            }
            sAttach = FOpen.FileName; lblAttachment.Text = sAttach;
        }

        private void btnRemoveAttachment_Click(object sender, EventArgs e)
        {
            sAttach = ""; lblAttachment.Text = "";
        }

        /// <summary>
        /// Checks the address, sends, and logs only a message that went out. The form stays open
        /// after a failure, so the user can correct the address or try again.
        /// </summary>
        private void btnSend_Click(object sender, EventArgs e)
        {
            if (!Gen.CheckeMailAddress(txtTo.Text))
            {
                MessageBox.Show("Email in wrong format (me@someplace.co.za)", "Invalid email address");
                return;
            }
            this.Cursor = Cursors.WaitCursor;
            string result = sendEmail(txtTo.Text, txtSubject.Text, txtMessage.Text, sAttach);
            this.Cursor = Cursors.Default;
            if (result == "Success")
            {
                // The exam centre report has no account ID and is logged under 0.
                if (!DB.addEmailLog(Gen.StrInt(sID).ToString(), txtTo.Text, txtSubject.Text, txtMessage.Text, sAttach))
                    MessageBox.Show("Error while logging this email", "Contact your administrator");
                MessageBox.Show(result, "EMAIL");
                Close();
            }
            else MessageBox.Show(result, "EMAIL NOT SENT");
        }

        /// <summary>
        /// Sends one plain text message through the college mail server (jData[10] to jData[14]),
        /// with a copy to xCopyTo when one is set, the same way the bulk email form does. Returns
        /// "Success" or the reason the message did not go out.
        /// </summary>
        internal static string sendEmail(string lTo, string lSubject, string lBody, string lAttach)
        {
            string result = "Success";
            Smtp mailer = null;
            try
            {
                Global.LicenseKey = MainForm.jData[1];
                mailer = new Smtp();
                SmtpServer myServer = mailer.SmtpServers.Add(MainForm.jData[11], MainForm.jData[12], MainForm.jData[13], AuthenticationMethods.SaslAuto);
                myServer.Port = Gen.StrInt(MainForm.jData[14]);
                myServer.SslMode = MailBee.Security.SslStartupMode.UseStartTls;
                mailer.Connect(); mailer.Hello(); mailer.Login();
                mailer.From.AsString = MainForm.jData[10];
                mailer.To.AsString = lTo;
                if (MainForm.xCopyTo != "")
                {
                    mailer.Cc.Clear();
                    mailer.Cc.AsString = MainForm.xCopyTo;
                }
                mailer.Subject = lSubject;
                mailer.Message.Attachments.Clear();
                mailer.Message.BodyPlainText = lBody;
                if (Gen.FileExists(lAttach)) mailer.Message.Attachments.Add(lAttach);
                if (!mailer.Send()) result = "Email not sent";
            }
            catch (MailBeeException ex)
            {
                result = ex.Message;
                if (ex is MailBeeConnectionException)
                    result += MainForm.NewLine + "Typical reason is blocked SMTP port. The port may be blocked by firewall, antispam or antivirus software installed on your system or your ISP's network.";
            }
            if (mailer != null && mailer.IsConnected) mailer.Disconnect();
            return result;
        }
    }
}
