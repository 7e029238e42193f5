using System;
using System.Linq;
using System.Collections.Generic;

using JALRILIX.Common;
using JALRILIX.Common.Composition;
using JALRILIX.Common.Entities;
using JALRILIX.Products;

namespace JALRILIX.Products
{
    /// <summary>
    /// The family number and name in this attribute must match the Number and Name overrides below.
    /// </summary>
    [ColorProductProfileFactoryInfo(1041, "Basecoat Retail Family")]
    public sealed class BasecoatRetailFamilyFactory : ProductProfileFactory
    {
        #region Fields

        private static ProductFamily family;
        private static IList<ZENBEZAProduct> derived;

        #endregion

        #region Constructors

        /// <summary>
        /// The static constructor runs once per application domain. It creates the family and a
        /// single instance of each derived product. These instances are shared by every factory
        /// created later, so state held in a product is visible to all factories. To add a product
        /// to the family, add it to this list.
        /// </summary>
        static BasecoatRetailFamilyFactory()
        {
            // Create the family
            family = new BasecoatRetailFamily();

            // Create the derived products
            derived = new ZENBEZAProduct[]
            {
                new BasecoatRetail(),
                new BasecoatRetailHV(),
				new DynacoatBasecoatSBNA(),
            };
        }

        /// <summary>
        /// ToArray gives each factory its own array, but the array holds the same shared product
        /// instances.
        /// </summary>
        public BasecoatRetailFamilyFactory() : base(family, derived.ToArray()) { }

        #endregion

        #region Public methods

        /// <summary>
        /// Returns a new instance of the <see cref="BasecoatRetailFamilyFactory" />.
        /// </summary>
        /// <returns>A newly created instance of the <see cref="BasecoatRetailFamilyFactory" />.</returns>
        public static ProductProfileFactory CreateFactory()
        {
            // Each call returns a new factory, but they all share the one family and product set
            // created by the static constructor.
            return new BasecoatRetailFamilyFactory();
        }

        #endregion

        #region Protected properties

        protected override string Name
        {
            get
            {
                return "Basecoat Retail Family";
            }
        }

        protected override int Number
        {
            get
            {
                return 1041;
            }
        }
        #endregion

        #region Overridden methods

        /// <summary>
        /// Returns a <see cref="System.String" /> that represents this instance.
        /// </summary>
        /// <returns>A <see cref="System.String" /> that represents this instance.</returns>
        public override string ToString()
        {
            // Example output: "Basecoat Retail Family (1041)".
            return string.Format("{0} ({1})", this.Name, this.Number);
        }

        #endregion
    }
}
