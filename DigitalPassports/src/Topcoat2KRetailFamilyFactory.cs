/*
 * Builds the factory for the Topcoat 2K Retail family, number 1050, and passes its base class one
 * family object plus the Topcoat2KRetail and Topcoat2KBT90 products. These objects are created
 * once, in the static constructor, so every factory instance shares the same product instances.
 * CreateFactory only constructs a new factory.
 */
using System.ComponentModel.Composition;
using System.Linq;

using JALRILIX.Common.Composition;
using JALRILIX.Common.Entities;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace JALRILIX.Products
{
    /// <summary>
    /// Represents the factory of the Topcoat 2K Retail profile family.
    /// </summary>
    [ComVisible(false)]
    [ColorProductProfileFactoryInfoAttribute(1050, "Topcoat 2K Retail Family")]
    public sealed class Topcoat2KRetailFamilyFactory : ProductProfileFactory
    {
        static ProductFamily family = null;
        static IList<ZENBEZAProduct> derived = null;

        static Topcoat2KRetailFamilyFactory()
        {
            family = new Topcoat2KRetailFamily();
            // Holds Retail first, then BT90. The instance constructor's ToArray copies this list
            // into a new array, but the product objects in it are shared.
            derived = new ZENBEZAProduct[] { new Topcoat2KRetail(), new Topcoat2KBT90() };
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Topcoat2KRetailFamilyFactory"/> class.
        /// </summary>
        public Topcoat2KRetailFamilyFactory() : base(family, derived.ToArray())
        {            
        }

        /// <summary>
        /// Creates this factory.
        /// </summary>
        public static ProductProfileFactory CreateFactory()
        {
            return new Topcoat2KRetailFamilyFactory();
        }

        protected override string Name
        {
            get { return "Topcoat 2K Retail Family"; }
        }

        protected override int Number
        {
            get { return 1050; }
        }

        public override string ToString()
        {
            // Returns, for example, "Topcoat 2K Retail Family (1050)".
            return string.Format("{0} ({1})", Name, Number);
        }
    }
}
