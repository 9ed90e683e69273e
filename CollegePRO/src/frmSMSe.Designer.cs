namespace CollegePRO
{
    partial class frmSMSe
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
            this.gS = new System.Windows.Forms.DataGridView();
            this.label1 = new System.Windows.Forms.Label();
            this.txtMessage = new System.Windows.Forms.TextBox();
            this.lblCount = new System.Windows.Forms.Label();
            this.btnSelectAllValidCells = new System.Windows.Forms.Button();
            this.btnSendSMS = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gS)).BeginInit();
            this.SuspendLayout();
            // 
            // gS
            // 
            this.gS.AllowUserToAddRows = false;
            this.gS.AllowUserToDeleteRows = false;
            this.gS.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gS.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gS.Location = new System.Drawing.Point(12, 12);
            this.gS.Name = "gS";
            this.gS.ReadOnly = true;
            this.gS.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gS.Size = new System.Drawing.Size(760, 330);
            this.gS.TabIndex = 0;
            this.toolTip1.SetToolTip(this.gS, "Select the students to send the SMS to");
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 355);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Message:";
            // 
            // txtMessage
            // 
            this.txtMessage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtMessage.Font = new System.Drawing.Font("Tahoma", 10F);
            this.txtMessage.Location = new System.Drawing.Point(75, 352);
            this.txtMessage.Multiline = true;
            this.txtMessage.Name = "txtMessage";
            this.txtMessage.Size = new System.Drawing.Size(450, 80);
            this.txtMessage.TabIndex = 2;
            this.toolTip1.SetToolTip(this.txtMessage, "*name* is replaced by the student's call name; at most 144 characters are sent");
            this.txtMessage.TextChanged += new System.EventHandler(this.txtMessage_TextChanged);
            // 
            // lblCount
            // 
            this.lblCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblCount.AutoSize = true;
            this.lblCount.Location = new System.Drawing.Point(72, 437);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(40, 13);
            this.lblCount.TabIndex = 3;
            this.lblCount.Text = "0 of 144";
            // 
            // btnSelectAllValidCells
            // 
            this.btnSelectAllValidCells.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSelectAllValidCells.Location = new System.Drawing.Point(542, 352);
            this.btnSelectAllValidCells.Name = "btnSelectAllValidCells";
            this.btnSelectAllValidCells.Size = new System.Drawing.Size(110, 28);
            this.btnSelectAllValidCells.TabIndex = 4;
            this.btnSelectAllValidCells.Text = "Select All";
            this.toolTip1.SetToolTip(this.btnSelectAllValidCells, "Select all students with a valid cell number");
            this.btnSelectAllValidCells.UseVisualStyleBackColor = true;
            this.btnSelectAllValidCells.Click += new System.EventHandler(this.btnSelectAllValidCells_Click);
            // 
            // btnSendSMS
            // 
            this.btnSendSMS.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSendSMS.Location = new System.Drawing.Point(662, 352);
            this.btnSendSMS.Name = "btnSendSMS";
            this.btnSendSMS.Size = new System.Drawing.Size(110, 28);
            this.btnSendSMS.TabIndex = 5;
            this.btnSendSMS.Text = "Send SMS";
            this.toolTip1.SetToolTip(this.btnSendSMS, "Send the message to the selected students");
            this.btnSendSMS.UseVisualStyleBackColor = true;
            this.btnSendSMS.Click += new System.EventHandler(this.btnSendSMS_Click);
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.Location = new System.Drawing.Point(662, 404);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(110, 28);
            this.btnExit.TabIndex = 6;
            this.btnExit.Text = "Exit";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // frmSMSe
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 461);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnSendSMS);
            this.Controls.Add(this.btnSelectAllValidCells);
            this.Controls.Add(this.lblCount);
            this.Controls.Add(this.txtMessage);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.gS);
            this.Name = "frmSMSe";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SMS Management";
            ((System.ComponentModel.ISupportInitialize)(this.gS)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.DataGridView gS;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtMessage;
        private System.Windows.Forms.Label lblCount;
        private System.Windows.Forms.Button btnSelectAllValidCells;
        private System.Windows.Forms.Button btnSendSMS;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
