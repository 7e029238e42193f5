/*
 * Loads stock items, languages, translation tables, colour variant codes and old-to-new product
 * and toner numbers from the database into the object model's lists and maps. The stock-item
 * loaders install a fresh SqlContext.Pipe, run a stored procedure, and take the reader back from
 * Pipe.Close(). They then read two result sets: item rows first, then price rows matched to items
 * by marketing item number. GetStockItems(brand, category, marketingitemnumber) fills the
 * lstALL_MARKET_ITEMS field once and filters that cached list on every later call. The other
 * readers go through ExecuteStoredProcedure, or open their own connection for the variant query.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using ColorDB;
using PaintObject;
using Translation;
 
namespace MixLogicData
{
    public partial class ColorData
    {
        /// <summary>
        /// Builds stock items for one price region: each item row becomes a StockItem at price 0,
        /// and the price rows then set prices, cloning an item when it already holds a price.
        /// </summary>
        public StockItemList GetStockItems(string brandname, string productcategory, string productfamilymembernumber,
            string productnumber, string priceregion, string marketingitemnumber)
        {
            StockItemList lst = ObjectMap.ActiveMap.ListStockItem;
            // The pipe must be set before the procedure call, because the reader is taken from
            // this pipe's Close() afterwards.
            SqlContext.Pipe = new SqlContext.SqlPipe();
            // priceregion is not sent to the procedure; it is only stamped onto items when prices
            // are applied below.
            StoredProcedures.MXPStockItems(brandname, productcategory, productfamilymembernumber, productnumber, marketingitemnumber);

            System.Data.IDataReader reader = SqlContext.Pipe.Close();
            while (reader.Read())
            {
                // Columns are read by ordinal, so this mapping depends on the column order of the
                // procedure's first result set; a NULL becomes an empty string.
                string ProductId = (reader.IsDBNull(1)) ? string.Empty : reader[1].ToString();                
                string BarCode = (reader.IsDBNull(13)) ? string.Empty : reader[13].ToString();
                string Description = (reader.IsDBNull(12)) ? string.Empty : reader[12].ToString();
                string Name = (reader.IsDBNull(2)) ? string.Empty : reader[2].ToString();
                string ProductFamilyNumber = (reader.IsDBNull(3)) ? string.Empty : reader[3].ToString();
                string ProductFamilyDescription = (reader.IsDBNull(4)) ? string.Empty : reader[4].ToString();
                string BrandNumber = (reader.IsDBNull(7)) ? string.Empty : reader[7].ToString();                
                string BrandDescription = (reader.IsDBNull(8)) ? string.Empty : reader[8].ToString();
                string ProductCategoryNumber = (reader.IsDBNull(9)) ? string.Empty : reader[9].ToString();
                string ProductCategoryDescription = (reader.IsDBNull(10)) ? string.Empty : reader[10].ToString();
                string MarketingItemNumber = (reader.IsDBNull(11)) ? string.Empty : reader[11].ToString();
                string MSDSNumber = (reader.IsDBNull(14)) ? string.Empty : reader[14].ToString();
                
                string NetWeight = (reader.IsDBNull(16)) ? string.Empty : reader[16].ToString();
                string Size = (reader.IsDBNull(15)) ? string.Empty : reader[15].ToString();
                string UnitOfMeasure = (reader.IsDBNull(18)) ? string.Empty : reader[18].ToString();
                string VOCTotal = (reader.IsDBNull(21)) ? string.Empty : reader[21].ToString();
                string VOCTotalMinusExempt = (reader.IsDBNull(22)) ? string.Empty : reader[22].ToString();
                string VOCDry = (reader.IsDBNull(23)) ? string.Empty : reader[23].ToString();
                string VOCDryMinusExempt = (reader.IsDBNull(24)) ? string.Empty : reader[24].ToString();

                // Every item starts at a list cost and price of 0; real prices come only from the
                // second result set.
                string ListCost = "0.00";

                StockItem si = ObjectMap.ActiveMap.StockItem;

                si.BarCode = BarCode;
                si.Description = Description;
                si.ListCost = 0;
                double res;
                double.TryParse(ListCost, out res);
                si.ListCost = res;
                si.ListPrice = res;
                si.MarketingItemNumber = MarketingItemNumber;
                si.MSDSNumber = MSDSNumber;
                si.Name = Name;
                double wght;
                // The weight is parsed and turned back into text, so "1.50" is stored as "1.5" and
                // text that doesn't parse is stored as "0".
                double.TryParse(NetWeight, out wght);
                si.NetWeight = Convert.ToString(wght);
                si.OwnPrice = 0;
                si.OwnCost = 0;
                si.ProductFamilyDescription = ProductFamilyDescription;
                si.ProductFamilyNumber = ProductFamilyNumber;
                si.ProductCategoryNumber = ProductCategoryNumber;
                si.ProductCategoryDescription = ProductCategoryDescription;
                double sz;
                // Size gets the same round trip as NetWeight: unparsable text becomes "0".
                double.TryParse(Size, out sz);
                si.Size = Convert.ToString(sz);
                si.UnitOfMeasure = UnitOfMeasure;
                si.IsSelected = false;
                si.ProductId = ProductId;
                si.BrandDescription = BrandDescription;
                si.BrandNumber = BrandNumber;

                // One variable is reused for all four VOC values; TryParse sets it to 0 when a
                // column is empty or not numeric.
                double vocr;
                double.TryParse(VOCTotal, out vocr);
                si.VOCDry = vocr;
                double.TryParse(VOCTotalMinusExempt, out vocr);
                si.VOCDryMinusExempt = vocr;
                double.TryParse(VOCDry, out vocr);
                si.VOCTotal = vocr;
                double.TryParse(VOCDryMinusExempt, out vocr);
                si.VOCTotalMinusExempt = vocr;

                lst.Add(si);
            }

            // The second result set holds prices: marketing item number in column 0 and list price
            // in column 3.
            if (reader.NextResult())
            {
                // The price loop iterates this snapshot of the items loaded so far, so clones
                // added to lst inside the loop are never scanned or matched again.
                StockItem[] loadedItems = lst.ToArray();
                while (reader.Read())
                {
                    string marketingItemNumber = (reader.IsDBNull(0)) ? string.Empty : reader[0].ToString();               
                    string ListPrice = (reader.IsDBNull(3)) ? string.Empty : reader[3].ToString();


                    foreach (StockItem item in loadedItems)
                    {
                        if (item.MarketingItemNumber == marketingItemNumber)
                        {

                            // The first price row for an item sets its price and region in place.
                            // A later row for the same marketing item number finds the region
                            // already set and adds a clone instead. For example, rows priced 10
                            // and 12 leave the item at 10 and add a clone at 12.
                            if (item.PriceRegion == string.Empty)
                            {
                                double converted;
                                double.TryParse(ListPrice, out converted);
                                item.ListCost = converted;
                                item.ListPrice = converted;
                                item.PriceRegion = priceregion;
                            }
                            else
                            {
                                // The clone copies the matched item and then takes this row's
                                // price and the requested region.
                                StockItem st = ObjectMap.ActiveMap.StockItem;
                                st.CloneFromObject(item);
                                double converted;
                                double.TryParse(ListPrice, out converted);
                                st.ListCost = converted;
                                st.ListPrice = converted;
                                st.PriceRegion = priceregion;
                                lst.Add(st);
                            }
                        }
                    }
                }
            }

            // The reader is closed only on the normal path; an exception while reading skips this
            // call.
            reader.Close();

            return lst;
        }

        /// <summary>
        /// Delegates to GetStockItemsByProducts with the same arguments.
        /// </summary>
        public StockItemList GetStockItems(string brandname, string productfamilymembernumber, List<string> productnumbers)
        {
            StockItemList lst = GetStockItemsByProducts(brandname, productfamilymembernumber, productnumbers); 

            return lst;
        }

        /// <summary>
        /// Same as the three-argument overload with no marketing item number filter.
        /// </summary>
        public StockItemList GetStockItems(string brandname, string productcategory)
        {
            StockItemList lst = GetStockItems(brandname, productcategory, string.Empty);

            return lst;
        }

        /// <summary>
        /// Loads every stock item once into lstALL_MARKET_ITEMS and answers this and later calls by
        /// filtering that cache. Brand and category match the item's BrandDescription and
        /// ProductCategoryDescription, and the marketing item number is matched as described below.
        /// </summary>
        public StockItemList GetStockItems(string brandname, string productcategory, string marketingitemnumber)
        {
            // The database is queried only while the cache is null; after that, changes in the
            // database are not seen through this method.
            if (lstALL_MARKET_ITEMS == null)
            {
                StockItemList lst = ObjectMap.ActiveMap.ListStockItem;
                SqlContext.Pipe = new SqlContext.SqlPipe();
                // All filters are empty so that the cache holds the whole catalogue.
                StoredProcedures.MXPStockItems(string.Empty, string.Empty, string.Empty, string.Empty, string.Empty);

                System.Data.IDataReader reader = SqlContext.Pipe.Close();
                while (reader.Read())
                {
                    string ProductId = (reader.IsDBNull(1)) ? string.Empty : reader[1].ToString();
                    string BarCode = (reader.IsDBNull(13)) ? string.Empty : reader[13].ToString();
                    string Description = (reader.IsDBNull(12)) ? string.Empty : reader[12].ToString();
                    string Name = (reader.IsDBNull(2)) ? string.Empty : reader[2].ToString();
                    string ProductFamilyNumber = (reader.IsDBNull(3)) ? string.Empty : reader[3].ToString();
                    string ProductFamilyDescription = (reader.IsDBNull(4)) ? string.Empty : reader[4].ToString();
                    string BrandNumber = (reader.IsDBNull(7)) ? string.Empty : reader[7].ToString();
                    string BrandDescription = (reader.IsDBNull(8)) ? string.Empty : reader[8].ToString();
                    string ProductCategoryNumber = (reader.IsDBNull(9)) ? string.Empty : reader[9].ToString();
                    string ProductCategoryDescription = (reader.IsDBNull(10)) ? string.Empty : reader[10].ToString();
                    string MarketingItemNumber = (reader.IsDBNull(11)) ? string.Empty : reader[11].ToString();
                    string MSDSNumber = (reader.IsDBNull(14)) ? string.Empty : reader[14].ToString();

                    string NetWeight = (reader.IsDBNull(16)) ? string.Empty : reader[16].ToString();
                    string Size = (reader.IsDBNull(15)) ? string.Empty : reader[15].ToString();
                    string UnitOfMeasure = (reader.IsDBNull(18)) ? string.Empty : reader[18].ToString();
                    string VOCTotal = (reader.IsDBNull(21)) ? string.Empty : reader[21].ToString();
                    string VOCTotalMinusExempt = (reader.IsDBNull(22)) ? string.Empty : reader[22].ToString();
                    string VOCDry = (reader.IsDBNull(23)) ? string.Empty : reader[23].ToString();
                    string VOCDryMinusExempt = (reader.IsDBNull(24)) ? string.Empty : reader[24].ToString();

                    string ListCost = "0.00";

                    StockItem si = ObjectMap.ActiveMap.StockItem;

                    si.BarCode = BarCode;
                    si.Description = Description;
                    si.ListCost = 0;
                    double res;
                    double.TryParse(ListCost, out res);
                    si.ListCost = res;
                    si.ListPrice = res;
                    si.MarketingItemNumber = MarketingItemNumber;
                    si.MSDSNumber = MSDSNumber;
                    si.Name = Name;
                    // Unlike the price-region overload, NetWeight and Size are stored as the raw
                    // column text here.
                    si.NetWeight = NetWeight;
                    si.OwnCost = 0;
                    si.OwnPrice = 0;
                    si.ProductFamilyDescription = ProductFamilyDescription;
                    si.ProductFamilyNumber = ProductFamilyNumber;
                    si.ProductCategoryNumber = ProductCategoryNumber;
                    si.ProductCategoryDescription = ProductCategoryDescription;
                    si.Size = Size;
                    si.UnitOfMeasure = UnitOfMeasure;
                    si.IsSelected = false;
                    si.ProductId = ProductId;
                    si.BrandDescription = BrandDescription;
                    si.BrandNumber = BrandNumber;

                    double idChanged;
                    double.TryParse(VOCTotal, out idChanged);
                    si.VOCDry = idChanged;
                    double.TryParse(VOCTotalMinusExempt, out idChanged);
                    si.VOCDryMinusExempt = idChanged;
                    double.TryParse(VOCDry, out idChanged);
                    si.VOCTotal = idChanged;
                    double.TryParse(VOCDryMinusExempt, out idChanged);
                    si.VOCTotalMinusExempt = idChanged;

                    lst.Add(si);
                }

                if (reader.NextResult())
                {
                    while (reader.Read())
                    {
                        string marketingItemNumber = (reader.IsDBNull(0)) ? string.Empty : reader[0].ToString();                       
                        string ListPrice = (reader.IsDBNull(3)) ? string.Empty : reader[3].ToString();
                                                 

                        // Every item with a matching marketing item number takes the row's price,
                        // and a later row for the same number overwrites an earlier one.
                        foreach (StockItem item in lst)
                        {
                            if (item.MarketingItemNumber == marketingItemNumber)
                            {                                
                                double converted;
                                double.TryParse(ListPrice, out converted);
                                item.ListCost = converted;
                                item.ListPrice = converted;
                            }
                        }
                    }
                }

                reader.Close();

                // The list is cached only after both result sets are read and the reader is
                // closed.
                lstALL_MARKET_ITEMS = lst;
            }


            // With no filters the cached list object itself is returned, so a caller who changes
            // it changes the cache.
            if (brandname == string.Empty && productcategory == string.Empty && marketingitemnumber == string.Empty)
            {
                return lstALL_MARKET_ITEMS;
            }
            else
            {
                StockItemList lstReturn = ObjectMap.ActiveMap.ListStockItem;

                foreach (StockItem si in lstALL_MARKET_ITEMS)
                {
                    // An empty brand or category filter matches everything; otherwise the
                    // comparison ignores case.
                    if (brandname == string.Empty || string.Compare(brandname, si.BrandDescription, true) == 0)
                    {
                        if (productcategory == string.Empty || string.Compare(productcategory, si.ProductCategoryDescription, true) == 0)
                        {
                            if (marketingitemnumber != string.Empty)
                            {
                                // The substring test is case-sensitive. Only the part after the
                                // last ':' is then compared, ignoring case. For example, item
                                // "X:12" with filter "12" gives IndexOf 2 and last part "12", so
                                // the item is added.
                                if (si.MarketingItemNumber.IndexOf(marketingitemnumber) >= 0)
                                {
                                    string[] parts = si.MarketingItemNumber.Split(':');
                                    if (string.Compare(parts[parts.Length - 1], marketingitemnumber, true) == 0)
                                    {
                                        lstReturn.Add(si);
                                    }
                                }
                            }
                            else
                            {
                                lstReturn.Add(si);
                            }




                            // This second test catches a filter equal to the whole number,
                            // ignoring case. For example, filter "X:12" fails the last-part test
                            // above because the last part is "12", but it matches here. The
                            // Contains check keeps items already added from appearing twice,
                            // including every item added under an empty filter.
                            if ((marketingitemnumber == string.Empty || string.Compare(marketingitemnumber, si.MarketingItemNumber, true) == 0) && !lstReturn.Contains(si))
                            {
                                lstReturn.Add(si);
                            }
                        }
                    }
                }


                return lstReturn;
            }
        }

        /// <summary>
        /// Loads stock items for one brand, one product family member number and a list of product
        /// numbers, applies prices from the second result set, and keeps only the rows whose
        /// BrandDescription matches the brand.
        /// </summary>
        public StockItemList GetStockItemsByProducts(string brandname, string productfamilymembernumber, List<string> productnumbers)
        {
            StockItemList lst = ObjectMap.ActiveMap.ListStockItem;
            SqlContext.Pipe = new SqlContext.SqlPipe();
            // The brand is sent to the procedure and also used as a filter after reading; the
            // other parameters are sent as empty strings.
            StoredProcedures.MXPStockItemsByProducts(brandname, string.Empty, productfamilymembernumber, productnumbers, string.Empty, string.Empty);

            System.Data.IDataReader reader = SqlContext.Pipe.Close();
            while (reader.Read())
            {
                string ProductId = (reader.IsDBNull(1)) ? string.Empty : reader[1].ToString();                
                string BarCode = (reader.IsDBNull(13)) ? string.Empty : reader[13].ToString();
                string Description = (reader.IsDBNull(12)) ? string.Empty : reader[12].ToString();
                string Name = (reader.IsDBNull(2)) ? string.Empty : reader[2].ToString();
                string ProductFamilyNumber = (reader.IsDBNull(3)) ? string.Empty : reader[3].ToString();
                string ProductFamilyDescription = (reader.IsDBNull(4)) ? string.Empty : reader[4].ToString();
                string BrandNumber = (reader.IsDBNull(7)) ? string.Empty : reader[7].ToString();                
                string BrandDescription = (reader.IsDBNull(8)) ? string.Empty : reader[8].ToString();
                string ProductCategoryNumber = (reader.IsDBNull(9)) ? string.Empty : reader[9].ToString();
                string ProductCategoryDescription = (reader.IsDBNull(10)) ? string.Empty : reader[10].ToString();
                string MarketingItemNumber = (reader.IsDBNull(11)) ? string.Empty : reader[11].ToString();
                string MSDSNumber = (reader.IsDBNull(14)) ? string.Empty : reader[14].ToString();
                
                string NetWeight = (reader.IsDBNull(16)) ? string.Empty : reader[16].ToString();
                string Size = (reader.IsDBNull(15)) ? string.Empty : reader[15].ToString();
                string UnitOfMeasure = (reader.IsDBNull(18)) ? string.Empty : reader[18].ToString();
                string VOCTotal = (reader.IsDBNull(21)) ? string.Empty : reader[21].ToString();
                string VOCTotalMinusExempt = (reader.IsDBNull(22)) ? string.Empty : reader[22].ToString();
                string VOCDry = (reader.IsDBNull(23)) ? string.Empty : reader[23].ToString();
                string VOCDryMinusExempt = (reader.IsDBNull(24)) ? string.Empty : reader[24].ToString();

                string ListCost = "0.00";

                StockItem si = ObjectMap.ActiveMap.StockItem;

                si.BarCode = BarCode;
                si.Description = Description;
                si.ListCost = 0;
                double res;
                double.TryParse(ListCost, out res);
                si.ListCost = res;
                si.ListPrice = res;
                si.MarketingItemNumber = MarketingItemNumber;
                si.MSDSNumber = MSDSNumber;
                si.Name = Name;
                si.NetWeight = NetWeight;
                si.OwnCost = 0;
                si.OwnPrice = 0;
                si.ProductFamilyDescription = ProductFamilyDescription;
                si.ProductFamilyNumber = ProductFamilyNumber;
                si.ProductCategoryNumber = ProductCategoryNumber;
                si.ProductCategoryDescription = ProductCategoryDescription;
                si.Size = Size;
                si.UnitOfMeasure = UnitOfMeasure;
                si.IsSelected = false;
                si.ProductId = ProductId;
                si.BrandDescription = BrandDescription;
                si.BrandNumber = BrandNumber;

                double vocr;
                double.TryParse(VOCTotal, out vocr);
                si.VOCDry = vocr;
                double.TryParse(VOCTotalMinusExempt, out vocr);
                si.VOCDryMinusExempt = vocr;
                double.TryParse(VOCDry, out vocr);
                si.VOCTotal = vocr;
                double.TryParse(VOCDryMinusExempt, out vocr);
                si.VOCTotalMinusExempt = vocr;

                lst.Add(si);
            }

            if (reader.NextResult())
            {
                while (reader.Read())
                {
                    string marketingItemNumber = (reader.IsDBNull(0)) ? string.Empty : reader[0].ToString();                 
                    string ListPrice = (reader.IsDBNull(3)) ? string.Empty : reader[3].ToString();


                    // Prices are applied to every item with a matching marketing item number, with
                    // no cloning; the last matching price row wins.
                    foreach (StockItem item in lst)
                    {
                        if (item.MarketingItemNumber == marketingItemNumber)
                        {
                            double converted;
                            double.TryParse(ListPrice, out converted);
                            item.ListCost = converted;
                            item.ListPrice = converted;                           
                        }
                    }
                }
            }

            reader.Close();

            // The brand comparison ignores case, and an empty brand keeps every row.
            StockItemList lstReturn = ObjectMap.ActiveMap.ListStockItem;
            foreach (StockItem si in lst)
            {
                if (brandname == string.Empty || string.Compare(brandname, si.BrandDescription, true) == 0)
                {
                    lstReturn.Add(si);
                }
            }

            return lstReturn;
        }

        /// <summary>
        /// Reads the language list by column name; the description serves as the name, the ISO
        /// description and the GUID alike.
        /// </summary>
        public UniversalObject.LanguageList Languages()
        {
            IDataReader reader = ExecuteStoredProcedure("MXPLanguage");
            UniversalObject.LanguageList lstLanguage = UniversalObject.ObjectMap.ActiveMap.ListLanguage;
            while (reader.Read())
            {
                UniversalObject.Language lang = UniversalObject.ObjectMap.ActiveMap.Language;            
                    
                // Both values are trimmed; a NULL column gives an empty string because
                // DBNull.ToString() returns "".
                lang.Name = reader["LanguageDescription"].ToString().Trim();
                lang.ISO639Code = reader["LanguageId"].ToString().Trim();
                lang.ISO639Description = lang.Name;
                lang.GUID = lang.Name;	
                lstLanguage.Add(lang);
            }

            reader.Close();

            return lstLanguage;
        }

        /// <summary>
        /// Builds a Translator from rows of context, key and value. The rows are grouped into one
        /// Hashtable per context, and each group is registered with the translator once all rows
        /// are read.
        /// </summary>
        public Translator LoadTranslation(string languagename)
        {
            Translator translator = new Translator();
            Hashtable couples = new Hashtable();
             
            StoredProcedureWrap spw = new StoredProcedureWrap() { ProcedureName = "MXPTranslation" };
            // An empty language name is sent as DBNull.
            spw.Parameters.Add(new SafeSqlParameter("@languagename", (languagename == string.Empty) ? (object)DBNull.Value : (object)languagename));

            System.Data.IDataReader reader = ExecuteStoredProcedure(spw);
            while (reader.Read())
            {
                string translationContext = (reader.IsDBNull(3)) ? string.Empty : reader[3].ToString();
                string TranslationKey = (reader.IsDBNull(4)) ? string.Empty : reader[4].ToString();
                // Double quotes are stripped from the translated value.
                string TranslationValue = (reader.IsDBNull(5)) ? string.Empty : reader[5].ToString().Replace("\"", string.Empty);
                TranslationKey = TranslationKey.Replace(" ", string.Empty);

                TranslationContext restran = null;
                // Contexts are found by a linear scan comparing each key's ToString() text to the
                // row's context, ignoring case, so rows differing only in case share one context.
                foreach (TranslationContext tc in couples.Keys)
                {
                    if (string.Compare(tc.ToString(),translationContext,true)==0)
                    {
                        restran = tc;
                        break;
                    }
                }
                if (restran == null)
                {
                    restran = new TranslationContext(translationContext);
                    couples.Add(restran, new Hashtable());
                }

                Hashtable ht = couples[restran] as Hashtable;
                // Keys are lowercased with spaces and dots removed, so "Save As..." is stored as
                // "saveas". When two rows normalise to the same key in one context, the first
                // value is kept.
                if (ht != null && !ht.ContainsKey(TranslationKey.ToLower().Replace(" ","").Replace(".","")))
                {
                    ht.Add(TranslationKey.ToLower().Replace(" ","").Replace(".",""), TranslationValue);
                }
            }

            reader.Close();

            // Contexts are registered in Hashtable key order, which is not the order they were
            // read.
            foreach (TranslationContext tc in couples.Keys)
            {
                translator.AddTranslationContext(tc, couples[tc] as Hashtable);
            }

            return translator;
        }

        /// <summary>
        /// Returns the given colour code followed by the codes of its variant colours; a null or
        /// empty code gives an empty array.
        /// </summary>
        public string[] MixLogicVariantCodes(string mixlogiccode)
        {
            if (String.IsNullOrEmpty(mixlogiccode))
                return new string[0];
            // The input code is always first, even when the query returns no variants.
            List<string> codes = new List<string>() {mixlogiccode};

            // Joins the colour to ColorVariant through StandardColorId, then back to Color to read
            // each variant's code; the colour code is passed as a parameter.
            string sql =
                "SELECT     Color_1.ColorCode AS VariantCode\r\nFROM         dbo.Color INNER JOIN\r\n                      dbo.ColorVariant ON dbo.Color.ColorId = dbo.ColorVariant.StandardColorId INNER JOIN\r\n                      dbo.Color AS Color_1 ON dbo.ColorVariant.ColorId = Color_1.ColorId\r\nWHERE     (dbo.Color.ColorCode = @colorCode)";
            // The query uses its own connection to the master connection string, and the using
            // blocks close it and dispose the command and reader.
            using (var conn = new SqlConnection(Context.MasterConnectionString))
            {
                conn.Open();
                using (var cmd = new SqlCommand(sql, conn))
                {
                    cmd.Parameters.AddWithValue("@colorCode", mixlogiccode);
                    using (var reader = cmd.ExecuteReader())
                    {
                        while (reader.Read())                        
                        {
                            codes.Add(reader[0].ToString());
                        }
                    }
                }
            }
            // Codes keep the reader's order, and duplicates are not removed.
            return codes.ToArray();
        }

        /// <summary>
        /// Looks up the bridge row for a brand and old product number and returns column 2 of the
        /// first row only, or an empty string when there is no row or the value is NULL.
        /// </summary>
        public string NewProductFamilyMemberNumber(string brandName, string oldqbProductNumber)
        {
            string result = string.Empty;

            IDataReader reader = ExecuteStoredProcedure("MXPBridgeProducts",
                new SafeSqlParameter("BrandName", brandName),
                new SafeSqlParameter("ProductFamilyMemberNumber", null),
                new SafeSqlParameter("qbProductNumber", oldqbProductNumber));

            while (reader.Read())
            {                
                result = reader.IsDBNull(2) ? string.Empty : reader[2].ToString();
                break;
            }
            reader.Close();
            return result;
        }

        /// <summary>
        /// Maps old product numbers (column 6) to new product numbers (column 4) for one product
        /// family member number, logging each pair added.
        /// </summary>
        public Dictionary<string, string> NewTonersMap(string productfamilymembernumber)
        {
            Logger.LogNet.Debug("MXPBridgeProducts ProductFamilyMemberNumber={0}", productfamilymembernumber);
            Dictionary<string, string> result = new Dictionary<string, string>();

            IDataReader reader = ExecuteStoredProcedure("MXPBridgeProducts",
                new SafeSqlParameter("BrandName", null),
                new SafeSqlParameter("ProductFamilyMemberNumber", productfamilymembernumber),
                new SafeSqlParameter("qbProductNumber", null));

            Logger.LogNet.Debug("TonerNumber,ProductNumber");
            while (reader.Read())
            {
                string newProdNumber = reader.IsDBNull(4) ? string.Empty : reader[4].ToString();
                string qbProdNumber = reader.IsDBNull(6) ? string.Empty : reader[6].ToString();
                // When an old number appears on several rows, only its first new number is kept; a
                // NULL old number is stored under the empty-string key.
                if (!result.ContainsKey(qbProdNumber))
                {
                    Logger.LogNet.Debug("{0},{1}", qbProdNumber, newProdNumber);
                    result.Add(qbProdNumber, newProdNumber);
                }
            }
            reader.Close();
            return result;
        }
    }
}
