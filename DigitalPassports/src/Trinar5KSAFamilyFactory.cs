/*
 * Factory registered as number 1702 that hands out the Trinar 5K SA family and its one derived
 * product. The static constructor builds those objects once. Every instance, including those made
 * through CreateFactory, passes the same family and product objects to ProductProfileFactory.
 */
namespace JALRILIX.Products
{
    using JALRILIX.Common.Composition;
    using JALRILIX.Common.Entities;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    [ColorProductProfileFactoryInfo(1702, "Trinar 5K SA Family")]
    public sealed class Trinar5KSAFamilyFactory
        : ProductProfileFactory
    {
        #region Fields

        /// <summary>
        /// Shared by all instances of the factory and set only in the static constructor.
        /// </summary>
        private static ProductFamily family;

        /// <summary>
        /// Holds the single shared Trinar5KSA instance. Instances receive copies of this list, not
        /// the list itself.
        /// </summary>
        private static IList<ZENBEZAProduct> derived;

        #endregion Fields

        #region Constructors and Destructors

        /// <summary>
        /// Creating the family here runs Trinar5KSAFamily's static constructor. A missing product
        /// resource therefore makes this factory type fail to initialise as well.
        /// </summary>
        static Trinar5KSAFamilyFactory()
        {
            family = new Trinar5KSAFamily();
            derived = new ZENBEZAProduct[]
                           {
                               new Trinar5KSA()
                           };
        }

        /// <summary>
        /// ToArray hands each factory instance its own array, although the ZENBEZAProduct objects
        /// inside it are the shared ones.
        /// </summary>
        public Trinar5KSAFamilyFactory()
            : base(family, derived.ToArray())
        {
        }

        #endregion Constructors and Destructors

        #region Methods

        /// <summary>
        /// Matches the delegate passed in RegisterTrinar5KSAFamilyFactory. Each call returns a new
        /// factory that shares the same family and product objects.
        /// </summary>
        public static ProductProfileFactory CreateFactory()
        {
            return new Trinar5KSAFamilyFactory();
        }

        /// <summary>
        /// Produces "Trinar 5K SA Family (1702)" from the Name and Number overrides.
        /// </summary>
        public override string ToString()
        {
            return String.Format("{0} ({1})", this.Name, this.Number);
        }

        #endregion Methods

        #region Protected Properties

        protected override string Name
        {
            get
            {
                return "Trinar 5K SA Family";
            }
        }

        protected override int Number
        {
            get
            {
                return 1702;
            }
        }

        #endregion
    }
}
