/*
 * Builds the rule sequences between the family product and this derived product, swapping one
 * toner for another around the generic mapping. Conversion removes Q065, converts, normalizes with
 * 0.75, then adds 0.25 of toner 6000 created for the derived product. Inversion undoes this: it
 * removes 6000, inverts, normalizes with 0.77, and adds 0.23 of Q065 created for the family
 * product. In each direction the normalization argument and the added amount sum to 1.
 */
using System;

namespace JALRILIX.Products.Customizations.FormulaConversion
{
    #region Using Directives

    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using JALRILIX.Common;
    using JALRILIX.Common.Entities;
    using JALRILIX.Common.Engines.FormulaConversion;
    using JALRILIX.Common.Engines.FormulaConversion.Rules;
    using SELROTEC.DDC.Fractal;
    using JALRILIX.Common.Engines;

    #endregion

    [ComVisible(false)]
    public class TallaBexcoatPRO_ConversionHandler : FormulaConversionHandlerBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TallaBexcoatPRO_ConversionHandler" /> class.
        /// </summary>
        /// <param name="familyProduct">The family product.</param>
        /// <param name="derivedProduct">The derived product.</param>
        public TallaBexcoatPRO_ConversionHandler(ProductFamily familyProduct, ZENBEZAProduct derivedProduct)
            : base(familyProduct, derivedProduct, string.Empty)
        {
            this.Version = new LogicalVersion("1.0.0.0", new DateTime(2016, 6, 3), "Initial version rule");
        }

        #region IFormulaConversionHandler implementation

        public override IEnumerable<ConversionRuleBase> CreateConversionRules(RuleContext context)
        {
            yield return new RemoveTonerRule(context, this.FamilyProduct, this.DerivedProduct, new string[]{"Q065"});
            yield return new ConversionRule(context, this.FamilyProduct, this.DerivedProduct);
            // The 0.75 here and the 0.25 of toner 6000 added next sum to 1, so change them
            // together.
            yield return new NormalizationRule(context, this.FamilyProduct, this.DerivedProduct, 0.75);
            // Comes after normalization in the sequence, so its fixed 0.25 follows the
            // NormalizationRule rather than preceding it.
            yield return new AddTonerRule(context, this.FamilyProduct, this.DerivedProduct, new Toner(this.DerivedProduct, "6000", 0.25));
        }

        public override IEnumerable<ConversionRuleBase> CreateInversionRules(RuleContext context)
        {
            // Removes the toner that conversion added, before the inverse mapping is applied to
            // the rest of the mixture.
            yield return new RemoveTonerRule(context, this.FamilyProduct, this.DerivedProduct, new string[] { "6000" });
            yield return new InversionRule(context, this.FamilyProduct, this.DerivedProduct);
            // The 0.77 here and the 0.23 of Q065 below also sum to 1, but they differ from the
            // conversion split of 0.75 and 0.25.
            yield return new NormalizationRule(context, this.FamilyProduct, this.DerivedProduct, 0.77);
            yield return new AddTonerRule(context, this.FamilyProduct, this.DerivedProduct, new Toner(this.FamilyProduct, "Q065", 0.23));
        }

        #endregion IFormulaConversionHandler implementation
    }
}
