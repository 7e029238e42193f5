/*
 * Defines the retail product of the Topcoat 2K family, number 50 with short code TRET, which
 * Topcoat2KRetailFamilyFactory builds alongside Topcoat2KBT90. The constructor registers only
 * Topcoat2KRetailFormulationSettings and no custom conversion handler. InitializeIngredients
 * registers the 23 codes in Toners through AddIngredient. InitializeConversionFactors maps each of
 * those codes onto itself with factor 1 and throws if any mapping is rejected. The binder code is
 * 9050.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;
using SELROTEC.DDC.Fractal;

namespace JALRILIX.Products
{
    /// <summary>
    /// Represents a Topcoat 2K Retail product.
    /// This class cannot be inherited.
    /// </summary>
    [ComVisible(false)]
    public sealed class Topcoat2KRetail : ZENBEZAProduct
    {
        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="Topcoat2KRetail"/> class.
        /// </summary>
        internal Topcoat2KRetail()
            : base(50, "Topcoat 2K Retail", "TRET")
        {
            // The only service registered here; these settings name 9050 as the binder and look
            // for the "TRET TRET STD" subset.
            RegisterServiceByType<IFormulationSettings, Topcoat2KRetailFormulationSettings>();
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// Determines if a product has no predecessor itself.
        /// </summary>
        public override bool IsPrimaryDerived
        {
            // True here, while Topcoat2KBT90 from the same family returns false.
            get { return true; }
        }

        /// <summary>
        /// Gets the introduction date of the product.
        /// </summary>
        public override DateTime IntroductionDate
        {
            // Returns the same fixed value as Topcoat2KBT90.IntroductionDate.
            get { return new DateTime(2004, 6, 1); }
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Uses the same codes as Topcoat2KBT90.Toners except that the binder is 9050 where BT90
        /// uses 9010. Each constant is registered once as an ingredient and once in the conversion
        /// table.
        /// </summary>
        internal static class Toners
        {
            internal const string _9000 = "9000";
            /// <summary>
            /// Binder code; Topcoat2KRetailFormulationSettings returns it as BinderIngredient, and
            /// Topcoat2KBT90 converts it to 9010.
            /// </summary>
            internal const string _9050 = "9050";
            internal const string _9100 = "9100";
            internal const string _9150 = "9150";
            internal const string _9160 = "9160";
            internal const string _9190 = "9190";
            internal const string _9230 = "9230";
            internal const string _9280 = "9280";
            internal const string _9290 = "9290";
            internal const string _9340 = "9340";
            internal const string _9400 = "9400";
            internal const string _9420 = "9420";
            internal const string _9430 = "9430";
            internal const string _9450 = "9450";
            internal const string _9560 = "9560";
            internal const string _9610 = "9610";
            internal const string _9650 = "9650";
            internal const string _9710 = "9710";
            internal const string _9720 = "9720";
            internal const string _9760 = "9760";
            internal const string _9810 = "9810";
            internal const string _9830 = "9830";
            internal const string _9850 = "9850";
        }
        #endregion

        #region ZENBEZAProduct Overrides
        /// <summary>
        /// Initialize ingredient dictionary to be use for this profile.
        /// </summary>
        protected override void InitializeIngredients()
        {
            // Entries are added in increasing order of the fifth argument, not by toner code, so
            // 9340 through 9290 come after the metallics. Some numeric values differ slightly from
            // Topcoat2KBT90; for 9000, for example, the value here is 1.145, against 1.14 there.
            AddIngredient(Toners._9000, new IngredientInfo(IngredientType.Gloss, 1.145, ColorGroup.Black, Availability.Active, 1, false, 0, 0, 0, 0, 1, "Gloss corrector"));
            // The only entry with IngredientType.Undefined, and the code the settings class names
            // as binder.
            AddIngredient(Toners._9050, new IngredientInfo(IngredientType.Undefined, 0.969, ColorGroup.Black, Availability.Active, 2, false, 0, 0, 0, 0, 1, "Binder"));
            AddIngredient(Toners._9100, new IngredientInfo(IngredientType.Solid, 1.193, ColorGroup.White, Availability.Active, 3, false, 0, 0, 0, 0, 1, "White"));
            AddIngredient(Toners._9150, new IngredientInfo(IngredientType.Solid, 0.968, ColorGroup.Gray, Availability.Active, 4, false, 0, 0, 0, 0, 1, "Black"));
            AddIngredient(Toners._9190, new IngredientInfo(IngredientType.Solid, 0.978, ColorGroup.Gray, Availability.Active, 7, false, 0, 0, 0, 0, 1, "Deep black"));
            AddIngredient(Toners._9230, new IngredientInfo(IngredientType.Solid, 1.069, ColorGroup.Red, Availability.Active, 9, false, 0, 0, 0, 0, 1, "Oxide red"));
            AddIngredient(Toners._9280, new IngredientInfo(IngredientType.Solid, 0.973, ColorGroup.Red, Availability.Active, 11, false, 0, 0, 0, 0, 1, "Bright red"));
            AddIngredient(Toners._9420, new IngredientInfo(IngredientType.Solid, 1.032, ColorGroup.Yellow, Availability.Active, 13, false, 0, 0, 0, 0, 1, "Oxide yellow"));
            AddIngredient(Toners._9560, new IngredientInfo(IngredientType.Solid, 0.979, ColorGroup.Green, Availability.Active, 15, false, 0, 0, 0, 0, 1, "Green"));
            AddIngredient(Toners._9650, new IngredientInfo(IngredientType.Solid, 0.988, ColorGroup.Blue, Availability.Active, 17, false, 0, 0, 0, 0, 1, "Blue"));
            AddIngredient(Toners._9710, new IngredientInfo(IngredientType.Solid, 0.975, ColorGroup.Purple, Availability.Active, 18, false, 0, 0, 0, 0, 1, "Transparent pink"));
            AddIngredient(Toners._9720, new IngredientInfo(IngredientType.Solid, 0.982, ColorGroup.Purple, Availability.Active, 19, false, 0, 0, 0, 0, 1, "Reddish violet"));
            AddIngredient(Toners._9760, new IngredientInfo(IngredientType.Solid, 0.972, ColorGroup.Purple, Availability.Active, 20, false, 0, 0, 0, 0, 1, "Transparent violet"));
            // The metallic entries use ColorGroup.Undefined, and their eighth argument is written
            // as 0u.
            AddIngredient(Toners._9810, new IngredientInfo(IngredientType.MetallicPigment, 0.989, ColorGroup.Undefined, Availability.Active, 21, false, 0, 0u, 0, 0, 1, "Metallic fine"));
            AddIngredient(Toners._9830, new IngredientInfo(IngredientType.MetallicPigment, 0.991, ColorGroup.Undefined, Availability.Active, 22, false, 0, 0u, 0, 0, 1, "Metallic medium"));
            AddIngredient(Toners._9850, new IngredientInfo(IngredientType.MetallicPigment, 0.991, ColorGroup.Undefined, Availability.Active, 23, false, 0, 0u, 0, 0, 1, "Metallic coarse"));
            AddIngredient(Toners._9340, new IngredientInfo(IngredientType.Solid, 1.013, ColorGroup.Red, Availability.Active, 24, false, 0, 0, 0, 0, 1, "Dark Orange"));
            AddIngredient(Toners._9430, new IngredientInfo(IngredientType.Solid, 1.05, ColorGroup.Yellow, Availability.Active, 25, false, 0, 0, 0, 0, 1, "Reddisch yellow"));
            AddIngredient(Toners._9450, new IngredientInfo(IngredientType.Solid, 1.197, ColorGroup.Yellow, Availability.Active, 26, false, 0, 0, 0, 0, 1, "Bright yellow"));
            AddIngredient(Toners._9400, new IngredientInfo(IngredientType.Solid, 1.032, ColorGroup.Yellow, Availability.Active, 27, false, 0, 0, 0, 0, 1, "Dark yellow"));
            AddIngredient(Toners._9160, new IngredientInfo(IngredientType.Solid, 0.97, ColorGroup.Gray, Availability.Active, 28, false, 0, 0, 0, 0, 1, "Deep Black"));
            AddIngredient(Toners._9610, new IngredientInfo(IngredientType.Solid, 0.973, ColorGroup.Blue, Availability.Active, 29, false, 0, 0, 0, 0, 1, "Reddish blue"));
            // The 23rd and last entry, so each Toners constant is registered exactly once.
            AddIngredient(Toners._9290, new IngredientInfo(IngredientType.Solid, 0.993, ColorGroup.Red, Availability.Active, 30, false, 0, 0, 0, 0, 1, "Vermelho Intenso"));
        }

        /// <summary>
        /// Initialize conversion factor dictionary to be use for this profile.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // The array initializer runs all 23 AddConversionFactor calls before Contains checks
            // the results, so one false result does not stop the later calls. Unlike
            // Topcoat2KBT90, every code here, including the binder 9050, maps onto itself with
            // factor 1.
            if (new[]{
                AddConversionFactor(Toners._9000, Toners._9000, 1),
                AddConversionFactor(Toners._9050, Toners._9050, 1), 
                AddConversionFactor(Toners._9100, Toners._9100, 1), 
                AddConversionFactor(Toners._9150, Toners._9150, 1), 
                AddConversionFactor(Toners._9160, Toners._9160, 1),
                AddConversionFactor(Toners._9190, Toners._9190, 1),
                AddConversionFactor(Toners._9230, Toners._9230, 1),
                AddConversionFactor(Toners._9280, Toners._9280, 1),
                AddConversionFactor(Toners._9290, Toners._9290, 1),
                AddConversionFactor(Toners._9340, Toners._9340, 1),
                AddConversionFactor(Toners._9400, Toners._9400, 1),
                AddConversionFactor(Toners._9420, Toners._9420, 1),
                AddConversionFactor(Toners._9430, Toners._9430, 1),
                AddConversionFactor(Toners._9450, Toners._9450, 1),
                AddConversionFactor(Toners._9560, Toners._9560, 1),
                AddConversionFactor(Toners._9610, Toners._9610, 1),
                AddConversionFactor(Toners._9650, Toners._9650, 1),
                AddConversionFactor(Toners._9710, Toners._9710, 1),
                AddConversionFactor(Toners._9720, Toners._9720, 1),
                AddConversionFactor(Toners._9760, Toners._9760, 1),
                AddConversionFactor(Toners._9810, Toners._9810, 1),
                AddConversionFactor(Toners._9830, Toners._9830, 1),
                AddConversionFactor(Toners._9850, Toners._9850, 1)
            }.Contains(false))
            {
                // Raised when any of the 23 calls returned false. The message blames a duplicate,
                // and no code is named.
                throw new Exception("Duplicate conversion factor found.");
            }
        }
        #endregion
    }
}
