/*
 * Saves inventory items, ratios with their ingredients, and stock items by copying each object's
 * fields into a matching Manager record and committing that record. Each save method first sets
 * the given owner GUID on the object and runs FixUpSysObjectValues. It then records the context
 * and load sequence and turns NaN doubles into a decimal zero. A known Internal_Id is reused for
 * the record, and after Commit the record's id is written back into Internal_Id and returned, so a
 * later save of the same object passes that id again. xSaveRatio calls xSaveRTSIngredient for its
 * product ingredient and for each entry of its ingredient list, after matching that list against
 * the rows already stored for the ratio.
 */
namespace UserData {
	using System;
	using MixLogic;

	using UniversalObject;
	using BaseObject;

	using PaintObject;
		
	public partial class UserDataStore : IUserData, UniversalManagement.IUniversalManager, IUserData_Database {
		#region xMethodes


		/// <summary>
		/// Writes one inventory item under the given owner, context and sequence, and returns the
		/// id the committed record ends up with.
		/// </summary>
		private int? xSaveInventoryItem(string ownerguid, string context, int sequence, PaintObject.InventoryItem x) {
			Manager.InventoryItem a = new Manager.InventoryItem();
			x.OwnerGUID = ownerguid;
			// Runs after the owner GUID is assigned, so it works on the object with its new owner
			// already set.
			FixUpSysObjectValues(x);
			a.LoadSequence = sequence; 
			a.Context = context;		
			a.MarketingItemNumber = x.MarketingItemNumber;
			// NaN becomes 0 and any other value is cast, so 12.5 is stored as 12.5m. The explicit
			// double-to-decimal cast throws OverflowException for infinities or values beyond the
			// decimal range. The same pattern is used for every double field below.
			a.OwnCost = double.IsNaN(x.OwnCost) ? 0 : (decimal)x.OwnCost;
			a.OwnPrice = double.IsNaN(x.OwnPrice) ? 0 : (decimal)x.OwnPrice;
			a.QuantityOnHand = double.IsNaN(x.QuantityOnHand) ? 0 : (decimal)x.QuantityOnHand;
			a.IsSelected = x.IsSelected;
			a.IsStockingUnit = x.IsStockingUnit;
			a.OpenQuantity = double.IsNaN(x.OpenQuantity) ? 0 : (decimal)x.OpenQuantity;
			a.DesiredQuantity = double.IsNaN(x.DesiredQuantity) ? 0 : (decimal)x.DesiredQuantity;
			a.OnOrderQuantity = double.IsNaN(x.OnOrderQuantity) ? 0 : (decimal)x.OnOrderQuantity;
			a.GUID = x.GUID;		
			a.OwnerGUID = x.OwnerGUID;
			a.Deleted = x.Deleted;
			a.DateCreated = x.DateCreated;
			a.DateChanged = x.DateChanged;
			a.DateDeleted = x.DateDeleted;
			a.RecordType = x.RecordType;
			// Only an object that already carries an id hands it to the record. A new object
			// leaves the record's id unset before Commit.
			if (x.Internal_Id != null) {
				a.InventoryItem_Id = x.Internal_Id.Value;
			}
			a.Commit();
			// The id after Commit is copied back onto the object, so the caller's object and the
			// return value agree.
			x.Internal_Id = a.InventoryItem_Id;
			return a.InventoryItem_Id;
		}

		/// <summary>
		/// Saves a ratio in three steps. First its product ingredient is saved, then the ratio
		/// record itself, then its ingredient list after it has been matched against the stored
		/// one. All ingredients are saved with the ratio's GUID as owner.
		/// </summary>
		private int? xSaveRatio(string ownerguid, string context, int sequence, PaintObject.Ratio x) {
			Manager.Ratio a = new Manager.Ratio();
			x.OwnerGUID = ownerguid;
			FixUpSysObjectValues(x);
			a.LoadSequence = sequence; 
			a.Context = context;		
			a.RatioID = x.RatioID;
			a.IsColorRatio = x.IsColorRatio;
			a.ProductNr = x.ProductNr;
			a.ProductName = x.ProductName;
			a.ProductCategory = x.ProductCategory;
			a.ProductRatio = double.IsNaN(x.ProductRatio) ? 0 : (decimal)x.ProductRatio;
			// Sequence counter for the ingredient saves. It is set to zero just before the
			// ingredient loop.
			int i;
			// A product ingredient whose owner GUID is non-empty and differs from the ratio's GUID
			// belongs to another object. x.ProductIngredient and its OwnerGUID must not be null,
			// because Length is read here.
			if (x.ProductIngredient.OwnerGUID.Length > 0 && x.GUID != x.ProductIngredient.OwnerGUID) {
				// clone object
				PaintObject.RTSIngredient argGet = null;
				PaintObject.RTSIngredientList lst = xLoadRTSIngredientList( 		
					x.GUID,
					ProductIngredient, 
					null, null, null, null, null, null, null, null, null, null,
					null, null, null, null, null, null, null, null, null, null,
					null, null, null, null, null, null, null, null, null, null,
					null, null, null, null, null, null, null, null, null, null,
					null, null, null, null, null, null, null, null, null, null,
					null, null, null, null, null, null, null, null, null, null,
					null, null, null, null, null, null, null, null, null, null,
					null,
					false,
					null,
					null,
					null,
					null
					);  
				// With no product ingredient stored yet under this ratio, the object from
				// ObjectMap.ActiveMap.RTSIngredient is filled and saved instead.
				if (lst.Count == 0) {
					argGet = PaintObject.ObjectMap.ActiveMap.RTSIngredient;
				} else {
					argGet = (PaintObject.RTSIngredient)lst[0];
				}
				// Clone copies the values from the argument into argGet. The other owner's object
				// is therefore not re-owned by the save below, whereas saving it directly would
				// overwrite its OwnerGUID with the ratio's GUID.
				argGet.Clone(x.ProductIngredient);
				// Saved before the ratio is committed because the ratio record stores the product
				// ingredient's id.
				a.RTSIngredient_ProductIngredient_Id = (int)xSaveRTSIngredient(x.GUID, ProductIngredient, 0, argGet);
			} else {
				// Here the ingredient has no owner yet or already belongs to this ratio, so it is
				// saved as it is and takes the ratio's GUID as its owner.
				a.RTSIngredient_ProductIngredient_Id = (int)xSaveRTSIngredient(x.GUID, ProductIngredient, 0, x.ProductIngredient);
			}
			a.Message = x.Message;
			a.CombinationNumber = x.CombinationNumber;

			a.GUID = x.GUID;		
			a.OwnerGUID = x.OwnerGUID;
			a.Deleted = x.Deleted;
			a.DateCreated = x.DateCreated;
			a.DateChanged = x.DateChanged;
			a.DateDeleted = x.DateDeleted;
			a.RecordType = x.RecordType;
			if (x.Internal_Id != null) {
				a.Ratio_Id = x.Internal_Id.Value;
			}
			// Commit uses Ratio_Id when it was set from Internal_Id, and the resulting id is
			// copied back onto the object.
			a.Commit();
			x.Internal_Id = a.Ratio_Id;
			
			i = 0;
			// Loads the ingredients already stored for this ratio under the Ingredients context,
			// so that they can be matched by position with the new list.
			PaintObject.RTSIngredientList lstOrg = xLoadRTSIngredientList( 		
				x.GUID,
				Ingredients, 
				null, null, null, null, null, null, null, null, null, null,
				null, null, null, null, null, null, null, null, null, null,
				null, null, null, null, null, null, null, null, null, null,
				null, null, null, null, null, null, null, null, null, null,
				null, null, null, null, null, null, null, null, null, null,
				null, null, null, null, null, null, null, null, null, null,
				null, null, null, null, null, null, null, null, null, null,
				null,
				null,
				null,
				null,
				null,
				null
				); 
			int j = 0;
			// Runs up to the longer of the two lists. Example: 3 stored and 2 new means positions
			// 0 and 1 take the new values and position 2 is marked deleted. Example: 1 stored and
			// 3 new means position 0 takes the new values and positions 1 and 2 are appended as
			// new objects.
			while (j < (lstOrg.Count > x.Ingredients.Count ? lstOrg.Count : x.Ingredients.Count)){
				if (j < (lstOrg.Count) && j < (x.Ingredients.Count)){
					lstOrg[j].Clone(x.Ingredients[j]);
				} else if (j < (lstOrg.Count)) {
					// The entry is flagged rather than removed from the list, so the save loop
					// below writes the Deleted state for that stored row.
					lstOrg[j].Deleted = true;
				} else if (j < (x.Ingredients.Count)) {
					// EmptyObject supplies a fresh instance of the list's element type, which
					// receives the new ingredient's values before it is added.
					BaseObject.PropertyObject obj = lstOrg.EmptyObject as BaseObject.PropertyObject;
					obj.Clone(x.Ingredients[j]);
					lstOrg.Add((PaintObject.RTSIngredient)obj);
				}
				j += 1;
			}
			// The caller's ratio now holds the matched list, including any entries flagged as
			// deleted.
			x.Ingredients = lstOrg;


			
			// Every entry is saved, deleted ones included, with sequences 0, 1, 2 and so on in
			// list order.
			foreach(PaintObject.RTSIngredient y in x.Ingredients) {
				xSaveRTSIngredient(x.GUID, Ingredients, i++, y);
			}
			return a.Ratio_Id;
		}
		/// <summary>
		/// Saves one ingredient row under the given owner and context. xSaveRatio calls it for both
		/// the product ingredient and the ingredient list entries.
		/// </summary>
		private int? xSaveRTSIngredient(string ownerguid, string context, int sequence, PaintObject.RTSIngredient x) {
			Manager.RTSIngredient a = new Manager.RTSIngredient();
			x.OwnerGUID = ownerguid;
			FixUpSysObjectValues(x);
			a.LoadSequence = sequence; 
			a.Context = context;		
			a.ByWeight = x.ByWeight;
			a.Percentage = x.Percentage;
			a.PartOfAComponent = x.PartOfAComponent;
			a.OfModifiedAComponent = x.OfModifiedAComponent;
			a.OfTotalMix = x.OfTotalMix;
			a.ComboAComponent = x.ComboAComponent;
			a.IsAdditive = x.IsAdditive;
			a.CanOverrideAmount = x.CanOverrideAmount;
			a.ToleranceByWeight = x.ToleranceByWeight;
			a.RatioAmount = double.IsNaN(x.RatioAmount) ? 0 : (decimal)x.RatioAmount;
			a.IsRange = x.IsRange;
			a.LowRangeAmount = double.IsNaN(x.LowRangeAmount) ? 0 : (decimal)x.LowRangeAmount;
			a.HighRangeAmount = double.IsNaN(x.HighRangeAmount) ? 0 : (decimal)x.HighRangeAmount;
			a.Message = x.Message;
			a.ProductNr = x.ProductNr;
			a.IngredientNr = x.IngredientNr;
			a.IngredientName = x.IngredientName;
			a.IngredientDescription = x.IngredientDescription;
			a.SpecificGravity = x.SpecificGravity;
			a.AdditiveType = x.AdditiveType;
			a.AdditiveGroup = x.AdditiveGroup;
			a.RTS_Ingredient = x.RTSIngredient;
			a.ToleranceUnder = double.IsNaN(x.ToleranceUnder) ? 0 : (decimal)x.ToleranceUnder;
			a.ToleranceOver = double.IsNaN(x.ToleranceOver) ? 0 : (decimal)x.ToleranceOver;
			a.SequenceNr = x.SequenceNr;
			a.BaseGrams = double.IsNaN(x.BaseGrams) ? 0 : (decimal)x.BaseGrams;
			a.OriginalGrams = double.IsNaN(x.OriginalGrams) ? 0 : (decimal)x.OriginalGrams;
			a.TargetGrams = double.IsNaN(x.TargetGrams) ? 0 : (decimal)x.TargetGrams;
			a.UpperGrams = double.IsNaN(x.UpperGrams) ? 0 : (decimal)x.UpperGrams;
			a.LowerGrams = double.IsNaN(x.LowerGrams) ? 0 : (decimal)x.LowerGrams;
			a.ActualGrams = double.IsNaN(x.ActualGrams) ? 0 : (decimal)x.ActualGrams;
			a.TintedGrams = double.IsNaN(x.TintedGrams) ? 0 : (decimal)x.TintedGrams;
			a.StockGrams = double.IsNaN(x.StockGrams) ? 0 : (decimal)x.StockGrams;
			a.MixStatus = x.MixStatus;
			a.ListPrice = double.IsNaN(x.ListPrice) ? 0 : (decimal)x.ListPrice;
			a.OwnPrice = double.IsNaN(x.OwnPrice) ? 0 : (decimal)x.OwnPrice;
			a.ListCost = double.IsNaN(x.ListCost) ? 0 : (decimal)x.ListCost;
			a.OwnCost = double.IsNaN(x.OwnCost) ? 0 : (decimal)x.OwnCost;
			a.QuantityOnHand = x.QuantityOnHand;
			a.IsSelected = x.IsSelected;
			a.IsStockingUnit = x.IsStockingUnit;
			a.OpenQuantity = double.IsNaN(x.OpenQuantity) ? 0 : (decimal)x.OpenQuantity;
			a.DesiredQuantity = double.IsNaN(x.DesiredQuantity) ? 0 : (decimal)x.DesiredQuantity;
			a.OnOrderQuantity = double.IsNaN(x.OnOrderQuantity) ? 0 : (decimal)x.OnOrderQuantity;
			a.PricePerLiter = double.IsNaN(x.PricePerLiter) ? 0 : (decimal)x.PricePerLiter;
			a.PricePerGram = double.IsNaN(x.PricePerGram) ? 0 : (decimal)x.PricePerGram;
			a.VOCDry = double.IsNaN(x.VOCDry) ? 0 : (decimal)x.VOCDry;
			a.VOCDryMinusExempt = double.IsNaN(x.VOCDryMinusExempt) ? 0 : (decimal)x.VOCDryMinusExempt;
			a.VOCTotal = double.IsNaN(x.VOCTotal) ? 0 : (decimal)x.VOCTotal;
			a.VOCTotalMinusExempt = double.IsNaN(x.VOCTotalMinusExempt) ? 0 : (decimal)x.VOCTotalMinusExempt;
			a.ContainsLead = x.ContainsLead;
			a.PriceRegion = x.PriceRegion;
			a.SpecialUse = x.SpecialUse;
			a.Name = x.Name;
			a.BrandNumber = x.BrandNumber;
			a.BrandDescription = x.BrandDescription;
			a.ProductFamilyNumber = x.ProductFamilyNumber;
			a.ProductFamilyDescription = x.ProductFamilyDescription;
			a.ProductCategoryNumber = x.ProductCategoryNumber;
			a.ProductCategoryDescription = x.ProductCategoryDescription;
			a.BarCode = x.BarCode;
			a.CreateDate = x.CreateDate;
			a.Description = x.Description;
			a.Status = x.Status;
			a.UnitOfMeasure = x.UnitOfMeasure;
			a.MarketingItemNumber = x.MarketingItemNumber;
			a.MSDSNumber = x.MSDSNumber;
			a.NetWeight = x.NetWeight;
			a.Size = x.Size;
			a.ProductId = x.ProductId;
			a.GUID = x.GUID;		
			a.OwnerGUID = x.OwnerGUID;
			a.Deleted = x.Deleted;
			a.DateCreated = x.DateCreated;
			a.DateChanged = x.DateChanged;
			a.DateDeleted = x.DateDeleted;
			a.RecordType = x.RecordType;
			if (x.Internal_Id != null) {
				a.RTSIngredient_Id = x.Internal_Id.Value;
			}
			// As in the other save methods, an id taken from Internal_Id makes Commit write to
			// that record, and the id that results is stored back on the object.
			a.Commit();
			x.Internal_Id = a.RTSIngredient_Id;
			return a.RTSIngredient_Id;
		}
		/// <summary>
		/// Saves one stock item and follows the same field copy and id round trip as the inventory
		/// item save.
		/// </summary>
		private int? xSaveStockItem(string ownerguid, string context, int sequence, PaintObject.StockItem x) {
			Manager.StockItem a = new Manager.StockItem();
			x.OwnerGUID = ownerguid;
			FixUpSysObjectValues(x);
			a.LoadSequence = sequence; 
			a.Context = context;		
			a.ListPrice = double.IsNaN(x.ListPrice) ? 0 : (decimal)x.ListPrice;
			a.OwnPrice = double.IsNaN(x.OwnPrice) ? 0 : (decimal)x.OwnPrice;
			a.ListCost = double.IsNaN(x.ListCost) ? 0 : (decimal)x.ListCost;
			a.OwnCost = double.IsNaN(x.OwnCost) ? 0 : (decimal)x.OwnCost;
			a.QuantityOnHand = x.QuantityOnHand;
			a.IsSelected = x.IsSelected;
			a.IsStockingUnit = x.IsStockingUnit;
			a.OpenQuantity = double.IsNaN(x.OpenQuantity) ? 0 : (decimal)x.OpenQuantity;
			a.DesiredQuantity = double.IsNaN(x.DesiredQuantity) ? 0 : (decimal)x.DesiredQuantity;
			a.OnOrderQuantity = double.IsNaN(x.OnOrderQuantity) ? 0 : (decimal)x.OnOrderQuantity;
			a.PricePerLiter = double.IsNaN(x.PricePerLiter) ? 0 : (decimal)x.PricePerLiter;
			a.PricePerGram = double.IsNaN(x.PricePerGram) ? 0 : (decimal)x.PricePerGram;
			a.VOCDry = double.IsNaN(x.VOCDry) ? 0 : (decimal)x.VOCDry;
			a.VOCDryMinusExempt = double.IsNaN(x.VOCDryMinusExempt) ? 0 : (decimal)x.VOCDryMinusExempt;
			a.VOCTotal = double.IsNaN(x.VOCTotal) ? 0 : (decimal)x.VOCTotal;
			a.VOCTotalMinusExempt = double.IsNaN(x.VOCTotalMinusExempt) ? 0 : (decimal)x.VOCTotalMinusExempt;
			a.ContainsLead = x.ContainsLead;
			a.PriceRegion = x.PriceRegion;
			a.SpecialUse = x.SpecialUse;
			a.Name = x.Name;
			a.BrandNumber = x.BrandNumber;
			a.BrandDescription = x.BrandDescription;
			a.ProductFamilyNumber = x.ProductFamilyNumber;
			a.ProductFamilyDescription = x.ProductFamilyDescription;
			a.ProductCategoryNumber = x.ProductCategoryNumber;
			a.ProductCategoryDescription = x.ProductCategoryDescription;
			a.BarCode = x.BarCode;
			a.CreateDate = x.CreateDate;
			a.Description = x.Description;
			a.Status = x.Status;
			a.UnitOfMeasure = x.UnitOfMeasure;
			a.MarketingItemNumber = x.MarketingItemNumber;
			a.MSDSNumber = x.MSDSNumber;
			a.NetWeight = x.NetWeight;
			a.Size = x.Size;
			a.ProductId = x.ProductId;
			a.GUID = x.GUID;		
			a.OwnerGUID = x.OwnerGUID;
			a.Deleted = x.Deleted;
			a.DateCreated = x.DateCreated;
			a.DateChanged = x.DateChanged;
			a.DateDeleted = x.DateDeleted;
			a.RecordType = x.RecordType;
			if (x.Internal_Id != null) {
				a.StockItem_Id = x.Internal_Id.Value;
			}
			// After Commit, StockItem_Id holds the record's id, which is copied back onto the
			// object and returned.
			a.Commit();
			x.Internal_Id = a.StockItem_Id;
			return a.StockItem_Id;
		}


		#endregion Methodes
	}
}
