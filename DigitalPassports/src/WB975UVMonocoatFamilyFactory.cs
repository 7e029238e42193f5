/*
 * Builds the profile factory for the WB 975 UV Monocoat family. It hands the base constructor one
 * family instance and a list holding a single derived product.
 */
namespace JALRILIX.Products
{
    using JALRILIX.Common.Entities;
    using JALRILIX.Common.Composition;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    [ColorProductProfileFactoryInfo(1520, "WB 975 UV Monocoat Family")]
    public sealed class WB975UVMonocoatFamilyFactory : ProductProfileFactory
    {
        private static ProductFamily family = new WB975UVMonocoatFamily();
        /// <summary>
        /// These fields are static, so every factory shares the same family and product objects.
        /// ToArray gives the base a new array on each construction.
        /// </summary>
        private static IList<ZENBEZAProduct> derived = new ZENBEZAProduct[] {new WB975UVMonocoat()};

        public WB975UVMonocoatFamilyFactory()
            : base(family, derived.ToArray())
        {
        }

        /// <summary>
        /// Keeps a parameterless construction path that can be passed as a delegate.
        /// </summary>
        public static ProductProfileFactory CreateFactory()
        {
            return new WB975UVMonocoatFamilyFactory();
        }

        protected override string Name
        {
            get
            {
                return "WB 975 UV Monocoat Family";
            }
        }

        protected override int Number
        {
            get
            {
                return 1520;
            }
        }

        /// <summary>
        /// Gives "WB 975 UV Monocoat Family (1520)", built from the Name and Number overrides,
        /// which repeat the attribute's values.
        /// </summary>
        public override string ToString()
        {
            return string.Format("{0} ({1})", this.Name, this.Number);
        }
    }
}
