/*
 * Lets the user send one plain-text email, with an optional per-row file attachment, to chosen
 * rows of a student grid through a MailBee SMTP session, and records each successful send through
 * DB.addEmailLog. The constructor copies the caller's rows into the grid, then loadSpeedMessages
 * reads five stored subject and message pairs from F_Emails into sEMSM and puts slot 1 into the
 * editor. The Load and Save buttons move text between the editor and sEMSM, and saving sets
 * msgChanged. FormClosing writes all five slots back to the database and stores grid column widths
 * in MainForm.jLocal. During a send, curRow is shared between the send loop and the MailBee event
 * handlers, which report progress into the log list and the grid.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data.Odbc;
using System.Drawing;
using System.Data.OleDb;
using MailBee.SmtpMail;
using MailBee;
using System.Collections.Generic;
using System.Linq;
using ncSystem;

namespace CollegePRO
{
    /// <summary>
    /// Window holding the recipient grid, the message editor panel and the sending progress panel;
    /// it expects a caller-supplied row array with at least seven columns.
    /// </summary>
    public class frmEMails : Form
    {
        #region "Declare"
        /// <summary>
        /// Reader for the speed-message query in loadSpeedMessages.
        /// </summary>
        OleDbDataReader dr;
        /// <summary>
        /// Holds the SQL text before each DB call and is then reused for the call's result, where
        /// an empty string means the statement ran.
        /// </summary>
        private String MySQL;
        /// <summary>
        /// Grid row being sent; set by the send loop and read by OnDataChunkSent to write byte
        /// progress into column 8 of that row.
        /// </summary>
        private Int32 curRow = -1;
        private String jCurrentDir;
        /// <summary>
        /// SMTP client; created on the first InitializeMailBee call and replaced by a new instance
        /// at the start of each send.
        /// </summary>
        private Smtp mailer;
        /// <summary>
        /// Speed messages: row 1 holds subjects and row 2 messages, and columns 1 to 5 match
        /// F_Emails IDs 1 to 5; row 0 and column 0 are not used.
        /// </summary>
        private String[,] sEMSM = new String[3, 6];
        /// <summary>
        /// Set when a speed slot is saved; tells FormClosing to write all five slots back to
        /// F_Emails.
        /// </summary>
        private bool msgChanged = false;
        private IContainer components = null;

        ToolStrip AStstrip;
        ToolStripButton ExitBtn;
        DataGridView gS;
        Button btnOpenStatementsInExcel;
        Panel pStatementEmails;
        ListBox listBox1;
        Panel pMessageDetail;
        Button btnEmailTextCancel;
        Button btnSubmitEmailText;
        TextBox txtMessage;
        Label label7;
        TextBox txtSubject;
        Label label6;
        Panel panel1;
        Label label8;
        Panel panel5;
        Label label16;
        Button btnSendEmail;
        Panel panel4;
        Label label11;
        Button btnUpdateText;
        Label lblCurEmail;
        ToolTip toolTip1;
        Panel panel3;
        Label label10;
        Button btnAttachFile;
        ProgressBar PBCurEmail;
        Label lblAll;
        ProgressBar PBAll;
        PictureBox pictureBox1;
        Button btnRemoveAttachment;
        ProgressBar PBStatements;
        Button btnAddUnpaidInvoices;
        Panel pProgress;
        Label lblProgress;
        ProgressBar PB;
        Button btnAddBlockInvoice;
        Button btnSelectAllValidEmails;
        Label label1;
        PictureBox pictureBox3;
        ToolStrip toolStrip1;
        ToolStripButton Load1;
        ToolStripButton Load2;
        ToolStripButton Load3;
        ToolStripButton Load4;
        ToolStripButton Load5;
        ToolStripSeparator toolStripSeparator2;
        PictureBox pictureBox2;
        ToolStrip toolStrip2;
        ToolStripButton Save1;
        ToolStripButton Save2;
        ToolStripButton Save3;
        ToolStripButton Save4;
        ToolStripButton Save5;
        ToolStripSeparator toolStripSeparator1;
        #endregion

        public frmEMails(String[,] lStud, Int32 lRows)
        {
            InitializeComponent();
            // Sizes the grid to lRows rows and ten columns before any cell is written; without it
            // gS[j, i] would be out of range.
            InitGrids(lRows);

            for (Int32 i = 0; i < lRows; i++)
            {
                for (Int32 j = 0; j < 10; j++)
                {
                    // lStud is indexed [column, row] and only its first seven columns are copied;
                    // with lRows 2, cells [0..6, 0] and [0..6, 1] are filled and columns 7 to 9
                    // become empty.
                    if (j < 7) gS[j, i].Value = lStud[j, i]; else gS[j, i].Value = "";
                }
            }

            this.Text = MainForm.xCompany + " + EMail Management Function";
            // With no saved body, the editor starts with three blank lines followed by the
            // signature.
            if (MainForm.xBody == "") txtMessage.Text = MainForm.NewLine + MainForm.NewLine + MainForm.NewLine + MainForm.xSignature;
            else txtMessage.Text = MainForm.xBody;
            txtSubject.Text = MainForm.xSubject;
            jCurrentDir = MainForm.jMainDir;
            // Runs last, so slot 1 of the speed messages replaces the subject and body set above.
            loadSpeedMessages();
        }

        /// <summary>
        /// Clears slots 1 to 5, then fills each slot whose ID comes back from F_Emails; an ID with
        /// no row leaves its slot empty. Each Load button's tooltip then previews its slot, and
        /// slot 1 goes into the editor.
        /// </summary>
        private void loadSpeedMessages()
        {
            Int32 iWho;
            String sWho;
            for(Int32 x=1;x<6;x++)
            {
                sEMSM[1, x] = ""; sEMSM[2, x] = "";
            }
            MySQL = "Select * from F_Emails where ID < 6";
            dr = DB.DBView(MySQL, MainForm.jMainDB);
            while (dr.Read())
            {
                // The row ID selects the slot, so ID 3 fills sEMSM[1, 3] and sEMSM[2, 3].
                sWho = dr["ID"].ToString(); iWho = Gen.StrInt(sWho);
                sEMSM[1, iWho] = dr["eSubject"].ToString(); sEMSM[2, iWho] = dr["eMessage"].ToString();
            }
            Load1.ToolTipText = "Subject: " + sEMSM[1, 1] + Environment.NewLine + sEMSM[2, 1];
            Load2.ToolTipText = "Subject: " + sEMSM[1, 2] + Environment.NewLine + sEMSM[2, 2];
            Load3.ToolTipText = "Subject: " + sEMSM[1, 3] + Environment.NewLine + sEMSM[2, 3];
            Load4.ToolTipText = "Subject: " + sEMSM[1, 4] + Environment.NewLine + sEMSM[2, 4];
            Load5.ToolTipText = "Subject: " + sEMSM[1, 5] + Environment.NewLine + sEMSM[2, 5];
            txtSubject.Text = sEMSM[1, 1];
            txtMessage.Text = sEMSM[2, 1];
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void ExitBtn_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Builds ten named columns; ID and Lang stay hidden, and columns 1 to 9 take saved widths
        /// from MainForm.jLocal.
        /// </summary>
        private void InitGrids(Int32 lRows)
        {
            gS.ColumnCount = 10;
            gS.RowCount = lRows;
            gS.GridColor = System.Drawing.Color.Blue;
            gS.Columns[0].Name = "ID"; gS.Columns[0].Visible = false;
            gS.Columns[1].Name = "Call name";
            gS.Columns[2].Name = "Surname";
            gS.Columns[3].Name = "ID No";
            gS.Columns[4].Name = "Lang"; gS.Columns[4].Visible = false;
            gS.Columns[5].Name = "Cell No"; 
            gS.Columns[6].Name = "Email address";
            gS.Columns[7].Name = "Attachment";
            gS.Columns[8].Name = "Progress";
            gS.Columns[9].Name = "Result";

            gS.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            gS.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            gS.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            gS.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            gS.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            gS.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            gS.Columns[7].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            gS.Columns[8].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            gS.DefaultCellStyle.Font = new Font("Tahoma", 10);
            // Widths are kept in jLocal at index column + 80, so column 1 uses jLocal[81] and
            // column 9 uses jLocal[89]; only a positive stored value replaces the default width.
            // FormClosing writes them back at the same indexes.
            for (Int32 i = 1; i <= 9; i++) if (Gen.StrInt(MainForm.jLocal[i + 80]) > 0) gS.Columns[i].Width = Gen.StrInt(MainForm.jLocal[i + 80]);
        }

        private void btnOpenStatementsInExcel_Click(object sender, EventArgs e)
        {
            // Exports the whole grid under a title ending in today's date as day, short month and
            // year.
            Gen.OpenInExcel(gS, true, "EMAIL REPORT - " + DateTime.Today.ToString("dd MMM yyyy"));
        }

        /// <summary>
        /// These handlers run while the send blocks the UI thread; each adds a log line, selects it
        /// so the list scrolls to it, and calls DoEvents so the window repaints.
        /// </summary>
        private void OnConnected(Object sender, ConnectedEventArgs e)
        {
            listBox1.Items.Add("The server accepted the connection.");
            listBox1.SelectedIndex = listBox1.Items.Count - 1;
            Application.DoEvents();
        }

        private void OnSenderOK(Object sender, SmtpMessageSenderSubmittedEventArgs e)
        {
            listBox1.Items.Add(e.SenderEmail + " accepted as sender.");
            listBox1.SelectedIndex = listBox1.Items.Count - 1;
            Application.DoEvents();
        }

        private void OnRecipientOK(Object sender, SmtpMessageRecipientSubmittedEventArgs e)
        {
            listBox1.Items.Add(e.RecipientEmail + " accepted as recipient");
            listBox1.SelectedIndex = listBox1.Items.Count - 1;
            Application.DoEvents();
        }

        private void OnDataChunkSent(Object sender, SmtpMessageDataChunkSentEventArgs e)
        {
            // The maximum is set before the value so the value stays in range; the same counts go
            // into the Progress column of curRow, for example "12,288 of 40,960".
            PBCurEmail.Maximum = e.DataTotalLength; PBCurEmail.Value = e.TotalBytesSent; 
            this.gS[8, curRow].Value = e.TotalBytesSent.ToString("#,###") + " of " + e.DataTotalLength.ToString("#,###"); Application.DoEvents();
        }

        /// <summary>
        /// Sets the licence key and creates the client only when mailer is null; later calls return
        /// true at once. A MailBeeException is shown to the user and yields false.
        /// </summary>
        private Boolean InitializeMailBee(string mbKey)
        {
            if (this.mailer == null)
            {
                try
                {
                    Global.LicenseKey = mbKey;
                    this.mailer = new Smtp();
                }
                catch (MailBeeException exp)
                {
                    MessageBox.Show(exp.Message, "Error");
                    return false;
                }
            }

            return true;
        }

        private void btnStatementCancel_Click(object sender, EventArgs e)
        {
            pMessageDetail.Visible = false;
        }

        /// <summary>
        /// Only column 6 (email) of a data row is editable; RowIndex -1 is the header row. An empty
        /// reply from the input box leaves the address unchanged.
        /// </summary>
        private void gS_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            Int32 iCurC, iCurR; String nAdd;
            iCurC = e.ColumnIndex; iCurR = e.RowIndex;
            if (iCurC == 6 && iCurR >= 0) // Email address
            {
                nAdd = MainForm.jInput("Change email address:", "EDIT EMAIL", gS[iCurC, iCurR].Value.ToString());
                if (nAdd != "")
                {
                    if (!Gen.CheckeMailAddress(nAdd))
                    {
                        MessageBox.Show("Email in wrong format (me@someplace.co.za)", "Invalid email address");
                        return;
                    }
                    // The new address is written to Students by the hidden ID in column 0, and the
                    // grid cell changes only when DBExec reports no error.
                    MySQL = "Update Students set eMail = '" + Gen.jRepIC(nAdd) + "' where ID = " + gS[0, iCurR].Value.ToString();
                    MySQL = DB.DBExec(MySQL);
                    if (MySQL == "") gS[6, iCurR].Value = nAdd; else MessageBox.Show(MySQL, "ERROR");
                }
            }
        }

        /// <summary>
        /// Saves column widths to jLocal indexes 81 to 89 and writes the whole jLocal array to the
        /// jDAT file.
        /// </summary>
        private void frmEMails_FormClosing(object sender, FormClosingEventArgs e)
        {
            for (Int32 i = 1; i <= 9; i++) MainForm.jLocal[i + 80] = gS.Columns[i].Width.ToString();
            File.WriteAllLines(MainForm.jDAT, MainForm.jLocal);
            // When slot 1 still holds the subject "Bulk Subject 1", the current editor text
            // replaces slot 1 and forces a save.
            if (sEMSM[1, 1] == "Bulk Subject 1")
            {
                sEMSM[1, 1] = txtSubject.Text; sEMSM[2, 1] = txtMessage.Text; msgChanged = true;
            }
            if (msgChanged == true)
            {
                // All five slots are written, not only the changed one; each failing update shows
                // its own error and the remaining updates still run.
                for (Int32 R = 1; R <= 5; R++)
                {
                    MySQL = "Update F_Emails set eSubject = '" + Gen.jRepIC(sEMSM[1, R]) + "', eMessage = '" + Gen.jRepIC(sEMSM[2, R]) + "' where ID = " + R.ToString();
                    MySQL = DB.DBExec(MySQL);
                    if (MySQL != "") MessageBox.Show(MySQL, "ERROR SAVING SPEED EMAILS");
                }
            }
        }

        private void btnUpdateText_Click(object sender, EventArgs e)
        {
            // Shows the message editor panel at a fixed spot over the form.
            pMessageDetail.Left = 85; pMessageDetail.Top = 233; pMessageDetail.Visible = true;
        }

        /// <summary>
        /// Works in three stages: checks every selected address, connects and logs in once, then
        /// sends one message per selected row in grid order.
        /// </summary>
        private void btnSendEmail_Click(object sender, EventArgs e)
        {
            String myReport = "Success";
            String emailAdd;
            Int32 iCount = 0;
            // Any invalid selected address stops the whole send before a connection is made.
            for (Int32 i = 0; i < gS.RowCount; i++)
            {
                if (gS.Rows[i].Selected)
                {
                    emailAdd = gS[6, i].Value.ToString();
                    if (!Gen.CheckeMailAddress(emailAdd))
                    {
                        MessageBox.Show("Email address error for: " + gS[1, i].Value.ToString() + " " +
                            gS[2, i].Value.ToString(), "Invalid email address"); return;
                    }
                }
            }
            // Clears Progress and Result on every row so results from an earlier run are not mixed
            // with this one.
            for (Int32 i = 0; i < gS.RowCount; i++) { gS[8, i].Value = ""; gS[9, i].Value = ""; }

            iCount = 0;
            listBox1.Items.Clear(); pStatementEmails.Left = 7; pStatementEmails.Top = 52; pStatementEmails.Visible = true;
            listBox1.Items.Add("Initializing the Mailer control...");
            this.Cursor = Cursors.WaitCursor;
            itemData cur;
            // Invisible list used only to collect an itemData entry for each sent message, which
            // is handed to DB.addEmailLog.
            ListBox arr = new ListBox();
            #region "Mail Send"
            if (InitializeMailBee(MainForm.jData[1]))
            {
                listBox1.Items.Add("Mailer initialized...");

                try
                {
                    // A fresh client is created for each send, and the four progress handlers are
                    // attached to it.
                    this.mailer = new Smtp();
                    this.mailer.Connected += new ConnectedEventHandler(this.OnConnected);
                    this.mailer.MessageSenderSubmitted += new SmtpMessageSenderSubmittedEventHandler(this.OnSenderOK);
                    this.mailer.MessageRecipientSubmitted += new SmtpMessageRecipientSubmittedEventHandler(this.OnRecipientOK);
                    this.mailer.MessageDataChunkSent += new SmtpMessageDataChunkSentEventHandler(this.OnDataChunkSent);

                    // Server name, account and password come from jData 11 to 13, the port from
                    // jData 14, and the sender address from jData 10.
                    SmtpServer gg = this.mailer.SmtpServers.Add(MainForm.jData[11], MainForm.jData[12], MainForm.jData[13], (AuthenticationMethods)24);
                    gg.Port = Gen.StrInt(MainForm.jData[14]);
                    gg.SslMode = (MailBee.Security.SslStartupMode)2;
                    // Connect, Hello and Login must run in this order before any Send.
                    mailer.Connect();
                    mailer.Hello();
                    mailer.Login();
                    this.mailer.From.AsString = MainForm.jData[10];
                    // Maximum is one more than the selected count, so with 3 selected rows the bar
                    // ends at 3 of 4.
                    PBAll.Maximum = gS.SelectedRows.Count + 1;

                    for (curRow = 0; curRow < gS.RowCount; curRow++)
                    {
                        if (gS.Rows[curRow].Selected)
                        {
                            iCount += 1;
                            lblCurEmail.Text = "Sending email to: " + gS[1, curRow].Value.ToString() + " " +
                                gS[2, curRow].Value.ToString() + " ...";
                            PBAll.Value = iCount;
                            // Attachments are cleared per row so a file from the previous
                            // recipient is not carried over.
                            mailer.Message.Attachments.Clear();
                            mailer.Subject = txtSubject.Text;
                            emailAdd = txtMessage.Text;
                            // The placeholder *name* is replaced with the row's call name, so a
                            // call name X in column 1 turns "Dear *name*" into "Dear X".
                            emailAdd = emailAdd.Replace("*name*", gS[1, curRow].Value.ToString());
                            mailer.Message.BodyPlainText = emailAdd;
                            mailer.To.AsString = gS[6, curRow].Value.ToString();
                            if (MainForm.xCopyTo != "")
                            {
                                mailer.Cc.Clear();
                                mailer.Cc.AsString = MainForm.xCopyTo;
                            }

                            // The attachment path is added only when the cell is set and the file
                            // exists; otherwise the message goes without one.
                            if (gS[7, curRow].Value != null)
                                if (Gen.FileExists(gS[7, curRow].Value.ToString())) mailer.Message.Attachments.Add(gS[7, curRow].Value.ToString());

                            // True marks the row Sent and logs it; false marks Error and the loop
                            // goes on. A MailBeeException leaves the loop and its message becomes
                            // the report shown at the end.
                            if (mailer.Send())
                            {
                                cur = new itemData(gS[1, curRow].Value.ToString() + " " + gS[2, curRow].Value.ToString(), Gen.StrInt(gS[0, curRow].Value.ToString()),
                                    txtSubject.Text, emailAdd, 0, gS[7, curRow].Value.ToString());
                                arr.Items.Add(cur);
                                gS[9, curRow].Value = "Sent";
                            }
                            else
                            {
                                gS[9, curRow].Value = "Error";
                            }
                        }
                    }

                    PBCurEmail.Value = PBCurEmail.Maximum;
                }
                catch (MailBeeException exp)
                {
                    myReport = exp.Message;
                }
            }
            else
            {
                myReport = "Cannot initialize the mailbee component";
            }

            // Disconnects whenever a connection is open, including after an exception, then logs
            // the sent messages if there are any.
            if (mailer != null && mailer.IsConnected) mailer.Disconnect();
            if (arr.Items.Count > 0) DB.addEmailLog(arr);
            
            MessageBox.Show(myReport, "MASS EMAIL");
            pStatementEmails.Visible = false;
            #endregion

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Lets the user pick one file and stores its path in the Attachment column of each
        /// selected row.
        /// </summary>
        private void btnAttachFile_Click(object sender, EventArgs e)
        {
            Int64 fSize;
            OpenFileDialog FOpen = new OpenFileDialog();

            FOpen.InitialDirectory = jCurrentDir;
            FOpen.RestoreDirectory = true;
            FOpen.Title = "Select file to attach";
            FOpen.Filter = "PDF Files (*.pdf)|*.pdf|Excel Files (*.xls or *.xlsx)|*.xl*|Word Files (*.doc * docx|*.do*";

            DialogResult res = FOpen.ShowDialog();
            if (res == DialogResult.OK)
            {
                FileInfo myfile = new FileInfo(FOpen.FileName);
                // Integer division by 1024 gives whole kilobytes: 512,000 bytes gives 500 and
                // passes, 513,024 bytes gives 501 and is refused.
                fSize = (myfile.Length / 1024);
                if (fSize > 500)
                {
                    MessageBox.Show("File size too large. Maximum size allowed: 500k", "Invalid file");
                    return;
                }
                else
                {
                    for (Int32 i = 0; i < gS.RowCount; i++)
                    {
                        if (gS.Rows[i].Selected)
                        {
                            gS[7, i].Value = FOpen.FileName;
                        }
                    }
                    MessageBox.Show("Attached selected file", "Completed attachment");
                }
            }
        }

        /// <summary>
        /// Clears the Attachment cell of each selected row, so the send loop finds no file and adds
        /// none.
        /// </summary>
        private void btnRemoveAttachment_Click(object sender, EventArgs e)
        {
            for (Int32 i = 0; i < gS.RowCount; i++)
            {
                if (gS.Rows[i].Selected)
                {
                    gS[7, i].Value = "";
                }
            }
        }

        /// <summary>
        /// Both fields must be non-empty. The database copy keeps at most 100 subject and 255 body
        /// characters, so a 300-character body is cut to its first 255, while MainForm.xBody keeps
        /// the full text.
        /// </summary>
        private void btnSubmitEmailText_Click(object sender, EventArgs e)
        {
            if (txtSubject.Text == "" || txtMessage.Text == "")
            {
                MessageBox.Show("Subject and message to have valid text", "Invalid text");
                return;
            }
            String emailSubject = txtSubject.Text;
            if (emailSubject.Length > 100) emailSubject = emailSubject.Substring(0, 100);
            String emailBody = txtMessage.Text;
            if (emailBody.Length > 255) emailBody = emailBody.Substring(0, 255);
            emailBody = Gen.jRepIC(emailBody);
            // Gen.jRepIC is applied to both values before they go into the quoted SQL strings; the
            // MainForm fields change only when the update succeeds.
            MySQL = "Update CollegeDetails set EmailSubject = '" + Gen.jRepIC(emailSubject) + "', EmailBody = '" + emailBody + "' where ID = 1";
            MySQL = DB.DBExec(MySQL);
            if (MySQL == "")
            {
                MainForm.xSubject = emailSubject;
                MainForm.xBody = txtMessage.Text;
                pMessageDetail.Visible = false;
            }
            else MessageBox.Show(MySQL, "Data error");
        }

        /// <summary>
        /// Creates the temp folder when absent and returns whether it exists afterwards.
        /// </summary>
        public static Boolean checkforTEMP()    // check existence of Temp directory
        {
            String tempFolder = "c:\\GALVOLIO\\temp";
            if (!Directory.Exists(tempFolder))    // create the directory if it does not exist
            {
                Directory.CreateDirectory(tempFolder);
            }
            if (Directory.Exists(tempFolder)) return true; else return false;
        }

        private void btnAddUnpaidInvoices_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Not available", "NEXT VERSION");
        }

        private void btnAddBlockInvoice_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Not available", "NEXT VERSION");
        }

        /// <summary>
        /// Every row is first deselected and then reselected only if its address passes
        /// Gen.CheckeMailAddress, leaving just the valid rows selected.
        /// </summary>
        private void btnSelectAllValidEmails_Click(object sender, EventArgs e)
        {
            String emailAdd;
            for (Int32 i = 0; i < gS.RowCount; i++)
            {
                if (gS.SelectedRows.Contains(gS.Rows[i])) gS.Rows[i].Selected = false;
                emailAdd = gS[6, i].Value.ToString();
                if (Gen.CheckeMailAddress(emailAdd)) gS.Rows[i].Selected = true;
            }
        }

        private void Load1_Click(object sender, EventArgs e)
        {
            loadMessage(1);
        }

        private void Load2_Click(object sender, EventArgs e)
        {
            loadMessage(2);
        }

        private void Load3_Click(object sender, EventArgs e)
        {
            loadMessage(3);
        }

        private void Load4_Click(object sender, EventArgs e)
        {
            loadMessage(4);
        }

        private void Load5_Click(object sender, EventArgs e)
        {
            loadMessage(5);
        }

        private void Save1_Click(object sender, EventArgs e)
        {
            saveMessage(1);
        }

        private void Save2_Click(object sender, EventArgs e)
        {
            saveMessage(2);
        }

        private void Save3_Click(object sender, EventArgs e)
        {
            saveMessage(3);
        }

        private void Save4_Click(object sender, EventArgs e)
        {
            saveMessage(4);
        }

        private void Save5_Click(object sender, EventArgs e)
        {
            saveMessage(5);
        }

        /// <summary>
        /// Copies slot Who into the editor; the Load buttons pass 1 to 5.
        /// </summary>
        private void loadMessage(Int32 Who)
        {
            txtSubject.Text = sEMSM[1, Who]; txtMessage.Text = sEMSM[2, Who];
        }

        /// <summary>
        /// Stores the editor text in slot Who, marks the slots for saving on close and refreshes
        /// every Load tooltip so each shows its current slot.
        /// </summary>
        private void saveMessage(Int32 Who)
        {
            sEMSM[1, Who] = txtSubject.Text; sEMSM[2, Who] = txtMessage.Text;
            msgChanged = true;
            Load1.ToolTipText = "Subject: " + sEMSM[1, 1] + Environment.NewLine + sEMSM[2, 1];
            Load2.ToolTipText = "Subject: " + sEMSM[1, 2] + Environment.NewLine + sEMSM[2, 2];
            Load3.ToolTipText = "Subject: " + sEMSM[1, 3] + Environment.NewLine + sEMSM[2, 3];
            Load4.ToolTipText = "Subject: " + sEMSM[1, 4] + Environment.NewLine + sEMSM[2, 4];
            Load5.ToolTipText = "Subject: " + sEMSM[1, 5] + Environment.NewLine + sEMSM[2, 5];

        }

        /// <summary>
        /// Disposes the component container holding the tooltip, then the form's controls through
        /// the base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        #region "Designer"
        /// <summary>
        /// Builds the controls, wires each button, the grid and the closing event to their
        /// handlers, and lays out the form; the editor, sending and progress panels all start
        /// hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmEMails));
            Font boldFont = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            Font headFont = new Font("Calibri", 14.25F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            Color headColor = Color.FromArgb(158, 208, 241);

            this.pMessageDetail = new Panel();
            this.btnEmailTextCancel = new Button();
            this.btnSubmitEmailText = new Button();
            this.txtMessage = new TextBox();
            this.label7 = new Label();
            this.txtSubject = new TextBox();
            this.label6 = new Label();
            this.panel5 = new Panel();
            this.btnSelectAllValidEmails = new Button();
            this.PBStatements = new ProgressBar();
            this.label16 = new Label();
            this.btnSendEmail = new Button();
            this.panel4 = new Panel();
            this.label11 = new Label();
            this.btnUpdateText = new Button();
            this.panel3 = new Panel();
            this.btnAddBlockInvoice = new Button();
            this.btnAddUnpaidInvoices = new Button();
            this.btnRemoveAttachment = new Button();
            this.label10 = new Label();
            this.btnAttachFile = new Button();
            this.panel1 = new Panel();
            this.label8 = new Label();
            this.btnOpenStatementsInExcel = new Button();
            this.gS = new DataGridView();
            this.pStatementEmails = new Panel();
            this.pictureBox1 = new PictureBox();
            this.lblAll = new Label();
            this.PBAll = new ProgressBar();
            this.PBCurEmail = new ProgressBar();
            this.lblCurEmail = new Label();
            this.listBox1 = new ListBox();
            this.AStstrip = new ToolStrip();
            this.ExitBtn = new ToolStripButton();
            this.toolTip1 = new ToolTip(this.components);
            this.pProgress = new Panel();
            this.lblProgress = new Label();
            this.PB = new ProgressBar();
            this.pictureBox3 = new PictureBox();
            this.toolStrip1 = new ToolStrip();
            this.Load1 = new ToolStripButton();
            this.Load2 = new ToolStripButton();
            this.Load3 = new ToolStripButton();
            this.Load4 = new ToolStripButton();
            this.Load5 = new ToolStripButton();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.pictureBox2 = new PictureBox();
            this.toolStrip2 = new ToolStrip();
            this.Save1 = new ToolStripButton();
            this.Save2 = new ToolStripButton();
            this.Save3 = new ToolStripButton();
            this.Save4 = new ToolStripButton();
            this.Save5 = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.label1 = new Label();
            this.pMessageDetail.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel1.SuspendLayout();
            ((ISupportInitialize)(this.gS)).BeginInit();
            this.pStatementEmails.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.AStstrip.SuspendLayout();
            this.pProgress.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.toolStrip1.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.toolStrip2.SuspendLayout();
            this.SuspendLayout();

            // pMessageDetail
            this.pMessageDetail.BackColor = Color.Silver;
            this.pMessageDetail.BorderStyle = BorderStyle.FixedSingle;
            this.pMessageDetail.Controls.Add(this.label1);
            this.pMessageDetail.Controls.Add(this.pictureBox3);
            this.pMessageDetail.Controls.Add(this.toolStrip1);
            this.pMessageDetail.Controls.Add(this.pictureBox2);
            this.pMessageDetail.Controls.Add(this.toolStrip2);
            this.pMessageDetail.Controls.Add(this.btnEmailTextCancel);
            this.pMessageDetail.Controls.Add(this.btnSubmitEmailText);
            this.pMessageDetail.Controls.Add(this.txtMessage);
            this.pMessageDetail.Controls.Add(this.label7);
            this.pMessageDetail.Controls.Add(this.txtSubject);
            this.pMessageDetail.Controls.Add(this.label6);
            this.pMessageDetail.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.pMessageDetail.Location = new Point(138, 42);
            this.pMessageDetail.Name = "pMessageDetail";
            this.pMessageDetail.Size = new Size(794, 345);
            this.pMessageDetail.TabIndex = 31;
            this.pMessageDetail.Visible = false;

            // btnEmailTextCancel
            this.btnEmailTextCancel.Font = boldFont;
            this.btnEmailTextCancel.Location = new Point(44, 201);
            this.btnEmailTextCancel.Name = "btnEmailTextCancel";
            this.btnEmailTextCancel.Size = new Size(83, 34);
            this.btnEmailTextCancel.TabIndex = 5;
            this.btnEmailTextCancel.Text = "Cancel";
            this.btnEmailTextCancel.UseVisualStyleBackColor = true;
            this.btnEmailTextCancel.Click += new EventHandler(this.btnStatementCancel_Click);

            // btnSubmitEmailText
            this.btnSubmitEmailText.Font = boldFont;
            this.btnSubmitEmailText.Location = new Point(44, 151);
            this.btnSubmitEmailText.Name = "btnSubmitEmailText";
            this.btnSubmitEmailText.Size = new Size(83, 34);
            this.btnSubmitEmailText.TabIndex = 4;
            this.btnSubmitEmailText.Text = "Submit";
            this.btnSubmitEmailText.UseVisualStyleBackColor = true;
            this.btnSubmitEmailText.Click += new EventHandler(this.btnSubmitEmailText_Click);

            // txtMessage
            this.txtMessage.Location = new Point(149, 80);
            this.txtMessage.Multiline = true;
            this.txtMessage.Name = "txtMessage";
            this.txtMessage.Size = new Size(613, 240);
            this.txtMessage.TabIndex = 3;
            this.txtMessage.Text = "txtMessage";

            // label7
            this.label7.AutoSize = true;
            this.label7.Font = boldFont;
            this.label7.Location = new Point(34, 83);
            this.label7.Name = "label7";
            this.label7.Size = new Size(121, 17);
            this.label7.TabIndex = 2;
            this.label7.Text = "Email message:";

            // txtSubject
            this.txtSubject.Location = new Point(149, 49);
            this.txtSubject.Name = "txtSubject";
            this.txtSubject.Size = new Size(613, 23);
            this.txtSubject.TabIndex = 1;
            this.txtSubject.Text = "txtSubject";

            // label6
            this.label6.AutoSize = true;
            this.label6.Font = boldFont;
            this.label6.Location = new Point(34, 52);
            this.label6.Name = "label6";
            this.label6.Size = new Size(109, 17);
            this.label6.TabIndex = 0;
            this.label6.Text = "Email subject:";

            // panel5
            this.panel5.BorderStyle = BorderStyle.FixedSingle;
            this.panel5.Controls.Add(this.btnSelectAllValidEmails);
            this.panel5.Controls.Add(this.PBStatements);
            this.panel5.Controls.Add(this.label16);
            this.panel5.Controls.Add(this.btnSendEmail);
            this.panel5.Location = new Point(304, 57);
            this.panel5.Name = "panel5";
            this.panel5.Size = new Size(140, 142);
            this.panel5.TabIndex = 35;

            // btnSelectAllValidEmails
            this.btnSelectAllValidEmails.Font = boldFont;
            this.btnSelectAllValidEmails.Location = new Point(25, 57);
            this.btnSelectAllValidEmails.Name = "btnSelectAllValidEmails";
            this.btnSelectAllValidEmails.Size = new Size(89, 27);
            this.btnSelectAllValidEmails.TabIndex = 33;
            this.btnSelectAllValidEmails.Text = "Select All";
            this.toolTip1.SetToolTip(this.btnSelectAllValidEmails, "Select all valid email recipients");
            this.btnSelectAllValidEmails.UseVisualStyleBackColor = true;
            this.btnSelectAllValidEmails.Click += new EventHandler(this.btnSelectAllValidEmails_Click);

            // PBStatements
            this.PBStatements.Location = new Point(1, 122);
            this.PBStatements.Name = "PBStatements";
            this.PBStatements.Size = new Size(133, 14);
            this.PBStatements.TabIndex = 32;

            // label16
            this.label16.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.label16.BackColor = headColor;
            this.label16.BorderStyle = BorderStyle.FixedSingle;
            this.label16.Font = headFont;
            this.label16.Location = new Point(19, 16);
            this.label16.Name = "label16";
            this.label16.Size = new Size(101, 27);
            this.label16.TabIndex = 0;
            this.label16.Text = "Email";
            this.label16.TextAlign = ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.label16, "Send email to the selected recipients");

            // btnSendEmail
            this.btnSendEmail.Font = boldFont;
            this.btnSendEmail.Location = new Point(22, 90);
            this.btnSendEmail.Name = "btnSendEmail";
            this.btnSendEmail.Size = new Size(89, 27);
            this.btnSendEmail.TabIndex = 31;
            this.btnSendEmail.Text = "Send EMail";
            this.toolTip1.SetToolTip(this.btnSendEmail, "Send email");
            this.btnSendEmail.UseVisualStyleBackColor = true;
            this.btnSendEmail.Click += new EventHandler(this.btnSendEmail_Click);

            // panel4
            this.panel4.BorderStyle = BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.label11);
            this.panel4.Controls.Add(this.btnUpdateText);
            this.panel4.Location = new Point(158, 57);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(140, 142);
            this.panel4.TabIndex = 34;

            // label11
            this.label11.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.label11.BackColor = headColor;
            this.label11.BorderStyle = BorderStyle.FixedSingle;
            this.label11.Font = headFont;
            this.label11.Location = new Point(19, 16);
            this.label11.Name = "label11";
            this.label11.Size = new Size(101, 27);
            this.label11.TabIndex = 0;
            this.label11.Text = "Email Text";
            this.label11.TextAlign = ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.label11, "Update email message text");

            // btnUpdateText
            this.btnUpdateText.Font = boldFont;
            this.btnUpdateText.Location = new Point(22, 65);
            this.btnUpdateText.Name = "btnUpdateText";
            this.btnUpdateText.Size = new Size(89, 52);
            this.btnUpdateText.TabIndex = 31;
            this.btnUpdateText.Text = "Update Text";
            this.toolTip1.SetToolTip(this.btnUpdateText, "Browse for file to attach");
            this.btnUpdateText.UseVisualStyleBackColor = true;
            this.btnUpdateText.Click += new EventHandler(this.btnUpdateText_Click);

            // panel3
            this.panel3.BorderStyle = BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.btnAddBlockInvoice);
            this.panel3.Controls.Add(this.btnAddUnpaidInvoices);
            this.panel3.Controls.Add(this.btnRemoveAttachment);
            this.panel3.Controls.Add(this.label10);
            this.panel3.Controls.Add(this.btnAttachFile);
            this.panel3.Location = new Point(12, 57);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(140, 142);
            this.panel3.TabIndex = 33;

            // btnAddBlockInvoice
            this.btnAddBlockInvoice.Font = boldFont;
            this.btnAddBlockInvoice.Location = new Point(14, 69);
            this.btnAddBlockInvoice.Name = "btnAddBlockInvoice";
            this.btnAddBlockInvoice.Size = new Size(113, 23);
            this.btnAddBlockInvoice.TabIndex = 34;
            this.btnAddBlockInvoice.Text = "Block Inv";
            this.toolTip1.SetToolTip(this.btnAddBlockInvoice, "Add unpaid Invoices as attachments");
            this.btnAddBlockInvoice.UseVisualStyleBackColor = true;
            this.btnAddBlockInvoice.Click += new EventHandler(this.btnAddBlockInvoice_Click);

            // btnAddUnpaidInvoices
            this.btnAddUnpaidInvoices.Font = boldFont;
            this.btnAddUnpaidInvoices.Location = new Point(14, 48);
            this.btnAddUnpaidInvoices.Name = "btnAddUnpaidInvoices";
            this.btnAddUnpaidInvoices.Size = new Size(113, 23);
            this.btnAddUnpaidInvoices.TabIndex = 33;
            this.btnAddUnpaidInvoices.Text = "Unpaid Inv";
            this.toolTip1.SetToolTip(this.btnAddUnpaidInvoices, "Add unpaid Invoices as attachments");
            this.btnAddUnpaidInvoices.UseVisualStyleBackColor = true;
            this.btnAddUnpaidInvoices.Click += new EventHandler(this.btnAddUnpaidInvoices_Click);

            // btnRemoveAttachment
            this.btnRemoveAttachment.Font = boldFont;
            this.btnRemoveAttachment.Location = new Point(14, 111);
            this.btnRemoveAttachment.Name = "btnRemoveAttachment";
            this.btnRemoveAttachment.Size = new Size(113, 23);
            this.btnRemoveAttachment.TabIndex = 32;
            this.btnRemoveAttachment.Text = "Remove File";
            this.toolTip1.SetToolTip(this.btnRemoveAttachment, "Remove attachment from selected students");
            this.btnRemoveAttachment.UseVisualStyleBackColor = true;
            this.btnRemoveAttachment.Click += new EventHandler(this.btnRemoveAttachment_Click);

            // label10
            this.label10.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.label10.BackColor = headColor;
            this.label10.BorderStyle = BorderStyle.FixedSingle;
            this.label10.Font = headFont;
            this.label10.Location = new Point(14, 16);
            this.label10.Name = "label10";
            this.label10.Size = new Size(113, 27);
            this.label10.TabIndex = 0;
            this.label10.Text = "Files";
            this.label10.TextAlign = ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.label10, "Attach files to the selected rows");

            // btnAttachFile
            this.btnAttachFile.Font = boldFont;
            this.btnAttachFile.Location = new Point(14, 90);
            this.btnAttachFile.Name = "btnAttachFile";
            this.btnAttachFile.Size = new Size(113, 23);
            this.btnAttachFile.TabIndex = 31;
            this.btnAttachFile.Text = "Attach File";
            this.toolTip1.SetToolTip(this.btnAttachFile, "Browse for file to attach");
            this.btnAttachFile.UseVisualStyleBackColor = true;
            this.btnAttachFile.Click += new EventHandler(this.btnAttachFile_Click);

            // panel1
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.btnOpenStatementsInExcel);
            this.panel1.Location = new Point(450, 57);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(140, 142);
            this.panel1.TabIndex = 32;

            // label8
            this.label8.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.label8.BackColor = headColor;
            this.label8.BorderStyle = BorderStyle.FixedSingle;
            this.label8.Font = headFont;
            this.label8.Location = new Point(19, 16);
            this.label8.Name = "label8";
            this.label8.Size = new Size(101, 27);
            this.label8.TabIndex = 0;
            this.label8.Text = "Excel";
            this.label8.TextAlign = ContentAlignment.MiddleCenter;

            // btnOpenStatementsInExcel
            this.btnOpenStatementsInExcel.Font = boldFont;
            this.btnOpenStatementsInExcel.Location = new Point(22, 65);
            this.btnOpenStatementsInExcel.Name = "btnOpenStatementsInExcel";
            this.btnOpenStatementsInExcel.Size = new Size(89, 52);
            this.btnOpenStatementsInExcel.TabIndex = 31;
            this.btnOpenStatementsInExcel.Text = "Open In Excel";
            this.btnOpenStatementsInExcel.UseVisualStyleBackColor = true;
            this.btnOpenStatementsInExcel.Click += new EventHandler(this.btnOpenStatementsInExcel_Click);

            // gS
            this.gS.AllowUserToAddRows = false;
            this.gS.AllowUserToDeleteRows = false;
            this.gS.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.gS.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gS.Location = new Point(12, 211);
            this.gS.Name = "gS";
            this.gS.ReadOnly = true;
            this.gS.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.gS.Size = new Size(988, 397);
            this.gS.TabIndex = 29;
            this.gS.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(this.gS_CellMouseDoubleClick);

            // pStatementEmails
            this.pStatementEmails.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.pStatementEmails.BackColor = Color.LightGray;
            this.pStatementEmails.BorderStyle = BorderStyle.FixedSingle;
            this.pStatementEmails.Controls.Add(this.pictureBox1);
            this.pStatementEmails.Controls.Add(this.lblAll);
            this.pStatementEmails.Controls.Add(this.PBAll);
            this.pStatementEmails.Controls.Add(this.PBCurEmail);
            this.pStatementEmails.Controls.Add(this.lblCurEmail);
            this.pStatementEmails.Controls.Add(this.listBox1);
            this.pStatementEmails.Location = new Point(842, 123);
            this.pStatementEmails.Name = "pStatementEmails";
            this.pStatementEmails.Size = new Size(993, 556);
            this.pStatementEmails.TabIndex = 30;
            this.pStatementEmails.Visible = false;

            // pictureBox1
            this.pictureBox1.Image = ((Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new Point(580, 14);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(291, 229);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 37;
            this.pictureBox1.TabStop = false;

            // lblAll
            this.lblAll.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblAll.Location = new Point(511, 373);
            this.lblAll.Name = "lblAll";
            this.lblAll.Size = new Size(440, 37);
            this.lblAll.TabIndex = 36;
            this.lblAll.Text = "Sending emails to selected recipients ...";
            this.lblAll.TextAlign = ContentAlignment.MiddleCenter;

            // PBAll
            this.PBAll.Location = new Point(514, 431);
            this.PBAll.Name = "PBAll";
            this.PBAll.Size = new Size(437, 18);
            this.PBAll.TabIndex = 35;

            // PBCurEmail
            this.PBCurEmail.Location = new Point(514, 316);
            this.PBCurEmail.Name = "PBCurEmail";
            this.PBCurEmail.Size = new Size(437, 18);
            this.PBCurEmail.TabIndex = 34;

            // lblCurEmail
            this.lblCurEmail.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblCurEmail.Location = new Point(514, 261);
            this.lblCurEmail.Name = "lblCurEmail";
            this.lblCurEmail.Size = new Size(437, 39);
            this.lblCurEmail.TabIndex = 33;
            this.lblCurEmail.Text = "Sending email to:";
            this.lblCurEmail.TextAlign = ContentAlignment.MiddleCenter;

            // listBox1
            this.listBox1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.listBox1.FormattingEnabled = true;
            this.listBox1.Location = new Point(3, 14);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new Size(477, 511);
            this.listBox1.TabIndex = 32;

            // AStstrip
            this.AStstrip.ImageScalingSize = new Size(32, 32);
            this.AStstrip.Items.AddRange(new ToolStripItem[] { this.ExitBtn });
            this.AStstrip.Location = new Point(0, 0);
            this.AStstrip.Name = "AStstrip";
            this.AStstrip.Size = new Size(1012, 39);
            this.AStstrip.TabIndex = 11;
            this.AStstrip.Text = "toolStrip1";

            // ExitBtn
            this.ExitBtn.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.ExitBtn.Image = ((Image)(resources.GetObject("ExitBtn.Image")));
            this.ExitBtn.ImageTransparentColor = Color.Magenta;
            this.ExitBtn.Name = "ExitBtn";
            this.ExitBtn.Size = new Size(36, 36);
            this.ExitBtn.ToolTipText = "Return to main form";
            this.ExitBtn.Click += new EventHandler(this.ExitBtn_Click);

            // pProgress
            this.pProgress.BackColor = Color.LightSkyBlue;
            this.pProgress.BorderStyle = BorderStyle.FixedSingle;
            this.pProgress.Controls.Add(this.lblProgress);
            this.pProgress.Controls.Add(this.PB);
            this.pProgress.Location = new Point(110, 218);
            this.pProgress.Name = "pProgress";
            this.pProgress.Size = new Size(573, 96);
            this.pProgress.TabIndex = 49;
            this.pProgress.Visible = false;

            // lblProgress
            this.lblProgress.Font = new Font("Microsoft Sans Serif", 14F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblProgress.Location = new Point(23, 0);
            this.lblProgress.Margin = new Padding(4, 0, 4, 0);
            this.lblProgress.Name = "lblProgress";
            this.lblProgress.Size = new Size(529, 76);
            this.lblProgress.TabIndex = 44;
            this.lblProgress.Text = "lblProgress";
            this.lblProgress.TextAlign = ContentAlignment.MiddleCenter;

            // PB
            this.PB.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.PB.Location = new Point(3, 79);
            this.PB.Name = "PB";
            this.PB.Size = new Size(565, 17);
            this.PB.TabIndex = 43;

            // pictureBox3
            this.pictureBox3.Image = ((Image)(resources.GetObject("pictureBox3.Image")));
            this.pictureBox3.Location = new Point(291, 8);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new Size(33, 32);
            this.pictureBox3.TabIndex = 82;
            this.pictureBox3.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox3, "Load subjects and messages");

            // toolStrip1
            this.toolStrip1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.Dock = DockStyle.None;
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.Load1, this.Load2, this.Load3, this.Load4, this.Load5, this.toolStripSeparator2 });
            this.toolStrip1.Location = new Point(322, 14);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(144, 25);
            this.toolStrip1.TabIndex = 80;

            // Load1
            this.Load1.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.Load1.Image = ((Image)(resources.GetObject("Load1.Image")));
            this.Load1.ImageTransparentColor = Color.Magenta;
            this.Load1.Name = "Load1";
            this.Load1.Size = new Size(23, 22);
            this.Load1.Text = "toolStripButton1";
            this.Load1.ToolTipText = "Load pick item from memory";
            this.Load1.Click += new EventHandler(this.Load1_Click);

            // Load2
            this.Load2.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.Load2.Image = ((Image)(resources.GetObject("Load2.Image")));
            this.Load2.ImageTransparentColor = Color.Magenta;
            this.Load2.Name = "Load2";
            this.Load2.Size = new Size(23, 22);
            this.Load2.Text = "toolStripButton4";
            this.Load2.ToolTipText = "Load pick item from memory";
            this.Load2.Click += new EventHandler(this.Load2_Click);

            // Load3
            this.Load3.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.Load3.Image = ((Image)(resources.GetObject("Load3.Image")));
            this.Load3.ImageTransparentColor = Color.Magenta;
            this.Load3.Name = "Load3";
            this.Load3.Size = new Size(23, 22);
            this.Load3.ToolTipText = "Load pick item from memory";
            this.Load3.Click += new EventHandler(this.Load3_Click);

            // Load4
            this.Load4.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.Load4.Image = ((Image)(resources.GetObject("Load4.Image")));
            this.Load4.ImageTransparentColor = Color.Magenta;
            this.Load4.Name = "Load4";
            this.Load4.Size = new Size(23, 22);
            this.Load4.Text = "toolStripButton1";
            this.Load4.ToolTipText = "Load pick item from memory";
            this.Load4.Click += new EventHandler(this.Load4_Click);

            // Load5
            this.Load5.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.Load5.Image = ((Image)(resources.GetObject("Load5.Image")));
            this.Load5.ImageTransparentColor = Color.Magenta;
            this.Load5.Name = "Load5";
            this.Load5.Size = new Size(23, 22);
            this.Load5.Text = "toolStripButton4";
            this.Load5.ToolTipText = "Load pick item from memory";
            this.Load5.Click += new EventHandler(this.Load5_Click);

            // toolStripSeparator2
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(6, 25);

            // pictureBox2
            this.pictureBox2.Image = ((Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new Point(496, 8);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new Size(34, 33);
            this.pictureBox2.TabIndex = 81;
            this.pictureBox2.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox2, "Save subjects and messages");

            // toolStrip2
            this.toolStrip2.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.toolStrip2.AutoSize = false;
            this.toolStrip2.Dock = DockStyle.None;
            this.toolStrip2.Items.AddRange(new ToolStripItem[] { this.Save1, this.Save2, this.Save3, this.Save4, this.Save5, this.toolStripSeparator1 });
            this.toolStrip2.Location = new Point(526, 14);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new Size(144, 25);
            this.toolStrip2.TabIndex = 79;

            // Save1
            this.Save1.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.Save1.Image = ((Image)(resources.GetObject("Save1.Image")));
            this.Save1.ImageTransparentColor = Color.Magenta;
            this.Save1.Name = "Save1";
            this.Save1.Size = new Size(23, 22);
            this.Save1.Text = "toolStripButton1";
            this.Save1.ToolTipText = "Save pick item to memory";
            this.Save1.Click += new EventHandler(this.Save1_Click);

            // Save2
            this.Save2.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.Save2.Image = ((Image)(resources.GetObject("Save2.Image")));
            this.Save2.ImageTransparentColor = Color.Magenta;
            this.Save2.Name = "Save2";
            this.Save2.Size = new Size(23, 22);
            this.Save2.Text = "toolStripButton4";
            this.Save2.ToolTipText = "Save pick item to memory";
            this.Save2.Click += new EventHandler(this.Save2_Click);

            // Save3
            this.Save3.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.Save3.Image = ((Image)(resources.GetObject("Save3.Image")));
            this.Save3.ImageTransparentColor = Color.Magenta;
            this.Save3.Name = "Save3";
            this.Save3.Size = new Size(23, 22);
            this.Save3.ToolTipText = "Save pick item to memory";
            this.Save3.Click += new EventHandler(this.Save3_Click);

            // Save4
            this.Save4.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.Save4.Image = ((Image)(resources.GetObject("Save4.Image")));
            this.Save4.ImageTransparentColor = Color.Magenta;
            this.Save4.Name = "Save4";
            this.Save4.Size = new Size(23, 22);
            this.Save4.Text = "toolStripButton1";
            this.Save4.ToolTipText = "Save pick item to memory";
            this.Save4.Click += new EventHandler(this.Save4_Click);

            // Save5
            this.Save5.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.Save5.Image = ((Image)(resources.GetObject("Save5.Image")));
            this.Save5.ImageTransparentColor = Color.Magenta;
            this.Save5.Name = "Save5";
            this.Save5.Size = new Size(23, 22);
            this.Save5.Text = "toolStripButton4";
            this.Save5.ToolTipText = "Save pick item to memory";
            this.Save5.Click += new EventHandler(this.Save5_Click);

            // toolStripSeparator1
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 25);

            // label1
            this.label1.AutoSize = true;
            this.label1.Font = boldFont;
            this.label1.Location = new Point(156, 15);
            this.label1.Name = "label1";
            this.label1.Size = new Size(130, 17);
            this.label1.TabIndex = 83;
            this.label1.Text = "Frequently used:";

            // frmEMails
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1012, 620);
            this.Controls.Add(this.pProgress);
            this.Controls.Add(this.pMessageDetail);
            this.Controls.Add(this.pStatementEmails);
            this.Controls.Add(this.gS);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.AStstrip);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel1);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmEMails";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "frmEMail";
            this.FormClosing += new FormClosingEventHandler(this.frmEMails_FormClosing);
            this.pMessageDetail.ResumeLayout(false);
            this.pMessageDetail.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((ISupportInitialize)(this.gS)).EndInit();
            this.pStatementEmails.ResumeLayout(false);
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            this.AStstrip.ResumeLayout(false);
            this.AStstrip.PerformLayout();
            this.pProgress.ResumeLayout(false);
            ((ISupportInitialize)(this.pictureBox3)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((ISupportInitialize)(this.pictureBox2)).EndInit();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
