/*
 * Builds the profile factory for the 2K Monocoat 822 LG family, pairing one shared family instance
 * with its single derived product and passing both to the ProductProfileFactory base. The id 0x5e6
 * appears in the attribute, in Number and in the extension's registration metadata, so all three
 * must stay equal.
 */
namespace JALRILIX.Products
{
    using JALRILIX.Common.Composition;
    using JALRILIX.Common.Entities;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.InteropServices;

    [ColorProductProfileFactoryInfo(0x5e6, "2K Monocoat 822 LG Family"), ComVisible(false)]
    public sealed class _2KMonocoat822LGFamilyFactory : ProductProfileFactory
    {
        /// <summary>
        /// Static, so every factory instance shares the same family and product objects.
        /// </summary>
        private static ProductFamily family = new _2KMonocoat822LGFamily();
        private static IList<ZENBEZAProduct> derived = new ZENBEZAProduct[] { new _2KMonocoat822LG() };

        /// <summary>
        /// ToArray copies the list into an array before the base constructor receives it.
        /// </summary>
        public _2KMonocoat822LGFamilyFactory() : base(family, derived.ToArray<ZENBEZAProduct>())
        {
        }

        public static ProductProfileFactory CreateFactory()
        {
            return new _2KMonocoat822LGFamilyFactory();
        }

        public override string ToString()
        {
            // For example, this yields "2K Monocoat 822 LG Family (1510)", since 0x5e6 is 1510.
            return string.Format("{0} ({1})", this.Name, this.Number);
        }

        protected override string Name
        {
            get
            {
                return "2K Monocoat 822 LG Family";
            }
        }

        protected override int Number
        {
            get
            {
                return 0x5e6;
            }
        }
    }
}
