/*
 * Converts mixtures to EasyDose by replacing ingredient 744 with 1001 or 342 with 1002 at ten
 * times the concentration, and reverses that replacement on inversion. The conversion pipeline
 * runs the shared conversion rule, normalization, the custom step and normalization again.
 * Inversion mirrors this: custom step, normalization, shared inversion, normalization. Both custom
 * steps write context.ConversionApplied, which later readers can check. Compatibility is judged
 * per coat against ingredients 1001 and 1002.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JALRILIX.Common;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Engines.FormulaConversion;
using JALRILIX.Common.Engines.FormulaConversion.Rules;
using JALRILIX.Common.Entities;
using SELROTEC.DDC.Fractal;
using SELROTEC.DDC.Fractal.Extensions;

namespace JALRILIX.Products.Customizations.FormulaConversion
{
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AutowaveMM20NA_EasyDose_ConversionHandler : FormulaConversionHandlerBase
	{
		/// <summary>
		/// Strict threshold: a concentration of exactly 0.01 is not converted.
		/// </summary>
		private const double Limit = 0.01;
		/// <summary>
		/// Conversion writes TargetIngredient at Values[i] * Factor; inversion maps 1001 back to
		/// SourceIngredient by dividing by Factor, so the two steps stay symmetric.
		/// </summary>
		private readonly IIngredientConversionFactor _factor744 = new IngredientConversionFactor("744", "1001", 10, false);
		private readonly IIngredientConversionFactor _factor342 = new IngredientConversionFactor("342", "1002", 10, false);

		public AutowaveMM20NA_EasyDose_ConversionHandler(ProductFamily familyProduct, ZENBEZAProduct derivedProduct)
			: base(familyProduct, derivedProduct, "EasyDose")
		{
			Version = new LogicalVersion("1.0.0.0", new DateTime(2015, 5, 13), "Alex Doe: Initial version rule");
		}

		public override IEnumerable<ConversionRuleBase> CreateConversionRules(RuleContext context)
		{
			yield return new ConversionRule(context, FamilyProduct, DerivedProduct);
			yield return new NormalizationRule(context, FamilyProduct, DerivedProduct);
			yield return new DynamicRule(context, FamilyProduct, DerivedProduct, ConvertToEasyDose);
			yield return new NormalizationRule(context, FamilyProduct, DerivedProduct);
		}

		public override IEnumerable<ConversionRuleBase> CreateInversionRules(RuleContext context)
		{
			yield return new DynamicRule(context, FamilyProduct, DerivedProduct, InvertFromEasyDose);
			yield return new NormalizationRule(context, FamilyProduct, DerivedProduct);
			yield return new InversionRule(context, FamilyProduct, DerivedProduct);
			yield return new NormalizationRule(context, FamilyProduct, DerivedProduct);
		}

		private bool ConvertToEasyDose(ref Mixture mix, RuleContext context)
		{
			// An earlier ConversionApplied survives only when converting the secondcoat; otherwise
			// the flag starts false and reflects this step alone.
			context.ConversionApplied = context.ConversionOnSecondcoat && context.ConversionApplied;

			var ingredients = new Toner[mix.Ingredients.Count];

			Concentrations concentrations = mix.Values;
			var values = concentrations.ToArray();
			// IndexOf returns the first minimum, so with tied lowest values only the earliest
			// ingredient decides applyConversion.
			int lowestValueIndex = Array.IndexOf(values, values.Min());

			// If the lowest concentration is a movel or 342, we analyse if we need te apply the conversion rule
			var applyConversion = mix.Ingredients[lowestValueIndex].Equals("744") || mix.Ingredients[lowestValueIndex].Equals("342");
			
			for (int i = 0; i < mix.Ingredients.Count; i++)
			{
				string name = mix.Ingredients[i];
				double concentration = mix[name];

				IIngredientConversionFactor conversion = null;
				// Only convert if lowest value is smaller than the limit and is the movel
				conversion = (applyConversion && name.Equals("744") && concentration < Limit) ? _factor744 : conversion;
				conversion = (applyConversion && name.Equals("342") && concentration < Limit) ? _factor342 : conversion;
				
				if (conversion == null)
					ingredients[i] = new Toner(DerivedProduct, name, concentration);
				else
				{
					ingredients[i] = new Toner(DerivedProduct, conversion.TargetIngredient, mix.Values[i]*conversion.Factor);
					context.ConversionApplied = true;
				}
			}

			// The message reports the minimum that blocked conversion, or the ingredient that was
			// not 744 or 342.
			if (!context.ConversionApplied)
			{
				context.ConversionInfo =
					String.Format("Conversion not applied, lowest concentration was {0} for toner {1}.",
								  values[lowestValueIndex], mix.Ingredients[lowestValueIndex]);
			}

			// The caller's mixture is replaced through ref, and the step always returns true.
			mix = new Mixture(ingredients);

			return true;
		}

		private bool InvertFromEasyDose(ref Mixture mix, RuleContext context)
		{
			context.ConversionApplied = context.ConversionOnSecondcoat && context.ConversionApplied;

			var ingredients = new Toner[mix.Ingredients.Count];

			for (int i = 0; i < mix.Ingredients.Count; i++)
			{
				string name = mix.Ingredients[i];
				double concentration = mix[name];

				IIngredientConversionFactor conversion = null;
				// Inversion swaps every 1001 or 1002 regardless of concentration: 1001=0.05
				// becomes 744=0.005.
				conversion = name.Equals("1002") ? _factor342 : conversion;
				conversion = name.Equals("1001") ? _factor744 : conversion;
				if (conversion == null)
					ingredients[i] = new Toner(DerivedProduct, name, concentration);
				else
				{
					ingredients[i] = new Toner(DerivedProduct,
											   conversion.SourceIngredient,
											   mix.Values[i]/conversion.Factor);
					context.ConversionApplied = true;
				}
			}

			mix = new Mixture(ingredients);

			return true;
		}

		public override Func<string, string> GetPrimerConversionRule()
		{
			// Null or empty primer codes, and codes starting with CBP or CPCV in any case, pass
			// through unchanged. Every other code maps to null.
			return s =>
			{
				if (string.IsNullOrEmpty(s) ||
					s.StartsWith("CBP", StringComparison.OrdinalIgnoreCase) ||
					s.StartsWith("CPCV", StringComparison.OrdinalIgnoreCase))
					return s;

				return null;
			};
		}

		public override Func<IRecipe, bool> GetIsCompatibleRule()
		{
			return IsCompatible;
		}

		private bool IsCompatible(IRecipe recipe)
		{
			// A missing coat yields a null mixture, which IsCompatibleMixture treats as
			// incompatible.
			var basecoat = recipe.Basecoat?.ToFractal(DerivedProduct);
			var secondcoat = recipe.Secondcoat?.ToFractal(DerivedProduct);

			// A missing coat does not count as compatible, so a recipe with one coat is judged
			// by that coat alone.
			return IsCompatibleMixture(basecoat) ||
				   IsCompatibleMixture(secondcoat);
		}

		private bool IsCompatibleMixture(Mixture mixture)
		{
			if (mixture == null)
				return false;

			if (mixture.Ingredients.Any(new[] { "1001", "1002" }))
				return true;

			return false;
		}
	}
}
