namespace SELROTEC.Automatchic.Facade {
    /// <summary>
    /// Defines the enumeration of the method that will be called.
    /// </summary>
    public enum FacadeMethod {
        /// <summary>
        /// Defines the FacadeEngineOutput.Start() method.
        /// </summary>
        StartBankSearch = 1,
        /// <summary>
        /// Defines the FacadeCorrectionOutput.Start() method.
        /// </summary>
        StartCorrection = 2,
        /// <summary>
        /// Defines the FacadeGenerateOutput.Start() method.
        /// </summary>
        StartGenerate = 3,
        /// <summary>
        /// Defines the FacadeSmartSearchOutput.Start() method.
        /// </summary>
        StartSmartSearch = 4,
        /// <summary>
        /// Defines the FacadeSmartCorrectionOutput.Start() method.
        /// </summary>
        StartSmartCorrection = 5,
        /// <summary>
        /// Defines the FacadeEngineOutput.Calculate() method.
        /// </summary>
        CalculateMeasurement = 6,
        /// <summary>
        /// Defines the FacadeEngineOutput.EasyDoseConversion() method.
        /// </summary>
        EasyDoseConversion = 7,
        /// <summary>
        /// Defines the FacadeEngineOutput.Initialize() method.
        /// </summary>
        Initialization = 8,
        /// <summary>
        /// The method that is called, could not be determined.
        /// </summary>
        Unknown = 9,
    }
}
