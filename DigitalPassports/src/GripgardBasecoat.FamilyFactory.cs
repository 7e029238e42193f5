/*
 * Registers and exposes a color product profile factory, number 1061, that pairs one product
 * family with a single derived product. The extension methods let an agent register the factory
 * through CreateFactory, look it up again by 1061, and then get the derived product by 61 from it.
 * The sealed settings class sets its default subset names only when the product assigned as its
 * Context contains those subsets.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using JALRILIX.Common;
using JALRILIX.Common.Agents;
using JALRILIX.Common.Composition;
using JALRILIX.Common.Entities;

namespace JALRILIX.Products
{
    [ComVisible(false)]
    static public class GripgardBasecoatFamilyFactoryExtension
    {
        public static GripgardBasecoat GetGripgardBasecoat(this GripgardBasecoatFamilyFactory factory)
        {
            // The as-cast yields null if number 61 resolves to anything other than a
            // GripgardBasecoat.
            return factory.GetDerivedProduct(61) as GripgardBasecoat;
        }

        public static void RegisterGripgardBasecoatFamilyFactory(this ColorProductProfileAgent agent)
        {
            agent.RegisterProductProfileFactory<ProductProfileFactory>(new ColorProductProfileFactoryMetadata(1061, "Gripgard Basecoat Family"), GripgardBasecoatFamilyFactory.CreateFactory);
        }

        public static GripgardBasecoatFamilyFactory GetGripgardBasecoatFamilyFactory(this ICPPFactoryAgent agent)
        {
            // Null when nothing is registered under 1061 or it is another factory type.
            return agent.GetProfileFactory(1061) as GripgardBasecoatFamilyFactory;
        }
    }

    sealed class GripgardBasecoatFormulationSettings : GripgardBasecoatFamilyFormulationSettings
    {
        string guess_defaultSubsetKM = "GGBC SOLID STD", guess_defaultSubsetSSM = "GGBC EFFECT 190 STD";

        private object context;

        public override object Context {
            get { return context; }
            set {
                context = value;
                // A Context that is not an ICPPProduct is still stored, but the defaults keep
                // their earlier values, which are null if never set. Each subset is checked on its
                // own, so a product with only the solid subset changes DefaultSubsetKM alone.
                var cppp = value as ICPPProduct;
                if (cppp != null) {
                    if (cppp.GetSubset(guess_defaultSubsetKM) != null)
                        defaultSubsetKM = guess_defaultSubsetKM;
                    if (cppp.GetSubset(guess_defaultSubsetSSM) != null)
                        defaultSubsetSSM = guess_defaultSubsetSSM;
                }
            }
        }

        string defaultSubsetKM;
        public override string DefaultSubsetKM { get { return defaultSubsetKM; } }

        string defaultSubsetSSM;
        public override string DefaultSubsetSSM { get { return defaultSubsetSSM; } }

        public override string BinderIngredient {
            get { return "070"; }
        }
    }

    [ColorProductProfileFactoryInfo(1061, "Gripgard Basecoat Family")]
    [ComVisible(false)]
    public sealed class GripgardBasecoatFamilyFactory : ProductProfileFactory
    {
        /// <summary>
        /// Static, so every factory instance shares the same family and product objects.
        /// </summary>
        static ProductFamily family = new GripgardBasecoatFamily();
        static IList<ZENBEZAProduct> derived = new ZENBEZAProduct[] { new GripgardBasecoat() };

        public GripgardBasecoatFamilyFactory()
            : base(family, derived.ToArray())
        { }

        public static ProductProfileFactory CreateFactory()
        {
            return new GripgardBasecoatFamilyFactory();
        }


        protected override string Name { get { return "Gripgard Basecoat Family"; } }
        protected override int Number { get { return 1061; } }

        public override string ToString()
        {
            // Yields "Gripgard Basecoat Family (1061)".
            return string.Format("{0} ({1})", Name, Number);
        }
    }
}
