#pragma warning disable 1591
namespace BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition
{
    /// <summary>
    /// Solid first deltaE and Effect first deltaE
    /// </summary>
    public enum OCCMethod
    {
        /// <summary>
        /// The value 0 makes SolidFD the default of an uninitialized OCCMethod.
        /// </summary>
        SolidFD = 0,
        EffectFD = 1,
        Solid = SolidFD,
        Effect = EffectFD
    }
}
#pragma warning restore 1591
