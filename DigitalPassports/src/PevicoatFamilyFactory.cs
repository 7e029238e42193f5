/*
 * Registers the Pevicoat family profile factory. The static constructor builds one family object
 * and one instance of each of the eleven derived products. Every factory instance passes those
 * same shared objects to the ProductProfileFactory base.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using JALRILIX.Common;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Composition;
using SELROTEC.DDC.Fractal;

// Product Profile for Pevicoat Family 
// Products & Profiles | Pevicoat Family (1406)
#region namespace JALRILIX.Products
namespace JALRILIX.Products
{
    [ColorProductProfileFactoryInfo(1406, "Pevicoat Family")]
    [ComVisible(false)]
    public sealed class PevicoatFamilyFactory : ProductProfileFactory
    {
        private static ProductFamily family;
        private static System.Collections.Generic.IList<ZENBEZAProduct> derived;

        static PevicoatFamilyFactory()
        {
            family = new PevicoatFamily();
            // This order is the order handed to the base constructor; the products are created
            // once, when the static constructor runs, and reused by every factory instance.
            derived = new ZENBEZAProduct[]
            {
			new PE724(),
            new PEVICOAT(),
			new PE732(),
			new PU747(),
			new PE731(),
            new PE733(),
            new PU534(),
            new PU544(),			
			new PE444(),
			new PU443(),
			new GD29(),
            };
        }

        public PevicoatFamilyFactory()
            : base(PevicoatFamilyFactory.family, PevicoatFamilyFactory.derived.ToArray())
        { }

        public static ProductProfileFactory CreateFactory() { return new PevicoatFamilyFactory(); }

        #region protected override string Name get
        protected override string Name { get { return "Pevicoat Family"; } }
        #endregion
        #region protected override int Number get
        protected override int Number { get { return 1406; } }
        #endregion

        public override String ToString()
        {
            // Yields "Pevicoat Family (1406)" from the Name and Number overrides.
            return string.Format("{0} ({1})", this.Name, this.Number);
        }
    }
}
#endregion
