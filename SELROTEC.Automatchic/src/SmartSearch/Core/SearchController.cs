/*
 * Holds the shared search logic that concrete controllers build on. Search runs the engine under a
 * lock, replaces the stored results and then rescales every formula's colorant concentrations for
 * display. Subclasses supply GetFirst and must set DataLoader and Engine before use.
 * GetProductName is the only DataLoader call guarded against null. Results persist between calls
 * until the next Search replaces them.
 */
using SELROTEC.Automatchic.Colorimetrics.Engine;
using SELROTEC.Automatchic.Colorimetrics.Engine.Input;
using SELROTEC.Automatchic.Colorimetrics.Utilities;
using SELROTEC.Automatchic.Domain;
using System.Collections.Generic;

namespace SELROTEC.Automatchic.SmartSearch.Core
{
    internal abstract class SearchController
    {
        /// <summary>
        /// Static, so one lock serializes Search across every instance of every subclass.
        /// </summary>
        protected static readonly object Lock = new object();
        protected List<Imitation> SearchResults;

        public abstract Imitation GetFirst();

        protected ISmartSearchLoader DataLoader { get; set; }
        protected SmartSearchDetails Details { get; set; }
        protected IEngine Engine { get; set; }

        protected SearchController()
        {
            SearchResults = new List<Imitation>();
        }

        public int Count()
        {
            return SearchResults.Count;
        }

        /// <summary>
        /// GetFirst returns null when there is nothing to mark, for example after a search with no
        /// results.
        /// </summary>
        public void SetChampion()
        {
            Imitation champion = GetFirst();
            if (champion != null) champion.IsChampion = true;
        }

        public string GetProductName()
        {
            // An empty name stands in for a controller whose loader was never set.
            if (DataLoader == null) return string.Empty;
            return DataLoader.LoadProduct().Name;
        }

        public string[] GetMultiProfileSpecifications()
        {
            return DataLoader.GetMultiProfileSpecifications();
        }

        public bool IsMultiProfileProduct()
        {
            return DataLoader.IsMultiProfile();
        }

        public void SetMultiProfile(string specification)
        {
            DataLoader.SetMultiProfileSpecification(specification);
        }

        public void SetCoarseness(int coarseness)
        {
            // A negative value switches coarseness off and leaves the stored Coarseness unchanged,
            // so a later non-negative call replaces it.
            if (coarseness < 0)
                DataLoader.IgnoreCoarseness = true;
            else
            {
                DataLoader.IgnoreCoarseness = false;
                DataLoader.Coarseness = coarseness;
            }
        }

        /// <summary>
        /// Lazy iterator over the live list: it does not take the lock, and if Search refills the
        /// list during enumeration, the List enumerator throws.
        /// </summary>
        public IEnumerable<Imitation> GetAll()
        {
            foreach (var searchResult in SearchResults)
            {
                yield return searchResult;
            }
        }

        public void Search(string volumeType, double baseVolumeAmount)
        {
            lock (Lock)
            {
                // Clear runs only after Execute returns, so if the engine throws, the previous
                // results stay in place.
                var results = Engine.Execute();
                SearchResults.Clear();
                SearchResults.AddRange(results);
                CalculateDisplayConcentrations(volumeType, baseVolumeAmount);
            }
        }

        /// <summary>
        /// For each formula, totals the colorants' converted volume and scales every concentration
        /// so the formula matches baseVolumeAmount, times 1000. Example: conversion factor 1,
        /// concentrations 2 and 3 with specific gravities 1 and 2 give a total of 3.5. A base
        /// amount of 7 gives a factor of 2, so the display values are 4000 and 6000.
        /// </summary>
        protected void CalculateDisplayConcentrations(string volumeType, double baseVolumeAmount)
        {
            var derivedProduct = DataLoader.LoadDerivedProduct();
            foreach (Imitation imitation in SearchResults)
            {
                foreach (Formula formula in imitation.Formulas)
                {
                    double totalFormulaWeight = 0;
                    double specGravity = 1;

                    foreach (FormulaColorant formulaColorant in formula.FormulaColorants)
                    {
                        var colorantByNr = derivedProduct.GetColorantByNr(formulaColorant.ColorantNumber);
                        // A colorant missing from the derived product counts with specific gravity
                        // 1.
                        specGravity = colorantByNr != null ? colorantByNr.SpecificGravity : 1;
                        totalFormulaWeight += VolumeConversion.GetConversionFactor(volumeType)*
                                              (formulaColorant.Concentration/specGravity);
                    }

                    // A formula with no colorants gives a zero total here, but the loop below then
                    // has nothing to update.
                    var correctionFactorByOunces = baseVolumeAmount/totalFormulaWeight;

                    foreach (FormulaColorant formulaColorant in formula.FormulaColorants)
                    {
                        // Only DisplayConcentration is written; Concentration keeps its engine
                        // value, so repeated calls do not compound.
                        formulaColorant.DisplayConcentration=formulaColorant.Concentration*correctionFactorByOunces*1000;
                    }
                }
            }
        }
    }
}
