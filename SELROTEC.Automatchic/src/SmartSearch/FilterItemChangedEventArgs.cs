/*
 * Carries a selection snapshot and the group type listeners should skip when they refresh their
 * facets.
 */
using System;
using SELROTEC.Automatchic.SmartSearch.Core;

namespace SELROTEC.Automatchic.SmartSearch
{
    public class FilterItemChangedEventArgs : EventArgs
    {
        public IFilterItem[] Items { get; set; }
        public GroupType Exclude { get; set; }

        public FilterItemChangedEventArgs(IFilterItem[] selected, GroupType exclude)
        {
            Exclude = exclude;
            Items = selected;
        }
    }
}
