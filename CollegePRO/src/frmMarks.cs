/*
 * Lets staff pick an exam block and a subject, load that subject's students and marks into a grid,
 * recalculate term marks from the raw marks, and save every row back to the Subjects table.
 * Control runs in a chain: the constructor reads the weighting settings and fills the exam list;
 * choosing an exam calls loadSubjects, which selects the first subject; that raises
 * cSubjects_SelectedIndexChanged, which picks the weights by field of study and calls
 * loadStudents, which calls InitGrids. Hidden labels lblNOM and lblFOS carry the chosen mark count
 * and field of study between these steps. The dataChanged flag is set by cell edits and cleared
 * after a load or a fully successful save, and it drives the unsaved-changes prompts.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Drawing;
using ncSystem;

namespace CollegePRO
{
    /// <summary>
    /// Marks entry form. Grid columns are addressed by index throughout: 0 hidden row ID, 1–3
    /// read-only student details, 4–6 raw marks, 7 term mark, 8–9 internal exams.
    /// </summary>
    public class frmMarks : System.Windows.Forms.Form
    {
        /// <summary>
        /// Reused for the text of each query and, in the save loop, for the string returned by
        /// DB.DBExec.
        /// </summary>
        string MySQL;
        /// <summary>
        /// The OleDbDataReader from the most recent query, replaced by each load method.
        /// </summary>
        OleDbDataReader dr;
        bool dataChanged = false;  //Keeps track of any changed data to prompt user if they want to save or not.

        /// <summary>
        /// getRawMarksDistributions fills the first set from RMark1Dist..rMarksUsed and the second
        /// from the columns ending in B; cSubjects_SelectedIndexChanged copies one set into
        /// iR1..iNOM.
        /// </summary>
        int iRM1E, iRM2E, iRM3E, iNOME;   //Used for Marks Distributions etc.
        int iRM1B, iRM2B, iRM3B, iNOMB;
        int iR1, iR2, iR3;   //Same variables that holds the 'current' value for distrubutions from the above
        /// <summary>
        /// Number of raw marks in use: 2 means the term formula skips R3, and any other value uses
        /// all three.
        /// </summary>
        int iNOM;

        private ComboBox cExam;
        private Label label1;
        private Label label2;
        private ComboBox cSubjects;
        private RadioButton radIDNo;
        private RadioButton radSurname;
        private Label label3;
        private Button btnUpdateMarks;
        private Button btnExportToExcel;
        private Label lblRaw;
        private Button btnUpdateTermMarks;
        private Label lblFOS;
        private Label lblNOM;
        private DataGridView gMarks;
        private IContainer components = null;
        
        public frmMarks()
        {
            InitializeComponent();
            
            // The exam list is filled only if the settings row was read, so without it no exam can
            // be chosen and nothing below can run.
            if (getRawMarksDistributions())
            {
                loadExamBlocks();
            }
            lblRaw.Text = "";
        }

        /// <summary>
        /// Scans columns 4–9 of every row, hidden ones included, and stops at the first bad cell. A
        /// cell passes if it parses to 0–100 or to exactly 999. Returns false after showing which
        /// row and column failed.
        /// </summary>
        bool checkValidMarks()
        {
            int m;
            // This checks columns 4 to 9 (R1, R2, R3, Term, IE1, IE2), including hidden ones.
            for (int t = 4; t <= 9; t++)
            {
                for (int y = 0; y < gMarks.RowCount; y++)
                {
                    // Cells never filled are null; setting them to "" lets the ToString call below
                    // and later readers of the cell work.
                    if (gMarks[t, y].Value == null)
                        gMarks[t, y].Value = "";

                    m = Gen.StrInt(gMarks[t, y].Value.ToString());
                    if ((m < 0 || m > 100) && m!=999)
                    {
                            MessageBox.Show("Invalid mark at row " + (y + 1) + " column " + gMarks.Columns[t].Name, "Data Error");
                            return false;
                    }
                }
            }
            return true;
        }


        /// <summary>
        /// For each row the term mark is the weighted sum of the raw marks, each taken as a
        /// fraction of 100 and multiplied by its weight. Example with two marks, weights 40 and 60:
        /// R1=60, R2=80 gives 0.6*40 + 0.8*60 = 72, written as "72".
        /// </summary>
        private void btnUpdateTermMarks_Click(object sender, EventArgs e)
        {
            if(!checkValidMarks())
                return;
            
            float r1, r2, r3, t;
            for (int i = 0; i < gMarks.RowCount; i++)
            {
                r1 = Gen.StrFloat(gMarks[4, i].Value.ToString());
                r2 = Gen.StrFloat(gMarks[5, i].Value.ToString());
                r3 = Gen.StrFloat(gMarks[6, i].Value.ToString());

                // A raw mark of 999 passes the check but counts as 0 here, so R1=999, R2=80 with
                // weights 40/60 gives 48.
                if (r1 == 999)
                    r1 = 0;
                if (r2 == 999)
                    r2 = 0;
                if (r3 == 999)
                    r3 = 0;

                r1 /= 100;
                r2 /= 100;
                r3 /= 100;

                if (iNOM == 2)
                    t = (r1 * iR1) + (r2 * iR2);
                else
                    t = (r1 * iR1) + (r2 * iR2) + (r3 * iR3);

                // The "0" format rounds to a whole number, e.g. 62.2 is written as "62". The
                // result only lands in the grid; it reaches the database when Save is pressed.
                gMarks[7, i].Value = t.ToString("0");
            }
        }

        private void gMarks_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Also fires when the load code fills cells, which is why cSubjects_SelectedIndexChanged
        /// clears the flag after loading.
        /// </summary>
        private void gMarks_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            dataChanged = true;
        }

        /// <summary>
        /// Reads the weight settings from the collegeDetails row with ID 1. Returns false and
        /// writes an error to lblRaw if that row is missing.
        /// </summary>
        private bool getRawMarksDistributions()
        {
            int iEIDNum = 1;  //static value for ID Number to use in DB
            //Read data from database to get NOM (Number of raw marks used)
            MySQL = "SELECT * FROM collegeDetails WHERE ID = " + iEIDNum;
            dr = DB.DBView(MySQL, MainForm.jMainDB);
            if (dr.Read())
            {
                //used for adding/changing data
                iRM1E = Gen.StrInt(dr["RMark1Dist"].ToString());
                iRM2E = Gen.StrInt(dr["RMark2Dist"].ToString());
                iRM3E = Gen.StrInt(dr["RMark3Dist"].ToString());
                iNOME = Gen.StrInt(dr["rMarksUsed"].ToString());

                iRM1B = Gen.StrInt(dr["RMark1DistB"].ToString());
                iRM2B = Gen.StrInt(dr["RMark2DistB"].ToString());
                iRM3B = Gen.StrInt(dr["RMark3DistB"].ToString());
                iNOMB = Gen.StrInt(dr["rMarksUsedB"].ToString());
                return true;
            }
            else
            {
                lblRaw.Text = "Cannot read raw marks distribution? ERROR";
                return false;
            }
        }

        /// <summary>
        /// Fills the exam combo with each distinct exDate, newest first.
        /// </summary>
        private void loadExamBlocks()
        {
            MySQL = "Select distinct exDate from Subjects order by exDate desc";
            dr = DB.DBView(MySQL, MainForm.jMainDB);
            while (dr.Read())
            {
                cExam.Items.Add(dr["ExDate"].ToString());
            }
        }

        private void frmMarks_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// Sets up ten columns for every field of study. Non-NCV grids name the columns, and the
        /// R1..IE2 names are what checkValidMarks reports. NCV grids set header text instead.
        /// Column 6 is shown only when lblNOM already reads "3", so lblNOM must be set before this
        /// runs.
        /// </summary>
        private void InitGrids(string sFOS)
        {
            //Define columns for Datagrid.
            if (sFOS != "NCV")
            {
                gMarks.ColumnCount = 10;
                gMarks.GridColor = Color.Blue;
                gMarks.Columns[0].Name = "SID";
                gMarks.Columns[0].Visible = false;
                gMarks.Columns[1].Name = "IDNo";
                gMarks.Columns[2].Name = "Surname";
                gMarks.Columns[3].Name = "Init";
                gMarks.Columns[4].Name = "R1";
                gMarks.Columns[5].Name = "R2";
                gMarks.Columns[6].Name = "R3";
                gMarks.Columns[7].Name = "Term";
                gMarks.Columns[8].Name = "IE1";
                gMarks.Columns[9].Name = "IE2";

                gMarks.Columns[1].ReadOnly = true;
                gMarks.Columns[2].ReadOnly = true;
                gMarks.Columns[3].ReadOnly = true;

                gMarks.Columns[4].Visible = true;
                gMarks.Columns[5].Visible = true;
                if (lblNOM.Text == "3")
                    gMarks.Columns[6].Visible = true;
                else
                    gMarks.Columns[6].Visible = false;

                gMarks.Columns[7].Visible = true;

                gMarks.Columns[0].Width = 50;
                gMarks.Columns[1].Width = 120;
                gMarks.Columns[2].Width = 120;
                gMarks.Columns[3].Width = 50;
                gMarks.Columns[4].Width = 100;
                gMarks.Columns[5].Width = 100;
                gMarks.Columns[6].Width = 100;
                gMarks.Columns[7].Width = 100;
                gMarks.Columns[8].Width = 100;
                gMarks.Columns[9].Width = 100;
                gMarks.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                gMarks.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                gMarks.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                gMarks.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                gMarks.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                gMarks.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                gMarks.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                gMarks.Columns[7].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                gMarks.Columns[8].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                gMarks.Columns[9].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                gMarks.DefaultCellStyle.Font = new Font("Tahoma", 10F);
                gMarks.RowHeadersVisible = true;
                gMarks.RowHeadersWidth = 63;
                gMarks.RowHeadersDefaultCellStyle.Font = new Font("Tahoma", 10f, FontStyle.Regular);
            }
            
            //NCV marks entry grid only.
            if (sFOS == "NCV")
            {
                // Columns 8 and 9 (the internal exams) are kept for NCV too, because the load, the
                // mark check and the save read them for every grid.
                gMarks.ColumnCount = 10;
                gMarks.GridColor = Color.Blue;
                gMarks.Columns[0].Name = "SID";
                gMarks.Columns[0].Visible = false;
                gMarks.Columns[1].HeaderText = "IDNo";
                gMarks.Columns[2].HeaderText = "Surname";
                gMarks.Columns[3].HeaderText = "Init";
                gMarks.Columns[4].HeaderText = "E1";
                gMarks.Columns[5].HeaderText = "E2";
                gMarks.Columns[6].HeaderText = "E3";
                gMarks.Columns[7].HeaderText = "Term";

                gMarks.Columns[1].ReadOnly = true;
                gMarks.Columns[2].ReadOnly = true;
                gMarks.Columns[3].ReadOnly = true;

                gMarks.Columns[0].Width = 50;
                gMarks.Columns[1].Width = 120;
                gMarks.Columns[2].Width = 120;
                gMarks.Columns[3].Width = 50;
                gMarks.Columns[4].Width = 100;
                gMarks.Columns[5].Width = 100;
                gMarks.Columns[6].Width = 100;
                gMarks.Columns[7].Width = 100;

                gMarks.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                gMarks.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                gMarks.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                gMarks.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                gMarks.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                gMarks.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                gMarks.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                gMarks.Columns[7].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                gMarks.DefaultCellStyle.Font = new Font("Tahoma", 10F);
                gMarks.RowHeadersVisible = true;
                gMarks.RowHeadersWidth = 63;
                gMarks.RowHeadersDefaultCellStyle.Font = new Font("Tahoma", 10f, FontStyle.Regular);
            }
        }

        /// <summary>
        /// Rebuilds the grid for the selected subject and exam, adding one row per student in the
        /// chosen sort order. Column 0 stores Subjects.ID, the key used by the save.
        /// </summary>
        private void loadStudents(string lFOS)
        {
            int iRow = -1;
            Gen.ClearGrid(gMarks);
            InitGrids(lFOS);

            string iSels = cSubjects.SelectedItem.ToString();
            Gen.ClearGrid(gMarks);
            for (int y = 0; y < gMarks.ColumnCount; y++)
                gMarks[y, 0].Style.BackColor = Color.White;

            MySQL = "Select * from students inner join subjects on subjects.sid = students.id where seng = '" + Gen.jRepIC(iSels) + "' and ExDate = '" + Gen.jRepIC(cExam.Text) + "'";

            // Sorts by ID number if that radio button is checked, otherwise by surname then
            // initials.
            if (radIDNo.Checked == true)
                MySQL += "order by idno";
            else
                MySQL += "order by surname, Init";

            dr = DB.DBView(MySQL, MainForm.jMainDB);
            while (dr.Read())
            {
                iRow += 1;

                //Do some logic for NCV - if there is a future1 (marks date column) - we have 2 sheets only not 3...
                if (iRow == 0 && lFOS == "NCV")
                {
                    int iUse = 1;
                    DateTime dDate = Gen.GetDateDT(dr["ExamDate"].ToString(), MainForm.sDateFormat);
                    string dFuture1 = dr["Future1"].ToString();
                    DateTime dMDate;
                    if (DateTime.TryParse(dFuture1, out dMDate))
                            iUse = 2;
                    if (iUse == 1)
                    {
                        gMarks.Columns[4].ReadOnly = false;
                        gMarks.Columns[4].Visible = true;
                        gMarks.Columns[5].Visible = false;
                        gMarks.Columns[6].Visible = false;
                        gMarks.Columns[7].Visible = false;
                        lblNOM.Text = "1";
                    }
                    else
                    {
                        gMarks.Columns[4].ReadOnly = false;
                        gMarks.Columns[5].ReadOnly = false;
                        gMarks.Columns[4].Visible = true;
                        gMarks.Columns[5].Visible = true;
                        gMarks.Columns[6].Visible = false;
                        gMarks.Columns[7].Visible = false;
                        lblNOM.Text = "2";
                    }
                }
                
                // Rows are added one at a time by raising RowCount to the current index plus one.
                gMarks.RowCount = iRow + 1;
                gMarks[0, iRow].Value = dr["Subjects.ID"].ToString();
                gMarks[1, iRow].Value = dr["IDNo"].ToString();
                gMarks[2, iRow].Value = dr["Surname"].ToString();
                gMarks[3, iRow].Value = dr["Init"].ToString();
                gMarks[4, iRow].Value = dr["RMark"].ToString();
                gMarks[5, iRow].Value = dr["RMark2"].ToString();
                gMarks[6, iRow].Value = dr["RMark3"].ToString();
                gMarks[7, iRow].Value = dr["Mark"].ToString();
                // The internal exam columns are filled here for every field of study.
                gMarks[8, iRow].Value = dr["internalexam1"].ToString();
                gMarks[9, iRow].Value = dr["internalexam2"].ToString();
                

                // Row headers show a 1-based running number.
                gMarks.Rows[iRow].HeaderCell.Value = (iRow + 1).ToString();
            }
            btnUpdateMarks.Enabled = true;
            for (int i = 4; i <= 7; i++)
                gMarks[i, 0].Style.BackColor = Color.White;
        }

        /// <summary>
        /// After the unsaved-changes prompt, reloads the subject list. Its first subject is
        /// selected, which loads the students through cSubjects_SelectedIndexChanged.
        /// </summary>
        private void cExam_SelectedIndexChanged(object sender, EventArgs e)
        {
            //Check and confirm if they changed marks without saving - and they want to load next block of students...
            if (dataChanged)
            {
                DialogResult dlgResult = MessageBox.Show("You changed marks without saving, continue and loose changes?", "CONFIRM",
                                MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dlgResult == DialogResult.No)
                    return;
            }

            if (cExam.SelectedIndex == -1)
                return;

            loadSubjects();
        }

        /// <summary>
        /// Lists distinct subject names with their field of study for the chosen exam, excluding
        /// the '0000000001' subject number. The field of study travels in the itemData so the
        /// subject handler can read it back.
        /// </summary>
        private void loadSubjects()
        {
            cSubjects.Items.Clear();
            MySQL = "Select distinct sEng,FOS from Subjects where exDate = '" + Gen.jRepIC(cExam.Text) + "' and subjectno <> '0000000001' order by sEng";
            dr = DB.DBView(MySQL, MainForm.jMainDB);
            while (dr.Read())
            {
                cSubjects.Items.Add(new itemData(dr["sEng"].ToString(), 0, dr["FOS"].ToString()));
            }
            // Selecting the first item raises cSubjects_SelectedIndexChanged, which loads the
            // students; with no subjects nothing is loaded.
            if (cSubjects.Items.Count > 0)
                cSubjects.SelectedIndex = 0;
        }

        /// <summary>
        /// Validates all marks, then sends one UPDATE per row keyed by the hidden column 0 ID. Each
        /// row's mark cells turn green or orange. dataChanged is cleared only if no row failed.
        /// </summary>
        private void btnUpdateMarks_Click(object sender, EventArgs e)
        {

            if (!checkValidMarks())
            {
                return;
            }


            int m;
            int iM, iI1, iI2;
            int r1=0, r2=0, r3=0;
            // This first pass only resets the R1 cell colour on each row; the values it reads are
            // read again in the save loop.
            for (int x = 0; x < gMarks.RowCount; x++)
            {
                m = Gen.StrInt(gMarks[7, x].Value.ToString());
                r1 = Gen.StrInt(gMarks[4, x].Value.ToString());
                r2 = Gen.StrInt(gMarks[5, x].Value.ToString());
                r3 = Gen.StrInt(gMarks[6, x].Value.ToString());
                
                gMarks[4, x].Style.BackColor = Color.White;
            }
  
            int iErrors = 0;
            for (int i = 0; i < gMarks.RowCount; i++)
            {
                string iID = gMarks[0, i].Value.ToString();
                iM = Gen.StrInt(gMarks[7, i].Value.ToString());
                r1 = Gen.StrInt(gMarks[4, i].Value.ToString());
                r2 = Gen.StrInt(gMarks[5, i].Value.ToString());
                r3 = Gen.StrInt(gMarks[6, i].Value.ToString());
                iI1 = Gen.StrInt(gMarks[8, i].Value.ToString());
                iI2 = Gen.StrInt(gMarks[9, i].Value.ToString());
                MySQL = "Update Subjects set Mark = " + iM + ", RMark = " + r1 + ", RMark2 = " + r2 + ", RMark3 = " + r3 + ", internalexam1 = " + iI1 + ", internalexam2 = " + iI2 + " where ID = " + iID;
                MySQL = DB.DBExec(MySQL);
                // A row counts as failed unless DBExec returns an empty string.
                if (MySQL != "")
                {
                    iErrors += 1;
                    gMarks[4, i].Style.BackColor = Color.Orange;
                    gMarks[5, i].Style.BackColor = Color.Orange;
                    gMarks[6, i].Style.BackColor = Color.Orange;
                    gMarks[7, i].Style.BackColor = Color.Orange;
                    gMarks[8, i].Style.BackColor = Color.Orange;
                    gMarks[9, i].Style.BackColor = Color.Orange;
                }
                else
                {
                    gMarks[4, i].Style.BackColor = Color.Green;
                    gMarks[5, i].Style.BackColor = Color.Green;
                    gMarks[6, i].Style.BackColor = Color.Green;
                    gMarks[7, i].Style.BackColor = Color.Green;
                    gMarks[8, i].Style.BackColor = Color.Green;
                    gMarks[9, i].Style.BackColor = Color.Green;
                }
            }
            if (iErrors > 0)
                MessageBox.Show(iErrors + " Errors while updating database", "Fix Errors Please");
            else
            {
                MessageBox.Show("Successfully Update Data", "FINISH");
                dataChanged = false;
            }
        }

        /// <summary>
        /// Chooses weights and mark count by field of study, updates the summary labels, loads the
        /// students, then shows columns 8–9 only for subjects whose name contains "N1".
        /// </summary>
        private void cSubjects_SelectedIndexChanged(object sender, EventArgs e)
        {
            //Check and confirm if they changed marks without saving - and they want to load next block of students...
            if (dataChanged)
            {
                DialogResult dlgResult = MessageBox.Show("You changed marks without saving, continue and loose changes?", "CONFIRM",
                                MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dlgResult == DialogResult.No)
                    return;
            }

            btnUpdateMarks.Enabled = true;

            string iFOS;
            string cSubj;

            // The field of study comes from the itemData built in loadSubjects and is upper-cased
            // so the comparisons below ignore case.
            iFOS = ((itemData)cSubjects.SelectedItem)._itemString.ToUpper();
            cSubj = cSubjects.SelectedItem.ToString();


            btnUpdateTermMarks.Enabled = true;
            if (iFOS == "ENGINEERING")
            {
                iR1 = iRM1E;
                iR2 = iRM2E;
                iR3 = iRM3E;
                iNOM = iNOME;
                lblFOS.Text = "ENGINEERING";
            }
            else if (iFOS.ToUpper() == "BUSINESS")
            {
                iR1 = iRM1B;
                iR2 = iRM2B;
                iR3 = iRM3B;
                iNOM = iNOMB;
                lblFOS.Text = "BUSINESS";
            }
            else if (iFOS.ToUpper() == "NCV")
            {
                iR1 = 1;
                iR2 = 1;
                iR3 = 1;
                iNOM = 1;
                btnUpdateTermMarks.Enabled = false;
                lblFOS.Text = "NCV";
            }

            // Must be set before loadStudents, because InitGrids reads lblNOM to decide whether R3
            // is shown.
            lblNOM.Text = iNOM.ToString();
            // lblRaw is rewritten only for two or three marks; otherwise it keeps its earlier
            // text.
            if (iNOM == 2)
            {
                lblRaw.Text = iFOS + " [Use " + iNOM + " marks: R1=" + iR1 + "%, R2=" + iR2 + "%]";
            }
            else if (iNOM == 3)
            {
                lblRaw.Text = iFOS + " [Use " + iNOM + " marks: R1=" + iR1 + "%, R2=" + iR2 + "%, R3=" + iR3 + "%]";
            }

            loadStudents(iFOS);

            // Hidden here because loadStudents and InitGrids leave the internal exam columns
            // visible.
            gMarks.Columns[8].Visible = false;
            gMarks.Columns[9].Visible = false;
            //specials
            if (!cSubj.IndexOf("N1").Equals(-1))
            {
                //Shows internal1 and internal2 colums also.
                gMarks.Columns[8].Visible = true;
                gMarks.Columns[9].Visible = true;
            }

            //Now reset the 'dataChanged' variable back to false if new subjects are loaded.
            dataChanged = false;
        }

        /// <summary>
        /// Hands the grid to Gen.OpenInExcel with a title made from the exam block and subject.
        /// </summary>
        private void btnExportToExcel_Click(object sender, EventArgs e)
        {
            string sHeader = "Marks for: " + cExam.Text + " (" + cSubjects.Text + ")";
            Gen.OpenInExcel(gMarks, true, sHeader);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and places the controls and wires the handlers. lblFOS and lblNOM are created
        /// hidden because they only hold state, and the grid blocks adding and deleting rows, so
        /// the row count always matches the loaded students.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmMarks));
            this.cExam = new ComboBox();
            this.label1 = new Label();
            this.label2 = new Label();
            this.cSubjects = new ComboBox();
            this.radIDNo = new RadioButton();
            this.radSurname = new RadioButton();
            this.label3 = new Label();
            this.btnUpdateMarks = new Button();
            this.btnExportToExcel = new Button();
            this.lblRaw = new Label();
            this.btnUpdateTermMarks = new Button();
            this.lblFOS = new Label();
            this.lblNOM = new Label();
            this.gMarks = new DataGridView();
            ((ISupportInitialize)(this.gMarks)).BeginInit();
            this.SuspendLayout();
            // 
            // cExam
            // 
            this.cExam.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cExam.FormattingEnabled = true;
            this.cExam.Location = new Point(136, 17);
            this.cExam.Name = "cExam";
            this.cExam.Size = new Size(73, 21);
            this.cExam.TabIndex = 41;
            this.cExam.SelectedIndexChanged += new EventHandler(this.cExam_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(32, 20);
            this.label1.Name = "label1";
            this.label1.Size = new Size(98, 13);
            this.label1.TabIndex = 42;
            this.label1.Text = "Select Exam block:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(32, 53);
            this.label2.Name = "label2";
            this.label2.Size = new Size(77, 13);
            this.label2.TabIndex = 46;
            this.label2.Text = "Select subject:";
            // 
            // cSubjects
            // 
            this.cSubjects.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.cSubjects.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cSubjects.FormattingEnabled = true;
            this.cSubjects.Location = new Point(136, 50);
            this.cSubjects.Name = "cSubjects";
            this.cSubjects.Size = new Size(473, 21);
            this.cSubjects.TabIndex = 45;
            this.cSubjects.SelectedIndexChanged += new EventHandler(this.cSubjects_SelectedIndexChanged);
            // 
            // radIDNo
            // 
            this.radIDNo.AutoSize = true;
            this.radIDNo.Location = new Point(136, 85);
            this.radIDNo.Name = "radIDNo";
            this.radIDNo.Size = new Size(76, 17);
            this.radIDNo.TabIndex = 47;
            this.radIDNo.Text = "ID Number";
            this.radIDNo.UseVisualStyleBackColor = true;
            // 
            // radSurname
            // 
            this.radSurname.AutoSize = true;
            this.radSurname.Checked = true;
            this.radSurname.Location = new Point(218, 85);
            this.radSurname.Name = "radSurname";
            this.radSurname.Size = new Size(67, 17);
            this.radSurname.TabIndex = 48;
            this.radSurname.TabStop = true;
            this.radSurname.Text = "Surname";
            this.radSurname.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(32, 87);
            this.label3.Name = "label3";
            this.label3.Size = new Size(91, 13);
            this.label3.TabIndex = 49;
            this.label3.Text = "Sort according to:";
            // 
            // btnUpdateMarks
            // 
            this.btnUpdateMarks.Location = new Point(308, 82);
            this.btnUpdateMarks.Name = "btnUpdateMarks";
            this.btnUpdateMarks.Size = new Size(129, 23);
            this.btnUpdateMarks.TabIndex = 50;
            this.btnUpdateMarks.Text = "Save Marks to DB";
            this.btnUpdateMarks.UseVisualStyleBackColor = true;
            this.btnUpdateMarks.Click += new EventHandler(this.btnUpdateMarks_Click);
            // 
            // btnExportToExcel
            // 
            this.btnExportToExcel.Image = ((Image)(resources.GetObject("btnExportToExcel.Image")));
            this.btnExportToExcel.Location = new Point(577, 79);
            this.btnExportToExcel.Name = "btnExportToExcel";
            this.btnExportToExcel.Size = new Size(32, 26);
            this.btnExportToExcel.TabIndex = 51;
            this.btnExportToExcel.UseVisualStyleBackColor = true;
            this.btnExportToExcel.Click += new EventHandler(this.btnExportToExcel_Click);
            // 
            // lblRaw
            // 
            this.lblRaw.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.lblRaw.BorderStyle = BorderStyle.FixedSingle;
            this.lblRaw.Location = new Point(215, 17);
            this.lblRaw.Name = "lblRaw";
            this.lblRaw.Size = new Size(394, 21);
            this.lblRaw.TabIndex = 52;
            this.lblRaw.Text = "lblRaw";
            this.lblRaw.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btnUpdateTermMarks
            // 
            this.btnUpdateTermMarks.Location = new Point(442, 82);
            this.btnUpdateTermMarks.Name = "btnUpdateTermMarks";
            this.btnUpdateTermMarks.Size = new Size(129, 23);
            this.btnUpdateTermMarks.TabIndex = 53;
            this.btnUpdateTermMarks.Text = "Calculate Term Marks";
            this.btnUpdateTermMarks.UseVisualStyleBackColor = true;
            this.btnUpdateTermMarks.Click += new EventHandler(this.btnUpdateTermMarks_Click);
            // 
            // lblFOS
            // 
            this.lblFOS.AutoSize = true;
            this.lblFOS.Location = new Point(483, 9);
            this.lblFOS.Name = "lblFOS";
            this.lblFOS.Size = new Size(38, 13);
            this.lblFOS.TabIndex = 54;
            this.lblFOS.Text = "lblFOS";
            this.lblFOS.Visible = false;
            // 
            // lblNOM
            // 
            this.lblNOM.AutoSize = true;
            this.lblNOM.Location = new Point(402, 9);
            this.lblNOM.Name = "lblNOM";
            this.lblNOM.Size = new Size(42, 13);
            this.lblNOM.TabIndex = 55;
            this.lblNOM.Text = "lblNOM";
            this.lblNOM.Visible = false;
            // 
            // gMarks
            // 
            this.gMarks.AllowUserToAddRows = false;
            this.gMarks.AllowUserToDeleteRows = false;
            this.gMarks.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.gMarks.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gMarks.Location = new Point(12, 122);
            this.gMarks.MultiSelect = false;
            this.gMarks.Name = "gMarks";
            this.gMarks.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.gMarks.Size = new Size(597, 323);
            this.gMarks.TabIndex = 56;
            this.gMarks.CellLeave += new DataGridViewCellEventHandler(this.gMarks_CellLeave);
            this.gMarks.CellValueChanged += new DataGridViewCellEventHandler(this.gMarks_CellValueChanged);
            // 
            // frmMarks
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(621, 457);
            this.Controls.Add(this.gMarks);
            this.Controls.Add(this.lblNOM);
            this.Controls.Add(this.lblFOS);
            this.Controls.Add(this.btnUpdateTermMarks);
            this.Controls.Add(this.lblRaw);
            this.Controls.Add(this.btnExportToExcel);
            this.Controls.Add(this.btnUpdateMarks);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.radSurname);
            this.Controls.Add(this.radIDNo);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cSubjects);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cExam);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmMarks";
            this.Text = "Marks Entry Form";
            this.WindowState = FormWindowState.Maximized;
            this.FormClosing += new FormClosingEventHandler(this.frmMarks_FormClosing);
            ((ISupportInitialize)(this.gMarks)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
