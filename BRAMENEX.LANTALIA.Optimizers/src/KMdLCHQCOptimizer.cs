using BRAMENEX.LANTALIA.Optimizers.Models;

namespace BRAMENEX.LANTALIA.Optimizers {
    /// <summary>
    /// An optimizer for computing a mixture of CHQC process descriptors that matches a substrate.
    /// </summary>
    /// <remarks>
    /// Includes the Color Measurement Committee correction term.
    /// </remarks>
    public class KMdLCHQCOptimizer : dLCHQCOptimizer {
        #region Private instance variables
        private bool applyCMCCorrection;
        #endregion

        /// <summary>
        /// Create a new KM based optimizer that matches using dLCHQC as matching criterion.
        /// </summary>
        public KMdLCHQCOptimizer()
            : base(new KMdLCHQCModel(), "KM") {
        }

        /// <summary>
        /// If true, the Color Measurement Committee correction term will be applied.
        /// This term increases the sensitivity of the model at high concentrations related to high saturations.
        /// </summary>
        public bool ApplyCMCCorrection {
            get {
                return applyCMCCorrection;
            }
            set {
                applyCMCCorrection = value;
            }
        }

        /// <summary>
        /// Adjusts model so that it computes according to this optimizer's configuration.
        /// </summary>
        /// <param name="template">The template</param>
        protected override void PrepareTemplate(DuncanModel template) {
            // The cast assumes the template is the KMdLCHQCModel passed to the base constructor;
            // any other model type throws InvalidCastException here.
            KMdLCHQCModel m = (KMdLCHQCModel) template;
            m.ObservationSetups = Scenes;
            // The model stores the inverse flag, so the correction is skipped unless
            // ApplyCMCCorrection was set to true.
            m.SkipCMCCorrection = !applyCMCCorrection;
        }
    }
}
