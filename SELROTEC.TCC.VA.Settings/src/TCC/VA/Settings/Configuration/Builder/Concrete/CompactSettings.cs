/*
 * Builds the coat-value table for one vehicle size. The constructor passes the three product line
 * factors straight to the base class. Initialize then calls AddSetting once for each of the 13
 * PartOfTheCar members with each of the three ProductType values, 39 entries in all. The values
 * are fixed literals, so an edit here changes only this size, and the sibling size classes add
 * their parts in the same order.
 */
using SELROTEC.TCC.VA.Settings.Enumerations;

namespace SELROTEC.TCC.VA.Settings.Configuration.Builder.Concrete
{
    /// <summary>
    /// Sealed, so the table can change only by editing Initialize here, not through a further
    /// override.
    /// </summary>
    public sealed class CompactSettings : Settings
    {
        /// <summary>
        /// Neither checks nor stores the factors itself; all three go unchanged to the base
        /// constructor.
        /// </summary>
        public CompactSettings(
            double primerProductLineFactor,
            double baseCoatProductLineFactor,
            double clearCoatProductLineFactor)
            : base(primerProductLineFactor,baseCoatProductLineFactor,clearCoatProductLineFactor) { }

        /// <summary>
        /// For every part, Basecoat is the largest value and Primer the smallest. For example, the
        /// hood has 0.130 primer, 0.315 basecoat and 0.255 clearcoat. No part and product pair is
        /// added twice.
        /// </summary>
        protected override void Initialize()
        {
            AddSetting(PartOfTheCar.Hood, ProductType.Primer, 0.130);
            AddSetting(PartOfTheCar.Hood, ProductType.Basecoat, 0.315);
            AddSetting(PartOfTheCar.Hood, ProductType.Clearcoat, 0.255);

            AddSetting(PartOfTheCar.Roof, ProductType.Primer, 0.160);
            AddSetting(PartOfTheCar.Roof, ProductType.Basecoat, 0.385);
            AddSetting(PartOfTheCar.Roof, ProductType.Clearcoat, 0.315);

            AddSetting(PartOfTheCar.DeckLid, ProductType.Primer, 0.110);
            AddSetting(PartOfTheCar.DeckLid, ProductType.Basecoat, 0.26);
            AddSetting(PartOfTheCar.DeckLid, ProductType.Clearcoat, 0.215);

            // All four doors share the same values: 0.075, 0.175 and 0.145.
            AddSetting(PartOfTheCar.LeftFrontDoor, ProductType.Primer, 0.075);
            AddSetting(PartOfTheCar.LeftFrontDoor, ProductType.Basecoat, 0.175);
            AddSetting(PartOfTheCar.LeftFrontDoor, ProductType.Clearcoat, 0.145);

            AddSetting(PartOfTheCar.RightFrontDoor, ProductType.Primer, 0.075);
            AddSetting(PartOfTheCar.RightFrontDoor, ProductType.Basecoat, 0.175);
            AddSetting(PartOfTheCar.RightFrontDoor, ProductType.Clearcoat, 0.145);

            AddSetting(PartOfTheCar.LeftRearDoor, ProductType.Primer, 0.075);
            AddSetting(PartOfTheCar.LeftRearDoor, ProductType.Basecoat, 0.175);
            AddSetting(PartOfTheCar.LeftRearDoor, ProductType.Clearcoat, 0.145);

            AddSetting(PartOfTheCar.RightRearDoor, ProductType.Primer, 0.075);
            AddSetting(PartOfTheCar.RightRearDoor, ProductType.Basecoat, 0.175);
            AddSetting(PartOfTheCar.RightRearDoor, ProductType.Clearcoat, 0.145);

            // The quarter panels match the fenders below: 0.065, 0.16 and 0.13. 0.16 and 0.160 are
            // the same double.
            AddSetting(PartOfTheCar.LeftQuarterPanel, ProductType.Primer, 0.065);
            AddSetting(PartOfTheCar.LeftQuarterPanel, ProductType.Basecoat, 0.16);
            AddSetting(PartOfTheCar.LeftQuarterPanel, ProductType.Clearcoat, 0.13);

            AddSetting(PartOfTheCar.RightQuarterPanel, ProductType.Primer, 0.065);
            AddSetting(PartOfTheCar.RightQuarterPanel, ProductType.Basecoat, 0.160);
            AddSetting(PartOfTheCar.RightQuarterPanel, ProductType.Clearcoat, 0.130);

            // Fascia and rear bumper use identical values.
            AddSetting(PartOfTheCar.Fascia, ProductType.Primer, 0.145);
            AddSetting(PartOfTheCar.Fascia, ProductType.Basecoat, 0.350);
            AddSetting(PartOfTheCar.Fascia, ProductType.Clearcoat, 0.285);

            AddSetting(PartOfTheCar.RearBumper, ProductType.Primer, 0.145);
            AddSetting(PartOfTheCar.RearBumper, ProductType.Basecoat, 0.350);
            AddSetting(PartOfTheCar.RearBumper, ProductType.Clearcoat, 0.285);

            AddSetting(PartOfTheCar.LeftFender, ProductType.Primer, 0.065);
            AddSetting(PartOfTheCar.LeftFender, ProductType.Basecoat, 0.160);
            AddSetting(PartOfTheCar.LeftFender, ProductType.Clearcoat, 0.130);

            AddSetting(PartOfTheCar.RightFender, ProductType.Primer, 0.065);
            AddSetting(PartOfTheCar.RightFender, ProductType.Basecoat, 0.160);
            AddSetting(PartOfTheCar.RightFender, ProductType.Clearcoat, 0.130);
        }
    }
}
