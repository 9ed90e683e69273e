namespace CollegePRO
{
    partial class frmAttendance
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
            this.label1 = new System.Windows.Forms.Label();
            this.cExam = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cSubjects = new System.Windows.Forms.ComboBox();
            this.gAtt = new System.Windows.Forms.DataGridView();
            this.colID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIDNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSurname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colInit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAtt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPresent = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.lblCount = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.gAtt)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(97, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Select Exam block:";
            // 
            // cExam
            // 
            this.cExam.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cExam.FormattingEnabled = true;
            this.cExam.Location = new System.Drawing.Point(130, 17);
            this.cExam.Name = "cExam";
            this.cExam.Size = new System.Drawing.Size(100, 21);
            this.cExam.TabIndex = 1;
            this.cExam.SelectedIndexChanged += new System.EventHandler(this.cExam_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 50);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(79, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Select subject:";
            // 
            // cSubjects
            // 
            this.cSubjects.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cSubjects.FormattingEnabled = true;
            this.cSubjects.Location = new System.Drawing.Point(130, 47);
            this.cSubjects.Name = "cSubjects";
            this.cSubjects.Size = new System.Drawing.Size(330, 21);
            this.cSubjects.TabIndex = 3;
            this.cSubjects.SelectedIndexChanged += new System.EventHandler(this.cSubjects_SelectedIndexChanged);
            // 
            // gAtt
            // 
            this.gAtt.AllowUserToAddRows = false;
            this.gAtt.AllowUserToDeleteRows = false;
            this.gAtt.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gAtt.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gAtt.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colID,
            this.colIDNo,
            this.colSurname,
            this.colInit,
            this.colAtt,
            this.colPresent});
            this.gAtt.Location = new System.Drawing.Point(20, 80);
            this.gAtt.Name = "gAtt";
            this.gAtt.RowHeadersVisible = false;
            this.gAtt.Size = new System.Drawing.Size(540, 300);
            this.gAtt.TabIndex = 4;
            // 
            // colID
            // 
            this.colID.HeaderText = "ID";
            this.colID.Name = "colID";
            this.colID.Visible = false;
            // 
            // colIDNo
            // 
            this.colIDNo.HeaderText = "IDNo";
            this.colIDNo.Name = "colIDNo";
            this.colIDNo.ReadOnly = true;
            this.colIDNo.Width = 120;
            // 
            // colSurname
            // 
            this.colSurname.HeaderText = "Surname";
            this.colSurname.Name = "colSurname";
            this.colSurname.ReadOnly = true;
            this.colSurname.Width = 150;
            // 
            // colInit
            // 
            this.colInit.HeaderText = "Init";
            this.colInit.Name = "colInit";
            this.colInit.ReadOnly = true;
            this.colInit.Width = 50;
            // 
            // colAtt
            // 
            this.colAtt.HeaderText = "Attendance";
            this.colAtt.Name = "colAtt";
            this.colAtt.ReadOnly = true;
            this.colAtt.Width = 90;
            // 
            // colPresent
            // 
            this.colPresent.HeaderText = "Present";
            this.colPresent.Name = "colPresent";
            this.colPresent.Width = 60;
            // 
            // lblCount
            // 
            this.lblCount.AutoSize = true;
            this.lblCount.Location = new System.Drawing.Point(250, 20);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(0, 13);
            this.lblCount.TabIndex = 5;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSave.Location = new System.Drawing.Point(20, 390);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(110, 28);
            this.btnSave.TabIndex = 6;
            this.btnSave.Text = "Save Register";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Location = new System.Drawing.Point(485, 390);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 28);
            this.btnClose.TabIndex = 7;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmAttendance
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 431);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.lblCount);
            this.Controls.Add(this.gAtt);
            this.Controls.Add(this.cSubjects);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cExam);
            this.Controls.Add(this.label1);
            this.Name = "frmAttendance";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Attendance Register";
            ((System.ComponentModel.ISupportInitialize)(this.gAtt)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cExam;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cSubjects;
        private System.Windows.Forms.DataGridView gAtt;
        private System.Windows.Forms.DataGridViewTextBoxColumn colID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIDNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSurname;
        private System.Windows.Forms.DataGridViewTextBoxColumn colInit;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAtt;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colPresent;
        private System.Windows.Forms.Label lblCount;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClose;
    }
}
