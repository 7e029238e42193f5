/*
 * Converts colorant formulas between Sydetra Classic and Sydetra Plus, in both directions, using a
 * fixed table of per-colorant conversion factors. The table is filled by
 * InitializeConversionFactors; the product pair and the extra toner Q065 are passed to the base in
 * the constructor. ApplyConversion and InvertConversion run the same per-formula step on the first
 * layer and, if present, on the second. Both directions delegate the table lookup to the base
 * class and then normalize the result. Inversion treats Z191 and Q065 by hand, because the table
 * cannot map them one to one. The IConversionHandler members only forward to the base class.
 */
using System;
using System.Collections.Generic;
using SELROTEC.TCC.Conversion.Interfaces;

namespace SELROTEC.TCC.Conversion.Products
{
	public sealed class SydetraClassic : ColorStrengthConversion, IConversionHandler
	{
		/// <summary>
		/// Q065 is the additional toner, handled outside the table. Z191, Q191 and Q190 carry the
		/// same names and numbers as their table rows and are used by InvertFormula to split Z191
		/// by concentration.
		/// </summary>
		private static readonly ColorantEntry
			Q065 = new ColorantEntry("Q065", 1),
			Z191 = new ColorantEntry("Z191", 2),
			Q191 = new ColorantEntry("Q191", 68),
			Q190 = new ColorantEntry("Q190", 5);

		/// <summary>
		/// Q065 is the only additional toner registered with the base for this handler.
		/// </summary>
		public SydetraClassic() : base(new ProductEntry("Sydetra Classic", 28), new ProductEntry("Sydetra Plus", 15), new DateTime(2006, 11, 16), new IColorantEntry[] { Q065 })
		{
		}

		protected override void InitializeConversionFactors()
		{
			// from Sydetra Classic (Z)    to Sydetra Plus (Q)
			Add(new ColorantConversion("Q190", 5, "Z191", 2, 185.7250061));
			Add(new ColorantConversion("Q191", 68, "Z191", 2, 74.29000092));
			Add(new ColorantConversion("Q070", 67, "Z070", 3, 129.86990356));
			Add(new ColorantConversion("Q110", 2, "Z110", 6, 97.95050049));
			Add(new ColorantConversion("Q195", 6, "Z195", 7, 66.66999054));
			Add(new ColorantConversion("Q198", 7, "Z198", 8, 74.29000092));
			Add(new ColorantConversion("Q943M", 52, "Z943M", 9, 69.15000153));
			Add(new ColorantConversion("Q954M", 56, "Z954M", 10, 69.15000153));
			Add(new ColorantConversion("Q933F", 48, "Z933F", 11, 69.15000153));
			Add(new ColorantConversion("Q933M", 49, "Z933M", 12, 69.15000153));
			Add(new ColorantConversion("Q951F", 53, "Z951F", 13, 69.15000153));
			Add(new ColorantConversion("Q941F", 50, "Z941F", 14, 69.15000153));
			Add(new ColorantConversion("Q952M", 54, "Z952M", 15, 69.15000153));
			Add(new ColorantConversion("Q160", 4, "Z160", 16, 68.82312012));
			Add(new ColorantConversion("Q140", 3, "Z140", 17, 74.29000092));
			Add(new ColorantConversion("Q954H", 55, "Z954H", 18, 69.15000153));
			Add(new ColorantConversion("Q925N", 47, "Z925N", 19, 69.15000153));
			Add(new ColorantConversion("Q231", 8, "Z231", 20, 59.33660126));
			Add(new ColorantConversion("Q232", 9, "Z232", 21, 66.66999054));
			Add(new ColorantConversion("Q239", 11, "Z239", 22, 61.05006027));
			Add(new ColorantConversion("Q279", 13, "Z279", 23, 66.66999054));
			Add(new ColorantConversion("Q328", 15, "Z328", 24, 73.31378174));
			Add(new ColorantConversion("Q671", 26, "Z671", 25, 70.27406311));
			Add(new ColorantConversion("Q673", 27, "Z673", 26, 66.13755035));
			Add(new ColorantConversion("Q652", 25, "Z652", 27, 68.44625092));
			Add(new ColorantConversion("Q678", 28, "Z678", 28, 60.35002136));
			Add(new ColorantConversion("Q550", 23, "Z550", 29, 60.2046814));
			Add(new ColorantConversion("Q564", 24, "Z564", 30, 68.2593689));
			Add(new ColorantConversion("Q431", 17, "Z431", 31, 66.66999054));
			Add(new ColorantConversion("Q452", 21, "Z452", 32, 82.80448914));
			Add(new ColorantConversion("Q455", 22, "Z455", 33, 62.07323074));
			Add(new ColorantConversion("Q348", 16, "Z348", 34, 76.19699097));
			Add(new ColorantConversion("Q436", 18, "Z436", 35, 71.17436218));
			Add(new ColorantConversion("Q437", 19, "Z437", 36, 69.25));
			Add(new ColorantConversion("Q325", 14, "Z325", 37, 61.16207123));
			Add(new ColorantConversion("Q235", 62, "Z235", 38, 59.88021851));
			Add(new ColorantConversion("Q439", 20, "Z439", 39, 63.21112061));
			Add(new ColorantConversion("Q326", 63, "Z326", 40, 57.4382515));
			Add(new ColorantConversion("Q271", 12, "Z271", 41, 59.88021851));
			Add(new ColorantConversion("Q725", 30, "Z725", 42, 66.66999054));
			Add(new ColorantConversion("Q726", 31, "Z726", 43, 64.26734161));
			Add(new ColorantConversion("Q766", 32, "Z766", 44, 61.61809158));
			Add(new ColorantConversion("Q843H", 41, "Z843H", 45, 71.43000031));
			Add(new ColorantConversion("Q811B", 33, "Z811B", 46, 71.43000031));
			Add(new ColorantConversion("Q911M", 42, "Z911M", 47, 90.27590179));
			Add(new ColorantConversion("Q941H", 70, "Z941H", 48, 69.15000153));
			Add(new ColorantConversion("Q911H", 69, "Z911H", 50, 71.43000031));
			Add(new ColorantConversion("Q811E", 34, "Z811E", 51, 71.43000031));
			Add(new ColorantConversion("Q941M", 51, "Z941M", 52, 90.27590179));
			Add(new ColorantConversion("Q923H", 71, "Z923H", 53, 71.43000031));
			Add(new ColorantConversion("Q922M", 45, "Z922M", 54, 90.27590179));
			Add(new ColorantConversion("Q811P", 61, "Z811P", 56, 71.43000031));
			Add(new ColorantConversion("Q964F", 58, "Z964F", 57, 69.15000153));
			Add(new ColorantConversion("Q811J", 35, "Z811J", 58, 92.2062912));
			Add(new ColorantConversion("Q954S", 57, "Z954S", 59, 69.15000153));
			Add(new ColorantConversion("Q811M", 36, "Z811M", 60, 71.43000031));
			Add(new ColorantConversion("Q975S", 60, "Z975S", 61, 69.15000153));
			Add(new ColorantConversion("Q811R", 38, "Z811R", 62, 71.43000031));
			Add(new ColorantConversion("Q925M", 46, "Z925M", 63, 69.15000153));
			Add(new ColorantConversion("Q811U", 39, "Z811U", 64, 71.43000031));
			Add(new ColorantConversion("Q914C", 43, "Z914C", 65, 69.15000153));
			Add(new ColorantConversion("Q833G", 40, "Z833G", 66, 71.43000031));
			Add(new ColorantConversion("Q914F", 44, "Z914F", 67, 69.15000153));
			Add(new ColorantConversion("Q961H", 74, "Z961H", 72, 71.35710144));
			Add(new ColorantConversion("Q120", 75, "Z120", 73, 86.58000183));
			Add(new ColorantConversion("Q922F", 73, "Z922F", 74, 71.34999084));
			Add(new ColorantConversion("Q964R", 77, "Z964R", 75, 71.35700226));
			Add(new ColorantConversion("Q951H", 76, "Z951H", 76, 69.08000183));
			Add(new ColorantConversion("Q954G", 80, "Z954G", 77, 69.15000153));
			Add(new ColorantConversion("Q964H", 83, "Z964H", 80, 69.15000153));
			Add(new ColorantConversion("Q843G", 84, "Z843G", 81, 71.43000031));
			Add(new ColorantConversion("Q432", 85, "Z432", 82, 66.66999817));
			Add(new ColorantConversion("Q679", 322, "Z679", 324, 60.35));
			Add(new ColorantConversion("Q952N", 1317, "Z952N", 1320, 69.15000153));
			Add(new ColorantConversion("Q196", 5086, "Z196", 5090, 66.66999054));
		}

		/// <summary>
		/// The first layer is always converted; a null second layer is skipped, so single-layer
		/// imitations are accepted.
		/// </summary>
		protected override void ApplyConversion(ref Imitation imitation)
		{
			ApplyFormula(imitation.FirstLayerFormula);
			if (imitation.SecondLayerFormula != null)
			{
				ApplyFormula(imitation.SecondLayerFormula);
			}
		}

		/// <summary>
		/// Same layer handling as ApplyConversion, with each present layer passed to InvertFormula.
		/// </summary>
		protected override void InvertConversion(ref Imitation imitation)
		{
			InvertFormula(imitation.FirstLayerFormula);
			if (imitation.SecondLayerFormula != null)
			{
				InvertFormula(imitation.SecondLayerFormula);
			}
		}

		private void ApplyFormula(Formula formula)
		{
			// Q065 has no row in the table, so it is dropped before the base conversion runs.
			formula.Remove(Q065.Name);
			base.Apply(formula);
			// The remaining colorants are normalized with target 1, which leaves no share for the
			// removed Q065.
			ColorStrengthConversion.Normalize(formula, 1);
		}

		private void InvertFormula(Formula formula)
		{
			// Stays 0.0 when the formula has no Z191, so neither branch below adds a colorant.
			double q191Concentration = 0.0;

			foreach (IFormulaColorant colorant in formula.Colorants)
			{
				// The name match ignores case; if Z191 appears more than once, the last match's
				// concentration is kept.
				if (colorant.ColorantName.Equals(Z191.Name, StringComparison.OrdinalIgnoreCase))
				{
					q191Concentration = colorant.Concentration;
				}
			}

			// Z191 must leave the formula before base.Invert, so the table's two rows for it are
			// never consulted; its amount was saved above.
			formula.Remove(Z191.Name);
			base.Invert(formula);

			// Above 0.25 the amount becomes Q191, otherwise Q190, using that colorant's own factor
			// scaled by 0.01. Example: 0.5 gives 0.5 × 74.29000092 × 0.01 ≈ 0.3715 of Q191, and
			// 0.1 gives 0.1 × 185.7250061 × 0.01 ≈ 0.1857 of Q190. Exactly 0.25 takes the Q190
			// branch.
			if (q191Concentration > 0.25)
			{
				var q191Conversion = this.FindBySourceName(Q191.Name);
				var value = (q191Concentration * q191Conversion.ConversionFactor) * 0.01;
				formula.AddColorant(Q191.Name, Q191.Number, value, 0);
			}
			else if (q191Concentration > 0.0)
			{
				var q190Conversion = this.FindBySourceName(Q190.Name);
				var value = (q191Concentration * q190Conversion.ConversionFactor) * 0.01;
				formula.AddColorant(Q190.Name, Q190.Number, value, 0);
			}

			// The formula is normalized with target 0.77, and then 0.23 of Q065 is added; 0.77 +
			// 0.23 equals the target of 1 used in ApplyFormula. Q065 is added after normalizing,
			// so the normalization does not scale it.
			ColorStrengthConversion.Normalize(formula, 0.77);
			formula.AddColorant(Q065.Name, Q065.Number, 0.23, 0);
		}

		#region IConversionHandler Members

		/// <summary>
		/// The explicit interface members below return the matching base-class members unchanged.
		/// </summary>
		IProductEntry IConversionHandler.MotherProduct
		{
			get { return base.MotherProduct; }
		}

		IProductEntry IConversionHandler.DerivedProduct
		{
			get { return base.DerivedProduct; }
		}

		string IConversionHandler.Specification
		{
			get { return base.Specification; }
		}

		DateTime IConversionHandler.DerivedCreationDate
		{
			get { return base.DerivedCreationDate; }
		}

		IColorantEntry[] IConversionHandler.AdditionalToners
		{
			get { return base.AdditionalToners; }
		}

		/// <summary>
		/// Conversion goes through the base Apply and Invert; this class only supplies the
		/// protected overrides above.
		/// </summary>
		IImitation IConversionHandler.Apply(IImitation imitation)
		{
			return base.Apply(imitation);
		}

		IImitation IConversionHandler.Invert(IImitation imitation)
		{
			return base.Invert(imitation);
		}

		/// <summary>
		/// These lookups of the colorant entries that a given toner name maps to come straight from
		/// the base class.
		/// </summary>
		IEnumerable<IColorantEntry> IConversionHandler.ApplyAll(string sourceTonerName)
		{
			return base.ApplyAll(sourceTonerName);
		}

		IEnumerable<IColorantEntry> IConversionHandler.InvertAll(string targetTonerName)
		{
			return base.InvertAll(targetTonerName);
		}

		List<IColorantConversion> IConversionHandler.GetAll()
		{
			return base.GetAll();
		}

		/// <summary>
		/// The compatibility check is left wholly to the base class.
		/// </summary>
		bool IConversionHandler.IsCompatible(IImitation imitation)
		{
			return base.IsCompatible(imitation);
		}

		#endregion
	}
}
