using System.Collections.Generic;


namespace SELROTEC.Automatchic.SmartSearch.Core
{
    /// <summary>
    /// FreeSearch is pinned to 5 and keeps that value if members are inserted before it.
    /// </summary>
    public enum GroupType
    {
        None,
        Carmake,
        Coarseness,
        Database,
        FormulaType,
        FreeSearch = 5
    }

    /// <summary>
    /// A facet group: the filter items of one group type, with counts for display.
    /// </summary>
    public interface IFilterGroup
    {
        GroupType Group {get;}
        int Count { get; } //number of filter items in the group
        int ImitationCount { get; } //number of unique imitation (unique on color number and specification) in the group
        /// <summary>
        /// Ordering of the returned items is set by the comparer the caller passes in.
        /// </summary>
        List<IFilterItem> GetFilterItems(IComparer<IFilterItem> comparer);
    }
}
