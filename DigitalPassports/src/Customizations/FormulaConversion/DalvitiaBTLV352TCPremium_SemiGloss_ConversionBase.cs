namespace JALRILIX.Products.Customizations.FormulaConversion
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using JALRILIX.Common;
    using JALRILIX.Common.Entities;
    using JALRILIX.Common.Engines;
    using JALRILIX.Common.Engines.FormulaConversion;
    using JALRILIX.Common.Engines.FormulaConversion.Rules;
    using SELROTEC.DDC.Fractal;
    using SELROTEC.DDC.Fractal.Extensions;

    /// <summary>
    /// Represents a base class for conversion profiles to DalvitiaBTLV352TCPremium_SemiGloss product.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public abstract class DalvitiaBTLV352TCPremium_SemiGloss_ConversionBase : DalvitiaBTLV352TCPremiumConversionBase
    {
        /// <summary>
        /// The B352S derived converter required concentration.
        /// </summary>
        private const double requiredB352SConcentration = 0.30;

        /// <summary>
        /// The B650M derived matting paste required concentration.
        /// </summary>
        private const double requiredB650MConcentration = 0.33;

        /// <summary>
        /// Structured paste toners, forbidden for conversion from DalvitiaBTLV352TCPremium product.
        /// </summary>
        private static string[] forbiddenFamilyStructuredPasteToners = new string[] { "B60C", "B60M", "B60S" };

        /// <summary>
        /// B352S family converter toner.
        /// </summary>
        public static string familyConverter = "B352S";

        /// <summary>
        /// B650M family matting paste toner.
        /// </summary>
        public static string familyMattingPaste = "B650M";

        /// <summary>
        /// Initializes a new instance of the <see cref="DalvitiaBTLV352TCPremium_SemiGloss_ConversionBase"/> class. 
        /// </summary>
        /// <param name="familyProduct">The family product.</param>
        /// <param name="derivedProduct">The derived product.</param>
        /// <param name="specification">Conversion specification.</param>
        public DalvitiaBTLV352TCPremium_SemiGloss_ConversionBase(
            ProductFamily familyProduct,
            ZENBEZAProduct derivedProduct,
            string specification)
            : base(familyProduct, derivedProduct, specification)
        {
            this.Version = new LogicalVersion("1.0.0.0", new DateTime(2019, 9, 5), "Initial version rule");
        }

        /// <summary>
        /// Gets possible derived product toner code for B352S (Converter).
        /// </summary>
        public abstract string derivedConverter { get; }

        /// <summary>
        /// Gets possible derived product toner code for B650M (MattingPaste).
        /// </summary>
        public abstract string derivedMattingPaste { get; }

        /// <summary>
        /// Gets derived product structured paste toners, forbidden for conversion from DalvitiaBTLV352TCPremium product.
        /// </summary>
        public abstract string[] forbiddenDerivedStructuredPasteToners { get; }

        /// <summary>
        /// Creates conversion rules.
        /// </summary>
        /// <param name="context">Rule context.</param>
        /// <returns>Conversion rules.</returns>
        public override IEnumerable<ConversionRuleBase> CreateConversionRules(RuleContext context)
        {
            // The total check comes first, and the toner checks run before ConvertToDerived. A
            // failing check throws ConversionNotPossibleException, so the conversion step only
            // ever sees a formula that passed every check.
            yield return new SumOfConcentration100PercentValidationRule(context, this.FamilyProduct, this.DerivedProduct);
            yield return new DynamicRule(context, this.FamilyProduct, this.DerivedProduct, this.CheckForRequired352SorB650MFamilyTonerInRequiredConcentration);
            yield return new DynamicRule(context, this.FamilyProduct, this.DerivedProduct, this.CheckForForbiddenStructuredPasteFamilyToners);
            yield return new DynamicRule(context, this.FamilyProduct, this.DerivedProduct, this.CheckForEffectFamilyToners);
            yield return new DynamicRule(context, this.FamilyProduct, this.DerivedProduct, this.ConvertToDerived);
        }

        /// <summary>
        /// Creates inversion rules.
        /// </summary>
        /// <param name="context">Rule context.</param>
        /// <returns>Inversion rules.</returns>
        public override IEnumerable<ConversionRuleBase> CreateInversionRules(RuleContext context)
        {
            // Normalization runs last, so the formula is brought back to a 100% total after the
            // inversion rule has mapped the toners to the family product.
            yield return new SumOfConcentration100PercentValidationRule(context, this.FamilyProduct, this.DerivedProduct);
            yield return new DynamicRule(context, this.FamilyProduct, this.DerivedProduct, this.CheckForRequiredB650MDerivedTonerInRequiredConcentration);
            yield return new DynamicRule(context, this.FamilyProduct, this.DerivedProduct, this.CheckForForbiddenStructuredPasteDerivedToners);
            yield return new DynamicRule(context, this.FamilyProduct, this.DerivedProduct, this.CheckForForbiddenB352SDerivedToner);
            yield return new DynamicRule(context, this.FamilyProduct, this.DerivedProduct, this.CheckForEffectDerivedToners);
            yield return new InversionRule(context, this.FamilyProduct, this.DerivedProduct);
            yield return new NormalizationRule(context, this.FamilyProduct, this.DerivedProduct);
        }

        /// <summary>
        /// Gets Is compatible formula rule.
        /// </summary>
        /// <returns>Rule.</returns>
        public override Func<IRecipe, bool> GetIsCompatibleRule()
        {
            // The delegate is bound to this instance, so compatibility is judged with the
            // subclass's toner codes.
            return this.IsCompatible;
        }

        /// <summary>
        /// Gets primer code conversion rule.
        /// </summary>
        /// <returns>Rule.</returns>
        public override Func<string, string> GetPrimerConversionRule()
        {
            // Returns a method group, so each call hands back a new delegate bound to this
            // instance.
            return this.ConvertPrimer;
        }

        /// <summary>
        /// Checks the required 352 s f 650 M B family toner in required concentration.
        /// </summary>
        /// <param name="mixture">The mixture.</param>
        /// <param name="context">The context.</param>
        /// <returns>Is check passed.</returns>
        /// <exception cref="ConversionNotPossibleException">Toners B352S and B650M cannot be present together in the formula.</exception>
        private bool CheckForRequired352SorB650MFamilyTonerInRequiredConcentration(ref Mixture mixture, RuleContext context)
        {
            double mattingPasteConcentration = this.GetConcentrationOrZero(mixture, familyMattingPaste);
            double converterConcentration = this.GetConcentrationOrZero(mixture, familyConverter);

            // B352S and B650M are alternative routes to the same result, so a formula may hold at
            // most one of them. A formula with neither of them passes this check.
            if ((mattingPasteConcentration > Delta) && (converterConcentration > Delta))
            {
                throw new ConversionNotPossibleException(
                    "Toners B352S and B650M cannot be present together in the formula.");
            }

            // A missing converter reads as zero and is skipped. A converter that is present must
            // match 0.30 within Delta, so a value such as 0.25 is rejected.
            if ((converterConcentration > Delta)
                 && (Math.Abs(converterConcentration - requiredB352SConcentration) > Delta))
            {
                throw new ConversionNotPossibleException(
                    "Toner B352S should be 30% to allow conversion by this profile.");
            }

            // The matting paste follows the same rule as the converter: either it is absent, or it
            // is 0.33 within Delta.
            if ((mattingPasteConcentration > Delta)
                 && (Math.Abs(mattingPasteConcentration - requiredB650MConcentration) > Delta))
            {
                throw new ConversionNotPossibleException(
                    "Toner B650M should be 33% to allow conversion by this profile.");
            }

            return true;
        }

        /// <summary>
        /// Checks for required B650M derived toner in required concentration.
        /// </summary>
        /// <param name="mixture">The mixture.</param>
        /// <param name="context">The context.</param>
        /// <returns>Is check passed.</returns>
        /// <exception cref="ConversionNotPossibleException">Toner B650M should be 33% to allow conversion by this profile.</exception>
        private bool CheckForRequiredB650MDerivedTonerInRequiredConcentration(ref Mixture mixture, RuleContext context)
        {
            // No absence case here. A missing derived matting paste reads as zero, and |0 - 0.33|
            // exceeds Delta, so every formula being inverted must carry the paste at 33%.
            if (Math.Abs(this.GetConcentrationOrZero(mixture, this.derivedMattingPaste) - requiredB650MConcentration) > Delta)
            {
                throw new ConversionNotPossibleException(
                    "Toner B650M should be 33% to allow conversion by this profile.");
            }

            return true;
        }

        /// <summary>
        /// Checks for forbidden structured paste family toners.
        /// </summary>
        /// <param name="mixture">The mixture.</param>
        /// <param name="context">The context.</param>
        /// <returns>Is check passed.</returns>
        /// <exception cref="ConversionNotPossibleException">Structured paste toners are not supported by this profile.</exception>
        private bool CheckForForbiddenStructuredPasteFamilyToners(ref Mixture mixture, RuleContext context)
        {
            // The structured paste codes here are family product codes. The derived check uses the
            // codes supplied by the subclass.
            if (this.ContainsForbiddenToners(mixture, forbiddenFamilyStructuredPasteToners))
            {
                throw new ConversionNotPossibleException(
                    "Structured paste toners are not supported by this profile.");
            }

            return true;
        }

        /// <summary>
        /// Checks for effect toners of the original product.
        /// </summary>
        /// <param name="mixture">The mixture.</param>
        /// <param name="context">The context.</param>
        /// <returns>Is check passed.</returns>
        /// <exception cref="ConversionNotPossibleException">Effect toners are not supported by this profile.</exception>
        private bool CheckForEffectFamilyToners(ref Mixture mixture, RuleContext context)
        {
            // Effect toners are looked up against the family product because this check runs on
            // the formula before conversion.
            if (this.ContainsEffectTonersFromSourceProduct(mixture, this.FamilyProduct))
            {
                throw new ConversionNotPossibleException(
                    "Effect toners are not supported by this profile.");
            }

            return true;
        }

        /// <summary>
        /// Checks for effect toners of the target product.
        /// </summary>
        /// <param name="mixture">The mixture.</param>
        /// <param name="context">The context.</param>
        /// <returns>Is check passed.</returns>
        /// <exception cref="ConversionNotPossibleException">Effect toners are not supported by this profile.</exception>
        private bool CheckForEffectDerivedToners(ref Mixture mixture, RuleContext context)
        {
            // Effect toners are looked up against the derived product because inversion starts
            // from a derived formula.
            if (this.ContainsEffectTonersFromSourceProduct(mixture, this.DerivedProduct))
            {
                throw new ConversionNotPossibleException(
                    "Effect toners are not supported by this profile.");
            }

            return true;
        }

        /// <summary>
        /// Checks for forbidden structured paste derived toners.
        /// </summary>
        /// <param name="mixture">The mixture.</param>
        /// <param name="context">The context.</param>
        /// <returns>Is check passed.</returns>
        /// <exception cref="ConversionNotPossibleException">Structured paste toners are not supported by this profile.</exception>
        private bool CheckForForbiddenStructuredPasteDerivedToners(ref Mixture mixture, RuleContext context)
        {
            if (this.ContainsForbiddenToners(mixture, this.forbiddenDerivedStructuredPasteToners))
            {
                throw new ConversionNotPossibleException(
                    "Structured paste toners are not supported by this profile.");
            }

            return true;
        }

        /// <summary>
        /// Checks for forbidden B352S derived toner.
        /// </summary>
        /// <param name="mixture">The mixture.</param>
        /// <param name="context">The context.</param>
        /// <returns>Is check passed.</returns>
        /// <exception cref="ConversionNotPossibleException">Toner B352S cannot be converted by this profile.</exception>
        private bool CheckForForbiddenB352SDerivedToner(ref Mixture mixture, RuleContext context)
        {
            // A derived formula must not contain the derived converter at all, whatever its
            // amount.
            if (mixture.Ingredients.Contains(derivedConverter))
            {
                throw new ConversionNotPossibleException(
                    "Toner B352S cannot be converted by this profile.");
            }

            return true;
        }

        /// <summary>
        /// Converts to derived.
        /// </summary>
        /// <param name="mixture">The mixture.</param>
        /// <param name="context">The context.</param>
        /// <returns>Is true.</returns>
        private bool ConvertToDerived(ref Mixture mixture, RuleContext context)
        {
            // A formula with B352S at the required 30% gets its converter replaced by derived
            // matting paste at 33%. Any other formula is converted toner by toner with no change
            // to its amounts.
            if (this.GetConcentrationOrZero(mixture, familyConverter) > Delta)
            {
                // The converter is taken out before the conversion rule runs, and the mixture
                // returned by Extract replaces the original.
                mixture = mixture.Extract(familyConverter);

                new ConversionRule(context, this.FamilyProduct, this.DerivedProduct).Apply(ref mixture);
                // Scales the remaining toners to total 1.0 - 0.33 = 0.67, so adding the 0.33
                // matting paste on the next line brings the formula back to 100%. For example, if
                // the rest sums to 0.70, every toner is multiplied by 0.67 / 0.70.
                mixture = Mixture.Normalize(mixture, 1.0 - requiredB650MConcentration);
                mixture += new Toner(
                    this.DerivedProduct,
                    this.derivedMattingPaste,
                    requiredB650MConcentration);
            }
            else
            {
                new ConversionRule(context, this.FamilyProduct, this.DerivedProduct).Apply(ref mixture);
            }
            

            return true;
        }

        /// <summary>
        /// Determines whether the specified recipe is compatible.
        /// </summary>
        /// <param name="recipe">The recipe.</param>
        /// <returns>Compatible flag.</returns>
        private bool IsCompatible(IRecipe recipe)
        {
            // Each coat is turned into a mixture of the derived product only when that coat
            // exists. A coat that is missing stays null.
            Mixture basecoatMixture = null;
            Mixture secondcoatMixture = null;

            if (recipe.Basecoat != null)
            {
                basecoatMixture = recipe.Basecoat.ToFractal(this.DerivedProduct);
            }

            if (recipe.Secondcoat != null)
            {
                secondcoatMixture = recipe.Secondcoat.ToFractal(this.DerivedProduct);
            }

            // A null mixture counts as compatible, so a recipe with only one coat is judged by
            // that coat alone, and a recipe with no coats is compatible.
            return this.IsCompatibleMixture(basecoatMixture) && this.IsCompatibleMixture(secondcoatMixture);
        }

        /// <summary>
        /// Determines whether the specified mixture is compatible.
        /// </summary>
        /// <param name="mixture">The mixture.</param>
        /// <returns>Compatible flag.</returns>
        private bool IsCompatibleMixture(Mixture mixture)
        {
            // An absent coat cannot break compatibility.
            if (mixture == null)
            {
                return true;
            }

            // These tests mirror the inversion checks. The recipe must have the matting paste at
            // 33%, no structured paste, no converter and no effect toners of the derived product.
            if (!this.ContainsTonerWithValidConcentration(mixture, this.derivedMattingPaste, requiredB650MConcentration))
            {
                return false;
            }

            if (this.ContainsForbiddenToners(mixture, this.forbiddenDerivedStructuredPasteToners))
            {
                return false;
            }

            if (mixture.Ingredients.Contains(derivedConverter))
            {
                return false;
            }

            if (this.ContainsEffectTonersFromSourceProduct(mixture, this.DerivedProduct))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Converts the primer.
        /// </summary>
        /// <param name="primerCode">The primer code.</param>
        /// <returns>Converted primer code.</returns>
        private string ConvertPrimer(string primerCode)
        {
            // Primer codes are passed through unchanged by this profile.
            return primerCode;
        }
    }
}
