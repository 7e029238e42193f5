/*
 * Builds the ordered rule lists that a formula conversion engine uses to move a formula between
 * the family product and the derived product, in both directions. Both lists share one frame: a
 * family check, a check for "GK45-2103" at 0.65, the rule for that direction, and a normalization
 * rule given 1.
 */
namespace JALRILIX.Products.Customizations.FormulaConversion 
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using JALRILIX.Common.Engines;
    using JALRILIX.Common.Engines.FormulaConversion;
    using JALRILIX.Common.Engines.FormulaConversion.Rules;
    using JALRILIX.Common.Entities;
    using SELROTEC.DDC.Fractal;

    /// Belongs to SAL-1307
    [ComVisible(false)]
    public class Zalneno525 : FormulaConversionHandlerBase
    {
        #region Constructors and Destructors

        ///<summary>Initializes a new instance of the <see cref="Zalneno525"/> class.</summary>
        ///<param name="familyProduct">The family product.</param>
        ///<param name="derivedProduct">The derived product.</param>
        public Zalneno525(ProductFamily familyProduct, ZENBEZAProduct derivedProduct)
            : base(familyProduct, derivedProduct, string.Empty)
        {
            Version = new LogicalVersion("1.0.0.0", new DateTime(2016, 11, 14), "Robin Example: Initial version rule");
        }

        #endregion

        #region Public Methods and Operators

        ///<summary>The create conversion rules.</summary>
        ///<param name="context">The context</param>
        ///<returns>The System.Collections.Generic.IEnumerable`1[T -&gt; JALRILIX.Common.Engines.FormulaConversion.Rules.ConversionRuleBase].</returns>
        public override IEnumerable<ConversionRuleBase> CreateConversionRules(RuleContext context)
        {
            
                    // Because the method is an iterator, each rule is only constructed when the
                    // caller enumerates up to it, and the rules come out in this order.
                    yield return new ZalnenoFamilyCheckRule(context, this.FamilyProduct, this.DerivedProduct);
                    // The same code and amount, 0.65, appear in CreateInversionRules, so a change
                    // here must be mirrored there to keep the two directions matching.
                    yield return new ExpectedBinderCheckRule(context, this.FamilyProduct, this.DerivedProduct, "GK45-2103", 0.65);
                    yield return new ConversionRule(context, this.FamilyProduct, this.DerivedProduct);
                    yield return new NormalizationRule(context, this.FamilyProduct, this.DerivedProduct, 1);
        }

        ///<summary>The create inversion rules.</summary>
        ///<param name="context">The context.</param>
        ///<returns>The System.Collections.Generic.IEnumerable`1[T -&gt; JALRILIX.Common.Engines.FormulaConversion.Rules.ConversionRuleBase].</returns>
        public override IEnumerable<ConversionRuleBase> CreateInversionRules(RuleContext context)
        {
            
                    yield return new ZalnenoFamilyCheckRule(context, this.FamilyProduct, this.DerivedProduct);
                    yield return new ExpectedBinderCheckRule(context, this.FamilyProduct, this.DerivedProduct, "GK45-2103", 0.65);
                    // Only this line differs from the conversion list: InversionRule takes the
                    // place of ConversionRule, so the checks and the normalization surround it the
                    // same way in both directions.
                    yield return new InversionRule(context, this.FamilyProduct, this.DerivedProduct);
                    yield return new NormalizationRule(context, this.FamilyProduct, this.DerivedProduct, 1);
        }

        #endregion    
    }
}
