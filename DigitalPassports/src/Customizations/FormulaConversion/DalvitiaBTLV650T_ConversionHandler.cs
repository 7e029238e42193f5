/*
 * Builds the rule pipelines that turn a family-product formula into a derived-product formula and
 * back again. Each pipeline runs in a fixed order: RemoveTonerRule for B609, a DynamicRule that
 * rewrites the mixture, a DynamicRule that restores B609 from the rule context, and
 * NormalizationRule to 1.0. The rewrite picks an effect or a solid path. Both paths run the
 * remaining ingredients through Convert or Invert, which map names and concentrations through
 * DerivedProduct.ConversionFactors. They then add fixed carrier-toner shares that, with the share
 * passed to Normalize, sum to 1.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SELROTEC.DDC.Fractal;
using JALRILIX.Common;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Engines.FormulaConversion;
using JALRILIX.Common.Engines.FormulaConversion.Rules;
using JALRILIX.Common.Entities;
using Fractal = SELROTEC.DDC.Fractal;
using System.Runtime.InteropServices;

namespace JALRILIX.Products.Customizations.FormulaConversion
{
   [ComVisible(false)]
   public class DalvitiaBTLV650T_ConversionHandler : FormulaConversionHandlerBase
   {      
      /// <summary>
      /// Delta is the tolerance below which a concentration counts as zero. Apply_Exrconc plus
      /// Apply_B602Withexr gives 0.16667 + 0.41667 = 0.58334, the share that ConvertEffectExr
      /// reserves.
      /// </summary>
      private const double Delta = 0.00001;
      private const double Apply_Exrconc = 0.16667;
      private const double Apply_B602Withexr = 0.41667;
      private const double Apply_B602Withoutexr = 0.50;
      /// <summary>
      /// The 0.20 and 0.24 values serve twice. Inversion adds them as the E00/EXR and B607 shares,
      /// and ConvertEffect uses them as the lower and upper bounds on the total dry-toner
      /// concentration.
      /// </summary>
      private const double Invert_Exrconc = 0.20;
      private const double Invert_B607 = 0.24;
      private const double Invert_B607Withoutexr = 0.3;
      /// <summary>
      /// A B610 concentration at or above this value selects the alternate carrier toner, in both
      /// solid conversion and solid inversion.
      /// </summary>
      private const double b610limit = 0.385;


      public DalvitiaBTLV650T_ConversionHandler(ProductFamily familyProduct, ZENBEZAProduct derivedProduct)
         : base(familyProduct, derivedProduct, "")
      {
         Version = new LogicalVersion("1.0.0.0", new DateTime(2015, 5, 13), "Pat Doe: Initial version rule");
      }

      /// <summary>
      /// Convert the family mixture to the derived mixture for conversions from the firmware family product to the derived product.
      /// </summary>
      /// <param name="context">Rule context; dependent upon the rules in the scheme.</param>
      /// <returns>A list of conversion rules.</returns>
      public override IEnumerable<ConversionRuleBase> CreateConversionRules(RuleContext context)
      {
         // RemoveTonerRule runs first, so B609 is handled outside ConvertMixture. AddB609ToTopcoat
         // must follow the rewrite because it renormalizes whatever the rewrite produced, and
         // NormalizationRule comes last.
         yield return new RemoveTonerRule(context, FamilyProduct, DerivedProduct, new[] { "B609" });
         yield return new DynamicRule(context, FamilyProduct, DerivedProduct, ConvertMixture);
         yield return new DynamicRule(context, FamilyProduct, DerivedProduct, AddB609ToTopcoat);
         yield return new NormalizationRule(context, FamilyProduct, DerivedProduct, 1.0);
      }

      /// <summary>
      /// Convert the derived mixture to the family mixture for conversions from the derived product to the firmware family product.
      /// </summary>
      /// <param name="context">Rule context; dependent upon the rules in the scheme.</param>
      /// <returns>A list of inversion rules.</returns>
      public override IEnumerable<ConversionRuleBase> CreateInversionRules(RuleContext context)
      {
         yield return new RemoveTonerRule(context, FamilyProduct, DerivedProduct, new[] { "B609" });
         yield return new DynamicRule(context, FamilyProduct, DerivedProduct, InvertMixture);
         yield return new DynamicRule(context, FamilyProduct, DerivedProduct, AddB609FromTopcoat);

         yield return new NormalizationRule(context, FamilyProduct, DerivedProduct, 1.0);
      }

      private bool ConvertMixture(ref Mixture mixture, RuleContext context)
      {
         // Effect is tested against FamilyProduct because the incoming mixture is still in family
         // terms; InvertMixture tests against DerivedProduct for the same reason.
         if (mixture.IsEffect(FamilyProduct))
         {
            ConvertEffect(ref mixture);
         }
         else
         {
            ConvertSolid(ref mixture);
         }

         return true;
      }
      private bool AddB609ToTopcoat (ref Mixture mixture, RuleContext context)
      {
         object value;
         // The B609 amount comes from the context entry keyed "RemoveTonerRule". If that entry is
         // missing, is not a string-to-double dictionary, or has no B609 key, the mixture is left
         // as it is and the rule still reports success.
         if (!context.TryGetContextValue("RemoveTonerRule", out value) || !(value is Dictionary<string, double>))
             return true;

         double amount;
         if (!((Dictionary<string, double>)value).TryGetValue ("B609", out amount))
            return true;

         // Scaling the rest to 1 - amount and then adding that amount of B609 keeps the total at
         // 1. For example, 0.05 of B609 leaves 0.95 for the other ingredients.
         mixture = Mixture.Normalize (mixture, 1 - amount);
         mixture += new Toner (DerivedProduct, "B609", amount);

         return true;
      }
      private bool AddB609FromTopcoat (ref Mixture mixture, RuleContext context)
      {
         object value;
         if (!context.TryGetContextValue("RemoveTonerRule", out value) || !(value is Dictionary<string, double>))
             return true;

         double amount;
         if (!((Dictionary<string, double>)value).TryGetValue ("B609", out amount))
            return true;

         // This is the same step as in AddB609ToTopcoat. The toner is built with FamilyProduct
         // here because the direction is inverted.
         mixture = Mixture.Normalize (mixture, 1 - amount);
         mixture += new Toner (FamilyProduct, "B609", amount);

         return true;
      }

      private void ConvertEffectDryToners(ref Mixture mixture, double b605conc)
      {
         //Convert first ingredient from material class 607             
         mixture = mixture.Extract("B607");
         mixture = mixture.Extract("E00");

         Convert(ref mixture);
         
         double b602conc = 0.4;
         double e00conc = Invert_Exrconc;

         // E00 takes the 0.20 constant. With b605conc at 0.064, the rest gets 1 - (0.4 + 0.20 +
         // 0.064) = 0.336 and the added toners bring the total to 1. With b605conc at 0, no B605
         // is added and the rest gets 0.4.
         mixture = Mixture.Normalize(mixture, 1 - (b602conc + e00conc + b605conc));
         mixture = mixture + new Toner(DerivedProduct, "B602", b602conc);
         mixture = mixture + new Toner(DerivedProduct, "E00", e00conc);

         if (b605conc > Delta)
         {
            mixture = mixture + new Toner(DerivedProduct, "B605", b605conc);
         }
      }   

      private void ConvertEffectNormal(ref Mixture mixture)
      {
      
         //Convert first ingredient from material class 607             
         mixture = mixture.Extract("B607");

         Convert(ref mixture);
         mixture = Mixture.Normalize(mixture, 0.5);
         mixture = mixture + new Toner(DerivedProduct, "B602", (0.50d));
      } 

      private void ConvertEffectExr(ref Mixture mixture)
      {
         //Convert first ingredient from material class 607             
         mixture = mixture.Extract("B607");
         mixture = mixture.Extract("EXR");

         Convert(ref mixture);
         // 0.58334 equals Apply_Exrconc + Apply_B602Withexr, so the rest is scaled to 0.41666 and
         // the two added toners fill the remaining share.
         double B602_EXR_conc = 0.58334;
         mixture = Mixture.Normalize(mixture, 1 - B602_EXR_conc);
         mixture = mixture + new Toner(DerivedProduct, "EXR", Apply_Exrconc);
         mixture = mixture + new Toner(DerivedProduct, "B602", Apply_B602Withexr);
      }

      private void ConvertEffect(ref Mixture mixture)
      {
         //HANDLE DRYTONERS
         //Table 2: DryTONERS       
         string[] dryToners = new[] { "E87NA", "E87NC", "E87NG", "E87NM" ,"E91H" ,"E92F" , "E92H" ,"E92S", "E93M" ,"E94H" ,"E94R" ,"E95G", "E95H" ,"E96H" ,"E96S" , "E97S" };

         //Check if the mixture contains any Dry Toners or not
         if (mixture.Ingredients.Any(dryToners))
         {
            // Sums the concentrations of every listed dry toner in the mixture. Conversion goes
            // ahead only when this total is above Delta and no more than 0.24.
            double dryconc = 0;
            foreach (var toner in mixture)
            {
               if (dryToners.Contains(toner.Name))
                  dryconc += toner.Concentration;
            }

            double b605conc = 0;
            // B605 is added only when the dry total lies between 0.20 and 0.24 inclusive. For
            // example, 0.22 yields 0.064 of B605, 0.10 converts with no B605, and 0.30 throws
            // below.
            if (dryconc >= Invert_Exrconc && dryconc <= Invert_B607)
               b605conc = 0.064;

            // A formula holding dry toners together with F100 is rejected before the concentration
            // check, whatever its dry total.
            if (mixture.Ingredients.Contains ("F100"))
               throw new ConversionNotPossibleException ("This formula contains dry toners along with F100 so cannot be processed with this profile");

            if (dryconc > Delta && dryconc <= Invert_B607)
            {
               ConvertEffectDryToners(ref mixture, b605conc);
               return;
            }
            else
               throw new ConversionNotPossibleException ("The dry toners concentration in this formula is not <=24% so cannot be processed with this profile");
         }

         //HANDLE EXR CONVERSION 
         if (mixture.Ingredients.Contains("EXR"))
         {
            // Reached only when the dry-toner branch did not apply, since that branch always
            // either returns or throws.
            ConvertEffectExr(ref mixture);
            return;
         }

         ConvertEffectNormal(ref mixture);
         return;
      }

      private void Convert(ref Mixture mix)
      {
         // Builds one new toner per ingredient. The name becomes the factor's TargetIngredient and
         // the concentration is divided by Factor, so a factor of 2 turns 0.30 into 0.15.
         Toner[] appliedMixture = new Toner[mix.Ingredients.Count];

         for (int i = 0; i < mix.Ingredients.Count; i++)
         {
            string sourceToner = mix.Ingredients[i];
            // The first factor whose SourceIngredient matches, ignoring case, is used. If none
            // matches, ConversionFactorNotFoundException is thrown before mix is reassigned, so
            // the caller's mixture is left unchanged.
            Common.IIngredientConversionFactor recipie = DerivedProduct.ConversionFactors.FirstOrDefault(c => c.SourceIngredient.Equals(sourceToner, StringComparison.OrdinalIgnoreCase));

            if (recipie == null)
            {
               throw new ConversionFactorNotFoundException(sourceToner);
            }

            appliedMixture[i] = new Toner(DerivedProduct, recipie.TargetIngredient, mix.Values[i] / recipie.Factor);
         }

         mix = new Mixture(appliedMixture);
      }

      private void Invert(ref Mixture mix)
      {
         // Reverses Convert. The lookup is by TargetIngredient, the name becomes SourceIngredient
         // under FamilyProduct, and the concentration is multiplied by Factor, so a factor of 2
         // turns 0.15 back into 0.30.
         Toner[] appliedMixture = new Toner[mix.Ingredients.Count];

         for (int i = 0; i < mix.Ingredients.Count; i++)
         {
            string sourceToner = mix.Ingredients[i];
            Common.IIngredientConversionFactor recipie = DerivedProduct.ConversionFactors.FirstOrDefault(c => c.TargetIngredient.Equals(sourceToner, StringComparison.OrdinalIgnoreCase));

            if (recipie == null)
            {
               throw new ConversionFactorNotFoundException(sourceToner);
            }

            appliedMixture[i] = new Toner(FamilyProduct, recipie.SourceIngredient, mix.Values[i] * recipie.Factor);
         }

         mix = new Mixture(appliedMixture);
      }

      private void ConvertSolid(ref Mixture mixture)
      {
         bool fusingSolidToken = false;

         // B610 is tested before Convert replaces each name with its target ingredient. Only the
         // first B610 toner is checked, and a mixture without B610 gets B603. For example, 0.40 of
         // B610 selects B604.
         foreach (Fractal.Toner toner in mixture)
         {
            if (toner.Name.Equals("B610", StringComparison.OrdinalIgnoreCase))
            {
               fusingSolidToken = toner.Concentration >= b610limit;
               break;
            }
         }

         mixture = mixture.Extract("B606");
         mixture = mixture.Extract("B608");

         Convert(ref mixture);
         // 0.77 for the converted ingredients plus 0.23 for the carrier toner gives 1.
         mixture = Mixture.Normalize(mixture, 0.77);

         if (fusingSolidToken)
         {
            mixture = mixture + new Toner (DerivedProduct, "B604", 0.23);
         }
         else
         {
            mixture = mixture + new Toner (DerivedProduct, "B603", 0.23);
         }
      }

      private bool InvertMixture(ref Mixture mixture, RuleContext context)
      {
         if (mixture.IsEffect(DerivedProduct))
         {
            InvertEffect(ref mixture);
         }
         else
         {
            InvertSolid(ref mixture);
         }

         return true;
      }

      private void InvertEffect(ref Mixture mixture)
      {
         //HANDLE DRYTONERS
         //Table 2: DryToners       
         string[] dryToners = new[] { "E87NA", "E87NC", "E87NG", "E87NM" ,"E91H" ,"E92F" , "E92H" ,"E92S", "E93M" ,"E94H" ,"E94R" ,"E95G", "E95H" ,"E96H" ,"E96S" , "E97S" };

         bool is24percDryTonerPresent = false;
         double e00conc = 0;

         // Dry toners are tested on the derived mixture. When any are present, B605 and E00 go to
         // Extract, and E00 is later restored at the 0.20 share.
         if(mixture.Ingredients.Any(dryToners))   
         {
            mixture = mixture.Extract("B605");
            mixture = mixture.Extract("E00");
           
            e00conc = Invert_Exrconc;
            is24percDryTonerPresent = true;
         }
       
         //HANDLE EXRS
         bool isExrTonerPresent = mixture.Ingredients.Contains("EXR");
         
         // EXR presence is recorded before EXR goes to Extract, and the EXR branch below takes
         // priority over the dry-toner branch.
         mixture = mixture.Extract("B602");
         mixture = mixture.Extract("EXR");

        
         Invert(ref mixture);

         if (isExrTonerPresent)
         {
            // 0.56 + 0.20 of EXR + 0.24 of B607 = 1.
            mixture = Mixture.Normalize(mixture, 0.56);
            mixture = mixture + new Toner(FamilyProduct,"EXR", Invert_Exrconc);
            mixture = mixture + new Toner(FamilyProduct, "B607", Invert_B607);
            return;
         }

         if (is24percDryTonerPresent)
         {
            // 1 - (0.24 + 0.20) leaves 0.56 for the inverted ingredients.
            mixture = Mixture.Normalize(mixture, 1 - (Invert_B607 + e00conc));

            mixture = mixture + new Toner(FamilyProduct, "B607", Invert_B607);
            mixture = mixture + new Toner(FamilyProduct, "E00", e00conc);
            return;
         }

         mixture = Mixture.Normalize(mixture, 0.70);
         mixture = mixture + new Toner(FamilyProduct,"B607", Invert_B607Withoutexr);
         return;
      }

      private void InvertSolid(ref Mixture mixture)
      {
         bool fusingSolidToken = false;

         // As in ConvertSolid, B610 is read before Invert renames the ingredients. A concentration
         // of 0.385 or more selects B608; otherwise B606 is added.
         foreach (Fractal.Toner toner in mixture)
         {
            if (toner.Name.Equals("B610", StringComparison.OrdinalIgnoreCase))
            {
               fusingSolidToken = toner.Concentration >= b610limit;
               break;
            }
         }

         mixture = mixture.Extract("B603");
         mixture = mixture.Extract("B604");

         Invert(ref mixture);
         mixture = Mixture.Normalize(mixture, 0.77);

         if (fusingSolidToken)
         {
            mixture = mixture + new Toner(FamilyProduct, "B608", 0.23);
         }
         else
         {
            mixture = mixture + new Toner(FamilyProduct, "B606", 0.23);
         }
      }
   }
}
