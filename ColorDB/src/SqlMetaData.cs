/*
 * Pairs a field name with its SQL Server data type; both start as an empty name and Bit until a
 * constructor assigns them.
 */
using System.Data;

namespace ColorDB {
    public class SqlMetaData {
        public SqlDbType DbType = SqlDbType.Bit;

        public string FieldName = string.Empty;

        public SqlMetaData(string fieldname, SqlDbType sdt) {
            FieldName = fieldname;
            DbType = sdt;
        }

        public SqlMetaData(string fieldname, SqlDbType sdt, long length) {
            FieldName = fieldname;
            DbType = sdt;
        }
    }
}
