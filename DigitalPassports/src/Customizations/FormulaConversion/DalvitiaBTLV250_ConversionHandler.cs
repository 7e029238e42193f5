using System;
using System.Collections.Generic;
using System.Linq;
using SELROTEC.DDC.Fractal;
using JALRILIX.Common;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Engines.FormulaConversion;
using JALRILIX.Common.Engines.FormulaConversion.Rules;
using System.Runtime.InteropServices;
using SELROTEC.DDC.Fractal.Interfaces;


namespace JALRILIX.Products.Customizations.FormulaConversion
{
        /// <summary>
        /// Handler that converts an Dalvitia BTLV 250 formula; conversion is refused unless the
        /// formula passes ConversionAllowedCheck first.
        /// </summary>
        [ComVisible(false)]

        public class DalvitiaBTLV250_ConversionHandler : FormulaConversionHandlerBase
        {
            #region Constructors
            public DalvitiaBTLV250_ConversionHandler(ProductFamily familyProduct, ZENBEZAProduct derivedProduct) : base(familyProduct, derivedProduct, "") 
            {
                //This is the general rule to use to convert the given primer formula into the desired primer formula
                Version = new LogicalVersion("1.0.0.0", new DateTime(2015, 05, 13), "Sam Example: Initial version rule");
            }


            #endregion

            #region FormulaConversionHandlerBase overrides

            /// <summary>
            ///Creates and returns the sequence of rules to perform conversion
            /// </summary>
            /// <param name="context">The rule context to use to resolve conversion</param>
            public override IEnumerable<ConversionRuleBase> CreateConversionRules(RuleContext context)
            {
                // The check runs first so that a formula without the required toners, or with a
                // disallowed ratio, throws before any toner is converted.
                yield return new DynamicRule(context, FamilyProduct, DerivedProduct, "--- Converting Dalvitia BTLV 250 to Air BTL 250 mix", ConversionAllowedCheck);

                // The empty factor array adds no extra factors to this rule.
                yield return new ConversionRule(context, FamilyProduct, DerivedProduct, "--- Applying conversion rule", new IIngredientConversionFactor[] { });

                // Normalisation comes last so it works on the converted amounts.
                yield return new NormalizationRule(context, FamilyProduct, DerivedProduct, "--- Applying normalization on ration factor basis. Normalization mass was:");
            }

            /// <summary>
            ///Creates and returns the sequence of rules to perform backwards conversion
            /// </summary>
            /// <param name="context">The rule context to use to resolve conversion</param>
            public override IEnumerable<ConversionRuleBase> CreateInversionRules(RuleContext context)
            {
                // Backward conversion skips the ratio check and converts whatever formula it is
                // given.
                yield return new InversionRule(context, FamilyProduct, DerivedProduct, "--- Applying conversion rule", new IIngredientConversionFactor[] { });

                yield return new NormalizationRule(context, FamilyProduct, DerivedProduct, "--- Applying normalization on ration factor basis. Normalization mass was:");
            }

            /// <summary>
            /// Determines whether the Specified formula can be converted
            /// </summary>
            /// <param name="mixture">The mixture representing the formula to check</param>
            /// <param name="context">The conversion context for resolving conversion</param>           
            private bool ConversionAllowedCheck(ref Mixture mixture, RuleContext context)
            {
                // A formula needs at least one of S2000 or 2KMAT; with neither, conversion stops
                // here.
                if (!mixture.Ingredients.Contains("S2000") && !mixture.Ingredients.Contains("2KMAT"))
                {
                    throw new ConversionNotPossibleException("Cannot convert this formula because it should contain toner S2000 or 2KMAT.");
                }
                else
                {
                    //Fixed ratio between 2KMAT and S2000 is allowed at 65/35 or 50/50
                    if (mixture.Ingredients.Contains("S2000"))
                    {
                        // Only the S2000 share is checked, so a formula with 2KMAT and no S2000
                        // passes without a ratio check.
                        var ratioS2000 = mixture["S2000"];
                        // Accepts S2000 within 0.011 of 0.35 or 0.50, so 0.345 and 0.509 pass but
                        // 0.40 does not. The non-short-circuit | gives the same result as || here.
                        if (!( Math.Abs(ratioS2000 - 0.35) < 0.011 | Math.Abs(ratioS2000 - 0.50) < 0.011 ))  // to verify the percentage of 2KMAT and S2000 are part of the S2000
                        { 
                            throw new ConversionNotPossibleException(String.Format("Toner S2000 should contain 35% or 50% but was: {0}", ratioS2000));
                        }
                    }
                }
                
                // Returns true only when no exception was thrown; the mixture is left unchanged.
                return true;
            
            }

            /// <summary>
            /// returns the conversion function for PrimerInformation.
            /// </summary>
            public override Func<string, string> GetPrimerConversionRule()
            {

                // Primer descriptions pass through unchanged.
                return primerDescription =>
                {
                    return primerDescription;
                };

            }

            #endregion
        }
    
}
