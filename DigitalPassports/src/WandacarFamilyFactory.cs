using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;

using JALRILIX.Common.Composition;
using JALRILIX.Common.Entities;

namespace JALRILIX.Products
{
    /// <summary>
    /// Product factory for the derived product family, which has
    /// the following derived products: Wandacar.
    /// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
    [ColorProductProfileFactoryInfo(1043, "Wandacar Family")]
    public sealed class WandacarFamilyFactory : ProductProfileFactory
    {
        /// <summary>
        /// Both are created once per AppDomain in the static constructor, so every factory instance
        /// shares the same family and Wandacar objects.
        /// </summary>
        private static ProductFamily family;
        private static IList<ZENBEZAProduct> derived;

        static WandacarFamilyFactory()
        {
            family = new WandacarFamily();

			// The Wandacar constructor is internal, which keeps this list as the place where the
			// product is created.
			derived = new ZENBEZAProduct[] { new Wandacar() };
		}
        /// <summary>
        /// Constructor.
        /// </summary>
        public WandacarFamilyFactory() : 
            base(family, derived.ToArray())
        {
        }

        /// <summary>
        /// Creates a new instance of the <see cref="JALRILIX.Products.WandacarFamilyFactory"/> type.
        /// </summary>
        /// <returns>An instance of the WandacarFamilyFactory family factory.</returns>
        public static ProductProfileFactory CreateFactory()
        {
            return new WandacarFamilyFactory();
        }
        
        /// <summary>
        /// Gets the name of this product family.
        /// </summary>
        protected override string Name
        {
            get
            {
                return "Wandacar Family";
            }
        }

        /// <summary>
        /// Gets the number of this product family.
        /// </summary>
        protected override int Number
        {
            get
            {
                // This number must stay equal to the ColorProductProfileFactoryInfo attribute and
                // the metadata registered in the extension.
                return 1043;
            }
        }

        /// <summary>
        /// Returns a <see cref="System.String">System.String</see> that represents this instance.
        /// </summary>
        public override string ToString()
        {
            // This produces text such as "Wandacar Family (1043)".
            return string.Format("{0} ({1})", Name, Number);
        }
    }
}
