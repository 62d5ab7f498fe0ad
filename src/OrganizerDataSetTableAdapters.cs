namespace Organizer.OrganizerDataSetTableAdapters {
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.OleDb;

    /// <summary>
    /// Base of the table adapters: reads and writes one table of OrganizerDataSet through an
    /// OleDbDataAdapter whose commands are built from the stored (non-expression) columns of the
    /// table it is given. Updates check every column against its original value, so a row changed
    /// or deleted by someone else since it was read raises DBConcurrencyException. After each
    /// insert the new autonumber is read back into the row, and the DataSet relations carry it on
    /// to the child rows added in the same save.
    /// </summary>
    public abstract class TableAdapterBase<TTable> where TTable : DataTable {

        #region Fields

        private readonly string[] contentColumns;

        #endregion

        #region Constructor

        /// <summary>
        /// contentColumns are columns that Fill does not load (such as file contents): inserts
        /// write them, updates write them only when the row holds a value.
        /// </summary>
        protected TableAdapterBase(params string[] contentColumns) {
            this.contentColumns = contentColumns;
        }

        #endregion

        #region Properties

        /// <summary>The connection all commands run on.</summary>
        public OleDbConnection Connection { get; set; }

        /// <summary>The transaction all commands join (a completed one counts as none).</summary>
        public OleDbTransaction Transaction { get; set; }

        #endregion

        #region Public methods

        /// <summary>Gives the adapter the connection it shares with the other adapters.</summary>
        public void InitTableAdapter(OleDbConnection connection) {
            Connection = connection;
        }

        /// <summary>Replaces the rows of the table with all the rows of the database table.</summary>
        public int Fill(TTable dataTable) {
            return FillWhere(dataTable, "");
        }

        /// <summary>Saves the added, modified and deleted rows of the table.</summary>
        public int Update(TTable dataTable) {
            return CreateAdapter(dataTable, "").Update(dataTable);
        }

        /// <summary>Saves the given added, modified and deleted rows (all of one table).</summary>
        public int Update(DataRow[] dataRows) {
            if (dataRows.Length == 0) {
                return 0;
            }
            return CreateAdapter(dataRows[0].Table, "").Update(dataRows);
        }

        #endregion

        #region Protected methods

        /// <summary>
        /// Replaces the rows of the table with the database rows that meet the condition, which
        /// starts with WHERE and takes the values as positional parameters.
        /// </summary>
        protected int FillWhere(TTable dataTable, string condition, params object[] values) {
            OleDbDataAdapter adapter = CreateAdapter(dataTable, condition);
            foreach (object value in values) {
                adapter.SelectCommand.Parameters.AddWithValue("", value);
            }
            dataTable.Clear();
            return adapter.Fill(dataTable);
        }

        #endregion

        #region Private methods

        /// <summary>Builds the data adapter and its four commands for the table.</summary>
        private OleDbDataAdapter CreateAdapter(DataTable table, string condition) {
            List<DataColumn> loaded = new List<DataColumn>();
            List<DataColumn> content = new List<DataColumn>();
            foreach (DataColumn column in table.Columns) {
                if (column.Expression == "") {
                    (Array.IndexOf(contentColumns, column.ColumnName) >= 0 ? content : loaded).Add(column);
                }
            }
            DataColumn identity = table.PrimaryKey.Length == 1 && table.PrimaryKey[0].AutoIncrement ? table.PrimaryKey[0] : null;

            OleDbDataAdapter adapter = new OleDbDataAdapter();
            List<string> names = new List<string>();
            foreach (DataColumn column in loaded) {
                names.Add("[" + column.ColumnName + "]");
            }
            adapter.SelectCommand = CreateCommand("SELECT " + string.Join(", ", names) + " FROM [" + table.TableName + "]" + condition);

            // INSERT INTO [T] ([A], [B]) VALUES (?, ?): every stored column but the autonumber.
            OleDbCommand insert = CreateCommand("");
            names.Clear();
            foreach (DataColumn column in loaded) {
                if (column != identity) {
                    names.Add("[" + column.ColumnName + "]");
                    AddParameter(insert, column, DataRowVersion.Current);
                }
            }
            foreach (DataColumn column in content) {
                names.Add("[" + column.ColumnName + "]");
                AddParameter(insert, column, DataRowVersion.Current);
            }
            insert.CommandText = "INSERT INTO [" + table.TableName + "] (" + string.Join(", ", names) + ") VALUES (" + string.Join(", ", new string('?', names.Count).ToCharArray()) + ")";
            adapter.InsertCommand = insert;

            // UPDATE [T] SET [A] = ?, [F] = COALESCE(?, [F]) WHERE [ID] IS ? AND [A] IS ?
            OleDbCommand update = CreateCommand("");
            names.Clear();
            foreach (DataColumn column in loaded) {
                if (column != identity) {
                    names.Add("[" + column.ColumnName + "] = ?");
                    AddParameter(update, column, DataRowVersion.Current);
                }
            }
            foreach (DataColumn column in content) {
                names.Add("[" + column.ColumnName + "] = COALESCE(?, [" + column.ColumnName + "])");
                AddParameter(update, column, DataRowVersion.Current);
            }
            update.CommandText = "UPDATE [" + table.TableName + "] SET " + string.Join(", ", names) + OriginalValuesCondition(update, loaded);
            adapter.UpdateCommand = update;

            OleDbCommand delete = CreateCommand("");
            delete.CommandText = "DELETE FROM [" + table.TableName + "]" + OriginalValuesCondition(delete, loaded);
            adapter.DeleteCommand = delete;

            if (identity != null) {
                adapter.RowUpdated += delegate(object sender, OleDbRowUpdatedEventArgs e) {
                    if (e.StatementType == StatementType.Insert && e.Status == UpdateStatus.Continue) {
                        ReadIdentity(e.Row, identity.ColumnName);
                    }
                };
            }
            return adapter;
        }

        /// <summary>WHERE [A] IS ? AND [B] IS ? on the original values (IS also matches NULL).</summary>
        private static string OriginalValuesCondition(OleDbCommand command, List<DataColumn> columns) {
            List<string> conditions = new List<string>();
            foreach (DataColumn column in columns) {
                conditions.Add("[" + column.ColumnName + "] IS ?");
                AddParameter(command, column, DataRowVersion.Original);
            }
            return " WHERE " + string.Join(" AND ", conditions);
        }

        private static void AddParameter(OleDbCommand command, DataColumn column, DataRowVersion version) {
            OleDbParameter parameter = command.CreateParameter();
            parameter.SourceColumn = column.ColumnName;
            parameter.SourceVersion = version;
            command.Parameters.Add(parameter);
        }

        private OleDbCommand CreateCommand(string commandText) {
            OleDbCommand command = new OleDbCommand(commandText, Connection, Transaction);
            command.UpdatedRowSource = UpdateRowSource.None;
            return command;
        }

        /// <summary>Writes the autonumber the database gave to the row just inserted.</summary>
        private void ReadIdentity(DataRow row, string columnName) {
            using (OleDbCommand command = CreateCommand("SELECT last_insert_rowid();")) {
                DataColumn column = row.Table.Columns[columnName];
                bool readOnly = column.ReadOnly;
                column.ReadOnly = false;
                try {
                    row[column] = Convert.ToInt32(command.ExecuteScalar());
                }
                finally {
                    column.ReadOnly = readOnly;
                }
            }
        }

        #endregion
    }

    #region Table adapters

    public partial class ContactsTableAdapter : TableAdapterBase<OrganizerDataSet.ContactsDataTable> {
    }

    public partial class EmployeesTableAdapter : TableAdapterBase<OrganizerDataSet.EmployeesDataTable> {
    }

    public partial class DepartmentsTableAdapter : TableAdapterBase<OrganizerDataSet.DepartmentsDataTable> {
    }

    public partial class NotesTableAdapter : TableAdapterBase<OrganizerDataSet.NotesDataTable> {
    }

    public partial class ConcernsTableAdapter : TableAdapterBase<OrganizerDataSet.ConcernsDataTable> {
    }

    public partial class CalendarEventCategoriesTableAdapter : TableAdapterBase<OrganizerDataSet.CalendarEventCategoriesDataTable> {
    }

    /// <summary>The calendar events, all of them or those of a date window or of a contact.</summary>
    public partial class CalendarEventsTableAdapter : TableAdapterBase<OrganizerDataSet.CalendarEventsDataTable> {

        /// <summary>Loads the events that start from startDate up to (not including) endDate.</summary>
        public int PortionFill(OrganizerDataSet.CalendarEventsDataTable dataTable, DateTime startDate, DateTime endDate) {
            return FillWhere(dataTable, " WHERE [StartDate] >= ? AND [StartDate] < ?", startDate, endDate);
        }

        /// <summary>Loads the events the contact takes part in.</summary>
        public int FillByContactID(OrganizerDataSet.CalendarEventsDataTable dataTable, int contactID) {
            return FillWhere(dataTable, " WHERE [CalendarEventID] IN (SELECT [CalendarEventID] FROM [Participations] WHERE [ContactID] = ?)", contactID);
        }
    }

    /// <summary>The participations, all of them or those of a date window or of a contact.</summary>
    public partial class ParticipationsTableAdapter : TableAdapterBase<OrganizerDataSet.ParticipationsDataTable> {

        /// <summary>Loads the participations in the events that start from startDate up to (not including) endDate.</summary>
        public int PortionFill(OrganizerDataSet.ParticipationsDataTable dataTable, DateTime startDate, DateTime endDate) {
            return FillWhere(dataTable, " WHERE [CalendarEventID] IN (SELECT [CalendarEventID] FROM [CalendarEvents] WHERE [StartDate] >= ? AND [StartDate] < ?)", startDate, endDate);
        }

        /// <summary>Loads the participations of the contact.</summary>
        public int FillByContactID(OrganizerDataSet.ParticipationsDataTable dataTable, int contactID) {
            return FillWhere(dataTable, " WHERE [ContactID] = ?", contactID);
        }
    }

    /// <summary>The files of the contacts; Fill leaves out their contents (DataSystem.ContactFiles.GetContactFile reads them).</summary>
    public partial class ContactFilesTableAdapter : TableAdapterBase<OrganizerDataSet.ContactFilesDataTable> {
        public ContactFilesTableAdapter() : base("File") {
        }
    }

    #endregion
}
