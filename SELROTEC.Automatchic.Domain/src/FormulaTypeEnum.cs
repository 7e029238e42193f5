/*
 * Marks a formula as solid or effect; zero, the default, names neither.
 */
namespace SELROTEC.Automatchic.Domain
{
    #region


    #endregion

    public enum FormulaTypeEnum
    {
        Solid = 1,
        Effect = 2,
    }
}
