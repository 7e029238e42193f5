namespace JALRILIX.Common.Engines.BasePaints
{
    /// <summary>
    /// The type of base paint rule.
    /// </summary>
    public enum BasePaintRuleType
    {
        /// <summary>
        /// Rule for a white.
        /// </summary>
        FullWhite = 0,

        /// <summary>
        /// Rule for a clear.
        /// </summary>
        Clear = 1,

        /// <summary>
        /// Rule for a matt.
        /// </summary>
        Matt = 2,

        /// <summary>
        /// Other rule type.
        /// The description shall give the appropriate detail of the rule.
        /// </summary>
        Other
    }
}
