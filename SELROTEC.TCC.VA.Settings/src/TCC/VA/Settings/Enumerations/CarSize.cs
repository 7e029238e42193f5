/*
 * Six size classes with implicit values 0 through 5, in declaration order.
 */
namespace SELROTEC.TCC.VA.Settings.Enumerations
{
    public enum CarSize
    {
        Small,
        Compact,
        Intermidiate,
        FullSize,
        Suv,
        Van
    }
}
