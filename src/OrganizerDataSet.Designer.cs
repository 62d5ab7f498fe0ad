#pragma warning disable 1591
namespace Organizer {
    using System;
    using System.Data;

/// <summary>
/// The typed DataSet of the Organizer: the ten tables of the database with their keys, the
/// relations between them and typed rows. New rows get negative temporary IDs
/// (AutoIncrementSeed -1, Step -1); the relations cascade the ID the database assigns on save
/// to the child rows. Typed getters return "" (strings) or the type's default on DBNull.
/// </summary>
[global::System.Serializable()]
[global::System.ComponentModel.DesignerCategoryAttribute("code")]
[global::System.ComponentModel.ToolboxItem(true)]
[global::System.Xml.Serialization.XmlRootAttribute("OrganizerDataSet")]
[global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
public partial class OrganizerDataSet : DataSet {

    #region Tables

    private ContactsDataTable tableContacts;
    private EmployeesDataTable tableEmployees;
    private DepartmentsDataTable tableDepartments;
    private NotesDataTable tableNotes;
    private ConcernsDataTable tableConcerns;
    private CalendarEventsDataTable tableCalendarEvents;
    private CalendarEventCategoriesDataTable tableCalendarEventCategories;
    private ParticipationsDataTable tableParticipations;
    private ContactFilesDataTable tableContactFiles;
    private SettingsDataTable tableSettings;

    public ContactsDataTable Contacts { get { return tableContacts; } }
    public EmployeesDataTable Employees { get { return tableEmployees; } }
    public DepartmentsDataTable Departments { get { return tableDepartments; } }
    public NotesDataTable Notes { get { return tableNotes; } }
    public ConcernsDataTable Concerns { get { return tableConcerns; } }
    public CalendarEventsDataTable CalendarEvents { get { return tableCalendarEvents; } }
    public CalendarEventCategoriesDataTable CalendarEventCategories { get { return tableCalendarEventCategories; } }
    public ParticipationsDataTable Participations { get { return tableParticipations; } }
    public ContactFilesDataTable ContactFiles { get { return tableContactFiles; } }
    public SettingsDataTable Settings { get { return tableSettings; } }

    #endregion

    #region Constructor

    public OrganizerDataSet() {
        BeginInit();
        InitClass();
        EndInit();
    }

    /// <summary>
    /// Adds the tables, the relations (parent → child) and the columns the grids read from the
    /// parent note. All relations cascade updates and deletes, except that deleting a category
    /// sets the category of its events to NULL (the default category).
    /// </summary>
    private void InitClass() {
        DataSetName = "OrganizerDataSet";
        Tables.Add(tableContacts = new ContactsDataTable());
        Tables.Add(tableEmployees = new EmployeesDataTable());
        Tables.Add(tableDepartments = new DepartmentsDataTable());
        Tables.Add(tableNotes = new NotesDataTable());
        Tables.Add(tableConcerns = new ConcernsDataTable());
        Tables.Add(tableCalendarEvents = new CalendarEventsDataTable());
        Tables.Add(tableCalendarEventCategories = new CalendarEventCategoriesDataTable());
        Tables.Add(tableParticipations = new ParticipationsDataTable());
        Tables.Add(tableContactFiles = new ContactFilesDataTable());
        Tables.Add(tableSettings = new SettingsDataTable());

        AddRelation("NotesConcerns", tableNotes, tableConcerns, "NoteID", Rule.Cascade);
        AddRelation("DepartmentsConcerns", tableDepartments, tableConcerns, "DepartmentID", Rule.Cascade);
        AddRelation("DepartmentsEmployees", tableDepartments, tableEmployees, "DepartmentID", Rule.Cascade);
        AddRelation("EmployeesCalendarEvents", tableEmployees, tableCalendarEvents, "EmployeeID", Rule.Cascade);
        AddRelation("CalendarEventCategoriesCalendarEvents", tableCalendarEventCategories, tableCalendarEvents, "CalendarEventCategoryID", Rule.SetNull);
        AddRelation("CalendarEventsParticipations", tableCalendarEvents, tableParticipations, "CalendarEventID", Rule.Cascade);
        AddRelation("EmployeesParticipations", tableEmployees, tableParticipations, "EmployeeID", Rule.Cascade);
        AddRelation("ContactsParticipations", tableContacts, tableParticipations, "ContactID", Rule.Cascade);
        AddRelation("ContactsContactFiles", tableContacts, tableContactFiles, "ContactID", Rule.Cascade);

        // These expressions name a relation, so they are set only once the relation exists.
        tableConcerns.Columns["Note"].Expression = "Parent(NotesConcerns).Note";
        tableConcerns.Columns["NoteImportance"].Expression = "Parent(NotesConcerns).Importance";
    }

    private void AddRelation(string name, DataTable parent, DataTable child, string column, Rule deleteRule) {
        DataRelation relation = new DataRelation(name, parent.Columns[column], child.Columns[column], true);
        Relations.Add(relation);
        relation.ChildKeyConstraint.UpdateRule = Rule.Cascade;
        relation.ChildKeyConstraint.DeleteRule = deleteRule;
        relation.ChildKeyConstraint.AcceptRejectRule = AcceptRejectRule.None;
    }

    #endregion

    #region Base classes

    /// <summary>
    /// Base of the typed tables: column building, the typed indexer, Count, and the row type
    /// that DataTable.Select uses for its result array, so that it can be cast to XRow[].
    /// </summary>
    public abstract class OrganizerDataTable<TRow> : TypedTableBase<TRow> where TRow : DataRow {

        protected OrganizerDataTable(string tableName) {
            TableName = tableName;
            BeginInit();
            InitClass();
            EndInit();
        }

        /// <summary>Adds the table's columns.</summary>
        protected abstract void InitClass();

        public int Count { get { return Rows.Count; } }

        public TRow this[int index] { get { return (TRow)Rows[index]; } }

        protected override Type GetRowType() {
            return typeof(TRow);
        }

        protected override DataTable CreateInstance() {
            return (DataTable)Activator.CreateInstance(GetType());
        }

        /// <summary>Adds an autonumber primary key column (negative temporary IDs).</summary>
        protected void AddKey(string name) {
            DataColumn column = AddColumns(typeof(int), name);
            column.AutoIncrement = true;
            column.AutoIncrementSeed = -1;
            column.AutoIncrementStep = -1;
            column.AllowDBNull = false;
            PrimaryKey = new DataColumn[] { column };
        }

        /// <summary>Adds columns of one type and returns the last one.</summary>
        protected DataColumn AddColumns(Type type, params string[] names) {
            DataColumn column = null;
            foreach (string name in names) {
                column = Columns.Add(name, type);
            }
            return column;
        }

        /// <summary>Adds columns of one type with a default value for new rows.</summary>
        protected void AddDefaultColumns(Type type, object defaultValue, params string[] names) {
            foreach (string name in names) {
                AddColumns(type, name).DefaultValue = defaultValue;
            }
        }
    }

    /// <summary>
    /// Base of the typed rows: typed getters that return "" for strings and the type's default
    /// for other types when the value is DBNull, and a setter that stores null as DBNull.
    /// </summary>
    public abstract class OrganizerDataRow : DataRow {

        protected OrganizerDataRow(DataRowBuilder rb) : base(rb) {
        }

        protected T Get<T>(string column) {
            object value = this[column];
            if (value == DBNull.Value) {
                return typeof(T) == typeof(string) ? (T)(object)"" : default(T);
            }
            return (T)value;
        }

        protected void Set(string column, object value) {
            this[column] = value ?? DBNull.Value;
        }
    }

    #endregion

    #region Contacts

    public partial class ContactsDataTable : OrganizerDataTable<ContactsRow> {
        public ContactsDataTable() : base("Contacts") {
        }

        protected override void InitClass() {
            AddKey("ContactID");
            AddColumns(typeof(string), "FirstName", "MiddleName", "LastName", "Occupation", "CompanyName", "Department",
                "Category", "DOY", "PersonalEmail", "WorkEmail", "HomeAddress", "HomePostCode", "HomeCity", "HomePhone",
                "WorkAddress", "WorkPostCode", "WorkCity", "WorkPhone", "WorkFax", "Mobile");
            AddColumns(typeof(byte[]), "Photo");
            AddColumns(typeof(string), "FullName").Expression = "Trim(IsNull(LastName, '') + ' ' + IsNull(FirstName, ''))";
        }

        protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new ContactsRow(builder); }
        public ContactsRow NewContactsRow() { return (ContactsRow)NewRow(); }
        public void AddContactsRow(ContactsRow row) { Rows.Add(row); }
        public ContactsRow FindByContactID(int contactID) { return (ContactsRow)Rows.Find(contactID); }
    }

    public partial class ContactsRow : OrganizerDataRow {
        internal ContactsRow(DataRowBuilder rb) : base(rb) {
        }

        public int ContactID { get { return Get<int>("ContactID"); } set { Set("ContactID", value); } }
        public string FirstName { get { return Get<string>("FirstName"); } set { Set("FirstName", value); } }
        public string MiddleName { get { return Get<string>("MiddleName"); } set { Set("MiddleName", value); } }
        public string LastName { get { return Get<string>("LastName"); } set { Set("LastName", value); } }
        public string FullName { get { return Get<string>("FullName"); } }
        public string Occupation { get { return Get<string>("Occupation"); } set { Set("Occupation", value); } }
        public string CompanyName { get { return Get<string>("CompanyName"); } set { Set("CompanyName", value); } }
        public string Department { get { return Get<string>("Department"); } set { Set("Department", value); } }
        public string Category { get { return Get<string>("Category"); } set { Set("Category", value); } }
        public string DOY { get { return Get<string>("DOY"); } set { Set("DOY", value); } }
        public string PersonalEmail { get { return Get<string>("PersonalEmail"); } set { Set("PersonalEmail", value); } }
        public string WorkEmail { get { return Get<string>("WorkEmail"); } set { Set("WorkEmail", value); } }
        public string HomeAddress { get { return Get<string>("HomeAddress"); } set { Set("HomeAddress", value); } }
        public string HomePostCode { get { return Get<string>("HomePostCode"); } set { Set("HomePostCode", value); } }
        public string HomeCity { get { return Get<string>("HomeCity"); } set { Set("HomeCity", value); } }
        public string HomePhone { get { return Get<string>("HomePhone"); } set { Set("HomePhone", value); } }
        public string WorkAddress { get { return Get<string>("WorkAddress"); } set { Set("WorkAddress", value); } }
        public string WorkPostCode { get { return Get<string>("WorkPostCode"); } set { Set("WorkPostCode", value); } }
        public string WorkCity { get { return Get<string>("WorkCity"); } set { Set("WorkCity", value); } }
        public string WorkPhone { get { return Get<string>("WorkPhone"); } set { Set("WorkPhone", value); } }
        public string WorkFax { get { return Get<string>("WorkFax"); } set { Set("WorkFax", value); } }
        public string Mobile { get { return Get<string>("Mobile"); } set { Set("Mobile", value); } }
        public byte[] Photo { get { return Get<byte[]>("Photo"); } set { Set("Photo", value); } }
        public bool IsPhotoNull() { return IsNull("Photo"); }
    }

    #endregion

    #region Employees

    public partial class EmployeesDataTable : OrganizerDataTable<EmployeesRow> {
        public EmployeesDataTable() : base("Employees") {
        }

        protected override void InitClass() {
            AddKey("EmployeeID");
            AddColumns(typeof(int), "DepartmentID");
            AddDefaultColumns(typeof(bool), false, "HasCalendar");
            AddColumns(typeof(string), "FirstName", "LastName", "FatherName", "Email", "Category", "EducationLevel", "Studies",
                "Contract", "Speciality", "FamilyState", "Nationality", "DOY", "AFM", "WorkPhone", "WorkFax", "HomeRegion",
                "HomeCity", "HomePhone", "HomeAddress", "HomePostalCode", "Mobile", "BirthPlace", "IdentityNumber",
                "IdentityReleaseOffice", "Children", "PreviousEmployment", "Note");
            AddColumns(typeof(DateTime), "CreationDate", "LastModificationDate", "BirthDate", "HireDate", "FireDate", "IdentityReleaseDate");
            AddDefaultColumns(typeof(byte), (byte)0, "Sex");
            AddColumns(typeof(decimal), "Salary");
            AddColumns(typeof(byte[]), "Photo");
            AddColumns(typeof(string), "FullName").Expression = "Trim(IsNull(LastName, '') + ' ' + IsNull(FirstName, ''))";
        }

        protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new EmployeesRow(builder); }
        public EmployeesRow NewEmployeesRow() { return (EmployeesRow)NewRow(); }
        public void AddEmployeesRow(EmployeesRow row) { Rows.Add(row); }
        public EmployeesRow FindByEmployeeID(int employeeID) { return (EmployeesRow)Rows.Find(employeeID); }
    }

    public partial class EmployeesRow : OrganizerDataRow {
        internal EmployeesRow(DataRowBuilder rb) : base(rb) {
        }

        public int EmployeeID { get { return Get<int>("EmployeeID"); } set { Set("EmployeeID", value); } }
        public int DepartmentID { get { return Get<int>("DepartmentID"); } set { Set("DepartmentID", value); } }
        public bool HasCalendar { get { return Get<bool>("HasCalendar"); } set { Set("HasCalendar", value); } }
        public string FirstName { get { return Get<string>("FirstName"); } set { Set("FirstName", value); } }
        public string LastName { get { return Get<string>("LastName"); } set { Set("LastName", value); } }
        public string FatherName { get { return Get<string>("FatherName"); } set { Set("FatherName", value); } }
        public string FullName { get { return Get<string>("FullName"); } }
        public string Email { get { return Get<string>("Email"); } set { Set("Email", value); } }
        public string Category { get { return Get<string>("Category"); } set { Set("Category", value); } }
        public string EducationLevel { get { return Get<string>("EducationLevel"); } set { Set("EducationLevel", value); } }
        public string Studies { get { return Get<string>("Studies"); } set { Set("Studies", value); } }
        public string Contract { get { return Get<string>("Contract"); } set { Set("Contract", value); } }
        public string Speciality { get { return Get<string>("Speciality"); } set { Set("Speciality", value); } }
        public string FamilyState { get { return Get<string>("FamilyState"); } set { Set("FamilyState", value); } }
        public string Nationality { get { return Get<string>("Nationality"); } set { Set("Nationality", value); } }
        public string DOY { get { return Get<string>("DOY"); } set { Set("DOY", value); } }
        public string AFM { get { return Get<string>("AFM"); } set { Set("AFM", value); } }
        public string WorkPhone { get { return Get<string>("WorkPhone"); } set { Set("WorkPhone", value); } }
        public string WorkFax { get { return Get<string>("WorkFax"); } set { Set("WorkFax", value); } }
        public string HomeRegion { get { return Get<string>("HomeRegion"); } set { Set("HomeRegion", value); } }
        public string HomeCity { get { return Get<string>("HomeCity"); } set { Set("HomeCity", value); } }
        public string HomePhone { get { return Get<string>("HomePhone"); } set { Set("HomePhone", value); } }
        public string HomeAddress { get { return Get<string>("HomeAddress"); } set { Set("HomeAddress", value); } }
        public string HomePostalCode { get { return Get<string>("HomePostalCode"); } set { Set("HomePostalCode", value); } }
        public string Mobile { get { return Get<string>("Mobile"); } set { Set("Mobile", value); } }
        public string BirthPlace { get { return Get<string>("BirthPlace"); } set { Set("BirthPlace", value); } }
        public string IdentityNumber { get { return Get<string>("IdentityNumber"); } set { Set("IdentityNumber", value); } }
        public string IdentityReleaseOffice { get { return Get<string>("IdentityReleaseOffice"); } set { Set("IdentityReleaseOffice", value); } }
        public string Children { get { return Get<string>("Children"); } set { Set("Children", value); } }
        public string PreviousEmployment { get { return Get<string>("PreviousEmployment"); } set { Set("PreviousEmployment", value); } }
        public string Note { get { return Get<string>("Note"); } set { Set("Note", value); } }
        public DateTime CreationDate { get { return Get<DateTime>("CreationDate"); } set { Set("CreationDate", value); } }
        public DateTime LastModificationDate { get { return Get<DateTime>("LastModificationDate"); } set { Set("LastModificationDate", value); } }
        public DateTime BirthDate { get { return Get<DateTime>("BirthDate"); } set { Set("BirthDate", value); } }
        public DateTime HireDate { get { return Get<DateTime>("HireDate"); } set { Set("HireDate", value); } }
        public DateTime FireDate { get { return Get<DateTime>("FireDate"); } set { Set("FireDate", value); } }
        public DateTime IdentityReleaseDate { get { return Get<DateTime>("IdentityReleaseDate"); } set { Set("IdentityReleaseDate", value); } }
        public byte Sex { get { return Get<byte>("Sex"); } set { Set("Sex", value); } }
        public decimal Salary { get { return Get<decimal>("Salary"); } set { Set("Salary", value); } }
        public byte[] Photo { get { return Get<byte[]>("Photo"); } set { Set("Photo", value); } }
        public bool IsCreationDateNull() { return IsNull("CreationDate"); }
        public bool IsPhotoNull() { return IsNull("Photo"); }
    }

    #endregion

    #region Departments

    public partial class DepartmentsDataTable : OrganizerDataTable<DepartmentsRow> {
        public DepartmentsDataTable() : base("Departments") {
        }

        protected override void InitClass() {
            AddKey("DepartmentID");
            AddColumns(typeof(string), "Name", "Region", "City");
        }

        protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new DepartmentsRow(builder); }
        public DepartmentsRow NewDepartmentsRow() { return (DepartmentsRow)NewRow(); }
        public void AddDepartmentsRow(DepartmentsRow row) { Rows.Add(row); }
        public DepartmentsRow FindByDepartmentID(int departmentID) { return (DepartmentsRow)Rows.Find(departmentID); }
    }

    public partial class DepartmentsRow : OrganizerDataRow {
        internal DepartmentsRow(DataRowBuilder rb) : base(rb) {
        }

        public int DepartmentID { get { return Get<int>("DepartmentID"); } set { Set("DepartmentID", value); } }
        public string Name { get { return Get<string>("Name"); } set { Set("Name", value); } }
        public string Region { get { return Get<string>("Region"); } set { Set("Region", value); } }
        public string City { get { return Get<string>("City"); } set { Set("City", value); } }
    }

    #endregion

    #region Notes

    public partial class NotesDataTable : OrganizerDataTable<NotesRow> {
        public NotesDataTable() : base("Notes") {
        }

        protected override void InitClass() {
            AddKey("NoteID");
            AddColumns(typeof(string), "Note");
            AddColumns(typeof(DateTime), "CreationDate", "LastModificationDate");
            AddDefaultColumns(typeof(int), 0, "Importance");
        }

        protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new NotesRow(builder); }
        public NotesRow NewNotesRow() { return (NotesRow)NewRow(); }
        public void AddNotesRow(NotesRow row) { Rows.Add(row); }
        public NotesRow FindByNoteID(int noteID) { return (NotesRow)Rows.Find(noteID); }
    }

    public partial class NotesRow : OrganizerDataRow {
        internal NotesRow(DataRowBuilder rb) : base(rb) {
        }

        public int NoteID { get { return Get<int>("NoteID"); } set { Set("NoteID", value); } }
        public string Note { get { return Get<string>("Note"); } set { Set("Note", value); } }
        public DateTime CreationDate { get { return Get<DateTime>("CreationDate"); } set { Set("CreationDate", value); } }
        public DateTime LastModificationDate { get { return Get<DateTime>("LastModificationDate"); } set { Set("LastModificationDate", value); } }
        public int Importance { get { return Get<int>("Importance"); } set { Set("Importance", value); } }
        public bool IsCreationDateNull() { return IsNull("CreationDate"); }
    }

    #endregion

    #region Concerns

    /// <summary>
    /// Links a note to a department; the key is (DepartmentID, NoteID). Note and
    /// NoteImportance are read from the parent note (their expressions are set by the DataSet).
    /// </summary>
    public partial class ConcernsDataTable : OrganizerDataTable<ConcernsRow> {
        public ConcernsDataTable() : base("Concerns") {
        }

        protected override void InitClass() {
            DataColumn departmentID = AddColumns(typeof(int), "DepartmentID");
            DataColumn noteID = AddColumns(typeof(int), "NoteID");
            PrimaryKey = new DataColumn[] { departmentID, noteID };
            AddColumns(typeof(string), "Note");
            AddColumns(typeof(int), "NoteImportance");
        }

        protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new ConcernsRow(builder); }
        public ConcernsRow NewConcernsRow() { return (ConcernsRow)NewRow(); }
        public void AddConcernsRow(ConcernsRow row) { Rows.Add(row); }
        public ConcernsRow FindByDepartmentIDNoteID(int departmentID, int noteID) { return (ConcernsRow)Rows.Find(new object[] { departmentID, noteID }); }
    }

    public partial class ConcernsRow : OrganizerDataRow {
        internal ConcernsRow(DataRowBuilder rb) : base(rb) {
        }

        public int DepartmentID { get { return Get<int>("DepartmentID"); } set { Set("DepartmentID", value); } }
        public int NoteID { get { return Get<int>("NoteID"); } set { Set("NoteID", value); } }
        public string Note { get { return Get<string>("Note"); } }
        public int NoteImportance { get { return Get<int>("NoteImportance"); } }
    }

    #endregion

    #region CalendarEvents

    /// <summary>
    /// The calendar events, one owner (EmployeeID) each. A NULL category means the default
    /// category 1. RecurrencePattern holds the recurrence of a recurring event as text;
    /// HasReminder and ReminderInterval (minutes before the start) hold its reminder.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
    public partial class CalendarEventsDataTable : OrganizerDataTable<CalendarEventsRow>
    {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        public CalendarEventsDataTable() : base("CalendarEvents") {
        }

        protected override void InitClass() {
            AddKey("CalendarEventID");
            AddColumns(typeof(int), "CalendarEventCategoryID", "EmployeeID");
            AddColumns(typeof(DateTime), "StartDate", "EndDate");
            AddColumns(typeof(string), "Subject", "Description", "RecurrencePatternGUID", "RecurrencePattern");
            AddDefaultColumns(typeof(bool), false, "HasReminder");
            AddColumns(typeof(int), "ReminderInterval");
        }

        protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new CalendarEventsRow(builder); }
        public CalendarEventsRow NewCalendarEventsRow() { return (CalendarEventsRow)NewRow(); }
        public void AddCalendarEventsRow(CalendarEventsRow row) { Rows.Add(row); }
        public CalendarEventsRow FindByCalendarEventID(int calendarEventID) { return (CalendarEventsRow)Rows.Find(calendarEventID); }
    }

    public partial class CalendarEventsRow : OrganizerDataRow {
        internal CalendarEventsRow(DataRowBuilder rb) : base(rb) {
        }

        public int CalendarEventID { get { return Get<int>("CalendarEventID"); } set { Set("CalendarEventID", value); } }
        public int CalendarEventCategoryID { get { return Get<int>("CalendarEventCategoryID"); } set { Set("CalendarEventCategoryID", value); } }
        public int EmployeeID { get { return Get<int>("EmployeeID"); } set { Set("EmployeeID", value); } }
        public DateTime StartDate { get { return Get<DateTime>("StartDate"); } set { Set("StartDate", value); } }
        public DateTime EndDate { get { return Get<DateTime>("EndDate"); } set { Set("EndDate", value); } }
        public string Subject { get { return Get<string>("Subject"); } set { Set("Subject", value); } }
        public string Description { get { return Get<string>("Description"); } set { Set("Description", value); } }
        public string RecurrencePatternGUID { get { return Get<string>("RecurrencePatternGUID"); } set { Set("RecurrencePatternGUID", value); } }
        public string RecurrencePattern { get { return Get<string>("RecurrencePattern"); } set { Set("RecurrencePattern", value); } }
        public bool HasReminder { get { return Get<bool>("HasReminder"); } set { Set("HasReminder", value); } }
        public int ReminderInterval { get { return Get<int>("ReminderInterval"); } set { Set("ReminderInterval", value); } }
        public bool IsCalendarEventCategoryIDNull() { return IsNull("CalendarEventCategoryID"); }
    }

    #endregion

    #region CalendarEventCategories

    /// <summary>
    /// The event categories. Category 1 is the default one. Colours are text holding a signed
    /// ARGB integer; new rows start black on white.
    /// </summary>
    public partial class CalendarEventCategoriesDataTable : OrganizerDataTable<CalendarEventCategoriesRow> {
        public CalendarEventCategoriesDataTable() : base("CalendarEventCategories") {
        }

        protected override void InitClass() {
            AddKey("CalendarEventCategoryID");
            AddColumns(typeof(string), "CategoryName");
            AddDefaultColumns(typeof(string), "-1", "BackgroundColor");
            AddDefaultColumns(typeof(string), "-16777216", "TextColor", "BorderColor");
            AddDefaultColumns(typeof(bool), false, "FontBold", "FontItalic", "FontStrikeout", "FontUnderline");
            AddColumns(typeof(byte[]), "Icon");
        }

        protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new CalendarEventCategoriesRow(builder); }
        public CalendarEventCategoriesRow NewCalendarEventCategoriesRow() { return (CalendarEventCategoriesRow)NewRow(); }
        public void AddCalendarEventCategoriesRow(CalendarEventCategoriesRow row) { Rows.Add(row); }
        public CalendarEventCategoriesRow FindByCalendarEventCategoryID(int calendarEventCategoryID) { return (CalendarEventCategoriesRow)Rows.Find(calendarEventCategoryID); }
    }

    public partial class CalendarEventCategoriesRow : OrganizerDataRow {
        internal CalendarEventCategoriesRow(DataRowBuilder rb) : base(rb) {
        }

        public int CalendarEventCategoryID { get { return Get<int>("CalendarEventCategoryID"); } set { Set("CalendarEventCategoryID", value); } }
        public string CategoryName { get { return Get<string>("CategoryName"); } set { Set("CategoryName", value); } }
        public string BackgroundColor { get { return Get<string>("BackgroundColor"); } set { Set("BackgroundColor", value); } }
        public string TextColor { get { return Get<string>("TextColor"); } set { Set("TextColor", value); } }
        public string BorderColor { get { return Get<string>("BorderColor"); } set { Set("BorderColor", value); } }
        public bool FontBold { get { return Get<bool>("FontBold"); } set { Set("FontBold", value); } }
        public bool FontItalic { get { return Get<bool>("FontItalic"); } set { Set("FontItalic", value); } }
        public bool FontStrikeout { get { return Get<bool>("FontStrikeout"); } set { Set("FontStrikeout", value); } }
        public bool FontUnderline { get { return Get<bool>("FontUnderline"); } set { Set("FontUnderline", value); } }
        public byte[] Icon { get { return Get<byte[]>("Icon"); } set { Set("Icon", value); } }
        public bool IsIconNull() { return IsNull("Icon"); }
    }

    #endregion

    #region Participations

    /// <summary>A contact or an employee taking part in a calendar event.</summary>
    public partial class ParticipationsDataTable : OrganizerDataTable<ParticipationsRow> {
        public ParticipationsDataTable() : base("Participations") {
        }

        protected override void InitClass() {
            AddKey("ParticipationID");
            AddColumns(typeof(int), "CalendarEventID", "ContactID", "EmployeeID");
        }

        protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new ParticipationsRow(builder); }
        public ParticipationsRow NewParticipationsRow() { return (ParticipationsRow)NewRow(); }
        public void AddParticipationsRow(ParticipationsRow row) { Rows.Add(row); }
        public ParticipationsRow FindByParticipationID(int participationID) { return (ParticipationsRow)Rows.Find(participationID); }
    }

    public partial class ParticipationsRow : OrganizerDataRow {
        internal ParticipationsRow(DataRowBuilder rb) : base(rb) {
        }

        public int ParticipationID { get { return Get<int>("ParticipationID"); } set { Set("ParticipationID", value); } }
        public int CalendarEventID { get { return Get<int>("CalendarEventID"); } set { Set("CalendarEventID", value); } }
        public int ContactID { get { return Get<int>("ContactID"); } set { Set("ContactID", value); } }
        public int EmployeeID { get { return Get<int>("EmployeeID"); } set { Set("EmployeeID", value); } }
        public bool IsContactIDNull() { return IsNull("ContactID"); }
        public bool IsEmployeeIDNull() { return IsNull("EmployeeID"); }
    }

    #endregion

    #region ContactFiles

    /// <summary>Files kept with a contact. The content (File) is read separately by ID.</summary>
    public partial class ContactFilesDataTable : OrganizerDataTable<ContactFilesRow> {
        public ContactFilesDataTable() : base("ContactFiles") {
        }

        protected override void InitClass() {
            AddKey("ContactFileID");
            AddColumns(typeof(int), "ContactID");
            AddColumns(typeof(string), "FileName");
            AddColumns(typeof(byte[]), "File");
        }

        protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new ContactFilesRow(builder); }
        public ContactFilesRow NewContactFilesRow() { return (ContactFilesRow)NewRow(); }
        public void AddContactFilesRow(ContactFilesRow row) { Rows.Add(row); }
        public ContactFilesRow FindByContactFileID(int contactFileID) { return (ContactFilesRow)Rows.Find(contactFileID); }
    }

    public partial class ContactFilesRow : OrganizerDataRow {
        internal ContactFilesRow(DataRowBuilder rb) : base(rb) {
        }

        public int ContactFileID { get { return Get<int>("ContactFileID"); } set { Set("ContactFileID", value); } }
        public int ContactID { get { return Get<int>("ContactID"); } set { Set("ContactID", value); } }
        public string FileName { get { return Get<string>("FileName"); } set { Set("FileName", value); } }
        public byte[] File { get { return Get<byte[]>("File"); } set { Set("File", value); } }
        public bool IsFileNull() { return IsNull("File"); }
    }

    #endregion

    #region Settings

    /// <summary>Kept for the accept/reject calls on it; it has no columns and no adapter.</summary>
    public partial class SettingsDataTable : OrganizerDataTable<SettingsRow> {
        public SettingsDataTable() : base("Settings") {
        }

        protected override void InitClass() {
        }

        protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new SettingsRow(builder); }
    }

    public partial class SettingsRow : OrganizerDataRow {
        internal SettingsRow(DataRowBuilder rb) : base(rb) {
        }
    }

    #endregion
}
}
#pragma warning restore 1591
