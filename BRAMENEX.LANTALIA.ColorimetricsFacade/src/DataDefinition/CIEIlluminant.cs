/*
 * Names the light sources that colour values and differences are computed under.
 */
#pragma warning disable 1591 
namespace BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition
{
    public enum CIEIlluminant
    {
        D65,
        F11,
        A,
        F2
    }
}
#pragma warning restore 1591 
