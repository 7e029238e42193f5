/*
 * The two CIE standard observers; the 10-degree observer has value zero, so a default value means
 * 10 degrees.
 */
namespace SELROTEC.Automatchic.Domain
{
    public enum ObserverType
    {
        CIE10Degree,
        CIE2Degree,
        // Other names for the two observers.
        Deg10 = CIE10Degree,
        Degree10 = CIE10Degree,
        Degrees_10 = CIE10Degree,
        Observer10Degree = CIE10Degree,
        Deg2 = CIE2Degree,
        Degree2 = CIE2Degree,
        Observer2Degree = CIE2Degree,
        Cie2degreesObserver = CIE2Degree,
        CIE1931 = CIE2Degree
    }
}
