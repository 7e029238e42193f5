/*
 * Three product lines valued 0 to 2, plus two aliases equal to the first and third.
 */
namespace SELROTEC.TCC.VA.Settings.Enumerations.ProductLine
{
    public enum BaseCoatProductLineEnum
    {
        AutowaveMM,
        Bribemex,
        NotDefined,
        AutowaveMm = AutowaveMM,
        None = NotDefined
    }
}
