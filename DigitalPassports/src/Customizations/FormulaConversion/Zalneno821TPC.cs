/*
 * Converts a paint mixture from a family product to a derived product and back again. Converting
 * forward, a family check rule runs first. A dynamic rule then looks at how much GK46-2403 the
 * mixture holds and picks one branch. Each branch swaps the family base toner for a derived base
 * toner at a fixed amount and scales the other toners to make up the rest. Converting back, the
 * dynamic rule runs first. It requires exactly one derived base toner at its fixed amount and
 * swaps it for a family base toner. The family check runs after it.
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
	/// ZalnenoFamilyHandler for 821TPC D
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class Zalneno821TPC : FormulaConversionHandlerBase
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="Zalneno821TPC"/> class.
		/// </summary>
		/// <param name="familyProduct">The family product.</param>
		/// <param name="derivedProduct">The derived product.</param>
		public Zalneno821TPC(ProductFamily familyProduct, ZENBEZAProduct derivedProduct)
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
			// The method is an iterator, so neither rule is built until the caller enumerates it.
			// The family check comes before the conversion in the sequence.
			yield return new ZalnenoFamilyCheckRule(context, FamilyProduct, DerivedProduct);
			yield return new DynamicRule(context, FamilyProduct, DerivedProduct, ConvertMixture);
		}

		/// <summary>
		/// A missing GK46-2403 counts as 0, and any amount up to 0.001 is treated as absent. For
		/// example, 0.0005 takes the GK46-2103 branch and 0.02 takes the GK46-2403 branch. The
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
		/// GK46-2103 is removed only if it is present. The rest gets a ConversionRule with an empty
		/// factor list and is normalized with 0.2. GK46-2203 is then added at 0.8, the amount that
		/// the inversion checks for.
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

			mixture = mixture + new Toner(DerivedProduct, "GK46-2203", 0.8);
		}

		/// <summary>
		/// This mirrors the GK46-2103 branch with 0.02 for the rest and 0.98 for GK46-2502. The
		/// inversion expects GK46-2502 at 0.98.
		/// </summary>
		private void ConvertWithGK462403Rule(ref Mixture mixture, RuleContext context)
		{
			if (mixture.Ingredients.Contains("GK46-2403"))
			{
				mixture = mixture.Extract("GK46-2403");
			}

			var ingredientConversionFactors = new IIngredientConversionFactor[] { };
			new ConversionRule(context, FamilyProduct, DerivedProduct, ingredientConversionFactors).Apply(ref mixture);

			mixture = Mixture.Normalize(mixture, 0.02);

			mixture = mixture + new Toner(DerivedProduct, "GK46-2502", 0.98);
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
		/// The checks run in order, and the first failing one throws NotSupportedException. At
		/// least one of the two toners must be listed. Only one may be above 0.001. The present one
		/// must lie within 0.001 of its forward amount. For example, GK46-2203 at 0.7995 passes but
		/// 0.802 throws.
		/// </summary>
		private bool ValidateAndConvertToFamily(ref Mixture mixture, RuleContext context)
		{
			string[] nameTonersToConvert = { "GK46-2203", "GK46-2502" };

			if (!(mixture.Ingredients.Any(nameTonersToConvert)))
			{
				throw new NotSupportedException("Toner " + string.Join(" or ", nameTonersToConvert)
					+ " should be present in the formula in back conversion from "
					+ DerivedProduct.Name + " to " + FamilyProduct.Name);
			}

			double consistency2203 = 0.0;
			if (mixture.Ingredients.Contains("GK46-2203"))
			{
				consistency2203 = mixture["GK46-2203"];
			}

			double consistency2502 = 0.0;
			if (mixture.Ingredients.Contains("GK46-2502"))
			{
				consistency2502 = mixture["GK46-2502"];
			}

			// This rejects a mixture holding both derived toners, because each one marks a
			// different forward branch.
			if ((consistency2203 > 0.001) && (consistency2502 > 0.001))
			{
				throw new NotSupportedException("Cannot have both toners GK46-2203 and GK46-2502 in formula for back conversion from " + DerivedProduct.Name + " to " + FamilyProduct.Name + ".");
			}

			// A toner can be listed yet hold only a trace amount, so this catches what the name
			// check above lets through.
			if ((consistency2203 < 0.001) && (consistency2502 < 0.001))
			{
				throw new NotSupportedException("Toners GK46-2203 or GK46-2502 should be present in formula for back conversion from " + DerivedProduct.Name + " to " + FamilyProduct.Name + ".");
			}

			// 0.8 is toner GK46-2203 concentration in derivedProduct
			if ((consistency2203 > 0.001) && (Math.Abs(consistency2203 - 0.8) > 0.001))
			{
				throw new NotSupportedException(string.Format("Toner GK46-2203 should be present in formula with 0.80 but was {0} in formula for back conversion from {1} to {2}.",
					consistency2203, DerivedProduct.Name, FamilyProduct.Name));
			}

			// 0.98 is toner GK46-2502 concentration in derivedProduct
			if ((consistency2502 > 0.001) && (Math.Abs(consistency2502 - 0.98) > 0.001))
			{
				throw new NotSupportedException(string.Format("Toner GK46-2502 should be present in formula with 0.98 but was {0} in formula for back conversion from {1} to {2}.",
					consistency2502, DerivedProduct.Name, FamilyProduct.Name));
			}

			if (consistency2203 > 0.001)
			{
				ConvertFrom2203Rule(ref mixture, context);
			}
			else
			{
				ConvertFrom2502Rule(ref mixture, context);
			}

			return true;
		}

		/// <summary>
		/// Removing GK46-2203 leaves the rest, which InversionRule processes with no factors. The
		/// rest is normalized with 0.35, and GK46-2103 is added at 0.65.
		/// </summary>
		private void ConvertFrom2203Rule(ref Mixture mixture, RuleContext context)
		{
			mixture = mixture.Extract("GK46-2203");

			var ingredientConversionFactors = new IIngredientConversionFactor[] { };
			new InversionRule(context, FamilyProduct, DerivedProduct, ingredientConversionFactors).Apply(ref mixture);

			mixture = Mixture.Normalize(mixture, 0.35);

			mixture = mixture + new Toner(FamilyProduct, "GK46-2103", 0.65);
		}

		/// <summary>
		/// This reverses the GK46-2403 forward branch. The rest is normalized with 0.02 and
		/// GK46-2403 is restored at 0.98.
		/// </summary>
		private void ConvertFrom2502Rule(ref Mixture mixture, RuleContext context)
		{
			mixture = mixture.Extract("GK46-2502");

			var ingredientConversionFactors = new IIngredientConversionFactor[] { };
			new InversionRule(context, FamilyProduct, DerivedProduct, ingredientConversionFactors).Apply(ref mixture);

			mixture = Mixture.Normalize(mixture, 0.02);

			mixture = mixture + new Toner(FamilyProduct, "GK46-2403", 0.98);
		}
	}
}
