/*
 * Runs an effect-colour search and picks one best-scoring result. The constructor builds the
 * loader, details and engine in that order, because each takes the one before it. Process rewrites
 * each result's FenbelixCodeOriginal for the current carmake filter, then calls GetFirst, which
 * filters by coarseness, carmake and code and counts the matches at each stage. Process uses those
 * counts to decide which event to raise. Filter and GetFacets work separately on the same
 * SearchResults, narrowing the list by user-chosen items and building the facet groups.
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
    internal class SearchControllerEffect : SearchController, ISearchController
    {
        private readonly IComparer<Imitation> _comparer;

        private string  _carmakeFilter;
        private string  _codeFilter;
        /// <summary>
        /// Each counter holds how many results passed that stage in GetFirst and all earlier
        /// stages. Process zeroes them before each run.
        /// </summary>
        private int     _coarsenessMatch;
        private int     _carmakeMatch;
        private int     _codeMatch;

        public event EventHandler CleanInitialCoarsenessFilter;
        public event EventHandler CleanInitialCarmakeFilter;
        public event EventHandler CleanInitialCodeFilter;
        public event EventHandler ShowFirst;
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
        /// The carmake and code filters go to the loader and are also kept in fields, so GetFirst
        /// can use them and they can be cleared later without rebuilding the loader.
        /// </summary>
        public SearchControllerEffect(int productNr, 
                                      string productSpecification, 
                                      IEnumerable<string> colorantFilter, 
                                      string carmakeFilter, 
                                      string codeFilter, 
                                      Measurement targetMeasurement, 
                                      bool ignoreCoarseness, 
                                      int coarseness, 
                                      Func<string, string> externalColorDescriptionLoadFunction)
        {
            _comparer       = new SortByColorScore();
            _carmakeFilter  = carmakeFilter;
            _codeFilter     = codeFilter;
            DataLoader      = new SmartSearchLoader(productNr, productSpecification, colorantFilter, carmakeFilter, codeFilter, PhysicalModelType.KUEBELKA, coarseness, ignoreCoarseness, externalColorDescriptionLoadFunction);
            Details         = new SmartSearchDetails(targetMeasurement, DataLoader, 10, 8.0);
            Engine          = FormulationEngineFactory.CreateSmartSearchEngine(Details);
        }

        /// <summary>
        /// Clears only the local carmake filter used by GetFirst and FenbelixCodeProcessing; the
        /// loader keeps the value it was built with.
        /// </summary>
        public void CleanCarmakeFilter()
        {
            _carmakeFilter = null;
        }
        /// <summary>
        /// Like CleanCarmakeFilter, this clears only the local code filter used by GetFirst.
        /// </summary>
        public void CleanCodeFilter()
        {
            _codeFilter = null;
        }

        /// <summary>
        /// An item's group picks which test it applies. Items in the same group are ORed, and the
        /// groups in use are ANDed. A null or empty item array yields every result. Because this is
        /// an iterator, Lock is held until enumeration finishes or the enumerator is disposed.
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

                    var carmakeFilterActive     = false;
                    var carmakeFilterResult     = false;
                    var formulaTypeFilterActive = false;
                    var formulaTypeFilterResult = false;
                    var coarsenessFilterActive  = false;
                    var coarsenessFilterResult  = false;
                    var freeSearchFilterActive  = false;
                    var freeSearchFilterResult  = false;
                    var bankFilterActive        = false;
                    var bankFilterResult        = false;

                    foreach (var item in items)
                    {
                        switch (item.Group)
                        {
                            case GroupType.Carmake:
                                carmakeFilterActive = true;

                                foreach (var carmake in result.Carmakes)
                                {
                                    carmakeFilterResult |= carmake.Equals(item.Name, StringComparison.OrdinalIgnoreCase);
                                }
                                break;
                            case GroupType.FormulaType:
                                formulaTypeFilterActive = true;

                                formulaTypeFilterResult |= result.FormulaType.Equals(item.Name, StringComparison.OrdinalIgnoreCase);
                                break;
                            case GroupType.Coarseness:
                                int coarseness;
                                // The flag is set from whether this item's name parses as an
                                // integer, so the coarseness group counts as active based on the
                                // last coarseness item seen.
                                coarsenessFilterActive = int.TryParse(item.Name, out coarseness);

                                // A result with negative coarseness passes any coarseness item.
                                coarsenessFilterResult |= result.Coarseness < 0 || result.Coarseness == coarseness;
                                break;
                            case GroupType.FreeSearch:
                                freeSearchFilterActive = true;
                                // All searchable fields are joined with spaces and compared
                                // lower-case, so a text item can match part of any field or span
                                // two adjacent fields.
                                var toSearchOn = new List<string>
                                                    {
                                                        result.FenbelixCodeOriginal,
                                                    };
                                toSearchOn.AddRange(result.Colorcodes);
                                toSearchOn.AddRange(result.Carmakes);
                                toSearchOn.Add(result.Description);
                                toSearchOn.Add(result.FormulaType);
                                toSearchOn.Add(result.PrimerCode);
                                toSearchOn.Add(result.Coarseness.ToString(CultureInfo.InvariantCulture));
                                toSearchOn.Add(result.CreationDate.ToString(CultureInfo.InvariantCulture));
                                // ORed like the other groups: any matching free-text item is
                                // enough.
                                freeSearchFilterResult |= string.Join(" ", toSearchOn.ToArray()).ToLowerInvariant().Contains(item.Name.ToLowerInvariant());
                                break;
                            case GroupType.Database:
                                bankFilterActive = true;
                        
                                // The item matches when its upper-cased name contains the
                                // upper-cased name of the result's bank: the own bank for own
                                // colours, otherwise the FENBELIX bank.
                                var itemName = item.Name.ToUpper();
                                bankFilterResult |= (result.IsOwnColor && itemName.Contains(Resources.OwnBank.ToUpper()) || !result.IsOwnColor && itemName.Contains(Resources.FENBELIXBank.ToUpper()));
                                break;
                        }
                    }

                    // A result is dropped only when some active group had no matching item. Groups
                    // with no items impose no condition.
                    if ((carmakeFilterActive & !carmakeFilterResult) || 
                        (formulaTypeFilterActive & !formulaTypeFilterResult) || 
                        (freeSearchFilterActive & !freeSearchFilterResult) || 
                        (bankFilterActive & !bankFilterResult) || 
                        (coarsenessFilterActive & !coarsenessFilterResult))
                    {
                        continue;
                    }

                    yield return result;
                }
            }
        }

        /// <summary>
        /// Builds facet groups from the given results: bank from IsOwnColor, coarseness only when
        /// non-negative, the formula type, and every carmake of each result. The groups are
        /// returned in the order carmake, database, coarseness, formula type.
        /// </summary>
        public List<IFilterGroup> GetFacets(IEnumerable<Imitation> filteredImitations)
        {
            var otherFilters = new List<IFilterGroup>();
            var carmakeGroup = new FilterGroup<string>(GroupType.Carmake);
            var bankGroup = new FilterGroup<string>(GroupType.Database);
            var coarsenessGroup = new FilterGroup<int>(GroupType.Coarseness);
            var formulaTypeGroup = new FilterGroup<string>(GroupType.FormulaType);
            foreach (var imitation in filteredImitations)
            {
                bankGroup.Add(imitation.IsOwnColor ? Resources.OwnBank : Resources.FENBELIXBank);

                if (imitation.Coarseness >= 0)
                {
                    coarsenessGroup.Add(imitation.Coarseness);
                }

                formulaTypeGroup.Add(imitation.FormulaType);
                foreach (var carmake in imitation.Carmakes)
                {
                    carmakeGroup.Add(carmake);
                }
            }

            otherFilters.Add(carmakeGroup);
            otherFilters.Add(bankGroup);
            otherFilters.Add(coarsenessGroup);
            otherFilters.Add(formulaTypeGroup);

            return otherFilters;
        }

        /// <summary>
        /// Exactly one event is raised. Stages are tried in the order coarseness, carmake, code.
        /// For example, with 3 results and none within coarseness range, _coarsenessMatch stays 0
        /// and CleanInitialCoarsenessFilter fires. With only one result and no match, NoResults
        /// fires, because the clean events need more than one result.
        /// </summary>
        public void Process()
        {
            _coarsenessMatch = 0;
            _carmakeMatch = 0;
            _codeMatch = 0;

            // Must run before GetFirst, since code matching reads the FenbelixCodeOriginal
            // rewritten here.
            FenbelixCodeProcessing();

            var first = GetFirst();

            if (first != null)
            {
                ShowFirst(this, new EventArgs());
            }
            else if (first == null && SearchResults.Count > 1 && _coarsenessMatch == 0)
            {
                CleanInitialCoarsenessFilter(this, new EventArgs());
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

        private void FenbelixCodeProcessing()
        {
            foreach (Imitation imitation in SearchResults)
            {
                imitation.FenbelixCodeOriginal = GetMatchingCode(imitation.FenbelixCodeOriginal, _carmakeFilter,
                                                             imitation.FenbelixCodes);
            }
        }
        /// <summary>
        /// Returns the key of the first entry whose value equals the carmake, ignoring case. For
        /// example, carmake "x" with entries {"K1":"X"} gives "K1". An empty carmake, or no
        /// matching value, leaves the code unchanged.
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
        /// A result qualifies only if it passes coarseness, then carmake, then code, each stage
        /// depending on the earlier ones. The qualifying results are sorted by SortByColorScore and
        /// the first one is returned. It returns null when there are no results or none qualify.
        /// </summary>
        public override Imitation GetFirst()
        {
            if (SearchResults.Count == 0)
            {
                return null;
            }

            var list = new List<Imitation>();
            foreach (var result in SearchResults)
            {
                // The coarseness test passes within one step of the loader's coarseness. For
                // example, with loader coarseness 5, a result of 6 passes (|6−5| = 1) and 7 fails
                // (|7−5| = 2). When the loader ignores coarseness, every result passes.
                var coarsenessMatch = ((IBankSearchLoader)DataLoader).IgnoreCoarseness || Math.Abs(result.Coarseness - ((IBankSearchLoader)DataLoader).Coarseness) <= 1;
                _coarsenessMatch = coarsenessMatch ? _coarsenessMatch + 1 : _coarsenessMatch;
                // An empty carmake filter accepts every result that already passed coarseness.
                var carmakeMatch    = coarsenessMatch && (string.IsNullOrEmpty(_carmakeFilter) || MatchWithCarmake(result.Carmakes));
                _carmakeMatch = carmakeMatch ? _carmakeMatch + 1 : _carmakeMatch;
                // An empty code filter accepts every result that already passed both earlier
                // stages.
                var codeMatch       = coarsenessMatch && carmakeMatch && (string.IsNullOrEmpty(_codeFilter) || MatchWithCodes(result.Colorcodes, result.FenbelixCodeOriginal));
                _codeMatch = codeMatch ? _codeMatch + 1 : _codeMatch;
                      
                if (coarsenessMatch && carmakeMatch && codeMatch)
                {
                    list.Add(result);
                }
            }

            if (list.Count == 0)
            {
                return null;
            }

            list.Sort(_comparer);
            return list[0];
        }

        /// <summary>
        /// Returns true if any carmake equals the filter, ignoring case. An empty list returns
        /// false.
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
        /// Looks for the upper-cased code filter as a substring, first in the given code as it
        /// stands, then in each colour code after upper-casing it.
        /// </summary>
        private bool MatchWithCodes(IEnumerable<string> colorcodes, string akzocode)
        {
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
