using System.Collections.Generic;

namespace JALRILIX.Common.Engines.MixingRules.Models
{
    /// <summary>
    ///   Represents the (mixing engine) input data associated with a specific layer before the execution of a mixing engine.
    /// </summary>
    public class MixingInputLayer : MixingOutputLayer, IMixingLayer
    {
        #region Public Properties

        /// <summary>
        ///   The toners available (i.e. in stock) for mixing/selection.
        /// </summary>
        public List<string> TonersInStock { get; set; }

        /// <summary>
        ///   Gets or sets the multi profile specification.
        /// </summary>
        public string MultiProfileSpecification { get; set; }

        #endregion Public Properties
    }
}
