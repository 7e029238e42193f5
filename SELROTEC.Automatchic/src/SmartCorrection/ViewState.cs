/*
 * Names the four states a correction view can show.
 */
namespace SELROTEC.Automatchic.SmartCorrection
{
    public enum ViewState
    {
        Correcting,
        ShowCorrected,
        SelectProfile,
        NoCorrection
    }
}
