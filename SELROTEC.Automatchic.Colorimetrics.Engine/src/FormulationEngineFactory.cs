using SELROTEC.Automatchic.Colorimetrics.Engine.Input;

using SELROTEC.Automatchic.Colorimetrics.Engine.Methods;
using SELROTEC.Automatchic.Colorimetrics.Engine.ProductProfile;
using SELROTEC.Automatchic.Colorimetrics.Facade;

namespace SELROTEC.Automatchic.Colorimetrics.Engine {
    /// <summary>
    /// Provides an API to create engines for different methods. It is a static class for legacy reasons.
    /// </summary>
    public static class FormulationEngineFactory {

        /// <summary>
        /// Create an engine for the raw bank search method.
        /// </summary>
        /// <remarks>
        /// This method is for diagnostic purposes only and doesn’t offer an adequate formula, use <see cref="CreateBankSearchEngine"/> instead.
        /// </remarks>
        /// <param name="details">The bank parameters for the raw bank method.</param>
        /// <returns>An engine initialized for the requested method.</returns>
        public static IEngine CreateRawBankSearchEngine(BankSearchDetails details) {
            // Every factory method locks on the type object, so profile creation is serialized
            // across all engine kinds.
            lock (typeof(FormulationEngineFactory)) {
                return new FormulationEngine(ProfileFactory.CreateProfile(details.ProductNumber, details.ModelType).GetRawBankSearchMethod(details));
            }
        }

        /// <summary>
        /// Create an engine for the bank search method.
        /// </summary>
        /// <param name="details">The methods for creating an engine</param>
        /// <returns>An engine initialized for the requested method.</returns>
        public static IEngine CreateBankSearchEngine(BankSearchDetails details) {
            lock (typeof(FormulationEngineFactory)) {
                return new FormulationEngine(ProfileFactory.CreateProfile(details.ProductNumber, details.ModelType).GetBankSearchMethod(details));
            }
        }

        /// <summary>
        /// Create an engine for the theoretical method.
        /// </summary>
        /// <param name="details">The methods for creating an engine</param>
        /// <returns>An engine initialized for the requested method.</returns>
        public static IEngine CreateGenerateEngine(GenerateDetails details) {
            lock (typeof(FormulationEngineFactory)) {
                return new FormulationEngine(ProfileFactory.CreateProfile(details.ProductNumber, details.ModelType).GetGenerateMethod(details));
            }
        }

        /// <summary>
        /// Create an engine for the advanced correction method.
        /// </summary>
        /// <param name="details">The methods for creating an engine</param>
        /// <returns>An engine initialized for the requested method.</returns>

        public static IEngine CreateCorrectionEngine(CorrectionDetails details) {
            lock (typeof(FormulationEngineFactory)) {
                return new FormulationEngine(ProfileFactory.CreateProfile(details.ProductNumber, details.ModelType).GetCorrectionMethod(details));
            }
        }

        public static IEngine CreateSmartCorrectionEngine(CorrectionDetails details)
        {
            lock (typeof(FormulationEngineFactory))
            {
                return new FormulationEngine(ProfileFactory.CreateProfile(details.ProductNumber, details.ModelType).GetSmartCorrectionMethod(details));
            }
        }

        public static IEngine CreateSmartSearchEngine(SmartSearchDetails details) {
            lock (typeof(FormulationEngineFactory)) {
                return new FormulationEngine(ProfileFactory.CreateProfile(details.ProductNumber, details.ModelType).GetSmartSearchMethod(details));
            }
        }


    }
}
