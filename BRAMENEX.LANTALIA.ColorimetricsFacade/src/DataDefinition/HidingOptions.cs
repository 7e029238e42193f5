#pragma warning disable 1591
namespace BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition
{
    using System;

    /// <summary>
    /// The possible Hiding Optimizer options.
    /// </summary>
    [Serializable, Flags]
    public enum HidingOptions
    {
        /// <summary>
        /// No option is selected.
        /// </summary>
        None = 0,

        /// <summary>
        /// Q-Match correction is activated.
        /// </summary>
        QMatchCorrection = 1,
        SimpleHiding = None,
        Use_Correction = QMatchCorrection
    }
}
#pragma warning restore 1591
