namespace Organizer
{
    partial class EmployeeForm
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label departmentIDLabel;
            System.Windows.Forms.Label firstNameLabel;
            System.Windows.Forms.Label lastNameLabel;
            System.Windows.Forms.Label fatherNameLabel;
            System.Windows.Forms.Label mobileLabel;
            System.Windows.Forms.Label emailLabel;
            System.Windows.Forms.Label birthDateLabel;
            System.Windows.Forms.Label birthPlaceLabel;
            System.Windows.Forms.Label homePhoneLabel;
            System.Windows.Forms.Label homeCityLabel;
            System.Windows.Forms.Label homeRegionLabel;
            System.Windows.Forms.Label homeAddressLabel;
            System.Windows.Forms.Label homePostalCodeLabel;
            System.Windows.Forms.Label workPhoneLabel;
            System.Windows.Forms.Label workFaxLabel;
            System.Windows.Forms.Label sexLabel;
            System.Windows.Forms.Label dOYLabel;
            System.Windows.Forms.Label hireDateLabel;
            System.Windows.Forms.Label fireDateLabel;
            System.Windows.Forms.Label contractLabel;
            System.Windows.Forms.Label familyStateLabel;
            System.Windows.Forms.Label childrenLabel;
            System.Windows.Forms.Label identityNumberLabel;
            System.Windows.Forms.Label identityReleaseDateLabel;
            System.Windows.Forms.Label identityReleaseOfficeLabel;
            System.Windows.Forms.Label nationalityLabel;
            System.Windows.Forms.Label previousEmploymentLabel;
            System.Windows.Forms.Label specialityLabel;
            System.Windows.Forms.Label educationLevelLabel;
            System.Windows.Forms.Label studiesLabel;
            System.Windows.Forms.Label salaryLabel;
            System.Windows.Forms.Label aFMLabel;
            Janus.Windows.UI.CommandBars.UICommand Delete1;
            Janus.Windows.UI.CommandBars.UICommand Separator1;
            Janus.Windows.UI.CommandBars.UICommand Preview2;
            Janus.Windows.UI.CommandBars.UICommand Print2;
            Janus.Windows.UI.CommandBars.UICommand PageSetup2;
            Janus.Windows.UI.CommandBars.UICommand Separator2;
            Janus.Windows.UI.CommandBars.UICommand SendMail1;
            Janus.Windows.UI.CommandBars.UICommand SaveAndNew1;
            System.Windows.Forms.Label label1;
            System.Windows.Forms.Label label2;
            System.Windows.Forms.Label categoryLabel;
            Janus.Windows.UI.CommandBars.UICommand SaveClose4;
            Janus.Windows.UI.CommandBars.UICommand Delete5;
            Janus.Windows.UI.CommandBars.UICommand Separator5;
            Janus.Windows.UI.CommandBars.UICommand Preview6;
            Janus.Windows.UI.CommandBars.UICommand Print6;
            Janus.Windows.UI.CommandBars.UICommand PageSetup6;
            Janus.Windows.UI.CommandBars.UICommand Separator6;
            Janus.Windows.UI.CommandBars.UICommand SendMail4;
            Janus.Windows.UI.CommandBars.UICommand SaveNew1;
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem1 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem2 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem3 = new Janus.Windows.EditControls.UIComboBoxItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EmployeeForm));
            Janus.Windows.Common.JanusColorScheme janusColorScheme1 = new Janus.Windows.Common.JanusColorScheme();
            Janus.Windows.Common.JanusColorScheme janusColorScheme2 = new Janus.Windows.Common.JanusColorScheme();
            Janus.Windows.Common.JanusColorScheme janusColorScheme3 = new Janus.Windows.Common.JanusColorScheme();
            Janus.Windows.Common.JanusColorScheme janusColorScheme4 = new Janus.Windows.Common.JanusColorScheme();
            Janus.Windows.Common.JanusColorScheme janusColorScheme5 = new Janus.Windows.Common.JanusColorScheme();
            Janus.Windows.Common.JanusColorScheme janusColorScheme6 = new Janus.Windows.Common.JanusColorScheme();
            Janus.Windows.Common.JanusColorScheme janusColorScheme7 = new Janus.Windows.Common.JanusColorScheme();
            Janus.Windows.Common.JanusColorScheme janusColorScheme8 = new Janus.Windows.Common.JanusColorScheme();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.label24 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.sexCmbBox = new Janus.Windows.EditControls.UIComboBox();
            this.employeesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.organizerDataSet = new Organizer.OrganizerDataSet();
            this.birthDateDtPick = new Janus.Windows.CalendarCombo.CalendarCombo();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.workPhoneTextBox = new System.Windows.Forms.TextBox();
            this.workFaxTextBox = new System.Windows.Forms.TextBox();
            this.departmentIDComboBox = new Janus.Windows.EditControls.UIComboBox();
            this.hasCalendarCheckBox = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.homeRegionTxtBox = new System.Windows.Forms.TextBox();
            this.homeCityTxtBox = new System.Windows.Forms.TextBox();
            this.homePhoneTextBox = new System.Windows.Forms.TextBox();
            this.homePostalCodeTextBox = new System.Windows.Forms.TextBox();
            this.homeAddressTextBox = new System.Windows.Forms.TextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.photoPictureBox = new System.Windows.Forms.PictureBox();
            this.clearPhotoBtn = new System.Windows.Forms.Button();
            this.setPhotoBtn = new System.Windows.Forms.Button();
            this.firstNameComboBox = new System.Windows.Forms.ComboBox();
            this.lastNameComboBox = new System.Windows.Forms.ComboBox();
            this.fatherNameComboBox = new System.Windows.Forms.ComboBox();
            this.mobileTextBox = new System.Windows.Forms.TextBox();
            this.emailTextBox = new System.Windows.Forms.TextBox();
            this.birthPlaceTextBox = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.hireDateDtPick = new Janus.Windows.CalendarCombo.CalendarCombo();
            this.fireDateDtPick = new Janus.Windows.CalendarCombo.CalendarCombo();
            this.salaryTxtBox = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.identityReleaseDateDtPick = new Janus.Windows.CalendarCombo.CalendarCombo();
            this.identityNumberTextBox = new System.Windows.Forms.TextBox();
            this.identityReleaseOfficeTextBox = new System.Windows.Forms.TextBox();
            this.nationalityComboBox = new System.Windows.Forms.ComboBox();
            this.categoryComboBox = new System.Windows.Forms.ComboBox();
            this.specialityComboBox = new System.Windows.Forms.ComboBox();
            this.educationLevelComboBox = new System.Windows.Forms.ComboBox();
            this.studiesComboBox = new System.Windows.Forms.ComboBox();
            this.aFMTextBox = new System.Windows.Forms.TextBox();
            this.dOYComboBox = new System.Windows.Forms.ComboBox();
            this.contractComboBox = new System.Windows.Forms.ComboBox();
            this.familyStateComboBox = new System.Windows.Forms.ComboBox();
            this.childrenTextBox = new System.Windows.Forms.TextBox();
            this.previousEmploymentTextBox = new System.Windows.Forms.TextBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.noteTextBox = new System.Windows.Forms.TextBox();
            this.uiCommandBar1 = new Janus.Windows.UI.CommandBars.UICommandBar();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lastModificationDateLabel = new System.Windows.Forms.Label();
            this.creationDateLabel = new System.Windows.Forms.Label();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.report = new C1.C1Report.C1Report();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.commandManager = new Janus.Windows.UI.CommandBars.UICommandManager(this.components);
            this.BottomRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.uiCommandBar2 = new Janus.Windows.UI.CommandBars.UICommandBar();
            this.saveAndCloseCmd = new Janus.Windows.UI.CommandBars.UICommand("SaveAndClose");
            this.previewCmd = new Janus.Windows.UI.CommandBars.UICommand("Preview");
            this.printCmd = new Janus.Windows.UI.CommandBars.UICommand("Print");
            this.deleteCmd = new Janus.Windows.UI.CommandBars.UICommand("Delete");
            this.pageSetupCmd = new Janus.Windows.UI.CommandBars.UICommand("PageSetup");
            this.fileCmd = new Janus.Windows.UI.CommandBars.UICommand("File");
            this.PageSetup1 = new Janus.Windows.UI.CommandBars.UICommand("PageSetup");
            this.Preview1 = new Janus.Windows.UI.CommandBars.UICommand("Preview");
            this.Print1 = new Janus.Windows.UI.CommandBars.UICommand("Print");
            this.sendEmailCmd = new Janus.Windows.UI.CommandBars.UICommand("SendEmail");
            this.saveAndNewCmd = new Janus.Windows.UI.CommandBars.UICommand("SaveAndNew");
            this.LeftRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.RightRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.TopRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.visualStyleManager = new Janus.Windows.Common.VisualStyleManager(this.components);
            this.SaveClose = new Janus.Windows.UI.CommandBars.UICommand("SaveClose");
            this.Preview = new Janus.Windows.UI.CommandBars.UICommand("Preview");
            this.Print = new Janus.Windows.UI.CommandBars.UICommand("Print");
            this.Delete2 = new Janus.Windows.UI.CommandBars.UICommand("Delete");
            this.PageSetup3 = new Janus.Windows.UI.CommandBars.UICommand("PageSetup");
            this.Preview3 = new Janus.Windows.UI.CommandBars.UICommand("Preview");
            this.Print3 = new Janus.Windows.UI.CommandBars.UICommand("Print");
            this.File = new Janus.Windows.UI.CommandBars.UICommand("File");
            this.SendMail = new Janus.Windows.UI.CommandBars.UICommand("SendMail");
            this.SaveClose2 = new Janus.Windows.UI.CommandBars.UICommand("SaveClose");
            this.Delete3 = new Janus.Windows.UI.CommandBars.UICommand("Delete");
            this.Separator3 = new Janus.Windows.UI.CommandBars.UICommand("Separator");
            this.Preview4 = new Janus.Windows.UI.CommandBars.UICommand("Preview");
            this.Print4 = new Janus.Windows.UI.CommandBars.UICommand("Print");
            this.PageSetup4 = new Janus.Windows.UI.CommandBars.UICommand("PageSetup");
            this.Separator4 = new Janus.Windows.UI.CommandBars.UICommand("Separator");
            this.SendMail2 = new Janus.Windows.UI.CommandBars.UICommand("SendMail");
            departmentIDLabel = new System.Windows.Forms.Label();
            firstNameLabel = new System.Windows.Forms.Label();
            lastNameLabel = new System.Windows.Forms.Label();
            fatherNameLabel = new System.Windows.Forms.Label();
            mobileLabel = new System.Windows.Forms.Label();
            emailLabel = new System.Windows.Forms.Label();
            birthDateLabel = new System.Windows.Forms.Label();
            birthPlaceLabel = new System.Windows.Forms.Label();
            homePhoneLabel = new System.Windows.Forms.Label();
            homeCityLabel = new System.Windows.Forms.Label();
            homeRegionLabel = new System.Windows.Forms.Label();
            homeAddressLabel = new System.Windows.Forms.Label();
            homePostalCodeLabel = new System.Windows.Forms.Label();
            workPhoneLabel = new System.Windows.Forms.Label();
            workFaxLabel = new System.Windows.Forms.Label();
            sexLabel = new System.Windows.Forms.Label();
            dOYLabel = new System.Windows.Forms.Label();
            hireDateLabel = new System.Windows.Forms.Label();
            fireDateLabel = new System.Windows.Forms.Label();
            contractLabel = new System.Windows.Forms.Label();
            familyStateLabel = new System.Windows.Forms.Label();
            childrenLabel = new System.Windows.Forms.Label();
            identityNumberLabel = new System.Windows.Forms.Label();
            identityReleaseDateLabel = new System.Windows.Forms.Label();
            identityReleaseOfficeLabel = new System.Windows.Forms.Label();
            nationalityLabel = new System.Windows.Forms.Label();
            previousEmploymentLabel = new System.Windows.Forms.Label();
            specialityLabel = new System.Windows.Forms.Label();
            educationLevelLabel = new System.Windows.Forms.Label();
            studiesLabel = new System.Windows.Forms.Label();
            salaryLabel = new System.Windows.Forms.Label();
            aFMLabel = new System.Windows.Forms.Label();
            Janus.Windows.UI.CommandBars.UICommand SaveClose1 = new Janus.Windows.UI.CommandBars.UICommand("SaveClose");
            Delete1 = new Janus.Windows.UI.CommandBars.UICommand("Delete");
            Separator1 = new Janus.Windows.UI.CommandBars.UICommand("Separator");
            Preview2 = new Janus.Windows.UI.CommandBars.UICommand("Preview");
            Print2 = new Janus.Windows.UI.CommandBars.UICommand("Print");
            PageSetup2 = new Janus.Windows.UI.CommandBars.UICommand("PageSetup");
            Separator2 = new Janus.Windows.UI.CommandBars.UICommand("Separator");
            SendMail1 = new Janus.Windows.UI.CommandBars.UICommand("SendMail");
            SaveAndNew1 = new Janus.Windows.UI.CommandBars.UICommand("SaveAndNew");
            label1 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            categoryLabel = new System.Windows.Forms.Label();
            SaveClose4 = new Janus.Windows.UI.CommandBars.UICommand("SaveAndClose");
            Delete5 = new Janus.Windows.UI.CommandBars.UICommand("Delete");
            Separator5 = new Janus.Windows.UI.CommandBars.UICommand("Separator");
            Preview6 = new Janus.Windows.UI.CommandBars.UICommand("Preview");
            Print6 = new Janus.Windows.UI.CommandBars.UICommand("Print");
            PageSetup6 = new Janus.Windows.UI.CommandBars.UICommand("PageSetup");
            Separator6 = new Janus.Windows.UI.CommandBars.UICommand("Separator");
            SendMail4 = new Janus.Windows.UI.CommandBars.UICommand("SendEmail");
            SaveNew1 = new Janus.Windows.UI.CommandBars.UICommand("SaveAndNew");
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.employeesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.organizerDataSet)).BeginInit();
            this.groupBox4.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.photoPictureBox)).BeginInit();
            this.tabPage3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiCommandBar1)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.report)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.commandManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BottomRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiCommandBar2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TopRebar1)).BeginInit();
            this.TopRebar1.SuspendLayout();
            this.SuspendLayout();
            // 
            // departmentIDLabel
            // 
            departmentIDLabel.AutoSize = true;
            departmentIDLabel.Location = new System.Drawing.Point(321, 109);
            departmentIDLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            departmentIDLabel.Name = "departmentIDLabel";
            departmentIDLabel.Size = new System.Drawing.Size(47, 20);
            departmentIDLabel.TabIndex = 0;
            departmentIDLabel.Text = "Τμήμα:";
            departmentIDLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            departmentIDLabel.UseCompatibleTextRendering = true;
            // 
            // firstNameLabel
            // 
            firstNameLabel.AutoSize = true;
            firstNameLabel.Location = new System.Drawing.Point(319, 42);
            firstNameLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            firstNameLabel.Name = "firstNameLabel";
            firstNameLabel.Size = new System.Drawing.Size(49, 20);
            firstNameLabel.TabIndex = 2;
            firstNameLabel.Text = "Όνομα:";
            firstNameLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            firstNameLabel.UseCompatibleTextRendering = true;
            // 
            // lastNameLabel
            // 
            lastNameLabel.AutoSize = true;
            lastNameLabel.Location = new System.Drawing.Point(305, 9);
            lastNameLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lastNameLabel.Name = "lastNameLabel";
            lastNameLabel.Size = new System.Drawing.Size(63, 20);
            lastNameLabel.TabIndex = 4;
            lastNameLabel.Text = "Επώνυμο:";
            lastNameLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            lastNameLabel.UseCompatibleTextRendering = true;
            // 
            // fatherNameLabel
            // 
            fatherNameLabel.AutoSize = true;
            fatherNameLabel.Location = new System.Drawing.Point(289, 76);
            fatherNameLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            fatherNameLabel.Name = "fatherNameLabel";
            fatherNameLabel.Size = new System.Drawing.Size(79, 20);
            fatherNameLabel.TabIndex = 6;
            fatherNameLabel.Text = "Πατρώνυμο:";
            fatherNameLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            fatherNameLabel.UseCompatibleTextRendering = true;
            // 
            // mobileLabel
            // 
            mobileLabel.AutoSize = true;
            mobileLabel.Location = new System.Drawing.Point(319, 142);
            mobileLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            mobileLabel.Name = "mobileLabel";
            mobileLabel.Size = new System.Drawing.Size(49, 20);
            mobileLabel.TabIndex = 8;
            mobileLabel.Text = "Κινητό:";
            mobileLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            mobileLabel.UseCompatibleTextRendering = true;
            // 
            // emailLabel
            // 
            emailLabel.AutoSize = true;
            emailLabel.Location = new System.Drawing.Point(707, 10);
            emailLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            emailLabel.Name = "emailLabel";
            emailLabel.Size = new System.Drawing.Size(42, 20);
            emailLabel.TabIndex = 10;
            emailLabel.Text = "Email:";
            emailLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            emailLabel.UseCompatibleTextRendering = true;
            // 
            // birthDateLabel
            // 
            birthDateLabel.AutoSize = true;
            birthDateLabel.Location = new System.Drawing.Point(658, 42);
            birthDateLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            birthDateLabel.Name = "birthDateLabel";
            birthDateLabel.Size = new System.Drawing.Size(91, 20);
            birthDateLabel.TabIndex = 12;
            birthDateLabel.Text = "Ημ. Γέννησης:";
            birthDateLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            birthDateLabel.UseCompatibleTextRendering = true;
            // 
            // birthPlaceLabel
            // 
            birthPlaceLabel.AutoSize = true;
            birthPlaceLabel.Location = new System.Drawing.Point(641, 74);
            birthPlaceLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            birthPlaceLabel.Name = "birthPlaceLabel";
            birthPlaceLabel.Size = new System.Drawing.Size(108, 20);
            birthPlaceLabel.TabIndex = 14;
            birthPlaceLabel.Text = "Τόπος Γέννησης:";
            birthPlaceLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            birthPlaceLabel.UseCompatibleTextRendering = true;
            // 
            // homePhoneLabel
            // 
            homePhoneLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            homePhoneLabel.AutoSize = true;
            homePhoneLabel.Location = new System.Drawing.Point(35, 25);
            homePhoneLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            homePhoneLabel.Name = "homePhoneLabel";
            homePhoneLabel.Size = new System.Drawing.Size(70, 20);
            homePhoneLabel.TabIndex = 16;
            homePhoneLabel.Text = "Τηλέφωνο:";
            homePhoneLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            homePhoneLabel.UseCompatibleTextRendering = true;
            // 
            // homeCityLabel
            // 
            homeCityLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            homeCityLabel.AutoSize = true;
            homeCityLabel.Location = new System.Drawing.Point(65, 57);
            homeCityLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            homeCityLabel.Name = "homeCityLabel";
            homeCityLabel.Size = new System.Drawing.Size(40, 20);
            homeCityLabel.TabIndex = 18;
            homeCityLabel.Text = "Πόλη:";
            homeCityLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            homeCityLabel.UseCompatibleTextRendering = true;
            // 
            // homeRegionLabel
            // 
            homeRegionLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            homeRegionLabel.AutoSize = true;
            homeRegionLabel.Location = new System.Drawing.Point(47, 89);
            homeRegionLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            homeRegionLabel.Name = "homeRegionLabel";
            homeRegionLabel.Size = new System.Drawing.Size(58, 20);
            homeRegionLabel.TabIndex = 20;
            homeRegionLabel.Text = "Περιοχή:";
            homeRegionLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            homeRegionLabel.UseCompatibleTextRendering = true;
            // 
            // homeAddressLabel
            // 
            homeAddressLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            homeAddressLabel.AutoSize = true;
            homeAddressLabel.Location = new System.Drawing.Point(33, 122);
            homeAddressLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            homeAddressLabel.Name = "homeAddressLabel";
            homeAddressLabel.Size = new System.Drawing.Size(72, 20);
            homeAddressLabel.TabIndex = 22;
            homeAddressLabel.Text = "Διεύθυνση:";
            homeAddressLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            homeAddressLabel.UseCompatibleTextRendering = true;
            // 
            // homePostalCodeLabel
            // 
            homePostalCodeLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            homePostalCodeLabel.AutoSize = true;
            homePostalCodeLabel.Location = new System.Drawing.Point(16, 154);
            homePostalCodeLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            homePostalCodeLabel.Name = "homePostalCodeLabel";
            homePostalCodeLabel.Size = new System.Drawing.Size(89, 20);
            homePostalCodeLabel.TabIndex = 24;
            homePostalCodeLabel.Text = "Ταχ. Κωδικός:";
            homePostalCodeLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            homePostalCodeLabel.UseCompatibleTextRendering = true;
            // 
            // workPhoneLabel
            // 
            workPhoneLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            workPhoneLabel.AutoSize = true;
            workPhoneLabel.Location = new System.Drawing.Point(14, 25);
            workPhoneLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            workPhoneLabel.Name = "workPhoneLabel";
            workPhoneLabel.Size = new System.Drawing.Size(70, 20);
            workPhoneLabel.TabIndex = 26;
            workPhoneLabel.Text = "Τηλέφωνο:";
            workPhoneLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            workPhoneLabel.UseCompatibleTextRendering = true;
            // 
            // workFaxLabel
            // 
            workFaxLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            workFaxLabel.AutoSize = true;
            workFaxLabel.Location = new System.Drawing.Point(53, 57);
            workFaxLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            workFaxLabel.Name = "workFaxLabel";
            workFaxLabel.Size = new System.Drawing.Size(31, 20);
            workFaxLabel.TabIndex = 28;
            workFaxLabel.Text = "Fax:";
            workFaxLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            workFaxLabel.UseCompatibleTextRendering = true;
            // 
            // sexLabel
            // 
            sexLabel.AutoSize = true;
            sexLabel.Location = new System.Drawing.Point(708, 106);
            sexLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            sexLabel.Name = "sexLabel";
            sexLabel.Size = new System.Drawing.Size(41, 20);
            sexLabel.TabIndex = 30;
            sexLabel.Text = "Φύλο:";
            sexLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            sexLabel.UseCompatibleTextRendering = true;
            // 
            // dOYLabel
            // 
            dOYLabel.AutoSize = true;
            dOYLabel.Location = new System.Drawing.Point(81, 308);
            dOYLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            dOYLabel.Name = "dOYLabel";
            dOYLabel.Size = new System.Drawing.Size(48, 20);
            dOYLabel.TabIndex = 64;
            dOYLabel.Text = "Δ.Ο.Υ.:";
            dOYLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            dOYLabel.UseCompatibleTextRendering = true;
            // 
            // hireDateLabel
            // 
            hireDateLabel.AutoSize = true;
            hireDateLabel.Location = new System.Drawing.Point(25, 76);
            hireDateLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            hireDateLabel.Name = "hireDateLabel";
            hireDateLabel.Size = new System.Drawing.Size(104, 20);
            hireDateLabel.TabIndex = 66;
            hireDateLabel.Text = "Ημ. Πρόσληψης:";
            hireDateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            hireDateLabel.UseCompatibleTextRendering = true;
            // 
            // fireDateLabel
            // 
            fireDateLabel.AutoSize = true;
            fireDateLabel.Location = new System.Drawing.Point(36, 108);
            fireDateLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            fireDateLabel.Name = "fireDateLabel";
            fireDateLabel.Size = new System.Drawing.Size(93, 20);
            fireDateLabel.TabIndex = 68;
            fireDateLabel.Text = "Ημ. Απόλυσης:";
            fireDateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            fireDateLabel.UseCompatibleTextRendering = true;
            // 
            // contractLabel
            // 
            contractLabel.AutoSize = true;
            contractLabel.Location = new System.Drawing.Point(67, 140);
            contractLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            contractLabel.Name = "contractLabel";
            contractLabel.Size = new System.Drawing.Size(62, 20);
            contractLabel.TabIndex = 70;
            contractLabel.Text = "Σύμβαση:";
            contractLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            contractLabel.UseCompatibleTextRendering = true;
            // 
            // familyStateLabel
            // 
            familyStateLabel.AutoSize = true;
            familyStateLabel.Location = new System.Drawing.Point(24, 341);
            familyStateLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            familyStateLabel.Name = "familyStateLabel";
            familyStateLabel.Size = new System.Drawing.Size(105, 20);
            familyStateLabel.TabIndex = 72;
            familyStateLabel.Text = "Οικ. Κατάσταση:";
            familyStateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            familyStateLabel.UseCompatibleTextRendering = true;
            // 
            // childrenLabel
            // 
            childrenLabel.AutoSize = true;
            childrenLabel.Location = new System.Drawing.Point(81, 374);
            childrenLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            childrenLabel.Name = "childrenLabel";
            childrenLabel.Size = new System.Drawing.Size(48, 20);
            childrenLabel.TabIndex = 74;
            childrenLabel.Text = "Παιδιά:";
            childrenLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            childrenLabel.UseCompatibleTextRendering = true;
            // 
            // identityNumberLabel
            // 
            identityNumberLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            identityNumberLabel.AutoSize = true;
            identityNumberLabel.Location = new System.Drawing.Point(22, 24);
            identityNumberLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            identityNumberLabel.Name = "identityNumberLabel";
            identityNumberLabel.Size = new System.Drawing.Size(106, 20);
            identityNumberLabel.TabIndex = 76;
            identityNumberLabel.Text = "Αρ. Ταυτότητας:";
            identityNumberLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            identityNumberLabel.UseCompatibleTextRendering = true;
            // 
            // identityReleaseDateLabel
            // 
            identityReleaseDateLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            identityReleaseDateLabel.AutoSize = true;
            identityReleaseDateLabel.Location = new System.Drawing.Point(41, 56);
            identityReleaseDateLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            identityReleaseDateLabel.Name = "identityReleaseDateLabel";
            identityReleaseDateLabel.Size = new System.Drawing.Size(87, 20);
            identityReleaseDateLabel.TabIndex = 78;
            identityReleaseDateLabel.Text = "Ημ. Έκδοσης:";
            identityReleaseDateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            identityReleaseDateLabel.UseCompatibleTextRendering = true;
            // 
            // identityReleaseOfficeLabel
            // 
            identityReleaseOfficeLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            identityReleaseOfficeLabel.AutoSize = true;
            identityReleaseOfficeLabel.Location = new System.Drawing.Point(30, 88);
            identityReleaseOfficeLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            identityReleaseOfficeLabel.Name = "identityReleaseOfficeLabel";
            identityReleaseOfficeLabel.Size = new System.Drawing.Size(98, 20);
            identityReleaseOfficeLabel.TabIndex = 80;
            identityReleaseOfficeLabel.Text = "Αρχή Έκδοσης:";
            identityReleaseOfficeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            identityReleaseOfficeLabel.UseCompatibleTextRendering = true;
            // 
            // nationalityLabel
            // 
            nationalityLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            nationalityLabel.AutoSize = true;
            nationalityLabel.Location = new System.Drawing.Point(45, 120);
            nationalityLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            nationalityLabel.Name = "nationalityLabel";
            nationalityLabel.Size = new System.Drawing.Size(83, 20);
            nationalityLabel.TabIndex = 82;
            nationalityLabel.Text = "Υπηκοότητα:";
            nationalityLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            nationalityLabel.UseCompatibleTextRendering = true;
            // 
            // previousEmploymentLabel
            // 
            previousEmploymentLabel.AutoSize = true;
            previousEmploymentLabel.Location = new System.Drawing.Point(40, 173);
            previousEmploymentLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            previousEmploymentLabel.Name = "previousEmploymentLabel";
            previousEmploymentLabel.Size = new System.Drawing.Size(89, 20);
            previousEmploymentLabel.TabIndex = 84;
            previousEmploymentLabel.Text = "Προϋπηρεσία:";
            previousEmploymentLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            previousEmploymentLabel.UseCompatibleTextRendering = true;
            // 
            // specialityLabel
            // 
            specialityLabel.AutoSize = true;
            specialityLabel.Location = new System.Drawing.Point(497, 8);
            specialityLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            specialityLabel.Name = "specialityLabel";
            specialityLabel.Size = new System.Drawing.Size(74, 20);
            specialityLabel.TabIndex = 86;
            specialityLabel.Text = "Ειδικότητα:";
            specialityLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            specialityLabel.UseCompatibleTextRendering = true;
            // 
            // educationLevelLabel
            // 
            educationLevelLabel.AutoSize = true;
            educationLevelLabel.Location = new System.Drawing.Point(444, 41);
            educationLevelLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            educationLevelLabel.Name = "educationLevelLabel";
            educationLevelLabel.Size = new System.Drawing.Size(127, 20);
            educationLevelLabel.TabIndex = 88;
            educationLevelLabel.Text = "Επίπεδο Μόρφωσης:";
            educationLevelLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            educationLevelLabel.UseCompatibleTextRendering = true;
            // 
            // studiesLabel
            // 
            studiesLabel.AutoSize = true;
            studiesLabel.Location = new System.Drawing.Point(511, 75);
            studiesLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            studiesLabel.Name = "studiesLabel";
            studiesLabel.Size = new System.Drawing.Size(60, 20);
            studiesLabel.TabIndex = 90;
            studiesLabel.Text = "Σπουδές:";
            studiesLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            studiesLabel.UseCompatibleTextRendering = true;
            // 
            // salaryLabel
            // 
            salaryLabel.AutoSize = true;
            salaryLabel.Location = new System.Drawing.Point(76, 205);
            salaryLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            salaryLabel.Name = "salaryLabel";
            salaryLabel.Size = new System.Drawing.Size(53, 20);
            salaryLabel.TabIndex = 92;
            salaryLabel.Text = "Μισθός:";
            salaryLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            salaryLabel.UseCompatibleTextRendering = true;
            // 
            // aFMLabel
            // 
            aFMLabel.AutoSize = true;
            aFMLabel.Location = new System.Drawing.Point(78, 277);
            aFMLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            aFMLabel.Name = "aFMLabel";
            aFMLabel.Size = new System.Drawing.Size(51, 20);
            aFMLabel.TabIndex = 94;
            aFMLabel.Text = "Α.Φ.Μ.:";
            aFMLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            aFMLabel.UseCompatibleTextRendering = true;
            // 
            // SaveClose1
            // 
            SaveClose1.Key = "SaveClose";
            SaveClose1.Name = "SaveClose1";
            // 
            // Delete1
            // 
            Delete1.Key = "Delete";
            Delete1.Name = "Delete1";
            // 
            // Separator1
            // 
            Separator1.CommandType = Janus.Windows.UI.CommandBars.CommandType.Separator;
            Separator1.Key = "Separator";
            Separator1.Name = "Separator1";
            // 
            // Preview2
            // 
            Preview2.Key = "Preview";
            Preview2.Name = "Preview2";
            // 
            // Print2
            // 
            Print2.Key = "Print";
            Print2.Name = "Print2";
            // 
            // PageSetup2
            // 
            PageSetup2.CommandStyle = Janus.Windows.UI.CommandBars.CommandStyle.Image;
            PageSetup2.Key = "PageSetup";
            PageSetup2.Name = "PageSetup2";
            // 
            // Separator2
            // 
            Separator2.CommandType = Janus.Windows.UI.CommandBars.CommandType.Separator;
            Separator2.Key = "Separator";
            Separator2.Name = "Separator2";
            // 
            // SendMail1
            // 
            SendMail1.Key = "SendMail";
            SendMail1.Name = "SendMail1";
            // 
            // SaveAndNew1
            // 
            SaveAndNew1.Key = "SaveAndNew";
            SaveAndNew1.Name = "SaveAndNew1";
            // 
            // label1
            // 
            label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(4, 5);
            label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(76, 20);
            label1.TabIndex = 86;
            label1.Text = "Δημιουργία:";
            label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            label1.UseCompatibleTextRendering = true;
            // 
            // label2
            // 
            label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(477, 5);
            label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(151, 20);
            label2.TabIndex = 88;
            label2.Text = "Τελευταία Επεξεργασία:";
            label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            label2.UseCompatibleTextRendering = true;
            // 
            // categoryLabel
            // 
            categoryLabel.AutoSize = true;
            categoryLabel.Location = new System.Drawing.Point(56, 8);
            categoryLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            categoryLabel.Name = "categoryLabel";
            categoryLabel.Size = new System.Drawing.Size(73, 20);
            categoryLabel.TabIndex = 96;
            categoryLabel.Text = "Κατηγορία:";
            categoryLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            categoryLabel.UseCompatibleTextRendering = true;
            // 
            // SaveClose4
            // 
            SaveClose4.Key = "SaveAndClose";
            SaveClose4.Name = "SaveClose4";
            // 
            // Delete5
            // 
            Delete5.Key = "Delete";
            Delete5.Name = "Delete5";
            // 
            // Separator5
            // 
            Separator5.CommandType = Janus.Windows.UI.CommandBars.CommandType.Separator;
            Separator5.Key = "Separator";
            Separator5.Name = "Separator5";
            // 
            // Preview6
            // 
            Preview6.Key = "Preview";
            Preview6.Name = "Preview6";
            // 
            // Print6
            // 
            Print6.Key = "Print";
            Print6.Name = "Print6";
            // 
            // PageSetup6
            // 
            PageSetup6.CommandStyle = Janus.Windows.UI.CommandBars.CommandStyle.Image;
            PageSetup6.Key = "PageSetup";
            PageSetup6.Name = "PageSetup6";
            // 
            // Separator6
            // 
            Separator6.CommandType = Janus.Windows.UI.CommandBars.CommandType.Separator;
            Separator6.Key = "Separator";
            Separator6.Name = "Separator6";
            // 
            // SendMail4
            // 
            SendMail4.Key = "SendEmail";
            SendMail4.Name = "SendMail4";
            // 
            // SaveNew1
            // 
            SaveNew1.Key = "SaveAndNew";
            SaveNew1.Name = "SaveNew1";
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(3, 37);
            this.tabControl1.Margin = new System.Windows.Forms.Padding(4);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1028, 587);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.AutoScroll = true;
            this.tabPage1.Controls.Add(this.label24);
            this.tabPage1.Controls.Add(this.label33);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.label13);
            this.tabPage1.Controls.Add(this.sexCmbBox);
            this.tabPage1.Controls.Add(this.birthDateDtPick);
            this.tabPage1.Controls.Add(this.groupBox4);
            this.tabPage1.Controls.Add(this.departmentIDComboBox);
            this.tabPage1.Controls.Add(this.hasCalendarCheckBox);
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Controls.Add(this.groupBox3);
            this.tabPage1.Controls.Add(departmentIDLabel);
            this.tabPage1.Controls.Add(firstNameLabel);
            this.tabPage1.Controls.Add(this.firstNameComboBox);
            this.tabPage1.Controls.Add(lastNameLabel);
            this.tabPage1.Controls.Add(this.lastNameComboBox);
            this.tabPage1.Controls.Add(fatherNameLabel);
            this.tabPage1.Controls.Add(this.fatherNameComboBox);
            this.tabPage1.Controls.Add(mobileLabel);
            this.tabPage1.Controls.Add(this.mobileTextBox);
            this.tabPage1.Controls.Add(emailLabel);
            this.tabPage1.Controls.Add(this.emailTextBox);
            this.tabPage1.Controls.Add(birthDateLabel);
            this.tabPage1.Controls.Add(birthPlaceLabel);
            this.tabPage1.Controls.Add(this.birthPlaceTextBox);
            this.tabPage1.Controls.Add(sexLabel);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Location = new System.Drawing.Point(4, 25);
            this.tabPage1.Margin = new System.Windows.Forms.Padding(4);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(4);
            this.tabPage1.Size = new System.Drawing.Size(1020, 558);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Γενικά";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // label24
            // 
            this.label24.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.label24.ForeColor = System.Drawing.Color.Orange;
            this.label24.Location = new System.Drawing.Point(4, 518);
            this.label24.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(30, 39);
            this.label24.TabIndex = 285;
            this.label24.Text = "*";
            // 
            // label33
            // 
            this.label33.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label33.AutoSize = true;
            this.label33.ForeColor = System.Drawing.Color.OrangeRed;
            this.label33.Location = new System.Drawing.Point(33, 523);
            this.label33.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(96, 16);
            this.label33.TabIndex = 284;
            this.label33.Text = "= Υποχρεωτικό";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.label3.ForeColor = System.Drawing.Color.Red;
            this.label3.Location = new System.Drawing.Point(617, 42);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(14, 27);
            this.label3.TabIndex = 282;
            this.label3.Text = "*";
            this.label3.UseCompatibleTextRendering = true;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.label13.ForeColor = System.Drawing.Color.Red;
            this.label13.Location = new System.Drawing.Point(617, 9);
            this.label13.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(14, 27);
            this.label13.TabIndex = 280;
            this.label13.Text = "*";
            this.label13.UseCompatibleTextRendering = true;
            // 
            // sexCmbBox
            // 
            this.sexCmbBox.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            this.sexCmbBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.employeesBindingSource, "Sex", true));
            uiComboBoxItem1.FormatStyle.Alpha = 0;
            uiComboBoxItem1.IsSeparator = false;
            uiComboBoxItem1.Text = "";
            uiComboBoxItem1.Value = ((byte)(0));
            uiComboBoxItem2.FormatStyle.Alpha = 0;
            uiComboBoxItem2.IsSeparator = false;
            uiComboBoxItem2.Text = "Άρρεν";
            uiComboBoxItem2.Value = ((byte)(1));
            uiComboBoxItem3.FormatStyle.Alpha = 0;
            uiComboBoxItem3.IsSeparator = false;
            uiComboBoxItem3.Text = "Θήλυ";
            uiComboBoxItem3.Value = ((byte)(2));
            this.sexCmbBox.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem1,
            uiComboBoxItem2,
            uiComboBoxItem3});
            this.sexCmbBox.Location = new System.Drawing.Point(757, 103);
            this.sexCmbBox.Margin = new System.Windows.Forms.Padding(4);
            this.sexCmbBox.Name = "sexCmbBox";
            this.sexCmbBox.Size = new System.Drawing.Size(141, 22);
            this.sexCmbBox.TabIndex = 8;
            // 
            // employeesBindingSource
            // 
            this.employeesBindingSource.DataMember = "Employees";
            this.employeesBindingSource.DataSource = this.organizerDataSet;
            // 
            // organizerDataSet
            // 
            this.organizerDataSet.DataSetName = "OrganizerDataSet";
            this.organizerDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // birthDateDtPick
            // 
            this.birthDateDtPick.DataBindings.Add(new System.Windows.Forms.Binding("BindableValue", this.employeesBindingSource, "BirthDate", true));
            this.birthDateDtPick.DropDownCalendar.FirstMonth = new System.DateTime(2006, 11, 1, 0, 0, 0, 0);
            this.birthDateDtPick.DropDownCalendar.VisualStyle = Janus.Windows.CalendarCombo.VisualStyle.Office2003;
            this.birthDateDtPick.Location = new System.Drawing.Point(757, 39);
            this.birthDateDtPick.Margin = new System.Windows.Forms.Padding(4);
            this.birthDateDtPick.Name = "birthDateDtPick";
            this.birthDateDtPick.NullButtonText = "Καμία";
            this.birthDateDtPick.ShowNullButton = true;
            this.birthDateDtPick.ShowTodayButton = false;
            this.birthDateDtPick.Size = new System.Drawing.Size(141, 22);
            this.birthDateDtPick.TabIndex = 6;
            this.birthDateDtPick.TodayButtonText = "Σήμερα";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.workPhoneTextBox);
            this.groupBox4.Controls.Add(this.workFaxTextBox);
            this.groupBox4.Controls.Add(workFaxLabel);
            this.groupBox4.Controls.Add(workPhoneLabel);
            this.groupBox4.Location = new System.Drawing.Point(665, 204);
            this.groupBox4.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox4.Size = new System.Drawing.Size(339, 89);
            this.groupBox4.TabIndex = 11;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Εργασία";
            this.groupBox4.UseCompatibleTextRendering = true;
            // 
            // workPhoneTextBox
            // 
            this.workPhoneTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.workPhoneTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.employeesBindingSource, "WorkPhone", true));
            this.workPhoneTextBox.Location = new System.Drawing.Point(92, 23);
            this.workPhoneTextBox.Margin = new System.Windows.Forms.Padding(4);
            this.workPhoneTextBox.MaxLength = 20;
            this.workPhoneTextBox.Name = "workPhoneTextBox";
            this.workPhoneTextBox.Size = new System.Drawing.Size(237, 22);
            this.workPhoneTextBox.TabIndex = 0;
            // 
            // workFaxTextBox
            // 
            this.workFaxTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.workFaxTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.employeesBindingSource, "WorkFax", true));
            this.workFaxTextBox.Location = new System.Drawing.Point(92, 55);
            this.workFaxTextBox.Margin = new System.Windows.Forms.Padding(4);
            this.workFaxTextBox.MaxLength = 20;
            this.workFaxTextBox.Name = "workFaxTextBox";
            this.workFaxTextBox.Size = new System.Drawing.Size(237, 22);
            this.workFaxTextBox.TabIndex = 1;
            // 
            // departmentIDComboBox
            // 
            this.departmentIDComboBox.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            this.departmentIDComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.employeesBindingSource, "DepartmentID", true));
            this.departmentIDComboBox.DataMember = "Departments";
            this.departmentIDComboBox.DataSource = this.organizerDataSet;
            this.departmentIDComboBox.DisplayMember = "Name";
            this.departmentIDComboBox.Location = new System.Drawing.Point(376, 108);
            this.departmentIDComboBox.Margin = new System.Windows.Forms.Padding(4);
            this.departmentIDComboBox.Name = "departmentIDComboBox";
            this.departmentIDComboBox.Size = new System.Drawing.Size(239, 22);
            this.departmentIDComboBox.Sorted = true;
            this.departmentIDComboBox.TabIndex = 3;
            this.departmentIDComboBox.ValueMember = "DepartmentID";
            // 
            // hasCalendarCheckBox
            // 
            this.hasCalendarCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.employeesBindingSource, "HasCalendar", true));
            this.hasCalendarCheckBox.Location = new System.Drawing.Point(757, 155);
            this.hasCalendarCheckBox.Margin = new System.Windows.Forms.Padding(4);
            this.hasCalendarCheckBox.Name = "hasCalendarCheckBox";
            this.hasCalendarCheckBox.Size = new System.Drawing.Size(249, 30);
            this.hasCalendarCheckBox.TabIndex = 9;
            this.hasCalendarCheckBox.Text = "Να εμφανίζεται στο ημερολόγιο";
            this.hasCalendarCheckBox.UseCompatibleTextRendering = true;
            this.hasCalendarCheckBox.CheckedChanged += new System.EventHandler(this.hasCalendarCheckBox_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.homeRegionTxtBox);
            this.groupBox1.Controls.Add(this.homeCityTxtBox);
            this.groupBox1.Controls.Add(this.homePhoneTextBox);
            this.groupBox1.Controls.Add(this.homePostalCodeTextBox);
            this.groupBox1.Controls.Add(homePostalCodeLabel);
            this.groupBox1.Controls.Add(this.homeAddressTextBox);
            this.groupBox1.Controls.Add(homeAddressLabel);
            this.groupBox1.Controls.Add(homeRegionLabel);
            this.groupBox1.Controls.Add(homeCityLabel);
            this.groupBox1.Controls.Add(homePhoneLabel);
            this.groupBox1.Location = new System.Drawing.Point(263, 204);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox1.Size = new System.Drawing.Size(360, 187);
            this.groupBox1.TabIndex = 10;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Κατοικία";
            this.groupBox1.UseCompatibleTextRendering = true;
            // 
            // homeRegionTxtBox
            // 
            this.homeRegionTxtBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.employeesBindingSource, "HomeRegion", true));
            this.homeRegionTxtBox.Location = new System.Drawing.Point(113, 87);
            this.homeRegionTxtBox.Margin = new System.Windows.Forms.Padding(4);
            this.homeRegionTxtBox.MaxLength = 20;
            this.homeRegionTxtBox.Name = "homeRegionTxtBox";
            this.homeRegionTxtBox.Size = new System.Drawing.Size(237, 22);
            this.homeRegionTxtBox.TabIndex = 2;
            // 
            // homeCityTxtBox
            // 
            this.homeCityTxtBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.employeesBindingSource, "HomeCity", true));
            this.homeCityTxtBox.Location = new System.Drawing.Point(113, 55);
            this.homeCityTxtBox.Margin = new System.Windows.Forms.Padding(4);
            this.homeCityTxtBox.MaxLength = 20;
            this.homeCityTxtBox.Name = "homeCityTxtBox";
            this.homeCityTxtBox.Size = new System.Drawing.Size(237, 22);
            this.homeCityTxtBox.TabIndex = 1;
            // 
            // homePhoneTextBox
            // 
            this.homePhoneTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.homePhoneTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.employeesBindingSource, "HomePhone", true));
            this.homePhoneTextBox.Location = new System.Drawing.Point(113, 23);
            this.homePhoneTextBox.Margin = new System.Windows.Forms.Padding(4);
            this.homePhoneTextBox.MaxLength = 20;
            this.homePhoneTextBox.Name = "homePhoneTextBox";
            this.homePhoneTextBox.Size = new System.Drawing.Size(157, 22);
            this.homePhoneTextBox.TabIndex = 0;
            // 
            // homePostalCodeTextBox
            // 
            this.homePostalCodeTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.homePostalCodeTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.employeesBindingSource, "HomePostalCode", true));
            this.homePostalCodeTextBox.Location = new System.Drawing.Point(113, 153);
            this.homePostalCodeTextBox.Margin = new System.Windows.Forms.Padding(4);
            this.homePostalCodeTextBox.MaxLength = 5;
            this.homePostalCodeTextBox.Name = "homePostalCodeTextBox";
            this.homePostalCodeTextBox.Size = new System.Drawing.Size(93, 22);
            this.homePostalCodeTextBox.TabIndex = 4;
            // 
            // homeAddressTextBox
            // 
            this.homeAddressTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.homeAddressTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.employeesBindingSource, "HomeAddress", true));
            this.homeAddressTextBox.Location = new System.Drawing.Point(113, 121);
            this.homeAddressTextBox.Margin = new System.Windows.Forms.Padding(4);
            this.homeAddressTextBox.MaxLength = 30;
            this.homeAddressTextBox.Name = "homeAddressTextBox";
            this.homeAddressTextBox.Size = new System.Drawing.Size(237, 22);
            this.homeAddressTextBox.TabIndex = 3;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.photoPictureBox);
            this.groupBox3.Controls.Add(this.clearPhotoBtn);
            this.groupBox3.Controls.Add(this.setPhotoBtn);
            this.groupBox3.Location = new System.Drawing.Point(8, 7);
            this.groupBox3.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox3.Size = new System.Drawing.Size(223, 256);
            this.groupBox3.TabIndex = 12;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Φωτογραφία";
            // 
            // photoPictureBox
            // 
            this.photoPictureBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.photoPictureBox.Location = new System.Drawing.Point(8, 23);
            this.photoPictureBox.Margin = new System.Windows.Forms.Padding(4);
            this.photoPictureBox.Name = "photoPictureBox";
            this.photoPictureBox.Size = new System.Drawing.Size(207, 191);
            this.photoPictureBox.TabIndex = 24;
            this.photoPictureBox.TabStop = false;
            // 
            // clearPhotoBtn
            // 
            this.clearPhotoBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.clearPhotoBtn.Location = new System.Drawing.Point(115, 220);
            this.clearPhotoBtn.Margin = new System.Windows.Forms.Padding(4);
            this.clearPhotoBtn.Name = "clearPhotoBtn";
            this.clearPhotoBtn.Size = new System.Drawing.Size(100, 28);
            this.clearPhotoBtn.TabIndex = 1;
            this.clearPhotoBtn.Text = "Καθαρισμός";
            this.clearPhotoBtn.UseCompatibleTextRendering = true;
            this.clearPhotoBtn.UseVisualStyleBackColor = true;
            this.clearPhotoBtn.Click += new System.EventHandler(this.clearPhotoBtn_Click);
            // 
            // setPhotoBtn
            // 
            this.setPhotoBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.setPhotoBtn.Location = new System.Drawing.Point(7, 220);
            this.setPhotoBtn.Margin = new System.Windows.Forms.Padding(4);
            this.setPhotoBtn.Name = "setPhotoBtn";
            this.setPhotoBtn.Size = new System.Drawing.Size(100, 28);
            this.setPhotoBtn.TabIndex = 0;
            this.setPhotoBtn.Text = "Επιλογή";
            this.setPhotoBtn.UseCompatibleTextRendering = true;
            this.setPhotoBtn.UseVisualStyleBackColor = true;
            this.setPhotoBtn.Click += new System.EventHandler(this.setPhotoBtn_Click);
            // 
            // firstNameComboBox
            // 
            this.firstNameComboBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.employeesBindingSource, "FirstName", true));
            this.firstNameComboBox.DisplayMember = "SmallName";
            this.firstNameComboBox.FormattingEnabled = true;
            this.firstNameComboBox.Location = new System.Drawing.Point(376, 41);
            this.firstNameComboBox.Margin = new System.Windows.Forms.Padding(4);
            this.firstNameComboBox.MaxLength = 25;
            this.firstNameComboBox.Name = "firstNameComboBox";
            this.firstNameComboBox.Size = new System.Drawing.Size(237, 24);
            this.firstNameComboBox.TabIndex = 1;
            // 
            // lastNameComboBox
            // 
            this.lastNameComboBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.employeesBindingSource, "LastName", true));
            this.lastNameComboBox.DisplayMember = "LastName";
            this.lastNameComboBox.FormattingEnabled = true;
            this.lastNameComboBox.Location = new System.Drawing.Point(376, 7);
            this.lastNameComboBox.Margin = new System.Windows.Forms.Padding(4);
            this.lastNameComboBox.MaxLength = 25;
            this.lastNameComboBox.Name = "lastNameComboBox";
            this.lastNameComboBox.Size = new System.Drawing.Size(237, 24);
            this.lastNameComboBox.TabIndex = 0;
            // 
            // fatherNameComboBox
            // 
            this.fatherNameComboBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.employeesBindingSource, "FatherName", true));
            this.fatherNameComboBox.DisplayMember = "SmallName";
            this.fatherNameComboBox.FormattingEnabled = true;
            this.fatherNameComboBox.Location = new System.Drawing.Point(376, 74);
            this.fatherNameComboBox.Margin = new System.Windows.Forms.Padding(4);
            this.fatherNameComboBox.MaxLength = 25;
            this.fatherNameComboBox.Name = "fatherNameComboBox";
            this.fatherNameComboBox.Size = new System.Drawing.Size(237, 24);
            this.fatherNameComboBox.TabIndex = 2;
            // 
            // mobileTextBox
            // 
            this.mobileTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.employeesBindingSource, "Mobile", true));
            this.mobileTextBox.Location = new System.Drawing.Point(376, 140);
            this.mobileTextBox.Margin = new System.Windows.Forms.Padding(4);
            this.mobileTextBox.MaxLength = 20;
            this.mobileTextBox.Name = "mobileTextBox";
            this.mobileTextBox.Size = new System.Drawing.Size(237, 22);
            this.mobileTextBox.TabIndex = 4;
            // 
            // emailTextBox
            // 
            this.emailTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.employeesBindingSource, "Email", true));
            this.emailTextBox.Location = new System.Drawing.Point(757, 7);
            this.emailTextBox.Margin = new System.Windows.Forms.Padding(4);
            this.emailTextBox.MaxLength = 40;
            this.emailTextBox.Name = "emailTextBox";
            this.emailTextBox.Size = new System.Drawing.Size(237, 22);
            this.emailTextBox.TabIndex = 5;
            // 
            // birthPlaceTextBox
            // 
            this.birthPlaceTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.employeesBindingSource, "BirthPlace", true));
            this.birthPlaceTextBox.Location = new System.Drawing.Point(757, 71);
            this.birthPlaceTextBox.Margin = new System.Windows.Forms.Padding(4);
            this.birthPlaceTextBox.MaxLength = 20;
            this.birthPlaceTextBox.Name = "birthPlaceTextBox";
            this.birthPlaceTextBox.Size = new System.Drawing.Size(237, 22);
            this.birthPlaceTextBox.TabIndex = 7;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.label4.ForeColor = System.Drawing.Color.Red;
            this.label4.Location = new System.Drawing.Point(617, 110);
            this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(14, 27);
            this.label4.TabIndex = 283;
            this.label4.Text = "*";
            this.label4.UseCompatibleTextRendering = true;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.hireDateDtPick);
            this.tabPage3.Controls.Add(this.fireDateDtPick);
            this.tabPage3.Controls.Add(this.salaryTxtBox);
            this.tabPage3.Controls.Add(this.groupBox2);
            this.tabPage3.Controls.Add(categoryLabel);
            this.tabPage3.Controls.Add(this.categoryComboBox);
            this.tabPage3.Controls.Add(specialityLabel);
            this.tabPage3.Controls.Add(this.specialityComboBox);
            this.tabPage3.Controls.Add(educationLevelLabel);
            this.tabPage3.Controls.Add(this.educationLevelComboBox);
            this.tabPage3.Controls.Add(studiesLabel);
            this.tabPage3.Controls.Add(this.studiesComboBox);
            this.tabPage3.Controls.Add(salaryLabel);
            this.tabPage3.Controls.Add(aFMLabel);
            this.tabPage3.Controls.Add(this.aFMTextBox);
            this.tabPage3.Controls.Add(dOYLabel);
            this.tabPage3.Controls.Add(this.dOYComboBox);
            this.tabPage3.Controls.Add(hireDateLabel);
            this.tabPage3.Controls.Add(fireDateLabel);
            this.tabPage3.Controls.Add(contractLabel);
            this.tabPage3.Controls.Add(this.contractComboBox);
            this.tabPage3.Controls.Add(familyStateLabel);
            this.tabPage3.Controls.Add(this.familyStateComboBox);
            this.tabPage3.Controls.Add(childrenLabel);
            this.tabPage3.Controls.Add(this.childrenTextBox);
            this.tabPage3.Controls.Add(previousEmploymentLabel);
            this.tabPage3.Controls.Add(this.previousEmploymentTextBox);
            this.tabPage3.Location = new System.Drawing.Point(4, 25);
            this.tabPage3.Margin = new System.Windows.Forms.Padding(4);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(4);
            this.tabPage3.Size = new System.Drawing.Size(1020, 558);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Λοιπά Στοιχεία";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // hireDateDtPick
            // 
            this.hireDateDtPick.DataBindings.Add(new System.Windows.Forms.Binding("BindableValue", this.employeesBindingSource, "HireDate", true));
            this.hireDateDtPick.DropDownCalendar.FirstMonth = new System.DateTime(2006, 11, 1, 0, 0, 0, 0);
            this.hireDateDtPick.DropDownCalendar.VisualStyle = Janus.Windows.CalendarCombo.VisualStyle.Office2003;
            this.hireDateDtPick.Location = new System.Drawing.Point(137, 74);
            this.hireDateDtPick.Margin = new System.Windows.Forms.Padding(4);
            this.hireDateDtPick.Name = "hireDateDtPick";
            this.hireDateDtPick.NullButtonText = "Καμία";
            this.hireDateDtPick.ShowNullButton = true;
            this.hireDateDtPick.ShowTodayButton = false;
            this.hireDateDtPick.Size = new System.Drawing.Size(148, 22);
            this.hireDateDtPick.TabIndex = 1;
            this.hireDateDtPick.TodayButtonText = "Σήμερα";
            // 
            // fireDateDtPick
            // 
            this.fireDateDtPick.DataBindings.Add(new System.Windows.Forms.Binding("BindableValue", this.employeesBindingSource, "FireDate", true));
            this.fireDateDtPick.DropDownCalendar.FirstMonth = new System.DateTime(2006, 11, 1, 0, 0, 0, 0);
            this.fireDateDtPick.DropDownCalendar.VisualStyle = Janus.Windows.CalendarCombo.VisualStyle.Office2003;
            this.fireDateDtPick.Location = new System.Drawing.Point(137, 106);
            this.fireDateDtPick.Margin = new System.Windows.Forms.Padding(4);
            this.fireDateDtPick.Name = "fireDateDtPick";
            this.fireDateDtPick.NullButtonText = "Καμία";
            this.fireDateDtPick.ShowNullButton = true;
            this.fireDateDtPick.ShowTodayButton = false;
            this.fireDateDtPick.Size = new System.Drawing.Size(148, 22);
            this.fireDateDtPick.TabIndex = 2;
            this.fireDateDtPick.TodayButtonText = "Σήμερα";
            // 
            // salaryTxtBox
            // 
            this.salaryTxtBox.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.employeesBindingSource, "Salary", true));
            this.salaryTxtBox.FormatMask = Janus.Windows.GridEX.NumericEditFormatMask.Currency;
            this.salaryTxtBox.Location = new System.Drawing.Point(137, 203);
            this.salaryTxtBox.Margin = new System.Windows.Forms.Padding(4);
            this.salaryTxtBox.MaxLength = 9;
            this.salaryTxtBox.Name = "salaryTxtBox";
            this.salaryTxtBox.Size = new System.Drawing.Size(148, 22);
            this.salaryTxtBox.TabIndex = 5;
            this.salaryTxtBox.Text = "0,00 €";
            this.salaryTxtBox.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
            this.salaryTxtBox.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.identityReleaseDateDtPick);
            this.groupBox2.Controls.Add(this.identityNumberTextBox);
            this.groupBox2.Controls.Add(this.identityReleaseOfficeTextBox);
            this.groupBox2.Controls.Add(identityReleaseOfficeLabel);
            this.groupBox2.Controls.Add(identityReleaseDateLabel);
            this.groupBox2.Controls.Add(identityNumberLabel);
            this.groupBox2.Controls.Add(this.nationalityComboBox);
            this.groupBox2.Controls.Add(nationalityLabel);
            this.groupBox2.Location = new System.Drawing.Point(443, 107);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox2.Size = new System.Drawing.Size(383, 153);
            this.groupBox2.TabIndex = 13;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Ταυτότητα";
            this.groupBox2.UseCompatibleTextRendering = true;
            // 
            // identityReleaseDateDtPick
            // 
            this.identityReleaseDateDtPick.DataBindings.Add(new System.Windows.Forms.Binding("BindableValue", this.employeesBindingSource, "IdentityReleaseDate", true));
            this.identityReleaseDateDtPick.DropDownCalendar.FirstMonth = new System.DateTime(2006, 11, 1, 0, 0, 0, 0);
            this.identityReleaseDateDtPick.DropDownCalendar.VisualStyle = Janus.Windows.CalendarCombo.VisualStyle.Office2003;
            this.identityReleaseDateDtPick.Location = new System.Drawing.Point(136, 55);
            this.identityReleaseDateDtPick.Margin = new System.Windows.Forms.Padding(4);
            this.identityReleaseDateDtPick.Name = "identityReleaseDateDtPick";
            this.identityReleaseDateDtPick.NullButtonText = "Καμία";
            this.identityReleaseDateDtPick.ShowNullButton = true;
            this.identityReleaseDateDtPick.ShowTodayButton = false;
            this.identityReleaseDateDtPick.Size = new System.Drawing.Size(148, 22);
            this.identityReleaseDateDtPick.TabIndex = 1;
            this.identityReleaseDateDtPick.TodayButtonText = "Σήμερα";
            // 
            // identityNumberTextBox
            // 
            this.identityNumberTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.identityNumberTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.employeesBindingSource, "IdentityNumber", true));
            this.identityNumberTextBox.Location = new System.Drawing.Point(136, 23);
            this.identityNumberTextBox.Margin = new System.Windows.Forms.Padding(4);
            this.identityNumberTextBox.MaxLength = 10;
            this.identityNumberTextBox.Name = "identityNumberTextBox";
            this.identityNumberTextBox.Size = new System.Drawing.Size(237, 22);
            this.identityNumberTextBox.TabIndex = 0;
            // 
            // identityReleaseOfficeTextBox
            // 
            this.identityReleaseOfficeTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.identityReleaseOfficeTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.employeesBindingSource, "IdentityReleaseOffice", true));
            this.identityReleaseOfficeTextBox.Location = new System.Drawing.Point(136, 87);
            this.identityReleaseOfficeTextBox.Margin = new System.Windows.Forms.Padding(4);
            this.identityReleaseOfficeTextBox.MaxLength = 20;
            this.identityReleaseOfficeTextBox.Name = "identityReleaseOfficeTextBox";
            this.identityReleaseOfficeTextBox.Size = new System.Drawing.Size(237, 22);
            this.identityReleaseOfficeTextBox.TabIndex = 2;
            // 
            // nationalityComboBox
            // 
            this.nationalityComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.nationalityComboBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.employeesBindingSource, "Nationality", true));
            this.nationalityComboBox.DisplayMember = "Nationality";
            this.nationalityComboBox.FormattingEnabled = true;
            this.nationalityComboBox.Location = new System.Drawing.Point(136, 119);
            this.nationalityComboBox.Margin = new System.Windows.Forms.Padding(4);
            this.nationalityComboBox.MaxLength = 20;
            this.nationalityComboBox.Name = "nationalityComboBox";
            this.nationalityComboBox.Size = new System.Drawing.Size(237, 24);
            this.nationalityComboBox.TabIndex = 3;
            // 
            // categoryComboBox
            // 
            this.categoryComboBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.employeesBindingSource, "Category", true));
            this.categoryComboBox.DisplayMember = "Category";
            this.categoryComboBox.FormattingEnabled = true;
            this.categoryComboBox.Location = new System.Drawing.Point(137, 7);
            this.categoryComboBox.Margin = new System.Windows.Forms.Padding(4);
            this.categoryComboBox.MaxLength = 20;
            this.categoryComboBox.Name = "categoryComboBox";
            this.categoryComboBox.Size = new System.Drawing.Size(237, 24);
            this.categoryComboBox.TabIndex = 0;
            // 
            // specialityComboBox
            // 
            this.specialityComboBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.employeesBindingSource, "Speciality", true));
            this.specialityComboBox.DisplayMember = "Speciality";
            this.specialityComboBox.FormattingEnabled = true;
            this.specialityComboBox.Location = new System.Drawing.Point(579, 7);
            this.specialityComboBox.Margin = new System.Windows.Forms.Padding(4);
            this.specialityComboBox.MaxLength = 25;
            this.specialityComboBox.Name = "specialityComboBox";
            this.specialityComboBox.Size = new System.Drawing.Size(237, 24);
            this.specialityComboBox.TabIndex = 10;
            // 
            // educationLevelComboBox
            // 
            this.educationLevelComboBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.employeesBindingSource, "EducationLevel", true));
            this.educationLevelComboBox.DisplayMember = "EducationLevel";
            this.educationLevelComboBox.FormattingEnabled = true;
            this.educationLevelComboBox.Location = new System.Drawing.Point(579, 41);
            this.educationLevelComboBox.Margin = new System.Windows.Forms.Padding(4);
            this.educationLevelComboBox.MaxLength = 20;
            this.educationLevelComboBox.Name = "educationLevelComboBox";
            this.educationLevelComboBox.Size = new System.Drawing.Size(237, 24);
            this.educationLevelComboBox.TabIndex = 11;
            // 
            // studiesComboBox
            // 
            this.studiesComboBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.employeesBindingSource, "Studies", true));
            this.studiesComboBox.DisplayMember = "Studies";
            this.studiesComboBox.FormattingEnabled = true;
            this.studiesComboBox.Location = new System.Drawing.Point(579, 74);
            this.studiesComboBox.Margin = new System.Windows.Forms.Padding(4);
            this.studiesComboBox.MaxLength = 255;
            this.studiesComboBox.Name = "studiesComboBox";
            this.studiesComboBox.Size = new System.Drawing.Size(237, 24);
            this.studiesComboBox.TabIndex = 12;
            // 
            // aFMTextBox
            // 
            this.aFMTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.employeesBindingSource, "AFM", true));
            this.aFMTextBox.Location = new System.Drawing.Point(137, 273);
            this.aFMTextBox.Margin = new System.Windows.Forms.Padding(4);
            this.aFMTextBox.MaxLength = 30;
            this.aFMTextBox.Name = "aFMTextBox";
            this.aFMTextBox.Size = new System.Drawing.Size(237, 22);
            this.aFMTextBox.TabIndex = 6;
            // 
            // dOYComboBox
            // 
            this.dOYComboBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.employeesBindingSource, "DOY", true));
            this.dOYComboBox.DisplayMember = "DOY";
            this.dOYComboBox.FormattingEnabled = true;
            this.dOYComboBox.Location = new System.Drawing.Point(137, 305);
            this.dOYComboBox.Margin = new System.Windows.Forms.Padding(4);
            this.dOYComboBox.MaxLength = 30;
            this.dOYComboBox.Name = "dOYComboBox";
            this.dOYComboBox.Size = new System.Drawing.Size(237, 24);
            this.dOYComboBox.TabIndex = 7;
            // 
            // contractComboBox
            // 
            this.contractComboBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.employeesBindingSource, "Contract", true));
            this.contractComboBox.DisplayMember = "Contract";
            this.contractComboBox.FormattingEnabled = true;
            this.contractComboBox.Location = new System.Drawing.Point(137, 138);
            this.contractComboBox.Margin = new System.Windows.Forms.Padding(4);
            this.contractComboBox.MaxLength = 20;
            this.contractComboBox.Name = "contractComboBox";
            this.contractComboBox.Size = new System.Drawing.Size(237, 24);
            this.contractComboBox.TabIndex = 3;
            // 
            // familyStateComboBox
            // 
            this.familyStateComboBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.employeesBindingSource, "FamilyState", true));
            this.familyStateComboBox.DisplayMember = "FamilyState";
            this.familyStateComboBox.FormattingEnabled = true;
            this.familyStateComboBox.Location = new System.Drawing.Point(137, 338);
            this.familyStateComboBox.Margin = new System.Windows.Forms.Padding(4);
            this.familyStateComboBox.MaxLength = 20;
            this.familyStateComboBox.Name = "familyStateComboBox";
            this.familyStateComboBox.Size = new System.Drawing.Size(237, 24);
            this.familyStateComboBox.TabIndex = 8;
            // 
            // childrenTextBox
            // 
            this.childrenTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.employeesBindingSource, "Children", true));
            this.childrenTextBox.Location = new System.Drawing.Point(137, 372);
            this.childrenTextBox.Margin = new System.Windows.Forms.Padding(4);
            this.childrenTextBox.MaxLength = 255;
            this.childrenTextBox.Name = "childrenTextBox";
            this.childrenTextBox.Size = new System.Drawing.Size(704, 22);
            this.childrenTextBox.TabIndex = 9;
            // 
            // previousEmploymentTextBox
            // 
            this.previousEmploymentTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.employeesBindingSource, "PreviousEmployment", true));
            this.previousEmploymentTextBox.Location = new System.Drawing.Point(137, 171);
            this.previousEmploymentTextBox.Margin = new System.Windows.Forms.Padding(4);
            this.previousEmploymentTextBox.MaxLength = 30;
            this.previousEmploymentTextBox.Name = "previousEmploymentTextBox";
            this.previousEmploymentTextBox.Size = new System.Drawing.Size(237, 22);
            this.previousEmploymentTextBox.TabIndex = 4;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.noteTextBox);
            this.tabPage2.Location = new System.Drawing.Point(4, 25);
            this.tabPage2.Margin = new System.Windows.Forms.Padding(4);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(4);
            this.tabPage2.Size = new System.Drawing.Size(1020, 558);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Σημειώσεις";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // noteTextBox
            // 
            this.noteTextBox.AcceptsReturn = true;
            this.noteTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.noteTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.employeesBindingSource, "Note", true));
            this.noteTextBox.Location = new System.Drawing.Point(4, 4);
            this.noteTextBox.Margin = new System.Windows.Forms.Padding(4);
            this.noteTextBox.MaxLength = 10000;
            this.noteTextBox.Multiline = true;
            this.noteTextBox.Name = "noteTextBox";
            this.noteTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.noteTextBox.Size = new System.Drawing.Size(1012, 550);
            this.noteTextBox.TabIndex = 0;
            // 
            // uiCommandBar1
            // 
            this.uiCommandBar1.CommandManager = null;
            this.uiCommandBar1.Key = "";
            this.uiCommandBar1.Location = new System.Drawing.Point(0, 0);
            this.uiCommandBar1.Name = "uiCommandBar1";
            this.uiCommandBar1.Size = new System.Drawing.Size(28, 24);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(label1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(label2, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.lastModificationDateLabel, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.creationDateLabel, 1, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(4, 626);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1021, 25);
            this.tableLayoutPanel1.TabIndex = 91;
            // 
            // lastModificationDateLabel
            // 
            this.lastModificationDateLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lastModificationDateLabel.AutoSize = true;
            this.lastModificationDateLabel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.employeesBindingSource, "LastModificationDate", true));
            this.lastModificationDateLabel.Location = new System.Drawing.Point(636, 6);
            this.lastModificationDateLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lastModificationDateLabel.Name = "lastModificationDateLabel";
            this.lastModificationDateLabel.Size = new System.Drawing.Size(0, 19);
            this.lastModificationDateLabel.TabIndex = 89;
            this.lastModificationDateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lastModificationDateLabel.UseCompatibleTextRendering = true;
            // 
            // creationDateLabel
            // 
            this.creationDateLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.creationDateLabel.AutoSize = true;
            this.creationDateLabel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.employeesBindingSource, "CreationDate", true));
            this.creationDateLabel.Location = new System.Drawing.Point(88, 6);
            this.creationDateLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.creationDateLabel.Name = "creationDateLabel";
            this.creationDateLabel.Size = new System.Drawing.Size(0, 19);
            this.creationDateLabel.TabIndex = 87;
            this.creationDateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.creationDateLabel.UseCompatibleTextRendering = true;
            // 
            // openFileDialog
            // 
            this.openFileDialog.Filter = "Εικόνες (*.jpg; *.jpeg; *.bmp; *.gif)|*.jpg;*.jpeg;*.bmp;*.gif";
            this.openFileDialog.Title = "Επιλογή Αρχείου";
            // 
            // report
            // 
            this.report.ReportDefinition = resources.GetString("report.ReportDefinition");
            this.report.ReportName = "c1Report1";
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // commandManager
            // 
            this.commandManager.AllowCustomize = Janus.Windows.UI.InheritableBoolean.False;
            this.commandManager.AlwaysShowFullMenus = true;
            this.commandManager.BottomRebar = this.BottomRebar1;
            this.commandManager.CommandBars.AddRange(new Janus.Windows.UI.CommandBars.UICommandBar[] {
            this.uiCommandBar2});
            this.commandManager.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.saveAndCloseCmd,
            this.previewCmd,
            this.printCmd,
            this.deleteCmd,
            this.pageSetupCmd,
            this.fileCmd,
            this.sendEmailCmd,
            this.saveAndNewCmd});
            this.commandManager.CommandsStyle = Janus.Windows.UI.CommandBars.CommandStyle.TextImage;
            this.commandManager.ContainerControl = this;
            this.commandManager.EditContextMenu.Key = "";
            this.commandManager.Id = new System.Guid("a805cd2b-aec4-49c5-a8f4-5545c87b3f6e");
            this.commandManager.LeftRebar = this.LeftRebar1;
            this.commandManager.LockCommandBars = true;
            this.commandManager.OfficeColorScheme = Janus.Windows.UI.OfficeColorScheme.Blue;
            this.commandManager.RightRebar = this.RightRebar1;
            this.commandManager.ShowCustomizeButton = Janus.Windows.UI.InheritableBoolean.False;
            this.commandManager.ShowQuickCustomizeMenu = false;
            this.commandManager.TopRebar = this.TopRebar1;
            this.commandManager.VisualStyleManager = this.visualStyleManager;
            this.commandManager.CommandClick += new Janus.Windows.UI.CommandBars.CommandEventHandler(this.commandManager_CommandClick);
            // 
            // BottomRebar1
            // 
            this.BottomRebar1.CommandManager = this.commandManager;
            this.BottomRebar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.BottomRebar1.Location = new System.Drawing.Point(0, 0);
            this.BottomRebar1.Name = "BottomRebar1";
            this.BottomRebar1.OfficeColorScheme = Janus.Windows.UI.OfficeColorScheme.Blue;
            this.BottomRebar1.Size = new System.Drawing.Size(0, 0);
            // 
            // uiCommandBar2
            // 
            this.uiCommandBar2.CommandBarType = Janus.Windows.UI.CommandBars.CommandBarType.Menu;
            this.uiCommandBar2.CommandManager = this.commandManager;
            this.uiCommandBar2.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            SaveClose4,
            SaveNew1,
            Delete5,
            Separator5,
            Preview6,
            Print6,
            PageSetup6,
            Separator6,
            SendMail4});
            this.uiCommandBar2.Key = "Menu";
            this.uiCommandBar2.Location = new System.Drawing.Point(0, 0);
            this.uiCommandBar2.Margin = new System.Windows.Forms.Padding(4);
            this.uiCommandBar2.Name = "uiCommandBar2";
            this.uiCommandBar2.OfficeColorScheme = Janus.Windows.UI.OfficeColorScheme.Blue;
            this.uiCommandBar2.RowIndex = 0;
            this.uiCommandBar2.Size = new System.Drawing.Size(1031, 22);
            this.uiCommandBar2.Text = "Menu";
            // 
            // saveAndCloseCmd
            // 
            this.saveAndCloseCmd.Icon = ((System.Drawing.Icon)(resources.GetObject("saveAndCloseCmd.Icon")));
            this.saveAndCloseCmd.ImageIndex = 0;
            this.saveAndCloseCmd.Key = "SaveAndClose";
            this.saveAndCloseCmd.Name = "saveAndCloseCmd";
            this.saveAndCloseCmd.Shortcut = System.Windows.Forms.Shortcut.F12;
            this.saveAndCloseCmd.Text = "Αποθήκευση && Κλείσιμο";
            // 
            // previewCmd
            // 
            this.previewCmd.Icon = ((System.Drawing.Icon)(resources.GetObject("previewCmd.Icon")));
            this.previewCmd.ImageIndex = 3;
            this.previewCmd.Key = "Preview";
            this.previewCmd.Name = "previewCmd";
            this.previewCmd.Text = "Προεπισκόπηση";
            // 
            // printCmd
            // 
            this.printCmd.Icon = ((System.Drawing.Icon)(resources.GetObject("printCmd.Icon")));
            this.printCmd.ImageIndex = 4;
            this.printCmd.Key = "Print";
            this.printCmd.Name = "printCmd";
            this.printCmd.Text = "Εκτύπωση";
            // 
            // deleteCmd
            // 
            this.deleteCmd.Icon = ((System.Drawing.Icon)(resources.GetObject("deleteCmd.Icon")));
            this.deleteCmd.ImageIndex = 1;
            this.deleteCmd.Key = "Delete";
            this.deleteCmd.Name = "deleteCmd";
            this.deleteCmd.Text = "Διαγραφή";
            // 
            // pageSetupCmd
            // 
            this.pageSetupCmd.Icon = ((System.Drawing.Icon)(resources.GetObject("pageSetupCmd.Icon")));
            this.pageSetupCmd.Key = "PageSetup";
            this.pageSetupCmd.Name = "pageSetupCmd";
            this.pageSetupCmd.Text = "Ρύθμιση Σελίδας";
            this.pageSetupCmd.ToolTipText = "Ρύθμιση Σελίδας";
            // 
            // fileCmd
            // 
            this.fileCmd.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.PageSetup1,
            this.Preview1,
            this.Print1});
            this.fileCmd.Key = "File";
            this.fileCmd.Name = "fileCmd";
            this.fileCmd.Text = "Αρχείο";
            // 
            // PageSetup1
            // 
            this.PageSetup1.Key = "PageSetup";
            this.PageSetup1.Name = "PageSetup1";
            // 
            // Preview1
            // 
            this.Preview1.Key = "Preview";
            this.Preview1.Name = "Preview1";
            // 
            // Print1
            // 
            this.Print1.Key = "Print";
            this.Print1.Name = "Print1";
            // 
            // sendEmailCmd
            // 
            this.sendEmailCmd.CommandStyle = Janus.Windows.UI.CommandBars.CommandStyle.Image;
            this.sendEmailCmd.Icon = ((System.Drawing.Icon)(resources.GetObject("sendEmailCmd.Icon")));
            this.sendEmailCmd.ImageIndex = 5;
            this.sendEmailCmd.Key = "SendEmail";
            this.sendEmailCmd.Name = "sendEmailCmd";
            this.sendEmailCmd.Text = "Αποστολή Email";
            this.sendEmailCmd.ToolTipText = "Αποστολή Email";
            // 
            // saveAndNewCmd
            // 
            this.saveAndNewCmd.Icon = ((System.Drawing.Icon)(resources.GetObject("saveAndNewCmd.Icon")));
            this.saveAndNewCmd.Key = "SaveAndNew";
            this.saveAndNewCmd.Name = "saveAndNewCmd";
            this.saveAndNewCmd.Shortcut = System.Windows.Forms.Shortcut.F11;
            this.saveAndNewCmd.Text = "Αποθήκευση && Νέος";
            // 
            // LeftRebar1
            // 
            this.LeftRebar1.CommandManager = this.commandManager;
            this.LeftRebar1.Dock = System.Windows.Forms.DockStyle.Left;
            this.LeftRebar1.Location = new System.Drawing.Point(0, 0);
            this.LeftRebar1.Name = "LeftRebar1";
            this.LeftRebar1.OfficeColorScheme = Janus.Windows.UI.OfficeColorScheme.Blue;
            this.LeftRebar1.Size = new System.Drawing.Size(0, 0);
            // 
            // RightRebar1
            // 
            this.RightRebar1.CommandManager = this.commandManager;
            this.RightRebar1.Dock = System.Windows.Forms.DockStyle.Right;
            this.RightRebar1.Location = new System.Drawing.Point(0, 0);
            this.RightRebar1.Name = "RightRebar1";
            this.RightRebar1.OfficeColorScheme = Janus.Windows.UI.OfficeColorScheme.Blue;
            this.RightRebar1.Size = new System.Drawing.Size(0, 0);
            // 
            // TopRebar1
            // 
            this.TopRebar1.CommandBars.AddRange(new Janus.Windows.UI.CommandBars.UICommandBar[] {
            this.uiCommandBar2});
            this.TopRebar1.CommandManager = this.commandManager;
            this.TopRebar1.Controls.Add(this.uiCommandBar2);
            this.TopRebar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.TopRebar1.Location = new System.Drawing.Point(0, 0);
            this.TopRebar1.Margin = new System.Windows.Forms.Padding(4);
            this.TopRebar1.Name = "TopRebar1";
            this.TopRebar1.OfficeColorScheme = Janus.Windows.UI.OfficeColorScheme.Blue;
            this.TopRebar1.Size = new System.Drawing.Size(1031, 22);
            // 
            // visualStyleManager
            // 
            janusColorScheme1.HighlightTextColor = System.Drawing.SystemColors.HighlightText;
            janusColorScheme1.Name = "Office 2010 Blue";
            janusColorScheme1.OfficeColorScheme = Janus.Windows.Common.OfficeColorScheme.Blue;
            janusColorScheme1.OfficeCustomColor = System.Drawing.Color.Empty;
            janusColorScheme1.VisualStyle = Janus.Windows.Common.VisualStyle.Office2010;
            janusColorScheme2.HighlightTextColor = System.Drawing.SystemColors.HighlightText;
            janusColorScheme2.Name = "VS 2010";
            janusColorScheme2.OfficeCustomColor = System.Drawing.Color.Empty;
            janusColorScheme2.VisualStyle = Janus.Windows.Common.VisualStyle.VS2010;
            janusColorScheme3.HighlightTextColor = System.Drawing.SystemColors.HighlightText;
            janusColorScheme3.Name = "Office 2010 Black";
            janusColorScheme3.OfficeColorScheme = Janus.Windows.Common.OfficeColorScheme.Black;
            janusColorScheme3.OfficeCustomColor = System.Drawing.Color.Empty;
            janusColorScheme3.VisualStyle = Janus.Windows.Common.VisualStyle.Office2010;
            janusColorScheme4.HighlightTextColor = System.Drawing.SystemColors.HighlightText;
            janusColorScheme4.Name = "Office 2010 Silver";
            janusColorScheme4.OfficeColorScheme = Janus.Windows.Common.OfficeColorScheme.Silver;
            janusColorScheme4.OfficeCustomColor = System.Drawing.Color.Empty;
            janusColorScheme4.VisualStyle = Janus.Windows.Common.VisualStyle.Office2010;
            janusColorScheme5.HighlightTextColor = System.Drawing.SystemColors.HighlightText;
            janusColorScheme5.Name = "Rose";
            janusColorScheme5.OfficeColorScheme = Janus.Windows.Common.OfficeColorScheme.Custom;
            janusColorScheme5.OfficeCustomColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            janusColorScheme5.VisualStyle = Janus.Windows.Common.VisualStyle.Office2010;
            janusColorScheme6.HighlightTextColor = System.Drawing.SystemColors.HighlightText;
            janusColorScheme6.Name = "Nature";
            janusColorScheme6.OfficeColorScheme = Janus.Windows.Common.OfficeColorScheme.Custom;
            janusColorScheme6.OfficeCustomColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            janusColorScheme6.VisualStyle = Janus.Windows.Common.VisualStyle.Office2010;
            janusColorScheme7.HighlightTextColor = System.Drawing.SystemColors.HighlightText;
            janusColorScheme7.Name = "White";
            janusColorScheme7.OfficeColorScheme = Janus.Windows.Common.OfficeColorScheme.Custom;
            janusColorScheme7.OfficeCustomColor = System.Drawing.Color.White;
            janusColorScheme7.VisualStyle = Janus.Windows.Common.VisualStyle.Office2010;
            janusColorScheme8.HighlightTextColor = System.Drawing.SystemColors.HighlightText;
            janusColorScheme8.Name = "SteelBlue";
            janusColorScheme8.OfficeColorScheme = Janus.Windows.Common.OfficeColorScheme.Custom;
            janusColorScheme8.OfficeCustomColor = System.Drawing.Color.SteelBlue;
            janusColorScheme8.VisualStyle = Janus.Windows.Common.VisualStyle.Office2010;
            this.visualStyleManager.ColorSchemes.Add(janusColorScheme1);
            this.visualStyleManager.ColorSchemes.Add(janusColorScheme2);
            this.visualStyleManager.ColorSchemes.Add(janusColorScheme3);
            this.visualStyleManager.ColorSchemes.Add(janusColorScheme4);
            this.visualStyleManager.ColorSchemes.Add(janusColorScheme5);
            this.visualStyleManager.ColorSchemes.Add(janusColorScheme6);
            this.visualStyleManager.ColorSchemes.Add(janusColorScheme7);
            this.visualStyleManager.ColorSchemes.Add(janusColorScheme8);
            this.visualStyleManager.DefaultColorScheme = "Office 2010 Blue";
            // 
            // SaveClose
            // 
            this.SaveClose.ImageIndex = 0;
            this.SaveClose.Key = "SaveClose";
            this.SaveClose.Name = "SaveClose";
            this.SaveClose.Text = "Αποθήκευση && Κλείσιμο";
            // 
            // Preview
            // 
            this.Preview.ImageIndex = 3;
            this.Preview.Key = "Preview";
            this.Preview.Name = "Preview";
            this.Preview.Text = "Προεπισκόπηση";
            // 
            // Print
            // 
            this.Print.ImageIndex = 4;
            this.Print.Key = "Print";
            this.Print.Name = "Print";
            this.Print.Text = "Εκτύπωση";
            // 
            // Delete2
            // 
            this.Delete2.ImageIndex = 1;
            this.Delete2.Key = "Delete";
            this.Delete2.Name = "Delete2";
            this.Delete2.Text = "Διαγραφή";
            // 
            // PageSetup3
            // 
            this.PageSetup3.Key = "PageSetup";
            this.PageSetup3.Name = "PageSetup3";
            // 
            // Preview3
            // 
            this.Preview3.Key = "Preview";
            this.Preview3.Name = "Preview3";
            // 
            // Print3
            // 
            this.Print3.Key = "Print";
            this.Print3.Name = "Print3";
            // 
            // File
            // 
            this.File.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.PageSetup3,
            this.Preview3,
            this.Print3});
            this.File.Key = "File";
            this.File.Name = "File";
            this.File.Text = "Αρχείο";
            // 
            // SendMail
            // 
            this.SendMail.CommandStyle = Janus.Windows.UI.CommandBars.CommandStyle.Image;
            this.SendMail.ImageIndex = 5;
            this.SendMail.Key = "SendMail";
            this.SendMail.Name = "SendMail";
            this.SendMail.Text = "Αποστολή Email";
            this.SendMail.ToolTipText = "Αποστολή Email";
            // 
            // SaveClose2
            // 
            this.SaveClose2.Key = "SaveClose";
            this.SaveClose2.Name = "SaveClose2";
            // 
            // Delete3
            // 
            this.Delete3.Key = "Delete";
            this.Delete3.Name = "Delete3";
            // 
            // Separator3
            // 
            this.Separator3.CommandType = Janus.Windows.UI.CommandBars.CommandType.Separator;
            this.Separator3.Key = "Separator";
            this.Separator3.Name = "Separator3";
            // 
            // Preview4
            // 
            this.Preview4.Key = "Preview";
            this.Preview4.Name = "Preview4";
            // 
            // Print4
            // 
            this.Print4.Key = "Print";
            this.Print4.Name = "Print4";
            // 
            // PageSetup4
            // 
            this.PageSetup4.Key = "PageSetup";
            this.PageSetup4.Name = "PageSetup4";
            // 
            // Separator4
            // 
            this.Separator4.CommandType = Janus.Windows.UI.CommandBars.CommandType.Separator;
            this.Separator4.Key = "Separator";
            this.Separator4.Name = "Separator4";
            // 
            // SendMail2
            // 
            this.SendMail2.Key = "SendMail";
            this.SendMail2.Name = "SendMail2";
            // 
            // EmployeeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1031, 660);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.TopRebar1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(1034, 605);
            this.Name = "EmployeeForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Εργαζόμενος";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.EmployeeForm_FormClosing);
            this.Load += new System.EventHandler(this.EmployeeForm_Load);
            this.Shown += new System.EventHandler(this.EmployeeForm_Shown);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.EmployeeForm_HelpRequested);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EmployeeForm_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.EmployeeForm_KeyPress);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.employeesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.organizerDataSet)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.photoPictureBox)).EndInit();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiCommandBar1)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.report)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commandManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BottomRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiCommandBar2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TopRebar1)).EndInit();
            this.TopRebar1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.BindingSource employeesBindingSource;
        private OrganizerDataSet organizerDataSet;
        private System.Windows.Forms.ComboBox firstNameComboBox;
        private System.Windows.Forms.ComboBox lastNameComboBox;
        private System.Windows.Forms.ComboBox fatherNameComboBox;
        private System.Windows.Forms.TextBox mobileTextBox;
        private System.Windows.Forms.TextBox emailTextBox;
        private System.Windows.Forms.TextBox birthPlaceTextBox;
        private System.Windows.Forms.TextBox homePhoneTextBox;
        private System.Windows.Forms.TextBox homeAddressTextBox;
        private System.Windows.Forms.TextBox homePostalCodeTextBox;
        private System.Windows.Forms.TextBox workPhoneTextBox;
        private System.Windows.Forms.TextBox workFaxTextBox;
        private System.Windows.Forms.TextBox noteTextBox;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.ComboBox specialityComboBox;
        private System.Windows.Forms.ComboBox educationLevelComboBox;
        private System.Windows.Forms.ComboBox studiesComboBox;
        private System.Windows.Forms.TextBox aFMTextBox;
        private System.Windows.Forms.ComboBox dOYComboBox;
        private System.Windows.Forms.ComboBox contractComboBox;
        private System.Windows.Forms.ComboBox familyStateComboBox;
        private System.Windows.Forms.TextBox childrenTextBox;
        private System.Windows.Forms.TextBox identityNumberTextBox;
        private System.Windows.Forms.TextBox identityReleaseOfficeTextBox;
        private System.Windows.Forms.ComboBox nationalityComboBox;
        private System.Windows.Forms.TextBox previousEmploymentTextBox;
        private Janus.Windows.UI.CommandBars.UICommandBar uiCommandBar1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.PictureBox photoPictureBox;
        private System.Windows.Forms.Button clearPhotoBtn;
        private System.Windows.Forms.Button setPhotoBtn;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lastModificationDateLabel;
        private System.Windows.Forms.Label creationDateLabel;
        private System.Windows.Forms.ComboBox categoryComboBox;
        private System.Windows.Forms.CheckBox hasCalendarCheckBox;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private C1.C1Report.C1Report report;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private Janus.Windows.UI.CommandBars.UICommandManager commandManager;
        private Janus.Windows.UI.CommandBars.UIRebar TopRebar1;
        private Janus.Windows.UI.CommandBars.UICommand SaveClose;
        private Janus.Windows.UI.CommandBars.UICommand Preview;
        private Janus.Windows.UI.CommandBars.UICommand Print;
        private Janus.Windows.UI.CommandBars.UICommand Delete2;
        private Janus.Windows.UI.CommandBars.UICommand PageSetup3;
        private Janus.Windows.UI.CommandBars.UICommand Preview3;
        private Janus.Windows.UI.CommandBars.UICommand Print3;
        private Janus.Windows.UI.CommandBars.UICommand File;
        private Janus.Windows.UI.CommandBars.UICommand SendMail;
        private Janus.Windows.UI.CommandBars.UICommand SaveClose2;
        private Janus.Windows.UI.CommandBars.UICommand Delete3;
        private Janus.Windows.UI.CommandBars.UICommand Separator3;
        private Janus.Windows.UI.CommandBars.UICommand Preview4;
        private Janus.Windows.UI.CommandBars.UICommand Print4;
        private Janus.Windows.UI.CommandBars.UICommand PageSetup4;
        private Janus.Windows.UI.CommandBars.UICommand Separator4;
        private Janus.Windows.UI.CommandBars.UICommand SendMail2;
        private Janus.Windows.UI.CommandBars.UICommandBar uiCommandBar2;
        private Janus.Windows.UI.CommandBars.UIRebar BottomRebar1;
        private Janus.Windows.UI.CommandBars.UICommand saveAndCloseCmd;
        private Janus.Windows.UI.CommandBars.UICommand previewCmd;
        private Janus.Windows.UI.CommandBars.UICommand printCmd;
        private Janus.Windows.UI.CommandBars.UICommand deleteCmd;
        private Janus.Windows.UI.CommandBars.UICommand pageSetupCmd;
        private Janus.Windows.UI.CommandBars.UICommand fileCmd;
        private Janus.Windows.UI.CommandBars.UICommand PageSetup1;
        private Janus.Windows.UI.CommandBars.UICommand Preview1;
        private Janus.Windows.UI.CommandBars.UICommand Print1;
        private Janus.Windows.UI.CommandBars.UICommand sendEmailCmd;
        private Janus.Windows.UI.CommandBars.UIRebar LeftRebar1;
        private Janus.Windows.UI.CommandBars.UIRebar RightRebar1;
        private Janus.Windows.UI.CommandBars.UICommand saveAndNewCmd;
        private Janus.Windows.EditControls.UIComboBox departmentIDComboBox;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox4;
        private Janus.Windows.GridEX.EditControls.NumericEditBox salaryTxtBox;
        private Janus.Windows.CalendarCombo.CalendarCombo hireDateDtPick;
        private Janus.Windows.CalendarCombo.CalendarCombo fireDateDtPick;
        private Janus.Windows.CalendarCombo.CalendarCombo identityReleaseDateDtPick;
        private Janus.Windows.CalendarCombo.CalendarCombo birthDateDtPick;
        private Janus.Windows.EditControls.UIComboBox sexCmbBox;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox homeRegionTxtBox;
        private System.Windows.Forms.TextBox homeCityTxtBox;
        private Janus.Windows.Common.VisualStyleManager visualStyleManager;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label33;
    }
}
