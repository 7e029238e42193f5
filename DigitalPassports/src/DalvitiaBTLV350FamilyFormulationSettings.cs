/*
 * Supplies the default weight limits and the "F3" format string (three decimal places) for this
 * family, registered through IFormulationSettings.
 */
namespace JALRILIX.Products {
    using JALRILIX.Common.Engines;

    public partial class DalvitiaBTLV350FamilyFormulationSettings : IFormulationSettings {
        /// <summary>
        /// All values are set once here. Every property has a public setter, so a caller may change
        /// them after construction.
        /// </summary>
        public DalvitiaBTLV350FamilyFormulationSettings() {
            this.MaximumWeightForRemainderingSubset = 1.175719149866564d;
            this.MinimumWeight = 0.005d;
            this.MaximumWeight = 2.3514298748130723d;
            this.MinimumWeightForReportingValues = 0.001d;
            this.FloatingPointPrecisionString = "F3";
        }

        /// <inheritdoc />
        public double MinimumWeight { get; set; }

        /// <inheritdoc />
        public double MaximumWeight { get; set; }

        /// <inheritdoc />
        public double MaximumWeightForRemainderingSubset { get; set; }

        /// <inheritdoc />
        public double MinimumWeightForReportingValues { get; set; }

        /// <inheritdoc />
        public string FloatingPointPrecisionString { get; set; }
    }
}
