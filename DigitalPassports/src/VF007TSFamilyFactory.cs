using JALRILIX.Common.Composition;
using JALRILIX.Common.Entities;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

namespace JALRILIX.Products
{
    /// <summary>
    /// Factory for VF007TS Family product profiles.
    /// </summary>
    [ColorProductProfileFactoryInfo(1250, "VF007TS Family")]
    [ComVisible(false)]
    public sealed class VF007TSFamilyFactory : ProductProfileFactory
    {
        /// <summary>
        /// Shared by every factory instance; the static constructor builds the family and its
        /// variants once per application domain.
        /// </summary>
        private static ProductFamily family;
        private static IList<ZENBEZAProduct> derived;

        #region Constructors

        static VF007TSFamilyFactory()
        {
            family = new VF007TSFamily();
            // The derived variants are listed in this order and handed to every new factory.
            derived = new ZENBEZAProduct[] { new VF007(), new VF770(), new VF710() };
        }

        /// <summary>
        /// Initializes a new VF007TSFamilyFactory instance.
        /// </summary>
        public VF007TSFamilyFactory()
            : base(family, derived.ToArray<ZENBEZAProduct>())
        {
        }

        #endregion

        #region CreateFactory Method

        /// <summary>
        /// Create an VF007TSFamilyFactory instance.
        /// </summary>
        /// <returns>A new factory instance.</returns>
        public static ProductProfileFactory CreateFactory()
        {
            return new VF007TSFamilyFactory();
        }

        #endregion
        #region Protected Properties

        /// <summary>
        /// The factory name.
        /// </summary>
        protected override string Name
        {
            get { return "VF007TS Family"; }
        }

        /// <summary>
        /// The factory number.
        /// </summary>
        protected override int Number
        {
            // Must stay equal to the number in the ColorProductProfileFactoryInfo attribute, here
            // 1250.
            get { return 1250; }
        }

        #endregion

        #region Overrides

        /// <summary>
        /// Returns the factory's string representation.
        /// </summary>
        /// <returns>Returns the factory's display name.</returns>
        public override string ToString()
        {
            // Produces, for example, "VF007TS Family (1250)".
            return string.Format("{0} ({1})", Name, Number);
        }

        #endregion
    }
}
