/*
 * Creates or edits one row of the Companies table in the main database through OLE DB. In Edit
 * mode the constructor fills the boxes from a reader the caller supplies. Save checks the name and
 * e-mail, then runs a parameterised Insert or Update. On success it copies the trimmed values into
 * the public fields and sets cResult to "Ok" before closing, so the caller reads those fields once
 * the dialog has closed.
 */
using ncSystem;
using System;
using System.Data.OleDb;
using System.Windows.Forms;

namespace CollegePRO
{
    public partial class frmCompany : Form
    {
        // ------  public declarations -------
        // cResult stays "Cancel" unless the company was saved ("Ok")
        public string cResult = "Cancel", cCompany = "", cContact = "", cTel = "", cFax = "", cAddress = "", cEmail = "";
        /// <summary>
        /// sMode chooses between Update and Insert; sID holds the row key in Edit mode and stays ""
        /// for a new company.
        /// </summary>
        private string sMode, sID = "";

        // special constructor: lMode "New" ignores the reader, "Edit" reads the Companies row it is on
        public frmCompany(string lMode, OleDbDataReader lDR)
        {
            InitializeComponent();
            sMode = lMode;
            // Any mode other than "Edit" counts as new. In Edit mode the reader must already be on
            // a row, because its columns are read directly.
            if (sMode == "Edit")
            {
                sID = lDR["ID"].ToString();
                txtCompany.Text = lDR["CName"].ToString();
                txtContact.Text = lDR["Contact"].ToString();
                txtTel.Text = lDR["Tel"].ToString();
                txtFax.Text = lDR["Fax"].ToString();
                txtAddress.Text = lDR["Address"].ToString();
                txtEmail.Text = lDR["Email"].ToString();
                this.Text = "Edit company: " + txtCompany.Text + "  (Acc " + sID + ")";
            }
            else this.Text = "New company";
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (txtCompany.Text.Trim() == "")
            {
                MessageBox.Show("The company name is required", "Invalid Input");
                return;
            }
            // An empty e-mail is accepted; only a non-empty one is checked.
            if (txtEmail.Text.Trim() != "" && !Gen.CheckeMailAddress(txtEmail.Text.Trim()))
            {
                MessageBox.Show("Invalid e-mail address: " + txtEmail.Text, "Invalid Input");
                return;
            }
            string lSQL;
            if (sMode == "Edit") lSQL = "Update Companies set CName = ?, Contact = ?, Tel = ?, Fax = ?, Address = ?, Email = ? where ID = ?";
            else lSQL = "Insert into Companies(CName, Contact, Tel, Fax, Address, Email) Values(?, ?, ?, ?, ?, ?)";
            try
            {
                using (OleDbConnection lConn = new OleDbConnection("PROVIDER=Microsoft.ACE.OLEDB.12.0;Data Source=" + MainForm.jMainDB))
                {
                    lConn.Open();
                    OleDbCommand lCmd = new OleDbCommand(lSQL, lConn);
                    // OLE DB binds "?" markers by position, not by name, so these adds must follow
                    // the column order in lSQL, with the ID last for an Update.
                    lCmd.Parameters.AddWithValue("?", txtCompany.Text.Trim());
                    lCmd.Parameters.AddWithValue("?", txtContact.Text.Trim());
                    lCmd.Parameters.AddWithValue("?", txtTel.Text.Trim());
                    lCmd.Parameters.AddWithValue("?", txtFax.Text.Trim());
                    // The address is stored untrimmed, unlike the other fields.
                    lCmd.Parameters.AddWithValue("?", txtAddress.Text);
                    lCmd.Parameters.AddWithValue("?", txtEmail.Text.Trim());
                    if (sMode == "Edit") lCmd.Parameters.AddWithValue("?", Gen.StrInt(sID));
                    lCmd.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                // On a database error the form stays open and cResult stays "Cancel".
                MessageBox.Show(ex.Message, "DATA ERROR");
                return;
            }
            cCompany = txtCompany.Text.Trim();
            cContact = txtContact.Text.Trim();
            cTel = txtTel.Text.Trim();
            cFax = txtFax.Text.Trim();
            cAddress = txtAddress.Text;
            cEmail = txtEmail.Text.Trim();
            cResult = "Ok";
            this.Close();
        }
    }
}
