/*
 * Keeps one row in two parallel arrays, names and values, both sized by the metadata given to the
 * constructor. Values start null and are filled by position through the Set methods. The pipe's
 * SendResultsStart reads FieldCount and GetName to build columns, and SendResultsRow copies each
 * value through IsDBNull and the indexer. Typed getters convert with Convert, except that
 * GetBoolean unwraps a SqlBoolean first.
 */
using System;
using System.Data;

namespace ColorDB {
    /// <summary>
    /// Holds one row whose values are set by index before being passed to the pipe; names come from
    /// the metadata passed in.
    /// </summary>
    public class SqlDataRecord : IDataRecord {
        /// <summary>
        /// The constructor replaces both empty defaults with arrays of the metadata length, so
        /// FieldCount always matches the number of values.
        /// </summary>
        private readonly string[] _columnNames = new string[0];
        private readonly object[] _columnValues = new object[0];

        /// <summary>
        /// Every value starts as null, which IsDBNull reports as a database null.
        /// </summary>
        public SqlDataRecord(params SqlMetaData[] smds) {
            this._columnNames = new string[smds.Length];
            this._columnValues = new object[smds.Length];
            for (int i = 0, ilen = smds.Length; i < ilen; i++) {
                this._columnNames[i] = smds[i].FieldName;
                this._columnValues[i] = null;
            }
        }

        #region IDataRecord Members

        public int FieldCount {
            get { return _columnNames.Length; }
        }

        public object this[string name] {
            // The name goes through GetOrdinal, so an unknown name throws instead of returning
            // null.
            get { return this[this.GetOrdinal(name)]; }
        }

        public object this[int i] {
            get { return this._columnValues[i]; }
        }

        public bool GetBoolean(int i) {
            object value = this[i];
            // Values stored by SetSqlBoolean are unwrapped here; a SqlBoolean that holds Null
            // throws on Value.
            if (value is System.Data.SqlTypes.SqlBoolean)
                return ((System.Data.SqlTypes.SqlBoolean)value).Value;
            // Convert.ToBoolean maps a null field to false, so an unset field reads as false
            // rather than throwing.
            return Convert.ToBoolean(value);
        }

        public byte GetByte(int i) {
            return Convert.ToByte(this[i]);
        }

        public long GetBytes(int i, long fieldOffset, byte[] buffer, int bufferoffset, int length) {
            throw new NotImplementedException();
        }

        public char GetChar(int i) {
            return Convert.ToChar(this[i]);
        }

        public long GetChars(int i, long fieldoffset, char[] buffer, int bufferoffset, int length) {
            throw new NotImplementedException();
        }

        public IDataReader GetData(int i) {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Throws on a field that is still null, because the null value has no type.
        /// </summary>
        public string GetDataTypeName(int i) {
            return this[i].GetType().ToString();
        }

        public DateTime GetDateTime(int i) {
            return Convert.ToDateTime(this[i]);
        }

        public decimal GetDecimal(int i) {
            return Convert.ToDecimal(this[i]);
        }

        public double GetDouble(int i) {
            return Convert.ToDouble(this[i]);
        }

        public Type GetFieldType(int i) {
            // Like GetDataTypeName, this throws on a field that is still null.
            return this[i].GetType();
        }

        public float GetFloat(int i) {
            return Convert.ToSingle(this[i]);
        }

        public Guid GetGuid(int i) {
            throw new NotImplementedException();
        }

        public short GetInt16(int i) {
            return Convert.ToInt16(this[i]);
        }

        /// <summary>
        /// Convert maps null to the type's default, so an unset field yields 0 here and in the
        /// other numeric getters, and DateTime.MinValue in GetDateTime.
        /// </summary>
        public int GetInt32(int i) {
            return Convert.ToInt32(this[i]);
        }

        public long GetInt64(int i) {
            return Convert.ToInt64(this[i]);
        }

        public string GetName(int i) {
            return this._columnNames[i];
        }

        /// <summary>
        /// Matching ignores case, and the first column with that name wins when names repeat.
        /// </summary>
        public int GetOrdinal(string name) {
            for (int i = 0, ilen = this._columnNames.Length; i < ilen; i++) {
                if (string.Compare(name, this._columnNames[i], true) == 0)
                    return i;
            }
            // This throws a plain Exception, while the pipe reader's GetOrdinal throws
            // IndexOutOfRangeException.
            throw new Exception("Column Name Not Found");
        }

        /// <summary>
        /// A null field throws here rather than returning null.
        /// </summary>
        public string GetString(int i) {
            return this[i].ToString();
        }

        public object GetValue(int i) {
            return this[i];
        }

        public int GetValues(object[] values) {
            throw new NotImplementedException();
        }

        public bool IsDBNull(int i) {
            // Only a real null counts. DBNull.Value, or a SqlBoolean holding Null, set through a
            // setter reports false.
            return (this[i] == null);
        }

        #endregion

        public void SetString(int index, string value) {
            // The Set methods write by position with no type check. An index at or past the
            // metadata count throws IndexOutOfRangeException.
            _columnValues[index] = value;
        }
        public void SetSqlBoolean(int index, System.Data.SqlTypes.SqlBoolean value) {
            _columnValues[index] = value;
        }
        public void SetValue(int index, object value) {
            _columnValues[index] = value;
        }
    }
}
