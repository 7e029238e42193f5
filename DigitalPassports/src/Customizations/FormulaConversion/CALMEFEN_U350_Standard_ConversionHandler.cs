using System;
using System.Collections.Generic;
using System.Linq;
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
    public class CALMEFEN_U350_Standard_ConversionHandler : FormulaConversionHandlerBase
    {
        #region Constructor

        /// <summary>
        /// This is the tolerance used to treat a summed concentration as zero.
        /// </summary>
        private const double Delta = 0.00001;
        public CALMEFEN_U350_Standard_ConversionHandler(ProductFamily familyProduct, ZENBEZAProduct derivedProduct)
            : base(familyProduct, derivedProduct, "Standard")
        {
            Version = new LogicalVersion("2.1.0.0", new DateTime(2019, 02, 27), "Updated conversion handler to convert all formulea.");
        }

        #endregion

        #region Conversion Rules

        /// <summary>
        /// The order matters. B610 must be stored and the dry and carrier toners removed before
        /// ConvertMixture reads the context.
        /// </summary>
        public override IEnumerable<ConversionRuleBase> CreateConversionRules(RuleContext context)
        {
            #region Dynamic Rules

            //Throw an error when the mixture contains High and Low concentrated toner
            yield return new DynamicRule(context, FamilyProduct, DerivedProduct, BlockHighandLowConcentratedFamilyMixture);

            #endregion

            //Store original formula's B610 concentration in Context
            yield return new StoreB610ConcentrationInContextRule(context, FamilyProduct, DerivedProduct);

            //Remove dry and carrier toners
            yield return new RemoveTonerRule(context, FamilyProduct,  DerivedProduct, "F100","B606", "B607", "B608", "EXR");
            
            #region Dynamic Rules

            //Execute custom rule to process any hard-coded logic needed for conversion.
            yield return new DynamicRule(context, FamilyProduct, DerivedProduct, ConvertMixture);

            #endregion
            //Removes F100 and convert it into B606 if home factor is not specified
            yield return new DalvitiaBTLV650_F100_ConverterRule(context, FamilyProduct, DerivedProduct);
        }

        /// <summary>
        /// Block the mixtures containing high and low concentrated toners.
        /// </summary>
        /// <param name="mixture">Mixture to test for.</param>
        /// <param name="context">Rule context.</param>
        /// <returns>True if mixtures are blocked.</returns>
        private static bool BlockHighandLowConcentratedFamilyMixture(ref Mixture mixture, RuleContext context)
        {
            if (DalvitiaBTLV650Rules.CheckHighLowConcTonerCombination(mixture))
                throw new ConversionNotPossibleException("This formula contains High and Low concentrated toners and cannot be processed with this profile.");
            // Returns true so later rules still run; a mixed formula has already thrown.
            return true;
        }

        /// <summary>
        /// Processes mixtures before Carrier and low concentration toners are handled.
        /// </summary>
        /// <param name="mixture">Original input mixture.</param>
        /// <param name="context">Rule context.</param>
        /// <returns>True or Fals if the mixture can continue to be processed.</returns>
        private bool ConvertMixture(ref Mixture mixture, RuleContext context)
        {
            double denverEpoxyConcentration = 0;
            // These are the default binder amounts for formulas without dry toners. The dry-toner
            // branch overrides them.
            double EPFACultorEpoxyConcentration = 0.12;
            double EPFALaFargeEpoxyConcentration = 0;
            double EPFANealsEpoxyConcentration = 0;
            var epfaLaFargeToners = new string[] { "E87NA", "E87NC", "E87NG", "E87NM", "E91H", "E92F", "E92H", "E92S", "E93M", "E94H", "E94R", "E95G", "E95H", "E96H", "E96S", "E97S" };

            // The dry-toner branch handles formulas holding any of these toners. It changes all
            // three binder amounts, not just U350.
            if (mixture.Ingredients.Any(epfaLaFargeToners))
            {
                foreach (Toner toner in mixture)
                {
                    if (epfaLaFargeToners.Contains(toner.Name))
                    {
                        EPFALaFargeEpoxyConcentration += toner.Concentration;
                    }
                }

                object outValue;
                // The removal rule keeps the toners it removed under its own name. If F100 was
                // among them together with a dry toner, the formula is refused.
                if (context.TryGetContextValue("RemoveTonerRule", out outValue) &&
                    outValue is Dictionary<string, double> && ((Dictionary<string, double>)outValue).ContainsKey("F100"))
                {
                    throw new ConversionNotPossibleException("This formula contains dry toners along with F100 so cannot be processed with this profile");
                }
                else
                {
                    // The dry toners together must be above zero (allowing for Delta) and no more
                    // than 0.24 of the formula. Anything above that is refused.
                    if (EPFALaFargeEpoxyConcentration > Delta && EPFALaFargeEpoxyConcentration <= 0.24)
                    {
                        // B607 and E00 are taken out here because the final amounts for this
                        // branch are added back further down.
                        mixture = mixture.Extract("B607");
                        mixture = mixture.Extract("E00");
                        EPFACultorEpoxyConcentration = 0.096;
                        denverEpoxyConcentration = 0.424;
                        EPFANealsEpoxyConcentration = 0.2;
                    }
                    else
                    {
                        throw new ConversionNotPossibleException("The dry toners concentration in this formula is not <=24% so cannot be processed with this profile");
                    }
                }
            }
            else
            {
                double B610 = 0;
                if (context.TryGetContextValue("B610", out var outvalue))
                {
                    B610 = (double)outvalue;
                }

                // The U350 amount depends on the B610 level stored earlier. At 0.5775 or above it
                // is 0.43, below that 0.53, and 0.53 is also used when no B610 value was stored.
                denverEpoxyConcentration = B610 >= 0.5775 ? 0.43 : 0.53;
            }
            //NB: other additives do not need to be accounted for, since we've removed all carrier and dry toner. other additives are converted later
            new ConversionRule(context, FamilyProduct, DerivedProduct).Apply(ref mixture);
            // The remaining toners are scaled so they fill whatever the binders leave. With the
            // defaults (0.12 U99 plus 0.43 U350) they are scaled to 0.45 of the total, and with
            // the dry-toner amounts (0.096 + 0.424 + 0.2) they are scaled to 0.28.
            mixture = Mixture.Normalize(mixture, 1 - (EPFACultorEpoxyConcentration + denverEpoxyConcentration + EPFANealsEpoxyConcentration));
            mixture = mixture + new Toner(DerivedProduct, "U99", EPFACultorEpoxyConcentration);
            mixture = mixture + new Toner(DerivedProduct, "U350", denverEpoxyConcentration);
            // This repeats the range check so that E00 is added only in the dry-toner branch.
            // Otherwise its amount stays 0.
            if (EPFALaFargeEpoxyConcentration > Delta && EPFALaFargeEpoxyConcentration <= 0.24)
                mixture = mixture + new Toner(DerivedProduct, "E00", EPFANealsEpoxyConcentration);
            return true;
        }

        #endregion

        #region Inversion Rules

        /// <summary>
        /// Back conversion first removes the binders that conversion added, then inverts, restores
        /// binder and renormalises the formula to 1.
        /// </summary>
        public override IEnumerable<ConversionRuleBase> CreateInversionRules(RuleContext context)
        {
            // Remove F100 and the toners added during conversion
            yield return new RemoveTonerRule(context, FamilyProduct, DerivedProduct, "F100", "U99", "U350", "E00");
            //Apply the inversion rule to the mixture
            yield return new InversionRule(context, FamilyProduct, DerivedProduct);

            //Restore all low concentration toners and apply U99.
            yield return new DalvitiaBTLV650AddBinderRule(context, FamilyProduct, DerivedProduct);
            //Normalization rule.
            yield return new NormalizationRule(context, FamilyProduct, DerivedProduct, 1);

            //Convert fine part front F100 to B606
            yield return new DalvitiaBTLV650_F100_ConverterRule(context, FamilyProduct, DerivedProduct);
        }
        #endregion
    }
}
