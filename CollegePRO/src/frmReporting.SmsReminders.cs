/*
 * Menu and button handlers for the reporting form. Most of them query the database through
 * ncSystem.DB and fill gP with per-subject statistics, student and invoice lists, ID-number checks
 * or transaction logs; others export name labels to Excel, send bulk SMS through an SMTP relay, or
 * open Crystal reports for a block. The list handlers share one pattern: show progress, call
 * InitGrid and clear gP, read rows from the shared dr reader into cells, number the row headers,
 * then set lblCategory and lblTotal. The SMS flow needs a list whose lblCategory marks outstanding
 * student invoices; pSMS is then shown, and btnSendSMS_Click sends every selected row in one
 * message body. The shared MySQL field holds SQL text in some handlers and a Crystal selection
 * formula in others.
 */
using System;using System.Collections.Generic;using System.ComponentModel;using System.Data;using System.Drawing;
using System.Linq;using System.Text;using System.Threading.Tasks;using System.Windows.Forms;
using System.Data.OleDb;using System.IO;using System.Net;using Excel = Microsoft.Office.Interop.Excel;using System.Runtime.InteropServices;
using ncSystem;
using MailBee;
using MailBee.SmtpMail;
using MailBee.ImapMail;

namespace CollegePRO
{
    public partial class frmReporting : Form
    {
        /// <summary>
        /// Builds one gP row per distinct subject and exam date in a chosen year, holding entry
        /// counts, average Mark and EMark, and the fail and pass percentages for EMark against a
        /// pass rate the user enters.
        /// </summary>
        private void calcYearEntryReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // An empty answer from either prompt cancels the report before any query runs.
            string Input = MainForm.jInput("Year:", "REPORT YEAR", DateTime.Today.Year.ToString()); if (Input == "") return;
            string Input2 = MainForm.jInput("Pass rate:", "PASS %", "40"); if (Input2 == "") return; int passRate = ncSystem.Gen.StrInt(Input2);
            // A pass rate that parses to 0 also cancels, so non-numeric input ends the report
            // here.
            if (passRate == 0) return;

            // The hidden ListBox only collects the distinct exam dates for the loop below.
            ListBox exDates = new ListBox();
            // LIKE with the year text followed by % matches every exDate that begins with that
            // text, for example '2023%' matches any exDate value starting with 2023.
            MySQL = "Select distinct exDate from Subjects where exdate like '" + Input.Replace("'", "''") + "%' order by exDate";
            dr = ncSystem.DB.DBView(MySQL, MainForm.jMainDB); while (dr.Read()) exDates.Items.Add(dr["ExDate"].ToString());

            ListBox AllSubjects = new ListBox();
            for (int i = 0; i < exDates.Items.Count; i++)
            {
                // Subject number 0000000001 is excluded here and in every count below, so it never
                // gets a row or adds to any figure.
                MySQL = "Select distinct subjectno as mySubjNo, seng as mySubject from Subjects where exdate = '" + exDates.Items[i].ToString() +
                "' and subjectno <> '0000000001' order by sEng"; dr = ncSystem.DB.DBView(MySQL, MainForm.jMainDB);
                while (dr.Read()) AllSubjects.Items.Add(new ncSystem.itemData(dr["mySubject"].ToString(), 0, exDates.Items[i].ToString(), dr["mySubjNo"].ToString()));
            }
            // The subject count is shown before the grid is built, so the user sees how many rows
            // will follow.
            MessageBox.Show("Number of subjects = " + AllSubjects.Items.Count.ToString());

            // RowCount is fixed up front to one row per subject, so each loop index i is also the
            // gP row index.
            InitGrid(8); gP.RowCount = AllSubjects.Items.Count;
            // Maximum is one more than the subject count, so PB1.Value = i always stays in range.
            PB1.Maximum = AllSubjects.Items.Count + 1; PB1.Visible = true;
            int count = 0;
            float mark;
            for (int i = 0; i < AllSubjects.Items.Count; i++)
            {
                PB1.Value = i;
                gP[0, i].Value = ((ncSystem.itemData)AllSubjects.Items[i])._itemString;
                gP[1, i].Value = ((ncSystem.itemData)AllSubjects.Items[i])._item;

                // The queries below use _itemString as the exam date and _itemString2 as the
                // subject number; column 2 is the total number of entries for that pair.
                MySQL = "Select count(ID) as myCount from subjects where ExDate = '" + ((ncSystem.itemData)AllSubjects.Items[i])._itemString + 
                    "' and subjectNo = '" + ((ncSystem.itemData)AllSubjects.Items[i])._itemString2 + "' and subjectno <> '0000000001'";
                dr = ncSystem.DB.DBView(MySQL, MainForm.jMainDB);
                if(dr.Read())
                {
                    gP[2, i].Value = dr["myCount"].ToString();
                }
                else
                {
                    gP[2, i].Value = "0";
                }

                // Only marks above 0 count toward column 3 and the average in column 4, so rows
                // with a zero Mark do not pull the average down.
                MySQL = "Select count(ID) as myCount, avg(Mark) as myMark from subjects where ExDate = '" + ((ncSystem.itemData)AllSubjects.Items[i])._itemString +
                    "' and subjectNo = '" + ((ncSystem.itemData)AllSubjects.Items[i])._itemString2 + "' and Mark > 0 and subjectno <> '0000000001'";
                dr = ncSystem.DB.DBView(MySQL, MainForm.jMainDB);
                if(dr.Read())
                {
                    gP[3, i].Value = dr["myCount"].ToString();
                    // An average over no rows comes back as a database null, and its text is what
                    // StrFloat receives here.
                    mark = ncSystem.Gen.StrFloat(dr["myMark"].ToString());
                    gP[4,i].Value = mark.ToString("0.0");
                }
                else
                {
                    gP[3, i].Value = "0";
                    gP[4, i].Value = "0";
                }

                // Columns 5 and 6 repeat the count and average for EMark; column 5 becomes the
                // denominator for the percentages below.
                MySQL = "Select count(ID) as myCount, avg(EMark) as myMark from subjects where ExDate = '" + ((ncSystem.itemData)AllSubjects.Items[i])._itemString +
                    "' and subjectNo = '" + ((ncSystem.itemData)AllSubjects.Items[i])._itemString2 + "' and EMark > 0 and subjectno <> '0000000001'";
                dr = ncSystem.DB.DBView(MySQL, MainForm.jMainDB);
                if(dr.Read())
                {
                    gP[5, i].Value = dr["myCount"].ToString();
                    mark = ncSystem.Gen.StrFloat(dr["myMark"].ToString());
                    gP[6, i].Value = mark.ToString("0.0");
                }
                else
                {
                    gP[5, i].Value = "0";
                    gP[6, i].Value = "0";
                }

                // Column 7 first holds the raw number of EMark values above 0 and below passRate.
                MySQL = "Select count(ID) as myCount from subjects where ExDate = '" + ((ncSystem.itemData)AllSubjects.Items[i])._itemString +
                    "' and subjectNo = '" + ((ncSystem.itemData)AllSubjects.Items[i])._itemString2 + "' and EMark > 0 and emark < " + passRate + " and subjectno <> '0000000001'";
                dr = ncSystem.DB.DBView(MySQL, MainForm.jMainDB);
                if(dr.Read())
                {
                    gP[7, i].Value = dr["myCount"].ToString();
                }
                else
                {
                    gP[7, i].Value = "0";
                }

                // With no EMark entries there is nothing to divide by, so both percentage columns
                // are set to 0.
                count = ncSystem.Gen.StrInt(gP[5, i].Value.ToString());
                if(count == 0)
                {
                    gP[7, i].Value = "0";
                    gP[8, i].Value = "0";
                }
                else
                {
                    // Column 7 is overwritten with the fail percentage, and column 8 gets 100
                    // minus its rounded value. For example, 3 failures out of 12 EMark entries
                    // gives 3*100/12 = 25, shown as 25 in column 7 and 75 in column 8.
                    count = ncSystem.Gen.StrInt(gP[7, i].Value.ToString());
                    mark = ncSystem.Gen.StrFloat(gP[5, i].Value.ToString());
                    mark = (count * 100) / mark;
                    gP[7, i].Value = mark.ToString("0");
                    // The pass figure is read back from the rounded text, so the two columns
                    // always add up to exactly 100.
                    count = 100 - ncSystem.Gen.StrInt(gP[7, i].Value.ToString());
                    if (gP[5, i].Value.ToString() == "0") gP[8, i].Value = "0";
                    else gP[8, i].Value = count.ToString();
                }
            }
            PB1.Visible = false;
            MessageBox.Show("Finish");
        }

        /// <summary>
        /// Walks every subjects row and rewrites any seng value containing an apostrophe with
        /// jRemWhat applied, reporting each failed update.
        /// </summary>
        private void fixSubjectsremoveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MySQL = "Select * from subjects"; dr = ncSystem.DB.DBView(MySQL, MainForm.jMainDB);
            PB1.Maximum = 100; PB1.Visible = true; int count = 0;
            while(dr.Read())
            {
                // The counter wraps from 101 back to 0, so the bar cycles through 0..100 instead
                // of tracking the real record count.
                count++; if (count > 100) count = 0; PB1.Value = count;
                string subject = dr["seng"].ToString();
                if(subject.IndexOf("'") >= 0)
                {
                    subject = ncSystem.Gen.jRemWhat(subject, "'");
                    // The updated text comes from jRemWhat and is placed between quotes without
                    // further escaping, and the row is matched by its numeric ID.
                    MySQL = "Update subjects set seng = '" + subject + "' where ID = " + dr["ID"].ToString();
                    // DBExec returns an empty string on success; any other text is shown together
                    // with the subject value that was being written.
                    MySQL = ncSystem.DB.DBExec(MySQL);
                    if (MySQL != "") MessageBox.Show(MySQL + MainForm.NewLine + subject, "ERROR");
                }
            }
            MessageBox.Show("Finish"); PB1.Visible = false;
        }

        /// <summary>
        /// Lists surname, initials, title, address and postal code for each student with an invoice
        /// dated between dpFrom and dpTo, sorted by surname; btnExportNameList_Click later reads
        /// columns 0 to 4 of these rows.
        /// </summary>
        private void createNameListForInvoicesInSelectedPeriodToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int count = 0, gRow = -1;
            this.Cursor = Cursors.WaitCursor;
            lblProgress.Text = "Load student names into grid"; pProgress.Visible = true; PB.Value = 0; PB.Maximum = 100; PB.Visible = true; Application.DoEvents();
            InitGrid(9); ncSystem.Gen.ClearGrid(gP);
            // In the Access SQL dialect, # delimits date literals, and both limits are inclusive.
            // A student with several invoices in the period gets one row per invoice, because the
            // join is not made distinct.
            MySQL = "Select * from students inner join sinvoices on students.id = sinvoices.sid where idate >= #" + dpFrom.Value.ToString("dd MMM yyyy") + 
                "# and idate <= #" + dpTo.Value.ToString("dd MMM yyyy") + "# order by surname";
            dr = ncSystem.DB.DBView(MySQL, MainForm.jMainDB);
            while(dr.Read())
            {
                gRow++; count++;
                // The bar wraps at 100 as in the other lists, so it only shows activity, not
                // progress.
                if (count > 100) count = 0; PB.Value = count;
                gP.RowCount = gRow + 1;
                gP[0, gRow].Value = dr["Surname"].ToString(); gP[1, gRow].Value = dr["Init"].ToString().Trim(); gP[2, gRow].Value = dr["Title"].ToString();
                gP[3, gRow].Value = dr["sAddress"].ToString(); gP[4, gRow].Value = dr["PostalCode"].ToString();
                gP.Rows[gRow].HeaderCell.Value = (gRow + 1).ToString();
            }
            PB.Value = 100; ncSystem.Gen.jPause(2); pProgress.Visible = false;
            this.Cursor = Cursors.Default; gP.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Opens NameTemplate.xlsx from the main directory and writes one label per gP row, two
        /// labels across each sheet row, then shows Excel to the user without saving.
        /// </summary>
        private void btnExportNameList_Click(object sender, EventArgs e)
        {
            string excelTemplateFile = MainForm.jMainDir + "NameTemplate.xlsx";
            Excel.Application excel = new Excel.Application();
            Excel.Workbook eWorkbook = excel.Workbooks.Open(excelTemplateFile);
            Excel.Worksheet ews = eWorkbook.Sheets["Sheet1"];
            string targetStr;
            int lastLine = gP.RowCount;
            bool flipper = true;
            int currentStart = 1;

            for (int i = 0; i < lastLine; i++)
            {
                // Each label has three lines: title, initials and surname; then the address; then
                // the postal code, joined by NL.
                targetStr = gP[2, i].Value.ToString() + " " + gP[1, i].Value.ToString() + " " + gP[0, i].Value.ToString() + NL +
                    gP[3, i].Value.ToString() + NL + gP[4, i].Value.ToString();
                // flipper alternates columns, and the sheet row only advances after column 2 is
                // written. gP rows 0 and 1 go to sheet row 1, columns 1 and 2; gP row 2 goes to
                // sheet row 2, column 1.
                if (flipper) ews.Cells[currentStart, 1] = targetStr; else ews.Cells[currentStart, 2] = targetStr;
                if (!flipper) currentStart++;
                flipper = !flipper;
            }
            excel.Visible = true;
        }

        /// <summary>
        /// Counts attending students per subject for the block text in cBlocks, one gP row per
        /// subject, and puts the sum of all counts in lblTotal.
        /// </summary>
        private void showAllSubjectsForTheSelectedBlockToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int gRow = -1; int pbCount = 0; int total = 0;
            this.Cursor = Cursors.WaitCursor;
            lblProgress.Text = "STEP1: List subjects"; pProgress.Visible = true; PB.Visible = true; Application.DoEvents();
            PB.Value = 0; PB.Maximum = 100; InitGrid(10); ncSystem.Gen.ClearGrid(gP);
            // Only subjects rows with att = 1 are counted, and grouping by seng merges subjects
            // that share the same English name.
            MySQL = "Select count(students.id) as mycount, seng from students inner join subjects on students.id = subjects.sid where att = 1 " +
                "and exdate = '" + cBlocks.Text.Replace("'", "''") + "' group by seng";
            dr = ncSystem.DB.DBView(MySQL, MainForm.jMainDB);
            while(dr.Read())
            {
                gRow++; pbCount++;
                if (pbCount > 100) pbCount = 0; PB.Value = pbCount;
                gP.RowCount = gRow + 1;
                gP[0, gRow].Value = cBlocks.Text;
                gP[1, gRow].Value = dr["seng"].ToString();
                gP[2, gRow].Value = dr["mycount"].ToString(); total += ncSystem.Gen.StrInt(dr["mycount"].ToString());
                gP.Rows[gRow].HeaderCell.Value = (gRow + 1).ToString();
            }
            // lblCategory is overwritten here, so the SMS menu item, which checks this label,
            // refuses to open for this list; the three flags are cleared as well.
            lblCategory.Text = "Showing Full-time Subjects per block"; emailEnabled = false; companyInvoices = false; studentInvoices = false;
            lblTotal.Text = total.ToString(); pProgress.Visible = false; this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Lists every attending student and subject entry for the selected block, sorted by
        /// subject then surname, with the RMark, RMark2, Mark and eMark values from each joined
        /// row.
        /// </summary>
        private void showAllStudentsPerSubjectPerSelectedBlockToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int gRow = -1; int pbCount = 0;
            this.Cursor = Cursors.WaitCursor;
            lblProgress.Text = "STEP1: List students"; pProgress.Visible = true; PB.Visible = true; Application.DoEvents();
            PB.Value = 0; PB.Maximum = 100; InitGrid(11); ncSystem.Gen.ClearGrid(gP);
            MySQL = "Select * from students inner join subjects on students.id = subjects.sid where att = 1 and exdate = '" + cBlocks.Text.Replace("'", "''") +
                "' order by seng, surname";
            dr = ncSystem.DB.DBView(MySQL, MainForm.jMainDB);
            while(dr.Read())
            {
                gRow++; pbCount++;
                if (pbCount > 100) pbCount = 0; PB.Value = pbCount;
                gP.RowCount = gRow + 1;
                gP[0, gRow].Value = cBlocks.Text;
                gP[1, gRow].Value = dr["seng"].ToString(); gP[2, gRow].Value = dr["surname"].ToString() + " " + dr["init"].ToString();
                gP[3, gRow].Value = dr["sno"].ToString(); gP[4, gRow].Value = dr["idno"].ToString();
                gP[5, gRow].Value = dr["RMark"].ToString(); gP[6, gRow].Value = dr["RMark2"].ToString(); gP[7, gRow].Value = dr["Mark"].ToString();
                gP[8, gRow].Value = dr["eMark"].ToString();
                gP.Rows[gRow].HeaderCell.Value = (gRow + 1).ToString();
            }
            lblCategory.Text = "Showing Full-time Students per block"; emailEnabled = false; companyInvoices = false; studentInvoices = false;
            // lblTotal is the number of rows listed, so a student with several subjects is counted
            // once per subject.
            lblTotal.Text = gP.RowCount.ToString(); pProgress.Visible = false; this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Checks each student in the selected block by comparing the first six ID digits with the
        /// stored birth date and the seventh digit with gender; only students with at least one
        /// mismatch are listed with their reasons.
        /// </summary>
        private void showStudentsWithInvalidIDNoPerSelectedBlockToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int gRow = -1; int pbCount = 0, g;
            string inIDNo, year, gInID;
            string reason = "";
            this.Cursor = Cursors.WaitCursor;
            lblProgress.Text = "STEP1: List students"; pProgress.Visible = true; PB.Visible = true; Application.DoEvents();
            PB.Value = 0; PB.Maximum = 100; InitGrid(12); ncSystem.Gen.ClearGrid(gP);
            MySQL = "Select distinct(Students.id), init, surname, callname, idno, bdate, gender from students inner join subjects on students.id = subjects.sid where " +
                "exdate = '" + cBlocks.Text.Replace("'", "''") + "' order by surname";
            dr = ncSystem.DB.DBView(MySQL, MainForm.jMainDB);
            while(dr.Read())
            {
                // reason is reset for each student and each failed check appends to it; an empty
                // reason means the row is skipped.
                inIDNo = dr["idno"].ToString(); reason = "";
                if (inIDNo.Length != 13) reason = "ID Length, ";
                DateTime MyDate = ncSystem.Gen.GetDateDT(dr["bdate"].ToString(), MainForm.sDateFormat);
                // The date and gender checks need at least 7 characters for Substring(6, 1);
                // shorter IDs only get the length reason.
                if (inIDNo.Length >= 7)
                {
                    year = inIDNo.Substring(0, 6);
                    // Digits are read as YYMMDD. For ID 950312... and a birth date of 12 Mar 1995,
                    // "1995".Substring(2) = "95", month "03" and day "12" all match, so no date
                    // reason is added.
                    if (MyDate.Year.ToString().Substring(2) != year.Substring(0, 2)) reason += "ID Year, ";
                    if (MyDate.Month.ToString("00") != year.Substring(2, 2)) reason += "ID Month, ";
                    if (MyDate.Day.ToString("00") != year.Substring(4, 2)) reason += "ID Day, ";

                    // A seventh digit below 5 is treated as female and 5 or above as male, and
                    // this is compared with the gender field's M or F.
                    gInID = inIDNo.Substring(6, 1); g = ncSystem.Gen.StrInt(gInID);
                    if (g < 5 && dr["gender"].ToString() == "M") reason += "Gender=M but ID says Female";
                    if (g >= 5 && dr["gender"].ToString() == "F") reason += "Gender=F but ID says Male";
                }

                if (reason != "")
                {
                    // Progress and row numbering advance only for flagged students, so the bar
                    // does not follow the number of students read.
                    gRow++; pbCount++;
                    if (pbCount > 100) pbCount = 0; PB.Value = pbCount;
                    gP.RowCount = gRow + 1;
                    gP[0, gRow].Value = cBlocks.Text;
                    gP[1, gRow].Value = dr["surname"].ToString() + " " + dr["callname"].ToString();
                    // Column 3 shows the birth date as parsed with sDateFormat, which helps spot a
                    // stored date that failed to parse.
                    gP[2, gRow].Value = dr["idno"].ToString(); gP[3, gRow].Value = MyDate.ToString("dd MMM yyyy"); gP[4, gRow].Value = reason;
                    gP.Rows[gRow].HeaderCell.Value = (gRow + 1).ToString();
                }
            }
            lblCategory.Text = "Showing Wrong ID Numbers for Students per block"; emailEnabled = false; companyInvoices = false; studentInvoices = false;
            lblTotal.Text = gP.RowCount.ToString(); pProgress.Visible = false; this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Opens the SMS panel only when gP currently holds the outstanding student invoice list,
        /// identified by the exact lblCategory text.
        /// </summary>
        private void sendSMSToSelectedStudentsWithOutstandingInvoicesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if(lblCategory.Text != "Showing outstanding Student invoices") { MessageBox.Show("Not students with outstanding invoices in list?", "Invalid Action"); return; }
            lSMS.Visible = false; pSMS.Visible = true;
        }

        private void btnCancelSMS_Click(object sender, EventArgs e)
        {
            pSMS.Visible = false;
        }

        /// <summary>
        /// Sends one SMS per selected gP row by emailing a single message to the gateway address in
        /// jData[4]. Each body line is "number~text~", and the subject carries the account tags.
        /// </summary>
        private void btnSendSMS_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // The credit check uses jData[2] and jData[3], the same values placed in the un and pw
            // tags below, and sending stops if fewer credits than selected rows remain.
            string tCredits = ncSystem.Gen.checkSMScredits(MainForm.jData[2] , MainForm.jData[3]);
            int iCredits = ncSystem.Gen.StrInt(tCredits);
            if(iCredits < gP.SelectedRows.Count)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show("Not enough SMS credits to send these " + gP.SelectedRows.Count.ToString() + " messages. Please load credits first", "INSUFFICCIENT CREDITS");
                return;
            }

            // tMessage becomes the mail subject and carries the account values plus the ack and
            // fwdmo flags.
            string tMessage = "[un=" + MainForm.jData[2] + "][pw=" + MainForm.jData[3] + "][ack=1][fwdmo=1]";
            string message = "", result = "Success", targetCell, targetMessage;
            int docid;

            // Every selected number in column 7 is normalized by packCell and written back before
            // anything is sent; a number that packCell rejects aborts the whole batch with no
            // messages sent.
            for (int i = 0; i < gP.Rows.Count; i++)
            {
                if (gP.Rows[i].Selected)
                {
                    targetCell = ncSystem.Gen.packCell(gP[7, i].Value.ToString(), false);
                    if (targetCell == "")
                    {
                        this.Cursor = Cursors.Default;
                        MessageBox.Show("Cell phone in incorrect format for: " + gP[1, i].Value.ToString(), "Invalid data"); return;
                    }
                    gP[7, i].Value = targetCell;
                }
            }

            // typeList collects one itemData per sent message for the SMS log written after the
            // send.
            lSMS.Items.Clear(); lSMS.Visible = true; int count = 0; ListBox typeList = new ListBox();
            lSMS.Items.Add("Initializing the SMS control...");
            Application.DoEvents(); this.Cursor = Cursors.WaitCursor;
            if (InitializeMailBee(MainForm.jData[1]))
            {
                lSMS.Items.Add("SMS control initialized...");
                try
                {
                    // mailer is a form field, and its three event handlers are attached before
                    // Connect so they fire during this session.
                    mailer = new Smtp();

                    mailer.Connected += new MailBee.ConnectedEventHandler(OnConnected);
                    mailer.MessageSenderSubmitted += new MailBee.SmtpMail.SmtpMessageSenderSubmittedEventHandler(OnSenderOK);
                    mailer.MessageRecipientSubmitted += new MailBee.SmtpMail.SmtpMessageRecipientSubmittedEventHandler(OnRecipientOK);

                    // Only security level 4 sees the relay settings in lSMS, and the password is
                    // always masked.
                    if (MainForm.secLevel == 4)
                    {
                        lSMS.Items.Add("server name: " + MainForm.jData[11]);
                        lSMS.Items.Add("account name: " + MainForm.jData[12]);
                        lSMS.Items.Add("account password: ********");
                        lSMS.Items.Add("relay port number: " + MainForm.jData[14]);
                        lSMS.Items.Add("from: " + MainForm.jData[10]);
                        lSMS.Items.Add("to: " + MainForm.jData[4]);
                        lSMS.Items.Add("subject: " + tMessage);
                    }
                    SmtpServer myServer = mailer.SmtpServers.Add(MainForm.jData[11], MainForm.jData[12], MainForm.jData[13], AuthenticationMethods.SaslAuto);
                    myServer.Port = ncSystem.Gen.StrInt(MainForm.jData[14]);
                    myServer.SslMode = MailBee.Security.SslStartupMode.UseStartTls;
                    // Connect, Hello and Login must run in this order before the sender, recipient
                    // and subject are set and Send is called.
                    mailer.Connect(); mailer.Hello(); mailer.Login();
                    mailer.From.AsString = MainForm.jData[10]; mailer.To.AsString = MainForm.jData[4]; mailer.Subject = tMessage;
                    mailer.Message.Attachments.Clear();
                    // curRow is a form field used as the loop index over all gP rows.
                    for (curRow = 0; curRow < gP.RowCount; curRow++)
                    {
                        if (gP.Rows[curRow].Selected)
                        {
                            count++;
                            targetMessage = txtSMSMessage.Text;
                            // *name* is replaced with the ToolTipText of the row's column 7 cell,
                            // and *inv* with column 3. After each replacement the text is cut to
                            // 144 characters, so a message without placeholders is not shortened
                            // here.
                            if (targetMessage.IndexOf("*name*") >= 0)
                            {
                                targetCell = gP[7, curRow].ToolTipText;
                                targetMessage = targetMessage.Replace("*name*", targetCell);
                                if (targetMessage.Length > 144) targetMessage = targetMessage.Substring(0, 144);
                            }
                            if (targetMessage.IndexOf("*inv*") >= 0)
                            {
                                targetCell = gP[3, curRow].Value.ToString();
                                targetMessage = targetMessage.Replace("*inv*", targetCell);
                                if (targetMessage.Length > 144) targetMessage = targetMessage.Substring(0, 144);
                            }
                            // usePipe is applied after truncation, so the 144-character limit
                            // applies to the text before this step.
                            targetMessage = ncSystem.Gen.usePipe(targetMessage);
                            targetCell = gP[7, curRow].Value.ToString() + "~" + targetMessage + "~";
                            lSMS.Items.Add(gP[7, curRow].Value.ToString() + " = " + targetCell);
                            // Column 0 is parsed into docid and logged with the row's tooltip
                            // text, number and final message.
                            docid = ncSystem.Gen.StrInt(gP[0, curRow].Value.ToString());
                            typeList.Items.Add(new ncSystem.itemData(gP[7, curRow].ToolTipText, docid, gP[7, curRow].Value.ToString(), targetMessage));
                            // All selected rows are joined with NewLine into one plain-text body,
                            // so a single Send call covers the whole batch.
                            if (message == "") message = targetCell; else message = message + MainForm.NewLine + targetCell;
                        }
                    }
                    Application.DoEvents(); mailer.BodyPlainText = message;
                    if (mailer.Send()) lSMS.Items.Add("SMS messages Sent");
                    else lSMS.Items.Add("SMS messages not Sent");
                }
                catch (MailBeeException ex)
                {
                    MessageBox.Show(ex.Message, "Error");
                    // Only a connection exception replaces result with the port explanation; the
                    // exception message itself is shown first.
                    if (ex is MailBeeConnectionException)
                    {
                        result = "Typical reason is blocked SMTP port. The port may be blocked by firewall, antispam or antivirus software installed on your system or your ISP's network.";
                    }
                }
            }
            else result = "Cannot initialize the email component";
            
            // Disconnect runs outside the try block, so it is reached after a successful send and
            // after a caught MailBee exception alike.
            if (mailer != null && mailer.IsConnected) mailer.Disconnect();

            // The log is written only when smsTableExists is set, even if Send returned false.
            if(MainForm.smsTableExists)
            {
                if (!ncSystem.DB.addSMSLog(typeList)) MessageBox.Show("Error while logging these SMS messages", "Contact your administrator");
            }

            this.Cursor = Cursors.Default; MessageBox.Show(result, "BULK SMS RESULT"); pSMS.Visible = false; this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Shows Trx_Logs entries dated exactly dpFrom after a password prompt, with the amount sum
        /// in lblTotal.
        /// </summary>
        private void showLogsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int count = 0, gRow = -1; float total = 0;
            // gP is cleared and initialized before the password check, so a wrong password leaves
            // an empty grid.
            ncSystem.Gen.ClearGrid(gP); InitGrid(13);
            string Input = MainForm.jPassword("Password?", "VERIFY"); if (Input != "PASSWORD_PLACEHOLDER") return;
            MySQL = "Select * from Trx_Logs where tDate = #" + dpFrom.Value.ToString("dd MMM yyyy") + "# order by tDate";
            dr = ncSystem.DB.DBView(MySQL, MainForm.jMainDB);
            while(dr.Read())
            {
                gRow++; count++;
                if (count > 100) count = 0; PB.Value = count;
                gP.RowCount = gRow + 1;
                gP[0, gRow].Value = dr["tBlock"].ToString(); gP[1, gRow].Value = dr["tPayer"].ToString().Trim();
                gP[2, gRow].Value = ncSystem.Gen.GetDateStr(dr["tDate"].ToString(), false);
                gP[3, gRow].Value = dr["tDesc"].ToString(); gP[4, gRow].Value = ncSystem.Gen.jCurrency(dr["tAmount"].ToString());
                gP.Rows[gRow].HeaderCell.Value = (gRow + 1).ToString();
                // Amounts are summed as float from the raw field text, while column 4 shows the
                // jCurrency formatting of the same text.
                total += ncSystem.Gen.StrFloat(dr["tAmount"].ToString());
            }
            lblTotal.Text = total.ToString("#,###0.00");
        }

        /// <summary>
        /// Same as the single-day log view, but the filter covers dpFrom to dpTo inclusive.
        /// </summary>
        private void showLogsPeriodToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int count = 0, gRow = -1; float total = 0;
            ncSystem.Gen.ClearGrid(gP); InitGrid(13);
            string Input = MainForm.jPassword("Password?", "VERIFY"); if (Input != "PASSWORD_PLACEHOLDER") return;
            MySQL = "Select * from Trx_Logs where tDate >= #" + dpFrom.Value.ToString("dd MMM yyyy") + "# and tDate <= #" + dpTo.Value.ToString("dd MMM yyyy") + "# order by tDate";
            dr = ncSystem.DB.DBView(MySQL, MainForm.jMainDB);
            while (dr.Read())
            {
                gRow++; count++;
                if (count > 100) count = 0; PB.Value = count;
                gP.RowCount = gRow + 1;
                gP[0, gRow].Value = dr["tBlock"].ToString(); gP[1, gRow].Value = dr["tPayer"].ToString().Trim();
                gP[2, gRow].Value = ncSystem.Gen.GetDateStr(dr["tDate"].ToString(), false);
                gP[3, gRow].Value = dr["tDesc"].ToString(); gP[4, gRow].Value = ncSystem.Gen.jCurrency(dr["tAmount"].ToString());
                gP.Rows[gRow].HeaderCell.Value = (gRow + 1).ToString();
                total += ncSystem.Gen.StrFloat(dr["tAmount"].ToString());
            }
            lblTotal.Text = total.ToString("#,###0.00");
        }

        /// <summary>
        /// For these report handlers, MySQL holds a Crystal selection formula in {Table.Field}
        /// syntax rather than SQL; the report file, database and parameter name/value pairs go to
        /// CrystalViewer.
        /// </summary>
        private void localStudentsForSelectedBlockBusinessToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if(cBlocks.SelectedIndex == -1) { MessageBox.Show("Select Block please", "Invalid selection"); return; }
            // Local students are those whose Exam value starts with the 10 characters of
            // sCentreNo; the outside reports use <> on the same test.
            MySQL = "{Subjects.FOS} = 'Business' and {Subjects.ExDate} = '" + cBlocks.Text.Replace("'", "''") + "' and left({Subjects.Exam},10) = '" + MainForm.sCentreNo + "'";
            string tRpt = "PRELIMS FOR " + cBlocks.Text + " (BUSINESS) FOR LOCAL STUDENTS " + MainForm.sCentreNo;
            var sfReports = new CrystalViewer(MainForm.jMainDir + "Prelim.rpt", MySQL, MainForm.jMainDB, "PRELIMS", "rTitle", tRpt, "rLogo", MainForm.fLogo, "rCNo", MainForm.sCentreNo, "rCName", MainForm.sCentreName);
            sfReports.ShowDialog();
        }

        private void localStudentsForSelectedBlockEngineeringToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (cBlocks.SelectedIndex == -1) { MessageBox.Show("Select Block please", "Invalid selection"); return; }
            MySQL = "{Subjects.FOS} = 'Engineering' and {Subjects.ExDate} = '" + cBlocks.Text.Replace("'", "''") + "' and left({Subjects.Exam},10) = '" + MainForm.sCentreNo + "'";
            string tRpt = "PRELIMS FOR " + cBlocks.Text + " (ENGINEERING) FOR LOCAL STUDENTS " + MainForm.sCentreNo;
            var sfReports = new CrystalViewer(MainForm.jMainDir + "Prelim.rpt", MySQL, MainForm.jMainDB, "PRELIMS", "rTitle", tRpt, "rLogo", MainForm.fLogo, "rCNo", MainForm.sCentreNo, "rCName", MainForm.sCentreName);
            sfReports.ShowDialog();
        }

        private void outsideStudentsForSelectedBlockBusinessToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (cBlocks.SelectedIndex == -1) { MessageBox.Show("Select Block please", "Invalid selection"); return; }
            // Outside reports still filter against sCentreNo but pass sCentreNo2 and sCentreName2
            // as the rCNo and rCName values.
            MySQL = "{Subjects.FOS} = 'Business' and {Subjects.ExDate} = '" + cBlocks.Text.Replace("'", "''") + "' and left({Subjects.Exam},10) <> '" + MainForm.sCentreNo + "'";
            string tRpt = "PRELIMS FOR " + cBlocks.Text + " (BUSINESS) FOR EXTERNAL STUDENTS " + MainForm.sCentreNo2;
            var sfReports = new CrystalViewer(MainForm.jMainDir + "Prelim.rpt", MySQL, MainForm.jMainDB, "PRELIMS", "rTitle", tRpt, "rLogo", MainForm.fLogo, "rCNo", MainForm.sCentreNo2, "rCName", MainForm.sCentreName2);
            sfReports.ShowDialog();
        }

        private void outsideStudentsForSelectedBlockEngineeringToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (cBlocks.SelectedIndex == -1) { MessageBox.Show("Select Block please", "Invalid selection"); return; }
            MySQL = "{Subjects.FOS} = 'Engineering' and {Subjects.ExDate} = '" + cBlocks.Text.Replace("'", "''") + "' and left({Subjects.Exam},10) <> '" + MainForm.sCentreNo + "'";
            string tRpt = "PRELIMS FOR " + cBlocks.Text + " (ENGINEERING) FOR EXTERNAL STUDENTS " + MainForm.sCentreNo2;
            var sfReports = new CrystalViewer(MainForm.jMainDir + "Prelim.rpt", MySQL, MainForm.jMainDB, "PRELIMS", "rTitle", tRpt, "rLogo", MainForm.fLogo, "rCNo", MainForm.sCentreNo2, "rCName", MainForm.sCentreName2);
            sfReports.ShowDialog();
        }

        private void internalStudentsPerSelectedBlockToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (cBlocks.SelectedIndex == -1) { MessageBox.Show("Select Block please", "Invalid selection"); return; }
            // No FOS filter is used here, so business and engineering subjects appear together in
            // the per-student report.
            MySQL = "{Subjects.ExDate} = '" + cBlocks.Text.Replace("'", "''") + "' and left({Subjects.Exam},10) = '" + MainForm.sCentreNo + "'";
            string tRpt = "PRELIMS FOR " + cBlocks.Text + " FOR LOCAL STUDENTS " + MainForm.sCentreNo;
            var sfReports = new CrystalViewer(MainForm.jMainDir + "PrelimsPerStudent.rpt", MySQL, MainForm.jMainDB, "PRELIMS", "rTitle", tRpt, "rLogo", MainForm.fLogo);
            sfReports.ShowDialog();
        }

        private void markSheetsPerSubjectPerBlockToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (cBlocks.SelectedIndex == -1) { MessageBox.Show("Select Block please", "Invalid selection"); return; }
            // Uses the same local-student filter as the per-student report, but renders
            // PrelimsPerSubject.rpt with a marks-sheet title.
            MySQL = "{Subjects.ExDate} = '" + cBlocks.Text.Replace("'", "''") + "' and left({Subjects.Exam},10) = '" + MainForm.sCentreNo + "'";
            string tRpt = "MARKS SHEET FOR " + cBlocks.Text + " FOR INTERNAL STUDENTS " + MainForm.sCentreNo;
            var sfReports = new CrystalViewer(MainForm.jMainDir + "PrelimsPerSubject.rpt", MySQL, MainForm.jMainDB, "PRELIMS", "rTitle", tRpt, "rLogo", MainForm.fLogo);
            sfReports.ShowDialog();
        }
    }
}
