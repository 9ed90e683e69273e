/*
 * Runs DB's helpers against a database from TestDb.Fresh and checks both what they return and the
 * Access SQL the OleDb layer over SQLite accepts. Open stores the path in the static db, which Row
 * and most checks read, so each test that uses them calls Open first; the backup and reconnect
 * checks reassign it. DBExec and DB_Backup answer "" on success, createTable answers "SUCCESS",
 * and both give message text on failure, while DBView throws. NewTables adds the log tables that
 * the fresh database lacks, as DBTableOK shows.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using ncSystem;
using Xunit;

namespace CollegePRO.Tests
{
    // DB's jobs on the Access stand-in, and the Access SQL rules they rest on.
    public class DbTests
    {
        // Every view names the open database, so DBView's reconnect may fall on any of them.
        static string db;

        static string Open()
        {
            // In the tests below this database starts with no Students rows and no Email_LOGS
            // table, as getLastID and DBTableOK show.
            db = TestDb.Fresh();
            Assert.True(DB.DBConn(db));
            return db;
        }

        // The first row's column reader. (The tests name no OleDb type: the framework's System.Data
        // holds types of the same names as the stand-in's.)
        static Func<string, object> Row(string sql)
        {
            // The reader fails with InvalidOperationException once its connection is closed or
            // reopened, so the function returned must be used before the next DBConn or reconnect.
            var r = DB.DBView(sql, db);
            Assert.True(r.Read(), sql);
            // Every call reads the same first row, because the reader is never advanced again.
            return k => r[k];
        }

        // The tables checknewTables makes, with its own statements.
        static void NewTables()
        {
            // createTable answers "SUCCESS" where DBExec answers "", so the first three go through
            // it and ENQUIRIES through DBExec; AUTOINCREMENT, MEMO, CURRENCY and YESNO are all
            // accepted.
            Assert.Equal("SUCCESS", DB.createTable("CREATE TABLE Email_LOGS ([ID] AUTOINCREMENT NOT NULL PRIMARY KEY ,[LID]  " +
                "INTEGER,[eDate]  DATETIME,[eRecipients] CHAR (200) ,[eSubject] CHAR (150) ,[eMessage] MEMO ,[eAttachments] CHAR (150))"));
            Assert.Equal("SUCCESS", DB.createTable("CREATE TABLE Trx_LOGS ([ID] AUTOINCREMENT NOT NULL PRIMARY KEY ,[SID]  " +
                "INTEGER,[IID]  INTEGER,[tDate]  DATETIME,[tDesc] VARCHAR (200) ,[tBlock] VARCHAR (10) ,[tPayer] VARCHAR (100) ,[tAmount] CURRENCY )"));
            Assert.Equal("SUCCESS", DB.createTable("CREATE TABLE F_Emails ([ID] AUTOINCREMENT NOT NULL PRIMARY KEY ,[eSubject] VARCHAR(200) ,[eMessage] MEMO)"));
            Assert.Equal("", DB.DBExec("CREATE TABLE ENQUIRIES ([ID] AUTOINCREMENT NOT NULL PRIMARY KEY ,[SID]  INTEGER, [eDate]  DATETIME,"
                + "[Enquiry] VARCHAR (100) ,[eAnswer] VARCHAR (250), [aDate]  DATETIME ,[eComplete] YESNO )"));
        }

        [Fact]
        public void StartMakesTheMissingTablesOnTheOpenConnection()
        {
            // Given security level 2, start-up makes the missing log tables and fills F_Emails and
            // F_SMSe with ten rows each; the LIKE pattern counts F_Emails rows whose subject has "
            // Subject " inside it.
            UI.StartMain(2);
            Assert.Contains("Created Email_LOGS successfully", UI.Messages);
            Assert.Contains("Created ENQUIRIES successfully", UI.Messages);
            Assert.Equal(10, DB.getnumberofRecords("F_Emails", "where eSubject like '% Subject %'", MainForm.jMainDB));
            Assert.Equal(10, DB.getnumberofRecords("F_SMSe", MainForm.jMainDB));
            Assert.True(DB.DBFieldOK("tAmount", "Trx_Logs"));
        }

        [Fact]
        public void LogWritersBackupPasswordsAndCounts()
        {
            string path = Open();
            NewTables();
            // One second back, so a stored time that keeps only whole seconds still falls inside
            // the range checked below.
            DateTime before = DateTime.Now.AddSeconds(-1);
            var lb = new ListBox();
            // The list-box overload logs the item's name, not its address, as eRecipients under
            // LID 7, as the reads below check.
            lb.Items.Add(new itemData("Smith J", 7, "Subject 1", "a@localhost", 0, "c:\\temp\\x.pdf"));
            Assert.True(DB.addEmailLog(lb));
            Assert.True(DB.addEmailLog("8", "b@localhost", "Subject 2", "Body 2", db));
            lb.Items.Clear();
            // The | in the message is stored as a line break, as the Message check shows.
            lb.Items.Add(new itemData("Smith J", 9, "0821234567", "Hello|there"));
            Assert.True(DB.addSMSLog(lb));
            Assert.True(DB.addSMSLog("10", "0827654321", "Jones K", "Hi"));
            // tPayer gets "Self" and tBlock "202406", read back joined; "-123.45" is stored as
            // CURRENCY and comes back as the decimal -123.45.
            Assert.True(DB.addTrx_LogStudent("5", "6", "Payment", "-123.45", "Self", "202406"));

            var r = Row("Select * from Email_Logs where LID = 7");
            Assert.Equal("Subject 1", r("eSubject").ToString());
            Assert.Equal("Smith J", r("eRecipients").ToString());
            Assert.InRange((DateTime)r("eDate"), before, DateTime.Now);
            r = Row("Select * from SMS_Logs where LID = 9");
            Assert.Equal("0821234567", r("Cell").ToString());
            Assert.Equal("Hello" + Environment.NewLine + "there", r("Message").ToString());
            Assert.Equal("Jones K", Row("Select * from SMS_Logs where LID = 10")("rName").ToString());
            // Today's date written as an Access # literal in day, month-name, year form, so only
            // the row logged today matches.
            r = Row("Select * from Trx_Logs where tDate >= #" + DateTime.Today.ToString("dd MMM yyyy") + "#");
            Assert.Equal(-123.45m, r("tAmount"));
            Assert.Equal("Self202406", r("tPayer").ToString() + r("tBlock"));

            // Two email logs give a last ID of 2, and a table with no rows gives 0;
            // getnumberofRecords counts all rows or only those its where clause keeps.
            Assert.Equal(2, DB.getLastID("Email_Logs", path));
            Assert.Equal(0, DB.getLastID("Students", path));
            Assert.Equal(2, DB.getnumberofRecords("SMS_Logs", path));
            Assert.Equal(1, DB.getnumberofRecords("SMS_Logs", "where Cell like '%7654%'", path));

            // With a family password already stored, the new password must be 12 characters long
            // and match no stored one.
            Assert.Equal("", DB.DBExec("Insert into families (fPwd) Values('x')"));
            string pwd = DB.CreatePassword(12);
            Assert.Equal(12, pwd.Length);
            Assert.False(DB.DBView("Select * from families where fPwd = '" + pwd + "'", db).Read());

            // A new empty folder, so the only file in it afterwards is the backup copy.
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N")) + "/";
            Directory.CreateDirectory(folder);
            Assert.Equal("", DB.DB_Backup(path, folder, "ncs"));
            string copy = Directory.GetFiles(folder)[0];
            Assert.EndsWith(".accdb", copy);
            // db is switched to the copy in the same call, so the count below reads the backup,
            // which holds both email logs.
            Assert.True(DB.DBConn(db = copy));
            Assert.Equal(2, DB.getnumberofRecords("Email_Logs", db));
            // Backing up a file that does not exist returns a message instead of throwing.
            Assert.NotEqual("", DB.DB_Backup(folder + "none.accdb", folder, "x"));
        }

        [Fact]
        public void TableFieldChecksAndTheReconnectOnThe101stView()
        {
            string path = Open();
            // DBConnSQL hands back an open connection on the same file.
            Assert.Equal(System.Data.ConnectionState.Open, DB.DBConnSQL(path).State);
            // Case in the table name does not matter; Email_LOGS is missing because NewTables is
            // not called in this test.
            Assert.True(DB.DBTableOK("students"));
            Assert.False(DB.DBTableOK("Email_LOGS"));
            Assert.True(DB.DBFieldOK("sname", "Students"));
            Assert.False(DB.DBFieldOK("internalexam3", "Subjects"));
            // With a query and a number, 92 passes and 50 fails for SName, the width that the
            // ALTER below sets again as TEXT(92).
            Assert.True(DB.DBFieldOK("Select SName from Students", 92));
            Assert.False(DB.DBFieldOK("Select SName from Students", 50));
            // checknewTables' ALTERs: an added Byte column, and TEXT(92) on a column that has it.
            Assert.Equal("", DB.DBExec("alter table CollegeDetails add column rMark9 BYTE"));
            // Setting a column to a type it already has still returns "".
            Assert.Equal("", DB.DBExec("alter table students alter column sname TEXT(92)"));
            // Adding the column turns the DBFieldOK answer for internalexam3 from false to true.
            Assert.Equal("", DB.DBExec("alter table Subjects add column internalexam3 SHORT INT"));
            Assert.True(DB.DBFieldOK("internalexam3", "Subjects"));

            // A form's own connection writes while a reader of DB's is left open, as the program leaves them.
            // Two connections to the file (DBConn leaves the last one open) both write, while a
            // reader of the first is left open, as the program leaves them.
            var pending = DB.DBView("Select * from CollegeDetails", db);
            // a keeps the first connection; DBConn opens a second and makes it j_conn, so the
            // first insert goes through the second connection and, once j_conn is restored, the
            // next one goes through the first.
            var a = DB.j_conn;
            Assert.True(DB.DBConn(db));
            Assert.Equal("", DB.DBExec("Insert into Attachments(SID, aFile) Values(4, 'a.pdf')"));
            DB.j_conn = a;
            Assert.Equal("", DB.DBExec("Insert into Attachments(SID, aFile) Values(4, 'b.pdf')"));
            // The pending reader still reads, because its connection stayed open and was never
            // reopened.
            Assert.True(pending.Read());
            // Both inserts land in the same file, so the count is 2.
            Assert.Equal(2, DB.getnumberofRecords("Attachments", "where SID = 4", db));

            // dbCounter is private, so it is read by reflection; the loop runs views until it
            // stands at 99.
            var counter = typeof(DB).GetField("dbCounter", BindingFlags.NonPublic | BindingFlags.Static);
            while ((int)counter.GetValue(null) != 99) DB.DBView("Select * from Prices", path);
            // With the counter at 99 this view still uses the old connection, and held is its
            // reader.
            var held = DB.DBView("Select * from CollegeDetails", path);
            var first = DB.j_conn;
            // This view reconnects: j_conn becomes a new object, and the old connection's readers,
            // held among them, throw on Read.
            var r = DB.DBView("Select * from CollegeDetails", path);
            Assert.NotSame(first, DB.j_conn);
            Assert.Throws<InvalidOperationException>(() => held.Read());
            // The reconnect also set the table counter back to 0, as showCounters reports.
            UI.Run(DB.showCounters);
            Assert.StartsWith("Table counter = 0" + Environment.NewLine + "Reset counter = ", UI.Messages[UI.Messages.Count - 1]);
            // The reader from the new connection works: the settings row reads back, and D9 passed
            // through Gen.Encrypt2Text gives an empty string.
            Assert.True(r.Read());
            Assert.Equal("127.0.0.1", r["D11"].ToString());
            Assert.Equal("sms@localhost", Gen.Encrypt2Text(r["D4"].ToString()));
            Assert.Equal("", Gen.Encrypt2Text(r["D9"].ToString()));
        }

        [Fact]
        public void AccessSqlDatesJoinsCaseAndYesNo()
        {
            Open();
            NewTables();
            // Dates as the program writes them read back the same, in the culture's order.
            Assert.Equal("", DB.DBExec("Insert into cInvoices (ID, CID, iDesc, iDate, Paid) Values(1, 1, 'Inv', #05 Mar 2024#, False)"));
            Assert.Equal("", DB.DBExec("Insert into cInvoices (CID, iDesc, iDate, Paid) Values(1, 'Inv', #" + new DateTime(2024, 3, 6, 10, 30, 0).ToString() + "#, True)"));
            // A year-first literal, and a row that leaves Paid out.
            Assert.Equal("", DB.DBExec("Insert into cInvoices (CID, iDesc, iDate) Values(2, 'x', #2023/12/31#)"));
            Assert.Equal(new DateTime(2024, 3, 6, 10, 30, 0), Row("Select * from cInvoices where ID = 2")("iDate"));
            // A date column compares equal to a # literal and comes back as a DateTime, printed
            // here at midnight.
            Assert.Equal("05/03/2024 00:00:00", Row("Select * from cInvoices where iDate = #05 Mar 2024#")("iDate").ToString());
            Assert.Equal(2, DB.getnumberofRecords("cInvoices", "where year(iDate) = 2024 and Month(iDate) = 3", db));
            // Rows 1 and 3 count: row 3's missing Paid reads back as False, as checked below, and
            // row 2 is True.
            Assert.Equal(2, DB.getnumberofRecords("cInvoices", "where NOT Paid", db));
            // Only row 2 is both paid and later than row 1's date.
            Assert.Equal(1, DB.getnumberofRecords("cInvoices", "where Paid = TRUE and iDate > #05 Mar 2024#", db));
            Assert.Equal("False", Row("Select * from cInvoices where ID = 3")("Paid").ToString());
            // A # literal that holds no date makes DBExec return the error text instead of
            // throwing.
            Assert.StartsWith("Syntax error in date", DB.DBExec("Update cInvoices set iDate = #???#"));

            // A join names the columns both tables have Table.Column; text compares ignore case.
            Assert.Equal("", DB.DBExec("Insert into Companies (ID, CName) Values(1, 'Acme''s & Co')"));
            // The name matches though its case differs, and '' stands for one quote; invoice 3 has
            // CID 2 and joins no company, so ordering by cInvoices.ID descending puts invoice 2
            // first.
            var r = Row("Select * from Companies inner join cInvoices on Companies.ID = cInvoices.CID where CName = 'ACME''S & CO' order by cInvoices.ID desc");
            // Both ID columns come back as Companies.ID and cInvoices.ID, so a plain ID matches no
            // column and throws, while the table part matches regardless of case.
            Assert.Equal("1", r("Companies.ID").ToString());
            Assert.Equal("2", r("Cinvoices.ID").ToString());
            Assert.Equal("Acme's & Co", r("cname").ToString());
            Assert.Throws<IndexOutOfRangeException>(() => r("ID"));
            Assert.Equal("", DB.DBExec("Insert into Students (ID, Surname, Init, Lang) Values(4, 'Adams', 'J', 'E')"));
            Assert.Equal("", DB.DBExec("Insert into Subjects (SID, ExDate, Lang) Values(4, '201711', 'A')"));
            // + and & both join text, and left() with a lowercase LIKE pattern still matches the
            // rows inserted above.
            r = Row("Select *, (surname + ' ' + init & '.') as myName from Students inner join Subjects on Students.ID = Subjects.SID where left(exdate,4) = '2017' and Surname like 'a%'");
            Assert.Equal("Adams J.", r("myName").ToString());
            // Lang is in both tables, so each copy is read under its own table's name.
            Assert.Equal("E", r("students.Lang").ToString());
            Assert.Equal("A", r("Subjects.Lang").ToString());

            // Access's Delete * form; with invoice 3 gone, getLastID gives 2, the highest ID left.
            Assert.Equal("", DB.DBExec("Delete * from cInvoices where CID = 2"));
            Assert.Equal(2, DB.getLastID("cInvoices", db));
            // An empty answer and the FALSE literal; NOT on the Yes/No column, together with
            // Month() on aDate, finds this one row.
            Assert.Equal("", DB.DBExec("Insert into Enquiries(ID, SID, eDate, Enquiry, eAnswer, aDate, eComplete) Values(1, 4, #01 Apr 2024#, 'Q', '', #01 Apr 2024#, FALSE)"));
            Assert.Equal(1, DB.getnumberofRecords("Enquiries", "where not eComplete and Month(aDate) = 4", db));
            // A query that names an unknown column makes DBView throw the OleDb exception type,
            // which is checked by name.
            Exception ex = Assert.ThrowsAny<Exception>(() => DB.DBView("Select Nope from Students", db));
            Assert.Equal("System.Data.OleDb.OleDbException", ex.GetType().FullName);
        }
    }
}
