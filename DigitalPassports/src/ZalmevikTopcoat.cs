/*
 * Defines the Zalmevik Topcoat product with id 281, the counterpart of PrimeTopcoat. Its 21 toners
 * carry PS and P names but the same ingredient data row for row, including ids 5311 to 5331. The
 * constructor registers ZalmevikTopcoatFormulationSettings as its formulation-settings service.
 * InitializeIngredients keys each ingredient on a local Toners constant, and
 * InitializeConversionFactors maps every PrimeTopcoat toner onto its local counterpart at factor
 * 1, which ties this class to PrimeTopcoat.Toners. Renaming or adding a toner on either side
 * therefore needs matching edits in both classes.
 */
using System;
using System.Linq;

using JALRILIX.Common;
using JALRILIX.Common.Entities;

using Fractal = SELROTEC.DDC.Fractal;

namespace JALRILIX.Products
{
    #region Enums/Structs

    #endregion

    #region Public Types

    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class ZalmevikTopcoat : ZENBEZAProduct
    {
        #region Object Creation

        /// <summary>
        /// 281 must match the id GetZalmevikTopcoat asks for.
        /// </summary>
        internal ZalmevikTopcoat()
             : base(281, "Zalmevik Topcoat", "PELTC")
        {
            // Binds IFormulationSettings to this product's own settings class. That class matches
            // PrimeTopcoatFormulationSettings member for member, including the subset name it
            // probes.
            RegisterServiceByType<JALRILIX.Common.Engines.IFormulationSettings, ZalmevikTopcoatFormulationSettings>();
        }

        #endregion

        #region Properties

        /// <summary>
        /// False here is the counterpart of PrimeTopcoat's true. This product's conversion table
        /// takes PrimeTopcoat's toner names as its source.
        /// </summary>
        public override bool IsPrimaryDerived
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Gets the date on which the product was introduced.
        /// </summary>
        public override DateTime IntroductionDate
        {
            get
            {
                // Same value as PrimeTopcoat.IntroductionDate.
                return new DateTime(2017,  8, 29);
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Inside ZalmevikTopcoat this nested class shadows PrimeTopcoat.Toners, so an unqualified
        /// Toners below means these PS and P names. PrimeTopcoat's names have to be written out
        /// with the PrimeTopcoat prefix.
        /// </summary>
        internal static class Toners
        {
            /// <summary>
            /// P-116 takes the binder row and P-2200 the matting-agent row. The rest are PS colour
            /// toners.
            /// </summary>
            internal const string _P_116 = "P-116";
            internal const string _P_2200 = "P-2200";
            internal const string _PS_101 = "PS-101";
            internal const string _PS_201 = "PS-201";
            internal const string _PS_300 = "PS-300";
            internal const string _PS_301 = "PS-301";
            internal const string _PS_302 = "PS-302";
            internal const string _PS_304 = "PS-304";
            internal const string _PS_305 = "PS-305";
            internal const string _PS_401N1 = "PS-401N1";
            /// <summary>
            /// PS-401N2 is the local name for PrimeTopcoat's XS-401N2, the one source toner whose
            /// prefix differs.
            /// </summary>
            internal const string _PS_401N2 = "PS-401N2";
            internal const string _PS_500 = "PS-500";
            internal const string _PS_501N = "PS-501N";
            internal const string _PS_503N = "PS-503N";
            internal const string _PS_505 = "PS-505";
            internal const string _PS_601 = "PS-601";
            internal const string _PS_602 = "PS-602";
            internal const string _PS_701 = "PS-701";
            internal const string _PS_703 = "PS-703";
            internal const string _PS_704 = "PS-704";
            internal const string _PS_801 = "PS-801";
        }

        /// <summary>
        /// Each density, colour group, id and strength matches PrimeTopcoat's row for the toner
        /// that maps to it, and only the toner name differs. For example, PS-304 and FRS-304 both
        /// have density 1.03, id 5316 and strength 1.22.
        /// </summary>
        protected override void InitializeIngredients()
        {
            AddIngredient(Toners._PS_101, new Fractal.IngredientInfo(Fractal.IngredientType.Color, 1.446, Fractal.ColorGroup.White, Fractal.Availability.Permanent, 5311, false, 0, 0, 0, 0, 1.24, "White"));
            AddIngredient(Toners._PS_201, new Fractal.IngredientInfo(Fractal.IngredientType.Color, 1.023, Fractal.ColorGroup.Black, Fractal.Availability.Permanent, 5312, false, 0, 0, 0, 0, 1.0, "Black"));
            AddIngredient(Toners._PS_300, new Fractal.IngredientInfo(Fractal.IngredientType.Color, 1.025, Fractal.ColorGroup.Red, Fractal.Availability.Permanent, 5313, false, 0, 0, 0, 0, 1.0, "Red"));
            AddIngredient(Toners._PS_301, new Fractal.IngredientInfo(Fractal.IngredientType.Color, 1.035, Fractal.ColorGroup.Red, Fractal.Availability.Permanent, 5314, false, 0, 0, 0, 0, 1.0, "Red"));
            AddIngredient(Toners._PS_302, new Fractal.IngredientInfo(Fractal.IngredientType.Color, 1.17, Fractal.ColorGroup.Red, Fractal.Availability.Permanent, 5315, false, 0, 0, 0, 0, 1.0, "Red"));
            AddIngredient(Toners._PS_304, new Fractal.IngredientInfo(Fractal.IngredientType.Color, 1.03, Fractal.ColorGroup.Red, Fractal.Availability.Permanent, 5316, false, 0, 0, 0, 0, 1.22, "Red"));
            AddIngredient(Toners._PS_305, new Fractal.IngredientInfo(Fractal.IngredientType.Color, 1.021, Fractal.ColorGroup.Red, Fractal.Availability.Permanent, 5317, false, 0, 0, 0, 0, 1.2, "Red"));
            AddIngredient(Toners._PS_401N1, new Fractal.IngredientInfo(Fractal.IngredientType.Color, 1.035, Fractal.ColorGroup.Orange, Fractal.Availability.Permanent, 5318, false, 0, 0, 0, 0, 1.26, "Orange"));
            // Id 5319 and strength 1.65 match XS-401N2 in PrimeTopcoat, the row this one converts
            // from.
            AddIngredient(Toners._PS_401N2, new Fractal.IngredientInfo(Fractal.IngredientType.Color, 1.013, Fractal.ColorGroup.Orange, Fractal.Availability.Permanent, 5319, false, 0, 0, 0, 0, 1.65, "Orange"));
            AddIngredient(Toners._PS_500, new Fractal.IngredientInfo(Fractal.IngredientType.Color, 1.033, Fractal.ColorGroup.Yellow, Fractal.Availability.Permanent, 5320, false, 0, 0, 0, 0, 1.5, "Yellow"));
            AddIngredient(Toners._PS_501N, new Fractal.IngredientInfo(Fractal.IngredientType.Color, 1.047, Fractal.ColorGroup.Yellow, Fractal.Availability.Permanent, 5321, false, 0, 0, 0, 0, 1.91, "Yellow"));
            AddIngredient(Toners._PS_503N, new Fractal.IngredientInfo(Fractal.IngredientType.Color, 1.035, Fractal.ColorGroup.Yellow, Fractal.Availability.Permanent, 5322, false, 0, 0, 0, 0, 1.13, "Yellow"));
            AddIngredient(Toners._PS_505, new Fractal.IngredientInfo(Fractal.IngredientType.Color, 1.172, Fractal.ColorGroup.Yellow, Fractal.Availability.Permanent, 5323, false, 0, 0, 0, 0, 1.0, "Yellow"));
            AddIngredient(Toners._PS_601, new Fractal.IngredientInfo(Fractal.IngredientType.Color, 1.037, Fractal.ColorGroup.Green, Fractal.Availability.Permanent, 5324, false, 0, 0, 0, 0, 1.2, "Green"));
            AddIngredient(Toners._PS_602, new Fractal.IngredientInfo(Fractal.IngredientType.Color, 1.037, Fractal.ColorGroup.Green, Fractal.Availability.Permanent, 5325, false, 0, 0, 0, 0, 1.2, "Green"));
            AddIngredient(Toners._PS_701, new Fractal.IngredientInfo(Fractal.IngredientType.Color, 1.027, Fractal.ColorGroup.Blue, Fractal.Availability.Permanent, 5326, false, 0, 0, 0, 0, 1.0, "Blue"));
            AddIngredient(Toners._PS_703, new Fractal.IngredientInfo(Fractal.IngredientType.Color, 1.024, Fractal.ColorGroup.Blue, Fractal.Availability.Permanent, 5327, false, 0, 0, 0, 0, 1.0, "Blue"));
            AddIngredient(Toners._PS_704, new Fractal.IngredientInfo(Fractal.IngredientType.Color, 1.017, Fractal.ColorGroup.Blue, Fractal.Availability.Permanent, 5328, false, 0, 0, 0, 0, 1.2, "Blue"));
            AddIngredient(Toners._PS_801, new Fractal.IngredientInfo(Fractal.IngredientType.Color, 1.018, Fractal.ColorGroup.Purple, Fractal.Availability.Permanent, 5329, false, 0, 0, 0, 0, 1.2, "Violet"));
            // The binder row: Builder type, NoColor group and strength 0.59, mirroring FR-2000,
            // which maps to it.
            AddIngredient(Toners._P_116, new Fractal.IngredientInfo(Fractal.IngredientType.Builder, 1.017, Fractal.ColorGroup.NoColor, Fractal.Availability.Permanent, 5330, false, 0, 0, 0, 0, 0.59, "Binder"));
            // The matting-agent row, mirroring FR-2900, which maps to it.
            AddIngredient(Toners._P_2200, new Fractal.IngredientInfo(Fractal.IngredientType.MatteAgent, 1.071, Fractal.ColorGroup.NoColor, Fractal.Availability.Permanent, 5331, false, 0, 0, 0, 0, 1.11, "Matt Agent"));
        }

        /// <summary>
        /// Each call maps a PrimeTopcoat toner, given first with the PrimeTopcoat prefix, to the
        /// local toner of the same number at factor 1. For example, FRS-305 becomes PS-305 and
        /// XS-401N2 becomes PS-401N2. All 21 calls run while the array is built, and only
        /// afterwards does Contains(false) check whether any of them returned false.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            if ((new bool[] {
				AddConversionFactor(PrimeTopcoat.Toners._FR_2000, Toners._P_116, 1, true),
				AddConversionFactor(PrimeTopcoat.Toners._FR_2900, Toners._P_2200, 1, true),
				AddConversionFactor(PrimeTopcoat.Toners._FRS_101, Toners._PS_101, 1, true),
				AddConversionFactor(PrimeTopcoat.Toners._FRS_201, Toners._PS_201, 1, true),
				AddConversionFactor(PrimeTopcoat.Toners._FRS_300, Toners._PS_300, 1, true),
				AddConversionFactor(PrimeTopcoat.Toners._FRS_301, Toners._PS_301, 1, true),
				AddConversionFactor(PrimeTopcoat.Toners._FRS_302, Toners._PS_302, 1, true),
				AddConversionFactor(PrimeTopcoat.Toners._FRS_304, Toners._PS_304, 1, true),
				AddConversionFactor(PrimeTopcoat.Toners._FRS_305, Toners._PS_305, 1, true),
				AddConversionFactor(PrimeTopcoat.Toners._FRS_401N1, Toners._PS_401N1, 1, true),
				AddConversionFactor(PrimeTopcoat.Toners._FRS_500, Toners._PS_500, 1, true),
				AddConversionFactor(PrimeTopcoat.Toners._FRS_501N, Toners._PS_501N, 1, true),
				AddConversionFactor(PrimeTopcoat.Toners._FRS_503N, Toners._PS_503N, 1, true),
				AddConversionFactor(PrimeTopcoat.Toners._FRS_505, Toners._PS_505, 1, true),
				AddConversionFactor(PrimeTopcoat.Toners._FRS_601, Toners._PS_601, 1, true),
				AddConversionFactor(PrimeTopcoat.Toners._FRS_602, Toners._PS_602, 1, true),
				AddConversionFactor(PrimeTopcoat.Toners._FRS_701, Toners._PS_701, 1, true),
				AddConversionFactor(PrimeTopcoat.Toners._FRS_703, Toners._PS_703, 1, true),
				AddConversionFactor(PrimeTopcoat.Toners._FRS_704, Toners._PS_704, 1, true),
				AddConversionFactor(PrimeTopcoat.Toners._FRS_801, Toners._PS_801, 1, true),
				AddConversionFactor(PrimeTopcoat.Toners._XS_401N2, Toners._PS_401N2, 1, true),

            }).Contains(false))
            {
                // Thrown after every pair has been attempted, if any call returned false. The
                // message names a duplicate as the cause.
                throw new Exception("Duplicate conversion factor found.");
            }
        }
        #endregion
    }

    #endregion
}
