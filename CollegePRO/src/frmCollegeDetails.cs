/*
 * Windows Forms dialog that loads the CollegeDetails row with ID 1 into tabbed text boxes and
 * writes edits back to that row. The constructor reads the row, fills the controls and sets the
 * Exists flag. btnSubmit_Click then validates the input, copies any newly chosen logo over the
 * main Logo.jpg, and builds an UPDATE or an INSERT depending on that flag. Text values pass
 * through SqlText before being spliced into the SQL string. On success it also saves two
 * MainForm.jLocal entries to the jDAT file and exits the application.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.IO;
using System.Data.OleDb;
using System.Linq;
using ncSystem;

namespace CollegePRO
{
	public class frmCollegeDetails : Form
	{

		/// <summary>
		/// Holds the SQL text to run and is then overwritten with the string DB.DBExec returns,
		/// which the callers treat as an error message when non-empty.
		/// </summary>
		private string MySQL;
		/// <summary>
		/// Set to true only when the constructor finds row ID 1, and read by btnSubmit_Click to
		/// choose UPDATE over INSERT.
		/// </summary>
		private bool Exists = false;
		private Button btnCancel;
		private Button btnSubmit;
		private Label lblAction;
		private TextBox txtCName;
		private Label label1;
		private Label label6;
		private TextBox txtCN1;
		private Label label7;
		private TabControl tabControl1;
		private TabPage tabMainData;
		private TabPage tabCentre;
		private TabPage tabStudFooter;
		private TabPage tabAddress;
		private TabPage tabEmail;
		private TextBox txtEmailPortNo;
		private Label label20;
		private TextBox txtEmailPWD;
		private Label label21;
		private TextBox txtEmailUsername;
		private Label label22;
		private TextBox txtEmailHostName;
		private Label label23;
		private TabPage tabSMS;
		private TextBox txtSMSAccountPWD;
		private Label label26;
		private TextBox txtSMSAccount;
		private Label label28;
		private TextBox txtMotto;
		private Label label29;
		private Label label4;
		private TextBox txtFax;
		private TextBox txtTel;
		private Label label8;
		private TextBox txtEmailSignature;
		private Label label16;
		private TextBox txtPrincipal;
		private Label label33;
		private TextBox txtCNo1;
		private TextBox txtPostal;
		private Label label3;
		private TextBox txtAddress;
		private Label label2;
		private TextBox txtCNo4;
		private Label label30;
		private TextBox txtCN4;
		private Label label34;
		private TextBox txtCNo3;
		private Label label17;
		private TextBox txtCN3;
		private Label label18;
		private TextBox txtCNo2;
		private Label label5;
		private TextBox txtCN2;
		private Label label14;
		private TextBox txtTitle2;
		private TextBox txtREG;
		private Label label15;
		private TextBox txtCVAT;
		private Label label24;
		private TextBox txtCollegeEmail;
		private Label label13;
		private TextBox txtFrom;
		private Label label25;
		private Label label27;

		private TextBox txtPrefix;
		private TextBox txtBankDetails;
		private Label label19;
		private TextBox txtVAT;
		private Label label31;
		private Label label32;
		private TextBox txtAdmin;
		private TextBox txtAdminText;
		private TabPage tabCompFooter;
		private Button btnAddTab_SF;
		private TextBox txtTitle1;
		private TabPage tabOtherTitles;
		private Label label11;
		private Button btnaddTAB_CF;
		private TabPage tabLogo;
		private Label label9;
		private Button btnBrowse;
		private Label label86;
		private TextBox txtLogoLocation;
		private PictureBox pLogo;
		private ToolTip toolTip1;
		private TextBox txtCopyEmailsTo;
		private Label label10;
		private TextBox txtEmailEnquiry;
		private Label label38;
		private TextBox txtEmailEnquiryCallName;
		private Label label39;
		private ListBox lProvince;
		private Label label40;
		private PictureBox pictureBox1;
		private Label label41;
		private Label label42;
		private Label label43;
		private TextBox txtAttendance;
		private IContainer components = null;

		/// <summary>
		/// Reads row 1 once and copies each column into its control; several columns with generic
		/// names (D2, D3, D10 to D15, rptTitle1 to rptTitle4) carry email, SMS, footer and province
		/// data, so the mapping below is the only record of which is which.
		/// </summary>
		public frmCollegeDetails()
		{
			this.InitializeComponent();

			// The window caption shows the company name and centre number held by MainForm, for
			// example "Acme [1234]".
			this.Text = MainForm.xCompany + " [" + MainForm.sCentreNo + "]";

			MySQL = "Select * from CollegeDetails where ID = 1";

			OleDbDataReader DBReader = DB.DBView(MySQL, MainForm.jMainDB);
			float tVat;
			if (DBReader.Read())
			{
				txtCName.Text = DBReader["cName"].ToString();
				txtTel.Text = DBReader["cTel"].ToString();
				txtFax.Text = DBReader["cFax"].ToString();
				txtAddress.Text = DBReader["cAddress"].ToString();
				txtPostal.Text = DBReader["cPostal"].ToString();
				txtCVAT.Text = DBReader["cVAT"].ToString();
				txtREG.Text = DBReader["cReg"].ToString();

                txtCVAT.Text = DBReader["cVAT"].ToString();

                // VAT is stored as a fraction and shown as a whole percentage: a stored 0.15
                // becomes 15 after the multiply and is shown as "15".
                tVat = Gen.StrFloat(DBReader["VAT"].ToString())* 100f;
                txtVAT.Text = tVat.ToString("0");

                txtCollegeEmail.Text = DBReader["ceMail"].ToString();

				txtPrincipal.Text = DBReader["cPrincipal"].ToString();

				txtBankDetails.Text = DBReader["BankDetails"].ToString();

				// D10 to D14 hold the outgoing email settings (from address, host, username,
				// password, port) and D15 the college prefix; the save code writes them back to
				// the same columns.
				txtFrom.Text = DBReader["D10"].ToString();
				txtEmailHostName.Text = DBReader["D11"].ToString();
				txtEmailUsername.Text = DBReader["D12"].ToString();
				txtEmailPWD.Text = DBReader["D13"].ToString();
				txtEmailPortNo.Text = DBReader["D14"].ToString();
				txtPrefix.Text = DBReader["D15"].ToString();

				txtEmailSignature.Text = DBReader["EMailSignature"].ToString();

				txtTitle1.Text = DBReader["rptTitle1"].ToString();
				txtTitle2.Text = DBReader["rptTitle2"].ToString();
				// rptTitle4 holds the copy-all-emails-to address, not a report title.
				txtCopyEmailsTo.Text = DBReader["rptTitle4"].ToString();
			

				txtCN1.Text = DBReader["cCentre1"].ToString();
				txtCN2.Text = DBReader["cCentre2"].ToString();
				txtCN3.Text = DBReader["cCentre3"].ToString();
				txtCN4.Text = DBReader["cCentre4"].ToString();

				txtCNo1.Text = DBReader["cCentre1No"].ToString();
				txtCNo2.Text = DBReader["cCentre2No"].ToString();
				txtCNo3.Text = DBReader["cCentre3No"].ToString();
				txtCNo4.Text = DBReader["cCentre4No"].ToString();

                // cCentre3No is shown in txtAttendance, and the save code writes cCentre3No from
                // txtAttendance as well, so this box is what controls that column.
                txtAttendance.Text = DBReader["cCentre3No"].ToString();

                txtMotto.Text = DBReader["cMotto"].ToString();

				txtAdmin.Text = DBReader["AdminFee"].ToString();
				txtAdminText.Text = DBReader["AdminFeeText"].ToString();

				// D2 and D3 hold the SMS account name and password in encoded form;
				// Gen.Encrypt2Text decodes them here and Gen.Text2Encrypt encodes them again on
				// save.
				txtSMSAccount.Text = Gen.Encrypt2Text(DBReader["D2"].ToString());
				txtSMSAccountPWD.Text = Gen.Encrypt2Text(DBReader["D3"].ToString());

				Exists = true;
				lblAction.Text = "Update College Details (existing data)";

                // rptTitle3 holds the province in the form written by getProvince, for example
                // "5#KZN ", and setProvinces turns its leading digit back into a list selection.
                setProvinces(DBReader["rptTitle3"].ToString());
            }
			else
			{
				// With no row present every box is cleared, replacing the placeholder text the
				// designer gives each control, and the admin fee defaults to "0.00" so the numeric
				// conversion on save has a value to read.
				txtCName.Text = "";
				txtTel.Text = "";
				txtFax.Text = "";
				txtAddress.Text = "";
				txtPostal.Text = "";
				txtCVAT.Text = "";
				txtREG.Text = "";

				txtVAT.Text = "";
				txtCollegeEmail.Text = "";

				txtPrincipal.Text = "";

				txtBankDetails.Text = "";

				txtEmailHostName.Text = "";
				txtEmailUsername.Text = "";
				txtEmailPWD.Text = "";
				txtEmailPortNo.Text = "";
				txtFrom.Text = "";
				txtPrefix.Text = "";
				txtCopyEmailsTo.Text = "";
				
				txtEmailSignature.Text = "";

				txtTitle1.Text = "";
				txtTitle2.Text = "";
				txtLogoLocation.Text = "";

				txtCN1.Text = "";
				txtCN2.Text = "";
				txtCN3.Text = "";
				txtCN4.Text = "";

				txtCNo1.Text = "";
				txtCNo2.Text = "";
				txtCNo3.Text = "";
				txtCNo4.Text = "";
				txtAttendance.Text = "";

				txtMotto.Text = "";

				txtSMSAccount.Text = "";
				txtSMSAccountPWD.Text = "";

				txtAdminText.Text = "";
				txtAdmin.Text = "0.00";
				lblAction.Text = "Update College (first time data)";
			}

			// An existing Logo.jpg in the main folder is previewed, and the location box is
			// cleared so that submitting without browsing copies nothing.
			string tPath = MainForm.jMainDir + @"\Logo.jpg";
			if (File.Exists(tPath)) pLogo.Load(tPath);
			txtLogoLocation.Text = "";

			// The prefix box is disabled in the designer and becomes editable only for security
			// level 4.
			if (MainForm.secLevel == 4)
				txtPrefix.Enabled = true;

			// These two values come from the local settings array rather than the database and are
			// written back to it only after a successful save.
			txtEmailEnquiry.Text = MainForm.jLocal[48];
			txtEmailEnquiryCallName.Text = MainForm.jLocal[49];
		}

		/// <summary>
		/// Doubles every single quote so the value can sit inside a quoted SQL literal, for example
		/// O'Neil becomes O''Neil; a null value is returned unchanged.
		/// </summary>
		private static string SqlText(string value)
		{
			return value == null ? value : value.Replace("'", "''");
		}

		/// <summary>
		/// Uses only the first character as the province number, so "5#KZN " gives 5 and selects
		/// index 4; this works because the list items run from PROV 1 to PROV 9 in order.
		/// </summary>
		private void setProvinces(string What)
		{
			int iProvince = Gen.StrInt(What.Substring(0, 1));
			lProvince.SelectedIndex = iProvince - 1;
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Splits on the first '#': for "Alpha#Beta" it returns "Alpha" when AfrTrue is set and
		/// "Beta" otherwise, and a single space when there is no '#'.
		/// </summary>
		private string GetMotto(string lString, bool AfrTrue)
		{
			int LenRem = lString.IndexOf("#");

			if (LenRem == -1) return " ";
			else
				if (AfrTrue) return lString.Substring(0, LenRem);
			else
				return lString.Substring(LenRem+1);
		}

		/// <summary>
		/// Builds "digit#name" from a list item. For "KZN {PROV 5}" the length is 12, the character
		/// at index 10 is '5', and the text before '{' is "KZN ", giving "5#KZN ". It relies on a
		/// one-digit number just before the closing brace.
		/// </summary>
		private string getProvince(string sProvince)
		{
			string tt = sProvince;
			int ln = tt.Length;
			int p = tt.IndexOf("{");
			tt = tt.Substring(ln-2,1) + "#" + tt.Substring(0,p);

			return tt;
		}
		/// <summary>
		/// Checks permission and input in order and returns at the first failure, so nothing is
		/// written and the logo is not copied unless every check passes.
		/// </summary>
		private void btnSubmit_Click(object sender, EventArgs e)
		{
			// Saving needs a security level of at least the value Gen.Allowed checks against 3;
			// browsing for a logo uses 2.
			if (!Gen.Allowed(MainForm.secLevel, 3, true)) return;

			if (txtAddress.Text == "" || txtCName.Text == "" || txtTel.Text == "" || txtFax.Text == ""  || txtCollegeEmail.Text == "")
			{
				MessageBox.Show("Complete all fields marked with '*'", "Incomplete data");
				return;
			}

			if (!Gen.CheckeMailAddress(txtCollegeEmail.Text))
			{
				MessageBox.Show("Email address in wrong format (joe@somewhere.co.za)", "Invalid email address");

				return;
			}

            // The box holds a percentage, and zero, negative or non-numeric input is refused
            // before any division.
            float tVat = Gen.StrFloat(txtVAT.Text);
            if (tVat <= 0)
            {
                MessageBox.Show("VAT invalid", "Invalid email address");

                return;
            }

            // has to be a province
            if (lProvince.SelectedIndex == -1)
            {
                MessageBox.Show("No Province selected", "Invalid selection");

                return;
            }
            else
            {
                // Converts the percentage back to the stored fraction: 15 becomes 0.15 and is
                // written as "0.15". The "0.00" format keeps two decimals, so only whole
                // percentages survive exactly.
                tVat = tVat / 100;
            }

			// An empty motto is replaced by a single space before saving.
			if (txtMotto.Text == "") txtMotto.Text = " ";
			string tMot = txtMotto.Text;

			string tLogo = txtLogoLocation.Text;
			if (tLogo != "")
			{
				if (Gen.FileExists(tLogo))
				{
					string tName = MainForm.jMainDir + "Logo.jpg";
					// The comparison ignores case so that picking the main logo file itself is
					// detected and no copy is made.
					if (tLogo.ToUpper() == tName.ToUpper())
						MessageBox.Show("Why did you select the Main Logo file? You are using it already?", "Get Training Please");
					else
					{
						// Overwrites the main Logo.jpg with the chosen file; the check that
						// follows reports only a missing target, not a failed overwrite.
						File.Copy(tLogo, tName, true);
						if (!File.Exists(tName)) MessageBox.Show("Cannot update the logo file in the Main Folder?", "File Copy Error");
					}
				}
			}

			// Both branches write the same values to row ID 1; the INSERT also sets rMark1Dist and
			// rMark2Dist to 0.
			if (Exists)
			{ 
				MySQL = "Update CollegeDetails set " +
					"cName = '" + SqlText(txtCName.Text) + "', " +
					"cTel = '" + SqlText(txtTel.Text) + "', " +
					"cFax = '" + SqlText(txtFax.Text) + "', " +
					"cAddress = '" + SqlText(txtAddress.Text) + "', " +
					"cPostal = '" + SqlText(txtPostal.Text) + "', " +
					"cVAT = '" + SqlText(txtCVAT.Text) + "', " +
					"cREG = '" + SqlText(txtREG.Text) + "', " +
					"cEmail = '" + SqlText(txtCollegeEmail.Text) + "', " +
					"cPrincipal = '" + SqlText(txtPrincipal.Text) + "', " +
					
					"D10 = '" + SqlText(txtFrom.Text) + "', " +
					"D11 = '" + SqlText(txtEmailHostName.Text) + "', " +
					"D12 = '" + SqlText(txtEmailUsername.Text) + "', " +
					"D13 = '" + SqlText(txtEmailPWD.Text) + "', " +
					"D14 = '" + Gen.StrInt(txtEmailPortNo.Text).ToString() + "', " +
					"D15 = '" + SqlText(txtPrefix.Text.ToString()) + "', " +
					"emailSignature = '" + SqlText(txtEmailSignature.Text) + "', " +

					"BankDetails = '" + SqlText(txtBankDetails.Text) + "', " +
                    "VAT = " + tVat.ToString("0.00") + ", " +

                    "rptTitle1 = '" + Gen.jRepIC(txtTitle1.Text) + "', " +
					"rptTitle2 = '" + Gen.jRepIC(txtTitle2.Text) + "', " +
					"rptTitle3 = '" + SqlText(getProvince(lProvince.Text)) + "', " +
					"rptTitle4 = '" + SqlText(txtCopyEmailsTo.Text) + "', " +

					"cCentre1 = '" + SqlText(txtCN1.Text) + "', " +
					"cCentre2 = '" + SqlText(txtCN2.Text) + "', " +
					"cCentre3 = '" + SqlText(txtCN3.Text) + "', " +
					"cCentre4 = '" + SqlText(txtCN4.Text) + "', " +

					"cCentre1No = '" + SqlText(txtCNo1.Text) + "', " +
					"cCentre2No = '" + SqlText(txtCNo2.Text) + "', " +
					"cCentre3No = '" + SqlText(txtAttendance.Text) + "', " +
					"cCentre4No = '" + SqlText(txtCNo4.Text) + "', " +

					"cMotto = '" + SqlText(tMot) + "', " +

					"AdminFee = " + Gen.StrFloat(txtAdmin.Text).ToString("0.00") + ", " +
					"AdminFeeText = '" + SqlText(txtAdminText.Text) + "', " +

					"D2 = '" + SqlText(Gen.Text2Encrypt(txtSMSAccount.Text)) + "', " +
					"D3 = '" + SqlText(Gen.Text2Encrypt(txtSMSAccountPWD.Text)) + "' where ID = 1";
			}
			else
			{
				// Column list and value list must stay in the same order, because values are
				// matched by position, not by name.
				MySQL = "Insert into CollegeDetails (ID, " +
					"cName, cTel, cFax, cAddress, cPostal, cVAT, VAT, cREG, cEmail, cPrincipal, D2, D3, " +
					"D10, D11, D12, D13, D14, D15, " +
					"emailSignature, BankDetails, " +
					"rptTitle1, rptTitle2, rptTitle3, rptTitle4, " + 
					"cCentre1, cCentre2, cCentre3, cCentre4, cCentre1No, cCentre2No, cCentre3No, cCentre4No, cMotto, AdminFee, AdminFeeText, " +
					"rMark1Dist, rMark2Dist) " +
					" Values(1, '" + 
					SqlText(txtCName.Text) + "', '" +
					SqlText(txtTel.Text) + "', '" +
					SqlText(txtFax.Text) + "', '" +
					SqlText(txtAddress.Text) + "', '" +
					SqlText(txtPostal.Text) + "', '" +
					SqlText(txtCVAT.Text) + "', " +
					tVat.ToString("0.00") + ", '" +
					SqlText(txtREG.Text) + "', '" +
					SqlText(txtCollegeEmail.Text) + "', '" +
					SqlText(txtPrincipal.Text) + "', '" +
					SqlText(Gen.Text2Encrypt(txtSMSAccount.Text)) + "', '" +
					SqlText(Gen.Text2Encrypt(txtSMSAccountPWD.Text)) + "', '" +
					SqlText(txtFrom.Text) + "', '" +
					SqlText(txtEmailHostName.Text) + "', '" +
					SqlText(txtEmailUsername.Text) + "', '" +
					SqlText(txtEmailPWD.Text) + "', '" +
					Gen.StrInt(txtEmailPortNo.Text).ToString() + "', '" +
					SqlText(txtPrefix.Text) + "', '" +
					SqlText(txtEmailSignature.Text) + "', '" +
					SqlText(txtBankDetails.Text) + "', '" +

					Gen.jRepIC(txtTitle1.Text) + "', '" +
					Gen.jRepIC(txtTitle2.Text) + "', '" +
					SqlText(getProvince(lProvince.Text)) + "', '" +

					SqlText(txtCopyEmailsTo.Text) + "', '" +

					SqlText(txtCN1.Text) + "', '" +
					SqlText(txtCN2.Text) + "', '" +
					SqlText(txtCN3.Text) + "', '" +
					SqlText(txtCN4.Text) + "', '" +
					SqlText(txtCNo1.Text) + "', '" +
					SqlText(txtCNo2.Text) + "', '" +
					SqlText(txtAttendance.Text) + "', '" +
					SqlText(txtCNo4.Text) + "', '" +

					SqlText(tMot) + "', " +
					Gen.StrFloat(txtAdmin.Text).ToString("0.00") + ", '" + 
					SqlText(txtAdminText.Text) + "', " + "0" + ", " + "0)";
			}

			// A non-empty return is shown as the error and the form stays open with its values
			// intact.
			MySQL = DB.DBExec(MySQL);
			if (MySQL != "")
			{
				MessageBox.Show(MySQL, "Data Error");
				return;
			}
			else
			{
				// Saves the two enquiry fields to the local data file only after the database
				// write has succeeded.
				MainForm.jLocal[48] = txtEmailEnquiry.Text;
				MainForm.jLocal[49] = txtEmailEnquiryCallName.Text;
				File.WriteAllLines(MainForm.jDAT, MainForm.jLocal);

				MessageBox.Show("The college details were updated. Program will now close", "RESTART PLEASE");
				Application.Exit();
			}
		}

		/// <summary>
		/// Requires all four email server boxes to be filled, then updates those settings in the
		/// SchoolDetails row with ID 1, quoting the port as text rather than converting it to a
		/// number.
		/// </summary>
		private void btnSubmitSettings_Click(object sender, EventArgs e)
		{
			if (txtEmailHostName.Text == "" || txtEmailUsername.Text == "" || txtEmailPWD.Text == "" || txtEmailPortNo.Text == "")
			{
				MessageBox.Show("All fields to have valid data", "Invalid Data");
				return;
			}

			MySQL = "Update SchoolDetails set " +

			"EMailHost = '" + SqlText(txtEmailHostName.Text) + "', " +
			"EMailHostUserName = '" + SqlText(txtEmailUsername.Text) + "', " +
			"EMailHostPassword = '" + SqlText(txtEmailPWD.Text) + "', " +
			"EMailPort = '" + SqlText(txtEmailPortNo.Text) + "' Where ID = 1";
			
			MySQL = DB.DBExec(MySQL);
			if (MySQL != "") MessageBox.Show(MySQL, "DATA ERROR?");
			else
			{
				MessageBox.Show("Settings updated", "SUCCESS");
			}
			
		}

		/// <summary>
		/// Inserts a tab character into the student footer text through Gen.addTAB.
		/// </summary>
		private void btnAddTab_SF_Click(object sender, EventArgs e)
		{
			Gen.addTAB(txtTitle2);
		}

		private void btnaddTAB_CF_Click(object sender, EventArgs e)
		{
			Gen.addTAB(txtTitle1);
		}

		/// <summary>
		/// A file picked here is only previewed and its path recorded; it is copied over the main
		/// logo during submit.
		/// </summary>
		private void btnBrowse_Click(object sender, EventArgs e)
		{
			if (!Gen.Allowed(MainForm.secLevel, 2, true)) return;

			OpenFileDialog Open = new OpenFileDialog();
			Open.RestoreDirectory = true;
			Open.Title = "Select file to use as LOGO";
			Open.Filter = "Picture Files (*.jpg)|*.jpg";

			DialogResult result = Open.ShowDialog();
			if (result == DialogResult.OK)
			{
				txtLogoLocation.Text = Open.FileName;
				pLogo.Load(txtLogoLocation.Text);
			}
		}

		/// <summary>
		/// Disposes the designer component container, which owns the tooltip, before the base form
		/// cleanup.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the nine tabs and wires Submit, Cancel, Browse and the two tab-insert buttons.
		/// The province list order matters because index i stands for PROV i+1. The centre 3 and
		/// centre 4 boxes are hidden, and the prefix box starts disabled.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(frmCollegeDetails));
			this.btnCancel = new Button();
			this.btnSubmit = new Button();
			this.lblAction = new Label();
			this.txtMotto = new TextBox();
			this.label29 = new Label();
			this.txtCName = new TextBox();
			this.label1 = new Label();
			this.label6 = new Label();
			this.txtCN1 = new TextBox();
			this.label7 = new Label();
			this.tabControl1 = new TabControl();
			this.tabMainData = new TabPage();
			this.txtAdminText = new TextBox();
			this.label32 = new Label();
			this.txtAdmin = new TextBox();
			this.label27 = new Label();
			this.txtPrefix = new TextBox();
			this.txtREG = new TextBox();
			this.label15 = new Label();
			this.txtCVAT = new TextBox();
			this.label24 = new Label();
			this.txtCollegeEmail = new TextBox();
			this.label13 = new Label();
			this.label8 = new Label();
			this.txtPrincipal = new TextBox();
			this.txtTel = new TextBox();
			this.label33 = new Label();
			this.txtFax = new TextBox();
			this.label4 = new Label();
			this.tabAddress = new TabPage();
			this.txtVAT = new TextBox();
			this.label31 = new Label();
			this.txtBankDetails = new TextBox();
			this.label19 = new Label();
			this.txtPostal = new TextBox();
			this.label3 = new Label();
			this.txtAddress = new TextBox();
			this.label2 = new Label();
			this.tabStudFooter = new TabPage();
			this.btnAddTab_SF = new Button();
			this.txtTitle2 = new TextBox();
			this.tabCompFooter = new TabPage();
			this.btnaddTAB_CF = new Button();
			this.txtTitle1 = new TextBox();
			this.tabOtherTitles = new TabPage();
			this.label40 = new Label();
			this.pictureBox1 = new PictureBox();
			this.lProvince = new ListBox();
			this.label11 = new Label();
			this.tabLogo = new TabPage();
			this.label9 = new Label();
			this.btnBrowse = new Button();
			this.label86 = new Label();
			this.txtLogoLocation = new TextBox();
			this.pLogo = new PictureBox();
			this.tabEmail = new TabPage();
			this.txtEmailEnquiryCallName = new TextBox();
			this.label39 = new Label();
			this.txtEmailEnquiry = new TextBox();
			this.label38 = new Label();
			this.txtCopyEmailsTo = new TextBox();
			this.label10 = new Label();
			this.txtFrom = new TextBox();
			this.label25 = new Label();
			this.txtEmailSignature = new TextBox();
			this.label16 = new Label();
			this.txtEmailPortNo = new TextBox();
			this.label20 = new Label();
			this.txtEmailPWD = new TextBox();
			this.label21 = new Label();
			this.txtEmailUsername = new TextBox();
			this.label22 = new Label();
			this.txtEmailHostName = new TextBox();
			this.label23 = new Label();
			this.tabSMS = new TabPage();
			this.label41 = new Label();
			this.txtSMSAccountPWD = new TextBox();
			this.label26 = new Label();
			this.txtSMSAccount = new TextBox();
			this.label28 = new Label();
			this.tabCentre = new TabPage();
			this.label43 = new Label();
			this.txtAttendance = new TextBox();
			this.label42 = new Label();
			this.txtCNo4 = new TextBox();
			this.label30 = new Label();
			this.txtCN4 = new TextBox();
			this.label34 = new Label();
			this.txtCNo3 = new TextBox();
			this.txtCNo1 = new TextBox();
			this.label17 = new Label();
			this.label14 = new Label();
			this.txtCN3 = new TextBox();
			this.txtCN2 = new TextBox();
			this.label18 = new Label();
			this.label5 = new Label();
			this.txtCNo2 = new TextBox();
			this.toolTip1 = new ToolTip(this.components);
			this.tabControl1.SuspendLayout();
			this.tabMainData.SuspendLayout();
			this.tabAddress.SuspendLayout();
			this.tabStudFooter.SuspendLayout();
			this.tabCompFooter.SuspendLayout();
			this.tabOtherTitles.SuspendLayout();
			((ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.tabLogo.SuspendLayout();
			((ISupportInitialize)(this.pLogo)).BeginInit();
			this.tabEmail.SuspendLayout();
			this.tabSMS.SuspendLayout();
			this.tabCentre.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = DialogResult.Cancel;
			this.btnCancel.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.btnCancel.Location = new Point(767, 36);
			this.btnCancel.Margin = new Padding(5);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new Size(77, 54);
			this.btnCancel.TabIndex = 1;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
			// 
			// btnSubmit
			// 
			this.btnSubmit.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.btnSubmit.Location = new Point(687, 36);
			this.btnSubmit.Margin = new Padding(5);
			this.btnSubmit.Name = "btnSubmit";
			this.btnSubmit.Size = new Size(78, 54);
			this.btnSubmit.TabIndex = 0;
			this.btnSubmit.Text = "Submit";
			this.btnSubmit.UseVisualStyleBackColor = true;
			this.btnSubmit.Click += new EventHandler(this.btnSubmit_Click);
			// 
			// lblAction
			// 
			this.lblAction.BackColor = Color.FromArgb(158, 208, 241);
			this.lblAction.BorderStyle = BorderStyle.FixedSingle;
			this.lblAction.Font = new Font("Microsoft Sans Serif", 16F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.lblAction.Location = new Point(29, 36);
			this.lblAction.Margin = new Padding(5, 0, 5, 0);
			this.lblAction.Name = "lblAction";
			this.lblAction.Size = new Size(648, 54);
			this.lblAction.TabIndex = 0;
			this.lblAction.Text = "lblAction";
			this.lblAction.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// txtMotto
			// 
			this.txtMotto.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.txtMotto.Location = new Point(152, 283);
			this.txtMotto.Margin = new Padding(5);
			this.txtMotto.MaxLength = 50;
			this.txtMotto.Name = "txtMotto";
			this.txtMotto.Size = new Size(620, 22);
			this.txtMotto.TabIndex = 7;
			this.txtMotto.Text = "txtMotto";
			// 
			// label29
			// 
			this.label29.AutoSize = true;
			this.label29.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.label29.Location = new Point(38, 286);
			this.label29.Margin = new Padding(5, 0, 5, 0);
			this.label29.Name = "label29";
			this.label29.Size = new Size(112, 17);
			this.label29.TabIndex = 58;
			this.label29.Text = "College Motto:";
			// 
			// txtCName
			// 
			this.txtCName.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.txtCName.Location = new Point(152, 23);
			this.txtCName.Margin = new Padding(5);
			this.txtCName.MaxLength = 50;
			this.txtCName.Name = "txtCName";
			this.txtCName.Size = new Size(620, 22);
			this.txtCName.TabIndex = 0;
			this.txtCName.Text = "txtCName";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.label1.Location = new Point(38, 26);
			this.label1.Margin = new Padding(5, 0, 5, 0);
			this.label1.Name = "label1";
			this.label1.Size = new Size(113, 17);
			this.label1.TabIndex = 46;
			this.label1.Text = "College Name:";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.label6.Location = new Point(45, 84);
			this.label6.Margin = new Padding(5, 0, 5, 0);
			this.label6.Name = "label6";
			this.label6.Size = new Size(112, 17);
			this.label6.TabIndex = 48;
			this.label6.Text = "Centre No (1):";
			// 
			// txtCN1
			// 
			this.txtCN1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.txtCN1.Location = new Point(231, 36);
			this.txtCN1.Margin = new Padding(5);
			this.txtCN1.MaxLength = 50;
			this.txtCN1.Name = "txtCN1";
			this.txtCN1.Size = new Size(480, 22);
			this.txtCN1.TabIndex = 0;
			this.txtCN1.Text = "txtCN1";
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.label7.Location = new Point(45, 39);
			this.label7.Margin = new Padding(5, 0, 5, 0);
			this.label7.Name = "label7";
			this.label7.Size = new Size(131, 17);
			this.label7.TabIndex = 46;
			this.label7.Text = "Centre name (1):";
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tabMainData);
			this.tabControl1.Controls.Add(this.tabAddress);
			this.tabControl1.Controls.Add(this.tabStudFooter);
			this.tabControl1.Controls.Add(this.tabCompFooter);
			this.tabControl1.Controls.Add(this.tabOtherTitles);
			this.tabControl1.Controls.Add(this.tabLogo);
			this.tabControl1.Controls.Add(this.tabEmail);
			this.tabControl1.Controls.Add(this.tabSMS);
			this.tabControl1.Controls.Add(this.tabCentre);
			this.tabControl1.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.tabControl1.Location = new Point(31, 109);
			this.tabControl1.Margin = new Padding(4);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new Size(900, 464);
			this.tabControl1.TabIndex = 53;
			// 
			// tabMainData
			// 
			this.tabMainData.BackColor = Color.Gainsboro;
			this.tabMainData.Controls.Add(this.txtAdminText);
			this.tabMainData.Controls.Add(this.label32);
			this.tabMainData.Controls.Add(this.txtAdmin);
			this.tabMainData.Controls.Add(this.label27);
			this.tabMainData.Controls.Add(this.txtPrefix);
			this.tabMainData.Controls.Add(this.txtREG);
			this.tabMainData.Controls.Add(this.label15);
			this.tabMainData.Controls.Add(this.label1);
			this.tabMainData.Controls.Add(this.txtCVAT);
			this.tabMainData.Controls.Add(this.txtCName);
			this.tabMainData.Controls.Add(this.label24);
			this.tabMainData.Controls.Add(this.label29);
			this.tabMainData.Controls.Add(this.txtCollegeEmail);
			this.tabMainData.Controls.Add(this.txtMotto);
			this.tabMainData.Controls.Add(this.label13);
			this.tabMainData.Controls.Add(this.label8);
			this.tabMainData.Controls.Add(this.txtPrincipal);
			this.tabMainData.Controls.Add(this.txtTel);
			this.tabMainData.Controls.Add(this.label33);
			this.tabMainData.Controls.Add(this.txtFax);
			this.tabMainData.Controls.Add(this.label4);
			this.tabMainData.Location = new Point(4, 25);
			this.tabMainData.Margin = new Padding(4);
			this.tabMainData.Name = "tabMainData";
			this.tabMainData.Padding = new Padding(4);
			this.tabMainData.Size = new Size(892, 435);
			this.tabMainData.TabIndex = 0;
			this.tabMainData.Text = "College data";
			// 
			// txtAdminText
			// 
			this.txtAdminText.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.txtAdminText.Location = new Point(237, 359);
			this.txtAdminText.Margin = new Padding(5);
			this.txtAdminText.MaxLength = 20;
			this.txtAdminText.Name = "txtAdminText";
			this.txtAdminText.Size = new Size(301, 22);
			this.txtAdminText.TabIndex = 10;
			this.txtAdminText.Text = "txtAdminText";
			// 
			// label32
			// 
			this.label32.AutoSize = true;
			this.label32.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.label32.Location = new Point(38, 362);
			this.label32.Margin = new Padding(5, 0, 5, 0);
			this.label32.Name = "label32";
			this.label32.Size = new Size(85, 17);
			this.label32.TabIndex = 74;
			this.label32.Text = "Admin fee:";
			// 
			// txtAdmin
			// 
			this.txtAdmin.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.txtAdmin.Location = new Point(152, 359);
			this.txtAdmin.Margin = new Padding(5);
			this.txtAdmin.MaxLength = 8;
			this.txtAdmin.Name = "txtAdmin";
			this.txtAdmin.Size = new Size(75, 22);
			this.txtAdmin.TabIndex = 9;
			this.txtAdmin.Text = "txtAdmin";
			// 
			// label27
			// 
			this.label27.AutoSize = true;
			this.label27.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.label27.Location = new Point(38, 324);
			this.label27.Margin = new Padding(5, 0, 5, 0);
			this.label27.Name = "label27";
			this.label27.Size = new Size(112, 17);
			this.label27.TabIndex = 72;
			this.label27.Text = "College prefix:";
			// 
			// txtPrefix
			// 
			this.txtPrefix.Enabled = false;
			this.txtPrefix.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.txtPrefix.Location = new Point(152, 321);
			this.txtPrefix.Margin = new Padding(5);
			this.txtPrefix.MaxLength = 6;
			this.txtPrefix.Name = "txtPrefix";
			this.txtPrefix.Size = new Size(75, 22);
			this.txtPrefix.TabIndex = 8;
			this.txtPrefix.Text = "txtPrefix";
			// 
			// txtREG
			// 
			this.txtREG.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.txtREG.Location = new Point(152, 243);
			this.txtREG.Margin = new Padding(5);
			this.txtREG.MaxLength = 20;
			this.txtREG.Name = "txtREG";
			this.txtREG.Size = new Size(209, 22);
			this.txtREG.TabIndex = 6;
			this.txtREG.Text = "txtREG";
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.label15.Location = new Point(38, 249);
			this.label15.Margin = new Padding(5, 0, 5, 0);
			this.label15.Name = "label15";
			this.label15.Size = new Size(68, 16);
			this.label15.TabIndex = 70;
			this.label15.Text = "REG No:";
			// 
			// txtCVAT
			// 
			this.txtCVAT.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.txtCVAT.Location = new Point(152, 209);
			this.txtCVAT.Margin = new Padding(5);
			this.txtCVAT.MaxLength = 20;
			this.txtCVAT.Name = "txtCVAT";
			this.txtCVAT.Size = new Size(209, 22);
			this.txtCVAT.TabIndex = 5;
			this.txtCVAT.Text = "txtCVAT";
			// 
			// label24
			// 
			this.label24.AutoSize = true;
			this.label24.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.label24.Location = new Point(38, 212);
			this.label24.Margin = new Padding(5, 0, 5, 0);
			this.label24.Name = "label24";
			this.label24.Size = new Size(66, 16);
			this.label24.TabIndex = 68;
			this.label24.Text = "VAT No:";
			// 
			// txtCollegeEmail
			// 
			this.txtCollegeEmail.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.txtCollegeEmail.Location = new Point(152, 172);
			this.txtCollegeEmail.Margin = new Padding(5);
			this.txtCollegeEmail.MaxLength = 100;
			this.txtCollegeEmail.Name = "txtCollegeEmail";
			this.txtCollegeEmail.Size = new Size(620, 22);
			this.txtCollegeEmail.TabIndex = 4;
			this.txtCollegeEmail.Text = "txtCollegeEmail";
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.label13.Location = new Point(38, 175);
			this.label13.Margin = new Padding(5, 0, 5, 0);
			this.label13.Name = "label13";
			this.label13.Size = new Size(108, 16);
			this.label13.TabIndex = 66;
			this.label13.Text = "College eMail:";
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.label8.Location = new Point(38, 101);
			this.label8.Margin = new Padding(5, 0, 5, 0);
			this.label8.Name = "label8";
			this.label8.Size = new Size(92, 16);
			this.label8.TabIndex = 62;
			this.label8.Text = "Fax number:";
			// 
			// txtPrincipal
			// 
			this.txtPrincipal.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.txtPrincipal.Location = new Point(152, 135);
			this.txtPrincipal.Margin = new Padding(5);
			this.txtPrincipal.MaxLength = 30;
			this.txtPrincipal.Name = "txtPrincipal";
			this.txtPrincipal.Size = new Size(209, 22);
			this.txtPrincipal.TabIndex = 3;
			this.txtPrincipal.Text = "txtPrincipal";
			// 
			// txtTel
			// 
			this.txtTel.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.txtTel.Location = new Point(152, 61);
			this.txtTel.Margin = new Padding(5);
			this.txtTel.MaxLength = 15;
			this.txtTel.Name = "txtTel";
			this.txtTel.Size = new Size(209, 22);
			this.txtTel.TabIndex = 1;
			this.txtTel.Text = "txtTel";
			// 
			// label33
			// 
			this.label33.AutoSize = true;
			this.label33.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.label33.Location = new Point(38, 138);
			this.label33.Margin = new Padding(5, 0, 5, 0);
			this.label33.Name = "label33";
			this.label33.Size = new Size(73, 16);
			this.label33.TabIndex = 64;
			this.label33.Text = "Principal:";
			// 
			// txtFax
			// 
			this.txtFax.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.txtFax.Location = new Point(152, 98);
			this.txtFax.Margin = new Padding(5);
			this.txtFax.MaxLength = 15;
			this.txtFax.Name = "txtFax";
			this.txtFax.Size = new Size(209, 22);
			this.txtFax.TabIndex = 2;
			this.txtFax.Text = "txtFax";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.label4.Location = new Point(38, 64);
			this.label4.Margin = new Padding(5, 0, 5, 0);
			this.label4.Name = "label4";
			this.label4.Size = new Size(87, 16);
			this.label4.TabIndex = 61;
			this.label4.Text = "Telephone:";
			// 
			// tabAddress
			// 
			this.tabAddress.BackColor = Color.Gainsboro;
			this.tabAddress.Controls.Add(this.txtVAT);
			this.tabAddress.Controls.Add(this.label31);
			this.tabAddress.Controls.Add(this.txtBankDetails);
			this.tabAddress.Controls.Add(this.label19);
			this.tabAddress.Controls.Add(this.txtPostal);
			this.tabAddress.Controls.Add(this.label3);
			this.tabAddress.Controls.Add(this.txtAddress);
			this.tabAddress.Controls.Add(this.label2);
			this.tabAddress.Location = new Point(4, 25);
			this.tabAddress.Margin = new Padding(4);
			this.tabAddress.Name = "tabAddress";
			this.tabAddress.Size = new Size(892, 435);
			this.tabAddress.TabIndex = 3;
			this.tabAddress.Text = "Address Details";
			// 
			// txtVAT
			// 
			this.txtVAT.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.txtVAT.Location = new Point(173, 389);
			this.txtVAT.Margin = new Padding(5);
			this.txtVAT.MaxLength = 5;
			this.txtVAT.Name = "txtVAT";
			this.txtVAT.Size = new Size(63, 22);
			this.txtVAT.TabIndex = 72;
			this.txtVAT.Text = "txtVAT";
			// 
			// label31
			// 
			this.label31.AutoSize = true;
			this.label31.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.label31.Location = new Point(90, 392);
			this.label31.Margin = new Padding(5, 0, 5, 0);
			this.label31.Name = "label31";
			this.label31.Size = new Size(68, 17);
			this.label31.TabIndex = 55;
			this.label31.Text = "VAT (%)";
			// 
			// txtBankDetails
			// 
			this.txtBankDetails.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.txtBankDetails.Location = new Point(173, 264);
			this.txtBankDetails.Margin = new Padding(5);
			this.txtBankDetails.MaxLength = 100;
			this.txtBankDetails.Multiline = true;
			this.txtBankDetails.Name = "txtBankDetails";
			this.txtBankDetails.Size = new Size(549, 111);
			this.txtBankDetails.TabIndex = 2;
			this.txtBankDetails.Text = "txtBankDetails";
			// 
			// label19
			// 
			this.label19.AutoSize = true;
			this.label19.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.label19.Location = new Point(54, 268);
			this.label19.Margin = new Padding(5, 0, 5, 0);
			this.label19.Name = "label19";
			this.label19.Size = new Size(104, 17);
			this.label19.TabIndex = 54;
			this.label19.Text = "Bank Details:";
			// 
			// txtPostal
			// 
			this.txtPostal.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.txtPostal.Location = new Point(173, 143);
			this.txtPostal.Margin = new Padding(5);
			this.txtPostal.MaxLength = 100;
			this.txtPostal.Multiline = true;
			this.txtPostal.Name = "txtPostal";
			this.txtPostal.Size = new Size(549, 111);
			this.txtPostal.TabIndex = 1;
			this.txtPostal.Text = "txtPostal";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.label3.Location = new Point(36, 147);
			this.label3.Margin = new Padding(5, 0, 5, 0);
			this.label3.Name = "label3";
			this.label3.Size = new Size(122, 17);
			this.label3.TabIndex = 52;
			this.label3.Text = "Postal Address:";
			// 
			// txtAddress
			// 
			this.txtAddress.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.txtAddress.Location = new Point(173, 33);
			this.txtAddress.Margin = new Padding(5);
			this.txtAddress.MaxLength = 100;
			this.txtAddress.Multiline = true;
			this.txtAddress.Name = "txtAddress";
			this.txtAddress.Size = new Size(549, 100);
			this.txtAddress.TabIndex = 0;
			this.txtAddress.Text = "txtAddress";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.label2.Location = new Point(37, 37);
			this.label2.Margin = new Padding(5, 0, 5, 0);
			this.label2.Name = "label2";
			this.label2.Size = new Size(121, 17);
			this.label2.TabIndex = 50;
			this.label2.Text = "Street Address:";
			// 
			// tabStudFooter
			// 
			this.tabStudFooter.BackColor = Color.Gainsboro;
			this.tabStudFooter.Controls.Add(this.btnAddTab_SF);
			this.tabStudFooter.Controls.Add(this.txtTitle2);
			this.tabStudFooter.Location = new Point(4, 25);
			this.tabStudFooter.Margin = new Padding(4);
			this.tabStudFooter.Name = "tabStudFooter";
			this.tabStudFooter.Size = new Size(892, 435);
			this.tabStudFooter.TabIndex = 2;
			this.tabStudFooter.Text = "Student Footer";
			// 
			// btnAddTab_SF
			// 
			this.btnAddTab_SF.Image = ((Image)(resources.GetObject("btnAddTab_SF.Image")));
			this.btnAddTab_SF.Location = new Point(6, 14);
			this.btnAddTab_SF.Name = "btnAddTab_SF";
			this.btnAddTab_SF.Size = new Size(31, 34);
			this.btnAddTab_SF.TabIndex = 2;
			this.toolTip1.SetToolTip(this.btnAddTab_SF, "Insert TAB character");
			this.btnAddTab_SF.UseVisualStyleBackColor = true;
			this.btnAddTab_SF.Click += new EventHandler(this.btnAddTab_SF_Click);
			// 
			// txtTitle2
			// 
			this.txtTitle2.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.txtTitle2.Location = new Point(45, 14);
			this.txtTitle2.Margin = new Padding(5);
			this.txtTitle2.MaxLength = 0;
			this.txtTitle2.Multiline = true;
			this.txtTitle2.Name = "txtTitle2";
			this.txtTitle2.Size = new Size(828, 402);
			this.txtTitle2.TabIndex = 1;
			this.txtTitle2.Text = "txtTitle2";
			// 
			// tabCompFooter
			// 
			this.tabCompFooter.BackColor = Color.Gainsboro;
			this.tabCompFooter.Controls.Add(this.btnaddTAB_CF);
			this.tabCompFooter.Controls.Add(this.txtTitle1);
			this.tabCompFooter.Location = new Point(4, 25);
			this.tabCompFooter.Name = "tabCompFooter";
			this.tabCompFooter.Size = new Size(892, 435);
			this.tabCompFooter.TabIndex = 7;
			this.tabCompFooter.Text = "Company Footer";
			// 
			// btnaddTAB_CF
			// 
			this.btnaddTAB_CF.Image = ((Image)(resources.GetObject("btnaddTAB_CF.Image")));
			this.btnaddTAB_CF.Location = new Point(6, 14);
			this.btnaddTAB_CF.Name = "btnaddTAB_CF";
			this.btnaddTAB_CF.Size = new Size(31, 34);
			this.btnaddTAB_CF.TabIndex = 50;
			this.toolTip1.SetToolTip(this.btnaddTAB_CF, "Insert TAB character");
			this.btnaddTAB_CF.UseVisualStyleBackColor = true;
			this.btnaddTAB_CF.Click += new EventHandler(this.btnaddTAB_CF_Click);
			// 
			// txtTitle1
			// 
			this.txtTitle1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.txtTitle1.Location = new Point(45, 14);
			this.txtTitle1.Margin = new Padding(5);
			this.txtTitle1.MaxLength = 0;
			this.txtTitle1.Multiline = true;
			this.txtTitle1.Name = "txtTitle1";
			this.txtTitle1.Size = new Size(828, 402);
			this.txtTitle1.TabIndex = 49;
			this.txtTitle1.Text = "txtTitle1";
			// 
			// tabOtherTitles
			// 
			this.tabOtherTitles.BackColor = Color.Gainsboro;
			this.tabOtherTitles.Controls.Add(this.label40);
			this.tabOtherTitles.Controls.Add(this.pictureBox1);
			this.tabOtherTitles.Controls.Add(this.lProvince);
			this.tabOtherTitles.Controls.Add(this.label11);
			this.tabOtherTitles.Location = new Point(4, 25);
			this.tabOtherTitles.Name = "tabOtherTitles";
			this.tabOtherTitles.Size = new Size(892, 435);
			this.tabOtherTitles.TabIndex = 8;
			this.tabOtherTitles.Text = "Province";
			// 
			// label40
			// 
			this.label40.AutoSize = true;
			this.label40.ForeColor = Color.Navy;
			this.label40.Location = new Point(12, 266);
			this.label40.Name = "label40";
			this.label40.Size = new Size(239, 153);
			this.label40.TabIndex = 54;
			this.label40.Text = "SELECT THE CENTRE ABOVE\r\n\r\nChoose from the list the contact\r\nperson to send the DHET \r\ncommunication file to.\r\n\r\nElse contact the DHET at: \r\n012 357 3000 and ask for\r\nexaminations";
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = ((Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Location = new Point(258, 3);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new Size(631, 429);
			this.pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
			this.pictureBox1.TabIndex = 64;
			this.pictureBox1.TabStop = false;
			// 
			// lProvince
			// 
			this.lProvince.FormattingEnabled = true;
			this.lProvince.ItemHeight = 16;
			this.lProvince.Items.AddRange(new object[] {
			"Western Cape {PROV 1}",
			"Northern Cape {PROV 2}",
			"Free State {PROV 3}",
			"Eastern Cape {PROV 4}",
			"KZN {PROV 5}",
			"Mpumalanga {PROV 6}",
			"Limpopo {PROV 7}",
			"Gauteng {PROV 8}",
			"Northern West {PROV 9}"});
			this.lProvince.Location = new Point(15, 76);
			this.lProvince.Name = "lProvince";
			this.lProvince.Size = new Size(237, 164);
			this.lProvince.TabIndex = 63;
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, ((byte)(0)));
			this.label11.Location = new Point(12, 43);
			this.label11.Margin = new Padding(5, 0, 5, 0);
			this.label11.Name = "label11";
			this.label11.Size = new Size(177, 17);
			this.label11.TabIndex = 57;
			this.label11.Text = "PROVINCE SELECTION";
			// 
			// tabLogo
			// 
			this.tabLogo.BackColor = Color.Gainsboro;
			this.tabLogo.Controls.Add(this.label9);
			this.tabLogo.Controls.Add(this.btnBrowse);
			this.tabLogo.Controls.Add(this.label86);
			this.tabLogo.Controls.Add(this.txtLogoLocation);
			this.tabLogo.Controls.Add(this.pLogo);
			this.tabLogo.Location = new Point(4, 25);
			this.tabLogo.Name = "tabLogo";
			this.tabLogo.Size = new Size(892, 435);
			this.tabLogo.TabIndex = 9;
			this.tabLogo.Text = "Logo";
			// 
			// label9
			// 
			this.label9.Location = new Point(143, 145);
			this.label9.Name = "label9";
			this.label9.Size = new Size(237, 164);
			this.label9.TabIndex = 99;
			this.label9.Text = "This logo will appear on the reports in a rectangular form.\r\n\r\nMake sure the picture is readable to allow for excellent reports.\r\n\r\nThe filename cannot exceed 255 characters.";
			// 
			// btnBrowse
			// 
			this.btnBrowse.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.btnBrowse.Location = new Point(738, 98);
			this.btnBrowse.Margin = new Padding(4);
			this.btnBrowse.Name = "btnBrowse";
			this.btnBrowse.Size = new Size(34, 23);
			this.btnBrowse.TabIndex = 97;
			this.btnBrowse.Text = "...";
			this.btnBrowse.UseVisualStyleBackColor = true;
			this.btnBrowse.Click += new EventHandler(this.btnBrowse_Click);
			// 
			// label86
			// 
			this.label86.AutoSize = true;
			this.label86.Font = new Font("Calibri", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.label86.Location = new Point(118, 98);
			this.label86.Margin = new Padding(4, 0, 4, 0);
			this.label86.Name = "label86";
			this.label86.Size = new Size(36, 19);
			this.label86.TabIndex = 98;
			this.label86.Text = "File:";
			this.label86.TextAlign = ContentAlignment.MiddleRight;
			// 
			// txtLogoLocation
			// 
			this.txtLogoLocation.Location = new Point(162, 98);
			this.txtLogoLocation.Margin = new Padding(4);
			this.txtLogoLocation.Name = "txtLogoLocation";
			this.txtLogoLocation.Size = new Size(568, 23);
			this.txtLogoLocation.TabIndex = 95;
			this.txtLogoLocation.Text = "txtLogoLocation";
			// 
			// pLogo
			// 
			this.pLogo.Location = new Point(482, 145);
			this.pLogo.Name = "pLogo";
			this.pLogo.Size = new Size(190, 190);
			this.pLogo.SizeMode = PictureBoxSizeMode.StretchImage;
			this.pLogo.TabIndex = 96;
			this.pLogo.TabStop = false;
			// 
			// tabEmail
			// 
			this.tabEmail.BackColor = Color.Gainsboro;
			this.tabEmail.Controls.Add(this.txtEmailEnquiryCallName);
			this.tabEmail.Controls.Add(this.label39);
			this.tabEmail.Controls.Add(this.txtEmailEnquiry);
			this.tabEmail.Controls.Add(this.label38);
			this.tabEmail.Controls.Add(this.txtCopyEmailsTo);
			this.tabEmail.Controls.Add(this.label10);
			this.tabEmail.Controls.Add(this.txtFrom);
			this.tabEmail.Controls.Add(this.label25);
			this.tabEmail.Controls.Add(this.txtEmailSignature);
			this.tabEmail.Controls.Add(this.label16);
			this.tabEmail.Controls.Add(this.txtEmailPortNo);
			this.tabEmail.Controls.Add(this.label20);
			this.tabEmail.Controls.Add(this.txtEmailPWD);
			this.tabEmail.Controls.Add(this.label21);
			this.tabEmail.Controls.Add(this.txtEmailUsername);
			this.tabEmail.Controls.Add(this.label22);
			this.tabEmail.Controls.Add(this.txtEmailHostName);
			this.tabEmail.Controls.Add(this.label23);
			this.tabEmail.Location = new Point(4, 25);
			this.tabEmail.Margin = new Padding(4);
			this.tabEmail.Name = "tabEmail";
			this.tabEmail.Size = new Size(892, 435);
			this.tabEmail.TabIndex = 5;
			this.tabEmail.Text = "Email";
			// 
			// txtEmailEnquiryCallName
			// 
			this.txtEmailEnquiryCallName.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.txtEmailEnquiryCallName.Location = new Point(229, 243);
			this.txtEmailEnquiryCallName.Margin = new Padding(4);
			this.txtEmailEnquiryCallName.MaxLength = 100;
			this.txtEmailEnquiryCallName.Name = "txtEmailEnquiryCallName";
			this.txtEmailEnquiryCallName.Size = new Size(385, 22);
			this.txtEmailEnquiryCallName.TabIndex = 67;
			this.txtEmailEnquiryCallName.Text = "txtEmailEnquiryCallName";
			// 
			// label39
			// 
			this.label39.AutoSize = true;
			this.label39.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.label39.Location = new Point(65, 248);
			this.label39.Margin = new Padding(4, 0, 4, 0);
			this.label39.Name = "label39";
			this.label39.Size = new Size(126, 17);
			this.label39.TabIndex = 68;
			this.label39.Text = "Email call name:";
			// 
			// txtEmailEnquiry
			// 
			this.txtEmailEnquiry.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.txtEmailEnquiry.Location = new Point(229, 213);
			this.txtEmailEnquiry.Margin = new Padding(4);
			this.txtEmailEnquiry.MaxLength = 100;
			this.txtEmailEnquiry.Name = "txtEmailEnquiry";
			this.txtEmailEnquiry.Size = new Size(385, 22);
			this.txtEmailEnquiry.TabIndex = 65;
			this.txtEmailEnquiry.Text = "txtEmailEnquiry";
			// 
			// label38
			// 
			this.label38.AutoSize = true;
			this.label38.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.label38.Location = new Point(15, 218);
			this.label38.Margin = new Padding(4, 0, 4, 0);
			this.label38.Name = "label38";
			this.label38.Size = new Size(176, 17);
			this.label38.TabIndex = 66;
			this.label38.Text = "Email for each enquiry:";
			// 
			// txtCopyEmailsTo
			// 
			this.txtCopyEmailsTo.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.txtCopyEmailsTo.Location = new Point(229, 183);
			this.txtCopyEmailsTo.Margin = new Padding(4);
			this.txtCopyEmailsTo.MaxLength = 100;
			this.txtCopyEmailsTo.Name = "txtCopyEmailsTo";
			this.txtCopyEmailsTo.Size = new Size(385, 22);
			this.txtCopyEmailsTo.TabIndex = 63;
			this.txtCopyEmailsTo.Text = "txtCopyEmailsTo";
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.label10.Location = new Point(20, 186);
			this.label10.Margin = new Padding(4, 0, 4, 0);
			this.label10.Name = "label10";
			this.label10.Size = new Size(171, 17);
			this.label10.TabIndex = 64;
			this.label10.Text = "Always copy emails to:";
			// 
			// txtFrom
			// 
			this.txtFrom.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.txtFrom.Location = new Point(229, 112);
			this.txtFrom.Margin = new Padding(4);
			this.txtFrom.MaxLength = 100;
			this.txtFrom.Name = "txtFrom";
			this.txtFrom.Size = new Size(385, 22);
			this.txtFrom.TabIndex = 3;
			this.txtFrom.Text = "txtFrom";
			// 
			// label25
			// 
			this.label25.AutoSize = true;
			this.label25.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.label25.Location = new Point(36, 115);
			this.label25.Margin = new Padding(4, 0, 4, 0);
			this.label25.Name = "label25";
			this.label25.Size = new Size(155, 17);
			this.label25.TabIndex = 62;
			this.label25.Text = "From email address:";
			// 
			// txtEmailSignature
			// 
			this.txtEmailSignature.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.txtEmailSignature.Location = new Point(229, 291);
			this.txtEmailSignature.Margin = new Padding(5);
			this.txtEmailSignature.MaxLength = 255;
			this.txtEmailSignature.Multiline = true;
			this.txtEmailSignature.Name = "txtEmailSignature";
			this.txtEmailSignature.Size = new Size(507, 124);
			this.txtEmailSignature.TabIndex = 5;
			this.txtEmailSignature.Text = "txtEmailSignature";
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.label16.Location = new Point(64, 311);
			this.label16.Margin = new Padding(5, 0, 5, 0);
			this.label16.Name = "label16";
			this.label16.Size = new Size(127, 17);
			this.label16.TabIndex = 60;
			this.label16.Text = "EMail Signature:";
			// 
			// txtEmailPortNo
			// 
			this.txtEmailPortNo.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.txtEmailPortNo.Location = new Point(229, 141);
			this.txtEmailPortNo.Margin = new Padding(4);
			this.txtEmailPortNo.MaxLength = 100;
			this.txtEmailPortNo.Name = "txtEmailPortNo";
			this.txtEmailPortNo.Size = new Size(385, 22);
			this.txtEmailPortNo.TabIndex = 4;
			this.txtEmailPortNo.Text = "txtEmailPortNo";
			// 
			// label20
			// 
			this.label20.AutoSize = true;
			this.label20.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.label20.Location = new Point(18, 144);
			this.label20.Margin = new Padding(4, 0, 4, 0);
			this.label20.Name = "label20";
			this.label20.Size = new Size(173, 17);
			this.label20.TabIndex = 16;
			this.label20.Text = "Outgoing Port number:";
			// 
			// txtEmailPWD
			// 
			this.txtEmailPWD.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.txtEmailPWD.Location = new Point(229, 82);
			this.txtEmailPWD.Margin = new Padding(4);
			this.txtEmailPWD.MaxLength = 100;
			this.txtEmailPWD.Name = "txtEmailPWD";
			this.txtEmailPWD.Size = new Size(385, 22);
			this.txtEmailPWD.TabIndex = 2;
			this.txtEmailPWD.Text = "txtEmailPWD";
			// 
			// label21
			// 
			this.label21.AutoSize = true;
			this.label21.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.label21.Location = new Point(109, 85);
			this.label21.Margin = new Padding(4, 0, 4, 0);
			this.label21.Name = "label21";
			this.label21.Size = new Size(82, 17);
			this.label21.TabIndex = 14;
			this.label21.Text = "Password:";
			// 
			// txtEmailUsername
			// 
			this.txtEmailUsername.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.txtEmailUsername.Location = new Point(229, 53);
			this.txtEmailUsername.Margin = new Padding(4);
			this.txtEmailUsername.MaxLength = 100;
			this.txtEmailUsername.Name = "txtEmailUsername";
			this.txtEmailUsername.Size = new Size(507, 22);
			this.txtEmailUsername.TabIndex = 1;
			this.txtEmailUsername.Text = "txtEmailUsername";
			// 
			// label22
			// 
			this.label22.AutoSize = true;
			this.label22.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.label22.Location = new Point(105, 56);
			this.label22.Margin = new Padding(4, 0, 4, 0);
			this.label22.Name = "label22";
			this.label22.Size = new Size(86, 17);
			this.label22.TabIndex = 12;
			this.label22.Text = "Username:";
			// 
			// txtEmailHostName
			// 
			this.txtEmailHostName.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.txtEmailHostName.Location = new Point(229, 23);
			this.txtEmailHostName.Margin = new Padding(4);
			this.txtEmailHostName.MaxLength = 50;
			this.txtEmailHostName.Name = "txtEmailHostName";
			this.txtEmailHostName.Size = new Size(507, 22);
			this.txtEmailHostName.TabIndex = 0;
			this.txtEmailHostName.Text = "txtEmailHostName";
			// 
			// label23
			// 
			this.label23.AutoSize = true;
			this.label23.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.label23.Location = new Point(101, 26);
			this.label23.Margin = new Padding(4, 0, 4, 0);
			this.label23.Name = "label23";
			this.label23.Size = new Size(90, 17);
			this.label23.TabIndex = 10;
			this.label23.Text = "Host name:";
			// 
			// tabSMS
			// 
			this.tabSMS.BackColor = Color.Gainsboro;
			this.tabSMS.Controls.Add(this.label41);
			this.tabSMS.Controls.Add(this.txtSMSAccountPWD);
			this.tabSMS.Controls.Add(this.label26);
			this.tabSMS.Controls.Add(this.txtSMSAccount);
			this.tabSMS.Controls.Add(this.label28);
			this.tabSMS.Location = new Point(4, 25);
			this.tabSMS.Margin = new Padding(4);
			this.tabSMS.Name = "tabSMS";
			this.tabSMS.Size = new Size(892, 435);
			this.tabSMS.TabIndex = 6;
			this.tabSMS.Text = "SMS";
			// 
			// label41
			// 
			this.label41.AutoSize = true;
			this.label41.ForeColor = Color.Navy;
			this.label41.Location = new Point(297, 198);
			this.label41.Name = "label41";
			this.label41.Size = new Size(307, 136);
			this.label41.TabIndex = 55;
			this.label41.Text = "TO MAKE USE OF THE SMS FACILITY\r\nCONTACT GALVOLIO TO OPEN\r\nAN ACCOUNT AND BUY SMS\r\nCREDITS.\r\n\r\nYOU WILL HAVE YOUR OWN ACCOUNT\r\nAND WILL ALWAYS SEE THE AVAILABLE\r\nCREDITS";
			// 
			// txtSMSAccountPWD
			// 
			this.txtSMSAccountPWD.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.txtSMSAccountPWD.Location = new Point(415, 136);
			this.txtSMSAccountPWD.Margin = new Padding(4);
			this.txtSMSAccountPWD.MaxLength = 100;
			this.txtSMSAccountPWD.Name = "txtSMSAccountPWD";
			this.txtSMSAccountPWD.Size = new Size(189, 22);
			this.txtSMSAccountPWD.TabIndex = 1;
			this.txtSMSAccountPWD.Text = "txtSMSAccountPWD";
			// 
			// label26
			// 
			this.label26.AutoSize = true;
			this.label26.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.label26.Location = new Point(258, 139);
			this.label26.Margin = new Padding(4, 0, 4, 0);
			this.label26.Name = "label26";
			this.label26.Size = new Size(136, 16);
			this.label26.TabIndex = 23;
			this.label26.Text = "SMS Account Pwd:";
			// 
			// txtSMSAccount
			// 
			this.txtSMSAccount.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.txtSMSAccount.Location = new Point(415, 77);
			this.txtSMSAccount.Margin = new Padding(4);
			this.txtSMSAccount.MaxLength = 100;
			this.txtSMSAccount.Name = "txtSMSAccount";
			this.txtSMSAccount.Size = new Size(189, 22);
			this.txtSMSAccount.TabIndex = 0;
			this.txtSMSAccount.Text = "txtSMSAccount";
			// 
			// label28
			// 
			this.label28.AutoSize = true;
			this.label28.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.label28.Location = new Point(238, 80);
			this.label28.Margin = new Padding(4, 0, 4, 0);
			this.label28.Name = "label28";
			this.label28.Size = new Size(156, 16);
			this.label28.TabIndex = 19;
			this.label28.Text = "SMS Account Details:";
			// 
			// tabCentre
			// 
			this.tabCentre.BackColor = Color.Gainsboro;
			this.tabCentre.Controls.Add(this.label43);
			this.tabCentre.Controls.Add(this.txtAttendance);
			this.tabCentre.Controls.Add(this.label42);
			this.tabCentre.Controls.Add(this.txtCNo4);
			this.tabCentre.Controls.Add(this.label30);
			this.tabCentre.Controls.Add(this.label7);
			this.tabCentre.Controls.Add(this.txtCN4);
			this.tabCentre.Controls.Add(this.txtCN1);
			this.tabCentre.Controls.Add(this.label34);
			this.tabCentre.Controls.Add(this.label6);
			this.tabCentre.Controls.Add(this.txtCNo3);
			this.tabCentre.Controls.Add(this.txtCNo1);
			this.tabCentre.Controls.Add(this.label17);
			this.tabCentre.Controls.Add(this.label14);
			this.tabCentre.Controls.Add(this.txtCN3);
			this.tabCentre.Controls.Add(this.txtCN2);
			this.tabCentre.Controls.Add(this.label18);
			this.tabCentre.Controls.Add(this.label5);
			this.tabCentre.Controls.Add(this.txtCNo2);
			this.tabCentre.Location = new Point(4, 25);
			this.tabCentre.Margin = new Padding(4);
			this.tabCentre.Name = "tabCentre";
			this.tabCentre.Padding = new Padding(4);
			this.tabCentre.Size = new Size(892, 435);
			this.tabCentre.TabIndex = 1;
			this.tabCentre.Tag = "English data";
			this.tabCentre.Text = "Centre data";
			// 
			// label43
			// 
			this.label43.AutoSize = true;
			this.label43.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.label43.Location = new Point(377, 174);
			this.label43.Margin = new Padding(5, 0, 5, 0);
			this.label43.Name = "label43";
			this.label43.Size = new Size(224, 17);
			this.label43.TabIndex = 63;
			this.label43.Text = "Outside Attendance indicator:";
			// 
			// txtAttendance
			// 
			this.txtAttendance.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.txtAttendance.Location = new Point(611, 169);
			this.txtAttendance.Margin = new Padding(5);
			this.txtAttendance.MaxLength = 10;
			this.txtAttendance.Name = "txtAttendance";
			this.txtAttendance.Size = new Size(100, 22);
			this.txtAttendance.TabIndex = 62;
			this.txtAttendance.Text = "txtAttendance";
			// 
			// label42
			// 
			this.label42.AutoSize = true;
			this.label42.ForeColor = Color.Navy;
			this.label42.Location = new Point(228, 228);
			this.label42.Name = "label42";
			this.label42.Size = new Size(512, 187);
			this.label42.TabIndex = 61;
			this.label42.Text = resources.GetString("label42.Text");
			// 
			// txtCNo4
			// 
			this.txtCNo4.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.txtCNo4.Location = new Point(250, 405);
			this.txtCNo4.Margin = new Padding(5);
			this.txtCNo4.MaxLength = 10;
			this.txtCNo4.Name = "txtCNo4";
			this.txtCNo4.Size = new Size(112, 22);
			this.txtCNo4.TabIndex = 7;
			this.txtCNo4.Text = "txtCNo4";
			this.txtCNo4.Visible = false;
			// 
			// label30
			// 
			this.label30.AutoSize = true;
			this.label30.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.label30.Location = new Point(64, 409);
			this.label30.Margin = new Padding(5, 0, 5, 0);
			this.label30.Name = "label30";
			this.label30.Size = new Size(112, 17);
			this.label30.TabIndex = 60;
			this.label30.Text = "Centre No (4):";
			this.label30.Visible = false;
			// 
			// txtCN4
			// 
			this.txtCN4.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.txtCN4.Location = new Point(250, 382);
			this.txtCN4.Margin = new Padding(5);
			this.txtCN4.MaxLength = 50;
			this.txtCN4.Name = "txtCN4";
			this.txtCN4.Size = new Size(480, 22);
			this.txtCN4.TabIndex = 6;
			this.txtCN4.Text = "txtCN4";
			this.txtCN4.Visible = false;
			// 
			// label34
			// 
			this.label34.AutoSize = true;
			this.label34.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.label34.Location = new Point(64, 385);
			this.label34.Margin = new Padding(5, 0, 5, 0);
			this.label34.Name = "label34";
			this.label34.Size = new Size(131, 17);
			this.label34.TabIndex = 59;
			this.label34.Text = "Centre name (4):";
			this.label34.Visible = false;
			// 
			// txtCNo3
			// 
			this.txtCNo3.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.txtCNo3.Location = new Point(250, 359);
			this.txtCNo3.Margin = new Padding(5);
			this.txtCNo3.MaxLength = 10;
			this.txtCNo3.Name = "txtCNo3";
			this.txtCNo3.Size = new Size(112, 22);
			this.txtCNo3.TabIndex = 5;
			this.txtCNo3.Text = "txtCNo3";
			this.txtCNo3.Visible = false;
			// 
			// txtCNo1
			// 
			this.txtCNo1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.txtCNo1.Location = new Point(231, 80);
			this.txtCNo1.Margin = new Padding(5);
			this.txtCNo1.MaxLength = 10;
			this.txtCNo1.Name = "txtCNo1";
			this.txtCNo1.Size = new Size(112, 22);
			this.txtCNo1.TabIndex = 1;
			this.txtCNo1.Text = "txtCNo1";
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.label17.Location = new Point(64, 363);
			this.label17.Margin = new Padding(5, 0, 5, 0);
			this.label17.Name = "label17";
			this.label17.Size = new Size(112, 17);
			this.label17.TabIndex = 56;
			this.label17.Text = "Centre No (3):";
			this.label17.Visible = false;
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.label14.Location = new Point(45, 128);
			this.label14.Margin = new Padding(5, 0, 5, 0);
			this.label14.Name = "label14";
			this.label14.Size = new Size(131, 17);
			this.label14.TabIndex = 51;
			this.label14.Text = "Centre name (2):";
			// 
			// txtCN3
			// 
			this.txtCN3.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.txtCN3.Location = new Point(250, 336);
			this.txtCN3.Margin = new Padding(5);
			this.txtCN3.MaxLength = 50;
			this.txtCN3.Name = "txtCN3";
			this.txtCN3.Size = new Size(480, 22);
			this.txtCN3.TabIndex = 4;
			this.txtCN3.Text = "txtCN3";
			this.txtCN3.Visible = false;
			// 
			// txtCN2
			// 
			this.txtCN2.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.txtCN2.Location = new Point(231, 122);
			this.txtCN2.Margin = new Padding(5);
			this.txtCN2.MaxLength = 50;
			this.txtCN2.Name = "txtCN2";
			this.txtCN2.Size = new Size(480, 22);
			this.txtCN2.TabIndex = 2;
			this.txtCN2.Text = "txtCN2";
			// 
			// label18
			// 
			this.label18.AutoSize = true;
			this.label18.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.label18.Location = new Point(64, 340);
			this.label18.Margin = new Padding(5, 0, 5, 0);
			this.label18.Name = "label18";
			this.label18.Size = new Size(131, 17);
			this.label18.TabIndex = 55;
			this.label18.Text = "Centre name (3):";
			this.label18.Visible = false;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.label5.Location = new Point(45, 172);
			this.label5.Margin = new Padding(5, 0, 5, 0);
			this.label5.Name = "label5";
			this.label5.Size = new Size(112, 17);
			this.label5.TabIndex = 52;
			this.label5.Text = "Centre No (2):";
			// 
			// txtCNo2
			// 
			this.txtCNo2.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.txtCNo2.Location = new Point(231, 169);
			this.txtCNo2.Margin = new Padding(5);
			this.txtCNo2.MaxLength = 10;
			this.txtCNo2.Name = "txtCNo2";
			this.txtCNo2.Size = new Size(112, 22);
			this.txtCNo2.TabIndex = 3;
			this.txtCNo2.Text = "txtCNo2";
			// 
			// frmCollegeDetails
			// 
			this.AutoScaleDimensions = new SizeF(8F, 16F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(944, 585);
			this.ControlBox = false;
			this.Controls.Add(this.tabControl1);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnSubmit);
			this.Controls.Add(this.lblAction);
			this.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
			this.Margin = new Padding(4);
			this.Name = "frmCollegeDetails";
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "0";
			this.tabControl1.ResumeLayout(false);
			this.tabMainData.ResumeLayout(false);
			this.tabMainData.PerformLayout();
			this.tabAddress.ResumeLayout(false);
			this.tabAddress.PerformLayout();
			this.tabStudFooter.ResumeLayout(false);
			this.tabStudFooter.PerformLayout();
			this.tabCompFooter.ResumeLayout(false);
			this.tabCompFooter.PerformLayout();
			this.tabOtherTitles.ResumeLayout(false);
			this.tabOtherTitles.PerformLayout();
			((ISupportInitialize)(this.pictureBox1)).EndInit();
			this.tabLogo.ResumeLayout(false);
			this.tabLogo.PerformLayout();
			((ISupportInitialize)(this.pLogo)).EndInit();
			this.tabEmail.ResumeLayout(false);
			this.tabEmail.PerformLayout();
			this.tabSMS.ResumeLayout(false);
			this.tabSMS.PerformLayout();
			this.tabCentre.ResumeLayout(false);
			this.tabCentre.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
