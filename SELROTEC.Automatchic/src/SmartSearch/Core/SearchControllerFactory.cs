/*
 * Exposes the solid and effect search controllers through ISearchController, passing each caller's
 * arguments through to its constructor.
 */
using System;
using SELROTEC.Automatchic.Domain;

namespace SELROTEC.Automatchic.SmartSearch.Core
{
    public static class SearchControllerFactory
    {
        /// <summary>
        /// The factory takes codeFilter before carmakeFilter, and both controller constructors take
        /// carmakeFilter first. The arguments are swapped back here and in CreateEffect.
        /// </summary>
        public static ISearchController CreateSolid(int productNr, string productSpecification, string[] colorantFilter, string codeFilter, string carmakeFilter, Measurement targetMeasurement, Func<string, string> externalColorDescriptionLoadFunction)
        {
            return new SearchControllerSolid(productNr, productSpecification, colorantFilter, carmakeFilter, codeFilter, targetMeasurement, externalColorDescriptionLoadFunction);
        }

        public static ISearchController CreateEffect(int productNr, string productSpecification, string[] colorantFilter, string codeFilter, string carmakeFilter, Measurement targetMeasurement, bool ignoreCoarseness, int coarseness, Func<string, string> externalColorDescriptionLoadFunction)
        {
            return new SearchControllerEffect(productNr, productSpecification, colorantFilter, carmakeFilter, codeFilter, targetMeasurement, ignoreCoarseness, coarseness, externalColorDescriptionLoadFunction);
        }
    }
}
