/*
 * Two color types valued 0 and 1; Metallic is an alias equal to coloronly.
 */
namespace SELROTEC.TCC.VA.Settings.Enumerations
{
    public enum ColorType
    {
        coloronly=0,
        readytospray=1,
        Metallic=coloronly
    }
}
