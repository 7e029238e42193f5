/*
 * Defines the factory for the SF SBC Basecoat Mixing Line Family, number 1706. The registration
 * extension passes CreateFactory to the agent. Each new instance hands the base class the shared
 * family and a copy of the shared product list.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

using JALRILIX.Common.Composition;
using JALRILIX.Common.Entities;

namespace JALRILIX.Products
{
    /// <summary>
    /// Provides instances of the product indentity:
    /// <see cref="SFSBCBasecoatMixingline"/>.
    /// </summary>
    [ColorProductProfileFactoryInfo(
    1706, "SF SBC Basecoat Mixing Line Family")]
    [ComVisible(false)]
    public sealed class SFSBCBasecoatMixingLineFamilyFactory : ProductProfileFactory
    {
        #region Static fields

        private static ProductFamily family = new SFSBCBasecoatMixingLineFamily();
        /// <summary>
        /// These static objects are shared by every factory instance.
        /// </summary>
        private static IList<ZENBEZAProduct> derived = new ZENBEZAProduct[] {
            new SFSBCBasecoatMixingline()
        };

        #endregion

        /// <summary>
        /// ToArray gives each factory its own array, but the product objects inside it are the
        /// shared static ones.
        /// </summary>
        public SFSBCBasecoatMixingLineFamilyFactory() : base(family, derived.ToArray()) { }

        /// <summary>
        /// Creates a new instance of type: <see cref="SFSBCBasecoatMixingLineFamilyFactory"/>.
        /// </summary>
        public static ProductProfileFactory CreateFactory() { return new SFSBCBasecoatMixingLineFamilyFactory(); }

        #region Properties

        protected override string Name
        {
            get { return "SF SBC Basecoat Mixing Line Family"; }
        }

        /// <summary>
        /// Matches the 1706 used in the attribute and by the registration and lookup extensions.
        /// </summary>
        protected override  int Number
        {
            get { return 1706; }
        }

        #endregion

        public override string ToString()
        {
            // Yields, for example, "SF SBC Basecoat Mixing Line Family (1706)".
            return string.Format("{0} ({1})", Name, Number); 
        }
    }
}
