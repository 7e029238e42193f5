/*
 * Builds the fixed table of per-part, per-coat base values for one vehicle kind and hands it to
 * the shared base class. The base class scales each value by that coat's line factor as it stores
 * it. The constructor only forwards the three factors; the base constructor stores them and then
 * calls Initialize, so the table is complete as soon as an instance exists.
 */
namespace SELROTEC.TCC.VA.Settings.Configuration.Builder.Concrete
{
    public sealed class SUVSettings : Settings
    {

        /// <summary>
        /// The base class keeps the three factors before Initialize runs, so each AddSetting call
        /// below already sees them; nothing in this class reads them directly.
        /// </summary>
        public SUVSettings(double primerProductLineFactor, double baseCoatProductLineFactor, double clearCoatProductLineFactor)
            : base(primerProductLineFactor, baseCoatProductLineFactor, clearCoatProductLineFactor)
        {
        }

        /// <summary>
        /// Adds 39 entries, three for each of 13 parts in the fixed order Primer, Basecoat,
        /// Clearcoat. They are appended to SettingList in call order with no check for repeats.
        /// </summary>
        protected override void Initialize()
        {
            // Each stored value is the literal times the matching factor; with a primer factor of
            // 2, this entry becomes 0.185 × 2 = 0.37.
            AddSetting(Enumerations.PartOfTheCar.Hood, Enumerations.ProductType.Primer, 0.185);
            AddSetting(Enumerations.PartOfTheCar.Hood, Enumerations.ProductType.Basecoat, 0.45);
            AddSetting(Enumerations.PartOfTheCar.Hood, Enumerations.ProductType.Clearcoat, 0.365);
            // Roof carries the largest raw values in this table; for every part, Basecoat is
            // highest, Clearcoat next and Primer lowest.
            AddSetting(Enumerations.PartOfTheCar.Roof, Enumerations.ProductType.Primer, 0.390);
            AddSetting(Enumerations.PartOfTheCar.Roof, Enumerations.ProductType.Basecoat, 0.955);
            AddSetting(Enumerations.PartOfTheCar.Roof, Enumerations.ProductType.Clearcoat, 0.780);
            AddSetting(Enumerations.PartOfTheCar.DeckLid, Enumerations.ProductType.Primer, 0.155);
            AddSetting(Enumerations.PartOfTheCar.DeckLid, Enumerations.ProductType.Basecoat, 0.375);
            AddSetting(Enumerations.PartOfTheCar.DeckLid, Enumerations.ProductType.Clearcoat, 0.305);
            // Left and right pairs (doors, quarter panels, fenders) use identical numbers, as do
            // Fascia and RearBumper, so editing one side without the other makes them differ.
            AddSetting(Enumerations.PartOfTheCar.LeftFrontDoor, Enumerations.ProductType.Primer, 0.105);
            AddSetting(Enumerations.PartOfTheCar.LeftFrontDoor, Enumerations.ProductType.Basecoat, 0.250);
            AddSetting(Enumerations.PartOfTheCar.LeftFrontDoor, Enumerations.ProductType.Clearcoat, 0.205);
            AddSetting(Enumerations.PartOfTheCar.RightFrontDoor, Enumerations.ProductType.Primer, 0.105);
            AddSetting(Enumerations.PartOfTheCar.RightFrontDoor, Enumerations.ProductType.Basecoat, 0.250);
            AddSetting(Enumerations.PartOfTheCar.RightFrontDoor, Enumerations.ProductType.Clearcoat, 0.205);
            AddSetting(Enumerations.PartOfTheCar.LeftRearDoor, Enumerations.ProductType.Primer, 0.105);
            AddSetting(Enumerations.PartOfTheCar.LeftRearDoor, Enumerations.ProductType.Basecoat, 0.250);
            AddSetting(Enumerations.PartOfTheCar.LeftRearDoor, Enumerations.ProductType.Clearcoat, 0.205);
            AddSetting(Enumerations.PartOfTheCar.RightRearDoor, Enumerations.ProductType.Primer, 0.105);
            AddSetting(Enumerations.PartOfTheCar.RightRearDoor, Enumerations.ProductType.Basecoat, 0.250);
            AddSetting(Enumerations.PartOfTheCar.RightRearDoor, Enumerations.ProductType.Clearcoat, 0.205);
            // Quarter panel values match the fender values further down.
            AddSetting(Enumerations.PartOfTheCar.LeftQuarterPanel, Enumerations.ProductType.Primer, 0.095);
            AddSetting(Enumerations.PartOfTheCar.LeftQuarterPanel, Enumerations.ProductType.Basecoat, 0.225);
            AddSetting(Enumerations.PartOfTheCar.LeftQuarterPanel, Enumerations.ProductType.Clearcoat, 0.185);
            AddSetting(Enumerations.PartOfTheCar.RightQuarterPanel, Enumerations.ProductType.Primer, 0.095);
            AddSetting(Enumerations.PartOfTheCar.RightQuarterPanel, Enumerations.ProductType.Basecoat, 0.225);
            AddSetting(Enumerations.PartOfTheCar.RightQuarterPanel, Enumerations.ProductType.Clearcoat, 0.185);
            AddSetting(Enumerations.PartOfTheCar.Fascia, Enumerations.ProductType.Primer, 0.275);
            AddSetting(Enumerations.PartOfTheCar.Fascia, Enumerations.ProductType.Basecoat, 0.500);
            AddSetting(Enumerations.PartOfTheCar.Fascia, Enumerations.ProductType.Clearcoat, 0.405);
            AddSetting(Enumerations.PartOfTheCar.RearBumper, Enumerations.ProductType.Primer, 0.275);
            AddSetting(Enumerations.PartOfTheCar.RearBumper, Enumerations.ProductType.Basecoat, 0.500);
            AddSetting(Enumerations.PartOfTheCar.RearBumper, Enumerations.ProductType.Clearcoat, 0.405);
            AddSetting(Enumerations.PartOfTheCar.LeftFender, Enumerations.ProductType.Primer, 0.095);
            AddSetting(Enumerations.PartOfTheCar.LeftFender, Enumerations.ProductType.Basecoat, 0.225);
            AddSetting(Enumerations.PartOfTheCar.LeftFender, Enumerations.ProductType.Clearcoat, 0.185);
            AddSetting(Enumerations.PartOfTheCar.RightFender, Enumerations.ProductType.Primer, 0.095);
            AddSetting(Enumerations.PartOfTheCar.RightFender, Enumerations.ProductType.Basecoat, 0.225);
            AddSetting(Enumerations.PartOfTheCar.RightFender, Enumerations.ProductType.Clearcoat, 0.185);

        }
    }
}
