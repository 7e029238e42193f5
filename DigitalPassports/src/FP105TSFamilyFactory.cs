using JALRILIX.Common.Entities;
using JALRILIX.Common.Composition;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

namespace JALRILIX.Products
{
    /// <summary>
    /// FP105TS Family factory.
    /// </summary>
    [ComVisible(false)]
    [ColorProductProfileFactoryInfo(1252, "FP105TS Family")]
    public sealed class FP105TSFamilyFactory : ProductProfileFactory
    {
        /// <summary>
        /// The family and the derived product are built once and shared by every factory instance.
        /// A failure here, such as the missing resource in FP105TSFamily, surfaces wrapped in
        /// TypeInitializationException, and later uses of the type fail again.
        /// </summary>
        static FP105TSFamilyFactory()
        {
            family = new FP105TSFamily();
            // ToArray gives each factory its own array, but the FP105 in it is the same object for
            // all of them.
            derived = new ZENBEZAProduct[] { new FP105() };
        }
        /// <summary>
        /// Creates a new instance of <see cref="FP105TSFamilyFactory"/>.
        /// </summary>
        public FP105TSFamilyFactory()
            : base(family, derived.ToArray())
        {
        }
        /// <summary>
        /// Static factory method used by ColorProductProfileAgent.
        /// </summary>
        /// <returns>FP105TSFamilyFactory</returns>
        public static ProductProfileFactory CreateFactory()
        {
            return new FP105TSFamilyFactory();
        }

        #region IProductProfileFactory Members
        /// <summary>
        /// See ZENBEZAFactory.Name
        /// </summary>
        protected override string Name { get { return "FP105TS Family"; } }
        /// <summary>
        /// See ZENBEZAFactory.Number
        /// </summary>
        protected override int Number { get { return 1252; } }
        #endregion

        /// <summary>
        /// For debugging purposes.
        /// </summary>
        /// <returns>factory name and number</returns>
        public override string ToString()
        {
            return string.Format("{0} ({1})", Name, Number);
        }
        #region fields
        private static ProductFamily family;
        private static IList<ZENBEZAProduct> derived;
        #endregion
    }
}
