using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using JALRILIX.Common;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Engines.FormulaConversion;
using JALRILIX.Common.Engines.FormulaConversion.Rules;
using SELROTEC.DDC.Fractal;

namespace JALRILIX.Products.Customizations.FormulaConversion
{
    /// <summary>
    /// Implements the formula conversion of Dalvitia BTL-V-151-DTM-NA to Gloss Level 90
    /// </summary>
    [ComVisible(false)]
    public class DalvitiaBTLV151DTMNA_GlossLevel90 : FormulaConversionHandlerBase
    {
        /// <summary>
        /// Delta
        /// </summary>
        private const double delta = 0.00001;
        /// <summary>
        /// Initializes a new instance of the class
        /// </summary>
        /// <param name="familyProduct">Colorant system</param>
        /// <param name="derivedProduct">Repair coating system</param>
        public DalvitiaBTLV151DTMNA_GlossLevel90(ProductFamily familyProduct, ZENBEZAProduct derivedProduct)
            : base(familyProduct, derivedProduct, "Gloss level 90")
        {
            Version = new LogicalVersion("1.0.0.0", new DateTime(2020, 07, 16), "Gloss Level 90 Implementation");
        }

        /// <summary>
        /// Creates a list of Rules that defines the formula conversion of the Full Chroma color formula to the repair formula.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <returns>An enumeration of all conversion rules</returns>
        public override IEnumerable<ConversionRuleBase> CreateConversionRules(RuleContext context)
        {
            // B606 and B608 are dropped before conversion; Invert adds back one of them at 0.23,
            // chosen by the B610 share.
            yield return new RemoveTonerRule(context, FamilyProduct, DerivedProduct, "B606", "B608");
            yield return new DynamicRule(context, FamilyProduct, DerivedProduct, this.Convert);
        }

        private Boolean Convert(ref Mixture mixture, RuleContext context)
        {
            // Effect toners are rejected up front with an exception, before any conversion rule
            // changes the mixture.
            if (mixture.Ingredients.Any("B607", "B609", "EXR", "F100", "RedAct", "B60HG", "B60SG"))
                throw new ConversionNotPossibleException("This formula contains effect toners and cannot be processed with this profile");

            new ConversionRule(context, FamilyProduct, DerivedProduct).Apply(ref mixture);

            // The colour part is scaled to 0.15 so that adding 0.85 of binder B151HG gives a total
            // of 1.0.
            mixture = Mixture.Normalize(mixture, 0.15);
            // Add the binder HG to the formula
            mixture += new Toner(DerivedProduct, "B151HG", 0.85);

            return true;
        }

        /// <summary>
        /// Creates a list of Rules that defines the formula conversion of the repair formula
        /// to the Full Chroma color formula.
        /// </summary>
        /// <returns>An enumeration of all inversion rules</returns>
        public override IEnumerable<ConversionRuleBase> CreateInversionRules(RuleContext context)
        {
            yield return new DynamicRule(context, FamilyProduct, DerivedProduct, this.Invert);
            yield return new NormalizationRule(context, FamilyProduct, DerivedProduct, 1.0);
        }


        private Boolean Invert(ref Mixture mixture, RuleContext context)
        {
            // The binder is removed first so that the B610 share below is measured against the
            // colour toners only.
            if (mixture.Ingredients.Contains("B151HG"))
                mixture = mixture.Extract("B151HG");

            // The share must be taken before InversionRule rewrites the mixture. It is a
            // percentage: B610 at 0.4 of a 1.0 total gives 40, which is above 38.5 and so selects
            // B608.
            Double totalB610Concentration = 0.0;
            if (mixture.Ingredients.Contains("B610"))
                totalB610Concentration = (mixture["B610"] / mixture.Sum(m => m.Concentration) * 100.0);

            new InversionRule(context, FamilyProduct, DerivedProduct).Apply(ref mixture);

            // The colour part is scaled to 0.77 so that the 0.23 toner added below brings the
            // total to 1.0.
            mixture = Mixture.Normalize(mixture, 0.77);
            // At exactly 38.5 percent, and when B610 is absent (share 0), B606 is chosen.
            if (totalB610Concentration <= 38.5)
            {
                mixture += new Toner(FamilyProduct, "B606", 0.23);
            }
            else
            {
                mixture += new Toner(FamilyProduct, "B608", 0.23);
            }
            return true;
        }

        /// <summary>
        /// Get the rule that assess the compatibility of a formula
        /// </summary>
        /// <returns>The compatibility rule</returns>
        public override Func<IRecipe, Boolean> GetIsCompatibleRule()
        {
            return IsCompatible;
        }

        /// <summary>
        /// Defines wheter a formula is compatible to the gloss level conversion
        /// </summary>
        /// <param name="recipe">Current recipe</param>
        /// <returns>True if it is compatible, false otherwise</returns>
        private Boolean IsCompatible(IRecipe recipe)
        {
            // A coat that is absent stays null and counts as compatible, so a recipe with neither
            // coat is compatible.
            Mixture basecoat = null;
            Mixture secondcoat = null;

            if (recipe.Basecoat != null)
                basecoat = recipe.Basecoat.ToFractal(DerivedProduct);

            if (recipe.Secondcoat != null)
                secondcoat = recipe.Secondcoat.ToFractal(DerivedProduct);

            return IsCompatibleMixture(basecoat) && IsCompatibleMixture(secondcoat);
        }

        /// <summary>
        /// Checks whether a mixture is compatible for the gloss level conversion
        /// </summary>
        /// <param name="mixture">Mixture to check</param>
        /// <returns>True if it is compatible, false otherwise</returns>
        private Boolean IsCompatibleMixture(Mixture mixture)
        {
            if (mixture == null)
                return true;

            // A mixture without B151HG is treated as holding 0 binder and so fails the check.
            Double binderConcentration = 0.0;
            if (mixture.Ingredients.Contains("B151HG"))
                binderConcentration = mixture["B151HG"];

            // A tolerance comparison is used because the binder amount is a double that has passed
            // through normalization.
            if (Math.Abs(binderConcentration - 0.85) < delta)
                return true;

            return false;
        }
    }
}
