using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using ColorDB;
using PaintObject;

namespace MixLogicData
{
    public partial class ColorData
    {
        /// <summary>
        /// Lists loaded once per instance on first use (see OriginalColorTypes, PartNames,
        /// VariantDescriptions, VehicleTypes, ColorFamilies, Documentations).
        /// </summary>
        private List<string> _allVehicleTypes = null;
        private List<string> _allVariantDescriptions = null;
        private List<string> _allPartNames = null;
        private List<string> _allOriginalColorTypes = null;
        private List<string> _allColorFamilies = null;
        private List<DocumentationDetail> _allDocumentations = null;

        private static readonly Hashtable HtPaintData = new Hashtable();

        /// <summary>
        /// One ColorData per name, so the lists it caches are shared by its callers. The calling
        /// thread's market connection string is put back into ColorDB.Globals, because that value
        /// is kept per thread and request threads start without it; a context without one (the
        /// network scale threads set ColorDB.Globals themselves) leaves it as it is.
        /// </summary>
        public static ColorData GetPaintData(string name)
        {
            if (Context != null && Context.ConnectionString.Length > 0)
            {
                Context.Revive();
            }
            lock (HtPaintData)
            {
                ColorData data = HtPaintData[name] as ColorData;
                if (data == null)
                {
                    data = new ColorData();
                    HtPaintData.Add(name, data);
                }
                return data;
            }
        }

        /// <summary>
        /// MXPBrand: the brands of this market (only those in Context.BrandNumbers when that list
        /// is filled) with their product families. With selectableOnly, families that are not
        /// selectable are left out. A family is a color coat when the IsColorCoat callback says so,
        /// or, without a callback, when it has a color base ratio (MXPColorBaseRatio).
        /// </summary>
        public BrandList Brands(bool selectableOnly)
        {
            Hashtable colorBaseRatios = new Hashtable();
            foreach (Brand b in GetColorBaseRatio())
            {
                foreach (Family f in b.Families)
                {
                    if (!colorBaseRatios.ContainsKey(f.ProductNumber))
                        colorBaseRatios.Add(f.ProductNumber, f.BaseRatioNumber);
                }
            }

            BrandList brands = ObjectMap.ActiveMap.ListBrand;
            IDataReader reader = ExecuteStoredProcedure("MXPBrand");
            while (reader.Read())
            {
                string brandnumber = reader.IsDBNull(0) ? string.Empty : reader[0].ToString();
                string brandname = reader.IsDBNull(1) ? string.Empty : reader[1].ToString();
                string category = reader.IsDBNull(3) ? string.Empty : reader[3].ToString();
                string productnumber = reader.IsDBNull(4) ? string.Empty : reader[4].ToString();
                string productname = reader.IsDBNull(5) ? string.Empty : reader[5].ToString();
                string isselectable = reader.IsDBNull(6) ? string.Empty : reader[6].ToString();
                string shortname = reader.IsDBNull(7) ? string.Empty : reader[7].ToString();

                if (Context != null && Context.BrandNumbers.Count > 0 && !Context.BrandNumbers.Contains(brandnumber))
                    continue;
                if (selectableOnly && !(string.Compare(isselectable, "true", true) == 0 || isselectable == "1"))
                    continue;

                Brand brand = null;
                foreach (Brand b in brands)
                {
                    if (b.Name == brandname)
                    {
                        brand = b;
                        break;
                    }
                }
                if (brand == null)
                {
                    brand = ObjectMap.ActiveMap.Brand;
                    brand.Name = brandname;
                    brands.Add(brand);
                }

                // The procedure gives one row per bridge product, so a family can come several
                // times; it is added once.
                bool exists = false;
                foreach (Family f in brand.Families)
                {
                    if (f.ProductNumber == productnumber)
                    {
                        exists = true;
                        break;
                    }
                }
                if (exists)
                    continue;

                Family family = ObjectMap.ActiveMap.Family;
                family.Name = productname;
                family.ShortName = shortname;
                family.ProductNumber = productnumber;
                family.Category = category;
                family.IsPrimer = category.ToLower().IndexOf("primer") >= 0;
                family.BaseRatioNumber = colorBaseRatios.ContainsKey(productnumber) ? (string)colorBaseRatios[productnumber] : string.Empty;
                family.IsColorCoat = IsColorCoat != null ? IsColorCoat(family) : colorBaseRatios.ContainsKey(productnumber);
                family.IsRatio = !family.IsColorCoat;
                brand.Families.Add(family);
            }
            reader.Close();
            return brands;
        }

        public BrandList Brands()
        {
            return Brands(false);
        }

        /// <summary>
        /// MXPColorBaseRatio: the brands with the product families that have a color base ratio,
        /// each family carrying its base ratio number.
        /// </summary>
        public BrandList GetColorBaseRatio()
        {
            BrandList brands = ObjectMap.ActiveMap.ListBrand;
            IDataReader reader = ExecuteStoredProcedure("MXPColorBaseRatio", new SafeSqlParameter("@ProductFamilyMemberNumber", null));
            while (reader.Read())
            {
                string baserationumber = reader.IsDBNull(0) ? string.Empty : reader[0].ToString();
                string brandname = reader.IsDBNull(3) ? string.Empty : reader[3].ToString();
                string productnumber = reader.IsDBNull(4) ? string.Empty : reader[4].ToString();
                string productname = reader.IsDBNull(5) ? string.Empty : reader[5].ToString();
                string category = reader.IsDBNull(7) ? string.Empty : reader[7].ToString();

                Brand brand = null;
                foreach (Brand b in brands)
                {
                    if (b.Name == brandname)
                    {
                        brand = b;
                        break;
                    }
                }
                if (brand == null)
                {
                    brand = ObjectMap.ActiveMap.Brand;
                    brand.Name = brandname;
                    brands.Add(brand);
                }
                Family family = ObjectMap.ActiveMap.Family;
                family.Name = productname;
                family.ProductNumber = productnumber;
                family.Category = category;
                family.BaseRatioNumber = baserationumber;
                family.IsColorCoat = true;
                brand.Families.Add(family);
            }
            reader.Close();
            return brands;
        }

        /// <summary>
        /// The first family of this market's brands with the given product number, or null.
        /// </summary>
        public Family GetFamily(string productnumber)
        {
            foreach (Brand brand in Brands())
            {
                foreach (Family family in brand.Families)
                {
                    if (family.ProductNumber == productnumber)
                        return family;
                }
            }
            return null;
        }

        /// <summary>
        /// MXPColorFamilies: the color group names, loaded once per instance.
        /// </summary>
        public List<string> ColorFamilies()
        {
            if (this._allColorFamilies == null)
            {
                List<string> list = new List<string>();
                IDataReader reader = ExecuteStoredProcedure("MXPColorFamilies");
                while (reader.Read())
                {
                    list.Add(reader[0].ToString());
                }
                reader.Close();
                this._allColorFamilies = list;
            }
            return this._allColorFamilies;
        }

        /// <summary>
        /// MXPAllDocumentations: every documentation with its brand, type ("G" for a variant, one
        /// that is not the brand's standard) and update number, loaded once per instance.
        /// </summary>
        public List<DocumentationDetail> Documentations
        {
            get
            {
                if (this._allDocumentations == null)
                {
                    List<DocumentationDetail> list = new List<DocumentationDetail>();
                    IDataReader reader = ExecuteStoredProcedure("MXPAllDocumentations");
                    while (reader.Read())
                    {
                        DocumentationDetail doc = ObjectMap.ActiveMap.DocumentationDetail;
                        doc.Brand.Name = reader.IsDBNull(1) ? string.Empty : reader[1].ToString();
                        doc.DocumentationType = !reader.IsDBNull(2) && !Convert.ToBoolean(reader[2]) ? "G" : string.Empty;
                        doc.Name = reader.IsDBNull(3) ? string.Empty : reader[3].ToString();
                        doc.UpdateNumber = reader.IsDBNull(4) ? string.Empty : reader[4].ToString();
                        list.Add(doc);
                    }
                    reader.Close();
                    this._allDocumentations = list;
                }
                return this._allDocumentations;
            }
        }

        /// <summary>
        /// The category names of the ratio products (MXPProductCategories), for the product ratio
        /// drop down.
        /// </summary>
        public List<string> ProductCategoriesForProductRatioDropDown
        {
            get
            {
                List<string> list = new List<string>();
                foreach (ProductCategory category in GetProductCategories())
                {
                    if (!list.Contains(category.ProductCategoryDescription))
                        list.Add(category.ProductCategoryDescription);
                }
                return list;
            }
        }

        /// <summary>
        /// MXPColorRatios: the ratio combinations of a color base ratio, optionally only for one
        /// product family. An empty argument leaves its filter out.
        /// </summary>
        public List<RatioCombinations> GetColorRatios(string baserationumber, string productfamilymembernumber)
        {
            IDataReader reader = ExecuteStoredProcedure("MXPColorRatios",
                new SafeSqlParameter("BaseRatioNumber", baserationumber == string.Empty ? DBNull.Value : (object)baserationumber),
                new SafeSqlParameter("ProductFamilyMemberNumber", productfamilymembernumber == string.Empty ? DBNull.Value : (object)productfamilymembernumber));
            return ProcessRatioCombinations(reader);
        }

        /// <summary>
        /// Turns the rows of MXPProductRatios or MXPColorRatios into one RatioCombinations per base
        /// ratio, holding one Ratio per combination number with one RTSIngredient per row. The
        /// columns are found by name: Sequence, ProductDescription, ProductNumber, Ratio, Density,
        /// ComputationRule, ProportionalMeasure, QuantitativeMeasure, ToleranceOverPercent,
        /// ToleranceUnderPercent, CombinationNumber, ProductCategoryDescription, BaseRatioNumber,
        /// and for color ratios AComponentRatio, ProductFamilyMemberNumber,
        /// ProductFamilyMemberDescription, MessageText.
        /// </summary>
        private List<RatioCombinations> ProcessRatioCombinations(IDataReader reader)
        {
            List<RatioCombinations> combinations = new List<RatioCombinations>();
            Hashtable htRatios = new Hashtable();
            while (reader.Read())
            {
                string baserationumber = Column(reader, "BaseRatioNumber");
                string combinationnumber = Column(reader, "CombinationNumber");
                string productfamilynumber = Column(reader, "ProductFamilyMemberNumber");

                RatioCombinations combination = null;
                foreach (RatioCombinations rc in combinations)
                {
                    if (rc.RatioListID == baserationumber && rc.ProductNr == productfamilynumber)
                    {
                        combination = rc;
                        break;
                    }
                }
                if (combination == null)
                {
                    combination = ObjectMap.ActiveMap.RatioCombinations;
                    combination.RatioListID = baserationumber;
                    combination.ProductNr = productfamilynumber;
                    combination.ProductName = Column(reader, "ProductFamilyMemberDescription");
                    combination.IsColorRatio = productfamilynumber != string.Empty;
                    combination.RatioType = Column(reader, "ProductCategoryDescription");
                    combinations.Add(combination);
                }

                string key = baserationumber + "\t" + productfamilynumber + "\t" + combinationnumber;
                Ratio ratio = htRatios[key] as Ratio;
                if (ratio == null)
                {
                    ratio = ObjectMap.ActiveMap.Ratio;
                    ratio.RatioID = baserationumber + "-" + combinationnumber;
                    ratio.CombinationNumber = combinationnumber;
                    ratio.IsColorRatio = combination.IsColorRatio;
                    ratio.ProductNr = combination.IsColorRatio ? productfamilynumber : baserationumber; // a product ratio's line is its base ratio (MXPProducts' ProductNumber)
                    ratio.ProductName = combination.ProductName;
                    ratio.Message = Column(reader, "MessageText");
                    double productratio;
                    double.TryParse(Column(reader, "AComponentRatio"), out productratio);
                    ratio.ProductRatio = productratio;
                    ratio.ProductIngredient.ProductNr = productfamilynumber;
                    ratio.ProductIngredient.IngredientNr = productfamilynumber;
                    ratio.ProductIngredient.IngredientName = combination.ProductName;
                    ratio.ProductIngredient.IngredientDescription = combination.ProductName;
                    ratio.ProductIngredient.RatioAmount = productratio;
                    htRatios.Add(key, ratio);
                    combination.Ratios.Add(ratio);
                }

                RTSIngredient ingredient = ObjectMap.ActiveMap.RTSIngredient;
                ingredient.ProductNr = Column(reader, "ProductNumber");
                ingredient.IngredientNr = ingredient.ProductNr;
                ingredient.ProductId = ingredient.ProductNr;
                ingredient.IngredientName = Column(reader, "ProductDescription");
                ingredient.IngredientDescription = ingredient.IngredientName;
                ingredient.Name = ingredient.IngredientName; // as a stock item names its product; the favourites list named ones only
                ingredient.SpecificGravity = Column(reader, "Density");
                ingredient.AdditiveType = Column(reader, "ProductCategoryDescription");
                ingredient.RTSIngredient = true;
                ingredient.Message = Column(reader, "MessageText");
                double d;
                double.TryParse(Column(reader, "Ratio"), out d);
                ingredient.RatioAmount = d;
                double.TryParse(Column(reader, "ToleranceOverPercent"), out d);
                ingredient.ToleranceOver = d / 100;
                double.TryParse(Column(reader, "ToleranceUnderPercent"), out d);
                ingredient.ToleranceUnder = d / 100;
                // The lookup texts say how the amount is measured and what it is a part of.
                string rule = Column(reader, "ComputationRule").ToLower();
                string proportional = Column(reader, "ProportionalMeasure").ToLower();
                string quantitative = Column(reader, "QuantitativeMeasure").ToLower();
                ingredient.ByWeight = quantitative.IndexOf("weight") >= 0;
                ingredient.ToleranceByWeight = ingredient.ByWeight;
                ingredient.Percentage = proportional.IndexOf("percent") >= 0;
                ingredient.OfTotalMix = rule.IndexOf("total") >= 0;
                ingredient.OfModifiedAComponent = rule.IndexOf("modified") >= 0;
                ingredient.ComboAComponent = rule.IndexOf("combo") >= 0;
                ingredient.PartOfAComponent = !ingredient.OfTotalMix && !ingredient.OfModifiedAComponent && !ingredient.ComboAComponent;
                ratio.Ingredients.Add(ingredient);
            }
            reader.Close();
            // The base ratio's additives are the products of its additive roles (MXPColorAdditives),
            // each with its role in AdditiveGroup.
            foreach (RatioCombinations combination in combinations)
            {
                Dictionary<string, string> additives = new Dictionary<string, string>();
                IDataReader additive = ExecuteStoredProcedure("MXPColorAdditives", new SafeSqlParameter("BaseRatioNumber", combination.RatioListID));
                while (additive.Read())
                    additives[Column(additive, "ProductNumber")] = Column(additive, "AdditveRole");
                additive.Close();
                foreach (Ratio ratio in combination.Ratios)
                    foreach (RTSIngredient ingredient in ratio.Ingredients)
                    {
                        ingredient.IsAdditive = additives.ContainsKey(ingredient.ProductNr);
                        if (ingredient.IsAdditive)
                            ingredient.AdditiveGroup = additives[ingredient.ProductNr];
                    }
            }
            return combinations;
        }

        /// <summary>
        /// The text of a named column, or an empty string when the column is null or not in the
        /// result.
        /// </summary>
        private static string Column(IDataReader reader, string name)
        {
            for (int i = 0; i < reader.FieldCount; i++)
            {
                if (string.Compare(reader.GetName(i), name, true) == 0)
                    return reader.IsDBNull(i) ? string.Empty : reader[i].ToString();
            }
            return string.Empty;
        }

        /// <summary>
        /// Reads the result sets of a usage search (MXPOEM, MXPStdCollection, MXPFleetSearch), each
        /// marked by its RecordType column: the main usages, their related usages, the product
        /// availability and the color descriptions. usageType is stored on every result. With
        /// swapMakeModel the make and model are shown the other way round, as for standards and
        /// fleets in GetMakeModelColorCodes.
        /// </summary>
        private List<UsageResult> ProcessUsageResults(string usageType, StoredProcedureWrap spw, bool swapMakeModel)
        {
            List<UsageResult> results = new List<UsageResult>();
            IDataReader dr = ExecuteStoredProcedure(spw);
            do
            {
                if (!dr.Read())
                    continue;
                switch (Column(dr, "RecordType").ToLower())
                {
                    case "mainusage":
                        do
                        {
                            UsageResult ur = ReadUsageResult(dr, usageType, swapMakeModel);
                            ur.ExternalColorID = Column(dr, "MainColorId");
                            results.Add(ur);
                        }
                        while (dr.Read());
                        break;
                    case "oemrelatedusage":
                        do
                        {
                            UsageResult ur = ReadUsageResult(dr, usageType, swapMakeModel);
                            ur.ExternalColorID = Column(dr, "RelatedColorId");
                            string main = Column(dr, "MainColorId");
                            foreach (UsageResult result in results)
                            {
                                if (result.ExternalColorID == main)
                                    result.RelatedUsages.Add(ur);
                            }
                        }
                        while (dr.Read());
                        break;
                    case "availability":
                        AddAvailability(results, dr);
                        break;
                    case "colordescription":
                        do
                        {
                            string colorid = Column(dr, "ColorId");
                            string description = Column(dr, "ColorDescription");
                            string language = Column(dr, "StandardDescription");
                            foreach (UsageResult result in results)
                            {
                                SetColorDescription(result, colorid, description, language);
                                foreach (UsageResult related in result.RelatedUsages)
                                    SetColorDescription(related, colorid, description, language);
                            }
                        }
                        while (dr.Read());
                        break;
                }
            }
            while (dr.NextResult());
            dr.Close();
            return results;
        }

        /// <summary>
        /// The first description of a color (standard descriptions come first) is kept, unless one
        /// in the context's primary language follows.
        /// </summary>
        private static void SetColorDescription(UsageResult ur, string colorid, string description, string language)
        {
            if (ur.ExternalColorID != colorid)
                return;
            if (ur.ColorDescription == string.Empty || (Context != null && Context.PrimaryColorDescriptionLanguage != string.Empty && string.Compare(language, Context.PrimaryColorDescriptionLanguage, true) == 0))
                ur.ColorDescription = description;
        }

        private static UsageResult ReadUsageResult(IDataReader dr, string usageType, bool swapMakeModel)
        {
            UsageResult ur = ObjectMap.ActiveMap.UsageResult;
            ur.ColorCode = Column(dr, "ColorCode");
            ur.MixLogicCode = Column(dr, "MixLogicCode");
            ur.Make = Column(dr, "Make");
            ur.Model = Column(dr, "Model");
            if (swapMakeModel)
            {
                if (ur.Make != "None")
                    ur.Make = ur.Model + " (" + ur.Make + ")";
                else
                    ur.Make = ur.Model;
                ur.Model = Column(dr, "Make");
            }
            ur.YearFirstUsed = Column(dr, "YearFirstUsed");
            ur.YearLastUsed = Column(dr, "YearLastUsed");
            ur.ColorGroup = Column(dr, "ColorGroup");
            ur.VehicleType = Column(dr, "VehicleType");
            ur.PartName = Column(dr, "PartName");
            ur.OTOP = Column(dr, "OTOP");
            ur.ColorMap = Column(dr, "ColorMap");
            ur.ColorRole = Column(dr, "ColorRole");
            ur.ManufacturerType = Column(dr, "ManufacturerType");
            ur.UsageType = usageType;
            // The search sends the RGB value packed into one number (see Variants).
            int rgb;
            if (int.TryParse(Column(dr, "RGBValue"), out rgb))
                ur.RGBColor = "#" + ((rgb & 0xff0000) >> 0x10).ToString("X2") + ((rgb & 0xff00) >> 8).ToString("X2") + (rgb & 0xff).ToString("X2");
            return ur;
        }

        /// <summary>
        /// Sets the searched description on every result, because a color can have several
        /// descriptions and the search matched this one.
        /// </summary>
        private void SetAbsoluteColorDescription(List<UsageResult> results, string colordescription)
        {
            foreach (UsageResult ur in results)
            {
                ur.ColorDescription = colordescription;
            }
        }

        /// <summary>
        /// The color ids of the results and their related usages, comma-joined for the
        /// documentation procedures.
        /// </summary>
        private static string ColorIds(List<UsageResult> results)
        {
            List<string> ids = new List<string>();
            foreach (UsageResult ur in results)
            {
                if (ur.ExternalColorID != string.Empty && !ids.Contains(ur.ExternalColorID))
                    ids.Add(ur.ExternalColorID);
                foreach (UsageResult related in ur.RelatedUsages)
                {
                    if (related.ExternalColorID != string.Empty && !ids.Contains(related.ExternalColorID))
                        ids.Add(related.ExternalColorID);
                }
            }
            return string.Join(",", ids.ToArray());
        }

        /// <summary>
        /// Runs a documentation procedure (columns ColorId, Documentation, Page) for the results'
        /// colors and hands each row to apply with every result of that color.
        /// </summary>
        private void ForEachColorDocumentation(List<UsageResult> results, string procedurename, Action<UsageResult, string, string> apply)
        {
            string colorids = ColorIds(results);
            if (colorids == string.Empty)
                return;
            IDataReader reader = ExecuteStoredProcedure(procedurename, new SafeSqlParameter("@ColorIds", colorids));
            while (reader.Read())
            {
                string colorid = reader.IsDBNull(0) ? string.Empty : reader[0].ToString();
                string documentation = reader.IsDBNull(1) ? string.Empty : reader[1].ToString();
                string page = reader.IsDBNull(2) ? string.Empty : reader[2].ToString();
                foreach (UsageResult ur in results)
                {
                    if (ur.ExternalColorID == colorid)
                        apply(ur, documentation, page);
                    foreach (UsageResult related in ur.RelatedUsages)
                    {
                        if (related.ExternalColorID == colorid)
                            apply(related, documentation, page);
                    }
                }
            }
            reader.Close();
        }

        /// <summary>
        /// MXPColorMapFanDeck: the "ColorMap FD" page of each result.
        /// </summary>
        private void GetColorMapFanDeck(List<UsageResult> results)
        {
            ForEachColorDocumentation(results, "MXPColorMapFanDeck", (ur, documentation, page) => ur.ColorMapFanDeck = page);
        }

        /// <summary>
        /// MXPColorSpaceDocumentation: the "Color Universe" page of each result.
        /// </summary>
        private void GetColorSpaceDocumentation(List<UsageResult> results)
        {
            ForEachColorDocumentation(results, "MXPColorSpaceDocumentation", (ur, documentation, page) => ur.ColorSpace = page);
        }

        /// <summary>
        /// MXPColorScalaSelectorDocumentation: the "ColorScala Selector" pages are added to the
        /// documentation of each result.
        /// </summary>
        private void GetColorScalaSelectorDocumentation(List<UsageResult> results)
        {
            ForEachColorDocumentation(results, "MXPColorScalaSelectorDocumentation", (ur, documentation, page) =>
            {
                DocumentationDetail doc = ObjectMap.ActiveMap.DocumentationDetail;
                doc.Name = documentation;
                doc.ChipLocation = page;
                ur.Documentations.Add(doc);
            });
        }

        /// <summary>
        /// MXPColorDocumentation: fills the documentation list of each result (and related usage)
        /// from its ExternalColorID. The brand of a documentation comes from Documentations
        /// (MXPAllDocumentations).
        /// </summary>
        public void GetDocumention(List<UsageResult> results)
        {
            string colorids = ColorIds(results);
            if (colorids == string.Empty)
                return;
            List<DocumentationDetail> all = Documentations;
            IDataReader reader = ExecuteStoredProcedure("MXPColorDocumentation", new SafeSqlParameter("@ColorIds", colorids));
            while (reader.Read())
            {
                string documentation = reader.IsDBNull(0) ? string.Empty : reader[0].ToString();
                string page = reader.IsDBNull(1) ? string.Empty : reader[1].ToString();
                string colorid = reader.IsDBNull(2) ? string.Empty : reader[2].ToString();
                string updatenumber = reader.IsDBNull(6) ? string.Empty : reader[6].ToString();
                string brand = string.Empty;
                foreach (DocumentationDetail d in all)
                {
                    if (d.Name == documentation)
                    {
                        brand = d.Brand.Name;
                        break;
                    }
                }
                foreach (UsageResult ur in results)
                {
                    List<UsageResult> targets = new List<UsageResult>(ur.RelatedUsages);
                    targets.Insert(0, ur);
                    foreach (UsageResult target in targets)
                    {
                        if (target.ExternalColorID != colorid)
                            continue;
                        DocumentationDetail doc = ObjectMap.ActiveMap.DocumentationDetail;
                        doc.Name = documentation;
                        doc.ChipLocation = page;
                        doc.UpdateNumber = updatenumber;
                        doc.Brand.Name = brand;
                        target.Documentations.Add(doc);
                    }
                }
            }
            reader.Close();
        }

        /// <summary>
        /// The product family numbers that have a formula for the color with this code.
        /// </summary>
        public List<string> ColorAvailability(string mixLogicCode)
        {
            List<string> products = new List<string>();
            using (SqlConnection conn = new SqlConnection(Context.ConnectionString))
            {
                conn.Open();
                using (SqlCommand cmd = new SqlCommand(@"SELECT DISTINCT dbo.ProductFamilyMember.ProductFamilyMemberNumber
FROM dbo.Color INNER JOIN
     dbo.Color_Formula ON dbo.Color.ColorId = dbo.Color_Formula.ColorId INNER JOIN
     dbo.Formula ON dbo.Color_Formula.FormulaId = dbo.Formula.FormulaId INNER JOIN
     dbo.ProductFamilyMember ON dbo.Formula.ProductFamilyMemberId = dbo.ProductFamilyMember.ProductFamilyMemberId
WHERE (dbo.Color.ColorCode = @colorCode)", conn))
                {
                    cmd.Parameters.AddWithValue("@colorCode", mixLogicCode ?? string.Empty);
                    using (IDataReader reader = cmd.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            products.Add(reader[0].ToString());
                        }
                    }
                }
            }
            return products;
        }

        /// <summary>
        /// The ColorId of the color with this code, or an empty string.
        /// </summary>
        public string GetColorIdFromMixLogicCode(string mixLogicCode)
        {
            using (SqlConnection conn = new SqlConnection(Context.ConnectionString))
            {
                conn.Open();
                using (SqlCommand cmd = new SqlCommand("SELECT ColorId FROM dbo.Color WHERE ColorCode = @colorCode", conn))
                {
                    cmd.Parameters.AddWithValue("@colorCode", mixLogicCode ?? string.Empty);
                    object id = cmd.ExecuteScalar();
                    return id == null || id == DBNull.Value ? string.Empty : id.ToString();
                }
            }
        }

        /// <summary>
        /// Fleet search (MXPgeFleet for the count, then MXPFleetSearch), with the same 200-record
        /// and no-record rules as the OEM and standards searches.
        /// </summary>
        public List<UsageResult> FleetUsageResults(string colordescription, string colorcode, string fleetcompany, string fleetgroup, string country, string year, string yearfrom, string yearto, string colorgroup, string otop, string mixLogicCode, string colormap, string codesystem, string colorid)
        {
            if (year != string.Empty)
            {
                yearfrom = year;
                yearto = year;
            }
            Dictionary<string, string> searchResults = geFleetUsageSearch(string.Empty, fleetcompany, country, fleetgroup, codesystem, colorgroup, colorcode, colordescription, yearfrom, yearto, otop, mixLogicCode, colormap, colorid);
            if (searchResults.Values.Count >= 200)
            {
                throw new Exceptions.TooManyRecords(searchResults.Values.Count);
            }
            if (searchResults.Values.Count == 0)
            {
                throw new Exceptions.NoRecordsFound();
            }
            List<UsageResult> results = new List<UsageResult>();
            try
            {
                StoredProcedureWrap spw = new StoredProcedureWrap { ProcedureName = "MXPFleetSearch" };
                spw.Parameters.Add(new SafeSqlParameter("@ColorDescription", colordescription == string.Empty ? DBNull.Value : (object)colordescription));
                spw.Parameters.Add(new SafeSqlParameter("@ColorCode", colorcode == string.Empty ? DBNull.Value : (object)colorcode));
                spw.Parameters.Add(new SafeSqlParameter("@FleetCompany", fleetcompany == string.Empty ? DBNull.Value : (object)fleetcompany));
                spw.Parameters.Add(new SafeSqlParameter("@FleetGroup", fleetgroup == string.Empty ? DBNull.Value : (object)fleetgroup));
                spw.Parameters.Add(new SafeSqlParameter("@Country", country == string.Empty ? DBNull.Value : (object)country));
                spw.Parameters.Add(new SafeSqlParameter("@YearFirstUsed", yearfrom == string.Empty ? DBNull.Value : (object)yearfrom));
                spw.Parameters.Add(new SafeSqlParameter("@YearLastUsed", yearto == string.Empty ? DBNull.Value : (object)yearto));
                spw.Parameters.Add(new SafeSqlParameter("@ColorGroup", colorgroup == string.Empty ? DBNull.Value : (object)colorgroup));
                spw.Parameters.Add(new SafeSqlParameter("@OTOP", otop == string.Empty ? DBNull.Value : (object)otop));
                spw.Parameters.Add(new SafeSqlParameter("@MixLogicCode", mixLogicCode == string.Empty ? DBNull.Value : (object)mixLogicCode));
                spw.Parameters.Add(new SafeSqlParameter("@ColorMap", colormap == string.Empty ? DBNull.Value : (object)colormap));
                spw.Parameters.Add(new SafeSqlParameter("@CodeSystem", codesystem == string.Empty ? DBNull.Value : (object)codesystem));
                spw.Parameters.Add(new SafeSqlParameter("@ColorId", colorid == string.Empty ? DBNull.Value : (object)colorid));
                results = ProcessUsageResults("Fleet", spw, true);
                if (colordescription != string.Empty)
                {
                    SetAbsoluteColorDescription(results, colordescription);
                }
            }
            catch (Exception ex)
            {
                Logger.LogNet.Exception(ex);
            }
            GetColorMapFanDeck(results);
            GetColorSpaceDocumentation(results);
            GetColorScalaSelectorDocumentation(results);
            return results;
        }

        /// <summary>
        /// Formula.RequestPriceGroups: the price groups of a product family. Groups are kept in
        /// HtPriceGroups by product family number; a family without an entry has no price groups,
        /// so its formulas get no price group.
        /// </summary>
        public static List<PriceGroupInfo> HandlePriceGroupRequest(string productfamilymembernumber, FormulaColorantList lstColorants)
        {
            lock (HtPriceGroups)
            {
                List<PriceGroupInfo> groups = HtPriceGroups[productfamilymembernumber ?? string.Empty] as List<PriceGroupInfo>;
                return groups ?? new List<PriceGroupInfo>();
            }
        }
    }
}
