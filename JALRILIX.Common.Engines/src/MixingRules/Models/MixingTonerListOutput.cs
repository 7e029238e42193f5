using System.Collections.Generic;

namespace JALRILIX.Common.Engines.MixingRules.Models
{
    /// <summary>
    ///   Represents the outputs of the toner list update layout mixing engine.
    /// </summary>
    public class MixingTonerListOutput
    {
        /// <summary>
        /// Gets or sets the list of toners that are remaining after layout selection is done
        /// </summary>
        public List<string> TonerList { get; set; }
    }
}
