using System;
using System.Windows.Forms;

namespace CollegePRO
{
    public partial class frmSplash : Form
    {
        // ------  public declarations -------
        // security level of the password typed; 0 (cancelled) makes MainForm end the program
        public int MyLevel = 0;
        private string[] sPWD;

        // special constructor: the passwords of levels 1 to 4 (MainForm.jPWD, index 0 unused)
        public frmSplash(string[] lPWD)
        {
            InitializeComponent();
            sPWD = lPWD;
            lblProductName.Text = Application.ProductName;
            lblVersion.Text = "Version " + Application.ProductVersion;
        }
        private void btnOK_Click(object sender, EventArgs e)
        {
            string lPWD = txtPassword.Text;
            // same rule as File > Login: the highest level whose password matches
            if (lPWD != "")
                for (int i = 1; i <= 4; i++) if (lPWD == sPWD[i]) MyLevel = i;
            if (MyLevel == 0)
            {
                MessageBox.Show("Invalid Password. Contact your administrator", "DATA SECURITY ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                txtPassword.Text = "";
                txtPassword.Focus();
                return;
            }
            this.Close();
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            MyLevel = 0;
            this.Close();
        }
    }
}
