/*
 * Manages the Stock table. Every item is loaded into the list, ordered by level and then title,
 * and picking one fills the edit boxes. Inserts, edits and stock receipts are written through
 * parameterised OLE DB commands. After each successful write the whole list is reloaded, which
 * clears the selection while the boxes keep their text. A failed write shows the exception message
 * in a box instead of throwing.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using ncSystem;

namespace CollegePRO
{
    /// <summary>
    /// Study material stock: add and edit the Stock items that frmStudyMaterial hands out, and
    /// receive new stock onto an item's quantity.
    /// </summary>
    public partial class frmStock : Form
    {
        private string MySQL;
        private OleDbDataReader dr;

        public frmStock()
        {
            InitializeComponent();
            loadStock();
        }

        #region User Functions

        /// <summary>
        /// OLE DB parameters are positional, so the values must be given in the same order as the
        /// "?" marks. Returns "" on success or the exception message, and the finally block closes
        /// the connection either way.
        /// </summary>
        private string execParam(string lSQL, params object[] lValues)
        {
            OleDbConnection conn = new OleDbConnection("PROVIDER=Microsoft.ACE.OLEDB.12.0;Data Source=" + MainForm.jMainDB);
            try
            {
                conn.Open();
                OleDbCommand cmd = new OleDbCommand(lSQL, conn);
                foreach (object v in lValues) cmd.Parameters.AddWithValue("?", v);
                cmd.ExecuteNonQuery();
                return "";
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
            finally { conn.Close(); }
        }

        private void loadStock()
        {
            lStock.Items.Clear();
            MySQL = "Select * from Stock order by sLevel, sTitle";
            dr = DB.DBView(MySQL, MainForm.jMainDB);
            while (dr.Read())
            {
                int id = Gen.StrInt(dr["ID"].ToString());
                int qty = Gen.StrInt(dr["sQTY"].ToString());
                // The text shows quantity, level, code and title separated by tabs. The select
                // handler reads code, title and level back from _itemString, _itemString2 and
                // _itemString3, and the updates take the row ID from _itemData.
                lStock.Items.Add(new itemData("S=" + qty.ToString() + "\t" + dr["sLevel"].ToString() + "\t" + dr["sCode"].ToString() + "\t" + dr["sTitle"].ToString(),
                    id, dr["sCode"].ToString(), dr["sTitle"].ToString(), qty, dr["sLevel"].ToString()));
            }
        }

        private void lStock_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lStock.SelectedIndex == -1) return;
            itemData it = (itemData)lStock.SelectedItem;
            txtCode.Text = it._itemString;
            txtTitle.Text = it._itemString2;
            txtLevel.Text = it._itemString3;
            // The quantity box holds the amount to receive, not the stock on hand, so it starts
            // again at 0.
            txtQTY.Text = "0";
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (txtCode.Text.Trim() == "" || txtTitle.Text.Trim() == "")
            {
                MessageBox.Show("Code and title please", "Invalid item");
                return;
            }
            // The new ID is one more than the value DB.getLastID returns for Stock.
            int mID = DB.getLastID("Stock", MainForm.jMainDB) + 1;
            MySQL = execParam("Insert into Stock (ID, sCode, sTitle, sLevel, sQTY) Values(?, ?, ?, ?, ?)",
                mID, txtCode.Text.Trim(), txtTitle.Text.Trim(), txtLevel.Text.Trim(), Gen.StrInt(txtQTY.Text));
            if (MySQL == "") loadStock(); else MessageBox.Show(MySQL, "Data Error");
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            if (lStock.SelectedIndex == -1)
            {
                MessageBox.Show("Nothing selected?", "Invalid selection");
                return;
            }
            // This statement leaves sQTY alone, so a quantity typed in the box is ignored here;
            // stock on hand changes through Receive Stock.
            MySQL = execParam("Update Stock set sCode = ?, sTitle = ?, sLevel = ? where ID = ?",
                txtCode.Text.Trim(), txtTitle.Text.Trim(), txtLevel.Text.Trim(), ((itemData)lStock.SelectedItem)._itemData);
            if (MySQL == "") loadStock(); else MessageBox.Show(MySQL, "Data Error");
        }

        private void btnReceive_Click(object sender, EventArgs e)
        {
            if (lStock.SelectedIndex == -1)
            {
                MessageBox.Show("Nothing selected?", "Invalid selection");
                return;
            }
            int jqty = Gen.StrInt(txtQTY.Text);
            if (jqty < 1)
            {
                MessageBox.Show("Quantity received to be 1 or more", "Invalid quantity");
                return;
            }
            // The sum is done in the database against the stored value. For example, 12 on hand
            // plus 5 received gives 17.
            MySQL = execParam("Update Stock set sQTY = (sQTY + ?) where ID = ?", jqty, ((itemData)lStock.SelectedItem)._itemData);
            if (MySQL == "") loadStock(); else MessageBox.Show(MySQL, "Data Error");
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
    }
}
