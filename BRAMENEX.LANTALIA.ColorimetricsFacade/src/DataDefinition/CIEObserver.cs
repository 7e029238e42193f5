/*
 * Names the two observer angles, 10-degree as 0 and 2-degree as 1.
 */
#pragma warning disable 1591 
namespace BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition
{
    public enum CIEObserver
    {
        CIE10Degree,
        CIE2Degree,
        // Other spellings used by the callers, one value per observer.
        Default = CIE10Degree,
        /// <summary>
        /// Every alias shares one of those two values, so ToString may print any of its names.
        /// </summary>
        CIE1964 = CIE10Degree,
        TenDegree = CIE10Degree,
        Degrees10 = CIE10Degree,
        Observer10Degree = CIE10Degree,
        TwoDegree = CIE2Degree,
        _2_Degrees = CIE2Degree,
        C2Deg = CIE2Degree,
        Observer2Degree = CIE2Degree
    }
}
#pragma warning restore 1591 
