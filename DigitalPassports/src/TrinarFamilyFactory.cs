/*
 * Builds the Trinar family and its four derived products once and hands them to every factory
 * instance. The attribute, Name and Number all carry the same name and family number 1255 that
 * TrinarFamily uses. ToString therefore yields "Trinar Family (1255)".
 */
using JALRILIX.Common.Composition;
using JALRILIX.Common.Entities;
using System;
using System.Linq;
using System.Runtime.InteropServices;

namespace JALRILIX.Products
{
    [ComVisible(false)]
    [ColorProductProfileFactoryInfo(1255, "Trinar Family")]
    public sealed class TrinarFamilyFactory : ProductProfileFactory
    {
        /// <summary>
        /// Runs once per application domain. Every factory instance shares these same family and
        /// product objects. derived.ToArray gives each instance a fresh array, but the array holds
        /// the same product objects.
        /// </summary>
        static TrinarFamilyFactory()
        {
            family = new TrinarFamily();
            derived = new ZENBEZAProduct[]
            {
                new Trinar(),
                new TrinarTEC(),
                new TrinarTMC(),
                new TR_Escent()  // TR-E BYK-mac i SSM,TR-E BYK-mac i KM 
            };
        }

        public TrinarFamilyFactory()
            : base(family, derived.ToArray())
        { }

        public static ProductProfileFactory CreateFactory()
        {
            return new TrinarFamilyFactory();
        }

        protected override string Name
        {
            get { return "Trinar Family"; }
        }

        protected override int Number
        {
            get { return 1255; }
        }

        public override String ToString()
        {
            return (string.Format("{0} ({1})", Name, Number));
        }

        static ProductFamily family;
        static System.Collections.Generic.IList<ZENBEZAProduct> derived;
    }
}
