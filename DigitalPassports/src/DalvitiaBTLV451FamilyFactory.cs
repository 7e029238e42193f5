/*
 * Builds the profile factory for family 1080, holding one family object and one derived product,
 * DalvitiaBTLV451. The static constructor creates both once per type. Every instance passes the
 * same family and a fresh array copy of the derived list to the base class. CreateFactory is the
 * creator delegate that the extension class registers with the agent.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using JALRILIX.Common.Composition;
using JALRILIX.Common.Entities;

namespace JALRILIX.Products
{
    [ColorProductProfileFactoryInfo(1080, "Dalvitia BT LV451 Family")]
    [ComVisible(false)]
    public sealed class DalvitiaBTLV451FamilyFactory : ProductProfileFactory
    {
        static DalvitiaBTLV451FamilyFactory()
        {
            family = new DalvitiaBTLV451Family();
            derived = new ZENBEZAProduct[]
            {
                new DalvitiaBTLV451()
            };
        }

        /// <summary>
        /// ToArray copies only the references, so every factory instance shares the same product
        /// object.
        /// </summary>
        public DalvitiaBTLV451FamilyFactory()
            : base(family, derived.ToArray())
        {
        }

        public static ProductProfileFactory CreateFactory()
        {
            return new DalvitiaBTLV451FamilyFactory();
        }

        protected override String Name { get { return "Dalvitia BT LV451 Family"; } }
        protected override Int32 Number { get { return 1080; } }
        public override String ToString()
        {
            return String.Format("{0} ({1})", Name, Number);
        }

        static ProductFamily family;
        static IList<ZENBEZAProduct> derived;
    }
}
