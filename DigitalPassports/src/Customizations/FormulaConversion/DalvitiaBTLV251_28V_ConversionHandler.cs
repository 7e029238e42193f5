using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using JALRILIX.Common;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Engines.FormulaConversion;
using JALRILIX.Common.Engines.FormulaConversion.Rules;
using SELROTEC.DDC.Fractal;

namespace JALRILIX.Products.Customizations.FormulaConversion
{
    /// <summary>
    /// Implements the formula conversion of Dalvitia BTLV-251 to Reflex BTLV 28V repair coatings.
    /// </summary>
    [ComVisible(false)]
    public class DalvitiaBTLV251_28V_ConversionHandler : FormulaConversionHandlerBase
    {
        #region constants
            /// <summary>
            /// The binder amount is 0.56 so that 0.33 of colour, 0.11 of B299 and 0.56 of B202 add
            /// up to 1.00.
            /// </summary>
            private const double BinderConcentration = 0.56;
        #endregion


        #region Constructor

            /// <summary>
            /// Initializes a new instance of the class
            /// </summary>
            /// <param name="familyProduct">Colorant system</param>
            /// <param name="derivedProduct">Repair coating system</param>
            public DalvitiaBTLV251_28V_ConversionHandler(ProductFamily familyProduct, ZENBEZAProduct derivedProduct)
                : base(familyProduct, derivedProduct, "")
            {
                //This is the build version of the rule
                Version = new LogicalVersion("1.0.0.0", new DateTime(2015,05,13), "Pat Doe: Initial version rule");
            }
        #endregion

        #region Rules

            /// <summary>
            /// Creates a list of Rules that defines the formula conversion of the Full Chroma color formula to the repair formula.
            /// </summary>
            /// <param name="context">The context.</param>
            /// <returns>An enumeration of all conversion rules</returns>
            public override IEnumerable<ConversionRuleBase> CreateConversionRules(RuleContext context)
            {
                // Toners that have no repair counterpart are removed before ConversionRule maps
                // the remaining ones.
                yield return new RemoveTonerRule(context, FamilyProduct, DerivedProduct, "B606", "B607","B608","EXR");
                yield return new ConversionRule(context, FamilyProduct, DerivedProduct);
                //Figured out from the simpel logistic mixing model
                //which shows that only for a 33% blend the 28V binder and 20V binder
                //are equivalent. which causes for equal B202 and B299 concentrations.
                yield return new NormalizationRule(context, FamilyProduct, DerivedProduct, 0.33);
                // B299 is added after the colour part has been scaled to 0.33, so its share stays
                // fixed at 0.11.
                yield return new AddTonerRule(context, FamilyProduct,DerivedProduct, new Toner(DerivedProduct, "B299", 0.11));
                // If B202 already exists, its amount is kept, and the total may then differ from
                // 1.0 until the final normalization.
                yield return new DynamicRule(context, FamilyProduct, DerivedProduct, this.AddBlenderB202);
                // The final normalization rescales the whole mixture to 1.0 in case the B202 step
                // left a different total.
                yield return new NormalizationRule(context, FamilyProduct, DerivedProduct, 1.0);
            }

            /// <summary>
            /// Creates a list of Rules that defines the formula conversion of the repair color formula 
            /// to the Full Chroma color formula.
            /// </summary>
            public override IEnumerable<ConversionRuleBase> CreateInversionRules(RuleContext context)
            {
                // The repair binders are removed so that InversionRule maps only colour toners;
                // the family binder is then added by the next rule.
                yield return new RemoveTonerRule(context,FamilyProduct,DerivedProduct, "B202", "B299");
                yield return new InversionRule(context, FamilyProduct, DerivedProduct);
                yield return new DalvitiaBTLV650AddBinderRule(context, FamilyProduct, DerivedProduct);
                yield return new NormalizationRule(context, FamilyProduct, DerivedProduct, 1.0);

            }
        #endregion
        
        /// <summary>
        /// Adds the blender b202 excluded medium when it is not present in the mixture.
        /// </summary>
        /// <param name="mixture">Mixture to add the BindersHS (B202)</param>
        /// <param name="context">Context to use in the operation</param>
        /// <returns>True if it succeeds, false otherwise</returns>
        private Boolean AddBlenderB202(ref Mixture mixture, RuleContext context)
        {
            // B202 is added only when it is missing, so an existing amount is never doubled.
            if (!mixture.Ingredients.Contains("B202"))
                mixture += new Toner(DerivedProduct, "B202", BinderConcentration);
            return true;            
        }

    }
}
