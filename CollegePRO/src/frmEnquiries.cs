/*
 * Lists student enquiries in an eight-column grid, lets staff answer one in a popup panel, saves
 * the answer to the Enquiries table, and then offers a prefilled SMS to the student. Every grid
 * load goes through loadAllEnquiries with SQL built by the constructor, the ID search list, the
 * incomplete or completed buttons, or an enquiry number prompt. The student fields xSID, sName and
 * sCell are set by findStudent or editEnquiry and read by the submit and SMS handlers. editEnquiry
 * must run before either submit button, because it stores the enquiry ID and grid row in the
 * hidden lblRID and lblRow labels. Column widths are kept in MainForm.jLocal from index 130
 * upward: InitGrids reads them and FormClosing writes them back.
 */
using ncSystem;
using System;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

namespace CollegePRO {
    public partial class frmEnquiries : Form {
        /// <summary>
        /// xSID starts as "0" and holds the current student ID. MySQL is reused both for SQL text
        /// and for the string DBExec returns, and the submit handlers treat an empty return as
        /// success.
        /// </summary>
        private string xSID = "0", sName, sSurname, sCell, sEmail, MySQL;
        private OleDbDataReader dr;
      
       /// <summary>
       /// InitGrids must run first, because loadAllEnquiries writes into the eight columns it
       /// creates. lSID is joined straight into the SQL text, so it must be a numeric ID.
       /// findStudent runs after the load to fill sName and sSurname for the label.
       /// </summary>
       public frmEnquiries(string lSID) {
            InitializeComponent();
            InitGrids();
            //get student enquiries
            loadAllEnquiries("Select * from students inner join Enquiries on Enquiries.SID = Students.ID where Students.ID = " + lSID);
            findStudent(lSID);
            // These runtime positions replace the panel locations set in the designer.
            pEnquiry.Left = 103;pEnquiry.Top = 135;
            pSMS.Left = 142; pSMS.Top = 155;
            // This replaces the label findStudent has just set, which also showed the IDNo.
            lblStudent.Text = "View enquiries for: " + sName + " " + sSurname;
        }
        private void ExitBtn_Click(object sender, EventArgs e) {
            this.Close();
        }
        /// <summary>
        /// Columns used: 0 is the enquiry ID, 1 the student ID, 2 the full name, 3 the cell number,
        /// 5 the enquiry text and 6 the answer. The enquiry ID and row index go into hidden labels
        /// that both submit handlers read later.
        /// </summary>
        private void editEnquiry() {
            if (gEnquiries.SelectedCells.Count == 0) return;
            int r = gEnquiries.SelectedCells[0].RowIndex;var xRID = gEnquiries[0, r].Value.ToString();lblRID.Text = xRID;
            lblRow.Text = r.ToString();xSID = gEnquiries[1, r].Value.ToString();
            sCell = gEnquiries[3, r].Value.ToString();
            // Only the first word of the full name is kept, so "Mary Ann Smith" becomes "Mary" and
            // the SMS greeting uses it.
            sName = gEnquiries[2, r].Value.ToString();sName = getCallName(sName);
            // The enquiry ID is padded to three digits, so 7 shows as "007" while 1234 stays
            // "1234".
            var ci = Gen.StrInt(gEnquiries[0, r].Value.ToString()).ToString("000");
            lblEnquiryTitle.Text = "Edit enquiry: " + ci + " for " + gEnquiries[2, r].Value.ToString();
            lblEnquiry.Text = gEnquiries[5, r].Value.ToString();
            lblCount.Text = "";txtAnswer.Text = gEnquiries[6, r].Value.ToString();
            pEnquiry.Visible = true;txtAnswer.Focus();
       }
        /// <summary>
        /// Because the test is pos &gt; 0, a name with no space, or one starting with a space, is
        /// returned unchanged.
        /// </summary>
        private string getCallName(string lName) {
            int pos = lName.IndexOf(" ");
            if (pos>0) lName = lName.Substring(0, pos);
            return lName;
        }
        private void txtID_TextChanged(object sender, EventArgs e) {
            // The search starts only once more than three characters are typed. From then on the
            // list is cleared and refilled on every keystroke, using a substring LIKE match with
            // single quotes doubled.
            if (txtID.Text.Length > 3) {
                lIDs.Items.Clear();
                MySQL = "Select ID, IDNo, Surname from Students where IDNo like '%" + txtID.Text.Replace("'", "''") + "%' order by IDNo";
                dr = DB.DBView(MySQL, MainForm.jMainDB);
                while (dr.Read()) lIDs.Items.Add(new itemData(dr["IDNo"].ToString() + "  " + dr["Surname"].ToString(), 0, dr["ID"].ToString(), dr["IDNo"].ToString()));
                pIDs.Visible = true;
            }
        }
        /// <summary>
        /// The selected item's _itemString is passed to findStudent as the student ID. findStudent
        /// must run first, because the query that follows uses the xSID it sets. If no student is
        /// found, xSID becomes "0".
        /// </summary>
        private void lIDs_DoubleClick(object sender, EventArgs e) {
            if (lIDs.SelectedIndex == -1) return;
            findStudent(((itemData)lIDs.SelectedItem)._itemString);
            loadAllEnquiries("Select * from students inner join Enquiries on Enquiries.SID = Students.ID where Students.ID = " + xSID);
            pIDs.Visible = false;
        }
        private void btnShowIncompleteRequests_Click(object sender, EventArgs e) {
            // There is no student or date filter here, so every unfinished enquiry in the college
            // is loaded.
            MySQL = "Select * from students inner join Enquiries on Enquiries.SID = Students.ID where not eComplete";
            loadAllEnquiries(MySQL);
            lblStudent.Text = "All College Outstanding Enquiries";
        }
        private void btnShowCompletedRequests_Click(object sender, EventArgs e) {
            // Month mode uses only dpFrom and matches on the answer date, aDate. For example, a
            // March pick gives Month(aDate) = 3 plus that year.
            if (radShowMonth.Checked) {
                MySQL = "Select * from students inner join Enquiries on Enquiries.SID = Students.ID where eComplete and Month(aDate) = " + dpFrom.Value.Month.ToString() +
                              " and Year(aDate) = " + dpFrom.Value.Year.ToString();
                lblStudent.Text = "Completed Enquiries in " + dpFrom.Value.ToString("MMM yyyy");
            }
            else {
                // Period mode widens the range to the dates Gen.getfirstDay returns for dpFrom and
                // Gen.getlastDay returns for dpTo. They are written as #dd MMM yyyy# date
                // literals, and both ends are inclusive.
                var df = Gen.getfirstDay(dpFrom.Value);
                var de = Gen.getlastDay(dpTo.Value);
                MySQL = "Select * from students inner join Enquiries on Enquiries.SID = Students.ID where eComplete and aDate >= #" + df.ToString("dd MMM yyyy") + "# and aDate <= #" + de.ToString("dd MMM yyyy") + "#";
                lblStudent.Text = "Completed Enquiries from " + df.ToString("dd MMM yyyy") + " to " + de.ToString("dd MMM yyyy");
            }
            loadAllEnquiries(MySQL);
        }
        private void frmEnquiries_FormClosing(object sender, FormClosingEventArgs e) {
            // Each column width goes to jLocal[130 + i], the same slots InitGrids reads. The whole
            // jLocal array is then rewritten to the jDAT file.
            for (int i = 0; i < gEnquiries.ColumnCount; i++)
                MainForm.jLocal[i + 130] = gEnquiries.Columns[i].Width.ToString();
            System.IO.File.WriteAllLines(MainForm.jDAT, MainForm.jLocal);
        }
        private void txtAnswer_TextChanged(object sender, EventArgs e) {
            // The 250 in the count matches txtAnswer's MaxLength.
            lblCount.Text = txtAnswer.Text.Length.ToString() + " of 250";
        }
        private void btnCancel_Click(object sender, EventArgs e) {
            pEnquiry.Visible = false;
        }
        private void editRequestToolStripMenuItem_Click(object sender, EventArgs e) {
            editEnquiry();
        }
        private void gEnquiries_DoubleClick(object sender, EventArgs e) {
            editEnquiry();
        }
        private void btnSubmit_Click(object sender, EventArgs e) {
            // Only eAnswer changes, and only for the enquiry ID held in lblRID.
            MySQL = "Update Enquiries set eAnswer = '" + txtAnswer.Text.Replace("'", "''") + "' where ID = " + lblRID.Text;
            MySQL = DB.DBExec(MySQL);
            if (MySQL == "") {
                // On success the grid cell is updated in place from the stored row index, so no
                // reload is needed. The SMS text is then prefilled with sName and the padded
                // reference, for example "REF: 007".
                int r = Gen.StrInt(lblRow.Text);
                gEnquiries[6, r].Value = txtAnswer.Text;
                pEnquiry.Visible = false;
                string rnum = Gen.StrInt(lblRID.Text).ToString("000");
                var smessage = "Hi " + sName + ", an update on enquiry with REF: " + rnum + Environment.NewLine + txtAnswer.Text;
                txtSMS.Text = smessage;
                pSMS.Visible = true;
            } else MessageBox.Show(MySQL, "ERROR");
        }
        private void btnCancelSMS_Click(object sender, EventArgs e) {
            pSMS.Visible = false;
        }
        private void btnSendSMS_Click(object sender, EventArgs e) {
            // Spaces are stripped first, so a number typed in spaced groups of three, three and
            // four digits passes the ten-character check. On failure the panel stays open so the
            // user can fix the text or cancel.
            sCell = sCell.Replace(" ", "");
            if (sCell.Length != 10) {
                MessageBox.Show("The cell number is incorrect - need to be 10 characters", "Invalid Cell Number");
            }
            else {
                // The panel closes only after the quick-SMS dialog returns.
                var frm = new frmSMSQuick( xSID, sName, sCell, txtSMS.Text);
                frm.ShowDialog();
                pSMS.Visible = false;
            }
        }
        private void btnExport_Click(object sender, EventArgs e) {
            // Exports the grid as it is now, passing the current heading text along.
            Gen.OpenInExcel(gEnquiries, true, lblStudent.Text);
        }
        private void btnShowRequestNo_Click(object sender, EventArgs e) {
            // The prompt defaults to "1", and only a parsed value above zero triggers a load.
            var str = MainForm.jInput("Enquiry number:", "Show enquiry","1");
            int reqN = Gen.StrInt(str);
            if (reqN>0) {
                MySQL = "Select * from students inner join Enquiries on Enquiries.SID = Students.ID where Enquiries.ID = " + reqN.ToString();
                loadAllEnquiries(MySQL);
                lblStudent.Text = "Enquiry: " + reqN.ToString("000");
            }
        }
        private void txtSMS_TextChanged(object sender, EventArgs e) {
            lblSMSCount.Text = txtSMS.Text.Length.ToString();
        }
        private void btnSubmitComplete_Click(object sender, EventArgs e) {
            // Works like btnSubmit_Click, but also sets eComplete. Only the answer cell is
            // refreshed in the grid, so column 7 keeps its old value until the list is reloaded.
            MySQL = "Update Enquiries set eAnswer = '" + txtAnswer.Text.Replace("'", "''") + "', eComplete = TRUE where ID = " + lblRID.Text;
            MySQL = DB.DBExec(MySQL);
            if (MySQL == "") {
                int r = Gen.StrInt(lblRow.Text);
                gEnquiries[6, r].Value = txtAnswer.Text;
                pEnquiry.Visible = false;
                string rnum = Gen.StrInt(lblRID.Text).ToString("000");
                var smessage = "Hi " + sName + ", enquiry completed with REF: " + rnum + Environment.NewLine + txtAnswer.Text;
                txtSMS.Text = smessage;
                pSMS.Visible = true;
            } else MessageBox.Show(MySQL, "ERROR");
        }
        private void findStudent(string lSID) {
            // lSID is joined into the SQL unquoted. When a row is found, the student's details are
            // cached and the toolstrip actions are enabled.
            MySQL = "select * from students where ID = " + lSID;
            dr = DB.DBView(MySQL, MainForm.jMainDB);
            if (dr.Read()) {
                sName = dr["callname"].ToString();
                sSurname = dr["surname"].ToString();
                sEmail = dr["email"].ToString();
                sCell = dr["cell"].ToString();
                xSID = lSID;
                tsEmailStudent.Enabled = true;tsSMSStudent.Enabled = true;tsRequests.Enabled = true;
                lblStudent.Text = "Enquiries for: " + sName + " " + sSurname + " {" + dr["IDNo"].ToString() + "}";
            }
            else {
                // When no row is found, xSID goes back to "0" and the toolstrip actions are
                // disabled.
                sName = "";sEmail = "";sEmail = "";xSID = "0";
                tsEmailStudent.Enabled = false;tsSMSStudent.Enabled = false;tsRequests.Enabled = false;
                lblStudent.Text = "Nothing selected";
            }
        }
        /// <summary>
        /// Unlike loadAllEnquiries, columns 1 to 3 come from the cached xSID, sName and sCell
        /// rather than from each record, so every row shows the one current student.
        /// </summary>
        private void loadEnquiries(string lSQL) {
            int r = -1;
            Gen.ClearGrid(gEnquiries);
            MySQL = lSQL;
            dr = DB.DBView(MySQL, MainForm.jMainDB);
            while (dr.Read()) {
                r++;
                gEnquiries.RowCount = r + 1;
                gEnquiries[0, r].Value = dr["ID"].ToString();
                gEnquiries[1, r].Value = xSID;
                gEnquiries[2, r].Value = sName;
                gEnquiries[3, r].Value = sCell;
                var dte = Gen.GetDateStr(dr["eDate"].ToString(), MainForm.sDateFormat);
                gEnquiries[4, r].Value = dte;
                gEnquiries[5, r].Value = dr["Enquiry"].ToString();
                gEnquiries[6, r].Value = dr["eAnswer"].ToString();
                if (dr["eComplete"].ToString().ToUpper() == "TRUE") {
                    dte = Gen.GetDateStr(dr["aDate"].ToString(), MainForm.sDateFormat);
                    gEnquiries[7, r].Value = dte;
                }
                else
                    gEnquiries[7, r].Value = "Outstanding";
                gEnquiries.Rows[r].HeaderCell.Value = (r + 1).ToString();
            }
        }
        /// <summary>
        /// RowCount grows by one for each record read. An empty result leaves the grid cleared.
        /// </summary>
        private void loadAllEnquiries(string lSQL) {
            int r = -1;
            Gen.ClearGrid(gEnquiries);
            MySQL = lSQL;
            dr = DB.DBView(MySQL, MainForm.jMainDB);
            while (dr.Read()) {
                r++;
                gEnquiries.RowCount = r + 1;
                // The join returns an ID from both tables, so the names are table-qualified to
                // pick the enquiry ID and the student ID.
                gEnquiries[0, r].Value = dr["Enquiries.ID"].ToString();
                gEnquiries[1, r].Value = dr["Students.ID"].ToString();
                gEnquiries[2, r].Value = dr["CallName"].ToString() + " " + dr["SurName"].ToString();
                gEnquiries[3, r].Value = dr["Cell"].ToString();
                var dte = Gen.GetDateStr(dr["eDate"].ToString(), MainForm.sDateFormat);
                gEnquiries[4, r].Value = dte;
                gEnquiries[5, r].Value = dr["Enquiry"].ToString();
                gEnquiries[6, r].Value = dr["eAnswer"].ToString();
                // eComplete is compared as text, case-insensitively. Any value other than "TRUE"
                // shows as "Outstanding".
                if (dr["eComplete"].ToString().ToUpper() == "TRUE") {
                    dte = Gen.GetDateStr(dr["aDate"].ToString(), MainForm.sDateFormat);
                    gEnquiries[7, r].Value = dte;
                }
                else
                    gEnquiries[7, r].Value = "Outstanding";
                // Row headers are numbered from 1.
                gEnquiries.Rows[r].HeaderCell.Value = (r + 1).ToString();
            }
        }
        private void InitGrids() {
            //requests
            gEnquiries.ColumnCount = 8; gEnquiries.GridColor = Color.Blue;
            gEnquiries.Columns[0].Name = "Req"; gEnquiries.Columns[1].Name = "Acc"; gEnquiries.Columns[2].Name = "Student";
            gEnquiries.Columns[3].Name = "Cell"; gEnquiries.Columns[4].Name = "E-Date"; gEnquiries.Columns[5].Name = "Enquiry";
            gEnquiries.Columns[6].Name = "Answer"; gEnquiries.Columns[7].Name = "A-Date";
            // A saved width is applied only when it parses above zero.
            for (int i = 0; i < gEnquiries.ColumnCount; i++)
                if (Gen.StrInt(MainForm.jLocal[i + 130]) > 0) gEnquiries.Columns[i].Width = Gen.StrInt(MainForm.jLocal[i + 130]);
            // Column 0 is set to 50 after the saved widths, so its stored width never takes
            // effect.
            gEnquiries.Columns[0].Width = 50; gEnquiries.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            gEnquiries.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            gEnquiries.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            gEnquiries.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            gEnquiries.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            gEnquiries.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            gEnquiries.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            gEnquiries.Columns[7].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            gEnquiries.DefaultCellStyle.Font = new Font("Tahoma", 10F);
            gEnquiries.RowHeadersVisible = true; gEnquiries.RowHeadersWidth = 63; Gen.setgridheaderStyle(gEnquiries, "Arial", "Arial");
        }
    }
}
