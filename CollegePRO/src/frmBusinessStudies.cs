/*
 * Sets the FOS value of chosen subjects within one exam block. The constructor copies the block
 * list from a combo box passed in and selects the same entry, which loads that block's subjects
 * into the multi-select list. Update writes the FOS picked by the radio buttons to each selected
 * subject's rows in the block, then reloads the list.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using ncSystem;

namespace CollegePRO
{
    /// <summary>
    /// Update Studies: sets the field of study (Subjects.FOS: Business, Engineering or NCV) of the
    /// chosen subjects of a block. FOS picks the raw-mark weights and the DHET exports.
    /// </summary>
    public partial class frmBusinessStudies : Form
    {
        // blocks as listed on the main form's Subjects tab
        public frmBusinessStudies(ComboBox lBlocks)
        {
            InitializeComponent();
            foreach (object o in lBlocks.Items) cBlocks.Items.Add(o.ToString());
            // Changing the index from -1 raises cBlocks_SelectedIndexChanged, so the subjects load
            // here. With no block selected in the source, the list stays empty.
            if (lBlocks.SelectedIndex > -1) cBlocks.SelectedIndex = lBlocks.SelectedIndex;
        }

        #region User Functions

        /// <summary>
        /// Each call opens a new connection, which the caller closes in a finally block.
        /// </summary>
        private OleDbConnection openDB()
        {
            OleDbConnection conn = new OleDbConnection("PROVIDER=Microsoft.ACE.OLEDB.12.0;Data Source=" + MainForm.jMainDB);
            conn.Open();
            return conn;
        }

        private void cBlocks_SelectedIndexChanged(object sender, EventArgs e)
        {
            loadSubjects();
        }

        private void loadSubjects()
        {
            lSubjects.Items.Clear();
            // The list is cleared before this check, so it stays empty when no block is chosen.
            if (cBlocks.SelectedIndex == -1) return;
            OleDbConnection conn = openDB();
            try
            {
                // DISTINCT covers FOS too, so a subject whose rows hold different FOS values
                // appears once per value, e.g. with "[Business]" and with "[NCV]".
                OleDbCommand cmd = new OleDbCommand("Select distinct SubjectNo, sEng, FOS from Subjects where ExDate = ? and SubjectNo <> '0000000001' order by sEng", conn);
                cmd.Parameters.AddWithValue("?", cBlocks.Text);
                OleDbDataReader r = cmd.ExecuteReader();
                // Each entry shows SubjectNo, name and current FOS separated by tabs. It carries
                // the SubjectNo that btnUpdate reads back through _itemString.
                while (r.Read())
                    lSubjects.Items.Add(new itemData(r["SubjectNo"].ToString() + "\t" + r["sEng"].ToString() + "\t[" + r["FOS"].ToString() + "]", 0, r["SubjectNo"].ToString()));
                r.Close();
            }
            finally { conn.Close(); }
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            if (lSubjects.SelectedItems.Count == 0)
            {
                MessageBox.Show("Nothing selected?", "Invalid selection");
                return;
            }
            // Business is the default when neither of the other radio buttons is checked.
            string sFOS = "Business";
            if (radEngineering.Checked) sFOS = "Engineering";
            if (radNCV.Checked) sFOS = "NCV";
            if (MessageBox.Show("Sure to set " + lSubjects.SelectedItems.Count + " subjects of " + cBlocks.Text + " to " + sFOS + "?", "UPDATE STUDIES",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;
            int iErrors = 0;
            OleDbConnection conn = openDB();
            try
            {
                foreach (object o in lSubjects.SelectedItems)
                {
                    // The update matches only on block and SubjectNo, so it changes the FOS of
                    // every student's row for that subject in the block.
                    OleDbCommand cmd = new OleDbCommand("Update Subjects set FOS = ? where ExDate = ? and SubjectNo = ?", conn);
                    cmd.Parameters.AddWithValue("?", sFOS);
                    cmd.Parameters.AddWithValue("?", cBlocks.Text);
                    cmd.Parameters.AddWithValue("?", ((itemData)o)._itemString);
                    try
                    {
                        cmd.ExecuteNonQuery();
                    }
                    catch (Exception)
                    {
                        iErrors++;
                    }
                }
            }
            finally { conn.Close(); }
            // Reloading shows the new FOS in brackets and drops the selection, even when some
            // updates failed.
            loadSubjects();
            if (iErrors > 0)
                MessageBox.Show(iErrors + " Errors while updating database", "Fix Errors Please");
            else
                MessageBox.Show("Studies updated", "FINISH");
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
    }
}
