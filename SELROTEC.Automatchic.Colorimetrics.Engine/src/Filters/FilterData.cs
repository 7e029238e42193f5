/*
 * Empty abstract base shared by the internal per-filter data holders.
 */
namespace SELROTEC.Automatchic.Colorimetrics.Engine.Filters
{
    internal abstract class FilterData
    {
    }
}
