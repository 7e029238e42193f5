using SELROTEC.Automatchic.Domain;
using SELROTEC.Automatchic.Facade.Output;
using System;

namespace SELROTEC.Automatchic.Facade {
    /// <summary>
    /// This class defines the input data provider needed for the <see cref="SELROTEC.Automatchic.Facade.Output.FacadeEngineOutput"/>.Start() method.
    /// </summary>
    public class BankSearchInput {
        /// <summary>
        /// Default constructor.
        /// </summary>
        public BankSearchInput() {
            //set the filters to default.
            this.ColorantFilter = new string[0];
            // Filters start as empty arrays rather than null, so callers can read their length
            // without a null check; an empty array is the default state of each filter.
            this.FenbelixCodeFilter = new string[0];
            this.ColorCodeFilter = new string[0];
            this.CarmakeFilter = string.Empty;
        }
        /// <summary>
        /// The measurement to use for the bank search.
        /// </summary>
        public Measurement MeasurementCar { get; set; }
        /// <summary>
        /// Stays 0 until SourceDatabase is assigned, because the field is not initialised here and
        /// 0 is outside the values the setter accepts.
        /// </summary>
        private int _sourceMode;
        /// <summary>
        /// Defines the location where the bank has to be loaded from.
        /// 1 : Bank search loads from the most recent own color databank(In production mode this databse identifier is "own").
        /// 2 : Bank search loads from Masterdata Fenbelix databank.
        /// 3 : Bank search loads from the most recent own color databank but includes Fenbelix.
        /// </summary>
        public int SourceDatabase {
            get {
                return _sourceMode;
            }
            set {
                // Only the three source modes listed above are accepted; any other value throws
                // before the field is touched, so a failed assignment keeps the previous mode.
                if (value != 1 && value != 2 && value != 3) {
                    throw new NotSupportedException("Only 1, 2 or 3 are supported as sourcedatabase.");
                }

                _sourceMode = value;
            }
        }
        /// <summary>
        /// Contains the current Product definition.
        /// </summary>
        public FacadeProduct Product { get; set; }
        /// <summary>
        /// String containing the ATC filter for calculations.
        /// </summary>
        public string CarmakeFilter { get; set; }
        /// <summary>
        /// Contains an array with FenbelixCodes to be searched for.
        /// </summary>
        public string[] FenbelixCodeFilter { get; set; }
        /// <summary>
        /// Contains an array with ColorCodes to be searched for.
        /// </summary>
        public string[] ColorCodeFilter { get; set; }
        /// <summary>
        /// Contains an array with Colorants to include in the calculation.
        /// </summary>
        public string[] ColorantFilter { get; set; }
        /// <summary>
        /// Indication if we only need to search on solid formulas.
        /// </summary>
        public bool IsSolid { get; set; }
        /// <summary>
        /// Indication if we need to ignore the coarseness during the selection of imitation from the databank.
        /// </summary>
        public bool IgnoreCoarseness { get; set; }
        /// <summary>
        /// Contains the coarseness number. The coarsness is used to determine from which results we need to optimize.
        /// </summary>
        public int Coarseness { get; set; }
        /// <summary>
        /// Indication if the results of the bank search need to be optimized.
        /// </summary>
        public bool Optimize { get; set; }
    }
}
