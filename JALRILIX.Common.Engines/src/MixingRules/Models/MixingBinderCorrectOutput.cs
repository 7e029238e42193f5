using System.Collections.Generic;

namespace JALRILIX.Common.Engines.MixingRules.Models
{
    /// <summary>
    /// Output class for the mixing engine Binder Correction
    /// </summary>
    public class MixingBinderCorrectOutput
    {
        /// <summary>
        /// Gets or sets the output layers
        /// </summary>
        public List<MixingOutputLayer> Layers { get; set; }
    }
}
