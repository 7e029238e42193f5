/*
 * Converts Tech Fleet Synthetic formulas to and from Topcoat PU Low Cost, with an extra
 * binder/drier split. On apply, each layer must contain binder 7000. The base Apply maps 7000 to
 * 8004, and 0.02 of the 8004 amount is then moved into drier 8003. Invert requires both 8004 and a
 * drier amount near 0.02. It merges the two back into one 7000 amount around the base Invert step
 * and then normalizes. The first layer is always processed, and the second only when it is
 * present.
 */
using System;
using SELROTEC.TCC.Conversion.Interfaces;

namespace SELROTEC.TCC.Conversion.Products
{
	public sealed class TechFleetSynthetic : ColorStrengthConversion, IConversionHandler
	{
		/// <summary>
		/// These three entries name the colorants that the split and the merge add, remove or
		/// check.
		/// </summary>
		private readonly ColorantEntry _drier8003 = new ColorantEntry("8003", 978);
		private readonly ColorantEntry _binder8004 = new ColorantEntry("8004", 979);
		private readonly ColorantEntry _binder7000 = new ColorantEntry("7000", 2);

		public TechFleetSynthetic()
			: base(new ProductEntry("Tech Fleet Synthetic", 122), new ProductEntry("Topcoat PU Low Cost", 120), new DateTime(2015, 11, 16))
		{
		}

		/// <summary>
		/// adds all conversions that express the demanded strength deviation between same toners
		/// </summary>
		protected override void InitializeConversionFactors()
		{
			Add(new ColorantConversion("7000", 2, "8004", 979, 100));
			Add(new ColorantConversion("7100", 3, "7100", 926, 100));
			Add(new ColorantConversion("7800", 4, "7800", 927, 100));
			Add(new ColorantConversion("7210", 9, "7210", 928, 100));
			Add(new ColorantConversion("7220", 11, "7220", 929, 100));
			Add(new ColorantConversion("7450", 13, "7450", 933, 100));
			Add(new ColorantConversion("7500", 15, "7500", 936, 100));
			Add(new ColorantConversion("7610", 17, "7610", 938, 100));
			Add(new ColorantConversion("7730", 18, "7730", 939, 100));
			Add(new ColorantConversion("7750", 19, "7750", 940, 100));
			Add(new ColorantConversion("7760", 20, "7760", 941, 100));
			Add(new ColorantConversion("7400", 24, "7400", 934, 100));
			Add(new ColorantConversion("7460", 25, "7460", 935, 100));
			Add(new ColorantConversion("7440", 27, "7440", 932, 100));
			Add(new ColorantConversion("7600", 29, "7600", 937, 100));
			Add(new ColorantConversion("7300", 30, "7300", 931, 100));
		}

		protected override void ApplyConversion(ref Imitation imitation)
		{
			ApplyFormula(imitation.FirstLayerFormula);
			if (imitation.SecondLayerFormula != null)
			{
				ApplyFormula(imitation.SecondLayerFormula);
			}
		}

		protected override void InvertConversion(ref Imitation imitation)
		{
			InvertFormula(imitation.FirstLayerFormula);
			if (imitation.SecondLayerFormula != null)
			{
				InvertFormula(imitation.SecondLayerFormula);
			}
		}

		/// <summary>
		/// Throws ConversionException if 7000 is missing. For example, 8004 at 0.30 after
		/// base.Apply becomes 8004 at 0.28 plus 8003 at 0.02, so the total stays unchanged.
		/// </summary>
		private void ApplyFormula(Formula formula)
		{
			if (!formula.ColorantExists(_binder7000.Name))
			{
				throw new ConversionException("Conversion to product Tech Fleet Synthetic cannot be applied without binder 7000");
			}
			base.Apply(formula);
			var q = formula.Concentration(_binder8004.Name);
			// The 8004 entry is removed and then re-added with the reduced amount.
			formula.Remove(_binder8004.Name);
			formula.AddColorant(_binder8004.Name, _binder8004.Number, q - 0.02, 0);
			formula.AddColorant(_drier8003.Name, _drier8003.Number, 0.02, 0);
		}

		/// <summary>
		/// The 8003 check accepts 0.01 to 0.03. The whole drier amount is folded back, so 8004 at
		/// 0.28 with 8003 at 0.025 gives 7000 at 0.305.
		/// </summary>
		private void InvertFormula(Formula formula)
		{
			if (!formula.ColorantExists(_binder8004.Name) || !formula.ColorantExists(_drier8003.Name))
			{
				throw new ConversionException("BackConversion from product Tech Fleet Synthetic cannot be applied without binder 8004 and 8003");
			}
			var drierConcentration = formula.Concentration(_drier8003.Name);
			//0.02 with a delta of 0.01
			if (Math.Abs(drierConcentration - 0.02)> 0.01)
			{
				throw new ConversionException("BackConversion from product Tech Fleet Synthetic cannot be applied when drier 8003 is not equal to 2%");
			}
			var concentration = formula.Concentration(_binder8004.Name) + drierConcentration;
			// Both colorants are removed before base.Invert so that the inversion sees neither of
			// them. The 7000 amount is added afterwards.
			formula.Remove(_binder8004.Name);
			formula.Remove(_drier8003.Name);
			base.Invert(formula);
			formula.AddColorant(_binder7000.Name, _binder7000.Number, concentration, 0);
			// Runs after 7000 is restored, so the merged binder amount is part of the normalized
			// formula.
			Normalize(formula, 1);
		}
	}
}
