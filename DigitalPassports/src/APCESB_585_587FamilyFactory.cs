/*
 * Builds a product profile factory for one product family. A static constructor creates the shared
 * family object and a list of three derived products once, and every instance hands these to the
 * base ProductProfileFactory. Name and Number supply the label that ToString formats.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using JALRILIX.Products;
using JALRILIX.Common.Composition;
using JALRILIX.Common.Entities;

namespace JALRILIX.Products
{
    /// <summary>
    /// The attribute's 0x420 equals 1056, the value Number returns.
    /// </summary>
    [ColorProductProfileFactoryInfoAttribute(0x420, "DALDARA ESB-585/587 Family")]
    [ComVisible(false)]
    public sealed class APCESB_585_587FamilyFactory : ProductProfileFactory
    {
#region Construction
        static APCESB_585_587FamilyFactory()
        {
            family  = new APCESB_585_587Family();
            // This runs once per type, so every factory instance gets these same product objects.
            derived = new ZENBEZAProduct[] { new OWSBEMEA(), new APCESB_585_587(), new Class57CN() };
        }
        /// <summary>
        /// ToArray gives each base its own array, though the product objects inside stay shared.
        /// </summary>
        public APCESB_585_587FamilyFactory() : base(family, derived.ToArray()) { }
#endregion
        public static ProductProfileFactory CreateFactory()
        {
            return new APCESB_585_587FamilyFactory();
        }

        protected override string Name
        {
            get
            {
                return "DALDARA ESB-585/587 Family";
            }
        }

        protected override int Number
        {
            get
            {
                return 1056;
            }
        }

        /// <summary>
        /// Gives "DALDARA ESB-585/587 Family (1056)".
        /// </summary>
        public override string ToString()
        {
            return string.Format("{0} ({1})", Name, Number);
        }

        static ProductFamily family;
        static IList<ZENBEZAProduct> derived;
    }
}
