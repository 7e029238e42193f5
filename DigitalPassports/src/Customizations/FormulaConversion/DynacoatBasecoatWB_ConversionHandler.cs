/*
 * Defines the conversion and inversion rule chains for one derived product and names the primer
 * converter it uses. Conversion converts, normalizes, adds toner 7002 at 0.1, and normalizes
 * again. Inversion undoes these steps in reverse: it removes toner 7002 first, then inverts and
 * normalizes. Both chains name the same toner code, so a change to one must be made in the other
 * as well.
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
    public class DynacoatBasecoatWB_ConversionHandler : FormulaConversionHandlerBase
    {
        public DynacoatBasecoatWB_ConversionHandler(ProductFamily familyProduct, ZENBEZAProduct derivedProduct)
            : base(familyProduct, derivedProduct, "")
        {
            this.Version = new LogicalVersion("1.0.0.0", new DateTime(2015, 5, 13), "Sam Example: Initial version rule");
        }

        /// <summary>
        /// The iterator builds rules lazily in enumeration order, and a normalization follows each
        /// step that changes the mixture, both the conversion and the toner addition.
        /// </summary>
        public override IEnumerable<ConversionRuleBase> CreateConversionRules(RuleContext context)
        {
            //Standard conversion rule based on the mixture color(s).
            yield return new ConversionRule(context, this.FamilyProduct, this.DerivedProduct);

            //1.) Normalize
            yield return new NormalizationRule(context, this.FamilyProduct, this.DerivedProduct);

            //2.) Add 7000 Color Toner 0.1 pph.
            yield return new AddTonerRule(context, this.FamilyProduct, this.DerivedProduct, 
                new Toner(this.DerivedProduct, "7002", 0.1));

            //3.) Normalize 
            yield return new NormalizationRule(context, this.FamilyProduct, this.DerivedProduct);
        }

        /// <summary>
        /// The toner added last during conversion is removed first here, so inversion works on the
        /// mixture without it.
        /// </summary>
        public override IEnumerable<ConversionRuleBase> CreateInversionRules(RuleContext context)
        {
            //1.) Remove Toner
            yield return new RemoveTonerRule(context, this.FamilyProduct, this.DerivedProduct, "7002");

            //2.) Inversion
            yield return new InversionRule(context, this.FamilyProduct, this.DerivedProduct);

            //3.) Normalize
            yield return new NormalizationRule(context, this.FamilyProduct, this.DerivedProduct);
        }


        /// <summary>
        /// Returns the static Convert method as a delegate, so it captures no state from this
        /// handler.
        /// </summary>
        public override System.Func<string, string> GetPrimerConversionRule()
        {
            return AutowaveMMEGSPrimerConversionHandler.Convert;
        }
    }
}
