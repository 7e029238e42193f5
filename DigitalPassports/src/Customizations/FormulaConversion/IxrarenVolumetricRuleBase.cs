/*
 * Converts formulas in both directions, with a binder toner in the derived formula sized by volume
 * relative to the rest of the mixture. Forward, a family check runs, then Convert picks rule 1 or
 * rule 2 by which family toner is present. That branch strips the toner and applies
 * ConversionRule, and rule 2 also adds an extra toner. The binder is then added from the
 * volumetric sum times BinderRatio/ColorantRatio times its density, and the result is normalized
 * to 1. Backward, the binder share is validated and the binder removed. InversionRule runs, rule
 * 1's family toner is restored, and the family check follows.
 */
using System;
using System.Collections.Generic;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Engines.FormulaConversion;
using JALRILIX.Common.Engines.FormulaConversion.Rules;
using JALRILIX.Common.Entities;

namespace JALRILIX.Products.Customizations.FormulaConversion
{
	/// <summary>
	/// This file defines the rules to convert between formulas for Zalneno and Ixraren products
	/// </summary>
	[System.Runtime.InteropServices.ComVisibleAttribute(false)]
	public abstract class IxrarenVolumetricRuleBase : FormulaConversionHandlerBase
	{
		/// <summary>
		/// Tolerance that decides whether a concentration counts as present and whether the binder
		/// percentage matches BinderRatio.
		/// </summary>
		private const double delta = 0.00001;

		protected abstract string ConverterFamilyNameRule1 { get; }
		protected abstract double ConverterFamilyConcRule1 { get; }

		protected abstract string ConverterFamilyNameRule2 { get; }
		protected abstract double ConverterFamilyConcRule2 { get; }

		protected abstract string ConverterDerivedNameRuleToner { get; }
		protected abstract string ConverterDerivedNameRule2Toner2 { get; }
		protected abstract double ConverterDerivedConcRule2Toner2 { get; }

		/// <summary>
		/// Forward, binder volume equals volumetric sum times BinderRatio/ColorantRatio; backward,
		/// BinderRatio is compared directly with the binder's percentage of SumVolumetric().
		/// </summary>
		protected abstract double BinderRatio { get; }
		protected abstract double ColorantRatio { get; }

		public IxrarenVolumetricRuleBase(ProductFamily familyProduct, ZENBEZAProduct derivedProduct, string specification)
			: base(familyProduct, derivedProduct, specification)
		{
			Version = new LogicalVersion("1.1.0.0", new DateTime(2019, 5, 13), "Initial version rule");
		}

		/// <summary>
		/// The family check is yielded before the conversion, so it sees the incoming family
		/// formula.
		/// </summary>
		public override IEnumerable<ConversionRuleBase> CreateConversionRules(RuleContext context)
		{
			yield return new ZalnenoFamilyCheckRule(context, FamilyProduct, DerivedProduct);

			yield return new DynamicRule(context, FamilyProduct, DerivedProduct, this.Convert);
		}

		private bool Convert(ref SELROTEC.DDC.Fractal.Mixture mixture, RuleContext context)
		{
			double family1 = 0.0;
			// A missing family toner reads as 0, which makes that rule ineligible rather than
			// failing the lookup.
			if (mixture.Ingredients.Contains(ConverterFamilyNameRule1))
			{
				family1 = mixture[ConverterFamilyNameRule1];
			}
			double family2 = 0.0;
			if (mixture.Ingredients.Contains(ConverterFamilyNameRule2))
			{
				family2 = mixture[ConverterFamilyNameRule2];
			}

			// Rule 1 wins when both family toners exceed delta; the rule 2 toner then stays in the
			// mixture and goes through ConversionRule. Values of delta or less, e.g. 0.000005,
			// count as absent.
			if (family1 > delta)
			{
				ConvertWithRule1(ref mixture, context);
			}
			else if (family2 > delta)
			{
				ConvertWithRule2(ref mixture, context);
			}
			else
			{
				throw new ConversionNotPossibleException("Toner " + ConverterFamilyNameRule1 + " or " + ConverterFamilyNameRule2 + " is required but not found for conversion in profile conversion from " + FamilyProduct.Name + " to " + DerivedProduct.Name + " (" + MultiProfileSpecification + "). ");
			}

			return true;
		}

		private void ConvertWithRule1(ref SELROTEC.DDC.Fractal.Mixture mixture, RuleContext context)
		{
			// remove family toner so it won't be there twice, in the next rule the values are added
			if (mixture.Ingredients.Contains(ConverterFamilyNameRule1))
			{
				mixture = mixture.Extract(ConverterFamilyNameRule1);
			}

			// The generic conversion uses the same context and products as this handler.
			var rule = new ConversionRule(context, FamilyProduct, DerivedProduct);
			rule.Apply(ref mixture);

			var binderWeight = CalculateBinderWeight(ref mixture);

			AddBinderandNormalizeFormula(ref mixture, binderWeight);
		}

		private void ConvertWithRule2(ref SELROTEC.DDC.Fractal.Mixture mixture, RuleContext context)
		{
			// remove family toner so it won't be there twice, in the next rule the values are added
			if (mixture.Ingredients.Contains(ConverterFamilyNameRule2))
			{
				mixture = mixture.Extract(ConverterFamilyNameRule2);
			}

			// conversion
			var rule = new ConversionRule(context, FamilyProduct, DerivedProduct);
			rule.Apply(ref mixture);

			// Add target specific extra toners
			mixture = mixture + new SELROTEC.DDC.Fractal.Toner(DerivedProduct as SELROTEC.DDC.Fractal.Product, ConverterDerivedNameRule2Toner2, ConverterDerivedConcRule2Toner2);

			// The binder is sized after the extra toner is added, so that toner's volume also
			// counts toward the binder amount.
			var binderWeight = CalculateBinderWeight(ref mixture);

			AddBinderandNormalizeFormula(ref mixture, binderWeight);
		}

		private double CalculateBinderWeight(ref SELROTEC.DDC.Fractal.Mixture mixture)
		{
			// Example: BinderRatio 20 and ColorantRatio 80 give r 0.25; SumVolumetric 0.4 gives
			// volume 0.1, and a binder density of 1.1 gives weight 0.11.
			var r = BinderRatio / ColorantRatio;
			var volume = mixture.SumVolumetric() * r;
			return mixture.Ingredients.GetIngredient(ConverterDerivedNameRuleToner).Density * volume;
		}

		/// <summary>
		/// Binder weights of delta or less are not added. Normalization to a total of 1.0 runs
		/// either way, so added weights become fractions.
		/// </summary>
		private void AddBinderandNormalizeFormula(ref SELROTEC.DDC.Fractal.Mixture mixture, double binderWeight)
		{
			// add binder
			if (binderWeight > delta)
			{
				mixture = mixture + new SELROTEC.DDC.Fractal.Toner(DerivedProduct as SELROTEC.DDC.Fractal.Product, ConverterDerivedNameRuleToner, binderWeight);
			}

			// Normalize
			mixture = SELROTEC.DDC.Fractal.Mixture.Normalize(mixture, 1.0);
		}

		/// <summary>
		/// The order is reversed from the forward direction, so the family check runs on the
		/// inverted result.
		/// </summary>
		public override IEnumerable<ConversionRuleBase> CreateInversionRules(RuleContext context)
		{
			yield return new DynamicRule(context, FamilyProduct, DerivedProduct, this.ValidateAndInvertToFamily);

			yield return new ZalnenoFamilyCheckRule(context, FamilyProduct, DerivedProduct);
		}

		private bool ValidateAndInvertToFamily(ref SELROTEC.DDC.Fractal.Mixture mixture, RuleContext context)
		{
			// A missing binder leaves 0 here, which leads to the "not found" exception below.
			double concRatioToner = 0.0;
			if (mixture.Ingredients.Contains(ConverterDerivedNameRuleToner))
			{
				concRatioToner = mixture[ConverterDerivedNameRuleToner];
			}

			// Each ingredient entry with the binder name is checked, using its index to read the
			// matching value.
			for (int i = 0; i < mixture.Ingredients.Count; i++)
			{
				var ingr = mixture.Ingredients[i];
				if (ingr == ConverterDerivedNameRuleToner)
				{
					var concs = mixture.Values;
					var conc = concs[i];
					var info = mixture.Ingredients.GetIngredient(ingr);
					// Example: conc 0.11 and density 1.1 give volume 0.1; with SumVolumetric 0.5
					// that is 20, which must equal BinderRatio within delta.
					var weightPerc = (conc/info.Density)/mixture.SumVolumetric()*100.0;
					if (Math.Abs(weightPerc - BinderRatio) > delta)
					{
						throw new ConversionNotPossibleException(string.Format("Toner {0} should be present in formula with {1} but was {2} in formula for back conversion from {3} to {4} ({5}).", ConverterDerivedNameRuleToner, BinderRatio, weightPerc, this.DerivedProduct.Name, this.FamilyProduct.Name, this.MultiProfileSpecification));
					}
				}
			}

			// Every inversion takes the rule 1 path, so formulas produced by rule 2 come back with
			// rule 1's family toner.
			if  (concRatioToner > delta)
			{
				InvertFromRule1(ref mixture, context);
			}
			else
			{
				throw new ConversionNotPossibleException(string.Format("Toner {0} should be present in formula with volumetric ratio {1}:{2} but was not found in formula for back conversion from {3} to {4} ({5}).", ConverterDerivedNameRuleToner, BinderRatio, ColorantRatio, this.DerivedProduct.Name, this.FamilyProduct.Name, this.MultiProfileSpecification));
			}

			return true;
		}

		/// <summary>
		/// The remaining ingredients are scaled to 1 − ConverterFamilyConcRule1 and that toner is
		/// added at ConverterFamilyConcRule1, so the total is 1. For example, 0.65 leaves 0.35 for
		/// the rest.
		/// </summary>
		private void InvertFromRule1(ref SELROTEC.DDC.Fractal.Mixture mixture, RuleContext context)
		{
			// remove binder
			mixture = mixture.Extract(ConverterDerivedNameRuleToner);

			// conversion
			var rule = new InversionRule(context, FamilyProduct, DerivedProduct);
			// Runs on the mixture with the binder already extracted, so the binder never reaches
			// InversionRule.
			rule.Apply(ref mixture);

			// normalize fractions
			mixture = SELROTEC.DDC.Fractal.Mixture.Normalize(mixture, 1 - ConverterFamilyConcRule1);

			// add family toner
			mixture = mixture + new SELROTEC.DDC.Fractal.Toner(FamilyProduct as SELROTEC.DDC.Fractal.Product, ConverterFamilyNameRule1, ConverterFamilyConcRule1);
		}
	}
}
