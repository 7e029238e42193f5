/*
 * Builds the product profile factory for family 1167, passing its base class one family object and
 * one derived product. The static constructor creates both only once, so every instance, including
 * those from CreateFactory, shares them.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using JALRILIX.Common.Composition;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Entities;

namespace JALRILIX.Products
{
    [ColorProductProfileFactoryInfo(1167, "SB 1K Basecoat AT131 Family")]
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class SB1KBasecoatAT131FamilyFactory : ProductProfileFactory
    {
        private static ProductFamily family;
        private static IList<ZENBEZAProduct> derived;

        static SB1KBasecoatAT131FamilyFactory()
        {
            family = new SB1KBasecoatAT131Family();
            derived = new ZENBEZAProduct[] { new SB1KBasecoatAT131() };
        }

        /// <summary>
        /// ToArray gives each instance its own array, but the array points to the same shared
        /// product object.
        /// </summary>
        public SB1KBasecoatAT131FamilyFactory()
            : base(family, derived.ToArray<ZENBEZAProduct>())
        { }

        public static ProductProfileFactory CreateFactory()
        {
            return new SB1KBasecoatAT131FamilyFactory();
        }

        protected override string Name
        {
            get { return "SB 1K Basecoat AT131 Family"; }
        }

        protected override int Number
        {
            get { return 1167; }
        }

        public override string ToString()
        {
            // Invariant culture keeps the number's format fixed, giving "SB 1K Basecoat AT131
            // Family (1167)".
            return String.Format(CultureInfo.InvariantCulture, "{0} ({1})", Name, Number);
        }
    }
}
