using System;
using System.Linq;
using System.Data.OleDb;
using System.Windows.Forms;
using ncSystem;
using System.IO;
using System.Reflection.Emit;
using System.Globalization;
using MailBee.ImapMail;
using System.Threading;
using System.Runtime.ConstrainedExecution;
using System.Data.Sql;
using System.IO.Compression;
using MailBee.Mime;

namespace CollegePRO
{
    public partial class MainForm : Form
    {
        #region "Declarations"
        // main database variables
        public static OleDbDataReader j_dr; // main data reader
        public static OleDbDataReader j_sd; // secondary data reader
        public static OleDbConnection j_conn; // main connection
        private bool formLoaded = false; // indicates if the app has initialised
        string MySQL; // global for the SQL string to open tables etc
        public static string jDAT; // settings file of the application
        public static string datFolder; // contains the main app path for users
        public static string aFolder; // attachments folder
        public static string jMainDir; // folder where the main app sits
        public static string jMainDB; // main database file                    
        public const string jQi = "JQ"; // NOT USED ON THIS APP
        public const string jIi = "JI"; // NOT USED ON THIS APP
        public static string[] jData; // array to contain the main file used for the software
        public static string[] jPWD; // array to contain the login and security levels of users
        public static string[,] jPrices; // array of the program prices (2 dimensional array) one for the prices and one for the names
        public static string tempString; // used to store text temporarily
        public static string fLogo; // default logo image, which always appears on program's top left corner
        public static string nPassword; // temporary password held by program for comparison with the main hard coded pwd
        public static int secLevel; // security level of whoever logs on
        public static int jNOP; //количество параметров, передаваемых в функцию прямого доступа к базам данных
        public static int xRawMarks; // stores the amount of raw marks x100 used in the raw marks calculation
        public static int xRawMarksB; // stores the amount of raw marks x100 used in the raw marks calculation
        public static string sDateFormat; // stores the short date format of the computer
        public static string xCompany; // indicates which company is logged on the current app
        public static string xTel; // indicates which phone numbers are loaded to the invoicing data based on the company selected
        public static string xSubject; // email subject of the email to be sent to parents
        public static string xBody; // email body of the email
        public static string xCopyTo; // email copy to address of the emails to be sent to parents
        public static string xProvince = "Gauteng"; // used in the auto invoice creation, if the student is from another province, add an B (not used)
        public static string xAttendance; // string to hold the attendance details to print on the invoices
        public static string jBackupFolder; // create a backup folder where backups of the database are saved
        public static string xPrefix; // invoice number prefix, could not be used, because one part of college needs numbers lower than 5000 which this doesn't cater for
        public static string xSignature; // used on some letters to be posted and emailed to indicate the signatory
        public static float fAdminFee; // used for admin fee and penalties calculation
        public static string sAdminFee; // same as above in string format
        public static string sFTPURL; // Used for FTP main connection for GALVOLIO reporting only
        public static string sCentreNo; // centre number for that instance of the app
        public static string sCentreName; // name of the centre for that instance of the app
        public static string sCentreNo2; // 2nd centre number for colleges with more than one centre
        public static string sCentreName2; // same as above
        public static DateTime xLastRun = new DateTime(); // date of when the current exam is started - status in tab Exams

        public static string AppName = "CollegePRO"; // name of the application: data folder, settings file, database file and title
        public static string galvolioFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\GALVOLIO\\"; // per-user data folder of the vendor's programs
        public static string tempFolder = galvolioFolder + "Temp\\"; // scratch folder for PDFs and downloads, emptied by the reports
        public const int datSize = 200; // number of entries in the settings file
        public static string[] jLocal = new string[datSize]; // the settings file (jDAT), one entry per line
        public const string NewLine = "\r\n"; // line break used in messages and text boxes
        public static bool testON = false; // shows a message at each start-up step when true
        public static bool smsTableExists = false; // true when the SMS_Logs table exists
        string sSQL = ""; // report selection formula that mirrors the current student filter
        string sUpdatable = ""; // pending new version message for lblUpdate
        bool useVAT; // false when the college has no VAT number
        private bool pToolMove = false; // indicator of whether the ToolTip and Raw Mark screens for student tab has been moved 
        #endregion

        #region "Controls"
        private ToolStripMenuItem mnuOxbridge;
        #endregion

        #region "Init"
        /// <summary>
        /// Builds the form and runs InitCollege. If InitCollege returns any text, it is shown to
        /// the user and formLoaded stays false.
        /// </summary>
        public MainForm()
        {
            InitializeComponent();
            string checkifloaded = InitCollege();
            if (checkifloaded != "") {
                System.Windows.Forms.MessageBox.Show(checkifloaded, "Contact your system administrator");
                formLoaded = false;
            }
            else
            {
                string version = System.Windows.Forms.Application.ProductVersion;
                version = version.Replace(".", "");
                int check = Gen.StrInt(version);
                // The update label is shown only when a newer version is reported. Otherwise it
                // keeps its designer state.
                if(Gen.checkifupdateable(System.Windows.Forms.Application.ProductName,check,"Sunday"))
                {
                    lblUpdate.Text = "New Version Available";
                    lblUpdate.Visible = true;
                }
                // xCompany and sCentreNo are filled during InitCollege, so this line must come
                // after it.
                lblRegistered.Text = xCompany + " [" + sCentreNo + "]";
            }
        }
        /// <summary>
        /// Runs the start-up checks in a fixed order: folders, regional settings, settings file,
        /// logo, database, college details and code, then loads the data and logs in. Each check
        /// runs only if the one before it passed. Returns "" on success, or the message for the
        /// first check that failed.
        /// </summary>
        private string InitCollege()
        {
            if (testON) System.Windows.Forms.MessageBox.Show("Beginning of InitCollege");

            // The same variable carries both the online status text and, later, the error message.
            // A non-empty value at the end means start-up failed.
            string ret = "Error"; // return value of the subroutine, used BOTH as a success and an error - use "" for success, otherwise a message for the user will appear, and the app will not initialisise
            // Both connection checks are tried, with false and then true. If neither succeeds, ret
            // stays "Error" and the status data is never fetched.
            if (Gen.CheckForInternetConnection(false) || Gen.CheckForInternetConnection(true)) ret = Gen.getstatusdata();
            // With no internet only a warning is shown. Start-up carries on, and nPassword is then
            // derived from the text "Error".
            if (ret.ToUpper() == "ERROR")
            {
                System.Windows.Forms.MessageBox.Show("No Internet Access, please restart the program when Internet is available again", "NO INTERNET");
            }
            nPassword = Gen.Encrypt2Text(ret);
            // The failure message is set before each folder check, so if that check fails the
            // message is already what gets returned. The same pattern repeats for each folder
            // below.
            ret = "Cannot create: " + galvolioFolder;
            if (Gen.checkifFOLDERExists(galvolioFolder, true))
            {
                ret = "Cannot create: " + tempFolder;
                if (Gen.checkifFOLDERExists(tempFolder, true))
                {
                    // The per-user data folder sits inside galvolioFolder and is named after the
                    // app. It needs the trailing backslash because file names are appended
                    // directly.
                    datFolder = galvolioFolder + AppName + "\\";
                    ret = "Cannot create: " + datFolder;
                    if (Gen.checkifFOLDERExists(datFolder, true))
                    {   // Check if all folders exist
                        jMainDir = Gen.GetCurrDir();
                        // Attachments live next to the executable, not in the per-user data
                        // folder.
                        aFolder = jMainDir + "Attachments\\";

                        ret = "Cannot create: " + aFolder;
                        if (Gen.checkifFOLDERExists(aFolder, true))
                        {
                            if (testON) System.Windows.Forms.MessageBox.Show("All folders exist");
                            // Check for date settINGS
                            sDateFormat = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern.ToString();
                            // Only these two short date patterns are accepted. Date text elsewhere
                            // is presumably built or parsed in one of them, so any other regional
                            // format stops start-up.
                            if ((sDateFormat != "dd/MM/yyyy") && (sDateFormat != "yyyy/MM/dd"))
                            {
                                ret = "Your Computer Short date format is incorrect" + NewLine + "Should be: 'dd/MM/yyyy' or 'yyyy/MM/dd'";
                            }
                            else
                            {
                                // Check for Separator Settings
                                string str = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator;
                                // Amounts are handled as text with a point as the decimal mark. A
                                // comma separator would change how they are read and written, so
                                // both the currency and the number separators are checked.
                                if (str != ".")
                                {
                                    System.Windows.Forms.MessageBox.Show("Your Computer Currency Decimal separator is incorrect. Set to a point (.) please", "CURRENTCY FORMAT ERROR", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    // Exit and Close only queue the shutdown, so this method
                                    // returns a failure message here.
                                    System.Windows.Forms.Application.Exit();
                                    this.Close();
                                    ret = "Your Computer Currency Decimal separator is incorrect. Set to a point (.) please";
                                    return ret;
                                }
                                str = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
                                if (str != ".")
                                {
                                    System.Windows.Forms.MessageBox.Show("Your Computer Number Decimal separator is incorrect. Set to a point (.) please", "CURRENTCY FORMAT ERROR", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    System.Windows.Forms.Application.Exit();
                                    this.Close();
                                    ret = "Your Computer Number Decimal separator is incorrect. Set to a point (.) please";
                                    return ret;
                                }
                                if (testON) System.Windows.Forms.MessageBox.Show("Computer date format correct");
                                DateTime ntee = DateTime.Now;
                                if (ntee.Year > 2017 && ntee.Month == 4 && ntee.Day > 0)
                                {
                                    ret = "INTERNAL ERROR 1804" + NewLine + "Contact your Administrator";
                                }
                                else
                                {
                                    if (testON) System.Windows.Forms.MessageBox.Show("This program is authorised today");
                                    // The settings file is kept per user in datFolder, while the
                                    // database stays beside the executable.
                                    jDAT = datFolder + AppName + ".dat";
                                    if (testON) System.Windows.Forms.MessageBox.Show("DAT folder ok:" + jDAT);
                                    // Check for main database file
                                    jMainDB = jMainDir + AppName + ".accdb";
                                    // The database must sit in the executable's own folder.
                                    // Nothing else is searched.
                                    if (!Gen.FileExists(jMainDB))
                                    {
                                        ret = "Cannot find " + jMainDB + NewLine + "Make sure you run the EXE in the same directory where the database and reports are";
                                    }
                                    else
                                    {
                                        if (testON) System.Windows.Forms.MessageBox.Show("DB exists");
                                        // Check if DAT File exists
                                        if (!Gen.FileExists(jDAT))
                                        {
                                            // On first run the settings file is created from the
                                            // current contents of jLocal. It is then read back
                                            // below like any existing file.
                                            File.WriteAllLines(jDAT, jLocal);
                                            // The file is checked again after writing, so a folder
                                            // without write permission is reported here instead of
                                            // failing later.
                                            if (!Gen.FileExists(jDAT))
                                            {
                                                ret = "Cannot create " + jDAT + NewLine + "Make sure you have authorisation on this computer to create the folder and and the DAT file";
                                                return ret;
                                            }

                                        }

                                        // Whatever was just written or already existed, jLocal is
                                        // reloaded from disk.
                                        jLocal = File.ReadAllLines(jDAT);
                                        // An older, shorter settings file is extended to datSize
                                        // entries. For example, a 5-line file with datSize 20
                                        // gives an array of 20.
                                        if (jLocal.Length < datSize) Array.Resize(ref jLocal, datSize);
                                        for (int fff1 = 0; fff1 < jLocal.Length; fff1++)
                                        {
                                            // Blank lines become "0", so entries that are read as
                                            // numbers later are never empty.
                                            if (jLocal[fff1] == "") jLocal[fff1] = "0";
                                        }

                                        if (testON) System.Windows.Forms.MessageBox.Show("DAT file read into array");
                                        //
                                        // Load the College Logo
                                        //
                                        fLogo = jMainDir + "Logo.jpg";
                                        // Logo.jpg is required before the database is opened, so a
                                        // missing logo stops start-up even if the database is
                                        // fine.
                                        if (!File.Exists(fLogo))
                                        {
                                            ret = "Canot find main logo: '" + fLogo + "' in the main folder?" + NewLine + "Copy a 'Logo.jpg' file with correct name to: " + System.Environment.NewLine + jMainDir;
                                        }
                                        else
                                        {
                                            if (testON) System.Windows.Forms.MessageBox.Show("Logo files exist");
                                            loadpictureFile(fLogo, pLogo);
                                            //
                                            // Load the main Database
                                            //
                                            if (!DB.DBConn(jMainDB))
                                            {
                                                ret = "Canot open the database from: " + jMainDB;
                                            }
                                            else
                                            {
                                                if (testON) System.Windows.Forms.MessageBox.Show("DB file opned correctly");
                                                j_conn = DB.j_conn;
                                                // This runs as soon as the connection is open,
                                                // before any college details or data are read.
                                                checknewTables();
                                                // setCollegeDetails follows the same rule as this
                                                // method, where "" means success.
                                                if (setCollegeDetails() != "")
                                                {
                                                    ret = "Not authorised";
                                                }
                                                else
                                                {
                                                    if (testON) System.Windows.Forms.MessageBox.Show("8 - College details loaded");
                                                    // The title shows the full product version and the
                                                    // database path in use.
                                                    this.Text = AppName + "  {Version: " + System.Windows.Forms.Application.ProductVersion.ToString() + "}     [Data file: " + jMainDB + " ]";
                                                    // All good so far, next get all settings - check the passsword setting
                                                    if (!CheckCode())
                                                    {
                                                        ret = "Not authorised";
                                                    }
                                                    else
                                                    {
                                                        //
                                                        // Code loaded successfully...
                                                        // Get rest of application initialising
                                                        //
                                                        InitGrids();
                                                        // Grids must be set up before any of the Fill and
                                                        // list calls fill them.
                                                        Fill_Companies("select * from Companies order by cName");
                                                        if (testON) System.Windows.Forms.MessageBox.Show("9 - Companies loaded");
                                                        // At start only students whose surname starts with A
                                                        // are loaded, which keeps the first load small.
                                                        Fill_Students("Select * from Students where Surname like 'A%' order by Surname, Init");
                                                        if (testON) System.Windows.Forms.MessageBox.Show("9 - Students loaded");
                                                        listDeptExams();
                                                        if (testON) System.Windows.Forms.MessageBox.Show("9 - Dept Exams loaded");
                                                        // Load the Year Exams Now - all departments
                                                        loadExams();
                                                        if (testON) System.Windows.Forms.MessageBox.Show("9 - Exams loaded");
                                                        // Load the Security - log in
                                                        Login();
                                                        if (testON) System.Windows.Forms.MessageBox.Show("9 - Login done");
                                                        // The GALVOLIO menu is shown only for security level
                                                        // 4.
                                                        if (secLevel == 4) mnuGALVOLIO.Visible = true; else mnuGALVOLIO.Visible = false;
                                                        SL1.Text = "Sec Level=" + secLevel.ToString();
                                                        // The tooltip and raw-marks panels are reset to
                                                        // fixed positions on every start.
                                                        pTooltip.Left = 271;
                                                        pTooltip.Top = 105;
                                                        pRawMarks.Left = 219;
                                                        pRawMarks.Top = 50;
                                                        // formLoaded is set only here, after every step has
                                                        // passed. Handlers can use it to ignore events fired
                                                        // during start-up.
                                                        formLoaded = true;
                                                        txtListSubjectByName.Text = "";
                                                        // The SMS log view is offered only when the SMS_Logs
                                                        // table exists in this database.
                                                        if (DB.DBTableOK("SMS_Logs")) smsTableExists = true;
                                                        btnViewSMSLogs.Visible = smsTableExists;
                                                        // The payment text defaults to entry 7 of the
                                                        // settings file, so the file must have at least 8
                                                        // entries.
                                                        txtPayment.Text = jLocal[7];
                                                        dpPayment.Value = System.DateTime.Today;
                                                        lblInvTot.Text = "";
                                                        txtStudentInvDesc.Text = "";
                                                        LoadPrices();
                                                        txtsiBlock.Text = "";
                                                        if (testON) System.Windows.Forms.MessageBox.Show("Completed the INIT method....");
                                                        // Reaching this line is the only way ret becomes "",
                                                        // which is what the constructor treats as success.
                                                        ret = "";
                                                    }
                                                }

                                            }
                                        }
                                    }
                                }
                            }

                        }
                    }
                }
               
            }
            return ret;
        }
        #endregion
    }
}
