/*
 * Looks up VF007TS family products by numeric id through extension methods, and registers the
 * family factory with a ColorProductProfileAgent under id 1250, fetching it back by that same id.
 * It also supplies formulation settings whose default subset names are set only once the context
 * product is found to have those subsets.
 */
using JALRILIX.Common;
using JALRILIX.Common.Agents;
using JALRILIX.Common.Composition;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;

namespace JALRILIX.Products {
    [System.Runtime.InteropServices.ComVisible(false)]
    public static class VF007TSFamilyFactoryExtension {
        /// <summary>
        /// The as cast yields null for a missing product or for one of another type. Id 251 in
        /// GetVF770 matches the id VF770 passes to its base constructor.
        /// </summary>
        public static VF007 GetVF007(this VF007TSFamilyFactory factory) {
            return factory.GetDerivedProduct(250) as VF007;
        }

        public static VF770 GetVF770(this VF007TSFamilyFactory factory) {
            return factory.GetDerivedProduct(251) as VF770;
        }

        public static VF710 GetVF710(this VF007TSFamilyFactory factory) {
            return factory.GetDerivedProduct(249) as VF710;
        }

        /// <summary>
        /// Must use the same 1250 that GetVF007TSFamilyFactory asks for, or that lookup returns
        /// null.
        /// </summary>
        public static void RegisterVF007TSFamilyFactory(this ColorProductProfileAgent agent) {
            agent.RegisterProductProfileFactory<ProductProfileFactory>(new ColorProductProfileFactoryMetadata(1250, "VF007TS Family"), VF007TSFamilyFactory.CreateFactory);
        }

        public static VF007TSFamilyFactory GetVF007TSFamilyFactory(this ICPPFactoryAgent agent) {
            return agent.GetProfileFactory(1250) as VF007TSFamilyFactory;
        }
    }

    sealed class VF007FormulationSettings : VF007TSFamilyFormulationSettings {
        string defaultSubsetKM;
        string defaultSubsetSSM;
        object context;

        string guess_defaultSubsetKM = "VF007 007TS KM";
        string guess_defaultSubsetSSM = "VF007 007TS SSM";

        public override object Context {
            get { return this.context; }
            // Each default is assigned only when the product returns a subset for the guessed
            // name, so it stays null until then. A later context that lacks the subset leaves an
            // earlier found name in place, and a value that is not an ICPPProduct changes neither.
            set {
                this.context = value;
                var product = value as ICPPProduct;
                if(product != null) {
                    if(product.GetSubset(guess_defaultSubsetKM) != null)
                        this.defaultSubsetKM = guess_defaultSubsetKM;
                    if(product.GetSubset(guess_defaultSubsetSSM) != null)
                        this.defaultSubsetSSM = guess_defaultSubsetSSM;
                }
            }
        }

        public override string DefaultSubsetKM {
            get { return this.defaultSubsetKM; }
        }

        public override string DefaultSubsetSSM {
            get { return this.defaultSubsetSSM; }
        }

        public override string BinderIngredient {
            get { return "P-74185"; }
        }
    }
}
