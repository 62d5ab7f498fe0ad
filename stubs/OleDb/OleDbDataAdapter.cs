// Stand-in for System.Data.OleDb.OleDbDataAdapter (with OleDbRowUpdatedEventArgs and
// OleDbRowUpdatedEventHandler): the System.Data DbDataAdapter over the OleDbCommand stand-in.
namespace System.Data.OleDb {
    using System.Data.Common;

    /// <summary>Fills and updates DataTables with OleDbCommands.</summary>
    public sealed class OleDbDataAdapter : DbDataAdapter, IDbDataAdapter {
        private OleDbCommand selectCommand;
        private OleDbCommand insertCommand;
        private OleDbCommand updateCommand;
        private OleDbCommand deleteCommand;

        public OleDbDataAdapter() {
        }

        public OleDbDataAdapter(OleDbCommand selectCommand) {
            SelectCommand = selectCommand;
        }

        /// <summary>Raised after each row's command has run during Update.</summary>
        public event OleDbRowUpdatedEventHandler RowUpdated;

        public new OleDbCommand SelectCommand {
            get { return selectCommand; }
            set { selectCommand = value; }
        }

        public new OleDbCommand InsertCommand {
            get { return insertCommand; }
            set { insertCommand = value; }
        }

        public new OleDbCommand UpdateCommand {
            get { return updateCommand; }
            set { updateCommand = value; }
        }

        public new OleDbCommand DeleteCommand {
            get { return deleteCommand; }
            set { deleteCommand = value; }
        }

        IDbCommand IDbDataAdapter.SelectCommand {
            get { return selectCommand; }
            set { selectCommand = (OleDbCommand)value; }
        }

        IDbCommand IDbDataAdapter.InsertCommand {
            get { return insertCommand; }
            set { insertCommand = (OleDbCommand)value; }
        }

        IDbCommand IDbDataAdapter.UpdateCommand {
            get { return updateCommand; }
            set { updateCommand = (OleDbCommand)value; }
        }

        IDbCommand IDbDataAdapter.DeleteCommand {
            get { return deleteCommand; }
            set { deleteCommand = (OleDbCommand)value; }
        }

        protected override RowUpdatedEventArgs CreateRowUpdatedEvent(DataRow dataRow, IDbCommand command, StatementType statementType, DataTableMapping tableMapping) {
            return new OleDbRowUpdatedEventArgs(dataRow, command, statementType, tableMapping);
        }

        protected override void OnRowUpdated(RowUpdatedEventArgs value) {
            OleDbRowUpdatedEventHandler handler = RowUpdated;
            if (handler != null) {
                handler(this, (OleDbRowUpdatedEventArgs)value);
            }
        }
    }

    /// <summary>The data of the RowUpdated event.</summary>
    public sealed class OleDbRowUpdatedEventArgs : RowUpdatedEventArgs {
        public OleDbRowUpdatedEventArgs(DataRow dataRow, IDbCommand command, StatementType statementType, DataTableMapping tableMapping)
            : base(dataRow, command, statementType, tableMapping) {
        }

        public new OleDbCommand Command {
            get { return (OleDbCommand)base.Command; }
        }
    }

    public delegate void OleDbRowUpdatedEventHandler(object sender, OleDbRowUpdatedEventArgs e);
}
