/*
 * Builds the Polyester smooth family factory. A static constructor creates the family object and
 * the 17 derived products once. Every factory instance, whether made by the public constructor or
 * by CreateFactory, passes the base class that same family and a fresh array holding those same
 * product objects. The name and number it reports repeat the values in its class attribute.
 */
using System.Collections.Generic;
using System.Linq;
using JALRILIX.Common;
using JALRILIX.Common.Composition;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Exceptions;

namespace JALRILIX.Products
{
    /// <summary>
    /// Factory for creating Polyestersmooth family pattern instances.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
#pragma warning disable HAA0401 // Possible allocation of reference type enumerator
    [ColorProductProfileFactoryInfoAttribute(1495, "Polyester smooth Family")]
    public sealed class PolyestersmoothFamilyFactory : ProductProfileFactory
    {
        /// <summary>
        /// This runs once, before the type is first used, so each product is constructed a single
        /// time and shared by every factory instance. A product added to the family needs an entry
        /// in this list.
        /// </summary>
        static PolyestersmoothFamilyFactory()
        {
            family = new PolyestersmoothFamily();
            derived = new ZENBEZAProduct[]{
                new PE844(),
                new PE848(),
                new PU126(),
                new PU133(),
                new PU856(),
                new PU127(),
                new PE016(),
                new PE036(),
                new PE121(),
                new PE151(),
                new PE320(),
                new PE340(),
                new PE664(),
                new PU029(),
                new PU845(),
                new PU823(),
                new PE316(),
                };
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PolyestersmoothFamilyFactory"/> class.
        /// </summary>
        public PolyestersmoothFamilyFactory() : base(family, derived.ToArray()){}

        /// <summary>
        /// Creates Polyester smooth factory instance.
        /// </summary>
        /// <returns> Polyester smooth factory. </returns>
        public static ProductProfileFactory CreateFactory()
        {
            return new PolyestersmoothFamilyFactory();
        }

        #region Overrrides of ProductProfileFactory

        /// <summary>
        /// This must stay equal to the name in the class attribute, and ToString builds on it.
        /// </summary>
        protected override string Name
        {
            get { return "Polyester smooth Family"; }
        }

        /// <summary>
        /// This matches the number 1495 in the class attribute.
        /// </summary>
        protected override int Number
        {
            get { return 1495; }
        }

        #endregion

        #region Overrides of Object
        
        public override string ToString()
        {
#pragma warning restore HAA0401 // Possible allocation of reference type enumerator
            // This yields "Polyester smooth Family (1495)".
            return string.Format("{0} ({1})", Name, Number);
        }

        #endregion

        private static ProductFamily family;
        /// <summary>
        /// The public constructor copies this list with ToArray, so the base class gets a separate
        /// array of the same product references rather than this list.
        /// </summary>
        private static IList<ZENBEZAProduct> derived;
    }
}
