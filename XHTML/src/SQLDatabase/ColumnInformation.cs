/*
 * Records a query result's column names, lower-cased and in reader order, so that
 * SQLDatabase.DataRow can turn a column name into a position regardless of case.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using Database;

namespace SQLDatabase
{
    public class ColumnInformation : IColumnInformation
    {
        readonly List<string> _columnNames = new List<string>();
        public ColumnInformation(SqlDataReader dr)
        {
            for (var i = 0; i < dr.FieldCount; i++)
            {
                _columnNames.Add(dr.GetName(i).ToLower());
            }
        }

        public int this[string columnname]
        {
            get
            {
                // The argument is lowered to match the stored names. With duplicate names the
                // first match wins, and an unknown name gives -1.
                columnname = columnname.ToLower();

                var i = 0;
                foreach (var s in _columnNames)
                {
                    if (s == columnname)
                    {
                        return i;
                    }
                    i++;
                }
                return -1;
            }
        }

        public int Count
        {
            get { return _columnNames.Count; }
        }
    }
}
