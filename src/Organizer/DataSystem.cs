/*
 * Keeps one shared in-memory OrganizerDataSet and one OleDb connection to a Jet database file. It
 * loads the tables from that file into the set and writes pending changes back in a single
 * transaction. The static constructor points the connection at the database file and hands it to
 * the nine table adapters. GetAllData then fills the tables, and Update sends deletes, adds and
 * edits in a fixed order: rows that others point to are deleted after those others and added
 * before them. The nested classes read the loaded tables to build sorted, duplicate-free lookup
 * lists, and run count or file queries against the database. Those queries open the shared
 * connection only when it is closed and close it only when they opened it.
 */
#pragma warning disable 1591

namespace Organizer {
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.OleDb;
    using System.Windows.Forms;
    using Organizer.Properties;
    
    
    /// <summary>
    /// All state is static, so every caller in the process shares one data set, one connection and
    /// one set of adapters. The static constructor wires them together before first use.
    /// </summary>
    internal class DataSystem {
        /// <summary>
        /// Working copy of the tables the program loads. GetAllData fills it, Update writes its
        /// pending changes, and the lookup helpers read its current rows.
        /// </summary>
        private static OrganizerDataSet dataSet = new OrganizerDataSet();

        /// <summary>
        /// One adapter per database table. None of them holds a table of its own; each is handed
        /// the matching table of dataSet, or an array of its rows, at call time.
        /// </summary>
        private static Organizer.OrganizerDataSetTableAdapters.ContactsTableAdapter contactsTA = new Organizer.OrganizerDataSetTableAdapters.ContactsTableAdapter();

        private static Organizer.OrganizerDataSetTableAdapters.NotesTableAdapter notesTA = new Organizer.OrganizerDataSetTableAdapters.NotesTableAdapter();

        private static Organizer.OrganizerDataSetTableAdapters.CalendarEventCategoriesTableAdapter calendarEventCategoriesTA = new Organizer.OrganizerDataSetTableAdapters.CalendarEventCategoriesTableAdapter();

        private static Organizer.OrganizerDataSetTableAdapters.CalendarEventsTableAdapter calendarEventsTA = new Organizer.OrganizerDataSetTableAdapters.CalendarEventsTableAdapter();

        private static Organizer.OrganizerDataSetTableAdapters.ParticipationsTableAdapter participationsTA = new Organizer.OrganizerDataSetTableAdapters.ParticipationsTableAdapter();

        private static Organizer.OrganizerDataSetTableAdapters.EmployeesTableAdapter employeesTA = new Organizer.OrganizerDataSetTableAdapters.EmployeesTableAdapter();

        private static Organizer.OrganizerDataSetTableAdapters.DepartmentsTableAdapter departmentsTA = new Organizer.OrganizerDataSetTableAdapters.DepartmentsTableAdapter();

        private static Organizer.OrganizerDataSetTableAdapters.ConcernsTableAdapter concernsTA = new Organizer.OrganizerDataSetTableAdapters.ConcernsTableAdapter();

        private static Organizer.OrganizerDataSetTableAdapters.ContactFilesTableAdapter contactFilesTA = new Organizer.OrganizerDataSetTableAdapters.ContactFilesTableAdapter();

        /// <summary>
        /// Built from the application setting first, but the static constructor then overwrites its
        /// connection string with one that points at the local database file.
        /// </summary>
        private static OleDbConnection connection = new OleDbConnection(Organizer.Properties.Settings.Default.OrganizerDataConnectionString);

        /// <summary>
        /// Set by Update for the current save and left pointing at it afterwards. After Commit or
        /// Rollback its Connection property becomes null, and the catch blocks test exactly that,
        /// so a committed transaction is not rolled back.
        /// </summary>
        private static OleDbTransaction transaction = null;

        /// <summary>
        /// If anything here throws, the error is only recorded and the class still initialises.
        /// Adapters after the failing call are then not initialised, so later fills or updates fail
        /// instead.
        /// </summary>
        static DataSystem() {
            try {
                // The directory and the file name are joined with no separator, so
                // Global.DatabaseFilePath has to end with one. The joined path is wrapped in
                // quotes so that spaces in it survive.
                connection.ConnectionString = "Jet OLEDB:Global Partial Bulk Ops=2;Jet OLEDB:Registry Path=;Jet OLEDB:Database Locking Mode=1;Jet OLEDB:Database Password=<database-password>;Data Source=\"" + Global.DatabaseFilePath + Organizer.Properties.Resources.DatabaseFileName + "\";Password=;Jet OLEDB:Engine Type=5;Jet OLEDB:Global Bulk Transactions=1;Provider=\"Microsoft.Jet.OLEDB.4.0\";Jet OLEDB:System database=;Jet OLEDB:SFP=False;Extended Properties=;Mode=Read|Write;Jet OLEDB:New Database Password=;Jet OLEDB:Create System Database=False;Jet OLEDB:Don\'t Copy Locale on Compact=False;Jet OLEDB:Compact Without Replica Repair=False;User ID=Admin;Jet OLEDB:Encrypt Database=False";
                
                // Every adapter gets this same connection object. That lets GetAllData open it
                // once for all fills, and lets Update run every adapter inside one transaction.
                departmentsTA.InitTableAdapter(connection);
                employeesTA.InitTableAdapter(connection);

                contactsTA.InitTableAdapter(connection);
                notesTA.InitTableAdapter(connection);

                calendarEventCategoriesTA.InitTableAdapter(connection);
                calendarEventsTA.InitTableAdapter(connection);
                participationsTA.InitTableAdapter(connection);

                concernsTA.InitTableAdapter(connection);
                contactFilesTA.InitTableAdapter(connection);
            }
            catch (Exception ex) {
                ExceptionHandler.RecordException("DataSystem", "DataSystem", ex);
            }
        }

        public static OleDbConnection Connection {
            get {
                return connection;
            }
            // Assigning a new connection rebinds all nine adapters. Changing only ConnectionString
            // keeps the same object instead, and so needs no rebinding.
            set {
                //Make sure that both the connection and the DataAdapters share the same connection
                connection = value;
                
                contactsTA.Connection = connection;
                notesTA.Connection = connection;

                calendarEventCategoriesTA.Connection = connection;
                participationsTA.Connection = connection;
                
                departmentsTA.Connection = connection;
                contactFilesTA.Connection = connection;
                calendarEventsTA.Connection = connection;

                employeesTA.Connection = connection;
                concernsTA.Connection = connection;
            }
        }

        /// <summary>
        /// Reloads the data set from the database. The connection is opened once and closed in
        /// finally, so an exception from any fill still closes it and then reaches the caller,
        /// leaving the tables filled up to that point.
        /// </summary>
        public static void GetAllData() {
            try {
                try {
                    // Any exception from clearing is swallowed so that the reload still proceeds;
                    // the fills below then add to whatever rows remain.
                    dataSet.Clear();
                }
                catch (Exception) {
                }

                // The fills run on an already open connection, so the adapters keep it open
                // between tables rather than opening and closing it once per table.
                connection.Open();
                
                // Tables are loaded in the same groups as in the static constructor: departments
                // and employees, then the contact tables, then the calendar tables, with concerns
                // last.
                departmentsTA.Fill(dataSet.Departments);
                employeesTA.Fill(dataSet.Employees);

                contactsTA.Fill(dataSet.Contacts);
                contactFilesTA.Fill(dataSet.ContactFiles);
                notesTA.Fill(dataSet.Notes);
                
                calendarEventCategoriesTA.Fill(dataSet.CalendarEventCategories);
                // With reductive loading off, every event and participation is loaded; with it on,
                // only a window around the current schedule date is loaded.
                if (Settings.Default.ReductiveDataEnabled == false) {
                    calendarEventsTA.Fill(dataSet.CalendarEvents);
                    participationsTA.Fill(dataSet.Participations);
                }
                else {
                    // The lower bound moves back by MinCalendarEventsDateFragment months and the
                    // upper bound forward by MaxCalendarEventsDateFragment. For example, a current
                    // date of 15 March with settings 2 and 3 asks for 15 January to 15 June.
                    // DataSet returns the same object as dataSet.
                    calendarEventsTA.PortionFill(DataSet.CalendarEvents, Global.CurrentScheduleDate.AddMonths((-1)*Settings.Default.MinCalendarEventsDateFragment), Global.CurrentScheduleDate.AddMonths(Settings.Default.MaxCalendarEventsDateFragment));
                    participationsTA.PortionFill(DataSet.Participations, Global.CurrentScheduleDate.AddMonths((-1)*Settings.Default.MinCalendarEventsDateFragment), Global.CurrentScheduleDate.AddMonths(Settings.Default.MaxCalendarEventsDateFragment));
                }

                concernsTA.Fill(dataSet.Concerns);
            }
            finally {
                connection.Close();
            }
        }

        /// <summary>
        /// Saves the pending changes of the sent tables in one transaction. Returns true only when
        /// calendar events were deleted, added or modified and the commit succeeded. Tables sent
        /// whole are placed where both their deletes and their inserts fit around the tables that
        /// depend on them. Any failure in the try rolls back, rejects pending edits, sets
        /// Global.NeedsRefresh and surfaces as a CaughtedException.
        /// </summary>
        public static bool Update() {
            bool calendarNotification = false;

            //Converting the entire data set to be saved
            OrganizerDataSet.ParticipationsRow[] deletedParticipationRows = (OrganizerDataSet.ParticipationsRow[])dataSet.Participations.Select("", "", DataViewRowState.Deleted);
            // Rows are picked by state before anything is sent. Each adapter Update accepts the
            // rows it saves, so those rows would no longer show up as Added, Deleted or Modified
            // later in the method.
            OrganizerDataSet.ParticipationsRow[] addedParticipationRows = (OrganizerDataSet.ParticipationsRow[])dataSet.Participations.Select("", "", DataViewRowState.Added);
            OrganizerDataSet.ParticipationsRow[] modifiedParticipationRows = (OrganizerDataSet.ParticipationsRow[])dataSet.Participations.Select("", "", DataViewRowState.ModifiedCurrent);

            OrganizerDataSet.CalendarEventsRow[] deletedEventRows = (OrganizerDataSet.CalendarEventsRow[])dataSet.CalendarEvents.Select("", "", DataViewRowState.Deleted);
            OrganizerDataSet.CalendarEventsRow[] addedEventRows = (OrganizerDataSet.CalendarEventsRow[])dataSet.CalendarEvents.Select("", "", DataViewRowState.Added);
            OrganizerDataSet.CalendarEventsRow[] modifiedEventRows = (OrganizerDataSet.CalendarEventsRow[])dataSet.CalendarEvents.Select("", "", DataViewRowState.ModifiedCurrent);

            OrganizerDataSet.EmployeesRow[] deletedEmployeeRows = (OrganizerDataSet.EmployeesRow[])dataSet.Employees.Select("", "", DataViewRowState.Deleted);
            OrganizerDataSet.EmployeesRow[] addedEmployeeRows = (OrganizerDataSet.EmployeesRow[])dataSet.Employees.Select("", "", DataViewRowState.Added);
            OrganizerDataSet.EmployeesRow[] modifiedEmployeeRows = (OrganizerDataSet.EmployeesRow[])dataSet.Employees.Select("", "", DataViewRowState.ModifiedCurrent);

            OrganizerDataSet.ConcernsRow[] deletedConcernRows = (OrganizerDataSet.ConcernsRow[])dataSet.Concerns.Select("", "", DataViewRowState.Deleted);
            OrganizerDataSet.ConcernsRow[] addedConcernRows = (OrganizerDataSet.ConcernsRow[])dataSet.Concerns.Select("", "", DataViewRowState.Added);
            OrganizerDataSet.ConcernsRow[] modifiedConcernRows = (OrganizerDataSet.ConcernsRow[])dataSet.Concerns.Select("", "", DataViewRowState.ModifiedCurrent);

            OrganizerDataSet.ContactFilesRow[] deletedContactFileRows = (OrganizerDataSet.ContactFilesRow[])dataSet.ContactFiles.Select("", "", DataViewRowState.Deleted);
            OrganizerDataSet.ContactFilesRow[] addedContactFileRows = (OrganizerDataSet.ContactFilesRow[])dataSet.ContactFiles.Select("", "", DataViewRowState.Added);
            OrganizerDataSet.ContactFilesRow[] modifiedContactFileRows = (OrganizerDataSet.ContactFilesRow[])dataSet.ContactFiles.Select("", "", DataViewRowState.ModifiedCurrent);

            // Only deleted categories are collected; their count decides where modified events are
            // sent.
            OrganizerDataSet.CalendarEventCategoriesRow[] deletedCategoryRows = (OrganizerDataSet.CalendarEventCategoriesRow[])dataSet.CalendarEventCategories.Select("", "", DataViewRowState.Deleted);

            // Opened here rather than left to the adapters, so that one transaction can span every
            // Update call below.
            connection.Open();
            transaction = connection.BeginTransaction();

            try {
                // An OleDb command on a connection with a pending transaction must carry that
                // transaction. Every adapter is therefore given it, even one that sends nothing
                // this time.
                employeesTA.Transaction = transaction;
                contactsTA.Transaction = transaction;
                calendarEventsTA.Transaction = transaction;
                calendarEventCategoriesTA.Transaction = transaction;
                notesTA.Transaction = transaction;
                participationsTA.Transaction = transaction;
                departmentsTA.Transaction = transaction;
                concernsTA.Transaction = transaction;
                contactFilesTA.Transaction = transaction;

                //delete contact files
                if (deletedContactFileRows.Length > 0) {
                    contactFilesTA.Update(deletedContactFileRows);
                }
                
                // Deleted participations are sent before the events, contacts and employees they
                // point to.
                if (deletedParticipationRows.Length > 0) { //deal with participations first
                    participationsTA.Update(deletedParticipationRows);
                }

                // Contacts are sent as a whole table, and GetChanges returns null when nothing is
                // pending. Contact deletes thus follow the participation deletes above, and
                // contact inserts precede the contact file and participation inserts below.
                if (dataSet.Contacts.GetChanges() != null) {
                    contactsTA.Update(dataSet.Contacts);
                }

                // Deleted events are sent before the employees they belong to.
                if (deletedEventRows.Length > 0) { //deal with events
                    calendarEventsTA.Update(deletedEventRows);
                }

                // When a category is deleted, modified events are sent before it: the database then
                // sets the category of its events to NULL, which no longer matches their original
                // values.
                if (modifiedEventRows.Length > 0 && deletedCategoryRows.Length > 0) {
                    calendarEventsTA.Update(modifiedEventRows);
                }

                // Categories are sent whole: after deleted events (and modified ones when a
                // category is deleted) and before added events further down.
                if (dataSet.CalendarEventCategories.GetChanges() != null) {
                    calendarEventCategoriesTA.Update(dataSet.CalendarEventCategories);
                }
                
                // Deleted employees are sent before the whole Departments table is updated further
                // down.
                if (deletedEmployeeRows.Length > 0) { //delete employees
                    // Global.NeedsUIRefresh is raised whenever employee or department rows are
                    // sent.
                    employeesTA.Update(deletedEmployeeRows);
                    Global.NeedsUIRefresh = true;
                }

                // Deleted concerns are sent before the departments and notes they point to.
                if (deletedConcernRows.Length > 0) {
                    concernsTA.Update(deletedConcernRows);
                }

                if (dataSet.Departments.GetChanges() != null) {
                    // Departments are sent whole, after the employee and concern deletes and
                    // before the employee and concern inserts. This satisfies both directions of
                    // that dependency in one call.
                    departmentsTA.Update(dataSet.Departments);
                    Global.NeedsUIRefresh = true;
                }

                if (modifiedContactFileRows.Length > 0) {
                    // Modified contact files are sent on their own; their deletes and adds are
                    // handled at the top and near the bottom of the transaction.
                    contactFilesTA.Update(modifiedContactFileRows);
                }

                if (dataSet.Notes.GetChanges() != null) {
                    // Notes are sent whole, after the concern deletes and before the concern
                    // inserts.
                    notesTA.Update(dataSet.Notes);
                }
                
                if (addedEmployeeRows.Length > 0) { //add employees
                    // Employee inserts follow the departments update, and modified employees go
                    // right after them.
                    employeesTA.Update(addedEmployeeRows);
                    Global.NeedsUIRefresh = true;
                }

                if (modifiedEmployeeRows.Length > 0) {
                    employeesTA.Update(modifiedEmployeeRows);
                    Global.NeedsUIRefresh = true;
                }

                if (addedConcernRows.Length > 0) {  //deal with concerns
                    // Concern inserts and edits follow both the departments update and the notes
                    // update.
                    concernsTA.Update(addedConcernRows);
                }

                if (modifiedConcernRows.Length > 0) {
                    concernsTA.Update(modifiedConcernRows);
                }

                if (addedEventRows.Length > 0) { //add calendar events
                    // New events follow the employees and categories updates, and precede the new
                    // participations at the end.
                    calendarEventsTA.Update(addedEventRows);
                }

                if (addedContactFileRows.Length > 0) {
                    // New contact files follow the whole Contacts update above.
                    contactFilesTA.Update(addedContactFileRows);
                }

                // Modified events go here unless a category is deleted in the same save; then they
                // went before the categories, near the top of the transaction.
                if (modifiedEventRows.Length > 0 && deletedCategoryRows.Length == 0) {  //modify calendar events
                    calendarEventsTA.Update(modifiedEventRows);
                }
                
                if (addedParticipationRows.Length > 0) {  //add participations
                    // Participations are added and modified last, after the events, contacts and
                    // employees sent above.
                    participationsTA.Update(addedParticipationRows);
                }

                if (modifiedParticipationRows.Length > 0) {  //modify participations
                    participationsTA.Update(modifiedParticipationRows);
                }

                // Nothing below runs unless every statement above succeeded.
                transaction.Commit();

                // Accepting after the commit marks the remaining pending rows as saved. Settings
                // is accepted too, although no adapter here writes it, so its row states are
                // cleared as well.
                dataSet.CalendarEventCategories.AcceptChanges();
                // CalendarEvents is accepted only when it had changes, which is also the case that
                // makes the method return true.
                if (deletedEventRows.Length > 0 || addedEventRows.Length > 0 || modifiedEventRows.Length > 0) {
                    calendarNotification = true;
                    dataSet.CalendarEvents.AcceptChanges();
                }
                dataSet.Departments.AcceptChanges();
                dataSet.Contacts.AcceptChanges();
                dataSet.Employees.AcceptChanges();
                dataSet.Participations.AcceptChanges();
                dataSet.Notes.AcceptChanges();
                dataSet.Concerns.AcceptChanges();
                dataSet.Settings.AcceptChanges();
                dataSet.ContactFiles.AcceptChanges();

                // The flag is set elsewhere. Here it only triggers a message after a successful
                // save, and finally clears it whether or not the save worked.
                if (Global.EmployeeWithNoCalendarConflict) {
                    MessageBox.Show(Organizer.Properties.Resources.EmployeeWithNoCalendarConflictMessage, Global.AssemblyTitle);
                }
            }
            catch(DBConcurrencyException) {
                // DBConcurrencyException is raised by an adapter when an update or delete affects
                // no rows. Connection is null once the transaction has been committed or rolled
                // back, so an exception thrown after Commit does not attempt a rollback.
                if (transaction != null && transaction.Connection != null) {
                    transaction.Rollback();
                }
                // Pending edits still in the set are discarded, and NeedsRefresh asks for a reload
                // from the database. Rows sent before the failure were already accepted by their
                // adapters.
                dataSet.RejectChanges();
                Global.NeedsRefresh = true;

                throw new CaughtedException(Organizer.Properties.Resources.DatabaseConcurrencyExceptionMessage);
            }
            catch (OleDbException exc) {
                if (transaction != null && transaction.Connection != null) {
                    transaction.Rollback();
                }
                // Errors codes from: http://support.microsoft.com/kb/248642
                if (exc.ErrorCode == -2147467259) {
                    // For this one error code, the provider message and source are shown first and
                    // the in-use message is raised. Any other OleDb error is reported the same way
                    // as a concurrency failure.
                    Global.NeedsRefresh = true;
                    dataSet.RejectChanges();
                    MessageBox.Show(exc.Message + exc.Source);
                    
                    throw new CaughtedException(Organizer.Properties.Resources.DatabaseInUseExceptionMessage);
                }

                dataSet.RejectChanges();
                Global.NeedsRefresh = true;

                throw new CaughtedException(Organizer.Properties.Resources.DatabaseConcurrencyExceptionMessage);
            }
            catch (Exception exc) {
                if (transaction != null && transaction.Connection != null) {
                    transaction.Rollback();
                }
                // Only errors that are neither concurrency nor OleDb errors are logged here; the
                // general message is raised for them.
                ExceptionHandler.RecordException("DataSystem", "Update", exc);
                dataSet.RejectChanges();
                Global.NeedsRefresh = true;

                throw new CaughtedException(Organizer.Properties.Resources.GeneralExceptionMessage);
            }
            finally {
                // Runs on every exit from the try, so the flag is reset and the connection closed
                // whether the save committed or failed.
                Global.EmployeeWithNoCalendarConflict = false;

                connection.Close();
            }

            return calendarNotification;
        }
        
        public static string ConnectionString {
            get { return connection.ConnectionString; }
            // Changes the string on the existing object, so the adapters stay bound to it. The
            // null check covers a Connection property set to null.
            set { if (connection != null) connection.ConnectionString = value; }
        }

        public static OrganizerDataSet DataSet {
            // Replacing the set redirects GetAllData, Update and the lookup helpers to the new
            // object; the adapters are unaffected because they receive tables per call.
            get { return dataSet; }
            set { dataSet = value; }
        }

        /// <summary>
        /// Returns the first value of the first row of DbData as text. On any failure it returns an
        /// empty string, including an empty DbData table, where GetValue throws because Read found
        /// no row.
        /// </summary>
        public static string LoadDatabaseVersion() {
            string databaseVersion = "";

            try {
                OleDbCommand sqlCommand = new OleDbCommand();
                sqlCommand.CommandType = CommandType.Text;
                sqlCommand.CommandText = "SELECT DatabaseVersion FROM DbData;";
                sqlCommand.Connection = connection;

                // Opened without checking its state, so the connection is expected to be closed on
                // entry; finally closes it either way.
                connection.Open();

                OleDbDataReader reader = sqlCommand.ExecuteReader();
                if (reader == null) {
                    throw new Exception("Variable reader=null");
                }
                reader.Read();
                
                databaseVersion = reader.GetValue(0).ToString();
                reader.Close();
            }
            catch (Exception) {
            }
            finally {
                connection.Close();
            }

            return databaseVersion;
        }

        public static class General {

            /// <summary>
            /// Builds one sorted, duplicate-free list of given names from contact first and middle
            /// names and from employee first and father names. Returns null if anything throws.
            /// </summary>
            public static DataTable GetSmallNames() {
                DataTable firstNames, middleNames, employeeFirstNames, fatherNames, smallNames = null;

                try {
                    firstNames = new DataView(dataSet.Contacts, "", "FirstName", DataViewRowState.CurrentRows).ToTable("SmallNames", true, new string[] { "FirstName" });
                    // Each partial table's only column is renamed to SmallName, so the Merge calls
                    // below append rows into that same column instead of adding new ones.
                    firstNames.Columns[0].ColumnName = "SmallName";

                    middleNames = new DataView(dataSet.Contacts, "", "MiddleName", DataViewRowState.CurrentRows).ToTable("SmallNames", true, new string[] { "MiddleName" });
                    middleNames.Columns[0].ColumnName = "SmallName";

                    employeeFirstNames = new DataView(dataSet.Employees, "", "FirstName", DataViewRowState.CurrentRows).ToTable("SmallNames", true, new string[] { "FirstName" });
                    employeeFirstNames.Columns[0].ColumnName = "SmallName";

                    fatherNames = new DataView(dataSet.Employees, "", "FatherName", DataViewRowState.CurrentRows).ToTable("SmallNames", true, new string[] { "FatherName" });
                    fatherNames.Columns[0].ColumnName = "SmallName";

                    // Merge appends rows, since these tables have no primary key. For example,
                    // contact first names Alex and empty, middle name Sam, employee first name
                    // Alex and father name Chris give Alex, empty, Sam, Alex, Chris.
                    employeeFirstNames.Merge(fatherNames);
                    middleNames.Merge(employeeFirstNames);
                    firstNames.Merge(middleNames);

                    // A second distinct, sorted copy removes duplicates across the source tables.
                    // Continuing the example, it holds empty, Alex, Chris, Sam; the empty first
                    // row is then removed, leaving three names.
                    smallNames = new DataView(firstNames, "", "SmallName", DataViewRowState.CurrentRows).ToTable("SmallNames", true, new string[] { "SmallName" });
                    if (smallNames.Rows.Count > 0) {
                        //remove the empty row when it exists 
                        if (smallNames.Rows[0][0].ToString().Length == 0) {
                            // Only the first row is checked, because sorting puts a blank value
                            // there; DBNull also prints as an empty string.
                            smallNames.Rows[0].Delete();
                        }
                    }
                }
                catch (Exception) {
                }

                return smallNames;
            }

            /// <summary>
            /// Same merge-and-distinct approach for last names from contacts and employees. Returns
            /// null if anything throws.
            /// </summary>
            public static DataTable GetLastNames() {
                DataTable contacts, employees, lastNames = null;

                try {
                    contacts = new DataView(dataSet.Contacts, "", "LastName", DataViewRowState.CurrentRows).ToTable("LastNames", true, new string[] { "LastName" });
                    employees = new DataView(dataSet.Employees, "", "LastName", DataViewRowState.CurrentRows).ToTable("LastNames", true, new string[] { "LastName" });
                    contacts.Merge(employees);

                    lastNames = new DataView(contacts, "", "LastName", DataViewRowState.CurrentRows).ToTable("LastNames", true, new string[] { "LastName" });
                    if (lastNames.Rows.Count > 0) {
                        //remove the empty row when it exists 
                        if (lastNames.Rows[0][0].ToString().Length == 0) {
                            lastNames.Rows[0].Delete();
                        }
                    }
                }
                catch (Exception) {
                }

                return lastNames;
            }

            /// <summary>
            /// Same merge for DOY values from contacts and employees, but with no catch: exceptions
            /// reach the caller instead of producing null.
            /// </summary>
            public static DataTable GetDOYs() {
                DataTable contacts, employees, doys;
                
                contacts = new DataView(dataSet.Contacts, "", "DOY", DataViewRowState.CurrentRows).ToTable("DOYs", true, new string[] { "DOY" });
                employees = new DataView(dataSet.Employees, "", "DOY", DataViewRowState.CurrentRows).ToTable("DOYs", true, new string[] { "DOY" });
                contacts.Merge(employees);

                doys = new DataView(contacts, "", "DOY", DataViewRowState.CurrentRows).ToTable("DOYs", true, new string[] { "DOY" });
                if (doys.Rows.Count > 0) {
                    //remove the empty row when it exists 
                    if (doys.Rows[0][0].ToString().Length == 0) {
                        doys.Rows[0].Delete();
                    }
                }

                return doys;
            }
        }

        public static class Contacts {
            public static OrganizerDataSet.ContactsRow[] FindContacts(string fullName) {
                // Filters the loaded contacts in memory, not in the database. Single quotes are
                // doubled so that a name containing an apostrophe stays inside the literal, while
                // wildcard characters in fullName still act as LIKE patterns. A null fullName
                // yields FullName LIKE '', which matches only empty names. Select without a row
                // state skips deleted rows.
                return (OrganizerDataSet.ContactsRow[])dataSet.Contacts.Select("FullName LIKE '" + (fullName == null ? null : fullName.Replace("'", "''")) + "'", "FullName ASC");
            }

            /// <summary>
            /// Counts matching contacts in the database, so rows added to dataSet but not yet saved
            /// are not seen. On any error it logs the error and returns false.
            /// </summary>
            public static bool CheckContactExistenceByLastFirstMiddleName(string firstName, string lastName, string middleName) {
                // closeConnection records whether this method opened the connection, so a
                // connection the caller already opened is left open.
                bool closeConnection = false;
                int result = 0;

                try {
                    if (connection.State == ConnectionState.Closed) {
                        connection.Open();
                        closeConnection = true;
                    }

                    OleDbCommand sqlCommand = new OleDbCommand();
                    sqlCommand.CommandText = "SELECT Count(*) AS Result FROM Contacts WHERE [Contacts.FirstName]=? AND [Contacts.MiddleName]=? AND [Contacts.LastName]=?;";
                    // OleDb binds ? placeholders by position, not by name, so the values must be
                    // added in the order of the WHERE clause. A null argument becomes an empty
                    // string, which will not match a NULL column.
                    sqlCommand.Parameters.AddWithValue("@FirstName", firstName ?? "");
                    sqlCommand.Parameters.AddWithValue("@MiddleName", middleName ?? "");
                    sqlCommand.Parameters.AddWithValue("@LastName", lastName ?? "");
                    sqlCommand.Connection = connection;

                    OleDbDataReader reader = sqlCommand.ExecuteReader();
                    if (reader == null) {
                        throw new Exception("variable reader=null");
                    }
                    reader.Read();
                    result = reader.GetInt32(0);
                    reader.Close();
                }
                catch (Exception exc) {
                    ExceptionHandler.RecordException("DataSystem", "CheckContactExistenceByLastFirstMiddleName (Override 1)", exc);
                }
                finally {
                    if (closeConnection) {
                        connection.Close();
                    }
                }

                if (result >= 1) {
                    return true;
                }
                return false;
            }

            /// <summary>
            /// Same database count as above, on first and last name only; errors are logged and
            /// give false.
            /// </summary>
            public static bool CheckContactExistenceByLastFirstName(string firstName, string lastName) {
                bool closeConnection = false;
                int result = 0;

                try {
                    if (connection.State == ConnectionState.Closed) {
                        connection.Open();
                        closeConnection = true;
                    }

                    OleDbCommand sqlCommand = new OleDbCommand();
                    sqlCommand.CommandText = "SELECT Count(*) AS Result FROM Contacts WHERE [Contacts.FirstName]=? AND [Contacts.LastName]=?;";
                    sqlCommand.Parameters.AddWithValue("@FirstName", firstName ?? "");
                    sqlCommand.Parameters.AddWithValue("@LastName", lastName ?? "");
                    sqlCommand.Connection = connection;

                    OleDbDataReader reader = sqlCommand.ExecuteReader();
                    if (reader == null) {
                        throw new Exception("variable reader=null");
                    }
                    reader.Read();
                    result = reader.GetInt32(0);
                    reader.Close();
                }
                catch (Exception exc) {
                    ExceptionHandler.RecordException("DataSystem", "CheckContactExistenceByLastFirstName (Override 1)", exc);
                }
                finally {
                    if (closeConnection) {
                        connection.Close();
                    }
                }

                if (result >= 1) {
                    return true;
                }
                return false;
            }

            /// <summary>
            /// Same database count on last name only; errors are logged and give false.
            /// </summary>
            public static bool CheckContactExistenceByLastName(string lastName) {
                bool closeConnection = false;
                int result = 0;

                try {
                    if (connection.State == ConnectionState.Closed) {
                        connection.Open();
                        closeConnection = true;
                    }

                    OleDbCommand sqlCommand = new OleDbCommand();
                    sqlCommand.CommandText = "SELECT Count(*) AS Result FROM Contacts WHERE [Contacts.LastName]=?;";
                    sqlCommand.Parameters.AddWithValue("@LastName", lastName ?? "");
                    sqlCommand.Connection = connection;

                    OleDbDataReader reader = sqlCommand.ExecuteReader();
                    if (reader == null) {
                        throw new Exception("variable reader=null");
                    }
                    reader.Read();
                    result = reader.GetInt32(0);
                    reader.Close();
                }
                catch (Exception exc) {
                    ExceptionHandler.RecordException("DataSystem", "CheckContactExistenceByLastName", exc);
                }
                finally {
                    if (closeConnection) {
                        connection.Close();
                    }
                }

                if (result >= 1) {
                    return true;
                }
                return false;
            }

            /// <summary>
            /// Distinct occupations of loaded, non-deleted contacts, sorted, with a leading blank
            /// removed.
            /// </summary>
            public static DataTable GetContactsOccupations() {
                DataTable occupations = new DataView(dataSet.Contacts, "", "Occupation", DataViewRowState.CurrentRows).ToTable("Occupations", true, new string[] { "Occupation" });

                if (occupations.Rows.Count > 0) {
                    // After sorting, a blank value can only sit in the first row, so only that row
                    // is checked.
                    if (occupations.Rows[0][0].ToString().Length == 0) {
                        occupations.Rows[0].Delete();
                    }
                }

                return occupations;
            }

            public static DataTable GetContactsCompanyNames() {
                DataTable companyNames = new DataView(dataSet.Contacts, "", "CompanyName", DataViewRowState.CurrentRows).ToTable("CompanyNames", true, new string[] { "CompanyName" });

                if (companyNames.Rows.Count > 0) {
                    if (companyNames.Rows[0][0].ToString().Length == 0) {
                        companyNames.Rows[0].Delete();
                    }
                }

                return companyNames;
            }

            public static DataTable GetContactsDepartments() {
                DataTable departments = new DataView(dataSet.Contacts, "", "Department", DataViewRowState.CurrentRows).ToTable("Departments", true, new string[] { "Department" });

                if (departments.Rows.Count > 0) {
                    if (departments.Rows[0][0].ToString().Length == 0) {
                        departments.Rows[0].Delete();
                    }
                }

                return departments;
            }

            public static DataTable GetContactsCategories() {
                DataTable categories = new DataView(dataSet.Contacts, "", "Category", DataViewRowState.CurrentRows).ToTable("Categories", true, new string[] { "Category" });
                
                if (categories.Rows.Count > 0) {
                    if (categories.Rows[0][0].ToString().Length == 0) {
                        categories.Rows[0].Delete();
                    }
                }

                return categories;
            }

            /// <summary>
            /// Sends the whole Participations, Contacts and ContactFiles tables outside any
            /// transaction, participations first. If one call throws, the tables sent before it
            /// stay saved and nothing is accepted here.
            /// </summary>
            public static void SaveContacts() {
                participationsTA.Update(dataSet.Participations);
                contactsTA.Update(dataSet.Contacts);
                contactFilesTA.Update(dataSet.ContactFiles);

                dataSet.Participations.AcceptChanges();
                dataSet.ContactFiles.AcceptChanges();
                dataSet.Contacts.AcceptChanges();
            }
        }

        public static class Employees {
            /// <summary>
            /// Counts matching employees in the database. Unlike the contact checks, errors are
            /// logged and rethrown as CaughtedException.
            /// </summary>
            public static bool CheckEmployeeExistence(string firstName, string lastName, string fatherName) {
                bool closeConnection = false;
                int result = 0;

                try {
                    if (connection.State == ConnectionState.Closed) {
                        connection.Open();
                        closeConnection = true;
                    }

                    OleDbCommand sqlCommand = new OleDbCommand();
                    // Only an exactly empty fatherName drops the third condition. A null
                    // fatherName takes the first branch and is sent as an empty string.
                    if (fatherName != "") {
                        sqlCommand.CommandText = "SELECT Count(*) AS Result FROM Employees WHERE [Employees.FirstName]=? AND [Employees.LastName]=? AND [Employees.FatherName]=?;";
                        sqlCommand.Parameters.AddWithValue("@FirstName", firstName ?? "");
                        sqlCommand.Parameters.AddWithValue("@LastName", lastName ?? "");
                        sqlCommand.Parameters.AddWithValue("@FatherName", fatherName ?? "");
                    }
                    else {
                        sqlCommand.CommandText = "SELECT Count(*) AS Result FROM Employees WHERE [Employees.FirstName]=? AND [Employees.LastName]=?;";
                        sqlCommand.Parameters.AddWithValue("@FirstName", firstName ?? "");
                        sqlCommand.Parameters.AddWithValue("@LastName", lastName ?? "");
                    }
                    sqlCommand.Connection = connection;

                    OleDbDataReader reader = sqlCommand.ExecuteReader();
                    if (reader == null) {
                        throw new Exception("variable reader=null");
                    }
                    reader.Read();
                    result = reader.GetInt32(0);
                    reader.Close();
                }
                catch (Exception exc) {
                    ExceptionHandler.RecordException("DataSystem", "CheckEmployeesExistence", exc);
                    throw new CaughtedException(Organizer.Properties.Resources.GeneralExceptionMessage);
                }
                finally {
                    if (closeConnection) {
                        connection.Close();
                    }
                }

                if (result >= 1) {
                    return true;
                }
                return false;
            }

            /// <summary>
            /// The lookup lists for employee fields follow the same distinct, sorted, blank-removed
            /// pattern over loaded employees.
            /// </summary>
            public static DataTable GetEmployeesCategories() {
                DataTable categories = new DataView(dataSet.Employees, "", "Category", DataViewRowState.CurrentRows).ToTable("Categories", true, new string[] { "Category" });

                if (categories.Rows.Count > 0) {
                    if (categories.Rows[0][0].ToString().Length == 0) {
                        categories.Rows[0].Delete();
                    }
                }

                return categories;
            }

            public static DataTable GetEmployeesEducationLevels() {
                DataTable educationLevels = new DataView(dataSet.Employees, "", "EducationLevel", DataViewRowState.CurrentRows).ToTable("EducationLevels", true, new string[] { "EducationLevel" });

                if (educationLevels.Rows.Count > 0) {
                    if (educationLevels.Rows[0][0].ToString().Length == 0) {
                        educationLevels.Rows[0].Delete();
                    }
                }

                return educationLevels;
            }

            public static DataTable GetEmployeesStudies() {
                DataTable studies = new DataView(dataSet.Employees, "", "Studies", DataViewRowState.CurrentRows).ToTable("Studies", true, new string[] { "Studies" });

                if (studies.Rows.Count > 0) {
                    if (studies.Rows[0][0].ToString().Length == 0) {
                        studies.Rows[0].Delete();
                    }
                }

                return studies;
            }

            public static DataTable GetEmployeesContracts() {
                DataTable contracts = new DataView(dataSet.Employees, "", "Contract", DataViewRowState.CurrentRows).ToTable("Contracts", true, new string[] { "Contract" });

                if (contracts.Rows.Count > 0) {
                    if (contracts.Rows[0][0].ToString().Length == 0) {
                        contracts.Rows[0].Delete();
                    }
                }

                return contracts;
            }

            public static DataTable GetEmployeesSpecialities() {
                DataTable specialities = new DataView(dataSet.Employees, "", "Speciality", DataViewRowState.CurrentRows).ToTable("Specialities", true, new string[] { "Speciality" });

                if (specialities.Rows.Count > 0) {
                    if (specialities.Rows[0][0].ToString().Length == 0) {
                        specialities.Rows[0].Delete();
                    }
                }

                return specialities;
            }

            public static DataTable GetEmployeesFamilyStates() {
                DataTable familyStates = new DataView(dataSet.Employees, "", "FamilyState", DataViewRowState.CurrentRows).ToTable("FamilyStates", true, new string[] { "FamilyState" });

                if (familyStates.Rows.Count > 0) {
                    if (familyStates.Rows[0][0].ToString().Length == 0) {
                        familyStates.Rows[0].Delete();
                    }
                }

                return familyStates;
            }

            public static DataTable GetEmployeesNationalities() {
                DataTable nationalities = new DataView(dataSet.Employees, "", "Nationality", DataViewRowState.CurrentRows).ToTable("Nationalities", true, new string[] { "Nationality" });

                if (nationalities.Rows.Count > 0) {
                    if (nationalities.Rows[0][0].ToString().Length == 0) {
                        nationalities.Rows[0].Delete();
                    }
                }

                return nationalities;
            }
        }

        public static class CalendarEvents {
            /// <summary>
            /// Loads the events and participations of one contact into a fresh data set, separate
            /// from dataSet. Constraints are off because the rows these refer to in other tables
            /// are not loaded into it. The adapters open and close the connection themselves when
            /// it is closed.
            /// </summary>
            public static OrganizerDataSet GetCalendarEventsOfContact(int contactID) {
                OrganizerDataSet tempDataSet = new OrganizerDataSet();
                tempDataSet.EnforceConstraints = false;

                calendarEventsTA.FillByContactID(tempDataSet.CalendarEvents, contactID);
                participationsTA.FillByContactID(tempDataSet.Participations, contactID);

                return tempDataSet;
            }
        }

        public static class Departments {
            /// <summary>
            /// Counts departments with this exact name in the database; errors are logged and
            /// rethrown.
            /// </summary>
            public static bool CheckDepartmentExistence(string name) {
                bool closeConnection = false;
                int result = 0;

                try {
                    if (connection.State == ConnectionState.Closed) {
                        connection.Open();
                        closeConnection = true;
                    }

                    OleDbCommand sqlCommand = new OleDbCommand();
                    sqlCommand.CommandText = "SELECT Count(*) AS Result FROM Departments WHERE [Departments.Name]=?;";
                    sqlCommand.Parameters.AddWithValue("@Name", name ?? "");
                    sqlCommand.Connection = connection;

                    OleDbDataReader reader = sqlCommand.ExecuteReader();
                    if (reader == null) {
                        throw new Exception("variable reader=null");
                    }
                    reader.Read();
                    result = reader.GetInt32(0);
                    reader.Close();
                }
                catch (Exception exc) {
                    ExceptionHandler.RecordException("DataSystem", "CheckDepartmentExistence", exc);
                    throw new CaughtedException(Organizer.Properties.Resources.GeneralExceptionMessage);
                }
                finally {
                    if (closeConnection) {
                        connection.Close();
                    }
                }

                if (result >= 1) {
                    return true;
                }
                return false;
            }

            public static DataTable GetDepartmentRegions() {
                // Regions come from the loaded departments, sorted and distinct, with a leading
                // blank removed; cities below follow the same pattern.
                DataTable regions = new DataView(dataSet.Departments, "", "Region", DataViewRowState.CurrentRows).ToTable("Regions", true, new string[] { "Region" });

                if (regions.Rows.Count > 0) {
                    if (regions.Rows[0][0].ToString().Length == 0) {
                        regions.Rows[0].Delete();
                    }
                }

                return regions;
            }

            public static DataTable GetDepartmentCities() {
                DataTable cities = new DataView(dataSet.Departments, "", "City", DataViewRowState.CurrentRows).ToTable("Cities", true, new string[] { "City" });

                if (cities.Rows.Count > 0) {
                    if (cities.Rows[0][0].ToString().Length == 0) {
                        cities.Rows[0].Delete();
                    }
                }

                return cities;
            }
        }

        public static class Concerns {
            /// <summary>
            /// Counts concerns that link this department and this note. Both ids are integers
            /// formatted straight into the SQL text.
            /// </summary>
            public static bool CheckDepartmentNoteExistence(int departmentID, int noteID) {
                bool closeConnection = false;
                int result = 0;

                try {
                    if (connection.State == ConnectionState.Closed) {
                        connection.Open();
                        closeConnection = true;
                    }

                    OleDbCommand sqlCommand = new OleDbCommand();
                    sqlCommand.CommandText = "SELECT Count(*) AS Result FROM Concerns WHERE DepartmentID=" + departmentID.ToString() + " AND NoteID=" + noteID.ToString() + ";";
                    sqlCommand.Connection = connection;

                    OleDbDataReader reader = sqlCommand.ExecuteReader();
                    if (reader == null) {
                        throw new Exception("variable reader=null");
                    }
                    reader.Read();
                    result = reader.GetInt32(0);
                    reader.Close();
                }
                catch (Exception exc) {
                    ExceptionHandler.RecordException("DataSystem", "CheckDepartmentExistence", exc);
                    throw new CaughtedException(Organizer.Properties.Resources.GeneralExceptionMessage);
                }
                finally {
                    if (closeConnection) {
                        connection.Close();
                    }
                }

                if (result >= 1) {
                    return true;
                }
                return false;
            }
        }

        public class ContactFiles {
            /// <summary>
            /// Reads one contact file's stored bytes directly from the database rather than from
            /// dataSet. A missing id leaves no row, so Rows[0] throws; a null value fails the cast.
            /// Either way the error is logged and rethrown as CaughtedException.
            /// </summary>
            public static byte[] GetContactFile(int contactFileID) {
                bool closeConnection = false;
                byte[] file = new byte[0];

                try {
                    if (connection.State == ConnectionState.Closed) {
                        connection.Open();
                        closeConnection = true;
                    }

                    OleDbCommand sqlCommand = new OleDbCommand();
                    sqlCommand.CommandText = "SELECT File AS Result FROM ContactFiles WHERE ContactFileID=" + contactFileID.ToString() + ";";
                    sqlCommand.Connection = connection;

                    OleDbDataReader reader = sqlCommand.ExecuteReader();
                    if (reader == null) {
                        throw new Exception("variable reader=null");
                    }
                    DataTable table = new DataTable();
                    // Load copies the result into a table, so the bytes can be taken from its
                    // first cell.
                    table.Load(reader);

                    file = (byte[])table.Rows[0][0];
                }
                catch (Exception exc) {
                    ExceptionHandler.RecordException("DataSystem", "GetContactFile", exc);
                    throw new CaughtedException(Organizer.Properties.Resources.GeneralExceptionMessage);
                }
                finally {
                    if (closeConnection) {
                        connection.Close();
                    }
                }

                return file;
            }
        }
    }
}
