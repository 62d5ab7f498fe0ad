namespace Organizer
{
    partial class NoteForm
    {
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Janus.Windows.UI.CommandBars.UICommand SaveClose1;
            Janus.Windows.UI.CommandBars.UICommand Delete1;
            Janus.Windows.UI.CommandBars.UICommand Separator1;
            Janus.Windows.UI.CommandBars.UICommand Preview1;
            Janus.Windows.UI.CommandBars.UICommand Print1;
            Janus.Windows.UI.CommandBars.UICommand PageSetup1;
            System.Windows.Forms.Label label1;
            System.Windows.Forms.Label label2;
            Janus.Windows.UI.CommandBars.UICommand SaveAndNew1;
            System.Windows.Forms.Label importanceLabel;
            System.Windows.Forms.Label label3;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NoteForm));
            Janus.Windows.Common.JanusColorScheme janusColorScheme1 = new Janus.Windows.Common.JanusColorScheme();
            Janus.Windows.Common.JanusColorScheme janusColorScheme2 = new Janus.Windows.Common.JanusColorScheme();
            Janus.Windows.Common.JanusColorScheme janusColorScheme3 = new Janus.Windows.Common.JanusColorScheme();
            Janus.Windows.Common.JanusColorScheme janusColorScheme4 = new Janus.Windows.Common.JanusColorScheme();
            Janus.Windows.Common.JanusColorScheme janusColorScheme5 = new Janus.Windows.Common.JanusColorScheme();
            Janus.Windows.Common.JanusColorScheme janusColorScheme6 = new Janus.Windows.Common.JanusColorScheme();
            Janus.Windows.Common.JanusColorScheme janusColorScheme7 = new Janus.Windows.Common.JanusColorScheme();
            Janus.Windows.Common.JanusColorScheme janusColorScheme8 = new Janus.Windows.Common.JanusColorScheme();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem1 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem2 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem3 = new Janus.Windows.EditControls.UIComboBoxItem();
            this.commandManager = new Janus.Windows.UI.CommandBars.UICommandManager(this.components);
            this.BottomRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.uiCommandBar1 = new Janus.Windows.UI.CommandBars.UICommandBar();
            this.SaveClose = new Janus.Windows.UI.CommandBars.UICommand("SaveAndClose");
            this.deleteCmd = new Janus.Windows.UI.CommandBars.UICommand("Delete");
            this.previewCmd = new Janus.Windows.UI.CommandBars.UICommand("Preview");
            this.printCmd = new Janus.Windows.UI.CommandBars.UICommand("Print");
            this.pageSetupCmd = new Janus.Windows.UI.CommandBars.UICommand("PageSetup");
            this.previousCmd = new Janus.Windows.UI.CommandBars.UICommand("Previous");
            this.nextCmd = new Janus.Windows.UI.CommandBars.UICommand("Next");
            this.saveAndNewCmd = new Janus.Windows.UI.CommandBars.UICommand("SaveAndNew");
            this.LeftRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.RightRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.TopRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.visualStyleManager = new Janus.Windows.Common.VisualStyleManager(this.components);
            this.organizerDataSet = new Organizer.OrganizerDataSet();
            this.notesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.noteTextBox = new System.Windows.Forms.TextBox();
            this.creationDateLabel1 = new System.Windows.Forms.Label();
            this.lastModificationDateLabel1 = new System.Windows.Forms.Label();
            this.report = new C1.C1Report.C1Report();
            this.importanceCmbBox = new Janus.Windows.EditControls.UIComboBox();
            this.concernsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.departmentsTreeView = new System.Windows.Forms.TreeView();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.label24 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            SaveClose1 = new Janus.Windows.UI.CommandBars.UICommand("SaveAndClose");
            Delete1 = new Janus.Windows.UI.CommandBars.UICommand("Delete");
            Separator1 = new Janus.Windows.UI.CommandBars.UICommand("Separator");
            Preview1 = new Janus.Windows.UI.CommandBars.UICommand("Preview");
            Print1 = new Janus.Windows.UI.CommandBars.UICommand("Print");
            PageSetup1 = new Janus.Windows.UI.CommandBars.UICommand("PageSetup");
            label1 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            SaveAndNew1 = new Janus.Windows.UI.CommandBars.UICommand("SaveAndNew");
            importanceLabel = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.commandManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BottomRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiCommandBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TopRebar1)).BeginInit();
            this.TopRebar1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.organizerDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.notesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.report)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.concernsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // SaveClose1
            // 
            SaveClose1.Key = "SaveAndClose";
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
            // label1
            // 
            label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(16, 259);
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
            label2.Location = new System.Drawing.Point(16, 291);
            label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(151, 20);
            label2.TabIndex = 88;
            label2.Text = "Τελευταία Επεξεργασία:";
            label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            label2.UseCompatibleTextRendering = true;
            // 
            // SaveAndNew1
            // 
            SaveAndNew1.Key = "SaveAndNew";
            SaveAndNew1.Name = "SaveAndNew1";
            // 
            // importanceLabel
            // 
            importanceLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            importanceLabel.AutoSize = true;
            importanceLabel.Location = new System.Drawing.Point(424, 228);
            importanceLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            importanceLabel.Name = "importanceLabel";
            importanceLabel.Size = new System.Drawing.Size(99, 20);
            importanceLabel.TabIndex = 88;
            importanceLabel.Text = "Σημαντικότητα:";
            importanceLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            importanceLabel.UseCompatibleTextRendering = true;
            // 
            // label3
            // 
            label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(463, 37);
            label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(61, 20);
            label3.TabIndex = 95;
            label3.Text = "Τμήματα:";
            label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            label3.UseCompatibleTextRendering = true;
            // 
            // commandManager
            // 
            this.commandManager.BottomRebar = this.BottomRebar1;
            this.commandManager.CommandBars.AddRange(new Janus.Windows.UI.CommandBars.UICommandBar[] {
            this.uiCommandBar1});
            this.commandManager.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.SaveClose,
            this.deleteCmd,
            this.previewCmd,
            this.printCmd,
            this.pageSetupCmd,
            this.previousCmd,
            this.nextCmd,
            this.saveAndNewCmd});
            this.commandManager.CommandsStyle = Janus.Windows.UI.CommandBars.CommandStyle.TextImage;
            this.commandManager.ContainerControl = this;
            this.commandManager.EditContextMenu.Key = "";
            this.commandManager.Id = new System.Guid("e5bfdd1d-9219-4173-a643-6e5ef6ca53df");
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
            SaveClose1,
            SaveAndNew1,
            Delete1,
            Separator1,
            Preview1,
            Print1,
            PageSetup1});
            this.uiCommandBar1.Key = "Menu";
            this.uiCommandBar1.Location = new System.Drawing.Point(0, 0);
            this.uiCommandBar1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.uiCommandBar1.Name = "uiCommandBar1";
            this.uiCommandBar1.OfficeColorScheme = Janus.Windows.UI.OfficeColorScheme.Blue;
            this.uiCommandBar1.RowIndex = 0;
            this.uiCommandBar1.Size = new System.Drawing.Size(725, 22);
            this.uiCommandBar1.Text = "Menu";
            // 
            // SaveClose
            // 
            this.SaveClose.Icon = ((System.Drawing.Icon)(resources.GetObject("SaveClose.Icon")));
            this.SaveClose.Key = "SaveAndClose";
            this.SaveClose.Name = "SaveClose";
            this.SaveClose.Text = "Αποθήκευση && Κλείσιμο";
            // 
            // deleteCmd
            // 
            this.deleteCmd.CommandStyle = Janus.Windows.UI.CommandBars.CommandStyle.Image;
            this.deleteCmd.Icon = ((System.Drawing.Icon)(resources.GetObject("deleteCmd.Icon")));
            this.deleteCmd.Key = "Delete";
            this.deleteCmd.Name = "deleteCmd";
            this.deleteCmd.Text = "Διαγραφή";
            // 
            // previewCmd
            // 
            this.previewCmd.Icon = ((System.Drawing.Icon)(resources.GetObject("previewCmd.Icon")));
            this.previewCmd.Key = "Preview";
            this.previewCmd.Name = "previewCmd";
            this.previewCmd.Text = "Προεπισκόπηση";
            // 
            // printCmd
            // 
            this.printCmd.Icon = ((System.Drawing.Icon)(resources.GetObject("printCmd.Icon")));
            this.printCmd.Key = "Print";
            this.printCmd.Name = "printCmd";
            this.printCmd.Text = "Εκτύπωση";
            // 
            // pageSetupCmd
            // 
            this.pageSetupCmd.CommandStyle = Janus.Windows.UI.CommandBars.CommandStyle.Image;
            this.pageSetupCmd.Icon = ((System.Drawing.Icon)(resources.GetObject("pageSetupCmd.Icon")));
            this.pageSetupCmd.Key = "PageSetup";
            this.pageSetupCmd.Name = "pageSetupCmd";
            this.pageSetupCmd.Text = "Ρύθμιση Σελίδας";
            this.pageSetupCmd.ToolTipText = "Ρύθμιση Σελίδας";
            // 
            // previousCmd
            // 
            this.previousCmd.CommandStyle = Janus.Windows.UI.CommandBars.CommandStyle.Image;
            this.previousCmd.Icon = ((System.Drawing.Icon)(resources.GetObject("previousCmd.Icon")));
            this.previousCmd.Key = "Previous";
            this.previousCmd.Name = "previousCmd";
            this.previousCmd.Text = "Προηγούμενη Σημείωση";
            this.previousCmd.ToolTipText = "Προηγούμενη Σημείωση";
            // 
            // nextCmd
            // 
            this.nextCmd.CommandStyle = Janus.Windows.UI.CommandBars.CommandStyle.Image;
            this.nextCmd.Icon = ((System.Drawing.Icon)(resources.GetObject("nextCmd.Icon")));
            this.nextCmd.Key = "Next";
            this.nextCmd.Name = "nextCmd";
            this.nextCmd.Text = "Επόμενη Σημείωση";
            this.nextCmd.ToolTipText = "Επόμενη Σημείωση";
            // 
            // saveAndNewCmd
            // 
            this.saveAndNewCmd.Icon = ((System.Drawing.Icon)(resources.GetObject("saveAndNewCmd.Icon")));
            this.saveAndNewCmd.Key = "SaveAndNew";
            this.saveAndNewCmd.Name = "saveAndNewCmd";
            this.saveAndNewCmd.Shortcut = System.Windows.Forms.Shortcut.F11;
            this.saveAndNewCmd.Text = "Αποθήκευση && Νέα";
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
            this.TopRebar1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.TopRebar1.Name = "TopRebar1";
            this.TopRebar1.OfficeColorScheme = Janus.Windows.UI.OfficeColorScheme.Blue;
            this.TopRebar1.Size = new System.Drawing.Size(725, 22);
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
            // organizerDataSet
            // 
            this.organizerDataSet.DataSetName = "OrganizerDataSet";
            this.organizerDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // notesBindingSource
            // 
            this.notesBindingSource.DataMember = "Notes";
            this.notesBindingSource.DataSource = this.organizerDataSet;
            // 
            // noteTextBox
            // 
            this.noteTextBox.AcceptsReturn = true;
            this.noteTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.noteTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.notesBindingSource, "Note", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.noteTextBox.Location = new System.Drawing.Point(16, 37);
            this.noteTextBox.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.noteTextBox.MaxLength = 10000;
            this.noteTextBox.Multiline = true;
            this.noteTextBox.Name = "noteTextBox";
            this.noteTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.noteTextBox.Size = new System.Drawing.Size(387, 209);
            this.noteTextBox.TabIndex = 0;
            // 
            // creationDateLabel1
            // 
            this.creationDateLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.creationDateLabel1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.notesBindingSource, "CreationDate", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "f"));
            this.creationDateLabel1.Location = new System.Drawing.Point(111, 259);
            this.creationDateLabel1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.creationDateLabel1.Name = "creationDateLabel1";
            this.creationDateLabel1.Size = new System.Drawing.Size(425, 21);
            this.creationDateLabel1.TabIndex = 5;
            this.creationDateLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.creationDateLabel1.UseCompatibleTextRendering = true;
            // 
            // lastModificationDateLabel1
            // 
            this.lastModificationDateLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lastModificationDateLabel1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.notesBindingSource, "LastModificationDate", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "f"));
            this.lastModificationDateLabel1.Location = new System.Drawing.Point(195, 291);
            this.lastModificationDateLabel1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lastModificationDateLabel1.Name = "lastModificationDateLabel1";
            this.lastModificationDateLabel1.Size = new System.Drawing.Size(519, 21);
            this.lastModificationDateLabel1.TabIndex = 7;
            this.lastModificationDateLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lastModificationDateLabel1.UseCompatibleTextRendering = true;
            // 
            // report
            // 
            this.report.ReportDefinition = resources.GetString("report.ReportDefinition");
            this.report.ReportName = "c1Report1";
            // 
            // importanceCmbBox
            // 
            this.importanceCmbBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.importanceCmbBox.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            this.importanceCmbBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.notesBindingSource, "Importance", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            uiComboBoxItem1.FormatStyle.Alpha = 0;
            uiComboBoxItem1.Image = ((System.Drawing.Image)(resources.GetObject("uiComboBoxItem1.Image")));
            uiComboBoxItem1.IsSeparator = false;
            uiComboBoxItem1.Text = "Υψηλή";
            uiComboBoxItem1.Value = 1;
            uiComboBoxItem2.FormatStyle.Alpha = 0;
            uiComboBoxItem2.IsSeparator = false;
            uiComboBoxItem2.Text = "Κανονική";
            uiComboBoxItem2.Value = 0;
            uiComboBoxItem3.FormatStyle.Alpha = 0;
            uiComboBoxItem3.Image = ((System.Drawing.Image)(resources.GetObject("uiComboBoxItem3.Image")));
            uiComboBoxItem3.IsSeparator = false;
            uiComboBoxItem3.Text = "Χαμηλή";
            uiComboBoxItem3.Value = -1;
            this.importanceCmbBox.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem1,
            uiComboBoxItem2,
            uiComboBoxItem3});
            this.importanceCmbBox.Location = new System.Drawing.Point(531, 224);
            this.importanceCmbBox.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.importanceCmbBox.Name = "importanceCmbBox";
            this.importanceCmbBox.Size = new System.Drawing.Size(177, 22);
            this.importanceCmbBox.TabIndex = 2;
            // 
            // concernsBindingSource
            // 
            this.concernsBindingSource.DataMember = "NotesConcerns";
            this.concernsBindingSource.DataSource = this.notesBindingSource;
            // 
            // departmentsTreeView
            // 
            this.departmentsTreeView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.departmentsTreeView.CheckBoxes = true;
            this.departmentsTreeView.FullRowSelect = true;
            this.departmentsTreeView.Indent = 15;
            this.departmentsTreeView.Location = new System.Drawing.Point(532, 37);
            this.departmentsTreeView.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.departmentsTreeView.Name = "departmentsTreeView";
            this.departmentsTreeView.ShowLines = false;
            this.departmentsTreeView.ShowRootLines = false;
            this.departmentsTreeView.Size = new System.Drawing.Size(176, 179);
            this.departmentsTreeView.TabIndex = 1;
            this.departmentsTreeView.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.departmentsTreeView_NodeMouseClick);
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // label24
            // 
            this.label24.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.label24.ForeColor = System.Drawing.Color.Orange;
            this.label24.Location = new System.Drawing.Point(16, 322);
            this.label24.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(30, 39);
            this.label24.TabIndex = 288;
            this.label24.Text = "*";
            // 
            // label33
            // 
            this.label33.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label33.AutoSize = true;
            this.label33.ForeColor = System.Drawing.Color.OrangeRed;
            this.label33.Location = new System.Drawing.Point(45, 327);
            this.label33.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(96, 16);
            this.label33.TabIndex = 287;
            this.label33.Text = "= Υποχρεωτικό";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.label13.ForeColor = System.Drawing.Color.Orange;
            this.label13.Location = new System.Drawing.Point(404, 36);
            this.label13.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(30, 39);
            this.label13.TabIndex = 289;
            this.label13.Text = "*";
            // 
            // NoteForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(725, 365);
            this.Controls.Add(this.label24);
            this.Controls.Add(this.label33);
            this.Controls.Add(this.departmentsTreeView);
            this.Controls.Add(this.importanceCmbBox);
            this.Controls.Add(importanceLabel);
            this.Controls.Add(this.lastModificationDateLabel1);
            this.Controls.Add(label2);
            this.Controls.Add(label1);
            this.Controls.Add(this.creationDateLabel1);
            this.Controls.Add(this.noteTextBox);
            this.Controls.Add(label3);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.TopRebar1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(687, 297);
            this.Name = "NoteForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Σημείωση";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.NoteForm_FormClosing);
            this.Load += new System.EventHandler(this.NoteForm_Load);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.NoteForm_HelpRequested);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.NoteForm_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NoteForm_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.commandManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BottomRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiCommandBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TopRebar1)).EndInit();
            this.TopRebar1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.organizerDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.notesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.report)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.concernsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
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
        private Janus.Windows.UI.CommandBars.UICommand SaveClose;
        private Janus.Windows.UI.CommandBars.UICommand deleteCmd;
        private Janus.Windows.UI.CommandBars.UICommand previewCmd;
        private Janus.Windows.UI.CommandBars.UICommand printCmd;
        private Janus.Windows.UI.CommandBars.UICommand pageSetupCmd;
        private System.Windows.Forms.BindingSource notesBindingSource;
        private OrganizerDataSet organizerDataSet;
        private System.Windows.Forms.TextBox noteTextBox;
        private System.Windows.Forms.Label creationDateLabel1;
        private System.Windows.Forms.Label lastModificationDateLabel1;
        private Janus.Windows.UI.CommandBars.UICommand previousCmd;
        private Janus.Windows.UI.CommandBars.UICommand nextCmd;
        private C1.C1Report.C1Report report;
        private Janus.Windows.UI.CommandBars.UICommand saveAndNewCmd;
        private Janus.Windows.EditControls.UIComboBox importanceCmbBox;
        private System.Windows.Forms.BindingSource concernsBindingSource;
        private System.Windows.Forms.TreeView departmentsTreeView;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label13;
        private Janus.Windows.Common.VisualStyleManager visualStyleManager;
    }
}
