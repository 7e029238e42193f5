/*
 * Turns matching database rows into in-memory lists for stock items, usage results, domains,
 * languages and locales. Each loader passes its filters to the matching Manager Select in that
 * Select's own argument order, walks the returned chain through Next, and takes a new object from
 * ObjectMap.ActiveMap for each row. It then copies every column onto that object, stores the row
 * id as Internal_Id and appends the object to the list. Usage results also pull in child lists
 * while they are being filled: documentation and messages keyed by the numeric row id, and related
 * usages loaded through the same usage-result method, keyed by the result's GUID.
 */
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Xml.Schema;
using System.Xml.Serialization;
using MixLogic;
using UniversalManagement;

namespace UserData
{
    public partial class UserDataStore : IUserData, IUniversalManager, IUserData_Database
    {
        /// <summary>
        /// Builds the stock item list for one owner and context. Every other parameter is an
        /// optional filter handed straight to Manager.StockItem.Select, and each defaults to null.
        /// </summary>
        private PaintObject.StockItemList xLoadStockItemList(string OwnerGUID
                                                         , string Context
                                                         , decimal? ListPrice = null
                                                         , decimal? OwnPrice = null
                                                         , decimal? ListCost = null
                                                         , decimal? OwnCost = null
                                                         , string QuantityOnHand = null
                                                         , bool? IsSelected = null
                                                         , bool? IsStockingUnit = null
                                                         , decimal? OpenQuantity = null
                                                         , decimal? DesiredQuantity = null
                                                         , decimal? OnOrderQuantity = null
                                                         , decimal? PricePerLiter = null
                                                         , decimal? PricePerGram = null
                                                         , decimal? VOCDry = null
                                                         , decimal? VOCDryMinusExempt = null
                                                         , decimal? VOCTotal = null
                                                         , decimal? VOCTotalMinusExempt = null
                                                         , bool? ContainsLead = null
                                                         , string PriceRegion = null
                                                         , string SpecialUse = null
                                                         , string Name = null
                                                         , string BrandNumber = null
                                                         , string BrandDescription = null
                                                         , string ProductFamilyNumber = null
                                                         , string ProductFamilyDescription = null
                                                         , string ProductCategoryNumber = null
                                                         , string ProductCategoryDescription = null
                                                         , string BarCode = null
                                                         , string CreateDate = null
                                                         , string Description = null
                                                         , string Status = null
                                                         , string UnitOfMeasure = null
                                                         , string MarketingItemNumber = null
                                                         , string MSDSNumber = null
                                                         , string NetWeight = null
                                                         , string Size = null
                                                         , string ProductId = null
                                                         , string GUID = null
                                                         , bool? Deleted = null
                                                         , string DateCreated = null
                                                         , string DateChanged = null
                                                         , string DateDeleted = null
                                                         , string RecordType = null)
        {
            // The list comes from the active object map rather than from a constructor, so it
            // belongs to whichever map is active at the time of the call.
            PaintObject.StockItemList ListStockItem = PaintObject.ObjectMap.ActiveMap.ListStockItem;
            // OwnerGUID nullable
            for (Manager.StockItem mStockItem = Manager.StockItem.Select(null, BarCode, BrandDescription, BrandNumber, Context, CreateDate, DateChanged, DateCreated, DateDeleted, Description, GUID, MarketingItemNumber, MSDSNumber, Name, NetWeight, OwnerGUID, PriceRegion, ProductCategoryDescription, ProductCategoryNumber, ProductFamilyDescription, ContainsLead, Deleted, IsSelected, IsStockingUnit, null, DesiredQuantity, ListCost, ListPrice, SpecialUse, OnOrderQuantity, RecordType, OpenQuantity, OwnCost, OwnPrice, PricePerGram, PricePerLiter, ProductId, ProductFamilyNumber, VOCDry, Size, VOCDryMinusExempt, UnitOfMeasure, VOCTotal, Status, QuantityOnHand, VOCTotalMinusExempt); mStockItem != null; mStockItem = mStockItem.Next)
            {
                // The object is taken from the active map once per row, and all of its members are
                // set before the Add at the end of the loop. If a cast part-way through throws,
                // the method never returns, so the caller gets no list at all.
                PaintObject.StockItem StockItem = PaintObject.ObjectMap.ActiveMap.StockItem;
                // Each money, quantity and solvent figure is cast to double. If the source member
                // is a nullable type and holds no value, the cast throws instead of giving zero,
                // so one record with an empty figure stops the whole load.
                StockItem.ListPrice = (double)(double)mStockItem.ListPrice;
                // The own price and cost are copied exactly as stored, next to the list figures.
                // Nothing here derives one pair from the other or applies PriceRegion to them.
                StockItem.OwnPrice = (double)(double)mStockItem.OwnPrice;
                StockItem.ListCost = (double)(double)mStockItem.ListCost;
                // All four money figures come in as decimal? filter parameters but are stored as
                // double, so the type a caller filters with differs from the type it reads back.
                StockItem.OwnCost = (double)(double)mStockItem.OwnCost;
                // QuantityOnHand is stored and filtered as a string, unlike the other quantities,
                // which are numeric.
                StockItem.QuantityOnHand = (string)mStockItem.QuantityOnHand;
                // IsSelected and IsStockingUnit are bool? when used as filters and plain bool on
                // the loaded item. If the source members are nullable, an empty flag throws here
                // in the same way as an empty figure.
                StockItem.IsSelected = (bool)mStockItem.IsSelected;
                StockItem.IsStockingUnit = (bool)mStockItem.IsStockingUnit;
                // The open, desired and on-order quantities are numeric filters. QuantityOnHand,
                // just above, is text, so code that compares or totals quantities has to handle
                // the two kinds differently.
                StockItem.OpenQuantity = (double)(double)mStockItem.OpenQuantity;
                StockItem.DesiredQuantity = (double)(double)mStockItem.DesiredQuantity;
                // OnOrderQuantity is copied as stored. It is not worked out from OpenQuantity or
                // DesiredQuantity here.
                StockItem.OnOrderQuantity = (double)(double)mStockItem.OnOrderQuantity;
                // Unit prices are read from their own columns. Size and NetWeight are strings and
                // take no part in them, so a change to the list price does not update these values
                // on load.
                StockItem.PricePerLiter = (double)(double)mStockItem.PricePerLiter;
                StockItem.PricePerGram = (double)(double)mStockItem.PricePerGram;
                // The minus-exempt solvent values are separate stored columns. They are not
                // computed from VOCDry or VOCTotal, so all four must be written together to stay
                // consistent.
                StockItem.VOCDry = (double)(double)mStockItem.VOCDry;
                StockItem.VOCDryMinusExempt = (double)(double)mStockItem.VOCDryMinusExempt;
                // VOCTotal and VOCTotalMinusExempt follow the same cast as the dry figures. Any
                // one of the four can stop the load on its own.
                StockItem.VOCTotal = (double)(double)mStockItem.VOCTotal;
                StockItem.VOCTotalMinusExempt = (double)(double)mStockItem.VOCTotalMinusExempt;
                // ContainsLead is the last flag. Like the other bools it has no fallback value
                // when the source holds none.
                StockItem.ContainsLead = (bool)mStockItem.ContainsLead;
                // From here on most members are strings. Casting a null reference to string gives
                // null, so an empty text column comes through as null instead of stopping the
                // load.
                StockItem.PriceRegion = (string)mStockItem.PriceRegion;
                StockItem.SpecialUse = (string)mStockItem.SpecialUse;
                // Name is both an optional filter and a loaded column. A caller that filters on it
                // gets back items carrying the value stored in the row.
                StockItem.Name = (string)mStockItem.Name;
                // Brand, product family and product category each come as a number and description
                // pair. Both halves are copied side by side, with no lookup that would check they
                // belong together.
                StockItem.BrandNumber = (string)mStockItem.BrandNumber;
                StockItem.BrandDescription = (string)mStockItem.BrandDescription;
                StockItem.ProductFamilyNumber = (string)mStockItem.ProductFamilyNumber;
                StockItem.ProductFamilyDescription = (string)mStockItem.ProductFamilyDescription;
                StockItem.ProductCategoryNumber = (string)mStockItem.ProductCategoryNumber;
                StockItem.ProductCategoryDescription = (string)mStockItem.ProductCategoryDescription;
                // BarCode is kept as text, so leading zeros or letters in a code are preserved as
                // stored.
                StockItem.BarCode = (string)mStockItem.BarCode;
                // CreateDate is a business field separate from the DateCreated record stamp
                // further down. Both are strings and are not parsed, so whatever format was saved
                // is returned unchanged.
                StockItem.CreateDate = (string)mStockItem.CreateDate;
                StockItem.Description = (string)mStockItem.Description;
                // Status and UnitOfMeasure are free strings. This loader does not check them
                // against any fixed set of values.
                StockItem.Status = (string)mStockItem.Status;
                StockItem.UnitOfMeasure = (string)mStockItem.UnitOfMeasure;
                // The marketing, MSDS and product identifiers are copied as text. None of them
                // serves as the key for child records here.
                StockItem.MarketingItemNumber = (string)mStockItem.MarketingItemNumber;
                StockItem.MSDSNumber = (string)mStockItem.MSDSNumber;
                // NetWeight and Size are strings, unlike the numeric quantities. A value such as
                // "1 L" survives the load, but it cannot be used in arithmetic without parsing.
                StockItem.NetWeight = (string)mStockItem.NetWeight;
                StockItem.Size = (string)mStockItem.Size;
                StockItem.ProductId = (string)mStockItem.ProductId;
                // GUID identifies this record. OwnerGUID is the column the OwnerGUID argument was
                // passed to Select for, and both are copied as stored.
                StockItem.GUID = (string)mStockItem.GUID;
                StockItem.OwnerGUID = (string)mStockItem.OwnerGUID;
                // A false Deleted marks a live row. Callers that want only such rows pass false as
                // the Deleted filter, as the related-usage load further down does.
                StockItem.Deleted = (bool)mStockItem.Deleted;
                // The created, changed and deleted stamps stay as text. Sorting or comparing them
                // depends on the stored format, not on DateTime rules.
                StockItem.DateCreated = (string)mStockItem.DateCreated;
                StockItem.DateChanged = (string)mStockItem.DateChanged;
                StockItem.DateDeleted = (string)mStockItem.DateDeleted;
                // RecordType is copied as stored, and nothing in this loader branches on its
                // value.
                StockItem.RecordType = (string)mStockItem.RecordType;
                // Internal_Id keeps the database row id. Child lists elsewhere are keyed by this
                // id, so it must be copied for every record.
                StockItem.Internal_Id = (int)mStockItem.StockItem_Id;
                // Records are added in the order the Select chain returns them through Next. No
                // sorting or duplicate check is done here.
                ListStockItem.Add(StockItem);
            }
            // When no row matches, Select yields null, the loop never runs, and the list is
            // returned empty rather than null.
            return ListStockItem;
        }

        /// <summary>
        /// Builds the usage result list for one owner and context. Each result also carries its
        /// documentation, messages and related usages, which are loaded one by one as the result is
        /// filled.
        /// </summary>
        private PaintObject.UsageResultList xLoadUsageResultList(string OwnerGUID
                                                         , string Context
                                                         , string RGBColor = null
                                                         , string CodeSystem = null
                                                         , string ColorCode = null
                                                         , string MixLogicCode = null
                                                         , string ColorMap = null
                                                         , string ColorMapFanDeck = null
                                                         , string ColorSpace = null
                                                         , string Make = null
                                                         , string Model = null
                                                         , string YearFirstUsed = null
                                                         , string YearLastUsed = null
                                                         , string ColorGroup = null
                                                         , string ColorDescription = null
                                                         , string PartName = null
                                                         , string ManufacturerType = null
                                                         , string VehicleType = null
                                                         , string ColorRole = null
                                                         , string KindOfPosition = null
                                                         , string KindOfVariation = null
                                                         , string OTOP = null
                                                         , string Country = null
                                                         , string Owner = null
                                                         , string ExternalColorID = null
                                                         , string ProductNumbers = null
                                                         , int? PastMixCount = null
                                                         , bool? HasOwnVariant = null
                                                         , bool? HasColorSwatch = null
                                                         , bool? IsOwnVariant = null
                                                         , string OwnColorDescription = null
                                                         , string HTMLColor = null
                                                         , string UsageType = null
                                                         , string ColorRanking = null
                                                         , string ColorScore = null
                                                         , string PanelName = null
                                                         , string OtherCarMake = null
                                                         , string CoarsenessEffect = null
                                                         , bool? IsMeasurement = null
                                                         , string MeasureInformation = null
                                                         , string SpecialUse = null
                                                         , decimal? ColorDifferenceAfterOptimize = null
                                                         , decimal? ColorDifferenceBeforeOptimize = null
                                                         , string ColorRankingClassification = null
                                                         , bool? IsOptimized = null
                                                         , string GUID = null
                                                         , bool? Deleted = null
                                                         , string DateCreated = null
                                                         , string DateChanged = null
                                                         , string DateDeleted = null
                                                         , string RecordType = null
                                                         )
        {
            // As with stock items, the Select arguments follow Select's parameter order.
            // PastMixCount is passed as an int filter and the two colour difference values as
            // decimal filters.
            PaintObject.UsageResultList ListUsageResult = PaintObject.ObjectMap.ActiveMap.ListUsageResult;
            // OwnerGUID nullable
            for (Manager.UsageResult mUsageResult = Manager.UsageResult.Select(null, Deleted, HasColorSwatch, HasOwnVariant, IsMeasurement, IsOptimized, IsOwnVariant, CoarsenessEffect, CodeSystem, ColorCode, ColorDescription, ColorGroup, ColorMap, ColorMapFanDeck, ColorRanking, ColorRankingClassification, ColorRole, ColorScore, ColorSpace, Context, Country, DateChanged, DateCreated, DateDeleted, ExternalColorID, GUID, HTMLColor, KindOfPosition, KindOfVariation, Make, ManufacturerType, Model, OwnerGUID, PartName, RecordType, RGBColor, UsageType, null, PastMixCount, YearFirstUsed, YearLastUsed, VehicleType, ColorDifferenceAfterOptimize, MixLogicCode, OtherCarMake, OTOP, OwnColorDescription, Owner, PanelName, ProductNumbers, SpecialUse, ColorDifferenceBeforeOptimize, MeasureInformation); mUsageResult != null; mUsageResult = mUsageResult.Next)
            {
                // For each result, documentation and messages are looked up by the numeric
                // UsageResult_Id turned into a string. Related usages are looked up by the
                // result's GUID instead. Those child rows must be saved under these same keys, or
                // they will not be found.
                PaintObject.UsageResult UsageResult = PaintObject.ObjectMap.ActiveMap.UsageResult;
                // The colour identity fields are copied first. They are all strings, so an empty
                // column gives null without stopping the load.
                UsageResult.RGBColor = (string)mUsageResult.RGBColor;
                UsageResult.CodeSystem = (string)mUsageResult.CodeSystem;
                UsageResult.ColorCode = (string)mUsageResult.ColorCode;
                // MixLogicCode is copied as it stands. It is also one of the positional filters
                // passed to Select above.
                UsageResult.MixLogicCode = (string)mUsageResult.MixLogicCode;
                // ColorMap and ColorMapFanDeck are independent text columns. Setting one does not
                // imply or look up the other.
                UsageResult.ColorMap = (string)mUsageResult.ColorMap;
                UsageResult.ColorMapFanDeck = (string)mUsageResult.ColorMapFanDeck;
                UsageResult.ColorSpace = (string)mUsageResult.ColorSpace;
                // Make, Model and the two year fields are strings. A year range cannot be checked
                // numerically here without parsing them first.
                UsageResult.Make = (string)mUsageResult.Make;
                UsageResult.Model = (string)mUsageResult.Model;
                UsageResult.YearFirstUsed = (string)mUsageResult.YearFirstUsed;
                UsageResult.YearLastUsed = (string)mUsageResult.YearLastUsed;
                // Colour group and description are copied as stored text, and nothing here
                // translates or normalises them.
                UsageResult.ColorGroup = (string)mUsageResult.ColorGroup;
                UsageResult.ColorDescription = (string)mUsageResult.ColorDescription;
                UsageResult.PartName = (string)mUsageResult.PartName;
                // ManufacturerType and VehicleType are free text. They are not checked against
                // each other or against Make.
                UsageResult.ManufacturerType = (string)mUsageResult.ManufacturerType;
                UsageResult.VehicleType = (string)mUsageResult.VehicleType;
                // ColorRole, KindOfPosition and KindOfVariation are copied unchanged, and this
                // loader gives no meaning to their values.
                UsageResult.ColorRole = (string)mUsageResult.ColorRole;
                UsageResult.KindOfPosition = (string)mUsageResult.KindOfPosition;
                UsageResult.KindOfVariation = (string)mUsageResult.KindOfVariation;
                // OTOP, Country and Owner are plain text columns. Owner is a column of its own and
                // is separate from OwnerGUID, which is what the owner filter uses.
                UsageResult.OTOP = (string)mUsageResult.OTOP;
                UsageResult.Country = (string)mUsageResult.Country;
                UsageResult.Owner = (string)mUsageResult.Owner;
                // ExternalColorID and ProductNumbers are single strings. If ProductNumbers holds
                // several numbers, they stay packed together because nothing here splits them.
                UsageResult.ExternalColorID = (string)mUsageResult.ExternalColorID;
                UsageResult.ProductNumbers = (string)mUsageResult.ProductNumbers;
                // PastMixCount is the only integer among these fields. It is cast to int, so it
                // follows the same throw-on-empty rule as the doubles if its source member is
                // nullable.
                UsageResult.PastMixCount = (int)mUsageResult.PastMixCount;
                // The three variant and swatch flags are cast to bool. Inside the nested
                // related-usage call all of them are passed as default(bool?), so they do not
                // filter the children.
                UsageResult.HasOwnVariant = (bool)mUsageResult.HasOwnVariant;
                UsageResult.HasColorSwatch = (bool)mUsageResult.HasColorSwatch;
                UsageResult.IsOwnVariant = (bool)mUsageResult.IsOwnVariant;
                // OwnColorDescription is copied whatever IsOwnVariant holds. No check ties the two
                // together.
                UsageResult.OwnColorDescription = (string)mUsageResult.OwnColorDescription;
                // HTMLColor and RGBColor are separate stored strings, and neither is converted
                // from the other. The three child loads run right after this line, in the middle
                // of the copy.
                UsageResult.HTMLColor = (string)mUsageResult.HTMLColor;
                // handle .Documentations
                UsageResult.Documentations = xLoadDocumentationDetailList(mUsageResult.UsageResult_Id.ToString(), UserData.UserDataStore.Documentations, null, null, null, null, null);
                // handle .Messages
                UsageResult.Messages = xLoadStringList(mUsageResult.UsageResult_Id.ToString(), UserData.UserDataStore.Messages);
                // handle .RelatedUsages
                UsageResult.RelatedUsages = xLoadUsageResultList((string)mUsageResult.GUID, UserData.UserDataStore.RelatedUsages, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, default(int?), default(bool?), default(bool?), default(bool?), null, null, null, null, null, null, null, null, default(bool?), null, null, default(decimal?), default(decimal?), null, default(bool?), null, false, null, null, null, null);
                // By the time the copy resumes, the child loads above have finished, and the
                // related-usage load has recursed through its own children. Cost grows fast: 10
                // top results with 2 related usages each and nothing deeper make 1 + 10×3 + 20×3 =
                // 91 loader calls.
                UsageResult.UsageType = (string)mUsageResult.UsageType;
                // ColorRanking, ColorScore and ColorRankingClassification below are all strings.
                // No ranking or score is calculated in this loader.
                UsageResult.ColorRanking = (string)mUsageResult.ColorRanking;
                UsageResult.ColorScore = (string)mUsageResult.ColorScore;
                // PanelName and OtherCarMake are plain text. OtherCarMake is stored apart from
                // Make and is not merged with it.
                UsageResult.PanelName = (string)mUsageResult.PanelName;
                UsageResult.OtherCarMake = (string)mUsageResult.OtherCarMake;
                // CoarsenessEffect is copied as stored text, and it is also a positional filter in
                // the Select call.
                UsageResult.CoarsenessEffect = (string)mUsageResult.CoarsenessEffect;
                // IsMeasurement is read as a bool, while MeasureInformation stays a free string.
                // Nothing here requires the text to be present when the flag is true.
                UsageResult.IsMeasurement = (bool)mUsageResult.IsMeasurement;
                UsageResult.MeasureInformation = (string)mUsageResult.MeasureInformation;
                UsageResult.SpecialUse = (string)mUsageResult.SpecialUse;
                // The colour differences are cast to double like the stock figures. A result with
                // no stored value throws here if the source member is nullable.
                UsageResult.ColorDifferenceAfterOptimize = (double)(double)mUsageResult.ColorDifferenceAfterOptimize;
                // The before and after values are both kept as stored. For example, a before of
                // 2.4 and an after of 0.8 are copied as is, and the 1.6 gain is left for callers
                // to work out.
                UsageResult.ColorDifferenceBeforeOptimize = (double)(double)mUsageResult.ColorDifferenceBeforeOptimize;
                UsageResult.ColorRankingClassification = (string)mUsageResult.ColorRankingClassification;
                // IsOptimized is copied on its own and is not inferred from the two colour
                // difference values.
                UsageResult.IsOptimized = (bool)mUsageResult.IsOptimized;
                // This GUID is the key the nested related-usage load used, and that load read it
                // straight from mUsageResult. Setting it here, after that call, therefore does not
                // affect which children were found.
                UsageResult.GUID = (string)mUsageResult.GUID;
                UsageResult.OwnerGUID = (string)mUsageResult.OwnerGUID;
                // Deleted is read back as a plain bool. Children loaded with the false filter
                // should all arrive with this set to false.
                UsageResult.Deleted = (bool)mUsageResult.Deleted;
                // The record stamps are strings here, as they are for stock items.
                UsageResult.DateCreated = (string)mUsageResult.DateCreated;
                UsageResult.DateChanged = (string)mUsageResult.DateChanged;
                UsageResult.DateDeleted = (string)mUsageResult.DateDeleted;
                UsageResult.RecordType = (string)mUsageResult.RecordType;
                // The row id is copied last. The child lookups above read UsageResult_Id directly
                // from the database record, not from this field.
                UsageResult.Internal_Id = (int)mUsageResult.UsageResult_Id;
                // The parent is appended only after its whole subtree has loaded. The list
                // therefore follows Select's order, however many children each result has.
                ListUsageResult.Add(UsageResult);
            }
            // If Select finds no rows, the list comes back with no items. A nested call for a
            // result with no related usages also returns the list it fetched, even when that list
            // is empty.
            return ListUsageResult;
        }

        /// <summary>
        /// Builds the domain list for one owner and context. Name and the record fields are
        /// optional filters; a null filter is passed through as null.
        /// </summary>
        private UniversalObject.DomainList xLoadDomainList(string OwnerGUID
                                                         , string Context
                                                         , string Name = null
                                                         , string GUID = null
                                                         , bool? Deleted = null
                                                         , string DateCreated = null
                                                         , string DateChanged = null
                                                         , string DateDeleted = null
                                                         , string RecordType = null)
        {
            // Select takes Context, the dates and Deleted before Name and OwnerGUID. Keep this
            // order when changing the call, since all of these are positional.
            UniversalObject.DomainList ListDomain = UniversalObject.ObjectMap.ActiveMap.ListDomain;
            // OwnerGUID nullable
            for (Manager.Domain mDomain = Manager.Domain.Select(null, Context, DateChanged, DateCreated, DateDeleted, Deleted, GUID, Name, OwnerGUID, null, RecordType); mDomain != null; mDomain = mDomain.Next)
            {
                // A domain has only a Name besides the common record columns, so each row costs a
                // single Select step and no child loads.
                UniversalObject.Domain Domain = UniversalObject.ObjectMap.ActiveMap.Domain;
                // Name is copied as stored. Nothing here requires it to be unique among the
                // domains returned.
                Domain.Name = (string)mDomain.Name;
                Domain.GUID = (string)mDomain.GUID;
                Domain.OwnerGUID = (string)mDomain.OwnerGUID;
                // The Deleted flag is cast to bool, so a row missing this value follows the same
                // throw rule as the other loaders.
                Domain.Deleted = (bool)mDomain.Deleted;
                Domain.DateCreated = (string)mDomain.DateCreated;
                Domain.DateChanged = (string)mDomain.DateChanged;
                Domain.DateDeleted = (string)mDomain.DateDeleted;
                Domain.RecordType = (string)mDomain.RecordType;
                // The int cast on Domain_Id keeps Internal_Id the same type as in the other
                // loaders in this class.
                Domain.Internal_Id = (int)mDomain.Domain_Id;
                ListDomain.Add(Domain);
            }
            // No matching domain leaves the list empty, and no further lookups are made.
            return ListDomain;
        }

        /// <summary>
        /// Builds the language list for one owner and context. It can filter on the ISO 639 code
        /// and description, the name and the notes.
        /// </summary>
        private UniversalObject.LanguageList xLoadLanguageList(string OwnerGUID
                                                         , string Context
                                                         , string Name = null
                                                         , string ISO639Code = null
                                                         , string ISO639Description = null
                                                         , string Notes = null
                                                         , string GUID = null
                                                         , bool? Deleted = null
                                                         , string DateCreated = null
                                                         , string DateChanged = null
                                                         , string DateDeleted = null
                                                         , string RecordType = null)
        {
            // Here Deleted comes right after Context in Select's argument list, which is a
            // different place from the domain and locale calls. Each call has to follow its own
            // Select signature.
            UniversalObject.LanguageList ListLanguage = UniversalObject.ObjectMap.ActiveMap.ListLanguage;
            // OwnerGUID nullable
            for (Manager.Language mLanguage = Manager.Language.Select(null, Context, Deleted, DateChanged, DateCreated, DateDeleted, GUID, ISO639Code, ISO639Description, Name, Notes, OwnerGUID, null, RecordType); mLanguage != null; mLanguage = mLanguage.Next)
            {
                // Languages follow the same per-row pattern as domains, with three more text
                // columns and no child loads.
                UniversalObject.Language Language = UniversalObject.ObjectMap.ActiveMap.Language;
                Language.Name = (string)mLanguage.Name;
                // The ISO 639 code and its description are copied as text. They are not checked
                // against the standard, so any stored value is returned.
                Language.ISO639Code = (string)mLanguage.ISO639Code;
                Language.ISO639Description = (string)mLanguage.ISO639Description;
                // Notes is free text. It is one of the Select filters, but nothing else here uses
                // it.
                Language.Notes = (string)mLanguage.Notes;
                Language.GUID = (string)mLanguage.GUID;
                Language.OwnerGUID = (string)mLanguage.OwnerGUID;
                // Deleted is read as a plain bool, like the record flags in the other loaders.
                Language.Deleted = (bool)mLanguage.Deleted;
                Language.DateCreated = (string)mLanguage.DateCreated;
                Language.DateChanged = (string)mLanguage.DateChanged;
                Language.DateDeleted = (string)mLanguage.DateDeleted;
                Language.RecordType = (string)mLanguage.RecordType;
                // The row id is cast to int and stored as Internal_Id, which ties the object back
                // to its record.
                Language.Internal_Id = (int)mLanguage.Language_Id;
                ListLanguage.Add(Language);
            }
            // No matching language leaves the list empty.
            return ListLanguage;
        }

        /// <summary>
        /// Builds the locale list for one owner and context. It can filter on the ISO 3166 code and
        /// description and the notes. Locales have no Name field, unlike domains and languages.
        /// </summary>
        private UniversalObject.LocaleList xLoadLocaleList(string OwnerGUID
                                                         , string Context
                                                         , string ISO3166Code = null
                                                         , string ISO3166Description = null
                                                         , string Notes = null
                                                         , string GUID = null
                                                         , bool? Deleted = null
                                                         , string DateCreated = null
                                                         , string DateChanged = null
                                                         , string DateDeleted = null
                                                         , string RecordType = null)
        {
            // For locales, Deleted comes before Context in the Select call. Swapping the two would
            // not compile, since one is a bool and the other a string. Swapping two of the string
            // filters, however, would compile and silently filter the wrong column.
            UniversalObject.LocaleList ListLocale = UniversalObject.ObjectMap.ActiveMap.ListLocale;
            // OwnerGUID nullable
            for (Manager.Locale mLocale = Manager.Locale.Select(null, Deleted, Context, DateChanged, DateCreated, DateDeleted, GUID, ISO3166Code, ISO3166Description, Notes, OwnerGUID, null, RecordType); mLocale != null; mLocale = mLocale.Next)
            {
                // Locales follow the per-row copy used for languages, minus the Name column.
                UniversalObject.Locale Locale = UniversalObject.ObjectMap.ActiveMap.Locale;
                // The ISO 3166 code and description are copied as stored text, without any check
                // against the standard.
                Locale.ISO3166Code = (string)mLocale.ISO3166Code;
                Locale.ISO3166Description = (string)mLocale.ISO3166Description;
                // Notes is copied the same way as for languages.
                Locale.Notes = (string)mLocale.Notes;
                Locale.GUID = (string)mLocale.GUID;
                Locale.OwnerGUID = (string)mLocale.OwnerGUID;
                // Deleted is read as a plain bool, so the loaded value is true or false.
                Locale.Deleted = (bool)mLocale.Deleted;
                Locale.DateCreated = (string)mLocale.DateCreated;
                Locale.DateChanged = (string)mLocale.DateChanged;
                Locale.DateDeleted = (string)mLocale.DateDeleted;
                Locale.RecordType = (string)mLocale.RecordType;
                // The row id is copied as Internal_Id, in the same way as in the other loaders.
                Locale.Internal_Id = (int)mLocale.Locale_Id;
                ListLocale.Add(Locale);
            }
            // No matching locale leaves the list empty, and no null check is needed on the loop.
            return ListLocale;
        }
    }
}
