/*
 * Shows an About dialog with the application's product name and version and the college passed in
 * by the caller; OK closes it.
 */
using System;
using System.Windows.Forms;

namespace CollegePRO
{
    public partial class AboutBox1 : Form
    {
        // special constructor: the college the program is registered to (MainForm.xCompany)
        public AboutBox1(string lCompany)
        {
            InitializeComponent();
            this.Text = "About " + Application.ProductName;
            lblProductName.Text = Application.ProductName;
            lblVersion.Text = "Version " + Application.ProductVersion;
            // lCompany is shown as given, so a null or empty value leaves just the "Registered to:
            // " prefix.
            lblCompanyName.Text = "Registered to: " + lCompany;
        }
        private void okButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
