namespace JALRILIX.Common.Engines.MixingRules.Models
{
    /// <summary>
    /// The type of processing we are expecting to for the default rule.
    /// </summary>
    public enum DefaultRuleProcessingType
    {
        /// <summary>
        /// Both layers
        /// </summary>
        BothLayers,

        /// <summary>
        /// Only layer 1
        /// </summary>
        Layer1,
        /// <summary>
        /// None, rule not applicable.
        /// </summary>
        None,

        /// <summary>
        /// The custom engine decides per layer.
        /// </summary>
        LayerBased
    }
}
