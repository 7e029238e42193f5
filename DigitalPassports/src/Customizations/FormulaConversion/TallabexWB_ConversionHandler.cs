/*
 * Converts a formula between the family product and the derived product and back again, using
 * binder toner W002. Conversion runs the standard rule, adds W002 at a tenth of the mixture sum,
 * and normalizes. Inversion removes W002, inverts, and normalizes. Primer names are converted by a
 * method of AutowaveMMGBPrimerConversionHandler.
 */
using System;
using System.Runtime.InteropServices;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines.FormulaConversion;
using JALRILIX.Common.Engines.FormulaConversion.Rules;
using JALRILIX.Common;
using System.Collections.Generic;
using SELROTEC.DDC.Fractal;


namespace JALRILIX.Products.Customizations.FormulaConversion
{
    [ComVisible(false)]
    public class TallabexWB_ConversionHandler : FormulaConversionHandlerBase
    {
        /// <summary>
        /// This fraction is applied to the mixture sum before the binder is added.
        /// </summary>
        private const double BinderConcentration = 0.10;  // 10%
        public TallabexWB_ConversionHandler(ProductFamily familyProduct, ZENBEZAProduct derivedProduct)
            : base(familyProduct, derivedProduct, "")
        {
            this.Version = new Common.Engines.LogicalVersion("1.0.0.0", new DateTime(2016, 6, 16), "Alex Vermeer: Initial version rule");
        }
        public override IEnumerable<ConversionRuleBase> CreateConversionRules(RuleContext context)
        {
            yield return new ConversionRule(context, this.FamilyProduct, this.DerivedProduct);
            yield return new DynamicRule(context, this.FamilyProduct, this.DerivedProduct, AddBinder);
            yield return new NormalizationRule(context, this.FamilyProduct, this.DerivedProduct);
        }
        public override IEnumerable<ConversionRuleBase> CreateInversionRules(RuleContext context)
        {
            // The toner name here must match the one AddBinder adds, or the binder would be
            // carried through inversion.
            yield return new RemoveTonerRule(context, this.FamilyProduct, this.DerivedProduct, "W002");
            yield return new InversionRule(context, this.FamilyProduct, this.DerivedProduct);
            yield return new NormalizationRule(context, this.FamilyProduct, this.DerivedProduct);
        }
        private bool AddBinder(ref Mixture mixture, RuleContext context)
        {
            // A mixture summing to 80 gains 8 of W002, giving 88 before normalization.
            var mixtureWeight = mixture.Sum() * BinderConcentration;
            mixture = mixture + new Toner(this.DerivedProduct, "W002", mixtureWeight);
            // Returns true with no condition.
            return true;
        }

        public override Func<string, string> GetPrimerConversionRule()
        {
            // The primer conversion is delegated to AutowaveMMGBPrimerConversionHandler.Convert,
            // passed as a method group.
            return AutowaveMMGBPrimerConversionHandler.Convert;
        }
    }
}
