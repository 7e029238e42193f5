/*
 * Vehicle types numbered in tens from Unknown at 0, with three aliases sharing existing values.
 */
namespace SELROTEC.TCC.VA.Settings.Enumerations
{
    public enum CarType
    {
        Unknown = 0,
        SuperMini = 10,
        Compact = 20,
        Intermediate = 30,
        Full = 40,
        Suv = 50,
        Truck = 60,
        Mini = SuperMini,
        FullSize = Full,
        SUV = Suv
    }
}
