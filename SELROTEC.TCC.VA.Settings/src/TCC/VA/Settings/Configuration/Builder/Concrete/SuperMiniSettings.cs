/*
 * Builds the coat-value table for the smallest vehicle size. The constructor forwards the three
 * product line factors to the base class. Initialize makes 39 AddSetting calls, one for each of
 * the 13 PartOfTheCar members with each ProductType. Every value is below the matching
 * CompactSettings value; the hood primer is 0.120 against 0.130.
 */
using SELROTEC.TCC.VA.Settings.Enumerations;

namespace SELROTEC.TCC.VA.Settings.Configuration.Builder.Concrete
{
    /// <summary>
    /// Sealed; its values come only from the Initialize override below.
    /// </summary>
    public sealed class SuperMiniSettings : Settings
    {
        /// <summary>
        /// Performs no work of its own; the three factors go unchanged to the base constructor.
        /// </summary>
        public SuperMiniSettings(
            double primerProductLineFactor,
            double baseCoatProductLineFactor,
            double clearCoatProductLineFactor)
            : base(primerProductLineFactor,baseCoatProductLineFactor,clearCoatProductLineFactor) { }

        /// <summary>
        /// Basecoat is the largest value and Primer the smallest within each part. For example, the
        /// roof has 0.145 primer, 0.35 basecoat and 0.290 clearcoat. No pair is added twice.
        /// </summary>
        protected override void Initialize()
        {
            AddSetting(PartOfTheCar.Hood, ProductType.Primer, 0.120);
            AddSetting(PartOfTheCar.Hood, ProductType.Basecoat, 0.29);
            AddSetting(PartOfTheCar.Hood, ProductType.Clearcoat, 0.235);

            AddSetting(PartOfTheCar.Roof, ProductType.Primer, 0.145);
            AddSetting(PartOfTheCar.Roof, ProductType.Basecoat, 0.35);
            AddSetting(PartOfTheCar.Roof, ProductType.Clearcoat, 0.290);

            // The deck lid sits close to the door values. Its 0.075, 0.180 and 0.150 are well
            // below Compact's 0.110, 0.26 and 0.215.
            AddSetting(PartOfTheCar.DeckLid, ProductType.Primer, 0.075);
            AddSetting(PartOfTheCar.DeckLid, ProductType.Basecoat, 0.180);
            AddSetting(PartOfTheCar.DeckLid, ProductType.Clearcoat, 0.150);

            // All four doors share 0.065, 0.160 and 0.130.
            AddSetting(PartOfTheCar.LeftFrontDoor, ProductType.Primer, 0.065);
            AddSetting(PartOfTheCar.LeftFrontDoor, ProductType.Basecoat, 0.160);
            AddSetting(PartOfTheCar.LeftFrontDoor, ProductType.Clearcoat, 0.130);

            AddSetting(PartOfTheCar.RightFrontDoor, ProductType.Primer, 0.065);
            AddSetting(PartOfTheCar.RightFrontDoor, ProductType.Basecoat, 0.160);
            AddSetting(PartOfTheCar.RightFrontDoor, ProductType.Clearcoat, 0.130);

            AddSetting(PartOfTheCar.LeftRearDoor, ProductType.Primer, 0.065);
            AddSetting(PartOfTheCar.LeftRearDoor, ProductType.Basecoat, 0.160);
            AddSetting(PartOfTheCar.LeftRearDoor, ProductType.Clearcoat, 0.130);

            AddSetting(PartOfTheCar.RightRearDoor, ProductType.Primer, 0.065);
            AddSetting(PartOfTheCar.RightRearDoor, ProductType.Basecoat, 0.160);
            AddSetting(PartOfTheCar.RightRearDoor, ProductType.Clearcoat, 0.130);

            // The quarter panels equal the fenders: 0.060, 0.145 and 0.12. 0.12 and 0.120 are the
            // same double.
            AddSetting(PartOfTheCar.LeftQuarterPanel, ProductType.Primer, 0.060);
            AddSetting(PartOfTheCar.LeftQuarterPanel, ProductType.Basecoat, 0.145);
            AddSetting(PartOfTheCar.LeftQuarterPanel, ProductType.Clearcoat, 0.12);

            AddSetting(PartOfTheCar.RightQuarterPanel, ProductType.Primer, 0.060);
            AddSetting(PartOfTheCar.RightQuarterPanel, ProductType.Basecoat, 0.145);
            AddSetting(PartOfTheCar.RightQuarterPanel, ProductType.Clearcoat, 0.120);

            // Fascia and rear bumper share identical values.
            AddSetting(PartOfTheCar.Fascia, ProductType.Primer, 0.13);
            AddSetting(PartOfTheCar.Fascia, ProductType.Basecoat, 0.32);
            AddSetting(PartOfTheCar.Fascia, ProductType.Clearcoat, 0.26);

            AddSetting(PartOfTheCar.RearBumper, ProductType.Primer, 0.13);
            AddSetting(PartOfTheCar.RearBumper, ProductType.Basecoat, 0.32);
            AddSetting(PartOfTheCar.RearBumper, ProductType.Clearcoat, 0.26);

            AddSetting(PartOfTheCar.LeftFender, ProductType.Primer, 0.060);
            AddSetting(PartOfTheCar.LeftFender, ProductType.Basecoat, 0.145);
            AddSetting(PartOfTheCar.LeftFender, ProductType.Clearcoat, 0.120);

            AddSetting(PartOfTheCar.RightFender, ProductType.Primer, 0.060);
            AddSetting(PartOfTheCar.RightFender, ProductType.Basecoat, 0.145);
            AddSetting(PartOfTheCar.RightFender, ProductType.Clearcoat, 0.120);
        }
    }
}
