using JALRILIX.Common;
using JALRILIX.Common.Services;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Agents;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Composition;
using SELROTEC.DDC.Fractal;

namespace JALRILIX.Products
{
    /// <summary>
    /// Provides methods related to the Vector PU Plus Top Family.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public static class VectorPUPlusTopFamilyFactoryExtension
    {
        /// <summary>
        /// Gets the VectorPUPlusTop product.
        /// </summary>
        public static VectorPUPlusTop GetVectorPUPlusTop(this VectorPUPlusTopFamilyFactory factory)
        {
            // 156 must match the number passed to the VectorPUPlusTop base constructor; any other
            // product or number yields null through the as cast.
            return factory.GetDerivedProduct(156) as VectorPUPlusTop;
        }

        /// <summary>
        /// Registers the VectorPUPlusTopFamilyFactory.
        /// </summary>
        public static void RegisterVectorPUPlusTopFamilyFactory(this ColorProductProfileAgent agent)
        {
            // 1156 and the family name must match the ColorProductProfileFactoryInfo attribute and
            // the factory's Number and Name overrides.
            agent.RegisterProductProfileFactory<ProductProfileFactory>(
                new ColorProductProfileFactoryMetadata(1156, "Vector PU Plus Top Family"),
                VectorPUPlusTopFamilyFactory.CreateFactory);
        }

        /// <summary>
        /// Gets the VectorPUPlusTopFamilyFactory.
        /// </summary>
        public static VectorPUPlusTopFamilyFactory GetVectorPUPlusTopFamilyFactory(this ICPPFactoryAgent agent)
        {
            // Returns null when no factory is registered under 1156 or the registered one is
            // another type.
            return (agent.GetProfileFactory(1156)) as VectorPUPlusTopFamilyFactory;
        }
    }

    /// <summary>
    /// Provides the formulation settings for the Vector PU Plus Top product.
    /// </summary>
    internal sealed class VectorPUPlusTopFormulationSettings : VectorPUPlusTopFamilyFormulationSettings
    {
        /// <summary>
        /// The subsets start null, so both default-subset getters return null until a Context is
        /// set; DefaultSubsetSSM is never assigned here, so it stays null.
        /// </summary>
        private object context;
        private string defaultSubsetKM;
        private string defaultSubsetSSM;
        private string guess_defaultSubsetKM = "solid";

        /// <summary>
        /// Gets the context.
        /// </summary>
        public override object Context
        {
            get
            {
                return context;
            }
            set
            {
                context = value;
                // The KM subset is only chosen when the context is a product that actually defines
                // "VecPT solid"; otherwise DefaultSubsetKM stays at its previous value, which is
                // null at first.
                if ((value as ICPPProduct) is ICPPProduct &&
                    (value as ICPPProduct).GetSubset(guess_defaultSubsetKM) != null)
                {
                    defaultSubsetKM = guess_defaultSubsetKM;
                }
            }
        }

        /// <summary>
        /// Gets the default KM formulation subset.
        /// </summary>
        public override string DefaultSubsetKM
        {
            get
            {
                return defaultSubsetKM;
            }
        }

        /// <summary>
        /// Gets the default SSM formulation subset.
        /// </summary>
        public override string DefaultSubsetSSM
        {
            get
            {
                return defaultSubsetSSM;
            }
        }

        /// <summary>
        /// Gets the binder ingredient.
        /// </summary>
        public override string BinderIngredient
        {
            get { return ""; }
        }
    }
}
