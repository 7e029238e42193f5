/*
 * Three coat kinds valued 0 to 2; each concrete settings class pairs every part with all three.
 */
namespace SELROTEC.TCC.VA.Settings.Enumerations
{
    public enum ProductType
    {
        Primer,
        Basecoat,
        Clearcoat
    }
}
