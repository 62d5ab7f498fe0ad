namespace Organizer
{
    partial class DepartmentForm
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
            System.Windows.Forms.Label nameLabel;
            System.Windows.Forms.Label regionLabel;
            System.Windows.Forms.Label cityLabel;
            Janus.Windows.UI.CommandBars.UICommand SaveAndClose1;
            Janus.Windows.UI.CommandBars.UICommand Delete1;
            Janus.Windows.UI.CommandBars.UICommand Separator1;
            Janus.Windows.UI.CommandBars.UICommand Preview1;
            Janus.Windows.UI.CommandBars.UICommand Print1;
            Janus.Windows.UI.CommandBars.UICommand PageSetup1;
            Janus.Windows.Common.JanusColorScheme janusColorScheme1 = new Janus.Windows.Common.JanusColorScheme();
            Janus.Windows.Common.JanusColorScheme janusColorScheme2 = new Janus.Windows.Common.JanusColorScheme();
            Janus.Windows.Common.JanusColorScheme janusColorScheme3 = new Janus.Windows.Common.JanusColorScheme();
            Janus.Windows.Common.JanusColorScheme janusColorScheme4 = new Janus.Windows.Common.JanusColorScheme();
            Janus.Windows.Common.JanusColorScheme janusColorScheme5 = new Janus.Windows.Common.JanusColorScheme();
            Janus.Windows.Common.JanusColorScheme janusColorScheme6 = new Janus.Windows.Common.JanusColorScheme();
            Janus.Windows.Common.JanusColorScheme janusColorScheme7 = new Janus.Windows.Common.JanusColorScheme();
            Janus.Windows.Common.JanusColorScheme janusColorScheme8 = new Janus.Windows.Common.JanusColorScheme();
            this.departmentsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.organizerDataSet = new Organizer.OrganizerDataSet();
            this.employeesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.concernsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.nameTextBox = new System.Windows.Forms.TextBox();
            this.regionComboBox = new System.Windows.Forms.ComboBox();
            this.cityComboBox = new System.Windows.Forms.ComboBox();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabEmployeesPage = new System.Windows.Forms.TabPage();
            this.employeesGrid = new System.Windows.Forms.DataGridView();
            this.fullNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.specialityColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.workPhoneColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.emailColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabNotesPage = new System.Windows.Forms.TabPage();
            this.removeNoteBtn = new System.Windows.Forms.Button();
            this.notesGrid = new System.Windows.Forms.DataGridView();
            this.noteColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.report = new C1.C1Report.C1Report();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.commandManager = new Janus.Windows.UI.CommandBars.UICommandManager(this.components);
            this.BottomRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.uiCommandBar1 = new Janus.Windows.UI.CommandBars.UICommandBar();
            this.saveAndCloseCmd = new Janus.Windows.UI.CommandBars.UICommand("SaveAndClose");
            this.deleteCmd = new Janus.Windows.UI.CommandBars.UICommand("Delete");
            this.previewCmd = new Janus.Windows.UI.CommandBars.UICommand("Preview");
            this.printCmd = new Janus.Windows.UI.CommandBars.UICommand("Print");
            this.pageSetupCmd = new Janus.Windows.UI.CommandBars.UICommand("PageSetup");
            this.LeftRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.RightRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.TopRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.visualStyleManager = new Janus.Windows.Common.VisualStyleManager(this.components);
            nameLabel = new System.Windows.Forms.Label();
            regionLabel = new System.Windows.Forms.Label();
            cityLabel = new System.Windows.Forms.Label();
            SaveAndClose1 = new Janus.Windows.UI.CommandBars.UICommand("SaveAndClose");
            Delete1 = new Janus.Windows.UI.CommandBars.UICommand("Delete");
            Separator1 = new Janus.Windows.UI.CommandBars.UICommand("Separator");
            Preview1 = new Janus.Windows.UI.CommandBars.UICommand("Preview");
            Print1 = new Janus.Windows.UI.CommandBars.UICommand("Print");
            PageSetup1 = new Janus.Windows.UI.CommandBars.UICommand("PageSetup");
            ((System.ComponentModel.ISupportInitialize)(this.departmentsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.organizerDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.employeesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.concernsBindingSource)).BeginInit();
            this.tabControl.SuspendLayout();
            this.tabEmployeesPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.employeesGrid)).BeginInit();
            this.tabNotesPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.notesGrid)).BeginInit();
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
            // departmentsBindingSource
            // 
            this.departmentsBindingSource.DataMember = "Departments";
            this.departmentsBindingSource.DataSource = this.organizerDataSet;
            // 
            // organizerDataSet
            // 
            this.organizerDataSet.DataSetName = "OrganizerDataSet";
            this.organizerDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // nameLabel
            // 
            nameLabel.Location = new System.Drawing.Point(8, 38);
            nameLabel.Name = "nameLabel";
            nameLabel.Size = new System.Drawing.Size(100, 22);
            nameLabel.Text = "Όνομα:";
            nameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // nameTextBox
            // 
            this.nameTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.departmentsBindingSource, "Name", true));
            this.nameTextBox.Location = new System.Drawing.Point(112, 38);
            this.nameTextBox.MaxLength = 50;
            this.nameTextBox.Name = "nameTextBox";
            this.nameTextBox.Size = new System.Drawing.Size(300, 22);
            this.nameTextBox.TabIndex = 0;
            // 
            // regionLabel
            // 
            regionLabel.Location = new System.Drawing.Point(8, 70);
            regionLabel.Name = "regionLabel";
            regionLabel.Size = new System.Drawing.Size(100, 22);
            regionLabel.Text = "Περιοχή:";
            regionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // regionComboBox
            // 
            this.regionComboBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.departmentsBindingSource, "Region", true));
            this.regionComboBox.DisplayMember = "Region";
            this.regionComboBox.FormattingEnabled = true;
            this.regionComboBox.Location = new System.Drawing.Point(112, 70);
            this.regionComboBox.MaxLength = 50;
            this.regionComboBox.Name = "regionComboBox";
            this.regionComboBox.Size = new System.Drawing.Size(300, 22);
            this.regionComboBox.TabIndex = 1;
            // 
            // cityLabel
            // 
            cityLabel.Location = new System.Drawing.Point(8, 102);
            cityLabel.Name = "cityLabel";
            cityLabel.Size = new System.Drawing.Size(100, 22);
            cityLabel.Text = "Πόλη:";
            cityLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cityComboBox
            // 
            this.cityComboBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.departmentsBindingSource, "City", true));
            this.cityComboBox.DisplayMember = "City";
            this.cityComboBox.FormattingEnabled = true;
            this.cityComboBox.Location = new System.Drawing.Point(112, 102);
            this.cityComboBox.MaxLength = 50;
            this.cityComboBox.Name = "cityComboBox";
            this.cityComboBox.Size = new System.Drawing.Size(300, 22);
            this.cityComboBox.TabIndex = 2;
            // 
            // tabControl
            // 
            this.tabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl.Controls.Add(this.tabEmployeesPage);
            this.tabControl.Controls.Add(this.tabNotesPage);
            this.tabControl.Location = new System.Drawing.Point(8, 138);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(604, 294);
            this.tabControl.TabIndex = 3;
            // 
            // tabEmployeesPage
            // 
            this.tabEmployeesPage.Controls.Add(this.employeesGrid);
            this.tabEmployeesPage.Location = new System.Drawing.Point(4, 25);
            this.tabEmployeesPage.Name = "tabEmployeesPage";
            this.tabEmployeesPage.Padding = new System.Windows.Forms.Padding(3);
            this.tabEmployeesPage.Size = new System.Drawing.Size(596, 265);
            this.tabEmployeesPage.TabIndex = 0;
            this.tabEmployeesPage.Text = "Υπάλληλοι";
            this.tabEmployeesPage.UseVisualStyleBackColor = true;
            // 
            // employeesGrid
            // 
            this.employeesGrid.AllowUserToAddRows = false;
            this.employeesGrid.AllowUserToDeleteRows = false;
            this.employeesGrid.AutoGenerateColumns = false;
            this.employeesGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.fullNameColumn,
            this.specialityColumn,
            this.workPhoneColumn,
            this.emailColumn});
            this.employeesGrid.DataSource = this.employeesBindingSource;
            this.employeesGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.employeesGrid.Location = new System.Drawing.Point(3, 3);
            this.employeesGrid.Name = "employeesGrid";
            this.employeesGrid.ReadOnly = true;
            this.employeesGrid.RowHeadersVisible = false;
            this.employeesGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.employeesGrid.Size = new System.Drawing.Size(590, 259);
            this.employeesGrid.TabIndex = 0;
            // 
            // fullNameColumn
            // 
            this.fullNameColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.fullNameColumn.DataPropertyName = "FullName";
            this.fullNameColumn.HeaderText = "Ονοματεπώνυμο";
            this.fullNameColumn.Name = "fullNameColumn";
            this.fullNameColumn.ReadOnly = true;
            // 
            // specialityColumn
            // 
            this.specialityColumn.DataPropertyName = "Speciality";
            this.specialityColumn.HeaderText = "Ειδικότητα";
            this.specialityColumn.Name = "specialityColumn";
            this.specialityColumn.ReadOnly = true;
            this.specialityColumn.Width = 120;
            // 
            // workPhoneColumn
            // 
            this.workPhoneColumn.DataPropertyName = "WorkPhone";
            this.workPhoneColumn.HeaderText = "Τηλέφωνο";
            this.workPhoneColumn.Name = "workPhoneColumn";
            this.workPhoneColumn.ReadOnly = true;
            this.workPhoneColumn.Width = 110;
            // 
            // emailColumn
            // 
            this.emailColumn.DataPropertyName = "Email";
            this.emailColumn.HeaderText = "Email";
            this.emailColumn.Name = "emailColumn";
            this.emailColumn.ReadOnly = true;
            this.emailColumn.Width = 150;
            // 
            // tabNotesPage
            // 
            this.tabNotesPage.Controls.Add(this.removeNoteBtn);
            this.tabNotesPage.Controls.Add(this.notesGrid);
            this.tabNotesPage.Location = new System.Drawing.Point(4, 25);
            this.tabNotesPage.Name = "tabNotesPage";
            this.tabNotesPage.Padding = new System.Windows.Forms.Padding(3);
            this.tabNotesPage.Size = new System.Drawing.Size(596, 265);
            this.tabNotesPage.TabIndex = 1;
            this.tabNotesPage.Text = "Σημειώσεις";
            this.tabNotesPage.UseVisualStyleBackColor = true;
            // 
            // removeNoteBtn
            // 
            this.removeNoteBtn.Location = new System.Drawing.Point(6, 6);
            this.removeNoteBtn.Name = "removeNoteBtn";
            this.removeNoteBtn.Size = new System.Drawing.Size(160, 28);
            this.removeNoteBtn.TabIndex = 0;
            this.removeNoteBtn.Text = "Αφαίρεση από το τμήμα";
            this.removeNoteBtn.UseVisualStyleBackColor = true;
            this.removeNoteBtn.Click += new System.EventHandler(this.removeNoteBtn_Click);
            // 
            // notesGrid
            // 
            this.notesGrid.AllowUserToAddRows = false;
            this.notesGrid.AllowUserToDeleteRows = false;
            this.notesGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.notesGrid.AutoGenerateColumns = false;
            this.notesGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.noteColumn});
            this.notesGrid.DataSource = this.concernsBindingSource;
            this.notesGrid.Location = new System.Drawing.Point(6, 40);
            this.notesGrid.MultiSelect = false;
            this.notesGrid.Name = "notesGrid";
            this.notesGrid.ReadOnly = true;
            this.notesGrid.RowHeadersVisible = false;
            this.notesGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.notesGrid.Size = new System.Drawing.Size(584, 219);
            this.notesGrid.TabIndex = 1;
            // 
            // noteColumn
            // 
            this.noteColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.noteColumn.DataPropertyName = "Note";
            this.noteColumn.HeaderText = "Σημείωση";
            this.noteColumn.Name = "noteColumn";
            this.noteColumn.ReadOnly = true;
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
            this.deleteCmd,
            this.previewCmd,
            this.printCmd,
            this.pageSetupCmd});
            this.commandManager.CommandsStyle = Janus.Windows.UI.CommandBars.CommandStyle.TextImage;
            this.commandManager.ContainerControl = this;
            this.commandManager.Id = new System.Guid("8e2f4a61-7c93-4b0d-b5e2-913a6d0c27f4");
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
            Delete1,
            Separator1,
            Preview1,
            Print1,
            PageSetup1});
            this.uiCommandBar1.Key = "Menu";
            this.uiCommandBar1.Location = new System.Drawing.Point(0, 0);
            this.uiCommandBar1.Name = "uiCommandBar1";
            this.uiCommandBar1.RowIndex = 0;
            this.uiCommandBar1.Size = new System.Drawing.Size(620, 26);
            this.uiCommandBar1.Text = "Menu";
            // 
            // SaveAndClose1
            // 
            SaveAndClose1.Key = "SaveAndClose";
            SaveAndClose1.Name = "SaveAndClose1";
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
            // saveAndCloseCmd
            // 
            this.saveAndCloseCmd.Key = "SaveAndClose";
            this.saveAndCloseCmd.Name = "saveAndCloseCmd";
            this.saveAndCloseCmd.Shortcut = System.Windows.Forms.Shortcut.F12;
            this.saveAndCloseCmd.Text = "Αποθήκευση && Κλείσιμο";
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
            this.TopRebar1.Size = new System.Drawing.Size(620, 26);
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
            // DepartmentForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(620, 440);
            this.Controls.Add(nameLabel);
            this.Controls.Add(this.nameTextBox);
            this.Controls.Add(regionLabel);
            this.Controls.Add(this.regionComboBox);
            this.Controls.Add(cityLabel);
            this.Controls.Add(this.cityComboBox);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.TopRebar1);
            this.KeyPreview = true;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(520, 360);
            this.Name = "DepartmentForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Τμήμα";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DepartmentForm_FormClosing);
            this.Shown += new System.EventHandler(this.DepartmentForm_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DepartmentForm_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DepartmentForm_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.departmentsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.organizerDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.employeesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.concernsBindingSource)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.tabEmployeesPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.employeesGrid)).EndInit();
            this.tabNotesPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.notesGrid)).EndInit();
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
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.BindingSource departmentsBindingSource;
        private OrganizerDataSet organizerDataSet;
        private System.Windows.Forms.BindingSource employeesBindingSource;
        private System.Windows.Forms.BindingSource concernsBindingSource;
        private System.Windows.Forms.TextBox nameTextBox;
        private System.Windows.Forms.ComboBox regionComboBox;
        private System.Windows.Forms.ComboBox cityComboBox;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabEmployeesPage;
        private System.Windows.Forms.DataGridView employeesGrid;
        private System.Windows.Forms.DataGridViewTextBoxColumn fullNameColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn specialityColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn workPhoneColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn emailColumn;
        private System.Windows.Forms.TabPage tabNotesPage;
        private System.Windows.Forms.Button removeNoteBtn;
        private System.Windows.Forms.DataGridView notesGrid;
        private System.Windows.Forms.DataGridViewTextBoxColumn noteColumn;
        private C1.C1Report.C1Report report;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private Janus.Windows.UI.CommandBars.UICommandManager commandManager;
        private Janus.Windows.UI.CommandBars.UIRebar BottomRebar1;
        private Janus.Windows.UI.CommandBars.UICommandBar uiCommandBar1;
        private Janus.Windows.UI.CommandBars.UICommand saveAndCloseCmd;
        private Janus.Windows.UI.CommandBars.UICommand deleteCmd;
        private Janus.Windows.UI.CommandBars.UICommand previewCmd;
        private Janus.Windows.UI.CommandBars.UICommand printCmd;
        private Janus.Windows.UI.CommandBars.UICommand pageSetupCmd;
        private Janus.Windows.UI.CommandBars.UIRebar LeftRebar1;
        private Janus.Windows.UI.CommandBars.UIRebar RightRebar1;
        private Janus.Windows.UI.CommandBars.UIRebar TopRebar1;
        private Janus.Windows.Common.VisualStyleManager visualStyleManager;
    }
}
