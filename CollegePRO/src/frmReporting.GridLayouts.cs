/*
 * Sets up the report grid gP for one of thirteen layouts and handles double-clicks on it for
 * in-place edits and file viewing. InitGrid is called with a layout number. It stores that number
 * in lastWho, sets the column count, names, widths, visibility and alignment, and for layouts 1 to
 * 3 sets the excelHeading title. gP_CellDoubleClick relies on the column positions those layouts
 * define: column 0 holds the record ID, column 6 the email, column 7 the cell number and column 9
 * PDF paths. It writes changes through DB.DBExec and reuses the shared MySQL field for both the
 * SQL text and the result that comes back.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.OleDb;
using ncSystem;
using MailBee.Mime;
using MailBee.SmtpMail;
using System.Security.Cryptography;
using System.IO;

namespace CollegePRO
{
    public partial class frmReporting : Form
    {
        //  ================================================================================
        void InitGrid(int Who)
        {
            // The selected layout number is kept in lastWho even when it matches none of the
            // blocks below. A value outside 1 to 13 changes nothing else on the grid.
            lastWho = Who;
            // The blocks are separate if statements rather than an else chain, so each call runs
            // at most one matching block.
            if ( Who == 1 )
            {
                // Setting ColumnCount adds or removes columns only at the end, so columns kept
                // from the previous layout keep any width, visibility or alignment this block does
                // not set again.
                gP.ColumnCount = 12;
                gP.GridColor = System.Drawing.Color.Blue;
                // Column 0 carries the record ID that gP_CellDoubleClick reads to build its update
                // and select statements. It is hidden but still holds a value in each row.
                gP.Columns[0].Name = "IID";    gP.Columns[0].Visible = false;
                gP.Columns[1].Name = "Student";
                gP.Columns[2].Name = "IDNo";
                gP.Columns[3].Name = "Invoice";
                gP.Columns[4].Name = "Date";
                gP.Columns[5].Name = "Amount";
                gP.Columns[6].Name = "Email";
                gP.Columns[7].Name = "Cell";
                gP.Columns[8].Name = "Dummy";
                gP.Columns[9].Name = "PDF";
                gP.Columns[10].Name = "Progress/Result";
                // SID in the last column is hidden like IID, so it stays available as row data
                // without taking screen space.
                gP.Columns[11].Name = "SID";    gP.Columns[11].Visible = false;

                gP.Columns[1].Width = 200;
                gP.Columns[2].Width = 150;
                gP.Columns[3].Width = 100;
                gP.Columns[4].Width = 100;
                gP.Columns[5].Width = 100;
                gP.Columns[6].Width = 250;
                gP.Columns[7].Width = 100;
                // Dummy is hidden, so no width or alignment is set for it.
                gP.Columns[8].Visible = false;
                // Column 9 holds one or more PDF paths, so it is wide. The double-click handler
                // opens these paths.
                gP.Columns[9].Width = 300;
                gP.Columns[10].Width = 100;
                gP.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                gP.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                gP.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                gP.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                gP.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                gP.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                gP.Columns[7].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                gP.Columns[9].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                gP.Columns[10].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                // A new Font object is created on every call and assigned as the grid's default
                // cell font.
                gP.DefaultCellStyle.Font = new Font("Tahoma", 10);
                gP.RowHeadersVisible = true;
                // Row headers stay visible at a fixed width of 63 in every layout, which leaves
                // room for the row selector.
                gP.RowHeadersWidth = 63;
                gP.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                // The heading uses today's date in dd MMM yyyy form, upper-cased, so the month
                // abbreviation prints in capitals. The month name follows the current culture.
                excelHeading = "OUTSTANDING INVOICES AS ON " + DateTime.Today.ToString("dd MMM yyyy").ToUpper();
            }
            // The company invoice layout has 11 columns. Email sits in column 6, which is the
            // column the Company branch of the double-click handler edits.
            if ( Who == 2 )
            {
                gP.ColumnCount = 11;
                gP.GridColor = System.Drawing.Color.Blue;
                gP.Columns[0].Name = "IID";     gP.Columns[0].Visible = false;
                gP.Columns[1].Name = "Company";
                gP.Columns[2].Name = "Invoice";
                gP.Columns[3].Name = "Inv date";
                gP.Columns[4].Name = "Amount";
                gP.Columns[5].Name = "Contact";
                gP.Columns[6].Name = "Email";
                gP.Columns[7].Name = "Telephone";
                // StudInvoices is hidden, so its value stays in the row without being shown. No
                // width is set for it.
                gP.Columns[8].Name = "StudInvoices";    gP.Columns[8].Visible = false;
                gP.Columns[9].Name = "PDF";
                gP.Columns[10].Name = "Progress/Result";

                gP.Columns[1].Width = 250;
                gP.Columns[2].Width = 70;
                gP.Columns[3].Width = 100;
                gP.Columns[4].Width = 100;
                gP.Columns[5].Width = 200;
                gP.Columns[6].Width = 250;
                gP.Columns[7].Width = 100;
                gP.Columns[9].Width = 300;
                gP.Columns[10].Width = 100;
                gP.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                gP.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                gP.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                gP.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                gP.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                gP.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                gP.Columns[7].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                gP.DefaultCellStyle.Font = new Font("Tahoma", 10);
                gP.RowHeadersVisible = true;
                gP.RowHeadersWidth = 63;
                gP.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                // This sets the same heading text as layout 1.
                excelHeading = "OUTSTANDING INVOICES AS ON " + DateTime.Today.ToString("dd MMM yyyy").ToUpper();
            }
            // The exam layout keeps Email at 6 and Cell at 7, matching layout 1, so the Student
            // double-click edits apply here too. Column 9 here is R2 rather than PDF.
            if ( Who == 3 )
            {
                gP.ColumnCount = 12;
                gP.GridColor = System.Drawing.Color.Blue;
                gP.Columns[0].Name = "IID";
                gP.Columns[1].Name = "Student";
                gP.Columns[2].Name = "IDNo";
                gP.Columns[3].Name = "Exam Centre";
                gP.Columns[4].Name = "Block";
                gP.Columns[5].Name = "NOS";
                gP.Columns[6].Name = "Email";
                gP.Columns[7].Name = "Cell";
                gP.Columns[8].Name = "R1";
                gP.Columns[9].Name = "R2";
                gP.Columns[10].Name = "Term";
                gP.Columns[11].Name = "Final";
                // Column 0 is hidden after the names are assigned. The order does not matter,
                // because both only set properties.
                gP.Columns[0].Visible = false;

                gP.Columns[1].Width = 150;
                gP.Columns[2].Width = 130;
                gP.Columns[3].Width = 200;
                gP.Columns[4].Width = 65;
                gP.Columns[5].Width = 50;
                gP.Columns[6].Width = 150;
                gP.Columns[7].Width = 100;
                // Columns 8 to 11 get alignment but no width here, so they keep their current
                // width: the default for new columns, or whatever a previous layout left.
                gP.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                gP.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                gP.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                gP.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                gP.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                gP.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                gP.Columns[7].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                gP.Columns[8].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                gP.Columns[9].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                gP.Columns[10].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                gP.Columns[11].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                gP.DefaultCellStyle.Font = new Font("Tahoma", 10);
                gP.RowHeadersVisible = true;
                gP.RowHeadersWidth = 63;
                gP.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                // Layout 3 also sets excelHeading to the outstanding-invoices title. Layouts 4 to
                // 13 leave excelHeading as the last value set.
                excelHeading = "OUTSTANDING INVOICES AS ON " + DateTime.Today.ToString("dd MMM yyyy").ToUpper();
            }
            if (Who == 4 )
            {
                // This is a three-column count layout with no hidden ID column.
                gP.ColumnCount = 3;
                gP.GridColor = System.Drawing.Color.Blue;
                // Column 0 is made visible explicitly because layouts 1, 2, 3 and 5 hide it.
                // Without this, a grid switched from one of those would keep the Count column
                // hidden.
                gP.Columns[0].Visible = true;
                gP.Columns[0].Name = "Count";
                gP.Columns[1].Name = "s-Code";
                // The s-Code column sits between the count and the subject name.
                gP.Columns[2].Name = "Subject";

                gP.Columns[0].Width = 100;
                gP.Columns[1].Width = 100;
                gP.Columns[2].Width = 300;
                gP.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                gP.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                gP.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                gP.DefaultCellStyle.Font = new Font("Tahoma", 10);
                gP.RowHeadersVisible = true;
                gP.RowHeadersWidth = 63;
                gP.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            }
            if (Who == 5 )
            {
                // The five-column student-by-subject list uses a hidden ID in column 0.
                gP.ColumnCount = 5;
                gP.GridColor = System.Drawing.Color.Blue;
                gP.Columns[0].Name = "ID";
                gP.Columns[1].Name = "Student";
                gP.Columns[2].Name = "ID No";
                gP.Columns[3].Name = "s-Code";
                gP.Columns[4].Name = "Subject";

                // Visible false keeps the ID column out of sight while its value stays available in
                // the row (a width below the column's minimum would throw).
                gP.Columns[1].Width = 200;
                // Column 0 gets no width here, only Visible false a few lines below.
                gP.Columns[2].Width = 130;
                gP.Columns[3].Width = 100;
                gP.Columns[4].Width = 400;
                gP.Columns[0].Visible = false;
                // Column 4 (Subject) is not given an alignment, so it keeps its current one.
                gP.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                gP.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                gP.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                gP.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                gP.DefaultCellStyle.Font = new Font("Tahoma", 10);
                gP.RowHeadersVisible = true;
                gP.RowHeadersWidth = 63;
                gP.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            }
            if (Who == 6 )
            {
                // This layout has four columns. Column 0 is a visible number rather than an ID.
                gP.ColumnCount = 4;
                gP.GridColor = System.Drawing.Color.Blue;
                gP.Columns[0].Name = "Number";
                gP.Columns[1].Name = "S-Number";
                gP.Columns[2].Name = "Subject";
                gP.Columns[3].Name = "Date";
                gP.Columns[0].Width = 100;
                gP.Columns[1].Width = 100;
                gP.Columns[2].Width = 300;
                gP.Columns[3].Width = 100;
                // Visible is reset to true for the same reason as in layout 4.
                gP.Columns[0].Visible = true;
                gP.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                gP.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                gP.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                gP.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                gP.DefaultCellStyle.Font = new Font("Tahoma", 10);
                gP.RowHeadersVisible = true;
                gP.RowHeadersWidth = 63;
                gP.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            }
            if (Who == 7 )
            {
                // This is a three-column criterion count layout.
                gP.ColumnCount = 3;
                gP.GridColor = System.Drawing.Color.Blue;
                // The first column has an empty header name and is 30 wide, so it holds only a
                // short marker.
                gP.Columns[0].Name = "";
                gP.Columns[1].Name = "Criterion";
                gP.Columns[2].Name = "Count";
                gP.Columns[0].Width = 30;
                gP.Columns[1].Width = 300;
                gP.Columns[2].Width = 100;
                gP.Columns[0].Visible = true;
                gP.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                gP.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                gP.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                gP.DefaultCellStyle.Font = new Font("Tahoma", 10);
                gP.RowHeadersVisible = true;
                gP.RowHeadersWidth = 63;
                gP.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            }
            if (Who == 8 )
            {
                // The nine-column block statistics layout sets widths only for columns 0 to 5.
                // Columns 6 to 8 keep their current widths.
                gP.ColumnCount = 9;
                gP.GridColor = System.Drawing.Color.Blue;
                gP.Columns[0].Name = "Block";
                gP.Columns[1].Name = "Subject";
                gP.Columns[2].Name = "ToT #";
                gP.Columns[3].Name = "Tot Term";
                gP.Columns[4].Name = "Term %";
                gP.Columns[5].Name = "Tot Exam";
                gP.Columns[6].Name = "Exam %";
                gP.Columns[7].Name = "% Failed";
                gP.Columns[8].Name = "% Passed";
                gP.Columns[0].Width = 100;
                gP.Columns[1].Width = 300;
                gP.Columns[2].Width = 100;
                gP.Columns[3].Width = 100;
                gP.Columns[4].Width = 100;
                gP.Columns[5].Width = 100;
                // This resets column 0 to visible for the same reason as in layout 4.
                gP.Columns[0].Visible = true;
                gP.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                gP.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                gP.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                gP.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                gP.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                gP.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                gP.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                gP.Columns[7].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                gP.Columns[8].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                gP.DefaultCellStyle.Font = new Font("Tahoma", 10);
                gP.RowHeadersVisible = true;
                gP.RowHeadersWidth = 63;
                gP.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            }
            if (Who == 9 )
            {
                // The five-column name and address list aligns every column left.
                gP.ColumnCount = 5;
                gP.GridColor = System.Drawing.Color.Blue;
                gP.Columns[0].Name = "Surname";
                gP.Columns[1].Name = "Initials";
                gP.Columns[2].Name = "Title";
                gP.Columns[3].Name = "Address";
                gP.Columns[4].Name = "Postal code";

                gP.Columns[0].Width = 200;
                gP.Columns[1].Width = 100;
                gP.Columns[2].Width = 100;
                gP.Columns[3].Width = 200;
                gP.Columns[4].Width = 100;
                // This resets column 0 to visible, since an earlier layout may have hidden it.
                gP.Columns[0].Visible = true;
                gP.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                gP.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                gP.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                gP.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                gP.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                gP.DefaultCellStyle.Font = new Font("Tahoma", 10);
                gP.RowHeadersVisible = true;
                gP.RowHeadersWidth = 63;
                gP.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            }
            if ( Who == 10 )
            {
                // This is a three-column layout listing student counts per block and subject.
                gP.ColumnCount = 3;
                gP.GridColor = System.Drawing.Color.Blue;
                gP.Columns[0].Name = "Block";
                gP.Columns[1].Name = "Subject";
                gP.Columns[2].Name = "Students";
                gP.Columns[0].Width = 100;
                gP.Columns[1].Width = 400;
                gP.Columns[2].Width = 100;
                gP.Columns[0].Visible = true;
                gP.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                gP.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                gP.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                gP.DefaultCellStyle.Font = new Font("Tahoma", 10);
                gP.RowHeadersVisible = true;
                gP.RowHeadersWidth = 63;
                gP.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            }
            if (Who == 11)
            {
                // The nine-column per-student marks layout sets an explicit width for every
                // column.
                gP.ColumnCount = 9;
                gP.GridColor = System.Drawing.Color.Blue;
                gP.Columns[0].Name = "Block";
                gP.Columns[1].Name = "Subject";
                gP.Columns[2].Name = "Student";
                gP.Columns[3].Name = "Coll #";
                gP.Columns[4].Name = "ID #";
                gP.Columns[5].Name = "R1";
                gP.Columns[6].Name = "R2";
                gP.Columns[7].Name = "Term";
                gP.Columns[8].Name = "Final";

                gP.Columns[0].Width = 60;
                gP.Columns[1].Width = 250;
                gP.Columns[2].Width = 130;
                gP.Columns[3].Width = 115;
                gP.Columns[4].Width = 115;
                gP.Columns[5].Width = 60;
                gP.Columns[6].Width = 60;
                gP.Columns[7].Width = 60;
                gP.Columns[8].Width = 60;
                // Column 0 is reset to visible, like the other layouts that reuse it for data.
                gP.Columns[0].Visible = true;
                gP.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                gP.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                gP.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                gP.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                gP.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                gP.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                gP.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                gP.Columns[7].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                gP.Columns[8].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                gP.DefaultCellStyle.Font = new Font("Tahoma", 10);
                gP.RowHeadersVisible = true;
                gP.RowHeadersWidth = 63;
                gP.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            }
            if (Who == 12)
            {
                // The five-column error listing shows each student with a birth date and an error
                // text.
                gP.ColumnCount = 5;
                gP.GridColor = System.Drawing.Color.Blue;
                gP.Columns[0].Name = "Block";
                gP.Columns[1].Name = "Student";
                gP.Columns[2].Name = "ID #";
                gP.Columns[3].Name = "B DATE";
                gP.Columns[4].Name = "ERROR";

                gP.Columns[0].Width = 100;
                gP.Columns[1].Width = 250;
                gP.Columns[2].Width = 150;
                gP.Columns[3].Width = 150;
                gP.Columns[4].Width = 250;
                // This resets column 0 to visible.
                gP.Columns[0].Visible = true;
                gP.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                gP.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                gP.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                gP.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                gP.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                gP.DefaultCellStyle.Font = new Font("Tahoma", 10);
                gP.RowHeadersVisible = true;
                gP.RowHeadersWidth = 63;
                gP.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            }
            if (Who == 13)
            {
                // The five-column payment listing right-aligns the amount in column 4, like the
                // invoice amounts in layouts 1 and 2.
                gP.ColumnCount = 5;
                gP.GridColor = System.Drawing.Color.Blue;
                gP.Columns[0].Name = "Block";
                gP.Columns[1].Name = "Payer";
                gP.Columns[2].Name = "Date";
                gP.Columns[3].Name = "Desc";
                gP.Columns[4].Name = "Amount";

                gP.Columns[0].Width = 100;
                gP.Columns[1].Width = 70;
                gP.Columns[2].Width = 100;
                gP.Columns[3].Width = 500;
                gP.Columns[4].Width = 80;

                // Column 0 is made visible again, for the same reason as in the other layouts.
                gP.Columns[0].Visible = true;
                gP.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                gP.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                gP.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                gP.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                gP.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                gP.DefaultCellStyle.Font = new Font("Tahoma", 10);
                gP.RowHeadersVisible = true;
                gP.RowHeadersWidth = 63;
                gP.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            }
        }
        //  ================================================================================
        private void gP_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A negative row index means the header row was double-clicked, so nothing is edited.
            if (e.RowIndex < 0) return;
            // IndexOf greater than 0 matches only when "Student" appears after the first character
            // of the label. The Student and Company checks are independent, so a label containing
            // both words runs both branches.
            if (lblCategory.Text.IndexOf("Student") > 0)
            {
                if (e.ColumnIndex == 1)
                {
                    //  Edit student details
                    int RR = gP.SelectedCells[0].RowIndex;
                    if (RR == -1) return;
                    // The hidden ID in column 0 is converted with Gen.StrInt and used as the key
                    // for the Students lookup.
                    int SID = Gen.StrInt(gP[0, RR].Value.ToString());
                    MySQL = "Select * from Students where ID = " + SID.ToString();
                    // The reader from DB.DBView must be advanced with Read before frmStudent
                    // receives it. If no row matches that ID, Read returns false and the dialog is
                    // not opened.
                    OleDbDataReader R = DB.DBView(MySQL, MainForm.jMainDB);
                    if (!R.Read()) { MessageBox.Show("Data error while reading the record?", "DATA ERROR"); return; }
                    // frmStudent is given the ID, the mode "Edit" and the reader positioned on the
                    // student's row, and it is shown modally.
                    frmStudent x99 = new frmStudent(SID, "Edit", R);
                    x99.ShowDialog();
                    // The grid row is not reloaded after the dialog closes, so the user is told to
                    // re-run the report to see any changes.
                    MessageBox.Show("If student data changed, re-run the report", "Done with changes");
                }
                // Column 7 holds the cell number in layouts 1 and 3.
                if (e.ColumnIndex == 7)
                {
                    //  update the cell number
                    string sF = MainForm.jInput("New cell number:", "Update cell number", gP[e.ColumnIndex, e.RowIndex].Value.ToString());
                    // An empty reply from jInput ends the edit without touching the database or
                    // the grid.
                    if (sF == "") return;
                    // Only a value that passes Gen.CheckCellNumber reaches the update. Any other
                    // value gets a format message, and nothing is written.
                    if (!Gen.CheckCellNumber(sF)) MessageBox.Show("Cell not correct format (076 555 1234)", "INVALID CELL");
                    else
                    {
                        // Each single quote is doubled to keep the value inside the SQL string
                        // literal, so a'b becomes a''b. The ID is taken as text straight from
                        // column 0 of the clicked row.
                        MySQL = "Update Students set Cell = '" + sF.Replace("'", "''") + "' where ID = " + gP[0, e.RowIndex].Value.ToString();
                        // MySQL is overwritten with the result of DBExec. An empty string is
                        // treated as success, and anything else is shown as the error text.
                        MySQL = DB.DBExec(MySQL);
                        // The grid cell is updated only after the database write succeeds, so the
                        // grid and the table stay in step.
                        if (MySQL == "") gP[e.ColumnIndex, e.RowIndex].Value = sF;
                        else MessageBox.Show(MySQL, "Data Error");
                    }
                }
                // Column 6 holds the email in layouts 1 and 3. The edit follows the same pattern
                // as the cell number: prompt, validate, write, then update the grid.
                if (e.ColumnIndex == 6)
                {
                    //  update the Email address
                    string sF = MainForm.jInput("New email address:", "Update email address", gP[e.ColumnIndex, e.RowIndex].Value.ToString());
                    if (sF == "") return;
                    if (!Gen.CheckeMailAddress(sF)) MessageBox.Show("Email address not correct format (joe@somewhere.co.za)", "INVALID EMAIL");
                    else
                    {
                        // Quotes are doubled as in the cell update, so an address containing an
                        // apostrophe still forms a valid literal.
                        MySQL = "Update Students set Email= '" + sF.Replace("'", "''") + "' where ID = " + gP[0, e.RowIndex].Value.ToString();
                        MySQL = DB.DBExec(MySQL);
                        if (MySQL == "") gP[e.ColumnIndex, e.RowIndex].Value = sF;
                        else MessageBox.Show(MySQL, "Data Error");
                    }
                }
                // Column 9 can hold several paths separated by commas, possibly with an "Error: "
                // prefix.
                if (e.ColumnIndex == 9)
                {
                    //  View the PDF files
                    //  can be more the one file listed here
                    string sF = gP[e.ColumnIndex, e.RowIndex].Value.ToString();
                    // An empty PDF cell means there is nothing to open.
                    if (sF == "") return;
                    //  can be a general error messaage as well
                    sF = sF.Replace("Error: ", "");
                    // Splitting on commas turns "a.pdf,b.pdf" into two entries. A path that itself
                    // contains a comma would be split into pieces that do not exist as files.
                    string[] sS = sF.Split( new char[] { ',' });
                    for (int i = 0; i < sS.Length; i++)
                    {
                        // Each existing file is opened with Process.Start, which hands it to the
                        // program associated with its type. A missing file with a non-empty name
                        // gets its own message. Empty pieces, such as one left by a trailing
                        // comma, are skipped silently.
                        if ( System.IO.File.Exists(sS[i]))
                            System.Diagnostics.Process.Start(sS[i]);
                        else
                            if ( sS[i].Length > 0 ) MessageBox.Show("Cannot find the file?" + MainForm.NewLine + sS[i], "File Error");
                    }
                }
            }
            // The Company branch handles only the email column. The same rule applies here: the
            // word must not be the first thing in the label.
            if (lblCategory.Text.IndexOf("Company") > 0 )
            {
                // Column 6 is Email in layout 2, the company invoice layout.
                if (e.ColumnIndex == 6)
                {
                    //  update the Email address
                    string sF = MainForm.jInput("New email address:", "Update email address", gP[e.ColumnIndex, e.RowIndex].Value.ToString());
                    if (sF == "") return;
                    if (!Gen.CheckeMailAddress(sF)) MessageBox.Show("Email address not correct format (joe@somewhere.co.za)", "INVALID EMAIL");
                    else
                    {
                        // The ID is read from column 0 with its first character dropped by
                        // Substring(1), so company-row ID values carry a one-character prefix
                        // before the numeric key. A value shorter than one character would throw.
                        MySQL = "Update Companies set Email = '" + sF.Replace("'", "''") + "' where ID = " + gP[0, e.RowIndex].Value.ToString().Substring(1);
                        MySQL = DB.DBExec(MySQL);
                        // As in the Student branch, the grid shows the new address only when
                        // DBExec returns an empty string.
                        if (MySQL == "") gP[e.ColumnIndex, e.RowIndex].Value = sF;
                        else MessageBox.Show(MySQL, "Data Error");
                    }
                }
            }
        }
        //  ================================================================================
    }
}
