namespace CollegePRO
{
    partial class frmStudyMaterial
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmStudyMaterial));
            this.lMaterial = new System.Windows.Forms.ListBox();
            this.cLevels = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnLoadAllMaterial = new System.Windows.Forms.Button();
            this.lblStudent = new System.Windows.Forms.Label();
            this.btnSubmit = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.dpStudy = new System.Windows.Forms.DateTimePicker();
            this.btnPrintStudentReport = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnPrintCollegeReportMonth = new System.Windows.Forms.Button();
            this.btnPrintCollegeReportYear = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lMaterial
            // 
            this.lMaterial.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lMaterial.FormattingEnabled = true;
            this.lMaterial.Location = new System.Drawing.Point(26, 82);
            this.lMaterial.Name = "lMaterial";
            this.lMaterial.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lMaterial.Size = new System.Drawing.Size(652, 264);
            this.lMaterial.TabIndex = 32;
            // 
            // cLevels
            // 
            this.cLevels.FormattingEnabled = true;
            this.cLevels.Location = new System.Drawing.Point(108, 55);
            this.cLevels.Name = "cLevels";
            this.cLevels.Size = new System.Drawing.Size(105, 21);
            this.cLevels.TabIndex = 33;
            this.toolTip1.SetToolTip(this.cLevels, "Select material for specific subject level");
            this.cLevels.SelectedIndexChanged += new System.EventHandler(this.cLevels_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(26, 58);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 13);
            this.label1.TabIndex = 34;
            this.label1.Text = "Select level:";
            // 
            // btnLoadAllMaterial
            // 
            this.btnLoadAllMaterial.Location = new System.Drawing.Point(234, 55);
            this.btnLoadAllMaterial.Name = "btnLoadAllMaterial";
            this.btnLoadAllMaterial.Size = new System.Drawing.Size(85, 20);
            this.btnLoadAllMaterial.TabIndex = 35;
            this.btnLoadAllMaterial.Text = "Load All";
            this.toolTip1.SetToolTip(this.btnLoadAllMaterial, "Load all study material");
            this.btnLoadAllMaterial.UseVisualStyleBackColor = true;
            this.btnLoadAllMaterial.Click += new System.EventHandler(this.btnLoadAllMaterial_Click);
            // 
            // lblStudent
            // 
            this.lblStudent.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblStudent.BackColor = System.Drawing.Color.FromArgb(158, 208, 241);
            this.lblStudent.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblStudent.Font = new System.Drawing.Font("Calibri", 16F, (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStudent.Location = new System.Drawing.Point(26, 8);
            this.lblStudent.Name = "lblStudent";
            this.lblStudent.Size = new System.Drawing.Size(652, 29);
            this.lblStudent.TabIndex = 42;
            this.lblStudent.Text = "lblStudent";
            this.lblStudent.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnSubmit
            // 
            this.btnSubmit.Location = new System.Drawing.Point(28, 362);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Size = new System.Drawing.Size(54, 28);
            this.btnSubmit.TabIndex = 43;
            this.btnSubmit.Text = "Submit";
            this.toolTip1.SetToolTip(this.btnSubmit, "Submit selected material items to student on selected date");
            this.btnSubmit.UseVisualStyleBackColor = true;
            this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(193, 362);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(107, 28);
            this.btnPrint.TabIndex = 44;
            this.btnPrint.Text = "Print Delivery Note for selected day";
            this.toolTip1.SetToolTip(this.btnPrint, "Day deliver report");
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // dpStudy
            // 
            this.dpStudy.CustomFormat = "dd MMM yyyy";
            this.dpStudy.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dpStudy.Location = new System.Drawing.Point(88, 364);
            this.dpStudy.Name = "dpStudy";
            this.dpStudy.Size = new System.Drawing.Size(99, 20);
            this.dpStudy.TabIndex = 45;
            this.toolTip1.SetToolTip(this.dpStudy, "Select date for day report");
            // 
            // btnPrintStudentReport
            // 
            this.btnPrintStudentReport.Location = new System.Drawing.Point(306, 362);
            this.btnPrintStudentReport.Name = "btnPrintStudentReport";
            this.btnPrintStudentReport.Size = new System.Drawing.Size(117, 28);
            this.btnPrintStudentReport.TabIndex = 46;
            this.btnPrintStudentReport.Text = "Print Student Report";
            this.toolTip1.SetToolTip(this.btnPrintStudentReport, "Print list of all material items collected by student");
            this.btnPrintStudentReport.UseVisualStyleBackColor = true;
            this.btnPrintStudentReport.Click += new System.EventHandler(this.btnPrintStudentReport_Click);
            // 
            // btnPrintCollegeReportMonth
            // 
            this.btnPrintCollegeReportMonth.Location = new System.Drawing.Point(429, 362);
            this.btnPrintCollegeReportMonth.Name = "btnPrintCollegeReportMonth";
            this.btnPrintCollegeReportMonth.Size = new System.Drawing.Size(128, 28);
            this.btnPrintCollegeReportMonth.TabIndex = 47;
            this.btnPrintCollegeReportMonth.Text = "College Report (Month)";
            this.toolTip1.SetToolTip(this.btnPrintCollegeReportMonth, "College Report - Selected Month");
            this.btnPrintCollegeReportMonth.UseVisualStyleBackColor = true;
            this.btnPrintCollegeReportMonth.Click += new System.EventHandler(this.btnPrintCollegeReportMonth_Click);
            // 
            // btnPrintCollegeReportYear
            // 
            this.btnPrintCollegeReportYear.Location = new System.Drawing.Point(563, 362);
            this.btnPrintCollegeReportYear.Name = "btnPrintCollegeReportYear";
            this.btnPrintCollegeReportYear.Size = new System.Drawing.Size(117, 28);
            this.btnPrintCollegeReportYear.TabIndex = 48;
            this.btnPrintCollegeReportYear.Text = "College Report (Year)";
            this.toolTip1.SetToolTip(this.btnPrintCollegeReportYear, "College Report - Selected Month");
            this.btnPrintCollegeReportYear.UseVisualStyleBackColor = true;
            this.btnPrintCollegeReportYear.Click += new System.EventHandler(this.btnPrintCollegeReportYear_Click);
            // 
            // frmStudyMaterial
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(708, 418);
            this.Controls.Add(this.btnPrintCollegeReportYear);
            this.Controls.Add(this.btnPrintCollegeReportMonth);
            this.Controls.Add(this.btnPrintStudentReport);
            this.Controls.Add(this.dpStudy);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnSubmit);
            this.Controls.Add(this.lblStudent);
            this.Controls.Add(this.btnLoadAllMaterial);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cLevels);
            this.Controls.Add(this.lMaterial);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmStudyMaterial";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Study Material for student";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ListBox lMaterial;
        private System.Windows.Forms.ComboBox cLevels;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnLoadAllMaterial;
        private System.Windows.Forms.Label lblStudent;
        private System.Windows.Forms.Button btnSubmit;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.DateTimePicker dpStudy;
        private System.Windows.Forms.Button btnPrintStudentReport;
        private System.Windows.Forms.Button btnPrintCollegeReportMonth;
        private System.Windows.Forms.Button btnPrintCollegeReportYear;
    }
}
