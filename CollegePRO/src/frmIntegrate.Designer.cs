namespace CollegePRO
{
    partial class frmIntegrate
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
            this.label1 = new System.Windows.Forms.Label();
            this.cBlocks = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cColleges = new System.Windows.Forms.ComboBox();
            this.radBusiness = new System.Windows.Forms.RadioButton();
            this.radEngineering = new System.Windows.Forms.RadioButton();
            this.label3 = new System.Windows.Forms.Label();
            this.txtFolder = new System.Windows.Forms.TextBox();
            this.btnExportOfferings = new System.Windows.Forms.Button();
            this.btnExportResults = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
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
            this.cBlocks.Location = new System.Drawing.Point(120, 17);
            this.cBlocks.Name = "cBlocks";
            this.cBlocks.Size = new System.Drawing.Size(100, 21);
            this.cBlocks.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 50);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(80, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Partner college:";
            // 
            // cColleges
            // 
            this.cColleges.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cColleges.FormattingEnabled = true;
            this.cColleges.Location = new System.Drawing.Point(120, 47);
            this.cColleges.Name = "cColleges";
            this.cColleges.Size = new System.Drawing.Size(340, 21);
            this.cColleges.TabIndex = 3;
            this.toolTip1.SetToolTip(this.cColleges, "The college whose students write through this centre");
            // 
            // radBusiness
            // 
            this.radBusiness.AutoSize = true;
            this.radBusiness.Checked = true;
            this.radBusiness.Location = new System.Drawing.Point(120, 77);
            this.radBusiness.Name = "radBusiness";
            this.radBusiness.Size = new System.Drawing.Size(67, 17);
            this.radBusiness.TabIndex = 4;
            this.radBusiness.TabStop = true;
            this.radBusiness.Text = "Business";
            this.radBusiness.UseVisualStyleBackColor = true;
            // 
            // radEngineering
            // 
            this.radEngineering.AutoSize = true;
            this.radEngineering.Location = new System.Drawing.Point(200, 77);
            this.radEngineering.Name = "radEngineering";
            this.radEngineering.Size = new System.Drawing.Size(81, 17);
            this.radEngineering.TabIndex = 5;
            this.radEngineering.Text = "Engineering";
            this.radEngineering.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(20, 110);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(60, 13);
            this.label3.TabIndex = 6;
            this.label3.Text = "Save files in:";
            // 
            // txtFolder
            // 
            this.txtFolder.Location = new System.Drawing.Point(120, 107);
            this.txtFolder.Name = "txtFolder";
            this.txtFolder.Size = new System.Drawing.Size(340, 20);
            this.txtFolder.TabIndex = 7;
            this.txtFolder.Text = "c:\\temp\\";
            // 
            // btnExportOfferings
            // 
            this.btnExportOfferings.Location = new System.Drawing.Point(20, 145);
            this.btnExportOfferings.Name = "btnExportOfferings";
            this.btnExportOfferings.Size = new System.Drawing.Size(120, 28);
            this.btnExportOfferings.TabIndex = 8;
            this.btnExportOfferings.Text = "Export Offerings";
            this.toolTip1.SetToolTip(this.btnExportOfferings, "Offerings of the block for the partner college");
            this.btnExportOfferings.UseVisualStyleBackColor = true;
            this.btnExportOfferings.Click += new System.EventHandler(this.btnExportOfferings_Click);
            // 
            // btnExportResults
            // 
            this.btnExportResults.Location = new System.Drawing.Point(150, 145);
            this.btnExportResults.Name = "btnExportResults";
            this.btnExportResults.Size = new System.Drawing.Size(120, 28);
            this.btnExportResults.TabIndex = 9;
            this.btnExportResults.Text = "Export Results";
            this.toolTip1.SetToolTip(this.btnExportResults, "Final marks of the partner college\'s students with the exam paid");
            this.btnExportResults.UseVisualStyleBackColor = true;
            this.btnExportResults.Click += new System.EventHandler(this.btnExportResults_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(385, 145);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 28);
            this.btnClose.TabIndex = 10;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmIntegrate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 190);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnExportResults);
            this.Controls.Add(this.btnExportOfferings);
            this.Controls.Add(this.txtFolder);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.radEngineering);
            this.Controls.Add(this.radBusiness);
            this.Controls.Add(this.cColleges);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cBlocks);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "frmIntegrate";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Integration Functions";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cBlocks;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cColleges;
        private System.Windows.Forms.RadioButton radBusiness;
        private System.Windows.Forms.RadioButton radEngineering;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtFolder;
        private System.Windows.Forms.Button btnExportOfferings;
        private System.Windows.Forms.Button btnExportResults;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
