/*
 * Gives an administration form a set of one-off data tools over the college database. These cover
 * editing three stored settings, repairing student, invoice and subject fields, importing students
 * and subjects from workbooks, filling demo data and writing fixed-width text files. The imports
 * are chains of button handlers that share state through the grids: a read fills gExcel, gCSV or
 * gImportStudents, a copy step writes student IDs into column 0 and invoice IDs into the last
 * column, a check step colours subject cells, and a link step inserts Subjects rows from those
 * results. Every write is SQL text built in the shared mySQL field, and an empty string back from
 * DBExec or DBExecParam is taken as success. Any other returned text is shown as the error. In the
 * import handlers, new student and invoice IDs start from the value of DB.getLastID and are
 * counted on in code, so the inserts carry explicit ID values.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using Excel = Microsoft.Office.Interop.Excel;
using System.IO;
using ncSystem;

namespace CollegePRO
{
    public partial class frmData : Form
    {

        /// <summary>
        /// Scratch for the SQL text being built and, right after each DBExec call, for the text
        /// that call returns, so its value is only meaningful until the next statement is built.
        /// </summary>
        private string mySQL;
        /// <summary>
        /// Reader shared by the handlers that do not declare a local reader; each new query
        /// assigned to it replaces the previous one.
        /// </summary>
        private System.Data.OleDb.OleDbDataReader dr;

        /// <summary>
        /// Centre name and number, set inside the export handlers just before they build their
        /// queries.
        /// </summary>
        private string sCName1;
        private string sCNumber1;
        
        /// <summary>
        /// NL joins multi-line address and comment text; spaces and zeros are the pad characters
        /// for the fixed-width fields.
        /// </summary>
        private string NL = Environment.NewLine;
        private char spaces = ' ';
        private char zeros = '0';

        /// <summary>
        /// Fills the three settings boxes from MainForm.jData slots 1 to 3 and calls loadBlocks, so
        /// constructing the form already runs a Subjects query.
        /// </summary>
        public frmData()
        {
            InitializeComponent();

            txtD1.Text = MainForm.jData[1];
            txtD2.Text = MainForm.jData[2];
            txtD3.Text = MainForm.jData[3];

            loadBlocks();
            txtFileName.Text = "";
        }

        #region CONTROLS

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Saves the three settings into CollegeDetails row 1, each passed through
        /// Gen.Text2Encrypt, and only when the update returns no error text copies the typed values
        /// into MainForm.jData and closes.
        /// </summary>
        private void btnSubmit_Click(object sender, EventArgs e)
        {
            // Any blank box stops the save before the database is touched.
            if (txtD1.Text == "" || txtD2.Text == "" || txtD3.Text == "")
            {
                MessageBox.Show("All fields to be populated", "Invalid data");
                return;
            }
            mySQL = "Update CollegeDetails set D1 = '" + Gen.Text2Encrypt(txtD1.Text) + "', D2 = '" + Gen.Text2Encrypt(txtD2.Text) + "', D3 = '" + Gen.Text2Encrypt(txtD3.Text) + "' where ID = 1";
            mySQL = DB.DBExec(mySQL);
            if (mySQL == "")
            {
                MessageBox.Show("Successfully updated data table", "FINISH");
                // The cache gets the typed text, not the stored form, and only after a successful
                // write, so a failed update leaves both the table and the cache as they were.
                MainForm.jData[1] = txtD1.Text;
                MainForm.jData[2] = txtD2.Text;
                MainForm.jData[3] = txtD3.Text;
                Close();
            }
            else
                MessageBox.Show(mySQL, "DATA ERROR");
        }
        #endregion

        #region FIX DATA

        /// <summary>
        /// For every citems row, finds the student on the invoice whose ID equals the row's IID and
        /// writes "surname init" and the student's ID number into Student and sIDNo. The rows are
        /// first read in full into the hidden LCITEMID list, and the second loop works only from
        /// that list.
        /// </summary>
        private void btnFix_CITEMS_Click(object sender, EventArgs e)
        {
            LB.Items.Clear();
            ListBox LCITEMID = new ListBox();
            string sStudent;
            
            mySQL = "Select * from citems";
            System.Data.OleDb.OleDbDataReader dr1;
            System.Data.OleDb.OleDbDataReader dr = DB.DBView(mySQL, MainForm.jMainDB);
            while (dr.Read())
            {
                // Each entry pairs the citems ID as text with its IID as a number, which the
                // lookup below uses as the invoice ID.
                LCITEMID.Items.Add(new itemData(dr["ID"].ToString(), Gen.StrInt(dr["IID"].ToString())));
            }


            PB.Maximum = LCITEMID.Items.Count + 1;
            for (int i = 0; i < LCITEMID.Items.Count; i++)
            {
                PB.Value = i;
                // Application.DoEvents lets the form repaint and respond during the long loop.
                Application.DoEvents();

                // The join goes from the invoice ID through sinvoices.sid to the student, so an
                // IID with no invoice, or an invoice with no student, finds nothing.
                mySQL = "Select surname as myStudent, init as myINIT, IDno as myID from students as s inner join sinvoices as si on s.id = si.sid where si.id = " + ((itemData)LCITEMID.Items[i])._itemData.ToString();
                dr1 = DB.DBView(mySQL, MainForm.jMainDB);
                if (dr1.Read())
                {
                    sStudent = dr1["myStudent"].ToString() + " " + dr1["myINIT"].ToString();
                    // The two values travel as ? parameters in placeholder order, Student first
                    // and then sIDNo, while the row ID is appended as text.
                    mySQL = "Update CITEMS set Student = ?, sIDNo = ? where ID = " + ((itemData)LCITEMID.Items[i])._item;
                    mySQL = DB.DBExecParam(mySQL, sStudent, dr1["myID"].ToString());
                    if (mySQL != "")
                        LB.Items.Add("IID = " + ((itemData)LCITEMID.Items[i])._itemData.ToString() + " CITEMS.ID = " + ((itemData)LCITEMID.Items[i])._item + " !!! " + mySQL);
                }
                else
                {
                    // Unmatched rows are only listed with their IID and citems ID; nothing is
                    // written for them.
                    sStudent = "???";
                    LB.Items.Add("IID = " + ((itemData)LCITEMID.Items[i])._itemData.ToString() + " CITEMS.ID = " + ((itemData)LCITEMID.Items[i])._item);
                }
            }

            MessageBox.Show("Completed fix");
        }

        /// <summary>
        /// Sets SINVOICES.ExDate for each invoice from the first subjects row linked by iid. If no
        /// such row exists, it uses the invoice's own date as four-digit year plus two-digit month.
        /// Messages for failed or unmatched invoices are appended to txtSInvoicesErrors instead of
        /// being shown one by one.
        /// </summary>
        private void btnFixSInvoices_Click(object sender, EventArgs e)
        {
            LB.Items.Clear();
            ListBox L = new ListBox();
            string sResult;
            mySQL = "Select ID as myID, iDate as myDate from sinvoices";
            System.Data.OleDb.OleDbDataReader dr = DB.DBView(mySQL, MainForm.jMainDB);
            while (dr.Read())
            {
                // The invoice date is kept as text in the third argument, for the case where no
                // subject is found.
                L.Items.Add(new itemData(dr["myID"].ToString(), 0, dr["myDate"].ToString()));
            }


            DateTime myD;
            PB.Maximum = L.Items.Count + 1;
            for (int i = 0; i < L.Items.Count; i++)
            {
                PB.Value = i;
                Application.DoEvents();

                mySQL = "Select ExDate as myExam from subjects where iid = " + ((itemData)L.Items[i])._item.ToString();
                dr = DB.DBView(mySQL, MainForm.jMainDB);
                // Only the first matching subject is read; other subjects on the same invoice are
                // not compared with it.
                if (dr.Read())
                {
                    mySQL = "Update SINVOICES set ExDate = '" + dr["myExam"].ToString() + "' where ID = " + ((itemData)L.Items[i])._item;
                    mySQL = DB.DBExec(mySQL);
                    if (mySQL != "")
                        txtSInvoicesErrors.Text = txtSInvoicesErrors.Text + MainForm.NewLine + ((itemData)L.Items[i])._item + " Record error";
                }
                else
                {
                    txtSInvoicesErrors.Text = txtSInvoicesErrors.Text + MainForm.NewLine + ((itemData)L.Items[i])._item + " No subject error";

                    sResult = ((itemData)L.Items[i])._itemString;
                    // Example: an invoice date of year 2016, month 3 gives "2016" plus "03", so
                    // ExDate becomes "201603".
                    myD = Gen.GetDateDT(sResult, MainForm.sDateFormat);
                    sResult = myD.Year.ToString() + myD.Month.ToString("00");
                    mySQL = "Update SINVOICES set ExDate = '" + sResult + "' where ID = " + ((itemData)L.Items[i])._item;
                    mySQL = DB.DBExec(mySQL);
                    if (mySQL != "")
                        txtSInvoicesErrors.Text = txtSInvoicesErrors.Text + MainForm.NewLine + ((itemData)L.Items[i])._item + " Fix EXDATE field error";
                }
            }

            MessageBox.Show("Completed fix");
        }

        /// <summary>
        /// Cleans every student's given names and surname and sets CallName to the first given
        /// name. Colons and semicolons become spaces, runs of spaces collapse to one, and the first
        /// word becomes CallName.
        /// </summary>
        private void btnFixCallName_Click(object sender, EventArgs e)
        {
            LB.Items.Clear();
            L.Items.Clear();

            string sString1, sString2, sString3;
            mySQL = "Select ID as myID, sName as myNames, Surname as mySN from students";
            string[] sSplit = new string[10];
            int iAt = 0;

            System.Data.OleDb.OleDbDataReader dr = DB.DBView(mySQL, MainForm.jMainDB);
            while (dr.Read())
            {
                sString1 = dr["myNames"].ToString().Trim();
                // Separators are turned into spaces before the first word is taken, so "AB;CD"
                // yields the call name "AB" rather than the whole text.
                sString1 = sString1.Replace(":", " ");
                sString1 = sString1.Replace(";", " ");
                sString2 = sString1.Trim();
                
                // After Trim a space cannot be first, so the > 0 test is false only when there is
                // no space, and such a name is kept whole as the call name.
                if (sString1.IndexOf(" ") > 0)
                    sString1 = sString1.Substring(0, sString1.IndexOf(" "));
                // Each pass removes one space from the first double space until none remain.
                // Example: "AB CD  EF" becomes "AB CD EF", with sString1 already "AB".
                iAt = sString2.IndexOf("  ");
                while (iAt >= 0)
                {
                    sString2 = sString2.Substring(0, iAt) + sString2.Substring(iAt + 1);
                    iAt = sString2.IndexOf("  ");
                }

                sString3 = dr["mySN"].ToString().Trim();
                iAt = sString3.IndexOf("  ");
                while (iAt >= 0)
                {
                    sString3 = sString3.Substring(0, iAt) + sString3.Substring(iAt + 1);
                    iAt = sString3.IndexOf("  ");
                }

                // Students whose cleaned names are empty are skipped, so they keep their old
                // CallName, sName and Surname.
                if (sString1.Length > 0)
                {
                    // The parameters fill CallName, sName and Surname in that order.
                    mySQL = "Update students set CallName = ?, sName = ?, Surname = ? where id = " + dr["myID"].ToString();
                    mySQL = DB.DBExecParam(mySQL, sString1, sString2, sString3);
                    if (mySQL == "")
                        LB.Items.Add(dr["myNames"].ToString().Trim() + " = " + sString1);
                    else
                        L.Items.Add("Student ID = " + dr["myID"].ToString() + "-" + dr["myNames"].ToString());

                }
            }

            MessageBox.Show("Completed fix");
        }

        /// <summary>
        /// SelectedIndex -1 means nothing is selected, and the text box is left as it is.
        /// </summary>
        private void L_Click(object sender, EventArgs e)
        {
            if (L.SelectedIndex == -1) return;

            txtSInvoicesErrors.Text = L.Items[L.SelectedIndex].ToString();
        }

        /// <summary>
        /// Same behaviour as L_Click, for the other list.
        /// </summary>
        private void LB_Click(object sender, EventArgs e)
        {
            if (LB.SelectedIndex == -1) return;

            txtSInvoicesErrors.Text = LB.Items[LB.SelectedIndex].ToString();
        }

        /// <summary>
        /// Rebuilds each student's bDate from the first six characters of the ID number, read as
        /// YYMMDD. A fixed fallback date is used when the number is shorter or the month or day is
        /// out of range. Successes go to LB.Items, failures to L.Items, and the final message
        /// reports both counts.
        /// </summary>
        private void btnFixBDate_Click(object sender, EventArgs e)
        {
            LB.Items.Clear();
            L.Items.Clear();

            string sResult, Inits;
            mySQL = "Select ID as myID, IDNo as myIDNo from students";
            DateTime Bday;


            System.Data.OleDb.OleDbDataReader dr = DB.DBView(mySQL, MainForm.jMainDB);
            while (dr.Read())
            {
                sResult = dr["myIDNo"].ToString().Trim();
                Inits = sResult.Trim();
                if (Inits.Length >= 6)
                {
                    int iYear, iMonth, iDay;
                    iYear = Gen.StrInt(Inits.Substring(0, 2));
                    // Two-digit years above 14 are taken as 1900s and 0 to 14 as 2000s. Example:
                    // "850712" gives year 1985, month 7, day 12, while "030405" gives year 2003,
                    // month 4, day 5.
                    if (iYear > 14)
                        iYear = iYear + 1900;
                    else
                        iYear = iYear + 2000;
                    iMonth = Gen.StrInt(Inits.Substring(2, 2));
                    iDay = Gen.StrInt(Inits.Substring(4, 2));
                    // The month must be 1 to 12 and the day 1 to 31 for the parsed values to be
                    // used.
                    if (iMonth > 0 && iMonth < 13 && iDay > 0 && iDay < 32)
                        Bday = new DateTime(iYear, iMonth, iDay);
                    else
                        Bday = new DateTime(1941, 1, 1);
                }
                else Bday = new DateTime(1941, 1, 1);
                // The "dd MMM yyyy" text goes between # marks, the date literal form used by every
                // date written in this file.
                sResult = Bday.ToString("dd MMM yyyy");

                mySQL = "Update students set bDate = #" + sResult + "# where id = " + dr["myID"].ToString();
                mySQL = DB.DBExec(mySQL);
                if (mySQL == "")
                    LB.Items.Add(dr["myIDNo"].ToString().Trim() + " = " + sResult);
                else
                    L.Items.Add("Student ID = " + dr["myID"].ToString() + "-" + mySQL);
            }

            MessageBox.Show("BDate fixes: Correct = " + LB.Items.Count.ToString() + " incorrect = " + L.Items.Count.ToString(), "Completed fix");
        }
        #endregion

        #region ADD REGISTRATION TEMPER DATA (TXT FILES)

        /// <summary>
        /// Stores only the chosen file's path in txtTextFile; the three readers below open the file
        /// themselves.
        /// </summary>
        private void btnBrowse_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.InitialDirectory = MainForm.jDAT;
            openFileDialog1.RestoreDirectory = true;
            openFileDialog1.Title = "Select text file to read Dep data";
            openFileDialog1.Filter = "TXT Files (*.txt)|*.txt|All Files (*.*)|*.*";
            DialogResult result = openFileDialog1.ShowDialog();
            if (result == DialogResult.OK)
            {
                txtTextFile.Text = openFileDialog1.FileName;
            }
        }

        /// <summary>
        /// Lists, without writing anything, each record of type "08" in the text file beside the
        /// ExamDate stored for the same DSubjects row, so the two can be compared by eye.
        /// </summary>
        private void btnReadTextFile_Click(object sender, EventArgs e)
        {
            string[] arLines = System.IO.File.ReadAllLines(txtTextFile.Text);
            lTB.Items.Clear();

            string sLine, iSub, iBlock, sTemp, iExamDate, iExamTemp;
            System.Data.OleDb.OleDbDataReader dr1;
            DateTime dTemp, dDate;


            for (int i = 0; i < arLines.Length; i++)
            {
                sLine = arLines[i];
                // Lines are fixed-width: characters 0-9 block, 10-15 a six-character code, 16-25
                // subject, 26-27 record type and 28-35 a yyyyMMdd date, so each line must reach
                // these offsets.
                sTemp = sLine.Substring(26, 2);
                if (sTemp == "08")
                {
                    iBlock = sLine.Substring(0, 10);
                    sTemp = sLine.Substring(10, 6);
                    iSub = sLine.Substring(16, 10);
                    iExamTemp = sLine.Substring(28, 8);
                    try
                    {
                        // Text that does not form a valid date, such as all zeros, lands in the
                        // catch and is shown as a fixed fallback date.
                        dTemp = new DateTime(Gen.StrInt(iExamTemp.Substring(0, 4)), Gen.StrInt(iExamTemp.Substring(4, 2)), Gen.StrInt(iExamTemp.Substring(6, 2)));
                    }
                    catch
                    {
                        iExamDate = "01/01/2000";
                        dTemp = Gen.GetDateDT(iExamDate, MainForm.sDateFormat);
                    }

                    // The DSubjects key is subject, block and the six-character code joined in
                    // that order, 10 + 10 + 6 = 26 characters.
                    mySQL = "Select * from DSubjects where ID = '" + iSub + iBlock + sTemp + "'";
                    dr1 = DB.DBView(mySQL, MainForm.jMainDB);
                    if (dr1.Read())
                        iExamDate = dr1["ExamDate"].ToString();
                    else iExamDate = "01/01/2001";
                    // Both a missing DSubjects row and a stored value that GetDateDT throws on end
                    // up shown as the same fixed fallback date.
                    try
                    {
                        dDate = Gen.GetDateDT(iExamDate, MainForm.sDateFormat);
                    }
                    catch 
                    {
                        iExamDate = "01/01/2001";
                        dDate = Gen.GetDateDT(iExamDate, MainForm.sDateFormat);
                    }
                    lTB.Items.Add(iBlock + "-" + iSub + "-" + sTemp + "->" + dTemp.ToString("dd MMM yyyy") + "  == DB = " + dDate.ToString("dd MMM yyyy"));
                }
            }
            MessageBox.Show("Finish");
        }

        /// <summary>
        /// Copies exam dates and times from the text file into DSubjects.ExamDate. Every DSubjects
        /// row of block 201511 is first flagged Future3 = 'NO', and each row the loop updates gets
        /// 'YES', so afterwards 'NO' marks rows the file did not reach. The final message reports
        /// the total, failed updates, rows not found and successes.
        /// </summary>
        private void btnReadAndFixDates_Click(object sender, EventArgs e)
        {
            int iGood = 0;
            int iBad = 0;
            int iBad2 = 0;
            int iTot = 0;
            string[] arLines = System.IO.File.ReadAllLines(txtTextFile.Text);
            lTB.Items.Clear();

            string sLine, iSub, iBlock, sTemp, iExamDate, iExamIID, iExamTemp, sHour, sMinute;
            // A failed reset is shown, but the import still runs.
            mySQL = "Update dsubjects set Future3 = 'NO' where exdate = '201511'";
            mySQL = DB.DBExec(mySQL);
            if (mySQL != "")
            {
                MessageBox.Show(mySQL, "ERROR");
            }
            System.Data.OleDb.OleDbDataReader dr1;
            DateTime dTemp;


            for (int i = 0; i < arLines.Length; i++)
            {
                sLine = arLines[i];
                sTemp = sLine.Substring(26, 2);
                if (sTemp == "08")
                {
                    iTot++;
                    iBlock = sLine.Substring(0, 10);
                    sTemp = sLine.Substring(10, 6);
                    iSub = sLine.Substring(16, 10);
                    iExamTemp = sLine.Substring(28, 8);
                    // An all-zero date means the line has no exam date; it is counted in iTot but
                    // nothing is updated.
                    if (iExamTemp != "00000000")
                    {
                        // The time is read from characters 68-72 as "HH:mm": the first two
                        // characters are the hour and the last two the minute. Example: "09:30"
                        // gives 9 hours and 30 minutes.
                        sHour = sLine.Substring(68, 5);
                        sMinute = sHour.Substring(3, 2);
                        sHour = sHour.Substring(0, 2);
                        dTemp = new DateTime(Gen.StrInt(iExamTemp.Substring(0, 4)), Gen.StrInt(iExamTemp.Substring(4, 2)), Gen.StrInt(iExamTemp.Substring(6, 2)), Gen.StrInt(sHour), Gen.StrInt(sMinute), 0);
                        iExamIID = iSub + iBlock + sTemp;
                        if (iExamIID == "00030305140504030101201511")
                            MessageBox.Show("???");
                        mySQL = "Select * from DSubjects where ID = '" + iExamIID + "'";
                        dr1 = DB.DBView(mySQL, MainForm.jMainDB);
                        // A row missing from DSubjects is counted in iBad2; the update below runs
                        // either way.
                        if (dr1.Read())
                            iExamDate = dr1["ExamDate"].ToString();
                        else
                        {
                            iExamDate = "01/01/2014";
                            iBad2++;
                        }
                        // Date and time go in as one # literal, "dd MMM yyyy HH:mm:ss", together
                        // with the 'YES' flag.
                        mySQL = "Update dSubjects set ExamDate = #" + dTemp.ToString("dd MMM yyyy HH:mm:ss") + "#, Future3 = 'YES' where ID = '" + iExamIID + "'";
                        mySQL = DB.DBExec(mySQL);
                        if (mySQL == "") iGood++;
                        else iBad++;
                    }
                }
            }
            MessageBox.Show("From " + iTot.ToString() + ": Error = " + iBad.ToString() + " Not found = " + iBad2.ToString() + " Success = " + iGood.ToString(), "FINISH");
        }

        /// <summary>
        /// Pushes the file's exam dates down to the per-student Subjects rows. For each type "08"
        /// line, it selects Subjects rows by course, subject and the six-character code held in
        /// ExDate, then updates ExamDate on rows whose stored date differs. Each differing row is
        /// also listed in lTB.Items.
        /// </summary>
        private void btnFixStudentDates_Click(object sender, EventArgs e)
        {
            int iGood = 0;
            int iBad = 0;
            int iBad2 = 0;
            int iTot = 0;
            string[] arLines = System.IO.File.ReadAllLines(txtTextFile.Text);
            lTB.Items.Clear();

            string sLine, iSub, iBlock, sTemp, iExamDate, iExamIID, iExamTemp;
            System.Data.OleDb.OleDbDataReader dr1;
            DateTime dTemp, dDate;


            for (int i = 0; i < arLines.Length; i++)
            {
                sLine = arLines[i];
                sTemp = sLine.Substring(26, 2);
                if (sTemp == "08")
                {
                    iBlock = sLine.Substring(0, 10);
                    sTemp = sLine.Substring(10, 6);
                    iSub = sLine.Substring(16, 10);
                    iExamTemp = sLine.Substring(28, 8);
                    // The date carries no time of day, so it stands for midnight.
                    dTemp = new DateTime(Gen.StrInt(iExamTemp.Substring(0, 4)), Gen.StrInt(iExamTemp.Substring(4, 2)), Gen.StrInt(iExamTemp.Substring(6, 2)));

                    iExamIID = iSub + iBlock + sTemp;
                    // The block goes to CourseNo and the subject to SubjectNo, the same line
                    // positions the DSubjects key is built from.
                    mySQL = "Select * from Subjects where CourseNo = '" + iBlock + "' and SubjectNo = '" + iSub + "' and ExDate = '" + sTemp + "'";
                    dr1 = DB.DBView(mySQL, MainForm.jMainDB);
                    while (dr1.Read())
                    {
                        iTot++;
                        iExamDate = dr1["ExamDate"].ToString();
                        dDate = Gen.GetDateDT(iExamDate, MainForm.sDateFormat);
                        // The comparison takes the whole DateTime, so a stored date at the same
                        // day but with a time other than midnight counts as different and is
                        // rewritten to midnight.
                        if (dDate != dTemp)
                        {
                            lTB.Items.Add(iBlock + "-" + iSub + "-" + sTemp + "->" + dTemp.ToString("dd MMM yyyy") + "  == DB = " + dDate.ToString("dd MMM yyyy"));
                            mySQL = "Update Subjects set ExamDate = #" + dTemp.ToString("dd MMM yyyy") + "# where ID = " + dr1["ID"].ToString();
                            mySQL = DB.DBExec(mySQL);
                            if (mySQL == "") iGood++;
                            else iBad++;
                        }
                    }
                }
            }
            MessageBox.Show("From " + iTot.ToString() + ": Error = " + iBad.ToString() + " Not found = " + iBad2.ToString() + " Success = " + iGood.ToString(), "FINISH");
        }

        private void btnFixDatesFromDepData_Click(object sender, EventArgs e)
        {
            lTB.Items.Clear();
            mySQL = "Select * from subjects where left(exdate,4) = '2015'";
            System.Data.OleDb.OleDbDataReader dr = DB.DBView(mySQL, MainForm.jMainDB);
            while (dr.Read())
            { }
        }
        #endregion

        #region AD-HOC

        /// <summary>
        /// Adds Gen.StrFloat of amount over all subjects rows of invoice sID, giving 0 for an
        /// invoice with no subjects. sID is placed into the SQL as bare text, so it has to be a
        /// numeric ID.
        /// </summary>
        private float getInvTotal(string sID)
        {
            mySQL = "Select amount from subjects where iid = " + sID;
            System.Data.OleDb.OleDbDataReader dr = DB.DBView(mySQL, MainForm.jMainDB);
            float fResult = 0;
            while (dr.Read())
            {
                fResult = fResult + Gen.StrFloat(dr["amount"].ToString());
            }
            return fResult;
        }

        #endregion

        #region IMPORT AD-HOC

        /// <summary>
        /// Lists every student as surname with the numeric id carried in the entry; btnAddInvoices
        /// reads that id back.
        /// </summary>
        private void btnLoadStudents_Click(object sender, EventArgs e)
        {
            lStudents.Items.Clear();
            mySQL = "Select * from students";
            System.Data.OleDb.OleDbDataReader dr = DB.DBView(mySQL, MainForm.jMainDB);
            while (dr.Read())
            {
                lStudents.Items.Add(new itemData(dr["Surname"].ToString(), Gen.StrInt(dr["id"].ToString())));
            }
        }

        /// <summary>
        /// Inserts one paid invoice per listed student, dated from dpNewInvoices, with
        /// txtNewInvoiceBlock used for both iDesc and ExDate. A failure is shown and the loop goes
        /// on, and the final message says how many of the list got an invoice.
        /// </summary>
        private void btnAddInvoices_Click(object sender, EventArgs e)
        {

            string sSQL, sValue;
            int iCount = 0;

            for (int i = 0; i < lStudents.Items.Count; i++)
            {
                sValue = ((itemData)lStudents.Items[i])._itemData.ToString();
                sSQL = dpNewInvoices.Value.ToString("dd MMM yyyy");
                // No ID column is given here, unlike the import handlers, which write their own
                // invoice IDs.
                mySQL = "Insert into sinvoices(iDate, Paid, SID, iDesc, ExDate) values(#" + sSQL + "#, True, " + sValue + ", '" + sqlText(txtNewInvoiceBlock.Text) + "', '" + sqlText(txtNewInvoiceBlock.Text) + "')";
                sValue = DB.DBExec(mySQL);
                if (sValue != "")
                    MessageBox.Show(sValue, "ERROR");
                else iCount++;
            }
            MessageBox.Show("Finish with " + iCount.ToString() + " of " + lStudents.Items.Count.ToString(), "FINISH");
        }

        #endregion

        #region IMPORT XLSX - DURBAN

        /// <summary>
        /// Stores the chosen workbook path in txtExcelFN for the read step.
        /// </summary>
        private void btnBrowseExcelDurban_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.InitialDirectory = MainForm.jDAT;
            openFileDialog1.RestoreDirectory = true;
            openFileDialog1.Title = "Select excel file to read";
            openFileDialog1.Filter = "EXCEL Files (*.xlsx)|*.xlsx|All Files (*.*)|*.*";
            DialogResult result = openFileDialog1.ShowDialog();
            if (result == DialogResult.OK)
            {
                txtExcelFN.Text = openFileDialog1.FileName;
            }
        }

        /// <summary>
        /// Sets up gExcel as layout 1, loads Sheet1 from the row in txtFirstLineInExcel and enables
        /// the copy step. With iLastCol 14, workbook columns B to M (2 to 13) land in grid columns
        /// 1 to 12, leaving column 0 for the student ID and 14 for the invoice ID.
        /// </summary>
        private void btnReadExcelDurban_Click(object sender, EventArgs e)
        {
            InitGrids(1, 1);
            loadExcelFile(txtExcelFN.Text, "Sheet1", Gen.StrInt(txtFirstLineInExcel.Text), gExcel, 14, lblStatusExcel);
            btnCopyExcelToDB.Enabled = true;
        }

        /// <summary>
        /// Sets column names, widths, alignment and fonts for one of four layouts: 1 and 2 act on
        /// gExcel, 3 on gCSV and 4 on gImportStudents, and any other Who changes nothing. The
        /// handlers read these grids by column index, so the positions set here are what they
        /// depend on, not the header names.
        /// </summary>
        private void InitGrids(int Who, int lWidth)
        {
            if (Who == 1)
            {
                // Layout 1: column 0 student ID, 1 to 5 person and course, 6, 8, 10 and 12 subject
                // numbers each followed by a level column, and 14 the invoice ID.
                gExcel.ColumnCount = 15;
                gExcel.GridColor = Color.Blue;
                gExcel.Columns[0].Name = "Acc";
                gExcel.Columns[1].Name = "Name";
                gExcel.Columns[2].Name = "Surname";
                gExcel.Columns[3].Name = "IDNo";
                gExcel.Columns[4].Name = "CourseNo";
                gExcel.Columns[5].Name = "Gender";
                gExcel.Columns[6].Name = "Subject 1";
                gExcel.Columns[7].Name = "Level";
                gExcel.Columns[8].Name = "Subject 2";
                gExcel.Columns[9].Name = "Level";
                gExcel.Columns[10].Name = "Subject 3";
                gExcel.Columns[11].Name = "Level";
                gExcel.Columns[12].Name = "Subject 4";
                gExcel.Columns[13].Name = "Level";
                gExcel.Columns[14].Name = "IID";

                gExcel.Columns[0].Width = 50;
                gExcel.Columns[1].Width = 150;
                gExcel.Columns[2].Width = 150;
                gExcel.Columns[3].Width = 150;
                gExcel.Columns[4].Width = 150;
                gExcel.Columns[5].Width = 150;
                gExcel.Columns[6].Width = 150;
                gExcel.Columns[7].Width = 150;
                gExcel.Columns[8].Width = 150;
                gExcel.Columns[9].Width = 150;
                gExcel.Columns[10].Width = 150;
                gExcel.Columns[11].Width = 150;
                gExcel.Columns[12].Width = 150;
                gExcel.Columns[13].Width = 150;
                gExcel.Columns[14].Width = 50;

                gExcel.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                gExcel.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                gExcel.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                gExcel.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                gExcel.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                gExcel.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                gExcel.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                gExcel.Columns[7].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                gExcel.Columns[8].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                gExcel.Columns[9].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                gExcel.Columns[10].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                gExcel.Columns[11].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

                gExcel.Columns[12].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                gExcel.Columns[13].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                gExcel.DefaultCellStyle.Font = new Font("Tahoma", (float)(10));
                gExcel.RowHeadersVisible = true;
                gExcel.RowHeadersWidth = 63;
                gExcel.RowHeadersDefaultCellStyle.Font = new Font("Tahoma", (float)(10), FontStyle.Regular);
            }
            if (Who == 2)
            {
                // Layout 2 is the report built by btnReportInvalidSubjects, where column 5
                // receives "Y" and column 7 the list of courses offering the subject.
                gExcel.ColumnCount = 8;
                gExcel.GridColor = Color.Blue;
                gExcel.Columns[0].Name = "Acc";
                gExcel.Columns[1].Name = "Name";
                gExcel.Columns[2].Name = "Surname";
                gExcel.Columns[3].Name = "IDNo";
                gExcel.Columns[4].Name = "Course";
                gExcel.Columns[5].Name = "?";
                gExcel.Columns[6].Name = "Subject";
                gExcel.Columns[7].Name = "Other";

                gExcel.Columns[0].Width = 50;
                gExcel.Columns[1].Width = 150;
                gExcel.Columns[2].Width = 150;
                gExcel.Columns[3].Width = 150;
                gExcel.Columns[4].Width = 150;
                gExcel.Columns[5].Width = 50;
                gExcel.Columns[6].Width = 150;
                gExcel.Columns[6].Width = 400;

                gExcel.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                gExcel.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                gExcel.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                gExcel.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                gExcel.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                gExcel.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                gExcel.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                gExcel.Columns[7].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

                gExcel.DefaultCellStyle.Font = new Font("Tahoma", (float)(10));
                gExcel.RowHeadersVisible = true;
                gExcel.RowHeadersWidth = 63;
                gExcel.RowHeadersDefaultCellStyle.Font = new Font("Tahoma", (float)(10), FontStyle.Regular);
            }
            if (Who == 3)
            {
                // Layout 3: subject name and number pairs sit in columns 19/20 to 27/28, and
                // column 29 holds the invoice ID and later the link result.
                gCSV.ColumnCount = 30;
                gCSV.GridColor = Color.Blue;
                gCSV.Columns[0].Name = "Acc";
                gCSV.Columns[1].Name = "IDNo";
                gCSV.Columns[2].Name = "Surname";
                gCSV.Columns[3].Name = "Name1";
                gCSV.Columns[4].Name = "Name2";
                gCSV.Columns[5].Name = "CellNo";
                gCSV.Columns[6].Name = "Email";
                gCSV.Columns[7].Name = "Postal";
                gCSV.Columns[8].Name = "Town";
                gCSV.Columns[9].Name = "PostCode";
                gCSV.Columns[10].Name = "Gender";
                gCSV.Columns[11].Name = "Race";
                gCSV.Columns[12].Name = "St-No";
                gCSV.Columns[13].Name = "Private";
                gCSV.Columns[14].Name = "Block";
                gCSV.Columns[15].Name = "Course";
                gCSV.Columns[16].Name = "CourseNo";
                gCSV.Columns[17].Name = "Level";
                gCSV.Columns[18].Name = "St Type";
                gCSV.Columns[19].Name = "Sub1";
                gCSV.Columns[20].Name = "Sub1 No";
                gCSV.Columns[21].Name = "Subject 2";
                gCSV.Columns[22].Name = "Subject 2 No";
                gCSV.Columns[23].Name = "Subject 3";
                gCSV.Columns[24].Name = "Subject 3 No";
                gCSV.Columns[25].Name = "Subject 4";
                gCSV.Columns[26].Name = "Subject 4 No";
                gCSV.Columns[27].Name = "Subject 5";
                gCSV.Columns[28].Name = "Subject 5 No";
                gCSV.Columns[29].Name = "IID";

                gCSV.Columns[0].Width = 50;
                gCSV.Columns[1].Width = 150;
                gCSV.Columns[2].Width = 150;
                gCSV.Columns[3].Width = 150;
                gCSV.Columns[4].Width = 150;
                gCSV.Columns[5].Width = 150;
                gCSV.Columns[6].Width = 150;
                gCSV.Columns[7].Width = 150;
                gCSV.Columns[8].Width = 150;
                gCSV.Columns[9].Width = 150;
                gCSV.Columns[10].Width = 150;
                gCSV.Columns[11].Width = 150;
                gCSV.Columns[12].Width = 150;
                gCSV.Columns[13].Width = 150;
                gCSV.Columns[14].Width = 50;

                // This loop sets every column to 100 wide and left-aligned, replacing the widths
                // set just above.
                for (int i = 0; i < gCSV.ColumnCount; i++)
                {
                    gCSV.Columns[i].Width = 100;
                    gCSV.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                }

                gCSV.DefaultCellStyle.Font = new Font("Tahoma", (float)(10));
                gCSV.RowHeadersVisible = true;
                gCSV.RowHeadersWidth = 63;
                gCSV.RowHeadersDefaultCellStyle.Font = new Font("Tahoma", (float)(10), FontStyle.Regular);
            }
            if (Who == 4)
            {
                // Creates 45 columns but names only 0 to 39; btnImportStudents reads all 45 by
                // index.
                gImportStudents.ColumnCount = 45;
                gImportStudents.GridColor = Color.Blue;
                gImportStudents.Columns[0].Name = "Acc";
                gImportStudents.Columns[1].Name = "Title";
                gImportStudents.Columns[2].Name = "SurNames";
                gImportStudents.Columns[3].Name = "Names";
                gImportStudents.Columns[4].Name = "ID No";
                gImportStudents.Columns[5].Name = "St No";
                gImportStudents.Columns[6].Name = "Qualif Title";
                gImportStudents.Columns[7].Name = "Start Date";
                gImportStudents.Columns[8].Name = "Call";
                gImportStudents.Columns[9].Name = "DOB";
                gImportStudents.Columns[10].Name = "Race";
                gImportStudents.Columns[11].Name = "Gender";
                gImportStudents.Columns[12].Name = "Nationality";
                gImportStudents.Columns[13].Name = "Postal";
                gImportStudents.Columns[14].Name = "Street";
                gImportStudents.Columns[15].Name = "Town";
                gImportStudents.Columns[16].Name = "Code";
                gImportStudents.Columns[17].Name = "Qualification";
                gImportStudents.Columns[18].Name = "Year got";
                gImportStudents.Columns[19].Name = "Tel";
                gImportStudents.Columns[20].Name = "Cell";
                gImportStudents.Columns[21].Name = "Email";
                gImportStudents.Columns[22].Name = "Title";
                gImportStudents.Columns[23].Name = "Surname";
                gImportStudents.Columns[24].Name = "Names";
                gImportStudents.Columns[25].Name = "Mationality";
                gImportStudents.Columns[26].Name = "ID No";
                gImportStudents.Columns[27].Name = "Employer";
                gImportStudents.Columns[28].Name = "Emp Address";
                gImportStudents.Columns[29].Name = "Emp town";
                gImportStudents.Columns[30].Name = "Emp code";
                gImportStudents.Columns[31].Name = "Emp tel";
                gImportStudents.Columns[32].Name = "Emp cell";
                gImportStudents.Columns[33].Name = "Emp email";
                gImportStudents.Columns[34].Name = "Emp Duration";
                gImportStudents.Columns[35].Name = "Full/Part";
                gImportStudents.Columns[36].Name = "Started";
                gImportStudents.Columns[37].Name = "End date";
                gImportStudents.Columns[38].Name = "Where hear";
                gImportStudents.Columns[39].Name = "Instrument";

                for (int i = 0; i < gImportStudents.ColumnCount; i++)
                {
                    gImportStudents.Columns[i].Width = 100;
                    gImportStudents.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                }

                gImportStudents.DefaultCellStyle.Font = new Font("Tahoma", (float)(10));
                gImportStudents.RowHeadersVisible = true;
                gImportStudents.RowHeadersWidth = 63;
                gImportStudents.RowHeadersDefaultCellStyle.Font = new Font("Tahoma", (float)(10), FontStyle.Regular);
            }
        }

        /// <summary>
        /// Opens the workbook in a hidden Excel instance and reads each row from iStartRow to the
        /// last used row as the range A to AZ. It appends a grid row only when column B has a
        /// value. Workbook columns 2 to iLastCol-1 go to grid columns 1 to iLastCol-2, empty cells
        /// show "0", and column 0 is blanked for a later step. After the loop, whether it finished
        /// or hit an exception, the workbook is closed without saving and the COM objects are
        /// released. It returns false only when the sheet ends before iStartRow.
        /// </summary>
        private bool loadExcelFile(string sFile, string sWS, int iStartRow, DataGridView DG, int iLastCol, Label lbl)
        {
            Excel.Workbook wb = null;
            Excel.Application xlapp = null;
            Excel.Worksheet ws = null;

            xlapp = new Excel.Application();
            xlapp.Visible = false;
            this.Cursor = Cursors.WaitCursor;
            wb = xlapp.Workbooks.Open(sFile, Type.Missing, Type.Missing, Type.Missing,
                                   Type.Missing, Type.Missing, Type.Missing,
                                   Type.Missing, Type.Missing, Type.Missing,
                                   Type.Missing, Type.Missing, Type.Missing,
                                   Type.Missing, Type.Missing);

            ws = wb.Sheets[sWS];
            // The row of the sheet's last used cell bounds the loop.
            int iEndRow = ws.Cells.SpecialCells(Excel.XlCellType.xlCellTypeLastCell, Type.Missing).Row;
            Array MyValues;
            int i, j;
            int k = 0;
            int iRealRow = -1;
            int iExcelCol = 0;
            string sString = "";
            bool Loaded = true;
            PB.Value = 0;

            // A start row past the last used row returns before the grid is cleared, so the
            // previous contents stay.
            if (iEndRow - iStartRow < 0)
            {
                MessageBox.Show("Invalid sheet, no rows?", "INVALID EXCEL SHEET");
                this.Cursor = Cursors.Default;
                return false;
            }

            Gen.ClearGrid(DG);
            PB.Maximum = iEndRow - iStartRow;
            try
            {
                for (i = iStartRow; i <= iEndRow; i++)
                {
                    iExcelCol = i;
                    // Range.Value of a one-row range gives a 1-based two-dimensional array, so
                    // GetValue(1, j) is column j of that row, where 1 is A and 2 is B.
                    MyValues = (System.Array)ws.get_Range("A" + i.ToString(), "AZ" + i.ToString()).Cells.Value;
                    j = MyValues.Length;
                    lbl.Text = i.ToString() + " of " + iEndRow.ToString();
                    // Column B decides whether a row is kept; a blank row, or one with only column
                    // A filled, gets no grid row.
                    if (MyValues.GetValue(1, 2) != null && MyValues.GetValue(1, 2).ToString() != "")
                    {
                        sString = MyValues.GetValue(1, 2).ToString();
                        Loaded = true;
                    }
                    else Loaded = false;

                    if (Loaded)
                    {
                        iRealRow++;
                        // The grid grows one row at a time and iRealRow counts only kept rows, so
                        // after any skipped row the grid rows no longer match sheet rows one for
                        // one.
                        DG.RowCount = iRealRow + 1;
                        for (j = 2; j < iLastCol; j++)
                        {
                            // "0" is the placeholder for an empty cell, so later steps see "0"
                            // rather than blank. Example: with iLastCol 14, j runs 2 to 13.
                            DG[j - 1, iRealRow].Value = "0";
                            if (MyValues.GetValue(1, j) != null && MyValues.GetValue(1, j).ToString() != "")
                            {
                                sString = MyValues.GetValue(1, j).ToString();
                                sString = sString.Trim();
                                DG[j - 1, iRealRow].Value = sString;

                            }
                            k = iRealRow;
                        }
                        DG[0, iRealRow].Value = "";
                        DG.Rows[iRealRow].HeaderCell.Value = (iRealRow + 1).ToString();
                    }
                }
                MessageBox.Show("Loaded excel data", "SUCCESS");
            }
            catch (Exception exH)
            {
                // The message title gives the grid row, the sheet row and the last cell text read,
                // which locates the failing cell.
                MessageBox.Show("Error: " + exH.Message, "GridRow= " + k.ToString() + " Excel row= " + iExcelCol.ToString() + " Date = " + sString);
            }
            // Marking the workbook saved lets Close run without a save prompt.
            wb.Saved = true;
            wb.Close(Type.Missing, Type.Missing, Type.Missing);
            // The workbook is released before Quit and the application after it, so this program
            // holds no COM references to the hidden Excel process.
            if (System.Runtime.InteropServices.Marshal.IsComObject(wb)) System.Runtime.InteropServices.Marshal.ReleaseComObject(wb);
            xlapp.Quit();
            if (System.Runtime.InteropServices.Marshal.IsComObject(xlapp)) System.Runtime.InteropServices.Marshal.ReleaseComObject(xlapp);
            xlapp = null;
            this.Cursor = Cursors.Default;

            return true;
        }

        /// <summary>
        /// Reads like loadExcelFile, with two differences: workbook column j goes to grid column j,
        /// so A lands in 1, and empty cells are left blank instead of "0". gCSV is hidden while
        /// rows are added and shown again only when the loop completes without an exception.
        /// </summary>
        private bool loadExcelFileQ(string sFile, string sWS, int iStartRow, DataGridView DG, int iLastCol, Label lbl)
        {
            Excel.Workbook wb = null;
            Excel.Application xlapp = null;
            Excel.Worksheet ws = null;

            xlapp = new Excel.Application();
            xlapp.Visible = false;
            this.Cursor = Cursors.WaitCursor;
            wb = xlapp.Workbooks.Open(sFile, Type.Missing, Type.Missing, Type.Missing,
                                   Type.Missing, Type.Missing, Type.Missing,
                                   Type.Missing, Type.Missing, Type.Missing,
                                   Type.Missing, Type.Missing, Type.Missing,
                                   Type.Missing, Type.Missing);

            ws = wb.Sheets[sWS];
            int iEndRow = ws.Cells.SpecialCells(Excel.XlCellType.xlCellTypeLastCell, Type.Missing).Row;
            Array MyValues;
            int i, j;
            int k = 0;
            int iRealRow = -1;
            int iExcelCol = 0;
            string sString = "";
            bool Loaded = true;
            PB.Value = 0;

            if (iEndRow - iStartRow < 0)
            {
                MessageBox.Show("Invalid sheet, no rows?", "INVALID EXCEL SHEET");
                this.Cursor = Cursors.Default;
                return false;
            }

            Gen.ClearGrid(DG);
            PB.Maximum = iEndRow - iStartRow;
            gCSV.Visible = false;
            try
            {
                for (i = iStartRow; i <= iEndRow; i++)
                {
                    iExcelCol = i;
                    MyValues = (System.Array)ws.get_Range("A" + i.ToString(), "AZ" + i.ToString()).Cells.Value;
                    j = MyValues.Length;
                    lbl.Text = i.ToString() + " of " + iEndRow.ToString();
                    if (MyValues.GetValue(1, 2) != null && MyValues.GetValue(1, 2).ToString() != "")
                    {
                        sString = MyValues.GetValue(1, 2).ToString();
                        Loaded = true;
                    }
                    else Loaded = false;

                    if (Loaded)
                    {
                        iRealRow++;
                        DG.RowCount = iRealRow + 1;
                        // With iLastCol 30, columns A to AC fill grid columns 1 to 29, and column
                        // 0 is blanked afterwards for the student ID.
                        for (j = 1; j < iLastCol; j++)
                        {
                            DG[j, iRealRow].Value = "";
                            if (MyValues.GetValue(1, j) != null && MyValues.GetValue(1, j).ToString() != "")
                            {
                                sString = MyValues.GetValue(1, j).ToString();
                                sString = sString.Trim();
                                DG[j, iRealRow].Value = sString;

                            }
                            k = iRealRow;
                        }
                        DG[0, iRealRow].Value = "";
                        DG.Rows[iRealRow].HeaderCell.Value = (iRealRow + 1).ToString();
                    }
                }
                gCSV.Visible = true;
                MessageBox.Show("Loaded excel data", "SUCCESS");
            }
            catch (Exception exH)
            {
                MessageBox.Show("Error: " + exH.Message, "GridRow= " + k.ToString() + " Excel row= " + iExcelCol.ToString() + " Date = " + sString);
            }
            wb.Saved = true;
            wb.Close(Type.Missing, Type.Missing, Type.Missing);
            if (System.Runtime.InteropServices.Marshal.IsComObject(wb)) System.Runtime.InteropServices.Marshal.ReleaseComObject(wb);
            xlapp.Quit();
            if (System.Runtime.InteropServices.Marshal.IsComObject(xlapp)) System.Runtime.InteropServices.Marshal.ReleaseComObject(xlapp);
            xlapp = null;
            this.Cursor = Cursors.Default;

            return true;
        }

        /// <summary>
        /// Reports whether any gExcel row before iCurrentRow has the same ID number in column 3, so
        /// the copy step acts only on the first row for each person. Row 0 has nothing before it
        /// and returns false.
        /// </summary>
        private bool StudentLoaded(string sIDNo, int iCurrentRow)
        {
            if (iCurrentRow == 0) return false;
            string sIDNo1;
            for (int i = 0; i < iCurrentRow; i++)
            {
                sIDNo1 = gExcel[3, i].Value.ToString().Trim();
                if (sIDNo == sIDNo1)
                    return true;
            }
            return false;
        }
        
        /// <summary>
        /// Same check on gCSV, with the ID number column given by iCol.
        /// </summary>
        private bool CSVStudentLoaded(string sIDNo, int iCurrentRow, int iCol)
        {
            if (iCurrentRow == 0) return false;
            string sIDNo1;
            for (int i = 0; i < iCurrentRow; i++)
            {
                sIDNo1 = gCSV[iCol, i].Value.ToString().Trim();
                if (sIDNo == sIDNo1)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Builds initials from the first character and the first character after each run of
        /// spaces. Example: "AB  CD EF" gives "ACE", and "" gives "". A name starting with a space
        /// returns "" because the loop needs a space after position 0 and the lone space is trimmed
        /// away.
        /// </summary>
        private string getInits(string lNames)
        {
            string sI = lNames.Length > 0 ? lNames[0].ToString() : "";
            int i = lNames.IndexOf(" ");
            while (i > 0)
            {
                lNames = lNames.Substring(i).Trim();
                sI = sI + lNames[0].ToString();
                i = lNames.IndexOf(" ");
            }
            return sI.Trim();
        }

        /// <summary>
        /// Turns the first six characters of an ID number, read as YYMMDD, into "dd MMM yyyy" text
        /// for a # date literal. Years below 60 become 2000s and 60 or above 1900s, and a month or
        /// day that cannot exist gives a fixed fallback date. Example: "950315" gives year 1995,
        /// month 3, day 15, while "000230" falls back because February 2000 has 29 days.
        /// </summary>
        private string getBirthday(string lIDNo)
        {
            int iY, iM, iD;
            string idNo = lIDNo.Substring(0, 2);
            iY = Gen.StrInt(idNo);
            if (iY < 60)
                iY = iY + 2000;
            else
                iY = iY + 1900;

            idNo = lIDNo.Substring(2, 2);
            iM = Gen.StrInt(idNo);
            idNo = lIDNo.Substring(4, 2);
            iD = Gen.StrInt(idNo);
            DateTime dT;
            if (iM < 1 || iM > 12 || iD < 1 || iD > DateTime.DaysInMonth(iY, iM))
                dT = new DateTime(1950, 1, 1);
            else
                dT = new DateTime(iY, iM, iD);

            return dT.ToString("dd MMM yyyy");
        }

        /// <summary>
        /// Returns the text before the first space, or the whole text when there is none; a leading
        /// space gives "".
        /// </summary>
        private string getCallName(string lNames)
        {
            int i = lNames.IndexOf(" ");
            if (i == -1) return lNames;
            
            return lNames.Substring(0, i);
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, for example
        /// a'b becomes a''b; null gives "".
        /// </summary>
        private string sqlText(string sValue)
        {
            if (sValue == null) return "";
            return sValue.Replace("'", "''");
        }

        /// <summary>
        /// Turns gExcel rows into Students and SInvoices rows. It checks the town, postal code,
        /// cost and field boxes, optionally empties Students, then adds one student and one paid
        /// invoice for the first row of each 13-character ID number. It then writes the new student
        /// ID into column 0 of every row, and the first row's invoice ID into column 14 of later
        /// rows with the same ID number; btnLinkSubjects reads both columns.
        /// </summary>
        private void btnCopyExcelToDB_Click(object sender, EventArgs e)
        {
            string sFName, sSName, sIDNo, sGender, sInits, sTitle, sCallName, sBDate;
            ListBox LStudents = new ListBox();
            ListBox LInvoices = new ListBox();

            // The subject cost only has to parse to zero or more here; btnLinkSubjects later
            // inserts txtSubjectCost as the Amount.
            if (txtTown.Text == "" || txtPostalCode.Text == "" || Gen.StrInt(txtSubjectCost.Text) < 0 || txtFOS.Text == "")
            {
                MessageBox.Show("Make sure all text boxes completed correctly", "INVALID INPUT DATA");
                return;
            }

            // With chkDelStudents ticked, all student rows are deleted first, and a failed delete
            // stops the handler before anything is added.
            if (chkDelStudents.Checked)
            {
                mySQL = "Delete * from students";
                mySQL = DB.DBExec(mySQL);
                if (mySQL != "")
                {
                    MessageBox.Show(mySQL, "CANNOT DELETE ALL STUDENTS");
                    return;
                }
            }

            LStudents.Items.Clear();
            int iStudentID;
            // Invoice IDs start from this value and go up by one for each student added.
            int iInvoiceID = DB.getLastID("SInvoices", MainForm.jMainDB);
            string sCentreNo, sStudentNo, sID;
            for (int i = 0; i < gExcel.RowCount; i++)
            {
                sIDNo = gExcel[3, i].Value.ToString().Trim();
                // Rows whose ID number is not exactly 13 characters are skipped and end with "?"
                // in column 0 after the second pass.
                if (sIDNo.Length == 13)
                {
                    if (!StudentLoaded(sIDNo, i))
                    {
                        sFName = gExcel[1, i].Value.ToString().Trim();
                        sSName = gExcel[2, i].Value.ToString().Trim();
                        sGender = gExcel[5, i].Value.ToString().Trim();
                        // Only the first letter of the gender is kept, and only "F" gives the
                        // title Ms; any other value gives Mr.
                        if (sGender.Length > 1) sGender = sGender.Substring(0, 1);
                        sInits = getInits(sFName).Trim();
                        if (sGender == "F") sTitle = "Ms"; else sTitle = "Mr";
                        sCallName = getCallName(sFName);
                        sBDate = getBirthday(sIDNo);

                        // The next student ID is read again before each insert, so each added row
                        // moves it on by one.
                        iStudentID = DB.getLastID("Students", MainForm.jMainDB) + 1;
                        sCentreNo = MainForm.sCentreNo;
                        // The student number is the ID as nine digits followed by the last four
                        // characters of the centre number. Example: ID 42 gives "000000042" plus
                        // those four characters.
                        sStudentNo = iStudentID.ToString("000000000");
                        sStudentNo += Gen.Right(sCentreNo, 4);

                        mySQL = "Insert into Students(ID, IDNo, Title, SName, Init, Surname, CallName, Bdate, Email, Lang, Race, SNo, PostalCode, Apprentice, TelW, TelH, Cell, Fax, sAddress, Comment, Gender) Values(" +
                        iStudentID.ToString() + ",'" +
                        sqlText(sIDNo) + "', '" +
                        sTitle + "', '" +
                        sqlText(sFName) + "', '" +
                        sqlText(sInits) + "', '" +
                        sqlText(sSName) + "', '" +
                        sqlText(sCallName) + "', #" +
                        sBDate + "#, '.', 'E', 'B', '" +
                        sStudentNo + "', '" +
                        sqlText(txtPostalCode.Text) + "', '4', '.', '.', '.', '.', '" +
                        sqlText(txtTown.Text) + "', '" +
                        sqlText(txtTown.Text) + " student added by GALVOLIO', '" +
                        sqlText(sGender) + "')";

                        // sFName is reused to hold the text DBExec returns.
                        sFName = DB.DBExec(mySQL);

                        if (sFName != "")
                        {
                            MessageBox.Show(sFName + NL + mySQL, "ERROR on line: " + (i + 1).ToString());
                        }
                        else
                        {
                            iInvoiceID++;
                            // The invoice is only added after the student insert succeeds, and its
                            // date, description and block are fixed text.
                            mySQL = "Insert into sinvoices(ID, iDate, Paid, SID, iDesc, ExDate) values(" + iInvoiceID.ToString() + ", #01 Mar 2017#, True, " + iStudentID.ToString() + ", 'Block 201706', '201706')";
                            mySQL = DB.DBExec(mySQL);
                            if (mySQL != "")
                            {
                                MessageBox.Show(mySQL, "ERROR WHILE ADDING INVOICE FOR: " + sSName);
                                // Setting "Err" makes column 14 non-empty, so the final pass will
                                // not fill this row from another row's invoice.
                                gExcel[14, i].Value = "Err";
                            }
                            else
                            {
                                gExcel[14, i].Value = iInvoiceID.ToString();
                                LInvoices.Items.Add(new itemData(sIDNo, iInvoiceID));
                            }

                            LStudents.Items.Add(new itemData(sIDNo, iStudentID));
                        }
                    }
                }
            }

            // Second pass: each row gets the student ID added for its ID number, or "?" when none
            // was added in this run, by comparing each entry's ToString text with column 3.
            for (int i = 0; i < gExcel.RowCount; i++)
            {
                sFName = gExcel[3, i].Value.ToString();
                sID = "?";
                for (int j = 0; j < LStudents.Items.Count; j++)
                {
                    if (LStudents.Items[j].ToString() == sFName)
                    {
                        sID = ((itemData)LStudents.Items[j])._itemData.ToString();
                        break;
                    }
                }
                gExcel[0, i].Value = sID;
            }

            // Third pass: rows still without a value in column 14, such as later rows for an
            // already added person, take the invoice recorded for that ID number.
            for (int i = 0; i < gExcel.RowCount; i++)
            {
                if (gExcel[14, i].Value == null) sFName = "";
                else
                    sFName = gExcel[14, i].Value.ToString();
                if (sFName == "")
                {
                    sIDNo = gExcel[3, i].Value.ToString();

                    for (int j = 0; j < LInvoices.Items.Count; j++)
                    {
                        if (LInvoices.Items[j].ToString() == sIDNo)
                        {
                            gExcel[14, i].Value = ((itemData)LInvoices.Items[j])._itemData.ToString();
                            break;
                        }
                    }
                }
            }

            MessageBox.Show("Finish");
        }
        #endregion

        #region IMPORT CSV
        
        /// <summary>
        /// The CSV steps read an .xlsx workbook through Excel, not a text file; this only stores
        /// the path in txtEXCEL.
        /// </summary>
        private void btnBrowseCSV_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.InitialDirectory = MainForm.jDAT;
            openFileDialog1.RestoreDirectory = true;
            openFileDialog1.Title = "Select excel file to read";
            openFileDialog1.Filter = "EXCEL Files (*.xlsx)|*.xlsx|All Files (*.*)|*.*";
            DialogResult result = openFileDialog1.ShowDialog();
            if (result == DialogResult.OK)
            {
                txtEXCEL.Text = openFileDialog1.FileName;
            }
        }

        /// <summary>
        /// Sets up gCSV as layout 3 and loads Sheet1 from row 2 through loadExcelFileQ with
        /// iLastCol 30.
        /// </summary>
        private void btnReadCSV_Click(object sender, EventArgs e)
        {
            InitGrids(3, 1);
            loadExcelFileQ(txtEXCEL.Text, "Sheet1", 2, gCSV, 30, lblStatusCSV);

        }

        /// <summary>
        /// Shows the full text of a double-clicked cell through MainForm.jInput; header clicks
        /// carry index -1 and are ignored.
        /// </summary>
        private void gCSV_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            int iColumn = e.ColumnIndex;
            int iRow = e.RowIndex;
            if (iRow < 0 || iColumn < 0) return;
            MainForm.jInput("Show cell", "CELL", Convert.ToString(gCSV[iColumn, iRow].Value));
        }

        /// <summary>
        /// Adds a student for each gCSV row whose ID number is not yet in Students, then fills
        /// column 0 with student IDs and column 29 with invoice IDs. Existing students are read
        /// into L first, so a rerun skips people already stored. Each new person is added to L too,
        /// which keeps repeats within the sheet out as well.
        /// </summary>
        private void btnCopyCSV_Click(object sender, EventArgs e)
        {
            string sIDNo, sVat, sNames, sSurname, sEmail, sPostalAddress, sInits, sID, sStudentType, sRace, sGender, sSNo, sPostCode, sBlock, sTitle, sCallName;
            bool bB;
            ListBox L = new ListBox();
            ListBox L1 = new ListBox();

            // With chkCSV ticked, all students are deleted first, and a failed delete stops the
            // handler.
            if (chkCSV.Checked)
            {
                mySQL = "Delete * from students";
                mySQL = DB.DBExec(mySQL);
                if (mySQL != "")
                {
                    MessageBox.Show(mySQL, "CANNOT DELETE ALL STUDENTS");
                    return;
                }

            }
            mySQL = "Select ID, IDNo from students";
            dr = DB.DBView(mySQL,MainForm.jMainDB);
            while (dr.Read()) L.Items.Add(new itemData(dr["IDNo"].ToString(),Gen.StrInt(dr["ID"].ToString())));

            bool bStudentDone;
            // Student and invoice IDs are counted on in code from these start values, not read
            // again for each row.
            int iLastStudent = DB.getLastID("Students", MainForm.jMainDB);
            int iInvoiceID = DB.getLastID("SInvoices", MainForm.jMainDB);
            string sStudentNo;
            // txtFirstRow is a 1-based row number, so the loop subtracts one. Rows before it add
            // no student, but the three passes below still visit every row.
            for (int i = Gen.StrInt(txtFirstRow.Text) - 1; i < gCSV.RowCount; i++)
            {
                sIDNo = gCSV[1, i].Value.ToString().Trim();
                bStudentDone = false;
                for(int j = 0; j < L.Items.Count; j++)
                {
                    if (sIDNo == L.Items[j].ToString())
                    {
                        bStudentDone = true;
                        break;
                    }
                }

                if (bStudentDone == false)
                {
                    // Given names are columns 3 and 4 joined, trimmed and upper-cased, then passed
                    // through Gen.jRepIC; the surname comes from column 2.
                    sNames = gCSV[3, i].Value.ToString().Trim().ToUpper() + " " + gCSV[4, i].Value.ToString().Trim(); //names
                    sNames = sNames.Trim().ToUpper();
                    sNames = Gen.jRepIC(sNames).ToUpper();
                    sSurname = gCSV[2, i].Value.ToString().Trim().ToUpper(); //surname
                    sSurname = Gen.jRepIC(sSurname);
                    
                    sVat = gCSV[5, i].Value.ToString().Trim(); //Cell
                    sEmail = gCSV[6, i].Value.ToString().Trim(); //email
                    if (sEmail == "") sEmail = ".";
                    // The postal address is columns 7, 8 and 9 on separate lines. Column 9 alone
                    // also becomes PostalCode, and column 8 opens the Comment text.
                    sPostalAddress = gCSV[7, i].Value.ToString().Trim() + NL + gCSV[8, i].Value.ToString().Trim() + NL + gCSV[9, i].Value.ToString().Trim(); // postal address
                    sPostalAddress = sPostalAddress.Trim();
                    sPostalAddress = Gen.jRepIC(sPostalAddress);

                    sPostCode = gCSV[9, i].Value.ToString().Trim(); //Postcode
                    sGender = gCSV[10, i].Value.ToString().Trim().ToUpper(); //Gender
                    sRace = gCSV[11, i].Value.ToString().Trim().ToUpper(); //Race
                    sSNo = gCSV[12, i].Value.ToString().Trim(); //Student number

                    sStudentType = gCSV[18, i].Value.ToString().Trim().ToUpper(); //Student Type
                    if (sStudentType == "F") sStudentType = "1"; else sStudentType = "4";
                    
                    sInits = getInits(sNames);
                    // Only "F" gives Miss; every other gender value gives Mr.
                    if (sGender == "F") sTitle = "Miss"; else sTitle = "Mr";
                    
                    sID = getBirthday(sIDNo);
                    sCallName = getCallName(sNames);
                    sBlock = gCSV[14, i].Value.ToString().Trim(); //Block

                    sStudentNo = MainForm.sCentreNo;

                    // The ID is incremented before the insert and is not taken back on failure, so
                    // a failed row leaves a gap in the IDs.
                    iLastStudent++;
                    mySQL = "Insert into Students(ID, IDNo, Title, SName, Init, Surname, CallName, Bdate, Email, Lang, Race, SNo, PostalCode, Apprentice, TelW, TelH, Cell, Fax, sAddress, Comment, Gender) Values(" +
                    iLastStudent.ToString() + ",'" +
                    sqlText(sIDNo) + "', '" +
                    sTitle + "', '" +
                    sNames + "', '" +
                    sqlText(sInits) + "', '" +
                    sSurname + "', '" +
                    sCallName + "', #" +
                    sID + "#, '" +
                    sqlText(sEmail) + "', 'E', '" +
                    sqlText(sRace) + "', '" +
                    sqlText(sSNo) + "', '" +
                    sqlText(sPostCode) + "', '4', '.', '.', '" +
                    sqlText(sVat) + "', '.', '" +
                    sPostalAddress + "', '" +
                    sqlText(gCSV[8, i].Value.ToString().Trim()) + " student added by GALVOLIO', '"+sqlText(sGender)+"')";

                    sInits = DB.DBExec(mySQL);

                    if (sInits != "")
                    {
                        MessageBox.Show(sInits + NL + mySQL, "ERROR on line: " + (i + 1).ToString());
                    }
                    else
                    {
                        // Only successful inserts are added to L, so a failed row's ID number gets
                        // "?" in column 0.
                        L.Items.Add(new itemData(sIDNo, iLastStudent));
                    }
                }
            }

            // Pass one writes each row's student ID from L into column 0, or "?" when there is
            // none.
            for (int i = 0; i < gCSV.RowCount; i++)
            {
                sInits = gCSV[1, i].Value.ToString();
                sID = "?";
                for (int j = 0; j < L.Items.Count; j++)
                {
                    if (L.Items[j].ToString() == sInits)
                    {
                        sID = ((itemData)L.Items[j])._itemData.ToString();
                        break;
                    }
                }
                gCSV[0, i].Value = sID;
            }

            // Pass two adds one paid invoice per distinct ID number, with SID from column 0 and
            // ExDate from column 14; L1 records the ID numbers that already have one.
            for (int i = 0; i < gCSV.RowCount; i++)
            {
                sInits = gCSV[1, i].Value.ToString();
                bB = false;
                for (int j = 0; j < L1.Items.Count; j++)
                {
                    if (L1.Items[j].ToString() == sInits)
                    {
                        bB = true;
                        break;
                    }
                }
                if (!bB)
                {
                    iInvoiceID++;
                    mySQL = "Insert into sinvoices(ID, iDate, Paid, SID, iDesc, ExDate) values("+iInvoiceID.ToString()+", #28 May 2017#, True, " + gCSV[0, i].Value.ToString().Trim() + ", '" + "', '" + sqlText(gCSV[14, i].Value.ToString().Trim()) + "')";
                    mySQL = DB.DBExec(mySQL);
                    if (mySQL != "")
                    {
                        MessageBox.Show(mySQL, "ERROR WHILE ADDING INVOICE FOR: " + gCSV[0, i].Value.ToString().Trim());
                        gCSV[29, i].Value = "Err";
                    }
                    else
                    {
                        gCSV[29, i].Value = iInvoiceID.ToString();
                        L1.Items.Add(new itemData(sInits, iInvoiceID));
                    }
                }
            }

            // Pass three copies the invoice ID to later rows with the same ID number, whose column
            // 29 is still empty.
            for (int i = 0; i < gCSV.RowCount; i++)
            {
                if (gCSV[29, i].Value == null) sVat = "";
                else
                    sVat = gCSV[29, i].Value.ToString();
                if (sVat == "")
                {
                    sInits = gCSV[1, i].Value.ToString();

                    for (int j = 0; j < L1.Items.Count; j++)
                    {
                        if (L1.Items[j].ToString() == sInits)
                        {
                            gCSV[29, i].Value = ((itemData)L1.Items[j])._itemData.ToString();
                            break;
                        }
                    }
                }
            }


            MessageBox.Show("Finish");
        }

        /// <summary>
        /// Inserts a Subjects row for each filled subject slot of each gCSV row, copying course and
        /// subject details from the dsubjects row whose ID sits in the slot's left column. It needs
        /// a field of study chosen, and column 0 and column 29 holding the student and invoice IDs
        /// from btnCopyCSV. It also needs the dsubjects IDs that btnCheckCSVSubjects writes into
        /// columns 19, 21, 23, 25 and 27.
        /// </summary>
        private void btnLinkCSV_Click(object sender, EventArgs e)
        {
            string sStudent, sIDNo, sCourseNo, sSubject, sDate, sDSubjectID, sInvoiceID, sAtt, sFOS;
            int iCol;
            ListBox L = new ListBox();

            DateTime d2;
            bool boolD;

            System.Data.OleDb.OleDbDataReader dr1;

            string sCentreNo = MainForm.sCentreNo + " " + MainForm.sCentreName;

            if (!radBusiness.Checked && !radEngineering.Checked)
            {
                MessageBox.Show("Select FOS please", "Invalid selection");
                return;
            }

            sFOS = "Engineering";
            if (radBusiness.Checked) sFOS = "Business";
            // The centre number and name are joined and cut to 50 characters; this text is written
            // into the Exam column.
            if (sCentreNo.Length > 50) sCentreNo = sCentreNo.Substring(0, 50);

            for (int i = 0; i < gCSV.RowCount; i++)
            {
                sIDNo = gCSV[1, i].Value.ToString();
                sStudent = gCSV[0, i].Value.ToString();
                // The invoice ID is read before the slot loop, because that loop overwrites column
                // 29 with OK or ERR.
                sInvoiceID = gCSV[29, i].Value.ToString();
                sAtt = gCSV[18, i].Value.ToString().ToUpper();
                sCourseNo = gCSV[16, i].Value.ToString();
                sCourseNo = sCourseNo.PadLeft(10, zeros);
                // Attendance "F" becomes 1 and anything else 2, written to Att.
                if (sAtt == "F") sAtt = "1"; else sAtt = "2";

                for (int j = 1; j <= 5; j++)
                {
                    // Slot j uses column 20 + 2(j - 1) for the subject number and the column
                    // before it for the dsubjects ID. Example: j = 3 gives columns 24 and 23.
                    iCol = 20 + (j - 1) * 2;
                    sDSubjectID = gCSV[iCol - 1, i].Value.ToString().Trim();
                    if (sDSubjectID != "")
                    {
                        mySQL = "Select * from dsubjects where ID = '" + sqlText(sDSubjectID) + "'";
                        dr1 = DB.DBView(mySQL, MainForm.jMainDB);
                        if (dr1.Read())
                        {
                            sSubject = dr1["SubjectNo"].ToString();
                            sDate = dr1["examdate"].ToString();
                            // An exam date that does not parse is stored as a fixed fallback date.
                            boolD = DateTime.TryParse(sDate, out d2);
                            if (boolD)
                                sDate = d2.ToString("dd MMM yyyy HH:mm:ss");
                            else
                                sDate = "01 Jan 1950";

                            // The Afrikaans text columns go in empty, Mark, Present and Amount
                            // start as 0, False and 0, TOM is '01', and Exam gets the centre text.
                            mySQL = "Insert into Subjects(SID, IID, CourseNo, ExDate, MinSub, MaxSub, cAfr, cEng, SubjectNo, SubjectActive, sMin, sAfr, sEng, ExamDate, Mark, Present, Amount, Lang, Att, RMark, EMark, Future1, FOS, PNum, TOM, Exam, PaidExam, TakeTest, ExamAmount, Result) Values(" +
                                sStudent + ", " +
                                sInvoiceID + ", '" +
                                dr1["CourseNo"].ToString() + "', '" +
                                dr1["ExDate"].ToString() + "', " +
                                dr1["MinSub"].ToString() + ", " +
                                dr1["MaxSub"].ToString() + ", '', '" +
                                Gen.jRepIC(dr1["cEng"].ToString()) + "', '" +
                                sSubject + "', " +
                                Gen.jsTF(dr1["SubjectActive"].ToString()) + ", " +
                                dr1["sMin"].ToString() + ", '', '" +
                                Gen.jRepIC(dr1["sEng"].ToString()) + "', #" +
                                sDate + "#, 0, False, 0, 'E', " +
                                sAtt + ", 0, 0, '" +
                                dr1["Future1"].ToString() + "', '" +
                                sFOS + "', '" +
                                dr1["PaperNum"].ToString() + "', '01', '" +
                                sCentreNo + "', True, False, 0, '0')";

                            mySQL = DB.DBExec(mySQL);
                            if (mySQL != "")
                            {
                                MessageBox.Show(mySQL, "Data Error");
                                gCSV[29, i].Value = "ERR";
                            }
                            else
                            {
                                L.Items.Add(new itemData(sIDNo, 0, sSubject + sCourseNo));
                                gCSV[29, i].Value = "OK";
                            }
                        }
                    }
                }
            }

            MessageBox.Show("Finish");
        }
        
        #endregion

        #region VALIDATE

        /// <summary>
        /// Inserts Subjects rows for the gExcel subject cells that btnCheckSubjects coloured green,
        /// using the matching dsubjects row of block txtExcelBlock. SID comes from column 0, IID
        /// from column 14, Amount from txtSubjectCost and FOS from txtFOS. Each handled cell's
        /// level column is then marked OK or ERR.
        /// </summary>
        private void btnLinkSubjects_Click(object sender, EventArgs e)
        {
            string sStudent, sFName, sSName, sIDNo, sIDB, sSubject, sDate;
            string sDupes = "";
            int iCol;
            int iAdded = 0;
            int iErr = 0;
            int iValid = 0;
            ListBox L = new ListBox();

            DateTime d2;
            bool boolD;

            System.Data.OleDb.OleDbDataReader dr1;

            string sCentreNo = MainForm.sCentreNo + " " + MainForm.sCentreName;
            if (sCentreNo.Length > 50) sCentreNo = sCentreNo.Substring(0, 50);
            
            bool bFound;

            for (int i = 0; i < gExcel.RowCount; i++)
            {
                sFName = gExcel[1, i].Value.ToString();
                sSName = gExcel[2, i].Value.ToString();
                sIDNo = gExcel[3, i].Value.ToString();
                sStudent = gExcel[0, i].Value.ToString();
                // The course number is left-padded to ten characters and its last digit forced to
                // 1, the same rule btnCheckSubjects uses. Example: "12345" becomes "0000012341".
                sIDB = gExcel[4, i].Value.ToString().PadLeft(10, zeros);
                sIDB = sIDB.Substring(0, 9) + "1";
                for (int j = 1; j < 5; j++)
                {
                    // Subject slots are columns 6, 8, 10 and 12, each with its level column to the
                    // right.
                    iCol = 6 + (j - 1) * 2;
                    sSubject = gExcel[iCol, i].Value.ToString().Trim();
                    sSubject = sSubject.PadLeft(10, zeros);

                    // Only green cells are linked; white and orange cells are passed over, so
                    // btnCheckSubjects must run first on the same grid contents.
                    if (gExcel[iCol, i].Style.BackColor == Color.Green)
                    {
                        iValid++;
                        bFound = false;
                        // A cell with the same ID number, course and subject as one already linked
                        // in this run is added to the duplicate list and not inserted again.
                        for(int k = 0; k < L.Items.Count; k++)
                        {
                            if (sIDNo == ((itemData)L.Items[k])._item && sIDB == ((itemData)L.Items[k])._itemString && sSubject == ((itemData)L.Items[k])._itemString2)
                            {
                                bFound = true;
                                sDupes = sDupes + sIDNo + Environment.NewLine;
                                break;
                            }
                        }
                        if (bFound == true) continue;

                        mySQL = "Select * from dsubjects where exDate = '" + sqlText(txtExcelBlock.Text) + "' and courseno = '" + sqlText(sIDB) + "' and subjectno = '" + sqlText(sSubject) + "'";
                        dr1 = DB.DBView(mySQL, MainForm.jMainDB);
                        if (dr1.Read())
                        {
                            sDate = dr1["examdate"].ToString();
                            boolD = DateTime.TryParse(sDate, out d2);
                            // An exam date that does not parse becomes "???" inside the # literal.
                            if (boolD)
                                sDate = d2.ToString("dd MMM yyyy HH:mm:ss");
                            else
                                sDate = "???";
                            mySQL = "Insert into Subjects(SID, IID, CourseNo, ExDate, MinSub, MaxSub, cAfr, cEng, SubjectNo, SubjectActive, sMin, sAfr, sEng, ExamDate, Mark, Present, Amount, Lang, Att, RMark, EMark, Future1, FOS, PNum, TOM, Exam, PaidExam, TakeTest, ExamAmount, Result) Values(" +
                                sStudent + ", " +
                                gExcel[14, i].Value + ", '" +
                                dr1["CourseNo"].ToString() + "', '" +
                                dr1["ExDate"].ToString() + "', " +
                                dr1["MinSub"].ToString() + ", " +
                                dr1["MaxSub"].ToString() + ", '" +
                                Gen.jRepIC(dr1["cAfr"].ToString()) + "', '" +
                                Gen.jRepIC(dr1["cEng"].ToString()) + "', '" +
                                sqlText(sSubject) + "', " +
                                Gen.jsTF(dr1["SubjectActive"].ToString()) + ", " +
                                dr1["sMin"].ToString() + ", '" +
                                Gen.jRepIC(dr1["sAfr"].ToString()) + "', '" +
                                Gen.jRepIC(dr1["sEng"].ToString()) + "', #" +
                                sDate+"#, 0, False, " +
                                txtSubjectCost.Text + ", 'E', 1, 0, 0, '" +
                                dr1["Future1"].ToString() + "', '" +
                                sqlText(txtFOS.Text) + "', '01', '01', '" +
                                sCentreNo + "', True, False, 0, '0')";

                            mySQL = DB.DBExec(mySQL);
                            if (mySQL != "")
                            {
                                MessageBox.Show(mySQL, "Data Error");
                                // A failed insert is marked ERR and not recorded in L, so a later
                                // identical cell is tried again.
                                gExcel[iCol + 1, i].Value = "ERR";
                                iErr++;
                                continue;
                            }
                            else
                            {
                                iAdded++;
                                L.Items.Add(new itemData(sIDNo, 0, sIDB, sSubject));
                                gExcel[iCol + 1, i].Value = "OK";
                            }
                        }
                    }
                }
            }

            MessageBox.Show("Finish" + Environment.NewLine + "Valid = " + iValid.ToString() + Environment.NewLine + "Added = " + iAdded.ToString() + Environment.NewLine + "Errors = " + iErr.ToString() + Environment.NewLine + "Duplicates = " + sDupes);
        }

        /// <summary>
        /// Colours each gExcel subject cell by whether its course and subject pair exists in
        /// dsubjects for block txtExcelBlock. A match is green, no match is orange, and a cell
        /// stays white when the course or the subject is all zeros. It then enables
        /// btnLinkSubjects, which acts only on the colours.
        /// </summary>
        private void btnCheckSubjects_Click(object sender, EventArgs e)
        {
            string iSub, sSub;
            int iS;
            System.Windows.Forms.ListBox L = new System.Windows.Forms.ListBox();

            mySQL = "Select CourseNo, SubjectNo from dsubjects where exdate = '" + sqlText(txtExcelBlock.Text) + "'";
            bool bFound;
            string sReal, iCourse;
            string sDupe = "";
            System.Data.OleDb.OleDbDataReader dr = DB.DBView(mySQL, MainForm.jMainDB);

            while (dr.Read())
            {
                // Keys are "course subject" with one space, built the same way as sSub below, so a
                // plain string comparison finds matches.
                iSub = dr["courseno"].ToString() + " " + dr["subjectno"].ToString();
                L.Items.Add(iSub);
            }

            int iCount = L.Items.Count;

            for (int i = 0; i < gExcel.RowCount; i++)
            {
                sReal = gExcel[4, i].Value.ToString().PadLeft(10, zeros);
                sReal = sReal.Substring(0, 9) + "1";
                for (int j = 1; j < 5; j++)
                {
                    iS = 6 + (j - 1) * 2;
                    iCourse = gExcel[iS, i].Value.ToString().Trim().PadLeft(10, zeros);
                    sSub = sReal + " " + iCourse;

                    bFound = false;
                    // Each cell is reset to white first, so colours from an earlier run do not
                    // survive.
                    gExcel[iS, i].Style.BackColor = Color.White;

                    if (sReal != "0000000000" && iCourse != "0000000000")
                    {
                        for (int k = 0; k < iCount; k++)
                        {
                            iSub = L.Items[k].ToString();
                            if (sSub == iSub)
                            {
                                bFound = true;
                                gExcel[iS, i].Style.BackColor = Color.Green;
                                break;
                            }
                        }
                        if (bFound == false)
                        {
                            sDupe = sDupe + sSub + Environment.NewLine;
                            gExcel[iS, i].Style.BackColor = Color.Orange;
                        }
                    }
                }
            }

            MessageBox.Show("Finish");
            btnLinkSubjects.Enabled = true;
        }

        private void btnExportToExcel_Click(object sender, EventArgs e)
        {
            Gen.OpenInExcel(gExcel, true, "Invalid Subjects");
        }

        /// <summary>
        /// Replaces gExcel's contents with a report of subject cells that are not green but hold a
        /// positive subject number. For each one it lists the person, the course typed and the
        /// subject. Column 7 gets every dsubjects course offering that subject, and column 5 gets
        /// "Y" when the typed course, with its last digit forced to 1, exists in dsubjects.
        /// </summary>
        private void btnReportInvalidSubjects_Click(object sender, EventArgs e)
        {
            string sCourse, sStudent, sFN, sSN, sID, sSub;
            int iS;
            ListBox L = new ListBox();


            for (int i = 0; i < gExcel.RowCount; i++)
            {
                for (int j = 1; j < 5; j++)
                {
                    iS = 6 + (j - 1) * 2;
                    sSub = gExcel[iS, i].Value.ToString().Trim();

                    if (gExcel[iS, i].Style.BackColor != Color.Green)
                    {
                        if (Gen.StrInt(sSub) > 0)
                        {
                            sCourse = gExcel[4, i].Value.ToString();
                            sFN = gExcel[1, i].Value.ToString();
                            sSN = gExcel[2, i].Value.ToString();
                            sID = gExcel[3, i].Value.ToString();
                            sStudent = gExcel[0, i].Value.ToString();

                            L.Items.Add(new itemData(sID, Gen.StrInt(sStudent), sFN, sSN, 0, sSub, sCourse));
                        }
                    }
                }
            }

            // The report rows were gathered into L first because InitGrids and ClearGrid here wipe
            // the grid they came from.
            InitGrids(2, 1);
            Gen.ClearGrid(gExcel);
            for (int i = 0; i < L.Items.Count; i++)
            {
                gExcel.RowCount = i + 1;
                gExcel[0, i].Value = ((itemData)L.Items[i])._itemData.ToString();
                gExcel[1, i].Value = ((itemData)L.Items[i])._itemString;
                gExcel[2, i].Value = ((itemData)L.Items[i])._itemString2;
                gExcel[3, i].Value = ((itemData)L.Items[i])._item;
                gExcel[4, i].Value = ((itemData)L.Items[i])._itemString4;
                gExcel[6, i].Value = ((itemData)L.Items[i])._itemString3;

                sCourse = ((itemData)L.Items[i])._itemString3.PadLeft(10, zeros);
                // Courses are listed as "courseno [ceng]" in course order, so an empty column 7
                // means no course offers the subject.
                mySQL = "Select courseno, ceng from dsubjects where subjectno = '" + sqlText(sCourse) + "' order by courseno";
                sCourse = "";
                dr = DB.DBView(mySQL, MainForm.jMainDB);
                while (dr.Read())
                {
                    sCourse = sCourse + dr["courseno"].ToString() + " [" + dr["ceng"].ToString() + "] ";
                }
                gExcel[7, i].Value = sCourse;

                // The same padding and last-digit-1 rule as the check step is applied before
                // testing whether the course exists.
                sCourse = ((itemData)L.Items[i])._itemString4.PadLeft(10, zeros);
                sCourse = sCourse.Substring(0, 9) + "1";
                mySQL = "Select courseno from dsubjects where courseno = '" + sqlText(sCourse) + "'";
                dr = DB.DBView(mySQL, MainForm.jMainDB);
                if (dr.Read())
                    gExcel[5, i].Value = "Y";
                else gExcel[5, i].Value = "";

                gExcel.Rows[i].HeaderCell.Value = (i + 1).ToString();
            }

            MessageBox.Show("Finish");
        }

        #endregion

        #region EXTRAS


        /// <summary>
        /// Writes a fixed-width entries file for block 201706 and the Business field, one line per
        /// Subjects row joined to its student, except subject 0000000001. Each line holds a
        /// seven-digit sequence number, the 13-character ID number, names and surname padded to 50,
        /// gender, race, course, subject, block, a two-digit mark and the first ten characters of
        /// Exam. The lines go to LB.Items and then to a file under c:\temp named with the block and
        /// today's date.
        /// </summary>
        private void btnCreateDemoEntriesFile_Click(object sender, EventArgs e)
        {
            string sCentreNo = "1199996001";
            string sBlock = "201706";
            string xxx, sID, sCentreName, gender, race, sDescr, mark;
            int j = 0;

            sCentreName = "TORVORIX ACADEMY";

            if (sCentreName.Length < 30) sCentreName = sCentreName.PadRight(30, spaces);

            xxx = "1";
            sCentreName = "c:\\temp\\E" + sBlock + "H_" + DateTime.Today.ToString("yyyyMMdd") + ".txt";

            string sFOS = "Business";

            sID = sCentreNo + " " + sCentreName;
            if (sID.Length > 50) sID = sID.Substring(0, 50);
            if (sFOS == "Business")
            {
                mySQL = "Select students.id as StudID, idno, sname, surname, apprentice, students.Lang, bDate, Gender, race, courseno, subjectno, subjects.Lang, Att, cAfr, exam, mark from students inner join subjects on subjects.sid = students.id where exdate = '" + sBlock + "' and subjectno <> '0000000001' and FOS = '" + sFOS + "' order by students.id, courseno, subjectno";
            }
            else
            {
                mySQL = "Select students.id as StudID, idno, sname, surname, apprentice, students.Lang, bDate, Gender, race, courseno, subjectno, subjects.Lang, Att, cAfr, exam, mark from students inner join subjects on subjects.sid = students.id where exdate = '" + sBlock + "' and subjectno <> '0000000001' and FOS = '" + sFOS + "' order by students.id, courseno, subjectno";
            }

            dr = DB.DBView(mySQL, MainForm.jMainDB);
            // The first Read happens before the loop and each later Read at its end, so an empty
            // result writes an empty file.
            bool studentLoaded = dr.Read();
            while (studentLoaded)
            {
                j++;
                xxx = j.ToString("0000000");

                /* ID no */
                sID = dr["IDNo"].ToString();
                // Short ID numbers are left-padded with zeros to 13 characters. Names are padded
                // to 50 but longer ones are not cut, so the fields after them shift.
                if(sID.Length < 13) sID = sID.PadLeft(13,zeros);
                xxx += sID;
                sID = dr["SName"].ToString();
                if (sID.Length < 50) sID = sID.PadRight(50, spaces);
                xxx += sID;

                // Surname
                sID = dr["Surname"].ToString();
                if (sID.Length < 50) sID = sID.PadRight(50, spaces);
                xxx += sID;

                gender = dr["gender"].ToString();
                xxx += dr["Gender"].ToString();
                race = dr["race"].ToString();
                xxx = xxx + dr["Race"].ToString();

                xxx = xxx + dr["courseno"].ToString();
                
                sDescr = dr["SubjectNo"].ToString();
                

                // The mark is parsed and printed with at least two digits; for example, 7 gives
                // "07".
                mark = Gen.StrInt(dr["Mark"].ToString()).ToString("00");

                xxx = xxx + sDescr + sBlock + mark + dr["Exam"].ToString().Substring(0, 10);

                LB.Items.Add(xxx);

                if (dr.Read() == false)
                    studentLoaded = false;
            }

            string txtFN = sCentreName;
            try
            {
                StreamWriter sw = new StreamWriter(txtFN);
                foreach (var Item in LB.Items)
                {
                    sw.WriteLine(Item.ToString());
                }
                sw.Close();
                MessageBox.Show("Results TXT file saved", "SUCCESS");
            }
            catch (Exception E)
            {
                MessageBox.Show(E.Message, "ERROR");
            }
            MessageBox.Show("Finish with " + j.ToString() + " subjects");
        }

        /// <summary>
        /// Gives every Subjects row a random Mark from 35 to 91, since Random.Next excludes its
        /// upper bound; the first failed update stops the run.
        /// </summary>
        private void btnAddTermMarks_Click(object sender, EventArgs e)
        {
            Random x = new Random();
            dr = DB.DBView("Select * from subjects", MainForm.jMainDB);
            while (dr.Read())
            {
                int y = x.Next(35,92);
                mySQL = "Update Subjects set Mark = " + y.ToString() + " where ID = " + dr["ID"].ToString();
                mySQL = DB.DBExec(mySQL);
                if (mySQL != "")
                {
                    MessageBox.Show(mySQL, "Updating term marks");
                    return;
                }
            }
            MessageBox.Show("Finish");
        }

        /// <summary>
        /// Sets every Subjects row to a random EMark from 35 to 74 and a random Result from "00" to
        /// "18"; the first failed update stops the run.
        /// </summary>
        private void btnAddFinalMarks_Click(object sender, EventArgs e)
        {
            Random x = new Random();
            dr = DB.DBView("Select * from subjects", MainForm.jMainDB);
            while (dr.Read())
            {
                int y = x.Next(35, 75);
                int z = x.Next(0, 19);
                mySQL = "Update Subjects set EMark = " + y.ToString() + ", Result = '" + z.ToString("00") + "' where ID = " + dr["ID"].ToString();
                mySQL = DB.DBExec(mySQL);
                if (mySQL != "")
                {
                    MessageBox.Show(mySQL, "Updating term marks");
                    return;
                }
            }
            MessageBox.Show("Finish");
        }

        private void btnReadLiveStatus_Click(object sender, EventArgs e)
        {
            txtLiveStatus.Text = Gen.getlivestatus(txtStatusUsername.Text);
        }

        /// <summary>
        /// Keeps the first six characters of each ID number, which getBirthday reads as the birth
        /// date, and appends seven random digits from 1111111 to 9999998. Every ID number must have
        /// at least six characters, and the result is 13 characters long.
        /// </summary>
        private void btnRandomID_Click(object sender, EventArgs e)
        {
            Random x = new Random();
            int iCount = 0;
            int y;
            mySQL = "Select ID, IDNo from students";
            dr = DB.DBView(mySQL, MainForm.jMainDB);
            while (dr.Read())
            {
                string sStudentID = dr["ID"].ToString();
                string sIDNo = dr["IDNo"].ToString();
                y = x.Next(1111111, 9999999);
                string sNewIDNo = sIDNo.Substring(0, 6) + y.ToString();
                mySQL = "Update Students set IDNo = '" + sNewIDNo + "' where ID = " + sStudentID;
                mySQL = DB.DBExec(mySQL);
                if (mySQL != "")
                {
                    MessageBox.Show(mySQL, "ERROR");
                    return;
                }
                else
                    iCount++;
            }
            MessageBox.Show("Updated " + iCount.ToString() + " students", "IDNo SUCCESS");
        }

        /// <summary>
        /// Sets each student's Race to one letter of sRaces picked at random; Next(0, 5) returns 0
        /// to 4, always a valid index.
        /// </summary>
        private void btnRandomRace_Click(object sender, EventArgs e)
        {
            Random x = new Random();
            int iCount = 0;
            int y;
            string sStudentID;
            string sID;
            string sRaces = "ABCIW";
            mySQL = "Select ID, Race from students";
            dr = DB.DBView(mySQL, MainForm.jMainDB);
            while (dr.Read())
            {
                sStudentID = dr["ID"].ToString();
                y = x.Next(0, sRaces.Length);
                sID = sRaces.Substring(y, 1);
                mySQL = "Update Students set Race = '" + sID + "' where ID = " + sStudentID;
                mySQL = DB.DBExec(mySQL);
                if (mySQL != "")
                {
                    MessageBox.Show(mySQL, "ERROR");
                    return;
                }
                else
                    iCount++;
            }
            MessageBox.Show("Updated " + iCount.ToString() + " students", "Race SUCCESS");
        }

        /// <summary>
        /// Opens the dialog at whatever txtFN_ImportStudents holds and replaces it with the chosen
        /// file.
        /// </summary>
        private void btnBrowse_ImportStudents_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.InitialDirectory = txtFN_ImportStudents.Text;
            openFileDialog1.RestoreDirectory = true;
            openFileDialog1.Title = "Select excel file to read";
            openFileDialog1.Filter = "EXCEL Files (*.xlsx)|*.xlsx|All Files (*.*)|*.*";
            DialogResult result = openFileDialog1.ShowDialog();
            if (result == DialogResult.OK)
            {
                txtFN_ImportStudents.Text = openFileDialog1.FileName;
            }
        }

        /// <summary>
        /// Sets up gImportStudents as layout 4 and loads Sheet1 from the typed first row. With
        /// iLastCol 42, workbook columns B to AO (2 to 41) land in grid columns 1 to 40, and the
        /// import button is enabled.
        /// </summary>
        private void btnReadExcel_ImportStudents_Click(object sender, EventArgs e)
        {
            InitGrids(4, 1);
            loadExcelFile(txtFN_ImportStudents.Text, "Sheet1", Gen.StrInt(txtFirstRow_ImportStudents.Text), gImportStudents, 42, lblImportStudents);
            btnImportStudents.Enabled = true;
        }

        /// <summary>
        /// Adds one student and one paid invoice for every gImportStudents row, with no duplicate
        /// check. Each row's 45 cells are copied into arS, with null and "0" both treated as blank,
        /// then mapped to the Students columns. Fields without a column of their own are joined
        /// into a multi-line Comment.
        /// </summary>
        private void btnImportStudents_Click(object sender, EventArgs e)
        {
            string sIDNo, sNames, sSN, sFN, sDescr, sGender, sTown, sTitle, sInits, sBDate, sPostalAddress, sCallName, sSNo, sPostCode, sRace, sTelephone1, sCell, sEmail1;

            ListBox LIID = new ListBox();
            ListBox LIDNo = new ListBox();
            string[] arS = new string[45];

            if (chkDelStudents_ImportStudents.Checked)
            {
                mySQL = "Delete * from students";
                mySQL = DB.DBExec(mySQL);
                if (mySQL != "")
                {
                    MessageBox.Show(mySQL, "CANNOT DELETE ALL STUDENTS");
                    return;
                }

            }
            LIDNo.Items.Clear();
            int iInvoiceID = DB.getLastID("SInvoices", MainForm.jMainDB);
            int iStudentID = DB.getLastID("Students", MainForm.jMainDB);

            for (int i = 0; i < gImportStudents.RowCount; i++)
            {
                // The student ID moves on for every row, including rows whose insert fails.
                iStudentID++;
                for (int j = 0; j < gImportStudents.ColumnCount; j++)
                {
                    if (gImportStudents[j, i].Value == null)
                        arS[j] = "";
                    else
                        arS[j] = gImportStudents[j, i].Value.ToString().Trim();
                    if (arS[j] == "0") arS[j] = "";
                }
                // Only the first ten characters of the two date cells are kept.
                if (arS[36].Length> 10) arS[36] = arS[36].Substring(0, 10);
                if (arS[37].Length > 10) arS[37] = arS[37].Substring(0, 10);

                sTitle = arS[35];
                sNames = arS[3];
                sNames = Gen.jRepIC(sNames);
                sSN = arS[2];
                sSN = Gen.jRepIC(sSN);
                sIDNo = arS[4];
                // The ID number is forced to 13 characters: shorter ones are left-padded with
                // zeros and longer ones cut. Example: "12345" becomes "0000000012345".
                if (sIDNo.Length < 13) sIDNo = sIDNo.PadLeft(13, '0');
                if (sIDNo.Length > 13) sIDNo = sIDNo.Substring(0,13);
                sGender = arS[11];
                // A gender longer than one letter maps MALE to M and anything else to F; a
                // one-letter value is kept as typed.
                if (sGender.Length > 1)
                {
                    if (sGender.ToUpper() == "MALE")
                        sGender = "M";
                    else
                        sGender = "F";
                }
                sInits = getInits(arS[3]);
                // The title depends only on the gender: F gives Miss and anything else Mr.
                if (sGender == "F") sTitle = "Miss"; else sTitle = "Mr";
                // Column 8 supplies the call name when filled; otherwise the first word of the
                // names is used.
                if (arS[8] == "" || arS[8] == "0")
                    sCallName = getCallName(sNames);
                else sCallName = arS[8];
                sCallName = Gen.jRepIC(sCallName);
                sBDate = getBirthday(sIDNo);
                sSNo = arS[5]; //Student number
                sPostalAddress = arS[13]; //postal address
                sFN = arS[14]; //street
                sTown = arS[15]; //town
                sPostCode = arS[16]; //postal code

                sTelephone1 = arS[19]; //tel
                sCell = arS[20]; //cell
                
                sEmail1 = arS[21]; //email 
                sDescr = "";
                // Comment lines gather nationality, qualification, duration, dates, source,
                // instrument and the guardian and employer fields from columns 12, 17, 18 and most
                // of 22 to 39.
                sDescr = "Nationality = "+arS[12] + NL;
                sDescr = sDescr + "Highest Qualification (year) = " + arS[17] + " (" +arS[18] + ")" + NL;
                sDescr = sDescr + "Course duration = "+arS[34]+NL;
                sDescr = sDescr + "Start-End dates = " + arS[36] + "-" + arS[37] + NL;
                sDescr = sDescr + "Heard from = " + arS[38] + NL;
                sDescr = sDescr + "Play instrument? = " + arS[39] + NL;
                sDescr = sDescr + "Gaurdian = " + arS[22] + " " + arS[24] + " " + arS[23] + NL;
                sDescr = sDescr + "....Nationality = "+arS[25] + NL;
                sDescr = sDescr + "....IDNo = "+ arS[26] + NL;
                sDescr = sDescr + "....Employer = "+arS[27] + " - " + arS[28] + NL;
                sDescr = sDescr + "....Town - code = "+arS[29] + " - " + arS[30] + NL;
                sDescr = sDescr + "....Contacts = " + arS[31] + " " + arS[32] + NL;
                sDescr = sDescr + "....Email = "+arS[33];
                sDescr = Gen.jRepIC(sDescr);

                sRace = arS[10];

                mySQL = "Insert into Students(ID, IDNo, Title, SName, Init, Surname, CallName, Bdate, Email, Lang, Race, SNo, PostalCode, Apprentice, TelW, TelH, Cell, Fax, sAddress, Comment, Gender) Values(" +
                iStudentID.ToString() + ",'" +
                sqlText(sIDNo) + "', '" +
                sTitle + "', '" +
                sNames + "', '" +
                sqlText(sInits) + "', '" +
                sSN + "', '" +
                sCallName + "', #" +
                sBDate + "#, '" +
                sqlText(sEmail1) + "', 'E', '" +
                sqlText(sRace) + "', '" +
                sqlText(sSNo) + "', '" +
                sqlText(sPostCode) + "', '4', '" +
                sqlText(sTelephone1)+ "', '.', '" +
                sqlText(sCell) + "', '.', '" +
                sqlText(sFN) + " " + sqlText(sTown) + "', '" +
                sDescr + "', '" +
                sqlText(sGender) + "')";
                sFN = DB.DBExec(mySQL);

                if (sFN != "")
                {
                    MessageBox.Show(sFN + NL + mySQL, "ERROR on line: " + (i + 1).ToString());
                }
                else
                {
                    iInvoiceID++;
                    // The invoice is only added after the student insert succeeds, and its date
                    // and block are fixed text.
                    mySQL = "Insert into sinvoices(ID, iDate, Paid, SID, iDesc, ExDate) values(" + iInvoiceID.ToString() + ", #10 Aug 2017#, True, " + iStudentID.ToString() + ", 'Block 201711', '201711')";
                    mySQL = DB.DBExec(mySQL);

                    if (mySQL != "")
                    {
                        MessageBox.Show(mySQL, "ERROR WHILE ADDING INVOICE FOR: " + sSN);
                        gImportStudents[0, i].Value = "Err";
                    }
                    else
                    {
                        LIID.Items.Add(new itemData(sIDNo, iInvoiceID));
                    }

                    LIDNo.Items.Add(new itemData(sIDNo, iStudentID));
                }
            }

            MessageBox.Show("Finish");
        }

        /// <summary>
        /// Fills contact fields with demo values. One random number, "000" plus seven digits, goes
        /// to TelW, TelH, Cell and Fax, and the address is built from the student ID. The email
        /// part and postal code are cut from the digits. Example: 2345678 gives "0002345678", email
        /// digits "456" and postal code "0023". The first failed update stops the run.
        /// </summary>
        private void btnAddRandomCellNumbers_Click(object sender, EventArgs e)
        {
            Random x = new Random();
            int iCount = 0;
            int y;
            string xxx = "000";
            string sID, sStudentID, sAddress, sEmail;
            mySQL = "Select ID from students";
            dr = DB.DBView(mySQL, MainForm.jMainDB);
            while (dr.Read())
            {
                sStudentID = dr["ID"].ToString();
                sAddress = sStudentID + " John st"+NL+"Newville";
                y = x.Next(1111111, 9999999);
                sID = y.ToString();
                sEmail = "mymail"+sID.Substring(2, 3)+"@mail.example";
                sID = xxx + sID;
                mySQL = "Update Students set TelW = '" + sID + "', TelH = '" + sID + "', Cell = '" + sID + "', Fax = '" + sID + "', sAddress = '"+sAddress+"', PostalCode = '"+sID.Substring(1,4)+"', email = '"+sEmail+"', Comment = 'Demo Data added by Alex' where ID = " + sStudentID;
                mySQL = DB.DBExec(mySQL);
                if (mySQL != "")
                {
                    MessageBox.Show(mySQL, "ERROR");
                    return;
                }
                else
                    iCount++;
            }
            MessageBox.Show("Updated " + iCount.ToString() + " students", "Tel Numbers Randomized");
        }
        #endregion

        #region CREATE FINAL MARKS FILE

        /// <summary>
        /// Builds a final-marks file in lFinalExamMarks for the block in cBlock and the field
        /// chosen by radBus. It holds a type 1 header, one type 2 record per student and course
        /// with up to 20 subject slots, and a type 9 trailer with the record count. The file path
        /// goes into txtFileName, where btnSaveFinalMarks writes the list.
        /// </summary>
        private void btnCreateFinalMarksTestOutput_Click(object sender, EventArgs e)
        {
            string sSN, sCentreN,FOS,sOT1;
            string studentID;
            int iMark;
            string sBlock;
            bool bFL = false;
            bool bLoop = true;
            int j = 0;
            
            sBlock = cBlock.Text;

            lFinalExamMarks.Items.Clear();

            if (radBus.Checked)
                FOS = "Business";
            else
                FOS = "Engineering";
            sOT1 = "1";
            // The file name is the last four characters of the centre number, T1 or S1 by radEng,
            // the fourth character of the block and "R.TXT"; block "201706" contributes "7".
            sCentreN = Gen.Right(MainForm.sCentreNo, 4);
            if (radEng.Checked)
                sCentreN += "T1";
            else
                sCentreN += "S1";

            sCentreN = sCentreN + sBlock.Substring(3,1) + "R.TXT";
            
            txtFileName.Text = "c:\\temp\\" + sCentreN;

            // After the type digit, the header holds the file name, centre name padded to 30,
            // centre number to 10, and xProvince without its first character padded to 40. That
            // first character follows as two digits, then today's yyyyMMdd, the block and "0204".
            sOT1 += sCentreN;
            sOT1 += MainForm.sCentreName.PadRight(30,spaces);
            sOT1 += MainForm.sCentreNo.PadRight(10,spaces);
            sOT1 += MainForm.xProvince.Substring(1).PadRight(40, spaces);
            sOT1 += MainForm.xProvince.Substring(0, 1).PadLeft(2, '0');
            sOT1 += System.DateTime.Today.ToString("yyyyMMdd");
            sOT1 += sBlock;
            sOT1 += "0204";

            lFinalExamMarks.Items.Add(sOT1);
            // Ordering by IDNo then CourseNo keeps each person's subjects for one course next to
            // each other, which the grouping below depends on.
            mySQL = "select * from students inner join subjects on subjects.sid = students.id where exdate = '" + sBlock + "' and FOS = '"+FOS+"' order by IDNo, CourseNo";
            dr = DB.DBView(mySQL, MainForm.jMainDB);
            // The first row is read before the loop; with no rows bFL stays true and only the
            // header and trailer are written.
            if (dr.Read())
                bFL = false;
            else
                bFL = true;
            string myCourse,myStudent;
            while (bFL == false)
            {
                myCourse = dr["CourseNo"].ToString();
                myStudent = dr["IDNo"].ToString();

                sOT1 = "2";
                studentID = dr["IDNo"].ToString();
                if (studentID.Length < 13) studentID = studentID.PadLeft(13, '0');
                if (studentID.Length > 13) studentID = studentID.Substring(0,13);
                // A record starts with the ID forced to 13 characters and 13 zeros. The course,
                // "surname init" padded to 30, 50 spaces and "04" follow.
                sOT1 = sOT1 + studentID + "0".PadRight(13, '0');
                sOT1 += dr["CourseNo"].ToString();
                sSN = dr["surname"].ToString() + " " + dr["init"].ToString().Trim();
                sOT1 += sSN.PadRight(30,spaces);
                sOT1 += " ".PadRight(50, spaces);
                sOT1 += "04";

                bLoop = true;
                j = 0;
                while(bLoop)
                {
                    j++;
                    // Each slot is the subject number, two spaces, the mark as three digits, the
                    // pass indicator and a three-character code: 200 below 10, 100 from 10 to 39,
                    // 000 from 40. With ten-character subject numbers a slot is 20 characters, the
                    // width of the zero filler. Example: mark 45 gives "045", "08", "000".
                    sOT1 += dr["SubjectNo"].ToString();
                    sOT1 = sOT1 + "  ";
                    iMark = Gen.StrInt(dr["EMark"].ToString());
                    sOT1 += iMark.ToString("000");
                    sOT1 = sOT1 + getPassInd(iMark);
                    if (iMark < 10)
                        sOT1 += "200";
                    if (iMark >= 10 && iMark < 40)
                        sOT1 += "100";
                    if (iMark >= 40)
                        sOT1 += "000";
                    // Reading inside the inner loop moves to the next row; a different ID number
                    // or course closes the record, and the outer loop starts the next record from
                    // the row already read.
                    if (dr.Read() == false)
                    {
                        bFL = true;
                        bLoop = false;
                        // Unused slots up to 20 are filled with 20 zeros each; for example, three
                        // subjects leave 17 filler blocks.
                        for (int i = j + 1; i <= 20; i++)
                        {
                            sOT1 = sOT1 + "0".PadRight(20, '0');
                        }
                        lFinalExamMarks.Items.Add(sOT1);
                    }
                    else
                        if (dr["IDNo"].ToString() != myStudent || dr["CourseNo"].ToString() != myCourse)
                        {
                            bLoop = false;
                            for (int i = j + 1; i <= 20; i++)
                            {
                                sOT1 = sOT1 + "0".PadRight(20, '0');
                            }
                            lFinalExamMarks.Items.Add(sOT1);
                        }
                }
            }

            // The list size less the header is the number of type 2 records.
            sOT1 = "9 " + sBlock + "  " + (lFinalExamMarks.Items.Count - 1).ToString();
            lFinalExamMarks.Items.Add(sOT1);

            MessageBox.Show("finish");
        }

        /// <summary>
        /// Maps a mark to a two-character indicator. The tests run in order and later ones override
        /// earlier ones, giving: 0 → 09, 1-9 → 29, 10 → 00, 11-49 → 08, 50-59 → 03, 60-74 → 02, 75
        /// and up → 01; negatives keep 00.
        /// </summary>
        private string getPassInd(int iMark)
        {
            string result = "00";

            if (iMark >= 50 && iMark < 60) result = "03";
            if (iMark >= 60 && iMark < 75) result = "02";
            if (iMark >= 75) result = "01";
            if (iMark > 10 && iMark < 50) result = "08";
            if (iMark == 0) result = "09";
            if (iMark > 0 && iMark < 10) result = "29";

            return result;
        }
        #endregion

        #region FINAL EXAM MARKS

        /// <summary>
        /// Fills cBlock with every distinct ExDate in Subjects, sorted descending as text, which
        /// puts yyyyMM values newest first, and selects the first.
        /// </summary>
        private void loadBlocks()
        {
            cBlock.Items.Clear();
            mySQL = "Select distinct(exdate) from subjects order by exdate desc";
            dr = DB.DBView(mySQL, MainForm.jMainDB);
            while (dr.Read())
                cBlock.Items.Add(dr["exdate"].ToString());
            if (cBlock.Items.Count > 0)
                cBlock.SelectedIndex = 0;
        }

        /// <summary>
        /// Joins the list lines with line breaks and passes them to Gen.txtSave with the path in
        /// txtFileName; btnCreateFinalMarksTestOutput has to have filled the list first.
        /// </summary>
        private void btnSaveFinalMarks_Click(object sender, EventArgs e)
        {
            string sLine1 = lFinalExamMarks.Items[0].ToString();
            for (int i = 1; i < lFinalExamMarks.Items.Count; i++)
                sLine1 = sLine1 + Environment.NewLine + lFinalExamMarks.Items[i].ToString();

            Gen.txtSave(txtFileName.Text, sLine1);
            MessageBox.Show("Text saved to: " + txtFileName.Text, "FINISH");

        }

        /// <summary>
        /// Recomputes Result for every Subjects row from its EMark with getPassInd; errors are
        /// counted and shown but do not stop the run.
        /// </summary>
        private void btnAddRandomPassInd_Click(object sender, EventArgs e)
        {
            int iMark;
            int iGood = 0;
            int iBad = 0;
            mySQL = "Select ID, EMark from subjects";
            dr = DB.DBView(mySQL, MainForm.jMainDB);
            while (dr.Read())
            {
                iMark = Gen.StrInt(dr["EMark"].ToString());
                string x = getPassInd(iMark);
                mySQL = "Update subjects set Result = '" + x + "' where ID = " + dr["ID"].ToString();
                // x is reused to hold the text DBExec returns.
                x = DB.DBExec(mySQL);
                if (x != "")
                {
                    iBad++;
                    MessageBox.Show(x + Environment.NewLine + mySQL, "ERROR");
                }
                else
                {
                    iGood++;
                }
            }
            MessageBox.Show("Updated " + iGood.ToString() + " subjects. Errors = " + iBad.ToString(),"FINISH");
        }

        /// <summary>
        /// Lists each character of "ABC" + NL + "ABC" with its ASCII code, showing what
        /// Environment.NewLine holds; on Windows that is CR LF, listed as 13 and 10. ASCII gives
        /// one byte per character, so byte index and string index match.
        /// </summary>
        private void btnShowNewLineCharacters_Click(object sender, EventArgs e)
        {
            lStudents.Items.Clear();
            string s = "ABC" + NL + "ABC";
            byte[] utf8Bytes = System.Text.Encoding.ASCII.GetBytes(s);
            for (int i = 0; i < s.Length; i++)
                lStudents.Items.Add(s[i].ToString() + " = " + utf8Bytes[i].ToString());
        }
        #endregion

        /// <summary>
        /// Checks each gCSV subject slot against every dsubjects row by subject, course (column 16
        /// padded to ten) and block (column 14). A match colours the slot green and writes the
        /// entry's _itemString into the column to its left, which btnLinkCSV then queries as the
        /// dsubjects ID. No match colours it orange, and all-zero slots stay white.
        /// </summary>
        private void btnCheckCSVSubjects_Click(object sender, EventArgs e)
        {
            string sSub, sCIID, sIID, sExdate, sItemCourse, sItemExdate;
            int iValid = 7;
            int iOK = 0;
            int iErr = 0;
            ListBox L = new ListBox();

            mySQL = "Select ID,CourseNo,SubjectNo, Exdate from dsubjects order by exdate";

            bool bFound;
            System.Data.OleDb.OleDbDataReader dr = DB.DBView(mySQL, MainForm.jMainDB);
            while (dr.Read())
            {
                // Each entry carries subject number, ID, course and ExDate, so the nested loop can
                // match without a query per cell.
                L.Items.Add(new itemData(dr["subjectno"].ToString(), 0, dr["ID"].ToString(), dr["CourseNo"].ToString(),0, dr["Exdate"].ToString()));
            }

            int iCount = L.Items.Count;

            for (int i = 0; i < gCSV.RowCount; i++)
            {
                sIID = gCSV[16, i].Value.ToString().Trim();
                sIID = sIID.PadLeft(10, zeros);
                sExdate = gCSV[14, i].Value.ToString().Trim();
                for (int j = 1; j <= 5; j++)
                {
                    bFound = false;
                    // Slots are columns 20, 22, 24, 26 and 28, and each is reset to white before
                    // testing.
                    iValid = 20 + (j - 1) * 2;
                    gCSV[iValid, i].Style.BackColor = Color.White;
                    sSub = gCSV[iValid, i].Value.ToString();
                    sSub = sSub.PadLeft(10, zeros);

                    if (sSub != "0000000000")
                    {
                        for (int a = 0; a < iCount; a++)
                        {
                            sCIID = L.Items[a].ToString();
                            sItemCourse = ((itemData)L.Items[a])._itemString2;
                            sItemExdate = ((itemData)L.Items[a])._itemString3;
                            if (sCIID == sSub && sItemCourse == sIID && sItemExdate == sExdate)
                            {
                                bFound = true;
                                gCSV[iValid, i].Style.BackColor = Color.Green;
                                gCSV[iValid - 1, i].Value = ((itemData)L.Items[a])._itemString;
                                iOK++;
                                break;
                            }
                        }
                        if (bFound == false)
                        {
                            gCSV[iValid, i].Style.BackColor = Color.Orange;
                            iErr++;
                        }
                    }
                }
            }

            MessageBox.Show("OK=" + iOK.ToString() + " Err="+iErr.ToString(),"Finish");
            btnLinkSubjects.Enabled = true;
        }

        /// <summary>
        /// Writes a results file with random marks for block 201706 and the Business field. It
        /// covers paid Subjects rows with Att 1 or 2 whose Exam text starts with sCNumber1; the
        /// link handlers write the centre text into Exam. Each line holds cAfr from its third
        /// character padded to seven, the ID number, course, subject, block, a random mark from 35
        /// to 94 and a random value from 05 to 17.
        /// </summary>
        private void btnExportFinalTorvorixMarks_Click(object sender, EventArgs e)
        {
            Random x = new Random();
            int y;
            ListBox L = new ListBox();
            string sLine, sValue, sFileName;
            string sBlock = "201706";
            string sFOS;
            int j = 0;
            sCName1 = "TORVORIX ACADEMY";
            sCNumber1 = "0199996001";
            sFileName = "c:\\temp\\R201706H_20170313.txt";
            sFOS = "Business";

            mySQL = "Select * from students inner join subjects on subjects.sid = students.id where exdate = '" + sBlock + "' and subjectno <> '0000000001' and left(Exam,10) = '" + sCNumber1 + "' and FOS = '" + sFOS + "' and PaidExam and (att = 1 or att = 2) order by students.id, courseno, subjectno";
            dr = DB.DBView(mySQL, MainForm.jMainDB);
            while (dr.Read())
            {
                j++;
                sLine = dr["cAfr"].ToString().Trim().Substring(2);
                sLine = sLine.PadLeft(7, zeros);
                sValue = dr["IDNo"].ToString();
                // Short ID numbers are padded with zeros on the right here and cut to 13 when
                // longer.
                if (sValue.Length < 13) sValue = sValue.PadRight(13, zeros);
                if (sValue.Length > 13) sValue = sValue.Substring(0, 13);
                sLine += sValue;
                sLine += dr["courseno"].ToString().PadLeft(10, zeros);
                sLine += dr["subjectno"].ToString().PadLeft(10, zeros);
                sLine += sBlock;
                y = x.Next(35, 95);
                sLine += y.ToString("00");
                y = x.Next(5, 18);
                sLine += y.ToString("00");
                L.Items.Add(sLine);
            }

            try
            {
                StreamWriter sw = new StreamWriter(sFileName);
                foreach (var Item in L.Items)
                {
                    sw.WriteLine(Item.ToString());
                }
                sw.Close();
                MessageBox.Show("Results TXT file saved", "SUCCESS");
            }
            catch (Exception E)
            {
                MessageBox.Show(E.Message, "ERROR");
            }
            MessageBox.Show("Finish with " + j.ToString() + " subjects");
        }

        /// <summary>
        /// Writes every dsubjects row of block 201706 as a fixed-width line: block, course padded
        /// to 10, cEng to 50, subject to 10 and sEng to 50. ExamDate and Future1 follow as "dd MMM
        /// yyyy HH:mm", with a fixed fallback value for either one that does not parse.
        /// </summary>
        private void btnExportTorvorixOfferings_Click(object sender, EventArgs e)
        {
            ListBox L = new ListBox();
            string sNet;
            bool Xd;
            string Dt = "";
            int j = 0;
            sCName1 = "TORVORIX ACADEMY";
            sCNumber1 = "0199996001";
            Dt = sCNumber1;
           
            mySQL = "Select * from dsubjects where exdate = '201706' order by courseno, subjectno";
            dr = DB.DBView(mySQL, MainForm.jMainDB);
            DateTime xDate;
            while (dr.Read())
            {
                j++;
                sNet = "201706" + dr["courseno"].ToString().PadLeft(10,'0');
                sNet += dr["cEng"].ToString().PadRight(50,' ');
                sNet += dr["subjectno"].ToString().PadLeft(10, '0');
                sNet += dr["sEng"].ToString().PadRight(50, ' ');
                Xd = DateTime.TryParse(dr["ExamDate"].ToString(), out xDate);
                if (Xd)
                    Dt = xDate.ToString("dd MMM yyyy HH:mm");
                else
                    Dt = "01 Jan 1950 00:00";
                sNet += Dt;
                Xd = DateTime.TryParse(dr["Future1"].ToString(), out xDate);
                if (Xd)
                    Dt = xDate.ToString("dd MMM yyyy HH:mm");
                else
                    Dt = "01 Jan 1950 00:00";
                sNet += Dt;
                L.Items.Add(sNet);
            }


            string txtFN = "c:\\temp\\O201706H.txt";
            try
            {
                StreamWriter sw = new StreamWriter(txtFN);
                foreach (var Item in L.Items)
                {
                    sw.WriteLine(Item.ToString());
                }
                sw.Close();
                MessageBox.Show("Offerings TXT file saved", "SUCCESS");
            }
            catch (Exception E)
            {
                MessageBox.Show(E.Message, "ERROR");
            }

        }

        private void btnExcelCSV_Click(object sender, EventArgs e)
        {
            Gen.OpenInExcel(gCSV, true, "FINAL EXCEL TEMPLATE");
        }

        /// <summary>
        /// Times two calls to Gen.CheckForInternetConnection, with true and then false, and lists
        /// the start, result, finish and elapsed milliseconds of each. The "hh" format is the
        /// 12-hour clock, and "fffff" gives five fractional digits.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            lTest.Items.Clear();
            bool getResult;
            DateTime dTimeStarted, dTimeStarted1;
            DateTime dTimeFinished, dTimeFinished1;

            dTimeStarted = DateTime.Now;
            getResult = Gen.CheckForInternetConnection(true);
            dTimeFinished = DateTime.Now;

            lTest.Items.Add("Test with google up test");
            lTest.Items.Add("Started: " + dTimeStarted.ToString("hh:mm:ss:fffff"));
            if (getResult)
                lTest.Items.Add("Internet On");
            else lTest.Items.Add("Internet off");
            lTest.Items.Add("Finished: " + dTimeFinished.ToString("hh:mm:ss:fffff"));
            lTest.Items.Add("Time: " + (dTimeFinished - dTimeStarted).TotalMilliseconds.ToString());

            dTimeStarted1 = DateTime.Now;
            getResult = Gen.CheckForInternetConnection(false);
            dTimeFinished1 = DateTime.Now;

            lTest.Items.Add("Test with google ping");
            lTest.Items.Add("Started: " + dTimeStarted1.ToString("hh:mm:ss:fffff"));
            if (getResult)
                lTest.Items.Add("Internet On");
            else lTest.Items.Add("Internet off");
            lTest.Items.Add("Finished: " + dTimeFinished1.ToString("hh:mm:ss:fffff"));
            lTest.Items.Add("Time: " + (dTimeFinished1 - dTimeStarted1).TotalMilliseconds.ToString());
        }
    }
}
