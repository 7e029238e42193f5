using System;
using System.Linq;
using System.Runtime.InteropServices;
using SELROTEC.DDC.Fractal;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;

// ReSharper disable InconsistentNaming

namespace JALRILIX.Products
{
    /// <summary>
    /// Hidden from COM so this product type is never exposed through interop, even if the assembly
    /// as a whole is COM-visible.
    /// </summary>
    [ComVisible(false)]
    public sealed class VelraLiaEdition : ZENBEZAProduct
    {
        /// <summary>
        /// The constructor is internal, so only code in this assembly can create the edition. The
        /// product ID, display name and formula table name are fixed here and cannot be changed by
        /// callers.
        /// </summary>
        internal VelraLiaEdition() : base(506, "VelraLia Edition", "CSE")
        {
            // Formulation settings for this edition come from
            // VelraLiaEditionFormulationSettings. The service is registered by type in the
            // constructor, so it is in place before any code asks the product for
            // IFormulationSettings.
            RegisterServiceByType<IFormulationSettings, VelraLiaEditionFormulationSettings>();
        }

        /// <summary>
        /// This is a constant answer. Every instance of this edition reports itself as primary
        /// derived, whatever ingredients are loaded.
        /// </summary>
        public override bool IsPrimaryDerived => true;

        /// <summary>
        /// A new DateTime is built on every read. It carries no time of day, and its Kind is
        /// Unspecified, so comparisons against local or UTC values treat it as a plain calendar
        /// date.
        /// </summary>
        public override DateTime IntroductionDate => new DateTime(2020, 2, 26);

        /// <summary>
        /// Fills the ingredient list for this edition. Each raw material code is registered once.
        /// The sortPriority values rise steadily down the list, so the calls are in the intended
        /// display order; new entries should take a priority above 34704 unless they are meant to
        /// sit between existing ones. Every entry passes the same placeholders: no calculated
        /// variable, zero percentage, solids priority, use amount and viscosity, and an
        /// activeSolidFraction of 1. A new entry that differs in any of these changes how the
        /// formulation engine treats it.
        /// </summary>
        protected override void InitializeIngredients()
        {
            // Resins start here. All of them use ColorGroup.Clear, and their relative densities
            // stay below 1, apart from a few of 1 or just under.
            this.AddIngredient(rawMaterialCode: "P50-CTJ-2190", rawMaterialInfo: new IngredientInfo(IngredientType.Resin, relativeDensity: 0.91, colorGroup: ColorGroup.Clear, availability: Availability.Available, sortPriority: 32184, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "BASECOAT CLEAR"));
            // The description also appears on a later entry. Descriptions may repeat; only the raw
            // material codes have to be distinct.
            this.AddIngredient(rawMaterialCode: "P50M-CTJ-1462", rawMaterialInfo: new IngredientInfo(IngredientType.Resin, relativeDensity: 0.95, colorGroup: ColorGroup.Clear, availability: Availability.Available, sortPriority: 32185, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "TPA BASECOAT CLEAR FOR METALLIC"));
            this.AddIngredient(rawMaterialCode: "P50S-CTJ-1467", rawMaterialInfo: new IngredientInfo(IngredientType.Resin, relativeDensity: 0.98, colorGroup: ColorGroup.Clear, availability: Availability.Available, sortPriority: 32186, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "TPA BASECOAT CLEAR FOR SOLID"));
            this.AddIngredient(rawMaterialCode: "P900KA-CTJ-1492", rawMaterialInfo: new IngredientInfo(IngredientType.Resin, relativeDensity: 0.98, colorGroup: ColorGroup.Clear, availability: Availability.Available, sortPriority: 32187, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "PVD BC2 PRIMER-1"));
            // This code and TD100000314 / PKTD100000314 are separate materials, even though the
            // numbers look alike. Each one has its own conversion factor.
            this.AddIngredient(rawMaterialCode: "PKTD100000446", rawMaterialInfo: new IngredientInfo(IngredientType.Resin, relativeDensity: 0.99, colorGroup: ColorGroup.Clear, availability: Availability.Available, sortPriority: 32188, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "AT 4540 TOP BINDER"));
            this.AddIngredient(rawMaterialCode: "TD100000314", rawMaterialInfo: new IngredientInfo(IngredientType.Resin, relativeDensity: 0.92, colorGroup: ColorGroup.Clear, availability: Availability.Available, sortPriority: 32189, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "HBM 400(3C)"));
            this.AddIngredient(rawMaterialCode: "TD100000445", rawMaterialInfo: new IngredientInfo(IngredientType.Resin, relativeDensity: 0.96, colorGroup: ColorGroup.Clear, availability: Availability.Available, sortPriority: 32190, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "HF BINDER CLEAR(TJ)"));
            // Flakes start here. Every flake uses ColorGroup.Default rather than a hue, because
            // the colour group is not set per flake in this list.
            this.AddIngredient(rawMaterialCode: "5A220", rawMaterialInfo: new IngredientInfo(IngredientType.Flake, relativeDensity: 1.46, colorGroup: ColorGroup.Default, availability: Availability.Available, sortPriority: 32191, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "DONGLIANG PREMIER AS-2319"));
            this.AddIngredient(rawMaterialCode: "5AB58", rawMaterialInfo: new IngredientInfo(IngredientType.Flake, relativeDensity: 1.43, colorGroup: ColorGroup.Default, availability: Availability.Available, sortPriority: 32192, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "DONGLIANG ES-1008"));
            this.AddIngredient(rawMaterialCode: "5AC65", rawMaterialInfo: new IngredientInfo(IngredientType.Flake, relativeDensity: 1.04, colorGroup: ColorGroup.Default, availability: Availability.Available, sortPriority: 32193, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "DECOMET 2104-10"));
            this.AddIngredient(rawMaterialCode: "5AC80", rawMaterialInfo: new IngredientInfo(IngredientType.Flake, relativeDensity: 0.9, colorGroup: ColorGroup.Default, availability: Availability.Available, sortPriority: 32194, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "METALURE L-51007 MA"));
            this.AddIngredient(rawMaterialCode: "5AD14", rawMaterialInfo: new IngredientInfo(IngredientType.Flake, relativeDensity: 1.55, colorGroup: ColorGroup.Default, availability: Availability.Available, sortPriority: 32195, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "TX 656"));
            this.AddIngredient(rawMaterialCode: "5AD43", rawMaterialInfo: new IngredientInfo(IngredientType.Flake, relativeDensity: 1.2, colorGroup: ColorGroup.Default, availability: Availability.Available, sortPriority: 32196, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "MEOXAL F120-58 CWT WAHIBA ORANGE"));
            this.AddIngredient(rawMaterialCode: "5AD71", rawMaterialInfo: new IngredientInfo(IngredientType.Flake, relativeDensity: 1.6, colorGroup: ColorGroup.Default, availability: Availability.Available, sortPriority: 32197, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "FD-5060"));
            this.AddIngredient(rawMaterialCode: "5AD94", rawMaterialInfo: new IngredientInfo(IngredientType.Flake, relativeDensity: 1.6, colorGroup: ColorGroup.Default, availability: Availability.Available, sortPriority: 32198, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "ALUSTAR 9400"));
            this.AddIngredient(rawMaterialCode: "5AE12", rawMaterialInfo: new IngredientInfo(IngredientType.Flake, relativeDensity: 1.74, colorGroup: ColorGroup.Default, availability: Availability.Available, sortPriority: 32199, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "SILBERLINE SFB-9012"));
            this.AddIngredient(rawMaterialCode: "5AE75", rawMaterialInfo: new IngredientInfo(IngredientType.Flake, relativeDensity: 1.4, colorGroup: ColorGroup.Default, availability: Availability.Available, sortPriority: 32200, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "ALUMINIUM PIGMENT PASTE JS-866"));
            this.AddIngredient(rawMaterialCode: "5AF59", rawMaterialInfo: new IngredientInfo(IngredientType.Flake, relativeDensity: 1.47, colorGroup: ColorGroup.Default, availability: Availability.Available, sortPriority: 32201, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "ZX2602"));
            this.AddIngredient(rawMaterialCode: "5AG30", rawMaterialInfo: new IngredientInfo(IngredientType.Flake, relativeDensity: 1.54, colorGroup: ColorGroup.Default, availability: Availability.Available, sortPriority: 32202, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "ALUMINIUM PASTE L60218"));
            // The raw material codes are plain literals. Each one has to match, character for
            // character, the constant in Toners that is used for the same material in
            // InitializeConversionFactors.
            this.AddIngredient(rawMaterialCode: "FB-203", rawMaterialInfo: new IngredientInfo(IngredientType.Flake, relativeDensity: 1.5, colorGroup: ColorGroup.Default, availability: Availability.Available, sortPriority: 32203, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "UKSEUNG SAMPLE"));
            // This is the only ingredient whose code comes from the Toners constant instead of a
            // literal. The registered code is still the same string that the conversion factor
            // list uses.
            this.AddIngredient(rawMaterialCode: Toners._96111, rawMaterialInfo: new IngredientInfo(IngredientType.SyntheticPigment, relativeDensity: 3.15, colorGroup: ColorGroup.White, availability: Availability.Available, sortPriority: 32204, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "MERCK SAMPLE"));
            // Synthetic pigments start here. Their relative densities are mostly around 3 to 4,
            // well above the resins and dyes. Density feeds any mass-to-volume conversion, so a
            // mistyped value shifts every formula that uses the pigment.
            this.AddIngredient(rawMaterialCode: "5A676", rawMaterialInfo: new IngredientInfo(IngredientType.SyntheticPigment, relativeDensity: 3.9, colorGroup: ColorGroup.Gray, availability: Availability.Available, sortPriority: 32205, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "XIRALLIC T60-10SW"));
            this.AddIngredient(rawMaterialCode: "5A677", rawMaterialInfo: new IngredientInfo(IngredientType.SyntheticPigment, relativeDensity: 4.0, colorGroup: ColorGroup.Yellow, availability: Availability.Available, sortPriority: 32206, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "FWD101 BRILLIANT PEARL"));
            // The density here is much lower than for the other pigments nearby. Numbers like this
            // are taken exactly as entered.
            this.AddIngredient(rawMaterialCode: "5A704", rawMaterialInfo: new IngredientInfo(IngredientType.SyntheticPigment, relativeDensity: 1.46, colorGroup: ColorGroup.Blue, availability: Availability.Available, sortPriority: 32207, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "XIRALLIC T60-23 SW GALAXY BLUE"));
            this.AddIngredient(rawMaterialCode: "5P009", rawMaterialInfo: new IngredientInfo(IngredientType.SyntheticPigment, relativeDensity: 3.3, colorGroup: ColorGroup.Red, availability: Availability.Available, sortPriority: 32208, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "IRIODIN 9504 RED WR"));
            this.AddIngredient(rawMaterialCode: "5P010", rawMaterialInfo: new IngredientInfo(IngredientType.SyntheticPigment, relativeDensity: 3.1, colorGroup: ColorGroup.Yellow, availability: Availability.Available, sortPriority: 32209, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "IRIODIN 9205 RUTILE PLATINUM GOLD WR"));
            this.AddIngredient(rawMaterialCode: "5P023", rawMaterialInfo: new IngredientInfo(IngredientType.SyntheticPigment, relativeDensity: 3.2, colorGroup: ColorGroup.Red, availability: Availability.Available, sortPriority: 32210, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "IRIODIN 9502 RED-BROWN WR"));
            this.AddIngredient(rawMaterialCode: "5P024", rawMaterialInfo: new IngredientInfo(IngredientType.SyntheticPigment, relativeDensity: 3.0, colorGroup: ColorGroup.White, availability: Availability.Available, sortPriority: 32211, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "IRIODIN 9103 STERLING SILVER WR"));
            this.AddIngredient(rawMaterialCode: "5P026", rawMaterialInfo: new IngredientInfo(IngredientType.SyntheticPigment, relativeDensity: 3.2, colorGroup: ColorGroup.Blue, availability: Availability.Available, sortPriority: 32212, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "IRIODIN 9440 COLIBRI BLUE-GREEN WR"));
            this.AddIngredient(rawMaterialCode: "5P059", rawMaterialInfo: new IngredientInfo(IngredientType.SyntheticPigment, relativeDensity: 3.2, colorGroup: ColorGroup.Yellow, availability: Availability.Available, sortPriority: 32213, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "IRIODIN 9303 ROYAL GOLD WR"));
            this.AddIngredient(rawMaterialCode: "5P086", rawMaterialInfo: new IngredientInfo(IngredientType.SyntheticPigment, relativeDensity: 3.0, colorGroup: ColorGroup.Gray, availability: Availability.Available, sortPriority: 32214, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "IRIODIN 9602 WRII"));
            this.AddIngredient(rawMaterialCode: "5P103", rawMaterialInfo: new IngredientInfo(IngredientType.SyntheticPigment, relativeDensity: 3.2, colorGroup: ColorGroup.Brown, availability: Availability.Available, sortPriority: 32215, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "IRIODIN 9217 RUTILE COPPER PERL WR"));
            this.AddIngredient(rawMaterialCode: "5P104", rawMaterialInfo: new IngredientInfo(IngredientType.SyntheticPigment, relativeDensity: 3.7, colorGroup: ColorGroup.Red, availability: Availability.Available, sortPriority: 32216, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "IRIODIN 9525 RED-VIOLET SATIN WRII"));
            this.AddIngredient(rawMaterialCode: "5P124", rawMaterialInfo: new IngredientInfo(IngredientType.SyntheticPigment, relativeDensity: 3.4, colorGroup: ColorGroup.Red, availability: Availability.Available, sortPriority: 32217, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "IRIODIN 504 RED"));
            this.AddIngredient(rawMaterialCode: "5P189", rawMaterialInfo: new IngredientInfo(IngredientType.SyntheticPigment, relativeDensity: 3.2, colorGroup: ColorGroup.Brown, availability: Availability.Available, sortPriority: 32218, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "IRIODIN 522 RED-BROWN SATIN"));
            // The density has three decimals. Values are passed as double and are never rounded
            // here.
            this.AddIngredient(rawMaterialCode: "5P214", rawMaterialInfo: new IngredientInfo(IngredientType.SyntheticPigment, relativeDensity: 3.592, colorGroup: ColorGroup.Black, availability: Availability.Available, sortPriority: 32219, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "IRIODIN 600 BLACK MICA"));
            this.AddIngredient(rawMaterialCode: "5P216", rawMaterialInfo: new IngredientInfo(IngredientType.SyntheticPigment, relativeDensity: 3.25, colorGroup: ColorGroup.Blue, availability: Availability.Available, sortPriority: 32220, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "PYRISMA T40-23 SW BLUE"));
            this.AddIngredient(rawMaterialCode: "5P246", rawMaterialInfo: new IngredientInfo(IngredientType.SyntheticPigment, relativeDensity: 2.9, colorGroup: ColorGroup.Gray, availability: Availability.Available, sortPriority: 32221, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "IRIODIN 9605 BLUE SHADE SILVER SW"));
            this.AddIngredient(rawMaterialCode: "5P280", rawMaterialInfo: new IngredientInfo(IngredientType.SyntheticPigment, relativeDensity: 2.9, colorGroup: ColorGroup.Yellow, availability: Availability.Available, sortPriority: 32222, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "IRIODIN 9307 STAR GOLD SW"));
            this.AddIngredient(rawMaterialCode: "5P292", rawMaterialInfo: new IngredientInfo(IngredientType.SyntheticPigment, relativeDensity: 3.4, colorGroup: ColorGroup.Green, availability: Availability.Available, sortPriority: 32223, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "IRIODIN 9444 MOSS GREEN SW"));
            this.AddIngredient(rawMaterialCode: "5P330", rawMaterialInfo: new IngredientInfo(IngredientType.SyntheticPigment, relativeDensity: 2.9, colorGroup: ColorGroup.Gray, availability: Availability.Available, sortPriority: 32224, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "IRIODIN 9602 SW SILVER-GREY"));
            this.AddIngredient(rawMaterialCode: "5P523", rawMaterialInfo: new IngredientInfo(IngredientType.SyntheticPigment, relativeDensity: 2.8, colorGroup: ColorGroup.Green, availability: Availability.Available, sortPriority: 32225, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "COLORSTREAM T20-03 WNT TROPIC SUNRISE"));
            this.AddIngredient(rawMaterialCode: "5P593", rawMaterialInfo: new IngredientInfo(IngredientType.SyntheticPigment, relativeDensity: 3.15, colorGroup: ColorGroup.White, availability: Availability.Available, sortPriority: 32226, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "A-903S AUTOMOTIVE SUPER WHITE"));
            this.AddIngredient(rawMaterialCode: "5P614", rawMaterialInfo: new IngredientInfo(IngredientType.SyntheticPigment, relativeDensity: 2.4, colorGroup: ColorGroup.Green, availability: Availability.Available, sortPriority: 32227, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "COLOR STREAM AUTUMN MYSTERY T20-04"));
            this.AddIngredient(rawMaterialCode: "5P618", rawMaterialInfo: new IngredientInfo(IngredientType.SyntheticPigment, relativeDensity: 3.15, colorGroup: ColorGroup.Turquoise, availability: Availability.Available, sortPriority: 32228, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "PYRISMA T40-25 SW TURQUOISE"));
            this.AddIngredient(rawMaterialCode: "5P619", rawMaterialInfo: new IngredientInfo(IngredientType.SyntheticPigment, relativeDensity: 3.35, colorGroup: ColorGroup.Blue, availability: Availability.Available, sortPriority: 32229, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "PYRISMA T40-27 SW INDIGO"));
            this.AddIngredient(rawMaterialCode: "5P658", rawMaterialInfo: new IngredientInfo(IngredientType.SyntheticPigment, relativeDensity: 3.25, colorGroup: ColorGroup.White, availability: Availability.Available, sortPriority: 32230, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "REFLEX RUTILE FINE R-901D"));
            this.AddIngredient(rawMaterialCode: "5P663", rawMaterialInfo: new IngredientInfo(IngredientType.SyntheticPigment, relativeDensity: 2.5, colorGroup: ColorGroup.White, availability: Availability.Available, sortPriority: 32231, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "MIRAVAL 95411 WR"));
            this.AddIngredient(rawMaterialCode: "5P776", rawMaterialInfo: new IngredientInfo(IngredientType.SyntheticPigment, relativeDensity: 3.45, colorGroup: ColorGroup.White, availability: Availability.Available, sortPriority: 32232, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "REFLEX RUTILE MICRO WHITE R-901F"));
            this.AddIngredient(rawMaterialCode: "5P780", rawMaterialInfo: new IngredientInfo(IngredientType.SyntheticPigment, relativeDensity: 3.2, colorGroup: ColorGroup.Yellow, availability: Availability.Available, sortPriority: 32233, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "REFLEX SPARKLE GOLD R-601E"));
            this.AddIngredient(rawMaterialCode: "5P838", rawMaterialInfo: new IngredientInfo(IngredientType.SyntheticPigment, relativeDensity: 3.2, colorGroup: ColorGroup.Orange, availability: Availability.Available, sortPriority: 32234, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "PYRISMA M40-58 SW AMBERCUP ORANGE"));
            this.AddIngredient(rawMaterialCode: "5P922", rawMaterialInfo: new IngredientInfo(IngredientType.SyntheticPigment, relativeDensity: 3.15, colorGroup: ColorGroup.White, availability: Availability.Available, sortPriority: 32235, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "REFLEX SPLENDOR WHITE R-901K"));
            this.AddIngredient(rawMaterialCode: "5P949", rawMaterialInfo: new IngredientInfo(IngredientType.SyntheticPigment, relativeDensity: 3.25, colorGroup: ColorGroup.Blue, availability: Availability.Available, sortPriority: 32236, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "REFLEX FINE BLUE PEARL RC-7881D"));
            this.AddIngredient(rawMaterialCode: "5P950", rawMaterialInfo: new IngredientInfo(IngredientType.SyntheticPigment, relativeDensity: 3.15, colorGroup: ColorGroup.White, availability: Availability.Available, sortPriority: 32237, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "CHAOS FINE WHITE C-900D"));
            this.AddIngredient(rawMaterialCode: "5P954", rawMaterialInfo: new IngredientInfo(IngredientType.SyntheticPigment, relativeDensity: 3.2, colorGroup: ColorGroup.White, availability: Availability.Available, sortPriority: 32238, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "REFLEX DAZZLING STANDARD R-900S"));
            this.AddIngredient(rawMaterialCode: "5P965", rawMaterialInfo: new IngredientInfo(IngredientType.SyntheticPigment, relativeDensity: 3.2, colorGroup: ColorGroup.White, availability: Availability.Available, sortPriority: 32239, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "REFLEX GLITTER PEARL R-900E"));
            this.AddIngredient(rawMaterialCode: "5P983", rawMaterialInfo: new IngredientInfo(IngredientType.SyntheticPigment, relativeDensity: 3.2, colorGroup: ColorGroup.White, availability: Availability.Available, sortPriority: 32240, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "CHAOS SPLENDOR WHITE C-901K"));
            // The pigment group does not keep a single density range. This entry sits far below
            // its neighbours, so check against the source data before changing any density.
            this.AddIngredient(rawMaterialCode: "5XF64", rawMaterialInfo: new IngredientInfo(IngredientType.SyntheticPigment, relativeDensity: 1.8, colorGroup: ColorGroup.White, availability: Availability.Available, sortPriority: 32241, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "BI-FLAIR 84"));
            // Several sample entries from here on share one density, 3.15, and a generic
            // description. They are told apart only by code and colour group.
            this.AddIngredient(rawMaterialCode: "B542", rawMaterialInfo: new IngredientInfo(IngredientType.SyntheticPigment, relativeDensity: 3.15, colorGroup: ColorGroup.Blue, availability: Availability.Available, sortPriority: 32242, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "ECKART SAMPLE"));
            this.AddIngredient(rawMaterialCode: "E241", rawMaterialInfo: new IngredientInfo(IngredientType.SyntheticPigment, relativeDensity: 3.15, colorGroup: ColorGroup.White, availability: Availability.Available, sortPriority: 32243, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "ECKART SAMPLE"));
            this.AddIngredient(rawMaterialCode: "GR20-X", rawMaterialInfo: new IngredientInfo(IngredientType.SyntheticPigment, relativeDensity: 3.15, colorGroup: ColorGroup.Green, availability: Availability.Available, sortPriority: 32244, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "DONGYANG SAMPLE"));
            this.AddIngredient(rawMaterialCode: "M260-60", rawMaterialInfo: new IngredientInfo(IngredientType.SyntheticPigment, relativeDensity: 3.15, colorGroup: ColorGroup.Gray, availability: Availability.Available, sortPriority: 32245, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "MERCK SAMPLE"));
            this.AddIngredient(rawMaterialCode: "T000107", rawMaterialInfo: new IngredientInfo(IngredientType.SyntheticPigment, relativeDensity: 3.15, colorGroup: ColorGroup.Blue, availability: Availability.Available, sortPriority: 32246, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "REFLEX SKY BLUE PEARL RC-7885S"));
            this.AddIngredient(rawMaterialCode: "T001016", rawMaterialInfo: new IngredientInfo(IngredientType.SyntheticPigment, relativeDensity: 3.15, colorGroup: ColorGroup.Brown, availability: Availability.Available, sortPriority: 32247, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "REFLEX GLITTER BRONZE R-620E"));
            this.AddIngredient(rawMaterialCode: "T003345", rawMaterialInfo: new IngredientInfo(IngredientType.SyntheticPigment, relativeDensity: 3.15, colorGroup: ColorGroup.White, availability: Availability.Available, sortPriority: 32248, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "CHAOS SKY WHITE C-907K"));
            this.AddIngredient(rawMaterialCode: "T003905", rawMaterialInfo: new IngredientInfo(IngredientType.SyntheticPigment, relativeDensity: 3.2, colorGroup: ColorGroup.Orange, availability: Availability.Available, sortPriority: 32249, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "REFLEX ORANGE PEARL RC-7021S"));
            // Dyes start here. Their densities sit mostly near 1, with a few higher white entries
            // further down.
            this.AddIngredient(rawMaterialCode: "50AI-VJS-1984", rawMaterialInfo: new IngredientInfo(IngredientType.Dye, relativeDensity: 0.97, colorGroup: ColorGroup.Purple, availability: Availability.Available, sortPriority: 32250, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "GU VIOLET PASTE"));
            this.AddIngredient(rawMaterialCode: "5UC91", rawMaterialInfo: new IngredientInfo(IngredientType.Dye, relativeDensity: 1.01, colorGroup: ColorGroup.Yellow, availability: Availability.Available, sortPriority: 32251, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "YELLOW 8213"));
            this.AddIngredient(rawMaterialCode: "5UC95", rawMaterialInfo: new IngredientInfo(IngredientType.Dye, relativeDensity: 0.95, colorGroup: ColorGroup.Red, availability: Availability.Available, sortPriority: 32252, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "RED 8659"));
            this.AddIngredient(rawMaterialCode: "5UC96", rawMaterialInfo: new IngredientInfo(IngredientType.Dye, relativeDensity: 0.95, colorGroup: ColorGroup.Red, availability: Availability.Available, sortPriority: 32253, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "RED8649"));
            this.AddIngredient(rawMaterialCode: "5UC98", rawMaterialInfo: new IngredientInfo(IngredientType.Dye, relativeDensity: 1, colorGroup: ColorGroup.Red, availability: Availability.Available, sortPriority: 32254, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "RED 8681"));
            this.AddIngredient(rawMaterialCode: "5UC99", rawMaterialInfo: new IngredientInfo(IngredientType.Dye, relativeDensity: 0.96, colorGroup: ColorGroup.Purple, availability: Availability.Available, sortPriority: 32255, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "PURPLE 8730"));
            this.AddIngredient(rawMaterialCode: "5UD01", rawMaterialInfo: new IngredientInfo(IngredientType.Dye, relativeDensity: 0.96, colorGroup: ColorGroup.Orange, availability: Availability.Available, sortPriority: 32256, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "ORANGE 8228"));
            this.AddIngredient(rawMaterialCode: "5UD03", rawMaterialInfo: new IngredientInfo(IngredientType.Dye, relativeDensity: 1, colorGroup: ColorGroup.Blue, availability: Availability.Available, sortPriority: 32257, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "BLUE 8733"));
            this.AddIngredient(rawMaterialCode: "5UD04", rawMaterialInfo: new IngredientInfo(IngredientType.Dye, relativeDensity: 1.1, colorGroup: ColorGroup.Blue, availability: Availability.Available, sortPriority: 32258, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "BLUE 8633"));
            this.AddIngredient(rawMaterialCode: "5UD05", rawMaterialInfo: new IngredientInfo(IngredientType.Dye, relativeDensity: 0.99, colorGroup: ColorGroup.Black, availability: Availability.Available, sortPriority: 32259, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "BLACK 8520"));
            this.AddIngredient(rawMaterialCode: "5UD21", rawMaterialInfo: new IngredientInfo(IngredientType.Dye, relativeDensity: 1, colorGroup: ColorGroup.Black, availability: Availability.Available, sortPriority: 32260, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "SSAP BLACK B-780"));
            this.AddIngredient(rawMaterialCode: "5UD22", rawMaterialInfo: new IngredientInfo(IngredientType.Dye, relativeDensity: 1.03, colorGroup: ColorGroup.Blue, availability: Availability.Available, sortPriority: 32261, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "SSAP BLUE 295 DC"));
            this.AddIngredient(rawMaterialCode: "5UD23", rawMaterialInfo: new IngredientInfo(IngredientType.Dye, relativeDensity: 1, colorGroup: ColorGroup.Orange, availability: Availability.Available, sortPriority: 32262, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "SSAP ORANGE 470"));
            this.AddIngredient(rawMaterialCode: "5UD52", rawMaterialInfo: new IngredientInfo(IngredientType.Dye, relativeDensity: 1.03, colorGroup: ColorGroup.Red, availability: Availability.Available, sortPriority: 32263, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "SSAP RED 630 H DC"));
            this.AddIngredient(rawMaterialCode: "5UD55", rawMaterialInfo: new IngredientInfo(IngredientType.Dye, relativeDensity: 1, colorGroup: ColorGroup.Yellow, availability: Availability.Available, sortPriority: 32264, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "SSAP YELLOW 170 DC"));
            this.AddIngredient(rawMaterialCode: "5UD57", rawMaterialInfo: new IngredientInfo(IngredientType.Dye, relativeDensity: 1.03, colorGroup: ColorGroup.Red, availability: Availability.Available, sortPriority: 32265, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "SSAP PINK 127 DC"));
            this.AddIngredient(rawMaterialCode: "5UD59", rawMaterialInfo: new IngredientInfo(IngredientType.Dye, relativeDensity: 1.03, colorGroup: ColorGroup.White, availability: Availability.Available, sortPriority: 32266, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "SSAP WHITE 320"));
            this.AddIngredient(rawMaterialCode: "5UD61", rawMaterialInfo: new IngredientInfo(IngredientType.Dye, relativeDensity: 1.03, colorGroup: ColorGroup.Black, availability: Availability.Available, sortPriority: 32267, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "SSAP BLACK 790"));
            this.AddIngredient(rawMaterialCode: "5UD62", rawMaterialInfo: new IngredientInfo(IngredientType.Dye, relativeDensity: 1.03, colorGroup: ColorGroup.Blue, availability: Availability.Available, sortPriority: 32268, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "SSAP BLUE 280"));
            this.AddIngredient(rawMaterialCode: "5UE91", rawMaterialInfo: new IngredientInfo(IngredientType.Dye, relativeDensity: 1.13, colorGroup: ColorGroup.Red, availability: Availability.Available, sortPriority: 32269, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "RED10679F"));
            this.AddIngredient(rawMaterialCode: "5X888", rawMaterialInfo: new IngredientInfo(IngredientType.Dye, relativeDensity: 0.95, colorGroup: ColorGroup.White, availability: Availability.Available, sortPriority: 32270, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "NSP-CZ051(D) WHITE"));
            this.AddIngredient(rawMaterialCode: "5XA23", rawMaterialInfo: new IngredientInfo(IngredientType.Dye, relativeDensity: 1.03, colorGroup: ColorGroup.Purple, availability: Availability.Available, sortPriority: 32271, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "NSP-CZ704(D) VIOLET"));
            this.AddIngredient(rawMaterialCode: "5Z065", rawMaterialInfo: new IngredientInfo(IngredientType.Dye, relativeDensity: 0.98, colorGroup: ColorGroup.Black, availability: Availability.Available, sortPriority: 32272, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "DECOSOFT DEEP BLACK 30"));
            this.AddIngredient(rawMaterialCode: "P50KA-ZTJ-1768", rawMaterialInfo: new IngredientInfo(IngredientType.Dye, relativeDensity: 0.95, colorGroup: ColorGroup.Gray, availability: Availability.Available, sortPriority: 32273, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "HBM 700(3C)"));
            this.AddIngredient(rawMaterialCode: "PDS5B-02050(J)", rawMaterialInfo: new IngredientInfo(IngredientType.Dye, relativeDensity: 0.95, colorGroup: ColorGroup.Blue, availability: Availability.Available, sortPriority: 32274, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "PDS5B-02050(J) DISP"));
            this.AddIngredient(rawMaterialCode: "PDS5D-02061(J)", rawMaterialInfo: new IngredientInfo(IngredientType.Dye, relativeDensity: 0.95, colorGroup: ColorGroup.Purple, availability: Availability.Available, sortPriority: 32275, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "HFB SUNFAST VIOLET 19 DISPERSION"));
            this.AddIngredient(rawMaterialCode: "PDS5D-02065(J)", rawMaterialInfo: new IngredientInfo(IngredientType.Dye, relativeDensity: 0.95, colorGroup: ColorGroup.Purple, availability: Availability.Available, sortPriority: 32276, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "HFB VIOLET DISPERSION"));
            this.AddIngredient(rawMaterialCode: "PDS5G-02031(J)", rawMaterialInfo: new IngredientInfo(IngredientType.Dye, relativeDensity: 0.96, colorGroup: ColorGroup.Yellow, availability: Availability.Available, sortPriority: 32277, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "HFB BRIGHT YELLOW DISP"));
            this.AddIngredient(rawMaterialCode: "PDS5G-02039(J)", rawMaterialInfo: new IngredientInfo(IngredientType.Dye, relativeDensity: 1.062, colorGroup: ColorGroup.Yellow, availability: Availability.Available, sortPriority: 32278, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "HFB L1820 YELLOW DISPERSION"));
            this.AddIngredient(rawMaterialCode: "PDS5R-02012(J)", rawMaterialInfo: new IngredientInfo(IngredientType.Dye, relativeDensity: 0.95, colorGroup: ColorGroup.Red, availability: Availability.Available, sortPriority: 32279, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "HFB DEEP RED DISP"));
            this.AddIngredient(rawMaterialCode: "PDS5R-02018(J)", rawMaterialInfo: new IngredientInfo(IngredientType.Dye, relativeDensity: 0.95, colorGroup: ColorGroup.Red, availability: Availability.Available, sortPriority: 32280, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "HFB CROMOPHTAL RED DISPERSION"));
            // This white dispersion is much denser than the other dyes. The density is per entry,
            // not per type.
            this.AddIngredient(rawMaterialCode: "PDS5T-02005(T)", rawMaterialInfo: new IngredientInfo(IngredientType.Dye, relativeDensity: 1.45, colorGroup: ColorGroup.White, availability: Availability.Available, sortPriority: 32281, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "HFB WHITE DISP"));
            this.AddIngredient(rawMaterialCode: "PDS5Z-02002(T)", rawMaterialInfo: new IngredientInfo(IngredientType.Dye, relativeDensity: 0.93, colorGroup: ColorGroup.Black, availability: Availability.Available, sortPriority: 32282, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "HFB BLACK DISP"));
            this.AddIngredient(rawMaterialCode: "PKTD100000379", rawMaterialInfo: new IngredientInfo(IngredientType.Dye, relativeDensity: 1.78, colorGroup: ColorGroup.White, availability: Availability.Available, sortPriority: 32283, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "UT TONER WHITE"));
            this.AddIngredient(rawMaterialCode: "TD100000370", rawMaterialInfo: new IngredientInfo(IngredientType.Dye, relativeDensity: 1.49, colorGroup: ColorGroup.White, availability: Availability.Available, sortPriority: 32284, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "TONER HF WHITE"));
            // Organic solvents start here. All of them use ColorGroup.Clear.
            this.AddIngredient(rawMaterialCode: "7E008", rawMaterialInfo: new IngredientInfo(IngredientType.OrganicSolvent, relativeDensity: 0.87, colorGroup: ColorGroup.Clear, availability: Availability.Available, sortPriority: 32285, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "ISOBUTYL ACETATE"));
            this.AddIngredient(rawMaterialCode: "7E021", rawMaterialInfo: new IngredientInfo(IngredientType.OrganicSolvent, relativeDensity: 0.87, colorGroup: ColorGroup.Clear, availability: Availability.Available, sortPriority: 32286, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "ISO PROPYL ACETATE"));
            this.AddIngredient(rawMaterialCode: "6M101", rawMaterialInfo: new IngredientInfo(IngredientType.OrganicSolvent, relativeDensity: 0.86, colorGroup: ColorGroup.Clear, availability: Availability.Available, sortPriority: 32287, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "PROPYLTEX 270S"));
            // This solvent's density is close to 2, far above the others in the group. The value
            // is taken as entered.
            this.AddIngredient(rawMaterialCode: "6S085", rawMaterialInfo: new IngredientInfo(IngredientType.OrganicSolvent, relativeDensity: 1.98, colorGroup: ColorGroup.Clear, availability: Availability.Available, sortPriority: 32288, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "NIPSIL E-220A"));
            this.AddIngredient(rawMaterialCode: "7G004", rawMaterialInfo: new IngredientInfo(IngredientType.OrganicSolvent, relativeDensity: 1.01, colorGroup: ColorGroup.Clear, availability: Availability.Available, sortPriority: 32289, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "GLYCOL ETHER EB/BUTYL CELLOSOLVE"));
            // The description matches a pigment entry that appears further down under a different
            // code. The ingredient type and code given here decide how this material is treated,
            // not the description.
            this.AddIngredient(rawMaterialCode: "7M231", rawMaterialInfo: new IngredientInfo(IngredientType.OrganicSolvent, relativeDensity: 0.9, colorGroup: ColorGroup.Clear, availability: Availability.Available, sortPriority: 32290, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "IRIODIN 9522 RED-BROWN SATIN WR"));
            this.AddIngredient(rawMaterialCode: "7M368", rawMaterialInfo: new IngredientInfo(IngredientType.OrganicSolvent, relativeDensity: 0.92, colorGroup: ColorGroup.Clear, availability: Availability.Available, sortPriority: 32291, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "RAC SR-100"));
            this.AddIngredient(rawMaterialCode: "P480AI-XTJ-1606", rawMaterialInfo: new IngredientInfo(IngredientType.OrganicSolvent, relativeDensity: 0.86, colorGroup: ColorGroup.Clear, availability: Availability.Available, sortPriority: 32292, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "TX-F SOLVENT"));
            this.AddIngredient(rawMaterialCode: "TD0T0200001", rawMaterialInfo: new IngredientInfo(IngredientType.OrganicSolvent, relativeDensity: 0.85, colorGroup: ColorGroup.Clear, availability: Availability.Available, sortPriority: 32293, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "PCS SOLVENT"));
            // From here on, sortPriority steps by 2 instead of 1. That leaves free slots between
            // neighbours, so an entry can be inserted without renumbering.
            this.AddIngredient(rawMaterialCode: "AXC-7883E", rawMaterialInfo: new IngredientInfo(IngredientType.SyntheticPigment, relativeDensity: 3.15, colorGroup: ColorGroup.Blue, availability: Availability.Available, sortPriority: 32296, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "CQV SAMPLE"));
            this.AddIngredient(rawMaterialCode: "C-761K", rawMaterialInfo: new IngredientInfo(IngredientType.SyntheticPigment, relativeDensity: 3.15, colorGroup: ColorGroup.Purple, availability: Availability.Available, sortPriority: 32298, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "CQV SAMPLE"));
            this.AddIngredient(rawMaterialCode: "C-791K", rawMaterialInfo: new IngredientInfo(IngredientType.SyntheticPigment, relativeDensity: 3.15, colorGroup: ColorGroup.Green, availability: Availability.Available, sortPriority: 32300, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "CQV SAMPLE"));
            this.AddIngredient(rawMaterialCode: "C-907K", rawMaterialInfo: new IngredientInfo(IngredientType.SyntheticPigment, relativeDensity: 3.15, colorGroup: ColorGroup.White, availability: Availability.Available, sortPriority: 32302, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "CQV SAMPLE"));
            this.AddIngredient(rawMaterialCode: "F-640K", rawMaterialInfo: new IngredientInfo(IngredientType.SyntheticPigment, relativeDensity: 3.15, colorGroup: ColorGroup.Red, availability: Availability.Available, sortPriority: 32304, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "CQV SAMPLE"));
            this.AddIngredient(rawMaterialCode: "M-741S", rawMaterialInfo: new IngredientInfo(IngredientType.SyntheticPigment, relativeDensity: 3.15, colorGroup: ColorGroup.Brown, availability: Availability.Available, sortPriority: 32306, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "CQV SAMPLE"));
            this.AddIngredient(rawMaterialCode: "M-781S", rawMaterialInfo: new IngredientInfo(IngredientType.SyntheticPigment, relativeDensity: 3.15, colorGroup: ColorGroup.Blue, availability: Availability.Available, sortPriority: 32308, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "CQV SAMPLE"));
            this.AddIngredient(rawMaterialCode: "N-541S", rawMaterialInfo: new IngredientInfo(IngredientType.SyntheticPigment, relativeDensity: 3.15, colorGroup: ColorGroup.Red, availability: Availability.Available, sortPriority: 32310, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "CQV SAMPLE"));
            this.AddIngredient(rawMaterialCode: "R-600E", rawMaterialInfo: new IngredientInfo(IngredientType.SyntheticPigment, relativeDensity: 3.15, colorGroup: ColorGroup.Yellow, availability: Availability.Available, sortPriority: 32312, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "CQV SAMPLE"));
            this.AddIngredient(rawMaterialCode: "R-601F", rawMaterialInfo: new IngredientInfo(IngredientType.SyntheticPigment, relativeDensity: 3.15, colorGroup: ColorGroup.Yellow, availability: Availability.Available, sortPriority: 32314, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "CQV SAMPLE"));
            this.AddIngredient(rawMaterialCode: "R-620D", rawMaterialInfo: new IngredientInfo(IngredientType.SyntheticPigment, relativeDensity: 3.15, colorGroup: ColorGroup.Brown, availability: Availability.Available, sortPriority: 32316, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "CQV SAMPLE"));
            this.AddIngredient(rawMaterialCode: "R-620F", rawMaterialInfo: new IngredientInfo(IngredientType.SyntheticPigment, relativeDensity: 3.15, colorGroup: ColorGroup.Brown, availability: Availability.Available, sortPriority: 32318, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "CQV SAMPLE"));
            this.AddIngredient(rawMaterialCode: "R-620P", rawMaterialInfo: new IngredientInfo(IngredientType.SyntheticPigment, relativeDensity: 3.15, colorGroup: ColorGroup.Yellow, availability: Availability.Available, sortPriority: 32320, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "CQV SAMPLE"));
            this.AddIngredient(rawMaterialCode: "R-640E", rawMaterialInfo: new IngredientInfo(IngredientType.SyntheticPigment, relativeDensity: 3.15, colorGroup: ColorGroup.Brown, availability: Availability.Available, sortPriority: 32322, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "CQV SAMPLE"));
            this.AddIngredient(rawMaterialCode: "R-900F", rawMaterialInfo: new IngredientInfo(IngredientType.SyntheticPigment, relativeDensity: 3.15, colorGroup: ColorGroup.White, availability: Availability.Available, sortPriority: 32324, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "CQV SAMPLE"));
            // The code is all digits and punctuation, and it is still a string. The conversion
            // factor list refers to it through Toners._060412_10.
            this.AddIngredient(rawMaterialCode: "060412-10", rawMaterialInfo: new IngredientInfo(IngredientType.Flake, relativeDensity: 1.7, colorGroup: ColorGroup.Default, availability: Availability.Available, sortPriority: 32327, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "SCHLENK SAMPLE"));
            // This entry is typed OrganicSolvent, with ColorGroup.Clear, although its density is
            // well above that of the other solvents.
            this.AddIngredient(rawMaterialCode: "4008-7", rawMaterialInfo: new IngredientInfo(IngredientType.OrganicSolvent, relativeDensity: 1.53, colorGroup: ColorGroup.Clear, availability: Availability.Available, sortPriority: 32329, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "SCHLENK SAMPLE"));
            this.AddIngredient(rawMaterialCode: "BLACK-31", rawMaterialInfo: new IngredientInfo(IngredientType.Dye, relativeDensity: 0.99, colorGroup: ColorGroup.Black, availability: Availability.Available, sortPriority: 32331, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "SAMPLE"));
            this.AddIngredient(rawMaterialCode: "GDSH-21YY", rawMaterialInfo: new IngredientInfo(IngredientType.OrganicSolvent, relativeDensity: 1.53, colorGroup: ColorGroup.Clear, availability: Availability.Available, sortPriority: 32333, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "SCHLENK SAMPLE"));
            this.AddIngredient(rawMaterialCode: "WAVE-20", rawMaterialInfo: new IngredientInfo(IngredientType.Flake, relativeDensity: 1.4, colorGroup: ColorGroup.Default, availability: Availability.Available, sortPriority: 32335, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "SCHLENK SAMPLE"));
            // This is a purely numeric code. Keep it as a string literal so it is never parsed as
            // a number, which could lose leading characters or formatting.
            this.AddIngredient(rawMaterialCode: "5004", rawMaterialInfo: new IngredientInfo(IngredientType.Flake, relativeDensity: 1.7, colorGroup: ColorGroup.Default, availability: Availability.Available, sortPriority: 32336, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "SCHLENK SAMPLE"));
            this.AddIngredient(rawMaterialCode: "AX-991B", rawMaterialInfo: new IngredientInfo(IngredientType.SyntheticPigment, relativeDensity: 3.2, colorGroup: ColorGroup.Yellow, availability: Availability.Available, sortPriority: 32337, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "CQV SAMPLE"));
            // sortPriority jumps from 32337 to 32884 here. The gap is left free, and anything
            // placed in it sorts between the two blocks.
            this.AddIngredient(rawMaterialCode: "5A494", rawMaterialInfo: new IngredientInfo(IngredientType.Flake, relativeDensity: 1.4, colorGroup: ColorGroup.Default, availability: Availability.Available, sortPriority: 32884, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "STAPA METALLUX 3580"));
            this.AddIngredient(rawMaterialCode: "5A692", rawMaterialInfo: new IngredientInfo(IngredientType.SyntheticPigment, relativeDensity: 4.2, colorGroup: ColorGroup.Brown, availability: Availability.Available, sortPriority: 32886, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "XIRALLIC F60-50 SW FIRESIDE COPPER"));
            this.AddIngredient(rawMaterialCode: "5A746", rawMaterialInfo: new IngredientInfo(IngredientType.SyntheticPigment, relativeDensity: 3.6, colorGroup: ColorGroup.Green, availability: Availability.Available, sortPriority: 32888, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "XIRALLIC T60-25 SW COSMIC TURQUOISE"));
            this.AddIngredient(rawMaterialCode: "5A798", rawMaterialInfo: new IngredientInfo(IngredientType.SyntheticPigment, relativeDensity: 3.9, colorGroup: ColorGroup.Red, availability: Availability.Available, sortPriority: 32890, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "XIRALLIC T60-21 SW SOLARIS RED"));
            // This density is shared with entries under other codes later in the list. Each code
            // still keeps its own record.
            this.AddIngredient(rawMaterialCode: "5AD53", rawMaterialInfo: new IngredientInfo(IngredientType.Flake, relativeDensity: 1.745, colorGroup: ColorGroup.Default, availability: Availability.Available, sortPriority: 32892, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "MEOXAL F120-30 CWT TAKLAMAKAN GOLD"));
            this.AddIngredient(rawMaterialCode: "5AE60", rawMaterialInfo: new IngredientInfo(IngredientType.Flake, relativeDensity: 2.283, colorGroup: ColorGroup.Default, availability: Availability.Available, sortPriority: 32894, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "DONGLIANG PREMIER 1050AL"));
            this.AddIngredient(rawMaterialCode: "5P027", rawMaterialInfo: new IngredientInfo(IngredientType.SyntheticPigment, relativeDensity: 3.2, colorGroup: ColorGroup.White, availability: Availability.Available, sortPriority: 32896, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "IRIODIN 9121 RUTIL LUSTRE SATIN WR"));
            this.AddIngredient(rawMaterialCode: "5P031", rawMaterialInfo: new IngredientInfo(IngredientType.SyntheticPigment, relativeDensity: 3.5, colorGroup: ColorGroup.Red, availability: Availability.Available, sortPriority: 32898, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "IRIODIN 9522 RED-BROWN SATIN WR"));
            this.AddIngredient(rawMaterialCode: "5P038", rawMaterialInfo: new IngredientInfo(IngredientType.SyntheticPigment, relativeDensity: 3.3, colorGroup: ColorGroup.Green, availability: Availability.Available, sortPriority: 32900, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "IRIODIN  9235 RUTILE GREEN PEARL WR"));
            this.AddIngredient(rawMaterialCode: "5P048", rawMaterialInfo: new IngredientInfo(IngredientType.SyntheticPigment, relativeDensity: 3.1, colorGroup: ColorGroup.Red, availability: Availability.Available, sortPriority: 32902, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "IRIODIN 9215 WR RUTILE RED PEARL"));
            this.AddIngredient(rawMaterialCode: "5P058", rawMaterialInfo: new IngredientInfo(IngredientType.SyntheticPigment, relativeDensity: 3.2, colorGroup: ColorGroup.Yellow, availability: Availability.Available, sortPriority: 32904, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "IRIODIN 9201 RUTILE GOLD WR"));
            this.AddIngredient(rawMaterialCode: "5P101", rawMaterialInfo: new IngredientInfo(IngredientType.SyntheticPigment, relativeDensity: 3.2, colorGroup: ColorGroup.Red, availability: Availability.Available, sortPriority: 32906, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "IRIODIN 9211 RUTILE FINE RED WR"));
            this.AddIngredient(rawMaterialCode: "5P138", rawMaterialInfo: new IngredientInfo(IngredientType.SyntheticPigment, relativeDensity: 3.3, colorGroup: ColorGroup.Brown, availability: Availability.Available, sortPriority: 32908, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "IRIODIN 520 BRONZE SATIN"));
            this.AddIngredient(rawMaterialCode: "5P190", rawMaterialInfo: new IngredientInfo(IngredientType.SyntheticPigment, relativeDensity: 3.3, colorGroup: ColorGroup.Brown, availability: Availability.Available, sortPriority: 32910, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "IRIODIN 9520 WR"));
            this.AddIngredient(rawMaterialCode: "5P321", rawMaterialInfo: new IngredientInfo(IngredientType.SyntheticPigment, relativeDensity: 3.3, colorGroup: ColorGroup.Red, availability: Availability.Available, sortPriority: 32912, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "EXTERIOR CFS MEARLIN SUPER RED 4303Z"));
            this.AddIngredient(rawMaterialCode: "5P420", rawMaterialInfo: new IngredientInfo(IngredientType.SyntheticPigment, relativeDensity: 2.5, colorGroup: ColorGroup.White, availability: Availability.Available, sortPriority: 32914, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "MIRAVAL 5411 MAGIC WHITE"));
            this.AddIngredient(rawMaterialCode: "5P474", rawMaterialInfo: new IngredientInfo(IngredientType.SyntheticPigment, relativeDensity: 3.0, colorGroup: ColorGroup.White, availability: Availability.Available, sortPriority: 32916, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "REFLEX FINE WHITE R-900D"));
            this.AddIngredient(rawMaterialCode: "5P782", rawMaterialInfo: new IngredientInfo(IngredientType.SyntheticPigment, relativeDensity: 3.65, colorGroup: ColorGroup.Black, availability: Availability.Available, sortPriority: 32918, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "CHAOS OCEAN BLACK C-118K"));
            this.AddIngredient(rawMaterialCode: "5P880", rawMaterialInfo: new IngredientInfo(IngredientType.SyntheticPigment, relativeDensity: 2.95, colorGroup: ColorGroup.White, availability: Availability.Available, sortPriority: 32920, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "CHAOS SHIMMERING WHITE C-109B"));
            this.AddIngredient(rawMaterialCode: "5P931", rawMaterialInfo: new IngredientInfo(IngredientType.SyntheticPigment, relativeDensity: 3.35, colorGroup: ColorGroup.Black, availability: Availability.Available, sortPriority: 32922, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "CHAOS FINE BLACK PEARL C-119D"));
            this.AddIngredient(rawMaterialCode: "5UD51", rawMaterialInfo: new IngredientInfo(IngredientType.Dye, relativeDensity: 1.4, colorGroup: ColorGroup.White, availability: Availability.Available, sortPriority: 32924, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "SAP WHITE 370"));
            this.AddIngredient(rawMaterialCode: "5UD53", rawMaterialInfo: new IngredientInfo(IngredientType.Dye, relativeDensity: 1, colorGroup: ColorGroup.Red, availability: Availability.Available, sortPriority: 32926, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "SAP RED 690"));
            // The step here is 3 (32926 to 32929) instead of 2. Only ascending order matters, not
            // an even stride.
            this.AddIngredient(rawMaterialCode: "5UD60", rawMaterialInfo: new IngredientInfo(IngredientType.Dye, relativeDensity: 1, colorGroup: ColorGroup.Blue, availability: Availability.Available, sortPriority: 32929, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "SAP BLUE 230 DC"));
            this.AddIngredient(rawMaterialCode: "5X891", rawMaterialInfo: new IngredientInfo(IngredientType.Dye, relativeDensity: 0.86, colorGroup: ColorGroup.Red, availability: Availability.Available, sortPriority: 32931, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "NSP-CZ101(D) RED"));
            this.AddIngredient(rawMaterialCode: "5XB39", rawMaterialInfo: new IngredientInfo(IngredientType.Dye, relativeDensity: 0.86, colorGroup: ColorGroup.Orange, availability: Availability.Available, sortPriority: 32933, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "NSP-CZ201(D) ORANGE"));
            this.AddIngredient(rawMaterialCode: "5XB83", rawMaterialInfo: new IngredientInfo(IngredientType.Dye, relativeDensity: 0.871, colorGroup: ColorGroup.Blue, availability: Availability.Available, sortPriority: 32935, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "NSP-CZ655(D) BLUE"));
            this.AddIngredient(rawMaterialCode: "5XJ23", rawMaterialInfo: new IngredientInfo(IngredientType.Dye, relativeDensity: 0.87, colorGroup: ColorGroup.Black, availability: Availability.Available, sortPriority: 32937, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "NSP-CZ807(D) BLACK"));
            this.AddIngredient(rawMaterialCode: "5XJ35", rawMaterialInfo: new IngredientInfo(IngredientType.Dye, relativeDensity: 0.93, colorGroup: ColorGroup.Black, availability: Availability.Available, sortPriority: 32939, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "NSP-CZ805(D) BLACK"));
            this.AddIngredient(rawMaterialCode: "5XP59", rawMaterialInfo: new IngredientInfo(IngredientType.Dye, relativeDensity: 1.01, colorGroup: ColorGroup.Red, availability: Availability.Available, sortPriority: 32941, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "BAOHUI RED 689-1"));
            this.AddIngredient(rawMaterialCode: "M-50720", rawMaterialInfo: new IngredientInfo(IngredientType.Flake, relativeDensity: 1.08, colorGroup: ColorGroup.Default, availability: Availability.Available, sortPriority: 32943, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "ECKART SAMPLE"));
            this.AddIngredient(rawMaterialCode: "F120-30", rawMaterialInfo: new IngredientInfo(IngredientType.Flake, relativeDensity: 1.745, colorGroup: ColorGroup.Default, availability: Availability.Available, sortPriority: 32945, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "SAMPLE"));
            this.AddIngredient(rawMaterialCode: "TX-634", rawMaterialInfo: new IngredientInfo(IngredientType.Flake, relativeDensity: 1.55, colorGroup: ColorGroup.Default, availability: Availability.Available, sortPriority: 32947, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "SCHLENK SAMPLE"));
            // The description repeats an earlier flake entry with a different code. Both records
            // are kept, each under its own code.
            this.AddIngredient(rawMaterialCode: "T003435", rawMaterialInfo: new IngredientInfo(IngredientType.Flake, relativeDensity: 1.47, colorGroup: ColorGroup.Default, availability: Availability.Available, sortPriority: 32949, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "ZX2602"));
            this.AddIngredient(rawMaterialCode: "T004551", rawMaterialInfo: new IngredientInfo(IngredientType.Flake, relativeDensity: 1.038, colorGroup: ColorGroup.Default, availability: Availability.Available, sortPriority: 32951, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "DECOMET 2104-10"));
            this.AddIngredient(rawMaterialCode: "T004886", rawMaterialInfo: new IngredientInfo(IngredientType.SyntheticPigment, relativeDensity: 3.25, colorGroup: ColorGroup.Yellow, availability: Availability.Available, sortPriority: 32953, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "REFLEX SPLENDOR GOLD R-701K"));
            this.AddIngredient(rawMaterialCode: "5T086", rawMaterialInfo: new IngredientInfo(IngredientType.Dye, relativeDensity: 1.27, colorGroup: ColorGroup.White, availability: Availability.Available, sortPriority: 32955, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "DECOSOFT WHITE 15"));
            this.AddIngredient(rawMaterialCode: "5Z064", rawMaterialInfo: new IngredientInfo(IngredientType.Dye, relativeDensity: 1.08, colorGroup: ColorGroup.Black, availability: Availability.Available, sortPriority: 32957, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "DECOSOFT DEEP BLACK 15"));
            this.AddIngredient(rawMaterialCode: "5UD58", rawMaterialInfo: new IngredientInfo(IngredientType.Dye, relativeDensity: 1, colorGroup: ColorGroup.Black, availability: Availability.Available, sortPriority: 32958, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "SAP BLACK 720 DC"));
            // sortPriority jumps again, from 32958 to 33022, and then continues in steps of 2 or
            // more.
            this.AddIngredient(rawMaterialCode: "5P512", rawMaterialInfo: new IngredientInfo(IngredientType.SyntheticPigment, relativeDensity: 2.9, colorGroup: ColorGroup.White, availability: Availability.Available, sortPriority: 33022, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "REFLEX ULTRA SILK R-900M"));
            this.AddIngredient(rawMaterialCode: "5P888", rawMaterialInfo: new IngredientInfo(IngredientType.SyntheticPigment, relativeDensity: 3.25, colorGroup: ColorGroup.Blue, availability: Availability.Available, sortPriority: 33024, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "REFLEX SPLENDOR BLUE R-781K"));
            this.AddIngredient(rawMaterialCode: "5P932", rawMaterialInfo: new IngredientInfo(IngredientType.SyntheticPigment, relativeDensity: 3.25, colorGroup: ColorGroup.Brown, availability: Availability.Available, sortPriority: 33026, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "REFLEX SATIN COPPER R-640D"));
            this.AddIngredient(rawMaterialCode: "5P961", rawMaterialInfo: new IngredientInfo(IngredientType.SyntheticPigment, relativeDensity: 3.25, colorGroup: ColorGroup.Yellow, availability: Availability.Available, sortPriority: 33028, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "REFLEX FINE GOLD R-701D"));
            this.AddIngredient(rawMaterialCode: "C-901M", rawMaterialInfo: new IngredientInfo(IngredientType.SyntheticPigment, relativeDensity: 2.9, colorGroup: ColorGroup.White, availability: Availability.Available, sortPriority: 33030, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "CQV SAMPLE"));
            this.AddIngredient(rawMaterialCode: "R-701E", rawMaterialInfo: new IngredientInfo(IngredientType.SyntheticPigment, relativeDensity: 3, colorGroup: ColorGroup.Yellow, availability: Availability.Available, sortPriority: 33037, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "CQV SAMPLE"));
            this.AddIngredient(rawMaterialCode: "AXC-7441E", rawMaterialInfo: new IngredientInfo(IngredientType.SyntheticPigment, relativeDensity: 3, colorGroup: ColorGroup.Red, availability: Availability.Available, sortPriority: 33039, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "CQV SAMPLE"));
            this.AddIngredient(rawMaterialCode: "N-591D", rawMaterialInfo: new IngredientInfo(IngredientType.SyntheticPigment, relativeDensity: 3.25, colorGroup: ColorGroup.Green, availability: Availability.Available, sortPriority: 33042, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "CQV SAMPLE"));
            this.AddIngredient(rawMaterialCode: "M-701S", rawMaterialInfo: new IngredientInfo(IngredientType.SyntheticPigment, relativeDensity: 2.9, colorGroup: ColorGroup.Yellow, availability: Availability.Available, sortPriority: 33045, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "CQV SAMPLE"));
            this.AddIngredient(rawMaterialCode: "DDYH-143", rawMaterialInfo: new IngredientInfo(IngredientType.SyntheticPigment, relativeDensity: 4.5, colorGroup: ColorGroup.Gray, availability: Availability.Available, sortPriority: 33048, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "DONGDAYIHE SAMPLE"));
            this.AddIngredient(rawMaterialCode: "D-393", rawMaterialInfo: new IngredientInfo(IngredientType.SyntheticPigment, relativeDensity: 3.65, colorGroup: ColorGroup.Yellow, availability: Availability.Available, sortPriority: 33052, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "ECKART SAMPLE"));
            this.AddIngredient(rawMaterialCode: "4504", rawMaterialInfo: new IngredientInfo(IngredientType.SyntheticPigment, relativeDensity: 3.3, colorGroup: ColorGroup.Red, availability: Availability.Available, sortPriority: 33054, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "MERCK SAMPLE"));
            this.AddIngredient(rawMaterialCode: "T10-04", rawMaterialInfo: new IngredientInfo(IngredientType.SyntheticPigment, relativeDensity: 3.65, colorGroup: ColorGroup.Green, availability: Availability.Available, sortPriority: 33057, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "MERCK SAMPLE"));
            this.AddIngredient(rawMaterialCode: "P50-ATJ-1688", rawMaterialInfo: new IngredientInfo(IngredientType.Dye, relativeDensity: 0.95, colorGroup: ColorGroup.Blue, availability: Availability.Available, sortPriority: 33068, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "NS-CAB BLUE SAPPHIRE"));
            this.AddIngredient(rawMaterialCode: "P50-BTJ-1690", rawMaterialInfo: new IngredientInfo(IngredientType.Dye, relativeDensity: 0.9, colorGroup: ColorGroup.Black, availability: Availability.Available, sortPriority: 33070, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "NS-CAB BLACK B"));
            // A resin sits in the middle of dyes here. Order in this method only affects
            // registration order; display order comes from sortPriority.
            this.AddIngredient(rawMaterialCode: "P900KA-CTJ-1469", rawMaterialInfo: new IngredientInfo(IngredientType.Resin, relativeDensity: 0.9, colorGroup: ColorGroup.Clear, availability: Availability.Available, sortPriority: 33072, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "VP-700 PRIMER(TJ)"));
            // This code and PDS5R-02012(J) differ only in the letter in parentheses. They are
            // separate materials, each with its own conversion factor.
            this.AddIngredient(rawMaterialCode: "PDS5R-02012(T)", rawMaterialInfo: new IngredientInfo(IngredientType.Dye, relativeDensity: 0.95, colorGroup: ColorGroup.Red, availability: Availability.Available, sortPriority: 33074, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "HFB DEEP RED DISP"));
            this.AddIngredient(rawMaterialCode: "PDS5Z-02002(J)", rawMaterialInfo: new IngredientInfo(IngredientType.Dye, relativeDensity: 0.93, colorGroup: ColorGroup.Black, availability: Availability.Available, sortPriority: 33076, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "HFB BLACK DISP"));
            this.AddIngredient(rawMaterialCode: "PKTD0T060001U", rawMaterialInfo: new IngredientInfo(IngredientType.Dye, relativeDensity: 0.95, colorGroup: ColorGroup.Red, availability: Availability.Available, sortPriority: 33078, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "HFB CROMOPHTAL RED DISPERSION"));
            this.AddIngredient(rawMaterialCode: "PKTD100000314", rawMaterialInfo: new IngredientInfo(IngredientType.Resin, relativeDensity: 0.88, colorGroup: ColorGroup.Clear, availability: Availability.Available, sortPriority: 33080, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "HBM400(3C)"));
            // This is a three-character numeric code. Toners has a matching constant, _706.
            this.AddIngredient(rawMaterialCode: "706", rawMaterialInfo: new IngredientInfo(IngredientType.Flake, relativeDensity: 1.46, colorGroup: ColorGroup.Default, availability: Availability.Available, sortPriority: 33082, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "SCHLENK SAMPLE"));
            this.AddIngredient(rawMaterialCode: "10600", rawMaterialInfo: new IngredientInfo(IngredientType.Flake, relativeDensity: 1.46, colorGroup: ColorGroup.Default, availability: Availability.Available, sortPriority: 33084, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "SCHLENK SAMPLE"));
            this.AddIngredient(rawMaterialCode: "WAVE-35", rawMaterialInfo: new IngredientInfo(IngredientType.Flake, relativeDensity: 1.3, colorGroup: ColorGroup.Default, availability: Availability.Available, sortPriority: 33086, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "SCHLENK SAMPLE"));
            this.AddIngredient(rawMaterialCode: "T003716", rawMaterialInfo: new IngredientInfo(IngredientType.SyntheticPigment, relativeDensity: 3.65, colorGroup: ColorGroup.Yellow, availability: Availability.Available, sortPriority: 33088, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "COLORSTREAM T10-03"));
            this.AddIngredient(rawMaterialCode: "T003740", rawMaterialInfo: new IngredientInfo(IngredientType.SyntheticPigment, relativeDensity: 3.25, colorGroup: ColorGroup.Green, availability: Availability.Available, sortPriority: 33090, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "REFLEX FINE GREEN R-791D"));
            this.AddIngredient(rawMaterialCode: "5P924", rawMaterialInfo: new IngredientInfo(IngredientType.SyntheticPigment, relativeDensity: 2.9, colorGroup: ColorGroup.Yellow, availability: Availability.Available, sortPriority: 33092, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "REFLEX MICRO GOLD R-700M"));
            this.AddIngredient(rawMaterialCode: "RCN-5441S", rawMaterialInfo: new IngredientInfo(IngredientType.SyntheticPigment, relativeDensity: 3.1, colorGroup: ColorGroup.Red, availability: Availability.Available, sortPriority: 33094, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "CQV SAMPLE"));
            this.AddIngredient(rawMaterialCode: "P50-CTJ-1786", rawMaterialInfo: new IngredientInfo(IngredientType.Resin, relativeDensity: 1, colorGroup: ColorGroup.Clear, availability: Availability.Available, sortPriority: 33096, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "2K TERRA COAT CLEAR"));
            this.AddIngredient(rawMaterialCode: "PDS5R-02017(J)", rawMaterialInfo: new IngredientInfo(IngredientType.Dye, relativeDensity: 0.95, colorGroup: ColorGroup.Red, availability: Availability.Available, sortPriority: 33098, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "HFB PINK-E DISPERSION"));
            this.AddIngredient(rawMaterialCode: "PDS5ZT-02005(T)", rawMaterialInfo: new IngredientInfo(IngredientType.Dye, relativeDensity: 1.28, colorGroup: ColorGroup.White, availability: Availability.Available, sortPriority: 33100, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "HFB WHITE DISP"));
            this.AddIngredient(rawMaterialCode: "AX-761K", rawMaterialInfo: new IngredientInfo(IngredientType.SyntheticPigment, relativeDensity: 3.2, colorGroup: ColorGroup.Purple, availability: Availability.Available, sortPriority: 33102, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "SAMPLE"));
            this.AddIngredient(rawMaterialCode: "M60-60", rawMaterialInfo: new IngredientInfo(IngredientType.SyntheticPigment, relativeDensity: 3.65, colorGroup: ColorGroup.Gray, availability: Availability.Available, sortPriority: 33104, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "SAMPLE"));
            this.AddIngredient(rawMaterialCode: "SMH-0126", rawMaterialInfo: new IngredientInfo(IngredientType.Flake, relativeDensity: 1.46, colorGroup: ColorGroup.Default, availability: Availability.Available, sortPriority: 33106, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "SAMPLE"));
            this.AddIngredient(rawMaterialCode: "TD100000363", rawMaterialInfo: new IngredientInfo(IngredientType.Dye, relativeDensity: 0.95, colorGroup: ColorGroup.Black, availability: Availability.Available, sortPriority: 33108, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "COLORPASTE-HF BLACK"));
            this.AddIngredient(rawMaterialCode: "MIRAVAL-5320", rawMaterialInfo: new IngredientInfo(IngredientType.SyntheticPigment, relativeDensity: 3.6, colorGroup: ColorGroup.Yellow, availability: Availability.Available, sortPriority: 33110, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "MERCK SAMPLE (MIRAVAL 5320)"));
            this.AddIngredient(rawMaterialCode: "MEOXAL-F120", rawMaterialInfo: new IngredientInfo(IngredientType.Flake, relativeDensity: 1.745, colorGroup: ColorGroup.Default, availability: Availability.Available, sortPriority: 33112, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "MERCK SAMPLE (MEOXAL F120-30 TAKLAMAKAN GOLD)"));
            // This pigment uses ColorGroup.Default, which elsewhere in this list is used only for
            // flakes.
            this.AddIngredient(rawMaterialCode: "TC-6010", rawMaterialInfo: new IngredientInfo(IngredientType.SyntheticPigment, relativeDensity: 1.65, colorGroup: ColorGroup.Default, availability: Availability.Available, sortPriority: 33114, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "SAMPLE"));
            this.AddIngredient(rawMaterialCode: "CQVMAX-781P", rawMaterialInfo: new IngredientInfo(IngredientType.SyntheticPigment, relativeDensity: 2.8, colorGroup: ColorGroup.Blue, availability: Availability.Available, sortPriority: 33116, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "SAMPLE"));
            this.AddIngredient(rawMaterialCode: "SC-035", rawMaterialInfo: new IngredientInfo(IngredientType.SyntheticPigment, relativeDensity: 1.65, colorGroup: ColorGroup.Default, availability: Availability.Available, sortPriority: 33118, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "SAMPLE"));
            this.AddIngredient(rawMaterialCode: "H-50720AEEN", rawMaterialInfo: new IngredientInfo(IngredientType.Flake, relativeDensity: 1.08, colorGroup: ColorGroup.Default, availability: Availability.Available, sortPriority: 33120, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "SAMPLE"));
            this.AddIngredient(rawMaterialCode: "T-BLACK31", rawMaterialInfo: new IngredientInfo(IngredientType.Dye, relativeDensity: 1.4, colorGroup: ColorGroup.Black, availability: Availability.Available, sortPriority: 33122, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "SAMPLE"));
            this.AddIngredient(rawMaterialCode: "T-SKYBLUE31", rawMaterialInfo: new IngredientInfo(IngredientType.Dye, relativeDensity: 1.4, colorGroup: ColorGroup.Blue, availability: Availability.Available, sortPriority: 33124, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "SAMPLE"));
            // sortPriority jumps to 34662. This last block runs in steps of 2 up to 34704, which
            // is the highest value currently in use.
            this.AddIngredient(rawMaterialCode: "5AD28", rawMaterialInfo: new IngredientInfo(IngredientType.Flake, relativeDensity: 1, colorGroup: ColorGroup.Default, availability: Availability.Available, sortPriority: 34662, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "DECOMET VP/13187"));
            this.AddIngredient(rawMaterialCode: "5P262", rawMaterialInfo: new IngredientInfo(IngredientType.SyntheticPigment, relativeDensity: 2.7, colorGroup: ColorGroup.Yellow, availability: Availability.Available, sortPriority: 34664, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "MIRAVAL 5420 MAGIC GOLD"));
            this.AddIngredient(rawMaterialCode: "5P612", rawMaterialInfo: new IngredientInfo(IngredientType.SyntheticPigment, relativeDensity: 2.8, colorGroup: ColorGroup.White, availability: Availability.Available, sortPriority: 34666, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "COLORSTREAM T20-02 WNT ARCTIC FIRE"));
            this.AddIngredient(rawMaterialCode: "5P667", rawMaterialInfo: new IngredientInfo(IngredientType.SyntheticPigment, relativeDensity: 3.0, colorGroup: ColorGroup.White, availability: Availability.Available, sortPriority: 34668, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "FWD 121 WR SHINY SATIN"));
            this.AddIngredient(rawMaterialCode: "5P951", rawMaterialInfo: new IngredientInfo(IngredientType.SyntheticPigment, relativeDensity: 3.45, colorGroup: ColorGroup.Brown, availability: Availability.Available, sortPriority: 34670, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "REFLEX FLASH COPPER R-640S"));
            this.AddIngredient(rawMaterialCode: "5PB51", rawMaterialInfo: new IngredientInfo(IngredientType.SyntheticPigment, relativeDensity: 3.1, colorGroup: ColorGroup.Blue, availability: Availability.Available, sortPriority: 34672, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "COSMIC TURQUOISE XILLAMAYA T60-25 SW"));
            // This entry is typed Dye with ColorGroup.White, while a related code earlier in the
            // list is typed OrganicSolvent. The type set here is what applies.
            this.AddIngredient(rawMaterialCode: "6M150", rawMaterialInfo: new IngredientInfo(IngredientType.Dye, relativeDensity: 0.86, colorGroup: ColorGroup.White, availability: Availability.Available, sortPriority: 34674, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "PROPYLTEX 325S"));
            this.AddIngredient(rawMaterialCode: "R-741K", rawMaterialInfo: new IngredientInfo(IngredientType.SyntheticPigment, relativeDensity: 3.4, colorGroup: ColorGroup.Red, availability: Availability.Available, sortPriority: 34676, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "CQV SAMPLE"));
            this.AddIngredient(rawMaterialCode: "R-620S", rawMaterialInfo: new IngredientInfo(IngredientType.SyntheticPigment, relativeDensity: 3.2, colorGroup: ColorGroup.Brown, availability: Availability.Available, sortPriority: 34678, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "CQV SAMPLE"));
            this.AddIngredient(rawMaterialCode: "6107", rawMaterialInfo: new IngredientInfo(IngredientType.SyntheticPigment, relativeDensity: 3.2, colorGroup: ColorGroup.White, availability: Availability.Available, sortPriority: 34680, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "MERCK SAMPLE"));
            this.AddIngredient(rawMaterialCode: "M260-70", rawMaterialInfo: new IngredientInfo(IngredientType.SyntheticPigment, relativeDensity: 3.9, colorGroup: ColorGroup.Black, availability: Availability.Available, sortPriority: 34682, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "MERCK SAMPLE"));
            this.AddIngredient(rawMaterialCode: "F20-51", rawMaterialInfo: new IngredientInfo(IngredientType.SyntheticPigment, relativeDensity: 3, colorGroup: ColorGroup.Red, availability: Availability.Available, sortPriority: 34684, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "MERCK SAMPLE"));
            this.AddIngredient(rawMaterialCode: "PDS5D-02061(T)", rawMaterialInfo: new IngredientInfo(IngredientType.Dye, relativeDensity: 0.95, colorGroup: ColorGroup.Purple, availability: Availability.Available, sortPriority: 34686, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "HFB SUNFAST VIOLET 19 DISPERSION"));
            this.AddIngredient(rawMaterialCode: "SC-DT-C403028", rawMaterialInfo: new IngredientInfo(IngredientType.Resin, relativeDensity: 0.9, colorGroup: ColorGroup.Clear, availability: Availability.Available, sortPriority: 34688, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "CLEAR"));
            this.AddIngredient(rawMaterialCode: "T003353", rawMaterialInfo: new IngredientInfo(IngredientType.SyntheticPigment, relativeDensity: 2.85, colorGroup: ColorGroup.Red, availability: Availability.Available, sortPriority: 34690, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "REFLEX RED PEARL RC-7441S"));
            // The description matches another resin with a different code. Only codes must be
            // unique.
            this.AddIngredient(rawMaterialCode: "P50M-CTJ-1467", rawMaterialInfo: new IngredientInfo(IngredientType.Resin, relativeDensity: 0.98, colorGroup: ColorGroup.Clear, availability: Availability.Available, sortPriority: 34692, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "TPA BASECOAT CLEAR FOR SOLID"));
            // This is typed OrganicSolvent, although the description reads as a clear topcoat. The
            // declared type is what the engine uses.
            this.AddIngredient(rawMaterialCode: "970-CTJ-6266S", rawMaterialInfo: new IngredientInfo(IngredientType.OrganicSolvent, relativeDensity: 1.05, colorGroup: ColorGroup.Clear, availability: Availability.Available, sortPriority: 34694, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "UV TOPCOAT HG VERSION 2-Clear"));
            this.AddIngredient(rawMaterialCode: "P822-CTJ-60575", rawMaterialInfo: new IngredientInfo(IngredientType.OrganicSolvent, relativeDensity: 1, colorGroup: ColorGroup.Clear, availability: Availability.Available, sortPriority: 34696, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "2K PU SF CLEAR - SF Topcoat"));
            this.AddIngredient(rawMaterialCode: "6T265", rawMaterialInfo: new IngredientInfo(IngredientType.Flake, relativeDensity: 2.75, colorGroup: ColorGroup.Default, availability: Availability.Available, sortPriority: 34698, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "MS-2500"));
            this.AddIngredient(rawMaterialCode: "PC-30", rawMaterialInfo: new IngredientInfo(IngredientType.Flake, relativeDensity: 4.2, colorGroup: ColorGroup.Default, availability: Availability.Available, sortPriority: 34700, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "SAMPLE"));
            this.AddIngredient(rawMaterialCode: "F121-51", rawMaterialInfo: new IngredientInfo(IngredientType.SyntheticPigment, relativeDensity: 3, colorGroup: ColorGroup.Red, availability: Availability.Available, sortPriority: 34702, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "MERCK SAMPLE"));
            // This is the last ingredient and has the highest sortPriority, 34704. Add later
            // entries after it with larger priorities if they should sort last.
            this.AddIngredient(rawMaterialCode: "CFX-RUBYRED", rawMaterialInfo: new IngredientInfo(IngredientType.SyntheticPigment, relativeDensity: 3.3, colorGroup: ColorGroup.Red, availability: Availability.Available, sortPriority: 34704, isCalculatedVariable: false, percentage: 0, solidsPriority: 0, useAmount: 0, viscosity: 0, activeSolidFraction: 1, description: "ECART SAMPLE"));
        }

        /// <summary>
        /// Registers one conversion factor per raw material. Each maps the code to itself with a
        /// factor of 1, so converting any material leaves quantities unchanged: 250 of a material
        /// stays 250 of the same material. The list uses the Toners constants and is sorted by
        /// constant name, not by the ingredient order above.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // Every call is evaluated before any result is checked. All factors are therefore
            // registered, and the array holds one bool result per call. A failed call does not
            // stop the ones after it.
            var added = new[]
            {
                AddConversionFactor(Toners._060412_10, Toners._060412_10, 1, true),
                AddConversionFactor(Toners._10600, Toners._10600, 1, true),
                AddConversionFactor(Toners._4008_7, Toners._4008_7, 1, true),
                AddConversionFactor(Toners._4504, Toners._4504, 1, true),
                AddConversionFactor(Toners._5004, Toners._5004, 1, true),
                AddConversionFactor(Toners._50AI_VJS_1984, Toners._50AI_VJS_1984, 1, true),
                AddConversionFactor(Toners._5A220, Toners._5A220, 1, true),
                AddConversionFactor(Toners._5A494, Toners._5A494, 1, true),
                AddConversionFactor(Toners._5A676, Toners._5A676, 1, true),
                AddConversionFactor(Toners._5A677, Toners._5A677, 1, true),
                AddConversionFactor(Toners._5A692, Toners._5A692, 1, true),
                AddConversionFactor(Toners._5A704, Toners._5A704, 1, true),
                AddConversionFactor(Toners._5A746, Toners._5A746, 1, true),
                AddConversionFactor(Toners._5A798, Toners._5A798, 1, true),
                AddConversionFactor(Toners._5AB58, Toners._5AB58, 1, true),
                AddConversionFactor(Toners._5AC65, Toners._5AC65, 1, true),
                AddConversionFactor(Toners._5AC80, Toners._5AC80, 1, true),
                AddConversionFactor(Toners._5AD14, Toners._5AD14, 1, true),
                AddConversionFactor(Toners._5AD28, Toners._5AD28, 1, true),
                AddConversionFactor(Toners._5AD43, Toners._5AD43, 1, true),
                AddConversionFactor(Toners._5AD53, Toners._5AD53, 1, true),
                AddConversionFactor(Toners._5AD71, Toners._5AD71, 1, true),
                AddConversionFactor(Toners._5AD94, Toners._5AD94, 1, true),
                AddConversionFactor(Toners._5AE12, Toners._5AE12, 1, true),
                AddConversionFactor(Toners._5AE60, Toners._5AE60, 1, true),
                AddConversionFactor(Toners._5AE75, Toners._5AE75, 1, true),
                AddConversionFactor(Toners._5AF59, Toners._5AF59, 1, true),
                AddConversionFactor(Toners._5AG30, Toners._5AG30, 1, true),
                AddConversionFactor(Toners._5P009, Toners._5P009, 1, true),
                AddConversionFactor(Toners._5P010, Toners._5P010, 1, true),
                AddConversionFactor(Toners._5P023, Toners._5P023, 1, true),
                AddConversionFactor(Toners._5P024, Toners._5P024, 1, true),
                AddConversionFactor(Toners._5P026, Toners._5P026, 1, true),
                AddConversionFactor(Toners._5P027, Toners._5P027, 1, true),
                AddConversionFactor(Toners._5P031, Toners._5P031, 1, true),
                AddConversionFactor(Toners._5P038, Toners._5P038, 1, true),
                AddConversionFactor(Toners._5P048, Toners._5P048, 1, true),
                AddConversionFactor(Toners._5P058, Toners._5P058, 1, true),
                AddConversionFactor(Toners._5P059, Toners._5P059, 1, true),
                AddConversionFactor(Toners._5P086, Toners._5P086, 1, true),
                AddConversionFactor(Toners._5P101, Toners._5P101, 1, true),
                AddConversionFactor(Toners._5P103, Toners._5P103, 1, true),
                AddConversionFactor(Toners._5P104, Toners._5P104, 1, true),
                AddConversionFactor(Toners._5P124, Toners._5P124, 1, true),
                AddConversionFactor(Toners._5P138, Toners._5P138, 1, true),
                AddConversionFactor(Toners._5P189, Toners._5P189, 1, true),
                AddConversionFactor(Toners._5P190, Toners._5P190, 1, true),
                AddConversionFactor(Toners._5P214, Toners._5P214, 1, true),
                AddConversionFactor(Toners._5P216, Toners._5P216, 1, true),
                AddConversionFactor(Toners._5P246, Toners._5P246, 1, true),
                AddConversionFactor(Toners._5P262, Toners._5P262, 1, true),
                AddConversionFactor(Toners._5P280, Toners._5P280, 1, true),
                AddConversionFactor(Toners._5P292, Toners._5P292, 1, true),
                AddConversionFactor(Toners._5P321, Toners._5P321, 1, true),
                AddConversionFactor(Toners._5P330, Toners._5P330, 1, true),
                AddConversionFactor(Toners._5P420, Toners._5P420, 1, true),
                AddConversionFactor(Toners._5P474, Toners._5P474, 1, true),
                AddConversionFactor(Toners._5P512, Toners._5P512, 1, true),
                AddConversionFactor(Toners._5P523, Toners._5P523, 1, true),
                AddConversionFactor(Toners._5P593, Toners._5P593, 1, true),
                AddConversionFactor(Toners._5P612, Toners._5P612, 1, true),
                AddConversionFactor(Toners._5P614, Toners._5P614, 1, true),
                AddConversionFactor(Toners._5P618, Toners._5P618, 1, true),
                AddConversionFactor(Toners._5P619, Toners._5P619, 1, true),
                AddConversionFactor(Toners._5P658, Toners._5P658, 1, true),
                AddConversionFactor(Toners._5P663, Toners._5P663, 1, true),
                AddConversionFactor(Toners._5P667, Toners._5P667, 1, true),
                AddConversionFactor(Toners._5P776, Toners._5P776, 1, true),
                AddConversionFactor(Toners._5P780, Toners._5P780, 1, true),
                AddConversionFactor(Toners._5P782, Toners._5P782, 1, true),
                AddConversionFactor(Toners._5P838, Toners._5P838, 1, true),
                AddConversionFactor(Toners._5P880, Toners._5P880, 1, true),
                AddConversionFactor(Toners._5P888, Toners._5P888, 1, true),
                AddConversionFactor(Toners._5P922, Toners._5P922, 1, true),
                AddConversionFactor(Toners._5P924, Toners._5P924, 1, true),
                AddConversionFactor(Toners._5P931, Toners._5P931, 1, true),
                AddConversionFactor(Toners._5P932, Toners._5P932, 1, true),
                AddConversionFactor(Toners._5P949, Toners._5P949, 1, true),
                AddConversionFactor(Toners._5P950, Toners._5P950, 1, true),
                AddConversionFactor(Toners._5P951, Toners._5P951, 1, true),
                AddConversionFactor(Toners._5P954, Toners._5P954, 1, true),
                AddConversionFactor(Toners._5P961, Toners._5P961, 1, true),
                AddConversionFactor(Toners._5P965, Toners._5P965, 1, true),
                AddConversionFactor(Toners._5P983, Toners._5P983, 1, true),
                AddConversionFactor(Toners._5PB51, Toners._5PB51, 1, true),
                AddConversionFactor(Toners._5T086, Toners._5T086, 1, true),
                AddConversionFactor(Toners._5UC91, Toners._5UC91, 1, true),
                AddConversionFactor(Toners._5UC95, Toners._5UC95, 1, true),
                AddConversionFactor(Toners._5UC96, Toners._5UC96, 1, true),
                AddConversionFactor(Toners._5UC98, Toners._5UC98, 1, true),
                AddConversionFactor(Toners._5UC99, Toners._5UC99, 1, true),
                AddConversionFactor(Toners._5UD01, Toners._5UD01, 1, true),
                AddConversionFactor(Toners._5UD03, Toners._5UD03, 1, true),
                AddConversionFactor(Toners._5UD04, Toners._5UD04, 1, true),
                AddConversionFactor(Toners._5UD05, Toners._5UD05, 1, true),
                AddConversionFactor(Toners._5UD21, Toners._5UD21, 1, true),
                AddConversionFactor(Toners._5UD22, Toners._5UD22, 1, true),
                AddConversionFactor(Toners._5UD23, Toners._5UD23, 1, true),
                AddConversionFactor(Toners._5UD51, Toners._5UD51, 1, true),
                AddConversionFactor(Toners._5UD52, Toners._5UD52, 1, true),
                AddConversionFactor(Toners._5UD53, Toners._5UD53, 1, true),
                AddConversionFactor(Toners._5UD55, Toners._5UD55, 1, true),
                AddConversionFactor(Toners._5UD57, Toners._5UD57, 1, true),
                AddConversionFactor(Toners._5UD58, Toners._5UD58, 1, true),
                AddConversionFactor(Toners._5UD59, Toners._5UD59, 1, true),
                AddConversionFactor(Toners._5UD60, Toners._5UD60, 1, true),
                AddConversionFactor(Toners._5UD61, Toners._5UD61, 1, true),
                AddConversionFactor(Toners._5UD62, Toners._5UD62, 1, true),
                AddConversionFactor(Toners._5UE91, Toners._5UE91, 1, true),
                AddConversionFactor(Toners._5X888, Toners._5X888, 1, true),
                AddConversionFactor(Toners._5X891, Toners._5X891, 1, true),
                AddConversionFactor(Toners._5XA23, Toners._5XA23, 1, true),
                AddConversionFactor(Toners._5XB39, Toners._5XB39, 1, true),
                AddConversionFactor(Toners._5XB83, Toners._5XB83, 1, true),
                AddConversionFactor(Toners._5XF64, Toners._5XF64, 1, true),
                AddConversionFactor(Toners._5XJ23, Toners._5XJ23, 1, true),
                AddConversionFactor(Toners._5XJ35, Toners._5XJ35, 1, true),
                AddConversionFactor(Toners._5XP59, Toners._5XP59, 1, true),
                AddConversionFactor(Toners._5Z064, Toners._5Z064, 1, true),
                AddConversionFactor(Toners._5Z065, Toners._5Z065, 1, true),
                AddConversionFactor(Toners._6107, Toners._6107, 1, true),
                AddConversionFactor(Toners._6M101, Toners._6M101, 1, true),
                AddConversionFactor(Toners._6M150, Toners._6M150, 1, true),
                AddConversionFactor(Toners._6S085, Toners._6S085, 1, true),
                AddConversionFactor(Toners._6T265, Toners._6T265, 1, true),
                AddConversionFactor(Toners._706, Toners._706, 1, true),
                AddConversionFactor(Toners._7E008, Toners._7E008, 1, true),
                AddConversionFactor(Toners._7E021, Toners._7E021, 1, true),
                AddConversionFactor(Toners._7G004, Toners._7G004, 1, true),
                AddConversionFactor(Toners._7M231, Toners._7M231, 1, true),
                AddConversionFactor(Toners._7M368, Toners._7M368, 1, true),
                AddConversionFactor(Toners._96111, Toners._96111, 1, true),
                AddConversionFactor(Toners._970_CTJ_6266S, Toners._970_CTJ_6266S, 1, true),
                AddConversionFactor(Toners._AX_761K, Toners._AX_761K, 1, true),
                AddConversionFactor(Toners._AX_991B, Toners._AX_991B, 1, true),
                AddConversionFactor(Toners._AXC_7441E, Toners._AXC_7441E, 1, true),
                AddConversionFactor(Toners._AXC_7883E, Toners._AXC_7883E, 1, true),
                AddConversionFactor(Toners._B542, Toners._B542, 1, true),
                AddConversionFactor(Toners._BLACK_31, Toners._BLACK_31, 1, true),
                AddConversionFactor(Toners._C_761K, Toners._C_761K, 1, true),
                AddConversionFactor(Toners._C_791K, Toners._C_791K, 1, true),
                AddConversionFactor(Toners._C_901M, Toners._C_901M, 1, true),
                AddConversionFactor(Toners._C_907K, Toners._C_907K, 1, true),
                AddConversionFactor(Toners._CFX_RUBYRED, Toners._CFX_RUBYRED, 1, true),
                AddConversionFactor(Toners._CQVMAX_781P, Toners._CQVMAX_781P, 1, true),
                AddConversionFactor(Toners._D_393, Toners._D_393, 1, true),
                AddConversionFactor(Toners._DDYH_143, Toners._DDYH_143, 1, true),
                AddConversionFactor(Toners._E241, Toners._E241, 1, true),
                AddConversionFactor(Toners._F120_30, Toners._F120_30, 1, true),
                AddConversionFactor(Toners._F121_51, Toners._F121_51, 1, true),
                AddConversionFactor(Toners._F20_51, Toners._F20_51, 1, true),
                AddConversionFactor(Toners._F_640K, Toners._F_640K, 1, true),
                AddConversionFactor(Toners._FB_203, Toners._FB_203, 1, true),
                AddConversionFactor(Toners._GDSH_21YY, Toners._GDSH_21YY, 1, true),
                AddConversionFactor(Toners._GR20_X, Toners._GR20_X, 1, true),
                AddConversionFactor(Toners._H_50720AEEN, Toners._H_50720AEEN, 1, true),
                AddConversionFactor(Toners._M260_60, Toners._M260_60, 1, true),
                AddConversionFactor(Toners._M260_70, Toners._M260_70, 1, true),
                AddConversionFactor(Toners._M_50720, Toners._M_50720, 1, true),
                AddConversionFactor(Toners._M60_60, Toners._M60_60, 1, true),
                AddConversionFactor(Toners._M_701S, Toners._M_701S, 1, true),
                AddConversionFactor(Toners._M_741S, Toners._M_741S, 1, true),
                AddConversionFactor(Toners._M_781S, Toners._M_781S, 1, true),
                AddConversionFactor(Toners._MEOXAL_F120, Toners._MEOXAL_F120, 1, true),
                AddConversionFactor(Toners._MIRAVAL_5320, Toners._MIRAVAL_5320, 1, true),
                AddConversionFactor(Toners._N_541S, Toners._N_541S, 1, true),
                AddConversionFactor(Toners._N_591D, Toners._N_591D, 1, true),
                AddConversionFactor(Toners._P480AI_XTJ_1606, Toners._P480AI_XTJ_1606, 1, true),
                AddConversionFactor(Toners._P50_ATJ_1688, Toners._P50_ATJ_1688, 1, true),
                AddConversionFactor(Toners._P50_BTJ_1690, Toners._P50_BTJ_1690, 1, true),
                AddConversionFactor(Toners._P50_CTJ_1786, Toners._P50_CTJ_1786, 1, true),
                AddConversionFactor(Toners._P50_CTJ_2190, Toners._P50_CTJ_2190, 1, true),
                AddConversionFactor(Toners._P50KA_ZTJ_1768, Toners._P50KA_ZTJ_1768, 1, true),
                AddConversionFactor(Toners._P50M_CTJ_1462, Toners._P50M_CTJ_1462, 1, true),
                AddConversionFactor(Toners._P50M_CTJ_1467, Toners._P50M_CTJ_1467, 1, true),
                AddConversionFactor(Toners._P50S_CTJ_1467, Toners._P50S_CTJ_1467, 1, true),
                AddConversionFactor(Toners._P822_CTJ_60575, Toners._P822_CTJ_60575, 1, true),
                AddConversionFactor(Toners._P900KA_CTJ_1469, Toners._P900KA_CTJ_1469, 1, true),
                AddConversionFactor(Toners._P900KA_CTJ_1492, Toners._P900KA_CTJ_1492, 1, true),
                AddConversionFactor(Toners._PC_30, Toners._PC_30, 1, true),
                AddConversionFactor(Toners._PDS5B_02050_J_, Toners._PDS5B_02050_J_, 1, true),
                AddConversionFactor(Toners._PDS5D_02061_J_, Toners._PDS5D_02061_J_, 1, true),
                AddConversionFactor(Toners._PDS5D_02061_T_, Toners._PDS5D_02061_T_, 1, true),
                AddConversionFactor(Toners._PDS5D_02065_J_, Toners._PDS5D_02065_J_, 1, true),
                AddConversionFactor(Toners._PDS5G_02031_J_, Toners._PDS5G_02031_J_, 1, true),
                AddConversionFactor(Toners._PDS5G_02039_J_, Toners._PDS5G_02039_J_, 1, true),
                AddConversionFactor(Toners._PDS5R_02012_J_, Toners._PDS5R_02012_J_, 1, true),
                AddConversionFactor(Toners._PDS5R_02012_T_, Toners._PDS5R_02012_T_, 1, true),
                AddConversionFactor(Toners._PDS5R_02017_J_, Toners._PDS5R_02017_J_, 1, true),
                AddConversionFactor(Toners._PDS5R_02018_J_, Toners._PDS5R_02018_J_, 1, true),
                AddConversionFactor(Toners._PDS5T_02005_T_, Toners._PDS5T_02005_T_, 1, true),
                AddConversionFactor(Toners._PDS5Z_02002_J_, Toners._PDS5Z_02002_J_, 1, true),
                AddConversionFactor(Toners._PDS5Z_02002_T_, Toners._PDS5Z_02002_T_, 1, true),
                AddConversionFactor(Toners._PDS5ZT_02005_T_, Toners._PDS5ZT_02005_T_, 1, true),
                AddConversionFactor(Toners._PKTD0T060001U, Toners._PKTD0T060001U, 1, true),
                AddConversionFactor(Toners._PKTD100000314, Toners._PKTD100000314, 1, true),
                AddConversionFactor(Toners._PKTD100000379, Toners._PKTD100000379, 1, true),
                AddConversionFactor(Toners._PKTD100000446, Toners._PKTD100000446, 1, true),
                AddConversionFactor(Toners._R_600E, Toners._R_600E, 1, true),
                AddConversionFactor(Toners._R_601F, Toners._R_601F, 1, true),
                AddConversionFactor(Toners._R_620D, Toners._R_620D, 1, true),
                AddConversionFactor(Toners._R_620F, Toners._R_620F, 1, true),
                AddConversionFactor(Toners._R_620P, Toners._R_620P, 1, true),
                AddConversionFactor(Toners._R_620S, Toners._R_620S, 1, true),
                AddConversionFactor(Toners._R_640E, Toners._R_640E, 1, true),
                AddConversionFactor(Toners._R_701E, Toners._R_701E, 1, true),
                AddConversionFactor(Toners._R_741K, Toners._R_741K, 1, true),
                AddConversionFactor(Toners._R_900F, Toners._R_900F, 1, true),
                AddConversionFactor(Toners._RCN_5441S, Toners._RCN_5441S, 1, true),
                AddConversionFactor(Toners._SC_035, Toners._SC_035, 1, true),
                AddConversionFactor(Toners._SC_DT_C403028, Toners._SC_DT_C403028, 1, true),
                AddConversionFactor(Toners._SMH_0126, Toners._SMH_0126, 1, true),
                AddConversionFactor(Toners._T000107, Toners._T000107, 1, true),
                AddConversionFactor(Toners._T001016, Toners._T001016, 1, true),
                AddConversionFactor(Toners._T003345, Toners._T003345, 1, true),
                AddConversionFactor(Toners._T003353, Toners._T003353, 1, true),
                AddConversionFactor(Toners._T003435, Toners._T003435, 1, true),
                AddConversionFactor(Toners._T003716, Toners._T003716, 1, true),
                AddConversionFactor(Toners._T003740, Toners._T003740, 1, true),
                AddConversionFactor(Toners._T003905, Toners._T003905, 1, true),
                AddConversionFactor(Toners._T004551, Toners._T004551, 1, true),
                AddConversionFactor(Toners._T004886, Toners._T004886, 1, true),
                AddConversionFactor(Toners._T10_04, Toners._T10_04, 1, true),
                AddConversionFactor(Toners._T_BLACK31, Toners._T_BLACK31, 1, true),
                AddConversionFactor(Toners._TC_6010, Toners._TC_6010, 1, true),
                AddConversionFactor(Toners._TD0T0200001, Toners._TD0T0200001, 1, true),
                AddConversionFactor(Toners._TD100000314, Toners._TD100000314, 1, true),
                AddConversionFactor(Toners._TD100000363, Toners._TD100000363, 1, true),
                AddConversionFactor(Toners._TD100000370, Toners._TD100000370, 1, true),
                AddConversionFactor(Toners._TD100000445, Toners._TD100000445, 1, true),
                AddConversionFactor(Toners._T_SKYBLUE31, Toners._T_SKYBLUE31, 1, true),
                AddConversionFactor(Toners._TX_634, Toners._TX_634, 1, true),
                AddConversionFactor(Toners._WAVE_20, Toners._WAVE_20, 1, true),
                AddConversionFactor(Toners._WAVE_35, Toners._WAVE_35, 1, true),
            };

            // A false from AddConversionFactor marks an entry it refused; the exception text names
            // that as a duplicate. The check runs only after the whole list has been attempted.
            // The exception does not say which pair failed, so find the repeated Toners constant
            // in the list above.
            if (added.Contains(false))
            {
                // A plain Exception is thrown, so callers cannot catch this case separately from
                // other failures. Product initialization stops here, and the factors already added
                // are not rolled back.
                throw new Exception("Duplicate conversion factor found.");
            }
        }

        /// <summary>
        /// Code constants shared between the ingredient list and the conversion factor list. The C#
        /// name is the code with a leading underscore and with '-', '(' and ')' replaced by '_'.
        /// For example, "PDS5B-02050(J)" becomes _PDS5B_02050_J_. Each value must equal the literal
        /// code used for the same material in InitializeIngredients.
        /// </summary>
        internal static class Toners
        {
            /// <summary>
            /// The underscore prefix is needed because C# identifiers cannot start with a digit; it
            /// is used on every constant for consistency.
            /// </summary>
            internal const string _060412_10 = "060412-10";
            internal const string _10600 = "10600";
            internal const string _4008_7 = "4008-7";
            internal const string _4504 = "4504";
            internal const string _5004 = "5004";
            internal const string _50AI_VJS_1984 = "50AI-VJS-1984";
            internal const string _5A220 = "5A220";
            internal const string _5A494 = "5A494";
            internal const string _5A676 = "5A676";
            internal const string _5A677 = "5A677";
            internal const string _5A692 = "5A692";
            internal const string _5A704 = "5A704";
            internal const string _5A746 = "5A746";
            internal const string _5A798 = "5A798";
            internal const string _5AB58 = "5AB58";
            internal const string _5AC65 = "5AC65";
            internal const string _5AC80 = "5AC80";
            internal const string _5AD14 = "5AD14";
            internal const string _5AD28 = "5AD28";
            internal const string _5AD43 = "5AD43";
            internal const string _5AD53 = "5AD53";
            internal const string _5AD71 = "5AD71";
            internal const string _5AD94 = "5AD94";
            internal const string _5AE12 = "5AE12";
            internal const string _5AE60 = "5AE60";
            internal const string _5AE75 = "5AE75";
            internal const string _5AF59 = "5AF59";
            internal const string _5AG30 = "5AG30";
            internal const string _5P009 = "5P009";
            internal const string _5P010 = "5P010";
            internal const string _5P023 = "5P023";
            internal const string _5P024 = "5P024";
            internal const string _5P026 = "5P026";
            internal const string _5P027 = "5P027";
            internal const string _5P031 = "5P031";
            internal const string _5P038 = "5P038";
            internal const string _5P048 = "5P048";
            internal const string _5P058 = "5P058";
            internal const string _5P059 = "5P059";
            internal const string _5P086 = "5P086";
            internal const string _5P101 = "5P101";
            internal const string _5P103 = "5P103";
            internal const string _5P104 = "5P104";
            internal const string _5P124 = "5P124";
            internal const string _5P138 = "5P138";
            internal const string _5P189 = "5P189";
            internal const string _5P190 = "5P190";
            internal const string _5P214 = "5P214";
            internal const string _5P216 = "5P216";
            internal const string _5P246 = "5P246";
            internal const string _5P262 = "5P262";
            internal const string _5P280 = "5P280";
            internal const string _5P292 = "5P292";
            internal const string _5P321 = "5P321";
            internal const string _5P330 = "5P330";
            internal const string _5P420 = "5P420";
            internal const string _5P474 = "5P474";
            internal const string _5P512 = "5P512";
            internal const string _5P523 = "5P523";
            internal const string _5P593 = "5P593";
            internal const string _5P612 = "5P612";
            internal const string _5P614 = "5P614";
            internal const string _5P618 = "5P618";
            internal const string _5P619 = "5P619";
            internal const string _5P658 = "5P658";
            internal const string _5P663 = "5P663";
            internal const string _5P667 = "5P667";
            internal const string _5P776 = "5P776";
            internal const string _5P780 = "5P780";
            internal const string _5P782 = "5P782";
            internal const string _5P838 = "5P838";
            internal const string _5P880 = "5P880";
            internal const string _5P888 = "5P888";
            internal const string _5P922 = "5P922";
            internal const string _5P924 = "5P924";
            internal const string _5P931 = "5P931";
            internal const string _5P932 = "5P932";
            internal const string _5P949 = "5P949";
            internal const string _5P950 = "5P950";
            internal const string _5P951 = "5P951";
            internal const string _5P954 = "5P954";
            internal const string _5P961 = "5P961";
            internal const string _5P965 = "5P965";
            internal const string _5P983 = "5P983";
            internal const string _5PB51 = "5PB51";
            internal const string _5T086 = "5T086";
            internal const string _5UC91 = "5UC91";
            internal const string _5UC95 = "5UC95";
            internal const string _5UC96 = "5UC96";
            internal const string _5UC98 = "5UC98";
            internal const string _5UC99 = "5UC99";
            internal const string _5UD01 = "5UD01";
            internal const string _5UD03 = "5UD03";
            internal const string _5UD04 = "5UD04";
            internal const string _5UD05 = "5UD05";
            internal const string _5UD21 = "5UD21";
            internal const string _5UD22 = "5UD22";
            internal const string _5UD23 = "5UD23";
            internal const string _5UD51 = "5UD51";
            internal const string _5UD52 = "5UD52";
            internal const string _5UD53 = "5UD53";
            internal const string _5UD55 = "5UD55";
            internal const string _5UD57 = "5UD57";
            internal const string _5UD58 = "5UD58";
            internal const string _5UD59 = "5UD59";
            internal const string _5UD60 = "5UD60";
            internal const string _5UD61 = "5UD61";
            internal const string _5UD62 = "5UD62";
            internal const string _5UE91 = "5UE91";
            internal const string _5X888 = "5X888";
            internal const string _5X891 = "5X891";
            internal const string _5XA23 = "5XA23";
            internal const string _5XB39 = "5XB39";
            internal const string _5XB83 = "5XB83";
            internal const string _5XF64 = "5XF64";
            internal const string _5XJ23 = "5XJ23";
            internal const string _5XJ35 = "5XJ35";
            internal const string _5XP59 = "5XP59";
            internal const string _5Z064 = "5Z064";
            internal const string _5Z065 = "5Z065";
            internal const string _6107 = "6107";
            internal const string _6M101 = "6M101";
            internal const string _6M150 = "6M150";
            internal const string _6S085 = "6S085";
            internal const string _6T265 = "6T265";
            /// <summary>
            /// Because these are const strings, their values are copied into every assembly that
            /// compiles against them. Changing a value means rebuilding those callers.
            /// </summary>
            internal const string _706 = "706";
            internal const string _7E008 = "7E008";
            internal const string _7E021 = "7E021";
            internal const string _7G004 = "7G004";
            internal const string _7M231 = "7M231";
            internal const string _7M368 = "7M368";
            /// <summary>
            /// This is the only constant that InitializeIngredients uses directly.
            /// </summary>
            internal const string _96111 = "96111";
            internal const string _970_CTJ_6266S = "970-CTJ-6266S";
            internal const string _AX_761K = "AX-761K";
            internal const string _AX_991B = "AX-991B";
            internal const string _AXC_7441E = "AXC-7441E";
            internal const string _AXC_7883E = "AXC-7883E";
            internal const string _B542 = "B542";
            internal const string _BLACK_31 = "BLACK-31";
            internal const string _C_761K = "C-761K";
            internal const string _C_791K = "C-791K";
            internal const string _C_901M = "C-901M";
            internal const string _C_907K = "C-907K";
            internal const string _CFX_RUBYRED = "CFX-RUBYRED";
            internal const string _CQVMAX_781P = "CQVMAX-781P";
            internal const string _D_393 = "D-393";
            internal const string _DDYH_143 = "DDYH-143";
            internal const string _E241 = "E241";
            internal const string _F120_30 = "F120-30";
            internal const string _F121_51 = "F121-51";
            internal const string _F20_51 = "F20-51";
            internal const string _F_640K = "F-640K";
            internal const string _FB_203 = "FB-203";
            internal const string _GDSH_21YY = "GDSH-21YY";
            internal const string _GR20_X = "GR20-X";
            internal const string _H_50720AEEN = "H-50720AEEN";
            internal const string _M260_60 = "M260-60";
            internal const string _M260_70 = "M260-70";
            internal const string _M_50720 = "M-50720";
            internal const string _M60_60 = "M60-60";
            internal const string _M_701S = "M-701S";
            internal const string _M_741S = "M-741S";
            internal const string _M_781S = "M-781S";
            internal const string _MEOXAL_F120 = "MEOXAL-F120";
            internal const string _MIRAVAL_5320 = "MIRAVAL-5320";
            internal const string _N_541S = "N-541S";
            internal const string _N_591D = "N-591D";
            internal const string _P480AI_XTJ_1606 = "P480AI-XTJ-1606";
            internal const string _P50_ATJ_1688 = "P50-ATJ-1688";
            internal const string _P50_BTJ_1690 = "P50-BTJ-1690";
            internal const string _P50_CTJ_1786 = "P50-CTJ-1786";
            internal const string _P50_CTJ_2190 = "P50-CTJ-2190";
            internal const string _P50KA_ZTJ_1768 = "P50KA-ZTJ-1768";
            internal const string _P50M_CTJ_1462 = "P50M-CTJ-1462";
            internal const string _P50M_CTJ_1467 = "P50M-CTJ-1467";
            internal const string _P50S_CTJ_1467 = "P50S-CTJ-1467";
            internal const string _P822_CTJ_60575 = "P822-CTJ-60575";
            internal const string _P900KA_CTJ_1469 = "P900KA-CTJ-1469";
            internal const string _P900KA_CTJ_1492 = "P900KA-CTJ-1492";
            internal const string _PC_30 = "PC-30";
            /// <summary>
            /// Parentheses are not allowed in identifiers, so "(J)" becomes "_J_" in the name. The
            /// string value keeps the parentheses.
            /// </summary>
            internal const string _PDS5B_02050_J_ = "PDS5B-02050(J)";
            internal const string _PDS5D_02061_J_ = "PDS5D-02061(J)";
            internal const string _PDS5D_02061_T_ = "PDS5D-02061(T)";
            internal const string _PDS5D_02065_J_ = "PDS5D-02065(J)";
            internal const string _PDS5G_02031_J_ = "PDS5G-02031(J)";
            internal const string _PDS5G_02039_J_ = "PDS5G-02039(J)";
            /// <summary>
            /// _PDS5R_02012_J_ and _PDS5R_02012_T_ differ only in the suffix letter, and each gets
            /// its own identity conversion factor.
            /// </summary>
            internal const string _PDS5R_02012_J_ = "PDS5R-02012(J)";
            internal const string _PDS5R_02012_T_ = "PDS5R-02012(T)";
            internal const string _PDS5R_02017_J_ = "PDS5R-02017(J)";
            internal const string _PDS5R_02018_J_ = "PDS5R-02018(J)";
            internal const string _PDS5T_02005_T_ = "PDS5T-02005(T)";
            internal const string _PDS5Z_02002_J_ = "PDS5Z-02002(J)";
            internal const string _PDS5Z_02002_T_ = "PDS5Z-02002(T)";
            /// <summary>
            /// "PDS5ZT" is a separate code from "PDS5T", with its own constant and ingredient
            /// entry.
            /// </summary>
            internal const string _PDS5ZT_02005_T_ = "PDS5ZT-02005(T)";
            internal const string _PKTD0T060001U = "PKTD0T060001U";
            internal const string _PKTD100000314 = "PKTD100000314";
            internal const string _PKTD100000379 = "PKTD100000379";
            internal const string _PKTD100000446 = "PKTD100000446";
            internal const string _R_600E = "R-600E";
            internal const string _R_601F = "R-601F";
            internal const string _R_620D = "R-620D";
            internal const string _R_620F = "R-620F";
            internal const string _R_620P = "R-620P";
            internal const string _R_620S = "R-620S";
            internal const string _R_640E = "R-640E";
            internal const string _R_701E = "R-701E";
            internal const string _R_741K = "R-741K";
            internal const string _R_900F = "R-900F";
            internal const string _RCN_5441S = "RCN-5441S";
            internal const string _SC_035 = "SC-035";
            internal const string _SC_DT_C403028 = "SC-DT-C403028";
            internal const string _SMH_0126 = "SMH-0126";
            internal const string _T000107 = "T000107";
            internal const string _T001016 = "T001016";
            internal const string _T003345 = "T003345";
            internal const string _T003353 = "T003353";
            internal const string _T003435 = "T003435";
            internal const string _T003716 = "T003716";
            internal const string _T003740 = "T003740";
            internal const string _T003905 = "T003905";
            internal const string _T004551 = "T004551";
            internal const string _T004886 = "T004886";
            internal const string _T10_04 = "T10-04";
            internal const string _T_BLACK31 = "T-BLACK31";
            internal const string _TC_6010 = "TC-6010";
            internal const string _TD0T0200001 = "TD0T0200001";
            internal const string _TD100000314 = "TD100000314";
            internal const string _TD100000363 = "TD100000363";
            internal const string _TD100000370 = "TD100000370";
            internal const string _TD100000445 = "TD100000445";
            internal const string _T_SKYBLUE31 = "T-SKYBLUE31";
            internal const string _TX_634 = "TX-634";
            internal const string _WAVE_20 = "WAVE-20";
            /// <summary>
            /// This is the last constant. A new material needs a constant here, an
            /// AddConversionFactor entry using it, and an ingredient entry with the same code
            /// string.
            /// </summary>
            internal const string _WAVE_35 = "WAVE-35";
        }
    }
}
