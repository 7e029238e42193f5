/*
 * Converts formulas between the family product and the High Gloss profile, and decides which
 * recipes this profile accepts. Conversion rejects low- or high-concentrated toners and
 * B60HG/B60SG formulas, strips four toners, converts, then gives part of the mixture over to
 * B60HG. Inversion rejects LC/HC toners and strips B60HG. It then maps each toner back, swapping
 * four toners for alternates when their share would be small, adds binder and normalizes to 1. A
 * recipe is compatible when each coat is high gloss without LC/HC toners and a round trip through
 * this handler reproduces it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JALRILIX.Common;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Engines.FormulaConversion;
using JALRILIX.Common.Engines.FormulaConversion.Rules;
using SELROTEC.DDC.Fractal;
using System.Runtime.InteropServices;

namespace JALRILIX.Products.Customizations.FormulaConversion
{
	[ComVisible(false)]
	public class GripgardEFxLV_HighGloss_ConversionHandler : FormulaConversionHandlerBase
	{
		/// <summary>
		/// An exact, case-sensitive match of any of these codes in an effect mixture raises the
		/// inversion binder share from 0.30 to 0.44.
		/// </summary>
		readonly List<string> RMtoners = new List<string> { "B681B", "B681D", "B681E" };

		public GripgardEFxLV_HighGloss_ConversionHandler(ProductFamily familyProduct, ZENBEZAProduct derivedProduct)
			: base(familyProduct, derivedProduct, "High Gloss")
		{
			Version = new LogicalVersion("2.1.0.0", new DateTime(2018, 03, 15), "New EFX rule with support HC and LC toners.");
		}

		public override IEnumerable<ConversionRuleBase> CreateConversionRules(RuleContext context)
		{
			// Both blocking rules run before any toner is removed or converted, so a rejected
			// formula fails before any other step; a passing formula makes each return false.
			yield return new DynamicRule(context, FamilyProduct, DerivedProduct, BlockLowOrHighConcentratedFormula);
			yield return new DynamicRule(context, FamilyProduct, DerivedProduct, BlockCustomProfileFormula);
			yield return new RemoveTonerRule(context, FamilyProduct, DerivedProduct, new string[] { "B606", "B607", "B608", "EXR" });
			yield return new ConversionRule(context, FamilyProduct, DerivedProduct);
			// Runs after conversion, so the B60HG share is added to the already converted mixture;
			// the inversion rules remove it again.
			yield return new DynamicRule(context, FamilyProduct, DerivedProduct, AddConverter);
		}

		private bool BlockLowOrHighConcentratedFormula(ref Mixture mixture, RuleContext context)
		{
			if (GripGardEfxRules.ContainsLowConcentrated(mixture) || GripGardEfxRules.ContainsHighConcentrated(mixture))
			{
				// Only allowed in conversion to custom profile.
				throw new ConversionNotPossibleException("This formula contains low- or high concentrated toners and cannot be processed with this profile.");
			}

			return false;
		}

		private bool BlockCustomProfileFormula(ref Mixture mixture, RuleContext context)
		{
			if (mixture.Ingredients.Contains(new[] { "B60HG" }) || mixture.Ingredients.Contains(new[] { "B60SG" }))
			{
				// Only allowed in conversion to custom profile.
				throw new ConversionNotPossibleException("This formula contains the B60HG or B60SG toner and is only supported in conversion to the custom profile.");
			}

			return false;
		}

		public override IEnumerable<ConversionRuleBase> CreateInversionRules(RuleContext context)
		{
			yield return new DynamicRule(context, FamilyProduct, DerivedProduct, BlockLowOrHighConcentratedFormula);
			// Undoes the B60HG that AddConverter adds, before the remaining toners are mapped
			// back.
			yield return new RemoveTonerRule(context, FamilyProduct, DerivedProduct, new string[] { "B60HG" });
			yield return new DynamicRule(context, FamilyProduct, DerivedProduct, InvertMixture);
			yield return new DalvitiaBTLV650AddBinderRule(context, FamilyProduct, DerivedProduct);
			yield return new NormalizationRule(context, FamilyProduct, DerivedProduct, 1);
		}

		private bool AddConverter(ref Mixture mixture, RuleContext context)
		{
			// Example: an effect recipe gets 0.40, so the converted toners are rescaled to a total
			// of 0.60 and 0.40 of B60HG is added.
			var addConverter = context.RecipeIsEffect ? 0.40 : 0.30;

			mixture = Mixture.Normalize(mixture, 1 - addConverter);
			mixture = mixture + new Toner(DerivedProduct, "B60HG", addConverter);

			return true;
		}

		public bool InvertMixture(ref Mixture mixture, RuleContext context)
		{
			// Effect recipes use a binder share of 0.44 or 0.30 depending on their toners; solid
			// recipes always use 0.23.
			if (context.RecipeIsEffect)
			{
				InvertEffect(ref mixture);
			}
			else
			{
				InvertSolid(ref mixture);
			}

			return true;
		}

		private void InvertEffect(ref Mixture mixture)
		{
			if (mixture.Ingredients.GetIngredients().Any(RMtoners.Contains))
			{
				InvertGgp(ref mixture, 0.44);
			}
			else
			{
				InvertGgp(ref mixture, 0.30);
			}
		}

		private void InvertSolid(ref Mixture mixture)
		{
			// Add binder
			InvertGgp(ref mixture, 0.23);
		}

		private void InvertGgp(ref Mixture mixture, double binderAdded)
		{
			// Doses are read as shares of a total of 1, and the threshold tests below rely on
			// that.
			mixture = Mixture.Normalize(mixture, 1);
			// Built in the family product and filled toner by toner, then it replaces the input
			// mixture as a whole.
			var inverted = new Mixture(FamilyProduct);

			foreach (var col in mixture.Ingredients.GetIngredients())
			{
				var dose = mixture[col];
				switch (col)
				{
					case "B616":
						// Swaps to the alternate toner, with its dose multiplied by the factor,
						// when this expression stays under 0.1. Example with binderAdded 0.23: a
						// dose of 0.01 gives 0.0668 × 0.77 / 1.0568 ≈ 0.049, so the result is B617
						// at 0.0668. A dose of 0.05 gives 0.257 / 1.284 ≈ 0.200, so B616 stays at
						// 0.05.
						if (((dose * 6.6829998779296895 * (1 - binderAdded)) / (1 + dose * (6.6829998779296895 - 1))) < 0.1)
						{
							inverted = inverted + new Toner(FamilyProduct, "B617", dose * 6.6829998779296895);
						}
						else
						{
							inverted = inverted + new Toner(FamilyProduct, "B616", dose);
						}

						break;

					case "B623":
						// Same test as for B616, using this toner's own factor; the cases differ
						// only in factor and alternate code.
						if (((dose * 6.284000244140629 * (1 - binderAdded)) / (1 + dose * (6.284000244140629 - 1))) < 0.1)
						{
							inverted = inverted + new Toner(FamilyProduct, "B624", dose * 6.284000244140629);
						}
						else
						{
							inverted = inverted + new Toner(FamilyProduct, "B623", dose);
						}

						break;

					case "B644":
						if (((dose * 7.355999755859379 * (1 - binderAdded)) / (1 + dose * (7.355999755859379 - 1))) < 0.1)
						{
							inverted = inverted + new Toner(FamilyProduct, "B645", dose * 7.355999755859379);
						}
						else
						{
							inverted = inverted + new Toner(FamilyProduct, "B644", dose);
						}

						break;

					case "B642":
						if (((dose * 6.1450000000000005 * (1 - binderAdded)) / (1 + dose * (6.1450000000000005 - 1))) < 0.1)
						{
							inverted = inverted + new Toner(FamilyProduct, "B640", dose * 6.1450000000000005);
						}
						else
						{
							inverted = inverted + new Toner(FamilyProduct, "B642", dose);
						}

						break;

					default:
						// Any other toner is mapped back through the derived product's conversion
						// factor, multiplying the dose by the factor. A toner with no factor stops
						// inversion with an exception.
						var conversion = DerivedProduct.ConversionFactors.FirstOrDefault(c => c.TargetIngredient.Equals(col, StringComparison.OrdinalIgnoreCase));
						if (conversion == null)
						{
							throw new ConversionFactorNotFoundException(col);
						}
						inverted = inverted + new Toner(FamilyProduct, conversion.SourceIngredient, dose * conversion.Factor);
						break;
				}
			}

			mixture = inverted;
		}

		public override Func<IRecipe, bool> GetIsCompatibleRule()
		{
			return IsCompatible;
		}

		private bool IsCompatible(IRecipe recipe)
		{
			// Each coat that is present is first converted into the derived product's terms; a
			// missing coat stays null.
			var basecoat = recipe.Basecoat == null ? null : recipe.Basecoat.ToFractal(DerivedProduct);
			var secondcoat = recipe.Secondcoat == null ? null : recipe.Secondcoat.ToFractal(DerivedProduct);
			// A null coat counts as compatible, so a recipe with no coats passes this part and
			// rests on the round trip alone.
			var compatible = IsCompatibleMixture(basecoat) && IsCompatibleMixture(secondcoat);

			// Evaluated even when the coat check has already failed.
			var backwards = IsBackwardsCompatible(recipe);

			return compatible && backwards;
		}

		private bool IsBackwardsCompatible(IRecipe recipe)
		{
			try
			{
				var testEngine = new FormulaConversionEngine(this);
				var inverted = testEngine.Invert(recipe);
				var converted = testEngine.Convert(inverted);

				// Compares the original recipe with the result of inverting and then converting
				// it; an exception in either step makes the recipe incompatible.
				return GripGardEfxRules.IsSame(recipe, converted);
			}
			catch
			{
				return false;
			}
		}

		private bool IsCompatibleMixture(Mixture mixture)
		{
			if (mixture == null)
			{
				return true;
			}

			// Any low- or high-concentrated toner rules the coat out before the gloss checks.
			if (GripGardEfxRules.ContainsLowConcentrated(mixture) || GripGardEfxRules.ContainsHighConcentrated(mixture))
			{
				return false;
			}

			var isHighGloss = GripGardEfxRules.IsHighGloss(mixture);
			var isSatinGloss = GripGardEfxRules.IsSatinGloss(mixture);

			// A mixture that reads as both high gloss and satin gloss is rejected.
			return isHighGloss && !isSatinGloss;
		}
	}
}
