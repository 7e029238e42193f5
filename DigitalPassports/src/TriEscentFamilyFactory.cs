namespace JALRILIX.Products
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.InteropServices;
    using JALRILIX.Common.Composition;
    using JALRILIX.Common.Entities;

    /// <summary>
    /// Represents a ProductProfileFactory for a TriEscent  Family
    /// </summary>
    [ColorProductProfileFactoryInfo(254 + 1000 /* FamilyNumber */, "TriEscent  Family")]
    [ComVisible(false)]
    public sealed class TriEscentFamilyFactory : ProductProfileFactory
    {
        /// <summary>
        /// The static constructor builds these once per AppDomain, so every factory instance shares
        /// the same family and product objects.
        /// </summary>
        private static ProductFamily family;
        private static IList<ZENBEZAProduct> derived;

        /// <summary>
        /// Creating TriEscentFamily here runs its static constructor. That constructor reads the
        /// embedded resource, so a missing resource surfaces as a type initialisation failure on
        /// first use of this factory.
        /// </summary>
        static TriEscentFamilyFactory()
        {
            family = new TriEscentFamily();
            derived = new ZENBEZAProduct[] { new TriEscent() };
        }

        /// <summary>
        /// ToArray gives each factory its own array, but the ZENBEZAProduct instances inside it are
        /// still the shared static ones.
        /// </summary>
        public TriEscentFamilyFactory()
            : base(family, derived.ToArray())
        {
        }

        /// <summary>
        /// Creates a new instance of the <see cref="TriEscentFamilyFactory"/>.
        /// </summary>
        public static ProductProfileFactory CreateFactory()
        {
            return new TriEscentFamilyFactory();
        }

        protected override string Name
        {
            get { return "TriEscent  Family"; }
        }

        protected override int Number
        {
            // This must equal the number in the ColorProductProfileFactoryInfo attribute and the
            // registration metadata (254 + 1000 = 1254), or lookups by family number miss.
            get { return 254 + 1000 /* FamilyNumber */; }
        }

        public override string ToString()
        {
            // For example, this yields "TriEscent  Family (1254)", including the double space in
            // the name.
            return string.Format("{0} ({1})", this.Name, this.Number);
        }
    }
}
