/*
 * Supplies the product profile factory for family number 1164. A static constructor creates one
 * shared family object and a one-item list holding a ChassisAF160, and every instance passes both
 * to the ProductProfileFactory base. CreateFactory wraps the parameterless constructor.
 */
namespace JALRILIX.Products
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.InteropServices;

    using JALRILIX.Common.Agents;
    using JALRILIX.Common.Composition;
    using JALRILIX.Common.Entities;

    [ComVisible(false)]
    [ColorProductProfileFactoryInfo(1164, "Chassis AF160 Family")]
    public sealed class ChassisAF160FamilyFactory : ProductProfileFactory
    {
        private static ProductFamily family;
        private static IList<ZENBEZAProduct> derived;

        static ChassisAF160FamilyFactory()
        {
            ChassisAF160FamilyFactory.family = new ChassisAF160Family();
            // Each instance gets a fresh array from ToArray, but the family object and the
            // ChassisAF160 inside it are shared by all instances.
            ChassisAF160FamilyFactory.derived = new ZENBEZAProduct[] 
            {
                new ChassisAF160()
            };
        }

        public ChassisAF160FamilyFactory()
            : base(ChassisAF160FamilyFactory.family, ChassisAF160FamilyFactory.derived.ToArray())
        {
        }

        public static ProductProfileFactory CreateFactory()
        {
            return new ChassisAF160FamilyFactory();
        }

        protected override string Name
        {
            get
            {
                return "Chassis AF160 Family";
            }
        }

        protected override int Number
        {
            get
            {
                return 1164;
            }
        }

        public override string ToString()
        {
            // With the Name and Number overrides this yields "Chassis AF160 Family (1164)".
            return string.Format("{0} ({1})", this.Name, this.Number);
        }
    }
}
