/*
 * Converts and inverts mixtures for this product using only the shared rules. Conversion runs the
 * shared conversion rule and then normalization. Inversion runs the shared inversion rule and then
 * normalization. No custom step applies.
 */
using System;
using System.Collections.Generic;
using JALRILIX.Common.Engines.FormulaConversion;
using JALRILIX.Common.Engines.FormulaConversion.Rules;
using JALRILIX.Common.Entities;
using SELROTEC.DDC.Fractal;
using SELROTEC.DDC.Fractal.Extensions;
using JALRILIX.Common.Engines;

namespace JALRILIX.Products.Customizations.FormulaConversion
{
	[System.Runtime.InteropServices.ComVisible(false)]
	public class DynacoatWBAdvance_ConversionHandler : FormulaConversionHandlerBase
	{
		public DynacoatWBAdvance_ConversionHandler(ProductFamily familyProduct, ZENBEZAProduct derivedProduct)
			: base(familyProduct, derivedProduct, "")
		{
			Version = new LogicalVersion("1.0.0.0", new DateTime(2020, 3, 13), "Initial version rule");
		}

		public override IEnumerable<ConversionRuleBase> CreateConversionRules(RuleContext context)
		{
			yield return new ConversionRule(context, FamilyProduct, DerivedProduct);
			yield return new NormalizationRule(context, FamilyProduct, DerivedProduct);
		}

		public override IEnumerable<ConversionRuleBase> CreateInversionRules(RuleContext context)
		{
			yield return new InversionRule(context, FamilyProduct, DerivedProduct);
			yield return new NormalizationRule(context, FamilyProduct, DerivedProduct);
		}

		public override Func<string, string> GetPrimerConversionRule()
		{
			// Borrows the static primer mapping of another handler, so changes to that method also
			// change this product's primer conversion.
			return AutowaveMM20NAEasyGreyshadeConversionHandler.Convert;
		}
	}
}
