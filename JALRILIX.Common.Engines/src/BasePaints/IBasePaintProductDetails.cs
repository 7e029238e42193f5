using System.Collections.Generic;

namespace JALRILIX.Common.Engines.BasePaints
{
    /// <summary>
    /// Holds the base paint rules for a specific derived product.
    /// </summary>
    public interface IBasePaintProductDetails
    {
        /// <summary>
        /// The published product name.
        /// </summary>
        string ProductName { get; }

        /// <summary>
        /// The published product number.
        /// </summary>
        int ProductNumber { get; }

        /// <summary>
        /// The maximal binder percentage.
        /// </summary>
        double MaxBinderPercentage { get; }

        /// <summary>
        /// The applicable rules.
        /// </summary>
        IEnumerable<IBasePaintRule> Rules { get; }

        /// <summary>
        /// Is the extender mandatory.
        /// </summary>
        bool ExtenderIsMandatory { get; }

        /// <summary>
        /// Is making the mix with family specific base paints or default ones.
        /// </summary>
        bool ShouldUseSpecificFamilyBasePaints { get; }
    }
}
