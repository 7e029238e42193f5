using System;
using System.Data;
using System.Linq;

namespace Database
{
    /// <summary>
    /// Provides a way to read data from a database in a linear fashion
    /// typical of an actual SQL DataReader.
    /// </summary>
    public class DataReader
    {
        /// <summary>
        /// Index of the currently active row.
        /// </summary>
        private int _curRow = -1;
        private readonly IConnection _dbconn;
        private readonly IDataRow[] _drows;

        /// <summary>
        /// Encode data down to the areas of valid data which will be used
        /// in our cases.
        /// </summary>
        /// <param name="data">Data to be encoded.</param>
        /// <param name="enforceDataLimit">When true, all data is limited to 100 characters.  Default is true</param>
        /// <returns>Encoded data</returns>
        public static string Encode(string data) { return Encode(data, true); }
        public static string Encode(string data, bool enforceDataLimit)
        {
            if (data.Length == 0) return data;

            // The ampersand must be escaped first, or the entities added by the later replacements
            // would have their own ampersand escaped again.
            if (data.IndexOf("&") >= 0) { data = data.Replace("&", "&amp;"); }
            if (data.IndexOf("<") >= 0) { data = data.Replace("<", "&lt;"); }
            if (data.IndexOf(">") >= 0) { data = data.Replace(">", "&gt;"); }
            if (data.IndexOf("\t") >= 0) { data = data.Replace("\t", "&tab;"); }
            // The CRLF pair is replaced before the lone LF and CR, so one line break becomes one
            // <br/> rather than two.
            if (data.IndexOf("\r\n") >= 0) { data = data.Replace("\r\n", "<br/>"); }
            if (data.IndexOf("\n") >= 0) { data = data.Replace("\n", "<br/>"); }
            if (data.IndexOf("\r") >= 0) { data = data.Replace("\r", "<br/>"); }
            if (data.IndexOf("\"") >= 0) { data = data.Replace("\"", "&quot;"); }
            if (data.IndexOf("[") >= 0) { data = data.Replace("[", "&#91;"); }
            if (data.IndexOf("]") >= 0) { data = data.Replace("]", "&#93;"); }
            if (data.IndexOf("'") >= 0) { data = data.Replace("'", "&#39;"); }
            if (data.IndexOf("%") >= 0) { data = data.Replace("%", "&#37;"); }

            if (enforceDataLimit)
            {
                // The cut is made after escaping and counts escaped characters, so it can split an
                // entity such as &amp; and leave a fragment that DeCode does not restore.
                if (data.Length > 100) { return data.Substring(0, 100); }
            }

            return data;
        }

        public static string DeCode(string data)
        {
            // Strings shorter than 3 characters cannot hold any of the entities below, so they are
            // returned unchanged.
            if (data.Length < 3) return data;

            // Every stored break comes back as CRLF, whatever kind of line break was encoded. Breaks
            // go before "&lt;" and "&gt;", so a "<br/>" that was in the text itself stays as it was.
            if (data.IndexOf("<br/>") >= 0) { data = data.Replace("<br/>", "\r\n"); }
            if (data.IndexOf("&lt;") >= 0) { data = data.Replace("&lt;", "<"); }
            if (data.IndexOf("&gt;") >= 0) { data = data.Replace("&gt;", ">"); }
            if (data.IndexOf("&tab;") >= 0) { data = data.Replace("&tab;", "\t"); }
            if (data.IndexOf("&quot;") >= 0) { data = data.Replace("&quot;", "\""); }
            if (data.IndexOf("&#91;") >= 0) { data = data.Replace("&#91;", "["); }
            if (data.IndexOf("&#93;") >= 0) { data = data.Replace("&#93;", "]"); }
            if (data.IndexOf("&#39;") >= 0) { data = data.Replace("&#39;", "'"); }
            if (data.IndexOf("&#37;") >= 0) { data = data.Replace("&#37;", "%"); }
            // The ampersand is restored last, so text that was originally "&lt;" (stored as
            // "&amp;lt;") comes back as "&lt;" and not as "<".
            if (data.IndexOf("&amp;") >= 0) { data = data.Replace("&amp;", "&"); }

            return data;
        }

        public DataReader(IConnection conn, string qry)
        {
            _dbconn = conn;
            _drows = _dbconn.ExecuteQuery(qry);
        }

        /// <summary>
        /// Move to the next Row if possible
        /// </summary>
        /// <returns>True if the move succeeded, and false otherwise.</returns>
        public bool MoveNext()
        {
            // The index stops at the row count, so repeated calls past the end keep returning
            // false without running further.
            if (_curRow < _drows.Length) { _curRow++; }
            if (_curRow >= _drows.Length)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Indexes a piece of data from the current row of data.
        /// </summary>
        /// <param name="name">Name of the field to read from the data stream.</param>
        /// <returns>The data of the field</returns>
        public string this[string name]
        {
            get
            {
                name = name.ToLower(); //all fields in the database are case insensitive and lowercase
                // MoveNext must have returned true first; before it, or after the end, the index
                // is outside the row array.
                IDataRow dr = _drows[_curRow];
                int fidx = dr.ColumnInformation[name];
                // A negative column index from the row means the name is unknown.
                if (fidx < 0) { throw new ArgumentException("Bad name " + name); }
                return DeCode(dr[fidx]);
            }
        }

        public string this[int idx]
        {
            get
            {
                return DeCode(_drows[_curRow][idx]);
            }
        }
        
        /// <summary>
        /// Gets the number of fields in the current DataRow
        /// </summary>
        public int FieldCount
        {
            // This is read from the first row, so it fails when the query returned no rows.
            get { return _drows[0].FieldCount; }
        }

        /// <summary>
        /// Close down the connection between the database and variable
        /// </summary>
        public void Close()
        {
            // Any failure while closing is ignored.
            try { _dbconn.Close(); }
            catch { }
        }
    }
}
