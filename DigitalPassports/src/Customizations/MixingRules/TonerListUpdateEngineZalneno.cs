/*
 * Builds the list of in-stock toners that can still be offered for a product's formula. It drops
 * toners that are already selected, toners that are not ingredients of the product, black-group
 * toners when the selected base paint is Clear, and all base paint toners once a base paint is
 * selected. The constructor caches ingredients per derived product and rules per handler detail.
 * PreProcess rebuilds the ingredient cache once on its first call, and Process reads both caches
 * for the input's product number.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

using SELROTEC.DDC.Fractal;
using static SELROTEC.DDC.Fractal.Model;

using JALRILIX.Common.Engines.BasePaints;
using JALRILIX.Common.Engines.MixingRules;
using JALRILIX.Common.Engines.MixingRules.Models;
using JALRILIX.Common.Entities;

namespace JALRILIX.Products.Customizations.MixingRules
{
    [ComVisible(false)]
    public sealed class TonerListUpdateEngineZalneno : MixingEngineBase<MixingTonerListInput, MixingTonerListOutput>
    {
        /// <summary>
        /// Ingredient info per toner name, keyed by product number; filled in the constructor and
        /// refreshed in PreProcess.
        /// </summary>
        private readonly Dictionary<int, Dictionary<string, IngredientInfo>> _allZalnenoToners;
        private readonly Dictionary<int, List<IBasePaintRule>> _allRules;
        private readonly ProductFamily _productFamily;
        private bool _initialized;

        public TonerListUpdateEngineZalneno(BasePaintHandlerCollection basePaintHandlerCollection)
        {
            if (basePaintHandlerCollection == null) throw new ArgumentNullException("basePaintHandlerCollection");

            _productFamily = basePaintHandlerCollection.FamilyProduct;

            _allZalnenoToners = new Dictionary<int, Dictionary<string, IngredientInfo>>();
            foreach (var product in basePaintHandlerCollection.FamilyProduct.DerivedProducts)
            {
                var toners = new Dictionary<string, IngredientInfo>();
                foreach (var ingredient in product.GetIngredients())
                {
                    IngredientInfo ingredientInfo = product.GetIngredient(ingredient);
                    toners.Add(ingredient, ingredientInfo);
                }
                _allZalnenoToners.Add(product.Number, toners);
            }

            _allRules = new Dictionary<int, List<IBasePaintRule>>();
            foreach (var detail in basePaintHandlerCollection.Details)
            {
                // Dictionary.Add throws if two details share a ProductNumber.
                _allRules.Add(detail.ProductNumber, detail.Rules.ToList());
            }
        }

        protected override void PreProcess(MixingTonerListInput input)
        {
            if (_initialized) return;
            _initialized = true;

            //
            // Caching
            //

            var products = _productFamily.DerivedProducts;
            foreach (var product in products)
            {
                var toners = new Dictionary<string, IngredientInfo>();
                foreach (var ingredient in product.GetIngredients())
                {
                    IngredientInfo ingredientInfo = product.GetIngredient(ingredient);
                    toners.Add(ingredient, ingredientInfo);
                }
                // The indexer replaces the constructor's entry; Add would throw here because every
                // number is already present.
                _allZalnenoToners[product.Number] = toners;
            }
        }
        
        protected override void Validate(MixingTonerListInput input)
        {
            if (input == null) throw new ArgumentNullException("input");
            if (input.TonersInStock == null) throw new ArgumentException("TonerList cannot be null.", "TonersInStock");
            if (input.TonersInStock.Count == 0) throw new ArgumentException("TonerList should contain more than one toner.", "TonersInStock");
        }

        protected override MixingTonerListOutput Process(MixingTonerListInput input)
        {
            // Both lookups throw KeyNotFoundException for a product missing from either cache.
            var allToners = _allZalnenoToners[input.ProductNr];
            var rules = _allRules[input.ProductNr];

            // The base paint is the first rule whose toner appears among the selected toners. It
            // is null when nothing is selected or no selected toner is a base paint.
            var basePaint = input.SelectedToners != null && input.SelectedToners.Any() ? rules.FirstOrDefault(r => input.SelectedToners.Any(s => r.TonerName == s.Name)) : null;

            var formulaToners = new List<string>();
            foreach (var existingToner in input.TonersInStock)
            {
                if (input.SelectedToners != null && input.SelectedToners.Any(t => t.Name == existingToner))
                {
                    continue;
                }
                // A toner listed twice in stock is added only once.
                if (!formulaToners.Contains(existingToner))
                {
                    var formulaToner = allToners.SingleOrDefault(m => m.Key == existingToner);
                    // A null Key means the toner is not an ingredient of this product, so it is
                    // skipped.
                    if (formulaToner.Key != null)
                    {
                        if (basePaint != null && basePaint.Type == BasePaintRuleType.Clear && formulaToner.Value.Group == IngredientGroup.BlackToner)
                        {
                            continue;
                        }

                        // While no base paint is selected, base paint toners stay in the list;
                        // once one is selected, every base paint toner is left out.
                        if (basePaint == null || !rules.Any(r => r.TonerName == existingToner)) 
                        {
                            formulaToners.Add(existingToner);
                        }
                    }
                }
            }

            return new MixingTonerListOutput
            {
                TonerList = formulaToners
            };
        }
    }
}
