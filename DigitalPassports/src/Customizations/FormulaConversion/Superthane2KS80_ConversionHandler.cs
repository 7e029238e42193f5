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
        /// Handler that converts Superthane black 2K S between S2000 and S80, with the S2000 factor
        /// depending on the red toner share.
        /// </summary>
        [ComVisible(false)]
        public class Superthane2KS80_ConversionHandler : FormulaConversionHandlerBase
        {
            #region Constructors
            public Superthane2KS80_ConversionHandler(ProductFamily familyProduct, ZENBEZAProduct derivedProduct) : base(familyProduct, derivedProduct, "") 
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
                // Convert builds a new mixture that replaces the original, and normalisation then
                // rescales it.
                yield return new DynamicRule(context, FamilyProduct, DerivedProduct, "--- Converting Superthaneblack 2K S from S2000 to S80", Convert);

                yield return new NormalizationRule(context, FamilyProduct, DerivedProduct, "--- Applying normalization on ration factor basis. Normalization mass was:");
            }

            /// <summary>
            ///Creates and returns the sequence of rules to perform backwards conversion
            /// </summary>
            /// <param name="context">The rule context to use to resolve conversion</param>
            public override IEnumerable<ConversionRuleBase> CreateInversionRules(RuleContext context)
            {
                // Invert mirrors Convert, using the same 0.48 threshold on the S80 side.
                yield return new DynamicRule(context, FamilyProduct, DerivedProduct, "--- Converting Superthaneblack 2K S from S80 to S2000", Invert);
                
                yield return new NormalizationRule(context, FamilyProduct, DerivedProduct, "--- Applying normalization on ration factor basis. Normalization mass was:");
                
            }

            /// <summary>
            /// convert converts tons to new tons
            /// </summary>
            /// <param name="mixture">Tonermix to convert</param>
            /// <param name="context">Conversion context</param>
            private bool Convert(ref Mixture mixture, RuleContext context)
            {
                //Define conversion factor for 2KMAT+S2000 -> S80 
                //2K40 content is at least 48% of total iron oxide
                //This is based on weight %
                var maxRed = (mixture.Ingredients.Contains("2KMAT") ? mixture["2KMAT"] : 0d) + (mixture.Ingredients.Contains("S2000") ? mixture["S2000"] : 0d);
                // Fixed factor 0.6667 when 2KMAT plus S2000 is above 0.48; otherwise the product's
                // configured S2000 factor is used. Exactly 0.48 takes the configured factor.
                IIngredientConversionFactor conversionRatio;
                if (maxRed > 0.48)
                {
                    // '2K40' factor is 1.5: Weight ratio ('2K40' + 'S2000') to 'S80' = 3/4 : 3
                    conversionRatio = new IngredientConversionFactor("S2000", "S80", 0.6667, false);
                }
                else
                {
                    // First throws if the derived product has no S2000 factor, even when the
                    // mixture holds no S2000.
                    conversionRatio = DerivedProduct.ConversionFactors.First(c => c.SourceIngredient.Equals("S2000", StringComparison.OrdinalIgnoreCase));
                }
                
                //Create a collection of the new converted toners
                var newToners = new Toner[mixture.Ingredients.Count];
                // newToners keeps the same index order as the source ingredients, so Values[i]
                // matches Ingredients[i].
                for (int i = 0; i < mixture.Ingredients.Count; ++i)
                {
                    //Find the conversion factor between the current source toner and the current target toner                                        

                    var sourceToner = mixture.Ingredients[i];

                    IIngredientConversionFactor current;
                    // This comparison is case-sensitive, unlike the lookup below, so a differently
                    // cased "s2000" falls through to the configured factor.
                    if (sourceToner.Equals("S2000"))
                    {
                        current = conversionRatio;
                    }
                    else
                    {
                        // Every other toner needs a configured factor with a matching source; a
                        // missing one aborts the whole conversion.
                        current = DerivedProduct.ConversionFactors.FirstOrDefault(c => c.SourceIngredient.Equals(sourceToner, StringComparison.OrdinalIgnoreCase));                     
                    }

                    //If the conversion factor was not found, it is an error
                    if (current == null)
                        throw new ConversionFactorNotFoundException(sourceToner);

                    // Forward conversion divides by the factor. For example, 0.30 S2000 at 0.6667
                    // becomes about 0.45 S80 before normalisation.
                    newToners[i] = new Toner(DerivedProduct, current.TargetIngredient, mixture.Values[i] / current.Factor);
                }

                //Create a new mixture out of the converted toners
                mixture = new Mixture(newToners);
                return true;
            }

            /// <summary>
            /// invert converts new tons to tons
            /// </summary>
            /// <param name="mixture">Tonermix to convert</param>
            /// <param name="context">Conversion context</param>
            private bool Invert(ref Mixture mixture, RuleContext context)
            {
                //Define conversion factor for 2KMAT+S2000 -> S80 
                //2K40 content is at least 48% of total iron oxide
                //This is based on weight %
                var maxRed = (mixture.Ingredients.Contains("2KMAT") ? mixture["2KMAT"] : 0d) + (mixture.Ingredients.Contains("S80") ? mixture["S80"] : 0d);
                // The red share here sums 2KMAT and S80, the converted counterpart of S2000.
                IIngredientConversionFactor conversionRatio;
                if (maxRed > 0.48)
                {
                    // '2K40' factor is 1.5: Weight ratio ('2K40' + 'S2000') to 'S80' = 3/4 : 3
                    conversionRatio = new IngredientConversionFactor("S2000", "S80", 0.6667, false);
                }
                else
                {
                    // The factor is looked up by target S80, because the mixture now holds derived
                    // toners.
                    conversionRatio = DerivedProduct.ConversionFactors.First(c => c.TargetIngredient.Equals("S80", StringComparison.OrdinalIgnoreCase));
                }
                
                //Create a collection of the new converted toners
                var newToners = new Toner[mixture.Ingredients.Count];
                for (int i = 0; i < mixture.Ingredients.Count; ++i)
                {
                    //Find the conversion factor between the current source toner and the current target toner                                        

                    var sourceToner = mixture.Ingredients[i];

                    IIngredientConversionFactor current;
                    // Case-sensitive match for S80; the lookup below ignores case.
                    if (sourceToner.Equals("S80"))
                    {
                        current = conversionRatio;
                    }
                    else
                    {
                        // Non-S80 toners are derived toners, so they are looked up by target name.
                        current = DerivedProduct.ConversionFactors.FirstOrDefault(c => c.TargetIngredient.Equals(sourceToner, StringComparison.OrdinalIgnoreCase));                     
                    }

                    //If the conversion factor was not found, it is an error
                    if (current == null)
                        throw new ConversionFactorNotFoundException(sourceToner);

                    // Inversion multiplies by the factor and restores the source ingredient,
                    // undoing the division in Convert when the same factor is chosen. For example,
                    // 0.45 S80 times 0.6667 gives about 0.30 S2000.
                    newToners[i] = new Toner(FamilyProduct, current.SourceIngredient, mixture.Values[i] * current.Factor);
                }

                //Create a new mixture out of the converted toners
                mixture = new Mixture(newToners);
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
