using System;
using System.Windows.Forms;

namespace CollegePRO
{
    public partial class InputBox : Form
    {
        // ------  public declarations -------
        // the typed text, read by MainForm.jInput when the dialog returns OK
        public string InputText { get { return txtInput.Text; } }

        public InputBox(string lPrompt, string lCaption, string lDefault)
        {
            InitializeComponent();
            // the prompt may hold several lines (NewLine), the label grows with it
            lblPrompt.Text = lPrompt;
            this.Text = lCaption;
            txtInput.Text = lDefault;
            txtInput.SelectAll();
            int lTop = lblPrompt.Bottom + 10;
            txtInput.Top = lTop;
            btnOK.Top = lTop + 40; btnCancel.Top = lTop + 40;
            this.ClientSize = new System.Drawing.Size(this.ClientSize.Width, lTop + 86);
        }
    }
}
