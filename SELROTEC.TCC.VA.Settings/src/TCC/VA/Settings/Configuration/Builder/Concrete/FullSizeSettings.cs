/*
 * Builds the full-size vehicle's table of coating amounts. The constructor hands three per-product
 * factors to the base Settings class. The Initialize override then makes one AddSetting call per
 * panel and product type, 39 calls over 13 panels. In every panel basecoat is highest, clearcoat
 * next and primer lowest.
 */
namespace SELROTEC.TCC.VA.Settings.Configuration.Builder.Concrete
{
    /// <summary>
    /// Sealed and holding no fields of its own, so these amounts change only by editing this class,
    /// and every entry goes through the inherited AddSetting.
    /// </summary>
    public sealed class FullSizeSettings : Settings
    {

        /// <summary>
        /// Passes the three factors straight to the base constructor in primer, basecoat, clearcoat
        /// order. Swapping two arguments would apply one product's factor to another's amounts, and
        /// nothing here checks their sign or size.
        /// </summary>
        public FullSizeSettings(double primerProductLineFactor, double baseCoatProductLineFactor, double clearCoatProductLineFactor)
            : base(primerProductLineFactor, baseCoatProductLineFactor, clearCoatProductLineFactor)
        {
        }

        /// <summary>
        /// Raw full-size amounts, three per panel in primer, basecoat, clearcoat order. Each is
        /// scaled in AddSetting by its product factor. For example, a door clearcoat of 0.195 with
        /// a clearcoat factor of 2 is stored as 0.390. Left and right panels match, and all four
        /// doors share one set of values. Quarter panels and fenders share 0.090, 0.215 and 0.175.
        /// Most amounts are somewhat lower than the SUV's.
        /// </summary>
        protected override void Initialize()
        {
            // Hood clearcoat of 0.350 is exactly twice its primer of 0.175, and basecoat of 0.430
            // is about 2.5 times the primer.
            AddSetting(Enumerations.PartOfTheCar.Hood, Enumerations.ProductType.Primer, 0.175);
            AddSetting(Enumerations.PartOfTheCar.Hood, Enumerations.ProductType.Basecoat, 0.430);
            AddSetting(Enumerations.PartOfTheCar.Hood, Enumerations.ProductType.Clearcoat, 0.350);
            // The roof holds the largest amount of each product in this table, for example
            // basecoat 0.525 against the fascia's 0.480.
            AddSetting(Enumerations.PartOfTheCar.Roof, Enumerations.ProductType.Primer, 0.215);
            AddSetting(Enumerations.PartOfTheCar.Roof, Enumerations.ProductType.Basecoat, 0.525);
            AddSetting(Enumerations.PartOfTheCar.Roof, Enumerations.ProductType.Clearcoat, 0.420);
            // The deck lid falls between the doors and the hood for all three products, at 0.150,
            // 0.360 and 0.295.
            AddSetting(Enumerations.PartOfTheCar.DeckLid, Enumerations.ProductType.Primer, 0.150);
            AddSetting(Enumerations.PartOfTheCar.DeckLid, Enumerations.ProductType.Basecoat, 0.360);
            AddSetting(Enumerations.PartOfTheCar.DeckLid, Enumerations.ProductType.Clearcoat, 0.295);
            // The four doors repeat 0.100, 0.240 and 0.195, so a change meant for all doors must
            // be made in four places.
            AddSetting(Enumerations.PartOfTheCar.LeftFrontDoor, Enumerations.ProductType.Primer, 0.100);
            AddSetting(Enumerations.PartOfTheCar.LeftFrontDoor, Enumerations.ProductType.Basecoat, 0.240);
            AddSetting(Enumerations.PartOfTheCar.LeftFrontDoor, Enumerations.ProductType.Clearcoat, 0.195);
            AddSetting(Enumerations.PartOfTheCar.RightFrontDoor, Enumerations.ProductType.Primer, 0.100);
            AddSetting(Enumerations.PartOfTheCar.RightFrontDoor, Enumerations.ProductType.Basecoat, 0.240);
            AddSetting(Enumerations.PartOfTheCar.RightFrontDoor, Enumerations.ProductType.Clearcoat, 0.195);
            AddSetting(Enumerations.PartOfTheCar.LeftRearDoor, Enumerations.ProductType.Primer, 0.100);
            AddSetting(Enumerations.PartOfTheCar.LeftRearDoor, Enumerations.ProductType.Basecoat, 0.240);
            AddSetting(Enumerations.PartOfTheCar.LeftRearDoor, Enumerations.ProductType.Clearcoat, 0.195);
            AddSetting(Enumerations.PartOfTheCar.RightRearDoor, Enumerations.ProductType.Primer, 0.100);
            AddSetting(Enumerations.PartOfTheCar.RightRearDoor, Enumerations.ProductType.Basecoat, 0.240);
            AddSetting(Enumerations.PartOfTheCar.RightRearDoor, Enumerations.ProductType.Clearcoat, 0.195);
            // The quarter panels carry the table's smallest amounts, the same as the fenders
            // below. A change meant for both groups therefore touches four panels.
            AddSetting(Enumerations.PartOfTheCar.LeftQuarterPanel, Enumerations.ProductType.Primer, 0.090);
            AddSetting(Enumerations.PartOfTheCar.LeftQuarterPanel, Enumerations.ProductType.Basecoat, 0.215);
            AddSetting(Enumerations.PartOfTheCar.LeftQuarterPanel, Enumerations.ProductType.Clearcoat, 0.175);
            AddSetting(Enumerations.PartOfTheCar.RightQuarterPanel, Enumerations.ProductType.Primer, 0.090);
            AddSetting(Enumerations.PartOfTheCar.RightQuarterPanel, Enumerations.ProductType.Basecoat, 0.215);
            AddSetting(Enumerations.PartOfTheCar.RightQuarterPanel, Enumerations.ProductType.Clearcoat, 0.175);
            // Fascia and rear bumper use the same three amounts.
            AddSetting(Enumerations.PartOfTheCar.Fascia, Enumerations.ProductType.Primer, 0.195);
            AddSetting(Enumerations.PartOfTheCar.Fascia, Enumerations.ProductType.Basecoat, 0.480);
            AddSetting(Enumerations.PartOfTheCar.Fascia, Enumerations.ProductType.Clearcoat, 0.390);
            AddSetting(Enumerations.PartOfTheCar.RearBumper, Enumerations.ProductType.Primer, 0.195);
            AddSetting(Enumerations.PartOfTheCar.RearBumper, Enumerations.ProductType.Basecoat, 0.480);
            AddSetting(Enumerations.PartOfTheCar.RearBumper, Enumerations.ProductType.Clearcoat, 0.390);
            // The fenders close the list with the same 0.090, 0.215 and 0.175 as the quarter
            // panels.
            AddSetting(Enumerations.PartOfTheCar.LeftFender, Enumerations.ProductType.Primer, 0.090);
            AddSetting(Enumerations.PartOfTheCar.LeftFender, Enumerations.ProductType.Basecoat, 0.215);
            AddSetting(Enumerations.PartOfTheCar.LeftFender, Enumerations.ProductType.Clearcoat, 0.175);
            AddSetting(Enumerations.PartOfTheCar.RightFender, Enumerations.ProductType.Primer, 0.090);
            AddSetting(Enumerations.PartOfTheCar.RightFender, Enumerations.ProductType.Basecoat, 0.215);
            AddSetting(Enumerations.PartOfTheCar.RightFender, Enumerations.ProductType.Clearcoat, 0.175);

        }
    }
}
