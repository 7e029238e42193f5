/*
 * Describes product family 1063 as a profile factory, built from one shared family instance and a
 * single derived product. CreateFactory wraps the constructor so that a registration can build
 * instances on demand.
 */
namespace JALRILIX.Products
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.InteropServices;
    using JALRILIX.Common.Agents;
    using JALRILIX.Common.Composition;
    using JALRILIX.Common.Entities;

    [ColorProductProfileFactoryInfo(1063, "SBBC 2K AT331 Family")]
    [ComVisible(false)]
    public sealed class SBBC2KAT331FamilyFactory : ProductProfileFactory
    {
        private static ProductFamily family = new SBBC2KAT331Family();
        private static IList<ZENBEZAProduct> derived = new ZENBEZAProduct[] { new SBBC2KAT331() };

        /// <summary>
        /// Both static fields are shared by every instance. ToArray gives the base class a fresh
        /// array each time, but the product object inside it is the same one.
        /// </summary>
        public SBBC2KAT331FamilyFactory()
            : base(family, derived.ToArray())
        {
        }

        public static ProductProfileFactory CreateFactory()
        {
            return new SBBC2KAT331FamilyFactory();
        }

        protected override string Name
        {
            get { return "SBBC 2K AT331 Family"; }
        }

        protected override int Number
        {
            get { return 1063; }
        }

        public override string ToString()
        {
            // Gives, for example, "SBBC 2K AT331 Family (1063)".
            return string.Format("{0} ({1})", Name, Number);
        }
    }
}
