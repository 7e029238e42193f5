namespace JALRILIX.Products
{
    using System.Collections.Generic;
    using System.Linq;

    using JALRILIX.Common.Composition;
    using JALRILIX.Common.Entities;

    /// <summary>The GM40_41 <see cref="ProductProfileFactory"/>.</summary>
    /// <remarks>The GM40_41 <see cref="ProductProfileFactory"/> used to instantiate <see cref="ProductProfile"/>s.</remarks>
    [ColorProductProfileFactoryInfo(1340, "GM40-41 Family")]
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class GM40_41FamilyFactory : ProductProfileFactory
    {
        private static readonly ProductFamily family;
        private static readonly IList<ZENBEZAProduct> derived;

        /// <summary>
        /// The family and its products are built once per AppDomain, and every factory instance
        /// then shares those same objects.
        /// </summary>
        static GM40_41FamilyFactory()
        {
            family = new GM40_41Family();

            // Each product is constructed exactly once here; its internal constructor allows
            // creation only within this assembly.
            derived = new ZENBEZAProduct[]
            {
                new GM40_41(),
                new GM36(),
                new GM40_41S(),
                new GD42(),
                new GM39(), // Derived from the GM40_41 family.
                new GM44(),
            };
        }

        /// <summary>Initializes a new instance of
        /// the <see cref="GM40_41FamilyFactory"/> class.</summary>
        public GM40_41FamilyFactory() : base(family, derived.ToArray()) { }

        /// <summary>Creates factory <see cref="CreateFactory"/></summary>
        /// <returns>factory <see cref="CreateFactory"/></returns>
        public static ProductProfileFactory CreateFactory() => new GM40_41FamilyFactory();

        /// <summary>Gets the name associated with the <see cref="ProductProfileFactory"/>.</summary>
        protected override string Name => "GM40-41 Family";

        /// <summary>Gets the number of the <see cref="ProductProfileFactory"/>.</summary>
        protected override int Number => 1340;

        /// <summary>Returns a human readable string.</summary>
        /// <returns><see cref="Name"/> (<see cref="Number"/>)</returns>
        public override string ToString() => string.Format("{0} ({1})", Name, Number);
    }
}
