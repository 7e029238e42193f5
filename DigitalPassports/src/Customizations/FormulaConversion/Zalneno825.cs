/*
 * Converts a paint mixture between a family product and a derived product in both directions. The
 * rule order and the GK46-2103 branches follow the same plan as the sibling handler, using
 * GK46-2205 at 0.8. The GK46-2403 branch works differently and does not normalize. Going forward,
 * it scales each toner by a fixed coefficient and fills the shortfall to a fixed total with
 * GJ50-0002. It then adds GK46-2505 at 0.97. Going back, it reads GJ50-0002 to work out the
 * family's GJ50-0002 amount, then divides by the coefficient to undo the forward scaling.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SELROTEC.DDC.Fractal;
using JALRILIX.Common;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Engines.FormulaConversion;
using JALRILIX.Common.Engines.FormulaConversion.Rules;
using JALRILIX.Common.Entities;

namespace JALRILIX.Products.Customizations.FormulaConversion
{
	/// <summary>
	/// ZalnenoFamilyHandler for 825
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class Zalneno825 : FormulaConversionHandlerBase
	{
		/// <summary>
		/// The forward GK46-2403 branch multiplies every remaining toner by this value, and the
		/// inverse divides by it. Both must use the same value so that a round trip returns the
		/// original amounts.
		/// </summary>
		private const double TinterCoefficient = 0.69;
		/// <summary>
		/// This is the total that the scaled toners plus GJ50-0002 must reach in the derived
		/// GK46-2403 branch.
		/// </summary>
		private const double NormalizeGoal = 0.03;

		/// <summary>
		/// Initializes a new instance of the <see cref="Zalneno825"/> class.
		/// </summary>
		/// <param name="familyProduct">The family product.</param>
		/// <param name="derivedProduct">The derived product.</param>
		public Zalneno825(ProductFamily familyProduct, ZENBEZAProduct derivedProduct)
			: base(familyProduct, derivedProduct, "")
		{
			Version = new LogicalVersion("1.0.0.0", new DateTime(2016, 11, 14),
				"Pat Doe: Initial version rule");
		}

		/// <summary>
		/// Creates the conversion rules.
		/// </summary>
		/// <param name="context">The context.</param>
		/// <returns>
		/// The conversion rules.
		/// </returns>
		public override IEnumerable<ConversionRuleBase> CreateConversionRules(RuleContext context)
		{
			yield return new ZalnenoFamilyCheckRule(context, FamilyProduct, DerivedProduct);
			yield return new DynamicRule(context, FamilyProduct, DerivedProduct, ConvertMixture);
		}

		/// <summary>
		/// A missing or trace amount of GK46-2403 (up to 0.001) selects the GK46-2103 branch. The
		/// method always returns true.
		/// </summary>
		private bool ConvertMixture(ref Mixture mixture, RuleContext context)
		{
			double consistency = 0.0;
			if (mixture.Ingredients.Contains("GK46-2403"))
			{
				consistency = mixture["GK46-2403"];
			}

			if (consistency > 0.001)
			{
				ConvertWithGK462403Rule(ref mixture, context);
			}
			else
			{
				ConvertWithGK462103Rule(ref mixture, context);
			}

			return true;
		}

		/// <summary>
		/// GK46-2103 is removed if it is present. The rest is normalized with 0.2 and GK46-2205 is
		/// added at 0.8. The inversion checks GK46-2205 against 0.8.
		/// </summary>
		private void ConvertWithGK462103Rule(ref Mixture mixture, RuleContext context)
		{
			if (mixture.Ingredients.Contains("GK46-2103"))
			{
				mixture = mixture.Extract("GK46-2103");
			}

			var ingredientConversionFactors = new IIngredientConversionFactor[] { };
			new ConversionRule(context, FamilyProduct, DerivedProduct, ingredientConversionFactors).Apply(ref mixture);

			mixture = Mixture.Normalize(mixture, 0.2);

			mixture = mixture + new Toner(DerivedProduct, "GK46-2205", 0.8);
		}

		/// <summary>
		/// The family's GJ50-0002 is discarded here because the derived amount is recalculated as
		/// filler. Example: remaining toners summing to 0.02 scale to 0.0138, so GJ50-0002 becomes
		/// 0.03 − 0.0138 = 0.0162.
		/// </summary>
		private void ConvertWithGK462403Rule(ref Mixture mixture, RuleContext context)
		{
			if (mixture.Ingredients.Contains("GK46-2403"))
			{
				mixture = mixture.Extract("GK46-2403");
			}

			if (mixture.Ingredients.Contains("GJ50-0002"))
			{
				mixture = mixture.Extract("GJ50-0002");
			}

			var ingredientConversionFactors = new IIngredientConversionFactor[] { };
			new ConversionRule(context, FamilyProduct, DerivedProduct, ingredientConversionFactors).Apply(ref mixture);

			var currentConcentration = new Mixture(DerivedProduct);
			// The fold starts from an empty DerivedProduct mixture. It adds one toner per entry,
			// keeping the name and multiplying the concentration by 0.69.
			currentConcentration = mixture.Aggregate(currentConcentration,
				(current, toner) => current + new Toner(DerivedProduct, toner.Name, toner.Concentration * TinterCoefficient));

			// If the scaled toners sum to more than 0.03, the shortfall is negative and is added
			// exactly as computed.
			double missing = NormalizeGoal - currentConcentration.Sum();
			currentConcentration += new Toner(DerivedProduct, "GJ50-0002", missing);
			currentConcentration += new Toner(DerivedProduct, "GK46-2505", 0.97);

			mixture = currentConcentration;
		}

		/// <summary>
		/// Creates the inversion rules.
		/// </summary>
		/// <param name="context">The context.</param>
		/// <returns>
		/// The inversion rules.
		/// </returns>
		public override IEnumerable<ConversionRuleBase> CreateInversionRules(RuleContext context)
		{
			yield return new DynamicRule(context, FamilyProduct, DerivedProduct, ValidateAndConvertToFamily);
			yield return new ZalnenoFamilyCheckRule(context, FamilyProduct, DerivedProduct);
		}

		/// <summary>
		/// The checks and their order match the sibling handler, except that GK46-2505 must lie
		/// within 0.001 of 0.97. For example, 0.9695 passes and 0.965 throws.
		/// </summary>
		private bool ValidateAndConvertToFamily(ref Mixture mixture, RuleContext context)
		{
			string[] nameTonersToConvert = { "GK46-2205", "GK46-2505" };

			if (!(mixture.Ingredients.Any(nameTonersToConvert)))
			{
				throw new NotSupportedException("Toner " + string.Join(" or ", nameTonersToConvert)
					+ " should be present in the formula in back conversion from "
					+ DerivedProduct.Name + " to " + FamilyProduct.Name);
			}

			double consistency2205 = 0.0;
			if (mixture.Ingredients.Contains("GK46-2205"))
			{
				consistency2205 = mixture["GK46-2205"];
			}

			double consistency2505 = 0.0;
			if (mixture.Ingredients.Contains("GK46-2505"))
			{
				consistency2505 = mixture["GK46-2505"];
			}

			if ((consistency2205 > 0.001) && (consistency2505 > 0.001))
			{
				throw new NotSupportedException("Cannot have both toners GK46-2205 and GK46-2505 in formula for back conversion from " + DerivedProduct.Name + " to " + FamilyProduct.Name + ".");
			}

			if ((consistency2205 < 0.001) && (consistency2505 < 0.001))
			{
				throw new NotSupportedException("Toners GK46-2205 or GK46-2505 should be present in formula for back conversion from " + DerivedProduct.Name + " to " + FamilyProduct.Name + ".");
			}

			if ((consistency2205 > 0.001) && (Math.Abs(consistency2205 - 0.8) > 0.001))
			{
				throw new NotSupportedException(string.Format("Toner GK46-2205 should be present in formula with 0.80 but was {0} in formula for back conversion from {1} to {2}.",
					consistency2205, DerivedProduct.Name, FamilyProduct.Name));
			}

			if ((consistency2505 > 0.001) && (Math.Abs(consistency2505 - 0.97) > 0.001))
			{
				throw new NotSupportedException(string.Format("Toner GK46-2505 should be present in formula with 0.97 but was {0} in formula for back conversion from {1} to {2}.",
					consistency2505, DerivedProduct.Name, FamilyProduct.Name));
			}

			if (consistency2205 > 0.001)
			{
				ConvertFromGK462205Rule(ref mixture, context);
			}
			else
			{
				ConvertFromGK462505Rule(ref mixture, context);
			}

			return true;
		}

		/// <summary>
		/// GK46-2205 is removed, InversionRule runs with no factors, and the rest is normalized
		/// with 0.35. GK46-2103 is then added at 0.65.
		/// </summary>
		private void ConvertFromGK462205Rule(ref Mixture mixture, RuleContext context)
		{
			mixture = mixture.Extract("GK46-2205");

			var ingredientConversionFactors = new IIngredientConversionFactor[] { };
			new InversionRule(context, FamilyProduct, DerivedProduct, ingredientConversionFactors).Apply(ref mixture);

			mixture = Mixture.Normalize(mixture, 0.35);

			mixture = mixture + new Toner(FamilyProduct, "GK46-2103", 0.65);
		}

		/// <summary>
		/// GJ50-0002 is read before it is extracted, because afterward its amount can no longer be
		/// read from the mixture. Amounts below 0.0091 throw, so 0.0162 passes and 0.005 fails.
		/// </summary>
		private void ConvertFromGK462505Rule(ref Mixture mixture, RuleContext context)
		{
			double consistencyGJ50 = 0;
			if (mixture.Ingredients.Contains("GJ50-0002"))
			{
				consistencyGJ50 = mixture["GJ50-0002"];
			}

			mixture = mixture.Extract("GK46-2505");
			mixture = mixture.Extract("GJ50-0002");

			if (consistencyGJ50 < 0.0091)
			{
				throw new NotSupportedException(string.Format("Minimum concentration of toner GJ50-0002 should not less then 0.0091% but was {0:F4}.", consistencyGJ50));
			}

			var ingredientConversionFactors = new IIngredientConversionFactor[] { };
			new InversionRule(context, FamilyProduct, DerivedProduct, ingredientConversionFactors).Apply(ref mixture);

			// Dividing the part of 0.03 not taken by GJ50-0002 by 0.69 gives the unscaled sum of
			// the other toners, and subtracting that from 0.02 leaves the family's remainder. For
			// example, GJ50-0002 at 0.0162 gives 0.02 − 0.0138/0.69 = 0, and at 0.0231 it gives
			// 0.01. This value is then added under the name GJ50-0002.
			double consistency2403 = 0.02 - ((NormalizeGoal - consistencyGJ50) / TinterCoefficient);

			var newMixture = new Mixture(FamilyProduct);
			// Multiplying by 1 and dividing by TinterCoefficient undoes the forward scaling. The
			// result is built on FamilyProduct.
			newMixture = mixture.Aggregate(newMixture,
				(current, toner) => current + new Toner(FamilyProduct, toner.Name, toner.Concentration * 1 / TinterCoefficient));

			newMixture += new Toner(FamilyProduct, "GJ50-0002", consistency2403);
			// The restored toners and GJ50-0002 together total 0.02, and adding GK46-2403 at 0.98
			// brings the mixture to 1.0.
			newMixture = newMixture + new Toner(FamilyProduct, "GK46-2403", 0.98);

			mixture = newMixture;
		}
	}
}
