/*
 * Connects the product family numbered 1998 to the color product profile agent. The factory's
 * static constructor builds one Non_JaltaVanProductPF family and one Non_JaltaVanProduct, and
 * every factory instance is built from those same shared objects. The extension class registers
 * the factory with metadata 1998 and passes CreateFactory as the creation callback. The two
 * getters find the factory by number 1998 and the derived product by number 173, and return null
 * when the type does not match.
 */
using System.Linq;

using JALRILIX.Common.Agents;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Composition;

namespace JALRILIX.Products
{
    /// <summary>
    /// The number 1998 and this name must match Number, Name and the metadata in
    /// RegisterNon_JaltaVanProductPFFactory.
    /// </summary>
    [ColorProductProfileFactoryInfo(1998, "Non-JaltaVan Product PF")]
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class Non_JaltaVanProductPFFactory : ProductProfileFactory
    {
        /// <summary>
        /// Shared by all factory instances and assigned only in the static constructor.
        /// </summary>
        private static ProductFamily family;
        private static System.Collections.Generic.IList<ZENBEZAProduct> derived;

        static Non_JaltaVanProductPFFactory()
        {
            // Set this up as early as possible because of the field initializers in these classes
            family = new Non_JaltaVanProductPF();
            derived = new ZENBEZAProduct[]
            {
                new Non_JaltaVanProduct(),
            };
        }
        /// <summary>
        /// ToArray gives each factory instance a new array that holds the same shared product
        /// objects.
        /// </summary>
        public Non_JaltaVanProductPFFactory()
            : base(family, derived.ToArray())
        {
            
        }

        public static ProductProfileFactory CreateFactory()
        {
            return new Non_JaltaVanProductPFFactory();
        }

        protected override string Name
        {
            get
            {
                return "Non-JaltaVan Product PF";
            }
        }

        protected override int Number
        {
            get
            {
                return 1998;
            }
        }

        /// <summary>
        /// Produces, for example, "Non-JaltaVan Product PF (1998)".
        /// </summary>
        public override string ToString()
        {
            return string.Format("{0} ({1})", Name, Number);
        }
    }

    [System.Runtime.InteropServices.ComVisible(false)]
    public static class Non_JaltaVanProductPFFactoryExtension
    {
        /// <summary>
        /// Returns null if product 173 is missing or is not a Non_JaltaVanProduct.
        /// </summary>
        public static Non_JaltaVanProduct GetNon_JaltaVanProduct(this Non_JaltaVanProductPFFactory factory)
        {
            return factory.GetDerivedProduct(173) as Non_JaltaVanProduct;
        }

        public static void RegisterNon_JaltaVanProductPFFactory(this JALRILIX.Common.Agents.ColorProductProfileAgent agent)
        {
            // Registers the CreateFactory method group, so the agent receives a callback rather
            // than a ready-made factory instance.
            agent.RegisterProductProfileFactory<ProductProfileFactory>(
                new ColorProductProfileFactoryMetadata(1998, "Non-JaltaVan Product PF"),
                Non_JaltaVanProductPFFactory.CreateFactory);
        }

        public static Non_JaltaVanProductPFFactory GetNon_JaltaVanProductPFFactory(this ICPPFactoryAgent agent)
        {
            // The as-cast returns null when the factory stored under 1998 is of some other type.
            return agent.GetProfileFactory(1998) as Non_JaltaVanProductPFFactory;
        }
    }
}
