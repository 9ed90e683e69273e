/*
 * Menu and button handlers of the reporting form. They fill the shared grid gP with exam-block
 * listings and student counts, turn grid rows into Crystal Reports PDF invoices, and mail those
 * PDFs through a MailBee SMTP session. Listings build SQL from the block chosen in cBlocks, read
 * it through DB.DBView into the form's dr reader, and write the values into fixed grid columns.
 * The invoice path runs in order: createPDFInvoices fills column 9 of handled rows with a
 * comma-terminated list of PDF paths, the send-email menu checks the addresses in column 6 and
 * opens the message panel, and the submit button connects once, sends one message per selected row
 * and attaches the files listed in column 9. The emailEnabled, studentInvoices and companyInvoices
 * fields decide which steps may run, and the mailer and curRow fields are shared with the MailBee
 * event handlers that log progress.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Data;
using System.Data.OleDb;
using ncSystem;
using MailBee.SmtpMail;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace CollegePRO
{
    public partial class frmReporting : System.Windows.Forms.Form
    {
        /// <summary>
        /// Lists every student-subject row of the selected block where the student was present but
        /// the mark is 0, one grid row per subject, ordered by surname and then student ID.
        /// </summary>
        private void listStudentsWhoWasPresentWithNoTermMark_Click(object sender, EventArgs e)
        {
            int t, p;

            t = -1;
            p = 0;

            // This listing has no invoice or address columns, so emailEnabled is cleared first;
            // the PDF and email handlers refuse to run until another report sets it again.
            emailEnabled = false;

            // With no block selected the handler returns before the cursor or progress panel are
            // touched, so nothing needs to be restored.
            if (cBlocks.SelectedIndex == -1) return;

            this.Cursor = Cursors.WaitCursor;

            lblProgress.Text = "Listing students for block: " + cBlocks.Text;
            pProgress.Visible = true;
            PB.Visible = true;
            // DoEvents lets the progress panel paint before the query blocks the UI thread.
            Application.DoEvents();
            PB.Value = 0;

            PB.Maximum = 100;

            InitGrid(5);
            Gen.ClearGrid(gP);

            // The block text is put into the SQL literal with each single quote doubled, so a name
            // such as O'Neil stays inside the string. Present is used as a bare boolean condition.
            MySQL = "Select students.ID as myID, (surname + ' ' + init) as myStudent, IDNo, SubjectNo, sEng from Students inner join Subjects on Students.ID = Subjects.SID" +
                " where ExDate = '" + cBlocks.Text.Replace("'", "''") + "' and Present and Mark = 0 order by surname, Students.ID";

            dr = DB.DBView(MySQL, MainForm.jMainDB);
            while (dr.Read())
            {
                // t is the zero-based grid row and starts at -1, so the first record lands in row
                // 0. The grid grows one row per record.
                t++;
                p++;
                // The row count is not known in advance, so the bar just cycles through 0..100 as
                // activity feedback, e.g. record 101 sets p to 101, which is reset to 0.
                if (p > 100) p = 0;
                PB.Value = p;

                gP.RowCount = t + 1;
                gP[0, t].Value = dr["myID"].ToString();
                gP[1, t].Value = dr["myStudent"].ToString();
                gP[2, t].Value = dr["IDNo"].ToString();
                gP[3, t].Value = dr["SubjectNo"].ToString();
                gP[4, t].Value = dr["sEng"].ToString();
            }

            pProgress.Visible = false;
            lblCategory.Text = "All Students Present with no Term mark for " + cBlocks.Text;

            this.Cursor = Cursors.Default;
        }

        private void sendSMSToAllStudensToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Future
            MessageBox.Show("Future");
        }
        private void sendEmailWithAttachedInvoiceToStudentsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Future
            MessageBox.Show("Future");
        }

        /// <summary>
        /// Builds one grid row per distinct subject of the selected block, leaving out subject
        /// number 0000000001, then fills column 0 with the number of papers written for that
        /// subject.
        /// </summary>
        private void listAllExamsForSelectedBlockDatesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int t, p;

            t = -1;
            p = 0;

            if (cBlocks.SelectedIndex == -1) return;

            this.Cursor = Cursors.WaitCursor;

            lblProgress.Text = "Listing # of papers per subject for the block: " + cBlocks.Text;
            pProgress.Visible = true;
            PB.Visible = true;
            Application.DoEvents();
            PB.Value = 0;

            PB.Maximum = 100;

            InitGrid(6);
            Gen.ClearGrid(gP);

            // DISTINCT covers the whole selected row (sEng, ExamDate, subjectno), so one subject
            // sitting on two exam dates gives two rows.
            MySQL = "Select distinct(sEng), ExamDate, subjectno from Subjects where ExDate = '" + cBlocks.Text.Replace("'", "''") + "' and subjectno <> '0000000001' order by examdate";

            dr = DB.DBView(MySQL, MainForm.jMainDB);
            while (dr.Read())
            {
                t++;
                p++;
                if (p > 100) p = 0;
                PB.Value = p;

                gP.RowCount = t + 1;
                gP[1, t].Value = dr["SubjectNo"].ToString();
                gP[2, t].Value = dr["sEng"].ToString();
                gP[3, t].Value = Gen.GetDateStr(dr["ExamDate"].ToString(), false);
            }

            int Agg;

            // Second pass: the row count is now known, so the bar maximum is set to it and
            // advanced per row.
            PB.Maximum = gP.Rows.Count;
            for (int i = 0; i < gP.Rows.Count; i++)
            {
                PB.Value = i;
                // One count query per grid row, keyed on the subject number stored in column 1 by
                // the first pass; it counts all Subjects rows for that block and subject.
                MySQL = "Select count(ID) as jCount from subjects where exDate  = '" + cBlocks.Text.Replace("'", "''") + "' and subjectno = '" + gP[1, i].Value.ToString().Replace("'", "''") + "'";
                dr = DB.DBView(MySQL, MainForm.jMainDB);
                // An empty result falls back to 0, so column 0 always holds a number.
                if (dr.Read()) Agg = Gen.StrInt(dr["jCount"].ToString());
                else
                    Agg = 0;
                gP[0, i].Value = Agg.ToString();
            }

            pProgress.Visible = false;
            lblCategory.Text = "All Subjects for " + cBlocks.Text;

            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Student invoice export in two passes over the selected rows. Column 3 holds a
        /// comma-terminated list of invoice IDs, column 0 the student key used in file names and
        /// column 1 the name. Afterwards column 9 holds the comma-terminated list of PDF paths that
        /// btnSubmitEmailText_Click attaches.
        /// </summary>
        private void CreateStudentPDFs()
        {
            if (!emailEnabled){MessageBox.Show("Cannot email this report", "Invalid selection");return;}
            
            string IDList, MyID, aFile;
            int curStudent;

            int RCount = gP.RowCount;
            int SurCount = -1;

            // The bar counts selected rows only; SurCount is the running index of selected rows,
            // so it runs from 0 up to the selected count minus one.
            PB.Maximum = gP.SelectedRows.Count;
            PB.Value = 0;
            pProgress.Visible = true;
            Application.DoEvents();

            lblProgress.Text = "STEP 1: Check if any invoice is linked to a company invoice...";

            // Pass 1 rewrites column 3 in place, keeping only the invoice IDs that have no
            // matching cItems row, so pass 2 renders only those.
            for (curStudent = 0; curStudent < RCount; curStudent++)
            {
                if (gP.Rows[curStudent].Selected)
                {
                    SurCount++;
                    PB.Value = SurCount;

                    IDList = gP[3, curStudent].Value.ToString();
                    aFile = "";
                    // The list is consumed one comma-terminated item at a time, e.g. "12,15,"
                    // yields 12, then 15, then stops on the empty rest. Text after the last comma
                    // is ignored, and a leading comma ends the loop at once because IndexOf
                    // returns 0.
                    while (IDList.IndexOf(",") > 0)
                    {
                        int t = IDList.IndexOf(",");
                        MyID = IDList.Substring(0, t);
                        MySQL = "Select * from cItems where IID = " + Gen.StrInt(MyID).ToString();
                        OleDbDataReader odr = DB.DBView(MySQL, MainForm.jMainDB);
                        // A record found in cItems for this invoice ID drops the ID from the list;
                        // only IDs with no such record are copied into aFile.
                        if (!odr.Read())
                            // If not a Company Invoice create PDF
                            aFile = aFile + MyID + ",";
                        IDList = IDList.Substring(t + 1);
                    }
                    gP[3, curStudent].Value = aFile;

                }
            }

            lblProgress.Text = "STEP 2: Now create PDF documents for each invoice...";

            ReportDocument myRpt;  // Crystal Report Object
            string myTitle, myFile;
            string SInvNo;
            // Every file in the temp folder is deleted before export, so column 9 afterwards
            // refers only to files made in this run.
            string[] files = Directory.GetFiles(MainForm.tempFolder);
            foreach (string filename in files) File.Delete(filename); 

            SurCount = -1;
            for (curStudent = 0; curStudent < RCount; curStudent++)
            {
                if (gP.Rows[curStudent].Selected)
                {
                    SurCount++;
                    PB.Value = SurCount;
                    Application.DoEvents();

                    IDList = gP[3, curStudent].Value.ToString();
                    aFile = "";
                    while (IDList.IndexOf(",") > 0)
                    {
                        int t = IDList.IndexOf(",");
                        MyID = IDList.Substring(0, t);
                        // Crystal record selection formula that limits StudentInv.rpt to the
                        // single invoice with this ID.
                        MySQL = "{SInvoices.ID} = " + Gen.StrInt(MyID).ToString();
                        SInvNo = MainForm.jData[15] + "S" + Gen.StrInt(MyID).ToString("00000");

                        myRpt = new ReportDocument();
                        // File name is studentKey_invoiceID.PDF in the temp folder, e.g. key 340
                        // and invoice 12 gives 340_12.PDF.
                        myFile = MainForm.tempFolder + gP[0, curStudent].Value.ToString() + "_" + MyID + ".PDF";
                        myTitle = "Invoice for: " + gP[1, curStudent].Value.ToString();
                        try
                        {
                            myRpt.Load(MainForm.jMainDir + "StudentInv.rpt");
                            // Points the report's first data connection at the main database
                            // before the formula and parameters are applied and the report is
                            // exported.
                            myRpt.DataSourceConnections[0].SetConnection("", MainForm.jMainDB, false);
                            myRpt.RecordSelectionFormula = MySQL;
                            myRpt.SetParameterValue("rTitle", myTitle);
                            myRpt.SetParameterValue("rLogo", MainForm.fLogo);
                            myRpt.ExportToDisk(ExportFormatType.PortableDocFormat, myFile);

                            aFile = aFile + myFile + ",";

                            // Now check if Invoice was really created??
                            if (!File.Exists(myFile)) MessageBox.Show("Error while creating the PDF invoice?", "File Error");
                        }
                        catch (Exception ex)
                        {
                            // Error in File or locked File
                            MessageBox.Show(ex.Message, "PDF Error");
                            // A failed export is still recorded in column 9, prefixed "Error: ",
                            // so the row's list shows which invoice failed. The report object is
                            // disposed after both outcomes.
                            aFile = aFile + "Error: " + myFile + ",";
                        }
                        myRpt.Dispose();

                        IDList = IDList.Substring(t + 1);
                    }
                    // Column 9 is overwritten with this run's paths; the email step reads it back
                    // and splits it the same comma-terminated way.
                    gP[9, curStudent].Value = aFile;

                }
            }

            PB.Value = PB.Maximum;

            MessageBox.Show("Finish");
            
            pProgress.Visible = false;
        }
        /// <summary>
        /// Company invoice export for every grid row whose column 6 passes Gen.CheckeMailAddress,
        /// selected or not. Column 2 holds the comma-terminated company invoice IDs, and column 9
        /// receives the PDF paths in the same form as the student export.
        /// </summary>
        private void CreateCompanyPDFs()
        {
            string tDir = MainForm.tempFolder;

            if (!emailEnabled) { MessageBox.Show("Cannot email this report", "Invalid selection"); return; }

            PB.Maximum = gP.RowCount;
            PB.Value = 0;

            lblProgress.Text = "STEP 1: Now create PDF documents for each invoice...";

            pProgress.Visible = true;
            Application.DoEvents();

            string MyID; 
            ReportDocument myRpt;  // Crystal Report Object
            string myTitle, myFile;

            // As in the student export, the temp folder is emptied first, so only files made by
            // this run are left for column 9 to point to.
            string[] files = Directory.GetFiles(tDir);
            foreach (string filename in files) File.Delete(filename);

            string CIDList, aFile, CInvNo;
            int i;
            
            for (i = 0; i < gP.RowCount; i++)
            {
                PB.Value = i;

                if (Gen.CheckeMailAddress(gP[6, i].Value.ToString()))
                {
                    CIDList = gP[2, i].Value.ToString();
                    aFile = "";
                    while (CIDList.IndexOf(",") > 0)
                    {
                        int t = CIDList.IndexOf(",");
                        MyID = CIDList.Substring(0, t);
                        MySQL = "{CInvoices.ID} = " + Gen.StrInt(MyID).ToString();
                        // Invoice number shown on the report: the prefix from MainForm.jData[15],
                        // the letter C and the ID padded to five digits, e.g. prefix "AB" and ID
                        // 42 give ABC00042.
                        CInvNo = MainForm.jData[15] + "C" + Gen.StrInt(MyID).ToString("00000");

                        myRpt = new ReportDocument();
                        // The first character of the column 0 value is dropped before it is used
                        // in the file name, e.g. "X17" and invoice 42 give 17_42.PDF.
                        myFile = tDir + gP[0, i].Value.ToString().Substring(1) + "_" + MyID + ".PDF";
                        myTitle = "Company Invoice";
                        // Only this second assignment reaches the report; the title carries the
                        // company name from column 1 and the invoice number.
                        myTitle = "Invoice for: " + gP[1, i].Value.ToString() + " - " + CInvNo;
                        try
                        {
                            myRpt.Load(MainForm.jMainDir + "CompInv.rpt");
                            myRpt.DataSourceConnections[0].SetConnection("", MainForm.jMainDB, false);
                            myRpt.RecordSelectionFormula = MySQL;
                            myRpt.SetParameterValue("rTitle", myTitle);
                            myRpt.SetParameterValue("rInvNo", CInvNo);
                            myRpt.SetParameterValue("rLogo", MainForm.fLogo);
                            myRpt.ExportToDisk(ExportFormatType.PortableDocFormat, myFile);

                            aFile = aFile + myFile + ",";

                            // Now check if Invoice was really created??
                            if (!File.Exists(myFile)) MessageBox.Show("Error while creating the PDF invoice?", "File Error");
                        }
                        catch (Exception ex)
                        {
                            // Error in File or locked File
                            MessageBox.Show(ex.Message, "PDF Error");
                            // Failed exports are listed with an "Error: " prefix, as in the
                            // student export, so the row still records which invoice was
                            // attempted.
                            aFile = aFile + "Error: " + myFile + ",";
                        }
                        myRpt.Dispose();

                        CIDList = CIDList.Substring(t + 1);
                    }
                    gP[9, i].Value = aFile;

                }

            }

            MessageBox.Show("Finish");
            pProgress.Visible = false;
        }
        

        /// <summary>
        /// Entry point for PDF creation. At least one of the student or company invoice flags must
        /// be set, and an internet connection is required before any file is written.
        /// </summary>
        private void createPDFInvoicesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!studentInvoices && !companyInvoices)
            {
                MessageBox.Show("Report cannot create invoices, select either 'outst students' or 'companies'", "Invalid selection");
                return;
            }

            if (!Gen.CheckForInternetConnection(false))
            {
                MessageBox.Show("No Internet connection. Try again when connection available", "NO INTERNET");
                return;
            }

            // Both flags may be set, in which case the student export runs first and the company
            // export second.
            if (studentInvoices) CreateStudentPDFs();
            if (companyInvoices) CreateCompanyPDFs();
        }

        /// <summary>
        /// First half of the mail flow. It checks the connection, the emailEnabled flag and every
        /// selected row's address, then only opens the message panel; sending starts from
        /// btnSubmitEmailText_Click.
        /// </summary>
        private void sendEmailWithPDFFilesAttachedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!Gen.CheckForInternetConnection(false))
            {
                MessageBox.Show("No Internet connection. Try again when connection available", "NO INTERNET");
                return;
            }

            if (!emailEnabled) { MessageBox.Show("Cannot email this report", "Invalid selection"); return; }

            // check all selected students have valid email addresses
            for (int i = 0; i < gP.RowCount; i++)
            {
                if (gP.Rows[i].Selected)
                {
                    if (!Gen.CheckeMailAddress(gP[6, i].Value.ToString()))
                    {
                        MessageBox.Show("Email address on line " + (i+1).ToString() + " incorrect", "Invalid email address");
                        return;
                    }
                }
            }

            pMessageDetail.Visible = true;

        }

        /// <summary>
        /// Hides the message panel without sending anything.
        /// </summary>
        private void btnEmailTextCancel_Click(object sender, System.EventArgs e)
        {
            pMessageDetail.Visible = false;
        }

        /// <summary>
        /// MailBee event handlers log into lSMS while the SMS panel is visible and into listBox1
        /// otherwise, selecting the newest item so the list scrolls to it; DoEvents repaints during
        /// the blocking SMTP calls.
        /// </summary>
        private void OnConnected(object sender, MailBee.ConnectedEventArgs e)
        {
            if (pSMS.Visible) { lSMS.Items.Add("The server accepted the connection."); lSMS.SelectedIndex = lSMS.Items.Count - 1; }
            else { listBox1.Items.Add("The server accepted the connection."); listBox1.SelectedIndex = listBox1.Items.Count - 1; }

            Application.DoEvents();
        }

        private void OnSenderOK(object sender, MailBee.SmtpMail.SmtpMessageSenderSubmittedEventArgs e)
        {
            if (pSMS.Visible) { lSMS.Items.Add(e.SenderEmail + " accepted as sender."); lSMS.SelectedIndex = lSMS.Items.Count - 1; }
            else { listBox1.Items.Add(e.SenderEmail + " accepted as sender."); listBox1.SelectedIndex = listBox1.Items.Count - 1; }

            Application.DoEvents();
        }

        private void OnRecipientOK(object sender, MailBee.SmtpMail.SmtpMessageRecipientSubmittedEventArgs e)
        {
            if (pSMS.Visible) { lSMS.Items.Add(e.RecipientEmail + " accepted as recipient"); lSMS.SelectedIndex = lSMS.Items.Count - 1; }
            else { listBox1.Items.Add(e.RecipientEmail + " accepted as recipient"); listBox1.SelectedIndex = listBox1.Items.Count - 1; }
            
            Application.DoEvents();
        }

        /// <summary>
        /// Shows upload progress of the current message. curRow is the field used as the loop index
        /// in btnSubmitEmailText_Click, so the byte count lands in column 10 of the row being sent,
        /// e.g. "12,345 of 40,000".
        /// </summary>
        private void OnDataChunkSent(object sender, MailBee.SmtpMail.SmtpMessageDataChunkSentEventArgs e)
        {
            PBCurEmail.Maximum = e.DataTotalLength;
            PBCurEmail.Value = e.TotalBytesSent;

            gP[10, curRow].Value = e.TotalBytesSent.ToString("#,###") + " of " + e.DataTotalLength.ToString("#,###");

            Application.DoEvents();
        }

        /// <summary>
        /// Sets the MailBee license key and creates the Smtp object only while mailer is null;
        /// later calls return true without touching either. A MailBeeException is shown to the user
        /// and turns into false.
        /// </summary>
        private bool InitializeMailBee(string mbKey)
        {
            if (mailer == null)
            {
                try
                {
                    MailBee.Global.LicenseKey = mbKey;
                    mailer = new Smtp();
                }
                catch (MailBee.MailBeeException ex)
                {
                    MessageBox.Show(ex.Message, "Error");
                    return false;
                }
            }

            return true;
        }
        
        /// <summary>
        /// Second half of the mail flow: sends one plain-text message per selected row over a
        /// single SMTP session and writes "Sent" or "Error" into column 8.
        /// </summary>
        private void btnSubmitEmailText_Click(object sender, System.EventArgs e)
        {
            string myMail, attach;
            string errorString = "Success";

            // check all email addresses exist BEFORE sending any email
            for (int i = 0; i < gP.RowCount; i++)
            {
                if (gP.Rows[i].Selected)
                {
                    myMail = gP[6, i].Value.ToString();
                    if (!Gen.CheckeMailAddress(myMail))
                    {
                        MessageBox.Show("Email address error for: " + gP[1, i].Value.ToString(), "Invalid email address");
                        return;
                    }
                }
            }

            // Column 10 is cleared on every row, so progress text from an earlier run does not
            // linger.
            for (int i = 0; i < gP.RowCount; i++) gP[10, i].Value = "";

            // OK to start sending emaile

            int Agg;
            Agg = 0;
            listBox1.Items.Clear();

            pEmail.Visible = true;
            listBox1.Items.Add("Initializing the Mailer control...");
            this.Cursor = Cursors.WaitCursor;

            pMessageDetail.Visible = false;

            Application.DoEvents();

            // MainForm.jData[1] is passed as the MailBee license key.
            if (InitializeMailBee(MainForm.jData[1]))
            {
                listBox1.Items.Add("Mailer initialized...");

                // Initialize the Mailer object.
                try
                {
                    mailer = new Smtp();
                    // Subscribe to the event where the object fires at the time of connect
                    mailer.Connected += new MailBee.ConnectedEventHandler(OnConnected);

                    // Subscribe to the event to get informed about the acceptance of the sender on SMTP server
                    mailer.MessageSenderSubmitted += new MailBee.SmtpMail.SmtpMessageSenderSubmittedEventHandler(OnSenderOK);

                    // Subscribe to the event to get informed about the acceptance of each recipient on SMTP server
                    mailer.MessageRecipientSubmitted += new MailBee.SmtpMail.SmtpMessageRecipientSubmittedEventHandler(OnRecipientOK);

                    // Subscribe to the event to get informed about the progress of uploading the message data
                    mailer.MessageDataChunkSent += new MailBee.SmtpMail.SmtpMessageDataChunkSentEventHandler(OnDataChunkSent);

                    // Specify the server here
                    SmtpServer SmSer = mailer.SmtpServers.Add(MainForm.jData[11], MainForm.jData[12], MainForm.jData[13], MailBee.AuthenticationMethods.SaslPlain | MailBee.AuthenticationMethods.SaslCramMD5);
                    SmSer.Port = Gen.StrInt(MainForm.jData[14]);
                    SmSer.SslMode = MailBee.Security.SslStartupMode.UseStartTlsIfSupported;

                    // Connect, Hello and Login must run in this order before any message is sent;
                    // a failure in any of them raises MailBeeException and skips the whole send
                    // loop.
                    mailer.Connect();
                    mailer.Hello();
                    mailer.Login();

                    mailer.From.AsString = MainForm.jData[10];

                    // The maximum is one more than the number of selected rows. Agg counts
                    // selected rows from 1, so the bar never reaches the end inside the loop and
                    // is set to full after the session.
                    PBAll.Maximum = gP.SelectedRows.Count + 1;
                    // curRow is a form field rather than a local, because OnDataChunkSent reads it
                    // to know which row to update.
                    for (curRow = 0; curRow < gP.RowCount; curRow++)
                    {
                        if (gP.Rows[curRow].Selected)
                        {
                            Agg++;
                            lblCurEmail.Text = "Sending email to: " + gP[1, curRow].Value.ToString() + " " + gP[2, curRow].Value.ToString() + " ...";
                            
                            PBAll.Value = Agg;

                            // The same message object is reused for each recipient, so the
                            // previous row's attachments are cleared before new ones are added.
                            mailer.Message.Attachments.Clear();
                            mailer.Subject = txtSubject.Text;
                            myMail = txtMessage.Text;
                            // Each "*name*" in the message text is replaced with the row's column
                            // 1 value, e.g. "Dear *name*" becomes "Dear Smith J".
                            myMail = myMail.Replace("*name*", gP[1, curRow].Value.ToString());
                            mailer.Message.BodyPlainText = myMail;
                            mailer.To.AsString = gP[6, curRow].Value.ToString();

                            // Now attach invoices
                            attach = gP[9, curRow].Value.ToString();
                            // Column 9 is split the same way the PDF step built it. Paths that
                            // Gen.FileExists rejects are skipped, so the message is still sent
                            // with whatever files remain.
                            while (attach.IndexOf(",") > 0)
                            {
                                int t = attach.IndexOf(",");
                                myMail = attach.Substring(0, t);
                                attach = attach.Substring(t + 1);
                                if (Gen.FileExists(myMail))
                                    mailer.Message.Attachments.Add(myMail);
                            }

                            // A false result from Send marks only this row as "Error" and the loop
                            // moves on to the next selected row.
                            if (mailer.Send()) gP[8, curRow].Value = "Sent"; else gP[8, curRow].Value = "Error";

                        }
                    }
                    PBCurEmail.Value = PBCurEmail.Maximum;
                }
                catch (MailBee.MailBeeException MBEx)
                {
                    errorString = MBEx.Message;
                }
            }
            else
            {
                errorString = "Cannot initialize the mailbee component";
            }

            // The session is closed whether the loop finished or was cut off by an exception.
            if (mailer != null && mailer.IsConnected) mailer.Disconnect();

            PBAll.Value = PBAll.Maximum;
            MessageBox.Show(errorString, "MASS EMAIL");

            pEmail.Visible = false;
            this.Cursor = Cursors.Default;
        }


        /// <summary>
        /// Builds the exam-centre PDF for the selected exam and block and opens it in frmEMail as
        /// an attachment for the user to send.
        /// </summary>
        private void sendEmailReportExamCentreToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (cBlocks.SelectedIndex == -1 || cExam.SelectedIndex == -1) { MessageBox.Show("Select both BLOCK and EXAM for this report", "Invalid selection"); return; }

            this.Cursor = Cursors.WaitCursor;

            string MyDir = MainForm.tempFolder;
            // The temp folder is created if it is missing and checked again, so a folder that
            // still cannot be made stops the report with a message.
            if (!Gen.checkifFOLDERExists(MyDir, false))
            {
                Directory.CreateDirectory(MyDir);
                if (!Gen.checkifFOLDERExists(MyDir, false))
                {
                    MessageBox.Show("Cannot create directory: " + MyDir + MainForm.NewLine + "Make sure you have authorisation on this computer to create the folder", "DATA ERROR");
                    this.Cursor = Cursors.Default;
                    return;
                }
            }

            DirectoryInfo dir = new DirectoryInfo(MyDir);
            // All old files are removed, leaving the new report as the only file in the folder.
            foreach (FileInfo f in dir.GetFiles())
            {
                f.Delete();
            }

            string MyExam, MyDate;
            // The exam value is the _itemString of the selected itemData entry, not the text shown
            // in the combo box.
            MyExam = ((itemData)cExam.SelectedItem)._itemString;
            MyDate = cBlocks.Text;

            ReportDocument myRpt;   // Crystal Report Object

            myRpt = new ReportDocument();

            string myFile = MyDir + "FET Block Report - " + cBlocks.Text + ".pdf";

            try
            {
                // Crystal formula with single quotes doubled inside each literal; it keeps
                // Subjects rows of this exam and block and leaves out rows with an empty Exam.
                MySQL = "{Subjects.Exam} = '" + MyExam.Replace("'", "''") + "' and {Subjects.ExDate} = '" + MyDate.Replace("'", "''") + "' and {Subjects.Exam} <> ''";
                string RName;
                RName = "CentreReport.rpt";
                myRpt.Load(MainForm.jMainDir + RName);
                myRpt.DataSourceConnections[0].SetConnection("", MainForm.jMainDB, false);
                myRpt.RecordSelectionFormula = MySQL;
                myRpt.SetParameterValue("rLogo", MainForm.fLogo);
                myRpt.ExportToDisk(ExportFormatType.PortableDocFormat, myFile);
                myRpt.Dispose();
            }
            catch (Exception ex)
            {
                // On failure the cursor is reset here, because the return skips the reset at the
                // end of the method.
                MessageBox.Show(ex.Message, "Cannot create PDF file");
                this.Cursor = Cursors.Default;
                return;
            }

            if (File.Exists(myFile))
            {
                // Close File?
                myRpt.Dispose();
                // frmEMail receives the PDF path as its attachment and is shown modally, so the
                // cursor stays as it is until the dialog closes.
                frmEMail je = new frmEMail("Recipient", "", "", myFile, "");
                je.ShowDialog();
            }
            else
            {
                MessageBox.Show("Cannot create PDF?", "PDF Error");
            }

            this.Cursor = Cursors.Default;

        }

        /// <summary>
        /// Student statistics for the selected block. Rows 0-7 hold totals, gender and race counts,
        /// rows 8-13 hold N1-N6 level counts, and one row per birth-year bucket is appended after
        /// them.
        /// </summary>
        private void countsToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (cBlocks.SelectedIndex == -1) { MessageBox.Show("Select the year please", "Invalid Year"); return; }

            InitGrid(7);
            // Fourteen fixed rows are created first; birth-year rows are appended after index 13.
            gP.RowCount = 14;

            OleDbDataAdapter da;
            DataSet ds;
            DataTable dt;

            for (int i = 1; i < 9; i++) gP[0, i].Value = i.ToString();

            gP[1, 0].Value = "Number of students";
            gP[1, 1].Value = "Number of female students";
            gP[1, 2].Value = "Number of male students";

            gP[1, 3].Value = "Number of asian students";
            gP[1, 4].Value = "Number of african students";
            gP[1, 5].Value = "Number of coloured students";
            gP[1, 6].Value = "Number of indian students";
            gP[1, 7].Value = "Number of white students";

            gP[1, 8].Value = "Number of N1 students";
            gP[1, 9].Value = "Number of N2 students";
            gP[1, 10].Value = "Number of N3 students";
            gP[1, 11].Value = "Number of N4 students";
            gP[1, 12].Value = "Number of N5 students";
            gP[1, 13].Value = "Number of N6 students";

            da = new OleDbDataAdapter();
            ds = new DataSet();
            dt = new DataTable();

            // Rows are ordered by student ID, which the counting loop relies on to treat each run
            // of equal IDs as one student.
            MySQL = "Select * from Students inner join Subjects on Students.ID = Subjects.SID where ExDate = '" + cBlocks.Text.Replace("'", "''") + "' order by students.id";

            // The default cutoff is the current year minus 43, and the user may change it; any
            // value under 1971 aborts the report.
            int ageCutof = DateTime.Today.Year - 43;
            string sub = MainForm.jInput("Starting year from:", "Maximum Year", ageCutof.ToString());
            ageCutof = Gen.StrInt(sub);
            if (ageCutof < 1971)
            {
                MessageBox.Show("Start from 1971 please", "Invalid Starting Year");
                return;
            }

            // Birth year Y is stored at index Y - 1900, so the array runs up to the later of the
            // cutoff and the current year, e.g. cutoff 1980 puts the lumped earlier years at index
            // 79.
            int[] myAge = new int[Math.Max(ageCutof, DateTime.Today.Year) - 1900 + 1];
            for (int i = 0; i < 100; i++) myAge[i] = 0;

            int[] myLevels = new int[7];
            for (int i = 0; i < 7; i++) myLevels[i] = 0;

            string CurID = "";

            int StCount, maleCount, femaleCount, asianCount, indianCount, colouredCount, africanCount, whiteCount;
            StCount = 0; maleCount = 0; femaleCount = 0; asianCount = 0; indianCount = 0; colouredCount = 0; africanCount = 0; whiteCount = 0;

            dr = DB.DBView(MySQL, MainForm.jMainDB);
            while (dr.Read())
            {
                // Only the first joined row of each student is counted, so someone writing five
                // subjects counts once. Gender, race, ID number and level are all taken from that
                // first row.
                if (CurID != dr["students.id"].ToString())
                {
                    StCount++;
                    // Any gender value other than "F", including an empty one, is counted as male.
                    if (dr["gender"].ToString() == "F") femaleCount++; else maleCount++;
                    if (dr["race"].ToString() == "A") asianCount++;
                    if (dr["race"].ToString() == "B") africanCount++;
                    if (dr["race"].ToString() == "C") colouredCount++;
                    if (dr["race"].ToString() == "I") indianCount++;
                    if (dr["race"].ToString() == "W") whiteCount++;

                    CurID = dr["students.id"].ToString();
                    
                    // An ID number shorter than two characters is left out of the birth-year table
                    // while the student still counts in the other totals.
                    sub = dr["IDNo"].ToString();
                    if (sub.Length >= 2)
                    {
                        int stAge = Gen.StrInt(sub.Substring(0, 2));
                        // The first two ID digits give the birth year, 20xx when that is not later
                        // than this year, else 19xx. Years before the cutoff are lumped into one
                        // bucket, e.g. cutoff 1980 and ID "75..." gives 1975 < 1980, which lands
                        // in myAge[79].
                        int stYear = (stAge + 2000 <= DateTime.Today.Year) ? stAge + 2000 : stAge + 1900;
                        if (stYear < ageCutof) myAge[ageCutof - 1900 - 1]++; else myAge[stYear - 1900]++;
                    }

                    sub = dr["cEng"].ToString();
                    // The cEng text is searched for each of "N1" to "N6", and each one found adds
                    // the student to that level, so one cEng holding two of them counts at both.
                    for (int j = 1; j <= 6; j++)
                        if (sub.IndexOf("N" + j.ToString()) >= 0) myLevels[j]++;
                }
            }

            gP[2, 0].Value = StCount.ToString();
            gP[2, 1].Value = femaleCount.ToString();
            gP[2, 2].Value = maleCount.ToString();
            gP[2, 3].Value = asianCount.ToString();
            gP[2, 4].Value = africanCount.ToString();
            gP[2, 5].Value = colouredCount.ToString();
            gP[2, 6].Value = indianCount.ToString();
            gP[2, 7].Value = whiteCount.ToString();

            // Level j goes to row 7 + j, e.g. N1 to row 8 and N6 to row 13.
            for (int j = 1; j <= 6; j++) gP[2, 7 + j].Value = myLevels[j].ToString();

            // Years are scanned from 1900 upward and only non-empty buckets get a row, so they
            // appear oldest first. The first row added, row 14, is labelled as the "Born before"
            // bucket.
            for (int i = 0; i < myAge.Length; i++)
            {
                if (myAge[i] > 0)
                {
                    gP.RowCount++;
                    if (gP.RowCount == 15)
                        gP[1, gP.RowCount - 1].Value = "Born before: " + ageCutof.ToString();
                    else
                        gP[1, gP.RowCount - 1].Value = "Born in: " + (1900 + i).ToString();

                    gP[2, gP.RowCount - 1].Value = myAge[i].ToString();
                }
            }
            // All rows are renumbered 1..RowCount in column 0 once the birth-year rows have been
            // appended.
            for (int i = 0; i < gP.RowCount; i++) gP[0, i].Value = (i + 1).ToString();

        }

        /// <summary>
        /// Same statistics as the block report, but over every block whose ExDate starts with the
        /// same four characters as the selected block, i.e. the whole year.
        /// </summary>
        private void countsSelectedYearToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (cBlocks.SelectedIndex == -1) { MessageBox.Show("Select the year please", "Invalid Year"); return; }

            InitGrid(7);
            gP.RowCount = 14;

            OleDbDataAdapter da;
            DataSet ds;
            DataTable dt;

            for (int i = 1; i < 9; i++) gP[0, i].Value = i.ToString();

            gP[1, 0].Value = "Number of students";
            gP[1, 1].Value = "Number of female students";
            gP[1, 2].Value = "Number of male students";

            gP[1, 3].Value = "Number of asian students";
            gP[1, 4].Value = "Number of african students";
            gP[1, 5].Value = "Number of coloured students";
            gP[1, 6].Value = "Number of indian students";
            gP[1, 7].Value = "Number of white students";

            gP[1, 8].Value = "Number of N1 students";
            gP[1, 9].Value = "Number of N2 students";
            gP[1, 10].Value = "Number of N3 students";
            gP[1, 11].Value = "Number of N4 students";
            gP[1, 12].Value = "Number of N5 students";
            gP[1, 13].Value = "Number of N6 students";

            da = new OleDbDataAdapter();
            ds = new DataSet();
            dt = new DataTable();

            // LEFT(ExDate,4) is matched against the first four characters of the block text, so
            // the block text must be at least four characters long.
            MySQL = "Select * from Students inner join Subjects on Students.ID = Subjects.SID where LEFT(ExDate,4) = '" + cBlocks.Text.Substring(0, 4).Replace("'", "''") + "' order by students.id";

            int ageCutof = DateTime.Today.Year - 43;
            string sub = MainForm.jInput("Starting year from:", "Maximum Year", ageCutof.ToString());
            ageCutof = Gen.StrInt(sub);
            if (ageCutof < 1971)
            {
                MessageBox.Show("Start from 1971 please", "Invalid Starting Year");
                return;
            }

            // Same layout as the block report: birth year Y at index Y - 1900, with years before
            // the cutoff lumped into the slot just below it.
            int[] myAge = new int[Math.Max(ageCutof, DateTime.Today.Year) - 1900 + 1];
            for (int i = 0; i < 100; i++) myAge[i] = 0;

            int[] myLevels = new int[7];
            for (int i = 0; i < 7; i++) myLevels[i] = 0;

            string CurID = "";

            int StCount, maleCount, femaleCount, asianCount, indianCount, colouredCount, africanCount, whiteCount;
            StCount = 0; maleCount = 0; femaleCount = 0; asianCount = 0; indianCount = 0; colouredCount = 0; africanCount = 0; whiteCount = 0;

            dr = DB.DBView(MySQL, MainForm.jMainDB);
            while (dr.Read())
            {
                // As in the block report, the ORDER BY on student ID means a change in ID marks a
                // new student, so each student is counted once even across several blocks of the
                // year.
                if (CurID != dr["students.id"].ToString())
                {
                    StCount++;
                    if (dr["gender"].ToString() == "F") femaleCount++; else maleCount++;
                    if (dr["race"].ToString() == "A") asianCount++;
                    if (dr["race"].ToString() == "B") africanCount++;
                    if (dr["race"].ToString() == "C") colouredCount++;
                    if (dr["race"].ToString() == "I") indianCount++;
                    if (dr["race"].ToString() == "W") whiteCount++;

                    CurID = dr["students.id"].ToString();

                    sub = dr["IDNo"].ToString();
                    if (sub.Length >= 2)
                    {
                        int stAge = Gen.StrInt(sub.Substring(0, 2));
                        // Two-digit birth years up to the current year are read as 20xx, others as
                        // 19xx, e.g. "05" gives 2005 and "88" gives 1988.
                        int stYear = (stAge + 2000 <= DateTime.Today.Year) ? stAge + 2000 : stAge + 1900;
                        if (stYear < ageCutof) myAge[ageCutof - 1900 - 1]++; else myAge[stYear - 1900]++;
                    }

                    sub = dr["cEng"].ToString();
                    for (int j = 1; j <= 6; j++)
                        if (sub.IndexOf("N" + j.ToString()) >= 0) myLevels[j]++;
                }
            }

            gP[2, 0].Value = StCount.ToString();
            gP[2, 1].Value = femaleCount.ToString();
            gP[2, 2].Value = maleCount.ToString();
            gP[2, 3].Value = asianCount.ToString();
            gP[2, 4].Value = africanCount.ToString();
            gP[2, 5].Value = colouredCount.ToString();
            gP[2, 6].Value = indianCount.ToString();
            gP[2, 7].Value = whiteCount.ToString();

            for (int j = 1; j <= 6; j++) gP[2, 7 + j].Value = myLevels[j].ToString();

            for (int i = 0; i < myAge.Length; i++)
            {
                if (myAge[i] > 0)
                {
                    gP.RowCount++;
                    // The first age row appended, row 14, gets the "Born before" label with the
                    // cutoff year; later rows are labelled with their own year.
                    if (gP.RowCount == 15)
                        gP[1, gP.RowCount - 1].Value = "Born before: " + ageCutof.ToString();
                    else
                        gP[1, gP.RowCount - 1].Value = "Born in: " + (1900 + i).ToString();
                    gP[2, gP.RowCount - 1].Value = myAge[i].ToString();
                }
            }
            // Column 0 is renumbered from 1 over both the fixed rows and the appended year rows.
            for (int i = 0; i < gP.RowCount; i++) gP[0, i].Value = (i + 1).ToString();


        }

    }
}
