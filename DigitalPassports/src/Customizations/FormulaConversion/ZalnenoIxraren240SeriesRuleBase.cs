/*
 * Converts paint mixtures from a family product to a derived product and back. Subclasses supply
 * the toner codes and concentrations through the abstract properties. The forward direction
 * removes the family converters, maps the rest with ConversionRule, then adds a derived white
 * toner if needed and fixed base toners. The inverse checks that the base toners are at their
 * configured levels, removes them, maps back with InversionRule and restores one family converter.
 * IsCompatible accepts a recipe only when every coat carries exactly the configured base toner
 * levels. One shared tolerance, delta, decides both presence and equality.
 */
namespace JALRILIX.Products.Customizations.FormulaConversion
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.InteropServices;
    using SELROTEC.DDC.Fractal;
    using SELROTEC.DDC.Fractal.Extensions;
    using JALRILIX.Common;
    using JALRILIX.Common.Engines;
    using JALRILIX.Common.Engines.FormulaConversion;
    using JALRILIX.Common.Engines.FormulaConversion.Rules;
    using JALRILIX.Common.Entities;

    /// <summary>
    /// Concentrations are used as fractions of a whole, since Normalize targets 1 minus a sum and
    /// the white test compares against 16.745/100.
    /// </summary>
    [ComVisible(false)]
    public abstract class ZalnenoIxraren240SeriesRuleBase : FormulaConversionHandlerBase
    {
        /// <summary>
        /// Finding this converter above delta is enough to allow forward conversion. The inverse
        /// adds it back whenever the derived white toner is not at 0.16745.
        /// </summary>
        protected abstract string FamilyTransparentConverter { get; }
        protected abstract double FamilyTransparentConverterConc { get; }

        /// <summary>
        /// Its presence in the family mixture is the only trigger for adding DerivedWhiteToner. The
        /// inverse restores it only when the derived white toner is at 0.16745.
        /// </summary>
        protected abstract string FamilyFullWhiteConverter { get; }
        protected abstract double FamilyFullWhiteConverterConc { get; }

        /// <summary>
        /// The three base toner concentrations are summed to reserve room in the forward
        /// conversion. A value at or below delta skips that toner, and IsCompatibleMixture then
        /// requires the toner to be absent.
        /// </summary>
        protected abstract string DerivedMattBaseToner { get; }
        protected abstract double DerivedMattBaseTonerConc { get; }

        protected abstract string DerivedClearBaseToner { get; }
        protected abstract double DerivedClearBaseTonerConc { get; }

        protected abstract string DerivedTextureBaseToner { get; }
        protected abstract double DerivedTextureBaseTonerConc { get; }

        /// <summary>
        /// Added only when the family full white converter was present.
        /// </summary>
        protected abstract string DerivedWhiteToner { get; }
        protected abstract double DerivedWhiteTonerConc { get; }

        /// <summary>
        /// Serves as the "present" threshold (value &gt; delta) and as the equality tolerance (|a -
        /// b| within delta) throughout.
        /// </summary>
        private const double delta = 0.000001;

        public ZalnenoIxraren240SeriesRuleBase(ProductFamily familyProduct, ZENBEZAProduct derivedProduct, string specification)
            : base(familyProduct, derivedProduct, specification)
        {
            Version = new LogicalVersion("1.1.0.0", new DateTime(2019, 05, 13), "Initial version rule");
        }

        /// <summary>
        /// The family check is yielded before Convert, while inversion yields them in the opposite
        /// order.
        /// </summary>
        public override IEnumerable<ConversionRuleBase> CreateConversionRules(RuleContext context)
        {
            yield return new ZalnenoFamilyCheckRule(context, FamilyProduct, DerivedProduct);
            yield return new DynamicRule(context, FamilyProduct, DerivedProduct, Convert);
        }

        /// <summary>
        /// A converter missing from the mixture counts as 0. Only the white concentration is passed
        /// on, because the transparent one merely gates the conversion. For example, transparent
        /// 0.3 with white 0 converts without a white toner, while 0 and 0 throw.
        /// </summary>
        private bool Convert(ref SELROTEC.DDC.Fractal.Mixture mixture, JALRILIX.Common.Engines.FormulaConversion.RuleContext context)
        {
            // Determine the concentrations of the transparent base and clean white tint modifiers (aka converters) in family.
            double transparentFamilyConverterConcentration = 0;
            if (mixture.Ingredients.Contains(FamilyTransparentConverter))
                transparentFamilyConverterConcentration = mixture[FamilyTransparentConverter];

            double whiteFamilyConverterConcentration = 0;
            if (mixture.Ingredients.Contains(FamilyFullWhiteConverter))
                whiteFamilyConverterConcentration = mixture[FamilyFullWhiteConverter];

            // Check if we have detected a modifier or a house color with modifier (i.e. at least some transparent base or white).
            if (transparentFamilyConverterConcentration > delta || whiteFamilyConverterConcentration > delta)
            {
                AddBaseToners(ref mixture, context, whiteFamilyConverterConcentration);
            }
            else
            {
                throw new ConversionNotPossibleException("Toner " + FamilyTransparentConverter + " or " + FamilyFullWhiteConverter +
                    " is required but not found for conversion in profile conversion from " + this.FamilyProduct.Name + " to " + this.DerivedProduct.Name + " (" + base.MultiProfileSpecification + "). ");
            }

            return true;
        }

        /// <summary>
        /// The order matters: converters are removed, the remainder is mapped, white is added, then
        /// Normalize makes room for the bases. Example with bases 0.2, 0.1 and 0: Normalize targets
        /// 0.7, then matt 0.2 and clear 0.1 are added, and texture is skipped.
        /// </summary>
        private void AddBaseToners(ref SELROTEC.DDC.Fractal.Mixture mixture, JALRILIX.Common.Engines.FormulaConversion.RuleContext context, double fwConverterConc)
        {
            //Extract modifers 
            if (mixture.Ingredients.Contains(FamilyTransparentConverter))
                mixture = mixture.Extract(FamilyTransparentConverter);

            if (mixture.Ingredients.Contains(FamilyFullWhiteConverter))
                mixture = mixture.Extract(FamilyFullWhiteConverter);

            //convert full white mixture in to free toner mixture
            ConversionRule conversionRule = new ConversionRule(context, FamilyProduct,
               DerivedProduct);
            // Maps only the non-converter ingredients, because both converters were already
            // extracted above.
            conversionRule.Apply(ref mixture);

            //Add White Toner if fwConverterConc>0
            if (fwConverterConc > delta)
            {
                // Added before the Normalize call below, so the white toner is part of what that
                // call rescales.
                mixture = mixture + new SELROTEC.DDC.Fractal.Toner((SELROTEC.DDC.Fractal.Product)this.DerivedProduct, DerivedWhiteToner, DerivedWhiteTonerConc);
            }

            //Make room for the base toners
            mixture = SELROTEC.DDC.Fractal.Mixture.Normalize(mixture, (1 - (DerivedMattBaseTonerConc + DerivedClearBaseTonerConc + DerivedTextureBaseTonerConc)));
            //add matt base toner
            if (DerivedMattBaseTonerConc > delta)
            {
                mixture = mixture + new SELROTEC.DDC.Fractal.Toner((SELROTEC.DDC.Fractal.Product)this.DerivedProduct, DerivedMattBaseToner, DerivedMattBaseTonerConc);
            }
            //add clear base toner
            if (DerivedClearBaseTonerConc > delta)
            {
                mixture = mixture + new SELROTEC.DDC.Fractal.Toner((SELROTEC.DDC.Fractal.Product)this.DerivedProduct, DerivedClearBaseToner, DerivedClearBaseTonerConc);
            }

            //add texture base toner
            if (DerivedTextureBaseTonerConc > delta)
            {
                mixture = mixture + new SELROTEC.DDC.Fractal.Toner((SELROTEC.DDC.Fractal.Product)this.DerivedProduct, DerivedTextureBaseToner, DerivedTextureBaseTonerConc);
            }
        }

        /// <summary>
        /// Inversion runs ValidateAndInvertToFamily first and ZalnenoFamilyCheckRule last.
        /// </summary>
        public override IEnumerable<ConversionRuleBase> CreateInversionRules(RuleContext context)
        {
            yield return new DynamicRule(context, FamilyProduct, DerivedProduct, ValidateAndInvertToFamily);
            yield return new ZalnenoFamilyCheckRule(context, FamilyProduct, DerivedProduct);
        }

        /// <summary>
        /// A base toner that is present must equal its configured concentration within delta. An
        /// absent one passes that check, but at least one of the three must be present. Example:
        /// configured matt 0.2 and found 0.19 throws. Found 0 with clear present proceeds.
        /// </summary>
        private bool ValidateAndInvertToFamily(ref SELROTEC.DDC.Fractal.Mixture mixture, JALRILIX.Common.Engines.FormulaConversion.RuleContext context)
        {
            //Determine the concentrations of the matt base, clear base, texture base toner and white toner in derived.
            double mattCdxBaseTonerConcentration = 0;
            if (mixture.Ingredients.Contains(DerivedMattBaseToner))
                mattCdxBaseTonerConcentration = mixture[DerivedMattBaseToner];

            double clearCdxBaseTonerConcentration = 0;
            if (mixture.Ingredients.Contains(DerivedClearBaseToner))
                clearCdxBaseTonerConcentration = mixture[DerivedClearBaseToner];

            double textureCdxBaseTonerConcentration = 0;
            if (mixture.Ingredients.Contains(DerivedTextureBaseToner))
                textureCdxBaseTonerConcentration = mixture[DerivedTextureBaseToner];

            double whiteTonerConcentration = 0;
            if (mixture.Ingredients.Contains(DerivedWhiteToner))
                whiteTonerConcentration = mixture[DerivedWhiteToner];

            //throw exceptions for any tampering with base toners
            if (mattCdxBaseTonerConcentration > delta && Math.Abs(mattCdxBaseTonerConcentration - DerivedMattBaseTonerConc) > delta)
                throw new ConversionNotPossibleException(string.Format("Toner {0} should be present in formula with {1} but was {2} in formula for back conversion from {3} to {4} ({5}).", DerivedMattBaseToner, DerivedMattBaseTonerConc, mattCdxBaseTonerConcentration, DerivedProduct.Name, FamilyProduct.Name, this.MultiProfileSpecification));
            // Same check as for matt, applied to the clear base toner.
            if (clearCdxBaseTonerConcentration > delta && Math.Abs(clearCdxBaseTonerConcentration - DerivedClearBaseTonerConc) > delta)
                throw new ConversionNotPossibleException(string.Format("Toner {0} should be present in formula with {1} but was {2} in formula for back conversion from {3} to {4} ({5}).", DerivedClearBaseToner, DerivedClearBaseTonerConc, clearCdxBaseTonerConcentration, DerivedProduct.Name, FamilyProduct.Name, this.MultiProfileSpecification));
            if (textureCdxBaseTonerConcentration > delta && Math.Abs(textureCdxBaseTonerConcentration - DerivedTextureBaseTonerConc) > delta)
                throw new ConversionNotPossibleException(string.Format("Toner {0} should be present in formula with {1} but was {2} in formula for back conversion from {3} to {4} ({5}).", DerivedTextureBaseToner, DerivedTextureBaseTonerConc, textureCdxBaseTonerConcentration, DerivedProduct.Name, FamilyProduct.Name, this.MultiProfileSpecification));

            // The white toner concentration is handed on so InvertToFamily can decide which family
            // converter to restore.
            if (mattCdxBaseTonerConcentration > delta || clearCdxBaseTonerConcentration > delta || textureCdxBaseTonerConcentration > delta)
            {
                InvertToFamily(ref mixture, context, whiteTonerConcentration);
            }
            else
            {
                throw new ConversionNotPossibleException("Toner " + DerivedMattBaseToner + " or " + DerivedClearBaseToner + " or " + DerivedTextureBaseToner +
                    "should be present in formula but was not found in formula for back conversion from " + this.DerivedProduct.Name + " to " + this.FamilyProduct.Name + " (" + base.MultiProfileSpecification + ").");
            }

            return true;
        }

        /// <summary>
        /// Base toners are extracted by name even when absent. The derived white toner is treated
        /// as a converter only at exactly 0.16745 within delta. At any other share it stays in the
        /// mixture and passes through InversionRule.
        /// </summary>
        private void InvertToFamily(ref SELROTEC.DDC.Fractal.Mixture mixture, JALRILIX.Common.Engines.FormulaConversion.RuleContext context, double whiteTonerConc)
        {
            //Extract base toners
            mixture = mixture.Extract(DerivedMattBaseToner);
            mixture = mixture.Extract(DerivedClearBaseToner);
            mixture = mixture.Extract(DerivedTextureBaseToner);

            //Extract full white converter 16.745% toner conc if present
            if (Math.Abs(whiteTonerConc - 16.745 / 100) <= delta)
            {
                mixture = mixture.Extract(DerivedWhiteToner);
            }

            // Runs after extraction, so only colour-bearing ingredients reach InversionRule.
            new InversionRule(context, this.FamilyProduct, this.DerivedProduct).Apply(ref mixture);

            // Repeats the same test to pick the converter. Example: white 0.16745 means normalize
            // to 1 − FamilyFullWhiteConverterConc and add the full white converter. Any other
            // value adds the transparent converter instead.
            if (Math.Abs(whiteTonerConc - 16.745 / 100) <= delta)
            {
                //Dibstribute remaning vols to 100 %
                mixture = SELROTEC.DDC.Fractal.Mixture.Normalize(mixture, (1 - FamilyFullWhiteConverterConc));
                mixture = mixture + new SELROTEC.DDC.Fractal.Toner((SELROTEC.DDC.Fractal.Product)this.FamilyProduct, FamilyFullWhiteConverter, FamilyFullWhiteConverterConc);
            }
            else
            {
                //Dibstribute remaning vols to 100 %
                mixture = SELROTEC.DDC.Fractal.Mixture.Normalize(mixture, (1 - FamilyTransparentConverterConc));
                mixture = mixture + new SELROTEC.DDC.Fractal.Toner((SELROTEC.DDC.Fractal.Product)this.FamilyProduct, FamilyTransparentConverter, FamilyTransparentConverterConc);
            }
        }

        public override Func<IRecipe, bool> GetIsCompatibleRule()
        {
            // Returns a delegate bound to this instance, so it uses this subclass's toner
            // settings.
            return this.IsCompatible;
        }


        /// <summary>
        /// Each existing coat is converted to the derived product's representation before checking.
        /// A missing coat counts as compatible, and both coats must pass.
        /// </summary>
        private bool IsCompatible(IRecipe recipe)
        {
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

            return this.IsCompatibleMixture(basecoatMixture) && this.IsCompatibleMixture(secondcoatMixture);
        }



        /// <summary>
        /// Stricter than the inverse validation: every configured concentration must match,
        /// including zero ones. Example: configured texture 0 with 0.05 in the mixture gives false.
        /// Configured matt 0.2 with matt absent also gives false.
        /// </summary>
        private bool IsCompatibleMixture(Mixture mixture)
        {
            // If a particular mixture is null, it means it's not existing, so we can cosider it as compatible (no info for conversion is available).
            if (mixture == null)
                return true;

            // Determine the concentrations of the matt base, clear base and texture base toners in derived.
            double mattCdxBaseTonerConcentration = 0;
            if (mixture.Ingredients.Contains(DerivedMattBaseToner))
                mattCdxBaseTonerConcentration = mixture[DerivedMattBaseToner];

            double clearCdxBaseTonerConcentration = 0;
            if (mixture.Ingredients.Contains(DerivedClearBaseToner))
                clearCdxBaseTonerConcentration = mixture[DerivedClearBaseToner];

            double textureCdxBaseTonerConcentration = 0;
            if (mixture.Ingredients.Contains(DerivedTextureBaseToner))
                textureCdxBaseTonerConcentration = mixture[DerivedTextureBaseToner];

            // If the base toner concentrations are matching (to the derived ones), then accept the mixture as "compatible", otherwise mark as not compatible.
            if (Math.Abs(mattCdxBaseTonerConcentration - DerivedMattBaseTonerConc) < delta &&
                Math.Abs(clearCdxBaseTonerConcentration - DerivedClearBaseTonerConc) < delta &&
                Math.Abs(textureCdxBaseTonerConcentration - DerivedTextureBaseTonerConc) < delta)
            {
                return true;
            }
                
            return false;
        }
    }
}
