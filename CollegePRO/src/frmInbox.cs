/*
 * Shows a POP3 mailbox in a grid. The toolbar can load every message from the server, show a
 * selected message's body in a browser pane after HTML processing, delete the whole mailbox, or
 * export the grid to Excel. Each server action builds its own Pop3 object and sets the license key
 * from MainForm.jData[1]. It then connects to jData[11], logs in with jData[12] and jData[13],
 * does its work and disconnects. State passes between actions only through the grid: its hidden
 * column 4 holds each message body that the click handler later renders.
 */
using System;
using System.Windows.Forms;


using MailBee;
using MailBee.Imap;
using MailBee.Mime;
using MailBee.SmtpMail;
using MailBee.Pop3Mail;
namespace CollegePRO
{
    public class frmInbox : System.Windows.Forms.Form
    {
        private MailBee.Pop3Mail.Pop3 mailer;
        private System.Windows.Forms.DataGridView gInbox;
        private System.Windows.Forms.Label lblProgress;
        private System.Windows.Forms.WebBrowser webMessage;
        private System.Windows.Forms.Label lblAction;
        private System.Windows.Forms.ToolStrip AStstrip;
        private System.Windows.Forms.ToolStripButton tsReadEmailMessages;
        private System.Windows.Forms.ToolStripButton tsDelete;
        private System.Windows.Forms.ToolStripButton tsExcel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripButton tsExit;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitGrids must run after InitializeComponent, which creates gInbox. The header shows
        /// jData[12], the same value later used as the POP3 login name.
        /// </summary>
        public frmInbox()
        {
            InitializeComponent();
            InitGrids();
            lblProgress.Text = "";
            lblAction.Text = "INBOX MESSAGES FOR: " + MainForm.jData[12];
        }

        private static bool IsNewMessage(string UID)
        {
            bool isnew;
            return isnew = true;
        }

        // reads and displays contents of inbox
        // reads all messages in inbox
        private void LoadMessages(string[] args)
        {
            // Rows from an earlier load are cleared before this load fills the grid again.
            ncSystem.Gen.ClearGrid(gInbox);

            // initialize mailbee license (in order to use mailbee controls Pop3)
            MailBee.Global.LicenseKey = MainForm.jData[1];

            MailBee.Pop3Mail.Pop3 mailer;
            mailer = new MailBee.Pop3Mail.Pop3();


            // If error occurs these will be caught,
            // record error and continue processing

            try
            {
                // Only a negative login reply is caught below. Any other exception from Connect or
                // Login leaves this method without being handled here.
                mailer.Connect(MainForm.jData[11]);
                mailer.Login(MainForm.jData[12], MainForm.jData[13]);
                lblProgress.Text = "Logged in...";
                // DoEvents lets the progress label repaint before the blocking downloads that
                // follow.
                Application.DoEvents();
            }

            catch (MailBee.Pop3Mail.MailBeePop3LoginNegativeResponseException e)
            {
                System.Windows.Forms.MessageBox.Show("Mail Server replied with a negative response at login.", "Mail ERROR");
                return;
            }
            string[] GuidArray;
            GuidArray = mailer.GetMessageUids();
            // mCount drives the loop. POP3 numbers messages from 1, so grid row index holds
            // message index + 1, and row 0 is message 1.
            int mCount = mailer.InboxMessageCount;
            lblProgress.Text += " # in box= " + mCount.ToString();
            Application.DoEvents();

            string cellData;
            for (int index = 0; index < mCount; index++)
            {
                // RowCount is raised to index + 1 before row index is written. After three
                // messages, for example, the grid has rows 0, 1 and 2.
                gInbox.RowCount = index + 1;
                MailBee.Mime.MailMessage message1;
                // Downloads headers and body together, because the body is needed later for
                // display.
                message1 = mailer.DownloadEntireMessage(index + 1);
                gInbox[0, index].Value = (message1.UidOnServer).ToString();
                gInbox[1, index].Value = (message1.DateReceived).ToString();

                cellData = (message1.From).ToString().ToUpper();
                // The sender is upper-cased only for this test. If it contains the marker text at
                // any position after the first character, the row shows "SMS Host"; otherwise the
                // sender keeps its original case.
                if (cellData.IndexOf("MYMOBILEAPI") > 0)
                    cellData = "SMS Host";
                else
                    cellData = (message1.From).ToString();
                gInbox[2, index].Value = cellData;

                gInbox[3, index].Value = (message1.Subject).ToString();

                // An empty HTML body falls back to the plain-text body. Hidden column 4 keeps this
                // text for gInbox_Click.
                if (message1.BodyHtmlText == "")
                    gInbox[4, index].Value = message1.BodyPlainText;
                else
                    gInbox[4, index].Value = message1.BodyHtmlText;

            }

            // If error occurs these will be caught,
            // record error and quit
            try
            {
                // Disconnect failures are reported but not rethrown, so the rows already loaded
                // stay in the grid.
                mailer.Disconnect();
                lblProgress.Text += " Disconnected successfully";
                Application.DoEvents();
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show("Disconnection failed.", "Mail ERROR");
            }

        }

        private bool InitializeMailBee(string mbKey)
        {
            if (mailer == null)
            {
                try
                {
                    //set applications GLOBAL license key
                    MailBee.Global.LicenseKey = mbKey;
                    //initialize main object for POP3
                    mailer = new MailBee.Pop3Mail.Pop3();
                }
                catch (MailBeeException ex)
                {
                    System.Windows.Forms.MessageBox.Show(ex.Message, "Error");
                    return false;
                }
            }
            return true;
        }
        private void btnConnect_Click(System.Object sender, System.EventArgs e)
        {
        }

        private void InitGrids()
        {

            // Five fixed columns: 0 UID, 1 date received, 2 sender, 3 subject, 4 body. Other
            // methods rely on these indexes.
            gInbox.ColumnCount = 5;
            gInbox.GridColor = System.Drawing.Color.Blue;
            gInbox.Columns[0].Name = "Msg-ID";
            // This default width of 50 holds only when the saved width jLocal[83] is not positive.
            gInbox.Columns[0].Width = 50;
            gInbox.Columns[1].Name = "Received";
            gInbox.Columns[2].Name = "From";
            gInbox.Columns[3].Name = "Subject";
            gInbox.Columns[4].Name = "Message";
            // Columns 0 and 4 carry data for other code rather than for reading, so they are
            // hidden.
            gInbox.Columns[0].Visible = false;
            gInbox.Columns[4].Visible = false;
            // resize columns
            for (int index = 0; index <= 4; index++)
            {
                // Each saved width applies only when it is positive. For column 2, for example,
                // jLocal[85] is checked and supplies the width.
                if (ncSystem.Gen.StrInt(MainForm.jLocal[index + 83]) > 0)
                    gInbox.Columns[index].Width = ncSystem.Gen.StrInt(MainForm.jLocal[index + 83]);
            }
            // Alignment and font are set after the columns exist, because ColumnCount above
            // creates them.
            gInbox.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            gInbox.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            gInbox.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            gInbox.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            gInbox.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            gInbox.DefaultCellStyle.Font = new System.Drawing.Font("Tahoma", 10F);

        }


        /// <summary>
        /// The grid is read-only with full-row selection, so SelectedRows[0] is the clicked row. A
        /// click with no selection, or on a row without a body, changes nothing.
        /// </summary>
        private void gInbox_Click(object sender, EventArgs e)
        {
            if (gInbox.SelectedRows.Count == 0 || gInbox.SelectedRows[0].Cells[4].Value == null)
                return;
            string s;
            s = gInbox.SelectedRows[0].Cells[4].Value.ToString();
            // Plain-text bodies go through the same HTML processing as HTML bodies before the
            // browser shows them.
            webMessage.DocumentText = ToDisplayHtml(s);
        }

        // strips scripts and other active content from a message body before it is shown
        private static string ToDisplayHtml(string html)
        {
            // Loads the body into the processor's DOM, applies the rule set returned by
            // GetSafeHtmlRules in place, and reads the rewritten markup back out.
            MailBee.Html.Processor htmlProcessor = new MailBee.Html.Processor();
            htmlProcessor.Dom.OuterHtml = html;
            htmlProcessor.Dom.Process(MailBee.Html.RuleSet.GetSafeHtmlRules(), null);
            return htmlProcessor.Dom.OuterHtml;
        }


        private void btnDeleteMails_Click(object sender, EventArgs e)
        {
            ncSystem.Gen.ClearGrid(gInbox);

            // initialize mailbee (in order to use mailbee controls Pop3)
            MailBee.Global.LicenseKey = MainForm.jData[1];

            MailBee.Pop3Mail.Pop3 mailer;
            mailer = new MailBee.Pop3Mail.Pop3();


            // If error occurs these will be caught,
            // record error and continue processing

            try
            {
                mailer.Connect(MainForm.jData[11]);
                mailer.Login(MainForm.jData[12], MainForm.jData[13]);
                lblProgress.Text = "Logged in...";
                Application.DoEvents();
            }

            catch (MailBee.Pop3Mail.MailBeePop3LoginNegativeResponseException e1)
            {
                System.Windows.Forms.MessageBox.Show("Mail Server replied with a negative response at login.", "Mail ERROR");
                return;
            }

            for (int index = 0; index < gInbox.RowCount; index++)
            {
                if (gInbox.Rows[index].Selected)
                {
                    mailer.DeleteMessage(index + 1);
                }
            }

            // If error occurs these will be caught,
            // record error and quit
            try
            {
                mailer.Disconnect();
                lblProgress.Text += " Disconnected successfully";
                Application.DoEvents();
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show("Disconnection failed.", "Mail ERROR");
            }

        }

        /// <summary>
        /// Reloads the whole inbox into the grid through LoadMessages.
        /// </summary>
        private void tsReadEmailMessages_Click(object sender, EventArgs e)
        {


            string[] A = { "A", "B", "C" };
            LoadMessages(A);
        }

        /// <summary>
        /// Empties the whole mailbox on the server, regardless of which grid rows are selected.
        /// </summary>
        private void tsDelete_Click(object sender, EventArgs e)
        {
            // initialize mailbee (in order to use mailbee controls Pop3)
            MailBee.Global.LicenseKey = MainForm.jData[1];

            MailBee.Pop3Mail.Pop3 mailer;
            mailer = new MailBee.Pop3Mail.Pop3();


            // If error occurs these will be caught,
            // record error and continue processing

            try
            {
                mailer.Connect(MainForm.jData[11]);
                mailer.Login(MainForm.jData[12], MainForm.jData[13]);
                lblProgress.Text = "Logged in...";
                Application.DoEvents();
            }

            catch (MailBee.Pop3Mail.MailBeePop3LoginNegativeResponseException e1)
            {
                System.Windows.Forms.MessageBox.Show("Mail Server replied with a negative response at login.", "Mail ERROR");
                return;
            }


            // Under POP3 the deletions are committed only when the session ends normally, which is
            // why the Disconnect below matters.
            mailer.DeleteMessages();

            // If error occurs these will be caught,
            // record error and quit
            try
            {
                mailer.Disconnect();
                lblProgress.Text += " Disconnected successfully";
                Application.DoEvents();
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show("Disconnection failed.", "Mail ERROR");
            }


            // The grid and browser are cleared after the disconnect attempt. This happens even
            // when that attempt failed, since the failure is caught above.
            ncSystem.Gen.ClearGrid(gInbox);
            webMessage.DocumentText = "";



        }

        /// <summary>
        /// Hands the grid and the header text to the shared export helper.
        /// </summary>
        private void tsExcel_Click(object sender, EventArgs e)
        {
            ncSystem.Gen.OpenInExcel(gInbox, true, lblAction.Text);
        }


        /// <summary>
        /// Closing the form ends its use. No POP3 session stays open between actions, so none needs
        /// closing here.
        /// </summary>
        private void tsExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Releases designer-created components before the base form disposes its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the grid click and the four toolbar buttons to their
        /// handlers. The grid is set read-only with full-row selection, which gInbox_Click depends
        /// on.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmInbox));
            this.gInbox = new System.Windows.Forms.DataGridView();
            this.lblProgress = new System.Windows.Forms.Label();
            this.webMessage = new System.Windows.Forms.WebBrowser();
            this.lblAction = new System.Windows.Forms.Label();
            this.AStstrip = new System.Windows.Forms.ToolStrip();
            this.tsReadEmailMessages = new System.Windows.Forms.ToolStripButton();
            this.tsDelete = new System.Windows.Forms.ToolStripButton();
            this.tsExcel = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.tsExit = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.gInbox)).BeginInit();
            this.AStstrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // gInbox
            // 
            this.gInbox.AllowUserToAddRows = false;
            this.gInbox.AllowUserToDeleteRows = false;
            this.gInbox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gInbox.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gInbox.Location = new System.Drawing.Point(12, 129);
            this.gInbox.Name = "gInbox";
            this.gInbox.ReadOnly = true;
            this.gInbox.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gInbox.Size = new System.Drawing.Size(272, 349);
            this.gInbox.TabIndex = 29;
            this.gInbox.Click += new System.EventHandler(this.gInbox_Click);
            // 
            // lblProgress
            // 
            this.lblProgress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblProgress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblProgress.Location = new System.Drawing.Point(12, 92);
            this.lblProgress.Name = "lblProgress";
            this.lblProgress.Size = new System.Drawing.Size(802, 25);
            this.lblProgress.TabIndex = 33;
            this.lblProgress.Text = "lblProgress";
            this.lblProgress.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // webMessage
            // 
            this.webMessage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.webMessage.Location = new System.Drawing.Point(293, 129);
            this.webMessage.MinimumSize = new System.Drawing.Size(20, 20);
            this.webMessage.Name = "webMessage";
            this.webMessage.Size = new System.Drawing.Size(521, 349);
            this.webMessage.TabIndex = 35;
            // 
            // lblAction
            // 
            this.lblAction.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblAction.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(208)))), ((int)(((byte)(241)))));
            this.lblAction.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblAction.Font = new System.Drawing.Font("Calibri", 16F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAction.Location = new System.Drawing.Point(12, 50);
            this.lblAction.Name = "lblAction";
            this.lblAction.Size = new System.Drawing.Size(802, 28);
            this.lblAction.TabIndex = 57;
            this.lblAction.Text = "lblAction";
            this.lblAction.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // AStstrip
            // 
            this.AStstrip.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.AStstrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsReadEmailMessages,
            this.tsDelete,
            this.tsExcel,
            this.toolStripSeparator1,
            this.toolStripLabel1,
            this.tsExit});
            this.AStstrip.Location = new System.Drawing.Point(0, 0);
            this.AStstrip.Name = "AStstrip";
            this.AStstrip.Size = new System.Drawing.Size(835, 39);
            this.AStstrip.TabIndex = 59;
            this.AStstrip.Text = "toolStrip1";
            // 
            // tsReadEmailMessages
            // 
            this.tsReadEmailMessages.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsReadEmailMessages.Image = ((System.Drawing.Image)(resources.GetObject("tsReadEmailMessages.Image")));
            this.tsReadEmailMessages.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsReadEmailMessages.Name = "tsReadEmailMessages";
            this.tsReadEmailMessages.Size = new System.Drawing.Size(36, 36);
            this.tsReadEmailMessages.Text = "toolStripButton1";
            this.tsReadEmailMessages.ToolTipText = "Read the inbox messages";
            this.tsReadEmailMessages.Click += new System.EventHandler(this.tsReadEmailMessages_Click);
            // 
            // tsDelete
            // 
            this.tsDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsDelete.Image = ((System.Drawing.Image)(resources.GetObject("tsDelete.Image")));
            this.tsDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsDelete.Name = "tsDelete";
            this.tsDelete.Size = new System.Drawing.Size(36, 36);
            this.tsDelete.Text = "toolStripButton1";
            this.tsDelete.ToolTipText = "Delete all messages in the Inbox";
            this.tsDelete.Click += new System.EventHandler(this.tsDelete_Click);
            // 
            // tsExcel
            // 
            this.tsExcel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsExcel.Image = ((System.Drawing.Image)(resources.GetObject("tsExcel.Image")));
            this.tsExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsExcel.Name = "tsExcel";
            this.tsExcel.Size = new System.Drawing.Size(36, 36);
            this.tsExcel.Text = "toolStripButton1";
            this.tsExcel.ToolTipText = "Open data in Excel";
            this.tsExcel.Click += new System.EventHandler(this.tsExcel_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(28, 36);
            this.toolStripLabel1.Text = "       ";
            this.toolStripLabel1.ToolTipText = "Exit";
            // 
            // tsExit
            // 
            this.tsExit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsExit.Image = ((System.Drawing.Image)(resources.GetObject("tsExit.Image")));
            this.tsExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsExit.Name = "tsExit";
            this.tsExit.Size = new System.Drawing.Size(36, 36);
            this.tsExit.ToolTipText = "Return to main form";
            this.tsExit.Click += new System.EventHandler(this.tsExit_Click);
            // 
            // frmInbox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(835, 490);
            this.Controls.Add(this.AStstrip);
            this.Controls.Add(this.lblAction);
            this.Controls.Add(this.webMessage);
            this.Controls.Add(this.lblProgress);
            this.Controls.Add(this.gInbox);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmInbox";
            this.Text = "Mailbox Inbox Management";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(this.gInbox)).EndInit();
            this.AStstrip.ResumeLayout(false);
            this.AStstrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
