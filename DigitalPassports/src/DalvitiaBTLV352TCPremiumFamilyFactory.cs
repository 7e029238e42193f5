/*
 * Builds the product profile factory for family number 1140. One family object and one list of six
 * derived products are created once in the static constructor and shared by every factory
 * instance. CreateFactory gives a static way to get a new instance, and ToString shows the name
 * with the number.
 */
using System.Linq;

using System.Runtime.InteropServices;

using JALRILIX.Common.Composition;
using JALRILIX.Common.Entities;

namespace JALRILIX.Products
{
    /// <summary>
    /// The number and name in this attribute repeat the Number and Name overrides below, so they
    /// match only if both places are edited together.
    /// </summary>
    [ColorProductProfileFactoryInfoAttribute(1140, "Dalvitia BT LV352 TC Premium Family")]
    [ComVisible(false)]
    public sealed class DalvitiaBTLV352TCPremiumFamilyFactory : ProductProfileFactory
    {
        private static ProductFamily family;

        private static System.Collections.Generic.IList<ZENBEZAProduct> derived;

        static DalvitiaBTLV352TCPremiumFamilyFactory()
        {
            family = new DalvitiaBTLV352TCPremiumFamily();

            // The six derived products are built once here, and every factory instance draws on
            // this same list.
            derived = new ZENBEZAProduct[]{
                new DalvitiaBTLV352TCPremium(),
                new DalvitiaBTLV252TCHighPressure(),
                new DalvitiaBT200TCClassic(),
                new DalvitiaBTLV151TCDTM(),
                new GripGardEFx_LVRW(),
                new DalvitiaBTLV255TC()
            };
        }

        /// <summary>
        /// ToArray hands the base class a new array on each construction, while the family object
        /// itself is the same one for every instance.
        /// </summary>
        public DalvitiaBTLV352TCPremiumFamilyFactory()
            : base(family, derived.ToArray())
        {
        }

        public static ProductProfileFactory CreateFactory()
        {
            return new DalvitiaBTLV352TCPremiumFamilyFactory();
        }

        protected override string Name { get { return "Dalvitia BT LV352 TC Premium Family"; } }

        protected override int Number { get { return 1140; } }

        public override string ToString()
        {
            // For example, "Dalvitia BT LV352 TC Premium Family (1140)".
            return string.Format("{0} ({1})", this.Name, this.Number);
        }
    }
}
