/*
 * Registers the family under number 1015. Both the attribute and the Name and Number overrides
 * carry that number and name. The static constructor runs once before first use and creates the
 * family and its 17 derived products. Every factory instance then passes those same objects to the
 * base class, so all factories share the product objects.
 */
using System.Collections.Generic;
using System.Linq;
using JALRILIX.Common;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Composition;
using System.Runtime.InteropServices;

namespace JALRILIX.Products
{
    [ColorProductProfileFactoryInfo(1015, "Sydetra Plus Family")]
    [ComVisible(false)]
    public sealed class SydetraPlusFamilyFactory : ProductProfileFactory
    {
        #region Construction

        static SydetraPlusFamilyFactory()
        {
            // initialize Family here:
            family = new SydetraPlusFamily();

            // initialize products here:
            derived = new ZENBEZAProduct[]
            {
                new LorralinSES_line(),
                new SydetraPlusPUSingleStage(),
                new DalvitiaBT120(),
                new GripgardBasecoatRW(),
                new SydetraPlusJetBlack(),
                new Autokote(),
                new ABPBaseline(),
                new SydetraPlus(),
                new BribemexSB(), 
                new SydetraClassic(),
                new SydetraPlusRV(),
                new DynacoatBasecoatPRO(),
                new TallaBexcoatPRO(),
                new Alumigrip4250(),
                new TallaBexcoatSB(),
                new TallabexMAXBC(),
                new DynacoatBasecoatNEXT()
            };
        }

        public SydetraPlusFamilyFactory()
            : base(family, derived.ToArray())
        {
        }

        #endregion

        public static ProductProfileFactory CreateFactory()
        {
            return new SydetraPlusFamilyFactory();
        }

        protected override string Name
        {
            get { return "Sydetra Plus Family"; }
        }

        protected override int Number
        {
            get { return 1015; }
        }

        public override string ToString()
        {
            // Yields "Sydetra Plus Family (1015)".
            return string.Format("{0} ({1})", Name, Number);
        }

        #region Data

        private static ProductFamily family;

        private static IList<ZENBEZAProduct> derived;

        #endregion
    }
}
