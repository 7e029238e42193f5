using System;
using System.Collections.Generic;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines.FormulaConversion;
using JALRILIX.Common.Engines.FormulaConversion.Rules;
using JALRILIX.Common;
using JALRILIX.Common.Engines;
using System.Collections;
using System.Runtime.InteropServices;
using SELROTEC.DDC.Fractal;

namespace JALRILIX.Products.Customizations.FormulaConversion
{
    /// <summary>
    /// Provides a base class to support complex conversion rules inheritance.
    /// </summary>
    [ComVisible(false)]
    public abstract class DalvitiaBTLV352TCPremium_OEMGloss_ConversionBase : DalvitiaBTLV352TCPremiumConversionBase
    {
        /// <summary>
        /// Concentrations of the matting paste that are refused in both directions; a match is any
        /// value within Delta of an entry, so 0.33 refuses roughly 0.33 ± Delta.
        /// </summary>
        private static double[] _notAllowedConcentrationB650M = new[] {0.33, 0.6};
        public static string familyConverter = "B352S";
        public static string familyMattingPaste = "B650M";

        /// <summary>
        /// Defines the matting paste that needs to be replaced with B650M.
        /// </summary>
        public abstract string derivedMattingPaste { get; }

        /// <summary>
        /// List of conversion that this one will derive from and take priority over.
        /// </summary>
        protected List<IFormulaConversionHandler> SpecificProfiles { get; set; }

        /// <summary>
        /// Constructor of this specific conversion.
        /// </summary>
        /// <param name="familyProduct">Base family product conversion to derived from.</param>
        /// <param name="derivedProduct">Derived product from the above conversion.</param>
        /// <param name="specification">Specification of this derivation (eg: the marketcode).</param>
        public DalvitiaBTLV352TCPremium_OEMGloss_ConversionBase(ProductFamily familyProduct, ZENBEZAProduct derivedProduct, string specification)
            : base(familyProduct, derivedProduct, specification)
        {
            this.Version = new LogicalVersion("1.0.0.0", new DateTime(2019, 09, 5), "Initial version rule");
        }

        /// <summary>
        /// Retrieves the rules set for forward conversion (family -&gt; derived)
        /// </summary>
        /// <param name="context">Context that reflect the conversion configuration.</param>
        /// <returns>List of rules to apply.</returns>
        public override IEnumerable<ConversionRuleBase> CreateConversionRules(RuleContext context)
        {
            // Rules run in the yielded order: the 100% sum is validated before any toner check, so
            // the checks and the conversion only see complete recipes.
            yield return
                new SumOfConcentration100PercentValidationRule(context, FamilyProduct, DerivedProduct);
            
            // Any family B352S above Delta aborts conversion before the conversion rule runs; a
            // trace below Delta is treated as absent.
            yield return
                new DynamicRule(context, FamilyProduct, DerivedProduct, CheckForExistenceOfB352SFamilyToner);

            yield return
                new DynamicRule(context, FamilyProduct, DerivedProduct, CheckForIllegalConcentrationB650MFamilyToner);

            // Conversion runs only after every check has returned true; a failing check throws
            // instead of returning false.
            yield return
             new ConversionRule(context, FamilyProduct, DerivedProduct);

            // Normalization comes last so the converted concentrations are brought back to a
            // consistent total after replacement.
            yield return
                new NormalizationRule(context, FamilyProduct, DerivedProduct);
        }

        /// <summary>
        /// Retrieves the rules set for backward conversion (derived -&gt; family).
        /// </summary>
        /// <param name="context">Context that reflect the conversion configuration.</param>
        /// <returns>List of rules to apply.</returns>
        public override IEnumerable<ConversionRuleBase> CreateInversionRules(RuleContext context)
        {
            // Inversion has no B352S existence check; only the refused matting paste
            // concentrations are tested before inverting.
            yield return
                new SumOfConcentration100PercentValidationRule(context, FamilyProduct, DerivedProduct);

            yield return
                new DynamicRule(context, FamilyProduct, DerivedProduct, CheckForIllegalConcentrationB650MDerivedToner);
            
            yield return
             new InversionRule(context, FamilyProduct, DerivedProduct);

            yield return
                new NormalizationRule(context, FamilyProduct, DerivedProduct);
        }

        /// <summary>
        /// Checks for the existence of B352S toner.
        /// </summary>
        /// <param name="mixture"></param>
        /// <param name="context"></param>
        /// <returns></returns>
        bool CheckForExistenceOfB352SFamilyToner(ref Mixture mixture, RuleContext context)
        {
            //fail as we need to be B352S base color
            if (GetConcentrationOrZero(mixture, familyConverter) > Delta)
            {
                // Thrown rather than returning false, so the whole conversion stops instead of
                // skipping to the next rule.
                throw new ConversionNotPossibleException("Toner B352S should not be present to allow conversion by this profile.");
            }

            return true;
        }

        /// <summary>
        /// Checks for a concentration B650M that are illegally matching a already defined specification.
        /// This can happen due to floating point weirdness or base profile that can take over us.
        /// As there is no good way to pass over any of those cases, we need to force explicitly not to convert
        /// at certain concentration level.
        /// </summary>
        /// <param name="mixture"></param>
        /// <param name="context"></param>
        /// <returns>True if should continue, otherwise throw exception.</returns>
        bool CheckForIllegalConcentrationB650MFamilyToner(ref Mixture mixture, RuleContext context)
        {
            //force B650M to only accept an arbitrary amount of values
            double concentration = GetConcentrationOrZero(mixture, familyMattingPaste);
            // The family paste is checked even when absent, so a concentration of zero passes only
            // because zero is not in the refused list.
            foreach (var denied_concentration in _notAllowedConcentrationB650M)
            {
                if (Math.Abs(concentration - denied_concentration) < Delta)
                {
                    throw new ConversionNotPossibleException($"Toner B650M should not be equal to {denied_concentration}% to allow conversion by this profile.");
                }
            }
            return true;
        }

        bool CheckForIllegalConcentrationB650MDerivedToner(ref Mixture mixture, RuleContext context)
        {
            //force B650M to only accept an arbitrary amount of values
            double concentration = GetConcentrationOrZero(mixture, derivedMattingPaste);
            // A recipe without the derived matting paste skips the refused-value check entirely,
            // so inversion of such recipes is never blocked here.
            if (concentration < Delta)
                return true;

            // Same refused list and Delta tolerance as the forward check, so both directions
            // reject the same concentrations.
            foreach (var denied_concentration in _notAllowedConcentrationB650M)
            {
                if (Math.Abs(concentration - denied_concentration) < Delta)
                {
                    throw new ConversionNotPossibleException($"Toner B650M should not be equal to {denied_concentration}% to allow conversion by this profile.");
                }
            }
            return true;
        }

        /// <summary>
        /// Checks to make sure the current recipe is specific to this profile group.
        /// Could also included other profiles conversion that are more specific.
        /// To be used in case of an ambiguity with those other profiles.
        /// </summary>
        /// <param name="recipe"></param>
        /// <returns></returns>
        bool IsCompatible(IRecipe recipe)
        {
            // Returns false as soon as any more specific profile accepts the recipe, so that
            // profile takes priority; SpecificProfiles must be set before this runs, and an empty
            // list makes every recipe compatible.
            foreach (var profile in SpecificProfiles)
            {
                if (profile.GetIsCompatibleRule().Invoke(recipe))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Retrieves the rules set for checking compatibility of a recipe with this profile
        /// </summary>
        /// <returns>List of rules to apply.</returns>
        public override Func<IRecipe, bool> GetIsCompatibleRule()
        {
            // Returned as a delegate so other profiles can call it through GetIsCompatibleRule
            // when resolving priority among themselves.
            return IsCompatible;
        }

        /// <summary>
        /// Retrieves the rules to convert primer.
        /// </summary>
        /// <returns>List of rules to apply.</returns>
        public override Func<string, string> GetPrimerConversionRule()
        {
            return ConvertPrimer;
        }

        /// <summary>
        /// Converts primer according to rule. Currently does not implement any conversion. Is primer code is always the same.
        /// </summary>
        /// <param name="primerCode">To be converted.</param>
        string ConvertPrimer(string primerCode)
        {
            // The primer code is returned unchanged, including null or empty codes.
            return primerCode;
        }
    }
}
