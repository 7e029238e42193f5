/*
 * Builds the rule pipelines that convert a clear-coat formula from a family product to a derived
 * product and back. Each pipeline first checks the mixture with DynamicRule checks that throw
 * ConversionNotPossibleException. It then removes the source converter toner, converts or inverts
 * the rest, normalizes it and adds the target converter at its fixed share. Family-side values are
 * static fields, while derived-side values come from abstract members that a subclass supplies.
 * IsCompatible repeats the derived-side checks as a true/false test on a recipe's coats.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using SELROTEC.DDC.Fractal;
using SELROTEC.DDC.Fractal.Extensions;
using JALRILIX.Common;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Engines.FormulaConversion;
using JALRILIX.Common.Engines.FormulaConversion.Rules;

namespace JALRILIX.Products.Customizations.FormulaConversion
{
    /// <summary>
    /// Conversion Rules for Premium Low VOC Clear Coat
    /// </summary>
    [ComVisible(false)]
    public abstract class DalvitiaBTLV352TCPremium_HighGloss_ConversionBase :
        DalvitiaBTLV352TCPremiumConversionBase
    {
        /// <summary>
        /// Family toners whose presence rejects a forward conversion; the inverse direction uses
        /// the subclass's derived list instead.
        /// </summary>
        private static string[] forbiddenFamilyStructuredPasteToners = new string[]
            {
                "B60C",
                "B60M",
                "B60S"
            };

        /// <summary>
        /// Family converter toner that the forward pipeline removes and the inverse pipeline adds
        /// back at familyConverterConcentration.
        /// </summary>
        public static string familyConverter = "B352S";
        /// <summary>
        /// A fraction, not a percent: 0.3 is the 30% quoted in the messages, and it makes the
        /// inverse normalization target 1 - 0.3 = 0.7.
        /// </summary>
        public static double familyConverterConcentration = 0.3d;

        /// <summary>
        /// Family matting paste, tested once alongside the converter and again on its own.
        /// </summary>
        public static string familyMattingPaste = "B650M";
		
        /// <summary>
        /// Derived-side counterparts of the static family values above, read by the inverse
        /// pipeline and by the compatibility test.
        /// </summary>
        public abstract string[] forbiddenDerivedStructuredPasteToners { get; }
        public abstract string derivedConverter { get; }
        public abstract double derivedConverterConcentration { get; }
        public abstract string derivedMattingPaste { get; }

        public DalvitiaBTLV352TCPremium_HighGloss_ConversionBase(
            ProductFamily familyProduct,
            ZENBEZAProduct derivedProduct,
            string specification) : base(familyProduct, derivedProduct, specification)
        {
            Version = new LogicalVersion(
                "1.0.0.0",
                new DateTime(2019, 9, 5),
                "Initial version rule");
        }

        /// <summary>
        /// Rules are yielded lazily in pipeline order, and every check comes before
        /// RemoveTonerRule, so a mixture is judged while it still holds its original converter. The
        /// normalization target and the added toner share one value: with a derived concentration
        /// of 0.3, the converted toners are normalized to 0.7 and the added converter makes up the
        /// remaining 0.3.
        /// </summary>
        public override IEnumerable<ConversionRuleBase> CreateConversionRules(RuleContext context)
        {
            yield return new SumOfConcentration100PercentValidationRule(context, FamilyProduct, DerivedProduct);
            yield return new DynamicRule(
                context,
                FamilyProduct,
                DerivedProduct,
                CheckForRequired352SFamilyTonerInRequiredConcentration);

            yield return new DynamicRule(
                context,
                FamilyProduct,
                DerivedProduct,
                CheckForForbiddenStructuredPasteFamilyToners);

            yield return new DynamicRule(
                context,
                FamilyProduct,
                DerivedProduct,
                CheckForForbiddenB650MFamilyToner);

            yield return new DynamicRule(
                context,
                FamilyProduct,
                DerivedProduct,
                CheckForEffectFamilyToners);

            yield return new RemoveTonerRule(
                context,
                FamilyProduct,
                DerivedProduct,
                familyConverter);

            yield return new ConversionRule(context, FamilyProduct, DerivedProduct);

            yield return new NormalizationRule(
                context,
                FamilyProduct,
                DerivedProduct,
                1 - derivedConverterConcentration);

            yield return new AddTonerRule(
                context,
                FamilyProduct,
                DerivedProduct,
                new Toner(DerivedProduct, derivedConverter, derivedConverterConcentration));
        }

        /// <summary>
        /// Mirrors the forward pipeline with the roles swapped. The derived converter is checked
        /// and removed, InversionRule takes the place of ConversionRule, and the family converter
        /// is added back at 0.3 after normalizing to 0.7.
        /// </summary>
        public override IEnumerable<ConversionRuleBase> CreateInversionRules(RuleContext context)
        {
            yield return new SumOfConcentration100PercentValidationRule(context, FamilyProduct, DerivedProduct);
            yield return new DynamicRule(
                context,
                FamilyProduct,
                DerivedProduct,
                CheckForRequired352SDerivedTonerInRequiredConcentration);

            yield return new DynamicRule(
                context,
                FamilyProduct,
                DerivedProduct,
                CheckForForbiddenStructuredPasteDerivedToners);

            yield return new DynamicRule(
                context,
                FamilyProduct,
                DerivedProduct,
                CheckForForbiddenB650MDerivedToner);

            yield return new DynamicRule(
                context,
                FamilyProduct,
                DerivedProduct,
                CheckForEffectDerivedToners);

            yield return new RemoveTonerRule(
                context,
                FamilyProduct,
                DerivedProduct,
                derivedConverter);

            yield return new InversionRule(context, FamilyProduct, DerivedProduct);

            yield return new NormalizationRule(
                context,
                FamilyProduct,
                DerivedProduct,
                1 - familyConverterConcentration);

            yield return new AddTonerRule(
                context,
                FamilyProduct,
                DerivedProduct,
                new Toner(FamilyProduct, familyConverter, familyConverterConcentration));
        }

        /// <summary>
        /// Returned as a delegate that applies the derived-side checks without throwing.
        /// </summary>
        public override Func<IRecipe, bool> GetIsCompatibleRule() => IsCompatible;

        public override Func<string, string> GetPrimerConversionRule() => ConvertPrimer;

        private bool CheckForRequired352SFamilyTonerInRequiredConcentration(ref Mixture mixture, RuleContext context)
        {
            var matt = GetConcentrationOrZero(mixture, familyMattingPaste);
            var converter = GetConcentrationOrZero(mixture, familyConverter);

            // Each toner has to exceed Delta to count here. This rule is yielded before the
            // standalone B650M check, so a mixture holding both toners gets this more specific
            // message.
            if (matt > Delta && converter > Delta)
            {
                throw new ConversionNotPossibleException(
                    "Toners B352S and B650M cannot be present together in the formula.");
            }

            // The converter has to lie within Delta of 0.3 on either side. For example, 0.3 passes
            // and 0.25 fails whenever Delta is below 0.05. The message states 30% apart from the
            // field, so the two are kept in step by hand.
            if (Math.Abs(converter - familyConverterConcentration) > Delta) 
            {
                throw new ConversionNotPossibleException(
                    "Toner B352S should be 30% to allow conversion by this profile.");
            }

            return true;
        }

        private bool CheckForRequired352SDerivedTonerInRequiredConcentration(ref Mixture mixture, RuleContext context)
        {
            // The accepted toner and share are the subclass's abstract values, even though the
            // message names B352S and 30%.
            if (!ContainsTonerWithValidConcentration(mixture, derivedConverter, derivedConverterConcentration))
            {
                throw new ConversionNotPossibleException(
                    "Toner B352S should be 30% to allow back conversion by this profile.");
            }

            return true;
        }

        private bool CheckForForbiddenStructuredPasteFamilyToners(ref Mixture mixture, RuleContext context)
        {
            if (ContainsForbiddenToners(mixture, forbiddenFamilyStructuredPasteToners))
            {
                throw new ConversionNotPossibleException("Structured paste toners are not supported by this profile.");
            }

            return true;
        }

        private bool CheckForEffectFamilyToners(ref Mixture mixture, RuleContext context)
        {
            // Only effect toners of FamilyProduct are looked for; the derived counterpart does the
            // same against DerivedProduct.
            if (ContainsEffectTonersFromSourceProduct(mixture, FamilyProduct))
            {
                throw new ConversionNotPossibleException("Effect toners are not supported by this profile.");
            }

            return true;
        }

        private bool CheckForEffectDerivedToners(ref Mixture mixture, RuleContext context)
        {
            if (ContainsEffectTonersFromSourceProduct(mixture, DerivedProduct))
            {
                throw new ConversionNotPossibleException("Effect toners are not supported by this profile.");
            }

            return true;
        }

        private bool CheckForForbiddenB650MFamilyToner(ref Mixture mixture, RuleContext context)
        {
            // Presence alone rejects the mixture, whatever the concentration, unlike the
            // Delta-based test in the converter check.
            if (mixture.Ingredients.Contains(familyMattingPaste))
            {
                throw new ConversionNotPossibleException("Toner B650M cannot be converted by this profile.");
            }

            return true;
        }

        /// <summary>
        /// Like the other checks, this one throws when forbidden structured paste toners are present.
        /// </summary>
        private bool CheckForForbiddenStructuredPasteDerivedToners(ref Mixture mixture, RuleContext context)
        {
            // The list checked is the subclass's forbiddenDerivedStructuredPasteToners, not the
            // static family list.
            if (ContainsForbiddenToners(mixture, forbiddenDerivedStructuredPasteToners))
            {
                throw new ConversionNotPossibleException("Structured paste toners are not supported by this profile.");
            }

            return true;
        }

        private bool CheckForForbiddenB650MDerivedToner(ref Mixture mixture, RuleContext context)
        {
            // Checks the subclass's derivedMattingPaste code by presence alone.
            if (mixture.Ingredients.Contains(derivedMattingPaste))
            {
                throw new ConversionNotPossibleException("Toner B650M cannot be converted by this profile.");
            }


            return true;
        }

        private bool IsCompatible(IRecipe recipe)
        {
            // A coat that is absent stays null, and IsCompatibleMixture accepts null, so a recipe
            // with neither coat counts as compatible.
            Mixture basecoatMixture = null;
            Mixture topcoatMixture = null;

            if (recipe.Basecoat != null)
            {
                // Both coats are read against DerivedProduct, to match the derived-side checks
                // applied to them.
                basecoatMixture = recipe.Basecoat.ToFractal(DerivedProduct);
            }

            if (recipe.Secondcoat != null)
            {
                topcoatMixture = recipe.Secondcoat.ToFractal(DerivedProduct);
            }

            // The && short-circuits, so a failing basecoat skips the topcoat checks.
            return IsCompatibleMixture(basecoatMixture) && IsCompatibleMixture(topcoatMixture);
        }

        /// <summary>
        /// Applies the same conditions as the inverse pipeline's checks but returns false instead
        /// of throwing. The sum-to-100% validation is not part of this test.
        /// </summary>
        private bool IsCompatibleMixture(Mixture mixture)
        {
            if (mixture == null)
            {
                return true;
            }

            if (!ContainsTonerWithValidConcentration(mixture, derivedConverter, derivedConverterConcentration))
            {
                return false;
            }

            if (ContainsForbiddenToners(mixture, forbiddenDerivedStructuredPasteToners))
            {
                return false;
            }

            if (mixture.Ingredients.Contains(derivedMattingPaste))
            {
                return false;
            }

            if (ContainsEffectTonersFromSourceProduct(mixture, DerivedProduct))
            {
                return false;
            }

            return true;
        }

        private string ConvertPrimer(string primerCode)
        {
            // This profile passes primer codes through unchanged.
            return primerCode;
        }
    }
}
