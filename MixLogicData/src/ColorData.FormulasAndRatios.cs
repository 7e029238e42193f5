/*
 * Reads paint data from SQL Server and turns rows into PaintObject types: a family's colorants,
 * color formulas with their colorants and messages, primer formulas, make/model usage results for
 * color codes, product categories and ratio combinations. Most reads go through stored procedures;
 * formula messages and color-code mapping use inline parameterized queries. GetFormulas reads two
 * result sets, formulas first and then colorant rows attached to them by formula id, and
 * afterwards adds messages and keeps only formulas that got colorants. GetPrimerFormulas feeds
 * each primer usage result back into GetFormulas. GetProductRatiosByProductNumber gathers base
 * ratio numbers first and then calls GetProductRatios once per number.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.ComponentModel;
using PaintObject;

namespace MixLogicData
{
    public partial class ColorData
    {
        /// <summary>
        /// MXPFamilyColorants
        /// </summary>
        public FormulaColorantList GetFamilyColorants(Family f)
        {
            // The list comes from ObjectMap.ActiveMap.ListFormulaColorant. A null family returns
            // it with no rows added, so callers get a list in both cases.
            FormulaColorantList colorants = ObjectMap.ActiveMap.ListFormulaColorant;
            if (f == null)
                return colorants;

            // Keys are colorant names already added during this call; the stored value is never
            // read. It lets the loop skip repeated rows.
            Hashtable additems = new Hashtable();
            // The procedure gets the family's ProductNumber. Columns are read by ordinal below, so
            // any change to the procedure's column order shifts every field.
            IDataReader reader = ExecuteStoredProcedure("MXPFamilyColorants", new SqlParameter[] { new SafeSqlParameter("@ProductFamilyNumber", f.ProductNumber) });               
            while (reader.Read())
            {
                // Each column is read as text, with DBNull turned into an empty string. Numeric
                // fields are parsed later, and an empty string parses to 0.
                string productnumber = reader.IsDBNull(0) ? string.Empty : reader[0].ToString();
                string productid = reader.IsDBNull(1) ? string.Empty : reader[1].ToString();
                string productdescription = reader.IsDBNull(3) ? string.Empty : reader[3].ToString();
                string colorantnumber = reader.IsDBNull(4) ? string.Empty : reader[4].ToString();
                string marketingdescription = reader.IsDBNull(5) ? string.Empty : reader[5].ToString();
                string catalogitem = reader.IsDBNull(6) ? string.Empty : reader[6].ToString();
                string type = reader.IsDBNull(7) ? string.Empty : reader[7].ToString();
                string pricefactor = reader.IsDBNull(10) ? string.Empty : reader[10].ToString();
                string specificgravity = reader.IsDBNull(11) ? string.Empty : reader[11].ToString();
                string vocdry = reader.IsDBNull(12) ? string.Empty : reader[12].ToString();
                string vocdryminusexempt = reader.IsDBNull(13) ? string.Empty : reader[13].ToString();
                string voctotal = reader.IsDBNull(14) ? string.Empty : reader[14].ToString();
                string voctotalminusexempt = reader.IsDBNull(15) ? string.Empty : reader[15].ToString();
                string marketingitemnumber = reader.IsDBNull(19) ? string.Empty : reader[19].ToString();
                string categorynumber = reader.IsDBNull(20) ? string.Empty : reader[20].ToString();
                string categoryname = reader.IsDBNull(21) ? string.Empty : reader[21].ToString();
                string isLead = reader.IsDBNull(22) ? string.Empty : reader[22].ToString();

                // The setting is read again for every row. When it equals "yes", ignoring case,
                // the catalog item is put in front of the marketing description: catalog item 12
                // and description "Red" become "(12)Red". A missing setting leaves the description
                // as it is.
                string showSequenceNumber = ConfigurationManager.AppSettings[ "ShowSequenceNumber" ];

                if ( showSequenceNumber != null && string.Compare(showSequenceNumber, "yes", true) == 0)
                    marketingdescription = "(" + catalogitem + ")" + marketingdescription;

                // TryParse leaves 0 when parsing fails, so an empty or non-numeric price factor
                // becomes 0.
                double dpricefactor;
                double.TryParse(pricefactor, out dpricefactor);

                // Every property of the colorant is set explicitly below. Gram amounts, costs and
                // prices start at 0, and the over/under tolerances are both 0.05.
                FormulaColorant colorant = ObjectMap.ActiveMap.FormulaColorant;
                colorant.PriceFactor = dpricefactor;
                colorant.ActualGrams = 0;
                colorant.AdditiveGroup = string.Empty;
                colorant.AdditiveType = type;
                colorant.BarCode = string.Empty;
                colorant.ColorantGroup = string.Empty;
                // Colorant number, ingredient name, ingredient number and Name all take the same
                // column. Name is the key used for the duplicate check further down.
                colorant.ColorantNr = colorantnumber;
                colorant.ColorantType = type;
                colorant.Description = marketingdescription;
                colorant.IngredientDescription = productdescription;
                colorant.IngredientName = colorantnumber;
                colorant.IngredientNr = colorantnumber;
                colorant.IsSelected = false;
                colorant.ListCost = 0;
                colorant.ListPrice = 0;
                colorant.LowerGrams = 0;
                colorant.MarketingItemNumber = marketingitemnumber;
                colorant.MixStatus = string.Empty;
                colorant.MSDSNumber = string.Empty;
                colorant.Name = colorantnumber;
                colorant.NetWeight = string.Empty;
                colorant.OriginalGrams = 0;
                colorant.OwnCost = 0;
                colorant.OwnPrice = 0;
                colorant.PricePerGram = 0;
                colorant.PricePerLiter = 0;
                // The family description comes from the Family argument, but the family number
                // comes from the row.
                colorant.ProductFamilyDescription = f.Name;
                colorant.ProductFamilyNumber = productnumber;
                colorant.ProductCategoryNumber = categorynumber;
                colorant.ProductCategoryDescription = categoryname;
                colorant.ProductId = productid;
                colorant.ProductNr = productnumber;
                colorant.QuantityOnHand = "0";
                colorant.RTSIngredient = false;
                colorant.SequenceNr = 0;
                colorant.Size = string.Empty;
                colorant.SpecificGravity = specificgravity;
                colorant.Status = string.Empty;
                colorant.TargetGrams = 0;
                colorant.TintedGrams = 0;
                colorant.ToleranceOver = 0.05;
                colorant.ToleranceUnder = 0.05;
                colorant.UnitOfMeasure = string.Empty;
                colorant.UpperGrams = 0;
                colorant.WeightPct = 0;

                // An empty or non-numeric catalog item stays 0.
                int icatalogitem;
                int.TryParse(catalogitem, out icatalogitem);
                colorant.ColorantProductSequence = icatalogitem;
                // Lower-casing first makes "True" and "TRUE" count as lead; any other text, such
                // as "1", does not.
                colorant.ContainsLead = isLead.ToLower() == "true";


                // if the description is empty, use the ingredient description instead
                if (colorant.Description == string.Empty)
                    colorant.Description = colorant.IngredientDescription;

                // Fix up descriptions if necessary
                if (colorant.Name == string.Empty)
                {
                    // An empty colorant number makes the product id the Name, and therefore the
                    // duplicate key. It also replaces the description with the product
                    // description, overriding both the marketing description and the fallback
                    // applied just above.
                    colorant.Name = productid;
                    colorant.Description = productdescription;
                }

                // One variable serves all four VOC values. Each TryParse overwrites it, with 0 on
                // failure, so one field's value never carries into the next.
                double d;
                double.TryParse(vocdry, out d);
                colorant.VOCDry = d;
                double.TryParse(vocdryminusexempt, out d);
                colorant.VOCDryMinusExempt = d;
                double.TryParse(voctotal, out d);
                colorant.VOCTotal = d;
                double.TryParse(voctotalminusexempt, out d);
                colorant.VOCTotalMinusExempt = d;

                // don't add if it's already there
                if (additems.ContainsKey(colorant.Name))
                {
                    // The first row for a name wins. Later rows with the same name are dropped,
                    // even if their VOC or category values differ.
                    continue;
                }

               
                // Recording the name before adding the colorant is what lets the check above
                // reject later rows with that name.
                additems.Add(colorant.Name, String.Empty);
                colorants.Add(colorant);

            }
            reader.Close();

            return colorants;
        }

        /// <summary>
        /// MXPFormula
        /// </summary>
        public List<Formula> GetFormulas(string brandname, string productprofile, string colorid)
        {
            // A single id is wrapped in a one-element array, so this overload returns exactly what
            // the array overload returns for that one id.
            string[] tmp = { colorid };
            return this.GetFormulas(brandname, productprofile, tmp);                        
        }       

        public List<Formula> GetFormulas(string brandname, string productprofile, string[] colorids)
        {
            // formulas collects every formula row read. valids receives only the formulas that end
            // up with at least one colorant, and it is what the method returns.
            List<Formula> formulas = new List<Formula>();
            List<Formula> valids = new List<Formula>();

            // check if color id 's exist
            if (colorids == null || colorids.Length == 0 || colorids[0].Length == 0)
                return formulas;


            // All ids travel in one @ColorId parameter, joined with commas: {"10","25"} becomes
            // "10,25".
            StoredProcedureWrap spWrap = new StoredProcedureWrap();
            spWrap.ProcedureName = "MXPFormula";
                      
            spWrap.Parameters.Add(new SafeSqlParameter("@ColorId", string.Join(",",colorids)));
            spWrap.Parameters.Add(new SafeSqlParameter("@BrandName", (SafeString)brandname));            
            
            // The using block disposes the reader even if a later step throws. The reader supplies
            // two result sets: formula rows first, then colorant rows.
            using (IDataReader reader = ExecuteStoredProcedure(spWrap))
            {
                // Maps FormulaID to its Formula so that the second result set can find the formula
                // each colorant belongs to. Hashtable.Add throws on a duplicate key, so two
                // formula rows with the same FormulaID end the call with an exception.
                Hashtable hfrmlaItems = new Hashtable();

                while (reader.Read())
                {
                    string externalColorId = reader.IsDBNull(0) ? string.Empty : reader[0].ToString();
                    string formulaid = reader.IsDBNull(1) ? string.Empty : reader[1].ToString();
                    string layer = reader.IsDBNull(2) ? string.Empty : reader[2].ToString();
                    // The type of layer is simply the layer value copied.
                    string typeoflayer = layer;
                    string version = reader.IsDBNull(5) ? string.Empty : reader[5].ToString();
                    string isTotalRespray = reader.IsDBNull(7) ? string.Empty : reader[7].ToString();
                    string productnr = reader.IsDBNull(11) ? string.Empty : reader[11].ToString();
                    string text = reader.IsDBNull(12) ? string.Empty : reader[12].ToString();
                    string specialUse = reader.IsDBNull(13) ? string.Empty : reader[13].ToString();
                    string profilespec = reader.IsDBNull(15) ? string.Empty : reader[15].ToString();

                    // The formula instance comes from ObjectMap.ActiveMap and is filled from the
                    // row below.
                    Formula formula = ObjectMap.ActiveMap.Formula;
                    formula.SpecialUse = specialUse;
                    formula.ExternalColorID = externalColorId;                                                
                    formula.FormulaID = formulaid;
                    formula.Layer = layer;
                    formula.TypeOfLayer = typeoflayer;
                    formula.Version = version;
                    formula.ProductNr = productnr;
                    // PrimerColorCode is set only when column 12 has text; otherwise it keeps
                    // whatever value the Formula started with.
                    if (!string.IsNullOrEmpty(text))
                        formula.PrimerColorCode = text;
                    formula.ProfileSpecification = profilespec;


                    // The same text also becomes a message. The label goes through Translation.trx
                    // and the primer text is appended after it.
                    if (text != string.Empty)
                        formula.Messages.Add((string)(Translation.trx)"Mandatory Color Primer:" + text);
                        
                    // Only "true", in any letter case, adds the Total Respray message.
                    if (string.Compare(isTotalRespray, "true", true) == 0)
                        formula.Messages.Add((string)(Translation.trx)"Total Respray");
                    formulas.Add(formula);
                    // Registering the formula here is what makes it reachable for the colorant
                    // rows of the second result set.
                    hfrmlaItems.Add(formula.FormulaID, formula);


                }

                // Combine Colors by Formula with FormulaColorant
                if (reader.NextResult())
                {
                    // Colorant rows from the second result set, read by ordinal in the same way as
                    // the first set.
                    while (reader.Read())
                    {
                        string formulaid = reader.IsDBNull(0) ? string.Empty : reader[0].ToString();
                        string productnumber = reader.IsDBNull(3) ? string.Empty : reader[3].ToString();
                        string familydescription = reader.IsDBNull(4) ? string.Empty : reader[4].ToString();
                        string marketingid = reader.IsDBNull(8) ? string.Empty : reader[8].ToString();
                        string colornumber = reader.IsDBNull(9) ? string.Empty : reader[9].ToString();
                        string marketingdescription = reader.IsDBNull(11) ? string.Empty : reader[11].ToString();
                        string catalogitem = reader.IsDBNull(12) ? string.Empty : reader[12].ToString();
                        string sequence = reader.IsDBNull(13) ? string.Empty : reader[13].ToString();
                        string gramage = reader.IsDBNull(14) ? string.Empty : reader[14].ToString();
                        string productdescription = reader.IsDBNull(16) ? string.Empty : reader[16].ToString();
                        string unprotectednumber = reader.IsDBNull(17) ? string.Empty : reader[17].ToString();
                        string specificgravity = reader.IsDBNull(18) ? string.Empty : reader[18].ToString();
                        string msdsnumber = reader.IsDBNull(19) ? string.Empty : reader[19].ToString();
                        string pricefactor = reader.IsDBNull(20) ? string.Empty : reader[20].ToString();
                        string type = reader.IsDBNull(21) ? string.Empty : reader[21].ToString();
                        string isLead = reader.IsDBNull(24) ? string.Empty : reader[24].ToString();

                        FormulaColorant colorant = ObjectMap.ActiveMap.FormulaColorant;

                        string showSequenceNumber = ConfigurationManager.AppSettings[ "ShowSequenceNumber" ];

                        if (showSequenceNumber != null && string.Compare(showSequenceNumber, "yes", true) == 0)
                            marketingdescription = "(" + catalogitem + ")" + marketingdescription;

                        // Toner messages are controlled by a separate setting, read per row and
                        // checked when the colorant is attached further down.
                        string showScaleMessages = ConfigurationManager.AppSettings[ "ShowTonerMessages" ];

                        colorant.ActualGrams = 0;
                        colorant.AdditiveGroup = string.Empty;
                        colorant.AdditiveType = type;
                        colorant.BarCode = string.Empty;
                        colorant.ColorantGroup = string.Empty;
                        colorant.ColorantNr = colornumber;
                        colorant.ColorantType = type;
                        colorant.Description = marketingdescription;
                        colorant.IngredientDescription = productdescription;
                        colorant.IngredientName = productdescription;
                        // The comparison ignores case, so this gives the same result as the
                        // lower-case check in GetFamilyColorants.
                        colorant.ContainsLead = string.Compare(isLead, "true", true) == 0;

                        // Without a color number, the unprotected number becomes the ingredient
                        // number and the product description replaces the description. The
                        // ingredient number is the key that prevents the same colorant being added
                        // twice to a formula.
                        if (colornumber == string.Empty)
                        {
                            colorant.IngredientNr = unprotectednumber;
                            colorant.Description = productdescription;
                        }
                        else
                            colorant.IngredientNr = colornumber;
                                                
                        colorant.IsSelected = false;
                        colorant.ListCost = 0;
                        colorant.ListPrice = 0;
                        colorant.LowerGrams = 0;
                        colorant.MarketingItemNumber = string.Empty;
                        colorant.MixStatus = string.Empty;
                        colorant.MSDSNumber = msdsnumber;
                        // Name follows the same fallback as the ingredient number: the color
                        // number when present, otherwise the unprotected number.
                        colorant.Name = colornumber==string.Empty?unprotectednumber:colornumber;
                        colorant.NetWeight = string.Empty;
                        colorant.OriginalGrams = 0;
                        colorant.OwnCost = 0;
                        colorant.OwnPrice = 0;
                        colorant.PricePerGram = 0;
                        colorant.PricePerLiter = 0;
                        colorant.ProductFamilyDescription = familydescription;
                        colorant.ProductFamilyNumber = productnumber;
                        colorant.ProductId = marketingid;
                        colorant.ProductNr = productnumber;
                        colorant.QuantityOnHand = "0";
                        colorant.RTSIngredient = false;
                        // Sequence is converted with Convert, so empty or non-numeric text throws.
                        // Gramage, price factor and catalog item stay 0 when they do not parse.
                        colorant.SequenceNr = System.Convert.ToInt32(sequence);
                        colorant.Size = string.Empty;
                        colorant.SpecificGravity = specificgravity;
                        colorant.Status = string.Empty;
                        colorant.TargetGrams = 0;
                        colorant.TintedGrams = 0;
                        colorant.ToleranceOver = 0.05;
                        colorant.ToleranceUnder = 0.05;
                        colorant.UnitOfMeasure = string.Empty;
                        colorant.UpperGrams = 0;
                        double dweightpct;
                        // The gramage column is stored as WeightPct. Empty or non-numeric text
                        // leaves 0.
                        double.TryParse(gramage, out dweightpct);
                        colorant.WeightPct = dweightpct;
                        double dpricefactor;
                        double.TryParse(pricefactor, out dpricefactor);
                        colorant.PriceFactor = dpricefactor;
                        int icatalogitem;
                        int.TryParse(catalogitem, out icatalogitem);
                        colorant.ColorantProductSequence = icatalogitem;

                        if (colorant.Description == string.Empty)
                            colorant.Description = colorant.IngredientDescription;

                        // Colorant rows whose formula id did not appear in the first result set
                        // are dropped without notice.
                        if (hfrmlaItems.ContainsKey(formulaid))
                        {
                            // The as cast yields null for a value that is not a Formula, and the
                            // null check then skips the row.
                            Formula f = hfrmlaItems[formulaid] as Formula;
                            if (f != null)
                            {
                                //make sure the colorant is added only once to the formula
                                bool colorantExists = false;
                                // A linear scan over the formula's colorants by IngredientNr. The
                                // first row for an ingredient wins: rows for "A1" at 40 and then
                                // 45 keep 40.
                                foreach (FormulaColorant fc in f.Colorants)
                                {
                                    if (fc.IngredientNr == colorant.IngredientNr)
                                    {
                                        colorantExists = true;
                                        break;
                                    }
                                }
                                if (!colorantExists)
                                    f.Colorants.Add(colorant);

                                // When ShowTonerMessages is "yes", a message such as "A1 40 1.2"
                                // (name, weight, specific gravity) is added for every matched row,
                                // including rows rejected as duplicates above.
                                if (showScaleMessages != null && string.Compare(showScaleMessages, "yes", true) == 0)
                                    f.Messages.Add(colorant.Name + " " + colorant.WeightPct + " " + colorant.SpecificGravity);
                            }
                        }
                    }
                }
            }

            // Runs after the reader is disposed, so the new connections opened below do not
            // overlap with it.
            foreach (Formula formula in formulas)
            {
                // Formulas with no colorants get no messages and are left out of the result.
                if (formula.Colorants.Count > 0)
                {
                    foreach(FormulaColorant fc in formula.Colorants)
                    {
                        // Adds at most one "Contains lead" message per formula, however many of
                        // its colorants contain lead. This message is not passed through
                        // translation.
                        if (fc.ContainsLead)
                        {
                            formula.Messages.Add("Contains lead");
                            break;
                        }
                    }

                    // A fresh connection is opened for each formula that has colorants. It uses
                    // Context.ConnectionString, not the master connection used for color codes.
                    using (SqlConnection connection = new SqlConnection(Context.ConnectionString))
                    {
                        connection.Open();

                        // Looks up the messages linked to this color formula for this product
                        // family member. The @FormulaId value is compared with ColorFormulaId.
                        using (SqlCommand command = new SqlCommand(@"SELECT dbo.Message.StandardDescription, dbo.ProductFamilyMember.ProductFamilyMemberNumber, dbo.Formula.FormulaId
                                FROM dbo.ColorFormula_Message INNER JOIN
                                     dbo.Color_Formula ON dbo.ColorFormula_Message.ColorFormulaId = dbo.Color_Formula.ColorFormulaId INNER JOIN
                                     dbo.Formula ON dbo.Color_Formula.FormulaId = dbo.Formula.FormulaId INNER JOIN
                                     dbo.ProductFamilyMember ON dbo.Formula.ProductFamilyMemberId = dbo.ProductFamilyMember.ProductFamilyMemberId INNER JOIN
                                     dbo.Message ON dbo.ColorFormula_Message.MessageId = dbo.Message.MessageId
                                WHERE (dbo.ProductFamilyMember.ProductFamilyMemberNumber = @ProductNr) AND (dbo.Color_Formula.ColorFormulaId = @FormulaId)", connection))
                        {
                            // The ?? fallback keeps a real value in each parameter; AddWithValue
                            // with a null value does not send SQL NULL.
                            command.Parameters.AddWithValue("@ProductNr", formula.ProductNr ?? string.Empty);
                            command.Parameters.AddWithValue("@FormulaId", formula.FormulaID ?? string.Empty);

                            using (SqlDataReader reader = command.ExecuteReader())
                            {
                                while (reader.Read())
                                {
                                    // Database messages are added after the primer, respray and
                                    // lead messages, in the order the reader returns them.
                                    formula.Messages.Add(reader[0].ToString());
                                }
                            }
                        }
                    }

                    // valids keeps the formulas in the order they came from the first result set.
                    valids.Add(formula);
                }
            }
                              
            return valids;
        }

        private List<UsageResult> GetMakeModelColorCodes(string[] mixLogicCodes)
        {
            // The list comes from ObjectMap.ActiveMap.ListUsageResult. An input holding one empty
            // code returns it unchanged.
            UsageResultList colorCodeList = ObjectMap.ActiveMap.ListUsageResult;
            if (mixLogicCodes.Length == 1 && mixLogicCodes[0] == string.Empty)
                return colorCodeList;

            // Each input code becomes one entry, later sent as parameters @code0, @code1 and so
            // on.
            List<string> sqlParticipants = new List<string>();
            Hashtable test;
            foreach (string mxcode in mixLogicCodes)
            {
                sqlParticipants.Add(mxcode);
            }
            // test maps each original color code to the code it resolves to; the second query and
            // the reverse lookup below both rely on it.
            test = new Hashtable();

            try
            {
                // Resolves each requested code. MapsTo is the standard color of the code's variant
                // when one exists, otherwise the code itself, via the outer join and IsNull. A
                // code with no variant row maps to itself.
                string SQL = string.Format(@"SELECT  distinct   dbo.Color.ColorCode AS Original,  IsNull(Color_1.ColorCode, Color.ColorCode) as MapsTo
FROM         dbo.Color AS Color_1 INNER JOIN
                      dbo.ColorVariant ON Color_1.ColorId = dbo.ColorVariant.StandardColorId RIGHT OUTER JOIN
                      dbo.Color ON dbo.ColorVariant.ColorId = dbo.Color.ColorId
WHERE     (dbo.Color.ColorCode in ({0}))", InListParameterNames(sqlParticipants.Count));


                // Both color-code queries run against Context.MasterConnectionString.
                using (SqlConnection connection = new SqlConnection(Context.MasterConnectionString))
                {
                    connection.Open();
                    using (SqlCommand command = new SqlCommand(SQL, connection))
                    {
                        AddInListParameters(command, sqlParticipants);

                        using (SqlDataReader reader = command.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                // Need to create hash during get of properties for when original color is not in the database, e.g. NONECOLOR
                                // create map of 161 to NONECOLOR
                                test.Add(reader[0].ToString(), reader[1].ToString());
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Errors are logged and swallowed, and the method continues with whatever entries
                // test already holds. If one original code resolves to two colors, Hashtable.Add
                // throws on the second row, which ends reading at that point.
                Logger.LogNet.Exception(e);
            }           
         
            // The list is reused to hold the resolved codes. Several originals can resolve to the
            // same code, so entries can repeat, and their order follows Hashtable enumeration
            // rather than the input order.
            sqlParticipants.Clear();
            foreach (string color in test.Keys)
            {
                sqlParticipants.Add(test[color] as string);
            }


            // When nothing resolved, because the query failed or returned no rows, the list is
            // returned unchanged.
            if (sqlParticipants.Count == 0)
                return colorCodeList;


            try
            {
                // For each resolved code, fetches make, model, owner color code, color code, usage
                // class and color id.
                string SQL = string.Format(@"SELECT DISTINCT 
                      Usage_1.Description AS Make, dbo.Usage.Description AS Model, dbo.Color_CodeSystemOwner.OwnerColorCode, dbo.Color.ColorCode, 
                      dbo.lkuLookup.StandardDescription AS TypeOfUsage, dbo.Color.ColorId
FROM         dbo.Color INNER JOIN
                      dbo.Color_CodeSystemOwner ON dbo.Color.ColorId = dbo.Color_CodeSystemOwner.ColorId INNER JOIN
                      dbo.ColorSourcePosition ON dbo.Color.ColorId = dbo.ColorSourcePosition.ColorId INNER JOIN
                      dbo.ColorSource ON dbo.ColorSourcePosition.ColorSourceId = dbo.ColorSource.ColorSourceId INNER JOIN
                      dbo.Usage ON dbo.ColorSource.UsageId = dbo.Usage.UsageId INNER JOIN
                      dbo.Usage AS Usage_1 ON dbo.Usage.MasterUsageId = Usage_1.UsageId INNER JOIN
                      dbo.lkuLookup ON Usage_1.lkuUsageClassId = dbo.lkuLookup.LookupId INNER JOIN
                      dbo.CodeSystem_Owner ON dbo.Color_CodeSystemOwner.CodeSystemOwnerId = dbo.CodeSystem_Owner.CodeSystemOwnerId INNER JOIN
                      dbo.CodeSystem ON dbo.CodeSystem_Owner.CodeSystemId = dbo.CodeSystem.CodeSystemId
WHERE     (dbo.Color.ColorCode in ({0}))  ",
                        InListParameterNames(sqlParticipants.Count));

                using (SqlConnection connection = new SqlConnection(Context.MasterConnectionString))
                {
                    connection.Open();
                    using (SqlCommand command = new SqlCommand(SQL, connection))
                    {
                        AddInListParameters(command, sqlParticipants);

                        using (SqlDataReader reader = command.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                // GetString throws on DBNull, so a row with a null in these
                                // columns sends control to the catch, which stops reading further
                                // rows. The color id is read as Int32 and stored as text in
                                // ExternalColorID.
                                string make = reader.GetString(0);
                                string model = reader.GetString(1);  // dbo.Usage.Description AS Model
                                string internalColorId = reader.GetString(2);
                                string colorCode = reader.GetString(3);  // select colorCode
                                string typeOfUsage = reader.GetString(4);
                                string externalColorId = Convert.ToString(reader.GetInt32(5));
                                
                                // This match is exact and case-sensitive, unlike the other usage
                                // comparisons, which ignore case.
                                if (typeOfUsage == "Documentation")
                                    continue;

                                // Normalizes the usage type. Fleet keeps its text, Standard and
                                // Marketing Services become "Standards", and any other value
                                // becomes "OEM". For example "standard" gives "Standards" and
                                // "Truck" gives "OEM".
                                if (string.Compare(typeOfUsage, "Fleet", true) == 0 || string.Compare(typeOfUsage, "Standard", true) == 0 || string.Compare(typeOfUsage, "Marketing Services", true) == 0)
                                {
                                    if (string.Compare(typeOfUsage, "Marketing Services", true) == 0)
                                        typeOfUsage = "Standards";
                                    if (string.Compare(typeOfUsage, "Standard", true) == 0)
                                        typeOfUsage = "Standards";
                                }
                                else
                                    typeOfUsage = "OEM";

                                // there can be more than one MixLogicCode original color associated with a colorCode (mapsto color), Find them                               
                                List<string> originalColorCodes = new List<string>();
                                
                                // Reverse lookup in test, ignoring case: every original code that
                                // resolved to this row's color code gets updated from this row.
                                foreach (string color in test.Keys)
                                {
                                    if (string.Compare(test[color] as string, colorCode, true) == 0 && !originalColorCodes.Contains(color))
                                        originalColorCodes.Add(color);
                                }

                                foreach (string MixLogicCode in originalColorCodes)
                                {                                    
                                    UsageResult usageResult = null;

                                    
                                    // Finds the result already built for this original code, so
                                    // there is at most one UsageResult per original code, built up
                                    // across rows.
                                    foreach (UsageResult cc in colorCodeList)
                                    {

                                        if (cc.MixLogicCode == MixLogicCode )
                                        {
                                            usageResult = cc;
                                            break;
                                        }
                                    }

                                    if (usageResult == null)
                                    {
                                        // A new result is added to the list immediately, so later
                                        // rows for the same original code find it.
                                        usageResult = ObjectMap.ActiveMap.UsageResult;
                                        colorCodeList.Add(usageResult);
                                    }


                                    // ColorCode collects distinct owner color codes separated by
                                    // commas. An existing "A1" plus a row with "B2" gives "A1,B2";
                                    // a repeated "A1" leaves it unchanged.
                                    List<string> codes = new List<string>();
                                    if (usageResult.ColorCode.Length > 0)
                                        codes.AddRange(usageResult.ColorCode.Split(new char[] { ',' }));

                                    if (!codes.Contains(internalColorId))
                                        codes.Add(internalColorId);
                                        

                                    // These fields are overwritten on every matching row, so the
                                    // last row read decides them; only ColorCode accumulates.
                                    usageResult.Make = make;
                                    usageResult.Model = model;
                                    usageResult.ColorCode = string.Join(",", codes.ToArray());
                                    usageResult.MixLogicCode = MixLogicCode;
                                    usageResult.ManufacturerType = typeOfUsage;
                                    usageResult.UsageType = typeOfUsage;
                                    usageResult.ExternalColorID = externalColorId;

                                    // For Fleet and Standards, the display is rearranged. Make
                                    // "GM" and model "Fleet Blue" give Make "Fleet Blue (GM)" and
                                    // Model "GM". When make is "None", Make becomes the model and
                                    // Model becomes "None".
                                    if (string.Compare(typeOfUsage, "Fleet", true) == 0 || string.Compare(typeOfUsage, "Standards", true) == 0)
                                    {
                                        if (usageResult.Make != "None")
                                            usageResult.Make = model + " (" + usageResult.Make + ")";
                                        else
                                            usageResult.Make = usageResult.Model;
                                        usageResult.Model = make;

                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Errors in the second query are logged, and results built before the error are
                // still cleaned up and returned.
                Logger.LogNet.Exception(e);
            }

            // Only results holding more than one code are changed. The part of MixLogicCode before
            // any "(" is removed from the list when present, so ColorCode "161,A7" with
            // MixLogicCode "161" becomes "A7".
            foreach (UsageResult result in colorCodeList)
            {
                if (result.ColorCode.IndexOf(",") >= 0)
                {
                    List<string> codes = new List<string>(result.ColorCode.Split(new char[] { ',' }));
                    string code = result.MixLogicCode.Split(new char[] { '(' })[0];
                    if (codes.Contains(code))
                    {
                        codes.Remove(code);
                        result.ColorCode = string.Join(",", codes.ToArray());
                    }
                }
            }

            return colorCodeList;
        }

        private static string InListParameterNames(int count)
        {
            // Builds the placeholder list for an IN clause; a count of 3 gives
            // "@code0,@code1,@code2".
            string[] names = new string[count];
            for (int i = 0; i < count; i++)
                names[i] = "@code" + i;
            return string.Join(",", names);
        }

        private static void AddInListParameters(SqlCommand command, List<string> values)
        {
            // Names must line up with InListParameterNames by index. Null values are sent as empty
            // strings.
            for (int i = 0; i < values.Count; i++)
                command.Parameters.AddWithValue("@code" + i, values[i] ?? string.Empty);
        }

        /// <summary>
        /// MXPPrimerFormulas
        /// </summary>
        public List<Formula> GetPrimerFormulas(string brandname, string parentexternalcolorid, string primercolorcode)
        {
            // An empty primer color code returns an empty list without touching the database.
            List<Formula> primerformulas = new List<Formula>();
            if (primercolorcode.Length == 0)
                return primerformulas;

            // Each usage result's ExternalColorID is then looked up as a single color id through
            // GetFormulas, with an empty product profile.
            List<UsageResult> results = PrimerUsageResults(primercolorcode);

            foreach (UsageResult result in results)
            {
                List<Formula> forms = GetFormulas(brandname, string.Empty, result.ExternalColorID);

                foreach (Formula form in forms)
                {
                    // Every formula found is tagged with the parent color id, marked as a primer
                    // and linked to the usage result that produced it.
                    form.ParentExternalColorID = parentexternalcolorid;
                    form.IsPrimer = true;
                    form.PrimerUsageInfo = result;
                }

                // Formulas are appended in usage-result order. Nothing here removes a formula that
                // is reached through two usage results.
                primerformulas.AddRange(forms);
            }

            return primerformulas;
        }


        /// <summary>
        /// MXPProductCategories
        /// </summary>
        public ProductCategoryList GetProductCategories()
        {
            // One category per row, with null columns turned into empty strings. The list comes
            // from ObjectMap.ActiveMap.
            ProductCategoryList categories = ObjectMap.ActiveMap.ListProductCategory;

            IDataReader reader = ExecuteStoredProcedure("MXPProductCategories", new SqlParameter[] { });            
            while (reader.Read())
            {
                string categorynumber = reader.IsDBNull(0) ? string.Empty : reader[0].ToString();
                string categoryname = reader.IsDBNull(1) ? string.Empty : reader[1].ToString();

                ProductCategory category = ObjectMap.ActiveMap.ProductCategory;
                category.ProductCategoryNumber = categorynumber;
                category.ProductCategoryDescription = categoryname;
                categories.Add(category);
            }
            reader.Close();

            return categories;
        }

        /// <summary>
        /// MXPProductRatios
        /// </summary>
        public List<RatioCombinations> GetProductRatios(string baserationumber)
        {
            // The open reader is handed to ProcessRatioCombinations, which builds the result from
            // it. This method does not close the reader itself.
            IDataReader reader = ExecuteStoredProcedure("MXPProductRatios", 
                new SqlParameter[] { new SafeSqlParameter("BaseRatioNumber", baserationumber) });
            return this.ProcessRatioCombinations(reader);
        }

        /// <summary>
        /// MXPBaseRatioNumbersForProduct
        /// </summary>
        /// <param name="productnumber"></param>
        public List<RatioCombinations> GetProductRatiosByProductNumber(string productnumber)
        {
            // ratios accumulates the combinations for every base ratio number found for the
            // product.
            List<RatioCombinations> ratios = new List<RatioCombinations>();
            List<string> baserations = new List<string>();      // rations in the database a product can have           

            // All base ratio numbers are read, and this reader is closed, before any ratio lookup
            // starts.
            IDataReader reader = ExecuteStoredProcedure("MXPBaseRatioNumbersForProduct",
                new SqlParameter[] { new SafeSqlParameter("ProductNumber", productnumber) });
            while (reader.Read())
            {
                // DBNull.ToString returns an empty string, so a null base ratio number is looked
                // up as "".
                baserations.Add(reader[0].ToString());
            }
            reader.Close();

            foreach (string baseration in baserations)
            {
                // One stored-procedure call per base ratio number. Results are concatenated in
                // that order, and duplicates are kept.
                ratios.AddRange(this.GetProductRatios(baseration));
            }

            return ratios;
        }


    }
}
