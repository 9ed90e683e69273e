/*
 * Wraps one shared static OleDb connection to an Access database and provides helpers on top of
 * it. The helpers open the connection, run readers and commands, back up the database file, probe
 * tables and fields, count rows, and write SMS, email and transaction log rows. DBConn must
 * succeed before any other helper runs, since they all use j_conn. DBView reopens that connection
 * after every 100 calls. The log writers embed the current time as an Access date literal and bind
 * every other value positionally through DBExecParam, which reports success as an empty string.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;
using System.IO;
using System.Security.Cryptography;

namespace ncSystem
{
    /// <summary>
    /// A list box entry. ToString returns _item so the ListBox shows it, while the other fields
    /// carry the values that the ListBox log writers read back from each entry.
    /// </summary>
    public class itemData
    {
        public string _item;
        /// <summary>
        /// Written to the LID column by both ListBox log writers.
        /// </summary>
        public int _itemData;

        public int _itemData2;
        /// <summary>
        /// addSMSLog reads _itemString as the cell number and _itemString2 as the message.
        /// addEmailLog reads them as subject and message, and _itemString3 as attachments.
        /// </summary>
        public string _itemString;
        public string _itemString2;
        public string _itemString3;
        public string _itemString4;
        public string _itemString5;
        
        /// <summary>
        /// Each overload sets only the fields it takes; the rest stay null for strings and 0 for
        /// ints.
        /// </summary>
        public itemData(string item, int itemdata)
        {
            _item = item;
            _itemData = itemdata;
        }
        public itemData(string item, int itemdata, string itemstring)
        {
            _item = item;
            _itemData = itemdata;
            _itemString = itemstring;
        }

        public itemData(string item, int itemdata, string itemstring, string itemstring2)
        {
            _item = item;
            _itemData = itemdata;
            _itemString = itemstring;
            _itemString2 = itemstring2;
        }
        public itemData(string item, int itemdata, string itemstring, string itemstring2, int itemdata2)
        {
            _item = item;
            _itemData = itemdata;
            _itemData2 = itemdata2;
            _itemString = itemstring;
            _itemString2 = itemstring2;
        }
        public itemData(string item, int itemdata, string itemstring, string itemstring2, int itemdata2, string itemstring3)
        {
            _item = item;
            _itemData = itemdata;
            _itemData2 = itemdata2;
            _itemString = itemstring;
            _itemString2 = itemstring2;
            _itemString3 = itemstring3;
        }
        public itemData(string item, int itemdata, string itemstring, string itemstring2, int itemdata2, string itemstring3, string itemstring4)
        {
            _item = item;
            _itemData = itemdata;
            _itemData2 = itemdata2;
            _itemString = itemstring;
            _itemString2 = itemstring2;
            _itemString3 = itemstring3;
            _itemString4 = itemstring4;
        }
        public itemData(string item, int itemdata, string itemstring, string itemstring2, int itemdata2, string itemstring3, string itemstring4, string itemstring5)
        {
            _item = item;
            _itemData = itemdata;
            _itemData2 = itemdata2;
            _itemString = itemstring;
            _itemString2 = itemstring2;
            _itemString3 = itemstring3;
            _itemString4 = itemstring4;
            _itemString5 = itemstring5;
        }
        public override string ToString()
        {
            return _item;
        }
    }

    public class DB
    {
        /// <summary>
        /// Set by DBConn and replaced inside DBView when the call counter rolls over, so callers
        /// should not keep their own reference across DBView calls.
        /// </summary>
        public static OleDbConnection j_conn;
        /// <summary>
        /// Number of times DBView has reopened the connection; shown by showCounters.
        /// </summary>
        static int dbResetCounter = 0;
        /// <summary>
        /// DBView calls since the last reopen, reset to 0 on each reopen.
        /// </summary>
        static int dbCounter = 0;
        /// <summary>
        /// Copies the database file to lBackupFolder + lRef + "_" + a yyyyMMdd_HHmm stamp +
        /// ".accdb". The folder is concatenated as is, so it needs its trailing separator. Returns
        /// "" on success, otherwise the exception message.
        /// </summary>
        public static string DB_Backup(string dbName, string lBackupFolder, string lRef)
        {
            string jstatus = "";
            try
            {
                DateTime jtodayDateTime = System.DateTime.Now;
                string jbackup = lBackupFolder + lRef + "_" + jtodayDateTime.ToString("yyyyMMdd_HHmm") + ".accdb";
                // A second backup in the same minute has the same name, so the earlier copy is
                // deleted first; File.Copy would otherwise throw.
                if (File.Exists(jbackup)) File.Delete(jbackup);
                File.Copy(dbName, jbackup);
                if (!File.Exists(jbackup)) jstatus = "Did not create a backup file?";
            }
            catch (Exception ex)
            {
                jstatus = ex.Message;
            }
            return jstatus;
        }


        /// <summary>
        /// Builds a random string of the given length and repeats until no families row already has
        /// it as fPwd. j_conn must be open for the lookup.
        /// </summary>
        public static string CreatePassword(int length) 
        {
            // 69 characters with no single quote, so the result can be placed inside the quoted
            // SQL literal below without breaking it.
            string valid = "0123456789abcdefghijklmnopqrstuvwxABCDEFGHIJKLMNOPQRSTUVWXYZ!@#$%&*<>";
            int jmax = valid.Length;
            int jnum;
            RNGCryptoServiceProvider rnd = new RNGCryptoServiceProvider();
            byte[] jbytes = new byte[4];
            string res = ""; 
            string jsql;
            bool jdone = false;
            while (!jdone)
            {
                res = "";
                while (res.Length < length) 
                {
                    rnd.GetBytes(jbytes);
                    // Each character takes 4 random bytes as an unsigned int reduced modulo 69; a
                    // value of 70 gives 70 % 69 = 1, which picks '1'.
                    jnum = (int)(BitConverter.ToUInt32(jbytes, 0) % (uint)jmax);
                    res += valid[jnum];
                }

                jsql = "Select * from families where fPwd = '" + res + "'";
                // Passes the current connection's file so that a DBView reopen reconnects to the
                // same database.
                OleDbDataReader jAU = DB.DBView(jsql, j_conn.DataSource);
                if (!jAU.Read()) jdone = true;
            }

            return res;
        }
        /// <summary>
        /// Writes one SMS_Logs row per ListBox item. Every item must be an itemData, or the cast
        /// throws. A failed insert does not stop the loop; the result is false if any insert
        /// failed.
        /// </summary>
        public static bool addSMSLog(ListBox lB)
        {
            bool addOK = true;
            string sName;
            DateTime jtodayDateTime = System.DateTime.Now;
            string sCell;
            string sMsg;
            for (int j = 0; j < lB.Items.Count; j++)
            {
                sName = ((ncSystem.itemData)lB.Items[j])._item;
                // Names are cut to 30 characters and cell numbers to 10 after spaces are
                // removed, keeping them within the limits applied before insert.
                if(sName.Length > 30) sName = sName.Substring(0,30);
                
                sCell = ((ncSystem.itemData)lB.Items[j])._itemString;
                sCell = sCell.Replace(" ", "");
                if(sCell.Length > 10) sCell = sCell.Substring(0,10);

                sMsg = ((ncSystem.itemData)lB.Items[j])._itemString2;
                sMsg = Gen.jRepIC(sMsg);
                // A '|' in the message becomes a line break in the stored text.
                sMsg = sMsg.Replace("|",Environment.NewLine);
                string sLID = ((ncSystem.itemData)lB.Items[j])._itemData.ToString();
                
                // Only the date is written into the SQL text; the four '?' markers are bound in
                // order LID, Cell, rName, Message, so the arguments below must keep that order.
                string sSql = "Insert into SMS_Logs (LID, Cell, rName, sDate, Message) Values(?, ?, ?, #" + jtodayDateTime.ToString("dd MMM yyyy HH:mm:ss") + "#, ?)";

                sMsg = DBExecParam(sSql, sLID, sCell, sName, sMsg);
                if (sMsg != "") addOK = false;
            }
            return addOK;
        }
        /// <summary>
        /// Single-row form of the ListBox overload, without its trimming or message rewriting.
        /// </summary>
        public static bool addSMSLog(string sLID, string lCellNo, string lName, string lmsg)
        {
            string sql;
            DateTime today = System.DateTime.Now;
            sql = "Insert into SMS_Logs (LID, Cell, rName, sDate, Message) Values(?, ?, ?, #" + today.ToString("dd MMM yyyy HH:mm:ss") + "#, ?)";
            sql = DBExecParam(sql, sLID, lCellNo, lName, lmsg);
            if (sql != "") return false; else return true;

        }

        /// <summary>
        /// Returns false if the insert failed, with no message kept.
        /// </summary>
        public static bool addTrx_LogStudent(string lLID,string lIID, string lDesc, string lAmt, string lPayer,string lBlock) 
        {
            bool retVal = true;
            DateTime today = System.DateTime.Now;
            // The arguments pass lBlock before lPayer, reversing the signature, because OleDb
            // binds by position and the columns list tBlock before tPayer.
            string rec = DBExecParam("Insert into Trx_Logs (SID, IID, tDate, tDesc, tAmount, tBlock, tPayer) Values(?, ?, #" + today.ToString("dd MMM yyyy HH:mm:ss") + "#, ?, ?, ?, ?)", lLID, lIID, lDesc, lAmt, lBlock, lPayer);
            if (rec != "") retVal = false;
            return retVal;
        }


        /// <summary>
        /// Writes one Email_Logs row per ListBox item. Failures are recorded in the result but do
        /// not stop later items.
        /// </summary>
        public static bool addEmailLog(ListBox lB)
        {
            bool addOK = true;
            string recipient;
            string subject;
            string jdetails;
            DateTime today = System.DateTime.Now;
            string sql;
            string attachment;
            string strLID;
            for (int j = 0; j < lB.Items.Count; j++)
            {
                recipient = ((ncSystem.itemData)lB.Items[j])._item;
                // Recipients are cut to 200 characters. A null recipient throws here before any
                // insert.
                if(recipient.Length > 200) recipient = recipient.Substring(0,200);

                subject = ((ncSystem.itemData)lB.Items[j])._itemString;
                // Subjects may be null here; only non-null values are cut to 150 characters.
                // Null values are bound as empty strings by DBExecParam.
                if(subject != null && subject.Length > 150) subject = subject.Substring(0,150);

                // Message and attachments are not trimmed; nulls are bound as empty strings.
                jdetails = ((ncSystem.itemData)lB.Items[j])._itemString2;
                attachment = ((ncSystem.itemData)lB.Items[j])._itemString3;

                strLID = ((ncSystem.itemData)lB.Items[j])._itemData.ToString();
                sql = "Insert into Email_Logs (LID, eRecipients, eSubject, eDate, eMessage, eAttachments) Values(?, ?, ?, #" + today.ToString("dd MMM yyyy HH:mm:ss") + "#, ?, ?)";
                jdetails = DBExecParam(sql, strLID, recipient, subject, jdetails, attachment);
                if (jdetails != "") addOK = false;
            }
            return addOK;
        }

        /// <summary>
        /// Single-row form of the ListBox overload, without trimming.
        /// </summary>
        public static bool addEmailLog(string sLID,string lrecipient,string lsubject, string lmsg,string lattachments)
        {
            string jret;
            DateTime today = System.DateTime.Now;
            jret = "Insert into Email_Logs (LID, eRecipients, eSubject, eDate, eMessage, eAttachments) Values(?, ?, ?, #" + today.ToString("dd MMM yyyy HH:mm:ss") + "#, ?, ?)";
            jret = DBExecParam(jret, sLID, lrecipient, lsubject, lmsg, lattachments);
            if (jret != "") return false; else return true;

        }
        /// <summary>
        /// Runs lSQL only to read its result schema, and returns true when any returned column's
        /// COLUMNSIZE equals lSize. For example, a query returning a 50-wide text column and lSize
        /// 50 gives true.
        /// </summary>
        public static bool DBFieldOK(string lSQL,int lSize) 
        {
            string jField;
            string jItem;
            bool retVal = false;

            OleDbCommand jCommand = new OleDbCommand(lSQL, j_conn);
            OleDbDataReader jreader = jCommand.ExecuteReader();
            System.Data.DataTable jschemaTable = jreader.GetSchemaTable();

            foreach (System.Data.DataRow myField in jschemaTable.Rows)
            {
                foreach (System.Data.DataColumn myProperty in jschemaTable.Columns)
                {
                    jField = myField[myProperty].ToString().ToUpper();
                    jItem = myProperty.ColumnName.ToUpper();
                    if (jItem == "COLUMNSIZE")
                    {
                        int jsize = Gen.StrInt(myField[myProperty].ToString());
                        if (jsize == lSize) retVal = true;
                    }
                }
            }
            return retVal;
        }
        /// <summary>
        /// Treats any exception from selecting all rows as the table not existing. The name is
        /// concatenated into the SQL unquoted.
        /// </summary>
        public static bool DBTableOK(string lTable)
        {
            bool retVal = false;
            OleDbCommand jcommand = new OleDbCommand("Select * from " + lTable, j_conn);
            try
            {
                OleDbDataReader jreader = jcommand.ExecuteReader();
                retVal = true;
                jreader.Close();
                jreader.Dispose();
            }
            catch
            {
                retVal = false;
            }
            return retVal;
        }
        /// <summary>
        /// Same probe for one field; a missing field or table both give false.
        /// </summary>
        public static bool DBFieldOK(string lField,string lTable)
        {
            bool retVal = false;
            OleDbCommand jcommand = new OleDbCommand("Select " + lField + " from " + lTable, j_conn);
            try
            {
                OleDbDataReader jreader = jcommand.ExecuteReader();
                retVal = true;
                jreader.Close();
                jreader.Dispose();
            }
            catch
            {
                retVal = false;
            }
            return retVal;
        }
        
        /// <summary>
        /// Runs lSQL on the shared connection and returns the open reader. lDB is used only when
        /// the connection is reopened. dbCounter reaches 101 on the 101st call since the last
        /// reopen, which closes j_conn and calls DBConn(lDB) before the query runs. After a reopen
        /// the counter is 0, so the next reopen comes 101 calls later.
        /// </summary>
        public static OleDbDataReader DBView(string lSQL,string lDB)
        {
            
            dbCounter++;
            if (dbCounter > 100)
            {
                dbResetCounter++;
                dbCounter = 0;
                j_conn.Close();
                j_conn.Dispose();
                DBConn(lDB);
            }
            OleDbDataReader jAUreader;
            OleDbCommand cmdAU = new OleDbCommand(lSQL, j_conn);
            jAUreader = cmdAU.ExecuteReader();

            return jAUreader;

        }
        /// <summary>
        /// Binds each value in order to the '?' markers in lSQL. OleDb ignores the parameter names,
        /// so order alone decides the match. Returns "" on success or the exception message.
        /// </summary>
        public static string DBExecParam(string lSQL, params string[] lValues)
        {
            try
            {
                OleDbCommand jcmd = new OleDbCommand(lSQL, j_conn);
                foreach (string jval in lValues)
                    jcmd.Parameters.AddWithValue("?", jval ?? "");
                jcmd.ExecuteNonQuery();
                return "";
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }
        /// <summary>
        /// Runs lSQL as written with no parameters and returns "" or the exception message; the
        /// affected row count is discarded.
        /// </summary>
        public static string DBExec(string lSQL) 
        {
            try
            {
                OleDbCommand jAUinsert = new OleDbCommand(lSQL, j_conn);
                int jr = jAUinsert.ExecuteNonQuery();
                return "";
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }
        /// <summary>
        /// When Gen.Right of the lowercased path gives "mdb", the Jet 4.0 provider is used; every
        /// other path uses ACE 12.0. On failure a message box is shown, false is returned, and
        /// j_conn is left holding the unopened connection.
        /// </summary>
        public static bool DBConn(string DB) 
        {

            string jconnString;
            string jname = DB.ToLower();
            if (Gen.Right(jname, 3) == "mdb")
                jconnString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + DB;
            else
                jconnString = "PROVIDER=Microsoft.ACE.OLEDB.12.0;Data Source=" + DB;

            try
            {
                j_conn = new OleDbConnection(jconnString);

                j_conn.Open();
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "CANNOT OPEN DATABASE");
                return false;
            }
        }
        /// <summary>
        /// Opens a separate Jet connection that is not stored in j_conn. Exceptions propagate, and
        /// the caller owns closing the returned connection.
        /// </summary>
        public static OleDbConnection DBConnSQL(string DB)
        {
            OleDbConnection jconn;
            String jconnString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + DB;
            jconn = new OleDbConnection(jconnString);
            jconn.Open();
            return jconn;
        }

        /// <summary>
        /// Reads the first row of IDs sorted descending, so it returns the largest ID, or 0 for an
        /// empty table.
        /// </summary>
        public static int getLastID(string lTable, string lDB)
        {
            string jsql = "Select ID from " + lTable + " order by ID desc";
            OleDbDataReader jAU = DBView(jsql, lDB);
            if (jAU.Read()) return Gen.StrInt(jAU["ID"].ToString());
            else return 0;

        }
        public static int getnumberofRecords(string lTable, string lDB)
        {
            int retVal = 0;
            string jsql = "Select count(ID) as jcount from " + lTable;
            OleDbDataReader jAU = DBView(jsql, lDB);
            if (jAU.Read()) retVal = Gen.StrInt(jAU["jcount"].ToString());
            return retVal;
        }
        /// <summary>
        /// lDef is appended after a space. For example, table T with lDef "where x=1" gives "Select
        /// count(ID) as jcount from T where x=1". An empty lDef counts every row.
        /// </summary>
        public static int getnumberofRecords(string lTable,string lDef, string lDB)
        {
            int retVal = 0;
            string jsql = "Select count(ID) as jcount from " + lTable;
            if(lDef != "") jsql = jsql + " " + lDef;
            OleDbDataReader jAU = DBView(jsql, lDB);
            if (jAU.Read()) retVal = Gen.StrInt(jAU["jcount"].ToString());
            return retVal;
        }
        public static void showCounters()
        {
            MessageBox.Show("Table counter = " + dbCounter.ToString() + Environment.NewLine + "Reset counter = " + dbResetCounter.ToString(),"COUNTERS");
        }
        /// <summary>
        /// Runs commandText, then reports "SUCCESS" only if field eM1 can be selected from table
        /// fExpected, whatever table the command created. Otherwise it returns "Not Created". Only
        /// OleDbException is turned into a returned message; other exceptions propagate.
        /// </summary>
        public static string createTable(string commandText) 
        {
            string result = "";
            OleDbCommand createCommand = new OleDbCommand("", j_conn);
            createCommand.CommandText = commandText;
            try
            {
                createCommand.ExecuteNonQuery();
                if (DBFieldOK("eM1", "fExpected"))
                {
                    result = "SUCCESS";
                }
                else
                {
                    result = "Not Created";
                }
            }
            catch (OleDbException ex)
            {
                result = ex.Message;
            }
            return result;
        }
    }
}
