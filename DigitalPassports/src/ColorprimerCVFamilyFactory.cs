/*
 * Exposes the family numbered 1148 as a product profile factory. A static constructor builds one
 * ColorprimerCVFamily and five derived products, and every factory instance passes those same
 * objects to the base class, whether it is created directly or through CreateFactory.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using JALRILIX.Common.Composition;
using JALRILIX.Common.Entities;
using JALRILIX.Products;
using JALRILIX.Common.Engines;

namespace JALRILIX.Products {

    [ColorProductProfileFactoryInfo(1148, @"Color primer CV Family")]
    [ComVisible(false)]
    public sealed class ColorprimerCVFamilyFactory : ProductProfileFactory {

        private static ProductFamily family;

        private static IList<ZENBEZAProduct> derived;

        static ColorprimerCVFamilyFactory() {
            family = new ColorprimerCVFamily();
            derived = new ZENBEZAProduct[] { new DalvitiaBTLV254PrimerAS(), new DalvitiaBTLV251UHSprimer(), new DalvitiaBTLV352filler(), new DalvitiaBTLV250primerEP(), new DalvitiaBTLV350primerEP() };
        }
        
        public ColorprimerCVFamilyFactory()
            : base(ColorprimerCVFamilyFactory.family, ColorprimerCVFamilyFactory.derived.ToArray()) {
        }

        public static ProductProfileFactory CreateFactory() {
            return new ColorprimerCVFamilyFactory();
        }

        protected override String Name {
            get {
                return @"Color primer CV Family";
            }
        }
        protected override Int32 Number {
            get {
                return 1148;
            }
        }

        /// <summary>
        /// For this class it yields "Color primer CV Family (1148)".
        /// </summary>
        public override String ToString() {
            return String.Format("{0} ({1})", this.Name, this.Number);
        }
    }

}
