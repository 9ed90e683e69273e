using System;
using System.Windows.Forms;
using MailBee;
using MailBee.SmtpMail;
using ncSystem;

namespace CollegePRO
{
    /// <summary>
    /// Composes one SMS to one student. SMS messages go out as an email to the SMS gateway
    /// mailbox (jData[4]), one "number~message~" line each, the same way the bulk SMS of the
    /// reporting form sends them.
    /// </summary>
    public partial class frmSMS : Form
    {
        private string sID, sCallName, sName;

        public frmSMS(string lID, string lCell, string lCallName, string lSurname, string lMessage)
        {
            InitializeComponent();
            sID = lID; sCallName = lCallName; sName = lCallName + " " + lSurname;
            this.Text = MainForm.xCompany + " + SMS to student";
            lblName.Text = "SMS to: " + sName;
            txtCell.Text = lCell;
            txtMessage.Text = lMessage;
            lblCount.Text = txtMessage.Text.Length.ToString() + " of 144";
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void txtMessage_TextChanged(object sender, EventArgs e)
        {
            lblCount.Text = txtMessage.Text.Length.ToString() + " of 144";
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            if (sendOne(sID, sName, txtCell.Text, txtMessage.Text.Replace("*name*", sCallName))) Close();
        }

        /// <summary>
        /// Packs and checks the number, checks the credits, sends one SMS and logs it to SMS_Logs
        /// when that table exists. The text is cut to 144 characters. Returns true when the
        /// gateway email went out.
        /// </summary>
        internal static bool sendOne(string lID, string lName, string lCell, string lMessage)
        {
            string targetCell = Gen.packCell(lCell, false);
            if (targetCell == "")
            {
                MessageBox.Show("Cell phone in incorrect format for: " + lName, "Invalid data");
                return false;
            }
            if (lMessage.Length > 144) lMessage = lMessage.Substring(0, 144);
            if (!checkCredits(1)) return false;
            string result = sendSMS(targetCell + "~" + Gen.usePipe(lMessage) + "~");
            if (result != "Success")
            {
                MessageBox.Show(result, "SMS NOT SENT");
                return false;
            }
            if (MainForm.smsTableExists)
            {
                if (!DB.addSMSLog(lID, targetCell, lName, lMessage)) MessageBox.Show("Error while logging this SMS message", "Contact your administrator");
            }
            MessageBox.Show(result, "SMS RESULT");
            return true;
        }

        /// <summary>
        /// Each message uses one credit, so lCount messages need a balance of at least lCount.
        /// </summary>
        internal static bool checkCredits(int lCount)
        {
            Cursor.Current = Cursors.WaitCursor;
            int iCredits = Gen.StrInt(Gen.checkSMScredits(MainForm.jData[2], MainForm.jData[3]));
            Cursor.Current = Cursors.Default;
            if (iCredits < lCount)
            {
                MessageBox.Show("Not enough SMS credits to send these " + lCount.ToString() + " messages. Please load credits first", "INSUFFICIENT CREDITS");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Sends the gateway email: the account details go in the subject and the messages, one
        /// "number~message~" line each, in the body. Returns "Success" or the reason it failed.
        /// </summary>
        internal static string sendSMS(string lLines)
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
                mailer.From.AsString = MainForm.jData[10]; mailer.To.AsString = MainForm.jData[4];
                mailer.Subject = "[un=" + MainForm.jData[2] + "][pw=" + MainForm.jData[3] + "][ack=1][fwdmo=1]";
                mailer.Message.Attachments.Clear();
                mailer.BodyPlainText = lLines;
                if (!mailer.Send()) result = "SMS messages not Sent";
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
