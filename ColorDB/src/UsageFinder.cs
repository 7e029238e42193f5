/*
 * Runs color-usage searches inside SQL Server through the SQL CLR context and returns the results
 * to the caller as several result sets sent through SqlContext.Pipe. The public entry points
 * MXPOEM, MXPStdCollection and MXPFleet fix a search-type list and a few flags, then forward to
 * MXPSEARCH. MXPSEARCH builds one parameterized usage query and merges its rows per main color id
 * into one row of comma-joined distinct values. It fills in owner color codes and sends the merged
 * rows. It then calls MXPOEMRelated in batches of up to 100 color ids, and finally sends product
 * availability, variant counts, descriptions and documentation for every color id it collected.
 * The caller receives these result sets in that order, and a failure is reported as a pipe message
 * rather than an exception.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Collections;
using System.Collections.Generic;
using System.Reflection.Emit;
using System.Text;
using System.Data.Common;
using System.Security.Permissions;
using Microsoft.SqlServer.Server;

namespace ColorDB
{
    /// <summary>
    /// Holds no fields. Every query either opens its own connection from Globals.ConnectionString
    /// or uses the one passed in, and every result goes out through SqlContext.Pipe, so the methods
    /// only work inside a SQL CLR call.
    /// </summary>
    class UsageFinder
    {
        /// <summary>
        /// Has no state to set up, so an instance can be created for each call and discarded
        /// afterwards.
        /// </summary>
        public UsageFinder()
        {
        }


        /// <summary>
        /// Sends one result set listing, for each color id in the comma-separated list, the product
        /// family members that have a formula for that color. The list text goes straight into both
        /// IN clauses, so it must already be a valid SQL list of ids, for example "7,9".
        /// </summary>
        private void MXPProductsAvailable(string colorid)
        {
            // An empty list would produce "IN ()", which is not valid SQL, so the query is skipped
            // and no result set is sent at all.
            if (colorid != "")
            {
                // The first SELECT reaches products through the color's own formulas. The second
                // reaches them through formulas of the color's variants and reports the variant's
                // StandardColorId as ColorId. As a result, a standard color also lists products
                // that only its variants have, and UNION removes rows that both halves return.
                string cmd = string.Format(@"SELECT DISTINCT 
        Color_Formula.ColorId as ColorId, ProductFamilyMemberNumber, 'Availability' as RecordType, ProductFamilyMember.StandardDescription as ProductFamilyMemberDesc  
    FROM 
        Color_Formula, Formula, ProductFamilyMember, ProductFamily
    WHERE 
        Color_Formula.ColorId in ({0}) and
        Formula.FormulaId = Color_Formula.FormulaId and
        ProductFamilyMember.ProductFamilyMemberId = Formula.ProductFamilyMemberId and
        ProductFamilyMember.ProductFamilyId = ProductFamily.ProductFamilyId  
    UNION
    SELECT DISTINCT 
        dbo.ColorVariant.StandardColorId AS ColorId, dbo.ProductFamilyMember.ProductFamilyMemberNumber, 'Availability' AS RecordType, 
        dbo.ProductFamilyMember.StandardDescription AS ProductFamilyMemberDesc
    FROM 
        dbo.Color_Formula INNER JOIN
        dbo.Formula ON dbo.Color_Formula.FormulaId = dbo.Formula.FormulaId INNER JOIN
        dbo.ProductFamilyMember ON dbo.Formula.ProductFamilyMemberId = dbo.ProductFamilyMember.ProductFamilyMemberId INNER JOIN
        dbo.ProductFamily ON dbo.ProductFamilyMember.ProductFamilyId = dbo.ProductFamily.ProductFamilyId INNER JOIN
        dbo.ColorVariant ON dbo.Color_Formula.ColorId = dbo.ColorVariant.ColorId
    WHERE
        (dbo.ColorVariant.StandardColorId IN ({0}))", colorid);
                // Sends the rows as one result set tagged 'Availability' in the RecordType column,
                // so the client can tell it apart from the other result sets.
                ExecuteQuery(cmd);
            }

        }

        /// <summary>
        /// Counts ColorVariant rows for each standard color in the list. A color with no variants
        /// yields no row, not a zero count. This method has no guard for an empty list, so its
        /// callers only call it when they hold at least one id.
        /// </summary>
        private void MXPVariantCount(string colorids)
        {
            // The list is grouped by StandardColorId, so a list such as "7,9" gives at most two
            // rows, each tagged 'VariantCount'.
            StringBuilder cmd = new StringBuilder(string.Format(@"SELECT count(*) as VariantCount, ColorVariant.StandardColorId, 'VariantCount' as RecordType
    FROM ColorVariant	
    WHERE ColorVariant.StandardColorId in ({0}) group by ColorVariant.StandardColorId", colorids));
            ExecuteQuery(cmd.ToString());
        }

        /// <summary>
        /// Sends every description of the listed colors together with its language name. The ORDER
        /// BY puts each color's standard description first (IsStandard desc), followed by the rest
        /// in Sequence order. When colordescription is not null, only descriptions equal to it are
        /// returned.
        /// </summary>
        private void MXPColorDescription(string colorids, string colordescription)
        {
            // The filter text is embedded as an N'' literal, with each single quote doubled so
            // that it stays inside the literal. For example, O'Hara Red becomes N'O''Hara Red'. A
            // null description adds an empty string, so the WHERE clause ends after the IN list.
            StringBuilder cmd = new StringBuilder(string.Format(@"SELECT cd.ColorId, cd.StandardDescription as ColorDescription, cd.IsStandard, cd.Sequence, l.StandardDescription, 'ColorDescription' as RecordType
    FROM ColorDescription as cd, [Language] as l
    WHERE cd.LanguageId = l.LanguageId and cd.ColorId in ({0}) {1} 
    ORDER BY cd.ColorId, cd.IsStandard desc, cd.Sequence", colorids, colordescription == null ? "" : string.Format(@" and cd.StandardDescription = N'{0}' ", colordescription.Replace("'", "''"))));
            ExecuteQuery(cmd.ToString());
        }

        /// <summary>
        /// Sends the documentation references (Documentation and Page) for the listed colors,
        /// tagged 'ColorDocumentation'. The list is concatenated into the IN clause as it is.
        /// </summary>
        private void MXPColorDocumentation(string colorids)
        {
            StringBuilder cmd = new StringBuilder(@"SELECT ColorId,  Documentation, Page, 'ColorDocumentation' as RecordType FROM  dbo.Color_Documentation where ColorId in (" + colorids + ")");
            ExecuteQuery(cmd.ToString());
        }

        /// <summary>
        /// Sends the color family names for the listed colors, tagged 'Colorfamily'. A color that
        /// belongs to several families yields one row per family.
        /// </summary>
        private void MXPColorGroup(string colorids)
        {
            // Same empty-list guard as MXPProductsAvailable: it avoids sending "IN ()" to the
            // server.
            if (colorids != "")
            {
                StringBuilder cmd = new StringBuilder(string.Format(@"SELECT dbo.ColorFamily_Color.ColorId, dbo.ColorFamily.StandardDescription, 'Colorfamily' AS RecordType
    FROM dbo.ColorFamily_Color INNER JOIN dbo.ColorFamily ON dbo.ColorFamily_Color.ColorFamilyId = dbo.ColorFamily.ColorFamilyId where dbo.ColorFamily_Color.ColorId in ({0})", colorids));
                ExecuteQuery(cmd.ToString());
            }

        }

        /// <summary>
        /// Runs one SQL text on a new connection and forwards its rows as a single result set. It
        /// is the shared sender for the follow-up queries, which is why each of them costs its own
        /// connection open. The connection, command and reader are all disposed before returning.
        /// </summary>
        private void ExecuteQuery(string query)
        {
            using (SqlConnection conn = new SqlConnection(Globals.ConnectionString))
            {
                conn.Open();
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandText = query;
                    using (SqlDataReader reader = cmd.ExecuteReader())
                    {
                        // SqlPipe.Send(SqlDataReader) reads the reader to the end while sending,
                        // so it must finish inside the using block, before the reader and
                        // connection are disposed.
                        SqlContext.Pipe.Send(reader);
                    }
                }
            }
        }

        private static string AddParameter(List<SqlParameter> parameters, string value)
        {
            string name = "@p" + parameters.Count;
            parameters.Add(new SqlParameter(name, value));
            return name;
        }

        /// <summary>
        /// Turns a comma-separated search-type list into one parameter per item and returns the
        /// placeholders joined by commas, for use in an IN clause. It accepts both plain items
        /// (OEM,Fleet) and items already written as N'...' literals. The quoted form is the one
        /// MXPSEARCH passes on after rewriting its SearchType.
        /// </summary>
        private static string AddSearchTypeParameters(List<SqlParameter> parameters, string searchType)
        {
            List<string> names = new List<string>();
            foreach (string item in searchType.Split(','))
            {
                // An unquoted item keeps any spaces around it, because the untrimmed item is used.
                // Only quoted items are trimmed before their value is extracted.
                string value = item;
                string trimmed = item.Trim();
                // The length check of 3 accepts the shortest literal, N''. For that literal,
                // Substring(2, 0) yields an empty value. For N'Comm. Vehicles', the two leading
                // characters and the closing quote are dropped, giving Comm. Vehicles. Doubled
                // quotes are then turned back into single quotes.
                if (trimmed.Length >= 3 && trimmed.StartsWith("N'") && trimmed.EndsWith("'"))
                {
                    value = trimmed.Substring(2, trimmed.Length - 3).Replace("''", "'");
                }
                names.Add(AddParameter(parameters, value));
            }
            return string.Join(",", names.ToArray());
        }

        private static string AddListParameters(List<SqlParameter> parameters, string values)
        {
            List<string> names = new List<string>();
            foreach (string value in values.Split(','))
            {
                names.Add(AddParameter(parameters, value.Trim()));
            }
            return string.Join(",", names.ToArray());
        }

        /// <summary>
        /// Runs the main search over the OEM-type usage classes with related-color lookup on and
        /// ColorMap models excluded. CodeSystem is not forwarded. The ColorId and RelatedColorId
        /// arguments go into the ColorSource and ColorSourcePosition filters.
        /// </summary>
        public void MXPOEM(string ColorCode, string MixLogicCode, string Make, string Model, string YearFirstUsed, string YearLastUsed, string ColorGroup, string ColorDescription, 
                                    string VehicleType, string PartName, string ColorMap, string ColorType, string CodeSystem, string ManufacturerType, string ColorId, string RelatedColorId)
        {
            // The literal list is split on commas by MXPSEARCH. Each name therefore must not
            // contain a comma and must match lkuLookup.StandardDescription exactly, spaces
            // included.
            MXPSEARCH(ColorCode, MixLogicCode, Make, Model, YearFirstUsed, YearLastUsed, ColorGroup, ColorDescription,
                                    VehicleType, PartName, ColorMap, ColorType, ManufacturerType, ColorId, RelatedColorId, true,
                                    "OEM,Caravane,Comm. Vehicles,Manufacturer,Motorcycle", false);
        }

        /// <summary>
        /// Finds the colors used at positions of color sources whose own color is in ColorId, where
        /// the position color differs from the source color. It merges the rows per related/main
        /// pair and sends them as 'OEMRelatedUsage'. It then sends products, variant counts and
        /// descriptions for the related ids. MXPSEARCH calls it with ColorId set to a
        /// comma-separated batch of up to 100 ids and with an already quoted SearchType.
        /// </summary>
        public void MXPOEMRelated(string ColorCode, string MixLogicCode, string Make, string Model, string YearFirstUsed, string YearLastUsed, string ColorGroup, string ColorDescription, 
                                    string VehicleType, string PartName, string ColorMap, string ColorType, string ManufacturerType, string ColorId, string RelatedColorId, string SearchType)
        {
                // Any exception is sent as a message. MXPSEARCH therefore continues with its
                // remaining batches and follow-up result sets after one batch fails.
                try
                {
                    using (SqlConnection conn = new SqlConnection(Globals.ConnectionString))
                    {
                        conn.Open();
                        List<string> arRelatedColorIds = new List<string>();
                        StringBuilder query = new StringBuilder();
                        // MainColorId here is ColorSource.ColorId and RelatedColorId is
                        // ColorSourcePosition.ColorId. The "<>" in the join keeps only positions
                        // painted in another color. The Color_CodeSystemOwner/Color block is a
                        // nested join whose ON clause closes at the end of the text, tying the
                        // position color to Color. When ColorCode is null, owner codes equal to
                        // the mix code are also excluded.
                        query.Append(@"SELECT DISTINCT 
        dbo.Color_CodeSystemOwner.OwnerColorCode AS ColorCode, dbo.Color.ColorCode AS MixLogicCode, UsageMake.Description AS Make, 
        UsageModel.Description AS Model, DATEPART(yyyy, dbo.ColorSource.YearFirstUsed) AS YearFirstUsed, DATEPART(yyyy, dbo.ColorSource.YearLastUsed) 
        AS YearLastUsed, dbo.ColorFamily.StandardDescription AS ColorGroup, UsageClass.StandardDescription AS VehicleType, 
        dbo.UsagePosition.Description AS PartName, dbo.OriginalColorType.StandardDescription AS OTOP, dbo.ColorSource.ColorId AS MainColorId, 
        dbo.ColorSourcePosition.ColorId AS RelatedColorId,  (CASE WHEN Color_Documentation.Documentation = 'ColorMap' THEN Color_Documentation.Page ELSE '' END) AS ColorMap,
        dbo.Color.RGBValue, dbo.Color.ColorRole,
        ManufacturerType.StandardDescription as ManufacturerType, 'OEMRelatedUsage' AS RecordType
    FROM
        dbo.ColorSourcePosition INNER JOIN
        dbo.ColorSource ON dbo.ColorSourcePosition.ColorSourceId = dbo.ColorSource.ColorSourceId AND 
        dbo.ColorSource.ColorId <> dbo.ColorSourcePosition.ColorId INNER JOIN
        dbo.UsagePosition ON dbo.UsagePosition.UsagePositionId = dbo.ColorSourcePosition.UsagePositionId INNER JOIN
        dbo.Usage AS UsageModel ON UsageModel.UsageId = dbo.ColorSource.UsageId INNER JOIN
        dbo.Usage AS UsageMake ON UsageModel.MasterUsageId = UsageMake.UsageId INNER JOIN
        dbo.lkuLookup AS UsageClass ON UsageModel.lkuUsageClassId = UsageClass.LookupId INNER JOIN
        dbo.lkuLookup AS SearchType ON UsageMake.lkuUsageClassId = SearchType.LookupId INNER JOIN
        dbo.Color_CodeSystemOwner INNER JOIN
        dbo.Color ON dbo.Color_CodeSystemOwner.ColorId = dbo.Color.ColorId " + (ColorCode == null ? "AND dbo.Color_CodeSystemOwner.OwnerColorCode <> dbo.Color.ColorCode INNER JOIN " : " INNER JOIN ") +
@"dbo.ColorFamily_Color ON dbo.ColorFamily_Color.ColorId = dbo.Color.ColorId INNER JOIN
        dbo.lkuLookup as ManufacturerType ON Color.lkuOwnerTypeId = ManufacturerType.LookupId INNER JOIN
        dbo.ColorFamily ON dbo.ColorFamily.ColorFamilyId = dbo.ColorFamily_Color.ColorFamilyId INNER JOIN
        dbo.OriginalColorType ON dbo.OriginalColorType.OriginalColorTypeId = dbo.Color.OriginalColorTypeId ON 
        dbo.ColorSourcePosition.ColorId = dbo.Color.ColorId LEFT OUTER JOIN
        dbo.Color_Documentation ON dbo.Color.ColorId = dbo.Color_Documentation.ColorId ");
                        // The join is added only when a description filter is given, because that
                        // filter names ColorDescription.StandardDescription. Without the join, the
                        // WHERE clause would reference a table that is not in the query.
                        if (ColorDescription != null)
                        {
                            query.Append("INNER JOIN dbo.ColorDescription ON dbo.Color.ColorId = dbo.ColorDescription.ColorId ");
                        }
                        // Usages classed as Documentation are left out of every search.
                        query.Append(" where (UsageClass.StandardDescription <> N'Documentation') ");
                        List<SqlParameter> parameters = new List<SqlParameter>();
                        // The search-type names become parameters, so
                        // SearchType.StandardDescription is compared by value. An item that is not
                        // in N'...' form is matched including any surrounding spaces.
                        query.Append(string.Format(" and SearchType.StandardDescription in  ({0}) ", AddSearchTypeParameters(parameters, SearchType)));
                        // Unlike MXPSEARCH, this method always excludes ColorMap models and has no
                        // flag to allow them.
                        query.Append(" and (UsageModel.Description <> N'ColorMap') ");

                        // vSearchValues and vSearchFormat are parallel arrays of 15 entries: the
                        // value at index i is applied through the format at index i. Reordering
                        // one without the other silently attaches values to the wrong columns. A
                        // null value adds no filter, while an empty string still adds a filter
                        // that compares with "".
                        string[] vSearchValues = { ColorCode, MixLogicCode, Make, Model, YearFirstUsed, YearLastUsed, ColorGroup, ColorDescription, 
                                    VehicleType, PartName, ColorMap, ColorType, ManufacturerType, ColorId, RelatedColorId };
                        // The two year filters test for overlap rather than containment. For
                        // example, YearFirstUsed "2005" keeps a source used from 2001 to 2007,
                        // because its last year, 2007, is at least 2005. The {0} placeholder
                        // appears twice, and both occurrences use the same parameter.
                        string[] vSearchFormat = { @" and Color_CodeSystemOwner.OwnerColorCode = {0}", 
                                                    @" and Color.ColorCode = {0}",
                                                    @" and UsageMake.Description = {0}",
                                                    @" and UsageModel.Description = {0}",
                                                    @" and (DATEPART(yyyy, dbo.ColorSource.YearFirstUsed) >= {0} OR DATEPART(yyyy, dbo.ColorSource.YearLastUsed) >= {0})",
                                                    @" and (DATEPART(yyyy, dbo.ColorSource.YearLastUsed) <= {0} OR DATEPART(yyyy, dbo.ColorSource.YearFirstUsed) <= {0})",
                                                    @" and ColorFamily.StandardDescription = {0}",
                                                    @" and ColorDescription.StandardDescription = {0}",
                                                    @" and UsageClass.StandardDescription = {0}",
                                                    @" and UsagePosition.Description = {0}",
                                                    @" and Color_Documentation.Page = {0}",
                                                    @" and OriginalColorType.StandardDescription = {0}",
                                                    @" and ManufacturerType.StandardDescription = {0}",
                                                    @" and ColorSource.ColorId in ({0})",
                                                    @" and ColorSourcePosition.ColorId = {0}"};

                        // Parameters are numbered in the order the filters are appended, after the
                        // search-type parameters that were added first.
                        for (int i = 0; i < vSearchValues.Length; i++)
                        {
                            if (vSearchValues[i] != null)
                            {
                                // Only the ColorSource.ColorId format contains "in ({0})", so a
                                // ColorId batch such as "3,8,11" becomes three parameters. All
                                // other filters get a single parameter holding the whole value.
                                string placeholder = vSearchFormat[i].Contains("in ({0})")
                                    ? AddListParameters(parameters, vSearchValues[i])
                                    : AddParameter(parameters, vSearchValues[i]);
                                query.Append(string.Format(vSearchFormat[i], placeholder));
                            }
                        }

                        SqlContext.SqlPipe pipe = SqlContext.Pipe;

                        using (SqlCommand cmd = new SqlCommand(query.ToString(), conn))
                        {
                            // The parameter list must be complete before execution, because every
                            // @pN in the text has to be bound.
                            cmd.Parameters.AddRange(parameters.ToArray());
                            using (IDataReader reader = cmd.ExecuteReader())
                            {
                                // Keyed by the string "relatedId,mainId". For example, related 15
                                // under main 7 gives "15,7", so one related color used by two main
                                // colors yields two output rows. Each value is a list holding one
                                // string per result column.
                                Hashtable ColorRelatedTable = new Hashtable();
                                // The aliases in the SQL are RelatedColorId and so on. These
                                // lowercase lookups rely on GetOrdinal falling back to a
                                // case-insensitive match.
                                int relatedcolorid = reader.GetOrdinal("relatedcolorid");
                                int yearfirstused = reader.GetOrdinal("yearfirstused");
                                int yearlastused = reader.GetOrdinal("yearlastused");
                                int rgbvalue = reader.GetOrdinal("rgbvalue");

                                List<SqlMetaData> arlist = new List<SqlMetaData>();

                                for (int i = 0; i < reader.FieldCount; i++)
                                {
                                    // Every output column is declared as NVarChar(255) whatever
                                    // its source type, because all merged values are kept as
                                    // strings.
                                    arlist.Add(new SqlMetaData(reader.GetName(i), SqlDbType.NVarChar, 255));
                                }

                                // Collects the distinct related color ids in first-seen order.
                                // These ids, not the main ids, drive the follow-up result sets.
                                ArrayList arMainColorIds = new ArrayList();
                                while (reader.Read())
                                {
                                    string relatedid = reader["relatedcolorid"].ToString();
                                    string maincolorid = reader["maincolorid"].ToString();
                                    // The key must match the grouping used when the rows are sent.
                                    // Every row with the same pair is merged into one list.
                                    string key = relatedid + "," + maincolorid;

                                    if (!arMainColorIds.Contains(relatedid))
                                    {
                                        arMainColorIds.Add(relatedid);
                                    }
                                    List<string> arCell;
                                    if (ColorRelatedTable.ContainsKey(key))
                                    {
                                        arCell = ColorRelatedTable[key] as List<string>;
                                    }
                                    else
                                    {
                                        // A new group starts with an empty string in every column.
                                        // The related id column is seeded directly, and the merge
                                        // loop below fills the others from this first row.
                                        arCell = new List<string>();
                                        ColorRelatedTable.Add(key, arCell);
                                        for (int i = 0; i < reader.FieldCount; i++)
                                        {
                                            arCell.Add("");
                                        }
                                        arCell[relatedcolorid] = reader[relatedcolorid].ToString();
                                    }
                                    // Merges the current row into the group column by column.
                                    // Years keep their extremes, the RGB value is replaced, and
                                    // any other column collects distinct non-blank values.
                                    for (int i = 0; i < reader.FieldCount; i++)
                                    {
                                        // Holds the values already in the cell, so a value seen
                                        // before is not appended twice.
                                        ArrayList items = new ArrayList(arCell[i].Split(','));
                                        // Keeps the earliest first-used year through string
                                        // comparison, which orders four-digit years like numbers.
                                        // For example, a cell "2003" and an incoming "1998"
                                        // compare as less, so 1998 replaces it. A blank incoming
                                        // year never replaces a filled cell.
                                        if (i == yearfirstused)
                                        {
                                            string firstused = arCell[i];
                                            if (firstused == "")
                                            {
                                                arCell[i] = reader[i].ToString();
                                            }
                                            else
                                            {
                                                if (string.Compare(reader[i].ToString(), firstused) < 0 && reader[i].ToString().Length > 0)
                                                {
                                                    arCell[i] = reader[i].ToString();
                                                }
                                            }
                                        }
                                        else if (i == yearlastused)
                                        {
                                            // The mirror of the first-used case: it keeps the
                                            // latest last-used year. For example, a cell "2004"
                                            // and an incoming "2009" compare as greater, so 2009
                                            // replaces it.
                                            string lastused = arCell[i];
                                            if (lastused == "")
                                            {
                                                arCell[i] = reader[i].ToString();
                                            }
                                            else
                                            {
                                                if (string.Compare(reader[i].ToString(), lastused) > 0 && reader[i].ToString().Length > 0) 
                                                {
                                                    arCell[i] = reader[i].ToString();
                                                }
                                            }
                                        }
                                        else if (i == rgbvalue)
                                        {
                                            // An RGB text made of exactly three comma-separated
                                            // numbers is packed into one integer. Any other shape
                                            // leaves the cell as it was, which is empty for a new
                                            // group.
                                            string[] vRGBArr = reader[i].ToString().Split(',');
                                            if (vRGBArr.Length == 3)
                                            {
                                                for (int j = 0; j < vRGBArr.Length; j++)
                                                {
                                                    vRGBArr[j] = vRGBArr[j].Trim();
                                                    try
                                                    {
                                                        double r = Convert.ToDouble(vRGBArr[0]);
                                                        double g = Convert.ToDouble(vRGBArr[1]);
                                                        double b = Convert.ToDouble(vRGBArr[2]);

                                                        int red = (int)r;
                                                        int green = (int)g;
                                                        int blue = (int)b;

                                                        // Packs red, green and blue into one integer. For
                                                        // example, "255, 128, 0" gives 255<<16 + 128<<8 + 0
                                                        // = 16711680 + 32768 = 16744448. Fractional parts
                                                        // are dropped by the int cast. A value that cannot
                                                        // be parsed is caught, and the cell keeps its
                                                        // previous contents.
                                                        arCell[i] = ((red << 16) + (green << 8) + (blue)).ToString();
                                                    }
                                                    catch (Exception)
                                                    {

                                                    }
                                                }
                                            }
                                        }
                                        else if (!items.Contains(reader[i].ToString()) && reader[i].ToString().Trim().Length > 0 && reader[i].ToString() != "")
                                        {
                                            // A comma separator is added only after an existing
                                            // value. For example, Make "Ford" followed by "Mazda"
                                            // becomes "Ford,Mazda", and a second "Ford" is
                                            // skipped.
                                            if (arCell[i].Length > 0)
                                                arCell[i] += ",";
                                            arCell[i] += reader[i].ToString();
                                        }
                                    }
                                }

                                // SendResultsStart takes its column layout from the first record
                                // and must come before any SendResultsRow. SendResultsEnd is sent
                                // after the row whose count equals the number of groups. An empty
                                // table sends no result set at all.
                                int count = 0;
                                foreach (List<string> items in ColorRelatedTable.Values)
                                {
                                    SqlDataRecord record = new SqlDataRecord(arlist.ToArray());
                                    for (int i = 0; i < items.Count; i++)
                                    {
                                        string data = items[i];
                                        // Values are cut to 255 characters to fit the declared
                                        // NVarChar(255) columns. Long comma-joined lists therefore
                                        // lose their tail.
                                        if (data.Length > 255)
                                        {
                                            data = data.Substring(0, 255);
                                        }
                                        record.SetString(i, data);
                                    }

                                    count++;
                                    if (count == 1)
                                    {
                                        SqlContext.Pipe.SendResultsStart(record);
                                    }
                                    SqlContext.Pipe.SendResultsRow(record);
                                    if (count == ColorRelatedTable.Values.Count)
                                    {
                                        SqlContext.Pipe.SendResultsEnd();
                                    }
                                }

                                reader.Close();

                                // Joins the collected related ids with commas. For example, ids 15
                                // and 22 give "15,22", which the follow-up queries put into their
                                // IN clauses unchanged.
                                query = new StringBuilder();
                                foreach (string colorid in arMainColorIds)
                                {
                                    if (query.Length > 0)
                                        query.Append("," + colorid);
                                    else
                                        query.Append(colorid);
                                }
                                // Follow-ups run only when at least one related id was found. The
                                // description result set is filtered by the same ColorDescription
                                // that was used as a search filter.
                                if (arMainColorIds.Count > 0)
                                {
                                    MXPProductsAvailable(query.ToString());
                                    MXPVariantCount(query.ToString());
                                    MXPColorDescription(query.ToString(), ColorDescription);
                                }
                            }
                        }
                    }
                }
                catch (Exception vexc)
                {
                    // Only the message text reaches the caller. Result sets sent before the
                    // failure stay sent.
                    SqlContext.Pipe.Send(vexc.Message);
                }
            
        }

        /// <summary>
        /// Searches the standard-collection usage classes. StandardCollection is matched as the
        /// model and the make is fixed to "None". ColorMap models are allowed, and the
        /// related-color lookup starts off, although MXPSEARCH can still switch it on from the
        /// data.
        /// </summary>
        public void MXPStdCollection(string ColorDescription, string OTOP, string StandardCollection, string ColorCode, string YearFrom, string YearTo, string ColorMap, string ColorGroup, string MixLogicCode)
        {
                // Because Make is "None" rather than null, MXPSEARCH always filters on
                // UsageMake.Description = 'None' and never adds its make subquery for this search.
                MXPSEARCH(ColorCode, MixLogicCode, "None", StandardCollection, YearFrom, YearTo, ColorGroup, ColorDescription,
                                    null, null, ColorMap, OTOP, null, null, null, false, "Standard,Marketing Services,Associated Company", true);
        }

        /// <summary>
        /// Searches Fleet usages. FleetGroup is matched as the make and FleetCompany as the model.
        /// Country and CodeSystem are not passed on. The related-color lookup is on, and ColorMap
        /// models are excluded.
        /// </summary>
        public void MXPFleet(string ColorDescription, string ColorCode, string FleetCompany, string FleetGroup, string Country, string YearFrom, string YearTo, string ColorGroup, string OTOP, string MixLogicCode, string ColorMap, string CodeSystem, string ColorId)
        {
            MXPSEARCH(ColorCode, MixLogicCode, FleetGroup, FleetCompany, YearFrom, YearTo, ColorGroup, ColorDescription,
                                    null, null, ColorMap, OTOP, null, ColorId, null, true, "Fleet", false);
        }

        /// <summary>
        /// Builds and runs the main usage query, then merges its rows per main color id and fills
        /// the ColorCode column when it was not selected. It sends that result set and calls
        /// MXPOEMRelated for the colors found, in batches of 100. It ends with product,
        /// variant-count, description and documentation result sets covering every main and related
        /// id seen.
        /// </summary>
        public void MXPSEARCH(string ColorCode, string MixLogicCode, string Make, string Model, string YearFirstUsed, string YearLastUsed, string ColorGroup, string ColorDescription, 
                                    string VehicleType, string PartName, string ColorMap, string ColorType, string ManufacturerType, string ColorId, string RelatedColorId, bool FindRelatedColors,
                                    string SearchType, bool AllowColorMapModel)
        {
                // This connection stays open for the whole method and is also used by
                // GetColorCodes. The follow-up methods open connections of their own.
                using (SqlConnection conn = new SqlConnection(Globals.ConnectionString))
                {
                    conn.Open();
                    // The local copy can be switched on by the rows read below, even when the
                    // caller passed false.
                    bool FindRelated = FindRelatedColors;
                    try
                    {
                        // arColorIds gathers every main and related id in first-seen order for the
                        // final follow-ups. arRelatedColorIds gathers only ids whose row has main
                        // equal to related; these are the ids handed to MXPOEMRelated as ColorId.
                        List<string> arColorIds = new List<string>();
                        List<string> arRelatedColorIds = new List<string>();
                        StringBuilder query;

                        // With a ColorCode filter, the query joins the owner codes and returns
                        // them directly, keeping only owner codes that differ from the mix code.
                        // Without one, it returns '' as ColorCode, and the codes are filled in per
                        // color after the rows are merged.
                        if (ColorCode != null)
                        {
                            query = new StringBuilder(@"SELECT DISTINCT 
        dbo.Color_CodeSystemOwner.OwnerColorCode AS ColorCode, dbo.Color.ColorCode AS MixLogicCode, UsageMake.Description AS Make, 
        UsageModel.Description AS Model, DATEPART(yyyy, dbo.ColorSource.YearFirstUsed) AS YearFirstUsed, DATEPART(yyyy, dbo.ColorSource.YearLastUsed) 
        AS YearLastUsed, dbo.ColorFamily.StandardDescription AS ColorGroup, UsageClass.StandardDescription AS VehicleType, 
        dbo.UsagePosition.Description AS PartName, dbo.OriginalColorType.StandardDescription AS OTOP, dbo.Color.ColorId AS MainColorId, 
        dbo.ColorSourcePosition.ColorId AS RelatedColorId,  (CASE WHEN Color_Documentation.Documentation = 'ColorMap' THEN Color_Documentation.Page ELSE '' END) AS ColorMap,
        dbo.Color.RGBValue, dbo.Color.ColorRole, 
        ManufacturerType.StandardDescription as ManufacturerType,
        'MainUsage' AS RecordType
    FROM
        dbo.Color_CodeSystemOwner INNER JOIN
        dbo.Color ON dbo.Color_CodeSystemOwner.ColorId = dbo.Color.ColorId " + (ColorCode != null ? "AND dbo.Color_CodeSystemOwner.OwnerColorCode <> dbo.Color.ColorCode " : " ") +
"INNER JOIN dbo.ColorFamily_Color ON dbo.ColorFamily_Color.ColorId = dbo.Color.ColorId INNER JOIN\r\n        dbo.lkuLookup as ManufacturerType ON Color.lkuOwnerTypeId = ManufacturerType.LookupId INNER JOIN\r\n        dbo.ColorFamily ON dbo.ColorFamily.ColorFamilyId = dbo.ColorFamily_Color.ColorFamilyId INNER JOIN\r\n        dbo.OriginalColorType ON dbo.OriginalColorType.OriginalColorTypeId = dbo.Color.OriginalColorTypeId INNER JOIN\r\n        dbo.ColorSource ON dbo.ColorSource.ColorId = dbo.Color.ColorId INNER JOIN\r\n        dbo.ColorSourcePosition ON dbo.ColorSourcePosition.ColorSourceId = dbo.ColorSource.ColorSourceId AND \r\n        dbo.ColorSourcePosition.ColorId = dbo.ColorSource.ColorId INNER JOIN\r\n        dbo.UsagePosition ON dbo.UsagePosition.UsagePositionId = dbo.ColorSourcePosition.UsagePositionId INNER JOIN\r\n        dbo.Usage AS UsageModel ON UsageModel.UsageId = dbo.ColorSource.UsageId INNER JOIN\r\n        dbo.Usage AS UsageMake ON UsageModel.MasterUsageId = UsageMake.UsageId INNER JOIN\r\n        dbo.lkuLookup AS UsageClass ON UsageModel.lkuUsageClassId = UsageClass.LookupId INNER JOIN\r\n        dbo.lkuLookup AS SearchType ON UsageMake.lkuUsageClassId = SearchType.LookupId LEFT OUTER JOIN\r\n        dbo.Color_Documentation ON dbo.Color.ColorId = dbo.Color_Documentation.ColorId ");
                        }
                        else
                        {
                            // This variant does not join Color_CodeSystemOwner, so a color with
                            // several owner codes does not produce one row per code.
                            query = new StringBuilder(@"SELECT DISTINCT 
        '' AS ColorCode, dbo.Color.ColorCode AS MixLogicCode, UsageMake.Description AS Make, 
        UsageModel.Description AS Model, DATEPART(yyyy, dbo.ColorSource.YearFirstUsed) AS YearFirstUsed, DATEPART(yyyy, dbo.ColorSource.YearLastUsed) 
        AS YearLastUsed, dbo.ColorFamily.StandardDescription AS ColorGroup, UsageClass.StandardDescription AS VehicleType, 
        dbo.UsagePosition.Description AS PartName, dbo.OriginalColorType.StandardDescription AS OTOP, dbo.Color.ColorId AS MainColorId, 
        dbo.ColorSourcePosition.ColorId AS RelatedColorId,  (CASE WHEN Color_Documentation.Documentation = 'ColorMap' THEN Color_Documentation.Page ELSE '' END) AS ColorMap,
        dbo.Color.RGBValue, dbo.Color.ColorRole, 
        ManufacturerType.StandardDescription as ManufacturerType,
        'MainUsage' AS RecordType
    FROM
        dbo.Color INNER JOIN dbo.ColorFamily_Color ON dbo.ColorFamily_Color.ColorId = dbo.Color.ColorId INNER JOIN
        dbo.lkuLookup as ManufacturerType ON Color.lkuOwnerTypeId = ManufacturerType.LookupId INNER JOIN
        dbo.ColorFamily ON dbo.ColorFamily.ColorFamilyId = dbo.ColorFamily_Color.ColorFamilyId INNER JOIN
        dbo.OriginalColorType ON dbo.OriginalColorType.OriginalColorTypeId = dbo.Color.OriginalColorTypeId INNER JOIN
        dbo.ColorSource ON dbo.ColorSource.ColorId = dbo.Color.ColorId INNER JOIN
        dbo.ColorSourcePosition ON dbo.ColorSourcePosition.ColorSourceId = dbo.ColorSource.ColorSourceId AND 
        dbo.ColorSourcePosition.ColorId = dbo.ColorSource.ColorId INNER JOIN
        dbo.UsagePosition ON dbo.UsagePosition.UsagePositionId = dbo.ColorSourcePosition.UsagePositionId INNER JOIN
        dbo.Usage AS UsageModel ON UsageModel.UsageId = dbo.ColorSource.UsageId INNER JOIN
        dbo.Usage AS UsageMake ON UsageModel.MasterUsageId = UsageMake.UsageId INNER JOIN
        dbo.lkuLookup AS UsageClass ON UsageModel.lkuUsageClassId = UsageClass.LookupId INNER JOIN
        dbo.lkuLookup AS SearchType ON UsageMake.lkuUsageClassId = SearchType.LookupId LEFT OUTER JOIN
        dbo.Color_Documentation ON dbo.Color.ColorId = dbo.Color_Documentation.ColorId ");
                        }
                        // Same reason as in MXPOEMRelated: the description filter needs this table
                        // in the query.
                        if (ColorDescription != null)
                        {
                            query.Append("INNER JOIN dbo.ColorDescription ON dbo.Color.ColorId = dbo.ColorDescription.ColorId ");
                        }
                        query.Append(" where (UsageClass.StandardDescription <> N'Documentation') ");

                        // Each search type becomes an N'...' literal with doubled quotes, for
                        // example "OEM,Motorcycle" becomes "N'OEM',N'Motorcycle'". Items are not
                        // trimmed. The rewritten SearchType is also what gets passed to
                        // MXPOEMRelated, which is why that method unwraps N'...' items.
                        string[] searchArr = SearchType.Split(',');
                        for (int i = 0; i < searchArr.Length; i ++)
                        {
                            searchArr[i] = "N'" + searchArr[i].Replace("'", "''") + "'";
                        }
                        SearchType = string.Join(",", searchArr);
                        query.Append(string.Format(" and SearchType.StandardDescription in ({0}) ", SearchType));
                        // Among the entry points shown, only MXPStdCollection passes true here.
                        if (!AllowColorMapModel)
                        {
                            query.Append(" and (UsageModel.Description <> N'ColorMap') ");
                        }

                        // These are the same parallel arrays as in MXPOEMRelated, except that
                        // ColorSource.ColorId uses "=" with one parameter, so ColorId here must be
                        // a single id.
                        string[] vSearchValues = { ColorCode, MixLogicCode, Make, Model, YearFirstUsed, YearLastUsed, ColorGroup, ColorDescription, 
                                    VehicleType, PartName, ColorMap, ColorType, ManufacturerType, ColorId, RelatedColorId };
                        string[] vSearchFormat = { @" and Color_CodeSystemOwner.OwnerColorCode = {0}", 
                                                    @" and Color.ColorCode = {0}",
                                                    @" and UsageMake.Description = {0}",
                                                    @" and UsageModel.Description = {0}",
                                                    @" and (DATEPART(yyyy, dbo.ColorSource.YearFirstUsed) >= {0} OR DATEPART(yyyy, dbo.ColorSource.YearLastUsed) >= {0})",
                                                    @" and (DATEPART(yyyy, dbo.ColorSource.YearLastUsed) <= {0} OR DATEPART(yyyy, dbo.ColorSource.YearFirstUsed) <= {0})",
                                                    @" and ColorFamily.StandardDescription = {0}",
                                                    @" and ColorDescription.StandardDescription = {0}",
                                                    @" and UsageClass.StandardDescription = {0}",
                                                    @" and UsagePosition.Description = {0}",
                                                    @" and Color_Documentation.Page = {0}",
                                                    @" and OriginalColorType.StandardDescription = {0}",
                                                    @" and ManufacturerType.StandardDescription = {0}",
                                                    @" and ColorSource.ColorId = {0}",
                                                    @" and ColorSourcePosition.ColorId = {0}"};

                        List<SqlParameter> parameters = new List<SqlParameter>();
                        for (int i = 0; i < vSearchValues.Length; i++)
                        {
                            if (vSearchValues[i] != null)
                            {
                                // Every non-null value becomes its own parameter, and the returned
                                // @pN name fills the format's placeholder.
                                query.Append(string.Format(vSearchFormat[i], AddParameter(parameters, vSearchValues[i])));
                            }
                        }

                        //performance optimization
                        if (!string.IsNullOrEmpty(ColorCode) && string.IsNullOrEmpty(ColorId))
                        {
                            // The restriction repeats the owner-code match as an id subquery. It
                            // gets a fresh parameter holding the same ColorCode value, because
                            // AddParameter always adds a new @pN.
                            query.Append(string.Format(@" and dbo.Color.ColorId in (" +
                            @"SELECT  distinct   dbo.Color.ColorId
    FROM dbo.Color INNER JOIN
         dbo.Color_CodeSystemOwner ON dbo.Color.ColorId = dbo.Color_CodeSystemOwner.ColorId
    WHERE (dbo.Color_CodeSystemOwner.OwnerColorCode = {0})) ", AddParameter(parameters, ColorCode)));
                        }
                        // Only when no make is given: limits makes to those that have some source
                        // whose color carries the searched owner code.
                        if (!string.IsNullOrEmpty(ColorCode) && string.IsNullOrEmpty(ColorId) && string.IsNullOrEmpty(Make))
                        {
                            query.Append(
                                string.Format(@" and UsageMake.Description in (" +
                @"SELECT  distinct   dbo.Usage.Description AS Make
    FROM dbo.ColorSource INNER JOIN
         dbo.Usage AS Usage_1 ON dbo.ColorSource.UsageId = Usage_1.UsageId INNER JOIN
         dbo.Color ON dbo.ColorSource.ColorId = dbo.Color.ColorId INNER JOIN
         dbo.Color_CodeSystemOwner ON dbo.Color.ColorId = dbo.Color_CodeSystemOwner.ColorId INNER JOIN
         dbo.Usage ON Usage_1.MasterUsageId = dbo.Usage.UsageId
    WHERE (dbo.Color_CodeSystemOwner.OwnerColorCode = {0})) ", AddParameter(parameters, ColorCode)));
                        }
                        // Only when no mix code is given: limits Color.ColorCode to the mix codes
                        // of colors that carry the searched owner code.
                        if (!string.IsNullOrEmpty(ColorCode) && string.IsNullOrEmpty(ColorId) && string.IsNullOrEmpty(MixLogicCode))
                        {
                            query.Append(string.Format(@" and dbo.Color.ColorCode in (" +
                            @"SELECT  distinct   dbo.Color.ColorCode
    FROM dbo.Color INNER JOIN
         dbo.Color_CodeSystemOwner ON dbo.Color.ColorId = dbo.Color_CodeSystemOwner.ColorId
    WHERE (dbo.Color_CodeSystemOwner.OwnerColorCode = {0})) ", AddParameter(parameters, ColorCode)));
                        }


                        SqlContext.SqlPipe pipe = SqlContext.Pipe;

                        using (SqlCommand cmd = new SqlCommand(query.ToString(), conn))
                        {
                            // A CommandTimeout of 0 means that ADO.NET waits for the query without
                            // any time limit.
                            cmd.CommandTimeout = 0;
                            cmd.Parameters.AddRange(parameters.ToArray());
                            using (IDataReader reader = cmd.ExecuteReader())
                            {
                                // Groups are keyed by the main color id only, so each main color
                                // yields one output row.
                                Hashtable ColorRelatedTable = new Hashtable();
                                int maincolorid = reader.GetOrdinal("maincolorid");
                                int yearfirstused = reader.GetOrdinal("yearfirstused");
                                int yearlastused = reader.GetOrdinal("yearlastused");
                                int rgbvalue = reader.GetOrdinal("rgbvalue");

                                List<SqlMetaData> arlist = new List<SqlMetaData>();

                                for (int i = 0; i < reader.FieldCount; i++)
                                {
                                    arlist.Add(new SqlMetaData(reader.GetName(i), SqlDbType.NVarChar, 255));
                                }
                                List<SqlDataRecord> records = new List<SqlDataRecord>();
                                while (reader.Read())
                                {
                                    string mainid = reader["maincolorid"].ToString();
                                    string relatedid = reader["relatedcolorid"].ToString();
                                    // A row whose position color differs from the main color shows
                                    // that the color has related colors. With no part filter, or
                                    // with the part "main" in any letter case, this turns on the
                                    // related lookup. Once it is on, it stays on.
                                    if (mainid != relatedid)
                                    {
                                        if (PartName == null || string.Compare(PartName, "main", true) == 0)
                                        {
                                            FindRelated = true;
                                        }
                                    }
                                    // The first row where main equals related records the id in
                                    // both lists, so each such color is sent to MXPOEMRelated
                                    // once.
                                    if (!arColorIds.Contains(mainid) && mainid == relatedid)
                                    {
                                        arRelatedColorIds.Add(mainid);
                                        arColorIds.Add(mainid);
                                    }
                                    if (!arColorIds.Contains(relatedid))
                                    {
                                        arColorIds.Add(relatedid);
                                    }
                                    // Normally only rows where main equals related are merged.
                                    // When a RelatedColorId filter is set, rows for other position
                                    // colors are merged into the main color's group as well.
                                    if (RelatedColorId != null || mainid == relatedid)
                                    {
                                        List<string> arCell;
                                        if (ColorRelatedTable.ContainsKey(mainid))
                                        {
                                            arCell = ColorRelatedTable[mainid] as List<string>;
                                        }
                                        else
                                        {
                                            arCell = new List<string>();
                                            ColorRelatedTable.Add(mainid, arCell);
                                            for (int i = 0; i < reader.FieldCount; i++)
                                            {
                                                arCell.Add("");
                                            }
                                            // The main id column is seeded on creation, and the
                                            // merge loop below fills the other columns from this
                                            // first row.
                                            arCell[maincolorid] = reader[maincolorid].ToString();
                                        }
                                        // The per-column rules are the same as in MXPOEMRelated:
                                        // the earliest first year, the latest last year, the
                                        // packed RGB integer, and comma-joined distinct values
                                        // elsewhere.
                                        for (int i = 0; i < reader.FieldCount; i++)
                                        {
                                            ArrayList items = new ArrayList(arCell[i].Split(','));
                                            if (i == yearfirstused)
                                            {
                                                string firstused = arCell[i];
                                                if (firstused == "")
                                                {
                                                    arCell[i] = reader[i].ToString();
                                                }
                                                else
                                                {
                                                    // Four-digit years compare as strings in numeric
                                                    // order. For example, "1998" is less than "2003" and
                                                    // replaces it.
                                                    if (string.Compare(reader[i].ToString(), firstused) < 0 && reader[i].ToString().Length > 0) 
                                                    {
                                                        arCell[i] = reader[i].ToString();
                                                    }
                                                }
                                            }
                                            else if (i == yearlastused)
                                            {
                                                string lastused = arCell[i];
                                                if (lastused == "")
                                                {
                                                    arCell[i] = reader[i].ToString();
                                                }
                                                else
                                                {
                                                    if (string.Compare(reader[i].ToString(), lastused) > 0 && reader[i].ToString().Length > 0) 
                                                    {
                                                        arCell[i] = reader[i].ToString();
                                                    }
                                                }
                                            }
                                            else if (i == rgbvalue)
                                            {
                                                // Only a text with exactly three comma-separated
                                                // parts is converted.
                                                string[] vRGBArr = reader[i].ToString().Split(',');
                                                if (vRGBArr.Length == 3)
                                                {
                                                    for (int j = 0; j < vRGBArr.Length; j++)
                                                    {
                                                        vRGBArr[j] = vRGBArr[j].Trim();
                                                        try
                                                        {
                                                            double r = Convert.ToDouble(vRGBArr[0]);
                                                            double g = Convert.ToDouble(vRGBArr[1]);
                                                            double b = Convert.ToDouble(vRGBArr[2]);

                                                            int red = (int)r;
                                                            int green = (int)g;
                                                            int blue = (int)b;

                                                            // For example, "0, 0, 255" packs to 0<<16 + 0<<8 +
                                                            // 255 = 255.
                                                            arCell[i] = ((red << 16) + (green << 8) + (blue)).ToString();
                                                        }
                                                        catch (Exception)
                                                        {

                                                        }
                                                    }
                                                }
                                            }
                                            else if (!items.Contains(reader[i].ToString()) && reader[i].ToString().Trim().Length > 0 && reader[i].ToString() != "")
                                            {
                                                // Adds a separator only after an existing value, so
                                                // a cell builds up as "A", then "A,B".
                                                if (arCell[i].Length > 0)
                                                    arCell[i] += ",";
                                                arCell[i] += reader[i].ToString();
                                            }
                                        }
                                    }
                                }
                                // Records are collected in a list instead of being sent at once,
                                // so that the ColorCode column can still be changed before
                                // anything goes out.
                                int count = 0;
                                foreach (List<string> items in ColorRelatedTable.Values)
                                {
                                    SqlDataRecord record = new SqlDataRecord(arlist.ToArray());
                                    for (int i = 0; i < items.Count; i++)
                                    {
                                        string data = items[i];
                                        // Truncated to match the NVarChar(255) metadata declared
                                        // for every column.
                                        if (data.Length > 255)
                                        {
                                            data = data.Substring(0, 255);
                                        }
                                        record.SetString(i, data);
                                    }

                                    count++;
                                    records.Add(record);
                                }

                                // The reader has to be closed first, because GetColorCodes runs
                                // its own reader on the same connection, and a connection without
                                // MARS allows only one open reader at a time.
                                reader.Close();

                                // Only the query without a code filter returns '' as ColorCode, so
                                // only then are codes looked up and filled in.
                                if (ColorCode == null)
                                {
                                    List<string> colorids = new List<string>(); ;
                                    for (int i = 0; i < records.Count; i++)
                                    {
                                        string key = records[i]["MainColorId"].ToString();
                                        if (!colorids.Contains(key))
                                        {
                                            colorids.Add(key);
                                        }
                                    }

                                    // The id strings go straight into GetColorCodes' IN clause.
                                    Hashtable codes = GetColorCodes(conn, colorids);
                                    for (int i = 0; i < records.Count; i++)
                                    {
                                        if (codes.ContainsKey(records[i]["MainColorId"]))
                                        {
                                            // The lookup works because the record returns the id
                                            // as a string, and Hashtable compares string keys by
                                            // value. The codes are sorted, so "B2" and "A1" become
                                            // "A1,B2".
                                            List<string> listcodes = codes[records[i]["MainColorId"]] as List<string>;
                                            listcodes.Sort();
                                            records[i].SetValue(records[i].GetOrdinal("ColorCode"), string.Join(",", listcodes.ToArray()));
                                        }
                                    }
                                }

                                // SendResultsStart uses the first record's layout, and
                                // SendResultsEnd is sent only if at least one row went out. No
                                // matches means no main result set.
                                for (int i = 0; i < records.Count; i++)
                                {
                                    if (i == 0)
                                    {
                                        SqlContext.Pipe.SendResultsStart(records[i]);
                                    }
                                    SqlContext.Pipe.SendResultsRow(records[i]);
                                }
                                if (records.Count > 0)
                                {
                                    SqlContext.Pipe.SendResultsEnd();
                                }

                                query = new StringBuilder();
                                foreach (string colorid in arRelatedColorIds)
                                {
                                    if (query.Length > 0)
                                        query.Append("," + colorid);
                                    else
                                        query.Append(colorid);
                                }
                                // Related lookups run in batches of 100 ids. For example, 250 ids
                                // give calls with 100, 100 and then 50. Make, Model, VehicleType,
                                // ManufacturerType and the quoted SearchType are passed on, and
                                // each call sends its own result sets.
                                if (arRelatedColorIds.Count > 0)
                                {
                                    query = new StringBuilder();
                                    int loopctr = 0;
                                    foreach (string colorid in arRelatedColorIds)
                                    {
                                        loopctr++;
                                        if (query.Length > 0)
                                        query.Append(",");
                                    query.Append(colorid);
                                    // When the batch reaches 100 ids it is handed over and the
                                    // builder restarts. If FindRelated is off, the batch is
                                    // dropped without a call.
                                    if (loopctr == 100)
                                    {
                                        //limitation of SqlPipe, only 8 level
                                        if (FindRelated)
                                        {
                                            MXPOEMRelated(null, null, Make, Model, null, null, null, null, VehicleType, null, null, null, ManufacturerType, query.ToString(), null, SearchType);
                                        }
                                        loopctr = 0;
                                        query = new StringBuilder();
                                    }
                                    }

                                    //limitation of SqlPipe, only 8 level
                                    if (loopctr > 0)
                                    {
                                        // Sends the final partial batch. When the id count is an
                                        // exact multiple of 100, loopctr is 0 here and no extra
                                        // call is made.
                                        if (FindRelated)
                                        {
                                            MXPOEMRelated(null, null, Make, Model, null, null, null, null, VehicleType, null, null, null, ManufacturerType, query.ToString(), null, SearchType);
                                        }
                                    }
                                }

                                // Follow-ups cover every main and related id seen. The
                                // descriptions are unfiltered, and documentation is included,
                                // unlike in MXPOEMRelated.
                                query = new StringBuilder();
                                query.Append(string.Join(",", arColorIds.ToArray()));
                                if (arColorIds.Count > 0)
                                {
                                    MXPProductsAvailable(query.ToString());
                                    MXPVariantCount(query.ToString());
                                    MXPColorDescription(query.ToString(), null);
                                    MXPColorDocumentation(query.ToString());
                                }
                            }
                        }
                    }
                    catch (Exception vexc)
                    {
                        // An error anywhere above ends the method after sending its message. Any
                        // result sets already sent stay with the caller.
                        SqlContext.Pipe.Send(vexc.Message);
                    }
                }
            
        }

        /// <summary>
        /// Returns a table from each color id string to the list of its distinct owner codes. An
        /// empty id list returns an empty table without querying, because "in ()" would be invalid.
        /// The ids are joined into the IN clause as they are. It runs on the caller's connection,
        /// so no other reader may be open on it.
        /// </summary>
        private Hashtable GetColorCodes(SqlConnection conn, List<string> colorids)
        {
            if (colorids.Count == 0)
            {
                return new Hashtable();
            }
            using (SqlCommand cmd = new SqlCommand("Select distinct colorid, OwnerColorCode from Color_CodeSystemOwner where colorid in (" + string.Join(",", colorids.ToArray()) + ")", conn ))
            {
                IDataReader reader = cmd.ExecuteReader();
                
                Hashtable table = new Hashtable();
                // Codes are grouped per id in the order the server returns them. MXPSEARCH sorts
                // each list afterwards.
                while (reader.Read())
                {
                    string key = reader[0].ToString();
                    string value = reader[1].ToString();
                    List<string> codes;
                    if (table.ContainsKey(key))
                    {
                        codes = table[key] as List<string>;
                    }
                    else
                    {
                        codes = new List<string>();
                        table.Add(key, codes);
                    }
                    // A code already present for the id is skipped, so each list holds distinct
                    // codes.
                    if (codes != null && !codes.Contains(value))
                    {
                        codes.Add(value);
                    }
                }
                
                // The reader is closed explicitly, which leaves the shared connection free for
                // later commands.
                reader.Close();
                
                return table;
            }
        }
    }
}
