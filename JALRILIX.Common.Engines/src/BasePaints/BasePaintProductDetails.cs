using System.Collections.Generic;

namespace JALRILIX.Common.Engines.BasePaints
{
    /// <summary>
    /// Holds the base paint rules for a specific derived product.
    /// </summary>
    public class BasePaintProductDetails : IBasePaintProductDetails
    {
        /// <summary>
        /// The published product name.
        /// </summary>
        public string ProductName { get; }

        /// <summary>
        /// The published product number.
        /// </summary>
        public int ProductNumber { get; }

        /// <summary>
        /// The maximal binder percentage.
        /// </summary>
        public double MaxBinderPercentage { get; }

        /// <summary>
        /// The applicable rules.
        /// </summary>
        public IEnumerable<IBasePaintRule> Rules { get; }

        /// <summary>
        /// Is the extender mandatory.
        /// </summary>
        public bool ExtenderIsMandatory { get; }

        /// <summary>
        /// Is making the mix with family specific base paints or default ones.
        /// </summary>
        public bool ShouldUseSpecificFamilyBasePaints { get; }

        /// <summary>
        /// Creates the details for on product..
        /// </summary>
        /// <param name="rules">The applicable rules.</param>
        /// <param name="maxBinderPercentage">The maximal binder percentage.</param>
        /// <param name="productNumber">The published product number.</param>
        /// <param name="productName">The published product name.</param>
        /// <param name="extenderIsMandatory">Is the extender mandatory.</param>
        /// <param name="shouldUseSpecificFamilyBasePaints">Is making the mix with family specific base paints or default ones.</param>
        public BasePaintProductDetails(IEnumerable<IBasePaintRule> rules, double maxBinderPercentage, int productNumber, string productName, bool extenderIsMandatory = false, bool shouldUseSpecificFamilyBasePaints = false)
        {
            // The sequence is kept by reference, not copied, so later changes to the caller's
            // collection show through here; a null is accepted as it is.
            Rules = rules;
            // Stored as given with no range check, so a negative value or one above a hundred
            // passes through unchanged.
            MaxBinderPercentage = maxBinderPercentage;
            ProductNumber = productNumber;
            ProductName = productName;
            // Both flags default to false, so a product built without them needs no extender and
            // uses the default base paints.
            ExtenderIsMandatory = extenderIsMandatory;
            ShouldUseSpecificFamilyBasePaints = shouldUseSpecificFamilyBasePaints;
        }
    }
}
