/*
 * Builds the profile factory for family 1158. The static constructor creates the family and its
 * single derived product, DaltelorEasyBCMonocoatSolid, once. Every factory instance then hands
 * those same objects to the base class. CreateFactory is the creation entry point that
 * registration uses, and Name and Number repeat the attribute's 1158 and display name.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;

using JALRILIX.Common;
using JALRILIX.Common.Agents;
using JALRILIX.Common.Composition;
using JALRILIX.Common.Entities;

namespace JALRILIX.Products
{
    [ColorProductProfileFactoryInfo(1158, "Daltelor Easy BC Monocoat Solid Family")]
    [ComVisible(false)]
    public sealed class DaltelorEasyBCMonocoatSolidFamilyFactory : ProductProfileFactory
    {
        /// <summary>
        /// The family and derived fields are static, so every factory instance shares them for the
        /// life of the AppDomain.
        /// </summary>
        private static ProductFamily family;
        private static System.Collections.Generic.IList<ZENBEZAProduct> derived;

        static DaltelorEasyBCMonocoatSolidFamilyFactory()
        {
            family = new DaltelorEasyBCMonocoatSolidFamily();
            // The array holds exactly one product, so product 158 is the only derived product this
            // factory can return.
            derived = new ZENBEZAProduct[]
            {
                new DaltelorEasyBCMonocoatSolid()
            }; 
        }

        /// <summary>
        /// ToArray gives each factory its own array, but the ZENBEZAProduct instances inside it are
        /// still the shared ones.
        /// </summary>
        public DaltelorEasyBCMonocoatSolidFamilyFactory()
            : base(family, derived.ToArray())
        {}
        
        /// <summary>
        /// The new modifier hides a static CreateFactory of the same name on the base class. Each
        /// call returns a fresh factory, but that factory wraps the shared static family and
        /// product.
        /// </summary>
        public static new ProductProfileFactory CreateFactory()
        {
            return new DaltelorEasyBCMonocoatSolidFamilyFactory();
        }

        protected override string Name
        {
            get { return "Daltelor Easy BC Monocoat Solid Family"; }
        }

        protected override int Number
        {
            get { return 1158; }
        }

        /// <summary>
        /// The result has the form "Daltelor Easy BC Monocoat Solid Family (1158)".
        /// </summary>
        public override string ToString()
        {
            return String.Format("{0} ({1})", Name, Number);
        }
    }
}
