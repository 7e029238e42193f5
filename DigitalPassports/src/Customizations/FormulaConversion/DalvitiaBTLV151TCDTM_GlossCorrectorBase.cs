/*
 * Converts formulas by adding two gloss-corrector toners whose names and amounts subclasses
 * supply, and inverts them back. Conversion runs the family check rule, then a dynamic rule that
 * picks the main toner, converts and normalizes the rest, and adds the corrector set chosen by
 * that toner's basket. Inversion extracts the correctors, normalizes and adds B352S. The
 * compatibility rule accepts a recipe only if each coat carries one of the two corrector sets.
 */
using System.Collections.Generic;
using System.Linq;
using JALRILIX.Common;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Engines.FormulaConversion;
using JALRILIX.Common.Engines.FormulaConversion.Rules;
using JALRILIX.Common.Entities;
using SELROTEC.DDC.Fractal;
using SELROTEC.DDC.Fractal.Extensions;
using Dynamic = JALRILIX.Common.Engines.FormulaConversion.Rules.DynamicRule;
using System;

namespace JALRILIX.Products.Customizations.FormulaConversion
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public abstract class DalvitiaBTLV151TCDTM_GlossCorrectorBase : FormulaConversionHandlerBase
    {
		#region sweet_magic
		
        /// <summary>
        /// Tolerance for amounts. A corrector amount at or below it is not added, and
        /// IsCompatibleMixture treats amounts closer than this as equal.
        /// </summary>
        private const double delta = 0.00001;

        #endregion


        #region abstract props

        /// <summary>
        /// Names and amounts of the two corrector toners. The ConcRule1 values apply when the main
        /// toner is in basket1, the ConcRule2 values when it is in basket2.
        /// </summary>
        protected abstract string ConvertDerivedNameRule1Toner1 { get; }
        protected abstract double ConverterDerivedFamilyToner1ConcRule1 { get; }
        protected abstract double ConverterDerivedFamilyToner1ConcRule2 { get; }

        protected abstract string ConvertDerivedNameRule1Toner2 { get; }
        protected abstract double ConverterDerivedFamilyToner2ConcRule1 { get; }
        protected abstract double ConverterDerivedFamilyToner2ConcRule2 { get; }

        #endregion

        #region ctor

        protected DalvitiaBTLV151TCDTM_GlossCorrectorBase(ProductFamily familyproduct, ZENBEZAProduct derivedproduct, string specification)
            : base(familyproduct, derivedproduct, specification)
        {
            // A derived constructor body runs after this one, so a subclass that assigns Version
            // replaces this value.
            Version = new LogicalVersion("2.0.0.0", new DateTime(2020, 3, 2), "Excluded Primer Conversion");
        }

        #endregion

        public override IEnumerable<ConversionRuleBase> CreateConversionRules(RuleContext context)
        {
            yield return new DalvitiaBTLV352TCPremiumFamilyCheckRule(context, FamilyProduct, DerivedProduct);
            yield return new Dynamic(context, FamilyProduct, DerivedProduct, Convert);
        }

        private bool Convert(ref Mixture mixture, RuleContext context)
        {
            // Extract is applied to B352S and then to B650M, each only if present, so the main
            // toner below is chosen from what Extract leaves.
            if (mixture.Ingredients.Contains("B352S"))
            {
                mixture = mixture.Extract("B352S");
            }

            if (mixture.Ingredients.Contains("B650M"))
            {
                mixture = mixture.Extract("B650M");
            }

            // Keeps the toner with the highest concentration; on a tie, >= keeps the one met
            // first. Example: with B610 at 0.4 before B615 at 0.4, B610 is the main toner, so the
            // basket2 amounts apply.
            var mainToner = mixture.Aggregate((i, j) => i.Concentration >= j.Concentration ? i : j);

            string[] basket1 = new string[] { "B615", "B616", "B617", "B627", "B628", "B641", "B651", "B653", "B662", "B664", "B671", "B673" };
            string[] basket2 = new string[] { "B610", "B611", "B622", "B623", "B624", "B625", "B632", "B640", "B642", "B645", "B648", "B649" };

            // Only basket membership of the main toner picks the corrector amounts. A main toner
            // in neither basket cannot be converted, so the rule throws.
            if (basket1.Contains(mainToner.Name))
            {
                new ConversionRule(context, FamilyProduct, DerivedProduct).Apply(ref mixture);
                // Normalize gets 0.15 and the correctors fill the rest. For GlossLevel30, basket1
                // adds 0 + 0.85 and basket2 adds 0.21 + 0.64, both 0.85, so the parts sum to 1.0.
                mixture = Mixture.Normalize(mixture, 0.15);

                // A zero amount, such as the first corrector in GlossLevel30's basket1 set, fails
                // this test, so that toner is left out instead of being added at 0.
                if (ConverterDerivedFamilyToner1ConcRule1 > delta)
                {
                    mixture += new Toner(DerivedProduct, ConvertDerivedNameRule1Toner1, ConverterDerivedFamilyToner1ConcRule1);
                }

                if (ConverterDerivedFamilyToner2ConcRule1 > delta)
                {
                    mixture += new Toner(DerivedProduct, ConvertDerivedNameRule1Toner2, ConverterDerivedFamilyToner2ConcRule1);
                }
            }
            else if (basket2.Contains(mainToner.Name))
            {
                new ConversionRule(context, FamilyProduct, DerivedProduct).Apply(ref mixture);
                mixture = Mixture.Normalize(mixture, 0.15);

                if (ConverterDerivedFamilyToner1ConcRule2 > delta)
                {
                    mixture += new Toner(DerivedProduct, ConvertDerivedNameRule1Toner1, ConverterDerivedFamilyToner1ConcRule2);
                }

                if (ConverterDerivedFamilyToner2ConcRule2 > delta)
                {
                    mixture += new Toner(DerivedProduct, ConvertDerivedNameRule1Toner2, ConverterDerivedFamilyToner2ConcRule2);
                }
            }
            else
            {
                throw new ConversionNotPossibleException("The main toner of this formula is in neither basket and cannot be processed with this profile");
            }

            return true;
        }






        public override IEnumerable<ConversionRuleBase> CreateInversionRules(RuleContext context)
        {
            yield return new Dynamic(context, FamilyProduct, DerivedProduct, Invert);
            yield return new DalvitiaBTLV352TCPremiumFamilyCheckRule(context, FamilyProduct, DerivedProduct);

        }

        private bool Invert(ref Mixture mixture, RuleContext context)
        {
            if (mixture.Ingredients.Contains("B151LG"))
            {
                mixture = mixture.Extract("B151LG");
            }

            if (mixture.Ingredients.Contains("B151MG"))
            {
                mixture = mixture.Extract("B151MG");
            }


            new InversionRule(context, FamilyProduct, DerivedProduct).Apply(ref mixture);
            // The 0.70 plus the 0.3 of B352S added next gives 1.0, matching the B352S that Convert
            // extracts at its start.
            mixture = Mixture.Normalize(mixture, 0.70);
            mixture += new Toner(FamilyProduct, "B352S", 0.3);
            return true;
        }


        public override Func<IRecipe, bool> GetIsCompatibleRule()
        {
            return IsCompatible;
        }

        /// <summary>
        /// Each coat is turned into a Mixture for DerivedProduct. A missing coat stays null and
        /// counts as compatible, so a recipe with neither coat passes.
        /// </summary>
        private bool IsCompatible(IRecipe recipe)
        {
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

            return IsCompatibleMixture(basecoat) && IsCompatibleMixture(secondcoat);
        }

        private bool IsCompatibleMixture(Mixture mixture)
        {
            if (mixture == null)
            {
                return true;
            }

            // A corrector missing from the mixture counts as 0, which lets a set with a zero
            // amount match a coat that lacks that toner.
            double firstToner = 0;
            if (mixture.Ingredients.Contains(ConvertDerivedNameRule1Toner1))
            {
                firstToner = mixture[ConvertDerivedNameRule1Toner1];
            }

            double secondToner = 0;
            if (mixture.Ingredients.Contains(ConvertDerivedNameRule1Toner2))
            {
                secondToner = mixture[ConvertDerivedNameRule1Toner2];
            }

            // Both amounts must match the same set within delta. For GlossLevel30, B151LG at 0.85
            // with no B151MG matches the first set, while B151MG 0.21 with B151LG 0.85 matches
            // neither and returns false.
            if ((Math.Abs(firstToner - ConverterDerivedFamilyToner1ConcRule1) < delta)
                && Math.Abs(secondToner - ConverterDerivedFamilyToner2ConcRule1) < delta)
            {
                return true;
            }

            if ((Math.Abs(firstToner - ConverterDerivedFamilyToner1ConcRule2) < delta)
                && Math.Abs(secondToner - ConverterDerivedFamilyToner2ConcRule2) < delta)
            {
                return true;
            }

            return false;
        }
    }
}
