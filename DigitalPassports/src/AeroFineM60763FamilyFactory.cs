/*
 * Builds the AeroFine M 60763 family factory. The static constructor creates one family and one
 * derived product, once for the type. Each instance made through CreateFactory passes those shared
 * objects to the base in a fresh array from derived.ToArray().
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

using SELROTEC.DDC.Fractal;

using JALRILIX.Common.Composition;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Exceptions;

namespace JALRILIX.Products
{
    #region Factory

    [ColorProductProfileFactoryInfo(1216, "AeroFine M 60763 Family")]
    [ComVisible(false)]
    public sealed class AeroFineM60763FamilyFactory : ProductProfileFactory
    {
        #region Constructors

        static AeroFineM60763FamilyFactory()
        {
            family = new AeroFineM60763Family();
            // The array of AeroFineM60763 converts to IList<ZENBEZAProduct> through array covariance,
            // so the as-cast yields a non-null list.
            derived = new[] { new AeroFineM60763() } as IList<ZENBEZAProduct>;
        }

        public AeroFineM60763FamilyFactory()
            : base(family, derived.ToArray())
        {
        }

        public static ProductProfileFactory CreateFactory()
        {
            return new AeroFineM60763FamilyFactory();
        }

        #endregion

        #region Overrides: NamedObject

        protected override string Name { get { return "AeroFine M 60763 Family"; } }
        protected override Int32 Number { get { return 1216; } }

        #endregion

        #region Others

        public override string ToString()
        {
            // Gives the name, then the number in parentheses, e.g. AeroFine M 60763 Family (1216).
            return string.Format("{0} ({1})", Name, Number);
        }

        #endregion

        #region Members

        /// <summary>
        /// Only the static constructor sets these, so every factory instance shares the same family
        /// and product.
        /// </summary>
        private static ProductFamily family;
        private static IList<ZENBEZAProduct> derived;

        #endregion
    }

    #endregion
}
