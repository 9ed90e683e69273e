namespace CollegePRO
{
    partial class frmTermMarks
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
            this.lblRaw = new System.Windows.Forms.Label();
            this.btnCalculate = new System.Windows.Forms.Button();
            this.lblStatus = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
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
            // 
            // lblRaw
            // 
            this.lblRaw.Location = new System.Drawing.Point(20, 80);
            this.lblRaw.Name = "lblRaw";
            this.lblRaw.Size = new System.Drawing.Size(440, 30);
            this.lblRaw.TabIndex = 4;
            this.lblRaw.Text = "lblRaw";
            // 
            // btnCalculate
            // 
            this.btnCalculate.Enabled = false;
            this.btnCalculate.Location = new System.Drawing.Point(20, 115);
            this.btnCalculate.Name = "btnCalculate";
            this.btnCalculate.Size = new System.Drawing.Size(200, 28);
            this.btnCalculate.TabIndex = 5;
            this.btnCalculate.Text = "Calculate and Save Term Marks";
            this.btnCalculate.UseVisualStyleBackColor = true;
            this.btnCalculate.Click += new System.EventHandler(this.btnCalculate_Click);
            // 
            // lblStatus
            // 
            this.lblStatus.Location = new System.Drawing.Point(20, 150);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(440, 20);
            this.lblStatus.TabIndex = 6;
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(385, 115);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 28);
            this.btnClose.TabIndex = 7;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmTermMarks
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 182);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.btnCalculate);
            this.Controls.Add(this.lblRaw);
            this.Controls.Add(this.cSubjects);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cExam);
            this.Controls.Add(this.label1);
            this.Name = "frmTermMarks";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Calculate Term Marks from Raw marks";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cExam;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cSubjects;
        private System.Windows.Forms.Label lblRaw;
        private System.Windows.Forms.Button btnCalculate;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Button btnClose;
    }
}
