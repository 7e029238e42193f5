/*
 * Defines how formulas move between a product family and one derived product: it hands out an
 * ordered set of conversion rules, an ordered set of inversion rules, a primer conversion taken
 * from another handler, and a compatibility check. On conversion, a dynamic rule turns each
 * colorant amount into a fraction of the mixture total, weights those fractions by a per-colorant
 * factor from a lookup table, and adds toner "10" in an amount derived from that weighted sum. On
 * inversion, toner "10" is removed before the inversion rule runs. A recipe is rejected when a
 * coat matches the Any check over codes 9001 and 9002.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SELROTEC.DDC.Fractal;
using SELROTEC.DDC.Fractal.Extensions;
using System.Runtime.InteropServices;
using JALRILIX.Common;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines.FormulaConversion.Rules;
using JALRILIX.Common.Engines.FormulaConversion;

namespace JALRILIX.Products.Customizations.FormulaConversion
{
    /// <summary>
    /// Keeps this handler out of COM type exposure even if the assembly is COM-visible.
    /// </summary>
    [ComVisible(false)]
    public class BribemexWBNA_ConversionHandler : FormulaConversionHandlerBase
    {
        /// <summary>
        /// Binder factor for each colorant code, filled once by the constructor; lookups use the
        /// default case-sensitive string comparison.
        /// </summary>
        readonly Dictionary<string, double> _binderFactors = new Dictionary<string, double>();

        /// <summary>
        /// Dictionary.Add throws on a repeated key, so a duplicate code here, or a second call of
        /// this method on the same instance, fails with an exception.
        /// </summary>
        private void InitializeBinderFactors()
        {
            _binderFactors.Add("02", 15);
            _binderFactors.Add("03", 15);
            _binderFactors.Add("11", 3.75);
            _binderFactors.Add("12", 6);
            _binderFactors.Add("14", 3.75);
            _binderFactors.Add("22", 1.5);
            _binderFactors.Add("23", 1.5);
            _binderFactors.Add("25", 3.75);
            _binderFactors.Add("30", 1.5);
            _binderFactors.Add("34", 1.5);
            _binderFactors.Add("36", 1.5);
            _binderFactors.Add("37", 8);
            _binderFactors.Add("40", 3.75);
            _binderFactors.Add("41", 8);
            _binderFactors.Add("46", 8);
            _binderFactors.Add("48", 8);
            _binderFactors.Add("49", 3.75);
            _binderFactors.Add("52", 8);
            _binderFactors.Add("53", 6);
            _binderFactors.Add("54", 8);
            _binderFactors.Add("55", 8);
            _binderFactors.Add("61", 3.75);
            _binderFactors.Add("62", 1.5);
            _binderFactors.Add("63", 3.75);
            _binderFactors.Add("65", 1.5);
            _binderFactors.Add("66", 8);
            _binderFactors.Add("67", 8);
            _binderFactors.Add("72", 3.75);
            _binderFactors.Add("73", 8);
            _binderFactors.Add("76", 1.5);
            _binderFactors.Add("81", 6);
            _binderFactors.Add("82", 3.75);
            _binderFactors.Add("84", 3.75);
            _binderFactors.Add("85", 3.75);
            _binderFactors.Add("86", 3.75);
            _binderFactors.Add("131", 8);
            _binderFactors.Add("190CH", 1.5);
            _binderFactors.Add("190M", 1.5);
            _binderFactors.Add("190P", 8);
            _binderFactors.Add("191M", 1.5);
            _binderFactors.Add("192M", 1.5);
            _binderFactors.Add("192P", 6);
            _binderFactors.Add("193M", 1.5);
            _binderFactors.Add("193P", 6);
            _binderFactors.Add("194M", 6);
            _binderFactors.Add("194P", 6);
            _binderFactors.Add("195M", 1.5);
            _binderFactors.Add("195P", 6);
            _binderFactors.Add("196P", 6);
            _binderFactors.Add("197P", 6);
            _binderFactors.Add("198P", 6);
            _binderFactors.Add("291P", 7);
            _binderFactors.Add("295P", 6);
            _binderFactors.Add("90P", 6);
            _binderFactors.Add("90X", 7);
            _binderFactors.Add("91P", 6);
            _binderFactors.Add("91X", 7);
            _binderFactors.Add("92P", 6);
            _binderFactors.Add("92X", 7);
            _binderFactors.Add("93P", 6);
            _binderFactors.Add("93X", 7);
            _binderFactors.Add("94P", 6);
            _binderFactors.Add("94X", 7);
            _binderFactors.Add("95P", 6);
            _binderFactors.Add("96P", 6);
            _binderFactors.Add("97P", 6);
            _binderFactors.Add("98P", 6);
            _binderFactors.Add("99P", 6);
            _binderFactors.Add("200P", 6);
            _binderFactors.Add("9001", 10.84);
            _binderFactors.Add("9002", 11.56);
            _binderFactors.Add("307RA", 6);
            _binderFactors.Add("307WA", 6);
            _binderFactors.Add("307YA", 6);
            _binderFactors.Add("307GA", 6);
            _binderFactors.Add("307BB", 6);
            _binderFactors.Add("307BA", 6);
            _binderFactors.Add("307RB", 6);
            _binderFactors.Add("308SA", 6);
            _binderFactors.Add("309NA", 6);
            _binderFactors.Add("309NB", 6);
            _binderFactors.Add("309NC", 6);
            _binderFactors.Add("309ND", 6);
            _binderFactors.Add("309NE", 6);
            _binderFactors.Add("309NF", 6);
            _binderFactors.Add("309NG", 6);
            _binderFactors.Add("308NC", 6);
            _binderFactors.Add("308NF", 6);
            _binderFactors.Add("308NA", 6);
            _binderFactors.Add("308NB", 6);
            _binderFactors.Add("308NM", 6);
            _binderFactors.Add("309NH", 6);
            _binderFactors.Add("309NJ", 6);
            _binderFactors.Add("308NS", 6);
            _binderFactors.Add("308NT", 6);
            _binderFactors.Add("56", 6);
            _binderFactors.Add("RM-ADD", 15);
        }

        /// <summary>
        /// Fills the binder table during construction, so AddBinder can look up factors whenever
        /// the rules run.
        /// </summary>
        public BribemexWBNA_ConversionHandler(ProductFamily familyProduct, ZENBEZAProduct derivedProduct)
            : base(familyProduct, derivedProduct, "")
        {
            // Version metadata that identifies this rule set.
            Version = new JALRILIX.Common.Engines.LogicalVersion("1.0.0.0", new DateTime(2015, 5, 13), "Alex Doe: Initial version rule");
            InitializeBinderFactors();
        }

        /// <summary>
        /// The rules are yielded lazily in this order, so AddBinder runs after ConversionRule and
        /// before the normalization step.
        /// </summary>
        public override IEnumerable<ConversionRuleBase> CreateConversionRules(RuleContext context)
        {
            yield return new ConversionRule(context, FamilyProduct, DerivedProduct);
            // AddBinder is handed over as a delegate and changes the mixture through its ref
            // parameter.
            yield return new DynamicRule(context, FamilyProduct, DerivedProduct, AddBinder);
            yield return new NormalizationRule(context, FamilyProduct, DerivedProduct, 1);
        }

        public override IEnumerable<ConversionRuleBase> CreateInversionRules(RuleContext context)
        {
            // Toner "10" is the code AddBinder inserts, so it is removed first and the inversion
            // works only on the colorants.
            yield return new RemoveTonerRule(context, FamilyProduct, DerivedProduct, "10");
            yield return new InversionRule(context, FamilyProduct, DerivedProduct);
            yield return new NormalizationRule(context, FamilyProduct, DerivedProduct, 1);
        }

        /// <summary>
        /// Any colorant without a table entry throws, which aborts the whole rule. The method never
        /// returns false.
        /// </summary>
        private bool AddBinder(ref Mixture mixture, RuleContext context)
        {
            var total = mixture.Sum();
            double totalBinderFactor = 0;
            // One slot for each ingredient, holding that ingredient's fraction of the original
            // total.
            SELROTEC.DDC.Fractal.Toner[] toners = new SELROTEC.DDC.Fractal.Toner[mixture.Ingredients.Count];
            for(int i=0; i < mixture.Ingredients.Count; i++)
            {
                var toner = mixture.Ingredients[i];
                var amount = mixture[toner];

                if (!_binderFactors.ContainsKey(toner))
                    throw new Exception("BinderFactor not found for colorant: " + toner);

                var binderFactor = _binderFactors[toner];

                // Example: amounts "02"=1 and "11"=3 give total 4, so the concentrations are 0.25
                // and 0.75, and the weighted sum is 0.25*15 + 0.75*3.75 = 6.5625.
                toners[i] = new SELROTEC.DDC.Fractal.Toner(DerivedProduct, toner, amount / total);
                totalBinderFactor += toners[i].Concentration*binderFactor;
            }
            // The caller's mixture is replaced by the fractional one before the binder is added.
            mixture = new SELROTEC.DDC.Fractal.Mixture(toners);

            // Continuing the example: (12 - 6.5625) * 0.01 = 0.054375 is added as binder.
            var binderAmount = (12 - totalBinderFactor) * 0.01;
            // A weighted sum of about 11.8 or more would give little or negative binder. For
            // example, pure "02" gives (12 - 15) * 0.01 = -0.03, so a floor of 0.005 is used
            // instead.
            if(binderAmount <= 0.002)
            {
                binderAmount = 0.005;
            }

            // Adds the binder as toner "10" to the mixture of fractions.
            mixture = mixture + new SELROTEC.DDC.Fractal.Toner(DerivedProduct, "10", binderAmount);

            // The binder is added to the original total here, and the loop below divides every
            // amount by this updated value.
            total = total + binderAmount;

            // Resized because the mixture now includes the binder entry.
            toners = new SELROTEC.DDC.Fractal.Toner[mixture.Ingredients.Count];

            for(int i =0; i < mixture.Ingredients.Count; i++)
            {
                var toner = mixture.Ingredients[i];
                var amount = mixture[toner];
                toners[i] = new SELROTEC.DDC.Fractal.Toner(DerivedProduct, toner, amount / total);
            }

            mixture = new SELROTEC.DDC.Fractal.Mixture(toners);

            return true;
        }

        /// <summary>
        /// Reuses the static Convert of another handler, so both handlers convert primers the same
        /// way.
        /// </summary>
        public override Func<string, string> GetPrimerConversionRule()
        {
            return AutowaveMMGreyshadeConversionHandler.Convert;
        }

        public override Func<IRecipe, bool> GetIsCompatibleRule()
        {
            return IsCompatible;
        }

        private bool IsCompatible(IRecipe recipe)
        {
            // A missing base coat or second coat becomes null, and IsCompatibleMixture treats null
            // as compatible.
            Mixture basecoat = recipe.Basecoat == null ? null : recipe.Basecoat.ToFractal(DerivedProduct);
            Mixture midcoat = recipe.Secondcoat == null ? null : recipe.Secondcoat.ToFractal(DerivedProduct);
            return IsCompatibleMixture(basecoat) && IsCompatibleMixture(midcoat);
        }

        private bool IsCompatibleMixture(Mixture mixture)
        {
            if (mixture == null)
                return true;

            // Codes 9001 and 9002 make a recipe incompatible even though they have factors in the
            // binder table.
            if (mixture.Ingredients.Any(new[]{"9001","9002"}))
                return false;

            return true;
        }
    }
}
