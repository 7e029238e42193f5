using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using SELROTEC.DDC.Fractal;

namespace JALRILIX.Common.Engines.MixingRules.Models
{
    /// <summary>
    ///   Represents the (mixing engine) output data associated with a specific layer after the execution of a mixing engine.
    /// </summary>
    public class MixingOutputLayer : ILayer
    {
        #region Constructors

        /// <summary>
        ///   Creates a new instance of the <see cref="MixingOutputLayer" /> class.
        /// </summary>
        /// <remarks>
        ///   Used for serialization.
        /// </remarks>
        public MixingOutputLayer()
        {
        }

        /// <summary>
        ///   Creates a new instance of the <see cref="MixingOutputLayer" /> class.
        /// </summary>
        /// <param name="selectedToners">The toners selected after this layer has been processed by the mixing engine.</param>
        /// <param name="layerNumber">The number of the layer (used to identify a layer).</param>
        /// <param name="productNr">The number of the corresponding profile.</param>
        public MixingOutputLayer(List<MixingToner> selectedToners, int layerNumber, int productNr)
        {
            // The list is stored by reference, not copied, so later changes to the caller's list
            // show up in this layer and changes here show up in the caller's list.
            SelectedToners = selectedToners;
            LayerNumber = layerNumber;
            // ProductNr is nullable, but this constructor always sets it. Only the parameterless
            // constructor leaves it null.
            ProductNr = productNr;
        }

        #endregion Constructors

        #region Public Properties

        /// <summary>
        ///   Gets or sets the number of the layer (used to identify a layer).
        /// </summary>
        public int LayerNumber { get; set; }

        /// <summary>
        ///   The selected toners belonging to the layer after this layer has been processed by the mixing engine.
        /// </summary>
        public List<MixingToner> SelectedToners { get; set; }

        /// <summary>
        ///   Gets or sets the number of the profile.
        /// </summary>
        public int? ProductNr { get; set; }

        /// <summary>
        ///   Gets or sets the number of the product family.
        /// </summary>
        public int? ProductFamilyNr { get; set; }

        /// <summary>
        ///   Gets the thickness of the layer.
        /// </summary>
        /// <exception cref="NotSupportedException">Layer thickness is not supported in mixing rules.</exception>
        public float? LayerThickness
        {
            // Any caller that reads LayerThickness through ILayer gets an exception. Code that
            // handles layers generically must not touch this property on mixing layers.
            get { throw new NotSupportedException("Layer thickness is not supported in mixing rules"); }
        }

        /// <summary>
        ///   Gets the name of the profile.
        /// </summary>
        /// <exception cref="NotSupportedException">Product name is not supported in mixing rules</exception>
        public string ProductName
        {
            // ProductName throws the same way, so a layer can only be identified here by ProductNr
            // and LayerNumber.
            get { throw new NotSupportedException("Product name is not supported in mixing rules"); }
        }

        /// <summary>
        ///   Gets the toners in the layer.
        /// </summary>
        /// <value>The toners.</value>
        [XmlIgnore]
        public IEnumerable<IToner> Toners
        {
            // This returns the same list as SelectedToners, so it is null whenever SelectedToners
            // is null. It is XmlIgnore so the toners are not serialized twice.
            get { return SelectedToners; }
        }

        #endregion Public Properties
    }
}
