/*
 * Registers and exposes a color product profile factory under number 1180. The factory wraps one
 * product family and a single derived product, and the file also supplies formulation settings for
 * that product. Extension methods register the factory with an agent, fetch it back by the same
 * number, and fetch derived product 180 from it. The factory's static constructor builds the
 * family and the derived list once for all instances. The settings class adopts its default
 * subsets only when the assigned context product actually contains subsets with the expected
 * names.
 */
using System.Linq;
using System.Collections.Generic;
using System.Runtime.InteropServices;

using JALRILIX.Common;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Agents;
using JALRILIX.Common.Composition;


namespace JALRILIX.Products
{
    [ComVisible(false)]
    public static class LorralinSEFamilyFactoryExtension
    {
        public static LorralinSE GetLorralinSE(this LorralinSEFamilyFactory factory)
        {
            // Yields null when number 180 is missing or is not an LorralinSE, because of the as
            // cast.
            return factory.GetDerivedProduct(180) as LorralinSE;
        }
        /// <summary>
        /// Pairs number 1180 with CreateFactory so the agent can build instances when needed.
        /// GetLorralinSEFamilyFactory looks up the same number, so both must match the Number
        /// property.
        /// </summary>
        public static void RegisterLorralinSEFamilyFactory(this ColorProductProfileAgent agent)
        {
            // register factory
            agent.RegisterProductProfileFactory<ProductProfileFactory>
            (
                new ColorProductProfileFactoryMetadata(1180, "Lorralin SE Family"),
                LorralinSEFamilyFactory.CreateFactory
            );
        }
        public static LorralinSEFamilyFactory GetLorralinSEFamilyFactory(this ICPPFactoryAgent agent)
        {
            // Returns null if nothing is registered under 1180 or the registered factory is
            // another type.
            return agent.GetProfileFactory(1180) as LorralinSEFamilyFactory;
        }
    }

    sealed class LorralinSEFormulationSettings : LorralinSEFamilyFormulationSettings
    {
        object context;
        string defaultSubsetKM;
        string defaultSubsetSSM;

        public LorralinSEFormulationSettings()
        {

        }

        public override object Context
        {
            get
            {
                return this.context;
            }
            set
            {
                this.context = value;

                // The context is always stored, but default subsets are updated only when the
                // value is an ICPPProduct.
                var product = value as ICPPProduct;

                if(product != null)
                {
                    // Each guessed name is adopted only if the product has a subset by that name;
                    // otherwise the earlier value stays, which is null until a match is found.
                    if (product.GetSubset(this.guess_defaultSubsetKM) != null)
                    {
                        this.defaultSubsetKM = this.guess_defaultSubsetKM;                       
                    }

                    if (product.GetSubset(this.guess_defaultSubsetSSM) != null)
                    {
                        this.defaultSubsetSSM = this.guess_defaultSubsetSSM;
                        
                    }
                }
                
            }
        }
        public override bool EffectBinderhandling => false;
        public override bool FilterHiding => false;
        public override bool AddBinder => false;
        public override bool RemoveBinder => false;
        public override double? MaxBinderConcentration => null;

        public override string DefaultSubsetKM => this.defaultSubsetKM;

        public override string DefaultSubsetSSM => this.defaultSubsetSSM;

        /// <summary>
        /// These are the candidate subset names tested in the Context setter.
        /// </summary>
        string guess_defaultSubsetKM = "Lorralin SE STD";

        string guess_defaultSubsetSSM = "Lorralin SE STD Q190";

        public override string BinderIngredient => "Q070";
    }

    [ColorProductProfileFactoryInfo(1180, "Lorralin SE Family")]
    [ComVisible(false)]
    public sealed class LorralinSEFamilyFactory : ProductProfileFactory
    {
        static ProductFamily family;
        static IList<ZENBEZAProduct> derived;

        static LorralinSEFamilyFactory()
        {
            family = new LorralinSEFamily();
            derived = new ZENBEZAProduct[] { new LorralinSE()};
        }

        public LorralinSEFamilyFactory()
            : base(family, derived.ToArray())
        {
        }

        public static ProductProfileFactory CreateFactory()
        {
            return new LorralinSEFamilyFactory();
        }


        protected override string Name => "Lorralin SE Family";

        protected override int Number => 1180;

        public override string ToString()
        {
            // For example, this gives "Lorralin SE Family (1180)".
            return string.Format("{0} ({1})", Name, Number);
        }
    }

}
