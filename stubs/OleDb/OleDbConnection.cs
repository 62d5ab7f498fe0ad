// Stand-in for System.Data.OleDb.OleDbConnection (Jet provider): Mono has no OleDb, so the
// connection opens the SQLite file named by the Data Source of the Jet connection string through
// Mono.Data.Sqlite. The Jet options of the string are ignored.
namespace System.Data.OleDb {
    using System.Data.Common;
    using System.IO;
    using System.Text.RegularExpressions;
    using Mono.Data.Sqlite;

    /// <summary>
    /// A connection to the database file named by the Data Source of the connection string.
    /// Foreign keys are switched on each time it opens.
    /// </summary>
    public sealed class OleDbConnection : DbConnection {
        private static readonly Regex dataSourcePattern = new Regex("(?:^|;)\\s*Data Source\\s*=\\s*(?:\"(?<v>[^\"]*)\"|'(?<v>[^']*)'|(?<v>[^;]*))", RegexOptions.IgnoreCase);

        private string connectionString = "";
        private SqliteConnection inner;

        public OleDbConnection() {
        }

        public OleDbConnection(string connectionString) {
            ConnectionString = connectionString;
        }

        public override string ConnectionString {
            get { return connectionString; }
            set {
                if (State != ConnectionState.Closed) {
                    throw new InvalidOperationException("The connection is open.");
                }
                connectionString = value ?? "";
            }
        }

        /// <summary>
        /// The database file path taken from the Data Source, with Windows separators turned into
        /// the local ones (the native SQLite library knows nothing of MONO_IOMAP).
        /// </summary>
        public override string DataSource {
            get {
                Match match = dataSourcePattern.Match(connectionString);
                string path = match.Success ? match.Groups["v"].Value.Trim() : "";
                return Path.DirectorySeparatorChar == '/' ? path.Replace('\\', '/') : path;
            }
        }

        public override string Database {
            get { return ""; }
        }

        public override string ServerVersion {
            get { return SqliteConnection.SQLiteVersion; }
        }

        public override ConnectionState State {
            get { return inner == null ? ConnectionState.Closed : inner.State; }
        }

        internal SqliteConnection Inner {
            get { return inner; }
        }

        /// <summary>Opens the database file; a missing file fails as it does with Jet.</summary>
        public override void Open() {
            if (State != ConnectionState.Closed) {
                throw new InvalidOperationException("The connection is already open.");
            }
            Close();
            SqliteConnectionStringBuilder builder = new SqliteConnectionStringBuilder();
            builder.DataSource = DataSource;
            builder.FailIfMissing = true;
            SqliteConnection connection = new SqliteConnection(builder.ToString());
            try {
                connection.Open();
                using (SqliteCommand pragma = new SqliteCommand("PRAGMA foreign_keys=ON;", connection)) {
                    pragma.ExecuteNonQuery();
                }
            }
            catch (SqliteException e) {
                connection.Dispose();
                throw OleDbException.From(e);
            }
            inner = connection;
        }

        public override void Close() {
            if (inner != null) {
                inner.Dispose();
                inner = null;
            }
        }

        public new OleDbTransaction BeginTransaction() {
            return (OleDbTransaction)BeginDbTransaction(IsolationLevel.Unspecified);
        }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) {
            if (State != ConnectionState.Open) {
                throw new InvalidOperationException("BeginTransaction requires an open connection.");
            }
            try {
                return new OleDbTransaction(this, inner.BeginTransaction(true)); // deferred as with Jet: a locked database fails at the first write
            }
            catch (SqliteException e) {
                throw OleDbException.From(e);
            }
        }

        public new OleDbCommand CreateCommand() {
            return new OleDbCommand("", this);
        }

        protected override DbCommand CreateDbCommand() {
            return CreateCommand();
        }

        public override void ChangeDatabase(string databaseName) {
            throw new NotSupportedException();
        }

        protected override void Dispose(bool disposing) {
            if (disposing) {
                Close();
            }
            base.Dispose(disposing);
        }
    }
}
