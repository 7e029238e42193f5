/*
 * Defines the BT90 product of the Topcoat 2K Retail family, registered under number 55 with short
 * code BT90 and built by Topcoat2KRetailFamilyFactory together with Topcoat2KRetail. The
 * constructor registers a BT90-specific conversion handler and Topcoat2KBT90FormulationSettings as
 * services. InitializeIngredients fills the base class's ingredient table with every code in
 * Toners through AddIngredient. InitializeConversionFactors then maps incoming toner codes onto
 * these codes through AddConversionFactor, and it throws if any mapping is rejected.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines.FormulaConversion;
using JALRILIX.Products.Customizations.FormulaConversion;
using JALRILIX.Common.Engines;
using SELROTEC.DDC.Fractal;

namespace JALRILIX.Products
{
    /// <summary>
    /// Represents a Topcoat 2K BT90 product.
    /// This class cannot be inherited.
    /// </summary>
    [ComVisible(false)]
    public sealed class Topcoat2KBT90 : ZENBEZAProduct
    {
        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="Topcoat2KBT90"/> class.
        /// </summary>
        internal Topcoat2KBT90()
            : base(55, "Topcoat 2K BT90", "BT90")
        {
            // Registers Topcoat2KBT90_ConversionHandler as the FormulaConversionHandlerBase
            // service; Topcoat2KRetail makes no such registration, so this handler applies only to
            // BT90.
            InitCustomRegistrations();
            // These settings name 9010 as the binder and look for the "BT90 TRET STD" subset,
            // which keeps them consistent with the Toners codes below.
            RegisterServiceByType<IFormulationSettings, Topcoat2KBT90FormulationSettings>();
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Holds the product-specific registrations the constructor makes before it registers the
        /// formulation settings.
        /// </summary>
        private void InitCustomRegistrations()
        {
            RegisterServiceByType<FormulaConversionHandlerBase, Topcoat2KBT90_ConversionHandler>();
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// Determines if a product has no predecessor itself.
        /// </summary>
        public override bool IsPrimaryDerived
        {
            // Returns false here, while Topcoat2KRetail, the other product the family factory
            // builds, returns true.
            get { return false; }
        }

        /// <summary>
        /// Gets the introduction date of the product.
        /// </summary>
        public override DateTime IntroductionDate
        {
            // Returns the same fixed value as Topcoat2KRetail.IntroductionDate.
            get { return new DateTime(2004, 6, 1); }
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Lists the toner codes this product uses. The codes match Topcoat2KRetail.Toners except
        /// that the binder here is 9010, where the retail product uses 9050. Each constant is
        /// registered once as an ingredient and once as a conversion target.
        /// </summary>
        internal static class Toners
        {
            internal const string _9000 = "9000";
            /// <summary>
            /// Binder code, the value returned by
            /// Topcoat2KBT90FormulationSettings.BinderIngredient.
            /// </summary>
            internal const string _9010 = "9010";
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
            // Entries are added in increasing order of the fifth argument (1, 2, 3, 4, 7, 9, ...
            // 30), not in order of toner code, so 9340 and the codes after it follow the
            // metallics.
            AddIngredient(Toners._9000, new IngredientInfo(IngredientType.Gloss, 1.14, ColorGroup.Black, Availability.Active, 1, false, 0, 0, 0, 0, 1, "Gloss corrector"));
            // The only entry with IngredientType.Undefined; this is the binder code that the
            // settings class names.
            AddIngredient(Toners._9010, new IngredientInfo(IngredientType.Undefined, 0.969, ColorGroup.Black, Availability.Active, 2, false, 0, 0, 0, 0, 1, "Binder"));
            AddIngredient(Toners._9100, new IngredientInfo(IngredientType.Solid, 1.193, ColorGroup.White, Availability.Active, 3, false, 0, 0, 0, 0, 1, "White"));
            AddIngredient(Toners._9150, new IngredientInfo(IngredientType.Solid, 0.97, ColorGroup.Gray, Availability.Active, 4, false, 0, 0, 0, 0, 1, "Black"));
            AddIngredient(Toners._9190, new IngredientInfo(IngredientType.Solid, 0.978, ColorGroup.Gray, Availability.Active, 7, false, 0, 0, 0, 0, 1, "Deep black"));
            AddIngredient(Toners._9230, new IngredientInfo(IngredientType.Solid, 1.07, ColorGroup.Red, Availability.Active, 9, false, 0, 0, 0, 0, 1, "Oxide red"));
            AddIngredient(Toners._9280, new IngredientInfo(IngredientType.Solid, 0.97, ColorGroup.Red, Availability.Active, 11, false, 0, 0, 0, 0, 1, "Bright red"));
            AddIngredient(Toners._9420, new IngredientInfo(IngredientType.Solid, 1.03, ColorGroup.Yellow, Availability.Active, 13, false, 0, 0, 0, 0, 1, "Oxide yellow"));
            AddIngredient(Toners._9560, new IngredientInfo(IngredientType.Solid, 0.98, ColorGroup.Green, Availability.Active, 15, false, 0, 0, 0, 0, 1, "Green"));
            AddIngredient(Toners._9650, new IngredientInfo(IngredientType.Solid, 0.99, ColorGroup.Blue, Availability.Active, 17, false, 0, 0, 0, 0, 1, "Blue"));
            AddIngredient(Toners._9710, new IngredientInfo(IngredientType.Solid, 0.97, ColorGroup.Purple, Availability.Active, 18, false, 0, 0, 0, 0, 1, "Transparent pink"));
            AddIngredient(Toners._9720, new IngredientInfo(IngredientType.Solid, 0.98, ColorGroup.Purple, Availability.Active, 19, false, 0, 0, 0, 0, 1, "Reddish violet"));
            AddIngredient(Toners._9760, new IngredientInfo(IngredientType.Solid, 0.97, ColorGroup.Purple, Availability.Active, 20, false, 0, 0, 0, 0, 1, "Transparent violet"));
            // The three metallic entries use ColorGroup.Undefined, and their eighth argument is
            // written as 0u where every other entry passes 0.
            AddIngredient(Toners._9810, new IngredientInfo(IngredientType.MetallicPigment, 0.99, ColorGroup.Undefined, Availability.Active, 21, false, 0, 0u, 0, 0, 1, "Metallic fine"));
            AddIngredient(Toners._9830, new IngredientInfo(IngredientType.MetallicPigment, 0.99, ColorGroup.Undefined, Availability.Active, 22, false, 0, 0u, 0, 0, 1, "Metallic medium"));
            AddIngredient(Toners._9850, new IngredientInfo(IngredientType.MetallicPigment, 0.99, ColorGroup.Undefined, Availability.Active, 23, false, 0, 0u, 0, 0, 1, "Metallic coarse"));
            AddIngredient(Toners._9340, new IngredientInfo(IngredientType.Solid, 1.013, ColorGroup.Red, Availability.Active, 24, false, 0, 0, 0, 0, 1, "Dark Orange"));
            AddIngredient(Toners._9430, new IngredientInfo(IngredientType.Solid, 1.05, ColorGroup.Yellow, Availability.Active, 25, false, 0, 0, 0, 0, 1, "Reddisch yellow"));
            AddIngredient(Toners._9450, new IngredientInfo(IngredientType.Solid, 1.197, ColorGroup.Yellow, Availability.Active, 26, false, 0, 0, 0, 0, 1, "Bright yellow"));
            AddIngredient(Toners._9400, new IngredientInfo(IngredientType.Solid, 1.032, ColorGroup.Yellow, Availability.Active, 27, false, 0, 0, 0, 0, 1, "Dark yellow"));
            AddIngredient(Toners._9160, new IngredientInfo(IngredientType.Solid, 0.97, ColorGroup.Gray, Availability.Active, 28, false, 0, 0, 0, 0, 1, "Deep Black"));
            AddIngredient(Toners._9610, new IngredientInfo(IngredientType.Solid, 0.973, ColorGroup.Blue, Availability.Active, 29, false, 0, 0, 0, 0, 1, "Reddish blue"));
            // Last of 23 entries, one for each constant in Toners.
            AddIngredient(Toners._9290, new IngredientInfo(IngredientType.Solid, 0.993, ColorGroup.Red, Availability.Active, 30, false, 0, 0, 0, 0, 1, "Vermelho Intenso"));
        }

        /// <summary>
        /// Initialize conversion factor dictionary to be use for this profile.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // An array initializer evaluates every AddConversionFactor call before Contains
            // inspects the results, so all 23 mappings are attempted even when an early one
            // returns false. The second mapping takes the code 9050, which Topcoat2KRetail uses as
            // its binder, onto this product's binder 9010. Every other code maps onto itself, and
            // all factors are 1.
            if (new[]{
                AddConversionFactor(Toners._9000, Toners._9000, 1),
                AddConversionFactor("9050", Toners._9010, 1), 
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
                // Reached when at least one call returned false. The message puts the failure down
                // to a duplicate, and nothing identifies which pair failed.
                throw new Exception("Duplicate conversion factor found.");
            }
        }
        #endregion
    }
}
