namespace Organizer
{
    partial class MainForm
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Creates the controls and components of the main window (ribbon, command bars and context
        /// menus, docking panels, grids, schedule, status bar) and wires their events.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Janus.Windows.UI.CommandBars.UICommand New1 = new Janus.Windows.UI.CommandBars.UICommand("New");
            Janus.Windows.UI.CommandBars.UICommand Separator1 = new Janus.Windows.UI.CommandBars.UICommand("Separator");
            Janus.Windows.UI.CommandBars.UICommand PageSetup1 = new Janus.Windows.UI.CommandBars.UICommand("PageSetup");
            Janus.Windows.UI.CommandBars.UICommand Preview1 = new Janus.Windows.UI.CommandBars.UICommand("Preview");
            Janus.Windows.UI.CommandBars.UICommand Print1 = new Janus.Windows.UI.CommandBars.UICommand("Print");
            Janus.Windows.UI.CommandBars.UICommand ExportToExcel1 = new Janus.Windows.UI.CommandBars.UICommand("ExportToExcel");
            Janus.Windows.UI.CommandBars.UICommand Separator2 = new Janus.Windows.UI.CommandBars.UICommand("Separator");
            Janus.Windows.UI.CommandBars.UICommand NewDatabase1 = new Janus.Windows.UI.CommandBars.UICommand("NewDatabase");
            Janus.Windows.UI.CommandBars.UICommand ChangeDatabase1 = new Janus.Windows.UI.CommandBars.UICommand("ChangeDatabase");
            Janus.Windows.UI.CommandBars.UICommand Backup1 = new Janus.Windows.UI.CommandBars.UICommand("Backup");
            Janus.Windows.UI.CommandBars.UICommand Separator3 = new Janus.Windows.UI.CommandBars.UICommand("Separator");
            Janus.Windows.UI.CommandBars.UICommand Exit1 = new Janus.Windows.UI.CommandBars.UICommand("Exit");
            Janus.Windows.UI.CommandBars.UICommand NewContact1 = new Janus.Windows.UI.CommandBars.UICommand("NewContact");
            Janus.Windows.UI.CommandBars.UICommand NewCalendarEvent1 = new Janus.Windows.UI.CommandBars.UICommand("NewCalendarEvent");
            Janus.Windows.UI.CommandBars.UICommand NewNote1 = new Janus.Windows.UI.CommandBars.UICommand("NewNote");
            Janus.Windows.UI.CommandBars.UICommand NewDepartment1 = new Janus.Windows.UI.CommandBars.UICommand("NewDepartment");
            Janus.Windows.UI.CommandBars.UICommand NewEmployee1 = new Janus.Windows.UI.CommandBars.UICommand("NewEmployee");
            Janus.Windows.UI.CommandBars.UICommand EditData1 = new Janus.Windows.UI.CommandBars.UICommand("EditData");
            Janus.Windows.UI.CommandBars.UICommand DeleteData1 = new Janus.Windows.UI.CommandBars.UICommand("DeleteData");
            Janus.Windows.UI.CommandBars.UICommand Separator4 = new Janus.Windows.UI.CommandBars.UICommand("Separator");
            Janus.Windows.UI.CommandBars.UICommand EditDepartmentNote1 = new Janus.Windows.UI.CommandBars.UICommand("EditDepartmentNote");
            Janus.Windows.UI.CommandBars.UICommand DeleteDepartmentNote1 = new Janus.Windows.UI.CommandBars.UICommand("DeleteDepartmentNote");
            Janus.Windows.UI.CommandBars.UICommand Separator5 = new Janus.Windows.UI.CommandBars.UICommand("Separator");
            Janus.Windows.UI.CommandBars.UICommand CopyCalendarEvent1 = new Janus.Windows.UI.CommandBars.UICommand("CopyCalendarEvent");
            Janus.Windows.UI.CommandBars.UICommand PasteCalendarEvent1 = new Janus.Windows.UI.CommandBars.UICommand("PasteCalendarEvent");
            Janus.Windows.UI.CommandBars.UICommand Contacts1 = new Janus.Windows.UI.CommandBars.UICommand("Contacts");
            Janus.Windows.UI.CommandBars.UICommand Calendar1 = new Janus.Windows.UI.CommandBars.UICommand("Calendar");
            Janus.Windows.UI.CommandBars.UICommand Notes1 = new Janus.Windows.UI.CommandBars.UICommand("Notes");
            Janus.Windows.UI.CommandBars.UICommand DepartmentsEmployees1 = new Janus.Windows.UI.CommandBars.UICommand("DepartmentsEmployees");
            Janus.Windows.UI.CommandBars.UICommand DayView1 = new Janus.Windows.UI.CommandBars.UICommand("DayView");
            Janus.Windows.UI.CommandBars.UICommand WorkWeekView1 = new Janus.Windows.UI.CommandBars.UICommand("WorkWeekView");
            Janus.Windows.UI.CommandBars.UICommand WeekView1 = new Janus.Windows.UI.CommandBars.UICommand("WeekView");
            Janus.Windows.UI.CommandBars.UICommand MonthView1 = new Janus.Windows.UI.CommandBars.UICommand("MonthView");
            Janus.Windows.UI.CommandBars.UICommand Separator6 = new Janus.Windows.UI.CommandBars.UICommand("Separator");
            Janus.Windows.UI.CommandBars.UICommand SixtyMinutes1 = new Janus.Windows.UI.CommandBars.UICommand("SixtyMinutes");
            Janus.Windows.UI.CommandBars.UICommand ThirtyMinutes1 = new Janus.Windows.UI.CommandBars.UICommand("ThirtyMinutes");
            Janus.Windows.UI.CommandBars.UICommand FifteenMinutes1 = new Janus.Windows.UI.CommandBars.UICommand("FifteenMinutes");
            Janus.Windows.UI.CommandBars.UICommand TenMinutes1 = new Janus.Windows.UI.CommandBars.UICommand("TenMinutes");
            Janus.Windows.UI.CommandBars.UICommand FiveMinutes1 = new Janus.Windows.UI.CommandBars.UICommand("FiveMinutes");
            Janus.Windows.UI.CommandBars.UICommand Separator7 = new Janus.Windows.UI.CommandBars.UICommand("Separator");
            Janus.Windows.UI.CommandBars.UICommand Today1 = new Janus.Windows.UI.CommandBars.UICommand("Today");
            Janus.Windows.UI.CommandBars.UICommand PreviousDate1 = new Janus.Windows.UI.CommandBars.UICommand("PreviousDate");
            Janus.Windows.UI.CommandBars.UICommand NextDate1 = new Janus.Windows.UI.CommandBars.UICommand("NextDate");
            Janus.Windows.UI.CommandBars.UICommand GoToDate1 = new Janus.Windows.UI.CommandBars.UICommand("GoToDate");
            Janus.Windows.UI.CommandBars.UICommand Separator8 = new Janus.Windows.UI.CommandBars.UICommand("Separator");
            Janus.Windows.UI.CommandBars.UICommand SearchCalendarEvents1 = new Janus.Windows.UI.CommandBars.UICommand("SearchCalendarEvents");
            Janus.Windows.UI.CommandBars.UICommand CalendarEventDetails1 = new Janus.Windows.UI.CommandBars.UICommand("CalendarEventDetails");
            Janus.Windows.UI.CommandBars.UICommand ShowReminder1 = new Janus.Windows.UI.CommandBars.UICommand("ShowReminder");
            Janus.Windows.UI.CommandBars.UICommand Separator9 = new Janus.Windows.UI.CommandBars.UICommand("Separator");
            Janus.Windows.UI.CommandBars.UICommand RefreshData1 = new Janus.Windows.UI.CommandBars.UICommand("RefreshData");
            Janus.Windows.UI.CommandBars.UICommand CalendarEventDetailsRight1 = new Janus.Windows.UI.CommandBars.UICommand("CalendarEventDetailsRight");
            Janus.Windows.UI.CommandBars.UICommand CalendarEventDetailsBottom1 = new Janus.Windows.UI.CommandBars.UICommand("CalendarEventDetailsBottom");
            Janus.Windows.UI.CommandBars.UICommand CalendarEventDetailsClosed1 = new Janus.Windows.UI.CommandBars.UICommand("CalendarEventDetailsClosed");
            Janus.Windows.UI.CommandBars.UICommand PreviewContact1 = new Janus.Windows.UI.CommandBars.UICommand("PreviewContact");
            Janus.Windows.UI.CommandBars.UICommand PrintContact1 = new Janus.Windows.UI.CommandBars.UICommand("PrintContact");
            Janus.Windows.UI.CommandBars.UICommand SendMail1 = new Janus.Windows.UI.CommandBars.UICommand("SendMail");
            Janus.Windows.UI.CommandBars.UICommand PhonesBooklet1 = new Janus.Windows.UI.CommandBars.UICommand("PhonesBooklet");
            Janus.Windows.UI.CommandBars.UICommand ContactsLabels1 = new Janus.Windows.UI.CommandBars.UICommand("ContactsLabels");
            Janus.Windows.UI.CommandBars.UICommand Separator10 = new Janus.Windows.UI.CommandBars.UICommand("Separator");
            Janus.Windows.UI.CommandBars.UICommand PreviewCalendarEvent1 = new Janus.Windows.UI.CommandBars.UICommand("PreviewCalendarEvent");
            Janus.Windows.UI.CommandBars.UICommand PrintCalendarEvent1 = new Janus.Windows.UI.CommandBars.UICommand("PrintCalendarEvent");
            Janus.Windows.UI.CommandBars.UICommand Separator11 = new Janus.Windows.UI.CommandBars.UICommand("Separator");
            Janus.Windows.UI.CommandBars.UICommand PreviewNote1 = new Janus.Windows.UI.CommandBars.UICommand("PreviewNote");
            Janus.Windows.UI.CommandBars.UICommand PrintNote1 = new Janus.Windows.UI.CommandBars.UICommand("PrintNote");
            Janus.Windows.UI.CommandBars.UICommand Separator12 = new Janus.Windows.UI.CommandBars.UICommand("Separator");
            Janus.Windows.UI.CommandBars.UICommand PreviewDepartment1 = new Janus.Windows.UI.CommandBars.UICommand("PreviewDepartment");
            Janus.Windows.UI.CommandBars.UICommand PrintDepartment1 = new Janus.Windows.UI.CommandBars.UICommand("PrintDepartment");
            Janus.Windows.UI.CommandBars.UICommand PreviewEmployee1 = new Janus.Windows.UI.CommandBars.UICommand("PreviewEmployee");
            Janus.Windows.UI.CommandBars.UICommand PrintEmployee1 = new Janus.Windows.UI.CommandBars.UICommand("PrintEmployee");
            Janus.Windows.UI.CommandBars.UICommand Separator13 = new Janus.Windows.UI.CommandBars.UICommand("Separator");
            Janus.Windows.UI.CommandBars.UICommand AppSettings1 = new Janus.Windows.UI.CommandBars.UICommand("AppSettings");
            Janus.Windows.UI.CommandBars.UICommand PreviewPhonesBooklet1 = new Janus.Windows.UI.CommandBars.UICommand("PreviewPhonesBooklet");
            Janus.Windows.UI.CommandBars.UICommand PrintPhonesBooklet1 = new Janus.Windows.UI.CommandBars.UICommand("PrintPhonesBooklet");
            Janus.Windows.UI.CommandBars.UICommand PhonesBookletPageSetup1 = new Janus.Windows.UI.CommandBars.UICommand("PhonesBookletPageSetup");
            Janus.Windows.UI.CommandBars.UICommand PreviewContactsLabels1 = new Janus.Windows.UI.CommandBars.UICommand("PreviewContactsLabels");
            Janus.Windows.UI.CommandBars.UICommand PrintContactsLabels1 = new Janus.Windows.UI.CommandBars.UICommand("PrintContactsLabels");
            Janus.Windows.UI.CommandBars.UICommand ContactsLabelsPageSetup1 = new Janus.Windows.UI.CommandBars.UICommand("ContactsLabelsPageSetup");
            Janus.Windows.UI.CommandBars.UICommand HelpContents1 = new Janus.Windows.UI.CommandBars.UICommand("HelpContents");
            Janus.Windows.UI.CommandBars.UICommand QuickHelp1 = new Janus.Windows.UI.CommandBars.UICommand("QuickHelp");
            Janus.Windows.UI.CommandBars.UICommand Separator14 = new Janus.Windows.UI.CommandBars.UICommand("Separator");
            Janus.Windows.UI.CommandBars.UICommand AboutApp1 = new Janus.Windows.UI.CommandBars.UICommand("AboutApp");
            Janus.Windows.UI.CommandBars.UICommand File1 = new Janus.Windows.UI.CommandBars.UICommand("File");
            Janus.Windows.UI.CommandBars.UICommand Edit1 = new Janus.Windows.UI.CommandBars.UICommand("Edit");
            Janus.Windows.UI.CommandBars.UICommand Navigation1 = new Janus.Windows.UI.CommandBars.UICommand("Navigation");
            Janus.Windows.UI.CommandBars.UICommand View1 = new Janus.Windows.UI.CommandBars.UICommand("View");
            Janus.Windows.UI.CommandBars.UICommand Tools1 = new Janus.Windows.UI.CommandBars.UICommand("Tools");
            Janus.Windows.UI.CommandBars.UICommand Help1 = new Janus.Windows.UI.CommandBars.UICommand("Help");
            Janus.Windows.UI.CommandBars.UICommand Separator15 = new Janus.Windows.UI.CommandBars.UICommand("Separator");
            Janus.Windows.UI.CommandBars.UICommand RefreshData2 = new Janus.Windows.UI.CommandBars.UICommand("RefreshData");
            Janus.Windows.UI.CommandBars.UICommand Separator16 = new Janus.Windows.UI.CommandBars.UICommand("Separator");
            Janus.Windows.UI.CommandBars.UICommand Preview2 = new Janus.Windows.UI.CommandBars.UICommand("Preview");
            Janus.Windows.UI.CommandBars.UICommand Print2 = new Janus.Windows.UI.CommandBars.UICommand("Print");
            Janus.Windows.UI.CommandBars.UICommand Separator17 = new Janus.Windows.UI.CommandBars.UICommand("Separator");
            Janus.Windows.UI.CommandBars.UICommand PreviousDate2 = new Janus.Windows.UI.CommandBars.UICommand("PreviousDate");
            Janus.Windows.UI.CommandBars.UICommand Today2 = new Janus.Windows.UI.CommandBars.UICommand("Today");
            Janus.Windows.UI.CommandBars.UICommand NextDate2 = new Janus.Windows.UI.CommandBars.UICommand("NextDate");
            Janus.Windows.UI.CommandBars.UICommand Separator18 = new Janus.Windows.UI.CommandBars.UICommand("Separator");
            Janus.Windows.UI.CommandBars.UICommand SearchCalendarEvents2 = new Janus.Windows.UI.CommandBars.UICommand("SearchCalendarEvents");
            Janus.Windows.UI.CommandBars.UICommand Separator19 = new Janus.Windows.UI.CommandBars.UICommand("Separator");
            Janus.Windows.UI.CommandBars.UICommand QuickHelp2 = new Janus.Windows.UI.CommandBars.UICommand("QuickHelp");
            Janus.Windows.UI.CommandBars.UICommand NewContact2 = new Janus.Windows.UI.CommandBars.UICommand("NewContact");
            Janus.Windows.UI.CommandBars.UICommand EditData2 = new Janus.Windows.UI.CommandBars.UICommand("EditData");
            Janus.Windows.UI.CommandBars.UICommand DeleteData2 = new Janus.Windows.UI.CommandBars.UICommand("DeleteData");
            Janus.Windows.UI.CommandBars.UICommand Separator20 = new Janus.Windows.UI.CommandBars.UICommand("Separator");
            Janus.Windows.UI.CommandBars.UICommand PreviewContact2 = new Janus.Windows.UI.CommandBars.UICommand("PreviewContact");
            Janus.Windows.UI.CommandBars.UICommand PrintContact2 = new Janus.Windows.UI.CommandBars.UICommand("PrintContact");
            Janus.Windows.UI.CommandBars.UICommand SendMail2 = new Janus.Windows.UI.CommandBars.UICommand("SendMail");
            Janus.Windows.UI.CommandBars.UICommand NewCalendarEventCtx1 = new Janus.Windows.UI.CommandBars.UICommand("NewCalendarEventCtx");
            Janus.Windows.UI.CommandBars.UICommand EditData3 = new Janus.Windows.UI.CommandBars.UICommand("EditData");
            Janus.Windows.UI.CommandBars.UICommand DeleteData3 = new Janus.Windows.UI.CommandBars.UICommand("DeleteData");
            Janus.Windows.UI.CommandBars.UICommand Separator21 = new Janus.Windows.UI.CommandBars.UICommand("Separator");
            Janus.Windows.UI.CommandBars.UICommand CopyCalendarEvent2 = new Janus.Windows.UI.CommandBars.UICommand("CopyCalendarEvent");
            Janus.Windows.UI.CommandBars.UICommand PasteCalendarEvent2 = new Janus.Windows.UI.CommandBars.UICommand("PasteCalendarEvent");
            Janus.Windows.UI.CommandBars.UICommand Separator22 = new Janus.Windows.UI.CommandBars.UICommand("Separator");
            Janus.Windows.UI.CommandBars.UICommand SixtyMinutes2 = new Janus.Windows.UI.CommandBars.UICommand("SixtyMinutes");
            Janus.Windows.UI.CommandBars.UICommand ThirtyMinutes2 = new Janus.Windows.UI.CommandBars.UICommand("ThirtyMinutes");
            Janus.Windows.UI.CommandBars.UICommand FifteenMinutes2 = new Janus.Windows.UI.CommandBars.UICommand("FifteenMinutes");
            Janus.Windows.UI.CommandBars.UICommand TenMinutes2 = new Janus.Windows.UI.CommandBars.UICommand("TenMinutes");
            Janus.Windows.UI.CommandBars.UICommand FiveMinutes2 = new Janus.Windows.UI.CommandBars.UICommand("FiveMinutes");
            Janus.Windows.UI.CommandBars.UICommand Separator23 = new Janus.Windows.UI.CommandBars.UICommand("Separator");
            Janus.Windows.UI.CommandBars.UICommand PreviewCalendarEvent2 = new Janus.Windows.UI.CommandBars.UICommand("PreviewCalendarEvent");
            Janus.Windows.UI.CommandBars.UICommand PrintCalendarEvent2 = new Janus.Windows.UI.CommandBars.UICommand("PrintCalendarEvent");
            Janus.Windows.UI.CommandBars.UICommand NewNote2 = new Janus.Windows.UI.CommandBars.UICommand("NewNote");
            Janus.Windows.UI.CommandBars.UICommand EditData4 = new Janus.Windows.UI.CommandBars.UICommand("EditData");
            Janus.Windows.UI.CommandBars.UICommand DeleteData4 = new Janus.Windows.UI.CommandBars.UICommand("DeleteData");
            Janus.Windows.UI.CommandBars.UICommand Separator24 = new Janus.Windows.UI.CommandBars.UICommand("Separator");
            Janus.Windows.UI.CommandBars.UICommand PreviewNote2 = new Janus.Windows.UI.CommandBars.UICommand("PreviewNote");
            Janus.Windows.UI.CommandBars.UICommand PrintNote2 = new Janus.Windows.UI.CommandBars.UICommand("PrintNote");
            Janus.Windows.UI.CommandBars.UICommand NewDepartment2 = new Janus.Windows.UI.CommandBars.UICommand("NewDepartment");
            Janus.Windows.UI.CommandBars.UICommand NewEmployee2 = new Janus.Windows.UI.CommandBars.UICommand("NewEmployee");
            Janus.Windows.UI.CommandBars.UICommand EditData5 = new Janus.Windows.UI.CommandBars.UICommand("EditData");
            Janus.Windows.UI.CommandBars.UICommand DeleteData5 = new Janus.Windows.UI.CommandBars.UICommand("DeleteData");
            Janus.Windows.UI.CommandBars.UICommand Separator25 = new Janus.Windows.UI.CommandBars.UICommand("Separator");
            Janus.Windows.UI.CommandBars.UICommand PreviewDepartment2 = new Janus.Windows.UI.CommandBars.UICommand("PreviewDepartment");
            Janus.Windows.UI.CommandBars.UICommand PrintDepartment2 = new Janus.Windows.UI.CommandBars.UICommand("PrintDepartment");
            Janus.Windows.UI.CommandBars.UICommand PreviewEmployee2 = new Janus.Windows.UI.CommandBars.UICommand("PreviewEmployee");
            Janus.Windows.UI.CommandBars.UICommand PrintEmployee2 = new Janus.Windows.UI.CommandBars.UICommand("PrintEmployee");
            Janus.Windows.UI.CommandBars.UICommand NewNote3 = new Janus.Windows.UI.CommandBars.UICommand("NewNote");
            Janus.Windows.UI.CommandBars.UICommand EditDepartmentNote2 = new Janus.Windows.UI.CommandBars.UICommand("EditDepartmentNote");
            Janus.Windows.UI.CommandBars.UICommand DeleteDepartmentNote2 = new Janus.Windows.UI.CommandBars.UICommand("DeleteDepartmentNote");
            Janus.Windows.Common.JanusColorScheme janusColorScheme1 = new Janus.Windows.Common.JanusColorScheme();
            Janus.Windows.Common.JanusColorScheme janusColorScheme2 = new Janus.Windows.Common.JanusColorScheme();
            Janus.Windows.Common.JanusColorScheme janusColorScheme3 = new Janus.Windows.Common.JanusColorScheme();
            Janus.Windows.Common.JanusColorScheme janusColorScheme4 = new Janus.Windows.Common.JanusColorScheme();
            Janus.Windows.Common.JanusColorScheme janusColorScheme5 = new Janus.Windows.Common.JanusColorScheme();
            Janus.Windows.Common.JanusColorScheme janusColorScheme6 = new Janus.Windows.Common.JanusColorScheme();
            Janus.Windows.Common.JanusColorScheme janusColorScheme7 = new Janus.Windows.Common.JanusColorScheme();
            Janus.Windows.Common.JanusColorScheme janusColorScheme8 = new Janus.Windows.Common.JanusColorScheme();
            Janus.Windows.GridEX.GridEXTable contactsBriefTable = new Janus.Windows.GridEX.GridEXTable();
            Janus.Windows.GridEX.GridEXColumn contactsBriefTable_ContactID = new Janus.Windows.GridEX.GridEXColumn("ContactID");
            Janus.Windows.GridEX.GridEXColumn contactsBriefTable_LastName = new Janus.Windows.GridEX.GridEXColumn("LastName");
            Janus.Windows.GridEX.GridEXColumn contactsBriefTable_FirstName = new Janus.Windows.GridEX.GridEXColumn("FirstName");
            Janus.Windows.GridEX.GridEXColumn contactsBriefTable_CompanyName = new Janus.Windows.GridEX.GridEXColumn("CompanyName");
            Janus.Windows.GridEX.GridEXColumn contactsBriefTable_WorkPhone = new Janus.Windows.GridEX.GridEXColumn("WorkPhone");
            Janus.Windows.GridEX.GridEXColumn contactsBriefTable_Mobile = new Janus.Windows.GridEX.GridEXColumn("Mobile");
            Janus.Windows.GridEX.GridEXColumn contactsBriefTable_PersonalEmail = new Janus.Windows.GridEX.GridEXColumn("PersonalEmail");
            Janus.Windows.GridEX.GridEXColumn contactsBriefTable_WorkEmail = new Janus.Windows.GridEX.GridEXColumn("WorkEmail");
            Janus.Windows.GridEX.GridEXTable contactsDetailsTable = new Janus.Windows.GridEX.GridEXTable();
            Janus.Windows.GridEX.GridEXColumn contactsDetailsTable_ContactID = new Janus.Windows.GridEX.GridEXColumn("ContactID");
            Janus.Windows.GridEX.GridEXColumn contactsDetailsTable_ScaledPhoto = new Janus.Windows.GridEX.GridEXColumn("ScaledPhoto");
            Janus.Windows.GridEX.GridEXColumn contactsDetailsTable_LastName = new Janus.Windows.GridEX.GridEXColumn("LastName");
            Janus.Windows.GridEX.GridEXColumn contactsDetailsTable_FirstName = new Janus.Windows.GridEX.GridEXColumn("FirstName");
            Janus.Windows.GridEX.GridEXColumn contactsDetailsTable_MiddleName = new Janus.Windows.GridEX.GridEXColumn("MiddleName");
            Janus.Windows.GridEX.GridEXColumn contactsDetailsTable_Occupation = new Janus.Windows.GridEX.GridEXColumn("Occupation");
            Janus.Windows.GridEX.GridEXColumn contactsDetailsTable_CompanyName = new Janus.Windows.GridEX.GridEXColumn("CompanyName");
            Janus.Windows.GridEX.GridEXColumn contactsDetailsTable_Department = new Janus.Windows.GridEX.GridEXColumn("Department");
            Janus.Windows.GridEX.GridEXColumn contactsDetailsTable_Category = new Janus.Windows.GridEX.GridEXColumn("Category");
            Janus.Windows.GridEX.GridEXColumn contactsDetailsTable_HomeAddress = new Janus.Windows.GridEX.GridEXColumn("HomeAddress");
            Janus.Windows.GridEX.GridEXColumn contactsDetailsTable_HomeCity = new Janus.Windows.GridEX.GridEXColumn("HomeCity");
            Janus.Windows.GridEX.GridEXColumn contactsDetailsTable_HomePostCode = new Janus.Windows.GridEX.GridEXColumn("HomePostCode");
            Janus.Windows.GridEX.GridEXColumn contactsDetailsTable_HomePhone = new Janus.Windows.GridEX.GridEXColumn("HomePhone");
            Janus.Windows.GridEX.GridEXColumn contactsDetailsTable_WorkAddress = new Janus.Windows.GridEX.GridEXColumn("WorkAddress");
            Janus.Windows.GridEX.GridEXColumn contactsDetailsTable_WorkCity = new Janus.Windows.GridEX.GridEXColumn("WorkCity");
            Janus.Windows.GridEX.GridEXColumn contactsDetailsTable_WorkPostCode = new Janus.Windows.GridEX.GridEXColumn("WorkPostCode");
            Janus.Windows.GridEX.GridEXColumn contactsDetailsTable_WorkPhone = new Janus.Windows.GridEX.GridEXColumn("WorkPhone");
            Janus.Windows.GridEX.GridEXColumn contactsDetailsTable_WorkFax = new Janus.Windows.GridEX.GridEXColumn("WorkFax");
            Janus.Windows.GridEX.GridEXColumn contactsDetailsTable_Mobile = new Janus.Windows.GridEX.GridEXColumn("Mobile");
            Janus.Windows.GridEX.GridEXColumn contactsDetailsTable_PersonalEmail = new Janus.Windows.GridEX.GridEXColumn("PersonalEmail");
            Janus.Windows.GridEX.GridEXColumn contactsDetailsTable_WorkEmail = new Janus.Windows.GridEX.GridEXColumn("WorkEmail");
            Janus.Windows.GridEX.GridEXColumn contactsDetailsTable_DOY = new Janus.Windows.GridEX.GridEXColumn("DOY");
            Janus.Windows.GridEX.GridEXColumn contactsDetailsTable_Photo = new Janus.Windows.GridEX.GridEXColumn("Photo");
            Janus.Windows.GridEX.GridEXTable contactsCardsTable = new Janus.Windows.GridEX.GridEXTable();
            Janus.Windows.GridEX.GridEXColumn contactsCardsTable_ContactID = new Janus.Windows.GridEX.GridEXColumn("ContactID");
            Janus.Windows.GridEX.GridEXColumn contactsCardsTable_ScaledPhoto = new Janus.Windows.GridEX.GridEXColumn("ScaledPhoto");
            Janus.Windows.GridEX.GridEXColumn contactsCardsTable_LastName = new Janus.Windows.GridEX.GridEXColumn("LastName");
            Janus.Windows.GridEX.GridEXColumn contactsCardsTable_FirstName = new Janus.Windows.GridEX.GridEXColumn("FirstName");
            Janus.Windows.GridEX.GridEXColumn contactsCardsTable_CompanyName = new Janus.Windows.GridEX.GridEXColumn("CompanyName");
            Janus.Windows.GridEX.GridEXColumn contactsCardsTable_HomePhone = new Janus.Windows.GridEX.GridEXColumn("HomePhone");
            Janus.Windows.GridEX.GridEXColumn contactsCardsTable_WorkPhone = new Janus.Windows.GridEX.GridEXColumn("WorkPhone");
            Janus.Windows.GridEX.GridEXColumn contactsCardsTable_Mobile = new Janus.Windows.GridEX.GridEXColumn("Mobile");
            Janus.Windows.GridEX.GridEXColumn contactsCardsTable_PersonalEmail = new Janus.Windows.GridEX.GridEXColumn("PersonalEmail");
            Janus.Windows.GridEX.GridEXColumn contactsCardsTable_WorkEmail = new Janus.Windows.GridEX.GridEXColumn("WorkEmail");
            Janus.Windows.GridEX.GridEXColumn contactsCardsTable_Photo = new Janus.Windows.GridEX.GridEXColumn("Photo");
            Janus.Windows.GridEX.GridEXTable contactsCategoriesTable = new Janus.Windows.GridEX.GridEXTable();
            Janus.Windows.GridEX.GridEXColumn contactsCategoriesTable_ContactID = new Janus.Windows.GridEX.GridEXColumn("ContactID");
            Janus.Windows.GridEX.GridEXColumn contactsCategoriesTable_Category = new Janus.Windows.GridEX.GridEXColumn("Category");
            Janus.Windows.GridEX.GridEXColumn contactsCategoriesTable_LastName = new Janus.Windows.GridEX.GridEXColumn("LastName");
            Janus.Windows.GridEX.GridEXColumn contactsCategoriesTable_FirstName = new Janus.Windows.GridEX.GridEXColumn("FirstName");
            Janus.Windows.GridEX.GridEXColumn contactsCategoriesTable_CompanyName = new Janus.Windows.GridEX.GridEXColumn("CompanyName");
            Janus.Windows.GridEX.GridEXColumn contactsCategoriesTable_WorkPhone = new Janus.Windows.GridEX.GridEXColumn("WorkPhone");
            Janus.Windows.GridEX.GridEXColumn contactsCategoriesTable_Mobile = new Janus.Windows.GridEX.GridEXColumn("Mobile");
            Janus.Windows.GridEX.GridEXColumn contactsCategoriesTable_PersonalEmail = new Janus.Windows.GridEX.GridEXColumn("PersonalEmail");
            Janus.Windows.GridEX.GridEXColumn contactsCategoriesTable_WorkEmail = new Janus.Windows.GridEX.GridEXColumn("WorkEmail");
            Janus.Windows.GridEX.GridEXLayout contactsBriefLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout contactsDetailsLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout contactsCardsLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout contactsCategoriesLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXTable notesBriefTable = new Janus.Windows.GridEX.GridEXTable();
            Janus.Windows.GridEX.GridEXColumn notesBriefTable_NoteID = new Janus.Windows.GridEX.GridEXColumn("NoteID");
            Janus.Windows.GridEX.GridEXColumn notesBriefTable_Importance = new Janus.Windows.GridEX.GridEXColumn("Importance");
            Janus.Windows.GridEX.GridEXColumn notesBriefTable_Note = new Janus.Windows.GridEX.GridEXColumn("Note");
            Janus.Windows.GridEX.GridEXTable notesDetailsTable = new Janus.Windows.GridEX.GridEXTable();
            Janus.Windows.GridEX.GridEXColumn notesDetailsTable_NoteID = new Janus.Windows.GridEX.GridEXColumn("NoteID");
            Janus.Windows.GridEX.GridEXColumn notesDetailsTable_Importance = new Janus.Windows.GridEX.GridEXColumn("Importance");
            Janus.Windows.GridEX.GridEXColumn notesDetailsTable_Note = new Janus.Windows.GridEX.GridEXColumn("Note");
            Janus.Windows.GridEX.GridEXColumn notesDetailsTable_CreationDate = new Janus.Windows.GridEX.GridEXColumn("CreationDate");
            Janus.Windows.GridEX.GridEXColumn notesDetailsTable_LastModificationDate = new Janus.Windows.GridEX.GridEXColumn("LastModificationDate");
            Janus.Windows.GridEX.GridEXLayout notesBriefLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout notesDetailsLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXTable briefDepartmentsTable = new Janus.Windows.GridEX.GridEXTable();
            Janus.Windows.GridEX.GridEXColumn briefDepartmentsTable_DepartmentID = new Janus.Windows.GridEX.GridEXColumn("DepartmentID");
            Janus.Windows.GridEX.GridEXColumn briefDepartmentsTable_Name = new Janus.Windows.GridEX.GridEXColumn("Name");
            Janus.Windows.GridEX.GridEXColumn briefDepartmentsTable_City = new Janus.Windows.GridEX.GridEXColumn("City");
            Janus.Windows.GridEX.GridEXColumn briefDepartmentsTable_Region = new Janus.Windows.GridEX.GridEXColumn("Region");
            Janus.Windows.GridEX.GridEXTable departmentsEmployeesChildTable = new Janus.Windows.GridEX.GridEXTable();
            Janus.Windows.GridEX.GridEXColumn departmentsEmployeesChildTable_EmployeeID = new Janus.Windows.GridEX.GridEXColumn("EmployeeID");
            Janus.Windows.GridEX.GridEXColumn departmentsEmployeesChildTable_LastName = new Janus.Windows.GridEX.GridEXColumn("LastName");
            Janus.Windows.GridEX.GridEXColumn departmentsEmployeesChildTable_FirstName = new Janus.Windows.GridEX.GridEXColumn("FirstName");
            Janus.Windows.GridEX.GridEXColumn departmentsEmployeesChildTable_WorkPhone = new Janus.Windows.GridEX.GridEXColumn("WorkPhone");
            Janus.Windows.GridEX.GridEXColumn departmentsEmployeesChildTable_Mobile = new Janus.Windows.GridEX.GridEXColumn("Mobile");
            Janus.Windows.GridEX.GridEXColumn departmentsEmployeesChildTable_Email = new Janus.Windows.GridEX.GridEXColumn("Email");
            Janus.Windows.GridEX.GridEXColumn departmentsEmployeesChildTable_HasCalendar = new Janus.Windows.GridEX.GridEXColumn("HasCalendar");
            Janus.Windows.GridEX.GridEXTable departmentsWithEmployeesTable = new Janus.Windows.GridEX.GridEXTable();
            Janus.Windows.GridEX.GridEXColumn departmentsWithEmployeesTable_DepartmentID = new Janus.Windows.GridEX.GridEXColumn("DepartmentID");
            Janus.Windows.GridEX.GridEXColumn departmentsWithEmployeesTable_Name = new Janus.Windows.GridEX.GridEXColumn("Name");
            Janus.Windows.GridEX.GridEXColumn departmentsWithEmployeesTable_City = new Janus.Windows.GridEX.GridEXColumn("City");
            Janus.Windows.GridEX.GridEXColumn departmentsWithEmployeesTable_Region = new Janus.Windows.GridEX.GridEXColumn("Region");
            Janus.Windows.GridEX.GridEXTable briefEmployeesTable = new Janus.Windows.GridEX.GridEXTable();
            Janus.Windows.GridEX.GridEXColumn briefEmployeesTable_EmployeeID = new Janus.Windows.GridEX.GridEXColumn("EmployeeID");
            Janus.Windows.GridEX.GridEXColumn briefEmployeesTable_DepartmentID = new Janus.Windows.GridEX.GridEXColumn("DepartmentID");
            Janus.Windows.GridEX.GridEXColumn briefEmployeesTable_LastName = new Janus.Windows.GridEX.GridEXColumn("LastName");
            Janus.Windows.GridEX.GridEXColumn briefEmployeesTable_FirstName = new Janus.Windows.GridEX.GridEXColumn("FirstName");
            Janus.Windows.GridEX.GridEXColumn briefEmployeesTable_WorkPhone = new Janus.Windows.GridEX.GridEXColumn("WorkPhone");
            Janus.Windows.GridEX.GridEXColumn briefEmployeesTable_Mobile = new Janus.Windows.GridEX.GridEXColumn("Mobile");
            Janus.Windows.GridEX.GridEXColumn briefEmployeesTable_Email = new Janus.Windows.GridEX.GridEXColumn("Email");
            Janus.Windows.GridEX.GridEXColumn briefEmployeesTable_HasCalendar = new Janus.Windows.GridEX.GridEXColumn("HasCalendar");
            Janus.Windows.GridEX.GridEXTable detailedEmployeesTable = new Janus.Windows.GridEX.GridEXTable();
            Janus.Windows.GridEX.GridEXColumn detailedEmployeesTable_EmployeeID = new Janus.Windows.GridEX.GridEXColumn("EmployeeID");
            Janus.Windows.GridEX.GridEXColumn detailedEmployeesTable_DepartmentID = new Janus.Windows.GridEX.GridEXColumn("DepartmentID");
            Janus.Windows.GridEX.GridEXColumn detailedEmployeesTable_ScaledPhoto = new Janus.Windows.GridEX.GridEXColumn("ScaledPhoto");
            Janus.Windows.GridEX.GridEXColumn detailedEmployeesTable_LastName = new Janus.Windows.GridEX.GridEXColumn("LastName");
            Janus.Windows.GridEX.GridEXColumn detailedEmployeesTable_FirstName = new Janus.Windows.GridEX.GridEXColumn("FirstName");
            Janus.Windows.GridEX.GridEXColumn detailedEmployeesTable_FatherName = new Janus.Windows.GridEX.GridEXColumn("FatherName");
            Janus.Windows.GridEX.GridEXColumn detailedEmployeesTable_Speciality = new Janus.Windows.GridEX.GridEXColumn("Speciality");
            Janus.Windows.GridEX.GridEXColumn detailedEmployeesTable_Category = new Janus.Windows.GridEX.GridEXColumn("Category");
            Janus.Windows.GridEX.GridEXColumn detailedEmployeesTable_Contract = new Janus.Windows.GridEX.GridEXColumn("Contract");
            Janus.Windows.GridEX.GridEXColumn detailedEmployeesTable_HireDate = new Janus.Windows.GridEX.GridEXColumn("HireDate");
            Janus.Windows.GridEX.GridEXColumn detailedEmployeesTable_HomeAddress = new Janus.Windows.GridEX.GridEXColumn("HomeAddress");
            Janus.Windows.GridEX.GridEXColumn detailedEmployeesTable_HomeCity = new Janus.Windows.GridEX.GridEXColumn("HomeCity");
            Janus.Windows.GridEX.GridEXColumn detailedEmployeesTable_HomePhone = new Janus.Windows.GridEX.GridEXColumn("HomePhone");
            Janus.Windows.GridEX.GridEXColumn detailedEmployeesTable_WorkPhone = new Janus.Windows.GridEX.GridEXColumn("WorkPhone");
            Janus.Windows.GridEX.GridEXColumn detailedEmployeesTable_Mobile = new Janus.Windows.GridEX.GridEXColumn("Mobile");
            Janus.Windows.GridEX.GridEXColumn detailedEmployeesTable_Email = new Janus.Windows.GridEX.GridEXColumn("Email");
            Janus.Windows.GridEX.GridEXColumn detailedEmployeesTable_AFM = new Janus.Windows.GridEX.GridEXColumn("AFM");
            Janus.Windows.GridEX.GridEXColumn detailedEmployeesTable_DOY = new Janus.Windows.GridEX.GridEXColumn("DOY");
            Janus.Windows.GridEX.GridEXColumn detailedEmployeesTable_HasCalendar = new Janus.Windows.GridEX.GridEXColumn("HasCalendar");
            Janus.Windows.GridEX.GridEXColumn detailedEmployeesTable_Photo = new Janus.Windows.GridEX.GridEXColumn("Photo");
            Janus.Windows.GridEX.GridEXTable employeesByDepartmentTable = new Janus.Windows.GridEX.GridEXTable();
            Janus.Windows.GridEX.GridEXColumn employeesByDepartmentTable_EmployeeID = new Janus.Windows.GridEX.GridEXColumn("EmployeeID");
            Janus.Windows.GridEX.GridEXColumn employeesByDepartmentTable_DepartmentID = new Janus.Windows.GridEX.GridEXColumn("DepartmentID");
            Janus.Windows.GridEX.GridEXColumn employeesByDepartmentTable_LastName = new Janus.Windows.GridEX.GridEXColumn("LastName");
            Janus.Windows.GridEX.GridEXColumn employeesByDepartmentTable_FirstName = new Janus.Windows.GridEX.GridEXColumn("FirstName");
            Janus.Windows.GridEX.GridEXColumn employeesByDepartmentTable_WorkPhone = new Janus.Windows.GridEX.GridEXColumn("WorkPhone");
            Janus.Windows.GridEX.GridEXColumn employeesByDepartmentTable_Mobile = new Janus.Windows.GridEX.GridEXColumn("Mobile");
            Janus.Windows.GridEX.GridEXColumn employeesByDepartmentTable_Email = new Janus.Windows.GridEX.GridEXColumn("Email");
            Janus.Windows.GridEX.GridEXColumn employeesByDepartmentTable_HasCalendar = new Janus.Windows.GridEX.GridEXColumn("HasCalendar");
            Janus.Windows.GridEX.GridEXLayout briefDepartmentsLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout departmentsWithEmployeesLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout briefEmployeesLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout detailedEmployeesLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout employeesByDepartmentLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXTable calendarEventsTable = new Janus.Windows.GridEX.GridEXTable();
            Janus.Windows.GridEX.GridEXColumn calendarEventsTable_CalendarEventID = new Janus.Windows.GridEX.GridEXColumn("CalendarEventID");
            Janus.Windows.GridEX.GridEXColumn calendarEventsTable_Subject = new Janus.Windows.GridEX.GridEXColumn("Subject");
            Janus.Windows.GridEX.GridEXColumn calendarEventsTable_StartDate = new Janus.Windows.GridEX.GridEXColumn("StartDate");
            Janus.Windows.GridEX.GridEXColumn calendarEventsTable_EndDate = new Janus.Windows.GridEX.GridEXColumn("EndDate");
            Janus.Windows.GridEX.GridEXColumn calendarEventsTable_EmployeeID = new Janus.Windows.GridEX.GridEXColumn("EmployeeID");
            Janus.Windows.GridEX.GridEXColumn calendarEventsTable_CalendarEventCategoryID = new Janus.Windows.GridEX.GridEXColumn("CalendarEventCategoryID");
            Janus.Windows.GridEX.GridEXColumn calendarEventsTable_Description = new Janus.Windows.GridEX.GridEXColumn("Description");
            Janus.Windows.GridEX.GridEXTable departmentNotesTable = new Janus.Windows.GridEX.GridEXTable();
            Janus.Windows.GridEX.GridEXColumn departmentNotesTable_DepartmentID = new Janus.Windows.GridEX.GridEXColumn("DepartmentID");
            Janus.Windows.GridEX.GridEXColumn departmentNotesTable_NoteID = new Janus.Windows.GridEX.GridEXColumn("NoteID");
            Janus.Windows.GridEX.GridEXColumn departmentNotesTable_NoteImportance = new Janus.Windows.GridEX.GridEXColumn("NoteImportance");
            Janus.Windows.GridEX.GridEXColumn departmentNotesTable_Note = new Janus.Windows.GridEX.GridEXColumn("Note");
            Janus.Windows.GridEX.GridEXTable usersTable = new Janus.Windows.GridEX.GridEXTable();
            Janus.Windows.GridEX.GridEXColumn usersTable_EmployeeID = new Janus.Windows.GridEX.GridEXColumn("EmployeeID");
            Janus.Windows.GridEX.GridEXColumn usersTable_FullName = new Janus.Windows.GridEX.GridEXColumn("FullName");
            Janus.Windows.UI.StatusBar.UIStatusBarPanel inputLanguageStatusBarPanel = new Janus.Windows.UI.StatusBar.UIStatusBarPanel();
            Janus.Windows.UI.StatusBar.UIStatusBarPanel infoStatusBarPanel = new Janus.Windows.UI.StatusBar.UIStatusBarPanel();
            Janus.Windows.UI.StatusBar.UIStatusBarPanel clockStatusBarPanel = new Janus.Windows.UI.StatusBar.UIStatusBarPanel();
            this.fileCmd = new Janus.Windows.UI.CommandBars.UICommand("File");
            this.newCmd = new Janus.Windows.UI.CommandBars.UICommand("New");
            this.newContactCmd = new Janus.Windows.UI.CommandBars.UICommand("NewContact");
            this.newCalendarEventCmd = new Janus.Windows.UI.CommandBars.UICommand("NewCalendarEvent");
            this.newNoteCmd = new Janus.Windows.UI.CommandBars.UICommand("NewNote");
            this.newDepartmentCmd = new Janus.Windows.UI.CommandBars.UICommand("NewDepartment");
            this.newEmployeeCmd = new Janus.Windows.UI.CommandBars.UICommand("NewEmployee");
            this.newCalendarEventCtxCmd = new Janus.Windows.UI.CommandBars.UICommand("NewCalendarEventCtx");
            this.editCmd = new Janus.Windows.UI.CommandBars.UICommand("Edit");
            this.editDataCmd = new Janus.Windows.UI.CommandBars.UICommand("EditData");
            this.deleteDataCmd = new Janus.Windows.UI.CommandBars.UICommand("DeleteData");
            this.editDepartmentNoteCmd = new Janus.Windows.UI.CommandBars.UICommand("EditDepartmentNote");
            this.deleteDepartmentNoteCmd = new Janus.Windows.UI.CommandBars.UICommand("DeleteDepartmentNote");
            this.copyCalendarEventCmd = new Janus.Windows.UI.CommandBars.UICommand("CopyCalendarEvent");
            this.pasteCalendarEventCmd = new Janus.Windows.UI.CommandBars.UICommand("PasteCalendarEvent");
            this.editColumnsCmd = new Janus.Windows.UI.CommandBars.UICommand("EditColumns");
            this.editContactsColumns = new Janus.Windows.UI.CommandBars.UICommand("EditContactsColumns");
            this.navigationCmd = new Janus.Windows.UI.CommandBars.UICommand("Navigation");
            this.contactsCmd = new Janus.Windows.UI.CommandBars.UICommand("Contacts");
            this.calendarCmd = new Janus.Windows.UI.CommandBars.UICommand("Calendar");
            this.notesCmd = new Janus.Windows.UI.CommandBars.UICommand("Notes");
            this.departmentsEmployeesCmd = new Janus.Windows.UI.CommandBars.UICommand("DepartmentsEmployees");
            this.viewCmd = new Janus.Windows.UI.CommandBars.UICommand("View");
            this.dayViewCmd = new Janus.Windows.UI.CommandBars.UICommand("DayView");
            this.workWeekViewCmd = new Janus.Windows.UI.CommandBars.UICommand("WorkWeekView");
            this.weekViewCmd = new Janus.Windows.UI.CommandBars.UICommand("WeekView");
            this.monthViewCmd = new Janus.Windows.UI.CommandBars.UICommand("MonthView");
            this.sixtyMinutesCmd = new Janus.Windows.UI.CommandBars.UICommand("SixtyMinutes");
            this.thirtyMinutesCmd = new Janus.Windows.UI.CommandBars.UICommand("ThirtyMinutes");
            this.fifteenMinutesCmd = new Janus.Windows.UI.CommandBars.UICommand("FifteenMinutes");
            this.tenMinutesCmd = new Janus.Windows.UI.CommandBars.UICommand("TenMinutes");
            this.fiveMinutesCmd = new Janus.Windows.UI.CommandBars.UICommand("FiveMinutes");
            this.todayCmd = new Janus.Windows.UI.CommandBars.UICommand("Today");
            this.previousDateCmd = new Janus.Windows.UI.CommandBars.UICommand("PreviousDate");
            this.nextDateCmd = new Janus.Windows.UI.CommandBars.UICommand("NextDate");
            this.goToDateCmd = new Janus.Windows.UI.CommandBars.UICommand("GoToDate");
            this.searchCalendarEventsCmd = new Janus.Windows.UI.CommandBars.UICommand("SearchCalendarEvents");
            this.calendarEventDetailsCmd = new Janus.Windows.UI.CommandBars.UICommand("CalendarEventDetails");
            this.calendarEventDetailsRightCmd = new Janus.Windows.UI.CommandBars.UICommand("CalendarEventDetailsRight");
            this.calendarEventDetailsBottomCmd = new Janus.Windows.UI.CommandBars.UICommand("CalendarEventDetailsBottom");
            this.calendarEventDetailsClosedCmd = new Janus.Windows.UI.CommandBars.UICommand("CalendarEventDetailsClosed");
            this.showReminderCmd = new Janus.Windows.UI.CommandBars.UICommand("ShowReminder");
            this.refreshDataCmd = new Janus.Windows.UI.CommandBars.UICommand("RefreshData");
            this.previewCmd = new Janus.Windows.UI.CommandBars.UICommand("Preview");
            this.PrintCmd = new Janus.Windows.UI.CommandBars.UICommand("Print");
            this.pageSetupCmd = new Janus.Windows.UI.CommandBars.UICommand("PageSetup");
            this.exportToExcelCmd = new Janus.Windows.UI.CommandBars.UICommand("ExportToExcel");
            this.previewContactCmd = new Janus.Windows.UI.CommandBars.UICommand("PreviewContact");
            this.printContactCmd = new Janus.Windows.UI.CommandBars.UICommand("PrintContact");
            this.sendMailCmd = new Janus.Windows.UI.CommandBars.UICommand("SendMail");
            this.previewCalendarEventCmd = new Janus.Windows.UI.CommandBars.UICommand("PreviewCalendarEvent");
            this.printCalendarEventCmd = new Janus.Windows.UI.CommandBars.UICommand("PrintCalendarEvent");
            this.previewNoteCmd = new Janus.Windows.UI.CommandBars.UICommand("PreviewNote");
            this.printNoteCmd = new Janus.Windows.UI.CommandBars.UICommand("PrintNote");
            this.previewDepartmentCmd = new Janus.Windows.UI.CommandBars.UICommand("PreviewDepartment");
            this.printDepartmentCmd = new Janus.Windows.UI.CommandBars.UICommand("PrintDepartment");
            this.previewEmployeeCmd = new Janus.Windows.UI.CommandBars.UICommand("PreviewEmployee");
            this.printEmployeeCmd = new Janus.Windows.UI.CommandBars.UICommand("PrintEmployee");
            this.phonesBookletCmd = new Janus.Windows.UI.CommandBars.UICommand("PhonesBooklet");
            this.previewPhonesBookletCmd = new Janus.Windows.UI.CommandBars.UICommand("PreviewPhonesBooklet");
            this.printPhonesBookletCmd = new Janus.Windows.UI.CommandBars.UICommand("PrintPhonesBooklet");
            this.phonesBookletPageSetupCmd = new Janus.Windows.UI.CommandBars.UICommand("PhonesBookletPageSetup");
            this.contactsLabelsCmd = new Janus.Windows.UI.CommandBars.UICommand("ContactsLabels");
            this.previewContactsLabelsCmd = new Janus.Windows.UI.CommandBars.UICommand("PreviewContactsLabels");
            this.printContactsLabelsCmd = new Janus.Windows.UI.CommandBars.UICommand("PrintContactsLabels");
            this.contactsLabelsPageSetupCmd = new Janus.Windows.UI.CommandBars.UICommand("ContactsLabelsPageSetup");
            this.toolsCmd = new Janus.Windows.UI.CommandBars.UICommand("Tools");
            this.appSettingsCmd = new Janus.Windows.UI.CommandBars.UICommand("AppSettings");
            this.newDatabaseCmd = new Janus.Windows.UI.CommandBars.UICommand("NewDatabase");
            this.changeDatabaseCmd = new Janus.Windows.UI.CommandBars.UICommand("ChangeDatabase");
            this.backupCmd = new Janus.Windows.UI.CommandBars.UICommand("Backup");
            this.exitCmd = new Janus.Windows.UI.CommandBars.UICommand("Exit");
            this.helpCmd = new Janus.Windows.UI.CommandBars.UICommand("Help");
            this.helpContentsCmd = new Janus.Windows.UI.CommandBars.UICommand("HelpContents");
            this.quickHelpCmd = new Janus.Windows.UI.CommandBars.UICommand("QuickHelp");
            this.aboutAppCmd = new Janus.Windows.UI.CommandBars.UICommand("AboutApp");
            this.newCmdT = new Janus.Windows.UI.CommandBars.UICommand("New");
            this.newContactCommand = new Janus.Windows.Ribbon.ButtonCommand();
            this.newCalendarEventCommand = new Janus.Windows.Ribbon.ButtonCommand();
            this.newDepartmentCommand = new Janus.Windows.Ribbon.ButtonCommand();
            this.newEmployeeCommand = new Janus.Windows.Ribbon.ButtonCommand();
            this.newNoteCommand = new Janus.Windows.Ribbon.ButtonCommand();
            this.editDataCommand = new Janus.Windows.Ribbon.ButtonCommand();
            this.deleteDataCommand = new Janus.Windows.Ribbon.ButtonCommand();
            this.editContactsColumnsCommand = new Janus.Windows.Ribbon.ButtonCommand();
            this.previewCommand = new Janus.Windows.Ribbon.ButtonCommand();
            this.printCommand = new Janus.Windows.Ribbon.ButtonCommand();
            this.exportToExcelCommand = new Janus.Windows.Ribbon.ButtonCommand();
            this.phoneBookletCommand = new Janus.Windows.Ribbon.DropDownCommand();
            this.previewPhoneBookletCommand = new Janus.Windows.Ribbon.ButtonCommand();
            this.printPhoneBookletCommand = new Janus.Windows.Ribbon.ButtonCommand();
            this.phoneBookletPageSetupCommand = new Janus.Windows.Ribbon.ButtonCommand();
            this.contactsLabelsCommand = new Janus.Windows.Ribbon.DropDownCommand();
            this.previewContactsLabelsCommand = new Janus.Windows.Ribbon.ButtonCommand();
            this.printContactsLabelsCommand = new Janus.Windows.Ribbon.ButtonCommand();
            this.contactsLabelsPageSetupCommand = new Janus.Windows.Ribbon.ButtonCommand();
            this.refreshDataCommand = new Janus.Windows.Ribbon.ButtonCommand();
            this.backupCommand = new Janus.Windows.Ribbon.ButtonCommand();
            this.changeDatabaseCommand = new Janus.Windows.Ribbon.ButtonCommand();
            this.settingsCommand = new Janus.Windows.Ribbon.ButtonCommand();
            this.helpCommand = new Janus.Windows.Ribbon.ButtonCommand();
            this.quickHelpCommand = new Janus.Windows.Ribbon.ButtonCommand();
            this.aboutAppCommand = new Janus.Windows.Ribbon.ButtonCommand();
            this.exitCommand = new Janus.Windows.Ribbon.ButtonCommand();
            this.dayViewCommand = new Janus.Windows.Ribbon.ButtonCommand();
            this.workWeekViewCommand = new Janus.Windows.Ribbon.ButtonCommand();
            this.weekViewCommand = new Janus.Windows.Ribbon.ButtonCommand();
            this.monthViewCommand = new Janus.Windows.Ribbon.ButtonCommand();
            this.sixtyMinutesCommand = new Janus.Windows.Ribbon.ButtonCommand();
            this.thirtyMinutesCommand = new Janus.Windows.Ribbon.ButtonCommand();
            this.fifteenMinutesCommand = new Janus.Windows.Ribbon.ButtonCommand();
            this.tenMinutesCommand = new Janus.Windows.Ribbon.ButtonCommand();
            this.fiveMinutesCommand = new Janus.Windows.Ribbon.ButtonCommand();
            this.previousDateCommand = new Janus.Windows.Ribbon.ButtonCommand();
            this.todayCommand = new Janus.Windows.Ribbon.ButtonCommand();
            this.nextDateCommand = new Janus.Windows.Ribbon.ButtonCommand();
            this.goToDateCommand = new Janus.Windows.Ribbon.ButtonCommand();
            this.showRemindersCommand = new Janus.Windows.Ribbon.ButtonCommand();
            this.scheduleSearchCommand = new Janus.Windows.Ribbon.ButtonCommand();
            this.editContactCommand = new Janus.Windows.Ribbon.ButtonCommand();
            this.deleteContactCommand = new Janus.Windows.Ribbon.ButtonCommand();
            this.previewContactCommand = new Janus.Windows.Ribbon.ButtonCommand();
            this.printContactCommand = new Janus.Windows.Ribbon.ButtonCommand();
            this.sendEmailCommand = new Janus.Windows.Ribbon.ButtonCommand();
            this.editDepartmentEmployeeCommand = new Janus.Windows.Ribbon.ButtonCommand();
            this.deleteDepartmentEmployeeCommand = new Janus.Windows.Ribbon.ButtonCommand();
            this.previewDepartmentCommand = new Janus.Windows.Ribbon.ButtonCommand();
            this.printDepartmentCommand = new Janus.Windows.Ribbon.ButtonCommand();
            this.previewEmployeeCommand = new Janus.Windows.Ribbon.ButtonCommand();
            this.printEmployeeCommand = new Janus.Windows.Ribbon.ButtonCommand();
            this.newCalendarEvent2Command = new Janus.Windows.Ribbon.ButtonCommand();
            this.editCalendarEventCommand = new Janus.Windows.Ribbon.ButtonCommand();
            this.deleteCalendarEventCommand = new Janus.Windows.Ribbon.ButtonCommand();
            this.copyCalendarEventCommand = new Janus.Windows.Ribbon.ButtonCommand();
            this.pasteCalendarEventCommand = new Janus.Windows.Ribbon.ButtonCommand();
            this.previewCalendarEventCommand = new Janus.Windows.Ribbon.ButtonCommand();
            this.printCalendarEventCommand = new Janus.Windows.Ribbon.ButtonCommand();
            this.today2Command = new Janus.Windows.Ribbon.ButtonCommand();
            this.goToDate2Command = new Janus.Windows.Ribbon.ButtonCommand();
            this.editNoteCommand = new Janus.Windows.Ribbon.ButtonCommand();
            this.deleteNoteCommand = new Janus.Windows.Ribbon.ButtonCommand();
            this.previewNoteCommand = new Janus.Windows.Ribbon.ButtonCommand();
            this.printNoteCommand = new Janus.Windows.Ribbon.ButtonCommand();
            this.buttonCommand1 = new Janus.Windows.Ribbon.ButtonCommand();
            this.editDepartmentNoteCommand = new Janus.Windows.Ribbon.ButtonCommand();
            this.buttonCommand2 = new Janus.Windows.Ribbon.ButtonCommand();
            this.commandManager = new Janus.Windows.UI.CommandBars.UICommandManager(this.components);
            this.BottomRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.LeftRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.RightRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.TopRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.menuBar = new Janus.Windows.UI.CommandBars.UICommandBar();
            this.toolBar = new Janus.Windows.UI.CommandBars.UICommandBar();
            this.contactCtxMenu = new Janus.Windows.UI.CommandBars.UIContextMenu();
            this.calendarEventCtxMenu = new Janus.Windows.UI.CommandBars.UIContextMenu();
            this.noteCtxMenu = new Janus.Windows.UI.CommandBars.UIContextMenu();
            this.departmentEmployeeCtxMenu = new Janus.Windows.UI.CommandBars.UIContextMenu();
            this.departmentNoteCtxMenu = new Janus.Windows.UI.CommandBars.UIContextMenu();
            this.commandsImageList = new System.Windows.Forms.ImageList(this.components);
            this.notesImageList = new System.Windows.Forms.ImageList(this.components);
            this.visualStyleManager = new Janus.Windows.Common.VisualStyleManager(this.components);
            this.ribbon = new Janus.Windows.Ribbon.Ribbon();
            this.generalRibbonTab = new Janus.Windows.Ribbon.RibbonTab();
            this.scheduleRibbonTab = new Janus.Windows.Ribbon.RibbonTab();
            this.viewRibbonTab = new Janus.Windows.Ribbon.RibbonTab();
            this.newEditRibbonGroup = new Janus.Windows.Ribbon.RibbonGroup();
            this.exportRibbonGroup = new Janus.Windows.Ribbon.RibbonGroup();
            this.dataRibbonGroup = new Janus.Windows.Ribbon.RibbonGroup();
            this.scheduleViewRibbonGroup = new Janus.Windows.Ribbon.RibbonGroup();
            this.scheduleNavigationRibbonGroup = new Janus.Windows.Ribbon.RibbonGroup();
            this.reminderRibbonGroup = new Janus.Windows.Ribbon.RibbonGroup();
            this.scheduleSearchRibbonGroup = new Janus.Windows.Ribbon.RibbonGroup();
            this.themesRibbonGroup = new Janus.Windows.Ribbon.RibbonGroup();
            this.themeGallery = new Janus.Windows.Ribbon.Gallery();
            this.office2010BlueGalleryItem = new Janus.Windows.Ribbon.GalleryItem();
            this.office2010SilverGalleryItem = new Janus.Windows.Ribbon.GalleryItem();
            this.office2010BlackGalleryItem = new Janus.Windows.Ribbon.GalleryItem();
            this.vs2010GalleryItem = new Janus.Windows.Ribbon.GalleryItem();
            this.roseGalleryItem = new Janus.Windows.Ribbon.GalleryItem();
            this.natureGalleryItem = new Janus.Windows.Ribbon.GalleryItem();
            this.steelBlueGalleryItem = new Janus.Windows.Ribbon.GalleryItem();
            this.whiteGalleryItem = new Janus.Windows.Ribbon.GalleryItem();
            this.contactsCtxMenu = new Janus.Windows.Ribbon.RibbonContextMenu();
            this.departmentEmployee2CtxMenu = new Janus.Windows.Ribbon.RibbonContextMenu();
            this.calendarEvent2CtxMenu = new Janus.Windows.Ribbon.RibbonContextMenu();
            this.note2CtxMenu = new Janus.Windows.Ribbon.RibbonContextMenu();
            this.departmentNote2CtxMenu = new Janus.Windows.Ribbon.RibbonContextMenu();
            this.backstageTabControl1 = new Janus.Windows.Ribbon.BackstageTabControl();
            this.button1 = new System.Windows.Forms.Button();
            this.panelManager = new Janus.Windows.UI.Dock.UIPanelManager();
            this.navigationPanel = new Janus.Windows.UI.Dock.UIPanelGroup();
            this.contactsNavigationPanel = new Janus.Windows.UI.Dock.UIPanel();
            this.contactsNavigationPanelContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.calendarNavigationPanel = new Janus.Windows.UI.Dock.UIPanel();
            this.calendarNavigationPanelContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.calendarNavigationUpperPanel = new Janus.Windows.UI.Dock.UIPanel();
            this.calendarNavigationPanel2 = new Janus.Windows.UI.Dock.UIPanel();
            this.calendarNavigationPanel2Container = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.notesNavigationPanel = new Janus.Windows.UI.Dock.UIPanel();
            this.notesNavigationPanelContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.departmentsEmployeesNavigationPanel = new Janus.Windows.UI.Dock.UIPanel();
            this.departmentsEmployeesNavigationPanelContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.contactsPanel = new Janus.Windows.UI.Dock.UIPanel();
            this.contactsPanelContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.calendarPanel = new Janus.Windows.UI.Dock.UIPanelGroup();
            this.mainCalendarPanel = new Janus.Windows.UI.Dock.UIPanel();
            this.mainCalendarPanelContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.calendarSearchPanel = new Janus.Windows.UI.Dock.UIPanel();
            this.calendarSearchPanelContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.calendarEventPanel = new Janus.Windows.UI.Dock.UIPanelGroup();
            this.calendarEventUpperPanel = new Janus.Windows.UI.Dock.UIPanel();
            this.calendarEventUpperPanelContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.calendarEventLowerPanel = new Janus.Windows.UI.Dock.UIPanel();
            this.calendarEventLowerPanelContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.notesPanel = new Janus.Windows.UI.Dock.UIPanel();
            this.notesPanelContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.departmentsEmployeesPanel = new Janus.Windows.UI.Dock.UIPanel();
            this.departmentsEmployeesPanelContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.helpPanel = new Janus.Windows.UI.Dock.UIPanel();
            this.helpPanelContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.uiGroupBox1 = new Janus.Windows.EditControls.UIGroupBox();
            this.uiGroupBox2 = new Janus.Windows.EditControls.UIGroupBox();
            this.uiGroupBox3 = new Janus.Windows.EditControls.UIGroupBox();
            this.uiGroupBox4 = new Janus.Windows.EditControls.UIGroupBox();
            this.briefContactsRad = new System.Windows.Forms.RadioButton();
            this.detailedContactsRad = new System.Windows.Forms.RadioButton();
            this.contactsCardsRad = new System.Windows.Forms.RadioButton();
            this.contactsCategoriesRad = new System.Windows.Forms.RadioButton();
            this.briefNotesRad = new System.Windows.Forms.RadioButton();
            this.detailedNotesRad = new System.Windows.Forms.RadioButton();
            this.briefDepartmentsRad = new System.Windows.Forms.RadioButton();
            this.departmentsWithEmployeesRad = new System.Windows.Forms.RadioButton();
            this.briefEmployeesRad = new System.Windows.Forms.RadioButton();
            this.detailedEmployeesRad = new System.Windows.Forms.RadioButton();
            this.employeesByDepartmentRad = new System.Windows.Forms.RadioButton();
            this.calendar = new Janus.Windows.Schedule.Calendar();
            this.departmentNotesGrid = new Janus.Windows.GridEX.GridEX();
            this.departmentsTab = new Janus.Windows.UI.Tab.UITab();
            this.uiTabPage1 = new Janus.Windows.UI.Tab.UITabPage();
            this.schedule = new Janus.Windows.Schedule.Schedule();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.panel2 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label18 = new System.Windows.Forms.Label();
            this.calendarSubjectTxtBox = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.calendarEventCategoryCmbBox = new Janus.Windows.EditControls.UIComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.startDateDtPick = new Janus.Windows.CalendarCombo.CalendarCombo();
            this.label15 = new System.Windows.Forms.Label();
            this.endDateDtPick = new Janus.Windows.CalendarCombo.CalendarCombo();
            this.label3 = new System.Windows.Forms.Label();
            this.employeeCmbBox = new Janus.Windows.EditControls.UIComboBox();
            this.searchCalendarEventsBtn = new System.Windows.Forms.Button();
            this.clearCalendarSearchBtn = new System.Windows.Forms.Button();
            this.calendarEventsGrid = new Janus.Windows.GridEX.GridEX();
            this.subjectPanel = new System.Windows.Forms.Panel();
            this.subjectLbl = new System.Windows.Forms.Label();
            this.startTimeLbl = new System.Windows.Forms.Label();
            this.endTimeLbl = new System.Windows.Forms.Label();
            this.categoryLbl = new System.Windows.Forms.Label();
            this.appointmentInfoLbl = new System.Windows.Forms.Label();
            this.descriptionLbl = new System.Windows.Forms.Label();
            this.calendarEventNotesLbl = new System.Windows.Forms.Label();
            this.contactsGrid = new Janus.Windows.GridEX.GridEX();
            this.notesGrid = new Janus.Windows.GridEX.GridEX();
            this.departmentsEmployeesGrid = new Janus.Windows.GridEX.GridEX();
            this.usersGrid = new Janus.Windows.GridEX.GridEX();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.linkLabel2 = new System.Windows.Forms.LinkLabel();
            this.howToCreateNewContactLnk = new System.Windows.Forms.LinkLabel();
            this.howToCreateNewCalendarEventLnk = new System.Windows.Forms.LinkLabel();
            this.howToCreateNewDepartmentLnk = new System.Windows.Forms.LinkLabel();
            this.howToCreateNewEmployeeLnk = new System.Windows.Forms.LinkLabel();
            this.howToSetMultiuserLnk = new System.Windows.Forms.LinkLabel();
            this.statusBar = new Janus.Windows.UI.StatusBar.UIStatusBar();
            this.clockTimer = new System.Windows.Forms.Timer(this.components);
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.organizerDataSet = new Organizer.OrganizerDataSet();
            this.contactsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.notesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.departmentsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.employeesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.calendarEventsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.concernsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.schedulePrintDocument = new Janus.Windows.Schedule.SchedulePrintDocument();
            this.gridEXPrintDocument = new Janus.Windows.GridEX.GridEXPrintDocument();
            this.gridExporter = new Janus.Windows.GridEX.Export.GridEXExporter();
            this.report = new C1.C1Report.C1Report();
            ((System.ComponentModel.ISupportInitialize)(this.panelManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.schedule)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calendar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.commandManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BottomRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TopRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.menuBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toolBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.organizerDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.contactsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.notesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.departmentsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.employeesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calendarEventsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.concernsBindingSource)).BeginInit();
            this.TopRebar1.SuspendLayout();
            this.contactsNavigationPanelContainer.SuspendLayout();
            this.calendarNavigationPanelContainer.SuspendLayout();
            this.calendarNavigationUpperPanel.SuspendLayout();
            this.calendarNavigationPanel2Container.SuspendLayout();
            this.notesNavigationPanelContainer.SuspendLayout();
            this.departmentsEmployeesNavigationPanelContainer.SuspendLayout();
            this.contactsPanelContainer.SuspendLayout();
            this.mainCalendarPanelContainer.SuspendLayout();
            this.calendarSearchPanelContainer.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.calendarEventUpperPanelContainer.SuspendLayout();
            this.subjectPanel.SuspendLayout();
            this.calendarEventLowerPanelContainer.SuspendLayout();
            this.notesPanelContainer.SuspendLayout();
            this.departmentsEmployeesPanelContainer.SuspendLayout();
            this.helpPanelContainer.SuspendLayout();
            this.uiGroupBox1.SuspendLayout();
            this.uiGroupBox2.SuspendLayout();
            this.uiGroupBox3.SuspendLayout();
            this.uiGroupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // commandManager
            // 
            this.commandManager.AllowCustomize = Janus.Windows.UI.InheritableBoolean.False;
            this.commandManager.AlwaysShowFullMenus = true;
            this.commandManager.BottomRebar = this.BottomRebar1;
            this.commandManager.CommandBars.AddRange(new Janus.Windows.UI.CommandBars.UICommandBar[] {
            this.menuBar,
            this.toolBar});
            this.commandManager.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.fileCmd,
            this.newCmd,
            this.newContactCmd,
            this.newCalendarEventCmd,
            this.newNoteCmd,
            this.newDepartmentCmd,
            this.newEmployeeCmd,
            this.newCalendarEventCtxCmd,
            this.editCmd,
            this.editDataCmd,
            this.deleteDataCmd,
            this.editDepartmentNoteCmd,
            this.deleteDepartmentNoteCmd,
            this.copyCalendarEventCmd,
            this.pasteCalendarEventCmd,
            this.editColumnsCmd,
            this.editContactsColumns,
            this.navigationCmd,
            this.contactsCmd,
            this.calendarCmd,
            this.notesCmd,
            this.departmentsEmployeesCmd,
            this.viewCmd,
            this.dayViewCmd,
            this.workWeekViewCmd,
            this.weekViewCmd,
            this.monthViewCmd,
            this.sixtyMinutesCmd,
            this.thirtyMinutesCmd,
            this.fifteenMinutesCmd,
            this.tenMinutesCmd,
            this.fiveMinutesCmd,
            this.todayCmd,
            this.previousDateCmd,
            this.nextDateCmd,
            this.goToDateCmd,
            this.searchCalendarEventsCmd,
            this.calendarEventDetailsCmd,
            this.calendarEventDetailsRightCmd,
            this.calendarEventDetailsBottomCmd,
            this.calendarEventDetailsClosedCmd,
            this.showReminderCmd,
            this.refreshDataCmd,
            this.previewCmd,
            this.PrintCmd,
            this.pageSetupCmd,
            this.exportToExcelCmd,
            this.previewContactCmd,
            this.printContactCmd,
            this.sendMailCmd,
            this.previewCalendarEventCmd,
            this.printCalendarEventCmd,
            this.previewNoteCmd,
            this.printNoteCmd,
            this.previewDepartmentCmd,
            this.printDepartmentCmd,
            this.previewEmployeeCmd,
            this.printEmployeeCmd,
            this.phonesBookletCmd,
            this.previewPhonesBookletCmd,
            this.printPhonesBookletCmd,
            this.phonesBookletPageSetupCmd,
            this.contactsLabelsCmd,
            this.previewContactsLabelsCmd,
            this.printContactsLabelsCmd,
            this.contactsLabelsPageSetupCmd,
            this.toolsCmd,
            this.appSettingsCmd,
            this.newDatabaseCmd,
            this.changeDatabaseCmd,
            this.backupCmd,
            this.exitCmd,
            this.helpCmd,
            this.helpContentsCmd,
            this.quickHelpCmd,
            this.aboutAppCmd});
            this.commandManager.CommandsStyle = Janus.Windows.UI.CommandBars.CommandStyle.TextImage;
            this.commandManager.ContainerControl = this;
            this.commandManager.ContextMenus.AddRange(new Janus.Windows.UI.CommandBars.UIContextMenu[] {
            this.contactCtxMenu,
            this.calendarEventCtxMenu,
            this.noteCtxMenu,
            this.departmentEmployeeCtxMenu,
            this.departmentNoteCtxMenu});
            this.commandManager.EditContextMenu.Key = "";
            this.commandManager.Id = new System.Guid("5f0c7a2e-3b1d-4c6e-9a8f-2d4b6c8e0a13");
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
            this.menuBar,
            this.toolBar});
            this.TopRebar1.CommandManager = this.commandManager;
            this.TopRebar1.Controls.Add(this.menuBar);
            this.TopRebar1.Controls.Add(this.toolBar);
            this.TopRebar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.TopRebar1.Location = new System.Drawing.Point(0, 120);
            this.TopRebar1.Name = "TopRebar1";
            this.TopRebar1.OfficeColorScheme = Janus.Windows.UI.OfficeColorScheme.Blue;
            this.TopRebar1.Size = new System.Drawing.Size(1200, 52);
            // 
            // menuBar
            // 
            this.menuBar.CommandBarType = Janus.Windows.UI.CommandBars.CommandBarType.Menu;
            this.menuBar.CommandManager = this.commandManager;
            this.menuBar.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            File1,
            Edit1,
            Navigation1,
            View1,
            Tools1,
            Help1});
            this.menuBar.Key = "Menu";
            this.menuBar.Location = new System.Drawing.Point(0, 0);
            this.menuBar.Name = "menuBar";
            this.menuBar.OfficeColorScheme = Janus.Windows.UI.OfficeColorScheme.Blue;
            this.menuBar.RowIndex = 0;
            this.menuBar.Size = new System.Drawing.Size(1200, 26);
            this.menuBar.Text = "Μενού";
            // 
            // toolBar
            // 
            this.toolBar.CommandBarType = Janus.Windows.UI.CommandBars.CommandBarType.ToolBar;
            this.toolBar.CommandManager = this.commandManager;
            this.toolBar.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.newCmdT,
            Separator15,
            RefreshData2,
            Separator16,
            Preview2,
            Print2,
            Separator17,
            PreviousDate2,
            Today2,
            NextDate2,
            Separator18,
            SearchCalendarEvents2,
            Separator19,
            QuickHelp2});
            this.toolBar.Key = "ToolBar";
            this.toolBar.Location = new System.Drawing.Point(0, 26);
            this.toolBar.Name = "toolBar";
            this.toolBar.OfficeColorScheme = Janus.Windows.UI.OfficeColorScheme.Blue;
            this.toolBar.RowIndex = 1;
            this.toolBar.Size = new System.Drawing.Size(1200, 26);
            this.toolBar.Text = "Εργαλεία";
            // 
            // fileCmd
            // 
            this.fileCmd.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            New1,
            Separator1,
            PageSetup1,
            Preview1,
            Print1,
            ExportToExcel1,
            Separator2,
            NewDatabase1,
            ChangeDatabase1,
            Backup1,
            Separator3,
            Exit1});
            this.fileCmd.Key = "File";
            this.fileCmd.Name = "fileCmd";
            this.fileCmd.Text = "&Αρχείο";
            // 
            // newCmd
            // 
            this.newCmd.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            NewContact1,
            NewCalendarEvent1,
            NewNote1,
            NewDepartment1,
            NewEmployee1});
            this.newCmd.Key = "New";
            this.newCmd.Name = "newCmd";
            this.newCmd.Text = "Νέο";
            // 
            // newContactCmd
            // 
            this.newContactCmd.Key = "NewContact";
            this.newContactCmd.Name = "newContactCmd";
            this.newContactCmd.Text = "Νέα επαφή";
            // 
            // newCalendarEventCmd
            // 
            this.newCalendarEventCmd.Key = "NewCalendarEvent";
            this.newCalendarEventCmd.Name = "newCalendarEventCmd";
            this.newCalendarEventCmd.Text = "Νέο συμβάν";
            // 
            // newNoteCmd
            // 
            this.newNoteCmd.Key = "NewNote";
            this.newNoteCmd.Name = "newNoteCmd";
            this.newNoteCmd.Text = "Νέα σημείωση";
            // 
            // newDepartmentCmd
            // 
            this.newDepartmentCmd.Key = "NewDepartment";
            this.newDepartmentCmd.Name = "newDepartmentCmd";
            this.newDepartmentCmd.Text = "Νέο τμήμα";
            // 
            // newEmployeeCmd
            // 
            this.newEmployeeCmd.Key = "NewEmployee";
            this.newEmployeeCmd.Name = "newEmployeeCmd";
            this.newEmployeeCmd.Text = "Νέος εργαζόμενος";
            // 
            // newCalendarEventCtxCmd
            // 
            this.newCalendarEventCtxCmd.Key = "NewCalendarEventCtx";
            this.newCalendarEventCtxCmd.Name = "newCalendarEventCtxCmd";
            this.newCalendarEventCtxCmd.Text = "Νέο συμβάν";
            // 
            // editCmd
            // 
            this.editCmd.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            EditData1,
            DeleteData1,
            Separator4,
            EditDepartmentNote1,
            DeleteDepartmentNote1,
            Separator5,
            CopyCalendarEvent1,
            PasteCalendarEvent1});
            this.editCmd.Key = "Edit";
            this.editCmd.Name = "editCmd";
            this.editCmd.Text = "&Επεξεργασία";
            // 
            // editDataCmd
            // 
            this.editDataCmd.Key = "EditData";
            this.editDataCmd.Name = "editDataCmd";
            this.editDataCmd.Text = "Επεξεργασία";
            // 
            // deleteDataCmd
            // 
            this.deleteDataCmd.Key = "DeleteData";
            this.deleteDataCmd.Name = "deleteDataCmd";
            this.deleteDataCmd.Text = "Διαγραφή";
            // 
            // editDepartmentNoteCmd
            // 
            this.editDepartmentNoteCmd.Key = "EditDepartmentNote";
            this.editDepartmentNoteCmd.Name = "editDepartmentNoteCmd";
            this.editDepartmentNoteCmd.Text = "Επεξεργασία σημείωσης τμήματος";
            // 
            // deleteDepartmentNoteCmd
            // 
            this.deleteDepartmentNoteCmd.Key = "DeleteDepartmentNote";
            this.deleteDepartmentNoteCmd.Name = "deleteDepartmentNoteCmd";
            this.deleteDepartmentNoteCmd.Text = "Διαγραφή σημείωσης τμήματος";
            // 
            // copyCalendarEventCmd
            // 
            this.copyCalendarEventCmd.Key = "CopyCalendarEvent";
            this.copyCalendarEventCmd.Name = "copyCalendarEventCmd";
            this.copyCalendarEventCmd.Text = "Αντιγραφή συμβάντος";
            // 
            // pasteCalendarEventCmd
            // 
            this.pasteCalendarEventCmd.Key = "PasteCalendarEvent";
            this.pasteCalendarEventCmd.Name = "pasteCalendarEventCmd";
            this.pasteCalendarEventCmd.Text = "Επικόλληση συμβάντος";
            // 
            // editColumnsCmd
            // 
            this.editColumnsCmd.Key = "EditColumns";
            this.editColumnsCmd.Name = "editColumnsCmd";
            this.editColumnsCmd.Text = "Επιλογή στηλών";
            // 
            // editContactsColumns
            // 
            this.editContactsColumns.Key = "EditContactsColumns";
            this.editContactsColumns.Name = "editContactsColumns";
            this.editContactsColumns.Text = "Επιλογή στηλών επαφών";
            // 
            // navigationCmd
            // 
            this.navigationCmd.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            Contacts1,
            Calendar1,
            Notes1,
            DepartmentsEmployees1});
            this.navigationCmd.Key = "Navigation";
            this.navigationCmd.Name = "navigationCmd";
            this.navigationCmd.Text = "&Μετάβαση";
            // 
            // contactsCmd
            // 
            this.contactsCmd.Key = "Contacts";
            this.contactsCmd.Name = "contactsCmd";
            this.contactsCmd.Text = "Επαφές";
            // 
            // calendarCmd
            // 
            this.calendarCmd.Key = "Calendar";
            this.calendarCmd.Name = "calendarCmd";
            this.calendarCmd.Text = "Ημερολόγιο";
            // 
            // notesCmd
            // 
            this.notesCmd.Key = "Notes";
            this.notesCmd.Name = "notesCmd";
            this.notesCmd.Text = "Σημειώσεις";
            // 
            // departmentsEmployeesCmd
            // 
            this.departmentsEmployeesCmd.Key = "DepartmentsEmployees";
            this.departmentsEmployeesCmd.Name = "departmentsEmployeesCmd";
            this.departmentsEmployeesCmd.Text = "Τμήματα - Εργαζόμενοι";
            // 
            // viewCmd
            // 
            this.viewCmd.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            DayView1,
            WorkWeekView1,
            WeekView1,
            MonthView1,
            Separator6,
            SixtyMinutes1,
            ThirtyMinutes1,
            FifteenMinutes1,
            TenMinutes1,
            FiveMinutes1,
            Separator7,
            Today1,
            PreviousDate1,
            NextDate1,
            GoToDate1,
            Separator8,
            SearchCalendarEvents1,
            CalendarEventDetails1,
            ShowReminder1,
            Separator9,
            RefreshData1});
            this.viewCmd.Key = "View";
            this.viewCmd.Name = "viewCmd";
            this.viewCmd.Text = "&Προβολή";
            // 
            // dayViewCmd
            // 
            this.dayViewCmd.Key = "DayView";
            this.dayViewCmd.Name = "dayViewCmd";
            this.dayViewCmd.Text = "Ημέρα";
            // 
            // workWeekViewCmd
            // 
            this.workWeekViewCmd.Key = "WorkWeekView";
            this.workWeekViewCmd.Name = "workWeekViewCmd";
            this.workWeekViewCmd.Text = "Εργάσιμη εβδομάδα";
            // 
            // weekViewCmd
            // 
            this.weekViewCmd.Key = "WeekView";
            this.weekViewCmd.Name = "weekViewCmd";
            this.weekViewCmd.Text = "Εβδομάδα";
            // 
            // monthViewCmd
            // 
            this.monthViewCmd.Key = "MonthView";
            this.monthViewCmd.Name = "monthViewCmd";
            this.monthViewCmd.Text = "Μήνας";
            // 
            // sixtyMinutesCmd
            // 
            this.sixtyMinutesCmd.Key = "SixtyMinutes";
            this.sixtyMinutesCmd.Name = "sixtyMinutesCmd";
            this.sixtyMinutesCmd.Text = "60 λεπτά";
            // 
            // thirtyMinutesCmd
            // 
            this.thirtyMinutesCmd.Key = "ThirtyMinutes";
            this.thirtyMinutesCmd.Name = "thirtyMinutesCmd";
            this.thirtyMinutesCmd.Text = "30 λεπτά";
            // 
            // fifteenMinutesCmd
            // 
            this.fifteenMinutesCmd.Key = "FifteenMinutes";
            this.fifteenMinutesCmd.Name = "fifteenMinutesCmd";
            this.fifteenMinutesCmd.Text = "15 λεπτά";
            // 
            // tenMinutesCmd
            // 
            this.tenMinutesCmd.Key = "TenMinutes";
            this.tenMinutesCmd.Name = "tenMinutesCmd";
            this.tenMinutesCmd.Text = "10 λεπτά";
            // 
            // fiveMinutesCmd
            // 
            this.fiveMinutesCmd.Key = "FiveMinutes";
            this.fiveMinutesCmd.Name = "fiveMinutesCmd";
            this.fiveMinutesCmd.Text = "5 λεπτά";
            // 
            // todayCmd
            // 
            this.todayCmd.Key = "Today";
            this.todayCmd.Name = "todayCmd";
            this.todayCmd.Text = "Σήμερα";
            // 
            // previousDateCmd
            // 
            this.previousDateCmd.Key = "PreviousDate";
            this.previousDateCmd.Name = "previousDateCmd";
            this.previousDateCmd.Text = "Προηγούμενο";
            // 
            // nextDateCmd
            // 
            this.nextDateCmd.Key = "NextDate";
            this.nextDateCmd.Name = "nextDateCmd";
            this.nextDateCmd.Text = "Επόμενο";
            // 
            // goToDateCmd
            // 
            this.goToDateCmd.Key = "GoToDate";
            this.goToDateCmd.Name = "goToDateCmd";
            this.goToDateCmd.Text = "Μετάβαση σε ημερομηνία...";
            // 
            // searchCalendarEventsCmd
            // 
            this.searchCalendarEventsCmd.CommandType = Janus.Windows.UI.CommandBars.CommandType.ToggleButton;
            this.searchCalendarEventsCmd.Key = "SearchCalendarEvents";
            this.searchCalendarEventsCmd.Name = "searchCalendarEventsCmd";
            this.searchCalendarEventsCmd.Text = "Αναζήτηση συμβάντων";
            // 
            // calendarEventDetailsCmd
            // 
            this.calendarEventDetailsCmd.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            CalendarEventDetailsRight1,
            CalendarEventDetailsBottom1,
            CalendarEventDetailsClosed1});
            this.calendarEventDetailsCmd.Key = "CalendarEventDetails";
            this.calendarEventDetailsCmd.Name = "calendarEventDetailsCmd";
            this.calendarEventDetailsCmd.Text = "Λεπτομέρειες συμβάντος";
            // 
            // calendarEventDetailsRightCmd
            // 
            this.calendarEventDetailsRightCmd.Key = "CalendarEventDetailsRight";
            this.calendarEventDetailsRightCmd.Name = "calendarEventDetailsRightCmd";
            this.calendarEventDetailsRightCmd.Text = "Δεξιά";
            // 
            // calendarEventDetailsBottomCmd
            // 
            this.calendarEventDetailsBottomCmd.Key = "CalendarEventDetailsBottom";
            this.calendarEventDetailsBottomCmd.Name = "calendarEventDetailsBottomCmd";
            this.calendarEventDetailsBottomCmd.Text = "Κάτω";
            // 
            // calendarEventDetailsClosedCmd
            // 
            this.calendarEventDetailsClosedCmd.Key = "CalendarEventDetailsClosed";
            this.calendarEventDetailsClosedCmd.Name = "calendarEventDetailsClosedCmd";
            this.calendarEventDetailsClosedCmd.Text = "Κλειστές";
            // 
            // showReminderCmd
            // 
            this.showReminderCmd.Key = "ShowReminder";
            this.showReminderCmd.Name = "showReminderCmd";
            this.showReminderCmd.Text = "Υπενθυμίσεις";
            // 
            // refreshDataCmd
            // 
            this.refreshDataCmd.Key = "RefreshData";
            this.refreshDataCmd.Name = "refreshDataCmd";
            this.refreshDataCmd.Shortcut = System.Windows.Forms.Shortcut.F5;
            this.refreshDataCmd.Text = "Ανανέωση δεδομένων";
            // 
            // previewCmd
            // 
            this.previewCmd.Key = "Preview";
            this.previewCmd.Name = "previewCmd";
            this.previewCmd.Text = "Προεπισκόπηση";
            // 
            // PrintCmd
            // 
            this.PrintCmd.Key = "Print";
            this.PrintCmd.Name = "PrintCmd";
            this.PrintCmd.Text = "Εκτύπωση";
            // 
            // pageSetupCmd
            // 
            this.pageSetupCmd.Key = "PageSetup";
            this.pageSetupCmd.Name = "pageSetupCmd";
            this.pageSetupCmd.Text = "Ρύθμιση σελίδας";
            // 
            // exportToExcelCmd
            // 
            this.exportToExcelCmd.Key = "ExportToExcel";
            this.exportToExcelCmd.Name = "exportToExcelCmd";
            this.exportToExcelCmd.Text = "Εξαγωγή σε Excel";
            // 
            // previewContactCmd
            // 
            this.previewContactCmd.Key = "PreviewContact";
            this.previewContactCmd.Name = "previewContactCmd";
            this.previewContactCmd.Text = "Προεπισκόπηση επαφής";
            // 
            // printContactCmd
            // 
            this.printContactCmd.Key = "PrintContact";
            this.printContactCmd.Name = "printContactCmd";
            this.printContactCmd.Text = "Εκτύπωση επαφής";
            // 
            // sendMailCmd
            // 
            this.sendMailCmd.Key = "SendMail";
            this.sendMailCmd.Name = "sendMailCmd";
            this.sendMailCmd.Text = "Αποστολή e-mail";
            // 
            // previewCalendarEventCmd
            // 
            this.previewCalendarEventCmd.Key = "PreviewCalendarEvent";
            this.previewCalendarEventCmd.Name = "previewCalendarEventCmd";
            this.previewCalendarEventCmd.Text = "Προεπισκόπηση συμβάντος";
            // 
            // printCalendarEventCmd
            // 
            this.printCalendarEventCmd.Key = "PrintCalendarEvent";
            this.printCalendarEventCmd.Name = "printCalendarEventCmd";
            this.printCalendarEventCmd.Text = "Εκτύπωση συμβάντος";
            // 
            // previewNoteCmd
            // 
            this.previewNoteCmd.Key = "PreviewNote";
            this.previewNoteCmd.Name = "previewNoteCmd";
            this.previewNoteCmd.Text = "Προεπισκόπηση σημείωσης";
            // 
            // printNoteCmd
            // 
            this.printNoteCmd.Key = "PrintNote";
            this.printNoteCmd.Name = "printNoteCmd";
            this.printNoteCmd.Text = "Εκτύπωση σημείωσης";
            // 
            // previewDepartmentCmd
            // 
            this.previewDepartmentCmd.Key = "PreviewDepartment";
            this.previewDepartmentCmd.Name = "previewDepartmentCmd";
            this.previewDepartmentCmd.Text = "Προεπισκόπηση τμήματος";
            // 
            // printDepartmentCmd
            // 
            this.printDepartmentCmd.Key = "PrintDepartment";
            this.printDepartmentCmd.Name = "printDepartmentCmd";
            this.printDepartmentCmd.Text = "Εκτύπωση τμήματος";
            // 
            // previewEmployeeCmd
            // 
            this.previewEmployeeCmd.Key = "PreviewEmployee";
            this.previewEmployeeCmd.Name = "previewEmployeeCmd";
            this.previewEmployeeCmd.Text = "Προεπισκόπηση εργαζομένου";
            // 
            // printEmployeeCmd
            // 
            this.printEmployeeCmd.Key = "PrintEmployee";
            this.printEmployeeCmd.Name = "printEmployeeCmd";
            this.printEmployeeCmd.Text = "Εκτύπωση εργαζομένου";
            // 
            // phonesBookletCmd
            // 
            this.phonesBookletCmd.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            PreviewPhonesBooklet1,
            PrintPhonesBooklet1,
            PhonesBookletPageSetup1});
            this.phonesBookletCmd.Key = "PhonesBooklet";
            this.phonesBookletCmd.Name = "phonesBookletCmd";
            this.phonesBookletCmd.Text = "Τηλεφωνικός κατάλογος";
            // 
            // previewPhonesBookletCmd
            // 
            this.previewPhonesBookletCmd.Key = "PreviewPhonesBooklet";
            this.previewPhonesBookletCmd.Name = "previewPhonesBookletCmd";
            this.previewPhonesBookletCmd.Text = "Προεπισκόπηση";
            // 
            // printPhonesBookletCmd
            // 
            this.printPhonesBookletCmd.Key = "PrintPhonesBooklet";
            this.printPhonesBookletCmd.Name = "printPhonesBookletCmd";
            this.printPhonesBookletCmd.Text = "Εκτύπωση";
            // 
            // phonesBookletPageSetupCmd
            // 
            this.phonesBookletPageSetupCmd.Key = "PhonesBookletPageSetup";
            this.phonesBookletPageSetupCmd.Name = "phonesBookletPageSetupCmd";
            this.phonesBookletPageSetupCmd.Text = "Ρύθμιση σελίδας";
            // 
            // contactsLabelsCmd
            // 
            this.contactsLabelsCmd.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            PreviewContactsLabels1,
            PrintContactsLabels1,
            ContactsLabelsPageSetup1});
            this.contactsLabelsCmd.Key = "ContactsLabels";
            this.contactsLabelsCmd.Name = "contactsLabelsCmd";
            this.contactsLabelsCmd.Text = "Ετικέτες επαφών";
            // 
            // previewContactsLabelsCmd
            // 
            this.previewContactsLabelsCmd.Key = "PreviewContactsLabels";
            this.previewContactsLabelsCmd.Name = "previewContactsLabelsCmd";
            this.previewContactsLabelsCmd.Text = "Προεπισκόπηση";
            // 
            // printContactsLabelsCmd
            // 
            this.printContactsLabelsCmd.Key = "PrintContactsLabels";
            this.printContactsLabelsCmd.Name = "printContactsLabelsCmd";
            this.printContactsLabelsCmd.Text = "Εκτύπωση";
            // 
            // contactsLabelsPageSetupCmd
            // 
            this.contactsLabelsPageSetupCmd.Key = "ContactsLabelsPageSetup";
            this.contactsLabelsPageSetupCmd.Name = "contactsLabelsPageSetupCmd";
            this.contactsLabelsPageSetupCmd.Text = "Ρυθμίσεις ετικετών";
            // 
            // toolsCmd
            // 
            this.toolsCmd.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            PreviewContact1,
            PrintContact1,
            SendMail1,
            PhonesBooklet1,
            ContactsLabels1,
            Separator10,
            PreviewCalendarEvent1,
            PrintCalendarEvent1,
            Separator11,
            PreviewNote1,
            PrintNote1,
            Separator12,
            PreviewDepartment1,
            PrintDepartment1,
            PreviewEmployee1,
            PrintEmployee1,
            Separator13,
            AppSettings1});
            this.toolsCmd.Key = "Tools";
            this.toolsCmd.Name = "toolsCmd";
            this.toolsCmd.Text = "Ε&ργαλεία";
            // 
            // appSettingsCmd
            // 
            this.appSettingsCmd.Key = "AppSettings";
            this.appSettingsCmd.Name = "appSettingsCmd";
            this.appSettingsCmd.Text = "Ρυθμίσεις...";
            // 
            // newDatabaseCmd
            // 
            this.newDatabaseCmd.Key = "NewDatabase";
            this.newDatabaseCmd.Name = "newDatabaseCmd";
            this.newDatabaseCmd.Text = "Νέα βάση δεδομένων...";
            // 
            // changeDatabaseCmd
            // 
            this.changeDatabaseCmd.Key = "ChangeDatabase";
            this.changeDatabaseCmd.Name = "changeDatabaseCmd";
            this.changeDatabaseCmd.Text = "Αλλαγή βάσης δεδομένων...";
            // 
            // backupCmd
            // 
            this.backupCmd.Key = "Backup";
            this.backupCmd.Name = "backupCmd";
            this.backupCmd.Text = "Αντίγραφο ασφαλείας...";
            // 
            // exitCmd
            // 
            this.exitCmd.Key = "Exit";
            this.exitCmd.Name = "exitCmd";
            this.exitCmd.Text = "Έξοδος";
            // 
            // helpCmd
            // 
            this.helpCmd.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            HelpContents1,
            QuickHelp1,
            Separator14,
            AboutApp1});
            this.helpCmd.Key = "Help";
            this.helpCmd.Name = "helpCmd";
            this.helpCmd.Text = "&Βοήθεια";
            // 
            // helpContentsCmd
            // 
            this.helpContentsCmd.Key = "HelpContents";
            this.helpContentsCmd.Name = "helpContentsCmd";
            this.helpContentsCmd.Text = "Περιεχόμενα βοήθειας";
            // 
            // quickHelpCmd
            // 
            this.quickHelpCmd.Key = "QuickHelp";
            this.quickHelpCmd.Name = "quickHelpCmd";
            this.quickHelpCmd.Text = "Γρήγορη βοήθεια";
            // 
            // aboutAppCmd
            // 
            this.aboutAppCmd.Key = "AboutApp";
            this.aboutAppCmd.Name = "aboutAppCmd";
            this.aboutAppCmd.Text = "Σχετικά...";
            // 
            // newCmdT
            // 
            this.newCmdT.Key = "New";
            this.newCmdT.Name = "newCmdT";
            // 
            // New1
            // 
            New1.Key = "New";
            New1.Name = "New1";
            // 
            // Separator1
            // 
            Separator1.CommandType = Janus.Windows.UI.CommandBars.CommandType.Separator;
            Separator1.Key = "Separator";
            Separator1.Name = "Separator1";
            // 
            // PageSetup1
            // 
            PageSetup1.Key = "PageSetup";
            PageSetup1.Name = "PageSetup1";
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
            // ExportToExcel1
            // 
            ExportToExcel1.Key = "ExportToExcel";
            ExportToExcel1.Name = "ExportToExcel1";
            // 
            // Separator2
            // 
            Separator2.CommandType = Janus.Windows.UI.CommandBars.CommandType.Separator;
            Separator2.Key = "Separator";
            Separator2.Name = "Separator2";
            // 
            // NewDatabase1
            // 
            NewDatabase1.Key = "NewDatabase";
            NewDatabase1.Name = "NewDatabase1";
            // 
            // ChangeDatabase1
            // 
            ChangeDatabase1.Key = "ChangeDatabase";
            ChangeDatabase1.Name = "ChangeDatabase1";
            // 
            // Backup1
            // 
            Backup1.Key = "Backup";
            Backup1.Name = "Backup1";
            // 
            // Separator3
            // 
            Separator3.CommandType = Janus.Windows.UI.CommandBars.CommandType.Separator;
            Separator3.Key = "Separator";
            Separator3.Name = "Separator3";
            // 
            // Exit1
            // 
            Exit1.Key = "Exit";
            Exit1.Name = "Exit1";
            // 
            // NewContact1
            // 
            NewContact1.Key = "NewContact";
            NewContact1.Name = "NewContact1";
            // 
            // NewCalendarEvent1
            // 
            NewCalendarEvent1.Key = "NewCalendarEvent";
            NewCalendarEvent1.Name = "NewCalendarEvent1";
            // 
            // NewNote1
            // 
            NewNote1.Key = "NewNote";
            NewNote1.Name = "NewNote1";
            // 
            // NewDepartment1
            // 
            NewDepartment1.Key = "NewDepartment";
            NewDepartment1.Name = "NewDepartment1";
            // 
            // NewEmployee1
            // 
            NewEmployee1.Key = "NewEmployee";
            NewEmployee1.Name = "NewEmployee1";
            // 
            // EditData1
            // 
            EditData1.Key = "EditData";
            EditData1.Name = "EditData1";
            // 
            // DeleteData1
            // 
            DeleteData1.Key = "DeleteData";
            DeleteData1.Name = "DeleteData1";
            // 
            // Separator4
            // 
            Separator4.CommandType = Janus.Windows.UI.CommandBars.CommandType.Separator;
            Separator4.Key = "Separator";
            Separator4.Name = "Separator4";
            // 
            // EditDepartmentNote1
            // 
            EditDepartmentNote1.Key = "EditDepartmentNote";
            EditDepartmentNote1.Name = "EditDepartmentNote1";
            // 
            // DeleteDepartmentNote1
            // 
            DeleteDepartmentNote1.Key = "DeleteDepartmentNote";
            DeleteDepartmentNote1.Name = "DeleteDepartmentNote1";
            // 
            // Separator5
            // 
            Separator5.CommandType = Janus.Windows.UI.CommandBars.CommandType.Separator;
            Separator5.Key = "Separator";
            Separator5.Name = "Separator5";
            // 
            // CopyCalendarEvent1
            // 
            CopyCalendarEvent1.Key = "CopyCalendarEvent";
            CopyCalendarEvent1.Name = "CopyCalendarEvent1";
            // 
            // PasteCalendarEvent1
            // 
            PasteCalendarEvent1.Key = "PasteCalendarEvent";
            PasteCalendarEvent1.Name = "PasteCalendarEvent1";
            // 
            // Contacts1
            // 
            Contacts1.Key = "Contacts";
            Contacts1.Name = "Contacts1";
            // 
            // Calendar1
            // 
            Calendar1.Key = "Calendar";
            Calendar1.Name = "Calendar1";
            // 
            // Notes1
            // 
            Notes1.Key = "Notes";
            Notes1.Name = "Notes1";
            // 
            // DepartmentsEmployees1
            // 
            DepartmentsEmployees1.Key = "DepartmentsEmployees";
            DepartmentsEmployees1.Name = "DepartmentsEmployees1";
            // 
            // DayView1
            // 
            DayView1.Key = "DayView";
            DayView1.Name = "DayView1";
            // 
            // WorkWeekView1
            // 
            WorkWeekView1.Key = "WorkWeekView";
            WorkWeekView1.Name = "WorkWeekView1";
            // 
            // WeekView1
            // 
            WeekView1.Key = "WeekView";
            WeekView1.Name = "WeekView1";
            // 
            // MonthView1
            // 
            MonthView1.Key = "MonthView";
            MonthView1.Name = "MonthView1";
            // 
            // Separator6
            // 
            Separator6.CommandType = Janus.Windows.UI.CommandBars.CommandType.Separator;
            Separator6.Key = "Separator";
            Separator6.Name = "Separator6";
            // 
            // SixtyMinutes1
            // 
            SixtyMinutes1.Key = "SixtyMinutes";
            SixtyMinutes1.Name = "SixtyMinutes1";
            // 
            // ThirtyMinutes1
            // 
            ThirtyMinutes1.Key = "ThirtyMinutes";
            ThirtyMinutes1.Name = "ThirtyMinutes1";
            // 
            // FifteenMinutes1
            // 
            FifteenMinutes1.Key = "FifteenMinutes";
            FifteenMinutes1.Name = "FifteenMinutes1";
            // 
            // TenMinutes1
            // 
            TenMinutes1.Key = "TenMinutes";
            TenMinutes1.Name = "TenMinutes1";
            // 
            // FiveMinutes1
            // 
            FiveMinutes1.Key = "FiveMinutes";
            FiveMinutes1.Name = "FiveMinutes1";
            // 
            // Separator7
            // 
            Separator7.CommandType = Janus.Windows.UI.CommandBars.CommandType.Separator;
            Separator7.Key = "Separator";
            Separator7.Name = "Separator7";
            // 
            // Today1
            // 
            Today1.Key = "Today";
            Today1.Name = "Today1";
            // 
            // PreviousDate1
            // 
            PreviousDate1.Key = "PreviousDate";
            PreviousDate1.Name = "PreviousDate1";
            // 
            // NextDate1
            // 
            NextDate1.Key = "NextDate";
            NextDate1.Name = "NextDate1";
            // 
            // GoToDate1
            // 
            GoToDate1.Key = "GoToDate";
            GoToDate1.Name = "GoToDate1";
            // 
            // Separator8
            // 
            Separator8.CommandType = Janus.Windows.UI.CommandBars.CommandType.Separator;
            Separator8.Key = "Separator";
            Separator8.Name = "Separator8";
            // 
            // SearchCalendarEvents1
            // 
            SearchCalendarEvents1.Key = "SearchCalendarEvents";
            SearchCalendarEvents1.Name = "SearchCalendarEvents1";
            // 
            // CalendarEventDetails1
            // 
            CalendarEventDetails1.Key = "CalendarEventDetails";
            CalendarEventDetails1.Name = "CalendarEventDetails1";
            // 
            // ShowReminder1
            // 
            ShowReminder1.Key = "ShowReminder";
            ShowReminder1.Name = "ShowReminder1";
            // 
            // Separator9
            // 
            Separator9.CommandType = Janus.Windows.UI.CommandBars.CommandType.Separator;
            Separator9.Key = "Separator";
            Separator9.Name = "Separator9";
            // 
            // RefreshData1
            // 
            RefreshData1.Key = "RefreshData";
            RefreshData1.Name = "RefreshData1";
            // 
            // CalendarEventDetailsRight1
            // 
            CalendarEventDetailsRight1.Key = "CalendarEventDetailsRight";
            CalendarEventDetailsRight1.Name = "CalendarEventDetailsRight1";
            // 
            // CalendarEventDetailsBottom1
            // 
            CalendarEventDetailsBottom1.Key = "CalendarEventDetailsBottom";
            CalendarEventDetailsBottom1.Name = "CalendarEventDetailsBottom1";
            // 
            // CalendarEventDetailsClosed1
            // 
            CalendarEventDetailsClosed1.Key = "CalendarEventDetailsClosed";
            CalendarEventDetailsClosed1.Name = "CalendarEventDetailsClosed1";
            // 
            // PreviewContact1
            // 
            PreviewContact1.Key = "PreviewContact";
            PreviewContact1.Name = "PreviewContact1";
            // 
            // PrintContact1
            // 
            PrintContact1.Key = "PrintContact";
            PrintContact1.Name = "PrintContact1";
            // 
            // SendMail1
            // 
            SendMail1.Key = "SendMail";
            SendMail1.Name = "SendMail1";
            // 
            // PhonesBooklet1
            // 
            PhonesBooklet1.Key = "PhonesBooklet";
            PhonesBooklet1.Name = "PhonesBooklet1";
            // 
            // ContactsLabels1
            // 
            ContactsLabels1.Key = "ContactsLabels";
            ContactsLabels1.Name = "ContactsLabels1";
            // 
            // Separator10
            // 
            Separator10.CommandType = Janus.Windows.UI.CommandBars.CommandType.Separator;
            Separator10.Key = "Separator";
            Separator10.Name = "Separator10";
            // 
            // PreviewCalendarEvent1
            // 
            PreviewCalendarEvent1.Key = "PreviewCalendarEvent";
            PreviewCalendarEvent1.Name = "PreviewCalendarEvent1";
            // 
            // PrintCalendarEvent1
            // 
            PrintCalendarEvent1.Key = "PrintCalendarEvent";
            PrintCalendarEvent1.Name = "PrintCalendarEvent1";
            // 
            // Separator11
            // 
            Separator11.CommandType = Janus.Windows.UI.CommandBars.CommandType.Separator;
            Separator11.Key = "Separator";
            Separator11.Name = "Separator11";
            // 
            // PreviewNote1
            // 
            PreviewNote1.Key = "PreviewNote";
            PreviewNote1.Name = "PreviewNote1";
            // 
            // PrintNote1
            // 
            PrintNote1.Key = "PrintNote";
            PrintNote1.Name = "PrintNote1";
            // 
            // Separator12
            // 
            Separator12.CommandType = Janus.Windows.UI.CommandBars.CommandType.Separator;
            Separator12.Key = "Separator";
            Separator12.Name = "Separator12";
            // 
            // PreviewDepartment1
            // 
            PreviewDepartment1.Key = "PreviewDepartment";
            PreviewDepartment1.Name = "PreviewDepartment1";
            // 
            // PrintDepartment1
            // 
            PrintDepartment1.Key = "PrintDepartment";
            PrintDepartment1.Name = "PrintDepartment1";
            // 
            // PreviewEmployee1
            // 
            PreviewEmployee1.Key = "PreviewEmployee";
            PreviewEmployee1.Name = "PreviewEmployee1";
            // 
            // PrintEmployee1
            // 
            PrintEmployee1.Key = "PrintEmployee";
            PrintEmployee1.Name = "PrintEmployee1";
            // 
            // Separator13
            // 
            Separator13.CommandType = Janus.Windows.UI.CommandBars.CommandType.Separator;
            Separator13.Key = "Separator";
            Separator13.Name = "Separator13";
            // 
            // AppSettings1
            // 
            AppSettings1.Key = "AppSettings";
            AppSettings1.Name = "AppSettings1";
            // 
            // PreviewPhonesBooklet1
            // 
            PreviewPhonesBooklet1.Key = "PreviewPhonesBooklet";
            PreviewPhonesBooklet1.Name = "PreviewPhonesBooklet1";
            // 
            // PrintPhonesBooklet1
            // 
            PrintPhonesBooklet1.Key = "PrintPhonesBooklet";
            PrintPhonesBooklet1.Name = "PrintPhonesBooklet1";
            // 
            // PhonesBookletPageSetup1
            // 
            PhonesBookletPageSetup1.Key = "PhonesBookletPageSetup";
            PhonesBookletPageSetup1.Name = "PhonesBookletPageSetup1";
            // 
            // PreviewContactsLabels1
            // 
            PreviewContactsLabels1.Key = "PreviewContactsLabels";
            PreviewContactsLabels1.Name = "PreviewContactsLabels1";
            // 
            // PrintContactsLabels1
            // 
            PrintContactsLabels1.Key = "PrintContactsLabels";
            PrintContactsLabels1.Name = "PrintContactsLabels1";
            // 
            // ContactsLabelsPageSetup1
            // 
            ContactsLabelsPageSetup1.Key = "ContactsLabelsPageSetup";
            ContactsLabelsPageSetup1.Name = "ContactsLabelsPageSetup1";
            // 
            // HelpContents1
            // 
            HelpContents1.Key = "HelpContents";
            HelpContents1.Name = "HelpContents1";
            // 
            // QuickHelp1
            // 
            QuickHelp1.Key = "QuickHelp";
            QuickHelp1.Name = "QuickHelp1";
            // 
            // Separator14
            // 
            Separator14.CommandType = Janus.Windows.UI.CommandBars.CommandType.Separator;
            Separator14.Key = "Separator";
            Separator14.Name = "Separator14";
            // 
            // AboutApp1
            // 
            AboutApp1.Key = "AboutApp";
            AboutApp1.Name = "AboutApp1";
            // 
            // File1
            // 
            File1.Key = "File";
            File1.Name = "File1";
            // 
            // Edit1
            // 
            Edit1.Key = "Edit";
            Edit1.Name = "Edit1";
            // 
            // Navigation1
            // 
            Navigation1.Key = "Navigation";
            Navigation1.Name = "Navigation1";
            // 
            // View1
            // 
            View1.Key = "View";
            View1.Name = "View1";
            // 
            // Tools1
            // 
            Tools1.Key = "Tools";
            Tools1.Name = "Tools1";
            // 
            // Help1
            // 
            Help1.Key = "Help";
            Help1.Name = "Help1";
            // 
            // Separator15
            // 
            Separator15.CommandType = Janus.Windows.UI.CommandBars.CommandType.Separator;
            Separator15.Key = "Separator";
            Separator15.Name = "Separator15";
            // 
            // RefreshData2
            // 
            RefreshData2.Key = "RefreshData";
            RefreshData2.Name = "RefreshData2";
            // 
            // Separator16
            // 
            Separator16.CommandType = Janus.Windows.UI.CommandBars.CommandType.Separator;
            Separator16.Key = "Separator";
            Separator16.Name = "Separator16";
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
            // Separator17
            // 
            Separator17.CommandType = Janus.Windows.UI.CommandBars.CommandType.Separator;
            Separator17.Key = "Separator";
            Separator17.Name = "Separator17";
            // 
            // PreviousDate2
            // 
            PreviousDate2.Key = "PreviousDate";
            PreviousDate2.Name = "PreviousDate2";
            // 
            // Today2
            // 
            Today2.Key = "Today";
            Today2.Name = "Today2";
            // 
            // NextDate2
            // 
            NextDate2.Key = "NextDate";
            NextDate2.Name = "NextDate2";
            // 
            // Separator18
            // 
            Separator18.CommandType = Janus.Windows.UI.CommandBars.CommandType.Separator;
            Separator18.Key = "Separator";
            Separator18.Name = "Separator18";
            // 
            // SearchCalendarEvents2
            // 
            SearchCalendarEvents2.Key = "SearchCalendarEvents";
            SearchCalendarEvents2.Name = "SearchCalendarEvents2";
            // 
            // Separator19
            // 
            Separator19.CommandType = Janus.Windows.UI.CommandBars.CommandType.Separator;
            Separator19.Key = "Separator";
            Separator19.Name = "Separator19";
            // 
            // QuickHelp2
            // 
            QuickHelp2.Key = "QuickHelp";
            QuickHelp2.Name = "QuickHelp2";
            // 
            // NewContact2
            // 
            NewContact2.Key = "NewContact";
            NewContact2.Name = "NewContact2";
            // 
            // EditData2
            // 
            EditData2.Key = "EditData";
            EditData2.Name = "EditData2";
            // 
            // DeleteData2
            // 
            DeleteData2.Key = "DeleteData";
            DeleteData2.Name = "DeleteData2";
            // 
            // Separator20
            // 
            Separator20.CommandType = Janus.Windows.UI.CommandBars.CommandType.Separator;
            Separator20.Key = "Separator";
            Separator20.Name = "Separator20";
            // 
            // PreviewContact2
            // 
            PreviewContact2.Key = "PreviewContact";
            PreviewContact2.Name = "PreviewContact2";
            // 
            // PrintContact2
            // 
            PrintContact2.Key = "PrintContact";
            PrintContact2.Name = "PrintContact2";
            // 
            // SendMail2
            // 
            SendMail2.Key = "SendMail";
            SendMail2.Name = "SendMail2";
            // 
            // NewCalendarEventCtx1
            // 
            NewCalendarEventCtx1.Key = "NewCalendarEventCtx";
            NewCalendarEventCtx1.Name = "NewCalendarEventCtx1";
            // 
            // EditData3
            // 
            EditData3.Key = "EditData";
            EditData3.Name = "EditData3";
            // 
            // DeleteData3
            // 
            DeleteData3.Key = "DeleteData";
            DeleteData3.Name = "DeleteData3";
            // 
            // Separator21
            // 
            Separator21.CommandType = Janus.Windows.UI.CommandBars.CommandType.Separator;
            Separator21.Key = "Separator";
            Separator21.Name = "Separator21";
            // 
            // CopyCalendarEvent2
            // 
            CopyCalendarEvent2.Key = "CopyCalendarEvent";
            CopyCalendarEvent2.Name = "CopyCalendarEvent2";
            // 
            // PasteCalendarEvent2
            // 
            PasteCalendarEvent2.Key = "PasteCalendarEvent";
            PasteCalendarEvent2.Name = "PasteCalendarEvent2";
            // 
            // Separator22
            // 
            Separator22.CommandType = Janus.Windows.UI.CommandBars.CommandType.Separator;
            Separator22.Key = "Separator";
            Separator22.Name = "Separator22";
            // 
            // SixtyMinutes2
            // 
            SixtyMinutes2.Key = "SixtyMinutes";
            SixtyMinutes2.Name = "SixtyMinutes2";
            // 
            // ThirtyMinutes2
            // 
            ThirtyMinutes2.Key = "ThirtyMinutes";
            ThirtyMinutes2.Name = "ThirtyMinutes2";
            // 
            // FifteenMinutes2
            // 
            FifteenMinutes2.Key = "FifteenMinutes";
            FifteenMinutes2.Name = "FifteenMinutes2";
            // 
            // TenMinutes2
            // 
            TenMinutes2.Key = "TenMinutes";
            TenMinutes2.Name = "TenMinutes2";
            // 
            // FiveMinutes2
            // 
            FiveMinutes2.Key = "FiveMinutes";
            FiveMinutes2.Name = "FiveMinutes2";
            // 
            // Separator23
            // 
            Separator23.CommandType = Janus.Windows.UI.CommandBars.CommandType.Separator;
            Separator23.Key = "Separator";
            Separator23.Name = "Separator23";
            // 
            // PreviewCalendarEvent2
            // 
            PreviewCalendarEvent2.Key = "PreviewCalendarEvent";
            PreviewCalendarEvent2.Name = "PreviewCalendarEvent2";
            // 
            // PrintCalendarEvent2
            // 
            PrintCalendarEvent2.Key = "PrintCalendarEvent";
            PrintCalendarEvent2.Name = "PrintCalendarEvent2";
            // 
            // NewNote2
            // 
            NewNote2.Key = "NewNote";
            NewNote2.Name = "NewNote2";
            // 
            // EditData4
            // 
            EditData4.Key = "EditData";
            EditData4.Name = "EditData4";
            // 
            // DeleteData4
            // 
            DeleteData4.Key = "DeleteData";
            DeleteData4.Name = "DeleteData4";
            // 
            // Separator24
            // 
            Separator24.CommandType = Janus.Windows.UI.CommandBars.CommandType.Separator;
            Separator24.Key = "Separator";
            Separator24.Name = "Separator24";
            // 
            // PreviewNote2
            // 
            PreviewNote2.Key = "PreviewNote";
            PreviewNote2.Name = "PreviewNote2";
            // 
            // PrintNote2
            // 
            PrintNote2.Key = "PrintNote";
            PrintNote2.Name = "PrintNote2";
            // 
            // NewDepartment2
            // 
            NewDepartment2.Key = "NewDepartment";
            NewDepartment2.Name = "NewDepartment2";
            // 
            // NewEmployee2
            // 
            NewEmployee2.Key = "NewEmployee";
            NewEmployee2.Name = "NewEmployee2";
            // 
            // EditData5
            // 
            EditData5.Key = "EditData";
            EditData5.Name = "EditData5";
            // 
            // DeleteData5
            // 
            DeleteData5.Key = "DeleteData";
            DeleteData5.Name = "DeleteData5";
            // 
            // Separator25
            // 
            Separator25.CommandType = Janus.Windows.UI.CommandBars.CommandType.Separator;
            Separator25.Key = "Separator";
            Separator25.Name = "Separator25";
            // 
            // PreviewDepartment2
            // 
            PreviewDepartment2.Key = "PreviewDepartment";
            PreviewDepartment2.Name = "PreviewDepartment2";
            // 
            // PrintDepartment2
            // 
            PrintDepartment2.Key = "PrintDepartment";
            PrintDepartment2.Name = "PrintDepartment2";
            // 
            // PreviewEmployee2
            // 
            PreviewEmployee2.Key = "PreviewEmployee";
            PreviewEmployee2.Name = "PreviewEmployee2";
            // 
            // PrintEmployee2
            // 
            PrintEmployee2.Key = "PrintEmployee";
            PrintEmployee2.Name = "PrintEmployee2";
            // 
            // NewNote3
            // 
            NewNote3.Key = "NewNote";
            NewNote3.Name = "NewNote3";
            // 
            // EditDepartmentNote2
            // 
            EditDepartmentNote2.Key = "EditDepartmentNote";
            EditDepartmentNote2.Name = "EditDepartmentNote2";
            // 
            // DeleteDepartmentNote2
            // 
            DeleteDepartmentNote2.Key = "DeleteDepartmentNote";
            DeleteDepartmentNote2.Name = "DeleteDepartmentNote2";
            // 
            // contactCtxMenu
            // 
            this.contactCtxMenu.CommandManager = this.commandManager;
            this.contactCtxMenu.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            NewContact2,
            EditData2,
            DeleteData2,
            Separator20,
            PreviewContact2,
            PrintContact2,
            SendMail2});
            this.contactCtxMenu.Key = "ContactCtxMenu";
            // 
            // calendarEventCtxMenu
            // 
            this.calendarEventCtxMenu.CommandManager = this.commandManager;
            this.calendarEventCtxMenu.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            NewCalendarEventCtx1,
            EditData3,
            DeleteData3,
            Separator21,
            CopyCalendarEvent2,
            PasteCalendarEvent2,
            Separator22,
            SixtyMinutes2,
            ThirtyMinutes2,
            FifteenMinutes2,
            TenMinutes2,
            FiveMinutes2,
            Separator23,
            PreviewCalendarEvent2,
            PrintCalendarEvent2});
            this.calendarEventCtxMenu.Key = "CalendarEventCtxMenu";
            // 
            // noteCtxMenu
            // 
            this.noteCtxMenu.CommandManager = this.commandManager;
            this.noteCtxMenu.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            NewNote2,
            EditData4,
            DeleteData4,
            Separator24,
            PreviewNote2,
            PrintNote2});
            this.noteCtxMenu.Key = "NoteCtxMenu";
            // 
            // departmentEmployeeCtxMenu
            // 
            this.departmentEmployeeCtxMenu.CommandManager = this.commandManager;
            this.departmentEmployeeCtxMenu.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            NewDepartment2,
            NewEmployee2,
            EditData5,
            DeleteData5,
            Separator25,
            PreviewDepartment2,
            PrintDepartment2,
            PreviewEmployee2,
            PrintEmployee2});
            this.departmentEmployeeCtxMenu.Key = "DepartmentEmployeeCtxMenu";
            // 
            // departmentNoteCtxMenu
            // 
            this.departmentNoteCtxMenu.CommandManager = this.commandManager;
            this.departmentNoteCtxMenu.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            NewNote3,
            EditDepartmentNote2,
            DeleteDepartmentNote2});
            this.departmentNoteCtxMenu.Key = "DepartmentNoteCtxMenu";
            this.calendarEventCtxMenu.Popup += new System.EventHandler(this.calendarEventCtxMenu_Popup);
            // 
            // ribbon
            // 
            this.ribbon.Dock = System.Windows.Forms.DockStyle.Top;
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.Name = "ribbon";
            this.ribbon.Size = new System.Drawing.Size(1200, 120);
            this.ribbon.Tabs.AddRange(new Janus.Windows.Ribbon.RibbonTab[] {
            this.generalRibbonTab,
            this.scheduleRibbonTab,
            this.viewRibbonTab});
            this.ribbon.CommandClick += new Janus.Windows.Ribbon.CommandEventHandler(this.ribbon_CommandClick);
            // 
            // generalRibbonTab
            // 
            this.generalRibbonTab.Groups.AddRange(new Janus.Windows.Ribbon.RibbonGroup[] {
            this.newEditRibbonGroup,
            this.exportRibbonGroup,
            this.dataRibbonGroup});
            this.generalRibbonTab.Key = "General";
            this.generalRibbonTab.Name = "generalRibbonTab";
            this.generalRibbonTab.Text = "Γενικά";
            // 
            // scheduleRibbonTab
            // 
            this.scheduleRibbonTab.Groups.AddRange(new Janus.Windows.Ribbon.RibbonGroup[] {
            this.scheduleViewRibbonGroup,
            this.scheduleNavigationRibbonGroup,
            this.reminderRibbonGroup,
            this.scheduleSearchRibbonGroup});
            this.scheduleRibbonTab.Key = "Schedule";
            this.scheduleRibbonTab.Name = "scheduleRibbonTab";
            this.scheduleRibbonTab.Text = "Ημερολόγιο";
            // 
            // viewRibbonTab
            // 
            this.viewRibbonTab.Groups.AddRange(new Janus.Windows.Ribbon.RibbonGroup[] {
            this.themesRibbonGroup});
            this.viewRibbonTab.Key = "View";
            this.viewRibbonTab.Name = "viewRibbonTab";
            this.viewRibbonTab.Text = "Εμφάνιση";
            // 
            // newEditRibbonGroup
            // 
            this.newEditRibbonGroup.Commands.AddRange(new Janus.Windows.Ribbon.CommandBase[] {
            this.newContactCommand,
            this.newCalendarEventCommand,
            this.newDepartmentCommand,
            this.newEmployeeCommand,
            this.newNoteCommand,
            this.editDataCommand,
            this.deleteDataCommand,
            this.editContactsColumnsCommand});
            this.newEditRibbonGroup.Key = "NewEdit";
            this.newEditRibbonGroup.Name = "newEditRibbonGroup";
            this.newEditRibbonGroup.Text = "Δημιουργία - Επεξεργασία";
            // 
            // exportRibbonGroup
            // 
            this.exportRibbonGroup.Commands.AddRange(new Janus.Windows.Ribbon.CommandBase[] {
            this.previewCommand,
            this.printCommand,
            this.exportToExcelCommand,
            this.phoneBookletCommand,
            this.contactsLabelsCommand});
            this.exportRibbonGroup.Key = "Export";
            this.exportRibbonGroup.Name = "exportRibbonGroup";
            this.exportRibbonGroup.Text = "Εκτύπωση - Εξαγωγή";
            // 
            // dataRibbonGroup
            // 
            this.dataRibbonGroup.Commands.AddRange(new Janus.Windows.Ribbon.CommandBase[] {
            this.refreshDataCommand,
            this.backupCommand,
            this.changeDatabaseCommand,
            this.settingsCommand,
            this.helpCommand,
            this.quickHelpCommand,
            this.aboutAppCommand,
            this.exitCommand});
            this.dataRibbonGroup.Key = "Data";
            this.dataRibbonGroup.Name = "dataRibbonGroup";
            this.dataRibbonGroup.Text = "Δεδομένα";
            // 
            // scheduleViewRibbonGroup
            // 
            this.scheduleViewRibbonGroup.Commands.AddRange(new Janus.Windows.Ribbon.CommandBase[] {
            this.dayViewCommand,
            this.workWeekViewCommand,
            this.weekViewCommand,
            this.monthViewCommand,
            this.sixtyMinutesCommand,
            this.thirtyMinutesCommand,
            this.fifteenMinutesCommand,
            this.tenMinutesCommand,
            this.fiveMinutesCommand});
            this.scheduleViewRibbonGroup.Key = "ScheduleView";
            this.scheduleViewRibbonGroup.Name = "scheduleViewRibbonGroup";
            this.scheduleViewRibbonGroup.Text = "Προβολή";
            // 
            // scheduleNavigationRibbonGroup
            // 
            this.scheduleNavigationRibbonGroup.Commands.AddRange(new Janus.Windows.Ribbon.CommandBase[] {
            this.previousDateCommand,
            this.todayCommand,
            this.nextDateCommand,
            this.goToDateCommand});
            this.scheduleNavigationRibbonGroup.Key = "ScheduleNavigation";
            this.scheduleNavigationRibbonGroup.Name = "scheduleNavigationRibbonGroup";
            this.scheduleNavigationRibbonGroup.Text = "Μετάβαση";
            // 
            // reminderRibbonGroup
            // 
            this.reminderRibbonGroup.Commands.AddRange(new Janus.Windows.Ribbon.CommandBase[] {
            this.showRemindersCommand});
            this.reminderRibbonGroup.Key = "Reminder";
            this.reminderRibbonGroup.Name = "reminderRibbonGroup";
            this.reminderRibbonGroup.Text = "Υπενθυμίσεις";
            // 
            // scheduleSearchRibbonGroup
            // 
            this.scheduleSearchRibbonGroup.Commands.AddRange(new Janus.Windows.Ribbon.CommandBase[] {
            this.scheduleSearchCommand});
            this.scheduleSearchRibbonGroup.Key = "ScheduleSearch";
            this.scheduleSearchRibbonGroup.Name = "scheduleSearchRibbonGroup";
            this.scheduleSearchRibbonGroup.Text = "Αναζήτηση";
            // 
            // themesRibbonGroup
            // 
            this.themesRibbonGroup.Commands.AddRange(new Janus.Windows.Ribbon.CommandBase[] {
            this.themeGallery});
            this.themesRibbonGroup.Key = "Themes";
            this.themesRibbonGroup.Name = "themesRibbonGroup";
            this.themesRibbonGroup.Text = "Θέματα";
            // 
            // newContactCommand
            // 
            this.newContactCommand.Key = "NewContact";
            this.newContactCommand.Name = "newContactCommand";
            this.newContactCommand.Text = "Νέα επαφή";
            // 
            // newCalendarEventCommand
            // 
            this.newCalendarEventCommand.Key = "NewCalendarEvent";
            this.newCalendarEventCommand.Name = "newCalendarEventCommand";
            this.newCalendarEventCommand.Text = "Νέο συμβάν";
            // 
            // newDepartmentCommand
            // 
            this.newDepartmentCommand.Key = "NewDepartment";
            this.newDepartmentCommand.Name = "newDepartmentCommand";
            this.newDepartmentCommand.Text = "Νέο τμήμα";
            // 
            // newEmployeeCommand
            // 
            this.newEmployeeCommand.Key = "NewEmployee";
            this.newEmployeeCommand.Name = "newEmployeeCommand";
            this.newEmployeeCommand.Text = "Νέος εργαζόμενος";
            // 
            // newNoteCommand
            // 
            this.newNoteCommand.Key = "NewNote";
            this.newNoteCommand.Name = "newNoteCommand";
            this.newNoteCommand.Text = "Νέα σημείωση";
            // 
            // editDataCommand
            // 
            this.editDataCommand.Key = "EditData";
            this.editDataCommand.Name = "editDataCommand";
            this.editDataCommand.Text = "Επεξεργασία";
            // 
            // deleteDataCommand
            // 
            this.deleteDataCommand.Key = "DeleteData";
            this.deleteDataCommand.Name = "deleteDataCommand";
            this.deleteDataCommand.Text = "Διαγραφή";
            // 
            // editContactsColumnsCommand
            // 
            this.editContactsColumnsCommand.Key = "EditColumns";
            this.editContactsColumnsCommand.Name = "editContactsColumnsCommand";
            this.editContactsColumnsCommand.Text = "Επιλογή στηλών";
            // 
            // previewCommand
            // 
            this.previewCommand.Key = "Preview";
            this.previewCommand.Name = "previewCommand";
            this.previewCommand.Text = "Προεπισκόπηση";
            // 
            // printCommand
            // 
            this.printCommand.Key = "Print";
            this.printCommand.Name = "printCommand";
            this.printCommand.Text = "Εκτύπωση";
            // 
            // exportToExcelCommand
            // 
            this.exportToExcelCommand.Key = "ExportToExcel";
            this.exportToExcelCommand.Name = "exportToExcelCommand";
            this.exportToExcelCommand.Text = "Εξαγωγή σε Excel";
            // 
            // phoneBookletCommand
            // 
            this.phoneBookletCommand.Commands.AddRange(new Janus.Windows.Ribbon.CommandBase[] {
            this.previewPhoneBookletCommand,
            this.printPhoneBookletCommand,
            this.phoneBookletPageSetupCommand});
            this.phoneBookletCommand.Key = "PhonesBooklet";
            this.phoneBookletCommand.Name = "phoneBookletCommand";
            this.phoneBookletCommand.Text = "Τηλεφωνικός κατάλογος";
            // 
            // previewPhoneBookletCommand
            // 
            this.previewPhoneBookletCommand.Key = "PreviewPhonesBooklet";
            this.previewPhoneBookletCommand.Name = "previewPhoneBookletCommand";
            this.previewPhoneBookletCommand.Text = "Προεπισκόπηση";
            // 
            // printPhoneBookletCommand
            // 
            this.printPhoneBookletCommand.Key = "PrintPhonesBooklet";
            this.printPhoneBookletCommand.Name = "printPhoneBookletCommand";
            this.printPhoneBookletCommand.Text = "Εκτύπωση";
            // 
            // phoneBookletPageSetupCommand
            // 
            this.phoneBookletPageSetupCommand.Key = "PhonesBookletPageSetup";
            this.phoneBookletPageSetupCommand.Name = "phoneBookletPageSetupCommand";
            this.phoneBookletPageSetupCommand.Text = "Ρύθμιση σελίδας";
            // 
            // contactsLabelsCommand
            // 
            this.contactsLabelsCommand.Commands.AddRange(new Janus.Windows.Ribbon.CommandBase[] {
            this.previewContactsLabelsCommand,
            this.printContactsLabelsCommand,
            this.contactsLabelsPageSetupCommand});
            this.contactsLabelsCommand.Key = "ContactsLabels";
            this.contactsLabelsCommand.Name = "contactsLabelsCommand";
            this.contactsLabelsCommand.Text = "Ετικέτες επαφών";
            // 
            // previewContactsLabelsCommand
            // 
            this.previewContactsLabelsCommand.Key = "PreviewContactsLabels";
            this.previewContactsLabelsCommand.Name = "previewContactsLabelsCommand";
            this.previewContactsLabelsCommand.Text = "Προεπισκόπηση";
            // 
            // printContactsLabelsCommand
            // 
            this.printContactsLabelsCommand.Key = "PrintContactsLabels";
            this.printContactsLabelsCommand.Name = "printContactsLabelsCommand";
            this.printContactsLabelsCommand.Text = "Εκτύπωση";
            // 
            // contactsLabelsPageSetupCommand
            // 
            this.contactsLabelsPageSetupCommand.Key = "ContactsLabelsPageSetup";
            this.contactsLabelsPageSetupCommand.Name = "contactsLabelsPageSetupCommand";
            this.contactsLabelsPageSetupCommand.Text = "Ρυθμίσεις ετικετών";
            // 
            // refreshDataCommand
            // 
            this.refreshDataCommand.Key = "RefreshData";
            this.refreshDataCommand.Name = "refreshDataCommand";
            this.refreshDataCommand.Text = "Ανανέωση";
            // 
            // backupCommand
            // 
            this.backupCommand.Key = "Backup";
            this.backupCommand.Name = "backupCommand";
            this.backupCommand.Text = "Αντίγραφο ασφαλείας";
            // 
            // changeDatabaseCommand
            // 
            this.changeDatabaseCommand.Key = "ChangeDatabase";
            this.changeDatabaseCommand.Name = "changeDatabaseCommand";
            this.changeDatabaseCommand.Text = "Αλλαγή βάσης";
            // 
            // settingsCommand
            // 
            this.settingsCommand.Key = "AppSettings";
            this.settingsCommand.Name = "settingsCommand";
            this.settingsCommand.Text = "Ρυθμίσεις";
            // 
            // helpCommand
            // 
            this.helpCommand.Key = "HelpContents";
            this.helpCommand.Name = "helpCommand";
            this.helpCommand.Text = "Βοήθεια";
            // 
            // quickHelpCommand
            // 
            this.quickHelpCommand.Key = "QuickHelp";
            this.quickHelpCommand.Name = "quickHelpCommand";
            this.quickHelpCommand.Text = "Γρήγορη βοήθεια";
            // 
            // aboutAppCommand
            // 
            this.aboutAppCommand.Key = "AboutApp";
            this.aboutAppCommand.Name = "aboutAppCommand";
            this.aboutAppCommand.Text = "Σχετικά";
            // 
            // exitCommand
            // 
            this.exitCommand.Key = "Exit";
            this.exitCommand.Name = "exitCommand";
            this.exitCommand.Text = "Έξοδος";
            // 
            // dayViewCommand
            // 
            this.dayViewCommand.Key = "DayView";
            this.dayViewCommand.Name = "dayViewCommand";
            this.dayViewCommand.Text = "Ημέρα";
            // 
            // workWeekViewCommand
            // 
            this.workWeekViewCommand.Key = "WorkWeekView";
            this.workWeekViewCommand.Name = "workWeekViewCommand";
            this.workWeekViewCommand.Text = "Εργάσιμη εβδομάδα";
            // 
            // weekViewCommand
            // 
            this.weekViewCommand.Key = "WeekView";
            this.weekViewCommand.Name = "weekViewCommand";
            this.weekViewCommand.Text = "Εβδομάδα";
            // 
            // monthViewCommand
            // 
            this.monthViewCommand.Key = "MonthView";
            this.monthViewCommand.Name = "monthViewCommand";
            this.monthViewCommand.Text = "Μήνας";
            // 
            // sixtyMinutesCommand
            // 
            this.sixtyMinutesCommand.Key = "SixtyMinutes";
            this.sixtyMinutesCommand.Name = "sixtyMinutesCommand";
            this.sixtyMinutesCommand.Text = "60 λεπτά";
            // 
            // thirtyMinutesCommand
            // 
            this.thirtyMinutesCommand.Key = "ThirtyMinutes";
            this.thirtyMinutesCommand.Name = "thirtyMinutesCommand";
            this.thirtyMinutesCommand.Text = "30 λεπτά";
            // 
            // fifteenMinutesCommand
            // 
            this.fifteenMinutesCommand.Key = "FifteenMinutes";
            this.fifteenMinutesCommand.Name = "fifteenMinutesCommand";
            this.fifteenMinutesCommand.Text = "15 λεπτά";
            // 
            // tenMinutesCommand
            // 
            this.tenMinutesCommand.Key = "TenMinutes";
            this.tenMinutesCommand.Name = "tenMinutesCommand";
            this.tenMinutesCommand.Text = "10 λεπτά";
            // 
            // fiveMinutesCommand
            // 
            this.fiveMinutesCommand.Key = "FiveMinutes";
            this.fiveMinutesCommand.Name = "fiveMinutesCommand";
            this.fiveMinutesCommand.Text = "5 λεπτά";
            // 
            // previousDateCommand
            // 
            this.previousDateCommand.Key = "PreviousDate";
            this.previousDateCommand.Name = "previousDateCommand";
            this.previousDateCommand.Text = "Προηγούμενο";
            // 
            // todayCommand
            // 
            this.todayCommand.Key = "Today";
            this.todayCommand.Name = "todayCommand";
            this.todayCommand.Text = "Σήμερα";
            // 
            // nextDateCommand
            // 
            this.nextDateCommand.Key = "NextDate";
            this.nextDateCommand.Name = "nextDateCommand";
            this.nextDateCommand.Text = "Επόμενο";
            // 
            // goToDateCommand
            // 
            this.goToDateCommand.Key = "GoToDate";
            this.goToDateCommand.Name = "goToDateCommand";
            this.goToDateCommand.Text = "Μετάβαση σε ημερομηνία";
            // 
            // showRemindersCommand
            // 
            this.showRemindersCommand.Key = "ShowReminder";
            this.showRemindersCommand.Name = "showRemindersCommand";
            this.showRemindersCommand.Text = "Υπενθυμίσεις";
            // 
            // scheduleSearchCommand
            // 
            this.scheduleSearchCommand.CheckOnClick = true;
            this.scheduleSearchCommand.Key = "SearchCalendarEvents";
            this.scheduleSearchCommand.Name = "scheduleSearchCommand";
            this.scheduleSearchCommand.Text = "Αναζήτηση συμβάντων";
            // 
            // editContactCommand
            // 
            this.editContactCommand.Key = "EditData";
            this.editContactCommand.Name = "editContactCommand";
            this.editContactCommand.Text = "Επεξεργασία";
            // 
            // deleteContactCommand
            // 
            this.deleteContactCommand.Key = "DeleteData";
            this.deleteContactCommand.Name = "deleteContactCommand";
            this.deleteContactCommand.Text = "Διαγραφή";
            // 
            // previewContactCommand
            // 
            this.previewContactCommand.Key = "PreviewContact";
            this.previewContactCommand.Name = "previewContactCommand";
            this.previewContactCommand.Text = "Προεπισκόπηση επαφής";
            // 
            // printContactCommand
            // 
            this.printContactCommand.Key = "PrintContact";
            this.printContactCommand.Name = "printContactCommand";
            this.printContactCommand.Text = "Εκτύπωση επαφής";
            // 
            // sendEmailCommand
            // 
            this.sendEmailCommand.Key = "SendMail";
            this.sendEmailCommand.Name = "sendEmailCommand";
            this.sendEmailCommand.Text = "Αποστολή e-mail";
            // 
            // editDepartmentEmployeeCommand
            // 
            this.editDepartmentEmployeeCommand.Key = "EditData";
            this.editDepartmentEmployeeCommand.Name = "editDepartmentEmployeeCommand";
            this.editDepartmentEmployeeCommand.Text = "Επεξεργασία";
            // 
            // deleteDepartmentEmployeeCommand
            // 
            this.deleteDepartmentEmployeeCommand.Key = "DeleteData";
            this.deleteDepartmentEmployeeCommand.Name = "deleteDepartmentEmployeeCommand";
            this.deleteDepartmentEmployeeCommand.Text = "Διαγραφή";
            // 
            // previewDepartmentCommand
            // 
            this.previewDepartmentCommand.Key = "PreviewDepartment";
            this.previewDepartmentCommand.Name = "previewDepartmentCommand";
            this.previewDepartmentCommand.Text = "Προεπισκόπηση τμήματος";
            // 
            // printDepartmentCommand
            // 
            this.printDepartmentCommand.Key = "PrintDepartment";
            this.printDepartmentCommand.Name = "printDepartmentCommand";
            this.printDepartmentCommand.Text = "Εκτύπωση τμήματος";
            // 
            // previewEmployeeCommand
            // 
            this.previewEmployeeCommand.Key = "PreviewEmployee";
            this.previewEmployeeCommand.Name = "previewEmployeeCommand";
            this.previewEmployeeCommand.Text = "Προεπισκόπηση εργαζομένου";
            // 
            // printEmployeeCommand
            // 
            this.printEmployeeCommand.Key = "PrintEmployee";
            this.printEmployeeCommand.Name = "printEmployeeCommand";
            this.printEmployeeCommand.Text = "Εκτύπωση εργαζομένου";
            // 
            // newCalendarEvent2Command
            // 
            this.newCalendarEvent2Command.Key = "NewCalendarEventCtx";
            this.newCalendarEvent2Command.Name = "newCalendarEvent2Command";
            this.newCalendarEvent2Command.Text = "Νέο συμβάν";
            // 
            // editCalendarEventCommand
            // 
            this.editCalendarEventCommand.Key = "EditData";
            this.editCalendarEventCommand.Name = "editCalendarEventCommand";
            this.editCalendarEventCommand.Text = "Επεξεργασία";
            // 
            // deleteCalendarEventCommand
            // 
            this.deleteCalendarEventCommand.Key = "DeleteCalendarEvent";
            this.deleteCalendarEventCommand.Name = "deleteCalendarEventCommand";
            this.deleteCalendarEventCommand.Text = "Διαγραφή";
            // 
            // copyCalendarEventCommand
            // 
            this.copyCalendarEventCommand.Key = "CopyCalendarEvent";
            this.copyCalendarEventCommand.Name = "copyCalendarEventCommand";
            this.copyCalendarEventCommand.Text = "Αντιγραφή";
            // 
            // pasteCalendarEventCommand
            // 
            this.pasteCalendarEventCommand.Key = "PasteCalendarEvent";
            this.pasteCalendarEventCommand.Name = "pasteCalendarEventCommand";
            this.pasteCalendarEventCommand.Text = "Επικόλληση";
            // 
            // previewCalendarEventCommand
            // 
            this.previewCalendarEventCommand.Key = "PreviewCalendarEvent";
            this.previewCalendarEventCommand.Name = "previewCalendarEventCommand";
            this.previewCalendarEventCommand.Text = "Προεπισκόπηση συμβάντος";
            // 
            // printCalendarEventCommand
            // 
            this.printCalendarEventCommand.Key = "PrintCalendarEvent";
            this.printCalendarEventCommand.Name = "printCalendarEventCommand";
            this.printCalendarEventCommand.Text = "Εκτύπωση συμβάντος";
            // 
            // today2Command
            // 
            this.today2Command.Key = "Today";
            this.today2Command.Name = "today2Command";
            this.today2Command.Text = "Σήμερα";
            // 
            // goToDate2Command
            // 
            this.goToDate2Command.Key = "GoToDate";
            this.goToDate2Command.Name = "goToDate2Command";
            this.goToDate2Command.Text = "Μετάβαση σε ημερομηνία";
            // 
            // editNoteCommand
            // 
            this.editNoteCommand.Key = "EditData";
            this.editNoteCommand.Name = "editNoteCommand";
            this.editNoteCommand.Text = "Επεξεργασία";
            // 
            // deleteNoteCommand
            // 
            this.deleteNoteCommand.Key = "DeleteData";
            this.deleteNoteCommand.Name = "deleteNoteCommand";
            this.deleteNoteCommand.Text = "Διαγραφή";
            // 
            // previewNoteCommand
            // 
            this.previewNoteCommand.Key = "PreviewNote";
            this.previewNoteCommand.Name = "previewNoteCommand";
            this.previewNoteCommand.Text = "Προεπισκόπηση σημείωσης";
            // 
            // printNoteCommand
            // 
            this.printNoteCommand.Key = "PrintNote";
            this.printNoteCommand.Name = "printNoteCommand";
            this.printNoteCommand.Text = "Εκτύπωση σημείωσης";
            // 
            // buttonCommand1
            // 
            this.buttonCommand1.Key = "NewNote";
            this.buttonCommand1.Name = "buttonCommand1";
            this.buttonCommand1.Text = "Νέα σημείωση";
            // 
            // editDepartmentNoteCommand
            // 
            this.editDepartmentNoteCommand.Key = "EditDepartmentNote";
            this.editDepartmentNoteCommand.Name = "editDepartmentNoteCommand";
            this.editDepartmentNoteCommand.Text = "Επεξεργασία";
            // 
            // buttonCommand2
            // 
            this.buttonCommand2.Key = "DeleteDepartmentNote";
            this.buttonCommand2.Name = "buttonCommand2";
            this.buttonCommand2.Text = "Διαγραφή";
            // 
            // themeGallery
            // 
            this.themeGallery.GalleryItems.AddRange(new Janus.Windows.Ribbon.GalleryItem[] {
            this.office2010BlueGalleryItem,
            this.office2010SilverGalleryItem,
            this.office2010BlackGalleryItem,
            this.vs2010GalleryItem,
            this.roseGalleryItem,
            this.natureGalleryItem,
            this.steelBlueGalleryItem,
            this.whiteGalleryItem});
            this.themeGallery.Key = "ThemeGallery";
            this.themeGallery.Name = "themeGallery";
            this.themeGallery.Text = "Θέματα";
            // 
            // office2010BlueGalleryItem
            // 
            this.office2010BlueGalleryItem.Key = "Office2010Blue";
            this.office2010BlueGalleryItem.Name = "office2010BlueGalleryItem";
            this.office2010BlueGalleryItem.Text = "Office 2010 Μπλε";
            // 
            // office2010SilverGalleryItem
            // 
            this.office2010SilverGalleryItem.Key = "Office2010Silver";
            this.office2010SilverGalleryItem.Name = "office2010SilverGalleryItem";
            this.office2010SilverGalleryItem.Text = "Office 2010 Ασημί";
            // 
            // office2010BlackGalleryItem
            // 
            this.office2010BlackGalleryItem.Key = "Office2010Black";
            this.office2010BlackGalleryItem.Name = "office2010BlackGalleryItem";
            this.office2010BlackGalleryItem.Text = "Office 2010 Μαύρο";
            // 
            // vs2010GalleryItem
            // 
            this.vs2010GalleryItem.Key = "VS2010";
            this.vs2010GalleryItem.Name = "vs2010GalleryItem";
            this.vs2010GalleryItem.Text = "VS 2010";
            // 
            // roseGalleryItem
            // 
            this.roseGalleryItem.Key = "Rose";
            this.roseGalleryItem.Name = "roseGalleryItem";
            this.roseGalleryItem.Text = "Τριανταφυλλί";
            // 
            // natureGalleryItem
            // 
            this.natureGalleryItem.Key = "Nature";
            this.natureGalleryItem.Name = "natureGalleryItem";
            this.natureGalleryItem.Text = "Φύση";
            // 
            // steelBlueGalleryItem
            // 
            this.steelBlueGalleryItem.Key = "SteelBlue";
            this.steelBlueGalleryItem.Name = "steelBlueGalleryItem";
            this.steelBlueGalleryItem.Text = "Ατσαλί";
            // 
            // whiteGalleryItem
            // 
            this.whiteGalleryItem.Key = "White";
            this.whiteGalleryItem.Name = "whiteGalleryItem";
            this.whiteGalleryItem.Text = "Λευκό";
            // 
            // visualStyleManager
            // 
            janusColorScheme1.HighlightTextColor = System.Drawing.SystemColors.HighlightText;
            janusColorScheme1.Name = "Office2010Blue";
            janusColorScheme1.OfficeColorScheme = Janus.Windows.Common.OfficeColorScheme.Blue;
            janusColorScheme1.OfficeCustomColor = System.Drawing.Color.Empty;
            janusColorScheme1.VisualStyle = Janus.Windows.Common.VisualStyle.Office2010;
            janusColorScheme2.HighlightTextColor = System.Drawing.SystemColors.HighlightText;
            janusColorScheme2.Name = "VS2010";
            janusColorScheme2.OfficeCustomColor = System.Drawing.Color.Empty;
            janusColorScheme2.VisualStyle = Janus.Windows.Common.VisualStyle.VS2010;
            janusColorScheme3.HighlightTextColor = System.Drawing.SystemColors.HighlightText;
            janusColorScheme3.Name = "Office2010Black";
            janusColorScheme3.OfficeColorScheme = Janus.Windows.Common.OfficeColorScheme.Black;
            janusColorScheme3.OfficeCustomColor = System.Drawing.Color.Empty;
            janusColorScheme3.VisualStyle = Janus.Windows.Common.VisualStyle.Office2010;
            janusColorScheme4.HighlightTextColor = System.Drawing.SystemColors.HighlightText;
            janusColorScheme4.Name = "Office2010Silver";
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
            this.visualStyleManager.DefaultColorScheme = "Office2010Blue";
            // 
            // backstageTabControl1
            // 
            this.backstageTabControl1.Location = new System.Drawing.Point(0, 0);
            this.backstageTabControl1.Name = "backstageTabControl1";
            this.backstageTabControl1.Size = new System.Drawing.Size(400, 300);
            this.backstageTabControl1.Visible = false;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(12, 12);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(120, 28);
            this.button1.TabIndex = 0;
            this.button1.Text = "Κλείσιμο";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // contactsBriefTable
            // 
            contactsBriefTable.Columns.AddRange(new Janus.Windows.GridEX.GridEXColumn[] {
            contactsBriefTable_ContactID,
            contactsBriefTable_LastName,
            contactsBriefTable_FirstName,
            contactsBriefTable_CompanyName,
            contactsBriefTable_WorkPhone,
            contactsBriefTable_Mobile,
            contactsBriefTable_PersonalEmail,
            contactsBriefTable_WorkEmail});
            contactsBriefTable_ContactID.Caption = "Κωδικός";
            contactsBriefTable_ContactID.DataMember = "ContactID";
            contactsBriefTable_ContactID.Key = "ContactID";
            contactsBriefTable_ContactID.Visible = false;
            contactsBriefTable_ContactID.Width = 40;
            contactsBriefTable_LastName.Caption = "Επώνυμο";
            contactsBriefTable_LastName.DataMember = "LastName";
            contactsBriefTable_LastName.Key = "LastName";
            contactsBriefTable_LastName.Width = 140;
            contactsBriefTable_FirstName.Caption = "Όνομα";
            contactsBriefTable_FirstName.DataMember = "FirstName";
            contactsBriefTable_FirstName.Key = "FirstName";
            contactsBriefTable_FirstName.Width = 120;
            contactsBriefTable_CompanyName.Caption = "Εταιρεία";
            contactsBriefTable_CompanyName.DataMember = "CompanyName";
            contactsBriefTable_CompanyName.Key = "CompanyName";
            contactsBriefTable_CompanyName.Width = 140;
            contactsBriefTable_WorkPhone.Caption = "Τηλ. εργασίας";
            contactsBriefTable_WorkPhone.DataMember = "WorkPhone";
            contactsBriefTable_WorkPhone.Key = "WorkPhone";
            contactsBriefTable_WorkPhone.Width = 100;
            contactsBriefTable_Mobile.Caption = "Κινητό";
            contactsBriefTable_Mobile.DataMember = "Mobile";
            contactsBriefTable_Mobile.Key = "Mobile";
            contactsBriefTable_Mobile.Width = 100;
            contactsBriefTable_PersonalEmail.Caption = "E-mail";
            contactsBriefTable_PersonalEmail.DataMember = "PersonalEmail";
            contactsBriefTable_PersonalEmail.Key = "PersonalEmail";
            contactsBriefTable_PersonalEmail.Width = 160;
            contactsBriefTable_WorkEmail.Caption = "E-mail εργασίας";
            contactsBriefTable_WorkEmail.DataMember = "WorkEmail";
            contactsBriefTable_WorkEmail.Key = "WorkEmail";
            contactsBriefTable_WorkEmail.Visible = false;
            contactsBriefTable_WorkEmail.Width = 160;
            contactsBriefTable.Caption = "Επαφές";
            contactsBriefTable.DataMember = "Contacts";
            contactsBriefTable.Key = "Contacts";
            // 
            // contactsDetailsTable
            // 
            contactsDetailsTable.Columns.AddRange(new Janus.Windows.GridEX.GridEXColumn[] {
            contactsDetailsTable_ContactID,
            contactsDetailsTable_ScaledPhoto,
            contactsDetailsTable_LastName,
            contactsDetailsTable_FirstName,
            contactsDetailsTable_MiddleName,
            contactsDetailsTable_Occupation,
            contactsDetailsTable_CompanyName,
            contactsDetailsTable_Department,
            contactsDetailsTable_Category,
            contactsDetailsTable_HomeAddress,
            contactsDetailsTable_HomeCity,
            contactsDetailsTable_HomePostCode,
            contactsDetailsTable_HomePhone,
            contactsDetailsTable_WorkAddress,
            contactsDetailsTable_WorkCity,
            contactsDetailsTable_WorkPostCode,
            contactsDetailsTable_WorkPhone,
            contactsDetailsTable_WorkFax,
            contactsDetailsTable_Mobile,
            contactsDetailsTable_PersonalEmail,
            contactsDetailsTable_WorkEmail,
            contactsDetailsTable_DOY,
            contactsDetailsTable_Photo});
            contactsDetailsTable_ContactID.Caption = "Κωδικός";
            contactsDetailsTable_ContactID.DataMember = "ContactID";
            contactsDetailsTable_ContactID.Key = "ContactID";
            contactsDetailsTable_ContactID.Visible = false;
            contactsDetailsTable_ContactID.Width = 40;
            contactsDetailsTable_ScaledPhoto.Caption = "Φωτογραφία";
            contactsDetailsTable_ScaledPhoto.ColumnType = Janus.Windows.GridEX.ColumnType.Image;
            contactsDetailsTable_ScaledPhoto.Key = "ScaledPhoto";
            contactsDetailsTable_ScaledPhoto.Width = 104;
            contactsDetailsTable_LastName.Caption = "Επώνυμο";
            contactsDetailsTable_LastName.DataMember = "LastName";
            contactsDetailsTable_LastName.Key = "LastName";
            contactsDetailsTable_LastName.Width = 120;
            contactsDetailsTable_FirstName.Caption = "Όνομα";
            contactsDetailsTable_FirstName.DataMember = "FirstName";
            contactsDetailsTable_FirstName.Key = "FirstName";
            contactsDetailsTable_FirstName.Width = 100;
            contactsDetailsTable_MiddleName.Caption = "Πατρώνυμο";
            contactsDetailsTable_MiddleName.DataMember = "MiddleName";
            contactsDetailsTable_MiddleName.Key = "MiddleName";
            contactsDetailsTable_MiddleName.Width = 100;
            contactsDetailsTable_Occupation.Caption = "Επάγγελμα";
            contactsDetailsTable_Occupation.DataMember = "Occupation";
            contactsDetailsTable_Occupation.Key = "Occupation";
            contactsDetailsTable_Occupation.Width = 110;
            contactsDetailsTable_CompanyName.Caption = "Εταιρεία";
            contactsDetailsTable_CompanyName.DataMember = "CompanyName";
            contactsDetailsTable_CompanyName.Key = "CompanyName";
            contactsDetailsTable_CompanyName.Width = 120;
            contactsDetailsTable_Department.Caption = "Τμήμα";
            contactsDetailsTable_Department.DataMember = "Department";
            contactsDetailsTable_Department.Key = "Department";
            contactsDetailsTable_Department.Width = 100;
            contactsDetailsTable_Category.Caption = "Κατηγορία";
            contactsDetailsTable_Category.DataMember = "Category";
            contactsDetailsTable_Category.Key = "Category";
            contactsDetailsTable_Category.Width = 100;
            contactsDetailsTable_HomeAddress.Caption = "Διεύθυνση οικίας";
            contactsDetailsTable_HomeAddress.DataMember = "HomeAddress";
            contactsDetailsTable_HomeAddress.Key = "HomeAddress";
            contactsDetailsTable_HomeAddress.Width = 140;
            contactsDetailsTable_HomeCity.Caption = "Πόλη";
            contactsDetailsTable_HomeCity.DataMember = "HomeCity";
            contactsDetailsTable_HomeCity.Key = "HomeCity";
            contactsDetailsTable_HomeCity.Width = 90;
            contactsDetailsTable_HomePostCode.Caption = "Τ.Κ.";
            contactsDetailsTable_HomePostCode.DataMember = "HomePostCode";
            contactsDetailsTable_HomePostCode.Key = "HomePostCode";
            contactsDetailsTable_HomePostCode.Width = 60;
            contactsDetailsTable_HomePhone.Caption = "Τηλ. οικίας";
            contactsDetailsTable_HomePhone.DataMember = "HomePhone";
            contactsDetailsTable_HomePhone.Key = "HomePhone";
            contactsDetailsTable_HomePhone.Width = 100;
            contactsDetailsTable_WorkAddress.Caption = "Διεύθυνση εργασίας";
            contactsDetailsTable_WorkAddress.DataMember = "WorkAddress";
            contactsDetailsTable_WorkAddress.Key = "WorkAddress";
            contactsDetailsTable_WorkAddress.Width = 140;
            contactsDetailsTable_WorkCity.Caption = "Πόλη εργασίας";
            contactsDetailsTable_WorkCity.DataMember = "WorkCity";
            contactsDetailsTable_WorkCity.Key = "WorkCity";
            contactsDetailsTable_WorkCity.Width = 90;
            contactsDetailsTable_WorkPostCode.Caption = "Τ.Κ. εργασίας";
            contactsDetailsTable_WorkPostCode.DataMember = "WorkPostCode";
            contactsDetailsTable_WorkPostCode.Key = "WorkPostCode";
            contactsDetailsTable_WorkPostCode.Width = 60;
            contactsDetailsTable_WorkPhone.Caption = "Τηλ. εργασίας";
            contactsDetailsTable_WorkPhone.DataMember = "WorkPhone";
            contactsDetailsTable_WorkPhone.Key = "WorkPhone";
            contactsDetailsTable_WorkPhone.Width = 100;
            contactsDetailsTable_WorkFax.Caption = "Fax";
            contactsDetailsTable_WorkFax.DataMember = "WorkFax";
            contactsDetailsTable_WorkFax.Key = "WorkFax";
            contactsDetailsTable_WorkFax.Width = 100;
            contactsDetailsTable_Mobile.Caption = "Κινητό";
            contactsDetailsTable_Mobile.DataMember = "Mobile";
            contactsDetailsTable_Mobile.Key = "Mobile";
            contactsDetailsTable_Mobile.Width = 100;
            contactsDetailsTable_PersonalEmail.Caption = "E-mail";
            contactsDetailsTable_PersonalEmail.DataMember = "PersonalEmail";
            contactsDetailsTable_PersonalEmail.Key = "PersonalEmail";
            contactsDetailsTable_PersonalEmail.Width = 150;
            contactsDetailsTable_WorkEmail.Caption = "E-mail εργασίας";
            contactsDetailsTable_WorkEmail.DataMember = "WorkEmail";
            contactsDetailsTable_WorkEmail.Key = "WorkEmail";
            contactsDetailsTable_WorkEmail.Width = 150;
            contactsDetailsTable_DOY.Caption = "Δ.Ο.Υ.";
            contactsDetailsTable_DOY.DataMember = "DOY";
            contactsDetailsTable_DOY.Key = "DOY";
            contactsDetailsTable_DOY.Width = 90;
            contactsDetailsTable_Photo.Caption = "Φωτογραφία";
            contactsDetailsTable_Photo.ColumnType = Janus.Windows.GridEX.ColumnType.Image;
            contactsDetailsTable_Photo.DataMember = "Photo";
            contactsDetailsTable_Photo.Key = "Photo";
            contactsDetailsTable_Photo.Visible = false;
            contactsDetailsTable_Photo.Width = 60;
            contactsDetailsTable.Caption = "Επαφές";
            contactsDetailsTable.DataMember = "Contacts";
            contactsDetailsTable.Key = "Contacts";
            // 
            // contactsCardsTable
            // 
            contactsCardsTable.Columns.AddRange(new Janus.Windows.GridEX.GridEXColumn[] {
            contactsCardsTable_ContactID,
            contactsCardsTable_ScaledPhoto,
            contactsCardsTable_LastName,
            contactsCardsTable_FirstName,
            contactsCardsTable_CompanyName,
            contactsCardsTable_HomePhone,
            contactsCardsTable_WorkPhone,
            contactsCardsTable_Mobile,
            contactsCardsTable_PersonalEmail,
            contactsCardsTable_WorkEmail,
            contactsCardsTable_Photo});
            contactsCardsTable_ContactID.Caption = "Κωδικός";
            contactsCardsTable_ContactID.DataMember = "ContactID";
            contactsCardsTable_ContactID.Key = "ContactID";
            contactsCardsTable_ContactID.Visible = false;
            contactsCardsTable_ContactID.Width = 40;
            contactsCardsTable_ScaledPhoto.Caption = "Φωτογραφία";
            contactsCardsTable_ScaledPhoto.ColumnType = Janus.Windows.GridEX.ColumnType.Image;
            contactsCardsTable_ScaledPhoto.Key = "ScaledPhoto";
            contactsCardsTable_ScaledPhoto.Width = 104;
            contactsCardsTable_LastName.Caption = "Επώνυμο";
            contactsCardsTable_LastName.DataMember = "LastName";
            contactsCardsTable_LastName.Key = "LastName";
            contactsCardsTable_LastName.Width = 120;
            contactsCardsTable_FirstName.Caption = "Όνομα";
            contactsCardsTable_FirstName.DataMember = "FirstName";
            contactsCardsTable_FirstName.Key = "FirstName";
            contactsCardsTable_FirstName.Width = 100;
            contactsCardsTable_CompanyName.Caption = "Εταιρεία";
            contactsCardsTable_CompanyName.DataMember = "CompanyName";
            contactsCardsTable_CompanyName.Key = "CompanyName";
            contactsCardsTable_CompanyName.Width = 120;
            contactsCardsTable_HomePhone.Caption = "Τηλ. οικίας";
            contactsCardsTable_HomePhone.DataMember = "HomePhone";
            contactsCardsTable_HomePhone.Key = "HomePhone";
            contactsCardsTable_HomePhone.Width = 100;
            contactsCardsTable_WorkPhone.Caption = "Τηλ. εργασίας";
            contactsCardsTable_WorkPhone.DataMember = "WorkPhone";
            contactsCardsTable_WorkPhone.Key = "WorkPhone";
            contactsCardsTable_WorkPhone.Width = 100;
            contactsCardsTable_Mobile.Caption = "Κινητό";
            contactsCardsTable_Mobile.DataMember = "Mobile";
            contactsCardsTable_Mobile.Key = "Mobile";
            contactsCardsTable_Mobile.Width = 100;
            contactsCardsTable_PersonalEmail.Caption = "E-mail";
            contactsCardsTable_PersonalEmail.DataMember = "PersonalEmail";
            contactsCardsTable_PersonalEmail.Key = "PersonalEmail";
            contactsCardsTable_PersonalEmail.Width = 150;
            contactsCardsTable_WorkEmail.Caption = "E-mail εργασίας";
            contactsCardsTable_WorkEmail.DataMember = "WorkEmail";
            contactsCardsTable_WorkEmail.Key = "WorkEmail";
            contactsCardsTable_WorkEmail.Width = 150;
            contactsCardsTable_Photo.Caption = "Φωτογραφία";
            contactsCardsTable_Photo.ColumnType = Janus.Windows.GridEX.ColumnType.Image;
            contactsCardsTable_Photo.DataMember = "Photo";
            contactsCardsTable_Photo.Key = "Photo";
            contactsCardsTable_Photo.Visible = false;
            contactsCardsTable_Photo.Width = 60;
            contactsCardsTable.Caption = "Επαφές";
            contactsCardsTable.DataMember = "Contacts";
            contactsCardsTable.Key = "Contacts";
            // 
            // contactsCategoriesTable
            // 
            contactsCategoriesTable.Columns.AddRange(new Janus.Windows.GridEX.GridEXColumn[] {
            contactsCategoriesTable_ContactID,
            contactsCategoriesTable_Category,
            contactsCategoriesTable_LastName,
            contactsCategoriesTable_FirstName,
            contactsCategoriesTable_CompanyName,
            contactsCategoriesTable_WorkPhone,
            contactsCategoriesTable_Mobile,
            contactsCategoriesTable_PersonalEmail,
            contactsCategoriesTable_WorkEmail});
            contactsCategoriesTable_ContactID.Caption = "Κωδικός";
            contactsCategoriesTable_ContactID.DataMember = "ContactID";
            contactsCategoriesTable_ContactID.Key = "ContactID";
            contactsCategoriesTable_ContactID.Visible = false;
            contactsCategoriesTable_ContactID.Width = 40;
            contactsCategoriesTable_Category.Caption = "Κατηγορία";
            contactsCategoriesTable_Category.DataMember = "Category";
            contactsCategoriesTable_Category.Key = "Category";
            contactsCategoriesTable_Category.Width = 100;
            contactsCategoriesTable_LastName.Caption = "Επώνυμο";
            contactsCategoriesTable_LastName.DataMember = "LastName";
            contactsCategoriesTable_LastName.Key = "LastName";
            contactsCategoriesTable_LastName.Width = 140;
            contactsCategoriesTable_FirstName.Caption = "Όνομα";
            contactsCategoriesTable_FirstName.DataMember = "FirstName";
            contactsCategoriesTable_FirstName.Key = "FirstName";
            contactsCategoriesTable_FirstName.Width = 120;
            contactsCategoriesTable_CompanyName.Caption = "Εταιρεία";
            contactsCategoriesTable_CompanyName.DataMember = "CompanyName";
            contactsCategoriesTable_CompanyName.Key = "CompanyName";
            contactsCategoriesTable_CompanyName.Width = 140;
            contactsCategoriesTable_WorkPhone.Caption = "Τηλ. εργασίας";
            contactsCategoriesTable_WorkPhone.DataMember = "WorkPhone";
            contactsCategoriesTable_WorkPhone.Key = "WorkPhone";
            contactsCategoriesTable_WorkPhone.Width = 100;
            contactsCategoriesTable_Mobile.Caption = "Κινητό";
            contactsCategoriesTable_Mobile.DataMember = "Mobile";
            contactsCategoriesTable_Mobile.Key = "Mobile";
            contactsCategoriesTable_Mobile.Width = 100;
            contactsCategoriesTable_PersonalEmail.Caption = "E-mail";
            contactsCategoriesTable_PersonalEmail.DataMember = "PersonalEmail";
            contactsCategoriesTable_PersonalEmail.Key = "PersonalEmail";
            contactsCategoriesTable_PersonalEmail.Width = 160;
            contactsCategoriesTable_WorkEmail.Caption = "E-mail εργασίας";
            contactsCategoriesTable_WorkEmail.DataMember = "WorkEmail";
            contactsCategoriesTable_WorkEmail.Key = "WorkEmail";
            contactsCategoriesTable_WorkEmail.Visible = false;
            contactsCategoriesTable_WorkEmail.Width = 160;
            contactsCategoriesTable.Groups.Add(new Janus.Windows.GridEX.GridEXGroup(contactsCategoriesTable_Category));
            contactsCategoriesTable.Caption = "Επαφές";
            contactsCategoriesTable.DataMember = "Contacts";
            contactsCategoriesTable.Key = "Contacts";
            // 
            // contactsBriefLayout
            // 
            contactsBriefLayout.Key = "Brief";
            contactsBriefLayout.RootTable = contactsBriefTable;
            // 
            // contactsDetailsLayout
            // 
            contactsDetailsLayout.Key = "Details";
            contactsDetailsLayout.RootTable = contactsDetailsTable;
            // 
            // contactsCardsLayout
            // 
            contactsCardsLayout.Key = "Cards";
            contactsCardsLayout.RootTable = contactsCardsTable;
            contactsCardsLayout.View = Janus.Windows.GridEX.View.CardView;
            // 
            // contactsCategoriesLayout
            // 
            contactsCategoriesLayout.Key = "Categories";
            contactsCategoriesLayout.RootTable = contactsCategoriesTable;
            // 
            // notesBriefTable
            // 
            notesBriefTable.Columns.AddRange(new Janus.Windows.GridEX.GridEXColumn[] {
            notesBriefTable_NoteID,
            notesBriefTable_Importance,
            notesBriefTable_Note});
            notesBriefTable_NoteID.Caption = "Κωδικός";
            notesBriefTable_NoteID.DataMember = "NoteID";
            notesBriefTable_NoteID.Key = "NoteID";
            notesBriefTable_NoteID.Visible = false;
            notesBriefTable_NoteID.Width = 40;
            notesBriefTable_Importance.Caption = "";
            notesBriefTable_Importance.ColumnType = Janus.Windows.GridEX.ColumnType.Image;
            notesBriefTable_Importance.DataMember = "Importance";
            notesBriefTable_Importance.Key = "Importance";
            notesBriefTable_Importance.Width = 24;
            notesBriefTable_Note.Caption = "Σημείωση";
            notesBriefTable_Note.DataMember = "Note";
            notesBriefTable_Note.Key = "Note";
            notesBriefTable_Note.Width = 500;
            notesBriefTable.Caption = "Σημειώσεις";
            notesBriefTable.DataMember = "Notes";
            notesBriefTable.Key = "Notes";
            // 
            // notesDetailsTable
            // 
            notesDetailsTable.Columns.AddRange(new Janus.Windows.GridEX.GridEXColumn[] {
            notesDetailsTable_NoteID,
            notesDetailsTable_Importance,
            notesDetailsTable_Note,
            notesDetailsTable_CreationDate,
            notesDetailsTable_LastModificationDate});
            notesDetailsTable_NoteID.Caption = "Κωδικός";
            notesDetailsTable_NoteID.DataMember = "NoteID";
            notesDetailsTable_NoteID.Key = "NoteID";
            notesDetailsTable_NoteID.Visible = false;
            notesDetailsTable_NoteID.Width = 40;
            notesDetailsTable_Importance.Caption = "";
            notesDetailsTable_Importance.ColumnType = Janus.Windows.GridEX.ColumnType.Image;
            notesDetailsTable_Importance.DataMember = "Importance";
            notesDetailsTable_Importance.Key = "Importance";
            notesDetailsTable_Importance.Width = 24;
            notesDetailsTable_Note.Caption = "Σημείωση";
            notesDetailsTable_Note.DataMember = "Note";
            notesDetailsTable_Note.Key = "Note";
            notesDetailsTable_Note.Width = 420;
            notesDetailsTable_CreationDate.Caption = "Δημιουργία";
            notesDetailsTable_CreationDate.DataMember = "CreationDate";
            notesDetailsTable_CreationDate.Key = "CreationDate";
            notesDetailsTable_CreationDate.Width = 130;
            notesDetailsTable_LastModificationDate.Caption = "Τελευταία αλλαγή";
            notesDetailsTable_LastModificationDate.DataMember = "LastModificationDate";
            notesDetailsTable_LastModificationDate.Key = "LastModificationDate";
            notesDetailsTable_LastModificationDate.Width = 130;
            notesDetailsTable.Caption = "Σημειώσεις";
            notesDetailsTable.DataMember = "Notes";
            notesDetailsTable.Key = "Notes";
            // 
            // notesBriefLayout
            // 
            notesBriefLayout.Key = "Brief";
            notesBriefLayout.RootTable = notesBriefTable;
            // 
            // notesDetailsLayout
            // 
            notesDetailsLayout.Key = "Details";
            notesDetailsLayout.RootTable = notesDetailsTable;
            // 
            // briefDepartmentsTable
            // 
            briefDepartmentsTable.Columns.AddRange(new Janus.Windows.GridEX.GridEXColumn[] {
            briefDepartmentsTable_DepartmentID,
            briefDepartmentsTable_Name,
            briefDepartmentsTable_City,
            briefDepartmentsTable_Region});
            briefDepartmentsTable_DepartmentID.Caption = "Κωδικός";
            briefDepartmentsTable_DepartmentID.DataMember = "DepartmentID";
            briefDepartmentsTable_DepartmentID.Key = "DepartmentID";
            briefDepartmentsTable_DepartmentID.Visible = false;
            briefDepartmentsTable_DepartmentID.Width = 40;
            briefDepartmentsTable_Name.Caption = "Τμήμα";
            briefDepartmentsTable_Name.DataMember = "Name";
            briefDepartmentsTable_Name.Key = "Name";
            briefDepartmentsTable_Name.Width = 200;
            briefDepartmentsTable_City.Caption = "Πόλη";
            briefDepartmentsTable_City.DataMember = "City";
            briefDepartmentsTable_City.Key = "City";
            briefDepartmentsTable_City.Width = 120;
            briefDepartmentsTable_Region.Caption = "Περιοχή";
            briefDepartmentsTable_Region.DataMember = "Region";
            briefDepartmentsTable_Region.Key = "Region";
            briefDepartmentsTable_Region.Width = 120;
            briefDepartmentsTable.Caption = "Τμήματα";
            briefDepartmentsTable.DataMember = "Departments";
            briefDepartmentsTable.Key = "Departments";
            // 
            // departmentsEmployeesChildTable
            // 
            departmentsEmployeesChildTable.Columns.AddRange(new Janus.Windows.GridEX.GridEXColumn[] {
            departmentsEmployeesChildTable_EmployeeID,
            departmentsEmployeesChildTable_LastName,
            departmentsEmployeesChildTable_FirstName,
            departmentsEmployeesChildTable_WorkPhone,
            departmentsEmployeesChildTable_Mobile,
            departmentsEmployeesChildTable_Email,
            departmentsEmployeesChildTable_HasCalendar});
            departmentsEmployeesChildTable_EmployeeID.Caption = "Κωδικός";
            departmentsEmployeesChildTable_EmployeeID.DataMember = "EmployeeID";
            departmentsEmployeesChildTable_EmployeeID.Key = "EmployeeID";
            departmentsEmployeesChildTable_EmployeeID.Visible = false;
            departmentsEmployeesChildTable_EmployeeID.Width = 40;
            departmentsEmployeesChildTable_LastName.Caption = "Επώνυμο";
            departmentsEmployeesChildTable_LastName.DataMember = "LastName";
            departmentsEmployeesChildTable_LastName.Key = "LastName";
            departmentsEmployeesChildTable_LastName.Width = 140;
            departmentsEmployeesChildTable_FirstName.Caption = "Όνομα";
            departmentsEmployeesChildTable_FirstName.DataMember = "FirstName";
            departmentsEmployeesChildTable_FirstName.Key = "FirstName";
            departmentsEmployeesChildTable_FirstName.Width = 120;
            departmentsEmployeesChildTable_WorkPhone.Caption = "Τηλ. εργασίας";
            departmentsEmployeesChildTable_WorkPhone.DataMember = "WorkPhone";
            departmentsEmployeesChildTable_WorkPhone.Key = "WorkPhone";
            departmentsEmployeesChildTable_WorkPhone.Width = 100;
            departmentsEmployeesChildTable_Mobile.Caption = "Κινητό";
            departmentsEmployeesChildTable_Mobile.DataMember = "Mobile";
            departmentsEmployeesChildTable_Mobile.Key = "Mobile";
            departmentsEmployeesChildTable_Mobile.Width = 100;
            departmentsEmployeesChildTable_Email.Caption = "E-mail";
            departmentsEmployeesChildTable_Email.DataMember = "Email";
            departmentsEmployeesChildTable_Email.Key = "Email";
            departmentsEmployeesChildTable_Email.Width = 160;
            departmentsEmployeesChildTable_HasCalendar.Caption = "Ημερολόγιο";
            departmentsEmployeesChildTable_HasCalendar.ColumnType = Janus.Windows.GridEX.ColumnType.CheckBox;
            departmentsEmployeesChildTable_HasCalendar.DataMember = "HasCalendar";
            departmentsEmployeesChildTable_HasCalendar.Key = "HasCalendar";
            departmentsEmployeesChildTable_HasCalendar.Width = 70;
            departmentsEmployeesChildTable.Caption = "Εργαζόμενοι";
            departmentsEmployeesChildTable.DataMember = "DepartmentsEmployees";
            departmentsEmployeesChildTable.Key = "Employees";
            // 
            // departmentsWithEmployeesTable
            // 
            departmentsWithEmployeesTable.Columns.AddRange(new Janus.Windows.GridEX.GridEXColumn[] {
            departmentsWithEmployeesTable_DepartmentID,
            departmentsWithEmployeesTable_Name,
            departmentsWithEmployeesTable_City,
            departmentsWithEmployeesTable_Region});
            departmentsWithEmployeesTable_DepartmentID.Caption = "Κωδικός";
            departmentsWithEmployeesTable_DepartmentID.DataMember = "DepartmentID";
            departmentsWithEmployeesTable_DepartmentID.Key = "DepartmentID";
            departmentsWithEmployeesTable_DepartmentID.Visible = false;
            departmentsWithEmployeesTable_DepartmentID.Width = 40;
            departmentsWithEmployeesTable_Name.Caption = "Τμήμα";
            departmentsWithEmployeesTable_Name.DataMember = "Name";
            departmentsWithEmployeesTable_Name.Key = "Name";
            departmentsWithEmployeesTable_Name.Width = 200;
            departmentsWithEmployeesTable_City.Caption = "Πόλη";
            departmentsWithEmployeesTable_City.DataMember = "City";
            departmentsWithEmployeesTable_City.Key = "City";
            departmentsWithEmployeesTable_City.Width = 120;
            departmentsWithEmployeesTable_Region.Caption = "Περιοχή";
            departmentsWithEmployeesTable_Region.DataMember = "Region";
            departmentsWithEmployeesTable_Region.Key = "Region";
            departmentsWithEmployeesTable_Region.Width = 120;
            departmentsWithEmployeesTable.ChildTables.Add(departmentsEmployeesChildTable);
            departmentsWithEmployeesTable.Caption = "Τμήματα";
            departmentsWithEmployeesTable.DataMember = "Departments";
            departmentsWithEmployeesTable.Key = "Departments";
            // 
            // briefEmployeesTable
            // 
            briefEmployeesTable.Columns.AddRange(new Janus.Windows.GridEX.GridEXColumn[] {
            briefEmployeesTable_EmployeeID,
            briefEmployeesTable_DepartmentID,
            briefEmployeesTable_LastName,
            briefEmployeesTable_FirstName,
            briefEmployeesTable_WorkPhone,
            briefEmployeesTable_Mobile,
            briefEmployeesTable_Email,
            briefEmployeesTable_HasCalendar});
            briefEmployeesTable_EmployeeID.Caption = "Κωδικός";
            briefEmployeesTable_EmployeeID.DataMember = "EmployeeID";
            briefEmployeesTable_EmployeeID.Key = "EmployeeID";
            briefEmployeesTable_EmployeeID.Visible = false;
            briefEmployeesTable_EmployeeID.Width = 40;
            briefEmployeesTable_DepartmentID.Caption = "Τμήμα";
            briefEmployeesTable_DepartmentID.DataMember = "DepartmentID";
            briefEmployeesTable_DepartmentID.Key = "DepartmentID";
            briefEmployeesTable_DepartmentID.Visible = false;
            briefEmployeesTable_DepartmentID.Width = 40;
            briefEmployeesTable_LastName.Caption = "Επώνυμο";
            briefEmployeesTable_LastName.DataMember = "LastName";
            briefEmployeesTable_LastName.Key = "LastName";
            briefEmployeesTable_LastName.Width = 140;
            briefEmployeesTable_FirstName.Caption = "Όνομα";
            briefEmployeesTable_FirstName.DataMember = "FirstName";
            briefEmployeesTable_FirstName.Key = "FirstName";
            briefEmployeesTable_FirstName.Width = 120;
            briefEmployeesTable_WorkPhone.Caption = "Τηλ. εργασίας";
            briefEmployeesTable_WorkPhone.DataMember = "WorkPhone";
            briefEmployeesTable_WorkPhone.Key = "WorkPhone";
            briefEmployeesTable_WorkPhone.Width = 100;
            briefEmployeesTable_Mobile.Caption = "Κινητό";
            briefEmployeesTable_Mobile.DataMember = "Mobile";
            briefEmployeesTable_Mobile.Key = "Mobile";
            briefEmployeesTable_Mobile.Width = 100;
            briefEmployeesTable_Email.Caption = "E-mail";
            briefEmployeesTable_Email.DataMember = "Email";
            briefEmployeesTable_Email.Key = "Email";
            briefEmployeesTable_Email.Width = 160;
            briefEmployeesTable_HasCalendar.Caption = "Ημερολόγιο";
            briefEmployeesTable_HasCalendar.ColumnType = Janus.Windows.GridEX.ColumnType.CheckBox;
            briefEmployeesTable_HasCalendar.DataMember = "HasCalendar";
            briefEmployeesTable_HasCalendar.Key = "HasCalendar";
            briefEmployeesTable_HasCalendar.Width = 70;
            briefEmployeesTable.Caption = "Εργαζόμενοι";
            briefEmployeesTable.DataMember = "Employees";
            briefEmployeesTable.Key = "Employees";
            // 
            // detailedEmployeesTable
            // 
            detailedEmployeesTable.Columns.AddRange(new Janus.Windows.GridEX.GridEXColumn[] {
            detailedEmployeesTable_EmployeeID,
            detailedEmployeesTable_DepartmentID,
            detailedEmployeesTable_ScaledPhoto,
            detailedEmployeesTable_LastName,
            detailedEmployeesTable_FirstName,
            detailedEmployeesTable_FatherName,
            detailedEmployeesTable_Speciality,
            detailedEmployeesTable_Category,
            detailedEmployeesTable_Contract,
            detailedEmployeesTable_HireDate,
            detailedEmployeesTable_HomeAddress,
            detailedEmployeesTable_HomeCity,
            detailedEmployeesTable_HomePhone,
            detailedEmployeesTable_WorkPhone,
            detailedEmployeesTable_Mobile,
            detailedEmployeesTable_Email,
            detailedEmployeesTable_AFM,
            detailedEmployeesTable_DOY,
            detailedEmployeesTable_HasCalendar,
            detailedEmployeesTable_Photo});
            detailedEmployeesTable_EmployeeID.Caption = "Κωδικός";
            detailedEmployeesTable_EmployeeID.DataMember = "EmployeeID";
            detailedEmployeesTable_EmployeeID.Key = "EmployeeID";
            detailedEmployeesTable_EmployeeID.Visible = false;
            detailedEmployeesTable_EmployeeID.Width = 40;
            detailedEmployeesTable_DepartmentID.Caption = "Τμήμα";
            detailedEmployeesTable_DepartmentID.DataMember = "DepartmentID";
            detailedEmployeesTable_DepartmentID.Key = "DepartmentID";
            detailedEmployeesTable_DepartmentID.Visible = false;
            detailedEmployeesTable_DepartmentID.Width = 40;
            detailedEmployeesTable_ScaledPhoto.Caption = "Φωτογραφία";
            detailedEmployeesTable_ScaledPhoto.ColumnType = Janus.Windows.GridEX.ColumnType.Image;
            detailedEmployeesTable_ScaledPhoto.Key = "ScaledPhoto";
            detailedEmployeesTable_ScaledPhoto.Width = 104;
            detailedEmployeesTable_LastName.Caption = "Επώνυμο";
            detailedEmployeesTable_LastName.DataMember = "LastName";
            detailedEmployeesTable_LastName.Key = "LastName";
            detailedEmployeesTable_LastName.Width = 120;
            detailedEmployeesTable_FirstName.Caption = "Όνομα";
            detailedEmployeesTable_FirstName.DataMember = "FirstName";
            detailedEmployeesTable_FirstName.Key = "FirstName";
            detailedEmployeesTable_FirstName.Width = 100;
            detailedEmployeesTable_FatherName.Caption = "Πατρώνυμο";
            detailedEmployeesTable_FatherName.DataMember = "FatherName";
            detailedEmployeesTable_FatherName.Key = "FatherName";
            detailedEmployeesTable_FatherName.Width = 100;
            detailedEmployeesTable_Speciality.Caption = "Ειδικότητα";
            detailedEmployeesTable_Speciality.DataMember = "Speciality";
            detailedEmployeesTable_Speciality.Key = "Speciality";
            detailedEmployeesTable_Speciality.Width = 110;
            detailedEmployeesTable_Category.Caption = "Κατηγορία";
            detailedEmployeesTable_Category.DataMember = "Category";
            detailedEmployeesTable_Category.Key = "Category";
            detailedEmployeesTable_Category.Width = 100;
            detailedEmployeesTable_Contract.Caption = "Σύμβαση";
            detailedEmployeesTable_Contract.DataMember = "Contract";
            detailedEmployeesTable_Contract.Key = "Contract";
            detailedEmployeesTable_Contract.Width = 90;
            detailedEmployeesTable_HireDate.Caption = "Πρόσληψη";
            detailedEmployeesTable_HireDate.DataMember = "HireDate";
            detailedEmployeesTable_HireDate.Key = "HireDate";
            detailedEmployeesTable_HireDate.Width = 90;
            detailedEmployeesTable_HomeAddress.Caption = "Διεύθυνση";
            detailedEmployeesTable_HomeAddress.DataMember = "HomeAddress";
            detailedEmployeesTable_HomeAddress.Key = "HomeAddress";
            detailedEmployeesTable_HomeAddress.Width = 140;
            detailedEmployeesTable_HomeCity.Caption = "Πόλη";
            detailedEmployeesTable_HomeCity.DataMember = "HomeCity";
            detailedEmployeesTable_HomeCity.Key = "HomeCity";
            detailedEmployeesTable_HomeCity.Width = 90;
            detailedEmployeesTable_HomePhone.Caption = "Τηλ. οικίας";
            detailedEmployeesTable_HomePhone.DataMember = "HomePhone";
            detailedEmployeesTable_HomePhone.Key = "HomePhone";
            detailedEmployeesTable_HomePhone.Width = 100;
            detailedEmployeesTable_WorkPhone.Caption = "Τηλ. εργασίας";
            detailedEmployeesTable_WorkPhone.DataMember = "WorkPhone";
            detailedEmployeesTable_WorkPhone.Key = "WorkPhone";
            detailedEmployeesTable_WorkPhone.Width = 100;
            detailedEmployeesTable_Mobile.Caption = "Κινητό";
            detailedEmployeesTable_Mobile.DataMember = "Mobile";
            detailedEmployeesTable_Mobile.Key = "Mobile";
            detailedEmployeesTable_Mobile.Width = 100;
            detailedEmployeesTable_Email.Caption = "E-mail";
            detailedEmployeesTable_Email.DataMember = "Email";
            detailedEmployeesTable_Email.Key = "Email";
            detailedEmployeesTable_Email.Width = 150;
            detailedEmployeesTable_AFM.Caption = "Α.Φ.Μ.";
            detailedEmployeesTable_AFM.DataMember = "AFM";
            detailedEmployeesTable_AFM.Key = "AFM";
            detailedEmployeesTable_AFM.Width = 90;
            detailedEmployeesTable_DOY.Caption = "Δ.Ο.Υ.";
            detailedEmployeesTable_DOY.DataMember = "DOY";
            detailedEmployeesTable_DOY.Key = "DOY";
            detailedEmployeesTable_DOY.Width = 90;
            detailedEmployeesTable_HasCalendar.Caption = "Ημερολόγιο";
            detailedEmployeesTable_HasCalendar.ColumnType = Janus.Windows.GridEX.ColumnType.CheckBox;
            detailedEmployeesTable_HasCalendar.DataMember = "HasCalendar";
            detailedEmployeesTable_HasCalendar.Key = "HasCalendar";
            detailedEmployeesTable_HasCalendar.Width = 70;
            detailedEmployeesTable_Photo.Caption = "Φωτογραφία";
            detailedEmployeesTable_Photo.ColumnType = Janus.Windows.GridEX.ColumnType.Image;
            detailedEmployeesTable_Photo.DataMember = "Photo";
            detailedEmployeesTable_Photo.Key = "Photo";
            detailedEmployeesTable_Photo.Visible = false;
            detailedEmployeesTable_Photo.Width = 60;
            detailedEmployeesTable.Caption = "Εργαζόμενοι";
            detailedEmployeesTable.DataMember = "Employees";
            detailedEmployeesTable.Key = "Employees";
            // 
            // employeesByDepartmentTable
            // 
            employeesByDepartmentTable.Columns.AddRange(new Janus.Windows.GridEX.GridEXColumn[] {
            employeesByDepartmentTable_EmployeeID,
            employeesByDepartmentTable_DepartmentID,
            employeesByDepartmentTable_LastName,
            employeesByDepartmentTable_FirstName,
            employeesByDepartmentTable_WorkPhone,
            employeesByDepartmentTable_Mobile,
            employeesByDepartmentTable_Email,
            employeesByDepartmentTable_HasCalendar});
            employeesByDepartmentTable_EmployeeID.Caption = "Κωδικός";
            employeesByDepartmentTable_EmployeeID.DataMember = "EmployeeID";
            employeesByDepartmentTable_EmployeeID.Key = "EmployeeID";
            employeesByDepartmentTable_EmployeeID.Visible = false;
            employeesByDepartmentTable_EmployeeID.Width = 40;
            employeesByDepartmentTable_DepartmentID.Caption = "Τμήμα";
            employeesByDepartmentTable_DepartmentID.DataMember = "DepartmentID";
            employeesByDepartmentTable_DepartmentID.Key = "DepartmentID";
            employeesByDepartmentTable_DepartmentID.Visible = false;
            employeesByDepartmentTable_DepartmentID.Width = 40;
            employeesByDepartmentTable_LastName.Caption = "Επώνυμο";
            employeesByDepartmentTable_LastName.DataMember = "LastName";
            employeesByDepartmentTable_LastName.Key = "LastName";
            employeesByDepartmentTable_LastName.Width = 140;
            employeesByDepartmentTable_FirstName.Caption = "Όνομα";
            employeesByDepartmentTable_FirstName.DataMember = "FirstName";
            employeesByDepartmentTable_FirstName.Key = "FirstName";
            employeesByDepartmentTable_FirstName.Width = 120;
            employeesByDepartmentTable_WorkPhone.Caption = "Τηλ. εργασίας";
            employeesByDepartmentTable_WorkPhone.DataMember = "WorkPhone";
            employeesByDepartmentTable_WorkPhone.Key = "WorkPhone";
            employeesByDepartmentTable_WorkPhone.Width = 100;
            employeesByDepartmentTable_Mobile.Caption = "Κινητό";
            employeesByDepartmentTable_Mobile.DataMember = "Mobile";
            employeesByDepartmentTable_Mobile.Key = "Mobile";
            employeesByDepartmentTable_Mobile.Width = 100;
            employeesByDepartmentTable_Email.Caption = "E-mail";
            employeesByDepartmentTable_Email.DataMember = "Email";
            employeesByDepartmentTable_Email.Key = "Email";
            employeesByDepartmentTable_Email.Width = 160;
            employeesByDepartmentTable_HasCalendar.Caption = "Ημερολόγιο";
            employeesByDepartmentTable_HasCalendar.ColumnType = Janus.Windows.GridEX.ColumnType.CheckBox;
            employeesByDepartmentTable_HasCalendar.DataMember = "HasCalendar";
            employeesByDepartmentTable_HasCalendar.Key = "HasCalendar";
            employeesByDepartmentTable_HasCalendar.Width = 70;
            employeesByDepartmentTable.Groups.Add(new Janus.Windows.GridEX.GridEXGroup(employeesByDepartmentTable_DepartmentID));
            employeesByDepartmentTable.Caption = "Εργαζόμενοι";
            employeesByDepartmentTable.DataMember = "Employees";
            employeesByDepartmentTable.Key = "Employees";
            // 
            // briefDepartmentsLayout
            // 
            briefDepartmentsLayout.Key = "BriefDepartments";
            briefDepartmentsLayout.RootTable = briefDepartmentsTable;
            // 
            // departmentsWithEmployeesLayout
            // 
            departmentsWithEmployeesLayout.Key = "DepartmentsWithEmployees";
            departmentsWithEmployeesLayout.RootTable = departmentsWithEmployeesTable;
            // 
            // briefEmployeesLayout
            // 
            briefEmployeesLayout.Key = "BriefEmployees";
            briefEmployeesLayout.RootTable = briefEmployeesTable;
            // 
            // detailedEmployeesLayout
            // 
            detailedEmployeesLayout.Key = "DetailedEmployees";
            detailedEmployeesLayout.RootTable = detailedEmployeesTable;
            // 
            // employeesByDepartmentLayout
            // 
            employeesByDepartmentLayout.Key = "EmployeesByDepartment";
            employeesByDepartmentLayout.RootTable = employeesByDepartmentTable;
            // 
            // calendarEventsTable
            // 
            calendarEventsTable.Columns.AddRange(new Janus.Windows.GridEX.GridEXColumn[] {
            calendarEventsTable_CalendarEventID,
            calendarEventsTable_Subject,
            calendarEventsTable_StartDate,
            calendarEventsTable_EndDate,
            calendarEventsTable_EmployeeID,
            calendarEventsTable_CalendarEventCategoryID,
            calendarEventsTable_Description});
            calendarEventsTable_CalendarEventID.Caption = "Κωδικός";
            calendarEventsTable_CalendarEventID.DataMember = "CalendarEventID";
            calendarEventsTable_CalendarEventID.Key = "CalendarEventID";
            calendarEventsTable_CalendarEventID.Visible = false;
            calendarEventsTable_CalendarEventID.Width = 40;
            calendarEventsTable_Subject.Caption = "Θέμα";
            calendarEventsTable_Subject.DataMember = "Subject";
            calendarEventsTable_Subject.Key = "Subject";
            calendarEventsTable_Subject.Width = 220;
            calendarEventsTable_StartDate.Caption = "Έναρξη";
            calendarEventsTable_StartDate.DataMember = "StartDate";
            calendarEventsTable_StartDate.Key = "StartDate";
            calendarEventsTable_StartDate.Width = 130;
            calendarEventsTable_EndDate.Caption = "Λήξη";
            calendarEventsTable_EndDate.DataMember = "EndDate";
            calendarEventsTable_EndDate.Key = "EndDate";
            calendarEventsTable_EndDate.Width = 130;
            calendarEventsTable_EmployeeID.Caption = "Εργαζόμενος";
            calendarEventsTable_EmployeeID.DataMember = "EmployeeID";
            calendarEventsTable_EmployeeID.Key = "EmployeeID";
            calendarEventsTable_EmployeeID.Visible = false;
            calendarEventsTable_EmployeeID.Width = 40;
            calendarEventsTable_CalendarEventCategoryID.Caption = "Κατηγορία";
            calendarEventsTable_CalendarEventCategoryID.DataMember = "CalendarEventCategoryID";
            calendarEventsTable_CalendarEventCategoryID.Key = "CalendarEventCategoryID";
            calendarEventsTable_CalendarEventCategoryID.Visible = false;
            calendarEventsTable_CalendarEventCategoryID.Width = 40;
            calendarEventsTable_Description.Caption = "Περιγραφή";
            calendarEventsTable_Description.DataMember = "Description";
            calendarEventsTable_Description.Key = "Description";
            calendarEventsTable_Description.Width = 260;
            calendarEventsTable.Caption = "Συμβάντα";
            calendarEventsTable.DataMember = "CalendarEvents";
            calendarEventsTable.Key = "CalendarEvents";
            // 
            // departmentNotesTable
            // 
            departmentNotesTable.Columns.AddRange(new Janus.Windows.GridEX.GridEXColumn[] {
            departmentNotesTable_DepartmentID,
            departmentNotesTable_NoteID,
            departmentNotesTable_NoteImportance,
            departmentNotesTable_Note});
            departmentNotesTable_DepartmentID.Caption = "Τμήμα";
            departmentNotesTable_DepartmentID.DataMember = "DepartmentID";
            departmentNotesTable_DepartmentID.Key = "DepartmentID";
            departmentNotesTable_DepartmentID.Visible = false;
            departmentNotesTable_DepartmentID.Width = 40;
            departmentNotesTable_NoteID.Caption = "Κωδικός";
            departmentNotesTable_NoteID.DataMember = "NoteID";
            departmentNotesTable_NoteID.Key = "NoteID";
            departmentNotesTable_NoteID.Visible = false;
            departmentNotesTable_NoteID.Width = 40;
            departmentNotesTable_NoteImportance.Caption = "";
            departmentNotesTable_NoteImportance.ColumnType = Janus.Windows.GridEX.ColumnType.Image;
            departmentNotesTable_NoteImportance.DataMember = "NoteImportance";
            departmentNotesTable_NoteImportance.Key = "NoteImportance";
            departmentNotesTable_NoteImportance.Width = 20;
            departmentNotesTable_Note.Caption = "Σημείωση";
            departmentNotesTable_Note.DataMember = "Note";
            departmentNotesTable_Note.Key = "Note";
            departmentNotesTable_Note.Width = 160;
            departmentNotesTable.Caption = "Σημειώσεις τμήματος";
            departmentNotesTable.DataMember = "Concerns";
            departmentNotesTable.Key = "Concerns";
            // 
            // usersTable
            // 
            usersTable.Columns.AddRange(new Janus.Windows.GridEX.GridEXColumn[] {
            usersTable_EmployeeID,
            usersTable_FullName});
            usersTable_EmployeeID.Caption = "Κωδικός";
            usersTable_EmployeeID.DataMember = "EmployeeID";
            usersTable_EmployeeID.Key = "EmployeeID";
            usersTable_EmployeeID.Visible = false;
            usersTable_EmployeeID.Width = 40;
            usersTable_FullName.Caption = "Ονοματεπώνυμο";
            usersTable_FullName.DataMember = "FullName";
            usersTable_FullName.Key = "FullName";
            usersTable_FullName.Width = 200;
            usersTable.Caption = "Χρήστες";
            usersTable.DataMember = "Employees";
            usersTable.Key = "Employees";
            // 
            // contactsGrid
            // 
            this.contactsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.contactsGrid.Layouts.AddRange(new Janus.Windows.GridEX.GridEXLayout[] {
            contactsBriefLayout,
            contactsDetailsLayout,
            contactsCardsLayout,
            contactsCategoriesLayout});
            this.contactsGrid.CurrentLayout = contactsBriefLayout;
            this.contactsGrid.Location = new System.Drawing.Point(0, 0);
            this.contactsGrid.Name = "contactsGrid";
            this.contactsGrid.Size = new System.Drawing.Size(700, 500);
            this.contactsGrid.TabIndex = 0;
            this.contactsGrid.RowDoubleClick += new Janus.Windows.GridEX.RowActionEventHandler(this.dataGrid_RowDoubleClick);
            this.contactsGrid.RecordsDeleted += new System.EventHandler(this.dataGrid_RecordsDeleted);
            this.contactsGrid.SelectionChanged += new System.EventHandler(this.dataGrid_SelectionChanged);
            this.contactsGrid.CurrentLayoutChanging += new System.ComponentModel.CancelEventHandler(this.dataGrid_CurrentLayoutChanging);
            this.contactsGrid.FormattingRow += new Janus.Windows.GridEX.RowLoadEventHandler(this.contactsGrid_FormattingRow);
            this.contactsGrid.LoadingRow += new Janus.Windows.GridEX.RowLoadEventHandler(this.contactsGrid_LoadingRow);
            this.contactsGrid.DeletingRecords += new System.ComponentModel.CancelEventHandler(this.contactsGrid_DeletingRecords);
            this.contactsGrid.RowCountChanged += new System.EventHandler(this.contactsGrid_RowCountChanged);
            this.contactsGrid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.contactsGrid_KeyDown);
            this.contactsGrid.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.contactsGrid_KeyPress);
            // 
            // notesGrid
            // 
            this.notesGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.notesGrid.ImageList = this.notesImageList;
            this.notesGrid.Layouts.AddRange(new Janus.Windows.GridEX.GridEXLayout[] {
            notesBriefLayout,
            notesDetailsLayout});
            this.notesGrid.CurrentLayout = notesBriefLayout;
            this.notesGrid.Location = new System.Drawing.Point(0, 0);
            this.notesGrid.Name = "notesGrid";
            this.notesGrid.Size = new System.Drawing.Size(700, 500);
            this.notesGrid.TabIndex = 0;
            this.notesGrid.RowDoubleClick += new Janus.Windows.GridEX.RowActionEventHandler(this.dataGrid_RowDoubleClick);
            this.notesGrid.RecordsDeleted += new System.EventHandler(this.dataGrid_RecordsDeleted);
            this.notesGrid.SelectionChanged += new System.EventHandler(this.dataGrid_SelectionChanged);
            this.notesGrid.CurrentLayoutChanging += new System.ComponentModel.CancelEventHandler(this.dataGrid_CurrentLayoutChanging);
            this.notesGrid.LoadingRow += new Janus.Windows.GridEX.RowLoadEventHandler(this.notesGrid_LoadingRow);
            this.notesGrid.DeletingRecords += new System.ComponentModel.CancelEventHandler(this.notesGrid_DeletingRecords);
            this.notesGrid.RowCountChanged += new System.EventHandler(this.notesGrid_RowCountChanged);
            this.notesGrid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGrid_KeyDown);
            // 
            // departmentsEmployeesGrid
            // 
            this.departmentsEmployeesGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.departmentsEmployeesGrid.Layouts.AddRange(new Janus.Windows.GridEX.GridEXLayout[] {
            briefDepartmentsLayout,
            departmentsWithEmployeesLayout,
            briefEmployeesLayout,
            detailedEmployeesLayout,
            employeesByDepartmentLayout});
            this.departmentsEmployeesGrid.CurrentLayout = briefDepartmentsLayout;
            this.departmentsEmployeesGrid.Location = new System.Drawing.Point(0, 0);
            this.departmentsEmployeesGrid.Name = "departmentsEmployeesGrid";
            this.departmentsEmployeesGrid.Size = new System.Drawing.Size(700, 500);
            this.departmentsEmployeesGrid.TabIndex = 0;
            this.departmentsEmployeesGrid.RowDoubleClick += new Janus.Windows.GridEX.RowActionEventHandler(this.dataGrid_RowDoubleClick);
            this.departmentsEmployeesGrid.RecordsDeleted += new System.EventHandler(this.dataGrid_RecordsDeleted);
            this.departmentsEmployeesGrid.SelectionChanged += new System.EventHandler(this.dataGrid_SelectionChanged);
            this.departmentsEmployeesGrid.CurrentLayoutChanging += new System.ComponentModel.CancelEventHandler(this.dataGrid_CurrentLayoutChanging);
            this.departmentsEmployeesGrid.LoadingRow += new Janus.Windows.GridEX.RowLoadEventHandler(this.departmentsEmployeesGrid_LoadingRow);
            this.departmentsEmployeesGrid.DeletingRecords += new System.ComponentModel.CancelEventHandler(this.departmentsEmployeesGrid_DeletingRecords);
            this.departmentsEmployeesGrid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGrid_KeyDown);
            // 
            // calendarEventsGrid
            // 
            this.calendarEventsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.calendarEventsGrid.Location = new System.Drawing.Point(0, 0);
            this.calendarEventsGrid.Name = "calendarEventsGrid";
            this.calendarEventsGrid.RootTable = calendarEventsTable;
            this.calendarEventsGrid.Size = new System.Drawing.Size(700, 300);
            this.calendarEventsGrid.TabIndex = 0;
            this.calendarEventsGrid.RowDoubleClick += new Janus.Windows.GridEX.RowActionEventHandler(this.dataGrid_RowDoubleClick);
            this.calendarEventsGrid.SelectionChanged += new System.EventHandler(this.calendarEventsGrid_SelectionChanged);
            this.calendarEventsGrid.DeletingRecords += new System.ComponentModel.CancelEventHandler(this.calendarEventsGrid_DeletingRecords);
            this.calendarEventsGrid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGrid_KeyDown);
            // 
            // departmentNotesGrid
            // 
            this.departmentNotesGrid.AllowDrop = true;
            this.departmentNotesGrid.DataSource = this.concernsBindingSource;
            this.departmentNotesGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.departmentNotesGrid.ImageList = this.notesImageList;
            this.departmentNotesGrid.Location = new System.Drawing.Point(0, 0);
            this.departmentNotesGrid.Name = "departmentNotesGrid";
            this.departmentNotesGrid.RootTable = departmentNotesTable;
            this.departmentNotesGrid.Size = new System.Drawing.Size(200, 200);
            this.departmentNotesGrid.TabIndex = 0;
            this.departmentNotesGrid.RecordsDeleted += new System.EventHandler(this.dataGrid_RecordsDeleted);
            this.departmentNotesGrid.SelectionChanged += new System.EventHandler(this.dataGrid_SelectionChanged);
            this.departmentNotesGrid.DeletingRecords += new System.ComponentModel.CancelEventHandler(this.departmentNotesGrid_DeletingRecords);
            this.departmentNotesGrid.LoadingRow += new Janus.Windows.GridEX.RowLoadEventHandler(this.departmentNotesGrid_LoadingRow);
            this.departmentNotesGrid.DragDrop += new System.Windows.Forms.DragEventHandler(this.departmentNotesGrid_DragDrop);
            this.departmentNotesGrid.DragEnter += new System.Windows.Forms.DragEventHandler(this.departmentNotesGrid_DragEnter);
            this.departmentNotesGrid.Enter += new System.EventHandler(this.departmentNotesGrid_Enter);
            this.departmentNotesGrid.MouseDown += new System.Windows.Forms.MouseEventHandler(this.departmentNotesGrid_MouseDown);
            this.departmentNotesGrid.SizeChanged += new System.EventHandler(this.departmentNotesGrid_SizeChanged);
            // 
            // usersGrid
            // 
            this.usersGrid.Location = new System.Drawing.Point(0, 0);
            this.usersGrid.Name = "usersGrid";
            this.usersGrid.RootTable = usersTable;
            this.usersGrid.Size = new System.Drawing.Size(200, 200);
            this.usersGrid.TabIndex = 0;
            this.usersGrid.Visible = false;
            // 
            // schedule
            // 
            this.schedule.AllowDrop = true;
            this.schedule.DataMember = "CalendarEvents";
            this.schedule.DataSource = this.organizerDataSet;
            this.schedule.DescriptionMember = "Description";
            this.schedule.Dock = System.Windows.Forms.DockStyle.Fill;
            this.schedule.EndTimeMember = "EndDate";
            this.schedule.Fields.Add(new Janus.Windows.Schedule.ScheduleField("CalendarEventID"));
            this.schedule.Fields.Add(new Janus.Windows.Schedule.ScheduleField("CalendarEventCategoryID"));
            this.schedule.Fields.Add(new Janus.Windows.Schedule.ScheduleField("RecurrencePatternGUID"));
            this.schedule.Location = new System.Drawing.Point(0, 24);
            this.schedule.Name = "schedule";
            this.schedule.OwnerMember = "EmployeeID";
            this.schedule.RecurrencePatternMember = "RecurrencePattern";
            this.schedule.ReminderMember = "HasReminder";
            this.schedule.ReminderIntervalMember = "ReminderInterval";
            this.schedule.Size = new System.Drawing.Size(700, 476);
            this.schedule.StartTimeMember = "StartDate";
            this.schedule.TabIndex = 1;
            this.schedule.TextMember = "Subject";
            this.schedule.AddingAppointment += new Janus.Windows.Schedule.AddAppointmentEventHandler(this.schedule_AddingAppointment);
            this.schedule.AppointmentChanged += new Janus.Windows.Schedule.AppointmentChangeEventHandler(this.schedule_AppointmentChanged);
            this.schedule.AppointmentDoubleClick += new Janus.Windows.Schedule.AppointmentEventHandler(this.schedule_AppointmentDoubleClick);
            this.schedule.AppointmentDrag += new Janus.Windows.Schedule.AppointmentDragEventHandler(this.schedule_AppointmentDrag);
            this.schedule.AppointmentRead += new Janus.Windows.Schedule.AppointmentEventHandler(this.schedule_AppointmentRead);
            this.schedule.DatesChanged += new System.EventHandler(this.schedule_DatesChanged);
            this.schedule.RecurrenceExceptionCreated += new Janus.Windows.Schedule.AppointmentEventHandler(this.schedule_RecurrenceExceptionCreated);
            this.schedule.Reminder += new Janus.Windows.Schedule.AppointmentEventHandler(this.schedule_Reminder);
            this.schedule.RemovingRecurrentAppointment += new Janus.Windows.Schedule.RemovingRecurrentAppointmentEventHandler(this.schedule_RemovingRecurrentAppointment);
            this.schedule.SelectedAppointmentsChanged += new System.EventHandler(this.schedule_SelectedAppointmentsChanged);
            this.schedule.DoubleClick += new System.EventHandler(this.schedule_DoubleClick);
            this.schedule.DragDrop += new System.Windows.Forms.DragEventHandler(this.schedule_DragDrop);
            this.schedule.DragEnter += new System.Windows.Forms.DragEventHandler(this.schedule_DragEnter);
            this.schedule.Enter += new System.EventHandler(this.schedule_Enter);
            this.schedule.KeyDown += new System.Windows.Forms.KeyEventHandler(this.schedule_KeyDown);
            this.schedule.MouseDown += new System.Windows.Forms.MouseEventHandler(this.schedule_MouseDown);
            this.schedule.QueryContinueDrag += new System.Windows.Forms.QueryContinueDragEventHandler(this.schedule_QueryContinueDrag);
            // 
            // calendar
            // 
            this.calendar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.calendar.Location = new System.Drawing.Point(0, 0);
            this.calendar.Name = "calendar";
            this.calendar.Schedule = this.schedule;
            this.calendar.TabIndex = 0;
            this.calendar.SelectionChanged += new System.EventHandler(this.calendar_SelectionChanged);
            // 
            // departmentsTab
            // 
            this.departmentsTab.Dock = System.Windows.Forms.DockStyle.Top;
            this.departmentsTab.Location = new System.Drawing.Point(0, 0);
            this.departmentsTab.Name = "departmentsTab";
            this.departmentsTab.Size = new System.Drawing.Size(700, 24);
            this.departmentsTab.TabIndex = 0;
            this.departmentsTab.TabStripAlignment = Janus.Windows.UI.Tab.TabStripAlignment.Top;
            // 
            // uiTabPage1
            // 
            this.uiTabPage1.Key = "";
            this.uiTabPage1.Name = "uiTabPage1";
            this.uiTabPage1.Text = "Τμήμα";
            // 
            // commandManager context menus
            // 
            this.commandManager.SetContextMenu(this.contactsGrid, this.contactCtxMenu);
            this.commandManager.SetContextMenu(this.schedule, this.calendarEventCtxMenu);
            this.commandManager.SetContextMenu(this.calendarEventsGrid, this.calendarEventCtxMenu);
            this.commandManager.SetContextMenu(this.notesGrid, this.noteCtxMenu);
            this.commandManager.SetContextMenu(this.departmentsEmployeesGrid, this.departmentEmployeeCtxMenu);
            this.commandManager.SetContextMenu(this.departmentNotesGrid, this.departmentNoteCtxMenu);
            // 
            // contactsNavigationPanel
            // 
            this.contactsNavigationPanel.InnerContainer = this.contactsNavigationPanelContainer;
            this.contactsNavigationPanel.Name = "contactsNavigationPanel";
            this.contactsNavigationPanel.Text = "Επαφές";
            // 
            // contactsNavigationPanelContainer
            // 
            this.contactsNavigationPanelContainer.Controls.Add(this.uiGroupBox1);
            this.contactsNavigationPanelContainer.Location = new System.Drawing.Point(0, 0);
            this.contactsNavigationPanelContainer.Name = "contactsNavigationPanelContainer";
            this.contactsNavigationPanelContainer.Size = new System.Drawing.Size(220, 300);
            this.contactsNavigationPanelContainer.TabIndex = 0;
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.briefContactsRad);
            this.uiGroupBox1.Controls.Add(this.detailedContactsRad);
            this.uiGroupBox1.Controls.Add(this.contactsCardsRad);
            this.uiGroupBox1.Controls.Add(this.contactsCategoriesRad);
            this.uiGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.uiGroupBox1.Name = "uiGroupBox1";
            this.uiGroupBox1.Size = new System.Drawing.Size(220, 130);
            this.uiGroupBox1.TabIndex = 0;
            this.uiGroupBox1.Text = "Τρέχουσα προβολή";
            // 
            // briefContactsRad
            // 
            this.briefContactsRad.AutoSize = true;
            this.briefContactsRad.Location = new System.Drawing.Point(12, 24);
            this.briefContactsRad.Name = "briefContactsRad";
            this.briefContactsRad.Size = new System.Drawing.Size(180, 22);
            this.briefContactsRad.TabIndex = 0;
            this.briefContactsRad.Text = "Σύντομη λίστα";
            this.briefContactsRad.UseVisualStyleBackColor = true;
            this.briefContactsRad.CheckedChanged += new System.EventHandler(this.briefContactsRad_CheckedChanged);
            // 
            // detailedContactsRad
            // 
            this.detailedContactsRad.AutoSize = true;
            this.detailedContactsRad.Location = new System.Drawing.Point(12, 48);
            this.detailedContactsRad.Name = "detailedContactsRad";
            this.detailedContactsRad.Size = new System.Drawing.Size(180, 22);
            this.detailedContactsRad.TabIndex = 1;
            this.detailedContactsRad.Text = "Λεπτομερής λίστα";
            this.detailedContactsRad.UseVisualStyleBackColor = true;
            this.detailedContactsRad.CheckedChanged += new System.EventHandler(this.detailedContactsRad_CheckedChanged);
            // 
            // contactsCardsRad
            // 
            this.contactsCardsRad.AutoSize = true;
            this.contactsCardsRad.Location = new System.Drawing.Point(12, 72);
            this.contactsCardsRad.Name = "contactsCardsRad";
            this.contactsCardsRad.Size = new System.Drawing.Size(180, 22);
            this.contactsCardsRad.TabIndex = 2;
            this.contactsCardsRad.Text = "Κάρτες επαφών";
            this.contactsCardsRad.UseVisualStyleBackColor = true;
            this.contactsCardsRad.CheckedChanged += new System.EventHandler(this.contactsCardsRad_CheckedChanged);
            // 
            // contactsCategoriesRad
            // 
            this.contactsCategoriesRad.AutoSize = true;
            this.contactsCategoriesRad.Location = new System.Drawing.Point(12, 96);
            this.contactsCategoriesRad.Name = "contactsCategoriesRad";
            this.contactsCategoriesRad.Size = new System.Drawing.Size(180, 22);
            this.contactsCategoriesRad.TabIndex = 3;
            this.contactsCategoriesRad.Text = "Κατά κατηγορία";
            this.contactsCategoriesRad.UseVisualStyleBackColor = true;
            this.contactsCategoriesRad.CheckedChanged += new System.EventHandler(this.contactsCategoriesRad_CheckedChanged);
            // 
            // calendarNavigationPanel
            // 
            this.calendarNavigationPanel.InnerContainer = this.calendarNavigationPanelContainer;
            this.calendarNavigationPanel.Name = "calendarNavigationPanel";
            this.calendarNavigationPanel.Text = "Ημερολόγιο";
            // 
            // calendarNavigationPanelContainer
            // 
            this.calendarNavigationPanelContainer.Controls.Add(this.calendarNavigationPanel2);
            this.calendarNavigationPanelContainer.Controls.Add(this.calendarNavigationUpperPanel);
            this.calendarNavigationPanelContainer.Location = new System.Drawing.Point(0, 0);
            this.calendarNavigationPanelContainer.Name = "calendarNavigationPanelContainer";
            this.calendarNavigationPanelContainer.Size = new System.Drawing.Size(220, 400);
            this.calendarNavigationPanelContainer.TabIndex = 0;
            // 
            // calendarNavigationUpperPanel
            // 
            this.calendarNavigationUpperPanel.Controls.Add(this.calendar);
            this.calendarNavigationUpperPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.calendarNavigationUpperPanel.Location = new System.Drawing.Point(0, 0);
            this.calendarNavigationUpperPanel.Name = "calendarNavigationUpperPanel";
            this.calendarNavigationUpperPanel.Size = new System.Drawing.Size(220, 190);
            this.calendarNavigationUpperPanel.TabIndex = 0;
            this.calendarNavigationUpperPanel.Text = "Ημερομηνία";
            // 
            // calendarNavigationPanel2
            // 
            this.calendarNavigationPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.calendarNavigationPanel2.InnerContainer = this.calendarNavigationPanel2Container;
            this.calendarNavigationPanel2.Location = new System.Drawing.Point(0, 190);
            this.calendarNavigationPanel2.Name = "calendarNavigationPanel2";
            this.calendarNavigationPanel2.Size = new System.Drawing.Size(220, 210);
            this.calendarNavigationPanel2.TabIndex = 1;
            this.calendarNavigationPanel2.Text = "Σημειώσεις τμήματος";
            // 
            // calendarNavigationPanel2Container
            // 
            this.calendarNavigationPanel2Container.Controls.Add(this.departmentNotesGrid);
            this.calendarNavigationPanel2Container.Location = new System.Drawing.Point(0, 0);
            this.calendarNavigationPanel2Container.Name = "calendarNavigationPanel2Container";
            this.calendarNavigationPanel2Container.Size = new System.Drawing.Size(220, 210);
            this.calendarNavigationPanel2Container.TabIndex = 0;
            // 
            // notesNavigationPanel
            // 
            this.notesNavigationPanel.InnerContainer = this.notesNavigationPanelContainer;
            this.notesNavigationPanel.Name = "notesNavigationPanel";
            this.notesNavigationPanel.Text = "Σημειώσεις";
            // 
            // notesNavigationPanelContainer
            // 
            this.notesNavigationPanelContainer.Controls.Add(this.uiGroupBox2);
            this.notesNavigationPanelContainer.Location = new System.Drawing.Point(0, 0);
            this.notesNavigationPanelContainer.Name = "notesNavigationPanelContainer";
            this.notesNavigationPanelContainer.Size = new System.Drawing.Size(220, 300);
            this.notesNavigationPanelContainer.TabIndex = 0;
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Controls.Add(this.briefNotesRad);
            this.uiGroupBox2.Controls.Add(this.detailedNotesRad);
            this.uiGroupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 0);
            this.uiGroupBox2.Name = "uiGroupBox2";
            this.uiGroupBox2.Size = new System.Drawing.Size(220, 82);
            this.uiGroupBox2.TabIndex = 0;
            this.uiGroupBox2.Text = "Τρέχουσα προβολή";
            // 
            // briefNotesRad
            // 
            this.briefNotesRad.AutoSize = true;
            this.briefNotesRad.Location = new System.Drawing.Point(12, 24);
            this.briefNotesRad.Name = "briefNotesRad";
            this.briefNotesRad.Size = new System.Drawing.Size(180, 22);
            this.briefNotesRad.TabIndex = 0;
            this.briefNotesRad.Text = "Σύντομη λίστα";
            this.briefNotesRad.UseVisualStyleBackColor = true;
            this.briefNotesRad.CheckedChanged += new System.EventHandler(this.briefNotesRad_CheckedChanged);
            // 
            // detailedNotesRad
            // 
            this.detailedNotesRad.AutoSize = true;
            this.detailedNotesRad.Location = new System.Drawing.Point(12, 48);
            this.detailedNotesRad.Name = "detailedNotesRad";
            this.detailedNotesRad.Size = new System.Drawing.Size(180, 22);
            this.detailedNotesRad.TabIndex = 1;
            this.detailedNotesRad.Text = "Λεπτομερής λίστα";
            this.detailedNotesRad.UseVisualStyleBackColor = true;
            this.detailedNotesRad.CheckedChanged += new System.EventHandler(this.detailedNotesRad_CheckedChanged);
            // 
            // departmentsEmployeesNavigationPanel
            // 
            this.departmentsEmployeesNavigationPanel.InnerContainer = this.departmentsEmployeesNavigationPanelContainer;
            this.departmentsEmployeesNavigationPanel.Name = "departmentsEmployeesNavigationPanel";
            this.departmentsEmployeesNavigationPanel.Text = "Τμήματα - Εργαζόμενοι";
            // 
            // departmentsEmployeesNavigationPanelContainer
            // 
            this.departmentsEmployeesNavigationPanelContainer.Controls.Add(this.uiGroupBox3);
            this.departmentsEmployeesNavigationPanelContainer.Location = new System.Drawing.Point(0, 0);
            this.departmentsEmployeesNavigationPanelContainer.Name = "departmentsEmployeesNavigationPanelContainer";
            this.departmentsEmployeesNavigationPanelContainer.Size = new System.Drawing.Size(220, 300);
            this.departmentsEmployeesNavigationPanelContainer.TabIndex = 0;
            // 
            // uiGroupBox3
            // 
            this.uiGroupBox3.Controls.Add(this.briefDepartmentsRad);
            this.uiGroupBox3.Controls.Add(this.departmentsWithEmployeesRad);
            this.uiGroupBox3.Controls.Add(this.briefEmployeesRad);
            this.uiGroupBox3.Controls.Add(this.detailedEmployeesRad);
            this.uiGroupBox3.Controls.Add(this.employeesByDepartmentRad);
            this.uiGroupBox3.Dock = System.Windows.Forms.DockStyle.Top;
            this.uiGroupBox3.Location = new System.Drawing.Point(0, 0);
            this.uiGroupBox3.Name = "uiGroupBox3";
            this.uiGroupBox3.Size = new System.Drawing.Size(220, 154);
            this.uiGroupBox3.TabIndex = 0;
            this.uiGroupBox3.Text = "Τρέχουσα προβολή";
            // 
            // briefDepartmentsRad
            // 
            this.briefDepartmentsRad.AutoSize = true;
            this.briefDepartmentsRad.Location = new System.Drawing.Point(12, 24);
            this.briefDepartmentsRad.Name = "briefDepartmentsRad";
            this.briefDepartmentsRad.Size = new System.Drawing.Size(190, 22);
            this.briefDepartmentsRad.TabIndex = 0;
            this.briefDepartmentsRad.Text = "Τμήματα";
            this.briefDepartmentsRad.UseVisualStyleBackColor = true;
            this.briefDepartmentsRad.CheckedChanged += new System.EventHandler(this.briefDepartmentsRad_CheckedChanged);
            // 
            // departmentsWithEmployeesRad
            // 
            this.departmentsWithEmployeesRad.AutoSize = true;
            this.departmentsWithEmployeesRad.Location = new System.Drawing.Point(12, 48);
            this.departmentsWithEmployeesRad.Name = "departmentsWithEmployeesRad";
            this.departmentsWithEmployeesRad.Size = new System.Drawing.Size(190, 22);
            this.departmentsWithEmployeesRad.TabIndex = 1;
            this.departmentsWithEmployeesRad.Text = "Τμήματα με εργαζόμενους";
            this.departmentsWithEmployeesRad.UseVisualStyleBackColor = true;
            this.departmentsWithEmployeesRad.CheckedChanged += new System.EventHandler(this.departmentsWithEmployeesRad_CheckedChanged);
            // 
            // briefEmployeesRad
            // 
            this.briefEmployeesRad.AutoSize = true;
            this.briefEmployeesRad.Location = new System.Drawing.Point(12, 72);
            this.briefEmployeesRad.Name = "briefEmployeesRad";
            this.briefEmployeesRad.Size = new System.Drawing.Size(190, 22);
            this.briefEmployeesRad.TabIndex = 2;
            this.briefEmployeesRad.Text = "Εργαζόμενοι";
            this.briefEmployeesRad.UseVisualStyleBackColor = true;
            this.briefEmployeesRad.CheckedChanged += new System.EventHandler(this.briefEmployeesRad_CheckedChanged);
            // 
            // detailedEmployeesRad
            // 
            this.detailedEmployeesRad.AutoSize = true;
            this.detailedEmployeesRad.Location = new System.Drawing.Point(12, 96);
            this.detailedEmployeesRad.Name = "detailedEmployeesRad";
            this.detailedEmployeesRad.Size = new System.Drawing.Size(190, 22);
            this.detailedEmployeesRad.TabIndex = 3;
            this.detailedEmployeesRad.Text = "Εργαζόμενοι αναλυτικά";
            this.detailedEmployeesRad.UseVisualStyleBackColor = true;
            this.detailedEmployeesRad.CheckedChanged += new System.EventHandler(this.detailedEmployeesRad_CheckedChanged);
            // 
            // employeesByDepartmentRad
            // 
            this.employeesByDepartmentRad.AutoSize = true;
            this.employeesByDepartmentRad.Location = new System.Drawing.Point(12, 120);
            this.employeesByDepartmentRad.Name = "employeesByDepartmentRad";
            this.employeesByDepartmentRad.Size = new System.Drawing.Size(190, 22);
            this.employeesByDepartmentRad.TabIndex = 4;
            this.employeesByDepartmentRad.Text = "Εργαζόμενοι κατά τμήμα";
            this.employeesByDepartmentRad.UseVisualStyleBackColor = true;
            this.employeesByDepartmentRad.CheckedChanged += new System.EventHandler(this.employeesByDepartmentRad_CheckedChanged);
            // 
            // navigationPanel
            // 
            this.navigationPanel.DockStyle = Janus.Windows.UI.Dock.PanelDockStyle.Left;
            this.navigationPanel.GroupStyle = Janus.Windows.UI.Dock.PanelGroupStyle.OutlookNavigator;
            this.navigationPanel.Name = "navigationPanel";
            this.navigationPanel.Panels.Add(this.contactsNavigationPanel);
            this.navigationPanel.Panels.Add(this.calendarNavigationPanel);
            this.navigationPanel.Panels.Add(this.notesNavigationPanel);
            this.navigationPanel.Panels.Add(this.departmentsEmployeesNavigationPanel);
            this.navigationPanel.SelectedPanel = this.calendarNavigationPanel;
            this.navigationPanel.Size = new System.Drawing.Size(220, 599);
            this.navigationPanel.Text = "Πλοήγηση";
            // 
            // contactsPanel
            // 
            this.contactsPanel.Closed = true;
            this.contactsPanel.DockStyle = Janus.Windows.UI.Dock.PanelDockStyle.Fill;
            this.contactsPanel.InnerContainer = this.contactsPanelContainer;
            this.contactsPanel.Name = "contactsPanel";
            this.contactsPanel.Text = "Επαφές";
            // 
            // contactsPanelContainer
            // 
            this.contactsPanelContainer.Controls.Add(this.contactsGrid);
            this.contactsPanelContainer.Location = new System.Drawing.Point(0, 0);
            this.contactsPanelContainer.Name = "contactsPanelContainer";
            this.contactsPanelContainer.Size = new System.Drawing.Size(700, 500);
            this.contactsPanelContainer.TabIndex = 0;
            // 
            // mainCalendarPanel
            // 
            this.mainCalendarPanel.InnerContainer = this.mainCalendarPanelContainer;
            this.mainCalendarPanel.Name = "mainCalendarPanel";
            this.mainCalendarPanel.Text = "Ημερολόγιο";
            // 
            // mainCalendarPanelContainer
            // 
            this.mainCalendarPanelContainer.Controls.Add(this.schedule);
            this.mainCalendarPanelContainer.Controls.Add(this.departmentsTab);
            this.mainCalendarPanelContainer.Location = new System.Drawing.Point(0, 0);
            this.mainCalendarPanelContainer.Name = "mainCalendarPanelContainer";
            this.mainCalendarPanelContainer.Size = new System.Drawing.Size(700, 500);
            this.mainCalendarPanelContainer.TabIndex = 0;
            // 
            // calendarSearchPanel
            // 
            this.calendarSearchPanel.Closed = true;
            this.calendarSearchPanel.InnerContainer = this.calendarSearchPanelContainer;
            this.calendarSearchPanel.Name = "calendarSearchPanel";
            this.calendarSearchPanel.Text = "Αναζήτηση συμβάντων";
            // 
            // calendarSearchPanelContainer
            // 
            this.calendarSearchPanelContainer.Controls.Add(this.splitContainer1);
            this.calendarSearchPanelContainer.Location = new System.Drawing.Point(0, 0);
            this.calendarSearchPanelContainer.Name = "calendarSearchPanelContainer";
            this.calendarSearchPanelContainer.Size = new System.Drawing.Size(700, 500);
            this.calendarSearchPanelContainer.TabIndex = 0;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.panel2);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.calendarEventsGrid);
            this.splitContainer1.Size = new System.Drawing.Size(700, 500);
            this.splitContainer1.SplitterDistance = 190;
            this.splitContainer1.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.tableLayoutPanel1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(700, 190);
            this.panel2.TabIndex = 0;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 260F));
            this.tableLayoutPanel1.Controls.Add(this.label18, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.calendarSubjectTxtBox, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.label17, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.calendarEventCategoryCmbBox, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.label16, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.startDateDtPick, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.label15, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.endDateDtPick, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.label3, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.employeeCmbBox, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.searchCalendarEventsBtn, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.clearCalendarSearchBtn, 1, 5);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(6, 6);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 6;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(370, 178);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // label18
            // 
            this.label18.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label18.AutoSize = true;
            this.label18.Name = "label18";
            this.label18.TabIndex = 0;
            this.label18.Text = "Θέμα:";
            // 
            // calendarSubjectTxtBox
            // 
            this.calendarSubjectTxtBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.calendarSubjectTxtBox.Name = "calendarSubjectTxtBox";
            this.calendarSubjectTxtBox.TabIndex = 1;
            // 
            // label17
            // 
            this.label17.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label17.AutoSize = true;
            this.label17.Name = "label17";
            this.label17.TabIndex = 2;
            this.label17.Text = "Κατηγορία:";
            // 
            // calendarEventCategoryCmbBox
            // 
            this.calendarEventCategoryCmbBox.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            this.calendarEventCategoryCmbBox.DataMember = "CalendarEventCategories";
            this.calendarEventCategoryCmbBox.DataSource = this.organizerDataSet;
            this.calendarEventCategoryCmbBox.DisplayMember = "CategoryName";
            this.calendarEventCategoryCmbBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.calendarEventCategoryCmbBox.Name = "calendarEventCategoryCmbBox";
            this.calendarEventCategoryCmbBox.TabIndex = 3;
            this.calendarEventCategoryCmbBox.ValueMember = "CalendarEventCategoryID";
            // 
            // label16
            // 
            this.label16.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label16.AutoSize = true;
            this.label16.Name = "label16";
            this.label16.TabIndex = 4;
            this.label16.Text = "Έναρξη:";
            // 
            // startDateDtPick
            // 
            this.startDateDtPick.Dock = System.Windows.Forms.DockStyle.Fill;
            this.startDateDtPick.IsNullDate = true;
            this.startDateDtPick.Name = "startDateDtPick";
            this.startDateDtPick.NullButtonText = "Καμία";
            this.startDateDtPick.ShowNullButton = true;
            this.startDateDtPick.ShowTodayButton = true;
            this.startDateDtPick.TabIndex = 5;
            this.startDateDtPick.TodayButtonText = "Σήμερα";
            // 
            // label15
            // 
            this.label15.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label15.AutoSize = true;
            this.label15.Name = "label15";
            this.label15.TabIndex = 6;
            this.label15.Text = "Λήξη:";
            // 
            // endDateDtPick
            // 
            this.endDateDtPick.Dock = System.Windows.Forms.DockStyle.Fill;
            this.endDateDtPick.IsNullDate = true;
            this.endDateDtPick.Name = "endDateDtPick";
            this.endDateDtPick.NullButtonText = "Καμία";
            this.endDateDtPick.ShowNullButton = true;
            this.endDateDtPick.ShowTodayButton = true;
            this.endDateDtPick.TabIndex = 7;
            this.endDateDtPick.TodayButtonText = "Σήμερα";
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label3.AutoSize = true;
            this.label3.Name = "label3";
            this.label3.TabIndex = 8;
            this.label3.Text = "Εργαζόμενος:";
            // 
            // employeeCmbBox
            // 
            this.employeeCmbBox.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            this.employeeCmbBox.DataMember = "Employees";
            this.employeeCmbBox.DataSource = this.organizerDataSet;
            this.employeeCmbBox.DisplayMember = "FullName";
            this.employeeCmbBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.employeeCmbBox.Name = "employeeCmbBox";
            this.employeeCmbBox.TabIndex = 9;
            this.employeeCmbBox.ValueMember = "EmployeeID";
            // 
            // searchCalendarEventsBtn
            // 
            this.searchCalendarEventsBtn.Name = "searchCalendarEventsBtn";
            this.searchCalendarEventsBtn.Size = new System.Drawing.Size(100, 26);
            this.searchCalendarEventsBtn.TabIndex = 10;
            this.searchCalendarEventsBtn.Text = "Αναζήτηση";
            this.toolTip.SetToolTip(this.searchCalendarEventsBtn, "Αναζήτηση συμβάντων με τα κριτήρια");
            this.searchCalendarEventsBtn.UseVisualStyleBackColor = true;
            this.searchCalendarEventsBtn.Click += new System.EventHandler(this.searchCalendarEventsBtn_Click);
            // 
            // clearCalendarSearchBtn
            // 
            this.clearCalendarSearchBtn.Enabled = false;
            this.clearCalendarSearchBtn.Name = "clearCalendarSearchBtn";
            this.clearCalendarSearchBtn.Size = new System.Drawing.Size(100, 26);
            this.clearCalendarSearchBtn.TabIndex = 11;
            this.clearCalendarSearchBtn.Text = "Καθαρισμός";
            this.toolTip.SetToolTip(this.clearCalendarSearchBtn, "Καθαρισμός των κριτηρίων αναζήτησης");
            this.clearCalendarSearchBtn.UseVisualStyleBackColor = true;
            this.clearCalendarSearchBtn.Click += new System.EventHandler(this.clearCalendarSearchBtn_Click);
            // 
            // calendarEventUpperPanel
            // 
            this.calendarEventUpperPanel.InnerContainer = this.calendarEventUpperPanelContainer;
            this.calendarEventUpperPanel.Name = "calendarEventUpperPanel";
            this.calendarEventUpperPanel.Text = "Λεπτομέρειες συμβάντος";
            // 
            // calendarEventUpperPanelContainer
            // 
            this.calendarEventUpperPanelContainer.Controls.Add(this.descriptionLbl);
            this.calendarEventUpperPanelContainer.Controls.Add(this.appointmentInfoLbl);
            this.calendarEventUpperPanelContainer.Controls.Add(this.categoryLbl);
            this.calendarEventUpperPanelContainer.Controls.Add(this.endTimeLbl);
            this.calendarEventUpperPanelContainer.Controls.Add(this.startTimeLbl);
            this.calendarEventUpperPanelContainer.Controls.Add(this.subjectPanel);
            this.calendarEventUpperPanelContainer.Location = new System.Drawing.Point(0, 0);
            this.calendarEventUpperPanelContainer.Name = "calendarEventUpperPanelContainer";
            this.calendarEventUpperPanelContainer.Size = new System.Drawing.Size(260, 400);
            this.calendarEventUpperPanelContainer.TabIndex = 0;
            // 
            // subjectPanel
            // 
            this.subjectPanel.Controls.Add(this.subjectLbl);
            this.subjectPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.subjectPanel.Location = new System.Drawing.Point(0, 0);
            this.subjectPanel.Name = "subjectPanel";
            this.subjectPanel.Size = new System.Drawing.Size(260, 30);
            this.subjectPanel.TabIndex = 0;
            // 
            // subjectLbl
            // 
            this.subjectLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.subjectLbl.Location = new System.Drawing.Point(6, 6);
            this.subjectLbl.Name = "subjectLbl";
            this.subjectLbl.Size = new System.Drawing.Size(248, 20);
            this.subjectLbl.TabIndex = 0;
            // 
            // startTimeLbl
            // 
            this.startTimeLbl.Dock = System.Windows.Forms.DockStyle.Top;
            this.startTimeLbl.Name = "startTimeLbl";
            this.startTimeLbl.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.startTimeLbl.Size = new System.Drawing.Size(260, 40);
            this.startTimeLbl.TabIndex = 1;
            // 
            // endTimeLbl
            // 
            this.endTimeLbl.Dock = System.Windows.Forms.DockStyle.Top;
            this.endTimeLbl.Name = "endTimeLbl";
            this.endTimeLbl.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.endTimeLbl.Size = new System.Drawing.Size(260, 40);
            this.endTimeLbl.TabIndex = 2;
            // 
            // categoryLbl
            // 
            this.categoryLbl.Dock = System.Windows.Forms.DockStyle.Top;
            this.categoryLbl.Name = "categoryLbl";
            this.categoryLbl.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.categoryLbl.Size = new System.Drawing.Size(260, 22);
            this.categoryLbl.TabIndex = 3;
            // 
            // appointmentInfoLbl
            // 
            this.appointmentInfoLbl.Dock = System.Windows.Forms.DockStyle.Top;
            this.appointmentInfoLbl.ForeColor = System.Drawing.Color.DarkRed;
            this.appointmentInfoLbl.Name = "appointmentInfoLbl";
            this.appointmentInfoLbl.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.appointmentInfoLbl.Size = new System.Drawing.Size(260, 40);
            this.appointmentInfoLbl.TabIndex = 4;
            // 
            // descriptionLbl
            // 
            this.descriptionLbl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.descriptionLbl.Name = "descriptionLbl";
            this.descriptionLbl.Padding = new System.Windows.Forms.Padding(6, 6, 6, 0);
            this.descriptionLbl.TabIndex = 5;
            // 
            // calendarEventLowerPanel
            // 
            this.calendarEventLowerPanel.Closed = true;
            this.calendarEventLowerPanel.InnerContainer = this.calendarEventLowerPanelContainer;
            this.calendarEventLowerPanel.Name = "calendarEventLowerPanel";
            this.calendarEventLowerPanel.Text = "Σημειώσεις";
            // 
            // calendarEventLowerPanelContainer
            // 
            this.calendarEventLowerPanelContainer.Controls.Add(this.calendarEventNotesLbl);
            this.calendarEventLowerPanelContainer.Location = new System.Drawing.Point(0, 0);
            this.calendarEventLowerPanelContainer.Name = "calendarEventLowerPanelContainer";
            this.calendarEventLowerPanelContainer.Size = new System.Drawing.Size(260, 100);
            this.calendarEventLowerPanelContainer.TabIndex = 0;
            // 
            // calendarEventNotesLbl
            // 
            this.calendarEventNotesLbl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.calendarEventNotesLbl.Name = "calendarEventNotesLbl";
            this.calendarEventNotesLbl.Padding = new System.Windows.Forms.Padding(6, 6, 6, 0);
            this.calendarEventNotesLbl.TabIndex = 0;
            // 
            // calendarEventPanel
            // 
            this.calendarEventPanel.GroupStyle = Janus.Windows.UI.Dock.PanelGroupStyle.HorizontalTiles;
            this.calendarEventPanel.Location = new System.Drawing.Point(484, 0);
            this.calendarEventPanel.Name = "calendarEventPanel";
            this.calendarEventPanel.Size = new System.Drawing.Size(260, 220);
            this.calendarEventPanel.Panels.Add(this.calendarEventUpperPanel);
            this.calendarEventPanel.Panels.Add(this.calendarEventLowerPanel);
            this.calendarEventPanel.Text = "Λεπτομέρειες συμβάντος";
            // 
            // calendarPanel
            // 
            this.calendarPanel.DockStyle = Janus.Windows.UI.Dock.PanelDockStyle.Fill;
            this.calendarPanel.GroupStyle = Janus.Windows.UI.Dock.PanelGroupStyle.VerticalTiles;
            this.calendarPanel.Location = new System.Drawing.Point(223, 133);
            this.calendarPanel.Name = "calendarPanel";
            this.calendarPanel.Size = new System.Drawing.Size(744, 599);
            this.calendarPanel.Panels.Add(this.mainCalendarPanel);
            this.calendarPanel.Panels.Add(this.calendarSearchPanel);
            this.calendarPanel.Panels.Add(this.calendarEventPanel);
            this.calendarPanel.Text = "Ημερολόγιο";
            // 
            // notesPanel
            // 
            this.notesPanel.Closed = true;
            this.notesPanel.DockStyle = Janus.Windows.UI.Dock.PanelDockStyle.Fill;
            this.notesPanel.InnerContainer = this.notesPanelContainer;
            this.notesPanel.Name = "notesPanel";
            this.notesPanel.Text = "Σημειώσεις";
            // 
            // notesPanelContainer
            // 
            this.notesPanelContainer.Controls.Add(this.notesGrid);
            this.notesPanelContainer.Location = new System.Drawing.Point(0, 0);
            this.notesPanelContainer.Name = "notesPanelContainer";
            this.notesPanelContainer.Size = new System.Drawing.Size(700, 500);
            this.notesPanelContainer.TabIndex = 0;
            // 
            // departmentsEmployeesPanel
            // 
            this.departmentsEmployeesPanel.Closed = true;
            this.departmentsEmployeesPanel.DockStyle = Janus.Windows.UI.Dock.PanelDockStyle.Fill;
            this.departmentsEmployeesPanel.InnerContainer = this.departmentsEmployeesPanelContainer;
            this.departmentsEmployeesPanel.Name = "departmentsEmployeesPanel";
            this.departmentsEmployeesPanel.Text = "Τμήματα - Εργαζόμενοι";
            // 
            // departmentsEmployeesPanelContainer
            // 
            this.departmentsEmployeesPanelContainer.Controls.Add(this.departmentsEmployeesGrid);
            this.departmentsEmployeesPanelContainer.Location = new System.Drawing.Point(0, 0);
            this.departmentsEmployeesPanelContainer.Name = "departmentsEmployeesPanelContainer";
            this.departmentsEmployeesPanelContainer.Size = new System.Drawing.Size(700, 500);
            this.departmentsEmployeesPanelContainer.TabIndex = 0;
            // 
            // helpPanel
            // 
            this.helpPanel.DockStyle = Janus.Windows.UI.Dock.PanelDockStyle.Right;
            this.helpPanel.InnerContainer = this.helpPanelContainer;
            this.helpPanel.Name = "helpPanel";
            this.helpPanel.Size = new System.Drawing.Size(230, 599);
            this.helpPanel.Text = "Γρήγορη βοήθεια";
            // 
            // helpPanelContainer
            // 
            this.helpPanelContainer.Controls.Add(this.uiGroupBox4);
            this.helpPanelContainer.Controls.Add(this.label2);
            this.helpPanelContainer.Controls.Add(this.label1);
            this.helpPanelContainer.Location = new System.Drawing.Point(0, 0);
            this.helpPanelContainer.Name = "helpPanelContainer";
            this.helpPanelContainer.Size = new System.Drawing.Size(230, 500);
            this.helpPanelContainer.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.label1.Name = "label1";
            this.label1.Padding = new System.Windows.Forms.Padding(6, 6, 0, 0);
            this.label1.Size = new System.Drawing.Size(230, 28);
            this.label1.TabIndex = 0;
            this.label1.Text = "Γρήγορη βοήθεια";
            // 
            // label2
            // 
            this.label2.Dock = System.Windows.Forms.DockStyle.Top;
            this.label2.Name = "label2";
            this.label2.Padding = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label2.Size = new System.Drawing.Size(230, 48);
            this.label2.TabIndex = 1;
            this.label2.Text = "Επιλέξτε ένα θέμα για να δείτε τη βοήθειά του. Το F1 ανοίγει την εισαγωγή.";
            // 
            // uiGroupBox4
            // 
            this.uiGroupBox4.Controls.Add(this.linkLabel2);
            this.uiGroupBox4.Controls.Add(this.howToCreateNewContactLnk);
            this.uiGroupBox4.Controls.Add(this.howToCreateNewCalendarEventLnk);
            this.uiGroupBox4.Controls.Add(this.howToCreateNewDepartmentLnk);
            this.uiGroupBox4.Controls.Add(this.howToCreateNewEmployeeLnk);
            this.uiGroupBox4.Controls.Add(this.howToSetMultiuserLnk);
            this.uiGroupBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uiGroupBox4.Name = "uiGroupBox4";
            this.uiGroupBox4.TabIndex = 2;
            this.uiGroupBox4.Text = "Πώς να...";
            // 
            // linkLabel2
            // 
            this.linkLabel2.AutoSize = true;
            this.linkLabel2.Location = new System.Drawing.Point(12, 24);
            this.linkLabel2.Name = "linkLabel2";
            this.linkLabel2.TabIndex = 0;
            this.linkLabel2.TabStop = true;
            this.linkLabel2.Tag = "Pages\\Intro.html";
            this.linkLabel2.Text = "Εισαγωγή στο πρόγραμμα";
            this.linkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.helpLnk_LinkClicked);
            // 
            // howToCreateNewContactLnk
            // 
            this.howToCreateNewContactLnk.AutoSize = true;
            this.howToCreateNewContactLnk.Location = new System.Drawing.Point(12, 48);
            this.howToCreateNewContactLnk.Name = "howToCreateNewContactLnk";
            this.howToCreateNewContactLnk.TabIndex = 1;
            this.howToCreateNewContactLnk.TabStop = true;
            this.howToCreateNewContactLnk.Tag = "Pages\\Contacts\\HowToCreateNewContact.html";
            this.howToCreateNewContactLnk.Text = "Δημιουργία νέας επαφής";
            this.howToCreateNewContactLnk.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.helpLnk_LinkClicked);
            // 
            // howToCreateNewCalendarEventLnk
            // 
            this.howToCreateNewCalendarEventLnk.AutoSize = true;
            this.howToCreateNewCalendarEventLnk.Location = new System.Drawing.Point(12, 72);
            this.howToCreateNewCalendarEventLnk.Name = "howToCreateNewCalendarEventLnk";
            this.howToCreateNewCalendarEventLnk.TabIndex = 2;
            this.howToCreateNewCalendarEventLnk.TabStop = true;
            this.howToCreateNewCalendarEventLnk.Tag = "Pages\\Calendar\\HowToCreateNewCalendarEvent.html";
            this.howToCreateNewCalendarEventLnk.Text = "Δημιουργία νέου συμβάντος";
            this.howToCreateNewCalendarEventLnk.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.helpLnk_LinkClicked);
            // 
            // howToCreateNewDepartmentLnk
            // 
            this.howToCreateNewDepartmentLnk.AutoSize = true;
            this.howToCreateNewDepartmentLnk.Location = new System.Drawing.Point(12, 96);
            this.howToCreateNewDepartmentLnk.Name = "howToCreateNewDepartmentLnk";
            this.howToCreateNewDepartmentLnk.TabIndex = 3;
            this.howToCreateNewDepartmentLnk.TabStop = true;
            this.howToCreateNewDepartmentLnk.Tag = "Pages\\Departments\\HowToCreateNewDepartment.html";
            this.howToCreateNewDepartmentLnk.Text = "Δημιουργία νέου τμήματος";
            this.howToCreateNewDepartmentLnk.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.helpLnk_LinkClicked);
            // 
            // howToCreateNewEmployeeLnk
            // 
            this.howToCreateNewEmployeeLnk.AutoSize = true;
            this.howToCreateNewEmployeeLnk.Location = new System.Drawing.Point(12, 120);
            this.howToCreateNewEmployeeLnk.Name = "howToCreateNewEmployeeLnk";
            this.howToCreateNewEmployeeLnk.TabIndex = 4;
            this.howToCreateNewEmployeeLnk.TabStop = true;
            this.howToCreateNewEmployeeLnk.Tag = "Pages\\Employees\\HowToCreateNewEmployee.html";
            this.howToCreateNewEmployeeLnk.Text = "Δημιουργία νέου εργαζομένου";
            this.howToCreateNewEmployeeLnk.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.helpLnk_LinkClicked);
            // 
            // howToSetMultiuserLnk
            // 
            this.howToSetMultiuserLnk.AutoSize = true;
            this.howToSetMultiuserLnk.Location = new System.Drawing.Point(12, 144);
            this.howToSetMultiuserLnk.Name = "howToSetMultiuserLnk";
            this.howToSetMultiuserLnk.TabIndex = 5;
            this.howToSetMultiuserLnk.TabStop = true;
            this.howToSetMultiuserLnk.Tag = "Pages\\Database\\HowToSetMultiuser.html";
            this.howToSetMultiuserLnk.Text = "Χρήση από πολλούς χρήστες";
            this.howToSetMultiuserLnk.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.helpLnk_LinkClicked);
            // 
            // panelManager
            // 
            this.panelManager.ContainerControl = this;
            this.panelManager.Panels.Add(this.contactsPanel);
            this.panelManager.Panels.Add(this.calendarPanel);
            this.panelManager.Panels.Add(this.notesPanel);
            this.panelManager.Panels.Add(this.departmentsEmployeesPanel);
            this.panelManager.Panels.Add(this.helpPanel);
            this.panelManager.Panels.Add(this.navigationPanel);
            this.panelManager.VisualStyleManager = this.visualStyleManager;
            this.panelManager.GroupSelectedPanelChanged += new Janus.Windows.UI.Dock.GroupSelectedPanelChangedEventHandler(this.panelManager_GroupSelectedPanelChanged);
            // 
            // statusBar
            // 
            this.statusBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.statusBar.Location = new System.Drawing.Point(0, 738);
            this.statusBar.Name = "statusBar";
            inputLanguageStatusBarPanel.Key = "InputLanguage";
            inputLanguageStatusBarPanel.Width = 120;
            infoStatusBarPanel.Key = "Info";
            infoStatusBarPanel.Width = 400;
            clockStatusBarPanel.Key = "Clock";
            clockStatusBarPanel.Width = 280;
            this.statusBar.Panels.AddRange(new Janus.Windows.UI.StatusBar.UIStatusBarPanel[] {
            inputLanguageStatusBarPanel,
            infoStatusBarPanel,
            clockStatusBarPanel});
            this.statusBar.Size = new System.Drawing.Size(1200, 22);
            this.statusBar.TabIndex = 3;
            // 
            // clockTimer
            // 
            this.clockTimer.Enabled = true;
            this.clockTimer.Interval = 1000;
            this.clockTimer.Tick += new System.EventHandler(this.clockTimer_Tick);
            // 
            // commandsImageList
            // 
            this.commandsImageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.commandsImageList.ImageSize = new System.Drawing.Size(16, 16);
            this.commandsImageList.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // notesImageList
            // 
            this.notesImageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.notesImageList.ImageSize = new System.Drawing.Size(16, 16);
            this.notesImageList.TransparentColor = System.Drawing.Color.Transparent;
            // Importance -1, 0 and 1 show images 0, 1 and 2: NoteForm's low, none and high.
            System.ComponentModel.ComponentResourceManager noteResources = new System.ComponentModel.ComponentResourceManager(typeof(NoteForm));
            this.notesImageList.Images.Add((System.Drawing.Image)noteResources.GetObject("uiComboBoxItem3.Image"));
            this.notesImageList.Images.Add(new System.Drawing.Bitmap(16, 16));
            this.notesImageList.Images.Add((System.Drawing.Image)noteResources.GetObject("uiComboBoxItem1.Image"));
            // 
            // organizerDataSet
            // 
            this.organizerDataSet.DataSetName = "OrganizerDataSet";
            this.organizerDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // contactsBindingSource
            // 
            this.contactsBindingSource.DataMember = "Contacts";
            this.contactsBindingSource.DataSource = this.organizerDataSet;
            // 
            // notesBindingSource
            // 
            this.notesBindingSource.DataMember = "Notes";
            this.notesBindingSource.DataSource = this.organizerDataSet;
            // 
            // departmentsBindingSource
            // 
            this.departmentsBindingSource.DataMember = "Departments";
            this.departmentsBindingSource.DataSource = this.organizerDataSet;
            // 
            // employeesBindingSource
            // 
            this.employeesBindingSource.DataMember = "Employees";
            this.employeesBindingSource.DataSource = this.organizerDataSet;
            // 
            // calendarEventsBindingSource
            // 
            this.calendarEventsBindingSource.DataMember = "CalendarEvents";
            this.calendarEventsBindingSource.DataSource = this.organizerDataSet;
            // 
            // concernsBindingSource
            // 
            this.concernsBindingSource.DataMember = "Concerns";
            this.concernsBindingSource.DataSource = this.organizerDataSet;
            // 
            // schedulePrintDocument
            // 
            this.schedulePrintDocument.Schedule = this.schedule;
            // 
            // gridEXPrintDocument
            // 
            this.gridEXPrintDocument.GridEX = this.contactsGrid;
            // 
            // gridExporter
            // 
            this.gridExporter.GridEX = this.contactsGrid;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1200, 760);
            this.Controls.Add(this.TopRebar1);
            this.Controls.Add(this.ribbon);
            this.Controls.Add(this.statusBar);
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(800, 560);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Organizer";
            this.Activated += new System.EventHandler(this.MainForm_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.Shown += new System.EventHandler(this.MainForm_Shown);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.MainForm_HelpRequested);
            this.InputLanguageChanged += new System.Windows.Forms.InputLanguageChangedEventHandler(this.MainForm_InputLanguageChanged);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.MainForm_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.panelManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.schedule)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calendar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commandManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BottomRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TopRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.menuBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toolBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.organizerDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.contactsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.notesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.departmentsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.employeesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calendarEventsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.concernsBindingSource)).EndInit();
            this.TopRebar1.ResumeLayout(false);
            this.contactsNavigationPanelContainer.ResumeLayout(false);
            this.calendarNavigationPanelContainer.ResumeLayout(false);
            this.calendarNavigationUpperPanel.ResumeLayout(false);
            this.calendarNavigationPanel2Container.ResumeLayout(false);
            this.notesNavigationPanelContainer.ResumeLayout(false);
            this.departmentsEmployeesNavigationPanelContainer.ResumeLayout(false);
            this.contactsPanelContainer.ResumeLayout(false);
            this.mainCalendarPanelContainer.ResumeLayout(false);
            this.calendarSearchPanelContainer.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.calendarEventUpperPanelContainer.ResumeLayout(false);
            this.subjectPanel.ResumeLayout(false);
            this.calendarEventLowerPanelContainer.ResumeLayout(false);
            this.notesPanelContainer.ResumeLayout(false);
            this.departmentsEmployeesPanelContainer.ResumeLayout(false);
            this.helpPanelContainer.ResumeLayout(false);
            this.helpPanelContainer.PerformLayout();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            this.uiGroupBox2.ResumeLayout(false);
            this.uiGroupBox2.PerformLayout();
            this.uiGroupBox3.ResumeLayout(false);
            this.uiGroupBox3.PerformLayout();
            this.uiGroupBox4.ResumeLayout(false);
            this.uiGroupBox4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
