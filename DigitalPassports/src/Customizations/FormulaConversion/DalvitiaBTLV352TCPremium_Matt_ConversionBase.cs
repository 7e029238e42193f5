/*
 * Builds the validation and conversion rule chains for a matt profile that moves mixtures from the
 * family product to the derived product and back. The forward chain checks that concentrations
 * total 100%. It requires either the converter at 30% or the matting paste at 60%, never both, and
 * rejects structured paste and effect toners before converting. The inversion chain instead
 * requires the derived matting paste at 60% and rejects structured paste, the derived converter
 * and effect toners, then inverts and normalizes to 1. The recipe compatibility check reuses those
 * derived-side tests without throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SELROTEC.DDC.Fractal;
using SELROTEC.DDC.Fractal.Extensions;
using JALRILIX.Common;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Engines.FormulaConversion;
using JALRILIX.Common.Engines.FormulaConversion.Rules;
using JALRILIX.Common.Entities;
using System.Runtime.InteropServices;

namespace JALRILIX.Products.Customizations.FormulaConversion
{
	[ComVisible(false)]
	public abstract class DalvitiaBTLV352TCPremium_Matt_ConversionBase : DalvitiaBTLV352TCPremiumConversionBase
	{
		#region Fields

		/// <summary>
		/// These family toner codes are checked only in the forward chain; the derived counterparts
		/// come from the abstract property below.
		/// </summary>
		static string[] forbiddenFamilyStructuredPasteToners = new string[] { "B60C", "B60M", "B60S" };
		/// <summary>
		/// Concentrations are fractions of the whole, so 0.3 is the 30% named in the exception
		/// text.
		/// </summary>
		const double requiredB352SConcentration = 0.3;
		public static string familyConverter = "B352S";
		const double requiredB650MConcentration = 0.6;
		public static string familyMattingPaste = "B650M";

		#endregion

		#region Constructors

		public DalvitiaBTLV352TCPremium_Matt_ConversionBase(ProductFamily familyProduct, ZENBEZAProduct derivedProduct, string specification)
			: base(familyProduct, derivedProduct, specification)
		{
			Version = new LogicalVersion("1.0.0.0", new DateTime(2019, 9, 5), "Initial version rule");
		}

		#endregion

		#region Properties

		/// <summary>
		/// Rules are yielded in this order, so ConvertToDerived comes after every forward check.
		/// </summary>
		public override IEnumerable<ConversionRuleBase> CreateConversionRules(RuleContext context)
		{
			yield return new SumOfConcentration100PercentValidationRule(context, FamilyProduct, DerivedProduct);
			yield return new DynamicRule(context, FamilyProduct, DerivedProduct, CheckForRequired352SorB650MFamilyTonerInRequiredConcentration);
			yield return new DynamicRule(context, FamilyProduct, DerivedProduct, CheckForForbiddenStructuredPasteFamilyToners);
			yield return new DynamicRule(context, FamilyProduct, DerivedProduct, CheckForEffectFamilyToners);
			yield return new DynamicRule(context, FamilyProduct, DerivedProduct, ConvertToDerived);
		}

		public override IEnumerable<ConversionRuleBase> CreateInversionRules(RuleContext context)
		{
			yield return new SumOfConcentration100PercentValidationRule(context, FamilyProduct, DerivedProduct);
			yield return new DynamicRule(context, FamilyProduct, DerivedProduct, CheckForRequiredB650MDerivedTonerInRequiredConcentration);
			yield return new DynamicRule(context, FamilyProduct, DerivedProduct, CheckForForbiddenStructuredPasteDerivedToners);
			yield return new DynamicRule(context, FamilyProduct, DerivedProduct, CheckForForbiddenB352SDerivedToner);
			yield return new DynamicRule(context, FamilyProduct, DerivedProduct, CheckForEffectDerivedToners);
			// Normalization follows inversion, so it works on the already inverted mixture.
			yield return new InversionRule(context, FamilyProduct, DerivedProduct);
			yield return new NormalizationRule(context, FamilyProduct, DerivedProduct, 1);
		}

		public override Func<IRecipe, bool> GetIsCompatibleRule()
		{
			return IsCompatible;
		}

		public override Func<string, string> GetPrimerConversionRule()
		{
			return ConvertPrimer;
		}

		/// <summary>
		/// Derived-side codes are left to subclasses, while the family-side codes are fixed in the
		/// static fields above.
		/// </summary>
		public abstract string derivedConverter { get; }
		public abstract string derivedMattingPaste { get; }
		public abstract string[] forbiddenDerivedStructuredPasteToners { get; }

		#endregion

		#region Business Logic

		/// <summary>
		/// A concentration at or below Delta counts as absent, so a mixture with neither toner
		/// passes. Both present throws. A lone toner must sit within Delta of its required level;
		/// for example, a converter at 0.25 fails whenever Delta is below 0.05.
		/// </summary>
		bool CheckForRequired352SorB650MFamilyTonerInRequiredConcentration(ref Mixture mixture, RuleContext context)
		{
			double b650mConcentration = GetConcentrationOrZero(mixture, familyMattingPaste);
			double b352SConcentration = GetConcentrationOrZero(mixture, familyConverter);

			if (b650mConcentration > Delta && b352SConcentration > Delta)
			{
				throw new ConversionNotPossibleException("Toners B352S and B650M cannot be present together in the formula.");
			}

			if (b352SConcentration > Delta && Math.Abs(b352SConcentration - requiredB352SConcentration) > Delta)
			{
				throw new ConversionNotPossibleException("Toner B352S should be 30% to allow conversion by this profile.");
			}

			if (b650mConcentration > Delta && Math.Abs(b650mConcentration - requiredB650MConcentration) > Delta)
			{
				throw new ConversionNotPossibleException("Toner B650M should be 60% to allow conversion by this profile.");
			}
			return true;
		}

		/// <summary>
		/// Unlike the forward check, the matting paste is mandatory here: a missing toner reads as
		/// 0, which differs from 0.6 and throws.
		/// </summary>
		bool CheckForRequiredB650MDerivedTonerInRequiredConcentration(ref Mixture mixture, RuleContext context)
		{
			if (Math.Abs(GetConcentrationOrZero(mixture, derivedMattingPaste) - requiredB650MConcentration) > Delta)
			{
				throw new ConversionNotPossibleException("Toner B650M should be 60% to allow conversion by this profile.");
			}
			return true;
		}

		Boolean CheckForForbiddenStructuredPasteFamilyToners(ref Mixture mixture, RuleContext context)
		{
			if (ContainsForbiddenToners(mixture, forbiddenFamilyStructuredPasteToners))
				throw new ConversionNotPossibleException("Structured paste toners are not supported by this profile.");

			return true;
		}

		bool CheckForEffectFamilyToners(ref Mixture mixture, RuleContext context)
		{
			if (ContainsEffectTonersFromSourceProduct(mixture, FamilyProduct))
				throw new ConversionNotPossibleException("Effect toners are not supported by this profile.");

			return true;
		}

		bool CheckForEffectDerivedToners(ref Mixture mixture, RuleContext context)
		{
			if (ContainsEffectTonersFromSourceProduct(mixture, DerivedProduct))
				throw new ConversionNotPossibleException("Effect toners are not supported by this profile.");

			return true;
		}

		bool CheckForForbiddenStructuredPasteDerivedToners(ref Mixture mixture, RuleContext context)
		{
			if (ContainsForbiddenToners(mixture, forbiddenDerivedStructuredPasteToners))
				throw new ConversionNotPossibleException("Structured paste toners are not supported by this profile.");

			return true;
		}

		/// <summary>
		/// Presence is tested with Ingredients.Contains rather than a Delta threshold, unlike the
		/// forward converter check.
		/// </summary>
		Boolean CheckForForbiddenB352SDerivedToner(ref Mixture mixture, RuleContext context)
		{
			if (mixture.Ingredients.Contains(derivedConverter))
			{
				throw new ConversionNotPossibleException("Toner B352S cannot be converted by this profile.");
			}

			return true;
		}

		/// <summary>
		/// With the converter present, the mixture passes through Extract, is converted, and is
		/// normalized with 0.4, leaving room for the 0.6 of derived matting paste added next.
		/// Without it, the mixture is converted as is; any family matting paste has already been
		/// checked at 0.6.
		/// </summary>
		Boolean ConvertToDerived(ref Mixture mixture, RuleContext context)
		{
			if (this.GetConcentrationOrZero(mixture, familyConverter) > Delta)
			{
				mixture = mixture.Extract(familyConverter);
				// The conversion rule is built and applied inline rather than yielded, because it
				// must run between the extract and normalize steps.
				new ConversionRule(context, FamilyProduct, DerivedProduct).Apply(ref mixture);
				mixture = Mixture.Normalize(mixture, 0.4);
				mixture = mixture + new Toner(DerivedProduct, derivedMattingPaste, requiredB650MConcentration);
			}
			else
			{
				new ConversionRule(context, FamilyProduct, DerivedProduct).Apply(ref mixture);
			}
			return true;
		}

		/// <summary>
		/// Each coat is turned into a derived-product mixture. A missing coat counts as compatible,
		/// so a recipe with neither coat passes.
		/// </summary>
		Boolean IsCompatible(IRecipe recipe)
		{
			Mixture basecoat = null, secondcoat = null;
			if (recipe.Basecoat != null)
				basecoat = recipe.Basecoat.ToFractal(DerivedProduct);
			if (recipe.Secondcoat != null)
				secondcoat = recipe.Secondcoat.ToFractal(DerivedProduct);
			return IsCompatibleMixture(basecoat) && IsCompatibleMixture(secondcoat);
		}

		/// <summary>
		/// Applies the inversion-chain checks in the same order, but returns false instead of
		/// throwing.
		/// </summary>
		bool IsCompatibleMixture(Mixture mixture)
		{
			if (mixture == null)
				return true;

			if (!ContainsTonerWithValidConcentration(mixture, derivedMattingPaste, requiredB650MConcentration))
				return false;

			if (ContainsForbiddenToners(mixture, forbiddenDerivedStructuredPasteToners))
				return false;

			if (mixture.Ingredients.Contains(derivedConverter))
				return false;

			if (ContainsEffectTonersFromSourceProduct(mixture, DerivedProduct))
				return false;

			return true;
		}

		/// <summary>
		/// Primer codes pass through unchanged.
		/// </summary>
		string ConvertPrimer(string primerCode)
		{
			return primerCode;
		}

		#endregion
	}
}
