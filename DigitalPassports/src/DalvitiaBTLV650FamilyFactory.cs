/*
 * Builds the product profile factory for the Dalvitia BT LV650 family, which pairs one family
 * object with a fixed set of related profiles. A static constructor creates these once per type.
 * Each factory instance hands them to the base ProductProfileFactory, and CreateFactory is the
 * static entry that produces a new instance.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using JALRILIX.Common;
using JALRILIX.Common.Composition;
using JALRILIX.Common.Entities;

namespace JALRILIX.Products
{
    /// <summary>
    /// The number and name here repeat the Name and Number properties below, so a change to one
    /// should be matched in the other.
    /// </summary>
    [ColorProductProfileFactoryInfo(1100, "Dalvitia BT LV650 Family")]
    [ComVisible(false)]
    public sealed class DalvitiaBTLV650FamilyFactory : ProductProfileFactory
    {
        private static readonly ProductFamily family;
        private static readonly IList<ZENBEZAProduct> derived; // collection of related [derived] profiles

        /// <summary>
        /// Runs once before first use, so every factory instance shares the same family object and
        /// the same profile objects.
        /// </summary>
        static DalvitiaBTLV650FamilyFactory()
        {
            family = new DalvitiaBTLV650Family();
            derived = new ZENBEZAProduct[]
                {
                    new UTECHDTMTopcoat(),
                    new DalvitiaBTLV650INF280(),
                    new DalvitiaBTLV151DTMNA(),
                    new UBASEBasecoatMM(),
                    new DalvitiaBT200(),
                    new DalvitiaBTLV25135V(),
                    new DalvitiaBTLV25128V(),
                    new UTECHU500(),
                    new UTECHU350(),
                    new UTECHU280(),
                    new DalvitiaBTLV650INF(),
                    new GripGardEFx_LV(),
                    new DalvitiaBTLV650(),
                    new DalvitiaBTLV650T(),
                    new DalvitiaBTLV650B2P(),
                    new DalvitiaBTLV650T2P(),
                    new DynacoatOpticrylC900(),
                    new DynacoatOpticrylC980()
                };
        }

        /// <summary>
        /// ToArray gives each instance its own array, so changes to it leave the static list
        /// intact, though the elements are still the shared profiles.
        /// </summary>
        public DalvitiaBTLV650FamilyFactory()
            : base(family, derived.ToArray())
        {
        }

        #region Factory Interface

        public static ProductProfileFactory CreateFactory()
        {
            return new DalvitiaBTLV650FamilyFactory();
        }

        #endregion Factory Interface

        #region IProductInfo

        protected override string Name
        {
            get { return "Dalvitia BT LV650 Family"; }
        }

        protected override int Number
        {
            get { return 1100; }
        }

        #endregion IProductInfo

        #region Object Override

        /// <summary>
        /// With the values above this gives "Dalvitia BT LV650 Family (1100)".
        /// </summary>
        public override string ToString()
        {
            return string.Format("{0} ({1})", Name, Number);
        }

        #endregion Object Override
    }

}
