/*
 * Solid-finish search controller that builds a KM-model loader with coarseness switched off, plus
 * a smart-search engine over it, then works on the results exposed by the base class. Filter and
 * GetFacets serve the facet UI: Filter narrows SearchResults under Lock, and GetFacets offers
 * carmake and bank values taken from whatever is currently shown. Process is the automatic path.
 * It first rewrites each result's code for the active carmake, then lets GetFirst pick the best
 * match, and finally raises the first event that fits the counters GetFirst left behind. The two
 * filter fields are shared by all of these steps, and the Clean methods reset them before a new
 * Process.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using SELROTEC.Automatchic.Colorimetrics.Engine;
using SELROTEC.Automatchic.Colorimetrics.Engine.Input;
using SELROTEC.Automatchic.DataAccess.EngineLoaders;
using SELROTEC.Automatchic.Domain;
using SELROTEC.Automatchic.SmartSearch.Properties;

namespace SELROTEC.Automatchic.SmartSearch.Core
{
    /// <summary>
    /// Solid-finish search: same flow as the effect search but without coarseness, so there is no
    /// coarseness facet and no coarseness event.
    /// </summary>
    internal class SearchControllerSolid : SearchController, ISearchController
    {
        /// <summary>
        /// GetFirst sorts the passing results with this comparer and returns index 0, so the
        /// comparer's order alone decides which result is shown first.
        /// </summary>
        private readonly IComparer<Imitation> _comparer;

        /// <summary>
        /// These start as the constructor values, which also went to the loader. Null or empty
        /// turns off the matching checks in GetFirst, and for carmake it also turns off the code
        /// rewrite.
        /// </summary>
        private string  _carmakeFilter;
        private string  _codeFilter;
        /// <summary>
        /// Counts of results that passed each check in the last GetFirst run; Process reads them to
        /// choose which clean-filter event to raise.
        /// </summary>
        private int     _carmakeMatch;
        private int     _codeMatch;
        
        public event EventHandler ShowFirst;
        public event EventHandler CleanInitialCarmakeFilter;
        public event EventHandler CleanInitialCoarsenessFilter;
        public event EventHandler CleanInitialCodeFilter;
        public event EventHandler NoResults;

        public string CarmakeFilter
        {
            get { return _carmakeFilter; }
        }
        public string CodeFilter
        {
            get { return _codeFilter; }
        }

        /// <summary>
        /// The carmake and code filters are passed to the loader here, so clearing the local copies
        /// later does not change what the loader was built with.
        /// </summary>
        public SearchControllerSolid(int productNr, 
                                     string productSpecification, 
                                     IEnumerable<string> colorantFilter, 
                                     string carmakeFilter,
                                     string codeFilter, 
                                     Measurement targetMeasurement, 
                                     Func<string, string> externalColorDescriptionLoadFunction)
        {
            _carmakeFilter  = carmakeFilter;
            _codeFilter     = codeFilter;
            _comparer       = new SortByColorScore();
            // Uses the KM model; -1 and true switch coarseness off for solid finishes.
            DataLoader      = new SmartSearchLoader(productNr, productSpecification, colorantFilter, carmakeFilter, codeFilter, PhysicalModelType.KM, -1, true, externalColorDescriptionLoadFunction);
            Details         = new SmartSearchDetails(targetMeasurement, DataLoader, 10, 8.0);
            Engine          = FormulationEngineFactory.CreateSmartSearchEngine(Details);
        }

        /// <summary>
        /// After this, the next Process skips both the carmake check and the carmake-based code
        /// rewrite.
        /// </summary>
        public void CleanCarmakeFilter()
        {
            _carmakeFilter = null;
        }
        /// <summary>
        /// After this, the next Process accepts every code.
        /// </summary>
        public void CleanCodeFilter()
        {
            _codeFilter = null;
        }

        /// <summary>
        /// OR within a group, AND across groups. With no items every result is returned, and the
        /// lock is held while enumerating.
        /// </summary>
        public IEnumerable<Imitation> Filter(IFilterItem[] items)
        {
            lock (Lock)
            {
                foreach (var result in SearchResults)
                {
                    if (items == null || items.Length == 0)
                    {
                        yield return result;
                        continue;
                    }

                    // For each group, Active records that the items mention it and Result ORs its
                    // matches. A result is rejected only when a group is active and nothing in it
                    // matched.
                    var carmakeFilterActive = false;
                    var carmakeFilterResult = false;
                    var freeSearchFilterActive = false;
                    var freeSearchFilterResult = false;
                    var bankFilterActive = false;
                    var bankFilterResult = false;

                    foreach (var item in items)
                    {
                        switch (item.Group)
                        {
                            // Each carmake of the result is compared with ordinal case-insensitive
                            // equality, so item "Audi" passes a result whose carmakes include
                            // "AUDI".
                            case GroupType.Carmake:
                                carmakeFilterActive = true;

                                foreach (var carmake in result.Carmakes)
                                {
                                    carmakeFilterResult |= carmake.Equals(item.Name, StringComparison.OrdinalIgnoreCase);
                                }
                                break;
                            // The fields are joined with spaces and lower-cased before a substring
                            // test, so a search term can also match across the boundary between
                            // two adjacent fields.
                            case GroupType.FreeSearch:
                                freeSearchFilterActive = true;
                                var toSearchOn = new List<string>
                                                    {
                                                        result.FenbelixCodeOriginal,
                                                    };
                                toSearchOn.AddRange(result.Colorcodes);
                                toSearchOn.AddRange(result.Carmakes);
                                toSearchOn.Add(result.Description);
                                toSearchOn.Add(result.FormulaType);
                                toSearchOn.Add(result.PrimerCode);
                                toSearchOn.Add(result.CreationDate.ToString(CultureInfo.InvariantCulture));
                                // ORed, so a match on any free-text item counts.
                                freeSearchFilterResult |= string.Join(" ", toSearchOn.ToArray()).ToLowerInvariant().Contains(item.Name.ToLowerInvariant());
                                break;
                            // Database items are matched against the localized bank names from the
                            // resources, not against a stored bank id.
                            case GroupType.Database:
                                bankFilterActive = true;

                                var itemName = item.Name.ToUpper();
                                bankFilterResult |= (result.IsOwnColor && itemName.Contains(Resources.OwnBank.ToUpper()) || !result.IsOwnColor && itemName.Contains(Resources.FENBELIXBank.ToUpper()));
                                break;
                        }
                    }

                    // A group absent from items never excludes a result. With a carmake item and a
                    // bank item, a result must match one of each to be kept.
                    if ((carmakeFilterActive & !carmakeFilterResult) || 
                        (freeSearchFilterActive & !freeSearchFilterResult) || 
                        (bankFilterActive & !bankFilterResult))
                    {
                        continue;
                    }

                    yield return result;
                }
            }
        }

        /// <summary>
        /// Only carmake and bank groups are built, because solid results have no coarseness facet
        /// and no formula-type facet.
        /// </summary>
        public List<IFilterGroup> GetFacets(IEnumerable<Imitation> filteredImitations)
        {
            var otherFilters = new List<IFilterGroup>();
            var carmakeGroup = new FilterGroup<string>(GroupType.Carmake);
            var bankGroup = new FilterGroup<string>(GroupType.Database);
            foreach (var imitation in filteredImitations)
            {
                bankGroup.Add(imitation.IsOwnColor ? Resources.OwnBank : Resources.FENBELIXBank);

                foreach (var carmake in imitation.Carmakes)
                {
                    carmakeGroup.Add(carmake);
                }
            }

            otherFilters.Add(carmakeGroup);
            otherFilters.Add(bankGroup);

            return otherFilters;
        }

        /// <summary>
        /// Counters are reset first because GetFirst adds to them; handlers must be attached, as
        /// events are raised without null checks.
        /// </summary>
        public void Process()
        {
            // Without this reset, counts from an earlier Process would leak into this run and hide
            // the clean-filter events.
            _carmakeMatch = 0;
            _codeMatch = 0;

            // Must come before GetFirst, which matches codes against the rewritten
            // FenbelixCodeOriginal.
            FenbelixCodeProcessing();

            // Besides returning the best match, GetFirst fills the counters tested below.
            var first = GetFirst();

            // Example: with 5 results and no carmake match at all, CleanInitialCarmakeFilter is
            // raised. If 2 results pass carmake and 3 pass code but none passes both, neither
            // counter is zero and NoResults follows. A single unmatched result also leads to
            // NoResults, because the count must be above 1.
            if (first != null && SearchResults.Count >= 1)
            {
                ShowFirst(this, new EventArgs());
            }
            else if (first == null && SearchResults.Count > 1 && _carmakeMatch == 0)
            {
                CleanInitialCarmakeFilter(this, new EventArgs());
            }
            else if (first == null && SearchResults.Count > 1 && _codeMatch == 0)
            {
                CleanInitialCodeFilter(this, new EventArgs());
            }
            else
            {
                NoResults(this, new EventArgs());
            }
        }

        /// <summary>
        /// This mutates the Imitation objects held in SearchResults, so the rewritten code is what
        /// Filter and the caller see afterwards.
        /// </summary>
        private void FenbelixCodeProcessing()
        {
            foreach (Imitation imitation in SearchResults)
            {
                // Swaps in the code tied to the active carmake in place; with no carmake filter
                // the code is unchanged.
                imitation.FenbelixCodeOriginal = GetMatchingCode(imitation.FenbelixCodeOriginal, _carmakeFilter,
                                                             imitation.FenbelixCodes);
            }
        }
        /// <summary>
        /// Example: with entries {"K1":"Audi"} and carmake "AUDI", this returns "K1". When several
        /// entries share the carmake, the dictionary's enumeration order decides which key wins.
        /// </summary>
        private string GetMatchingCode(string akzocode, string carmake, Dictionary<string, string> akzocodes)
        {
            if (!string.IsNullOrEmpty(carmake) &&
                akzocodes.Any(c => c.Value.Equals(carmake, StringComparison.InvariantCultureIgnoreCase)))
            {
                return akzocodes.First(c => c.Value.Equals(carmake, StringComparison.InvariantCultureIgnoreCase)).Key;
            }

            return akzocode;
        }

        /// <summary>
        /// Unlike the effect search, carmake and code are counted independently here, so _codeMatch
        /// also counts results that failed the carmake check.
        /// </summary>
        public override Imitation GetFirst()
        {
            // An empty result set returns null before any counter moves. Process then ends in
            // NoResults, since the count test fails.
            if (SearchResults.Count == 0)
            {
                return null;
            }

            var list = new List<Imitation>();
            foreach (var result in SearchResults)
            {
                // A null or empty filter counts every result as a carmake match, so _carmakeMatch
                // can never be zero in that case.
                var carmakeMatch = (string.IsNullOrEmpty(_carmakeFilter) || MatchWithCarmake(result.Carmakes));
                // Pre-increment then assignment, which is the same as adding one.
                _carmakeMatch = carmakeMatch ? ++_carmakeMatch : _carmakeMatch;
                var codeMatch = string.IsNullOrEmpty(_codeFilter) || MatchWithCodes(result.Colorcodes, result.FenbelixCodeOriginal);
                _codeMatch = codeMatch ? ++_codeMatch : _codeMatch;
                if (carmakeMatch && codeMatch)
                {
                    list.Add(result);
                }
            }

            if (list.Count == 0)
            {
                return null;
            }

            // Sorting is done only when at least one result passed, so list[0] is always present
            // here.
            list.Sort(_comparer);
            return list[0];
        }

        /// <summary>
        /// The comparison is case-insensitive under the invariant culture. A result with no
        /// carmakes never matches.
        /// </summary>
        private bool MatchWithCarmake(IEnumerable<string> carmakes)
        {
            foreach (var carmake in carmakes)
            {
                if (carmake.Equals(_carmakeFilter, StringComparison.InvariantCultureIgnoreCase))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// This is only reached when _codeFilter is non-empty. The match is by substring: filter
        /// "12" matches the code "A123".
        /// </summary>
        private bool MatchWithCodes(IEnumerable<string> colorcodes, string akzocode)
        {
            // Only the filter is upper-cased, so this relies on the stored code being upper case.
            if (akzocode.Contains(_codeFilter.ToUpper()))
            {
                return true;
            }

            foreach (var colorcode in colorcodes)
            {
                if (colorcode.ToUpper().Contains(_codeFilter.ToUpper()))
                {
                    return true;
                }
            }

            return false;
        }
    }
}
