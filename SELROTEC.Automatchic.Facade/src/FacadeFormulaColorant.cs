using System;
using System.Xml.Serialization;

namespace SELROTEC.Automatchic.Facade {
    /// <summary>
    /// Defines the properties for a colorant.
    /// </summary>
    [XmlInclude(typeof(FacadeFormulaColorant))]
    [Serializable]
    public sealed class FacadeFormulaColorant {

        /// <summary>
        /// The colorant number in the database.
        /// </summary>
        public int ColorantNr { get; set; }
        /// <summary>
        /// The name of the colorant.
        /// </summary>
        public string ColorantName { get; set; }
        /// <summary>
        /// The description of the colorant.
        /// </summary>
        public string Description { get; set; }
        /// <summary>
        /// The type of the colorant.
        /// </summary>
        public string Type { get; set; }
        /// <summary>
        /// The number of the product this colorant belongs to.
        /// </summary>
        public int ProductNr { get; set; }
        /// <summary>
        /// The concentration to use for this paint mix.
        /// </summary>
        public double Concentration { get; set; }
        /// <summary>
        /// Overridden for XML serialization
        /// </summary>
        /// <returns>A string containing the name and nr of the colorant.</returns>
        public override string ToString() {
            // Example: a colorant named "A" with number 12 and concentration 0.5 gives
            // "A(12):0.5"; the concentration is formatted with the current culture, so on some
            // systems it may read "0,5".
            return string.Format("{0}({1}):{2}", this.ColorantName, this.ColorantNr, this.Concentration);
        }
    }
}
