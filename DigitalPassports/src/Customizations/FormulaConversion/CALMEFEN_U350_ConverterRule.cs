using System;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines.FormulaConversion;
using JALRILIX.Common.Engines.FormulaConversion.Rules;
using SELROTEC.DDC.Fractal;
using System.Runtime.InteropServices;

namespace JALRILIX.Products.Customizations.FormulaConversion
{
    /// <summary>
    /// U350 Conversion Rule.  
    /// </summary>
    [ComVisible(false)]
    public class CALMEFEN_U350_ConverterRule : ConversionRuleBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CALMEFEN_U350_ConverterRule"/> class.
        /// </summary>
        /// <param name="ruleContext">The rule context.</param>
        /// <param name="familyProduct">The family product.</param>
        /// <param name="derivedProduct">The derived product.</param>
        public CALMEFEN_U350_ConverterRule(RuleContext ruleContext, ProductFamily familyProduct, ZENBEZAProduct derivedProduct)
            : base(ruleContext, familyProduct, derivedProduct)
        {
        }

        /// <summary>
        /// Applies the specified mixture.
        /// </summary>
        /// <param name="mixture">The mixture.</param>
        /// <returns></returns>
        public override bool Apply(ref Mixture mixture)
        {
	        // When B610 is absent this stays 0, which selects the 0.53 amount below.
	        double b610 = 0;

	        object b610_o;

	        if(this.RuleContext.TryGetContextValue("B610", out b610_o))
	        {
		        // Unboxing requires the stored value to be exactly a double; any other boxed type
		        // throws InvalidCastException.
		        b610 = (double)b610_o;
	        }
            // The base mixture is scaled to 1 - 0.12 - u350: 0.35 for 0.43, 0.45 for 0.53, keeping
            // the total at 1.
            double u350 = (b610 >= 0.5775) ? 0.43 : 0.53;
            //  We need a mixture normalized so that adding 12% U99 + amount of U350 == 1
            mixture = Mixture.Normalize(mixture,((1-0.12)-u350));
            mixture = mixture + new Toner(DerivedProduct, "U99", 0.12);
            mixture = mixture + new Toner(DerivedProduct, "U350", u350);
            return true;
        }
    }
}
