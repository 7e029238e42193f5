/*
 * Defines the search workflow for a view. Search runs with a volume type and base amount. Events
 * then announce the first result, no results, or that an initial coarseness, carmake or code
 * filter should be cleared. Results are read whole through GetAll or narrowed by filter items
 * through Filter, and GetFacets builds filter groups from a filtered set. The remaining members
 * set up the run: multi-profile specification, coarseness and clearing of the carmake and code
 * filters.
 */
using System;
using System.Collections.Generic;
using SELROTEC.Automatchic.Domain;

namespace SELROTEC.Automatchic.SmartSearch.Core
{
    public enum SortDir
    {
        Asc,
        Desc
    }

    public enum SortType
    {
        Count,
        Name
    }

    public interface ISearchController
    {
        event EventHandler ShowFirst;
        event EventHandler NoResults;
        event EventHandler CleanInitialCoarsenessFilter;
        event EventHandler CleanInitialCarmakeFilter;
        event EventHandler CleanInitialCodeFilter;

        string CarmakeFilter { get; }
        string CodeFilter { get; }

        void Search(string volumeType, double baseVolumeAmount);
        void Process();
        
        int Count();
        void SetChampion();
        
        Imitation GetFirst();
        IEnumerable<Imitation> GetAll();
        IEnumerable<Imitation> Filter(IFilterItem[] items);
        List<IFilterGroup> GetFacets(IEnumerable<Imitation> filteredImitations);

        string GetProductName();
        string[] GetMultiProfileSpecifications();
        bool IsMultiProfileProduct();
        void SetMultiProfile(string specification);

        void CleanCarmakeFilter();
        void CleanCodeFilter();
        void SetCoarseness(int coarseness);
    }
}
