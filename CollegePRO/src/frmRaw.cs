/*
 * Fills a read-only grid with every row of the table picked from a fixed list, each value shown as
 * text. Picking a table rebuilds the columns from the reader's field names, adds the rows, then
 * shows the row count or the error message.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using ncSystem;

namespace CollegePRO
{
    /// <summary>
    /// Raw Data: shows every row and column of a table of the database as it is stored.
    /// </summary>
    public partial class frmRaw : Form
    {
        private OleDbDataReader dr;

        // the tables the program works with
        private static readonly string[] sTables = { "Students", "Subjects", "dSubjects", "SInvoices", "CInvoices", "CItems", "Companies",
            "Prices", "Colleges", "Stock", "StockMove", "Attachments", "CollegeDetails", "SchoolDetails", "Email_LOGS", "SMS_Logs",
            "Trx_LOGS", "ENQUIRIES", "F_SMSe", "F_Emails" };

        public frmRaw()
        {
            InitializeComponent();
            cTables.Items.AddRange(sTables);
        }

        #region User Functions

        private void cTables_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cTables.SelectedIndex == -1) return;
            // Columns are cleared too, so no columns are left over from the previous table.
            gRaw.Rows.Clear();
            gRaw.Columns.Clear();
            try
            {
                // The drop-down list style keeps cTables.Text to the names in sTables.
                dr = DB.DBView("Select * from " + cTables.Text, MainForm.jMainDB);
                for (int i = 0; i < dr.FieldCount; i++) gRaw.Columns.Add(dr.GetName(i), dr.GetName(i));
                while (dr.Read())
                {
                    object[] row = new object[dr.FieldCount];
                    // DBNull.ToString gives an empty string, so database nulls show as blank
                    // cells.
                    for (int i = 0; i < dr.FieldCount; i++) row[i] = dr[i].ToString();
                    gRaw.Rows.Add(row);
                }
                dr.Close();
                // AllowUserToAddRows is false, so 12 rows read shows "12 rows".
                lblCount.Text = gRaw.RowCount + " rows";
            }
            catch (Exception ex)
            {
                lblCount.Text = ex.Message;
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
    }
}
