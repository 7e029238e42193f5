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
        Other,

        /// <summary>Rule for a white (the product profiles' name for FullWhite).</summary>
        White = FullWhite,

        /// <summary>Rule for a second clear beside the Clear rule.</summary>
        SecondaryClear = 4,

        /// <summary>Rule for a special base paint (e.g. a matt white); the description gives the detail.</summary>
        Special,

        /// <summary>Rule for the solid base paint of a two-base-paint mix.</summary>
        Solid,

        /// <summary>Rule for the transparent base paint of a two-base-paint mix.</summary>
        Transparent,

        /// <summary>Rule for a base paint with a preferred maximum.</summary>
        PreferredMax,

        /// <summary>Rule for a base paint with a preferred minimum.</summary>
        PreferredMin
    }
}
