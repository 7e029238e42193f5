namespace JALRILIX.Products
{
    #region Using Directives

    using System.Linq;
    using System.Runtime.InteropServices;

    using JALRILIX.Common.Agents;
    using JALRILIX.Common.Composition;
    using JALRILIX.Common.Entities;

    #endregion

    [ComVisible(false)]
    public static class WB6401KLBMonocoatFamilyFactoryExtension
    {
        /// <summary>
        /// Gets the WB 640 1KLB Monocoat product.
        /// </summary>
        /// <param name="factory">The factory.</param>
        /// <returns></returns>
        public static WB6401KLBMonocoat GetWB6401KLBMonocoat(this WB6401KLBMonocoatFamilyFactory factory)
        {
            // The as cast returns null when product 553 is absent or of another type, so callers
            // must check the result.
            return factory.GetDerivedProduct(553) as WB6401KLBMonocoat;
        }

        /// <summary>
        /// Registers the WB 640 1KLB Monocoat factory.
        /// </summary>
        /// <param name="agent">The agent.</param>
        public static void RegisterWB6401KLBMonocoatFamilyFactory(this ColorProductProfileAgent agent)
        {
            // The factory number and name repeat those in the ColorProductProfileFactoryInfo
            // attribute and the Name and Number overrides; change all of them together.
            agent.RegisterProductProfileFactory<ProductProfileFactory>(new ColorProductProfileFactoryMetadata(1515, "WB 640 1KLB Monocoat Family"), WB6401KLBMonocoatFamilyFactory.CreateFactory);
        }

        /// <summary>
        /// Gets the WB 640 1KLB Monocoat factory.
        /// </summary>
        /// <param name="agent">The agent.</param>
        /// <returns></returns>
        public static WB6401KLBMonocoatFamilyFactory GetWB6401KLBMonocoatFamilyFactory(this ICPPFactoryAgent agent)
        {
            // The number 1515 must match the number used at registration and in the class
            // attribute; a factory of another type under that number yields null here.
            return agent.GetProfileFactory(1515) as WB6401KLBMonocoatFamilyFactory;
        }
    }

    internal sealed class WB6401KLBMonocoatFormulationSettings : WB6401KLBMonocoatFamilyFormulationSettings
    {
        private object context;
        /// <summary>
        /// Neither default subset field is ever assigned here, so both getters return null.
        /// </summary>
        private string defaultSubsetKM;
        private string defaultSubsetSSM;

        /// <summary>
        /// Gets or sets the context.
        /// </summary>
        /// <value>
        /// The context.
        /// </value>
        public override object Context { get { return this.context; } set { this.context = value; } }

        /// <summary>
        /// Gets the default subset KM.
        /// </summary>
        public override string DefaultSubsetKM { get { return this.defaultSubsetKM; } }

        /// <summary>
        /// Gets the default subset SSM.
        /// </summary>
        public override string DefaultSubsetSSM { get { return this.defaultSubsetSSM; } }

        public override string BinderIngredient
        {
            get
            {
                return "";
            }
        }
    }

    /// <summary>
    /// Keep this number and name equal to Number, Name and the registration metadata.
    /// </summary>
    [ColorProductProfileFactoryInfo(1515, "WB 640 1KLB Monocoat Family")]
    [ComVisible(false)]
    public sealed class WB6401KLBMonocoatFamilyFactory : ProductProfileFactory
    {
        private static ProductFamily family;
        private static System.Collections.Generic.IList<ZENBEZAProduct> derived;

        /// <summary>
        /// Initializes static members of the <see cref="WB6401KLBMonocoatFamilyFactory" /> class.
        /// </summary>
        static WB6401KLBMonocoatFamilyFactory()
        {
            WB6401KLBMonocoatFamilyFactory.family = new WB6401KLBMonocoatFamily();

            // The derived products are built once per AppDomain and shared by every factory
            // instance; the constructor passes a copy made with ToArray, so a factory cannot alter
            // this list.
            WB6401KLBMonocoatFamilyFactory.derived = new ZENBEZAProduct[]
            {
                new WB6401KLBMonocoat()
            };
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="WB6401KLBMonocoatFamilyFactory" /> class.
        /// </summary>
        public WB6401KLBMonocoatFamilyFactory()
            : base(WB6401KLBMonocoatFamilyFactory.family, WB6401KLBMonocoatFamilyFactory.derived.ToArray())
        {
        }

        /// <summary>
        /// Creates the factory.
        /// </summary>
        /// <returns></returns>
        public static ProductProfileFactory CreateFactory()
        {
            return new WB6401KLBMonocoatFamilyFactory();
        }

        /// <summary>
        /// Gets the name.
        /// </summary>
        protected override string Name
        {
            get
            {
                return "WB 640 1KLB Monocoat Family";
            }
        }

        /// <summary>
        /// Gets the number.
        /// </summary>
        protected override int Number
        {
            get
            {
                return 1515;
            }
        }

        /// <summary>
        /// Returns a <see cref="System.String" /> that represents this instance.
        /// </summary>
        /// <returns>
        /// A <see cref="System.String" /> that represents this instance.
        /// </returns>
        public override string ToString()
        {
            // Produces "WB 640 1KLB Monocoat Family (1515)".
            return string.Format("{0} ({1})", this.Name, this.Number);
        }
    }
}
