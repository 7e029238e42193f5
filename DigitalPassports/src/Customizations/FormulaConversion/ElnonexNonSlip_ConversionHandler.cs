/*
 * Converts a mixture of the family product into the derived non-slip product and back. The
 * conversion is a single DynamicRule around ConvertToDerived, which runs the standard
 * ConversionRule, normalizes the mixture to the share left after four fixed toners, then adds
 * those toners with weights chosen by the binder level. Inversion removes the same four toners,
 * inverts to the base product and normalizes back to 1. Primer names pass through unchanged.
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
using SELROTEC.DDC.Fractal.Interfaces;

namespace JALRILIX.Products.Customizations.FormulaConversion
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class ElnonexNonSlip_ConversionHandler : FormulaConversionHandlerBase
    {
        public ElnonexNonSlip_ConversionHandler(ProductFamily familyProduct, ZENBEZAProduct derivedProduct)
            : base(familyProduct, derivedProduct, "")
        {
            Version = new LogicalVersion("1.0.0.0", new DateTime(2019, 11, 29), "Initial version rule");
        }

        public override IEnumerable<JALRILIX.Common.Engines.FormulaConversion.Rules.ConversionRuleBase> CreateConversionRules(RuleContext context)
        {
            yield return new DynamicRule(context, FamilyProduct, DerivedProduct, ConvertToDerived);			
        }

		private bool ConvertToDerived(ref Mixture mixture, RuleContext context)
		{
			var CPBlack6V695 = "6V695";
			// The default toner weights sum to 0.4 (0.2101 + 0.1008 + 0.0833 + 0.0058), so the
			// converted base is scaled to 0.6.
			var weightCPBlackDefault = 0.2101;
			
			var CPBlue4W075 = "4W075";
			var weightCPBlueDefault = 0.1008;

			var CPWhite7E003 = "7E003";
			var weightCPWhiteDefault = 0.0833;

			var Red8T214 = "8T214";
			var weightRedDefault = 0.0058;

			var binder = "069101";
            double binderVal = 0;
            
			// When the binder is absent, binderVal stays 0 and the default weights apply.
			if (mixture.Ingredients.Contains(binder))
                binderVal = mixture[binder];


            // The high-binder weights also sum to 0.4 (0.277 + 0.08 + 0.035 + 0.008), so only the
            // split between toners changes, not the base share.
            if (binderVal >= 0.95)
            {
                weightCPBlackDefault = 0.277;
                weightCPBlueDefault = 0.08;
                weightCPWhiteDefault = 0.035;
                weightRedDefault = 0.008;
            }

            // Conversion and normalization come before the toner additions, so the added weights
            // are not rescaled.
            new ConversionRule(context, FamilyProduct, DerivedProduct).Apply(ref mixture);
			mixture = Mixture.Normalize(mixture, 1 - (weightCPBlackDefault + weightCPBlueDefault + weightCPWhiteDefault + weightRedDefault));
			mixture = mixture + new Toner(DerivedProduct, CPBlack6V695, weightCPBlackDefault);
			mixture = mixture + new Toner(DerivedProduct, CPBlue4W075, weightCPBlueDefault);
			mixture = mixture + new Toner(DerivedProduct, CPWhite7E003, weightCPWhiteDefault);
			mixture = mixture + new Toner(DerivedProduct, Red8T214, weightRedDefault);

			return true;
		}

		public override IEnumerable<ConversionRuleBase> CreateInversionRules(RuleContext context)
        {
			// These toner codes must match the four added in ConvertToDerived. Removal comes
			// first, undoing the conversion steps in reverse order.
			yield return new RemoveTonerRule(context, FamilyProduct, DerivedProduct, "6V695", "4W075", "7E003", "8T214");
			yield return new InversionRule(context, FamilyProduct, DerivedProduct); // Return to base state
			yield return new NormalizationRule(context, FamilyProduct, DerivedProduct, 1d); // normalize                         
        }

        public override Func<string, string> GetPrimerConversionRule()
        {
            return ConvertPrimer;
        }

        private string ConvertPrimer(string primer)
        {
            return primer;
        }
    }
}
