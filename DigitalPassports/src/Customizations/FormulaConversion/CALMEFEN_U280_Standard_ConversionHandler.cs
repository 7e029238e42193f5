/*
 * Converts a formula from the family product to the derived product, and back, through ordered
 * rule lists that share one RuleContext. Conversion rejects mixes of high and low concentrated
 * toners, stores the B610 concentration in the context and removes F100 and several B-series
 * toners. ConvertMixture then chooses shares for the added toners, runs the base conversion,
 * scales the result to the remaining total and appends U99, U280 and sometimes E00. It relies on
 * context values set by the earlier rules.
 */
using System.Linq;
using JALRILIX.Common;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Engines.FormulaConversion;
using SELROTEC.DDC.Fractal;
using JALRILIX.Common.Engines.FormulaConversion.Rules;
using System.Collections.Generic;
using System;
using System.Runtime.InteropServices;

namespace JALRILIX.Products.Customizations.FormulaConversion
{
    [ComVisible(false)]
    public class CALMEFEN_U280_Standard_ConversionHandler : FormulaConversionHandlerBase
    {
        /// <summary>
        /// Lower bound for the summed dry toner concentration; a total at or below it makes
        /// ConvertMixture throw, as does one above 0.24.
        /// </summary>
        private const double Delta = 0.00001;

        public CALMEFEN_U280_Standard_ConversionHandler(ProductFamily familyProduct, ZENBEZAProduct derivedProduct)
            : base(familyProduct, derivedProduct, "Standard")
        {
            //Going with ReleaseDate of DDC
            Version = new LogicalVersion("2.1.0.0", new DateTime(2019, 02, 27), "Updated conversion handler to convert all formulea.");
        }

        #region IFormulaConversionHandler Members

        public override IEnumerable<ConversionRuleBase> CreateConversionRules(RuleContext context)
        {
            //Fail fast
            yield return new DynamicRule(context, FamilyProduct, DerivedProduct, BlockHighandLowConcentratedFamilyMixture);
            // Must precede ConvertMixture, which reads the stored B610 value to choose the U280
            // share.
            yield return new StoreB610ConcentrationInContextRule(context, FamilyProduct, DerivedProduct);
            //Remove F100; B606; B607; B608; EXR
            yield return new RemoveTonerRule(context, FamilyProduct, DerivedProduct, "F100", "B606", "B607", "B608", "EXR");

            // Placed after the removal rule; ConvertMixture looks in the context entry keyed
            // "RemoveTonerRule" for F100.
            yield return new DynamicRule(context, FamilyProduct, DerivedProduct, ConvertMixture);
            //Always convert F100
            yield return new DalvitiaBTLV650_F100_ConverterRule(context, FamilyProduct, DerivedProduct);
        }

        private static bool BlockHighandLowConcentratedFamilyMixture(ref Mixture mixture, RuleContext context)
        {
            if (DalvitiaBTLV650Rules.CheckHighLowConcTonerCombination(mixture))
            {
                throw new ConversionNotPossibleException("This formula contains High and Low concentrated toners and cannot be processed with this profile.");
            }
            //Continue processing
            return true;
        }

        /// <summary>
        /// Convert Mixture
        /// </summary>
        private bool ConvertMixture(ref Mixture mixture, RuleContext context)
        {
            // Without dry toners, U00Conc stays 0 and U99Conc stays 0.11, so only U99 and U280
            // shares are reserved.
            double B610Conc = 0; 
            double U99Conc = 0.11;
            double dryTonerConc = 0;
            double U00Conc = 0;
            string[] dryTonerL3Comps = new string[] { "E87NA", "E87NC", "E87NG", "E87NM", "E91H", "E92F", "E92H", "E92S", "E93M", "E94H", "E94R", "E95G", "E95H", "E96H", "E96S", "E97S" };


            if (mixture.Ingredients.Any(dryTonerL3Comps)) //Mixture does contain dry toners
            {
                //Capture total conc
                foreach (Toner toner in mixture)
                {
                    if (dryTonerL3Comps.Contains(toner.Name))
                    {
                        dryTonerConc += toner.Concentration;
                    }
                }

                //Assert F100 rule is not present
                if (context.TryGetContextValue("RemoveTonerRule", out object f100Test) && f100Test is Dictionary<string, double> && ((Dictionary<string, double>)f100Test).ContainsKey("F100"))
                {
                    // Only a Dictionary<string, double> entry holding the key F100 triggers this;
                    // a value of any other type is ignored.
                    throw new ConversionNotPossibleException("This formula contains dry toners along with F100 so cannot be processed with this profile");
                }

                // The dry total must lie in (Delta, 0.24]; for example 0.3 and 0.000005 both reach
                // the else branch and throw.
                if (dryTonerConc > Delta && dryTonerConc <= 0.24)
                {
                    mixture = mixture.Extract("B607");
                    mixture = mixture.Extract("E00");
                    // Together these reserve 0.088 + 0.448 + 0.2 = 0.736, so the converted toners
                    // are normalized to 0.264.
                    U99Conc = 0.088; //Calculated
                    B610Conc = 0.448;
                    U00Conc = 0.2;
                }
                else
                {
                    throw new ConversionNotPossibleException("The dry toners concentration in this formula is not <=24% so cannot be processed with this profile");

                }
            }
            else
            {
                double lB610Conc = 0.0; //Find B610 concentration, as the last rule of transmutation would already be applied.
                if (context.TryGetContextValue("B610", out object retVal))
                {
                    lB610Conc = (double)retVal;
                }
                //Adjust concentration value based on the B610 in the formula
                B610Conc = lB610Conc >= 0.5775 ? 0.46 : 0.54;
            }

            //base convert
            ConversionRule conversionRule = new ConversionRule(context, this.FamilyProduct, this.DerivedProduct);
            // Runs before normalization, so the scaling applies to the converted toners.
            conversionRule.Apply(ref mixture);

            //Normalize
            mixture = Mixture.Normalize(mixture, 1.0 - (U99Conc + B610Conc + U00Conc));

            //Add conversion C
            mixture += new Toner(this.DerivedProduct, "U99", U99Conc);
            mixture += new Toner(this.DerivedProduct, "U280", B610Conc);
            // Without dry toners, dryTonerConc stays 0, so E00 is added only in the dry branch
            // that reserved U00Conc.
            if (dryTonerConc > Delta && dryTonerConc <= 0.24)
            {
                mixture += new Toner(this.DerivedProduct, "E00", U00Conc);
            }

            return true;
        }
        #endregion

        #region IInversionHandler Members

        public override IEnumerable<ConversionRuleBase> CreateInversionRules(RuleContext context)
        {
            // Strips the toners that ConvertMixture added, plus F100, before inverting;
            // normalization to 1 then rescales after the binder is restored.
            yield return new RemoveTonerRule(context, FamilyProduct, DerivedProduct, "F100", "U99", "U280", "E00");
            yield return new InversionRule(context, FamilyProduct, DerivedProduct);
            yield return new DalvitiaBTLV650AddBinderRule(context, FamilyProduct, DerivedProduct); //Add binder Back
            yield return new NormalizationRule(context, FamilyProduct, DerivedProduct, 1);
            //Revert F100
            yield return new DalvitiaBTLV650_F100_ConverterRule(context, FamilyProduct, DerivedProduct);
        }

        #endregion

        #region IProductConversionHandler Members

        /// <summary>
        /// This handler is compatible with every formula.
        /// </summary>
        public override Func<IRecipe, bool> GetIsCompatibleRule()
        {
            return recipe => true;
        }

        #endregion
    }
}
