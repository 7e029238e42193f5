/*
 * Builds the factory for family 1225. The static constructor creates one AeroflexFamily and the
 * three derived products 113F01, 113F02 and 113F03 once for the type, and each factory instance
 * receives that shared family plus a new array copy of the derived list.
 */
using System.Collections.Generic;
using System.Linq;

using JALRILIX.Common.Agents;
using JALRILIX.Common.Composition;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Exceptions;
using JALRILIX.Common.Services;

namespace JALRILIX.Products
{
    [ColorProductProfileFactoryInfo(1225, "Aeroflex Family")]
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class AeroflexFamilyFactory : ProductProfileFactory
    {
        private static readonly JALRILIX.Common.Entities.ProductFamily? family;

        private static readonly IList<JALRILIX.Common.Entities.ZENBEZAProduct>? derived;

        static AeroflexFamilyFactory()
        {
            family = new AeroflexFamily();
            derived = new ZENBEZAProduct[]
            {
                new Aeroflex113F01(),

                new Aeroflex113F02(),

                new Aeroflex113F03(),
            };
        }

        /// <summary>
        /// The base receives the derived products in the order listed above, and the products
        /// themselves are shared across factory instances rather than recreated.
        /// </summary>
        public AeroflexFamilyFactory()
            : base(family!, derived.ToArray())
        { }


        public static ProductProfileFactory CreateFactory() => new AeroflexFamilyFactory();


        protected override string Name => "Aeroflex Family";
        protected override int Number => 1225;

        /// <summary>
        /// For example, this yields "Aeroflex Family (1225)".
        /// </summary>
        public override string ToString() => $"{Name} ({Number})";
    }
}
