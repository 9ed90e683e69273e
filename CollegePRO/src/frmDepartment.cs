/*
 * Moves exam data between the college database and fixed-width text files. It imports offering
 * files into dSubjects, builds entry and mark export lines, reads final-mark files back into
 * Subjects, compares student subject dates with dSubjects, and loads extra subjects from an Excel
 * sheet into a grid for checking and insert. Each builder first writes its lines into a list box;
 * the matching save button then writes that list to the c:\temp path the builder put in a label.
 * Most methods share the MySQL string and the dr reader, and each query replaces the previous one.
 * Import buttons start disabled and are enabled by the check steps, which must run first.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Globalization;
using System.IO;
using System.Net;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;

namespace CollegePRO
    {
    public class frmDepartment : System.Windows.Forms.Form
        {
        /// <summary>
        /// Shared SQL text. After DBExec it holds the returned message, where an empty string means
        /// success, and loadBlocks briefly stores the year in it. Any method may overwrite it, so
        /// read it right after the call that set it.
        /// </summary>
        private string MySQL;
        /// <summary>
        /// Shared reader that each DBView call replaces. A loop over dr must finish before another
        /// querying method is called, or it ends up reading that method's rows.
        /// </summary>
        private OleDbDataReader dr;

        /// <summary>
        /// Names and numbers of the first and second centres, copied from CollegeDetails by
        /// loadCentres.
        /// </summary>
        private string sCName1, sCName2;
        private string sCNumber1, sCNumber2;

        /// <summary>
        /// Split from MainForm.xProvince in the constructor: a value like "5 Somewhere" gives
        /// sProvince "Somewhere" and sProvinceNo "05". sProvinceNo goes into the header and trailer
        /// of every export; sProvince goes only into the entries file.
        /// </summary>
        private string sProvince, sProvinceNo;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        /// 
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Label lblOfferringsResult;
        private System.Windows.Forms.Button btnOfferringsCheck;
        private System.Windows.Forms.Button btnOfferringsImport;
        private System.Windows.Forms.Label lblOfferringsFN;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ListBox lOfferrings;
        private System.Windows.Forms.Button btnBrowseOfferrings;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.TabPage tabPage7;
        private System.Windows.Forms.ToolStrip AStstrip;
        private System.Windows.Forms.ToolStripButton tsEmailManagement;
        private System.Windows.Forms.ToolStripButton tsSMSManagement;
        private System.Windows.Forms.ToolStripButton tsSetPrices;
        private System.Windows.Forms.ToolStripButton tsReporting;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripButton ExitBtn;
        private System.Windows.Forms.Label lblFinalMarksResults;
        private System.Windows.Forms.Button tnCheckFinalMarks;
        private System.Windows.Forms.Button tnImportFinalMarks;
        private System.Windows.Forms.Label lblFinalMarksFN;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ListBox lFinalMarks;
        private System.Windows.Forms.Button tnBrowseFinalMarks;
        private System.Windows.Forms.Button btnOpenFinalMarksInExcel;
        private System.Windows.Forms.Button btnOpenExportMarksInExcel;
        private System.Windows.Forms.Label lblYearMarksFN;
        private System.Windows.Forms.Button btnCheckExportMarks1;
        private System.Windows.Forms.ListBox lYearMarks;
        private System.Windows.Forms.ComboBox cBlockEntries;
        private System.Windows.Forms.Button btnOpenEntriesListinExcel;
        private System.Windows.Forms.Label lblExportEntries;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ListBox lExpEntries;
        private System.Windows.Forms.ComboBox cCentresEntries;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblEntries_TXT;
        private System.Windows.Forms.Button btnSendEntriesTXTFile;
        private System.Windows.Forms.Button btnSaveEntriesTXTFile;
        private System.Windows.Forms.Label lblExportMarksFN;
        private System.Windows.Forms.Button btnSendMarksTXTFile;
        private System.Windows.Forms.Button btnSaveMarksTXTFile;
        private System.Windows.Forms.ComboBox cCentresMarks;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cBlocksMarks;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton radBUSS;
        private System.Windows.Forms.RadioButton radEng;
        private System.Windows.Forms.Button btnCheckExportMarks2;
        /// <summary>
        /// Progress bar for the offerings import and the date comparison; it sits inside the
        /// pCloudEntries panel.
        /// </summary>
        private System.Windows.Forms.ProgressBar PB1;
        private System.Windows.Forms.Button btnUpdateStudentDates;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox cBlocks;
        private System.Windows.Forms.Button btnOpenOfferingsInExcel;
        private System.Windows.Forms.Button btnUpdateDBWithNewDates;
        private System.Windows.Forms.Button btnImportColleges;
        private System.Windows.Forms.ListBox lColleges;
        private System.Windows.Forms.Label lblCollegesFile;
        private System.Windows.Forms.Button btnCheckCollegesFile;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Button btnBrowseCollegesFile;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Button btnDeleteBlocks;
        private System.Windows.Forms.RadioButton radEngineering;
        private System.Windows.Forms.RadioButton radBusiness;
        private System.Windows.Forms.RadioButton radNCV;
        private System.Windows.Forms.RadioButton radNCS;
        private System.Windows.Forms.CheckBox chkMarksTakeTest;
        private System.Windows.Forms.CheckBox chkMarksPaidExam;
        private System.Windows.Forms.CheckBox chkOnlyTestEntries;
        private System.Windows.Forms.CheckBox chkOnlyExamEntries;
        private System.Windows.Forms.ComboBox cMarksPaperType;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel pCloudEntries;
        private System.Windows.Forms.Button btnCancelCloudEntries;
        private System.Windows.Forms.ListBox lCloudEntries;
        private System.Windows.Forms.Button btnSelectCloudOfferingFile;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.RadioButton radN1;
        private System.Windows.Forms.Panel pInvestigate;
        private System.Windows.Forms.Button btnInvestigateFinalMarksFile;
        private System.Windows.Forms.DataGridView gFinalMarks;
        private System.Windows.Forms.Button btnExportInvestigateToExcel;
        private System.Windows.Forms.Button btnCloseInvestigate;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label lblInvestigate;
        private System.Windows.Forms.ProgressBar pbInvestigate;
        private System.Windows.Forms.Label lblProgressInvestigate;
        private System.Windows.Forms.Button btnListStudents;
        private System.Windows.Forms.Button btnExportEntries_External;
        private System.Windows.Forms.Button btnExportEntries_Internal;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Button btnCheckExternalSubjects;
        private System.Windows.Forms.Button btnLoadExternalSubjects;
        private System.Windows.Forms.Button btnImportExternalSubjects;
        private System.Windows.Forms.Label lblExcelFileExternal;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Button btnBrowseExternalSubjects;
        private System.Windows.Forms.DataGridView gOfferings;
        private System.Windows.Forms.Button btnHelpExternalOfferings;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Panel pHelpOfferings;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Button btnCloseHelp;
        private System.Windows.Forms.Label label12;

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Progress bar handed to loadExcelFile when the external subjects sheet is read.
        /// </summary>
        private System.Windows.Forms.ProgressBar PB;
        private System.Windows.Forms.Label lblOfferingsStatus;
        private System.Windows.Forms.Button btnRemoveDuplicates;
        private System.Windows.Forms.ComboBox cBlocks2;
        private System.Windows.Forms.Button btnRemoveSelectedBlock;
        private System.Windows.Forms.Button btnRefreshBlocks;
        private System.Windows.Forms.Button btnRemoveRowExternalSubjects;
        /// <summary>
        /// Pad characters for fixed-width fields. The export builders declare a local spaces that
        /// shadows this one, while zeros is always read from here.
        /// </summary>
        private char spaces = ' ', zeros = '0';
        /// <summary>
        /// Line break used inside message texts and in the date-difference entries.
        /// </summary>
        private string NL = Environment.NewLine;

        /// <summary>
        /// Builds the controls first, because every loader below writes into them. It then fills
        /// the block and centre combos, the paper types and the grid columns.
        /// </summary>
        public frmDepartment()
            {

            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // The designer gives these labels their own names as text. Clearing them makes the
            // later File.Exists checks fail on an unchosen file instead of testing that text.
            lblOfferringsFN.Text = "";
            lblOfferringsResult.Text = "Open a file and check it before importing allowed";

            lblFinalMarksFN.Text = "";
            lblFinalMarksResults.Text = "";

            // loadBlocks fills the marks and entries block combos from Subjects; loadBlocksDHET
            // fills cBlocks and cBlocks2 from dSubjects.
            loadBlocks();
            loadBlocksDHET();

            // Centres must load before any export, because the marks builders read
            // cCentresEntries.Items[0] and cast the selected centres to itemData.
            loadCentres();

            lblYearMarksFN.Text = "";

            lblEntries_TXT.Text = "";
            lblExportEntries.Text = "Select the EXAM and CENTRE and then 'CHECK...'";

            lblExportMarksFN.Text = "";

            lblCollegesFile.Text = "";

            //Init offerrings page
            lblOfferringsFN.Text = "";
            lblExcelFileExternal.Text = "";
            lblOfferingsStatus.Text = "";

            // Substring(2) drops the leading digit and its separator. A province value shorter
            // than two characters would throw here.
            sProvince = MainForm.xProvince.Substring(2);
            sProvinceNo = "0" + MainForm.xProvince.Substring(0, 1);

            loadPaperTypes();

            // The designer places pInvestigate at (830, 192). It is moved to (17, 13) so it covers
            // the final marks page when shown.
            pInvestigate.Left = 17;
            pInvestigate.Top = 13;
            // dhet.setVars is called once here, before btnInvestigateFinalMarksFile_Click uses
            // dhet to turn codes into indicator text.
            dhet.setVars();

            // The grid columns must exist before the investigate view and loadExcelFile write
            // cells by column index.
            InitGrids();
            }

        /// <summary>
        /// Fills the paper-type combo with two itemData entries. The third argument, read back as
        /// _itemString, is the two-letter indicator written into each term or exam marks line. The
        /// marks builders compare the visible text with "Term Mark" and "Exam Mark", so both texts
        /// must stay exactly as spelled.
        /// </summary>
        private void loadPaperTypes()
            {
            cMarksPaperType.Items.Clear();

            cMarksPaperType.Items.Add(new ncSystem.itemData("Term Mark", 0, "EA"));
            cMarksPaperType.Items.Add(new ncSystem.itemData("Exam Mark", 0, "AC"));

            // Selecting the first entry ensures SelectedItem is set when the marks builders cast
            // it to itemData.
            cMarksPaperType.SelectedIndex = 0;
            }

        private void ExitBtn_Click(object sender, System.EventArgs e)
            {
            this.Close();
            }

        /// <summary>
        /// Reads CollegeDetails row 1 and adds up to four centres to both centre combos. Each
        /// itemData shows "Name (Number)" and carries the number as _itemString and the name as
        /// _itemString2, which the export builders read back as centre number and centre name.
        /// </summary>
        private void loadCentres()
            {
            MySQL = "Select * from CollegeDetails where ID = 1";
            dr = ncSystem.DB.DBView(MySQL, MainForm.jMainDB);
            // If no row with ID 1 exists, both combos stay empty and the builders that read
            // Items[0] cannot run.
            if (dr.Read())
                {
                cCentresEntries.Items.Add(new ncSystem.itemData(dr["cCentre1"].ToString() + " (" + dr["cCentre1No"].ToString() + ")", 0, dr["cCentre1No"].ToString(), dr["cCentre1"].ToString()));
                cCentresMarks.Items.Add(new ncSystem.itemData(dr["cCentre1"].ToString() + " (" + dr["cCentre1No"].ToString() + ")", 0, dr["cCentre1No"].ToString(), dr["cCentre1"].ToString()));

                // Centres 2 to 4 are added only when their name is not empty; centre 1 is added
                // without that test.
                if (dr["cCentre2"].ToString() != "")
                    {
                    cCentresEntries.Items.Add(new ncSystem.itemData(dr["cCentre2"].ToString() + " (" + dr["cCentre2No"].ToString() + ")", 0, dr["cCentre2No"].ToString(), dr["cCentre2"].ToString()));
                    cCentresMarks.Items.Add(new ncSystem.itemData(dr["cCentre2"].ToString() + " (" + dr["cCentre2No"].ToString() + ")", 0, dr["cCentre2No"].ToString(), dr["cCentre2"].ToString()));
                    }

                if (dr["cCentre3"].ToString() != "")
                    {
                    cCentresEntries.Items.Add(new ncSystem.itemData(dr["cCentre3"].ToString() + " (" + dr["cCentre3No"].ToString() + ")", 0, dr["cCentre3No"].ToString(), dr["cCentre3"].ToString()));
                    cCentresMarks.Items.Add(new ncSystem.itemData(dr["cCentre3"].ToString() + " (" + dr["cCentre3No"].ToString() + ")", 0, dr["cCentre3No"].ToString(), dr["cCentre3"].ToString()));
                    }

                if (dr["cCentre4"].ToString() != "")
                    {
                    cCentresEntries.Items.Add(new ncSystem.itemData(dr["cCentre4"].ToString() + " (" + dr["cCentre4No"].ToString() + ")", 0, dr["cCentre4No"].ToString(), dr["cCentre4"].ToString()));
                    cCentresMarks.Items.Add(new ncSystem.itemData(dr["cCentre4"].ToString() + " (" + dr["cCentre4No"].ToString() + ")", 0, dr["cCentre4No"].ToString(), dr["cCentre4"].ToString()));
                    }

                // Only the first two centres are kept in fields; centres 3 and 4 exist only as
                // combo entries.
                sCName1 = dr["cCentre1"].ToString();
                sCName2 = dr["cCentre2"].ToString();
                sCNumber1 = dr["cCentre1No"].ToString();
                sCNumber2 = dr["cCentre2No"].ToString();
                }

            // A college with a single configured centre gets no outside-student export for either
            // entries or marks.
            if (cCentresEntries.Items.Count == 1)
                {
                btnExportEntries_External.Visible = false;
                btnCheckExportMarks2.Visible = false;
                }
            }

        /// <summary>
        /// Fills the marks and entries block combos with this year's exam blocks found in Subjects.
        /// A block is kept when its exDate text appears inside sPattern, which for 2024 is
        /// "202403_202404_202406_202408_202411": 202408 is kept, 202405 is not. The query returns
        /// newest first, so the latest block is at the top of both combos.
        /// </summary>
        private void loadBlocks()
            {
            cBlocksMarks.Items.Clear();
            cBlockEntries.Items.Clear();
            // MySQL briefly holds the year text here and is replaced by the query two lines later.
            MySQL = System.DateTime.Today.Year.ToString();
            string xxBlock;
            string sPattern = MySQL + "03_" + MySQL + "04_" + MySQL + "06_" + MySQL + "08_" + MySQL + "11";

            // left(exdate,4) >= year drops earlier years before the pattern test; the comparison
            // is on text, which works for four-digit years.
            MySQL = "Select distinct exDate from Subjects where left(exdate,4) >= '" + MySQL + "' order by exdate desc";
            dr = ncSystem.DB.DBView(MySQL, MainForm.jMainDB);
            while (dr.Read())
                {
                xxBlock = dr["ExDate"].ToString();
                // IndexOf is a substring test, so any exDate text found inside the pattern passes,
                // not only whole six-character blocks.
                if (sPattern.IndexOf(xxBlock) >= 0)
                    {
                    cBlocksMarks.Items.Add(xxBlock);
                    cBlockEntries.Items.Add(xxBlock);
                    }
                }
            }

        /// <summary>
        /// Sorts every distinct dSubjects block into two combos. Blocks matching this year's
        /// pattern, the same five months as loadBlocks, go to cBlocks for the date check and delete
        /// on the offerings page. All others, such as earlier years or lettered blocks like 2024AB,
        /// go to cBlocks2 for removal on the external subjects page. Both combos are cleared first,
        /// so calls after inserts or deletes do not duplicate entries.
        /// </summary>
        private void loadBlocksDHET()
            {
            cBlocks.Items.Clear();
            cBlocks2.Items.Clear();
            MySQL = System.DateTime.Today.Year.ToString();
            string xxBlock;
            // Unlike loadBlocks, no year filter is applied in SQL, so blocks from any year reach
            // the split below.
            string sPattern = MySQL + "03_" + MySQL + "04_" + MySQL + "06_" + MySQL + "08_" + MySQL + "11";

            MySQL = "Select distinct exDate from dSubjects order by exDate desc";
            dr = ncSystem.DB.DBView(MySQL, MainForm.jMainDB);
            while (dr.Read())
                {
                xxBlock = dr["ExDate"].ToString();
                if (sPattern.IndexOf(xxBlock) >= 0)
                    cBlocks.Items.Add(xxBlock);
                else
                    cBlocks2.Items.Add(xxBlock);
                }
            }

        /// <summary>
        /// Lets the user pick an offerings text file. The name is accepted only when ".TXT" appears
        /// after its first character, in any case. A cancelled dialog leaves FileName empty,
        /// IndexOf returns -1, and the label and Check button stay as they were.
        /// </summary>
        private void btnBrowseOfferrings_Click(object sender, System.EventArgs e)
            {
            OpenFileDialog dlg = new OpenFileDialog();

            dlg.Title = "OPEN OFFERINGS TEXT FILE";
            dlg.Filter = "Text Files (.txt)|*.txt|All Files (*.*)|*.*";
            dlg.FilterIndex = 1;
            dlg.Multiselect = false;
            dlg.RestoreDirectory = true;
            dlg.ShowDialog();

            string xFN = dlg.FileName;

            // Accepting a file enables Check only; Import is enabled later by
            // btnOfferringsCheck_Click.
            if (xFN.ToUpper().IndexOf(".TXT") > 0)
                {
                lblOfferringsFN.Text = dlg.FileName;
                btnOfferringsCheck.Enabled = true;
                }
            }

        /// <summary>
        /// Same selection rule as the offerings browse, for the final marks file; it leaves the
        /// Check and Import buttons as they are.
        /// </summary>
        private void tnBrowseFinalMarks_Click(object sender, System.EventArgs e)
            {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = "Text Files (.txt)|*.txt|All Files (*.*)|*.*";
            dlg.FilterIndex = 1;
            dlg.Multiselect = false;
            dlg.RestoreDirectory = true;
            dlg.ShowDialog();

            string xFN = dlg.FileName;

            if (xFN.ToUpper().IndexOf(".TXT") > 0)
                lblFinalMarksFN.Text = dlg.FileName;
            }

        private void finalResults(bool saveORcheck)
            {
            int j, k, u;
            int xLines, xResults, xAdded = 0, xErrors = 0;
            if (!System.IO.File.Exists(lblFinalMarksFN.Text))
                {
                MessageBox.Show("File not found?", "File Error");
                return;
                }
            string[] FR = System.IO.File.ReadAllLines(lblFinalMarksFN.Text);
            // The header and trailer are excluded: a file of 12 lines gives 10 result lines,
            // indices 1 to 10.
            xResults = FR.Length - 2;

            // Both message boxes pause the run to show the line count and the block read from the
            // header before any line is processed.
            System.Windows.Forms.MessageBox.Show("Number of lines = " + FR.Length.ToString());

            string[] X = new string[6];
            // Subject slots are stored from row 1 up. Columns 1 to 6 hold subject number, paper,
            // mark, symbol and two flags; row 0 and column 0 are not used.
            string[,] SS = new string[20, 7];
            string ExDate;

            ExDate = FR[0].Substring(103, 6);   //Format = >2012_EA<  (number of paper:should be in DB!)
            System.Windows.Forms.MessageBox.Show("ExDate = " + ExDate);

            // The list is cleared so it shows only this run; Excel export and the result label
            // read from it afterwards.
            lFinalMarks.Items.Clear();

            Cursor = System.Windows.Forms.Cursors.WaitCursor;
            // The loop starts at 1 because index 0 is the header.
            for (j = 1; j <= xResults; j++)
                {
                X[0] = FR[j];
                // Offsets are written as 1-based column minus 1: ID number at columns 2-14, course
                // at 28-37, name at 38-67 and the line symbol at 118-119.
                X[1] = X[0].Substring((2 - 1), 13);    //IDNo
                X[2] = X[0].Substring((28 - 1), 10);   //CourseNo
                X[3] = X[0].Substring((38 - 1), 30);   //StudentName
                X[4] = X[0].Substring((118 - 1), 2);   //Symbol 
                string xS = "";
                bool xlineEnd = false;

                //Loop through subjects
                int xx = 0;
                // Subject slots are 20 characters wide and start at index 119, so slot 0 covers
                // 119-138 and slot 1 covers 139-158. The loop ends at the first slot whose subject
                // number is 00000000.
                while (!xlineEnd)
                    {
                    xS = FR[j].Substring((120 - 1) + xx * 20, 20);

                    // The subject number is stored in row xx+1 before xx is incremented. After the
                    // loop, rows 1 to xx hold the slots read, and the terminating zeros sit in row
                    // xx+1.
                    SS[xx + 1, 1] = xS.Substring(0, 8); //Subject Number
                    if (SS[xx + 1, 1] == "00000000") xlineEnd = true;
                    else
                        {
                        xx++;
                        // Within a slot, offset 10 is the paper number, 12-14 the mark as three
                        // digits, 15-16 the symbol, 17 a single flag and 18-19 unused.
                        SS[xx, 2] = xS.Substring(10, 2);  //DHET Paper number
                        SS[xx, 3] = xS.Substring(12, 3);  //Mark (%)
                        SS[xx, 4] = xS.Substring(15, 2);  //Symbol
                        SS[xx, 5] = xS.Substring(17, 1);  //Trashed
                        SS[xx, 6] = xS.Substring(18, 2);  //Not used }
                        }
                    }

                // A line whose first slot is already zero has no subjects and is reported as an
                // error.
                if (xx > 0)        //How many subject marks corresponds with this line
                    {
                    // Each slot's 8-digit subject number is matched with LIKE '%...%' against the
                    // longer stored subject number, together with block and ID number. The first
                    // matching row is used.
                    for (k = 1; k <= xx; k++)
                        {
                        //Find to which subject this mark refers
                        MySQL = "Select * from students inner join subjects on subjects.sid = students.id Where subjects.exdate = '" + sqlText(ExDate) + "' and students.idno = '" + sqlText(X[1]) + "' and subjects.subjectno like '%" + sqlText(SS[k, 1]) + "%'";
                        dr = ncSystem.DB.DBView(MySQL, MainForm.jMainDB);
                        // A row matching block, ID number and subject decides between saving and
                        // the "Subject not found" error.
                        if (dr.Read())
                            {
                            // True writes to the database; false only lists the matched subject
                            // and counts it as added.
                            if (saveORcheck == true)   //Save to database?
                                {
                                decimal xMark;
                                // The three-digit mark is parsed with the invariant culture, so
                                // "075" becomes 75 whatever the machine's decimal separator. Text
                                // that is not a number sets MySQL to a message, and the slot is
                                // counted as an error.
                                if (decimal.TryParse(SS[k, 3], NumberStyles.Float, CultureInfo.InvariantCulture, out xMark))
                                    {
                                    // The mark is written with the invariant culture so the SQL
                                    // gets a dot decimal. The row is addressed by subjects.id, the
                                    // qualified name from the join.
                                    MySQL = "Update Subjects set EMark = " + xMark.ToString(CultureInfo.InvariantCulture) +
                                        ", Result = '" + sqlText(SS[k, 4]) +
                                        "' where ID = " + dr["subjects.id"].ToString();
                                    // The DBExec reply replaces the SQL text in MySQL; the test
                                    // below treats an empty reply as success.
                                    MySQL = ncSystem.DB.DBExec(MySQL);
                                    }
                                else
                                    MySQL = "Invalid mark";

                                // MySQL now holds either the DBExec reply or the invalid-mark
                                // text, so both kinds of failure land in the error branch.
                                if (MySQL == "")    //Success
                                    {
                                    lFinalMarks.Items.Add(X[3] + " = " + SS[k, 1] + " == " + SS[k, 3] + " %");
                                    xAdded++;
                                    }
                                else
                                    {
                                    lFinalMarks.Items.Add(X[3] + " (" + X[1] + ") SubjNo = " + SS[k, 1] + " (" + SS[k, 3] + "%)  >>>> DB Query error");
                                    xErrors++;
                                    }
                                }
                            else
                                {
                                // In check mode a found subject is counted as added without
                                // touching the database.
                                lFinalMarks.Items.Add(X[3] + " = " + SS[k, 1] + " == " + SS[k, 3] + " %");
                                xAdded++;
                                }
                            }
                        else
                            {
                            lFinalMarks.Items.Add(X[3] + " (" + X[1] + ") SubjNo = " + SS[k, 1] + " (" + SS[k, 3] + "%)  >>>> Subject not found");
                            xErrors++;
                            }
                        }
                    }
                else
                    {
                    lFinalMarks.Items.Add(X[3] + " (" + X[1] + ") No subjects from DOE?");
                    xErrors++;
                    }
                }

            Cursor = System.Windows.Forms.Cursors.Default;
            // xResults counts student lines, while xAdded and xErrors count subject slots, so the
            // totals need not add up to xResults.
            lblFinalMarksResults.Text = "Finish with " + xResults.ToString() +
                " student courses, Saved " + xAdded.ToString() + " subjects {Errors = " + xErrors.ToString() + "}";
            }

        /// <summary>
        /// Doubles single quotes so a value fits inside a quoted SQL literal: O'Neil becomes
        /// O''Neil, and null becomes an empty string.
        /// </summary>
        private static string sqlText(string s)
            {
            return s == null ? "" : s.Replace("'", "''");
            }

        /// <summary>
        /// Runs the parse without saving and then enables Import, whatever the error count was.
        /// </summary>
        private void tnCheckFinalMarks_Click(object sender, System.EventArgs e)
            {
            lblFinalMarksResults.Text = "Checking file";
            finalResults(false);
            tnImportFinalMarks.Enabled = true;
            }

        /// <summary>
        /// Sends the listed results of the last check, import or ID listing to Excel, titled with
        /// the file name.
        /// </summary>
        private void btnOpenFinalMarksInExcel_Click(object sender, System.EventArgs e)
            {
            ncSystem.Gen.OpenInExcel(lFinalMarks, "Final Marks: " + lblFinalMarksFN.Text);
            }

        /// <summary>
        /// Runs the same parse with saving on. The investigate and list buttons disable this button
        /// again, so Check must be rerun after using them.
        /// </summary>
        private void tnImportFinalMarks_Click(object sender, System.EventArgs e)
            {
            lblFinalMarksResults.Text = "Import Final Results into Database";
            finalResults(true);
            }

        private void btnCheckExportEntries_Click(object sender, System.EventArgs e)
            {
            }

        /// <summary>
        /// Builds an entries file for the selected block and centre into lExpEntries: one header
        /// record tagged 1, one record tagged 2 per student and course with up to 20 subject slots,
        /// and a trailer tagged 9 with the record count. The argument picks students whose Exam
        /// matches the selected centre (true) or whose Exam differs from the college's main centre
        /// (false). The file name goes into lblEntries_TXT for btnSaveEntriesTXTFile_Click.
        /// </summary>
        private void CreateEntriesOutput(bool lInternal_True_External_False)
            {
            // Without a block or centre selected, a message is shown and nothing is built.
            if (cBlockEntries.SelectedIndex == -1)
                {
                MessageBox.Show("Select block please", "Invalid Block");
                }
            else if (cCentresEntries.SelectedIndex == -1)
                {
                MessageBox.Show("Select centre please", "Invalid Centre");
                }
            else
                {
                string s, ss;
                string OutFile, Back_, sEx, SN, PE;
                char spaces = ' ';
                int k;
                int xSubjects = 0;
                int xStudents = 0;

                // The list is cleared before the checks below, so a run that stops on an
                // unconfigured centre leaves it empty.
                lExpEntries.Items.Clear();
                // SN is the centre name and PE the centre number, from the itemData built in
                // loadCentres.
                SN = ((ncSystem.itemData)cCentresEntries.SelectedItem)._itemString2;
                PE = ((ncSystem.itemData)cCentresEntries.SelectedItem)._itemString;

                //#### CREATE FCAP FILE >> STUDENT ENTRIES FOR THE EXAMS ####// 
                if (SN == null || SN == "")
                    MessageBox.Show("Outside Centre not configured in CollegeDetails form", "Invalid selection - NON COLLEGE");
                else
                    {
                    // Names shorter than 30 characters are padded here; longer ones are cut when
                    // the header and trailer are built.
                    if (SN.Length < 30) SN = SN.PadRight(30, spaces);

                    string Ym;
                    string FOS = "Engineering";   //Don't get confused with DB values - Programming only :-)
                    s = "1";                       //FCAP Entries
                    // The file name starts with the last four characters of the centre number.
                    sEx = ncSystem.Gen.Right(((ncSystem.itemData)cCentresEntries.SelectedItem)._itemString, 4);
                    // Adds a field letter and a period digit. Business adds S, then 1 for a 06
                    // block or 2 otherwise. Engineering adds T, then 1, 2 or 3 for 04, 08 or 11,
                    // and no digit for other months. NCV adds Y1. With a centre number ending
                    // 4321, Engineering and block 202408, the name becomes 4321T24E.TXT.
                    if (radBUSS.Checked)
                        {
                        sEx = sEx + "S";
                        FOS = "Business";
                        if (cBlockEntries.Text.Substring(4, 2) == "06")
                            sEx = sEx + "1";
                        else
                            sEx = sEx + "2";
                        }
                    else if (radEng.Checked)
                        {
                        sEx = sEx + "T";
                        if (cBlockEntries.Text.Substring(4, 2) == "04")
                            sEx = sEx + "1";
                        if (cBlockEntries.Text.Substring(4, 2) == "08")
                            sEx = sEx + "2";
                        if (cBlockEntries.Text.Substring(4, 2) == "11")
                            sEx = sEx + "3";
                        }
                    else if (radNCS.Checked)
                        {
                        FOS = "NCV";
                        sEx = sEx + "Y";
                        sEx = sEx + "1";
                        }
                    // Character 3 of the block is the last digit of the year: 202408 gives 4.
                    sEx = sEx + cBlockEntries.Text.Substring(3, 1);
                    sEx = sEx + "E.TXT";
                    s = s + sEx;
                    // Exports are named under c:\temp, and the save button writes to exactly this
                    // path, so that folder must exist.
                    lblEntries_TXT.Text = @"c:\temp\" + sEx;

                    // Header layout: tag 1, file name, centre name in 30 characters, centre
                    // number, province name in 40, province number, today as yyyyMMdd, the block,
                    // the fixed text 0204 and 313 spaces. The part after the block is 4 + 313 =
                    // 317 characters, the same as in the trailer.
                    ss = SN;
                    // The length test is a second guard; SN was already padded to at least 30.
                    if (ss.Length > 30) ss = ss.Substring(0, 30);
                    s = s + ss.PadRight(30, spaces);
                    s = s + PE;
                    ss = sProvince;
                    s = s + ss.PadRight(40, spaces);
                    s = s + sProvinceNo;
                    s = s + System.DateTime.Today.ToString("yyyyMMdd");
                    s = s + cBlockEntries.Text;
                    s = s + "0204";
                    ss = "".PadRight(313, spaces);
                    s = s + ss;
                    lExpEntries.Items.Add(s);       // Add the header data

                    // The Exam column stores "number name". The same text, with the padding from
                    // above trimmed off and cut to 50 characters, selects internal students.
                    ss = PE + " " + SN;
                    ss = ss.Trim();
                    if (ss.Length > 50) ss = ss.Substring(0, 50);

                    // The queries exclude subject number 0000000001 and sort by student, course
                    // and subject; the grouping loop below depends on that order. Only Paid Exam
                    // and Only Take Test replace the query with one that adds PaidExam or
                    // TakeTest; their handlers keep at most one of the two ticked.
                    if (lInternal_True_External_False)
                        {
                        MySQL = "Select students.id as StudID, idno, sname, surname, apprentice, students.Lang, bDate, Gender, race, courseno, subjectno, subjects.Lang, Att, sNo " +
                            "from students inner join subjects on subjects.sid = students.id " +
                            "where exdate = '" + cBlockEntries.Text + "' and subjectno <> '0000000001' and Exam = '" + ss + "' and FOS = '" + FOS + "' " +
                            "order by students.id, courseno, subjectno";

                        // PaidExam and TakeTest are used as bare boolean columns in the WHERE
                        // clause.
                        if (chkOnlyExamEntries.Checked)
                            MySQL = "Select students.id as StudID, idno, sname, surname, apprentice, students.Lang, bDate, Gender, race, courseno, subjectno, subjects.Lang, Att, sNo " +
                                "from students inner join subjects on subjects.sid = students.id " +
                                "where exdate = '" + cBlockEntries.Text + "' and subjectno <> '0000000001' and Exam = '" + ss + "' and FOS = '" + FOS + "' and PaidExam " +
                                "order by students.id, courseno, subjectno";

                        if (chkOnlyTestEntries.Checked)
                            MySQL = "Select students.id as StudID, idno, sname, surname, apprentice, students.Lang, bDate, Gender, race, courseno, subjectno, subjects.Lang, Att, sNo " +
                                "from students inner join subjects on subjects.sid = students.id " +
                                "where exdate = '" + cBlockEntries.Text + "' and subjectno <> '0000000001' and Exam = '" + ss + "' and FOS = '" + FOS + "' and TakeTest " +
                                "order by students.id, courseno, subjectno";
                        }
                    else
                        {
                        // Outside students are those whose Exam text differs from MainForm's main
                        // centre number and name, whichever centre is selected in the combo; the
                        // combo still supplies the name, number and file name.
                        MySQL = "Select students.id as StudID, idno, sname, surname, apprentice, students.Lang, bDate, Gender, race, courseno, subjectno, subjects.Lang, Att, sNo " +
                             "from students inner join subjects on subjects.sid = students.id " +
                             "where exdate = '" + cBlockEntries.Text + "' and subjectno <> '0000000001' and Exam <> '" + MainForm.sCentreNo + " " + MainForm.sCentreName + "' and FOS = '" + FOS + "' " +
                             "order by students.id, courseno, subjectno";

                        if (chkOnlyExamEntries.Checked)
                            MySQL = "Select students.id as StudID, idno, sname, surname, apprentice, students.Lang, bDate, Gender, race, courseno, subjectno, subjects.Lang, Att, sNo " +
                                "from students inner join subjects on subjects.sid = students.id " +
                                "where exdate = '" + cBlockEntries.Text + "' and subjectno <> '0000000001' and Exam <> '" + MainForm.sCentreNo + " " + MainForm.sCentreName + "' and FOS = '" + FOS + "' and PaidExam " +
                                "order by students.id, courseno, subjectno";


                        if (chkOnlyTestEntries.Checked)
                            MySQL = "Select students.id as StudID, idno, sname, surname, apprentice, students.Lang, bDate, Gender, race, courseno, subjectno, subjects.Lang, Att, sNo " +
                                "from students inner join subjects on subjects.sid = students.id " +
                                "where exdate = '" + cBlockEntries.Text + "' and subjectno <> '0000000001' and Exam <> '" + MainForm.sCentreNo + " " + MainForm.sCentreName + "' and FOS = '" + FOS + "' and TakeTest " +
                                "order by students.id, courseno, subjectno";
                        }

                    // xx is true while dr holds an unread current row. Reading one row ahead lets
                    // the loop see where a student's course group ends.
                    Boolean xx = false;

                    dr = ncSystem.DB.DBView(MySQL, MainForm.jMainDB);
                    // An empty result skips the student loop, and the file gets only header and
                    // trailer with a count of 000000.
                    if (dr.Read()) xx = true;

                    Boolean IDNoDone, xLoop;
                    string PrevIDNo, PrevCourse;
                    DateTime xDate;
                    int xxxx;

                    // Each pass writes one record for one student and course.
                    while (xx)
                        {
                        // xStudents counts student-course records; a student in two courses is
                        // counted twice.
                        xStudents++;

                        // Record 2 starts with the tag, the course number and the fixed text 00,
                        // then the surname padded to 30.
                        s = "2";                            // Student ID (must have)
                        s = s + dr["courseno"].ToString();
                        PrevCourse = dr["courseno"].ToString();
                        s = s + "00";                       // R2
                        s = s + dr["surname"].ToString().PadRight(30, spaces);
                        string xFN = "";
                        string xNames = "";
                        string xNames2 = "";
                        // The given names are split on spaces: "Anna Maria Louise Beth" gives
                        // first name Anna, second name Maria and the rest "Louise Beth". A single
                        // word fills only the first-name field.
                        ss = dr["sname"].ToString().Trim();
                        k = ss.IndexOf(spaces);
                        if (k > 0)
                            {
                            xFN = ss.Substring(0, k);
                            ss = ss.Substring(k).Trim();
                            k = ss.IndexOf(spaces);
                            if (k > 0)
                                {
                                xNames = ss.Substring(0, k);
                                ss = ss.Substring(k).Trim();
                                xNames2 = ss;
                                }
                            else
                                xNames = ss.Trim();
                            }
                        else
                            xFN = ss;

                        // Each of the three name parts gets its own 30-character field.
                        s = s + xFN.PadRight(30, spaces);
                        s = s + xNames.PadRight(30, spaces);
                        s = s + xNames2.PadRight(30, spaces);

                        // Apprentice and the student language are written as stored, with no width
                        // control.
                        s = s + dr["Apprentice"].ToString();
                        s = s + dr["students.Lang"].ToString();

                        // ID numbers are forced to 13 characters: shorter ones get trailing zeros,
                        // longer ones are cut.
                        ss = dr["IDNo"].ToString();
                        if (ss.Length < 13)
                            ss = ss.PadRight(13, zeros);
                        if (ss.Length > 13)
                            ss = ss.Substring(0, 13);
                        s = s + ss;
                        // The raw ID number, not the padded one, is kept for the group test below.
                        PrevIDNo = dr["IDNo"].ToString();

                        // The birth date is parsed with the application's date format and
                        // rewritten as yyyyMMdd.
                        xDate = ncSystem.Gen.GetDateDT(dr["bDate"].ToString(), MainForm.sDateFormat);
                        ss = xDate.ToString("yyyyMMdd");    // Birth Date
                        s = s + ss;

                        // The student number is right-aligned in 13 characters with leading zeros:
                        // 4567 becomes 0000000004567.
                        ss = dr["SNo"].ToString();
                        if (ss.Length > 13) ss = ss.Substring(0, 13);
                        if (ss.Length < 13) ss = ss.PadLeft(13, zeros);
                        s = s + ss;

                        ss = dr["Gender"].ToString().ToUpper();
                        if (ss != "M" && ss != "F" || "ABCIW".IndexOf(dr["Race"].ToString().ToUpper()) == -1)
                            {
                            MessageBox.Show("Invalid RACE or GENDER for student: " + PrevIDNo, "INVALID DATA");
                            return;
                            }

                        s = s + ss;
                        s = s + "00000";                    //Post-Code (5)
                        // An attendance of 1 is written as 1; any other value is written as 4.
                        if (dr["Att"].ToString() == "1")    //Attendance
                            s = s + "1";
                        else
                            s = s + "4";                    //Re-sit

                        // Race follows attendance, as stored, then the 49-space filler.
                        s = s + dr["Race"].ToString();

                        ss = "".PadRight(49, spaces);       //Fill-space (49)
                        s = s + ss;

                        //Up to 20 offerrings
                        xLoop = true;
                        // xxxx counts the slots used in this record. A slot is a language digit,
                        // the subject number from its third character and the attendance: 10
                        // characters for an 8-character number and one-character attendance.
                        xxxx = 0;
                        while (xLoop)
                            {
                            xxxx++;
                            xSubjects++;

                            if (dr["Subjects.Lang"].ToString() == "A") s = s + "2";  //Offerring language (Afr = 2/[Eng = 1])
                            else s = s + "1";

                            ss = dr["SubjectNo"].ToString();
                            // Substring(2) drops the first two characters of the stored subject
                            // number.
                            s = s + ss.Substring(2);        //Offering Subjectnumber (8)
                            s = s + dr["Att"].ToString();   //Offering Attendance
                            // Read-ahead: the row just read belongs to the next record when either
                            // the ID number or the course differs from the saved ones, which
                            // closes the current record.
                            xx = dr.Read();
                            if (xx)
                                {
                                if (dr["IDNo"].ToString() != PrevIDNo || dr["courseno"].ToString() != PrevCourse)
                                    {
                                    xLoop = false;

                                    // Unused slots are filled with ten zeros each: a student with
                                    // 3 subjects gets 17 filler slots, and one with 20 or more
                                    // gets none.
                                    ss = "0";
                                    ss = ss.PadRight(10, zeros);
                                    for (int i = xxxx + 1; i <= 20; i++)       //Loop out zero subjects
                                        s = s + ss;

                                    lExpEntries.Items.Add(s);
                                    }
                                }
                            else
                                {
                                // Running out of rows closes the final record the same way.
                                xLoop = false;

                                ss = "0";
                                ss = ss.PadRight(10, zeros);
                                for (int i = xxxx + 1; i <= 20; i++)       //Loop out zero subjects
                                    s = s + ss;

                                lExpEntries.Items.Add(s);
                                }
                            } // End Offering 
                        } // End of Student

                    //#### ADD A LINE AT THE END TAGGED '9' ##// 
                    s = "9";
                    // Trailer layout: tag 9, then file name, centre name, centre number, province,
                    // province number, date and block as in the header, then the record count.
                    s = s + sEx;
                    ss = SN;
                    if (ss.Length > 30) ss = ss.Substring(0, 30);
                    ss = ss.PadRight(30, spaces);
                    s = s + ss;
                    s = s + PE;
                    ss = sProvince;
                    ss = ss.PadRight(40, spaces);
                    s = s + ss;
                    s = s + sProvinceNo;
                    Ym = System.DateTime.Today.ToString("yyyyMMdd");
                    s = s + Ym;

                    s = s + cBlockEntries.Text;
                    // The count is six digits, so 42 records gives 000042. It is followed by a
                    // space padded to 311 characters, making 317 after the block, like the header.
                    s = s + xStudents.ToString("000000");
                    ss = " ";
                    ss = ss.PadRight(311, spaces);
                    s = s + ss;
                    lExpEntries.Items.Add(s);       // Add the closing record data

                    // xSubjects counts subject rows across all records, including any beyond the
                    // 20th slot.
                    lblExportEntries.Text = "Students = " + xStudents.ToString() + "   ( Subjects = " + xSubjects.ToString() + " )";

                    // This message appears only after a complete run; an invalid gender or race
                    // returns before it.
                    System.Windows.Forms.MessageBox.Show("Finish");
                    }
                }
            }

        private void btnOpenEntriesListinExcel_Click(object sender, System.EventArgs e)
            {
            ncSystem.Gen.OpenInExcel(lExpEntries, "ENTRIES: " + cBlockEntries.Text);
            }

        /// <summary>
        /// Writes every line of lExpEntries to the path in lblEntries_TXT, which is empty until an
        /// entries export has run; StreamWriter then throws and the error is shown. An existing
        /// file at the path is overwritten.
        /// </summary>
        private void btnSaveEntriesTXTFile_Click(object sender, System.EventArgs e)
            {
            string fn = lblEntries_TXT.Text;
            try
                {
                System.IO.StreamWriter SWM = new System.IO.StreamWriter(fn);
                foreach (object xItem in lExpEntries.Items)
                    {
                    SWM.WriteLine(xItem.ToString());
                    }
                // Close flushes the lines to disk before the success message.
                SWM.Close();
                System.Windows.Forms.MessageBox.Show("TXT file saved", "SUCCESS");
                }
            catch (System.Exception xerr)
                {
                System.Windows.Forms.MessageBox.Show(xerr.Message, "ERROR");
                }
            }

        private void btnOpenExportMarksInExcel_Click(object sender, System.EventArgs e)
            {
            ncSystem.Gen.OpenInExcel(lYearMarks, lblYearMarksFN.Text);
            }

        /// <summary>
        /// Same as the entries save, for the marks lines and the path set by the marks builders.
        /// </summary>
        private void btnSaveMarksTXTFile_Click(object sender, System.EventArgs e)
            {
            string fn = lblExportMarksFN.Text;
            try
                {
                System.IO.StreamWriter SWM = new System.IO.StreamWriter(fn);
                foreach (object xItem in lYearMarks.Items)
                    {
                    SWM.WriteLine(xItem.ToString());
                    }
                SWM.Close();
                System.Windows.Forms.MessageBox.Show("TXT file saved", "SUCCESS");
                }
            catch (System.Exception xerr)
                {
                System.Windows.Forms.MessageBox.Show(xerr.Message, "ERROR");
                }
            }

        /// <summary>
        /// Shows the offerings file lines between the header and trailer and then enables Import.
        /// Import reads the file again from disk and uses this list's count as its progress
        /// maximum.
        /// </summary>
        private void btnOfferringsCheck_Click(object sender, System.EventArgs e)
            {
            string[] FR;
            int i;
            string[] X = new string[17];

            string C = lblOfferringsFN.Text;

            if (!System.IO.File.Exists(C))
                {
                MessageBox.Show("Invalid file", "FILE ERROR");
                return;
                }

            // This enables the date comparison button as soon as a file exists.
            btnUpdateStudentDates.Enabled = true;

            FR = System.IO.File.ReadAllLines(C);

            lOfferrings.Items.Clear();
            // Index 0 and the last line are skipped: a file of 50 lines lists 48.
            for (i = 1; i < (FR.Length - 1); i++)
                {
                lOfferrings.Items.Add(FR[i]);
                }
            btnOfferringsCheck.Enabled = false;
            btnOfferringsImport.Enabled = true;
            }

        /// <summary>
        /// Returns the paper number written in term-mark lines: "03" when the eight-character
        /// subject number appears in xGroups, otherwise "02". The test is a substring search over
        /// the comma-separated list.
        /// </summary>
        private string getPaperNumber(string lSubjectNo)
            {
            //From June 2012 we only have multiple papers with dates >> N3Drawing, M+D+Mechanotechnyn
            string xGroups = "04090304,05140364,05140254,05140344,05140264,09090154,04090315,05140395,05140275,09090165,10010525,04090336,05140406,05140286,09090176,10010556";
            string xPaper = "02";

            if (xGroups.IndexOf(lSubjectNo) > -1)
                xPaper = "03";

            return xPaper;
            }

        /// <summary>
        /// Builds a marks file for students whose Exam text starts with the selected centre number,
        /// in Business or Engineering; btnCheckExportMarks1_Click routes NCV and N1 elsewhere. Term
        /// Mark writes the Mark column with a paper number from getPaperNumber. Exam Mark writes
        /// RMark as paper 01 and skips rows whose RMark is not above 0. Lines go to lYearMarks:
        /// header 1, one record 2 per subject row, trailer 9.
        /// </summary>
        private void loadmarks_PART_EXAM()
            {
            // Without a block and a centre the method returns silently.
            if (cBlocksMarks.SelectedIndex == -1)
                return;

            if (cCentresMarks.SelectedIndex == -1)
                return;

            // The indicator is the two-letter value from loadPaperTypes; the visible text chooses
            // the data column below.
            string sPaperMarkIndicator = ((ncSystem.itemData)cMarksPaperType.SelectedItem)._itemString;
            string sPaperMarkText = cMarksPaperType.Text;

            // The confirmation names the column to be used; answering No stops before the list is
            // cleared.
            if (sPaperMarkText == "Term Mark")
                {
                if (MessageBox.Show("Marks - " + sPaperMarkText + Environment.NewLine + "Student Term marks will be used", "CONFIRM: " + sPaperMarkText.ToUpper(), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;
                }
            else
                {
                if (MessageBox.Show("Marks - " + sPaperMarkText + Environment.NewLine + "Student Raw mark 1 will be used as exam mark", "CONFIRM: " + sPaperMarkText.ToUpper(), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;
                }

            int i;
            string s, ss, PE, sEx, FOS, Block;
            char spaces = ' ';
            int iStudents = 0;

            lYearMarks.Items.Clear();

            // The block text drives the file name, the header and the query.
            Block = cBlocksMarks.Text;
            s = "1";

            // The file name is built like the entries name but ends in M: last four characters of
            // the centre number, S or T, a period digit and the year digit. Business uses 2 for a
            // block ending 11 and 1 otherwise. Engineering uses 1 for 04, 2 for 08 and 3 for
            // anything else, so a centre ending 4321, Engineering and block 202408 give
            // 4321T24M.TXT.
            sEx = ncSystem.Gen.Right(((ncSystem.itemData)cCentresMarks.SelectedItem)._itemString, 4);
            PE = "3";
            FOS = "Business";
            if (radBusiness.Checked)
                {
                FOS = "Business";
                sEx = sEx + "S";
                if (ncSystem.Gen.Right(Block, 2) == "11") PE = "2"; else PE = "1";
                }
            else if (radEngineering.Checked)
                {
                FOS = "Engineering";
                PE = "3";
                sEx = sEx + "T";
                if (ncSystem.Gen.Right(Block, 2) == "04") PE = "1";
                if (ncSystem.Gen.Right(Block, 2) == "08") PE = "2";
                }

            sEx = sEx + PE;
            sEx = sEx + Block.Substring(3, 1);
            sEx = sEx + "M";
            sEx = sEx + ".TXT";
            lblExportMarksFN.Text = @"c:\temp\" + sEx;

            s = s + sEx;
            // Header layout: tag 1, file name, centre name cut or padded to 26, centre number,
            // province number, today, block and the fixed text 0204.
            ss = ((ncSystem.itemData)cCentresMarks.SelectedItem)._itemString2;
            if (ss.Length > 26) ss = ss.Substring(0, 26);
            if (ss.Length < 26) ss = ss.PadRight(26, spaces);
            s = s + ss;
            s = s + ((ncSystem.itemData)cCentresMarks.SelectedItem)._itemString;
            s = s + sProvinceNo;
            s = s + System.DateTime.Now.ToString("yyyyMMdd");
            s = s + Block;
            s = s + "0204";
            lYearMarks.Items.Add(s);
            // The label describes the selection for the Excel title, not the file path.
            lblYearMarksFN.Text = FOS + ": Full+Part Time students with EXAM paid - " + ((ncSystem.itemData)cCentresMarks.SelectedItem)._itemString2;

            ss = ((ncSystem.itemData)cCentresMarks.SelectedItem)._itemString;
            // left(exam,10) is compared with the centre number, so only a 10-character number can
            // match. Attendance must be 1 or 2.
            MySQL = "Select * from students inner join subjects on subjects.sid = students.id " +
                "where exdate = '" + Block + "' and subjectno <> '0000000001' and FOS = '" + FOS +
                "' and left(exam,10) = '" + ss + "' and (att = 1 or att = 2)";

            // The paid and test boxes add a bare boolean column as an extra filter.
            if (chkMarksPaidExam.Checked)
                MySQL = MySQL + " and PaidExam";
            if (chkMarksTakeTest.Checked)
                MySQL = MySQL + " and TakeTest";

            // Exam Mark leaves out rows without a raw mark above zero.
            if (sPaperMarkText == "Exam Mark")
                MySQL = MySQL + " and RMark > 0";

            // Ordering keeps a student's subjects together in the list.
            MySQL = MySQL + " order by students.id, courseno, subjectno";
            dr = ncSystem.DB.DBView(MySQL, MainForm.jMainDB);

            float xx;
            string xCourse;
            while (dr.Read())
                {
                iStudents++;

                s = "2";                              //Marks follow
                // The ID number is padded with trailing zeros to 13 but not cut when it is longer.
                ss = dr["IDNo"].ToString();            //IDNo is required - not in old files
                if (ss.Length < 13) ss = ss.PadRight(13, zeros);
                s = s + ss;

                ss = dr["SNo"].ToString();
                if (ss.Length > 13) ss = ss.Substring(0, 13);
                if (ss.Length < 13) ss = ss.PadLeft(13, zeros);
                s = s + ss;

                // The centre number written here is that of the first entries centre, not the
                // centre selected for marks.
                s = s + ((ncSystem.itemData)cCentresEntries.Items[0])._itemString;
                xCourse = dr["courseno"].ToString();
                s = s + xCourse;
                if (dr["Subjects.Lang"].ToString() == "A") s = s + "2"; else s = s + "1";          //Language

                // The 10-character subject number is written from its third character, giving 8
                // characters.
                ss = dr["SubjectNo"].ToString();
                s = s + ss.Substring(2);
                s = s + dr["Att"].ToString();
                if (sPaperMarkText == "Term Mark")
                    {
                    // ss still holds the full subject number, so ss.Substring(2) passes the same
                    // eight characters that were just written.
                    ss = getPaperNumber(ss.Substring(2));
                    s = s + ss;
                    xx = ncSystem.Gen.StrFloat(dr["Mark"].ToString());
                    }
                else
                    {
                    ss = "01";
                    s = s + ss;
                    xx = ncSystem.Gen.StrFloat(dr["RMark"].ToString());
                    }

                // Marks are written as four whole digits: 67.4 becomes 0067 and 100 becomes 0100.
                s = s + xx.ToString("0000");
                // The indicator chosen in the paper-type combo follows the mark, then four spaces.
                s = s + sPaperMarkIndicator + "    ";

                lYearMarks.Items.Add(s);
                }
            // Trailer layout: tag 9, file name, six-digit record count, centre name cut or padded
            // to 20, centre number, province number, date, block and four spaces.
            s = "9";                            //End line tag
            s = s + sEx;
            ss = iStudents.ToString("000000");
            s = s + ss;
            ss = ((ncSystem.itemData)cCentresMarks.SelectedItem)._itemString2;
            if (ss.Length > 20) ss = ss.Substring(0, 20);
            if (ss.Length < 20) ss = ss.PadRight(20, spaces);
            s = s + ss;
            s = s + ((ncSystem.itemData)cCentresMarks.SelectedItem)._itemString;
            s = s + sProvinceNo;
            s = s + System.DateTime.Now.ToString("yyyyMMdd");
            s = s + Block;
            s = s + "    ";

            lYearMarks.Items.Add(s);    // Add the last record data

            // iStudents counts subject records, which is why the message says subjects.
            System.Windows.Forms.MessageBox.Show("Finish with " + iStudents.ToString() + " subjects");
            }

        /// <summary>
        /// Builds an NCV marks file from RMark as paper 01, adding a paper 02 record from RMark2
        /// when Future1 holds a date. Only students with PaidExam and attendance 1 or 2 are read,
        /// whatever the check boxes say. Both records carry AC as the indicator whatever paper type
        /// is selected.
        /// </summary>
        private void loadNCSInternalMarks()
            {
            if (cBlocksMarks.SelectedIndex == -1)
                return;

            if (cCentresMarks.SelectedIndex == -1)
                return;

            string sPaperMarkIndicator = ((ncSystem.itemData)cMarksPaperType.SelectedItem)._itemString;
            if (MessageBox.Show("NCV Marks - " + cMarksPaperType.Text + Environment.NewLine + "Raw marks 1 & 2 will be used", "CORRECT?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;

            DateTime xdxx;
            int i;
            string s, ss, PE, sEx, FOS, Block;
            char spaces = ' ';
            int iStudents = 0;

            lYearMarks.Items.Clear();
            Block = cBlocksMarks.Text;
            s = "1";

            sEx = ncSystem.Gen.Right(((ncSystem.itemData)cCentresMarks.SelectedItem)._itemString, 4);
            FOS = "NCV";
            sEx = sEx + "Y";
            // PE is 2 only for a block ending 11; 03 and every other month give 1.
            PE = "1";
            if (ncSystem.Gen.Right(Block, 2) == "03")
                PE = "1";
            else if (ncSystem.Gen.Right(Block, 2) == "11")
                PE = "2";
            sEx = sEx + PE;
            sEx = sEx + Block.Substring(3, 1);
            sEx = sEx + "M";
            sEx = sEx + ".TXT";
            lblExportMarksFN.Text = @"c:\temp\" + sEx;

            s = s + sEx;
            ss = ((ncSystem.itemData)cCentresMarks.SelectedItem)._itemString2;
            if (ss.Length > 26) ss = ss.Substring(0, 26);
            if (ss.Length < 26) ss = ss.PadRight(26, spaces);
            s = s + ss;
            s = s + ((ncSystem.itemData)cCentresMarks.SelectedItem)._itemString;
            s = s + sProvinceNo;
            s = s + System.DateTime.Now.ToString("yyyyMMdd");
            s = s + Block;
            s = s + "0204";
            lYearMarks.Items.Add(s);
            lblYearMarksFN.Text = FOS + ": Full+Part Time students with EXAM paid - " + ((ncSystem.itemData)cCentresMarks.SelectedItem)._itemString2;

            ss = ((ncSystem.itemData)cCentresMarks.SelectedItem)._itemString;
            // The PaidExam and attendance filters are fixed in this query, and both check boxes
            // are ignored.
            MySQL = "Select * from students inner join subjects on subjects.sid = students.id where exdate = '" + Block + "' and subjectno <> '0000000001' and left(Exam,10) = '" + ss + "' and FOS = '" + FOS + "' and PaidExam and (att = 1 or att = 2) order by students.id, courseno, subjectno";

            dr = ncSystem.DB.DBView(MySQL, MainForm.jMainDB);

            float xx;
            string xCourse;
            while (dr.Read())
                {
                iStudents++;
                s = "2";                              //Marks follow
                ss = dr["IDNo"].ToString();            //IDNo is required - not in old files
                if (ss.Length < 13) ss = ss.PadRight(13, zeros);
                s = s + ss;

                // The student number field holds four characters of the first centre number
                // (indices 6 to 9) followed by the database ID padded to nine digits: centre
                // number 0001234567 and ID 815 give 4567000000815.
                ss = ((ncSystem.itemData)cCentresEntries.Items[0])._itemString.Substring(6, 4);
                ss = ss + dr["students.id"].ToString().PadLeft(9, zeros);
                s = s + ss;                           //Invalid SA-No fill with centre number + student ID

                s = s + ((ncSystem.itemData)cCentresEntries.Items[0])._itemString;
                xCourse = dr["courseno"].ToString();
                s = s + xCourse;
                if (dr["Subjects.Lang"].ToString() == "A") s = s + "2"; else s = s + "1";          //Language

                ss = dr["SubjectNo"].ToString();
                s = s + ss.Substring(2);
                s = s + dr["Att"].ToString();

                ss = "01";
                s = s + ss;
                xx = ncSystem.Gen.StrFloat(dr["RMark"].ToString());      //Raw mark - Ext assessment
                s = s + xx.ToString("0000");
                s = s + "AC    ";

                lYearMarks.Items.Add(s);

                //Internal assessment if marks exists
                ss = dr["Future1"].ToString();
                // A second record is written only when Future1 parses as a date in the current
                // culture; an empty Future1 writes one record.
                if (DateTime.TryParse(ss, out xdxx) == true)
                    {
                    // Each extra record also raises iStudents, so the trailer count and the final
                    // message count records, not students.
                    iStudents++;
                    s = "2";                              //Marks follow
                    ss = dr["IDNo"].ToString();            //IDNo is required - not in old files
                    if (ss.Length < 13) ss = ss.PadRight(13, zeros);
                    s = s + ss;

                    ss = ((ncSystem.itemData)cCentresEntries.Items[0])._itemString.Substring(6, 4);
                    ss = ss + dr["students.id"].ToString().PadLeft(9, zeros);
                    s = s + ss;                           //Invalid SA-No fill with centre number + student ID

                    s = s + ((ncSystem.itemData)cCentresEntries.Items[0])._itemString;
                    xCourse = dr["courseno"].ToString();
                    s = s + xCourse;
                    if (dr["Subjects.Lang"].ToString() == "A") s = s + "2"; else s = s + "1";          //Language

                    ss = dr["SubjectNo"].ToString();
                    s = s + ss.Substring(2);
                    s = s + dr["Att"].ToString();

                    ss = "02";
                    s = s + ss;
                    xx = ncSystem.Gen.StrFloat(dr["RMark2"].ToString());      //Raw mark - Ext assessment
                    s = s + xx.ToString("0000");
                    s = s + "AC    ";

                    lYearMarks.Items.Add(s);

                    }
                }
            s = "9";                            //End line tag
            s = s + sEx;
            ss = iStudents.ToString("000000");
            s = s + ss;
            ss = ((ncSystem.itemData)cCentresMarks.SelectedItem)._itemString2;
            if (ss.Length > 20) ss = ss.Substring(0, 20);
            if (ss.Length < 20) ss = ss.PadRight(20, spaces);
            s = s + ss;
            s = s + ((ncSystem.itemData)cCentresMarks.SelectedItem)._itemString;
            s = s + sProvinceNo;
            s = s + System.DateTime.Now.ToString("yyyyMMdd");
            s = s + Block;
            s = s + "    ";

            lYearMarks.Items.Add(s);    // Add the last record data

            System.Windows.Forms.MessageBox.Show("Finish with " + iStudents.ToString() + " subjects");
            }

        /// <summary>
        /// Builds an Engineering N1 marks file from the internal exam columns: internalexam1 as
        /// paper 01, and internalexam2 as paper 02 when Future1 holds a date. Rows are limited to
        /// courses whose ceng starts with N1 and attendance 1 or 2, plus PaidExam when that box is
        /// ticked. Take Test is not applied here.
        /// </summary>
        private void loadexammarks_N1()
            {
            if (cBlocksMarks.SelectedIndex == -1)
                return;

            if (cCentresMarks.SelectedIndex == -1)
                return;

            string sPaperMarkIndicator = ((ncSystem.itemData)cMarksPaperType.SelectedItem)._itemString;
            if (MessageBox.Show("Engneering N1 Exam marks" + Environment.NewLine + "Internal Exam marks 1 & 2 will be used", "CORRECT?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;

            DateTime xdxx;
            int i;
            string s, ss, PE, sEx, FOS, Block;
            char spaces = ' ';
            int iStudents = 0;

            lYearMarks.Items.Clear();
            Block = cBlocksMarks.Text;
            s = "1";

            sEx = ncSystem.Gen.Right(((ncSystem.itemData)cCentresMarks.SelectedItem)._itemString, 4);
            FOS = "Engineering";
            sEx = sEx + "T";
            PE = "1";
            // Period digit: 04 gives 1, 08 gives 2, 11 gives 3, and any other month gives 1.
            if (ncSystem.Gen.Right(Block, 2) == "04")
                PE = "1";
            else if (ncSystem.Gen.Right(Block, 2) == "08")
                PE = "2";
            else if (ncSystem.Gen.Right(Block, 2) == "11")
                PE = "3";
            sEx = sEx + PE;
            sEx = sEx + Block.Substring(3, 1);
            sEx = sEx + "M";
            sEx = sEx + ".TXT";
            lblExportMarksFN.Text = @"c:\temp\" + sEx;

            s = s + sEx;
            ss = ((ncSystem.itemData)cCentresMarks.SelectedItem)._itemString2;
            if (ss.Length > 26) ss = ss.Substring(0, 26);
            if (ss.Length < 26) ss = ss.PadRight(26, spaces);
            s = s + ss;
            s = s + ((ncSystem.itemData)cCentresMarks.SelectedItem)._itemString;
            s = s + sProvinceNo;
            s = s + System.DateTime.Now.ToString("yyyyMMdd");
            s = s + Block;
            s = s + "0204";
            lYearMarks.Items.Add(s);
            lblYearMarksFN.Text = FOS + ": Full+Part Time students with EXAM paid - " + ((ncSystem.itemData)cCentresMarks.SelectedItem)._itemString2;

            ss = ((ncSystem.itemData)cCentresMarks.SelectedItem)._itemString;
            // The two queries differ only in the PaidExam filter.
            if (chkMarksPaidExam.Checked)
                MySQL = "Select * from students inner join subjects on subjects.sid = students.id where exdate = '" + Block + "' and subjectno <> '0000000001' and left(Exam,10) = '" + ss + "' and FOS = '" + FOS + "' and left(ceng,2) = 'N1' and PaidExam and (att = 1 or att = 2) order by students.id, courseno, subjectno";
            else
                MySQL = "Select * from students inner join subjects on subjects.sid = students.id where exdate = '" + Block + "' and subjectno <> '0000000001' and left(Exam,10) = '" + ss + "' and FOS = '" + FOS + "' and left(ceng,2) = 'N1' and (att = 1 or att = 2) order by students.id, courseno, subjectno";

            dr = ncSystem.DB.DBView(MySQL, MainForm.jMainDB);

            float xx;
            string xCourse;
            while (dr.Read())
                {
                iStudents++;
                s = "2";                              //Marks follow
                ss = dr["IDNo"].ToString();            //IDNo is required - not in old files
                if (ss.Length < 13) ss = ss.PadRight(13, zeros);
                s = s + ss;

                ss = ((ncSystem.itemData)cCentresEntries.Items[0])._itemString.Substring(6, 4);
                ss = ss + dr["students.id"].ToString().PadLeft(9, zeros);
                s = s + ss;                           //Invalid SA-No fill with centre number + student ID

                s = s + ((ncSystem.itemData)cCentresEntries.Items[0])._itemString;
                xCourse = dr["courseno"].ToString();
                s = s + xCourse;
                if (dr["Subjects.Lang"].ToString() == "A") s = s + "2"; else s = s + "1";          //Language

                ss = dr["SubjectNo"].ToString();
                s = s + ss.Substring(2);
                s = s + dr["Att"].ToString();

                ss = "01";
                s = s + ss;
                // StrFloat turns the stored internal mark into a number before it is written as
                // four digits.
                xx = ncSystem.Gen.StrFloat(dr["internalexam1"].ToString());
                s = s + xx.ToString("0000");
                s = s + "AC    ";

                lYearMarks.Items.Add(s);

                //Second paper if a second date exists
                ss = dr["Future1"].ToString();
                if (DateTime.TryParse(ss, out xdxx) == true)
                    {
                    iStudents++;
                    s = "2";                              //Marks follow
                    ss = dr["IDNo"].ToString();            //IDNo is required - not in old files
                    if (ss.Length < 13) ss = ss.PadRight(13, zeros);
                    s = s + ss;

                    ss = ((ncSystem.itemData)cCentresEntries.Items[0])._itemString.Substring(6, 4);
                    ss = ss + dr["students.id"].ToString().PadLeft(9, zeros);
                    s = s + ss;                           //Invalid SA-No fill with centre number + student ID

                    s = s + ((ncSystem.itemData)cCentresEntries.Items[0])._itemString;
                    xCourse = dr["courseno"].ToString();
                    s = s + xCourse;
                    if (dr["Subjects.Lang"].ToString() == "A") s = s + "2"; else s = s + "1";          //Language

                    ss = dr["SubjectNo"].ToString();
                    s = s + ss.Substring(2);
                    s = s + dr["Att"].ToString();

                    ss = "02";
                    s = s + ss;
                    xx = ncSystem.Gen.StrFloat(dr["internalexam2"].ToString());
                    s = s + xx.ToString("0000");
                    s = s + "AC    ";

                    lYearMarks.Items.Add(s);

                    }
                }
            s = "9";                            //End line tag
            s = s + sEx;
            ss = iStudents.ToString("000000");
            s = s + ss;
            ss = ((ncSystem.itemData)cCentresMarks.SelectedItem)._itemString2;
            if (ss.Length > 20) ss = ss.Substring(0, 20);
            if (ss.Length < 20) ss = ss.PadRight(20, spaces);
            s = s + ss;
            s = s + ((ncSystem.itemData)cCentresMarks.SelectedItem)._itemString;
            s = s + sProvinceNo;
            s = s + System.DateTime.Now.ToString("yyyyMMdd");
            s = s + Block;
            s = s + "    ";

            lYearMarks.Items.Add(s);    // Add the last record data

            System.Windows.Forms.MessageBox.Show("Finish with " + iStudents.ToString() + " subjects");
            }

        /// <summary>
        /// Builds a marks file for outside students: rows whose Exam text does not start with
        /// MainForm.sCentreNo, in Business when that radio is checked and Engineering otherwise.
        /// lAttendance replaces the Att column in each record. The student number field uses the
        /// centre-plus-ID form also used for NCV and N1.
        /// </summary>
        private void loadmarks_NONGDC_NOT_EXAM(string lAttendance)
            {
            if (cBlocksMarks.SelectedIndex == -1)
                return;

            if (cCentresMarks.SelectedIndex == -1)
                return;

            string sPaperMarkIndicator = ((ncSystem.itemData)cMarksPaperType.SelectedItem)._itemString;
            string sPaperMarkText = cMarksPaperType.Text;

            if (sPaperMarkText == "Term Mark")
                {
                if (MessageBox.Show("Marks - " + sPaperMarkText + Environment.NewLine + "Student Term marks will be used", "CONFIRM: " + sPaperMarkText.ToUpper(), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;
                }
            else
                {
                if (MessageBox.Show("Marks - " + sPaperMarkText + Environment.NewLine + "Student Raw mark 1 will be used as exam mark", "CONFIRM: " + sPaperMarkText.ToUpper(), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;
                }

            int k;
            string s, ss, PE, sEx, FOS, Block;
            char spaces = ' ';
            int iStudents = 0;

            lYearMarks.Items.Clear();

            Block = cBlocksMarks.Text;
            s = "1";

            sEx = ncSystem.Gen.Right(((ncSystem.itemData)cCentresMarks.SelectedItem)._itemString, 4);
            if (radBusiness.Checked)
                {
                FOS = "Business";
                sEx = sEx + "S";
                if (ncSystem.Gen.Right(Block, 2) == "11") PE = "2"; else PE = "1";
                }
            else
                {
                FOS = "Engineering";
                sEx = sEx + "T";
                PE = "3";
                if (ncSystem.Gen.Right(Block, 2) == "04") PE = "1";
                if (ncSystem.Gen.Right(Block, 2) == "08") PE = "2";
                }
            sEx = sEx + PE;
            sEx = sEx + Block.Substring(3, 1);
            sEx = sEx + "M";
            sEx = sEx + ".TXT";
            lblExportMarksFN.Text = @"c:\temp\" + sEx;

            s = s + sEx;
            ss = ((ncSystem.itemData)cCentresMarks.SelectedItem)._itemString2;
            // Unlike the other builders, the name is padded but not cut, here and in the trailer.
            s = s + ss.PadRight(26, spaces);
            s = s + ((ncSystem.itemData)cCentresMarks.SelectedItem)._itemString;
            s = s + sProvinceNo;
            s = s + System.DateTime.Now.ToString("yyyyMMdd");
            s = s + Block;
            s = s + "0204";
            lYearMarks.Items.Add(s);
            lblYearMarksFN.Text = FOS + ": NON COLLEGE students";

            ss = ((ncSystem.itemData)cCentresMarks.SelectedItem)._itemString;
            // No attendance filter is applied, unlike the internal builders; the paid, test and
            // exam-mark filters follow as in loadmarks_PART_EXAM.
            MySQL = "Select * from students inner join subjects on subjects.sid = students.id where exdate = '" + Block + "' and subjectno <> '0000000001' and FOS = '" + FOS + "' and left(exam,10) <> '" + MainForm.sCentreNo + "'";

            if (chkMarksPaidExam.Checked)
                MySQL = MySQL + " and PaidExam";
            if (chkMarksTakeTest.Checked)
                MySQL = MySQL + " and TakeTest";

            if (sPaperMarkText == "Exam Mark")
                MySQL = MySQL + " and RMark > 0";

            MySQL = MySQL + " order by students.id, courseno, subjectno";
            dr = ncSystem.DB.DBView(MySQL, MainForm.jMainDB);

            float xx;
            string xCourse;
            while (dr.Read())
                {
                iStudents++;
                s = "2";                              //Marks follow
                ss = dr["IDNo"].ToString();            //IDNo is required - not in old files
                if (ss.Length < 13) ss = ss.PadRight(13, zeros);
                s = s + ss;

                ss = ((ncSystem.itemData)cCentresEntries.Items[0])._itemString.Substring(6, 4);
                ss = ss + dr["students.id"].ToString().PadLeft(9, zeros);
                s = s + ss;                           //Invalid SA-No fill with centre number + student ID

                s = s + ((ncSystem.itemData)cCentresEntries.Items[0])._itemString;
                xCourse = dr["courseno"].ToString();
                s = s + xCourse;
                if (dr["Subjects.Lang"].ToString() == "A") s = s + "2"; else s = s + "1";          //Language

                ss = dr["SubjectNo"].ToString();
                s = s + ss.Substring(2);
                // The attendance text from the prompt is written as typed, so its length sets the
                // width of this field.
                s = s + lAttendance;

                if (sPaperMarkText == "Term Mark")
                    {
                    ss = getPaperNumber(ss.Substring(2));
                    s = s + ss;
                    xx = ncSystem.Gen.StrFloat(dr["Mark"].ToString());      //Internal + final assessment
                    }
                else
                    {
                    ss = "01";
                    s = s + ss;
                    xx = ncSystem.Gen.StrFloat(dr["RMark"].ToString());      //Raw mark - Ext assessment
                    }

                s = s + xx.ToString("0000");
                s = s + sPaperMarkIndicator + "    ";

                lYearMarks.Items.Add(s);
                }
            s = "9";                            //End line tag
            s = s + sEx;
            ss = iStudents.ToString("000000");
            s = s + ss;
            ss = ((ncSystem.itemData)cCentresMarks.SelectedItem)._itemString2;
            s = s + ss.PadRight(20, spaces);
            s = s + ((ncSystem.itemData)cCentresMarks.SelectedItem)._itemString;
            s = s + sProvinceNo;
            s = s + System.DateTime.Now.ToString("yyyyMMdd");
            s = s + Block;
            s = s + "    ";
            lYearMarks.Items.Add(s);    // Add the last record data

            System.Windows.Forms.MessageBox.Show("Finish with " + iStudents.ToString() + " students");
            }

        /// <summary>
        /// Routes the internal-students marks export: NCV and N1 have their own builders, and
        /// Business or Engineering use loadmarks_PART_EXAM.
        /// </summary>
        private void btnCheckExportMarks1_Click(object sender, System.EventArgs e)
            {
            if (radNCV.Checked) loadNCSInternalMarks();
            else
                if (radN1.Checked)
                loadexammarks_N1();
            else
                loadmarks_PART_EXAM();
            }

        /// <summary>
        /// Asks for the attendance value, defaulting to 10, and builds the outside-students marks
        /// file with it.
        /// </summary>
        private void btnCheckExportMarks2_Click(object sender, System.EventArgs e)
            {
            string S = MainForm.jInput("Attendance?", "ATTENDANCE", "10");
            loadmarks_NONGDC_NOT_EXAM(S);
            }

        /// <summary>
        /// Imports an offerings text file into dSubjects. A type-00 line with 02 at offset 36 opens
        /// a course, a type-04 line gives the subject, and a type-08 line gives the exam dates and
        /// triggers the insert. The record ID joins subject number, course number and block
        /// (10+10+6 characters). IDs already in dSubjects are skipped after asking the user. The
        /// field of study comes from the file name.
        /// </summary>
        private void btnOfferringsImport_Click(object sender, System.EventArgs e)
            {
            //In memory de-duplication
            System.Windows.Forms.DialogResult xResult;
            // A hidden ListBox serves as the lookup set of existing IDs; FindStringExact matches
            // whole texts, ignoring case.
            System.Windows.Forms.ListBox xItems = new System.Windows.Forms.ListBox();
            dr = ncSystem.DB.DBView("Select ID from dSubjects order by ID", MainForm.jMainDB);
            int itemsCount = -1;
            while (dr.Read())
                {
                itemsCount++;
                xItems.Items.Add(dr["ID"].ToString());
                }

            string[] FR;
            FR = System.IO.File.ReadAllLines(lblOfferringsFN.Text);

            PB1.Value = 0;
            // The maximum comes from the list filled by btnOfferringsCheck_Click, so Check must
            // run first; the value set per line stays under it.
            PB1.Maximum = lOfferrings.Items.Count;

            string[] X = new string[18];
            int i;
            for (i = 0; i < 18; i++) X[i] = "";

            int Lines = 0;
            int xSaved = 0;
            int xErrors = 0;
            int j, k;
            bool HeaderN = false;
            bool OK;
            bool xDup = false;
            string S, SSQL, JBlock, FOS, xChar;
            DateTime D;

            lOfferrings.Items.Clear();

            // The ninth character from the end of the file name picks the field of study: a name
            // ending Q1234.TXT gives Q and NCV, H gives Business, and anything else gives
            // Engineering.
            xChar = lblOfferringsFN.Text.ToUpper();
            i = xChar.Length;
            xChar = xChar.Substring(i - 9, 1);
            FOS = "Engineering";
            if (xChar == "Q") FOS = "NCV";
            if (xChar == "H") FOS = "Business";

            // The header and trailer lines are skipped.
            for (i = 1; i < (FR.Length - 1); i++)
                {
                PB1.Value = i - 1;          //Count records - 1 header and 1 EOF
                S = FR[i];
                // Lines of 40 characters or fewer are ignored and not counted.
                if (S.Length > 40)
                    {
                    Lines = Lines + 1;
                    // Offset 26-27 holds the record type. Type 00 with 02 at offset 36-37 opens a
                    // course block and stores course number, block, minimum and maximum subjects
                    // and the two course names.
                    if (ncSystem.Gen.StrInt(S.Substring(36, 2)) == 2
                        && ncSystem.Gen.StrInt(S.Substring(26, 2)) == 0)        //First record of course/subject
                        {
                        // The import stops when X[0] still holds an ID as a new course starts.
                        if (Lines > 2 && X[0] != "")
                            {
                            MessageBox.Show("Records not correct at line: " + Lines.ToString(), "File Error");
                            return;
                            }
                        X[1] = S.Substring(0, 10);  //CourseNo
                        X[2] = S.Substring(20, 6);  //Block
                        X[3] = S.Substring(48, 2);  //Min
                        X[4] = S.Substring(50, 2);  //Max
                        // Single quotes are doubled so course names fit in the quoted SQL values.
                        // X[5] takes everything from offset 183 to the end of the line.
                        X[5] = S.Substring(183).Trim().Replace("'", "''");   //MedAfrNo
                        X[6] = S.Substring(133, 50).Trim().Replace("'", "''");  //MedEngNo

                        }
                    // Type 04 is the subject line: subject number, an active flag, pass mark,
                    // English name and the two-character language code.
                    if (ncSystem.Gen.StrInt(S.Substring(26, 2)) == 4)           //Secound record in course/subject block
                        {
                        if (X[0] != "")
                            {
                            MessageBox.Show("Records not correct at line: " + Lines.ToString(), "File Error");
                            return;
                            }
                        X[7] = S.Substring(16, 10); //SubjectNo
                        X[8] = S.Substring(38, 1);  //Non-Final
                        // N in the flag means False and any other character means True; the text
                        // goes into SQL unquoted as a boolean.
                        if (X[8] != "N") X[8] = "True"; else X[8] = "False";
                        X[9] = S.Substring(83, 6); //Passmark minimum
                        X[10] = "";                     //Future 2
                        X[11] = S.Substring(134).Trim();    //Subject English name
                        X[11] = X[11].Replace("'", "''");
                        X[17] = S.Substring(77, 2);     //language indicator
                        }
                    // Type 08 holds the dates: paper 1 as yyyyMMdd at offset 28 with its time at
                    // 68, and paper 2 at 36 with its time at 73. 20240612 with 09:00 becomes "12
                    // Jun 2024 09:00:00" under an English culture. Minutes are read from positions
                    // 3-4 of the time, so the separator at position 2 may be any character.
                    if (ncSystem.Gen.StrInt(S.Substring(26, 2)) == 8)
                        {
                        //Exdates and exam papers
                        k = 1;
                        X[12] = S.Substring(28, 8);
                        int xYear = ncSystem.Gen.StrInt(X[12].Substring(0, 4));
                        int xMonth = ncSystem.Gen.StrInt(X[12].Substring(4, 2));
                        int xDay = ncSystem.Gen.StrInt(X[12].Substring(6, 2));
                        JBlock = S.Substring(68, 5);
                        int xHour = ncSystem.Gen.StrInt(JBlock.Substring(0, 2));
                        int xMinute = ncSystem.Gen.StrInt(JBlock.Substring(3, 2));
                        // A zero year, month or day leaves X[12] as a single space. That still
                        // triggers the write, but uses the insert without ExamDate.
                        if (xDay > 0 && xMonth > 0 && xYear > 0)
                            {
                            DateTime xxx = new DateTime(xYear, xMonth, xDay, xHour, xMinute, 0, 0);
                            X[12] = xxx.ToString("dd MMM yyyy HH:mm:00");

                            X[15] = S.Substring(36, 8);
                            // A paper-2 date of 00000000 means one paper; a real date sets k to 2.
                            if (X[15] != "00000000")
                                {
                                k = 2;
                                xYear = ncSystem.Gen.StrInt(X[15].Substring(0, 4));
                                xMonth = ncSystem.Gen.StrInt(X[15].Substring(4, 2));
                                xDay = ncSystem.Gen.StrInt(X[15].Substring(6, 2));
                                JBlock = S.Substring(73, 5);
                                xHour = ncSystem.Gen.StrInt(JBlock.Substring(0, 2));
                                xMinute = ncSystem.Gen.StrInt(JBlock.Substring(3, 2));
                                DateTime yyy = new DateTime(xYear, xMonth, xDay, xHour, xMinute, 0, 0);
                                X[15] = yyy.ToString("dd MMM yyyy HH:mm:00");
                                }
                            else
                                X[15] = "";     //Future1 second paper
                            }
                        else
                            {
                            X[12] = " ";        //Space needed to get through the next IF statement
                            X[15] = "";
                            }
                        // The paper number is 02 for one dated paper and 03 for two, and the
                        // second paper type is read only when there are two.
                        if (k == 1) X[13] = "02"; else X[13] = "03";
                        X[14] = S.Substring(118, 10);    //Paper 1 Type
                        if (k == 2) X[16] = S.Substring(128, 10); else X[16] = "";  //Paper 2 Type
                        }
                    //Write results
                    if (X[12] != "")
                        {
                        // Writes happen only after a type-08 line, because X[12] is set there and
                        // emptied after each write. The ID joins subject, course and block in the
                        // same order btnCheckExternalSubjects_Click uses.
                        X[0] = X[7] + X[1] + X[2];
                        // xDup is true when the ID is new, and only then is a row inserted. The
                        // first duplicate asks the user: Yes asks again at the next duplicate, No
                        // skips the rest silently by setting HeaderN, and Cancel ends the import.
                        if (xItems.FindStringExact(X[0]) >= 0)     //Record already in database
                            {
                            xDup = false;
                            if (!HeaderN)
                                {
                                xResult = MessageBox.Show("Duplicate found in database for course/subject:" + X[1] + "/" + X[7] + NL +
                                    "Stop on next duplicate = Y, Skip all = N, Stop now = Cancel?", "DUPLICATE?", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                                if (xResult == DialogResult.Cancel) return;
                                if (xResult == DialogResult.No) HeaderN = true;
                                }
                            }
                        else xDup = true;

                        if (xDup)
                            {
                            // The two inserts differ only in ExamDate, which is left out when
                            // paper 1 had no date; the dated form passes the date between # signs
                            // as a date literal. MinSub, MaxSub, SubjectActive and sMin are
                            // inserted unquoted, so those file fields must be numeric text or
                            // True/False.
                            if (X[12] == " ")
                                SSQL = "Insert into dSubjects (ID,CourseNo,ExDate,MinSub,MaxSub,cAfr,cEng,SubjectNo,SubjectActive,sMin,sAfr,sEng,PaperNum,PaperType,Future1,Future2,Future3) Values(" +
                                    "'" + X[0] + "', " +
                                    "'" + X[1] + "', " +
                                    "'" + X[2] + "', " +
                                    X[3] + ", " +
                                    X[4] + ", " +
                                    "'" + X[5] + "', " +
                                    "'" + X[6] + "', " +
                                    "'" + X[7] + "', " +
                                    X[8] + ", " +
                                    X[9] + ", " +
                                    "'" + X[17] + "', " +
                                    "'" + X[11] + "', " +
                                    "'" + X[13] + "', " +
                                    "'" + X[14] + "', " +
                                    "'" + X[15] + "', " +      //Paper 2 Future 1 NCV SS2
                                    "'" + X[16] + "', " +           //Future 2 NCV SS2
                                    "'" + FOS + "')";
                            else
                                SSQL = "Insert into dSubjects (ID,CourseNo,ExDate,MinSub,MaxSub,cAfr,cEng,SubjectNo,SubjectActive,sMin,sAfr,sEng,ExamDate,PaperNum,PaperType,Future1,Future2,Future3) Values(" +
                                    "'" + X[0] + "', " +
                                    "'" + X[1] + "', " +
                                    "'" + X[2] + "', " +
                                    X[3] + ", " +
                                    X[4] + ", " +
                                    "'" + X[5] + "', " +
                                    "'" + X[6] + "', " +
                                    "'" + X[7] + "', " +
                                    X[8] + ", " +
                                    X[9] + ", " +
                                    "'" + X[17] + "', " +
                                    "'" + X[11] + "', " +
                                    "#" + X[12] + "#, " +
                                    "'" + X[13] + "', " +
                                    "'" + X[14] + "', " +
                                    "'" + X[15] + "', " +      //Paper 2 Future 1 NCV SS2
                                    "'" + X[16] + "', " +           //Future 2 NCV SS2
                                    "'" + FOS + "')";           //Future 3 

                            // On error the user may continue, which counts an error, or stop the
                            // import.
                            SSQL = ncSystem.DB.DBExec(SSQL);
                            if (SSQL != "")
                                {
                                xResult = MessageBox.Show("Error while adding subject course/subject:" + X[1] + "/" + X[7] + NL + SSQL + NL +
                                        "Do you want to continue (Y) or exit (N)?", "DATA ERROR", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                                if (xResult == DialogResult.No) return;
                                xErrors++;
                                }
                            else
                                {
                                xSaved++;
                                lOfferrings.Items.Add(xSaved.ToString("0000") + "  " + X[1] + "  " + X[7] + "  " + X[11]);
                                // On success the ID joins the lookup set, so a repeat later in the
                                // same file is treated as a duplicate.
                                xItems.Items.Add(X[0]);
                                }
                            }
                        //Clear X
                        X[0] = "";
                        // Course fields X[1] to X[6] are kept for the next subject of the same
                        // course. X[7] to X[16] are cleared; X[17] is not.
                        k = 7;
                        for (j = k; j < 17; j++) X[j] = "";
                        }
                    }
                }
            // Counts cover this run only; skipped duplicates appear in neither count.
            System.Windows.Forms.MessageBox.Show("Added " + xSaved.ToString() + " subjects with " + xErrors.ToString() + " errors", "FINISH");
            }

        /// <summary>
        /// Lists students whose subject rows in the chosen cBlocks block disagree with dSubjects on
        /// paper 1 date, paper 2 date or active state. Student rows are loaded into S and offerings
        /// into D, both sized by count queries, and every pair with the same subject and course
        /// number is compared as text. Each difference becomes an itemData carrying what
        /// btnUpdateDBWithNewDates_Click needs to write it back.
        /// </summary>
        private void btnUpdateStudentDates_Click(object sender, System.EventArgs e)
            {
            if (cBlocks.SelectedIndex == -1)
                return;

            System.Windows.Forms.DialogResult xResult;
            xResult = MessageBox.Show("Sure to update subjects for '" + cBlocks.Text + "' ?", "UPDATE DATES", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (xResult == DialogResult.No) return;

            lOfferrings.Items.Clear();

            //Get count
            int xCount;
            MySQL = "Select count(students.id) as jcount from Students inner join subjects on Students.ID = Subjects.SID where ExDate = '" + cBlocks.Text + "' and subjectno <> '0000000001'";
            dr = ncSystem.DB.DBView(MySQL, MainForm.jMainDB);
            // A count query returns one row even when the count is 0, so an empty block gives
            // arrays with no columns and ends with "No differences found".
            if (dr.Read())
                xCount = ncSystem.Gen.StrInt(dr["jcount"].ToString());
            else
                {
                MessageBox.Show("No subjects in this block?", "NO DATA");
                return;
                }

            // Rows 0 to 17 of S hold student and subject fields by index; row 1 is not filled, and
            // rows 16 and 17 are set to empty text.
            string[,] S = new string[18, xCount];
            xCount = -1;

            //Save student files into array
            MySQL = "Select * from Students inner join subjects on Students.ID = Subjects.SID where ExDate = '" + cBlocks.Text + "' and subjectno <> '0000000001'";
            dr = ncSystem.DB.DBView(MySQL, MainForm.jMainDB);
            // A read error reports the row reached and leaves later columns of S null; the
            // comparison still runs.
            try
                {
                while (dr.Read())
                    {
                    xCount++;
                    S[0, xCount] = dr["Students.ID"].ToString();
                    S[2, xCount] = dr["Callname"].ToString();
                    S[3, xCount] = dr["Surname"].ToString();

                    S[4, xCount] = dr["IDNo"].ToString();
                    S[5, xCount] = dr["Students.Lang"].ToString();
                    S[6, xCount] = dr["Cell"].ToString();
                    S[7, xCount] = dr["EMail"].ToString();
                    S[8, xCount] = dr["sEng"].ToString();
                    S[9, xCount] = dr["ExDate"].ToString();
                    S[10, xCount] = dr["SubjectNo"].ToString();
                    S[11, xCount] = dr["CourseNo"].ToString();
                    // Both sides go through the same GetDateStr call, so the strings compared come
                    // from one conversion.
                    S[12, xCount] = ncSystem.Gen.GetDateStr(dr["ExamDate"].ToString(), true);
                    S[13, xCount] = ncSystem.Gen.GetDateStr(dr["Future1"].ToString(), true);
                    // Active states are compared in upper case, so True and TRUE match.
                    S[14, xCount] = dr["SubjectActive"].ToString().ToUpper();
                    S[15, xCount] = dr["Subjects.ID"].ToString();
                    S[16, xCount] = "";
                    S[17, xCount] = "";
                    }
                }
            catch
                {
                System.Windows.Forms.MessageBox.Show("Error on row " + xCount.ToString());
                }


            //Save college subjects file into array
            MySQL = "Select count(id) as jcount from dSubjects where ExDate = '" + cBlocks.Text + "'";
            dr = ncSystem.DB.DBView(MySQL, MainForm.jMainDB);
            if (dr.Read())
                xCount = ncSystem.Gen.StrInt(dr["jcount"].ToString());
            else
                {
                MessageBox.Show("No Department subjects in this block?", "NO DATA");
                return;
                }

            // D is sized by its own count query; xCount is reused and restarted at -1 for filling.
            string[,] D = new string[5, xCount];
            xCount = -1;
            MySQL = "Select * from dSubjects where ExDate = '" + cBlocks.Text + "'";
            dr = ncSystem.DB.DBView(MySQL, MainForm.jMainDB);
            while (dr.Read())
                {
                xCount++;
                D[0, xCount] = dr["CourseNo"].ToString();
                D[1, xCount] = dr["SubjectNo"].ToString();
                D[2, xCount] = ncSystem.Gen.GetDateStr(dr["ExamDate"].ToString(), true);
                D[3, xCount] = ncSystem.Gen.GetDateStr(dr["Future1"].ToString(), true);
                D[4, xCount] = dr["SubjectActive"].ToString().ToUpper();
                }

            // GetUpperBound(1) + 1 gives the column count: with no columns it is -1 + 1 = 0, and
            // the loops do nothing.
            int SMax = S.GetUpperBound(1) + 1;
            int DMax = D.GetUpperBound(1) + 1;

            PB1.Value = 0;
            PB1.Maximum = SMax;

            int i, j, k;
            string S5, D1, S10, D0;
            string SS;

            // Every student row is compared with every offering, so the work grows as rows times
            // offerings.
            for (i = 0; i < SMax; i++)
                {
                PB1.Value = i;
                for (j = 0; j < DMax; j++)
                    {
                    S10 = S[10, i];
                    D1 = D[1, j];
                    S10 = S[10, i];
                    D0 = D[0, j];
                    if (S[10, i] == D[1, j] && S[11, i] == D[0, j])     //Subject number and course match
                        {
                        SS = "";
                        if (S[12, i] != D[2, j]) SS = "PAPER 1 - New date: " + D[2, j] + ", old date: " + S[12, i] + " for " + S[8, i];
                        if (S[13, i] != D[3, j])
                            if (SS == "")
                                SS = "PAPER 2 - New date: " + D[3, j] + ", old date: " + S[13, i] + " for " + S[8, i];
                            else
                                SS = SS + NL + "PAPER 2 - New date: " + D[3, j] + ", old date: " + S[13, i] + " for " + S[8, i];
                        if (S[14, i] != D[4, j])
                            if (SS == "")
                                SS = "Subject ACTIVE changed: " + D[4, j] + ", old active state: " + S[14, i] + " for " + S[8, i];
                            else
                                SS = SS + NL + "Subject ACTIVE changed: " + D[4, j] + ", old active state: " + S[14, i] + " for " + S[8, i];

                        if (SS != "")
                            {
                            // The listed text starts with the ID number and surname, one per line,
                            // followed by the difference lines.
                            SS = S[4, i] + " " + NL + S[3, i] + " " + NL + SS;
                            // The itemData carries Subjects.ID, paper 1 date, paper 2 date and
                            // active state, which the update button reads back as _itemString to
                            // _itemString4.
                            lOfferrings.Items.Add(new ncSystem.itemData(SS, i, S[15, i], D[2, j], 0, D[3, j], D[4, j]));
                            }
                        }
                    }
                }
            // An empty list after the loop means no matched pair differed.
            if (lOfferrings.Items.Count == 0)
                System.Windows.Forms.MessageBox.Show("No differences found", "SUCCESS");
            }

        private void btnSendMarksTXTFile_Click(object sender, EventArgs e)
            {

            }

        /// <summary>
        /// Same selection rule as the other text-file browse buttons, for the colleges file.
        /// </summary>
        private void btnBrowseCollegesFile_Click(object sender, System.EventArgs e)
            {
            OpenFileDialog dlg = new OpenFileDialog();

            dlg.Title = "OPEN COLLEGES TEXT FILE";
            dlg.Filter = "Text Files (.txt)|*.txt|All Files (*.*)|*.*";
            dlg.FilterIndex = 1;
            dlg.Multiselect = false;
            dlg.RestoreDirectory = true;
            dlg.ShowDialog();

            string xFN = dlg.FileName;

            if (xFN.ToUpper().IndexOf(".TXT") > 0)
                lblCollegesFile.Text = dlg.FileName;
            }

        /// <summary>
        /// Lists the colleges file lines between the header and trailer, trimmed, and enables the
        /// colleges import button.
        /// </summary>
        private void btnCheckCollegesFile_Click(object sender, System.EventArgs e)
            {
            string[] FR;
            int i;
            string[] X = new string[17];

            FR = System.IO.File.ReadAllLines(lblCollegesFile.Text);

            lColleges.Items.Clear();
            // As with offerings, index 0 and the last line are left out.
            for (i = 1; i < FR.Length - 1; i++)
                {
                lColleges.Items.Add(FR[i].Trim());
                }
            btnImportColleges.Enabled = true;
            }

        /// <summary>
        /// Removes every dSubjects row of the block chosen in cBlocks and reloads both block
        /// combos.
        /// </summary>
        private void btnDeleteBlocks_Click(object sender, System.EventArgs e)
            {
            if (cBlocks.Text == "")
                {
                MessageBox.Show("Select a valid block", "Invalid Block");
                }
            else
                {
                // Delete * is the Access form of DELETE; DBExec returns an empty string when it
                // succeeds.
                MySQL = "Delete * from dSubjects where ExDate = '" + cBlocks.Text + "'";
                MySQL = ncSystem.DB.DBExec(MySQL);
                if (MySQL == "")    //OK
                    {
                    MessageBox.Show("Deleted all subjects in block: " + cBlocks.Text, "SUCCESS");
                    loadBlocksDHET();
                    }
                else
                    MessageBox.Show(MySQL, "ERROR");
                }
            }

        /// <summary>
        /// This and the next three handlers keep each pair of filter boxes exclusive: ticking one
        /// clears the other, and clearing one leaves the other alone.
        /// </summary>
        private void chkMarksPaidExam_CheckedChanged(object sender, System.EventArgs e)
            {
            if (chkMarksPaidExam.Checked) chkMarksTakeTest.Checked = false;
            }

        private void chkMarksTakeTest_CheckedChanged(object sender, System.EventArgs e)
            {
            if (chkMarksTakeTest.Checked) chkMarksPaidExam.Checked = false;
            }

        private void chkOnlyExamEntries_CheckedChanged(object sender, System.EventArgs e)
            {
            if (chkOnlyExamEntries.Checked) chkOnlyTestEntries.Checked = false;
            }

        private void chkOnlyTestEntries_CheckedChanged(object sender, System.EventArgs e)
            {
            if (chkOnlyTestEntries.Checked) chkOnlyExamEntries.Checked = false;
            }

        private void frmDepartment_Load(object sender, System.EventArgs e)
            {

            }

        private void btnCancelCloudEntries_Click(object sender, EventArgs e)
            {
            pCloudEntries.Visible = false;
            }

        /// <summary>
        /// Lists the .TXT names in an FTP folder into lCloudEntries in reverse sorted order and
        /// selects the top one. The credentials come from entries 6 and 7 of ncSystem.Gen.mystats.
        /// </summary>
        private void getWebFiles(string webFolder)
            {
            this.Cursor = Cursors.WaitCursor;

            lCloudEntries.Items.Clear();
            string splitResult;
            FtpWebRequest xWebRequest = (FtpWebRequest)WebRequest.Create(webFolder);

            xWebRequest.Method = WebRequestMethods.Ftp.ListDirectory;
            xWebRequest.Credentials = new NetworkCredential(ncSystem.Gen.mystats[6], ncSystem.Gen.mystats[7]);
            FtpWebResponse xFtp = (FtpWebResponse)xWebRequest.GetResponse();
            Stream xStream = xFtp.GetResponseStream();
            StreamReader xReader = new StreamReader(xStream);

            splitResult = xReader.ReadToEnd();

            // The directory listing is one name per CRLF line.
            string[] statements1 = Regex.Split(splitResult, "\r\n");

            List<string> srtUpd = new List<string>();

            int iii = 0;
            for (int i = 0; i < statements1.Length; i++)
                {
                // Names of five characters or fewer are dropped, and the TXT test is
                // case-sensitive.
                if (statements1[i].Length > 5)
                    {
                    if (statements1[i].IndexOf("TXT") >= 0)
                        {
                        iii++;
                        srtUpd.Add(statements1[i]);
                        }
                    }
                }

            // Sort then Reverse gives descending order: 2024_B.TXT comes before 2023_B.TXT.
            srtUpd.Sort();
            srtUpd.Reverse();

            for (int i = 0; i < iii; i++)
                {
                lCloudEntries.Items.Add(srtUpd[i]);
                }

            // Selecting the first name lets a double-click on it start the download at once.
            if (lCloudEntries.Items.Count > 0) lCloudEntries.SelectedIndex = 0;

            this.Cursor = Cursors.Default;

            xReader.Close();
            xFtp.Close();
            }

        /// <summary>
        /// Expands the final marks file into one gFinalMarks row per subject slot. Each subject is
        /// named from the dSubjects rows of the header's block, and the line symbol, slot symbol
        /// and flag are turned into indicator text through dhet. The method shows pInvestigate and
        /// disables Import, so Check must run again before importing.
        /// </summary>
        private void btnInvestigateFinalMarksFile_Click(object sender, EventArgs e)
            {
            string fn = lblFinalMarksFN.Text;
            if (!System.IO.File.Exists(fn))
                {
                return;
                }

            Cursor = Cursors.WaitCursor;
            string[] FR = System.IO.File.ReadAllLines(lblFinalMarksFN.Text);

            string S, SS, SID, SN, ST, EMSN;
            int jjj, xResults;

            // The header and trailer are excluded, as in finalResults.
            xResults = FR.Length - 2;

            string xExam = FR[0].Substring(103, 6);   //Format = >2012_EA<  (number of paper:should be in DB!)
            pbInvestigate.Value = 0;

            System.Windows.Forms.ListBox xItems = new System.Windows.Forms.ListBox();
            // Subject names for the block are loaded once into a hidden ListBox and searched for
            // each slot.
            MySQL = "Select subjectno, seng from dsubjects where exDate = '" + sqlText(xExam) + "'";
            dr = ncSystem.DB.DBView(MySQL, MainForm.jMainDB);
            while (dr.Read())
                xItems.Items.Add(new ncSystem.itemData(dr["subjectNo"].ToString(), 0, dr["seng"].ToString()));

            // The maximum is one above the line count, so setting Value to the last line index
            // stays in range.
            pbInvestigate.Maximum = xResults + 1;
            // InitGrids reapplies the column layout, and ClearGrid removes the rows of an earlier
            // run.
            InitGrids();

            ncSystem.Gen.ClearGrid(gFinalMarks);
            gFinalMarks.Visible = false;
            int jj = 0;
            int j, k;

            bool xLineEnd;
            for (j = 1; j <= xResults; j++)
                {
                pbInvestigate.Value = j;
                S = FR[j];
                // These are the 0-based forms of the offsets in finalResults.
                SID = S.Substring(1, 13);    //IDNo
                SN = S.Substring(27, 10);   //CourseNo
                ST = S.Substring(38 - 1, 30).Trim();   //StudentName
                EMSN = S.Substring(117, 2);   //Symbol 
                xLineEnd = false;
                //Loop through subjects
                k = 0;
                while (!xLineEnd)
                    {
                    // Slots are read as in finalResults: 20 characters from index 119 until an
                    // all-zero subject number.
                    S = FR[j].Substring(119 + k * 20, 20);
                    SS = S.Substring(0, 8); //Subject Number
                    if (SS == "00000000") xLineEnd = true;
                    else
                        {
                        jj++;
                        k++;

                        // RowCount grows by one row per slot, and jj is the 1-based row number
                        // also shown in the row header.
                        gFinalMarks.RowCount = jj;
                        gFinalMarks[0, jj - 1].Value = SID;     //IDNo
                        gFinalMarks[1, jj - 1].Value = ST;      //Student name
                        gFinalMarks[2, jj - 1].Value = SS;      //SubjectNumber
                        gFinalMarks[3, jj - 1].Value = "Subject not found?";    //Subject Name

                        //Find subjectIndicator
                        for (jjj = 0; jjj < xItems.Items.Count; jjj++)
                            {
                            // The first dSubjects entry whose ToString contains the 8-digit number
                            // supplies the name; without a match the "Subject not found?" text
                            // stays.
                            if (xItems.Items[jjj].ToString().IndexOf(SS) >= 0)
                                {
                                gFinalMarks[3, jj - 1].Value = ((ncSystem.itemData)xItems.Items[jjj])._itemString;
                                break;
                                }
                            }
                        // Column 4 repeats the line-level symbol on every slot row of that student
                        // line.
                        gFinalMarks[4, jj - 1].Value = EMSN;    //PassIndicator
                        gFinalMarks[5, jj - 1].Value = S.Substring(10, 2);  //DHET paarpernumber
                        gFinalMarks[6, jj - 1].Value = S.Substring(12, 3);  //Mark
                        gFinalMarks[7, jj - 1].Value = S.Substring(15, 2);  //Symbol
                        gFinalMarks[8, jj - 1].Value = S.Substring(17, 1);  //Suspend
                        gFinalMarks.Rows[jj - 1].HeaderCell.Value = jj.ToString();
                        }
                    }
                }

            // Hidden columns 4, 7 and 8 hold the raw codes. They are parsed as integers and turned
            // into text in columns 10 to 12.
            for (j = 0; j < gFinalMarks.RowCount; j++)
                gFinalMarks[10, j].Value = dhet.getStudentInd(ncSystem.Gen.StrInt(gFinalMarks[4, j].Value.ToString()));
            for (j = 0; j < gFinalMarks.RowCount; j++)
                gFinalMarks[11, j].Value = dhet.getSubjectInd(ncSystem.Gen.StrInt(gFinalMarks[7, j].Value.ToString()));
            for (j = 0; j < gFinalMarks.RowCount; j++)
                gFinalMarks[12, j].Value = dhet.getSuspendInd(ncSystem.Gen.StrInt(gFinalMarks[8, j].Value.ToString()));

            lblInvestigate.Text = "Final Marks For " + xExam + " - " + MainForm.xCompany;
            Cursor = Cursors.Default;

            // The panel position is set again in case it was moved; the grid was hidden while rows
            // were added.
            pInvestigate.Visible = true;
            pInvestigate.Left = 17;
            pInvestigate.Top = 13;
            gFinalMarks.Visible = true;
            tnImportFinalMarks.Enabled = false;
            }

        private void btnCloseInvestigate_Click(object sender, EventArgs e)
            {
            pInvestigate.Visible = false;
            }

        private void btnExportInvestigateToExcel_Click(object sender, EventArgs e)
            {
            ncSystem.Gen.OpenInExcel(gFinalMarks, true, lblInvestigate.Text);
            }

        /// <summary>
        /// Lists the offering files in the doe/ folder under the FTP root taken from
        /// ncSystem.Gen.mystats[2], then shows the picker panel.
        /// </summary>
        private void btnSelectCloudOfferingFile_Click(object sender, EventArgs e)
            {
            Cursor = Cursors.WaitCursor;
            string webSourceFolder = ncSystem.Gen.mystats[2] + "doe/";

            getWebFiles(webSourceFolder);

            pCloudEntries.Visible = true;

            Cursor = Cursors.Default;
            }

        /// <summary>
        /// Lists ID numbers in the final marks file that match no student with a subject row in any
        /// block. Database IDs go into a hidden ListBox, one per subject row, and each file line's
        /// ID is compared with them exactly, case included.
        /// </summary>
        private void btnListStudents_Click(object sender, EventArgs e)
            {
            string fn = lblFinalMarksFN.Text;
            if (!System.IO.File.Exists(fn))
                {
                MessageBox.Show("File not found?", "File Error");
                return;
                }

            Cursor = Cursors.WaitCursor;
            string[] FR = System.IO.File.ReadAllLines(lblFinalMarksFN.Text);
            lFinalMarks.Items.Clear();

            string S, SID, SN, ST;
            string BEXAM = FR[0].Substring(103, 6);   //Format = >2012_EA<  (number of paper:should be in DB!)
            // The header value is read and then blanked, so the block shown in the message below
            // is empty.
            BEXAM = "";
            int i;
            int endArray = FR.Length - 2;

            // The query has no block filter, so a student with subjects in any block counts as
            // found.
            MySQL = "Select IDNo from Students inner join subjects on students.id = subjects.sid";
            dr = ncSystem.DB.DBView(MySQL, MainForm.jMainDB);
            int jj, n;
            bool xxx;
            System.Windows.Forms.ListBox xItems = new System.Windows.Forms.ListBox();
            while (dr.Read()) xItems.Items.Add(dr["IDNo"].ToString());

            // An empty result stops the check before any file line is read.
            if (xItems.Items.Count == 0)
                {
                MessageBox.Show("No students in block: " + BEXAM, "Error");
                return;
                }

            for (i = 1; i <= endArray; i++)
                {
                S = FR[i];
                SID = S.Substring(1, 13);    //IDNo
                xxx = false;

                // The search is linear, so the work grows as file lines times database rows.
                for (jj = 0; jj < xItems.Items.Count; jj++)
                    {
                    if (xItems.Items[jj].ToString() == SID)
                        {
                        xxx = true;
                        break;
                        }
                    }
                if (!xxx)
                    {
                    ST = S.Substring(38 - 1, 30).Trim();   //StudentName
                    lFinalMarks.Items.Add(SID + "\t" + ST);
                    }
                }

            // Import is disabled so Check must be rerun before importing.
            tnImportFinalMarks.Enabled = false;
            Cursor = Cursors.Default;
            MessageBox.Show("Finish with list", "FINISH");
            }

        /// <summary>
        /// Internal entries are students whose Exam text matches the selected centre.
        /// </summary>
        private void btnExportEntries_Internal_Click(object sender, EventArgs e)
            {
            CreateEntriesOutput(true);
            }

        /// <summary>
        /// Outside entries are students whose Exam text differs from the college's main centre.
        /// </summary>
        private void btnExportEntries_External_Click(object sender, EventArgs e)
            {
            CreateEntriesOutput(false);
            }

        private void btnHelpExternalOfferings_Click(object sender, EventArgs e)
            {
            pHelpOfferings.Visible = true;
            }

        private void btnCloseHelp_Click(object sender, EventArgs e)
            {
            pHelpOfferings.Visible = false;
            }

        /// <summary>
        /// Accepts a file whose name contains .XLS after the first character, so .xls and .xlsx
        /// both pass.
        /// </summary>
        private void btnBrowseExternalSubjects_Click(object sender, EventArgs e)
            {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = "Excel Files (.xls*)|*.xls*|All Files (*.*)|*.*";
            dlg.FilterIndex = 1;
            dlg.Multiselect = false;
            dlg.RestoreDirectory = true;
            dlg.ShowDialog();

            string xFN = dlg.FileName;

            if (xFN.ToUpper().IndexOf(".XLS") > 0)
                lblExcelFileExternal.Text = dlg.FileName;
            }

        /// <summary>
        /// Downloads the chosen file from doe/ into MainForm.tempFolder and makes it the offerings
        /// file. Check and Import are disabled during the download, and only Check is enabled again
        /// on success.
        /// </summary>
        private void lCloudEntries_DoubleClick(object sender, EventArgs e)
            {
            if (lCloudEntries.SelectedIndex == -1) return;

            this.Cursor = Cursors.WaitCursor;
            //Download and load file
            string xFile = lCloudEntries.Text;
            string srcPath = "doe/";
            btnOfferringsCheck.Enabled = false;
            btnOfferringsImport.Enabled = false;
            // The folder text is joined directly to the file name, so it needs a trailing
            // separator.
            string localFolder = MainForm.tempFolder;

            Boolean xx = ncSystem.Gen.DownloadFTPFile(xFile, srcPath, localFolder, true, null);
            if (xx)
                {
                // Setting the label makes btnOfferringsCheck_Click and the import read this
                // downloaded copy.
                lblOfferringsFN.Text = localFolder + xFile;
                pCloudEntries.Visible = false;
                btnOfferringsCheck.Enabled = true;
                }
            else
                MessageBox.Show("Error while downloading text file", "Contact your system administrator");

            this.Cursor = Cursors.Default;
            }

        /// <summary>
        /// Reads Sheet1 from row 2 into gOfferings. With a last column of 9, Excel columns 1 to 8
        /// fill grid columns 0 to 7, and column 8 waits for the ID built by the check. Import is
        /// disabled until the check passes again.
        /// </summary>
        private void btnLoadExternalSubjects_Click(object sender, EventArgs e)
            {
            if (System.IO.File.Exists(lblExcelFileExternal.Text))
                {
                loadExcelFile(lblExcelFileExternal.Text, "Sheet1", 2, gOfferings, 9, lblOfferingsStatus, PB);
                btnImportExternalSubjects.Enabled = false;
                }
            }

        /// <summary>
        /// Inserts each grid row into dSubjects using the ID in column 8 from the check. Course and
        /// subject numbers are padded to 10 with leading zeros, the field of study goes into
        /// Future3, date 1 into ExamDate and date 2 into Future1. The first failing row stops the
        /// loop, rows before it stay inserted, and the reported row number is 0-based.
        /// </summary>
        private void btnImportExternalSubjects_Click(object sender, EventArgs e)
            {
            int i;
            string xResult;
            int iGood = 0;

            for (i = 0; i < gOfferings.RowCount; i++)
                {
                // Text values pass through sqlText. The date goes between # signs unescaped, so it
                // must be in the dd MMM yyyy HH:mm form the check enforces.
                MySQL = "Insert into dSubjects(ID, " +
                    "ExDate, " +
                    "CourseNo, " +
                    "cEng, " +
                    "SubjectNo, " +
                    "sEng, " +
                    "Future3, " +
                    "ExamDate, " +
                    "Future1" +
                    ") " +
                    "Values('" + sqlText(gOfferings[8, i].Value.ToString()) + "', " +
                    "'" + sqlText(gOfferings[0, i].Value.ToString()) + "', " +
                    "'" + sqlText(gOfferings[1, i].Value.ToString().PadLeft(10, '0')) + "', " +
                    "'" + sqlText(gOfferings[2, i].Value.ToString()) + "', " +
                    "'" + sqlText(gOfferings[3, i].Value.ToString().PadLeft(10, '0')) + "', " +
                    "'" + sqlText(gOfferings[4, i].Value.ToString()) + "', " +
                    "'" + sqlText(gOfferings[5, i].Value.ToString()) + "', " +
                    "#" + gOfferings[6, i].Value.ToString() + "#, " +
                    "'" + sqlText(gOfferings[7, i].Value.ToString()) + "')";
                // An empty DBExec reply means the insert succeeded.
                xResult = ncSystem.DB.DBExec(MySQL);
                if (xResult != "")
                    {
                    MessageBox.Show("Error on row: " + i.ToString() + NL + xResult, "Data Error");
                    return;
                    }
                iGood++;
                }
            MessageBox.Show("Successfully added " + iGood.ToString() + " subjects", "FINISH");
            loadBlocksDHET();
            }

        /// <summary>
        /// Selects the given row and its first cell so the row named in a message is highlighted.
        /// </summary>
        private void setgridRow(int iRow, DataGridView DG)
            {
            DG.ClearSelection();
            DG.Rows[iRow].Selected = true;
            DG.Rows[iRow].Cells[0].Selected = true;
            }

        /// <summary>
        /// Validates gOfferings rows in order, stopping at the first invalid cell with its row
        /// selected. It then builds each row's ID and marks IDs already in dSubjects in orange, and
        /// enables Import only when none are found. Cells that were empty in Excel hold "0" from
        /// loadExcelFile, so they pass the empty test and are caught, if at all, by the format
        /// tests.
        /// </summary>
        private void btnCheckExternalSubjects_Click(object sender, EventArgs e)
            {
            string s;

            int j;
            DateTime D;
            bool Ok;

            for (int i = 0; i < gOfferings.RowCount; i++)
                {
                // Columns 0 to 7 are checked; column 8 is filled later in this method.
                for (j = 0; j <= 7; j++)    //All columns except future use
                    {
                    s = gOfferings[j, i].Value.ToString();
                    if (s == "")
                        {
                        MessageBox.Show("Empty cell in row: " + (i + 1).ToString() + " and column: " + (j + 1).ToString(), "Invalid Data");
                        setgridRow(i, gOfferings);
                        return;
                        }

                    //Specific tasks on data columns
                    if (j == 0)     //Blocknumber
                        {
                        // The block must be six characters: the current year, then two characters
                        // whose first is a capital letter by its ASCII code.
                        if (s.Length != 6)
                            {
                            MessageBox.Show("Block definition on row: " + (i + 1).ToString() + " not correct format? YYYYXX", "Invalid Data");
                            setgridRow(i, gOfferings);
                            return;
                            }
                        string xyear = s.Substring(0, 4);
                        string xblock = s.Substring(4, 2);
                        if (xyear != System.DateTime.Today.Year.ToString())
                            {
                            MessageBox.Show("Block year to be this year on row: " + (i + 1).ToString() + " not correct year?", "Invalid Year");
                            setgridRow(i, gOfferings);
                            return;
                            }
                        Ok = false;
                        byte[] asciiBytes = System.Text.Encoding.ASCII.GetBytes(xblock);
                        // Only the fifth character is tested: in 2024, 2024AB and 2024A1 pass,
                        // while 202404 fails because the digit 0 is 48.
                        if (asciiBytes[0] >= 65 && asciiBytes[0] <= 90)   //A = 65 and Z = 90 in ASCII
                            Ok = true;
                        if (!Ok)
                            {
                            MessageBox.Show("Block definition on row: " + (i + 1).ToString() + " not correct format? YYYYXX where XX to be capital alphanumerical", "Invalid Data");
                            setgridRow(i, gOfferings);
                            return;
                            }
                        }
                    // Date columns must be exactly 17 characters and must parse: "12 Jun 2024
                    // 09:00" is 2+1+3+1+4+1+5 = 17.
                    if (j == 6 || j == 7)       //Dates
                        {
                        if (s.Length != 17)
                            {
                            MessageBox.Show("Date format on row: " + (i + 1).ToString() + " not correct format? 'dd MMM yyyy HH:mm'", "Invalid Date");
                            setgridRow(i, gOfferings);
                            return;
                            }
                        Ok = DateTime.TryParse(s, out D);
                        if (Ok == false)
                            {
                            MessageBox.Show("Date format on row: " + (i + 1).ToString() + " not correct format? 'dd MMM yyyy HH:mm'", "Invalid Date");
                            setgridRow(i, gOfferings);
                            return;
                            }
                        }
                    }

                //Refit correct format for subject
                gOfferings[5, i].Value = "Business";
                }

            //Duplicate check - fetch subjects in database and check for exdate and subjectnum, combine ID to be the composit of subjno with course no
            System.Windows.Forms.ListBox xItems = new System.Windows.Forms.ListBox();
            // Existing IDs from dSubjects are loaded for comparison with the IDs built below.
            MySQL = "Select ID from dSubjects";
            dr = ncSystem.DB.DBView(MySQL, MainForm.jMainDB);
            while (dr.Read()) xItems.Items.Add(dr["ID"].ToString());

            int iTotal = 0;
            for (int i = 0; i < gOfferings.RowCount; i++)
                {
                // The ID is the subject number and the course number, each padded to 10 with
                // leading zeros, then the block. Subject 123, course 45 and block 2024AB give
                // 000000012300000000452024AB, 26 characters, in the same layout as the offering
                // import.
                s = gOfferings[3, i].Value.ToString().PadLeft(10, '0') + gOfferings[1, i].Value.ToString().PadLeft(10, '0') + gOfferings[0, i].Value.ToString();
                gOfferings[8, i].Value = s;
                // White is reset first, so a row fixed since the last check loses its orange mark.
                gOfferings[3,i].Style.BackColor = Color.White;

                // Each exact, case-sensitive match raises iTotal.
                for(j = 0; j < xItems.Items.Count; j++)
                    {
                    if (xItems.Items[j].ToString() == s)
                        {
                        iTotal++;
                        gOfferings[3, i].Style.BackColor = Color.Orange;
                        }
                    }
                }

            // Duplicates keep Import disabled; Remove Duplicates and a new check are needed.
            if (iTotal > 0)
                {
                MessageBox.Show(iTotal.ToString() + " duplicates found", "CORRECT FIRST PLEASE");
                }
            else
                {
                MessageBox.Show("All ok, ready to import subjects", "VALIDATED");
                btnImportExternalSubjects.Enabled = true;
                }
            }

        /// <summary>
        /// Deletes the orange rows. i is stepped back after a removal because the next row moves
        /// into index i.
        /// </summary>
        private void btnRemoveDuplicates_Click(object sender, EventArgs e)
            {
            for (int i = 0; i < gOfferings.RowCount; i++)
                {
                if (gOfferings[3, i].Style.BackColor == Color.Orange)
                    {
                    gOfferings.Rows.RemoveAt(i);
                    i--;
                    }
                }
            MessageBox.Show("Removed all duplicate rows", "FINISH");
            }

        /// <summary>
        /// Edits one cell of the read-only grid through an input box and rejects wrong lengths:
        /// block 6 characters, course and subject numbers 10, and date texts 17 characters that
        /// also parse. The field of study column cannot be edited.
        /// </summary>
        private void gOfferings_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
            {
            int c = e.ColumnIndex;      //Data grid column
            int r = e.RowIndex;         //Data grid row
            // Clicks on the header row or the row headers give index -1 and are ignored.
            if (c < 0 || r < 0) return;
            string s;
            int xx = 0;
            s = gOfferings[c, r].Value.ToString();

            // A reply that is not six characters leaves the cell unchanged.
            if (c == 0)
                {
                s = MainForm.jInput("New Block (6 chars 2017XX):", "BLOCK", s);
                if (s.Length != 6)
                    {
                    MessageBox.Show("To be 6 characters", "Invalid data");
                    return;
                    }
                gOfferings[c, r].Value = s;
                }

            if (c == 1)
                {
                s = MainForm.jInput("New CourseNo:", "COURSE NO", s);
                if (s.Length != 10)
                    {
                    MessageBox.Show("To be 10 characters", "Invalid data");
                    return;
                    }
                gOfferings[c, r].Value = s;
                }

            if (c == 2)
                {
                // Course and subject texts are stored in upper case, and an empty reply changes
                // nothing.
                s = MainForm.jInput("New course text:", "COURSE", s).ToUpper();
                if (s.Length == 0)
                    {
                    return;
                    }
                gOfferings[c, r].Value = s;
                }

            if (c == 3)
                {
                s = MainForm.jInput("New SubjectNo:", "SUBJECT NO", s);
                if (s.Length != 10)
                    {
                    MessageBox.Show("To be 10 characters", "Invalid data");
                    return;
                    }
                gOfferings[c, r].Value = s;
                }

            if (c == 4)
                {
                s = MainForm.jInput("New Subject Text:", "SUBJECT", s).ToUpper();
                if (s == "") return;
                gOfferings[c, r].Value = s;
                }

            // Column 5 is set to Business by the check, so edits are refused.
            if (c == 5)
                {
                MessageBox.Show("FOS is fixed on 'Business'", "Not Allowed");
                }

            DateTime D;
            if (c == 6)
                {
                s = MainForm.jInput("New Date 1:", "EXAM DATE 1", s);
                if (s.Length != 17)
                    {
                    MessageBox.Show("Date format: dd MMM YYYY HH:mm", "Invalid date");
                    return;
                    }
                if (DateTime.TryParse(s, out D) == false)
                    {
                    MessageBox.Show("Date format: dd MMM YYYY HH:mm", "Invalid date");
                    return;
                    }
                // Accepted dates are rewritten as dd MMM yyyy HH:mm, which keeps the 17-character
                // form the check expects under an English culture.
                gOfferings[c, r].Value = D.ToString("dd MMM yyyy HH:mm");
                }

            if (c == 7)
                {
                s = MainForm.jInput("New Date 2:", "EXAM DATE 2", s);
                if (s.Length != 17)
                    {
                    MessageBox.Show("Date format: dd MMM YYYY HH:mm", "Invalid date");
                    return;
                    }
                if (DateTime.TryParse(s, out D) == false)
                    {
                    MessageBox.Show("Date format: dd MMM YYYY HH:mm", "Invalid date");
                    return;
                    }
                gOfferings[c, r].Value = D.ToString("dd MMM yyyy HH:mm");
                }
            }

        /// <summary>
        /// Removes every dSubjects row of the block in cBlocks2, which holds blocks outside this
        /// year's pattern, and reloads both combos.
        /// </summary>
        private void btnRemoveSelectedBlock_Click(object sender, EventArgs e)
            {
            if (cBlocks2.Text == "")
                {
                MessageBox.Show("Select a valid block", "Invalid Block");
                }
            else
                {
                MySQL = "Delete * from dSubjects where ExDate = '" + cBlocks2.Text + "'";
                MySQL = ncSystem.DB.DBExec(MySQL);
                if (MySQL == "")    //OK
                    {
                    MessageBox.Show("Deleted all subjects in block: " + cBlocks2.Text, "SUCCESS");
                    loadBlocksDHET();
                    }
                else
                    MessageBox.Show(MySQL, "ERROR");
                }
            }

        private void btnRefreshBlocks_Click(object sender, EventArgs e)
            {
            loadBlocksDHET();
            }

        /// <summary>
        /// Removes the row of the first selected cell; the grid selects full rows, so this is the
        /// selected row.
        /// </summary>
        private void btnRemoveRowExternalSubjects_Click(object sender, EventArgs e)
            {
            if (gOfferings.SelectedCells.Count == 0) return;
            int xRow = gOfferings.SelectedCells[0].RowIndex;
            if (xRow == -1) return;

            gOfferings.Rows.RemoveAt(xRow);
            }

        private void btnOpenOfferingsInExcel_Click(object sender, EventArgs e)
            {
            ncSystem.Gen.OpenInExcel(lOfferrings, "STUDENTS CHECK LIST: " + cBlocks.Text);
            }

        /// <summary>
        /// Writes the new paper 1 date, paper 2 date and active state from each listed difference
        /// back to its Subjects row.
        /// </summary>
        private void btnUpdateDBWithNewDates_Click(object sender, EventArgs e)
            {
            int ii = 0;
            string sSubjectID, sDate, sDate2, sActive;
            for (int i = 0; i < lOfferrings.Items.Count; i++)
                {
                sSubjectID = ((ncSystem.itemData)lOfferrings.Items[i])._itemString;
                sDate = ((ncSystem.itemData)lOfferrings.Items[i])._itemString2;
                sDate2 = ((ncSystem.itemData)lOfferrings.Items[i])._itemString3;
                sActive = ((ncSystem.itemData)lOfferrings.Items[i])._itemString4;

                // ExamDate goes in as a # date literal, Future1 as text and SubjectActive
                // unquoted, so the active text must read TRUE or FALSE.
                MySQL = "update subjects set examdate = #" + sDate + "#, Future1 = '" + sDate2 + "', SubjectActive = " + sActive + " where ID = " + sSubjectID;
                MySQL = ncSystem.DB.DBExec(MySQL);
                if (MySQL != "")
                    MessageBox.Show(MySQL, "ERROR");
                else
                    {
                    // A success replaces the list entry with the text SUCCESS, so that entry no
                    // longer carries itemData.
                    lOfferrings.Items[i] = "SUCCESS";
                    ii++;
                    }
                }
            MessageBox.Show("Completed with " + ii.ToString() + " rows", "FINISH");
            }

        private void btnSendEntriesTXTFile_Click(object sender, EventArgs e)
            {
            MessageBox.Show("Will be available in next version", "FUTURE");
            }

        /// <summary>
        /// Sets names, widths and alignment for both grids by column index. The investigate and
        /// external-subjects code read and write cells by these indices, so column order here must
        /// match theirs.
        /// </summary>
        private void InitGrids()
            {
            //Final marks
            gFinalMarks.ColumnCount = 13;
            // In gFinalMarks, columns 4, 7, 8 and 9 are hidden raw fields, and columns 10 to 12
            // show their translated text.
            gFinalMarks.GridColor = Color.Blue;
            gFinalMarks.Columns[0].Name = "IDNo";
            gFinalMarks.Columns[1].Name = "Student";
            gFinalMarks.Columns[2].Name = "SubjectNo";
            gFinalMarks.Columns[3].Name = "Subject";
            gFinalMarks.Columns[4].Name = "PassInd";
            // Columns 4 and 7 share the name PassInd; the code addresses columns by index, so the
            // shared name does not matter to it.
            gFinalMarks.Columns[4].Visible = false;
            gFinalMarks.Columns[5].Name = "Symbol";
            gFinalMarks.Columns[6].Name = "%";
            gFinalMarks.Columns[7].Name = "PassInd";
            gFinalMarks.Columns[7].Visible = false;
            gFinalMarks.Columns[8].Name = "Suspend";
            gFinalMarks.Columns[8].Visible = false;
            gFinalMarks.Columns[9].Name = "Words p/m";
            gFinalMarks.Columns[9].Visible = false;
            //Indicator Fields
            gFinalMarks.Columns[10].Name = "Student Pass Indicator";
            gFinalMarks.Columns[11].Name = "Subject Indicator";
            gFinalMarks.Columns[12].Name = "Suspend Indicator";
            //Others
            gFinalMarks.Columns[0].Width = 120;
            gFinalMarks.Columns[1].Width = 150;
            gFinalMarks.Columns[2].Width = 80;
            gFinalMarks.Columns[3].Width = 200;
            gFinalMarks.Columns[4].Width = 50;
            gFinalMarks.Columns[5].Width = 50;
            gFinalMarks.Columns[6].Width = 50;
            gFinalMarks.Columns[7].Width = 50;
            gFinalMarks.Columns[8].Width = 50;
            gFinalMarks.Columns[9].Width = 100;
            gFinalMarks.Columns[10].Width = 150;
            gFinalMarks.Columns[11].Width = 150;
            gFinalMarks.Columns[12].Width = 150;
            gFinalMarks.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            gFinalMarks.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            gFinalMarks.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            gFinalMarks.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            gFinalMarks.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            gFinalMarks.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            gFinalMarks.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            gFinalMarks.Columns[7].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            gFinalMarks.Columns[8].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            gFinalMarks.Columns[9].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            gFinalMarks.Columns[10].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            gFinalMarks.Columns[11].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            gFinalMarks.Columns[12].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            gFinalMarks.DefaultCellStyle.Font = new Font("Tahoma", 10);
            gFinalMarks.RowHeadersVisible = true;
            gFinalMarks.RowHeadersWidth = 90;
            gFinalMarks.RowHeadersDefaultCellStyle.Font = new Font("Tahoma", 10, FontStyle.Regular);

            //External offerings grid
            gOfferings.ColumnCount = 9;
            // gOfferings column order matches the Excel sheet columns read by loadExcelFile. The
            // hidden column 8 holds the ID built by the check.
            gOfferings.GridColor = Color.Blue;
            gOfferings.Columns[0].Name = "Block";
            gOfferings.Columns[1].Name = "CourseNo";
            gOfferings.Columns[2].Name = "Course";
            gOfferings.Columns[3].Name = "SubjectNo";
            gOfferings.Columns[4].Name = "Subject";
            gOfferings.Columns[5].Name = "FOS";
            gOfferings.Columns[6].Name = "Date 1";
            gOfferings.Columns[7].Name = "Date 2";
            gOfferings.Columns[8].Name = "Future";
            gOfferings.Columns[8].Visible = false;
            gOfferings.Columns[0].Width = 80;
            gOfferings.Columns[1].Width = 100;
            gOfferings.Columns[2].Width = 200;
            gOfferings.Columns[3].Width = 100;
            gOfferings.Columns[4].Width = 200;
            gOfferings.Columns[5].Width = 150;
            gOfferings.Columns[6].Width = 100;
            gOfferings.Columns[7].Width = 100;
            gOfferings.Columns[8].Width = 100;
            gOfferings.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            gOfferings.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            gOfferings.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            gOfferings.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            gOfferings.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            gOfferings.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            gOfferings.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            gOfferings.Columns[7].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            gOfferings.Columns[8].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            gOfferings.DefaultCellStyle.Font = new Font("Tahoma", 10);
            gOfferings.RowHeadersVisible = true;
            gOfferings.RowHeadersWidth = 90;
            gOfferings.RowHeadersDefaultCellStyle.Font = new Font("Tahoma", 10, FontStyle.Regular);
            // This loop touches only the rows present when it runs.
            foreach (DataGridViewRow gri in gOfferings.Rows)
                {
                gri.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                }
            }

        /// <summary>
        /// Opens sFile in a hidden Excel instance and copies sheet sWS, from iStartRow to the last
        /// used row, into DG columns 1 to iLastCol - 1, showing progress in lbl and lPB. Returns
        /// false only when the sheet has no rows from the start row on. After a read error it
        /// reports the rows reached, still closes Excel and returns true.
        /// </summary>
        private bool loadExcelFile(string sFile, string sWS, int iStartRow, DataGridView DG, int iLastCol, Label lbl, ProgressBar lPB)
            {
            Microsoft.Office.Interop.Excel.Workbook wb = null;
            Microsoft.Office.Interop.Excel.Application xlApp = null;
            Microsoft.Office.Interop.Excel.Worksheet ws = null;
            xlApp = new Microsoft.Office.Interop.Excel.Application();
            xlApp.Visible = false;

            Cursor = Cursors.WaitCursor;

            // The third argument opens the workbook read-only.
            wb = xlApp.Workbooks.Open(sFile, null, true);
            ws = (Microsoft.Office.Interop.Excel.Worksheet)wb.Sheets[sWS];

            int xEndRow;
            // The last cell Excel reports as used sets the final row.
            xEndRow = ws.Cells.SpecialCells(Microsoft.Office.Interop.Excel.XlCellType.xlCellTypeLastCell, System.Type.Missing).Row;

            int u;
            int kRow = iStartRow;
            string S = "";
            int r;
            int kk = -1;
            int x = 0;
            int xErow = 0;
            bool OK = true;
            // The PB field is reset here, while lPB receives the maximum and the values below.
            PB.Value = 0;
            // A last row above the start row means no data rows; Excel is left open on this path.
            if (xEndRow - kRow < 0)
                {
                MessageBox.Show("Invalid sheet, no rows?", "INVALID EXCEL SHEET");
                Cursor = Cursors.Default;
                return false;
                }
            ncSystem.Gen.ClearGrid(DG);

            // With start row 2 the maximum equals the last row (last - 2 + 2), so Value, set to
            // the absolute row number, stays in range.
            lPB.Maximum = xEndRow - kRow + 2;
            try
                {
                Array myvalues;
                for (u = kRow; u <= xEndRow; u++)
                    {
                    xErow = u;
                    // Each row is read as one range from A to AZ, 52 cells, into a 1-based
                    // two-dimensional array indexed [1, column].
                    myvalues = (Array)ws.Cells.get_Range("A" + u.ToString(), "AZ" + u.ToString()).Cells.get_Value(System.Type.Missing);
                    r = myvalues.Length;

                    lPB.Value = u;
                    lbl.Text = u.ToString() + " of " + xEndRow.ToString();

                    // A row whose first cell is empty is skipped, and reading continues to the
                    // last used row.
                    if (myvalues.GetValue(1, 1) != null && myvalues.GetValue(1, 1).ToString() != "")
                        {
                        S = myvalues.GetValue(1, 2).ToString();
                        OK = true;
                        }
                    else OK = false;     //End of records

                    if (OK)
                        {
                        kk++;
                        DG.RowCount = kk + 1;
                        r = 1;
                        // Cells default to "0" and are overwritten with the trimmed value when not
                        // empty.
                        for (r = 1; r < iLastCol; r++)
                            {
                            DG[r - 1, kk].Value = "0";
                            if (myvalues.GetValue(1, r) != null && myvalues.GetValue(1, r).ToString() != "")
                                {
                                S = myvalues.GetValue(1, r).ToString();
                                S = S.Trim();
                                DG[r - 1, kk].Value = S;
                                }
                            x = kk;     //Col end
                            }
                        // Row headers show the 1-based grid row, which can differ from the Excel
                        // row when rows were skipped.
                        DG.Rows[kk].HeaderCell.Value = (kk + 1).ToString();
                        }
                    }
                // The success message appears only when every row was read without an exception.
                MessageBox.Show("Loaded excel data", "SUCCESS");
                }
            catch (Exception e)
                {
                MessageBox.Show("Error: " + e.Message, "GridRow= " + x.ToString() + " Excel row= " + xErow.ToString() + " Date = " + S);
                }
            // Marking the workbook saved lets Close run without a save prompt. The COM objects are
            // then released and the Excel instance is told to quit.
            wb.Saved = true;
            ((Microsoft.Office.Interop.Excel._Workbook)wb).Close();
            if (Marshal.IsComObject(wb)) Marshal.ReleaseComObject(wb);
            xlApp.Quit();
            if (Marshal.IsComObject(xlApp)) Marshal.ReleaseComObject(xlApp);

            xlApp = null;
            Cursor = Cursors.Default;
            return true;
            }

        /// <summary>
        /// Disposes the designer components container when disposing, then lets the base form
        /// dispose its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
            {
            if (disposing)
                {
                if (components != null)
                    {
                    components.Dispose();
                    }
                }
            base.Dispose(disposing);
            }

        /// <summary>
        /// Builds the six tab pages and wires the handlers used above. pInvestigate starts hidden
        /// at (830, 192) and is moved by the constructor. btnOfferringsImport, tnImportFinalMarks
        /// and btnImportExternalSubjects start disabled, so their check steps must run first.
        /// radEng and radEngineering start checked, which makes Engineering the default field for
        /// entries and marks.
        /// </summary>
        private void InitializeComponent()
            {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDepartment));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.pCloudEntries = new System.Windows.Forms.Panel();
            this.label17 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.btnCancelCloudEntries = new System.Windows.Forms.Button();
            this.lCloudEntries = new System.Windows.Forms.ListBox();
            this.PB1 = new System.Windows.Forms.ProgressBar();
            this.btnSelectCloudOfferingFile = new System.Windows.Forms.Button();
            this.btnDeleteBlocks = new System.Windows.Forms.Button();
            this.cBlocks = new System.Windows.Forms.ComboBox();
            this.btnUpdateDBWithNewDates = new System.Windows.Forms.Button();
            this.btnOpenOfferingsInExcel = new System.Windows.Forms.Button();
            this.lblOfferringsFN = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.btnUpdateStudentDates = new System.Windows.Forms.Button();
            this.lblOfferringsResult = new System.Windows.Forms.Label();
            this.btnOfferringsCheck = new System.Windows.Forms.Button();
            this.btnOfferringsImport = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.lOfferrings = new System.Windows.Forms.ListBox();
            this.btnBrowseOfferrings = new System.Windows.Forms.Button();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.btnExportEntries_External = new System.Windows.Forms.Button();
            this.btnExportEntries_Internal = new System.Windows.Forms.Button();
            this.chkOnlyTestEntries = new System.Windows.Forms.CheckBox();
            this.chkOnlyExamEntries = new System.Windows.Forms.CheckBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.radNCS = new System.Windows.Forms.RadioButton();
            this.radBUSS = new System.Windows.Forms.RadioButton();
            this.radEng = new System.Windows.Forms.RadioButton();
            this.lblEntries_TXT = new System.Windows.Forms.Label();
            this.btnSendEntriesTXTFile = new System.Windows.Forms.Button();
            this.btnSaveEntriesTXTFile = new System.Windows.Forms.Button();
            this.cCentresEntries = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cBlockEntries = new System.Windows.Forms.ComboBox();
            this.btnOpenEntriesListinExcel = new System.Windows.Forms.Button();
            this.lblExportEntries = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lExpEntries = new System.Windows.Forms.ListBox();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.radBusiness = new System.Windows.Forms.RadioButton();
            this.radN1 = new System.Windows.Forms.RadioButton();
            this.radEngineering = new System.Windows.Forms.RadioButton();
            this.radNCV = new System.Windows.Forms.RadioButton();
            this.cMarksPaperType = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.chkMarksTakeTest = new System.Windows.Forms.CheckBox();
            this.lblExportMarksFN = new System.Windows.Forms.Label();
            this.chkMarksPaidExam = new System.Windows.Forms.CheckBox();
            this.btnCheckExportMarks2 = new System.Windows.Forms.Button();
            this.cCentresMarks = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cBlocksMarks = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.btnSendMarksTXTFile = new System.Windows.Forms.Button();
            this.btnSaveMarksTXTFile = new System.Windows.Forms.Button();
            this.btnOpenExportMarksInExcel = new System.Windows.Forms.Button();
            this.lblYearMarksFN = new System.Windows.Forms.Label();
            this.btnCheckExportMarks1 = new System.Windows.Forms.Button();
            this.lYearMarks = new System.Windows.Forms.ListBox();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.pInvestigate = new System.Windows.Forms.Panel();
            this.gFinalMarks = new System.Windows.Forms.DataGridView();
            this.pbInvestigate = new System.Windows.Forms.ProgressBar();
            this.lblProgressInvestigate = new System.Windows.Forms.Label();
            this.lblInvestigate = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.btnExportInvestigateToExcel = new System.Windows.Forms.Button();
            this.btnCloseInvestigate = new System.Windows.Forms.Button();
            this.btnListStudents = new System.Windows.Forms.Button();
            this.btnInvestigateFinalMarksFile = new System.Windows.Forms.Button();
            this.btnOpenFinalMarksInExcel = new System.Windows.Forms.Button();
            this.lblFinalMarksResults = new System.Windows.Forms.Label();
            this.tnCheckFinalMarks = new System.Windows.Forms.Button();
            this.tnImportFinalMarks = new System.Windows.Forms.Button();
            this.lblFinalMarksFN = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lFinalMarks = new System.Windows.Forms.ListBox();
            this.tnBrowseFinalMarks = new System.Windows.Forms.Button();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.label14 = new System.Windows.Forms.Label();
            this.btnImportColleges = new System.Windows.Forms.Button();
            this.lColleges = new System.Windows.Forms.ListBox();
            this.lblCollegesFile = new System.Windows.Forms.Label();
            this.btnCheckCollegesFile = new System.Windows.Forms.Button();
            this.label16 = new System.Windows.Forms.Label();
            this.btnBrowseCollegesFile = new System.Windows.Forms.Button();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.btnRemoveRowExternalSubjects = new System.Windows.Forms.Button();
            this.btnRefreshBlocks = new System.Windows.Forms.Button();
            this.cBlocks2 = new System.Windows.Forms.ComboBox();
            this.btnRemoveSelectedBlock = new System.Windows.Forms.Button();
            this.btnRemoveDuplicates = new System.Windows.Forms.Button();
            this.lblOfferingsStatus = new System.Windows.Forms.Label();
            this.PB = new System.Windows.Forms.ProgressBar();
            this.pHelpOfferings = new System.Windows.Forms.Panel();
            this.label15 = new System.Windows.Forms.Label();
            this.btnCloseHelp = new System.Windows.Forms.Button();
            this.label12 = new System.Windows.Forms.Label();
            this.btnHelpExternalOfferings = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.gOfferings = new System.Windows.Forms.DataGridView();
            this.btnCheckExternalSubjects = new System.Windows.Forms.Button();
            this.btnLoadExternalSubjects = new System.Windows.Forms.Button();
            this.btnImportExternalSubjects = new System.Windows.Forms.Button();
            this.lblExcelFileExternal = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.btnBrowseExternalSubjects = new System.Windows.Forms.Button();
            this.AStstrip = new System.Windows.Forms.ToolStrip();
            this.tsEmailManagement = new System.Windows.Forms.ToolStripButton();
            this.tsSMSManagement = new System.Windows.Forms.ToolStripButton();
            this.tsSetPrices = new System.Windows.Forms.ToolStripButton();
            this.tsReporting = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.ExitBtn = new System.Windows.Forms.ToolStripButton();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.pCloudEntries.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.pInvestigate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gFinalMarks)).BeginInit();
            this.tabPage7.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.pHelpOfferings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gOfferings)).BeginInit();
            this.AStstrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage6);
            this.tabControl1.Controls.Add(this.tabPage7);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Location = new System.Drawing.Point(13, 54);
            this.tabControl1.Margin = new System.Windows.Forms.Padding(4);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(894, 468);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.pCloudEntries);
            this.tabPage1.Controls.Add(this.btnSelectCloudOfferingFile);
            this.tabPage1.Controls.Add(this.btnDeleteBlocks);
            this.tabPage1.Controls.Add(this.cBlocks);
            this.tabPage1.Controls.Add(this.btnUpdateDBWithNewDates);
            this.tabPage1.Controls.Add(this.btnOpenOfferingsInExcel);
            this.tabPage1.Controls.Add(this.lblOfferringsFN);
            this.tabPage1.Controls.Add(this.label13);
            this.tabPage1.Controls.Add(this.btnUpdateStudentDates);
            this.tabPage1.Controls.Add(this.lblOfferringsResult);
            this.tabPage1.Controls.Add(this.btnOfferringsCheck);
            this.tabPage1.Controls.Add(this.btnOfferringsImport);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.lOfferrings);
            this.tabPage1.Controls.Add(this.btnBrowseOfferrings);
            this.tabPage1.Location = new System.Drawing.Point(4, 25);
            this.tabPage1.Margin = new System.Windows.Forms.Padding(4);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(4);
            this.tabPage1.Size = new System.Drawing.Size(886, 439);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Import Offerrings";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // pCloudEntries
            // 
            this.pCloudEntries.BackColor = System.Drawing.Color.Silver;
            this.pCloudEntries.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pCloudEntries.Controls.Add(this.label17);
            this.pCloudEntries.Controls.Add(this.label7);
            this.pCloudEntries.Controls.Add(this.btnCancelCloudEntries);
            this.pCloudEntries.Controls.Add(this.lCloudEntries);
            this.pCloudEntries.Controls.Add(this.PB1);
            this.pCloudEntries.Location = new System.Drawing.Point(221, 133);
            this.pCloudEntries.Name = "pCloudEntries";
            this.pCloudEntries.Size = new System.Drawing.Size(464, 253);
            this.pCloudEntries.TabIndex = 19;
            this.pCloudEntries.Visible = false;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(11, 220);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(210, 17);
            this.label17.TabIndex = 21;
            this.label17.Text = "Double click to select entries file";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(11, 1);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(276, 17);
            this.label7.TabIndex = 20;
            this.label7.Text = "Available files on the GALVOLIO cloud folder";
            // 
            // btnCancelCloudEntries
            // 
            this.btnCancelCloudEntries.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancelCloudEntries.Location = new System.Drawing.Point(431, -1);
            this.btnCancelCloudEntries.Name = "btnCancelCloudEntries";
            this.btnCancelCloudEntries.Size = new System.Drawing.Size(32, 25);
            this.btnCancelCloudEntries.TabIndex = 19;
            this.btnCancelCloudEntries.Text = "X";
            this.toolTip1.SetToolTip(this.btnCancelCloudEntries, "Close this popup");
            this.btnCancelCloudEntries.UseVisualStyleBackColor = true;
            this.btnCancelCloudEntries.Click += new System.EventHandler(this.btnCancelCloudEntries_Click);
            // 
            // lCloudEntries
            // 
            this.lCloudEntries.FormattingEnabled = true;
            this.lCloudEntries.ItemHeight = 16;
            this.lCloudEntries.Location = new System.Drawing.Point(14, 21);
            this.lCloudEntries.Name = "lCloudEntries";
            this.lCloudEntries.Size = new System.Drawing.Size(415, 196);
            this.lCloudEntries.TabIndex = 0;
            this.lCloudEntries.DoubleClick += new System.EventHandler(this.lCloudEntries_DoubleClick);
            // 
            // PB1
            // 
            this.PB1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PB1.Location = new System.Drawing.Point(-199, 241);
            this.PB1.Name = "PB1";
            this.PB1.Size = new System.Drawing.Size(829, 11);
            this.PB1.TabIndex = 7;
            // 
            // btnSelectCloudOfferingFile
            // 
            this.btnSelectCloudOfferingFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSelectCloudOfferingFile.Image = ((System.Drawing.Image)(resources.GetObject("btnSelectCloudOfferingFile.Image")));
            this.btnSelectCloudOfferingFile.Location = new System.Drawing.Point(699, 27);
            this.btnSelectCloudOfferingFile.Name = "btnSelectCloudOfferingFile";
            this.btnSelectCloudOfferingFile.Size = new System.Drawing.Size(32, 25);
            this.btnSelectCloudOfferingFile.TabIndex = 18;
            this.toolTip1.SetToolTip(this.btnSelectCloudOfferingFile, "Browse for the offerring files on GALVOLIO cloud");
            this.btnSelectCloudOfferingFile.UseVisualStyleBackColor = true;
            this.btnSelectCloudOfferingFile.Click += new System.EventHandler(this.btnSelectCloudOfferingFile_Click);
            // 
            // btnDeleteBlocks
            // 
            this.btnDeleteBlocks.Image = ((System.Drawing.Image)(resources.GetObject("btnDeleteBlocks.Image")));
            this.btnDeleteBlocks.Location = new System.Drawing.Point(836, 101);
            this.btnDeleteBlocks.Name = "btnDeleteBlocks";
            this.btnDeleteBlocks.Size = new System.Drawing.Size(23, 24);
            this.btnDeleteBlocks.TabIndex = 17;
            this.toolTip1.SetToolTip(this.btnDeleteBlocks, "Delkete selected block");
            this.btnDeleteBlocks.UseVisualStyleBackColor = true;
            this.btnDeleteBlocks.Click += new System.EventHandler(this.btnDeleteBlocks_Click);
            // 
            // cBlocks
            // 
            this.cBlocks.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBlocks.FormattingEnabled = true;
            this.cBlocks.Location = new System.Drawing.Point(753, 102);
            this.cBlocks.Name = "cBlocks";
            this.cBlocks.Size = new System.Drawing.Size(76, 24);
            this.cBlocks.TabIndex = 11;
            // 
            // btnUpdateDBWithNewDates
            // 
            this.btnUpdateDBWithNewDates.Location = new System.Drawing.Point(379, 0);
            this.btnUpdateDBWithNewDates.Name = "btnUpdateDBWithNewDates";
            this.btnUpdateDBWithNewDates.Size = new System.Drawing.Size(233, 35);
            this.btnUpdateDBWithNewDates.TabIndex = 16;
            this.btnUpdateDBWithNewDates.Text = "Update Incorrect Student dates";
            this.toolTip1.SetToolTip(this.btnUpdateDBWithNewDates, "Update these students with correct dates");
            this.btnUpdateDBWithNewDates.UseVisualStyleBackColor = true;
            this.btnUpdateDBWithNewDates.Visible = false;
            this.btnUpdateDBWithNewDates.Click += new System.EventHandler(this.btnUpdateDBWithNewDates_Click);
            // 
            // btnOpenOfferingsInExcel
            // 
            this.btnOpenOfferingsInExcel.Image = ((System.Drawing.Image)(resources.GetObject("btnOpenOfferingsInExcel.Image")));
            this.btnOpenOfferingsInExcel.Location = new System.Drawing.Point(699, 62);
            this.btnOpenOfferingsInExcel.Name = "btnOpenOfferingsInExcel";
            this.btnOpenOfferingsInExcel.Size = new System.Drawing.Size(32, 26);
            this.btnOpenOfferingsInExcel.TabIndex = 15;
            this.toolTip1.SetToolTip(this.btnOpenOfferingsInExcel, "Open list in Excel");
            this.btnOpenOfferingsInExcel.UseVisualStyleBackColor = true;
            this.btnOpenOfferingsInExcel.Click += new System.EventHandler(this.btnOpenOfferingsInExcel_Click);
            // 
            // lblOfferringsFN
            // 
            this.lblOfferringsFN.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblOfferringsFN.Location = new System.Drawing.Point(119, 27);
            this.lblOfferringsFN.Name = "lblOfferringsFN";
            this.lblOfferringsFN.Size = new System.Drawing.Size(543, 25);
            this.lblOfferringsFN.TabIndex = 3;
            this.lblOfferringsFN.Text = "lblOfferringsFN";
            this.lblOfferringsFN.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label13
            // 
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(699, 102);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(57, 22);
            this.label13.TabIndex = 12;
            this.label13.Text = "Blocks";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnUpdateStudentDates
            // 
            this.btnUpdateStudentDates.Location = new System.Drawing.Point(23, 0);
            this.btnUpdateStudentDates.Name = "btnUpdateStudentDates";
            this.btnUpdateStudentDates.Size = new System.Drawing.Size(350, 35);
            this.btnUpdateStudentDates.TabIndex = 10;
            this.btnUpdateStudentDates.Text = "Check Students subject dates against DHET dates";
            this.toolTip1.SetToolTip(this.btnUpdateStudentDates, "List students with dates not matching department dates");
            this.btnUpdateStudentDates.UseVisualStyleBackColor = true;
            this.btnUpdateStudentDates.Visible = false;
            this.btnUpdateStudentDates.Click += new System.EventHandler(this.btnUpdateStudentDates_Click);
            // 
            // lblOfferringsResult
            // 
            this.lblOfferringsResult.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblOfferringsResult.Location = new System.Drawing.Point(23, 62);
            this.lblOfferringsResult.Name = "lblOfferringsResult";
            this.lblOfferringsResult.Size = new System.Drawing.Size(670, 62);
            this.lblOfferringsResult.TabIndex = 6;
            this.lblOfferringsResult.Text = "lblOfferringsResult";
            this.lblOfferringsResult.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnOfferringsCheck
            // 
            this.btnOfferringsCheck.Location = new System.Drawing.Point(737, 27);
            this.btnOfferringsCheck.Name = "btnOfferringsCheck";
            this.btnOfferringsCheck.Size = new System.Drawing.Size(123, 26);
            this.btnOfferringsCheck.TabIndex = 5;
            this.btnOfferringsCheck.Text = "Check file";
            this.toolTip1.SetToolTip(this.btnOfferringsCheck, "Check if the file is valid and show first few lines...");
            this.btnOfferringsCheck.UseVisualStyleBackColor = true;
            this.btnOfferringsCheck.Click += new System.EventHandler(this.btnOfferringsCheck_Click);
            // 
            // btnOfferringsImport
            // 
            this.btnOfferringsImport.Enabled = false;
            this.btnOfferringsImport.Location = new System.Drawing.Point(737, 62);
            this.btnOfferringsImport.Name = "btnOfferringsImport";
            this.btnOfferringsImport.Size = new System.Drawing.Size(123, 26);
            this.btnOfferringsImport.TabIndex = 4;
            this.btnOfferringsImport.Text = "Import file";
            this.toolTip1.SetToolTip(this.btnOfferringsImport, "Import department file into the database");
            this.btnOfferringsImport.UseVisualStyleBackColor = true;
            this.btnOfferringsImport.Click += new System.EventHandler(this.btnOfferringsImport_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 27);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(93, 17);
            this.label1.TabIndex = 2;
            this.label1.Text = "File to import:";
            // 
            // lOfferrings
            // 
            this.lOfferrings.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lOfferrings.FormattingEnabled = true;
            this.lOfferrings.ItemHeight = 16;
            this.lOfferrings.Location = new System.Drawing.Point(23, 139);
            this.lOfferrings.Name = "lOfferrings";
            this.lOfferrings.Size = new System.Drawing.Size(856, 212);
            this.lOfferrings.TabIndex = 1;
            // 
            // btnBrowseOfferrings
            // 
            this.btnBrowseOfferrings.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBrowseOfferrings.Location = new System.Drawing.Point(665, 27);
            this.btnBrowseOfferrings.Name = "btnBrowseOfferrings";
            this.btnBrowseOfferrings.Size = new System.Drawing.Size(32, 25);
            this.btnBrowseOfferrings.TabIndex = 0;
            this.btnBrowseOfferrings.Text = "...";
            this.toolTip1.SetToolTip(this.btnBrowseOfferrings, "Browse for the offerring text file...");
            this.btnBrowseOfferrings.UseVisualStyleBackColor = true;
            this.btnBrowseOfferrings.Click += new System.EventHandler(this.btnBrowseOfferrings_Click);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.btnExportEntries_External);
            this.tabPage2.Controls.Add(this.btnExportEntries_Internal);
            this.tabPage2.Controls.Add(this.chkOnlyTestEntries);
            this.tabPage2.Controls.Add(this.chkOnlyExamEntries);
            this.tabPage2.Controls.Add(this.panel1);
            this.tabPage2.Controls.Add(this.lblEntries_TXT);
            this.tabPage2.Controls.Add(this.btnSendEntriesTXTFile);
            this.tabPage2.Controls.Add(this.btnSaveEntriesTXTFile);
            this.tabPage2.Controls.Add(this.cCentresEntries);
            this.tabPage2.Controls.Add(this.label2);
            this.tabPage2.Controls.Add(this.cBlockEntries);
            this.tabPage2.Controls.Add(this.btnOpenEntriesListinExcel);
            this.tabPage2.Controls.Add(this.lblExportEntries);
            this.tabPage2.Controls.Add(this.label3);
            this.tabPage2.Controls.Add(this.lExpEntries);
            this.tabPage2.Location = new System.Drawing.Point(4, 25);
            this.tabPage2.Margin = new System.Windows.Forms.Padding(4);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(4);
            this.tabPage2.Size = new System.Drawing.Size(886, 439);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Export Entries";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // btnExportEntries_External
            // 
            this.btnExportEntries_External.Location = new System.Drawing.Point(647, 148);
            this.btnExportEntries_External.Name = "btnExportEntries_External";
            this.btnExportEntries_External.Size = new System.Drawing.Size(218, 27);
            this.btnExportEntries_External.TabIndex = 61;
            this.btnExportEntries_External.Text = "Output: Outside students";
            this.toolTip1.SetToolTip(this.btnExportEntries_External, "List all External students for selected block");
            this.btnExportEntries_External.UseVisualStyleBackColor = true;
            this.btnExportEntries_External.Click += new System.EventHandler(this.btnExportEntries_External_Click);
            // 
            // btnExportEntries_Internal
            // 
            this.btnExportEntries_Internal.Location = new System.Drawing.Point(647, 114);
            this.btnExportEntries_Internal.Name = "btnExportEntries_Internal";
            this.btnExportEntries_Internal.Size = new System.Drawing.Size(218, 28);
            this.btnExportEntries_Internal.TabIndex = 60;
            this.btnExportEntries_Internal.Text = "Output: Internal Students";
            this.toolTip1.SetToolTip(this.btnExportEntries_Internal, "List all Internal students for selected block");
            this.btnExportEntries_Internal.UseVisualStyleBackColor = true;
            this.btnExportEntries_Internal.Click += new System.EventHandler(this.btnExportEntries_Internal_Click);
            // 
            // chkOnlyTestEntries
            // 
            this.chkOnlyTestEntries.AutoSize = true;
            this.chkOnlyTestEntries.Location = new System.Drawing.Point(647, 81);
            this.chkOnlyTestEntries.Name = "chkOnlyTestEntries";
            this.chkOnlyTestEntries.Size = new System.Drawing.Size(124, 21);
            this.chkOnlyTestEntries.TabIndex = 58;
            this.chkOnlyTestEntries.Text = "Only Take Test";
            this.chkOnlyTestEntries.UseVisualStyleBackColor = true;
            this.chkOnlyTestEntries.CheckedChanged += new System.EventHandler(this.chkOnlyTestEntries_CheckedChanged);
            // 
            // chkOnlyExamEntries
            // 
            this.chkOnlyExamEntries.AutoSize = true;
            this.chkOnlyExamEntries.Location = new System.Drawing.Point(647, 60);
            this.chkOnlyExamEntries.Name = "chkOnlyExamEntries";
            this.chkOnlyExamEntries.Size = new System.Drawing.Size(126, 21);
            this.chkOnlyExamEntries.TabIndex = 57;
            this.chkOnlyExamEntries.Text = "Only Paid Exam";
            this.chkOnlyExamEntries.UseVisualStyleBackColor = true;
            this.chkOnlyExamEntries.CheckedChanged += new System.EventHandler(this.chkOnlyExamEntries_CheckedChanged);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.radNCS);
            this.panel1.Controls.Add(this.radBUSS);
            this.panel1.Controls.Add(this.radEng);
            this.panel1.Location = new System.Drawing.Point(643, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(235, 40);
            this.panel1.TabIndex = 42;
            // 
            // radNCS
            // 
            this.radNCS.AutoSize = true;
            this.radNCS.Location = new System.Drawing.Point(122, 8);
            this.radNCS.Name = "radNCS";
            this.radNCS.Size = new System.Drawing.Size(54, 21);
            this.radNCS.TabIndex = 44;
            this.radNCS.Text = "NCV";
            this.radNCS.UseVisualStyleBackColor = true;
            // 
            // radBUSS
            // 
            this.radBUSS.AutoSize = true;
            this.radBUSS.Location = new System.Drawing.Point(65, 8);
            this.radBUSS.Name = "radBUSS";
            this.radBUSS.Size = new System.Drawing.Size(54, 21);
            this.radBUSS.TabIndex = 43;
            this.radBUSS.Text = "BUS";
            this.radBUSS.UseVisualStyleBackColor = true;
            // 
            // radEng
            // 
            this.radEng.AutoSize = true;
            this.radEng.Checked = true;
            this.radEng.Location = new System.Drawing.Point(9, 8);
            this.radEng.Name = "radEng";
            this.radEng.Size = new System.Drawing.Size(56, 21);
            this.radEng.TabIndex = 42;
            this.radEng.TabStop = true;
            this.radEng.Text = "ENG";
            this.radEng.UseVisualStyleBackColor = true;
            // 
            // lblEntries_TXT
            // 
            this.lblEntries_TXT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblEntries_TXT.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEntries_TXT.Location = new System.Drawing.Point(647, 189);
            this.lblEntries_TXT.Name = "lblEntries_TXT";
            this.lblEntries_TXT.Size = new System.Drawing.Size(216, 69);
            this.lblEntries_TXT.TabIndex = 39;
            this.lblEntries_TXT.Text = "lblEntries_TXT";
            this.lblEntries_TXT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.lblEntries_TXT, "TXT file to send to the DOE");
            // 
            // btnSendEntriesTXTFile
            // 
            this.btnSendEntriesTXTFile.Location = new System.Drawing.Point(866, 368);
            this.btnSendEntriesTXTFile.Name = "btnSendEntriesTXTFile";
            this.btnSendEntriesTXTFile.Size = new System.Drawing.Size(213, 43);
            this.btnSendEntriesTXTFile.TabIndex = 38;
            this.btnSendEntriesTXTFile.Text = "Send TXT per Email";
            this.btnSendEntriesTXTFile.UseVisualStyleBackColor = true;
            this.btnSendEntriesTXTFile.Visible = false;
            this.btnSendEntriesTXTFile.Click += new System.EventHandler(this.btnSendEntriesTXTFile_Click);
            // 
            // btnSaveEntriesTXTFile
            // 
            this.btnSaveEntriesTXTFile.Location = new System.Drawing.Point(647, 321);
            this.btnSaveEntriesTXTFile.Name = "btnSaveEntriesTXTFile";
            this.btnSaveEntriesTXTFile.Size = new System.Drawing.Size(216, 43);
            this.btnSaveEntriesTXTFile.TabIndex = 37;
            this.btnSaveEntriesTXTFile.Text = "Save TXT File";
            this.toolTip1.SetToolTip(this.btnSaveEntriesTXTFile, "Save TXT File");
            this.btnSaveEntriesTXTFile.UseVisualStyleBackColor = true;
            this.btnSaveEntriesTXTFile.Click += new System.EventHandler(this.btnSaveEntriesTXTFile_Click);
            // 
            // cCentresEntries
            // 
            this.cCentresEntries.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cCentresEntries.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cCentresEntries.FormattingEnabled = true;
            this.cCentresEntries.Location = new System.Drawing.Point(317, 43);
            this.cCentresEntries.Name = "cCentresEntries";
            this.cCentresEntries.Size = new System.Drawing.Size(308, 23);
            this.cCentresEntries.TabIndex = 31;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(101, 46);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(205, 17);
            this.label2.TabIndex = 30;
            this.label2.Text = "Choose college centre number:";
            // 
            // cBlockEntries
            // 
            this.cBlockEntries.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBlockEntries.FormattingEnabled = true;
            this.cBlockEntries.Location = new System.Drawing.Point(317, 12);
            this.cBlockEntries.Name = "cBlockEntries";
            this.cBlockEntries.Size = new System.Drawing.Size(308, 24);
            this.cBlockEntries.TabIndex = 29;
            // 
            // btnOpenEntriesListinExcel
            // 
            this.btnOpenEntriesListinExcel.Location = new System.Drawing.Point(647, 272);
            this.btnOpenEntriesListinExcel.Name = "btnOpenEntriesListinExcel";
            this.btnOpenEntriesListinExcel.Size = new System.Drawing.Size(216, 43);
            this.btnOpenEntriesListinExcel.TabIndex = 23;
            this.btnOpenEntriesListinExcel.Text = "Open in Excel";
            this.toolTip1.SetToolTip(this.btnOpenEntriesListinExcel, "Open in Excel");
            this.btnOpenEntriesListinExcel.UseVisualStyleBackColor = true;
            this.btnOpenEntriesListinExcel.Click += new System.EventHandler(this.btnOpenEntriesListinExcel_Click);
            // 
            // lblExportEntries
            // 
            this.lblExportEntries.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblExportEntries.Location = new System.Drawing.Point(13, 69);
            this.lblExportEntries.Name = "lblExportEntries";
            this.lblExportEntries.Size = new System.Drawing.Size(612, 33);
            this.lblExportEntries.TabIndex = 28;
            this.lblExportEntries.Text = "lblExportEntries";
            this.lblExportEntries.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(11, 16);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(295, 17);
            this.label3.TabIndex = 25;
            this.label3.Text = "Choose Exam Block to export the Year marks:";
            // 
            // lExpEntries
            // 
            this.lExpEntries.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lExpEntries.Font = new System.Drawing.Font("Courier New", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lExpEntries.FormattingEnabled = true;
            this.lExpEntries.HorizontalScrollbar = true;
            this.lExpEntries.ItemHeight = 16;
            this.lExpEntries.Location = new System.Drawing.Point(13, 105);
            this.lExpEntries.Name = "lExpEntries";
            this.lExpEntries.ScrollAlwaysVisible = true;
            this.lExpEntries.Size = new System.Drawing.Size(612, 292);
            this.lExpEntries.TabIndex = 24;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.panel2);
            this.tabPage4.Controls.Add(this.cMarksPaperType);
            this.tabPage4.Controls.Add(this.label6);
            this.tabPage4.Controls.Add(this.chkMarksTakeTest);
            this.tabPage4.Controls.Add(this.lblExportMarksFN);
            this.tabPage4.Controls.Add(this.chkMarksPaidExam);
            this.tabPage4.Controls.Add(this.btnCheckExportMarks2);
            this.tabPage4.Controls.Add(this.cCentresMarks);
            this.tabPage4.Controls.Add(this.label5);
            this.tabPage4.Controls.Add(this.cBlocksMarks);
            this.tabPage4.Controls.Add(this.label8);
            this.tabPage4.Controls.Add(this.btnSendMarksTXTFile);
            this.tabPage4.Controls.Add(this.btnSaveMarksTXTFile);
            this.tabPage4.Controls.Add(this.btnOpenExportMarksInExcel);
            this.tabPage4.Controls.Add(this.lblYearMarksFN);
            this.tabPage4.Controls.Add(this.btnCheckExportMarks1);
            this.tabPage4.Controls.Add(this.lYearMarks);
            this.tabPage4.Location = new System.Drawing.Point(4, 25);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(886, 439);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Export Marks";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.radBusiness);
            this.panel2.Controls.Add(this.radN1);
            this.panel2.Controls.Add(this.radEngineering);
            this.panel2.Controls.Add(this.radNCV);
            this.panel2.Location = new System.Drawing.Point(643, 12);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(234, 40);
            this.panel2.TabIndex = 60;
            // 
            // radBusiness
            // 
            this.radBusiness.AutoSize = true;
            this.radBusiness.Location = new System.Drawing.Point(65, 8);
            this.radBusiness.Name = "radBusiness";
            this.radBusiness.Size = new System.Drawing.Size(54, 21);
            this.radBusiness.TabIndex = 52;
            this.radBusiness.Text = "BUS";
            this.toolTip1.SetToolTip(this.radBusiness, "Business Term marks");
            this.radBusiness.UseVisualStyleBackColor = true;
            // 
            // radN1
            // 
            this.radN1.AutoSize = true;
            this.radN1.Location = new System.Drawing.Point(183, 8);
            this.radN1.Name = "radN1";
            this.radN1.Size = new System.Drawing.Size(44, 21);
            this.radN1.TabIndex = 59;
            this.radN1.Text = "N1";
            this.toolTip1.SetToolTip(this.radN1, "N1 internal Exam marks");
            this.radN1.UseVisualStyleBackColor = true;
            // 
            // radEngineering
            // 
            this.radEngineering.AutoSize = true;
            this.radEngineering.Checked = true;
            this.radEngineering.Location = new System.Drawing.Point(9, 8);
            this.radEngineering.Name = "radEngineering";
            this.radEngineering.Size = new System.Drawing.Size(56, 21);
            this.radEngineering.TabIndex = 53;
            this.radEngineering.TabStop = true;
            this.radEngineering.Text = "ENG";
            this.toolTip1.SetToolTip(this.radEngineering, "Engineering Term marks");
            this.radEngineering.UseVisualStyleBackColor = true;
            // 
            // radNCV
            // 
            this.radNCV.AutoSize = true;
            this.radNCV.Location = new System.Drawing.Point(122, 8);
            this.radNCV.Name = "radNCV";
            this.radNCV.Size = new System.Drawing.Size(54, 21);
            this.radNCV.TabIndex = 54;
            this.radNCV.Text = "NCV";
            this.toolTip1.SetToolTip(this.radNCV, "NCV Term marks");
            this.radNCV.UseVisualStyleBackColor = true;
            // 
            // cMarksPaperType
            // 
            this.cMarksPaperType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cMarksPaperType.FormattingEnabled = true;
            this.cMarksPaperType.Location = new System.Drawing.Point(785, 81);
            this.cMarksPaperType.Name = "cMarksPaperType";
            this.cMarksPaperType.Size = new System.Drawing.Size(78, 24);
            this.cMarksPaperType.TabIndex = 58;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(786, 60);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(77, 17);
            this.label6.TabIndex = 57;
            this.label6.Text = "Paper type";
            // 
            // chkMarksTakeTest
            // 
            this.chkMarksTakeTest.AutoSize = true;
            this.chkMarksTakeTest.Location = new System.Drawing.Point(647, 81);
            this.chkMarksTakeTest.Name = "chkMarksTakeTest";
            this.chkMarksTakeTest.Size = new System.Drawing.Size(124, 21);
            this.chkMarksTakeTest.TabIndex = 56;
            this.chkMarksTakeTest.Text = "Only Take Test";
            this.chkMarksTakeTest.UseVisualStyleBackColor = true;
            this.chkMarksTakeTest.CheckedChanged += new System.EventHandler(this.chkMarksTakeTest_CheckedChanged);
            // 
            // lblExportMarksFN
            // 
            this.lblExportMarksFN.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblExportMarksFN.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblExportMarksFN.Location = new System.Drawing.Point(647, 179);
            this.lblExportMarksFN.Name = "lblExportMarksFN";
            this.lblExportMarksFN.Size = new System.Drawing.Size(216, 47);
            this.lblExportMarksFN.TabIndex = 41;
            this.lblExportMarksFN.Text = "lblExportMarksFN";
            this.lblExportMarksFN.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkMarksPaidExam
            // 
            this.chkMarksPaidExam.AutoSize = true;
            this.chkMarksPaidExam.Location = new System.Drawing.Point(647, 60);
            this.chkMarksPaidExam.Name = "chkMarksPaidExam";
            this.chkMarksPaidExam.Size = new System.Drawing.Size(126, 21);
            this.chkMarksPaidExam.TabIndex = 55;
            this.chkMarksPaidExam.Text = "Only Paid Exam";
            this.chkMarksPaidExam.UseVisualStyleBackColor = true;
            this.chkMarksPaidExam.CheckedChanged += new System.EventHandler(this.chkMarksPaidExam_CheckedChanged);
            // 
            // btnCheckExportMarks2
            // 
            this.btnCheckExportMarks2.Location = new System.Drawing.Point(647, 147);
            this.btnCheckExportMarks2.Name = "btnCheckExportMarks2";
            this.btnCheckExportMarks2.Size = new System.Drawing.Size(218, 27);
            this.btnCheckExportMarks2.TabIndex = 47;
            this.btnCheckExportMarks2.Text = "Output: Outside students";
            this.toolTip1.SetToolTip(this.btnCheckExportMarks2, "Create check data for EDLES specification 2004");
            this.btnCheckExportMarks2.UseVisualStyleBackColor = true;
            this.btnCheckExportMarks2.Click += new System.EventHandler(this.btnCheckExportMarks2_Click);
            // 
            // cCentresMarks
            // 
            this.cCentresMarks.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cCentresMarks.FormattingEnabled = true;
            this.cCentresMarks.Location = new System.Drawing.Point(317, 43);
            this.cCentresMarks.Name = "cCentresMarks";
            this.cCentresMarks.Size = new System.Drawing.Size(308, 24);
            this.cCentresMarks.TabIndex = 45;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(101, 46);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(205, 17);
            this.label5.TabIndex = 44;
            this.label5.Text = "Choose college centre number:";
            // 
            // cBlocksMarks
            // 
            this.cBlocksMarks.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBlocksMarks.FormattingEnabled = true;
            this.cBlocksMarks.Location = new System.Drawing.Point(317, 12);
            this.cBlocksMarks.Name = "cBlocksMarks";
            this.cBlocksMarks.Size = new System.Drawing.Size(308, 24);
            this.cBlocksMarks.TabIndex = 43;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(11, 16);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(295, 17);
            this.label8.TabIndex = 42;
            this.label8.Text = "Choose Exam Block to export the Year marks:";
            // 
            // btnSendMarksTXTFile
            // 
            this.btnSendMarksTXTFile.Location = new System.Drawing.Point(647, 327);
            this.btnSendMarksTXTFile.Name = "btnSendMarksTXTFile";
            this.btnSendMarksTXTFile.Size = new System.Drawing.Size(216, 43);
            this.btnSendMarksTXTFile.TabIndex = 40;
            this.btnSendMarksTXTFile.Text = "Send TXT per Email";
            this.toolTip1.SetToolTip(this.btnSendMarksTXTFile, "Send to DHET");
            this.btnSendMarksTXTFile.UseVisualStyleBackColor = true;
            this.btnSendMarksTXTFile.Visible = false;
            this.btnSendMarksTXTFile.Click += new System.EventHandler(this.btnSendMarksTXTFile_Click);
            // 
            // btnSaveMarksTXTFile
            // 
            this.btnSaveMarksTXTFile.Location = new System.Drawing.Point(647, 279);
            this.btnSaveMarksTXTFile.Name = "btnSaveMarksTXTFile";
            this.btnSaveMarksTXTFile.Size = new System.Drawing.Size(216, 43);
            this.btnSaveMarksTXTFile.TabIndex = 39;
            this.btnSaveMarksTXTFile.Text = "Save TXT File";
            this.toolTip1.SetToolTip(this.btnSaveMarksTXTFile, "Save data to TEXT file for DHET import");
            this.btnSaveMarksTXTFile.UseVisualStyleBackColor = true;
            this.btnSaveMarksTXTFile.Click += new System.EventHandler(this.btnSaveMarksTXTFile_Click);
            // 
            // btnOpenExportMarksInExcel
            // 
            this.btnOpenExportMarksInExcel.Location = new System.Drawing.Point(647, 231);
            this.btnOpenExportMarksInExcel.Name = "btnOpenExportMarksInExcel";
            this.btnOpenExportMarksInExcel.Size = new System.Drawing.Size(216, 43);
            this.btnOpenExportMarksInExcel.TabIndex = 14;
            this.btnOpenExportMarksInExcel.Text = "Open in Excel";
            this.toolTip1.SetToolTip(this.btnOpenExportMarksInExcel, "Open data in EXCEL");
            this.btnOpenExportMarksInExcel.UseVisualStyleBackColor = true;
            this.btnOpenExportMarksInExcel.Click += new System.EventHandler(this.btnOpenExportMarksInExcel_Click);
            // 
            // lblYearMarksFN
            // 
            this.lblYearMarksFN.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblYearMarksFN.Location = new System.Drawing.Point(13, 69);
            this.lblYearMarksFN.Name = "lblYearMarksFN";
            this.lblYearMarksFN.Size = new System.Drawing.Size(612, 33);
            this.lblYearMarksFN.TabIndex = 21;
            this.lblYearMarksFN.Text = "lblYearMarksFN";
            this.lblYearMarksFN.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnCheckExportMarks1
            // 
            this.btnCheckExportMarks1.Location = new System.Drawing.Point(647, 114);
            this.btnCheckExportMarks1.Name = "btnCheckExportMarks1";
            this.btnCheckExportMarks1.Size = new System.Drawing.Size(218, 28);
            this.btnCheckExportMarks1.TabIndex = 19;
            this.btnCheckExportMarks1.Text = "Output: Internal Students";
            this.toolTip1.SetToolTip(this.btnCheckExportMarks1, "Create check data for EDLES specification 2004");
            this.btnCheckExportMarks1.UseVisualStyleBackColor = true;
            this.btnCheckExportMarks1.Click += new System.EventHandler(this.btnCheckExportMarks1_Click);
            // 
            // lYearMarks
            // 
            this.lYearMarks.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lYearMarks.Font = new System.Drawing.Font("Courier New", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lYearMarks.FormattingEnabled = true;
            this.lYearMarks.ItemHeight = 16;
            this.lYearMarks.Location = new System.Drawing.Point(13, 105);
            this.lYearMarks.Name = "lYearMarks";
            this.lYearMarks.ScrollAlwaysVisible = true;
            this.lYearMarks.Size = new System.Drawing.Size(612, 260);
            this.lYearMarks.TabIndex = 16;
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.pInvestigate);
            this.tabPage6.Controls.Add(this.btnListStudents);
            this.tabPage6.Controls.Add(this.btnInvestigateFinalMarksFile);
            this.tabPage6.Controls.Add(this.btnOpenFinalMarksInExcel);
            this.tabPage6.Controls.Add(this.lblFinalMarksResults);
            this.tabPage6.Controls.Add(this.tnCheckFinalMarks);
            this.tabPage6.Controls.Add(this.tnImportFinalMarks);
            this.tabPage6.Controls.Add(this.lblFinalMarksFN);
            this.tabPage6.Controls.Add(this.label4);
            this.tabPage6.Controls.Add(this.lFinalMarks);
            this.tabPage6.Controls.Add(this.tnBrowseFinalMarks);
            this.tabPage6.Location = new System.Drawing.Point(4, 25);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Size = new System.Drawing.Size(886, 439);
            this.tabPage6.TabIndex = 5;
            this.tabPage6.Text = "Import Final Marks";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // pInvestigate
            // 
            this.pInvestigate.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pInvestigate.Controls.Add(this.gFinalMarks);
            this.pInvestigate.Controls.Add(this.pbInvestigate);
            this.pInvestigate.Controls.Add(this.lblProgressInvestigate);
            this.pInvestigate.Controls.Add(this.lblInvestigate);
            this.pInvestigate.Controls.Add(this.label10);
            this.pInvestigate.Controls.Add(this.btnExportInvestigateToExcel);
            this.pInvestigate.Controls.Add(this.btnCloseInvestigate);
            this.pInvestigate.Location = new System.Drawing.Point(830, 192);
            this.pInvestigate.Name = "pInvestigate";
            this.pInvestigate.Size = new System.Drawing.Size(853, 412);
            this.pInvestigate.TabIndex = 15;
            this.pInvestigate.Visible = false;
            // 
            // gFinalMarks
            // 
            this.gFinalMarks.AllowUserToAddRows = false;
            this.gFinalMarks.AllowUserToDeleteRows = false;
            this.gFinalMarks.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gFinalMarks.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.gFinalMarks.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gFinalMarks.Location = new System.Drawing.Point(12, 48);
            this.gFinalMarks.Name = "gFinalMarks";
            this.gFinalMarks.ReadOnly = true;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.LightSkyBlue;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            this.gFinalMarks.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.gFinalMarks.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gFinalMarks.Size = new System.Drawing.Size(818, 352);
            this.gFinalMarks.TabIndex = 73;
            this.gFinalMarks.Visible = false;
            // 
            // pbInvestigate
            // 
            this.pbInvestigate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pbInvestigate.Location = new System.Drawing.Point(32, 130);
            this.pbInvestigate.Name = "pbInvestigate";
            this.pbInvestigate.Size = new System.Drawing.Size(798, 23);
            this.pbInvestigate.TabIndex = 88;
            // 
            // lblProgressInvestigate
            // 
            this.lblProgressInvestigate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblProgressInvestigate.Location = new System.Drawing.Point(29, 94);
            this.lblProgressInvestigate.Name = "lblProgressInvestigate";
            this.lblProgressInvestigate.Size = new System.Drawing.Size(801, 21);
            this.lblProgressInvestigate.TabIndex = 87;
            this.lblProgressInvestigate.Text = "lblProgressInvestigate";
            this.lblProgressInvestigate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblInvestigate
            // 
            this.lblInvestigate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblInvestigate.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.lblInvestigate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblInvestigate.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInvestigate.Location = new System.Drawing.Point(97, 8);
            this.lblInvestigate.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblInvestigate.Name = "lblInvestigate";
            this.lblInvestigate.Size = new System.Drawing.Size(648, 29);
            this.lblInvestigate.TabIndex = 86;
            this.lblInvestigate.Text = "Expand and investigate Final Marks file";
            this.lblInvestigate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(786, 28);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(54, 17);
            this.label10.TabIndex = 76;
            this.label10.Text = "label10";
            this.label10.Visible = false;
            // 
            // btnExportInvestigateToExcel
            // 
            this.btnExportInvestigateToExcel.Location = new System.Drawing.Point(12, 8);
            this.btnExportInvestigateToExcel.Name = "btnExportInvestigateToExcel";
            this.btnExportInvestigateToExcel.Size = new System.Drawing.Size(78, 29);
            this.btnExportInvestigateToExcel.TabIndex = 75;
            this.btnExportInvestigateToExcel.Text = "Excel";
            this.btnExportInvestigateToExcel.UseVisualStyleBackColor = true;
            this.btnExportInvestigateToExcel.Click += new System.EventHandler(this.btnExportInvestigateToExcel_Click);
            // 
            // btnCloseInvestigate
            // 
            this.btnCloseInvestigate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCloseInvestigate.Location = new System.Drawing.Point(752, 8);
            this.btnCloseInvestigate.Name = "btnCloseInvestigate";
            this.btnCloseInvestigate.Size = new System.Drawing.Size(78, 29);
            this.btnCloseInvestigate.TabIndex = 74;
            this.btnCloseInvestigate.Text = "Close";
            this.btnCloseInvestigate.UseVisualStyleBackColor = true;
            this.btnCloseInvestigate.Click += new System.EventHandler(this.btnCloseInvestigate_Click);
            // 
            // btnListStudents
            // 
            this.btnListStudents.Location = new System.Drawing.Point(712, 269);
            this.btnListStudents.Name = "btnListStudents";
            this.btnListStudents.Size = new System.Drawing.Size(96, 80);
            this.btnListStudents.TabIndex = 16;
            this.btnListStudents.Text = "List students in text file but not in DB";
            this.toolTip1.SetToolTip(this.btnListStudents, "Match all students in text file with DB and report on those not found");
            this.btnListStudents.UseVisualStyleBackColor = true;
            this.btnListStudents.Click += new System.EventHandler(this.btnListStudents_Click);
            // 
            // btnInvestigateFinalMarksFile
            // 
            this.btnInvestigateFinalMarksFile.Location = new System.Drawing.Point(712, 203);
            this.btnInvestigateFinalMarksFile.Name = "btnInvestigateFinalMarksFile";
            this.btnInvestigateFinalMarksFile.Size = new System.Drawing.Size(96, 60);
            this.btnInvestigateFinalMarksFile.TabIndex = 14;
            this.btnInvestigateFinalMarksFile.Text = "Evaluate Final Marks Text File";
            this.toolTip1.SetToolTip(this.btnInvestigateFinalMarksFile, "Open text file and report on all students in the file");
            this.btnInvestigateFinalMarksFile.UseVisualStyleBackColor = true;
            this.btnInvestigateFinalMarksFile.Click += new System.EventHandler(this.btnInvestigateFinalMarksFile_Click);
            // 
            // btnOpenFinalMarksInExcel
            // 
            this.btnOpenFinalMarksInExcel.Location = new System.Drawing.Point(712, 370);
            this.btnOpenFinalMarksInExcel.Name = "btnOpenFinalMarksInExcel";
            this.btnOpenFinalMarksInExcel.Size = new System.Drawing.Size(96, 43);
            this.btnOpenFinalMarksInExcel.TabIndex = 7;
            this.btnOpenFinalMarksInExcel.Text = "Open in Excel";
            this.toolTip1.SetToolTip(this.btnOpenFinalMarksInExcel, "Open list in Excel");
            this.btnOpenFinalMarksInExcel.UseVisualStyleBackColor = true;
            this.btnOpenFinalMarksInExcel.Click += new System.EventHandler(this.btnOpenFinalMarksInExcel_Click);
            // 
            // lblFinalMarksResults
            // 
            this.lblFinalMarksResults.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblFinalMarksResults.Location = new System.Drawing.Point(81, 69);
            this.lblFinalMarksResults.Name = "lblFinalMarksResults";
            this.lblFinalMarksResults.Size = new System.Drawing.Size(612, 33);
            this.lblFinalMarksResults.TabIndex = 13;
            this.lblFinalMarksResults.Text = "lblFinalMarksResults";
            this.lblFinalMarksResults.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tnCheckFinalMarks
            // 
            this.tnCheckFinalMarks.Location = new System.Drawing.Point(712, 105);
            this.tnCheckFinalMarks.Name = "tnCheckFinalMarks";
            this.tnCheckFinalMarks.Size = new System.Drawing.Size(96, 43);
            this.tnCheckFinalMarks.TabIndex = 12;
            this.tnCheckFinalMarks.Text = "Check file";
            this.toolTip1.SetToolTip(this.tnCheckFinalMarks, "Open text file and report on invalid students in text file");
            this.tnCheckFinalMarks.UseVisualStyleBackColor = true;
            this.tnCheckFinalMarks.Click += new System.EventHandler(this.tnCheckFinalMarks_Click);
            // 
            // tnImportFinalMarks
            // 
            this.tnImportFinalMarks.Enabled = false;
            this.tnImportFinalMarks.Location = new System.Drawing.Point(712, 154);
            this.tnImportFinalMarks.Name = "tnImportFinalMarks";
            this.tnImportFinalMarks.Size = new System.Drawing.Size(96, 43);
            this.tnImportFinalMarks.TabIndex = 11;
            this.tnImportFinalMarks.Text = "Import file";
            this.toolTip1.SetToolTip(this.tnImportFinalMarks, "Import correct students into the DB");
            this.tnImportFinalMarks.UseVisualStyleBackColor = true;
            this.tnImportFinalMarks.Click += new System.EventHandler(this.tnImportFinalMarks_Click);
            // 
            // lblFinalMarksFN
            // 
            this.lblFinalMarksFN.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblFinalMarksFN.Location = new System.Drawing.Point(177, 33);
            this.lblFinalMarksFN.Name = "lblFinalMarksFN";
            this.lblFinalMarksFN.Size = new System.Drawing.Size(574, 25);
            this.lblFinalMarksFN.TabIndex = 10;
            this.lblFinalMarksFN.Text = "lblFinalMarksFN";
            this.lblFinalMarksFN.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(78, 33);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(93, 17);
            this.label4.TabIndex = 9;
            this.label4.Text = "File to import:";
            // 
            // lFinalMarks
            // 
            this.lFinalMarks.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lFinalMarks.FormattingEnabled = true;
            this.lFinalMarks.ItemHeight = 16;
            this.lFinalMarks.Location = new System.Drawing.Point(81, 105);
            this.lFinalMarks.Name = "lFinalMarks";
            this.lFinalMarks.Size = new System.Drawing.Size(612, 308);
            this.lFinalMarks.TabIndex = 8;
            // 
            // tnBrowseFinalMarks
            // 
            this.tnBrowseFinalMarks.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tnBrowseFinalMarks.Location = new System.Drawing.Point(757, 26);
            this.tnBrowseFinalMarks.Name = "tnBrowseFinalMarks";
            this.tnBrowseFinalMarks.Size = new System.Drawing.Size(51, 35);
            this.tnBrowseFinalMarks.TabIndex = 7;
            this.tnBrowseFinalMarks.Text = "...";
            this.toolTip1.SetToolTip(this.tnBrowseFinalMarks, "Browse for the final marks text file...");
            this.tnBrowseFinalMarks.UseVisualStyleBackColor = true;
            this.tnBrowseFinalMarks.Click += new System.EventHandler(this.tnBrowseFinalMarks_Click);
            // 
            // tabPage7
            // 
            this.tabPage7.Controls.Add(this.label14);
            this.tabPage7.Controls.Add(this.btnImportColleges);
            this.tabPage7.Controls.Add(this.lColleges);
            this.tabPage7.Controls.Add(this.lblCollegesFile);
            this.tabPage7.Controls.Add(this.btnCheckCollegesFile);
            this.tabPage7.Controls.Add(this.label16);
            this.tabPage7.Controls.Add(this.btnBrowseCollegesFile);
            this.tabPage7.Location = new System.Drawing.Point(4, 25);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Size = new System.Drawing.Size(886, 439);
            this.tabPage7.TabIndex = 6;
            this.tabPage7.Text = "Import Colleges";
            this.tabPage7.UseVisualStyleBackColor = true;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Courier New", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(18, 102);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(336, 51);
            this.label14.TabIndex = 12;
            this.label14.Text = "THE STRUCTURE OF THE FILE TO BE:\r\n<<CENTRE NUMBER>> SPACE <<CENTRE NAME  >>\r\n<< 10" +
    " CHARS    >>       << 40 CHARACRS >>";
            // 
            // btnImportColleges
            // 
            this.btnImportColleges.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnImportColleges.Enabled = false;
            this.btnImportColleges.Location = new System.Drawing.Point(18, 391);
            this.btnImportColleges.Name = "btnImportColleges";
            this.btnImportColleges.Size = new System.Drawing.Size(856, 32);
            this.btnImportColleges.TabIndex = 11;
            this.btnImportColleges.Text = "Replace the current colleges data in the database";
            this.toolTip1.SetToolTip(this.btnImportColleges, "Import colleges received above from DHET (text file)");
            this.btnImportColleges.UseVisualStyleBackColor = true;
            // 
            // lColleges
            // 
            this.lColleges.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lColleges.Font = new System.Drawing.Font("Courier New", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lColleges.FormattingEnabled = true;
            this.lColleges.ItemHeight = 16;
            this.lColleges.Location = new System.Drawing.Point(18, 171);
            this.lColleges.Name = "lColleges";
            this.lColleges.Size = new System.Drawing.Size(856, 212);
            this.lColleges.TabIndex = 10;
            // 
            // lblCollegesFile
            // 
            this.lblCollegesFile.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCollegesFile.Location = new System.Drawing.Point(114, 34);
            this.lblCollegesFile.Name = "lblCollegesFile";
            this.lblCollegesFile.Size = new System.Drawing.Size(530, 48);
            this.lblCollegesFile.TabIndex = 8;
            this.lblCollegesFile.Text = "lblCollegesFile";
            this.lblCollegesFile.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnCheckCollegesFile
            // 
            this.btnCheckCollegesFile.Location = new System.Drawing.Point(707, 34);
            this.btnCheckCollegesFile.Name = "btnCheckCollegesFile";
            this.btnCheckCollegesFile.Size = new System.Drawing.Size(167, 48);
            this.btnCheckCollegesFile.TabIndex = 9;
            this.btnCheckCollegesFile.Text = "Check and load file";
            this.toolTip1.SetToolTip(this.btnCheckCollegesFile, "Check if the file is valid and load the colleges into list box...");
            this.btnCheckCollegesFile.UseVisualStyleBackColor = true;
            this.btnCheckCollegesFile.Click += new System.EventHandler(this.btnCheckCollegesFile_Click);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(15, 57);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(93, 17);
            this.label16.TabIndex = 7;
            this.label16.Text = "File to import:";
            // 
            // btnBrowseCollegesFile
            // 
            this.btnBrowseCollegesFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBrowseCollegesFile.Location = new System.Drawing.Point(650, 34);
            this.btnBrowseCollegesFile.Name = "btnBrowseCollegesFile";
            this.btnBrowseCollegesFile.Size = new System.Drawing.Size(51, 51);
            this.btnBrowseCollegesFile.TabIndex = 6;
            this.btnBrowseCollegesFile.Text = "...";
            this.toolTip1.SetToolTip(this.btnBrowseCollegesFile, "Browse for the colleges text file...");
            this.btnBrowseCollegesFile.UseVisualStyleBackColor = true;
            this.btnBrowseCollegesFile.Click += new System.EventHandler(this.btnBrowseCollegesFile_Click);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.btnRemoveRowExternalSubjects);
            this.tabPage3.Controls.Add(this.btnRefreshBlocks);
            this.tabPage3.Controls.Add(this.cBlocks2);
            this.tabPage3.Controls.Add(this.btnRemoveSelectedBlock);
            this.tabPage3.Controls.Add(this.btnRemoveDuplicates);
            this.tabPage3.Controls.Add(this.lblOfferingsStatus);
            this.tabPage3.Controls.Add(this.PB);
            this.tabPage3.Controls.Add(this.pHelpOfferings);
            this.tabPage3.Controls.Add(this.btnHelpExternalOfferings);
            this.tabPage3.Controls.Add(this.label9);
            this.tabPage3.Controls.Add(this.gOfferings);
            this.tabPage3.Controls.Add(this.btnCheckExternalSubjects);
            this.tabPage3.Controls.Add(this.btnLoadExternalSubjects);
            this.tabPage3.Controls.Add(this.btnImportExternalSubjects);
            this.tabPage3.Controls.Add(this.lblExcelFileExternal);
            this.tabPage3.Controls.Add(this.label11);
            this.tabPage3.Controls.Add(this.btnBrowseExternalSubjects);
            this.tabPage3.Location = new System.Drawing.Point(4, 25);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(886, 439);
            this.tabPage3.TabIndex = 7;
            this.tabPage3.Text = "Import External Subjects";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // btnRemoveRowExternalSubjects
            // 
            this.btnRemoveRowExternalSubjects.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRemoveRowExternalSubjects.Location = new System.Drawing.Point(776, 190);
            this.btnRemoveRowExternalSubjects.Name = "btnRemoveRowExternalSubjects";
            this.btnRemoveRowExternalSubjects.Size = new System.Drawing.Size(96, 43);
            this.btnRemoveRowExternalSubjects.TabIndex = 82;
            this.btnRemoveRowExternalSubjects.Text = "Remove Row";
            this.toolTip1.SetToolTip(this.btnRemoveRowExternalSubjects, "Remove selected row");
            this.btnRemoveRowExternalSubjects.UseVisualStyleBackColor = true;
            this.btnRemoveRowExternalSubjects.Click += new System.EventHandler(this.btnRemoveRowExternalSubjects_Click);
            // 
            // btnRefreshBlocks
            // 
            this.btnRefreshBlocks.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRefreshBlocks.Image = ((System.Drawing.Image)(resources.GetObject("btnRefreshBlocks.Image")));
            this.btnRefreshBlocks.Location = new System.Drawing.Point(848, 284);
            this.btnRefreshBlocks.Name = "btnRefreshBlocks";
            this.btnRefreshBlocks.Size = new System.Drawing.Size(24, 31);
            this.btnRefreshBlocks.TabIndex = 81;
            this.toolTip1.SetToolTip(this.btnRefreshBlocks, "Refresh combo list with current blocks from DHET subjects table");
            this.btnRefreshBlocks.UseVisualStyleBackColor = true;
            this.btnRefreshBlocks.Click += new System.EventHandler(this.btnRefreshBlocks_Click);
            // 
            // cBlocks2
            // 
            this.cBlocks2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cBlocks2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBlocks2.FormattingEnabled = true;
            this.cBlocks2.Location = new System.Drawing.Point(776, 288);
            this.cBlocks2.Name = "cBlocks2";
            this.cBlocks2.Size = new System.Drawing.Size(70, 24);
            this.cBlocks2.TabIndex = 48;
            this.toolTip1.SetToolTip(this.cBlocks2, "Available external blocks in the system");
            // 
            // btnRemoveSelectedBlock
            // 
            this.btnRemoveSelectedBlock.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRemoveSelectedBlock.Location = new System.Drawing.Point(776, 318);
            this.btnRemoveSelectedBlock.Name = "btnRemoveSelectedBlock";
            this.btnRemoveSelectedBlock.Size = new System.Drawing.Size(96, 43);
            this.btnRemoveSelectedBlock.TabIndex = 47;
            this.btnRemoveSelectedBlock.Text = "Remove Block";
            this.toolTip1.SetToolTip(this.btnRemoveSelectedBlock, "Remove selected block");
            this.btnRemoveSelectedBlock.UseVisualStyleBackColor = true;
            this.btnRemoveSelectedBlock.Click += new System.EventHandler(this.btnRemoveSelectedBlock_Click);
            // 
            // btnRemoveDuplicates
            // 
            this.btnRemoveDuplicates.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRemoveDuplicates.Location = new System.Drawing.Point(776, 239);
            this.btnRemoveDuplicates.Name = "btnRemoveDuplicates";
            this.btnRemoveDuplicates.Size = new System.Drawing.Size(96, 43);
            this.btnRemoveDuplicates.TabIndex = 46;
            this.btnRemoveDuplicates.Text = "Remove Duplicates";
            this.toolTip1.SetToolTip(this.btnRemoveDuplicates, "Remove rows in subject list which are marked as duplicate (orange)");
            this.btnRemoveDuplicates.UseVisualStyleBackColor = true;
            this.btnRemoveDuplicates.Click += new System.EventHandler(this.btnRemoveDuplicates_Click);
            // 
            // lblOfferingsStatus
            // 
            this.lblOfferingsStatus.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblOfferingsStatus.Location = new System.Drawing.Point(776, 60);
            this.lblOfferingsStatus.Name = "lblOfferingsStatus";
            this.lblOfferingsStatus.Size = new System.Drawing.Size(96, 23);
            this.lblOfferingsStatus.TabIndex = 45;
            this.lblOfferingsStatus.Text = "lblOfferingsStatus";
            this.lblOfferingsStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // PB
            // 
            this.PB.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PB.Location = new System.Drawing.Point(9, 426);
            this.PB.Name = "PB";
            this.PB.Size = new System.Drawing.Size(761, 9);
            this.PB.TabIndex = 44;
            // 
            // pHelpOfferings
            // 
            this.pHelpOfferings.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pHelpOfferings.Controls.Add(this.label15);
            this.pHelpOfferings.Controls.Add(this.btnCloseHelp);
            this.pHelpOfferings.Controls.Add(this.label12);
            this.pHelpOfferings.Location = new System.Drawing.Point(256, 80);
            this.pHelpOfferings.Name = "pHelpOfferings";
            this.pHelpOfferings.Size = new System.Drawing.Size(330, 224);
            this.pHelpOfferings.TabIndex = 43;
            this.pHelpOfferings.Visible = false;
            // 
            // label15
            // 
            this.label15.BackColor = System.Drawing.Color.Gray;
            this.label15.ForeColor = System.Drawing.Color.White;
            this.label15.Location = new System.Drawing.Point(13, 33);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(300, 173);
            this.label15.TabIndex = 21;
            this.label15.Text = resources.GetString("label15.Text");
            // 
            // btnCloseHelp
            // 
            this.btnCloseHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCloseHelp.Location = new System.Drawing.Point(297, -1);
            this.btnCloseHelp.Name = "btnCloseHelp";
            this.btnCloseHelp.Size = new System.Drawing.Size(32, 25);
            this.btnCloseHelp.TabIndex = 20;
            this.btnCloseHelp.Text = "X";
            this.toolTip1.SetToolTip(this.btnCloseHelp, "Close this popup");
            this.btnCloseHelp.UseVisualStyleBackColor = true;
            this.btnCloseHelp.Click += new System.EventHandler(this.btnCloseHelp_Click);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(13, 8);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(260, 17);
            this.label12.TabIndex = 16;
            this.label12.Text = "SPECIFICATIONS FOR EXCEL FILE";
            // 
            // btnHelpExternalOfferings
            // 
            this.btnHelpExternalOfferings.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnHelpExternalOfferings.Image = global::CollegePRO.Properties.Resources._25;
            this.btnHelpExternalOfferings.Location = new System.Drawing.Point(668, 49);
            this.btnHelpExternalOfferings.Name = "btnHelpExternalOfferings";
            this.btnHelpExternalOfferings.Size = new System.Drawing.Size(27, 34);
            this.btnHelpExternalOfferings.TabIndex = 42;
            this.toolTip1.SetToolTip(this.btnHelpExternalOfferings, "Show detail specification on excel file format");
            this.btnHelpExternalOfferings.UseVisualStyleBackColor = true;
            this.btnHelpExternalOfferings.Click += new System.EventHandler(this.btnHelpExternalOfferings_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(6, 60);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(656, 17);
            this.label9.TabIndex = 41;
            this.label9.Text = "Excel format to have the columns as shown below. To view the format specification" +
    "s, select help button:";
            // 
            // gOfferings
            // 
            this.gOfferings.AllowUserToAddRows = false;
            this.gOfferings.AllowUserToDeleteRows = false;
            this.gOfferings.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gOfferings.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.gOfferings.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gOfferings.Location = new System.Drawing.Point(9, 92);
            this.gOfferings.MultiSelect = false;
            this.gOfferings.Name = "gOfferings";
            this.gOfferings.ReadOnly = true;
            this.gOfferings.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gOfferings.Size = new System.Drawing.Size(761, 331);
            this.gOfferings.TabIndex = 40;
            this.gOfferings.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gOfferings_CellDoubleClick);
            // 
            // btnCheckExternalSubjects
            // 
            this.btnCheckExternalSubjects.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCheckExternalSubjects.Location = new System.Drawing.Point(776, 141);
            this.btnCheckExternalSubjects.Name = "btnCheckExternalSubjects";
            this.btnCheckExternalSubjects.Size = new System.Drawing.Size(96, 43);
            this.btnCheckExternalSubjects.TabIndex = 19;
            this.btnCheckExternalSubjects.Text = "Check Subjects";
            this.toolTip1.SetToolTip(this.btnCheckExternalSubjects, "Check External subjects against:\r\n1. Existing database subjects\r\n2. Block format" +
        "\r\n3. Dates\r\n4. Fix FOS to Business");
            this.btnCheckExternalSubjects.Click += new System.EventHandler(this.btnCheckExternalSubjects_Click);
            // 
            // btnLoadExternalSubjects
            // 
            this.btnLoadExternalSubjects.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLoadExternalSubjects.Location = new System.Drawing.Point(776, 92);
            this.btnLoadExternalSubjects.Name = "btnLoadExternalSubjects";
            this.btnLoadExternalSubjects.Size = new System.Drawing.Size(96, 43);
            this.btnLoadExternalSubjects.TabIndex = 18;
            this.btnLoadExternalSubjects.Text = "Read Excel Subjects";
            this.toolTip1.SetToolTip(this.btnLoadExternalSubjects, "Load External subjects into grid");
            this.btnLoadExternalSubjects.UseVisualStyleBackColor = true;
            this.btnLoadExternalSubjects.Click += new System.EventHandler(this.btnLoadExternalSubjects_Click);
            // 
            // btnImportExternalSubjects
            // 
            this.btnImportExternalSubjects.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnImportExternalSubjects.Enabled = false;
            this.btnImportExternalSubjects.Location = new System.Drawing.Point(776, 367);
            this.btnImportExternalSubjects.Name = "btnImportExternalSubjects";
            this.btnImportExternalSubjects.Size = new System.Drawing.Size(96, 43);
            this.btnImportExternalSubjects.TabIndex = 17;
            this.btnImportExternalSubjects.Text = "Import file";
            this.toolTip1.SetToolTip(this.btnImportExternalSubjects, "Import grid to database");
            this.btnImportExternalSubjects.UseVisualStyleBackColor = true;
            this.btnImportExternalSubjects.Click += new System.EventHandler(this.btnImportExternalSubjects_Click);
            // 
            // lblExcelFileExternal
            // 
            this.lblExcelFileExternal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblExcelFileExternal.Location = new System.Drawing.Point(169, 20);
            this.lblExcelFileExternal.Name = "lblExcelFileExternal";
            this.lblExcelFileExternal.Size = new System.Drawing.Size(646, 25);
            this.lblExcelFileExternal.TabIndex = 16;
            this.lblExcelFileExternal.Text = "lblExcelFileExternal";
            this.lblExcelFileExternal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(33, 24);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(130, 17);
            this.label11.TabIndex = 15;
            this.label11.Text = "Excel File to import:";
            // 
            // btnBrowseExternalSubjects
            // 
            this.btnBrowseExternalSubjects.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBrowseExternalSubjects.Location = new System.Drawing.Point(821, 13);
            this.btnBrowseExternalSubjects.Name = "btnBrowseExternalSubjects";
            this.btnBrowseExternalSubjects.Size = new System.Drawing.Size(51, 35);
            this.btnBrowseExternalSubjects.TabIndex = 13;
            this.btnBrowseExternalSubjects.Text = "...";
            this.toolTip1.SetToolTip(this.btnBrowseExternalSubjects, "Browse for the external subjects excel file");
            this.btnBrowseExternalSubjects.UseVisualStyleBackColor = true;
            this.btnBrowseExternalSubjects.Click += new System.EventHandler(this.btnBrowseExternalSubjects_Click);
            // 
            // AStstrip
            // 
            this.AStstrip.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.AStstrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsEmailManagement,
            this.tsSMSManagement,
            this.tsSetPrices,
            this.tsReporting,
            this.toolStripLabel1,
            this.ExitBtn});
            this.AStstrip.Location = new System.Drawing.Point(0, 0);
            this.AStstrip.Name = "AStstrip";
            this.AStstrip.Size = new System.Drawing.Size(921, 39);
            this.AStstrip.TabIndex = 14;
            this.AStstrip.Text = "toolStrip1";
            // 
            // tsEmailManagement
            // 
            this.tsEmailManagement.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsEmailManagement.Image = ((System.Drawing.Image)(resources.GetObject("tsEmailManagement.Image")));
            this.tsEmailManagement.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsEmailManagement.Name = "tsEmailManagement";
            this.tsEmailManagement.Size = new System.Drawing.Size(36, 36);
            this.tsEmailManagement.Text = "Options";
            this.tsEmailManagement.ToolTipText = "Email Management (to students in current list)";
            this.tsEmailManagement.Visible = false;
            // 
            // tsSMSManagement
            // 
            this.tsSMSManagement.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsSMSManagement.Image = ((System.Drawing.Image)(resources.GetObject("tsSMSManagement.Image")));
            this.tsSMSManagement.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsSMSManagement.Name = "tsSMSManagement";
            this.tsSMSManagement.Size = new System.Drawing.Size(36, 36);
            this.tsSMSManagement.Text = "toolStripButton3";
            this.tsSMSManagement.ToolTipText = "SMS Management (to students in current list)";
            this.tsSMSManagement.Visible = false;
            // 
            // tsSetPrices
            // 
            this.tsSetPrices.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsSetPrices.Image = ((System.Drawing.Image)(resources.GetObject("tsSetPrices.Image")));
            this.tsSetPrices.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsSetPrices.Name = "tsSetPrices";
            this.tsSetPrices.Size = new System.Drawing.Size(36, 36);
            this.tsSetPrices.Text = "toolStripButton1";
            this.tsSetPrices.ToolTipText = "Set college prices per level";
            this.tsSetPrices.Visible = false;
            // 
            // tsReporting
            // 
            this.tsReporting.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsReporting.Image = ((System.Drawing.Image)(resources.GetObject("tsReporting.Image")));
            this.tsReporting.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsReporting.Name = "tsReporting";
            this.tsReporting.Size = new System.Drawing.Size(36, 36);
            this.tsReporting.Text = "toolStripButton4";
            this.tsReporting.ToolTipText = "Reports";
            this.tsReporting.Visible = false;
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(19, 36);
            this.toolStripLabel1.Text = "    ";
            // 
            // ExitBtn
            // 
            this.ExitBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ExitBtn.Image = ((System.Drawing.Image)(resources.GetObject("ExitBtn.Image")));
            this.ExitBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ExitBtn.Name = "ExitBtn";
            this.ExitBtn.Size = new System.Drawing.Size(36, 36);
            this.ExitBtn.ToolTipText = "Exit this fine program";
            this.ExitBtn.Click += new System.EventHandler(this.ExitBtn_Click);
            // 
            // frmDepartment
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(921, 535);
            this.Controls.Add(this.AStstrip);
            this.Controls.Add(this.tabControl1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmDepartment";
            this.Text = "Department Communications Landing Page - 2004";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmDepartment_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.pCloudEntries.ResumeLayout(false);
            this.pCloudEntries.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.tabPage6.ResumeLayout(false);
            this.tabPage6.PerformLayout();
            this.pInvestigate.ResumeLayout(false);
            this.pInvestigate.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gFinalMarks)).EndInit();
            this.tabPage7.ResumeLayout(false);
            this.tabPage7.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.pHelpOfferings.ResumeLayout(false);
            this.pHelpOfferings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gOfferings)).EndInit();
            this.AStstrip.ResumeLayout(false);
            this.AStstrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

            }
        }
    }
