using System;
using System.Windows.Forms;

namespace CollegePRO
{
    /// <summary>
    /// Shows one ready-made SMS for a last look and sends it. Callers pass "" for a number that is
    /// not 10 characters, so the number can be typed here.
    /// </summary>
    public partial class frmSMSQuick : Form
    {
        private string sID, sName;

        public frmSMSQuick(string lID, string lCallName, string lCell, string lMessage)
        {
            InitializeComponent();
            sID = lID; sName = lCallName;
            this.Text = MainForm.xCompany + " + Quick SMS";
            lblName.Text = "SMS to: " + lCallName;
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
            if (frmSMS.sendOne(sID, sName, txtCell.Text, txtMessage.Text)) Close();
        }
    }
}
