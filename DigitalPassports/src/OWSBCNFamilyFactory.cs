/*
 * Builds the profile factory for product family 1753, which the class attribute also names. The
 * static constructor creates one family object and a list holding one OWSBCN product. Every
 * factory instance is built over those same shared objects.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using JALRILIX.Common.Composition;
using JALRILIX.Common.Entities;

namespace JALRILIX.Products
{
    [ColorProductProfileFactoryInfo(1753, "OW SB CN Family")]
    [ComVisible(false)]
    public sealed class OWSBCNFamilyFactory : ProductProfileFactory
    {
        static ProductFamily family;
        static IList<ZENBEZAProduct> derived;

        /// <summary>
        /// Runs once before first use, so all instances share these objects rather than making
        /// their own.
        /// </summary>
        static OWSBCNFamilyFactory()
        {
            family = new OWSBCNFamily();
            derived = new ZENBEZAProduct[]
            {
                new OWSBCN()
            };
        }

        /// <summary>
        /// ToArray gives the base its own array each time, so the shared static list is never
        /// handed out.
        /// </summary>
        public OWSBCNFamilyFactory() : base(family, derived.ToArray())
        {
        }

        public static ProductProfileFactory CreateFactory()
        {
            return new OWSBCNFamilyFactory();
        }

        protected override string Name
        {
            get
            {
                return "OW SB CN Family";
            }
        }

        protected override int Number
        {
            get
            {
                return 1753;
            }
        }

        public override string ToString()
        {
            // For example, this gives "OW SB CN Family (1753)".
            return string.Format("{0} ({1})", Name, Number);
        }
    }
}
