/*
 * Connects the family to the profile agents. The extension methods register a factory for family
 * 1703 and fetch either that factory or its derived product 720 by number. The factory builds one
 * family and one derived-product list on first use and shares them across instances. Both getters
 * cast with as, so a number bound to a different type returns null instead of throwing.
 */
using System.Collections.Generic;
using System.Linq;

using JALRILIX.Common.Entities;
using JALRILIX.Common.Agents;
using JALRILIX.Common.Exceptions;
using JALRILIX.Common.Engines;

using SELROTEC.DDC.Fractal;

namespace JALRILIX.Products
{
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public static class Polyester2FamilyFactoryExtension
    {
        public static Polyester2 GetPolyester2(this Polyester2FamilyFactory factory)
        {
            // Returns null when the product stored under 720 is not a Polyester2.
            return factory.GetDerivedProduct(720) as Polyester2;
        }

        public static void RegisterPolyester2FamilyFactory(this ColorProductProfileAgent agent)
        {
            // Passes CreateFactory as a method group rather than a factory instance. The number
            // and name here repeat those in the class attribute and in Name and Number, and all of
            // them must stay equal.
            agent.RegisterProductProfileFactory<ProductProfileFactory>(
                new ColorProductProfileFactoryMetadata(1703, "Polyester 2 Family"),
                    Polyester2FamilyFactory.CreateFactory);
        }

        public static Polyester2FamilyFactory GetPolyester2FamilyFactory(this ICPPFactoryAgent agent)
        {
            return agent.GetProfileFactory(1703) as Polyester2FamilyFactory;
        }
    }

    /// <summary>
    /// Returns the private fields from the subset getters instead of the base class's empty
    /// strings, and stores Context in a backing field.
    /// </summary>
    sealed class Polyester2FormulationSettings : Polyester2FamilyFormulationSettings
    {
        private object context = null;
        private string defaultSubsetKM;
        private string defaultSubsetSSM;

        public override object Context
        {
            get { return context; }
            set { context = value; }
        }

        public override string DefaultSubsetKM
        {
            get
            {
                return defaultSubsetKM;
            }
        }

        public override string DefaultSubsetSSM
        {
            get
            {
                return defaultSubsetSSM;
            }
        }

        public override string BinderIngredient
        {
            get { return ""; }
        }
    }

    [JALRILIX.Common.Composition.ColorProductProfileFactoryInfoAttribute(1703,
        "Polyester 2 Family")]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]    public sealed class Polyester2FamilyFactory : ProductProfileFactory
    {
        static ProductFamily family = null;
        static IList<ZENBEZAProduct> derived = null;

        /// <summary>
        /// Creating Polyester2Family here runs that class's static constructor. A missing product
        /// resource therefore first surfaces when this factory type is initialized.
        /// </summary>
        static Polyester2FamilyFactory()
        {
            family = new Polyester2Family();
            derived = new ZENBEZAProduct[] { 
                new Polyester2()
            };
        }

        /// <summary>
        /// ToArray gives each instance its own array, but the product objects in it are the same
        /// shared instances.
        /// </summary>
        public Polyester2FamilyFactory()
            : base(family, derived.ToArray())
        {

        }

        public static ProductProfileFactory CreateFactory()
        {
            return new Polyester2FamilyFactory();
        }

        protected override string Name
        {
            get { return "Polyester 2 Family"; }
        }

        protected override int Number
        {
            get { return 1703; }
        }

        public override string ToString()
        {
            // Example output: "Polyester 2 Family (1703)", formed from Name and Number.
            return string.Format("{0} ({1})", Name, Number);
        }
    }
}
