using System.Runtime.InteropServices;
using JALRILIX.Common.Composition;
using JALRILIX.Common.Entities;
using System.Collections.Generic;
using System.Linq;
using System;

namespace JALRILIX.Products
{
    /// <summary>
    /// Creates an instance of a <see cref="WelreroHDTFamily"/>.
    /// </summary>
    [ColorProductProfileFactoryInfo(1502, "Welrero HDT Family")]
	[ComVisible(false)]
    public sealed class WelreroHDTFamilyFactory : ProductProfileFactory
    {
        #region Fields

        /// <summary>
        /// The product family instance.
        /// </summary>
        private static ProductFamily family;

        /// <summary>
        /// The derived instances.
        /// </summary>
        private static IList<ZENBEZAProduct> derived;
        #endregion

        #region Constructor
		/// <summary>
		/// Runs once per application domain, so every factory instance shares the same family
		/// object and the same derived product instances.
		/// </summary>
		static WelreroHDTFamilyFactory()
		{
            family = new WelreroHDTFamily();
            // The product list is fixed here; a new product for this family must be added to this
            // array to be reachable through the factory.
            derived = new ZENBEZAProduct[]
            {
                new WelreroHDT()
            };
		}


        /// <summary>
        /// Constructor of factory used to pass the product family information to the parent class.
        /// </summary>
        public WelreroHDTFamilyFactory() : base(family, derived.ToArray())
        { 
        }
        #endregion


        #region Public Methods
        /// <summary>
        /// Creates the factory.
        /// </summary>
        /// <returns>This method returns the factory instance.</returns>
        public static ProductProfileFactory CreateFactory()
        {
            // Each call builds a new factory, but all of them wrap the shared static family and
            // products.
            return new WelreroHDTFamilyFactory();
        }
        #endregion

        #region Protected Methods
        /// <summary>
        /// Gets the product number.
        /// </summary>
        /// <value>The value can be 1 to 99999.</value>
        protected override int Number { get { return 1502; } }

        /// <summary>
        /// Gets the product name.
        /// </summary>
        /// <value>The value cannot be null or <see cref="String.Empty"/>.</value>
        protected override string Name { get { return "Welrero HDT Family"; } }
        #endregion

        #region Object Overrides
        /// <summary>
        /// Returns the name of the product family together with its identifier.
        /// </summary>
        /// <returns>This method returns a string.</returns>
        public override string ToString()
        {
            // Formats as, for example, "Welrero HDT Family (1502)".
            return string.Format("{0} ({1})", this.Name, this.Number);
        }
        #endregion
    }
}
