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
    /// Conversion Rule for Zalneno to Ixraren 3.10 profiles
    /// </summary>
    [ComVisible(false)]
    public abstract class ZalnenoIxraren310SeriesRuleBase : FormulaConversionHandlerBase
    {
        /// <summary>
        /// Tollerance by which toners are considered equal/not existant
        /// </summary>
        private const double delta = 0.00001;

        /// <summary>
        /// Name of family toner for rule 1
        /// </summary>
        protected abstract string ConverterFamilyNameRule1 { get; }

        /// <summary>
        /// Concentration of family toner for rule 1
        /// </summary>
        protected abstract double ConverterFamilyConcRule1 { get; }

        /// <summary>
        /// Name of derived toner 1 for rule 1
        /// </summary>
        protected abstract string ConverterDerivedNameRule1Toner1 { get; }

        /// <summary>
        /// Concentration of derived toner 1 for rule 1
        /// </summary>
        protected abstract double ConverterDerivedConcRule1Toner1 { get; }

        /// <summary>
        /// Name of derived toner 2 for rule 1
        /// </summary>
        protected abstract string ConverterDerivedNameRule1Toner2 { get; }

        /// <summary>
        /// Concentration of derived toner 2 for rule 1
        /// </summary>
        protected abstract double ConverterDerivedConcRule1Toner2 { get; }

        /// <summary>
        /// Name of derived toner 3 for rule 1
        /// </summary>
        protected abstract string ConverterDerivedNameRule1Toner3 { get; }

        /// <summary>
        /// Concentration of derived toner 3 for rule 1
        /// </summary>
        protected abstract double ConverterDerivedConcRule1Toner3 { get; }

        /// <summary>
        /// Name of family toner for rule 2
        /// </summary>
        protected abstract string ConverterFamilyNameRule2 { get; }

        /// <summary>
        /// Concentration of family toner for rule 2
        /// </summary>
        protected abstract double ConverterFamilyConcRule2 { get; }

        /// <summary>
        /// Name of derived toner 1 for rule 2
        /// </summary>
        protected abstract string ConverterDerivedNameRule2Toner1 { get; }

        /// <summary>
        /// Concentration of derived toner 1 for rule 2
        /// </summary>
        protected abstract double ConverterDerivedConcRule2Toner1 { get; }

        /// <summary>
        /// Name of derived toner 2 for rule 2
        /// </summary>
        protected abstract string ConverterDerivedNameRule2Toner2 { get; }

        /// <summary>
        /// Concentration of derived toner 2 for rule 2
        /// </summary>
        protected abstract double ConverterDerivedConcRule2Toner2 { get; }

        /// <summary>
        /// Name of derived toner 3 for rule 2
        /// </summary>
        protected abstract string ConverterDerivedNameRule2Toner3 { get; }

        /// <summary>
        /// Concentration of derived toner 3 for rule 2
        /// </summary>
        protected abstract double ConverterDerivedConcRule2Toner3 { get; }

        /// <summary>
        /// Name of derived toner 4 for rule 2
        /// </summary>
        protected abstract string ConverterDerivedNameRule2Toner4 { get; }

        /// <summary>
        /// Concentration of deriviced toner 4 for rule 2
        /// </summary>
        protected abstract double ConverterDerivedConcRule2Toner4 { get; }

        /// <summary>
        /// Ctor
        /// </summary>
        /// <param name="familyProduct"></param>
        /// <param name="derivedProduct"></param>
        /// <param name="specification"></param>
        public ZalnenoIxraren310SeriesRuleBase(ProductFamily familyProduct,ZENBEZAProduct derivedProduct, string specification)
            : base(familyProduct,derivedProduct, specification)
        {
            Version = new LogicalVersion("1.1.0.0", new DateTime(2020, 04, 03), "Initial version rule");
        }


        /// <summary>
        /// Creating conversion rules
        /// </summary>
        /// <returns></returns>
        public override IEnumerable<ConversionRuleBase> CreateConversionRules(RuleContext context)
        {
            // On conversion the family check runs before the dynamic rule. On inversion the order
            // is reversed, so the check then sees the formula that has already been restored to
            // the family profile.
            yield return new ZalnenoFamilyCheckRule(context,FamilyProduct, DerivedProduct);
            yield return new DynamicRule(context,FamilyProduct, DerivedProduct, Convert);
        }

        /// <summary>
        /// Converts using rule 1 or 2
        /// </summary>
        /// <param name="mixture"></param>
        /// <param name="context"></param>
        /// <returns></returns>
        public bool Convert(ref Mixture mixture, RuleContext context)
        {
            // A missing key toner reads as 0 here instead of being looked up, so the indexer is
            // only used for ingredients known to exist.
            double family1 = 0;
            if (mixture.Ingredients.Contains(ConverterFamilyNameRule1))
            {
                family1 = mixture[ConverterFamilyNameRule1];
            }

            double family2 = 0;
            if (mixture.Ingredients.Contains(ConverterFamilyNameRule2))
            {
                family2 = mixture[ConverterFamilyNameRule2];
            }

            //Only one rule may be present. If both are present, rule 1 has priority.
            if (family1 > delta)
            {
                ConvertWithRule1(ref mixture, context);
            }
            else if (family2 > delta)
            {
                ConvertWithRule2(ref mixture, context);
            }
            else
            {
                // This is thrown when neither key toner is above delta, so a formula without
                // either cannot be converted.
                throw new ConversionNotPossibleException("Toner " + ConverterFamilyNameRule1 + " or " + ConverterFamilyNameRule2 + " is required but not found for conversion in profile conversion from " + FamilyProduct.Name + " to " + DerivedProduct.Name + " (" + MultiProfileSpecification + "). ");
            }
            return true;
        }

        /// <summary>
        /// Converts Rule 1
        /// </summary>
        /// <param name="mixture"></param>
        /// <param name="context"></param>
        public void ConvertWithRule1(ref Mixture mixture, RuleContext context)
        {
            // Extract family toners
            if (mixture.Ingredients.Contains(ConverterFamilyNameRule1))
            {
                // The family toner is removed before the standard conversion, so the standard
                // conversion never sees it. Its share is replaced by the fixed additives below.
                mixture = mixture.Extract(ConverterFamilyNameRule1);
            }

            // Standard conversion 
            ConversionRuleBase standardConversionRule = new ConversionRule(context, FamilyProduct, DerivedProduct);
            // The standard conversion must run before normalising. Otherwise the rescale would
            // apply to family toners that this step then maps.
            standardConversionRule.Apply(ref mixture);
            // Normalize are recalc
            mixture = Mixture.Normalize(mixture, (1d - (ConverterDerivedConcRule1Toner1 + ConverterDerivedConcRule1Toner2 + ConverterDerivedConcRule1Toner3)));

            //loads the three toners
            if (ConverterDerivedConcRule1Toner1 > delta)
            {
                mixture += new Toner(DerivedProduct, ConverterDerivedNameRule1Toner1, ConverterDerivedConcRule1Toner1);
            }
            if (ConverterDerivedConcRule1Toner2 > delta)
            {
                mixture += new Toner(DerivedProduct, ConverterDerivedNameRule1Toner2, ConverterDerivedConcRule1Toner2);
            }
            if (ConverterDerivedConcRule1Toner3 > delta)
            {
                mixture += new Toner(DerivedProduct, ConverterDerivedNameRule1Toner3, ConverterDerivedConcRule1Toner3);
            }

        }

        /// <summary>
        /// Converts rule 2
        /// </summary>
        /// <param name="mixture"></param>
        /// <param name="context"></param>
        public void ConvertWithRule2(ref Mixture mixture, RuleContext context)
        {
            // Extract family toners
            if (mixture.Ingredients.Contains(ConverterFamilyNameRule2))
            {
                mixture = mixture.Extract(ConverterFamilyNameRule2);
            }

            // Standard conversion 
            ConversionRuleBase standardConversionRule = new ConversionRule(context, FamilyProduct, DerivedProduct);
            standardConversionRule.Apply(ref mixture);
            // add fourth derived toner
            mixture += new Toner(DerivedProduct, ConverterDerivedNameRule2Toner4, ConverterDerivedConcRule2Toner4);
            // Normalize are recalc
            mixture = Mixture.Normalize(mixture, (1d - (ConverterDerivedConcRule2Toner1 + ConverterDerivedConcRule2Toner2 + ConverterDerivedConcRule2Toner3)));

            //loads the three toners
            if (ConverterDerivedConcRule2Toner1 > delta)
            {
                mixture += new Toner(DerivedProduct, ConverterDerivedNameRule2Toner1, ConverterDerivedConcRule2Toner1);
            }
            if (ConverterDerivedConcRule2Toner2 > delta)
            {
                mixture += new Toner(DerivedProduct, ConverterDerivedNameRule2Toner2, ConverterDerivedConcRule2Toner2);
            }
            if (ConverterDerivedConcRule2Toner3 > delta)
            {
                mixture += new Toner(DerivedProduct, ConverterDerivedNameRule2Toner3, ConverterDerivedConcRule2Toner3);
            }

        }

        /// <summary>
        /// create the conversion rules for converting back to family profile
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        public override IEnumerable<ConversionRuleBase> CreateInversionRules(RuleContext context)
        {
            // The dynamic rule comes first here because its result, the family formula, is what
            // the family check has to validate.
            yield return new DynamicRule(context,FamilyProduct, DerivedProduct, ValidateAndInvertToFamily);
            yield return new ZalnenoFamilyCheckRule(context,FamilyProduct, DerivedProduct);
        }

        /// <summary>
        /// Validates the presence and concentration of toners and then selects rule 1 or 2 to revert conversion
        /// </summary>
        /// <param name="mixture"></param>
        /// <param name="context"></param>
        /// <returns></returns>
        private bool ValidateAndInvertToFamily(ref Mixture mixture, RuleContext context)
        {
            //rule 1 toners
            double rule1_3132 = 0;
            if (mixture.Ingredients.Contains(ConverterDerivedNameRule1Toner1))
            {
                rule1_3132 = mixture[ConverterDerivedNameRule1Toner1];
            }

            double rule1_30852 = 0;
            if (mixture.Ingredients.Contains(ConverterDerivedNameRule1Toner2))
            {
                rule1_30852 = mixture[ConverterDerivedNameRule1Toner2];
            }

            double rule1_32802 = 0;
            if (mixture.Ingredients.Contains(ConverterDerivedNameRule1Toner3))
            {
                rule1_32802 = mixture[ConverterDerivedNameRule1Toner3];
            }

            //rule 2 toners
            double rule2_3132 = 0;
            if (mixture.Ingredients.Contains(ConverterDerivedNameRule2Toner1))
            {
                rule2_3132 = mixture[ConverterDerivedNameRule2Toner1];
            }

            double rule2_30852 = 0;
            if (mixture.Ingredients.Contains(ConverterDerivedNameRule2Toner2))
            {
                rule2_30852 = mixture[ConverterDerivedNameRule2Toner2];
            }

            double rule2_32802 = 0;
            if (mixture.Ingredients.Contains(ConverterDerivedNameRule2Toner3))
            {
                rule2_32802 = mixture[ConverterDerivedNameRule2Toner3];
            }

            double rule2_23336 = 0;
            if (mixture.Ingredients.Contains(ConverterDerivedNameRule2Toner4))
            {
                rule2_23336 = mixture[ConverterDerivedNameRule2Toner4];
            }

            //the toners must not be outside the tollerance otherwise it cannot be converted.

            // if the first toner of a rule was found, it must match the required concentration
            if (rule1_3132 > delta && Math.Abs(rule1_3132 - ConverterDerivedConcRule1Toner1) > delta)
            {
                throw new ConversionNotPossibleException(string.Format("Toner {0} should be present in formula with {1} but was {2} in formula for back conversion from {3} to {4} ({5}).", ConverterDerivedNameRule1Toner1,ConverterDerivedConcRule1Toner1, rule1_3132, DerivedProduct.Name, FamilyProduct.Name, MultiProfileSpecification));
            }
            if (rule2_3132 > delta && Math.Abs(rule2_3132 - ConverterDerivedConcRule2Toner1) > delta)
            {
                throw new ConversionNotPossibleException(string.Format("Toner {0} should be present in formula with {1} but was {2} in formula for back conversion from {3} to {4} ({5}).", ConverterDerivedNameRule2Toner1, ConverterDerivedConcRule2Toner1, rule2_3132, DerivedProduct.Name, FamilyProduct.Name, MultiProfileSpecification));
            }
            
            //if any one ore more toners of a rule were found, the fourth toner of rule 2 decides the rule
            if(rule1_3132 > delta || rule1_30852 > delta || rule1_32802 > delta)
            {
                //fourth toner of rule 2 is not near its rule 2 concentration
                if (Math.Abs(rule2_23336 - 0.3349) > 0.01)
                {
                    //check all the remaining toners that they are as required within the tollerance
                    if( Math.Abs(rule1_3132 - ConverterDerivedConcRule1Toner1) <= delta && Math.Abs(rule1_30852 - ConverterDerivedConcRule1Toner2) <= delta && Math.Abs(rule1_32802 - ConverterDerivedConcRule1Toner3) <= delta)
                    {
                        //all the toners added together match the requirement to be of rule 1
                        InvertFromRule1(ref mixture, context);
                        return true;
                    }
                }
            }
            // This is reached when rule 1 did not return, including when rule 1 toners were
            // present but did not match.
            if (rule2_3132 > delta || rule2_30852 > delta || rule2_32802 > delta)
            {
                // Rule 2 is taken only when the fourth toner sits within 0.01 of 0.3349. A rule 2
                // formula whose fourth toner drifted further than that falls through to the
                // exception below.
                if (Math.Abs(rule2_23336 - 0.3349) < 0.01)
                {
                    if (Math.Abs(rule2_3132 - ConverterDerivedConcRule2Toner1) <= delta && Math.Abs(rule2_30852 - ConverterDerivedConcRule2Toner2) <= delta && Math.Abs(rule2_32802 - ConverterDerivedConcRule2Toner3) <= delta)
                    {
                        //all the toners added together match the requirement to be of rule 2
                        InvertFromRule2(ref mixture, context);
                        return true;
                    }
                }
            }

            //if formula was not invalidated in the first 2 checks and not returned then rules cannot select an option to convert with
            throw new ConversionNotPossibleException("Toner " + ConverterDerivedNameRule1Toner1 + " or " + ConverterDerivedNameRule1Toner2 + " or " + ConverterDerivedNameRule1Toner3 + " should be present in formula but was not found in formula for back conversion from " + DerivedProduct.Name + " to " + FamilyProduct.Name + " (" + MultiProfileSpecification + ").");

        }

        /// <summary>
        /// Convert from derived family rule1 source
        /// </summary>
        /// <param name="mixture"></param>
        /// <param name="context"></param>
        public void InvertFromRule1(ref Mixture mixture, RuleContext context)
        {
            //remove extra toners - go back to family
            mixture = mixture.Extract(ConverterDerivedNameRule1Toner1);
            mixture = mixture.Extract(ConverterDerivedNameRule1Toner2);
            mixture = mixture.Extract(ConverterDerivedNameRule1Toner3);

            // Standard inversion 
            ConversionRuleBase standardInversionRule = new InversionRule(context,FamilyProduct, DerivedProduct);
            standardInversionRule.Apply(ref mixture);
            // Normalize and recalc
            mixture = Mixture.Normalize(mixture, (1d - ConverterFamilyConcRule1));
            // Add family toner
            mixture += new Toner(FamilyProduct, ConverterFamilyNameRule1, ConverterFamilyConcRule1);
        }

        /// <summary>
        /// Convert from derived family rule2 source
        /// </summary>
        /// <param name="mixture"></param>
        /// <param name="context"></param>
        public void InvertFromRule2(ref Mixture mixture, RuleContext context)
        {
            //remove extra toners - go back to family
            mixture = mixture.Extract(ConverterDerivedNameRule2Toner1);
            mixture = mixture.Extract(ConverterDerivedNameRule2Toner2);
            mixture = mixture.Extract(ConverterDerivedNameRule2Toner3);
            // The fourth toner is removed as well, because it was added during the rule 2
            // conversion.
            mixture = mixture.Extract(ConverterDerivedNameRule2Toner4);

            // Standard inversion 
            ConversionRuleBase standardInversionRule = new InversionRule(context,FamilyProduct, DerivedProduct);
            standardInversionRule.Apply(ref mixture);
            // Normalize and recalc
            mixture = Mixture.Normalize(mixture, (1d - ConverterFamilyConcRule2));
            // Add family toner
            mixture += new Toner(FamilyProduct, ConverterFamilyNameRule2, ConverterFamilyConcRule2);
        }


        /// <summary>
        /// Returns the rule for application on suites
        /// </summary>
        /// <returns></returns>
        public override Func<IRecipe, bool> GetIsCompatibleRule()
        {
            return IsCompatible;
        }

        /// <summary>
        /// Rule when to apply for suites
        /// </summary>
        /// <param name="recipe"></param>
        /// <returns></returns>
        public bool IsCompatible(IRecipe recipe)
        {
            Mixture basecoat = null;
            Mixture secondcoat = null;
            if (recipe.Basecoat != null)
            {
                // Both coats are converted against DerivedProduct, so compatibility is judged on
                // formulas that are already in the derived profile.
                basecoat = recipe.Basecoat.ToFractal(DerivedProduct);
            }
            if (recipe.Secondcoat != null)
            {
                secondcoat = recipe.Secondcoat.ToFractal(DerivedProduct);
            }
            // A coat that is absent passes, so a recipe is compatible only when every coat that is
            // present matches rule 1 or rule 2.
            return IsCompatibleMixture(basecoat) && IsCompatibleMixture(secondcoat);
        }

        /// <summary>
        /// Checks whether the mixture is  compatible
        /// </summary>
        /// <param name="mixture"></param>
        /// <returns></returns>
        public bool IsCompatibleMixture(Mixture mixture)
        {
            if (mixture == null)
            {
                // A null mixture counts as compatible, which is what lets a recipe without a
                // second coat pass.
                return true;
            }

            //rule 1 derived toners
            double rule1_3132 = 0;
            if (mixture.Ingredients.Contains(ConverterDerivedNameRule1Toner1))
            {
                rule1_3132 = mixture[ConverterDerivedNameRule1Toner1];
            }

            double rule1_30852 = 0;
            if (mixture.Ingredients.Contains(ConverterDerivedNameRule1Toner2))
            {
                rule1_30852 = mixture[ConverterDerivedNameRule1Toner2];
            }

            double rule1_32802 = 0;
            if (mixture.Ingredients.Contains(ConverterDerivedNameRule1Toner3))
            {
                rule1_32802 = mixture[ConverterDerivedNameRule1Toner3];
            }

            //rule 2 dervived toners
            double rule2_3132 = 0;
            if (mixture.Ingredients.Contains(ConverterDerivedNameRule2Toner1))
            {
                rule2_3132 = mixture[ConverterDerivedNameRule2Toner1];
            }

            double rule2_30852 = 0;
            if (mixture.Ingredients.Contains(ConverterDerivedNameRule2Toner2))
            {
                rule2_30852 = mixture[ConverterDerivedNameRule2Toner2];
            }

            double rule2_32802 = 0;
            if (mixture.Ingredients.Contains(ConverterDerivedNameRule2Toner3))
            {
                rule2_32802 = mixture[ConverterDerivedNameRule2Toner3];
            }

            // Unlike the inversion, this check uses the delta tolerance and ignores the fourth
            // rule 2 toner. A missing toner reads as 0, so it matches when the configured
            // concentration is within delta of 0.
            if (Math.Abs(rule1_3132 - ConverterDerivedConcRule1Toner1) < delta && Math.Abs(rule1_30852 - ConverterDerivedConcRule1Toner2) < delta && Math.Abs(rule1_32802 - ConverterDerivedConcRule1Toner3) < delta)
            {
                return true;
            }

            // The rule 2 check is tried only after rule 1. Either rule matching is enough for the
            // mixture to count as compatible.
            if (Math.Abs(rule2_3132 - ConverterDerivedConcRule2Toner1) < delta && Math.Abs(rule2_30852 - ConverterDerivedConcRule2Toner2) < delta && Math.Abs(rule2_32802 - ConverterDerivedConcRule2Toner3) < delta)
            {
                return true;
            }


            // if formula is not in the correct state for rule1 or rule 2
            return false;
            
        }

    }
}
