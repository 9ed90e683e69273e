/*
 * Keeps the Prices table of the main database in step with a grid on screen. The constructor
 * builds the grid and loadPrices fills it, ordered by sLevel. Picking a row copies it into the
 * three text boxes. Add and Save send those boxes through savePrice, and Delete sends the chosen
 * ID; both paths end in execPrice. After a successful write, execPrice sets DataChanged, clears
 * the boxes and reloads the grid.
 */
using ncSystem;
using System;
using System.Data.OleDb;
using System.Windows.Forms;

namespace CollegePRO
{
    public partial class frmPrices : Form
    {
        // ------  public declarations -------
        // true after any save, so that MainForm reloads its price list
        public bool DataChanged = false;
        private string MySQL;
        private OleDbDataReader dr;

        public frmPrices()
        {
            InitializeComponent();
            // The column positions are fixed. Column 0 holds the hidden row ID used by Save and
            // Delete, and columns 1-3 are read back by index in gPrices_SelectionChanged.
            gPrices.ColumnCount = 4;
            gPrices.Columns[0].Name = "ID"; gPrices.Columns[0].Visible = false;
            gPrices.Columns[1].Name = "Level"; gPrices.Columns[1].Width = 90;
            gPrices.Columns[2].Name = "Description"; gPrices.Columns[2].Width = 280;
            gPrices.Columns[3].Name = "Price"; gPrices.Columns[3].Width = 90;
            gPrices.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            loadPrices();
        }
        private void loadPrices()
        {
            gPrices.Rows.Clear();
            MySQL = "Select * from Prices order by sLevel";
            dr = DB.DBView(MySQL, MainForm.jMainDB);
            while (dr.Read())
                gPrices.Rows.Add(dr["ID"].ToString(), dr["sLevel"].ToString(), dr["iDesc"].ToString(), Gen.StrFloat(dr["Price"].ToString()).ToString("0.00"));
            // Nothing is selected after a reload, so Save and Delete act only on a row the user
            // picks.
            gPrices.ClearSelection();
        }
        private void gPrices_SelectionChanged(object sender, EventArgs e)
        {
            if (gPrices.SelectedRows.Count == 0) return;
            int r = gPrices.SelectedRows[0].Index;
            // the grid may select a row while it is still being filled
            txtLevel.Text = Convert.ToString(gPrices[1, r].Value);
            txtDesc.Text = Convert.ToString(gPrices[2, r].Value);
            txtPrice.Text = Convert.ToString(gPrices[3, r].Value);
        }
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // MainForm holds the price list in jPrices[100,3] from index 1
            if (gPrices.RowCount >= 99)
            {
                MessageBox.Show("No more than 99 prices can be kept", "Invalid action");
                return;
            }
            savePrice("Insert into Prices(sLevel, iDesc, Price) Values(?, ?, ?)", 0);
        }
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (gPrices.SelectedRows.Count == 0)
            {
                MessageBox.Show("Select the price to change", "Invalid selection");
                return;
            }
            // The row ID comes from the hidden column 0 and becomes the last parameter, for the
            // WHERE clause.
            savePrice("Update Prices set sLevel = ?, iDesc = ?, Price = ? where ID = ?", Gen.StrInt(gPrices[0, gPrices.SelectedRows[0].Index].Value.ToString()));
        }
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (gPrices.SelectedRows.Count == 0) return;
            int r = gPrices.SelectedRows[0].Index;
            // Answering No leaves the table and the grid unchanged.
            if (MessageBox.Show("Delete price: " + gPrices[1, r].Value.ToString() + " " + gPrices[2, r].Value.ToString() + "?", "DELETE PRICE",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;
            execPrice("Delete from Prices where ID = ?", Gen.StrInt(gPrices[0, r].Value.ToString()));
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        // lID is 0 for a new price
        private void savePrice(string lSQL, int lID)
        {
            if (txtLevel.Text.Trim() == "" || txtDesc.Text.Trim() == "")
            {
                MessageBox.Show("Level and description are required", "Invalid Input");
                return;
            }
            // The price is rounded to two places before it is stored, so if StrFloat returns
            // 12.346 the value written is 12.35.
            double lPrice = Math.Round((double)Gen.StrFloat(txtPrice.Text.Trim()), 2);
            // OleDb parameters are matched by position, so the values follow the order of the ?
            // marks. An insert takes three values, and an update adds the ID as a fourth to fill
            // its WHERE clause.
            if (lID == 0) execPrice(lSQL, txtLevel.Text.Trim(), txtDesc.Text.Trim(), lPrice);
            else execPrice(lSQL, txtLevel.Text.Trim(), txtDesc.Text.Trim(), lPrice, lID);
        }
        private void execPrice(string lSQL, params object[] lValues)
        {
            try
            {
                using (OleDbConnection lConn = new OleDbConnection("PROVIDER=Microsoft.ACE.OLEDB.12.0;Data Source=" + MainForm.jMainDB))
                {
                    lConn.Open();
                    OleDbCommand lCmd = new OleDbCommand(lSQL, lConn);
                    // Each value becomes the next ? parameter, in the order it was passed.
                    foreach (object lVal in lValues) lCmd.Parameters.AddWithValue("?", lVal);
                    lCmd.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "DATA ERROR");
                // On failure DataChanged stays unchanged and the boxes keep their text, so the
                // entry can be corrected and sent again.
                return;
            }
            DataChanged = true;
            txtLevel.Text = ""; txtDesc.Text = ""; txtPrice.Text = "";
            loadPrices();
        }
    }
}
