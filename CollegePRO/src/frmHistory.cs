/*
 * Fills a read-only five-column grid from SMS_Logs, newest sDate first. It keeps only rows whose
 * LID equals the account passed in, or every row when that account is empty. InitGrids creates the
 * columns that the read loop fills by index, so it must run first. The title carries the filter
 * and the count of rows kept, and the same title goes to Gen.OpenInExcel on export.
 */
using System;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using ncSystem;

namespace CollegePRO
{
    /// <summary>
    /// Read-only view of SMS_Logs, newest first: one student's rows, or every row when lLID is "".
    /// </summary>
    public partial class frmHistory : Form
    {
        public frmHistory(string lLID)
        {
            InitializeComponent();
            InitGrids();
            // Index of the last row written. Starting at -1 makes r + 1 the row count, which is 0
            // when nothing matches.
            int r = -1;
            // Only sDate orders the rows, so logs with equal dates come in whatever order the
            // database returns. The account filter is applied in the loop.
            OleDbDataReader dr = DB.DBView("Select * from SMS_Logs order by sDate desc", MainForm.jMainDB);
            while (dr.Read())
            {
                if (lLID != "" && dr["LID"].ToString() != lLID) continue;
                r++;
                // Each kept row grows the grid by one: the second match sets r to 1 and RowCount
                // to 2.
                gLogs.RowCount = r + 1;
                gLogs[0, r].Value = dr["LID"].ToString();
                // DATETIME columns come back as DateTime; anything else is shown as stored.
                gLogs[1, r].Value = dr["sDate"] is DateTime ? ((DateTime)dr["sDate"]).ToString("dd MMM yyyy HH:mm") : dr["sDate"].ToString();
                gLogs[2, r].Value = dr["rName"].ToString();
                gLogs[3, r].Value = dr["Cell"].ToString();
                gLogs[4, r].Value = dr["Message"].ToString();
            }
            if (lLID == "") lblTitle.Text = "All SMS logs"; else lblTitle.Text = "SMS logs for account: " + lLID;
            // Two kept rows leave r at 1 and append " (2)".
            lblTitle.Text += " (" + (r + 1).ToString() + ")";
            this.Text = MainForm.xCompany + " + SMS Logs";
        }

        private void InitGrids()
        {
            // RowCount starts at 0 so the constructor's loop begins with an empty grid.
            gLogs.ColumnCount = 5; gLogs.RowCount = 0; gLogs.GridColor = Color.Blue;
            gLogs.Columns[0].Name = "Acc"; gLogs.Columns[0].Width = 60;
            gLogs.Columns[1].Name = "Date"; gLogs.Columns[1].Width = 130;
            gLogs.Columns[2].Name = "Name"; gLogs.Columns[2].Width = 180;
            gLogs.Columns[3].Name = "Cell"; gLogs.Columns[3].Width = 110;
            gLogs.Columns[4].Name = "Message"; gLogs.Columns[4].Width = 450;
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
