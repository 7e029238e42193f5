/*
 * Converts paint formulas between a mother product and a derived product by changing colorant
 * strengths, and converts them back. Applying strips the derived product's own additional toners,
 * converts each colorant through the base-class table filled in InitializeConversionFactors,
 * rescales the rest and adds a fixed share of the B60HG converter: 0.4 for effect formulas, 0.3
 * for solid ones. Inverting removes that converter and maps each colorant back to its source.
 * Where a strong toner would end up below 10% it switches to a weaker variant, then rescales to
 * leave room for added toners chosen by effect or solid, certain pearls, or the amount of B610.
 * Compatibility is judged by looking for exactly the converter share that applying leaves behind.
 */
namespace SELROTEC.TCC.Conversion.Products
{
	using System;
	using System.Collections.Generic;
	using Interfaces;

	public sealed class GripgardEFxLV_HGOld : ColorStrengthConversion, IConversionHandler
	{
		private static readonly ColorantEntry SgConverter = new ColorantEntry("B60SG", 24);
		private static readonly ColorantEntry HgConverter = new ColorantEntry("B60HG", 49);
		private static readonly ColorantEntry RedAct = new ColorantEntry("RedAct", 52);

		/// <summary>
		/// The four entries passed to the base constructor as additional toners; ApplyFormula
		/// strips them, and the inverse paths add one or two of them back at fixed shares.
		/// </summary>
		private static readonly ColorantEntry B606 = new ColorantEntry("B606", 49);
		private static readonly ColorantEntry B607 = new ColorantEntry("B607", 24);
		private static readonly ColorantEntry B608 = new ColorantEntry("B608", 50);
		private static readonly ColorantEntry Exr = new ColorantEntry("EXR", 46);
		/// <summary>
		/// Read only by name in InvertSolidFormula to pick between B608 and B606.
		/// </summary>
		private static readonly ColorantEntry B610 = new ColorantEntry("B610", 51);

		/// <summary>
		/// Any of these in either coat sends both layers of an imitation down the effect inversion
		/// path.
		/// </summary>
		private static readonly List<string> MetallicPearls = new List<string>(new[]
		{ "B681D", "B681E", "B681M", "B681P", "B681R", "B681U" });

		/// <summary>
		/// Any of these in a single formula selects the 0.44 share in InvertEffectFormula instead
		/// of 0.30.
		/// </summary>
		private static readonly List<string> RMtoners = new List<string>(new[]
		{ "B681B", "B681D", "B681E" });

		/// <summary>
		/// The weak variants that InvertGgp can produce; an imitation holding any of them in either
		/// coat is refused by InvertConversion and CheckIsCompatible.
		/// </summary>
		private static readonly string[] LowConcToners = { "B617", "B624", "B640", "B645" };

		public GripgardEFxLV_HGOld()
			:
			base(new ProductEntry("GripGard EFx-LV", 99), new ProductEntry("Dalvitia BT LV650", 100), new DateTime(2012, 6, 12), new[] { B606, B607, B608, Exr })
		{
			Specification = "High Gloss";
		}

		protected override void InitializeConversionFactors()
		{
			// Each row is source name and number, target name and number, and a percent factor;
			// InvertGgp multiplies by factor × 0.01, so 100 keeps the amount and 400 turns a
			// target 0.02 into a source 0.08.
			Add(new ColorantConversion("B605", 48, "B605", 48, 400.0000));
			Add(new ColorantConversion("B610", 51, "B610", 51, 100.0000));
			Add(new ColorantConversion("B611", 2, "B611", 2, 100.0000));
			Add(new ColorantConversion("B615", 3, "B615", 3, 100.0000));
			Add(new ColorantConversion("B616", 4, "B616", 4, 100.0000));
			// The targets B616, B623, B642 and B644 each appear as the target of two rows, a weak
			// source and a 1:1 source; InvertGgp chooses between them itself rather than through
			// FindByTarget.
			Add(new ColorantConversion("B617", 26, "B616", 4, 668.2999877929690));
			Add(new ColorantConversion("B620", 30, "B620", 30, 100.0000));
			Add(new ColorantConversion("B621", 5, "B621", 5, 100.0000));
			Add(new ColorantConversion("B622", 6, "B622", 6, 100.0000));
			Add(new ColorantConversion("B623", 7, "B623", 7, 100.0000));
			Add(new ColorantConversion("B624", 27, "B623", 7, 628.4000244140630));
			Add(new ColorantConversion("B625", 8, "B625", 8, 100.0000));
			Add(new ColorantConversion("B626", 9, "B626", 9, 100.0000));
			Add(new ColorantConversion("B627", 52, "B627", 53, 100.0000));
			Add(new ColorantConversion("B628", 53, "B628", 54, 100.0000));
			Add(new ColorantConversion("B631", 11, "B631", 11, 100.0000));
			Add(new ColorantConversion("B632", 54, "B632", 55, 100.0000));
			Add(new ColorantConversion("B640", 28, "B642", 12, 614.5000000000000));
			Add(new ColorantConversion("B641", 13, "B641", 13, 100.0000));
			Add(new ColorantConversion("B642", 12, "B642", 12, 100.0000));
			Add(new ColorantConversion("B644", 15, "B644", 15, 100.0000));
			Add(new ColorantConversion("B645", 29, "B644", 15, 735.5999755859370));
			Add(new ColorantConversion("B646", 31, "B646", 31, 100.0000));
			Add(new ColorantConversion("B647", 32, "B647", 32, 100.0000));
			Add(new ColorantConversion("B648", 47, "B648", 47, 100.0000));
			Add(new ColorantConversion("B649", 55, "B649", 56, 100.0000));
			Add(new ColorantConversion("B651", 16, "B651", 16, 100.0000));
			Add(new ColorantConversion("B652", 17, "B652", 17, 100.0000));
			Add(new ColorantConversion("B653", 57, "B653", 57, 100.0000));
			Add(new ColorantConversion("B661", 18, "B661", 18, 100.0000));
			Add(new ColorantConversion("B662", 20, "B662", 20, 100.0000));
			Add(new ColorantConversion("B663", 33, "B663", 33, 100.0000));
			Add(new ColorantConversion("B664", 58, "B664", 58, 100.0000));
			Add(new ColorantConversion("B671", 23, "B671", 23, 100.0000));
			Add(new ColorantConversion("B672", 10, "B672", 10, 100.0000));
			Add(new ColorantConversion("B673", 59, "B673", 59, 100.0000));
			Add(new ColorantConversion("B681D", 35, "B681D", 35, 100.0000));
			Add(new ColorantConversion("B681E", 36, "B681E", 36, 100.0000));
			Add(new ColorantConversion("B681M", 37, "B681M", 37, 100.0000));
			Add(new ColorantConversion("B681P", 38, "B681P", 38, 100.0000));
			Add(new ColorantConversion("B681R", 39, "B681R", 39, 100.0000));
			Add(new ColorantConversion("B681U", 40, "B681U", 40, 100.0000));
			Add(new ColorantConversion("B691M", 41, "B691M", 41, 100.0000));
			Add(new ColorantConversion("B692M", 45, "B692M", 45, 100.0000));
			Add(new ColorantConversion("B694M", 42, "B694M", 42, 100.0000));
			Add(new ColorantConversion("B695S", 44, "B695S", 44, 100.0000));
			Add(new ColorantConversion("B697R", 60, "B697R", 60, 100.0000));

			Add(new ColorantConversion("RedAct", 1569, "RedAct", 52, 100.0000));
		}

		protected override void ApplyConversion(ref Imitation imitation)
		{
			// Each layer is converted alone, so the effect or solid choice in ApplyFormula is made
			// per formula.
			ApplyFormula(imitation.FirstLayerFormula);

			if (imitation.SecondLayerFormula != null)
				ApplyFormula(imitation.SecondLayerFormula);
		}

		protected override void InvertConversion(ref Imitation imitation)
		{
			// This check runs before any formula is changed, so a refused imitation is left as it
			// was.
			if (Contains(LowConcToners, imitation))
				throw new ConversionException("Cannot process low concentrated toners with this profile.");

			// The effect or solid decision covers the whole imitation, so both layers take the
			// same path even if only one holds a pearl.
			if (Contains(MetallicPearls, imitation))
			{
				InvertEffectFormula(imitation.FirstLayerFormula);

				if (imitation.SecondLayerFormula != null)
					InvertEffectFormula(imitation.SecondLayerFormula);
			}
			else
			{
				InvertSolidFormula(imitation.FirstLayerFormula);

				if (imitation.SecondLayerFormula != null)
					InvertSolidFormula(imitation.SecondLayerFormula);
			}
		}

		protected override bool CheckIsCompatible(IImitation imitation)
		{
			// Only the first coat is scanned below; if a name appears twice, its last
			// concentration wins.
			if (Contains(LowConcToners, imitation))
				return false;

			const double Delta = 0.01;
			double sgConcentration = double.NaN;
			double hgConcentration = double.NaN;
			double redConcentration = double.NaN;

			foreach (var fc in imitation.Firstcoat.Colorants)
			    switch (fc.ColorantName)
			    {
			        case "B60SG":
			            sgConcentration = fc.Concentration;
			            break;
			        case "B60HG":
			            hgConcentration = fc.Concentration;
			            break;
			        case "RedAct":
			            redConcentration = fc.Concentration;
			            break;
			    }

		    bool isEffect = IsEffect(imitation.Firstcoat);

			// Compatible only when neither B60SG nor RedAct is present and B60HG sits within 0.01
			// of the share ApplyFormula adds; for a solid coat 0.305 passes and 0.32 fails.
			if (double.IsNaN(sgConcentration) && double.IsNaN(redConcentration) && !double.IsNaN(hgConcentration) &&
				((isEffect && Math.Abs(hgConcentration - 0.4) < Delta) ||
				(!isEffect && Math.Abs(hgConcentration - 0.3) < Delta)))
				return true;
			else
				return false;
		}

		private void ApplyFormula(Formula formula)
		{
			formula.Remove(B606.Name);
			formula.Remove(B607.Name);
			formula.Remove(B608.Name);
			formula.Remove(Exr.Name);

			// GGL04589 special case - merging after the additive conversion to avoid format loss
			double hgConcentration = IsEffect(formula) ? 0.4 : 0.3;
			base.Apply(formula);
			// Scaling everything else to 1 − hgConcentration makes the total 1 once the converter
			// is added; for a solid formula the others sum to 0.7 beside 0.3 of B60HG.
			Normalize(formula, 1 - hgConcentration);
			formula.AddColorant(HgConverter.Name, HgConverter.Number, hgConcentration);
		}

		private static bool IsEffect(IFormula formula)
		{
			// The pearl list is read from DalvitiaBTLV650T rather than from this class's
			// MetallicPearls field.
			foreach (var sourceColorant in formula.Colorants)
				if (DalvitiaBTLV650T.MetallicPearls.Contains(sourceColorant.ColorantName))
					return true;
			return false;
		}

		private void InvertSolidFormula(Formula formula)
		{
			// The converter must be gone before InvertGgp normalizes to 1.0, or its share would
			// distort every other amount.
			formula.Remove(HgConverter.Name);
			InvertGgp(formula, 0.23);
			// The 0.77 left here plus the 0.23 added below gives a total of 1.
			Normalize(formula, 1 - 0.23);

            /* BR05910798 -  use B608 in case Base 1 and add 23.0% of B608 */
		    bool useHighBase = false;
            foreach (var fc in formula.Colorants)
                if (fc.ColorantName.Equals(B610.Name, StringComparison.OrdinalIgnoreCase))
                {
                    // The test runs on the amount after normalizing to 0.77, so 0.385 is half of
                    // that share; only the first B610 entry is read, and with no B610 the choice
                    // stays B606.
                    useHighBase = fc.Concentration >= 0.385;
                    break;
                }

		    var converter = useHighBase ? B608 : B606;
            formula.AddColorant(converter.Name, converter.Number, 0.23);
		}

		private void InvertEffectFormula(Formula formula)
		{
			formula.Remove(HgConverter.Name);

			// The two branches add 0.24 + 0.20 and 0.30, matching the 0.44 and 0.30 shares that
			// the rescaling leaves free.
			if (Contains(RMtoners, formula))
			{
				InvertGgp(formula, 0.44);
				Normalize(formula, 1 - 0.44);
				formula.AddColorant(B607.Name, B607.Number, 0.24);
				formula.AddColorant(Exr.Name, Exr.Number, 0.20);
			}
			else
			{
				InvertGgp(formula, 0.30);
				Normalize(formula, 1 - 0.30);
				formula.AddColorant(B607.Name, B607.Number, 0.30);
			}
		}

		private static bool Contains(IEnumerable<string> toners, IImitation imitation)
		{
			return Contains(toners, imitation.Firstcoat) ||
				(imitation.Secondcoat != null && Contains(toners, imitation.Secondcoat));
		}

		private static bool Contains(IEnumerable<string> toners, IFormula formula)
		{
			foreach (var colorant in formula.Colorants)
				foreach (var name in toners)
				{
					// Names match without regard to case, and a single hit in any colorant ends
					// the search.
					if (name.Equals(colorant.ColorantName, StringComparison.OrdinalIgnoreCase))
						return true;
				}
			return false;
		}

		private void InvertGgp(Formula formula, double binderAdded)
		{
			// Normalizing to 1.0 first makes each concentration a share of 1, which the threshold
			// formulas below rely on.
			Normalize(formula, 1.0);

			foreach (var sourceColorant in formula.Colorants)
			{
				switch (sourceColorant.ColorantName)
				{
					case "B616":
						// BR05646079 - Toner B617 no longer available
						var to617 = new ColorantEntry("B617", 26);
						var scaling1 = 6.6829998779296895;
						var to616 = new ColorantEntry("B616", 4);
						var scaling2 = 1.0;

						// change to B617 if concentration would be below 10%
						if (sourceColorant.Concentration * scaling1 * (1 - binderAdded) / (1 + sourceColorant.Concentration * (scaling1 - 1)) < 0.10)
						{
							sourceColorant.ColorantName = to617.Name;
							sourceColorant.ColorantNumber = to617.Number;
							sourceColorant.Concentration *= scaling1;
						}
						else
						{
							sourceColorant.ColorantName = to616.Name;
							sourceColorant.ColorantNumber = to616.Number;
							sourceColorant.Concentration *= scaling2;
						}
						break;
					case "B623":
						// BR05646079 - Toner B624 no longer available
						var to624 = new ColorantEntry("B624", 27);
						// Same rule as the B616 case, with scaling3 equal to the table factor of
						// the B624 row divided by 100.
						var scaling3 = 6.284000244140629;
						var to623 = new ColorantEntry("B623", 7);
						var scaling4 = 1.0;

						// change to B624 if concentration would be below 10%
						if (sourceColorant.Concentration * scaling3 * (1 - binderAdded) / (1 + sourceColorant.Concentration * (scaling3 - 1)) < 0.10)
						{
							sourceColorant.ColorantName = to624.Name;
							sourceColorant.ColorantNumber = to624.Number;
							sourceColorant.Concentration *= scaling3;
						}
						else
						{
							sourceColorant.ColorantName = to623.Name;
							sourceColorant.ColorantNumber = to623.Number;
							sourceColorant.Concentration *= scaling4;
						}
						break;
					case "B644":
						// BR05646079 - Toner B645 no longer available
						var to645 = new ColorantEntry("B645", 29);
						// Same rule as the B616 case, with scaling5 equal to the table factor of
						// the B645 row divided by 100.
						var scaling5 = 7.355999755859379;
						var to644 = new ColorantEntry("B644", 15);
						var scaling6 = 1.0;

						// change to B645 if concentration would be below 10%
						if (sourceColorant.Concentration * scaling5 * (1 - binderAdded) / (1 + sourceColorant.Concentration * (scaling5 - 1)) < 0.10)
						{
							sourceColorant.ColorantName = to645.Name;
							sourceColorant.ColorantNumber = to645.Number;
							sourceColorant.Concentration *= scaling5;
						}
						else
						{
							sourceColorant.ColorantName = to644.Name;
							sourceColorant.ColorantNumber = to644.Number;
							sourceColorant.Concentration *= scaling6;
						}
						break;
					case "B642":
						// BR05646079 - Toner B640 no longer available
						var to640 = new ColorantEntry("B640", 28);
						// Same rule as the B616 case, with scaling7 equal to the table factor of
						// the B640 row divided by 100.
						var scaling7 = 6.1450000000000005;
						var to642 = new ColorantEntry("B642", 12);
						var scaling8 = 1.0;

						// change to B640 if concentration would be below 10%
						if (sourceColorant.Concentration * scaling7 * (1 - binderAdded) / (1 + sourceColorant.Concentration * (scaling7 - 1)) < 0.10)
						{
							sourceColorant.ColorantName = to640.Name;
							sourceColorant.ColorantNumber = to640.Number;
							sourceColorant.Concentration *= scaling7;
						}
						else
						{
							sourceColorant.ColorantName = to642.Name;
							sourceColorant.ColorantNumber = to642.Number;
							sourceColorant.Concentration *= scaling8;
						}
						break;
					default:
						// Any other colorant is mapped back through its table row; the amounts are
						// not renormalized here, so the caller's Normalize restores the total.
						var conv = FindByTarget(sourceColorant);
						sourceColorant.ColorantName = conv.SourceColorant.Name;
						sourceColorant.ColorantNumber = conv.SourceColorant.Number;
						sourceColorant.Concentration = sourceColorant.Concentration * conv.ConversionFactor * 0.01;
						break;
				}
			}
		}

		#region IConversionHandler Members

		/// <summary>
		/// These explicit members only forward to the base-class members, exposing the converter
		/// through IConversionHandler.
		/// </summary>
		IProductEntry IConversionHandler.MotherProduct
		{
			get { return MotherProduct; }
		}

		IProductEntry IConversionHandler.DerivedProduct
		{
			get { return DerivedProduct; }
		}

		string IConversionHandler.Specification
		{
			get { return Specification; }
		}

		DateTime IConversionHandler.DerivedCreationDate
		{
			get { return DerivedCreationDate; }
		}

		IColorantEntry[] IConversionHandler.AdditionalToners
		{
			get { return AdditionalToners; }
		}

		IImitation IConversionHandler.Apply(IImitation imitation)
		{
			return Apply(imitation);
		}

		IImitation IConversionHandler.Invert(IImitation imitation)
		{
			return Invert(imitation);
		}

		IEnumerable<IColorantEntry> IConversionHandler.ApplyAll(string sourceTonerName)
		{
			return ApplyAll(sourceTonerName);
		}

		IEnumerable<IColorantEntry> IConversionHandler.InvertAll(string targetTonerName)
		{
			return InvertAll(targetTonerName);
		}

		List<IColorantConversion> IConversionHandler.GetAll()
		{
			return GetAll();
		}

		bool IConversionHandler.IsCompatible(IImitation imitation)
		{
			return IsCompatible(imitation);
		}

		#endregion
	}
}
