/*
 * Three selection states valued 0, 1 and 2, each with a shorter alias of the same value.
 */
namespace SELROTEC.TCC.VA.Settings.Enumerations
{
    public enum CarState
    {
        NotSelectedState = 0,
        OnEdgeState = 1,
        BlendState = 2,
        NotSelected = NotSelectedState,
        OnEdge = OnEdgeState,
        Blend = BlendState
    }
}
