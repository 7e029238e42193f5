/*
 * Describes one product family for a profile factory. The static constructor builds the shared
 * family object and its derived product list once per type, and every instance passes both to the
 * base factory. Name, Number and the class attribute all carry the same label and code 1067.
 */
using JALRILIX.Common.Agents;
using JALRILIX.Common.Composition;
using JALRILIX.Common.Entities;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

namespace JALRILIX.Products
{
    [ColorProductProfileFactoryInfo(1067, "GG BC Translucent Family")]
    [ComVisible(false)]
    public sealed class GGBCTranslucentFamilyFactory : ProductProfileFactory
    {
        /// <summary>
        /// This initialization represents product with its ingredients and with conversion factrors
        /// </summary>
        static GGBCTranslucentFamilyFactory()
        {
            //Product Vector Creation First
            family = new GGBCTranslucentFamily();
            derived = new ZENBEZAProduct[]{
      new GGBCTranslucent(),
      };
      
        }

        /// <summary>
        /// ToArray hands the base a new array copied from the static list, which the static
        /// constructor has filled before any instance exists.
        /// </summary>
        public GGBCTranslucentFamilyFactory()
          : base(family, derived.ToArray())
        {
        }

        protected override string Name { get { return "GG BC Translucent Family"; } }
        protected override int Number { get { return 1067; } }

        public static ProductProfileFactory CreateFactory()
        {
            return new GGBCTranslucentFamilyFactory();
        }

        public override string ToString()
        {
            // With these values it yields "GG BC Translucent Family (1067)".
            return string.Format("{0} ({1})", this.Name, this.Number);
        }

        static Common.Entities.ProductFamily family;
        static IList<ZENBEZAProduct> derived;
    }
}
