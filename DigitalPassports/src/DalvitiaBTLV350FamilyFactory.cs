/*
 * Builds the product-profile factory for the family. A static constructor creates one family
 * object and the list of derived products a single time, and every factory instance passes those
 * same objects to the base class. The attribute, Name and Number all carry 1014, the number the
 * extension methods use to register and look up the factory.
 */
namespace JALRILIX.Products
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.InteropServices;

    using JALRILIX.Common;
    using JALRILIX.Common.Composition;
    using JALRILIX.Common.Entities;

    [ColorProductProfileFactoryInfo(1014, "Dalvitia BT LV350 Family")]
    [ComVisible(false)]
    public sealed class DalvitiaBTLV350FamilyFactory : ProductProfileFactory
    {
        private static ProductFamily family;

        private static IList<ZENBEZAProduct> derived;

        static DalvitiaBTLV350FamilyFactory()
        {
            family = new DalvitiaBTLV350Family();
            derived = new ZENBEZAProduct[]
                          {
                              new DalvitiaBTLV350()
                          };
        }

        /// <summary>
        /// ToArray gives each instance its own array, but the product objects inside it are the
        /// shared static ones.
        /// </summary>
        public DalvitiaBTLV350FamilyFactory()
            : base(family, derived.ToArray())
        {
        }

        public static ProductProfileFactory CreateFactory()
        {
            return new DalvitiaBTLV350FamilyFactory();
        }

        protected override string Name { get { return "Dalvitia BT LV350 Family"; } }

        protected override int Number { get { return 1014; } }

        public override string ToString()
        {
            // For example, this yields "Dalvitia BT LV350 Family (1014)".
            return string.Format("{0} ({1})", Name, Number);
        }
    }
}
