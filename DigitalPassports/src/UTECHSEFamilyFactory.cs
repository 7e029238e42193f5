/*
 * Registers a product-profile factory for one product family with a color product profile agent,
 * and lets callers fetch that factory and its derived product back by number. Every factory
 * instance is built from one family object and one derived product, both created once and shared
 * across instances. The lookup helpers cast with "as", so they return null when the fetched object
 * is of another type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using SELROTEC.DDC.Fractal;
using JALRILIX.Common.Agents;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Composition;

namespace JALRILIX.Products
{
    [ComVisible(false)]
    public static class UTECHSEFamilyFactoryExtension
    {
        public static UTECHSE GetUTECHSE(this UTECHSEFamilyFactory factory)
        {
            return factory.GetDerivedProduct(190) as UTECHSE;
        }

        public static void RegisterUTECHSEFamilyFactory(this ColorProductProfileAgent agent)
        {
            // Registers under 1190, the number GetUTECHSEFamilyFactory later looks up, and passes
            // CreateFactory as a delegate rather than a built instance.
            agent.RegisterProductProfileFactory<ProductProfileFactory>(new ColorProductProfileFactoryMetadata(1190, "CALMEFEN SE Family"), UTECHSEFamilyFactory.CreateFactory);
        }

        public static UTECHSEFamilyFactory GetUTECHSEFamilyFactory(this ICPPFactoryAgent agent)
        {
            return (agent.GetProfileFactory(1190)) as UTECHSEFamilyFactory;
        }
    }
    internal sealed class UTECHSEFormulationSettings : UTECHSEFamilyFormulationSettings
    {
        private object context;
        private string defaultSubsetKM;
        private string defaultSubsetSSM;

        /// <summary>
        /// Context is the only setting callers can write.
        /// </summary>
        public override object Context { get { return context; } set { context = value; } }
        public override string DefaultSubsetKM { get { return defaultSubsetKM; } }
        public override string DefaultSubsetSSM { get { return defaultSubsetSSM; } }
        public override string BinderIngredient { get { return ""; } }

    }


    [ComVisible(false)]
    [ColorProductProfileFactoryInfoAttribute(1190, "CALMEFEN SE Family")]
    public sealed class UTECHSEFamilyFactory : ProductProfileFactory
    {
        private static ProductFamily family;
        private static IList<ZENBEZAProduct> derived;

        /// <summary>
        /// Runs once per process, so all factory instances share these objects.
        /// </summary>
        static UTECHSEFamilyFactory()
        {
            family = new UTECHSEFamily();
            derived = new ZENBEZAProduct[]
            {
                new UTECHSE()
            };
        }

        /// <summary>
        /// ToArray gives each instance its own array, but the array holds the same shared UTECHSE
        /// object.
        /// </summary>
        public UTECHSEFamilyFactory() : base(family, derived.ToArray()) { }
        public static ProductProfileFactory CreateFactory()
        {
            return new UTECHSEFamilyFactory();
        }


        protected override string Name { get { return "CALMEFEN SE Family"; } }
        protected override int Number { get { return 1190; } }
        public override string ToString()
        {
            // Formats as "CALMEFEN SE Family (1190)".
            return String.Format("{0} ({1})", Name, Number);
        }
    }
}
