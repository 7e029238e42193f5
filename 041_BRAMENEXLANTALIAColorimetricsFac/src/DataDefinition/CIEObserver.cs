#pragma warning disable 1591 
namespace BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition
{
    /// <summary>
    /// The order of members sets their underlying values: 10 degree is 0, 2 degree is 1.
    /// </summary>
    public enum CIEObserver
    {
        CIE10Degree,
        CIE2Degree
    }
}
#pragma warning restore 1591 
