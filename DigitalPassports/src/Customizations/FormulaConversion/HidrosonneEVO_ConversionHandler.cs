/*
 * Defines the conversion and inversion rule chains for one derived product and names the primer
 * converter it uses. Conversion converts, normalizes, adds toner HI102C at 0.1, and normalizes
 * again. Inversion undoes these steps in reverse order: it removes HI102C first, then inverts and
 * normalizes. The toner code is written out in both chains, so a change to one must be made in the
 * other as well.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

using SELROTEC.DDC.Fractal;
using SELROTEC.DDC.Fractal.Extensions;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Engines.FormulaConversion;
using JALRILIX.Common.Engines.FormulaConversion.Rules;


namespace JALRILIX.Products.Customizations.FormulaConversion
{
    [ComVisible(false)]
    public class HidrosonneEVO_ConversionHandler : FormulaConversionHandlerBase
    {
        public HidrosonneEVO_ConversionHandler(ProductFamily familyProduct, ZENBEZAProduct derivedProduct)
            : base(familyProduct, derivedProduct, "")
        {
            this.Version = new LogicalVersion("1.0.0.0", new DateTime(2015, 5, 13), "Sam Example: Initial version rule");
        }

        /// <summary>
        /// The rules are produced lazily in this order, and a normalization follows the conversion
        /// and follows the toner addition.
        /// </summary>
        public override IEnumerable<ConversionRuleBase> CreateConversionRules(RuleContext context)
        {
            //Standard conversion rule based on the mixture color(s).
            yield return new ConversionRule(context, this.FamilyProduct, this.DerivedProduct);

            //1.) Normalize
            yield return new NormalizationRule(context, this.FamilyProduct, this.DerivedProduct);

            //2.) Add color Toner 0.1 pph.
            yield return new AddTonerRule(context, this.FamilyProduct, this.DerivedProduct, 
                new Toner(this.DerivedProduct, "HI102C", 0.1));

            //3.) Normalize 
            yield return new NormalizationRule(context, this.FamilyProduct, this.DerivedProduct);
        }

        /// <summary>
        /// HI102C is removed before inversion because it was the last addition made during
        /// conversion.
        /// </summary>
        public override IEnumerable<ConversionRuleBase> CreateInversionRules(RuleContext context)
        {
            //1.) Remove Toner
            yield return new RemoveTonerRule(context, this.FamilyProduct, this.DerivedProduct, "HI102C");

            //2.) Inversion
            yield return new InversionRule(context, this.FamilyProduct, this.DerivedProduct);

            //3.) Normalize
            yield return new NormalizationRule(context, this.FamilyProduct, this.DerivedProduct);
        }


        /// <summary>
        /// Returns the static Convert method as a delegate, so no state from this handler is
        /// captured.
        /// </summary>
        public override System.Func<string, string> GetPrimerConversionRule()
        {
            return AutowaveMMHellaPrimerConversionHandler.Convert;
        }


    }
}
