// Stand-in for System.Data.OleDb.OleDbTransaction: a SQLite transaction (Mono.Data.Sqlite) on
// the connection of the OleDb stand-in.
namespace System.Data.OleDb {
    using System.Data.Common;
    using Mono.Data.Sqlite;

    /// <summary>
    /// A transaction of an OleDbConnection. Once committed or rolled back, or once its connection
    /// is closed, its Connection is null.
    /// </summary>
    public sealed class OleDbTransaction : DbTransaction {
        private OleDbConnection connection;
        private readonly SqliteConnection innerConnection;
        private readonly SqliteTransaction inner;

        internal OleDbTransaction(OleDbConnection connection, SqliteTransaction inner) {
            this.connection = connection;
            this.innerConnection = connection.Inner;
            this.inner = inner;
        }

        public new OleDbConnection Connection {
            get {
                if (connection != null && connection.Inner != innerConnection) {
                    connection = null;
                }
                return connection;
            }
        }

        protected override DbConnection DbConnection {
            get { return Connection; }
        }

        public override IsolationLevel IsolationLevel {
            get { return inner.IsolationLevel; }
        }

        /// <summary>The SQLite transaction while still active, otherwise null.</summary>
        internal SqliteTransaction Active {
            get { return Connection == null ? null : inner; }
        }

        public override void Commit() {
            End(true);
        }

        public override void Rollback() {
            End(false);
        }

        private void End(bool commit) {
            if (Connection == null) {
                throw new InvalidOperationException("This transaction has completed; it is no longer usable.");
            }
            try {
                if (commit) {
                    inner.Commit();
                }
                else {
                    inner.Rollback();
                }
            }
            catch (SqliteException e) {
                throw OleDbException.From(e);
            }
            finally {
                connection = null;
            }
        }
    }
}
