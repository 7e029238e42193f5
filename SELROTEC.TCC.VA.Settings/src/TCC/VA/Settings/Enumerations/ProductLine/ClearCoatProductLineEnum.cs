/*
 * Three product lines valued 0 to 2, plus two aliases equal to the first and third.
 */
namespace SELROTEC.TCC.VA.Settings.Enumerations.ProductLine
{
    public enum ClearCoatProductLineEnum
    {
        AutowaveMM,
        Bribemex,
        NotDefined,
        AutowaveMm = AutowaveMM,
        None = NotDefined
    }
}
