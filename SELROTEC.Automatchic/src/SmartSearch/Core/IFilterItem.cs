/*
 * Describes one selectable filter value in a group, with display texts, a count and disabling.
 */
namespace SELROTEC.Automatchic.SmartSearch.Core
{
    public interface IFilterItem
    {
        GroupType Group { get; }
        string Name { get;}
        string Display { get;}
        string DisplayIncludeGroup { get;}
        int Count();
        void Disable();
    }
}
