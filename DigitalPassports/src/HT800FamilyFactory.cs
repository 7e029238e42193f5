using JALRILIX.Common.Composition;
using JALRILIX.Common.Entities;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

namespace JALRILIX.Products
{
    /// <summary>
    /// The <see cref="ProductProfileFactory"/> for the Digital Passports family: HT800.
    /// </summary>
    [ColorProductProfileFactoryInfo(HT800FamilyFactory.PRODUCT_FAMILY_PROFILE_CODE, HT800FamilyFactory.PRODUCT_FAMILY_NAME)]
    [ComVisible(false)]
    public sealed class HT800FamilyFactory : ProductProfileFactory
    {
        /// <summary>
        /// The product family name.
        /// </summary>
        protected override string Name { get { return PRODUCT_FAMILY_NAME; } }
        /// <summary>
        /// The product family profile code.
        /// </summary>
        protected override int Number { get { return PRODUCT_FAMILY_PROFILE_CODE; } }


        /// <summary>
        /// The product family name.
        /// </summary>
        internal const string PRODUCT_FAMILY_NAME = "HT800 Family";
        /// <summary>
        /// The product family profile code.
        /// </summary>
        internal const int PRODUCT_FAMILY_PROFILE_CODE = 1800;
        /// <summary>
        /// The product family.
        /// </summary>
        private static ProductFamily family;
        /// <summary>
        /// The derived products that are a part of the product family.
        /// </summary>
        private static IList<ZENBEZAProduct> derived;

        /// <summary>
        /// Initializes static members of the <see cref="HT800FamilyFactory"/> class.
        /// </summary>
        static HT800FamilyFactory()
        {
            // A static constructor runs once per AppDomain, so every factory instance shares this
            // one family object and this one HT800 instance.
            family = new HT800Family();
            // HT800 is the only derived product; a new product in this family must be added to
            // this array.
            derived = new ZENBEZAProduct[] { new HT800() };
        }


        /// <summary>
        /// Initializes a new instance of the <see cref="HT800FamilyFactory"/> class.
        /// </summary>
        public HT800FamilyFactory()
            : base(family, derived.ToArray())
        { }


        /// <summary>
        /// Creates a new instance of the <see cref="HT800FamilyFactory"/> factory class.
        /// </summary>
        /// <returns>A new <see cref="ProductProfileFactory"/> instance.</returns>
        public static ProductProfileFactory CreateFactory()
        {
            // Each call returns a new factory, but all factories share the static family and
            // product instances.
            return new HT800FamilyFactory();
        }


        /// <summary>
        /// Returns a <see cref="System.String" /> that represents this instance.
        /// </summary>
        /// <returns>A <see cref="System.String" /> that represents this instance.</returns>
        public override string ToString()
        {
            // With the current constants this gives "HT800 Family (1800)".
            return string.Format("{0} ({1})", this.Name, this.Number);
        }
    }
}
