/*
 * Sets up the profile factory for product family 1516, which pairs one shared family object with a
 * single derived WB6451KHB product. Extension methods let a ColorProductProfileAgent register the
 * factory with its metadata and creation delegate. They also let an ICPPFactoryAgent look the
 * factory up by number, and let the factory hand back its derived product.
 */
using System.Collections.Generic;
using System.Linq;
using System.Resources;
using System.Runtime.InteropServices;

using JALRILIX.Common.Agents;
using JALRILIX.Common.Composition;
using JALRILIX.Common.Entities;

namespace JALRILIX.Products {
    [ComVisible(false)]
    public static class WB6451KHBFamilyFactoryExtension {
        public static WB6451KHB GetWB6451KHB(this WB6451KHBFamilyFactory factory) {
            // The as cast yields null instead of throwing when the looked-up product is not a
            // WB6451KHB.
            return factory.GetDerivedProduct(552) as WB6451KHB;
        }

        public static void RegisterWB6451KHBFamilyFactory(this ColorProductProfileAgent agent) {
            // The number 1516 and the name repeat the values in the class attribute, the Name and
            // Number overrides, and the lookup below.
            agent.RegisterProductProfileFactory<ProductProfileFactory>(
                new ColorProductProfileFactoryMetadata(1516, "WB 645 1K HB Family"),
                WB6451KHBFamilyFactory.CreateFactory
            );
        }

        public static WB6451KHBFamilyFactory GetWB6451KHBFamilyFactory(this ICPPFactoryAgent agent) {
            return agent.GetProfileFactory(1516) as WB6451KHBFamilyFactory;
        }
    }

    internal sealed class WB6451KHBFormulationSettings : WB6451KHBFamilyFormulationSettings {
		private object context;
		public override object Context {
			get { return context; }
			set { context = value; }
		}

		private string defaultSubsetKM;
		public override string DefaultSubsetKM {
			get { return defaultSubsetKM; }
		}

		private string defaultSubsetSSM;
		public override string DefaultSubsetSSM {
			get { return defaultSubsetSSM; }
		}

        public override string BinderIngredient {
            get {
                return "";
            }
        }
    }

    [ColorProductProfileFactoryInfo(1516, "WB 645 1K HB Family")]
    [ComVisible(false)]  
    public sealed class WB6451KHBFamilyFactory : ProductProfileFactory {
        /// <summary>
        /// Both fields are static, so every factory built by CreateFactory shares the same family
        /// and product objects, while ToArray gives each base call its own array.
        /// </summary>
        private static readonly ProductFamily family = new WB6451KHBFamily();
        private static readonly IList<ZENBEZAProduct> derived = new ZENBEZAProduct[] { new WB6451KHB() };
        
        public WB6451KHBFamilyFactory()
            : base(family, derived.ToArray()) { }

        public static ProductProfileFactory CreateFactory() {
            return new WB6451KHBFamilyFactory();
        }

        protected override string Name {
            get { return "WB 645 1K HB Family"; }
        }

        protected override int Number {
            get { return 1516; }
        }

        /// <summary>
        /// Produces, for example, "WB 645 1K HB Family (1516)".
        /// </summary>
        public override string ToString() {
            return string.Format("{0} ({1})", Name, Number);
        }
    }
}
