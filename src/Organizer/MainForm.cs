/*
 * Builds the application's main window and restores its saved state before it is shown. The
 * constructor first tries to switch the keyboard input language to the one stored in the settings.
 * It then creates the designer controls and fills any missing page settings through
 * InitPageSettings. After that it restores the saved layouts of the schedule, the grids and the
 * docking panels, and binds every binding source and combo box to tables of the shared
 * DataSystem.DataSet. Last, it applies the saved theme. Errors in the language step are logged or
 * ignored and construction goes on, while errors in the later block are logged and rethrown, so
 * the form is then never created. InitPageSettings is public and static: it gives every print
 * setting that is still null a copy of one default page setup, then saves the settings.
 */
using System;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.ComponentModel;

using Janus.Windows.CalendarCombo;
using Janus.Windows.UI.Dock;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.Export;
using Janus.Windows.Schedule;
using Janus.Windows.EditControls;
using Janus.Windows.UI.CommandBars;
using Janus.Windows.Ribbon;
using Janus.Windows.UI.Tab;
using Janus.Windows.UI.StatusBar;

using C1.C1Report;


namespace Organizer
{
    /// <summary>
    /// This form represents the main Form of the application
    /// </summary>
    public partial class MainForm : Form
    {
        // here true if the application run with autorun
        private bool startedWithAutorun;  
        
        // here true if the application is closing
        private bool isClosing;

        // a reference to the calendar event that is draged
        private ScheduleAppointment draggedCalendarEvent;

        // a reference to the calendar event that is coppied
        private ScheduleAppointment copiedCalendarEvent;

        /// <summary>
        /// From here on the fields are the window's controls, commands and components; the
        /// constructor uses none of them until InitializeComponent has run, because before that
        /// they are all null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Janus.Windows.UI.Dock.UIPanelGroup calendarPanel;
        private Janus.Windows.UI.Dock.UIPanel notesPanel;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer notesPanelContainer;
        private Janus.Windows.UI.Dock.UIPanel contactsPanel;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer contactsPanelContainer;
        private Janus.Windows.UI.Dock.UIPanelGroup navigationPanel;
        private Janus.Windows.UI.Dock.UIPanel contactsNavigationPanel;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer contactsNavigationPanelContainer;
        private Janus.Windows.UI.StatusBar.UIStatusBar statusBar;
        private Janus.Windows.UI.Dock.UIPanelManager panelManager;
        private Janus.Windows.UI.Dock.UIPanel calendarNavigationPanel2;
        private Janus.Windows.UI.Dock.UIPanel notesNavigationPanel;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer notesNavigationPanelContainer;
        private Janus.Windows.UI.Dock.UIPanel mainCalendarPanel;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer mainCalendarPanelContainer;
        private Janus.Windows.UI.CommandBars.UICommandManager commandManager;
        private Janus.Windows.UI.Dock.UIPanel calendarSearchPanel;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer calendarSearchPanelContainer;
        private Janus.Windows.GridEX.GridEX contactsGrid;
        /// <summary>
        /// The constructor binds this to the "Contacts" table of DataSystem.DataSet, so the grid
        /// behind it shows the same rows as every other user of that data set.
        /// </summary>
        private System.Windows.Forms.BindingSource contactsBindingSource;
        /// <summary>
        /// The constructor binds the binding sources and combo boxes to DataSystem.DataSet, not to
        /// this field.
        /// </summary>
        private OrganizerDataSet organizerDataSet;
        private System.Windows.Forms.RadioButton contactsCardsRad;
        private System.Windows.Forms.RadioButton detailedContactsRad;
        private System.Windows.Forms.RadioButton briefContactsRad;
        private System.Windows.Forms.RadioButton contactsCategoriesRad;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private Janus.Windows.UI.CommandBars.UIRebar BottomRebar1;
        private Janus.Windows.UI.CommandBars.UIRebar LeftRebar1;
        private Janus.Windows.UI.CommandBars.UIRebar RightRebar1;
        private Janus.Windows.UI.CommandBars.UIRebar TopRebar1;
        private Janus.Windows.UI.CommandBars.UICommand fileCmd;
        private Janus.Windows.UI.CommandBars.UICommandBar menuBar;
        private Janus.Windows.UI.CommandBars.UICommandBar toolBar;
        private Janus.Windows.UI.CommandBars.UICommand newCmd;
        private Janus.Windows.UI.CommandBars.UICommand newContactCmd;
        private Janus.Windows.UI.CommandBars.UICommand newCalendarEventCmd;
        private Janus.Windows.UI.CommandBars.UICommand newNoteCmd;
        private Janus.Windows.GridEX.GridEX notesGrid;
        /// <summary>
        /// The constructor binds this to the "Notes" table of DataSystem.DataSet.
        /// </summary>
        private System.Windows.Forms.BindingSource notesBindingSource;
        private Janus.Windows.UI.CommandBars.UIContextMenu contactCtxMenu;
        private Janus.Windows.UI.CommandBars.UIContextMenu calendarEventCtxMenu;
        private Janus.Windows.UI.CommandBars.UIContextMenu noteCtxMenu;
        private Janus.Windows.UI.CommandBars.UICommand editCmd;
        private Janus.Windows.UI.CommandBars.UICommand editDataCmd;
        private Janus.Windows.UI.CommandBars.UICommand deleteDataCmd;
        private Janus.Windows.UI.CommandBars.UICommand navigationCmd;
        private Janus.Windows.UI.CommandBars.UICommand contactsCmd;
        private Janus.Windows.UI.CommandBars.UICommand calendarCmd;
        private Janus.Windows.UI.CommandBars.UICommand notesCmd;
        /// <summary>
        /// Exposed read-only through MainFormScheduler; its saved layout is restored by
        /// LoadScheduleLayout in the constructor.
        /// </summary>
        private Janus.Windows.Schedule.Schedule schedule;
        private Janus.Windows.UI.CommandBars.UICommand dayViewCmd;
        private Janus.Windows.UI.CommandBars.UICommand workWeekViewCmd;
        private Janus.Windows.UI.CommandBars.UICommand weekViewCmd;
        private Janus.Windows.UI.CommandBars.UICommand monthViewCmd;
        private Janus.Windows.UI.CommandBars.UICommand newCmdT;
        private Janus.Windows.UI.CommandBars.UICommand todayCmd;
        private Janus.Windows.UI.CommandBars.UICommand previousDateCmd;
        private Janus.Windows.UI.CommandBars.UICommand nextDateCmd;
        private Janus.Windows.UI.CommandBars.UICommand previewCmd;
        private Janus.Windows.UI.CommandBars.UICommand PrintCmd;
        private Janus.Windows.UI.CommandBars.UICommand previewContactCmd;
        private Janus.Windows.UI.CommandBars.UICommand printContactCmd;
        private System.Windows.Forms.RadioButton detailedNotesRad;
        private System.Windows.Forms.RadioButton briefNotesRad;
        private Janus.Windows.UI.CommandBars.UICommand sixtyMinutesCmd;
        private Janus.Windows.UI.CommandBars.UICommand thirtyMinutesCmd;
        private Janus.Windows.UI.CommandBars.UICommand fifteenMinutesCmd;
        private Janus.Windows.UI.CommandBars.UICommand tenMinutesCmd;
        private Janus.Windows.UI.CommandBars.UICommand fiveMinutesCmd;
        private Janus.Windows.UI.CommandBars.UICommand previewNoteCmd;
        private Janus.Windows.UI.CommandBars.UICommand printNoteCmd;
        private System.Windows.Forms.Timer clockTimer;
        private Janus.Windows.GridEX.GridEX calendarEventsGrid;
        private Janus.Windows.UI.CommandBars.UICommand searchCalendarEventsCmd;
        private Janus.Windows.UI.CommandBars.UICommand goToDateCmd;
        private Janus.Windows.UI.CommandBars.UICommand refreshDataCmd;
        private Janus.Windows.GridEX.GridEX usersGrid;
        private Janus.Windows.UI.CommandBars.UICommand previewCalendarEventCmd;
        private Janus.Windows.UI.CommandBars.UICommand toolsCmd;
        private Janus.Windows.UI.CommandBars.UICommand appSettingsCmd;
        private Janus.Windows.UI.CommandBars.UICommand printCalendarEventCmd;
        private Janus.Windows.UI.CommandBars.UICommand newCalendarEventCtxCmd;
        private Janus.Windows.UI.CommandBars.UICommand viewCmd;
        private Janus.Windows.UI.CommandBars.UICommand calendarEventDetailsCmd;
        private Janus.Windows.UI.CommandBars.UICommand calendarEventDetailsRightCmd;
        private Janus.Windows.UI.CommandBars.UICommand calendarEventDetailsBottomCmd;
        private Janus.Windows.UI.CommandBars.UICommand calendarEventDetailsClosedCmd;
        private Janus.Windows.UI.CommandBars.UICommand sendMailCmd;
        private Janus.Windows.UI.CommandBars.UICommand changeDatabaseCmd;
        private Janus.Windows.UI.CommandBars.UICommand backupCmd;
        private System.Windows.Forms.Panel panel2;
        /// <summary>
        /// The constructor sets only the DataSource of this combo box to the whole
        /// DataSystem.DataSet and gives it no DataMember, unlike employeeCmbBox.
        /// </summary>
        private Janus.Windows.EditControls.UIComboBox calendarEventCategoryCmbBox;
        private Janus.Windows.CalendarCombo.CalendarCombo endDateDtPick;
        private System.Windows.Forms.Label label15;
        private Janus.Windows.CalendarCombo.CalendarCombo startDateDtPick;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Button searchCalendarEventsBtn;
        private System.Windows.Forms.Button clearCalendarSearchBtn;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox calendarSubjectTxtBox;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private Janus.Windows.UI.Dock.UIPanel calendarNavigationUpperPanel;
        /// <summary>
        /// The constructor turns AutoSize off on this calendar once the saved layouts have been
        /// loaded.
        /// </summary>
        private Janus.Windows.Schedule.Calendar calendar;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer calendarNavigationPanel2Container;
        private Janus.Windows.UI.CommandBars.UICommand exitCmd;
        private Janus.Windows.UI.CommandBars.UICommand helpCmd;
        private Janus.Windows.UI.CommandBars.UICommand aboutAppCmd;
        /// <summary>
        /// The constructor sets this panel to auto-hide, so it collapses to its tab whenever the
        /// layout is loaded.
        /// </summary>
        private Janus.Windows.UI.Dock.UIPanel helpPanel;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer helpPanelContainer;
        private Janus.Windows.UI.CommandBars.UICommand quickHelpCmd;
        /// <summary>
        /// Internal rather than private, so other types in this assembly can reach these command
        /// images directly.
        /// </summary>
        internal System.Windows.Forms.ImageList commandsImageList;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// The constructor binds this combo box to the "Employees" table of DataSystem.DataSet.
        /// </summary>
        private Janus.Windows.EditControls.UIComboBox employeeCmbBox;
        private Janus.Windows.Schedule.SchedulePrintDocument schedulePrintDocument;
        private Janus.Windows.UI.CommandBars.UICommand pageSetupCmd;
        private Janus.Windows.GridEX.GridEXPrintDocument gridEXPrintDocument;
        private Janus.Windows.UI.CommandBars.UICommand phonesBookletCmd;
        private Janus.Windows.UI.CommandBars.UICommand previewPhonesBookletCmd;
        private Janus.Windows.UI.CommandBars.UICommand printPhonesBookletCmd;
        private Janus.Windows.UI.CommandBars.UICommand phonesBookletPageSetupCmd;
        private Janus.Windows.UI.CommandBars.UICommand contactsLabelsCmd;
        private Janus.Windows.UI.CommandBars.UICommand previewContactsLabelsCmd;
        private Janus.Windows.UI.CommandBars.UICommand printContactsLabelsCmd;
        private Janus.Windows.UI.CommandBars.UICommand contactsLabelsPageSetupCmd;
        private Janus.Windows.UI.CommandBars.UICommand showReminderCmd;
        /// <summary>
        /// The constructor docks this tab control where the DepartmentsTabPosition setting says and
        /// puts its tab strip at the top only when that position is Top.
        /// </summary>
        private Janus.Windows.UI.Tab.UITab departmentsTab;
        private Janus.Windows.UI.Dock.UIPanel departmentsEmployeesPanel;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer departmentsEmployeesPanelContainer;
        private Janus.Windows.UI.Dock.UIPanel departmentsEmployeesNavigationPanel;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer departmentsEmployeesNavigationPanelContainer;
        private Janus.Windows.GridEX.GridEX departmentsEmployeesGrid;
        private System.Windows.Forms.RadioButton departmentsWithEmployeesRad;
        private System.Windows.Forms.RadioButton detailedEmployeesRad;
        private System.Windows.Forms.RadioButton briefEmployeesRad;
        private System.Windows.Forms.RadioButton briefDepartmentsRad;
        private System.Windows.Forms.RadioButton employeesByDepartmentRad;
        /// <summary>
        /// The constructor binds this to the "Departments" table of DataSystem.DataSet;
        /// employeesBindingSource below is bound to "Employees" the same way.
        /// </summary>
        private System.Windows.Forms.BindingSource departmentsBindingSource;
        private System.Windows.Forms.BindingSource employeesBindingSource;
        private Janus.Windows.UI.CommandBars.UICommand newDepartmentCmd;
        private Janus.Windows.UI.CommandBars.UICommand newEmployeeCmd;
        /// <summary>
        /// Internal like commandsImageList, so other types in this assembly can use the note
        /// images.
        /// </summary>
        internal System.Windows.Forms.ImageList notesImageList;
        private Janus.Windows.UI.Dock.UIPanel calendarNavigationPanel;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer calendarNavigationPanelContainer;
        private System.Windows.Forms.Label endTimeLbl;
        private System.Windows.Forms.Label startTimeLbl;
        private System.Windows.Forms.Label descriptionLbl;
        private System.Windows.Forms.Label appointmentInfoLbl;
        private System.Windows.Forms.Label categoryLbl;
        private System.Windows.Forms.Label calendarEventNotesLbl;
        private Janus.Windows.UI.Dock.UIPanelGroup calendarEventPanel;
        /// <summary>
        /// The constructor forces this panel open (Closed = false) before the saved panel layout is
        /// applied.
        /// </summary>
        private Janus.Windows.UI.Dock.UIPanel calendarEventUpperPanel;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer calendarEventUpperPanelContainer;
        private Janus.Windows.UI.Dock.UIPanel calendarEventLowerPanel;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer calendarEventLowerPanelContainer;
        private System.Windows.Forms.Label subjectLbl;
        private Janus.Windows.GridEX.GridEX departmentNotesGrid;
        private System.Windows.Forms.ToolTip toolTip;
        private Janus.Windows.UI.CommandBars.UIContextMenu departmentEmployeeCtxMenu;
        private Janus.Windows.UI.CommandBars.UICommand newDatabaseCmd;
        private Janus.Windows.UI.Tab.UITabPage uiTabPage1;
        private Janus.Windows.UI.CommandBars.UICommand departmentsEmployeesCmd;
        private C1.C1Report.C1Report report;
        private Janus.Windows.UI.CommandBars.UICommand previewEmployeeCmd;
        private Janus.Windows.UI.CommandBars.UICommand printEmployeeCmd;
        private Janus.Windows.UI.CommandBars.UICommand previewDepartmentCmd;
        private Janus.Windows.UI.CommandBars.UICommand printDepartmentCmd;
        private System.Windows.Forms.LinkLabel howToCreateNewContactLnk;
        private System.Windows.Forms.LinkLabel howToCreateNewDepartmentLnk;
        private System.Windows.Forms.LinkLabel howToCreateNewEmployeeLnk;
        private System.Windows.Forms.LinkLabel linkLabel2;
        private Janus.Windows.UI.CommandBars.UICommand editDepartmentNoteCmd;
        private Janus.Windows.UI.CommandBars.UICommand deleteDepartmentNoteCmd;
        private Janus.Windows.UI.CommandBars.UIContextMenu departmentNoteCtxMenu;
        private Janus.Windows.UI.CommandBars.UICommand helpContentsCmd;
        private System.Windows.Forms.LinkLabel howToSetMultiuserLnk;
        private System.Windows.Forms.LinkLabel howToCreateNewCalendarEventLnk;
        /// <summary>
        /// The constructor binds this to the "Concerns" table of DataSystem.DataSet.
        /// </summary>
        private System.Windows.Forms.BindingSource concernsBindingSource;
        private Janus.Windows.UI.CommandBars.UICommand copyCalendarEventCmd;
        private Janus.Windows.UI.CommandBars.UICommand pasteCalendarEventCmd;
        private System.Windows.Forms.Panel subjectPanel;
        private Janus.Windows.GridEX.Export.GridEXExporter gridExporter;
        private Janus.Windows.UI.CommandBars.UICommand exportToExcelCmd;
        /// <summary>
        /// The constructor passes this field and ribbon by reference to Global.SetTheme, so that
        /// call can replace either instance, not just change its properties.
        /// </summary>
        private Janus.Windows.Common.VisualStyleManager visualStyleManager;
        private Janus.Windows.Ribbon.Ribbon ribbon;
        private Janus.Windows.Ribbon.RibbonTab generalRibbonTab;
        private Janus.Windows.Ribbon.RibbonGroup newEditRibbonGroup;
        private Janus.Windows.Ribbon.ButtonCommand newContactCommand;
        private Janus.Windows.Ribbon.ButtonCommand newCalendarEventCommand;
        private Janus.Windows.Ribbon.RibbonTab scheduleRibbonTab;
        private Janus.Windows.Ribbon.RibbonGroup scheduleViewRibbonGroup;
        private Janus.Windows.Ribbon.ButtonCommand dayViewCommand;
        private Janus.Windows.Ribbon.ButtonCommand newDepartmentCommand;
        private Janus.Windows.Ribbon.ButtonCommand newEmployeeCommand;
        private Janus.Windows.Ribbon.ButtonCommand newNoteCommand;
        private Janus.Windows.Ribbon.ButtonCommand editDataCommand;
        private Janus.Windows.Ribbon.ButtonCommand deleteDataCommand;
        private Janus.Windows.Ribbon.ButtonCommand workWeekViewCommand;
        private Janus.Windows.Ribbon.ButtonCommand weekViewCommand;
        private Janus.Windows.Ribbon.ButtonCommand monthViewCommand;
        private Janus.Windows.Ribbon.RibbonGroup scheduleNavigationRibbonGroup;
        private Janus.Windows.Ribbon.ButtonCommand previousDateCommand;
        private Janus.Windows.Ribbon.ButtonCommand nextDateCommand;
        private Janus.Windows.Ribbon.ButtonCommand todayCommand;
        private Janus.Windows.Ribbon.RibbonGroup reminderRibbonGroup;
        private Janus.Windows.Ribbon.ButtonCommand showRemindersCommand;
        private Janus.Windows.Ribbon.RibbonGroup dataRibbonGroup;
        private Janus.Windows.Ribbon.ButtonCommand refreshDataCommand;
        private Janus.Windows.Ribbon.ButtonCommand backupCommand;
        private Janus.Windows.Ribbon.ButtonCommand changeDatabaseCommand;
        private Janus.Windows.Ribbon.ButtonCommand aboutAppCommand;
        private Janus.Windows.Ribbon.ButtonCommand exitCommand;
        private Janus.Windows.Ribbon.BackstageTabControl backstageTabControl1;
        private System.Windows.Forms.Button button1;
        private Janus.Windows.Ribbon.ButtonCommand goToDateCommand;
        private Janus.Windows.Ribbon.RibbonContextMenu contactsCtxMenu;
        private Janus.Windows.Ribbon.ButtonCommand editContactCommand;
        private Janus.Windows.Ribbon.ButtonCommand helpCommand;
        private Janus.Windows.Ribbon.ButtonCommand quickHelpCommand;
        private Janus.Windows.Ribbon.RibbonGroup exportRibbonGroup;
        private Janus.Windows.Ribbon.ButtonCommand previewCommand;
        private Janus.Windows.Ribbon.ButtonCommand printCommand;
        private Janus.Windows.Ribbon.ButtonCommand exportToExcelCommand;
        private Janus.Windows.Ribbon.RibbonGroup scheduleSearchRibbonGroup;
        private Janus.Windows.Ribbon.ButtonCommand scheduleSearchCommand;
        private Janus.Windows.Ribbon.ButtonCommand settingsCommand;
        private Janus.Windows.Ribbon.DropDownCommand contactsLabelsCommand;
        private Janus.Windows.Ribbon.ButtonCommand previewContactsLabelsCommand;
        private Janus.Windows.Ribbon.ButtonCommand printContactsLabelsCommand;
        private Janus.Windows.Ribbon.ButtonCommand contactsLabelsPageSetupCommand;
        private Janus.Windows.Ribbon.DropDownCommand phoneBookletCommand;
        private Janus.Windows.Ribbon.ButtonCommand previewPhoneBookletCommand;
        private Janus.Windows.Ribbon.ButtonCommand printPhoneBookletCommand;
        private Janus.Windows.Ribbon.ButtonCommand phoneBookletPageSetupCommand;
        private Janus.Windows.Ribbon.RibbonTab viewRibbonTab;
        private Janus.Windows.Ribbon.RibbonGroup themesRibbonGroup;
        private Janus.Windows.Ribbon.Gallery themeGallery;
        private Janus.Windows.Ribbon.GalleryItem office2010BlueGalleryItem;
        private Janus.Windows.Ribbon.GalleryItem office2010SilverGalleryItem;
        private Janus.Windows.Ribbon.GalleryItem office2010BlackGalleryItem;
        private Janus.Windows.Ribbon.GalleryItem vs2010GalleryItem;
        private Janus.Windows.Ribbon.GalleryItem roseGalleryItem;
        private Janus.Windows.Ribbon.GalleryItem natureGalleryItem;
        private Janus.Windows.Ribbon.GalleryItem steelBlueGalleryItem;
        private Janus.Windows.Ribbon.GalleryItem whiteGalleryItem;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox1;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox4;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox3;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox2;
        private Janus.Windows.Ribbon.ButtonCommand deleteContactCommand;
        private Janus.Windows.Ribbon.ButtonCommand previewContactCommand;
        private Janus.Windows.Ribbon.ButtonCommand printContactCommand;
        private Janus.Windows.Ribbon.ButtonCommand sendEmailCommand;
        private Janus.Windows.Ribbon.RibbonContextMenu departmentEmployee2CtxMenu;
        private Janus.Windows.Ribbon.ButtonCommand editDepartmentEmployeeCommand;
        private Janus.Windows.Ribbon.ButtonCommand deleteDepartmentEmployeeCommand;
        private Janus.Windows.Ribbon.ButtonCommand previewDepartmentCommand;
        private Janus.Windows.Ribbon.ButtonCommand printDepartmentCommand;
        private Janus.Windows.Ribbon.ButtonCommand previewEmployeeCommand;
        private Janus.Windows.Ribbon.ButtonCommand printEmployeeCommand;
        private Janus.Windows.Ribbon.RibbonContextMenu calendarEvent2CtxMenu;
        private Janus.Windows.Ribbon.ButtonCommand newCalendarEvent2Command;
        private Janus.Windows.Ribbon.ButtonCommand editCalendarEventCommand;
        private Janus.Windows.Ribbon.ButtonCommand deleteCalendarEventCommand;
        private Janus.Windows.Ribbon.ButtonCommand copyCalendarEventCommand;
        private Janus.Windows.Ribbon.ButtonCommand pasteCalendarEventCommand;
        private Janus.Windows.Ribbon.ButtonCommand sixtyMinutesCommand;
        private Janus.Windows.Ribbon.ButtonCommand thirtyMinutesCommand;
        private Janus.Windows.Ribbon.ButtonCommand fifteenMinutesCommand;
        private Janus.Windows.Ribbon.ButtonCommand tenMinutesCommand;
        private Janus.Windows.Ribbon.ButtonCommand fiveMinutesCommand;
        private Janus.Windows.Ribbon.ButtonCommand previewCalendarEventCommand;
        private Janus.Windows.Ribbon.ButtonCommand printCalendarEventCommand;
        private Janus.Windows.Ribbon.ButtonCommand today2Command;
        private Janus.Windows.Ribbon.ButtonCommand goToDate2Command;
        private Janus.Windows.Ribbon.RibbonContextMenu note2CtxMenu;
        private Janus.Windows.Ribbon.ButtonCommand editNoteCommand;
        private Janus.Windows.Ribbon.ButtonCommand deleteNoteCommand;
        private Janus.Windows.Ribbon.ButtonCommand previewNoteCommand;
        private Janus.Windows.Ribbon.ButtonCommand printNoteCommand;
        private Janus.Windows.Ribbon.RibbonContextMenu departmentNote2CtxMenu;
        private Janus.Windows.Ribbon.ButtonCommand buttonCommand1;
        private Janus.Windows.Ribbon.ButtonCommand editDepartmentNoteCommand;
        private Janus.Windows.Ribbon.ButtonCommand buttonCommand2;
        private Janus.Windows.UI.CommandBars.UICommand editColumnsCmd;
        private Janus.Windows.UI.CommandBars.UICommand editContactsColumns;
        private Janus.Windows.Ribbon.ButtonCommand editContactsColumnsCommand;
        /// <summary>
        /// The constructor binds this to the "CalendarEvents" table of DataSystem.DataSet.
        /// </summary>
        private System.Windows.Forms.BindingSource calendarEventsBindingSource;

        #region Properties

        /// <summary>
        /// Get the main Form Scheduler
        /// </summary>
        public Schedule MainFormScheduler
        {
            // Returns the form's own schedule control, not a copy, so callers that change it
            // change what the window shows.
            get { return this.schedule; }
        }

        #endregion

        /// <summary>
        /// Constructor for the Main Form Class
        /// </summary>
        public MainForm()
        {
            // The language switch has its own try block, so a bad or missing language setting
            // can't stop the window from being built.
            try
            {
                // Reload re-reads the stored settings and drops any unsaved in-memory changes, so
                // the values used below are the saved ones.
                Organizer.Properties.Settings.Default.Reload();
                // The setting holds a culture name; a name the runtime doesn't recognize makes
                // this constructor throw, and the general catch below records that and goes on.
                System.Globalization.CultureInfo newCulture = new System.Globalization.CultureInfo(Organizer.Properties.Settings.Default.InputLanguage);
                // IndexOf returns -1 when the culture's input language isn't among the installed
                // ones; in that case the current input language is left as it is.
                if (System.Windows.Forms.InputLanguage.InstalledInputLanguages.IndexOf(System.Windows.Forms.InputLanguage.FromCulture(newCulture)) != -1)
                {
                    // Runs only when the language is installed, so the keyboard switches to the
                    // saved culture's input language before any control is created.
                    System.Windows.Forms.InputLanguage.CurrentInputLanguage = System.Windows.Forms.InputLanguage.FromCulture(newCulture);
                }
            }
            catch (CaughtedException)
            {
            }
            catch (Exception ex)
            {
                // Only records the failure and does not rethrow, so construction goes on with the
                // current input language; a CaughtedException in this block is ignored without
                // being recorded.
                ExceptionHandler.RecordException(this.Name, "MainForm", ex);
            }

            // Must come before the second try block, because everything from there on reads or
            // sets controls that exist only after this call.
            this.InitializeComponent();

            // Unlike the first try block, any failure from here on is rethrown, so a partly set up
            // window is never handed back to the caller.
            try
            {
                // Runs before anything is printed, so every page-settings entry the print commands
                // read is non-null by then; it also saves the settings each time the form is
                // built.
                InitPageSettings();

                // The handler runs every time the application's message queue becomes empty, so
                // the work done there repeats many times while the window is open.
                Application.Idle += new EventHandler(this.Application_Idle);

                // Shows the assembly title followed by its short version in the caption.
                this.Text = Global.AssemblyTitle + " " + Global.ShortAssemblyVersion;

                // Any position other than Top (Bottom, Left, Right, Fill) gives false here, so the
                // strip alignment below becomes Bottom; for example, with Left the tab is docked
                // left but its tabs sit at the bottom.
                bool departmentsInTop = Organizer.Properties.Settings.Default.DepartmentsTabPosition == DockStyle.Top;
                this.departmentsTab.Dock = Organizer.Properties.Settings.Default.DepartmentsTabPosition;
                this.departmentsTab.TabStripAlignment = departmentsInTop ? Janus.Windows.UI.Tab.TabStripAlignment.Top : Janus.Windows.UI.Tab.TabStripAlignment.Bottom;
                
                // Set before LoadPanelsLayout runs, so a saved panel layout can still change this
                // panel's state afterwards.
                this.calendarEventUpperPanel.Closed = false;
                this.helpPanel.AutoHide = true;

                // Each saved layout is loaded before the binding sources get their data, so column
                // and view settings are in place when rows first arrive.
                LoadScheduleLayout();
                LoadDepartmentsEmployeesGridLayout();
                LoadCalendarEventsGridLayout();
                LoadContactsGridLayout();
                LoadNotesGridLayout();
                LoadPanelsLayout();
                LoadDepartmentNotesGridLayout();

                // For each binding source, DataSource is set first and DataMember second; the
                // member string must match a table name in DataSystem.DataSet.
                this.departmentsBindingSource.DataSource = DataSystem.DataSet;
                this.departmentsBindingSource.DataMember = "Departments";
                this.employeesBindingSource.DataSource = DataSystem.DataSet;
                this.employeesBindingSource.DataMember = "Employees";
                this.calendarEventsBindingSource.DataSource = DataSystem.DataSet;
                this.calendarEventsBindingSource.DataMember = "CalendarEvents";
                this.contactsBindingSource.DataSource = DataSystem.DataSet;
                this.contactsBindingSource.DataMember = "Contacts";
                this.notesBindingSource.DataSource = DataSystem.DataSet;
                this.notesBindingSource.DataMember = "Notes";

                // This combo box gets the whole data set with no DataMember set here.
                this.calendarEventCategoryCmbBox.DataSource = DataSystem.DataSet;
                // The employee combo box is bound to the same "Employees" table as
                // employeesBindingSource, so both see the same rows.
                this.employeeCmbBox.DataSource = DataSystem.DataSet;
                this.employeeCmbBox.DataMember = "Employees";

                // The "Concerns" table is bound after the combo boxes, with the same pair of steps
                // as the binding sources above.
                this.concernsBindingSource.DataSource = DataSystem.DataSet;
                this.concernsBindingSource.DataMember = "Concerns";

                // Set after the layouts have loaded, so a loaded layout can't switch automatic
                // sizing back on.
                this.calendar.AutoSize = false;

                // Applied last, so the theme reaches every control that has already been created
                // and laid out; fields passed by ref may be replaced by the call.
                Global.SetTheme(Organizer.Properties.Settings.Default.Theme, ref this.visualStyleManager, ref this.ribbon);
            }
            catch (CaughtedException ex)
            {
                // The splash screen is closed before rethrowing, so it doesn't stay open over the
                // error the caller reports.
                Global.CloseSplash();
                // Rethrows the CaughtedException to the code creating the form, so the form is
                // never created.
                throw ex;
            }
            catch (Exception ex)
            {
                // The full exception is recorded under this form's name before it is replaced.
                ExceptionHandler.RecordException(this.Name, "MainForm", ex);
                // The caller gets a new exception that carries only the general message from the
                // resources, not the original details, which were recorded on the previous line.
                throw new Exception(Organizer.Properties.Resources.GeneralExceptionMessage);
            }
        }

        /// <summary>
        /// Public and static, so it can run without a MainForm; the constructor calls it once the
        /// controls exist. It fills only the eleven page-settings entries that are still null and
        /// leaves any entry the user already set untouched.
        /// </summary>
        public static void InitPageSettings()
        {
            // A single PageSettings object is built here and a copy of it is stored in every
            // setting that is still null, so a change to the margins of one such setting leaves
            // the others as they are. It is built from new PrinterSettings(), so it starts from
            // the default printer's page values.
            PageSettings pageSettings = new PageSettings(new PrinterSettings());
            // Margins in System.Drawing.Printing are in hundredths of an inch, so 50 on each side
            // is half an inch; for example, a 850-wide Letter page keeps 750 of printable width.
            pageSettings.Margins = new Margins(50, 50, 50, 50);

            // Each check stands alone, so a settings store missing only some entries gets only
            // those entries filled; for example, if only NotePageSettings is null, only it
            // receives a copy.
            if(Organizer.Properties.Settings.Default.ContactsPageSettings == null)
            {
                Organizer.Properties.Settings.Default.ContactsPageSettings = (PageSettings)pageSettings.Clone();
            }
            if (Organizer.Properties.Settings.Default.CalendarPageSettings == null)
            {
                Organizer.Properties.Settings.Default.CalendarPageSettings = (PageSettings)pageSettings.Clone();
            }
            if (Organizer.Properties.Settings.Default.NotesPageSettings == null)
            {
                Organizer.Properties.Settings.Default.NotesPageSettings = (PageSettings)pageSettings.Clone();
            }
            if (Organizer.Properties.Settings.Default.DepartmentsEmployeesPageSettings == null)
            {
                Organizer.Properties.Settings.Default.DepartmentsEmployeesPageSettings = (PageSettings)pageSettings.Clone();
            }
            // ContactPageSettings is a separate entry from ContactsPageSettings above, so printing
            // one contact and printing the contact list each have their own page setup.
            if (Organizer.Properties.Settings.Default.ContactPageSettings == null)
            {
                Organizer.Properties.Settings.Default.ContactPageSettings = (PageSettings)pageSettings.Clone();
            }
            if (Organizer.Properties.Settings.Default.CalendarEventPageSettings == null)
            {
                Organizer.Properties.Settings.Default.CalendarEventPageSettings = (PageSettings)pageSettings.Clone();
            }
            if (Organizer.Properties.Settings.Default.NotePageSettings == null)
            {
                Organizer.Properties.Settings.Default.NotePageSettings = (PageSettings)pageSettings.Clone();
            }
            // The phones booklet and contacts labels get their own entries too, separate from both
            // contact entries.
            if (Organizer.Properties.Settings.Default.PhonesBookletPageSettings == null)
            {
                Organizer.Properties.Settings.Default.PhonesBookletPageSettings = (PageSettings)pageSettings.Clone();
            }
            if (Organizer.Properties.Settings.Default.ContactsLabelsPageSettings == null)
            {
                Organizer.Properties.Settings.Default.ContactsLabelsPageSettings = (PageSettings)pageSettings.Clone();
            }
            if (Organizer.Properties.Settings.Default.DepartmentPageSettings == null)
            {
                Organizer.Properties.Settings.Default.DepartmentPageSettings = (PageSettings)pageSettings.Clone();
            }
            if (Organizer.Properties.Settings.Default.EmployeePageSettings == null)
            {
                Organizer.Properties.Settings.Default.EmployeePageSettings = (PageSettings)pageSettings.Clone();
            }

            // Saves unconditionally, so the settings are written each time this method runs, even
            // when no entry was null.
            Organizer.Properties.Settings.Default.Save();
        }
    }
}
