// Stand-in for System.Data.OleDb.OleDbParameter and OleDbParameterCollection: positional
// parameter values handed in order to SQLite by the OleDbCommand stand-in; names are ignored,
// as OleDb does.
namespace System.Data.OleDb {
    using System.Collections;
    using System.Collections.Generic;
    using System.Data.Common;

    /// <summary>A positional parameter; SourceColumn/SourceVersion serve the data adapter.</summary>
    public sealed class OleDbParameter : DbParameter {
        private string parameterName = "";
        private string sourceColumn = "";

        public OleDbParameter() {
            Direction = ParameterDirection.Input;
            SourceVersion = DataRowVersion.Current;
            DbType = DbType.Object;
        }

        public OleDbParameter(string name, object value) : this() {
            ParameterName = name;
            Value = value;
        }

        public override DbType DbType { get; set; }

        public override ParameterDirection Direction { get; set; }

        public override bool IsNullable { get; set; }

        public override string ParameterName {
            get { return parameterName; }
            set { parameterName = value ?? ""; }
        }

        public override int Size { get; set; }

        public override string SourceColumn {
            get { return sourceColumn; }
            set { sourceColumn = value ?? ""; }
        }

        public override bool SourceColumnNullMapping { get; set; }

        public override DataRowVersion SourceVersion { get; set; }

        public override object Value { get; set; }

        public override void ResetDbType() {
            DbType = DbType.Object;
        }
    }

    /// <summary>The ordered parameters of an OleDbCommand.</summary>
    public sealed class OleDbParameterCollection : DbParameterCollection {
        private readonly List<OleDbParameter> items = new List<OleDbParameter>();
        private readonly object syncRoot = new object();

        public new OleDbParameter this[int index] {
            get { return items[index]; }
            set { items[index] = value; }
        }

        public new OleDbParameter this[string parameterName] {
            get { return items[RequireIndex(parameterName)]; }
            set { items[RequireIndex(parameterName)] = value; }
        }

        public override int Count {
            get { return items.Count; }
        }

        public override object SyncRoot {
            get { return syncRoot; }
        }

        public OleDbParameter Add(OleDbParameter value) {
            items.Add(value);
            return value;
        }

        public override int Add(object value) {
            items.Add((OleDbParameter)value);
            return items.Count - 1;
        }

        public OleDbParameter AddWithValue(string parameterName, object value) {
            return Add(new OleDbParameter(parameterName, value));
        }

        public override void AddRange(Array values) {
            foreach (object value in values) {
                Add(value);
            }
        }

        public override void Clear() {
            items.Clear();
        }

        public override bool Contains(object value) {
            return items.Contains(value as OleDbParameter);
        }

        public override bool Contains(string value) {
            return IndexOf(value) >= 0;
        }

        public override void CopyTo(Array array, int index) {
            ((ICollection)items).CopyTo(array, index);
        }

        public override IEnumerator GetEnumerator() {
            return items.GetEnumerator();
        }

        public override int IndexOf(object value) {
            return items.IndexOf(value as OleDbParameter);
        }

        public override int IndexOf(string parameterName) {
            return items.FindIndex(p => string.Equals(p.ParameterName, parameterName, StringComparison.OrdinalIgnoreCase));
        }

        public override void Insert(int index, object value) {
            items.Insert(index, (OleDbParameter)value);
        }

        public override void Remove(object value) {
            items.Remove(value as OleDbParameter);
        }

        public override void RemoveAt(int index) {
            items.RemoveAt(index);
        }

        public override void RemoveAt(string parameterName) {
            items.RemoveAt(RequireIndex(parameterName));
        }

        protected override DbParameter GetParameter(int index) {
            return items[index];
        }

        protected override DbParameter GetParameter(string parameterName) {
            return items[RequireIndex(parameterName)];
        }

        protected override void SetParameter(int index, DbParameter value) {
            items[index] = (OleDbParameter)value;
        }

        protected override void SetParameter(string parameterName, DbParameter value) {
            items[RequireIndex(parameterName)] = (OleDbParameter)value;
        }

        private int RequireIndex(string parameterName) {
            int index = IndexOf(parameterName);
            if (index < 0) {
                throw new IndexOutOfRangeException("No parameter named '" + parameterName + "'.");
            }
            return index;
        }
    }
}
