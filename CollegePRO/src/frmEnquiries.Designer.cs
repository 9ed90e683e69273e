namespace CollegePRO {
    partial class frmEnquiries {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEnquiries));
            this.chkShowAllStudents = new System.Windows.Forms.CheckBox();
            this.btnSubmitComplete = new System.Windows.Forms.Button();
            this.pSMS = new System.Windows.Forms.Panel();
            this.lblSMSCount = new System.Windows.Forms.Label();
            this.btnCancelSMS = new System.Windows.Forms.Button();
            this.btnSendSMS = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.txtSMS = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.pEnquiry = new System.Windows.Forms.Panel();
            this.lblRow = new System.Windows.Forms.Label();
            this.lblRID = new System.Windows.Forms.Label();
            this.lblCount = new System.Windows.Forms.Label();
            this.btnSubmit = new System.Windows.Forms.Button();
            this.txtAnswer = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.lblEnquiry = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblEnquiryTitle = new System.Windows.Forms.Label();
            this.btnShowRequestNo = new System.Windows.Forms.Button();
            this.pIDs = new System.Windows.Forms.Panel();
            this.lIDs = new System.Windows.Forms.ListBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnShowIncompleteRequests = new System.Windows.Forms.Button();
            this.btnShowCompletedRequests = new System.Windows.Forms.Button();
            this.dpFrom = new System.Windows.Forms.DateTimePicker();
            this.radShowPeriod = new System.Windows.Forms.RadioButton();
            this.dpTo = new System.Windows.Forms.DateTimePicker();
            this.radShowMonth = new System.Windows.Forms.RadioButton();
            this.lblStudent = new System.Windows.Forms.Label();
            this.AStstrip = new System.Windows.Forms.ToolStrip();
            this.tsRequests = new System.Windows.Forms.ToolStripDropDownButton();
            this.editRequestToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsEmailStudent = new System.Windows.Forms.ToolStripButton();
            this.tsSMSStudent = new System.Windows.Forms.ToolStripButton();
            this.btnExport = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel19 = new System.Windows.Forms.ToolStripLabel();
            this.ExitBtn = new System.Windows.Forms.ToolStripButton();
            this.gEnquiries = new System.Windows.Forms.DataGridView();
            this.txtID = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.pSMS.SuspendLayout();
            this.pEnquiry.SuspendLayout();
            this.pIDs.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.AStstrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gEnquiries)).BeginInit();
            this.SuspendLayout();
            // 
            // chkShowAllStudents
            // 
            this.chkShowAllStudents.Location = new System.Drawing.Point(336, 15);
            this.chkShowAllStudents.Name = "chkShowAllStudents";
            this.chkShowAllStudents.Size = new System.Drawing.Size(68, 32);
            this.chkShowAllStudents.TabIndex = 41;
            this.chkShowAllStudents.Text = "Show All Students";
            this.toolTip1.SetToolTip(this.chkShowAllStudents, "Select to view college wide enquiries");
            this.chkShowAllStudents.UseVisualStyleBackColor = true;
            this.chkShowAllStudents.Visible = false;
            // 
            // btnSubmitComplete
            // 
            this.btnSubmitComplete.Location = new System.Drawing.Point(159, 215);
            this.btnSubmitComplete.Name = "btnSubmitComplete";
            this.btnSubmitComplete.Size = new System.Drawing.Size(255, 27);
            this.btnSubmitComplete.TabIndex = 47;
            this.btnSubmitComplete.Text = "Submit and mark as Complete";
            this.toolTip1.SetToolTip(this.btnSubmitComplete, "Submit answer and mark as completed");
            this.btnSubmitComplete.UseVisualStyleBackColor = true;
            this.btnSubmitComplete.Click += new System.EventHandler(this.btnSubmitComplete_Click);
            // 
            // pSMS
            // 
            this.pSMS.BackColor = System.Drawing.Color.Silver;
            this.pSMS.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pSMS.Controls.Add(this.lblSMSCount);
            this.pSMS.Controls.Add(this.btnCancelSMS);
            this.pSMS.Controls.Add(this.btnSendSMS);
            this.pSMS.Controls.Add(this.label5);
            this.pSMS.Controls.Add(this.txtSMS);
            this.pSMS.Controls.Add(this.label4);
            this.pSMS.Location = new System.Drawing.Point(52, 88);
            this.pSMS.Name = "pSMS";
            this.pSMS.Size = new System.Drawing.Size(507, 201);
            this.pSMS.TabIndex = 55;
            this.pSMS.Visible = false;
            // 
            // lblSMSCount
            // 
            this.lblSMSCount.Location = new System.Drawing.Point(3, 116);
            this.lblSMSCount.Name = "lblSMSCount";
            this.lblSMSCount.Size = new System.Drawing.Size(55, 27);
            this.lblSMSCount.TabIndex = 51;
            this.lblSMSCount.Text = ".";
            this.lblSMSCount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnCancelSMS
            // 
            this.btnCancelSMS.Location = new System.Drawing.Point(317, 158);
            this.btnCancelSMS.Name = "btnCancelSMS";
            this.btnCancelSMS.Size = new System.Drawing.Size(83, 27);
            this.btnCancelSMS.TabIndex = 50;
            this.btnCancelSMS.Text = "Cancel";
            this.toolTip1.SetToolTip(this.btnCancelSMS, "Cancel SMS message");
            this.btnCancelSMS.UseVisualStyleBackColor = true;
            this.btnCancelSMS.Click += new System.EventHandler(this.btnCancelSMS_Click);
            // 
            // btnSendSMS
            // 
            this.btnSendSMS.Location = new System.Drawing.Point(119, 158);
            this.btnSendSMS.Name = "btnSendSMS";
            this.btnSendSMS.Size = new System.Drawing.Size(83, 27);
            this.btnSendSMS.TabIndex = 49;
            this.btnSendSMS.Text = "Send SMS";
            this.toolTip1.SetToolTip(this.btnSendSMS, "Send SMS to student");
            this.btnSendSMS.UseVisualStyleBackColor = true;
            this.btnSendSMS.Click += new System.EventHandler(this.btnSendSMS_Click);
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(208)))), ((int)(((byte)(241)))));
            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label5.Font = new System.Drawing.Font("Calibri", 16F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(8, 8);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(486, 29);
            this.label5.TabIndex = 48;
            this.label5.Text = "Send SMS MEssage";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtSMS
            // 
            this.txtSMS.Location = new System.Drawing.Point(61, 48);
            this.txtSMS.MaxLength = 250;
            this.txtSMS.Multiline = true;
            this.txtSMS.Name = "txtSMS";
            this.txtSMS.Size = new System.Drawing.Size(433, 101);
            this.txtSMS.TabIndex = 47;
            this.toolTip1.SetToolTip(this.txtSMS, "SMS Message");
            this.txtSMS.TextChanged += new System.EventHandler(this.txtSMS_TextChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(22, 84);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(33, 13);
            this.label4.TabIndex = 46;
            this.label4.Text = "SMS:";
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(420, 215);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(83, 27);
            this.btnCancel.TabIndex = 48;
            this.btnCancel.Text = "Cancel";
            this.toolTip1.SetToolTip(this.btnCancel, "Cancel any changes for now");
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // pEnquiry
            // 
            this.pEnquiry.BackColor = System.Drawing.Color.Silver;
            this.pEnquiry.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pEnquiry.Controls.Add(this.lblRow);
            this.pEnquiry.Controls.Add(this.lblRID);
            this.pEnquiry.Controls.Add(this.lblCount);
            this.pEnquiry.Controls.Add(this.btnCancel);
            this.pEnquiry.Controls.Add(this.btnSubmitComplete);
            this.pEnquiry.Controls.Add(this.btnSubmit);
            this.pEnquiry.Controls.Add(this.txtAnswer);
            this.pEnquiry.Controls.Add(this.label3);
            this.pEnquiry.Controls.Add(this.lblEnquiry);
            this.pEnquiry.Controls.Add(this.label2);
            this.pEnquiry.Controls.Add(this.lblEnquiryTitle);
            this.pEnquiry.Location = new System.Drawing.Point(265, 89);
            this.pEnquiry.Name = "pEnquiry";
            this.pEnquiry.Size = new System.Drawing.Size(522, 249);
            this.pEnquiry.TabIndex = 54;
            this.pEnquiry.Visible = false;
            // 
            // lblRow
            // 
            this.lblRow.AutoSize = true;
            this.lblRow.Location = new System.Drawing.Point(15, 223);
            this.lblRow.Name = "lblRow";
            this.lblRow.Size = new System.Drawing.Size(39, 13);
            this.lblRow.TabIndex = 51;
            this.lblRow.Text = "lblRow";
            this.lblRow.Visible = false;
            // 
            // lblRID
            // 
            this.lblRID.AutoSize = true;
            this.lblRID.Location = new System.Drawing.Point(451, 39);
            this.lblRID.Name = "lblRID";
            this.lblRID.Size = new System.Drawing.Size(36, 13);
            this.lblRID.TabIndex = 50;
            this.lblRID.Text = "lblRID";
            this.lblRID.Visible = false;
            // 
            // lblCount
            // 
            this.lblCount.AutoSize = true;
            this.lblCount.Location = new System.Drawing.Point(12, 165);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(45, 13);
            this.lblCount.TabIndex = 49;
            this.lblCount.Text = "lblCount";
            // 
            // btnSubmit
            // 
            this.btnSubmit.Location = new System.Drawing.Point(70, 215);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Size = new System.Drawing.Size(83, 27);
            this.btnSubmit.TabIndex = 46;
            this.btnSubmit.Text = "Submit";
            this.toolTip1.SetToolTip(this.btnSubmit, "Submit answer text");
            this.btnSubmit.UseVisualStyleBackColor = true;
            this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
            // 
            // txtAnswer
            // 
            this.txtAnswer.Location = new System.Drawing.Point(70, 109);
            this.txtAnswer.MaxLength = 250;
            this.txtAnswer.Multiline = true;
            this.txtAnswer.Name = "txtAnswer";
            this.txtAnswer.Size = new System.Drawing.Size(433, 101);
            this.txtAnswer.TabIndex = 45;
            this.toolTip1.SetToolTip(this.txtAnswer, "Enquiry answer/respond");
            this.txtAnswer.TextChanged += new System.EventHandler(this.txtAnswer_TextChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(15, 123);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(52, 13);
            this.label3.TabIndex = 44;
            this.label3.Text = "Answer:";
            // 
            // lblEnquiry
            // 
            this.lblEnquiry.BackColor = System.Drawing.Color.White;
            this.lblEnquiry.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblEnquiry.Location = new System.Drawing.Point(70, 56);
            this.lblEnquiry.Name = "lblEnquiry";
            this.lblEnquiry.Size = new System.Drawing.Size(433, 39);
            this.lblEnquiry.TabIndex = 43;
            this.lblEnquiry.Text = "lblRequest";
            this.toolTip1.SetToolTip(this.lblEnquiry, "Original enquiry");
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(15, 66);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 13);
            this.label2.TabIndex = 42;
            this.label2.Text = "Enquiry:";
            // 
            // lblEnquiryTitle
            // 
            this.lblEnquiryTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(208)))), ((int)(((byte)(241)))));
            this.lblEnquiryTitle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblEnquiryTitle.Font = new System.Drawing.Font("Calibri", 16F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEnquiryTitle.Location = new System.Drawing.Point(17, 10);
            this.lblEnquiryTitle.Name = "lblEnquiryTitle";
            this.lblEnquiryTitle.Size = new System.Drawing.Size(486, 29);
            this.lblEnquiryTitle.TabIndex = 41;
            this.lblEnquiryTitle.Text = "lblRequestTitle";
            this.lblEnquiryTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnShowRequestNo
            // 
            this.btnShowRequestNo.Location = new System.Drawing.Point(231, 48);
            this.btnShowRequestNo.Name = "btnShowRequestNo";
            this.btnShowRequestNo.Size = new System.Drawing.Size(50, 36);
            this.btnShowRequestNo.TabIndex = 56;
            this.btnShowRequestNo.Text = "Show Enq";
            this.toolTip1.SetToolTip(this.btnShowRequestNo, "Load a specific enquiry");
            this.btnShowRequestNo.UseVisualStyleBackColor = true;
            this.btnShowRequestNo.Click += new System.EventHandler(this.btnShowRequestNo_Click);
            // 
            // pIDs
            // 
            this.pIDs.Controls.Add(this.lIDs);
            this.pIDs.Location = new System.Drawing.Point(114, 91);
            this.pIDs.Name = "pIDs";
            this.pIDs.Size = new System.Drawing.Size(280, 151);
            this.pIDs.TabIndex = 53;
            this.pIDs.Visible = false;
            // 
            // lIDs
            // 
            this.lIDs.FormattingEnabled = true;
            this.lIDs.Location = new System.Drawing.Point(12, 15);
            this.lIDs.Name = "lIDs";
            this.lIDs.Size = new System.Drawing.Size(252, 121);
            this.lIDs.TabIndex = 0;
            this.lIDs.DoubleClick += new System.EventHandler(this.lIDs_DoubleClick);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnShowIncompleteRequests);
            this.groupBox1.Controls.Add(this.chkShowAllStudents);
            this.groupBox1.Controls.Add(this.btnShowCompletedRequests);
            this.groupBox1.Controls.Add(this.dpFrom);
            this.groupBox1.Controls.Add(this.radShowPeriod);
            this.groupBox1.Controls.Add(this.dpTo);
            this.groupBox1.Controls.Add(this.radShowMonth);
            this.groupBox1.Location = new System.Drawing.Point(287, 36);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(350, 54);
            this.groupBox1.TabIndex = 52;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "All Students";
            // 
            // btnShowIncompleteRequests
            // 
            this.btnShowIncompleteRequests.Location = new System.Drawing.Point(16, 19);
            this.btnShowIncompleteRequests.Name = "btnShowIncompleteRequests";
            this.btnShowIncompleteRequests.Size = new System.Drawing.Size(83, 31);
            this.btnShowIncompleteRequests.TabIndex = 34;
            this.btnShowIncompleteRequests.Text = "Show Incomp";
            this.toolTip1.SetToolTip(this.btnShowIncompleteRequests, "Load all incomplete enquiries");
            this.btnShowIncompleteRequests.UseVisualStyleBackColor = true;
            this.btnShowIncompleteRequests.Click += new System.EventHandler(this.btnShowIncompleteRequests_Click);
            // 
            // btnShowCompletedRequests
            // 
            this.btnShowCompletedRequests.Location = new System.Drawing.Point(247, 19);
            this.btnShowCompletedRequests.Name = "btnShowCompletedRequests";
            this.btnShowCompletedRequests.Size = new System.Drawing.Size(83, 31);
            this.btnShowCompletedRequests.TabIndex = 35;
            this.btnShowCompletedRequests.Text = "Show Comp";
            this.toolTip1.SetToolTip(this.btnShowCompletedRequests, "Load all completed enquiries (per month or period)");
            this.btnShowCompletedRequests.UseVisualStyleBackColor = true;
            this.btnShowCompletedRequests.Click += new System.EventHandler(this.btnShowCompletedRequests_Click);
            // 
            // dpFrom
            // 
            this.dpFrom.CustomFormat = "MMM yyyy";
            this.dpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dpFrom.Location = new System.Drawing.Point(160, 8);
            this.dpFrom.Name = "dpFrom";
            this.dpFrom.Size = new System.Drawing.Size(81, 20);
            this.dpFrom.TabIndex = 36;
            this.toolTip1.SetToolTip(this.dpFrom, "Start month");
            // 
            // radShowPeriod
            // 
            this.radShowPeriod.AutoSize = true;
            this.radShowPeriod.Location = new System.Drawing.Point(105, 32);
            this.radShowPeriod.Name = "radShowPeriod";
            this.radShowPeriod.Size = new System.Drawing.Size(55, 17);
            this.radShowPeriod.TabIndex = 39;
            this.radShowPeriod.Text = "Period";
            this.toolTip1.SetToolTip(this.radShowPeriod, "Select all enquiries in the period");
            this.radShowPeriod.UseVisualStyleBackColor = true;
            // 
            // dpTo
            // 
            this.dpTo.CustomFormat = "MMM yyyy";
            this.dpTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dpTo.Location = new System.Drawing.Point(160, 31);
            this.dpTo.Name = "dpTo";
            this.dpTo.Size = new System.Drawing.Size(81, 20);
            this.dpTo.TabIndex = 37;
            this.toolTip1.SetToolTip(this.dpTo, "End month");
            // 
            // radShowMonth
            // 
            this.radShowMonth.AutoSize = true;
            this.radShowMonth.Checked = true;
            this.radShowMonth.Location = new System.Drawing.Point(105, 9);
            this.radShowMonth.Name = "radShowMonth";
            this.radShowMonth.Size = new System.Drawing.Size(55, 17);
            this.radShowMonth.TabIndex = 38;
            this.radShowMonth.TabStop = true;
            this.radShowMonth.Text = "Month";
            this.toolTip1.SetToolTip(this.radShowMonth, "Select only one month");
            this.radShowMonth.UseVisualStyleBackColor = true;
            // 
            // lblStudent
            // 
            this.lblStudent.AutoSize = true;
            this.lblStudent.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(208)))), ((int)(((byte)(241)))));
            this.lblStudent.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblStudent.Font = new System.Drawing.Font("Calibri", 16F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStudent.Location = new System.Drawing.Point(241, 4);
            this.lblStudent.Name = "lblStudent";
            this.lblStudent.Size = new System.Drawing.Size(109, 29);
            this.lblStudent.TabIndex = 51;
            this.lblStudent.Text = "lblStudent";
            this.lblStudent.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // AStstrip
            // 
            this.AStstrip.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.AStstrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsRequests,
            this.tsEmailStudent,
            this.tsSMSStudent,
            this.btnExport,
            this.toolStripLabel19,
            this.ExitBtn});
            this.AStstrip.Location = new System.Drawing.Point(0, 0);
            this.AStstrip.Name = "AStstrip";
            this.AStstrip.Size = new System.Drawing.Size(736, 39);
            this.AStstrip.TabIndex = 48;
            this.AStstrip.Text = "toolStrip1";
            // 
            // tsRequests
            // 
            this.tsRequests.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsRequests.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.editRequestToolStripMenuItem});
            this.tsRequests.Image = ((System.Drawing.Image)(resources.GetObject("tsRequests.Image")));
            this.tsRequests.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsRequests.Name = "tsRequests";
            this.tsRequests.Size = new System.Drawing.Size(45, 36);
            this.tsRequests.Text = "toolStripDropDownButton1";
            this.tsRequests.ToolTipText = "Enquiry actions";
            // 
            // editRequestToolStripMenuItem
            // 
            this.editRequestToolStripMenuItem.Name = "editRequestToolStripMenuItem";
            this.editRequestToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.editRequestToolStripMenuItem.Text = "Edit request";
            this.editRequestToolStripMenuItem.Click += new System.EventHandler(this.editRequestToolStripMenuItem_Click);
            // 
            // tsEmailStudent
            // 
            this.tsEmailStudent.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsEmailStudent.Image = ((System.Drawing.Image)(resources.GetObject("tsEmailStudent.Image")));
            this.tsEmailStudent.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsEmailStudent.Name = "tsEmailStudent";
            this.tsEmailStudent.Size = new System.Drawing.Size(36, 36);
            this.tsEmailStudent.Text = "Options";
            this.tsEmailStudent.ToolTipText = "Email Student";
            this.tsEmailStudent.Visible = false;
            // 
            // tsSMSStudent
            // 
            this.tsSMSStudent.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsSMSStudent.Image = ((System.Drawing.Image)(resources.GetObject("tsSMSStudent.Image")));
            this.tsSMSStudent.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsSMSStudent.Name = "tsSMSStudent";
            this.tsSMSStudent.Size = new System.Drawing.Size(36, 36);
            this.tsSMSStudent.Text = "toolStripButton3";
            this.tsSMSStudent.ToolTipText = "SMS Student";
            this.tsSMSStudent.Visible = false;
            // 
            // btnExport
            // 
            this.btnExport.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExport.Image = ((System.Drawing.Image)(resources.GetObject("btnExport.Image")));
            this.btnExport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(36, 36);
            this.btnExport.Text = "toolStripButton1";
            this.btnExport.ToolTipText = "Export list to excel";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // toolStripLabel19
            // 
            this.toolStripLabel19.Name = "toolStripLabel19";
            this.toolStripLabel19.Size = new System.Drawing.Size(19, 36);
            this.toolStripLabel19.Text = "    ";
            // 
            // ExitBtn
            // 
            this.ExitBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ExitBtn.Image = ((System.Drawing.Image)(resources.GetObject("ExitBtn.Image")));
            this.ExitBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ExitBtn.Name = "ExitBtn";
            this.ExitBtn.Size = new System.Drawing.Size(36, 36);
            this.ExitBtn.ToolTipText = "Exit";
            this.ExitBtn.Click += new System.EventHandler(this.ExitBtn_Click);
            // 
            // gEnquiries
            // 
            this.gEnquiries.AllowUserToAddRows = false;
            this.gEnquiries.AllowUserToDeleteRows = false;
            this.gEnquiries.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gEnquiries.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gEnquiries.Location = new System.Drawing.Point(12, 101);
            this.gEnquiries.MultiSelect = false;
            this.gEnquiries.Name = "gEnquiries";
            this.gEnquiries.ReadOnly = true;
            this.gEnquiries.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gEnquiries.Size = new System.Drawing.Size(716, 271);
            this.gEnquiries.TabIndex = 47;
            this.gEnquiries.DoubleClick += new System.EventHandler(this.gEnquiries_DoubleClick);
            // 
            // txtID
            // 
            this.txtID.Location = new System.Drawing.Point(126, 62);
            this.txtID.Name = "txtID";
            this.txtID.Size = new System.Drawing.Size(99, 20);
            this.txtID.TabIndex = 50;
            this.toolTip1.SetToolTip(this.txtID, "Type in part of ID number");
            this.txtID.TextChanged += new System.EventHandler(this.txtID_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(19, 65);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(101, 13);
            this.label1.TabIndex = 49;
            this.label1.Text = "Student ID Number:";
            // 
            // frmEnquiries
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(736, 384);
            this.Controls.Add(this.pSMS);
            this.Controls.Add(this.pEnquiry);
            this.Controls.Add(this.btnShowRequestNo);
            this.Controls.Add(this.pIDs);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.lblStudent);
            this.Controls.Add(this.AStstrip);
            this.Controls.Add(this.gEnquiries);
            this.Controls.Add(this.txtID);
            this.Controls.Add(this.label1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmEnquiries";
            this.Text = "College Enquiries";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmEnquiries_FormClosing);
            this.pSMS.ResumeLayout(false);
            this.pSMS.PerformLayout();
            this.pEnquiry.ResumeLayout(false);
            this.pEnquiry.PerformLayout();
            this.pIDs.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.AStstrip.ResumeLayout(false);
            this.AStstrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gEnquiries)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckBox chkShowAllStudents;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button btnSubmitComplete;
        private System.Windows.Forms.Panel pSMS;
        private System.Windows.Forms.Label lblSMSCount;
        private System.Windows.Forms.Button btnCancelSMS;
        private System.Windows.Forms.Button btnSendSMS;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtSMS;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Panel pEnquiry;
        private System.Windows.Forms.Label lblRow;
        private System.Windows.Forms.Label lblRID;
        private System.Windows.Forms.Label lblCount;
        private System.Windows.Forms.Button btnSubmit;
        private System.Windows.Forms.TextBox txtAnswer;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblEnquiry;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblEnquiryTitle;
        private System.Windows.Forms.Button btnShowRequestNo;
        private System.Windows.Forms.Panel pIDs;
        private System.Windows.Forms.ListBox lIDs;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnShowIncompleteRequests;
        private System.Windows.Forms.Button btnShowCompletedRequests;
        private System.Windows.Forms.DateTimePicker dpFrom;
        private System.Windows.Forms.RadioButton radShowPeriod;
        private System.Windows.Forms.DateTimePicker dpTo;
        private System.Windows.Forms.RadioButton radShowMonth;
        private System.Windows.Forms.Label lblStudent;
        private System.Windows.Forms.ToolStrip AStstrip;
        private System.Windows.Forms.ToolStripDropDownButton tsRequests;
        private System.Windows.Forms.ToolStripMenuItem editRequestToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton tsEmailStudent;
        private System.Windows.Forms.ToolStripButton tsSMSStudent;
        private System.Windows.Forms.ToolStripButton btnExport;
        private System.Windows.Forms.ToolStripLabel toolStripLabel19;
        private System.Windows.Forms.ToolStripButton ExitBtn;
        private System.Windows.Forms.DataGridView gEnquiries;
        private System.Windows.Forms.TextBox txtID;
        private System.Windows.Forms.Label label1;
    }
}
