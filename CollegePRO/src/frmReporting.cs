/*
 * Fills two selection lists when the form opens. The exam-block list holds the distinct exam dates
 * from Subjects, newest first. The centre list holds each distinct non-empty Exam value, shown as
 * its text after position 11 with its first ten characters in brackets. The constructor also sets
 * default texts, the default date range and fixed positions for the floating email and SMS panels.
 * Both loaders share the MySQL and dr fields, each overwriting what the previous query left there.
 * The Excel button sends the grid gP to Gen.OpenInExcel, using the category label as the title.
 */
using System;
using System.ComponentModel;
using System.Data.OleDb;
using System.Windows.Forms;

using ncSystem;

using MailBee;
using MailBee.Mime;
using MailBee.SmtpMail;

namespace CollegePRO
{
    /// <summary>
    /// Summary description for Reporting.
    /// </summary>
    public partial class frmReporting : System.Windows.Forms.Form
    {
        /// <summary>
        /// Holds the SQL text of the most recent query; LoadBlocks and LoadCentres each overwrite
        /// it before calling DB.DBView.
        /// </summary>
        private string MySQL;
        /// <summary>
        /// Reader returned by DB.DBView for the current query; each loader replaces it, so it only
        /// ever refers to the last query run.
        /// </summary>
        private OleDbDataReader dr;
        private string excelHeading = "Cell phone recharge list";

        private bool emailEnabled = false;
        private bool studentInvoices = false;
        private bool companyInvoices = false;
        int lastWho;
        int curRow;

        /// <summary>
        /// MailBee SMTP client; as an uninitialised reference field it starts out null.
        /// </summary>
        private Smtp mailer;

        /// <summary>
        /// Platform newline, which is "\r\n" on Windows, kept for building multi-line text.
        /// </summary>
        string NL = System.Environment.NewLine;

        /// <summary>
        /// Designer-created controls; they stay null until InitializeComponent runs in the
        /// constructor.
        /// </summary>
        private System.Windows.Forms.Label lblCategory;       
        private System.Windows.Forms.Button btnClose;     
        private System.Windows.Forms.DataGridView gP;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox chkBlock;
        private System.Windows.Forms.Button btnExcel;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ComboBox cBlocks;
        private System.Windows.Forms.ProgressBar PB;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem studentsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem listAllOutstandingStudentInvoicesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem companiesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem listAllOutstandingCompaniesInvoicesToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem listStudentsPerCentrePerSelectedBlockToolStripMenuItem;
        private System.Windows.Forms.Panel pProgress;
        private System.Windows.Forms.Label lblProgress;
        private System.Windows.Forms.ToolStripMenuItem listStudentsPerSelectedCentreAndPerSelectedBlockToolStripMenuItem;
        private System.Windows.Forms.ComboBox cExam;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ToolStripMenuItem printPreviewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem selectedExamCentreBlockToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem selectedBlockToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem countPapersForSelectedBlockPaidExamAndAfrikaansToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem countPapersForSelectedBlockPaidExamAndEnglishToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem countPapersForSelectedBlockTakeTestAndAfrikaansToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem countPapersForSelectedBlockTakeTestAndEnglishToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem listStudentsWhoWasPresentWithNoTermMark;
        private System.Windows.Forms.ToolStripMenuItem listStudentsWhoTookTestWithNoTermMarkToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem examsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem listAllExamsForSelectedBlockDatesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem eMailToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem createPDFInvoicesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sendEmailWithPDFFilesAttachedToolStripMenuItem;
        private System.Windows.Forms.Panel pMessageDetail;
        private System.Windows.Forms.Button btnEmailTextCancel;
        private System.Windows.Forms.Button btnSubmitEmailText;
        private System.Windows.Forms.TextBox txtMessage;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtSubject;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel pEmail;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label lblAll;
        private System.Windows.Forms.ProgressBar PBAll;
        private System.Windows.Forms.ProgressBar PBCurEmail;
        private System.Windows.Forms.Label lblCurEmail;
        private System.Windows.Forms.ListBox listBox1;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem sendEmailReportExamCentreToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem countsToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem countsSelectedYearToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem calcYearEntryReportToolStripMenuItem;
        private System.Windows.Forms.ProgressBar PB1;
        private System.Windows.Forms.ToolStripMenuItem fixSubjectsremoveToolStripMenuItem;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.DateTimePicker dpFrom;
        private System.Windows.Forms.DateTimePicker dpTo;
        private System.Windows.Forms.ToolStripMenuItem postalStickersToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem createNameListForInvoicesInSelectedPeriodToolStripMenuItem;
        private System.Windows.Forms.Button btnExportNameList;
        private System.Windows.Forms.ToolStripMenuItem fullTimeStudentsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem showAllSubjectsForTheSelectedBlockToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem showAllStudentsPerSubjectPerSelectedBlockToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dataVerificationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem showStudentsWithInvalidIDNoPerSelectedBlockToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sMSFunctionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sendSMSToSelectedStudentsWithOutstandingInvoicesToolStripMenuItem;
        private System.Windows.Forms.Panel pSMS;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button btnCancelSMS;
        private System.Windows.Forms.Button btnSendSMS;
        private System.Windows.Forms.TextBox txtSMSMessage;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ListBox lSMS;
        private System.Windows.Forms.ToolStripMenuItem showLogsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem showLogsPeriodToolStripMenuItem;
        private System.Windows.Forms.Button btnLoadDBColleges;
        private System.Windows.Forms.ToolStripMenuItem prelimsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem localStudentsForSelectedBlockBusinessToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem localStudentsForSelectedBlockEngineeringToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem outsideStudentsForSelectedBlockBusinessToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem outsideStudentsForSelectedBlockEngineeringToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripMenuItem internalStudentsPerSelectedBlockToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem externalStudentsPerSelectedBlockToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripMenuItem markSheetsPerSubjectPerBlockToolStripMenuItem;

        public frmReporting()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // Must come after InitializeComponent, because both loaders write into cBlocks and
            // cExam and would throw NullReferenceException on null controls.
            LoadBlocks();
            LoadCentres();

            // This text also becomes the title passed to Excel in btnExcel_Click.
            lblCategory.Text = "Special Reports";

            // Three blank lines come before the signature, so the user types the message above it.
            txtMessage.Text = MainForm.NewLine + MainForm.NewLine + MainForm.NewLine + MainForm.xSignature;
            txtSubject.Text = "";
            // The email panel is pinned at client position (17, 32) whatever its designer
            // location.
            pEmail.Left = 17;
            pEmail.Top = 32;
            lblTotal.Text = "";

            // The range starts from the date one month back and ends at today, both run through
            // Gen helpers; AddMonths clamps to month end, so on 31 March the start is taken from
            // the last day of February.
            dpFrom.Value = Gen.getfirstDay(DateTime.Today.AddMonths(-1));
            dpTo.Value = Gen.getlastDay(DateTime.Today);

            // The SMS panel is pinned at (200, 200), and its list box at (26, 63) inside its
            // parent.
            pSMS.Left = 200;
            pSMS.Top = 200;
            lSMS.Left = 26;
            lSMS.Top = 63;
        }

        private void LoadBlocks()
        {
            // Cleared first so that calling this again does not duplicate entries.
            cBlocks.Items.Clear();
            // Descending order puts the newest exam block at the top of the list.
            MySQL = "Select distinct(ExDate) from Subjects order by ExDate desc";
            dr = DB.DBView(MySQL, MainForm.jMainDB);
            // If Subjects has no rows, the loop never runs and the list stays empty.
            while (dr.Read()) {
                // Each item is the value's ToString, so its exact text follows the column type and
                // the current culture.
                cBlocks.Items.Add(dr["ExDate"].ToString());
            }
        }

        private void LoadCentres()
        {
            // Cleared first so that a reload does not add the same centres again.
            cExam.Items.Clear();
            // "<> ''" filters out empty strings, and in SQL it also drops NULLs, because a
            // comparison with NULL is never true.
            MySQL = "Select distinct(Exam) as myExam from Subjects where exam <> ''";
            dr = DB.DBView(MySQL, MainForm.jMainDB);
            while (dr.Read()) {
                // Each value is taken as a ten-character prefix, one separator character at index
                // 10, then the rest.
                string se = dr["myExam"].ToString();
                // Substring(0, 10) throws ArgumentOutOfRangeException for values shorter than 10
                // characters. Substring(11) throws below 11 characters and returns an empty string
                // at exactly 11.
                string sd = se.Substring(0, 10);
                string sc = se.Substring(11);
                // Example: "ABCDEFGHIJ-Centre" gives sd "ABCDEFGHIJ", sc "Centre" and the display
                // text "Centre (ABCDEFGHIJ)". The untouched value se is passed in alongside the
                // display text and 0.
                cExam.Items.Add(new itemData(sc + " (" + sd + ")", 0, se));
            }
            // Turning Sorted on after filling the list sorts the existing items by displayed text,
            // so centres appear by name and not by their bracketed prefix.
            cExam.Sorted = true;
        }

        private void btnClose_Click(object sender, System.EventArgs e)
        {
            // Closing the form ends the reporting session; no pending state is saved here.
            Close();
        }


        private void btnExcel_Click(object sender, System.EventArgs e)
        {
            // The wait cursor shows while the grid is exported, which can take a while for large
            // result sets.
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

            // Passes the grid, true, and the label text set in the constructor as the export
            // title.
            Gen.OpenInExcel(gP, true, lblCategory.Text);

            // Puts the normal cursor back once OpenInExcel returns.
            this.Cursor = System.Windows.Forms.Cursors.Default;

        }
    }
}
