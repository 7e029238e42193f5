/*
 * Builds and registers the profile factory for one color product family, pairing a single family
 * object with one derived product, and supplies that product's formulation settings. The extension
 * methods register the factory with an agent under the family flag, passing CreateFactory as the
 * construction callback, and cast what the agent or factory returns back to the concrete types.
 * The settings class adopts its default subset names only when the product assigned as Context
 * actually has subsets with those names.
 */
using System.Collections.Generic;
using System.Linq;

using JALRILIX.Common;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Agents;
using JALRILIX.Common.Composition;
using System.Runtime.InteropServices;
namespace JALRILIX.Products
{
    [ComVisible(false)]
    public static class FREYABASECOATFamilyFactoryExtension
    {
        /// <summary>
        /// The `as` cast gives null when the factory has no product for this flag or it is not a
        /// FREYABASECOAT.
        /// </summary>
        public static FREYABASECOAT GetFREYABASECOAT(this FREYABASECOATFamilyFactory factory)
        { return factory.GetDerivedProduct((int)ZENBEZAProductFlags.FREYABASECOAT) as FREYABASECOAT; }

        public static void RegisterFREYABASECOATFamilyFactory(this ColorProductProfileAgent agent)
        {
            // The number and name given here match the class attribute and the Name/Number
            // overrides. CreateFactory is passed as a delegate, not called.
            agent.RegisterProductProfileFactory<ProductProfileFactory>(new ColorProductProfileFactoryMetadata((int)ZENBEZAFamilyFlags.FREYABASECOAT, "FREYA BASECOAT Family"), FREYABASECOATFamilyFactory.CreateFactory);
        }
        /// <summary>
        /// Gives null if nothing is registered under this flag or the factory has another type.
        /// </summary>
        public static FREYABASECOATFamilyFactory GetFREYABASECOATFamilyFactory(this ICPPFactoryAgent agent)
        { return agent.GetProfileFactory((int)ZENBEZAFamilyFlags.FREYABASECOAT) as FREYABASECOATFamilyFactory; }

    }
    sealed class FREYABASECOATFormulationSettings : FREYABASECOATFamilyFormulationSettings
    {
        string guess_defaultSubsetKM = "FBC FBC- STD";
        string guess_defaultSubsetSSM = "FBC FBC- STD SSM";
        public override object Context
        {
            get
            { return context; }
            set
            {
                // Any object is stored, but the defaults change only when it is an ICPPProduct.
                context = value;
                ICPPProduct product = value as ICPPProduct;
                if (product != null)
                {
                    // A subset that is not found leaves the earlier default in place: null at
                    // first, or the value from a previous context.
                    if (product.GetSubset(guess_defaultSubsetKM) != null)
                        defaultSubsetKM = guess_defaultSubsetKM;
                    if (product.GetSubset(guess_defaultSubsetSSM) != null)
                        defaultSubsetSSM = guess_defaultSubsetSSM;
                }
            }
        }
        string defaultSubsetKM;
        public override string DefaultSubsetKM
        { get { return defaultSubsetKM; } }
        string defaultSubsetSSM;
        public override string DefaultSubsetSSM
        { get { return defaultSubsetSSM; } }
        public override string BinderIngredient
        {
            get
            {
                return "FRP-1000";
            }
        }

        object context;
    }
    [ColorProductProfileFactoryInfoAttribute((int)ZENBEZAFamilyFlags.FREYABASECOAT, "FREYA BASECOAT Family")]
    [ComVisible(false)]
    public sealed class FREYABASECOATFamilyFactory : ProductProfileFactory
    {
        static ProductFamily family;
        static IList<ZENBEZAProduct> derived;
        /// <summary>
        /// Both objects are created once and shared by every factory instance.
        /// </summary>
        static FREYABASECOATFamilyFactory()
        {
            family = new FREYABASECOATFamily();
            derived = new ZENBEZAProduct[] {
                new FREYABASECOAT(),
            };
        }
        public FREYABASECOATFamilyFactory()
            : base(family, derived.ToArray()){ }
        public static ProductProfileFactory CreateFactory()
        {
            return new FREYABASECOATFamilyFactory();
        }

        protected override string Name
        { get { return "FREYA BASECOAT Family"; } }

        protected override int Number
        { get { return (int)ZENBEZAFamilyFlags.FREYABASECOAT; } }
   
        /// <summary>
        /// Produces the name followed by the family flag's integer value in parentheses.
        /// </summary>
        public override string ToString()
        { return string.Format("{0} ({1})", Name, Number); }
    }
}
