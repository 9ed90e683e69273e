/*
 * Lets a user hand out study material to one student and print related reports. The constructor
 * fills the level combo from the distinct Stock levels and keeps the student ID in sSID. Choosing
 * a level or Load All runs loadStock, which lists Stock rows as itemData entries carrying ID,
 * code, title and quantity. btnSubmit_Click checks stock for the selected entries, then for each
 * one writes a StockMove row, decrements Stock and refreshes the entry in place. The print buttons
 * build Crystal selection formulas from sSID and the dpStudy date and open CrystalViewer modally.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using ncSystem;

namespace CollegePRO
{
    public partial class frmStudyMaterial : Form
    {
        /// <summary>
        /// Holds the most recent SQL text; btnSubmit_Click also reuses it to hold the string
        /// returned by DBExec.
        /// </summary>
        private string MySQL;
        /// <summary>
        /// Student ID as passed in; it is concatenated unquoted into both the SQL statements and
        /// the report formulas, so it is used as a numeric value.
        /// </summary>
        private string sSID;
        /// <summary>
        /// Shared reader, replaced by each loadLevels or loadStock call.
        /// </summary>
        private OleDbDataReader dr;

        // ------ System callout functions ------
        #region system functions

        // ------  public declarations -------
        // special constructor to pass student ID and detail at load time
        public frmStudyMaterial(string lSID, string lStudent, string lIDNo)
        {
            InitializeComponent();
            loadLevels();
            // Shows the name followed by the ID number in braces; btnPrintStudentReport_Click
            // reuses this text in its report title.
            lblStudent.Text = lStudent + " {" + lIDNo + "}";
            sSID = lSID;
        }
        #endregion

        #region User Functions

        private void cLevels_SelectedIndexChanged(object sender, EventArgs e)
        {
            // An empty combo text returns early and leaves the current list unchanged.
            if (cLevels.Text == "") return;
            // Doubles any single quote so the level text stays inside the quoted SQL literal.
            MySQL = "Select * from Stock where sLevel = '" + cLevels.Text.Replace("'", "''") + "' order by sTitle";
            loadStock(MySQL);
        }
        private void loadLevels()
        {
            cLevels.Items.Clear();
            MySQL = "Select distinct(sLevel) as mylevel from Stock order by slevel";
            dr = ncSystem.DB.DBView(MySQL, MainForm.jMainDB);
            while (dr.Read()) cLevels.Items.Add(dr["mylevel"].ToString());
        }
        private void loadStock(string lSQL)
        {
            MySQL = lSQL;
            // Clearing first makes each call replace the list rather than append to it.
            lMaterial.Items.Clear();
            int id, id2;
            dr = ncSystem.DB.DBView(MySQL, MainForm.jMainDB);
            while (dr.Read())
            {
                id = ncSystem.Gen.StrInt(dr["ID"].ToString());
                id2 = ncSystem.Gen.StrInt(dr["sQTY"].ToString());
                // Display text is "S=", the quantity, the code and the title, separated by tabs; a
                // row with quantity 5 shows as "S=5\t<code>\t<title>". The ID and quantity stored
                // alongside are what btnSubmit_Click reads back.
                lMaterial.Items.Add(new ncSystem.itemData("S=" + dr["sQTY"].ToString() + "\t" + dr["sCode"].ToString() + "\t" + dr["sTitle"].ToString(), id, dr["sCode"].ToString(), dr["sTitle"].ToString(), id2));
            }
        }
        private void btnLoadAllMaterial_Click(object sender, EventArgs e)
        {
            MySQL = "Select * from Stock order by sTitle";
            loadStock(MySQL);
        }
        private void btnPrint_Click(object sender, EventArgs e)
        {
            string dd, mm, yy;
            dd = dpStudy.Value.Day.ToString();
            mm = dpStudy.Value.Month.ToString();
            yy = dpStudy.Value.Year.ToString();
            // Restricts the delivery note to this student and the exact dpStudy day, passing
            // unpadded year, month and day numbers to DateTime in that order.
            string lSelect = "{STudents.ID} = " + sSID + " AND {STOCKMOVE.mDate} = DateTime (" + yy + ", " + mm + ", " + dd + ")";
            CrystalViewer jPOPUP = new CrystalViewer(MainForm.jMainDir + "StudyNote.rpt", lSelect,
                    MainForm.jMainDB, "Receipt", "rTitle", "Study Material Delivery Note", "rLogo", MainForm.fLogo);
            jPOPUP.ShowDialog();
        }
        private void btnPrintCollegeReportMonth_Click(object sender, EventArgs e)
        {
            string mm, yy;
            mm = (dpStudy.Value.Month).ToString();
            yy = (dpStudy.Value.Year).ToString();
            // Selects movements in the dpStudy month and year for all students, not only this one.
            string lSelect = "(Month({STOCKMOVE.mDate}) = " + mm + ") AND (Year({STOCKMOVE.mDate}) = " + yy + ")";
            CrystalViewer jPOPUP = new CrystalViewer(MainForm.jMainDir + "StudyReport.rpt", lSelect,
                    MainForm.jMainDB, "Report", "rTitle", "Study Material Issued in " + dpStudy.Value.ToString("MMM yyyy"), "rLogo", MainForm.fLogo);
            jPOPUP.ShowDialog();
        }
        private void btnPrintCollegeReportYear_Click(object sender, EventArgs e)
        {
            string yy;
            yy = (dpStudy.Value.Year).ToString();
            // Only the year of dpStudy is used here; the day and month are ignored.
            string lSelect = "(Year({STOCKMOVE.mDate}) = " + yy + ")";
            CrystalViewer jPOPUP = new CrystalViewer(MainForm.jMainDir + "StudyReport.rpt", lSelect,
                    MainForm.jMainDB, "Report", "rTitle", "Study Material Issued in " + yy, "rLogo", MainForm.fLogo);
            jPOPUP.ShowDialog();
        }
        private void btnPrintStudentReport_Click(object sender, EventArgs e)
        {
            string yy;
            yy = (dpStudy.Value.Year).ToString();
            // Filters by student alone, so the report covers every date.
            string lSelect = "{STUDENTS.ID} = " + sSID;
            CrystalViewer jPOPUP = new CrystalViewer(MainForm.jMainDir + "StudyReport.rpt", lSelect,
            MainForm.jMainDB, "Report", "rTitle", "Study Material Received by " + lblStudent.Text, "rLogo", MainForm.fLogo);
            jPOPUP.ShowDialog();
        }
        private void btnSubmit_Click(object sender, EventArgs e)
        {
            int jqty;
            // if not items selected then inform and exit
            int jItems = lMaterial.SelectedItems.Count;
            if (jItems == 0)
            {
                MessageBox.Show("Nothing selected?", "Invalid selection");
                return;
            }
            string lTemp;
            // make sure all items have at least one in stock
            for (int x = 0; x < lMaterial.Items.Count; x++)
            {
                // Tests every item for membership in the selection; the first selected entry with
                // a quantity below one aborts the handout before any database write.
                if (lMaterial.SelectedItems.Contains(lMaterial.Items[x]))
                {
                    jqty = ((ncSystem.itemData)lMaterial.Items[x])._itemData2;
                    if (jqty < 1)
                    {
                        lTemp = ((ncSystem.itemData)lMaterial.Items[x])._itemString2;
                        MessageBox.Show("No stock for: " + lTemp, "Insufficient Stock Level");
                        return;
                    }
                }
            }
            // stock available - confirm it all and move on
            if (MessageBox.Show("Sure to hand out " + jItems.ToString() + " items to the student?", "STUDY MATERIAL HANDOUT",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;
            string dateField;
            string stockCode;
            int stockID, i;
            // okay it all in stock so move on
            dateField = "#" + dpStudy.Value.ToString("dd MMM yyyy") + "#";
            i = 0;
            for (int x = 0; x < lMaterial.Items.Count; x++)
            {
                if (lMaterial.SelectedItems.Contains(lMaterial.Items[x]))
                {
                    stockID = ((ncSystem.itemData)lMaterial.Items[x])._itemData;
                    // first create the movement record
                    MySQL = "Insert into STockMove(SID, studID,mDate,sQTY) Values(" + stockID.ToString() + ", " + sSID + ", " + dateField + ", 1)";
                    MySQL = ncSystem.DB.DBExec(MySQL);
                    if (MySQL != "")
                    {
                        MessageBox.Show(MySQL, "ERROR - Updating Student");
                        // When the insert fails, the stock update and list refresh are skipped for
                        // this entry, and it is not counted.
                        continue;
                    }
                    // then update the stock level
                    MySQL = "Update STock set sQTY = (sQTY-1) where ID = " + stockID.ToString();
                    MySQL = ncSystem.DB.DBExec(MySQL);
                    if (MySQL != "")
                    {
                        MessageBox.Show(MySQL, "ERROR - Updating stock levels");
                        // When the update fails after a successful insert, the movement row stays,
                        // but the entry is neither refreshed nor counted.
                        continue;
                    }
                    // updates successfull
                    jqty = ((ncSystem.itemData)lMaterial.Items[x])._itemData2 - 1;
                    lTemp = ((ncSystem.itemData)lMaterial.Items[x])._itemString2;
                    stockCode = ((ncSystem.itemData)lMaterial.Items[x])._itemString;
                    lMaterial.Items[x] = new ncSystem.itemData("S=" + jqty.ToString() + "\t" + stockCode + "\t" + lTemp, stockID, stockCode, lTemp, jqty);
                    i++;
                }
            }
            // i counts only the entries where both statements succeeded, so it can be less than
            // jItems.
            MessageBox.Show("Success with " + i.ToString() + " items", "FINISH");
        }
        #endregion



    }
}
