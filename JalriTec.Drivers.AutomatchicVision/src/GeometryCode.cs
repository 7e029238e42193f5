/*
 * Three geometry codes, Geo25, Geo45 and Geo110, with implicit values 0, 1 and 2.
 */
namespace JalriTec.Drivers.AutomatchicVision
{
    public enum GeometryCode
    {
        Geo25,
        Geo45,
        Geo110
    }
}
