/*
 * Rejects a formula during conversion when its ingredient list matches any of four fixed
 * toner-code pairs, by throwing ConversionNotPossibleException. Otherwise the mixture passes
 * through unchanged.
 */
using System;
using JALRILIX.Common;
using JALRILIX.Common.Engines.FormulaConversion;
using JALRILIX.Common.Engines.FormulaConversion.Rules;
using JALRILIX.Common.Entities;
using SELROTEC.DDC.Fractal;
using System.Runtime.InteropServices;

namespace JALRILIX.Products.Customizations.FormulaConversion
{

   [ComVisible(false)]
   public class BlockMixtureWithBothHighAndLowConcentratedTonersRule : ConversionRuleBase
   {
      /// <summary>
      /// Each array is one pair. Apply hands the whole array to the ingredient list's Contains
      /// overload, and the exception messages treat a match as both codes being present.
      /// </summary>
      readonly string[] _set1 = new[] { "B616", "B617" };
      readonly string[] _set2 = new[] { "B623", "B624" };
      readonly string[] _set3 = new[] { "B640", "B642" };
      readonly string[] _set4 = new[] { "B644", "B645" };

      public BlockMixtureWithBothHighAndLowConcentratedTonersRule(RuleContext ruleContext, ProductFamily familyProduct, ZENBEZAProduct derivedProduct)
         : base(ruleContext, familyProduct, derivedProduct)
      {
      }

      public override bool Apply(ref Mixture mixture)
      {
         // Checks run in array order, so when several pairs match only the first is reported. The
         // mixture is never modified, and getting past all four checks returns true.
         if (mixture.Ingredients.Contains(_set1))
         {
            throw new ConversionNotPossibleException("Cannot convert to derived product because both B616 and B617 were found in the formula and it is not allowed.");
         }

         if (mixture.Ingredients.Contains(_set2))
         {
            throw new ConversionNotPossibleException("Cannot convert to derived product because both B623 and B624 were found in the formula and it is not allowed.");
         }

         if (mixture.Ingredients.Contains(_set3))
         {
            throw new ConversionNotPossibleException("Cannot convert to derived product because both B640 and B642 were found in the formula and it is not allowed.");
         }

         if (mixture.Ingredients.Contains(_set4))
         {
            throw new ConversionNotPossibleException("Cannot convert to derived product because both B644 and B645 were found in the formula and it is not allowed.");
         }

         return true;
      }
   }
}
