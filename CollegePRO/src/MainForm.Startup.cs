/*
 * Brings the Access database schema up to date, loads startup settings and licence state into
 * MainForm's shared fields, and builds the student search queries. Most steps run SQL through
 * ncSystem.DB helpers: DBView returns a reader, and DBExec returns error text, where an empty
 * string means success. checknewTables creates any missing tables and columns and seeds them, and
 * a false result means a step failed. setCollegeDetails fills jData, jPWD and the x* fields from
 * CollegeDetails row 1. Login later reads jPWD, and setCollegeDetails returns "ERROR" when the
 * licence check fails. GetSQL sets both the returned query and sSQL, the matching report selection
 * formula.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data.OleDb;
using System.IO;
using System.IO.Compression;
using System.Net.NetworkInformation;
using System.Net;
using ncSystem;

namespace CollegePRO
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Runs a fixed list of schema steps in order, and each step first checks whether its table
        /// or column already exists, so running it on an up-to-date database changes nothing. Most
        /// failures show a message and return false at once, which skips every later step. A true
        /// result means all steps either had nothing to do or finished.
        /// </summary>
        private bool checknewTables()
        {
            string tName = "F_Emails";
            // Creates the email template table only when it is absent; the seed rows below are
            // inserted only in that same pass.
            if (!ncSystem.DB.DBTableOK(tName))
            {
                // Runs on j_conn directly rather than through DBExec, so failures arrive as
                // OleDbException and are caught below.
                OleDbCommand cmd = new OleDbCommand("", j_conn);
                cmd.CommandText = "CREATE TABLE " + tName + " ([ID] AUTOINCREMENT NOT NULL PRIMARY KEY ,"
                    + "[eSubject] VARCHAR(200) ,[eMessage] MEMO)";
                try
                {
                    cmd.ExecuteNonQuery();
                    /* Create the new email records */
                    for (int i = 1; i <= 5; i++)
                    {
                        // Seeds 10 rows with explicit IDs into the autoincrement column: for i = 1
                        // the loop writes bulk row ID 1 and single row ID 6, and for i = 5 it
                        // writes IDs 5 and 10.
                        MySQL = "Insert into F_Emails (ID,eSubject, eMessage) Values(" + i.ToString() +
                            ", 'Bulk Subject " + i.ToString() + "', 'Bulk Message " + i.ToString() + "')";
                        MySQL = ncSystem.DB.DBExec(MySQL);
                        // A failed seed insert here is only reported, and the loop carries on with
                        // the next row.
                        if (MySQL != "") { MessageBox.Show(MySQL, "Error while copying old email messages"); }
                        MySQL = "Insert into F_Emails (ID,eSubject, eMessage) Values(" + (i + 5).ToString() +
                            ", 'Single Subject " + i.ToString() + "', 'Single Message " + i.ToString() + "')";
                        MySQL = ncSystem.DB.DBExec(MySQL);
                        if (MySQL != "") { MessageBox.Show(MySQL, "Error while copying old email messages"); }
                    }
                }
                catch (OleDbException err)
                {
                    MessageBox.Show(err.Message);
                    return false;
                }
            }
            /* SMS CODES TABLE */
            tName = "F_SMSe";
            // Creates the SMS message table and seeds it with IDs 1 to 10; unlike the email
            // seeding, any failed insert returns false.
            if (!ncSystem.DB.DBTableOK(tName))
            {
                OleDbCommand cmd = new OleDbCommand("", j_conn);
                cmd.CommandText = "CREATE TABLE " + tName + " ([ID] AUTOINCREMENT NOT NULL PRIMARY KEY ,"
                    + "[smsMessage] MEMO )";
                try
                {
                    cmd.ExecuteNonQuery();
                    /* Create the basic sms message */
                    for (int i = 1; i <= 10; i++)
                    {
                        MySQL = "Insert into " + tName + " (ID,smsMessage) Values(" + i.ToString() + 
                            ", 'SMS-MESSAGE " + i.ToString() + "')";
                        MySQL = ncSystem.DB.DBExec(MySQL);
                        if (MySQL != "")
                        {
                            MessageBox.Show("Cannot add new records in new " + tName + " table?", "Contact your administrator");
                            return false;
                        }
                    }
                }
                catch (OleDbException err)
                {
                    MessageBox.Show(err.Message);
                    return false;
                }
            }
            /* EMAIL logS */
            tName = "Email_LOGS";
            if (!ncSystem.DB.DBTableOK(tName))
            {
                 OleDbCommand cmd = new OleDbCommand("", j_conn);
                cmd.CommandText = "CREATE TABLE " + tName + " ([ID] AUTOINCREMENT NOT NULL PRIMARY KEY ,[LID]  " +
                    "INTEGER,[eDate]  DATETIME,[eRecipients] CHAR (200) ,[eSubject] CHAR (150) ,[eMessage] MEMO ,[eAttachments] CHAR (150))";
                try
                {
                    cmd.ExecuteNonQuery();
                    // Re-checks the table after CREATE so that a statement which ran without an
                    // exception but left no table still counts as a failure.
                    if (!ncSystem.DB.DBTableOK(tName))
                    {
                        MessageBox.Show("Cannot add new records in new " + tName + " table?", "Contact your administrator");
                        return false;
                    }
                    MessageBox.Show("Created " + tName + " successfully", "NEW TABLE CREATED");
                }
                catch (OleDbException err)
                {
                    MessageBox.Show(err.Message);
                    return false;
                }
            }
            tName = "Trx_LOGS";
            // Same create-then-verify pattern as Email_LOGS, for the transaction log table with
            // its currency amount column.
            if (!ncSystem.DB.DBTableOK(tName))
            {
                 OleDbCommand cmd = new OleDbCommand("", j_conn);
                cmd.CommandText = "CREATE TABLE " + tName + " ([ID] AUTOINCREMENT NOT NULL PRIMARY KEY ,[SID]  " +
                    "INTEGER,[IID]  INTEGER,[tDate]  DATETIME,[tDesc] VARCHAR (200) ,[tBlock] VARCHAR (10) ,[tPayer] VARCHAR (100) ,[tAmount] CURRENCY )";
                try
                {
                    cmd.ExecuteNonQuery();
                    if (!ncSystem.DB.DBTableOK(tName))
                    {
                        MessageBox.Show("Cannot add new records in new " + tName + " table?", "Contact your administrator");
                        return false;
                    }
                    MessageBox.Show("Created " + tName + " successfully", "NEW TABLE CREATED");
                }
                catch (OleDbException err)
                {
                    MessageBox.Show(err.Message);
                    return false;
                }
            }
            tName = "ENQUIRIES";
            if (!ncSystem.DB.DBTableOK(tName))
            {
                // Built through DBExec instead of an OleDbCommand, so the error arrives as
                // returned text rather than as an exception.
                MySQL = "CREATE TABLE " + tName + " ([ID] AUTOINCREMENT NOT NULL PRIMARY KEY"
                        + " ,[SID]  INTEGER, [eDate]  DATETIME,[Enquiry] VARCHAR (100) ,[eAnswer] VARCHAR (250)"
                        + ", [aDate]  DATETIME ,[eComplete] YESNO )";
                MySQL = ncSystem.DB.DBExec(MySQL);
                if (MySQL != "")
                {
                    MessageBox.Show("Cannot add new records in new " + tName + " table?", "Contact your administrator");
                    return false;
                }

                MessageBox.Show("Created " + tName + " successfully", "NEW TABLE CREATED");
            }

            /* DB FIELD CHECKS */
            tName = "CollegeDetails";
            string fName = "rMark3Dist";
            // Adding rMark3Dist alone does not set needsupdate, so it gets no default value in the
            // update step further down.
            if (!ncSystem.DB.DBFieldOK(fName, tName))
            {
                MySQL = "alter table " + tName + " add column " + fName + " BYTE";
                MySQL = ncSystem.DB.DBExec(MySQL);
                if (MySQL != "")
                {
                    MessageBox.Show("Cannot add new field (" + fName + ") in " + tName + " table?" +
                        Environment.NewLine + MySQL, "Contact your administrator");
                    return false;
                }
                MessageBox.Show("Created field " + fName + " in " + tName + " successfully", "NEW FIELD CREATED");

            }
            // Becomes true when any of the B columns or the used-count columns are added, which
            // signals that row 1 needs starting values.
            bool needsupdate = false;
            tName = "CollegeDetails";
            fName = "rMark1DistB";
            if (!ncSystem.DB.DBFieldOK(fName, tName))
            {
                MySQL = "alter table " + tName + " add column " + fName + " BYTE";
                MySQL = ncSystem.DB.DBExec(MySQL);
                if (MySQL != "")
                {
                    MessageBox.Show("Cannot add new field (" + fName + ") in " + tName + " table?" +
                        Environment.NewLine + MySQL, "Contact your administrator");
                    return false;
                }
                MessageBox.Show("Created field " + fName + " in " + tName + " successfully", "NEW FIELD CREATED");
                needsupdate = true;  
            }
            tName = "CollegeDetails";
            fName = "rMark2DistB";
            if (!ncSystem.DB.DBFieldOK(fName, tName))
            {
                MySQL = "alter table " + tName + " add column " + fName + " BYTE";
                MySQL = ncSystem.DB.DBExec(MySQL);
                if (MySQL != "")
                {
                    MessageBox.Show("Cannot add new field (" + fName + ") in " + tName + " table?" +
                        Environment.NewLine + MySQL, "Contact your administrator");
                    return false;
                }
                MessageBox.Show("Created field " + fName + " in " + tName + " successfully", "NEW FIELD CREATED");
                needsupdate = true; 
            }
            tName = "CollegeDetails";
            fName = "rMark3DistB";
            if (!ncSystem.DB.DBFieldOK(fName, tName))
            {
                MySQL = "alter table " + tName + " add column " + fName + " BYTE";
                MySQL = ncSystem.DB.DBExec(MySQL);
                if (MySQL != "")
                {
                    MessageBox.Show("Cannot add new field (" + fName + ") in " + tName + " table?" +
                        Environment.NewLine + MySQL, "Contact your administrator");
                    return false;
                }
                MessageBox.Show("Created field " + fName + " in " + tName + " successfully", "NEW FIELD CREATED");
                needsupdate = true; 
            }
            // tName still holds "CollegeDetails" from the step above.
            fName = "rMarksUsed";
            if (!ncSystem.DB.DBFieldOK(fName, tName))
            {
                MySQL = "alter table " + tName + " add column " + fName + " BYTE";
                MySQL = ncSystem.DB.DBExec(MySQL);
                if (MySQL != "")
                {
                    MessageBox.Show("Cannot add new field (" + fName + ") in " + tName + " table?" +
                        Environment.NewLine + MySQL, "Contact your administrator");
                    return false;
                }
                MessageBox.Show("Created field " + fName + " in " + tName + " successfully", "NEW FIELD CREATED");
                needsupdate = true; 
            }

            fName = "rMarksUsedB";
            if (!ncSystem.DB.DBFieldOK(fName, tName))
            {
                MySQL = "alter table " + tName + " add column " + fName + " BYTE";
                MySQL = ncSystem.DB.DBExec(MySQL);
                if (MySQL != "")
                {
                    MessageBox.Show("Cannot add new field (" + fName + ") in " + tName + " table?" +
                        Environment.NewLine + MySQL, "Contact your administrator");
                    return false;
                }
                MessageBox.Show("Created field " + fName + " in " + tName + " successfully", "NEW FIELD CREATED");
                needsupdate = true; 
            }
            // Reads CollegeDetails row 1 and writes it back with defaults only in the mark sets
            // that are all zero; StrInt turns the new empty columns into 0 here.
            if (needsupdate)
            {
                j_dr = ncSystem.DB.DBView("Select * from CollegeDetails where ID = 1", jMainDB);
                if (j_dr.Read())
                {
                    int mk1d = ncSystem.Gen.StrInt(j_dr["rMark1Dist"].ToString());
                    int mk2d = ncSystem.Gen.StrInt(j_dr["rMark2Dist"].ToString());
                    int mk3d = ncSystem.Gen.StrInt(j_dr["rMark3Dist"].ToString());
                    int mk1bd = ncSystem.Gen.StrInt(j_dr["rMark1DistB"].ToString());
                    int mk2bd = ncSystem.Gen.StrInt(j_dr["rMark2DistB"].ToString());
                    int mk3bd = ncSystem.Gen.StrInt(j_dr["rMark3DistB"].ToString());
                    int rUsed = ncSystem.Gen.StrInt(j_dr["rMarksUsed"].ToString());
                    int rUsedb = ncSystem.Gen.StrInt(j_dr["rMarksUsedB"].ToString());
                    // An all-zero first set gets 60/40/0 with 2 marks used, so a row with
                    // rMark1Dist 0, rMark2Dist 0 and rMark3Dist 0 ends up as 60, 40, 0 and
                    // rMarksUsed 2.
                    if (mk1d == 0 && mk2d == 0 && mk3d == 0)
                    {
                        mk1d = 60;
                        mk2d = 40;
                        mk3d = 0;
                        rUsed = 2;
                    }
                    // An all-zero B set gets 50/30/20 with 3 marks used; a set with any non-zero
                    // value keeps its stored values.
                    if (mk1bd == 0 && mk2bd == 0 && mk3bd == 0)
                    {
                        mk1bd = 50;
                        mk2bd = 30;
                        mk3bd = 20;
                        rUsedb = 3;
                    }
                    // Writes all eight values back, including any that were unchanged, because the
                    // reader values are the only copy held here.
                    MySQL = "Update CollegeDetails set rMark1Dist = " + mk1d.ToString() +
                        ", rMark2Dist = " + mk2d.ToString() + ", rMark3Dist = " + mk3d.ToString() +
                         ", rMark1DistB = " + mk1bd.ToString() +
                        ", rMark2DistB = " +mk2bd.ToString() + ", rMark3DistB = " + mk3bd.ToString() +
                        ", rMarksUsed = " + rUsed.ToString() + ", rMarksUsedB = " +  rUsedb.ToString() + " where ID = 1";
                    MySQL = ncSystem.DB.DBExec(MySQL);
                    // A failed initial update is reported but still lets the method go on and
                    // return true.
                    if (MySQL != "") MessageBox.Show("Cannot init new fields?", "Contact your administrator");
                }
                else
                {
                    // Row 1 is missing, so the new columns stay empty; the method still carries
                    // on.
                    MessageBox.Show("Created new fields but cannot update fields?",
                        "Contact your administrator please");
                }
            }
            // Runs whether or not needsupdate was set, and adds the third raw mark column to
            // Subjects.
            tName = "Subjects";
            fName = "RMark3";
            if (!ncSystem.DB.DBFieldOK(fName, tName))
            {
                MySQL = "alter table " + tName + " add column " + fName + " BYTE";
                MySQL = ncSystem.DB.DBExec(MySQL);
                if (MySQL != "")
                {
                    MessageBox.Show("Cannot add new field (" + fName + ") in " + tName + " table?" +
                        Environment.NewLine + MySQL, "Contact your administrator");
                    return false;
                }
                MessageBox.Show("Created field " + fName + " in " + tName + " successfully", "NEW FIELD CREATED");

            }
            // jLocal[165] works as a one-time marker: once the column is widened to 92 characters,
            // the marker is set and this step is skipped on later runs.
            if (jLocal[165] != "92")
            {
                String myS = "alter table students alter column sname TEXT(92)";
                myS = ncSystem.DB.DBExec(myS);
                if (myS != "") { MessageBox.Show(myS, "ERROR"); return false; }
                jLocal[165] = "92";
                MessageBox.Show("Altered Student Name Field to 92", "Success"); 
            }
            // jLocal[166] guards the two internal exam columns in the same way; each column is
            // still checked on its own, so a run that added only one column adds just the other
            // one.
            if (jLocal[166] != "internal")
            {
                tName = "Subjects";
                fName = "internalexam1";
                if (!ncSystem.DB.DBFieldOK(fName, tName))
                {
                    MySQL = "alter table " + tName + " add column " + fName + " SHORT INT";
                    MySQL = ncSystem.DB.DBExec(MySQL);
                    if (MySQL != "")
                    {
                        MessageBox.Show("Cannot add new field (" + fName + ") in " + tName + " table?" +
                            Environment.NewLine + MySQL, "Contact your administrator");
                        return false;
                    }
                }
                fName = "internalexam2";
                if (!ncSystem.DB.DBFieldOK(fName, tName))
                {
                    MySQL = "alter table " + tName + " add column " + fName + " SHORT INT";
                    MySQL = ncSystem.DB.DBExec(MySQL);
                    if (MySQL != "")
                    {
                        MessageBox.Show("Cannot add new field (" + fName + ") in " + tName + " table?" +
                            Environment.NewLine + MySQL, "Contact your administrator");
                        return false;
                    }
                }
                
                // The marker is set only after both columns exist, because any failure above has
                // already returned false.
                jLocal[166] = "internal";
                MessageBox.Show("Added 2 internal exam marks", "Success"); 
            }
            return true;
        }
        /// <summary>
        /// Loads an image into the PictureBox without keeping the file open. The bytes are copied
        /// into memory, so the file handle closes when the using block ends.
        /// </summary>
        private void loadpictureFile(string fileName, PictureBox p)
        {
            using (FileStream fileOnDisk = new FileStream(fileName, FileMode.Open, FileAccess.Read))
            {
                // The MemoryStream is left open because the Image built from it keeps reading from
                // that stream.
                MemoryStream ms = new MemoryStream();
                fileOnDisk.CopyTo(ms);
                // CopyTo leaves the position at the end, so it is rewound before the image decoder
                // reads from it.
                ms.Seek(0, SeekOrigin.Begin);
                p.Image = System.Drawing.Image.FromStream(ms);
            }

        }
        /// <summary>
        /// Fills the exam/college combo box from the colleges table, sorted by name, and stores
        /// each college's centre number as the item's extra data.
        /// </summary>
        private void loadExams()
        {
            MySQL = "Select * from colleges order by college";
            j_dr = ncSystem.DB.DBView(MySQL, jMainDB);
            tscExams.Items.Clear();
            // Index 0 is a placeholder with an empty centre number, so selecting index 0 below
            // leaves no college chosen.
            tscExams.Items.Add(new ncSystem.itemData("<<NOT SELECTED>>", 0,""));
            while (j_dr.Read()) tscExams.Items.Add(new ncSystem.itemData(j_dr["college"].ToString(), 0,j_dr["centreno"].ToString()));
            if (tscExams.Items.Count > 0) tscExams.SelectedIndex = 0;

        }
        /// <summary>
        /// Builds the student search query from the surname prefix What and the year/block and
        /// subject text boxes, and sets sSQL to the report selection formula. The formula uses
        /// {Table.Field} names and * wildcards, while the SQL uses % wildcards. An invalid year
        /// shows a message and returns a plain surname query in place of a filtered one.
        /// </summary>
        private String GetSQL(String What)
        {
            String E = tstxtShowYear.Text;
            String B = "";       /* Check for block ref */
            String SUB = tstxtShowSubject.Text;
            // Single quotes are doubled for the SQL strings; the sSQL formulas use the raw text.
            String qWhat = (What ?? "").Replace("'", "''");
            String qSUB = (SUB ?? "").Replace("'", "''");
            if (What != "")
            {
                // The year box must hold a 4-character year or a 6-character block reference.
                if (E.Length != 4 && E.Length !=6)
                {
                    MessageBox.Show("Invalid year/block specification", "Invalid year");
                    sSQL = "{Students.Surname} LIKE '" + What + "*'";
                    return "Select * from Students inner join subjects on Students.ID = Subjects.SID where Surname like '" + qWhat +
                        "%' order by Surname, Init";
                }
                // A 6-character entry counts as a block: for "202401", B becomes "202401", the
                // ExDate filter uses it, and E becomes "2024" for the year check.
                if (E.Length == 6)
                {
                    B = E;
                    E = E.Substring(0, 4);
                }
                int yr = ncSystem.Gen.StrInt(E);
                // StrInt result below 2000 (for example from non-numeric text) falls back to the
                // unfiltered surname search.
                if (yr < 2000) { MessageBox.Show("Year to be later than 2000", "Invalid year");
                sSQL = "{Students.Surname} LIKE '" + What + "*'";
                    return "Select * from Students where Surname like '" + qWhat + "%' order by Surname, Init"; }
                if (B == "")
                {
                    // Without a block, the search returns exams in the given year or any later
                    // year, for example year(ExamDate) >= 2023 for "2023".
                    MySQL = "Select * from Students inner join Subjects on Subjects.SID = Students.ID where Surname like '" + qWhat + "%' and year(ExamDate) >= " + yr.ToString();
                    // The formula matches the first letter of the surname, while the SQL matches
                    // the whole What prefix.
                    sSQL = "Left({Students.Surname},1) = '" + What + "' and year({Subjects.ExamDate}) >= " + E;
                }
                else
                {
                    MySQL = "Select * from Students inner join Subjects on Subjects.SID = Students.ID where Surname like '" + qWhat + "%' and ExDate = '" + B.Replace("'", "''") + "'";
                    sSQL = "Left({Students.Surname},1) = '" + What + "' and {Subjects.ExDate} = '" + B + "'";
                }
            }
            else
            {
                // With no surname prefix, an invalid year falls back to surnames starting with A.
                if (E.Length != 4 && E.Length != 6)
                {
                    MessageBox.Show("Invalid year/block specification", "Invalid year");
                    sSQL = "{Students.Surname} LIKE 'A*'";
                    return "Select * from Students where Surname like 'A%' order by Surname, Init";
                }
                if (E.Length == 6)
                {
                    B = E;
                    E = E.Substring(0, 4);
                }
                int yr = ncSystem.Gen.StrInt(E);
                if (yr < 2000) { MessageBox.Show("Year to be later than 2000", "Invalid year");
                                sSQL = "{Students.Surname} LIKE 'A*'";
                                return "Select * from Students where Surname like 'A%' order by Surname, Init"; }
                // qWhat is empty on this path, so Surname like '%' matches every student, and only
                // the year or block filters the rows.
                if (SUB == "")
                {
                    if (B == "")
                    {
                        MySQL = "Select * from Students inner join Subjects on Subjects.SID = Students.ID where Surname like '" + qWhat + "%' and year(ExamDate) >= " + yr.ToString();
                        sSQL = "year({Subjects.ExamDate}) >= " + E;
                    }
                    else
                    {
                        MySQL = "Select * from Students inner join Subjects on Subjects.SID = Students.ID where Surname like '" + qWhat + "%' and ExDate = '" + B.Replace("'", "''") + "'";
                        sSQL = "{Subjects.ExDate} = '" + B + "'";
                    }
                }
                else
                {
                    if (B == "")
                    {
                        // A non-empty subject text replaces the surname filter and matches
                        // SubjectNo anywhere in the value.
                        MySQL = "Select * from Students inner join Subjects on Subjects.SID = Students.ID where SubjectNo like '%" + qSUB + "%' and year(ExamDate) >= " + yr.ToString();
                        sSQL = "{Subjects.SubjectNo} Like '*" + SUB + "*' and year({Subjects.ExamDate}) >= " + E;
                    }
                    else
                    {
                        MySQL = "Select * from Students inner join Subjects on Subjects.SID = Students.ID where SubjectNo like '%" + qSUB + "%' and ExDate = '" + B.Replace("'", "''") + "'";
                        sSQL = "{Subjects.SubjectNo} Like '*" + SUB + "*' and {Subjects.ExDate} = '" + B + "'";
                    }
                }

            }
            // Every filtered path ends here; the early fallback returns above already carry their
            // own ordering.
            MySQL += " order by Surname, Init";
            return MySQL;
        }
        /// <summary>
        /// Sets secLevel and shows it in the status label. A marker file at a fixed path gives
        /// level 4 without any prompt; otherwise the splash dialog checks the entered password
        /// against jPWD and reports the level through MyLevel.
        /// </summary>
        private void Login ()
        {
            if (File.Exists(ncSystem.Gen.Encrypt2Text("h?aayjruaaofunj3stq"))) secLevel = 4;
            else
            {
                frmSplash switches = new frmSplash(jPWD);                     /* verify passwords */
                switches.ShowDialog();
                secLevel = switches.MyLevel;
            }
            SL1.Text = "Sec Level = " + secLevel.ToString();

        }
        /// <summary>
        /// Compares the authorization code derived from this machine's user code with the one
        /// stored in jLocal[9]. On a mismatch it asks the user for the code, prefilled with the
        /// user code. A correct entry is stored and saved, so later runs pass without a prompt.
        /// </summary>
        private bool CheckCode()
        {
            String usrcode = ncSystem.Gen.GetUserCode(MainForm.jDAT);
            String authcode = ncSystem.Gen.GetAuthCode(usrcode, MainForm.AppName);

            if (authcode != MainForm.jLocal[9])
            {
                String P = jInput("Your user code is: " + usrcode + NewLine + "Type in the Authorization code:", "Authorization Code", usrcode);
                // Input is upper-cased before the comparison, so the typed code is matched without
                // regard to case.
                P = P.ToUpper();
                if (P != authcode)
                {
                    MessageBox.Show("Invalid code", "ILLEGAL CODE");
                    return false;
                }
                /* Update the local vars */
                MainForm.jLocal[9] = authcode;
                // Rewrites the whole jLocal array to jDAT, one element per line, which also saves
                // any other jLocal changes made so far.
                System.IO.File.WriteAllLines(MainForm.jDAT, MainForm.jLocal);
            }
            return true;
        }
        /// <summary>
        /// Loads the price list into jPrices, starting at row 1, and sets jNOP to the row count, so
        /// valid entries are jPrices[1..jNOP].
        /// </summary>
        private void LoadPrices()
        {
            int i = 0;
            // Column 0 holds sLevel, column 1 the description and column 2 the price; with row 0
            // left empty there is room for 99 rows.
            jPrices = new String[100, 3];
            MySQL = "Select * from Prices order by sLevel";
            j_dr = ncSystem.DB.DBView(MySQL, MainForm.jMainDB);
            while (j_dr.Read())
            {
                i++;
                jPrices[i, 0] = j_dr["sLevel"].ToString();
                jPrices[i, 1] = j_dr["iDesc"].ToString();
                jPrices[i, 2] = j_dr["Price"].ToString();
            }
            jNOP = i;
        }
        /// <summary>
        /// Reads CollegeDetails row 1 into the shared form fields, sets up the jPWD password array,
        /// then runs the licence check. It returns "" to let startup continue and "ERROR" when
        /// validation fails.
        /// </summary>
        private String setCollegeDetails()
        {
            jData = new String[16];
            jPWD = new String[5];
            MySQL = "Select * from CollegeDetails where ID = 1";
            OleDbDataReader d1 = ncSystem.DB.DBView(MySQL, jMainDB);
            if (testON) MessageBox.Show("Opened college table");
            if (d1.Read())
            {
                sCentreNo = d1["cCentre1No"].ToString();
                sCentreName = d1["cCentre1"].ToString();
                sCentreNo2 = d1["cCentre2No"].ToString();
                sCentreName2 = d1["cCentre2"].ToString();
                if (testON) MessageBox.Show("College record exisits and is being loaded");
                xCompany = d1["cName"].ToString();
                xTel = d1["cTel"].ToString();
                xProvince = d1["rptTitle3"].ToString();
                xAttendance = d1["cCentre3"].ToString();
                xRawMarks = ncSystem.Gen.StrInt(d1["rMarksUsed"].ToString());
                xRawMarksB = ncSystem.Gen.StrInt(d1["rMarksUsedB"].ToString());
                // VAT is turned off only when cVAT holds exactly "N/A"; any other value, including
                // empty, turns it on.
                if (d1["cVAT"].ToString() == "N/A") useVAT = false;
                else useVAT = true;
                if (testON) MessageBox.Show("VAT loaded");
                // D1 to D7 and D9 are stored in encoded form and turned back into text with
                // Encrypt2Text; D8 and D10 to D15 are read as stored.
                jData[1] = ncSystem.Gen.Encrypt2Text(d1["D1"].ToString());
                jData[2] = ncSystem.Gen.Encrypt2Text(d1["D2"].ToString());
                jData[3] = ncSystem.Gen.Encrypt2Text(d1["D3"].ToString());
                jData[4] = ncSystem.Gen.Encrypt2Text(d1["D4"].ToString());
                jData[5] = ncSystem.Gen.Encrypt2Text(d1["D5"].ToString());
                jData[6] = ncSystem.Gen.Encrypt2Text(d1["D6"].ToString());
                jData[7] = ncSystem.Gen.Encrypt2Text(d1["D7"].ToString());
                if (testON) MessageBox.Show("Encrypted data loaded");
                jData[8] = d1["D8"].ToString();
                jData[9] = ncSystem.Gen.Encrypt2Text(d1["D9"].ToString());
                jData[10] = d1["D10"].ToString();
                jData[11] = d1["D11"].ToString();
                jData[12] = d1["D12"].ToString();
                jData[13] = d1["D13"].ToString();
                jData[14] = d1["D14"].ToString();
                jData[15] = d1["D15"].ToString();
                if (testON) MessageBox.Show("All jData info loaded");
                // D15 is the prefix that the online live-status check uses.
                xPrefix = jData[15];
                xSignature = d1["emailSignature"].ToString();
                if (testON) MessageBox.Show("Email signature loaded");
                fAdminFee = ncSystem.Gen.StrFloat(d1["AdminFee"].ToString());
                sAdminFee = d1["AdminFeeText"].ToString();
                txtAdminFee.Text = fAdminFee.ToString("0.00");
                jBackupFolder = d1["BackupFolder"].ToString();
                if (testON) MessageBox.Show("Backup folder loaded");
                xSubject = d1["eMailSubject"].ToString();
                xBody = d1["eMailBody"].ToString();
                xCopyTo = d1["rptTitle4"].ToString();
                if (testON) MessageBox.Show("All general info loaded");
                if (testON) MessageBox.Show("DB updated if backup folder changed");
                /* create the password object */
                jPWD[1] = jData[5];
                jPWD[2] = jData[6];
                jPWD[3] = jData[7];
                jPWD[4] = nPassword;
                // An empty first password replaces all three stored passwords with fixed defaults.
                if (jPWD[1] == "") { jPWD[1] = "12345"; jPWD[2] = "23456"; jPWD[3] = "34567"; }
            }
            else
            {
                MessageBox.Show("Cannot read the college details from the database", "Contact your administrator");
                System.Windows.Forms.Application.Exit();
            }
            if (testON) MessageBox.Show("Record read and all data loaded");
            txtCompAccNo.Text = ""; 
            tstxtShowYear.Text = ""; tstxtShowSubject.Text = "";
            sFTPURL = "kyu?44963<736:936:64uwn{fyj4stqyjhdxqf4";
            /* Validate this licence and check is live */
            DateTime sd = DateTime.Today;
            // When online, the server's answer decides the result. When offline, the last stamped
            // date in D9 must be no more than 10 days away from today.
            if (ncSystem.Gen.CheckForInternetConnection(true))
            {
                String myR = ncSystem.Gen.getlivestatus(xPrefix);
                // An "ERROR" reply, in any case, lets startup continue and leaves D9 and jLocal
                // unchanged.
                if (myR.ToUpper() == "ERROR") return "";
                else if (myR == "yes")
                {
                    // A "yes" reply stamps today's date into D9 in encoded form, which restarts
                    // the offline grace period.
                    MySQL = "Update CollegeDetails set D9 = '" + ncSystem.Gen.Text2Encrypt(sd.ToString("dd MMM yyyy")) +
                    "' where ID = 1";
                    MySQL = ncSystem.DB.DBExec(MySQL);
                    return "";
                }
                else
                {
                    // Any other reply backdates D9 so offline checks fail, and overwrites the
                    // stored authorization code, so CheckCode prompts for a new code on the next
                    // run.
                    MySQL = "Update CollegeDetails set D9 = '" + ncSystem.Gen.Text2Encrypt("01 Jan 1980") + "' where ID = 1";
                    MySQL = ncSystem.DB.DBExec(MySQL);
                    jLocal[9] = "1C2F3A";   /* authorization code */
                    File.WriteAllLines(jDAT, jLocal);
                    MessageBox.Show(myR, "Validation Error");
                    return "ERROR";
                }
            }
            else
            {
                // jData[9] must parse as a date after decoding; an empty or unreadable value
                // blocks startup.
                if (!DateTime.TryParse(jData[9],out sd))
                {
                    MessageBox.Show("Your system has gone stale. Connect to Internet please", "Validation Error");
                    return "ERROR";
                }
                else if (Math.Abs(sd.Subtract(DateTime.Today).Days) > 10)
                {
                    MessageBox.Show("Your system has gone stale. Connect to Internet please", "Validation Error");
                    return "ERROR";
                }
                return "";                 /* Keep going  */
            }
        }
    }
}
