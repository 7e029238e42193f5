/*
 * Runs three colour searches, each by building a stored procedure call from its filter arguments
 * and collecting the returned rows into a string dictionary keyed by the second column. Every
 * argument becomes exactly one parameter. Empty strings are turned into DBNull here, and
 * SafeSqlParameter then turns null into DBNull and sends anything else escaped by SafeString
 * inside a SqlParameter. Rows are read through the class's ExecuteStoredProcedure, and a
 * SqlException from the call or the read is reported as TooManyRecords. The partial class also
 * keeps a per-thread DataContext behind the Context property, next to static lookup tables and
 * hooks that every thread shares.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;


namespace MixLogicData
{
    public partial class ColorData
    {
        /// <summary>
        /// ThreadStatic with an initializer: the initializer runs once, on the thread that first
        /// touches ColorData. Every other thread sees null here until it assigns its own
        /// DataContext. Reached through a property because Mono runs the static initializer on the
        /// first method call, not on a read or write of a ThreadStatic field, so a context assigned
        /// before that first call would be replaced by the initializer's.
        /// </summary>
        [ThreadStatic]
        private static DataContext _context = new DataContext();

        public static DataContext Context
        {
            get { return _context; }
            set { _context = value; }
        }
   
        /// <summary>
        /// A static hook with no default, so code reading it must expect null until something
        /// assigns a delIsColorCoat.
        /// </summary>
        public static delIsColorCoat IsColorCoat=null;
        public static PaintObject.StockItemList lstALL_MARKET_ITEMS=null;

        /// <summary>
        /// This table and the two below are plain statics, so unlike _context they are shared by
        /// every thread; readonly fixes only the reference, and entries can still be added or
        /// removed.
        /// </summary>
        private static readonly Hashtable FamilyColorants = new Hashtable();

        private static readonly Hashtable HtBridgeTable = new Hashtable();
        private static readonly Hashtable HtPriceGroups = new Hashtable();

        private Dictionary<string, string> geFleetUsageSearch(string whichfield, string fleetcompany, string country,
                                         string fleetgroup, string codesystem, string colorgroup, string colorcode,
                                         string colordescription, string yearfrom, string yearto, string otop,
                                         string mixLogicCode, string colormap, string colorid)
        {
            // Filled only from rows the procedure returns, so a search with no matches yields an
            // empty dictionary rather than an exception.
            var returnValue = new Dictionary<string, string>();

            try
            {
                var sp = new StoredProcedureWrap();
                sp.ProcedureName = "MXPgeFleet";
                // For example, country "" and country null both reach the procedure as NULL for
                // @Country: the first is mapped here, and the second passes the test and is mapped
                // inside SafeSqlParameter.
                sp.Parameters.Add(new SafeSqlParameter("@whichfield", whichfield == string.Empty ? DBNull.Value : (object) whichfield));
                sp.Parameters.Add(new SafeSqlParameter("@ColorDescription", colordescription == string.Empty ? DBNull.Value : (object) colordescription));

                sp.Parameters.Add(new SafeSqlParameter("@ColorCode", colorcode == string.Empty ? DBNull.Value : (object) colorcode));
                sp.Parameters.Add(new SafeSqlParameter("@FleetCompany", fleetcompany == string.Empty ? DBNull.Value : (object) fleetcompany));
                sp.Parameters.Add(new SafeSqlParameter("@FleetGroup", fleetgroup == string.Empty ? DBNull.Value : (object) fleetgroup));
                sp.Parameters.Add(new SafeSqlParameter("@Country", country == string.Empty ? DBNull.Value : (object) country));
                
                // yearfrom and yearto are sent under the names @YearFirstUsed and @YearLastUsed,
                // and the parameters are added in a different order from the method signature.
                sp.Parameters.Add(new SafeSqlParameter("@YearFirstUsed", yearfrom == string.Empty ? DBNull.Value : (object) yearfrom));
                sp.Parameters.Add(new SafeSqlParameter("@YearLastUsed", yearto == string.Empty ? DBNull.Value : (object) yearto));
                
                sp.Parameters.Add(new SafeSqlParameter("@ColorGroup", colorgroup == string.Empty ? DBNull.Value : (object) colorgroup));
                sp.Parameters.Add(new SafeSqlParameter("@OTOP", otop == string.Empty ? DBNull.Value : (object) otop));
                sp.Parameters.Add(new SafeSqlParameter("@MixLogicCode", mixLogicCode == string.Empty ? DBNull.Value : (object) mixLogicCode));
                sp.Parameters.Add(new SafeSqlParameter("@ColorMap", colormap == string.Empty ? DBNull.Value : (object) colormap));
                sp.Parameters.Add(new SafeSqlParameter("@CodeSystem", codesystem == string.Empty ? DBNull.Value : (object) codesystem));
                sp.Parameters.Add(new SafeSqlParameter("@ColorId", colorid == string.Empty?DBNull.Value : (object) colorid));

                var myReader = ExecuteStoredProcedure(sp);
                while (myReader.Read())
                {
                    // Column 1 is the key and column 0 the value; a repeated column-1 value makes
                    // Dictionary.Add throw ArgumentException, which the SqlException handler below
                    // does not catch.
                    returnValue.Add(myReader[1].ToString(), myReader[0].ToString());
                }
                myReader.Close();
            }
            catch (SqlException)
            {
                // Whatever caused the SqlException, callers see only TooManyRecords, and the
                // original error is not kept as an inner exception.
                throw new Exceptions.TooManyRecords();
            }


            return returnValue;
        }
        /// <summary>
        /// Same pattern as geFleetUsageSearch against MXPgeOEM, with all seventeen arguments sent,
        /// including make, model, vehicle type, part name and a related colour id.
        /// </summary>
        private Dictionary<string, string> geOEMSearch(string whichfield, string colorcode, string mixLogicCode,
                                         string make, string model, string yearfirstused, string yearlastused,
                                         string colorgroup, string colordescription, string vehicletype,
                                         string partname, string colormap, string colortype, string codesystem, string manufacturertype, string colorid, string relatedcolorid)
        {
            var returnValue = new Dictionary<string, string>();
            try
            {
                var sp = new StoredProcedureWrap();

                sp.ProcedureName = "MXPgeOEM";
                sp.Parameters.Add(new SafeSqlParameter("@whichfield", whichfield == string.Empty ? DBNull.Value : (object) whichfield));
                sp.Parameters.Add(new SafeSqlParameter("@ColorCode", colorcode == string.Empty ? DBNull.Value : (object) colorcode));
                sp.Parameters.Add(new SafeSqlParameter("@MixLogicCode", mixLogicCode == string.Empty ? DBNull.Value : (object) mixLogicCode));
                sp.Parameters.Add(new SafeSqlParameter("@Make", make == string.Empty ? DBNull.Value : (object) make));

                sp.Parameters.Add(new SafeSqlParameter("@Model", model == string.Empty ? DBNull.Value : (object) model));
                sp.Parameters.Add(new SafeSqlParameter("@YearFirstUsed", yearfirstused == string.Empty ? DBNull.Value : (object) yearfirstused));
                sp.Parameters.Add(new SafeSqlParameter("@YearLastUsed", yearlastused == string.Empty ? DBNull.Value : (object) yearlastused));
                sp.Parameters.Add(new SafeSqlParameter("@ColorGroup", colorgroup == string.Empty ? DBNull.Value : (object) colorgroup));

                sp.Parameters.Add(new SafeSqlParameter("@ColorDescription", colordescription == string.Empty ? DBNull.Value : (object) colordescription));
                sp.Parameters.Add(new SafeSqlParameter("@VehicleType", vehicletype == string.Empty ? DBNull.Value : (object) vehicletype));
                sp.Parameters.Add(new SafeSqlParameter("@PartName", partname == string.Empty ? DBNull.Value : (object) partname));
                sp.Parameters.Add(new SafeSqlParameter("@ColorMap", colormap == string.Empty ? DBNull.Value : (object) colormap));


                sp.Parameters.Add(new SafeSqlParameter("@ColorType", colortype == string.Empty ? DBNull.Value : (object) colortype));
                sp.Parameters.Add(new SafeSqlParameter("@CodeSystem", codesystem == string.Empty ? DBNull.Value : (object) codesystem));
                sp.Parameters.Add(new SafeSqlParameter("@ManufacturerType", manufacturertype == string.Empty ? DBNull.Value : (object) manufacturertype));

                sp.Parameters.Add(new SafeSqlParameter("@ColorId", colorid == string.Empty ? DBNull.Value : (object) colorid));
                sp.Parameters.Add(new SafeSqlParameter("@RelatedColorId", relatedcolorid == string.Empty ? DBNull.Value : (object) relatedcolorid));


                var myReader = ExecuteStoredProcedure(sp);
                while (myReader.Read())
                {
                    returnValue.Add(myReader[1].ToString(), myReader[0].ToString());
                }
                myReader.Close();
            }
            catch (SqlException)
            {
                throw new Exceptions.TooManyRecords();
            }


            return returnValue;
        }

        /// <summary>
        /// Same pattern again against MXPgeStdCollection, with ten arguments including the standard
        /// collection name.
        /// </summary>
        private Dictionary<string, string> geStandardsUsageSearch(string whichfield, string colordescription, string otop,
                                                string standardcollection, string colorcode, string yearfrom,
                                                string yearto, string colormap, string colorgroup, string mixLogicCode)
        {
            var returnValue = new Dictionary<string, string>();
            try
            {
                var sp = new StoredProcedureWrap();
                sp.ProcedureName = "MXPgeStdCollection";
                sp.Parameters.Add(new SafeSqlParameter("@whichfield", whichfield == string.Empty ? DBNull.Value : (object) whichfield));
                sp.Parameters.Add(new SafeSqlParameter("@ColorDescription", colordescription == string.Empty ? DBNull.Value : (object) colordescription));
                sp.Parameters.Add(new SafeSqlParameter("@OTOP", otop == string.Empty ? DBNull.Value : (object) otop));
                sp.Parameters.Add(new SafeSqlParameter("@StandardCollection", standardcollection == string.Empty ? DBNull.Value : (object) standardcollection));
                
                sp.Parameters.Add(new SafeSqlParameter("@ColorCode", colorcode == string.Empty ? DBNull.Value : (object) colorcode));
                sp.Parameters.Add(new SafeSqlParameter("@YearFirstUsed", yearfrom == string.Empty ? DBNull.Value : (object) yearfrom));
                sp.Parameters.Add(new SafeSqlParameter("@YearLastUsed", yearto == string.Empty ? DBNull.Value : (object) yearto));
                sp.Parameters.Add(new SafeSqlParameter("@ColorMap", colormap == string.Empty ? DBNull.Value : (object) colormap));
                
                sp.Parameters.Add(new SafeSqlParameter("@ColorGroup", colorgroup == string.Empty ? DBNull.Value : (object) colorgroup));
                sp.Parameters.Add(new SafeSqlParameter("@MixLogicCode", mixLogicCode == string.Empty ? DBNull.Value : (object) mixLogicCode));

                var myReader = ExecuteStoredProcedure(sp);
                while (myReader.Read())
                {
                    returnValue.Add(myReader[1].ToString(), myReader[0].ToString());
                }
                myReader.Close();
            }
            catch (SqlException)
            {
                throw new Exceptions.TooManyRecords();
            }
            return returnValue;
        }
        #region Nested SafeString class

        // Because query parameters might 
        // contain single-quote characters (which need to 
        // be escaped), this class will escape any such 
        // appearances.
        // Use this class as a wrapper around query 
        // parameters.
        private class SafeSqlParameter
        {
            private SqlParameter sqlParameter;
            public SafeSqlParameter(string parametername, object  value)
            {
                // Folding null into DBNull means a missing value reaches the database as NULL and
                // never passes through the escaping branch.
                if (value == null)
                {
                    value = DBNull.Value;
                }
                if (value == DBNull.Value)
                {
                    sqlParameter = new SqlParameter(parametername, value);
                }
                else
                {
                    // ToString, then the explicit cast to SafeString and its implicit cast back to
                    // string, escape the text, so the SqlParameter always carries a string; e.g.
                    // the int 42 is sent as "42" and O'Hara as O''Hara.
                    sqlParameter = new SqlParameter(parametername,(string)(SafeString) value.ToString());
                }

            }
            /// <summary>
            /// Hands back the wrapped instance, letting a SafeSqlParameter be given wherever a
            /// SqlParameter is expected.
            /// </summary>
            public static implicit operator SqlParameter(SafeSqlParameter ssp)
            {
                return ssp.sqlParameter;
            }
        }
        /// <summary>
        /// Keeps the raw text unchanged and produces the escaped form only when ToString runs.
        /// </summary>
        private class SafeString
        {
            // String variable is held in a readonly field
            private readonly string text;

            // This constructor is private so that the class
            // cannot be accidentally instantiated as a String!
            private SafeString(string s)
            {
                text = s;
            }

            // Explicit cast can be used to create a SafeString
            public static explicit operator SafeString(string g)
            {
                return new SafeString(g);
            }

            // Implicit cast will be automatically invoked to 
            // convert a SafeString to a String
            public static implicit operator string(SafeString t)
            {
                // A null SafeString reference throws NullReferenceException here instead of
                // converting to null.
                return t.ToString();
            }


            // ToString returns the inner string (escaped)
            public override string ToString()
            {
                var target = new System.Text.StringBuilder();
                // Null text produces an empty string, not null.
                if (text != null)
                {
                    foreach (char c in text)
                    {
                        // Only two characters change: each single quote becomes two single quotes
                        // and each backslash becomes two backslashes; e.g. a'b\c (5 characters)
                        // becomes a''b\\c (7 characters).
                        switch (c)
                        {
                            case '\'':
                                target.Append("''");
                                break;
                            case '\\':
                                target.Append("\\\\");
                                break;
                            default:
                                target.Append(c);
                                break;
                        }
                    }
                }

                return target.ToString();
            }
        }

        #endregion
    }
}
