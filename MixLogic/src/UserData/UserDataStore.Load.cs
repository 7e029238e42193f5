/*
 * Loads formula colorant and ingredient records for one owner and context into the paint object
 * model. Each loader turns its arguments into filters for a Manager Select call. It then walks the
 * chain of rows that call returns through Next. Each row's columns are copied onto an object
 * handed out by PaintObject.ObjectMap.ActiveMap, and that object is added to a list that also
 * comes from the active map. The two loaders share no state with each other here, but both depend
 * on whichever map ActiveMap holds when they are called. String filters pass through nvarchar50
 * conversions on the way in, and numeric columns come back through double casts.
 */
using System.Data.SqlClient;
using System.Linq;

using MixLogic;
using BaseObject;
using PaintObject;
using UniversalObject;

using static UserData.Manager;
namespace UserData
{
  public partial class UserDataStore : IUserData_Database
  {

    /// <summary>
    /// Returns the formula colorants that match OwnerGUID and Context, plus any optional filters
    /// the caller sets. A colorant row carries its own colorant columns (ColorantNr through
    /// FinalColorStatus) on top of the full set of ingredient columns that xLoadIngredientList
    /// reads. The two mappings therefore repeat each other from ProductNr onward, and a column
    /// added to the shared part has to be added in both places to keep them alike. Every optional
    /// parameter defaults to null, so a caller passing only the two required values still sends
    /// null in every other filter position.
    /// </summary>
    private FormulaColorantList xLoadFormulaColorantList(string OwnerGUID, string Context, string ColorantNr = null, decimal? WeightPct = null, string ColorantType = null, string ColorantGroup = null, int? ColorantProductSequence = null, decimal? PriceFactor = null, decimal? FinalColorActualGrams = null, decimal? FinalColorTargetGrams = null, string FinalColorStatus = null, string ProductNr = null, string IngredientNr = null, string IngredientName = null, string IngredientDescription = null, string SpecificGravity = null, string AdditiveType = null, string AdditiveGroup = null, bool? RTSIngredient = null, decimal? ToleranceUnder = null, decimal? ToleranceOver = null, int? SequenceNr = null, decimal? BaseGrams = null, decimal? OriginalGrams = null, decimal? TargetGrams = null, decimal? UpperGrams = null, decimal? LowerGrams = null, decimal? ActualGrams = null, decimal? TintedGrams = null, decimal? StockGrams = null, string MixStatus = null, decimal? ListPrice = null, decimal? OwnPrice = null, decimal? ListCost = null, decimal? OwnCost = null, string QuantityOnHand = null, bool? IsSelected = null, bool? IsStockingUnit = null, decimal? OpenQuantity = null, decimal? DesiredQuantity = null, decimal? OnOrderQuantity = null, decimal? PricePerLiter = null,  decimal? PricePerGram = null, decimal? VOCDry = null, decimal? VOCDryMinusExempt = null, decimal? VOCTotal = null, decimal? VOCTotalMinusExempt = null, bool? ContainsLead = null, string PriceRegion = null, string SpecialUse = null, string Name = null, string BrandNumber = null, string BrandDescription = null, string ProductFamilyNumber = null, string ProductFamilyDescription = null, string ProductCategoryNumber = null, string ProductCategoryDescription = null, string BarCode = null, string CreateDate = null, string Description = null, string Status = null, string UnitOfMeasure = null, string MarketingItemNumber = null, string MSDSNumber = null, string NetWeight = null, string Size = null, string ProductId = null, string GUID = null, bool? Deleted = null, string DateCreated = null, string DateChanged = null, string DateDeleted = null, string RecordType = null)
    {
      // The result list is taken from the active object map rather than constructed here. Rows are
      // appended to whatever the getter returns, and if Select yields no rows the list is returned
      // exactly as the map supplied it.
      FormulaColorantList Results = PaintObject.ObjectMap.ActiveMap.ListFormulaColorant;
      // Cursor over the chain that Select returns; each node exposes one row's columns and a Next
      // link to the following row.
      Manager.FormulaColorant listitem;
      // Select takes its filters by position and in an order unrelated to this method's parameter
      // list, so a new filter must go at the position Select's signature expects. Two same-typed
      // values swapped would still compile. The two literal nulls fill positions that have no
      // matching parameter here. The call returns the first row of a chain, and the loop follows
      // Next until it reaches null, so an empty result means the body never runs.
      for (listitem = Manager.FormulaColorant.Select(null, ContainsLead, (nvarchar50)BarCode, (nvarchar50)BrandDescription, (nvarchar50)BrandNumber, (nvarchar50)Context, (nvarchar50)CreateDate, (nvarchar50)DateChanged, (nvarchar50)DateCreated, (nvarchar50)DateDeleted, (nvarchar50)Description, (nvarchar50)GUID, (nvarchar50)MarketingItemNumber, (nvarchar50)MSDSNumber, (nvarchar50)Name, (nvarchar50)NetWeight, (nvarchar50)OwnerGUID, (nvarchar50)PriceRegion, (nvarchar50)ProductCategoryDescription, (nvarchar50)ProductCategoryNumber, (nvarchar50)ProductFamilyDescription, (nvarchar50)ProductFamilyNumber, (nvarchar50)ProductId, (nvarchar50)RecordType, (nvarchar50)Size, (nvarchar50)SpecialUse, Deleted, IsSelected, IsStockingUnit, RTSIngredient, ColorantProductSequence, null, SequenceNr, ActualGrams, (nvarchar50)Status, BaseGrams, DesiredQuantity, (nvarchar50)UnitOfMeasure, FinalColorActualGrams, FinalColorTargetGrams, ListCost, ListPrice, LowerGrams, OnOrderQuantity, (nvarchar50)ColorantGroup, (nvarchar50)FinalColorStatus, OpenQuantity, (nvarchar50)ProductNr, (nvarchar50)IngredientName, OriginalGrams, OwnCost, OwnPrice, PriceFactor, (nvarchar50)IngredientNr, PricePerGram, PricePerLiter, (nvarchar50)ColorantType, StockGrams, TargetGrams, (nvarchar50)ColorantNr, TintedGrams, ToleranceOver, ToleranceUnder, UpperGrams, VOCDry, VOCDryMinusExempt, (nvarchar50)MixStatus, (nvarchar50)QuantityOnHand, VOCTotal, (nvarchar50)AdditiveGroup, (nvarchar50)AdditiveType, (nvarchar50)IngredientDescription, VOCTotalMinusExempt, (nvarchar50)SpecificGravity, WeightPct); listitem != null; listitem = listitem.Next)
      {
        // Fetched inside the loop, once per row. Taking it once before the loop would put the same
        // reference into the list on every pass, and every entry would then show the last row's
        // values.
        PaintObject.FormulaColorant item = PaintObject.ObjectMap.ActiveMap.FormulaColorant;
        // Colorant-specific columns are copied first; from ProductNr on, the copy matches
        // xLoadIngredientList field for field.
        item.ColorantNr = (string)listitem.ColorantNr;
        // Filters for numeric columns are decimal? values, while the item receives each number
        // through an explicit double cast like this one.
        item.WeightPct = (double)listitem.WeightPct;
        item.ColorantType = (string)listitem.ColorantType;
        item.ColorantGroup = (string)listitem.ColorantGroup;
        // Integer and boolean columns such as this one are assigned without any cast.
        item.ColorantProductSequence = listitem.ColorantProductSequence;
        item.PriceFactor = (double)listitem.PriceFactor;
        item.FinalColorActualGrams = (double)listitem.FinalColorActualGrams;
        item.FinalColorTargetGrams = (double)listitem.FinalColorTargetGrams;
        item.FinalColorStatus = (string)listitem.FinalColorStatus;
        item.ProductNr = (string)listitem.ProductNr;
        item.IngredientNr = (string)listitem.IngredientNr;
        item.IngredientName = (string)listitem.IngredientName;
        item.IngredientDescription = (string)listitem.IngredientDescription;
        item.SpecificGravity = (string)listitem.SpecificGravity;
        item.AdditiveType = (string)listitem.AdditiveType;
        item.AdditiveGroup = (string)listitem.AdditiveGroup;
        item.RTSIngredient = listitem.RTSIngredient;
        item.ToleranceUnder = (double)listitem.ToleranceUnder;
        item.ToleranceOver = (double)listitem.ToleranceOver;
        item.SequenceNr = listitem.SequenceNr;
        item.BaseGrams = (double)listitem.BaseGrams;
        item.OriginalGrams = (double)listitem.OriginalGrams;
        item.TargetGrams = (double)listitem.TargetGrams;
        item.UpperGrams = (double)listitem.UpperGrams;
        item.LowerGrams = (double)listitem.LowerGrams;
        item.ActualGrams = (double)listitem.ActualGrams;
        item.TintedGrams = (double)listitem.TintedGrams;
        item.StockGrams = (double)listitem.StockGrams;
        item.MixStatus = (string)listitem.MixStatus;
        item.ListPrice = (double)listitem.ListPrice;
        item.OwnPrice = (double)listitem.OwnPrice;
        item.ListCost = (double)listitem.ListCost;
        item.OwnCost = (double)listitem.OwnCost;
        item.QuantityOnHand = (string)listitem.QuantityOnHand;
        item.IsSelected = listitem.IsSelected;
        item.IsStockingUnit = listitem.IsStockingUnit;
        item.OpenQuantity = (double)listitem.OpenQuantity;
        item.DesiredQuantity = (double)listitem.DesiredQuantity;
        item.OnOrderQuantity = (double)listitem.OnOrderQuantity;
        item.PricePerLiter = (double)listitem.PricePerLiter;
        item.PricePerGram = (double)listitem.PricePerGram;
        item.VOCDry = (double)listitem.VOCDry;
        item.VOCDryMinusExempt = (double)listitem.VOCDryMinusExempt;
        item.VOCTotal = (double)listitem.VOCTotal;
        item.VOCTotalMinusExempt = (double)listitem.VOCTotalMinusExempt;
        item.ContainsLead = listitem.ContainsLead;
        item.PriceRegion = (string)listitem.PriceRegion;
        item.SpecialUse = (string)listitem.SpecialUse;
        item.Name = (string)listitem.Name;
        item.BrandNumber = (string)listitem.BrandNumber;
        item.BrandDescription = (string)listitem.BrandDescription;
        item.ProductFamilyNumber = (string)listitem.ProductFamilyNumber;
        item.ProductFamilyDescription = (string)listitem.ProductFamilyDescription;
        item.ProductCategoryNumber = (string)listitem.ProductCategoryNumber;
        item.ProductCategoryDescription = (string)listitem.ProductCategoryDescription;
        item.BarCode = (string)listitem.BarCode;
        item.CreateDate = (string)listitem.CreateDate;
        item.Description = (string)listitem.Description;
        item.Status = (string)listitem.Status;
        item.UnitOfMeasure = (string)listitem.UnitOfMeasure;
        item.MarketingItemNumber = (string)listitem.MarketingItemNumber;
        item.MSDSNumber = (string)listitem.MSDSNumber;
        item.NetWeight = (string)listitem.NetWeight;
        item.Size = (string)listitem.Size;
        item.ProductId = (string)listitem.ProductId;
        item.GUID = (string)listitem.GUID;
        // OwnerGUID is read back from the row. Context, although used as a filter, has no field on
        // the item and is not copied.
        item.OwnerGUID = (string)listitem.OwnerGUID;
        item.Deleted = listitem.Deleted;
        item.DateCreated = (string)listitem.DateCreated;
        item.DateChanged = (string)listitem.DateChanged;
        item.DateDeleted = (string)listitem.DateDeleted;
        item.RecordType = (string)listitem.RecordType;
        // The row's FormulaColorant_Id is the one column stored under a different name,
        // Internal_Id.
        item.Internal_Id = listitem.FormulaColorant_Id;
        // Rows are added in the order the chain returns them; nothing here sorts by SequenceNr or
        // drops repeated rows.
        Results.Add(item);
      }
      // The same list instance obtained from the map is returned, now also holding every row
      // found.
      return Results;
    }
    /// <summary>
    /// Returns the ingredients that match OwnerGUID and Context, plus any optional filters. It uses
    /// the same Select-then-copy pattern as xLoadFormulaColorantList, but against
    /// Manager.Ingredient and without the colorant columns. Its parameter list is the ingredient
    /// part of the colorant loader's list, in the same order, while the argument order in the
    /// Select call below differs from both.
    /// </summary>
    private IngredientList xLoadIngredientList(string OwnerGUID, string Context, string ProductNr = null, string IngredientNr = null, string IngredientName = null, string IngredientDescription = null, string SpecificGravity = null, string AdditiveType = null, string AdditiveGroup = null, bool? RTSIngredient = null, decimal? ToleranceUnder = null, decimal? ToleranceOver = null, int? SequenceNr = null, decimal? BaseGrams = null, decimal? OriginalGrams = null, decimal? TargetGrams = null, decimal? UpperGrams = null, decimal? LowerGrams = null, decimal? ActualGrams = null, decimal? TintedGrams = null, decimal? StockGrams = null, string MixStatus = null, decimal? ListPrice = null, decimal? OwnPrice = null, decimal? ListCost = null, decimal? OwnCost = null, string QuantityOnHand = null, bool? IsSelected = null, bool? IsStockingUnit = null, decimal? OpenQuantity = null, decimal? DesiredQuantity = null, decimal? OnOrderQuantity = null, decimal? PricePerLiter = null, decimal? PricePerGram = null, decimal? VOCDry = null, decimal? VOCDryMinusExempt = null, decimal? VOCTotal = null, decimal? VOCTotalMinusExempt = null, bool? ContainsLead = null, string PriceRegion = null, string SpecialUse = null, string Name = null, string BrandNumber = null, string BrandDescription = null, string ProductFamilyNumber = null, string ProductFamilyDescription = null, string ProductCategoryNumber = null, string ProductCategoryDescription = null, string BarCode = null, string CreateDate = null, string Description = null, string Status = null, string UnitOfMeasure = null, string MarketingItemNumber = null, string MSDSNumber = null, string NetWeight = null, string Size = null, string ProductId = null, string GUID = null, bool? Deleted = null, string DateCreated = null, string DateChanged = null, string DateDeleted = null, string RecordType = null)
    {
      // As with colorants, the list comes from the active map and is filled in place; an empty
      // query returns it untouched.
      IngredientList Results = PaintObject.ObjectMap.ActiveMap.ListIngredient;
      // Walks the Ingredient chain node by node through Next, just as the colorant loader does.
      Manager.Ingredient listitem;
      // Ingredient.Select has its own argument order, different from FormulaColorant.Select, so
      // positions cannot be carried over between the two calls. Its single literal null again has
      // no matching parameter here. The chain is followed through Next until null ends it.
      for (listitem = Manager.Ingredient.Select(null, (nvarchar50)BarCode, (nvarchar50)BrandDescription, (nvarchar50)Context, (nvarchar50)CreateDate, (nvarchar50)Description, (nvarchar50)ProductCategoryDescription, (nvarchar50)ProductCategoryNumber, (nvarchar50)ProductFamilyDescription, (nvarchar50)ProductFamilyNumber, (nvarchar50)RecordType, ContainsLead, Deleted, IsSelected, IsStockingUnit, (nvarchar50)UnitOfMeasure, RTSIngredient, null, SequenceNr, (nvarchar50)Status, ActualGrams, BaseGrams, DesiredQuantity, ListCost, (nvarchar50)DateChanged, (nvarchar50)DateCreated, (nvarchar50)DateDeleted, (nvarchar50)GUID, (nvarchar50)MarketingItemNumber, (nvarchar50)Size, ListPrice, LowerGrams, (nvarchar50)OwnerGUID, OnOrderQuantity, OpenQuantity, (nvarchar50)MSDSNumber, (nvarchar50)NetWeight, OriginalGrams, OwnCost, (nvarchar50)ProductId, OwnPrice, (nvarchar50)BrandNumber, (nvarchar50)AdditiveGroup, (nvarchar50)AdditiveType, (nvarchar50)IngredientDescription, (nvarchar50)IngredientName, (nvarchar50)IngredientNr, (nvarchar50)ProductNr, PricePerGram, PricePerLiter, (nvarchar50)SpecificGravity, StockGrams, (nvarchar50)MixStatus, (nvarchar50)QuantityOnHand, (nvarchar50)SpecialUse, TargetGrams, (nvarchar50)PriceRegion, TintedGrams, ToleranceOver, ToleranceUnder, UpperGrams, (nvarchar50)Name, VOCDry, VOCDryMinusExempt, VOCTotal, VOCTotalMinusExempt); listitem != null; listitem = listitem.Next)
      {
        // The map is asked for an item once per row, for the same reason as in the colorant
        // loader.
        PaintObject.Ingredient item = PaintObject.ObjectMap.ActiveMap.Ingredient;
        item.ProductNr = (string)listitem.ProductNr;
        item.IngredientNr = (string)listitem.IngredientNr;
        item.IngredientName = (string)listitem.IngredientName;
        item.IngredientDescription = (string)listitem.IngredientDescription;
        item.SpecificGravity = (string)listitem.SpecificGravity;
        item.AdditiveType = (string)listitem.AdditiveType;
        item.AdditiveGroup = (string)listitem.AdditiveGroup;
        item.RTSIngredient = listitem.RTSIngredient;
        // Decimal? filters contrast with the double casts used here, exactly as in the colorant
        // mapping.
        item.ToleranceUnder = (double)listitem.ToleranceUnder;
        item.ToleranceOver = (double)listitem.ToleranceOver;
        item.SequenceNr = listitem.SequenceNr;
        item.BaseGrams = (double)listitem.BaseGrams;
        item.OriginalGrams = (double)listitem.OriginalGrams;
        item.TargetGrams = (double)listitem.TargetGrams;
        item.UpperGrams = (double)listitem.UpperGrams;
        item.LowerGrams = (double)listitem.LowerGrams;
        item.ActualGrams = (double)listitem.ActualGrams;
        item.TintedGrams = (double)listitem.TintedGrams;
        item.StockGrams = (double)listitem.StockGrams;
        item.MixStatus = (string)listitem.MixStatus;
        item.ListPrice = (double)listitem.ListPrice;
        item.OwnPrice = (double)listitem.OwnPrice;
        item.ListCost = (double)listitem.ListCost;
        item.OwnCost = (double)listitem.OwnCost;
        item.QuantityOnHand = (string)listitem.QuantityOnHand;
        item.IsSelected = listitem.IsSelected;
        item.IsStockingUnit = listitem.IsStockingUnit;
        item.OpenQuantity = (double)listitem.OpenQuantity;
        item.DesiredQuantity = (double)listitem.DesiredQuantity;
        item.OnOrderQuantity = (double)listitem.OnOrderQuantity;
        item.PricePerLiter = (double)listitem.PricePerLiter;
        item.PricePerGram = (double)listitem.PricePerGram;
        item.VOCDry = (double)listitem.VOCDry;
        item.VOCDryMinusExempt = (double)listitem.VOCDryMinusExempt;
        item.VOCTotal = (double)listitem.VOCTotal;
        item.VOCTotalMinusExempt = (double)listitem.VOCTotalMinusExempt;
        item.ContainsLead = listitem.ContainsLead;
        item.PriceRegion = (string)listitem.PriceRegion;
        item.SpecialUse = (string)listitem.SpecialUse;
        item.Name = (string)listitem.Name;
        item.BrandNumber = (string)listitem.BrandNumber;
        item.BrandDescription = (string)listitem.BrandDescription;
        item.ProductFamilyNumber = (string)listitem.ProductFamilyNumber;
        item.ProductFamilyDescription = (string)listitem.ProductFamilyDescription;
        item.ProductCategoryNumber = (string)listitem.ProductCategoryNumber;
        item.ProductCategoryDescription = (string)listitem.ProductCategoryDescription;
        item.BarCode = (string)listitem.BarCode;
        item.CreateDate = (string)listitem.CreateDate;
        item.Description = (string)listitem.Description;
        item.Status = (string)listitem.Status;
        item.UnitOfMeasure = (string)listitem.UnitOfMeasure;
        item.MarketingItemNumber = (string)listitem.MarketingItemNumber;
        item.MSDSNumber = (string)listitem.MSDSNumber;
        item.NetWeight = (string)listitem.NetWeight;
        item.Size = (string)listitem.Size;
        item.ProductId = (string)listitem.ProductId;
        item.GUID = (string)listitem.GUID;
        // Context again stays a filter only, while OwnerGUID is copied from the row.
        item.OwnerGUID = (string)listitem.OwnerGUID;
        item.Deleted = listitem.Deleted;
        item.DateCreated = (string)listitem.DateCreated;
        item.DateChanged = (string)listitem.DateChanged;
        item.DateDeleted = (string)listitem.DateDeleted;
        item.RecordType = (string)listitem.RecordType;
        // Ingredient_Id is kept on the item as Internal_Id, the only renamed column in this
        // mapping.
        item.Internal_Id = listitem.Ingredient_Id;
        Results.Add(item);
      }
      // Rows appear in chain order, with no sorting and no removal of repeats before the list is
      // returned.
      return Results;
    }
  }
}
