using System;
using UniversalManagement;
using MixLogic;
using PaintObject;
using BaseObject;

namespace UserData
{
    #region Class : UserDataStore
    public partial class UserDataStore : IUserData, IUniversalManager, IUserData_Database
    {
        #region Public Variables
#if DUPLICATE_NAME_CONSTANTS // these names are declared once, in UserDataStore.cs
        public const string Colorants = "Colorants";
        public const string Formula = "Formula";
        public const string Messages = "Messages";
        public const string OriginalFormulas = "OriginalFormulas";
        public const string PrimerUsageInfo = "PrimerUsageInfo";
        public const string Ratio = "Ratio";
        public const string StockItem = "StockItem";
#endif
        #endregion
        
        
        
        
        #region xSaveFormula Method
        /// <summary>
        /// Writes one formula and its whole child tree; it calls itself for OriginalFormulas, so
        /// nesting depth follows the data. Returns the row id from Commit, which is also written
        /// back to x.Internal_Id so a later save of the same object updates rather than inserts.
        /// </summary>
        private Int32? xSaveFormula(
            String ownerguid, String context, Int32 sequence, Formula x)

        {
            x.OwnerGUID = ownerguid;
            FixUpSysObjectValues(x);

            Manager.Formula mgraw = new Manager.Formula();

            mgraw.LoadSequence = sequence;
            mgraw.Context = context;
            mgraw.ExternalColorID = x.ExternalColorID;
            mgraw.FormulaID = x.FormulaID;
            mgraw.ProductNr = x.ProductNr;
            mgraw.Version = x.Version;
            mgraw.Layer = x.Layer;
            mgraw.TypeOfLayer = x.TypeOfLayer;
            mgraw.HTMLColor = x.HTMLColor;
            // A ratio whose OwnerGUID is set and differs from this formula belongs to another
            // owner. Saving it directly would write over that owner's row, so its values are
            // cloned onto this formula's own ratio row (or a fresh empty one) and that row is
            // saved instead.
            if ((x.Ratio.OwnerGUID.Length>0)&&(x.GUID!=x.Ratio.OwnerGUID)) {
                Ratio xCopy = null;
                // Loads the ratio rows stored under this formula's GUID in the "Ratio" context;
                // only the first is reused.
                RatioList listRatio = xLoadRatioList(x.GUID,                         Ratio,                               null, null, null,null,null,null,null,null,null,false,null,null, null, null);
                if (listRatio.Count == 0) {
                    // No stored ratio yet, so the map's empty object becomes a new row for this
                    // formula.
                    xCopy = ObjectMap.ActiveMap.Ratio;
                } else {
                    xCopy = listRatio[0];
                }
                xCopy.Clone(x.Ratio);
                // The ratio is committed before the formula row because the formula stores its id.
                // .Value throws if the save returns no id.
                mgraw.Ratio_Id = xSaveRatio(x.GUID,Ratio,0,xCopy).Value;
            } else 
            {                
                mgraw.Ratio_Id = xSaveRatio(x.GUID,Ratio,0,x.Ratio).Value;
            }
            mgraw.MeasurementInfo = x.MeasurementInfo;
            mgraw.PreCalculatedPriceGroup = x.PreCalculatedPriceGroup;
            mgraw.PrimerColorCode = x.PrimerColorCode;
            mgraw.IsPrimer = x.IsPrimer;
            mgraw.SpecialUse = x.SpecialUse;
            mgraw.ParentExternalColorID = x.ParentExternalColorID;
            // Same rule as the ratio: a usage result owned elsewhere is copied onto this formula's
            // own row rather than saved in place.
            if ((x.PrimerUsageInfo.OwnerGUID.Length>0)&&(x.GUID!=x.PrimerUsageInfo.OwnerGUID)) {
                    UsageResult xCopy = null;
                    UsageResultList listUsageResult = xLoadUsageResultList(x.GUID,PrimerUsageInfo,
                            null, null, null, null, null, null, null, null, null, null,
                            null, null, null, null, null, null, null, null, null, null,
                            null, null, null, null, null, null, null, null, null, null,
                            null, null, null, null, null, null, null, null, null, null,
                            null, null, null, null, false, null, null, null, null);
                    if (listUsageResult.Count == 0) {
                        xCopy = ObjectMap.ActiveMap.UsageResult;
                    } else {
                        xCopy = listUsageResult[0];
                    }
                    xCopy.Clone(x.PrimerUsageInfo);
                    mgraw.UsageResult_PrimerUsageInfo_Id = xSaveUsageResult(x.GUID,PrimerUsageInfo,0,xCopy).Value;
            } else 
            {                
                mgraw.UsageResult_PrimerUsageInfo_Id = xSaveUsageResult(x.GUID,PrimerUsageInfo,0,x.PrimerUsageInfo).Value;
            }
            mgraw.ProfileSpecification = x.ProfileSpecification;
            mgraw.GUID = x.GUID;
            mgraw.OwnerGUID = x.OwnerGUID;
            mgraw.Deleted = x.Deleted;
            mgraw.DateCreated = x.DateCreated;
            mgraw.DateChanged = x.DateChanged;
            mgraw.DateDeleted = x.DateDeleted;
            mgraw.RecordType = x.RecordType;
            // Without a known id the manager object keeps its default id, and Commit is expected
            // to assign a new one.
            if (x.Internal_Id.HasValue) { mgraw.Formula_Id = x.Internal_Id.Value; }
            // The formula row must be committed before the children, because Messages are keyed by
            // the Internal_Id taken from this commit.
            mgraw.Commit();
            x.Internal_Id = mgraw.Formula_Id;

            // Sequence counter reused for each child list; it is reset to 0 before each list so
            // LoadSequence keeps the list order starting at 0.
            Int32 z = 0;
            { // FormulaColorantList Colorants
                FormulaColorantList listColorants = xLoadFormulaColorantList(
                     x.GUID, Colorants,
                     null, null, null, null, null, null, null, null, null, null,
                     null, null, null, null, null, null, null, null, null, null,
                     null, null, null, null, null, null, null, null, null, null,
                     null, null, null, null, null, null, null, null, null, null,
                     null, null, null, null, null, null, null, null, null, null,
                     null, null, null, null, null, null, null, null, null, null,
                     null, null, null, null, null, null, null, null, null, null,
                     null
                     );


                // Aligns stored rows with the in-memory list by position, running to the longer of
                // the two. Example: 3 stored and 5 current gives 3 updates and 2 inserts; 5 stored
                // and 3 current gives 3 updates and 2 rows flagged Deleted. Rows are never removed
                // here, only flagged.
                for (Int32 i = 0; i < (listColorants.Count > x.Colorants.Count ? listColorants.Count : x.Colorants.Count); i++)
                {
                    // Cloning onto the stored object keeps its Internal_Id, so the save below
                    // updates that row in place.
                    if ((i < listColorants.Count) && (i < x.Colorants.Count))
                    { listColorants[i].Clone(x.Colorants[i]); } else if (i < listColorants.Count)
                    { listColorants[i].Deleted = true; } else if (i < x.Colorants.Count)
                    {
                        // New rows start from the list's empty object, so they have no Internal_Id
                        // and are inserted.
                        FormulaColorant newColorants = listColorants.EmptyObject as FormulaColorant;
                    newColorants.Clone(x.Colorants[i]);
                    listColorants.Add(newColorants);
                    }
                }
            // The merged list replaces the caller's list, so flagged-deleted rows are also saved,
            // and ids written during the save stay on x.
            x.Colorants = listColorants;
            foreach (FormulaColorant colorantsEach in x.Colorants)
                { xSaveFormulaColorant(x.GUID, Colorants, z++, colorantsEach); }
        }
            // Messages are plain strings with no identity, so they are not matched by position:
            // all stored ones are deleted and the current list is inserted again in order. An
            // empty list leaves none.
            z = 0;
            { // StringList Messages
                // Delete Existing Items
                Manager.StringList.Delete(null, Messages, null, null, x.Internal_Id.ToString()); 
                // Insert Items
                foreach (String messagesEach in x.Messages)
                {
                    // The owner key here is the numeric Internal_Id as text, not x.GUID as with
                    // the other children.
                    xSaveString(x.Internal_Id.ToString(), Messages, z++, messagesEach);
                }
            }
            z = 0;
            { // FormulaList OriginalFormulas
                // Original formulas use the same positional merge as colorants, and each is saved
                // through this same method.
                FormulaList listOriginalFormulas = xLoadFormulaList(
                     x.GUID, OriginalFormulas,
                     null, null, null, null, null, null, null, null, null, null,
                     null, null, null, null, null, null, null, null, null, null
                     );


                // Same longest-list walk: common positions are updated, extra stored rows are
                // flagged deleted, and extra current ones are added.
                for (Int32 i = 0; i < (listOriginalFormulas.Count > x.OriginalFormulas.Count ? listOriginalFormulas.Count : x.OriginalFormulas.Count); i++)
                {
                    if ((i < listOriginalFormulas.Count) && (i < x.OriginalFormulas.Count))
                    { listOriginalFormulas[i].Clone(x.OriginalFormulas[i]); } else if (i < listOriginalFormulas.Count)
                    { listOriginalFormulas[i].Deleted = true; } else if (i < x.OriginalFormulas.Count)
                    {
                        Formula newOriginalFormulas = listOriginalFormulas.EmptyObject as Formula;
                    newOriginalFormulas.Clone(x.OriginalFormulas[i]);
                    listOriginalFormulas.Add(newOriginalFormulas);
                    }
                }
            // As with colorants, the merged list, including flagged rows, replaces the caller's
            // list before saving.
            x.OriginalFormulas = listOriginalFormulas;
            foreach (Formula originalFormulasEach in x.OriginalFormulas)
                { xSaveFormula(x.GUID, OriginalFormulas, z++, originalFormulasEach); }
        }

            return mgraw.Formula_Id;
        }
        #endregion
        
        
        
        #region xSaveFormulaColorant Method
        /// <summary>
        /// Writes one colorant line. Every double field is mapped to decimal; NaN is stored as 0
        /// because casting NaN to decimal throws. A double outside decimal's range (about ±7.9e28)
        /// or infinity still throws OverflowException.
        /// </summary>
        private Int32? xSaveFormulaColorant(
            String ownerguid, String context, Int32 sequence, FormulaColorant x)

        {
            // The owner is always set to the caller's GUID, so the line is filed under the formula
            // passed in, whatever it held before.
            x.OwnerGUID = ownerguid;
            FixUpSysObjectValues(x);

            Manager.FormulaColorant mgraw = new Manager.FormulaColorant();

            mgraw.LoadSequence = sequence;
            mgraw.Context = context;
            mgraw.ColorantNr = x.ColorantNr;
            // Example: WeightPct NaN stores 0.00; 12.5 stores 12.5.
            mgraw.WeightPct = double.IsNaN(x.WeightPct) ? 0.00m : (decimal)x.WeightPct;
            mgraw.ColorantType = x.ColorantType;
            mgraw.ColorantGroup = x.ColorantGroup;
            mgraw.ColorantProductSequence = x.ColorantProductSequence;
            mgraw.PriceFactor = double.IsNaN(x.PriceFactor) ? 0.00m : (decimal)x.PriceFactor;
            mgraw.FinalColorActualGrams = double.IsNaN(x.FinalColorActualGrams) ? 0.00m : (decimal)x.FinalColorActualGrams;
            mgraw.FinalColorTargetGrams = double.IsNaN(x.FinalColorTargetGrams) ? 0.00m : (decimal)x.FinalColorTargetGrams;
            mgraw.FinalColorStatus = x.FinalColorStatus;
            mgraw.ProductNr = x.ProductNr;
            mgraw.IngredientNr = x.IngredientNr;
            mgraw.IngredientName = x.IngredientName;
            mgraw.IngredientDescription = x.IngredientDescription;
            mgraw.SpecificGravity = x.SpecificGravity;
            mgraw.AdditiveType = x.AdditiveType;
            mgraw.AdditiveGroup = x.AdditiveGroup;
            mgraw.RTSIngredient = x.RTSIngredient;
            mgraw.ToleranceUnder = double.IsNaN(x.ToleranceUnder) ? 0.00m : (decimal)x.ToleranceUnder;
            mgraw.ToleranceOver = double.IsNaN(x.ToleranceOver) ? 0.00m : (decimal)x.ToleranceOver;
            mgraw.SequenceNr = x.SequenceNr;
            mgraw.BaseGrams = double.IsNaN(x.BaseGrams) ? 0.00m : (decimal)x.BaseGrams;
            mgraw.OriginalGrams = double.IsNaN(x.OriginalGrams) ? 0.00m : (decimal)x.OriginalGrams;
            mgraw.TargetGrams = double.IsNaN(x.TargetGrams) ? 0.00m : (decimal)x.TargetGrams;
            mgraw.UpperGrams = double.IsNaN(x.UpperGrams) ? 0.00m : (decimal)x.UpperGrams;
            mgraw.LowerGrams = double.IsNaN(x.LowerGrams) ? 0.00m : (decimal)x.LowerGrams;
            mgraw.ActualGrams = double.IsNaN(x.ActualGrams) ? 0.00m : (decimal)x.ActualGrams;
            mgraw.TintedGrams = double.IsNaN(x.TintedGrams) ? 0.00m : (decimal)x.TintedGrams;
            mgraw.StockGrams = double.IsNaN(x.StockGrams) ? 0.00m : (decimal)x.StockGrams;
            mgraw.MixStatus = x.MixStatus;
            mgraw.ListPrice = double.IsNaN(x.ListPrice) ? 0.00m : (decimal)x.ListPrice;
            mgraw.OwnPrice = double.IsNaN(x.OwnPrice) ? 0.00m : (decimal)x.OwnPrice;
            mgraw.ListCost = double.IsNaN(x.ListCost) ? 0.00m : (decimal)x.ListCost;
            mgraw.OwnCost = double.IsNaN(x.OwnCost) ? 0.00m : (decimal)x.OwnCost;
            mgraw.QuantityOnHand = x.QuantityOnHand;
            mgraw.IsSelected = x.IsSelected;
            mgraw.IsStockingUnit = x.IsStockingUnit;
            mgraw.OpenQuantity = double.IsNaN(x.OpenQuantity) ? 0.00m : (decimal)x.OpenQuantity;
            mgraw.DesiredQuantity = double.IsNaN(x.DesiredQuantity) ? 0.00m : (decimal)x.DesiredQuantity;
            mgraw.OnOrderQuantity = double.IsNaN(x.OnOrderQuantity) ? 0.00m : (decimal)x.OnOrderQuantity;
            mgraw.PricePerLiter = double.IsNaN(x.PricePerLiter) ? 0.00m : (decimal)x.PricePerLiter;
            mgraw.PricePerGram = double.IsNaN(x.PricePerGram) ? 0.00m : (decimal)x.PricePerGram;
            mgraw.VOCDry = double.IsNaN(x.VOCDry) ? 0.00m : (decimal)x.VOCDry;
            mgraw.VOCDryMinusExempt = double.IsNaN(x.VOCDryMinusExempt) ? 0.00m : (decimal)x.VOCDryMinusExempt;
            mgraw.VOCTotal = double.IsNaN(x.VOCTotal) ? 0.00m : (decimal)x.VOCTotal;
            mgraw.VOCTotalMinusExempt = double.IsNaN(x.VOCTotalMinusExempt) ? 0.00m : (decimal)x.VOCTotalMinusExempt;
            mgraw.ContainsLead = x.ContainsLead;
            mgraw.PriceRegion = x.PriceRegion;
            mgraw.SpecialUse = x.SpecialUse;
            mgraw.Name = x.Name;
            mgraw.BrandNumber = x.BrandNumber;
            mgraw.BrandDescription = x.BrandDescription;
            mgraw.ProductFamilyNumber = x.ProductFamilyNumber;
            mgraw.ProductFamilyDescription = x.ProductFamilyDescription;
            mgraw.ProductCategoryNumber = x.ProductCategoryNumber;
            mgraw.ProductCategoryDescription = x.ProductCategoryDescription;
            mgraw.BarCode = x.BarCode;
            mgraw.CreateDate = x.CreateDate;
            mgraw.Description = x.Description;
            mgraw.Status = x.Status;
            mgraw.UnitOfMeasure = x.UnitOfMeasure;
            mgraw.MarketingItemNumber = x.MarketingItemNumber;
            mgraw.MSDSNumber = x.MSDSNumber;
            mgraw.NetWeight = x.NetWeight;
            mgraw.Size = x.Size;
            mgraw.ProductId = x.ProductId;
            mgraw.GUID = x.GUID;
            mgraw.OwnerGUID = x.OwnerGUID;
            mgraw.Deleted = x.Deleted;
            mgraw.DateCreated = x.DateCreated;
            mgraw.DateChanged = x.DateChanged;
            mgraw.DateDeleted = x.DateDeleted;
            mgraw.RecordType = x.RecordType;
            // Same id rule as the formula: a known id updates that row, and Commit supplies the id
            // that is written back to x.
            if (x.Internal_Id.HasValue) { mgraw.FormulaColorant_Id = x.Internal_Id.Value; }
            mgraw.Commit();
            x.Internal_Id = mgraw.FormulaColorant_Id;


            return mgraw.FormulaColorant_Id;
        }
        #endregion
        
        
        
        #region xSaveIngredient Method
        /// <summary>
        /// Stores an ingredient with the same fields and the same NaN-to-0 rule as a colorant line.
        /// Ingredients have no child lists, so this is a single commit.
        /// </summary>
        private Int32? xSaveIngredient(
            String ownerguid, String context, Int32 sequence, Ingredient x)

        {
            x.OwnerGUID = ownerguid;
            FixUpSysObjectValues(x);

            Manager.Ingredient mgraw = new Manager.Ingredient();

            mgraw.LoadSequence = sequence;
            mgraw.Context = context;
            mgraw.ProductNr = x.ProductNr;
            mgraw.IngredientNr = x.IngredientNr;
            mgraw.IngredientName = x.IngredientName;
            mgraw.IngredientDescription = x.IngredientDescription;
            mgraw.SpecificGravity = x.SpecificGravity;
            mgraw.AdditiveType = x.AdditiveType;
            mgraw.AdditiveGroup = x.AdditiveGroup;
            mgraw.RTSIngredient = x.RTSIngredient;
            // NaN becomes 0 because the decimal cast would throw; values beyond decimal's range
            // still throw.
            mgraw.ToleranceUnder = double.IsNaN(x.ToleranceUnder) ? 0.00m : (decimal)x.ToleranceUnder;
            mgraw.ToleranceOver = double.IsNaN(x.ToleranceOver) ? 0.00m : (decimal)x.ToleranceOver;
            mgraw.SequenceNr = x.SequenceNr;
            mgraw.BaseGrams = double.IsNaN(x.BaseGrams) ? 0.00m : (decimal)x.BaseGrams;
            mgraw.OriginalGrams = double.IsNaN(x.OriginalGrams) ? 0.00m : (decimal)x.OriginalGrams;
            mgraw.TargetGrams = double.IsNaN(x.TargetGrams) ? 0.00m : (decimal)x.TargetGrams;
            mgraw.UpperGrams = double.IsNaN(x.UpperGrams) ? 0.00m : (decimal)x.UpperGrams;
            mgraw.LowerGrams = double.IsNaN(x.LowerGrams) ? 0.00m : (decimal)x.LowerGrams;
            mgraw.ActualGrams = double.IsNaN(x.ActualGrams) ? 0.00m : (decimal)x.ActualGrams;
            mgraw.TintedGrams = double.IsNaN(x.TintedGrams) ? 0.00m : (decimal)x.TintedGrams;
            mgraw.StockGrams = double.IsNaN(x.StockGrams) ? 0.00m : (decimal)x.StockGrams;
            mgraw.MixStatus = x.MixStatus;
            mgraw.ListPrice = double.IsNaN(x.ListPrice) ? 0.00m : (decimal)x.ListPrice;
            mgraw.OwnPrice = double.IsNaN(x.OwnPrice) ? 0.00m : (decimal)x.OwnPrice;
            mgraw.ListCost = double.IsNaN(x.ListCost) ? 0.00m : (decimal)x.ListCost;
            mgraw.OwnCost = double.IsNaN(x.OwnCost) ? 0.00m : (decimal)x.OwnCost;
            mgraw.QuantityOnHand = x.QuantityOnHand;
            mgraw.IsSelected = x.IsSelected;
            mgraw.IsStockingUnit = x.IsStockingUnit;
            mgraw.OpenQuantity = double.IsNaN(x.OpenQuantity) ? 0.00m : (decimal)x.OpenQuantity;
            mgraw.DesiredQuantity = double.IsNaN(x.DesiredQuantity) ? 0.00m : (decimal)x.DesiredQuantity;
            mgraw.OnOrderQuantity = double.IsNaN(x.OnOrderQuantity) ? 0.00m : (decimal)x.OnOrderQuantity;
            mgraw.PricePerLiter = double.IsNaN(x.PricePerLiter) ? 0.00m : (decimal)x.PricePerLiter;
            mgraw.PricePerGram = double.IsNaN(x.PricePerGram) ? 0.00m : (decimal)x.PricePerGram;
            mgraw.VOCDry = double.IsNaN(x.VOCDry) ? 0.00m : (decimal)x.VOCDry;
            mgraw.VOCDryMinusExempt = double.IsNaN(x.VOCDryMinusExempt) ? 0.00m : (decimal)x.VOCDryMinusExempt;
            mgraw.VOCTotal = double.IsNaN(x.VOCTotal) ? 0.00m : (decimal)x.VOCTotal;
            mgraw.VOCTotalMinusExempt = double.IsNaN(x.VOCTotalMinusExempt) ? 0.00m : (decimal)x.VOCTotalMinusExempt;
            mgraw.ContainsLead = x.ContainsLead;
            mgraw.PriceRegion = x.PriceRegion;
            mgraw.SpecialUse = x.SpecialUse;
            mgraw.Name = x.Name;
            mgraw.BrandNumber = x.BrandNumber;
            mgraw.BrandDescription = x.BrandDescription;
            mgraw.ProductFamilyNumber = x.ProductFamilyNumber;
            mgraw.ProductFamilyDescription = x.ProductFamilyDescription;
            mgraw.ProductCategoryNumber = x.ProductCategoryNumber;
            mgraw.ProductCategoryDescription = x.ProductCategoryDescription;
            mgraw.BarCode = x.BarCode;
            mgraw.CreateDate = x.CreateDate;
            mgraw.Description = x.Description;
            mgraw.Status = x.Status;
            mgraw.UnitOfMeasure = x.UnitOfMeasure;
            mgraw.MarketingItemNumber = x.MarketingItemNumber;
            mgraw.MSDSNumber = x.MSDSNumber;
            mgraw.NetWeight = x.NetWeight;
            mgraw.Size = x.Size;
            mgraw.ProductId = x.ProductId;
            mgraw.GUID = x.GUID;
            mgraw.OwnerGUID = x.OwnerGUID;
            mgraw.Deleted = x.Deleted;
            mgraw.DateCreated = x.DateCreated;
            mgraw.DateChanged = x.DateChanged;
            mgraw.DateDeleted = x.DateDeleted;
            mgraw.RecordType = x.RecordType;
            // A known id makes Commit update that row; without one it inserts, and the new id is
            // written back so a repeated save does not duplicate the row.
            if (x.Internal_Id.HasValue) { mgraw.Ingredient_Id = x.Internal_Id.Value; }
            mgraw.Commit();
            x.Internal_Id = mgraw.Ingredient_Id;


            return mgraw.Ingredient_Id;
        }
        #endregion
    }
    #endregion
}
