/*
 * Defines how formulas move between a family product and its derived product for the Satin Gloss
 * HC profile, and decides which recipes may use this profile. Conversion first rejects formulas
 * that have neither low- nor high-concentrated toners, or that contain B60HG or B60SG. It then
 * strips four toners and hands off to ConvertMixture. Inversion rejects formulas with any
 * low-concentrated toner or with no high-concentrated toner, strips three toners, applies the _hc
 * inversion factors, adds binder and normalizes. The compatibility check combines a per-coat test
 * with a full invert-then-convert round trip through an engine built over this handler.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

using JALRILIX.Common;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Engines.FormulaConversion;
using JALRILIX.Common.Engines.FormulaConversion.Rules;
using JALRILIX.Common.Entities;
using SELROTEC.DDC.Fractal;
using SELROTEC.DDC.Fractal.Extensions;

namespace JALRILIX.Products.Customizations.FormulaConversion
{
	[ComVisible(false)]
    public partial class GripgardEFxLV_SatinGloss_HC_ConversionHandler : FormulaConversionHandlerBase
	{
		private static readonly List<string> RMtoners = new List<string> { "B681B", "B681D", "B681E" };

		private static readonly List<string> FlatSolidToners = new List<string> { "B610", "B623", "B631", "B642", "B644", "B648", "B632", "B649" };
		private static readonly List<string> SpecialToners = new List<string> { "B622", "B625", "B647" };

		private readonly IEnumerable<string> _effectsFamily;
		private readonly IEnumerable<string> _effectsDerived;
		/// <summary>
		/// Built once in the constructor. Each entry pairs two toner names with a factor: the four
		/// listed toners map onto themselves at 1.0, and each of them has one partner mapped onto
		/// it.
		/// </summary>
		private readonly List<IIngredientConversionFactor> _hcConversionFactors;
		private readonly List<IIngredientConversionFactor> _hcInversionFactors;

		public GripgardEFxLV_SatinGloss_HC_ConversionHandler(ProductFamily familyProduct, ZENBEZAProduct derivedProduct)
			: base(familyProduct, derivedProduct, "Satin Gloss HC")
		{
			Version = new LogicalVersion("2.1.0.0", new DateTime(2018, 3, 15), "New EFX rule with support HC and LC toners.");

			_effectsFamily = FamilyProduct.GetIngredients(true, IngredientType.Metallic | IngredientType.FX | IngredientType.Pearly);
			_effectsDerived = DerivedProduct.GetIngredients(true, IngredientType.Metallic | IngredientType.FX | IngredientType.Pearly);

			_hcConversionFactors = new List<IIngredientConversionFactor>(new[]
			{
				new IngredientConversionFactor("B616", "B616", 1.0, false),
				new IngredientConversionFactor("B617", "B616", 6.6829998779, false),

				new IngredientConversionFactor("B623", "B623", 1.0, false),
				new IngredientConversionFactor("B624", "B623", 6.2840002441, false),

				new IngredientConversionFactor("B642", "B642", 1.0, false),
				new IngredientConversionFactor("B640", "B642", 6.14500000, false),

				new IngredientConversionFactor("B644", "B644", 1.0, false),
				new IngredientConversionFactor("B645", "B644", 7.3559997559, false)
			});

			// Holds identity entries only, for the same four toners, with the last argument true
			// where the conversion list uses false.
			_hcInversionFactors = new List<IIngredientConversionFactor>(new[]
			{
				new IngredientConversionFactor("B616", "B616", 1.0, true),
				new IngredientConversionFactor("B623", "B623", 1.0, true),
				new IngredientConversionFactor("B642", "B642", 1.0, true),
				new IngredientConversionFactor("B644", "B644", 1.0, true)
			});
		}

		/// <summary>
		/// Rules are yielded in order, so both blocking checks see the formula before
		/// RemoveTonerRule drops B606, B607, B608 and EXR, and ConvertMixture only receives what is
		/// left.
		/// </summary>
		public override IEnumerable<ConversionRuleBase> CreateConversionRules(RuleContext context)
		{
			yield return new DynamicRule(context, FamilyProduct, DerivedProduct, BlockWithoutLowOrHighConcentratedFormula);
			yield return new DynamicRule(context, FamilyProduct, DerivedProduct, BlockCustomProfileFormula);
			yield return new RemoveTonerRule(context, FamilyProduct, DerivedProduct, new[] { "B606", "B607", "B608", "EXR" });
			yield return new DynamicRule(context, FamilyProduct, DerivedProduct, ConvertMixture);
		}

		/// <summary>
		/// Passes only when at least one low- or high-concentrated toner is present; otherwise the
		/// exception stops the whole conversion. When it passes, it returns false without changing
		/// the mixture.
		/// </summary>
		private bool BlockWithoutLowOrHighConcentratedFormula(ref Mixture mixture, RuleContext context)
		{
			bool containsLowConcentrated = GripGardEfxRules.ContainsLowConcentrated(mixture);
            bool containsHighConcentrated = GripGardEfxRules.ContainsHighConcentrated(mixture);

			if (!containsLowConcentrated && !containsHighConcentrated)
			{ 
				throw new ConversionNotPossibleException("This formula should low- or high concentrated toners and cannot be processed with this profile.");
			
			}
			return false;
		}

		private bool BlockCustomProfileFormula(ref Mixture mixture, RuleContext context)
		{
			// Conversion rejects B60HG and B60SG here, whereas inversion removes them instead of
			// failing.
			bool containsHighEfx = mixture.Ingredients.Contains(new[] { "B60HG" });
			bool containsLowEfx = mixture.Ingredients.Contains(new[] { "B60SG" });
			if (containsHighEfx || containsLowEfx)
			{
				throw new ConversionNotPossibleException("This formula contains the B60HG or B60SG toner and is only supported in conversion to the custom profile.");
			}

			return false;
		}

		public override IEnumerable<ConversionRuleBase> CreateInversionRules(RuleContext context)
		{
			// The two blocks run first so they judge the formula before any toner is removed. A
			// formula with any low-concentrated toner fails even if it also has a
			// high-concentrated one.
			yield return new DynamicRule(context, FamilyProduct, DerivedProduct, BlockLowConcentratedFormula);
			yield return new DynamicRule(context, FamilyProduct, DerivedProduct, BlockWithoutHighConcentratedFormula);
			
			yield return new RemoveTonerRule(context, FamilyProduct, DerivedProduct, new[] { "B60HG", "B60SG", "RedAct" });

			yield return new InversionRule(context, FamilyProduct, DerivedProduct, _hcInversionFactors.ToArray());

			// Binder is added after inversion and before normalization, so NormalizationRule with
			// 1.0 acts on the final ingredient set, binder included.
			yield return new DalvitiaBTLV650AddBinderRule(context, FamilyProduct, DerivedProduct);

			yield return new NormalizationRule(context, FamilyProduct, DerivedProduct, 1.0);
		}

		private bool BlockWithoutHighConcentratedFormula(ref Mixture mixture, RuleContext context)
		{
			bool containsHighConcentrated = GripGardEfxRules.ContainsHighConcentrated(mixture);
			
			if (!containsHighConcentrated)
			{
				throw new ConversionNotPossibleException("This formula should contain a high concentrated toner and cannot be processed with this profile.");
			}
			return false;
		}

		private bool BlockLowConcentratedFormula(ref Mixture mixture, RuleContext context)
		{
			bool containsHighConcentrated = GripGardEfxRules.ContainsLowConcentrated(mixture);
			
			if (containsHighConcentrated)
			{
				throw new ConversionNotPossibleException("This formula contains a low concentrated toner and cannot be processed with this profile.");
			}
			return false;
		}

		private bool IsSolidFlat(Mixture mixture)
		{
			var count = 0.0;
			foreach (Toner toner in mixture)
			{
				if (FlatSolidToners.Contains(toner.Name))
				{
					if (toner.Name.Equals("B610") && toner.Concentration > 0.4)
					{
						return true;
					}

					if (toner.Name.Equals("B644") && toner.Concentration > 0.4)
					{
						return true;
					}

					count += toner.Concentration;
				}
			}

			if (count > 0.6)
			{
				return true;
			}

			return false;
		}

		private bool IsEffectFlat(Mixture mixture)
		{
			var count = 0.0;
			foreach (Toner toner in mixture)
			{
				if (_effectsFamily.Contains(toner.Name))
				{
					count += toner.Concentration;
				}
			}

			if (count > 0.4)
			{
				return true;
			}

			return false;
		}

		public override Func<IRecipe, bool> GetIsCompatibleRule()
		{
			return IsCompatible;
		}

		/// <summary>
		/// A missing basecoat or second coat counts as compatible, because IsCompatibleMixture
		/// returns true for null. The &amp;&amp; short-circuits, so the second coat is not tested
		/// once the basecoat fails, but the round trip still runs.
		/// </summary>
		private bool IsCompatible(IRecipe recipe)
		{
			Mixture basecoat = recipe.Basecoat?.ToFractal(DerivedProduct);
			Mixture clearcoat = recipe.Secondcoat?.ToFractal(DerivedProduct);

			bool isCompatibleMixtures = IsCompatibleMixture(basecoat) && IsCompatibleMixture(clearcoat);

			bool isBackwardsCompatible = IsBackwardsCompatible(recipe);

			return isCompatibleMixtures && isBackwardsCompatible;
		}

		private bool IsBackwardsCompatible(IRecipe recipe)
		{
			try
			{
				// Inverts the recipe and converts the result back, and the recipe passes only if
				// GripGardEfxRules.IsSame finds that the result matches the original. Any
				// exception thrown in either direction makes the check false.
				var engine = new FormulaConversionEngine(this);
				var inverse = engine.Invert(recipe);
				var converted = engine.Convert(inverse);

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

			// A coat without a high-concentrated toner fails at once. Otherwise it must be satin
			// gloss and not high gloss, so a mixture flagged as both is rejected.
			var hasHC = GripGardEfxRules.ContainsHighConcentrated(mixture);

			if (!hasHC)
			{
				return false;
			}

			var isHighGloss = GripGardEfxRules.IsHighGloss(mixture);
			var isSattinGloss = GripGardEfxRules.IsSatinGloss(mixture);

			return !isHighGloss && isSattinGloss;
		}
	}
}
