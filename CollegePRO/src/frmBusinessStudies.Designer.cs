namespace CollegePRO
{
    partial class frmBusinessStudies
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
            this.cBlocks = new System.Windows.Forms.ComboBox();
            this.lSubjects = new System.Windows.Forms.ListBox();
            this.radBusiness = new System.Windows.Forms.RadioButton();
            this.radEngineering = new System.Windows.Forms.RadioButton();
            this.radNCV = new System.Windows.Forms.RadioButton();
            this.btnUpdate = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Select block:";
            // 
            // cBlocks
            // 
            this.cBlocks.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBlocks.FormattingEnabled = true;
            this.cBlocks.Location = new System.Drawing.Point(100, 17);
            this.cBlocks.Name = "cBlocks";
            this.cBlocks.Size = new System.Drawing.Size(100, 21);
            this.cBlocks.TabIndex = 1;
            this.cBlocks.SelectedIndexChanged += new System.EventHandler(this.cBlocks_SelectedIndexChanged);
            // 
            // lSubjects
            // 
            this.lSubjects.FormattingEnabled = true;
            this.lSubjects.Location = new System.Drawing.Point(20, 50);
            this.lSubjects.Name = "lSubjects";
            this.lSubjects.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lSubjects.Size = new System.Drawing.Size(500, 225);
            this.lSubjects.TabIndex = 2;
            // 
            // radBusiness
            // 
            this.radBusiness.AutoSize = true;
            this.radBusiness.Checked = true;
            this.radBusiness.Location = new System.Drawing.Point(20, 290);
            this.radBusiness.Name = "radBusiness";
            this.radBusiness.Size = new System.Drawing.Size(67, 17);
            this.radBusiness.TabIndex = 3;
            this.radBusiness.TabStop = true;
            this.radBusiness.Text = "Business";
            this.radBusiness.UseVisualStyleBackColor = true;
            // 
            // radEngineering
            // 
            this.radEngineering.AutoSize = true;
            this.radEngineering.Location = new System.Drawing.Point(100, 290);
            this.radEngineering.Name = "radEngineering";
            this.radEngineering.Size = new System.Drawing.Size(81, 17);
            this.radEngineering.TabIndex = 4;
            this.radEngineering.Text = "Engineering";
            this.radEngineering.UseVisualStyleBackColor = true;
            // 
            // radNCV
            // 
            this.radNCV.AutoSize = true;
            this.radNCV.Location = new System.Drawing.Point(195, 290);
            this.radNCV.Name = "radNCV";
            this.radNCV.Size = new System.Drawing.Size(47, 17);
            this.radNCV.TabIndex = 5;
            this.radNCV.Text = "NCV";
            this.radNCV.UseVisualStyleBackColor = true;
            // 
            // btnUpdate
            // 
            this.btnUpdate.Location = new System.Drawing.Point(20, 320);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(160, 28);
            this.btnUpdate.TabIndex = 6;
            this.btnUpdate.Text = "Update selected subjects";
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(445, 320);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 28);
            this.btnClose.TabIndex = 7;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmBusinessStudies
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(544, 365);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnUpdate);
            this.Controls.Add(this.radNCV);
            this.Controls.Add(this.radEngineering);
            this.Controls.Add(this.radBusiness);
            this.Controls.Add(this.lSubjects);
            this.Controls.Add(this.cBlocks);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "frmBusinessStudies";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Update Studies";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cBlocks;
        private System.Windows.Forms.ListBox lSubjects;
        private System.Windows.Forms.RadioButton radBusiness;
        private System.Windows.Forms.RadioButton radEngineering;
        private System.Windows.Forms.RadioButton radNCV;
        private System.Windows.Forms.Button btnUpdate;
        private System.Windows.Forms.Button btnClose;
    }
}
