/*
 * Converts mixtures between a product family and a derived product by trading the ingredient
 * GK46-2103 for the toner GK46-1201 around the generic ratio rules. CreateConversionRules and
 * CreateInversionRules return rule sequences that pair ZalnenoFamilyCheckRule with a DynamicRule,
 * in mirrored order. Going forward the DynamicRule delegate is ConvertMixture; going back it is
 * ValidateAndConvertToFamily, which calls ConvertFrom1201Rule. Each step reassigns the Mixture
 * through its ref parameter.
 */
using System;
using System.Collections.Generic;
using SELROTEC.DDC.Fractal;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Engines.FormulaConversion;
using JALRILIX.Common.Engines.FormulaConversion.Rules;
using JALRILIX.Common;
using SELROTEC.DDC.Fractal.Interfaces;

namespace JALRILIX.Products.Customizations.FormulaConversion
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class Zalneno841TPC : FormulaConversionHandlerBase
    {
        #region ctor

        public Zalneno841TPC(ProductFamily familyProduct, ZENBEZAProduct derivedProduct)
            : base(familyProduct, derivedProduct)
        {
            Version = new LogicalVersion("1.0.0.0", new DateTime(2020, 04, 07),
                                         "Initial version rule");
        }

        #endregion

        /// <summary>
        /// The iterator yields rules lazily in iteration order. The family check comes before the
        /// conversion here and after the inversion in CreateInversionRules.
        /// </summary>
        public override IEnumerable<ConversionRuleBase> CreateConversionRules(RuleContext context)
        {
            yield return new ZalnenoFamilyCheckRule(context, FamilyProduct, DerivedProduct);
            yield return new DynamicRule(context, FamilyProduct, DerivedProduct, ConvertMixture);
        }


        /// <summary>
        /// A mixture without GK46-2103 passes through unchanged. The result is true in every case,
        /// so this step never reports failure through its return value.
        /// </summary>
        public bool ConvertMixture(ref Mixture mixture, RuleContext context)
        {
            // The 0.2 given to Normalize plus the 0.8 of re-added GK46-1201 sums to 1.0.
            if (mixture.Ingredients.Contains("GK46-2103"))
            {
                //Extract G46-21
                mixture = mixture.Extract("GK46-2103");

                //Apply ratio
                new ConversionRule(context, FamilyProduct, DerivedProduct).Apply(ref mixture);

                //Normalize to 20
                mixture = Mixture.Normalize(mixture, 0.2);

                //re-add toner
                mixture = mixture + new Toner(DerivedProduct, "GK46-1201", 0.8);
            }
            return true;
        }

        public override IEnumerable<ConversionRuleBase> CreateInversionRules(RuleContext context)
        {
            yield return new DynamicRule(context, FamilyProduct, DerivedProduct, ValidateAndConvertToFamily);
            yield return new ZalnenoFamilyCheckRule(context, FamilyProduct, DerivedProduct);
        }

        private bool ValidateAndConvertToFamily(ref Mixture mixture, RuleContext context)
        {
            double concentrationIn1201 = 0;

            if (mixture.Ingredients.Contains("GK46-1201"))
            {
                concentrationIn1201 = mixture["GK46-1201"];
            }

            // Both checks use a 0.001 tolerance: 0.8005 passes and 0.5 throws, while 0 or 0.0005
            // count as absent and leave the mixture unchanged.
            if (concentrationIn1201 > 0.001
                && Math.Abs(concentrationIn1201 - 0.8) > 0.001)
            {
                throw new NotSupportedException(string.Format("Toner GK46-1201 should be present in formula with 0.80 but was {0} in formula for back conversion from {1} to {2}.",
                    concentrationIn1201, DerivedProduct.Name, FamilyProduct.Name));
            }

            if (concentrationIn1201 > 0.001)
            {
                ConvertFrom1201Rule(ref mixture, context);
            }

            return true;
        }

        /// <summary>
        /// Does not test the GK46-1201 amount itself; ValidateAndConvertToFamily does that before
        /// calling it. The 0.35 normalization plus 0.65 of GK46-2103 sums to 1.0.
        /// </summary>
        public void ConvertFrom1201Rule(ref Mixture mixture, RuleContext context)
        {
            //Extract
            mixture = mixture.Extract("GK46-1201");
            new InversionRule(context, FamilyProduct, DerivedProduct).Apply(ref mixture);

            //renormalize
            mixture = Mixture.Normalize(mixture, 0.35);

            //Add tonerbase
            mixture = mixture + new Toner(FamilyProduct, "GK46-2103", 0.65);
        }
    }
}
