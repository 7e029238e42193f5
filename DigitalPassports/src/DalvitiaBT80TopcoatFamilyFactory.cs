/*
 * Builds the factory for the topcoat family by pairing one shared family object with its two
 * derived products, and exposes the factory's name and number. The static constructor creates
 * these objects once per process. Each instance then hands the base constructor its own copy of
 * the product list.
 */
using System.Linq;
using System.Runtime.InteropServices;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Composition;
using System.Collections.Generic;

namespace JALRILIX.Products
{
    /// <summary>
    /// 0x47B equals 1147, the number used for registration and lookup.
    /// </summary>
    [ColorProductProfileFactoryInfo(0x47B, "Dalvitia BT 80 Topcoat Family")]
    [ComVisible(false)]
    public sealed class DalvitiaBT80TopcoatFamilyFactory : ProductProfileFactory
    {
        private static readonly ProductFamily family;
        private static readonly IList<ZENBEZAProduct> derived;

        static DalvitiaBT80TopcoatFamilyFactory()
        {
            family = new DalvitiaBT80TopcoatFamily();
            derived = new ZENBEZAProduct[]{
        new DalvitiaBT80TopcoatRail(), 
        new DalvitiaBT80Topcoat(),
      };
        }

        /// <summary>
        /// ToArray makes a fresh array on each call, so no instance shares the array held in the
        /// static field.
        /// </summary>
        public DalvitiaBT80TopcoatFamilyFactory()
          : base(family, derived.ToArray())
        {
        }

        public static ProductProfileFactory CreateFactory()
        {
            return new DalvitiaBT80TopcoatFamilyFactory();
        }

        protected override string Name => "Dalvitia BT 80 Topcoat Family";

        protected override int Number => 1147;

        public override string ToString()
        {
            // With the values below, this yields "Dalvitia BT 80 Topcoat Family (1147)".
            return string.Format("{0} ({1})", Name, Number);
        }
    }
}
