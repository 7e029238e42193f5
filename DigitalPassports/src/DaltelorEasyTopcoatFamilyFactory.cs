namespace JALRILIX.Products
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.InteropServices;
    using JALRILIX.Common.Agents;
    using JALRILIX.Common.Composition;
    using JALRILIX.Common.Entities;
    using JALRILIX.Common.Engines;

    /// <summary>
    /// The factory that supports creating instances of any product in the Daltelor Easy Topcoat Family.
    /// </summary>
    /// <example>
    /// This example shows how to use the type.
    /// <code>
    /// var zenbezaAgent = ServiceLocator.GetService&lt;ColorProductProfileAgent&gt;();
    /// zenbezaAgent.RegisterDigitalPassports();
    /// zenbezaAgent.RegisterProductProfileFactory(typeof(DaltelorEasyTopcoatFamilyFactory));
    ///
    /// var factoryAgent = ServiceLocator.GetService&lt;ICPPFactoryAgent&gt;();
    /// var factory = factoryAgent.GetProfileFactory(1121);
    /// </code>
    /// </example>
    [ColorProductProfileFactoryInfo(1121, "Daltelor Easy Topcoat Family")]
    [ComVisible(false)]
    public sealed class DaltelorEasyTopcoatFamilyFactory : ProductProfileFactory
    {
        /// <summary>
        /// The (hidden) family facade for the products managed by this factory.
        /// </summary>
        private static readonly ProductFamily family;

        /// <summary>
        /// The products managed by this factory.
        /// </summary>
        private static readonly IList<ZENBEZAProduct> derived;

        /// <summary>
        /// The static constructor runs once per AppDomain, so every factory instance shares the
        /// same family and product objects.
        /// </summary>
        static DaltelorEasyTopcoatFamilyFactory()
        {
            family = new DaltelorEasyTopcoatFamily();

            // Adding a product to this family requires an entry here and a getter in the
            // extensions class. Its product number must not collide with 121 or 126.
            derived = new ZENBEZAProduct[]
            {
                new DalvitiaBT60topcoat(),
                new DaltelorEasyTopcoat(),
            };
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DaltelorEasyTopcoatFamilyFactory"/> class.
        /// </summary>
        public DaltelorEasyTopcoatFamilyFactory()
            : base(family, derived.ToArray())
        {
        }

        /// <summary>
        /// A factory method to create a new instance of a ProductProfileFactory type.
        /// </summary>
        /// <example>
        /// <code>
        /// var factory = ServiceLocator.GetService&lt;ICPPFactoryAgent&gt;();
        /// factory.RegisterFactory(1121, DaltelorEasyTopcoatFamilyFactory.CreateFactory);
        /// </code>
        /// </example>
        /// <returns>Returns the new factory.</returns>
        public static ProductProfileFactory CreateFactory()
        {
            return new DaltelorEasyTopcoatFamilyFactory();
        }

        /// <inheritdoc/>
        protected override string Name
        {
            get { return "Daltelor Easy Topcoat Family"; }
        }

        /// <inheritdoc/>
        protected override int Number
        {
            // 1121 must agree with the ColorProductProfileFactoryInfo attribute and with the
            // number used by the registration and lookup extensions.
            get { return 1121; }
        }

        /// <inheritdoc/>
        public override string ToString()
        {
            return string.Format("{0} ({1})", this.Name, this.Number);
        }
    }
}
