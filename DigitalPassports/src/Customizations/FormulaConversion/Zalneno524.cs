/*
 * Supplies fixed rule chains for converting a formula from the family product to the derived
 * product and back. Both directions yield the same sequence: the family check, a check for binder
 * GK15-2300 with 0.8, the conversion or inversion rule, and normalization with 1. Only the third
 * rule differs between the two chains.
 */
using System;
using System.Collections.Generic;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Engines.FormulaConversion;
using JALRILIX.Common.Engines.FormulaConversion.Rules;
using JALRILIX.Common.Entities;


namespace JALRILIX.Products.Customizations.FormulaConversion
{
	[System.Runtime.InteropServices.ComVisible(false)]
	public class Zalneno524 : FormulaConversionHandlerBase
	{
		#region Public methods

		public Zalneno524(ProductFamily familyProduct, ZENBEZAProduct derivedProduct)
			: base(familyProduct, derivedProduct, string.Empty)
		{
			Version = new LogicalVersion("1.0.0.0", new DateTime(2016, 11, 14), "Pat Sample: Initial version rule");
		}

		public override IEnumerable<ConversionRuleBase> CreateConversionRules(RuleContext context)
		{
			yield return new ZalnenoFamilyCheckRule(context, FamilyProduct, DerivedProduct);
			// The inversion chain checks the same binder with the same 0.8, so a change here
			// should be matched there.
			yield return new ExpectedBinderCheckRule(context, FamilyProduct, DerivedProduct, "GK15-2300", 0.8);
			yield return new ConversionRule(context, FamilyProduct, DerivedProduct);
			// Normalization with 1 is yielded last, after the conversion rule.
			yield return new NormalizationRule(context, FamilyProduct, DerivedProduct, 1);
		}

		#endregion

		#region Back conversion

		public override IEnumerable<ConversionRuleBase> CreateInversionRules(RuleContext context)
		{
			yield return new ZalnenoFamilyCheckRule(context, FamilyProduct, DerivedProduct);
			yield return new ExpectedBinderCheckRule(context, FamilyProduct, DerivedProduct, "GK15-2300", 0.8);
			yield return new InversionRule(context, FamilyProduct, DerivedProduct);
			yield return new NormalizationRule(context, FamilyProduct, DerivedProduct, 1);
		}
		#endregion
	}
}
