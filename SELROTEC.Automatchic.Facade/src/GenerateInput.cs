using SELROTEC.Automatchic.Domain;
using SELROTEC.Automatchic.Facade.Output;


namespace SELROTEC.Automatchic.Facade {
    /// <summary>
    /// This class defines the input data provider needed for the <see cref="SELROTEC.Automatchic.Facade.Output.FacadeEngineOutput"/>.Start() method.
    /// </summary>
    public class GenerateInput {
        /// <summary>
        /// Default constructor.
        /// </summary>
        public GenerateInput() {
            // Starts as an empty array instead of null, so a generate that never sets a colorant
            // filter still has a non-null array to read.
            this.ColorantFilter = new string[0];
        }
        /// <summary>
        /// The measurement to use for the generate.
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
    }
}
