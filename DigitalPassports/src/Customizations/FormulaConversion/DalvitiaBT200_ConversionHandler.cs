using System.Collections.Generic;
using System.Runtime.InteropServices;
using JALRILIX.Common;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Engines.FormulaConversion;
using JALRILIX.Common.Engines.FormulaConversion.Rules;
using JALRILIX.Common.Entities;
using SELROTEC.DDC.Fractal;

namespace JALRILIX.Products.Customizations.FormulaConversion
{
    [ComVisible(false)]
    public class DalvitiaBT200_ConversionHandler : FormulaConversionHandlerBase
    {
        /// <summary>
        /// B200 share added during conversion. It is added only when B200 is missing.
        /// </summary>
        private const double BinderConcentration = 0.54;

        /// <summary>
        /// Initializes a new instance of the class <see cref="T:JALRILIX.Common.Engines.FormulaConversion.FormulaConversionHandlerBase" />.
        /// It initializes the familyProduct and derivedProdcut properties using the passed parameters.
        /// </summary>
        /// <param name="familyProduct">The family product.</param>
        /// <param name="derivedProduct">The derived product.</param>
        public DalvitiaBT200_ConversionHandler(ProductFamily familyProduct, ZENBEZAProduct derivedProduct)
            : base(familyProduct, derivedProduct, string.Empty)
        {
            this.Version = new LogicalVersion("1.0.0.0", new System.DateTime(2015, 5, 13), "Alex Doe: Initial version rule");
        }

        /// <summary>
        /// Adding an ingredient if that ingredient is missing
        /// </summary>
        /// <param name="mixture">Mixture</param>
        /// <param name="context">Context</param>
        /// <returns>handled</returns>
        private bool AddBlenderB200(ref Mixture mixture, RuleContext context)
        {
            // If B200 is already in the mixture, it is left unchanged and the rule still reports
            // the mixture as handled.
            if (!mixture.Ingredients.Contains("B200"))
            {
                // The mixture is replaced by a new combined mixture, which is why it is passed by
                // ref.
                mixture = (mixture + new Toner(DerivedProduct, "B200", BinderConcentration));
            }

            // Always returns true, so this rule never fails the conversion.
            return true;
        }

        /// <summary>
        /// Creates the conversion rules.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <returns>A list with rule instances which should be used for doing the conversion</returns>
        public override IEnumerable<ConversionRuleBase> CreateConversionRules(RuleContext context)
        {
            // The BT/LV 650 binder toners are removed first, so the conversion only works with
            // colour toners.
            yield return new RemoveTonerRule(context, this.FamilyProduct, this.DerivedProduct, new[] { "B606", "B607", "B608", "EXR" });
            yield return new ConversionRule(context, this.FamilyProduct, this.DerivedProduct);
            // The colour toners are normalized to 0.3 before B299 and B200 are added. With B299 at
            // 0.16 and B200 at 0.54, the total is 0.3 + 0.16 + 0.54 = 1.0.
            yield return new NormalizationRule(context, this.FamilyProduct, this.DerivedProduct, 0.3);
            yield return new AddTonerRule(context, this.FamilyProduct, this.DerivedProduct,
                new Toner(DerivedProduct, "B299", 0.16));
            // This runs after B299 is added and before the final normalization.
            yield return new DynamicRule(context, this.FamilyProduct, this.DerivedProduct, (ref Mixture mixture, RuleContext c) => AddBlenderB200(ref mixture, c));
            // The final normalization covers any case where B200 was not added and the sum is not
            // already the target.
            yield return new NormalizationRule(context, this.FamilyProduct, this.DerivedProduct);
        }

        /// <summary>
        /// In the inversion we are using the same rules as the conversion.
        /// </summary>
        /// <param name="context">Context</param>
        /// <returns>A list with rule instances which should be used for doing the inverion</returns>
        public override IEnumerable<ConversionRuleBase> CreateInversionRules(RuleContext context)
        {
            // Inversion reverses the conversion: the companion binders B200 and B299 are removed,
            // and the 650 binder is added back by its own rule.
            yield return new RemoveTonerRule(context, this.FamilyProduct, this.DerivedProduct, new[]{ "B200" , "B299" });
            yield return new InversionRule(context, this.FamilyProduct, this.DerivedProduct);
            yield return new DalvitiaBTLV650AddBinderRule(context, this.FamilyProduct, this.DerivedProduct);
            // Normalize after the binder is added back so the inverted formula keeps consistent
            // proportions.
            yield return new NormalizationRule(context, this.FamilyProduct, this.DerivedProduct);
        }
    }
}
