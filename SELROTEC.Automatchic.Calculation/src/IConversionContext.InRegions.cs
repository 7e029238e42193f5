using SELROTEC.Automatchic.Domain;

namespace SELROTEC.Automatchic.Calculation
{
    /// <summary>
    /// Conversion context interface
    /// </summary>
    public interface IConversionContext
    {
        #region Public properties

        /// <summary>
        /// Gets the build version string of DCPP source assemblies
        /// </summary>
        string DCPPVersion { get; }

        /// <summary>
        /// Derived from the family product number less 1000 in both implementations shown.
        /// </summary>
        int    MotherProductNumber { get; }
        int    DerivedProductNumber { get; }
        string MotherProductName { get; }
        string DerivedProductName { get; }
        /// <summary>
        /// Apply writes this value into the imitation; Invert writes an empty string instead.
        /// </summary>
        string Specification { get; }

        #endregion

        #region Public methods

        /// <summary>
        /// Returns the family colorants matching the given derived colorants, plus every base and
        /// tone tinter of the family product.
        /// </summary>
        string[] GetFamilyColorantFilter(string[] derivedColorants);

        /// <summary>
        /// Applies this instance on the specified formula.
        /// </summary>
        /// <param name="imitation">The imitation to convert to derived instance.</param>
        /// <returns>True if succeeded false otherwise.</returns>
        bool Apply(Imitation imitation);

        /// <summary>
        /// Inverts the mathematical conversion of the current converter on the specified imitation.
        /// </summary>
        /// <param name="imitation">The imitation to convert to family instance.</param>
        /// <returns>True if succeeded false otherwise.</returns>
        bool Invert(Imitation imitation);

        /// <summary>
        /// Returns a value indicating whether formula was created for the derived product and not for the family product
        /// </summary>
        /// <param name="imitation">The imitation to check.</param>
        /// <returns>True if the current converter derived product; otherwise false.</returns>
        bool IsCompatibleWithDerived(Imitation imitation);

        /// <summary>
        /// Returns a value indicating whether formula was created for the family product and not for the derived product.
        /// </summary>
        /// <param name="imitation">The imitation to check.</param>
        /// <returns>True if the current converter derived product; otherwise false.</returns>
        bool IsCompatibleWithFamily(Imitation imitation);

        #endregion
    }
}
