/*
 * Windows Forms screen that lists the rows of the Colleges table and lets the user add or edit one
 * college through two input prompts, or replace the whole table from an Excel workbook.
 * loadColleges fills the list box with items that carry each row's ID and centre number, and a
 * successful add, edit or import reloads it. Add and edit pass their text through Gen.jRepIC,
 * build the SQL and send it to DB.DBExec, treating an empty returned string as success. The import
 * panel is opened from the toolbar. Browsing enables Start once a file named Colleges.xlsx is
 * picked, and Start reads column A of Sheet1 inside one transaction.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using ncSystem;
using Microsoft.Office.Interop.Excel;

namespace CollegePRO {
    public class frmColleges : Form {
        private System.Windows.Forms.ToolStrip AStstrip;
        private System.Windows.Forms.ToolStripButton txEditCollege;
        private System.Windows.Forms.ToolStripButton tsAddCollege;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripButton ExitBtn;
        private System.Windows.Forms.ListBox lColleges;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.ToolStripButton btnImportColleges;
        private System.Windows.Forms.Panel pImport;
        private System.Windows.Forms.Label lblImportStatus;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnStart;
        private System.Windows.Forms.Button btnBrowseExcelFile;
        private System.Windows.Forms.Label label86;
        private System.Windows.Forms.TextBox txtFN;
        private System.Windows.Forms.Button btnCancel;
        private System.ComponentModel.IContainer components = null;

        public frmColleges() {
            InitializeComponent();
            loadColleges();
        }

        /// <summary>
        /// Clears the list first so that a reload after a change does not duplicate entries. Each
        /// item shows the centre number and the college separated by three spaces, and also holds
        /// the ID as an int and the centre number as a string, which editCollege reads back.
        /// </summary>
        private void loadColleges() {
            lColleges.Items.Clear();
            OleDbDataReader rs = DB.DBView("Select * from Colleges order by College",MainForm.jMainDB);
            while (rs.Read()) lColleges.Items.Add(new ncSystem.itemData(rs["CentreNo"].ToString()+"   "+rs["College"].ToString(),Gen.StrInt(rs["ID"].ToString()),rs["CentreNo"].ToString()));
        }

        private void editCollege() {
            // With nothing selected the index is -1, and returning here avoids casting a null
            // SelectedItem.
            if (lColleges.SelectedIndex == -1) return;
            string mN; string s = ((ncSystem.itemData) lColleges.SelectedItem)._item;
            string mCno = ((ncSystem.itemData) lColleges.SelectedItem)._itemString;
            mN = MainForm.jInput("Update college:", "EDIT - CNo = "+mCno, s);
            // An empty answer from jInput is treated as cancel, and nothing is saved.
            if (mN == "") return;
            s = mN.ToUpper();
            mN = MainForm.jInput("Update college centre number:", "EDIT", mCno);
            if (mN == "") return;
            // The centre number must be exactly 10 characters and is not padded here, so "12345"
            // is rejected, unlike in the import.
            if ((mN.Length) != 10) {
                MessageBox.Show("Centre number to be 10 characters","Invalid Centre number");
                return;
            }
            mCno = mN;
            // The row is matched by its stored ID, so both the name and the centre number can
            // change.
            mN = "Update Colleges set College = '" + Gen.jRepIC(s) + "', CentreNo = '"+Gen.jRepIC(mCno)+"' where ID = "+((ncSystem.itemData)lColleges.SelectedItem)._itemData.ToString();
            mN = DB.DBExec(mN);
            if (mN == "") loadColleges(); else MessageBox.Show(mN, "Data Error");
        }

        private void ExitBtn_Click(object sender, EventArgs e) {
            this.Close();
        }

        private void txEditCollege_Click(object sender, EventArgs e) {
            editCollege();
        }

        private void lColleges_DoubleClick(object sender, EventArgs e) {
            editCollege();
        }

        private void tsAddCollege_Click(object sender, EventArgs e) {
            string mN; string s="";string mCno="";
            mN = MainForm.jInput("New college:", "ADD", s);
            if (mN == "") return;
            s = mN.ToUpper();
            mN = MainForm.jInput("College centre number:", "ADD", mCno);
            if (mN == "") return;
            if ((mN.Length) != 10) {
                MessageBox.Show("Centre number to be 10 characters", "Invalid Centre number");
                return;
            }
            mCno = mN;

            // The new ID is the last ID plus one, so a last ID of 41 gives 42.
            int mID = DB.getLastID("Colleges",MainForm.jMainDB)+1;
            mN = "Insert into Colleges (ID, College, CentreNo) Values(" + mID.ToString() + ", '" + Gen.jRepIC(s) + "', '"+Gen.jRepIC(mCno)+"')";
            mN = DB.DBExec(mN);
            if (mN == "") loadColleges(); else MessageBox.Show(mN, "Data Error");
        }

        private void btnBrowseExcelFile_Click(object sender, EventArgs e) {
            OpenFileDialog od = new OpenFileDialog();
            od.InitialDirectory = "C:\\temp"; od.RestoreDirectory = true;
            od.Title = "Select Excel file to import";
            od.Filter = "XLSX Files|*.xlsx";
            DialogResult r = od.ShowDialog();
            if (r == DialogResult.Cancel) return;
            string fn = od.FileName; string sfn = od.SafeFileName;
            // Only the file name is checked, ignoring case; any folder is accepted.
            if (sfn.ToLower() !="colleges.xlsx") {
                MessageBox.Show("Select Colleges.xlsx","Invalid File");return;
            }
            txtFN.Text = fn;
            // txtFN stays editable after this, which is why btnStart checks again that the file
            // exists.
            btnStart.Enabled = true;
        }

        private void btnImportColleges_Click(object sender, EventArgs e) {
            pImport.Visible = true;
        }

        private void btnCancel_Click(object sender, EventArgs e) {
            pImport.Visible = false;
        }

        private void btnStart_Click(object sender, EventArgs e) {
            string mFn = txtFN.Text;
            if (!File.Exists(mFn)) {
                MessageBox.Show("File not found", "Invalid File");return;
            }
            this.Cursor = Cursors.WaitCursor;


            int x; int mCt = 0; bool mEOF = false;
            string s,sno,cName;
            Microsoft.Office.Interop.Excel.Application xApp;
            Microsoft.Office.Interop.Excel.Workbook xTestWb;
            Microsoft.Office.Interop.Excel.Worksheet xTestWs;
            Microsoft.Office.Interop.Excel.Range xTestRange;

            object misValue = System.Reflection.Missing.Value;

            xApp = new Microsoft.Office.Interop.Excel.Application();
            // The third argument opens the workbook read-only.
            xTestWb = (Microsoft.Office.Interop.Excel.Workbook)xApp.Workbooks.Open(mFn, 0, true, 5, "", "",true,
            Microsoft.Office.Interop.Excel.XlPlatform.xlWindows, "\t", false, false, 0, true, 1, 0);

            xTestWs = (Microsoft.Office.Interop.Excel.Worksheet)xTestWb.Worksheets["Sheet1"];
            xTestRange = xTestWs.UsedRange;
            // The old colleges are replaced in one transaction, so an import that stops keeps them.
            string sSQL = DB.DBExec("Begin Transaction");
            // The old rows are deleted only if the transaction began without error.
            if (sSQL == "") sSQL = DB.DBExec("delete * from colleges");
            if (sSQL != "") {
                DB.DBExec("Rollback Transaction");
                MessageBox.Show(sSQL, "Error while deleting old colleges");return;
            }

            // Rows are read from row 1 downward until an empty cell is found in column A.
            while (!mEOF) {
                mCt++;lblImportStatus.Text = "Row "+mCt.ToString();
                xTestRange  = (Microsoft.Office.Interop.Excel.Range)xTestWs.Cells[mCt,1];
                s = xTestRange.Text;
                // Reading also stops after row 1000, so at most 1000 colleges are inserted.
                if ((s == null) || (s == "") || (mCt>1000)) {mEOF = true;continue; }
                // Drops the cell text's last character, then trims it, so "12345 Alpha;" becomes
                // "12345 Alpha".
                x = s.Length;s = s.Substring(0, x-1).Trim();
                x = s.IndexOf(" ");
                // A row without a space cannot be split, and it aborts the whole import with a
                // rollback, so the old colleges remain.
                if (x < 0) {DB.DBExec("Rollback Transaction");MessageBox.Show("Row "+mCt.ToString()+": "+s, "Invalid row");return;}
                // The text before the first space is left-padded with zeros to 10 characters, so
                // "12345" becomes "0000012345", and longer values are kept as they are.
                sno = s.Substring(0,x);while(sno.Length < 10) {sno = "0" + sno;}
                cName = s.Substring(x+1);
                // No ID is given here, unlike in the add path.
                sSQL = "Insert into Colleges (College, CentreNo) Values('"+Gen.jRepIC(cName)+"','"+Gen.jRepIC(sno)+"')";
                s = DB.DBExec(sSQL);
                if (s != "") {
                    DB.DBExec("Rollback Transaction");
                    MessageBox.Show(s + Environment.NewLine + sSQL, "Error while adding new college");return;
                }
            }
            // Commit is reached only when the loop ends without an invalid row or a failed insert.
            DB.DBExec("Commit Transaction");
            // Marking the workbook as saved lets it close without a save prompt.
            xTestWb.Saved = true;
            xApp.Workbooks.Close();

            // Releasing the COM references lets the Excel process exit after Quit.
            if (System.Runtime.InteropServices.Marshal.IsComObject(xTestWb)) System.Runtime.InteropServices.Marshal.ReleaseComObject(xTestWb);

            xApp.Quit();
            if (System.Runtime.InteropServices.Marshal.IsComObject(xApp)) System.Runtime.InteropServices.Marshal.ReleaseComObject(xApp);
            xApp = null;
            loadColleges();
            this.Cursor = Cursors.Default;
            // mCt stops on the first empty row, so 3 data rows give mCt = 4 and the message
            // reports 3 colleges.
            MessageBox.Show("Finish with "+(mCt-1).ToString()+" colleges","Success");
            pImport.Visible = false;
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the toolbar, the list and the import panel. The panel starts hidden and Start
        /// starts disabled.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmColleges));
            this.AStstrip = new System.Windows.Forms.ToolStrip();
            this.tsAddCollege = new System.Windows.Forms.ToolStripButton();
            this.txEditCollege = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.ExitBtn = new System.Windows.Forms.ToolStripButton();
            this.lColleges = new System.Windows.Forms.ListBox();
            this.btnImportColleges = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.pImport = new System.Windows.Forms.Panel();
            this.btnBrowseExcelFile = new System.Windows.Forms.Button();
            this.label86 = new System.Windows.Forms.Label();
            this.txtFN = new System.Windows.Forms.TextBox();
            this.btnStart = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.lblImportStatus = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.AStstrip.SuspendLayout();
            this.pImport.SuspendLayout();
            this.SuspendLayout();
            // 
            // AStstrip
            // 
            this.AStstrip.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.AStstrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsAddCollege,
            this.txEditCollege,
            this.toolStripLabel2,
            this.btnImportColleges,
            this.toolStripLabel1,
            this.ExitBtn});
            this.AStstrip.Location = new System.Drawing.Point(0, 0);
            this.AStstrip.Name = "AStstrip";
            this.AStstrip.Size = new System.Drawing.Size(575, 39);
            this.AStstrip.TabIndex = 15;
            this.AStstrip.Text = "toolStrip1";
            // 
            // tsAddCollege
            // 
            this.tsAddCollege.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsAddCollege.Image = ((System.Drawing.Image)(resources.GetObject("tsAddCollege.Image")));
            this.tsAddCollege.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsAddCollege.Name = "tsAddCollege";
            this.tsAddCollege.Size = new System.Drawing.Size(36, 36);
            this.tsAddCollege.Text = "toolStripButton3";
            this.tsAddCollege.ToolTipText = "Add a new college";
            this.tsAddCollege.Click += new System.EventHandler(this.tsAddCollege_Click);
            // 
            // txEditCollege
            // 
            this.txEditCollege.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.txEditCollege.Image = ((System.Drawing.Image)(resources.GetObject("txEditCollege.Image")));
            this.txEditCollege.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.txEditCollege.Name = "txEditCollege";
            this.txEditCollege.Size = new System.Drawing.Size(36, 36);
            this.txEditCollege.Text = "Options";
            this.txEditCollege.ToolTipText = "Edit selected college";
            this.txEditCollege.Click += new System.EventHandler(this.txEditCollege_Click);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(19, 36);
            this.toolStripLabel1.Text = "    ";
            // 
            // ExitBtn
            // 
            this.ExitBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ExitBtn.Image = ((System.Drawing.Image)(resources.GetObject("ExitBtn.Image")));
            this.ExitBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ExitBtn.Name = "ExitBtn";
            this.ExitBtn.Size = new System.Drawing.Size(36, 36);
            this.ExitBtn.ToolTipText = "Exit this fine program";
            this.ExitBtn.Click += new System.EventHandler(this.ExitBtn_Click);
            // 
            // lColleges
            // 
            this.lColleges.FormattingEnabled = true;
            this.lColleges.ItemHeight = 16;
            this.lColleges.Location = new System.Drawing.Point(13, 52);
            this.lColleges.Margin = new System.Windows.Forms.Padding(4);
            this.lColleges.Name = "lColleges";
            this.lColleges.Size = new System.Drawing.Size(543, 484);
            this.lColleges.TabIndex = 16;
            this.lColleges.DoubleClick += new System.EventHandler(this.lColleges_DoubleClick);
            // 
            // btnImportColleges
            // 
            this.btnImportColleges.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnImportColleges.Image = ((System.Drawing.Image)(resources.GetObject("btnImportColleges.Image")));
            this.btnImportColleges.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnImportColleges.Name = "btnImportColleges";
            this.btnImportColleges.Size = new System.Drawing.Size(36, 36);
            this.btnImportColleges.ToolTipText = "Import colleges from Excel file";
            this.btnImportColleges.Click += new System.EventHandler(this.btnImportColleges_Click);
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(19, 36);
            this.toolStripLabel2.Text = "    ";
            // 
            // pImport
            // 
            this.pImport.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pImport.Controls.Add(this.btnCancel);
            this.pImport.Controls.Add(this.lblImportStatus);
            this.pImport.Controls.Add(this.label1);
            this.pImport.Controls.Add(this.btnStart);
            this.pImport.Controls.Add(this.btnBrowseExcelFile);
            this.pImport.Controls.Add(this.label86);
            this.pImport.Controls.Add(this.txtFN);
            this.pImport.Location = new System.Drawing.Point(28, 116);
            this.pImport.Name = "pImport";
            this.pImport.Size = new System.Drawing.Size(430, 277);
            this.pImport.TabIndex = 17;
            this.pImport.Visible = false;
            // 
            // btnBrowseExcelFile
            // 
            this.btnBrowseExcelFile.Location = new System.Drawing.Point(386, 39);
            this.btnBrowseExcelFile.Name = "btnBrowseExcelFile";
            this.btnBrowseExcelFile.Size = new System.Drawing.Size(35, 28);
            this.btnBrowseExcelFile.TabIndex = 165;
            this.btnBrowseExcelFile.Text = "...";
            this.btnBrowseExcelFile.UseVisualStyleBackColor = true;
            this.btnBrowseExcelFile.Click += new System.EventHandler(this.btnBrowseExcelFile_Click);
            // 
            // label86
            // 
            this.label86.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label86.Location = new System.Drawing.Point(5, 9);
            this.label86.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(76, 28);
            this.label86.TabIndex = 164;
            this.label86.Text = "Excel file:";
            this.label86.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtFN
            // 
            this.txtFN.Location = new System.Drawing.Point(9, 42);
            this.txtFN.Margin = new System.Windows.Forms.Padding(5);
            this.txtFN.Name = "txtFN";
            this.txtFN.Size = new System.Drawing.Size(376, 23);
            this.txtFN.TabIndex = 163;
            // 
            // btnStart
            // 
            this.btnStart.Enabled = false;
            this.btnStart.Location = new System.Drawing.Point(3, 194);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(344, 28);
            this.btnStart.TabIndex = 166;
            this.btnStart.Text = "Start importing colleges (old will be deleted)";
            this.btnStart.UseVisualStyleBackColor = true;
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(5, 70);
            this.label1.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(416, 121);
            this.label1.TabIndex = 167;
            this.label1.Text = resources.GetString("label1.Text");
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblImportStatus
            // 
            this.lblImportStatus.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblImportStatus.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblImportStatus.Location = new System.Drawing.Point(4, 239);
            this.lblImportStatus.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lblImportStatus.Name = "lblImportStatus";
            this.lblImportStatus.Size = new System.Drawing.Size(417, 28);
            this.lblImportStatus.TabIndex = 168;
            this.lblImportStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(353, 194);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(68, 28);
            this.btnCancel.TabIndex = 169;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmColleges
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(575, 549);
            this.Controls.Add(this.pImport);
            this.Controls.Add(this.lColleges);
            this.Controls.Add(this.AStstrip);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmColleges";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Available Colleges in the System";
            this.AStstrip.ResumeLayout(false);
            this.AStstrip.PerformLayout();
            this.pImport.ResumeLayout(false);
            this.pImport.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
