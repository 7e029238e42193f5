namespace SELROTEC.Automatchic.Facade.Output {
    /// <summary>
    /// Defines the enumeration of the engine source identifier.
    /// </summary>
    public enum FacadeEngineSource {
        /// <summary>
        /// If an imitation was not created through generate, search or correction, the unknown source is returned.
        /// </summary>
        Unknown = 0,
        /// <summary>
        /// The imitation was created using the generate call.
        /// </summary>
        Generate = 1,
        /// <summary>
        /// The imitation was created using the search call.
        /// </summary>
        BankSearch = 2,
        /// <summary>
        /// The imitation was created using the correction call.
        /// </summary>
        Correction = 3,
        /// <summary>
        /// The imitation was created using the smart search call.
        /// </summary>
        SmartSearch = 4
    }
}
