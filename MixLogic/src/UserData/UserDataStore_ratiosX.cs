using System.Linq;

using UniversalManagement;
using UniversalObject;
using PaintObject;
using MixLogic;

namespace UserData
{
	public partial class UserDataStore
	{
		/// <summary>
		/// These names tag which child list of a parent row is being loaded. Changing a value here
		/// stops rows saved under the old name from being found.
		/// </summary>
#if DUPLICATE_NAME_CONSTANTS // these names are declared once, in UserDataStore.cs
		public const string Documentations = "Documentations";
		public const string Ingredients = "Ingredients";
		public const string Messages = "Messages";
		public const string ProductIngredient = "ProductIngredient";
		public const string Ratio = "Ratio";
		public const string RelatedUsages = "RelatedUsages";
		public const string StockItem = "StockItem";
#endif

		/// <summary>
		/// Builds a Ratio from its stored row. If no row matches Ratio_Id, the object from the
		/// active map is returned with none of these fields copied, and its ingredients are not
		/// loaded.
		/// </summary>
		private Ratio xLoadRatio(int Ratio_Id)
		{
			// The object is obtained before the lookup, so callers always get a non-null Ratio
			// even when the record is missing.
			Ratio aResult = PaintObject.ObjectMap.ActiveMap.Ratio;

			Manager.Ratio aMgr = Manager.Ratio.Select(Ratio_Id);
			if (aMgr != null)
			{
				aResult.RatioID = aMgr.RatioID;
				aResult.IsColorRatio = aMgr.IsColorRatio;
				aResult.ProductNr = aMgr.ProductNr;
				aResult.ProductName = aMgr.ProductName;
				aResult.ProductCategory = aMgr.ProductCategory;
				aResult.ProductRatio = aMgr.ProductRatio;
				// The product ingredient is a single linked row found by its own id. It loads
				// through the same path, so a dangling id yields an unfilled ingredient rather
				// than null.
				aResult.ProductIngredient = xLoadRTSIngredient(aMgr.RTSIngredient_ProductIngredient_Id);
				// Ingredient lists are keyed by the ratio's GUID plus the list name, not by the
				// numeric row id. A ratio whose GUID changes loses its ingredients.
				aResult.Ingredients = xLoadRTSIngredientList(aMgr.GUID, Ingredients);
				aResult.Message = aMgr.Message;
				aResult.CombinationNumber = aMgr.CombinationNumber;

				aResult.GUID = aMgr.GUID;
				aResult.OwnerGUID = aMgr.OwnerGUID;
				aResult.Deleted = aMgr.Deleted;
				aResult.DateCreated = aMgr.DateCreated;
				aResult.DateChanged = aMgr.DateChanged;
				aResult.DateDeleted = aMgr.DateDeleted;
				aResult.RecordType = aMgr.RecordType;
				// Internal_Id keeps the store's row id, which is separate from RatioID and GUID.
				aResult.Internal_Id = aMgr.Ratio_Id;
			}
			return aResult;
		}

		/// <summary>
		/// Builds an RTSIngredient from its row. It carries the ratio amounts, the gram targets for
		/// mixing, and the same pricing, VOC and catalogue fields as a stock item. A missing row
		/// leaves the active-map object unfilled.
		/// </summary>
		private RTSIngredient xLoadRTSIngredient(int RTSIngredient_Id)
		{
			RTSIngredient aResult = PaintObject.ObjectMap.ActiveMap.RTSIngredient;

			Manager.RTSIngredient aMgr = Manager.RTSIngredient.Select(RTSIngredient_Id);
			if (aMgr != null)
			{
				aResult.ByWeight = aMgr.ByWeight;
				aResult.Percentage = aMgr.Percentage;
				aResult.PartOfAComponent = aMgr.PartOfAComponent;
				aResult.OfModifiedAComponent = aMgr.OfModifiedAComponent;
				aResult.OfTotalMix = aMgr.OfTotalMix;
				aResult.ComboAComponent = aMgr.ComboAComponent;
				aResult.IsAdditive = aMgr.IsAdditive;
				aResult.CanOverrideAmount = aMgr.CanOverrideAmount;
				aResult.ToleranceByWeight = aMgr.ToleranceByWeight;
				aResult.RatioAmount = aMgr.RatioAmount;
				aResult.IsRange = aMgr.IsRange;
				aResult.LowRangeAmount = aMgr.LowRangeAmount;
				aResult.HighRangeAmount = aMgr.HighRangeAmount;
				aResult.Message = aMgr.Message;

				aResult.ProductNr = aMgr.ProductNr;
				aResult.IngredientNr = aMgr.IngredientNr;
				aResult.IngredientName = aMgr.IngredientName;
				aResult.IngredientDescription = aMgr.IngredientDescription;
				aResult.SpecificGravity = aMgr.SpecificGravity;
				aResult.AdditiveType = aMgr.AdditiveType;
				aResult.AdditiveGroup = aMgr.AdditiveGroup;
				// The store column RTS_Ingredient is mapped to the property RTSIngredient; the
				// names differ on purpose of the schema, so keep this pairing when renaming.
				aResult.RTSIngredient = aMgr.RTS_Ingredient;
				aResult.ToleranceUnder = aMgr.ToleranceUnder;
				aResult.ToleranceOver = aMgr.ToleranceOver;
				aResult.SequenceNr = aMgr.SequenceNr;
				aResult.BaseGrams = aMgr.BaseGrams;
				aResult.OriginalGrams = aMgr.OriginalGrams;
				aResult.TargetGrams = aMgr.TargetGrams;
				aResult.UpperGrams = aMgr.UpperGrams;
				aResult.LowerGrams = aMgr.LowerGrams;
				aResult.ActualGrams = aMgr.ActualGrams;
				aResult.TintedGrams = aMgr.TintedGrams;
				aResult.StockGrams = aMgr.StockGrams;
				aResult.MixStatus = aMgr.MixStatus;

				aResult.ListPrice = aMgr.ListPrice;
				aResult.OwnPrice = aMgr.OwnPrice;
				aResult.ListCost = aMgr.ListCost;
				aResult.OwnCost = aMgr.OwnCost;
				aResult.QuantityOnHand = aMgr.QuantityOnHand;
				aResult.IsSelected = aMgr.IsSelected;
				aResult.IsStockingUnit = aMgr.IsStockingUnit;
				aResult.OpenQuantity = aMgr.OpenQuantity;
				aResult.DesiredQuantity = aMgr.DesiredQuantity;
				aResult.OnOrderQuantity = aMgr.OnOrderQuantity;
				aResult.PricePerLiter = aMgr.PricePerLiter;
				aResult.PricePerGram = aMgr.PricePerGram;
				aResult.VOCDry = aMgr.VOCDry;
				aResult.VOCDryMinusExempt = aMgr.VOCDryMinusExempt;
				aResult.VOCTotal = aMgr.VOCTotal;
				aResult.VOCTotalMinusExempt = aMgr.VOCTotalMinusExempt;
				aResult.ContainsLead = aMgr.ContainsLead;
				aResult.PriceRegion = aMgr.PriceRegion;
				aResult.SpecialUse = aMgr.SpecialUse;

				aResult.Name = aMgr.Name;
				aResult.BrandNumber = aMgr.BrandNumber;
				aResult.BrandDescription = aMgr.BrandDescription;
				aResult.ProductFamilyNumber = aMgr.ProductFamilyNumber;
				aResult.ProductFamilyDescription = aMgr.ProductFamilyDescription;
				aResult.ProductCategoryNumber = aMgr.ProductCategoryNumber;
				aResult.ProductCategoryDescription = aMgr.ProductCategoryDescription;
				aResult.BarCode = aMgr.BarCode;
				aResult.CreateDate = aMgr.CreateDate;
				aResult.Description = aMgr.Description;
				aResult.Status = aMgr.Status;
				aResult.UnitOfMeasure = aMgr.UnitOfMeasure;
				aResult.MarketingItemNumber = aMgr.MarketingItemNumber;
				aResult.MSDSNumber = aMgr.MSDSNumber;
				aResult.NetWeight = aMgr.NetWeight;
				aResult.Size = aMgr.Size;
				aResult.ProductId = aMgr.ProductId;

				aResult.GUID = aMgr.GUID;
				aResult.OwnerGUID = aMgr.OwnerGUID;
				aResult.Deleted = aMgr.Deleted;
				aResult.DateCreated = aMgr.DateCreated;
				aResult.DateChanged = aMgr.DateChanged;
				aResult.DateDeleted = aMgr.DateDeleted;
				aResult.RecordType = aMgr.RecordType;
				// The id comes from RTSIngredient_Id on the row, matching the id used for the
				// lookup.
				aResult.Internal_Id = aMgr.RTSIngredient_Id;
			}
			return aResult;
		}

		/// <summary>
		/// Builds a StockItem from its row. Its field set repeats the pricing, VOC and catalogue
		/// block of RTSIngredient, so a column added to one usually needs adding to both loaders.
		/// </summary>
		private StockItem xLoadStockItem(int StockItem_Id)
		{
			StockItem aResult = PaintObject.ObjectMap.ActiveMap.StockItem;

			Manager.StockItem aMgr = Manager.StockItem.Select(StockItem_Id);
			if (aMgr != null)
			{
				aResult.ListPrice = aMgr.ListPrice;
				aResult.OwnPrice = aMgr.OwnPrice;
				aResult.ListCost = aMgr.ListCost;
				aResult.OwnCost = aMgr.OwnCost;
				aResult.QuantityOnHand = aMgr.QuantityOnHand;
				aResult.IsSelected = aMgr.IsSelected;
				aResult.IsStockingUnit = aMgr.IsStockingUnit;
				aResult.OpenQuantity = aMgr.OpenQuantity;
				aResult.DesiredQuantity = aMgr.DesiredQuantity;
				aResult.OnOrderQuantity = aMgr.OnOrderQuantity;
				aResult.PricePerLiter = aMgr.PricePerLiter;
				aResult.PricePerGram = aMgr.PricePerGram;
				aResult.VOCDry = aMgr.VOCDry;
				aResult.VOCDryMinusExempt = aMgr.VOCDryMinusExempt;
				aResult.VOCTotal = aMgr.VOCTotal;
				aResult.VOCTotalMinusExempt = aMgr.VOCTotalMinusExempt;
				aResult.ContainsLead = aMgr.ContainsLead;
				aResult.PriceRegion = aMgr.PriceRegion;
				aResult.SpecialUse = aMgr.SpecialUse;

				aResult.Name = aMgr.Name;
				aResult.BrandNumber = aMgr.BrandNumber;
				aResult.BrandDescription = aMgr.BrandDescription;
				aResult.ProductFamilyNumber = aMgr.ProductFamilyNumber;
				aResult.ProductFamilyDescription = aMgr.ProductFamilyDescription;
				aResult.ProductCategoryNumber = aMgr.ProductCategoryNumber;
				aResult.ProductCategoryDescription = aMgr.ProductCategoryDescription;
				aResult.BarCode = aMgr.BarCode;
				aResult.CreateDate = aMgr.CreateDate;
				aResult.Description = aMgr.Description;
				aResult.Status = aMgr.Status;
				aResult.UnitOfMeasure = aMgr.UnitOfMeasure;
				aResult.MarketingItemNumber = aMgr.MarketingItemNumber;
				aResult.MSDSNumber = aMgr.MSDSNumber;
				aResult.NetWeight = aMgr.NetWeight;
				aResult.Size = aMgr.Size;
				aResult.ProductId = aMgr.ProductId;

				aResult.GUID = aMgr.GUID;
				aResult.OwnerGUID = aMgr.OwnerGUID;
				aResult.Deleted = aMgr.Deleted;
				aResult.DateCreated = aMgr.DateCreated;
				aResult.DateChanged = aMgr.DateChanged;
				aResult.DateDeleted = aMgr.DateDeleted;
				aResult.RecordType = aMgr.RecordType;
				aResult.Internal_Id = aMgr.StockItem_Id;
			}
			return aResult;
		}

		/// <summary>
		/// Builds a UsageResult with its documents, messages and related usages. A missing row
		/// leaves the active-map object unfilled and skips all three child lists.
		/// </summary>
		private UsageResult xLoadUsageResult(int UsageResult_Id)
		{
			UsageResult aResult = PaintObject.ObjectMap.ActiveMap.UsageResult;

			Manager.UsageResult aMgr = Manager.UsageResult.Select(UsageResult_Id);
			if (aMgr != null)
			{
				aResult.RGBColor = aMgr.RGBColor;
				aResult.CodeSystem = aMgr.CodeSystem;
				aResult.ColorCode = aMgr.ColorCode;
				aResult.MixLogicCode = aMgr.MixLogicCode;
				aResult.ColorMap = aMgr.ColorMap;
				aResult.ColorMapFanDeck = aMgr.ColorMapFanDeck;
				aResult.ColorSpace = aMgr.ColorSpace;
				aResult.Make = aMgr.Make;
				aResult.Model = aMgr.Model;
				aResult.YearFirstUsed = aMgr.YearFirstUsed;
				aResult.YearLastUsed = aMgr.YearLastUsed;
				aResult.ColorGroup = aMgr.ColorGroup;
				aResult.ColorDescription = aMgr.ColorDescription;
				aResult.PartName = aMgr.PartName;
				aResult.ManufacturerType = aMgr.ManufacturerType;
				aResult.VehicleType = aMgr.VehicleType;
				aResult.ColorRole = aMgr.ColorRole;
				aResult.KindOfPosition = aMgr.KindOfPosition;
				aResult.KindOfVariation = aMgr.KindOfVariation;
				aResult.OTOP = aMgr.OTOP;
				aResult.Country = aMgr.Country;
				aResult.Owner = aMgr.Owner;
				aResult.ExternalColorID = aMgr.ExternalColorID;
				aResult.ProductNumbers = aMgr.ProductNumbers;
				aResult.PastMixCount = aMgr.PastMixCount;
				aResult.HasOwnVariant = aMgr.HasOwnVariant;
				aResult.HasColorSwatch = aMgr.HasColorSwatch;
				aResult.IsOwnVariant = aMgr.IsOwnVariant;
				aResult.OwnColorDescription = aMgr.OwnColorDescription;
				aResult.HTMLColor = aMgr.HTMLColor;

				// Documentations and messages are keyed by the numeric row id as text, while
				// related usages use the GUID. Each list must be read with the same key kind it
				// was saved with.
				aResult.Documentations = xLoadDocumentationDetailList(aMgr.UsageResult_Id.ToString(), Documentations);
				aResult.Messages = xLoadStringList(aMgr.UsageResult_Id.ToString(), Messages);
				// Related usages load further UsageResults, which may load their own related
				// usages in turn. A cycle of related GUIDs would keep recursing.
				aResult.RelatedUsages = xLoadUsageResultList(aMgr.GUID, RelatedUsages);

				aResult.UsageType = aMgr.UsageType;
				aResult.ColorRanking = aMgr.ColorRanking;
				aResult.ColorScore = aMgr.ColorScore;
				aResult.PanelName = aMgr.PanelName;
				aResult.OtherCarMake = aMgr.OtherCarMake;
				aResult.CoarsenessEffect = aMgr.CoarsenessEffect;
				aResult.IsMeasurement = aMgr.IsMeasurement;
				aResult.MeasureInformation = aMgr.MeasureInformation;
				aResult.SpecialUse = aMgr.SpecialUse;
				aResult.ColorDifferenceAfterOptimize = aMgr.ColorDifferenceAfterOptimize;
				aResult.ColorDifferenceBeforeOptimize = aMgr.ColorDifferenceBeforeOptimize;
				aResult.ColorRankingClassification = aMgr.ColorRankingClassification;
				aResult.IsOptimized = aMgr.IsOptimized;

				aResult.GUID = aMgr.GUID;
				aResult.OwnerGUID = aMgr.OwnerGUID;
				aResult.Deleted = aMgr.Deleted;
				aResult.DateCreated = aMgr.DateCreated;
				aResult.DateChanged = aMgr.DateChanged;
				aResult.DateDeleted = aMgr.DateDeleted;
				aResult.RecordType = aMgr.RecordType;
				// Internal_Id is set last from the row id, the same value used as the key for the
				// documentation and message lists above.
				aResult.Internal_Id = aMgr.UsageResult_Id;
			}
			return aResult;
		}
	}
}
