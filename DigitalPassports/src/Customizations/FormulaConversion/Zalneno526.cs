/*
 * Converts formulas between the family and derived products through DynamicRule callbacks rather
 * than a fixed binder check. Going forward, Convert320 rejects any formula holding "GK46-2403". It
 * then extracts "GK46-2103" if present, applies the standard ConversionRule, normalizes to 0.350
 * and adds 0.65 of "GK45-2204" from the derived product. Going back, ValidateAndConvertToFamily
 * requires "GK45-2204" at 0.65, extracts it, applies InversionRule, normalizes to 0.350 and adds
 * 0.65 of "GK46-2103" from the family product. Both callbacks hand the new mixture back through
 * the ref parameter and report failure only by throwing.
 */
namespace JALRILIX.Products.Customizations.FormulaConversion 
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.InteropServices;
    using JALRILIX.Common.Engines;
    using JALRILIX.Common.Engines.FormulaConversion;
    using JALRILIX.Common.Engines.FormulaConversion.Rules;
    using JALRILIX.Common.Entities;
    using SELROTEC.DDC.Fractal;

    /// Belongs to SAL-1307
    [ComVisible(false)]
    public class Zalneno526 : FormulaConversionHandlerBase
    {
        #region Constructors and Destructors

        ///<summary>Initializes a new instance of the <see cref="Zalneno526"/> class.</summary>
        ///<param name="familyProduct">The family product.</param>
        ///<param name="derivedProduct">The derived product.</param>
        public Zalneno526(ProductFamily familyProduct, ZENBEZAProduct derivedProduct)
            : base(familyProduct, derivedProduct, string.Empty)
        {
            Version = new LogicalVersion("1.0.0.0", new DateTime(2016, 11, 14), "Robin Example: Initial version rule");
        }

        #endregion

        #region Public Methods and Operators

        ///<summary>The create conversion rules.</summary>
        ///<param name="context">The context.</param>
        ///<returns>The System.Collections.Generic.IEnumerable`1[T -&gt; JALRILIX.Common.Engines.FormulaConversion.Rules.ConversionRuleBase].</returns>
        public override IEnumerable<ConversionRuleBase> CreateConversionRules(RuleContext context)
        {
            yield return new ZalnenoFamilyCheckRule(context, this.FamilyProduct, this.DerivedProduct);
            // The method group is passed as the rule's callback; its ref Mixture parameter lets
            // the callback give a replaced mixture back to DynamicRule.
            yield return new DynamicRule(context, this.FamilyProduct, this.DerivedProduct, this.Convert320);
        }

        //Conversion based on toner GK46-2103
        private bool Convert320(ref Mixture mixture, RuleContext context)
        {
            var toner = 0.0;
            // The indexer is read only when the key is present, so an absent ingredient leaves
            // toner at 0.0 and passes the check.
            if (mixture.Ingredients.Contains("GK46-2403"))
            {
                toner = mixture["GK46-2403"];
            } 
            // Amounts up to 0.001 count as absent: for example 0.0005 passes, while 0.002 throws.
            if (toner > 0.001)
            {
                throw new ConversionNotPossibleException("Conversion with toner GK46-2403 not supported by this profile.");
            }

            // Reaching this point returns true; every failure leaves by exception instead of
            // returning false.
            this.ConvertWithGK462103Rule(ref mixture, context);
            return true;
        }

        // Conversion based on toner GK46-2103
        private void ConvertWithGK462103Rule(ref Mixture mixture, RuleContext context)
        {
            if (mixture.Ingredients.Contains("GK46-2103"))
            {
                // Extract is skipped when the toner is missing, so a formula without it still goes
                // through the conversion rule below.
                mixture = mixture.Extract("GK46-2103");
            }

            var conversionRule = new ConversionRule(context, this.FamilyProduct, this.DerivedProduct);
            conversionRule.Apply(ref mixture);

            // 0.350 here and the 0.65 added on the next line add up to 1.0; the added toner is
            // tied to DerivedProduct.
            mixture = Mixture.Normalize(mixture, 0.350);
            mixture = mixture + new Toner(this.DerivedProduct, "GK45-2204", 0.65);
            
            return;
        }

        ///<summary>The create inversion rules.</summary>
        ///<param name="context">The context.</param>
        ///<returns>The System.Collections.Generic.IEnumerable`1[T -&gt; JALRILIX.Common.Engines.FormulaConversion.Rules.ConversionRuleBase].</returns>
        public override IEnumerable<ConversionRuleBase> CreateInversionRules(RuleContext context)
        {
            // The DynamicRule is yielded before the family check here, which reverses the order
            // used in CreateConversionRules.
            yield return new DynamicRule(context, this.FamilyProduct, this.DerivedProduct, this.ValidateAndConvertToFamily);
            yield return new ZalnenoFamilyCheckRule(context, this.FamilyProduct, this.DerivedProduct);
        }

        //Back conversion based on toner GK45-2204
        private bool ValidateAndConvertToFamily(ref Mixture mixture, RuleContext context)
        {
            var toner = 0.0;
            if (mixture.Ingredients.Contains("GK45-2204"))
            {
                toner = mixture["GK45-2204"];
            } 
            // Trace: 0.65 or 0.6505 passes; 0.60 is present but 0.05 off, so NotSupportedException
            // is thrown; 0.0 or 0.0005 falls to the else branch below and throws
            // ConversionNotPossibleException.
            if (toner > 0.001 && Math.Abs(toner - 0.65) > 0.001)
            {
                throw new NotSupportedException(
                    $"Toner GK45-2204 should be present in formula with 0.65 but was {toner} in formula for back conversion from {this.DerivedProduct.Name} to {this.FamilyProduct.Name}.");
            }

            if (toner > 0.001)
            {
                this.ConvertFromConc2204Rule(ref mixture, context);
            }
            else
            {
                throw new ConversionNotPossibleException("Conversion not possible without toner GK45-2204");
            }

            return true;
        }


        // Back Conversion based on toner GK45-2204
        private void ConvertFromConc2204Rule(ref Mixture mixture, RuleContext context)
        {
            // Extract runs without a Contains guard because ValidateAndConvertToFamily calls this
            // only after finding the toner above 0.001.
            mixture = mixture.Extract("GK45-2204");

            var inversionRule = new InversionRule(context, this.FamilyProduct, this.DerivedProduct);
            inversionRule.Apply(ref mixture);

            mixture = Mixture.Normalize(mixture, 0.350);
            // The back path restores 0.65 of "GK46-2103" from FamilyProduct, the same toner that
            // the forward path extracts.
            mixture = mixture + new Toner(this.FamilyProduct, "GK46-2103", 0.65);

            return;
        }

        #endregion
    }
}
