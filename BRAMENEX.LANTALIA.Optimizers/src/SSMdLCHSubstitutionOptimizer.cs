using BRAMENEX.LANTALIA.Optimizers.Models;

namespace BRAMENEX.LANTALIA.Optimizers {
    /// <summary>
    /// Simplified Saunderson based optimizer that matches dLCH.
    /// </summary>
    public class SSMdLCHSubstitutionOptimizer : dLCHSubstitutionOptimizer {
        /// <summary>
        /// Creates a new Simplified Saunderson based optimizer that matches dLCH.
        /// </summary>
        public SSMdLCHSubstitutionOptimizer()
            : base(new SSMdLCHModel(), "SSM") {
        }
        /// <summary>
        /// Adjusts model so that it computes according to this optimizer
        /// </summary>
        /// <param name="template">The template</param>
        protected override void PrepareTemplate(DuncanModel template) {
            ((SSMdLCHModel)template).ObservationSetups=Scenes;
        }
    }
}
