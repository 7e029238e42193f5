namespace JALRILIX.Common.Engines.MixingRules.Interfaces
{
    /// <summary>
    /// Interface for the mixing engine
    /// </summary>
    /// <typeparam name="TInput">Type of the input parameter</typeparam>
    /// <typeparam name="TOutput">Type of the output parameter</typeparam>
    public interface IDcppMixingEngine<in TInput, out TOutput>
    {
        /// <summary>
        /// Executes the mixing engine
        /// </summary>
        /// <param name="input">The input data</param>
        /// <returns>Returns the correct output</returns>
        TOutput Execute(TInput input);
    }
}
