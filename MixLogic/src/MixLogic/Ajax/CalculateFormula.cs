/*
 * Parses a formula posted as numbered name/value fields into a PaintObject.Formula and answers
 * with a block of JavaScript assignments. Load reads the colorant rows, the optional ratio product
 * and ratio-ingredient rows, attaches stock information for the session's account and computes
 * ingredient amounts for the requested liters. Render then writes each computed grams value as a
 * TargetGrams assignment, reports the minimum amount, and recalculates the same formula at one
 * liter to report a cost per liter. Load has to run before Render, because Render only reads the
 * formula Load filled.
 */
namespace MixLogic.Ajax
{
	// === Files merged into this one ===
	// Source\MixLogicAjaxServices\CalculateFormula.cs

	using System;
	using System.Linq;
	using XHTML;
	using XHTML.Scripts;
	using MixLogic.App.WorkOrders;



	// from Source\MixLogicAjaxServices\CalculateFormula.cs
	internal class CalculateFormula : MixLogic.App.StandardPage, AppObject.IUIPage
	{
		#region Public Methods

		/// <summary>
		/// Returns a text document whose body is the JavaScript built here; a colorant line reads
		/// like formula.Colorants[0].TargetGrams = &lt;grams&gt;; with the index matching the order
		/// in which Load added the colorants.
		/// </summary>
		public XHTML.IDocument Render()
		{
			XHTML.TextDocument returnDoc = new XHTML.TextDocument();
			XHTML.Scripts.ScriptBuilder sb = new XHTML.Scripts.ScriptBuilder();

			// The grams are read here, before the one-liter recalculation further down, so they
			// come from the calculation Load made at the requested amount.
			for (int lp = 0; lp < _f.Colorants.Count; lp++)
				sb.Append("formula.Colorants[" + lp + "].TargetGrams = " + _f.Colorants[lp].OriginalGrams + ";");

			// _ratCount starts at -1 and Load overwrites it with the posted count, so the ratio
			// lines are written whenever that count is zero or more; with zero, only the product
			// ingredient line appears.
			if (_ratCount >= 0)
			{
				sb.Append("Ratio.ProductIngredient.TargetGrams = " + _f.Ratio.ProductIngredient.OriginalGrams + ";");
				for (int lp = 0; lp < _f.Ratio.Ingredients.Count; lp++)
					sb.Append("Ratio.Ingredients[" + lp + "].TargetGrams = " + _f.Ratio.Ingredients[lp].OriginalGrams + ";");
			}

			// F2 keeps two decimals, so a minimum of 0.1234 units is sent as 0.12.
			double minimumAmount = _f.MinimumAmount().Units;
			sb.Append("formula.MinimumAmountLiters = " + minimumAmount.ToString("F2") + ";");

			// Recomputing at one liter lets CalculateTargetCost give the cost of one liter; the 10
			// matches the second argument Load passes to the same calculation.
			UniversalObject.UOM _desiredAmount = UniversalObject.UOM.CreateOneLiter();
			_f.CalculateOriginalIngredients(_desiredAmount, 10);
			sb.Append("formula.CostPerLiter = " + _f.CalculateTargetCost());

			returnDoc.Text = sb.ToString();

			return returnDoc;
		}

		#endregion

		#region Protected Properties

		/// <summary>
		/// The ld_ members read posted strings through the page indexer and convert them with
		/// Convert, so an empty or non-numeric number, or boolean text other than true or false in
		/// any letter case, raises FormatException.
		/// </summary>
		protected double ld_desiredamountinliters { get { return Convert.ToDouble(this["desiredamountinliters"]); } }

		protected int ld_numbercolorants { get { return Convert.ToInt32(this["numbercolorants"]); } }

		protected int ld_numberratioingredients { get { return Convert.ToInt32(this["numberratioingredients"]); } }

		#endregion

		#region Protected Methods

		/// <summary>
		/// Per-row keys append the zero-based row index to a fixed prefix: row 2's specific gravity
		/// comes from specificgravity2, and ratio-ingredient fields use the ri prefix, as in
		/// riingredient2.
		/// </summary>
		protected double ld_specificgravity(int idx) { return Convert.ToDouble(this["specificgravity" + idx]); }

		protected string ld_ingredient(int idx) { return this["ingredient" + idx]; }

		protected double ld_weightpercent(int idx) { return Convert.ToDouble(this["weightpercent" + idx]); }

		protected string ld_productid(int idx) { return this["productid" + idx]; }

		protected string ld_productingredient { get { return this["productingredient"]; } }

		protected string ld_productproductid { get { return this["productproductid"]; } }

		protected bool ld_productpercentage { get { return Convert.ToBoolean(this["productpercentage"]); } }

		protected bool ld_productpartofacomponent { get { return Convert.ToBoolean(this["productpartofacomponent"]); } }

		protected bool ld_productofmodifiedacomponent { get { return Convert.ToBoolean(this["productofmodifiedacomponent"]); } }

		protected bool ld_productoftotalmix { get { return Convert.ToBoolean(this["productoftotalmix"]); } }

		protected double ld_productspecificgravity
		{
			get
			{
				if (this["productspecificgravity"] == "")
					return 1.0;
				else
					return Convert.ToDouble(this["productspecificgravity"]);
			}
		}

		protected double ld_productratioamount { get { return Convert.ToDouble(this["productratioamount"]); } }

		protected bool ld_productisadditive { get { return Convert.ToBoolean(this["productisadditive"]); } }

		protected bool ld_productbyweight { get { return Convert.ToBoolean(this["productbyweight"]); } }

		protected string ld_riingredient(int idx) { return this["riingredient" + idx]; }

		protected bool ld_ripartofacomponent(int idx) { return Convert.ToBoolean(this["ripartofacomponent" + idx]); }

		protected bool ld_riofmodifiedacomponent(int idx) { return Convert.ToBoolean(this["riofmodifiedacomponent" + idx]); }

		protected bool ld_rioftotalmix(int idx) { return Convert.ToBoolean(this["rioftotalmix" + idx]); }

		protected bool ld_ricomboacomponent(int idx) { return Convert.ToBoolean(this["ricomboacomponent" + idx]); }

		protected bool ld_riisadditive(int idx) { return Convert.ToBoolean(this["riisadditive" + idx]); }

		protected bool ld_ribyweight(int idx) { return Convert.ToBoolean(this["ribyweight" + idx]); }

		protected double ld_riratioamount(int idx) { return Convert.ToDouble(this["riratioamount" + idx]); }

		protected bool ld_ripercentage(int idx) { return Convert.ToBoolean(this["ripercentage" + idx]); }

		protected double ld_rispecificgravity(int idx) { return Convert.ToDouble(this["rispecificgravity" + idx]); }

		protected string ld_riproductid(int idx) { return this["riproductid" + idx]; }

		#endregion

		/// <summary>
		/// Fills _f from the posted fields, then sizes it: stock items are fetched for the
		/// session's account and applied, and ingredient amounts are computed for the requested
		/// liters.
		/// </summary>
		protected override void Load()
		{
			// Runs first because the base load sets Account, whose Settings are read at the end of
			// this method.
			base.Load();

			_ingCount = Convert.ToInt32(ld_numbercolorants);
			_ratCount = Convert.ToInt32(ld_numberratioingredients);

			double desiredAmountLiters = Convert.ToDouble(ld_desiredamountinliters);

			for (int lp = 0; lp < _ingCount; lp++)
			{
				PaintObject.FormulaColorant fc = PaintObject.ObjectMap.ActiveMap.FormulaColorant;
				fc.Name = ld_ingredient(lp);
				fc.WeightPct = ld_weightpercent(lp);
				fc.SpecificGravity = ld_specificgravity(lp).ToString();
				fc.ProductId = ld_productid(lp);

				_f.Colorants.Add(fc);
			}

			// The product's ratio amount is written both to the product ingredient and to the
			// ratio's ProductRatio.
			if (_ratCount >= 0)
			{
				_f.Ratio.ProductIngredient.Name = ld_productingredient;
				_f.Ratio.ProductIngredient.Percentage = ld_productpercentage;
				_f.Ratio.ProductIngredient.PartOfAComponent = ld_productpartofacomponent;
				_f.Ratio.ProductIngredient.OfModifiedAComponent = ld_productofmodifiedacomponent;
				_f.Ratio.ProductIngredient.OfTotalMix = ld_productoftotalmix;
				_f.Ratio.ProductIngredient.SpecificGravity = ld_productspecificgravity.ToString();
				_f.Ratio.ProductIngredient.RatioAmount = ld_productratioamount;
				_f.Ratio.ProductRatio = ld_productratioamount;
				_f.Ratio.ProductIngredient.IsAdditive = ld_productisadditive;
				_f.Ratio.ProductIngredient.ByWeight = ld_productbyweight;
				_f.Ratio.ProductIngredient.ProductId = ld_productproductid;
			}

			// A count of 3 reads rows 0, 1 and 2; a count of zero or less adds none.
			for (int lp = 0; lp < _ratCount; lp++)
			{
				PaintObject.RTSIngredient rti = PaintObject.ObjectMap.ActiveMap.RTSIngredient;
				rti.Name = ld_riingredient(lp);
				rti.Percentage = ld_ripercentage(lp);
				rti.PartOfAComponent = ld_ripartofacomponent(lp);
				rti.OfModifiedAComponent = ld_riofmodifiedacomponent(lp);
				rti.OfTotalMix = ld_rioftotalmix(lp);
				rti.ComboAComponent = ld_ricomboacomponent(lp);
				rti.SpecificGravity = ld_rispecificgravity(lp).ToString();
				rti.RatioAmount = ld_riratioamount(lp);
				rti.IsAdditive = ld_riisadditive(lp);
				rti.ByWeight = ld_ribyweight(lp);
				rti.ProductId = ld_riproductid(lp);

				_f.Ratio.Ingredients.Add(rti);
			}

			// Starts from the one-liter UOM and replaces only Units, so a posted 2.5 gives 2.5 in
			// that same unit.
			UniversalObject.UOM _desiredAmount = UniversalObject.UOM.CreateOneLiter();
			_desiredAmount.Units = desiredAmountLiters;

			PaintObject.StockItemList items = ApplicationManagement.ManagerFactory.GetManager().FillStockItems(PageState.SessionInformation.AccountGUID, _f);
			_f.UpdateStockInfo(items, Account.Settings.PaintItemInventory);
			_f.CalculateOriginalIngredients(_desiredAmount, 10);
		}

		private readonly PaintObject.Formula _f = PaintObject.ObjectMap.ActiveMap.Formula;
		private int _ingCount;
		private int _ratCount = -1;
	}
}
