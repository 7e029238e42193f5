using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.InteropServices;

using JALRILIX.Common.Entities;
using JALRILIX.Common.Composition;

namespace JALRILIX.Products
{
    /// <summary>
    /// Family factory for the APCEWB_595_597 product family.
    /// </summary>
    [ColorProductProfileFactoryInfo(1058, "DALDARA EWB-595/597 Family")]
    [ComVisible(false)]
    public sealed class APCEWB_595_597FamilyFactory : ProductProfileFactory
    {
        /// <summary>
        /// Static factory method for this factory would be used by the product registration
        /// system to create this factory.
        /// </summary>
        /// <returns>A new instance of this factory.</returns>
        public static ProductProfileFactory CreateFactory() { return new APCEWB_595_597FamilyFactory(); }

        private static ProductFamily family;
        private static IList<ZENBEZAProduct> derived;

        /// <summary>
        /// The family and the single product are built once per AppDomain and shared by every
        /// factory instance.
        /// </summary>
        static APCEWB_595_597FamilyFactory()
        {
            family = new APCEWB_595_597Family();
            derived = new ZENBEZAProduct[] 
            { 
                new APCEWB_595_597() 
            };
        }

        /// <summary>
        /// ToArray gives each factory its own array, although the product objects inside it are the
        /// shared ones.
        /// </summary>
        public APCEWB_595_597FamilyFactory() : base(family, derived.ToArray())
        {
        }

        protected override string Name { get { return "DALDARA EWB-595/597 Family"; } }
        protected override int Number { get { return 1058; } }

        /// <summary>
        /// Yields "DALDARA EWB-595/597 Family (1058)".
        /// </summary>
        public override string ToString()
        {
            return string.Format("{0} ({1})", Name, Number);
        }
    }
}
