/*
 * Reads OEM colour, product-bridge and reference data for the partial ColorData class through
 * stored procedures and one inline SQL query, and turns the rows into PaintObject types.
 * OEMColorDetails is the main path. It gathers usage results through OEMUsageResults, falling back
 * across several id combinations and then a mix code. It then fills availability, model, part,
 * code-system, documentation and description lists on one ColorDetails. OldProductFamilyNumber
 * fills the shared HtBridgeTable cache under a lock, and OldProductFamilyMember only reads what it
 * left there; RatioSorter orders Ratio objects by product ratio and then by ingredient amounts.
 */
namespace MixLogicData
{
    using Logger;
    using MixLogicData.Exceptions;
    using MixLogicSettings;
    using PaintObject;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;

    public partial class ColorData
    {
        /// <summary>
        /// Builds one ColorDetails for a colour. The colorid variable is reused as the working id.
        /// It becomes variantcolorid after a successful first or second lookup. It then becomes the
        /// ExternalColorID of the last usage result, which the model, part and code-system queries
        /// use. Finally it is set to variantcolorid again for documentation and descriptions.
        /// </summary>
        public ColorDetails OEMColorDetails(string colorid, string variantcolorid, string mixLogicCode)
        {
            // ObjectMap.ActiveMap supplies the ColorDetails that every list below is added to and
            // that is returned at the end.
            ColorDetails objCOLORS = PaintObject.ObjectMap.ActiveMap.ColorDetails;
            BrandList brands = this.Brands();
            // Maps each lower-cased family product number to "brand<TAB>family" so availability
            // rows can recover both names later. When two families share a product number, only
            // the first brand and family met are kept.
            Hashtable productLines = new Hashtable();
            foreach (Brand brand in brands)
            {
                foreach (Family family in brand.Families)
                {
                    if (!productLines.ContainsKey(family.ProductNumber.ToLower()))
                    {
                        productLines.Add(family.ProductNumber.ToLower(), brand.Name + "\t" + family.Name);
                    }
                }
            }
            // Each attempt below runs only if the one before threw, which OEMUsageResults does
            // when its search finds no rows or 200 or more. The order is: variant id as both ids,
            // then colorid with the variant as related id, then colorid as both, then colorid as
            // related id only. If all four fail, the list stays empty.
            List<UsageResult> usageResults = new List<UsageResult>();
            try
            {
                usageResults = this.OEMUsageResults(string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, variantcolorid, variantcolorid);
                colorid = variantcolorid;
            }
            catch (Exception)
            {
                try
                {
                    usageResults = this.OEMUsageResults(string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, colorid, variantcolorid);
                    colorid = variantcolorid;
                }
                catch (Exception)
                {
                    try
                    {
                        usageResults = this.OEMUsageResults(string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, colorid, colorid);
                    }
                    catch (Exception)
                    {
                        try
                        {
                            usageResults = this.OEMUsageResults(string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, colorid);
                        }
                        catch (Exception exception)
                        {
                            // Only this last failure is logged; the exceptions from the three
                            // earlier attempts are discarded.
                            LogNet.Exception(exception);
                        }
                    }
                }
            }
            // Falls back to searching by the part of mixLogicCode before the first '(', so
            // "AB12(3)" searches "AB12". A code starting with '(' yields an empty part and no
            // search. This call is outside any try, so its TooManyRecords or NoRecordsFound
            // reaches the caller.
            if (usageResults.Count == 0)
            {
                string[] codeParts = mixLogicCode.Split(new char[] { '(' });
                if (codeParts[0] != string.Empty)
                {
                    usageResults = this.OEMUsageResults(string.Empty, codeParts[0], string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty);
                }
            }
            // Availability is looked up with the full mixLogicCode, not the trimmed part. Only
            // products whose number matches a brand family are added, and the match ignores case
            // through the lower-cased keys. The inner loop runs once for each usage result, so the
            // same products are added again for every result.
            string[] availableProducts = this.ColorAvailability(mixLogicCode).ToArray();
            foreach (UsageResult usageResult in usageResults)
            {
                // After the loop colorid holds the last result's ExternalColorID; results "C1"
                // then "C2" leave "C2". With no results it keeps the id set above.
                colorid = usageResult.ExternalColorID;
                foreach (string productNumber in availableProducts)
                {
                    if (productLines.Contains(productNumber.ToLower()))
                    {
                        PaintObject.AvailabilityDetail availability = PaintObject.ObjectMap.ActiveMap.AvailabilityDetail;
                        string[] brandAndLine = productLines[productNumber.ToLower()].ToString().Split(new char[] { '\t' });
                        availability.Brand = brandAndLine[0];
                        availability.ProductLine = brandAndLine[1];
                        availability.ProductNumber = productNumber;
                        objCOLORS.Availability.Add(availability);
                    }
                }
            }
            // The next three procedures are all keyed by that colorid. Years are joined as
            // "from-to", so 2005 and 2009 give "2005-2009", and two null columns give "-".
            // ColorDescription on model details is always empty.
            IDataReader reader = this.ExecuteStoredProcedure("MXPModelYearDescription", new SqlParameter[] { new SafeSqlParameter("@ColorId", colorid) });
            while (reader.Read())
            {
                string model = !reader.IsDBNull(0) ? reader[0].ToString() : string.Empty;
                string yearFrom = !reader.IsDBNull(1) ? reader[1].ToString() : string.Empty;
                string yearTo = !reader.IsDBNull(2) ? reader[2].ToString() : string.Empty;
                string colorDescription = string.Empty;
                PaintObject.ModelDetail modelDetail = PaintObject.ObjectMap.ActiveMap.ModelDetail;
                modelDetail.Model = model;
                modelDetail.Years = yearFrom + "-" + yearTo;
                modelDetail.ColorDescription = colorDescription;
                objCOLORS.Model.Add(modelDetail);
            }
            // Each reader is closed before the variable is reused for the next procedure.
            reader.Close();
            reader = this.ExecuteStoredProcedure("MXPModelPartName", new SqlParameter[] { new SafeSqlParameter("@ColorId", colorid) });
            while (reader.Read())
            {
                string partModel = !reader.IsDBNull(0) ? reader[0].ToString() : string.Empty;
                string partName = !reader.IsDBNull(1) ? reader[1].ToString() : string.Empty;
                string partYearFrom = !reader.IsDBNull(2) ? reader[2].ToString() : string.Empty;
                string partYearTo = !reader.IsDBNull(3) ? reader[3].ToString() : string.Empty;
                PaintObject.PartNameDetail partNameDetail = PaintObject.ObjectMap.ActiveMap.PartNameDetail;
                partNameDetail.Model = partModel;
                partNameDetail.PartName = partName;
                partNameDetail.Years = partYearFrom + "-" + partYearTo;
                objCOLORS.PartName.Add(partNameDetail);
            }
            reader.Close();
            reader = this.ExecuteStoredProcedure("MXPColorCodeSystems", new SqlParameter[] { new SafeSqlParameter("@ColorId", colorid) });
            while (reader.Read())
            {
                // Column 0 of this result set is not read; column 1 is the code system and column
                // 2 the code.
                string codeSystem = !reader.IsDBNull(1) ? reader[1].ToString() : string.Empty;
                string code = !reader.IsDBNull(2) ? reader[2].ToString() : string.Empty;
                PaintObject.ColorCodeDetail colorCodeDetail = PaintObject.ObjectMap.ActiveMap.ColorCodeDetail;
                colorCodeDetail.CodeSystem = codeSystem;
                colorCodeDetail.Code = code;
                objCOLORS.ColorCode.Add(colorCodeDetail);
            }
            reader.Close();
            // Every usage result is relabelled with variantcolorid before GetDocumention. So
            // documentation and the description query below are resolved against the variant id
            // rather than the ids found above.
            colorid = variantcolorid;
            foreach (UsageResult usageResult in usageResults)
            {
                usageResult.ExternalColorID = colorid;
            }
            this.GetDocumention(usageResults);
            // Documentation is merged across all results. List.Contains decides what counts as a
            // duplicate, so whether repeats are dropped depends on DocumentationDetail's equality.
            foreach (UsageResult usageResult in usageResults)
            {
                foreach (DocumentationDetail documentation in usageResult.Documentations)
                {
                    if (!objCOLORS.Documentation.Contains(documentation))
                    {
                        objCOLORS.Documentation.Add(documentation);
                    }
                }
            }
            reader = this.ExecuteStoredProcedure("MXPColorDescription", new SqlParameter[] { new SafeSqlParameter("@ColorId", colorid) });
            while (reader.Read())
            {
                // Column 1 is the description text and column 4 its language. One
                // ColorDescriptionDetail is added per row, so a colour can carry descriptions in
                // several languages.
                string description = !reader.IsDBNull(1) ? reader[1].ToString() : string.Empty;
                string language = !reader.IsDBNull(4) ? reader[4].ToString() : string.Empty;
                PaintObject.ColorDescriptionDetail descriptionDetail = PaintObject.ObjectMap.ActiveMap.ColorDescriptionDetail;
                descriptionDetail.Language = language;
                descriptionDetail.Description = description;
                objCOLORS.ColorDescription.Add(descriptionDetail);
            }
            reader.Close();
            return objCOLORS;
        }

        /// <summary>
        /// Runs an OEM search in two steps. First geOEMSearch counts matches for the same filters.
        /// Then MXPOEM fetches the rows, which ProcessUsageResults turns into UsageResult objects.
        /// An empty string means no filter for that argument.
        /// </summary>
        public List<UsageResult> OEMUsageResults(string colorcode, string mixLogicCode, string make, string model, string year, string yearfirstused, string yearlastused, string colorgroup, string colordescription, string vehicletype, string partname, string colormap, string colortype, string codesystem, string manufacturertype, string colorid, string relatedcolorid)
        {
            // A single year overrides both range ends; year "2010" searches 2010 to 2010 whatever
            // the first and last used values were.
            if (year != string.Empty)
            {
                yearfirstused = year;
                yearlastused = year;
            }
            Dictionary<string, string> searchResults = this.geOEMSearch(string.Empty, colorcode, mixLogicCode, make, model, yearfirstused, yearlastused, colorgroup, colordescription, vehicletype, partname, colormap, colortype, codesystem, manufacturertype, colorid, relatedcolorid);
            // These checks sit outside the try, so they reach the caller: 199 matches pass, 200
            // throw TooManyRecords and 0 throw NoRecordsFound. OEMColorDetails relies on these
            // throws to move on to its next id combination.
            if (searchResults.Values.Count >= 200)
            {
                throw new TooManyRecords(searchResults.Values.Count);
            }
            if (searchResults.Values.Count == 0)
            {
                throw new NoRecordsFound();
            }
            List<UsageResult> results = new List<UsageResult>();
            // Failures while running MXPOEM or setting descriptions are only logged. Results then
            // stays empty, or keeps what ProcessUsageResults returned if a later step failed.
            try
            {
                StoredProcedureWrap procedure = new StoredProcedureWrap
                {
                    ProcedureName = "MXPOEM"
                };
                // MXPOEM gets the same sixteen filters as geOEMSearch, minus its leading empty
                // argument. Each empty string is sent as DBNull, so the procedure sees SQL NULL.
                procedure.Parameters.Add(new SafeSqlParameter("@ColorCode", (colorcode == string.Empty) ? ((object)DBNull.Value) : ((object)colorcode)));
                procedure.Parameters.Add(new SafeSqlParameter("@MixLogicCode", (mixLogicCode == string.Empty) ? ((object)DBNull.Value) : ((object)mixLogicCode)));
                procedure.Parameters.Add(new SafeSqlParameter("@Make", (make == string.Empty) ? ((object)DBNull.Value) : ((object)make)));
                procedure.Parameters.Add(new SafeSqlParameter("@Model", (model == string.Empty) ? ((object)DBNull.Value) : ((object)model)));
                procedure.Parameters.Add(new SafeSqlParameter("@YearFirstUsed", (yearfirstused == string.Empty) ? ((object)DBNull.Value) : ((object)yearfirstused)));
                procedure.Parameters.Add(new SafeSqlParameter("@YearLastUsed", (yearlastused == string.Empty) ? ((object)DBNull.Value) : ((object)yearlastused)));
                procedure.Parameters.Add(new SafeSqlParameter("@ColorGroup", (colorgroup == string.Empty) ? ((object)DBNull.Value) : ((object)colorgroup)));
                procedure.Parameters.Add(new SafeSqlParameter("@ColorDescription", (colordescription == string.Empty) ? ((object)DBNull.Value) : ((object)colordescription)));
                procedure.Parameters.Add(new SafeSqlParameter("@VehicleType", (vehicletype == string.Empty) ? ((object)DBNull.Value) : ((object)vehicletype)));
                procedure.Parameters.Add(new SafeSqlParameter("@PartName", (partname == string.Empty) ? ((object)DBNull.Value) : ((object)partname)));
                procedure.Parameters.Add(new SafeSqlParameter("@ColorMap", (colormap == string.Empty) ? ((object)DBNull.Value) : ((object)colormap)));
                procedure.Parameters.Add(new SafeSqlParameter("@ColorType", (colortype == string.Empty) ? ((object)DBNull.Value) : ((object)colortype)));
                procedure.Parameters.Add(new SafeSqlParameter("@CodeSystem", (codesystem == string.Empty) ? ((object)DBNull.Value) : ((object)codesystem)));
                procedure.Parameters.Add(new SafeSqlParameter("@ManufacturerType", (manufacturertype == string.Empty) ? ((object)DBNull.Value) : ((object)manufacturertype)));
                procedure.Parameters.Add(new SafeSqlParameter("@ColorId", (colorid == string.Empty) ? ((object)DBNull.Value) : ((object)colorid)));
                procedure.Parameters.Add(new SafeSqlParameter("@RelatedColorId", (relatedcolorid == string.Empty) ? ((object)DBNull.Value) : ((object)relatedcolorid)));
                results = this.ProcessUsageResults("OEM", procedure, false);
                if (colordescription != string.Empty)
                {
                    this.SetAbsoluteColorDescription(results, colordescription);
                }
            }
            catch (Exception exception)
            {
                LogNet.Exception(exception);
            }
            // The three enrichment steps run on whatever list remains, including an empty one
            // after a logged failure.
            this.GetColorMapFanDeck(results);
            this.GetColorSpaceDocumentation(results);
            this.GetColorScalaSelectorDocumentation(results);
            return results;
        }

        /// <summary>
        /// Reads only the cache that OldProductFamilyNumber fills, under the member number plus
        /// "ProductFamilyMember", such as "1234ProductFamilyMember". Called before that method has
        /// cached the number, it returns an empty string without querying.
        /// </summary>
        public string OldProductFamilyMember(string productFamilyMemberNumber)
        {
            if (HtBridgeTable.ContainsKey(productFamilyMemberNumber + "ProductFamilyMember"))
            {
                return (string)HtBridgeTable[productFamilyMemberNumber + "ProductFamilyMember"];
            }
            return string.Empty;
        }

        /// <summary>
        /// Returns the old family number for a member number, querying MXPBridgeProducts only on a
        /// cache miss. The whole check-and-fill runs under a lock on HtBridgeTable, so two threads
        /// cannot both add the same keys.
        /// </summary>
        public int OldProductFamilyNumber(string productFamilyMemberNumber)
        {
            lock (HtBridgeTable)
            {
                if (!HtBridgeTable.ContainsKey(productFamilyMemberNumber))
                {
                    // Brand and qb product number are sent as null, so rows are selected by member
                    // number alone. Column 3 holds the old member and column 5 the old number.
                    IDataReader reader = this.ExecuteStoredProcedure("MXPBridgeProducts", new SqlParameter[] { new SafeSqlParameter("BrandName", null), new SafeSqlParameter("ProductFamilyMemberNumber", productFamilyMemberNumber), new SafeSqlParameter("qbProductNumber", null) });
                    while (reader.Read())
                    {
                        string oldMember = !reader.IsDBNull(3) ? reader[3].ToString() : string.Empty;
                        string oldNumber = !reader.IsDBNull(5) ? reader[5].ToString() : string.Empty;
                        // Only the first row is used. A null old number is cached as 0, the same
                        // as no row; a non-numeric one makes Convert.ToInt32 throw here. Both keys
                        // are added together, so either both are cached or neither is.
                        HtBridgeTable.Add(productFamilyMemberNumber, (oldNumber == string.Empty) ? 0 : Convert.ToInt32(oldNumber));
                        HtBridgeTable.Add(productFamilyMemberNumber + "ProductFamilyMember", oldMember);
                        break;
                    }
                    reader.Close();
                }
                // When the procedure returned no row nothing was cached, so this returns 0 and the
                // next call for the same number queries again.
                if (HtBridgeTable.ContainsKey(productFamilyMemberNumber))
                {
                    return (int)HtBridgeTable[productFamilyMemberNumber];
                }
                return 0;
            }
        }

        /// <summary>
        /// Maps each selected product number from column 4 to its toner id from column 6 of the
        /// bridge rows. selectedProducts must not be null here, unlike in OldTonersByTonerName.
        /// Dictionary.Add throws if two selected rows share a product number.
        /// </summary>
        public Dictionary<string, string> OldTonersByTonerId(string productfamilymembernumber, List<string> selectedProducts)
        {
            Dictionary<string, string> toners = new Dictionary<string, string>();
            IDataReader reader = this.ExecuteStoredProcedure("MXPBridgeProducts", new SqlParameter[] { new SafeSqlParameter("BrandName", null), new SafeSqlParameter("ProductFamilyMemberNumber", productfamilymembernumber), new SafeSqlParameter("qbProductNumber", null) });
            while (reader.Read())
            {
                string productNumber = !reader.IsDBNull(4) ? reader[4].ToString() : string.Empty;
                string tonerId = !reader.IsDBNull(6) ? reader[6].ToString() : string.Empty;
                if (selectedProducts.Contains(productNumber))
                {
                    toners.Add(productNumber, tonerId);
                }
            }
            reader.Close();
            return toners;
        }

        /// <summary>
        /// Maps product numbers from column 4 to toner names from column 7. A null selectedProducts
        /// keeps every row. When a product number repeats, the first row's name is kept.
        /// </summary>
        public Dictionary<string, string> OldTonersByTonerName(string productfamilymembernumber, List<string> selectedProducts)
        {
            Dictionary<string, string> toners = new Dictionary<string, string>();
            IDataReader reader = this.ExecuteStoredProcedure("MXPBridgeProducts", new SqlParameter[] { new SafeSqlParameter("BrandName", null), new SafeSqlParameter("ProductFamilyMemberNumber", productfamilymembernumber), new SafeSqlParameter("qbProductNumber", null) });
            while (reader.Read())
            {
                string productNumber = !reader.IsDBNull(4) ? reader[4].ToString() : string.Empty;
                string tonerName = !reader.IsDBNull(7) ? reader[7].ToString() : string.Empty;
                if ((selectedProducts == null) || selectedProducts.Contains(productNumber))
                {
                    if (!toners.ContainsKey(productNumber))
                    {
                        toners.Add(productNumber, tonerName);
                    }
                }
            }
            reader.Close();
            return toners;
        }

        /// <summary>
        /// Loads the colour type list once and keeps it in _allOriginalColorTypes. Later calls
        /// return that same list object, so a change made by one caller is seen by all later
        /// callers. An empty result is cached too, since the empty list is not null. A null column
        /// reads as an empty string.
        /// </summary>
        public List<string> OriginalColorTypes()
        {
            if (this._allOriginalColorTypes == null)
            {
                IDataReader reader = this.ExecuteStoredProcedure("MXPOriginalColorTypes", new SqlParameter[0]);
                List<string> colorTypes = new List<string>();
                while (reader.Read())
                {
                    colorTypes.Add(reader[0].ToString());
                }
                reader.Close();
                this._allOriginalColorTypes = colorTypes;
            }
            return this._allOriginalColorTypes;
        }

        /// <summary>
        /// Uses the same load-once caching as OriginalColorTypes, kept in _allPartNames.
        /// </summary>
        public List<string> PartNames()
        {
            if (this._allPartNames == null)
            {
                IDataReader reader = this.ExecuteStoredProcedure("MXPPartNames", new SqlParameter[0]);
                List<string> partNames = new List<string>();
                while (reader.Read())
                {
                    partNames.Add(reader[0].ToString());
                }
                reader.Close();
                this._allPartNames = partNames;
            }
            return this._allPartNames;
        }

        /// <summary>
        /// Queries MXPOEM by mix code alone, with every other filter sent as DBNull. Unlike
        /// OEMUsageResults it runs no geOEMSearch count, so there is no 200-row limit and no
        /// NoRecordsFound. It also skips the colour map and documentation enrichment. Any failure
        /// is logged and an empty list is returned.
        /// </summary>
        public List<UsageResult> PrimerUsageResults(string mixLogicCode)
        {
            List<UsageResult> usageResults = new List<UsageResult>();
            try
            {
                StoredProcedureWrap storedProcedureWrap = new StoredProcedureWrap
                {
                    ProcedureName = "MXPOEM"
                };
                storedProcedureWrap.Parameters.Add(new SafeSqlParameter("@ColorCode", DBNull.Value));
                storedProcedureWrap.Parameters.Add(new SafeSqlParameter("@MixLogicCode", (mixLogicCode == string.Empty) ? ((object)DBNull.Value) : ((object)mixLogicCode)));
                storedProcedureWrap.Parameters.Add(new SafeSqlParameter("@Make", DBNull.Value));
                storedProcedureWrap.Parameters.Add(new SafeSqlParameter("@Model", DBNull.Value));
                storedProcedureWrap.Parameters.Add(new SafeSqlParameter("@YearFirstUsed", DBNull.Value));
                storedProcedureWrap.Parameters.Add(new SafeSqlParameter("@YearLastUsed", DBNull.Value));
                storedProcedureWrap.Parameters.Add(new SafeSqlParameter("@ColorGroup", DBNull.Value));
                storedProcedureWrap.Parameters.Add(new SafeSqlParameter("@ColorDescription", DBNull.Value));
                storedProcedureWrap.Parameters.Add(new SafeSqlParameter("@VehicleType", DBNull.Value));
                storedProcedureWrap.Parameters.Add(new SafeSqlParameter("@PartName", DBNull.Value));
                storedProcedureWrap.Parameters.Add(new SafeSqlParameter("@ColorMap", DBNull.Value));
                storedProcedureWrap.Parameters.Add(new SafeSqlParameter("@ColorType", DBNull.Value));
                storedProcedureWrap.Parameters.Add(new SafeSqlParameter("@CodeSystem", DBNull.Value));
                storedProcedureWrap.Parameters.Add(new SafeSqlParameter("@ManufacturerType", DBNull.Value));
                storedProcedureWrap.Parameters.Add(new SafeSqlParameter("@ColorId", DBNull.Value));
                storedProcedureWrap.Parameters.Add(new SafeSqlParameter("@RelatedColorId", DBNull.Value));
                usageResults = this.ProcessUsageResults("OEM", storedProcedureWrap, false);
            }
            catch (Exception exception)
            {
                LogNet.Exception(exception);
            }
            return usageResults;
        }

        /// <summary>
        /// Groups MXPProducts rows by brand name, read from column 1, into BrandRatioAComponent
        /// entries, each holding RatioAComponent items. The brand lookup is a linear,
        /// case-sensitive scan over the list cast to List&lt;BrandRatioAComponent&gt;. So each row
        /// costs time in proportion to the brands seen so far.
        /// </summary>
        public BrandRatioAComponentList ProductCategories()
        {
            BrandRatioAComponentList categories = PaintObject.ObjectMap.ActiveMap.ListBrandRatioAComponent;
            IDataReader reader = this.ExecuteStoredProcedure("MXPProducts", new SqlParameter[0]);
            while (reader.Read())
            {
                string brandName = !reader.IsDBNull(1) ? reader[1].ToString() : string.Empty;
                string category = !reader.IsDBNull(3) ? reader[3].ToString() : string.Empty;
                string name = !reader.IsDBNull(4) ? reader[4].ToString() : string.Empty;
                string message = !reader.IsDBNull(6) ? reader[6].ToString() : string.Empty;
                string productNumber = !reader.IsDBNull(7) ? reader[7].ToString() : string.Empty;
                string comboProductNumber = !reader.IsDBNull(8) ? reader[8].ToString() : string.Empty;
                string comboProductDescription = !reader.IsDBNull(9) ? reader[9].ToString() : string.Empty;
                string comboRatioLow = !reader.IsDBNull(10) ? reader[10].ToString() : string.Empty;
                string comboRatioHigh = !reader.IsDBNull(11) ? reader[11].ToString() : string.Empty;
                PaintObject.BrandRatioAComponent brandComponent = null;
                foreach (PaintObject.BrandRatioAComponent existing in (List<PaintObject.BrandRatioAComponent>)categories)
                {
                    if (existing.Name == brandName)
                    {
                        brandComponent = existing;
                        break;
                    }
                }
                // A brand not yet present gets a new component appended, so brands keep the order
                // in which MXPProducts first returns them.
                if (brandComponent == null)
                {
                    brandComponent = PaintObject.ObjectMap.ActiveMap.BrandRatioAComponent;
                    brandComponent.Name = brandName;
                    categories.Add(brandComponent);
                }
                PaintObject.RatioAComponent ratioComponent = PaintObject.ObjectMap.ActiveMap.RatioAComponent;
                ratioComponent.Category = category;
                // IsColorCoat is always false, so IsRatio is always true and every row is added
                // below. IsPrimer is set when the lower-cased category contains "primer", so
                // "Epoxy Primer" gives true.
                ratioComponent.IsColorCoat = false;
                ratioComponent.IsPrimer = category.ToLower().IndexOf("primer") >= 0;
                ratioComponent.IsRatio = !ratioComponent.IsColorCoat;
                ratioComponent.Name = name;
                ratioComponent.ProductNumber = productNumber;
                ratioComponent.Message = message;
                ratioComponent.ComboProductNumber = comboProductNumber;
                ratioComponent.ComboProductDescription = comboProductDescription;
                ratioComponent.ComboRatioLow = comboRatioLow;
                ratioComponent.ComboRatioHigh = comboRatioHigh;
                ratioComponent.ShortName = string.Empty;
                if (ratioComponent.IsRatio)
                {
                    brandComponent.AComponents.Add(ratioComponent);
                }
            }
            reader.Close();
            return categories;
        }

        /// <summary>
        /// Opens its own connection on Context.MasterConnectionString. The query lists family
        /// members whose formulas belong to colours that appear somewhere as a PrimerColorId,
        /// skipping members with no short description. The match on column 0 ignores case and
        /// returns on the first hit. Nothing is cached, so each call reruns the query and may read
        /// every row.
        /// </summary>
        public bool ProductFamilyIsColorPrimer(string productfamilymembernumber)
        {
            using (SqlConnection connection = new SqlConnection(Context.MasterConnectionString))
            {
                connection.Open();
                using (SqlCommand command = new SqlCommand("\r\n SELECT DISTINCT dbo.ProductFamilyMember.ProductFamilyMemberNumber, dbo.ProductFamilyMember.StandardDescription\r\n FROM dbo.ProductFamilyMember\r\n INNER JOIN dbo.Formula ON dbo.ProductFamilyMember.ProductFamilyMemberId = dbo.Formula.ProductFamilyMemberId \r\n INNER JOIN dbo.Color_Formula ON dbo.Formula.FormulaId = dbo.Color_Formula.FormulaId\r\n and Color_Formula.ColorId in (select distinct PrimerColorId from Color_Formula where PrimerColorId is not null)\r\n WHERE dbo.ProductFamilyMember.ShortDescription is not null", connection))
                {
                    using (IDataReader reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            if (string.Compare(reader[0].ToString(), productfamilymembernumber, true) == 0)
                            {
                                return true;
                            }
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Compares two Ratio objects: lower ProductRatio first, then ingredient RatioAmount
        /// compared position by position. When one ingredient list is a prefix of the other, the
        /// shorter sorts first. Equal ratios with amounts [2,1] and [2,1,1] give -1 at index 2.
        /// Only equal ratios with equal lists return 0.
        /// </summary>
        public int RatioSorter(PaintObject.Ratio a, PaintObject.Ratio b)
        {
            if (a.ProductRatio < b.ProductRatio)
            {
                return -1;
            }
            if (a.ProductRatio > b.ProductRatio)
            {
                return 1;
            }
            int count = a.Ingredients.Count;
            if (count < b.Ingredients.Count)
            {
                count = b.Ingredients.Count;
            }
            // The loop runs to the longer list's length, so it reaches the point where the shorter
            // list runs out and that case decides the order.
            for (int i = 0; i < count; i++)
            {
                if (a.Ingredients.Count <= i)
                {
                    return -1;
                }
                if (b.Ingredients.Count <= i)
                {
                    return 1;
                }
                if (a.Ingredients[i].RatioAmount < b.Ingredients[i].RatioAmount)
                {
                    return -1;
                }
                if (a.Ingredients[i].RatioAmount > b.Ingredients[i].RatioAmount)
                {
                    return 1;
                }
            }
            return 0;
        }
    }
}
