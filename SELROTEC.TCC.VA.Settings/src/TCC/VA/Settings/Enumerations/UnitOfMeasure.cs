/*
 * Six volume units. Liter is 0 and is the unit Measure passes through unchanged.
 */
namespace SELROTEC.TCC.VA.Settings.Enumerations
{
    public enum UnitOfMeasure
    {
        Liter,
        Ounce,
        Gallon,
        Pint,
        Quart,
        Milliliter
    }
}
