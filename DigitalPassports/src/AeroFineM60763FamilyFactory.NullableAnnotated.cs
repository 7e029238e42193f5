/*
 * Builds the factory for product family 1216. Its static constructor creates the
 * AeroFineM60763Family and one derived product, AeroFineM60763, once for the type, and every
 * factory instance then receives that shared family plus a fresh array copy of the derived list.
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
    [ColorProductProfileFactoryInfo(1216, "AeroFine M 60763 Family")]
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class AeroFineM60763FamilyFactory : ProductProfileFactory
    {
        private static readonly JALRILIX.Common.Entities.ProductFamily? family;

        private static readonly IList<JALRILIX.Common.Entities.ZENBEZAProduct>? derived;

        static AeroFineM60763FamilyFactory()
        {
            family = new AeroFineM60763Family();
            derived = new ZENBEZAProduct[]
            {
                new AeroFineM60763(),
            };
        }

        /// <summary>
        /// The null-forgiving operator relies on the static constructor having assigned family
        /// before any instance constructor runs.
        /// </summary>
        public AeroFineM60763FamilyFactory()
            : base(family!, derived.ToArray())
        { }


        public static ProductProfileFactory CreateFactory() => new AeroFineM60763FamilyFactory();


        protected override string Name => "AeroFine M 60763 Family";
        protected override int Number => 1216;

        /// <summary>
        /// For example, this yields "AeroFine M 60763 Family (1216)".
        /// </summary>
        public override string ToString() => $"{Name} ({Number})";
    }
}
