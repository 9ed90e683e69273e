/*
 * Fills a read-only grid from Email_LOGS, newest first. It keeps only the rows whose LID equals
 * the account passed in, or every row when that account is empty. InitGrids creates the six
 * columns that the read loop fills by index, so it has to run first. The title shows the filter
 * and the number of rows kept, and export hands the grid and that title to Gen.OpenInExcel.
 */
using System;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using ncSystem;

namespace CollegePRO
{
    /// <summary>
    /// Read-only view of Email_LOGS, newest first: one account's rows, or every row when lLID is "".
    /// </summary>
    public partial class frmEmailLOGS : Form
    {
        public frmEmailLOGS(string lLID)
        {
            InitializeComponent();
            InitGrids();
            // r is the index of the last row written. Starting at -1 makes r + 1 the number of
            // rows kept, which is 0 when nothing matches.
            int r = -1;
            // The whole table is read and filtered in the loop rather than in SQL. ID desc orders
            // logs that share the same eDate.
            OleDbDataReader dr = DB.DBView("Select * from Email_LOGS order by eDate desc, ID desc", MainForm.jMainDB);
            while (dr.Read())
            {
                if (lLID != "" && dr["LID"].ToString() != lLID) continue;
                r++;
                // The grid grows one row at a time. The third kept log sets r to 2 and RowCount to
                // 3, adding the row the next lines fill.
                gLogs.RowCount = r + 1;
                gLogs[0, r].Value = dr["LID"].ToString();
                // DATETIME columns come back as DateTime; anything else is shown as stored.
                gLogs[1, r].Value = dr["eDate"] is DateTime ? ((DateTime)dr["eDate"]).ToString("dd MMM yyyy HH:mm") : dr["eDate"].ToString();
                gLogs[2, r].Value = dr["eRecipients"].ToString().Trim();
                gLogs[3, r].Value = dr["eSubject"].ToString().Trim();
                gLogs[4, r].Value = dr["eMessage"].ToString();
                gLogs[5, r].Value = dr["eAttachments"].ToString().Trim();
            }
            if (lLID == "") lblTitle.Text = "All email logs"; else lblTitle.Text = "Email logs for account: " + lLID;
            // Three kept rows leave r at 2 and append " (3)".
            lblTitle.Text += " (" + (r + 1).ToString() + ")";
            this.Text = MainForm.xCompany + " + Email Logs";
        }

        private void InitGrids()
        {
            gLogs.ColumnCount = 6; gLogs.RowCount = 0; gLogs.GridColor = Color.Blue;
            gLogs.Columns[0].Name = "Acc"; gLogs.Columns[0].Width = 60;
            gLogs.Columns[1].Name = "Date"; gLogs.Columns[1].Width = 130;
            gLogs.Columns[2].Name = "Recipient"; gLogs.Columns[2].Width = 180;
            gLogs.Columns[3].Name = "Subject"; gLogs.Columns[3].Width = 180;
            gLogs.Columns[4].Name = "Message"; gLogs.Columns[4].Width = 250;
            gLogs.Columns[5].Name = "Attachment"; gLogs.Columns[5].Width = 150;
            gLogs.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            gLogs.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            gLogs.DefaultCellStyle.Font = new Font("Tahoma", 10F);
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            Gen.OpenInExcel(gLogs, true, lblTitle.Text);
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
