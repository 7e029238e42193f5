using System.Dynamic;
using SELROTEC.Automatchic.Domain;
using SELROTEC.DDC.Fractal.Interfaces;

namespace SELROTEC.Automatchic.Calculation
{
    /// <summary>
    /// Interface for holding all relevant info necesarry during conversion between derived products
    /// </summary>
    public interface IConversionContext
    {
        /// <summary>
        /// Number of the family's mother product; a derived product is converted to and from this
        /// product.
        /// </summary>
        int MotherProductNumber { get; }

        int DerivedProductNumber { get; }
        string MotherProductName { get; }
        string DerivedProductName { get; }
        string Specification { get; }
        /// <summary>
        /// Holds the name of Engine version used across the product family
        /// </summary>
        string DCPPVersion { get; }

        /// <summary>
        /// Returns true when the formula was converted to the derived product; false means this
        /// context could not convert it.
        /// </summary>
        bool Apply(Imitation imitation);
        bool Invert(Imitation imitation);
        /// <summary>
        /// Maps the given derived colorant names to the family colorant names used for filtering.
        /// </summary>
        string[] GetFamilyColorantFilter(string[] derivedColorants);

        /// <summary>
        /// Determines if given formula is compatible with derived product belonging to this conversion context. (Check is there enough colorants for conversion?)
        /// </summary>
        /// <param name="imitation"></param>
        /// <returns></returns>
        bool IsCompatibleWithDerived(Imitation imitation);

        /// <summary>
        /// Determines if given formula is compatible with motherproduct belonging to this conversion context. (Check is there enough colorants for conversion?)
        /// </summary>
        /// <param name="imitation"></param>
        /// <returns></returns>
        bool IsCompatibleWithFamily(Imitation imitation);

    }
}
