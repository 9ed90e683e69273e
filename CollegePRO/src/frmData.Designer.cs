namespace CollegePRO
{
    partial class frmData
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmData));
            this.lblAction = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblT = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lblCID = new System.Windows.Forms.Label();
            this.txtD1 = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.btnSubmit = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.txtD2 = new System.Windows.Forms.TextBox();
            this.txtD3 = new System.Windows.Forms.TextBox();
            this.txtD4 = new System.Windows.Forms.TextBox();
            this.txtD5 = new System.Windows.Forms.TextBox();
            this.txtD6 = new System.Windows.Forms.TextBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabMailSMS = new System.Windows.Forms.TabPage();
            this.tabFixData = new System.Windows.Forms.TabPage();
            this.btnAddRandomPassInd = new System.Windows.Forms.Button();
            this.btnAddRandomCellNumbers = new System.Windows.Forms.Button();
            this.btnRandomRace = new System.Windows.Forms.Button();
            this.btnRandomID = new System.Windows.Forms.Button();
            this.txtLiveStatus = new System.Windows.Forms.TextBox();
            this.txtStatusUsername = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.btnReadLiveStatus = new System.Windows.Forms.Button();
            this.btnAddFinalMarks = new System.Windows.Forms.Button();
            this.btnAddTermMarks = new System.Windows.Forms.Button();
            this.btnFixBDate = new System.Windows.Forms.Button();
            this.L = new System.Windows.Forms.ListBox();
            this.btnFixCallName = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.txtSInvoicesErrors = new System.Windows.Forms.TextBox();
            this.btnFixSInvoices = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.LB = new System.Windows.Forms.ListBox();
            this.PB = new System.Windows.Forms.ProgressBar();
            this.btnFix_CITEMS = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.tabFixDates = new System.Windows.Forms.TabPage();
            this.btnFixDatesFromDepData = new System.Windows.Forms.Button();
            this.btnFixStudentDates = new System.Windows.Forms.Button();
            this.btnReadAndFixDates = new System.Windows.Forms.Button();
            this.lTB = new System.Windows.Forms.ListBox();
            this.btnReadTextFile = new System.Windows.Forms.Button();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.txtTextFile = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.btnShowNewLineCharacters = new System.Windows.Forms.Button();
            this.txtNewLineFileName = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.dpNewInvoices = new System.Windows.Forms.DateTimePicker();
            this.label14 = new System.Windows.Forms.Label();
            this.txtNewInvoiceBlock = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.lStudents = new System.Windows.Forms.ListBox();
            this.btnLoadStudents = new System.Windows.Forms.Button();
            this.btnAddInvoices = new System.Windows.Forms.Button();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.txtFirstLineInExcel = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.txtExcelBlock = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.txtInvDate = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.txtFOS = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.txtSubjectCost = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.txtPostalCode = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.txtTown = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.btnReportInvalidSubjects = new System.Windows.Forms.Button();
            this.btnExportToExcel = new System.Windows.Forms.Button();
            this.btnCheckSubjects = new System.Windows.Forms.Button();
            this.chkDelStudents = new System.Windows.Forms.CheckBox();
            this.btnLinkSubjects = new System.Windows.Forms.Button();
            this.lblStatusExcel = new System.Windows.Forms.Label();
            this.gExcel = new System.Windows.Forms.DataGridView();
            this.btnCopyExcelToDB = new System.Windows.Forms.Button();
            this.btnReadExcelDurban = new System.Windows.Forms.Button();
            this.btnBrowseExcelDurban = new System.Windows.Forms.Button();
            this.txtExcelFN = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.radBusiness = new System.Windows.Forms.RadioButton();
            this.radEngineering = new System.Windows.Forms.RadioButton();
            this.gCSV = new System.Windows.Forms.DataGridView();
            this.label26 = new System.Windows.Forms.Label();
            this.btnCreateDemoEntriesFile = new System.Windows.Forms.Button();
            this.btnExportFinalTorvorixMarks = new System.Windows.Forms.Button();
            this.btnExportTorvorixOfferings = new System.Windows.Forms.Button();
            this.txtFirstRow = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.btnCheckCSVSubjects = new System.Windows.Forms.Button();
            this.btnExcelCSV = new System.Windows.Forms.Button();
            this.btnReportInvalidCSV = new System.Windows.Forms.Button();
            this.chkCSV = new System.Windows.Forms.CheckBox();
            this.btnLinkCSV = new System.Windows.Forms.Button();
            this.lblStatusCSV = new System.Windows.Forms.Label();
            this.btnCopyCSV = new System.Windows.Forms.Button();
            this.btnReadCSV = new System.Windows.Forms.Button();
            this.btnBrowseCSV = new System.Windows.Forms.Button();
            this.txtEXCEL = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.addStudents = new System.Windows.Forms.TabPage();
            this.txtFirstRow_ImportStudents = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.gImportStudents = new System.Windows.Forms.DataGridView();
            this.chkDelStudents_ImportStudents = new System.Windows.Forms.CheckBox();
            this.lblImportStudents = new System.Windows.Forms.Label();
            this.btnImportStudents = new System.Windows.Forms.Button();
            this.btnReadExcel_ImportStudents = new System.Windows.Forms.Button();
            this.btnBrowse_ImportStudents = new System.Windows.Forms.Button();
            this.txtFN_ImportStudents = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.btnSaveFinalMarks = new System.Windows.Forms.Button();
            this.label28 = new System.Windows.Forms.Label();
            this.txtFileName = new System.Windows.Forms.TextBox();
            this.lFinalExamMarks = new System.Windows.Forms.ListBox();
            this.btnCreateFinalMarksTestOutput = new System.Windows.Forms.Button();
            this.radBus = new System.Windows.Forms.RadioButton();
            this.radEng = new System.Windows.Forms.RadioButton();
            this.cBlock = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.button1 = new System.Windows.Forms.Button();
            this.lTest = new System.Windows.Forms.ListBox();
            this.tabControl1.SuspendLayout();
            this.tabMailSMS.SuspendLayout();
            this.tabFixData.SuspendLayout();
            this.tabFixDates.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gExcel)).BeginInit();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gCSV)).BeginInit();
            this.addStudents.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gImportStudents)).BeginInit();
            this.tabPage4.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblAction
            // 
            this.lblAction.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblAction.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(208)))), ((int)(((byte)(241)))));
            this.lblAction.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblAction.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAction.Location = new System.Drawing.Point(22, 25);
            this.lblAction.Name = "lblAction";
            this.lblAction.Size = new System.Drawing.Size(831, 35);
            this.lblAction.TabIndex = 24;
            this.lblAction.Text = "Updates and data imports";
            this.lblAction.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(40, 147);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(104, 16);
            this.label3.TabIndex = 40;
            this.label3.Text = "SMSPortal To";
            this.label3.Visible = false;
            // 
            // lblT
            // 
            this.lblT.AutoSize = true;
            this.lblT.Location = new System.Drawing.Point(478, 17);
            this.lblT.Name = "lblT";
            this.lblT.Size = new System.Drawing.Size(31, 17);
            this.lblT.TabIndex = 38;
            this.lblT.Text = "lblT";
            this.lblT.Visible = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(40, 184);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(138, 16);
            this.label5.TabIndex = 37;
            this.label5.Text = "SMSPortal Domain";
            this.label5.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(40, 110);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(104, 16);
            this.label2.TabIndex = 31;
            this.label2.Text = "SMSPortal To";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(40, 73);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(137, 16);
            this.label1.TabIndex = 29;
            this.label1.Text = "SMSPortal Subject";
            // 
            // btnCancel
            // 
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Location = new System.Drawing.Point(296, 293);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 49);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lblCID
            // 
            this.lblCID.AutoSize = true;
            this.lblCID.Location = new System.Drawing.Point(508, 17);
            this.lblCID.Name = "lblCID";
            this.lblCID.Size = new System.Drawing.Size(44, 17);
            this.lblCID.TabIndex = 27;
            this.lblCID.Text = "lblCID";
            this.lblCID.Visible = false;
            // 
            // txtD1
            // 
            this.txtD1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtD1.Location = new System.Drawing.Point(250, 33);
            this.txtD1.MaxLength = 50;
            this.txtD1.Name = "txtD1";
            this.txtD1.Size = new System.Drawing.Size(298, 23);
            this.txtD1.TabIndex = 0;
            this.txtD1.Text = "txtD1";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(40, 36);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(84, 16);
            this.label7.TabIndex = 16;
            this.label7.Text = "MailBee ID";
            // 
            // btnSubmit
            // 
            this.btnSubmit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSubmit.Location = new System.Drawing.Point(122, 293);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Size = new System.Drawing.Size(75, 50);
            this.btnSubmit.TabIndex = 5;
            this.btnSubmit.Text = "Submit";
            this.btnSubmit.UseVisualStyleBackColor = true;
            this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(40, 221);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(177, 16);
            this.label4.TabIndex = 41;
            this.label4.Text = "SMSPortal Domain PWD";
            this.label4.Visible = false;
            // 
            // txtD2
            // 
            this.txtD2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtD2.Location = new System.Drawing.Point(250, 70);
            this.txtD2.MaxLength = 50;
            this.txtD2.Name = "txtD2";
            this.txtD2.Size = new System.Drawing.Size(298, 23);
            this.txtD2.TabIndex = 46;
            this.txtD2.Text = "txtD2";
            // 
            // txtD3
            // 
            this.txtD3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtD3.Location = new System.Drawing.Point(250, 107);
            this.txtD3.MaxLength = 50;
            this.txtD3.Name = "txtD3";
            this.txtD3.Size = new System.Drawing.Size(298, 23);
            this.txtD3.TabIndex = 47;
            this.txtD3.Text = "txtD3";
            // 
            // txtD4
            // 
            this.txtD4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtD4.Location = new System.Drawing.Point(250, 144);
            this.txtD4.MaxLength = 50;
            this.txtD4.Name = "txtD4";
            this.txtD4.Size = new System.Drawing.Size(298, 23);
            this.txtD4.TabIndex = 48;
            this.txtD4.Text = "txtD4";
            this.txtD4.Visible = false;
            // 
            // txtD5
            // 
            this.txtD5.Enabled = false;
            this.txtD5.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtD5.Location = new System.Drawing.Point(250, 181);
            this.txtD5.MaxLength = 50;
            this.txtD5.Name = "txtD5";
            this.txtD5.Size = new System.Drawing.Size(298, 23);
            this.txtD5.TabIndex = 49;
            this.txtD5.Text = "txtD5";
            this.txtD5.Visible = false;
            // 
            // txtD6
            // 
            this.txtD6.Enabled = false;
            this.txtD6.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtD6.Location = new System.Drawing.Point(250, 218);
            this.txtD6.MaxLength = 50;
            this.txtD6.Name = "txtD6";
            this.txtD6.Size = new System.Drawing.Size(298, 23);
            this.txtD6.TabIndex = 50;
            this.txtD6.Text = "txtD6";
            this.txtD6.Visible = false;
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabMailSMS);
            this.tabControl1.Controls.Add(this.tabFixData);
            this.tabControl1.Controls.Add(this.tabFixDates);
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.addStudents);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControl1.Location = new System.Drawing.Point(22, 75);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(842, 421);
            this.tabControl1.TabIndex = 51;
            // 
            // tabMailSMS
            // 
            this.tabMailSMS.Controls.Add(this.lTest);
            this.tabMailSMS.Controls.Add(this.button1);
            this.tabMailSMS.Controls.Add(this.label7);
            this.tabMailSMS.Controls.Add(this.txtD6);
            this.tabMailSMS.Controls.Add(this.lblT);
            this.tabMailSMS.Controls.Add(this.lblCID);
            this.tabMailSMS.Controls.Add(this.label1);
            this.tabMailSMS.Controls.Add(this.btnSubmit);
            this.tabMailSMS.Controls.Add(this.txtD5);
            this.tabMailSMS.Controls.Add(this.btnCancel);
            this.tabMailSMS.Controls.Add(this.label2);
            this.tabMailSMS.Controls.Add(this.txtD4);
            this.tabMailSMS.Controls.Add(this.txtD1);
            this.tabMailSMS.Controls.Add(this.txtD3);
            this.tabMailSMS.Controls.Add(this.label5);
            this.tabMailSMS.Controls.Add(this.txtD2);
            this.tabMailSMS.Controls.Add(this.label3);
            this.tabMailSMS.Controls.Add(this.label4);
            this.tabMailSMS.Location = new System.Drawing.Point(4, 25);
            this.tabMailSMS.Name = "tabMailSMS";
            this.tabMailSMS.Padding = new System.Windows.Forms.Padding(3);
            this.tabMailSMS.Size = new System.Drawing.Size(834, 392);
            this.tabMailSMS.TabIndex = 0;
            this.tabMailSMS.Text = "Email & SMS Settings";
            this.tabMailSMS.UseVisualStyleBackColor = true;
            // 
            // tabFixData
            // 
            this.tabFixData.Controls.Add(this.btnAddRandomPassInd);
            this.tabFixData.Controls.Add(this.btnAddRandomCellNumbers);
            this.tabFixData.Controls.Add(this.btnRandomRace);
            this.tabFixData.Controls.Add(this.btnRandomID);
            this.tabFixData.Controls.Add(this.txtLiveStatus);
            this.tabFixData.Controls.Add(this.txtStatusUsername);
            this.tabFixData.Controls.Add(this.label25);
            this.tabFixData.Controls.Add(this.btnReadLiveStatus);
            this.tabFixData.Controls.Add(this.btnAddFinalMarks);
            this.tabFixData.Controls.Add(this.btnAddTermMarks);
            this.tabFixData.Controls.Add(this.btnFixBDate);
            this.tabFixData.Controls.Add(this.L);
            this.tabFixData.Controls.Add(this.btnFixCallName);
            this.tabFixData.Controls.Add(this.label9);
            this.tabFixData.Controls.Add(this.txtSInvoicesErrors);
            this.tabFixData.Controls.Add(this.btnFixSInvoices);
            this.tabFixData.Controls.Add(this.label8);
            this.tabFixData.Controls.Add(this.LB);
            this.tabFixData.Controls.Add(this.PB);
            this.tabFixData.Controls.Add(this.btnFix_CITEMS);
            this.tabFixData.Controls.Add(this.label6);
            this.tabFixData.Location = new System.Drawing.Point(4, 25);
            this.tabFixData.Name = "tabFixData";
            this.tabFixData.Padding = new System.Windows.Forms.Padding(3);
            this.tabFixData.Size = new System.Drawing.Size(834, 392);
            this.tabFixData.TabIndex = 1;
            this.tabFixData.Text = "Fix Data";
            this.tabFixData.UseVisualStyleBackColor = true;
            // 
            // btnAddRandomPassInd
            // 
            this.btnAddRandomPassInd.Location = new System.Drawing.Point(575, 136);
            this.btnAddRandomPassInd.Name = "btnAddRandomPassInd";
            this.btnAddRandomPassInd.Size = new System.Drawing.Size(224, 24);
            this.btnAddRandomPassInd.TabIndex = 20;
            this.btnAddRandomPassInd.Text = "Add random Subject Pass Ind";
            this.btnAddRandomPassInd.UseVisualStyleBackColor = true;
            this.btnAddRandomPassInd.Click += new System.EventHandler(this.btnAddRandomPassInd_Click);
            // 
            // btnAddRandomCellNumbers
            // 
            this.btnAddRandomCellNumbers.Location = new System.Drawing.Point(575, 166);
            this.btnAddRandomCellNumbers.Name = "btnAddRandomCellNumbers";
            this.btnAddRandomCellNumbers.Size = new System.Drawing.Size(224, 24);
            this.btnAddRandomCellNumbers.TabIndex = 19;
            this.btnAddRandomCellNumbers.Text = "Add random cell numbers";
            this.btnAddRandomCellNumbers.UseVisualStyleBackColor = true;
            this.btnAddRandomCellNumbers.Click += new System.EventHandler(this.btnAddRandomCellNumbers_Click);
            // 
            // btnRandomRace
            // 
            this.btnRandomRace.Location = new System.Drawing.Point(575, 76);
            this.btnRandomRace.Name = "btnRandomRace";
            this.btnRandomRace.Size = new System.Drawing.Size(224, 24);
            this.btnRandomRace.TabIndex = 18;
            this.btnRandomRace.Text = "Randomize Race (ABCIW)";
            this.btnRandomRace.UseVisualStyleBackColor = true;
            this.btnRandomRace.Click += new System.EventHandler(this.btnRandomRace_Click);
            // 
            // btnRandomID
            // 
            this.btnRandomID.Location = new System.Drawing.Point(575, 46);
            this.btnRandomID.Name = "btnRandomID";
            this.btnRandomID.Size = new System.Drawing.Size(224, 24);
            this.btnRandomID.TabIndex = 17;
            this.btnRandomID.Text = "Randomize last 7 chars in IDNo";
            this.btnRandomID.UseVisualStyleBackColor = true;
            this.btnRandomID.Click += new System.EventHandler(this.btnRandomID_Click);
            // 
            // txtLiveStatus
            // 
            this.txtLiveStatus.Location = new System.Drawing.Point(575, 316);
            this.txtLiveStatus.Multiline = true;
            this.txtLiveStatus.Name = "txtLiveStatus";
            this.txtLiveStatus.Size = new System.Drawing.Size(224, 28);
            this.txtLiveStatus.TabIndex = 16;
            // 
            // txtStatusUsername
            // 
            this.txtStatusUsername.Location = new System.Drawing.Point(715, 225);
            this.txtStatusUsername.Multiline = true;
            this.txtStatusUsername.Name = "txtStatusUsername";
            this.txtStatusUsername.Size = new System.Drawing.Size(84, 28);
            this.txtStatusUsername.TabIndex = 15;
            this.txtStatusUsername.Text = "ABC EL";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label25.Location = new System.Drawing.Point(572, 228);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(126, 17);
            this.label25.TabIndex = 14;
            this.label25.Text = "Test Live Status";
            // 
            // btnReadLiveStatus
            // 
            this.btnReadLiveStatus.Location = new System.Drawing.Point(575, 270);
            this.btnReadLiveStatus.Name = "btnReadLiveStatus";
            this.btnReadLiveStatus.Size = new System.Drawing.Size(224, 40);
            this.btnReadLiveStatus.TabIndex = 13;
            this.btnReadLiveStatus.Text = "Read Live Status";
            this.btnReadLiveStatus.UseVisualStyleBackColor = true;
            this.btnReadLiveStatus.Click += new System.EventHandler(this.btnReadLiveStatus_Click);
            // 
            // btnAddFinalMarks
            // 
            this.btnAddFinalMarks.Location = new System.Drawing.Point(575, 106);
            this.btnAddFinalMarks.Name = "btnAddFinalMarks";
            this.btnAddFinalMarks.Size = new System.Drawing.Size(224, 24);
            this.btnAddFinalMarks.TabIndex = 12;
            this.btnAddFinalMarks.Text = "Add random Final marks";
            this.btnAddFinalMarks.UseVisualStyleBackColor = true;
            this.btnAddFinalMarks.Click += new System.EventHandler(this.btnAddFinalMarks_Click);
            // 
            // btnAddTermMarks
            // 
            this.btnAddTermMarks.Location = new System.Drawing.Point(575, 16);
            this.btnAddTermMarks.Name = "btnAddTermMarks";
            this.btnAddTermMarks.Size = new System.Drawing.Size(224, 24);
            this.btnAddTermMarks.TabIndex = 11;
            this.btnAddTermMarks.Text = "Add random Term marks";
            this.btnAddTermMarks.UseVisualStyleBackColor = true;
            this.btnAddTermMarks.Click += new System.EventHandler(this.btnAddTermMarks_Click);
            // 
            // btnFixBDate
            // 
            this.btnFixBDate.Location = new System.Drawing.Point(31, 333);
            this.btnFixBDate.Name = "btnFixBDate";
            this.btnFixBDate.Size = new System.Drawing.Size(224, 30);
            this.btnFixBDate.TabIndex = 10;
            this.btnFixBDate.Text = "Fix bDate";
            this.btnFixBDate.UseVisualStyleBackColor = true;
            this.btnFixBDate.Click += new System.EventHandler(this.btnFixBDate_Click);
            // 
            // L
            // 
            this.L.FormattingEnabled = true;
            this.L.ItemHeight = 16;
            this.L.Location = new System.Drawing.Point(313, 234);
            this.L.Name = "L";
            this.L.Size = new System.Drawing.Size(233, 68);
            this.L.TabIndex = 9;
            this.L.Click += new System.EventHandler(this.L_Click);
            // 
            // btnFixCallName
            // 
            this.btnFixCallName.Location = new System.Drawing.Point(31, 299);
            this.btnFixCallName.Name = "btnFixCallName";
            this.btnFixCallName.Size = new System.Drawing.Size(224, 30);
            this.btnFixCallName.TabIndex = 8;
            this.btnFixCallName.Text = "Fix CALLNAME";
            this.btnFixCallName.UseVisualStyleBackColor = true;
            this.btnFixCallName.Click += new System.EventHandler(this.btnFixCallName_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(30, 279);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(192, 17);
            this.label9.TabIndex = 7;
            this.label9.Text = "Fix CallName from sName";
            // 
            // txtSInvoicesErrors
            // 
            this.txtSInvoicesErrors.Location = new System.Drawing.Point(318, 308);
            this.txtSInvoicesErrors.Multiline = true;
            this.txtSInvoicesErrors.Name = "txtSInvoicesErrors";
            this.txtSInvoicesErrors.Size = new System.Drawing.Size(218, 50);
            this.txtSInvoicesErrors.TabIndex = 6;
            // 
            // btnFixSInvoices
            // 
            this.btnFixSInvoices.Location = new System.Drawing.Point(31, 246);
            this.btnFixSInvoices.Name = "btnFixSInvoices";
            this.btnFixSInvoices.Size = new System.Drawing.Size(224, 30);
            this.btnFixSInvoices.TabIndex = 5;
            this.btnFixSInvoices.Text = "Fix SINVOICES";
            this.btnFixSInvoices.UseVisualStyleBackColor = true;
            this.btnFixSInvoices.Click += new System.EventHandler(this.btnFixSInvoices_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(30, 184);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(225, 51);
            this.label8.TabIndex = 4;
            this.label8.Text = "Fix the SINVOICES to:\r\n\r\nAdd the Block as field to each";
            // 
            // LB
            // 
            this.LB.FormattingEnabled = true;
            this.LB.ItemHeight = 16;
            this.LB.Location = new System.Drawing.Point(313, 16);
            this.LB.Name = "LB";
            this.LB.Size = new System.Drawing.Size(233, 212);
            this.LB.TabIndex = 3;
            this.LB.Click += new System.EventHandler(this.LB_Click);
            // 
            // PB
            // 
            this.PB.Location = new System.Drawing.Point(31, 369);
            this.PB.Name = "PB";
            this.PB.Size = new System.Drawing.Size(525, 11);
            this.PB.TabIndex = 2;
            // 
            // btnFix_CITEMS
            // 
            this.btnFix_CITEMS.Location = new System.Drawing.Point(31, 94);
            this.btnFix_CITEMS.Name = "btnFix_CITEMS";
            this.btnFix_CITEMS.Size = new System.Drawing.Size(224, 68);
            this.btnFix_CITEMS.TabIndex = 1;
            this.btnFix_CITEMS.Text = "Fix CITEMS";
            this.btnFix_CITEMS.UseVisualStyleBackColor = true;
            this.btnFix_CITEMS.Click += new System.EventHandler(this.btnFix_CITEMS_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(28, 6);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(265, 85);
            this.label6.TabIndex = 0;
            this.label6.Text = "Fix the CITEMS table:\r\nChange the STUDENT field to hold:\r\n\r\n<<SURNAME INIT>>\r\n<<STUDENT IDNo>>";
            // 
            // tabFixDates
            // 
            this.tabFixDates.Controls.Add(this.btnFixDatesFromDepData);
            this.tabFixDates.Controls.Add(this.btnFixStudentDates);
            this.tabFixDates.Controls.Add(this.btnReadAndFixDates);
            this.tabFixDates.Controls.Add(this.lTB);
            this.tabFixDates.Controls.Add(this.btnReadTextFile);
            this.tabFixDates.Controls.Add(this.btnBrowse);
            this.tabFixDates.Controls.Add(this.txtTextFile);
            this.tabFixDates.Controls.Add(this.label10);
            this.tabFixDates.Location = new System.Drawing.Point(4, 25);
            this.tabFixDates.Name = "tabFixDates";
            this.tabFixDates.Size = new System.Drawing.Size(834, 392);
            this.tabFixDates.TabIndex = 2;
            this.tabFixDates.Text = "Fix Subject Dates";
            this.tabFixDates.UseVisualStyleBackColor = true;
            // 
            // btnFixDatesFromDepData
            // 
            this.btnFixDatesFromDepData.Location = new System.Drawing.Point(336, 316);
            this.btnFixDatesFromDepData.Margin = new System.Windows.Forms.Padding(4);
            this.btnFixDatesFromDepData.Name = "btnFixDatesFromDepData";
            this.btnFixDatesFromDepData.Size = new System.Drawing.Size(251, 27);
            this.btnFixDatesFromDepData.TabIndex = 22;
            this.btnFixDatesFromDepData.Text = "Update dates from DEP data";
            this.btnFixDatesFromDepData.UseVisualStyleBackColor = true;
            this.btnFixDatesFromDepData.Click += new System.EventHandler(this.btnFixDatesFromDepData_Click);
            // 
            // btnFixStudentDates
            // 
            this.btnFixStudentDates.Location = new System.Drawing.Point(16, 316);
            this.btnFixStudentDates.Margin = new System.Windows.Forms.Padding(4);
            this.btnFixStudentDates.Name = "btnFixStudentDates";
            this.btnFixStudentDates.Size = new System.Drawing.Size(312, 27);
            this.btnFixStudentDates.TabIndex = 21;
            this.btnFixStudentDates.Text = "Now fix the dates within the Student Subjects";
            this.btnFixStudentDates.UseVisualStyleBackColor = true;
            this.btnFixStudentDates.Click += new System.EventHandler(this.btnFixStudentDates_Click);
            // 
            // btnReadAndFixDates
            // 
            this.btnReadAndFixDates.Location = new System.Drawing.Point(334, 79);
            this.btnReadAndFixDates.Margin = new System.Windows.Forms.Padding(4);
            this.btnReadAndFixDates.Name = "btnReadAndFixDates";
            this.btnReadAndFixDates.Size = new System.Drawing.Size(253, 27);
            this.btnReadAndFixDates.TabIndex = 20;
            this.btnReadAndFixDates.Text = "Read Text File and Fix dates";
            this.btnReadAndFixDates.UseVisualStyleBackColor = true;
            this.btnReadAndFixDates.Click += new System.EventHandler(this.btnReadAndFixDates_Click);
            // 
            // lTB
            // 
            this.lTB.FormattingEnabled = true;
            this.lTB.ItemHeight = 16;
            this.lTB.Location = new System.Drawing.Point(16, 113);
            this.lTB.Name = "lTB";
            this.lTB.Size = new System.Drawing.Size(571, 196);
            this.lTB.TabIndex = 19;
            // 
            // btnReadTextFile
            // 
            this.btnReadTextFile.Location = new System.Drawing.Point(16, 79);
            this.btnReadTextFile.Margin = new System.Windows.Forms.Padding(4);
            this.btnReadTextFile.Name = "btnReadTextFile";
            this.btnReadTextFile.Size = new System.Drawing.Size(253, 27);
            this.btnReadTextFile.TabIndex = 18;
            this.btnReadTextFile.Text = "Read Text File";
            this.btnReadTextFile.UseVisualStyleBackColor = true;
            this.btnReadTextFile.Click += new System.EventHandler(this.btnReadTextFile_Click);
            // 
            // btnBrowse
            // 
            this.btnBrowse.Location = new System.Drawing.Point(547, 35);
            this.btnBrowse.Margin = new System.Windows.Forms.Padding(4);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(40, 27);
            this.btnBrowse.TabIndex = 17;
            this.btnBrowse.Text = "...";
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // txtTextFile
            // 
            this.txtTextFile.Location = new System.Drawing.Point(105, 39);
            this.txtTextFile.Margin = new System.Windows.Forms.Padding(4);
            this.txtTextFile.Name = "txtTextFile";
            this.txtTextFile.Size = new System.Drawing.Size(434, 23);
            this.txtTextFile.TabIndex = 16;
            this.txtTextFile.Text = "txtTextFile";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(22, 42);
            this.label10.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(75, 13);
            this.label10.TabIndex = 15;
            this.label10.Text = "Attachment:";
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.btnShowNewLineCharacters);
            this.tabPage1.Controls.Add(this.txtNewLineFileName);
            this.tabPage1.Controls.Add(this.label29);
            this.tabPage1.Controls.Add(this.dpNewInvoices);
            this.tabPage1.Controls.Add(this.label14);
            this.tabPage1.Controls.Add(this.txtNewInvoiceBlock);
            this.tabPage1.Controls.Add(this.label13);
            this.tabPage1.Controls.Add(this.lStudents);
            this.tabPage1.Controls.Add(this.btnLoadStudents);
            this.tabPage1.Controls.Add(this.btnAddInvoices);
            this.tabPage1.Location = new System.Drawing.Point(4, 25);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(834, 392);
            this.tabPage1.TabIndex = 6;
            this.tabPage1.Text = "Ad-Hoc";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // btnShowNewLineCharacters
            // 
            this.btnShowNewLineCharacters.Location = new System.Drawing.Point(488, 238);
            this.btnShowNewLineCharacters.Name = "btnShowNewLineCharacters";
            this.btnShowNewLineCharacters.Size = new System.Drawing.Size(279, 36);
            this.btnShowNewLineCharacters.TabIndex = 9;
            this.btnShowNewLineCharacters.Text = "Open file and show characters...";
            this.btnShowNewLineCharacters.UseVisualStyleBackColor = true;
            this.btnShowNewLineCharacters.Click += new System.EventHandler(this.btnShowNewLineCharacters_Click);
            // 
            // txtNewLineFileName
            // 
            this.txtNewLineFileName.Location = new System.Drawing.Point(488, 177);
            this.txtNewLineFileName.Name = "txtNewLineFileName";
            this.txtNewLineFileName.Size = new System.Drawing.Size(310, 23);
            this.txtNewLineFileName.TabIndex = 8;
            this.txtNewLineFileName.Text = "c:\\temp\\r2017h.txt";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(493, 203);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(173, 17);
            this.label29.TabIndex = 7;
            this.label29.Text = "Test NEWLINE characters";
            // 
            // dpNewInvoices
            // 
            this.dpNewInvoices.Location = new System.Drawing.Point(601, 111);
            this.dpNewInvoices.Name = "dpNewInvoices";
            this.dpNewInvoices.Size = new System.Drawing.Size(94, 23);
            this.dpNewInvoices.TabIndex = 6;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(507, 117);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(88, 17);
            this.label14.TabIndex = 5;
            this.label14.Text = "Invoice date:";
            // 
            // txtNewInvoiceBlock
            // 
            this.txtNewInvoiceBlock.Location = new System.Drawing.Point(559, 81);
            this.txtNewInvoiceBlock.Name = "txtNewInvoiceBlock";
            this.txtNewInvoiceBlock.Size = new System.Drawing.Size(107, 23);
            this.txtNewInvoiceBlock.TabIndex = 4;
            this.txtNewInvoiceBlock.Text = "201706";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(507, 84);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(46, 17);
            this.label13.TabIndex = 3;
            this.label13.Text = "Block:";
            // 
            // lStudents
            // 
            this.lStudents.FormattingEnabled = true;
            this.lStudents.ItemHeight = 16;
            this.lStudents.Location = new System.Drawing.Point(23, 81);
            this.lStudents.Name = "lStudents";
            this.lStudents.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lStudents.Size = new System.Drawing.Size(423, 276);
            this.lStudents.TabIndex = 2;
            // 
            // btnLoadStudents
            // 
            this.btnLoadStudents.Location = new System.Drawing.Point(143, 19);
            this.btnLoadStudents.Name = "btnLoadStudents";
            this.btnLoadStudents.Size = new System.Drawing.Size(279, 36);
            this.btnLoadStudents.TabIndex = 1;
            this.btnLoadStudents.Text = "Load Students";
            this.btnLoadStudents.UseVisualStyleBackColor = true;
            this.btnLoadStudents.Click += new System.EventHandler(this.btnLoadStudents_Click);
            // 
            // btnAddInvoices
            // 
            this.btnAddInvoices.Location = new System.Drawing.Point(444, 19);
            this.btnAddInvoices.Name = "btnAddInvoices";
            this.btnAddInvoices.Size = new System.Drawing.Size(279, 36);
            this.btnAddInvoices.TabIndex = 0;
            this.btnAddInvoices.Text = "Add invoice for selected students";
            this.btnAddInvoices.UseVisualStyleBackColor = true;
            this.btnAddInvoices.Click += new System.EventHandler(this.btnAddInvoices_Click);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.txtFirstLineInExcel);
            this.tabPage2.Controls.Add(this.label24);
            this.tabPage2.Controls.Add(this.txtExcelBlock);
            this.tabPage2.Controls.Add(this.label21);
            this.tabPage2.Controls.Add(this.txtInvDate);
            this.tabPage2.Controls.Add(this.label20);
            this.tabPage2.Controls.Add(this.txtFOS);
            this.tabPage2.Controls.Add(this.label19);
            this.tabPage2.Controls.Add(this.txtSubjectCost);
            this.tabPage2.Controls.Add(this.label18);
            this.tabPage2.Controls.Add(this.txtPostalCode);
            this.tabPage2.Controls.Add(this.label17);
            this.tabPage2.Controls.Add(this.txtTown);
            this.tabPage2.Controls.Add(this.label16);
            this.tabPage2.Controls.Add(this.btnReportInvalidSubjects);
            this.tabPage2.Controls.Add(this.btnExportToExcel);
            this.tabPage2.Controls.Add(this.btnCheckSubjects);
            this.tabPage2.Controls.Add(this.chkDelStudents);
            this.tabPage2.Controls.Add(this.btnLinkSubjects);
            this.tabPage2.Controls.Add(this.lblStatusExcel);
            this.tabPage2.Controls.Add(this.gExcel);
            this.tabPage2.Controls.Add(this.btnCopyExcelToDB);
            this.tabPage2.Controls.Add(this.btnReadExcelDurban);
            this.tabPage2.Controls.Add(this.btnBrowseExcelDurban);
            this.tabPage2.Controls.Add(this.txtExcelFN);
            this.tabPage2.Controls.Add(this.label15);
            this.tabPage2.Location = new System.Drawing.Point(4, 25);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(834, 392);
            this.tabPage2.TabIndex = 7;
            this.tabPage2.Text = "Durban";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // txtFirstLineInExcel
            // 
            this.txtFirstLineInExcel.Location = new System.Drawing.Point(583, 117);
            this.txtFirstLineInExcel.Name = "txtFirstLineInExcel";
            this.txtFirstLineInExcel.Size = new System.Drawing.Size(60, 23);
            this.txtFirstLineInExcel.TabIndex = 50;
            this.txtFirstLineInExcel.Text = "2";
            this.toolTip1.SetToolTip(this.txtFirstLineInExcel, "College town");
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(467, 120);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(116, 17);
            this.label24.TabIndex = 49;
            this.label24.Text = "First line in excel:";
            // 
            // txtExcelBlock
            // 
            this.txtExcelBlock.Location = new System.Drawing.Point(397, 117);
            this.txtExcelBlock.Name = "txtExcelBlock";
            this.txtExcelBlock.Size = new System.Drawing.Size(60, 23);
            this.txtExcelBlock.TabIndex = 48;
            this.txtExcelBlock.Text = "201706";
            this.toolTip1.SetToolTip(this.txtExcelBlock, "College town");
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(306, 120);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(96, 17);
            this.label21.TabIndex = 47;
            this.label21.Text = "Subject block:";
            // 
            // txtInvDate
            // 
            this.txtInvDate.Location = new System.Drawing.Point(110, 117);
            this.txtInvDate.Name = "txtInvDate";
            this.txtInvDate.Size = new System.Drawing.Size(190, 23);
            this.txtInvDate.TabIndex = 46;
            this.txtInvDate.Text = "01 Mar 2017";
            this.toolTip1.SetToolTip(this.txtInvDate, "College town");
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(19, 120);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(88, 17);
            this.label20.TabIndex = 45;
            this.label20.Text = "Invoice date:";
            // 
            // txtFOS
            // 
            this.txtFOS.Location = new System.Drawing.Point(641, 88);
            this.txtFOS.Name = "txtFOS";
            this.txtFOS.Size = new System.Drawing.Size(115, 23);
            this.txtFOS.TabIndex = 44;
            this.txtFOS.Text = "Business";
            this.toolTip1.SetToolTip(this.txtFOS, "Business or Engineering");
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(604, 91);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(40, 17);
            this.label19.TabIndex = 43;
            this.label19.Text = "FOS:";
            // 
            // txtSubjectCost
            // 
            this.txtSubjectCost.Location = new System.Drawing.Point(546, 88);
            this.txtSubjectCost.Name = "txtSubjectCost";
            this.txtSubjectCost.Size = new System.Drawing.Size(52, 23);
            this.txtSubjectCost.TabIndex = 42;
            this.txtSubjectCost.Text = "900";
            this.toolTip1.SetToolTip(this.txtSubjectCost, "Value > 0");
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(455, 91);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(91, 17);
            this.label18.TabIndex = 41;
            this.label18.Text = "Subject Cost:";
            // 
            // txtPostalCode
            // 
            this.txtPostalCode.Location = new System.Drawing.Point(397, 88);
            this.txtPostalCode.Name = "txtPostalCode";
            this.txtPostalCode.Size = new System.Drawing.Size(52, 23);
            this.txtPostalCode.TabIndex = 40;
            this.txtPostalCode.Text = "5600";
            this.toolTip1.SetToolTip(this.txtPostalCode, "Postal code where the student is from");
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(306, 91);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(86, 17);
            this.label17.TabIndex = 39;
            this.label17.Text = "Postal code:";
            // 
            // txtTown
            // 
            this.txtTown.Location = new System.Drawing.Point(110, 88);
            this.txtTown.Name = "txtTown";
            this.txtTown.Size = new System.Drawing.Size(190, 23);
            this.txtTown.TabIndex = 38;
            this.txtTown.Text = "King Williams Town";
            this.toolTip1.SetToolTip(this.txtTown, "College town");
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(19, 91);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(85, 17);
            this.label16.TabIndex = 37;
            this.label16.Text = "Town name:";
            // 
            // btnReportInvalidSubjects
            // 
            this.btnReportInvalidSubjects.Location = new System.Drawing.Point(570, 52);
            this.btnReportInvalidSubjects.Name = "btnReportInvalidSubjects";
            this.btnReportInvalidSubjects.Size = new System.Drawing.Size(174, 26);
            this.btnReportInvalidSubjects.TabIndex = 36;
            this.btnReportInvalidSubjects.Text = "Report Invalid Subjects";
            this.toolTip1.SetToolTip(this.btnReportInvalidSubjects, "Show subjects that are invalid");
            this.btnReportInvalidSubjects.UseVisualStyleBackColor = true;
            this.btnReportInvalidSubjects.Click += new System.EventHandler(this.btnReportInvalidSubjects_Click);
            // 
            // btnExportToExcel
            // 
            this.btnExportToExcel.Location = new System.Drawing.Point(757, 51);
            this.btnExportToExcel.Margin = new System.Windows.Forms.Padding(4);
            this.btnExportToExcel.Name = "btnExportToExcel";
            this.btnExportToExcel.Size = new System.Drawing.Size(70, 27);
            this.btnExportToExcel.TabIndex = 35;
            this.btnExportToExcel.Text = "Excel";
            this.toolTip1.SetToolTip(this.btnExportToExcel, "Export to excel");
            this.btnExportToExcel.UseVisualStyleBackColor = true;
            this.btnExportToExcel.Click += new System.EventHandler(this.btnExportToExcel_Click);
            // 
            // btnCheckSubjects
            // 
            this.btnCheckSubjects.Location = new System.Drawing.Point(571, 16);
            this.btnCheckSubjects.Margin = new System.Windows.Forms.Padding(4);
            this.btnCheckSubjects.Name = "btnCheckSubjects";
            this.btnCheckSubjects.Size = new System.Drawing.Size(256, 27);
            this.btnCheckSubjects.TabIndex = 33;
            this.btnCheckSubjects.Text = "Check Subjects";
            this.toolTip1.SetToolTip(this.btnCheckSubjects, "Check if all subjects are in the department subject list");
            this.btnCheckSubjects.UseVisualStyleBackColor = true;
            this.btnCheckSubjects.Click += new System.EventHandler(this.btnCheckSubjects_Click);
            // 
            // chkDelStudents
            // 
            this.chkDelStudents.AutoSize = true;
            this.chkDelStudents.Checked = true;
            this.chkDelStudents.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDelStudents.Location = new System.Drawing.Point(135, 53);
            this.chkDelStudents.Name = "chkDelStudents";
            this.chkDelStudents.Size = new System.Drawing.Size(108, 21);
            this.chkDelStudents.TabIndex = 32;
            this.chkDelStudents.Text = "Del Students";
            this.toolTip1.SetToolTip(this.chkDelStudents, "Delete all students in database before the new students are beeing imported");
            this.chkDelStudents.UseVisualStyleBackColor = true;
            // 
            // btnLinkSubjects
            // 
            this.btnLinkSubjects.Enabled = false;
            this.btnLinkSubjects.Location = new System.Drawing.Point(417, 51);
            this.btnLinkSubjects.Margin = new System.Windows.Forms.Padding(4);
            this.btnLinkSubjects.Name = "btnLinkSubjects";
            this.btnLinkSubjects.Size = new System.Drawing.Size(146, 27);
            this.btnLinkSubjects.TabIndex = 31;
            this.btnLinkSubjects.Text = "Link Valid Subjects";
            this.toolTip1.SetToolTip(this.btnLinkSubjects, "Add subject records for each student according to excel file");
            this.btnLinkSubjects.UseVisualStyleBackColor = true;
            this.btnLinkSubjects.Click += new System.EventHandler(this.btnLinkSubjects_Click);
            // 
            // lblStatusExcel
            // 
            this.lblStatusExcel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblStatusExcel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatusExcel.Location = new System.Drawing.Point(13, 55);
            this.lblStatusExcel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblStatusExcel.Name = "lblStatusExcel";
            this.lblStatusExcel.Size = new System.Drawing.Size(105, 15);
            this.lblStatusExcel.TabIndex = 30;
            this.lblStatusExcel.Text = "status";
            // 
            // gExcel
            // 
            this.gExcel.AllowUserToAddRows = false;
            this.gExcel.AllowUserToDeleteRows = false;
            this.gExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gExcel.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gExcel.Location = new System.Drawing.Point(16, 140);
            this.gExcel.MultiSelect = false;
            this.gExcel.Name = "gExcel";
            this.gExcel.ReadOnly = true;
            this.gExcel.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gExcel.Size = new System.Drawing.Size(811, 249);
            this.gExcel.TabIndex = 29;
            // 
            // btnCopyExcelToDB
            // 
            this.btnCopyExcelToDB.Enabled = false;
            this.btnCopyExcelToDB.Location = new System.Drawing.Point(246, 51);
            this.btnCopyExcelToDB.Margin = new System.Windows.Forms.Padding(4);
            this.btnCopyExcelToDB.Name = "btnCopyExcelToDB";
            this.btnCopyExcelToDB.Size = new System.Drawing.Size(163, 27);
            this.btnCopyExcelToDB.TabIndex = 25;
            this.btnCopyExcelToDB.Text = "Copy students to DB";
            this.toolTip1.SetToolTip(this.btnCopyExcelToDB, "Import students to DB");
            this.btnCopyExcelToDB.UseVisualStyleBackColor = true;
            this.btnCopyExcelToDB.Click += new System.EventHandler(this.btnCopyExcelToDB_Click);
            // 
            // btnReadExcelDurban
            // 
            this.btnReadExcelDurban.Location = new System.Drawing.Point(465, 16);
            this.btnReadExcelDurban.Margin = new System.Windows.Forms.Padding(4);
            this.btnReadExcelDurban.Name = "btnReadExcelDurban";
            this.btnReadExcelDurban.Size = new System.Drawing.Size(98, 27);
            this.btnReadExcelDurban.TabIndex = 24;
            this.btnReadExcelDurban.Text = "Read Excel";
            this.toolTip1.SetToolTip(this.btnReadExcelDurban, "Read excel into grid");
            this.btnReadExcelDurban.UseVisualStyleBackColor = true;
            this.btnReadExcelDurban.Click += new System.EventHandler(this.btnReadExcelDurban_Click);
            // 
            // btnBrowseExcelDurban
            // 
            this.btnBrowseExcelDurban.Location = new System.Drawing.Point(417, 16);
            this.btnBrowseExcelDurban.Margin = new System.Windows.Forms.Padding(4);
            this.btnBrowseExcelDurban.Name = "btnBrowseExcelDurban";
            this.btnBrowseExcelDurban.Size = new System.Drawing.Size(40, 27);
            this.btnBrowseExcelDurban.TabIndex = 23;
            this.btnBrowseExcelDurban.Text = "...";
            this.toolTip1.SetToolTip(this.btnBrowseExcelDurban, "Browse for EXCEL file to import");
            this.btnBrowseExcelDurban.UseVisualStyleBackColor = true;
            this.btnBrowseExcelDurban.Click += new System.EventHandler(this.btnBrowseExcelDurban_Click);
            // 
            // txtExcelFN
            // 
            this.txtExcelFN.Location = new System.Drawing.Point(93, 18);
            this.txtExcelFN.Margin = new System.Windows.Forms.Padding(4);
            this.txtExcelFN.Name = "txtExcelFN";
            this.txtExcelFN.Size = new System.Drawing.Size(316, 23);
            this.txtExcelFN.TabIndex = 22;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(10, 21);
            this.label15.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(63, 13);
            this.label15.TabIndex = 21;
            this.label15.Text = "Excel file:";
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.radBusiness);
            this.tabPage3.Controls.Add(this.radEngineering);
            this.tabPage3.Controls.Add(this.gCSV);
            this.tabPage3.Controls.Add(this.label26);
            this.tabPage3.Controls.Add(this.btnCreateDemoEntriesFile);
            this.tabPage3.Controls.Add(this.btnExportFinalTorvorixMarks);
            this.tabPage3.Controls.Add(this.btnExportTorvorixOfferings);
            this.tabPage3.Controls.Add(this.txtFirstRow);
            this.tabPage3.Controls.Add(this.label23);
            this.tabPage3.Controls.Add(this.btnCheckCSVSubjects);
            this.tabPage3.Controls.Add(this.btnExcelCSV);
            this.tabPage3.Controls.Add(this.btnReportInvalidCSV);
            this.tabPage3.Controls.Add(this.chkCSV);
            this.tabPage3.Controls.Add(this.btnLinkCSV);
            this.tabPage3.Controls.Add(this.lblStatusCSV);
            this.tabPage3.Controls.Add(this.btnCopyCSV);
            this.tabPage3.Controls.Add(this.btnReadCSV);
            this.tabPage3.Controls.Add(this.btnBrowseCSV);
            this.tabPage3.Controls.Add(this.txtEXCEL);
            this.tabPage3.Controls.Add(this.label22);
            this.tabPage3.Location = new System.Drawing.Point(4, 25);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(834, 392);
            this.tabPage3.TabIndex = 8;
            this.tabPage3.Text = "OB";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // radBusiness
            // 
            this.radBusiness.AutoSize = true;
            this.radBusiness.Location = new System.Drawing.Point(367, 36);
            this.radBusiness.Name = "radBusiness";
            this.radBusiness.Size = new System.Drawing.Size(83, 21);
            this.radBusiness.TabIndex = 51;
            this.radBusiness.TabStop = true;
            this.radBusiness.Text = "Business";
            this.radBusiness.UseVisualStyleBackColor = true;
            // 
            // radEngineering
            // 
            this.radEngineering.AutoSize = true;
            this.radEngineering.Location = new System.Drawing.Point(259, 34);
            this.radEngineering.Name = "radEngineering";
            this.radEngineering.Size = new System.Drawing.Size(102, 21);
            this.radEngineering.TabIndex = 50;
            this.radEngineering.TabStop = true;
            this.radEngineering.Text = "Engineering";
            this.radEngineering.UseVisualStyleBackColor = true;
            // 
            // gCSV
            // 
            this.gCSV.AllowUserToAddRows = false;
            this.gCSV.AllowUserToDeleteRows = false;
            this.gCSV.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gCSV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gCSV.Location = new System.Drawing.Point(12, 82);
            this.gCSV.MultiSelect = false;
            this.gCSV.Name = "gCSV";
            this.gCSV.ReadOnly = true;
            this.gCSV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gCSV.Size = new System.Drawing.Size(811, 296);
            this.gCSV.TabIndex = 34;
            this.gCSV.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gCSV_CellDoubleClick);
            // 
            // label26
            // 
            this.label26.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label26.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label26.Location = new System.Drawing.Point(260, 209);
            this.label26.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(180, 32);
            this.label26.TabIndex = 49;
            this.label26.Text = "LOADING EXCEL ...";
            // 
            // btnCreateDemoEntriesFile
            // 
            this.btnCreateDemoEntriesFile.Location = new System.Drawing.Point(681, 33);
            this.btnCreateDemoEntriesFile.Name = "btnCreateDemoEntriesFile";
            this.btnCreateDemoEntriesFile.Size = new System.Drawing.Size(145, 23);
            this.btnCreateDemoEntriesFile.TabIndex = 48;
            this.btnCreateDemoEntriesFile.Text = "Demo Entries File";
            this.btnCreateDemoEntriesFile.UseVisualStyleBackColor = true;
            this.btnCreateDemoEntriesFile.Click += new System.EventHandler(this.btnCreateDemoEntriesFile_Click);
            // 
            // btnExportFinalTorvorixMarks
            // 
            this.btnExportFinalTorvorixMarks.Location = new System.Drawing.Point(755, 10);
            this.btnExportFinalTorvorixMarks.Name = "btnExportFinalTorvorixMarks";
            this.btnExportFinalTorvorixMarks.Size = new System.Drawing.Size(71, 24);
            this.btnExportFinalTorvorixMarks.TabIndex = 47;
            this.btnExportFinalTorvorixMarks.Text = "Exp Fin";
            this.btnExportFinalTorvorixMarks.UseVisualStyleBackColor = true;
            this.btnExportFinalTorvorixMarks.Click += new System.EventHandler(this.btnExportFinalTorvorixMarks_Click);
            // 
            // btnExportTorvorixOfferings
            // 
            this.btnExportTorvorixOfferings.Location = new System.Drawing.Point(681, 9);
            this.btnExportTorvorixOfferings.Name = "btnExportTorvorixOfferings";
            this.btnExportTorvorixOfferings.Size = new System.Drawing.Size(71, 24);
            this.btnExportTorvorixOfferings.TabIndex = 46;
            this.btnExportTorvorixOfferings.Text = "Exp Off";
            this.btnExportTorvorixOfferings.UseVisualStyleBackColor = true;
            this.btnExportTorvorixOfferings.Click += new System.EventHandler(this.btnExportTorvorixOfferings_Click);
            // 
            // txtFirstRow
            // 
            this.txtFirstRow.Location = new System.Drawing.Point(76, 58);
            this.txtFirstRow.Margin = new System.Windows.Forms.Padding(4);
            this.txtFirstRow.Name = "txtFirstRow";
            this.txtFirstRow.Size = new System.Drawing.Size(44, 23);
            this.txtFirstRow.TabIndex = 45;
            this.txtFirstRow.Text = "2";
            this.txtFirstRow.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.Location = new System.Drawing.Point(20, 62);
            this.label23.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(57, 13);
            this.label23.TabIndex = 44;
            this.label23.Text = "1st Row:";
            // 
            // btnCheckCSVSubjects
            // 
            this.btnCheckCSVSubjects.Location = new System.Drawing.Point(553, 9);
            this.btnCheckCSVSubjects.Name = "btnCheckCSVSubjects";
            this.btnCheckCSVSubjects.Size = new System.Drawing.Size(122, 26);
            this.btnCheckCSVSubjects.TabIndex = 43;
            this.btnCheckCSVSubjects.Text = "Check subjects";
            this.btnCheckCSVSubjects.UseVisualStyleBackColor = true;
            this.btnCheckCSVSubjects.Click += new System.EventHandler(this.btnCheckCSVSubjects_Click);
            // 
            // btnExcelCSV
            // 
            this.btnExcelCSV.Location = new System.Drawing.Point(756, 54);
            this.btnExcelCSV.Margin = new System.Windows.Forms.Padding(4);
            this.btnExcelCSV.Name = "btnExcelCSV";
            this.btnExcelCSV.Size = new System.Drawing.Size(70, 27);
            this.btnExcelCSV.TabIndex = 42;
            this.btnExcelCSV.Text = "Excel";
            this.toolTip1.SetToolTip(this.btnExcelCSV, "Export to excel");
            this.btnExcelCSV.UseVisualStyleBackColor = true;
            this.btnExcelCSV.Click += new System.EventHandler(this.btnExcelCSV_Click);
            // 
            // btnReportInvalidCSV
            // 
            this.btnReportInvalidCSV.Location = new System.Drawing.Point(580, 54);
            this.btnReportInvalidCSV.Name = "btnReportInvalidCSV";
            this.btnReportInvalidCSV.Size = new System.Drawing.Size(174, 26);
            this.btnReportInvalidCSV.TabIndex = 41;
            this.btnReportInvalidCSV.Text = "Report Invalid Subjects";
            this.toolTip1.SetToolTip(this.btnReportInvalidCSV, "Show subjects that are invalid");
            this.btnReportInvalidCSV.UseVisualStyleBackColor = true;
            // 
            // chkCSV
            // 
            this.chkCSV.AutoSize = true;
            this.chkCSV.Checked = true;
            this.chkCSV.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkCSV.Location = new System.Drawing.Point(145, 55);
            this.chkCSV.Name = "chkCSV";
            this.chkCSV.Size = new System.Drawing.Size(108, 21);
            this.chkCSV.TabIndex = 40;
            this.chkCSV.Text = "Del Students";
            this.toolTip1.SetToolTip(this.chkCSV, "Delete all students in database before the new students are beeing imported");
            this.chkCSV.UseVisualStyleBackColor = true;
            // 
            // btnLinkCSV
            // 
            this.btnLinkCSV.Location = new System.Drawing.Point(427, 53);
            this.btnLinkCSV.Margin = new System.Windows.Forms.Padding(4);
            this.btnLinkCSV.Name = "btnLinkCSV";
            this.btnLinkCSV.Size = new System.Drawing.Size(146, 27);
            this.btnLinkCSV.TabIndex = 39;
            this.btnLinkCSV.Text = "Link Valid Subjects";
            this.toolTip1.SetToolTip(this.btnLinkCSV, "Add subject records for each student according to excel file");
            this.btnLinkCSV.UseVisualStyleBackColor = true;
            this.btnLinkCSV.Click += new System.EventHandler(this.btnLinkCSV_Click);
            // 
            // lblStatusCSV
            // 
            this.lblStatusCSV.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblStatusCSV.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatusCSV.Location = new System.Drawing.Point(15, 39);
            this.lblStatusCSV.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblStatusCSV.Name = "lblStatusCSV";
            this.lblStatusCSV.Size = new System.Drawing.Size(105, 15);
            this.lblStatusCSV.TabIndex = 38;
            this.lblStatusCSV.Text = "status";
            // 
            // btnCopyCSV
            // 
            this.btnCopyCSV.Location = new System.Drawing.Point(260, 53);
            this.btnCopyCSV.Margin = new System.Windows.Forms.Padding(4);
            this.btnCopyCSV.Name = "btnCopyCSV";
            this.btnCopyCSV.Size = new System.Drawing.Size(159, 27);
            this.btnCopyCSV.TabIndex = 37;
            this.btnCopyCSV.Text = "Copy students to DB";
            this.toolTip1.SetToolTip(this.btnCopyCSV, "Import students to DB");
            this.btnCopyCSV.UseVisualStyleBackColor = true;
            this.btnCopyCSV.Click += new System.EventHandler(this.btnCopyCSV_Click);
            // 
            // btnReadCSV
            // 
            this.btnReadCSV.Location = new System.Drawing.Point(448, 9);
            this.btnReadCSV.Margin = new System.Windows.Forms.Padding(4);
            this.btnReadCSV.Name = "btnReadCSV";
            this.btnReadCSV.Size = new System.Drawing.Size(98, 27);
            this.btnReadCSV.TabIndex = 33;
            this.btnReadCSV.Text = "Read EXCEL";
            this.toolTip1.SetToolTip(this.btnReadCSV, "Read csv into grid");
            this.btnReadCSV.UseVisualStyleBackColor = true;
            this.btnReadCSV.Click += new System.EventHandler(this.btnReadCSV_Click);
            // 
            // btnBrowseCSV
            // 
            this.btnBrowseCSV.Location = new System.Drawing.Point(416, 11);
            this.btnBrowseCSV.Margin = new System.Windows.Forms.Padding(4);
            this.btnBrowseCSV.Name = "btnBrowseCSV";
            this.btnBrowseCSV.Size = new System.Drawing.Size(24, 27);
            this.btnBrowseCSV.TabIndex = 32;
            this.btnBrowseCSV.Text = "...";
            this.toolTip1.SetToolTip(this.btnBrowseCSV, "Browse for EXCEL file to import");
            this.btnBrowseCSV.UseVisualStyleBackColor = true;
            this.btnBrowseCSV.Click += new System.EventHandler(this.btnBrowseCSV_Click);
            // 
            // txtEXCEL
            // 
            this.txtEXCEL.Location = new System.Drawing.Point(47, 12);
            this.txtEXCEL.Margin = new System.Windows.Forms.Padding(4);
            this.txtEXCEL.Name = "txtEXCEL";
            this.txtEXCEL.Size = new System.Drawing.Size(361, 23);
            this.txtEXCEL.TabIndex = 31;
            this.txtEXCEL.Text = "C:\\Data\\GALVOLIO_CLIENTS\\Dravivio NN\\N1-N3 Eng 2017 students.xlsx";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.Location = new System.Drawing.Point(9, 16);
            this.label22.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(35, 13);
            this.label22.TabIndex = 30;
            this.label22.Text = "CSV:";
            // 
            // addStudents
            // 
            this.addStudents.Controls.Add(this.txtFirstRow_ImportStudents);
            this.addStudents.Controls.Add(this.label27);
            this.addStudents.Controls.Add(this.gImportStudents);
            this.addStudents.Controls.Add(this.chkDelStudents_ImportStudents);
            this.addStudents.Controls.Add(this.lblImportStudents);
            this.addStudents.Controls.Add(this.btnImportStudents);
            this.addStudents.Controls.Add(this.btnReadExcel_ImportStudents);
            this.addStudents.Controls.Add(this.btnBrowse_ImportStudents);
            this.addStudents.Controls.Add(this.txtFN_ImportStudents);
            this.addStudents.Controls.Add(this.label12);
            this.addStudents.Location = new System.Drawing.Point(4, 25);
            this.addStudents.Name = "addStudents";
            this.addStudents.Size = new System.Drawing.Size(834, 392);
            this.addStudents.TabIndex = 9;
            this.addStudents.Text = "Import Students XLSX";
            this.addStudents.UseVisualStyleBackColor = true;
            // 
            // txtFirstRow_ImportStudents
            // 
            this.txtFirstRow_ImportStudents.Location = new System.Drawing.Point(232, 53);
            this.txtFirstRow_ImportStudents.Margin = new System.Windows.Forms.Padding(4);
            this.txtFirstRow_ImportStudents.Name = "txtFirstRow_ImportStudents";
            this.txtFirstRow_ImportStudents.Size = new System.Drawing.Size(44, 23);
            this.txtFirstRow_ImportStudents.TabIndex = 47;
            this.txtFirstRow_ImportStudents.Text = "2";
            this.txtFirstRow_ImportStudents.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.Location = new System.Drawing.Point(176, 57);
            this.label27.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(57, 13);
            this.label27.TabIndex = 46;
            this.label27.Text = "1st Row:";
            // 
            // gImportStudents
            // 
            this.gImportStudents.AllowUserToAddRows = false;
            this.gImportStudents.AllowUserToDeleteRows = false;
            this.gImportStudents.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gImportStudents.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gImportStudents.Location = new System.Drawing.Point(16, 85);
            this.gImportStudents.MultiSelect = false;
            this.gImportStudents.Name = "gImportStudents";
            this.gImportStudents.ReadOnly = true;
            this.gImportStudents.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gImportStudents.Size = new System.Drawing.Size(811, 304);
            this.gImportStudents.TabIndex = 40;
            // 
            // chkDelStudents_ImportStudents
            // 
            this.chkDelStudents_ImportStudents.AutoSize = true;
            this.chkDelStudents_ImportStudents.Checked = true;
            this.chkDelStudents_ImportStudents.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDelStudents_ImportStudents.Location = new System.Drawing.Point(325, 53);
            this.chkDelStudents_ImportStudents.Name = "chkDelStudents_ImportStudents";
            this.chkDelStudents_ImportStudents.Size = new System.Drawing.Size(108, 21);
            this.chkDelStudents_ImportStudents.TabIndex = 39;
            this.chkDelStudents_ImportStudents.Text = "Del Students";
            this.toolTip1.SetToolTip(this.chkDelStudents_ImportStudents, "Delete all students in database before the new students are beeing imported");
            this.chkDelStudents_ImportStudents.UseVisualStyleBackColor = true;
            // 
            // lblImportStudents
            // 
            this.lblImportStudents.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblImportStudents.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblImportStudents.Location = new System.Drawing.Point(49, 55);
            this.lblImportStudents.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblImportStudents.Name = "lblImportStudents";
            this.lblImportStudents.Size = new System.Drawing.Size(105, 15);
            this.lblImportStudents.TabIndex = 38;
            this.lblImportStudents.Text = "status";
            // 
            // btnImportStudents
            // 
            this.btnImportStudents.Enabled = false;
            this.btnImportStudents.Location = new System.Drawing.Point(436, 51);
            this.btnImportStudents.Margin = new System.Windows.Forms.Padding(4);
            this.btnImportStudents.Name = "btnImportStudents";
            this.btnImportStudents.Size = new System.Drawing.Size(163, 27);
            this.btnImportStudents.TabIndex = 37;
            this.btnImportStudents.Text = "Copy students to DB";
            this.toolTip1.SetToolTip(this.btnImportStudents, "Import students to DB");
            this.btnImportStudents.UseVisualStyleBackColor = true;
            this.btnImportStudents.Click += new System.EventHandler(this.btnImportStudents_Click);
            // 
            // btnReadExcel_ImportStudents
            // 
            this.btnReadExcel_ImportStudents.Location = new System.Drawing.Point(501, 16);
            this.btnReadExcel_ImportStudents.Margin = new System.Windows.Forms.Padding(4);
            this.btnReadExcel_ImportStudents.Name = "btnReadExcel_ImportStudents";
            this.btnReadExcel_ImportStudents.Size = new System.Drawing.Size(98, 27);
            this.btnReadExcel_ImportStudents.TabIndex = 36;
            this.btnReadExcel_ImportStudents.Text = "Read Excel";
            this.toolTip1.SetToolTip(this.btnReadExcel_ImportStudents, "Read excel into grid");
            this.btnReadExcel_ImportStudents.UseVisualStyleBackColor = true;
            this.btnReadExcel_ImportStudents.Click += new System.EventHandler(this.btnReadExcel_ImportStudents_Click);
            // 
            // btnBrowse_ImportStudents
            // 
            this.btnBrowse_ImportStudents.Location = new System.Drawing.Point(453, 16);
            this.btnBrowse_ImportStudents.Margin = new System.Windows.Forms.Padding(4);
            this.btnBrowse_ImportStudents.Name = "btnBrowse_ImportStudents";
            this.btnBrowse_ImportStudents.Size = new System.Drawing.Size(40, 27);
            this.btnBrowse_ImportStudents.TabIndex = 35;
            this.btnBrowse_ImportStudents.Text = "...";
            this.toolTip1.SetToolTip(this.btnBrowse_ImportStudents, "Browse for EXCEL file to import");
            this.btnBrowse_ImportStudents.UseVisualStyleBackColor = true;
            this.btnBrowse_ImportStudents.Click += new System.EventHandler(this.btnBrowse_ImportStudents_Click);
            // 
            // txtFN_ImportStudents
            // 
            this.txtFN_ImportStudents.Location = new System.Drawing.Point(129, 18);
            this.txtFN_ImportStudents.Margin = new System.Windows.Forms.Padding(4);
            this.txtFN_ImportStudents.Name = "txtFN_ImportStudents";
            this.txtFN_ImportStudents.Size = new System.Drawing.Size(316, 23);
            this.txtFN_ImportStudents.TabIndex = 34;
            this.txtFN_ImportStudents.Text = "C:\\Data\\GALVOLIO_SLA\\IXBEVEL";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(46, 21);
            this.label12.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(63, 13);
            this.label12.TabIndex = 33;
            this.label12.Text = "Excel file:";
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.btnSaveFinalMarks);
            this.tabPage4.Controls.Add(this.label28);
            this.tabPage4.Controls.Add(this.txtFileName);
            this.tabPage4.Controls.Add(this.lFinalExamMarks);
            this.tabPage4.Controls.Add(this.btnCreateFinalMarksTestOutput);
            this.tabPage4.Controls.Add(this.radBus);
            this.tabPage4.Controls.Add(this.radEng);
            this.tabPage4.Controls.Add(this.cBlock);
            this.tabPage4.Controls.Add(this.label11);
            this.tabPage4.Location = new System.Drawing.Point(4, 25);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(834, 392);
            this.tabPage4.TabIndex = 10;
            this.tabPage4.Text = "Final Exam Marks";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // btnSaveFinalMarks
            // 
            this.btnSaveFinalMarks.Location = new System.Drawing.Point(414, 66);
            this.btnSaveFinalMarks.Name = "btnSaveFinalMarks";
            this.btnSaveFinalMarks.Size = new System.Drawing.Size(384, 28);
            this.btnSaveFinalMarks.TabIndex = 12;
            this.btnSaveFinalMarks.Text = "Save test output to TEXT file";
            this.btnSaveFinalMarks.UseVisualStyleBackColor = true;
            this.btnSaveFinalMarks.Click += new System.EventHandler(this.btnSaveFinalMarks_Click);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(411, 28);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(73, 17);
            this.label28.TabIndex = 11;
            this.label28.Text = "File name:";
            // 
            // txtFileName
            // 
            this.txtFileName.Location = new System.Drawing.Point(490, 26);
            this.txtFileName.Name = "txtFileName";
            this.txtFileName.Size = new System.Drawing.Size(308, 23);
            this.txtFileName.TabIndex = 10;
            this.txtFileName.Text = "txtFileName";
            // 
            // lFinalExamMarks
            // 
            this.lFinalExamMarks.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lFinalExamMarks.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lFinalExamMarks.FormattingEnabled = true;
            this.lFinalExamMarks.HorizontalScrollbar = true;
            this.lFinalExamMarks.ItemHeight = 16;
            this.lFinalExamMarks.Location = new System.Drawing.Point(36, 100);
            this.lFinalExamMarks.Name = "lFinalExamMarks";
            this.lFinalExamMarks.ScrollAlwaysVisible = true;
            this.lFinalExamMarks.Size = new System.Drawing.Size(762, 260);
            this.lFinalExamMarks.TabIndex = 9;
            // 
            // btnCreateFinalMarksTestOutput
            // 
            this.btnCreateFinalMarksTestOutput.Location = new System.Drawing.Point(36, 66);
            this.btnCreateFinalMarksTestOutput.Name = "btnCreateFinalMarksTestOutput";
            this.btnCreateFinalMarksTestOutput.Size = new System.Drawing.Size(372, 28);
            this.btnCreateFinalMarksTestOutput.TabIndex = 8;
            this.btnCreateFinalMarksTestOutput.Text = "Create DHET Final Results TEST output";
            this.btnCreateFinalMarksTestOutput.UseVisualStyleBackColor = true;
            this.btnCreateFinalMarksTestOutput.Click += new System.EventHandler(this.btnCreateFinalMarksTestOutput_Click);
            // 
            // radBus
            // 
            this.radBus.AutoSize = true;
            this.radBus.Location = new System.Drawing.Point(304, 26);
            this.radBus.Name = "radBus";
            this.radBus.Size = new System.Drawing.Size(83, 21);
            this.radBus.TabIndex = 7;
            this.radBus.Text = "Business";
            this.radBus.UseVisualStyleBackColor = true;
            // 
            // radEng
            // 
            this.radEng.AutoSize = true;
            this.radEng.Checked = true;
            this.radEng.Location = new System.Drawing.Point(196, 26);
            this.radEng.Name = "radEng";
            this.radEng.Size = new System.Drawing.Size(102, 21);
            this.radEng.TabIndex = 6;
            this.radEng.TabStop = true;
            this.radEng.Text = "Engineering";
            this.radEng.UseVisualStyleBackColor = true;
            // 
            // cBlock
            // 
            this.cBlock.FormattingEnabled = true;
            this.cBlock.Location = new System.Drawing.Point(84, 25);
            this.cBlock.Name = "cBlock";
            this.cBlock.Size = new System.Drawing.Size(83, 24);
            this.cBlock.TabIndex = 5;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(23, 28);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(46, 17);
            this.label11.TabIndex = 4;
            this.label11.Text = "Block:";
            // 
            // button1
            // 
            this.button1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.Location = new System.Drawing.Point(645, 218);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(125, 50);
            this.button1.TabIndex = 51;
            this.button1.Text = "Test Internet Connection";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // lTest
            // 
            this.lTest.FormattingEnabled = true;
            this.lTest.ItemHeight = 16;
            this.lTest.Location = new System.Drawing.Point(591, 32);
            this.lTest.Name = "lTest";
            this.lTest.Size = new System.Drawing.Size(221, 164);
            this.lTest.TabIndex = 52;
            // 
            // frmData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(876, 508);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.lblAction);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmData";
            this.Text = "GALVOLIO CONFIG DATA";
            this.tabControl1.ResumeLayout(false);
            this.tabMailSMS.ResumeLayout(false);
            this.tabMailSMS.PerformLayout();
            this.tabFixData.ResumeLayout(false);
            this.tabFixData.PerformLayout();
            this.tabFixDates.ResumeLayout(false);
            this.tabFixDates.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gExcel)).EndInit();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gCSV)).EndInit();
            this.addStudents.ResumeLayout(false);
            this.addStudents.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gImportStudents)).EndInit();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblAction;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblT;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label lblCID;
        private System.Windows.Forms.TextBox txtD1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button btnSubmit;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtD2;
        private System.Windows.Forms.TextBox txtD3;
        private System.Windows.Forms.TextBox txtD4;
        private System.Windows.Forms.TextBox txtD5;
        private System.Windows.Forms.TextBox txtD6;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabMailSMS;
        private System.Windows.Forms.TabPage tabFixData;
        private System.Windows.Forms.Button btnFix_CITEMS;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ProgressBar PB;
        private System.Windows.Forms.ListBox LB;
        private System.Windows.Forms.Button btnFixSInvoices;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtSInvoicesErrors;
        private System.Windows.Forms.Button btnFixCallName;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ListBox L;
        private System.Windows.Forms.Button btnFixBDate;
        private System.Windows.Forms.TabPage tabFixDates;
        private System.Windows.Forms.Button btnBrowse;
        private System.Windows.Forms.TextBox txtTextFile;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ListBox lTB;
        private System.Windows.Forms.Button btnReadTextFile;
        private System.Windows.Forms.Button btnReadAndFixDates;
        private System.Windows.Forms.Button btnFixStudentDates;
        private System.Windows.Forms.Button btnFixDatesFromDepData;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.ListBox lStudents;
        private System.Windows.Forms.Button btnLoadStudents;
        private System.Windows.Forms.Button btnAddInvoices;
        private System.Windows.Forms.TextBox txtNewInvoiceBlock;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.DateTimePicker dpNewInvoices;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Button btnCopyExcelToDB;
        private System.Windows.Forms.Button btnReadExcelDurban;
        private System.Windows.Forms.Button btnBrowseExcelDurban;
        private System.Windows.Forms.TextBox txtExcelFN;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.DataGridView gExcel;
        private System.Windows.Forms.Label lblStatusExcel;
        private System.Windows.Forms.CheckBox chkDelStudents;
        private System.Windows.Forms.Button btnCheckSubjects;
        private System.Windows.Forms.Button btnExportToExcel;
        private System.Windows.Forms.Button btnLinkSubjects;
        private System.Windows.Forms.Button btnReportInvalidSubjects;
        private System.Windows.Forms.TextBox txtPostalCode;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox txtTown;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox txtSubjectCost;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox txtFOS;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox txtExcelBlock;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox txtInvDate;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.DataGridView gCSV;
        private System.Windows.Forms.Button btnReadCSV;
        private System.Windows.Forms.Button btnBrowseCSV;
        private System.Windows.Forms.TextBox txtEXCEL;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Button btnExcelCSV;
        private System.Windows.Forms.Button btnReportInvalidCSV;
        private System.Windows.Forms.CheckBox chkCSV;
        private System.Windows.Forms.Button btnLinkCSV;
        private System.Windows.Forms.Label lblStatusCSV;
        private System.Windows.Forms.Button btnCopyCSV;
        private System.Windows.Forms.Button btnCheckCSVSubjects;
        private System.Windows.Forms.TextBox txtFirstRow;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Button btnExportTorvorixOfferings;
        private System.Windows.Forms.Button btnExportFinalTorvorixMarks;
        private System.Windows.Forms.Button btnCreateDemoEntriesFile;
        private System.Windows.Forms.Button btnAddFinalMarks;
        private System.Windows.Forms.Button btnAddTermMarks;
        private System.Windows.Forms.TextBox txtFirstLineInExcel;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox txtLiveStatus;
        private System.Windows.Forms.TextBox txtStatusUsername;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Button btnReadLiveStatus;
        private System.Windows.Forms.Button btnRandomID;
        private System.Windows.Forms.Button btnRandomRace;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.RadioButton radBusiness;
        private System.Windows.Forms.RadioButton radEngineering;
        private System.Windows.Forms.TabPage addStudents;
        private System.Windows.Forms.DataGridView gImportStudents;
        private System.Windows.Forms.CheckBox chkDelStudents_ImportStudents;
        private System.Windows.Forms.Label lblImportStudents;
        private System.Windows.Forms.Button btnImportStudents;
        private System.Windows.Forms.Button btnReadExcel_ImportStudents;
        private System.Windows.Forms.Button btnBrowse_ImportStudents;
        private System.Windows.Forms.TextBox txtFN_ImportStudents;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtFirstRow_ImportStudents;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Button btnAddRandomCellNumbers;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.Button btnSaveFinalMarks;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox txtFileName;
        private System.Windows.Forms.ListBox lFinalExamMarks;
        private System.Windows.Forms.Button btnCreateFinalMarksTestOutput;
        private System.Windows.Forms.RadioButton radBus;
        private System.Windows.Forms.RadioButton radEng;
        private System.Windows.Forms.ComboBox cBlock;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Button btnAddRandomPassInd;
        private System.Windows.Forms.Button btnShowNewLineCharacters;
        private System.Windows.Forms.TextBox txtNewLineFileName;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.ListBox lTest;
        private System.Windows.Forms.Button button1;
    }
}
