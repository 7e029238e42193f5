/*
 * A profile factory for family 1211 that gives its base class one family object and a single
 * derived product, 211, both shared by every instance.
 */
using System.Linq;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using JALRILIX.Common.Composition;
using JALRILIX.Common.Entities;

namespace JALRILIX.Products
{
    [ColorProductProfileFactoryInfo(1211, "666-58 27343 Family")]
    [ComVisible(false)]
    public sealed class _666_5827343FamilyFactory : ProductProfileFactory
    {
        static ProductFamily family;
        static IList<ZENBEZAProduct> derived;

        /// <summary>
        /// Runs once per type, so all factory instances share the same family and product objects.
        /// ToArray in the constructor copies only the array, not the product inside it.
        /// </summary>
        static _666_5827343FamilyFactory()
        {
            family = new _666_5827343Family();
            derived = new ZENBEZAProduct[] { new _666_5827343() };
        }

        public _666_5827343FamilyFactory() : base(family, derived.ToArray()) { }

        public static ProductProfileFactory CreateFactory()
        {
            return new _666_5827343FamilyFactory();
        }

        protected override string Name { get { return "666-58 27343 Family"; } }
        protected override int Number { get { return 1211; } }

        /// <summary>
        /// Produces, for example, "666-58 27343 Family (1211)".
        /// </summary>
        public override string ToString()
        {
            return string.Format("{0} ({1})", this.Name, this.Number);
        }
    }
}
