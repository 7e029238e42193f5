using JALRILIX.Common.Composition;
using JALRILIX.Common.Entities;
using System.Collections.Generic;
using System.Linq;

namespace JALRILIX.Products
{
    /// <summary>
    /// The number and name given here match the Number and Name overrides below, so a change to one
    /// side must be made on the other as well.
    /// </summary>
    [ColorProductProfileFactoryInfo(1009, "Autocryl Plus Family")]
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class AutocrylPlusFamilyFactory : ProductProfileFactory
    {
        /// <summary>
        /// Built once in the static constructor and shared by every factory instance.
        /// </summary>
        private static readonly ProductFamily family;
        /// <summary>
        /// Typed as IList only to hold the array. Each constructor passes a fresh copy from
        /// ToArray, so a change the base makes to its own array cannot reach this shared list.
        /// </summary>
        private static readonly IList<ZENBEZAProduct> derived;

        /// <summary>
        /// Runs once per AppDomain, before the first instance is built, so the base constructor
        /// always receives a populated family and product list.
        /// </summary>
        static AutocrylPlusFamilyFactory()
        {
            family = new AutocrylPlusFamily();
            // Every product in the family is listed here. A product left out of this list is never
            // passed to the base factory.
            derived = new ZENBEZAProduct[]
                {
                    new Bribemex2KTopcoatHS(),
                    new Dynacoat2KTopcoatPRO(),
                    new AutocrylPlus(),
                    new AutocrylPlusLV(),
                    new BribemexTopcoat420(),
                    new DalvitiaBT300(),
                    new Dynacoat420Topcoat(),
                    new DaltelorTopcoatPRO(),
                    new Daltelor2KTopcoatMAX(),
                    new Daltelor2KTopcoat420(),
                };
        }

        /// <summary>
        /// Initializes a new instance of the AutocrylPlusFamilyFactory class.
        /// </summary>
        public AutocrylPlusFamilyFactory()
            : base(family, derived.ToArray())
        {
        }

        /// <summary>
        /// Creates a new instance of the AutocrylPlusFamilyFactory class.
        /// </summary>
        /// <returns>
        /// A new instance of the AutocrylPlusFamilyFactory class.
        /// </returns>
        public static ProductProfileFactory CreateFactory()
        {
            // Returns a new factory on every call. The family and product objects inside it are
            // the shared static ones, not new copies.
            return new AutocrylPlusFamilyFactory();
        }

        /// <summary>
        /// Returns the name of this product profile factory. (Overrides ProductProfileFactory.Name.)
        /// </summary>
        protected override sealed string Name
        {
            get { return "Autocryl Plus Family"; }
        }

        /// <summary>
        /// Returns the number of this product profile factory. (Overrides ProductProfileFactory.Number.)
        /// </summary>
        protected override sealed int Number
        {
            get { return 1009; }
        }

        /// <summary>
        /// Returns the name and number of this product profile factory.  (Overrides ProductProfileFactory.ToString.)
        /// </summary>
        /// <returns>
        /// A string representation of this instance.
        /// </returns>
        public override string ToString()
        {
            // Gives "Autocryl Plus Family (1009)".
            return string.Format("{0} ({1})", Name, Number);
        }
    }
}
