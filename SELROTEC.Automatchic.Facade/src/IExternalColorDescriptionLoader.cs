namespace SELROTEC.Automatchic.Facade {
    /// <summary>
    /// Defines the external loader to get the description for a color in the current language selected.
    /// </summary>
    public interface IExternalColorDescriptionLoader {
        /// <summary>
        /// Returns the color description in the culture selected within the facade.
        /// </summary>
        /// <param name="ownColorId">The own color id of the color.</param>
        /// <returns>A string containing the description of the color.</returns>
        string GetDescription(string ownColorId);
    }
}
