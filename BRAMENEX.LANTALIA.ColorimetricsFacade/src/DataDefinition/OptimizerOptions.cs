#pragma warning disable 1591
namespace BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition
{
    using System;

    /// <summary>
    /// The possible Optimizer options.
    /// </summary>
    [Serializable, Flags]
    public enum OptimizerOptions
    {
        /// <summary>
        /// No option is selected.
        /// </summary>
        None = 0,

        /// <summary>
        /// Force intializing the mixtures
        /// </summary>
        InitializeMixture = 1,
        SimpleOptimization = InitializeMixture,
        Start_With_Black = InitializeMixture,
    }
}
#pragma warning restore 1591
