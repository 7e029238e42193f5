using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

using JALRILIX.Common.Composition;
using JALRILIX.Common.Entities;

namespace JALRILIX.Products
{
    /// <summary>
    /// The attribute's number and name must match Name, Number and the registration metadata, all
    /// 1115 here.
    /// </summary>
    [ColorProductProfileFactoryInfo(1115, "CALMEFEN 460 Flex Sealer MM Family")]
    [ComVisible(false)]
    public sealed class CALMEFEN460FlexSealerMMFamilyFactory
        : ProductProfileFactory
    {
        /// <summary>
        /// Every instance shares the same static family object and the same derived product
        /// instances.
        /// </summary>
        public CALMEFEN460FlexSealerMMFamilyFactory()
            : base(family, derived.ToArray())
        {
        }

        /// <summary>
        /// The delegate given to RegisterProductProfileFactory. Each call makes a new factory
        /// wrapper over the shared statics.
        /// </summary>
        public static ProductProfileFactory CreateFactory()
        {
            return new CALMEFEN460FlexSealerMMFamilyFactory();
        }

        /// <summary>
        /// ToString combines this name with the number, for example "CALMEFEN 460 Flex Sealer MM
        /// Family (1115)".
        /// </summary>
        protected override String Name { get { return "CALMEFEN 460 Flex Sealer MM Family"; } }
        protected override Int32 Number { get { return 1115; } }

        public override String ToString()
        {
            return String.Format("{0} ({1})", Name, Number);
        }

        // You should not have to change this region. Make changes to the ProductFamily class
        #region Static Variables
        private static ProductFamily family = new CALMEFEN460FlexSealerMMFamily();
        /// <summary>
        /// Static initializers run in textual order, so the family is built before the derived
        /// products. Each product is constructed only once per AppDomain.
        /// </summary>
        private static IList<ZENBEZAProduct> derived = new ZENBEZAProduct[]
        {
            new CALMEFEN460FlexSealerMM(),
        };
        #endregion
    }
}
