using SELROTEC.Automatchic.Domain;
using SELROTEC.Automatchic.Facade.Output;

namespace SELROTEC.Automatchic.Facade {
    /// <summary>
    /// This class defines the input data provider needed for the <see cref="SELROTEC.Automatchic.Facade.Output.FacadeEngineOutput"/>.Start() method.
    /// </summary>
    public class SmartSearchInput {
        /// <summary>
        /// Default constructor.
        /// </summary>
        public SmartSearchInput() {
            // Same defaults as SmartCorrectionInput: an empty colorant filter, coarseness -1, an
            // empty carmake filter, and 1.0 "Liter".
            this.ColorantFilter = new string[0];
            this.Coarseness = -1;
            this.CarmakeFilter = string.Empty;
            this.BaseVolumeAmount = 1.0;
            this.VolumeType = "Liter";
            this.EnableBarGridline = false;
        }
        /// <summary>
        /// Contains the loader to retrieve the description for the color based on the sample description.
        /// </summary>
        public IExternalColorDescriptionLoader ColorDescriptionLoader { get; set; }
        /// <summary>
        /// Contains the name of the imitation.
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// Contains the coarsness of the imitation.
        /// </summary>
        public int Coarseness { get; set; }
        /// <summary>
        /// Contains the measurement to use for the search.
        /// </summary>
        public Measurement MeasurementCar { get; set; }
        /// <summary>
        /// Contains the current Product definition.
        /// </summary>
        public FacadeProduct Product { get; set; }
        /// <summary>
        /// Contains an array with Colorants to include in the calculation.
        /// </summary>
        public string[] ColorantFilter { get; set; }
        /// <summary>
        /// Contains the Carmarke id that will be used to filter results.
        /// </summary>
        public string CarmakeFilter { get; set; }
        /// <summary>
        /// Contains the color code that will be used to filter results.
        /// </summary>
        public string CodeFilter { get; set; }
        /// <summary>
        /// Contains the selected Product displayname of the imitation.
        /// </summary>
        public string ProductDisplayName { get; set; }
        /// <summary>
        /// Contains the current culture information used during rendering Prism blocks.
        /// </summary>
        public System.Globalization.CultureInfo Culture { get; set; }
        /// <summary>
        /// Indication if we only need to search on solid formulas.
        /// </summary>
        public bool IsSolid { get; set; }
        /// <summary>
        /// Contains the volume amount. Defaults to liter.
        /// </summary>
        public double BaseVolumeAmount { get; set; }
        /// <summary>
        /// Contains the volume type. Defaults to "Liter".
        /// </summary>
        public string VolumeType { get; set; }
        /// <summary>
        /// Indication if we need to add bar lines to the output.
        /// </summary>
        public bool EnableBarGridline { get; set; }
    }
}
