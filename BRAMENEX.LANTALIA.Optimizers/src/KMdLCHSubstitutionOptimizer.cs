using BRAMENEX.LANTALIA.Optimizers.Models;

namespace BRAMENEX.LANTALIA.Optimizers {
    /// <summary>
    /// Kubelka-Munk based optimizer that matches dLCH.
    /// </summary>
    public class KMdLCHSubstitutionOptimizer : dLCHSubstitutionOptimizer {
        /// <summary>
        /// Creates a new Kubelka-Munk based optimizer that matches dLCH.
        /// </summary>
        public KMdLCHSubstitutionOptimizer()
            : base(new KMdLCHModel(), "KM") {
        }
        /// <summary>
        /// Adjusts model so that it computes according to this optimizer
        /// </summary>
        /// <param name="template">The template</param>
        protected override void PrepareTemplate(DuncanModel template) {
            ((KMdLCHModel)template).ObservationSetups=Scenes;
        }
    }
}
