/*
 * Converts toner mixtures between a family product and a derived product by exchanging one family
 * trigger toner for up to two derived toners at fixed concentrations, and back again. Subclasses
 * fill in four rules, each naming a family toner with its concentration and two derived toners
 * with theirs. CreateConversionRules and CreateInversionRules give the engine a
 * ZalnenoFamilyCheckRule plus a DynamicRule bound to Convert or ValidateAndInvertToFamily. Those
 * two methods pick the first rule whose toner is present above delta and run the matching
 * ConvertWithRuleN or InvertFromRuleN, which wrap the general ConversionRule or InversionRule.
 * IsCompatible, handed out by GetIsCompatibleRule, tests a recipe's coats against the same
 * derived-toner concentrations.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Engines.FormulaConversion;
using JALRILIX.Common.Engines.FormulaConversion.Rules;
using SELROTEC.DDC.Fractal;
using SELROTEC.DDC.Fractal.Interfaces;
using SELROTEC.DDC.Fractal.Extensions;

namespace JALRILIX.Products.Customizations.FormulaConversion
{
    /// <summary>
    /// Subclasses supply only the toner names and concentrations for the four rules. All
    /// conversion, inversion and compatibility logic here reads those abstract properties together
    /// with FamilyProduct, DerivedProduct and MultiProfileSpecification.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public abstract class ZalnenoFourConverterBase : FormulaConversionHandlerBase
    {
        /// <summary>
        /// Constant for double comparison tolerances
        /// </summary>
        private const double delta = 0.00001;

        /// <summary>
        /// Initializes a new instance of the <see cref="ZalnenoFourConverterBase"/> class.
        /// </summary>
        /// <param name="familyProduct">The family product</param>
        /// <param name="derivedProduct">The derived product</param>
        /// <param name="specification">The specification</param>
        protected ZalnenoFourConverterBase(ProductFamily familyProduct, ZENBEZAProduct derivedProduct, string specification)
            : base(familyProduct, derivedProduct, specification)
        {
            // Every subclass reports the same Version, because it is assigned here after the base
            // constructor has run.
            Version = new LogicalVersion("2.1.0.0", new DateTime(2021, 03, 29), "Initial version rule");
        }

        #region Convert to Derived

        /// <summary>
        /// Name of the family toner whose presence above delta selects rule 1 in Convert.
        /// InvertFromRule1 adds this toner back to the mixture.
        /// </summary>
        protected abstract string FamilyTransparentConverterRule1 { get; }

        /// <summary>
        /// Used only during inversion, as the amount of the rule-1 family toner that is added back
        /// and in the normalization target. Convert only tests whether the toner is present and
        /// never reads this value.
        /// </summary>
        protected abstract double FamilyTransparentConverterConcRule1 { get; }
        
        /// <summary>
        /// First derived toner of rule 1. ConvertWithRule1 adds it, and back conversion requires it
        /// to be present at DerivedTransparentConverterConcRule1Toner1.
        /// </summary>
        protected abstract string DerivedTransparentConverterRule1Toner1 { get; }

        /// <summary>
        /// Amount of the first rule-1 derived toner. A value at or below delta means no toner is
        /// added, but the value is still subtracted in the normalization target.
        /// </summary>
        protected abstract double DerivedTransparentConverterConcRule1Toner1 { get; }

        protected abstract string DerivedTransparentConverterRule1Toner2 { get; }

        protected abstract double DerivedTransparentConverterConcRule1Toner2 { get; }
        
        /// <summary>
        /// Rule-2 counterparts of the rule-1 properties, following the same pattern: family toner
        /// name and concentration, then two derived toners with their concentrations.
        /// </summary>
        protected abstract string FamilyFWConverterRule2 { get; }
        
        protected abstract double FamilyFWConverterConcRule2 { get; }

        protected abstract string DerivedFWConverterRule2Toner1 { get; }

        protected abstract double DerivedFWConverterConcRule2Toner1 { get; }

        protected abstract string DerivedFWConverterRule2Toner2 { get; }

        protected abstract double DerivedFWConverterConcRule2Toner2 { get; }



        /// <summary>
        /// Rule-3 properties, laid out in the same way as those of rule 1.
        /// </summary>
        protected abstract string FamilyTransparentConverterRule3 { get; }

        protected abstract double FamilyTransparentConverterConcRule3 { get; }

        protected abstract string DerivedTransparentConverterRule3Toner1 { get; }

        protected abstract double DerivedTransparentConverterConcRule3Toner1 { get; }

        protected abstract string DerivedTransparentConverterRule3Toner2 { get; }

        protected abstract double DerivedTransparentConverterConcRule3Toner2 { get; }

        /// <summary>
        /// Rule-4 properties, laid out in the same way as those of rule 2.
        /// </summary>
        protected abstract string FamilyFWConverterRule4 { get; }

        protected abstract double FamilyFWConverterConcRule4 { get; }

        protected abstract string DerivedFWConverterRule4Toner1 { get; }

        protected abstract double DerivedFWConverterConcRule4Toner1 { get; }

        protected abstract string DerivedFWConverterRule4Toner2 { get; }

        protected abstract double DerivedFWConverterConcRule4Toner2 { get; }


        /// <summary>
        /// Gets the conversion rules.
        /// </summary>
        public override IEnumerable<ConversionRuleBase> CreateConversionRules(RuleContext context)
        {
            // Both rules are yielded lazily in this order, with the family check before the
            // dynamic conversion. CreateInversionRules yields them the other way round.
            yield return new ZalnenoFamilyCheckRule(context, this.FamilyProduct, this.DerivedProduct);
            yield return new DynamicRule(context, this.FamilyProduct, this.DerivedProduct, this.Convert);
        }

        /// <summary>
        /// Performs conversion for mixture to derived only.
        /// </summary>
        private bool Convert(ref Mixture mixture, RuleContext context)
        {
            // Each trigger amount defaults to 0 when its toner is absent, so an absent toner and
            // one at or below delta lead to the same branch choice below.
            double familyTransparentContent = 0;
            if (mixture.Ingredients.Contains(FamilyTransparentConverterRule1))
            {
                familyTransparentContent = mixture[FamilyTransparentConverterRule1];
            }

            double familyFWContent = 0;
            if (mixture.Ingredients.Contains(FamilyFWConverterRule2))
            {
                familyFWContent = mixture[FamilyFWConverterRule2];
            }

            double familyTransparentContent3 = 0;
            if (mixture.Ingredients.Contains(FamilyTransparentConverterRule3))
            {
                familyTransparentContent3 = mixture[FamilyTransparentConverterRule3];
            }

            double familyFWContent4 = 0;
            if (mixture.Ingredients.Contains(FamilyFWConverterRule4))
            {
                familyFWContent4 = mixture[FamilyFWConverterRule4];
            }

            // Rules are tried in fixed priority 1, 2, 3, 4, and only the first whose family toner
            // exceeds delta (0.00001) runs. For example, with the rule-1 toner at 0.000005 and the
            // rule-2 toner at 0.02, rule 2 is chosen. A mixture holding both a rule-1 and a rule-2
            // toner is handled by rule 1 alone, and its rule-2 toner is not extracted.
            if (familyTransparentContent > delta)
            {
                ConvertWithRule1(ref mixture, context);
            }
            else if (familyFWContent > delta)
            {
                ConvertWithRule2(ref mixture, context);
            }
            else if(familyTransparentContent3 > delta)
            {
                ConvertWithRule3(ref mixture, context);
            }
            else if(familyFWContent4 > delta)
            {
                ConvertWithRule4(ref mixture, context);
            }
            else
            {
                // Reached when no trigger toner of any rule is above delta, so Convert never
                // returns false.
                throw new ConversionNotPossibleException("Toner " + FamilyTransparentConverterRule1 + " or " + FamilyFWConverterRule2 + " is required but not found for conversion in profile conversion from " +
                    FamilyProduct.Name + " to " + DerivedProduct.Name + " (" + MultiProfileSpecification + "). ");
            }

            return true;
        }

        /// <summary>
        /// Perform the conversion when rule 1 is triggered
        /// </summary>
        private void ConvertWithRule1(ref Mixture mixture, RuleContext context)
        {
            // The trigger toner is extracted before the general conversion runs. This mirrors
            // InvertFromRule1, which adds the same toner back after inversion.
            if (mixture.Ingredients.Contains(FamilyTransparentConverterRule1))
            {
                mixture = mixture.Extract(FamilyTransparentConverterRule1);
            }

            // The general conversion runs after extraction and before the derived toners are
            // added, so the derived toners never pass through ConversionRule.
            new ConversionRule(context, this.FamilyProduct, this.DerivedProduct).Apply(ref mixture);

            // The target is 1 minus both derived concentrations: for example, 0.03 and 0.02 give
            // 0.95, and the toners added below bring the other 0.05. Both concentrations are
            // subtracted even when one is too small to be added.
            mixture = Mixture.Normalize(mixture, 1 - (DerivedTransparentConverterConcRule1Toner1 + DerivedTransparentConverterConcRule1Toner2));

            // A concentration at or below delta skips this toner. A subclass can therefore
            // describe a rule with a single derived toner by giving the other concentration 0.
            if(DerivedTransparentConverterConcRule1Toner1 > delta)
            {
                mixture = mixture + new Toner(DerivedProduct, DerivedTransparentConverterRule1Toner1, DerivedTransparentConverterConcRule1Toner1);
            }

            if (DerivedTransparentConverterConcRule1Toner2 > delta)
            {
                mixture = mixture + new Toner(DerivedProduct, DerivedTransparentConverterRule1Toner2, DerivedTransparentConverterConcRule1Toner2);
            }
        }

        /// <summary>
        /// Same steps as ConvertWithRule1, driven by the rule-2 properties. The four
        /// ConvertWithRule methods share one shape, so a change to one usually belongs in all four.
        /// </summary>
        private void ConvertWithRule2(ref Mixture mixture, RuleContext context)
        {
            if (mixture.Ingredients.Contains(FamilyFWConverterRule2))
            {
                mixture = mixture.Extract(FamilyFWConverterRule2);
            }

            new ConversionRule(context, this.FamilyProduct, this.DerivedProduct).Apply(ref mixture);

            mixture = Mixture.Normalize(mixture, 1 - (DerivedFWConverterConcRule2Toner1 + DerivedFWConverterConcRule2Toner2));

            if (DerivedFWConverterConcRule2Toner1 > delta)
            {
                mixture = mixture + new Toner(DerivedProduct, DerivedFWConverterRule2Toner1, DerivedFWConverterConcRule2Toner1);
            }

            if (DerivedFWConverterConcRule2Toner2 > delta)
            {
                mixture = mixture + new Toner(DerivedProduct, DerivedFWConverterRule2Toner2, DerivedFWConverterConcRule2Toner2);
            }
        }

        /// <summary>
        /// Same steps as ConvertWithRule1, using the rule-3 family toner and the two rule-3 derived
        /// toners.
        /// </summary>
        private void ConvertWithRule3(ref Mixture mixture, RuleContext context)
        {
            if (mixture.Ingredients.Contains(FamilyTransparentConverterRule3))
            {
                mixture = mixture.Extract(FamilyTransparentConverterRule3);
            }

            new ConversionRule(context, this.FamilyProduct, this.DerivedProduct).Apply(ref mixture);

            mixture = Mixture.Normalize(mixture, 1 - (DerivedTransparentConverterConcRule3Toner1 + DerivedTransparentConverterConcRule3Toner2));

            if (DerivedTransparentConverterConcRule3Toner1 > delta)
            {
                mixture = mixture + new Toner(DerivedProduct, DerivedTransparentConverterRule3Toner1, DerivedTransparentConverterConcRule3Toner1);
            }

            if (DerivedTransparentConverterConcRule3Toner2 > delta)
            {
                mixture = mixture + new Toner(DerivedProduct, DerivedTransparentConverterRule3Toner2, DerivedTransparentConverterConcRule3Toner2);
            }
        }

        /// <summary>
        /// Same steps as ConvertWithRule2, using the rule-4 family toner and the two rule-4 derived
        /// toners.
        /// </summary>
        private void ConvertWithRule4(ref Mixture mixture, RuleContext context)
        {
            if (mixture.Ingredients.Contains(FamilyFWConverterRule4))
            {
                mixture = mixture.Extract(FamilyFWConverterRule4);
            }

            new ConversionRule(context, this.FamilyProduct, this.DerivedProduct).Apply(ref mixture);

            mixture = Mixture.Normalize(mixture, 1 - (DerivedFWConverterConcRule4Toner1 + DerivedFWConverterConcRule4Toner2));

            if (DerivedFWConverterConcRule4Toner1 > delta)
            {
                mixture = mixture + new Toner(DerivedProduct, DerivedFWConverterRule4Toner1, DerivedFWConverterConcRule4Toner1);
            }

            if (DerivedFWConverterConcRule4Toner2 > delta)
            {
                mixture = mixture + new Toner(DerivedProduct, DerivedFWConverterRule4Toner2, DerivedFWConverterConcRule4Toner2);
            }
        }

        #endregion

        #region Convert to Family

        /// <summary>
        /// Returns the inversion rules.
        /// </summary>
        /// <returns>The Iversion rules</returns>
        public override IEnumerable<ConversionRuleBase> CreateInversionRules(RuleContext context)
        {
            // For inversion, the dynamic rule comes first and the family check second, the reverse
            // of the order in CreateConversionRules.
            yield return new DynamicRule(context, this.FamilyProduct, this.DerivedProduct, this.ValidateAndInvertToFamily);
            yield return new ZalnenoFamilyCheckRule(context, this.FamilyProduct, this.DerivedProduct);
        }

        /// <summary>
        /// Performs conversion from derived to family.
        /// </summary>
        private bool ValidateAndInvertToFamily(ref Mixture mixture, RuleContext context)
        {
            // All eight derived amounts are read before any validation, with 0 for an absent
            // toner. Every present toner is therefore checked, whichever rule is later chosen.
            double derivedTransparentContent = 0;
            if (mixture.Ingredients.Contains(DerivedTransparentConverterRule1Toner1))
            {
                derivedTransparentContent = mixture[DerivedTransparentConverterRule1Toner1];
            }

            double derivedTransparentContent2 = 0;
            if (mixture.Ingredients.Contains(DerivedTransparentConverterRule1Toner2))
            {
                derivedTransparentContent2 = mixture[DerivedTransparentConverterRule1Toner2];
            }

            double derivedFwContent = 0;
            if (mixture.Ingredients.Contains(DerivedFWConverterRule2Toner1))
            {
                derivedFwContent = mixture[DerivedFWConverterRule2Toner1];
            }

            double derivedFwContent2 = 0;
            if (mixture.Ingredients.Contains(DerivedFWConverterRule2Toner2))
            {
                derivedFwContent2 = mixture[DerivedFWConverterRule2Toner2];
            }



            double derivedTransparentContent3 = 0;
            if (mixture.Ingredients.Contains(DerivedTransparentConverterRule3Toner1))
            {
                derivedTransparentContent3 = mixture[DerivedTransparentConverterRule3Toner1];
            }

            double derivedTransparentContent4 = 0;
            if (mixture.Ingredients.Contains(DerivedTransparentConverterRule3Toner2))
            {
                derivedTransparentContent4 = mixture[DerivedTransparentConverterRule3Toner2];
            }

            double derivedFwContent3 = 0;
            if (mixture.Ingredients.Contains(DerivedFWConverterRule4Toner1))
            {
                derivedFwContent3 = mixture[DerivedFWConverterRule4Toner1];
            }

            double derivedFwContent4 = 0;
            if (mixture.Ingredients.Contains(DerivedFWConverterRule4Toner2))
            {
                derivedFwContent4 = mixture[DerivedFWConverterRule4Toner2];
            }

            // Validate the ingredients amount, they should be equal to the concentration defined in the rules
            if (derivedTransparentContent > delta && Math.Abs(derivedTransparentContent - DerivedTransparentConverterConcRule1Toner1) > delta)
            {
                // A toner present above delta must equal its rule concentration within delta,
                // while an absent toner is not checked. For example, for a concentration of 0.05,
                // a found amount of 0.050004 passes and 0.049 throws here.
                throw new ConversionNotPossibleException(String.Format("Toner {0} should be present in formula with {1} but was {2} in formula for back conversion from {3} to {4} ({5}).", DerivedTransparentConverterRule1Toner1, DerivedTransparentConverterConcRule1Toner1, derivedTransparentContent, DerivedProduct.Name, FamilyProduct.Name, MultiProfileSpecification));
            }

            if (derivedTransparentContent2 > delta && Math.Abs(derivedTransparentContent2 - DerivedTransparentConverterConcRule1Toner2) > delta)
            {
                throw new ConversionNotPossibleException(String.Format("Toner {0} should be present in formula with {1} but was {2} in formula for back conversion from {3} to {4} ({5}).", DerivedTransparentConverterRule1Toner2, DerivedTransparentConverterConcRule1Toner2, derivedTransparentContent2, DerivedProduct.Name, FamilyProduct.Name, MultiProfileSpecification));
            }

            if (derivedFwContent > delta && Math.Abs(derivedFwContent - DerivedFWConverterConcRule2Toner1) > delta)
            {
                throw new ConversionNotPossibleException(String.Format("Toner {0} should be present in formula with {1} but was {2} in formula for back conversion from {3} to {4} ({5}).", DerivedFWConverterRule2Toner1, DerivedFWConverterConcRule2Toner1, derivedFwContent, DerivedProduct.Name, FamilyProduct.Name, MultiProfileSpecification));
            }

            if (derivedFwContent2 > delta && Math.Abs(derivedFwContent2 - DerivedFWConverterConcRule2Toner2) > delta)
            {
                throw new ConversionNotPossibleException(String.Format("Toner {0} should be present in formula with {1} but was {2} in formula for back conversion from {3} to {4} ({5}).", DerivedFWConverterRule2Toner2, DerivedFWConverterConcRule2Toner2, derivedFwContent2, DerivedProduct.Name, FamilyProduct.Name, MultiProfileSpecification));
            }
            

            

            // The rule-3 and rule-4 checks run even when a rule-1 or rule-2 toner decides the
            // branch. A stray rule-4 toner at a wrong amount therefore still blocks back
            // conversion.
            if (derivedTransparentContent3 > delta && Math.Abs(derivedTransparentContent3 - DerivedTransparentConverterConcRule3Toner1) > delta)
            {
                throw new ConversionNotPossibleException(String.Format("Toner {0} should be present in formula with {1} but was {2} in formula for back conversion from {3} to {4} ({5}).", DerivedTransparentConverterRule3Toner1, DerivedTransparentConverterConcRule3Toner1, derivedTransparentContent3, DerivedProduct.Name, FamilyProduct.Name, MultiProfileSpecification));
            }

            if (derivedTransparentContent4 > delta && Math.Abs(derivedTransparentContent4 - DerivedTransparentConverterConcRule3Toner2) > delta)
            {
                throw new ConversionNotPossibleException(String.Format("Toner {0} should be present in formula with {1} but was {2} in formula for back conversion from {3} to {4} ({5}).", DerivedTransparentConverterRule3Toner2, DerivedTransparentConverterConcRule3Toner2, derivedTransparentContent4, DerivedProduct.Name, FamilyProduct.Name, MultiProfileSpecification));
            }

            if (derivedFwContent3 > delta && Math.Abs(derivedFwContent3 - DerivedFWConverterConcRule4Toner1) > delta)
            {
                throw new ConversionNotPossibleException(String.Format("Toner {0} should be present in formula with {1} but was {2} in formula for back conversion from {3} to {4} ({5}).", DerivedFWConverterRule4Toner1, DerivedFWConverterConcRule4Toner1, derivedFwContent3, DerivedProduct.Name, FamilyProduct.Name, MultiProfileSpecification));
            }

            if (derivedFwContent4 > delta && Math.Abs(derivedFwContent4 - DerivedFWConverterConcRule4Toner2) > delta)
            {
                throw new ConversionNotPossibleException(String.Format("Toner {0} should be present in formula with {1} but was {2} in formula for back conversion from {3} to {4} ({5}).", DerivedFWConverterRule4Toner2, DerivedFWConverterConcRule4Toner2, derivedFwContent4, DerivedProduct.Name, FamilyProduct.Name, MultiProfileSpecification));
            }

            // Decide which operation is the current one
            if (derivedTransparentContent > delta || derivedTransparentContent2 > delta)
            {
                // Priority matches Convert, and either derived toner of a rule selects that rule.
                // A mixture holding only the second rule-1 toner still inverts through rule 1. If
                // subclasses give two rules the same toner name, the earlier rule wins.
                InvertFromRule1(ref mixture, context);
            }
            else if (derivedFwContent > delta || derivedFwContent2 > delta)
            {
                InvertFromRule2(ref mixture, context);
            }
            else if (derivedTransparentContent3 > delta || derivedTransparentContent4 > delta)
            {
                InvertFromRule3(ref mixture, context);
            }
            else if (derivedFwContent3 > delta || derivedFwContent4 > delta)
            {
                InvertFromRule4(ref mixture, context);
            }
            else
            {
                // Reached only when none of the eight derived toners is above delta, so this
                // method never returns false.
                throw new ConversionNotPossibleException("Toner " + DerivedTransparentConverterRule1Toner1 + " or " + DerivedFWConverterRule2Toner1 + " or " + DerivedTransparentConverterRule3Toner1 + " or " + DerivedFWConverterRule4Toner1 + " should be present in formula but was not found in formula for back conversion from " + DerivedProduct.Name + " to " +
                    FamilyProduct.Name + " (" + MultiProfileSpecification + ").");
            }

            return true;
        }

        /// <summary>
        /// Perform the inversion when rule 1 is triggered
        /// </summary>
        private void InvertFromRule1(ref Mixture mixture, RuleContext context)
        {
            // Both derived toners of the rule are extracted before InversionRule runs. They are
            // the same pair that ConvertWithRule1 adds.
            mixture = mixture.Extract(DerivedTransparentConverterRule1Toner1);
            mixture = mixture.Extract(DerivedTransparentConverterRule1Toner2);

            new InversionRule(context, this.FamilyProduct, this.DerivedProduct).Apply(ref mixture);

            // The target is 1 minus the family concentration: for example, 0.04 gives 0.96, and
            // the toner added next brings the 0.04. Unlike conversion, the family toner is added
            // without a delta check.
            mixture = Mixture.Normalize(mixture, 1 - FamilyTransparentConverterConcRule1);

            mixture = mixture + new Toner(FamilyProduct, FamilyTransparentConverterRule1, FamilyTransparentConverterConcRule1);
        }

        /// <summary>
        /// Same steps as InvertFromRule1, using the rule-2 derived toners and the rule-2 family
        /// toner.
        /// </summary>
        private void InvertFromRule2(ref Mixture mixture, RuleContext context)
        {
            mixture = mixture.Extract(DerivedFWConverterRule2Toner1);
            mixture = mixture.Extract(DerivedFWConverterRule2Toner2);

            new InversionRule(context, this.FamilyProduct, this.DerivedProduct).Apply(ref mixture);

            mixture = Mixture.Normalize(mixture, 1 - FamilyFWConverterConcRule2);

            mixture = mixture + new Toner(FamilyProduct, FamilyFWConverterRule2, FamilyFWConverterConcRule2);
        }

        /// <summary>
        /// Same steps as InvertFromRule1, using the rule-3 derived toners and the rule-3 family
        /// toner.
        /// </summary>
        private void InvertFromRule3(ref Mixture mixture, RuleContext context)
        {
            mixture = mixture.Extract(DerivedTransparentConverterRule3Toner1);
            mixture = mixture.Extract(DerivedTransparentConverterRule3Toner2);

            new InversionRule(context, this.FamilyProduct, this.DerivedProduct).Apply(ref mixture);

            mixture = Mixture.Normalize(mixture, 1 - FamilyTransparentConverterConcRule3);

            mixture = mixture + new Toner(FamilyProduct, FamilyTransparentConverterRule3, FamilyTransparentConverterConcRule3);
        }

        /// <summary>
        /// Same steps as InvertFromRule2, using the rule-4 derived toners and the rule-4 family
        /// toner.
        /// </summary>
        private void InvertFromRule4(ref Mixture mixture, RuleContext context)
        {
            mixture = mixture.Extract(DerivedFWConverterRule4Toner1);
            mixture = mixture.Extract(DerivedFWConverterRule4Toner2);

            new InversionRule(context, this.FamilyProduct, this.DerivedProduct).Apply(ref mixture);

            mixture = Mixture.Normalize(mixture, 1 - FamilyFWConverterConcRule4);

            mixture = mixture + new Toner(FamilyProduct, FamilyFWConverterRule4, FamilyFWConverterConcRule4);
        }
        #endregion

        #region IsCompatible

        /// <summary>
        /// Returns a delegate over IsCompatible, so each call reads this converter's abstract
        /// properties at the time the recipe is tested.
        /// </summary>
        public override Func<IRecipe, bool> GetIsCompatibleRule()
        {
            return this.IsCompatible;
        }

        private bool IsCompatible(IRecipe recipe)
        {
            // A missing coat stays null and counts as compatible in IsCompatibleMixture, so a
            // recipe with no coats passes.
            Mixture basecoat = null;
            Mixture secondcoat = null;

            // Convert to fractal
            if (recipe.Basecoat != null)
            {
                // Coats are read in terms of the derived product, which is why the test below
                // looks for derived toners rather than family ones.
                basecoat = recipe.Basecoat.ToFractal(this.DerivedProduct);
            }

            if (recipe.Secondcoat != null)
            {
                secondcoat = recipe.Secondcoat.ToFractal(this.DerivedProduct);
            }

            // Both coats must pass. Because && stops early, the second coat is not tested once the
            // base coat fails.
            return IsCompatibleMixture(basecoat) && IsCompatibleMixture(secondcoat);
        }

        private bool IsCompatibleMixture(Mixture mixture)
        {
            // A null mixture counts as compatible; this covers coats that IsCompatible left null.
            if (mixture == null)
            {
                return true;
            }

            // An absent toner counts as 0. A rule whose second concentration is 0 is therefore met
            // by a mixture that lacks that toner.
            double derivedTransparentContent = 0;
            if (mixture.Ingredients.Contains(DerivedTransparentConverterRule1Toner1))
            {
                derivedTransparentContent = mixture[DerivedTransparentConverterRule1Toner1];
            }

            double derivedTransparentContent2 = 0;
            if (mixture.Ingredients.Contains(DerivedTransparentConverterRule1Toner2))
            {
                derivedTransparentContent2 = mixture[DerivedTransparentConverterRule1Toner2];
            }

            double derivedFwContent = 0;
            if (mixture.Ingredients.Contains(DerivedFWConverterRule2Toner1))
            {
                derivedFwContent = mixture[DerivedFWConverterRule2Toner1];
            }

            double derivedFwContent2 = 0;
            if (mixture.Ingredients.Contains(DerivedFWConverterRule2Toner2))
            {
                derivedFwContent2 = mixture[DerivedFWConverterRule2Toner2];
            }

            double derivedTransparentContent3 = 0;
            if (mixture.Ingredients.Contains(DerivedTransparentConverterRule3Toner1))
            {
                derivedTransparentContent3 = mixture[DerivedTransparentConverterRule3Toner1];
            }

            double derivedTransparentContent4 = 0;
            if (mixture.Ingredients.Contains(DerivedTransparentConverterRule3Toner2))
            {
                derivedTransparentContent4 = mixture[DerivedTransparentConverterRule3Toner2];
            }

            double derivedFwContent3 = 0;
            if (mixture.Ingredients.Contains(DerivedFWConverterRule4Toner1))
            {
                derivedFwContent3 = mixture[DerivedFWConverterRule4Toner1];
            }

            double derivedFwContent4 = 0;
            if (mixture.Ingredients.Contains(DerivedFWConverterRule4Toner2))
            {
                derivedFwContent4 = mixture[DerivedFWConverterRule4Toner2];
            }

            // Validate the ingredients amount, they should be equal to the concentration defined in the rules
            if (Math.Abs(derivedTransparentContent - DerivedTransparentConverterConcRule1Toner1) < delta && Math.Abs(derivedTransparentContent2 - DerivedTransparentConverterConcRule1Toner2) < delta) 
            {
                // Unlike ValidateAndInvertToFamily, a rule matches only when both of its toners
                // fit, and a toner of another rule at a wrong amount does not reject. For example,
                // rule-1 concentrations of 0.05 and 0 match a mixture with 0.05 of toner 1 and no
                // toner 2, even if a rule-2 toner is present at another amount.
                return true;
            }
            else if (Math.Abs(derivedFwContent - DerivedFWConverterConcRule2Toner1) < delta && Math.Abs(derivedFwContent2 - DerivedFWConverterConcRule2Toner2) < delta)
            {
                return true;
            }
            else if (Math.Abs(derivedTransparentContent3 - DerivedTransparentConverterConcRule3Toner1) < delta && Math.Abs(derivedTransparentContent4 - DerivedTransparentConverterConcRule3Toner2) < delta)
            {
                return true;
            }
            else if (Math.Abs(derivedFwContent3 - DerivedFWConverterConcRule4Toner1) < delta && Math.Abs(derivedFwContent4 - DerivedFWConverterConcRule4Toner2) < delta)
            {
                return true;
            }

            // No rule fits. A mixture without any derived toner also ends here, unless some rule
            // has both concentrations within delta of 0.
            return false;
        }
        #endregion
    }
}
