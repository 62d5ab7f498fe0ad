namespace Organizer
{
    partial class SettingsForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            this.categoriesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.colorDialog = new System.Windows.Forms.ColorDialog();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.categoriesTabPage = new System.Windows.Forms.TabPage();
            this.calendarTabPage = new System.Windows.Forms.TabPage();
            this.generalTabPage = new System.Windows.Forms.TabPage();
            this.categoriesListBox = new System.Windows.Forms.ListBox();
            this.nameLbl = new System.Windows.Forms.Label();
            this.nameTxtBox = new System.Windows.Forms.TextBox();
            this.addBtn = new System.Windows.Forms.Button();
            this.renameBtn = new System.Windows.Forms.Button();
            this.deleteBtn = new System.Windows.Forms.Button();
            this.categoryPropertiesPnl = new System.Windows.Forms.Panel();
            this.backgroundColorLbl = new System.Windows.Forms.Label();
            this.backgroundColorPnl = new System.Windows.Forms.Panel();
            this.backgroundColorBtn = new System.Windows.Forms.Button();
            this.textColorLbl = new System.Windows.Forms.Label();
            this.textColorPnl = new System.Windows.Forms.Panel();
            this.textColorBtn = new System.Windows.Forms.Button();
            this.borderColorLbl = new System.Windows.Forms.Label();
            this.borderColorPnl = new System.Windows.Forms.Panel();
            this.borderColorBtn = new System.Windows.Forms.Button();
            this.boldChkBox = new System.Windows.Forms.CheckBox();
            this.italicChkBox = new System.Windows.Forms.CheckBox();
            this.strikeoutChkBox = new System.Windows.Forms.CheckBox();
            this.underlineChkBox = new System.Windows.Forms.CheckBox();
            this.iconLbl = new System.Windows.Forms.Label();
            this.iconPicBox = new System.Windows.Forms.PictureBox();
            this.iconBtn = new System.Windows.Forms.Button();
            this.removeIconBtn = new System.Windows.Forms.Button();
            this.dayColumnsLbl = new System.Windows.Forms.Label();
            this.dayColumnsNumBox = new System.Windows.Forms.NumericUpDown();
            this.departmentsTabPositionLbl = new System.Windows.Forms.Label();
            this.departmentsTabPositionCmbBox = new System.Windows.Forms.ComboBox();
            this.hideUniqueDepartmentTabChkBox = new System.Windows.Forms.CheckBox();
            this.hideUniqueOwnerHeaderChkBox = new System.Windows.Forms.CheckBox();
            this.reductiveDataChkBox = new System.Windows.Forms.CheckBox();
            this.minFragmentLbl = new System.Windows.Forms.Label();
            this.minFragmentNumBox = new System.Windows.Forms.NumericUpDown();
            this.maxFragmentLbl = new System.Windows.Forms.Label();
            this.maxFragmentNumBox = new System.Windows.Forms.NumericUpDown();
            this.reductiveDataNoteLbl = new System.Windows.Forms.Label();
            this.upperCaseChkBox = new System.Windows.Forms.CheckBox();
            this.inputLanguageLbl = new System.Windows.Forms.Label();
            this.inputLanguageCmbBox = new System.Windows.Forms.ComboBox();
            this.imagesFormatLbl = new System.Windows.Forms.Label();
            this.imagesFormatCmbBox = new System.Windows.Forms.ComboBox();
            this.phonesBookletPageBreakChkBox = new System.Windows.Forms.CheckBox();
            this.okBtn = new System.Windows.Forms.Button();
            this.cancelBtn = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.categoriesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iconPicBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dayColumnsNumBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.minFragmentNumBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxFragmentNumBox)).BeginInit();
            this.tabControl.SuspendLayout();
            this.categoriesTabPage.SuspendLayout();
            this.calendarTabPage.SuspendLayout();
            this.generalTabPage.SuspendLayout();
            this.categoryPropertiesPnl.SuspendLayout();
            this.SuspendLayout();
            // 
            // categoriesBindingSource
            // 
            this.categoriesBindingSource.CurrentChanged += new System.EventHandler(this.categoriesBindingSource_CurrentChanged);
            // 
            // colorDialog
            // 
            this.colorDialog.FullOpen = true;
            // 
            // openFileDialog
            // 
            this.openFileDialog.Filter = "Εικόνες|*.bmp;*.gif;*.jpg;*.jpeg;*.png;*.ico|Όλα τα αρχεία|*.*";
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.categoriesTabPage);
            this.tabControl.Controls.Add(this.calendarTabPage);
            this.tabControl.Controls.Add(this.generalTabPage);
            this.tabControl.Location = new System.Drawing.Point(12, 12);
            this.tabControl.Name = "tabControl";
            this.tabControl.Size = new System.Drawing.Size(536, 330);
            this.tabControl.TabIndex = 0;
            // 
            // categoriesTabPage
            // 
            this.categoriesTabPage.Controls.Add(this.categoriesListBox);
            this.categoriesTabPage.Controls.Add(this.nameLbl);
            this.categoriesTabPage.Controls.Add(this.nameTxtBox);
            this.categoriesTabPage.Controls.Add(this.addBtn);
            this.categoriesTabPage.Controls.Add(this.renameBtn);
            this.categoriesTabPage.Controls.Add(this.deleteBtn);
            this.categoriesTabPage.Controls.Add(this.categoryPropertiesPnl);
            this.categoriesTabPage.Name = "categoriesTabPage";
            this.categoriesTabPage.TabIndex = 0;
            this.categoriesTabPage.Text = "Κατηγορίες συμβάντων";
            this.categoriesTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.categoriesTabPage.UseVisualStyleBackColor = true;
            // 
            // calendarTabPage
            // 
            this.calendarTabPage.Controls.Add(this.dayColumnsLbl);
            this.calendarTabPage.Controls.Add(this.dayColumnsNumBox);
            this.calendarTabPage.Controls.Add(this.departmentsTabPositionLbl);
            this.calendarTabPage.Controls.Add(this.departmentsTabPositionCmbBox);
            this.calendarTabPage.Controls.Add(this.hideUniqueDepartmentTabChkBox);
            this.calendarTabPage.Controls.Add(this.hideUniqueOwnerHeaderChkBox);
            this.calendarTabPage.Controls.Add(this.reductiveDataChkBox);
            this.calendarTabPage.Controls.Add(this.minFragmentLbl);
            this.calendarTabPage.Controls.Add(this.minFragmentNumBox);
            this.calendarTabPage.Controls.Add(this.maxFragmentLbl);
            this.calendarTabPage.Controls.Add(this.maxFragmentNumBox);
            this.calendarTabPage.Controls.Add(this.reductiveDataNoteLbl);
            this.calendarTabPage.Name = "calendarTabPage";
            this.calendarTabPage.TabIndex = 1;
            this.calendarTabPage.Text = "Ημερολόγιο";
            this.calendarTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.calendarTabPage.UseVisualStyleBackColor = true;
            // 
            // generalTabPage
            // 
            this.generalTabPage.Controls.Add(this.upperCaseChkBox);
            this.generalTabPage.Controls.Add(this.inputLanguageLbl);
            this.generalTabPage.Controls.Add(this.inputLanguageCmbBox);
            this.generalTabPage.Controls.Add(this.imagesFormatLbl);
            this.generalTabPage.Controls.Add(this.imagesFormatCmbBox);
            this.generalTabPage.Controls.Add(this.phonesBookletPageBreakChkBox);
            this.generalTabPage.Name = "generalTabPage";
            this.generalTabPage.TabIndex = 2;
            this.generalTabPage.Text = "Γενικά";
            this.generalTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.generalTabPage.UseVisualStyleBackColor = true;
            // 
            // categoriesListBox
            // 
            this.categoriesListBox.Location = new System.Drawing.Point(10, 10);
            this.categoriesListBox.Name = "categoriesListBox";
            this.categoriesListBox.Size = new System.Drawing.Size(190, 280);
            this.categoriesListBox.TabIndex = 0;
            this.categoriesListBox.DataSource = this.categoriesBindingSource;
            this.categoriesListBox.DisplayMember = "CategoryName";
            this.categoriesListBox.IntegralHeight = false;
            // 
            // nameLbl
            // 
            this.nameLbl.Location = new System.Drawing.Point(215, 13);
            this.nameLbl.Name = "nameLbl";
            this.nameLbl.Size = new System.Drawing.Size(100, 20);
            this.nameLbl.TabIndex = 1;
            this.nameLbl.Text = "Όνομα:";
            // 
            // nameTxtBox
            // 
            this.nameTxtBox.Location = new System.Drawing.Point(320, 10);
            this.nameTxtBox.Name = "nameTxtBox";
            this.nameTxtBox.Size = new System.Drawing.Size(190, 23);
            this.nameTxtBox.TabIndex = 2;
            this.nameTxtBox.MaxLength = 50;
            // 
            // addBtn
            // 
            this.addBtn.Location = new System.Drawing.Point(215, 40);
            this.addBtn.Name = "addBtn";
            this.addBtn.Size = new System.Drawing.Size(95, 25);
            this.addBtn.TabIndex = 3;
            this.addBtn.Text = "Προσθήκη";
            this.addBtn.UseVisualStyleBackColor = true;
            this.addBtn.Click += new System.EventHandler(this.addBtn_Click);
            // 
            // renameBtn
            // 
            this.renameBtn.Location = new System.Drawing.Point(315, 40);
            this.renameBtn.Name = "renameBtn";
            this.renameBtn.Size = new System.Drawing.Size(95, 25);
            this.renameBtn.TabIndex = 4;
            this.renameBtn.Text = "Μετονομασία";
            this.renameBtn.UseVisualStyleBackColor = true;
            this.renameBtn.Click += new System.EventHandler(this.renameBtn_Click);
            // 
            // deleteBtn
            // 
            this.deleteBtn.Location = new System.Drawing.Point(415, 40);
            this.deleteBtn.Name = "deleteBtn";
            this.deleteBtn.Size = new System.Drawing.Size(95, 25);
            this.deleteBtn.TabIndex = 5;
            this.deleteBtn.Text = "Διαγραφή";
            this.deleteBtn.UseVisualStyleBackColor = true;
            this.deleteBtn.Click += new System.EventHandler(this.deleteBtn_Click);
            // 
            // categoryPropertiesPnl
            // 
            this.categoryPropertiesPnl.Controls.Add(this.backgroundColorLbl);
            this.categoryPropertiesPnl.Controls.Add(this.backgroundColorPnl);
            this.categoryPropertiesPnl.Controls.Add(this.backgroundColorBtn);
            this.categoryPropertiesPnl.Controls.Add(this.textColorLbl);
            this.categoryPropertiesPnl.Controls.Add(this.textColorPnl);
            this.categoryPropertiesPnl.Controls.Add(this.textColorBtn);
            this.categoryPropertiesPnl.Controls.Add(this.borderColorLbl);
            this.categoryPropertiesPnl.Controls.Add(this.borderColorPnl);
            this.categoryPropertiesPnl.Controls.Add(this.borderColorBtn);
            this.categoryPropertiesPnl.Controls.Add(this.boldChkBox);
            this.categoryPropertiesPnl.Controls.Add(this.italicChkBox);
            this.categoryPropertiesPnl.Controls.Add(this.strikeoutChkBox);
            this.categoryPropertiesPnl.Controls.Add(this.underlineChkBox);
            this.categoryPropertiesPnl.Controls.Add(this.iconLbl);
            this.categoryPropertiesPnl.Controls.Add(this.iconPicBox);
            this.categoryPropertiesPnl.Controls.Add(this.iconBtn);
            this.categoryPropertiesPnl.Controls.Add(this.removeIconBtn);
            this.categoryPropertiesPnl.Location = new System.Drawing.Point(210, 75);
            this.categoryPropertiesPnl.Name = "categoryPropertiesPnl";
            this.categoryPropertiesPnl.Size = new System.Drawing.Size(305, 215);
            this.categoryPropertiesPnl.TabIndex = 6;
            // 
            // backgroundColorLbl
            // 
            this.backgroundColorLbl.Location = new System.Drawing.Point(5, 8);
            this.backgroundColorLbl.Name = "backgroundColorLbl";
            this.backgroundColorLbl.Size = new System.Drawing.Size(150, 20);
            this.backgroundColorLbl.TabIndex = 0;
            this.backgroundColorLbl.Text = "Χρώμα φόντου:";
            // 
            // backgroundColorPnl
            // 
            this.backgroundColorPnl.Location = new System.Drawing.Point(160, 5);
            this.backgroundColorPnl.Name = "backgroundColorPnl";
            this.backgroundColorPnl.Size = new System.Drawing.Size(60, 23);
            this.backgroundColorPnl.TabIndex = 1;
            this.backgroundColorPnl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // backgroundColorBtn
            // 
            this.backgroundColorBtn.Location = new System.Drawing.Point(225, 4);
            this.backgroundColorBtn.Name = "backgroundColorBtn";
            this.backgroundColorBtn.Size = new System.Drawing.Size(75, 25);
            this.backgroundColorBtn.TabIndex = 2;
            this.backgroundColorBtn.Text = "Αλλαγή...";
            this.backgroundColorBtn.UseVisualStyleBackColor = true;
            this.backgroundColorBtn.Tag = "BackgroundColor";
            this.backgroundColorBtn.Click += new System.EventHandler(this.colorBtn_Click);
            // 
            // textColorLbl
            // 
            this.textColorLbl.Location = new System.Drawing.Point(5, 38);
            this.textColorLbl.Name = "textColorLbl";
            this.textColorLbl.Size = new System.Drawing.Size(150, 20);
            this.textColorLbl.TabIndex = 3;
            this.textColorLbl.Text = "Χρώμα κειμένου:";
            // 
            // textColorPnl
            // 
            this.textColorPnl.Location = new System.Drawing.Point(160, 35);
            this.textColorPnl.Name = "textColorPnl";
            this.textColorPnl.Size = new System.Drawing.Size(60, 23);
            this.textColorPnl.TabIndex = 4;
            this.textColorPnl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // textColorBtn
            // 
            this.textColorBtn.Location = new System.Drawing.Point(225, 34);
            this.textColorBtn.Name = "textColorBtn";
            this.textColorBtn.Size = new System.Drawing.Size(75, 25);
            this.textColorBtn.TabIndex = 5;
            this.textColorBtn.Text = "Αλλαγή...";
            this.textColorBtn.UseVisualStyleBackColor = true;
            this.textColorBtn.Tag = "TextColor";
            this.textColorBtn.Click += new System.EventHandler(this.colorBtn_Click);
            // 
            // borderColorLbl
            // 
            this.borderColorLbl.Location = new System.Drawing.Point(5, 68);
            this.borderColorLbl.Name = "borderColorLbl";
            this.borderColorLbl.Size = new System.Drawing.Size(150, 20);
            this.borderColorLbl.TabIndex = 6;
            this.borderColorLbl.Text = "Χρώμα περιγράμματος:";
            // 
            // borderColorPnl
            // 
            this.borderColorPnl.Location = new System.Drawing.Point(160, 65);
            this.borderColorPnl.Name = "borderColorPnl";
            this.borderColorPnl.Size = new System.Drawing.Size(60, 23);
            this.borderColorPnl.TabIndex = 7;
            this.borderColorPnl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // borderColorBtn
            // 
            this.borderColorBtn.Location = new System.Drawing.Point(225, 64);
            this.borderColorBtn.Name = "borderColorBtn";
            this.borderColorBtn.Size = new System.Drawing.Size(75, 25);
            this.borderColorBtn.TabIndex = 8;
            this.borderColorBtn.Text = "Αλλαγή...";
            this.borderColorBtn.UseVisualStyleBackColor = true;
            this.borderColorBtn.Tag = "BorderColor";
            this.borderColorBtn.Click += new System.EventHandler(this.colorBtn_Click);
            // 
            // boldChkBox
            // 
            this.boldChkBox.Location = new System.Drawing.Point(5, 100);
            this.boldChkBox.Name = "boldChkBox";
            this.boldChkBox.Size = new System.Drawing.Size(145, 22);
            this.boldChkBox.TabIndex = 9;
            this.boldChkBox.Text = "Έντονα";
            this.boldChkBox.Tag = "FontBold";
            this.boldChkBox.CheckedChanged += new System.EventHandler(this.fontChkBox_CheckedChanged);
            // 
            // italicChkBox
            // 
            this.italicChkBox.Location = new System.Drawing.Point(155, 100);
            this.italicChkBox.Name = "italicChkBox";
            this.italicChkBox.Size = new System.Drawing.Size(145, 22);
            this.italicChkBox.TabIndex = 10;
            this.italicChkBox.Text = "Πλάγια";
            this.italicChkBox.Tag = "FontItalic";
            this.italicChkBox.CheckedChanged += new System.EventHandler(this.fontChkBox_CheckedChanged);
            // 
            // strikeoutChkBox
            // 
            this.strikeoutChkBox.Location = new System.Drawing.Point(5, 125);
            this.strikeoutChkBox.Name = "strikeoutChkBox";
            this.strikeoutChkBox.Size = new System.Drawing.Size(145, 22);
            this.strikeoutChkBox.TabIndex = 11;
            this.strikeoutChkBox.Text = "Διακριτή διαγραφή";
            this.strikeoutChkBox.Tag = "FontStrikeout";
            this.strikeoutChkBox.CheckedChanged += new System.EventHandler(this.fontChkBox_CheckedChanged);
            // 
            // underlineChkBox
            // 
            this.underlineChkBox.Location = new System.Drawing.Point(155, 125);
            this.underlineChkBox.Name = "underlineChkBox";
            this.underlineChkBox.Size = new System.Drawing.Size(145, 22);
            this.underlineChkBox.TabIndex = 12;
            this.underlineChkBox.Text = "Υπογράμμιση";
            this.underlineChkBox.Tag = "FontUnderline";
            this.underlineChkBox.CheckedChanged += new System.EventHandler(this.fontChkBox_CheckedChanged);
            // 
            // iconLbl
            // 
            this.iconLbl.Location = new System.Drawing.Point(5, 165);
            this.iconLbl.Name = "iconLbl";
            this.iconLbl.Size = new System.Drawing.Size(80, 20);
            this.iconLbl.TabIndex = 13;
            this.iconLbl.Text = "Εικονίδιο:";
            // 
            // iconPicBox
            // 
            this.iconPicBox.Location = new System.Drawing.Point(90, 160);
            this.iconPicBox.Name = "iconPicBox";
            this.iconPicBox.Size = new System.Drawing.Size(28, 28);
            this.iconPicBox.TabIndex = 14;
            this.iconPicBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.iconPicBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.iconPicBox.TabStop = false;
            // 
            // iconBtn
            // 
            this.iconBtn.Location = new System.Drawing.Point(125, 161);
            this.iconBtn.Name = "iconBtn";
            this.iconBtn.Size = new System.Drawing.Size(85, 25);
            this.iconBtn.TabIndex = 15;
            this.iconBtn.Text = "Επιλογή...";
            this.iconBtn.UseVisualStyleBackColor = true;
            this.iconBtn.Click += new System.EventHandler(this.iconBtn_Click);
            // 
            // removeIconBtn
            // 
            this.removeIconBtn.Location = new System.Drawing.Point(215, 161);
            this.removeIconBtn.Name = "removeIconBtn";
            this.removeIconBtn.Size = new System.Drawing.Size(85, 25);
            this.removeIconBtn.TabIndex = 16;
            this.removeIconBtn.Text = "Αφαίρεση";
            this.removeIconBtn.UseVisualStyleBackColor = true;
            this.removeIconBtn.Click += new System.EventHandler(this.removeIconBtn_Click);
            // 
            // dayColumnsLbl
            // 
            this.dayColumnsLbl.Location = new System.Drawing.Point(10, 13);
            this.dayColumnsLbl.Name = "dayColumnsLbl";
            this.dayColumnsLbl.Size = new System.Drawing.Size(300, 20);
            this.dayColumnsLbl.TabIndex = 0;
            this.dayColumnsLbl.Text = "Ημέρες στην ημερήσια προβολή:";
            // 
            // dayColumnsNumBox
            // 
            this.dayColumnsNumBox.Location = new System.Drawing.Point(320, 10);
            this.dayColumnsNumBox.Name = "dayColumnsNumBox";
            this.dayColumnsNumBox.Size = new System.Drawing.Size(70, 23);
            this.dayColumnsNumBox.TabIndex = 1;
            this.dayColumnsNumBox.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.dayColumnsNumBox.Maximum = new decimal(new int[] { 7, 0, 0, 0 });
            this.dayColumnsNumBox.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // departmentsTabPositionLbl
            // 
            this.departmentsTabPositionLbl.Location = new System.Drawing.Point(10, 43);
            this.departmentsTabPositionLbl.Name = "departmentsTabPositionLbl";
            this.departmentsTabPositionLbl.Size = new System.Drawing.Size(300, 20);
            this.departmentsTabPositionLbl.TabIndex = 2;
            this.departmentsTabPositionLbl.Text = "Θέση των καρτελών των τμημάτων:";
            // 
            // departmentsTabPositionCmbBox
            // 
            this.departmentsTabPositionCmbBox.Location = new System.Drawing.Point(320, 40);
            this.departmentsTabPositionCmbBox.Name = "departmentsTabPositionCmbBox";
            this.departmentsTabPositionCmbBox.Size = new System.Drawing.Size(120, 23);
            this.departmentsTabPositionCmbBox.TabIndex = 3;
            this.departmentsTabPositionCmbBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // hideUniqueDepartmentTabChkBox
            // 
            this.hideUniqueDepartmentTabChkBox.Location = new System.Drawing.Point(10, 75);
            this.hideUniqueDepartmentTabChkBox.Name = "hideUniqueDepartmentTabChkBox";
            this.hideUniqueDepartmentTabChkBox.Size = new System.Drawing.Size(500, 22);
            this.hideUniqueDepartmentTabChkBox.TabIndex = 4;
            this.hideUniqueDepartmentTabChkBox.Text = "Απόκρυψη της καρτέλας τμήματος όταν υπάρχει μόνο ένα τμήμα";
            // 
            // hideUniqueOwnerHeaderChkBox
            // 
            this.hideUniqueOwnerHeaderChkBox.Location = new System.Drawing.Point(10, 100);
            this.hideUniqueOwnerHeaderChkBox.Name = "hideUniqueOwnerHeaderChkBox";
            this.hideUniqueOwnerHeaderChkBox.Size = new System.Drawing.Size(500, 22);
            this.hideUniqueOwnerHeaderChkBox.TabIndex = 5;
            this.hideUniqueOwnerHeaderChkBox.Text = "Απόκρυψη της επικεφαλίδας υπαλλήλου όταν εμφανίζεται μόνο ένας υπάλληλος";
            // 
            // reductiveDataChkBox
            // 
            this.reductiveDataChkBox.Location = new System.Drawing.Point(10, 140);
            this.reductiveDataChkBox.Name = "reductiveDataChkBox";
            this.reductiveDataChkBox.Size = new System.Drawing.Size(500, 22);
            this.reductiveDataChkBox.TabIndex = 6;
            this.reductiveDataChkBox.Text = "Φόρτωση μόνο των συμβάντων γύρω από την τρέχουσα ημερομηνία";
            this.reductiveDataChkBox.CheckedChanged += new System.EventHandler(this.reductiveDataChkBox_CheckedChanged);
            // 
            // minFragmentLbl
            // 
            this.minFragmentLbl.Location = new System.Drawing.Point(30, 173);
            this.minFragmentLbl.Name = "minFragmentLbl";
            this.minFragmentLbl.Size = new System.Drawing.Size(280, 20);
            this.minFragmentLbl.TabIndex = 7;
            this.minFragmentLbl.Text = "Μήνες πριν από την τρέχουσα ημερομηνία:";
            // 
            // minFragmentNumBox
            // 
            this.minFragmentNumBox.Location = new System.Drawing.Point(320, 170);
            this.minFragmentNumBox.Name = "minFragmentNumBox";
            this.minFragmentNumBox.Size = new System.Drawing.Size(70, 23);
            this.minFragmentNumBox.TabIndex = 8;
            this.minFragmentNumBox.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.minFragmentNumBox.Maximum = new decimal(new int[] { 120, 0, 0, 0 });
            this.minFragmentNumBox.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // maxFragmentLbl
            // 
            this.maxFragmentLbl.Location = new System.Drawing.Point(30, 203);
            this.maxFragmentLbl.Name = "maxFragmentLbl";
            this.maxFragmentLbl.Size = new System.Drawing.Size(280, 20);
            this.maxFragmentLbl.TabIndex = 9;
            this.maxFragmentLbl.Text = "Μήνες μετά από την τρέχουσα ημερομηνία:";
            // 
            // maxFragmentNumBox
            // 
            this.maxFragmentNumBox.Location = new System.Drawing.Point(320, 200);
            this.maxFragmentNumBox.Name = "maxFragmentNumBox";
            this.maxFragmentNumBox.Size = new System.Drawing.Size(70, 23);
            this.maxFragmentNumBox.TabIndex = 10;
            this.maxFragmentNumBox.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.maxFragmentNumBox.Maximum = new decimal(new int[] { 120, 0, 0, 0 });
            this.maxFragmentNumBox.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // reductiveDataNoteLbl
            // 
            this.reductiveDataNoteLbl.Location = new System.Drawing.Point(30, 235);
            this.reductiveDataNoteLbl.Name = "reductiveDataNoteLbl";
            this.reductiveDataNoteLbl.Size = new System.Drawing.Size(480, 40);
            this.reductiveDataNoteLbl.TabIndex = 11;
            this.reductiveDataNoteLbl.Text = "Η αλλαγή ισχύει από την επόμενη ανανέωση των δεδομένων.";
            // 
            // upperCaseChkBox
            // 
            this.upperCaseChkBox.Location = new System.Drawing.Point(10, 12);
            this.upperCaseChkBox.Name = "upperCaseChkBox";
            this.upperCaseChkBox.Size = new System.Drawing.Size(500, 22);
            this.upperCaseChkBox.TabIndex = 0;
            this.upperCaseChkBox.Text = "Πληκτρολόγηση με κεφαλαία γράμματα";
            // 
            // inputLanguageLbl
            // 
            this.inputLanguageLbl.Location = new System.Drawing.Point(10, 48);
            this.inputLanguageLbl.Name = "inputLanguageLbl";
            this.inputLanguageLbl.Size = new System.Drawing.Size(300, 20);
            this.inputLanguageLbl.TabIndex = 1;
            this.inputLanguageLbl.Text = "Γλώσσα εισαγωγής κατά την εκκίνηση:";
            // 
            // inputLanguageCmbBox
            // 
            this.inputLanguageCmbBox.Location = new System.Drawing.Point(320, 45);
            this.inputLanguageCmbBox.Name = "inputLanguageCmbBox";
            this.inputLanguageCmbBox.Size = new System.Drawing.Size(190, 23);
            this.inputLanguageCmbBox.TabIndex = 2;
            this.inputLanguageCmbBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // imagesFormatLbl
            // 
            this.imagesFormatLbl.Location = new System.Drawing.Point(10, 83);
            this.imagesFormatLbl.Name = "imagesFormatLbl";
            this.imagesFormatLbl.Size = new System.Drawing.Size(300, 20);
            this.imagesFormatLbl.TabIndex = 3;
            this.imagesFormatLbl.Text = "Μορφή αποθήκευσης των φωτογραφιών:";
            // 
            // imagesFormatCmbBox
            // 
            this.imagesFormatCmbBox.Location = new System.Drawing.Point(320, 80);
            this.imagesFormatCmbBox.Name = "imagesFormatCmbBox";
            this.imagesFormatCmbBox.Size = new System.Drawing.Size(120, 23);
            this.imagesFormatCmbBox.TabIndex = 4;
            this.imagesFormatCmbBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // phonesBookletPageBreakChkBox
            // 
            this.phonesBookletPageBreakChkBox.Location = new System.Drawing.Point(10, 120);
            this.phonesBookletPageBreakChkBox.Name = "phonesBookletPageBreakChkBox";
            this.phonesBookletPageBreakChkBox.Size = new System.Drawing.Size(500, 22);
            this.phonesBookletPageBreakChkBox.TabIndex = 5;
            this.phonesBookletPageBreakChkBox.Text = "Τηλεφωνικός κατάλογος: νέα σελίδα σε κάθε νέο γράμμα";
            // 
            // okBtn
            // 
            this.okBtn.Location = new System.Drawing.Point(362, 352);
            this.okBtn.Name = "okBtn";
            this.okBtn.Size = new System.Drawing.Size(90, 27);
            this.okBtn.TabIndex = 1;
            this.okBtn.Text = "OK";
            this.okBtn.UseVisualStyleBackColor = true;
            this.okBtn.Click += new System.EventHandler(this.okBtn_Click);
            // 
            // cancelBtn
            // 
            this.cancelBtn.Location = new System.Drawing.Point(458, 352);
            this.cancelBtn.Name = "cancelBtn";
            this.cancelBtn.Size = new System.Drawing.Size(90, 27);
            this.cancelBtn.TabIndex = 2;
            this.cancelBtn.Text = "Άκυρο";
            this.cancelBtn.UseVisualStyleBackColor = true;
            this.cancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            // 
            // SettingsForm
            // 
            this.AcceptButton = this.okBtn;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelBtn;
            this.ClientSize = new System.Drawing.Size(560, 391);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.okBtn);
            this.Controls.Add(this.cancelBtn);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SettingsForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Ρυθμίσεις";
            ((System.ComponentModel.ISupportInitialize)(this.categoriesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iconPicBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dayColumnsNumBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.minFragmentNumBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxFragmentNumBox)).EndInit();
            this.categoryPropertiesPnl.ResumeLayout(false);
            this.generalTabPage.ResumeLayout(false);
            this.calendarTabPage.ResumeLayout(false);
            this.categoriesTabPage.ResumeLayout(false);
            this.tabControl.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.BindingSource categoriesBindingSource;
        private System.Windows.Forms.ColorDialog colorDialog;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage categoriesTabPage;
        private System.Windows.Forms.TabPage calendarTabPage;
        private System.Windows.Forms.TabPage generalTabPage;
        private System.Windows.Forms.ListBox categoriesListBox;
        private System.Windows.Forms.Label nameLbl;
        private System.Windows.Forms.TextBox nameTxtBox;
        private System.Windows.Forms.Button addBtn;
        private System.Windows.Forms.Button renameBtn;
        private System.Windows.Forms.Button deleteBtn;
        private System.Windows.Forms.Panel categoryPropertiesPnl;
        private System.Windows.Forms.Label backgroundColorLbl;
        private System.Windows.Forms.Panel backgroundColorPnl;
        private System.Windows.Forms.Button backgroundColorBtn;
        private System.Windows.Forms.Label textColorLbl;
        private System.Windows.Forms.Panel textColorPnl;
        private System.Windows.Forms.Button textColorBtn;
        private System.Windows.Forms.Label borderColorLbl;
        private System.Windows.Forms.Panel borderColorPnl;
        private System.Windows.Forms.Button borderColorBtn;
        private System.Windows.Forms.CheckBox boldChkBox;
        private System.Windows.Forms.CheckBox italicChkBox;
        private System.Windows.Forms.CheckBox strikeoutChkBox;
        private System.Windows.Forms.CheckBox underlineChkBox;
        private System.Windows.Forms.Label iconLbl;
        private System.Windows.Forms.PictureBox iconPicBox;
        private System.Windows.Forms.Button iconBtn;
        private System.Windows.Forms.Button removeIconBtn;
        private System.Windows.Forms.Label dayColumnsLbl;
        private System.Windows.Forms.NumericUpDown dayColumnsNumBox;
        private System.Windows.Forms.Label departmentsTabPositionLbl;
        private System.Windows.Forms.ComboBox departmentsTabPositionCmbBox;
        private System.Windows.Forms.CheckBox hideUniqueDepartmentTabChkBox;
        private System.Windows.Forms.CheckBox hideUniqueOwnerHeaderChkBox;
        private System.Windows.Forms.CheckBox reductiveDataChkBox;
        private System.Windows.Forms.Label minFragmentLbl;
        private System.Windows.Forms.NumericUpDown minFragmentNumBox;
        private System.Windows.Forms.Label maxFragmentLbl;
        private System.Windows.Forms.NumericUpDown maxFragmentNumBox;
        private System.Windows.Forms.Label reductiveDataNoteLbl;
        private System.Windows.Forms.CheckBox upperCaseChkBox;
        private System.Windows.Forms.Label inputLanguageLbl;
        private System.Windows.Forms.ComboBox inputLanguageCmbBox;
        private System.Windows.Forms.Label imagesFormatLbl;
        private System.Windows.Forms.ComboBox imagesFormatCmbBox;
        private System.Windows.Forms.CheckBox phonesBookletPageBreakChkBox;
        private System.Windows.Forms.Button okBtn;
        private System.Windows.Forms.Button cancelBtn;
    }
}
