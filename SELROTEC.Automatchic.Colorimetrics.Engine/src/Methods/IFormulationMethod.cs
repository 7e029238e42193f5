using System.Collections.Generic;

namespace SELROTEC.Automatchic.Colorimetrics.Engine.Methods
{
    /// <summary>
    /// Actual implementation of the method to be executed
    /// </summary>
    public interface IFormulationMethod
    {
        void Initialize();

        /// <summary>
        /// Initialize is expected to be called before ExecuteMethod.
        /// </summary>
        List<Candidate> ExecuteMethod();
    }
}
