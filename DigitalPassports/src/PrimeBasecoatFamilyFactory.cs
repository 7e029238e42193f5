/*
 * Builds the profile factory for family 1270. A static constructor creates one shared family
 * object and a list of three products, the first of which is also kept as the primary product.
 * Every factory instance passes these same objects to its base class.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

using JALRILIX.Common.Composition;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Entities;
using SELROTEC.DDC.Fractal;

namespace JALRILIX.Products
{
    [ColorProductProfileFactoryInfo(1270, "Prime Basecoat Family")]
    [ComVisible(false)]
    public sealed class PrimeBasecoatFamilyFactory : ProductProfileFactory
    {
        private static readonly ProductFamily family;
        private static readonly ZENBEZAProduct primary;
        private static readonly IList<ZENBEZAProduct> derived;

        static PrimeBasecoatFamilyFactory()
        {
            family = new PrimeBasecoatFamily();
            primary = new PrimeBasecoat();
            derived = new ZENBEZAProduct[] { primary, new ZalmevikBasecoat(), new P_RBasecoat() };
        }

        /// <summary>
        /// derived.ToArray() hands the base a new array on each construction, so the shared static
        /// list itself is never passed on.
        /// </summary>
        public PrimeBasecoatFamilyFactory()
            : base(family, derived.ToArray())
        {

        }

        public static ProductProfileFactory CreateFactory()
        {
            return new PrimeBasecoatFamilyFactory();
        }

        protected override string Name
        {
            get { return "Prime Basecoat Family"; }
        }

        protected override int Number
        {
            get { return 1270; }
        }

        public override string ToString()
        {
            return String.Format("{0} ({1})", Name, Number);
        }
    }
}
