/*
 * Each public call of the nested classes goes through its class's Run. Run lines the filter
 * arguments up with the class's Names array by position and hands them to GroupCount with the
 * view, the column to group on and the date column. GroupCount builds one WHERE text from the
 * non-null filters plus an optional date range. It then runs either a single COUNT(*) or a GROUP
 * BY on the column and turns the rows into a dictionary. The public methods of a class differ only
 * in the column they pass; those named *Count pass none and take countName.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace UserData
{
    // The ge* views of the UserData database answer the grid-edit suggestion lists: for one column, each value
    // that matches the other filters with its row count (or, for the *Count calls, the number of matching rows
    // under the name given). Text filters match from the start and take '*' as a wildcard; date ranges compare
    // the stored date text as dates. Written from their callers, the UserDataStore geSearch* and Count* methods.
    public static partial class Manager
    {
        /// <summary>
        /// names and values are read pair by pair by index, so values must be at least as long as
        /// names, and a null value adds no filter. A null column gives one entry keyed by
        /// countName; otherwise there is one entry per distinct non-null value. from and to are
        /// each optional, both apply to dateColumn, and are parsed in the current culture, so
        /// unreadable text throws FormatException.
        /// </summary>
        static Dictionary<string, int> GroupCount(string view, string column, string countName, string[] names, object[] values, string from = null, string to = null, string dateColumn = null)
        {
            Pending = null;
            // Rows whose Deleted is set to a non-zero value are left out of every count, grouped
            // or total.
            var where = new StringBuilder(" WHERE ([Deleted] IS NULL OR [Deleted] = 0)");
            for (int i = 0; i < names.Length; i++)
            {
                object v = values[i];
                if (v == null) continue;
                // A string filter becomes a prefix match: each '*' turns into '%' and one '%' is
                // added at the end, so "Bl*e" becomes the pattern "Bl%e%" and matches "Blue". An
                // empty string becomes "%", which matches any non-null value. Other types, such as
                // the bool? of MixRegistered, are compared with '=' through Param.
                if (v is string s) where.Append(" AND [").Append(names[i]).Append("] LIKE ").Append(Param(s.Replace('*', '%') + "%"));
                else where.Append(" AND [").Append(names[i]).Append("] = ").Append(Param(v));
            }
            // The lower bound is the from day at midnight, inclusive, because .Date drops any time
            // given in from.
            if (from != null) where.Append(" AND Convert(DateTime, [").Append(dateColumn).Append("]) >= Convert(DateTime, ").Append(Param(DateTime.Parse(from, CultureInfo.CurrentCulture).Date)).Append(")");
            // The upper bound is midnight of the day after to, exclusive, so the whole to day is
            // kept. With from and to both a day D, rows from D 00:00 up to but not including D+1
            // 00:00 match. Both sides go through Convert(DateTime, ...), so the stored text must
            // be one the database can convert.
            if (to != null) where.Append(" AND Convert(DateTime, [").Append(dateColumn).Append("]) < Convert(DateTime, ").Append(Param(DateTime.Parse(to, CultureInfo.CurrentCulture).Date.AddDays(1))).Append(")");
            var ret = new Dictionary<string, int>();
            if (column == null)
            {
                // The total branch stores its count under countName, which must not be null here,
                // since a Dictionary rejects a null key.
                var rows = PerformQuery("SELECT COUNT(*) FROM [dbo].[" + view + "]" + where, null);
                ret[countName] = Convert.ToInt32(rows[0][0], CultureInfo.InvariantCulture);
                return ret;
            }
            // The IS NOT NULL clause keeps a NULL group out, so the groups can add up to fewer
            // rows than the total. Keys are the invariant-culture text of each value; if two
            // values give the same text, the later row's count replaces the earlier one.
            foreach (var r in PerformQuery("SELECT [" + column + "], COUNT(*) FROM [dbo].[" + view + "]" + where + " AND [" + column + "] IS NOT NULL GROUP BY [" + column + "]", null))
                ret[Convert.ToString(r[0], CultureInfo.InvariantCulture)] = Convert.ToInt32(r[1], CultureInfo.InvariantCulture);
            return ret;
        }

        /// <summary>
        /// Suggestion lists for the own colour grid; the parameters a to m are the thirteen filters
        /// in the order of Names.
        /// </summary>
        public static class geOwnColor
        {
            /// <summary>
            /// Each name's position must match its value's position in Run's object array;
            /// OwnCreatedDate is at index 10, where Run passes null.
            /// </summary>
            static readonly string[] Names = { "AccountGUID", "MixProduct", "OwnColorNumber", "Sprayout_Available", "SprayoutIdLocation", "ColorGroup", "OwnCustomerReference", "OwnColorDescription", "Mix_Number", "CreatedBy", "OwnCreatedDate", "MixLogicCode", "OwnColorType" };
            /// <summary>
            /// The null in OwnCreatedDate's slot keeps it out of the LIKE filters. The same text
            /// goes in as both from and to, and callers pass null to apply no date filter.
            /// </summary>
            static Dictionary<string, int> Run(string column, string countName, string AccountGUID, string MixProduct, string OwnColorNumber, string Sprayout_Available, string SprayoutIdLocation, string ColorGroup, string OwnCustomerReference, string OwnColorDescription, string Mix_Number, string CreatedBy, string OwnCreatedDate, string MixLogicCode, string OwnColorType)
            {
                // The creation date is one day, compared as a date rather than as text.
                return GroupCount("geOwnColor", column, countName, Names, new object[] { AccountGUID, MixProduct, OwnColorNumber, Sprayout_Available, SprayoutIdLocation, ColorGroup, OwnCustomerReference, OwnColorDescription, Mix_Number, CreatedBy, null, MixLogicCode, OwnColorType }, OwnCreatedDate, OwnCreatedDate, "OwnCreatedDate");
            }
            /// <summary>
            /// Only this call returns a total under countName. The calls below group on a named
            /// column, so they never reach the total branch and their countName is not used.
            /// </summary>
            public static Dictionary<string, int> geOwnColorCount(string a, string b, string c, string d, string e, string f, string g, string h, string i, string j, string k, string l, string m, string countName, bool? usingSql = null) { return Run(null, countName, a, b, c, d, e, f, g, h, i, j, k, l, m); }
            /// <summary>
            /// Groups on MixProduct: one entry per distinct product among the own colours that
            /// match the filters.
            /// </summary>
            public static Dictionary<string, int> geMixProduct(string a, string b, string c, string d, string e, string f, string g, string h, string i, string j, string k, string l, string m, string countName = null, bool? usingSql = null) { return Run("MixProduct", countName, a, b, c, d, e, f, g, h, i, j, k, l, m); }
            public static Dictionary<string, int> geOwnColorNumber(string a, string b, string c, string d, string e, string f, string g, string h, string i, string j, string k, string l, string m, string countName = null, bool? usingSql = null) { return Run("OwnColorNumber", countName, a, b, c, d, e, f, g, h, i, j, k, l, m); }
            public static Dictionary<string, int> geSprayout_Available(string a, string b, string c, string d, string e, string f, string g, string h, string i, string j, string k, string l, string m, string countName = null, bool? usingSql = null) { return Run("Sprayout_Available", countName, a, b, c, d, e, f, g, h, i, j, k, l, m); }
            public static Dictionary<string, int> geSprayoutIdLocation(string a, string b, string c, string d, string e, string f, string g, string h, string i, string j, string k, string l, string m, string countName = null, bool? usingSql = null) { return Run("SprayoutIdLocation", countName, a, b, c, d, e, f, g, h, i, j, k, l, m); }
            public static Dictionary<string, int> geColorGroup(string a, string b, string c, string d, string e, string f, string g, string h, string i, string j, string k, string l, string m, string countName = null, bool? usingSql = null) { return Run("ColorGroup", countName, a, b, c, d, e, f, g, h, i, j, k, l, m); }
            public static Dictionary<string, int> geOwnCustomerReference(string a, string b, string c, string d, string e, string f, string g, string h, string i, string j, string k, string l, string m, string countName = null, bool? usingSql = null) { return Run("OwnCustomerReference", countName, a, b, c, d, e, f, g, h, i, j, k, l, m); }
            public static Dictionary<string, int> geOwnColorDescription(string a, string b, string c, string d, string e, string f, string g, string h, string i, string j, string k, string l, string m, string countName = null, bool? usingSql = null) { return Run("OwnColorDescription", countName, a, b, c, d, e, f, g, h, i, j, k, l, m); }
            public static Dictionary<string, int> geMix_Number(string a, string b, string c, string d, string e, string f, string g, string h, string i, string j, string k, string l, string m, string countName = null, bool? usingSql = null) { return Run("Mix_Number", countName, a, b, c, d, e, f, g, h, i, j, k, l, m); }
            public static Dictionary<string, int> geCreatedBy(string a, string b, string c, string d, string e, string f, string g, string h, string i, string j, string k, string l, string m, string countName = null, bool? usingSql = null) { return Run("CreatedBy", countName, a, b, c, d, e, f, g, h, i, j, k, l, m); }
            public static Dictionary<string, int> geMixLogicCode(string a, string b, string c, string d, string e, string f, string g, string h, string i, string j, string k, string l, string m, string countName = null, bool? usingSql = null) { return Run("MixLogicCode", countName, a, b, c, d, e, f, g, h, i, j, k, l, m); }
            public static Dictionary<string, int> geOwnColorType(string a, string b, string c, string d, string e, string f, string g, string h, string i, string j, string k, string l, string m, string countName = null, bool? usingSql = null) { return Run("OwnColorType", countName, a, b, c, d, e, f, g, h, i, j, k, l, m); }
        }

        /// <summary>
        /// Suggestion lists for the queue item grid: twelve text filters a to l, the registered
        /// flag, and a range on the last mixed date.
        /// </summary>
        public static class geQueueItem
        {
            /// <summary>
            /// MixRegistered is the thirteenth name. Run puts the bool? Registered there, so true
            /// or false filters with '=' and null leaves it out.
            /// </summary>
            static readonly string[] Names = { "AccountGUID", "QueueGUID", "Mix_Number", "MixProduct", "CreatedBy", "MixType", "MixStatus", "MixOwner", "BillingType", "BillingNumber", "MixLogicCode", "CombinedMixDescription", "MixRegistered" };
            /// <summary>
            /// LastMixedFrom and LastMixedTo are separate, so either end may stay open. from alone
            /// keeps rows on or after that day; to alone keeps rows up to the end of that day.
            /// </summary>
            static Dictionary<string, int> Run(string column, string countName, string AccountGUID, string QueueGUID, string MixNumber, string MixProduct, string CreatedBy, string MixType, string MixStatus, string MixOwner, string BillingType, string BillingNumber, string MixLogicCode, string CombinedMixDescription, bool? Registered, string LastMixedFrom, string LastMixedTo)
            {
                return GroupCount("geQueueItem", column, countName, Names, new object[] { AccountGUID, QueueGUID, MixNumber, MixProduct, CreatedBy, MixType, MixStatus, MixOwner, BillingType, BillingNumber, MixLogicCode, CombinedMixDescription, Registered }, LastMixedFrom, LastMixedTo, "LastMixedDate");
            }
            /// <summary>
            /// Returns the number of matching queue items under countName.
            /// </summary>
            public static Dictionary<string, int> geQueueItemCount(string a, string b, string c, string d, string e, string f, string g, string h, string i, string j, string k, string l, bool? reg, string from, string to, string countName, bool? usingSql = null) { return Run(null, countName, a, b, c, d, e, f, g, h, i, j, k, l, reg, from, to); }
            public static Dictionary<string, int> geMix_Number(string a, string b, string c, string d, string e, string f, string g, string h, string i, string j, string k, string l, bool? reg, string from, string to, string countName = null, bool? usingSql = null) { return Run("Mix_Number", countName, a, b, c, d, e, f, g, h, i, j, k, l, reg, from, to); }
            public static Dictionary<string, int> geBillingNumber(string a, string b, string c, string d, string e, string f, string g, string h, string i, string j, string k, string l, bool? reg, string from, string to, string countName = null, bool? usingSql = null) { return Run("BillingNumber", countName, a, b, c, d, e, f, g, h, i, j, k, l, reg, from, to); }
            public static Dictionary<string, int> geCombinedMixDescription(string a, string b, string c, string d, string e, string f, string g, string h, string i, string j, string k, string l, bool? reg, string from, string to, string countName = null, bool? usingSql = null) { return Run("CombinedMixDescription", countName, a, b, c, d, e, f, g, h, i, j, k, l, reg, from, to); }
            public static Dictionary<string, int> geMixStatus(string a, string b, string c, string d, string e, string f, string g, string h, string i, string j, string k, string l, bool? reg, string from, string to, string countName = null, bool? usingSql = null) { return Run("MixStatus", countName, a, b, c, d, e, f, g, h, i, j, k, l, reg, from, to); }
            public static Dictionary<string, int> geMixProduct(string a, string b, string c, string d, string e, string f, string g, string h, string i, string j, string k, string l, bool? reg, string from, string to, string countName = null, bool? usingSql = null) { return Run("MixProduct", countName, a, b, c, d, e, f, g, h, i, j, k, l, reg, from, to); }
            public static Dictionary<string, int> geCreatedBy(string a, string b, string c, string d, string e, string f, string g, string h, string i, string j, string k, string l, bool? reg, string from, string to, string countName = null, bool? usingSql = null) { return Run("CreatedBy", countName, a, b, c, d, e, f, g, h, i, j, k, l, reg, from, to); }
            public static Dictionary<string, int> geMixOwner(string a, string b, string c, string d, string e, string f, string g, string h, string i, string j, string k, string l, bool? reg, string from, string to, string countName = null, bool? usingSql = null) { return Run("MixOwner", countName, a, b, c, d, e, f, g, h, i, j, k, l, reg, from, to); }
            public static Dictionary<string, int> geMixType(string a, string b, string c, string d, string e, string f, string g, string h, string i, string j, string k, string l, bool? reg, string from, string to, string countName = null, bool? usingSql = null) { return Run("MixType", countName, a, b, c, d, e, f, g, h, i, j, k, l, reg, from, to); }
            public static Dictionary<string, int> geMixLogicCode(string a, string b, string c, string d, string e, string f, string g, string h, string i, string j, string k, string l, bool? reg, string from, string to, string countName = null, bool? usingSql = null) { return Run("MixLogicCode", countName, a, b, c, d, e, f, g, h, i, j, k, l, reg, from, to); }
            public static Dictionary<string, int> geBillingType(string a, string b, string c, string d, string e, string f, string g, string h, string i, string j, string k, string l, bool? reg, string from, string to, string countName = null, bool? usingSql = null) { return Run("BillingType", countName, a, b, c, d, e, f, g, h, i, j, k, l, reg, from, to); }
        }

        /// <summary>
        /// Suggestion lists for the work order grid: fifteen text filters a to o, a creation date
        /// range, and wp for the work provider name. wp comes after the range in the parameter
        /// lists but last in Names.
        /// </summary>
        public static class geWorkOrder
        {
            /// <summary>
            /// DueDate and CloseDate are among the text filters, so they match as prefixes of their
            /// stored text rather than as date ranges. WorkProviderName sits at index 15 to pair
            /// with Run's last value.
            /// </summary>
            static readonly string[] Names = { "AccountGUID", "WorkProviderGUID", "Number", "Status", "VehicleMake", "VehicleModel", "VehicleYear", "LicensePlate", "DueDate", "Price", "CloseDate", "RGBColor", "Customer", "VehicleIdentificationNumber", "VehicleColorCode", "WorkProviderName" };
            /// <summary>
            /// CreateDateFrom and CreateDateTo bound CreateDate by whole days, as GroupCount builds
            /// them.
            /// </summary>
            static Dictionary<string, int> Run(string column, string countName, string AccountGUID, string WorkProviderGUID, string Number, string Status, string VehicleMake, string VehicleModel, string VehicleYear, string LicensePlate, string DueDate, string Price, string CloseDate, string RGBColor, string Customer, string VehicleIdentificationNumber, string VehicleColorCode, string CreateDateFrom, string CreateDateTo, string WorkProviderName)
            {
                return GroupCount("geWorkOrder", column, countName, Names, new object[] { AccountGUID, WorkProviderGUID, Number, Status, VehicleMake, VehicleModel, VehicleYear, LicensePlate, DueDate, Price, CloseDate, RGBColor, Customer, VehicleIdentificationNumber, VehicleColorCode, WorkProviderName }, CreateDateFrom, CreateDateTo, "CreateDate");
            }
            /// <summary>
            /// Returns the number of matching work orders under countName.
            /// </summary>
            public static Dictionary<string, int> geWorkOrderCount(string a, string b, string c, string d, string e, string f, string g, string h, string i, string j, string k, string l, string m, string n, string o, string from, string to, string wp, string countName, bool? usingSql = null) { return Run(null, countName, a, b, c, d, e, f, g, h, i, j, k, l, m, n, o, from, to, wp); }
            public static Dictionary<string, int> geNumber(string a, string b, string c, string d, string e, string f, string g, string h, string i, string j, string k, string l, string m, string n, string o, string from, string to, string wp, string countName = null, bool? usingSql = null) { return Run("Number", countName, a, b, c, d, e, f, g, h, i, j, k, l, m, n, o, from, to, wp); }
            public static Dictionary<string, int> geStatus(string a, string b, string c, string d, string e, string f, string g, string h, string i, string j, string k, string l, string m, string n, string o, string from, string to, string wp, string countName = null, bool? usingSql = null) { return Run("Status", countName, a, b, c, d, e, f, g, h, i, j, k, l, m, n, o, from, to, wp); }
            public static Dictionary<string, int> geVehicleMake(string a, string b, string c, string d, string e, string f, string g, string h, string i, string j, string k, string l, string m, string n, string o, string from, string to, string wp, string countName = null, bool? usingSql = null) { return Run("VehicleMake", countName, a, b, c, d, e, f, g, h, i, j, k, l, m, n, o, from, to, wp); }
            public static Dictionary<string, int> geVehicleModel(string a, string b, string c, string d, string e, string f, string g, string h, string i, string j, string k, string l, string m, string n, string o, string from, string to, string wp, string countName = null, bool? usingSql = null) { return Run("VehicleModel", countName, a, b, c, d, e, f, g, h, i, j, k, l, m, n, o, from, to, wp); }
            public static Dictionary<string, int> geCustomer(string a, string b, string c, string d, string e, string f, string g, string h, string i, string j, string k, string l, string m, string n, string o, string from, string to, string wp, string countName = null, bool? usingSql = null) { return Run("Customer", countName, a, b, c, d, e, f, g, h, i, j, k, l, m, n, o, from, to, wp); }
            public static Dictionary<string, int> geVehicleYear(string a, string b, string c, string d, string e, string f, string g, string h, string i, string j, string k, string l, string m, string n, string o, string from, string to, string wp, string countName = null, bool? usingSql = null) { return Run("VehicleYear", countName, a, b, c, d, e, f, g, h, i, j, k, l, m, n, o, from, to, wp); }
            public static Dictionary<string, int> geLicensePlate(string a, string b, string c, string d, string e, string f, string g, string h, string i, string j, string k, string l, string m, string n, string o, string from, string to, string wp, string countName = null, bool? usingSql = null) { return Run("LicensePlate", countName, a, b, c, d, e, f, g, h, i, j, k, l, m, n, o, from, to, wp); }
            public static Dictionary<string, int> geWorkProviderName(string a, string b, string c, string d, string e, string f, string g, string h, string i, string j, string k, string l, string m, string n, string o, string from, string to, string wp, string countName = null, bool? usingSql = null) { return Run("WorkProviderName", countName, a, b, c, d, e, f, g, h, i, j, k, l, m, n, o, from, to, wp); }
        }

        /// <summary>
        /// Suggestion lists for the spectro work item grid. Every call here groups on a column, so
        /// only per-value counts come back, and countName is not handed to Run.
        /// </summary>
        public static class geSpectroWorkItem
        {
            /// <summary>
            /// Eight names: the seven filters a to g fill the first seven, and workListGuid fills
            /// the eighth, so a null workListGuid leaves the work list unfiltered.
            /// </summary>
            static readonly string[] Names = { "AccountGUID", "BrandName", "PanelName", "CarMake", "SampleStatus", "MeasuredByUser", "ProductLine", "WorkListGUID" };
            /// <summary>
            /// The ticks become short date text in the current culture, and GroupCount parses that
            /// text back in the same culture, so the day survives the round trip. Zero or negative
            /// ticks apply no date filter.
            /// </summary>
            static Dictionary<string, int> Run(string column, string AccountGUID, string BrandName, string PanelName, string CarMake, string SampleStatus, string MeasuredByUser, string ProductLine, long SinceLastActionDate, string WorkListGUID)
            {
                // SinceLastActionDate (ticks) keeps the items whose last action is on or after that day.
                string since = SinceLastActionDate > 0 ? new DateTime(SinceLastActionDate).ToShortDateString() : null;
                // to is null, so only a lower bound on LastActionDate is added and there is no
                // upper limit.
                return GroupCount("geSpectroWorkItem", column, null, Names, new object[] { AccountGUID, BrandName, PanelName, CarMake, SampleStatus, MeasuredByUser, ProductLine, WorkListGUID }, since, null, "LastActionDate");
            }
            /// <summary>
            /// Groups on PanelName; the g argument is ProductLine, the last text filter before
            /// since.
            /// </summary>
            public static Dictionary<string, int> gePanelName(string a, string b, string c, string d, string e, string f, string g, string countName, bool? usingSql, long since, string workListGuid = null) { return Run("PanelName", a, b, c, d, e, f, g, since, workListGuid); }
            public static Dictionary<string, int> geCarMake(string a, string b, string c, string d, string e, string f, string g, string countName, bool? usingSql, long since, string workListGuid = null) { return Run("CarMake", a, b, c, d, e, f, g, since, workListGuid); }
            public static Dictionary<string, int> geProductLine(string a, string b, string c, string d, string e, string f, string g, string countName, bool? usingSql, long since, string workListGuid = null) { return Run("ProductLine", a, b, c, d, e, f, g, since, workListGuid); }
            public static Dictionary<string, int> geMeasuredByUser(string a, string b, string c, string d, string e, string f, string g, string countName, bool? usingSql, long since, string workListGuid = null) { return Run("MeasuredByUser", a, b, c, d, e, f, g, since, workListGuid); }
        }
    }
}
