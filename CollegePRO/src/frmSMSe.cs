using System;
using System.Drawing;
using System.Windows.Forms;
using ncSystem;

namespace CollegePRO
{
    /// <summary>
    /// Bulk SMS to the students in MainForm's current list, the SMS twin of frmEMails. All
    /// selected rows go out in one gateway email, one "number~message~" line each.
    /// </summary>
    public partial class frmSMSe : Form
    {
        /// <summary>
        /// lStud holds 7 rows of data for each of the lRows students: ID, call name, surname, 'IDNo,
        /// language, cell and email, in the order of the grid columns 0 to 6. Result starts blank.
        /// </summary>
        public frmSMSe(string[,] lStud, int lRows)
        {
            InitializeComponent();
            InitGrids(lRows);
            for (int i = 0; i < lRows; i++)
            {
                for (int j = 0; j < 8; j++)
                {
                    if (j < 7) gS[j, i].Value = lStud[j, i]; else gS[j, i].Value = "";
                }
            }
            this.Text = MainForm.xCompany + " + SMS Management Function";
            lblCount.Text = "0 of 144";
        }

        private void InitGrids(int lRows)
        {
            gS.ColumnCount = 8;
            gS.RowCount = lRows;
            gS.GridColor = Color.Blue;
            gS.Columns[0].Name = "ID"; gS.Columns[0].Visible = false;
            gS.Columns[1].Name = "Call name";
            gS.Columns[2].Name = "Surname";
            gS.Columns[3].Name = "ID No";
            gS.Columns[4].Name = "Lang"; gS.Columns[4].Visible = false;
            gS.Columns[5].Name = "Cell No";
            gS.Columns[6].Name = "Email address";
            gS.Columns[7].Name = "Result";
            gS.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            gS.Columns[7].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            gS.DefaultCellStyle.Font = new Font("Tahoma", 10);
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void txtMessage_TextChanged(object sender, EventArgs e)
        {
            lblCount.Text = txtMessage.Text.Length.ToString() + " of 144";
        }

        /// <summary>
        /// Selects only the rows whose cell number can be packed; the others end up unselected.
        /// </summary>
        private void btnSelectAllValidCells_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < gS.RowCount; i++)
                gS.Rows[i].Selected = Gen.packCell(gS[5, i].Value.ToString(), false) != "";
        }

        /// <summary>
        /// Checks every selected number before anything is sent, so one bad number stops the
        /// batch. Each message has *name* replaced by the call name and is cut to 144 characters.
        /// Rows are logged only when the gateway email went out.
        /// </summary>
        private void btnSendSMS_Click(object sender, EventArgs e)
        {
            string targetCell, targetMessage, message = "";
            int count = 0;
            for (int i = 0; i < gS.RowCount; i++)
            {
                if (gS.Rows[i].Selected)
                {
                    targetCell = Gen.packCell(gS[5, i].Value.ToString(), false);
                    if (targetCell == "")
                    {
                        MessageBox.Show("Cell phone in incorrect format for: " + gS[1, i].Value.ToString() + " " + gS[2, i].Value.ToString(), "Invalid data");
                        return;
                    }
                    gS[5, i].Value = targetCell; count++;
                }
            }
            if (count == 0) { MessageBox.Show("Select the students to send the SMS to", "Nothing selected"); return; }
            if (!frmSMS.checkCredits(count)) return;

            this.Cursor = Cursors.WaitCursor;
            ListBox typeList = new ListBox();
            for (int i = 0; i < gS.RowCount; i++)
            {
                if (gS.Rows[i].Selected)
                {
                    gS[7, i].Value = "";
                    targetMessage = txtMessage.Text.Replace("*name*", gS[1, i].Value.ToString());
                    if (targetMessage.Length > 144) targetMessage = targetMessage.Substring(0, 144);
                    targetMessage = Gen.usePipe(targetMessage);
                    targetCell = gS[5, i].Value.ToString() + "~" + targetMessage + "~";
                    if (message == "") message = targetCell; else message = message + MainForm.NewLine + targetCell;
                    typeList.Items.Add(new itemData(gS[1, i].Value.ToString() + " " + gS[2, i].Value.ToString(), Gen.StrInt(gS[0, i].Value.ToString()), gS[5, i].Value.ToString(), targetMessage));
                }
            }
            string result = frmSMS.sendSMS(message);
            if (result == "Success")
            {
                for (int i = 0; i < gS.RowCount; i++) if (gS.Rows[i].Selected) gS[7, i].Value = "Sent";
                if (MainForm.smsTableExists)
                {
                    if (!DB.addSMSLog(typeList)) MessageBox.Show("Error while logging these SMS messages", "Contact your administrator");
                }
            }
            this.Cursor = Cursors.Default;
            MessageBox.Show(result, "BULK SMS RESULT");
        }
    }
}
