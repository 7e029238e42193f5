/*
 * Converts paint mixtures from a family product to a derived product by one of two routes, chosen
 * by which family converter toner the mixture holds, and inverts derived mixtures back the same
 * way. Subclasses supply the toner names, concentrations and extender coefficient through the
 * abstract properties, and the shared constant delta is the tolerance for every presence and
 * equality test. CreateConversionRules runs a family check and then Convert, which hands off to
 * ConvertWithRule1 or ConvertWithRule2. CreateInversionRules runs ValidateAndInvertToFamily, which
 * hands off to InvertFromRule1 or InvertFromRule2, and then the family check. GetIsCompatibleRule
 * accepts a recipe whose coats carry the fixed derived toners of either route.
 */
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
using SELROTEC.DDC.Fractal.Extensions;

namespace JALRILIX.Products.Customizations.FormulaConversion
{
    /// <summary>
    /// Concentrations are handled as fractions of a whole: each route rescales the converted toners
    /// so that they fill what the fixed toners leave of 1.
    /// </summary>
    [ComVisible(false)]
    public abstract class Zalneno2RuleWithTinterCoefBase : FormulaConversionHandlerBase
    {

        #region Constructors and Destructors

        /// <summary>
        /// Passes the products and specification through to the base handler and sets the rule's
        /// version metadata.
        /// </summary>
        protected Zalneno2RuleWithTinterCoefBase(ProductFamily familyProduct, ZENBEZAProduct derivedProduct, string specification)
            : base(familyProduct, derivedProduct, specification)
        {
            Version = new LogicalVersion("1.0.0.0", new DateTime(2016, 11, 14), "Pat Example: Initial version rule");
        }

        #endregion

        #region abstract members

        /// <summary>
        /// The route 1 family converter toner. If it is present above delta, Convert takes route 1,
        /// and InvertFromRule1 adds it back at ConverterFamilyConcRule1.
        /// </summary>
        protected abstract string ConverterFamilyNameRule1 { get; }

        protected abstract double ConverterFamilyConcRule1 { get; }

        /// <summary>
        /// The route 1 derived toners are added at fixed concentrations. Finding them again is how
        /// inversion and compatibility recognise a route 1 formula.
        /// </summary>
        protected abstract string ConverterDerivedNameRule1Toner1 { get; }

        protected abstract double ConverterDerivedConcRule1Toner1 { get; }

        protected abstract string ConverterDerivedNameRule1Toner2 { get; }

        protected abstract double ConverterDerivedConcRule1Toner2 { get; }


        /// <summary>
        /// The route 2 family converter toner. Convert only falls back to it when the route 1
        /// converter is absent or at or below delta.
        /// </summary>
        protected abstract string ConverterFamilyNameRule2 { get; }

        protected abstract double ConverterFamilyConcRule2 { get; }

        protected abstract string ConverterDerivedNameRule2Toner1 { get; }

        protected abstract double ConverterDerivedConcRule2Toner1 { get; }

        protected abstract string ConverterDerivedNameRule2Toner2 { get; }

        protected abstract double ConverterDerivedConcRule2Toner2 { get; }

        /// <summary>
        /// The family extender is extracted before route 2 conversion. The derived extender fills
        /// whatever share of the route 2 result is left.
        /// </summary>
        public abstract string ExtenderFamilyRule2Name { get; }

        public abstract string ExtenderDerivedRule2Name { get; }

        /// <summary>
        /// InvertFromRule2 rejects a derived mixture whose extender concentration is below this
        /// value.
        /// </summary>
        public abstract double ExtenderDerivedMinimumConcentration { get; }

        /// <summary>
        /// Route 2 multiplies every converted toner by this coefficient, and InvertFromRule2
        /// divides by it. It must therefore not be zero.
        /// </summary>
        public abstract double ExtenderFamilyRule2Coefficient { get; }
        #endregion

        #region Methods
        /// <summary>
        /// The family check is yielded first, so it sees the family mixture before Convert changes
        /// it.
        /// </summary>
        public override System.Collections.Generic.IEnumerable<ConversionRuleBase> CreateConversionRules(RuleContext context)
        {
            yield return new ZalnenoFamilyCheckRule(context, FamilyProduct, DerivedProduct);

            yield return new DynamicRule(context, FamilyProduct, DerivedProduct, this.Convert);

        }

        /// <summary>
        /// The tolerance for presence and equality. For example, a toner at 0.000005 counts as
        /// absent, and 0.020004 counts as equal to 0.02.
        /// </summary>
        private const double delta = 0.000010;

        /// <summary>
        /// A converter that is missing from the mixture reads as 0. If both converters are present,
        /// route 1 wins. If neither exceeds delta, conversion fails; otherwise the method returns
        /// true.
        /// </summary>
        private bool Convert(ref Mixture mixture, RuleContext context)
        {
            double c1 = 0;
            if (mixture.Ingredients.Contains(this.ConverterFamilyNameRule1))
            {
                c1 = mixture[this.ConverterFamilyNameRule1];
            }

            double c2 = 0;
            if (mixture.Ingredients.Contains(this.ConverterFamilyNameRule2))
            {
                c2 = mixture[this.ConverterFamilyNameRule2];
            }

            if (c1 > Zalneno2RuleWithTinterCoefBase.delta)
            {

                ConvertWithRule1(ref mixture, context);
            }
            else if (c2 > Zalneno2RuleWithTinterCoefBase.delta)
            {
                ConvertWithRule2(ref mixture, context);
            }
            else
            {
                throw new ConversionNotPossibleException("Toner " + this.ConverterFamilyNameRule1 + " or " + this.ConverterFamilyNameRule2 + " is required but not found for conversion in profile conversion from " + FamilyProduct.Name + " to " + DerivedProduct.Name + " (" + MultiProfileSpecification + "). ");
            }

            return true;
        }


        /// <summary>
        /// Route 1 extracts the family converter, applies the standard family-to-derived conversion
        /// to the rest, and then adds the two fixed derived toners.
        /// </summary>
        private void ConvertWithRule1(ref Mixture mixture, RuleContext context)
        {
            if (mixture.Ingredients.Contains(this.ConverterFamilyNameRule1))
            {
                mixture = mixture.Extract(this.ConverterFamilyNameRule1);
            }

            var rule = new ConversionRule(context, FamilyProduct, DerivedProduct);
            rule.Apply(ref mixture);

            // The target total leaves exactly the share of the fixed toners. For example, toners
            // at 0.02 and 0.03 give 0.95 here, so adding them back gives a total of 1.
            mixture = Mixture.Normalize(mixture, 1 - (this.ConverterDerivedConcRule1Toner1 + this.ConverterDerivedConcRule1Toner2));

            //Toner 1
            if (this.ConverterDerivedConcRule1Toner1 > Zalneno2RuleWithTinterCoefBase.delta)
            {
                // This toner is only added when its concentration exceeds delta, so a toner
                // configured at zero never enters the mixture.
                var t1 = new Toner(DerivedProduct, this.ConverterDerivedNameRule1Toner1, this.ConverterDerivedConcRule1Toner1);
                mixture = mixture + t1;
            }

            //Toner 2
            if (this.ConverterDerivedConcRule1Toner2 > Zalneno2RuleWithTinterCoefBase.delta)
            {
                var t2 = new Toner(DerivedProduct, this.ConverterDerivedNameRule1Toner2, this.ConverterDerivedConcRule1Toner2);
                mixture = mixture + t2;
            }
        }

        /// <summary>
        /// Route 2 extracts both the family converter and the family extender before conversion, so
        /// neither is passed through the standard conversion rule.
        /// </summary>
        private void ConvertWithRule2(ref Mixture mixture, RuleContext context)
        {
            if (mixture.Ingredients.Contains(this.ConverterFamilyNameRule2))
            {
                mixture = mixture.Extract(this.ConverterFamilyNameRule2);
            }

            if (mixture.Ingredients.Contains(this.ExtenderFamilyRule2Name))
            {
                mixture = mixture.Extract(this.ExtenderFamilyRule2Name);
            }

            var rule = new ConversionRule(context, FamilyProduct, DerivedProduct);
            rule.Apply(ref mixture);
            Mixture sum = new Mixture(DerivedProduct);
            // Builds a new derived mixture in which each converted toner is scaled by the
            // coefficient. For example, 0.3 with a coefficient of 2 becomes 0.6.
            sum = mixture.Aggregate(
                sum,
                (current, toner) => current + new Toner(DerivedProduct, toner.Name, toner.Concentration * this.ExtenderFamilyRule2Coefficient));

            // The derived extender takes the remainder. For example, fixed toners at 0.02 and 0.03
            // and a scaled sum of 0.6 give 1 - 0.05 - 0.6 = 0.35.
            var c3 = 1 - (this.ConverterDerivedConcRule2Toner1 + this.ConverterDerivedConcRule2Toner2) - sum.Sum();
            sum += new Toner(DerivedProduct, this.ExtenderDerivedRule2Name, c3);

            //Toner 1
            if (this.ConverterDerivedConcRule2Toner1 > Zalneno2RuleWithTinterCoefBase.delta)
            {
                var t1 = new Toner(DerivedProduct, this.ConverterDerivedNameRule2Toner1, this.ConverterDerivedConcRule2Toner1);
                sum = sum + t1;
            }

            //Toner 2
            if (this.ConverterDerivedConcRule2Toner2 > Zalneno2RuleWithTinterCoefBase.delta)
            {
                var t2 = new Toner(DerivedProduct, this.ConverterDerivedNameRule2Toner2, this.ConverterDerivedConcRule2Toner2);
                sum = sum + t2;
            }

            // The assembled parts are designed to total 1, and this final normalization pins the
            // total at 1.
            mixture = Mixture.Normalize(sum, 1);
        }

        /// <summary>
        /// The order is the reverse of conversion: inversion runs first, so the family check sees
        /// the rebuilt family mixture.
        /// </summary>
        public override System.Collections.Generic.IEnumerable<ConversionRuleBase> CreateInversionRules(RuleContext context)
        {
            yield return new DynamicRule(context, FamilyProduct, DerivedProduct, this.ValidateAndInvertToFamily);
            yield return new ZalnenoFamilyCheckRule(context, FamilyProduct, DerivedProduct);
        }

        /// <summary>
        /// Reads all four fixed derived toners, with missing ones reading as 0. It checks them
        /// against their configured concentrations, then inverts by the route they indicate.
        /// </summary>
        private bool ValidateAndInvertToFamily(ref Mixture mixture, RuleContext context)
        {
            double c1 = 0;
            if (mixture.Ingredients.Contains(this.ConverterDerivedNameRule1Toner1))
            {
                c1 = mixture[this.ConverterDerivedNameRule1Toner1];
            }

            double c2 = 0;
            if (mixture.Ingredients.Contains(this.ConverterDerivedNameRule1Toner2))
            {
                c2 = mixture[this.ConverterDerivedNameRule1Toner2];
            }

            double c3 = 0;
            if (mixture.Ingredients.Contains(this.ConverterDerivedNameRule2Toner1))
            {
                c3 = mixture[this.ConverterDerivedNameRule2Toner1];
            }

            double c4 = 0;
            if (mixture.Ingredients.Contains(this.ConverterDerivedNameRule2Toner2))
            {
                c4 = mixture[this.ConverterDerivedNameRule2Toner2];
            }


            // A route 1 toner that is present must match its configured concentration within
            // delta. For example, an expected 0.02 with a found 0.025 throws.
            if (c1 > Zalneno2RuleWithTinterCoefBase.delta && Math.Abs(c1 - this.ConverterDerivedConcRule1Toner1) > Zalneno2RuleWithTinterCoefBase.delta)
            {
                throw new ConversionNotPossibleException(
                    string.Format(
                        "Toner {0} should be present in formula with {1} but was {2} in formula for back conversion from {3} to {4} ({5}).", 
                        this.ConverterDerivedNameRule1Toner1, 
                        this.ConverterDerivedConcRule1Toner1, 
                        c1, 
                        DerivedProduct.Name,
                        FamilyProduct.Name,
                        MultiProfileSpecification));
            }

            if (c1 > Zalneno2RuleWithTinterCoefBase.delta && Math.Abs(c2 - this.ConverterDerivedConcRule1Toner2) > Zalneno2RuleWithTinterCoefBase.delta)
            {
                throw new ConversionNotPossibleException(
                    string.Format(
                        "Toner {0} should be present in formula with {1} but was {2} in formula for back conversion from {3} to {4} ({5}).",
                        this.ConverterDerivedNameRule1Toner2,
                        this.ConverterDerivedConcRule1Toner2,
                        c2,
                        DerivedProduct.Name,
                        FamilyProduct.Name,
                        MultiProfileSpecification));
            }

            if (c4 > Zalneno2RuleWithTinterCoefBase.delta && Math.Abs(c3 - this.ConverterDerivedConcRule2Toner1) > Zalneno2RuleWithTinterCoefBase.delta)
            {
                throw new ConversionNotPossibleException(
                    string.Format(
                        "Toner {0} should be present in formula with {1} but was {2} in formula for back conversion from {3} to {4} ({5}).",
                        this.ConverterDerivedNameRule2Toner1,
                        this.ConverterDerivedConcRule2Toner1,
                        c3,
                        DerivedProduct.Name,
                        FamilyProduct.Name,
                        MultiProfileSpecification));
            }

            if (c4 > Zalneno2RuleWithTinterCoefBase.delta && Math.Abs(c4 - this.ConverterDerivedConcRule2Toner2) > Zalneno2RuleWithTinterCoefBase.delta)
            {
                throw new ConversionNotPossibleException(
                    string.Format(
                        "Toner {0} should be present in formula with {1} but was {2} in formula for back conversion from {3} to {4} ({5}).",
                        this.ConverterDerivedNameRule2Toner2,
                        this.ConverterDerivedConcRule2Toner2,
                        c4,
                        DerivedProduct.Name,
                        FamilyProduct.Name,
                        MultiProfileSpecification));
            }


            // Route 1 takes precedence whenever either of its toners is present. Route 2 is only
            // tried when both route 1 toners are absent.
            if (c1 > Zalneno2RuleWithTinterCoefBase.delta || c2 > Zalneno2RuleWithTinterCoefBase.delta)
            {
                InvertFromRule1(ref mixture, context);
            }
            else if (c3 > Zalneno2RuleWithTinterCoefBase.delta || c4 > Zalneno2RuleWithTinterCoefBase.delta)
            {
                InvertFromRule2(ref mixture, context);
            }
            else
            {
                // No fixed toner from either route was found, so the mixture cannot have come from
                // this conversion.
                throw new ConversionNotPossibleException(
                    "Toner " + this.ConverterDerivedNameRule1Toner1 + " or " + this.ConverterDerivedNameRule2Toner1 + " should be present in formula but was not found " +
                    "in formula for back conversion from " + DerivedProduct.Name + " to " +
                    FamilyProduct.Name + " (" + MultiProfileSpecification + ").");
            }

            return true;
        }

        /// <summary>
        /// Extracts both route 1 derived toners and applies the standard derived-to-family
        /// inversion. It rescales the result to leave room for the converter. For example, a
        /// converter at 0.1 gives 0.9 here, and adding the converter brings the total to 1.
        /// </summary>
        private void InvertFromRule1(ref Mixture mixture, RuleContext context)
        {
            mixture = mixture.Extract(this.ConverterDerivedNameRule1Toner1);
            mixture = mixture.Extract(this.ConverterDerivedNameRule1Toner2);

            var rule = new InversionRule(context, FamilyProduct, DerivedProduct);
            rule.Apply(ref mixture);
            mixture = Mixture.Normalize(mixture, 1 - this.ConverterFamilyConcRule1);
            var converterToner = new Toner(FamilyProduct, this.ConverterFamilyNameRule1, this.ConverterFamilyConcRule1);
            mixture = mixture + converterToner;
        }

        /// <summary>
        /// Reverses route 2: it checks the derived extender, extracts it with the fixed toners,
        /// inverts the rest, undoes the coefficient scaling and rebuilds the family extender and
        /// converter.
        /// </summary>
        private void InvertFromRule2(ref Mixture mixture, RuleContext context)
        {
            double extD = 0;
            if (mixture.Ingredients.Contains(this.ExtenderDerivedRule2Name))
            {
                extD = mixture[this.ExtenderDerivedRule2Name];
            }

            // For example, with a minimum of 0.05, an extender at 0.03 is rejected. An absent
            // extender reads as 0, and so it fails whenever the minimum is positive.
            if (extD < this.ExtenderDerivedMinimumConcentration)
            {
                throw new NotSupportedException(string.Format("Minimum concentration of toner {0} should not less then {1} but was {2:F4}.", this.ExtenderDerivedRule2Name, this.ExtenderDerivedMinimumConcentration, extD));
            }

            mixture = mixture.Extract(this.ConverterDerivedNameRule2Toner1);
            mixture = mixture.Extract(this.ConverterDerivedNameRule2Toner2);
            mixture = mixture.Extract(this.ExtenderDerivedRule2Name);

            var rule = new InversionRule(context, FamilyProduct, DerivedProduct);
            rule.Apply(ref mixture);

            // d is the share left after the fixed derived toners, so d - extD is the scaled toner
            // sum from the forward route. Traced with d = 0.95, extD = 0.35, a coefficient of 2
            // and a converter at 0.1: (0.95 - 0.35) / 2 = 0.3, so the family extender c = 1 - 0.1
            // - 0.3 = 0.6.
            var d = 1 - (this.ConverterDerivedConcRule2Toner1 + this.ConverterDerivedConcRule2Toner2);
            var c = 1 - (this.ConverterFamilyConcRule2) - ((d - extD) / this.ExtenderFamilyRule2Coefficient);

            Mixture sum = new Mixture(FamilyProduct);
            // Divides each inverted toner by the coefficient, undoing the forward scaling. For
            // example, 0.6 with a coefficient of 2 becomes 0.3.
            sum = mixture.Aggregate(
               sum,
               (current, toner) => current + new Toner(FamilyProduct, toner.Name, toner.Concentration * 1 / this.ExtenderFamilyRule2Coefficient));

            // In the trace above, the family extender at 0.6, the toners at 0.3 and the converter
            // at 0.1 total 1.
            sum +=
                new Toner(FamilyProduct, this.ExtenderFamilyRule2Name, c);
            mixture = sum +
                      new Toner(FamilyProduct, this.ConverterFamilyNameRule2, this.ConverterFamilyConcRule2);
        }

        /// <summary>
        /// Exposes the compatibility check as a delegate, so callers can test recipes without
        /// running a conversion.
        /// </summary>
        public override Func<IRecipe, bool> GetIsCompatibleRule()
        {
            return IsCompatible;
        }

        /// <summary>
        /// Converts each coat into a mixture of the derived product. A coat that is null stays null
        /// and is accepted by IsCompatibleMixture, so only coats that are present are tested.
        /// </summary>
        private bool IsCompatible(IRecipe recipe)
        {
            Mixture m1 = null;
            Mixture m2 = null;

            if (recipe.Basecoat != null)
            {
                m1 = recipe.Basecoat.ToFractal(DerivedProduct);
            }

            if (recipe.Secondcoat != null)
            {
                m2 = recipe.Secondcoat.ToFractal(DerivedProduct);
            }

            return this.IsCompatibleMixture(m1) && this.IsCompatibleMixture(m2);
        }

        /// <summary>
        /// A mixture is compatible when both fixed toners of either route match their configured
        /// concentrations within delta.
        /// </summary>
        private bool IsCompatibleMixture(Mixture mixture)
        {
            if (mixture == null)
            {
                return true;
            }

            // Missing toners read as 0, so a toner configured at 0 matches its own absence.
            double c1 = 0;
            if (mixture.Ingredients.Contains(this.ConverterDerivedNameRule1Toner1))
            {
                c1 = mixture[this.ConverterDerivedNameRule1Toner1];
            }

            double c2 = 0;
            if (mixture.Ingredients.Contains(this.ConverterDerivedNameRule1Toner2))
            {
                c2 = mixture[this.ConverterDerivedNameRule1Toner2];
            }

            double c3 = 0;
            if (mixture.Ingredients.Contains(this.ConverterDerivedNameRule2Toner1))
            {
                c3 = mixture[this.ConverterDerivedNameRule2Toner1];
            }

            double c4 = 0;
            if (mixture.Ingredients.Contains(this.ConverterDerivedNameRule2Toner2))
            {
                c4 = mixture[this.ConverterDerivedNameRule2Toner2];
            }

            if ((Math.Abs(c1 - this.ConverterDerivedConcRule1Toner1) < Zalneno2RuleWithTinterCoefBase.delta) && (Math.Abs(c2 - this.ConverterDerivedConcRule1Toner2) < Zalneno2RuleWithTinterCoefBase.delta))
            {
                return true;
            }

            if ((Math.Abs(c3 - this.ConverterDerivedConcRule2Toner1) < Zalneno2RuleWithTinterCoefBase.delta) && (Math.Abs(c4 - this.ConverterDerivedConcRule2Toner2) < Zalneno2RuleWithTinterCoefBase.delta))
            {
                return true;
            }

            // Neither route's fixed toner pair matched, so the recipe cannot be inverted by this
            // handler.
            return false;
        }

        #endregion

    }

}
