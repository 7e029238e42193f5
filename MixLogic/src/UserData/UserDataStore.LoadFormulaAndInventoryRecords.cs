/*
 * Builds in-memory paint objects for a formula, a formula colorant, an ingredient and an inventory
 * item from database rows fetched by their integer id. Each loader takes its target object from
 * PaintObject.ObjectMap.ActiveMap, asks the matching Manager table class to Select by that id, and
 * copies the row's columns onto the object when a row comes back. The formula loader also fills
 * its child collections and single child records by calling this class's list, ratio, string-list
 * and usage-result loaders, keyed by the row's GUID or ids. When no row is found, each loader
 * still returns whatever the map supplied, with none of the row's values applied.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Xml.Serialization;
using System.Xml.XPath;
using UniversalObject;

namespace UserData
{
	/// <summary>
	/// This class is used to pull/push all data to database
	/// </summary>
	public partial class UserDataStore : MixLogic.IUserData, UniversalManagement.IUniversalManager, MixLogic.IUserData_Database
	{
		#region xLoad* methods used by the main Load* methods
		/// <summary>
		/// Loads one formula by its table id, together with its colorants, ratio, messages,
		/// original formulas and primer usage info. The child lookups read values from the fetched
		/// row, so they run only when a row exists.
		/// </summary>
		private PaintObject.Formula xLoadFormula(int Formula_Id)
		{
			// The target instance comes from the active object map rather than a constructor, so
			// whatever that property hands back is the object that gets filled and returned.
			PaintObject.Formula o = PaintObject.ObjectMap.ActiveMap.Formula;

			Manager.Formula tbl = Manager.Formula.Select(
				Formula_Id,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null
			);

			// A null row leaves every assignment below unrun, and the map's object is returned as
			// it was.
			if (tbl != null)
			{
				o.ExternalColorID = tbl.ExternalColorID;
				o.FormulaID = tbl.FormulaID;
				o.ProductNr = tbl.ProductNr;
				o.Version = tbl.Version;
				o.Layer = tbl.Layer;
				o.TypeOfLayer = tbl.TypeOfLayer;
				o.HTMLColor = tbl.HTMLColor;

				// Colorants are found by the formula row's GUID, not by its integer id, in the
				// UserDataStore.Colorants source. Only the GUID, that source and a single false
				// argument are supplied; every other argument is null.
				o.Colorants = xLoadFormulaColorantList(
					tbl.GUID,
					UserDataStore.Colorants,
					null,
					null,
					null,
					null,
					null,
					null,
					null,
					null,
					null,
					null,
					null,
					null,
					null,
					null,
					null,
					null,
					null,
					null,
					null,
					null,
					null,
					null,
					null,
					null,
					null,
					null,
					null,
					null,
					null,
					null,
					null,
					null,
					null,
					null,
					null,
					null,
					null,
					null,
					null,
					null,
					null,
					null,
					null,
					null,
					null,
					null,
					null,
					null,
					null,
					null,
					null,
					null,
					null,
					null,
					null,
					null,
					null,
					null,
					null,
					null,
					null,
					null,
					null,
					null,
					null,
					null,
					false,
					null,
					null,
					null,
					null
				);
				// The ratio and the primer usage info are single child records, each reached
				// through an id stored on the formula row.
				o.Ratio = xLoadRatio(tbl.Ratio_Id);
				// Messages are keyed by the row's formula id turned into a string, so an id of 42
				// looks up "42" in UserDataStore.Messages.
				o.Messages = xLoadStringList(tbl.Formula_Id.ToString(), UserDataStore.Messages);

				o.MeasurementInfo = tbl.MeasurementInfo;
				o.PreCalculatedPriceGroup = tbl.PreCalculatedPriceGroup;
				// Original formulas are loaded as a list keyed by the same row GUID used for the
				// colorants, from the UserDataStore.OriginalFormulas source.
				o.OriginalFormulas = xLoadFormulaList(
					tbl.GUID,
					UserDataStore.OriginalFormulas,
					null,
					null,
					null,
					null,
					null,
					null,
					null,
					null,
					null,
					null,
					null,
					null,
					null,
					null,
					null,
					false,
					null,
					null,
					null,
					null
				);

				o.PrimerColorCode = tbl.PrimerColorCode;
				o.IsPrimer = tbl.IsPrimer;
				o.SpecialUse = tbl.SpecialUse;
				o.ParentExternalColorID = tbl.ParentExternalColorID;
				o.PrimerUsageInfo = xLoadUsageResult(tbl.UsageResult_PrimerUsageInfo_Id);
				o.ProfileSpecification = tbl.ProfileSpecification;

				// The bookkeeping fields are copied after the child loads. Those loads read
				// tbl.GUID directly, so they do not depend on o.GUID having been set first.
				o.GUID = tbl.GUID;
				o.OwnerGUID = tbl.OwnerGUID;
				o.Deleted = tbl.Deleted;
				o.DateCreated = tbl.DateCreated;
				o.DateChanged = tbl.DateChanged;
				o.DateDeleted = tbl.DateDeleted;
				o.RecordType = tbl.RecordType;
				// Internal_Id takes the row's own Formula_Id, so the object keeps the table key it
				// was loaded from.
				o.Internal_Id = tbl.Formula_Id;
			}

			return o;
		}

		/// <summary>
		/// Loads one colorant line of a formula by its table id. The row holds the colorant's mix
		/// values followed by the same ingredient and product columns that xLoadIngredient copies,
		/// so a colorant object carries a flattened copy of its ingredient data alongside its
		/// amounts in the formula.
		/// </summary>
		private PaintObject.FormulaColorant xLoadFormulaColorant(int FormulaColorant_Id)
		{
			PaintObject.FormulaColorant o = PaintObject.ObjectMap.ActiveMap.FormulaColorant;

			Manager.FormulaColorant tbl = Manager.FormulaColorant.Select(
				FormulaColorant_Id,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null

			);

			// Without a row, the colorant object is returned with none of these values set.
			if (tbl != null)
			{
				// These fields describe the colorant's place in the formula: weight percentage,
				// type, group and sequence, price factor, and the final-colour target grams,
				// actual grams and status.
				o.ColorantNr = tbl.ColorantNr;
				o.WeightPct = tbl.WeightPct;
				o.ColorantType = tbl.ColorantType;
				o.ColorantGroup = tbl.ColorantGroup;
				o.ColorantProductSequence = tbl.ColorantProductSequence;
				o.PriceFactor = tbl.PriceFactor;
				o.FinalColorActualGrams = tbl.FinalColorActualGrams;
				o.FinalColorTargetGrams = tbl.FinalColorTargetGrams;
				o.FinalColorStatus = tbl.FinalColorStatus;

				// This block and the next match the assignments in xLoadIngredient field for
				// field. A column added to one loader needs the same line in the other, or the two
				// object kinds will drift apart.
				o.ProductNr = tbl.ProductNr;
				o.IngredientNr = tbl.IngredientNr;
				o.IngredientName = tbl.IngredientName;
				o.IngredientDescription = tbl.IngredientDescription;
				o.SpecificGravity = tbl.SpecificGravity;
				o.AdditiveType = tbl.AdditiveType;
				o.AdditiveGroup = tbl.AdditiveGroup;
				o.RTSIngredient = tbl.RTSIngredient;
				o.ToleranceUnder = tbl.ToleranceUnder;
				o.ToleranceOver = tbl.ToleranceOver;
				o.SequenceNr = tbl.SequenceNr;
				o.BaseGrams = tbl.BaseGrams;
				o.OriginalGrams = tbl.OriginalGrams;
				o.TargetGrams = tbl.TargetGrams;
				o.UpperGrams = tbl.UpperGrams;
				o.LowerGrams = tbl.LowerGrams;
				o.ActualGrams = tbl.ActualGrams;
				o.TintedGrams = tbl.TintedGrams;
				o.StockGrams = tbl.StockGrams;
				o.MixStatus = tbl.MixStatus;
				o.ListPrice = tbl.ListPrice;
				o.OwnPrice = tbl.OwnPrice;
				o.ListCost = tbl.ListCost;
				o.OwnCost = tbl.OwnCost;
				o.QuantityOnHand = tbl.QuantityOnHand;
				o.IsSelected = tbl.IsSelected;
				o.IsStockingUnit = tbl.IsStockingUnit;
				o.OpenQuantity = tbl.OpenQuantity;
				o.DesiredQuantity = tbl.DesiredQuantity;
				o.OnOrderQuantity = tbl.OnOrderQuantity;
				o.PricePerLiter = tbl.PricePerLiter;
				o.PricePerGram = tbl.PricePerGram;
				o.VOCDry = tbl.VOCDry;
				o.VOCDryMinusExempt = tbl.VOCDryMinusExempt;
				o.VOCTotal = tbl.VOCTotal;
				o.VOCTotalMinusExempt = tbl.VOCTotalMinusExempt;
				o.ContainsLead = tbl.ContainsLead;
				o.PriceRegion = tbl.PriceRegion;
				o.SpecialUse = tbl.SpecialUse;

				o.Name = tbl.Name;
				o.BrandNumber = tbl.BrandNumber;
				o.BrandDescription = tbl.BrandDescription;
				o.ProductFamilyNumber = tbl.ProductFamilyNumber;
				o.ProductFamilyDescription = tbl.ProductFamilyDescription;
				o.ProductCategoryNumber = tbl.ProductCategoryNumber;
				o.ProductCategoryDescription = tbl.ProductCategoryDescription;
				o.BarCode = tbl.BarCode;
				o.CreateDate = tbl.CreateDate;
				o.Description = tbl.Description;
				o.Status = tbl.Status;
				o.UnitOfMeasure = tbl.UnitOfMeasure;
				o.MarketingItemNumber = tbl.MarketingItemNumber;
				o.MSDSNumber = tbl.MSDSNumber;
				o.NetWeight = tbl.NetWeight;
				o.Size = tbl.Size;
				o.ProductId = tbl.ProductId;

				// This is the record bookkeeping that all four loaders copy: the record and owner
				// GUIDs, the deleted flag, the created, changed and deleted dates, and the record
				// type.
				o.GUID = tbl.GUID;
				o.OwnerGUID = tbl.OwnerGUID;
				o.Deleted = tbl.Deleted;
				o.DateCreated = tbl.DateCreated;
				o.DateChanged = tbl.DateChanged;
				o.DateDeleted = tbl.DateDeleted;
				o.RecordType = tbl.RecordType;
				// Internal_Id takes FormulaColorant_Id, the key of the colorant row itself rather
				// than of its parent formula.
				o.Internal_Id = tbl.FormulaColorant_Id;

			}
			return o;
		}

		/// <summary>
		/// Loads a standalone ingredient by its table id. It copies the ingredient, grams, pricing,
		/// stock, VOC and product catalogue columns and makes no child lookups.
		/// </summary>
		private PaintObject.Ingredient xLoadIngredient(int Ingredient_Id)
		{
			PaintObject.Ingredient o = PaintObject.ObjectMap.ActiveMap.Ingredient;

			Manager.Ingredient tbl = Manager.Ingredient.Select(
				Ingredient_Id,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null
			);

			// If no row matched, the map's object comes back with none of the row's values
			// applied.
			if (tbl != null)
			{
				o.ProductNr = tbl.ProductNr;
				o.IngredientNr = tbl.IngredientNr;
				o.IngredientName = tbl.IngredientName;
				o.IngredientDescription = tbl.IngredientDescription;
				o.SpecificGravity = tbl.SpecificGravity;
				o.AdditiveType = tbl.AdditiveType;
				o.AdditiveGroup = tbl.AdditiveGroup;
				o.RTSIngredient = tbl.RTSIngredient;
				o.ToleranceUnder = tbl.ToleranceUnder;
				o.ToleranceOver = tbl.ToleranceOver;
				o.SequenceNr = tbl.SequenceNr;
				o.BaseGrams = tbl.BaseGrams;
				o.OriginalGrams = tbl.OriginalGrams;
				o.TargetGrams = tbl.TargetGrams;
				o.UpperGrams = tbl.UpperGrams;
				o.LowerGrams = tbl.LowerGrams;
				o.ActualGrams = tbl.ActualGrams;
				o.TintedGrams = tbl.TintedGrams;
				o.StockGrams = tbl.StockGrams;
				o.MixStatus = tbl.MixStatus;
				o.ListPrice = tbl.ListPrice;
				o.OwnPrice = tbl.OwnPrice;
				o.ListCost = tbl.ListCost;
				o.OwnCost = tbl.OwnCost;
				o.QuantityOnHand = tbl.QuantityOnHand;
				o.IsSelected = tbl.IsSelected;
				o.IsStockingUnit = tbl.IsStockingUnit;
				o.OpenQuantity = tbl.OpenQuantity;
				o.DesiredQuantity = tbl.DesiredQuantity;
				o.OnOrderQuantity = tbl.OnOrderQuantity;
				o.PricePerLiter = tbl.PricePerLiter;
				o.PricePerGram = tbl.PricePerGram;
				o.VOCDry = tbl.VOCDry;
				o.VOCDryMinusExempt = tbl.VOCDryMinusExempt;
				o.VOCTotal = tbl.VOCTotal;
				o.VOCTotalMinusExempt = tbl.VOCTotalMinusExempt;
				o.ContainsLead = tbl.ContainsLead;
				o.PriceRegion = tbl.PriceRegion;
				o.SpecialUse = tbl.SpecialUse;

				o.Name = tbl.Name;
				o.BrandNumber = tbl.BrandNumber;
				o.BrandDescription = tbl.BrandDescription;
				o.ProductFamilyNumber = tbl.ProductFamilyNumber;
				o.ProductFamilyDescription = tbl.ProductFamilyDescription;
				o.ProductCategoryNumber = tbl.ProductCategoryNumber;
				o.ProductCategoryDescription = tbl.ProductCategoryDescription;
				o.BarCode = tbl.BarCode;
				o.CreateDate = tbl.CreateDate;
				o.Description = tbl.Description;
				o.Status = tbl.Status;
				o.UnitOfMeasure = tbl.UnitOfMeasure;
				o.MarketingItemNumber = tbl.MarketingItemNumber;
				o.MSDSNumber = tbl.MSDSNumber;
				o.NetWeight = tbl.NetWeight;
				o.Size = tbl.Size;
				o.ProductId = tbl.ProductId;

				// Internal_Id below receives the Ingredient_Id of the row that was read.
				o.GUID = tbl.GUID;
				o.OwnerGUID = tbl.OwnerGUID;
				o.Deleted = tbl.Deleted;
				o.DateCreated = tbl.DateCreated;
				o.DateChanged = tbl.DateChanged;
				o.DateDeleted = tbl.DateDeleted;
				o.RecordType = tbl.RecordType;
				o.Internal_Id = tbl.Ingredient_Id;

			}
			return o;
		}

		/// <summary>
		/// Loads an inventory item by its table id. Only the stock and pricing subset kept per item
		/// is copied, namely the marketing item number, own cost and price, quantities and
		/// selection flags, plus the bookkeeping fields; other properties of the object are not set
		/// here.
		/// </summary>
		private PaintObject.InventoryItem xLoadInventoryItem(int InventoryItem_Id)
		{
			PaintObject.InventoryItem o = PaintObject.ObjectMap.ActiveMap.InventoryItem;

			Manager.InventoryItem tbl = Manager.InventoryItem.Select(
				InventoryItem_Id,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null
			);

			// A missing row skips all assignments, so the returned item holds only what the map
			// gave it.
			if (tbl != null)
			{
				o.MarketingItemNumber = tbl.MarketingItemNumber;
				o.OwnCost = tbl.OwnCost;
				o.OwnPrice = tbl.OwnPrice;
				o.QuantityOnHand = tbl.QuantityOnHand;
				o.IsSelected = tbl.IsSelected;
				o.IsStockingUnit = tbl.IsStockingUnit;
				o.OpenQuantity = tbl.OpenQuantity;
				o.DesiredQuantity = tbl.DesiredQuantity;
				o.OnOrderQuantity = tbl.OnOrderQuantity;
				o.GUID = tbl.GUID;
				o.OwnerGUID = tbl.OwnerGUID;
				o.Deleted = tbl.Deleted;
				o.DateCreated = tbl.DateCreated;
				o.DateChanged = tbl.DateChanged;
				o.DateDeleted = tbl.DateDeleted;
				o.RecordType = tbl.RecordType;
				// Internal_Id records the InventoryItem_Id of the row that was read.
				o.Internal_Id = tbl.InventoryItem_Id;
			}

			return o;
		}
		#endregion
	}
}
