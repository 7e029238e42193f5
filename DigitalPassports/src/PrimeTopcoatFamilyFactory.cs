/*
 * Builds the profile factory for the Prime Topcoat family. The static constructor creates the
 * family and its three products once, and every factory instance hands the base that shared family
 * together with a new array of the same product objects.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JALRILIX.Common;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Composition;
using JALRILIX.Common.Entities;
using System.Runtime.InteropServices;

namespace JALRILIX.Products
{
    [ComVisible(false)]
    [ColorProductProfileFactoryInfo(1280, "Prime Topcoat Family")]
    public sealed class PrimeTopcoatFamilyFactory : ProductProfileFactory
    {
        private static readonly ProductFamily family;
        private static readonly IList<ZENBEZAProduct> derived;

        static PrimeTopcoatFamilyFactory()
        {
            family = new PrimeTopcoatFamily();
            derived = new ZENBEZAProduct[]
            {
                new PrimeTopcoat(),
                new ZalmevikTopcoat(),
                new P_RTopcoat()
            };
        }

        /// <summary>
        /// ToArray gives the base a fresh array on each construction, although the product objects
        /// inside it are shared by all instances.
        /// </summary>
        public PrimeTopcoatFamilyFactory() :
            base(family, derived.ToArray())
        {
        }

        public static ProductProfileFactory CreateFactory()
        {
            return new PrimeTopcoatFamilyFactory();
        }

        protected override string Name { get { return "Prime Topcoat Family"; } }
        protected override int Number { get { return 1280; } }
        /// <summary>
        /// Yields "Prime Topcoat Family (1280)" from the Name and Number overrides.
        /// </summary>
        public override string ToString()
        {
            return String.Format("{0} ({1})", Name, Number);
        }
    }
}
