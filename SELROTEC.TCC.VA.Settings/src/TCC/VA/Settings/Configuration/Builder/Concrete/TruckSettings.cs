/*
 * Supplies the truck counterpart of the per-part base table, with the same 13 parts and coat order
 * as the SUV table but different numbers. Inside AddSetting, each literal is multiplied by the
 * coat's line factor. The base constructor stores the factors and then calls Initialize, so the
 * list is filled during construction and needs no later call.
 */
namespace SELROTEC.TCC.VA.Settings.Configuration.Builder.Concrete
{
    public sealed class TruckSettings : Settings
    {

        /// <summary>
        /// Only passes the factors up; the base class must have them before it calls Initialize,
        /// which happens within this base call before this empty body runs.
        /// </summary>
        public TruckSettings(double primerProductLineFactor, double baseCoatProductLineFactor, double clearCoatProductLineFactor)
            : base(primerProductLineFactor, baseCoatProductLineFactor, clearCoatProductLineFactor)
        {
        }

        /// <summary>
        /// Appends 39 entries, three per part, to SettingList in call order. Nothing checks for
        /// duplicates, so adding a second Hood/Primer line would leave both in the list.
        /// </summary>
        protected override  void Initialize()
        {
            // Example: with a primer factor of 1.5, the stored Hood Primer value is 0.250 × 1.5 =
            // 0.375; a factor of 0 would store 0.
            AddSetting(Enumerations.PartOfTheCar.Hood, Enumerations.ProductType.Primer, 0.250);
            AddSetting(Enumerations.PartOfTheCar.Hood, Enumerations.ProductType.Basecoat, 0.605);
            AddSetting(Enumerations.PartOfTheCar.Hood, Enumerations.ProductType.Clearcoat, 0.495);
            // Roof still holds the largest value for each coat, though its numbers are lower than
            // the SUV roof while most other entries here are higher than their SUV counterparts.
            AddSetting(Enumerations.PartOfTheCar.Roof, Enumerations.ProductType.Primer, 0.300);
            AddSetting(Enumerations.PartOfTheCar.Roof, Enumerations.ProductType.Basecoat, 0.735);
            AddSetting(Enumerations.PartOfTheCar.Roof, Enumerations.ProductType.Clearcoat, 0.600);
            AddSetting(Enumerations.PartOfTheCar.DeckLid, Enumerations.ProductType.Primer, 0.205);
            AddSetting(Enumerations.PartOfTheCar.DeckLid, Enumerations.ProductType.Basecoat, 0.505);
            AddSetting(Enumerations.PartOfTheCar.DeckLid, Enumerations.ProductType.Clearcoat, 0.410);
            AddSetting(Enumerations.PartOfTheCar.LeftFrontDoor, Enumerations.ProductType.Primer, 0.140);
            AddSetting(Enumerations.PartOfTheCar.LeftFrontDoor, Enumerations.ProductType.Basecoat, 0.335);
            AddSetting(Enumerations.PartOfTheCar.LeftFrontDoor, Enumerations.ProductType.Clearcoat, 0.275);
            AddSetting(Enumerations.PartOfTheCar.RightFrontDoor, Enumerations.ProductType.Primer, 0.140);
            AddSetting(Enumerations.PartOfTheCar.RightFrontDoor, Enumerations.ProductType.Basecoat, 0.335);
            AddSetting(Enumerations.PartOfTheCar.RightFrontDoor, Enumerations.ProductType.Clearcoat, 0.275);
            AddSetting(Enumerations.PartOfTheCar.LeftRearDoor, Enumerations.ProductType.Primer, 0.140);
            AddSetting(Enumerations.PartOfTheCar.LeftRearDoor, Enumerations.ProductType.Basecoat, 0.335);
            AddSetting(Enumerations.PartOfTheCar.LeftRearDoor, Enumerations.ProductType.Clearcoat, 0.275);
            AddSetting(Enumerations.PartOfTheCar.RightRearDoor, Enumerations.ProductType.Primer, 0.140);
            AddSetting(Enumerations.PartOfTheCar.RightRearDoor, Enumerations.ProductType.Basecoat, 0.335);
            AddSetting(Enumerations.PartOfTheCar.RightRearDoor, Enumerations.ProductType.Clearcoat, 0.275);
            // Quarter panels here repeat the Hood numbers exactly, whereas the SUV table ties them
            // to the fenders.
            AddSetting(Enumerations.PartOfTheCar.LeftQuarterPanel, Enumerations.ProductType.Primer, 0.250);
            AddSetting(Enumerations.PartOfTheCar.LeftQuarterPanel, Enumerations.ProductType.Basecoat, 0.605);
            AddSetting(Enumerations.PartOfTheCar.LeftQuarterPanel, Enumerations.ProductType.Clearcoat, 0.495);
            AddSetting(Enumerations.PartOfTheCar.RightQuarterPanel, Enumerations.ProductType.Primer, 0.250);
            AddSetting(Enumerations.PartOfTheCar.RightQuarterPanel, Enumerations.ProductType.Basecoat, 0.605);
            AddSetting(Enumerations.PartOfTheCar.RightQuarterPanel, Enumerations.ProductType.Clearcoat, 0.495);
            // Fascia and RearBumper share one set of values, as does each left/right pair; keep
            // mirrored parts in step when tuning.
            AddSetting(Enumerations.PartOfTheCar.Fascia, Enumerations.ProductType.Primer, 0.275);
            AddSetting(Enumerations.PartOfTheCar.Fascia, Enumerations.ProductType.Basecoat, 0.670);
            AddSetting(Enumerations.PartOfTheCar.Fascia, Enumerations.ProductType.Clearcoat, 0.550);
            AddSetting(Enumerations.PartOfTheCar.RearBumper, Enumerations.ProductType.Primer, 0.275);
            AddSetting(Enumerations.PartOfTheCar.RearBumper, Enumerations.ProductType.Basecoat, 0.670);
            AddSetting(Enumerations.PartOfTheCar.RearBumper, Enumerations.ProductType.Clearcoat, 0.550);
            AddSetting(Enumerations.PartOfTheCar.LeftFender, Enumerations.ProductType.Primer, 0.125);
            AddSetting(Enumerations.PartOfTheCar.LeftFender, Enumerations.ProductType.Basecoat, 0.305);
            AddSetting(Enumerations.PartOfTheCar.LeftFender, Enumerations.ProductType.Clearcoat, 0.250);
            AddSetting(Enumerations.PartOfTheCar.RightFender, Enumerations.ProductType.Primer, 0.125);
            AddSetting(Enumerations.PartOfTheCar.RightFender, Enumerations.ProductType.Basecoat, 0.305);
            AddSetting(Enumerations.PartOfTheCar.RightFender, Enumerations.ProductType.Clearcoat, 0.250);

        }
    }
}
