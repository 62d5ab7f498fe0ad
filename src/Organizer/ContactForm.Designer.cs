namespace Organizer
{
    partial class ContactForm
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
            System.Windows.Forms.Label lastNameLabel;
            System.Windows.Forms.Label firstNameLabel;
            System.Windows.Forms.Label middleNameLabel;
            System.Windows.Forms.Label occupationLabel;
            System.Windows.Forms.Label companyNameLabel;
            System.Windows.Forms.Label departmentLabel;
            System.Windows.Forms.Label categoryLabel;
            System.Windows.Forms.Label dOYLabel;
            System.Windows.Forms.Label mobileLabel;
            System.Windows.Forms.Label personalEmailLabel;
            System.Windows.Forms.Label workEmailLabel;
            System.Windows.Forms.Label homeAddressLabel;
            System.Windows.Forms.Label homePostCodeLabel;
            System.Windows.Forms.Label homeCityLabel;
            System.Windows.Forms.Label homePhoneLabel;
            System.Windows.Forms.Label workAddressLabel;
            System.Windows.Forms.Label workPostCodeLabel;
            System.Windows.Forms.Label workCityLabel;
            System.Windows.Forms.Label workPhoneLabel;
            System.Windows.Forms.Label workFaxLabel;
            Janus.Windows.UI.CommandBars.UICommand SaveAndClose1;
            Janus.Windows.UI.CommandBars.UICommand SaveAndNew1;
            Janus.Windows.UI.CommandBars.UICommand Delete1;
            Janus.Windows.UI.CommandBars.UICommand Separator1;
            Janus.Windows.UI.CommandBars.UICommand Preview1;
            Janus.Windows.UI.CommandBars.UICommand Print1;
            Janus.Windows.UI.CommandBars.UICommand PageSetup1;
            Janus.Windows.UI.CommandBars.UICommand Separator2;
            Janus.Windows.UI.CommandBars.UICommand SendMail1;
            Janus.Windows.Common.JanusColorScheme janusColorScheme1 = new Janus.Windows.Common.JanusColorScheme();
            Janus.Windows.Common.JanusColorScheme janusColorScheme2 = new Janus.Windows.Common.JanusColorScheme();
            Janus.Windows.Common.JanusColorScheme janusColorScheme3 = new Janus.Windows.Common.JanusColorScheme();
            Janus.Windows.Common.JanusColorScheme janusColorScheme4 = new Janus.Windows.Common.JanusColorScheme();
            Janus.Windows.Common.JanusColorScheme janusColorScheme5 = new Janus.Windows.Common.JanusColorScheme();
            Janus.Windows.Common.JanusColorScheme janusColorScheme6 = new Janus.Windows.Common.JanusColorScheme();
            Janus.Windows.Common.JanusColorScheme janusColorScheme7 = new Janus.Windows.Common.JanusColorScheme();
            Janus.Windows.Common.JanusColorScheme janusColorScheme8 = new Janus.Windows.Common.JanusColorScheme();
            this.contactsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.organizerDataSet = new Organizer.OrganizerDataSet();
            this.contactFilesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabGeneralPage = new System.Windows.Forms.TabPage();
            this.homeGroupBox = new System.Windows.Forms.GroupBox();
            this.workGroupBox = new System.Windows.Forms.GroupBox();
            this.photoGroupBox = new System.Windows.Forms.GroupBox();
            this.photoPictureBox = new System.Windows.Forms.PictureBox();
            this.setPhotoBtn = new System.Windows.Forms.Button();
            this.clearPhotoBtn = new System.Windows.Forms.Button();
            this.lastNameComboBox = new System.Windows.Forms.ComboBox();
            this.firstNameComboBox = new System.Windows.Forms.ComboBox();
            this.middleNameComboBox = new System.Windows.Forms.ComboBox();
            this.occupationComboBox = new System.Windows.Forms.ComboBox();
            this.companyNameComboBox = new System.Windows.Forms.ComboBox();
            this.departmentComboBox = new System.Windows.Forms.ComboBox();
            this.categoryComboBox = new System.Windows.Forms.ComboBox();
            this.dOYComboBox = new System.Windows.Forms.ComboBox();
            this.mobileTextBox = new System.Windows.Forms.TextBox();
            this.personalEmailTextBox = new System.Windows.Forms.TextBox();
            this.workEmailTextBox = new System.Windows.Forms.TextBox();
            this.homeAddressTextBox = new System.Windows.Forms.TextBox();
            this.homePostCodeTextBox = new System.Windows.Forms.TextBox();
            this.homeCityTextBox = new System.Windows.Forms.TextBox();
            this.homePhoneTextBox = new System.Windows.Forms.TextBox();
            this.workAddressTextBox = new System.Windows.Forms.TextBox();
            this.workPostCodeTextBox = new System.Windows.Forms.TextBox();
            this.workCityTextBox = new System.Windows.Forms.TextBox();
            this.workPhoneTextBox = new System.Windows.Forms.TextBox();
            this.workFaxTextBox = new System.Windows.Forms.TextBox();
            this.tabFilesPage = new System.Windows.Forms.TabPage();
            this.addFileBtn = new System.Windows.Forms.Button();
            this.openFileBtn = new System.Windows.Forms.Button();
            this.contactFilesGrid = new System.Windows.Forms.DataGridView();
            this.fileNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabEventsPage = new System.Windows.Forms.TabPage();
            this.calendarEventsGrid = new System.Windows.Forms.DataGridView();
            this.subjectColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.startDateColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.endDateColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.photoOpenFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.fileOpenFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.report = new C1.C1Report.C1Report();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.commandManager = new Janus.Windows.UI.CommandBars.UICommandManager(this.components);
            this.BottomRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.uiCommandBar1 = new Janus.Windows.UI.CommandBars.UICommandBar();
            this.saveAndCloseCmd = new Janus.Windows.UI.CommandBars.UICommand("SaveAndClose");
            this.saveAndNewCmd = new Janus.Windows.UI.CommandBars.UICommand("SaveAndNew");
            this.deleteCmd = new Janus.Windows.UI.CommandBars.UICommand("Delete");
            this.previewCmd = new Janus.Windows.UI.CommandBars.UICommand("Preview");
            this.printCmd = new Janus.Windows.UI.CommandBars.UICommand("Print");
            this.pageSetupCmd = new Janus.Windows.UI.CommandBars.UICommand("PageSetup");
            this.sendMailCmd = new Janus.Windows.UI.CommandBars.UICommand("SendMail");
            this.LeftRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.RightRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.TopRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.visualStyleManager = new Janus.Windows.Common.VisualStyleManager(this.components);
            lastNameLabel = new System.Windows.Forms.Label();
            firstNameLabel = new System.Windows.Forms.Label();
            middleNameLabel = new System.Windows.Forms.Label();
            occupationLabel = new System.Windows.Forms.Label();
            companyNameLabel = new System.Windows.Forms.Label();
            departmentLabel = new System.Windows.Forms.Label();
            categoryLabel = new System.Windows.Forms.Label();
            dOYLabel = new System.Windows.Forms.Label();
            mobileLabel = new System.Windows.Forms.Label();
            personalEmailLabel = new System.Windows.Forms.Label();
            workEmailLabel = new System.Windows.Forms.Label();
            homeAddressLabel = new System.Windows.Forms.Label();
            homePostCodeLabel = new System.Windows.Forms.Label();
            homeCityLabel = new System.Windows.Forms.Label();
            homePhoneLabel = new System.Windows.Forms.Label();
            workAddressLabel = new System.Windows.Forms.Label();
            workPostCodeLabel = new System.Windows.Forms.Label();
            workCityLabel = new System.Windows.Forms.Label();
            workPhoneLabel = new System.Windows.Forms.Label();
            workFaxLabel = new System.Windows.Forms.Label();
            SaveAndClose1 = new Janus.Windows.UI.CommandBars.UICommand("SaveAndClose");
            SaveAndNew1 = new Janus.Windows.UI.CommandBars.UICommand("SaveAndNew");
            Delete1 = new Janus.Windows.UI.CommandBars.UICommand("Delete");
            Separator1 = new Janus.Windows.UI.CommandBars.UICommand("Separator");
            Preview1 = new Janus.Windows.UI.CommandBars.UICommand("Preview");
            Print1 = new Janus.Windows.UI.CommandBars.UICommand("Print");
            PageSetup1 = new Janus.Windows.UI.CommandBars.UICommand("PageSetup");
            Separator2 = new Janus.Windows.UI.CommandBars.UICommand("Separator");
            SendMail1 = new Janus.Windows.UI.CommandBars.UICommand("SendMail");
            ((System.ComponentModel.ISupportInitialize)(this.contactsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.organizerDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.contactFilesBindingSource)).BeginInit();
            this.tabControl.SuspendLayout();
            this.tabGeneralPage.SuspendLayout();
            this.homeGroupBox.SuspendLayout();
            this.workGroupBox.SuspendLayout();
            this.photoGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.photoPictureBox)).BeginInit();
            this.tabFilesPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.contactFilesGrid)).BeginInit();
            this.tabEventsPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.calendarEventsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.report)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.commandManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BottomRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiCommandBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TopRebar1)).BeginInit();
            this.TopRebar1.SuspendLayout();
            this.SuspendLayout();
            // 
            // contactsBindingSource
            // 
            this.contactsBindingSource.DataMember = "Contacts";
            this.contactsBindingSource.DataSource = this.organizerDataSet;
            // 
            // organizerDataSet
            // 
            this.organizerDataSet.DataSetName = "OrganizerDataSet";
            this.organizerDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabGeneralPage);
            this.tabControl.Controls.Add(this.tabFilesPage);
            this.tabControl.Controls.Add(this.tabEventsPage);
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Location = new System.Drawing.Point(0, 26);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(960, 514);
            this.tabControl.TabIndex = 0;
            // 
            // tabGeneralPage
            // 
            this.tabGeneralPage.Controls.Add(lastNameLabel);
            this.tabGeneralPage.Controls.Add(this.lastNameComboBox);
            this.tabGeneralPage.Controls.Add(firstNameLabel);
            this.tabGeneralPage.Controls.Add(this.firstNameComboBox);
            this.tabGeneralPage.Controls.Add(middleNameLabel);
            this.tabGeneralPage.Controls.Add(this.middleNameComboBox);
            this.tabGeneralPage.Controls.Add(occupationLabel);
            this.tabGeneralPage.Controls.Add(this.occupationComboBox);
            this.tabGeneralPage.Controls.Add(companyNameLabel);
            this.tabGeneralPage.Controls.Add(this.companyNameComboBox);
            this.tabGeneralPage.Controls.Add(departmentLabel);
            this.tabGeneralPage.Controls.Add(this.departmentComboBox);
            this.tabGeneralPage.Controls.Add(categoryLabel);
            this.tabGeneralPage.Controls.Add(this.categoryComboBox);
            this.tabGeneralPage.Controls.Add(dOYLabel);
            this.tabGeneralPage.Controls.Add(this.dOYComboBox);
            this.tabGeneralPage.Controls.Add(mobileLabel);
            this.tabGeneralPage.Controls.Add(this.mobileTextBox);
            this.tabGeneralPage.Controls.Add(personalEmailLabel);
            this.tabGeneralPage.Controls.Add(this.personalEmailTextBox);
            this.tabGeneralPage.Controls.Add(workEmailLabel);
            this.tabGeneralPage.Controls.Add(this.workEmailTextBox);
            this.tabGeneralPage.Controls.Add(this.homeGroupBox);
            this.tabGeneralPage.Controls.Add(this.workGroupBox);
            this.tabGeneralPage.Controls.Add(this.photoGroupBox);
            this.tabGeneralPage.Location = new System.Drawing.Point(4, 25);
            this.tabGeneralPage.Name = "tabGeneralPage";
            this.tabGeneralPage.Padding = new System.Windows.Forms.Padding(3);
            this.tabGeneralPage.Size = new System.Drawing.Size(952, 485);
            this.tabGeneralPage.TabIndex = 0;
            this.tabGeneralPage.Text = "Στοιχεία";
            this.tabGeneralPage.UseVisualStyleBackColor = true;
            // 
            // homeGroupBox
            // 
            this.homeGroupBox.Controls.Add(homeAddressLabel);
            this.homeGroupBox.Controls.Add(this.homeAddressTextBox);
            this.homeGroupBox.Controls.Add(homePostCodeLabel);
            this.homeGroupBox.Controls.Add(this.homePostCodeTextBox);
            this.homeGroupBox.Controls.Add(homeCityLabel);
            this.homeGroupBox.Controls.Add(this.homeCityTextBox);
            this.homeGroupBox.Controls.Add(homePhoneLabel);
            this.homeGroupBox.Controls.Add(this.homePhoneTextBox);
            this.homeGroupBox.Location = new System.Drawing.Point(8, 280);
            this.homeGroupBox.Name = "homeGroupBox";
            this.homeGroupBox.Size = new System.Drawing.Size(345, 160);
            this.homeGroupBox.TabIndex = 11;
            this.homeGroupBox.TabStop = false;
            this.homeGroupBox.Text = "Οικία";
            // 
            // workGroupBox
            // 
            this.workGroupBox.Controls.Add(workAddressLabel);
            this.workGroupBox.Controls.Add(this.workAddressTextBox);
            this.workGroupBox.Controls.Add(workPostCodeLabel);
            this.workGroupBox.Controls.Add(this.workPostCodeTextBox);
            this.workGroupBox.Controls.Add(workCityLabel);
            this.workGroupBox.Controls.Add(this.workCityTextBox);
            this.workGroupBox.Controls.Add(workPhoneLabel);
            this.workGroupBox.Controls.Add(this.workPhoneTextBox);
            this.workGroupBox.Controls.Add(workFaxLabel);
            this.workGroupBox.Controls.Add(this.workFaxTextBox);
            this.workGroupBox.Location = new System.Drawing.Point(362, 280);
            this.workGroupBox.Name = "workGroupBox";
            this.workGroupBox.Size = new System.Drawing.Size(345, 192);
            this.workGroupBox.TabIndex = 12;
            this.workGroupBox.TabStop = false;
            this.workGroupBox.Text = "Εργασία";
            // 
            // photoGroupBox
            // 
            this.photoGroupBox.Controls.Add(this.photoPictureBox);
            this.photoGroupBox.Controls.Add(this.setPhotoBtn);
            this.photoGroupBox.Controls.Add(this.clearPhotoBtn);
            this.photoGroupBox.Location = new System.Drawing.Point(728, 8);
            this.photoGroupBox.Name = "photoGroupBox";
            this.photoGroupBox.Size = new System.Drawing.Size(210, 250);
            this.photoGroupBox.TabIndex = 13;
            this.photoGroupBox.TabStop = false;
            this.photoGroupBox.Text = "Φωτογραφία";
            // 
            // photoPictureBox
            // 
            this.photoPictureBox.Location = new System.Drawing.Point(8, 22);
            this.photoPictureBox.Name = "photoPictureBox";
            this.photoPictureBox.Size = new System.Drawing.Size(194, 186);
            this.photoPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.photoPictureBox.TabIndex = 0;
            this.photoPictureBox.TabStop = false;
            // 
            // setPhotoBtn
            // 
            this.setPhotoBtn.Location = new System.Drawing.Point(8, 214);
            this.setPhotoBtn.Name = "setPhotoBtn";
            this.setPhotoBtn.Size = new System.Drawing.Size(93, 28);
            this.setPhotoBtn.TabIndex = 1;
            this.setPhotoBtn.Text = "Επιλογή";
            this.setPhotoBtn.UseVisualStyleBackColor = true;
            this.setPhotoBtn.Click += new System.EventHandler(this.setPhotoBtn_Click);
            // 
            // clearPhotoBtn
            // 
            this.clearPhotoBtn.Location = new System.Drawing.Point(109, 214);
            this.clearPhotoBtn.Name = "clearPhotoBtn";
            this.clearPhotoBtn.Size = new System.Drawing.Size(93, 28);
            this.clearPhotoBtn.TabIndex = 2;
            this.clearPhotoBtn.Text = "Καθαρισμός";
            this.clearPhotoBtn.UseVisualStyleBackColor = true;
            this.clearPhotoBtn.Click += new System.EventHandler(this.clearPhotoBtn_Click);
            // 
            // lastNameLabel
            // 
            lastNameLabel.Location = new System.Drawing.Point(8, 12);
            lastNameLabel.Name = "lastNameLabel";
            lastNameLabel.Size = new System.Drawing.Size(110, 22);
            lastNameLabel.Text = "Επώνυμο:";
            lastNameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lastNameComboBox
            // 
            this.lastNameComboBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.contactsBindingSource, "LastName", true));
            this.lastNameComboBox.DisplayMember = "LastName";
            this.lastNameComboBox.FormattingEnabled = true;
            this.lastNameComboBox.Location = new System.Drawing.Point(122, 12);
            this.lastNameComboBox.MaxLength = 30;
            this.lastNameComboBox.Name = "lastNameComboBox";
            this.lastNameComboBox.Size = new System.Drawing.Size(230, 22);
            this.lastNameComboBox.TabIndex = 0;
            // 
            // firstNameLabel
            // 
            firstNameLabel.Location = new System.Drawing.Point(8, 44);
            firstNameLabel.Name = "firstNameLabel";
            firstNameLabel.Size = new System.Drawing.Size(110, 22);
            firstNameLabel.Text = "Όνομα:";
            firstNameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // firstNameComboBox
            // 
            this.firstNameComboBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.contactsBindingSource, "FirstName", true));
            this.firstNameComboBox.DisplayMember = "SmallName";
            this.firstNameComboBox.FormattingEnabled = true;
            this.firstNameComboBox.Location = new System.Drawing.Point(122, 44);
            this.firstNameComboBox.MaxLength = 30;
            this.firstNameComboBox.Name = "firstNameComboBox";
            this.firstNameComboBox.Size = new System.Drawing.Size(230, 22);
            this.firstNameComboBox.TabIndex = 1;
            // 
            // middleNameLabel
            // 
            middleNameLabel.Location = new System.Drawing.Point(8, 76);
            middleNameLabel.Name = "middleNameLabel";
            middleNameLabel.Size = new System.Drawing.Size(110, 22);
            middleNameLabel.Text = "Πατρώνυμο:";
            middleNameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // middleNameComboBox
            // 
            this.middleNameComboBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.contactsBindingSource, "MiddleName", true));
            this.middleNameComboBox.DisplayMember = "SmallName";
            this.middleNameComboBox.FormattingEnabled = true;
            this.middleNameComboBox.Location = new System.Drawing.Point(122, 76);
            this.middleNameComboBox.MaxLength = 30;
            this.middleNameComboBox.Name = "middleNameComboBox";
            this.middleNameComboBox.Size = new System.Drawing.Size(230, 22);
            this.middleNameComboBox.TabIndex = 2;
            // 
            // occupationLabel
            // 
            occupationLabel.Location = new System.Drawing.Point(8, 108);
            occupationLabel.Name = "occupationLabel";
            occupationLabel.Size = new System.Drawing.Size(110, 22);
            occupationLabel.Text = "Επάγγελμα:";
            occupationLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // occupationComboBox
            // 
            this.occupationComboBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.contactsBindingSource, "Occupation", true));
            this.occupationComboBox.DisplayMember = "Occupation";
            this.occupationComboBox.FormattingEnabled = true;
            this.occupationComboBox.Location = new System.Drawing.Point(122, 108);
            this.occupationComboBox.MaxLength = 50;
            this.occupationComboBox.Name = "occupationComboBox";
            this.occupationComboBox.Size = new System.Drawing.Size(230, 22);
            this.occupationComboBox.TabIndex = 3;
            // 
            // companyNameLabel
            // 
            companyNameLabel.Location = new System.Drawing.Point(8, 140);
            companyNameLabel.Name = "companyNameLabel";
            companyNameLabel.Size = new System.Drawing.Size(110, 22);
            companyNameLabel.Text = "Εταιρεία:";
            companyNameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // companyNameComboBox
            // 
            this.companyNameComboBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.contactsBindingSource, "CompanyName", true));
            this.companyNameComboBox.DisplayMember = "CompanyName";
            this.companyNameComboBox.FormattingEnabled = true;
            this.companyNameComboBox.Location = new System.Drawing.Point(122, 140);
            this.companyNameComboBox.MaxLength = 50;
            this.companyNameComboBox.Name = "companyNameComboBox";
            this.companyNameComboBox.Size = new System.Drawing.Size(230, 22);
            this.companyNameComboBox.TabIndex = 4;
            // 
            // departmentLabel
            // 
            departmentLabel.Location = new System.Drawing.Point(8, 172);
            departmentLabel.Name = "departmentLabel";
            departmentLabel.Size = new System.Drawing.Size(110, 22);
            departmentLabel.Text = "Τμήμα:";
            departmentLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // departmentComboBox
            // 
            this.departmentComboBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.contactsBindingSource, "Department", true));
            this.departmentComboBox.DisplayMember = "Department";
            this.departmentComboBox.FormattingEnabled = true;
            this.departmentComboBox.Location = new System.Drawing.Point(122, 172);
            this.departmentComboBox.MaxLength = 50;
            this.departmentComboBox.Name = "departmentComboBox";
            this.departmentComboBox.Size = new System.Drawing.Size(230, 22);
            this.departmentComboBox.TabIndex = 5;
            // 
            // categoryLabel
            // 
            categoryLabel.Location = new System.Drawing.Point(8, 204);
            categoryLabel.Name = "categoryLabel";
            categoryLabel.Size = new System.Drawing.Size(110, 22);
            categoryLabel.Text = "Κατηγορία:";
            categoryLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // categoryComboBox
            // 
            this.categoryComboBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.contactsBindingSource, "Category", true));
            this.categoryComboBox.DisplayMember = "Category";
            this.categoryComboBox.FormattingEnabled = true;
            this.categoryComboBox.Location = new System.Drawing.Point(122, 204);
            this.categoryComboBox.MaxLength = 50;
            this.categoryComboBox.Name = "categoryComboBox";
            this.categoryComboBox.Size = new System.Drawing.Size(230, 22);
            this.categoryComboBox.TabIndex = 6;
            // 
            // dOYLabel
            // 
            dOYLabel.Location = new System.Drawing.Point(8, 236);
            dOYLabel.Name = "dOYLabel";
            dOYLabel.Size = new System.Drawing.Size(110, 22);
            dOYLabel.Text = "Δ.Ο.Υ.:";
            dOYLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dOYComboBox
            // 
            this.dOYComboBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.contactsBindingSource, "DOY", true));
            this.dOYComboBox.DisplayMember = "DOY";
            this.dOYComboBox.FormattingEnabled = true;
            this.dOYComboBox.Location = new System.Drawing.Point(122, 236);
            this.dOYComboBox.MaxLength = 30;
            this.dOYComboBox.Name = "dOYComboBox";
            this.dOYComboBox.Size = new System.Drawing.Size(230, 22);
            this.dOYComboBox.TabIndex = 7;
            // 
            // mobileLabel
            // 
            mobileLabel.Location = new System.Drawing.Point(362, 12);
            mobileLabel.Name = "mobileLabel";
            mobileLabel.Size = new System.Drawing.Size(110, 22);
            mobileLabel.Text = "Κινητό:";
            mobileLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mobileTextBox
            // 
            this.mobileTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.contactsBindingSource, "Mobile", true));
            this.mobileTextBox.Location = new System.Drawing.Point(476, 12);
            this.mobileTextBox.MaxLength = 20;
            this.mobileTextBox.Name = "mobileTextBox";
            this.mobileTextBox.Size = new System.Drawing.Size(230, 22);
            this.mobileTextBox.TabIndex = 8;
            // 
            // personalEmailLabel
            // 
            personalEmailLabel.Location = new System.Drawing.Point(362, 44);
            personalEmailLabel.Name = "personalEmailLabel";
            personalEmailLabel.Size = new System.Drawing.Size(110, 22);
            personalEmailLabel.Text = "Email:";
            personalEmailLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // personalEmailTextBox
            // 
            this.personalEmailTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.contactsBindingSource, "PersonalEmail", true));
            this.personalEmailTextBox.Location = new System.Drawing.Point(476, 44);
            this.personalEmailTextBox.MaxLength = 50;
            this.personalEmailTextBox.Name = "personalEmailTextBox";
            this.personalEmailTextBox.Size = new System.Drawing.Size(230, 22);
            this.personalEmailTextBox.TabIndex = 9;
            // 
            // workEmailLabel
            // 
            workEmailLabel.Location = new System.Drawing.Point(362, 76);
            workEmailLabel.Name = "workEmailLabel";
            workEmailLabel.Size = new System.Drawing.Size(110, 22);
            workEmailLabel.Text = "Email εργασίας:";
            workEmailLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // workEmailTextBox
            // 
            this.workEmailTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.contactsBindingSource, "WorkEmail", true));
            this.workEmailTextBox.Location = new System.Drawing.Point(476, 76);
            this.workEmailTextBox.MaxLength = 50;
            this.workEmailTextBox.Name = "workEmailTextBox";
            this.workEmailTextBox.Size = new System.Drawing.Size(230, 22);
            this.workEmailTextBox.TabIndex = 10;
            // 
            // homeAddressLabel
            // 
            homeAddressLabel.Location = new System.Drawing.Point(6, 24);
            homeAddressLabel.Name = "homeAddressLabel";
            homeAddressLabel.Size = new System.Drawing.Size(100, 22);
            homeAddressLabel.Text = "Διεύθυνση:";
            homeAddressLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // homeAddressTextBox
            // 
            this.homeAddressTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.contactsBindingSource, "HomeAddress", true));
            this.homeAddressTextBox.Location = new System.Drawing.Point(110, 24);
            this.homeAddressTextBox.MaxLength = 60;
            this.homeAddressTextBox.Name = "homeAddressTextBox";
            this.homeAddressTextBox.Size = new System.Drawing.Size(225, 22);
            this.homeAddressTextBox.TabIndex = 0;
            // 
            // homePostCodeLabel
            // 
            homePostCodeLabel.Location = new System.Drawing.Point(6, 56);
            homePostCodeLabel.Name = "homePostCodeLabel";
            homePostCodeLabel.Size = new System.Drawing.Size(100, 22);
            homePostCodeLabel.Text = "Ταχ. Κωδικός:";
            homePostCodeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // homePostCodeTextBox
            // 
            this.homePostCodeTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.contactsBindingSource, "HomePostCode", true));
            this.homePostCodeTextBox.Location = new System.Drawing.Point(110, 56);
            this.homePostCodeTextBox.MaxLength = 10;
            this.homePostCodeTextBox.Name = "homePostCodeTextBox";
            this.homePostCodeTextBox.Size = new System.Drawing.Size(225, 22);
            this.homePostCodeTextBox.TabIndex = 1;
            // 
            // homeCityLabel
            // 
            homeCityLabel.Location = new System.Drawing.Point(6, 88);
            homeCityLabel.Name = "homeCityLabel";
            homeCityLabel.Size = new System.Drawing.Size(100, 22);
            homeCityLabel.Text = "Πόλη:";
            homeCityLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // homeCityTextBox
            // 
            this.homeCityTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.contactsBindingSource, "HomeCity", true));
            this.homeCityTextBox.Location = new System.Drawing.Point(110, 88);
            this.homeCityTextBox.MaxLength = 30;
            this.homeCityTextBox.Name = "homeCityTextBox";
            this.homeCityTextBox.Size = new System.Drawing.Size(225, 22);
            this.homeCityTextBox.TabIndex = 2;
            // 
            // homePhoneLabel
            // 
            homePhoneLabel.Location = new System.Drawing.Point(6, 120);
            homePhoneLabel.Name = "homePhoneLabel";
            homePhoneLabel.Size = new System.Drawing.Size(100, 22);
            homePhoneLabel.Text = "Τηλέφωνο:";
            homePhoneLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // homePhoneTextBox
            // 
            this.homePhoneTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.contactsBindingSource, "HomePhone", true));
            this.homePhoneTextBox.Location = new System.Drawing.Point(110, 120);
            this.homePhoneTextBox.MaxLength = 20;
            this.homePhoneTextBox.Name = "homePhoneTextBox";
            this.homePhoneTextBox.Size = new System.Drawing.Size(225, 22);
            this.homePhoneTextBox.TabIndex = 3;
            // 
            // workAddressLabel
            // 
            workAddressLabel.Location = new System.Drawing.Point(6, 24);
            workAddressLabel.Name = "workAddressLabel";
            workAddressLabel.Size = new System.Drawing.Size(100, 22);
            workAddressLabel.Text = "Διεύθυνση:";
            workAddressLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // workAddressTextBox
            // 
            this.workAddressTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.contactsBindingSource, "WorkAddress", true));
            this.workAddressTextBox.Location = new System.Drawing.Point(110, 24);
            this.workAddressTextBox.MaxLength = 60;
            this.workAddressTextBox.Name = "workAddressTextBox";
            this.workAddressTextBox.Size = new System.Drawing.Size(225, 22);
            this.workAddressTextBox.TabIndex = 0;
            // 
            // workPostCodeLabel
            // 
            workPostCodeLabel.Location = new System.Drawing.Point(6, 56);
            workPostCodeLabel.Name = "workPostCodeLabel";
            workPostCodeLabel.Size = new System.Drawing.Size(100, 22);
            workPostCodeLabel.Text = "Ταχ. Κωδικός:";
            workPostCodeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // workPostCodeTextBox
            // 
            this.workPostCodeTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.contactsBindingSource, "WorkPostCode", true));
            this.workPostCodeTextBox.Location = new System.Drawing.Point(110, 56);
            this.workPostCodeTextBox.MaxLength = 10;
            this.workPostCodeTextBox.Name = "workPostCodeTextBox";
            this.workPostCodeTextBox.Size = new System.Drawing.Size(225, 22);
            this.workPostCodeTextBox.TabIndex = 1;
            // 
            // workCityLabel
            // 
            workCityLabel.Location = new System.Drawing.Point(6, 88);
            workCityLabel.Name = "workCityLabel";
            workCityLabel.Size = new System.Drawing.Size(100, 22);
            workCityLabel.Text = "Πόλη:";
            workCityLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // workCityTextBox
            // 
            this.workCityTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.contactsBindingSource, "WorkCity", true));
            this.workCityTextBox.Location = new System.Drawing.Point(110, 88);
            this.workCityTextBox.MaxLength = 30;
            this.workCityTextBox.Name = "workCityTextBox";
            this.workCityTextBox.Size = new System.Drawing.Size(225, 22);
            this.workCityTextBox.TabIndex = 2;
            // 
            // workPhoneLabel
            // 
            workPhoneLabel.Location = new System.Drawing.Point(6, 120);
            workPhoneLabel.Name = "workPhoneLabel";
            workPhoneLabel.Size = new System.Drawing.Size(100, 22);
            workPhoneLabel.Text = "Τηλέφωνο:";
            workPhoneLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // workPhoneTextBox
            // 
            this.workPhoneTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.contactsBindingSource, "WorkPhone", true));
            this.workPhoneTextBox.Location = new System.Drawing.Point(110, 120);
            this.workPhoneTextBox.MaxLength = 20;
            this.workPhoneTextBox.Name = "workPhoneTextBox";
            this.workPhoneTextBox.Size = new System.Drawing.Size(225, 22);
            this.workPhoneTextBox.TabIndex = 3;
            // 
            // workFaxLabel
            // 
            workFaxLabel.Location = new System.Drawing.Point(6, 152);
            workFaxLabel.Name = "workFaxLabel";
            workFaxLabel.Size = new System.Drawing.Size(100, 22);
            workFaxLabel.Text = "Fax:";
            workFaxLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // workFaxTextBox
            // 
            this.workFaxTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.contactsBindingSource, "WorkFax", true));
            this.workFaxTextBox.Location = new System.Drawing.Point(110, 152);
            this.workFaxTextBox.MaxLength = 20;
            this.workFaxTextBox.Name = "workFaxTextBox";
            this.workFaxTextBox.Size = new System.Drawing.Size(225, 22);
            this.workFaxTextBox.TabIndex = 4;
            // 
            // tabFilesPage
            // 
            this.tabFilesPage.Controls.Add(this.addFileBtn);
            this.tabFilesPage.Controls.Add(this.openFileBtn);
            this.tabFilesPage.Controls.Add(this.contactFilesGrid);
            this.tabFilesPage.Location = new System.Drawing.Point(4, 25);
            this.tabFilesPage.Name = "tabFilesPage";
            this.tabFilesPage.Padding = new System.Windows.Forms.Padding(3);
            this.tabFilesPage.Size = new System.Drawing.Size(952, 485);
            this.tabFilesPage.TabIndex = 1;
            this.tabFilesPage.Text = "Αρχεία";
            this.tabFilesPage.UseVisualStyleBackColor = true;
            // 
            // addFileBtn
            // 
            this.addFileBtn.Location = new System.Drawing.Point(8, 8);
            this.addFileBtn.Name = "addFileBtn";
            this.addFileBtn.Size = new System.Drawing.Size(110, 28);
            this.addFileBtn.TabIndex = 0;
            this.addFileBtn.Text = "Προσθήκη...";
            this.addFileBtn.UseVisualStyleBackColor = true;
            this.addFileBtn.Click += new System.EventHandler(this.addFileBtn_Click);
            // 
            // openFileBtn
            // 
            this.openFileBtn.Location = new System.Drawing.Point(126, 8);
            this.openFileBtn.Name = "openFileBtn";
            this.openFileBtn.Size = new System.Drawing.Size(110, 28);
            this.openFileBtn.TabIndex = 1;
            this.openFileBtn.Text = "Άνοιγμα";
            this.openFileBtn.UseVisualStyleBackColor = true;
            this.openFileBtn.Click += new System.EventHandler(this.openFileBtn_Click);
            // 
            // contactFilesGrid
            // 
            this.contactFilesGrid.AllowUserToAddRows = false;
            this.contactFilesGrid.AllowUserToDeleteRows = false;
            this.contactFilesGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.contactFilesGrid.AutoGenerateColumns = false;
            this.contactFilesGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.fileNameColumn});
            this.contactFilesGrid.DataSource = this.contactFilesBindingSource;
            this.contactFilesGrid.Location = new System.Drawing.Point(8, 44);
            this.contactFilesGrid.MultiSelect = false;
            this.contactFilesGrid.Name = "contactFilesGrid";
            this.contactFilesGrid.ReadOnly = true;
            this.contactFilesGrid.RowHeadersVisible = false;
            this.contactFilesGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.contactFilesGrid.Size = new System.Drawing.Size(936, 433);
            this.contactFilesGrid.TabIndex = 3;
            this.contactFilesGrid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.contactFilesGrid_CellDoubleClick);
            // 
            // fileNameColumn
            // 
            this.fileNameColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.fileNameColumn.DataPropertyName = "FileName";
            this.fileNameColumn.HeaderText = "Αρχείο";
            this.fileNameColumn.Name = "fileNameColumn";
            this.fileNameColumn.ReadOnly = true;
            // 
            // tabEventsPage
            // 
            this.tabEventsPage.Controls.Add(this.calendarEventsGrid);
            this.tabEventsPage.Location = new System.Drawing.Point(4, 25);
            this.tabEventsPage.Name = "tabEventsPage";
            this.tabEventsPage.Padding = new System.Windows.Forms.Padding(3);
            this.tabEventsPage.Size = new System.Drawing.Size(952, 485);
            this.tabEventsPage.TabIndex = 2;
            this.tabEventsPage.Text = "Συμβάντα";
            this.tabEventsPage.UseVisualStyleBackColor = true;
            // 
            // calendarEventsGrid
            // 
            this.calendarEventsGrid.AllowUserToAddRows = false;
            this.calendarEventsGrid.AllowUserToDeleteRows = false;
            this.calendarEventsGrid.AutoGenerateColumns = false;
            this.calendarEventsGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.subjectColumn,
            this.startDateColumn,
            this.endDateColumn});
            this.calendarEventsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.calendarEventsGrid.Location = new System.Drawing.Point(3, 3);
            this.calendarEventsGrid.MultiSelect = false;
            this.calendarEventsGrid.Name = "calendarEventsGrid";
            this.calendarEventsGrid.ReadOnly = true;
            this.calendarEventsGrid.RowHeadersVisible = false;
            this.calendarEventsGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.calendarEventsGrid.Size = new System.Drawing.Size(946, 479);
            this.calendarEventsGrid.TabIndex = 0;
            this.calendarEventsGrid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.calendarEventsGrid_CellDoubleClick);
            // 
            // subjectColumn
            // 
            this.subjectColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.subjectColumn.DataPropertyName = "Subject";
            this.subjectColumn.HeaderText = "Θέμα";
            this.subjectColumn.Name = "subjectColumn";
            this.subjectColumn.ReadOnly = true;
            // 
            // startDateColumn
            // 
            this.startDateColumn.DataPropertyName = "StartDate";
            this.startDateColumn.DefaultCellStyle.Format = "g";
            this.startDateColumn.HeaderText = "Έναρξη";
            this.startDateColumn.Name = "startDateColumn";
            this.startDateColumn.ReadOnly = true;
            this.startDateColumn.Width = 160;
            // 
            // endDateColumn
            // 
            this.endDateColumn.DataPropertyName = "EndDate";
            this.endDateColumn.DefaultCellStyle.Format = "g";
            this.endDateColumn.HeaderText = "Λήξη";
            this.endDateColumn.Name = "endDateColumn";
            this.endDateColumn.ReadOnly = true;
            this.endDateColumn.Width = 160;
            // 
            // photoOpenFileDialog
            // 
            this.photoOpenFileDialog.Filter = "Εικόνες (*.jpg; *.jpeg; *.bmp; *.gif)|*.jpg;*.jpeg;*.bmp;*.gif";
            this.photoOpenFileDialog.Title = "Επιλογή Αρχείου";
            // 
            // fileOpenFileDialog
            // 
            this.fileOpenFileDialog.Filter = "Όλα τα αρχεία (*.*)|*.*";
            // 
            // report
            // 
            this.report.ReportName = "report";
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
            this.uiCommandBar1});
            this.commandManager.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.saveAndCloseCmd,
            this.saveAndNewCmd,
            this.deleteCmd,
            this.previewCmd,
            this.printCmd,
            this.pageSetupCmd,
            this.sendMailCmd});
            this.commandManager.CommandsStyle = Janus.Windows.UI.CommandBars.CommandStyle.TextImage;
            this.commandManager.ContainerControl = this;
            this.commandManager.Id = new System.Guid("5b0e6c2a-3d41-4f8e-9a57-2c6d1e8f4b13");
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
            this.BottomRebar1.Size = new System.Drawing.Size(0, 0);
            // 
            // uiCommandBar1
            // 
            this.uiCommandBar1.CommandBarType = Janus.Windows.UI.CommandBars.CommandBarType.Menu;
            this.uiCommandBar1.CommandManager = this.commandManager;
            this.uiCommandBar1.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            SaveAndClose1,
            SaveAndNew1,
            Delete1,
            Separator1,
            Preview1,
            Print1,
            PageSetup1,
            Separator2,
            SendMail1});
            this.uiCommandBar1.Key = "Menu";
            this.uiCommandBar1.Location = new System.Drawing.Point(0, 0);
            this.uiCommandBar1.Name = "uiCommandBar1";
            this.uiCommandBar1.RowIndex = 0;
            this.uiCommandBar1.Size = new System.Drawing.Size(960, 26);
            this.uiCommandBar1.Text = "Menu";
            // 
            // SaveAndClose1
            // 
            SaveAndClose1.Key = "SaveAndClose";
            SaveAndClose1.Name = "SaveAndClose1";
            // 
            // SaveAndNew1
            // 
            SaveAndNew1.Key = "SaveAndNew";
            SaveAndNew1.Name = "SaveAndNew1";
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
            // Preview1
            // 
            Preview1.Key = "Preview";
            Preview1.Name = "Preview1";
            // 
            // Print1
            // 
            Print1.Key = "Print";
            Print1.Name = "Print1";
            // 
            // PageSetup1
            // 
            PageSetup1.Key = "PageSetup";
            PageSetup1.Name = "PageSetup1";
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
            // saveAndCloseCmd
            // 
            this.saveAndCloseCmd.Key = "SaveAndClose";
            this.saveAndCloseCmd.Name = "saveAndCloseCmd";
            this.saveAndCloseCmd.Shortcut = System.Windows.Forms.Shortcut.F12;
            this.saveAndCloseCmd.Text = "Αποθήκευση && Κλείσιμο";
            // 
            // saveAndNewCmd
            // 
            this.saveAndNewCmd.Key = "SaveAndNew";
            this.saveAndNewCmd.Name = "saveAndNewCmd";
            this.saveAndNewCmd.Shortcut = System.Windows.Forms.Shortcut.F11;
            this.saveAndNewCmd.Text = "Αποθήκευση && Νέα";
            // 
            // deleteCmd
            // 
            this.deleteCmd.Key = "Delete";
            this.deleteCmd.Name = "deleteCmd";
            this.deleteCmd.Text = "Διαγραφή";
            // 
            // previewCmd
            // 
            this.previewCmd.Key = "Preview";
            this.previewCmd.Name = "previewCmd";
            this.previewCmd.Text = "Προεπισκόπηση";
            // 
            // printCmd
            // 
            this.printCmd.Key = "Print";
            this.printCmd.Name = "printCmd";
            this.printCmd.Text = "Εκτύπωση";
            // 
            // pageSetupCmd
            // 
            this.pageSetupCmd.Key = "PageSetup";
            this.pageSetupCmd.Name = "pageSetupCmd";
            this.pageSetupCmd.Text = "Ρύθμιση Σελίδας";
            // 
            // sendMailCmd
            // 
            this.sendMailCmd.Key = "SendMail";
            this.sendMailCmd.Name = "sendMailCmd";
            this.sendMailCmd.Text = "Αποστολή Email";
            // 
            // LeftRebar1
            // 
            this.LeftRebar1.CommandManager = this.commandManager;
            this.LeftRebar1.Dock = System.Windows.Forms.DockStyle.Left;
            this.LeftRebar1.Location = new System.Drawing.Point(0, 0);
            this.LeftRebar1.Name = "LeftRebar1";
            this.LeftRebar1.Size = new System.Drawing.Size(0, 0);
            // 
            // RightRebar1
            // 
            this.RightRebar1.CommandManager = this.commandManager;
            this.RightRebar1.Dock = System.Windows.Forms.DockStyle.Right;
            this.RightRebar1.Location = new System.Drawing.Point(0, 0);
            this.RightRebar1.Name = "RightRebar1";
            this.RightRebar1.Size = new System.Drawing.Size(0, 0);
            // 
            // TopRebar1
            // 
            this.TopRebar1.CommandBars.AddRange(new Janus.Windows.UI.CommandBars.UICommandBar[] {
            this.uiCommandBar1});
            this.TopRebar1.CommandManager = this.commandManager;
            this.TopRebar1.Controls.Add(this.uiCommandBar1);
            this.TopRebar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.TopRebar1.Location = new System.Drawing.Point(0, 0);
            this.TopRebar1.Name = "TopRebar1";
            this.TopRebar1.Size = new System.Drawing.Size(960, 26);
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
            // ContactForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(960, 540);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.TopRebar1);
            this.KeyPreview = true;
            this.MinimizeBox = false;
            this.Name = "ContactForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Επαφή";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ContactForm_FormClosing);
            this.Shown += new System.EventHandler(this.ContactForm_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ContactForm_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ContactForm_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.contactsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.organizerDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.contactFilesBindingSource)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.tabGeneralPage.ResumeLayout(false);
            this.tabGeneralPage.PerformLayout();
            this.homeGroupBox.ResumeLayout(false);
            this.homeGroupBox.PerformLayout();
            this.workGroupBox.ResumeLayout(false);
            this.workGroupBox.PerformLayout();
            this.photoGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.photoPictureBox)).EndInit();
            this.tabFilesPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.contactFilesGrid)).EndInit();
            this.tabEventsPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.calendarEventsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.report)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commandManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BottomRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiCommandBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TopRebar1)).EndInit();
            this.TopRebar1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.BindingSource contactsBindingSource;
        private OrganizerDataSet organizerDataSet;
        private System.Windows.Forms.BindingSource contactFilesBindingSource;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabGeneralPage;
        private System.Windows.Forms.GroupBox homeGroupBox;
        private System.Windows.Forms.GroupBox workGroupBox;
        private System.Windows.Forms.GroupBox photoGroupBox;
        private System.Windows.Forms.PictureBox photoPictureBox;
        private System.Windows.Forms.Button setPhotoBtn;
        private System.Windows.Forms.Button clearPhotoBtn;
        private System.Windows.Forms.ComboBox lastNameComboBox;
        private System.Windows.Forms.ComboBox firstNameComboBox;
        private System.Windows.Forms.ComboBox middleNameComboBox;
        private System.Windows.Forms.ComboBox occupationComboBox;
        private System.Windows.Forms.ComboBox companyNameComboBox;
        private System.Windows.Forms.ComboBox departmentComboBox;
        private System.Windows.Forms.ComboBox categoryComboBox;
        private System.Windows.Forms.ComboBox dOYComboBox;
        private System.Windows.Forms.TextBox mobileTextBox;
        private System.Windows.Forms.TextBox personalEmailTextBox;
        private System.Windows.Forms.TextBox workEmailTextBox;
        private System.Windows.Forms.TextBox homeAddressTextBox;
        private System.Windows.Forms.TextBox homePostCodeTextBox;
        private System.Windows.Forms.TextBox homeCityTextBox;
        private System.Windows.Forms.TextBox homePhoneTextBox;
        private System.Windows.Forms.TextBox workAddressTextBox;
        private System.Windows.Forms.TextBox workPostCodeTextBox;
        private System.Windows.Forms.TextBox workCityTextBox;
        private System.Windows.Forms.TextBox workPhoneTextBox;
        private System.Windows.Forms.TextBox workFaxTextBox;
        private System.Windows.Forms.TabPage tabFilesPage;
        private System.Windows.Forms.Button addFileBtn;
        private System.Windows.Forms.Button openFileBtn;
        private System.Windows.Forms.DataGridView contactFilesGrid;
        private System.Windows.Forms.DataGridViewTextBoxColumn fileNameColumn;
        private System.Windows.Forms.TabPage tabEventsPage;
        private System.Windows.Forms.DataGridView calendarEventsGrid;
        private System.Windows.Forms.DataGridViewTextBoxColumn subjectColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn startDateColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn endDateColumn;
        private System.Windows.Forms.OpenFileDialog photoOpenFileDialog;
        private System.Windows.Forms.OpenFileDialog fileOpenFileDialog;
        private C1.C1Report.C1Report report;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private Janus.Windows.UI.CommandBars.UICommandManager commandManager;
        private Janus.Windows.UI.CommandBars.UIRebar BottomRebar1;
        private Janus.Windows.UI.CommandBars.UICommandBar uiCommandBar1;
        private Janus.Windows.UI.CommandBars.UICommand saveAndCloseCmd;
        private Janus.Windows.UI.CommandBars.UICommand saveAndNewCmd;
        private Janus.Windows.UI.CommandBars.UICommand deleteCmd;
        private Janus.Windows.UI.CommandBars.UICommand previewCmd;
        private Janus.Windows.UI.CommandBars.UICommand printCmd;
        private Janus.Windows.UI.CommandBars.UICommand pageSetupCmd;
        private Janus.Windows.UI.CommandBars.UICommand sendMailCmd;
        private Janus.Windows.UI.CommandBars.UIRebar LeftRebar1;
        private Janus.Windows.UI.CommandBars.UIRebar RightRebar1;
        private Janus.Windows.UI.CommandBars.UIRebar TopRebar1;
        private Janus.Windows.Common.VisualStyleManager visualStyleManager;
    }
}
