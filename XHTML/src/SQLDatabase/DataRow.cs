/*
 * Holds one result row as strings, reachable by position or, through the shared ColumnInformation,
 * by case-insensitive name.
 */
using System.Data;
using Database;

namespace SQLDatabase
{
    public class DataRow : IDataRow
    {
        IColumnInformation _columnInfo;
        readonly string[] _columnValues;

        public DataRow(ColumnInformation ci)
        {
            _columnInfo = ci;
            _columnValues = new string[ci.Count];
        }

        public IColumnInformation ColumnInformation
        {
            get
            {
                return _columnInfo;
            }
            set
            {
                _columnInfo = value;
            }
        }

        /// <summary>
        /// Returns the row's own array, so writes through it change the row.
        /// </summary>
        public string[] Values
        {
            get
            {
                return _columnValues;
            }
        }

        public void fill(object[] flds)
        {
            for (var i = 0; i < flds.Length; i++)
            {
                // Null entries leave their slot null, while a DBNull field becomes an empty string
                // through ToString. flds must not be longer than the column count.
                if (flds[i] != null)
                {
                    _columnValues[i] = flds[i].ToString();
                }
            }
        }

        public string this[int i]
        {
            get { return _columnValues[i]; }
            set { _columnValues[i] = value; }
        }

        public string this[string s]
        {
            // An unknown name maps to -1, so both accessors then throw IndexOutOfRangeException.
            get { return _columnValues[_columnInfo[s]]; }
            set { _columnValues[_columnInfo[s]] = value; }
        }

        public int FieldCount
        {
            get { return _columnValues.Length; }
        }
    }
}
