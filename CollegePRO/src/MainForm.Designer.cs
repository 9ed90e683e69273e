using System.Collections.Generic;
using System.Windows.Forms;

namespace CollegePRO
{
    public partial class MainForm:Form
    {

        #region Windows Form Designer generated code

        /// <summary>
        /// This method is used by the visual editor to initialize the form.
        /// You can modify the form using the visual editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tabMainForm = new System.Windows.Forms.TabControl();
            this.tabStudents = new System.Windows.Forms.TabPage();
            this.lblSID_Invoice = new System.Windows.Forms.Label();
            this.pStudentNotes = new System.Windows.Forms.Panel();
            this.lblNRow = new System.Windows.Forms.Label();
            this.lblSID = new System.Windows.Forms.Label();
            this.txtStudentNotes = new System.Windows.Forms.TextBox();
            this.btnCancelStudentNotes = new System.Windows.Forms.Button();
            this.btnSubmitStudentNotes = new System.Windows.Forms.Button();
            this.lblStudentNotes = new System.Windows.Forms.Label();
            this.pRawMarks = new System.Windows.Forms.Panel();
            this.label37 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.txtNOM_B = new System.Windows.Forms.TextBox();
            this.txtNOM_E = new System.Windows.Forms.TextBox();
            this.txtR3B = new System.Windows.Forms.TextBox();
            this.txtR2B = new System.Windows.Forms.TextBox();
            this.txtR1B = new System.Windows.Forms.TextBox();
            this.txtR3 = new System.Windows.Forms.TextBox();
            this.txtR2 = new System.Windows.Forms.TextBox();
            this.txtR1 = new System.Windows.Forms.TextBox();
            this.btnCancelRawMarks = new System.Windows.Forms.Button();
            this.btnSubmitRawMarks = new System.Windows.Forms.Button();
            this.label19 = new System.Windows.Forms.Label();
            this.pStudentInvoice = new System.Windows.Forms.Panel();
            this.txtsiBlock = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.radStudentInvUnPaid = new System.Windows.Forms.RadioButton();
            this.radStudentInvPaid = new System.Windows.Forms.RadioButton();
            this.dpStudentInv = new System.Windows.Forms.DateTimePicker();
            this.txtStudentInvDesc = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.lblStudentInvAction = new System.Windows.Forms.Label();
            this.btnStudentInvCancel = new System.Windows.Forms.Button();
            this.btnStudentInvSubmit = new System.Windows.Forms.Button();
            this.pCompInvoices = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.lblCompInvID = new System.Windows.Forms.Label();
            this.lblCompID = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.radCompInvUnpaid = new System.Windows.Forms.RadioButton();
            this.radCompInvPaid = new System.Windows.Forms.RadioButton();
            this.dpCompanyInvoice = new System.Windows.Forms.DateTimePicker();
            this.txtCompanyInvoiceDesc = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.lblCompInvAction = new System.Windows.Forms.Label();
            this.lCompInvoices = new System.Windows.Forms.ListBox();
            this.btnCompanyInvoiceCancel = new System.Windows.Forms.Button();
            this.btnCompanyInvoiceSubmit = new System.Windows.Forms.Button();
            this.pPayment = new System.Windows.Forms.Panel();
            this.btnAddOutstanding = new System.Windows.Forms.Button();
            this.dpPayment = new System.Windows.Forms.DateTimePicker();
            this.btnCancelPayment = new System.Windows.Forms.Button();
            this.btnSubmitPayment = new System.Windows.Forms.Button();
            this.txtPayAmount = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txtPayment = new System.Windows.Forms.TextBox();
            this.popStudent = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.Student_Add_ms = new System.Windows.Forms.ToolStripMenuItem();
            this.Student_Edit_ms = new System.Windows.Forms.ToolStripMenuItem();
            this.Student_Delete_ms = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.sendEmailToStudentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewEmailLogsForThisStudentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sendSMSToStudentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewSMSLogsForThisStudentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.csAttachments = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.newRequestToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewRequestsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.studyMaterialToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.label17 = new System.Windows.Forms.Label();
            this.lblPayment = new System.Windows.Forms.Label();
            this.pAdHoc = new System.Windows.Forms.Panel();
            this.btnCancelAdhoc = new System.Windows.Forms.Button();
            this.btnSubmitAdHoc = new System.Windows.Forms.Button();
            this.lblStudID = new System.Windows.Forms.Label();
            this.txtFee = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.lblStudInvID = new System.Windows.Forms.Label();
            this.txtAdHocText = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.lblAdHoc = new System.Windows.Forms.Label();
            this.lblStudBlock = new System.Windows.Forms.Label();
            this.lblStudentInvID = new System.Windows.Forms.Label();
            this.gStudentInvoices = new System.Windows.Forms.DataGridView();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.StudentInvoice_Add_ts = new System.Windows.Forms.ToolStripButton();
            this.StudentInvoice_Edit_ts = new System.Windows.Forms.ToolStripButton();
            this.toolStripDropDownButton5 = new System.Windows.Forms.ToolStripDropDownButton();
            this.tsEmailStudentMarks = new System.Windows.Forms.ToolStripMenuItem();
            this.tsEmailStudentInvoice = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripDropDownButton6 = new System.Windows.Forms.ToolStripDropDownButton();
            this.tsPrintStudentInvoice = new System.Windows.Forms.ToolStripMenuItem();
            this.tsPrintStudentMarks = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripLabel5 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripLabel21 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripLabel20 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripLabel18 = new System.Windows.Forms.ToolStripLabel();
            this.tsStudentSubjectAdd = new System.Windows.Forms.ToolStripButton();
            this.tsStudentSubjectEdit = new System.Windows.Forms.ToolStripButton();
            this.tsStudentSubjectDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel8 = new System.Windows.Forms.ToolStripLabel();
            this.txtAdminFee = new System.Windows.Forms.ToolStripTextBox();
            this.tsAddAdminFee = new System.Windows.Forms.ToolStripButton();
            this.tsAddAdHocFee = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.btnPayment = new System.Windows.Forms.ToolStripButton();
            this.EMAILStudent = new System.Windows.Forms.ToolStripButton();
            this.SMSstudent = new System.Windows.Forms.ToolStripButton();
            this.btnExportSubjectsToExcel = new System.Windows.Forms.ToolStripButton();
            this.toolStrip4 = new System.Windows.Forms.ToolStrip();
            this.tsSearch = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.txtSearchIDorName = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripLabel6 = new System.Windows.Forms.ToolStripLabel();
            this.btnSearchInvNo = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel7 = new System.Windows.Forms.ToolStripLabel();
            this.tstxtShowYear = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripLabel4 = new System.Windows.Forms.ToolStripLabel();
            this.tstxtShowSubject = new System.Windows.Forms.ToolStripTextBox();
            this.tscExams = new System.Windows.Forms.ToolStripComboBox();
            this.btnStudentsExcel = new System.Windows.Forms.ToolStripButton();
            this.toolStripDropDownButton4 = new System.Windows.Forms.ToolStripDropDownButton();
            this.listAllStudentsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.listOnlyFulltimeStudentsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.listOnlyParttimeStudentsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.listInternalStudentsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.listOutsideStudentsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lblChildDetails = new System.Windows.Forms.Label();
            this.gStudents = new System.Windows.Forms.DataGridView();
            this.gStudentSubjects = new System.Windows.Forms.DataGridView();
            this.lblInvTot = new System.Windows.Forms.Label();
            this.tabCompanies = new System.Windows.Forms.TabPage();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.pTooltip = new System.Windows.Forms.Panel();
            this.btnStudentListCopyToClipboard = new System.Windows.Forms.Button();
            this.btnHideTooltipList = new System.Windows.Forms.Button();
            this.btnRemoveNumbers = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.txtTooltip = new System.Windows.Forms.TextBox();
            this.gCompInvStudents = new System.Windows.Forms.DataGridView();
            this.toolStrip3 = new System.Windows.Forms.ToolStrip();
            this.tsAddCompanyInvoice = new System.Windows.Forms.ToolStripButton();
            this.tsEditCompanyInvoice = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel12 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripDropDownButton2 = new System.Windows.Forms.ToolStripDropDownButton();
            this.emailInvoiceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.emailStatementToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripDropDownButton3 = new System.Windows.Forms.ToolStripDropDownButton();
            this.viewInvoiceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewStatementToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripLabel16 = new System.Windows.Forms.ToolStripLabel();
            this.tsOpenCompInvoicesInExcel = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel17 = new System.Windows.Forms.ToolStripLabel();
            this.tsOpenCompInvStudentsInExcel = new System.Windows.Forms.ToolStripButton();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel9 = new System.Windows.Forms.ToolStripLabel();
            this.tsAddComapny = new System.Windows.Forms.ToolStripButton();
            this.tsEditCompany = new System.Windows.Forms.ToolStripButton();
            this.tsPrintAllCompanies = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel11 = new System.Windows.Forms.ToolStripLabel();
            this.tsOpenCompaniesInExcel = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel10 = new System.Windows.Forms.ToolStripLabel();
            this.txtCompAccNo = new System.Windows.Forms.ToolStripTextBox();
            this.tsbtnSearchCompany = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel13 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel14 = new System.Windows.Forms.ToolStripLabel();
            this.txtCompInvNo = new System.Windows.Forms.ToolStripTextBox();
            this.tsbtnSearchCompanyInvNo = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel15 = new System.Windows.Forms.ToolStripLabel();
            this.tsListAllCompanies = new System.Windows.Forms.ToolStripButton();
            this.label6 = new System.Windows.Forms.Label();
            this.gCompanyInvoices = new System.Windows.Forms.DataGridView();
            this.gCompanies = new System.Windows.Forms.DataGridView();
            this.tabSubjects = new System.Windows.Forms.TabPage();
            this.btnRefreshDepBlocks = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.radBySubject = new System.Windows.Forms.RadioButton();
            this.radByName = new System.Windows.Forms.RadioButton();
            this.radYear = new System.Windows.Forms.RadioButton();
            this.radBlock = new System.Windows.Forms.RadioButton();
            this.cCourses = new System.Windows.Forms.ComboBox();
            this.txtListSubjectByName = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cExam = new System.Windows.Forms.ComboBox();
            this.gDeptSubjects = new System.Windows.Forms.DataGridView();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loginToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuReporting = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.nurseryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSetPrices = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator17 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuSchoolDetails = new System.Windows.Forms.ToolStripMenuItem();
            this.studyMaterialManagementToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator18 = new System.Windows.Forms.ToolStripSeparator();
            this.viewEMAILSLogsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuInbox = new System.Windows.Forms.ToolStripMenuItem();
            this.tsStudentsPrintList = new System.Windows.Forms.ToolStripButton();
            this.resetInvoicePaidFlagForPrivateStudentsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnViewSMSLogs = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.dOECOMMSToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.updateCollegesToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.studentFunctionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addNewStudentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editSelectedStudentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteSelectedStudentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.studentAttachmentsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.calculateTermMarksFromRawMarksToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.updateStudentMarksToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.attendanceRegisterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.rawMarksToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportStudentsNameListToExcelTemplateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMaintenanceSettings = new System.Windows.Forms.ToolStripMenuItem();
            this.cloudServicesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editInvoiceFooterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fixCompanyInvoicesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGALVOLIO = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGALVOLIOData = new System.Windows.Forms.ToolStripMenuItem();
            this.rawDataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.eNCRYPTToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tEXTTOENCRYPTToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.eNCRYPTTOTEXTToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyFileFromURLToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.readTxtFileInURLToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyFileToURLToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.checkCharCodesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.testDateFormatsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTorvorix = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPWD = new System.Windows.Forms.ToolStripMenuItem();
            this.updateBusinessStudiesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSendSupportEmailToGALVOLIO = new System.Windows.Forms.ToolStripMenuItem();
            this.viewManualOnlineToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AStstrip = new System.Windows.Forms.ToolStrip();
            this.tsEmailManagement = new System.Windows.Forms.ToolStripButton();
            this.tsSMSManagement = new System.Windows.Forms.ToolStripButton();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.reportsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.otherReportsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripLabel19 = new System.Windows.Forms.ToolStripLabel();
            this.ExitBtn = new System.Windows.Forms.ToolStripButton();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.SL1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.SL2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.SL3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.SL4 = new System.Windows.Forms.ToolStripStatusLabel();
            this.SL5 = new System.Windows.Forms.ToolStripStatusLabel();
            this.SPB = new System.Windows.Forms.ToolStripProgressBar();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.toolStripProgressBar2 = new System.Windows.Forms.ToolStripProgressBar();
            this.popComp = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.Company_Add_ms = new System.Windows.Forms.ToolStripMenuItem();
            this.Company_Edit_ms = new System.Windows.Forms.ToolStripMenuItem();
            this.Company_Delete_ms = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.Company_Invoice_New = new System.Windows.Forms.ToolStripMenuItem();
            this.Company_Invoice_Edit = new System.Windows.Forms.ToolStripMenuItem();
            this.Company_Invoice_Delete = new System.Windows.Forms.ToolStripMenuItem();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.lblUpdate = new System.Windows.Forms.Label();
            this.pLogo = new System.Windows.Forms.PictureBox();
            this.myTimer = new System.Windows.Forms.Timer(this.components);
            this.lblRegistered = new System.Windows.Forms.Label();
            this.tabMainForm.SuspendLayout();
            this.tabStudents.SuspendLayout();
            this.pStudentNotes.SuspendLayout();
            this.pRawMarks.SuspendLayout();
            this.pStudentInvoice.SuspendLayout();
            this.pCompInvoices.SuspendLayout();
            this.pPayment.SuspendLayout();
            this.popStudent.SuspendLayout();
            this.pAdHoc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gStudentInvoices)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.toolStrip4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gStudents)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gStudentSubjects)).BeginInit();
            this.tabCompanies.SuspendLayout();
            this.pTooltip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gCompInvStudents)).BeginInit();
            this.toolStrip3.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gCompanyInvoices)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gCompanies)).BeginInit();
            this.tabSubjects.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gDeptSubjects)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.AStstrip.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.popComp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // tabMainForm
            // 
            this.tabMainForm.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabMainForm.Controls.Add(this.tabStudents);
            this.tabMainForm.Controls.Add(this.tabCompanies);
            this.tabMainForm.Controls.Add(this.tabSubjects);
            this.tabMainForm.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabMainForm.Location = new System.Drawing.Point(12, 71);
            this.tabMainForm.Name = "tabMainForm";
            this.tabMainForm.SelectedIndex = 0;
            this.tabMainForm.Size = new System.Drawing.Size(982, 458);
            this.tabMainForm.TabIndex = 4;
            // 
            // tabStudents
            // 
            this.tabStudents.Controls.Add(this.lblSID_Invoice);
            this.tabStudents.Controls.Add(this.pStudentNotes);
            this.tabStudents.Controls.Add(this.pRawMarks);
            this.tabStudents.Controls.Add(this.pStudentInvoice);
            this.tabStudents.Controls.Add(this.pCompInvoices);
            this.tabStudents.Controls.Add(this.pPayment);
            this.tabStudents.Controls.Add(this.pAdHoc);
            this.tabStudents.Controls.Add(this.lblStudBlock);
            this.tabStudents.Controls.Add(this.lblStudentInvID);
            this.tabStudents.Controls.Add(this.gStudentInvoices);
            this.tabStudents.Controls.Add(this.toolStrip1);
            this.tabStudents.Controls.Add(this.toolStrip4);
            this.tabStudents.Controls.Add(this.lblChildDetails);
            this.tabStudents.Controls.Add(this.gStudents);
            this.tabStudents.Controls.Add(this.gStudentSubjects);
            this.tabStudents.Controls.Add(this.lblInvTot);
            this.tabStudents.Location = new System.Drawing.Point(4, 28);
            this.tabStudents.Name = "tabStudents";
            this.tabStudents.Padding = new System.Windows.Forms.Padding(3);
            this.tabStudents.Size = new System.Drawing.Size(974, 426);
            this.tabStudents.TabIndex = 0;
            this.tabStudents.Text = "Students Data";
            this.tabStudents.UseVisualStyleBackColor = true;
            // 
            // lblSID_Invoice
            // 
            this.lblSID_Invoice.AutoSize = true;
            this.lblSID_Invoice.Location = new System.Drawing.Point(390, 346);
            this.lblSID_Invoice.Name = "lblSID_Invoice";
            this.lblSID_Invoice.Size = new System.Drawing.Size(105, 19);
            this.lblSID_Invoice.TabIndex = 16;
            this.lblSID_Invoice.Text = "lblSID_Invoice";
            this.lblSID_Invoice.Visible = false;
            // 
            // pStudentNotes
            // 
            this.pStudentNotes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pStudentNotes.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.pStudentNotes.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pStudentNotes.Controls.Add(this.lblNRow);
            this.pStudentNotes.Controls.Add(this.lblSID);
            this.pStudentNotes.Controls.Add(this.txtStudentNotes);
            this.pStudentNotes.Controls.Add(this.btnCancelStudentNotes);
            this.pStudentNotes.Controls.Add(this.btnSubmitStudentNotes);
            this.pStudentNotes.Controls.Add(this.lblStudentNotes);
            this.pStudentNotes.Location = new System.Drawing.Point(944, 67);
            this.pStudentNotes.Name = "pStudentNotes";
            this.pStudentNotes.Size = new System.Drawing.Size(548, 356);
            this.pStudentNotes.TabIndex = 75;
            this.pStudentNotes.Visible = false;
            // 
            // lblNRow
            // 
            this.lblNRow.AutoSize = true;
            this.lblNRow.Location = new System.Drawing.Point(456, 321);
            this.lblNRow.Name = "lblNRow";
            this.lblNRow.Size = new System.Drawing.Size(67, 19);
            this.lblNRow.TabIndex = 10;
            this.lblNRow.Text = "lblNRow";
            this.lblNRow.Visible = false;
            // 
            // lblSID
            // 
            this.lblSID.AutoSize = true;
            this.lblSID.Location = new System.Drawing.Point(402, 326);
            this.lblSID.Name = "lblSID";
            this.lblSID.Size = new System.Drawing.Size(48, 19);
            this.lblSID.TabIndex = 9;
            this.lblSID.Text = "lblSID";
            this.lblSID.Visible = false;
            // 
            // txtStudentNotes
            // 
            this.txtStudentNotes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtStudentNotes.Location = new System.Drawing.Point(12, 48);
            this.txtStudentNotes.Multiline = true;
            this.txtStudentNotes.Name = "txtStudentNotes";
            this.txtStudentNotes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtStudentNotes.Size = new System.Drawing.Size(521, 262);
            this.txtStudentNotes.TabIndex = 8;
            // 
            // btnCancelStudentNotes
            // 
            this.btnCancelStudentNotes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCancelStudentNotes.Location = new System.Drawing.Point(192, 321);
            this.btnCancelStudentNotes.Name = "btnCancelStudentNotes";
            this.btnCancelStudentNotes.Size = new System.Drawing.Size(75, 30);
            this.btnCancelStudentNotes.TabIndex = 3;
            this.btnCancelStudentNotes.Text = "Cancel";
            this.btnCancelStudentNotes.UseVisualStyleBackColor = true;
            this.btnCancelStudentNotes.Click += new System.EventHandler(this.btnCancelStudentNotes_Click);
            // 
            // btnSubmitStudentNotes
            // 
            this.btnSubmitStudentNotes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSubmitStudentNotes.Location = new System.Drawing.Point(286, 321);
            this.btnSubmitStudentNotes.Name = "btnSubmitStudentNotes";
            this.btnSubmitStudentNotes.Size = new System.Drawing.Size(75, 30);
            this.btnSubmitStudentNotes.TabIndex = 2;
            this.btnSubmitStudentNotes.Text = "Submit";
            this.btnSubmitStudentNotes.UseVisualStyleBackColor = true;
            this.btnSubmitStudentNotes.Click += new System.EventHandler(this.btnSubmitStudentNotes_Click);
            // 
            // lblStudentNotes
            // 
            this.lblStudentNotes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblStudentNotes.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(208)))), ((int)(((byte)(241)))));
            this.lblStudentNotes.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblStudentNotes.Font = new System.Drawing.Font("Calibri", 16F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStudentNotes.Location = new System.Drawing.Point(12, 7);
            this.lblStudentNotes.Name = "lblStudentNotes";
            this.lblStudentNotes.Size = new System.Drawing.Size(523, 26);
            this.lblStudentNotes.TabIndex = 7;
            this.lblStudentNotes.Text = "lblStudentNotes";
            this.lblStudentNotes.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pRawMarks
            // 
            this.pRawMarks.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pRawMarks.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.pRawMarks.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pRawMarks.Controls.Add(this.label37);
            this.pRawMarks.Controls.Add(this.label49);
            this.pRawMarks.Controls.Add(this.label48);
            this.pRawMarks.Controls.Add(this.label47);
            this.pRawMarks.Controls.Add(this.label46);
            this.pRawMarks.Controls.Add(this.label45);
            this.pRawMarks.Controls.Add(this.label44);
            this.pRawMarks.Controls.Add(this.txtNOM_B);
            this.pRawMarks.Controls.Add(this.txtNOM_E);
            this.pRawMarks.Controls.Add(this.txtR3B);
            this.pRawMarks.Controls.Add(this.txtR2B);
            this.pRawMarks.Controls.Add(this.txtR1B);
            this.pRawMarks.Controls.Add(this.txtR3);
            this.pRawMarks.Controls.Add(this.txtR2);
            this.pRawMarks.Controls.Add(this.txtR1);
            this.pRawMarks.Controls.Add(this.btnCancelRawMarks);
            this.pRawMarks.Controls.Add(this.btnSubmitRawMarks);
            this.pRawMarks.Controls.Add(this.label19);
            this.pRawMarks.Location = new System.Drawing.Point(856, 164);
            this.pRawMarks.Name = "pRawMarks";
            this.pRawMarks.Size = new System.Drawing.Size(548, 178);
            this.pRawMarks.TabIndex = 74;
            this.pRawMarks.Visible = false;
            // 
            // label37
            // 
            this.label37.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label37.Location = new System.Drawing.Point(61, 123);
            this.label37.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(356, 39);
            this.label37.TabIndex = 106;
            this.label37.Text = "Run the Term mark update to get the term mark from the 2 (or 3) Raw marks - per b" +
    "lock";
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label49.Location = new System.Drawing.Point(61, 78);
            this.label49.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(34, 16);
            this.label49.TabIndex = 105;
            this.label49.Text = "Bus:";
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label48.Location = new System.Drawing.Point(61, 52);
            this.label48.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(35, 16);
            this.label48.TabIndex = 104;
            this.label48.Text = "Eng:";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label47.Location = new System.Drawing.Point(355, 78);
            this.label47.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(94, 16);
            this.label47.TabIndex = 103;
            this.label47.Text = "# Marks to use";
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label46.Location = new System.Drawing.Point(355, 52);
            this.label46.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(94, 16);
            this.label46.TabIndex = 102;
            this.label46.Text = "# Marks to use";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label45.Location = new System.Drawing.Point(242, 78);
            this.label45.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(46, 16);
            this.label45.TabIndex = 101;
            this.label45.Text = "% Dist";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label44.Location = new System.Drawing.Point(242, 52);
            this.label44.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(46, 16);
            this.label44.TabIndex = 100;
            this.label44.Text = "% Dist";
            // 
            // txtNOM_B
            // 
            this.txtNOM_B.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNOM_B.Location = new System.Drawing.Point(304, 75);
            this.txtNOM_B.Margin = new System.Windows.Forms.Padding(5);
            this.txtNOM_B.MaxLength = 20;
            this.txtNOM_B.Name = "txtNOM_B";
            this.txtNOM_B.Size = new System.Drawing.Size(41, 22);
            this.txtNOM_B.TabIndex = 99;
            this.txtNOM_B.Text = "txtNOM_B";
            // 
            // txtNOM_E
            // 
            this.txtNOM_E.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNOM_E.Location = new System.Drawing.Point(304, 49);
            this.txtNOM_E.Margin = new System.Windows.Forms.Padding(5);
            this.txtNOM_E.MaxLength = 20;
            this.txtNOM_E.Name = "txtNOM_E";
            this.txtNOM_E.Size = new System.Drawing.Size(41, 22);
            this.txtNOM_E.TabIndex = 98;
            this.txtNOM_E.Text = "txtNOM_E";
            // 
            // txtR3B
            // 
            this.txtR3B.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtR3B.Location = new System.Drawing.Point(194, 75);
            this.txtR3B.Margin = new System.Windows.Forms.Padding(5);
            this.txtR3B.MaxLength = 20;
            this.txtR3B.Name = "txtR3B";
            this.txtR3B.Size = new System.Drawing.Size(41, 22);
            this.txtR3B.TabIndex = 97;
            this.txtR3B.Text = "txtR3B";
            // 
            // txtR2B
            // 
            this.txtR2B.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtR2B.Location = new System.Drawing.Point(146, 75);
            this.txtR2B.Margin = new System.Windows.Forms.Padding(5);
            this.txtR2B.MaxLength = 20;
            this.txtR2B.Name = "txtR2B";
            this.txtR2B.Size = new System.Drawing.Size(41, 22);
            this.txtR2B.TabIndex = 96;
            this.txtR2B.Text = "txtR2B";
            // 
            // txtR1B
            // 
            this.txtR1B.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtR1B.Location = new System.Drawing.Point(99, 75);
            this.txtR1B.Margin = new System.Windows.Forms.Padding(5);
            this.txtR1B.MaxLength = 8;
            this.txtR1B.Name = "txtR1B";
            this.txtR1B.Size = new System.Drawing.Size(37, 22);
            this.txtR1B.TabIndex = 95;
            this.txtR1B.Text = "txtR1B";
            // 
            // txtR3
            // 
            this.txtR3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtR3.Location = new System.Drawing.Point(194, 49);
            this.txtR3.Margin = new System.Windows.Forms.Padding(5);
            this.txtR3.MaxLength = 20;
            this.txtR3.Name = "txtR3";
            this.txtR3.Size = new System.Drawing.Size(41, 22);
            this.txtR3.TabIndex = 94;
            this.txtR3.Text = "txtR3";
            // 
            // txtR2
            // 
            this.txtR2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtR2.Location = new System.Drawing.Point(146, 49);
            this.txtR2.Margin = new System.Windows.Forms.Padding(5);
            this.txtR2.MaxLength = 20;
            this.txtR2.Name = "txtR2";
            this.txtR2.Size = new System.Drawing.Size(41, 22);
            this.txtR2.TabIndex = 93;
            this.txtR2.Text = "txtR2";
            // 
            // txtR1
            // 
            this.txtR1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtR1.Location = new System.Drawing.Point(99, 49);
            this.txtR1.Margin = new System.Windows.Forms.Padding(5);
            this.txtR1.MaxLength = 8;
            this.txtR1.Name = "txtR1";
            this.txtR1.Size = new System.Drawing.Size(37, 22);
            this.txtR1.TabIndex = 92;
            this.txtR1.Text = "txtR1";
            // 
            // btnCancelRawMarks
            // 
            this.btnCancelRawMarks.Location = new System.Drawing.Point(460, 110);
            this.btnCancelRawMarks.Name = "btnCancelRawMarks";
            this.btnCancelRawMarks.Size = new System.Drawing.Size(75, 30);
            this.btnCancelRawMarks.TabIndex = 3;
            this.btnCancelRawMarks.Text = "Cancel";
            this.btnCancelRawMarks.UseVisualStyleBackColor = true;
            this.btnCancelRawMarks.Click += new System.EventHandler(this.btnCancelRawMarks_Click);
            // 
            // btnSubmitRawMarks
            // 
            this.btnSubmitRawMarks.Location = new System.Drawing.Point(460, 141);
            this.btnSubmitRawMarks.Name = "btnSubmitRawMarks";
            this.btnSubmitRawMarks.Size = new System.Drawing.Size(75, 30);
            this.btnSubmitRawMarks.TabIndex = 2;
            this.btnSubmitRawMarks.Text = "Submit";
            this.btnSubmitRawMarks.UseVisualStyleBackColor = true;
            this.btnSubmitRawMarks.Click += new System.EventHandler(this.btnSubmitRawMarks_Click);
            // 
            // label19
            // 
            this.label19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(208)))), ((int)(((byte)(241)))));
            this.label19.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label19.Font = new System.Drawing.Font("Calibri", 16F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.Location = new System.Drawing.Point(12, 7);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(523, 26);
            this.label19.TabIndex = 7;
            this.label19.Text = "Raw Marks";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pStudentInvoice
            // 
            this.pStudentInvoice.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pStudentInvoice.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.pStudentInvoice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pStudentInvoice.Controls.Add(this.txtsiBlock);
            this.pStudentInvoice.Controls.Add(this.label7);
            this.pStudentInvoice.Controls.Add(this.label9);
            this.pStudentInvoice.Controls.Add(this.radStudentInvUnPaid);
            this.pStudentInvoice.Controls.Add(this.radStudentInvPaid);
            this.pStudentInvoice.Controls.Add(this.dpStudentInv);
            this.pStudentInvoice.Controls.Add(this.txtStudentInvDesc);
            this.pStudentInvoice.Controls.Add(this.label10);
            this.pStudentInvoice.Controls.Add(this.lblStudentInvAction);
            this.pStudentInvoice.Controls.Add(this.btnStudentInvCancel);
            this.pStudentInvoice.Controls.Add(this.btnStudentInvSubmit);
            this.pStudentInvoice.Location = new System.Drawing.Point(867, 140);
            this.pStudentInvoice.Name = "pStudentInvoice";
            this.pStudentInvoice.Size = new System.Drawing.Size(385, 194);
            this.pStudentInvoice.TabIndex = 16;
            this.pStudentInvoice.Visible = false;
            // 
            // txtsiBlock
            // 
            this.txtsiBlock.Location = new System.Drawing.Point(147, 116);
            this.txtsiBlock.MaxLength = 50;
            this.txtsiBlock.Name = "txtsiBlock";
            this.txtsiBlock.Size = new System.Drawing.Size(88, 27);
            this.txtsiBlock.TabIndex = 2;
            this.txtsiBlock.Text = "txtsiBlock";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(32, 119);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(103, 19);
            this.label7.TabIndex = 15;
            this.label7.Text = "Invoice block:";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(32, 84);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(97, 19);
            this.label9.TabIndex = 13;
            this.label9.Text = "Invoice date:";
            // 
            // radStudentInvUnPaid
            // 
            this.radStudentInvUnPaid.AutoSize = true;
            this.radStudentInvUnPaid.Location = new System.Drawing.Point(125, 156);
            this.radStudentInvUnPaid.Name = "radStudentInvUnPaid";
            this.radStudentInvUnPaid.Size = new System.Drawing.Size(129, 23);
            this.radStudentInvUnPaid.TabIndex = 4;
            this.radStudentInvUnPaid.TabStop = true;
            this.radStudentInvUnPaid.Text = "Invoice Unpaid";
            this.radStudentInvUnPaid.UseVisualStyleBackColor = true;
            this.radStudentInvUnPaid.Visible = false;
            // 
            // radStudentInvPaid
            // 
            this.radStudentInvPaid.AutoSize = true;
            this.radStudentInvPaid.Location = new System.Drawing.Point(19, 156);
            this.radStudentInvPaid.Name = "radStudentInvPaid";
            this.radStudentInvPaid.Size = new System.Drawing.Size(110, 23);
            this.radStudentInvPaid.TabIndex = 3;
            this.radStudentInvPaid.TabStop = true;
            this.radStudentInvPaid.Text = "Invoice Paid";
            this.radStudentInvPaid.UseVisualStyleBackColor = true;
            this.radStudentInvPaid.Visible = false;
            // 
            // dpStudentInv
            // 
            this.dpStudentInv.CustomFormat = "dd MMM yyyy";
            this.dpStudentInv.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dpStudentInv.Location = new System.Drawing.Point(147, 78);
            this.dpStudentInv.Name = "dpStudentInv";
            this.dpStudentInv.Size = new System.Drawing.Size(149, 27);
            this.dpStudentInv.TabIndex = 1;
            // 
            // txtStudentInvDesc
            // 
            this.txtStudentInvDesc.Location = new System.Drawing.Point(94, 45);
            this.txtStudentInvDesc.MaxLength = 50;
            this.txtStudentInvDesc.Name = "txtStudentInvDesc";
            this.txtStudentInvDesc.Size = new System.Drawing.Size(257, 27);
            this.txtStudentInvDesc.TabIndex = 0;
            this.txtStudentInvDesc.Text = "txtStudentInvDesc";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(26, 48);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(62, 19);
            this.label10.TabIndex = 8;
            this.label10.Text = "Invoice:";
            // 
            // lblStudentInvAction
            // 
            this.lblStudentInvAction.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(208)))), ((int)(((byte)(241)))));
            this.lblStudentInvAction.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblStudentInvAction.Font = new System.Drawing.Font("Calibri", 16F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStudentInvAction.Location = new System.Drawing.Point(12, 7);
            this.lblStudentInvAction.Name = "lblStudentInvAction";
            this.lblStudentInvAction.Size = new System.Drawing.Size(339, 26);
            this.lblStudentInvAction.TabIndex = 7;
            this.lblStudentInvAction.Text = "lblStudentInvAction";
            this.lblStudentInvAction.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnStudentInvCancel
            // 
            this.btnStudentInvCancel.Location = new System.Drawing.Point(276, 156);
            this.btnStudentInvCancel.Name = "btnStudentInvCancel";
            this.btnStudentInvCancel.Size = new System.Drawing.Size(75, 30);
            this.btnStudentInvCancel.TabIndex = 6;
            this.btnStudentInvCancel.Text = "Cancel";
            this.btnStudentInvCancel.UseVisualStyleBackColor = true;
            this.btnStudentInvCancel.Click += new System.EventHandler(this.btnStudentInvCancel_Click);
            // 
            // btnStudentInvSubmit
            // 
            this.btnStudentInvSubmit.Location = new System.Drawing.Point(276, 126);
            this.btnStudentInvSubmit.Name = "btnStudentInvSubmit";
            this.btnStudentInvSubmit.Size = new System.Drawing.Size(75, 30);
            this.btnStudentInvSubmit.TabIndex = 5;
            this.btnStudentInvSubmit.Text = "Submit";
            this.btnStudentInvSubmit.UseVisualStyleBackColor = true;
            this.btnStudentInvSubmit.Click += new System.EventHandler(this.btnStudentInvSubmit_Click);
            // 
            // pCompInvoices
            // 
            this.pCompInvoices.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pCompInvoices.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.pCompInvoices.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pCompInvoices.Controls.Add(this.label8);
            this.pCompInvoices.Controls.Add(this.lblCompInvID);
            this.pCompInvoices.Controls.Add(this.lblCompID);
            this.pCompInvoices.Controls.Add(this.label5);
            this.pCompInvoices.Controls.Add(this.radCompInvUnpaid);
            this.pCompInvoices.Controls.Add(this.radCompInvPaid);
            this.pCompInvoices.Controls.Add(this.dpCompanyInvoice);
            this.pCompInvoices.Controls.Add(this.txtCompanyInvoiceDesc);
            this.pCompInvoices.Controls.Add(this.label4);
            this.pCompInvoices.Controls.Add(this.lblCompInvAction);
            this.pCompInvoices.Controls.Add(this.lCompInvoices);
            this.pCompInvoices.Controls.Add(this.btnCompanyInvoiceCancel);
            this.pCompInvoices.Controls.Add(this.btnCompanyInvoiceSubmit);
            this.pCompInvoices.Location = new System.Drawing.Point(882, 114);
            this.pCompInvoices.Name = "pCompInvoices";
            this.pCompInvoices.Size = new System.Drawing.Size(506, 282);
            this.pCompInvoices.TabIndex = 15;
            this.pCompInvoices.Visible = false;
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(32, 257);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(158, 19);
            this.label8.TabIndex = 16;
            this.label8.Text = "Double click to remove";
            // 
            // lblCompInvID
            // 
            this.lblCompInvID.AutoSize = true;
            this.lblCompInvID.Location = new System.Drawing.Point(175, 80);
            this.lblCompInvID.Name = "lblCompInvID";
            this.lblCompInvID.Size = new System.Drawing.Size(100, 19);
            this.lblCompInvID.TabIndex = 15;
            this.lblCompInvID.Text = "lblCompInvID";
            this.lblCompInvID.Visible = false;
            // 
            // lblCompID
            // 
            this.lblCompID.AutoSize = true;
            this.lblCompID.Location = new System.Drawing.Point(32, 80);
            this.lblCompID.Name = "lblCompID";
            this.lblCompID.Size = new System.Drawing.Size(79, 19);
            this.lblCompID.TabIndex = 14;
            this.lblCompID.Text = "lblCompID";
            this.lblCompID.Visible = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(290, 80);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(97, 19);
            this.label5.TabIndex = 13;
            this.label5.Text = "Invoice date:";
            // 
            // radCompInvUnpaid
            // 
            this.radCompInvUnpaid.AutoSize = true;
            this.radCompInvUnpaid.Location = new System.Drawing.Point(294, 148);
            this.radCompInvUnpaid.Name = "radCompInvUnpaid";
            this.radCompInvUnpaid.Size = new System.Drawing.Size(129, 23);
            this.radCompInvUnpaid.TabIndex = 4;
            this.radCompInvUnpaid.TabStop = true;
            this.radCompInvUnpaid.Text = "Invoice Unpaid";
            this.radCompInvUnpaid.UseVisualStyleBackColor = true;
            // 
            // radCompInvPaid
            // 
            this.radCompInvPaid.AutoSize = true;
            this.radCompInvPaid.Location = new System.Drawing.Point(294, 126);
            this.radCompInvPaid.Name = "radCompInvPaid";
            this.radCompInvPaid.Size = new System.Drawing.Size(110, 23);
            this.radCompInvPaid.TabIndex = 3;
            this.radCompInvPaid.TabStop = true;
            this.radCompInvPaid.Text = "Invoice Paid";
            this.radCompInvPaid.UseVisualStyleBackColor = true;
            // 
            // dpCompanyInvoice
            // 
            this.dpCompanyInvoice.CustomFormat = "dd MMM yyyy";
            this.dpCompanyInvoice.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dpCompanyInvoice.Location = new System.Drawing.Point(294, 102);
            this.dpCompanyInvoice.Name = "dpCompanyInvoice";
            this.dpCompanyInvoice.Size = new System.Drawing.Size(149, 27);
            this.dpCompanyInvoice.TabIndex = 2;
            // 
            // txtCompanyInvoiceDesc
            // 
            this.txtCompanyInvoiceDesc.Location = new System.Drawing.Point(94, 45);
            this.txtCompanyInvoiceDesc.MaxLength = 50;
            this.txtCompanyInvoiceDesc.Name = "txtCompanyInvoiceDesc";
            this.txtCompanyInvoiceDesc.Size = new System.Drawing.Size(397, 27);
            this.txtCompanyInvoiceDesc.TabIndex = 0;
            this.txtCompanyInvoiceDesc.TextChanged += new System.EventHandler(this.txtCompanyInvoiceDesc_TextChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(26, 48);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(62, 19);
            this.label4.TabIndex = 8;
            this.label4.Text = "Invoice:";
            // 
            // lblCompInvAction
            // 
            this.lblCompInvAction.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(208)))), ((int)(((byte)(241)))));
            this.lblCompInvAction.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCompInvAction.Font = new System.Drawing.Font("Calibri", 16F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCompInvAction.Location = new System.Drawing.Point(12, 7);
            this.lblCompInvAction.Name = "lblCompInvAction";
            this.lblCompInvAction.Size = new System.Drawing.Size(479, 26);
            this.lblCompInvAction.TabIndex = 7;
            this.lblCompInvAction.Text = "lblCompInvAction";
            this.lblCompInvAction.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lCompInvoices
            // 
            this.lCompInvoices.AllowDrop = true;
            this.lCompInvoices.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lCompInvoices.FormattingEnabled = true;
            this.lCompInvoices.ItemHeight = 19;
            this.lCompInvoices.Location = new System.Drawing.Point(30, 100);
            this.lCompInvoices.Name = "lCompInvoices";
            this.lCompInvoices.Size = new System.Drawing.Size(237, 137);
            this.lCompInvoices.Sorted = true;
            this.lCompInvoices.TabIndex = 1;
            this.toolTip1.SetToolTip(this.lCompInvoices, "Double click an invoice to add.\r\nWhen finish select \'Submit\'\r\nTo remove an invoic" +
        "e, double click on the invoice.");
            this.lCompInvoices.DoubleClick += new System.EventHandler(this.lCompInvoices_DoubleClick);
            // 
            // btnCompanyInvoiceCancel
            // 
            this.btnCompanyInvoiceCancel.Location = new System.Drawing.Point(294, 225);
            this.btnCompanyInvoiceCancel.Name = "btnCompanyInvoiceCancel";
            this.btnCompanyInvoiceCancel.Size = new System.Drawing.Size(75, 30);
            this.btnCompanyInvoiceCancel.TabIndex = 4;
            this.btnCompanyInvoiceCancel.Text = "Cancel";
            this.btnCompanyInvoiceCancel.UseVisualStyleBackColor = true;
            this.btnCompanyInvoiceCancel.Click += new System.EventHandler(this.btnCompanyInvoiceCancel_Click);
            // 
            // btnCompanyInvoiceSubmit
            // 
            this.btnCompanyInvoiceSubmit.Location = new System.Drawing.Point(294, 189);
            this.btnCompanyInvoiceSubmit.Name = "btnCompanyInvoiceSubmit";
            this.btnCompanyInvoiceSubmit.Size = new System.Drawing.Size(75, 30);
            this.btnCompanyInvoiceSubmit.TabIndex = 3;
            this.btnCompanyInvoiceSubmit.Text = "Submit";
            this.btnCompanyInvoiceSubmit.UseVisualStyleBackColor = true;
            this.btnCompanyInvoiceSubmit.Click += new System.EventHandler(this.btnCompanyInvoiceSubmit_Click);
            // 
            // pPayment
            // 
            this.pPayment.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pPayment.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.pPayment.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pPayment.Controls.Add(this.btnAddOutstanding);
            this.pPayment.Controls.Add(this.dpPayment);
            this.pPayment.Controls.Add(this.btnCancelPayment);
            this.pPayment.Controls.Add(this.btnSubmitPayment);
            this.pPayment.Controls.Add(this.txtPayAmount);
            this.pPayment.Controls.Add(this.label15);
            this.pPayment.Controls.Add(this.txtPayment);
            this.pPayment.Controls.Add(this.label17);
            this.pPayment.Controls.Add(this.lblPayment);
            this.pPayment.Location = new System.Drawing.Point(895, 91);
            this.pPayment.Name = "pPayment";
            this.pPayment.Size = new System.Drawing.Size(411, 178);
            this.pPayment.TabIndex = 74;
            this.pPayment.Visible = false;
            // 
            // btnAddOutstanding
            // 
            this.btnAddOutstanding.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddOutstanding.Location = new System.Drawing.Point(272, 135);
            this.btnAddOutstanding.Name = "btnAddOutstanding";
            this.btnAddOutstanding.Size = new System.Drawing.Size(118, 30);
            this.btnAddOutstanding.TabIndex = 5;
            this.btnAddOutstanding.Text = "Add Outst.";
            this.toolTip1.SetToolTip(this.btnAddOutstanding, "Add the student outstanding amount as payment");
            this.btnAddOutstanding.UseVisualStyleBackColor = true;
            this.btnAddOutstanding.Click += new System.EventHandler(this.btnAddOutstanding_Click);
            // 
            // dpPayment
            // 
            this.dpPayment.Location = new System.Drawing.Point(218, 92);
            this.dpPayment.Name = "dpPayment";
            this.dpPayment.Size = new System.Drawing.Size(172, 27);
            this.dpPayment.TabIndex = 2;
            // 
            // btnCancelPayment
            // 
            this.btnCancelPayment.Location = new System.Drawing.Point(145, 135);
            this.btnCancelPayment.Name = "btnCancelPayment";
            this.btnCancelPayment.Size = new System.Drawing.Size(75, 30);
            this.btnCancelPayment.TabIndex = 4;
            this.btnCancelPayment.Text = "Cancel";
            this.btnCancelPayment.UseVisualStyleBackColor = true;
            this.btnCancelPayment.Click += new System.EventHandler(this.btnCancelPayment_Click);
            // 
            // btnSubmitPayment
            // 
            this.btnSubmitPayment.Location = new System.Drawing.Point(48, 135);
            this.btnSubmitPayment.Name = "btnSubmitPayment";
            this.btnSubmitPayment.Size = new System.Drawing.Size(75, 30);
            this.btnSubmitPayment.TabIndex = 3;
            this.btnSubmitPayment.Text = "Submit";
            this.btnSubmitPayment.UseVisualStyleBackColor = true;
            this.btnSubmitPayment.Click += new System.EventHandler(this.btnSubmitPayment_Click);
            // 
            // txtPayAmount
            // 
            this.txtPayAmount.Location = new System.Drawing.Point(94, 92);
            this.txtPayAmount.MaxLength = 50;
            this.txtPayAmount.Name = "txtPayAmount";
            this.txtPayAmount.Size = new System.Drawing.Size(88, 27);
            this.txtPayAmount.TabIndex = 1;
            this.txtPayAmount.Text = "txtPayAmount";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(19, 95);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(69, 19);
            this.label15.TabIndex = 15;
            this.label15.Text = "Amount:";
            // 
            // txtPayment
            // 
            this.txtPayment.ContextMenuStrip = this.popStudent;
            this.txtPayment.Location = new System.Drawing.Point(94, 45);
            this.txtPayment.MaxLength = 50;
            this.txtPayment.Name = "txtPayment";
            this.txtPayment.Size = new System.Drawing.Size(296, 27);
            this.txtPayment.TabIndex = 0;
            this.txtPayment.Text = "txtPayment";
            // 
            // popStudent
            // 
            this.popStudent.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.popStudent.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.popStudent.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Student_Add_ms,
            this.Student_Edit_ms,
            this.Student_Delete_ms,
            this.toolStripSeparator2,
            this.sendEmailToStudentToolStripMenuItem,
            this.viewEmailLogsForThisStudentToolStripMenuItem,
            this.sendSMSToStudentToolStripMenuItem,
            this.viewSMSLogsForThisStudentToolStripMenuItem,
            this.toolStripSeparator4,
            this.csAttachments,
            this.toolStripSeparator13,
            this.newRequestToolStripMenuItem,
            this.viewRequestsToolStripMenuItem,
            this.toolStripSeparator10,
            this.studyMaterialToolStripMenuItem});
            this.popStudent.Name = "StudentContextMenu";
            this.popStudent.Size = new System.Drawing.Size(271, 292);
            // 
            // Student_Add_ms
            // 
            this.Student_Add_ms.Name = "Student_Add_ms";
            this.Student_Add_ms.Size = new System.Drawing.Size(270, 24);
            this.Student_Add_ms.Text = "Add new student";
            this.Student_Add_ms.Click += new System.EventHandler(this.Student_Add_ms_Click);
            // 
            // Student_Edit_ms
            // 
            this.Student_Edit_ms.Name = "Student_Edit_ms";
            this.Student_Edit_ms.Size = new System.Drawing.Size(270, 24);
            this.Student_Edit_ms.Text = "Edit selected student";
            this.Student_Edit_ms.Click += new System.EventHandler(this.Student_Edit_ms_Click);
            // 
            // Student_Delete_ms
            // 
            this.Student_Delete_ms.Name = "Student_Delete_ms";
            this.Student_Delete_ms.Size = new System.Drawing.Size(270, 24);
            this.Student_Delete_ms.Text = "Delete selected student";
            this.Student_Delete_ms.Click += new System.EventHandler(this.Student_Delete_ms_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(267, 6);
            // 
            // sendEmailToStudentToolStripMenuItem
            // 
            this.sendEmailToStudentToolStripMenuItem.Name = "sendEmailToStudentToolStripMenuItem";
            this.sendEmailToStudentToolStripMenuItem.Size = new System.Drawing.Size(270, 24);
            this.sendEmailToStudentToolStripMenuItem.Text = "Send email to student";
            this.sendEmailToStudentToolStripMenuItem.Click += new System.EventHandler(this.sendEmailToStudentToolStripMenuItem_Click);
            // 
            // viewEmailLogsForThisStudentToolStripMenuItem
            // 
            this.viewEmailLogsForThisStudentToolStripMenuItem.Name = "viewEmailLogsForThisStudentToolStripMenuItem";
            this.viewEmailLogsForThisStudentToolStripMenuItem.Size = new System.Drawing.Size(270, 24);
            this.viewEmailLogsForThisStudentToolStripMenuItem.Text = "View Email logs for this student";
            this.viewEmailLogsForThisStudentToolStripMenuItem.Click += new System.EventHandler(this.viewEmailLogsForThisStudentToolStripMenuItem_Click);
            // 
            // sendSMSToStudentToolStripMenuItem
            // 
            this.sendSMSToStudentToolStripMenuItem.Name = "sendSMSToStudentToolStripMenuItem";
            this.sendSMSToStudentToolStripMenuItem.Size = new System.Drawing.Size(270, 24);
            this.sendSMSToStudentToolStripMenuItem.Text = "Send SMS to student";
            this.sendSMSToStudentToolStripMenuItem.Click += new System.EventHandler(this.sendSMSToStudentToolStripMenuItem_Click);
            // 
            // viewSMSLogsForThisStudentToolStripMenuItem
            // 
            this.viewSMSLogsForThisStudentToolStripMenuItem.Name = "viewSMSLogsForThisStudentToolStripMenuItem";
            this.viewSMSLogsForThisStudentToolStripMenuItem.Size = new System.Drawing.Size(270, 24);
            this.viewSMSLogsForThisStudentToolStripMenuItem.Text = "View SMS logs for this student";
            this.viewSMSLogsForThisStudentToolStripMenuItem.Click += new System.EventHandler(this.viewSMSLogsForThisStudentToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(267, 6);
            // 
            // csAttachments
            // 
            this.csAttachments.Name = "csAttachments";
            this.csAttachments.Size = new System.Drawing.Size(270, 24);
            this.csAttachments.Text = "Attachments";
            this.csAttachments.Click += new System.EventHandler(this.csAttachments_Click);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(267, 6);
            // 
            // newRequestToolStripMenuItem
            // 
            this.newRequestToolStripMenuItem.Name = "newRequestToolStripMenuItem";
            this.newRequestToolStripMenuItem.Size = new System.Drawing.Size(270, 24);
            this.newRequestToolStripMenuItem.Text = "New Enquiry";
            this.newRequestToolStripMenuItem.Click += new System.EventHandler(this.newRequestToolStripMenuItem_Click);
            // 
            // viewRequestsToolStripMenuItem
            // 
            this.viewRequestsToolStripMenuItem.Name = "viewRequestsToolStripMenuItem";
            this.viewRequestsToolStripMenuItem.Size = new System.Drawing.Size(270, 24);
            this.viewRequestsToolStripMenuItem.Text = "View Enquiries";
            this.viewRequestsToolStripMenuItem.Click += new System.EventHandler(this.viewRequestsToolStripMenuItem_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(267, 6);
            // 
            // studyMaterialToolStripMenuItem
            // 
            this.studyMaterialToolStripMenuItem.Name = "studyMaterialToolStripMenuItem";
            this.studyMaterialToolStripMenuItem.Size = new System.Drawing.Size(270, 24);
            this.studyMaterialToolStripMenuItem.Text = "Study Material";
            this.studyMaterialToolStripMenuItem.Click += new System.EventHandler(this.studyMaterialToolStripMenuItem_Click);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(47, 48);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(41, 19);
            this.label17.TabIndex = 8;
            this.label17.Text = "Text:";
            // 
            // lblPayment
            // 
            this.lblPayment.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(208)))), ((int)(((byte)(241)))));
            this.lblPayment.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblPayment.Font = new System.Drawing.Font("Calibri", 16F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPayment.Location = new System.Drawing.Point(12, 4);
            this.lblPayment.Name = "lblPayment";
            this.lblPayment.Size = new System.Drawing.Size(378, 26);
            this.lblPayment.TabIndex = 7;
            this.lblPayment.Text = "lblPayment";
            this.lblPayment.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pAdHoc
            // 
            this.pAdHoc.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pAdHoc.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.pAdHoc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pAdHoc.Controls.Add(this.btnCancelAdhoc);
            this.pAdHoc.Controls.Add(this.btnSubmitAdHoc);
            this.pAdHoc.Controls.Add(this.lblStudID);
            this.pAdHoc.Controls.Add(this.txtFee);
            this.pAdHoc.Controls.Add(this.label11);
            this.pAdHoc.Controls.Add(this.lblStudInvID);
            this.pAdHoc.Controls.Add(this.txtAdHocText);
            this.pAdHoc.Controls.Add(this.label14);
            this.pAdHoc.Controls.Add(this.lblAdHoc);
            this.pAdHoc.Location = new System.Drawing.Point(913, 79);
            this.pAdHoc.Name = "pAdHoc";
            this.pAdHoc.Size = new System.Drawing.Size(369, 178);
            this.pAdHoc.TabIndex = 73;
            this.pAdHoc.Visible = false;
            // 
            // btnCancelAdhoc
            // 
            this.btnCancelAdhoc.Location = new System.Drawing.Point(186, 134);
            this.btnCancelAdhoc.Name = "btnCancelAdhoc";
            this.btnCancelAdhoc.Size = new System.Drawing.Size(75, 30);
            this.btnCancelAdhoc.TabIndex = 3;
            this.btnCancelAdhoc.Text = "Cancel";
            this.btnCancelAdhoc.UseVisualStyleBackColor = true;
            this.btnCancelAdhoc.Click += new System.EventHandler(this.btnCancelAdhoc_Click);
            // 
            // btnSubmitAdHoc
            // 
            this.btnSubmitAdHoc.Location = new System.Drawing.Point(94, 134);
            this.btnSubmitAdHoc.Name = "btnSubmitAdHoc";
            this.btnSubmitAdHoc.Size = new System.Drawing.Size(75, 30);
            this.btnSubmitAdHoc.TabIndex = 2;
            this.btnSubmitAdHoc.Text = "Submit";
            this.btnSubmitAdHoc.UseVisualStyleBackColor = true;
            this.btnSubmitAdHoc.Click += new System.EventHandler(this.btnSubmitAdHoc_Click);
            // 
            // lblStudID
            // 
            this.lblStudID.AutoSize = true;
            this.lblStudID.Location = new System.Drawing.Point(3, 150);
            this.lblStudID.Name = "lblStudID";
            this.lblStudID.Size = new System.Drawing.Size(72, 19);
            this.lblStudID.TabIndex = 17;
            this.lblStudID.Text = "lblStudID";
            this.lblStudID.Visible = false;
            // 
            // txtFee
            // 
            this.txtFee.Location = new System.Drawing.Point(94, 92);
            this.txtFee.MaxLength = 50;
            this.txtFee.Name = "txtFee";
            this.txtFee.Size = new System.Drawing.Size(88, 27);
            this.txtFee.TabIndex = 1;
            this.txtFee.Text = "txtFee";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(19, 95);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(69, 19);
            this.label11.TabIndex = 15;
            this.label11.Text = "Amount:";
            // 
            // lblStudInvID
            // 
            this.lblStudInvID.AutoSize = true;
            this.lblStudInvID.Location = new System.Drawing.Point(3, 122);
            this.lblStudInvID.Name = "lblStudInvID";
            this.lblStudInvID.Size = new System.Drawing.Size(93, 19);
            this.lblStudInvID.TabIndex = 14;
            this.lblStudInvID.Text = "lblStudInvID";
            this.lblStudInvID.Visible = false;
            // 
            // txtAdHocText
            // 
            this.txtAdHocText.ContextMenuStrip = this.popStudent;
            this.txtAdHocText.Location = new System.Drawing.Point(94, 45);
            this.txtAdHocText.MaxLength = 50;
            this.txtAdHocText.Name = "txtAdHocText";
            this.txtAdHocText.Size = new System.Drawing.Size(260, 27);
            this.txtAdHocText.TabIndex = 0;
            this.txtAdHocText.Text = "txtAdHocText";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(47, 48);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(41, 19);
            this.label14.TabIndex = 8;
            this.label14.Text = "Text:";
            // 
            // lblAdHoc
            // 
            this.lblAdHoc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(208)))), ((int)(((byte)(241)))));
            this.lblAdHoc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblAdHoc.Font = new System.Drawing.Font("Calibri", 16F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAdHoc.Location = new System.Drawing.Point(12, 7);
            this.lblAdHoc.Name = "lblAdHoc";
            this.lblAdHoc.Size = new System.Drawing.Size(342, 26);
            this.lblAdHoc.TabIndex = 7;
            this.lblAdHoc.Text = "lblAdHoc";
            this.lblAdHoc.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblStudBlock
            // 
            this.lblStudBlock.AutoSize = true;
            this.lblStudBlock.Location = new System.Drawing.Point(411, 302);
            this.lblStudBlock.Name = "lblStudBlock";
            this.lblStudBlock.Size = new System.Drawing.Size(95, 19);
            this.lblStudBlock.TabIndex = 18;
            this.lblStudBlock.Text = "lblStudBlock";
            this.lblStudBlock.Visible = false;
            // 
            // lblStudentInvID
            // 
            this.lblStudentInvID.AutoSize = true;
            this.lblStudentInvID.Location = new System.Drawing.Point(390, 323);
            this.lblStudentInvID.Name = "lblStudentInvID";
            this.lblStudentInvID.Size = new System.Drawing.Size(116, 19);
            this.lblStudentInvID.TabIndex = 14;
            this.lblStudentInvID.Text = "lblStudentInvID";
            this.lblStudentInvID.Visible = false;
            // 
            // gStudentInvoices
            // 
            this.gStudentInvoices.AllowUserToAddRows = false;
            this.gStudentInvoices.AllowUserToDeleteRows = false;
            this.gStudentInvoices.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gStudentInvoices.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.gStudentInvoices.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gStudentInvoices.Location = new System.Drawing.Point(19, 222);
            this.gStudentInvoices.Name = "gStudentInvoices";
            this.gStudentInvoices.ReadOnly = true;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.LightSkyBlue;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.Black;
            this.gStudentInvoices.RowsDefaultCellStyle = dataGridViewCellStyle6;
            this.gStudentInvoices.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gStudentInvoices.Size = new System.Drawing.Size(423, 198);
            this.gStudentInvoices.TabIndex = 72;
            this.gStudentInvoices.SelectionChanged += new System.EventHandler(this.gStudentInvoices_SelectionChanged_1);
            this.gStudentInvoices.Click += new System.EventHandler(this.gStudentInvoices_Click_1);
            this.gStudentInvoices.DoubleClick += new System.EventHandler(this.gStudentInvoices_DoubleClick_1);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.StudentInvoice_Add_ts,
            this.StudentInvoice_Edit_ts,
            this.toolStripDropDownButton5,
            this.toolStripDropDownButton6,
            this.toolStripLabel5,
            this.toolStripLabel21,
            this.toolStripLabel20,
            this.toolStripLabel18,
            this.tsStudentSubjectAdd,
            this.tsStudentSubjectEdit,
            this.tsStudentSubjectDelete,
            this.toolStripLabel8,
            this.txtAdminFee,
            this.tsAddAdminFee,
            this.tsAddAdHocFee,
            this.toolStripSeparator6,
            this.toolStripLabel1,
            this.btnPayment,
            this.EMAILStudent,
            this.SMSstudent,
            this.btnExportSubjectsToExcel});
            this.toolStrip1.Location = new System.Drawing.Point(287, 194);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(618, 25);
            this.toolStrip1.TabIndex = 71;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // StudentInvoice_Add_ts
            // 
            this.StudentInvoice_Add_ts.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.StudentInvoice_Add_ts.Image = ((System.Drawing.Image)(resources.GetObject("StudentInvoice_Add_ts.Image")));
            this.StudentInvoice_Add_ts.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.StudentInvoice_Add_ts.Name = "StudentInvoice_Add_ts";
            this.StudentInvoice_Add_ts.Size = new System.Drawing.Size(24, 22);
            this.StudentInvoice_Add_ts.Text = "toolStripButton1";
            this.StudentInvoice_Add_ts.ToolTipText = "Add new student invoice";
            this.StudentInvoice_Add_ts.Click += new System.EventHandler(this.StudentInvoice_Add_ts_Click);
            // 
            // StudentInvoice_Edit_ts
            // 
            this.StudentInvoice_Edit_ts.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.StudentInvoice_Edit_ts.Image = ((System.Drawing.Image)(resources.GetObject("StudentInvoice_Edit_ts.Image")));
            this.StudentInvoice_Edit_ts.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.StudentInvoice_Edit_ts.Name = "StudentInvoice_Edit_ts";
            this.StudentInvoice_Edit_ts.Size = new System.Drawing.Size(24, 22);
            this.StudentInvoice_Edit_ts.Text = "toolStripButton4";
            this.StudentInvoice_Edit_ts.ToolTipText = "Edit selected student invoice";
            this.StudentInvoice_Edit_ts.Click += new System.EventHandler(this.StudentInvoice_Edit_ts_Click);
            // 
            // toolStripDropDownButton5
            // 
            this.toolStripDropDownButton5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripDropDownButton5.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsEmailStudentMarks,
            this.tsEmailStudentInvoice});
            this.toolStripDropDownButton5.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButton5.Image")));
            this.toolStripDropDownButton5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton5.Name = "toolStripDropDownButton5";
            this.toolStripDropDownButton5.Size = new System.Drawing.Size(33, 22);
            this.toolStripDropDownButton5.Text = "toolStripDropDownButton2";
            this.toolStripDropDownButton5.ToolTipText = "Email data to student";
            // 
            // tsEmailStudentMarks
            // 
            this.tsEmailStudentMarks.Name = "tsEmailStudentMarks";
            this.tsEmailStudentMarks.Size = new System.Drawing.Size(188, 22);
            this.tsEmailStudentMarks.Text = "Email Student Marks";
            this.tsEmailStudentMarks.Click += new System.EventHandler(this.tsEmailStudentMarks_Click);
            // 
            // tsEmailStudentInvoice
            // 
            this.tsEmailStudentInvoice.Name = "tsEmailStudentInvoice";
            this.tsEmailStudentInvoice.Size = new System.Drawing.Size(188, 22);
            this.tsEmailStudentInvoice.Text = "Email Student Invoice";
            this.tsEmailStudentInvoice.Click += new System.EventHandler(this.tsEmailStudentInvoice_Click);
            // 
            // toolStripDropDownButton6
            // 
            this.toolStripDropDownButton6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripDropDownButton6.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsPrintStudentInvoice,
            this.tsPrintStudentMarks});
            this.toolStripDropDownButton6.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButton6.Image")));
            this.toolStripDropDownButton6.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton6.Name = "toolStripDropDownButton6";
            this.toolStripDropDownButton6.Size = new System.Drawing.Size(33, 22);
            this.toolStripDropDownButton6.Text = "toolStripDropDownButton3";
            this.toolStripDropDownButton6.ToolTipText = "Preview student data";
            // 
            // tsPrintStudentInvoice
            // 
            this.tsPrintStudentInvoice.Name = "tsPrintStudentInvoice";
            this.tsPrintStudentInvoice.Size = new System.Drawing.Size(140, 22);
            this.tsPrintStudentInvoice.Text = "View Invoice";
            this.tsPrintStudentInvoice.Click += new System.EventHandler(this.tsPrintStudentInvoice_Click);
            // 
            // tsPrintStudentMarks
            // 
            this.tsPrintStudentMarks.Name = "tsPrintStudentMarks";
            this.tsPrintStudentMarks.Size = new System.Drawing.Size(140, 22);
            this.tsPrintStudentMarks.Text = "View Marks";
            this.tsPrintStudentMarks.Click += new System.EventHandler(this.tsPrintStudentMarks_Click);
            // 
            // toolStripLabel5
            // 
            this.toolStripLabel5.Name = "toolStripLabel5";
            this.toolStripLabel5.Size = new System.Drawing.Size(16, 22);
            this.toolStripLabel5.Text = "   ";
            // 
            // toolStripLabel21
            // 
            this.toolStripLabel21.Name = "toolStripLabel21";
            this.toolStripLabel21.Size = new System.Drawing.Size(16, 22);
            this.toolStripLabel21.Text = "   ";
            // 
            // toolStripLabel20
            // 
            this.toolStripLabel20.Name = "toolStripLabel20";
            this.toolStripLabel20.Size = new System.Drawing.Size(16, 22);
            this.toolStripLabel20.Text = "   ";
            // 
            // toolStripLabel18
            // 
            this.toolStripLabel18.Name = "toolStripLabel18";
            this.toolStripLabel18.Size = new System.Drawing.Size(16, 22);
            this.toolStripLabel18.Text = "   ";
            // 
            // tsStudentSubjectAdd
            // 
            this.tsStudentSubjectAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsStudentSubjectAdd.Image = ((System.Drawing.Image)(resources.GetObject("tsStudentSubjectAdd.Image")));
            this.tsStudentSubjectAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsStudentSubjectAdd.Name = "tsStudentSubjectAdd";
            this.tsStudentSubjectAdd.Size = new System.Drawing.Size(24, 22);
            this.tsStudentSubjectAdd.Text = "toolStripButton1";
            this.tsStudentSubjectAdd.ToolTipText = "Add a new subject for student";
            this.tsStudentSubjectAdd.Click += new System.EventHandler(this.tsStudentSubjectAdd_Click);
            // 
            // tsStudentSubjectEdit
            // 
            this.tsStudentSubjectEdit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsStudentSubjectEdit.Image = ((System.Drawing.Image)(resources.GetObject("tsStudentSubjectEdit.Image")));
            this.tsStudentSubjectEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsStudentSubjectEdit.Name = "tsStudentSubjectEdit";
            this.tsStudentSubjectEdit.Size = new System.Drawing.Size(24, 22);
            this.tsStudentSubjectEdit.Text = "toolStripButton4";
            this.tsStudentSubjectEdit.ToolTipText = "Edit selected item";
            this.tsStudentSubjectEdit.Click += new System.EventHandler(this.tsStudentSubjectEdit_Click);
            // 
            // tsStudentSubjectDelete
            // 
            this.tsStudentSubjectDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsStudentSubjectDelete.Image = ((System.Drawing.Image)(resources.GetObject("tsStudentSubjectDelete.Image")));
            this.tsStudentSubjectDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsStudentSubjectDelete.Name = "tsStudentSubjectDelete";
            this.tsStudentSubjectDelete.Size = new System.Drawing.Size(24, 22);
            this.tsStudentSubjectDelete.Text = "toolStripButton4";
            this.tsStudentSubjectDelete.ToolTipText = "Delete the selected item";
            this.tsStudentSubjectDelete.Click += new System.EventHandler(this.tsStudentSubjectDelete_Click);
            // 
            // toolStripLabel8
            // 
            this.toolStripLabel8.Name = "toolStripLabel8";
            this.toolStripLabel8.Size = new System.Drawing.Size(16, 22);
            this.toolStripLabel8.Text = "   ";
            // 
            // txtAdminFee
            // 
            this.txtAdminFee.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.txtAdminFee.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAdminFee.Name = "txtAdminFee";
            this.txtAdminFee.Size = new System.Drawing.Size(100, 25);
            this.txtAdminFee.Text = "txtAdminFee";
            this.txtAdminFee.TextBoxTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtAdminFee.ToolTipText = "Amount to add per subject as Admin fee";
            this.txtAdminFee.Click += new System.EventHandler(this.txtAdminFee_Click);
            // 
            // tsAddAdminFee
            // 
            this.tsAddAdminFee.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsAddAdminFee.Image = ((System.Drawing.Image)(resources.GetObject("tsAddAdminFee.Image")));
            this.tsAddAdminFee.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsAddAdminFee.Name = "tsAddAdminFee";
            this.tsAddAdminFee.Size = new System.Drawing.Size(24, 22);
            this.tsAddAdminFee.Text = "toolStripButton4";
            this.tsAddAdminFee.ToolTipText = "Add general admin fee";
            this.tsAddAdminFee.Click += new System.EventHandler(this.tsAddAdminFee_Click);
            // 
            // tsAddAdHocFee
            // 
            this.tsAddAdHocFee.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsAddAdHocFee.Image = ((System.Drawing.Image)(resources.GetObject("tsAddAdHocFee.Image")));
            this.tsAddAdHocFee.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsAddAdHocFee.Name = "tsAddAdHocFee";
            this.tsAddAdHocFee.Size = new System.Drawing.Size(24, 22);
            this.tsAddAdHocFee.Text = "toolStripButton4";
            this.tsAddAdHocFee.ToolTipText = "Add ad hoc fee";
            this.tsAddAdHocFee.Click += new System.EventHandler(this.tsAddAdHocFee_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(16, 22);
            this.toolStripLabel1.Text = "   ";
            // 
            // btnPayment
            // 
            this.btnPayment.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnPayment.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPayment.Name = "btnPayment";
            this.btnPayment.Size = new System.Drawing.Size(58, 22);
            this.btnPayment.Text = "Payment";
            this.btnPayment.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnPayment.ToolTipText = "Accept payment from student";
            this.btnPayment.Click += new System.EventHandler(this.btnPayment_Click);
            // 
            // EMAILStudent
            // 
            this.EMAILStudent.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.EMAILStudent.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.EMAILStudent.Name = "EMAILStudent";
            this.EMAILStudent.Size = new System.Drawing.Size(45, 22);
            this.EMAILStudent.Text = "EMAIL";
            this.EMAILStudent.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.EMAILStudent.ToolTipText = "Email message to student";
            this.EMAILStudent.Click += new System.EventHandler(this.EMAILStudent_Click);
            // 
            // SMSstudent
            // 
            this.SMSstudent.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.SMSstudent.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.SMSstudent.Name = "SMSstudent";
            this.SMSstudent.Size = new System.Drawing.Size(34, 22);
            this.SMSstudent.Text = "SMS";
            this.SMSstudent.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.SMSstudent.ToolTipText = "SMS message to student";
            this.SMSstudent.Click += new System.EventHandler(this.SMSstudent_Click);
            // 
            // btnExportSubjectsToExcel
            // 
            this.btnExportSubjectsToExcel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExportSubjectsToExcel.Image = ((System.Drawing.Image)(resources.GetObject("btnExportSubjectsToExcel.Image")));
            this.btnExportSubjectsToExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExportSubjectsToExcel.Name = "btnExportSubjectsToExcel";
            this.btnExportSubjectsToExcel.Size = new System.Drawing.Size(24, 22);
            this.btnExportSubjectsToExcel.Text = "toolStripButton1";
            this.btnExportSubjectsToExcel.ToolTipText = "Export this list of student subjects to Excel";
            this.btnExportSubjectsToExcel.Click += new System.EventHandler(this.btnExportSubjectsToExcel_Click);
            // 
            // toolStrip4
            // 
            this.toolStrip4.AutoSize = false;
            this.toolStrip4.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip4.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsSearch,
            this.toolStripLabel2,
            this.toolStripSeparator1,
            this.toolStripLabel3,
            this.txtSearchIDorName,
            this.toolStripLabel6,
            this.btnSearchInvNo,
            this.toolStripLabel7,
            this.tstxtShowYear,
            this.toolStripLabel4,
            this.tstxtShowSubject,
            this.tscExams,
            this.btnStudentsExcel,
            this.tsStudentsPrintList,
            this.toolStripDropDownButton4});
            this.toolStrip4.Location = new System.Drawing.Point(3, 3);
            this.toolStrip4.Name = "toolStrip4";
            this.toolStrip4.Size = new System.Drawing.Size(968, 25);
            this.toolStrip4.TabIndex = 69;
            this.toolStrip4.Text = "toolStrip4";
            // 
            // tsSearch
            // 
            this.tsSearch.AutoSize = false;
            this.tsSearch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tsSearch.Items.AddRange(new object[] {
            "A",
            "B",
            "C",
            "D",
            "E",
            "F",
            "G",
            "H",
            "I",
            "J",
            "K",
            "L",
            "M",
            "N",
            "O",
            "P",
            "Q",
            "R",
            "S",
            "T",
            "U",
            "V",
            "W",
            "X",
            "Y",
            "Z"});
            this.tsSearch.MaxDropDownItems = 26;
            this.tsSearch.Name = "tsSearch";
            this.tsSearch.Size = new System.Drawing.Size(40, 23);
            this.tsSearch.ToolTipText = "Search per Alphabet letter";
            this.tsSearch.SelectedIndexChanged += new System.EventHandler(this.tsSearch_SelectedIndexChanged);
            this.tsSearch.Click += new System.EventHandler(this.tsSearch_Click);
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(16, 22);
            this.toolStripLabel2.Text = "   ";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new System.Drawing.Size(83, 22);
            this.toolStripLabel3.Text = "ID or Name:";
            // 
            // txtSearchIDorName
            // 
            this.txtSearchIDorName.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.txtSearchIDorName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSearchIDorName.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtSearchIDorName.Name = "txtSearchIDorName";
            this.txtSearchIDorName.Size = new System.Drawing.Size(80, 25);
            this.txtSearchIDorName.ToolTipText = "Search for student by IDNo, surname, callname, cell, email address and student n" +
    "umber";
            this.txtSearchIDorName.Click += new System.EventHandler(this.txtSearchIDorName_Click);
            this.txtSearchIDorName.TextChanged += new System.EventHandler(this.txtSearchIDorName_TextChanged);
            // 
            // toolStripLabel6
            // 
            this.toolStripLabel6.Name = "toolStripLabel6";
            this.toolStripLabel6.Size = new System.Drawing.Size(10, 22);
            this.toolStripLabel6.Text = " ";
            // 
            // btnSearchInvNo
            // 
            this.btnSearchInvNo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSearchInvNo.Image = ((System.Drawing.Image)(resources.GetObject("btnSearchInvNo.Image")));
            this.btnSearchInvNo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSearchInvNo.Name = "btnSearchInvNo";
            this.btnSearchInvNo.Size = new System.Drawing.Size(24, 22);
            this.btnSearchInvNo.ToolTipText = "Search for an invoice number in database";
            this.btnSearchInvNo.Click += new System.EventHandler(this.btnSearchInvNo_Click);
            // 
            // toolStripLabel7
            // 
            this.toolStripLabel7.Name = "toolStripLabel7";
            this.toolStripLabel7.Size = new System.Drawing.Size(54, 22);
            this.toolStripLabel7.Text = "Yr/Block:";
            // 
            // tstxtShowYear
            // 
            this.tstxtShowYear.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.tstxtShowYear.Name = "tstxtShowYear";
            this.tstxtShowYear.Size = new System.Drawing.Size(75, 25);
            this.tstxtShowYear.Text = "tstxtShowYear";
            this.tstxtShowYear.ToolTipText = "Leave blank to show all records\r\nyyyy = show all students with subjects from tha" +
    "t year on\r\nyyyymm = show students for this block only";
            // 
            // toolStripLabel4
            // 
            this.toolStripLabel4.Name = "toolStripLabel4";
            this.toolStripLabel4.Size = new System.Drawing.Size(49, 22);
            this.toolStripLabel4.Text = "Subject:";
            // 
            // tstxtShowSubject
            // 
            this.tstxtShowSubject.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.tstxtShowSubject.Name = "tstxtShowSubject";
            this.tstxtShowSubject.Size = new System.Drawing.Size(75, 25);
            this.tstxtShowSubject.Text = "tstxtShowSubject";
            this.tstxtShowSubject.ToolTipText = "Leave blank to show all records\r\nPart of subject code = Show students enrolled f" +
    "or this subject and\r\n                                        if valid year/bl" +
    "ock";
            // 
            // tscExams
            // 
            this.tscExams.Name = "tscExams";
            this.tscExams.Size = new System.Drawing.Size(175, 25);
            this.tscExams.ToolTipText = "Add Exam location to show students only for this Exam location";
            // 
            // btnStudentsExcel
            // 
            this.btnStudentsExcel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnStudentsExcel.Image = ((System.Drawing.Image)(resources.GetObject("btnStudentsExcel.Image")));
            this.btnStudentsExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnStudentsExcel.Name = "btnStudentsExcel";
            this.btnStudentsExcel.Size = new System.Drawing.Size(24, 22);
            this.btnStudentsExcel.Text = "toolStripButton1";
            this.btnStudentsExcel.ToolTipText = "Open company list in Excel";
            this.btnStudentsExcel.Click += new System.EventHandler(this.btnStudentsExcel_Click);
            // 
            // toolStripDropDownButton4
            // 
            this.toolStripDropDownButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripDropDownButton4.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.listAllStudentsToolStripMenuItem,
            this.listOnlyFulltimeStudentsToolStripMenuItem,
            this.listOnlyParttimeStudentsToolStripMenuItem,
            this.listInternalStudentsToolStripMenuItem,
            this.listOutsideStudentsToolStripMenuItem});
            this.toolStripDropDownButton4.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButton4.Image")));
            this.toolStripDropDownButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton4.Name = "toolStripDropDownButton4";
            this.toolStripDropDownButton4.Size = new System.Drawing.Size(33, 22);
            this.toolStripDropDownButton4.ToolTipText = "Search according to selected fields - left";
            // 
            // listAllStudentsToolStripMenuItem
            // 
            this.listAllStudentsToolStripMenuItem.Name = "listAllStudentsToolStripMenuItem";
            this.listAllStudentsToolStripMenuItem.Size = new System.Drawing.Size(219, 22);
            this.listAllStudentsToolStripMenuItem.Text = "List all students";
            this.listAllStudentsToolStripMenuItem.Click += new System.EventHandler(this.listAllStudentsToolStripMenuItem_Click);
            // 
            // listOnlyFulltimeStudentsToolStripMenuItem
            // 
            this.listOnlyFulltimeStudentsToolStripMenuItem.Name = "listOnlyFulltimeStudentsToolStripMenuItem";
            this.listOnlyFulltimeStudentsToolStripMenuItem.Size = new System.Drawing.Size(219, 22);
            this.listOnlyFulltimeStudentsToolStripMenuItem.Text = "List only full-time students";
            this.listOnlyFulltimeStudentsToolStripMenuItem.Click += new System.EventHandler(this.listOnlyFulltimeStudentsToolStripMenuItem_Click);
            // 
            // listOnlyParttimeStudentsToolStripMenuItem
            // 
            this.listOnlyParttimeStudentsToolStripMenuItem.Name = "listOnlyParttimeStudentsToolStripMenuItem";
            this.listOnlyParttimeStudentsToolStripMenuItem.Size = new System.Drawing.Size(219, 22);
            this.listOnlyParttimeStudentsToolStripMenuItem.Text = "List only part-time students";
            this.listOnlyParttimeStudentsToolStripMenuItem.Click += new System.EventHandler(this.listOnlyParttimeStudentsToolStripMenuItem_Click);
            // 
            // listInternalStudentsToolStripMenuItem
            // 
            this.listInternalStudentsToolStripMenuItem.Name = "listInternalStudentsToolStripMenuItem";
            this.listInternalStudentsToolStripMenuItem.Size = new System.Drawing.Size(219, 22);
            this.listInternalStudentsToolStripMenuItem.Text = "List Internal students";
            this.listInternalStudentsToolStripMenuItem.Click += new System.EventHandler(this.listInternalStudentsToolStripMenuItem_Click);
            // 
            // listOutsideStudentsToolStripMenuItem
            // 
            this.listOutsideStudentsToolStripMenuItem.Name = "listOutsideStudentsToolStripMenuItem";
            this.listOutsideStudentsToolStripMenuItem.Size = new System.Drawing.Size(219, 22);
            this.listOutsideStudentsToolStripMenuItem.Text = "List Outside students";
            this.listOutsideStudentsToolStripMenuItem.Click += new System.EventHandler(this.listOutsideStudentsToolStripMenuItem_Click);
            // 
            // lblChildDetails
            // 
            this.lblChildDetails.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblChildDetails.BackColor = System.Drawing.Color.White;
            this.lblChildDetails.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChildDetails.Location = new System.Drawing.Point(19, 192);
            this.lblChildDetails.Name = "lblChildDetails";
            this.lblChildDetails.Size = new System.Drawing.Size(331, 27);
            this.lblChildDetails.TabIndex = 64;
            this.lblChildDetails.Text = "Selected Student\'s invoices";
            this.lblChildDetails.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gStudents
            // 
            this.gStudents.AllowUserToAddRows = false;
            this.gStudents.AllowUserToDeleteRows = false;
            this.gStudents.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gStudents.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gStudents.Location = new System.Drawing.Point(19, 56);
            this.gStudents.MultiSelect = false;
            this.gStudents.Name = "gStudents";
            this.gStudents.ReadOnly = true;
            this.gStudents.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gStudents.Size = new System.Drawing.Size(937, 133);
            this.gStudents.TabIndex = 28;
            this.gStudents.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gStudents_CellDoubleClick);
            this.gStudents.SelectionChanged += new System.EventHandler(this.gStudents_SelectionChanged);
            this.gStudents.Click += new System.EventHandler(this.gStudents_Click);
            this.gStudents.DoubleClick += new System.EventHandler(this.gStudents_DoubleClick);
            this.gStudents.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gStudents_MouseClick);
            this.gStudents.MouseMove += new System.Windows.Forms.MouseEventHandler(this.gStudents_MouseMove);
            // 
            // gStudentSubjects
            // 
            this.gStudentSubjects.AllowUserToAddRows = false;
            this.gStudentSubjects.AllowUserToDeleteRows = false;
            this.gStudentSubjects.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gStudentSubjects.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.gStudentSubjects.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gStudentSubjects.Location = new System.Drawing.Point(460, 222);
            this.gStudentSubjects.Name = "gStudentSubjects";
            this.gStudentSubjects.ReadOnly = true;
            this.gStudentSubjects.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gStudentSubjects.Size = new System.Drawing.Size(496, 198);
            this.gStudentSubjects.TabIndex = 70;
            this.gStudentSubjects.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.gStudentSubjects_MouseDoubleClick);
            // 
            // lblInvTot
            // 
            this.lblInvTot.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblInvTot.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblInvTot.Location = new System.Drawing.Point(836, 193);
            this.lblInvTot.Name = "lblInvTot";
            this.lblInvTot.Size = new System.Drawing.Size(120, 26);
            this.lblInvTot.TabIndex = 17;
            this.lblInvTot.Text = "lblInvTot";
            this.lblInvTot.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabCompanies
            // 
            this.tabCompanies.Controls.Add(this.listBox1);
            this.tabCompanies.Controls.Add(this.pTooltip);
            this.tabCompanies.Controls.Add(this.gCompInvStudents);
            this.tabCompanies.Controls.Add(this.toolStrip3);
            this.tabCompanies.Controls.Add(this.toolStrip2);
            this.tabCompanies.Controls.Add(this.label6);
            this.tabCompanies.Controls.Add(this.gCompanyInvoices);
            this.tabCompanies.Controls.Add(this.gCompanies);
            this.tabCompanies.Location = new System.Drawing.Point(4, 28);
            this.tabCompanies.Name = "tabCompanies";
            this.tabCompanies.Padding = new System.Windows.Forms.Padding(3);
            this.tabCompanies.Size = new System.Drawing.Size(974, 426);
            this.tabCompanies.TabIndex = 1;
            this.tabCompanies.Text = "Companies Data";
            this.tabCompanies.UseVisualStyleBackColor = true;
            // 
            // listBox1
            // 
            this.listBox1.FormattingEnabled = true;
            this.listBox1.ItemHeight = 19;
            this.listBox1.Location = new System.Drawing.Point(621, 299);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(239, 422);
            this.listBox1.TabIndex = 72;
            this.listBox1.Visible = false;
            // 
            // pTooltip
            // 
            this.pTooltip.BackColor = System.Drawing.Color.LightSkyBlue;
            this.pTooltip.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pTooltip.Controls.Add(this.btnStudentListCopyToClipboard);
            this.pTooltip.Controls.Add(this.btnHideTooltipList);
            this.pTooltip.Controls.Add(this.btnRemoveNumbers);
            this.pTooltip.Controls.Add(this.pictureBox1);
            this.pTooltip.Controls.Add(this.txtTooltip);
            this.pTooltip.Location = new System.Drawing.Point(174, 233);
            this.pTooltip.Name = "pTooltip";
            this.pTooltip.Size = new System.Drawing.Size(418, 460);
            this.pTooltip.TabIndex = 15;
            this.pTooltip.Visible = false;
            // 
            // btnStudentListCopyToClipboard
            // 
            this.btnStudentListCopyToClipboard.Image = ((System.Drawing.Image)(resources.GetObject("btnStudentListCopyToClipboard.Image")));
            this.btnStudentListCopyToClipboard.Location = new System.Drawing.Point(337, 421);
            this.btnStudentListCopyToClipboard.Name = "btnStudentListCopyToClipboard";
            this.btnStudentListCopyToClipboard.Size = new System.Drawing.Size(26, 34);
            this.btnStudentListCopyToClipboard.TabIndex = 4;
            this.toolTip1.SetToolTip(this.btnStudentListCopyToClipboard, "copy to clipboard");
            this.btnStudentListCopyToClipboard.UseVisualStyleBackColor = true;
            this.btnStudentListCopyToClipboard.Click += new System.EventHandler(this.btnStudentListCopyToClipboard_Click);
            // 
            // btnHideTooltipList
            // 
            this.btnHideTooltipList.Location = new System.Drawing.Point(369, 421);
            this.btnHideTooltipList.Name = "btnHideTooltipList";
            this.btnHideTooltipList.Size = new System.Drawing.Size(26, 33);
            this.btnHideTooltipList.TabIndex = 3;
            this.btnHideTooltipList.Text = "X";
            this.toolTip1.SetToolTip(this.btnHideTooltipList, "Hide this list");
            this.btnHideTooltipList.UseVisualStyleBackColor = true;
            this.btnHideTooltipList.Click += new System.EventHandler(this.btnHideTooltipList_Click);
            // 
            // btnRemoveNumbers
            // 
            this.btnRemoveNumbers.Location = new System.Drawing.Point(25, 421);
            this.btnRemoveNumbers.Name = "btnRemoveNumbers";
            this.btnRemoveNumbers.Size = new System.Drawing.Size(306, 34);
            this.btnRemoveNumbers.TabIndex = 2;
            this.btnRemoveNumbers.Text = "Remove numbers and heading";
            this.btnRemoveNumbers.UseVisualStyleBackColor = true;
            this.btnRemoveNumbers.Click += new System.EventHandler(this.btnRemoveNumbers_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(3, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(24, 24);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseDown);
            this.pictureBox1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseMove);
            this.pictureBox1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseUp);
            // 
            // txtTooltip
            // 
            this.txtTooltip.Location = new System.Drawing.Point(27, 17);
            this.txtTooltip.Multiline = true;
            this.txtTooltip.Name = "txtTooltip";
            this.txtTooltip.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtTooltip.Size = new System.Drawing.Size(369, 398);
            this.txtTooltip.TabIndex = 0;
            this.toolTip1.SetToolTip(this.txtTooltip, "Double click to hide this list");
            this.txtTooltip.DoubleClick += new System.EventHandler(this.txtTooltip_DoubleClick);
            // 
            // gCompInvStudents
            // 
            this.gCompInvStudents.AllowUserToAddRows = false;
            this.gCompInvStudents.AllowUserToDeleteRows = false;
            this.gCompInvStudents.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gCompInvStudents.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gCompInvStudents.Location = new System.Drawing.Point(598, 245);
            this.gCompInvStudents.MultiSelect = false;
            this.gCompInvStudents.Name = "gCompInvStudents";
            this.gCompInvStudents.ReadOnly = true;
            this.gCompInvStudents.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gCompInvStudents.Size = new System.Drawing.Size(285, 140);
            this.gCompInvStudents.TabIndex = 73;
            this.gCompInvStudents.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.gCompInvStudents_MouseDoubleClick);
            // 
            // toolStrip3
            // 
            this.toolStrip3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.toolStrip3.AutoSize = false;
            this.toolStrip3.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip3.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsAddCompanyInvoice,
            this.tsEditCompanyInvoice,
            this.toolStripLabel12,
            this.toolStripDropDownButton2,
            this.toolStripDropDownButton3,
            this.toolStripLabel16,
            this.tsOpenCompInvoicesInExcel,
            this.toolStripLabel17,
            this.tsOpenCompInvStudentsInExcel});
            this.toolStrip3.Location = new System.Drawing.Point(407, 205);
            this.toolStrip3.Name = "toolStrip3";
            this.toolStrip3.Size = new System.Drawing.Size(343, 25);
            this.toolStrip3.TabIndex = 72;
            this.toolStrip3.Text = "toolStrip3";
            // 
            // tsAddCompanyInvoice
            // 
            this.tsAddCompanyInvoice.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsAddCompanyInvoice.Image = ((System.Drawing.Image)(resources.GetObject("tsAddCompanyInvoice.Image")));
            this.tsAddCompanyInvoice.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsAddCompanyInvoice.Name = "tsAddCompanyInvoice";
            this.tsAddCompanyInvoice.Size = new System.Drawing.Size(24, 22);
            this.tsAddCompanyInvoice.Text = "toolStripButton1";
            this.tsAddCompanyInvoice.ToolTipText = "Add new company invoice";
            this.tsAddCompanyInvoice.Click += new System.EventHandler(this.tsAddCompanyInvoice_Click);
            // 
            // tsEditCompanyInvoice
            // 
            this.tsEditCompanyInvoice.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsEditCompanyInvoice.Image = ((System.Drawing.Image)(resources.GetObject("tsEditCompanyInvoice.Image")));
            this.tsEditCompanyInvoice.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsEditCompanyInvoice.Name = "tsEditCompanyInvoice";
            this.tsEditCompanyInvoice.Size = new System.Drawing.Size(24, 22);
            this.tsEditCompanyInvoice.Text = "toolStripButton4";
            this.tsEditCompanyInvoice.ToolTipText = "Edit selected company invoice";
            this.tsEditCompanyInvoice.Click += new System.EventHandler(this.tsEditCompanyInvoice_Click);
            // 
            // toolStripLabel12
            // 
            this.toolStripLabel12.AutoSize = false;
            this.toolStripLabel12.Name = "toolStripLabel12";
            this.toolStripLabel12.Size = new System.Drawing.Size(10, 22);
            // 
            // toolStripDropDownButton2
            // 
            this.toolStripDropDownButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripDropDownButton2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.emailInvoiceToolStripMenuItem,
            this.emailStatementToolStripMenuItem});
            this.toolStripDropDownButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButton2.Image")));
            this.toolStripDropDownButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton2.Name = "toolStripDropDownButton2";
            this.toolStripDropDownButton2.Size = new System.Drawing.Size(33, 22);
            this.toolStripDropDownButton2.Text = "toolStripDropDownButton2";
            this.toolStripDropDownButton2.ToolTipText = "Email data to company";
            // 
            // emailInvoiceToolStripMenuItem
            // 
            this.emailInvoiceToolStripMenuItem.Name = "emailInvoiceToolStripMenuItem";
            this.emailInvoiceToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.emailInvoiceToolStripMenuItem.Text = "Email Invoice";
            this.emailInvoiceToolStripMenuItem.Click += new System.EventHandler(this.emailInvoiceToolStripMenuItem_Click);
            // 
            // emailStatementToolStripMenuItem
            // 
            this.emailStatementToolStripMenuItem.Name = "emailStatementToolStripMenuItem";
            this.emailStatementToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.emailStatementToolStripMenuItem.Text = "Email Statement";
            this.emailStatementToolStripMenuItem.Click += new System.EventHandler(this.emailStatementToolStripMenuItem_Click);
            // 
            // toolStripDropDownButton3
            // 
            this.toolStripDropDownButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripDropDownButton3.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.viewInvoiceToolStripMenuItem,
            this.viewStatementToolStripMenuItem});
            this.toolStripDropDownButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButton3.Image")));
            this.toolStripDropDownButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton3.Name = "toolStripDropDownButton3";
            this.toolStripDropDownButton3.Size = new System.Drawing.Size(33, 22);
            this.toolStripDropDownButton3.Text = "toolStripDropDownButton3";
            this.toolStripDropDownButton3.ToolTipText = "View company data";
            // 
            // viewInvoiceToolStripMenuItem
            // 
            this.viewInvoiceToolStripMenuItem.Name = "viewInvoiceToolStripMenuItem";
            this.viewInvoiceToolStripMenuItem.Size = new System.Drawing.Size(156, 22);
            this.viewInvoiceToolStripMenuItem.Text = "View Invoice";
            this.viewInvoiceToolStripMenuItem.Click += new System.EventHandler(this.viewInvoiceToolStripMenuItem_Click);
            // 
            // viewStatementToolStripMenuItem
            // 
            this.viewStatementToolStripMenuItem.Name = "viewStatementToolStripMenuItem";
            this.viewStatementToolStripMenuItem.Size = new System.Drawing.Size(156, 22);
            this.viewStatementToolStripMenuItem.Text = "View Statement";
            this.viewStatementToolStripMenuItem.Click += new System.EventHandler(this.viewStatementToolStripMenuItem_Click);
            // 
            // toolStripLabel16
            // 
            this.toolStripLabel16.AutoSize = false;
            this.toolStripLabel16.Name = "toolStripLabel16";
            this.toolStripLabel16.Size = new System.Drawing.Size(10, 22);
            // 
            // tsOpenCompInvoicesInExcel
            // 
            this.tsOpenCompInvoicesInExcel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsOpenCompInvoicesInExcel.Image = ((System.Drawing.Image)(resources.GetObject("tsOpenCompInvoicesInExcel.Image")));
            this.tsOpenCompInvoicesInExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsOpenCompInvoicesInExcel.Name = "tsOpenCompInvoicesInExcel";
            this.tsOpenCompInvoicesInExcel.Size = new System.Drawing.Size(24, 22);
            this.tsOpenCompInvoicesInExcel.Text = "toolStripButton1";
            this.tsOpenCompInvoicesInExcel.ToolTipText = "Open invoice list in Excel";
            this.tsOpenCompInvoicesInExcel.Click += new System.EventHandler(this.tsOpenCompInvoicesInExcel_Click);
            // 
            // toolStripLabel17
            // 
            this.toolStripLabel17.AutoSize = false;
            this.toolStripLabel17.Name = "toolStripLabel17";
            this.toolStripLabel17.Size = new System.Drawing.Size(50, 22);
            // 
            // tsOpenCompInvStudentsInExcel
            // 
            this.tsOpenCompInvStudentsInExcel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsOpenCompInvStudentsInExcel.Image = ((System.Drawing.Image)(resources.GetObject("tsOpenCompInvStudentsInExcel.Image")));
            this.tsOpenCompInvStudentsInExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsOpenCompInvStudentsInExcel.Name = "tsOpenCompInvStudentsInExcel";
            this.tsOpenCompInvStudentsInExcel.Size = new System.Drawing.Size(24, 22);
            this.tsOpenCompInvStudentsInExcel.Text = "toolStripButton1";
            this.tsOpenCompInvStudentsInExcel.ToolTipText = "Open student list in Excel";
            this.tsOpenCompInvStudentsInExcel.Click += new System.EventHandler(this.tsOpenCompInvStudentsInExcel_Click);
            // 
            // toolStrip2
            // 
            this.toolStrip2.AutoSize = false;
            this.toolStrip2.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel9,
            this.tsAddComapny,
            this.tsEditCompany,
            this.tsPrintAllCompanies,
            this.toolStripLabel11,
            this.tsOpenCompaniesInExcel,
            this.toolStripSeparator14,
            this.toolStripLabel10,
            this.txtCompAccNo,
            this.tsbtnSearchCompany,
            this.toolStripLabel13,
            this.toolStripSeparator9,
            this.toolStripLabel14,
            this.txtCompInvNo,
            this.tsbtnSearchCompanyInvNo,
            this.toolStripLabel15,
            this.tsListAllCompanies});
            this.toolStrip2.Location = new System.Drawing.Point(3, 3);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(968, 25);
            this.toolStrip2.TabIndex = 70;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // toolStripLabel9
            // 
            this.toolStripLabel9.Name = "toolStripLabel9";
            this.toolStripLabel9.Size = new System.Drawing.Size(16, 22);
            this.toolStripLabel9.Text = "   ";
            // 
            // tsAddComapny
            // 
            this.tsAddComapny.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsAddComapny.Image = ((System.Drawing.Image)(resources.GetObject("tsAddComapny.Image")));
            this.tsAddComapny.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsAddComapny.Name = "tsAddComapny";
            this.tsAddComapny.Size = new System.Drawing.Size(24, 22);
            this.tsAddComapny.Text = "toolStripButton1";
            this.tsAddComapny.ToolTipText = "Add new company";
            this.tsAddComapny.Click += new System.EventHandler(this.tsAddComapny_Click);
            // 
            // tsEditCompany
            // 
            this.tsEditCompany.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsEditCompany.Image = ((System.Drawing.Image)(resources.GetObject("tsEditCompany.Image")));
            this.tsEditCompany.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsEditCompany.Name = "tsEditCompany";
            this.tsEditCompany.Size = new System.Drawing.Size(24, 22);
            this.tsEditCompany.Text = "toolStripButton4";
            this.tsEditCompany.ToolTipText = "Edit selected company details";
            this.tsEditCompany.Click += new System.EventHandler(this.tsEditCompany_Click);
            // 
            // tsPrintAllCompanies
            // 
            this.tsPrintAllCompanies.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsPrintAllCompanies.Image = ((System.Drawing.Image)(resources.GetObject("tsPrintAllCompanies.Image")));
            this.tsPrintAllCompanies.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsPrintAllCompanies.Name = "tsPrintAllCompanies";
            this.tsPrintAllCompanies.Size = new System.Drawing.Size(24, 22);
            this.tsPrintAllCompanies.Text = "toolStripButton4";
            this.tsPrintAllCompanies.ToolTipText = "Print company list";
            this.tsPrintAllCompanies.Click += new System.EventHandler(this.tsPrintAllCompanies_Click);
            // 
            // toolStripLabel11
            // 
            this.toolStripLabel11.Name = "toolStripLabel11";
            this.toolStripLabel11.Size = new System.Drawing.Size(31, 22);
            this.toolStripLabel11.Text = "        ";
            // 
            // tsOpenCompaniesInExcel
            // 
            this.tsOpenCompaniesInExcel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsOpenCompaniesInExcel.Image = ((System.Drawing.Image)(resources.GetObject("tsOpenCompaniesInExcel.Image")));
            this.tsOpenCompaniesInExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsOpenCompaniesInExcel.Name = "tsOpenCompaniesInExcel";
            this.tsOpenCompaniesInExcel.Size = new System.Drawing.Size(24, 22);
            this.tsOpenCompaniesInExcel.Text = "toolStripButton1";
            this.tsOpenCompaniesInExcel.ToolTipText = "Open company list in Excel";
            this.tsOpenCompaniesInExcel.Click += new System.EventHandler(this.tsOpenCompaniesInExcel_Click);
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            this.toolStripSeparator14.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripLabel10
            // 
            this.toolStripLabel10.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.toolStripLabel10.Name = "toolStripLabel10";
            this.toolStripLabel10.Size = new System.Drawing.Size(55, 22);
            this.toolStripLabel10.Text = "Acc No:";
            // 
            // txtCompAccNo
            // 
            this.txtCompAccNo.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.txtCompAccNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCompAccNo.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtCompAccNo.Name = "txtCompAccNo";
            this.txtCompAccNo.Size = new System.Drawing.Size(100, 25);
            this.txtCompAccNo.ToolTipText = "Search for student by ID or surname";
            // 
            // tsbtnSearchCompany
            // 
            this.tsbtnSearchCompany.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnSearchCompany.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnSearchCompany.Image")));
            this.tsbtnSearchCompany.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnSearchCompany.Name = "tsbtnSearchCompany";
            this.tsbtnSearchCompany.Size = new System.Drawing.Size(24, 22);
            this.tsbtnSearchCompany.Text = "toolStripButton1";
            this.tsbtnSearchCompany.ToolTipText = "Search company with account number";
            this.tsbtnSearchCompany.Click += new System.EventHandler(this.tsbtnSearchCompany_Click);
            // 
            // toolStripLabel13
            // 
            this.toolStripLabel13.Name = "toolStripLabel13";
            this.toolStripLabel13.Size = new System.Drawing.Size(16, 22);
            this.toolStripLabel13.Text = "   ";
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripLabel14
            // 
            this.toolStripLabel14.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.toolStripLabel14.Name = "toolStripLabel14";
            this.toolStripLabel14.Size = new System.Drawing.Size(53, 22);
            this.toolStripLabel14.Text = "Inv No:";
            // 
            // txtCompInvNo
            // 
            this.txtCompInvNo.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.txtCompInvNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCompInvNo.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtCompInvNo.Name = "txtCompInvNo";
            this.txtCompInvNo.Size = new System.Drawing.Size(100, 25);
            this.txtCompInvNo.ToolTipText = "Search company with this invoice";
            // 
            // tsbtnSearchCompanyInvNo
            // 
            this.tsbtnSearchCompanyInvNo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnSearchCompanyInvNo.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnSearchCompanyInvNo.Image")));
            this.tsbtnSearchCompanyInvNo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnSearchCompanyInvNo.Name = "tsbtnSearchCompanyInvNo";
            this.tsbtnSearchCompanyInvNo.Size = new System.Drawing.Size(24, 22);
            this.tsbtnSearchCompanyInvNo.Text = "toolStripButton1";
            this.tsbtnSearchCompanyInvNo.ToolTipText = "Search company with this invoice";
            this.tsbtnSearchCompanyInvNo.Click += new System.EventHandler(this.tsbtnSearchCompanyInvNo_Click);
            // 
            // toolStripLabel15
            // 
            this.toolStripLabel15.Name = "toolStripLabel15";
            this.toolStripLabel15.Size = new System.Drawing.Size(16, 22);
            this.toolStripLabel15.Text = "   ";
            // 
            // tsListAllCompanies
            // 
            this.tsListAllCompanies.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsListAllCompanies.Image = ((System.Drawing.Image)(resources.GetObject("tsListAllCompanies.Image")));
            this.tsListAllCompanies.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsListAllCompanies.Name = "tsListAllCompanies";
            this.tsListAllCompanies.Size = new System.Drawing.Size(24, 22);
            this.tsListAllCompanies.ToolTipText = "List all companies";
            this.tsListAllCompanies.Click += new System.EventHandler(this.tsListAllCompanies_Click);
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label6.BackColor = System.Drawing.Color.White;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(21, 203);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(244, 27);
            this.label6.TabIndex = 65;
            this.label6.Text = "Selected Company\'s invoices";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gCompanyInvoices
            // 
            this.gCompanyInvoices.AllowUserToAddRows = false;
            this.gCompanyInvoices.AllowUserToDeleteRows = false;
            this.gCompanyInvoices.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.gCompanyInvoices.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gCompanyInvoices.Location = new System.Drawing.Point(24, 245);
            this.gCompanyInvoices.MultiSelect = false;
            this.gCompanyInvoices.Name = "gCompanyInvoices";
            this.gCompanyInvoices.ReadOnly = true;
            this.gCompanyInvoices.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gCompanyInvoices.Size = new System.Drawing.Size(563, 140);
            this.gCompanyInvoices.TabIndex = 36;
            this.gCompanyInvoices.DoubleClick += new System.EventHandler(this.gCompanyInvoices_DoubleClick);
            this.gCompanyInvoices.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gCompanyInvoices_MouseClick);
            // 
            // gCompanies
            // 
            this.gCompanies.AllowUserToAddRows = false;
            this.gCompanies.AllowUserToDeleteRows = false;
            this.gCompanies.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gCompanies.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gCompanies.Location = new System.Drawing.Point(24, 44);
            this.gCompanies.Name = "gCompanies";
            this.gCompanies.ReadOnly = true;
            this.gCompanies.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gCompanies.Size = new System.Drawing.Size(859, 156);
            this.gCompanies.TabIndex = 35;
            this.gCompanies.SelectionChanged += new System.EventHandler(this.gCompanies_SelectionChanged);
            this.gCompanies.DoubleClick += new System.EventHandler(this.gCompanies_DoubleClick);
            this.gCompanies.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gCompanies_MouseClick);
            // 
            // tabSubjects
            // 
            this.tabSubjects.Controls.Add(this.btnRefreshDepBlocks);
            this.tabSubjects.Controls.Add(this.panel1);
            this.tabSubjects.Controls.Add(this.radYear);
            this.tabSubjects.Controls.Add(this.radBlock);
            this.tabSubjects.Controls.Add(this.cCourses);
            this.tabSubjects.Controls.Add(this.txtListSubjectByName);
            this.tabSubjects.Controls.Add(this.label3);
            this.tabSubjects.Controls.Add(this.label2);
            this.tabSubjects.Controls.Add(this.label1);
            this.tabSubjects.Controls.Add(this.cExam);
            this.tabSubjects.Controls.Add(this.gDeptSubjects);
            this.tabSubjects.Location = new System.Drawing.Point(4, 28);
            this.tabSubjects.Name = "tabSubjects";
            this.tabSubjects.Size = new System.Drawing.Size(974, 426);
            this.tabSubjects.TabIndex = 6;
            this.tabSubjects.Text = "Subjects Data";
            this.tabSubjects.UseVisualStyleBackColor = true;
            // 
            // btnRefreshDepBlocks
            // 
            this.btnRefreshDepBlocks.Image = ((System.Drawing.Image)(resources.GetObject("btnRefreshDepBlocks.Image")));
            this.btnRefreshDepBlocks.Location = new System.Drawing.Point(195, 17);
            this.btnRefreshDepBlocks.Name = "btnRefreshDepBlocks";
            this.btnRefreshDepBlocks.Size = new System.Drawing.Size(36, 31);
            this.btnRefreshDepBlocks.TabIndex = 80;
            this.btnRefreshDepBlocks.UseVisualStyleBackColor = true;
            this.btnRefreshDepBlocks.Click += new System.EventHandler(this.btnRefreshDepBlocks_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.radBySubject);
            this.panel1.Controls.Add(this.radByName);
            this.panel1.Location = new System.Drawing.Point(625, 51);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(298, 28);
            this.panel1.TabIndex = 79;
            // 
            // radBySubject
            // 
            this.radBySubject.AutoSize = true;
            this.radBySubject.Location = new System.Drawing.Point(139, 3);
            this.radBySubject.Name = "radBySubject";
            this.radBySubject.Size = new System.Drawing.Size(109, 23);
            this.radBySubject.TabIndex = 80;
            this.radBySubject.Text = "SUBJECT NO";
            this.radBySubject.UseVisualStyleBackColor = true;
            // 
            // radByName
            // 
            this.radByName.AutoSize = true;
            this.radByName.Checked = true;
            this.radByName.Location = new System.Drawing.Point(3, 3);
            this.radByName.Name = "radByName";
            this.radByName.Size = new System.Drawing.Size(130, 23);
            this.radByName.TabIndex = 79;
            this.radByName.TabStop = true;
            this.radByName.Text = "SUBJECT NAME";
            this.radByName.UseVisualStyleBackColor = true;
            // 
            // radYear
            // 
            this.radYear.AutoSize = true;
            this.radYear.Location = new System.Drawing.Point(118, 53);
            this.radYear.Name = "radYear";
            this.radYear.Size = new System.Drawing.Size(62, 23);
            this.radYear.TabIndex = 78;
            this.radYear.Text = "YEAR";
            this.radYear.UseVisualStyleBackColor = true;
            // 
            // radBlock
            // 
            this.radBlock.AutoSize = true;
            this.radBlock.Checked = true;
            this.radBlock.Location = new System.Drawing.Point(13, 53);
            this.radBlock.Name = "radBlock";
            this.radBlock.Size = new System.Drawing.Size(71, 23);
            this.radBlock.TabIndex = 77;
            this.radBlock.TabStop = true;
            this.radBlock.Text = "BLOCK";
            this.radBlock.UseVisualStyleBackColor = true;
            // 
            // cCourses
            // 
            this.cCourses.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cCourses.FormattingEnabled = true;
            this.cCourses.Location = new System.Drawing.Point(424, 20);
            this.cCourses.Name = "cCourses";
            this.cCourses.Size = new System.Drawing.Size(499, 27);
            this.cCourses.TabIndex = 76;
            this.toolTip1.SetToolTip(this.cCourses, "Select course to show subjects in selected course");
            this.cCourses.SelectedIndexChanged += new System.EventHandler(this.cCourses_SelectedIndexChanged);
            // 
            // txtListSubjectByName
            // 
            this.txtListSubjectByName.Location = new System.Drawing.Point(373, 52);
            this.txtListSubjectByName.Name = "txtListSubjectByName";
            this.txtListSubjectByName.Size = new System.Drawing.Size(236, 27);
            this.txtListSubjectByName.TabIndex = 75;
            this.txtListSubjectByName.Text = "txtListSubjectByName";
            this.toolTip1.SetToolTip(this.txtListSubjectByName, "Activated only with at least 4 characters");
            this.txtListSubjectByName.TextChanged += new System.EventHandler(this.txtListSubjectByName_TextChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(205, 55);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(162, 19);
            this.label3.TabIndex = 74;
            this.label3.Text = "List subject (by name):";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(295, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(123, 19);
            this.label2.TabIndex = 72;
            this.label2.Text = "Courses in Block:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(95, 19);
            this.label1.TabIndex = 71;
            this.label1.Text = "List subjects:";
            // 
            // cExam
            // 
            this.cExam.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cExam.FormattingEnabled = true;
            this.cExam.Location = new System.Drawing.Point(110, 20);
            this.cExam.Name = "cExam";
            this.cExam.Size = new System.Drawing.Size(79, 27);
            this.cExam.TabIndex = 70;
            this.toolTip1.SetToolTip(this.cExam, "Select the block first");
            this.cExam.SelectedIndexChanged += new System.EventHandler(this.cExam_SelectedIndexChanged);
            // 
            // gDeptSubjects
            // 
            this.gDeptSubjects.AllowUserToAddRows = false;
            this.gDeptSubjects.AllowUserToDeleteRows = false;
            this.gDeptSubjects.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gDeptSubjects.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gDeptSubjects.Location = new System.Drawing.Point(13, 95);
            this.gDeptSubjects.MultiSelect = false;
            this.gDeptSubjects.Name = "gDeptSubjects";
            this.gDeptSubjects.ReadOnly = true;
            this.gDeptSubjects.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gDeptSubjects.Size = new System.Drawing.Size(878, 283);
            this.gDeptSubjects.TabIndex = 36;
            this.gDeptSubjects.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gDeptSubjects_CellDoubleClick);
            this.gDeptSubjects.Click += new System.EventHandler(this.gDeptSubjects_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.menuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.nurseryToolStripMenuItem,
            this.studentFunctionToolStripMenuItem,
            this.toolToolStripMenuItem,
            this.mnuHelp,
            this.exitToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1012, 29);
            this.menuStrip1.TabIndex = 12;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.loginToolStripMenuItem,
            this.toolStripMenuItem4,
            this.mnuReporting,
            this.exitToolStripMenuItem1});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(46, 25);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // loginToolStripMenuItem
            // 
            this.loginToolStripMenuItem.Name = "loginToolStripMenuItem";
            this.loginToolStripMenuItem.Size = new System.Drawing.Size(149, 26);
            this.loginToolStripMenuItem.Text = "Login";
            this.loginToolStripMenuItem.Click += new System.EventHandler(this.loginToolStripMenuItem_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(146, 6);
            // 
            // mnuReporting
            // 
            this.mnuReporting.Name = "mnuReporting";
            this.mnuReporting.Size = new System.Drawing.Size(149, 26);
            this.mnuReporting.Text = "Reporting";
            this.mnuReporting.Visible = false;
            this.mnuReporting.Click += new System.EventHandler(this.mnuReporting_Click);
            // 
            // exitToolStripMenuItem1
            // 
            this.exitToolStripMenuItem1.Name = "exitToolStripMenuItem1";
            this.exitToolStripMenuItem1.Size = new System.Drawing.Size(149, 26);
            this.exitToolStripMenuItem1.Text = "Exit";
            this.exitToolStripMenuItem1.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // nurseryToolStripMenuItem
            // 
            this.nurseryToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuSetPrices,
            this.toolStripSeparator17,
            this.mnuSchoolDetails,
            this.studyMaterialManagementToolStripMenuItem,
            this.toolStripSeparator18,
            this.viewEMAILSLogsToolStripMenuItem,
            this.btnViewSMSLogs,
            this.mnuInbox,
            this.toolStripSeparator11,
            this.dOECOMMSToolStripMenuItem,
            this.toolStripSeparator8,
            this.updateCollegesToolStripMenuItem1});
            this.nurseryToolStripMenuItem.Name = "nurseryToolStripMenuItem";
            this.nurseryToolStripMenuItem.Size = new System.Drawing.Size(145, 25);
            this.nurseryToolStripMenuItem.Text = "College Functions";
            // 
            // mnuSetPrices
            // 
            this.mnuSetPrices.Name = "mnuSetPrices";
            this.mnuSetPrices.Size = new System.Drawing.Size(276, 26);
            this.mnuSetPrices.Text = "Set Prices";
            this.mnuSetPrices.Click += new System.EventHandler(this.mnuSetPrices_Click);
            // 
            // toolStripSeparator17
            // 
            this.toolStripSeparator17.Name = "toolStripSeparator17";
            this.toolStripSeparator17.Size = new System.Drawing.Size(273, 6);
            // 
            // mnuSchoolDetails
            // 
            this.mnuSchoolDetails.Name = "mnuSchoolDetails";
            this.mnuSchoolDetails.Size = new System.Drawing.Size(276, 26);
            this.mnuSchoolDetails.Text = "College Details";
            this.mnuSchoolDetails.Click += new System.EventHandler(this.mnuSchoolDetails_Click);
            // 
            // studyMaterialManagementToolStripMenuItem
            // 
            this.studyMaterialManagementToolStripMenuItem.Name = "studyMaterialManagementToolStripMenuItem";
            this.studyMaterialManagementToolStripMenuItem.Size = new System.Drawing.Size(276, 26);
            this.studyMaterialManagementToolStripMenuItem.Text = "Study Material Management";
            this.studyMaterialManagementToolStripMenuItem.Click += new System.EventHandler(this.studyMaterialManagementToolStripMenuItem_Click);
            // 
            // toolStripSeparator18
            // 
            this.toolStripSeparator18.Name = "toolStripSeparator18";
            this.toolStripSeparator18.Size = new System.Drawing.Size(273, 6);
            // 
            // mnuInbox
            // 
            this.mnuInbox.Name = "mnuInbox";
            this.mnuInbox.Text = "Mailbox Inbox";
            this.mnuInbox.Click += new System.EventHandler(this.mnuInbox_Click);
            // 
            // tsStudentsPrintList
            // 
            this.tsStudentsPrintList.Name = "tsStudentsPrintList";
            this.tsStudentsPrintList.Text = "Print";
            this.tsStudentsPrintList.ToolTipText = "Print student list";
            this.tsStudentsPrintList.Click += new System.EventHandler(this.tsStudentsPrintList_Click);
            // 
            // resetInvoicePaidFlagForPrivateStudentsToolStripMenuItem
            // 
            this.resetInvoicePaidFlagForPrivateStudentsToolStripMenuItem.Name = "resetInvoicePaidFlagForPrivateStudentsToolStripMenuItem";
            this.resetInvoicePaidFlagForPrivateStudentsToolStripMenuItem.Text = "Reset Invoice Paid Flag for Private Students";
            this.resetInvoicePaidFlagForPrivateStudentsToolStripMenuItem.Click += new System.EventHandler(this.resetInvoicePaidFlagForPrivateStudentsToolStripMenuItem_Click);
            // 
            // viewEMAILSLogsToolStripMenuItem
            // 
            this.viewEMAILSLogsToolStripMenuItem.Name = "viewEMAILSLogsToolStripMenuItem";
            this.viewEMAILSLogsToolStripMenuItem.Size = new System.Drawing.Size(276, 26);
            this.viewEMAILSLogsToolStripMenuItem.Text = "View Student Email Logs";
            this.viewEMAILSLogsToolStripMenuItem.Click += new System.EventHandler(this.viewEMAILSLogsToolStripMenuItem_Click);
            // 
            // btnViewSMSLogs
            // 
            this.btnViewSMSLogs.Name = "btnViewSMSLogs";
            this.btnViewSMSLogs.Size = new System.Drawing.Size(276, 26);
            this.btnViewSMSLogs.Text = "View Student SMS Logs";
            this.btnViewSMSLogs.Click += new System.EventHandler(this.btnViewSMSLogs_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(273, 6);
            // 
            // dOECOMMSToolStripMenuItem
            // 
            this.dOECOMMSToolStripMenuItem.Name = "dOECOMMSToolStripMenuItem";
            this.dOECOMMSToolStripMenuItem.Size = new System.Drawing.Size(276, 26);
            this.dOECOMMSToolStripMenuItem.Text = "DHET COMMS";
            this.dOECOMMSToolStripMenuItem.Click += new System.EventHandler(this.dOECOMMSToolStripMenuItem_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(273, 6);
            // 
            // updateCollegesToolStripMenuItem1
            // 
            this.updateCollegesToolStripMenuItem1.Name = "updateCollegesToolStripMenuItem1";
            this.updateCollegesToolStripMenuItem1.Size = new System.Drawing.Size(276, 26);
            this.updateCollegesToolStripMenuItem1.Text = "Update Colleges";
            this.updateCollegesToolStripMenuItem1.Click += new System.EventHandler(this.updateCollegesToolStripMenuItem1_Click);
            // 
            // studentFunctionToolStripMenuItem
            // 
            this.studentFunctionToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addNewStudentToolStripMenuItem,
            this.editSelectedStudentToolStripMenuItem,
            this.deleteSelectedStudentToolStripMenuItem,
            this.studentAttachmentsToolStripMenuItem,
            this.toolStripSeparator12,
            this.calculateTermMarksFromRawMarksToolStripMenuItem,
            this.updateStudentMarksToolStripMenuItem,
            this.attendanceRegisterToolStripMenuItem,
            this.toolStripSeparator3,
            this.rawMarksToolStripMenuItem,
            this.exportStudentsNameListToExcelTemplateToolStripMenuItem});
            this.studentFunctionToolStripMenuItem.Name = "studentFunctionToolStripMenuItem";
            this.studentFunctionToolStripMenuItem.Size = new System.Drawing.Size(146, 25);
            this.studentFunctionToolStripMenuItem.Text = "Student Functions";
            // 
            // addNewStudentToolStripMenuItem
            // 
            this.addNewStudentToolStripMenuItem.Name = "addNewStudentToolStripMenuItem";
            this.addNewStudentToolStripMenuItem.Size = new System.Drawing.Size(347, 26);
            this.addNewStudentToolStripMenuItem.Text = "Add new student";
            this.addNewStudentToolStripMenuItem.Click += new System.EventHandler(this.addNewStudentToolStripMenuItem_Click);
            // 
            // editSelectedStudentToolStripMenuItem
            // 
            this.editSelectedStudentToolStripMenuItem.Name = "editSelectedStudentToolStripMenuItem";
            this.editSelectedStudentToolStripMenuItem.Size = new System.Drawing.Size(347, 26);
            this.editSelectedStudentToolStripMenuItem.Text = "Edit selected student";
            this.editSelectedStudentToolStripMenuItem.Click += new System.EventHandler(this.editSelectedStudentToolStripMenuItem_Click);
            // 
            // deleteSelectedStudentToolStripMenuItem
            // 
            this.deleteSelectedStudentToolStripMenuItem.Name = "deleteSelectedStudentToolStripMenuItem";
            this.deleteSelectedStudentToolStripMenuItem.Size = new System.Drawing.Size(347, 26);
            this.deleteSelectedStudentToolStripMenuItem.Text = "Delete selected student";
            this.deleteSelectedStudentToolStripMenuItem.Click += new System.EventHandler(this.deleteSelectedStudentToolStripMenuItem_Click);
            // 
            // studentAttachmentsToolStripMenuItem
            // 
            this.studentAttachmentsToolStripMenuItem.Name = "studentAttachmentsToolStripMenuItem";
            this.studentAttachmentsToolStripMenuItem.Size = new System.Drawing.Size(347, 26);
            this.studentAttachmentsToolStripMenuItem.Text = "Student attachments";
            this.studentAttachmentsToolStripMenuItem.Click += new System.EventHandler(this.studentAttachmentsToolStripMenuItem_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(344, 6);
            // 
            // calculateTermMarksFromRawMarksToolStripMenuItem
            // 
            this.calculateTermMarksFromRawMarksToolStripMenuItem.Name = "calculateTermMarksFromRawMarksToolStripMenuItem";
            this.calculateTermMarksFromRawMarksToolStripMenuItem.Size = new System.Drawing.Size(347, 26);
            this.calculateTermMarksFromRawMarksToolStripMenuItem.Text = "Calculate Term Marks from Raw marks";
            this.calculateTermMarksFromRawMarksToolStripMenuItem.Click += new System.EventHandler(this.calculateTermMarksFromRawMarksToolStripMenuItem_Click);
            // 
            // updateStudentMarksToolStripMenuItem
            // 
            this.updateStudentMarksToolStripMenuItem.Name = "updateStudentMarksToolStripMenuItem";
            this.updateStudentMarksToolStripMenuItem.Size = new System.Drawing.Size(347, 26);
            this.updateStudentMarksToolStripMenuItem.Text = "Update Student Marks";
            this.updateStudentMarksToolStripMenuItem.Click += new System.EventHandler(this.updateStudentMarksToolStripMenuItem_Click);
            // 
            // attendanceRegisterToolStripMenuItem
            // 
            this.attendanceRegisterToolStripMenuItem.Name = "attendanceRegisterToolStripMenuItem";
            this.attendanceRegisterToolStripMenuItem.Size = new System.Drawing.Size(347, 26);
            this.attendanceRegisterToolStripMenuItem.Text = "Attendance Register";
            this.attendanceRegisterToolStripMenuItem.Visible = false;
            this.attendanceRegisterToolStripMenuItem.Click += new System.EventHandler(this.attendanceRegisterToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(344, 6);
            // 
            // rawMarksToolStripMenuItem
            // 
            this.rawMarksToolStripMenuItem.Name = "rawMarksToolStripMenuItem";
            this.rawMarksToolStripMenuItem.Size = new System.Drawing.Size(347, 26);
            this.rawMarksToolStripMenuItem.Text = "Change Raw Marks Distributions";
            this.rawMarksToolStripMenuItem.Click += new System.EventHandler(this.rawMarksToolStripMenuItem_Click);
            // 
            // exportStudentsNameListToExcelTemplateToolStripMenuItem
            // 
            this.exportStudentsNameListToExcelTemplateToolStripMenuItem.Name = "exportStudentsNameListToExcelTemplateToolStripMenuItem";
            this.exportStudentsNameListToExcelTemplateToolStripMenuItem.Size = new System.Drawing.Size(347, 26);
            this.exportStudentsNameListToExcelTemplateToolStripMenuItem.Text = "Export Students grid to Excel Template";
            this.exportStudentsNameListToExcelTemplateToolStripMenuItem.Click += new System.EventHandler(this.exportStudentsNameListToExcelTemplateToolStripMenuItem_Click);
            // 
            // toolToolStripMenuItem
            // 
            this.toolToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuMaintenanceSettings,
            this.cloudServicesToolStripMenuItem,
            this.editInvoiceFooterToolStripMenuItem,
            this.fixCompanyInvoicesToolStripMenuItem,
            this.resetInvoicePaidFlagForPrivateStudentsToolStripMenuItem,
            this.mnuGALVOLIO,
            this.mnuTorvorix,
            this.mnuPWD,
            this.updateBusinessStudiesToolStripMenuItem});
            this.toolToolStripMenuItem.Name = "toolToolStripMenuItem";
            this.toolToolStripMenuItem.Size = new System.Drawing.Size(57, 25);
            this.toolToolStripMenuItem.Text = "Tools";
            // 
            // mnuMaintenanceSettings
            // 
            this.mnuMaintenanceSettings.Name = "mnuMaintenanceSettings";
            this.mnuMaintenanceSettings.Size = new System.Drawing.Size(265, 26);
            this.mnuMaintenanceSettings.Text = "Data Maintenance Settings";
            this.mnuMaintenanceSettings.Click += new System.EventHandler(this.mnuMaintenanceSettings_Click);
            // 
            // cloudServicesToolStripMenuItem
            // 
            this.cloudServicesToolStripMenuItem.Name = "cloudServicesToolStripMenuItem";
            this.cloudServicesToolStripMenuItem.Size = new System.Drawing.Size(265, 26);
            this.cloudServicesToolStripMenuItem.Text = "Cloud Services";
            this.cloudServicesToolStripMenuItem.Click += new System.EventHandler(this.cloudServicesToolStripMenuItem_Click);
            // 
            // editInvoiceFooterToolStripMenuItem
            // 
            this.editInvoiceFooterToolStripMenuItem.Name = "editInvoiceFooterToolStripMenuItem";
            this.editInvoiceFooterToolStripMenuItem.Size = new System.Drawing.Size(265, 26);
            this.editInvoiceFooterToolStripMenuItem.Text = "Edit Invoice Footer";
            this.editInvoiceFooterToolStripMenuItem.Visible = false;
            this.editInvoiceFooterToolStripMenuItem.Click += new System.EventHandler(this.editInvoiceFooterToolStripMenuItem_Click);
            // 
            // fixCompanyInvoicesToolStripMenuItem
            // 
            this.fixCompanyInvoicesToolStripMenuItem.Name = "fixCompanyInvoicesToolStripMenuItem";
            this.fixCompanyInvoicesToolStripMenuItem.Size = new System.Drawing.Size(265, 26);
            this.fixCompanyInvoicesToolStripMenuItem.Text = "Fix Company Invoices";
            this.fixCompanyInvoicesToolStripMenuItem.Visible = false;
            this.fixCompanyInvoicesToolStripMenuItem.Click += new System.EventHandler(this.fixCompanyInvoicesToolStripMenuItem_Click);
            // 
            // mnuGALVOLIO
            // 
            this.mnuGALVOLIO.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuGALVOLIOData,
            this.rawDataToolStripMenuItem,
            this.eNCRYPTToolStripMenuItem,
            this.copyFileFromURLToolStripMenuItem,
            this.readTxtFileInURLToolStripMenuItem,
            this.copyFileToURLToolStripMenuItem1,
            this.checkCharCodesToolStripMenuItem,
            this.testDateFormatsToolStripMenuItem});
            this.mnuGALVOLIO.Name = "mnuGALVOLIO";
            this.mnuGALVOLIO.Size = new System.Drawing.Size(265, 26);
            this.mnuGALVOLIO.Text = "GALVOLIO Functions";
            // 
            // mnuGALVOLIOData
            // 
            this.mnuGALVOLIOData.Name = "mnuGALVOLIOData";
            this.mnuGALVOLIOData.Size = new System.Drawing.Size(212, 26);
            this.mnuGALVOLIOData.Text = "GALVOLIO DATA";
            this.mnuGALVOLIOData.Click += new System.EventHandler(this.mnuGALVOLIOData_Click);
            // 
            // rawDataToolStripMenuItem
            // 
            this.rawDataToolStripMenuItem.Name = "rawDataToolStripMenuItem";
            this.rawDataToolStripMenuItem.Size = new System.Drawing.Size(212, 26);
            this.rawDataToolStripMenuItem.Text = "Raw Data";
            this.rawDataToolStripMenuItem.Click += new System.EventHandler(this.rawDataToolStripMenuItem_Click);
            // 
            // eNCRYPTToolStripMenuItem
            // 
            this.eNCRYPTToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tEXTTOENCRYPTToolStripMenuItem,
            this.eNCRYPTTOTEXTToolStripMenuItem});
            this.eNCRYPTToolStripMenuItem.Name = "eNCRYPTToolStripMenuItem";
            this.eNCRYPTToolStripMenuItem.Size = new System.Drawing.Size(212, 26);
            this.eNCRYPTToolStripMenuItem.Text = "ENCRYPT";
            // 
            // tEXTTOENCRYPTToolStripMenuItem
            // 
            this.tEXTTOENCRYPTToolStripMenuItem.Name = "tEXTTOENCRYPTToolStripMenuItem";
            this.tEXTTOENCRYPTToolStripMenuItem.Size = new System.Drawing.Size(206, 26);
            this.tEXTTOENCRYPTToolStripMenuItem.Text = "TEXT TO ENCRYPT";
            this.tEXTTOENCRYPTToolStripMenuItem.Click += new System.EventHandler(this.tEXTTOENCRYPTToolStripMenuItem_Click);
            // 
            // eNCRYPTTOTEXTToolStripMenuItem
            // 
            this.eNCRYPTTOTEXTToolStripMenuItem.Name = "eNCRYPTTOTEXTToolStripMenuItem";
            this.eNCRYPTTOTEXTToolStripMenuItem.Size = new System.Drawing.Size(206, 26);
            this.eNCRYPTTOTEXTToolStripMenuItem.Text = "ENCRYPT TO TEXT";
            this.eNCRYPTTOTEXTToolStripMenuItem.Click += new System.EventHandler(this.eNCRYPTTOTEXTToolStripMenuItem_Click);
            // 
            // copyFileFromURLToolStripMenuItem
            // 
            this.copyFileFromURLToolStripMenuItem.Name = "copyFileFromURLToolStripMenuItem";
            this.copyFileFromURLToolStripMenuItem.Size = new System.Drawing.Size(212, 26);
            this.copyFileFromURLToolStripMenuItem.Text = "Copy file from URL";
            // 
            // readTxtFileInURLToolStripMenuItem
            // 
            this.readTxtFileInURLToolStripMenuItem.Name = "readTxtFileInURLToolStripMenuItem";
            this.readTxtFileInURLToolStripMenuItem.Size = new System.Drawing.Size(212, 26);
            this.readTxtFileInURLToolStripMenuItem.Text = "Read txt file in URL";
            // 
            // copyFileToURLToolStripMenuItem1
            // 
            this.copyFileToURLToolStripMenuItem1.Name = "copyFileToURLToolStripMenuItem1";
            this.copyFileToURLToolStripMenuItem1.Size = new System.Drawing.Size(212, 26);
            this.copyFileToURLToolStripMenuItem1.Text = "Copy file to URL";
            // 
            // checkCharCodesToolStripMenuItem
            // 
            this.checkCharCodesToolStripMenuItem.Name = "checkCharCodesToolStripMenuItem";
            this.checkCharCodesToolStripMenuItem.Size = new System.Drawing.Size(212, 26);
            this.checkCharCodesToolStripMenuItem.Text = "Check char codes";
            this.checkCharCodesToolStripMenuItem.Click += new System.EventHandler(this.checkCharCodesToolStripMenuItem_Click);
            // 
            // testDateFormatsToolStripMenuItem
            // 
            this.testDateFormatsToolStripMenuItem.Name = "testDateFormatsToolStripMenuItem";
            this.testDateFormatsToolStripMenuItem.Size = new System.Drawing.Size(212, 26);
            this.testDateFormatsToolStripMenuItem.Text = "Test Date formats";
            this.testDateFormatsToolStripMenuItem.Click += new System.EventHandler(this.testDateFormatsToolStripMenuItem_Click);
            // 
            // mnuTorvorix
            // 
            this.mnuTorvorix.Name = "mnuTorvorix";
            this.mnuTorvorix.Size = new System.Drawing.Size(265, 26);
            this.mnuTorvorix.Text = "Integration Functions";
            this.mnuTorvorix.Visible = false;
            this.mnuTorvorix.Click += new System.EventHandler(this.mnuTorvorix_Click);
            // 
            // mnuPWD
            // 
            this.mnuPWD.Name = "mnuPWD";
            this.mnuPWD.Size = new System.Drawing.Size(265, 26);
            this.mnuPWD.Text = "Password Management";
            this.mnuPWD.Click += new System.EventHandler(this.mnuPWD_Click);
            // 
            // updateBusinessStudiesToolStripMenuItem
            // 
            this.updateBusinessStudiesToolStripMenuItem.Name = "updateBusinessStudiesToolStripMenuItem";
            this.updateBusinessStudiesToolStripMenuItem.Size = new System.Drawing.Size(265, 26);
            this.updateBusinessStudiesToolStripMenuItem.Text = "Update Studies";
            this.updateBusinessStudiesToolStripMenuItem.Click += new System.EventHandler(this.updateBusinessStudiesToolStripMenuItem_Click);
            // 
            // mnuHelp
            // 
            this.mnuHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuAbout,
            this.mnuSendSupportEmailToGALVOLIO,
            this.viewManualOnlineToolStripMenuItem});
            this.mnuHelp.Name = "mnuHelp";
            this.mnuHelp.Size = new System.Drawing.Size(54, 25);
            this.mnuHelp.Text = "Help";
            this.mnuHelp.ToolTipText = "Detail of CollegePRO and other GALVOLIO products";
            // 
            // mnuAbout
            // 
            this.mnuAbout.Name = "mnuAbout";
            this.mnuAbout.Size = new System.Drawing.Size(294, 26);
            this.mnuAbout.Text = "About";
            this.mnuAbout.Click += new System.EventHandler(this.mnuAbout_Click);
            // 
            // mnuSendSupportEmailToGALVOLIO
            // 
            this.mnuSendSupportEmailToGALVOLIO.Name = "mnuSendSupportEmailToGALVOLIO";
            this.mnuSendSupportEmailToGALVOLIO.Size = new System.Drawing.Size(294, 26);
            this.mnuSendSupportEmailToGALVOLIO.Text = "Send support email to GALVOLIO";
            this.mnuSendSupportEmailToGALVOLIO.Click += new System.EventHandler(this.mnuSendSupportEmailToGALVOLIO_Click);
            // 
            // viewManualOnlineToolStripMenuItem
            // 
            this.viewManualOnlineToolStripMenuItem.Name = "viewManualOnlineToolStripMenuItem";
            this.viewManualOnlineToolStripMenuItem.Size = new System.Drawing.Size(294, 26);
            this.viewManualOnlineToolStripMenuItem.Text = "View Manual On-line";
            this.viewManualOnlineToolStripMenuItem.Click += new System.EventHandler(this.viewManualOnlineToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(46, 25);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.exitToolStripMenuItem.ToolTipText = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // AStstrip
            // 
            this.AStstrip.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.AStstrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsEmailManagement,
            this.tsSMSManagement,
            this.toolStripDropDownButton1,
            this.toolStripLabel19,
            this.ExitBtn});
            this.AStstrip.Location = new System.Drawing.Point(0, 29);
            this.AStstrip.Name = "AStstrip";
            this.AStstrip.Size = new System.Drawing.Size(1012, 39);
            this.AStstrip.TabIndex = 13;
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
            this.tsEmailManagement.Click += new System.EventHandler(this.tsEmailManagement_Click);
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
            this.tsSMSManagement.Click += new System.EventHandler(this.tsSMSManagement_Click);
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.reportsToolStripMenuItem,
            this.otherReportsToolStripMenuItem});
            this.toolStripDropDownButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButton1.Image")));
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(45, 36);
            this.toolStripDropDownButton1.Text = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.ToolTipText = "Reporting";
            // 
            // reportsToolStripMenuItem
            // 
            this.reportsToolStripMenuItem.Name = "reportsToolStripMenuItem";
            this.reportsToolStripMenuItem.Size = new System.Drawing.Size(147, 22);
            this.reportsToolStripMenuItem.Text = "Reports";
            this.reportsToolStripMenuItem.Click += new System.EventHandler(this.reportsToolStripMenuItem_Click);
            // 
            // otherReportsToolStripMenuItem
            // 
            this.otherReportsToolStripMenuItem.Name = "otherReportsToolStripMenuItem";
            this.otherReportsToolStripMenuItem.Size = new System.Drawing.Size(147, 22);
            this.otherReportsToolStripMenuItem.Text = "Other Reports";
            this.otherReportsToolStripMenuItem.Click += new System.EventHandler(this.otherReportsToolStripMenuItem_Click);
            // 
            // toolStripLabel19
            // 
            this.toolStripLabel19.Name = "toolStripLabel19";
            this.toolStripLabel19.Size = new System.Drawing.Size(19, 36);
            this.toolStripLabel19.Text = "    ";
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
            // statusStrip1
            // 
            this.statusStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SL1,
            this.SL2,
            this.SL3,
            this.SL4,
            this.SL5,
            this.SPB,
            this.toolStripProgressBar1,
            this.toolStripProgressBar2});
            this.statusStrip1.Location = new System.Drawing.Point(0, 541);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1012, 26);
            this.statusStrip1.TabIndex = 14;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // SL1
            // 
            this.SL1.AutoSize = false;
            this.SL1.BackColor = System.Drawing.SystemColors.ControlLight;
            this.SL1.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.SL1.Name = "SL1";
            this.SL1.Size = new System.Drawing.Size(118, 21);
            this.SL1.Text = "SL1";
            // 
            // SL2
            // 
            this.SL2.AutoSize = false;
            this.SL2.BackColor = System.Drawing.SystemColors.ControlLight;
            this.SL2.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.SL2.Name = "SL2";
            this.SL2.Size = new System.Drawing.Size(150, 21);
            this.SL2.Text = "SL2";
            // 
            // SL3
            // 
            this.SL3.AutoSize = false;
            this.SL3.BackColor = System.Drawing.SystemColors.ControlLight;
            this.SL3.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.SL3.Name = "SL3";
            this.SL3.Size = new System.Drawing.Size(150, 21);
            this.SL3.Text = "SL3";
            // 
            // SL4
            // 
            this.SL4.AutoSize = false;
            this.SL4.AutoToolTip = true;
            this.SL4.BackColor = System.Drawing.SystemColors.ControlLight;
            this.SL4.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.SL4.Name = "SL4";
            this.SL4.Size = new System.Drawing.Size(150, 21);
            this.SL4.Text = "SL4";
            // 
            // SL5
            // 
            this.SL5.AutoSize = false;
            this.SL5.AutoToolTip = true;
            this.SL5.BackColor = System.Drawing.SystemColors.ControlLight;
            this.SL5.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.SL5.Name = "SL5";
            this.SL5.Size = new System.Drawing.Size(150, 21);
            this.SL5.Text = "SL5";
            // 
            // SPB
            // 
            this.SPB.Name = "SPB";
            this.SPB.Size = new System.Drawing.Size(300, 20);
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(300, 16);
            // 
            // toolStripProgressBar2
            // 
            this.toolStripProgressBar2.Name = "toolStripProgressBar2";
            this.toolStripProgressBar2.Size = new System.Drawing.Size(300, 16);
            // 
            // popComp
            // 
            this.popComp.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.popComp.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Company_Add_ms,
            this.Company_Edit_ms,
            this.Company_Delete_ms,
            this.toolStripSeparator7,
            this.Company_Invoice_New,
            this.Company_Invoice_Edit,
            this.Company_Invoice_Delete});
            this.popComp.Name = "CompaniesContextMenu";
            this.popComp.Size = new System.Drawing.Size(248, 142);
            // 
            // Company_Add_ms
            // 
            this.Company_Add_ms.Name = "Company_Add_ms";
            this.Company_Add_ms.Size = new System.Drawing.Size(247, 22);
            this.Company_Add_ms.Text = "Add";
            this.Company_Add_ms.Click += new System.EventHandler(this.Company_Add_ms_Click);
            // 
            // Company_Edit_ms
            // 
            this.Company_Edit_ms.Name = "Company_Edit_ms";
            this.Company_Edit_ms.Size = new System.Drawing.Size(247, 22);
            this.Company_Edit_ms.Text = "Edit";
            this.Company_Edit_ms.Click += new System.EventHandler(this.Company_Edit_ms_Click);
            // 
            // Company_Delete_ms
            // 
            this.Company_Delete_ms.Name = "Company_Delete_ms";
            this.Company_Delete_ms.Size = new System.Drawing.Size(247, 22);
            this.Company_Delete_ms.Text = "Delete";
            this.Company_Delete_ms.Click += new System.EventHandler(this.Company_Delete_ms_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(244, 6);
            // 
            // Company_Invoice_New
            // 
            this.Company_Invoice_New.Name = "Company_Invoice_New";
            this.Company_Invoice_New.Size = new System.Drawing.Size(247, 22);
            this.Company_Invoice_New.Text = "New Company Invoice";
            this.Company_Invoice_New.Click += new System.EventHandler(this.Company_Invoice_New_Click);
            // 
            // Company_Invoice_Edit
            // 
            this.Company_Invoice_Edit.Name = "Company_Invoice_Edit";
            this.Company_Invoice_Edit.Size = new System.Drawing.Size(247, 22);
            this.Company_Invoice_Edit.Text = "Edit selected company invoice";
            this.Company_Invoice_Edit.Click += new System.EventHandler(this.Company_Invoice_Edit_Click);
            // 
            // Company_Invoice_Delete
            // 
            this.Company_Invoice_Delete.Name = "Company_Invoice_Delete";
            this.Company_Invoice_Delete.Size = new System.Drawing.Size(247, 22);
            this.Company_Invoice_Delete.Text = "Delete selected company invoice";
            this.Company_Invoice_Delete.Click += new System.EventHandler(this.Company_Invoice_Delete_Click);
            // 
            // lblUpdate
            // 
            this.lblUpdate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblUpdate.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.lblUpdate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblUpdate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUpdate.ForeColor = System.Drawing.Color.Yellow;
            this.lblUpdate.Location = new System.Drawing.Point(815, 23);
            this.lblUpdate.Name = "lblUpdate";
            this.lblUpdate.Size = new System.Drawing.Size(77, 52);
            this.lblUpdate.TabIndex = 18;
            this.lblUpdate.Text = "lblUpdate";
            this.lblUpdate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.lblUpdate, "Use GALVOLIO update tool to download latest EXE file");
            this.lblUpdate.Visible = false;
            // 
            // pLogo
            // 
            this.pLogo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pLogo.Location = new System.Drawing.Point(898, 12);
            this.pLogo.Name = "pLogo";
            this.pLogo.Size = new System.Drawing.Size(92, 81);
            this.pLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pLogo.TabIndex = 15;
            this.pLogo.TabStop = false;
            // 
            // myTimer
            // 
            this.myTimer.Enabled = true;
            this.myTimer.Interval = 3600000;
            this.myTimer.Tick += new System.EventHandler(this.myTimer_Tick);
            // 
            // lblRegistered
            // 
            this.lblRegistered.AutoSize = true;
            this.lblRegistered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(208)))), ((int)(((byte)(241)))));
            this.lblRegistered.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblRegistered.Font = new System.Drawing.Font("Calibri", 16F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRegistered.Location = new System.Drawing.Point(235, 34);
            this.lblRegistered.Name = "lblRegistered";
            this.lblRegistered.Size = new System.Drawing.Size(135, 29);
            this.lblRegistered.TabIndex = 19;
            this.lblRegistered.Text = "lblRegistered";
            this.lblRegistered.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1012, 567);
            this.Controls.Add(this.lblRegistered);
            this.Controls.Add(this.lblUpdate);
            this.Controls.Add(this.pLogo);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.AStstrip);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.tabMainForm);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MainForm";
            this.Text = "frmMain";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Activated += new System.EventHandler(this.MainForm_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.tabMainForm.ResumeLayout(false);
            this.tabStudents.ResumeLayout(false);
            this.tabStudents.PerformLayout();
            this.pStudentNotes.ResumeLayout(false);
            this.pStudentNotes.PerformLayout();
            this.pRawMarks.ResumeLayout(false);
            this.pRawMarks.PerformLayout();
            this.pStudentInvoice.ResumeLayout(false);
            this.pStudentInvoice.PerformLayout();
            this.pCompInvoices.ResumeLayout(false);
            this.pCompInvoices.PerformLayout();
            this.pPayment.ResumeLayout(false);
            this.pPayment.PerformLayout();
            this.popStudent.ResumeLayout(false);
            this.pAdHoc.ResumeLayout(false);
            this.pAdHoc.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gStudentInvoices)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.toolStrip4.ResumeLayout(false);
            this.toolStrip4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gStudents)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gStudentSubjects)).EndInit();
            this.tabCompanies.ResumeLayout(false);
            this.pTooltip.ResumeLayout(false);
            this.pTooltip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gCompInvStudents)).EndInit();
            this.toolStrip3.ResumeLayout(false);
            this.toolStrip3.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gCompanyInvoices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gCompanies)).EndInit();
            this.tabSubjects.ResumeLayout(false);
            this.tabSubjects.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gDeptSubjects)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.AStstrip.ResumeLayout(false);
            this.AStstrip.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.popComp.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pLogo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        private TabControl tabMainForm;
        private TabPage tabStudents;
        private TabPage tabCompanies;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem fileToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripMenuItem mnuHelp;
        private ToolStripMenuItem mnuAbout;
        private ToolStripMenuItem toolToolStripMenuItem;
        private ToolStripMenuItem mnuMaintenanceSettings;
        private ToolStripMenuItem mnuGALVOLIO;
        private ToolStrip AStstrip;
        private ToolStripButton tsEmailManagement;
        private ToolStripButton tsSMSManagement;
        private ToolStrip toolStrip2;
        private ToolStripButton tsAddComapny;
        private ToolStripButton tsEditCompany;
        private ToolStripButton tsPrintAllCompanies;
        private ToolStripButton tsListAllCompanies;
        private ToolStripLabel toolStripLabel10;
        private ToolStripSeparator toolStripSeparator10;
        private ToolStripTextBox txtCompAccNo;
        private ToolStripButton tsbtnSearchCompany;
        private DataGridView gCompanies;
        private DataGridView gDeptSubjects;
        private ContextMenuStrip popComp;
        private ToolStripMenuItem Company_Add_ms;
        private ToolStripMenuItem Company_Edit_ms;
        private ToolStripMenuItem Company_Delete_ms;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripMenuItem Company_Invoice_Edit;
        private ToolStripMenuItem Company_Invoice_Delete;
        private ToolStrip toolStrip3;
        private ToolStripButton tsAddCompanyInvoice;
        private ToolStripButton tsEditCompanyInvoice;
        private ToolStripLabel toolStripLabel12;
        private ToolStripButton tsOpenCompaniesInExcel;
        private DataGridView gCompanyInvoices;
        private DataGridView gCompInvStudents;
        private Label label6;
        private ToolStripLabel toolStripLabel13;
        private ToolStripLabel toolStripLabel14;
        private ToolStripTextBox txtCompInvNo;
        private ToolStripButton tsbtnSearchCompanyInvNo;
        private ToolStrip toolStrip4;
        private ToolStripLabel toolStripLabel2;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripLabel toolStripLabel3;
        private ToolStripTextBox txtSearchIDorName;
        private ToolStripLabel toolStripLabel7;
        private ToolStripTextBox tstxtShowYear;
        private ToolStripLabel toolStripLabel4;
        private ToolStripTextBox tstxtShowSubject;
        private ToolStripComboBox tsSearch;
        private DataGridView gStudents;
        private DataGridView gStudentSubjects;
        private ToolStripLabel toolStripLabel20;
        private ToolStripLabel toolStripLabel8;
        private ToolStripTextBox txtAdminFee;
        private ToolStripButton tsAddAdminFee;
        private ToolStripButton tsAddAdHocFee;
        private ToolStripSeparator toolStripSeparator6;
        private DataGridView gStudentInvoices;
        private ToolStrip toolStrip1;
        private ToolStripButton StudentInvoice_Add_ts;
        private ToolStripButton StudentInvoice_Edit_ts;
        private ToolStripLabel toolStripLabel5;
        private ToolStripLabel toolStripLabel21;
        private ToolStripLabel toolStripLabel18;
        private ToolStripButton tsStudentSubjectAdd;
        private ToolStripButton tsStudentSubjectEdit;
        private ToolStripButton tsStudentSubjectDelete;
        private ToolStripLabel toolStripLabel1;
        private ToolStripButton btnExportSubjectsToExcel;
        private Label lblInvTot;
        private ToolStripDropDownButton toolStripDropDownButton2;
        private ToolStripMenuItem emailInvoiceToolStripMenuItem;
        private ToolStripMenuItem emailStatementToolStripMenuItem;
        private ToolStripDropDownButton toolStripDropDownButton3;
        private ToolStripMenuItem viewInvoiceToolStripMenuItem;
        private ToolStripMenuItem viewStatementToolStripMenuItem;
        private ToolStripLabel toolStripLabel16;
        private ToolStripLabel toolStripLabel9;
        private ToolStripLabel toolStripLabel17;
        private ToolStripButton btnSearchInvNo;
        private Label lblCompInvID;
        private Label lblCompID;
        private ListBox listBox1;
        private Label label5;
        private ToolStripButton tsOpenCompInvoicesInExcel;
        private ToolStripButton tsOpenCompInvStudentsInExcel;
        private ContextMenuStrip popStudent;
        private ToolStripMenuItem Student_Add_ms;
        private ToolStripMenuItem Student_Edit_ms;
        private ToolStripMenuItem Student_Delete_ms;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem csAttachments;
        private ToolStripDropDownButton toolStripDropDownButton4;
        private ToolStripMenuItem listAllStudentsToolStripMenuItem;
        private ToolStripMenuItem listOnlyFulltimeStudentsToolStripMenuItem;
        private ToolStripMenuItem listOnlyParttimeStudentsToolStripMenuItem;
        private ToolStripButton btnStudentsExcel;
        private ToolStripMenuItem viewSMSLogsForThisStudentToolStripMenuItem;
        private ToolStripMenuItem sendEmailToStudentToolStripMenuItem;
        private ToolStripMenuItem viewEmailLogsForThisStudentToolStripMenuItem;
        private ToolStripMenuItem sendSMSToStudentToolStripMenuItem;
        private ToolStripComboBox tscExams;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem rawMarksToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator8;
        private ToolStripMenuItem updateBusinessStudiesToolStripMenuItem;
        private ToolStripMenuItem studentAttachmentsToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator11;
        private ToolStripMenuItem editInvoiceFooterToolStripMenuItem;
        private TextBox txtTooltip;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel SL1;
        private ToolStripStatusLabel SL2;
        private ToolStripStatusLabel SL3;
        private ToolStripStatusLabel SL4;
        private ToolStripStatusLabel SL5;
        private ToolStripProgressBar SPB;
        private ToolStripDropDownButton toolStripDropDownButton1;
        private ToolStripMenuItem mnuReporting;
        private ToolStripMenuItem reportsToolStripMenuItem;
        private ToolStripMenuItem otherReportsToolStripMenuItem;
        private ToolStripMenuItem courseReportToolStripMenuItem;
        private Panel pTooltip;
        private Button btnRemoveNumbers;
        private PictureBox pictureBox1;
        private Button btnHideTooltipList;
        private ToolStripMenuItem dOECOMMSToolStripMenuItem;
        private ToolStripMenuItem csMarksmanagement;
        private ToolTip toolTip1;
        private ToolStripDropDownButton toolStripDropDownButton5;
        private ToolStripDropDownButton toolStripDropDownButton6;
        private ToolStripMenuItem tsPrintStudentInvoice;
        private ToolStripMenuItem tsEmailStudentInvoice;
        private ToolStripMenuItem tsEmailStudentMarks;
        private ToolStripMenuItem tsPrintStudentMarks;
        private Label lblStudentInvID;
        private Label lblUpdate;
        private ToolStripMenuItem copyFileFromURLToolStripMenuItem;
        private ToolStripMenuItem eNCRYPTToolStripMenuItem;
        private ToolStripMenuItem tEXTTOENCRYPTToolStripMenuItem;
        private ToolStripMenuItem eNCRYPTTOTEXTToolStripMenuItem;
        private Timer myTimer;
        private ToolStripMenuItem editSelectedStudentToolStripMenuItem;
        private ToolStripMenuItem addNewStudentToolStripMenuItem;
        private ToolStripMenuItem deleteSelectedStudentToolStripMenuItem;
        private ToolStripMenuItem viewRequestsToolStripMenuItem;
        private ToolStripMenuItem newRequestToolStripMenuItem;
        private ToolStripMenuItem mnuReportingMenu;
        private ToolStripMenuItem mnuReport;
        private ToolStripMenuItem mnuStudentLogin;
        private ToolStripMenuItem mnuEmailLogin;
        private ToolStripMenuItem copyFileToURLToolStripMenuItem1;
        private ToolStripMenuItem mnuTorvorix;
        private ToolStripMenuItem readTxtFileInURLToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem4;
        private ToolStripMenuItem mnuSendSupportEmailToGALVOLIO;
        private ToolStripMenuItem mnuPWD;
        private ToolStripMenuItem checkCharCodesToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator12;
        private ToolStripMenuItem nurseryToolStripMenuItem;
        private ToolStripMenuItem mnuSetPrices;
        private ToolStripSeparator toolStripSeparator17;
        private ToolStripMenuItem mnuSchoolDetails;
        private ToolStripDropDownButton toolStripDropDownButton8;
        private ToolStripMenuItem updateCollegesToolStripMenuItem;
        private ToolStripMenuItem viewManualOnlineToolStripMenuItem;
        private ToolStripMenuItem studentFunctionToolStripMenuItem;
        private Panel pPayment;
        private Label lblPayment;
        private TextBox txtPayment;
        private Label label17;
        private Button btnCancelPayment;
        private Button btnSubmitPayment;
        private TextBox txtPayAmount;
        private Label label15;
        private DateTimePicker dpPayment;
        private Panel pAdHoc;
        private Label lblAdHoc;
        private Button btnSubmitAdHoc;
        private Label lblStudID;
        private TextBox txtFee;
        private Label label11;
        private TextBox txtAdHocText;
        private Label label14;
        private Button btnCancelAdhoc;
        private Label lblStudBlock;
        private List<Label> lblAll = new List<Label>();
        private List<Panel> pAll = new List<Panel>();
        private List<DataGridView> gridviews = new List<DataGridView>();
        private List<TabPage> tabPages = new List<TabPage>();
        private Button btnAddOutstanding;
        private ToolStripMenuItem studyMaterialToolStripMenuItem;
        private ToolStripMenuItem csStudyMaterialUpload;
        private Panel pCompInvoices;
        private DateTimePicker dpCompanyInvoice;
        private TextBox txtCompanyInvoiceDesc;
        private TextBox txtStudentNotes;
        private Button btnCancelStudentNotes;
        private Button btnSubmitStudentNotes;
        private Label lblStudentNotes;
        private Panel pStudentNotes;
        private Label lblNRow;
        private Label lblSID;
        private Panel pStudentInvoice;
        private Label lblStudentInvAction;
        private Button btnStudentInvCancel;
        private Button btnStudentInvSubmit;
        private TextBox txtStudentInvDesc;
        private Label label4;
        private Label lblCompInvAction;
        private RadioButton radCompInvUnpaid;
        private RadioButton radCompInvPaid;
        private RadioButton radStudentInvUnPaid;
        private RadioButton radStudentInvPaid;
        private DateTimePicker dpStudentInv;
        private TextBox txtsiBlock;
        private Label label7;
        private Label label9;
        private Label label8;
        private Label label10;
        private Label lblSID_Invoice;
        private Button btnStudentListCopyToClipboard;
        private Button btnRefreshDepBlocks;
        private Panel panel1;
        private RadioButton radBySubject;
        private RadioButton radByName;
        private RadioButton radYear;
        private RadioButton radBlock;
        private ComboBox cCourses;
        private TextBox txtListSubjectByName;
        private Label label3;
        private Label label2;
        private Label label1;
        private ComboBox cExam;
        private TabPage tabSubjects;
        private ToolStripMenuItem studyMaterialManagementToolStripMenuItem;
        private PictureBox pLogo;
        private ToolStripMenuItem viewEMAILSLogsToolStripMenuItem;
        private ToolStripMenuItem mnuInbox;
        private ToolStripButton tsStudentsPrintList;
        private ToolStripMenuItem resetInvoicePaidFlagForPrivateStudentsToolStripMenuItem;
        private ToolStripMenuItem btnViewSMSLogs;
        private Panel pRawMarks;
        private Label label19;
        private TextBox txtR3;
        private TextBox txtR2;
        private TextBox txtR1;
        private Button btnCancelRawMarks;
        private Button btnSubmitRawMarks;
        private Label label44;
        private TextBox txtNOM_B;
        private TextBox txtNOM_E;
        private TextBox txtR3B;
        private TextBox txtR2B;
        private TextBox txtR1B;
        private Label label47;
        private Label label46;
        private Label label45;
        private Label label49;
        private Label label48;
        private Label label37;
        private ToolStripProgressBar toolStripProgressBar1;
        private ToolStripProgressBar toolStripProgressBar2;
        private ToolStripMenuItem fixCompanyInvoicesToolStripMenuItem;
        private ToolStripMenuItem studentEmailToolStripMenuItem;
        private ToolStripMenuItem setPrintFooterToolStripMenuItem;
        private ToolStripMenuItem cloudServicesToolStripMenuItem;
        private ToolStripMenuItem calculateTermMarksFromRawMarksToolStripMenuItem;
        private ToolStripButton SMSstudent;
        private ToolStripButton EMAILStudent;
        private Label lblRegistered;
        private ToolStripMenuItem attendanceRegisterToolStripMenuItem;
        private ToolStripMenuItem updateCollegesToolStripMenuItem1;
        private ToolStripButton btnPayment;
        private ToolStripMenuItem mnuGALVOLIOData;
        private ToolStripMenuItem rawDataToolStripMenuItem;
        private ToolStripMenuItem updateStudentMarksToolStripMenuItem;
        private ToolStripMenuItem testDateFormatsToolStripMenuItem;
        private ToolStripMenuItem listInternalStudentsToolStripMenuItem;
        private ToolStripMenuItem listOutsideStudentsToolStripMenuItem;
        private ToolStripMenuItem exportStudentsNameListToExcelTemplateToolStripMenuItem;
        private ListBox lCompInvoices;
        private Button btnCompanyInvoiceCancel;
        private Button btnCompanyInvoiceSubmit;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripSeparator toolStripSeparator13;
        private Label lblStudInvID;
        private ToolStripLabel toolStripLabel6;
        private Label lblChildDetails;
        private ToolStripLabel toolStripLabel11;
        private ToolStripSeparator toolStripSeparator14;
        private ToolStripSeparator toolStripSeparator9;
        private ToolStripLabel toolStripLabel15;
        private ToolStripMenuItem loginToolStripMenuItem;
        private ToolStripMenuItem exitToolStripMenuItem1;
        private ToolStripSeparator toolStripSeparator18;
        private ToolStripMenuItem exitToolStripMenuItem;
        private ToolStripLabel toolStripLabel19;
        private ToolStripButton ExitBtn;
        private ToolStripMenuItem Company_Invoice_New;
    }
}
