/*
 * Imitates a server-side result pipe in memory. Result sets sent through SqlContext.Pipe are
 * collected into a MyDataReader instead of going to a client, and Close hands that reader back, or
 * an empty one. Each thread lazily gets its own pipe. Every Send of an IDataReader, and every
 * SendResultsStart followed by SendResultsRow calls, adds one more result set to the same reader.
 * When the pipe holds a reader passed in from the Helper cache, _cachedReader makes the next send
 * copy it first. MyDataReader keeps each set as a DataTable and walks them with a set index and a
 * row index.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace ColorDB {
    public class SqlContext {
        [ThreadStatic]
        static SqlPipe _mPipe;
        public static SqlPipe Pipe {
            // Created on first read in each thread. Assigning null makes the next read build a
            // fresh pipe, which drops the collected result sets.
            get { return _mPipe ?? (_mPipe = new SqlPipe()); }
            set { _mPipe = value; }
        }

        public sealed class SqlPipe : IDisposable {
            IDataReader _idr;
            /// <summary>
            /// True while _idr is a reader given to Send(MyDataReader), which may be shared through
            /// the cache and is copied rather than extended.
            /// </summary>
            bool _cachedReader;
            public IDataReader Close() {
                // Does not clear _idr, so a second Close returns the same reader and later sends
                // keep adding to it.
                return this._idr ?? new MyDataReader();
            }

            public void Dispose() {
                if (this._idr != null) {
                    this._idr.Dispose();
                }
            }

            public void Send(string message) {
            }

            public void SendResultsEnd() {
            }

            public void SendResultsRow(SqlDataRecord sdr) {
                // Call only after SendResultsStart on this pipe: the row goes into the last result
                // set of the current reader.
                MyDataReader x = ((MyDataReader)this._idr);
                x.AddResultRow(sdr);
            }

            public void SendResultsStart(SqlDataRecord sdr) {
                if (this._idr == null || this._cachedReader) {
                    // A null _idr gives an empty reader. A cached one is copied, so the new set
                    // lands in the copy and the cached reader keeps its own list.
                    this._idr = new MyDataReader((MyDataReader)this._idr);
                    this._cachedReader = false;
                }
                MyDataReader x = ((MyDataReader)this._idr);
                x.StartResultSet(sdr);
            }

            internal void Send(MyDataReader mdr) {
                // The pipe now points at the caller's reader instead of one it built. The flag set
                // next makes any later send copy it.
                this._idr = mdr;
                this._cachedReader = true;
                mdr.Reset();
            }

            /// <summary>
            /// Appends the query's rows as a further result set on the reader this pipe built, so
            /// several sends in one pipe become successive result sets; a cached reader is copied, not extended.
            /// </summary>
            internal MyDataReader Send(IDataReader sdr) {
                if (this._idr == null || this._cachedReader) {
                    this._idr = new MyDataReader((MyDataReader)this._idr);
                    this._cachedReader = false;
                }
                MyDataReader x = ((MyDataReader)this._idr);
                // Reads sdr to its end and closes it, storing all its rows as one new result set.
                x.CreateResultSet(sdr);
                return x;
            }

            internal class MyDataReader : IDataReader {
                /// <summary>
                /// Each entry is one result set. _currentResultSet and _currentRow form the cursor,
                /// with row -1 meaning before the first row, where an IDataReader starts.
                /// </summary>
                readonly List<System.Data.DataTable> _resultSets = new List<System.Data.DataTable>();
                int _currentResultSet = 0;
                int _currentRow = -1;

                /// <summary>
                /// Starts with the result sets of <paramref name="first"/>, if any, and leaves that reader unchanged.
                /// </summary>
                public MyDataReader(MyDataReader first = null) {
                    // Copies the list of table references, not the tables, so both readers hold
                    // the same DataTable objects.
                    if (first != null)
                        this._resultSets.AddRange(first._resultSets);
                }

                public int Depth {
                    get { return 0; }
                }

                public int FieldCount {
                    get {
                        return this._resultSets[this._currentResultSet].Columns.Count;
                    }
                }

                public bool IsClosed {
                    // Becomes true once Read has moved past the last row of the current set.
                    // Before the first Read it is false, as -1 is below any row count.
                    get { return this._currentRow >= this._resultSets[this._currentResultSet].Rows.Count; }
                }

                public int RecordsAffected {
                    get { throw new NotImplementedException(); }
                }

                /// <summary>
                /// Valid only after a Read that returned true; at row -1 or past the end, the
                /// DataRow lookup throws.
                /// </summary>
                private DataRow Record {
                    get { return this._resultSets[this._currentResultSet].Rows[this._currentRow]; }
                }
                public object this[string name] {
                    get { return this.Record[name]; }
                }

                public object this[int i] {
                    get { return this.Record[i]; }
                }

                public void AddResultRow(SqlDataRecord sdr) {
                    // Targets the most recent set, so rows must follow the StartResultSet that
                    // created it. On a reader with no sets, the index -1 throws.
                    System.Data.DataTable dt = this._resultSets[this._resultSets.Count - 1];
                    object[] arr = new object[sdr.FieldCount];
                    for (int i = 0, ilen = sdr.FieldCount; i < ilen; i++) {
                        if (sdr.IsDBNull(i))
                            arr[i] = null;
                        else
                            arr[i] = sdr[i];
                    }
                    dt.Rows.Add(arr);
                }

                public void Close() {
                }

                public void CreateResultSet(IDataReader idr) {
                    // Columns are added by name only, so each takes the DataTable default type
                    // string and stored values are converted to text. The typed getters below turn
                    // them back with Convert. Two source columns with the same name make
                    // Columns.Add throw.
                    using (DataTable dt = new System.Data.DataTable()) {
                        // One array is refilled for each row. Rows.Add copies its values into the
                        // new row, so reusing it leaves earlier rows unchanged.
                        object[] arr = new object[idr.FieldCount];
                        for (int i = 0, ilen = idr.FieldCount; i < ilen; i++) {
                            dt.Columns.Add(idr.GetName(i));
                        }
                        while (idr.Read()) {
                            for (int i = 0, ilen = idr.FieldCount; i < ilen; i++) {
                                if (idr.IsDBNull(i))
                                    arr[i] = null;
                                else
                                    arr[i] = idr[i];
                            }
                            dt.Rows.Add(arr);
                        }
                        // Closes the source here, so the caller's reader is already exhausted and
                        // closed on return.
                        idr.Close();
                        this._resultSets.Add(dt);
                    }
                }

                public void Dispose() {
                    ;
                }

                public bool GetBoolean(int i) {
                    return Convert.ToBoolean(this.Record[i]);
                }

                public byte GetByte(int i) {
                    return Convert.ToByte(this.Record[i]);
                }

                public long GetBytes(int i, long fieldOffset, byte[] buffer, int bufferoffset, int length) {
                    throw new NotImplementedException();
                }

                public char GetChar(int i) {
                    return Convert.ToChar(this.Record[i]);
                }

                public long GetChars(int i, long fieldoffset, char[] buffer, int bufferoffset, int length) {
                    throw new NotImplementedException();
                }

                public IDataReader GetData(int i) {
                    throw new NotImplementedException();
                }

                public string GetDataTypeName(int i) {
                    return this.Record[i].GetType().ToString();
                }

                public DateTime GetDateTime(int i) {
                    return Convert.ToDateTime(this.Record[i]);
                }

                public decimal GetDecimal(int i) {
                    return Convert.ToDecimal(this.Record[i]);
                }

                public double GetDouble(int i) {
                    return Convert.ToDouble(this.Record[i]);
                }

                public Type GetFieldType(int i) {
                    return this.Record[i].GetType();
                }

                public float GetFloat(int i) {
                    return Convert.ToSingle(this.Record[i]);
                }

                public Guid GetGuid(int i) {
                    throw new NotImplementedException();
                }

                public short GetInt16(int i) {
                    return Convert.ToInt16(this.Record[i]);
                }

                public int GetInt32(int i) {
                    return Convert.ToInt32(this.Record[i]);
                }

                public long GetInt64(int i) {
                    return Convert.ToInt64(this.Record[i]);
                }

                public string GetName(int i) {
                    return this._resultSets[this._currentResultSet].Columns[i].ColumnName;
                }

                public int GetOrdinal(string name) {
                    for (int i = 0, ilen = this._resultSets[this._currentResultSet].Columns.Count; i < ilen; i++) {
                        // The comparison ignores case, so GetOrdinal("NAME") finds a column named
                        // Name. An unknown name throws IndexOutOfRangeException.
                        if (string.Compare(this._resultSets[this._currentResultSet].Columns[i].ColumnName, name, true) == 0)
                            return i;
                    }
                    throw new IndexOutOfRangeException();
                }

                public DataTable GetSchemaTable() {
                    throw new NotImplementedException();
                }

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
                    return this.Record.IsNull(i);
                }

                public bool NextResult() {
                    // Past the last set it returns false, leaving the set index beyond the list
                    // and the row index unchanged.
                    this._currentResultSet++;
                    if (this._currentResultSet >= _resultSets.Count)
                        return false;

                    this._currentRow = -1;
                    return true;
                }

                public bool Read() {
                    // A reader with no result sets reports no rows instead of indexing an empty
                    // list.
                    if (this._resultSets.Count == 0)
                        return false;

                    this._currentRow++;
                    return (this._currentRow < this._resultSets[this._currentResultSet].Rows.Count);
                }

                public void Reset() {
                    // Rewinds to before the first row of the first set, so a stored reader can be
                    // read again from the start.
                    this._currentResultSet = 0;
                    this._currentRow = -1;
                }

                public void StartResultSet(SqlDataRecord sdr) {
                    // Adds an empty set carrying the record's column names, which SendResultsRow
                    // then fills one row at a time.
                    using (DataTable dt = new System.Data.DataTable()) {
                        for (int i = 0, ilen = sdr.FieldCount; i < ilen; i++) {
                            dt.Columns.Add(sdr.GetName(i));
                        }
                        this._resultSets.Add(dt);
                    }
                }
            }
        }
    }
}
