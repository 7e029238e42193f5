using JALRILIX.Common;
using JALRILIX.Common.Agents;
using JALRILIX.Common.Composition;
using JALRILIX.Common.Entities;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

namespace JALRILIX.Products
{
    // The default factory for the Interpon 600 Como product family.
    [ColorProductProfileFactoryInfo(1300, "Interpon 600 Como Family")]
    [ComVisible(false)]
    public sealed class Interpon600ComoFamilyFactory : ProductProfileFactory
    {
        static ProductFamily family;
        static IList<ZENBEZAProduct> derived;

        /// <summary>
        /// Family and derived list are built once per process and shared by every factory instance.
        /// </summary>
        static Interpon600ComoFamilyFactory()
        {
            Interpon600ComoFamilyFactory.family = new Interpon600ComoFamily();
            Interpon600ComoFamilyFactory.derived = new ZENBEZAProduct[] { new Interpon600Como() };
        }

        /// <summary>
        /// ToArray gives each instance its own array, though the product objects in it are still
        /// the shared ones.
        /// </summary>
        public Interpon600ComoFamilyFactory()
            : base(Interpon600ComoFamilyFactory.family, Interpon600ComoFamilyFactory.derived.ToArray()) { }

        /// <summary>
        /// Provides an extensibility factory function for user interface, where used and where withholding 
        /// of license details is legal/ safe for component supplier. Internal implementer use should use the
        /// default constructor.
        /// </summary>
        /// <returns>An initialized, unlicensed profile factory.</returns>
        public static ProductProfileFactory CreateFactory()
        {
            // Suitable as the creation delegate passed at registration.
            return new Interpon600ComoFamilyFactory();
        }

        #region Static Metadata
        /// <summary>
        /// Name and Number must stay equal to the class attribute and the registration metadata,
        /// 1300.
        /// </summary>
        protected override string Name { get { return "Interpon 600 Como Family"; } }
        protected override int Number { get { return 1300; } }
        #endregion

        #region Object overrides
        public override string ToString()
        {
            // For example "Interpon 600 Como Family (1300)".
            return String.Format("{0} ({1})", this.Name, this.Number);
        }
        #endregion
    }
}
