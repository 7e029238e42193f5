using System;
using System.Linq;
using System.Collections.Generic;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Composition;
using JALRILIX.Products;

namespace JALRILIX.Products
{
    [System.Runtime.InteropServices.ComVisible(false)]
    [ColorProductProfileFactoryInfo(1002, "Autocryl Family")]
    public sealed class AutocrylFamilyFactory : ProductProfileFactory
    {
        private static ProductFamily family;
        private static IList<ZENBEZAProduct> derived;

        /// <summary>
        /// The family and product instances are built once per process in the static constructor,
        /// and every factory instance shares them.
        /// </summary>
        static AutocrylFamilyFactory()
        {
            family = new AutocrylFamily();
            // Each product in this list becomes part of the Autocryl family. A new product line is
            // registered by adding it here.
            derived = new ZENBEZAProduct[]
            {
                new DalvitiaBT100(),
                new Autocryl(),
                new DalvitiaBT(),
                new Bribemex2K(),
                new BribemexAsia2K(),
            };
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AutocrylFamilyFactory"/>
        /// class.
        /// </summary>
        public AutocrylFamilyFactory()
            : base(family, derived.ToArray())
        {
        }

        /// <summary>
        /// Creates an Autocryl family factory.
        /// </summary>
        /// <returns></returns>
        public static ProductProfileFactory CreateFactory()
        {
            return new AutocrylFamilyFactory();
        }

        #region Overrides

        /// <summary>
        /// Gets the factory name.
        /// </summary>
        protected override string Name
        {
            get { return "Autocryl Family"; }
        }

        /// <summary>
        /// Gets the factory number.
        /// </summary>
        protected override Int32 Number
        {
            get { return 1002; }
        }

        /// <summary>
        /// Returns the string representation for <see cref="AutocrylFamilyFactory"/>.
        /// </summary>
        /// <returns>A string value.</returns>
        public override String ToString()
        {
            // This produces text such as "Autocryl Family (1002)". The name and number here must
            // stay in line with the attribute on the class.
            return String.Format("{0} ({1})", this.Name, this.Number);
        }

        #endregion
    }
}
