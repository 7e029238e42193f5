#pragma warning disable 1591
namespace BRAMENEX.LANTALIA.ColorimetricsFacade
{
    /// <summary>
    /// Describes the singleton facade provider functionality
    /// </summary>
    public interface IFacadeFactory
    {
        /// <summary>
        /// Creates the known singleton instance of <see cref="IOptimizerFacade" />
        /// </summary>
        /// <returns>
        /// The known singleton instance of <see cref="IOptimizerFacade" />
        /// </returns>
        IOptimizerFacade CreateOptimizerFacade();

        /// <summary>
        /// Creates the known singleton instance of <see cref="IColorDifferenceFacade" />
        /// </summary>
        /// <returns>
        /// The known singleton instance of <see cref="IColorDifferenceFacade" />
        /// </returns>
        IColorDifferenceFacade CreateColorDifferenceFacade();

        /// <summary>
        /// Creates the known singleton instance of <see cref="IPerceptionDescriptorsFacade" />
        /// </summary>
        /// <returns>
        /// The known singleton instance of <see cref="IPerceptionDescriptorsFacade" />
        /// </returns>
        IPerceptionDescriptorsFacade CreatePerceptionDescriptorsFacade();

        /// <summary>
        /// Creates the known singleton instance of <see cref="IReflectionFacade" />
        /// </summary>
        /// <returns>
        /// The known singleton instance of <see cref="IReflectionFacade" />
        /// </returns>
        IReflectionFacade CreateReflectionFacade();

        /// <summary>
        /// Creates the known singleton instance of <see cref="IInstrumentFacade" />
        /// </summary>
        /// <returns>
        /// The known singleton instance of <see cref="IInstrumentFacade" />
        /// </returns>
        IInstrumentFacade CreateInstrumentFacade();

        /// <summary>
        /// Creates the known singleton instance of <see cref="ISerializationFacade" />
        /// </summary>
        /// <returns>
        /// The known singleton instance of <see cref="ISerializationFacade" />
        /// </returns>
        ISerializationFacade CreateSerializationFacade();
    }
}
#pragma warning restore 1591
