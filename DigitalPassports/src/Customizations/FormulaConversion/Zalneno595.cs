/*
 * Converts formulas between the family and derived products through DynamicRule callbacks, like
 * the handler above but with different toners and amounts. Going forward, Convert rejects formulas
 * holding "GK46-2403" or "GJ50-0002" above 0.001. It then extracts "GK46-2103" if present, applies
 * ConversionRule, normalizes to 0.150 and adds 0.85 of "GK45-2201". Going back,
 * ValidateAndConvertToFamily requires "GK45-2201" at 0.85 within 0.001, extracts it, applies
 * InversionRule, then normalizes to 0.350 and adds 0.65 of "GK46-2103". Failures are reported only
 * as exceptions; otherwise the callbacks return true.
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

    /// Belongs to SAL-1442
    [ComVisible(false)]
    public class Zalneno595 : FormulaConversionHandlerBase
    {
        #region Constructors and Destructors

        ///<summary>Initializes a new instance of the <see cref="Zalneno595"/> class.</summary>
        ///<param name="familyProduct">The family product.</param>
        ///<param name="derivedProduct">The derived product.</param>
        public Zalneno595(ProductFamily familyProduct, ZENBEZAProduct derivedProduct)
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
            yield return new ZalnenoFamilyCheckRule(context, this.FamilyProduct, this.DerivedProduct);
            // The family check is yielded first here, while CreateInversionRules yields its
            // DynamicRule before the check.
            yield return new DynamicRule(context, this.FamilyProduct, this.DerivedProduct, this.Convert);
        }

        //Conversion based on toner GK46-2103
        private bool Convert(ref Mixture mixture, RuleContext context)
        {
            var toner46 = 0.0;

            // Each excluded toner is read only if present, so a missing ingredient counts as 0.0
            // and passes.
            if (mixture.Ingredients.Contains("GK46-2403"))
            {
                toner46 = mixture["GK46-2403"];
            } 
            if (toner46 > 0.001)
            {
                throw new ConversionNotPossibleException("Conversion with toner GK46-2403 is not supported by this profile.");
            }

            var toner50 = 0.0;

            if (mixture.Ingredients.Contains("GJ50-0002"))
            {
                toner50 = mixture["GJ50-0002"];
            } 
            // This uses the same 0.001 cutoff as above: 0.0008 of this toner is ignored, while
            // 0.01 aborts the conversion.
            if (toner50 > 0.001)
            {
                throw new ConversionNotPossibleException("Conversion with toner GJ50-002 is not supported by this profile.");
            }


            // The mixture is only changed after both exclusions pass, so on either throw the
            // caller's mixture is left as it was.
            this.ConvertWithGK462103Rule(ref mixture, context);
            return true;
        }

        // Conversion based on toner GK46-2103
        private void ConvertWithGK462103Rule(ref Mixture mixture, RuleContext context)
        {
            if (mixture.Ingredients.Contains("GK46-2103"))
            {
                mixture = mixture.Extract("GK46-2103");
            }

            var conversionRule = new ConversionRule(context, this.FamilyProduct, this.DerivedProduct);
            conversionRule.Apply(ref mixture);

            // 0.150 plus the 0.85 of "GK45-2201" added next gives 1.0; this split differs from the
            // 0.350 and 0.65 used on the back path.
            mixture = Mixture.Normalize(mixture, 0.150);
            mixture = mixture + new Toner(this.DerivedProduct, "GK45-2201", 0.85);
            
            return;
        }

        ///<summary>The create inversion rules.</summary>
        ///<param name="context">The context.</param>
        ///<returns>The System.Collections.Generic.IEnumerable`1[T -&gt; JALRILIX.Common.Engines.FormulaConversion.Rules.ConversionRuleBase].</returns>
        public override IEnumerable<ConversionRuleBase> CreateInversionRules(RuleContext context)
        {
            yield return new DynamicRule(context, this.FamilyProduct, this.DerivedProduct, this.ValidateAndConvertToFamily);
            yield return new ZalnenoFamilyCheckRule(context, this.FamilyProduct, this.DerivedProduct);
        }

        //Back conversion based on toner GK45-2201
        private bool ValidateAndConvertToFamily(ref Mixture mixture, RuleContext context)
        {
            var toner = 0.0;
            if (mixture.Ingredients.Contains("GK45-2201"))
            {
                toner = mixture["GK45-2201"];
            } 
            // Trace: 0.85 or 0.8508 passes; 0.65 is present but 0.2 off, so NotSupportedException
            // is thrown; anything at or below 0.001 goes to the else branch and throws
            // ConversionNotPossibleException.
            if (toner > 0.001 && Math.Abs(toner - 0.85) > 0.001)
            {
                throw new NotSupportedException(
                    $"Toner GK45-2201 should be present in formula with 0.85 but was {toner} in formula for back conversion from {this.DerivedProduct.Name} to {this.FamilyProduct.Name}.");
            }

            if (toner > 0.001)
            {
                // The helper removes "GK45-2201", the toner just validated, before inverting.
                this.ConvertFromConc2204Rule(ref mixture, context);
            }
            else
            {
                throw new ConversionNotPossibleException("Conversion not possible without toner GK45-2201");
            }

            return true;
        }


        // Back Conversion based on toner GK45-2201
        private void ConvertFromConc2204Rule(ref Mixture mixture, RuleContext context)
        {
            // No Contains guard is needed here, since the caller has already found this toner
            // above 0.001.
            mixture = mixture.Extract("GK45-2201");

            var inversionRule = new InversionRule(context, this.FamilyProduct, this.DerivedProduct);
            inversionRule.Apply(ref mixture);

                // The back path uses 0.350 and 0.65 of "GK46-2103" from FamilyProduct, which also
                // add up to 1.0.
                mixture = Mixture.Normalize(mixture, 0.350);
                mixture = mixture + new Toner(this.FamilyProduct, "GK46-2103", 0.65);

                return;
        }

        #endregion    
    }
}
