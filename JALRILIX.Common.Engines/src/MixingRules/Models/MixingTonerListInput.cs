using System.Collections.Generic;

namespace JALRILIX.Common.Engines.MixingRules.Models
{
    /// <summary>
    ///   Represents the inputs for the toner list update layout mixing engine.
    /// </summary>
    public class MixingTonerListInput
    {
        /// <summary>
        /// Gets or sets the product identifier
        /// </summary>
        public int ProductNr { get; set; }
        /// <summary>
        /// Gets or sets the list of available toners
        /// </summary>
        public List<string> TonersInStock { get; set; }
        /// <summary>
        /// Gets or sets the list of selected on layer basis
        /// </summary>
        public List<MixingToner> SelectedToners { get; set; }
        /// <summary>
        /// Gets or sets the number of the current layer
        /// </summary>
        public int LayerNumber { get; set; }
    }
}
