// Stand-in for System.Data.OleDb.OleDbException: carries a SQLite error (Mono.Data.Sqlite) with
// the HRESULT Jet would give in its ErrorCode.
namespace System.Data.OleDb {
    using System.Data.Common;
    using Mono.Data.Sqlite;

    /// <summary>
    /// A database error. ErrorCode is E_FAIL (-2147467259) when the database is busy, locked,
    /// read-only or cannot be opened, DB_E_INTEGRITYVIOLATION for a broken constraint and
    /// DB_E_ERRORSINCOMMAND otherwise.
    /// </summary>
    [Serializable]
    public sealed class OleDbException : DbException {
        internal const int E_FAIL = -2147467259;
        internal const int DB_E_INTEGRITYVIOLATION = -2147217873;
        internal const int DB_E_ERRORSINCOMMAND = -2147217900;

        private OleDbException(string message, int errorCode, Exception inner) : base(message, inner) {
            HResult = errorCode;
        }

        internal static OleDbException From(SqliteException e) {
            int code;
            switch (e.ErrorCode) {
                case SQLiteErrorCode.Busy:
                case SQLiteErrorCode.Locked:
                case SQLiteErrorCode.ReadOnly:
                case SQLiteErrorCode.CantOpen:
                case SQLiteErrorCode.Perm:
                case SQLiteErrorCode.IOErr:
                    code = E_FAIL;
                    break;
                case SQLiteErrorCode.Constraint:
                    code = DB_E_INTEGRITYVIOLATION;
                    break;
                default:
                    code = DB_E_ERRORSINCOMMAND;
                    break;
            }
            OleDbException exception = new OleDbException(e.Message, code, e);
            exception.Source = "SQLite";
            return exception;
        }
    }
}
