/*
 * Models one ingredient of a paint mix as a stock item. Its 20 mix fields (identifiers, specific
 * gravity, tolerances, gram amounts, mix status) live in a nested serializable holder and are
 * reachable by property, by position and by case-insensitive name, with inherited stock fields
 * following from position 20. SetOriginal and SetTarget round gram amounts to a precision step and
 * derive lower and upper limits from the tolerances; PourStatus checks ActualGrams against those
 * limits, and MixStatus drives StateSymbol. UpdateStockInfo picks the best-matching stock item by
 * ProductId, copies its commercial and VOC data, recomputes prices through CalculatePrice and
 * estimates grams on hand. AdjustStockLevel and the volume helpers use SpecificGravity to turn
 * grams into liters when stock is debited, and fixed product-number and name lists classify
 * ingredients.
 */
#region References

using System;
using Conversion;
using UniversalObject;
using Convert = Conversion.Convert;
using Math = System.Math;

#endregion

namespace PaintObject
{
	[Serializable]
	public class Ingredient : StockItem
	{
		#region General

		/// <summary>
		/// Construction is kept protected so that callers go through CreateIngredient or a
		/// subclass.
		/// </summary>
		protected Ingredient()
		{
		}

		/// <summary>
		/// Static factory that returns a fresh instance with every field at the default set in
		/// Property.
		/// </summary>
		public static Ingredient CreateIngredient()
		{
			return new Ingredient();
		}

		/// <summary>
		/// Supplies the ingredient list object held by the active ObjectMap, so code working on the
		/// base StockItem type can get a list of the matching kind.
		/// </summary>
		public override object EmptyList
		{
			get
			{
				return ObjectMap.ActiveMap.ListIngredient;
			}
		}

		#endregion

		#region Property

		/// <summary>
		/// Holds the 20 fields that the position indexer, the name indexer, GetName and Count all
		/// describe. Strings start empty and numbers start at zero, so an unset SpecificGravity
		/// does not parse as a number and the gram-to-volume helpers return zero.
		/// </summary>
		[Serializable]
		private class Property
		{
			public bool RTSIngredient = false;
			public double ToleranceUnder = 0.0;
			public double ToleranceOver = 0.0;
			public int SequenceNr = 0;
			public double BaseGrams = 0.0;
			public double OriginalGrams = 0.0;
			public double TargetGrams = 0.0;
			public double UpperGrams = 0.0;
			public double LowerGrams = 0.0;
			public double ActualGrams = 0.0;
			public double TintedGrams = 0.0;
			public double StockGrams = 0.0;
			public string ProductNr = String.Empty;
			public string IngredientNr = String.Empty;
			public string IngredientName = String.Empty;
			public string IngredientDescription = String.Empty;
			public string SpecificGravity = String.Empty;
			public string AdditiveType = String.Empty;
			public string AdditiveGroup = String.Empty;
			public string MixStatus = String.Empty;
		}

		/// <summary>
		/// A single readonly holder per instance. Every mix property reads and writes through it.
		/// </summary>
		private readonly Property property = new Property();

		#endregion

		#region Indexer

		/// <summary>
		/// Positions 0 to 19 map to this class's fields in a fixed order that must match GetName
		/// and Count. Any higher position is shifted down by 20 and passed to the base class, so
		/// index 20 reaches the base class's position 0.
		/// </summary>
		public override Object this[Int32 index]
		{
			get
			{
				switch (index)
				{
					case 0: return this.ProductNr;
					case 1: return this.IngredientNr;
					case 2: return this.IngredientName;
					case 3: return this.IngredientDescription;
					case 4: return this.SpecificGravity;
					case 5: return this.AdditiveType;
					case 6: return this.AdditiveGroup;
					case 7: return this.RTSIngredient;
					case 8: return this.ToleranceUnder;
					case 9: return this.ToleranceOver;
					case 10: return this.SequenceNr;
					case 11: return this.BaseGrams;
					case 12: return this.OriginalGrams;
					case 13: return this.TargetGrams;
					case 14: return this.UpperGrams;
					case 15: return this.LowerGrams;
					case 16: return this.ActualGrams;
					case 17: return this.TintedGrams;
					case 18: return this.StockGrams;
					case 19: return this.MixStatus;
					// Any position that is not 0 to 19 is shifted by 20 and passed to the base
					// class, so a negative index reaches the base class as a value below -20.
					default: return base[index - 20];
				}
			}
			// Each value goes through the Conversion library's Convert, which the alias at the top
			// of the file selects in place of System.Convert, before it is stored in the typed
			// property.
			set
			{
				switch (index)
				{
					case 0:
						this.ProductNr = Convert.ToString(value);
						break;
					case 1:
						this.IngredientNr = Convert.ToString(value);
						break;
					case 2:
						this.IngredientName = Convert.ToString(value);
						break;
					case 3:
						this.IngredientDescription = Convert.ToString(value);
						break;
					case 4:
						this.SpecificGravity = Convert.ToString(value);
						break;
					case 5:
						this.AdditiveType = Convert.ToString(value);
						break;
					case 6:
						this.AdditiveGroup = Convert.ToString(value);
						break;
					case 7:
						this.RTSIngredient = Convert.ToBoolean(value);
						break;
					case 8:
						this.ToleranceUnder = Convert.ToDouble(value);
						break;
					case 9:
						this.ToleranceOver = Convert.ToDouble(value);
						break;
					case 10:
						this.SequenceNr = Convert.ToInt32(value);
						break;
					case 11:
						this.BaseGrams = Convert.ToDouble(value);
						break;
					case 12:
						this.OriginalGrams = Convert.ToDouble(value);
						break;
					case 13:
						this.TargetGrams = Convert.ToDouble(value);
						break;
					case 14:
						this.UpperGrams = Convert.ToDouble(value);
						break;
					case 15:
						this.LowerGrams = Convert.ToDouble(value);
						break;
					case 16:
						this.ActualGrams = Convert.ToDouble(value);
						break;
					case 17:
						this.TintedGrams = Convert.ToDouble(value);
						break;
					case 18:
						this.StockGrams = Convert.ToDouble(value);
						break;
					case 19:
						this.MixStatus = Convert.ToString(value);
						break;
					// Writes to positions above 19 fall through to the base class at index minus
					// 20, mirroring the getter.
					default: base[index - 20] = value; break;
				}
			}
		}

		/// <summary>
		/// Lower-cases the name before matching, so "TargetGrams" and "targetgrams" reach the same
		/// field; a null name throws from ToLower. Names that are not matched here go to the base
		/// class unchanged.
		/// </summary>
		public override Object this[String name]
		{
			get
			{
				switch (name.ToLower())
				{
					case "productnr": return this.ProductNr;
					case "ingredientnr": return this.IngredientNr;
					case "ingredientname": return this.IngredientName;
					case "ingredientdescription": return this.IngredientDescription;
					case "specificgravity": return this.SpecificGravity;
					case "additivetype": return this.AdditiveType;
					case "additivegroup": return this.AdditiveGroup;
					case "rtsingredient": return this.RTSIngredient;
					case "toleranceunder": return this.ToleranceUnder;
					case "toleranceover": return this.ToleranceOver;
					case "sequencenr": return this.SequenceNr;
					case "basegrams": return this.BaseGrams;
					case "originalgrams": return this.OriginalGrams;
					case "targetgrams": return this.TargetGrams;
					case "uppergrams": return this.UpperGrams;
					case "lowergrams": return this.LowerGrams;
					case "actualgrams": return this.ActualGrams;
					case "tintedgrams": return this.TintedGrams;
					case "stockgrams": return this.StockGrams;
					case "mixstatus": return this.MixStatus;
					// Names not handled here go to the base class with their original casing.
					default: return base[name];
				}
			}
			// Same conversions as the position setter. The implicit String[] operator depends on
			// this setter to turn text values into typed fields.
			set
			{
				switch (name.ToLower())
				{
					case "productnr":
						this.ProductNr = Convert.ToString(value);
						break;
					case "ingredientnr":
						this.IngredientNr = Convert.ToString(value);
						break;
					case "ingredientname":
						this.IngredientName = Convert.ToString(value);
						break;
					case "ingredientdescription":
						this.IngredientDescription = Convert.ToString(value);
						break;
					case "specificgravity":
						this.SpecificGravity = Convert.ToString(value);
						break;
					case "additivetype":
						this.AdditiveType = Convert.ToString(value);
						break;
					case "additivegroup":
						this.AdditiveGroup = Convert.ToString(value);
						break;
					case "rtsingredient":
						this.RTSIngredient = Convert.ToBoolean(value);
						break;
					case "toleranceunder":
						this.ToleranceUnder = Convert.ToDouble(value);
						break;
					case "toleranceover":
						this.ToleranceOver = Convert.ToDouble(value);
						break;
					case "sequencenr":
						this.SequenceNr = Convert.ToInt32(value);
						break;
					case "basegrams":
						this.BaseGrams = Convert.ToDouble(value);
						break;
					case "originalgrams":
						this.OriginalGrams = Convert.ToDouble(value);
						break;
					case "targetgrams":
						this.TargetGrams = Convert.ToDouble(value);
						break;
					case "uppergrams":
						this.UpperGrams = Convert.ToDouble(value);
						break;
					case "lowergrams":
						this.LowerGrams = Convert.ToDouble(value);
						break;
					case "actualgrams":
						this.ActualGrams = Convert.ToDouble(value);
						break;
					case "tintedgrams":
						this.TintedGrams = Convert.ToDouble(value);
						break;
					case "stockgrams":
						this.StockGrams = Convert.ToDouble(value);
						break;
					case "mixstatus":
						this.MixStatus = Convert.ToString(value);
						break;
					default:
						base[name] = value;
						break;
				}
			}
		}
		#endregion

		#region PropertyObject

		/// <summary>
		/// Adds this class's 20 indexed fields to the base count. It must stay equal to the number
		/// of local cases in both indexers and in GetName, or position-based loops will go out of
		/// step.
		/// </summary>
		public override Int32 Count
		{
			get
			{
				return 20 + base.Count;
			}
		}

		/// <summary>
		/// Kept outside the serializable Property holder and not reachable through either indexer
		/// or GetName, so it is left out of Count as well.
		/// </summary>
		private double _canChangeGrams;

		/// <summary>
		/// Each property from here reads and writes the matching Property field directly, with no
		/// validation or conversion.
		/// </summary>
		public virtual String ProductNr
		{
			get
			{
				return this.property.ProductNr;
			}
			set
			{
				this.property.ProductNr = value;
			}
		}

		public virtual String IngredientNr
		{
			get
			{
				return this.property.IngredientNr;
			}
			set
			{
				this.property.IngredientNr = value;
			}
		}

		public virtual String IngredientName
		{
			get
			{
				return this.property.IngredientName;
			}
			set
			{
				this.property.IngredientName = value;
			}
		}

		public virtual String IngredientDescription
		{
			get
			{
				return this.property.IngredientDescription;
			}
			set
			{
				this.property.IngredientDescription = value;
			}
		}

		/// <summary>
		/// Kept as text. Every calculation that needs a number parses it on demand: CalculatePrice
		/// uses System.Convert, while the volume and VOC helpers use Double.TryParse and fall back
		/// to zero.
		/// </summary>
		public virtual String SpecificGravity
		{
			get
			{
				return this.property.SpecificGravity;
			}
			set
			{
				this.property.SpecificGravity = value;
			}
		}

		public virtual String AdditiveType
		{
			get
			{
				return this.property.AdditiveType;
			}
			set
			{
				this.property.AdditiveType = value;
			}
		}

		public virtual String AdditiveGroup
		{
			get
			{
				return this.property.AdditiveGroup;
			}
			set
			{
				this.property.AdditiveGroup = value;
			}
		}

		public virtual Boolean RTSIngredient
		{
			get
			{
				return this.property.RTSIngredient;
			}
			set
			{
				this.property.RTSIngredient = value;
			}
		}

		/// <summary>
		/// Read by SetTarget as a fraction of the target, where values below 0.01 are raised to
		/// 0.01.
		/// </summary>
		public virtual Double ToleranceUnder
		{
			get
			{
				return this.property.ToleranceUnder;
			}
			set
			{
				this.property.ToleranceUnder = value;
			}
		}

		public virtual Double ToleranceOver
		{
			get
			{
				return this.property.ToleranceOver;
			}
			set
			{
				this.property.ToleranceOver = value;
			}
		}


		public virtual Int32 SequenceNr
		{
			get
			{
				return this.property.SequenceNr;
			}
			set
			{
				this.property.SequenceNr = value;
			}
		}

		public virtual Double BaseGrams
		{
			get
			{
				return this.property.BaseGrams;
			}
			set
			{
				this.property.BaseGrams = value;
			}
		}

		public virtual Double OriginalGrams
		{
			get
			{
				return this.property.OriginalGrams;
			}
			set
			{
				this.property.OriginalGrams = value;
			}
		}


		public virtual Double TargetGrams
		{
			get
			{
				return this.property.TargetGrams;
			}
			set
			{
				this.property.TargetGrams = value;
			}
		}


		public virtual Double UpperGrams
		{
			get
			{
				return this.property.UpperGrams;
			}
			set
			{
				this.property.UpperGrams = value;
			}
		}


		public virtual Double LowerGrams
		{
			get
			{
				return this.property.LowerGrams;
			}
			set
			{
				this.property.LowerGrams = value;
			}
		}


		public virtual Double ActualGrams
		{
			get
			{
				return this.property.ActualGrams;
			}
			set
			{
				this.property.ActualGrams = value;
			}
		}


		/// <summary>
		/// Accessors for the standalone _canChangeGrams field rather than the Property holder.
		/// </summary>
		public virtual Double CanChangeGrams
		{
			get
			{
				return this._canChangeGrams;
			}
			set
			{
				this._canChangeGrams = value;
			}
		}


		public virtual Double TintedGrams
		{
			get
			{
				return this.property.TintedGrams;
			}
			set
			{
				this.property.TintedGrams = value;
			}
		}


		public virtual Double StockGrams
		{
			get
			{
				return this.property.StockGrams;
			}
			set
			{
				this.property.StockGrams = value;
			}
		}


		public virtual String MixStatus
		{
			get
			{
				return this.property.MixStatus;
			}
			set
			{
				this.property.MixStatus = value;
			}
		}

		/// <summary>
		/// Returns the field name for a position and must list the same order as the position
		/// indexer. Positions from 20 on go to the base class at index minus 20.
		/// </summary>
		public override String GetName(Int32 index)
		{
			switch (index)
			{
				case 0: return "ProductNr";
				case 1: return "IngredientNr";
				case 2: return "IngredientName";
				case 3: return "IngredientDescription";
				case 4: return "SpecificGravity";
				case 5: return "AdditiveType";
				case 6: return "AdditiveGroup";
				case 7: return "RTSIngredient";
				case 8: return "ToleranceUnder";
				case 9: return "ToleranceOver";
				case 10: return "SequenceNr";
				case 11: return "BaseGrams";
				case 12: return "OriginalGrams";
				case 13: return "TargetGrams";
				case 14: return "UpperGrams";
				case 15: return "LowerGrams";
				case 16: return "ActualGrams";
				case 17: return "TintedGrams";
				case 18: return "StockGrams";
				case 19: return "MixStatus";
				default: return base.GetName(index - 20);
			}
		}
		#endregion

		#region Conversion Operator

		/// <summary>
		/// Builds an ingredient from "name=value" strings, for example { "IngredientNr=12",
		/// "TargetGrams=5.5" }. Each pair is applied through the name indexer, which converts the
		/// text into the field's type. The instance comes from ObjectMap.ActiveMap.Ingredient.
		/// </summary>
		public static implicit operator Ingredient(String[] s)
		{
			var item = ObjectMap.ActiveMap.Ingredient;

			foreach (var name in s)
			{
				// An entry is applied only when it splits into exactly two parts. An entry with no
				// '=' is skipped, and so is a value that contains its own '=', such as "Name=a=b".
				var index = name.Split('=');
				if (index.Length == 2)
				{
					// Unknown names are passed on to the base class by the name indexer.
					item[index[0]] = index[1];
				}
			}
			return item;
		}
		#endregion

		#region StateSymbol

		/// <summary>
		/// Maps a mix status text, matched without regard to case, to a symbol key. "skipped", "not
		/// yet mixed", an empty status and any unknown text all map to "mblank". A null state
		/// throws from ToLower.
		/// </summary>
		public String StateSymbol(String state)
		{
			switch (state.ToLower())
			{
				case "mixed within tolerance":	return "checkm";
				case "in progress":				return "tildm";
				case "overpour accepted":		return "overm";
				case "underpour accepted":		return "underm";
				case "skipped":					return "mblank";
				case "not yet mixed":			return "mblank";
				default:						return "mblank";
			}
		}

		/// <summary>
		/// Uses the current MixStatus. Right after SetTarget, which sets "Not Yet Mixed", this
		/// returns "mblank".
		/// </summary>
		public String StateSymbol()
		{
			return this.StateSymbol(MixStatus);
		}
		#endregion

		#region Services

		/// <summary>
		/// Stores OriginalGrams rounded to the precision step, then calls SetTarget with the
		/// unrounded value, so targets, limits and MixStatus are reset as well.
		/// </summary>
		public void SetOriginal(Double newOriginal, Int32 precision)
		{
			// A precision of p gives a step of p/100 grams, so 10 gives 0.1 and 100 gives 1.0. A
			// precision of 0 uses a 1e-10 step, which in practice leaves the value unrounded.
			var conversion = precision == 0 ? 0.0000000001 : precision / 100.0;

			// Rounds to the nearest step. Math.Round without a mode rounds midpoints to the even
			// number, so with a 0.1 step, 12.25 becomes 12.2.
			this.OriginalGrams = conversion * Math.Round(newOriginal / conversion);
			this.SetTarget(newOriginal, precision);
		}

		/// <summary>
		/// Sets TargetGrams and the lower and upper limits on the same precision grid. The
		/// tolerance bands are computed from the unrounded newTarget. Example with precision 10 and
		/// newTarget 123.456: the target is 123.5. ToleranceUnder 0.02 gives round(2.46912 / 0.1) ×
		/// 0.1 = 2.5, so LowerGrams is 121.0. ToleranceOver 0 is raised to 0.01, which gives 1.2,
		/// so UpperGrams is 124.7.
		/// </summary>
		public void SetTarget(Double newTarget, Int32 precision)
		{
			var conversion = precision == 0 ? 0.0000000001 : precision / 100.0;

			this.TargetGrams = conversion * Math.Round(newTarget / conversion);
			// Math.Max makes the band at least 1% of the target, so a tolerance of zero still
			// leaves a pour window around the target.
			this.LowerGrams = this.TargetGrams - (conversion * Math.Round((newTarget * Math.Max(this.ToleranceUnder, 0.01)) / conversion));
			this.UpperGrams = this.TargetGrams + (conversion * Math.Round((newTarget * Math.Max(this.ToleranceOver, 0.01)) / conversion));
			// Any change of target starts the mix again, so an earlier pour result no longer
			// applies.
			this.MixStatus = "Not Yet Mixed";
		}

		/// <summary>
		/// Checks ActualGrams against the limits set by SetTarget. Each difference is rounded to
		/// one decimal before it is compared, so small shortfalls count as within: actual 120.96
		/// against lower 121.0 gives -0.04, which rounds to -0.0, and that is not below zero.
		/// "under" is tested first, so it wins if both checks would fail.
		/// </summary>
		public String PourStatus()
		{
			var atLower = Math.Round(this.ActualGrams - this.LowerGrams, 1);
			var atUpper = Math.Round(this.ActualGrams - this.UpperGrams, 1);

			if (atLower < 0)
			{
				return "under";
			}
			if (atUpper > 0)
			{
				return "over";
			}
			return "within";
		}

		/// <summary>
		/// Derives PricePerLiter and PricePerGram from OwnPrice, the pack quantity and
		/// SpecificGravity. UnitOfMeasure is expected as "quantity unit", for example "4 liter":
		/// with OwnPrice 20 the price per liter is 5, and with SpecificGravity "1.25" the price per
		/// gram is 5 / 1250 = 0.004.
		/// </summary>
		public void CalculatePrice()
		{
			var parser = new[] { ' ' };
			// Splits on single spaces only, so "4  liter" with two spaces yields an empty middle
			// part, and its second part is empty text.
			var parts = this.UnitOfMeasure.Trim().Split(parser);

			// A unit with no quantity, such as "liter", takes the quantity from Size, giving parts
			// { Size, "liter" }. An empty UnitOfMeasure becomes { Size, "" }, which falls to the
			// default case and gives zero prices.
			if (parts.Length == 1)
			{
				parts = new[] { this.Size, parts[0] };
			}

			// Only OverflowException is caught here. Any other exception raised while parsing the
			// quantity or SpecificGravity goes to the caller.
			try
			{
				switch (parts[1].ToLower())
				{
					case "liter":
						// Parsing uses System.Convert with the current culture, since the
						// unqualified Convert in this file is the Conversion library's.
						this.PricePerLiter = this.OwnPrice / System.Convert.ToDouble(parts[0]);
						this.PricePerGram = this.PricePerLiter / (System.Convert.ToDouble(this.SpecificGravity) * 1000);
						break;
					case "lt":
						this.PricePerLiter = this.OwnPrice / System.Convert.ToDouble(parts[0]);
						this.PricePerGram = this.PricePerLiter / (System.Convert.ToDouble(this.SpecificGravity) * 1000);
						break;
					case "ml":
						// Milliliter quantities are scaled to a liter price: OwnPrice 10 for "500
						// ml" gives 10 / 500 × 1000 = 20 per liter.
						this.PricePerLiter = this.OwnPrice / System.Convert.ToDouble(parts[0]) * 1000;
						this.PricePerGram = this.PricePerLiter / (System.Convert.ToDouble(this.SpecificGravity) * 1000);
						break;
					case "usg":
						//// US-Gallons
						this.PricePerLiter = this.OwnPrice / (System.Convert.ToDouble(parts[0]) * 3.78541178);
						// Every volume unit ends with the same step: the liter price divided by
						// grams per liter, which is SpecificGravity × 1000.
						this.PricePerGram = this.PricePerLiter / (System.Convert.ToDouble(this.SpecificGravity) * 1000);
						break;
					case "gallon":
						//// US-Gallons
						this.PricePerLiter = this.OwnPrice / (System.Convert.ToDouble(parts[0]) * 3.78541178);
						this.PricePerGram = this.PricePerLiter / (System.Convert.ToDouble(this.SpecificGravity) * 1000);
						break;
					case "quart":
						//// US Liquid Quarts
						this.PricePerLiter = this.OwnPrice / (System.Convert.ToDouble(parts[0]) * 0.946352946);
						this.PricePerGram = this.PricePerLiter / (System.Convert.ToDouble(this.SpecificGravity) * 1000);
						break;
					case "pint":
						//// US Liquid Pints
						this.PricePerLiter = this.OwnPrice / (System.Convert.ToDouble(parts[0]) * 0.473176473);
						this.PricePerGram = this.PricePerLiter / (System.Convert.ToDouble(this.SpecificGravity) * 1000);
						break;
					// Units that are not recognised, including any weight unit, give zero prices
					// rather than an error.
					default:
						this.PricePerLiter = 0.0;
						this.PricePerGram = 0.0;
						break;
				}
			}
			catch (OverflowException)
			{
				// On overflow both prices are reset to zero, as for an unknown unit.
				this.PricePerLiter = 0.0;
				this.PricePerGram = 0.0;
			}

			// A zero quantity or a zero specific gravity divides to Infinity, which is replaced
			// with 1.0 so that later cost sums stay finite.
			if (Double.IsInfinity(this.PricePerLiter))
			{
				this.PricePerLiter = 1.0;
			}
			if (Double.IsInfinity(this.PricePerGram))
			{
				this.PricePerGram = 1.0;
			}
			// A NaN liter price, for example 0/0 when OwnPrice and the quantity are both zero,
			// sets both prices to 1.0. A NaN that appears only in PricePerGram is not caught by
			// these checks.
			if (Double.IsNaN(this.PricePerLiter))
			{
				this.PricePerLiter = 1.0;
				this.PricePerGram = 1.0;
			}
		}

		public Double OwnPricePerGram()
		{
			return 0.0;
		}

		/// <summary>
		/// Returns "338NS" or "308NS" when both ProductNr and ProductId are in the fixed pairs
		/// listed below, and otherwise null. All comparisons are ordinal and ignore case.
		/// </summary>
		public String IsGassingNsToner()
		{
			if (String.Compare(this.ProductNr, "S01385", StringComparison.OrdinalIgnoreCase) == 0 ||
			    String.Compare(this.ProductNr, "T01385", StringComparison.OrdinalIgnoreCase) == 0 ||
			    String.Compare(this.ProductNr, "S0111052", StringComparison.OrdinalIgnoreCase) == 0 ||
			    String.Compare(this.ProductNr, "S0171004747", StringComparison.OrdinalIgnoreCase) == 0 ||
			    String.Compare(this.ProductNr, "T0110202", StringComparison.OrdinalIgnoreCase) == 0)
			{
				// The ProductNr check alone is not enough: ProductId must also match, or the
				// method goes on to the next group.
				if (String.Compare(this.ProductId, "S0126036", StringComparison.OrdinalIgnoreCase) == 0 ||
				    String.Compare(this.ProductId, "T0126036", StringComparison.OrdinalIgnoreCase) == 0)
				{
					return "338NS";
				}
			}

			if (String.Compare(this.ProductNr, "L01396", StringComparison.OrdinalIgnoreCase) == 0 ||
			    String.Compare(this.ProductNr, "L0111946", StringComparison.OrdinalIgnoreCase) == 0 ||
			    String.Compare(this.ProductNr, "L0171004748", StringComparison.OrdinalIgnoreCase) == 0)
			{
				if (String.Compare(this.ProductId, "L0125975", StringComparison.OrdinalIgnoreCase) == 0 ||
				    String.Compare(this.ProductId, "L0126454", StringComparison.OrdinalIgnoreCase) == 0)
				{
					return "308NS";
				}
			}
			return null;
		}

		/// <summary>
		/// For the listed ProductNr values, returns the ingredient's own Name when it starts with
		/// "RM0" or "RM5", and otherwise null. Unlike the ProductNr checks, StartsWith is
		/// case-sensitive and uses the current culture.
		/// </summary>
		public String IsFactoryPackToner()
		{
			if (String.Compare(this.ProductNr, "L0111946", StringComparison.OrdinalIgnoreCase) == 0 ||
			    String.Compare(this.ProductNr, "L01393", StringComparison.OrdinalIgnoreCase) == 0 ||
			    String.Compare(this.ProductNr, "S0111052", StringComparison.OrdinalIgnoreCase) == 0 ||
			    String.Compare(this.ProductNr, "T0111052", StringComparison.OrdinalIgnoreCase) == 0 ||
			    String.Compare(this.ProductNr, "S01233", StringComparison.OrdinalIgnoreCase) == 0 ||
			    String.Compare(this.ProductNr, "T01233", StringComparison.OrdinalIgnoreCase) == 0 ||
			    String.Compare(this.ProductNr, "S0171004747", StringComparison.OrdinalIgnoreCase) == 0 ||
			    String.Compare(this.ProductNr, "L0171004748", StringComparison.OrdinalIgnoreCase) == 0)
			{
				if (this.Name.StartsWith("RM0") || this.Name.StartsWith("RM5"))
				{
					return this.Name;
				}
			}
			return null;
		}

		/// <summary>
		/// Returns Name when ProductNr is one of the two listed values and Name equals "075"
		/// ignoring case, and otherwise null.
		/// </summary>
		public String IsSydetraPlusMm075()
		{
			if (String.Compare(this.ProductNr, "S01233", StringComparison.OrdinalIgnoreCase) == 0 ||
			    String.Compare(this.ProductNr, "T01233", StringComparison.OrdinalIgnoreCase) == 0)
			{
				if (String.Compare(this.Name, "075", StringComparison.OrdinalIgnoreCase) == 0)
				{
					return this.Name;
				}
			}
			return null;
		}

		/// <summary>
		/// Returns Name only for the single ProductNr and Name pair below, and otherwise null.
		/// </summary>
		public String IsBasecoatSbMm3050()
		{
			if (String.Compare(this.ProductNr, "L01393", StringComparison.OrdinalIgnoreCase) == 0 &&
			    String.Compare(this.Name, "3050", StringComparison.OrdinalIgnoreCase) == 0)
			{
				return this.Name;
			}
			return null;
		}

		/// <summary>
		/// An else-if chain on ProductNr: only the branch for the first matching ProductNr is
		/// checked, and if its ProductId test fails the result is false. Some branches need
		/// ProductId to equal a listed value exactly, while others accept a listed value anywhere
		/// inside ProductId, and the substring test is case-sensitive.
		/// </summary>
		public Boolean IsHighPrecisionToner()
		{
			if (String.Compare(this.ProductNr, "L01E30", StringComparison.OrdinalIgnoreCase) == 0)
			{
				if (String.Compare(this.ProductId, "L0110767", StringComparison.OrdinalIgnoreCase) == 0 ||
				    String.Compare(this.ProductId, "L0110768", StringComparison.OrdinalIgnoreCase) == 0)
				{
					return true;
				}
			}
			else if (String.Compare(this.ProductNr, "L01396", StringComparison.OrdinalIgnoreCase) == 0 ||
			         String.Compare(this.ProductNr, "L0111946", StringComparison.OrdinalIgnoreCase) == 0)
			{
				// Substring test: a ProductId that contains "L0110767" anywhere, in this exact
				// case, matches.
				if (this.ProductId.Contains("L0110767") ||
				    this.ProductId.Contains("L0110768"))
				{
					return true;
				}
			}
			else if (String.Compare(this.ProductNr, "L0171004748", StringComparison.OrdinalIgnoreCase) == 0)
			{
				if (this.ProductId.Contains("L0170025480") ||
				    this.ProductId.Contains("L0170026305"))
				{
					return true;
				}
			}
			else if (String.Compare(this.ProductNr, "S01385", StringComparison.OrdinalIgnoreCase) == 0)
			{
				if (String.Compare(this.ProductId, "S0110715", StringComparison.OrdinalIgnoreCase) == 0 ||
				    String.Compare(this.ProductId, "S0110716", StringComparison.OrdinalIgnoreCase) == 0)
				{
					return true;
				}
			}
			else if (String.Compare(this.ProductNr, "S0110202", StringComparison.OrdinalIgnoreCase) == 0)
			{
				if (String.Compare(this.ProductId, "S0110715", StringComparison.OrdinalIgnoreCase) == 0 ||
				    String.Compare(this.ProductId, "S0110716", StringComparison.OrdinalIgnoreCase) == 0)
				{
					return true;
				}
			}
			else if (String.Compare(this.ProductNr, "S0111052", StringComparison.OrdinalIgnoreCase) == 0)
			{
				if (this.ProductId.Contains("S0110715") ||
				    this.ProductId.Contains("S0110716"))
				{
					return true;
				}
			}
			else if (String.Compare(this.ProductNr, "S0171004747", StringComparison.OrdinalIgnoreCase) == 0)
			{
				if (this.ProductId.Contains("S0170025460"))
				{
					return true;
				}
			}
			else if (String.Compare(this.ProductNr, "T01385", StringComparison.OrdinalIgnoreCase) == 0)
			{
				if (String.Compare(this.ProductId, "S0110715", StringComparison.OrdinalIgnoreCase) == 0 ||
				    String.Compare(this.ProductId, "S0110716", StringComparison.OrdinalIgnoreCase) == 0)
				{
					return true;
				}
			}
			else if (String.Compare(this.ProductNr, "T0110202", StringComparison.OrdinalIgnoreCase) == 0)
			{
				if (String.Compare(this.ProductId, "S0110715", StringComparison.OrdinalIgnoreCase) == 0 ||
				    String.Compare(this.ProductId, "S0110716", StringComparison.OrdinalIgnoreCase) == 0)
				{
					return true;
				}
			}
			else if (String.Compare(this.ProductNr, "T0111052", StringComparison.OrdinalIgnoreCase) == 0)
			{
				if (String.Compare(this.ProductId, "S0110715", StringComparison.OrdinalIgnoreCase) == 0 ||
				    String.Compare(this.ProductId, "S0110716", StringComparison.OrdinalIgnoreCase) == 0)
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Returns true as soon as one rule matches. The first list tests Name alone, whatever the
		/// ProductNr, and the later blocks need a specific ProductNr and Name together. Comparisons
		/// are ordinal and ignore case.
		/// </summary>
		public Boolean IsBinder()
		{
			// Matches on Name only, so an ingredient with any ProductNr and one of these names
			// counts as a binder.
			if (String.Compare(this.Name, "Q065", StringComparison.OrdinalIgnoreCase) == 0 ||
			    String.Compare(this.Name, "075", StringComparison.OrdinalIgnoreCase) == 0 ||
			    String.Compare(this.Name, "Q090", StringComparison.OrdinalIgnoreCase) == 0 ||
			    String.Compare(this.Name, "Q091", StringComparison.OrdinalIgnoreCase) == 0 ||
			    String.Compare(this.Name, "T628", StringComparison.OrdinalIgnoreCase) == 0 ||
			    String.Compare(this.Name, "C28", StringComparison.OrdinalIgnoreCase) == 0 ||
			    String.Compare(this.Name, "C200", StringComparison.OrdinalIgnoreCase) == 0 ||
			    String.Compare(this.Name, "C35", StringComparison.OrdinalIgnoreCase) == 0 ||
			    String.Compare(this.Name, "R200", StringComparison.OrdinalIgnoreCase) == 0 ||
			    String.Compare(this.Name, "C38", StringComparison.OrdinalIgnoreCase) == 0 ||
			    String.Compare(this.Name, "C600", StringComparison.OrdinalIgnoreCase) == 0 ||
			    String.Compare(this.Name, "C650", StringComparison.OrdinalIgnoreCase) == 0 ||
			    String.Compare(this.Name, "666", StringComparison.OrdinalIgnoreCase) == 0 ||
			    String.Compare(this.Name, "T05", StringComparison.OrdinalIgnoreCase) == 0 ||
			    String.Compare(this.Name, "B05", StringComparison.OrdinalIgnoreCase) == 0 ||
			    String.Compare(this.Name, "B305", StringComparison.OrdinalIgnoreCase) == 0 ||
			    String.Compare(this.Name, "B205", StringComparison.OrdinalIgnoreCase) == 0 ||
			    String.Compare(this.Name, "B606", StringComparison.OrdinalIgnoreCase) == 0 ||
			    String.Compare(this.Name, "B607", StringComparison.OrdinalIgnoreCase) == 0 ||
			    String.Compare(this.Name, "B608", StringComparison.OrdinalIgnoreCase) == 0 ||
			    String.Compare(this.Name, "600", StringComparison.OrdinalIgnoreCase) == 0 ||
			    String.Compare(this.Name, "700", StringComparison.OrdinalIgnoreCase) == 0 ||
			    String.Compare(this.Name, "Q10RV", StringComparison.OrdinalIgnoreCase) == 0 ||
			    String.Compare(this.Name, "Q35RV", StringComparison.OrdinalIgnoreCase) == 0 ||
			    String.Compare(this.Name, "B05", StringComparison.OrdinalIgnoreCase) == 0 ||
			    String.Compare(this.Name, "B81M", StringComparison.OrdinalIgnoreCase) == 0 ||
			    String.Compare(this.Name, "B81P", StringComparison.OrdinalIgnoreCase) == 0 ||
			    String.Compare(this.Name, "B81R", StringComparison.OrdinalIgnoreCase) == 0 ||
			    String.Compare(this.Name, "10", StringComparison.OrdinalIgnoreCase) == 0 ||
			    String.Compare(this.Name, "50", StringComparison.OrdinalIgnoreCase) == 0 ||
			    String.Compare(this.Name, "90", StringComparison.OrdinalIgnoreCase) == 0 ||
			    String.Compare(this.Name, "91", StringComparison.OrdinalIgnoreCase) == 0 ||
			    String.Compare(this.Name, "80", StringComparison.OrdinalIgnoreCase) == 0 ||
			    String.Compare(this.Name, "83", StringComparison.OrdinalIgnoreCase) == 0 ||
			    String.Compare(this.Name, "85", StringComparison.OrdinalIgnoreCase) == 0 ||
			    String.Compare(this.Name, "95HG", StringComparison.OrdinalIgnoreCase) == 0 ||
			    String.Compare(this.Name, "95SG", StringComparison.OrdinalIgnoreCase) == 0 ||
			    String.Compare(this.Name, "95LG", StringComparison.OrdinalIgnoreCase) == 0)
			{
				return true;
			}

			// From here on, each block needs a particular ProductNr together with one of its
			// listed names.
			if (String.Compare(this.ProductNr, "T0110345", StringComparison.OrdinalIgnoreCase) == 0)
			{
				if (String.Compare(this.Name, "B60M", StringComparison.OrdinalIgnoreCase) == 0 ||
				    String.Compare(this.Name, "B60S", StringComparison.OrdinalIgnoreCase) == 0)
				{
					return true;
				}
			}

			if (String.Compare(this.ProductNr, "T0110154", StringComparison.OrdinalIgnoreCase) == 0)
			{
				if (String.Compare(this.Name, "B602", StringComparison.OrdinalIgnoreCase) == 0 ||
				    String.Compare(this.Name, "B603", StringComparison.OrdinalIgnoreCase) == 0 ||
				    String.Compare(this.Name, "B604", StringComparison.OrdinalIgnoreCase) == 0 ||
				    String.Compare(this.Name, "B609", StringComparison.OrdinalIgnoreCase) == 0 ||
				    String.Compare(this.Name, "EXR", StringComparison.OrdinalIgnoreCase) == 0)
				{
					return true;
				}
			}

			if (String.Compare(this.ProductNr, "T0112386", StringComparison.OrdinalIgnoreCase) == 0)
			{
				if (String.Compare(this.Name, "B352S", StringComparison.OrdinalIgnoreCase) == 0 ||
				    String.Compare(this.Name, "B650M", StringComparison.OrdinalIgnoreCase) == 0)
				{
					return true;
				}
			}

			if (String.Compare(this.ProductNr, "T01501", StringComparison.OrdinalIgnoreCase) == 0)
			{
				if (String.Compare(this.Name, "B606", StringComparison.OrdinalIgnoreCase) == 0 ||
				    String.Compare(this.Name, "B607", StringComparison.OrdinalIgnoreCase) == 0 ||
				    String.Compare(this.Name, "B608", StringComparison.OrdinalIgnoreCase) == 0)
				{
					return true;
				}
			}

			if (String.Compare(this.ProductNr, "UTE10409", StringComparison.OrdinalIgnoreCase) == 0)
			{
				if (String.Compare(this.Name, "U280", StringComparison.OrdinalIgnoreCase) == 0 ||
				    String.Compare(this.Name, "U99", StringComparison.OrdinalIgnoreCase) == 0)
				{
					return true;
				}
			}

			if (String.Compare(this.ProductNr, "UTE10410", StringComparison.OrdinalIgnoreCase) == 0)
			{
				if (String.Compare(this.Name, "U350", StringComparison.OrdinalIgnoreCase) == 0 ||
				    String.Compare(this.Name, "U99", StringComparison.OrdinalIgnoreCase) == 0)
				{
					return true;
				}
			}
			
			if (String.Compare(this.ProductNr, "UTE10411", StringComparison.OrdinalIgnoreCase) == 0)
			{
				if (String.Compare(this.Name, "U500", StringComparison.OrdinalIgnoreCase) == 0 ||
				    String.Compare(this.Name, "U99", StringComparison.OrdinalIgnoreCase) == 0)
				{
					return true;
				}
			}
			
			// The name "02" counts only together with one of these two product numbers, and the
			// name "04" below works the same way.
			if ((String.Compare(this.ProductNr, "L01396", StringComparison.OrdinalIgnoreCase) == 0 &&
			     String.Compare(this.Name, "02", StringComparison.OrdinalIgnoreCase) == 0) ||
			    (String.Compare(this.ProductNr, "L01E30", StringComparison.OrdinalIgnoreCase) == 0 &&
			     String.Compare(this.Name, "02", StringComparison.OrdinalIgnoreCase) == 0))
			{
				return true;
			}

			if ((String.Compare(this.ProductNr, "L0110210", StringComparison.OrdinalIgnoreCase) == 0 && String.Compare(this.Name, "04", StringComparison.OrdinalIgnoreCase) == 0) ||
			    (String.Compare(this.ProductNr, "L0110209", StringComparison.OrdinalIgnoreCase) == 0 && String.Compare(this.Name, "04", StringComparison.OrdinalIgnoreCase) == 0) ||
			    (String.Compare(this.ProductNr, "L0111946", StringComparison.OrdinalIgnoreCase) == 0 && String.Compare(this.Name, "04", StringComparison.OrdinalIgnoreCase) == 0) ||
			    (String.Compare(this.ProductNr, "L0171004748", StringComparison.OrdinalIgnoreCase) == 0 && String.Compare(this.Name, "04", StringComparison.OrdinalIgnoreCase) == 0))
			{
				return true;
			}

			if
			(
			 (String.Compare(this.ProductNr, "MA110134", StringComparison.OrdinalIgnoreCase) == 0 && String.Compare(this.Name, "90", StringComparison.OrdinalIgnoreCase) == 0) ||
			 (String.Compare(this.ProductNr, "MA110134", StringComparison.OrdinalIgnoreCase) == 0 && String.Compare(this.Name, "1K2016", StringComparison.OrdinalIgnoreCase) == 0) ||
			 (String.Compare(this.ProductNr, "MA110134", StringComparison.OrdinalIgnoreCase) == 0 && String.Compare(this.Name, "1KQDP", StringComparison.OrdinalIgnoreCase) == 0) ||
			 (String.Compare(this.ProductNr, "MA110026", StringComparison.OrdinalIgnoreCase) == 0 && String.Compare(this.Name, "90", StringComparison.OrdinalIgnoreCase) == 0) ||
			 (String.Compare(this.ProductNr, "MA110026", StringComparison.OrdinalIgnoreCase) == 0 && String.Compare(this.Name, "1K2016", StringComparison.OrdinalIgnoreCase) == 0) ||
			 (String.Compare(this.ProductNr, "MA110026", StringComparison.OrdinalIgnoreCase) == 0 && String.Compare(this.Name, "PTYPE", StringComparison.OrdinalIgnoreCase) == 0) ||
			 (String.Compare(this.ProductNr, "MA110135", StringComparison.OrdinalIgnoreCase) == 0 && String.Compare(this.Name, "S2000", StringComparison.OrdinalIgnoreCase) == 0) ||
			 (String.Compare(this.ProductNr, "MA110027", StringComparison.OrdinalIgnoreCase) == 0 && String.Compare(this.Name, "S80BIN", StringComparison.OrdinalIgnoreCase) == 0)
			)
			{
				return true;
			}

			if (String.Compare(this.ProductNr, "UTE12258", StringComparison.OrdinalIgnoreCase) == 0 && String.Compare(this.Name, "UBASE", StringComparison.OrdinalIgnoreCase) == 0)
			{
				return true;
			}

			if (String.Compare(this.ProductNr, "D0112388", StringComparison.OrdinalIgnoreCase) == 0 && String.Compare(this.Name, "4000", StringComparison.OrdinalIgnoreCase) == 0)
			{
				return true;
			}

			if (String.Compare(this.ProductNr, "D0114487", StringComparison.OrdinalIgnoreCase) == 0)
			{
				if (String.Compare(this.Name, "9000", StringComparison.OrdinalIgnoreCase) == 0 ||
				    String.Compare(this.Name, "9060", StringComparison.OrdinalIgnoreCase) == 0)
				{
					return true;
				}
			}

			if (String.Compare(this.ProductNr, "SIG12232", StringComparison.OrdinalIgnoreCase) == 0 ||
			    String.Compare(this.ProductNr, "SIG11843", StringComparison.OrdinalIgnoreCase) == 0)
			{
				if (String.Compare(this.Name, "TexMed", StringComparison.OrdinalIgnoreCase) == 0 ||
				    String.Compare(this.Name, "TexFin", StringComparison.OrdinalIgnoreCase) == 0 ||
				    String.Compare(this.Name, "B60HG", StringComparison.OrdinalIgnoreCase) == 0 ||
				    String.Compare(this.Name, "B60SG", StringComparison.OrdinalIgnoreCase) == 0 ||
				    String.Compare(this.Name, "RedAct", StringComparison.OrdinalIgnoreCase) == 0)
				{
					return true;
				}
			}

			if (String.Compare(this.ProductNr, "WAN12385", StringComparison.OrdinalIgnoreCase) == 0)
			{
				if (String.Compare(this.Name, "W1000", StringComparison.OrdinalIgnoreCase) == 0 ||
				    String.Compare(this.Name, "W1002", StringComparison.OrdinalIgnoreCase) == 0)
				{
					return true;
				}
			}

			if (String.Compare(this.ProductNr, "WAN14526", StringComparison.OrdinalIgnoreCase) == 0)
			{
				if (String.Compare(this.Name, "W000", StringComparison.OrdinalIgnoreCase) == 0 ||
				    String.Compare(this.Name, "W002", StringComparison.OrdinalIgnoreCase) == 0)
				{
					return true;
				}
			}
			// The WAN03571 test is an else-if, so it runs only when ProductNr is not WAN71003573.
			// The next test is a plain if and runs either way.
			if (String.Compare(this.ProductNr, "WAN71003573", StringComparison.OrdinalIgnoreCase) == 0)
			{
				if (String.Compare(this.Name, "T000", StringComparison.OrdinalIgnoreCase) == 0 ||
				    String.Compare(this.Name, "T005", StringComparison.OrdinalIgnoreCase) == 0)
				{
					return true;
				}
			}
			else if (String.Compare(this.ProductNr, "WAN03571", StringComparison.OrdinalIgnoreCase) == 0 &&
			         String.Compare(this.Name, "6000", StringComparison.OrdinalIgnoreCase) == 0)
			{
				return true;
			}
			if (String.Compare(this.ProductNr, "WANB47", StringComparison.OrdinalIgnoreCase) == 0 &&
			    String.Compare(this.Name, "9760", StringComparison.OrdinalIgnoreCase) == 0)
			{
				return true;
			}
			if (String.Compare(this.ProductNr, "T01233", StringComparison.OrdinalIgnoreCase) == 0 ||
			    String.Compare(this.ProductNr, "S01233", StringComparison.OrdinalIgnoreCase) == 0)
			{
				if (String.Compare(this.Name, "Q065", StringComparison.OrdinalIgnoreCase) == 0 ||
				    String.Compare(this.Name, "075", StringComparison.OrdinalIgnoreCase) == 0)
				{
					return true;
				}
			}

			if (String.Compare(this.ProductNr, "T0114471", StringComparison.OrdinalIgnoreCase) == 0)
			{
				if (String.Compare(this.Name, "B60C", StringComparison.OrdinalIgnoreCase) == 0 ||
				    String.Compare(this.Name, "B60M", StringComparison.OrdinalIgnoreCase) == 0 ||
				    String.Compare(this.Name, "B60S", StringComparison.OrdinalIgnoreCase) == 0 ||
				    String.Compare(this.Name, "B650M", StringComparison.OrdinalIgnoreCase) == 0 ||
				    String.Compare(this.Name, "B352S", StringComparison.OrdinalIgnoreCase) == 0)
				{
					return true;
				}
			}
			if (String.Compare(this.ProductNr, "T0171004782", StringComparison.OrdinalIgnoreCase) == 0)
			{
				if (String.Compare(this.Name, "B60C", StringComparison.OrdinalIgnoreCase) == 0 ||
				    String.Compare(this.Name, "B60M", StringComparison.OrdinalIgnoreCase) == 0 ||
				    String.Compare(this.Name, "B60S", StringComparison.OrdinalIgnoreCase) == 0 ||
				    String.Compare(this.Name, "B650M", StringComparison.OrdinalIgnoreCase) == 0 ||
				    String.Compare(this.Name, "B200C", StringComparison.OrdinalIgnoreCase) == 0)
				{
					return true;
				}
			}
			if (String.Compare(this.ProductNr, "T0112397", StringComparison.OrdinalIgnoreCase) == 0)
			{
				if (String.Compare(this.Name, "B650M", StringComparison.OrdinalIgnoreCase) == 0 ||
				    String.Compare(this.Name, "B252C", StringComparison.OrdinalIgnoreCase) == 0)
				{
					return true;
				}
			}
			if (String.Compare(this.ProductNr, "T0112031", StringComparison.OrdinalIgnoreCase) == 0)
			{
				if (String.Compare(this.Name, "B602", StringComparison.OrdinalIgnoreCase) == 0 ||
				    String.Compare(this.Name, "B603", StringComparison.OrdinalIgnoreCase) == 0 ||
				    String.Compare(this.Name, "B604", StringComparison.OrdinalIgnoreCase) == 0 ||
				    String.Compare(this.Name, "R2PK", StringComparison.OrdinalIgnoreCase) == 0 ||
				    String.Compare(this.Name, "EXR", StringComparison.OrdinalIgnoreCase) == 0)
				{
					return true;
				}
			}
			if (String.Compare(this.ProductNr, "T0112030", StringComparison.OrdinalIgnoreCase) == 0)
			{
				if (String.Compare(this.Name, "B606", StringComparison.OrdinalIgnoreCase) == 0 ||
				    String.Compare(this.Name, "B607", StringComparison.OrdinalIgnoreCase) == 0 ||
				    String.Compare(this.Name, "B608", StringComparison.OrdinalIgnoreCase) == 0 ||
				    String.Compare(this.Name, "R2PK", StringComparison.OrdinalIgnoreCase) == 0 ||
				    String.Compare(this.Name, "EXR", StringComparison.OrdinalIgnoreCase) == 0)
				{
					return true;
				}
			}
			if (String.Compare(this.ProductNr, "T0114475", StringComparison.OrdinalIgnoreCase) == 0 ||
			    String.Compare(this.ProductNr, "T0171004693", StringComparison.OrdinalIgnoreCase) == 0)
			{
				if (String.Compare(this.Name, "B151MG", StringComparison.OrdinalIgnoreCase) == 0 ||
				    String.Compare(this.Name, "B151LG", StringComparison.OrdinalIgnoreCase) == 0)
				{
					return true;
				}
			}

			if (String.Compare(this.ProductNr, "T0171003389", StringComparison.OrdinalIgnoreCase) == 0 &&
			    String.Compare(this.Name, "B200C", StringComparison.OrdinalIgnoreCase) == 0)
			{
				return true;
			}

			if (String.Compare(this.ProductNr, "WAN71004650", StringComparison.OrdinalIgnoreCase) == 0 &&
			    String.Compare(this.Name, "B000", StringComparison.OrdinalIgnoreCase) == 0)
			{
				return true;
			}

			// No rule matched, so the ingredient is not a binder.
			return false;
		}
		#endregion

		#region UpdateStockInfo

		/// <summary>
		/// Fills this ingredient's commercial fields from a stock item chosen in allStockItems.
		/// Candidates are those whose ProductId equals this one exactly. Steps 1 to 6 then narrow
		/// the choice by trimmed ProductId and by IsSelected and IsStockingUnit, moving to the next
		/// step only while nothing has been chosen. The chosen item's prices, cost, quantity, unit,
		/// category, size and VOC data are copied, prices are recomputed, and StockGrams is
		/// estimated.
		/// </summary>
		public void UpdateStockInfo(StockItemList allStockItems, Boolean useStockingUnit)
		{
			// The list comes from the active ObjectMap and is filled by the loop below. Whether it
			// is empty at the start depends on that map.
			var selectedStockItems = ObjectMap.ActiveMap.ListStockItem;

			foreach (StockItem stockItem in allStockItems)
			{
				// This first filter compares untrimmed ProductIds, so a stock item whose id
				// differs only in surrounding spaces never becomes a candidate, even though later
				// steps trim.
				if (stockItem.ProductId == this.ProductId)
				{
					selectedStockItems.Add(stockItem);
				}
			}

			// With no ProductId, the ingredient gets zero prices and costs and is marked not
			// selected. CalculatePrice still runs on the current UnitOfMeasure, and the method
			// returns before the EnforceStockItemSelection override at the end.
			if (this.ProductId == "")
			{
				//// No such colorant	
				this.IsSelected = false;
				this.ListPrice = 0.0;
				this.OwnPrice = 0.0;
				this.ListCost = 0.0;
				this.OwnCost = 0.0;
				this.QuantityOnHand = "0";
				this.PricePerGram = 0.0;
				this.PricePerLiter = 0.0;
				this.IsStockingUnit = false;
				this.CalculatePrice();
				return;
			}

			// No candidates is handled the same way as a missing ProductId, including the early
			// return that skips the final IsSelected override.
			if (selectedStockItems.Count == 0)
			{
				//// No such colorant	
				this.IsSelected = false;
				this.ListPrice = 0.0;
				this.OwnPrice = 0.0;
				this.ListCost = 0.0;
				this.OwnCost = 0.0;
				this.QuantityOnHand = "0";
				this.PricePerGram = 0.0;
				this.PricePerLiter = 0.0;
				this.IsStockingUnit = false;
				this.CalculatePrice();
				return;
			}

			// selected holds the chosen candidate. notSelected becomes true in step 1 when any
			// candidate's trimmed ProductId matches, and that makes steps 2 to 4 skip.
			StockItem selected = null;
			var notSelected = false;

			//// 1) Choose the exact match if existing
			if (useStockingUnit)
			{
				// Only runs when useStockingUnit is true. Any match by id sets notSelected, and a
				// match that is also selected and a stocking unit becomes the choice. Later
				// matches overwrite earlier ones, so the last qualifying item wins.
				foreach (StockItem item in selectedStockItems)
				{
					if (item.ProductId.Trim() == this.ProductId.Trim())
					{
						notSelected = true;
					}
					if (item.ProductId.Trim() == this.ProductId.Trim() &&
						item.IsSelected &&
						item.IsStockingUnit)
					{
						selected = item;
					}
				}
			}

			// Runs when step 1 was skipped or found no id match. As in every loop, the last item
			// that qualifies wins, and its ProductFamilyNumber is copied onto this ingredient.
			if (selected == null && notSelected == false)
			{
				//// 2) Choose exact match, selected and stocking unit
				foreach (StockItem item in selectedStockItems)
				{
					if (item.ProductId.Trim() == this.ProductId.Trim() &&
						item.IsSelected &&
						item.IsStockingUnit)
					{
						selected = item;
						this.ProductFamilyNumber = item.ProductFamilyNumber;
					}
				}
			}

			// Loosens the rule to any selected candidate, whether or not it is a stocking unit.
			if (selected == null && notSelected == false)
			{
				//// 3) Choose exact match
				foreach (StockItem item in selectedStockItems)
				{
					if (item.ProductId.Trim() == this.ProductId.Trim() &&
						item.IsSelected)
					{
						selected = item;
						this.ProductFamilyNumber = item.ProductFamilyNumber;
					}
				}
			}
			// Loosens the rule to any stocking unit, whether or not it is selected.
			if (selected == null && notSelected == false)
			{
				//// 4) Choose exact match using StockingUnit flags
				foreach (StockItem item in selectedStockItems)
				{
					if (item.ProductId.Trim() == this.ProductId.Trim() &&
						item.IsStockingUnit)
					{
						selected = item;
						this.ProductFamilyNumber = item.ProductFamilyNumber;
					}
				}
			}
			// Starting ceiling for the ConversionToBase comparison in step 5. Only measures below
			// it can win on size alone.
			var lowestLiters = 100.0;

			// Steps 5 and 6 run whenever nothing has been chosen, including when notSelected
			// stopped steps 2 to 4. Only candidates whose UnitOfMeasure resolves to a Volume
			// measure count.
			if (selected == null)
			{
				//// 5) Choose exact match, Selected and Priced
				foreach (StockItem item in selectedStockItems)
				{
					if (item.ProductId.Trim() == this.ProductId.Trim() && item.IsSelected)
					{
						Measure measure = Measure.GetMeasure(item.UnitOfMeasure, "Volume");

						if (measure != null)
						{
							// A candidate replaces the current choice when nothing is chosen yet,
							// when it has a price and the current choice does not, or when both
							// are priced the same way (both zero or both non-zero) and its
							// ConversionToBase is below the lowest so far. Example: an unpriced
							// item at 1.0 is taken first, a priced item at 3.785 replaces it, and
							// a priced item at 0.001 then replaces that one.
							if (selected == null ||
							    (selected.OwnPrice == 0.0 && item.OwnPrice != 0.0) ||
							    (lowestLiters > measure.ConversionToBase &&
							     (selected.OwnPrice == 0.0) == (item.OwnPrice == 0.0)))
							{
								lowestLiters = measure.ConversionToBase;
								selected = item;
							}
						}
					}
				}
			}
			if (selected == null)
			{
				//// 6) Choose exact match and Priced
				lowestLiters = 100.0;
				// Step 6 repeats step 5 without the IsSelected condition, starting again from the
				// 100 ceiling.
				foreach (StockItem item in selectedStockItems)
				{
					if (item.ProductId.Trim() == this.ProductId.Trim())
					{
						Measure measure = Measure.GetMeasure(item.UnitOfMeasure, "Volume");

						if (measure != null)
						{
							if (selected == null ||
							    (selected.OwnPrice == 0.0 && item.OwnPrice != 0.0) ||
							    (lowestLiters > measure.ConversionToBase &&
							     (selected.OwnPrice == 0.0) == (item.OwnPrice == 0.0)))
							{
								lowestLiters = measure.ConversionToBase;
								selected = item;
							}
						}
					}
				}
			}

			if (selected != null)
			{
				this.MarketingItemNumber = selected.MarketingItemNumber;
				this.IsSelected = selected.IsSelected;
				this.ListPrice = selected.ListPrice;
				this.OwnPrice = selected.OwnPrice;
				this.ListCost = selected.ListCost;
				this.OwnCost = selected.OwnCost;
				this.QuantityOnHand = selected.QuantityOnHand;
				this.UnitOfMeasure = selected.UnitOfMeasure;
				this.PricePerGram = selected.PricePerGram;
				this.PricePerLiter = selected.PricePerLiter;
				// This ingredient is marked a stocking unit only when the chosen item is both
				// selected and a stocking unit.
				this.IsStockingUnit = selected.IsSelected && selected.IsStockingUnit;
				this.ProductCategoryDescription = selected.ProductCategoryDescription;
				this.ProductCategoryNumber = selected.ProductCategoryNumber;
				this.Size = selected.Size;
				// Called after UnitOfMeasure, Size and OwnPrice are copied, so it replaces the
				// PricePerGram and PricePerLiter just copied with values worked out from this
				// ingredient's SpecificGravity.
				this.CalculatePrice();
				this.VOCDry = selected.VOCDry;
				this.VOCDryMinusExempt = selected.VOCDryMinusExempt;
				this.VOCTotal = selected.VOCTotal;
				this.VOCTotalMinusExempt = selected.VOCTotalMinusExempt;

				Double sg;
				// StockGrams is updated only when SpecificGravity parses as a number in the
				// current culture. Otherwise it keeps its earlier value.
				if (Double.TryParse(this.SpecificGravity, out sg))
				{
					//// Estimate the total colorants on hand
					var u = UOM.CreateAUOM(0.0, "Liter", "Volume");
					var s = selected as StockItem;
					Double r;
					// Size must parse as a number, or the total stays at the zero liters it
					// started with and StockGrams becomes 0.
					if (s.ProductId.Trim() == this.ProductId.Trim() && Double.TryParse(s.Size, out r))
					{
						Double k;
						// An empty QuantityOnHand counts as zero full packs.
						if (Double.TryParse(s.QuantityOnHand == "" ? "0" : s.QuantityOnHand, out k))
						{
							// Volume on hand is Size × (full packs + OpenQuantity / 100), in the
							// chosen item's unit. Example: Size "4", QuantityOnHand "2" and
							// OpenQuantity 100 give 4 × (2 + 1) = 12 units.
							var v = UOM.CreateAUOM((r * (k + (s.OpenQuantity / 100))), s.UnitOfMeasure, "Volume");

							if (v != null && v.Measure != null)
							{
								u.IncreaseBy(v);
							}
						}
					}
					// Converts the liter total to grams using SpecificGravity × 1000 grams per
					// liter, so 12 liters at a specific gravity of 1.2 give 14400 grams.
					this.StockGrams = u.Units * sg * 1000.0;
				}
			}
			else
			{
				//// No such colorant	
				this.IsSelected = false;
				this.ListPrice = 0.0;
				this.OwnPrice = 0.0;
				this.ListCost = 0.0;
				this.OwnCost = 0.0;
				this.QuantityOnHand = "0";
				this.PricePerGram = 0.0;
				this.PricePerLiter = 0.0;
				this.IsStockingUnit = false;
				this.CalculatePrice();
			}
			// When selection is not enforced, the ingredient is forced selected on every path that
			// reaches this point. The two early returns above never get here.
			if (PaintObjectConfiguration.EnforceStockItemSelection == false)
			{
				this.IsSelected = true;
			}
		}
		#endregion

		/// <summary>
		/// Debits the mixed amount from the first stocking-unit item whose trimmed ProductId
		/// matches, and returns that item, or null when there is none. A positive canChangeGrams
		/// means the pour used up the open pack partway. Example with actual 300 and canChange 120:
		/// the volume for 120 g comes off the open pack, a new full pack is opened, QuantityOnHand
		/// drops by one, and the volume for the other 180 g comes off the new pack.
		/// </summary>
		public StockItem AdjustStockLevel(Double actualGrams, Double canChangeGrams, StockItemList stockItems)
		{
			Logger.LogNet.Debug("== Ingredient.AdjustStockLevel ==");
			Logger.LogNet.Debug("ProductId={0} ActualGrams={1} CanChangeGrams={2}", this.ProductId, actualGrams, canChangeGrams);

			foreach (StockItem item in stockItems)
			{
				Logger.LogNet.Debug("StockItem.Product={0} StockItem.IsStockingUnit={1}", item.ProductId, item.IsStockingUnit);
				if (item.ProductId.Trim() == this.ProductId.Trim() && item.IsStockingUnit)
				{
					// Zero or a negative canChangeGrams means the whole pour comes from the open
					// pack.
					if (canChangeGrams > 0)
					{
						// The order matters: the old pack is drained before OpenQuantity is set
						// back to 100, so the second debit applies to the fresh pack.
						item.DecreaseOpenQuantity(this.VolumeFromGrams(canChangeGrams));
						item.OpenQuantity = 100;

						// An empty QuantityOnHand is written back as "0" before it is parsed.
						// Int32.Parse throws on any other text that is not a whole number.
						var qty = Int32.Parse((item.QuantityOnHand = (item.QuantityOnHand == "") ? "0" : item.QuantityOnHand));
						Logger.LogNet.Debug("Current QuantityOnHand={0}", qty);
						qty -= 1;
						// Clamped so that QuantityOnHand never goes below zero, even when no full
						// pack was left to open.
						if (qty < 0) qty = 0;
						item.QuantityOnHand = qty.ToString();
						Logger.LogNet.Debug("New QuantityOnHand={0}", qty);
						// The rest of the pour comes off the newly opened pack.
						item.DecreaseOpenQuantity(this.VolumeFromGrams(actualGrams - canChangeGrams));
					}
					else
					{
						item.DecreaseOpenQuantity(this.VolumeFromGrams(actualGrams));
					}
					Logger.LogNet.Info("Stock Updated");
					// Only the first matching item is changed, even if several stocking units
					// share the ProductId.
					return item;
				}
			}
			Logger.LogNet.Warn("Stock Not Updated");
			// No stocking unit matched, so nothing changes and null is returned.
			return null;
		}

		/// <summary>
		/// Liters × SpecificGravity × 1000. An unparseable SpecificGravity gives 0 grams, and 2
		/// liters at 1.25 give 2500.
		/// </summary>
		public Double GramsFromLiters(Double liters)
		{
			Double grams = 0;
			Double sg;
			if (Double.TryParse(this.SpecificGravity, out sg))
			{
				grams = liters * (sg * 1000);
			}
			return grams;
		}

		/// <summary>
		/// Returns a liter UOM holding grams / (SpecificGravity × 1000). For example, 500 g at 1.25
		/// gives 0.4 liters. When SpecificGravity does not parse, the result is zero liters.
		/// </summary>
		public UOM VolumeFromGrams(Double grams)
		{
			UOM vol = UOM.CreateAUOM(0, "Liter", "Volume");
			Double sg;
			if (Double.TryParse(this.SpecificGravity, out sg))
			{
				vol = UOM.CreateAUOM(grams / (sg * 1000), "Liter", "Volume");
			}
			return vol;
		}

		/// <summary>
		/// Liter volume of the amount actually poured, through VolumeFromGrams. It is 0 when
		/// SpecificGravity does not parse.
		/// </summary>
		public Double LitersActual()
		{
			return this.VolumeFromGrams(this.ActualGrams).Units;
		}

		/// <summary>
		/// Liter volume of the target amount, worked out the same way.
		/// </summary>
		public Double LitersTarget()
		{
			return this.VolumeFromGrams(this.TargetGrams).Units;
		}

		/// <summary>
		/// Liters poured (ActualGrams over SpecificGravity × 1000) multiplied by VOCTotal. For
		/// example, 500 g at 1.25 is 0.4 liters, and with VOCTotal 420 that gives 168. The result
		/// is 0 when SpecificGravity does not parse.
		/// </summary>
		public Double VocEmissions()
		{
			Double emissions = 0;
			Double sg;
			if (Double.TryParse(this.SpecificGravity, out sg))
			{
				emissions = (this.ActualGrams / (sg * 1000)) * VOCTotal;
			}
			return emissions;
		}
	}
}
