/*
 * Extends the family-to-derived conversion with a step that rewrites toners 744 and 342 as 1001
 * and 1002 at ten times their value, plus an inversion that divides them back. Each direction
 * yields rule and normalization pairs, and the custom step is passed to DynamicRule as a callback.
 * The callback replaces the mixture passed by ref and records in the shared RuleContext whether
 * anything changed and, if not, why. Primer names follow the CBP/CPCV rule, and compatibility
 * requires toner 1001 or 1002 in a coat.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using JALRILIX.Common;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines.FormulaConversion;
using JALRILIX.Common.Engines.FormulaConversion.Rules;
using SELROTEC.DDC.Fractal;
using SELROTEC.DDC.Fractal.Extensions;

namespace JALRILIX.Products.Customizations.FormulaConversion
{
	/// <summary>
	/// Converts formula from product family to a derived product.  
	/// The primer assignment remains unchanged if it is empty or starts with CBP or CPCV, else it is set to null. 
	/// Converts 744 and 342 to 1001 and 1002 (factor 10) if the lowest concentration in the mixture belongs to 744 or 342, for each of them with a concentration less than 0.01;
	/// the inversion converts 1001 and 1002 back to 744 and 342.
	/// </summary>
	[ComVisible(false)]
	public class AutowaveMM_EasyDose_ConversionHandler : FormulaConversionHandlerBase
    {
		/// <summary>
		/// Only values strictly below this limit are rewritten, so a value of exactly 0.01 is kept
		/// as it is.
		/// </summary>
		private const double Limit = 0.01;
		/// <summary>
		/// Each factor pairs a source toner with a target toner: conversion multiplies by 10 and
		/// inversion divides by 10.
		/// </summary>
		private readonly IIngredientConversionFactor _factor744 = new IngredientConversionFactor("744", "1001", 10);
		private readonly IIngredientConversionFactor _factor342 = new IngredientConversionFactor("342", "1002", 10);
		
		public AutowaveMM_EasyDose_ConversionHandler(ProductFamily familyProduct, ZENBEZAProduct derivedProduct)
			: base(familyProduct, derivedProduct, "EasyDose")
		{
			Version = new LogicalVersion("1.0.0.0",
										 new DateTime(2015, 05, 13),
										 "Alex Sample: Initial version rule");
		}
		#region FormulaConversionHandlerBase Members
		public override IEnumerable<ConversionRuleBase> CreateConversionRules(RuleContext context)
		{
			yield return new ConversionRule(context, this.FamilyProduct, this.DerivedProduct);
			yield return new NormalizationRule(context, this.FamilyProduct, this.DerivedProduct);
			// The EasyDose step works on an already converted and normalized mixture, and a second
			// normalization rescales its output.
			yield return new DynamicRule(context, this.FamilyProduct, this.DerivedProduct, ConvertToEasyDose);
			yield return new NormalizationRule(context, this.FamilyProduct, this.DerivedProduct);
		}

		public override IEnumerable<ConversionRuleBase> CreateInversionRules(RuleContext context)
		{
			// Inversion undoes the steps in reverse order, taking 1001 and 1002 back before the
			// general inversion rule runs.
			yield return new DynamicRule(context, this.FamilyProduct, this.DerivedProduct, InvertFromEasyDose);
			yield return new NormalizationRule(context, this.FamilyProduct, this.DerivedProduct);
			yield return new InversionRule(context, this.FamilyProduct, this.DerivedProduct);
			yield return new NormalizationRule(context, this.FamilyProduct, this.DerivedProduct);
		}

		private bool ConvertToEasyDose(ref Mixture mix, RuleContext context)
		{
			// The flag is cleared unless ConversionOnSecondcoat is set, in which case an earlier
			// true value is kept. The message below is therefore written only when nothing has
			// been converted so far.
			context.ConversionApplied = context.ConversionOnSecondcoat && context.ConversionApplied;
			
			var newIngredients = new Toner[mix.Ingredients.Count];
			var values = mix.Values;
			var valuesArray = values.ToArray();
			// Array.IndexOf returns the first index holding the smallest value, so a tie goes to
			// the earlier ingredient. An empty mixture makes Min throw InvalidOperationException.
			var valueIdx = Array.IndexOf(valuesArray, valuesArray.Min());
			// This value gates the whole pass: if the smallest value belongs to any other toner,
			// nothing is rewritten.
			var toner742or342 = mix.Ingredients[valueIdx].Equals("744") || mix.Ingredients[valueIdx].Equals("342"); 
			
			for (var i = 0; i < mix.Ingredients.Count; i++)
			{
				var ingredient = mix.Ingredients[i];
				var value = mix[ingredient];

				// Example: with 744=0.005, 342=0.008 and another toner at 0.5, the minimum is 744.
				// Both 744 and 342 are below 0.01, so they become 1001=0.05 and 1002=0.08.
				var factor = toner742or342  && ingredient.Equals("744") && value < Limit ? _factor744 : null;
				
				factor = toner742or342 && ingredient.Equals("342") && value < Limit ? _factor342 : factor;

				if (factor == null)
					newIngredients[i] = new Toner(this.DerivedProduct, ingredient, value);
				else
				{
					newIngredients[i] = new Toner(this.DerivedProduct, factor.TargetIngredient, mix.Values[i] * factor.Factor);
					context.ConversionApplied = true;
				}
			}

			// The message reports the lowest value and its toner, which explains why the gate did
			// not open.
			if (!context.ConversionApplied)
				context.ConversionInfo = string.Format("Conversion not applied, lowest concentration was {0} for toner {1}.", valuesArray[valueIdx], mix.Ingredients[valueIdx]);

			// The caller's mixture is replaced through the ref parameter, and the method reports
			// success even when no toner changed.
			mix = new Mixture(newIngredients);
			return true;
		}

		private bool InvertFromEasyDose(ref Mixture mix, RuleContext context)
		{
			// The flag is handled as in ConvertToEasyDose, so a result from an earlier coat
			// survives only on the secondcoat pass.
			context.ConversionApplied = context.ConversionOnSecondcoat && context.ConversionApplied;

			var newIngredients = new Toner[mix.Ingredients.Count];

			for (var i = 0; i < mix.Ingredients.Count; i++)
			{
				var ingredient = mix.Ingredients[i];
				var value = mix[ingredient];

				// Unlike conversion, inversion has no limit or minimum check: every 1001 and 1002
				// is mapped back, e.g. 1002=0.08 becomes 342=0.008.
				var factor = ingredient.Equals("1002") ? _factor342 : null;
				factor = ingredient.Equals("1001") ? _factor744 : factor;

				if (factor == null)
					newIngredients[i] = new Toner(this.DerivedProduct, ingredient, value);
				else
				{
					newIngredients[i] = new Toner(this.DerivedProduct, factor.SourceIngredient, mix.Values[i] / factor.Factor);
					context.ConversionApplied = true;
				}
			}

			if (!context.ConversionApplied)
			{
				// Ingredient names are joined with commas to show which toners were present when
				// neither 1001 nor 1002 was found.
				var formula = String.Join(",", mix.Ingredients.GetIngredients().ToArray());
				context.ConversionInfo = "Conversion not applied, toner 1001 or 1002 was not found in formula: " + formula + ".";
			}
			
			mix = new Mixture(newIngredients);
			return true;
		}

		public override Func<string, string> GetPrimerConversionRule()
		{
			return s =>
					   {
						   if (String.IsNullOrEmpty(s) || s.StartsWith("CBP", StringComparison.OrdinalIgnoreCase) || s.StartsWith("CPCV", StringComparison.OrdinalIgnoreCase)) return s;

						   return null;
					   };
		}

		public override Func<IRecipe, bool> GetIsCompatibleRule()
		{
			return IsCompatible;
		}
		#endregion

		private bool IsCompatible(IRecipe recipe)
		{
			var basecoat = recipe.Basecoat?.ToFractal(DerivedProduct);
			var secondcoat = recipe.Secondcoat?.ToFractal(DerivedProduct);

			// A recipe passes if either coat passes; a missing coat does not count as passing, so a
			// recipe with one coat missing passes only if the other coat passes.
			return IsCompatibleMixture(basecoat) || IsCompatibleMixture(secondcoat);
		}

		private bool IsCompatibleMixture(Mixture mixture)
		{
			// A null mixture fails here, which is the opposite of the plain handler's rule.
			if (mixture == null) return false;
			if (mixture.Ingredients.Any("1001", "1002")) return true;
			return false;
		}
	}
}
