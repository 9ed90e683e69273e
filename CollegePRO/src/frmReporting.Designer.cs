namespace CollegePRO
{
    partial class frmReporting
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Builds the form's controls. The control fields, components and Dispose are declared in
        /// frmReporting.cs and frmReporting.Colleges.cs. The grid gets its columns at run time from InitGrid.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pProgress = new System.Windows.Forms.Panel();
            this.lblProgress = new System.Windows.Forms.Label();
            this.PB = new System.Windows.Forms.ProgressBar();
            this.pMessageDetail = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.txtSubject = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtMessage = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.btnSubmitEmailText = new System.Windows.Forms.Button();
            this.btnEmailTextCancel = new System.Windows.Forms.Button();
            this.pEmail = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblAll = new System.Windows.Forms.Label();
            this.PBAll = new System.Windows.Forms.ProgressBar();
            this.lblCurEmail = new System.Windows.Forms.Label();
            this.PBCurEmail = new System.Windows.Forms.ProgressBar();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.pSMS = new System.Windows.Forms.Panel();
            this.lSMS = new System.Windows.Forms.ListBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.txtSMSMessage = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.btnSendSMS = new System.Windows.Forms.Button();
            this.btnCancelSMS = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.cBlocks = new System.Windows.Forms.ComboBox();
            this.chkBlock = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cExam = new System.Windows.Forms.ComboBox();
            this.btnLoadDBColleges = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.dpFrom = new System.Windows.Forms.DateTimePicker();
            this.label9 = new System.Windows.Forms.Label();
            this.dpTo = new System.Windows.Forms.DateTimePicker();
            this.btnExportNameList = new System.Windows.Forms.Button();
            this.btnExcel = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.lblCategory = new System.Windows.Forms.Label();
            this.PB1 = new System.Windows.Forms.ProgressBar();
            this.label3 = new System.Windows.Forms.Label();
            this.lblTotal = new System.Windows.Forms.Label();
            this.gP = new System.Windows.Forms.DataGridView();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.studentsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.listAllOutstandingStudentInvoicesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.listStudentsPerCentrePerSelectedBlockToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.listStudentsPerSelectedCentreAndPerSelectedBlockToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.listStudentsWhoWasPresentWithNoTermMark = new System.Windows.Forms.ToolStripMenuItem();
            this.listStudentsWhoTookTestWithNoTermMarkToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.companiesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.listAllOutstandingCompaniesInvoicesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.examsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.listAllExamsForSelectedBlockDatesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.countPapersForSelectedBlockPaidExamAndAfrikaansToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.countPapersForSelectedBlockPaidExamAndEnglishToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.countPapersForSelectedBlockTakeTestAndAfrikaansToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.countPapersForSelectedBlockTakeTestAndEnglishToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.countsToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.countsSelectedYearToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.calcYearEntryReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.printPreviewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.selectedExamCentreBlockToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.selectedBlockToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.eMailToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.createPDFInvoicesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sendEmailWithPDFFilesAttachedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.sendEmailReportExamCentreToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.postalStickersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.createNameListForInvoicesInSelectedPeriodToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fullTimeStudentsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showAllSubjectsForTheSelectedBlockToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showAllStudentsPerSubjectPerSelectedBlockToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dataVerificationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showStudentsWithInvalidIDNoPerSelectedBlockToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fixSubjectsremoveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.showLogsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showLogsPeriodToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sMSFunctionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sendSMSToSelectedStudentsWithOutstandingInvoicesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.prelimsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.localStudentsForSelectedBlockBusinessToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.localStudentsForSelectedBlockEngineeringToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.outsideStudentsForSelectedBlockBusinessToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.outsideStudentsForSelectedBlockEngineeringToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.internalStudentsPerSelectedBlockToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.externalStudentsPerSelectedBlockToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.markSheetsPerSubjectPerBlockToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.pProgress.SuspendLayout();
            this.pMessageDetail.SuspendLayout();
            this.pEmail.SuspendLayout();
            this.pSMS.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gP)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.studentsToolStripMenuItem,
            this.companiesToolStripMenuItem,
            this.examsToolStripMenuItem,
            this.printPreviewToolStripMenuItem,
            this.eMailToolStripMenuItem,
            this.postalStickersToolStripMenuItem,
            this.fullTimeStudentsToolStripMenuItem,
            this.dataVerificationToolStripMenuItem,
            this.sMSFunctionsToolStripMenuItem,
            this.prelimsToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1184, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // studentsToolStripMenuItem
            // 
            this.studentsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.listAllOutstandingStudentInvoicesToolStripMenuItem,
            this.toolStripSeparator1,
            this.listStudentsPerCentrePerSelectedBlockToolStripMenuItem,
            this.listStudentsPerSelectedCentreAndPerSelectedBlockToolStripMenuItem,
            this.toolStripSeparator3,
            this.listStudentsWhoWasPresentWithNoTermMark,
            this.listStudentsWhoTookTestWithNoTermMarkToolStripMenuItem});
            this.studentsToolStripMenuItem.Name = "studentsToolStripMenuItem";
            this.studentsToolStripMenuItem.Size = new System.Drawing.Size(71, 20);
            this.studentsToolStripMenuItem.Text = "&Students";
            // 
            // listAllOutstandingStudentInvoicesToolStripMenuItem
            // 
            this.listAllOutstandingStudentInvoicesToolStripMenuItem.Name = "listAllOutstandingStudentInvoicesToolStripMenuItem";
            this.listAllOutstandingStudentInvoicesToolStripMenuItem.Size = new System.Drawing.Size(400, 22);
            this.listAllOutstandingStudentInvoicesToolStripMenuItem.Text = "List all outstanding student invoices (selected block)";
            this.listAllOutstandingStudentInvoicesToolStripMenuItem.Click += new System.EventHandler(this.listAllOutstandingStudentInvoicesToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(400, 6);
            // 
            // listStudentsPerCentrePerSelectedBlockToolStripMenuItem
            // 
            this.listStudentsPerCentrePerSelectedBlockToolStripMenuItem.Name = "listStudentsPerCentrePerSelectedBlockToolStripMenuItem";
            this.listStudentsPerCentrePerSelectedBlockToolStripMenuItem.Size = new System.Drawing.Size(400, 22);
            this.listStudentsPerCentrePerSelectedBlockToolStripMenuItem.Text = "List students per exam centre (selected block)";
            this.listStudentsPerCentrePerSelectedBlockToolStripMenuItem.Click += new System.EventHandler(this.listStudentsPerCentrePerSelectedBlockToolStripMenuItem_Click);
            // 
            // listStudentsPerSelectedCentreAndPerSelectedBlockToolStripMenuItem
            // 
            this.listStudentsPerSelectedCentreAndPerSelectedBlockToolStripMenuItem.Name = "listStudentsPerSelectedCentreAndPerSelectedBlockToolStripMenuItem";
            this.listStudentsPerSelectedCentreAndPerSelectedBlockToolStripMenuItem.Size = new System.Drawing.Size(400, 22);
            this.listStudentsPerSelectedCentreAndPerSelectedBlockToolStripMenuItem.Text = "List students for the selected exam centre and block";
            this.listStudentsPerSelectedCentreAndPerSelectedBlockToolStripMenuItem.Click += new System.EventHandler(this.listStudentsPerSelectedCentreAndPerSelectedBlockToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(400, 6);
            // 
            // listStudentsWhoWasPresentWithNoTermMark
            // 
            this.listStudentsWhoWasPresentWithNoTermMark.Name = "listStudentsWhoWasPresentWithNoTermMark";
            this.listStudentsWhoWasPresentWithNoTermMark.Size = new System.Drawing.Size(400, 22);
            this.listStudentsWhoWasPresentWithNoTermMark.Text = "List students who were present with no term mark";
            this.listStudentsWhoWasPresentWithNoTermMark.Click += new System.EventHandler(this.listStudentsWhoWasPresentWithNoTermMark_Click);
            // 
            // listStudentsWhoTookTestWithNoTermMarkToolStripMenuItem
            // 
            this.listStudentsWhoTookTestWithNoTermMarkToolStripMenuItem.Name = "listStudentsWhoTookTestWithNoTermMarkToolStripMenuItem";
            this.listStudentsWhoTookTestWithNoTermMarkToolStripMenuItem.Size = new System.Drawing.Size(400, 22);
            this.listStudentsWhoTookTestWithNoTermMarkToolStripMenuItem.Text = "List students who took the test with no term mark";
            this.listStudentsWhoTookTestWithNoTermMarkToolStripMenuItem.Click += new System.EventHandler(this.listStudentsWhoTookTestWithNoTermMarkToolStripMenuItem_Click);
            // 
            // companiesToolStripMenuItem
            // 
            this.companiesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.listAllOutstandingCompaniesInvoicesToolStripMenuItem});
            this.companiesToolStripMenuItem.Name = "companiesToolStripMenuItem";
            this.companiesToolStripMenuItem.Size = new System.Drawing.Size(78, 20);
            this.companiesToolStripMenuItem.Text = "&Companies";
            // 
            // listAllOutstandingCompaniesInvoicesToolStripMenuItem
            // 
            this.listAllOutstandingCompaniesInvoicesToolStripMenuItem.Name = "listAllOutstandingCompaniesInvoicesToolStripMenuItem";
            this.listAllOutstandingCompaniesInvoicesToolStripMenuItem.Size = new System.Drawing.Size(400, 22);
            this.listAllOutstandingCompaniesInvoicesToolStripMenuItem.Text = "List all outstanding company invoices";
            this.listAllOutstandingCompaniesInvoicesToolStripMenuItem.Click += new System.EventHandler(this.listAllOutstandingCompaniesInvoicesToolStripMenuItem_Click);
            // 
            // examsToolStripMenuItem
            // 
            this.examsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.listAllExamsForSelectedBlockDatesToolStripMenuItem,
            this.toolStripSeparator4,
            this.countPapersForSelectedBlockPaidExamAndAfrikaansToolStripMenuItem,
            this.countPapersForSelectedBlockPaidExamAndEnglishToolStripMenuItem,
            this.countPapersForSelectedBlockTakeTestAndAfrikaansToolStripMenuItem,
            this.countPapersForSelectedBlockTakeTestAndEnglishToolStripMenuItem,
            this.toolStripSeparator5,
            this.countsToolStripMenuItem1,
            this.countsSelectedYearToolStripMenuItem,
            this.calcYearEntryReportToolStripMenuItem});
            this.examsToolStripMenuItem.Name = "examsToolStripMenuItem";
            this.examsToolStripMenuItem.Size = new System.Drawing.Size(50, 20);
            this.examsToolStripMenuItem.Text = "E&xams";
            // 
            // listAllExamsForSelectedBlockDatesToolStripMenuItem
            // 
            this.listAllExamsForSelectedBlockDatesToolStripMenuItem.Name = "listAllExamsForSelectedBlockDatesToolStripMenuItem";
            this.listAllExamsForSelectedBlockDatesToolStripMenuItem.Size = new System.Drawing.Size(400, 22);
            this.listAllExamsForSelectedBlockDatesToolStripMenuItem.Text = "List all exams for the selected block (dates)";
            this.listAllExamsForSelectedBlockDatesToolStripMenuItem.Click += new System.EventHandler(this.listAllExamsForSelectedBlockDatesToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(400, 6);
            // 
            // countPapersForSelectedBlockPaidExamAndAfrikaansToolStripMenuItem
            // 
            this.countPapersForSelectedBlockPaidExamAndAfrikaansToolStripMenuItem.Name = "countPapersForSelectedBlockPaidExamAndAfrikaansToolStripMenuItem";
            this.countPapersForSelectedBlockPaidExamAndAfrikaansToolStripMenuItem.Size = new System.Drawing.Size(400, 22);
            this.countPapersForSelectedBlockPaidExamAndAfrikaansToolStripMenuItem.Text = "Count papers for selected block: paid exam and Afrikaans";
            this.countPapersForSelectedBlockPaidExamAndAfrikaansToolStripMenuItem.Click += new System.EventHandler(this.countPapersForSelectedBlockPaidExamAndAfrikaansToolStripMenuItem_Click);
            // 
            // countPapersForSelectedBlockPaidExamAndEnglishToolStripMenuItem
            // 
            this.countPapersForSelectedBlockPaidExamAndEnglishToolStripMenuItem.Name = "countPapersForSelectedBlockPaidExamAndEnglishToolStripMenuItem";
            this.countPapersForSelectedBlockPaidExamAndEnglishToolStripMenuItem.Size = new System.Drawing.Size(400, 22);
            this.countPapersForSelectedBlockPaidExamAndEnglishToolStripMenuItem.Text = "Count papers for selected block: paid exam and English";
            this.countPapersForSelectedBlockPaidExamAndEnglishToolStripMenuItem.Click += new System.EventHandler(this.countPapersForSelectedBlockPaidExamAndEnglishToolStripMenuItem_Click);
            // 
            // countPapersForSelectedBlockTakeTestAndAfrikaansToolStripMenuItem
            // 
            this.countPapersForSelectedBlockTakeTestAndAfrikaansToolStripMenuItem.Name = "countPapersForSelectedBlockTakeTestAndAfrikaansToolStripMenuItem";
            this.countPapersForSelectedBlockTakeTestAndAfrikaansToolStripMenuItem.Size = new System.Drawing.Size(400, 22);
            this.countPapersForSelectedBlockTakeTestAndAfrikaansToolStripMenuItem.Text = "Count papers for selected block: take test and Afrikaans";
            this.countPapersForSelectedBlockTakeTestAndAfrikaansToolStripMenuItem.Click += new System.EventHandler(this.countPapersForSelectedBlockTakeTestAndAfrikaansToolStripMenuItem_Click);
            // 
            // countPapersForSelectedBlockTakeTestAndEnglishToolStripMenuItem
            // 
            this.countPapersForSelectedBlockTakeTestAndEnglishToolStripMenuItem.Name = "countPapersForSelectedBlockTakeTestAndEnglishToolStripMenuItem";
            this.countPapersForSelectedBlockTakeTestAndEnglishToolStripMenuItem.Size = new System.Drawing.Size(400, 22);
            this.countPapersForSelectedBlockTakeTestAndEnglishToolStripMenuItem.Text = "Count papers for selected block: take test and English";
            this.countPapersForSelectedBlockTakeTestAndEnglishToolStripMenuItem.Click += new System.EventHandler(this.countPapersForSelectedBlockTakeTestAndEnglishToolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(400, 6);
            // 
            // countsToolStripMenuItem1
            // 
            this.countsToolStripMenuItem1.Name = "countsToolStripMenuItem1";
            this.countsToolStripMenuItem1.Size = new System.Drawing.Size(400, 22);
            this.countsToolStripMenuItem1.Text = "Counts (selected block)";
            this.countsToolStripMenuItem1.Click += new System.EventHandler(this.countsToolStripMenuItem1_Click);
            // 
            // countsSelectedYearToolStripMenuItem
            // 
            this.countsSelectedYearToolStripMenuItem.Name = "countsSelectedYearToolStripMenuItem";
            this.countsSelectedYearToolStripMenuItem.Size = new System.Drawing.Size(400, 22);
            this.countsSelectedYearToolStripMenuItem.Text = "Counts (year of the selected block)";
            this.countsSelectedYearToolStripMenuItem.Click += new System.EventHandler(this.countsSelectedYearToolStripMenuItem_Click);
            // 
            // calcYearEntryReportToolStripMenuItem
            // 
            this.calcYearEntryReportToolStripMenuItem.Name = "calcYearEntryReportToolStripMenuItem";
            this.calcYearEntryReportToolStripMenuItem.Size = new System.Drawing.Size(400, 22);
            this.calcYearEntryReportToolStripMenuItem.Text = "Year entry report (pass rates)";
            this.calcYearEntryReportToolStripMenuItem.Click += new System.EventHandler(this.calcYearEntryReportToolStripMenuItem_Click);
            // 
            // printPreviewToolStripMenuItem
            // 
            this.printPreviewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.selectedExamCentreBlockToolStripMenuItem,
            this.selectedBlockToolStripMenuItem});
            this.printPreviewToolStripMenuItem.Name = "printPreviewToolStripMenuItem";
            this.printPreviewToolStripMenuItem.Size = new System.Drawing.Size(106, 20);
            this.printPreviewToolStripMenuItem.Text = "&Print preview";
            // 
            // selectedExamCentreBlockToolStripMenuItem
            // 
            this.selectedExamCentreBlockToolStripMenuItem.Name = "selectedExamCentreBlockToolStripMenuItem";
            this.selectedExamCentreBlockToolStripMenuItem.Size = new System.Drawing.Size(400, 22);
            this.selectedExamCentreBlockToolStripMenuItem.Text = "Exam centre report (selected block)";
            this.selectedExamCentreBlockToolStripMenuItem.Click += new System.EventHandler(this.selectedExamCentreBlockToolStripMenuItem_Click);
            // 
            // selectedBlockToolStripMenuItem
            // 
            this.selectedBlockToolStripMenuItem.Name = "selectedBlockToolStripMenuItem";
            this.selectedBlockToolStripMenuItem.Size = new System.Drawing.Size(400, 22);
            this.selectedBlockToolStripMenuItem.Text = "Exam centre report (selected exam centre and block)";
            this.selectedBlockToolStripMenuItem.Click += new System.EventHandler(this.selectedBlockToolStripMenuItem_Click);
            // 
            // eMailToolStripMenuItem
            // 
            this.eMailToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.createPDFInvoicesToolStripMenuItem,
            this.sendEmailWithPDFFilesAttachedToolStripMenuItem,
            this.toolStripSeparator2,
            this.sendEmailReportExamCentreToolStripMenuItem});
            this.eMailToolStripMenuItem.Name = "eMailToolStripMenuItem";
            this.eMailToolStripMenuItem.Size = new System.Drawing.Size(57, 20);
            this.eMailToolStripMenuItem.Text = "&E-mail";
            // 
            // createPDFInvoicesToolStripMenuItem
            // 
            this.createPDFInvoicesToolStripMenuItem.Name = "createPDFInvoicesToolStripMenuItem";
            this.createPDFInvoicesToolStripMenuItem.Size = new System.Drawing.Size(400, 22);
            this.createPDFInvoicesToolStripMenuItem.Text = "Create PDF invoices (selected rows)";
            this.createPDFInvoicesToolStripMenuItem.Click += new System.EventHandler(this.createPDFInvoicesToolStripMenuItem_Click);
            // 
            // sendEmailWithPDFFilesAttachedToolStripMenuItem
            // 
            this.sendEmailWithPDFFilesAttachedToolStripMenuItem.Name = "sendEmailWithPDFFilesAttachedToolStripMenuItem";
            this.sendEmailWithPDFFilesAttachedToolStripMenuItem.Size = new System.Drawing.Size(400, 22);
            this.sendEmailWithPDFFilesAttachedToolStripMenuItem.Text = "Send e-mail with PDF files attached (selected rows)";
            this.sendEmailWithPDFFilesAttachedToolStripMenuItem.Click += new System.EventHandler(this.sendEmailWithPDFFilesAttachedToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(400, 6);
            // 
            // sendEmailReportExamCentreToolStripMenuItem
            // 
            this.sendEmailReportExamCentreToolStripMenuItem.Name = "sendEmailReportExamCentreToolStripMenuItem";
            this.sendEmailReportExamCentreToolStripMenuItem.Size = new System.Drawing.Size(400, 22);
            this.sendEmailReportExamCentreToolStripMenuItem.Text = "E-mail exam centre report (selected exam centre and block)";
            this.sendEmailReportExamCentreToolStripMenuItem.Click += new System.EventHandler(this.sendEmailReportExamCentreToolStripMenuItem_Click);
            // 
            // postalStickersToolStripMenuItem
            // 
            this.postalStickersToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.createNameListForInvoicesInSelectedPeriodToolStripMenuItem});
            this.postalStickersToolStripMenuItem.Name = "postalStickersToolStripMenuItem";
            this.postalStickersToolStripMenuItem.Size = new System.Drawing.Size(120, 20);
            this.postalStickersToolStripMenuItem.Text = "P&ostal stickers";
            // 
            // createNameListForInvoicesInSelectedPeriodToolStripMenuItem
            // 
            this.createNameListForInvoicesInSelectedPeriodToolStripMenuItem.Name = "createNameListForInvoicesInSelectedPeriodToolStripMenuItem";
            this.createNameListForInvoicesInSelectedPeriodToolStripMenuItem.Size = new System.Drawing.Size(400, 22);
            this.createNameListForInvoicesInSelectedPeriodToolStripMenuItem.Text = "Create name list for invoices in the selected period";
            this.createNameListForInvoicesInSelectedPeriodToolStripMenuItem.Click += new System.EventHandler(this.createNameListForInvoicesInSelectedPeriodToolStripMenuItem_Click);
            // 
            // fullTimeStudentsToolStripMenuItem
            // 
            this.fullTimeStudentsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.showAllSubjectsForTheSelectedBlockToolStripMenuItem,
            this.showAllStudentsPerSubjectPerSelectedBlockToolStripMenuItem});
            this.fullTimeStudentsToolStripMenuItem.Name = "fullTimeStudentsToolStripMenuItem";
            this.fullTimeStudentsToolStripMenuItem.Size = new System.Drawing.Size(141, 20);
            this.fullTimeStudentsToolStripMenuItem.Text = "&Full-time students";
            // 
            // showAllSubjectsForTheSelectedBlockToolStripMenuItem
            // 
            this.showAllSubjectsForTheSelectedBlockToolStripMenuItem.Name = "showAllSubjectsForTheSelectedBlockToolStripMenuItem";
            this.showAllSubjectsForTheSelectedBlockToolStripMenuItem.Size = new System.Drawing.Size(400, 22);
            this.showAllSubjectsForTheSelectedBlockToolStripMenuItem.Text = "Show all subjects for the selected block";
            this.showAllSubjectsForTheSelectedBlockToolStripMenuItem.Click += new System.EventHandler(this.showAllSubjectsForTheSelectedBlockToolStripMenuItem_Click);
            // 
            // showAllStudentsPerSubjectPerSelectedBlockToolStripMenuItem
            // 
            this.showAllStudentsPerSubjectPerSelectedBlockToolStripMenuItem.Name = "showAllStudentsPerSubjectPerSelectedBlockToolStripMenuItem";
            this.showAllStudentsPerSubjectPerSelectedBlockToolStripMenuItem.Size = new System.Drawing.Size(400, 22);
            this.showAllStudentsPerSubjectPerSelectedBlockToolStripMenuItem.Text = "Show all students per subject for the selected block";
            this.showAllStudentsPerSubjectPerSelectedBlockToolStripMenuItem.Click += new System.EventHandler(this.showAllStudentsPerSubjectPerSelectedBlockToolStripMenuItem_Click);
            // 
            // dataVerificationToolStripMenuItem
            // 
            this.dataVerificationToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.showStudentsWithInvalidIDNoPerSelectedBlockToolStripMenuItem,
            this.fixSubjectsremoveToolStripMenuItem,
            this.toolStripSeparator6,
            this.showLogsToolStripMenuItem,
            this.showLogsPeriodToolStripMenuItem});
            this.dataVerificationToolStripMenuItem.Name = "dataVerificationToolStripMenuItem";
            this.dataVerificationToolStripMenuItem.Size = new System.Drawing.Size(134, 20);
            this.dataVerificationToolStripMenuItem.Text = "&Data verification";
            // 
            // showStudentsWithInvalidIDNoPerSelectedBlockToolStripMenuItem
            // 
            this.showStudentsWithInvalidIDNoPerSelectedBlockToolStripMenuItem.Name = "showStudentsWithInvalidIDNoPerSelectedBlockToolStripMenuItem";
            this.showStudentsWithInvalidIDNoPerSelectedBlockToolStripMenuItem.Size = new System.Drawing.Size(400, 22);
            this.showStudentsWithInvalidIDNoPerSelectedBlockToolStripMenuItem.Text = "Show students with an invalid ID number (selected block)";
            this.showStudentsWithInvalidIDNoPerSelectedBlockToolStripMenuItem.Click += new System.EventHandler(this.showStudentsWithInvalidIDNoPerSelectedBlockToolStripMenuItem_Click);
            // 
            // fixSubjectsremoveToolStripMenuItem
            // 
            this.fixSubjectsremoveToolStripMenuItem.Name = "fixSubjectsremoveToolStripMenuItem";
            this.fixSubjectsremoveToolStripMenuItem.Size = new System.Drawing.Size(400, 22);
            this.fixSubjectsremoveToolStripMenuItem.Text = "Fix subjects (remove ' from subject names)";
            this.fixSubjectsremoveToolStripMenuItem.Click += new System.EventHandler(this.fixSubjectsremoveToolStripMenuItem_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(400, 6);
            // 
            // showLogsToolStripMenuItem
            // 
            this.showLogsToolStripMenuItem.Name = "showLogsToolStripMenuItem";
            this.showLogsToolStripMenuItem.Size = new System.Drawing.Size(400, 22);
            this.showLogsToolStripMenuItem.Text = "Show payment logs (From date)";
            this.showLogsToolStripMenuItem.Click += new System.EventHandler(this.showLogsToolStripMenuItem_Click);
            // 
            // showLogsPeriodToolStripMenuItem
            // 
            this.showLogsPeriodToolStripMenuItem.Name = "showLogsPeriodToolStripMenuItem";
            this.showLogsPeriodToolStripMenuItem.Size = new System.Drawing.Size(400, 22);
            this.showLogsPeriodToolStripMenuItem.Text = "Show payment logs (From - To period)";
            this.showLogsPeriodToolStripMenuItem.Click += new System.EventHandler(this.showLogsPeriodToolStripMenuItem_Click);
            // 
            // sMSFunctionsToolStripMenuItem
            // 
            this.sMSFunctionsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sendSMSToSelectedStudentsWithOutstandingInvoicesToolStripMenuItem});
            this.sMSFunctionsToolStripMenuItem.Name = "sMSFunctionsToolStripMenuItem";
            this.sMSFunctionsToolStripMenuItem.Size = new System.Drawing.Size(106, 20);
            this.sMSFunctionsToolStripMenuItem.Text = "S&MS functions";
            // 
            // sendSMSToSelectedStudentsWithOutstandingInvoicesToolStripMenuItem
            // 
            this.sendSMSToSelectedStudentsWithOutstandingInvoicesToolStripMenuItem.Name = "sendSMSToSelectedStudentsWithOutstandingInvoicesToolStripMenuItem";
            this.sendSMSToSelectedStudentsWithOutstandingInvoicesToolStripMenuItem.Size = new System.Drawing.Size(400, 22);
            this.sendSMSToSelectedStudentsWithOutstandingInvoicesToolStripMenuItem.Text = "Send SMS to selected students with outstanding invoices";
            this.sendSMSToSelectedStudentsWithOutstandingInvoicesToolStripMenuItem.Click += new System.EventHandler(this.sendSMSToSelectedStudentsWithOutstandingInvoicesToolStripMenuItem_Click);
            // 
            // prelimsToolStripMenuItem
            // 
            this.prelimsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.localStudentsForSelectedBlockBusinessToolStripMenuItem,
            this.localStudentsForSelectedBlockEngineeringToolStripMenuItem,
            this.outsideStudentsForSelectedBlockBusinessToolStripMenuItem,
            this.outsideStudentsForSelectedBlockEngineeringToolStripMenuItem,
            this.toolStripSeparator7,
            this.internalStudentsPerSelectedBlockToolStripMenuItem,
            this.externalStudentsPerSelectedBlockToolStripMenuItem,
            this.toolStripSeparator8,
            this.markSheetsPerSubjectPerBlockToolStripMenuItem});
            this.prelimsToolStripMenuItem.Name = "prelimsToolStripMenuItem";
            this.prelimsToolStripMenuItem.Size = new System.Drawing.Size(64, 20);
            this.prelimsToolStripMenuItem.Text = "P&relims";
            // 
            // localStudentsForSelectedBlockBusinessToolStripMenuItem
            // 
            this.localStudentsForSelectedBlockBusinessToolStripMenuItem.Name = "localStudentsForSelectedBlockBusinessToolStripMenuItem";
            this.localStudentsForSelectedBlockBusinessToolStripMenuItem.Size = new System.Drawing.Size(400, 22);
            this.localStudentsForSelectedBlockBusinessToolStripMenuItem.Text = "Local students for selected block (Business)";
            this.localStudentsForSelectedBlockBusinessToolStripMenuItem.Click += new System.EventHandler(this.localStudentsForSelectedBlockBusinessToolStripMenuItem_Click);
            // 
            // localStudentsForSelectedBlockEngineeringToolStripMenuItem
            // 
            this.localStudentsForSelectedBlockEngineeringToolStripMenuItem.Name = "localStudentsForSelectedBlockEngineeringToolStripMenuItem";
            this.localStudentsForSelectedBlockEngineeringToolStripMenuItem.Size = new System.Drawing.Size(400, 22);
            this.localStudentsForSelectedBlockEngineeringToolStripMenuItem.Text = "Local students for selected block (Engineering)";
            this.localStudentsForSelectedBlockEngineeringToolStripMenuItem.Click += new System.EventHandler(this.localStudentsForSelectedBlockEngineeringToolStripMenuItem_Click);
            // 
            // outsideStudentsForSelectedBlockBusinessToolStripMenuItem
            // 
            this.outsideStudentsForSelectedBlockBusinessToolStripMenuItem.Name = "outsideStudentsForSelectedBlockBusinessToolStripMenuItem";
            this.outsideStudentsForSelectedBlockBusinessToolStripMenuItem.Size = new System.Drawing.Size(400, 22);
            this.outsideStudentsForSelectedBlockBusinessToolStripMenuItem.Text = "Outside students for selected block (Business)";
            this.outsideStudentsForSelectedBlockBusinessToolStripMenuItem.Click += new System.EventHandler(this.outsideStudentsForSelectedBlockBusinessToolStripMenuItem_Click);
            // 
            // outsideStudentsForSelectedBlockEngineeringToolStripMenuItem
            // 
            this.outsideStudentsForSelectedBlockEngineeringToolStripMenuItem.Name = "outsideStudentsForSelectedBlockEngineeringToolStripMenuItem";
            this.outsideStudentsForSelectedBlockEngineeringToolStripMenuItem.Size = new System.Drawing.Size(400, 22);
            this.outsideStudentsForSelectedBlockEngineeringToolStripMenuItem.Text = "Outside students for selected block (Engineering)";
            this.outsideStudentsForSelectedBlockEngineeringToolStripMenuItem.Click += new System.EventHandler(this.outsideStudentsForSelectedBlockEngineeringToolStripMenuItem_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(400, 6);
            // 
            // internalStudentsPerSelectedBlockToolStripMenuItem
            // 
            this.internalStudentsPerSelectedBlockToolStripMenuItem.Name = "internalStudentsPerSelectedBlockToolStripMenuItem";
            this.internalStudentsPerSelectedBlockToolStripMenuItem.Size = new System.Drawing.Size(400, 22);
            this.internalStudentsPerSelectedBlockToolStripMenuItem.Text = "Internal students per selected block";
            this.internalStudentsPerSelectedBlockToolStripMenuItem.Click += new System.EventHandler(this.internalStudentsPerSelectedBlockToolStripMenuItem_Click);
            // 
            // externalStudentsPerSelectedBlockToolStripMenuItem
            // 
            this.externalStudentsPerSelectedBlockToolStripMenuItem.Name = "externalStudentsPerSelectedBlockToolStripMenuItem";
            this.externalStudentsPerSelectedBlockToolStripMenuItem.Size = new System.Drawing.Size(400, 22);
            this.externalStudentsPerSelectedBlockToolStripMenuItem.Text = "External students per selected block";
            this.externalStudentsPerSelectedBlockToolStripMenuItem.Click += new System.EventHandler(this.externalStudentsPerSelectedBlockToolStripMenuItem_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(400, 6);
            // 
            // markSheetsPerSubjectPerBlockToolStripMenuItem
            // 
            this.markSheetsPerSubjectPerBlockToolStripMenuItem.Name = "markSheetsPerSubjectPerBlockToolStripMenuItem";
            this.markSheetsPerSubjectPerBlockToolStripMenuItem.Size = new System.Drawing.Size(400, 22);
            this.markSheetsPerSubjectPerBlockToolStripMenuItem.Text = "Mark sheets per subject per block";
            this.markSheetsPerSubjectPerBlockToolStripMenuItem.Click += new System.EventHandler(this.markSheetsPerSubjectPerBlockToolStripMenuItem_Click);
            // 
            // pProgress
            // 
            this.pProgress.Controls.Add(this.lblProgress);
            this.pProgress.Controls.Add(this.PB);
            this.pProgress.BackColor = System.Drawing.Color.Silver;
            this.pProgress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pProgress.Location = new System.Drawing.Point(340, 260);
            this.pProgress.Name = "pProgress";
            this.pProgress.Size = new System.Drawing.Size(500, 75);
            this.pProgress.TabIndex = 1;
            this.pProgress.Visible = false;
            // 
            // lblProgress
            // 
            this.lblProgress.Location = new System.Drawing.Point(10, 8);
            this.lblProgress.Name = "lblProgress";
            this.lblProgress.Size = new System.Drawing.Size(478, 23);
            this.lblProgress.TabIndex = 2;
            this.lblProgress.Text = "...";
            this.lblProgress.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PB
            // 
            this.PB.Location = new System.Drawing.Point(10, 38);
            this.PB.Name = "PB";
            this.PB.Size = new System.Drawing.Size(478, 23);
            this.PB.TabIndex = 3;
            // 
            // pMessageDetail
            // 
            this.pMessageDetail.Controls.Add(this.label6);
            this.pMessageDetail.Controls.Add(this.txtSubject);
            this.pMessageDetail.Controls.Add(this.label7);
            this.pMessageDetail.Controls.Add(this.txtMessage);
            this.pMessageDetail.Controls.Add(this.label4);
            this.pMessageDetail.Controls.Add(this.btnSubmitEmailText);
            this.pMessageDetail.Controls.Add(this.btnEmailTextCancel);
            this.pMessageDetail.BackColor = System.Drawing.Color.Silver;
            this.pMessageDetail.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pMessageDetail.Location = new System.Drawing.Point(300, 120);
            this.pMessageDetail.Name = "pMessageDetail";
            this.pMessageDetail.Size = new System.Drawing.Size(560, 330);
            this.pMessageDetail.TabIndex = 4;
            this.pMessageDetail.Visible = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(10, 15);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(46, 13);
            this.label6.TabIndex = 5;
            this.label6.Text = "Subject:";
            // 
            // txtSubject
            // 
            this.txtSubject.Location = new System.Drawing.Point(80, 12);
            this.txtSubject.Name = "txtSubject";
            this.txtSubject.Size = new System.Drawing.Size(460, 20);
            this.txtSubject.TabIndex = 6;
            this.toolTip1.SetToolTip(this.txtSubject, "E-mail subject");
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(10, 45);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 13);
            this.label7.TabIndex = 7;
            this.label7.Text = "Message:";
            // 
            // txtMessage
            // 
            this.txtMessage.Location = new System.Drawing.Point(80, 42);
            this.txtMessage.Multiline = true;
            this.txtMessage.Name = "txtMessage";
            this.txtMessage.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtMessage.Size = new System.Drawing.Size(460, 220);
            this.txtMessage.TabIndex = 8;
            this.toolTip1.SetToolTip(this.txtMessage, "E-mail text, *name* is replaced by the name on each row");
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(80, 268);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(250, 13);
            this.label4.TabIndex = 9;
            this.label4.Text = "*name* in the message is replaced by the name on each row";
            // 
            // btnSubmitEmailText
            // 
            this.btnSubmitEmailText.Location = new System.Drawing.Point(80, 290);
            this.btnSubmitEmailText.Name = "btnSubmitEmailText";
            this.btnSubmitEmailText.Size = new System.Drawing.Size(83, 27);
            this.btnSubmitEmailText.TabIndex = 10;
            this.btnSubmitEmailText.Text = "Send";
            this.btnSubmitEmailText.UseVisualStyleBackColor = true;
            this.toolTip1.SetToolTip(this.btnSubmitEmailText, "Send the e-mail to each selected row with its PDF files attached");
            this.btnSubmitEmailText.Click += new System.EventHandler(this.btnSubmitEmailText_Click);
            // 
            // btnEmailTextCancel
            // 
            this.btnEmailTextCancel.Location = new System.Drawing.Point(457, 290);
            this.btnEmailTextCancel.Name = "btnEmailTextCancel";
            this.btnEmailTextCancel.Size = new System.Drawing.Size(83, 27);
            this.btnEmailTextCancel.TabIndex = 11;
            this.btnEmailTextCancel.Text = "Cancel";
            this.btnEmailTextCancel.UseVisualStyleBackColor = true;
            this.btnEmailTextCancel.Click += new System.EventHandler(this.btnEmailTextCancel_Click);
            // 
            // pEmail
            // 
            this.pEmail.Controls.Add(this.pictureBox1);
            this.pEmail.Controls.Add(this.lblAll);
            this.pEmail.Controls.Add(this.PBAll);
            this.pEmail.Controls.Add(this.lblCurEmail);
            this.pEmail.Controls.Add(this.PBCurEmail);
            this.pEmail.Controls.Add(this.listBox1);
            this.pEmail.BackColor = System.Drawing.Color.Silver;
            this.pEmail.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pEmail.Location = new System.Drawing.Point(17, 32);
            this.pEmail.Name = "pEmail";
            this.pEmail.Size = new System.Drawing.Size(600, 330);
            this.pEmail.TabIndex = 12;
            this.pEmail.Visible = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox1.Location = new System.Drawing.Point(10, 10);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(48, 48);
            this.pictureBox1.TabIndex = 13;
            this.pictureBox1.TabStop = false;
            // 
            // lblAll
            // 
            this.lblAll.AutoSize = true;
            this.lblAll.Location = new System.Drawing.Point(70, 12);
            this.lblAll.Name = "lblAll";
            this.lblAll.Size = new System.Drawing.Size(90, 13);
            this.lblAll.TabIndex = 14;
            this.lblAll.Text = "Sending e-mails:";
            // 
            // PBAll
            // 
            this.PBAll.Location = new System.Drawing.Point(70, 32);
            this.PBAll.Name = "PBAll";
            this.PBAll.Size = new System.Drawing.Size(515, 20);
            this.PBAll.TabIndex = 15;
            // 
            // lblCurEmail
            // 
            this.lblCurEmail.Location = new System.Drawing.Point(70, 62);
            this.lblCurEmail.Name = "lblCurEmail";
            this.lblCurEmail.Size = new System.Drawing.Size(515, 20);
            this.lblCurEmail.TabIndex = 16;
            this.lblCurEmail.Text = "...";
            // 
            // PBCurEmail
            // 
            this.PBCurEmail.Location = new System.Drawing.Point(70, 85);
            this.PBCurEmail.Name = "PBCurEmail";
            this.PBCurEmail.Size = new System.Drawing.Size(515, 20);
            this.PBCurEmail.TabIndex = 17;
            // 
            // listBox1
            // 
            this.listBox1.FormattingEnabled = true;
            this.listBox1.Location = new System.Drawing.Point(10, 118);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(575, 199);
            this.listBox1.TabIndex = 18;
            // 
            // pSMS
            // 
            this.pSMS.Controls.Add(this.lSMS);
            this.pSMS.Controls.Add(this.label10);
            this.pSMS.Controls.Add(this.label11);
            this.pSMS.Controls.Add(this.txtSMSMessage);
            this.pSMS.Controls.Add(this.label5);
            this.pSMS.Controls.Add(this.btnSendSMS);
            this.pSMS.Controls.Add(this.btnCancelSMS);
            this.pSMS.BackColor = System.Drawing.Color.Silver;
            this.pSMS.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pSMS.Location = new System.Drawing.Point(200, 200);
            this.pSMS.Name = "pSMS";
            this.pSMS.Size = new System.Drawing.Size(565, 280);
            this.pSMS.TabIndex = 19;
            this.pSMS.Visible = false;
            // 
            // lSMS
            // 
            this.lSMS.FormattingEnabled = true;
            this.lSMS.Location = new System.Drawing.Point(26, 63);
            this.lSMS.Name = "lSMS";
            this.lSMS.Size = new System.Drawing.Size(510, 160);
            this.lSMS.TabIndex = 20;
            this.lSMS.Visible = false;
            // 
            // label10
            // 
            this.label10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label10.Font = new System.Drawing.Font("Calibri", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(8, 8);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(547, 29);
            this.label10.TabIndex = 21;
            this.label10.Text = "Send SMS to the selected students";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(26, 45);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(53, 13);
            this.label11.TabIndex = 22;
            this.label11.Text = "Message:";
            // 
            // txtSMSMessage
            // 
            this.txtSMSMessage.Location = new System.Drawing.Point(26, 63);
            this.txtSMSMessage.Multiline = true;
            this.txtSMSMessage.Name = "txtSMSMessage";
            this.txtSMSMessage.Size = new System.Drawing.Size(510, 160);
            this.txtSMSMessage.TabIndex = 23;
            this.toolTip1.SetToolTip(this.txtSMSMessage, "SMS text, *name* is replaced by the call name and *inv* by the invoice numbers");
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(120, 240);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(300, 13);
            this.label5.TabIndex = 24;
            this.label5.Text = "*name* = call name, *inv* = invoice numbers";
            // 
            // btnSendSMS
            // 
            this.btnSendSMS.Location = new System.Drawing.Point(26, 235);
            this.btnSendSMS.Name = "btnSendSMS";
            this.btnSendSMS.Size = new System.Drawing.Size(83, 27);
            this.btnSendSMS.TabIndex = 25;
            this.btnSendSMS.Text = "Send SMS";
            this.btnSendSMS.UseVisualStyleBackColor = true;
            this.toolTip1.SetToolTip(this.btnSendSMS, "Send the SMS to each selected student");
            this.btnSendSMS.Click += new System.EventHandler(this.btnSendSMS_Click);
            // 
            // btnCancelSMS
            // 
            this.btnCancelSMS.Location = new System.Drawing.Point(453, 235);
            this.btnCancelSMS.Name = "btnCancelSMS";
            this.btnCancelSMS.Size = new System.Drawing.Size(83, 27);
            this.btnCancelSMS.TabIndex = 26;
            this.btnCancelSMS.Text = "Cancel";
            this.btnCancelSMS.UseVisualStyleBackColor = true;
            this.btnCancelSMS.Click += new System.EventHandler(this.btnCancelSMS_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 35);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(37, 13);
            this.label1.TabIndex = 27;
            this.label1.Text = "Block:";
            // 
            // cBlocks
            // 
            this.cBlocks.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBlocks.FormattingEnabled = true;
            this.cBlocks.Location = new System.Drawing.Point(55, 32);
            this.cBlocks.Name = "cBlocks";
            this.cBlocks.Size = new System.Drawing.Size(100, 21);
            this.cBlocks.TabIndex = 28;
            this.toolTip1.SetToolTip(this.cBlocks, "Select the exam block");
            // 
            // chkBlock
            // 
            this.chkBlock.AutoSize = true;
            this.chkBlock.Location = new System.Drawing.Point(160, 34);
            this.chkBlock.Name = "chkBlock";
            this.chkBlock.Size = new System.Drawing.Size(15, 14);
            this.chkBlock.TabIndex = 29;
            this.chkBlock.UseVisualStyleBackColor = true;
            this.chkBlock.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(180, 35);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(70, 13);
            this.label2.TabIndex = 30;
            this.label2.Text = "Exam centre:";
            // 
            // cExam
            // 
            this.cExam.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cExam.FormattingEnabled = true;
            this.cExam.Location = new System.Drawing.Point(255, 32);
            this.cExam.Name = "cExam";
            this.cExam.Size = new System.Drawing.Size(300, 21);
            this.cExam.TabIndex = 31;
            this.toolTip1.SetToolTip(this.cExam, "Select the exam centre");
            // 
            // btnLoadDBColleges
            // 
            this.btnLoadDBColleges.Location = new System.Drawing.Point(560, 30);
            this.btnLoadDBColleges.Name = "btnLoadDBColleges";
            this.btnLoadDBColleges.Size = new System.Drawing.Size(90, 25);
            this.btnLoadDBColleges.TabIndex = 32;
            this.btnLoadDBColleges.Text = "All colleges";
            this.btnLoadDBColleges.UseVisualStyleBackColor = true;
            this.toolTip1.SetToolTip(this.btnLoadDBColleges, "List all colleges as exam centres");
            this.btnLoadDBColleges.Click += new System.EventHandler(this.btnLoadDBColleges_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(660, 35);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(33, 13);
            this.label8.TabIndex = 33;
            this.label8.Text = "From:";
            // 
            // dpFrom
            // 
            this.dpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dpFrom.Location = new System.Drawing.Point(695, 32);
            this.dpFrom.Name = "dpFrom";
            this.dpFrom.Size = new System.Drawing.Size(95, 20);
            this.dpFrom.TabIndex = 34;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(795, 35);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(23, 13);
            this.label9.TabIndex = 35;
            this.label9.Text = "To:";
            // 
            // dpTo
            // 
            this.dpTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dpTo.Location = new System.Drawing.Point(820, 32);
            this.dpTo.Name = "dpTo";
            this.dpTo.Size = new System.Drawing.Size(95, 20);
            this.dpTo.TabIndex = 36;
            // 
            // btnExportNameList
            // 
            this.btnExportNameList.Location = new System.Drawing.Point(925, 30);
            this.btnExportNameList.Name = "btnExportNameList";
            this.btnExportNameList.Size = new System.Drawing.Size(110, 25);
            this.btnExportNameList.TabIndex = 37;
            this.btnExportNameList.Text = "Export name list";
            this.btnExportNameList.UseVisualStyleBackColor = true;
            this.toolTip1.SetToolTip(this.btnExportNameList, "Export the name list in the grid to the name template in Excel");
            this.btnExportNameList.Click += new System.EventHandler(this.btnExportNameList_Click);
            // 
            // btnExcel
            // 
            this.btnExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExcel.Location = new System.Drawing.Point(1040, 30);
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(65, 25);
            this.btnExcel.TabIndex = 38;
            this.btnExcel.Text = "Excel";
            this.btnExcel.UseVisualStyleBackColor = true;
            this.toolTip1.SetToolTip(this.btnExcel, "Export the grid to Excel");
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Location = new System.Drawing.Point(1110, 30);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(65, 25);
            this.btnClose.TabIndex = 39;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lblCategory
            // 
            this.lblCategory.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCategory.Location = new System.Drawing.Point(12, 62);
            this.lblCategory.Name = "lblCategory";
            this.lblCategory.Size = new System.Drawing.Size(800, 23);
            this.lblCategory.TabIndex = 40;
            this.lblCategory.Text = "Special Reports";
            // 
            // PB1
            // 
            this.PB1.Location = new System.Drawing.Point(820, 64);
            this.PB1.Name = "PB1";
            this.PB1.Size = new System.Drawing.Size(180, 18);
            this.PB1.TabIndex = 41;
            this.PB1.Visible = false;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(1010, 66);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(34, 13);
            this.label3.TabIndex = 42;
            this.label3.Text = "Total:";
            // 
            // lblTotal
            // 
            this.lblTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTotal.Location = new System.Drawing.Point(1050, 62);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(125, 23);
            this.lblTotal.TabIndex = 43;
            this.lblTotal.Text = "0";
            this.lblTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // gP
            // 
            this.gP.AllowUserToAddRows = false;
            this.gP.AllowUserToDeleteRows = false;
            this.gP.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gP.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gP.Location = new System.Drawing.Point(12, 90);
            this.gP.MultiSelect = true;
            this.gP.Name = "gP";
            this.gP.ReadOnly = true;
            this.gP.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gP.Size = new System.Drawing.Size(1163, 560);
            this.gP.TabIndex = 44;
            this.gP.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gP_CellDoubleClick);
            // 
            // frmReporting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1184, 661);
            this.Controls.Add(this.pProgress);
            this.Controls.Add(this.pMessageDetail);
            this.Controls.Add(this.pEmail);
            this.Controls.Add(this.pSMS);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cBlocks);
            this.Controls.Add(this.chkBlock);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cExam);
            this.Controls.Add(this.btnLoadDBColleges);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.dpFrom);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.dpTo);
            this.Controls.Add(this.btnExportNameList);
            this.Controls.Add(this.btnExcel);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.lblCategory);
            this.Controls.Add(this.PB1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lblTotal);
            this.Controls.Add(this.gP);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "frmReporting";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Special Reports";
            this.pProgress.ResumeLayout(false);
            this.pProgress.PerformLayout();
            this.pMessageDetail.ResumeLayout(false);
            this.pMessageDetail.PerformLayout();
            this.pEmail.ResumeLayout(false);
            this.pEmail.PerformLayout();
            this.pSMS.ResumeLayout(false);
            this.pSMS.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gP)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
