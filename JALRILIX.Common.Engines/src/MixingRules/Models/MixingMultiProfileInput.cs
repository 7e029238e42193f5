namespace JALRILIX.Common.Engines.MixingRules.Models
{
    /// <summary>
    /// Input class for the mixing of multi profile determination
    /// </summary>
    public class MixingMultiProfileInput
    {
        /// <summary>
        /// The product number.
        /// </summary>
        public int? ProductNr { get; set; }
    }

    /// <summary>
    /// Output class for the mixing engine of multi profile
    /// </summary>
    public class MixingMultiProfileOutput
    {
        /// <summary>
        /// The multi profile names.
        /// </summary>
        public System.Collections.Generic.IList<string> MultiProfileNames { get; set; }
    }
}
