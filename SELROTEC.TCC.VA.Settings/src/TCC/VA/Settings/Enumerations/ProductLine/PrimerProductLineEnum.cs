/*
 * Three product lines valued 0 to 2, plus aliases equal to the first and third.
 */
namespace SELROTEC.TCC.VA.Settings.Enumerations.ProductLine
{
    public enum PrimerProductLineEnum
    {
        AutowaveMM,
        Bribemex,
        NotDefined,
        AutowaveMm = AutowaveMM,
        None = NotDefined
    }
}
