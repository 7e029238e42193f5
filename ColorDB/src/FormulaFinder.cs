/*
 * Collects color formula header rows and their ingredient rows from the database for a set of
 * color ids and a brand, and streams them back to the calling client through the SQL CLR pipe.
 * MXPFormula parses the id list, runs a parameterized header query, converts every column of every
 * row to a string record, and gathers the distinct ColorFormulaId values. It passes those ids to
 * the list overload of MXPIngredients, which runs a second parameterized query on its own
 * connection and returns records built the same way. ParameterNames builds the numbered
 * placeholder list that both queries splice into their IN clauses, and the parameters bound
 * afterwards must use the same prefix and numbering.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using Microsoft.SqlServer.Server;


namespace ColorDB {
    /// <summary>
    /// Holds no state: each method opens and disposes its own connection, so calls do not depend on
    /// one another.
    /// </summary>
    class FormulaFinder {

        public FormulaFinder() {
            
        }

        /// <summary>
        /// Sends up to two result sets to the caller: first the formula header rows, then the
        /// ingredient rows for the formulas those headers name. It sends nothing when the id list
        /// is empty or null, or when a query returns no rows.
        /// </summary>
        public void MXPFormula(string colorids, string brandname) {
            // Splits on commas, trims each piece and drops empty pieces, so " 12, ,7 " becomes
            // ["12", "7"].
            List<string> colorIdValues = new List<string>();
            if (colorids != null) {
                foreach (string id in colorids.Split(',')) {
                    string trimmed = id.Trim();
                    if (trimmed.Length > 0) {
                        colorIdValues.Add(trimmed);
                    }
                }
            }
            // Returning here keeps the query from being built with an empty IN list, which SQL
            // Server rejects as a syntax error.
            if (colorIdValues.Count == 0) {
                return;
            }
            StringBuilder sb = new StringBuilder();
            // Each color id gets its own placeholder, so two ids produce "IN
            // (@colorid0,@colorid1)". The Sequence = 1 filter joins each formula to only its first
            // ingredient row, and DISTINCT removes repeated header rows. STR right-justifies its
            // number, so a one-digit month or day in VerDate is padded with a space rather than a
            // zero.
            sb.AppendFormat(@"SELECT DISTINCT 
                    Color_Formula.ColorId, 
                    Color_Formula.ColorFormulaId,
                    Color_Formula.LayerNumber, 
                    LayerType.StandardDescription AS LayerType,
                    Formula.FormulaId, 
                    STR(DATEPART(mm, Formula.VersionDate), 2) + '/' + STR(DATEPART(dd, Formula.VersionDate), 2) + '/' + STR(DATEPART(yyyy, Formula.VersionDate), 4) AS VerDate, 
                    Formula.AlternateNumber, 
                    Formula.TotalRespray,
                    Formula.FormulaExists, 
                    Formula.ProductFamilyMemberId, 
                    ProductFamilyMember.StandardDescription AS ProductFamilyMemberDescription, 
                    ProductFamilyMember.ProductFamilyMemberNumber, 
                    Color_1.ColorCode AS PrimerColorCode, 
                    Color.ColorCode AS MixLogicCode,
                    'FormulaHeader' AS RecordType, 
                    Color_Formula.Profiler
               FROM Color_Formula INNER JOIN
                    lkuLookup AS LayerType ON Color_Formula.lkuLayerTypeId = LayerType.LookupId INNER JOIN
                    Formula ON Color_Formula.FormulaId = Formula.FormulaId INNER JOIN
                    ProductFamilyMember ON Formula.ProductFamilyMemberId = ProductFamilyMember.ProductFamilyMemberId INNER JOIN
                    ColorFormula_Ingredient ON Color_Formula.ColorFormulaId = ColorFormula_Ingredient.ColorFormulaId INNER JOIN
                    Product ON ProductFamilyMember.ProductFamilyMemberId = Product.ProductFamilyMemberId INNER JOIN
                    MarketingItemHierarchy ON Product.ProductId = MarketingItemHierarchy.ProductId INNER JOIN
                    Brand ON MarketingItemHierarchy.BrandId = Brand.BrandId INNER JOIN
                    Ingredient ON ColorFormula_Ingredient.IngredientId = Ingredient.IngredientId AND Product.ProductId = Ingredient.ProductId INNER JOIN
                    Color ON Color_Formula.ColorId = Color.ColorId LEFT OUTER JOIN
                    Color AS Color_1 ON Color_Formula.PrimerColorId = Color_1.ColorId
               WHERE (dbo.ColorFormula_Ingredient.Sequence = 1) AND (dbo.Brand.StandardDescription = @brandname) 
                 AND (dbo.Color_Formula.ColorId in ({0}))", ParameterNames("@colorid", colorIdValues.Count));

            var pipe = SqlContext.Pipe;

            // This connection stays open while MXPIngredients opens a second one for the
            // ingredient query.
            using (SqlConnection conn = new SqlConnection(Globals.ConnectionString)) {
                conn.Open();
                using (SqlCommand command = new SqlCommand()) {
                    command.Connection = conn;
                    command.CommandText = sb.ToString();
                    // A null brand is bound as an empty string, so the brand filter still has a
                    // value to compare against.
                    command.Parameters.AddWithValue("@brandname", brandname ?? "");
                    // The names bound here must match those ParameterNames produced: the same
                    // prefix and the same index order, 0 through Count - 1.
                    for (int i = 0; i < colorIdValues.Count; i++) {
                        command.Parameters.AddWithValue("@colorid" + i, colorIdValues[i]);
                    }
                    IDataReader rdr = command.ExecuteReader();

                    // outputrecords collects the header rows and outputrow collects the ingredient
                    // rows. Each list is later sent as its own result set.
                    List<SqlDataRecord> outputrow = new List<SqlDataRecord>();
                    List<SqlDataRecord> outputrecords = new List<SqlDataRecord>();
                    List<SqlMetaData> metarecord = new List<SqlMetaData>();
                    int counter = 0;
                    while (rdr.Read()) {
                        // Builds the schema once, from the first row's column names. Every column
                        // is typed NVarChar(255) whatever its database type, and every record
                        // built afterwards shares this schema.
                        if (counter == 0) {
                            for (int i = 0; i < rdr.FieldCount; i++) {
                                metarecord.Add(new SqlMetaData(rdr.GetName(i), SqlDbType.NVarChar, 255));
                            }
                        }
                        counter++;
                        var record = new SqlDataRecord(metarecord.ToArray());
                        for (int i = 0; i < metarecord.Count; i++) {
                            // Stores each value as its string form, and turns database NULL into
                            // an empty string. The caller therefore gets no typed values and
                            // cannot tell NULL apart from an empty string.
                            record.SetValue(i, rdr.IsDBNull(i) ? "" : rdr[i].ToString());
                        }
                        outputrecords.Add(record);
                    }
                    // Closes the reader before any rows are sent through the pipe.
                    rdr.Close();

                    List<SqlDataRecord> results = new List<SqlDataRecord>();
                    List<string> colorformulaids = new List<string>();

                    // Collects each ColorFormulaId once, in the order it first appears. The list
                    // is searched linearly, so this is quadratic in the number of header rows.
                    foreach (var o in outputrecords) {
                        string cfid = o["ColorFormulaId"].ToString();
                        if (!colorformulaids.Contains(cfid)) {
                            colorformulaids.Add(cfid);
                        }
                    }

                    // Passes the same brand string on to the ingredient query, so header and
                    // ingredient rows are filtered by the same brand.
                    var ingredients = MXPIngredients(colorformulaids, brandname);

                    results.AddRange(outputrecords);
                    outputrow.AddRange(ingredients);
                  
                    counter = 0;
                    // SendResultsStart takes its column layout from the first record. The layout
                    // stays valid for the later rows because they were all built from the same
                    // metadata. SendResultsEnd runs only when a set was started, so an empty list
                    // sends no result set.
                    foreach (SqlDataRecord record in results) {
                        if (counter == 0) {
                            SqlContext.Pipe.SendResultsStart(record);
                        }
                        counter++;
                        SqlContext.Pipe.SendResultsRow(record);
                    }
                    if (counter > 0) {
                        SqlContext.Pipe.SendResultsEnd();
                    }

                    counter = 0;
                    // The second result set uses the ingredient query's column layout, which
                    // differs from the header layout. That is why it has to be started and ended
                    // on its own.
                    foreach (SqlDataRecord record in outputrow) {
                        if (counter == 0) {
                            SqlContext.Pipe.SendResultsStart(record);
                        }
                        counter++;
                        SqlContext.Pipe.SendResultsRow(record);
                    }
                    if (counter > 0) {
                        SqlContext.Pipe.SendResultsEnd();
                    }
                }
            }            
        }   
        
        /// <summary>
        /// Returns one string-valued record per distinct ingredient row of the given color
        /// formulas, filtered by brand. Rows are ordered by formula, brand, product family and
        /// ingredient sequence. An empty id list returns an empty list without touching the
        /// database.
        /// </summary>
        List<SqlDataRecord> MXPIngredients(List<string> colorformulaids, string brandname) {
            if (colorformulaids.Count == 0) {
                return new List<SqlDataRecord>();
            }
            StringBuilder sb = new StringBuilder();
            // The id list is spliced in as numbered placeholders only. For three ids this gives
            // "IN (@cfid0,@cfid1,@cfid2)", and the values themselves are bound below as
            // parameters.
            sb.AppendFormat(@"SELECT DISTINCT 
                      TOP (100) PERCENT dbo.ColorFormula_Ingredient.ColorFormulaId, dbo.Brand.BrandId, dbo.ProductFamilyMember.ProductFamilyMemberId, 
                      dbo.ProductFamilyMember.ProductFamilyMemberNumber, dbo.ProductFamilyMember.StandardDescription AS ProductFamilyMemberDescription, 
                      dbo.ProductFamily.ProductFamilyId, dbo.ProductFamily.ProductFamilyNumber, dbo.ProductFamily.StandardDescription AS ProductFamilyDescription, 
                      dbo.Product.ProductNumber AS ProductId, dbo.Product.ShortDescription AS IngredientDescription, dbo.Ingredient.IngredientId, 
                      dbo.Ingredient.Characteristic, dbo.Ingredient.IngredientSequence, dbo.ColorFormula_Ingredient.Sequence, 
                      dbo.ColorFormula_Ingredient.WeightPercentage, dbo.Brand.StandardDescription AS BrandDescription, 
                      dbo.Product.StandardDescription AS ProductDescription, dbo.Product.ProductNumber, dbo.ChemicalItem.Density, 
                      'MarketingItem.MSDSNumber' AS MSDSNumber, dbo.Ingredient.PriceFactor, IngredientType.StandardDescription AS IngredientType, 
                      PriceIndicator.StandardDescription AS PriceIndicator, QualityIndicator.StandardDescription AS QualityIndicator, dbo.Ingredient.ContainsLead
FROM         dbo.Brand INNER JOIN
                      dbo.ProductFamily INNER JOIN
                      dbo.ProductFamilyMember ON dbo.ProductFamily.ProductFamilyId = dbo.ProductFamilyMember.ProductFamilyId INNER JOIN
                      dbo.ColorFormula_Ingredient INNER JOIN
                      dbo.Ingredient ON dbo.ColorFormula_Ingredient.IngredientId = dbo.Ingredient.IngredientId INNER JOIN
                      dbo.Product ON dbo.Ingredient.ProductId = dbo.Product.ProductId ON 
                      dbo.ProductFamilyMember.ProductFamilyMemberId = dbo.Product.ProductFamilyMemberId INNER JOIN
                      dbo.ChemicalItem INNER JOIN
                      dbo.MarketingItem ON dbo.ChemicalItem.ChemicalItemId = dbo.MarketingItem.ChemicalItemId INNER JOIN
                      dbo.MarketingItemHierarchy ON dbo.MarketingItem.MarketingItemId = dbo.MarketingItemHierarchy.MarketingItemId ON 
                      dbo.Product.ProductId = dbo.MarketingItemHierarchy.ProductId ON dbo.Brand.BrandId = dbo.MarketingItemHierarchy.BrandId LEFT OUTER JOIN
                      dbo.lkuLookup AS QualityIndicator ON dbo.Ingredient.lkuQualityIndicator = QualityIndicator.LookupId LEFT OUTER JOIN
                      dbo.lkuLookup AS IngredientType ON dbo.Ingredient.lkuIngredientTypeId = IngredientType.LookupId LEFT OUTER JOIN
                      dbo.lkuLookup AS PriceIndicator ON dbo.Ingredient.lkuPriceIndicator = PriceIndicator.LookupId
WHERE     (dbo.ColorFormula_Ingredient.ColorFormulaId in ({0}) AND (dbo.Brand.StandardDescription = @brandname))
ORDER BY dbo.ColorFormula_Ingredient.ColorFormulaId, dbo.Brand.BrandId, dbo.ProductFamily.ProductFamilyId, dbo.ColorFormula_Ingredient.Sequence",
     ParameterNames("@cfid", colorformulaids.Count));
            // Opens a separate connection, so it does not share the caller's connection or reader.
            using (SqlConnection conn = new SqlConnection(Globals.ConnectionString)) {
                conn.Open();
                using (SqlCommand command = new SqlCommand()) {
                    command.Connection = conn;
                    command.CommandText = sb.ToString();
                    command.Parameters.AddWithValue("@brandname", brandname ?? "");
                    for (int i = 0; i < colorformulaids.Count; i++) {
                        // Binds each id as a string, under the same numbering ParameterNames used
                        // for the placeholders.
                        command.Parameters.AddWithValue("@cfid" + i, colorformulaids[i]);
                    }
                    IDataReader rdr = command.ExecuteReader();

                    List<SqlDataRecord> outputrecords = new List<SqlDataRecord>();
                    List<SqlMetaData> metarecord = new List<SqlMetaData>();
                    int counter = 0;
                    // Converts rows the same way MXPFormula does: the NVarChar(255) schema comes
                    // from the first row, and NULL becomes an empty string. If the query returns
                    // no rows, the method returns an empty list.
                    while (rdr.Read()) {
                        if (counter == 0) {
                            for (int i = 0; i < rdr.FieldCount; i++) {
                                metarecord.Add(new SqlMetaData(rdr.GetName(i), SqlDbType.NVarChar, 255));
                            }
                        }
                        counter++;
                        var record = new SqlDataRecord(metarecord.ToArray());
                        for (int i = 0; i < metarecord.Count; i++) {
                            record.SetValue(i, rdr.IsDBNull(i) ? "" : rdr[i].ToString());
                        }
                        outputrecords.Add(record);
                    }
                    rdr.Close();

                    // The records are returned to the caller rather than sent here, and the caller
                    // decides when they go out through the pipe.
                    return outputrecords;
                }
            }
           
        }   

        private static string ParameterNames(string prefix, int count) {
            string[] names = new string[count];
            for (int i = 0; i < count; i++) {
                names[i] = prefix + i;
            }
            return string.Join(",", names);
        }

        /// <summary>
        /// Queries ingredient rows for one color formula that also match a product family member id
        /// and a brand. It uses fixed named parameters instead of a generated IN list, and builds
        /// its records the same way as the list overload.
        /// </summary>
        List<SqlDataRecord> MXPIngredients(string colorformulaid, string productfamilymemberid, string brandname) {
            StringBuilder sb = new StringBuilder();
            sb.Append(@"SELECT DISTINCT 
                      TOP (100) PERCENT dbo.ColorFormula_Ingredient.ColorFormulaId, dbo.Brand.BrandId, dbo.ProductFamilyMember.ProductFamilyMemberId, 
                      dbo.ProductFamilyMember.ProductFamilyMemberNumber, dbo.ProductFamilyMember.StandardDescription AS ProductFamilyMemberDescription, 
                      dbo.ProductFamily.ProductFamilyId, dbo.ProductFamily.ProductFamilyNumber, dbo.ProductFamily.StandardDescription AS ProductFamilyDescription, 
                      dbo.Product.ProductNumber AS ProductId, dbo.Product.ShortDescription AS IngredientDescription, dbo.Ingredient.IngredientId, 
                      dbo.Ingredient.Characteristic, dbo.Ingredient.IngredientSequence, dbo.ColorFormula_Ingredient.Sequence, 
                      dbo.ColorFormula_Ingredient.WeightPercentage, dbo.Brand.StandardDescription AS BrandDescription, 
                      dbo.Product.StandardDescription AS ProductDescription, dbo.Product.ProductNumber, dbo.ChemicalItem.Density, 
                      'MarketingItem.MSDSNumber' AS MSDSNumber, dbo.Ingredient.PriceFactor, IngredientType.StandardDescription AS IngredientType, 
                      PriceIndicator.StandardDescription AS PriceIndicator, QualityIndicator.StandardDescription AS QualityIndicator, dbo.Ingredient.ContainsLead
FROM         dbo.Brand INNER JOIN
                      dbo.ProductFamily INNER JOIN
                      dbo.ProductFamilyMember ON dbo.ProductFamily.ProductFamilyId = dbo.ProductFamilyMember.ProductFamilyId INNER JOIN
                      dbo.ColorFormula_Ingredient INNER JOIN
                      dbo.Ingredient ON dbo.ColorFormula_Ingredient.IngredientId = dbo.Ingredient.IngredientId INNER JOIN
                      dbo.Product ON dbo.Ingredient.ProductId = dbo.Product.ProductId ON 
                      dbo.ProductFamilyMember.ProductFamilyMemberId = dbo.Product.ProductFamilyMemberId INNER JOIN
                      dbo.ChemicalItem INNER JOIN
                      dbo.MarketingItem ON dbo.ChemicalItem.ChemicalItemId = dbo.MarketingItem.ChemicalItemId INNER JOIN
                      dbo.MarketingItemHierarchy ON dbo.MarketingItem.MarketingItemId = dbo.MarketingItemHierarchy.MarketingItemId ON 
                      dbo.Product.ProductId = dbo.MarketingItemHierarchy.ProductId ON dbo.Brand.BrandId = dbo.MarketingItemHierarchy.BrandId LEFT OUTER JOIN
                      dbo.lkuLookup AS QualityIndicator ON dbo.Ingredient.lkuQualityIndicator = QualityIndicator.LookupId LEFT OUTER JOIN
                      dbo.lkuLookup AS IngredientType ON dbo.Ingredient.lkuIngredientTypeId = IngredientType.LookupId LEFT OUTER JOIN
                      dbo.lkuLookup AS PriceIndicator ON dbo.Ingredient.lkuPriceIndicator = PriceIndicator.LookupId
WHERE     (dbo.ColorFormula_Ingredient.ColorFormulaId = @colorformulaid) AND (dbo.ProductFamilyMember.ProductFamilyMemberId = @productfamilymemberid) AND 
                      (dbo.Brand.StandardDescription = @brandname)
ORDER BY dbo.ColorFormula_Ingredient.ColorFormulaId, dbo.Brand.BrandId, dbo.ProductFamily.ProductFamilyId, dbo.ColorFormula_Ingredient.Sequence");


            using (SqlConnection conn = new SqlConnection(Globals.ConnectionString)) {
                conn.Open();
                using (SqlCommand command = new SqlCommand()) {
                    command.Connection = conn;
                    command.CommandText = sb.ToString();
                    command.Parameters.AddWithValue("@colorformulaid", " " + colorformulaid);
                    // A null product family member id or brand is bound as an empty string rather
                    // than left unset.
                    command.Parameters.AddWithValue("@productfamilymemberid", productfamilymemberid ?? "");
                    command.Parameters.AddWithValue("@brandname", brandname ?? "");
                    IDataReader rdr = command.ExecuteReader();

                    List<SqlDataRecord> outputrecords = new List<SqlDataRecord>();
                    List<SqlMetaData> metarecord = new List<SqlMetaData>();
                    int counter = 0;
                    // The schema is taken from the first row, and each later row is stored as
                    // NVarChar(255) strings, with NULL turned into an empty string.
                    while (rdr.Read()) {
                        if (counter == 0) {
                            for (int i = 0; i < rdr.FieldCount; i++) {
                                metarecord.Add(new SqlMetaData(rdr.GetName(i), SqlDbType.NVarChar, 255));
                            }
                        }
                        counter++;
                        var record = new SqlDataRecord(metarecord.ToArray());
                        for (int i = 0; i < metarecord.Count; i++) {
                            record.SetValue(i, rdr.IsDBNull(i) ? "" : rdr[i].ToString());
                        }
                        outputrecords.Add(record);
                    }
                    rdr.Close();

                    // Returns an empty list when no row matches all three filters.
                    return outputrecords;
                }
            }
            
        }   
    }
}
