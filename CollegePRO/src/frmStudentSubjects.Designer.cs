namespace CollegePRO
{
    partial class frmStudentSubjects
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblBlock = new System.Windows.Forms.Label();
            this.lblProgram = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cSubjects = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cPrices = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtAmount = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cLang = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cAtt = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cFOS = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cExam = new System.Windows.Forms.ComboBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblBlock
            // 
            this.lblBlock.AutoSize = true;
            this.lblBlock.Location = new System.Drawing.Point(12, 12);
            this.lblBlock.Name = "lblBlock";
            this.lblBlock.Size = new System.Drawing.Size(200, 16);
            this.lblBlock.TabIndex = 0;
            this.lblBlock.Text = "Block:";
            // 
            // lblProgram
            // 
            this.lblProgram.AutoSize = true;
            this.lblProgram.Location = new System.Drawing.Point(300, 12);
            this.lblProgram.Name = "lblProgram";
            this.lblProgram.Size = new System.Drawing.Size(200, 16);
            this.lblProgram.TabIndex = 1;
            this.lblProgram.Text = "Programme:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 48);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 16);
            this.label1.TabIndex = 2;
            this.label1.Text = "Subject:";
            // 
            // cSubjects
            // 
            this.cSubjects.Location = new System.Drawing.Point(120, 45);
            this.cSubjects.Name = "cSubjects";
            this.cSubjects.Size = new System.Drawing.Size(460, 24);
            this.cSubjects.TabIndex = 3;
            this.cSubjects.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 82);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 16);
            this.label2.TabIndex = 4;
            this.label2.Text = "Price:";
            // 
            // cPrices
            // 
            this.cPrices.Location = new System.Drawing.Point(120, 79);
            this.cPrices.Name = "cPrices";
            this.cPrices.Size = new System.Drawing.Size(460, 24);
            this.cPrices.TabIndex = 5;
            this.cPrices.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cPrices.SelectedIndexChanged += new System.EventHandler(this.cPrices_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 116);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 16);
            this.label3.TabIndex = 6;
            this.label3.Text = "Amount:";
            // 
            // txtAmount
            // 
            this.txtAmount.Location = new System.Drawing.Point(120, 113);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Size = new System.Drawing.Size(120, 24);
            this.txtAmount.TabIndex = 7;
            this.txtAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 150);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 16);
            this.label4.TabIndex = 8;
            this.label4.Text = "Language:";
            // 
            // cLang
            // 
            this.cLang.Location = new System.Drawing.Point(120, 147);
            this.cLang.Name = "cLang";
            this.cLang.Size = new System.Drawing.Size(120, 24);
            this.cLang.TabIndex = 9;
            this.cLang.Items.AddRange(new object[] {
            "E",
            "A"});
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 184);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(100, 16);
            this.label5.TabIndex = 10;
            this.label5.Text = "Attendance:";
            // 
            // cAtt
            // 
            this.cAtt.Location = new System.Drawing.Point(120, 181);
            this.cAtt.Name = "cAtt";
            this.cAtt.Size = new System.Drawing.Size(160, 24);
            this.cAtt.TabIndex = 11;
            this.cAtt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cAtt.Items.AddRange(new object[] {
            "1 - Full time",
            "2 - Part time"});
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 218);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(100, 16);
            this.label6.TabIndex = 12;
            this.label6.Text = "Field of study:";
            // 
            // cFOS
            // 
            this.cFOS.Location = new System.Drawing.Point(120, 215);
            this.cFOS.Name = "cFOS";
            this.cFOS.Size = new System.Drawing.Size(160, 24);
            this.cFOS.TabIndex = 13;
            this.cFOS.Items.AddRange(new object[] {
            "Business",
            "Engineering",
            "NCV"});
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 252);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(100, 16);
            this.label7.TabIndex = 14;
            this.label7.Text = "Exam centre:";
            // 
            // cExam
            // 
            this.cExam.Location = new System.Drawing.Point(120, 249);
            this.cExam.Name = "cExam";
            this.cExam.Size = new System.Drawing.Size(460, 24);
            this.cExam.TabIndex = 15;
            this.cExam.MaxLength = 50;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(370, 293);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 32);
            this.btnSave.TabIndex = 16;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(480, 293);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 32);
            this.btnCancel.TabIndex = 17;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmStudentSubjects
            // 
            this.CancelButton = this.btnCancel;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 338);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.cExam);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.cFOS);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.cAtt);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.cLang);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtAmount);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cPrices);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cSubjects);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblProgram);
            this.Controls.Add(this.lblBlock);
            this.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmStudentSubjects";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Student subject";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblBlock;
        private System.Windows.Forms.Label lblProgram;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cSubjects;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cPrices;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtAmount;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cLang;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cAtt;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cFOS;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cExam;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnCancel;
    }
}
