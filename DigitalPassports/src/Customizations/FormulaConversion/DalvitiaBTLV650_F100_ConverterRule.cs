using System;
using System.Collections.Generic;
using SELROTEC.DDC.Fractal;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines.FormulaConversion.Rules;
using JALRILIX.Common.Engines.FormulaConversion;
namespace JALRILIX.Products.Customizations.FormulaConversion
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class DalvitiaBTLV650_F100_ConverterRule : ConversionRuleBase
    {
        public DalvitiaBTLV650_F100_ConverterRule(RuleContext ruleContext, ProductFamily familyProduct, ZENBEZAProduct derivedProduct)
            : base(ruleContext, familyProduct, derivedProduct)
        {
        }

        /// <summary>
        /// The mixture is passed by ref so the rebuilt one replaces the caller's.
        /// </summary>
        public override bool Apply(ref Mixture mixture)
        {
            // Must match the key under which the earlier removal step stored its dictionary.
            const string RemoveTonerRuleKey = "RemoveTonerRule";
            const string FractalF100TonerName = "F100";
            // Get the original formula totals required for this transform.
            object objRemovedTonerValues;
            // A missing entry or one of another type still returns true, leaving the mixture
            // unchanged.
            if (!RuleContext.TryGetContextValue(RemoveTonerRuleKey, out objRemovedTonerValues)
                || !(objRemovedTonerValues is Dictionary<string, double>))
            {
                // If the former Solar values are not present, then our characteristics are not mapped as we desire.
                // Nothing to do here...
                return true;
            }
            Dictionary<string, double> removedTonerValues = (Dictionary<string, double>)objRemovedTonerValues;

            double kF100WeightGramsRemoved;
            // The rest of the mixture is normalized to 1.0 minus this value before the toner is
            // added back at it, e.g. 0.15 leaves 0.85 for the rest, then F100 adds 0.15.
            if (!removedTonerValues.TryGetValue(FractalF100TonerName, out kF100WeightGramsRemoved))
            {
                // Even this formula does not use F100.
                // No changed required...
                return true;
            }

            // Modify the proposed mixture to add our toner for this formula...

            // First, make room for the F100 toner by shrinking the rest of the formula proportionally.
            mixture = Mixture.Normalize(mixture, 1.0 - kF100WeightGramsRemoved);

            // Now, add the F100 toner.
            mixture += new Toner(DerivedProduct, FractalF100TonerName, kF100WeightGramsRemoved);

            return true;
        }
    }
}
