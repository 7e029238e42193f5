/*
 * Builds the product profile factory for family 1518. The static constructor creates one shared
 * family object and a one-item list of derived products, and each instance passes these to the
 * base constructor. Name and Number repeat the values given in the class attribute, and ToString
 * joins them into one label.
 */
using JALRILIX.Common.Composition;
using JALRILIX.Common.Entities;
using System.Linq;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace JALRILIX.Products
{
    [ColorProductProfileFactoryInfo(1518, "WB 820 1KLB Monocoat Family")]
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class WB8201KLBMonocoatFamilyFactory : ProductProfileFactory
    {
        private static ProductFamily family;
        private static IList<ZENBEZAProduct> derived;

        /// <summary>
        /// Runs once before the class is first used, so every factory instance receives the same
        /// family object and the same derived product objects.
        /// </summary>
        static WB8201KLBMonocoatFamilyFactory()
        {
            family = new WB8201KLBMonocoatFamily();
            derived = new ZENBEZAProduct[]
            {
                new WB8201KLBMonocoat()
            };
        }

        /// <summary>
        /// ToArray hands the base a new array, so the base cannot replace items in the shared
        /// static list through it.
        /// </summary>
        public WB8201KLBMonocoatFamilyFactory()
            : base(family, derived.ToArray())
        {
        }

        /// <summary>
        /// Its shape matches the creation callback that the extension class passes when it
        /// registers family 1518.
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static ProductProfileFactory CreateFactory()
        {
            return new WB8201KLBMonocoatFamilyFactory();
        }

        protected override string Name
        {
            get
            {
                return "WB 820 1KLB Monocoat Family";
            }
        }

        protected override int Number
        {
            get
            {
                return 1518;
            }
        }

        /// <summary>
        /// For example, this yields "WB 820 1KLB Monocoat Family (1518)".
        /// </summary>
        public override string ToString()
        {
            return string.Format("{0} ({1})", Name, Number);
        }
    }
}
