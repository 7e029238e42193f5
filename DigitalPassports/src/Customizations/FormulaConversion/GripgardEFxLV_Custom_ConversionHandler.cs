/*
 * Handles recipes that none of the six standard High Gloss and Satin Gloss handlers (plain, LC and
 * HC) can reproduce. Conversion lets through only formulas with a B60HG or B60SG toner, then
 * converts and normalizes to 1; inversion converts back and normalizes. For compatibility, each
 * sub-handler that accepts the recipe runs it through an invert-then-convert round trip, and the
 * recipe is accepted here only when no sub-handler reproduces it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Engines.FormulaConversion;
using JALRILIX.Common.Engines.FormulaConversion.Rules;
using JALRILIX.Common.Entities;
using SELROTEC.DDC.Fractal;
using System.Runtime.InteropServices;

namespace JALRILIX.Products.Customizations.FormulaConversion
{
	[ComVisible(false)]
	public class GripgardEFxLV_Custom_ConversionHandler : FormulaConversionHandlerBase
	{
		/// <summary>
		/// Sub-handlers built once in the constructor with the same products; they serve only the
		/// compatibility check and never convert anything here.
		/// </summary>
		private List<FormulaConversionHandlerBase> _handlers;

		/// <param name="familyProduct">The base product.</param>
		/// <param name="derivedProduct">The derived product.</param>
		public GripgardEFxLV_Custom_ConversionHandler(ProductFamily familyProduct, ZENBEZAProduct derivedProduct)
			: base(familyProduct, derivedProduct, "Custom")
		{
			Version = new LogicalVersion("2.1.0.0", new DateTime(2018, 03, 15), "New EFX rule with support HC and LC toners.");
			_handlers = new List<FormulaConversionHandlerBase>();
			_handlers.Add(new GripgardEFxLV_HighGloss_ConversionHandler(familyProduct, derivedProduct));
			_handlers.Add(new GripgardEFxLV_HighGloss_LC_ConversionHandler(familyProduct, derivedProduct));
			_handlers.Add(new GripgardEFxLV_HighGloss_HC_ConversionHandler(familyProduct, derivedProduct));
			_handlers.Add(new GripgardEFxLV_SatinGloss_ConversionHandler(familyProduct, derivedProduct));
			_handlers.Add(new GripgardEFxLV_SatinGloss_LC_ConversionHandler(familyProduct, derivedProduct));
			_handlers.Add(new GripgardEFxLV_SatinGloss_HC_ConversionHandler(familyProduct, derivedProduct));
		}

		public override IEnumerable<ConversionRuleBase> CreateConversionRules(RuleContext context)
		{
			// Runs first, so a formula without a gloss converter toner fails before any conversion
			// step.
			yield return new DynamicRule(context, FamilyProduct, DerivedProduct, BlockCustomProfileFormula);
			yield return new ConversionRule(context, FamilyProduct, DerivedProduct);
			yield return new NormalizationRule(context, FamilyProduct, DerivedProduct, 1);
		}

		private bool BlockCustomProfileFormula(ref Mixture mixture, RuleContext context)
		{
			// This check either passes the formula or throws, so it never returns false.
			if (mixture.Ingredients.Contains(new[] { "B60HG" }) || mixture.Ingredients.Contains(new[] { "B60SG" }))
			{
				// Only allowed in conversion to this profile.
				return true;
			}

			throw new ConversionNotPossibleException("This formula was not created for the custom profile and should contain the HG or SG toner.");
		}

		public override IEnumerable<ConversionRuleBase> CreateInversionRules(RuleContext context)
		{
			yield return new InversionRule(context, FamilyProduct, DerivedProduct);
			yield return new NormalizationRule(context, FamilyProduct, DerivedProduct, 1);
		}

		public override Func<IRecipe, bool> GetIsCompatibleRule()
		{
			return IsCompatible;
		}

		private bool IsCompatible(IRecipe recipe)
		{
			foreach (var handler in _handlers)
			{
				var backup = recipe;
				// A sub-handler whose own rule rejects the recipe is skipped without a round trip.
				if (handler.GetIsCompatibleRule().Invoke(recipe))
				{
					try
					{
						var testEngine = new FormulaConversionEngine(handler);
						var inverted = testEngine.Invert(backup);
						var converted = testEngine.Convert(inverted);

						// A matching round trip means a standard profile already covers the
						// recipe. An exception during the round trip is swallowed, and the next
						// sub-handler is tried.
						if (GripGardEfxRules.IsSame(backup, converted))
						{
							return false;
						}
					}
					catch (Exception)
					{
					}
				}
			}

			// Also reached when every sub-handler rejected the recipe or threw.
			return true;
		}
	}
}
