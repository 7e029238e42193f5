/*
 * Turns formula conversion off for a family and derived product pair. Both rule lists hold a
 * single DynamicRule whose delegate, BlockConversion, sets the mixture to null and returns true.
 */
using System;
using System.Collections.Generic;
using SELROTEC.DDC.Fractal;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Engines.FormulaConversion;
using JALRILIX.Common.Engines.FormulaConversion.Rules;
using JALRILIX.Common;

namespace JALRILIX.Products.Customizations.FormulaConversion
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class ZalnenoDisabledConversionHandler : FormulaConversionHandlerBase
    {
        #region ctor

        public ZalnenoDisabledConversionHandler(ProductFamily familyProduct, ZENBEZAProduct derivedProduct)
            : base(familyProduct, derivedProduct)
        {
            Version = new LogicalVersion("1.0.0.0", new System.DateTime(2016, 11, 14),
                                         "Initial version rule");
        }

        #endregion
        /// <summary>
        /// Unlike Zalneno841TPC and Zalneno850BCT, neither list adds ZalnenoFamilyCheckRule.
        /// </summary>
        public override IEnumerable<ConversionRuleBase> CreateConversionRules(RuleContext context) {
            yield return new DynamicRule(context, FamilyProduct, DerivedProduct, BlockConversion);

        }

        public override IEnumerable<ConversionRuleBase> CreateInversionRules(RuleContext context)
        {
            yield return new DynamicRule(context, FamilyProduct, DerivedProduct, BlockConversion);
        }

        /// <summary>
        /// Assigning null through ref clears the caller's variable. Returning true means the step
        /// does not flag a failure through its result.
        /// </summary>
        private bool BlockConversion(ref Mixture mixture, RuleContext context)
        {
            mixture = null;
            return true;
        }
    }
}
