/*
 * Converts a formula between the family product and the derived product and back again.
 * CreateConversionRules yields three rules: the standard conversion, a binder step that adds toner
 * W1002, and a normalization. CreateInversionRules yields their mirror: it removes W1002, inverts,
 * and normalizes.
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
    public class DaltelorWBPlus_ConversionHandler : FormulaConversionHandlerBase
    {
        /// <summary>
        /// Binder weight is this fraction of the mixture's sum before the binder is added.
        /// </summary>
        private const double BinderConcentration = 0.10;  // 10%
        public DaltelorWBPlus_ConversionHandler(ProductFamily familyProduct, ZENBEZAProduct derivedProduct)
            : base(familyProduct, derivedProduct, "")
        {
            this.Version = new Common.Engines.LogicalVersion("1.0.0.0", new DateTime(2015, 5, 13), "Alex Vermeer: Initial version rule");
        }
        public override IEnumerable<ConversionRuleBase> CreateConversionRules(RuleContext context)
        {
            yield return new ConversionRule(context, this.FamilyProduct, this.DerivedProduct);
            yield return new DynamicRule(context, this.FamilyProduct, this.DerivedProduct, AddBinder);
            yield return new NormalizationRule(context, this.FamilyProduct, this.DerivedProduct);
        }
        public override IEnumerable<ConversionRuleBase> CreateInversionRules(RuleContext context)
        {

            // The binder that AddBinder adds is stripped first, undoing the conversion steps in
            // reverse order.
            yield return new RemoveTonerRule(context, this.FamilyProduct, this.DerivedProduct, "W1002");
            yield return new InversionRule(context, this.FamilyProduct, this.DerivedProduct);
            yield return new NormalizationRule(context, this.FamilyProduct, this.DerivedProduct);
        }
        private bool AddBinder(ref Mixture mixture, RuleContext context)
        {
            // With a mixture summing to 200, this gives 20 of W1002, so the result totals 220. The
            // binder is then about 9.1% of the new total, not 10%; the normalization rule runs
            // afterwards.
            var mixtureWeight = mixture.Sum() * BinderConcentration;
            mixture = mixture + new Toner(this.DerivedProduct, "W1002", mixtureWeight);
            // Returns true with no condition.
            return true;
        }
    }
}
