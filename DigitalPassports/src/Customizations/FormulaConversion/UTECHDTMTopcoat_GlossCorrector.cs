/*
 * Converts topcoat formulas between a family product and a derived product by swapping toners
 * B606/B608 for fixed amounts of MG-Binder and LG-Binder, and converts them back again. The
 * abstract base class holds the whole conversion, inversion and compatibility logic, and three
 * gloss-level subclasses supply only the binder names and amounts. Conversion runs three rules in
 * order: remove B606/B608, run the Convert step, then normalize to 1.0. Inversion runs Invert and
 * then normalizes to 1.0. IsCompatible checks a recipe against the same binder amounts that
 * Convert adds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Engines.FormulaConversion;
using JALRILIX.Common.Engines.FormulaConversion.Rules;
using JALRILIX.Common.Entities;
using SELROTEC.DDC.Fractal;
using SELROTEC.DDC.Fractal.Extensions;
using SELROTEC.DDC.Fractal.Interfaces;

namespace JALRILIX.Products.Customizations.FormulaConversion
{
    /// <summary>
    /// Subclasses supply two binder amount pairs, one for rule 1 and one for rule 2. Convert picks
    /// the pair from the dominant toner, and IsCompatibleMixture accepts either pair.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible( false)]
    public abstract class UTECHDTMTopcoat_GlossCorrectorBase : FormulaConversionHandlerBase
    {
        //we used 0.00001 to adress with floating point precision issues in C#

        const double delta = 0.00001;
      
        protected UTECHDTMTopcoat_GlossCorrectorBase(ProductFamily familyproduct, ZENBEZAProduct derivedproduct, string specification) : base(familyproduct, derivedproduct, specification)
        {
            Version = new LogicalVersion( "1.0.0.0", new DateTime( 2020, 9, 28 ), "Intial conversion rule");
        }
        //rule1
        protected abstract string ConvertDerivedNameRule1Toner1 { get; }

        /// <summary>
        /// Amount added for the Toner1 name when the dominant toner is in the rule-one list;
        /// Normalize reserves this share of the total.
        /// </summary>
        protected abstract double ConverterDerivedFamilyToner1ConcRule1 {get;}

        /// <summary>
        /// Amount added for the Toner1 name when the dominant toner is in the rule-two list.
        /// </summary>
        protected abstract double ConverterDerivedFamilyToner1ConcRule2 {get;}

        protected abstract string ConvertDerivedNameRule1Toner2 { get; }

        protected abstract double ConverterDerivedFamilyToner2ConcRule1 { get; }

        protected abstract double ConverterDerivedFamilyToner2ConcRule2 { get;}



        /// <summary>
        /// The primer name is returned unchanged under this profile.
        /// </summary>
        public override Func<string, string> GetPrimerConversionRule()
        {
            return ConvertPrimer;
        }

        private string ConvertPrimer(string primer)
        {
            return primer;
        }

        /// <summary>
        /// The order matters: B606/B608 are removed before Convert sizes the binders, and the final
        /// normalization brings the total back to 1.0.
        /// </summary>
        public override IEnumerable<ConversionRuleBase> CreateConversionRules( RuleContext context )
        {
            yield return new RemoveTonerRule( context, FamilyProduct, DerivedProduct, new[] { "B606", "B608" } );
            yield return new DynamicRule( context, FamilyProduct, DerivedProduct, Convert );
            yield return new NormalizationRule(context,FamilyProduct,DerivedProduct,1.0);
        }

        /// <summary>
        /// Always returns true. When the dominant toner is in neither list, the mixture passes
        /// through unchanged.
        /// </summary>
        private bool Convert(ref Mixture mixture, RuleContext context)
        {
            // Formulas with any of these ingredients are rejected before any concentration is
            // changed.
            var invalidingredients = new[] { "B607", "B609", "EXR", "F100", "RedAct", "B60HG", "B60SG" };
            if (mixture.Ingredients.Any(invalidingredients))
                throw new ConversionNotPossibleException("This formula contains effect toners and cannot be processed with this profile");
            
            //the toners that do not have conversion factors
            var invalidtoner = new[] { "B620","B621","B626","B631","B644","B646","B647","B652","B661","B663","B672"};
            if (mixture.Ingredients.Any(invalidtoner))
                throw new ConversionNotPossibleException("The toners in this formula do not have conversion factors and cannot be processed with this profile");
            
            // Picks the ingredient with the highest concentration. Because of >=, a tie keeps the
            // earlier ingredient.
            var lasttoner = mixture.Aggregate((i, j) => i.Concentration >= j.Concentration ? i : j);

            var ruleonetoners = new[] { "B615", "B616", "B617", "B627", "B628", "B641", "B651", "B653", "B662", "B664", "B671", "B673" };
            var ruletwotoners = new[] { "B610", "B611", "B622", "B623", "B624", "B625", "B632", "B640", "B642", "B645", "B648", "B649" };

            if (ruleonetoners.Contains(lasttoner.Name))
            {

                var rule = new ConversionRule(context, FamilyProduct, DerivedProduct );
                rule.Apply(ref mixture);
                // Scales the converted toners to leave room for the binders. For example, at
                // GlossLevel50 rule 1 the toners share 1 - (0.3 + 0.55) = 0.15, and then 0.3
                // MG-Binder and 0.55 LG-Binder are added.
                mixture = Mixture.Normalize(mixture, 1 - (ConverterDerivedFamilyToner1ConcRule1 + ConverterDerivedFamilyToner2ConcRule1));

                // A zero amount, such as GlossLevel30's rule-1 MG-Binder value of 0.0, is not
                // above delta, so no zero-concentration ingredient is added.
                if (ConverterDerivedFamilyToner1ConcRule1 > delta)
                    mixture += new Toner(DerivedProduct as Product, ConvertDerivedNameRule1Toner1, ConverterDerivedFamilyToner1ConcRule1);

                if (ConverterDerivedFamilyToner2ConcRule1 > delta)
                    mixture += new Toner(DerivedProduct as Product, ConvertDerivedNameRule1Toner2, ConverterDerivedFamilyToner2ConcRule1);

            }

            else if (ruletwotoners.Contains(lasttoner.Name))
            {

                var rule = new ConversionRule(context, FamilyProduct, DerivedProduct );
                rule.Apply(ref mixture);
                // Same as rule 1 with the rule-2 pair. At GlossLevel70 the pair is 0.85 and 0.0,
                // which leaves 0.15 for the toners and adds MG-Binder only.
                mixture = Mixture.Normalize(mixture, 1 - (ConverterDerivedFamilyToner1ConcRule2 + ConverterDerivedFamilyToner2ConcRule2));


                if (ConverterDerivedFamilyToner1ConcRule2 > delta)
                    mixture += new Toner(DerivedProduct as Product, ConvertDerivedNameRule1Toner1, ConverterDerivedFamilyToner1ConcRule2);

                if (ConverterDerivedFamilyToner2ConcRule2 > delta)
                    mixture += new Toner(DerivedProduct as Product, ConvertDerivedNameRule1Toner2, ConverterDerivedFamilyToner2ConcRule2);

            }

            return true;
        }



        /// <summary>
        /// Undoes Convert: the binders are taken out and a 0.23 share of B606 or B608 is put back,
        /// after which the total is normalized to 1.0.
        /// </summary>
        public override IEnumerable<ConversionRuleBase> CreateInversionRules( RuleContext context )
        {
            yield return new DynamicRule( context, FamilyProduct, DerivedProduct, Invert );
            yield return new NormalizationRule(context, FamilyProduct, DerivedProduct, 1.0);
        }



        private bool Invert(ref Mixture mixture, RuleContext context)
        {
            // Each binder that Convert may have added is passed through Extract before the U100
            // share is measured, so the binder amounts do not enter that ratio.
            if (mixture.Ingredients.Contains("LG-Binder"))
                mixture = mixture.Extract("LG-Binder");
            if (mixture.Ingredients.Contains("MG-Binder"))
                mixture = mixture.Extract("MG-Binder");

            var framework = 0.0;
            if (mixture.Ingredients.Contains("U100"))
                framework = (mixture["U100"] / mixture.Sum(m => m.Concentration)) * 100.0;


            new InversionRule(context, FamilyProduct, DerivedProduct).Apply(ref mixture);
            // Leaves 0.23 of the total for the toner added below, so the result sums to 1.
            mixture = Mixture.Normalize(mixture, 0.77);

            // The U100 percentage chooses the toner: 38.5 or less gives B606, and 40 gives B608.
            if (framework <= 38.5)
                mixture = mixture + new Toner(FamilyProduct as Product, "B606", 0.23);
            else
                mixture = mixture + new Toner(FamilyProduct as Product, "B608", 0.23);


            return true;
        }


        public override Func<IRecipe, bool> GetIsCompatibleRule()
        {
            return IsCompatible;
        }

        /// <summary>
        /// Each coat that is present is converted with the derived product as its ingredient
        /// provider. A missing coat counts as compatible, so a recipe with neither coat passes.
        /// </summary>
        private bool IsCompatible(IRecipe recipe)
        {

            Mixture mainmix = null;
            Mixture secmix = null;

            if (recipe.Basecoat != null)
            {
                mainmix = recipe.Basecoat.ToFractal(DerivedProduct as IIngredientProvider);
            }
            if (recipe.Secondcoat != null)
            {
                secmix = recipe.Secondcoat.ToFractal(DerivedProduct as IIngredientProvider);

            }
            return IsCompatibleMixture(mainmix) && IsCompatibleMixture(secmix);
            
            

        }

        /// <summary>
        /// A mixture matches when both binder amounts equal the rule-1 pair or the rule-2 pair
        /// within delta. It is the reverse of the check Convert uses when it adds binders.
        /// </summary>
        private bool IsCompatibleMixture(Mixture mixture)
        {
            if (mixture == null)
                return true;
           
            var rule1toner1 = 0.0;
            var rule2toner2 = 0.0;
            // A binder that is absent counts as 0.0. At GlossLevel30 this lets a mixture with no
            // MG-Binder and 0.85 LG-Binder match rule 1.
            if (mixture.Ingredients.Contains(ConvertDerivedNameRule1Toner1))
                rule1toner1 = mixture[ConvertDerivedNameRule1Toner1];
            

            
            if (mixture.Ingredients.Contains(ConvertDerivedNameRule1Toner2))
                rule2toner2 = mixture[ConvertDerivedNameRule1Toner2];
            

            if((Math.Abs(rule1toner1 - ConverterDerivedFamilyToner1ConcRule1) < delta) && (Math.Abs(rule2toner2 - ConverterDerivedFamilyToner2ConcRule1) < delta))
            {
                return true;
            }
                
            if((Math.Abs(rule1toner1 - ConverterDerivedFamilyToner1ConcRule2) < delta) && (Math.Abs(rule2toner2 - ConverterDerivedFamilyToner2ConcRule2) < delta))
            {
                return true;
            }
                  
            return false;
        }



        
    }

    /// <summary>
    /// At this level, rule 1 adds LG-Binder only (0.85), and rule 2 adds 0.21 MG-Binder and 0.64
    /// LG-Binder.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible( false)]
    public class UTECHDTMTopcoat_GlossLevel30 : UTECHDTMTopcoat_GlossCorrectorBase
    {
        public UTECHDTMTopcoat_GlossLevel30(ProductFamily familyProduct, ZENBEZAProduct derivedProduct) : base(familyProduct, derivedProduct, "Gloss level 30")
        {
            Version = new LogicalVersion( "1.0.0.0", new DateTime( 2020, 9, 28 ), "Gloss Level 30 Implementation");
        }
        protected override string ConvertDerivedNameRule1Toner1 => "MG-Binder";

        protected override double ConverterDerivedFamilyToner1ConcRule1 => 0.0;

        protected override double ConverterDerivedFamilyToner1ConcRule2 => 0.21;

        protected override string ConvertDerivedNameRule1Toner2 => "LG-Binder";

        protected override double ConverterDerivedFamilyToner2ConcRule1 => 0.85;

        protected override double ConverterDerivedFamilyToner2ConcRule2 => 0.64;

        
    }

    /// <summary>
    /// At this level, the two rules swap the amounts 0.3 and 0.55 between MG-Binder and LG-Binder.
    /// Both pairs total 0.85, so 0.15 is left for the toners.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible( false)]
    public class UTECHDTMTopcoat_GlossLevel50 : UTECHDTMTopcoat_GlossCorrectorBase
    {
        public UTECHDTMTopcoat_GlossLevel50(ProductFamily familyProduct, ZENBEZAProduct derivedProduct) : base(familyProduct, derivedProduct, "Gloss level 50")
        {
            Version = new LogicalVersion( "1.0.0.0", new DateTime( 2020, 9, 28 ), "Gloss Level 50 Implementation");
        }

        protected override string ConvertDerivedNameRule1Toner1 => "MG-Binder";

        protected override double ConverterDerivedFamilyToner1ConcRule1 => 0.3;

        protected override double ConverterDerivedFamilyToner1ConcRule2 => 0.55;

        protected override string ConvertDerivedNameRule1Toner2 => "LG-Binder";

        protected override double ConverterDerivedFamilyToner2ConcRule1 => 0.55;

        protected override double ConverterDerivedFamilyToner2ConcRule2 => 0.3;
    }

    /// <summary>
    /// Mirrors GlossLevel30 with the binder roles reversed: rule 1 adds 0.64 MG-Binder and 0.21
    /// LG-Binder, and rule 2 adds MG-Binder only (0.85).
    /// </summary>
    [System.Runtime.InteropServices.ComVisible( false)]
    public class UTECHDTMTopcoat_GlossLevel70 : UTECHDTMTopcoat_GlossCorrectorBase
    {
        public UTECHDTMTopcoat_GlossLevel70(ProductFamily familyProduct, ZENBEZAProduct derivedProduct) : base(familyProduct, derivedProduct, "Gloss level 70")
        {
            Version = new LogicalVersion( "1.0.0.0", new DateTime( 2020, 9, 28 ), "Gloss Level 70 Implementation");
        }

        protected override string ConvertDerivedNameRule1Toner1 => "MG-Binder";

        protected override double ConverterDerivedFamilyToner1ConcRule1 => 0.64;

        protected override double ConverterDerivedFamilyToner1ConcRule2 => 0.85;

        protected override string ConvertDerivedNameRule1Toner2 => "LG-Binder";

        protected override double ConverterDerivedFamilyToner2ConcRule1 => 0.21;

        protected override double ConverterDerivedFamilyToner2ConcRule2 => 0.0;
    }
    
}
