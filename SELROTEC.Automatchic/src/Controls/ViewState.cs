/*
 * Names the screens a search view can show, from waiting and filter cleanup through results and
 * inspection.
 */
namespace SELROTEC.Automatchic.Controls
{
    public enum ViewState
    {
        None,
        NoResults,
        SelectProfile,
        Searching,
        CleanInitialCoarseness,
        CleanInitialCarmake,
        CleanInitialCode,
        ShowFirst,
        ShowResults,
        Inspect
    }
}
