namespace CollegePRO
{
    partial class frmRaw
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
            this.cTables = new System.Windows.Forms.ComboBox();
            this.lblCount = new System.Windows.Forms.Label();
            this.gRaw = new System.Windows.Forms.DataGridView();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.gRaw)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(37, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Table:";
            // 
            // cTables
            // 
            this.cTables.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cTables.FormattingEnabled = true;
            this.cTables.Location = new System.Drawing.Point(70, 17);
            this.cTables.Name = "cTables";
            this.cTables.Size = new System.Drawing.Size(160, 21);
            this.cTables.TabIndex = 1;
            this.cTables.SelectedIndexChanged += new System.EventHandler(this.cTables_SelectedIndexChanged);
            // 
            // lblCount
            // 
            this.lblCount.AutoSize = true;
            this.lblCount.Location = new System.Drawing.Point(250, 20);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(0, 13);
            this.lblCount.TabIndex = 2;
            // 
            // gRaw
            // 
            this.gRaw.AllowUserToAddRows = false;
            this.gRaw.AllowUserToDeleteRows = false;
            this.gRaw.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gRaw.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gRaw.Location = new System.Drawing.Point(20, 50);
            this.gRaw.Name = "gRaw";
            this.gRaw.ReadOnly = true;
            this.gRaw.Size = new System.Drawing.Size(740, 380);
            this.gRaw.TabIndex = 3;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Location = new System.Drawing.Point(685, 440);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 28);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmRaw
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 481);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.gRaw);
            this.Controls.Add(this.lblCount);
            this.Controls.Add(this.cTables);
            this.Controls.Add(this.label1);
            this.Name = "frmRaw";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Raw Data";
            ((System.ComponentModel.ISupportInitialize)(this.gRaw)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cTables;
        private System.Windows.Forms.Label lblCount;
        private System.Windows.Forms.DataGridView gRaw;
        private System.Windows.Forms.Button btnClose;
    }
}
