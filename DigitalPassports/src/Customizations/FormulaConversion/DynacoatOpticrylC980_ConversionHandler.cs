/*
 * Converts a mixture from the family product into the derived product's C980 topcoat formula and
 * inverts it back, each direction being an ordered list of rules sharing one RuleContext.
 * Conversion throws on unsupported formulas, removes F100, B606, B607, B608 and EXR, converts, and
 * then AddBinderReducerRule adds C910 and C980 in amounts chosen from a "B610" context value.
 * Inversion strips F100, C910 and C980, rebuilds a latex share for effect or solid recipes, and
 * restores any F100 amount kept in the context under "RemoveTonerRule".
 */
using SELROTEC.DDC.Fractal;
using System;
using System.Collections.Generic;
using System.Linq;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Entities;
using JALRILIX.Common;
using JALRILIX.Common.Engines.FormulaConversion;
using JALRILIX.Common.Engines.FormulaConversion.Rules;


namespace JALRILIX.Products.Customizations.FormulaConversion
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class DynacoatOpticrylC980_ConversionHandler : JALRILIX.Common.Engines.FormulaConversion.FormulaConversionHandlerBase
    {
        public DynacoatOpticrylC980_ConversionHandler(JALRILIX.Common.Entities.ProductFamily familyProduct,
            JALRILIX.Common.Entities.ZENBEZAProduct derivedProduct)
            : base(familyProduct, derivedProduct, "")
        {
            // Current logical version must be updated when the engine changes   
            this.Version = new LogicalVersion("1.0.0.0", new DateTime(2019, 2, 27), "Alex Morgan: Initial version rule");
        }

        /// <summary>
        /// Yield order is the rule order: the blocking checks come ahead of every rule that changes
        /// the mixture, and the B610 store must come before AddBinderReducerRule, which otherwise
        /// reads nothing and uses 0.
        /// </summary>
        public override IEnumerable<ConversionRuleBase> CreateConversionRules(RuleContext context)
        {
            yield return new DynamicRule(context, FamilyProduct, DerivedProduct, BlockHighandLowConcentratedFamilyMixture);
            yield return new DynamicRule(context, FamilyProduct, DerivedProduct, BlockSellingOutToners);
            yield return new StoreB610ConcentrationInContextRule(context, FamilyProduct, DerivedProduct);
            yield return new RemoveTonerRule(context, FamilyProduct, DerivedProduct, "F100", "B606", "B607", "B608", "EXR");
            yield return new JALRILIX.Common.Engines.FormulaConversion.Rules.ConversionRule(context, FamilyProduct, DerivedProduct);
            yield return new DynamicRule(context, FamilyProduct, DerivedProduct, AddBinderReducerRule);
            yield return new DalvitiaBTLV650_F100_ConverterRule(context, FamilyProduct, DerivedProduct);            
        }

        /// <summary>
        /// A flagged mixture ends the conversion with an exception instead of a false result;
        /// otherwise it returns true.
        /// </summary>
        private static bool BlockHighandLowConcentratedFamilyMixture(ref Mixture mixture, RuleContext context)
        {
            if (DalvitiaBTLV650Rules.CheckHighLowConcTonerCombination(mixture))
                throw new ConversionNotPossibleException("This formula contains High and Low concentrated toners and cannot be processed with this profile.");
            return true;
        }

        private static bool BlockSellingOutToners(ref Mixture mixture, RuleContext context)
        {
            // Finding any one of these codes in the ingredients makes the conversion fail with an
            // exception.
            string[] sellingOutToners = new string[] { "B621", "B626", "B631", "B644", "B652", "B661", "B672", "B696R" };
            if (mixture.Ingredients.Any(sellingOutToners))
                throw new ConversionNotPossibleException("This formula contains selling-out toners and cannot be processed with this profile.");
            return true;
        }

        /// <summary>
        /// Rescales so the added toners fit into a total of 1. With a stored B610 of 0.60 (at or
        /// above 0.5775), C980 is 0.46, the rest is normalized to 1 - (0.11 + 0.46) = 0.43, and
        /// C910 0.11 and C980 0.46 are added. Below the threshold or with nothing stored, C980 is
        /// 0.54 and the rest goes to 0.35. The cast needs a boxed double.
        /// </summary>
        private bool AddBinderReducerRule(ref Mixture mixture, RuleContext context)
        {
            double b610ConcentrationInContextValue = 0;
            if (context.TryGetContextValue("B610", out object b610Concentration))
                b610ConcentrationInContextValue = (double)b610Concentration;

            var topcoatZL44Zl18Concentration = b610ConcentrationInContextValue >= 0.5775 ? 0.46 : 0.54;
            mixture = Mixture.Normalize(mixture, 1 - (0.11 + topcoatZL44Zl18Concentration));
            mixture += new Toner(DerivedProduct, "C910", 0.11);
            mixture += new Toner(DerivedProduct, "C980", topcoatZL44Zl18Concentration);
            return true;
        }

        /// <summary>
        /// F100, C910 and C980 are removed before the generic inversion; F100InveterRule runs last
        /// since it rescales around the latex that Invert adds.
        /// </summary>
        public override IEnumerable<ConversionRuleBase> CreateInversionRules(RuleContext context)
        {
            yield return new RemoveTonerRule(context, FamilyProduct, DerivedProduct, "F100", "C910", "C980");
            yield return new JALRILIX.Common.Engines.FormulaConversion.Rules.InversionRule(context, FamilyProduct, DerivedProduct);
            yield return new DynamicRule(context, FamilyProduct, DerivedProduct, Invert);
            yield return new DynamicRule(context, FamilyProduct, DerivedProduct, F100InveterRule);
        }

        /// <summary>
        /// The context's RecipeIsEffect flag selects the branch; both branches leave the total at
        /// 1.
        /// </summary>
        public bool Invert(ref Mixture mixture, RuleContext context)
         {
            if (context.RecipeIsEffect)
            {
                InvertEffect(ref mixture);
            }
            else
            {
                InvertSolid(ref mixture);
            }
            return true;
        }

        /// <summary>
        /// 0.7 and 0.3 must sum to 1, so changing one means changing the other.
        /// </summary>
        private void InvertEffect(ref Mixture mixture)
        {
            // Normalize to 70   
            mixture = Mixture.Normalize(mixture, 0.7);

            // Add B607 effect gloss latex
            mixture += new Toner(FamilyProduct, "B607", 0.3);
        }

        /// <summary>
        /// Because the check follows scaling to 0.77, the 0.385 threshold means B610 made up more
        /// than half of the unscaled mixture (0.385 / 0.77 = 0.5); a value of exactly 0.385 gets
        /// B606. The Any test guards the indexer when B610 is missing.
        /// </summary>
        private void InvertSolid(ref Mixture mixture)
        {
            //  Normalize to 77   
            mixture = Mixture.Normalize(mixture, 0.77);

            // Add 23% B608 white latex or B606 clear latex   
            if((mixture.Ingredients.Any("B610")) && (mixture["B610"] > 38.5/100))
            {
                mixture += new Toner(FamilyProduct, "B608", 0.23);
            }
            else
            {
                mixture += new Toner(FamilyProduct, "B606", 0.23);
            }
        }

        /// <summary>
        /// Does nothing unless the context has a Dictionary&lt;string, double&gt; under
        /// "RemoveTonerRule" containing F100. Then the latex toners are taken out, the rest is
        /// scaled to 1 minus F100 and the latexes, and these are added back. For example, F100 0.05
        /// and B606 0.23 leave 0.72 for the other toners.
        /// </summary>
        public bool F100InveterRule(ref Mixture mixture, RuleContext context)
        {
            if (context.TryGetContextValue("RemoveTonerRule", out object removedToners) && removedToners is Dictionary<string, double>)
            {
                var removedTonersDict = (Dictionary<string, double>)removedToners;
                if (removedTonersDict.TryGetValue("F100", out double f100Value))
                {
                    // Amounts are captured before Extract removes the toners; an absent latex
                    // counts as 0 and is skipped when adding back, while F100 is always added once
                    // its entry exists.
                    double b606Value = mixture.Ingredients.Contains("B606") ? mixture["B606"] : 0;
                    double b607Value = mixture.Ingredients.Contains("B607") ? mixture["B607"] : 0;
                    double b608Value = mixture.Ingredients.Contains("B608") ? mixture["B608"] : 0;
                    mixture = mixture.Extract("B606");
                    mixture = mixture.Extract("B607");
                    mixture = mixture.Extract("B608");
                    mixture = Mixture.Normalize(mixture, 1 - (f100Value + b606Value + b607Value + b608Value));
                    mixture += new Toner(FamilyProduct, "F100", f100Value);
                    if (b606Value > 0)
                        mixture += new Toner(FamilyProduct, "B606", b606Value);
                    if (b607Value > 0)
                        mixture += new Toner(FamilyProduct, "B607", b607Value);
                    if (b608Value > 0)
                        mixture += new Toner(FamilyProduct, "B608", b608Value);
                }
            }

            return true;
        }

        /// <summary>
        /// The predicate returns true for any recipe.
        /// </summary>
        public override Func<IRecipe, bool> GetIsCompatibleRule()
        {
            return recipe =>
            {
                return true;
            };
        }
    }
}
