namespace CollegePRO
{
    partial class frmStudent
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
            this.label1 = new System.Windows.Forms.Label();
            this.cTitle = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtSName = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtInit = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtSurname = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtCallName = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtIDNo = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.dpBdate = new System.Windows.Forms.DateTimePicker();
            this.label8 = new System.Windows.Forms.Label();
            this.cGender = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.cRace = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.cLang = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtApprentice = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtCell = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtTelW = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtTelH = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txtFax = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txtEmail = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.txtPostalCode = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.txtAddress = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.lblSNo = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(90, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "Title:";
            // 
            // cTitle
            // 
            this.cTitle.Location = new System.Drawing.Point(110, 15);
            this.cTitle.Name = "cTitle";
            this.cTitle.Size = new System.Drawing.Size(120, 24);
            this.cTitle.TabIndex = 1;
            this.cTitle.Items.AddRange(new object[] {
            "Mr",
            "Ms",
            "Mrs",
            "Miss",
            "Dr"});
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 50);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(90, 16);
            this.label2.TabIndex = 2;
            this.label2.Text = "Names:";
            // 
            // txtSName
            // 
            this.txtSName.Location = new System.Drawing.Point(110, 47);
            this.txtSName.Name = "txtSName";
            this.txtSName.Size = new System.Drawing.Size(250, 24);
            this.txtSName.TabIndex = 3;
            this.txtSName.MaxLength = 92;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 82);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(90, 16);
            this.label3.TabIndex = 4;
            this.label3.Text = "Initials:";
            // 
            // txtInit
            // 
            this.txtInit.Location = new System.Drawing.Point(110, 79);
            this.txtInit.Name = "txtInit";
            this.txtInit.Size = new System.Drawing.Size(120, 24);
            this.txtInit.TabIndex = 5;
            this.txtInit.MaxLength = 10;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 114);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(90, 16);
            this.label4.TabIndex = 6;
            this.label4.Text = "Surname:";
            // 
            // txtSurname
            // 
            this.txtSurname.Location = new System.Drawing.Point(110, 111);
            this.txtSurname.Name = "txtSurname";
            this.txtSurname.Size = new System.Drawing.Size(250, 24);
            this.txtSurname.TabIndex = 7;
            this.txtSurname.MaxLength = 50;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 146);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(90, 16);
            this.label5.TabIndex = 8;
            this.label5.Text = "Call name:";
            // 
            // txtCallName
            // 
            this.txtCallName.Location = new System.Drawing.Point(110, 143);
            this.txtCallName.Name = "txtCallName";
            this.txtCallName.Size = new System.Drawing.Size(250, 24);
            this.txtCallName.TabIndex = 9;
            this.txtCallName.MaxLength = 50;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 178);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(90, 16);
            this.label6.TabIndex = 10;
            this.label6.Text = "ID No:";
            // 
            // txtIDNo
            // 
            this.txtIDNo.Location = new System.Drawing.Point(110, 175);
            this.txtIDNo.Name = "txtIDNo";
            this.txtIDNo.Size = new System.Drawing.Size(250, 24);
            this.txtIDNo.TabIndex = 11;
            this.txtIDNo.MaxLength = 13;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 210);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(90, 16);
            this.label7.TabIndex = 12;
            this.label7.Text = "Birth date:";
            // 
            // dpBdate
            // 
            this.dpBdate.Location = new System.Drawing.Point(110, 207);
            this.dpBdate.Name = "dpBdate";
            this.dpBdate.Size = new System.Drawing.Size(250, 24);
            this.dpBdate.TabIndex = 13;
            this.dpBdate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dpBdate.CustomFormat = "dd MMM yyyy";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 242);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(90, 16);
            this.label8.TabIndex = 14;
            this.label8.Text = "Gender:";
            // 
            // cGender
            // 
            this.cGender.Location = new System.Drawing.Point(110, 239);
            this.cGender.Name = "cGender";
            this.cGender.Size = new System.Drawing.Size(120, 24);
            this.cGender.TabIndex = 15;
            this.cGender.Items.AddRange(new object[] {
            "M",
            "F"});
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(12, 274);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(90, 16);
            this.label9.TabIndex = 16;
            this.label9.Text = "Race:";
            // 
            // cRace
            // 
            this.cRace.Location = new System.Drawing.Point(110, 271);
            this.cRace.Name = "cRace";
            this.cRace.Size = new System.Drawing.Size(120, 24);
            this.cRace.TabIndex = 17;
            this.cRace.Items.AddRange(new object[] {
            "A",
            "B",
            "C",
            "I",
            "W"});
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(12, 306);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(90, 16);
            this.label10.TabIndex = 18;
            this.label10.Text = "Language:";
            // 
            // cLang
            // 
            this.cLang.Location = new System.Drawing.Point(110, 303);
            this.cLang.Name = "cLang";
            this.cLang.Size = new System.Drawing.Size(120, 24);
            this.cLang.TabIndex = 19;
            this.cLang.Items.AddRange(new object[] {
            "E",
            "A"});
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(12, 338);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(90, 16);
            this.label11.TabIndex = 20;
            this.label11.Text = "Programme:";
            // 
            // txtApprentice
            // 
            this.txtApprentice.Location = new System.Drawing.Point(110, 335);
            this.txtApprentice.Name = "txtApprentice";
            this.txtApprentice.Size = new System.Drawing.Size(120, 24);
            this.txtApprentice.TabIndex = 21;
            this.txtApprentice.MaxLength = 1;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(390, 18);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(90, 16);
            this.label12.TabIndex = 22;
            this.label12.Text = "Cell:";
            // 
            // txtCell
            // 
            this.txtCell.Location = new System.Drawing.Point(490, 15);
            this.txtCell.Name = "txtCell";
            this.txtCell.Size = new System.Drawing.Size(250, 24);
            this.txtCell.TabIndex = 23;
            this.txtCell.MaxLength = 20;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(390, 50);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(90, 16);
            this.label13.TabIndex = 24;
            this.label13.Text = "Tel (W):";
            // 
            // txtTelW
            // 
            this.txtTelW.Location = new System.Drawing.Point(490, 47);
            this.txtTelW.Name = "txtTelW";
            this.txtTelW.Size = new System.Drawing.Size(250, 24);
            this.txtTelW.TabIndex = 25;
            this.txtTelW.MaxLength = 20;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(390, 82);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(90, 16);
            this.label14.TabIndex = 26;
            this.label14.Text = "Tel (H):";
            // 
            // txtTelH
            // 
            this.txtTelH.Location = new System.Drawing.Point(490, 79);
            this.txtTelH.Name = "txtTelH";
            this.txtTelH.Size = new System.Drawing.Size(250, 24);
            this.txtTelH.TabIndex = 27;
            this.txtTelH.MaxLength = 20;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(390, 114);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(90, 16);
            this.label15.TabIndex = 28;
            this.label15.Text = "Fax:";
            // 
            // txtFax
            // 
            this.txtFax.Location = new System.Drawing.Point(490, 111);
            this.txtFax.Name = "txtFax";
            this.txtFax.Size = new System.Drawing.Size(250, 24);
            this.txtFax.TabIndex = 29;
            this.txtFax.MaxLength = 20;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(390, 146);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(90, 16);
            this.label16.TabIndex = 30;
            this.label16.Text = "E-mail:";
            // 
            // txtEmail
            // 
            this.txtEmail.Location = new System.Drawing.Point(490, 143);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(250, 24);
            this.txtEmail.TabIndex = 31;
            this.txtEmail.MaxLength = 100;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(390, 178);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(90, 16);
            this.label17.TabIndex = 32;
            this.label17.Text = "Postal code:";
            // 
            // txtPostalCode
            // 
            this.txtPostalCode.Location = new System.Drawing.Point(490, 175);
            this.txtPostalCode.Name = "txtPostalCode";
            this.txtPostalCode.Size = new System.Drawing.Size(120, 24);
            this.txtPostalCode.TabIndex = 33;
            this.txtPostalCode.MaxLength = 10;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(390, 210);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(90, 16);
            this.label18.TabIndex = 34;
            this.label18.Text = "Address:";
            // 
            // txtAddress
            // 
            this.txtAddress.Location = new System.Drawing.Point(490, 207);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(250, 88);
            this.txtAddress.TabIndex = 35;
            this.txtAddress.Multiline = true;
            this.txtAddress.MaxLength = 255;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(390, 310);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(90, 16);
            this.label19.TabIndex = 36;
            this.label19.Text = "Student no:";
            // 
            // lblSNo
            // 
            this.lblSNo.AutoSize = true;
            this.lblSNo.Location = new System.Drawing.Point(490, 310);
            this.lblSNo.Name = "lblSNo";
            this.lblSNo.Size = new System.Drawing.Size(120, 16);
            this.lblSNo.TabIndex = 37;
            this.lblSNo.Text = "lblSNo";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(530, 370);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 32);
            this.btnSave.TabIndex = 38;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(640, 370);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 32);
            this.btnCancel.TabIndex = 39;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmStudent
            // 
            this.CancelButton = this.btnCancel;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 415);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.lblSNo);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.txtAddress);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.txtPostalCode);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.txtEmail);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.txtFax);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.txtTelH);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.txtTelW);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.txtCell);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.txtApprentice);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.cLang);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.cRace);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.cGender);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.dpBdate);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtIDNo);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtCallName);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtSurname);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtInit);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtSName);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cTitle);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmStudent";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Student";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cTitle;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtSName;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtInit;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtSurname;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtCallName;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtIDNo;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.DateTimePicker dpBdate;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cGender;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox cRace;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox cLang;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtApprentice;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtCell;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtTelW;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtTelH;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txtFax;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox txtEmail;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox txtPostalCode;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox txtAddress;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label lblSNo;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnCancel;
    }
}
