/*
 * Sets up the shared Context for a market and answers color-standard, variant, fleet and OEM usage
 * queries from it. SetActualConnectionString or SetSyncLogicDataContext runs first. On an
 * application server they copy values from MixLogicSettings. Otherwise they read the market name,
 * brand numbers and, in the first method, a connection string from the MXPMarketDB procedure, with
 * an optional TEST_ market override. Most queries go through the private ExecuteStoredProcedure,
 * which calls a static StoredProcedures method by name through reflection and returns what
 * SqlContext.Pipe collected. The ge*UsageCount methods turn one chosen field into a
 * trailing-wildcard filter before calling the matching search method.
 */
namespace MixLogicData
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Resources;
    using ColorDB;
    using MixLogicData.Exceptions;
    using MixLogicSettings;
    using PaintObject;
    using UniversalObject;

    public partial class ColorData
    {
        /// <summary>
        /// Fills Context with the connection string, market name, brand numbers and the two-way
        /// product family name/number maps. On an application server all of these come from
        /// MixLogicSettings. Otherwise they come from MXPMarketDB for the given license key, and a
        /// market connection string is used if one is returned. When tester is true, a TEST_ market
        /// row can override the connection string at the end.
        /// </summary>
        public void SetActualConnectionString(string softwarelicensekey, bool tester)
        {
            if (MixLogicSettings.Settings.APP_SERVER)
            {
                Context.ConnectionString = MixLogicSettings.Settings.gs.MixLogicConfigConnectionString;
                Context.MarketName = MixLogicSettings.Settings.gs.MarketName;
                string brandKey = MixLogicSettings.Settings.gs.BrandKey;
                // BrandKey is cut into three-character brand numbers, and a shorter tail is kept
                // as its own entry. For example, "001002" gives "001" and "002", while "00100"
                // gives "001" and "00" (at i = 3, 5 >= 6 fails, so Substring(3) is used).
                int length = 3;
                for (int i = 0; i < brandKey.Length; i += length)
                {
                    Context.BrandNumbers.Add((brandKey.Length >= (i + length)) ? brandKey.Substring(i, length) : brandKey.Substring(i));
                }
                BrandList list = Brands();
                foreach (Brand brand in list)
                {
                    foreach (Family family in brand.Families)
                    {
                        // The Contains checks keep Add from being called twice for one key. The
                        // first family seen with a given name, or with a given product number,
                        // decides the mapping, and later duplicates are ignored.
                        if (!Context.ProductFamilyMemberNameToNumber.Contains(family.Name))
                        {
                            Context.ProductFamilyMemberNameToNumber.Add(family.Name, family.ProductNumber);
                        }
                        if (!Context.ProductFamilyMemberNumberToName.Contains(family.ProductNumber))
                        {
                            Context.ProductFamilyMemberNumberToName.Add(family.ProductNumber, family.Name);
                        }
                    }
                }
            }
            else
            {
                // ConnectionString points at master while MXPMarketDB runs. BrandNumbers is
                // cleared only on this path, so the rows read below replace the earlier list.
                Context.ConnectionString = Context.MasterConnectionString;
                string str = Context.MasterConnectionString;
                Context.BrandNumbers.Clear();
                IDataReader reader = ExecuteStoredProcedure("MXPMarketDB", new SqlParameter[] { new SafeSqlParameter("softwarelicensekey", softwarelicensekey) });
                // Each row adds one brand number from column 3. MarketName (column 1) and the
                // candidate connection string (column 4) are overwritten on every row, so the last
                // row's values win. With no rows, MarketName is left unchanged and str stays the
                // master string.
                while (reader.Read())
                {
                    string str3 = reader.IsDBNull(1) ? string.Empty : reader[1].ToString();
                    string str4 = reader.IsDBNull(3) ? string.Empty : reader[3].ToString();
                    string str5 = reader.IsDBNull(4) ? string.Empty : reader[4].ToString();
                    Context.MarketName = str3;
                    Context.BrandNumbers.Add(str4);
                    str = str5;
                }
                reader.Close();
                try
                {
                    // An empty column 4 on the last row, or a null read as empty, falls back to
                    // the master connection string.
                    if (str == string.Empty)
                    {
                        str = Context.MasterConnectionString;
                    }
                    Context.ConnectionString = str;
                    // The product family maps are built only after ConnectionString has been
                    // switched to the chosen market string.
                    BrandList list2 = Brands();
                    foreach (Brand brand2 in list2)
                    {
                        foreach (Family family2 in brand2.Families)
                        {
                            if (!Context.ProductFamilyMemberNameToNumber.Contains(family2.Name))
                            {
                                Context.ProductFamilyMemberNameToNumber.Add(family2.Name, family2.ProductNumber);
                            }
                            if (!Context.ProductFamilyMemberNumberToName.Contains(family2.ProductNumber))
                            {
                                Context.ProductFamilyMemberNumberToName.Add(family2.ProductNumber, family2.Name);
                            }
                        }
                    }
                }
                catch (SqlException)
                {
                    // A SqlException during the Brands lookup sends ConnectionString back to
                    // master. Any families added to the maps before the failure stay in them.
                    Context.ConnectionString = Context.MasterConnectionString;
                }
                // For testers, MarketDB is searched for RegionCode "TEST_" plus the market name;
                // for market "EU" that is "TEST_EU". The last matching row's ConnectionString
                // wins. If no row matches, the connection chosen above stays in place.
                if (tester)
                {
                    using (SqlConnection connection = new SqlConnection(Context.MasterConnectionString))
                    {
                        using (SqlCommand command = new SqlCommand("Select * from MarketDB where RegionCode = @RegionCode", connection))
                        {
                            command.Parameters.AddWithValue("@RegionCode", "TEST_" + Context.MarketName);
                            connection.Open();
                            using (SqlDataReader reader2 = command.ExecuteReader())
                            {
                                while (reader2.Read())
                                {
                                    Context.ConnectionString = reader2["ConnectionString"].ToString();
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Does the same market setup as SetActualConnectionString but skips the product family
        /// maps and ignores column 4 of MXPMarketDB. Outside an application server,
        /// ConnectionString therefore stays the master string unless the tester lookup replaces it.
        /// </summary>
        public void SetSyncLogicDataContext(string softwarelicensekey, bool tester)
        {
            if (MixLogicSettings.Settings.APP_SERVER)
            {
                Context.ConnectionString = MixLogicSettings.Settings.gs.MixLogicConfigConnectionString;
                Context.MarketName = MixLogicSettings.Settings.gs.MarketName;
                string brandKey = MixLogicSettings.Settings.gs.BrandKey;
                int length = 3;
                for (int i = 0; i < brandKey.Length; i += length)
                {
                    Context.BrandNumbers.Add((brandKey.Length >= (i + length)) ? brandKey.Substring(i, length) : brandKey.Substring(i));
                }
            }
            else
            {
                Context.ConnectionString = Context.MasterConnectionString;
                using (IDataReader reader = ExecuteStoredProcedure("MXPMarketDB", new SqlParameter[] { new SafeSqlParameter("softwarelicensekey", softwarelicensekey) }))
                {
                    // Each row adds its column 3 brand number, and the last row's column 1 becomes
                    // MarketName.
                    Context.BrandNumbers.Clear();
                    while (reader.Read())
                    {
                        string marketName = reader.IsDBNull(1) ? string.Empty : reader[1].ToString();
                        string brandNumber = reader.IsDBNull(3) ? string.Empty : reader[3].ToString();
                        Context.MarketName = marketName;
                        Context.BrandNumbers.Add(brandNumber);
                    }
                }
                // Uses the same TEST_ plus market name override as SetActualConnectionString. The
                // last matching row's ConnectionString wins, and with no match the master string
                // is kept.
                if (tester)
                {
                    using (SqlConnection connection = new SqlConnection(Context.MasterConnectionString))
                    {
                        connection.Open();
                        using (SqlCommand command = new SqlCommand("Select * from MarketDB where RegionCode = @RegionCode", connection))
                        {
                            command.Parameters.AddWithValue("@RegionCode", "TEST_" + Context.MarketName);
                            using (IDataReader reader2 = command.ExecuteReader())
                            {
                                while (reader2.Read())
                                {
                                    Context.ConnectionString = reader2["ConnectionString"].ToString();
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns standard-collection usage rows for the given filters, each filled in with color
        /// map fan deck, color space and selector documentation. A count search runs first as a
        /// guard, and its exceptions reach the caller. Failures in the main query are only logged,
        /// so the caller can get an empty or partial list.
        /// </summary>
        public List<UsageResult> StandardCollectionUsageResults(string colordescription, string otop, string standardcollection, string colorcode, string year, string yearfrom, string yearto, string colormap, string colorgroup, string mixLogicCode)
        {
            // A single year overrides both range bounds. For example, year "2010" sets yearfrom
            // and yearto to "2010", whatever was passed for them.
            if (year != string.Empty)
            {
                yearfrom = year;
                yearto = year;
            }
            Dictionary<string, string> dictionary = geStandardsUsageSearch(string.Empty, colordescription, otop, standardcollection, colorcode, yearfrom, yearto, colormap, colorgroup, mixLogicCode);
            // The guard uses geStandardsUsageSearch with an empty field name. If it finds 200 or
            // more entries, or none, the method throws TooManyRecords or NoRecordsFound before
            // MXPStdCollection runs; 199 entries still pass.
            if (dictionary.Values.Count >= 200)
            {
                throw new TooManyRecords(dictionary.Values.Count);
            }
            if (dictionary.Values.Count == 0)
            {
                throw new NoRecordsFound();
            }
            List<UsageResult> list = new List<UsageResult>();
            try
            {
                StoredProcedureWrap spw = new StoredProcedureWrap {
                    ProcedureName = "MXPStdCollection"
                };
                // Empty filters are sent as DBNull.Value, which ExecuteStoredProcedure turns into
                // null arguments. The order of these parameters matters because
                // ExecuteStoredProcedure passes them by position.
                spw.Parameters.Add(new SafeSqlParameter("@ColorDescription", (colordescription != string.Empty) ? (object)colordescription : DBNull.Value));
                spw.Parameters.Add(new SafeSqlParameter("@OTOP", (otop != string.Empty) ? (object)otop : DBNull.Value));
                spw.Parameters.Add(new SafeSqlParameter("@StandardCollection", (standardcollection != string.Empty) ? (object)standardcollection : DBNull.Value));
                spw.Parameters.Add(new SafeSqlParameter("@ColorCode", (colorcode != string.Empty) ? (object)colorcode : DBNull.Value));
                spw.Parameters.Add(new SafeSqlParameter("@YearFirstUsed", (yearfrom != string.Empty) ? (object)yearfrom : DBNull.Value));
                spw.Parameters.Add(new SafeSqlParameter("@YearLastUsed", (yearto != string.Empty) ? (object)yearto : DBNull.Value));
                spw.Parameters.Add(new SafeSqlParameter("@ColorMap", (colormap != string.Empty) ? (object)colormap : DBNull.Value));
                spw.Parameters.Add(new SafeSqlParameter("@ColorGroup", (colorgroup != string.Empty) ? (object)colorgroup : DBNull.Value));
                spw.Parameters.Add(new SafeSqlParameter("@MixLogicCode", (mixLogicCode != string.Empty) ? (object)mixLogicCode : DBNull.Value));
                list = ProcessUsageResults("Standards", spw, true);
                // SetAbsoluteColorDescription runs only when a description filter was given.
                if (colordescription != string.Empty)
                {
                    SetAbsoluteColorDescription(list, colordescription);
                }
            }
            catch (Exception ex)
            {
                Logger.LogNet.Exception(ex);
            }
            // These three enrichment calls also run after a logged failure, so they can receive an
            // empty list.
            GetColorMapFanDeck(list);
            GetColorSpaceDocumentation(list);
            GetColorScalaSelectorDocumentation(list);
            return list;
        }

        /// <summary>
        /// Builds a ColorDetails for one color. It holds availability rows for each product number
        /// the color is offered in and that belongs to a known brand family, code-system entries
        /// for colorid, and documentation and descriptions keyed by variantcolorid. The internal
        /// StandardCollectionUsageResults call can throw TooManyRecords or NoRecordsFound, and both
        /// propagate.
        /// </summary>
        public ColorDetails StandardsColorDetails(string mixLogicCode, string colorid, string variantcolorid)
        {
            ColorDetails colorDetails = PaintObject.ObjectMap.ActiveMap.ColorDetails;
            BrandList list = Brands();
            // Maps each lower-cased product number to the brand name and family name joined by a
            // tab. The first brand and family seen for a number is kept, and the tab is used to
            // split the pair again below.
            Hashtable hashtable = new Hashtable();
            foreach (Brand brand in list)
            {
                foreach (Family family in brand.Families)
                {
                    if (!hashtable.ContainsKey(family.ProductNumber.ToLower()))
                    {
                        hashtable.Add(family.ProductNumber.ToLower(), brand.Name + "\t" + family.Name);
                    }
                }
            }
            List<UsageResult> list2 = StandardCollectionUsageResults(string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, mixLogicCode);
            foreach (string str in ColorAvailability(mixLogicCode).ToArray())
            {
                // Lower-casing both sides makes the product number match ignore case. Numbers with
                // no known family are skipped.
                if (hashtable.Contains(str.ToLower()))
                {
                    AvailabilityDetail detail = PaintObject.ObjectMap.ActiveMap.AvailabilityDetail;
                    string[] strArray2 = hashtable[str.ToLower()].ToString().Split(new char[] { '\t' });
                    detail.Brand = strArray2[0];
                    detail.ProductLine = strArray2[1];
                    detail.ProductNumber = str;
                    colorDetails.Availability.Add(detail);
                }
            }

            // Uses the original colorid. Each row becomes a ColorCodeDetail whose CodeSystem is
            // column 0 and column 1 joined by a hyphen, with the code from column 2.
            IDataReader reader = ExecuteStoredProcedure("MXPColorCodeSystems", new SqlParameter[] { new SafeSqlParameter("@ColorId", colorid) });
            while (reader.Read())
            {
                string codeSystem = reader.IsDBNull(0) ? string.Empty : reader[0].ToString();
                string codeType = reader.IsDBNull(1) ? string.Empty : reader[1].ToString();
                string code = reader.IsDBNull(2) ? string.Empty : reader[2].ToString();
                ColorCodeDetail detail2 = PaintObject.ObjectMap.ActiveMap.ColorCodeDetail;
                detail2.CodeSystem = codeSystem + "-" + codeType;
                detail2.Code = code;
                colorDetails.ColorCode.Add(detail2);
            }
            reader.Close();
            // From here on colorid holds variantcolorid. The usage rows get it as ExternalColorID
            // before documentation is fetched, and MXPColorDescription is queried with it.
            colorid = variantcolorid;
            foreach (UsageResult result in list2)
            {
                result.ExternalColorID = colorid;
            }
            GetDocumention(list2);
            foreach (UsageResult result2 in list2)
            {
                foreach (DocumentationDetail detail3 in result2.Documentations)
                {
                    // Documentation shared by several usage rows is added once, as judged by the
                    // list's Contains.
                    if (!colorDetails.Documentation.Contains(detail3))
                    {
                        colorDetails.Documentation.Add(detail3);
                    }
                }
            }
            reader = ExecuteStoredProcedure("MXPColorDescription", new SqlParameter[] { new SafeSqlParameter("@ColorId", colorid) });
            while (reader.Read())
            {
                // Column 1 is the description text and column 4 its language. Null columns become
                // empty strings.
                string description = reader.IsDBNull(1) ? string.Empty : reader[1].ToString();
                string language = reader.IsDBNull(4) ? string.Empty : reader[4].ToString();
                ColorDescriptionDetail detail4 = PaintObject.ObjectMap.ActiveMap.ColorDescriptionDetail;
                detail4.Language = language;
                detail4.Description = description;
                colorDetails.ColorDescription.Add(detail4);
            }
            reader.Close();
            return colorDetails;
        }

        /// <summary>
        /// Returns three CRLF-separated lines: columns 1 and 5 of the newest approved MarketUpdates
        /// row for the current market, then the latest AM version for amRegionCode. Any line with
        /// no value is left empty; with nothing found the result is "\r\n\r\n". Any exception is
        /// logged, and whatever was read before it is returned.
        /// </summary>
        public string SyncLogicUpdateNumber(string amRegionCode, bool amDownLoadServerAware)
        {
            string str = string.Empty;
            string str2 = string.Empty;
            string str3 = string.Empty;
            try
            {
                using (SqlConnection connection = new SqlConnection(Context.MasterConnectionString))
                {
                    connection.Open();
                    // Approved must equal 'Yes', and ordering by ApprovedDate descending with
                    // top(1) picks the most recently approved update.
                    using (SqlCommand command = new SqlCommand("Select top(1) * from MarketUpdates where Market = @Market and Approved = 'Yes' order by ApprovedDate desc", connection))
                    {
                        // A null MarketName is sent as an empty string rather than a null
                        // parameter.
                        command.Parameters.AddWithValue("@Market", Context.MarketName ?? string.Empty);
                        using (IDataReader reader = command.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                str = reader[1].ToString();
                                str2 = reader[5].ToString();
                            }
                        }
                    }
                    // The AM lookup is skipped for an empty region code, which leaves the third
                    // line empty.
                    if (amRegionCode != string.Empty)
                    {
                        using (SqlCommand command2 = new SqlCommand("[GetLatestAMVersionNumberForRegion]", connection))
                        {
                            command2.CommandType = CommandType.StoredProcedure;
                            command2.Parameters.AddWithValue("@RegionCode", amRegionCode);
                            // ScriptInAMConfig is sent as the inverse of amDownLoadServerAware. If
                            // several rows come back, the last row's first column is used.
                            command2.Parameters.AddWithValue("@ScriptInAMConfig", !amDownLoadServerAware);
                            using (IDataReader reader2 = command2.ExecuteReader())
                            {
                                while (reader2.Read())
                                {
                                    str3 = reader2[0].ToString();
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                Logger.LogNet.Exception(exception);
            }
            return str + "\r\n" + str2 + "\r\n" + str3;
        }

        /// <summary>
        /// Lists the UI languages from MXPUILanguage. On failure the exception is logged and the
        /// languages read so far are returned.
        /// </summary>
        public UniversalObject.LanguageList UILanguages()
        {
            UniversalObject.LanguageList list = UniversalObject.ObjectMap.ActiveMap.ListLanguage;
            try
            {
                IDataReader reader = ExecuteStoredProcedure("MXPUILanguage", new SqlParameter[0]);
                while (reader.Read())
                {
                    UniversalObject.Language item = UniversalObject.ObjectMap.ActiveMap.Language;
                    item.Name = reader["Language"].ToString().Trim();
                    // Only the language name is available, so the trimmed name is copied into the
                    // ISO 639 code, its description and the GUID.
                    item.ISO639Code = item.Name;
                    item.ISO639Description = item.Name;
                    item.GUID = item.Name;
                    list.Add(item);
                }
                reader.Close();
            }
            catch (Exception exception)
            {
                Logger.LogNet.Exception(exception);
            }
            return list;
        }

        /// <summary>
        /// Returns the variant description list, loading it from MXPVariantDescriptions on the
        /// first call. Later calls return the same cached list instance.
        /// </summary>
        public List<string> VariantDescriptions()
        {
            // The cache field is set only after the reader has been fully read. If the query
            // throws, the field stays null and the next call tries again.
            if (this._allVariantDescriptions == null)
            {
                using (IDataReader reader = ExecuteStoredProcedure("MXPVariantDescriptions", new SqlParameter[0]))
                {
                    List<string> list = new List<string>();
                    while (reader.Read())
                    {
                        list.Add(reader[0].ToString());
                    }
                    this._allVariantDescriptions = list;
                }
            }
            return this._allVariantDescriptions;
        }

        /// <summary>
        /// Returns one UsageResult per variant of the given standard, looked up by its
        /// ExternalColorID. Each variant is a copy of usage with the variant's own code, color id,
        /// kind of variation, role and RGB value. The list is sorted by MixLogicCode and gets its
        /// documentation attached.
        /// </summary>
        public List<UsageResult> Variants(UsageResult usage)
        {
            List<UsageResult> list = new List<UsageResult>();
            IDataReader reader = ExecuteStoredProcedure("MXPVariants", new SqlParameter[] { new SafeSqlParameter("@StandardColorId", usage.ExternalColorID) });
            while (reader.Read())
            {
                // Columns 0, 2, 3, 4 and 5 are read, and column 1 is not used. Null columns become
                // empty strings.
                string mixLogicCode = reader.IsDBNull(0) ? string.Empty : reader[0].ToString();
                string str2 = reader.IsDBNull(2) ? string.Empty : reader[2].ToString();
                string str3 = reader.IsDBNull(3) ? string.Empty : reader[3].ToString();
                string str4 = reader.IsDBNull(4) ? string.Empty : reader[4].ToString();
                string str5 = reader.IsDBNull(5) ? string.Empty : reader[5].ToString();
                UsageResult item = PaintObject.ObjectMap.ActiveMap.UsageResult;
                // Starting from a copy of usage means fields the variant row does not supply keep
                // the standard's values.
                item.FastCloneFromObject(usage);
                item.MixLogicCode = mixLogicCode;
                item.ExternalColorID = str2;
                item.KindOfVariation = str3;
                item.ColorRole = str5;
                if (str4 != string.Empty)
                {
                    try
                    {
                        // The integer is read as 0xRRGGBB and formatted as a hex color. For
                        // example, 1193046 (0x123456) gives red 0x12, green 0x34 and blue 0x56, so
                        // the result is "#123456". Bits above the low 24 are dropped.
                        int num = Convert.ToInt32(str4);
                        int num2 = (num & 0xff0000) >> 0x10;
                        int num3 = (num & 0xff00) >> 8;
                        int num4 = num & 0xff;
                        string str6 = num2.ToString("X2");
                        string str7 = num3.ToString("X2");
                        string str8 = num4.ToString("X2");
                        item.RGBColor = "#" + str6 + str7 + str8;
                    }
                    catch (Exception exception)
                    {
                        // A value that does not parse is logged, and RGBColor keeps whatever the
                        // copy from usage gave it.
                        Logger.LogNet.Exception(exception);
                    }
                }
                else
                {
                    item.RGBColor = string.Empty;
                }
                // Variants whose role is exactly "C" get their OTOP cleared.
                if (item.ColorRole == "C")
                {
                    item.OTOP = string.Empty;
                }
                list.Add(item);
            }
            reader.Close();
            // The sort is ordinal, so it compares characters by code and ignores culture; for
            // example, "B1" comes before "a1".
            list.Sort((result, usageResult) => string.CompareOrdinal(result.MixLogicCode, usageResult.MixLogicCode));
            GetDocumention(list);
            return list;
        }

        /// <summary>
        /// Returns the vehicle type list, loading it from MXPVehicleTypes on the first call and
        /// returning the same cached instance after that. A failed load leaves the cache null, so
        /// the next call retries.
        /// </summary>
        public List<string> VehicleTypes()
        {
            if (this._allVehicleTypes == null)
            {
                List<string> list = new List<string>();
                IDataReader reader = ExecuteStoredProcedure("MXPVehicleTypes", new SqlParameter[0]);
                while (reader.Read())
                {
                    list.Add(reader[0].ToString());
                }
                reader.Close();
                this._allVehicleTypes = list;
            }
            return this._allVehicleTypes;
        }

        /// <summary>
        /// Returns whether the license key belongs to a valid account. On an application server the
        /// key is compared with the configured account number. Otherwise MXPVerifyAccount is asked
        /// against the master connection.
        /// </summary>
        public bool VerifyAccount(string softwarelicensekey)
        {
            bool flag = false;
            if (MixLogicSettings.Settings.APP_SERVER)
            {
                // The comparison ignores case, so "abc1" matches "ABC1".
                if (string.Compare(softwarelicensekey, MixLogicSettings.Settings.gs.AccountNumber, true) == 0)
                {
                    flag = true;
                }
                return flag;
            }
            // The current ConnectionString is saved, switched to master for the check, and
            // restored afterwards. If the query throws, the restore line is not reached.
            string connectionString = Context.ConnectionString;
            Context.ConnectionString = Context.MasterConnectionString;
            IDataReader reader = ExecuteStoredProcedure("MXPVerifyAccount", new SqlParameter[] { new SafeSqlParameter("softwarelicensekey", softwarelicensekey) });
            while (reader.Read())
            {
                string str3 = reader.IsDBNull(1) ? string.Empty : reader[1].ToString();
                // Column 1 must be exactly "True", compared with case. If any row says so the
                // result is true; with no rows it is false.
                if (str3 == "True")
                {
                    flag = true;
                }
            }
            Context.ConnectionString = connectionString;
            reader.Close();
            return flag;
        }

        /// <summary>
        /// Writes one row to the SyncLog table through the config connection string, whatever the
        /// application server setting is. It returns true on success. Any failure, including the
        /// connection or the insert, is logged and returns false instead of throwing.
        /// </summary>
        public bool WriteToSyncLog(string accountNumber, string source, string message, string inputValues, string outputValues, string status, string exceptionMessage)
        {
            try
            {
                // Nulls become empty strings first, so the length checks and the parameters below
                // never see null.
                accountNumber = accountNumber ?? string.Empty;
                source = source ?? string.Empty;
                message = message ?? string.Empty;
                inputValues = inputValues ?? string.Empty;
                outputValues = outputValues ?? string.Empty;
                status = status ?? string.Empty;
                exceptionMessage = exceptionMessage ?? string.Empty;
                // Values are cut to fit: account number, source and status to 50 characters, and
                // the message, input, output and exception text to 1024 (0x400). For example, a
                // 1500-character message keeps its first 1024 characters.
                accountNumber = (accountNumber.Length > 50) ? accountNumber.Substring(0, 50) : accountNumber;
                source = (source.Length > 50) ? source.Substring(0, 50) : source;
                message = (message.Length > 0x400) ? message.Substring(0, 0x400) : message;
                inputValues = (inputValues.Length > 0x400) ? inputValues.Substring(0, 0x400) : inputValues;
                outputValues = (outputValues.Length > 0x400) ? outputValues.Substring(0, 0x400) : outputValues;
                status = (status.Length > 50) ? status.Substring(0, 50) : status;
                exceptionMessage = (exceptionMessage.Length > 0x400) ? exceptionMessage.Substring(0, 0x400) : exceptionMessage;
                using (SqlConnection connection = new SqlConnection(MixLogicSettings.Settings.gs.MixLogicConfigConnectionString))
                {
                    connection.Open();
                    using (SqlCommand command = new SqlCommand("INSERT INTO [MixitConfig].[dbo].[SyncLog]\r\n           ([LogTime]\r\n           ,[AccountNumber]\r\n           ,[Source]\r\n           ,[Message]\r\n           ,[InputValues]\r\n           ,[OutputValues]\r\n           ,[Status]\r\n           ,[ExceptionMessage])\r\n           VALUES\r\n           (@LogTime\r\n           ,@AccountNumber\r\n           ,@Source\r\n           ,@Message\r\n           ,@InputValues\r\n           ,@OutputValues\r\n           ,@Status\r\n           ,@ExceptionMessage)", connection))
                    {
                        // LogTime is the local time of the calling machine, taken from
                        // DateTime.Now.
                        command.Parameters.AddWithValue("@LogTime", DateTime.Now);
                        command.Parameters.AddWithValue("@AccountNumber", accountNumber);
                        command.Parameters.AddWithValue("@Source", source);
                        command.Parameters.AddWithValue("@Message", message);
                        command.Parameters.AddWithValue("@InputValues", inputValues);
                        command.Parameters.AddWithValue("@OutputValues", outputValues);
                        command.Parameters.AddWithValue("@Status", status);
                        command.Parameters.AddWithValue("@ExceptionMessage", exceptionMessage);
                        command.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception exception)
            {
                Logger.LogNet.Exception(exception);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Counts fleet usage for one field chosen by whichlike and passes all filters on to
        /// geFleetUsageSearch. whichlike must not be null, because ToLower is called on it.
        /// </summary>
        public Dictionary<string, string> geFleetUsageCount(string whichlike, string fleetCompany, string fleetSystemCountry, string fleetGroup, string codeSystem, string colorGroup, string colorCode, string colorDescription, string year, string firstYear, string lastYear, string otop, string mixLogicCode, string colorMap, string colorId)
        {
            // A non-empty year replaces both firstYear and lastYear.
            if (year != string.Empty)
            {
                firstYear = year;
                lastYear = year;
            }
            string whichField = string.Empty;
            // Matching ignores case. The chosen filter gets a trailing "%", so "FO" becomes "FO%".
            // "make" selects FleetCompany and "model" selects FleetGroup. An unknown value leaves
            // whichField empty, and the search still runs with all filters as given.
            switch (whichlike.ToLower())
            {
                case "otop":
                    whichField = "OTOP";
                    otop = otop + "%";
                    break;

                case "ownercolorcode":
                    whichField = "ColorCode";
                    colorCode = colorCode + "%";
                    break;

                case "make":
                    whichField = "FleetCompany";
                    fleetCompany = fleetCompany + "%";
                    break;

                case "model":
                    whichField = "FleetGroup";
                    fleetGroup = fleetGroup + "%";
                    break;

                case "colordescription":
                    whichField = "ColorDescription";
                    colorDescription = colorDescription + "%";
                    break;

                // The year cases only choose the field and leave the year values without a
                // wildcard.
                case "yearfirstused":
                    whichField = "YearFirstUsed";
                    break;

                case "yearlastused":
                    whichField = "YearLastUsed";
                    break;

                case "colorgroup":
                    whichField = "ColorGroup";
                    colorGroup = colorGroup + "%";
                    break;

                case "mixlogiccode":
                    whichField = "MixLogicCode";
                    mixLogicCode = mixLogicCode + "%";
                    break;

                case "colormap":
                    whichField = "ColorMap";
                    colorMap = colorMap + "%";
                    break;

                case "codesystem":
                    whichField = "CodeSystem";
                    codeSystem = codeSystem + "%";
                    break;
            }
            return this.geFleetUsageSearch(whichField, fleetCompany, fleetSystemCountry, fleetGroup, codeSystem, colorGroup, colorCode, colorDescription, firstYear, lastYear, otop, mixLogicCode, colorMap, colorId);
        }

        /// <summary>
        /// Counts standards usage for one field chosen by whichlike and passes all filters to
        /// geStandardsUsageSearch. A non-empty year fixes both range bounds. An unknown whichlike
        /// still runs the search with an empty field name and no wildcard added.
        /// </summary>
        public Dictionary<string, string> geStandardsUsageCount(string whichlike, string colorCode, string standardCollection, string colorDescription, string otop, string year, string yearFirstUsed, string yearLastUsed, string colorMap, string colorGroup, string mixLogicCode)
        {
            if (year != string.Empty)
            {
                yearFirstUsed = year;
                yearLastUsed = year;
            }
            string whichField = string.Empty;
            switch (whichlike.ToLower())
            {
                case "colorcode":
                    whichField = "ColorCode";
                    colorCode = colorCode + "%";
                    break;

                // "make" here selects StandardCollection, and it is standardCollection that gets
                // the trailing "%".
                case "make":
                    whichField = "StandardCollection";
                    standardCollection = standardCollection + "%";
                    break;

                case "colorgroup":
                    whichField = "ColorGroup";
                    colorGroup = colorGroup + "%";
                    break;

                case "mixlogiccode":
                    whichField = "MixLogicCode";
                    mixLogicCode = mixLogicCode + "%";
                    break;

                case "otop":
                    whichField = "OTOP";
                    otop = otop + "%";
                    break;

                case "colordescription":
                    whichField = "ColorDescription";
                    colorDescription = colorDescription + "%";
                    break;

                case "yearfirstused":
                    whichField = "YearFirstUsed";
                    break;

                case "yearlastused":
                    whichField = "YearLastUsed";
                    break;

                case "colormap":
                    whichField = "ColorMap";
                    colorMap = colorMap + "%";
                    break;
            }
            return this.geStandardsUsageSearch(whichField, colorDescription, otop, standardCollection, colorCode, yearFirstUsed, yearLastUsed, colorMap, colorGroup, mixLogicCode);
        }

        /// <summary>
        /// Counts OEM usage for one field chosen by whichlike through geOEMSearch. Unlike the fleet
        /// and standards versions, an unrecognized whichlike returns an empty dictionary without
        /// searching. The last two search arguments are always passed as empty strings.
        /// </summary>
        public Dictionary<string, string> geUsageCount(string whichlike, string colorCode, string mixLogicCode, string make, string model, string year, string yearFirstUsed, string yearLastUsed, string colorGroup, string colorDescription, string vehicleType, string partName, string colorMap, string colorType, string codeSystem, string manufacturerType, string colorId, string relatedColorId)
        {
            if (year != string.Empty)
            {
                yearFirstUsed = year;
                yearLastUsed = year;
            }
            string whichField = string.Empty;
            switch (whichlike.ToLower())
            {
                case "colorcode":
                    whichField = "ColorCode";
                    colorCode = colorCode + "%";
                    break;

                case "make":
                    whichField = "Make";
                    make = make + "%";
                    break;

                case "model":
                    whichField = "Model";
                    model = model + "%";
                    break;

                case "colorgroup":
                    whichField = "ColorGroup";
                    colorGroup = colorGroup + "%";
                    break;

                case "mixlogiccode":
                    whichField = "MixLogicCode";
                    mixLogicCode = mixLogicCode + "%";
                    break;

                case "vehicletype":
                    whichField = "VehicleType";
                    vehicleType = vehicleType + "%";
                    break;

                case "partname":
                    whichField = "PartName";
                    partName = partName + "%";
                    break;

                // "otop" selects the OTOP field, but the wildcard is added to colorType, since
                // this method has no separate OTOP filter.
                case "otop":
                    whichField = "OTOP";
                    colorType = colorType + "%";
                    break;

                case "codesystem":
                    whichField = "CodeSystem";
                    codeSystem = codeSystem + "%";
                    break;

                case "manufacturertype":
                    whichField = "ManufacturerType";
                    manufacturerType = manufacturerType + "%";
                    break;

                case "colordescription":
                    whichField = "ColorDescription";
                    colorDescription = colorDescription + "%";
                    break;

                // "year" is treated the same as "yearfirstused".
                case "year":
                    whichField = "YearFirstUsed";
                    break;

                case "yearfirstused":
                    whichField = "YearFirstUsed";
                    break;

                case "yearlastused":
                    whichField = "YearLastUsed";
                    break;

                case "colormap":
                    whichField = "ColorMap";
                    colorMap = colorMap + "%";
                    break;
            }
            if (whichField != string.Empty)
            {
                return this.geOEMSearch(whichField, colorCode, mixLogicCode, make, model, yearFirstUsed, yearLastUsed, colorGroup, colorDescription, vehicleType, partName, colorMap, colorType, codeSystem, manufacturerType, string.Empty, string.Empty);
            }
            return new Dictionary<string, string>();
        }

        /// <summary>
        /// Unpacks a StoredProcedureWrap into the name-and-parameters overload, keeping the order
        /// in which its parameters were added.
        /// </summary>
        private IDataReader ExecuteStoredProcedure(StoredProcedureWrap spw)
        {
            return ExecuteStoredProcedure(spw.ProcedureName, spw.Parameters.ToArray());
        }

        /// <summary>
        /// Runs the static method on StoredProcedures whose name is procedurename and returns the
        /// reader produced by SqlContext.Pipe.Close.
        /// </summary>
        private IDataReader ExecuteStoredProcedure(string procedurename, params SqlParameter[] parameters)
        {
            // A fresh pipe is installed before each call, so the reader returned holds only this
            // procedure's output.
            SqlContext.Pipe = new SqlContext.SqlPipe();
            List<object> values = new List<object>();
            foreach (SqlParameter parameter in parameters)
            {
                // Parameter names are ignored, and only their values are passed in array order,
                // with DBNull.Value turned into null. The order must therefore match the target
                // method's signature.
                values.Add((parameter.Value == DBNull.Value) ? null : parameter.Value);
            }
            // GetMethod finds a public static method by that name. A missing or overloaded name
            // makes the call fail before Invoke.
            typeof(StoredProcedures).GetMethod(procedurename).Invoke(null, values.ToArray());
            return SqlContext.Pipe.Close();
        }

        /// <summary>
        /// Adds product numbers from an availability reader to matching results and their related
        /// usages. It uses a do/while, so the caller must already have moved dr onto the first row
        /// with a successful Read, or that first row would be skipped.
        /// </summary>
        private void AddAvailability(List<UsageResult> lst, IDataReader dr)
        {
            do
            {
                string str = dr["colorid"].ToString();
                string str2 = dr["productfamilymembernumber"].ToString();
                foreach (UsageResult result in lst)
                {
                    if (str == result.ExternalColorID)
                    {
                        // Product numbers build up as a comma-separated list. For example, an
                        // empty value becomes "P1", and then "P1,P2" after a second row for the
                        // same color.
                        if (result.ProductNumbers.Length > 0)
                        {
                            result.ProductNumbers = result.ProductNumbers + ",";
                        }
                        result.ProductNumbers = result.ProductNumbers + str2;
                    }
                    // Every top-level result with a matching ExternalColorID is updated. Within
                    // each result's RelatedUsages, only the first match is updated, and the break
                    // then ends that inner loop.
                    foreach (UsageResult result2 in result.RelatedUsages)
                    {
                        if (str == result2.ExternalColorID)
                        {
                            if (result2.ProductNumbers.Length > 0)
                            {
                                result2.ProductNumbers = result2.ProductNumbers + ",";
                            }
                            result2.ProductNumbers = result2.ProductNumbers + str2;
                            break;
                        }
                    }
                }
            }
            while (dr.Read());
        }
    }
}
