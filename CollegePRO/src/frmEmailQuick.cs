/*
 * Shows a prefilled email that the user can still edit, checks the address, and sends it through
 * frmEMail.sendEmail with no attachment. Only on the reply "Success" does it log the email with
 * DB.addEmailLog under the stored ID and close.
 */
using System;
using System.Windows.Forms;
using ncSystem;

namespace CollegePRO
{
    /// <summary>
    /// Shows one ready-made email (no attachment) for a last look, sends it and logs it to
    /// Email_LOGS under the student's account ID.
    /// </summary>
    public partial class frmEmailQuick : Form
    {
        /// <summary>
        /// The account ID from the constructor, used only as the key of the log row.
        /// </summary>
        private string sID;

        public frmEmailQuick(string lID, string lName, string lEMail, string lSubject, string lBody)
        {
            InitializeComponent();
            sID = lID;
            this.Text = MainForm.xCompany + " + Quick EMail";
            lblName.Text = "Email about: " + lName;
            txtTo.Text = lEMail;
            txtSubject.Text = lSubject;
            txtMessage.Text = lBody;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            if (!Gen.CheckeMailAddress(txtTo.Text))
            {
                MessageBox.Show("Email in wrong format (me@someplace.co.za)", "Invalid email address");
                return;
            }
            this.Cursor = Cursors.WaitCursor;
            // Sends what is in the boxes now, not the constructor's values. Any reply other than
            // exactly "Success" is shown and the form stays open for another try.
            string result = frmEMail.sendEmail(txtTo.Text, txtSubject.Text, txtMessage.Text, "");
            this.Cursor = Cursors.Default;
            if (result == "Success")
            {
                // A failed log write does not undo the send; the user is warned and the form still
                // closes.
                if (!DB.addEmailLog(sID, txtTo.Text, txtSubject.Text, txtMessage.Text, ""))
                    MessageBox.Show("Error while logging this email", "Contact your administrator");
                MessageBox.Show(result, "EMAIL");
                Close();
            }
            else MessageBox.Show(result, "EMAIL NOT SENT");
        }
    }
}
