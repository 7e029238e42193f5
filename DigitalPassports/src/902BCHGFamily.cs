using System.Collections.Generic;
using System.Linq;
using JALRILIX.Common;
using JALRILIX.Common.Entities;
using System.ComponentModel.Composition;

using JALRILIX.Common.Composition;
using System.Security.Permissions;
using System.Runtime.InteropServices;

namespace JALRILIX.Products
{   
    /// <summary>
    /// Formulation settings for this family; default subset names are set only when the product
    /// assigned as Context actually has those subsets.
    /// </summary>
    sealed class _902BCHGFormulationSettings : _902BCHGFamilyFormulationSettings
    {
        object context;
        public override object Context
        {
            get
            {
                return context;
            }
            set
            {
                // The value is stored even when it is not an ICPPProduct; the defaults are then
                // left as they were.
                context = value;
                ICPPProduct product = value as ICPPProduct;
                if (product != null)
                {
                    // A subset name is adopted only if the product returns a subset for it, so
                    // products without it keep a null default.
                    if (product.GetSubset(guess_defaultSubsetKM) != null)
                    {
                        defaultSubsetKM = guess_defaultSubsetKM;
                    }
                    if (product.GetSubset(guess_defaultSubsetSSM) != null)
                    {
                        defaultSubsetSSM = guess_defaultSubsetSSM;
                    }
                }
            }
        }
        /// <summary>
        /// These stay null until Context receives a product that offers the matching subset, and
        /// are never cleared by a later assignment.
        /// </summary>
        string defaultSubsetKM;
        string defaultSubsetSSM;
        string guess_defaultSubsetKM = "P901";
        string guess_defaultSubsetSSM = "P901 SE";

        public override string DefaultSubsetKM
        {
            get { return defaultSubsetKM; }
        }

        public override string DefaultSubsetSSM
        {
            get { return defaultSubsetSSM; }
        }

        public override string BinderIngredient
        {
            get { return ""; }
        }
    }
     /// <summary>
    /// Factory for ProductProfile components
    /// </summary>
    [ColorProductProfileFactoryInfo(1497, "902BC HG Family"), ComVisible(false)]
    public sealed class _902BCHGFamilyFactory : ProductProfileFactory
    {
        /// <summary>
        /// A _902BCHG product family object that holds the products.
        /// </summary>
        private static ProductFamily family = new _902BCHGFamily();
        /// <summary>
        /// Member products of the family, passed to the base factory as a fresh array on each
        /// construction.
        /// </summary>
        private static IList<ZENBEZAProduct> derived = new ZENBEZAProduct[] {
                    new BW_902HG(), new ECO_901HG(), new _902HG(), new BW_922HG(), new _902BCHG()
            };
        /// <summary>
        /// Initializes a new instance of the _902BCHGFamilyFactory class
        /// </summary>
        public _902BCHGFamilyFactory() : base(family, derived.ToArray())
        {
        }

        /// <summary>
        /// Returns a new _902BCHGFamilyFactory object.
        /// </summary>
        /// <returns></returns>
        public static ProductProfileFactory CreateFactory()
        {
            return new _902BCHGFamilyFactory();
        }

        /// <summary>
        /// Gets the name of the factory
        /// </summary>
        protected override string Name
        {
            get
            {
                // Must match the name given in the ColorProductProfileFactoryInfo attribute on
                // this class.
                return "902BC HG Family";
            }
        }

        /// <summary>
        /// Gets the number of the factory
        /// </summary>
        protected override int Number
        {
            get
            {
                // Must match the number given in the ColorProductProfileFactoryInfo attribute on
                // this class.
                return 1497;
            }
        }

        /// <summary>
        /// Gets the string representation of the factory
        /// </summary>
        /// <returns>A string representing the factory</returns>
        public override string ToString()
        {
            // For example, "902BC HG Family (1497)".
            return string.Format("{0} ({1})", Name, Number);
        }
    }
}
