namespace Organizer
{
    partial class CalendarEventForm
    {
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Janus.Windows.UI.CommandBars.UICommand SaveAndClose1;
            Janus.Windows.UI.CommandBars.UICommand Delete1;
            Janus.Windows.UI.CommandBars.UICommand Separator1;
            Janus.Windows.UI.CommandBars.UICommand Recurrence1;
            Janus.Windows.UI.CommandBars.UICommand Separator2;
            Janus.Windows.UI.CommandBars.UICommand Preview1;
            Janus.Windows.UI.CommandBars.UICommand Print1;
            Janus.Windows.UI.CommandBars.UICommand PageSetup1;
            System.Windows.Forms.Label subjectLbl;
            System.Windows.Forms.Label startLbl;
            System.Windows.Forms.Label endLbl;
            System.Windows.Forms.Label ownerLbl;
            System.Windows.Forms.Label categoryLbl;
            System.Windows.Forms.Label descriptionLbl;
            Janus.Windows.Common.JanusColorScheme janusColorScheme1 = new Janus.Windows.Common.JanusColorScheme();
            Janus.Windows.Common.JanusColorScheme janusColorScheme2 = new Janus.Windows.Common.JanusColorScheme();
            Janus.Windows.Common.JanusColorScheme janusColorScheme3 = new Janus.Windows.Common.JanusColorScheme();
            Janus.Windows.Common.JanusColorScheme janusColorScheme4 = new Janus.Windows.Common.JanusColorScheme();
            Janus.Windows.Common.JanusColorScheme janusColorScheme5 = new Janus.Windows.Common.JanusColorScheme();
            Janus.Windows.Common.JanusColorScheme janusColorScheme6 = new Janus.Windows.Common.JanusColorScheme();
            Janus.Windows.Common.JanusColorScheme janusColorScheme7 = new Janus.Windows.Common.JanusColorScheme();
            Janus.Windows.Common.JanusColorScheme janusColorScheme8 = new Janus.Windows.Common.JanusColorScheme();
            this.commandManager = new Janus.Windows.UI.CommandBars.UICommandManager(this.components);
            this.BottomRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.uiCommandBar1 = new Janus.Windows.UI.CommandBars.UICommandBar();
            this.saveAndCloseCmd = new Janus.Windows.UI.CommandBars.UICommand("SaveAndClose");
            this.deleteCmd = new Janus.Windows.UI.CommandBars.UICommand("Delete");
            this.recurrenceCmd = new Janus.Windows.UI.CommandBars.UICommand("Recurrence");
            this.previewCmd = new Janus.Windows.UI.CommandBars.UICommand("Preview");
            this.printCmd = new Janus.Windows.UI.CommandBars.UICommand("Print");
            this.pageSetupCmd = new Janus.Windows.UI.CommandBars.UICommand("PageSetup");
            this.LeftRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.RightRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.TopRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.visualStyleManager = new Janus.Windows.Common.VisualStyleManager(this.components);
            this.ownersBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.employeesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.contactsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.categoriesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.subjectTxtBox = new System.Windows.Forms.TextBox();
            this.startDatePick = new System.Windows.Forms.DateTimePicker();
            this.startTimePick = new System.Windows.Forms.DateTimePicker();
            this.endDatePick = new System.Windows.Forms.DateTimePicker();
            this.endTimePick = new System.Windows.Forms.DateTimePicker();
            this.recurrenceLbl = new System.Windows.Forms.Label();
            this.ownerCmbBox = new System.Windows.Forms.ComboBox();
            this.categoryCmbBox = new System.Windows.Forms.ComboBox();
            this.reminderChkBox = new System.Windows.Forms.CheckBox();
            this.reminderCmbBox = new System.Windows.Forms.ComboBox();
            this.descriptionTxtBox = new System.Windows.Forms.TextBox();
            this.participantsGrpBox = new System.Windows.Forms.GroupBox();
            this.participantsListView = new System.Windows.Forms.ListView();
            this.nameColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.kindColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.employeeCmbBox = new System.Windows.Forms.ComboBox();
            this.addEmployeeBtn = new System.Windows.Forms.Button();
            this.contactCmbBox = new System.Windows.Forms.ComboBox();
            this.addContactBtn = new System.Windows.Forms.Button();
            this.removeParticipantBtn = new System.Windows.Forms.Button();
            this.report = new C1.C1Report.C1Report();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            SaveAndClose1 = new Janus.Windows.UI.CommandBars.UICommand("SaveAndClose");
            Delete1 = new Janus.Windows.UI.CommandBars.UICommand("Delete");
            Separator1 = new Janus.Windows.UI.CommandBars.UICommand("Separator");
            Recurrence1 = new Janus.Windows.UI.CommandBars.UICommand("Recurrence");
            Separator2 = new Janus.Windows.UI.CommandBars.UICommand("Separator");
            Preview1 = new Janus.Windows.UI.CommandBars.UICommand("Preview");
            Print1 = new Janus.Windows.UI.CommandBars.UICommand("Print");
            PageSetup1 = new Janus.Windows.UI.CommandBars.UICommand("PageSetup");
            subjectLbl = new System.Windows.Forms.Label();
            startLbl = new System.Windows.Forms.Label();
            endLbl = new System.Windows.Forms.Label();
            ownerLbl = new System.Windows.Forms.Label();
            categoryLbl = new System.Windows.Forms.Label();
            descriptionLbl = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.commandManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BottomRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiCommandBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TopRebar1)).BeginInit();
            this.TopRebar1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ownersBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.employeesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.contactsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.categoriesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.report)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.participantsGrpBox.SuspendLayout();
            this.SuspendLayout();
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
            // Recurrence1
            // 
            Recurrence1.Key = "Recurrence";
            Recurrence1.Name = "Recurrence1";
            // 
            // Separator2
            // 
            Separator2.CommandType = Janus.Windows.UI.CommandBars.CommandType.Separator;
            Separator2.Key = "Separator";
            Separator2.Name = "Separator2";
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
            // commandManager
            // 
            this.commandManager.BottomRebar = this.BottomRebar1;
            this.commandManager.CommandBars.AddRange(new Janus.Windows.UI.CommandBars.UICommandBar[] {
            this.uiCommandBar1});
            this.commandManager.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.saveAndCloseCmd,
            this.deleteCmd,
            this.recurrenceCmd,
            this.previewCmd,
            this.printCmd,
            this.pageSetupCmd});
            this.commandManager.CommandsStyle = Janus.Windows.UI.CommandBars.CommandStyle.TextImage;
            this.commandManager.ContainerControl = this;
            this.commandManager.EditContextMenu.Key = "";
            this.commandManager.Id = new System.Guid("3f0c7a52-6d1e-4b8a-9e47-2c5b8d1f0a63");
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
            // uiCommandBar1
            // 
            this.uiCommandBar1.CommandBarType = Janus.Windows.UI.CommandBars.CommandBarType.Menu;
            this.uiCommandBar1.CommandManager = this.commandManager;
            this.uiCommandBar1.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            SaveAndClose1,
            Delete1,
            Separator1,
            Recurrence1,
            Separator2,
            Preview1,
            Print1,
            PageSetup1});
            this.uiCommandBar1.Key = "Menu";
            this.uiCommandBar1.Location = new System.Drawing.Point(0, 0);
            this.uiCommandBar1.Name = "uiCommandBar1";
            this.uiCommandBar1.OfficeColorScheme = Janus.Windows.UI.OfficeColorScheme.Blue;
            this.uiCommandBar1.RowIndex = 0;
            this.uiCommandBar1.Size = new System.Drawing.Size(640, 22);
            this.uiCommandBar1.Text = "Menu";
            // 
            // saveAndCloseCmd
            // 
            this.saveAndCloseCmd.Key = "SaveAndClose";
            this.saveAndCloseCmd.Name = "saveAndCloseCmd";
            this.saveAndCloseCmd.Text = "Αποθήκευση && Κλείσιμο";
            // 
            // deleteCmd
            // 
            this.deleteCmd.Key = "Delete";
            this.deleteCmd.Name = "deleteCmd";
            this.deleteCmd.Text = "Διαγραφή";
            // 
            // recurrenceCmd
            // 
            this.recurrenceCmd.Key = "Recurrence";
            this.recurrenceCmd.Name = "recurrenceCmd";
            this.recurrenceCmd.Text = "Επανάληψη";
            this.recurrenceCmd.ToolTipText = "Επανάληψη του συμβάντος";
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
            this.pageSetupCmd.ToolTipText = "Ρύθμιση Σελίδας";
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
            this.uiCommandBar1});
            this.TopRebar1.CommandManager = this.commandManager;
            this.TopRebar1.Controls.Add(this.uiCommandBar1);
            this.TopRebar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.TopRebar1.Location = new System.Drawing.Point(0, 0);
            this.TopRebar1.Name = "TopRebar1";
            this.TopRebar1.OfficeColorScheme = Janus.Windows.UI.OfficeColorScheme.Blue;
            this.TopRebar1.Size = new System.Drawing.Size(640, 22);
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
            // ownersBindingSource, employeesBindingSource, contactsBindingSource,
            // categoriesBindingSource: bound to DataSystem.DataSet by the constructor.
            // 
            // subjectLbl
            // 
            subjectLbl.AutoSize = true;
            subjectLbl.Location = new System.Drawing.Point(12, 40);
            subjectLbl.Name = "subjectLbl";
            subjectLbl.Size = new System.Drawing.Size(40, 13);
            subjectLbl.TabIndex = 0;
            subjectLbl.Text = "Θέμα:";
            // 
            // subjectTxtBox
            // 
            this.subjectTxtBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.subjectTxtBox.Location = new System.Drawing.Point(110, 37);
            this.subjectTxtBox.MaxLength = 255;
            this.subjectTxtBox.Name = "subjectTxtBox";
            this.subjectTxtBox.Size = new System.Drawing.Size(510, 20);
            this.subjectTxtBox.TabIndex = 1;
            // 
            // startLbl
            // 
            startLbl.AutoSize = true;
            startLbl.Location = new System.Drawing.Point(12, 71);
            startLbl.Name = "startLbl";
            startLbl.Size = new System.Drawing.Size(50, 13);
            startLbl.TabIndex = 2;
            startLbl.Text = "Έναρξη:";
            // 
            // startDatePick
            // 
            this.startDatePick.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.startDatePick.Location = new System.Drawing.Point(110, 67);
            this.startDatePick.Name = "startDatePick";
            this.startDatePick.Size = new System.Drawing.Size(120, 20);
            this.startDatePick.TabIndex = 3;
            // 
            // startTimePick
            // 
            this.startTimePick.CustomFormat = "HH:mm";
            this.startTimePick.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.startTimePick.Location = new System.Drawing.Point(236, 67);
            this.startTimePick.Name = "startTimePick";
            this.startTimePick.ShowUpDown = true;
            this.startTimePick.Size = new System.Drawing.Size(80, 20);
            this.startTimePick.TabIndex = 4;
            // 
            // endLbl
            // 
            endLbl.AutoSize = true;
            endLbl.Location = new System.Drawing.Point(12, 101);
            endLbl.Name = "endLbl";
            endLbl.Size = new System.Drawing.Size(35, 13);
            endLbl.TabIndex = 5;
            endLbl.Text = "Λήξη:";
            // 
            // endDatePick
            // 
            this.endDatePick.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.endDatePick.Location = new System.Drawing.Point(110, 97);
            this.endDatePick.Name = "endDatePick";
            this.endDatePick.Size = new System.Drawing.Size(120, 20);
            this.endDatePick.TabIndex = 6;
            // 
            // endTimePick
            // 
            this.endTimePick.CustomFormat = "HH:mm";
            this.endTimePick.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.endTimePick.Location = new System.Drawing.Point(236, 97);
            this.endTimePick.Name = "endTimePick";
            this.endTimePick.ShowUpDown = true;
            this.endTimePick.Size = new System.Drawing.Size(80, 20);
            this.endTimePick.TabIndex = 7;
            // 
            // ownerLbl
            // 
            ownerLbl.AutoSize = true;
            ownerLbl.Location = new System.Drawing.Point(340, 71);
            ownerLbl.Name = "ownerLbl";
            ownerLbl.Size = new System.Drawing.Size(63, 13);
            ownerLbl.TabIndex = 8;
            ownerLbl.Text = "Υπάλληλος:";
            // 
            // ownerCmbBox
            // 
            this.ownerCmbBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ownerCmbBox.DisplayMember = "FullName";
            this.ownerCmbBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ownerCmbBox.Location = new System.Drawing.Point(430, 67);
            this.ownerCmbBox.Name = "ownerCmbBox";
            this.ownerCmbBox.Size = new System.Drawing.Size(190, 21);
            this.ownerCmbBox.TabIndex = 9;
            this.ownerCmbBox.ValueMember = "EmployeeID";
            // 
            // categoryLbl
            // 
            categoryLbl.AutoSize = true;
            categoryLbl.Location = new System.Drawing.Point(340, 101);
            categoryLbl.Name = "categoryLbl";
            categoryLbl.Size = new System.Drawing.Size(60, 13);
            categoryLbl.TabIndex = 10;
            categoryLbl.Text = "Κατηγορία:";
            // 
            // categoryCmbBox
            // 
            this.categoryCmbBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.categoryCmbBox.DisplayMember = "CategoryName";
            this.categoryCmbBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.categoryCmbBox.Location = new System.Drawing.Point(430, 97);
            this.categoryCmbBox.Name = "categoryCmbBox";
            this.categoryCmbBox.Size = new System.Drawing.Size(190, 21);
            this.categoryCmbBox.TabIndex = 11;
            this.categoryCmbBox.ValueMember = "CalendarEventCategoryID";
            // 
            // recurrenceLbl
            // 
            this.recurrenceLbl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.recurrenceLbl.ForeColor = System.Drawing.Color.SteelBlue;
            this.recurrenceLbl.Location = new System.Drawing.Point(110, 125);
            this.recurrenceLbl.Name = "recurrenceLbl";
            this.recurrenceLbl.Size = new System.Drawing.Size(510, 28);
            this.recurrenceLbl.TabIndex = 12;
            // 
            // reminderChkBox
            // 
            this.reminderChkBox.AutoSize = true;
            this.reminderChkBox.Location = new System.Drawing.Point(12, 160);
            this.reminderChkBox.Name = "reminderChkBox";
            this.reminderChkBox.Size = new System.Drawing.Size(86, 17);
            this.reminderChkBox.TabIndex = 13;
            this.reminderChkBox.Text = "Υπενθύμιση:";
            this.reminderChkBox.CheckedChanged += new System.EventHandler(this.reminderChkBox_CheckedChanged);
            // 
            // reminderCmbBox
            // 
            this.reminderCmbBox.DisplayMember = "Text";
            this.reminderCmbBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.reminderCmbBox.Location = new System.Drawing.Point(110, 158);
            this.reminderCmbBox.Name = "reminderCmbBox";
            this.reminderCmbBox.Size = new System.Drawing.Size(120, 21);
            this.reminderCmbBox.TabIndex = 14;
            // 
            // descriptionLbl
            // 
            descriptionLbl.AutoSize = true;
            descriptionLbl.Location = new System.Drawing.Point(12, 190);
            descriptionLbl.Name = "descriptionLbl";
            descriptionLbl.Size = new System.Drawing.Size(63, 13);
            descriptionLbl.TabIndex = 15;
            descriptionLbl.Text = "Περιγραφή:";
            // 
            // descriptionTxtBox
            // 
            this.descriptionTxtBox.AcceptsReturn = true;
            this.descriptionTxtBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.descriptionTxtBox.Location = new System.Drawing.Point(12, 208);
            this.descriptionTxtBox.MaxLength = 10000;
            this.descriptionTxtBox.Multiline = true;
            this.descriptionTxtBox.Name = "descriptionTxtBox";
            this.descriptionTxtBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.descriptionTxtBox.Size = new System.Drawing.Size(608, 120);
            this.descriptionTxtBox.TabIndex = 16;
            // 
            // participantsGrpBox
            // 
            this.participantsGrpBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.participantsGrpBox.Controls.Add(this.participantsListView);
            this.participantsGrpBox.Controls.Add(this.employeeCmbBox);
            this.participantsGrpBox.Controls.Add(this.addEmployeeBtn);
            this.participantsGrpBox.Controls.Add(this.contactCmbBox);
            this.participantsGrpBox.Controls.Add(this.addContactBtn);
            this.participantsGrpBox.Controls.Add(this.removeParticipantBtn);
            this.participantsGrpBox.Location = new System.Drawing.Point(12, 338);
            this.participantsGrpBox.Name = "participantsGrpBox";
            this.participantsGrpBox.Size = new System.Drawing.Size(608, 206);
            this.participantsGrpBox.TabIndex = 17;
            this.participantsGrpBox.TabStop = false;
            this.participantsGrpBox.Text = "Συμμετέχοντες";
            // 
            // participantsListView
            // 
            this.participantsListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.participantsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.nameColumnHeader,
            this.kindColumnHeader});
            this.participantsListView.FullRowSelect = true;
            this.participantsListView.HideSelection = false;
            this.participantsListView.Location = new System.Drawing.Point(10, 20);
            this.participantsListView.Name = "participantsListView";
            this.participantsListView.Size = new System.Drawing.Size(380, 176);
            this.participantsListView.TabIndex = 0;
            this.participantsListView.View = System.Windows.Forms.View.Details;
            // 
            // nameColumnHeader
            // 
            this.nameColumnHeader.Text = "Όνομα";
            this.nameColumnHeader.Width = 250;
            // 
            // kindColumnHeader
            // 
            this.kindColumnHeader.Text = "Είδος";
            this.kindColumnHeader.Width = 100;
            // 
            // employeeCmbBox
            // 
            this.employeeCmbBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.employeeCmbBox.DisplayMember = "FullName";
            this.employeeCmbBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.employeeCmbBox.Location = new System.Drawing.Point(400, 20);
            this.employeeCmbBox.Name = "employeeCmbBox";
            this.employeeCmbBox.Size = new System.Drawing.Size(198, 21);
            this.employeeCmbBox.TabIndex = 1;
            this.employeeCmbBox.ValueMember = "EmployeeID";
            // 
            // addEmployeeBtn
            // 
            this.addEmployeeBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.addEmployeeBtn.Location = new System.Drawing.Point(400, 46);
            this.addEmployeeBtn.Name = "addEmployeeBtn";
            this.addEmployeeBtn.Size = new System.Drawing.Size(198, 23);
            this.addEmployeeBtn.TabIndex = 2;
            this.addEmployeeBtn.Text = "Προσθήκη Υπαλλήλου";
            this.addEmployeeBtn.Click += new System.EventHandler(this.addEmployeeBtn_Click);
            // 
            // contactCmbBox
            // 
            this.contactCmbBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.contactCmbBox.DisplayMember = "FullName";
            this.contactCmbBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.contactCmbBox.Location = new System.Drawing.Point(400, 84);
            this.contactCmbBox.Name = "contactCmbBox";
            this.contactCmbBox.Size = new System.Drawing.Size(198, 21);
            this.contactCmbBox.TabIndex = 3;
            this.contactCmbBox.ValueMember = "ContactID";
            // 
            // addContactBtn
            // 
            this.addContactBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.addContactBtn.Location = new System.Drawing.Point(400, 110);
            this.addContactBtn.Name = "addContactBtn";
            this.addContactBtn.Size = new System.Drawing.Size(198, 23);
            this.addContactBtn.TabIndex = 4;
            this.addContactBtn.Text = "Προσθήκη Επαφής";
            this.addContactBtn.Click += new System.EventHandler(this.addContactBtn_Click);
            // 
            // removeParticipantBtn
            // 
            this.removeParticipantBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.removeParticipantBtn.Location = new System.Drawing.Point(400, 173);
            this.removeParticipantBtn.Name = "removeParticipantBtn";
            this.removeParticipantBtn.Size = new System.Drawing.Size(198, 23);
            this.removeParticipantBtn.TabIndex = 5;
            this.removeParticipantBtn.Text = "Αφαίρεση";
            this.removeParticipantBtn.Click += new System.EventHandler(this.removeParticipantBtn_Click);
            // 
            // report
            // 
            this.report.ReportName = "CalendarEvent";
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // CalendarEventForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 556);
            this.Controls.Add(subjectLbl);
            this.Controls.Add(this.subjectTxtBox);
            this.Controls.Add(startLbl);
            this.Controls.Add(this.startDatePick);
            this.Controls.Add(this.startTimePick);
            this.Controls.Add(endLbl);
            this.Controls.Add(this.endDatePick);
            this.Controls.Add(this.endTimePick);
            this.Controls.Add(ownerLbl);
            this.Controls.Add(this.ownerCmbBox);
            this.Controls.Add(categoryLbl);
            this.Controls.Add(this.categoryCmbBox);
            this.Controls.Add(this.recurrenceLbl);
            this.Controls.Add(this.reminderChkBox);
            this.Controls.Add(this.reminderCmbBox);
            this.Controls.Add(descriptionLbl);
            this.Controls.Add(this.descriptionTxtBox);
            this.Controls.Add(this.participantsGrpBox);
            this.Controls.Add(this.TopRebar1);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(600, 520);
            this.Name = "CalendarEventForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Συμβάν";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CalendarEventForm_FormClosing);
            this.Shown += new System.EventHandler(this.CalendarEventForm_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CalendarEventForm_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CalendarEventForm_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.commandManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BottomRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiCommandBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TopRebar1)).EndInit();
            this.TopRebar1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ownersBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.employeesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.contactsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.categoriesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.report)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.participantsGrpBox.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Janus.Windows.UI.CommandBars.UICommandManager commandManager;
        private Janus.Windows.UI.CommandBars.UIRebar BottomRebar1;
        private Janus.Windows.UI.CommandBars.UIRebar LeftRebar1;
        private Janus.Windows.UI.CommandBars.UIRebar RightRebar1;
        private Janus.Windows.UI.CommandBars.UIRebar TopRebar1;
        private Janus.Windows.UI.CommandBars.UICommandBar uiCommandBar1;
        private Janus.Windows.UI.CommandBars.UICommand saveAndCloseCmd;
        private Janus.Windows.UI.CommandBars.UICommand deleteCmd;
        private Janus.Windows.UI.CommandBars.UICommand recurrenceCmd;
        private Janus.Windows.UI.CommandBars.UICommand previewCmd;
        private Janus.Windows.UI.CommandBars.UICommand printCmd;
        private Janus.Windows.UI.CommandBars.UICommand pageSetupCmd;
        private Janus.Windows.Common.VisualStyleManager visualStyleManager;
        private System.Windows.Forms.BindingSource ownersBindingSource;
        private System.Windows.Forms.BindingSource employeesBindingSource;
        private System.Windows.Forms.BindingSource contactsBindingSource;
        private System.Windows.Forms.BindingSource categoriesBindingSource;
        private System.Windows.Forms.TextBox subjectTxtBox;
        private System.Windows.Forms.DateTimePicker startDatePick;
        private System.Windows.Forms.DateTimePicker startTimePick;
        private System.Windows.Forms.DateTimePicker endDatePick;
        private System.Windows.Forms.DateTimePicker endTimePick;
        private System.Windows.Forms.Label recurrenceLbl;
        private System.Windows.Forms.ComboBox ownerCmbBox;
        private System.Windows.Forms.ComboBox categoryCmbBox;
        private System.Windows.Forms.CheckBox reminderChkBox;
        private System.Windows.Forms.ComboBox reminderCmbBox;
        private System.Windows.Forms.TextBox descriptionTxtBox;
        private System.Windows.Forms.GroupBox participantsGrpBox;
        private System.Windows.Forms.ListView participantsListView;
        private System.Windows.Forms.ColumnHeader nameColumnHeader;
        private System.Windows.Forms.ColumnHeader kindColumnHeader;
        private System.Windows.Forms.ComboBox employeeCmbBox;
        private System.Windows.Forms.Button addEmployeeBtn;
        private System.Windows.Forms.ComboBox contactCmbBox;
        private System.Windows.Forms.Button addContactBtn;
        private System.Windows.Forms.Button removeParticipantBtn;
        private C1.C1Report.C1Report report;
        private System.Windows.Forms.ErrorProvider errorProvider;
    }
}
