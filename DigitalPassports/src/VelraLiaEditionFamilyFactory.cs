/*
 * Builds the profile factory for one product family by giving the base class a shared family
 * object and a list of derived products. The number 0x5e9 and the family name appear in the
 * attribute, in the overrides and in the extension's registration, so all of them must be changed
 * together.
 */
namespace JALRILIX.Products
{
    using JALRILIX.Common.Composition;
    using JALRILIX.Common.Engines;
    using JALRILIX.Common.Entities;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.InteropServices;

    [ComVisible(false), ColorProductProfileFactoryInfo(0x5e9, "VelraLia Edition Family")]
    public sealed class VelraLiaEditionFamilyFactory : ProductProfileFactory
    {
        private static ProductFamily family = new VelraLiaEditionFamily();
        /// <summary>
        /// The constructor copies this list into a new array each time, but every factory instance
        /// shares the same product objects.
        /// </summary>
        private static IList<ZENBEZAProduct> derived = new ZENBEZAProduct[] { new VelraLiaEdition() };

        static VelraLiaEditionFamilyFactory()
        {
        }

        public VelraLiaEditionFamilyFactory()
            :base(family, ((IEnumerable<ZENBEZAProduct>)derived).ToArray<ZENBEZAProduct>())
        {
        }

        public static ProductProfileFactory CreateFactory()
        {
            // Each call returns a new instance, and the extension registers this method as the
            // agent's creation delegate.
            return new VelraLiaEditionFamilyFactory();
        }

        protected override string Name
        {
            get { return "VelraLia Edition Family"; }
        }

        protected override int Number
        {
            get { return 0x5e9; }
        }

        public override string ToString()
        {
            // Gives the name and number, for example "VelraLia Edition Family (1513)".
            return string.Format("{0} ({1})", Name, Number);
        }
    }
}
