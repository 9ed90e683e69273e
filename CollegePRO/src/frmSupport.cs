using System;
using System.Windows.Forms;
using ncSystem;

namespace CollegePRO
{
    /// <summary>
    /// A support email from the college to the vendor. The message ends with the details that
    /// identify the college (name, centre, phone, sender address and program version). The
    /// vendor's address is typed by the user.
    /// </summary>
    public partial class frmSupport : Form
    {
        public frmSupport(string lCompany)
        {
            InitializeComponent();
            this.Text = lCompany + " + Support EMail";
            lblName.Text = "Support request from: " + lCompany;
            txtTo.Text = "";
            txtSubject.Text = "Support request: " + lCompany;
            txtMessage.Text = MainForm.NewLine + MainForm.NewLine + MainForm.NewLine + "College: " + lCompany + MainForm.NewLine +
                "Centre: " + MainForm.sCentreNo + " " + MainForm.sCentreName + MainForm.NewLine + "Tel: " + MainForm.xTel + MainForm.NewLine +
                "Email: " + MainForm.jData[10] + MainForm.NewLine + "Version: " + Application.ProductVersion;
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
            string result = frmEMail.sendEmail(txtTo.Text, txtSubject.Text, txtMessage.Text, "");
            this.Cursor = Cursors.Default;
            if (result == "Success")
            {
                MessageBox.Show(result, "SUPPORT EMAIL");
                Close();
            }
            else MessageBox.Show(result, "EMAIL NOT SENT");
        }
    }
}
