/*
 * Shows a student's details for adding or editing, and writes them to the Students table of the
 * main database. The first constructor fills defaults for a new record with ID 0, and the second
 * copies a row from an open reader. Save validates the input and builds an insert or an update
 * with positional parameters. saveStudent then binds the control values in that same order and
 * runs the statement. On success the public f fields take the saved values before the form closes,
 * so the caller reads them afterwards.
 */
using ncSystem;
using System;
using System.Data.OleDb;
using System.Windows.Forms;

namespace CollegePRO
{
    public partial class frmStudent : Form
    {
        // ------  public declarations -------
        // read by MainForm after the dialog closes; fResult stays "" when nothing was saved
        public string fResult = "", fIDNo = "", fStudent = "", fInit = "", fCell = "", fAddress = "";
        public string fGender = "", fRace = "", fEmail = "", fCallName = "";
        /// <summary>
        /// Zero means the record has not been inserted yet; btnSave uses this to choose insert over
        /// update, and afterwards it holds the new ID.
        /// </summary>
        private int sID;
        /// <summary>
        /// sMode is the mode text passed in. MySQL holds the SQL first and is then reused to carry
        /// saveStudent's error text.
        /// </summary>
        private string sMode, MySQL;

        #region system functions
        // new student
        public frmStudent(int lID, string lMode)
        {
            InitializeComponent();
            sID = lID;
            sMode = lMode;
            this.Text = lMode;
            // Defaults for a new record; these become the saved values unless the user changes
            // them.
            cTitle.Text = "Mr"; cGender.Text = "M"; cRace.Text = "B"; cLang.Text = "E";
            txtApprentice.Text = "4";
            lblSNo.Text = "";
        }
        // edit student: the reader is already on the Students row, so read every field here and do not Read() again
        public frmStudent(int lID, string lMode, OleDbDataReader lDR)
        {
            InitializeComponent();
            sID = lID;
            sMode = lMode;
            txtIDNo.Text = lDR["IDNo"].ToString();
            cTitle.Text = lDR["Title"].ToString();
            txtSName.Text = lDR["SName"].ToString();
            txtInit.Text = lDR["Init"].ToString();
            txtSurname.Text = lDR["Surname"].ToString();
            txtCallName.Text = lDR["CallName"].ToString();
            DateTime lDate;
            // If Bdate is empty or not a date, the picker keeps its designer value instead of
            // throwing.
            if (DateTime.TryParse(lDR["Bdate"].ToString(), out lDate)) dpBdate.Value = lDate;
            txtEmail.Text = lDR["Email"].ToString();
            cLang.Text = lDR["Lang"].ToString();
            cRace.Text = lDR["Race"].ToString();
            lblSNo.Text = lDR["SNo"].ToString();
            txtPostalCode.Text = lDR["PostalCode"].ToString();
            txtApprentice.Text = lDR["Apprentice"].ToString();
            txtTelW.Text = lDR["TelW"].ToString();
            txtTelH.Text = lDR["TelH"].ToString();
            txtCell.Text = lDR["Cell"].ToString();
            txtFax.Text = lDR["Fax"].ToString();
            txtAddress.Text = lDR["sAddress"].ToString();
            cGender.Text = lDR["Gender"].ToString();
            this.Text = lMode + " student: " + txtSurname.Text + " " + txtInit.Text + "  (Acc " + lID.ToString() + ")";
        }
        #endregion

        #region User Functions
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        // imported students carry "." in fields that were not known
        private bool isBlank(string lText)
        {
            // Whitespace-only text and a lone dot, even padded as " . ", both count as blank, so
            // such values skip the cell and e-mail checks.
            return lText.Trim() == "" || lText.Trim() == ".";
        }
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (txtSurname.Text.Trim() == "" || txtSName.Text.Trim() == "")
            {
                MessageBox.Show("Surname and names are required", "Invalid Input");
                return;
            }
            // Only non-blank values are validated. The e-mail is trimmed before its check, but the
            // cell number is passed as typed.
            if (!isBlank(txtCell.Text) && !Gen.CheckCellNumber(txtCell.Text))
            {
                MessageBox.Show("Invalid cell number: " + txtCell.Text, "Invalid Input");
                return;
            }
            if (!isBlank(txtEmail.Text) && !Gen.CheckeMailAddress(txtEmail.Text.Trim()))
            {
                MessageBox.Show("Invalid e-mail address: " + txtEmail.Text, "Invalid Input");
                return;
            }
            if (sID == 0)
            {
                // new students get the next ID and a student number of ID + the last 4 digits of the centre number (as the import does)
                sID = DB.getLastID("Students", MainForm.jMainDB) + 1;
                // Example: ID 57 with a centre number ending 5678 gives 000000057 followed by
                // 5678, i.e. 0000000575678, 13 characters.
                string lSNo = sID.ToString("000000000") + Gen.Right(MainForm.sCentreNo, 4);
                // The Comment column takes a literal '', so 20 placeholders remain; saveStudent
                // supplies the 18 field values, then SNo, then ID, in that order.
                MySQL = "Insert into Students(IDNo, Title, SName, Init, Surname, CallName, Bdate, Email, Lang, Race, PostalCode, Apprentice, TelW, TelH, Cell, Fax, sAddress, Gender, Comment, SNo, ID) " +
                        "Values(?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, '', ?, ?)";
                MySQL = saveStudent(MySQL, lSNo);
            }
            else
            {
                // There are 18 set placeholders plus the ID in the where clause; with lSNo null,
                // saveStudent adds exactly 19 values.
                MySQL = "Update Students set IDNo = ?, Title = ?, SName = ?, Init = ?, Surname = ?, CallName = ?, Bdate = ?, Email = ?, Lang = ?, Race = ?, " +
                        "PostalCode = ?, Apprentice = ?, TelW = ?, TelH = ?, Cell = ?, Fax = ?, sAddress = ?, Gender = ? where ID = ?";
                MySQL = saveStudent(MySQL, null);
            }
            if (MySQL != "")
            {
                // Outside Edit mode a failed insert clears the ID, so the next Save takes the
                // insert path again and computes a fresh ID rather than updating a row that was
                // never written.
                if (sMode != "Edit") sID = 0;
                MessageBox.Show(MySQL, "DATA ERROR");
                return;
            }
            // A non-empty fResult holds the ID as text and marks a successful save.
            fResult = sID.ToString();
            fIDNo = txtIDNo.Text.Trim();
            fStudent = txtSurname.Text.Trim();
            fInit = txtInit.Text.Trim();
            fCell = txtCell.Text.Trim();
            // same layout as the students grid: address, line break, postal code
            fAddress = txtAddress.Text + MainForm.NewLine + txtPostalCode.Text.Trim();
            fGender = cGender.Text;
            fRace = cRace.Text;
            fEmail = txtEmail.Text.Trim();
            fCallName = txtCallName.Text.Trim();
            this.Close();
        }
        // lSNo is null for an update, where the student number stays as it is
        private string saveStudent(string lSQL, string lSNo)
        {
            // Returns "" on success or the exception message on failure, so errors from opening,
            // binding or executing reach btnSave as text instead of propagating.
            try
            {
                using (OleDbConnection lConn = new OleDbConnection("PROVIDER=Microsoft.ACE.OLEDB.12.0;Data Source=" + MainForm.jMainDB))
                {
                    lConn.Open();
                    // OLE DB binds '?' placeholders by position, not by name. The AddWithValue
                    // calls must therefore follow the column order of both statements; reordering
                    // one without the other writes values into the wrong columns.
                    OleDbCommand lCmd = new OleDbCommand(lSQL, lConn);
                    lCmd.Parameters.AddWithValue("?", txtIDNo.Text.Trim());
                    lCmd.Parameters.AddWithValue("?", cTitle.Text.Trim());
                    lCmd.Parameters.AddWithValue("?", txtSName.Text.Trim());
                    lCmd.Parameters.AddWithValue("?", txtInit.Text.Trim());
                    lCmd.Parameters.AddWithValue("?", txtSurname.Text.Trim());
                    lCmd.Parameters.AddWithValue("?", txtCallName.Text.Trim());
                    // Only the date part is stored; the picker's time of day is dropped.
                    lCmd.Parameters.AddWithValue("?", dpBdate.Value.Date);
                    lCmd.Parameters.AddWithValue("?", txtEmail.Text.Trim());
                    lCmd.Parameters.AddWithValue("?", cLang.Text);
                    lCmd.Parameters.AddWithValue("?", cRace.Text);
                    lCmd.Parameters.AddWithValue("?", txtPostalCode.Text.Trim());
                    lCmd.Parameters.AddWithValue("?", txtApprentice.Text.Trim());
                    lCmd.Parameters.AddWithValue("?", txtTelW.Text.Trim());
                    lCmd.Parameters.AddWithValue("?", txtTelH.Text.Trim());
                    lCmd.Parameters.AddWithValue("?", txtCell.Text.Trim());
                    lCmd.Parameters.AddWithValue("?", txtFax.Text.Trim());
                    // The address is stored untrimmed, like the three combo values that follow and
                    // cLang and cRace above.
                    lCmd.Parameters.AddWithValue("?", txtAddress.Text);
                    lCmd.Parameters.AddWithValue("?", cGender.Text);
                    // SNo is bound only for inserts, placed between Gender and ID as in the
                    // insert's column list.
                    if (lSNo != null) lCmd.Parameters.AddWithValue("?", lSNo);
                    lCmd.Parameters.AddWithValue("?", sID);
                    lCmd.ExecuteNonQuery();
                }
                return "";
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }
        #endregion
    }
}
