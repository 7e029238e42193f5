/*
 * Three private loaders turn stored rows into in-memory lists: stock items, ratios, and
 * ready-to-use ingredients. Each takes an owner GUID and a context, plus optional nullable
 * filters, and passes them by position to the matching Manager Select call. It then walks the
 * returned rows through their Next links. For each row it fills an object taken from
 * PaintObject.ObjectMap.ActiveMap and appends it to a list taken from the same map. xLoadRatioList
 * goes further for each ratio: it calls xLoadRTSIngredient for the product ingredient and
 * xLoadRTSIngredientList for the ingredient rows owned by that ratio's GUID.
 */
#region Directives

using BaseObject;
using ValtaDex;
using MixLogic;
using PaintObject;
using UniversalManagement;
using UniversalObject;

using System.Web.UI.WebControls;
using ColorDB;
#endregion

namespace UserData
{
    public partial class UserDataStore : IUserData, IUniversalManager, IUserData_Database
    {

        #region "Inventory LoadData from Records"


        /// <summary>
        /// Loads the stock items matching the given owner and context, narrowed by any non-null
        /// field filters, and copies each row into an inventory object. Parameters left null are
        /// handed to Select unchanged.
        /// </summary>
        private InventoryItemList xLoadInventoryItemList(string OwnerGUID, string Context, 
            string MarketingItemNumber = null,
            decimal? OwnCost = null, 
            decimal? OwnPrice = null,
            decimal? QuantityOnHand = null, 
            bool? IsSelected = null, 
            bool? IsStockingUnit = null,
            decimal? OpenQuantity = null, 
            decimal? DesiredQuantity = null,
            decimal? OnOrderQuantity = null,
            string GUID = null, 
            bool? Deleted = null, 
            string DateCreated = null,
            string DateChanged = null, 
            string DateDeleted = null,
            string RecordType = null)
        {
            // Rows are appended to the list obtained here. When Select returns no row, the list is
            // returned without anything added by this call.
            InventoryItemList ret = PaintObject.ObjectMap.ActiveMap.ListInventoryItem;

            // This variable is both the result of Select and the loop cursor. Select yields the
            // first matching row, and each row points to the next through Next, so the loop
            // follows a linked chain rather than indexing a collection. The variable ends as null
            // once the loop is done.
            Manager.InventoryItem xInventoryItem;
            
             
            
            // The first and tenth arguments, Id and System_Id, are always passed as null, so this
            // method cannot restrict the query to a single row id. The rest follow Select's
            // positional order, which differs from this method's parameter order.
            for (xInventoryItem =  Manager.InventoryItem.Select(  null,                // Id
                                                                  Deleted,
                                                                  IsSelected , 
                                                                  IsStockingUnit , 
                                                                  Context,
                                                                  DateChanged,
                                                                  DateCreated,
                                                                  DateDeleted , 
                                                                  RecordType,
                                                                  null, // System_Id ,
                                                                  DesiredQuantity,
                                                                  OwnerGUID ,
                                                                  OnOrderQuantity,
                                                                  OpenQuantity,
                                                                  OwnCost,
                                                                  MarketingItemNumber,OwnPrice,GUID,QuantityOnHand); 
            xInventoryItem != null;
            xInventoryItem = xInventoryItem.Next)
            {
                // Each row gets the object handed out by ActiveMap, filled field by field before
                // it is added.
                InventoryItem recActive = PaintObject.ObjectMap.ActiveMap.InventoryItem;

                // The copies follow this method's own parameter order, from MarketingItemNumber
                // through RecordType, rather than Select's order. Comparing the two blocks side by
                // side shows quickly whether a field has been left out.
                recActive.MarketingItemNumber = xInventoryItem.MarketingItemNumber;
                // OwnCost and OwnPrice are taken straight from the row, with no price calculation
                // in this method.
                recActive.OwnCost = xInventoryItem.OwnCost;
                recActive.OwnPrice = xInventoryItem.OwnPrice;
                // QuantityOnHand is a decimal? filter here, but a string filter in
                // xLoadRTSIngredientList, so callers filter the two tables with different value
                // types.
                recActive.QuantityOnHand = xInventoryItem.QuantityOnHand;
                // The two flags are copied as the row holds them, whether or not the caller used
                // them as filters.
                recActive.IsSelected = xInventoryItem.IsSelected;
                recActive.IsStockingUnit = xInventoryItem.IsStockingUnit;
                // The open, desired and on-order quantities are copied independently of each
                // other. Nothing here derives one from another or checks that they agree.
                recActive.OpenQuantity = xInventoryItem.OpenQuantity;
                recActive.DesiredQuantity = xInventoryItem.DesiredQuantity;
                recActive.OnOrderQuantity = xInventoryItem.OnOrderQuantity;
                // GUID and OwnerGUID come from the row rather than from the arguments. The object
                // therefore carries the stored identity even when the caller passed no GUID
                // filter.
                recActive.GUID = xInventoryItem.GUID;
                recActive.OwnerGUID = xInventoryItem.OwnerGUID;
                // Deleted is copied as stored. This method gives the Deleted filter no default,
                // unlike the ingredient query in xLoadRatioList, which passes false. Whether
                // soft-deleted stock items come back therefore depends only on what the caller
                // passes.
                recActive.Deleted = xInventoryItem.Deleted;
                // The date fields are strings on both sides, as the string-typed date filters also
                // show. They are copied as text with no parsing.
                recActive.DateCreated = xInventoryItem.DateCreated;
                recActive.DateChanged = xInventoryItem.DateChanged;
                recActive.DateDeleted = xInventoryItem.DateDeleted;
                // RecordType is the last of the common record fields. After it, only the row id is
                // copied, into Internal_Id.
                recActive.RecordType = xInventoryItem.RecordType;
                // Internal_Id holds the database row id, linking the in-memory item back to its
                // stored record.
                recActive.Internal_Id = xInventoryItem.InventoryItem_Id;
 
                 
                // Items are added in the order Select yields them, following each row's Next link
                // until it is null.
                ret.Add(recActive);
            }
            // The list handed back is the one obtained from ActiveMap at the start. When no row
            // matched, the caller gets that same list with nothing added by this call.
            return ret;
        }

        #endregion

        /// <summary>
        /// Loads the ratios matching the given owner, context and any non-null field filters, then
        /// attaches to each ratio its product ingredient and its undeleted ingredient list.
        /// Parameters left null are handed to Select unchanged.
        /// </summary>
        private RatioList xLoadRatioList(string OwnerGUID,
            string Context,
            string RatioID = null,
            bool? IsColorRatio = null,
            string ProductNr = null,
            string ProductName = null,
            string ProductCategory = null,
            decimal? ProductRatio = null,
            string Message = null,
            string CombinationNumber = null,
            string GUID = null,
            bool? Deleted = null,
            string DateCreated = null,
            string DateChanged = null,
            string DateDeleted = null,
            string RecordType = null)
        {

            // Matching ratios are appended to the list obtained here. When Select finds nothing,
            // the list is returned without anything added by this call.
            RatioList myList = PaintObject.ObjectMap.ActiveMap.ListRatio;

            // This is the ratio cursor. Like the inventory loop, it starts at the first row Select
            // yields and steps through Next until it reaches null.
            Manager.Ratio xRatio;

            
            // Select takes its filters by position, and its order is not this method's parameter
            // order. Any added or moved argument must follow Select's own signature, or a value
            // ends up filtering the wrong column without a compile error wherever the types happen
            // to match.
            for (xRatio = Manager.Ratio.Select(null,                // Id
                                               null,               // System_Id 
                                               CombinationNumber,
                                               Context,
                                               DateChanged,
                                               DateCreated,
                                               DateDeleted,
                                               GUID,
                                               Deleted,
                                               IsColorRatio,
                                               ProductName,
                                               ProductNr,
                                               null,    // RTSIngredient_ProductIngredient_Id
                                               RecordType,
                                               ProductCategory, 
                                               Message,
                                               RatioID,
                                               OwnerGUID,
                                               ProductRatio);
                xRatio != null;
                xRatio = xRatio.Next)
            {
                // Each row gets the object handed out by ActiveMap, and that object is filled
                // field by field before it is added.
                Ratio ActiveRatio = PaintObject.ObjectMap.ActiveMap.Ratio;

                // RatioID is a text field copied from the row. It is separate from the numeric
                // Ratio_Id that ends up in Internal_Id, so the two must not be used in place of
                // each other.
                ActiveRatio.RatioID = xRatio.RatioID;
                // IsColorRatio is copied as stored. A caller filtering on it passes a bool? that
                // Select receives in the tenth position.
                ActiveRatio.IsColorRatio = xRatio.IsColorRatio;
                // ProductNr and ProductName are copied as text. Their filters sit in Select's list
                // in the reverse order, with ProductName before ProductNr.
                ActiveRatio.ProductNr = xRatio.ProductNr;
                ActiveRatio.ProductName = xRatio.ProductName;
                // ProductCategory is a plain string on the ratio. The product ingredient object is
                // resolved separately below from its own id.
                ActiveRatio.ProductCategory = xRatio.ProductCategory;
                // ProductRatio is copied as the row holds it. The ratio's ingredient amounts
                // arrive separately in the Ingredients list and are not recomputed from this
                // value.
                ActiveRatio.ProductRatio = xRatio.ProductRatio;
                // Each ratio triggers its own lookup for the product ingredient by its stored id,
                // and then the list query below, so loading N ratios issues at least 2N further
                // reads on top of the ratio query.
                ActiveRatio.ProductIngredient = xLoadRTSIngredient(xRatio.RTSIngredient_ProductIngredient_Id);
                // The ingredient rows are looked up with this ratio's GUID as their owner, so they
                // belong to the ratio rather than to the caller's owner. The context passed is the
                // value of Ingredients, not the Context given to this method. Only rows whose
                // Deleted flag is false are requested, so soft-deleted ingredients never reach the
                // ratio.
                ActiveRatio.Ingredients = xLoadRTSIngredientList(  xRatio.GUID,
                                                                   Ingredients,
                                                                   Deleted: false); 

                // Message and CombinationNumber are copied after the two ingredient lookups. Those
                // lookups read only xRatio, so placing the copies after them does not change their
                // values.
                ActiveRatio.Message = xRatio.Message;
                ActiveRatio.CombinationNumber = xRatio.CombinationNumber;
                // The ingredient query above takes its owner from xRatio.GUID, the row value, not
                // from ActiveRatio.GUID. ActiveRatio.GUID is only set on this line, so the
                // assignments can stay in this order.
                ActiveRatio.GUID = xRatio.GUID;
                ActiveRatio.OwnerGUID = xRatio.OwnerGUID;
                // The ratio's own Deleted flag is copied as stored, and the ratio query applies no
                // Deleted default. Soft-deleted ratios can therefore appear here even though their
                // deleted ingredients are left out.
                ActiveRatio.Deleted = xRatio.Deleted;
                ActiveRatio.DateCreated = xRatio.DateCreated;
                // The dates are copied as strings, the same way as in the other loaders.
                ActiveRatio.DateChanged = xRatio.DateChanged;
                ActiveRatio.DateDeleted = xRatio.DateDeleted;
                ActiveRatio.RecordType = xRatio.RecordType;
                // Internal_Id keeps the database row id, so the in-memory ratio can be matched
                // back to its stored record.
                ActiveRatio.Internal_Id = xRatio.Ratio_Id;

                // Each ratio is added only after both of its ingredient loads have returned. An
                // entry in the list is therefore already complete when it is appended.
                myList.Add(ActiveRatio);
            }
            // This returns the ActiveMap list obtained before the loop, filled in the order Select
            // produced the ratios.
            return myList;
        }

        #region Ingredient LoadData from Records
 
 
        /// <summary>
        /// Loads ready-to-use ingredient rows for an owner and context, narrowed by any of the
        /// optional field filters, and copies every field into in-memory ingredient objects.
        /// Parameters left null are handed to Select unchanged. xLoadRatioList calls this with a
        /// ratio GUID as the owner.
        /// </summary>
        private RTSIngredientList xLoadRTSIngredientList(  string OwnerGUID,
                                                            string Context,
                                                            bool? ByWeight = null,
                                                            bool? Percentage = null,
                                                            bool? PartOfAComponent = null,
                                                            bool? OfModifiedAComponent = null,
                                                            bool? OfTotalMix = null,
                                                            bool? ComboAComponent = null,
                                                            bool? IsAdditive = null,
                                                            bool? CanOverrideAmount = null,
                                                            bool? ToleranceByWeight = null, 
                                                            decimal? RatioAmount = null, 
                                                            bool? IsRange = null,
                                                            decimal? LowRangeAmount = null,
                                                            decimal? HighRangeAmount = null, 
                                                            string Message= null, 
                                                            string ProductNr = null,
                                                            string IngredientNr = null,
                                                            string IngredientName = null,
                                                            string IngredientDescription = null, 
                                                            string SpecificGravity = null,
                                                            string AdditiveType = null,
                                                            string AdditiveGroup = null, 
                                                            bool? RTSIngredient = null,
                                                            decimal? ToleranceUnder = null,
                                                            decimal? ToleranceOver = null,
                                                            int? SequenceNr = null,
                                                            decimal? BaseGrams = null,
                                                            decimal? OriginalGrams = null,
                                                            decimal? TargetGrams = null,
                                                            decimal? UpperGrams = null,
                                                            decimal? LowerGrams = null, 
                                                            decimal? ActualGrams = null, 
                                                            decimal? TintedGrams = null,
                                                            decimal? StockGrams = null,
                                                            string MixStatus = null,
                                                            decimal? ListPrice = null,
                                                            decimal? OwnPrice = null,
                                                            decimal? ListCost = null,
                                                            decimal? OwnCost = null,
                                                            string QuantityOnHand = null,
                                                            bool? IsSelected = null,
                                                            bool? IsStockingUnit = null,
                                                            decimal? OpenQuantity = null,
                                                            decimal? DesiredQuantity = null,
                                                            decimal? OnOrderQuantity = null,
                                                            decimal? PricePerLiter = null,
                                                            decimal? PricePerGram = null,
                                                            decimal? VOCDry = null, 
                                                            decimal? VOCDryMinusExempt = null, 
                                                            decimal? VOCTotal = null, 
                                                            decimal? VOCTotalMinusExempt = null, 
                                                            bool? ContainsLead = null,
                                                            string PriceRegion = null,
                                                            string SpecialUse = null, 
                                                            string Name = null, 
                                                            string BrandNumber = null, 
                                                            string BrandDescription = null, 
                                                            string ProductFamilyNumber = null,
                                                            string ProductFamilyDescription = null,
                                                            string ProductCategoryNumber = null,
                                                            string ProductCategoryDescription = null,
                                                            string BarCode = null,
                                                            string CreateDate = null,
                                                            string Description = null,
                                                            string Status = null,
                                                            string UnitOfMeasure = null, 
                                                            string MarketingItemNumber = null, 
                                                            string MSDSNumber = null, 
                                                            string NetWeight = null, 
                                                            string Size = null, 
                                                            string ProductId = null,
                                                            string GUID = null, 
                                                            bool? Deleted = null,
                                                            string DateCreated = null, 
                                                            string DateChanged = null, 
                                                            string DateDeleted = null, 
                                                            string RecordType = null)
        {
            // Matching ingredients are appended to this list. An empty result leaves it without
            // any entries added by this call.
            RTSIngredientList ret = PaintObject.ObjectMap.ActiveMap.ListRTSIngredient;

            // This is the ingredient cursor. Select receives the Id slot as null, so this method
            // cannot ask for a single ingredient by its row id.
            Manager.RTSIngredient xRTSIngredient;
             
            
            // As with the other loaders, the argument order follows Select's signature, which is
            // grouped by type, not the order of this method's parameters. A string or bool moved
            // to a neighbouring slot still compiles and silently filters the wrong field.
            for (xRTSIngredient =  Manager.RTSIngredient.Select(null, 
                                                                AdditiveGroup,
                                                                AdditiveType,
                                                                BarCode,
                                                                BrandDescription,
                                                                BrandNumber,
                                                                Context,
                                                                CreateDate,
                                                                DateChanged,
                                                                DateCreated,
                                                                DateDeleted,
                                                                Description,
                                                                GUID,
                                                                MarketingItemNumber, 
                                                                MSDSNumber, 
                                                                Name,
                                                                NetWeight,
                                                                OwnerGUID,
                                                                PriceRegion,
                                                                ProductCategoryDescription,
                                                                ProductCategoryNumber,
                                                                ProductFamilyDescription,
                                                                ProductFamilyNumber, 
                                                                ProductId,
                                                                QuantityOnHand,
                                                                RecordType,
                                                                Size, 
                                                                SpecialUse,
                                                                Status, 
                                                                ByWeight,
                                                                CanOverrideAmount,
                                                                ComboAComponent,
                                                                ContainsLead,
                                                                Deleted,
                                                                IsAdditive,
                                                                IsRange,
                                                                IsSelected, 
                                                                IsStockingUnit,
                                                                OfModifiedAComponent,
                                                                OfTotalMix,
                                                                PartOfAComponent,
                                                                Percentage,
                                                                RTSIngredient, 
                                                                ToleranceByWeight, 
                                                                null, // Id,
                                                                SequenceNr,
                                                                UnitOfMeasure, 
                                                                ActualGrams,
                                                                BaseGrams,
                                                                IngredientDescription,
                                                                DesiredQuantity,
                                                                HighRangeAmount,
                                                                IngredientName,
                                                                ListCost,
                                                                SpecificGravity,
                                                                ListPrice,
                                                                LowerGrams,
                                                                LowRangeAmount,
                                                                OnOrderQuantity,
                                                                OpenQuantity,
                                                                OriginalGrams,
                                                                OwnCost,
                                                                OwnPrice,
                                                                PricePerGram,
                                                                PricePerLiter,
                                                                RatioAmount,
                                                                Message,
                                                                StockGrams,
                                                                ProductNr,
                                                                IngredientNr,
                                                                TargetGrams,
                                                                MixStatus,
                                                                TintedGrams, 
                                                                ToleranceOver,
                                                                ToleranceUnder,
                                                                UpperGrams,
                                                                VOCDry,
                                                                VOCDryMinusExempt,
                                                                VOCTotal,
                                                                VOCTotalMinusExempt);
                xRTSIngredient != null;
                xRTSIngredient = xRTSIngredient.Next)
            {
                // A fresh object from ActiveMap receives the copied values for each database row
                // before it is added.
                var recActive = PaintObject.ObjectMap.ActiveMap.RTSIngredient ;

                // The copy block follows this method's parameter order, from ByWeight through
                // RecordType. Select's type-grouped order is used only in the query above.
                recActive.ByWeight = xRTSIngredient.ByWeight;
                recActive.Percentage = xRTSIngredient.Percentage;
                recActive.PartOfAComponent = xRTSIngredient.PartOfAComponent;
                recActive.OfModifiedAComponent = xRTSIngredient.OfModifiedAComponent;
                // OfTotalMix and ComboAComponent are copied as separate flags. Nothing here checks
                // how they combine with PartOfAComponent or OfModifiedAComponent.
                recActive.OfTotalMix = xRTSIngredient.OfTotalMix;
                recActive.ComboAComponent = xRTSIngredient.ComboAComponent;
                recActive.IsAdditive = xRTSIngredient.IsAdditive;
                recActive.CanOverrideAmount = xRTSIngredient.CanOverrideAmount;
                recActive.ToleranceByWeight = xRTSIngredient.ToleranceByWeight;
                // RatioAmount is copied as stored. The gram fields below are copied separately and
                // are not derived from it here.
                recActive.RatioAmount = xRTSIngredient.RatioAmount;
                // IsRange, LowRangeAmount and HighRangeAmount are copied independently. This
                // method does not compare the low bound with the high bound.
                recActive.IsRange = xRTSIngredient.IsRange;
                recActive.LowRangeAmount = xRTSIngredient.LowRangeAmount;
                recActive.HighRangeAmount = xRTSIngredient.HighRangeAmount;
                // Message, ProductNr and IngredientNr are copied as text. In Select's argument
                // list they appear near the end, among the decimals, not beside the other strings.
                recActive.Message = xRTSIngredient.Message;
                recActive.ProductNr = xRTSIngredient.ProductNr;
                recActive.IngredientNr = xRTSIngredient.IngredientNr;
                recActive.IngredientName = xRTSIngredient.IngredientName;
                recActive.IngredientDescription = xRTSIngredient.IngredientDescription;
                // SpecificGravity is a string in the filter and is copied as is, so no numeric
                // conversion happens on load.
                recActive.SpecificGravity = xRTSIngredient.SpecificGravity;
                recActive.AdditiveType = xRTSIngredient.AdditiveType;
                recActive.AdditiveGroup = xRTSIngredient.AdditiveGroup;
                // The database row exposes this flag as RTS_Ingredient, which differs from the
                // object property name, so a rename on either side has to keep this mapping in
                // step.
                recActive.RTSIngredient = xRTSIngredient.RTS_Ingredient;
                // ToleranceUnder and ToleranceOver are copied as two separate values, alongside
                // the ToleranceByWeight flag copied earlier.
                recActive.ToleranceUnder = xRTSIngredient.ToleranceUnder;
                recActive.ToleranceOver = xRTSIngredient.ToleranceOver;
                // SequenceNr is copied but not used for ordering. The returned list keeps Select's
                // order, not a sort by sequence number.
                recActive.SequenceNr = xRTSIngredient.SequenceNr;
                // The grams fields, from base to stock, are copied one for one. None of them is
                // computed from another in this loader.
                recActive.BaseGrams = xRTSIngredient.BaseGrams;
                recActive.OriginalGrams = xRTSIngredient.OriginalGrams;
                recActive.TargetGrams = xRTSIngredient.TargetGrams;
                recActive.UpperGrams = xRTSIngredient.UpperGrams;
                recActive.LowerGrams = xRTSIngredient.LowerGrams;
                recActive.ActualGrams = xRTSIngredient.ActualGrams;
                recActive.TintedGrams = xRTSIngredient.TintedGrams;
                recActive.StockGrams = xRTSIngredient.StockGrams;
                // MixStatus is a string filter and is copied as text.
                recActive.MixStatus = xRTSIngredient.MixStatus;
                // List and own prices and costs are copied as stored. Nothing here chooses between
                // the list values and the own values.
                recActive.ListPrice = xRTSIngredient.ListPrice;
                recActive.OwnPrice = xRTSIngredient.OwnPrice;
                recActive.ListCost = xRTSIngredient.ListCost;
                recActive.OwnCost = xRTSIngredient.OwnCost;
                // QuantityOnHand is a string filter in this method, so a caller filters
                // ingredients on it by text.
                recActive.QuantityOnHand = xRTSIngredient.QuantityOnHand;
                // The stock fields, from IsSelected to OnOrderQuantity, carry the same names as in
                // xLoadInventoryItemList. They are read here from the ingredient row, not from an
                // inventory row.
                recActive.IsSelected = xRTSIngredient.IsSelected;
                recActive.IsStockingUnit = xRTSIngredient.IsStockingUnit;
                recActive.OpenQuantity = xRTSIngredient.OpenQuantity;
                recActive.DesiredQuantity = xRTSIngredient.DesiredQuantity;
                recActive.OnOrderQuantity = xRTSIngredient.OnOrderQuantity;
                // PricePerLiter and PricePerGram are copied from the row, not calculated from
                // price and size in this method.
                recActive.PricePerLiter = xRTSIngredient.PricePerLiter;
                recActive.PricePerGram = xRTSIngredient.PricePerGram;
                // The four VOC figures are copied separately. This loader does not derive the
                // exempt values from the totals.
                recActive.VOCDry = xRTSIngredient.VOCDry;
                recActive.VOCDryMinusExempt = xRTSIngredient.VOCDryMinusExempt;
                recActive.VOCTotal = xRTSIngredient.VOCTotal;
                recActive.VOCTotalMinusExempt = xRTSIngredient.VOCTotalMinusExempt;
                // ContainsLead is copied as a flag and can be used as a bool? filter in the query
                // above.
                recActive.ContainsLead = xRTSIngredient.ContainsLead;
                recActive.PriceRegion = xRTSIngredient.PriceRegion;
                recActive.SpecialUse = xRTSIngredient.SpecialUse;
                // Name is copied alongside IngredientName. The two come from separate columns, and
                // this method does not reconcile them.
                recActive.Name = xRTSIngredient.Name;
                recActive.BrandNumber = xRTSIngredient.BrandNumber;
                recActive.BrandDescription = xRTSIngredient.BrandDescription;
                // The product family and category numbers and descriptions are copied as separate
                // text fields. Nothing here looks them up in another table.
                recActive.ProductFamilyNumber = xRTSIngredient.ProductFamilyNumber;
                recActive.ProductFamilyDescription = xRTSIngredient.ProductFamilyDescription;
                recActive.ProductCategoryNumber = xRTSIngredient.ProductCategoryNumber;
                recActive.ProductCategoryDescription = xRTSIngredient.ProductCategoryDescription;
                recActive.BarCode = xRTSIngredient.BarCode;
                recActive.CreateDate = xRTSIngredient.CreateDate;
                recActive.Description = xRTSIngredient.Description;
                recActive.Status = xRTSIngredient.Status;
                recActive.UnitOfMeasure = xRTSIngredient.UnitOfMeasure;
                recActive.MarketingItemNumber = xRTSIngredient.MarketingItemNumber;
                recActive.MSDSNumber = xRTSIngredient.MSDSNumber;
                // NetWeight and Size are strings in both the filter and the copy, so any units
                // they hold stay inside the text.
                recActive.NetWeight = xRTSIngredient.NetWeight;
                recActive.Size = xRTSIngredient.Size;
                recActive.ProductId = xRTSIngredient.ProductId;
                // The common record fields follow, including OwnerGUID. When this method is called
                // from xLoadRatioList, OwnerGUID holds the owning ratio's GUID.
                recActive.GUID = xRTSIngredient.GUID;
                recActive.OwnerGUID = xRTSIngredient.OwnerGUID;
                // Deleted is copied as stored. Through xLoadRatioList it is always false, because
                // that caller passes Deleted: false, but direct callers get whatever they asked
                // for.
                recActive.Deleted = xRTSIngredient.Deleted;
                recActive.DateCreated = xRTSIngredient.DateCreated;
                recActive.DateChanged = xRTSIngredient.DateChanged;
                recActive.DateDeleted = xRTSIngredient.DateDeleted;
                recActive.RecordType = xRTSIngredient.RecordType;
                // Internal_Id keeps the database row id so the object can be traced back to its
                // stored record.
                recActive.Internal_Id = xRTSIngredient.RTSIngredient_Id;


                // Each ingredient is appended after all its fields are set, so the list never
                // holds a half-filled entry from this loop.
                ret.Add(recActive);
            }
            // This returns the list from ActiveMap. xLoadRatioList assigns this returned list to
            // the ratio's Ingredients.
            return ret;
        }

        #endregion


    }
}
