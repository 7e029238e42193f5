/*
 * Builds the factory registered as family 1194, pairing one shared OWSBNAFamily with a single
 * derived OWSBNA product. Both are created once as static fields, and every factory instance
 * passes them to the base constructor.
 */
using System.Collections.Generic;
using System.Linq;
using JALRILIX.Common.Agents;
using JALRILIX.Common.Composition;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Services;

namespace JALRILIX.Products
{
    /// <summary>
    /// The factory for product profile.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    [ColorProductProfileFactoryInfo(1194, "OW SB NA Family")]
    public sealed class OWSBNAFamilyFactory : ProductProfileFactory
    {
        /// <summary>
        /// Static fields initialize in textual order, so the family comes first. Creating it runs
        /// OWSBNAFamily's static constructor, so a missing resource surfaces when this factory type
        /// first initializes.
        /// </summary>
        private static ProductFamily family = new OWSBNAFamily();
        private static IList<ZENBEZAProduct> derived = new ZENBEZAProduct[] { new OWSBNA() };

        /// <summary>
        /// An explicit static constructor, even an empty one, makes the static fields initialize
        /// just before the type's first use instead of at a time the runtime picks.
        /// </summary>
        static OWSBNAFamilyFactory()
        {
        }

        #region CONSTRUCTORS
        /// <summary>
        /// ToArray gives each factory its own array holding the same OWSBNA instance.
        /// </summary>
        public OWSBNAFamilyFactory() : base(family, derived.ToArray()) { }
        #endregion

        #region METHODS
        /// <summary>
        /// Create factory.
        /// </summary>
        /// <returns>OWSBNA Family profile factory.</returns>
        public static JALRILIX.Common.Entities.ProductProfileFactory CreateFactory()
        {
            return new OWSBNAFamilyFactory();
        }
        #endregion

        #region PROPERTIES
        /// <summary>
        /// Gets the name.
        /// </summary>
        protected override string Name
        {
            get
            {
                return "OW SB NA Family";
            }
        }

        /// <summary>
        /// Gets the number.
        /// </summary>
        protected override int Number
        {
            get
            {
                return 1194;
            }
        }
        #endregion

        #region objects
        /// <summary>
        /// The string representation of the factory.
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Gives "OW SB NA Family (1194)".
            return string.Format("{0} ({1})", Name, Number);
        }
        #endregion
    }
}
