/*
 * Builds the family and its single derived product once, in the static constructor, and gives
 * every factory instance those same objects. CreateFactory is the delegate the extension class
 * registers with the agent. The number 1351 and the family name are repeated in the attribute, the
 * overrides and the family's base call.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;

using JALRILIX.Common;
using JALRILIX.Common.Composition;
using JALRILIX.Common.Entities;

namespace JALRILIX.Products
{
    [ColorProductProfileFactoryInfo(1351, @"AquaHolzBeize Family")]
    [ComVisible(false)]
    public sealed class AquaHolzBeizeFamilyFactory : ProductProfileFactory
    {
        private static ProductFamily family = null;
        private static System.Collections.Generic.IList<ZENBEZAProduct> derived = null;

        static AquaHolzBeizeFamilyFactory()
        {
            family = new AquaHolzBeizeFamily();
            derived = new ZENBEZAProduct[]
            {
			    new AquaHolzBeize(),
			};
        }

        /// <summary>
        /// ToArray gives each instance a fresh array, but the product object inside it is shared by
        /// all instances.
        /// </summary>
        public AquaHolzBeizeFamilyFactory()
            : base(family, derived.ToArray())
        {
        }

        public static ProductProfileFactory CreateFactory()
        {
            return new AquaHolzBeizeFamilyFactory();
        }

        #region Overrides of ProductProfileFactory
        protected override String Name { get { return @"AquaHolzBeize Family"; } }
        protected override Int32 Number { get { return 1351; } }
        #endregion

        #region Overrides of Object
        public override string ToString()
        {
            // Produces, for example, "AquaHolzBeize Family (1351)".
            return String.Format(@"{0} ({1})", Name, Number);
        }
        #endregion
    }
}
