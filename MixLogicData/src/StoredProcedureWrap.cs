/*
 * Pairs a stored procedure name with its SQL parameter list, both publicly mutable.
 */
using System.Collections.Generic;
using System.Data.SqlClient;

namespace MixLogicData
{
    class StoredProcedureWrap
    {

        /// <summary>
        /// Starts empty, never null; callers add parameters directly.
        /// </summary>
        public List<SqlParameter> Parameters = new List<SqlParameter>();
        public string ProcedureName = string.Empty;
    }


}
