namespace SELROTEC.Automatchic.Domain
{
    /// <summary>
    /// A painted panel with its measurement and a visual coarseness, used when the measured
    /// coarseness is NaN.
    /// </summary>
    public class Panel
    {
        /// <summary>
        /// Gets or sets the visual coarseness.
        /// </summary>
        /// <value>The visual coarseness.</value>
        public int VisualCoarseness { get; set; }

        /// <summary>
        /// Gets or sets the measurement.
        /// </summary>
        /// <value>The measurement.</value>
        public Measurement Measurement { get; set; }

        /// <summary>
        /// Gets or sets the panel id.
        /// </summary>
        /// <value>The panel id.</value>
        public int PanelId { get; set; }
    }
}
