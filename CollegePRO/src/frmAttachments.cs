/*
 * Manages one student's attached documents: the constructor builds a four-column grid and fills it
 * from the Attachments table, Add copies a chosen file into MainForm.aFolder under a name prefixed
 * with the student ID and then records it, while Open, E-mail and Delete act on the selected row
 * through selectedFile. Each successful change is followed by loadAttachments, which reloads the
 * grid and refreshes cResult for the caller.
 */
using ncSystem;
using System;
using System.Data.OleDb;
using System.IO;
using System.Windows.Forms;

namespace CollegePRO
{
    public partial class frmAttachments : Form
    {
        // ------  public declarations -------
        // "Yes" when the student has attachments on closing (MainForm sets the "A" flag from it)
        public string cResult = "";
        /// <summary>
        /// Set once by the constructor and used both as the Attachments.SID filter and as the
        /// stored file-name prefix.
        /// </summary>
        private int sID;
        private string sName, sEmail, MySQL;
        /// <summary>
        /// Shared by loadAttachments; it is only read inside that method's connection block.
        /// </summary>
        private OleDbDataReader dr;

        // special constructor: student ID, "Init Surname" and the student's e-mail address
        public frmAttachments(int lSID, string lName, string lEmail)
        {
            InitializeComponent();
            sID = lSID;
            sName = lName;
            sEmail = lEmail;
            this.Text = "Attachments for: " + lName + "  (Acc " + lSID.ToString() + ")";
            // Column 0 holds the hidden row ID used by Delete, and column 1 holds the stored file
            // name that selectedFile joins to aFolder, so the column order must not change.
            gAttach.ColumnCount = 4;
            gAttach.Columns[0].Name = "ID"; gAttach.Columns[0].Visible = false;
            gAttach.Columns[1].Name = "Document"; gAttach.Columns[1].Width = 300;
            gAttach.Columns[2].Name = "Description"; gAttach.Columns[2].Width = 240;
            gAttach.Columns[3].Name = "Date"; gAttach.Columns[3].Width = 100;
            loadAttachments();
        }
        // the files are kept in MainForm.aFolder as "<student ID>_<file name>"
        private void loadAttachments()
        {
            // Clearing first makes each call a full reload rather than an append.
            gAttach.Rows.Clear();
            using (OleDbConnection lConn = new OleDbConnection("PROVIDER=Microsoft.ACE.OLEDB.12.0;Data Source=" + MainForm.jMainDB))
            {
                lConn.Open();
                OleDbCommand lCmd = new OleDbCommand("Select * from Attachments where SID = ? order by ID", lConn);
                lCmd.Parameters.AddWithValue("?", sID);
                dr = lCmd.ExecuteReader();
                while (dr.Read())
                {
                    DateTime lDate;
                    // Values that do not parse as dates, including nulls, show as an empty cell
                    // instead of throwing.
                    string lDateText = DateTime.TryParse(dr["aDate"].ToString(), out lDate) ? lDate.ToString("dd MMM yyyy") : "";
                    gAttach.Rows.Add(dr["ID"].ToString(), dr["aFile"].ToString(), dr["aDesc"].ToString(), lDateText);
                }
            }
            gAttach.ClearSelection();
            // Recomputed on every reload, so the value the caller reads on close matches the rows
            // left after any adds or deletes.
            if (gAttach.RowCount > 0) cResult = "Yes"; else cResult = "";
        }
        private string selectedFile()
        {
            if (gAttach.SelectedRows.Count == 0)
            {
                MessageBox.Show("Select a document first", "Invalid selection");
                return "";
            }
            // The stored name is appended straight to aFolder with no separator, so aFolder must
            // already end with one; for student 42 and row "42_CV.pdf" the result is aFolder +
            // "42_CV.pdf".
            return MainForm.aFolder + gAttach[1, gAttach.SelectedRows[0].Index].Value.ToString();
        }
        private void btnBrowse_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.RestoreDirectory = true;
            openFileDialog1.Title = "Select the document to attach";
            if (openFileDialog1.ShowDialog() == DialogResult.OK) txtFile.Text = openFileDialog1.FileName;
        }
        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (!File.Exists(txtFile.Text))
            {
                MessageBox.Show("Cannot find the file: " + txtFile.Text, "Invalid file");
                return;
            }
            // Example: student 42 adding "C:\docs\CV.pdf" gives "42_CV.pdf"; two students can
            // attach files with the same name, but one student cannot attach it twice.
            string lFile = sID.ToString() + "_" + Path.GetFileName(txtFile.Text);
            if (File.Exists(MainForm.aFolder + lFile))
            {
                MessageBox.Show("The student already has a document called " + Path.GetFileName(txtFile.Text), "Invalid file");
                return;
            }
            string lDesc = txtDesc.Text.Trim();
            // An empty description falls back to the plain file name, without the ID prefix.
            if (lDesc == "") lDesc = Path.GetFileName(txtFile.Text);
            try
            {
                // The copy comes before the insert so a failed copy leaves no orphan row in the
                // table.
                File.Copy(txtFile.Text, MainForm.aFolder + lFile);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "ERROR - Adding attachment");
                return;
            }
            MySQL = execSQL("Insert into Attachments(SID, aFile, aDesc, aDate) Values(?, ?, ?, ?)", sID, lFile, lDesc, DateTime.Today);
            if (MySQL != "")
            {
                // The insert failed, so the copied file is removed to keep the folder and the
                // table in step.
                File.Delete(MainForm.aFolder + lFile);
                MessageBox.Show(MySQL, "ERROR - Adding attachment");
                return;
            }
            txtFile.Text = ""; txtDesc.Text = "";
            loadAttachments();
        }
        private void btnOpen_Click(object sender, EventArgs e)
        {
            string lFile = selectedFile();
            if (lFile == "") return;
            try { System.Diagnostics.Process.Start(lFile); }
            catch (Exception ex) { MessageBox.Show(ex.Message, "Cannot open the document"); }
        }
        private void btnEmail_Click(object sender, EventArgs e)
        {
            string lFile = selectedFile();
            if (lFile == "") return;
            frmEMail frmMail = new frmEMail(sID.ToString(), sName, sEmail, lFile);
            frmMail.ShowDialog();
        }
        private void btnDelete_Click(object sender, EventArgs e)
        {
            string lFile = selectedFile();
            if (lFile == "") return;
            int r = gAttach.SelectedRows[0].Index;
            // Answering No returns before anything is touched; only Yes proceeds.
            if (MessageBox.Show("Delete document: " + gAttach[1, r].Value.ToString() + "?", "DELETE ATTACHMENT",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;
            // The row is removed first and the file only after that succeeds, so a database error
            // leaves both the row and the file in place.
            MySQL = execSQL("Delete from Attachments where ID = ?", Gen.StrInt(gAttach[0, r].Value.ToString()));
            if (MySQL != "")
            {
                MessageBox.Show(MySQL, "DATA ERROR");
                return;
            }
            if (File.Exists(lFile)) File.Delete(lFile);
            loadAttachments();
        }
        /// <summary>
        /// Returns "" on success or the exception message on failure, so callers test for ""
        /// instead of catching.
        /// </summary>
        private string execSQL(string lSQL, params object[] lValues)
        {
            try
            {
                using (OleDbConnection lConn = new OleDbConnection("PROVIDER=Microsoft.ACE.OLEDB.12.0;Data Source=" + MainForm.jMainDB))
                {
                    lConn.Open();
                    OleDbCommand lCmd = new OleDbCommand(lSQL, lConn);
                    // OleDb binds "?" placeholders by position, not name, so lValues must be
                    // passed in the same order as the placeholders in lSQL.
                    foreach (object lVal in lValues) lCmd.Parameters.AddWithValue("?", lVal);
                    lCmd.ExecuteNonQuery();
                }
                return "";
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
