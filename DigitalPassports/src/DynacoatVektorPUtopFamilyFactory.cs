/*
 * Registers and looks up profile factory 1151, which bundles one product family with its single
 * derived product, 151. The extension methods hand CreateFactory to a ColorProductProfileAgent.
 * They cast lookups back to the concrete types with as, which yields null when the stored object
 * has another type.
 */
namespace JALRILIX.Products
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.InteropServices;
    using JALRILIX.Common.Composition;
    using JALRILIX.Common.Entities;

    [ComVisible(false)]
    public static class DynacoatVektorPUtopFamilyFactoryExtension
    {
        public static DynacoatVektorPUtop GetDynacoatVektorPUtop(this DynacoatVektorPUtopFamilyFactory factory)
        {
            return factory.GetDerivedProduct(151) as DynacoatVektorPUtop;
        }

        public static void RegisterDynacoatVektorPUtopFamilyFactory(this JALRILIX.Common.Agents.ColorProductProfileAgent agent)
        {
            // 1151 also appears in the class attribute, in Number and in
            // GetDynacoatVektorPUtopFamilyFactory. If these differ, the lookup asks for a number
            // other than the one registered.
            agent.RegisterProductProfileFactory<ProductProfileFactory>(new ColorProductProfileFactoryMetadata(1151, "DynacoatVektorPUtop Family"),
                 DynacoatVektorPUtopFamilyFactory.CreateFactory);
        }

        public static DynacoatVektorPUtopFamilyFactory GetDynacoatVektorPUtopFamilyFactory(this JALRILIX.Common.Agents.ICPPFactoryAgent agent)
        {
            return agent.GetProfileFactory(1151) as DynacoatVektorPUtopFamilyFactory;
        }
    }

    [ComVisible(false), ColorProductProfileFactoryInfo(1151, "DynacoatVektorPUtop Family")]
    public sealed class DynacoatVektorPUtopFamilyFactory : ProductProfileFactory
    {
        static private ProductFamily family;
        static private IList<ZENBEZAProduct> derived;
        /// <summary>
        /// Runs once for the type, so every factory instance shares the same family object and the
        /// same product 151 instance. The instance constructor copies the list with ToArray but
        /// does not copy the products.
        /// </summary>
        static DynacoatVektorPUtopFamilyFactory()
        {
            family = new DynacoatVektorPUtopFamily();
            derived = new ZENBEZAProduct[] { new DynacoatVektorPUtop() };
        }
        public DynacoatVektorPUtopFamilyFactory()
            : base(family, derived.ToArray()) { }

        static public ProductProfileFactory CreateFactory()
        {
            return new DynacoatVektorPUtopFamilyFactory();
        }

        protected override string Name { get { return "DynacoatVektorPUtop Family"; } }
        protected override int Number { get { return 1151; } }
        /// <summary>
        /// Produces, for example, "DynacoatVektorPUtop Family (1151)".
        /// </summary>
        public override string ToString()
        {
            return string.Format("{0} ({1})", Name, Number);
        }
    }
}
