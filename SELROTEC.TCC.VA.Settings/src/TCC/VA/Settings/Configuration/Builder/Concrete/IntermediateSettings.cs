/*
 * Builds the coat-value table for one vehicle size. The constructor passes the three product line
 * factors to the base class. Initialize adds one value for each of the 13 PartOfTheCar members and
 * each of the three ProductType values, 39 AddSetting calls in all. Every value here is higher
 * than the matching CompactSettings value; the hood primer is 0.155 against 0.130.
 */
using SELROTEC.TCC.VA.Settings.Enumerations;

namespace SELROTEC.TCC.VA.Settings.Configuration.Builder.Concrete
{
    /// <summary>
    /// Sealed, so its values are fixed by the Initialize override below.
    /// </summary>
    public sealed class IntermediateSettings : Settings
    {
        /// <summary>
        /// Does nothing beyond forwarding the three factors, unchanged and unchecked, to the base
        /// constructor.
        /// </summary>
        public IntermediateSettings(
            double primerProductLineFactor,
            double baseCoatProductLineFactor,
            double clearCoatProductLineFactor
            )
            : base(primerProductLineFactor,baseCoatProductLineFactor,clearCoatProductLineFactor) { }

        /// <summary>
        /// Within each part, Basecoat is the largest value, then Clearcoat, then Primer. The roof
        /// holds the largest set: 0.190, 0.460 and 0.375. Each part and product pair appears
        /// exactly once.
        /// </summary>
        protected override void Initialize()
        {
            AddSetting(PartOfTheCar.Hood, ProductType.Primer, 0.155);
            AddSetting(PartOfTheCar.Hood, ProductType.Basecoat, 0.380);
            AddSetting(PartOfTheCar.Hood, ProductType.Clearcoat, 0.310);

            AddSetting(PartOfTheCar.Roof, ProductType.Primer, 0.190);
            AddSetting(PartOfTheCar.Roof, ProductType.Basecoat, 0.460);
            AddSetting(PartOfTheCar.Roof, ProductType.Clearcoat, 0.375);

            AddSetting(PartOfTheCar.DeckLid, ProductType.Primer, 0.130);
            AddSetting(PartOfTheCar.DeckLid, ProductType.Basecoat, 0.315);
            AddSetting(PartOfTheCar.DeckLid, ProductType.Clearcoat, 0.260);

            // All four doors use the same values: 0.090, 0.210 and 0.175.
            AddSetting(PartOfTheCar.LeftFrontDoor, ProductType.Primer, 0.090);
            AddSetting(PartOfTheCar.LeftFrontDoor, ProductType.Basecoat, 0.210);
            AddSetting(PartOfTheCar.LeftFrontDoor, ProductType.Clearcoat, 0.175);

            AddSetting(PartOfTheCar.RightFrontDoor, ProductType.Primer, 0.090);
            AddSetting(PartOfTheCar.RightFrontDoor, ProductType.Basecoat, 0.210);
            AddSetting(PartOfTheCar.RightFrontDoor, ProductType.Clearcoat, 0.175);

            AddSetting(PartOfTheCar.LeftRearDoor, ProductType.Primer, 0.090);
            AddSetting(PartOfTheCar.LeftRearDoor, ProductType.Basecoat, 0.210);
            AddSetting(PartOfTheCar.LeftRearDoor, ProductType.Clearcoat, 0.175);

            AddSetting(PartOfTheCar.RightRearDoor, ProductType.Primer, 0.090);
            AddSetting(PartOfTheCar.RightRearDoor, ProductType.Basecoat, 0.210);
            AddSetting(PartOfTheCar.RightRearDoor, ProductType.Clearcoat, 0.175);

            // The quarter panels carry the same values as the fenders: 0.080, 0.190 and 0.155.
            AddSetting(PartOfTheCar.LeftQuarterPanel, ProductType.Primer, 0.080);
            AddSetting(PartOfTheCar.LeftQuarterPanel, ProductType.Basecoat, 0.190);
            AddSetting(PartOfTheCar.LeftQuarterPanel, ProductType.Clearcoat, 0.155);

            AddSetting(PartOfTheCar.RightQuarterPanel, ProductType.Primer, 0.080);
            AddSetting(PartOfTheCar.RightQuarterPanel, ProductType.Basecoat, 0.190);
            AddSetting(PartOfTheCar.RightQuarterPanel, ProductType.Clearcoat, 0.155);

            // Fascia and rear bumper are identical, each second only to the roof.
            AddSetting(PartOfTheCar.Fascia, ProductType.Primer, 0.175);
            AddSetting(PartOfTheCar.Fascia, ProductType.Basecoat, 0.420);
            AddSetting(PartOfTheCar.Fascia, ProductType.Clearcoat, 0.345);

            AddSetting(PartOfTheCar.RearBumper, ProductType.Primer, 0.175);
            AddSetting(PartOfTheCar.RearBumper, ProductType.Basecoat, 0.420);
            AddSetting(PartOfTheCar.RearBumper, ProductType.Clearcoat, 0.345);

            AddSetting(PartOfTheCar.LeftFender, ProductType.Primer, 0.080);
            AddSetting(PartOfTheCar.LeftFender, ProductType.Basecoat, 0.190            );
            AddSetting(PartOfTheCar.LeftFender, ProductType.Clearcoat, 0.155);

            AddSetting(PartOfTheCar.RightFender, ProductType.Primer, 0.080);
            AddSetting(PartOfTheCar.RightFender, ProductType.Basecoat, 0.190);
            AddSetting(PartOfTheCar.RightFender, ProductType.Clearcoat, 0.155);
        }
    }
}
