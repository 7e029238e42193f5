using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines.FormulaConversion.Rules;
using SELROTEC.DDC.Fractal;
using SELROTEC.DDC.Fractal.Data;
using static SELROTEC.DDC.Fractal.Model;

namespace JALRILIX.Common.Engines.FormulaConversion
{
    /// <summary>
    /// FormulaConversionEngine provides the capabilities for converting formulas
    /// between products in the same industry, for example; converting a formula for
    /// a product to the same product with water-based binder.
    /// 
    /// A conversion engine always evaluate rulesets between two products in two
    /// directions; conversion from the family product to the derived product and
    /// inversion from the derived product to the family product.
    /// </summary>
    public class FormulaConversionEngine
    {
        #region Fields

        /// <summary>
        /// Supplies the family and derived products and builds the rule lists on each call to
        /// ConvertMixture and InvertMixture.
        /// </summary>
        private readonly IFormulaConversionHandler _conversionHandler;

        /// <summary>
        /// Null unless the handler overrides GetPrimerConversionRule; ConvertBackground then falls
        /// back to IsPrimaryDerived.
        /// </summary>
        private readonly Func<string, string> _convertPrimer;

        /// <summary>
        /// When null, IsCompatibleWithDerived uses the plain name match against the derived
        /// product's ingredients.
        /// </summary>
        private readonly Func<IRecipe, bool> _isCompatibleCheck;

        /// <summary>
        /// Family ingredients that no conversion factor uses as a source; InvertSubset puts them at
        /// the head of its result.
        /// </summary>
        private readonly IEnumerable<string> _additionalSubsetTonersFamily;

        /// <summary>
        /// Derived ingredients that no conversion factor produces as a target; ConvertSubset puts
        /// them at the head of its result.
        /// </summary>
        private readonly IEnumerable<string> _additionalSubsetTonersDerived;

        #endregion

        #region Constructor

        /// <summary>
        /// Constructs the conversion engine with the specified conversion logic as a
        /// serie of atomic rules.
        /// </summary>
        /// <param name="handler">
        /// The handler containing the framework conversion logic.
        /// </param>
        public FormulaConversionEngine(IFormulaConversionHandler handler)
        {
            _conversionHandler = handler;

            _convertPrimer = handler.GetPrimerConversionRule();

            _isCompatibleCheck = handler.GetIsCompatibleRule();

            // find the missing toners in the conversion factors
            var familyToners = ((Product)handler.FamilyProduct).GetIngredients(true, IngredientType.All).ToList();

            // take tonerset of family product and remove toners that are converted by conversion factors

            foreach (var cf in handler.DerivedProduct.ConversionFactors)
            {
                // List.Remove takes out only the first match, so if an ingredient appears twice in
                // the list, one copy stays.
                if (familyToners.Contains(cf.SourceIngredient))
                {
                    familyToners.Remove(cf.SourceIngredient);
                }
            }

            _additionalSubsetTonersFamily = familyToners;

            var derivedToners = ((Product)handler.DerivedProduct).GetIngredients(true, IngredientType.All).ToList();

            // Both directions read the derived product's factor table, because it is the only
            // table and it maps family to derived.
            foreach (var cf in handler.DerivedProduct.ConversionFactors)
            {
                if (derivedToners.Contains(cf.TargetIngredient))
                {
                    derivedToners.Remove(cf.TargetIngredient);
                }
            }

            _additionalSubsetTonersDerived = derivedToners;
        }

        #endregion

        #region Methords

        /// <summary>
        /// Converts a recipe from the Family product type to the Derived product type.
        /// </summary>
        /// <param name="recipe">
        /// The recipe to convert.
        /// </param>
        /// <returns>
        /// The converted recipe.
        /// </returns>
        public virtual IRecipe Convert(IRecipe recipe)
        {
            try
            {
                // Both coats are rebuilt as percentage mixtures of the family product before any
                // rule runs.
                var basecoat = new Mixture(_conversionHandler.FamilyProduct, recipe.Basecoat.Toners, Units.Percentage);
                var secondcoat = recipe.Secondcoat != null ? new Mixture(_conversionHandler.FamilyProduct, recipe.Secondcoat.Toners, Units.Percentage) : null;
                var context = new RuleContext
                           {
                               ConversionOnSecondcoat = false,
                               ConversionApplied = true,
                               RecipeHasSecondcoat = recipe.Secondcoat != null,
                               RecipeIsEffect = basecoat.IsEffect(_conversionHandler.FamilyProduct) || (secondcoat != null && secondcoat.IsEffect(_conversionHandler.FamilyProduct)),
                           };

                // The basecoat is converted first while ConversionOnSecondcoat is still false; the
                // second coat must come after the flag is set.
                ConvertMixture(ref basecoat, context);

                var basecoatLayer = new Layer(
                    recipe.Basecoat.LayerThickness,
                    basecoat,
                    _conversionHandler.FamilyProduct.Number,
                    _conversionHandler.DerivedProduct.Number);

                Layer secondcoatLayer = null;
                if (secondcoat != null)
                {
                    // The same context object goes on to the second coat, so ConversionApplied
                    // keeps any false set on the basecoat.
                    context.ConversionOnSecondcoat = true;

                    ConvertMixture(ref secondcoat, context);

                    secondcoatLayer = new Layer(
                        recipe.Secondcoat.LayerThickness,
                        secondcoat,
                        _conversionHandler.FamilyProduct.Number,
                        _conversionHandler.DerivedProduct.Number);
                }

                var creationDate = CorrectCreationDate(recipe);
                var background = ConvertBackground(recipe);

                // A rule can set ConversionApplied to false to veto the result; the caller then
                // gets null rather than an exception.
                if (!context.ConversionApplied)
                {
                    Trace.TraceWarning("Conversion not applied for {0} in conversion {1} -> {2} {3}, reason: {4}", recipe.Name, FamilyProductName, DerivedProductName, MultiProfileSpecification, context.ConversionInfo);
                    return null;
                }

                var convertedRecipe = new Recipe(
                    recipe.Name,
                    basecoatLayer,
                    secondcoatLayer,
                    "Conversion",
                    creationDate,
                    null,
                    background,
                    recipe.Remarks);

                return convertedRecipe;
            }
            catch (Exception)
            {
                // Validation only runs after a failure, so that a malformed recipe raises a
                // descriptive ArgumentException in place of the rule's own exception. A valid
                // recipe rethrows the original exception.
                ValidateRecipe(recipe);
                throw;
            }
        }

        /// <summary>
        /// Similar to <see cref="Convert(SELROTEC.DDC.Fractal.IRecipe)"/>, but in the
        /// opposite direction. Basically this is a quick to use method when invertion
        /// and conversion is relatively close.
        /// </summary>
        /// <param name="recipe">
        /// The recipe to convert/invert.
        /// </param>
        /// <returns>
        /// The converted/inverted formula.
        /// </returns>
        public virtual IRecipe Invert(IRecipe recipe)
        {
            try
            {
                var basecoat = new Mixture(_conversionHandler.DerivedProduct, recipe.Basecoat.Toners, Units.Percentage);
                var secondcoat = recipe.Secondcoat != null ? new Mixture(_conversionHandler.DerivedProduct, recipe.Secondcoat.Toners, Units.Percentage) : null;
                var context = new RuleContext
                                  {
                                      ConversionOnSecondcoat = false,
                                      ConversionApplied = true,
                                      RecipeHasSecondcoat = recipe.Secondcoat != null,
                                      RecipeIsEffect = basecoat.IsEffect(_conversionHandler.DerivedProduct) || (secondcoat != null && secondcoat.IsEffect(_conversionHandler.DerivedProduct)),
                                  };

                InvertMixture(ref basecoat, context);

                var basecoatLayer = new Layer(
                    recipe.Basecoat.LayerThickness,
                    basecoat,
                    _conversionHandler.FamilyProduct.Number,
                    _conversionHandler.FamilyProduct.Number);

                Layer secondcoatLayer = null;
                if (recipe.Secondcoat != null)
                {
                    context.ConversionOnSecondcoat = true;

                    InvertMixture(ref secondcoat, context);

                    secondcoatLayer = new Layer(
                        recipe.Secondcoat.LayerThickness,
                        secondcoat,
                        _conversionHandler.FamilyProduct.Number,
                        _conversionHandler.FamilyProduct.Number);
                }

                if (!context.ConversionApplied)
                {
                    Trace.TraceWarning("Conversion not applied for {0} in conversion {1} -> {2} {3}, reason: {4}", recipe.Name, DerivedProductName, FamilyProductName, MultiProfileSpecification, context.ConversionInfo);
                    return null;
                }

                var convertedRecipe = new Recipe(
                    recipe.Name,
                    basecoatLayer,
                    secondcoatLayer,
                    "Inversion",
                    CorrectCreationDate(recipe),
                    null,
                    recipe.Background,
                    recipe.Remarks);

                return convertedRecipe;
            }
            catch (Exception)
            {
                ValidateRecipe(recipe);
                throw;
            }
        }

        /// <summary>
        /// Checks that the specified recipe is fine to be converted/inverted by
        /// checking the toners used in the recipe. Essentially it checks that the
        /// tonerset input to the conversion engine contains all toners required to
        /// convert/invert the given recipe.
        /// </summary>
        /// <param name="recipe">
        /// The recipe of concern.
        /// </param>
        /// <returns>
        /// true if all the toners in the recipe is accounted for, otherwise false.
        /// </returns>
        public bool IsCompatibleWithDerived(IRecipe recipe)
        {
            // A handler-supplied check replaces the default name match entirely.
            return _isCompatibleCheck == null
                       ?
                           CheckTonersCompatible(recipe, _conversionHandler.DerivedProduct)
                       :
                           _isCompatibleCheck(recipe);
        }

        public bool IsCompatibleWithFamily(IRecipe recipe)
        {
            return CheckTonersCompatible(recipe, _conversionHandler.FamilyProduct);
        }

        /// <summary>
        /// Counts a match for each pair of toner and ingredient with equal names, ignoring case. A
        /// coat passes when the match count equals its toner count. Duplicate ingredient names
        /// could make a missing toner go unnoticed.
        /// </summary>
        private bool CheckTonersCompatible(IRecipe recipe, IBaseIngredientProvider product)
        {
            var ingredients = product.GetIngredients().ToList();
            var convertedToners = 0;

            foreach (var toner in recipe.Basecoat.Toners)
            {
                foreach (var ingredient in ingredients)
                {
                    if (toner.Name.Equals(ingredient, StringComparison.OrdinalIgnoreCase))
                        convertedToners++;
                }
            }

            var basecoatResult = convertedToners == recipe.Basecoat.Toners.Count();

            if (recipe.Secondcoat == null)
            {
                return basecoatResult;
            }

            convertedToners = 0;

            foreach (var toner in recipe.Secondcoat.Toners)
            {
                foreach (var ingredient in ingredients)
                {
                    if (toner.Name.Equals(ingredient, StringComparison.OrdinalIgnoreCase))
                        convertedToners++;
                }
            }

            var secondcoatResult = convertedToners == recipe.Secondcoat.Toners.Count();

            return basecoatResult && secondcoatResult;
        }

        protected virtual void ConvertMixture(ref Mixture mixture, RuleContext context)
        {
            var rules = _conversionHandler.CreateConversionRules(context);
            // Transform replaces the mixture, which is why it is passed by ref.
            mixture = mixture.Transform(rules, 1);

            // Entries are cleared after each coat so that data stored by one coat's rules does not
            // reach the next coat. Flags such as ConversionApplied are not cleared.
            context.ClearContextEnries();
        }

        protected virtual void InvertMixture(ref Mixture mixture, RuleContext context)
        {
            var rules = _conversionHandler.CreateInversionRules(context);
            mixture = mixture.Transform(rules, 1);

            context.ClearContextEnries();
        }

        protected virtual DateTime CorrectCreationDate(IRecipe recipe)
        {
            // A recipe can be no older than the derived product; an older date is moved forward to
            // the introduction date.
            return recipe.Created <= _conversionHandler.DerivedProduct.IntroductionDate
                       ?
                           _conversionHandler.DerivedProduct.IntroductionDate
                       :
                           recipe.Created;
        }

        protected virtual string ConvertBackground(IRecipe recipe)
        {
            // Null or empty stays as it is, even when a primer rule exists.
            if (string.IsNullOrEmpty(recipe.Background))
            {
                return recipe.Background;
            }

            if (_convertPrimer != null)
            {
                return _convertPrimer(recipe.Background);
            }

            // With no primer rule, the background is kept only for a primary derived product and
            // is otherwise dropped.
            return _conversionHandler.DerivedProduct.IsPrimaryDerived
                       ? recipe.Background : null;
        }

        private static void ValidateRecipe(IRecipe recipe)
        {
            // Text for error messages only; the test itself uses a tolerance of 0.01 around 1.
            var range = 0.99.ToString() + "-" + 1.01.ToString();

            if (recipe == null)
                throw new ArgumentNullException("recipe", "Recipe cannot be null.");

            if (recipe.Basecoat == null)
                throw new ArgumentException("Basecoat cannot be null.", "recipe");

            if (!recipe.Basecoat.Toners.Any())
                throw new ArgumentException("Basecoat does not contain toners.", "recipe");

            var sumOfBasecoat = recipe.Basecoat.Toners.Sum(t => t.Concentration);

            // Concentrations are fractions here, for example 0.25 for 25%. A sum of 0.985 fails
            // and 0.995 passes.
            if (Math.Abs(1 - sumOfBasecoat) > 0.01)
                throw new ArgumentException(string.Format("Sum of concentrations before conversion in the basecoat ({0:0.00000}) is not in the range of {1}.", sumOfBasecoat, range), "recipe");

            if (recipe.Secondcoat == null)
                return;

            if (!recipe.Secondcoat.Toners.Any())
                throw new ArgumentException("Secondcoat does not contain toners.", "recipe");

            var sumOfSecondcoat = recipe.Secondcoat.Toners.Sum(t => t.Concentration);

            if (Math.Abs(1 - sumOfSecondcoat) > 0.01)
                throw new ArgumentException(string.Format("Sum of concentrations before conversion in the secondcoat ({0:0.00000}) is not in the range of {1}.", sumOfSecondcoat, range), "recipe");
        }

        /// <summary>
        /// Converts a multi-product tonerset from basis toners of the family product
        /// to the derived product toners according to the conversion rules defined.
        /// </summary>
        /// <param name="subset">
        /// A multi-product tonerset.
        /// </param>
        /// <returns>
        /// The converted tonerset.
        /// </returns>
        public string[] ConvertSubset(string[] subset, bool addBindersAndAdditives = true)
        {
            // Binders and additives that no factor converts come first, and mapped toners are
            // added after them without duplicates.
            var toners = addBindersAndAdditives ? new List<string>(_additionalSubsetTonersDerived) : new List<string>();

            foreach (var t in subset)
            {
                var toner = t;

                // Toners that are not in the family product are skipped silently.
                if (!_conversionHandler.FamilyProduct.Contains(toner))
                {
                    continue;
                }

                // One source may map to several targets, and all of them are added. The name match
                // here is ordinal and case-sensitive, unlike the rules.
                foreach (var c in _conversionHandler.DerivedProduct.ConversionFactors.Where(c => c.SourceIngredient == toner).Select(c => c.TargetIngredient))
                {
                    if (!toners.Contains(c))
                    {
                        toners.Add(c);
                    }
                }
            }

            return toners.ToArray();
        }

        /// <summary>
        /// Inverts a multi-product tonerset from basis toners of the derived product
        /// to the family product toners according to the conversion rules defined.
        /// </summary>
        /// <param name="subset">
        /// A multi-product tonerset.
        /// </param>
        /// <returns>
        /// The inverted tonerset.
        /// </returns>
        public string[] InvertSubset(string[] subset, bool addBindersAndAdditives = true)
        {
            var toners = addBindersAndAdditives ? new List<string>(_additionalSubsetTonersFamily) : new List<string>();

            foreach (var t in subset)
            {
                var toner = t;

                if (!_conversionHandler.DerivedProduct.Contains(toner))
                {
                    continue;
                }

                // Reverse lookup: each derived toner is matched on the factor target and yields
                // its source.
                foreach (var c in _conversionHandler.DerivedProduct.ConversionFactors.Where(c => c.TargetIngredient == toner).Select(c => c.SourceIngredient))
                {
                    if (!toners.Contains(c))
                    {
                        toners.Add(c);
                    }
                }
            }

            return toners.ToArray();
        }

        /// <summary>
        /// Converts a toner set from the Family product type to the Derived product type.
        /// </summary>
        /// <param name="toners">The toners source.</param>
        /// <returns>List of converted toners</returns>
        public string[] ConvertToners(string[] toners)
        {
            // Without binders and additives, the result holds only the mapped toners.
            return ConvertSubset(toners, false);
        }

        /// <summary>
        /// Inverts a toner set from the Derived product type to the Family product type.
        /// </summary>
        /// <param name="toners">The toners source.</param>
        /// <returns>List of inverted toners</returns>
        public string[] InvertToners(string[] toners)
        {
            return InvertSubset(toners, false);
        }

        public string FamilyProductName
        {
            get { return _conversionHandler.FamilyProduct.Name; }
        }

        public int FamilyProductNumber
        {
            get { return _conversionHandler.FamilyProduct.Number; }
        }

        public string DerivedProductName
        {
            get { return _conversionHandler.DerivedProduct.Name; }
        }

        public int DerivedProductNumber
        {
            get { return _conversionHandler.DerivedProduct.Number; }
        }

        public string MultiProfileSpecification
        {
            get { return _conversionHandler.MultiProfileSpecification; }
        }

        #endregion
    }
}
