using System;
using System.Data.OleDb;
using System.Windows.Forms;
using ncSystem;

namespace CollegePRO
{
    /// <summary>
    /// Changes the level 1-3 passwords. They are kept encrypted in CollegeDetails D5-D7 (ID 1) and
    /// in the shared password array, so a change counts at once.
    /// </summary>
    public partial class frmPassword : Form
    {
        private string[] sPWD;   // MainForm.jPWD: [1..3] levels 1-3, [4] the online master (not editable)

        public frmPassword(string[] lPWD)
        {
            InitializeComponent();
            sPWD = lPWD;
            cLevel.Items.Add("Level 1");
            cLevel.Items.Add("Level 2");
            cLevel.Items.Add("Level 3");
            cLevel.SelectedIndex = 0;
        }

        #region User Functions

        private void btnSubmit_Click(object sender, EventArgs e)
        {
            if (txtNew.Text == "")
            {
                MessageBox.Show("Password cannot be blank", "Invalid Password");
                return;
            }
            if (txtNew.Text != txtConfirm.Text)
            {
                MessageBox.Show("Passwords do not match", "Invalid Password");
                return;
            }
            int iLevel = cLevel.SelectedIndex + 1;
            string[] newPWD = new string[] { "", sPWD[1], sPWD[2], sPWD[3] };
            newPWD[iLevel] = txtNew.Text;

            // All three are written: setCollegeDetails falls back to the default passwords when D5
            // is empty, so saving one level alone could lose it on the next start.
            OleDbConnection conn = new OleDbConnection("PROVIDER=Microsoft.ACE.OLEDB.12.0;Data Source=" + MainForm.jMainDB);
            try
            {
                conn.Open();
                OleDbCommand cmd = new OleDbCommand("Update CollegeDetails set D5 = ?, D6 = ?, D7 = ? where ID = 1", conn);
                cmd.Parameters.AddWithValue("?", Gen.Text2Encrypt(newPWD[1]));
                cmd.Parameters.AddWithValue("?", Gen.Text2Encrypt(newPWD[2]));
                cmd.Parameters.AddWithValue("?", Gen.Text2Encrypt(newPWD[3]));
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Data Error");
                return;
            }
            finally { conn.Close(); }
            sPWD[iLevel] = txtNew.Text;
            txtNew.Text = "";
            txtConfirm.Text = "";
            MessageBox.Show("Password for level " + iLevel + " changed", "FINISH");
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
    }
}
