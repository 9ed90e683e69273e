using System;
using System.Windows.Forms;

namespace CollegePRO
{
    public partial class Password : Form
    {
        // ------  public declarations -------
        // the typed password, read by MainForm.jPassword when the dialog returns OK
        public string InputPassword { get { return txtPassword.Text; } }

        public Password(string lPrompt, string lCaption)
        {
            InitializeComponent();
            lblPrompt.Text = lPrompt;
            this.Text = lCaption;
        }
    }
}
