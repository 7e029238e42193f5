using System.Collections.Generic;
using System.Runtime.InteropServices;
using JALRILIX.Common;
using JALRILIX.Common.Engines.FormulaConversion;
using JALRILIX.Common.Engines.FormulaConversion.Rules;
using JALRILIX.Common.Entities;
using SELROTEC.DDC.Fractal;
using SELROTEC.DDC.Fractal.Extensions;
using JALRILIX.Common.Engines;
using System;

namespace JALRILIX.Products.Customizations.FormulaConversion
{
    /// <summary>
    /// Zalneno Ixraren conversion rule base
    /// </summary>
    [ComVisible(false)]
    public abstract class ZalnenoIxrarenRuleBase : FormulaConversionHandlerBase
    {
        /// <summary>
        /// A small number
        /// </summary>
        const double delta = 1e-5;

        /// <summary>
        /// Gets name of toner/blocker for case 1
        /// </summary>
        protected abstract string ConverterFamilyNameRule1 { get; }

        /// <summary>
        /// Gets converter conc for case 1
        /// </summary>
        protected abstract double ConverterFamilyConcRule1 { get; }

        /// <summary>
        /// Gets derived name of toner for case 1 for 1st toner
        /// </summary>
        protected abstract string ConverterDerivedNameRule1Toner1 { get; }

        /// <summary>
        /// Gets derived conc for case 1 for 1st toner
        /// </summary>
        protected abstract double ConverterDerivedConcRule1Toner1 { get; }

        /// <summary>
        /// Gets derived name of toner for case 1 for 2nd toner
        /// </summary>
        protected abstract string ConverterDerivedNameRule1Toner2 { get; }

        /// <summary>
        /// Gets derived conc for case 1 for 2nd toner
        /// </summary>
        protected abstract double ConverterDerivedConcRule1Toner2 { get; }

        /// <summary>
        /// Gets name of toner/blocker for case 2
        /// </summary>
        protected abstract string ConverterFamilyNameRule2 { get; }

        /// <summary>
        /// Gets converter conc for case 2
        /// </summary>
        protected abstract double ConverterFamilyConcRule2 { get; }

        /// <summary>
        /// Gets name of toner for case 2 for 1st toner
        /// </summary>
        protected abstract string ConverterDerivedNameRule2Toner1 { get; }

        /// <summary>
        /// Gets conc for case 2 for 1st toner
        /// </summary>
        protected abstract double ConverterDerivedConcRule2Toner1 { get; }

        /// <summary>
        /// Gets name for toner for case 2 for 2nd toner
        /// </summary>
        protected abstract string ConverterDerivedNameRule2Toner2 { get; }

        /// <summary>
        /// Gets conc for case 2 for 2nd toner
        /// </summary>
        protected abstract double ConverterDerivedConcRule2Toner2 { get; }

        /// <summary>
        /// Gets name for toner for case 2 for 3rd toner
        /// </summary>
        protected abstract string ConverterDerivedNameRule2Toner3 { get; }

        /// <summary>
        /// Gets conc for case 2 for 3rd toner
        /// </summary>
        protected abstract double ConverterDerivedConcRule2Toner3 { get; }

        /// <summary>
        /// Gets name of toner/blocker for case 3
        /// </summary>
        protected abstract string ConverterFamilyNameRule3 { get; }

        /// <summary>
        /// Gets converter conc for case 3
        /// </summary>
        protected abstract double ConverterFamilyConcRule3 { get; }

        /// <summary>
        /// Gets name of toner for case 3 for 1st toner
        /// </summary>
        protected abstract string ConverterDerivedNameRule3Toner1 { get; }

        /// <summary>
        /// Gets conc for case 3 for 1st toner
        /// </summary>
        protected abstract double ConverterDerivedConcRule3Toner1 { get; }

        /// <summary>
        /// Initializes a new instance of the <see cref="ZalnenoIxrarenRuleBase"/> class.
        /// </summary>
        /// <param name="familyProduct">Family product</param>
        /// <param name="derivedProduct">Derived product</param>
        /// <param name="specification">Multi-profile specification</param>
        public ZalnenoIxrarenRuleBase(ProductFamily familyProduct, ZENBEZAProduct derivedProduct, string specification)
            : base(familyProduct, derivedProduct, specification)
        {
            // Increment version revision when changes are made.
            this.Version = new LogicalVersion("1.1.0.0", new DateTime(2019, 5, 13), "Initial version rule");
        }

        /// <summary>
        /// Create the set of rules to convert family to derived
        /// </summary>
        /// <param name="context">The rule context</param>
        /// <returns>The set of rules in order of application</returns>
        public override IEnumerable<ConversionRuleBase> CreateConversionRules(RuleContext context)
        {
            // The family check runs before the conversion step here. In inversion it runs after,
            // so in both directions it sees the formula in family terms.
            yield return new ZalnenoFamilyCheckRule(context, this.FamilyProduct, this.DerivedProduct);
            yield return new DynamicRule(context, this.FamilyProduct, this.DerivedProduct, new ApplyConversionRule(this.Convert));
        }

        /// <summary>
        /// Convert family formula to derived formula
        /// </summary>
        /// <param name="mixture">Input family formula</param>
        /// <param name="context">Results context</param>
        /// <returns>Returns true if rule applied successfully</returns>
        private bool Convert(ref Mixture mixture, RuleContext context)
        {
            // A missing toner counts as 0, which falls below delta and so does not select its
            // rule.
            double concentration1 = 0;
            if (mixture.Ingredients.Contains(this.ConverterFamilyNameRule1))
            {
                concentration1 = mixture[this.ConverterFamilyNameRule1];
            }

            double concentration2 = 0;
            if (mixture.Ingredients.Contains(this.ConverterFamilyNameRule2))
            {
                concentration2 = mixture[this.ConverterFamilyNameRule2];
            }

            double concentration3 = 0;
            if (mixture.Ingredients.Contains(this.ConverterFamilyNameRule3))
            {
                concentration3 = mixture[this.ConverterFamilyNameRule3];
            }

            // The order sets priority: a formula holding more than one converter toner is always
            // converted by the first rule whose toner exceeds delta. Rule 3 also requires a
            // nonzero configured toner, because its conversion would otherwise add nothing back.
            if (concentration1 > delta)
            {
                this.ConvertWithRule1(ref mixture, context);
            }
            else if (concentration2 > delta)
            {
                this.ConvertWithRule2(ref mixture, context);
            }
            else if (concentration3 > delta && this.ConverterDerivedConcRule3Toner1 > delta)
            {
                this.ConvertWithRule3(ref mixture, context);
            }
            else
            {
                // The message names only the rule 1 and rule 2 toners, although the rule 3 toner
                // also satisfies this step.
                throw new ConversionNotPossibleException($"Toner {this.ConverterFamilyNameRule1} or {this.ConverterFamilyNameRule2} is required but not found for conversion in profile conversion from {this.FamilyProduct.Name} to {this.DerivedProduct.Name} ({this.MultiProfileSpecification}). ");
            }

            return true;
        }

        /// <summary>
        /// Convert family formula to derived formula using rule 1 logic
        /// </summary>
        /// <param name="mixture">Input family formula</param>
        /// <param name="context">Results context</param>
        private void ConvertWithRule1(ref Mixture mixture, RuleContext context)
        {
            if (mixture.Ingredients.Contains(this.ConverterFamilyNameRule1))
            {
                // The converter toner is removed before the generic conversion rule runs, so it is
                // never mapped onto a derived toner.
                mixture = mixture.Extract(this.ConverterFamilyNameRule1);
            }

            new ConversionRule(context, this.FamilyProduct, this.DerivedProduct).Apply(ref mixture);

            // The rest of the formula is scaled so the fixed toners added next bring the total
            // back to 1. For example, with toner amounts 0.1 and 0.05, the rest is normalized to
            // 0.85.
            mixture = Mixture.Normalize(mixture, 1 - (this.ConverterDerivedConcRule1Toner1 + this.ConverterDerivedConcRule1Toner2));

            // Toners at or below delta are skipped, and normalizing already reserved no meaningful
            // room for them.
            if (this.ConverterDerivedConcRule1Toner1 > delta)
            {
                mixture = mixture + new Toner(this.DerivedProduct, this.ConverterDerivedNameRule1Toner1, this.ConverterDerivedConcRule1Toner1);
            }

            if (this.ConverterDerivedConcRule1Toner2 > delta)
            {
                mixture = mixture + new Toner(this.DerivedProduct, this.ConverterDerivedNameRule1Toner2, this.ConverterDerivedConcRule1Toner2);
            }
        }

        /// <summary>
        /// Convert family formula to derived formula using rule 2 logic
        /// </summary>
        /// <param name="mixture">Input family formula</param>
        /// <param name="context">Results context</param>
        private void ConvertWithRule2(ref Mixture mixture, RuleContext context)
        {
            if (mixture.Ingredients.Contains(this.ConverterFamilyNameRule2))
            {
                mixture = mixture.Extract(this.ConverterFamilyNameRule2);
            }

            new ConversionRule(context, this.FamilyProduct, this.DerivedProduct).Apply(ref mixture);

            // The third toner is added before normalizing, so it gets scaled along with the
            // converted formula. Only toners 1 and 2 keep their configured amounts exactly, and
            // that is why inversion checks the third toner with a loose 0.01 tolerance.
            mixture = mixture + new Toner(this.DerivedProduct, this.ConverterDerivedNameRule2Toner3, this.ConverterDerivedConcRule2Toner3);

            // The target leaves room for toners 1 and 2 only. Toner 3 is already inside the
            // mixture being scaled.
            mixture = Mixture.Normalize(mixture, 1 - (this.ConverterDerivedConcRule2Toner1 + this.ConverterDerivedConcRule2Toner2));

            if (this.ConverterDerivedConcRule2Toner1 > delta)
            {
                mixture = mixture + new Toner(this.DerivedProduct, this.ConverterDerivedNameRule2Toner1, this.ConverterDerivedConcRule2Toner1);
            }

            if (this.ConverterDerivedConcRule2Toner2 > delta)
            {
                mixture = mixture + new Toner(this.DerivedProduct, this.ConverterDerivedNameRule2Toner2, this.ConverterDerivedConcRule2Toner2);
            }
        }

        /// <summary>
        /// Convert family formula to derived formula using rule 3 logic
        /// </summary>
        /// <param name="mixture">Input family formula</param>
        /// <param name="context">Results context</param>
        private void ConvertWithRule3(ref Mixture mixture, RuleContext context)
        {
            if (mixture.Ingredients.Contains(this.ConverterFamilyNameRule3))
            {
                mixture = mixture.Extract(this.ConverterFamilyNameRule3);
            }

            new ConversionRule(context, this.FamilyProduct, this.DerivedProduct).Apply(ref mixture);

            // Room is left for the single fixed rule 3 toner. A configured amount of zero leaves
            // the mixture at full scale.
            mixture = Mixture.Normalize(mixture, 1 - this.ConverterDerivedConcRule3Toner1);

            if (this.ConverterDerivedConcRule3Toner1 > delta)
            {
                mixture = mixture + new Toner(this.DerivedProduct, this.ConverterDerivedNameRule3Toner1, this.ConverterDerivedConcRule3Toner1);
            }
        }

        /// <summary>
        /// Create the set of rules to invert to family
        /// </summary>
        /// <param name="context">The rule context</param>
        /// <returns>The set of rules in order of application</returns>
        public override IEnumerable<ConversionRuleBase> CreateInversionRules(RuleContext context)
        {
            // Validation and inversion run first, then the family check tests the result.
            yield return new DynamicRule(context, this.FamilyProduct, this.DerivedProduct, new ApplyConversionRule(this.ValidateAndInvertToFamily));
            yield return new ZalnenoFamilyCheckRule(context, this.FamilyProduct, this.DerivedProduct);
        }

        /// <summary>
        /// Validate and invert to family
        /// </summary>
        /// <param name="mixture">Input mixture</param>
        /// <param name="context">Results context</param>
        /// <returns>Returns true if rule applied successfully</returns>
        private bool ValidateAndInvertToFamily(ref Mixture mixture, RuleContext context)
        {
            // These six amounts are the fixed toners the three conversion rules add. Absent toners
            // read as 0.
            double concentration1 = 0;
            if (mixture.Ingredients.Contains(this.ConverterDerivedNameRule1Toner1))
            {
                concentration1 = mixture[this.ConverterDerivedNameRule1Toner1];
            }

            double concentration2 = 0;
            if (mixture.Ingredients.Contains(this.ConverterDerivedNameRule1Toner2))
            {
                concentration2 = mixture[this.ConverterDerivedNameRule1Toner2];
            }

            double concentration3 = 0;
            if (mixture.Ingredients.Contains(this.ConverterDerivedNameRule2Toner1))
            {
                concentration3 = mixture[this.ConverterDerivedNameRule2Toner1];
            }

            double concentration4 = 0;
            if (mixture.Ingredients.Contains(this.ConverterDerivedNameRule2Toner2))
            {
                concentration4 = mixture[this.ConverterDerivedNameRule2Toner2];
            }

            double concentration5 = 0;
            if (mixture.Ingredients.Contains(this.ConverterDerivedNameRule2Toner3))
            {
                concentration5 = mixture[this.ConverterDerivedNameRule2Toner3];
            }

            double concentration6 = 0;
            if (mixture.Ingredients.Contains(this.ConverterDerivedNameRule3Toner1))
            {
                concentration6 = mixture[this.ConverterDerivedNameRule3Toner1];
            }

            // Each validation throws only when the toner is present above delta with a wrong
            // amount. A toner that is absent passes here and is judged by the branch selection
            // further down.
            if (concentration1 > delta && Math.Abs(concentration1 - this.ConverterDerivedConcRule1Toner1) > delta)
            {
                throw new ConversionNotPossibleException($"Toner {this.ConverterDerivedNameRule1Toner1} should be present in formula with {this.ConverterDerivedConcRule1Toner1} but was {concentration1} in formula for back conversion from {this.DerivedProduct.Name} to {this.FamilyProduct.Name} ({this.MultiProfileSpecification}).");
            }

            if (concentration3 > delta && Math.Abs(concentration3 - this.ConverterDerivedConcRule2Toner1) > delta)
            {
                throw new ConversionNotPossibleException($"Toner {this.ConverterDerivedNameRule2Toner1} should be present in formula with {this.ConverterDerivedConcRule2Toner1} but was {concentration3} in formula for back conversion from {this.DerivedProduct.Name} to {this.FamilyProduct.Name} ({this.MultiProfileSpecification}).");
            }

            // This check fails only when the rule 3 toner matches neither the rule 2 second toner
            // amount nor the rule 3 amount. The first comparison reads concentration4, the rule 2
            // second toner's own amount, not concentration6.
            if (concentration6 > delta && Math.Abs(concentration4 - this.ConverterDerivedConcRule2Toner2) > delta && Math.Abs(concentration6 - this.ConverterDerivedConcRule3Toner1) > delta)
            {
                throw new ConversionNotPossibleException($"Toner {this.ConverterDerivedNameRule3Toner1} should be present in formula with {this.ConverterDerivedConcRule2Toner2} or {this.ConverterDerivedConcRule3Toner1} but was {concentration6} in formula for back conversion from {this.DerivedProduct.Name} to {this.FamilyProduct.Name} ({this.MultiProfileSpecification}).");
            }

            // Rule 1 is chosen when the rule 1 toners are present, the rule 2 third toner is not
            // near 0.3349 (more than 0.01 away), and the rule 1 second toner matches its configured
            // amount within delta, so a second toner amount that drifted by rounding still
            // selects this branch.
            if ((concentration1 > delta || concentration2 > delta)
                && Math.Abs(concentration5 - 0.3349) > 0.01 && Math.Abs(concentration2 - this.ConverterDerivedConcRule1Toner2) < delta)
            {
                this.InvertFromRule1(ref mixture, context);
            }
            else if ((concentration3 > delta || concentration4 > delta)
                && Math.Abs(concentration5 - 0.3349) < 0.01 && Math.Abs(concentration4 - this.ConverterDerivedConcRule2Toner2) < delta)
            {
                this.InvertFromRule2(ref mixture, context);
            }
            else if (concentration6 > delta && Math.Abs(concentration6 - this.ConverterDerivedConcRule3Toner1) < delta)
            {
                this.InvertFromRule3(ref mixture, context);
            }
            else
            {
                throw new ConversionNotPossibleException($"Toner {this.ConverterDerivedNameRule1Toner1} or {this.ConverterDerivedNameRule2Toner2} or {this.ConverterDerivedNameRule3Toner1} should be present in formula but was not found in formula for back conversion from {this.DerivedProduct.Name} to {this.FamilyProduct.Name} ({this.MultiProfileSpecification}).");
            }

            return true;
        }

        /// <summary>
        /// Invert to family using rule 1 logic
        /// </summary>
        /// <param name="mixture">Input mixture</param>
        /// <param name="context">The rule context</param>
        private void InvertFromRule1(ref Mixture mixture, RuleContext context)
        {
            // The fixed derived toners are removed before inversion so the generic inversion rule
            // sees only converted ingredients. The family toner is then added back at its
            // configured amount after normalizing to leave room for it.
            mixture = mixture.Extract(this.ConverterDerivedNameRule1Toner1);
            mixture = mixture.Extract(this.ConverterDerivedNameRule1Toner2);
            new InversionRule(context, this.FamilyProduct, this.DerivedProduct).Apply(ref mixture);
            mixture = Mixture.Normalize(mixture, 1 - this.ConverterFamilyConcRule1);
            mixture = mixture + new Toner(this.FamilyProduct, this.ConverterFamilyNameRule1, this.ConverterFamilyConcRule1);
        }

        /// <summary>
        /// Invert to family using rule 2 logic
        /// </summary>
        /// <param name="mixture">Input mixture</param>
        /// <param name="context">The rule context</param>
        private void InvertFromRule2(ref Mixture mixture, RuleContext context)
        {
            // All three rule 2 toners come out, including the third toner whose amount was scaled
            // during conversion.
            mixture = mixture.Extract(this.ConverterDerivedNameRule2Toner1);
            mixture = mixture.Extract(this.ConverterDerivedNameRule2Toner2);
            mixture = mixture.Extract(this.ConverterDerivedNameRule2Toner3);
            new InversionRule(context, this.FamilyProduct, this.DerivedProduct).Apply(ref mixture);
            mixture = Mixture.Normalize(mixture, 1 - this.ConverterFamilyConcRule2);
            mixture = mixture + new Toner(this.FamilyProduct, this.ConverterFamilyNameRule2, this.ConverterFamilyConcRule2);
        }

        /// <summary>
        /// Invert to family using rule 3 logic
        /// </summary>
        /// <param name="mixture">Input mixture</param>
        /// <param name="context">The rule context</param>
        private void InvertFromRule3(ref Mixture mixture, RuleContext context)
        {
            mixture = mixture.Extract(this.ConverterDerivedNameRule3Toner1);
            new InversionRule(context, this.FamilyProduct, this.DerivedProduct).Apply(ref mixture);
            mixture = Mixture.Normalize(mixture, 1 - this.ConverterFamilyConcRule3);
            mixture = mixture + new Toner(this.FamilyProduct, this.ConverterFamilyNameRule3, this.ConverterFamilyConcRule3);
        }

        /// <summary>
        /// Returns the method that indicates if a recipe is considered a compatible recipe for this product family.
        /// </summary>
        /// <returns>Function that indicates if a recipe if compatible with this product family or not.</returns>
        public override Func<IRecipe, bool> GetIsCompatibleRule()
        {
            return this.IsCompatible;
        }

        /// <summary>
        /// Determines if the recipe is compatible
        /// </summary>
        /// <param name="recipe">The recipe to test</param>
        /// <returns>True if compatible</returns>
        private bool IsCompatible(IRecipe recipe)
        {
            // A missing coat stays null, and the null check below treats it as compatible.
            Mixture basecoat = null;
            Mixture secondcoat = null;
            if (recipe.Basecoat != null)
            {
                basecoat = recipe.Basecoat.ToFractal(this.DerivedProduct);
            }

            if (recipe.Secondcoat != null)
            {
                secondcoat = recipe.Secondcoat.ToFractal(this.DerivedProduct);
            }

            // Both coats must pass. A recipe with neither coat is compatible.
            return IsCompatibleMixture(basecoat) && IsCompatibleMixture(secondcoat);
        }

        /// <summary>
        /// Determines if the mixture is compatible
        /// </summary>
        /// <param name="mixture">The mixture to test</param>
        /// <returns>True if compatible</returns>
        private bool IsCompatibleMixture(Mixture mixture)
        {
            // A null mixture means the coat is absent, so it places no constraint.
            if (mixture == null)
            {
                return true;
            }

            double concentration1 = 0;
            if (mixture.Ingredients.Contains(this.ConverterDerivedNameRule1Toner1))
            {
                concentration1 = mixture[this.ConverterDerivedNameRule1Toner1];
            }

            double concentration2 = 0;
            if (mixture.Ingredients.Contains(this.ConverterDerivedNameRule1Toner2))
            {
                concentration2 = mixture[this.ConverterDerivedNameRule1Toner2];
            }

            double concentration3 = 0;
            if (mixture.Ingredients.Contains(this.ConverterDerivedNameRule2Toner1))
            {
                concentration3 = mixture[this.ConverterDerivedNameRule2Toner1];
            }

            double concentration4 = 0;
            if (mixture.Ingredients.Contains(this.ConverterDerivedNameRule2Toner2))
            {
                concentration4 = mixture[this.ConverterDerivedNameRule2Toner2];
            }

            double concentration5 = 0;
            if (mixture.Ingredients.Contains(this.ConverterDerivedNameRule3Toner1))
            {
                concentration5 = mixture[this.ConverterDerivedNameRule3Toner1];
            }

            // A mixture is compatible when it holds exactly one rule's fixed toner amounts within
            // delta. When a configured amount is zero, an absent toner matches it.
            if (Math.Abs(concentration1 - this.ConverterDerivedConcRule1Toner1) < delta && Math.Abs(concentration2 - this.ConverterDerivedConcRule1Toner2) < delta)
            {
                return true;
            }
            else if (Math.Abs(concentration3 - this.ConverterDerivedConcRule2Toner1) < delta && Math.Abs(concentration4 - this.ConverterDerivedConcRule2Toner2) < delta)
            {
                return true;
            }
            else if (Math.Abs(concentration5 - this.ConverterDerivedConcRule3Toner1) < delta)
            {
                return true;
            }

            return false;
        }
    }
}
