/*
 * Adds or edits one subject line of a student in the Subjects table. A title starting with "Edit"
 * loads the existing line. Any other title takes the exam block from the invoice and takes the
 * starting language, attendance and field of study from the student's newest Subjects line whose
 * SubjectNo isn't '0000000001'. Either way the subject list is then filled from dSubjects for that
 * block, the exam centres from Colleges, and the prices from MainForm's list. On save, the
 * catalogue fields of the chosen dSubjects row and the values typed on the form are inserted or
 * updated, and sEdit carries the choice of mode from the constructor to the save.
 */
using ncSystem;
using System;
using System.Data.OleDb;
using System.Windows.Forms;

namespace CollegePRO
{
    public partial class frmStudentSubjects : Form
    {
        /// <summary>
        /// sEdit holds the Subjects ID being edited, or "" when adding, and decides insert or
        /// update on save. sBlock is the exam block (ExDate) that filters the subject list.
        /// sCurrent is SubjectNo followed by CourseNo of the edited line and is used to preselect
        /// it.
        /// </summary>
        private string sSID, sInvoice = "", sEdit = "", sBlock = "", sCurrent = "";
        /// <summary>
        /// One reader field is reused for each query in turn, and each one is closed before the
        /// next is opened.
        /// </summary>
        private OleDbDataReader dr;

        // ------  public declarations -------
        // special constructor: lID is the Subjects line when the title starts with "Edit", else the student invoice (SInvoices.ID) to add a line to
        public frmStudentSubjects(string lTitle, string lID, string lSID, string lProgram)
        {
            InitializeComponent();
            this.Text = lTitle;
            sSID = lSID;
            lblProgram.Text = "Programme: " + lProgram;
            cLang.Text = "E"; cAtt.SelectedIndex = 0;
            // Defaults the exam centre to this college's own centre; an edited line replaces it
            // with its stored Exam, and the Colleges rows are added below as further choices.
            cExam.Text = MainForm.sCentreNo + " " + MainForm.sCentreName;
            using (OleDbConnection lConn = openDB())
            {
                if (lTitle.StartsWith("Edit"))
                {
                    sEdit = lID;
                    dr = readSQL(lConn, "Select * from Subjects where ID = ?", Gen.StrInt(lID));
                    if (dr.Read())
                    {
                        sInvoice = dr["IID"].ToString();
                        sBlock = dr["ExDate"].ToString();
                        sCurrent = dr["SubjectNo"].ToString() + dr["CourseNo"].ToString();
                        txtAmount.Text = Gen.StrFloat(dr["Amount"].ToString()).ToString("0.00");
                        cLang.Text = dr["Lang"].ToString();
                        // Att "1" maps to the first attendance entry and any other value to the
                        // second, so on save a value other than 1 or 2 comes back as 2.
                        cAtt.SelectedIndex = dr["Att"].ToString() == "1" ? 0 : 1;
                        cFOS.Text = dr["FOS"].ToString();
                        cExam.Text = dr["Exam"].ToString();
                    }
                    dr.Close();
                }
                else
                {
                    sInvoice = lID;
                    dr = readSQL(lConn, "Select * from SInvoices where ID = ?", Gen.StrInt(lID));
                    // A new line belongs to the invoice's block, so the subject list below only
                    // offers subjects of that block.
                    if (dr.Read()) sBlock = dr["ExDate"].ToString();
                    dr.Close();
                    // a new line takes the attendance, field of study and language of the student's last subject
                    dr = readSQL(lConn, "Select * from Subjects where SID = ? and SubjectNo <> '0000000001' order by ID desc", Gen.StrInt(lSID));
                    if (dr.Read())
                    {
                        cLang.Text = dr["Lang"].ToString();
                        cAtt.SelectedIndex = dr["Att"].ToString() == "1" ? 0 : 1;
                        cFOS.Text = dr["FOS"].ToString();
                    }
                    dr.Close();
                }
                lblBlock.Text = "Block: " + sBlock;
                // the subjects DHET offers in the invoice's block
                dr = readSQL(lConn, "Select * from dSubjects where ExDate = ? and SubjectNo <> '0000000001' order by cEng, sEng", sBlock);
                while (dr.Read())
                {
                    cSubjects.Items.Add(new itemData(dr["cEng"].ToString() + " - " + dr["sEng"].ToString() + " (" + dr["SubjectNo"].ToString() + ")", 0, dr["ID"].ToString()));
                    // An edited line whose SubjectNo+CourseNo has no match in this block leaves
                    // the list unselected, and save then only updates the typed fields.
                    if (dr["SubjectNo"].ToString() + dr["CourseNo"].ToString() == sCurrent) cSubjects.SelectedIndex = cSubjects.Items.Count - 1;
                }
                dr.Close();
                dr = readSQL(lConn, "Select * from Colleges order by College");
                while (dr.Read()) cExam.Items.Add(dr["CentreNo"].ToString() + " " + dr["College"].ToString());
                dr.Close();
            }
            // the price list as MainForm loaded it
            for (int i = 1; i <= MainForm.jNOP; i++)
                cPrices.Items.Add(new itemData(MainForm.jPrices[i, 0] + "  " + MainForm.jPrices[i, 1] + "  " + Gen.StrFloat(MainForm.jPrices[i, 2]).ToString("0.00"), i, MainForm.jPrices[i, 2]));
        }
        /// <summary>
        /// Opens a connection to the main database with the ACE OLE DB provider; the caller owns it
        /// and disposes it.
        /// </summary>
        private OleDbConnection openDB()
        {
            OleDbConnection lConn = new OleDbConnection("PROVIDER=Microsoft.ACE.OLEDB.12.0;Data Source=" + MainForm.jMainDB);
            lConn.Open();
            return lConn;
        }
        /// <summary>
        /// OLE DB binds "?" placeholders by position, so lValues must be given in the order the
        /// placeholders appear. The reader is returned open for the caller to close.
        /// </summary>
        private OleDbDataReader readSQL(OleDbConnection lConn, string lSQL, params object[] lValues)
        {
            OleDbCommand lCmd = new OleDbCommand(lSQL, lConn);
            foreach (object lVal in lValues) lCmd.Parameters.AddWithValue("?", lVal);
            return lCmd.ExecuteReader();
        }
        /// <summary>
        /// SelectedIndex is -1 when the list is cleared, so there is no item to read.
        /// </summary>
        private void cPrices_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cPrices.SelectedIndex == -1) return;
            // Copies the value carried by the chosen price item into the amount with two decimals;
            // the amount can still be typed over afterwards.
            txtAmount.Text = Gen.StrFloat(((itemData)cPrices.SelectedItem)._itemString).ToString("0.00");
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void btnSave_Click(object sender, EventArgs e)
        {
            // a line being edited whose subject is no longer offered keeps its subject
            if ((sEdit == "" && cSubjects.SelectedIndex == -1) || cFOS.Text.Trim() == "")
            {
                MessageBox.Show("Select the subject and the field of study", "Invalid Input");
                return;
            }
            string lExam = cExam.Text.Trim();
            // The centre text is cut to its first 50 characters.
            if (lExam.Length > 50) lExam = lExam.Substring(0, 50);
            // Rounded to cents, e.g. "150.456" is stored as 150.46.
            double lAmount = Math.Round((double)Gen.StrFloat(txtAmount.Text), 2);
            string lAtt = cAtt.SelectedIndex == 0 ? "1" : "2";
            try
            {
                using (OleDbConnection lConn = openDB())
                {
                    OleDbCommand lCmd;
                    // The earlier check means this branch only happens while editing, so only the
                    // typed fields and the line ID are bound.
                    if (cSubjects.SelectedIndex == -1)
                        lCmd = new OleDbCommand("Update Subjects set Amount = ?, Lang = ?, Att = ?, FOS = ?, Exam = ? where ID = ?", lConn);
                    else
                    {
                        // Fetches the chosen catalogue row by the ID carried in the list item, so
                        // the line gets that row's course, block and paper details.
                        dr = readSQL(lConn, "Select * from dSubjects where ID = ?", ((itemData)cSubjects.SelectedItem)._itemString);
                        if (!dr.Read())
                        {
                            MessageBox.Show("Cannot find the subject?", "Data Error");
                            return;
                        }
                        DateTime lDate;
                        // An exam date that can't be parsed is stored as 1 January 1950.
                        if (!DateTime.TryParse(dr["ExamDate"].ToString(), out lDate)) lDate = new DateTime(1950, 1, 1);
                        string lActive = dr["SubjectActive"].ToString().ToUpper();
                        // A new line starts with fixed values for its mark, presence, payment and
                        // result fields. cAfr and sAfr are written as empty text.
                        if (sEdit == "")
                            lCmd = new OleDbCommand("Insert into Subjects(CourseNo, ExDate, MinSub, MaxSub, cAfr, cEng, SubjectNo, SubjectActive, sMin, sAfr, sEng, ExamDate, Future1, PNum, " +
                                "Amount, Lang, Att, FOS, Exam, SID, IID, Mark, Present, RMark, EMark, TOM, PaidExam, TakeTest, ExamAmount, Result) " +
                                "Values(?, ?, ?, ?, '', ?, ?, ?, ?, '', ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, 0, False, 0, 0, '01', True, False, 0, '0')", lConn);
                        else
                            lCmd = new OleDbCommand("Update Subjects set CourseNo = ?, ExDate = ?, MinSub = ?, MaxSub = ?, cEng = ?, SubjectNo = ?, SubjectActive = ?, sMin = ?, " +
                                "sEng = ?, ExamDate = ?, Future1 = ?, PNum = ?, Amount = ?, Lang = ?, Att = ?, FOS = ?, Exam = ? where ID = ?", lConn);
                        // These twelve values fill the first twelve placeholders of both the
                        // insert and the update, so their order must follow the column lists
                        // above.
                        lCmd.Parameters.AddWithValue("?", dr["CourseNo"].ToString());
                        lCmd.Parameters.AddWithValue("?", dr["ExDate"].ToString());
                        lCmd.Parameters.AddWithValue("?", Gen.StrInt(dr["MinSub"].ToString()));
                        lCmd.Parameters.AddWithValue("?", Gen.StrInt(dr["MaxSub"].ToString()));
                        lCmd.Parameters.AddWithValue("?", dr["cEng"].ToString());
                        lCmd.Parameters.AddWithValue("?", dr["SubjectNo"].ToString());
                        // SubjectActive counts as true only when its text is TRUE, 1 or -1, in any
                        // letter case.
                        lCmd.Parameters.AddWithValue("?", lActive == "TRUE" || lActive == "1" || lActive == "-1");
                        lCmd.Parameters.AddWithValue("?", Gen.StrInt(dr["sMin"].ToString()));
                        lCmd.Parameters.AddWithValue("?", dr["sEng"].ToString());
                        lCmd.Parameters.AddWithValue("?", lDate);
                        lCmd.Parameters.AddWithValue("?", dr["Future1"].ToString());
                        lCmd.Parameters.AddWithValue("?", dr["PaperNum"].ToString());
                        // Closed here so the reader is no longer open when the command runs.
                        dr.Close();
                    }
                    // The five typed values follow in the same order in all three statements.
                    lCmd.Parameters.AddWithValue("?", lAmount);
                    lCmd.Parameters.AddWithValue("?", cLang.Text);
                    lCmd.Parameters.AddWithValue("?", Gen.StrInt(lAtt));
                    lCmd.Parameters.AddWithValue("?", cFOS.Text.Trim());
                    lCmd.Parameters.AddWithValue("?", lExam);
                    // The insert ends with the student and invoice IDs; both updates end with the
                    // line's own ID.
                    if (sEdit == "")
                    {
                        lCmd.Parameters.AddWithValue("?", Gen.StrInt(sSID));
                        lCmd.Parameters.AddWithValue("?", Gen.StrInt(sInvoice));
                    }
                    else lCmd.Parameters.AddWithValue("?", Gen.StrInt(sEdit));
                    lCmd.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                // The form stays open after a database error so the user can correct the values
                // and save again.
                MessageBox.Show(ex.Message, "DATA ERROR");
                return;
            }
            this.Close();
        }
    }
}
