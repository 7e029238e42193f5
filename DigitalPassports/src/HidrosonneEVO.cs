/*
 * Defines one paint product line by subclassing ZENBEZAProduct. The constructor passes the line's
 * id, name and short code to the base, then registers this line's own conversion handler,
 * toner-list mixing engine and formulation settings as services. Two overrides fill the base
 * class's tables: InitializeIngredients registers 70 ingredients with their IngredientInfo data,
 * and InitializeConversionFactors maps 69 string keys onto those ingredients, each with a factor
 * and a flag. Both overrides use the keys in the nested Toners class, so an ingredient and its
 * conversion entry meet through the same constant. The conversion override throws if any
 * registration reports failure, so a rejected entry surfaces as an exception rather than being
 * ignored.
 */
using System;
using System.Linq;
using SELROTEC.DDC.Fractal;
using JALRILIX.Common;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines.FormulaConversion;
using JALRILIX.Common.Engines.MixingRules;
using JALRILIX.Common.Engines.MixingRules.Models;
using JALRILIX.Products.Customizations.FormulaConversion;
using JALRILIX.Products.Customizations.MixingRules.Hidrosonne_EVO;

namespace JALRILIX.Products
{
    /// <summary>
    /// ComVisible(false) hides this type from COM clients even when the assembly as a whole is
    /// COM-visible. Because the class is sealed, the overrides below are final, so per-line
    /// behaviour can only be changed here or through the service registrations made in the
    /// constructor, not through a subclass.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class HidrosonneEVO : ZENBEZAProduct
    {
        #region Instance Initialization
        /// <summary>
        /// Passes the numeric product id, display name and short code to ZENBEZAProduct. Changing any
        /// of them changes how this line is identified everywhere the base class uses them.
        /// </summary>
        internal HidrosonneEVO() : base(86, "Hidrosonne EVO", "HIS")
        {
            // This runs after the base constructor has already received the id, name and code, so
            // the product's identity is set before this object is handed to the mixing engine. The
            // handler and engine are registered first and the formulation settings second. Each of
            // these registrations uses a different service type as its key.
            InitCustomRegistrations();
            // Custom Formulation Setting Customizations
            this.RegisterServiceByType<IFormulationSettings, HidrosonneEVOFormulationSettings>();
        }

        /// <summary>
        /// Inits the custom JALRILIX.Common.Entities.ZENBEZAProduct.RegisterServiceByType - calls from the JALRILIX.Common.Entities.ZENBEZAProduct constructor
        /// </summary>
        private void InitCustomRegistrations()
        {
            // Registers a type rather than an object: the mapping ties
            // FormulaConversionHandlerBase to HidrosonneEVO_ConversionHandler for this product,
            // and when and how that handler is created is left to RegisterServiceByType. The
            // registration call itself takes no arguments, so nothing from this product is
            // captured at this point.
            RegisterServiceByType<FormulaConversionHandlerBase, HidrosonneEVO_ConversionHandler>();
            // Unlike the line above, this builds the engine now and registers that single object
            // under the closed generic MixingEngineBase<MixingTonerListInput,
            // MixingTonerListOutput>. The engine receives this product before the constructor has
            // finished. At that moment, only what the base constructor and the line above have set
            // up is in place.
            RegisterServiceInstanceBy<MixingEngineBase<MixingTonerListInput, MixingTonerListOutput>>(new TonerListUpdateEngineHidrosonneEVO(this));
        }
        #endregion

        #region Public IProduct Implementation
        /// <summary>
        /// A fixed false for this product; nothing in the class computes it or varies it.
        /// </summary>
        public override bool IsPrimaryDerived { get { return false; } }
        /// <summary>
        /// A new DateTime is built on each read, with DateTimeKind.Unspecified because no kind is
        /// given. DateTime comparisons ignore Kind, so comparing this value with a local or UTC
        /// value compares the raw ticks only.
        /// </summary>
        public override System.DateTime IntroductionDate{get{ return new System.DateTime(2013, 6, 20); }}
        #endregion

        #region JALRILIX.Common.Entities.ZENBEZAProduct Overrides
        /// <summary>
        /// Registers 70 ingredients, one for each Toners constant, each with an IngredientInfo
        /// built from positional arguments. The calls are ordered by the fifth argument, which
        /// rises strictly from 6 to 32833 with no repeats. Availability is AlwaysAvailable for all
        /// but four entries: HI226S, HI412P and HI218S are ExceptionOnly, and HI232S is
        /// Discontinued. The seven Metallic entries are the only ones passing 2 and 4.0000 as the
        /// eighth and tenth arguments, where the others pass 1 and 0.0000. HI102C is the only entry
        /// with a nonzero ninth argument (0.0909).
        /// </summary>
        protected override void InitializeIngredients()
        {
        // HI222S
        AddIngredient(Toners._HI222S, new IngredientInfo(
            IngredientType.SolCol, 1.012, ColorGroup.green,
            Availability.AlwaysAvailable, 6, false, 0, 1, 0.0000, 0.0000, 1.0000,
            @"Green (blue) transp."
            ));
        // HI226S
        AddIngredient(Toners._HI226S, new IngredientInfo(
            IngredientType.SolCol, 1.005, ColorGroup.blue,
            Availability.ExceptionOnly, 7, false, 0, 1, 0.0000, 0.0000, 1.0000,
            @"Blue (green) transp."
            ));
        // HI223S
        AddIngredient(Toners._HI223S, new IngredientInfo(
            IngredientType.SolCol, 1.002, ColorGroup.green,
            Availability.AlwaysAvailable, 8, false, 0, 1, 0.0000, 0.0000, 1.0000,
            @"Blue (violet) transp."
            ));
        // HI224S
        AddIngredient(Toners._HI224S, new IngredientInfo(
            IngredientType.SolCol, 1.014, ColorGroup.green,
            Availability.AlwaysAvailable, 9, false, 0, 1, 0.0000, 0.0000, 1.0000,
            @"Blue (green) transp."
            ));
        // HI230S
        AddIngredient(Toners._HI230S, new IngredientInfo(
            IngredientType.SolCol, 1.015, ColorGroup.purple,
            Availability.AlwaysAvailable, 11, false, 0, 1, 0.0000, 0.0000, 1.0000,
            @"Violet (red)"
            ));
        // HI213S
        AddIngredient(Toners._HI213S, new IngredientInfo(
            IngredientType.SolCol, 1.017, ColorGroup.orange,
            Availability.AlwaysAvailable, 12, false, 0, 1, 0.0000, 0.0000, 1.3500,
            @"Yellow (orange)"
            ));
        // HI217S
        AddIngredient(Toners._HI217S, new IngredientInfo(
            IngredientType.SolCol, 1.037, ColorGroup.orange,
            Availability.AlwaysAvailable, 13, false, 0, 1, 0.0000, 0.0000, 1.0000,
            @"Yellow (orange) transp."
            ));
        // HI215S
        AddIngredient(Toners._HI215S, new IngredientInfo(
            IngredientType.SolCol, 1.021, ColorGroup.orange,
            Availability.AlwaysAvailable, 14, false, 0, 1, 0.0000, 0.0000, 1.0000,
            @"Yellow (orange)"
            ));
        // HI219S
        AddIngredient(Toners._HI219S, new IngredientInfo(
            IngredientType.SolCol, 1.017, ColorGroup.orange,
            Availability.AlwaysAvailable, 17, false, 0, 1, 0.0000, 0.0000, 1.3500,
            @"Yellow (green) transp."
            ));
        // HI212S
        AddIngredient(Toners._HI212S, new IngredientInfo(
            IngredientType.SolCol, 1.010, ColorGroup.orange,
            Availability.AlwaysAvailable, 19, false, 0, 1, 0.0000, 0.0000, 1.0000,
            @"Orange (red) transp."
            ));
        // HI211S
        AddIngredient(Toners._HI211S, new IngredientInfo(
            IngredientType.SolCol, 1.035, ColorGroup.red,
            Availability.AlwaysAvailable, 20, false, 0, 1, 0.0000, 0.0000, 1.0000,
            @"Red (orange)"
            ));
        // HI207S
        AddIngredient(Toners._HI207S, new IngredientInfo(
            IngredientType.SolCol, 1.011, ColorGroup.red,
            Availability.AlwaysAvailable, 21, false, 0, 1, 0.0000, 0.0000, 1.3500,
            @"Red (orange) transp."
            ));
        // HI200S
        AddIngredient(Toners._HI200S, new IngredientInfo(
            IngredientType.SolCol, 1.095, ColorGroup.white,
            Availability.AlwaysAvailable, 30, false, 0, 1, 0.0000, 0.0000, 0.8000,
            @"White"
            ));
        // HI202S
        AddIngredient(Toners._HI202S, new IngredientInfo(
            IngredientType.SolCol, 1.025, ColorGroup.white,
            Availability.AlwaysAvailable, 31, false, 0, 1, 0.0000, 0.0000, 1.0000,
            @"White transp."
            ));
        // HI220S
        AddIngredient(Toners._HI220S, new IngredientInfo(
            IngredientType.SolCol, 1.035, ColorGroup.yellow,
            Availability.AlwaysAvailable, 32, false, 0, 1, 0.0000, 0.0000, 1.0000,
            @"Yellow (green)"
            ));
        // HI221S
        AddIngredient(Toners._HI221S, new IngredientInfo(
            IngredientType.SolCol, 1.019, ColorGroup.yellow,
            Availability.AlwaysAvailable, 33, false, 0, 1, 0.0000, 0.0000, 1.0000,
            @"Green (yellow) transp."
            ));
        // HI205S
        AddIngredient(Toners._HI205S, new IngredientInfo(
            IngredientType.SolCol, 1.011, ColorGroup.black,
            Availability.AlwaysAvailable, 34, false, 0, 1, 0.0000, 0.0000, 1.0000,
            @"Mixing black"
            ));
        // HI204S
        AddIngredient(Toners._HI204S, new IngredientInfo(
            IngredientType.SolCol, 1.009, ColorGroup.black,
            Availability.AlwaysAvailable, 35, false, 0, 1, 0.0000, 0.0000, 1.3500,
            @"Deep black"
            ));
        // HI400P
        AddIngredient(Toners._HI400P, new IngredientInfo(
            IngredientType.EffectPigment, 1.043, ColorGroup.white,
            Availability.AlwaysAvailable, 36, false, 0, 1, 0.0000, 0.0000, 1.6000,
            @"White pearl"
            ));
        // HI418P
        AddIngredient(Toners._HI418P, new IngredientInfo(
            IngredientType.EffectPigment, 1.045, ColorGroup.all,
            Availability.AlwaysAvailable, 37, false, 0, 1, 0.0000, 0.0000, 1.6000,
            @"Blue (green) pearl"
            ));
        // HI411P
        AddIngredient(Toners._HI411P, new IngredientInfo(
            IngredientType.EffectPigment, 1.053, ColorGroup.orange,
            Availability.AlwaysAvailable, 38, false, 0, 1, 0.0000, 0.0000, 1.6000,
            @"Yellow (green) pearl"
            ));
        // HI407P
        AddIngredient(Toners._HI407P, new IngredientInfo(
            IngredientType.EffectPigment, 1.054, ColorGroup.red,
            Availability.AlwaysAvailable, 39, false, 0, 1, 0.0000, 0.0000, 1.6000,
            @"Red (orange) pearl"
            ));
        // HI417P
        AddIngredient(Toners._HI417P, new IngredientInfo(
            IngredientType.EffectPigment, 1.040, ColorGroup.blue,
            Availability.AlwaysAvailable, 40, false, 0, 1, 0.0000, 0.0000, 1.6000,
            @"Blue (violet) pearl fine"
            ));
        // HI415P
        AddIngredient(Toners._HI415P, new IngredientInfo(
            IngredientType.EffectPigment, 1.054, ColorGroup.yellow,
            Availability.AlwaysAvailable, 41, false, 0, 1, 0.0000, 0.0000, 1.6000,
            @"Green (yellow) pearl"
            ));
        // HI419P
        AddIngredient(Toners._HI419P, new IngredientInfo(
            IngredientType.EffectPigment, 1.041, ColorGroup.purple,
            Availability.AlwaysAvailable, 42, false, 0, 1, 0.0000, 0.0000, 1.6000,
            @"Violet (blue) pearl"
            ));
        // HI100B
        AddIngredient(Toners._HI100B, new IngredientInfo(
            IngredientType.Binder, 0.996, ColorGroup.none,
            Availability.AlwaysAvailable, 44, false, 0, 1, 0.0000, 0.0000, 0.8000,
            @"Correction binder"
            ));
        // HI101F
        AddIngredient(Toners._HI101F, new IngredientInfo(
            IngredientType.FlopAdditive, 1.007, ColorGroup.none,
            Availability.AlwaysAvailable, 45, false, 0, 1, 0.0000, 0.0000, 1.0000,
            @"Flop controller"
            ));
        // HI405P
        AddIngredient(Toners._HI405P, new IngredientInfo(
            IngredientType.EffectPigment, 1.049, ColorGroup.red,
            Availability.AlwaysAvailable, 50, false, 0, 1, 0.0000, 0.0000, 1.6000,
            @"Red (violet) pearl"
            ));
        // HI413P
        AddIngredient(Toners._HI413P, new IngredientInfo(
            IngredientType.EffectPigment, 1.051, ColorGroup.yellow,
            Availability.AlwaysAvailable, 51, false, 0, 1, 0.0000, 0.0000, 1.6000,
            @"Green (yellow) pearl"
            ));
        // HI414P
        AddIngredient(Toners._HI414P, new IngredientInfo(
            IngredientType.EffectPigment, 1.050, ColorGroup.all,
            Availability.AlwaysAvailable, 52, false, 0, 1, 0.0000, 0.0000, 1.6000,
            @"Green (blue) pearl"
            ));
        // HI409P
        AddIngredient(Toners._HI409P, new IngredientInfo(
            IngredientType.EffectPigment, 1.047, ColorGroup.orange,
            Availability.AlwaysAvailable, 53, false, 0, 1, 0.0000, 0.0000, 1.6000,
            @"Copper (red) pearl fine"
            ));
        // HI408P
        AddIngredient(Toners._HI408P, new IngredientInfo(
            IngredientType.EffectPigment, 1.045, ColorGroup.orange,
            Availability.AlwaysAvailable, 54, false, 0, 1, 0.0000, 0.0000, 1.6000,
            @"Copper (red) pearl"
            ));
        // HI401P
        AddIngredient(Toners._HI401P, new IngredientInfo(
            IngredientType.EffectPigment, 1.051, ColorGroup.white,
            Availability.AlwaysAvailable, 55, false, 0, 1, 0.0000, 0.0000, 1.6000,
            @"White pearl extra fine"
            ));
        // HI402P
        AddIngredient(Toners._HI402P, new IngredientInfo(
            IngredientType.EffectPigment, 1.045, ColorGroup.white,
            Availability.AlwaysAvailable, 56, false, 0, 1, 0.0000, 0.0000, 1.6000,
            @"White pearl fine"
            ));
        // HI208S
        AddIngredient(Toners._HI208S, new IngredientInfo(
            IngredientType.SolCol, 1.010, ColorGroup.red,
            Availability.AlwaysAvailable, 57, false, 0, 1, 0.0000, 0.0000, 1.0000,
            @"Red (orange) transp."
            ));
        // HI403P
        AddIngredient(Toners._HI403P, new IngredientInfo(
            IngredientType.EffectPigment, 1.016, ColorGroup.black,
            Availability.AlwaysAvailable, 60, false, 0, 1, 0.0000, 0.0000, 1.6000,
            @"Graphite"
            ));
        // HI416P
        AddIngredient(Toners._HI416P, new IngredientInfo(
            IngredientType.EffectPigment, 1.047, ColorGroup.yellow,
            Availability.AlwaysAvailable, 61, false, 0, 1, 0.0000, 0.0000, 1.6000,
            @"Green (yellow) pearl fine"
            ));
        // HI410P
        AddIngredient(Toners._HI410P, new IngredientInfo(
            IngredientType.EffectPigment, 1.045, ColorGroup.orange,
            Availability.AlwaysAvailable, 62, false, 0, 1, 0.0000, 0.0000, 1.6000,
            @"Yellow (green) pearl"
            ));
        // HI412P
        AddIngredient(Toners._HI412P, new IngredientInfo(
            IngredientType.EffectPigment, 1.051, ColorGroup.yellow,
            Availability.ExceptionOnly, 64, false, 0, 1, 0.0000, 0.0000, 1.6000,
            @"Green (blue) pearl"
            ));
        // HI201S
        AddIngredient(Toners._HI201S, new IngredientInfo(
            IngredientType.SolCol, 1.148, ColorGroup.white,
            Availability.AlwaysAvailable, 65, false, 0, 1, 0.0000, 0.0000, 1.0000,
            @"White high strength"
            ));
        // HI206S
        AddIngredient(Toners._HI206S, new IngredientInfo(
            IngredientType.SolCol, 1.024, ColorGroup.red,
            Availability.AlwaysAvailable, 68, false, 0, 1, 0.0000, 0.0000, 1.6000,
            @"Red (violet) transp."
            ));
        // HI227S
        AddIngredient(Toners._HI227S, new IngredientInfo(
            IngredientType.SolCol, 1.003, ColorGroup.purple,
            Availability.AlwaysAvailable, 69, false, 0, 1, 0.0000, 0.0000, 1.6000,
            @"Blue (violet)"
            ));
        // HI228S
        AddIngredient(Toners._HI228S, new IngredientInfo(
            IngredientType.SolCol, 1.023, ColorGroup.purple,
            Availability.AlwaysAvailable, 70, false, 0, 1, 0.0000, 0.0000, 1.6000,
            @"Violet (red) transp."
            ));
        // HI216S
        AddIngredient(Toners._HI216S, new IngredientInfo(
            IngredientType.SolCol, 1.031, ColorGroup.orange,
            Availability.AlwaysAvailable, 71, false, 0, 1, 0.0000, 0.0000, 1.6000,
            @"Yellow (orange)"
            ));
        // HI218S
        AddIngredient(Toners._HI218S, new IngredientInfo(
            IngredientType.SolCol, 1.015, ColorGroup.orange,
            Availability.ExceptionOnly, 75, false, 0, 1, 0.0000, 0.0000, 1.3500,
            @"Yellow (orange) transp."
            ));
        // HI300M
        AddIngredient(Toners._HI300M, new IngredientInfo(
            IngredientType.Metallic, 1.061, ColorGroup.any,
            Availability.AlwaysAvailable, 82, false, 0, 2, 0.0000, 4.0000, 1.0000,
            @"Metallic fine"
            ));
        // HI304M
        AddIngredient(Toners._HI304M, new IngredientInfo(
            IngredientType.Metallic, 1.061, ColorGroup.any,
            Availability.AlwaysAvailable, 83, false, 0, 2, 0.0000, 4.0000, 1.0000,
            @"Metallic coarse"
            ));
        // HI303M
        AddIngredient(Toners._HI303M, new IngredientInfo(
            IngredientType.Metallic, 1.076, ColorGroup.any,
            Availability.AlwaysAvailable, 84, false, 0, 2, 0.0000, 4.0000, 1.6000,
            @"Metallic sparkle coarse"
            ));
        // HI302M
        AddIngredient(Toners._HI302M, new IngredientInfo(
            IngredientType.Metallic, 1.062, ColorGroup.any,
            Availability.AlwaysAvailable, 85, false, 0, 2, 0.0000, 4.0000, 1.6000,
            @"Metallic sparkle"
            ));
        // HI305M
        AddIngredient(Toners._HI305M, new IngredientInfo(
            IngredientType.Metallic, 1.081, ColorGroup.any,
            Availability.AlwaysAvailable, 86, false, 0, 2, 0.0000, 4.0000, 1.0000,
            @"Metallic extra coarse"
            ));
        // HI301M
        AddIngredient(Toners._HI301M, new IngredientInfo(
            IngredientType.Metallic, 1.059, ColorGroup.any,
            Availability.AlwaysAvailable, 87, false, 0, 2, 0.0000, 4.0000, 1.6000,
            @"Metallic fine bright"
            ));
        // HI306M
        AddIngredient(Toners._HI306M, new IngredientInfo(
            IngredientType.Metallic, 1.061, ColorGroup.any,
            Availability.AlwaysAvailable, 88, false, 0, 2, 0.0000, 4.0000, 1.6000,
            @"Yellow (orange) metallic"
            ));
        // HI404P
        AddIngredient(Toners._HI404P, new IngredientInfo(
            IngredientType.EffectPigment, 1.043, ColorGroup.red,
            Availability.AlwaysAvailable, 90, false, 0, 1, 0.0000, 0.0000, 1.6000,
            @"Red (orange) pearl fine"
            ));
        // HI209S
        AddIngredient(Toners._HI209S, new IngredientInfo(
            IngredientType.SolCol, 1.014, ColorGroup.red,
            Availability.AlwaysAvailable, 93, false, 0, 1, 0.0000, 0.0000, 1.3500,
            @"Orange (red)"
            ));
        // HI203S
        AddIngredient(Toners._HI203S, new IngredientInfo(
            IngredientType.SolCol, 1.013, ColorGroup.black,
            Availability.AlwaysAvailable, 94, false, 0, 1, 0.0000, 0.0000, 1.0000,
            @"Deep black"
            ));
        // HI102C
        AddIngredient(Toners._HI102C, new IngredientInfo(
            IngredientType.ChromEnhancer, 1.020, ColorGroup.none,
            Availability.AlwaysAvailable, 95, false, 0, 1, 0.0909, 0.000, 0.8000,
            @"Chromatic Enhancer"
            ));
        // HI214S
        AddIngredient(Toners._HI214S, new IngredientInfo(
            IngredientType.SolCol, 1.014, ColorGroup.orange,
            Availability.AlwaysAvailable, 97, false, 0, 1, 0.0000, 0.0000, 1.0000,
            @"Yellow (orange) transp."
            ));
        // HI210S
        AddIngredient(Toners._HI210S, new IngredientInfo(
            IngredientType.SolCol, 1.025, ColorGroup.red,
            Availability.AlwaysAvailable, 98, false, 0, 1, 0.0000, 0.0000, 1.0000,
            @"Red (orange)"
            ));
        // HI229S
        AddIngredient(Toners._HI229S, new IngredientInfo(
            IngredientType.SolCol, 1.009, ColorGroup.purple,
            Availability.AlwaysAvailable, 99, false, 0, 1, 0.0000, 0.0000, 1.0000,
            @"Violet (red) transp."
            ));
        // HI225S
        AddIngredient(Toners._HI225S, new IngredientInfo(
            IngredientType.SolCol, 1.001, ColorGroup.yellow,
            Availability.AlwaysAvailable, 100, false, 0, 1, 0.0000, 0.0000, 1.0000,
            @"Blue (green) transp."
            ));
        // HI231S
        AddIngredient(Toners._HI231S, new IngredientInfo(
            IngredientType.SolCol, 1.015, ColorGroup.orange,
            Availability.AlwaysAvailable, 102, false, 0, 1, 0.0000, 0.0000, 1.3500,
            @"Yellow (green) transp."
            ));
        // HI500X
        AddIngredient(Toners._HI500X, new IngredientInfo(
            IngredientType.EffectPigment, 1.012, ColorGroup.orange,
            Availability.AlwaysAvailable, 103, false, 0, 1, 0.0000, 0.0000, 1.8500,
            @"Yellow (green) sparkle"
            ));
        // HI501X
        AddIngredient(Toners._HI501X, new IngredientInfo(
            IngredientType.EffectPigment, 1.014, ColorGroup.white,
            Availability.AlwaysAvailable, 104, false, 0, 1, 0.0000, 0.0000, 1.8500,
            @"White sparkle"
            ));
        // HI502X
        AddIngredient(Toners._HI502X, new IngredientInfo(
            IngredientType.EffectPigment, 1.036, ColorGroup.red,
            Availability.AlwaysAvailable, 105, false, 0, 1, 0.0000, 0.0000, 1.8500,
            @"Red (orange) sparkle"
            ));
        // HI503X
        AddIngredient(Toners._HI503X, new IngredientInfo(
            IngredientType.EffectPigment, 1.036, ColorGroup.blue,
            Availability.AlwaysAvailable, 106, false, 0, 1, 0.0000, 0.0000, 1.8500,
            @"Blue (green) sparkle"
            ));
        // HI232S
        AddIngredient(Toners._HI232S, new IngredientInfo(
            IngredientType.SolCol, 1.011, ColorGroup.black,
            Availability.Discontinued, 1023, false, 0, 1, 0.0000, 0.0000, 1.0000,
            @"Deep black"
            ));
        // HI420P
        AddIngredient(Toners._HI420P, new IngredientInfo(
            IngredientType.EffectPigment, 1.050, ColorGroup.yellow,
            Availability.AlwaysAvailable, 1340, false, 0, 1, 0.0000, 0.0000, 1.6000,
            @"Green (blue) pearl"
            ));
        // HI601N
        AddIngredient(Toners._HI601N, new IngredientInfo(
            IngredientType.EffectPigment, 1.047, ColorGroup.green,
            Availability.AlwaysAvailable, 4660, false, 0, 1, 0.0000, 0.0000, 3000.0000,
            @"Artic Fire"
            ));
        // HI602N
        AddIngredient(Toners._HI602N, new IngredientInfo(
            IngredientType.EffectPigment, 1.060, ColorGroup.blue,
            Availability.AlwaysAvailable, 4661, false, 0, 1, 0.0000, 0.0000, 3000.0000,
            @"Viola Fantasy"
            ));
        // HI233S
        AddIngredient(Toners._HI233S, new IngredientInfo(
            IngredientType.SolCol, 1.012, ColorGroup.blue,
            Availability.AlwaysAvailable, 32833, false, 0, 1, 0.0000, 0.0000, 1.0000,
            @"Blue (violet)"
            ));
        }

        #endregion

        #region Custom Implementation

        /// <summary>
        /// Holds the string keys shared by InitializeIngredients and InitializeConversionFactors;
        /// each value is its own name without the leading underscore, and all 70 values differ.
        /// Because these are const, every use site gets the value inlined at compile time. Editing
        /// a value therefore changes the key in both tables at once, whereas a literal typed in
        /// place of a constant could silently fail to match.
        /// </summary>
        internal static class Toners
        {
            /// <summary>
            /// Registered as IngredientType.Binder with ColorGroup.none. Its conversion entry is
            /// one of eight that use 0.95 rather than 0.91.
            /// </summary>
            internal const string _HI100B = "HI100B";
            /// <summary>
            /// Registered as IngredientType.FlopAdditive with ColorGroup.none. Unlike the binder,
            /// its conversion entry uses the common factor 0.91.
            /// </summary>
            internal const string _HI101F = "HI101F";
            /// <summary>
            /// The only ChromEnhancer ingredient and the only constant with no AddConversionFactor
            /// entry. It is registered as an ingredient but never appears as a conversion target.
            /// </summary>
            internal const string _HI102C = "HI102C";
            /// <summary>
            /// First of the 34 SolCol toners, _HI200S through _HI233S, all of which are registered
            /// with IngredientType.SolCol. This one shares its last numeric argument, 0.8000, with
            /// only the binder and the chromatic enhancer.
            /// </summary>
            internal const string _HI200S = "HI200S";
            /// <summary>
            /// Carries 1.148 as its second IngredientInfo argument, the highest value any
            /// ingredient passes in that position.
            /// </summary>
            internal const string _HI201S = "HI201S";
            internal const string _HI202S = "HI202S";
            internal const string _HI203S = "HI203S";
            internal const string _HI204S = "HI204S";
            internal const string _HI205S = "HI205S";
            internal const string _HI206S = "HI206S";
            internal const string _HI207S = "HI207S";
            internal const string _HI208S = "HI208S";
            internal const string _HI209S = "HI209S";
            internal const string _HI210S = "HI210S";
            internal const string _HI211S = "HI211S";
            internal const string _HI212S = "HI212S";
            internal const string _HI213S = "HI213S";
            internal const string _HI214S = "HI214S";
            internal const string _HI215S = "HI215S";
            internal const string _HI216S = "HI216S";
            internal const string _HI217S = "HI217S";
            /// <summary>
            /// One of three ExceptionOnly ingredients, together with _HI226S and _HI412P. Its
            /// conversion entry is still an ordinary one, with factor 0.91 and false.
            /// </summary>
            internal const string _HI218S = "HI218S";
            internal const string _HI219S = "HI219S";
            internal const string _HI220S = "HI220S";
            internal const string _HI221S = "HI221S";
            internal const string _HI222S = "HI222S";
            internal const string _HI223S = "HI223S";
            internal const string _HI224S = "HI224S";
            internal const string _HI225S = "HI225S";
            /// <summary>
            /// ExceptionOnly, like _HI218S and _HI412P. It is also the only SolCol toner given
            /// ColorGroup.blue besides _HI233S.
            /// </summary>
            internal const string _HI226S = "HI226S";
            internal const string _HI227S = "HI227S";
            internal const string _HI228S = "HI228S";
            internal const string _HI229S = "HI229S";
            internal const string _HI230S = "HI230S";
            /// <summary>
            /// Apart from _HI232S, the only SolCol toner whose conversion factor is 1.000 instead
            /// of 0.91; its flag is false.
            /// </summary>
            internal const string _HI231S = "HI231S";
            /// <summary>
            /// The only Discontinued ingredient. Its conversion entry is still registered, with
            /// factor 1.000 and true as the last argument.
            /// </summary>
            internal const string _HI232S = "HI232S";
            /// <summary>
            /// Registered last because its fifth argument, 32833, is the largest, which keeps the
            /// ingredient calls in ascending order of that value.
            /// </summary>
            internal const string _HI233S = "HI233S";
            /// <summary>
            /// First of seven Metallic toners, _HI300M to _HI306M. All of them use ColorGroup.any,
            /// and each one's conversion entry uses 0.95.
            /// </summary>
            internal const string _HI300M = "HI300M";
            internal const string _HI301M = "HI301M";
            internal const string _HI302M = "HI302M";
            internal const string _HI303M = "HI303M";
            internal const string _HI304M = "HI304M";
            internal const string _HI305M = "HI305M";
            internal const string _HI306M = "HI306M";
            /// <summary>
            /// First of the twenty pearl constants, _HI400P to _HI420P. Each is registered as
            /// EffectPigment with 1.6000 as its last numeric argument.
            /// </summary>
            internal const string _HI400P = "HI400P";
            internal const string _HI401P = "HI401P";
            internal const string _HI402P = "HI402P";
            internal const string _HI403P = "HI403P";
            internal const string _HI404P = "HI404P";
            internal const string _HI405P = "HI405P";
            internal const string _HI407P = "HI407P";
            internal const string _HI408P = "HI408P";
            internal const string _HI409P = "HI409P";
            internal const string _HI410P = "HI410P";
            internal const string _HI411P = "HI411P";
            /// <summary>
            /// ExceptionOnly, and the only EffectPigment ingredient with that availability.
            /// </summary>
            internal const string _HI412P = "HI412P";
            internal const string _HI413P = "HI413P";
            internal const string _HI414P = "HI414P";
            internal const string _HI415P = "HI415P";
            internal const string _HI416P = "HI416P";
            internal const string _HI417P = "HI417P";
            /// <summary>
            /// Uses ColorGroup.all, as does _HI414P. Every other pigment names a single colour
            /// group.
            /// </summary>
            internal const string _HI418P = "HI418P";
            internal const string _HI419P = "HI419P";
            internal const string _HI420P = "HI420P";
            /// <summary>
            /// _HI500X to _HI503X are EffectPigment with 1.8500 as their last numeric argument.
            /// Their conversion entries use 1.000 with false rather than 0.91.
            /// </summary>
            internal const string _HI500X = "HI500X";
            internal const string _HI501X = "HI501X";
            internal const string _HI502X = "HI502X";
            internal const string _HI503X = "HI503X";
            /// <summary>
            /// _HI601N and _HI602N carry 3000.0000 as their last numeric argument, far above the
            /// 0.8000 to 1.8500 used by every other ingredient.
            /// </summary>
            internal const string _HI601N = "HI601N";
            /// <summary>
            /// Registered with ColorGroup.blue, where _HI601N uses green. Both conversion entries
            /// pass factor 1.000 with true.
            /// </summary>
            internal const string _HI602N = "HI602N";
        }

        #endregion

        #region Specific Instance Initialization - Conversion Factors
        /// <summary>
        /// Calls AddConversionFactor once per string key, each time with one Toners constant, a
        /// factor and a flag; the 69 keys are in ascending string order. Every toner except _HI102C
        /// is named exactly once. Factors fall into three groups: 0.95 for the binder and the seven
        /// Metallic toners; 1.000 for HI231S, HI232S, the four X toners and the two N toners; and
        /// 0.91 for the rest. Only the entries for HI232S, HI420P, HI601N and HI602N pass true.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // All AddConversionFactor calls run while the array initializer is evaluated, left to
            // right, before Contains(false) inspects any result, so one failing call does not stop
            // the others. For example, if the call for "335" returned false, all 69 calls would
            // still run, the array would hold one false, and the exception would follow.
            if (new[]
                {
                #region Call AddConversionFactor
                AddConversionFactor(@"00", HidrosonneEVO.Toners._HI200S, 0.91, false),
                AddConversionFactor(@"098", HidrosonneEVO.Toners._HI201S, 0.91, false),
                AddConversionFactor(@"101", HidrosonneEVO.Toners._HI202S, 0.91, false),
                AddConversionFactor(@"245", HidrosonneEVO.Toners._HI203S, 0.91, false),
                AddConversionFactor(@"247", HidrosonneEVO.Toners._HI232S, 1.000, true),
                AddConversionFactor(@"254", HidrosonneEVO.Toners._HI209S, 0.91, false),
                AddConversionFactor(@"266", HidrosonneEVO.Toners._HI231S, 1.000, false),
                AddConversionFactor(@"267", HidrosonneEVO.Toners._HI218S, 0.91, false),
                AddConversionFactor(@"296", HidrosonneEVO.Toners._HI216S, 0.91, false),
                AddConversionFactor(@"332BA", HidrosonneEVO.Toners._HI417P, 0.91, false),
                AddConversionFactor(@"332GA", HidrosonneEVO.Toners._HI415P, 0.91, false),
                AddConversionFactor(@"332GB", HidrosonneEVO.Toners._HI416P, 0.91, false),
                AddConversionFactor(@"332RA", HidrosonneEVO.Toners._HI405P, 0.91, false),
                AddConversionFactor(@"332VA", HidrosonneEVO.Toners._HI419P, 0.91, false),
                AddConversionFactor(@"332XB", HidrosonneEVO.Toners._HI503X, 1.000, false),
                AddConversionFactor(@"332XG", HidrosonneEVO.Toners._HI500X, 1.000, false),
                AddConversionFactor(@"332XS", HidrosonneEVO.Toners._HI501X, 1.000, false),
                AddConversionFactor(@"332YA", HidrosonneEVO.Toners._HI410P, 0.91, false),
                AddConversionFactor(@"333P", HidrosonneEVO.Toners._HI400P, 0.91, false),
                AddConversionFactor(@"333PB", HidrosonneEVO.Toners._HI418P, 0.91, false),
                AddConversionFactor(@"333PG", HidrosonneEVO.Toners._HI411P, 0.91, false),
                AddConversionFactor(@"333PR", HidrosonneEVO.Toners._HI407P, 0.91, false),
                AddConversionFactor(@"334GA", HidrosonneEVO.Toners._HI413P, 0.91, false),
                AddConversionFactor(@"334GB", HidrosonneEVO.Toners._HI414P, 0.91, false),
                AddConversionFactor(@"334PR", HidrosonneEVO.Toners._HI404P, 0.91, false),
                AddConversionFactor(@"334RA", HidrosonneEVO.Toners._HI409P, 0.91, false),
                AddConversionFactor(@"334RB", HidrosonneEVO.Toners._HI408P, 0.91, false),
                AddConversionFactor(@"334RC", HidrosonneEVO.Toners._HI412P, 0.91, false),
                AddConversionFactor(@"334RE", HidrosonneEVO.Toners._HI420P, 0.91, true),
                AddConversionFactor(@"334WA", HidrosonneEVO.Toners._HI401P, 0.91, false),
                AddConversionFactor(@"334WB", HidrosonneEVO.Toners._HI402P, 0.91, false),
                AddConversionFactor(@"334XR", HidrosonneEVO.Toners._HI502X, 1.000, false),
                AddConversionFactor(@"334ZA", HidrosonneEVO.Toners._HI403P, 0.91, false),
                AddConversionFactor(@"335", HidrosonneEVO.Toners._HI219S, 0.91, false),
                AddConversionFactor(@"339NA", HidrosonneEVO.Toners._HI602N, 1.000, true),
                AddConversionFactor(@"339NG", HidrosonneEVO.Toners._HI601N, 1.000, true),
                AddConversionFactor(@"342", HidrosonneEVO.Toners._HI222S, 0.91, false),
                AddConversionFactor(@"350", HidrosonneEVO.Toners._HI229S, 0.91, false),
                AddConversionFactor(@"355", HidrosonneEVO.Toners._HI210S, 0.91, false),
                AddConversionFactor(@"360", HidrosonneEVO.Toners._HI211S, 0.91, false),
                AddConversionFactor(@"361", HidrosonneEVO.Toners._HI213S, 0.91, false),
                AddConversionFactor(@"379", HidrosonneEVO.Toners._HI225S, 0.91, false),
                AddConversionFactor(@"400", HidrosonneEVO.Toners._HI204S, 0.91, false),
                AddConversionFactor(@"527", HidrosonneEVO.Toners._HI206S, 0.91, false),
                AddConversionFactor(@"534", HidrosonneEVO.Toners._HI226S, 0.91, false),
                AddConversionFactor(@"535", HidrosonneEVO.Toners._HI233S, 0.91, false),
                AddConversionFactor(@"537", HidrosonneEVO.Toners._HI227S, 0.91, false),
                AddConversionFactor(@"558", HidrosonneEVO.Toners._HI215S, 0.91, false),
                AddConversionFactor(@"568", HidrosonneEVO.Toners._HI207S, 0.91, false),
                AddConversionFactor(@"575", HidrosonneEVO.Toners._HI223S, 0.91, false),
                AddConversionFactor(@"577", HidrosonneEVO.Toners._HI220S, 0.91, false),
                AddConversionFactor(@"579", HidrosonneEVO.Toners._HI217S, 0.91, false),
                AddConversionFactor(@"599", HidrosonneEVO.Toners._HI208S, 0.91, false),
                AddConversionFactor(@"666", HidrosonneEVO.Toners._HI100B, 0.95, false),
                AddConversionFactor(@"732", HidrosonneEVO.Toners._HI221S, 0.91, false),
                AddConversionFactor(@"744", HidrosonneEVO.Toners._HI205S, 0.91, false),
                AddConversionFactor(@"777", HidrosonneEVO.Toners._HI101F, 0.91, false),
                AddConversionFactor(@"888C", HidrosonneEVO.Toners._HI300M, 0.95, false),
                AddConversionFactor(@"888CC", HidrosonneEVO.Toners._HI304M, 0.95, false),
                AddConversionFactor(@"888DC", HidrosonneEVO.Toners._HI303M, 0.95, false),
                AddConversionFactor(@"888DF", HidrosonneEVO.Toners._HI302M, 0.95, false),
                AddConversionFactor(@"888EC", HidrosonneEVO.Toners._HI305M, 0.95, false),
                AddConversionFactor(@"888MS", HidrosonneEVO.Toners._HI301M, 0.95, false),
                AddConversionFactor(@"888YA", HidrosonneEVO.Toners._HI306M, 0.95, false),
                AddConversionFactor(@"952", HidrosonneEVO.Toners._HI212S, 0.91, false),
                AddConversionFactor(@"954", HidrosonneEVO.Toners._HI228S, 0.91, false),
                AddConversionFactor(@"971", HidrosonneEVO.Toners._HI230S, 0.91, false),
                AddConversionFactor(@"974", HidrosonneEVO.Toners._HI214S, 0.91, false),
                AddConversionFactor(@"980", HidrosonneEVO.Toners._HI224S, 0.91, false)
                #endregion
                }.Contains(false))
            {
                // Thrown once, after every registration has run, if any call returned false; the
                // message treats such a false as a repeated entry. The type is plain
                // System.Exception, so callers can catch it only as that base type, not as a
                // narrower one.
                throw new Exception(@"Duplicate conversion factor found.");
            }
        }
        #endregion
    }
}
