using System.Collections.Generic;
using System.Xml.Serialization;
using SELROTEC.DDC.Fractal;

namespace JALRILIX.Common.Engines.MixingRules.Models
{
    /// <summary>
    /// Input class for the mixing engine Binder Correction
    /// </summary>
    public class MixingBinderCorrectInput
    {
        /// <summary>
        /// Gets or sets the layers
        /// </summary>
        public List<MixingInputLayer> Layers { get; set; }
    }

    /// <summary>
    /// One layer as input for the Mixing engine, binder correction
    /// </summary>
    public class MixingInputLayer : ILayer
    {
        /// <summary>
        /// Gets or sets the layer number
        /// </summary>
        public int LayerNumber { get; set; }

        /// <summary>
        /// gets or sets the product number
        /// </summary>
        public int? ProductNr { get; set; }

        /// <summary>
        /// Gets or sets the product family number
        /// </summary>
        public int? ProductFamilyNr { get; set; }

        /// <summary>
        /// Gets or sets the selected toners
        /// </summary>
        public List<MixingToner> SelectedToners { get; set; }

        /// <summary>
        /// Gets or sets the toners in stock
        /// </summary>
        public List<string> TonersInStock { get; set; }

        /// <summary>
        /// Gets or set the multi profile specification.
        /// </summary>
        public string MultiProfileSpecification { get; set; }

        /// <summary>
        /// Layer class constructor.
        /// </summary>
        public MixingInputLayer()
        {
        }

        /// <summary>
        /// Layer class constructor.
        /// </summary>
        public MixingInputLayer(List<MixingToner> selectedToners, int layerNumber, int productNr)
        {
            // The list is stored as given, not copied.
            SelectedToners = selectedToners;
            LayerNumber = layerNumber;
            // Product family number and stock list are left unset by this constructor.
            ProductNr = productNr;
        }

        #region ILayer implementation

        /// <summary>
        /// Gets or sets the thickness of the layer
        /// </summary>
        public float? LayerThickness => throw new System.NotSupportedException("Layer thickness is not supported in mixing rules");

        /// <summary>
        /// Gets or sets the name of the product
        /// </summary>
        public string ProductName => throw new System.NotSupportedException("Product name is not supported in mixing rules");

        /// <summary>
        /// Gets the toners.
        /// </summary>
        [XmlIgnore]
        public IEnumerable<IToner> Toners => SelectedToners;
        #endregion
    }
}
