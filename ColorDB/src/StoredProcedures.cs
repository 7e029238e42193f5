/*
 * Exposes static entry points for SQL Server CLR procedures that read a color and product catalog:
 * colors and their codes, documentation, fleet and model usage, formulas, base ratios, additives,
 * products, stock items and prices. Most methods build one SELECT as text and fold caller values
 * into it. Quoted strings go through EscapeSqlLiteral, and numeric ids go through ToSqlInteger or
 * ToSqlIntegerList. The finished text goes to Helper.SimpleQuery, or to Helper.CacheableQuery for
 * fixed lookup lists. Optional filters follow a WHERE (1 = 1) or a fixed condition, so each can
 * begin with AND. Search procedures forward their arguments to UsageFinder, FormulaFinder or
 * GuidedExploration, while MXPTableExists and MXPVariants write their rows to SqlContext.Pipe
 * themselves.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Microsoft.SqlServer.Server;
using System.IO;
using System.Data.SqlClient;
using System.Data;
using System.Data.SqlTypes;
using System.Globalization;
using System.Threading;
using ColorDB;

namespace ColorDB
{
    /// <summary>
    /// Holds only static members and no static fields, so calls share no state except the current
    /// thread culture that SetCulture replaces.
    /// </summary>
    public class StoredProcedures
    {

        /// <summary>
        /// Puts an en-US culture with explicit separators on the current thread; the assignment
        /// persists on that thread after the method returns, so later formatting and parsing there
        /// use it too.
        /// </summary>
        private static void SetCulture()
        {
            CultureInfo ci = new CultureInfo("en-US");
            Thread.CurrentThread.CurrentCulture = ci;
            // The culture object is attached to the thread before these edits; the thread holds
            // that same object, so the separator and date settings below still reach it.
            ci.NumberFormat.CurrencyDecimalSeparator = ".";
            ci.NumberFormat.CurrencyGroupSeparator = ",";
            ci.NumberFormat.NumberDecimalSeparator = ".";
            ci.NumberFormat.NumberGroupSeparator = ",";
            // With this pattern a short date formats with no leading zeros on month and day, and
            // with a four-digit year.
            ci.DateTimeFormat.ShortDatePattern = "M/d/yyyy";
            ci.DateTimeFormat.DateSeparator = "/";

        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a '...' SQL literal: O'Neil
        /// becomes O''Neil. Null stays null, and string.Format and StringBuilder.Append then insert
        /// nothing, so the literal becomes ''.
        /// </summary>
        private static string EscapeSqlLiteral(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Turns a numeric id into canonical digits for unquoted insertion into SQL.
        /// NumberStyles.Integer allows surrounding whitespace and a leading sign, so " 0042 "
        /// yields "42" and "-7" yields "-7". Text with letters or an empty string throws
        /// FormatException, a value beyond the long range throws OverflowException, and a null
        /// argument fails at Trim.
        /// </summary>
        private static string ToSqlInteger(string value)
        {
            return long.Parse(value.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Normalizes a comma-separated id list for use inside IN (...). For example, "3, 17 ,5"
        /// becomes "3,17,5".
        /// </summary>
        private static string ToSqlIntegerList(string values)
        {
            // An empty element, such as from "3,,5" or a trailing comma, reaches ToSqlInteger as
            // "" and throws FormatException, so the whole call fails before any SQL is sent.
            string[] parts = values.Split(',');
            for (int i = 0; i < parts.Length; i++)
            {
                parts[i] = ToSqlInteger(parts[i]);
            }
            // Joining with a bare comma keeps the output free of spaces; each part was already
            // trimmed by ToSqlInteger.
            return string.Join(",", parts);
        }

        /// <summary>
        /// Lists brand and documentation usage pairs. Every join is INNER, so a usage appears only
        /// if it has both a brand link and a Usage_Documentation row.
        /// </summary>
        public static void MXPAllDocumentations()
        {
            Helper.SimpleQuery(@"SELECT DISTINCT 
                Brand.BrandNumber, Brand.StandardDescription AS BrandName, Usage_Brand.IsStandard, Usage.Description, Usage_Documentation.UpdateNumber
                FROM Usage_Brand INNER JOIN
                Usage ON Usage_Brand.UsageId = Usage.UsageId INNER JOIN
                Brand ON Usage_Brand.BrandId = Brand.BrandId INNER JOIN
                Usage_Documentation ON Usage.UsageId = Usage_Documentation.UsageId");
        }

        /// <summary>
        /// Returns formula header rows for one product family member and one color imitation
        /// number; both values must match exactly.
        /// </summary>
        public static void MXPAMFormulaInfo(string productFamilyMemberNumber, string colorImitationNumber)
        {
            StringBuilder s = new StringBuilder();
            // DATEPART splits Formula.VersionDate into separate year, month and day columns. The
            // LEFT OUTER JOIN to Color_1 keeps formulas without a primer color, which then show a
            // null PrimerColorCode. Both values go in N'' Unicode literals.
            s.Append(string.Format(@"SELECT ProductFamilyMember.ProductFamilyMemberNumber, Color.ColorCode AS OriginalColorCode, Color_1.ColorCode AS PrimerColorCode, 
                Color_Formula.ColorImitationNumber, DATEPART(yyyy, Formula.VersionDate) AS vYear, DATEPART(m, Formula.VersionDate) AS vMonth, DATEPART(d, 
                Formula.VersionDate) AS vDay, Formula.TotalRespray, Formula.Version, Formula.AlternateNumber, Color_Formula.LayerNumber
                FROM Color_Formula INNER JOIN
                Color ON Color_Formula.ColorId = Color.ColorId INNER JOIN
                Formula ON Color_Formula.FormulaId = Formula.FormulaId INNER JOIN
                ProductFamilyMember ON Formula.ProductFamilyMemberId = ProductFamilyMember.ProductFamilyMemberId LEFT OUTER JOIN
                Color AS Color_1 ON Color_Formula.PrimerColorId = Color_1.ColorId
                WHERE (ProductFamilyMember.ProductFamilyMemberNumber = N'{0}') AND 
                (Color_Formula.ColorImitationNumber = N'{1}')", EscapeSqlLiteral(productFamilyMemberNumber), EscapeSqlLiteral(colorImitationNumber)));
            // A StringBuilder holds only this single formatted string, so the text passed on is
            // exactly the formatted query.
            Helper.SimpleQuery(s.ToString());
        }

        /// <summary>
        /// Returns the brand, product category and product family member hierarchy along with any
        /// linked qbProductNumber, ordered for grouping by brand.
        /// </summary>
        public static void MXPBrand()
        {
            try
            {
                // The LEFT OUTER JOIN to brProduct_Ingredient keeps family members that have no
                // entry there, with a null qbProductNumber. TOP (100) PERCENT goes with the ORDER
                // BY in this fixed text, which, like every query sent through CacheableQuery here,
                // takes no caller input.
                Helper.CacheableQuery(@"SELECT DISTINCT 
                    TOP (100) PERCENT dbo.Brand.BrandNumber, dbo.Brand.StandardDescription AS BrandDescription, dbo.ProductCategory.ProductCategoryNumber, 
                    dbo.ProductCategory.StandardDescription AS ProductCategoryDescription, dbo.ProductFamilyMember.ProductFamilyMemberNumber, 
                    dbo.ProductFamilyMember.StandardDescription AS ProductFamilyMemberDescription, dbo.ProductFamilyMember.IsSelectable, 
                    dbo.ProductFamilyMember.ShortDescription AS ProductFamilyShortDescription, dbo.brProduct_Ingredient.qbProductNumber
                    FROM dbo.ProductFamilyMember INNER JOIN
                    dbo.Product ON dbo.ProductFamilyMember.ProductFamilyMemberId = dbo.Product.ProductFamilyMemberId INNER JOIN
                    dbo.MarketingItemHierarchy ON dbo.Product.ProductId = dbo.MarketingItemHierarchy.ProductId INNER JOIN
                    dbo.Brand ON dbo.MarketingItemHierarchy.BrandId = dbo.Brand.BrandId INNER JOIN
                    dbo.ProductCategory ON dbo.MarketingItemHierarchy.ProductCategoryId = dbo.ProductCategory.ProductCategoryId LEFT OUTER JOIN
                    dbo.brProduct_Ingredient ON dbo.ProductFamilyMember.ProductFamilyMemberNumber = dbo.brProduct_Ingredient.ProductFamilyMemberNumber
                    ORDER BY dbo.Brand.BrandNumber, dbo.brProduct_Ingredient.qbProductNumber, dbo.ProductCategory.ProductCategoryNumber, 
                    dbo.ProductFamilyMember.ProductFamilyMemberNumber");
            }
            catch (Exception ex)
            {
                // The second StreamWriter argument appends, so each failure adds one line with the
                // exception message to the existing file.
                using (StreamWriter sw = new StreamWriter(@"C:\temp\err.log", true))
                {
                    sw.WriteLine(ex.Message);
                }
                // A bare throw rethrows the same exception with its stack intact, so the caller
                // still sees the failure after it is logged.
                throw;
            }
        }

        /// <summary>
        /// Lists the products that bridge to brProduct_Ingredient entries and their toner names.
        /// Any of the three filters can be left null or empty to skip it.
        /// </summary>
        public static void MXPBridgeProducts(string brandName, string productFamilyMemberNumber, string qbProductNumber)
        {

            // brProduct_Ingredient must match on both ProductNumber and ProductFamilyMemberNumber.
            // WHERE (1 = 1) gives each optional filter below a condition to follow with "and".
            StringBuilder s = new StringBuilder(@"SELECT DISTINCT 
                Brand.BrandNumber, Brand.StandardDescription AS Brand, ProductFamilyMember.ProductFamilyMemberNumber, 
                ProductFamilyMember.StandardDescription AS ProductFamilyMember, Product.ProductNumber, brProduct_Ingredient.qbProductNumber, 
                brProduct_Ingredient.TonerNumber, Ingredient.StandardDescription AS qbTonerName
                FROM ProductFamilyMember INNER JOIN
                Product ON ProductFamilyMember.ProductFamilyMemberId = Product.ProductFamilyMemberId INNER JOIN
                MarketingItemHierarchy ON Product.ProductId = MarketingItemHierarchy.ProductId INNER JOIN
                Brand ON MarketingItemHierarchy.BrandId = Brand.BrandId INNER JOIN
                brProduct_Ingredient ON Product.ProductNumber = brProduct_Ingredient.ProductNumber AND 
                ProductFamilyMember.ProductFamilyMemberNumber = brProduct_Ingredient.ProductFamilyMemberNumber INNER JOIN
                Ingredient ON Product.ProductId = Ingredient.ProductId
                WHERE (1 = 1) ");

            // Null and empty strings are both treated as "no filter" here, unlike the null-only
            // checks in MXPColorAdditives and MXPColorRatios.
            if (!string.IsNullOrEmpty(brandName))
            {
                // Each fragment starts and ends with a space so that consecutive fragments never
                // run together. These literals carry no N prefix, unlike those in
                // MXPAMFormulaInfo.
                s.Append(string.Format(" and (dbo.Brand.StandardDescription = '{0}') ", EscapeSqlLiteral(brandName)));
            }
            if (!string.IsNullOrEmpty(productFamilyMemberNumber))
            {
                s.Append(string.Format(" and (dbo.ProductFamilyMember.ProductFamilyMemberNumber = '{0}') ", EscapeSqlLiteral(productFamilyMemberNumber)));
            }
            if (!string.IsNullOrEmpty(qbProductNumber))
            {
                s.Append(string.Format(" AND (dbo.brProduct_Ingredient.qbProductNumber = '{0}') ", EscapeSqlLiteral(qbProductNumber)));
            }

            Helper.SimpleQuery(s.ToString());
        }
        
        /// <summary>
        /// Returns additive rows for base ratios, optionally narrowed to one BaseRatioNumber.
        /// </summary>
        public static void MXPColorAdditives(string baserationumber)
        {
            // The nested ON clauses group joins. The product and ratio chain after the first LEFT
            // OUTER JOIN is optional as a unit, as are the range, value and message tables, so
            // rows survive with nulls where those are absent.
            StringBuilder s = new StringBuilder(@"SELECT DISTINCT 
                TOP (100) PERCENT BaseRatioCombination.CombinationNumber, BaseRatio.BaseRatioNumber, AdditiveRole.StandardDescription AS AdditveRole, 
                ChemicalItem.Density, Product_2.ProductNumber, Product_2.StandardDescription AS ProductDescription, BaseRatioAdditiveRange.RangeLow, 
                BaseRatioAdditiveRange.RangeHigh, BaseRatioAdditiveValue.Value AS AdditiveRatio, lkuLookup.StandardDescription AS ComputationRule, 
                lkuLookup_1.StandardDescription AS ProportionalMeasure, lkuLookup_2.StandardDescription AS QuantitativeMeasure, ProductCategory.ProductCategoryNumber, 
                ProductCategory.StandardDescription AS ProductCategoryDescription, Message.StandardDescription, AdditiveRole.ToleranceOverPercent, 
                AdditiveRole.ToleranceUnderPercent
                FROM BaseRatioAdditiveRole_Product INNER JOIN
                AdditiveRole INNER JOIN
                BaseRatio_AdditiveRole ON AdditiveRole.AdditiveRoleId = BaseRatio_AdditiveRole.AdditiveRoleId INNER JOIN
                BaseRatio INNER JOIN
                BaseRatioCombination ON BaseRatio.BaseRatioId = BaseRatioCombination.BaseRatioId ON BaseRatio_AdditiveRole.BaseRatioId = BaseRatio.BaseRatioId ON 
                BaseRatioAdditiveRole_Product.BaseRatioAdditiveRoleId = BaseRatio_AdditiveRole.BaseRatioAdditiveRoleId INNER JOIN
                Product AS Product_2 ON BaseRatioAdditiveRole_Product.ProductId = Product_2.ProductId INNER JOIN
                MarketingItemHierarchy AS MarketingItemHierarchy_2 ON Product_2.ProductId = MarketingItemHierarchy_2.ProductId INNER JOIN
                MarketingItem ON MarketingItemHierarchy_2.MarketingItemId = MarketingItem.MarketingItemId INNER JOIN
                ChemicalItem ON MarketingItem.ChemicalItemId = ChemicalItem.ChemicalItemId INNER JOIN
                ProductCategory ON MarketingItemHierarchy_2.ProductCategoryId = ProductCategory.ProductCategoryId INNER JOIN
                lkuLookup ON BaseRatio_AdditiveRole.lkuComputationRuleId = lkuLookup.LookupId INNER JOIN
                lkuLookup AS lkuLookup_1 ON BaseRatio_AdditiveRole.lkuProportionalMeasureId = lkuLookup_1.LookupId INNER JOIN
                lkuLookup AS lkuLookup_2 ON BaseRatio_AdditiveRole.lkuQuantitativeMeasureId = lkuLookup_2.LookupId LEFT OUTER JOIN
                Product INNER JOIN
                BaseRatioCombinationRatio ON Product.ProductId = BaseRatioCombinationRatio.ProductId INNER JOIN
                MarketingItemHierarchy ON Product.ProductId = MarketingItemHierarchy.ProductId ON 
                BaseRatioCombination.BaseRatioCombinationId = BaseRatioCombinationRatio.BaseRatioCombinationId LEFT OUTER JOIN
                BaseRatioAdditiveRangeRatio INNER JOIN
                BaseRatioAdditiveRange ON BaseRatioAdditiveRangeRatio.BaseRatioAdditiveRangeId = BaseRatioAdditiveRange.BaseRatioAdditiveRangeId ON 
                BaseRatioAdditiveRole_Product.BaseRatioAdditiveRoleProductId = BaseRatioAdditiveRange.BaseRatioAdditiveRoleProductId LEFT OUTER JOIN
                BaseRatioAdditiveValue ON 
                BaseRatioAdditiveRole_Product.BaseRatioAdditiveRoleProductId = BaseRatioAdditiveValue.BaseRatioAdditiveRoleProductId LEFT OUTER JOIN
                Message ON BaseRatioAdditiveValue.MessageId = Message.MessageId
                WHERE  (1 = 1) ");
            // values and searchby are parallel arrays: the fragment at index i is used only for
            // the value at index i, so a new filter must be added to both at the same position.
            string[] values = { baserationumber };
            string[] searchby = 
                {
                    " and dbo.BaseRatio.BaseRatioNumber = N'{0}' "
                };
            for (int i = 0; i < values.Length; i++)
            {
                // Only null skips a filter. An empty string still adds BaseRatioNumber = N'' and
                // so matches only empty numbers.
                if (values[i] != null)
                {
                    // For example, "123" appends " and dbo.BaseRatio.BaseRatioNumber = N'123' "
                    // after WHERE (1 = 1).
                    s.Append(string.Format(searchby[i], EscapeSqlLiteral(values[i])));
                }
            }
            Helper.SimpleQuery(s.ToString());
        }

        /// <summary>
        /// Lists base ratios with the brand, product family member and category they reach through
        /// product and combination ratios, optionally for one family member.
        /// </summary>
        public static void MXPColorBaseRatio(string productFamilyMemberNumber)
        {
            // ProductFamilyMember is joined from BaseRatioCombinationRatio and must also equal the
            // Product's family member, so a base ratio appears only under family members whose own
            // products sit in the hierarchy.
            StringBuilder s = new StringBuilder(@"SELECT DISTINCT 
                TOP (100) PERCENT dbo.BaseRatio.BaseRatioNumber, dbo.BaseRatio.StandardDescription AS BaseRatioDescription, dbo.Brand.BrandNumber, 
                dbo.Brand.StandardDescription AS BrandDescription, dbo.ProductFamilyMember.ProductFamilyMemberNumber, 
                dbo.ProductFamilyMember.StandardDescription AS ProductFamilyMemberDescription, dbo.ProductCategory.ProductCategoryNumber, 
                dbo.ProductCategory.StandardDescription AS ProductCategoryDescription
                FROM dbo.MarketingItemHierarchy INNER JOIN
                dbo.Product ON dbo.MarketingItemHierarchy.ProductId = dbo.Product.ProductId INNER JOIN
                dbo.BaseRatio INNER JOIN
                dbo.BaseRatioCombination ON dbo.BaseRatio.BaseRatioId = dbo.BaseRatioCombination.BaseRatioId INNER JOIN
                dbo.BaseRatioCombinationRatio ON 
                dbo.BaseRatioCombination.BaseRatioCombinationId = dbo.BaseRatioCombinationRatio.BaseRatioCombinationId INNER JOIN
                dbo.ProductFamilyMember ON dbo.BaseRatioCombinationRatio.ProductFamilyMemberId = dbo.ProductFamilyMember.ProductFamilyMemberId ON 
                dbo.Product.ProductFamilyMemberId = dbo.ProductFamilyMember.ProductFamilyMemberId INNER JOIN
                dbo.Brand ON dbo.MarketingItemHierarchy.BrandId = dbo.Brand.BrandId INNER JOIN
                dbo.ProductCategory ON dbo.MarketingItemHierarchy.ProductCategoryId = dbo.ProductCategory.ProductCategoryId ");
            // A null argument returns every family member; an empty string is not skipped and
            // filters on ''.
            if (productFamilyMemberNumber != null)
            {
                // The column is unqualified, which relies on only ProductFamilyMember exposing
                // ProductFamilyMemberNumber among the joined tables.
                s.Append(string.Format(" where ProductFamilyMemberNumber = '{0}' ", EscapeSqlLiteral(productFamilyMemberNumber)));
            }
            // This fragment has no leading space. Both texts that can come before it end in a
            // space, the FROM text and the where fragment, and removing either space would run the
            // words together.
            s.Append("order by  ProductCategory.ProductCategoryNumber, Brand.BrandNumber, ProductFamilyMemberNumber, BaseRatio.StandardDescription");
            Helper.SimpleQuery(s.ToString());
        }

        /// <summary>
        /// Returns every owner, code system and owner color code recorded for one color id.
        /// </summary>
        public static void MXPColorCodeSystems(string colorid)
        {
            // Parsing first means a non-numeric id throws here and no SQL is built; "  15" becomes
            // 15, which is inserted unquoted.
            colorid = ToSqlInteger(colorid);
            // Uses comma joins with the link conditions in WHERE, which behave like inner joins: a
            // code system entry appears only when the whole Owner chain exists.
            StringBuilder c = new StringBuilder(string.Format(@"select
                    Owner.OwnerName,
                    CodeSystem.StandardDescription as CodeSystemName,
                    Color_CodeSystemOwner.OwnerColorCode
                    from
                    CodeSystem,
                    CodeSystem_Owner,
                    Color_CodeSystemOwner,
                    OwnerGroup_Owner,
                    Owner
                    where
                    Color_CodeSystemOwner.colorid = {0} and
                    CodeSystem_Owner.CodeSystemOwnerId = Color_CodeSystemOwner.CodeSystemOwnerId and
                    CodeSystem.codeSystemId = CodeSystem_Owner.CodeSystemId and
                    OwnerGroup_Owner.OwnerGroupOwnerId = CodeSystem_Owner.OwnerGroupOwnerId and
                    Owner.OwnerId = OwnerGroup_Owner.OwnerId", colorid));

            Helper.SimpleQuery(c.ToString());
        }

        /// <summary>
        /// Returns every description of one color with its language.
        /// </summary>
        public static void MXPColorDescription(string colorid)
        {
            colorid = ToSqlInteger(colorid);
            // Ordering by IsStandard desc puts the standard description (1) before the others (0),
            // and Sequence ascending orders within each group.
            StringBuilder s = new StringBuilder(string.Format(@"select
                    ColorDescription.ColorId,
                    ColorDescription.StandardDescription as ColorName,
                    ColorDescription.IsStandard,
                    ColorDescription.Sequence,
                    [Language].StandardDescription as LanguageDescription
                    from
                    ColorDescription,
                    [Language]
                    where
                    ColorDescription.ColorId = {0} and
                    [Language].LanguageId = ColorDescription.LanguageId
                    order by ColorDescription.IsStandard desc, ColorDescription.Sequence asc", colorid));

            Helper.SimpleQuery(s.ToString());
        }

        /// <summary>
        /// Returns the documentation pages and swatches for one or more color ids. A null or empty
        /// list sends nothing and produces no result set.
        /// </summary>
        public static void MXPColorDocumentation(string colorids)
        {
            if (!string.IsNullOrEmpty(colorids))
            {
                // For example, "4, 9" becomes "4,9" and yields IN (4,9).
                colorids = ToSqlIntegerList(colorids);
                // The lines starting with -- are SQL line comments sent with the text. Each ends
                // at its line break, so the AND line after the commented filter stays active, and
                // the line breaks of this verbatim string must be kept.
                StringBuilder sb = new StringBuilder(string.Format(@"SELECT DISTINCT 
                        dbo.Usage.Description AS Documentation, 
                        dbo.UsagePosition.Description AS Page, 
                        --CASE substring(dbo.Usage.Description, 1, 14) 
                        --    WHEN 'Color Universe' THEN substring(dbo.UsagePosition.Description, 4,2) + ' ' + dbo.UsagePosition.Description
                        --    ELSE dbo.UsagePosition.Description
                        --END AS Page,
                        dbo.Color.ColorId, dbo.Usage_Documentation.SwatchName, 
                        dbo.Usage_Documentation.SwatchNumber, 
                        dbo.Usage_Documentation.IssueDate, 
                        dbo.Usage_Documentation.UpdateNumber
                        FROM dbo.UsagePosition INNER JOIN
                        dbo.ColorSourcePosition ON dbo.UsagePosition.UsagePositionId = dbo.ColorSourcePosition.UsagePositionId INNER JOIN
                        dbo.Color ON dbo.ColorSourcePosition.ColorId = dbo.Color.ColorId INNER JOIN
                        dbo.ColorSource ON dbo.ColorSourcePosition.ColorSourceId = dbo.ColorSource.ColorSourceId INNER JOIN
                        dbo.Usage ON dbo.ColorSource.UsageId = dbo.Usage.UsageId INNER JOIN
                        dbo.lkuLookup ON dbo.Usage.lkuUsageClassId = dbo.lkuLookup.LookupId INNER JOIN
                        dbo.Usage_Documentation ON dbo.Usage.UsageId = dbo.Usage_Documentation.UsageId
                        WHERE (dbo.lkuLookup.StandardDescription = N'Documentation')
                        --AND (dbo.Usage.Description <> N'ColorMap')
                        AND dbo.Color.ColorId in ({0})", colorids));

                Helper.SimpleQuery(sb.ToString());
            }
        }

        /// <summary>
        /// Returns the ColorMap, ColorMap FD, Color Universe and ColorScala Selector documentation
        /// pages for the given color ids; null or empty input sends nothing.
        /// </summary>
        public static void MXPColorMap(string colorIds)
        {
            if (!string.IsNullOrEmpty(colorIds))
            {
                colorIds = ToSqlIntegerList(colorIds);
                // Although Color_Documentation is LEFT JOINed, the WHERE tests on b.Documentation
                // reject the null rows, so a color with none of these documents yields no row. The
                // exact names are compared with =, and the two families with LIKE prefixes.
                StringBuilder sb = new StringBuilder(string.Format(@"SELECT DISTINCT 
                        A.ColorId, 
                        b.Documentation, 
                        b.Page
                        --CASE substring(b.Documentation, 1, 14) 
                        --    WHEN 'Color Universe' THEN substring(b.Page, 4,2) + ' ' + b.Page
                        --    ELSE b.Page
                        --END AS Page
                        FROM Color A LEFT JOIN Color_Documentation B ON A.ColorId = b.ColorId
                        WHERE (b.Documentation = 'ColorMap' Or b.Documentation = 'ColorMap FD' or b.Documentation like 'Color Universe%' or b.Documentation like 'ColorScala Selector%') 
                        AND A.ColorId in ({0})", colorIds));

                Helper.SimpleQuery(sb.ToString());
            }
        }

        /// <summary>
        /// Narrows the same shape as MXPColorMap to the single exact document name 'ColorMap FD'.
        /// That name is also one of those MXPColorMap returns.
        /// </summary>
        public static void MXPColorMapFanDeck(string colorIds)
        {
            if (!string.IsNullOrEmpty(colorIds))
            {
                // Ids are normalized the same way as in MXPColorMap; a malformed list throws
                // before the query is built.
                colorIds = ToSqlIntegerList(colorIds);
                StringBuilder sb = new StringBuilder(string.Format(@"SELECT DISTINCT
                        A.ColorId,
                        b.Documentation, 
                        b.Page
                        --CASE substring(b.Documentation, 1, 14) 
                        --    WHEN 'Color Universe' THEN substring(b.Page, 4,2) + ' ' + b.Page
                        --    ELSE b.Page
                        --END AS Page
                        FROM Color A LEFT JOIN Color_Documentation B ON A.ColorId = b.ColorId
                        WHERE (b.Documentation = 'ColorMap FD') 
                        AND A.ColorId in ({0})", colorIds));

                Helper.SimpleQuery(sb.ToString());
            }
        }

        /// <summary>
        /// Same shape as MXPColorMap, limited to documents whose name begins with 'Color Universe'.
        /// </summary>
        public static void MXPColorSpaceDocumentation(string colorIds)
        {
            if (!string.IsNullOrEmpty(colorIds))
            {
                colorIds = ToSqlIntegerList(colorIds);
                StringBuilder sb = new StringBuilder(string.Format(@"SELECT DISTINCT 
                        A.ColorId,
                        b.Documentation, 
                        b.Page
                        --CASE substring(b.Documentation, 1, 14) 
                        --    WHEN 'Color Universe' THEN substring(b.Page, 4,2) + ' ' + b.Page
                        --    ELSE b.Page
                        --END AS Page
                        FROM Color A left join Color_Documentation B ON A.ColorId = b.ColorId
                        WHERE (b.Documentation like 'Color Universe%') 
                        AND A.ColorId in ({0})", colorIds));

                Helper.SimpleQuery(sb.ToString());
            }
        }

        /// <summary>
        /// Same shape as MXPColorMap, limited to documents whose name begins with 'ColorScala
        /// Selector'.
        /// </summary>
        public static void MXPColorScalaSelectorDocumentation(string colorIds)
        {
            if (!string.IsNullOrEmpty(colorIds))
            {
                colorIds = ToSqlIntegerList(colorIds);
                StringBuilder sb = new StringBuilder(string.Format(@"SELECT DISTINCT 
                        A.ColorId,
                        b.Documentation, 
                        b.Page
                        --CASE substring(b.Documentation, 1, 14) 
                        --    WHEN 'Color Universe' THEN substring(b.Page, 4,2) + ' ' + b.Page
                        --    ELSE b.Page
                        --END AS Page
                        FROM Color A left join Color_Documentation B ON A.ColorId = b.ColorId
                        WHERE (b.Documentation like 'ColorScala Selector%') 
                        AND A.ColorId in ({0})", colorIds));

                Helper.SimpleQuery(sb.ToString());
            }
        }

        /// <summary>
        /// Lists distinct color imitation numbers from AMImitationLookup for one product family
        /// member, optionally narrowed by make and by color code prefix.
        /// </summary>
        public static void MXPColorImitation(string make, string productfamilynumber, string mixlogiccode)
        {
            // The make and mixlogiccode filters are dropped when the string is empty, but both
            // arguments are read through Length, so a null there throws NullReferenceException.
            // The code is matched as a prefix: "AB" adds ColorCode like N'AB%'.
            StringBuilder c = new StringBuilder(string.Format("Select distinct ColorImitationNumber from AMImitationLookup where  ProductfamilymemberNumber = '{0}' {1} {2}", EscapeSqlLiteral(productfamilynumber), (make.Length > 0 ? string.Format(" AND Make = N'{0}'", EscapeSqlLiteral(make)) : ""), (mixlogiccode.Length > 0 ? string.Format(" AND ColorCode like N'{0}%'", EscapeSqlLiteral(mixlogiccode)) : "")));
            Helper.SimpleQuery(c.ToString());
        }

        /// <summary>
        /// Returns the position ratios of base ratio combinations with product density, lookup
        /// rules and messages, optionally filtered by base ratio number and product family member.
        /// </summary>
        public static void MXPColorRatios(string baserationumber, string productfamilymembernumber)
        {
            // The base ratio is reached twice. BaseRatio_1 leads to combinations, ratios and
            // positions. dbo.BaseRatio, matched by BaseRatioNumber, leads to
            // BaseRatioCombination_1 with the same CombinationNumber, whose ratios give
            // AComponentRatio and the family member. The product, chemical and category group and
            // the Message table are LEFT OUTER, so rows without them keep nulls.
            StringBuilder s = new StringBuilder(@"SELECT DISTINCT 
                TOP (100) PERCENT dbo.BaseRatioPosition.Sequence, dbo.Product.StandardDescription AS ProductDescription, dbo.Product.ProductNumber, 
                dbo.BaseRatioCombinationRatio.Ratio, dbo.ChemicalItem.Density, dbo.lkuLookup.StandardDescription AS ComputationRule, 
                lkuLookup_1.StandardDescription AS ProportionalMeasure, lkuLookup_2.StandardDescription AS QuantitativeMeasure, 
                dbo.BaseRatioPosition.ToleranceOverPercent, dbo.BaseRatioPosition.ToleranceUnderPercent, dbo.BaseRatioCombination.CombinationNumber, 
                dbo.ProductCategory.ProductCategoryNumber, dbo.ProductCategory.StandardDescription AS ProductCategoryDescription, 
                BaseRatio_1.BaseRatioNumber, BaseRatioCombinationRatio_1.Ratio AS AComponentRatio, dbo.ProductFamilyMember.ProductFamilyMemberNumber, 
                dbo.ProductFamilyMember.StandardDescription AS ProductFamilyMemberDescription,
                dbo.[Message].StandardDescription as MessageText
                FROM dbo.BaseRatio INNER JOIN
                dbo.lkuLookup INNER JOIN
                dbo.BaseRatio AS BaseRatio_1 INNER JOIN
                dbo.BaseRatioCombination ON BaseRatio_1.BaseRatioId = dbo.BaseRatioCombination.BaseRatioId INNER JOIN
                dbo.BaseRatioCombinationRatio ON 
                dbo.BaseRatioCombination.BaseRatioCombinationId = dbo.BaseRatioCombinationRatio.BaseRatioCombinationId INNER JOIN
                dbo.BaseRatioPosition ON dbo.BaseRatioCombinationRatio.BaseRatioPositionId = dbo.BaseRatioPosition.BaseRatioPositionId ON 
                dbo.lkuLookup.LookupId = dbo.BaseRatioPosition.lkuComputationRuleId INNER JOIN
                dbo.lkuLookup AS lkuLookup_1 ON dbo.BaseRatioPosition.lkuProportionalMeasureId = lkuLookup_1.LookupId INNER JOIN
                dbo.lkuLookup AS lkuLookup_2 ON dbo.BaseRatioPosition.lkuQuantitativeMeasureId = lkuLookup_2.LookupId ON 
                dbo.BaseRatio.BaseRatioNumber = BaseRatio_1.BaseRatioNumber INNER JOIN
                dbo.BaseRatioCombination AS BaseRatioCombination_1 ON dbo.BaseRatio.BaseRatioId = BaseRatioCombination_1.BaseRatioId AND 
                dbo.BaseRatioCombination.CombinationNumber = BaseRatioCombination_1.CombinationNumber INNER JOIN
                dbo.BaseRatioCombinationRatio AS BaseRatioCombinationRatio_1 ON 
                BaseRatioCombination_1.BaseRatioCombinationId = BaseRatioCombinationRatio_1.BaseRatioCombinationId INNER JOIN
                dbo.ProductFamilyMember ON 
                BaseRatioCombinationRatio_1.ProductFamilyMemberId = dbo.ProductFamilyMember.ProductFamilyMemberId LEFT OUTER JOIN
                dbo.ProductCategory INNER JOIN
                dbo.MarketingItemHierarchy INNER JOIN
                dbo.Product ON dbo.MarketingItemHierarchy.ProductId = dbo.Product.ProductId INNER JOIN
                dbo.MarketingItem ON dbo.MarketingItemHierarchy.MarketingItemId = dbo.MarketingItem.MarketingItemId INNER JOIN
                dbo.ChemicalItem ON dbo.MarketingItem.ChemicalItemId = dbo.ChemicalItem.ChemicalItemId ON 
                dbo.ProductCategory.ProductCategoryId = dbo.MarketingItemHierarchy.ProductCategoryId ON 
                dbo.BaseRatioCombinationRatio.ProductId = dbo.Product.ProductId LEFT OUTER JOIN dbo.[Message] on dbo.[Message].MessageId = dbo.BaseRatioCombination.MessageId
                WHERE (1 = 1) ");
            // Parallel to searchby by index, as in MXPColorAdditives: the first value filters
            // BaseRatio_1 and the second filters ProductFamilyMember.
            string[] values = { baserationumber, productfamilymembernumber };
            string[] searchby = 
                {
                    " and BaseRatio_1.BaseRatioNumber = N'{0}' ", 
                    " and ProductFamilyMember.ProductFamilyMemberNumber = N'{0}' "
                };
            for (int i = 0; i < values.Length; i++)
            {
                // Null skips a filter, while an empty string compares against N''. Both filters
                // can apply together, each appended after WHERE (1 = 1).
                if (values[i] != null)
                {
                    s.Append(string.Format(searchby[i], EscapeSqlLiteral(values[i])));
                }
            }

            Helper.SimpleQuery(s.ToString());
        }

        /// <summary>
        /// Lists distinct part names used with model-class usages, leaving out the four fixed
        /// position names in the NOT IN list.
        /// </summary>
        public static void MXPPartNames()
        {
            Helper.CacheableQuery(@"SELECT DISTINCT TOP (100) PERCENT dbo.UsagePosition.Description
                FROM dbo.UsagePosition INNER JOIN
                dbo.ColorSourcePosition ON dbo.UsagePosition.UsagePositionId = dbo.ColorSourcePosition.UsagePositionId INNER JOIN
                dbo.ColorSource ON dbo.ColorSourcePosition.ColorSourceId = dbo.ColorSource.ColorSourceId INNER JOIN
                dbo.Usage ON dbo.ColorSource.UsageId = dbo.Usage.UsageId INNER JOIN
                dbo.lkuLookup ON dbo.Usage.lkuUsageClassTypeId = dbo.lkuLookup.LookupId
                WHERE (dbo.lkuLookup.StandardDescription = N'model') AND (dbo.UsagePosition.Description NOT IN ('Bottom', 'Combination','Top', 'Middle'))
                ORDER BY dbo.UsagePosition.Description");
        }

        /// <summary>
        /// Lists distinct color family names that have at least one color, since the joins run
        /// through Color and ColorFamily_Color.
        /// </summary>
        public static void MXPColorFamilies()
        {
            Helper.CacheableQuery(@"SELECT DISTINCT TOP (100) PERCENT dbo.ColorFamily.StandardDescription
                FROM dbo.Color INNER JOIN
                dbo.ColorFamily_Color ON dbo.Color.ColorId = dbo.ColorFamily_Color.ColorId INNER JOIN
                dbo.ColorFamily ON dbo.ColorFamily_Color.ColorFamilyId = dbo.ColorFamily.ColorFamilyId
                ORDER BY dbo.ColorFamily.StandardDescription");
        }

        /// <summary>
        /// Lists the original color type names that some color references.
        /// </summary>
        public static void MXPOriginalColorTypes()
        {
            Helper.CacheableQuery(@"SELECT DISTINCT TOP (100) PERCENT dbo.OriginalColorType.StandardDescription
                FROM dbo.Color INNER JOIN
                dbo.OriginalColorType ON dbo.Color.OriginalColorTypeId = dbo.OriginalColorType.OriginalColorTypeId
                ORDER BY dbo.OriginalColorType.StandardDescription");
        }

        /// <summary>
        /// Lists owner type lookup values for owners linked, through Owner_Usage, to usages classed
        /// as 'Make'. lkuLookup is joined twice: once for the owner type shown, and once as
        /// lkuLookup_1 for the usage class tested.
        /// </summary>
        public static void MXPVehicleTypes()
        {
            Helper.CacheableQuery(@"SELECT DISTINCT TOP (100) PERCENT dbo.lkuLookup.StandardDescription
                FROM dbo.lkuLookup INNER JOIN
                dbo.OwnerGroup_Owner ON dbo.lkuLookup.LookupId = dbo.OwnerGroup_Owner.lkuOwnerTypeId INNER JOIN
                dbo.OwnerGroup ON dbo.OwnerGroup_Owner.OwnerGroupId = dbo.OwnerGroup.OwnerGroupId INNER JOIN
                dbo.Owner ON dbo.OwnerGroup_Owner.OwnerId = dbo.Owner.OwnerId INNER JOIN
                dbo.Owner_Usage ON dbo.OwnerGroup_Owner.OwnerGroupOwnerId = dbo.Owner_Usage.OwnerGroupOwnerId INNER JOIN
                dbo.Usage ON dbo.Owner_Usage.MasterUsageId = dbo.Usage.UsageId INNER JOIN
                dbo.lkuLookup AS lkuLookup_1 ON dbo.Usage.lkuUsageClassTypeId = lkuLookup_1.LookupId
                WHERE (lkuLookup_1.StandardDescription = N'Make')
                ORDER BY dbo.lkuLookup.StandardDescription");
        }

        public static void MXPVariantDescriptions()
        {
            // There is no DISTINCT here, so lookup rows sharing a description under the 'Variant
            // Description' type each produce their own row.
            Helper.CacheableQuery(@"SELECT TOP (100) PERCENT dbo.lkuLookup.StandardDescription
                FROM dbo.lkuLookup INNER JOIN
                dbo.lkuLookupType ON dbo.lkuLookup.LookupTypeId = dbo.lkuLookupType.LookupTypeId
                WHERE (dbo.lkuLookupType.Description = N'Variant Description')
                ORDER BY dbo.lkuLookup.StandardDescription");
        }

        /// <summary>
        /// Returns the colorant ingredients of one product family member with their chemical, VOC,
        /// price and quality data, ordered by short name.
        /// </summary>
        public static void MXPFamilyColorants(string productFamilyNumber)
        {
            // The RIGHT OUTER JOIN from lkuIngredientType and the LEFT OUTER JOINs to the price
            // and quality lookups keep ingredients that lack those lookup rows, showing nulls. The
            // other joins are inner, so an ingredient needs a marketing item, chemical item and
            // category to appear.
            Helper.SimpleQuery(new StringBuilder(string.Format(@"SELECT DISTINCT 
                ProductFamilyMember.ProductFamilyMemberNumber, Product.ProductNumber, Product.ProductId, Product.StandardDescription AS IngredientDescription, Product.ShortDescription AS IngredientName, 
                Ingredient.Characteristic, Ingredient.IngredientSequence, lkuIngredientType.StandardDescription AS IngredientType, 
                lkuPriceIndicator.StandardDescription AS PriceIndicator, lkuQualityIndicator.StandardDescription AS QualityIndicator, Ingredient.PriceFactor, 
                ChemicalItem.Density, ChemicalItem.VOCDry, ChemicalItem.VOCDryME, ChemicalItem.VOCTotal, ChemicalItem.VOCTotalME, 
                ChemicalItem.WeightPercentWater, ChemicalItem.WeightPercentSolidMaterial, ChemicalItem.WeightPercentSolvent, 
                MarketingItem.MarketingItemNumber, ProductCategory.ProductCategoryNumber, ProductCategory.StandardDescription AS ProductCategoryDescription, 
                Ingredient.ContainsLead, Ingredient.ContainsChrome
                FROM lkuLookup AS lkuIngredientType RIGHT OUTER JOIN
                ProductFamilyMember INNER JOIN
                Product ON ProductFamilyMember.ProductFamilyMemberId = Product.ProductFamilyMemberId INNER JOIN
                Ingredient ON Product.ProductId = Ingredient.ProductId INNER JOIN
                MarketingItemHierarchy INNER JOIN
                MarketingItem ON MarketingItemHierarchy.MarketingItemId = MarketingItem.MarketingItemId ON 
                Product.ProductId = MarketingItemHierarchy.ProductId INNER JOIN
                ChemicalItem ON MarketingItem.ChemicalItemId = ChemicalItem.ChemicalItemId INNER JOIN
                ProductCategory ON MarketingItemHierarchy.ProductCategoryId = ProductCategory.ProductCategoryId LEFT OUTER JOIN
                lkuLookup AS lkuPriceIndicator ON Ingredient.lkuPriceIndicator = lkuPriceIndicator.LookupId ON 
                lkuIngredientType.LookupId = Ingredient.lkuIngredientTypeId LEFT OUTER JOIN
                lkuLookup AS lkuQualityIndicator ON Ingredient.lkuQualityIndicator = lkuQualityIndicator.LookupId
                WHERE (ProductFamilyMember.ProductFamilyMemberNumber = N'{0}')
                order by Product.ShortDescription", EscapeSqlLiteral(productFamilyNumber))).ToString());
        }

        /// <summary>
        /// Returns fleet usage for one color. The color's usage description is FleetCompany, and
        /// its master usage, which must be classed 'Fleet', gives FleetGroup.
        /// </summary>
        public static void MXPFleetCompany(string colorid)
        {
            // The id is parsed to canonical digits before formatting, so non-numeric input throws
            // here.
            colorid = ToSqlInteger(colorid);
            Helper.SimpleQuery(string.Format(@"SELECT dbo.Usage.Description AS FleetCompany, dbo.Color.ColorId, Usage_1.Description AS FleetGroup
                FROM dbo.Color INNER JOIN
                dbo.ColorSourcePosition ON dbo.Color.ColorId = dbo.ColorSourcePosition.ColorId INNER JOIN
                dbo.ColorSource ON dbo.ColorSourcePosition.ColorSourceId = dbo.ColorSource.ColorSourceId INNER JOIN
                dbo.Usage ON dbo.ColorSource.UsageId = dbo.Usage.UsageId INNER JOIN
                dbo.Usage AS Usage_1 ON dbo.Usage.MasterUsageId = Usage_1.UsageId INNER JOIN
                dbo.lkuLookup ON Usage_1.lkuUsageClassId = dbo.lkuLookup.LookupId
                WHERE (dbo.Color.ColorId = {0}) AND (dbo.lkuLookup.StandardDescription = N'Fleet')", colorid));
        }

        /// <summary>
        /// Passes every argument unchanged and in the same order to UsageFinder.MXPFleet, which
        /// does the search.
        /// </summary>
        public static void MXPFleetSearch(string colorDescription, string colorCode, string fleetCompany, string fleetGroup, string country, string yearFirstUsed, string yearLastUsed, string colorGroup, string otop, string mixLogicCode, string colorMap, string codeSystem, string colorId)
        {
            UsageFinder uf = new UsageFinder();
            uf.MXPFleet(colorDescription, colorCode, fleetCompany, fleetGroup, country, yearFirstUsed, yearLastUsed, colorGroup, otop, mixLogicCode, colorMap, codeSystem, colorId);
        }

        /// <summary>
        /// Passes the color id list and brand unchanged to FormulaFinder.MXPFormula.
        /// </summary>
        public static void MXPFormula(string colorIds, string brandName)
        {
            FormulaFinder ff = new FormulaFinder();
            ff.MXPFormula(colorIds, brandName);
        }

        /// <summary>
        /// Forwards to GuidedExploration.geFleetSearch; whichField is passed first along with the
        /// same fleet criteria MXPFleetSearch takes.
        /// </summary>
        public static void MXPgeFleet(string whichField, string colorDescription, string colorCode, string fleetCompany, string fleetGroup, string country, string yearFirstUsed, string yearLastUsed, string colorGroup, string otop, string mixLogicCode, string colorMap, string codeSystem, string colorId)
        {
            GuidedExploration ge = new GuidedExploration();
            ge.geFleetSearch(whichField, colorDescription, colorCode, fleetCompany, fleetGroup, country, yearFirstUsed, yearLastUsed, colorGroup, otop, mixLogicCode, colorMap, codeSystem, colorId);
        }

        /// <summary>
        /// Forwards to GuidedExploration.geOEMSearch with the same OEM criteria as MXPOEM, preceded
        /// by whichField. Unlike MXPOEM, it applies no default part name.
        /// </summary>
        public static void MXPgeOEM(string whichField, string colorCode, string mixLogicCode, string make, string model, string yearFirstUsed, string yearLastUsed, string colorGroup, string colorDescription, string vehicleType, string partName, string colorMap, string colorType, string codeSystem, string manufacturerType, string colorId, string relatedColorId)
        {
            GuidedExploration ge = new GuidedExploration();
            ge.geOEMSearch(whichField, colorCode, mixLogicCode, make, model, yearFirstUsed, yearLastUsed, colorGroup, colorDescription, vehicleType, partName, colorMap, colorType, codeSystem, manufacturerType, colorId, relatedColorId);
        }

        /// <summary>
        /// Forwards to GuidedExploration.geStdCollectionSearch with the standard collection
        /// criteria, preceded by whichField.
        /// </summary>
        public static void MXPgeStdCollection(string whichField, string colorDescription, string otop, string standardCollection, string colorCode, string yearFirstUsed, string yearLastUsed, string colorMap, string colorGroup, string mixLogicCode)
        {
            GuidedExploration ge = new GuidedExploration();
            ge.geStdCollectionSearch(whichField, colorDescription, otop, standardCollection, colorCode, yearFirstUsed, yearLastUsed, colorMap, colorGroup, mixLogicCode);
        }

        public static void MXPLanguage()
        {
            // Returns every language row; there is no filter or ordering.
            Helper.SimpleQuery(@"Select LanguageId, StandardDescription as LanguageDescription from [Language]");
        }

        /// <summary>
        /// Creates the MarketDB table when it is missing, then returns the region, brands and
        /// market connection string tied to one software license key.
        /// </summary>
        public static void MXPMarketDB(string softwareLicenseKey)
        {
            try
            {

                // The table is created first so that the LEFT OUTER JOIN to dbo.MarketDB below
                // always has a table to refer to.
                if (!Helper.TableExists("MarketDB"))
                {
                    // A separate connection is opened only for the CREATE and is disposed at the
                    // end of this using block, before the query runs.
                    using (SqlConnection cn = new SqlConnection(Globals.ConnectionString))
                    {
                        cn.Open();
                        // Both columns are NOT NULL nvarchar(50) with a fixed collation. A
                        // connection string or region code longer than 50 characters cannot be
                        // stored in this table.
                        using (SqlCommand cm = new SqlCommand(@"CREATE TABLE [dbo].[MarketDB](
	                        [RegionCode] [nvarchar](50) COLLATE SQL_Latin1_General_CP1_CI_AS NOT NULL,
	                        [ConnectionString] [nvarchar](50) COLLATE SQL_Latin1_General_CP1_CI_AS NOT NULL
                            ) ON [PRIMARY]", cn))
                        {
                            cm.ExecuteNonQuery();
                        }
                    }

                }

                // The LEFT OUTER JOIN keeps regions without a MarketDB row, returning a null
                // ConnectionString. A key with no matching CustomerSecurity or brand links returns
                // no rows.
                Helper.SimpleQuery(string.Format(
                    @"SELECT TOP (100) PERCENT dbo.CustomerSecurity.SoftwareLicenseKey, dbo.Region.RegionCode, dbo.Brand.StandardDescription, dbo.Brand.BrandNumber, 
                    dbo.MarketDB.ConnectionString
                    FROM dbo.Region INNER JOIN
                    dbo.Customer INNER JOIN
                    dbo.CustomerSecurity ON dbo.Customer.CustomerId = dbo.CustomerSecurity.CustomerId ON dbo.Region.RegionId = dbo.CustomerSecurity.MarketId INNER JOIN
                    dbo.Brand INNER JOIN
                    dbo.Customer_Brand ON dbo.Brand.BrandId = dbo.Customer_Brand.BrandId ON 
                    dbo.CustomerSecurity.CustomerSecurityId = dbo.Customer_Brand.CustomerSecurityId LEFT OUTER JOIN
                    dbo.MarketDB ON dbo.Region.RegionCode = dbo.MarketDB.RegionCode
                    WHERE (dbo.CustomerSecurity.SoftwareLicenseKey = N'{0}')", EscapeSqlLiteral(softwareLicenseKey)));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Returns the models, part names and first and last years in which one color was used, for
        /// usages with Sequence 1 and the 'model' class.
        /// </summary>
        public static void MXPModelPartName(string colorId)
        {
            colorId = ToSqlInteger(colorId);
            // The same {0} fills both the ColorSource and ColorSourcePosition color tests, so the
            // position and its source must both refer to this color.
            Helper.SimpleQuery(new StringBuilder(string.Format(
                @"SELECT DISTINCT 
                TOP (100) PERCENT dbo.Usage.Description AS Model, dbo.UsagePosition.Description AS PartName, DATEPART(yyyy, dbo.ColorSource.YearFirstUsed) 
                AS YearFirstUsed, DATEPART(yyyy, dbo.ColorSource.YearLastUsed) AS YearLastUsed
                FROM dbo.ColorSourcePosition INNER JOIN
                dbo.ColorSource ON dbo.ColorSourcePosition.ColorSourceId = dbo.ColorSource.ColorSourceId INNER JOIN
                dbo.Usage ON dbo.ColorSource.UsageId = dbo.Usage.UsageId INNER JOIN
                dbo.UsagePosition ON dbo.ColorSourcePosition.UsagePositionId = dbo.UsagePosition.UsagePositionId INNER JOIN
                dbo.lkuLookup ON dbo.Usage.lkuUsageClassTypeId = dbo.lkuLookup.LookupId
                WHERE (dbo.Usage.Sequence = 1) AND (dbo.ColorSource.ColorId = {0}) AND (dbo.ColorSourcePosition.ColorId = {0}) AND (dbo.lkuLookup.StandardDescription = N'model')
                ORDER BY Model, PartName", colorId)).ToString());
        }

        /// <summary>
        /// Like MXPModelPartName but limited to the 'Main' position, so it returns models and years
        /// without part names.
        /// </summary>
        public static void MXPModelYearDescription(string colorId)
        {
            colorId = ToSqlInteger(colorId);
            // DATEPART(yyyy, ...) reduces the first and last used dates to year numbers.
            Helper.SimpleQuery(new StringBuilder(string.Format(
            @"SELECT DISTINCT 
                dbo.Usage.Description AS Model, DATEPART(yyyy, dbo.ColorSource.YearFirstUsed) AS YearFirstUsed, DATEPART(yyyy, 
                dbo.ColorSource.YearLastUsed) AS YearLastUsed
                FROM dbo.ColorSourcePosition INNER JOIN
                dbo.ColorSource ON dbo.ColorSourcePosition.ColorSourceId = dbo.ColorSource.ColorSourceId INNER JOIN
                dbo.Usage ON dbo.ColorSource.UsageId = dbo.Usage.UsageId INNER JOIN
                dbo.lkuLookup ON dbo.Usage.lkuUsageClassTypeId = dbo.lkuLookup.LookupId INNER JOIN
                dbo.UsagePosition ON dbo.ColorSourcePosition.UsagePositionId = dbo.UsagePosition.UsagePositionId
                WHERE (dbo.ColorSourcePosition.ColorId = {0}) AND (dbo.Usage.Sequence = 1) AND (dbo.lkuLookup.StandardDescription = N'Model') AND 
                (dbo.UsagePosition.Description = N'Main')", colorId)).ToString());
        }

        /// <summary>
        /// Forwards an OEM search to UsageFinder.MXPOEM after one default is applied.
        /// </summary>
        public static void MXPOEM(string colorCode, string mixLogicCode, string make, string model, string yearFirstUsed, string yearLastUsed, string colorGroup, string colorDescription, string vehicleType, string partName, string colorMap, string colorType, string codeSystem, string manufacturerType, string colorId, string relatedColorId)
        {
            // Only when all three are null does the search default to the 'Main' part. An empty
            // string counts as supplied, so for example mixLogicCode "" leaves partName null.
            if (mixLogicCode == null && partName == null && colorCode == null)
            {
                partName = "Main";
            }
            UsageFinder uf = new UsageFinder();
            uf.MXPOEM(colorCode, mixLogicCode, make, model, yearFirstUsed, yearLastUsed, colorGroup, colorDescription, vehicleType, partName, colorMap, colorType, codeSystem, manufacturerType, colorId, relatedColorId);
        }

        /// <summary>
        /// Returns the additives of one base ratio, ordered by base ratio and combination number.
        /// </summary>
        public static void MXPProductAdditives(string baserationumber)
        {
            // Unlike MXPColorAdditives, which quotes the number as N'...', this parses it as an
            // integer and inserts it unquoted, so "0123" is compared as 123 and letters throw.
            baserationumber = ToSqlInteger(baserationumber);
            // Every product, category and lookup join is inner. The range, value and Message
            // tables are LEFT OUTER, so additives without a range or fixed value still appear with
            // nulls.
            Helper.SimpleQuery(new StringBuilder(string.Format(
                @"SELECT DISTINCT 
                TOP (100) PERCENT dbo.BaseRatioCombination.CombinationNumber, dbo.BaseRatio.BaseRatioNumber, 
                dbo.AdditiveRole.StandardDescription AS AdditveRole, dbo.ChemicalItem.Density, Product_2.ProductNumber, 
                Product_2.StandardDescription AS ProductDescription, dbo.BaseRatioAdditiveRange.RangeLow, dbo.BaseRatioAdditiveRange.RangeHigh, 
                dbo.BaseRatioAdditiveValue.Value AS AdditiveRatio, dbo.lkuLookup.StandardDescription AS ComputationRule, 
                lkuLookup_1.StandardDescription AS ProportionalMeasure, lkuLookup_2.StandardDescription AS QuantitativeMeasure, 
                dbo.ProductCategory.ProductCategoryNumber, dbo.ProductCategory.StandardDescription AS ProductCategoryDescription,
                dbo.[Message].StandardDescription, dbo.AdditiveRole.ToleranceOverPercent, dbo.AdditiveRole.ToleranceUnderPercent
                FROM dbo.AdditiveRole INNER JOIN
                dbo.BaseRatio_AdditiveRole ON dbo.AdditiveRole.AdditiveRoleId = dbo.BaseRatio_AdditiveRole.AdditiveRoleId INNER JOIN
                dbo.BaseRatio INNER JOIN
                dbo.BaseRatioCombination ON dbo.BaseRatio.BaseRatioId = dbo.BaseRatioCombination.BaseRatioId INNER JOIN
                dbo.BaseRatioCombinationRatio ON 
                dbo.BaseRatioCombination.BaseRatioCombinationId = dbo.BaseRatioCombinationRatio.BaseRatioCombinationId INNER JOIN
                dbo.Product ON dbo.BaseRatioCombinationRatio.ProductId = dbo.Product.ProductId INNER JOIN
                dbo.MarketingItemHierarchy ON dbo.Product.ProductId = dbo.MarketingItemHierarchy.ProductId ON 
                dbo.BaseRatio_AdditiveRole.BaseRatioId = dbo.BaseRatio.BaseRatioId INNER JOIN
                dbo.BaseRatioAdditiveRole_Product ON 
                dbo.BaseRatio_AdditiveRole.BaseRatioAdditiveRoleId = dbo.BaseRatioAdditiveRole_Product.BaseRatioAdditiveRoleId INNER JOIN
                dbo.Product AS Product_2 ON dbo.BaseRatioAdditiveRole_Product.ProductId = Product_2.ProductId INNER JOIN
                dbo.MarketingItemHierarchy AS MarketingItemHierarchy_2 ON Product_2.ProductId = MarketingItemHierarchy_2.ProductId INNER JOIN
                dbo.MarketingItem ON MarketingItemHierarchy_2.MarketingItemId = dbo.MarketingItem.MarketingItemId INNER JOIN
                dbo.ChemicalItem ON dbo.MarketingItem.ChemicalItemId = dbo.ChemicalItem.ChemicalItemId INNER JOIN
                dbo.ProductCategory ON MarketingItemHierarchy_2.ProductCategoryId = dbo.ProductCategory.ProductCategoryId INNER JOIN
                dbo.lkuLookup ON dbo.BaseRatio_AdditiveRole.lkuComputationRuleId = dbo.lkuLookup.LookupId INNER JOIN
                dbo.lkuLookup AS lkuLookup_1 ON dbo.BaseRatio_AdditiveRole.lkuProportionalMeasureId = lkuLookup_1.LookupId INNER JOIN
                dbo.lkuLookup AS lkuLookup_2 ON dbo.BaseRatio_AdditiveRole.lkuQuantitativeMeasureId = lkuLookup_2.LookupId LEFT OUTER JOIN
                dbo.BaseRatioAdditiveRangeRatio INNER JOIN
                dbo.BaseRatioAdditiveRange ON 
                dbo.BaseRatioAdditiveRangeRatio.BaseRatioAdditiveRangeId = dbo.BaseRatioAdditiveRange.BaseRatioAdditiveRangeId ON 
                dbo.BaseRatioAdditiveRole_Product.BaseRatioAdditiveRoleProductId = dbo.BaseRatioAdditiveRange.BaseRatioAdditiveRoleProductId LEFT OUTER JOIN
                dbo.BaseRatioAdditiveValue ON 
                dbo.BaseRatioAdditiveRole_Product.BaseRatioAdditiveRoleProductId = dbo.BaseRatioAdditiveValue.BaseRatioAdditiveRoleProductId Left Outer Join
                dbo.[Message] on BaseRatioAdditiveValue.MessageId = [Message].MessageId
                WHERE (dbo.BaseRatio.BaseRatioNumber = {0})
                ORDER BY dbo.BaseRatio.BaseRatioNumber, dbo.BaseRatioCombination.CombinationNumber", baserationumber)).ToString());
        }

        public static void MXPProductCategories()
        {
            // Lists every product category, ordered by description rather than by number.
            Helper.SimpleQuery(@"SELECT DISTINCT TOP (100) PERCENT ProductCategoryNumber, StandardDescription AS ProductCategoryDescription
                FROM dbo.ProductCategory
                ORDER BY ProductCategoryDescription");
        }

        /// <summary>
        /// Returns the position ratios, tolerances and message of one base ratio, ordered by
        /// position Sequence, then RatioHigh.
        /// </summary>
        public static void MXPProductRatios(string baseratioNumber)
        {
            // Parsed to an integer for unquoted insertion; non-numeric input throws before the
            // query is built.
            baseratioNumber = ToSqlInteger(baseratioNumber);
            Helper.SimpleQuery(new StringBuilder(string.Format(
                @"SELECT DISTINCT 
                TOP (100) PERCENT dbo.BaseRatioPosition.Sequence, dbo.Product.StandardDescription AS ProductDescription, dbo.Product.ProductNumber, 
                dbo.BaseRatioCombinationRatio.Ratio, dbo.ChemicalItem.Density, dbo.lkuLookup.StandardDescription AS ComputationRule, 
                lkuLookup_1.StandardDescription AS ProportionalMeasure, lkuLookup_2.StandardDescription AS QuantitativeMeasure, 
                dbo.BaseRatioPosition.ToleranceOverPercent, dbo.BaseRatioPosition.ToleranceUnderPercent, dbo.BaseRatioCombination.CombinationNumber, 
                dbo.ProductCategory.ProductCategoryNumber, dbo.ProductCategory.StandardDescription AS ProductCategoryDescription, 
                dbo.BaseRatio.BaseRatioNumber, dbo.BaseRatio.StandardDescription,                       
                dbo.[Message].StandardDescription as MessageText, dbo.BaseRatioCombinationRatio.RatioLow, dbo.BaseRatioCombinationRatio.RatioHigh
                FROM dbo.BaseRatio INNER JOIN
                dbo.BaseRatioCombination ON dbo.BaseRatio.BaseRatioId = dbo.BaseRatioCombination.BaseRatioId INNER JOIN
                dbo.BaseRatioCombinationRatio ON 
                dbo.BaseRatioCombination.BaseRatioCombinationId = dbo.BaseRatioCombinationRatio.BaseRatioCombinationId INNER JOIN
                dbo.Product ON dbo.BaseRatioCombinationRatio.ProductId = dbo.Product.ProductId INNER JOIN
                dbo.BaseRatioPosition ON dbo.BaseRatioCombinationRatio.BaseRatioPositionId = dbo.BaseRatioPosition.BaseRatioPositionId INNER JOIN
                dbo.MarketingItemHierarchy ON dbo.Product.ProductId = dbo.MarketingItemHierarchy.ProductId INNER JOIN
                dbo.MarketingItem ON dbo.MarketingItemHierarchy.MarketingItemId = dbo.MarketingItem.MarketingItemId INNER JOIN
                dbo.ChemicalItem ON dbo.MarketingItem.ChemicalItemId = dbo.ChemicalItem.ChemicalItemId INNER JOIN
                dbo.lkuLookup ON dbo.BaseRatioPosition.lkuComputationRuleId = dbo.lkuLookup.LookupId INNER JOIN
                dbo.lkuLookup AS lkuLookup_1 ON dbo.BaseRatioPosition.lkuProportionalMeasureId = lkuLookup_1.LookupId INNER JOIN
                dbo.lkuLookup AS lkuLookup_2 ON dbo.BaseRatioPosition.lkuQuantitativeMeasureId = lkuLookup_2.LookupId INNER JOIN
                dbo.ProductCategory ON dbo.MarketingItemHierarchy.ProductCategoryId = dbo.ProductCategory.ProductCategoryId  LEFT OUTER JOIN 
				dbo.[Message] on dbo.[Message].MessageId = dbo.BaseRatioCombination.MessageId
				WHERE (dbo.BaseRatio.BaseRatioNumber = {0}) order by dbo.BaseRatioPosition.Sequence, dbo.BaseRatioCombinationRatio.RatioHigh", baseratioNumber)).ToString());
        }

        /// <summary>
        /// Lists the base ratio numbers in which a given product number occupies position Sequence
        /// 1.
        /// </summary>
        public static void MXPBaseRatioNumbersForProduct(string productNumber)
        {
            // The chain of inner joins through marketing, chemical, lookup and category tables
            // means a base ratio is listed only when all those rows exist for the product.
            Helper.SimpleQuery(new StringBuilder(
                string.Format(@"SELECT DISTINCT TOP (100) PERCENT dbo.BaseRatio.BaseRatioNumber
                FROM dbo.BaseRatio INNER JOIN
                dbo.BaseRatioCombination ON dbo.BaseRatio.BaseRatioId = dbo.BaseRatioCombination.BaseRatioId INNER JOIN
                dbo.BaseRatioCombinationRatio ON dbo.BaseRatioCombination.BaseRatioCombinationId = dbo.BaseRatioCombinationRatio.BaseRatioCombinationId INNER JOIN
                dbo.Product ON dbo.BaseRatioCombinationRatio.ProductId = dbo.Product.ProductId INNER JOIN
                dbo.BaseRatioPosition ON dbo.BaseRatioCombinationRatio.BaseRatioPositionId = dbo.BaseRatioPosition.BaseRatioPositionId INNER JOIN
                dbo.MarketingItemHierarchy ON dbo.Product.ProductId = dbo.MarketingItemHierarchy.ProductId INNER JOIN
                dbo.MarketingItem ON dbo.MarketingItemHierarchy.MarketingItemId = dbo.MarketingItem.MarketingItemId INNER JOIN
                dbo.ChemicalItem ON dbo.MarketingItem.ChemicalItemId = dbo.ChemicalItem.ChemicalItemId INNER JOIN
                dbo.lkuLookup ON dbo.BaseRatioPosition.lkuComputationRuleId = dbo.lkuLookup.LookupId INNER JOIN
                dbo.lkuLookup AS lkuLookup_1 ON dbo.BaseRatioPosition.lkuProportionalMeasureId = lkuLookup_1.LookupId INNER JOIN
                dbo.lkuLookup AS lkuLookup_2 ON dbo.BaseRatioPosition.lkuQuantitativeMeasureId = lkuLookup_2.LookupId INNER JOIN
                dbo.ProductCategory ON dbo.MarketingItemHierarchy.ProductCategoryId = dbo.ProductCategory.ProductCategoryId LEFT OUTER JOIN
                dbo.Message ON dbo.Message.MessageId = dbo.BaseRatioCombination.MessageId
                WHERE (dbo.Product.ProductNumber = N'{0}') AND (dbo.BaseRatioPosition.Sequence = 1)", EscapeSqlLiteral(productNumber))).ToString());
        }

        /// <summary>
        /// Lists first-position products of every base ratio combination, with brand and category,
        /// paired with any products in later positions.
        /// </summary>
        public static void MXPProducts()
        {
            // Subquery A takes later-position products (Sequence > 1) with RatioHigh > 0 and is
            // LEFT JOINed by combination id. A first-position row repeats once per such product,
            // or shows nulls in the Combo columns when there is none.
            Helper.SimpleQuery(@"SELECT DISTINCT 
                TOP (100) PERCENT dbo.Brand.BrandNumber, dbo.Brand.StandardDescription AS BrandName, dbo.ProductCategory.ProductCategoryNumber, 
                dbo.ProductCategory.StandardDescription AS ProductCategoryDescription, dbo.Product.StandardDescription AS ProductDescription, 
                dbo.Product.ProductNumber, dbo.BaseRatio.StandardDescription as BaseRatioDescription, dbo.BaseRatio.BaseRatioNumber, A.ProductNumber as ComboProductNumber, 
                A.StandardDescription as ComboProductDescription, A.RatioLow, A.RatioHigh 
                FROM dbo.BaseRatio INNER JOIN
                dbo.BaseRatioCombination ON dbo.BaseRatio.BaseRatioId = dbo.BaseRatioCombination.BaseRatioId INNER JOIN
                dbo.BaseRatioCombinationRatio ON 
                dbo.BaseRatioCombination.BaseRatioCombinationId = dbo.BaseRatioCombinationRatio.BaseRatioCombinationId INNER JOIN
                dbo.Product ON dbo.BaseRatioCombinationRatio.ProductId = dbo.Product.ProductId INNER JOIN
                dbo.MarketingItemHierarchy ON dbo.Product.ProductId = dbo.MarketingItemHierarchy.ProductId INNER JOIN
                dbo.ProductCategory ON dbo.MarketingItemHierarchy.ProductCategoryId = dbo.ProductCategory.ProductCategoryId INNER JOIN
                dbo.Brand ON dbo.MarketingItemHierarchy.BrandId = dbo.Brand.BrandId INNER JOIN
                dbo.BaseRatioPosition ON dbo.BaseRatioCombinationRatio.BaseRatioPositionId = dbo.BaseRatioPosition.BaseRatioPositionId Left  JOIN
                (SELECT dbo.Product.ProductNumber, dbo.Product.StandardDescription, dbo.BaseRatioCombinationRatio.RatioLow, dbo.BaseRatioCombinationRatio.RatioHigh, 
                dbo.BaseRatioCombinationRatio.BaseRatioCombinationId
                FROM dbo.BaseRatioCombinationRatio INNER JOIN
                dbo.BaseRatioPosition ON dbo.BaseRatioCombinationRatio.BaseRatioPositionId = dbo.BaseRatioPosition.BaseRatioPositionId INNER JOIN
                dbo.Product ON dbo.BaseRatioCombinationRatio.ProductId = dbo.Product.ProductId
                WHERE (dbo.BaseRatioCombinationRatio.RatioHigh > 0 and dbo.BaseRatioPosition.Sequence > 1)) A on A.BaseRatioCombinationId = dbo.BaseRatioCombinationRatio.BaseRatioCombinationId 
                WHERE (dbo.BaseRatioPosition.Sequence = 1) 
                ORDER BY dbo.ProductCategory.ProductCategoryNumber");
        }

        /// <summary>
        /// Passes the standard collection criteria unchanged to UsageFinder.MXPStdCollection.
        /// </summary>
        public static void MXPStdCollection(string colorDescription, string otop, string standardCollection, string colorCode, string yearFirstUsed, string yearLastUsed, string colorMap, string colorGroup, string mixLogicCode)
        {
            UsageFinder uf = new UsageFinder();
            uf.MXPStdCollection(colorDescription, otop, standardCollection, colorCode, yearFirstUsed, yearLastUsed, colorMap, colorGroup, mixLogicCode);
        }

        /// <summary>
        /// Sends two result sets: stock item rows filtered by the arguments, then price rows
        /// filtered only by priceregion.
        /// </summary>
        public static void MXPStockItemsByProducts(string brand, string productcategory, string productfamilymembernumber, List<string> productnumbers, string priceregion, string marketingitemnumber)
        {
            // Runs before any text is built, so the thread culture is en-US with fixed separators
            // for the rest of the call.
            SetCulture();

            // Empty strings and an empty list are turned into null so that each filter below needs
            // only a null check.
            if ((brand != null) && (brand == "")) brand = null;
            if ((productfamilymembernumber != null) && (productfamilymembernumber == "")) productfamilymembernumber = null;
            if ((productcategory != null) && (productcategory == "")) productcategory = null;
            if ((priceregion != null) && (priceregion == "")) priceregion = null;
            if ((productnumbers != null) && (productnumbers.Count == 0)) productnumbers = null;
            if ((marketingitemnumber != null) && (marketingitemnumber == "")) marketingitemnumber = null;


            // MarketingItemDescription repeats Product.StandardDescription under a second name.
            StringBuilder s = new StringBuilder(@"SELECT  distinct   TOP (100) PERCENT dbo.Product.ProductId, dbo.Product.ProductNumber, dbo.Product.StandardDescription AS ProductDescription, 
                dbo.ProductFamilyMember.ProductFamilyMemberNumber, dbo.ProductFamilyMember.StandardDescription AS ProductFamilyMemberDescription, 
                dbo.ProductFamily.ProductFamilyNumber, dbo.ProductFamily.StandardDescription AS ProductFamilyDescription, dbo.Brand.BrandNumber, 
                dbo.Brand.StandardDescription AS BrandDescription, dbo.ProductCategory.ProductCategoryNumber, 
                dbo.ProductCategory.StandardDescription AS ProductCategoryDescription,  dbo.MarketingItem.MarketingItemNumber as MarketingItemNumber, 
                dbo.Product.StandardDescription AS MarketingItemDescription, dbo.MarketingItem.BarCode, dbo.MarketingItem.MSDSNumber, 
                dbo.MarketingItem.Size AS MarketingItemSize, dbo.MarketingItem.NetWeight, 
                MarketingItemUnitOfMeasure.StandardDescription AS MarketingItemUnitOfMeasure, 
                MarketingItemPriceUnitOfMeasure.StandardDescription AS PriceUnitOfMeasure, dbo.ChemicalItem.ChemicalItemNumber, 
                dbo.ChemicalItem.Density AS ChemicalDensity, dbo.ChemicalItem.VOCDry AS ChemicalVOCDry, dbo.ChemicalItem.VOCDryME AS ChemicalVOCDryME, 
                dbo.ChemicalItem.VOCTotal AS ChemicalVOCTotal, dbo.ChemicalItem.VOCTotalME AS ChemicalVOCTotalME, 
                dbo.ChemicalItem.WeightPercentWater AS ChemicalWeightPercentWater, 
                dbo.ChemicalItem.WeightPercentSolvent AS ChemicalWeightPercentSolvent ");

            // The nested joins end with an ON that ties ChemicalItem to MarketingItem, so every
            // join in this FROM is inner. An item appears only with both unit-of-measure lookups
            // and their lookup types.
            s.Append(@"FROM dbo.ChemicalItem INNER JOIN
                dbo.ProductFamilyMember INNER JOIN
                dbo.Product ON dbo.ProductFamilyMember.ProductFamilyMemberId = dbo.Product.ProductFamilyMemberId INNER JOIN
                dbo.ProductFamily ON dbo.ProductFamilyMember.ProductFamilyId = dbo.ProductFamily.ProductFamilyId INNER JOIN
                dbo.MarketingItemHierarchy ON dbo.Product.ProductId = dbo.MarketingItemHierarchy.ProductId INNER JOIN
                dbo.Brand ON dbo.MarketingItemHierarchy.BrandId = dbo.Brand.BrandId INNER JOIN
                dbo.ProductCategory ON dbo.MarketingItemHierarchy.ProductCategoryId = dbo.ProductCategory.ProductCategoryId INNER JOIN
                dbo.MarketingItem ON dbo.MarketingItemHierarchy.MarketingItemId = dbo.MarketingItem.MarketingItemId INNER JOIN
                dbo.lkuLookup AS MarketingItemUnitOfMeasure ON dbo.MarketingItem.lkuUnitOfMeasureId = MarketingItemUnitOfMeasure.LookupId INNER JOIN
                dbo.lkuLookupType AS MarketingItemUnitOfMeasureLookupType ON 
                MarketingItemUnitOfMeasure.LookupTypeId = MarketingItemUnitOfMeasureLookupType.LookupTypeId INNER JOIN
                dbo.lkuLookup AS MarketingItemPriceUnitOfMeasure ON 
                dbo.MarketingItem.lkuUnitOfMeasureId = MarketingItemPriceUnitOfMeasure.LookupId INNER JOIN
                dbo.lkuLookupType AS MarketingItemPriceUnitOfMeasureLookupType ON 
                MarketingItemPriceUnitOfMeasure.LookupTypeId = MarketingItemPriceUnitOfMeasureLookupType.LookupTypeId ON 
                dbo.ChemicalItem.ChemicalItemId = dbo.MarketingItem.ChemicalItemId ");
            // This fixed condition stands in for WHERE (1 = 1): each optional filter below begins
            // with "and".
            s.Append("WHERE (MarketingItemUnitOfMeasureLookupType.Description = 'Unit of Measure') ");

            if (brand != null)
            {
                // The value is escaped and wrapped in quotes across three Appends; for example,
                // brand "X" adds " and Brand.StandardDescription = 'X' ".
                s.Append(" and Brand.StandardDescription = '");
                s.Append(EscapeSqlLiteral(brand));
                s.Append("' ");
            }
            if (productfamilymembernumber != null)
            {
                // No trailing space is appended after this quote. The next fragment and the ORDER
                // BY all begin with a space, which keeps the words apart.
                s.Append(" and ProductFamilyMember.ProductFamilyMemberNumber = '");
                s.Append(EscapeSqlLiteral(productfamilymembernumber));
                s.Append("'");
            }
            if (productcategory != null)
            {
                s.Append(" and ProductCategory.StandardDescription = '");
                s.Append(EscapeSqlLiteral(productcategory));
                s.Append("'");
            }
            if (productnumbers != null)
            {
                // Each product number is escaped and quoted separately: ["A1", "B'2"] gives " and
                // Product.ProductNumber in ('A1','B''2') ".
                List<string> nos = new List<string>();
                foreach (string no in productnumbers)
                {
                    nos.Add(string.Format("'{0}'", EscapeSqlLiteral(no)));
                }
                s.Append(string.Format(" and Product.ProductNumber in ({0}) ", string.Join(",", nos.ToArray())));
            }
            if (marketingitemnumber != null)
            {
                s.Append(string.Format(" and  dbo.MarketingItem.MarketingItemNumber = '{0}' ", EscapeSqlLiteral(marketingitemnumber)));
            }

            // Appended last, after every optional filter; the column is unqualified and resolves
            // to ProductFamilyMember.
            s.Append(" order by ProductFamilyMemberNumber");

            // The first result set is sent before the price query is built, so the caller receives
            // the two sets in this order.
            Helper.SimpleQuery(s.ToString());

            // A fresh builder is used so none of the stock filters carry into the price query.
            s = new StringBuilder();
            // MarketingItem is LEFT OUTER joined to the price chain, but the WHERE on the currency
            // lookup type discards rows with no price, so only priced items appear. Brand is inner
            // joined but not filtered.
            s.Append(@"SELECT TOP (100) PERCENT  dbo.MarketingItem.MarketingItemNumber as MarketingItemNumber, dbo.MarketingItemPrice.EffectiveDate AS PriceEffectiveDate, 
                dbo.MarketingItemPrice.EndDate AS PriceEndDate, dbo.MarketingItemPrice.Rate AS PriceRate, 
                dbo.MarketingItemPrice.NumberUnits AS PriceNumberUnits, MarketingItemPriceCurrency.StandardDescription AS PriceCurrency, 
                PriceRegion.Description AS PriceRegion
                FROM dbo.MarketingItem LEFT OUTER JOIN
                dbo.lkuLookup AS MarketingItemPriceCurrency INNER JOIN
                dbo.MarketingItemPrice ON MarketingItemPriceCurrency.LookupId = dbo.MarketingItemPrice.lkuCurrencyId INNER JOIN
                dbo.lkuLookupType AS MarketingItemPriceCurrencyLookupType ON 
                MarketingItemPriceCurrency.LookupTypeId = MarketingItemPriceCurrencyLookupType.LookupTypeId INNER JOIN
                dbo.Region AS PriceRegion ON dbo.MarketingItemPrice.RegionId = PriceRegion.RegionId ON 
                dbo.MarketingItem.MarketingItemId = dbo.MarketingItemPrice.MarketingItemId INNER JOIN
				dbo.MarketingItemHierarchy ON MarketingItem.MarketingItemId = MarketingItemHierarchy.MarketingItemId INNER JOIN
				dbo.Brand ON MarketingItemHierarchy.BrandId = Brand.BrandId
                WHERE (MarketingItemPriceCurrencyLookupType.Description = 'Currency') ");
            // A null or empty priceregion (normalized above) leaves prices from all regions.
            if (priceregion != null)
            {
                s.Append(string.Format(" AND (PriceRegion.Description = '{0}')", EscapeSqlLiteral(priceregion)));
            }

            Helper.SimpleQuery(s.ToString());
        }

        /// <summary>
        /// Same two result sets as MXPStockItemsByProducts, with some differences. Product and
        /// marketing item numbers come as comma-separated strings, there is no price region filter,
        /// and the thread culture is not changed.
        /// </summary>
        public static void MXPStockItems(string brand, string productcategory, string productfamilynumber, string productnumber, string marketingitemnumber)
        {
            // Empty strings become null so each filter below is decided by one null check.
            if ((brand != null) && (brand == "")) brand = null;
            if ((productfamilynumber != null) && (productfamilynumber == "")) productfamilynumber = null;
            if ((productcategory != null) && (productcategory == "")) productcategory = null;
            if ((marketingitemnumber != null) && (marketingitemnumber == "")) marketingitemnumber = null;
            if ((productnumber != null) && (productnumber == "")) productnumber = null;

            StringBuilder s = new StringBuilder(@"SELECT distinct TOP (100) PERCENT dbo.Product.ProductId, dbo.Product.ProductNumber, dbo.Product.StandardDescription AS ProductDescription, 
                dbo.ProductFamilyMember.ProductFamilyMemberNumber, dbo.ProductFamilyMember.StandardDescription AS ProductFamilyMemberDescription, 
                dbo.ProductFamily.ProductFamilyNumber, dbo.ProductFamily.StandardDescription AS ProductFamilyDescription, dbo.Brand.BrandNumber, 
                dbo.Brand.StandardDescription AS BrandDescription, dbo.ProductCategory.ProductCategoryNumber, 
                dbo.ProductCategory.StandardDescription AS ProductCategoryDescription,  dbo.MarketingItem.MarketingItemNumber as MarketingItemNumber, 
                dbo.Product.StandardDescription AS MarketingItemDescription, dbo.MarketingItem.BarCode, dbo.MarketingItem.MSDSNumber, 
                dbo.MarketingItem.Size AS MarketingItemSize, dbo.MarketingItem.NetWeight, 
                MarketingItemUnitOfMeasure.StandardDescription AS MarketingItemUnitOfMeasure, 
                MarketingItemPriceUnitOfMeasure.StandardDescription AS PriceUnitOfMeasure, dbo.ChemicalItem.ChemicalItemNumber, 
                dbo.ChemicalItem.Density AS ChemicalDensity, dbo.ChemicalItem.VOCDry AS ChemicalVOCDry, dbo.ChemicalItem.VOCDryME AS ChemicalVOCDryME, 
                dbo.ChemicalItem.VOCTotal AS ChemicalVOCTotal, dbo.ChemicalItem.VOCTotalME AS ChemicalVOCTotalME, 
                dbo.ChemicalItem.WeightPercentWater AS ChemicalWeightPercentWater, 
                dbo.ChemicalItem.WeightPercentSolvent AS ChemicalWeightPercentSolvent ");

            s.Append(@"FROM dbo.ChemicalItem INNER JOIN
                dbo.ProductFamilyMember INNER JOIN
                dbo.Product ON dbo.ProductFamilyMember.ProductFamilyMemberId = dbo.Product.ProductFamilyMemberId INNER JOIN
                dbo.ProductFamily ON dbo.ProductFamilyMember.ProductFamilyId = dbo.ProductFamily.ProductFamilyId INNER JOIN
                dbo.MarketingItemHierarchy ON dbo.Product.ProductId = dbo.MarketingItemHierarchy.ProductId INNER JOIN
                dbo.Brand ON dbo.MarketingItemHierarchy.BrandId = dbo.Brand.BrandId INNER JOIN
                dbo.ProductCategory ON dbo.MarketingItemHierarchy.ProductCategoryId = dbo.ProductCategory.ProductCategoryId INNER JOIN
                dbo.MarketingItem ON dbo.MarketingItemHierarchy.MarketingItemId = dbo.MarketingItem.MarketingItemId INNER JOIN
                dbo.lkuLookup AS MarketingItemUnitOfMeasure ON dbo.MarketingItem.lkuUnitOfMeasureId = MarketingItemUnitOfMeasure.LookupId INNER JOIN
                dbo.lkuLookupType AS MarketingItemUnitOfMeasureLookupType ON 
                MarketingItemUnitOfMeasure.LookupTypeId = MarketingItemUnitOfMeasureLookupType.LookupTypeId INNER JOIN
                dbo.lkuLookup AS MarketingItemPriceUnitOfMeasure ON 
                dbo.MarketingItem.lkuUnitOfMeasureId = MarketingItemPriceUnitOfMeasure.LookupId INNER JOIN
                dbo.lkuLookupType AS MarketingItemPriceUnitOfMeasureLookupType ON 
                MarketingItemPriceUnitOfMeasure.LookupTypeId = MarketingItemPriceUnitOfMeasureLookupType.LookupTypeId ON 
                dbo.ChemicalItem.ChemicalItemId = dbo.MarketingItem.ChemicalItemId ");
            // The fixed condition lets every optional filter below begin with "and".
            s.Append("WHERE (MarketingItemUnitOfMeasureLookupType.Description = 'Unit of Measure') ");

            if (brand != null)
            {
                s.Append(" and Brand.StandardDescription = '");
                s.Append(EscapeSqlLiteral(brand));
                s.Append("' ");
            }
            if (productfamilynumber != null)
            {
                s.Append(" and ProductFamilyMember.ProductFamilyMemberNumber = '");
                s.Append(EscapeSqlLiteral(productfamilynumber));
                s.Append("'");
            }
            if (productcategory != null)
            {
                s.Append(" and ProductCategory.StandardDescription = '");
                s.Append(EscapeSqlLiteral(productcategory));
                s.Append("'");
            }
            if (marketingitemnumber != null)
            {
                // With more than one element, an IN list is built; "A,B" gives " and
                // dbo.MarketingItem.MarketingItemNumber in ('A','B')". Elements are not trimmed,
                // so "A, B" looks for ' B' with its space.
                string[] mins = marketingitemnumber.Split(new char[] { ',' });
                if (mins.Length > 1)
                {
                    s.Append(" and  dbo.MarketingItem.MarketingItemNumber in (");
                    for (int i = 0; i < mins.Length; i++)
                    {
                        // The comma goes before every element except the first, so the list never
                        // ends in a stray comma.
                        if (i > 0)
                        {
                            s.Append(",");
                        }
                        s.Append("'" + EscapeSqlLiteral(mins[i]) + "'");

                    }
                    s.Append(")");
                }
                else
                {
                    // A single value, with no comma, is compared with = instead.
                    s.Append(" and  dbo.MarketingItem.MarketingItemNumber = '");
                    s.Append(EscapeSqlLiteral(marketingitemnumber));
                    s.Append("'");
                }
            }
            if (productnumber != null)
            {
                // Each comma-separated product number is escaped and quoted in place, then joined
                // into one IN list: "P1,P2" gives " and dbo.Product.ProductNumber in ('P1','P2')
                // ".
                string[] productnumbers = productnumber.Split(new char[] { ',' });
                if (productnumbers.Length > 0)
                {
                    for (int i = 0; i < productnumbers.Length; i++)
                    {
                        productnumbers[i] = string.Format("'{0}'", EscapeSqlLiteral(productnumbers[i]));
                    }
                    s.Append(string.Format(" and dbo.Product.ProductNumber in ({0}) ", string.Join(",", productnumbers)));
                }

            }



            // The ordering is appended after all filters and before the query is sent.
            s.Append(" order by ProductFamilyMemberNumber");

            // The stock rows are sent first; the price rows below form the second result set.
            Helper.SimpleQuery(s.ToString());

            s = new StringBuilder();
            // Unlike MXPStockItemsByProducts, no filter is appended here, so prices for every item
            // and region with a 'Currency' lookup are returned.
            s.Append(@"SELECT TOP (100) PERCENT  dbo.MarketingItem.MarketingItemNumber as MarketingItemNumber, dbo.MarketingItemPrice.EffectiveDate AS PriceEffectiveDate, 
                dbo.MarketingItemPrice.EndDate AS PriceEndDate, dbo.MarketingItemPrice.Rate AS PriceRate, 
                dbo.MarketingItemPrice.NumberUnits AS PriceNumberUnits, MarketingItemPriceCurrency.StandardDescription AS PriceCurrency, 
                PriceRegion.Description AS PriceRegion
                FROM dbo.MarketingItem LEFT OUTER JOIN
                dbo.lkuLookup AS MarketingItemPriceCurrency INNER JOIN
                dbo.MarketingItemPrice ON MarketingItemPriceCurrency.LookupId = dbo.MarketingItemPrice.lkuCurrencyId INNER JOIN
                dbo.lkuLookupType AS MarketingItemPriceCurrencyLookupType ON 
                MarketingItemPriceCurrency.LookupTypeId = MarketingItemPriceCurrencyLookupType.LookupTypeId INNER JOIN
                dbo.Region AS PriceRegion ON dbo.MarketingItemPrice.RegionId = PriceRegion.RegionId ON 
                dbo.MarketingItem.MarketingItemId = dbo.MarketingItemPrice.MarketingItemId INNER JOIN
                dbo.MarketingItemHierarchy ON MarketingItem.MarketingItemId = MarketingItemHierarchy.MarketingItemId INNER JOIN
                dbo.Brand ON MarketingItemHierarchy.BrandId = Brand.BrandId
                WHERE (MarketingItemPriceCurrencyLookupType.Description = 'Currency') ");

            Helper.SimpleQuery(s.ToString());
        }

        /// <summary>
        /// Answers with a single row containing one Bit column named Exists, which is true when
        /// Helper.TableExists reports the table.
        /// </summary>
        public static void MXPTableExists(string tableName)
        {
            // The same record serves both as the result metadata for SendResultsStart and as the
            // single row sent.
            SqlDataRecord r = new SqlDataRecord(new SqlMetaData("Exists", SqlDbType.Bit));
            // Starts as false, so a missing table still yields a row rather than no result.
            r.SetSqlBoolean(0, SqlBoolean.False);

            if (Helper.TableExists(tableName))
            {
                r.SetSqlBoolean(0, SqlBoolean.True);
            }

            // Start, row and end are sent in this order, producing exactly one result set with one
            // row.
            SqlContext.Pipe.SendResultsStart(r);
            SqlContext.Pipe.SendResultsRow(r);
            SqlContext.Pipe.SendResultsEnd();
        }

        /// <summary>
        /// Returns translation rows, for one language or for all. If the Translations table is
        /// missing, no result set is sent.
        /// </summary>
        public static void MXPTranslation(string languagename)
        {
            if (Helper.TableExists("Translations"))
            {
                // A null language returns every translation. An empty string is treated as a
                // language name and so matches only rows whose Language is ''.
                if (languagename != null)
                {
                    Helper.SimpleQuery(string.Format("Select * from Translations where Language = N'{0}'", EscapeSqlLiteral(languagename)));
                }
                else
                {
                    Helper.SimpleQuery("Select * from Translations");
                }
            }
        }

        /// <summary>
        /// Lists the distinct languages in Translations in order; nothing is sent when the table is
        /// absent.
        /// </summary>
        public static void MXPUILanguage()
        {
            if (Helper.TableExists("Translations"))
            {
                Helper.SimpleQuery("SELECT DISTINCT TOP (100) PERCENT Language FROM  dbo.Translations ORDER BY Language");
            }
        }

        /// <summary>
        /// Returns the number of variants for each standard color id in the list. Ids with no
        /// variants produce no row.
        /// </summary>
        public static void MXPVariantCount(string standardColorIds)
        {
            // There is no null or empty guard before this call, unlike the documentation methods:
            // null fails inside the split and "" throws FormatException, so no query is built. "5,
            // 8" becomes "5,8".
            standardColorIds = ToSqlIntegerList(standardColorIds);
            Helper.SimpleQuery(
                new StringBuilder(string.Format(@"select count(*) as VariantCount, ColorVariant.StandardColorId
                    from ColorVariant	
                    where ColorVariant.StandardColorId in ({0}) group by ColorVariant.StandardColorId", standardColorIds)).ToString());
        }

        /// <summary>
        /// Returns the variants of one standard color. It reads the rows itself and re-sends them
        /// with every column as text and RGBValue packed into a single integer.
        /// </summary>
        public static void MXPVariants(string standardColorId)
        {
            // Parsed to canonical digits before formatting, so malformed ids throw before the
            // connection opens.
            standardColorId = ToSqlInteger(standardColorId);
            StringBuilder s = new StringBuilder(string.Format(@"SELECT DISTINCT 
                        Color.ColorCode AS MixLogicCode, ColorVariant.StandardColorId, ColorVariant.ColorId AS VariantColorId, 
                        lkuLookup.StandardDescription AS VariantDescription, Color.RGBValue, Color.ColorRole
                        FROM lkuLookup INNER JOIN
                        ColorVariant ON lkuLookup.LookupId = ColorVariant.lkuVariantTypeId INNER JOIN
                        Color ON ColorVariant.ColorId = Color.ColorId
                        WHERE (ColorVariant.StandardColorId = {0})", standardColorId));
            // Opens its own connection from Globals.ConnectionString rather than going through
            // Helper, because each row has to be rewritten before it is sent.
            using (SqlConnection cn = new SqlConnection(Globals.ConnectionString))
            {
                cn.Open();

                using (SqlCommand cm = new SqlCommand())
                {
                    cm.Connection = cn;
                    cm.CommandText = s.ToString();
                    IDataReader dr = cm.ExecuteReader();

                    // GetOrdinal falls back to a case-insensitive match, so "rgbvalue" finds the
                    // RGBValue column of the SELECT.
                    int rgbvalueOrdinal = dr.GetOrdinal("rgbvalue");
                    // Output metadata is built once from the reader's column names, with every
                    // column typed as NVarChar(255), so numeric and bit columns reach the caller
                    // as strings.
                    List<SqlMetaData> colNames = new List<SqlMetaData>();
                    for (int i = 0; i < dr.FieldCount; i++)
                    {
                        colNames.Add(new SqlMetaData(dr.GetName(i), SqlDbType.NVarChar, 255));
                    }
                    int rowsReturned = 0;
                    while (dr.Read())
                    {
                        // A new record is created per row from the same metadata array. The first
                        // one also supplies the result set's shape to SendResultsStart.
                        SqlDataRecord rec = new SqlDataRecord(colNames.ToArray());
                        for (int i = 0; i < dr.FieldCount; i++)
                        {
                            if (i == rgbvalueOrdinal)
                            {
                                // The color column defaults to "" and stays that way unless the
                                // stored text splits into exactly three parts that all convert.
                                rec.SetValue(i, "");
                                string[] parts = dr[i].ToString().Split(new char[] { ',' });
                                // Only text with exactly two commas is packed; any other count,
                                // such as a null value or a single number, leaves the empty
                                // default.
                                if (parts.Length == 3)
                                {
                                    for (int j = 0; j < parts.Length; j++)
                                    {
                                        parts[j] = parts[j].Trim();

                                        try
                                        {
                                            double R = Convert.ToDouble(parts[0]);
                                            double G = Convert.ToDouble(parts[1]);
                                            double B = Convert.ToDouble(parts[2]);

                                            // Each component is truncated to int and shifted one
                                            // byte left of the next. For "12, 34, 56", the value
                                            // is 12*65536 + 34*256 + 56 = 795192. Nothing limits a
                                            // component to 0–255, so a larger value spills into
                                            // the bits of the byte above.
                                            int color = (int)R;
                                            color = (color << 8) + (int)G;
                                            color = (color << 8) + (int)B;
                                            rec.SetValue(i, color.ToString());
                                        }
                                        catch
                                        {
                                        }
                                    }
                                }

                            }
                            else
                            {
                                // Every other column is sent as its ToString text; a database null
                                // becomes "", because DBNull converts to an empty string.
                                rec.SetValue(i, dr[i].ToString());
                            }
                            
                        }
                        // The result set starts on the first row read. A query with no rows sends
                        // no result set at all, not an empty one.
                        if (rowsReturned == 0)
                        {
                            SqlContext.Pipe.SendResultsStart(rec);
                        }
                        rowsReturned++;
                        SqlContext.Pipe.SendResultsRow(rec);
                    }
                    // SendResultsEnd is called only when SendResultsStart was, which keeps the
                    // pipe calls paired.
                    if (rowsReturned > 0)
                    {
                        SqlContext.Pipe.SendResultsEnd();
                    }
                }
            }

        }

        /// <summary>
        /// Returns the key and IsActive flag for a software license key. Any exception is caught
        /// and dropped, so a failure gives the caller no result set and no error.
        /// </summary>
        public static void MXPVerifyAccount(string softwarelicensekey)
        {
            try
            {

                // An unknown key matches no CustomerSecurity row and yields an empty result rather
                // than an error.
                Helper.SimpleQuery(string.Format(@"SELECT dbo.CustomerSecurity.SoftwareLicenseKey, dbo.CustomerSecurity.IsActive
                            FROM dbo.Customer INNER JOIN
                            dbo.CustomerSecurity ON dbo.Customer.CustomerId = dbo.CustomerSecurity.CustomerId
                            WHERE (dbo.CustomerSecurity.SoftwareLicenseKey = N'{0}')", EscapeSqlLiteral(softwarelicensekey)));

            }
            catch (Exception)
            {
            }
        }
    }
}
