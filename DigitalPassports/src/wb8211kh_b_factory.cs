/*
 * Registers a product-profile factory for the "WB 821 1KHB Monocoat Family" under number 1519 with
 * a color product profile agent, and adds extension methods that fetch that factory back from an
 * ICPPFactoryAgent and fetch its derived product from it. The factory's static constructor builds
 * the family and its single derived product once. Each factory instance hands these to the base
 * class, and CreateFactory is the delegate the agent receives at registration. A formulation
 * settings subclass exposes a settable context and default subset strings.
 */
namespace JALRILIX.Products
{
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public static class WB8211KHBMonocoatFamilyFactoryExtension
    {
        public static global::JALRILIX.Products.WB8211KHBMonocoat GetWB8211KHBMonocoat(this global::JALRILIX.Products.WB8211KHBMonocoatFamilyFactory factory)
        {
            // The as cast yields null when the product stored under 548 is not a
            // WB8211KHBMonocoat.
            return factory.GetDerivedProduct(548) as global::JALRILIX.Products.WB8211KHBMonocoat;
        }

        public static void RegisterWB8211KHBMonocoatFamilyFactory(this global::JALRILIX.Common.Agents.ColorProductProfileAgent agent)
        {
            // The number and name here are the same ones used in the factory's attribute and its
            // Name and Number overrides, so the registration and later lookups by 1519 all refer
            // to the same family.
            agent.RegisterProductProfileFactory<global::JALRILIX.Common.Entities.ProductProfileFactory>(new global::JALRILIX.Common.Entities.ColorProductProfileFactoryMetadata(1519, "WB 821 1KHB Monocoat Family") as global::JALRILIX.Common.Composition.IProductProfileFactoryMetadata, global::JALRILIX.Products.WB8211KHBMonocoatFamilyFactory.CreateFactory);
        }

        public static global::JALRILIX.Products.WB8211KHBMonocoatFamilyFactory GetWB8211KHBMonocoatFamilyFactory(this global::JALRILIX.Common.Agents.ICPPFactoryAgent agent)
        {
            // The lookup uses the registration number, and the as cast returns null if the factory
            // found under 1519 is of another type.
            return agent.GetProfileFactory(1519) as global::JALRILIX.Products.WB8211KHBMonocoatFamilyFactory;
        }
    }

    internal sealed class WB8211KHBMonocoatFormulationSettings : global::JALRILIX.Products.WB8211KHBMonocoatFamilyFormulationSettings
    {
        public override object Context
        {
            get
            {
                return this.context;
            }
            set
            {
                this.context = value;
            }
        }

        public override string DefaultSubsetKM
        {
            get
            {
                return this.defaultSubsetKM;
            }
        }

        public override string DefaultSubsetSSM
        {
            get
            {
                return this.defaultSubsetSSM;
            }
        }

        public override string BinderIngredient
        {
            get
            {
                return "";
            }
        }

        private object context;
        private string defaultSubsetKM;
        private string defaultSubsetSSM;
    }

    [global::JALRILIX.Common.Composition.ColorProductProfileFactoryInfoAttribute(1519, "WB 821 1KHB Monocoat Family")]
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public sealed class WB8211KHBMonocoatFamilyFactory : global::JALRILIX.Common.Entities.ProductProfileFactory
    {
        /// <summary>
        /// Runs once per application domain before first use, so every factory instance shares this
        /// family object and these product objects.
        /// </summary>
        static WB8211KHBMonocoatFamilyFactory()
        {
            global::JALRILIX.Products.WB8211KHBMonocoatFamilyFactory.family = new global::JALRILIX.Products.WB8211KHBMonocoatFamily() as global::JALRILIX.Common.Entities.ProductFamily;
            global::JALRILIX.Products.WB8211KHBMonocoatFamilyFactory.derived = new global::JALRILIX.Common.Entities.ZENBEZAProduct[]
            {
                new global::JALRILIX.Products.WB8211KHBMonocoat() as global::JALRILIX.Common.Entities.ZENBEZAProduct
            };
        }

        /// <summary>
        /// ToArray gives each instance its own array, but the product references in it still point
        /// to the shared objects.
        /// </summary>
        public WB8211KHBMonocoatFamilyFactory() : base(global::JALRILIX.Products.WB8211KHBMonocoatFamilyFactory.family, global::System.Linq.Enumerable.ToArray<global::JALRILIX.Common.Entities.ZENBEZAProduct>(global::JALRILIX.Products.WB8211KHBMonocoatFamilyFactory.derived))
        {
        }

        public static global::JALRILIX.Common.Entities.ProductProfileFactory CreateFactory()
        {
            return new global::JALRILIX.Products.WB8211KHBMonocoatFamilyFactory();
        }

        protected override string Name
        {
            get
            {
                return "WB 821 1KHB Monocoat Family";
            }
        }

        protected override int Number
        {
            get
            {
                return 1519;
            }
        }

        /// <summary>
        /// Produces, for example, "WB 821 1KHB Monocoat Family (1519)".
        /// </summary>
        public override string ToString()
        {
            return string.Format("{0} ({1})", this.Name, this.Number);
        }

        private static global::JALRILIX.Common.Entities.ProductFamily family;
        /// <summary>
        /// Holds the one-element array built in the static constructor.
        /// </summary>
        private static global::System.Collections.Generic.IList<global::JALRILIX.Common.Entities.ZENBEZAProduct> derived;
    }
}
