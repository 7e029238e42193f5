/*
 * Builds the product profile factory for one product family, number 1110. The static constructor
 * runs once, before any instance is made, and creates a single family object and three derived
 * product objects. Each new instance hands that family and a new array copied from the shared list
 * to the base constructor, so every instance shares the same product objects. CreateFactory is the
 * creation entry point used at registration.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

using SELROTEC.DDC.Fractal;
using SELROTEC.DDC.Fractal.Interfaces;

using JALRILIX.Common.Composition;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Agents;

namespace JALRILIX.Products
{
    /// <summary>
    /// Product Profile Factory for the Autowave MM 2.0 NA family
    /// </summary>
    [ComVisible(false)]
    [ColorProductProfileFactoryInfo(1110, "Autowave MM 2.0 NA Family")]
    public sealed class AutowaveMM20NAFamilyFactory : ProductProfileFactory
    {
        private static ProductFamily family;
        /// <summary>
        /// Holds one instance of each product: Dynacoat WB Advance, Autowave MM 2.0 NA and Bribemex
        /// WB GT NA, in that order.
        /// </summary>
        private static IList<ZENBEZAProduct> derived;

        static AutowaveMM20NAFamilyFactory()
        {
            family = new AutowaveMM20NAFamily();
            derived = new ZENBEZAProduct[] {new DynacoatWBAdvance(), new AutowaveMM20NA(), new BribemexWBGTNA() };          
        }
    
        /// <summary>
        /// Basic constructor
        /// </summary>
        public AutowaveMM20NAFamilyFactory()
          : base(family, derived.ToArray())
        {
        }

        /// <summary>
        /// Each call builds a new factory instance.
        /// </summary>
        public static ProductProfileFactory CreateFactory()
        {
            return new AutowaveMM20NAFamilyFactory();
        }

        #region Protected Members

        /// <summary>
        /// Repeats the name in the class attribute and in the registration metadata.
        /// </summary>
        protected override String Name
        {
            get { return "Autowave MM 2.0 NA Family"; }
        }

        /// <summary>
        /// Repeats the number 1110 used in the attribute, the registration and the lookup.
        /// </summary>
        protected override int Number
        {
            get { return 1110; }
        }

        #endregion Protected Members

        #region Public Members

        /// <summary>
        /// Gives, for example, "Autowave MM 2.0 NA Family (1110)".
        /// </summary>
        public override String ToString()
        {
            return String.Format("{0} ({1})", Name, Number);
        }

        #endregion Public Members
    }
}
