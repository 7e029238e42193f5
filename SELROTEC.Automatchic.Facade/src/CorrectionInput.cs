using SELROTEC.Automatchic.Domain;

namespace SELROTEC.Automatchic.Facade {
    /// <summary>
    /// This class defines the input data provider needed for the <see cref="SELROTEC.Automatchic.Facade.Output.FacadeEngineOutput"/>.Start() method.
    /// </summary>
    public class CorrectionInput {
        /// <summary>
        /// Contains the measurement of the sprayed out paint.
        /// </summary>
        public Measurement MeasurementSprayout { get; set; }
        /// <summary>
        /// Contains the measurement of the original car paint.
        /// </summary>
        public Measurement MeasurementCar { get; set; }
        /// <summary>
        /// Contains all the details of a formula that belong to the sprayed out paint.
        /// </summary>
        public FacadeFormula Formula { get; set; }
        /// <summary>
        /// Contains the current Product definition.
        /// </summary>
        public FacadeProduct Product { get; set; }
        /// <summary>
        /// Indication if the adviced and sprayed out formula is a solid.
        /// </summary>
        public bool IsSolid { get; set; }
        /// <summary>
        /// Contains the colordifference of the sprayed out formula. This value needs to be given from the correction box.
        /// </summary>
        public double ColorDifference { get; set; }
    }
}
