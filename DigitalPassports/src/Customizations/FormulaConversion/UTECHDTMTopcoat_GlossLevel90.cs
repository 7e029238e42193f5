/*
 * Defines the gloss level 90 topcoat profile, which turns a family formula into 0.15 of converted
 * toner plus 0.85 of HG-Binder and reverses that split on inversion. Conversion removes B606 and
 * B608, rejects the listed effect toners, applies the plain ConversionRule, then rescales the
 * result and adds the binder. Inversion strips the binder, measures the U100 share, inverts,
 * rescales to 0.77 and adds 0.23 of either B606 or B608 depending on that share. Compatibility
 * accepts a recipe only when each coat present carries the 0.85 binder amount that conversion
 * adds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using SELROTEC.DDC.Fractal;
using SELROTEC.DDC.Fractal.Extensions;
using JALRILIX.Common;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines.FormulaConversion;
using JALRILIX.Common.Engines.FormulaConversion.Rules;
using System.Text;

namespace JALRILIX.Products.Customizations.FormulaConversion
{
    [ComVisible(false)]
    public class UTECHDTMTopcoat_GlossLevel90 : FormulaConversionHandlerBase
    {
        /// <summary>
        /// Tolerance used when comparing the stored binder amount with 0.85, because the value is a
        /// double.
        /// </summary>
        private const double delta = 0.00001;
        public UTECHDTMTopcoat_GlossLevel90(ProductFamily familyProduct, ZENBEZAProduct derivedProduct)
            : base(familyProduct, derivedProduct, "Gloss level 90")
        {
            Version = new LogicalVersion("1.0.0.0", new DateTime(2020, 9, 28), "Gloss Level 90 Implementation");
        }

        public override IEnumerable<ConversionRuleBase> CreateConversionRules(RuleContext context)
        {
            // These two codes are removed silently instead of being rejected in Convert, and
            // inversion later adds one of them back at 0.23.
            yield return new RemoveTonerRule(context, this.FamilyProduct, this.DerivedProduct, "B606", "B608");
            yield return new DynamicRule(context, this.FamilyProduct, this.DerivedProduct, new ApplyConversionRule(this.Convert));
        }

        #region Conversion

        private bool Convert(ref Mixture mixture, RuleContext context)
        {
            string[] forbiddenToners = new string[] { "B607", "B609", "EXR", "F100", "RedAct", "B60HG", "B60SG" };
            // Throws if the ingredients contain any of these codes, which stops the conversion
            // before the mixture is changed.
            if (mixture.Ingredients.Any(forbiddenToners))
            {
                throw new ConversionNotPossibleException("This formula contains effect toners and cannot be processed with this profile");
            }

            new ConversionRule(context, this.FamilyProduct, this.DerivedProduct).Apply(ref mixture);

            // Scales the converted toners to a total of 0.15, so that adding the 0.85 binder
            // brings the formula to a sum of 1.
            mixture = Mixture.Normalize(mixture, 0.15);
            mixture = mixture + new Toner(this.DerivedProduct, "HG-Binder", 0.85);
            return true;
        }

        #endregion

        #region Inversion

        public override IEnumerable<ConversionRuleBase> CreateInversionRules(RuleContext context)
        {
            yield return new DynamicRule(context, this.FamilyProduct, this.DerivedProduct, new ApplyConversionRule(this.Invert));
            yield return new NormalizationRule(context, this.FamilyProduct, this.DerivedProduct);
        }

        private bool Invert(ref Mixture mixture, RuleContext context)
        {
            //Extract Binder
            if (mixture.Ingredients.Contains("HG-Binder"))
            {
                mixture = mixture.Extract("HG-Binder");
            }

            //Calculate added U100
            double u100Concentration = 0;
            if (mixture.Ingredients.Contains("U100"))
            {
                // Measured as a percentage of the binder-free total before inversion. For example,
                // U100 at 0.05 in a total of 0.15 gives about 33.3, which is at most 38.5 and so
                // selects B606.
                u100Concentration = (mixture["U100"] / mixture.Sum((m) => m.Concentration)) * 100;
            }
            
            //Convert Original Mix
            new InversionRule(context, this.FamilyProduct, this.DerivedProduct).Apply(ref mixture);

            //Normalize It Back
            mixture = Mixture.Normalize(mixture, 0.77);

            //Check if it is over the threshold, to add which tonet
            if (u100Concentration <= 38.5)
            {
                // The 0.77 from the rescale plus this 0.23 brings the total to 1.
                mixture = mixture + new Toner(this.FamilyProduct, "B606", 0.23);
            }
            else
            {
                mixture = mixture + new Toner(this.FamilyProduct, "B608", 0.23);
            }
            return true;
        }

        #endregion

        #region Compatibility

        public override Func<IRecipe, bool> GetIsCompatibleRule()
        {
            return IsCompatible;
        }

        private bool IsCompatible(IRecipe recipe)
        {
            Mixture baseMixture = null;
            Mixture secondMixture = null;
            if (recipe.Basecoat != null)
            {
                // Converted into a Mixture in derived-product terms so that its HG-Binder amount
                // can be read.
                baseMixture = recipe.Basecoat.ToFractal(this.DerivedProduct);
            }
            if (recipe.Secondcoat != null)
            {
                secondMixture = recipe.Secondcoat.ToFractal(this.DerivedProduct);
            }

            // A missing coat leaves its mixture null, which counts as compatible, so a recipe with
            // neither coat is accepted.
            return IsCompatibleMixture(baseMixture) && IsCompatibleMixture(secondMixture);
        }

        private bool IsCompatibleMixture(Mixture mixture)
        {
            if (mixture == null)
            {
                return true;
            }

            double binder_Concentration = 0;
            if (mixture.Ingredients.Contains("HG-Binder"))
            {
                binder_Concentration = mixture["HG-Binder"];
            }

            // A mixture without HG-Binder keeps 0 and fails this check. One holding 0.849995
            // passes, because its difference of 0.000005 is under delta.
            if (Math.Abs(binder_Concentration - 0.85) < delta)
            {
                return true;
            }

            return false;

        }
        #endregion
    }
}
