/*
 * Converts mixtures between a family product and a derived product, handling two gloss corrector
 * toners whose names and amounts each subclass supplies through the abstract members. Conversion
 * yields a toner removal rule, a dynamic rule bound to Convert and a normalization rule. Convert
 * rejects listed toners, picks the dominant toner, applies ConversionRule, rescales and adds the
 * correctors using one of two amount sets. Invert takes the correctors out, measures the extender
 * share, inverts and adds back one of the two removed toners. IsCompatible checks each coat's
 * corrector amounts against both sets within delta.
 */
namespace JALRILIX.Products.Customizations.FormulaConversion
{
    #region "namespaces"
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using System.Runtime.InteropServices;
    using JALRILIX.Common;
    using JALRILIX.Common.Entities;
    using JALRILIX.Common.Engines;
    using JALRILIX.Common.Engines.FormulaConversion;
    using JALRILIX.Common.Engines.FormulaConversion.Rules;
    using SELROTEC.DDC.Fractal;
    using SELROTEC.DDC.Fractal.Extensions;
    #endregion

    /// <summary>
    /// Defines the <see cref="DalvitiaBTLV151DTMNA_GlossCorrectorBase" />
    /// </summary>
    [ComVisible(false)]
    public abstract class DalvitiaBTLV151DTMNA_GlossCorrectorBase : FormulaConversionHandlerBase
    {
        /// <summary>
        /// Shared tolerance: Convert adds a corrector only when its amount is above it, and
        /// IsCompatibleMixture treats amounts as equal when they differ by less than it, e.g.
        /// 0.8500004 matches 0.850.
        /// </summary>
        const double delta = 0.00001;

        #region "Members"
        /// <summary>
        /// First corrector's name and amounts: Convert uses the Rule1 amount when the dominant
        /// toner is in group 1 and the Rule2 amount when it is in group 2.
        /// </summary>
        protected abstract string ConvertDerivedNameRule1Toner1 { get; }
        protected abstract double ConverterDerivedFamilyToner1ConcRule1 { get; }
        protected abstract double ConverterDerivedFamilyToner1ConcRule2 { get; }

        /// <summary>
        /// Second corrector, used the same way; within each rule the two amounts together set the
        /// normalization target, 1 minus their sum.
        /// </summary>
        protected abstract string ConvertDerivedNameRule1Toner2 { get; }
        protected abstract double ConverterDerivedFamilyToner2ConcRule1 { get; }
        protected abstract double ConverterDerivedFamilyToner2ConcRule2 { get; }
        #endregion

        #region "Ctor's"
        /// <summary>
        /// Every subclass shown assigns Version again after this runs, replacing this value.
        /// </summary>
        protected DalvitiaBTLV151DTMNA_GlossCorrectorBase(ProductFamily familyproduct, ZENBEZAProduct derivedproduct, string specification)
            : base(familyproduct, derivedproduct, specification)
        {
            this.Version = new LogicalVersion("1.0.0.0", new DateTime(2018, 07, 05), "Alex Sample: Intial version rule");
        }
        #endregion

        #region "Primer Handling"
        public override Func<string, string> GetPrimerConversionRule()
        {
            return this.ConvertPrimer;
        }
        /// <summary>
        /// "Do not convert primer"
        /// </summary>
        /// <param name="primer">the primer</param>
        /// <returns>Returns the passed primer as no conversion is necessary</returns>
        private string ConvertPrimer(string primer)
        {
            return primer;
        }
        #endregion
        #region "Conversion Handling"
        /// <summary>
        /// Rules are yielded in this order: the two named toners are removed, then Convert runs,
        /// then normalization; Invert later adds one of these same two toners back.
        /// </summary>
        public override IEnumerable<ConversionRuleBase> CreateConversionRules(RuleContext context)
        {
            yield return new RemoveTonerRule(context, this.FamilyProduct, this.DerivedProduct, new[] {
            "B606",
            "B608"
        });
            yield return new DynamicRule(context, this.FamilyProduct, this.DerivedProduct, this.Convert);
            yield return new NormalizationRule(context, this.FamilyProduct, this.DerivedProduct);
        }

        /// <summary>
        /// Convert forward, adding the gloss correctors according to the dominant toner of the mixture
        /// </summary>
        /// <param name="mixture">mixture to convert</param>
        /// <param name="context">Context</param>
        /// <returns>returns true when the mixture has been handled</returns>
        private bool Convert(ref Mixture mixture, RuleContext context)
        {
            string[] EffectToners = { "B607", "B609", "EXR", "F100", "RedAct", "B60HG", "B60SG" };
            // A match aborts the whole conversion with ConversionNotPossibleException before the
            // mixture has been changed.
            if (mixture.Ingredients.Any(EffectToners))
            {
                throw new ConversionNotPossibleException("This formula contains effect toners and cannot be processed with this profile");
            }

            string[] UnsupportedConversionToners = { "B620", "B621", "B626", "B631", "B644", "B646", "B647", "B652", "B661", "B663", "B672" };
            if (mixture.Ingredients.Any(UnsupportedConversionToners))
            {
                throw new ConversionNotPossibleException("The toners in this formula do not have conversion factors and cannot be processed with this profile");
            }

            // Keeps the ingredient with the largest concentration; because the test is >=, a tie
            // keeps the earlier one, e.g. 0.4 and 0.4 keep the first. The choice is made before
            // ConversionRule is applied.
            var dominant = mixture.Aggregate((i, j) => i.Concentration >= j.Concentration ? i : j);

            string[] ColorantsBeingUsedInGroup1 = { "B615", "B616", "B617", "B627", "B628", "B641", "B651", "B653", "B662", "B664", "B671", "B673" };
            string[] ColorantsBeingUsedInGroup2 = { "B610", "B611", "B622", "B623", "B624", "B625", "B632", "B640", "B642", "B645", "B648", "B649" };

            // The formula is converted only when its dominant toner is in one of the two groups;
            // any other dominant toner cannot be converted, so the method throws.
            if (ColorantsBeingUsedInGroup1.Contains(dominant.Name))
            {
                new ConversionRule(context,
                    this.FamilyProduct, this.DerivedProduct).Apply(ref mixture);

                // The target is 1 minus both Rule1 amounts, so target plus added correctors is
                // 1.0; for gloss level 30 that is 1 - (0.000 + 0.850) = 0.15.
                mixture = mixture.Normalize((1.0f - (this.ConverterDerivedFamilyToner1ConcRule1 + this.ConverterDerivedFamilyToner2ConcRule1)));

                // Amounts at or below delta are not added, so a 0.000 amount leaves that corrector
                // out entirely.
                if(ConverterDerivedFamilyToner1ConcRule1 > delta)
                {
                    mixture += new Toner(this.DerivedProduct, this.ConvertDerivedNameRule1Toner1, this.ConverterDerivedFamilyToner1ConcRule1);
                }

                if (ConverterDerivedFamilyToner2ConcRule1 > delta)
                {
                    mixture += new Toner(this.DerivedProduct, this.ConvertDerivedNameRule1Toner2, this.ConverterDerivedFamilyToner2ConcRule1);
                }
            }

            else if (ColorantsBeingUsedInGroup2.Contains(dominant.Name))
            {
                new ConversionRule(context,
                    this.FamilyProduct, this.DerivedProduct).Apply(ref mixture);

                // Same steps as group 1 with the Rule2 amounts, e.g. gloss level 70 gives 1 -
                // (0.850 + 0.000) = 0.15.
                mixture = mixture.Normalize((1.0f - (this.ConverterDerivedFamilyToner1ConcRule2 + this.ConverterDerivedFamilyToner2ConcRule2)));

                if (ConverterDerivedFamilyToner1ConcRule2 > delta)
                {
                    mixture += new Toner(this.DerivedProduct, this.ConvertDerivedNameRule1Toner1, this.ConverterDerivedFamilyToner1ConcRule2);
                }

                if (ConverterDerivedFamilyToner2ConcRule2 > delta)
                {
                    mixture += new Toner(this.DerivedProduct, this.ConvertDerivedNameRule1Toner2, this.ConverterDerivedFamilyToner2ConcRule2);
                }
            }
            else
            {
                throw new ConversionNotPossibleException("The main toner of this formula is in neither group and cannot be processed with this profile");
            }

                return true;
        }
        #endregion

        #region "Inversion Handling"
        public override IEnumerable<ConversionRuleBase> CreateInversionRules(RuleContext context)
        {
            yield return new DynamicRule(context, this.FamilyProduct, this.DerivedProduct, this.Invert);
            yield return new NormalizationRule(context, this.FamilyProduct, this.DerivedProduct);
        }

        /// <summary>
        /// This method will convert the gloss corrector products to neutral base (moved arbitrary mixtures to neutral base)
        /// </summary>
        /// <param name="mixture">mixture to convert</param>
        /// <param name="context">Context</param>
        /// <returns>returns if succesfully converted</returns>
        private bool Invert(ref Mixture mixture, RuleContext context)
        {
            // These fixed names are the ones every subclass shown returns from its name
            // properties.
            if (mixture.Ingredients.Contains("B151LG") == true)
            {
                mixture = mixture.Extract("B151LG");
            }
            if(mixture.Ingredients.Contains("B151MG") == true)
            {
                mixture = mixture.Extract("B151MG");
            }

            double extenderconcentration = 0.0f;
            if (mixture.Ingredients.Contains("B610") == true)
            {
                // Extender share as a percentage of the total concentration after extraction, e.g.
                // B610 at 0.4 in a total of 1.0 gives 40.0; without B610 it stays 0.
                extenderconcentration = (mixture["B610"] / mixture.Sum(m => m.Concentration)) * 100.0;
            }

            new InversionRule(context,
                  this.FamilyProduct, this.DerivedProduct).Apply(ref mixture);

            // 0.77 plus the 0.23 toner added below totals 1.0.
            mixture = mixture.Normalize(0.77);
            //Handling the inversion dynamically based on the pigment extender level.
            if (extenderconcentration <= 38.5f)
            {
                mixture += new Toner(this.FamilyProduct, "B606", 0.23);
            }
            else
            {
                mixture += new Toner(this.FamilyProduct, "B608", 0.23);
            }
            return true;
        }
        #endregion
        public override Func<IRecipe, bool> GetIsCompatibleRule()
        {
            return s => this.IsCompatible(s);
        }
        /// <summary>
        /// Check if the recipe is compatible with the gloss corrector.
        /// For eg: if the recipe uses a different gloss corrector it will 
        /// not be compatible.
        /// </summary>
        /// <param name="recipe"></param>
        /// <returns></returns>
        private bool IsCompatible(IRecipe recipe)
        {
            // A missing coat stays null and counts as compatible, so a recipe with neither coat
            // passes.
            Mixture basemixture = null;
            Mixture clearmixture = null;
            if (recipe.Basecoat != null)
            {
                basemixture = recipe.Basecoat.ToFractal(this.DerivedProduct);
            }
            if (recipe.Secondcoat != null)
            {
                clearmixture = recipe.Secondcoat.ToFractal(this.DerivedProduct);
            }

            return IsCompatibleMixture(basemixture) && IsCompatibleMixture(clearmixture);
        }
        /// <summary>
        /// Checks if the particular mixture is compatible with the gloss corrector
        /// </summary>
        /// <param name="mixture"></param>
        /// <returns></returns>
        private bool IsCompatibleMixture(Mixture mixture)
        {
            if (mixture == null)
                return true;

            // An absent corrector counts as 0, which matches a 0.000 amount such as gloss level
            // 30's first corrector in Rule1.
            double gloss_1_conc = 0.0f;
            if (mixture.Ingredients.Contains(this.ConvertDerivedNameRule1Toner1) == true)
            {
                gloss_1_conc = mixture[this.ConvertDerivedNameRule1Toner1];
            }

            double gloss_2_conc = 0.0f;
            if (mixture.Ingredients.Contains(this.ConvertDerivedNameRule1Toner2) == true)
            {
                gloss_2_conc = mixture[this.ConvertDerivedNameRule1Toner2];
            }

            // Both amounts must match the same rule, each within delta; for gloss level 50, 0.30
            // and 0.55 match Rule1, but 0.30 and 0.30 match neither rule.
            if (Math.Abs(gloss_1_conc - this.ConverterDerivedFamilyToner1ConcRule1) < delta && Math.Abs(gloss_2_conc - this.ConverterDerivedFamilyToner2ConcRule1) < delta)
                return true;
            else if (Math.Abs(gloss_1_conc - this.ConverterDerivedFamilyToner1ConcRule2) < delta && Math.Abs(gloss_2_conc - this.ConverterDerivedFamilyToner2ConcRule2) < delta)
                return true;
            return false;
        }
        
    }
}
