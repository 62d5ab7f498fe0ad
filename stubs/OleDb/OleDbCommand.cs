// Stand-in for System.Data.OleDb.OleDbCommand: runs the Jet SQL of the program on SQLite through
// Mono.Data.Sqlite. Positional '?' parameters are kept (SQLite binds them in order) and a
// bracketed dotted name such as [Contacts.FirstName] becomes [Contacts].[FirstName].
namespace System.Data.OleDb {
    using System.Data.Common;
    using System.Text.RegularExpressions;
    using Mono.Data.Sqlite;

    /// <summary>A Jet SQL text command run on the SQLite connection of an OleDbConnection.</summary>
    public sealed class OleDbCommand : DbCommand {
        private static readonly Regex dottedName = new Regex(@"\[(\w+)\.(\w+)\]");

        private readonly OleDbParameterCollection parameters = new OleDbParameterCollection();
        private OleDbConnection connection;
        private OleDbTransaction transaction;
        private string commandText = "";

        public OleDbCommand() {
            CommandTimeout = 30;
            DesignTimeVisible = true;
            UpdatedRowSource = UpdateRowSource.Both;
        }

        public OleDbCommand(string commandText) : this() {
            CommandText = commandText;
        }

        public OleDbCommand(string commandText, OleDbConnection connection) : this(commandText) {
            Connection = connection;
        }

        public OleDbCommand(string commandText, OleDbConnection connection, OleDbTransaction transaction) : this(commandText, connection) {
            Transaction = transaction;
        }

        public override string CommandText {
            get { return commandText; }
            set { commandText = value ?? ""; }
        }

        public override int CommandTimeout { get; set; }

        /// <summary>Only CommandType.Text is supported.</summary>
        public override CommandType CommandType {
            get { return CommandType.Text; }
            set {
                if (value != CommandType.Text) {
                    throw new NotSupportedException("Only text commands are supported.");
                }
            }
        }

        public new OleDbConnection Connection {
            get { return connection; }
            set { connection = value; }
        }

        protected override DbConnection DbConnection {
            get { return connection; }
            set { connection = (OleDbConnection)value; }
        }

        /// <summary>The transaction; a completed one counts as none.</summary>
        public new OleDbTransaction Transaction {
            get {
                if (transaction != null && transaction.Connection == null) {
                    transaction = null;
                }
                return transaction;
            }
            set { transaction = value; }
        }

        protected override DbTransaction DbTransaction {
            get { return Transaction; }
            set { transaction = (OleDbTransaction)value; }
        }

        public new OleDbParameterCollection Parameters {
            get { return parameters; }
        }

        protected override DbParameterCollection DbParameterCollection {
            get { return parameters; }
        }

        public override bool DesignTimeVisible { get; set; }

        public override UpdateRowSource UpdatedRowSource { get; set; }

        public new OleDbParameter CreateParameter() {
            return new OleDbParameter();
        }

        protected override DbParameter CreateDbParameter() {
            return CreateParameter();
        }

        public override void Cancel() {
        }

        public override void Prepare() {
        }

        public override int ExecuteNonQuery() {
            using (SqliteCommand command = CreateSqliteCommand("ExecuteNonQuery")) {
                try {
                    return command.ExecuteNonQuery();
                }
                catch (SqliteException e) {
                    throw OleDbException.From(e);
                }
            }
        }

        public override object ExecuteScalar() {
            using (SqliteCommand command = CreateSqliteCommand("ExecuteScalar")) {
                try {
                    return command.ExecuteScalar();
                }
                catch (SqliteException e) {
                    throw OleDbException.From(e);
                }
            }
        }

        public new OleDbDataReader ExecuteReader() {
            return ExecuteReader(CommandBehavior.Default);
        }

        public new OleDbDataReader ExecuteReader(CommandBehavior behavior) {
            SqliteCommand command = CreateSqliteCommand("ExecuteReader");
            try {
                return new OleDbDataReader(command, command.ExecuteReader(behavior));
            }
            catch (SqliteException e) {
                command.Dispose();
                throw OleDbException.From(e);
            }
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) {
            return ExecuteReader(behavior);
        }

        /// <summary>
        /// Builds the SQLite command: the translated text, the parameter values in order and the
        /// transaction while it is still active.
        /// </summary>
        private SqliteCommand CreateSqliteCommand(string method) {
            if (connection == null || connection.State != ConnectionState.Open) {
                throw new InvalidOperationException(method + " requires an open and available Connection.");
            }
            OleDbTransaction activeTransaction = Transaction;
            SqliteCommand command = new SqliteCommand(dottedName.Replace(commandText, "[$1].[$2]"), connection.Inner);
            if (activeTransaction != null) {
                command.Transaction = activeTransaction.Active;
            }
            command.CommandTimeout = CommandTimeout;
            foreach (OleDbParameter parameter in parameters) {
                SqliteParameter sqliteParameter = new SqliteParameter();
                sqliteParameter.Value = parameter.Value ?? DBNull.Value;
                command.Parameters.Add(sqliteParameter);
            }
            return command;
        }
    }
}
