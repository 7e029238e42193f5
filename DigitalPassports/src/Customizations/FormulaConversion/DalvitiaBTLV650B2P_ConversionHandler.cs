/*
 * Converts a family-product mixture to this derived product by converting it, adding reducer R2PK,
 * and normalizing to 1.0. Inversion removes R2PK before inverting so the reducer is not carried
 * back. AddReducer runs after ConversionRule, so it reads densities from the derived product's
 * ingredients.
 */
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
    public class DalvitiaBTLV650B2P_ConversionHandler : FormulaConversionHandlerBase
    {
        /// <summary>
        /// Factor used only in AddReducer's reducer formula, together with ReducerDensity.
        /// </summary>
        private const double BasecoatConvFactor = 0.2857142;
        private const double ReducerDensity = 0.823;

        public DalvitiaBTLV650B2P_ConversionHandler(ProductFamily familyProduct, ZENBEZAProduct derivedProduct)
            : base(familyProduct, derivedProduct, "")
        {
            this.Version = new LogicalVersion("1.0.0.0", new System.DateTime(2015, 05, 13), "Pat Doe: Initial version rule");
        }

        public override IEnumerable<ConversionRuleBase> CreateConversionRules(RuleContext context)
        {
            yield return new ConversionRule(context, FamilyProduct, DerivedProduct); //B2Pn000->B2Px00
            yield return new DynamicRule(context, FamilyProduct, DerivedProduct, new ApplyConversionRule(AddReducer));
            yield return new NormalizationRule(context, FamilyProduct, DerivedProduct, 1.0);
        }

        //before inversion:
        public override IEnumerable<ConversionRuleBase> CreateInversionRules(RuleContext context)
        {
            yield return new RemoveTonerRule(context, FamilyProduct, DerivedProduct, "R2PK"); //Remove R2PK
            yield return new InversionRule(context, FamilyProduct, DerivedProduct);
            yield return new NormalizationRule(context, FamilyProduct, DerivedProduct, 1.0);
        }

        /// <summary>
        /// Sizes R2PK from the mixture's volume-to-mass ratio. For example, 0.5 at density 1.0 plus
        /// 0.5 at density 2.0 gives a volume of 0.75; if mixture.Sum() is 1.0, then 0.75 ×
        /// 0.2857142 × 0.823 ≈ 0.1764. The result is always true.
        /// </summary>
        private bool AddReducer(ref Mixture mixture, RuleContext context)
        {
            double mixturevolume=0;
            foreach (Toner t in mixture)
            {
                // Each toner's volume is its concentration divided by the density of the
                // same-named derived-product ingredient.
                mixturevolume += t.Concentration / DerivedProduct.GetIngredient(t.Name).Density; 
            }
            double mixturemass = mixture.Sum();
            double convfact = mixturevolume / mixturemass * BasecoatConvFactor * ReducerDensity;
        
            // R2PK is added without a presence check; the NormalizationRule that follows then
            // rescales it with the rest of the mixture.
            mixture += new Toner(DerivedProduct, "R2PK", convfact);
            return true;
        }
    }
}
