/*
 * Names the search bar's modes, including generating, profile selection and initial filter
 * cleanup.
 */
namespace SELROTEC.Automatchic.SmartSearch
{
    public enum SearchBarState
    {
        None,
        Searching,
        Generating,
        MultiProfileSelection,
        CleanInitialCoarseness,
        CleanInitialCarmakes,
        CleanInitialCode,
        Filtering,
    }
}
