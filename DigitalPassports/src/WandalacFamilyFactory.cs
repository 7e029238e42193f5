/*
 * Exposes the Wandalac family as product profile factory 1040, handing the base a shared family
 * object and an array of its derived products. The number and name appear again in the attribute,
 * the overrides and the extension metadata, and all of them must agree.
 */
namespace JALRILIX.Products
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.InteropServices;
    using JALRILIX.Common;
    using JALRILIX.Common.Composition;
    using JALRILIX.Common.Entities;

    [ColorProductProfileFactoryInfo(1040, "Wandalac Family")]
    [ComVisible(false)]
    public sealed class WandalacFamilyFactory : ProductProfileFactory
    {
        private static readonly ProductFamily family = new WandalacFamily();
        /// <summary>
        /// Static, so every factory instance receives the same Wandalac object, while ToArray
        /// builds a fresh array for each base call.
        /// </summary>
        private static IList<ZENBEZAProduct> derived = new ZENBEZAProduct[] { new Wandalac() };

        public WandalacFamilyFactory() 
            : base(family, derived.ToArray()) { }

        /// <summary>
        /// Registration passes this method as the creation delegate.
        /// </summary>
        public static ProductProfileFactory CreateFactory()
        {
            return new WandalacFamilyFactory();
        }

        protected override string Name
        {
            get { return "Wandalac Family"; }
        }

        protected override int Number
        {
            get { return 1040; }
        }

        public override string ToString()
        {
            // For example, this returns "Wandalac Family (1040)".
            return string.Format("{0} ({1})", Name, Number);
        }
    }
}
