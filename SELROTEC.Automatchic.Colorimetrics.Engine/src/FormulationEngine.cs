using SELROTEC.Automatchic.Colorimetrics.Engine.Methods;
using SELROTEC.Automatchic.Domain;

namespace SELROTEC.Automatchic.Colorimetrics.Engine {
    /// <summary>
    /// Automatic color approximation and correction by calculating (professional) paint formulations. 
    /// </summary>
    public class FormulationEngine : IEngine {

        private IFormulationMethod FormulationMethod {
            get;
            set;
        }

        /// <summary>
        /// Constructs A FormulationEngine with a FormulationMethod instance.
        /// </summary>
        /// <param name="method">
        /// The formulation method to use. Methods with different
        /// filter chains are described under GenerateMethods.
        /// </param>
        public FormulationEngine(IFormulationMethod method) {
            FormulationMethod = method;
        }

        /// <summary>
        /// Performs the formulation method and returns one or more imitations.
        /// </summary>
        /// <returns>
        /// An array containing 1 or more imitations.
        /// </returns>
        public Imitation[] Execute() {
            // Initialize data.
            FormulationMethod.Initialize();
            // Execute command.
            var outImitations = FormulationMethod.ExecuteMethod();
            // Return the results.
            var imitations = new Imitation[outImitations.Count];
            for (int i = 0; i < outImitations.Count; i++) {
                imitations[i] = outImitations[i].CopyToImitation();
            }
            return imitations;
        }
    }

}
