/*
 * Builds and runs guided-exploration search queries against a colour database from inside SQL
 * Server, and returns, for each distinct value of one chosen column, how many colours have it.
 * Three public entry points each mirror a stored procedure's parameters. Each maps its arguments
 * onto the shared private ge method and fixes the allowed search types and whether 'ColorMap'
 * models are kept. ge records which filters were supplied as a SearchFields bit mask and picks the
 * counted column from whichfield. It can turn a wildcard value into a prefix range, then chooses a
 * FROM clause from the mask, appends parameterised filters and sends the grouped rows through
 * SqlContext.Pipe. An unknown output field, an unparsable year or an error inside its try block
 * ends with no result set sent.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using Microsoft.SqlServer.Server;
using System.Text;

namespace ColorDB
{
    /// <summary>
    /// Has no fields. Each search opens its own connection inside ge and sends its rows straight to
    /// the caller of the CLR procedure, so nothing is kept between calls.
    /// </summary>
    class GuidedExploration
    {

        /// <summary>
        /// One bit per filter that ge can receive. ge builds its mask from literal numbers that
        /// must stay equal to these values. The FROM clause is chosen by comparing the mask with
        /// single members, so every member must remain a distinct power of two.
        /// </summary>
        [Flags]
        private enum SearchFields 
        {
            /// <summary>
            /// This is the lowest bit. After each right shift, the counting loop in ge tests only
            /// this position, so every other field's bit passes through it in turn.
            /// </summary>
            MixLogicCode = 1,
            Make = 2,
            Model = 4,
            YearFirstUsed = 8,
            YearLastUsed = 16,
            ColorGroup = 32,
            ColorDescription = 64,
            VehicleType = 128,
            PartName = 256,
            ColorMap = 512,
            /// <summary>
            /// Set when the colorType argument is non-null. The public methods pass their otop or
            /// colorType value there, and the 'otop' output field filters on it.
            /// </summary>
            ColorType = 1024,
            CodeSystem = 2048,
            ManufacturerType = 4096,
            /// <summary>
            /// This is the highest bit, 8192, so the counting loop in ge makes at most fourteen
            /// passes before the mask reaches zero.
            /// </summary>
            ColorCode = 8192
        }

        #region private methods

        private static string AddParameter(List<SqlParameter> parameters, string name, string value)
        {
            SqlParameter parameter = new SqlParameter(name, SqlDbType.NVarChar, -1);
            parameter.Value = value;
            parameters.Add(parameter);
            return name;
        }

        /// <summary>
        /// Runs the given SQL text on a new connection from Globals.ConnectionString and streams
        /// the reader's rows to the caller through SqlContext.Pipe.Send. No parameters are
        /// attached, so the text must be complete as given. Reader, command and connection are
        /// disposed in reverse order as the using blocks end.
        /// </summary>
        private void ExecuteQuery(string query)
        {
            using (SqlConnection connection = new SqlConnection(Globals.ConnectionString))
            {
                connection.Open();
                using (SqlCommand command = new SqlCommand())
                {
                    command.Connection = connection;
                    command.CommandText = query;
                    using (SqlDataReader reader = command.ExecuteReader())
                    {
                        SqlContext.Pipe.Send(reader);
                    }
                }
            }
        }

        /// <summary>
        /// Shared engine of the three searches. Each filter argument is a pattern, or null for no
        /// filter. whichfield names the column whose distinct values are counted. searchType is a
        /// comma-separated list of allowed SearchType descriptions, and allowColorMapModel keeps
        /// models described 'ColorMap'. The output is one result set of (ResultCount, value) rows,
        /// or none at all.
        /// </summary>
        private void ge(string whichfield, string colorCode
                        , string mixLogicCode ,string make, string model
                        , string yearFirstUsed, string yearLastUsed, string colorGroup
                        , string colorDescription, string vehicleType
                        , string partName, string colorMap, string colorType
                        , string codeSystem, string manufacturerType, string colorId
                        , string relatedColorId, string searchType, bool allowColorMapModel)
        {
   
            // The connection is opened before the try block, so an error while opening it reaches
            // the caller. Errors after that point are discarded by the catch further down.
            using (SqlConnection connection = new SqlConnection(Globals.ConnectionString))
            {
                connection.Open();
                // Captured before the prefix step, which can set colorDescription to null. Because
                // of that order, the ColorDescription join is still added when the description is
                // itself the prefix field.
                bool queryDescription = (colorDescription != null);
                // The mask reflects the arguments exactly as the caller passed them. It is built
                // before the whichfield default can set mixLogicCode to '%' and before prefix mode
                // nulls a value, so neither change alters the FROM choice. Example: make "A" and
                // model "B", with everything else null, give 2 | 4 = 6.
                SearchFields requestedSearchFields = (SearchFields)((colorCode != null ? 8192 : 0)
                    | (mixLogicCode != null ? 1 : 0)
                    | (make != null ? 2 : 0)
                    | (model != null ? 4 : 0)
                    | (yearFirstUsed != null ? 8 : 0)
                    | (yearLastUsed != null ? 16 : 0)
                    | (colorGroup != null ? 32 : 0)
                    | (colorDescription != null ? 64 : 0)
                    | (vehicleType != null ? 128 : 0)
                    | (partName != null ? 256 : 0)
                    | (colorMap != null ? 512 : 0)
                    | (colorType != null ? 1024 : 0)
                    | (codeSystem != null ? 2048 : 0)
                    | (manufacturerType != null ? 4096 : 0));

                // With no whichfield, the search counts mix logic codes. mixLogicCode then
                // defaults to '%'. Its wildcard sits at index 0, which keeps it out of prefix
                // mode, and it becomes the filter Color.ColorCode like '%', admitting every
                // non-null code.
                if (string.IsNullOrEmpty(whichfield))
                {
                    whichfield = "MixLogicCode";
                    if (mixLogicCode == null)
                    {
                        mixLogicCode = "%";
                    }
                }
                // Maps the fleet and standard-collection names onto the make and model columns
                // they are stored in. The mapped name, not the original, becomes the column alias
                // in the outer query. Example: 'FleetGroup' becomes 'make', so rows come back as
                // (ResultCount, make).
                switch (whichfield.ToLower())
                {
                    case "fleetgroup":
                        whichfield = "make";
                        break;
                    case "fleetcompany":
                        whichfield = "model";
                        break;
                    case "standardcollection":
                        whichfield = "model";
                        break;
                    default:
                        break;
                }
                // Filled by the switch below: the select expression for the counted column, an
                // optional prefix range condition with its parameter value, and a flag that limits
                // the output to the first 20 values.
                string selectFieldString = "";
                string nonEqualsWhere = "";
                string searchPrefix = null;
                bool hasSearchParameter = false;
                // Each recognised name sets the select expression, and most text fields check
                // their own filter for prefix mode as shown for the colour code. When prefix mode
                // fires, the filter value moves to searchPrefix and is set to null, so it is not
                // added again as a LIKE filter. A name not listed here leaves selectFieldString
                // empty.
                switch (whichfield.ToLower())
                {
                    case "colorcode":
                        selectFieldString = "dbo.Color_CodeSystemOwner.OwnerColorCode AS ColorCode";
                        // Prefix mode starts only when '%' appears after the first character. For
                        // "FO%", IndexOf returns 2, the value becomes "FO", and the filter is
                        // OwnerColorCode >= 'FO' and left(OwnerColorCode, 2) = 'FO'. A leading
                        // '%', as in "%" or "%FO", gives index 0 and is left as an ordinary LIKE
                        // filter. Every '%' is removed, not only the trailing one. A null value
                        // leaves prefix mode off.
                        if (colorCode != null && colorCode.IndexOf("%") > 0)
                        {
                            hasSearchParameter = true;
                            colorCode = colorCode.Replace("%", "");
                            nonEqualsWhere = string.Format(" dbo.Color_CodeSystemOwner.OwnerColorCode >= @SearchPrefix and left(dbo.Color_CodeSystemOwner.OwnerColorCode, {0}) = @SearchPrefix ", colorCode.Length);
                            searchPrefix = colorCode;
                            colorCode = null;

                        }
                        break;
                    case "mixlogiccode":
                        selectFieldString = "dbo.Color.ColorCode AS MixLogicCode";
                        // The '%' default set above has its wildcard at index 0, so it never
                        // enters prefix mode here.
                        if (mixLogicCode != null && mixLogicCode.IndexOf("%") > 0)
                        {
                            hasSearchParameter = true;
                            mixLogicCode = mixLogicCode.Replace("%", "");
                            nonEqualsWhere = string.Format(" dbo.Color.ColorCode >= @SearchPrefix and left(dbo.Color.ColorCode, {0}) = @SearchPrefix ", mixLogicCode.Length);
                            searchPrefix = mixLogicCode;
                            mixLogicCode = null;

                        }
                        break;
                    case "make":
                        selectFieldString = "UsageMake.Description AS Make";
                        // Example: make "AB%" gives searchPrefix "AB" and the condition
                        // UsageMake.Description >= @SearchPrefix and left(UsageMake.Description,
                        // 2) = @SearchPrefix. The length is taken after every '%' is removed, so
                        // "A%B%" also gives "AB" and 2.
                        if (make != null && make.IndexOf("%") > 0)
                        {
                            hasSearchParameter = true;
                            make = make.Replace("%", "");
                            nonEqualsWhere = string.Format(" UsageMake.Description >= @SearchPrefix and left(UsageMake.Description, {0}) = @SearchPrefix ", make.Length);
                            searchPrefix = make;
                            make = null;

                        }
                        break;
                    case "model":
                        selectFieldString = "UsageModel.Description AS Model";
                        if (model != null && model.IndexOf("%") > 0)
                        {
                            hasSearchParameter = true;
                            model = model.Replace("%", "");
                            nonEqualsWhere = string.Format(" UsageModel.Description >= @SearchPrefix and left(UsageModel.Description, {0}) = @SearchPrefix ", model.Length);
                            searchPrefix = model;
                            model = null;

                        }
                        break;
                    // The year output fields have no prefix mode. Year filters are numeric
                    // comparisons added later from the year arguments.
                    case "yearfirstused":
                        selectFieldString = "DATEPART(yyyy, dbo.ColorSource.YearFirstUsed) AS YearFirstUsed";
                        break;
                    case "yearlastused":
                        selectFieldString = "DATEPART(yyyy, dbo.ColorSource.YearLastUsed) AS YearLastUsed";
                        break;
                    case "colorgroup":
                        selectFieldString = "dbo.ColorFamily.StandardDescription AS ColorGroup";
                        if (colorGroup != null && colorGroup.IndexOf("%") > 0)
                        {
                            hasSearchParameter = true;
                            colorGroup = colorGroup.Replace("%", "");
                            nonEqualsWhere = string.Format(" dbo.ColorFamily.StandardDescription >= @SearchPrefix and left(dbo.ColorFamily.StandardDescription, {0}) = @SearchPrefix ", colorGroup.Length);
                            searchPrefix = colorGroup;
                            colorGroup = null;

                        }
                        break;
                    case "vehicletype":
                        selectFieldString = "UsageClass.StandardDescription AS VehicleType";
                        if (vehicleType != null && vehicleType.IndexOf("%") > 0)
                        {
                            hasSearchParameter = true;
                            vehicleType = vehicleType.Replace("%", "");
                            nonEqualsWhere = string.Format(" UsageClass.StandardDescription >= @SearchPrefix and left(UsageClass.StandardDescription, {0}) = @SearchPrefix ", vehicleType.Length);
                            searchPrefix = vehicleType;
                            vehicleType = null;

                        }
                        break;
                    case "partname":
                        selectFieldString = "dbo.UsagePosition.Description AS PartName";
                        if (partName != null && partName.IndexOf("%") > 0)
                        {
                            hasSearchParameter = true;
                            partName = partName.Replace("%", "");
                            nonEqualsWhere = string.Format(" dbo.UsagePosition.Description >= @SearchPrefix and left(dbo.UsagePosition.Description, {0}) = @SearchPrefix ", partName.Length);
                            searchPrefix = partName;
                            partName = null;

                        }
                        break;
                    // The output field is named otop, but the value it filters on is colorType,
                    // the slot the public methods fill from their otop argument. The result column
                    // is aliased OTOP.
                    case "otop":
                        selectFieldString = "dbo.OriginalColorType.StandardDescription AS OTOP";
                        if (colorType != null && colorType.IndexOf("%") > 0)
                        {
                            hasSearchParameter = true;
                            colorType = colorType.Replace("%", "");
                            nonEqualsWhere = string.Format(" dbo.OriginalColorType.StandardDescription >= @SearchPrefix and left(dbo.OriginalColorType.StandardDescription, {0}) = @SearchPrefix ", colorType.Length);
                            searchPrefix = colorType;
                            colorType = null;

                        }
                        break;
                    case "codesystem":
                        selectFieldString = "dbo.CodeSystem.StandardDescription AS CodeSystem";
                        if (codeSystem != null && codeSystem.IndexOf("%") > 0)
                        {
                            hasSearchParameter = true;
                            codeSystem = codeSystem.Replace("%", "");
                            nonEqualsWhere = string.Format(" dbo.CodeSystem.StandardDescription >= @SearchPrefix and left(dbo.CodeSystem.StandardDescription, {0}) = @SearchPrefix ", codeSystem.Length);
                            searchPrefix = codeSystem;
                            codeSystem = null;

                        }
                        break;
                    case "colormap":
                        // The select yields the page only for documentation rows of type
                        // 'ColorMap'. Every other row gets an empty string, including colours with
                        // no documentation row at all. The prefix condition repeats the
                        // documentation test, so only ColorMap pages can match the prefix.
                        selectFieldString = " (CASE WHEN Color_Documentation.Documentation = 'ColorMap' THEN Color_Documentation.Page ELSE '' END) AS ColorMap";
                        if (colorMap != null && colorMap.IndexOf("%") > 0)
                        {
                            hasSearchParameter = true;
                            colorMap = colorMap.Replace("%", "");
                            nonEqualsWhere = string.Format(" dbo.Color_Documentation.Page >= @SearchPrefix and left(dbo.Color_Documentation.Page, {0}) = @SearchPrefix  and Color_Documentation.Documentation = 'ColorMap' ", colorMap.Length);
                            searchPrefix = colorMap;
                            colorMap = null;

                        }
                        break;
                    case "colordescription":
                        selectFieldString = "ColorDescription.StandardDescription as ColorDescription";
                        if (colorDescription != null && colorDescription.IndexOf("%") > 0)
                        {
                            hasSearchParameter = true;
                            colorDescription = colorDescription.Replace("%", "");
                            nonEqualsWhere = string.Format(" ColorDescription.StandardDescription >= @SearchPrefix and left(ColorDescription.StandardDescription, {0}) = @SearchPrefix ", colorDescription.Length);
                            searchPrefix = colorDescription;
                            colorDescription = null;

                        }
                        break;
                    case "manufacturertype":
                        selectFieldString = "ManufacturerType.StandardDescription as ManufacturerType";
                        if (manufacturerType != null && manufacturerType.IndexOf("%") > 0)
                        {
                            hasSearchParameter = true;
                            manufacturerType = manufacturerType.Replace("%", "");
                            nonEqualsWhere = string.Format(" ManufacturerType.StandardDescription >= @SearchPrefix and left(ManufacturerType.StandardDescription, {0}) = @SearchPrefix ", manufacturerType.Length);
                            searchPrefix = manufacturerType;
                            manufacturerType = null;

                        }
                        break;
                    default:
                        break;
                }

                // Reached for an unrecognised whichfield. The method returns without sending a
                // result set, so the caller sees neither rows nor an error.
                if (selectFieldString == "")
                {
                    return;
                }

                int year;
                // Both years must parse as integers, because they are later written into the SQL
                // text as plain numbers rather than as parameters. If either fails, the method
                // returns without a result set. The parsed value itself is thrown away.
                if ((yearFirstUsed != null && !int.TryParse(yearFirstUsed, out year))
                    || (yearLastUsed != null && !int.TryParse(yearLastUsed, out year)))
                {
                    return;
                }

                // Everything from building the statement to sending the rows runs inside this try.
                // Its empty catch discards any exception, so a failing statement produces no
                // result set and no error for the caller.
                try
                {
                    List<SqlParameter> parameters = new List<SqlParameter>();
                    StringBuilder stringBuilder = new StringBuilder();
                    // Prefix mode adds top 20 to the outer select. Combined with the final order
                    // by, only the first 20 values in sort order are returned; otherwise all
                    // values are. {0} is the output name and {1} the select expression, for
                    // example 'make' and 'UsageMake.Description AS Make'.
                    if (hasSearchParameter)
                    {
                        stringBuilder.Append(string.Format("Select top 20 count(*) as ResultCount, {0} from " +
                      "(Select distinct {0}, MainColorId from (\r\n" +
                      "                      SELECT DISTINCT " +
                      " {1}, dbo.Color.ColorId AS MainColorId ", whichfield, selectFieldString));
                    }
                    else
                    {
                        stringBuilder.Append(string.Format("Select count(*) as ResultCount, {0} from " +
                      "(Select distinct {0}, MainColorId from (\r\n" +
                      "                      SELECT DISTINCT " +
                      " {1}, dbo.Color.ColorId AS MainColorId ", whichfield, selectFieldString));
                    }


                    // Counts the set bits of the mask by testing the lowest bit and shifting
                    // right. Example: mask 6 (Make | Model) is 110 in binary. The first pass sees
                    // 0 and shifts to 3, the second counts 1 and shifts to 1, and the third counts
                    // 2 and clears requestedSearchFields. The mask therefore survives only when
                    // exactly one filter was given; zero or several filters both leave 0.
                    int fieldsUsed = 0;
                    SearchFields fieldsToCheck = requestedSearchFields;
                    while (fieldsToCheck > 0)
                    {
                        SearchFields checkingField = fieldsToCheck;
                        if ((checkingField & SearchFields.MixLogicCode) != 0)
                        {
                            fieldsUsed++;
                        }
                        fieldsToCheck = (SearchFields)((int)fieldsToCheck >> 1);

                        if (fieldsUsed > 1)
                        {
                            requestedSearchFields = 0;
                            break;
                        }
                    }

                    // Each single-filter branch joins the same usage, colour source, position and
                    // search-type tables, plus only the extra table its own filter needs. Here,
                    // ColorType alone adds OriginalColorType, and documentation is left-joined so
                    // colours without it stay.
                    if (requestedSearchFields == SearchFields.ColorType)
                    {
                        stringBuilder.Append("FROM         dbo.lkuLookup AS UsageClass INNER JOIN\r\n" +
                      "                      dbo.Color INNER JOIN\r\n" +
                      "                      dbo.Usage AS UsageMake INNER JOIN\r\n" +
                      "                      dbo.Usage AS UsageModel ON UsageMake.UsageId = UsageModel.MasterUsageId INNER JOIN\r\n" +
                      "                      dbo.ColorSource ON UsageModel.UsageId = dbo.ColorSource.UsageId INNER JOIN\r\n" +
                      "                      dbo.ColorSourcePosition ON dbo.ColorSource.ColorSourceId = dbo.ColorSourcePosition.ColorSourceId ON \r\n" +
                      "                      dbo.Color.ColorId = dbo.ColorSourcePosition.ColorId AND dbo.Color.ColorId = dbo.ColorSourcePosition.ColorId ON \r\n" +
                      "                      UsageClass.LookupId = UsageModel.lkuUsageClassId INNER JOIN\r\n" +
                      "                      dbo.lkuLookup AS SearchType ON UsageMake.lkuUsageClassId = SearchType.LookupId INNER JOIN dbo.OriginalColorType ON dbo.Color.OriginalColorTypeId = dbo.OriginalColorType.OriginalColorTypeId LEFT OUTER JOIN\r\n" +
                      "                      dbo.Color_Documentation ON dbo.Color.ColorId = dbo.Color_Documentation.ColorId ");

                    }
                    else if (requestedSearchFields == SearchFields.ColorCode)
                    {
                        // With only a colour code supplied, owner codes are joined, keeping only
                        // those that differ from the colour's own ColorCode.
                        stringBuilder.Append("FROM         dbo.lkuLookup AS UsageClass INNER JOIN\r\n" +
                                   "                      dbo.Color INNER JOIN\r\n" +
                                   "                      dbo.Usage AS UsageMake INNER JOIN\r\n" +
                                   "                      dbo.Usage AS UsageModel ON UsageMake.UsageId = UsageModel.MasterUsageId INNER JOIN\r\n" +
                                   "                      dbo.ColorSource ON UsageModel.UsageId = dbo.ColorSource.UsageId INNER JOIN\r\n" +
                                   "                      dbo.ColorSourcePosition ON dbo.ColorSource.ColorSourceId = dbo.ColorSourcePosition.ColorSourceId ON \r\n" +
                                   "                      dbo.Color.ColorId = dbo.ColorSourcePosition.ColorId AND dbo.Color.ColorId = dbo.ColorSourcePosition.ColorId ON \r\n" +
                                   "                      UsageClass.LookupId = UsageModel.lkuUsageClassId INNER JOIN\r\n" +
                                   "                      dbo.lkuLookup AS SearchType ON UsageMake.lkuUsageClassId = SearchType.LookupId INNER JOIN \r\n" +
                                   "                      dbo.Color_CodeSystemOwner ON dbo.Color.ColorId = dbo.Color_CodeSystemOwner.ColorId and dbo.Color_CodeSystemOwner.OwnerColorCode <> dbo.Color.ColorCode LEFT OUTER JOIN\r\n" +
                                   "                      dbo.Color_Documentation ON dbo.Color.ColorId = dbo.Color_Documentation.ColorId ");

                    }
                    else if (requestedSearchFields == SearchFields.ColorGroup)
                    {
                        // ColorGroup alone adds the colour family link table and the family table.
                        stringBuilder.Append("FROM         dbo.lkuLookup AS UsageClass INNER JOIN\r\n" +
                                   "                      dbo.Color INNER JOIN\r\n" +
                                   "                      dbo.Usage AS UsageMake INNER JOIN\r\n" +
                                   "                      dbo.Usage AS UsageModel ON UsageMake.UsageId = UsageModel.MasterUsageId INNER JOIN\r\n" +
                                   "                      dbo.ColorSource ON UsageModel.UsageId = dbo.ColorSource.UsageId INNER JOIN\r\n" +
                                   "                      dbo.ColorSourcePosition ON dbo.ColorSource.ColorSourceId = dbo.ColorSourcePosition.ColorSourceId ON \r\n" +
                                   "                      dbo.Color.ColorId = dbo.ColorSourcePosition.ColorId AND dbo.Color.ColorId = dbo.ColorSourcePosition.ColorId ON \r\n" +
                                   "                      UsageClass.LookupId = UsageModel.lkuUsageClassId INNER JOIN\r\n" +
                                   "                      dbo.lkuLookup AS SearchType ON UsageMake.lkuUsageClassId = SearchType.LookupId INNER JOIN\r\n" +
                                   "                      dbo.ColorFamily_Color ON dbo.Color.ColorId = dbo.ColorFamily_Color.ColorId INNER JOIN dbo.ColorFamily ON dbo.ColorFamily_Color.ColorFamilyId = dbo.ColorFamily.ColorFamilyId LEFT OUTER JOIN\r\n" +
                                   "                      dbo.Color_Documentation ON dbo.Color.ColorId = dbo.Color_Documentation.ColorId ");

                    }
                    else if (requestedSearchFields == SearchFields.PartName)
                    {
                        // PartName alone adds UsagePosition through the source position.
                        // geOEMSearch lands here when its 'Main' default part name is the only
                        // filter.
                        stringBuilder.Append("FROM         dbo.lkuLookup AS UsageClass INNER JOIN\r\n" +
                                    "                      dbo.Color INNER JOIN\r\n" +
                                    "                      dbo.Usage AS UsageMake INNER JOIN\r\n" +
                                    "                      dbo.Usage AS UsageModel ON UsageMake.UsageId = UsageModel.MasterUsageId INNER JOIN\r\n" +
                                    "                      dbo.ColorSource ON UsageModel.UsageId = dbo.ColorSource.UsageId INNER JOIN\r\n" +
                                    "                      dbo.ColorSourcePosition ON dbo.ColorSource.ColorSourceId = dbo.ColorSourcePosition.ColorSourceId ON \r\n" +
                                    "                      dbo.Color.ColorId = dbo.ColorSourcePosition.ColorId AND dbo.Color.ColorId = dbo.ColorSourcePosition.ColorId ON \r\n" +
                                    "                      UsageClass.LookupId = UsageModel.lkuUsageClassId INNER JOIN\r\n" +
                                    "                      dbo.lkuLookup AS SearchType ON UsageMake.lkuUsageClassId = SearchType.LookupId INNER JOIN " +
                                    " dbo.UsagePosition ON dbo.ColorSourcePosition.UsagePositionId = dbo.UsagePosition.UsagePositionId LEFT OUTER JOIN\r\n" +
                                    "                      dbo.Color_Documentation ON dbo.Color.ColorId = dbo.Color_Documentation.ColorId ");

                    }
                    else if (requestedSearchFields == SearchFields.MixLogicCode
                        || requestedSearchFields == SearchFields.Make
                        || requestedSearchFields == SearchFields.Model
                        || requestedSearchFields == SearchFields.YearFirstUsed
                        || requestedSearchFields == SearchFields.YearLastUsed
                        || requestedSearchFields == SearchFields.ManufacturerType
                        || requestedSearchFields == SearchFields.VehicleType
                        || requestedSearchFields == SearchFields.ColorMap
                        || requestedSearchFields == SearchFields.ManufacturerType
                        || (requestedSearchFields == SearchFields.ColorDescription && ((requestedSearchFields & SearchFields.ColorCode) == 0)))
                    {
                        // This shared branch serves the remaining single filters. It adds the
                        // ManufacturerType lookup on the colour's owner type, but not ColorFamily,
                        // OriginalColorType or UsagePosition. geStdCollectionSearch with no other
                        // filter lands here, since its fixed make 'None' sets only the Make bit.
                        stringBuilder.Append("FROM         dbo.lkuLookup AS UsageClass INNER JOIN\r\n" +
                                   "                      dbo.Color INNER JOIN\r\n" +
                                   "                      dbo.lkuLookup AS ManufacturerType on Color.lkuOwnerTypeId = ManufacturerType.LookupId INNER JOIN\r\n" +
                                   "                      dbo.Usage AS UsageMake INNER JOIN\r\n" +
                                   "                      dbo.Usage AS UsageModel ON UsageMake.UsageId = UsageModel.MasterUsageId INNER JOIN\r\n" +
                                   "                      dbo.ColorSource ON UsageModel.UsageId = dbo.ColorSource.UsageId INNER JOIN\r\n" +
                                   "                      dbo.ColorSourcePosition ON dbo.ColorSource.ColorSourceId = dbo.ColorSourcePosition.ColorSourceId ON \r\n" +
                                   "                      dbo.Color.ColorId = dbo.ColorSourcePosition.ColorId AND dbo.Color.ColorId = dbo.ColorSourcePosition.ColorId ON \r\n" +
                                   "                      UsageClass.LookupId = UsageModel.lkuUsageClassId INNER JOIN " +
                                   "dbo.lkuLookup AS SearchType ON UsageMake.lkuUsageClassId = SearchType.LookupId LEFT OUTER JOIN\r\n" +
                                   "                      dbo.Color_Documentation ON dbo.Color.ColorId = dbo.Color_Documentation.ColorId ");
                    }
                    else
                    {
                        // Used when the mask is 0 (no filter, or two or more) or holds only
                        // CodeSystem. It joins every table any filter or output field refers to,
                        // all with inner joins, so a colour needs a family, an original colour
                        // type and a usage position to appear. The owner-code join is added when a
                        // colour code is filtered or counted; if prefix mode has already nulled
                        // colorCode, the whichfield test keeps the join.
                        stringBuilder.Append("FROM         dbo.ColorFamily_Color INNER JOIN\r\n" +
                                      "                      dbo.Color ON dbo.ColorFamily_Color.ColorId = dbo.Color.ColorId INNER JOIN\r\n" +
                                      "                      dbo.lkuLookup AS ManufacturerType on Color.lkuOwnerTypeId = ManufacturerType.LookupId INNER JOIN\r\n" + 
                                      "                      dbo.ColorFamily ON dbo.ColorFamily.ColorFamilyId = dbo.ColorFamily_Color.ColorFamilyId INNER JOIN\r\n" +
                                      "                      dbo.OriginalColorType ON dbo.OriginalColorType.OriginalColorTypeId = dbo.Color.OriginalColorTypeId INNER JOIN\r\n" +
                                      "                      dbo.ColorSource ON dbo.ColorSource.ColorId = dbo.Color.ColorId INNER JOIN\r\n" +
                                      "                      dbo.ColorSourcePosition ON dbo.ColorSourcePosition.ColorSourceId = dbo.ColorSource.ColorSourceId AND \r\n" +
                                      "                      dbo.Color.ColorId = dbo.ColorSourcePosition.ColorId AND dbo.Color.ColorId = dbo.ColorSourcePosition.ColorId INNER JOIN\r\n" +
                                      "                      dbo.UsagePosition ON dbo.UsagePosition.UsagePositionId = dbo.ColorSourcePosition.UsagePositionId INNER JOIN\r\n" +
                                      "                      dbo.Usage AS UsageModel ON UsageModel.UsageId = dbo.ColorSource.UsageId INNER JOIN\r\n" +
                                      "                      dbo.Usage AS UsageMake ON UsageModel.MasterUsageId = UsageMake.UsageId INNER JOIN\r\n" +
                                      "                      dbo.lkuLookup AS UsageClass ON UsageModel.lkuUsageClassId = UsageClass.LookupId INNER JOIN\r\n" +
                                      "                      dbo.lkuLookup AS SearchType ON UsageMake.lkuUsageClassId = SearchType.LookupId " +
                                      ((colorCode != null || (string.Compare(whichfield, "colorcode", true) == 0)) 
                                        ? " INNER JOIN dbo.Color_CodeSystemOwner ON dbo.Color.ColorId = dbo.Color_CodeSystemOwner.ColorId and dbo.Color_CodeSystemOwner.OwnerColorCode <> dbo.Color.ColorCode LEFT OUTER JOIN "
                                        : " LEFT OUTER JOIN ") +
                                      " dbo.Color_Documentation ON dbo.Color.ColorId = dbo.Color_Documentation.ColorId ");
                    }

                    // Added after whichever FROM branch was taken, so the description filter and
                    // output column can refer to ColorDescription in every case. As an inner join,
                    // it drops colours that have no description row.
                    if (queryDescription)
                    {
                        stringBuilder.Append("INNER JOIN dbo.ColorDescription ON dbo.Color.ColorId = dbo.ColorDescription.ColorId ");
                    }
                    // The code system is reached through the colour's owner codes, under an alias
                    // of its own, as the colour-code join may have joined that table already.
                    if (codeSystem != null || (string.Compare(whichfield, "codesystem", true) == 0))
                    {
                        stringBuilder.Append("INNER JOIN dbo.Color_CodeSystemOwner AS CodeSystemColor ON dbo.Color.ColorId = CodeSystemColor.ColorId " +
                                             "INNER JOIN dbo.CodeSystem_Owner ON CodeSystemColor.CodeSystemOwnerId = dbo.CodeSystem_Owner.CodeSystemOwnerId " +
                                             "INNER JOIN dbo.CodeSystem ON dbo.CodeSystem_Owner.CodeSystemId = dbo.CodeSystem.CodeSystemId ");
                    }

                    // Every where clause opens with this condition, so each later filter can
                    // simply begin with ' and '. Usage classes described 'Documentation' are
                    // always left out.
                    stringBuilder.Append(" where (UsageClass.StandardDescription <> N'Documentation') ");
                    // Only geStdCollectionSearch passes true here; the other searches exclude
                    // models described 'ColorMap'.
                    if (!allowColorMapModel)
                    {
                        stringBuilder.Append(" and (UsageModel.Description <> N'ColorMap') ");                        
                    }
                    // A non-empty colour map filter drops documentation rows of any other type,
                    // while the left join keeps colours that have no documentation row. Prefix
                    // mode sets colorMap to null, so this step is skipped then and the prefix
                    // condition's own documentation test applies instead.
                    if (!string.IsNullOrEmpty(colorMap))
                    {
                        stringBuilder.Append(" and (dbo.Color_Documentation.Documentation is null or dbo.Color_Documentation.Documentation = N'ColorMap') ");
                    }
                    // searchPrefix is always set together with nonEqualsWhere in the switch, so
                    // the parameter always receives a non-null value.
                    if (nonEqualsWhere != "")
                    {
                        AddParameter(parameters, "@SearchPrefix", searchPrefix);
                        stringBuilder.Append(string.Format(" and {0} ", nonEqualsWhere));
                    }

                    // Each comma-separated search type becomes its own parameter, and the list is
                    // replaced by the parameter names. Example: 'Standard,Marketing
                    // Services,Associated Company' becomes
                    // '@SearchType0,@SearchType1,@SearchType2', later written as in
                    // (@SearchType0,@SearchType1,@SearchType2). Items are not trimmed, so a space
                    // after a comma stays part of the value.
                    string[] search = searchType.Split(',');
                    for (int i = 0; i < search.Length; i++)
                        search[i] = AddParameter(parameters, "@SearchType" + i, search[i]);
                    searchType = String.Join(",", search);

                    // value and field are parallel arrays: the value at index i is applied through
                    // the template at the same index, so both must keep the same order and length
                    // of 17. Indexes 4 and 5 hold the years, 14 and 15 the colour ids, and 16 the
                    // already parameterised search type list.
                    string[] value = new string[] {  colorCode, mixLogicCode, make, model, yearFirstUsed, yearLastUsed, colorGroup, 
                                    colorDescription, vehicleType, partName, colorMap, colorType, codeSystem, manufacturerType, 
                                    colorId, relatedColorId, searchType};
                    // The year templates test overlap rather than containment. A YearFirstUsed
                    // filter keeps a source when either of its years is at least the value. A
                    // YearLastUsed filter keeps it when either year is at most the value.
                    string[] field = new string[] {  " and Color_CodeSystemOwner.OwnerColorCode like {0}", " and Color.ColorCode like {0}", 
                                                      " and UsageMake.Description like {0}", " and UsageModel.Description like {0}", 
                                                      " and (DATEPART(yyyy, dbo.ColorSource.YearFirstUsed) >= {0} OR DATEPART(yyyy, dbo.ColorSource.YearLastUsed) >= {0})", 
                                                      " and (DATEPART(yyyy, dbo.ColorSource.YearLastUsed) <= {0} OR DATEPART(yyyy, dbo.ColorSource.YearFirstUsed) <= {0})", 
                                                      " and ColorFamily.StandardDescription like {0}", " and ColorDescription.StandardDescription like {0}", " and UsageClass.StandardDescription like {0}", 
                                                      " and UsagePosition.Description like {0}", " and Color_Documentation.Page like {0}", 
                                                      " and OriginalColorType.StandardDescription like {0}", " and CodeSystem.StandardDescription like {0}", 
                                                      " and ManufacturerType.StandardDescription like {0}", " and ColorSource.ColorId like {0}", " and ColorSourcePosition.ColorId like {0}", " and SearchType.StandardDescription in ({0})" };


                    // Null values add nothing. The years (indexes 4 and 5) go in as their checked
                    // text, and the search type list (last index) goes in as parameter names.
                    // Every other value becomes a parameter named after its index. Example: model
                    // 'B%' at index 3 adds @Value3 and ' and UsageModel.Description like @Value3'.
                    // A '%' or '_' from the caller acts as a LIKE wildcard.
                    for (int i = 0; i < value.Length; i++)
                        if (value[i] != null)
                            stringBuilder.Append(string.Format(field[i],
                                (i == 4 || i == 5 || i == value.Length - 1) ? value[i] : AddParameter(parameters, "@Value" + i, value[i])));

                    // Ties the colour to its source position in the where clause as well, whatever
                    // join the chosen FROM branch used.
                    stringBuilder.Append(" and dbo.Color.ColorId =  ColorSourcePosition.ColorId ");

                    // When a colour code is given without a colour id, the colour must also have
                    // some owner code matching the pattern. This subquery reads
                    // Color_CodeSystemOwner without the joins' rule that the owner code differ
                    // from the colour's own code. It uses its own parameter with the same value as
                    // @Value0, and prefix mode has already nulled colorCode, so it is skipped
                    // then.
                    if (!string.IsNullOrEmpty(colorCode) && string.IsNullOrEmpty(colorId))
                    {
                        stringBuilder.Append(string.Format( " and dbo.Color.ColorId in (SELECT     dbo.Color.ColorId\r\n"+
                                                            "FROM         dbo.Color INNER JOIN\r\n"+
                                                            "                      dbo.Color_CodeSystemOwner ON dbo.Color.ColorId = dbo.Color_CodeSystemOwner.ColorId\r\n"+
                                                            "WHERE     (dbo.Color_CodeSystemOwner.OwnerColorCode like {0}))", AddParameter(parameters, "@ColorCodeFilter", colorCode)));
                    }

                    // Closes the inner select, which yields one row per (value, colour) pair, and
                    // groups by value to count colours. Example: if 'Red' appears for colour 5 at
                    // two positions and for colour 7 once, t1 holds (Red,5) and (Red,7), and the
                    // row returned is ResultCount 2, Red. Results are ordered by the value.
                    stringBuilder.Append(string.Format(")  as t1 group by MainColorId, {0}) as t2 group by {0} order by {0}", whichfield));
                    // Restricts SQL Server to a single processor for this statement, so no
                    // parallel plan is used.
                    stringBuilder.Append(" OPTION(MAXDOP 1) ");

                    // The parameters are attached in one step after all text is built, so every
                    // placeholder written above has its parameter. Pipe.Send streams the reader's
                    // rows to the procedure's caller before the reader is closed. The connection
                    // is disposed when the outer using ends.
                    using (SqlCommand command = new SqlCommand())
                    {
                        command.Connection = connection;
                        command.CommandText = stringBuilder.ToString();
                        command.Parameters.AddRange(parameters.ToArray());
                        SqlDataReader reader = command.ExecuteReader();
                        SqlContext.Pipe.Send(reader);
                        reader.Close();
                    }
                }
                catch
                {

                }
            }

        }

        #endregion



        #region "public methods"
        public GuidedExploration()
        {
        }

        //Signature match:
        //	CREATE PROCEDURE dbo.geFleetSearch 
        //	@WhichField varchar(max) = NULL,
        //	@ColorDescription varchar(max) = NULL,
        //	@ColorCode varchar(max) = NULL, 
        //	@FleetCompany varchar(max) = NULL, 
        //	@FleetGroup varchar(max) = NULL, 
        //	@Country varchar(max) = NULL, 
        //	@YearFirstUsed varchar(max) = NULL, 
        //	@YearLastUsed varchar(max) = NULL, 
        //	@ColorGroup varchar(max) = NULL, 
        //	@OTOP varchar(max)= NULL, 
        //	@MixLogicCode varchar(max) = NULL,
        //	@ColorMap varchar(max) = NULL 
        //	,@CodeSystem varchar(max) = NULL
        //	,@ColorId varchar(max) = NULL
        public void geFleetSearch(string whichfield, string colorDescription, string colorCode, string fleetCompany, string fleetGroup, string country, string yearFirstUsed, string yearLastUsed, string colorGroup, string otop, string mixLogicCode, string colorMap, string codeSystem, string colorId)
        {
            // Fleet arguments go into the OEM slots: fleetGroup as make, fleetCompany as model,
            // otop as colorType, and colorId as colorId. Vehicle type, part name, manufacturer
            // type and related colour id are null. Only the 'Fleet' search type is allowed, and
            // 'ColorMap' models are excluded.
            ge(whichfield,
                colorCode,
                mixLogicCode,
                fleetGroup,
                fleetCompany,
                yearFirstUsed,
                yearLastUsed,
                colorGroup,
                colorDescription,
                null,
                null,
                colorMap,
                otop,
                codeSystem,
                null,
                colorId,
                null,
                "Fleet",
                false);
       }

        //Signature match:
        //CREATE PROCEDURE [dbo].[geStd_CollectionSearch] 
        //	@WhichField varchar(255) = NULL,
        //	@ColorDescription varchar(255) = NULL,
        //	@OTOP varchar(255) = NULL, 
        //	@StandardCollection varchar(255) = NULL, 
        //	@ColorCode varchar(255) = NULL, 
        //	@YearFirstUsed varchar(255) = NULL, 
        //	@YearLastUsed varchar(255) = NULL, 
        //	@ColorMap varchar(255) = NULL, 
        //	@ColorGroup varchar(255) = NULL,
        //	@MixLogicCode varchar(255) = NULL
        public void geStdCollectionSearch(string whichfield, string colorDescription, string otop, string standardCollection, string colorCode, string yearFirstUsed, string yearLastUsed, string colorMap, string colorGroup, string mixLogicCode)
        {
            // Reuses the OEM columns, with standardCollection as the model filter and make fixed
            // to 'None'. That always sets the Make bit and adds UsageMake.Description like 'None',
            // so any further filter makes two bits and selects the general FROM clause. 'ColorMap'
            // models are allowed, and three search types are accepted.
            ge(whichfield,
                colorCode,
                mixLogicCode,
                "None",
                standardCollection,
                yearFirstUsed,
                yearLastUsed,
                colorGroup,
                colorDescription,
                null,
                null,
                colorMap,
                otop,
                null,
                null,
                null,
                null,
                "Standard,Marketing Services,Associated Company",
                true);
        }
        
        //Signature match:
        //CREATE PROCEDURE dbo.geOEMSearch 
        //@WhichField varchar(max) = NULL,
        //@ColorCode varchar(max) = NULL,
        //@MixLogicCode varchar(max) = NULL,
        //@Make varchar(max) = NULL,
        //@Model varchar(max) = NULL,
        //@YearFirstUsed varchar(max) = NULL,
        //@YearLastUsed varchar(max) = NULL,
        //@ColorGroup varchar(max) = NULL,
        //@ColorDescription varchar(max) = NULL,
        //@VehicleType varchar(max) = NULL,
        //@PartName varchar(max) = NULL,
        //@ColorMap varchar(max)= NULL,
        //@ColorType varchar(max)= NULL,
        //@CodeSystem varchar(max)= NULL,
        //@ManufacturerType varchar(max) = NULL
        //,@ColorId varchar(max) = NULL
        //@RelatedColorId varchar(max) = NULL
        public void geOEMSearch(string whichfield, string colorCode, string mixLogicCode, string make, string model, string yearFirstUsed, string yearLastUsed, string colorGroup, string colorDescription, string vehicleType, string partName, string colorMap, string colorType, string codeSystem, string manufacturerType, string colorId, string relatedColorId)
        {

            // When no mix logic code, part name or colour code is given, the search is limited to
            // parts described 'Main'. This sets the PartName bit: with no other filter the
            // PartName FROM branch is used, and with one more filter the mask holds two bits and
            // the general branch is used.
            if (mixLogicCode == null && partName == null && colorCode == null)
            {
                partName = "Main";
            }

            // Passes every argument through in the order ge declares them, allowing the five
            // listed OEM-side search types and excluding 'ColorMap' models.
            ge(whichfield,
                colorCode,
                mixLogicCode,
                make,
                model,
                yearFirstUsed,
                yearLastUsed,
                colorGroup,
                colorDescription,
                vehicleType,
                partName,
                colorMap,
                colorType,
                codeSystem,
                manufacturerType,
                colorId,
                relatedColorId,
                "OEM,Caravane,Comm. Vehicles,Manufacturer,Motorcycle",
                false);

        }
        #endregion


    }
}
