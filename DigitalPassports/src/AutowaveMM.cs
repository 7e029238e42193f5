/*
 * Defines the Autowave MM product as a ZENBEZAProduct. The constructor passes fixed identifiers to
 * the base class and registers the product's own services: a conversion handler collection, a
 * toner-list engine, a binder-correction engine and a formulation settings type. Two overridden
 * hooks fill the product's data. InitializeIngredients adds one IngredientInfo per string code.
 * InitializeConversionFactors maps each of those codes to itself with a ratio of 1, and throws if
 * any AddConversionFactor call returns false. The nested Toners constants feed only the conversion
 * list; the ingredient list spells the same codes as literals, so the two lists must be edited
 * together.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Engines.FormulaConversion;
using JALRILIX.Common.Engines.MixingRules;
using JALRILIX.Common.Engines.MixingRules.Models;
using JALRILIX.Common.Entities;
using JALRILIX.Products.Customizations.FormulaConversion;
using JALRILIX.Products.Customizations.MixingRules.AutowaveMM;

namespace JALRILIX.Products
{
    /// <summary>
    /// Represents a ZENBEZA product for Autowave MM.
    /// </summary>
    [ComVisible(false)]
    public sealed class AutowaveMM : ZENBEZAProduct
    {
        #region Constructors

        /// <summary>
        /// The constructor is internal, so instances can only be created inside this assembly. The
        /// base call supplies the number 18, the display name and the short code "AWMM". The base
        /// constructor finishes before any registration below runs, so the registration helpers it
        /// sets up are available to InitCustomRegistrations.
        /// </summary>
        internal AutowaveMM()
            : base(18, "Autowave MM", "AWMM")
        {
            // Custom registrations run before the formulation settings registration on the next
            // line. The engines created there receive this object while its constructor is still
            // running. At that moment IFormulationSettings has not yet been registered on this
            // product.
            InitCustomRegistrations();
            // Registers IFormulationSettings by type and maps it to AutowaveMMFormulationSettings.
            // The instance is left to the base class's type registration, unlike the two engines,
            // which are constructed directly in InitCustomRegistrations.
            RegisterServiceByType<IFormulationSettings, AutowaveMMFormulationSettings>();
        }

        #endregion //Constructors


        /// <summary>
        /// Init Custom Registrations
        /// </summary>
        private void InitCustomRegistrations()
        {
            //Product Specific Service Registrations
            base.RegisterServiceByType<ConversionHandlerCollection, AutowaveMMCollection>();

            // Register custom engines.
            base.RegisterServiceInstanceBy<MixingEngineBase<MixingTonerListInput, MixingTonerListOutput>>(new TonerListUpdateEngineAutowaveMM(this));
            // Both engines are registered as ready-made instances, each built with this product
            // passed in. Each is keyed by its closed generic MixingEngineBase type: the toner-list
            // engine above under MixingTonerListInput and MixingTonerListOutput, and this one
            // under MixingBinderCorrectInput and MixingBinderCorrectOutput. The handler
            // collection, by contrast, is registered by type only.
            base.RegisterServiceInstanceBy<MixingEngineBase<MixingBinderCorrectInput, MixingBinderCorrectOutput>>(new BinderCorrectionEngineAutowaveMM(this));
        }


        /// <summary>
        /// The Autowave MM product uses customized framework features.
        /// This property returns true to indicate that this product is primary derived.
        /// </summary>
        public override bool IsPrimaryDerived
        {
            // The property has no backing field and no setter. Every instance therefore reports
            // the same value, and nothing at run time can change it.
            get
            {
                return true;
            }
        }

        /// <summary>
        /// The date the production started for this product.
        /// </summary>
        public override DateTime IntroductionDate
        {
            // A new DateTime is built on every get rather than cached. The three-argument DateTime
            // constructor gives a value with unspecified Kind, so this property performs no UTC or
            // local conversion for callers that compare it with other times.
            get
            {
                return new DateTime(2002, 10, 28);
            }
        }

        /// <summary>
        /// Adds the ingredients of this product using the AddIngredient(string toner, IngredientInfo ingredientInfo) method.
        /// </summary>
        protected override void InitializeIngredients()
        {
            // Each call registers one ingredient under its code string, which is also the value of
            // the matching Toners constant. The IngredientInfo arguments are positional: type, a
            // decimal, a ColorGroup made by casting an integer, an Availability, an integer, a
            // bool, 0.0, an integer, 0.0, a decimal that is 4.0 only for metallics, another
            // decimal, and a description. The list is kept in ascending order of the fifth
            // argument, from 6 here to 40675 in the last call, so a new entry goes where its value
            // fits.
            AddIngredient("342", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.011, (SELROTEC.DDC.Fractal.ColorGroup)48, SELROTEC.DDC.Fractal.Availability.ZENBEZA_1st_Gen, 6, false, 0.0, 1, 0.0, 0.0, 1.0, "Blue (violet) transp."));
            // This ingredient uses Availability.ZENBEZA_2st_Gen, while most ingredients here use
            // ZENBEZA_1st_Gen.
            AddIngredient("534", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.002, (SELROTEC.DDC.Fractal.ColorGroup)37, SELROTEC.DDC.Fractal.Availability.ZENBEZA_2st_Gen, 7, false, 0.0, 1, 0.0, 0.0, 1.0, "Blue (violet)"));
            // 575, 980 and 379 all carry the description "Blue (green) transp.". They differ in
            // ColorGroup cast (48, 48 and 79) and in the second argument (1.015, 1.0 and 1.005).
            // Descriptions are not unique here, so only the code string identifies an ingredient.
            AddIngredient("575", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.015, (SELROTEC.DDC.Fractal.ColorGroup)48, SELROTEC.DDC.Fractal.Availability.ZENBEZA_1st_Gen, 8, false, 0.0, 1, 0.0, 0.0, 1.0, "Blue (green) transp."));
            AddIngredient("980", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.0, (SELROTEC.DDC.Fractal.ColorGroup)48, SELROTEC.DDC.Fractal.Availability.ZENBEZA_1st_Gen, 9, false, 0.0, 1, 0.0, 0.0, 1.0, "Blue (green) transp."));
            AddIngredient("971", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.001, (SELROTEC.DDC.Fractal.ColorGroup)107, SELROTEC.DDC.Fractal.Availability.ZENBEZA_1st_Gen, 11, false, 0.0, 1, 0.0, 0.0, 1.0, "Violet (blue) transp."));
            // Most toners pass 1.0 as the eleventh argument, but 361 passes 1.35. The value varies
            // even within one ColorGroup cast: 579 and 558, both also cast to 166, pass 1.0.
            AddIngredient("361", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.009, (SELROTEC.DDC.Fractal.ColorGroup)166, SELROTEC.DDC.Fractal.Availability.ZENBEZA_1st_Gen, 12, false, 0.0, 1, 0.0, 0.0, 1.35, "Yellow (orange)"));
            AddIngredient("579", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.017, (SELROTEC.DDC.Fractal.ColorGroup)166, SELROTEC.DDC.Fractal.Availability.ZENBEZA_1st_Gen, 13, false, 0.0, 1, 0.0, 0.0, 1.0, "Yellow (orange) transp."));
            AddIngredient("558", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.025, (SELROTEC.DDC.Fractal.ColorGroup)166, SELROTEC.DDC.Fractal.Availability.ZENBEZA_1st_Gen, 14, false, 0.0, 1, 0.0, 0.0, 1.0, "Yellow (orange)"));
            AddIngredient("335", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.04, (SELROTEC.DDC.Fractal.ColorGroup)166, SELROTEC.DDC.Fractal.Availability.ZENBEZA_1st_Gen, 17, false, 0.0, 1, 0.0, 0.0, 1.35, "Yellow (green)"));
            AddIngredient("952", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.01, (SELROTEC.DDC.Fractal.ColorGroup)166, SELROTEC.DDC.Fractal.Availability.ZENBEZA_1st_Gen, 19, false, 0.0, 1, 0.0, 0.0, 1.0, "Orange (red) transp."));
            AddIngredient("360", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.037, (SELROTEC.DDC.Fractal.ColorGroup)141, SELROTEC.DDC.Fractal.Availability.ZENBEZA_1st_Gen, 20, false, 0.0, 1, 0.0, 0.0, 1.0, "Red (orange)"));
            AddIngredient("568", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.011, (SELROTEC.DDC.Fractal.ColorGroup)141, SELROTEC.DDC.Fractal.Availability.ZENBEZA_1st_Gen, 21, false, 0.0, 1, 0.0, 0.0, 1.35, "Red (orange) transp."));
            // The code "00" is kept as a string so the leading zero survives. Turning it into a
            // number would give 0 and break the match with Toners._00 in the conversion list.
            AddIngredient("00", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.093, (SELROTEC.DDC.Fractal.ColorGroup)164, SELROTEC.DDC.Fractal.Availability.ZENBEZA_1st_Gen, 30, false, 0.0, 1, 0.0, 0.0, 0.8, "White"));
            AddIngredient("101", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.017, (SELROTEC.DDC.Fractal.ColorGroup)164, SELROTEC.DDC.Fractal.Availability.ZENBEZA_1st_Gen, 31, false, 0.0, 1, 0.0, 0.0, 1.0, "White transp."));
            AddIngredient("577", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.032, (SELROTEC.DDC.Fractal.ColorGroup)79, SELROTEC.DDC.Fractal.Availability.ZENBEZA_1st_Gen, 32, false, 0.0, 1, 0.0, 0.0, 1.0, "Green (yellow) transp."));
            AddIngredient("732", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.021, (SELROTEC.DDC.Fractal.ColorGroup)79, SELROTEC.DDC.Fractal.Availability.ZENBEZA_1st_Gen, 33, false, 0.0, 1, 0.0, 0.0, 1.0, "Green (blue) transp."));
            // 744 and 400 share ColorGroup cast 35 but differ in the eleventh argument, 1.0
            // against 1.35. The description "Deep black" used by 400 appears again under 245 and
            // 247.
            AddIngredient("744", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.003, (SELROTEC.DDC.Fractal.ColorGroup)35, SELROTEC.DDC.Fractal.Availability.ZENBEZA_1st_Gen, 34, false, 0.0, 1, 0.0, 0.0, 1.0, "Mixing black"));
            AddIngredient("400", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.0, (SELROTEC.DDC.Fractal.ColorGroup)35, SELROTEC.DDC.Fractal.Availability.ZENBEZA_1st_Gen, 35, false, 0.0, 1, 0.0, 0.0, 1.35, "Deep black"));
            // This is the first Pearl entry. Pearls here mostly pass 1.6 as the eleventh argument.
            // The sparkle pearls 332XG, 332XS, 334XR and 332XB pass 2.0. The 337 codes pass
            // 75000.0, the 338 and 339 pearl codes pass 3000.0, and the IN codes pass 1000.0.
            AddIngredient("333P", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Pearl, 1.047, (SELROTEC.DDC.Fractal.ColorGroup)164, SELROTEC.DDC.Fractal.Availability.ZENBEZA_1st_Gen, 36, false, 0.0, 1, 0.0, 0.0, 1.6, "White pearl"));
            AddIngredient("333PB", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Pearl, 1.049, (SELROTEC.DDC.Fractal.ColorGroup)37, SELROTEC.DDC.Fractal.Availability.ZENBEZA_1st_Gen, 37, false, 0.0, 1, 0.0, 0.0, 1.6, "Blue (green) pearl"));
            AddIngredient("333PG", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Pearl, 1.048, (SELROTEC.DDC.Fractal.ColorGroup)166, SELROTEC.DDC.Fractal.Availability.ZENBEZA_1st_Gen, 38, false, 0.0, 1, 0.0, 0.0, 1.6, "Yellow (green) pearl"));
            AddIngredient("333PR", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Pearl, 1.047, (SELROTEC.DDC.Fractal.ColorGroup)141, SELROTEC.DDC.Fractal.Availability.ZENBEZA_1st_Gen, 39, false, 0.0, 1, 0.0, 0.0, 1.6, "Red (orange) pearl"));
            AddIngredient("332BA", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Pearl, 1.044, (SELROTEC.DDC.Fractal.ColorGroup)37, SELROTEC.DDC.Fractal.Availability.ZENBEZA_1st_Gen, 40, false, 0.0, 1, 0.0, 0.0, 1.6, "Blue (violet) pearl fine"));
            AddIngredient("332GA", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Pearl, 1.05, (SELROTEC.DDC.Fractal.ColorGroup)79, SELROTEC.DDC.Fractal.Availability.ZENBEZA_1st_Gen, 41, false, 0.0, 1, 0.0, 0.0, 1.6, "Green (yellow) pearl"));
            AddIngredient("332VA", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Pearl, 1.044, (SELROTEC.DDC.Fractal.ColorGroup)107, SELROTEC.DDC.Fractal.Availability.ZENBEZA_1st_Gen, 42, false, 0.0, 1, 0.0, 0.0, 1.6, "Violet (blue) pearl"));
            // 666 is a Binder with ColorGroup cast 1. 777 on the next line and LP-ADD near the end
            // are the only other entries cast to 1, and 777 uses IngredientType.AdhFlop instead of
            // Binder.
            AddIngredient("666", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Binder, 0.996, (SELROTEC.DDC.Fractal.ColorGroup)1, SELROTEC.DDC.Fractal.Availability.ZENBEZA_1st_Gen, 44, false, 0.0, 1, 0.0, 0.0, 0.8, "Correction binder"));
            AddIngredient("777", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.AdhFlop, 1.007, (SELROTEC.DDC.Fractal.ColorGroup)1, SELROTEC.DDC.Fractal.Availability.ZENBEZA_1st_Gen, 45, false, 0.0, 1, 0.0, 0.0, 1.0, "Flop controller"));
            AddIngredient("379", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.005, (SELROTEC.DDC.Fractal.ColorGroup)79, SELROTEC.DDC.Fractal.Availability.ZENBEZA_1st_Gen, 46, false, 0.0, 1, 0.0, 0.0, 1.0, "Blue (green) transp."));
            AddIngredient("332RA", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Pearl, 1.043, (SELROTEC.DDC.Fractal.ColorGroup)141, SELROTEC.DDC.Fractal.Availability.ZENBEZA_1st_Gen, 50, false, 0.0, 1, 0.0, 0.0, 1.6, "Red (violet) pearl"));
            AddIngredient("334GA", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Pearl, 1.046, (SELROTEC.DDC.Fractal.ColorGroup)79, SELROTEC.DDC.Fractal.Availability.ZENBEZA_1st_Gen, 51, false, 0.0, 1, 0.0, 0.0, 1.6, "Green (yellow) pearl"));
            AddIngredient("334GB", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Pearl, 1.055, (SELROTEC.DDC.Fractal.ColorGroup)79, SELROTEC.DDC.Fractal.Availability.ZENBEZA_1st_Gen, 52, false, 0.0, 1, 0.0, 0.0, 1.6, "Green (blue) pearl"));
            AddIngredient("334RA", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Pearl, 1.051, (SELROTEC.DDC.Fractal.ColorGroup)166, SELROTEC.DDC.Fractal.Availability.ZENBEZA_1st_Gen, 53, false, 0.0, 1, 0.0, 0.0, 1.6, "Copper (red) pearl fine"));
            AddIngredient("334RB", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Pearl, 1.049, (SELROTEC.DDC.Fractal.ColorGroup)166, SELROTEC.DDC.Fractal.Availability.ZENBEZA_1st_Gen, 54, false, 0.0, 1, 0.0, 0.0, 1.6, "Copper (red) pearl"));
            AddIngredient("334WA", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Pearl, 1.055, (SELROTEC.DDC.Fractal.ColorGroup)164, SELROTEC.DDC.Fractal.Availability.ZENBEZA_1st_Gen, 55, false, 0.0, 1, 0.0, 0.0, 1.6, "White pearl extra fine"));
            AddIngredient("334WB", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Pearl, 1.049, (SELROTEC.DDC.Fractal.ColorGroup)164, SELROTEC.DDC.Fractal.Availability.ZENBEZA_1st_Gen, 56, false, 0.0, 1, 0.0, 0.0, 1.6, "White pearl fine"));
            AddIngredient("599", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 0.999, (SELROTEC.DDC.Fractal.ColorGroup)141, SELROTEC.DDC.Fractal.Availability.ZENBEZA_1st_Gen, 57, false, 0.0, 1, 0.0, 0.0, 1.0, "Red (orange) transp."));
            AddIngredient("334ZA", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Pearl, 1.017, (SELROTEC.DDC.Fractal.ColorGroup)35, SELROTEC.DDC.Fractal.Availability.ZENBEZA_1st_Gen, 60, false, 0.0, 1, 0.0, 0.0, 1.6, "Graphite"));
            AddIngredient("332GB", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Pearl, 1.051, (SELROTEC.DDC.Fractal.ColorGroup)79, SELROTEC.DDC.Fractal.Availability.ZENBEZA_1st_Gen, 61, false, 0.0, 1, 0.0, 0.0, 1.6, "Green (yellow) pearl fine"));
            AddIngredient("332YA", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Pearl, 1.049, (SELROTEC.DDC.Fractal.ColorGroup)166, SELROTEC.DDC.Fractal.Availability.ZENBEZA_1st_Gen, 62, false, 0.0, 1, 0.0, 0.0, 1.6, "Yellow (green) pearl"));
            // 334RC is one of seven entries on ZENBEZA_2st_Gen: 534, 267, 356, 339NB, 339NF, 338NA
            // and this one. Of the pearls, only 334RC, 339NB and 339NF use it.
            AddIngredient("334RC", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Pearl, 1.047, (SELROTEC.DDC.Fractal.ColorGroup)79, SELROTEC.DDC.Fractal.Availability.ZENBEZA_2st_Gen, 64, false, 0.0, 1, 0.0, 0.0, 1.6, "Green (blue) pearl"));
            // "098" again keeps its leading zero as a string. Its second argument, 1.179, is the
            // largest of any Toner entry in the list; "00" is next at 1.093.
            AddIngredient("098", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.179, (SELROTEC.DDC.Fractal.ColorGroup)164, SELROTEC.DDC.Fractal.Availability.ZENBEZA_1st_Gen, 65, false, 0.0, 1, 0.0, 0.0, 1.0, "White high strength"));
            AddIngredient("527", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.029, (SELROTEC.DDC.Fractal.ColorGroup)141, SELROTEC.DDC.Fractal.Availability.ZENBEZA_1st_Gen, 68, false, 0.0, 1, 0.0, 0.0, 1.6, "Red (violet) transp."));
            AddIngredient("537", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.028, (SELROTEC.DDC.Fractal.ColorGroup)107, SELROTEC.DDC.Fractal.Availability.ZENBEZA_1st_Gen, 69, false, 0.0, 1, 0.0, 0.0, 1.6, "Violet (red) transp."));
            AddIngredient("954", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.022, (SELROTEC.DDC.Fractal.ColorGroup)107, SELROTEC.DDC.Fractal.Availability.ZENBEZA_1st_Gen, 70, false, 0.0, 1, 0.0, 0.0, 1.6, "Violet (red) transp."));
            AddIngredient("296", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.045, (SELROTEC.DDC.Fractal.ColorGroup)166, SELROTEC.DDC.Fractal.Availability.ZENBEZA_1st_Gen, 71, false, 0.0, 1, 0.0, 0.0, 1.6, "Yellow (orange)"));
            AddIngredient("267", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.017, (SELROTEC.DDC.Fractal.ColorGroup)166, SELROTEC.DDC.Fractal.Availability.ZENBEZA_2st_Gen, 75, false, 0.0, 1, 0.0, 0.0, 1.35, "Yellow (green) transp."));
            AddIngredient("332XG", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Pearl, 1.012, (SELROTEC.DDC.Fractal.ColorGroup)166, SELROTEC.DDC.Fractal.Availability.ZENBEZA_1st_Gen, 78, false, 0.0, 1, 0.0, 0.0, 2.0, "Yellow (green) sparkle"));
            AddIngredient("332XS", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Pearl, 1.014, (SELROTEC.DDC.Fractal.ColorGroup)164, SELROTEC.DDC.Fractal.Availability.ZENBEZA_1st_Gen, 79, false, 0.0, 1, 0.0, 0.0, 2.0, "White sparkle"));
            AddIngredient("334XR", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Pearl, 1.036, (SELROTEC.DDC.Fractal.ColorGroup)141, SELROTEC.DDC.Fractal.Availability.ZENBEZA_1st_Gen, 81, false, 0.0, 1, 0.0, 0.0, 2.0, "Red (orange) sparkle"));
            // This is the first Metallic entry. Metallics differ from the other types in two
            // positional arguments: the eighth is 2 instead of 1, and the tenth is 4.0 instead of
            // 0.0. The same holds for the SEC metallics 338NA, 338NB and 338ND. All of them are
            // cast to ColorGroup 0.
            AddIngredient("888C", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Metallic, 1.064, (SELROTEC.DDC.Fractal.ColorGroup)0, SELROTEC.DDC.Fractal.Availability.ZENBEZA_1st_Gen, 82, false, 0.0, 2, 0.0, 4.0, 1.0, "Metallic fine"));
            AddIngredient("888CC", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Metallic, 1.066, (SELROTEC.DDC.Fractal.ColorGroup)0, SELROTEC.DDC.Fractal.Availability.ZENBEZA_1st_Gen, 83, false, 0.0, 2, 0.0, 4.0, 1.0, "Metallic coarse"));
            AddIngredient("888DC", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Metallic, 1.078, (SELROTEC.DDC.Fractal.ColorGroup)0, SELROTEC.DDC.Fractal.Availability.ZENBEZA_1st_Gen, 84, false, 0.0, 2, 0.0, 4.0, 1.6, "Metallic sparkle coarse"));
            AddIngredient("888DF", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Metallic, 1.065, (SELROTEC.DDC.Fractal.ColorGroup)0, SELROTEC.DDC.Fractal.Availability.ZENBEZA_1st_Gen, 85, false, 0.0, 2, 0.0, 4.0, 1.6, "Metallic sparkle"));
            AddIngredient("888EC", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Metallic, 1.094, (SELROTEC.DDC.Fractal.ColorGroup)0, SELROTEC.DDC.Fractal.Availability.ZENBEZA_1st_Gen, 86, false, 0.0, 2, 0.0, 4.0, 1.0, "Metallic extra coarse"));
            AddIngredient("888MS", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Metallic, 1.066, (SELROTEC.DDC.Fractal.ColorGroup)0, SELROTEC.DDC.Fractal.Availability.ZENBEZA_1st_Gen, 87, false, 0.0, 2, 0.0, 4.0, 1.6, "Metallic fine bright"));
            AddIngredient("888YA", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Metallic, 1.069, (SELROTEC.DDC.Fractal.ColorGroup)0, SELROTEC.DDC.Fractal.Availability.ZENBEZA_1st_Gen, 88, false, 0.0, 2, 0.0, 4.0, 1.6, "Yellow (orange) metallic"));
            AddIngredient("334PR", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Pearl, 1.055, (SELROTEC.DDC.Fractal.ColorGroup)141, SELROTEC.DDC.Fractal.Availability.ZENBEZA_1st_Gen, 90, false, 0.0, 1, 0.0, 0.0, 1.6, "Red (orange) pearl fine"));
            AddIngredient("332XB", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Pearl, 1.036, (SELROTEC.DDC.Fractal.ColorGroup)37, SELROTEC.DDC.Fractal.Availability.ZENBEZA_1st_Gen, 91, false, 0.0, 1, 0.0, 0.0, 2.0, "Blue (green) sparkle"));
            AddIngredient("254", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.015, (SELROTEC.DDC.Fractal.ColorGroup)141, SELROTEC.DDC.Fractal.Availability.ZENBEZA_1st_Gen, 93, false, 0.0, 1, 0.0, 0.0, 1.35, "Orange (red)"));
            AddIngredient("245", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.014, (SELROTEC.DDC.Fractal.ColorGroup)35, SELROTEC.DDC.Fractal.Availability.ZENBEZA_1st_Gen, 94, false, 0.0, 1, 0.0, 0.0, 1.0, "Deep black"));
            // 356 and 355 share the description "Red (orange)", cast 141, second argument 1.028
            // and eleventh argument 1.35. They differ only in Availability (2st_Gen here) and
            // fifth argument (95 against 108).
            AddIngredient("356", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.028, (SELROTEC.DDC.Fractal.ColorGroup)141, SELROTEC.DDC.Fractal.Availability.ZENBEZA_2st_Gen, 95, false, 0.0, 1, 0.0, 0.0, 1.35, "Red (orange)"));
            AddIngredient("974", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.021, (SELROTEC.DDC.Fractal.ColorGroup)166, SELROTEC.DDC.Fractal.Availability.ZENBEZA_1st_Gen, 96, false, 0.0, 1, 0.0, 0.0, 1.0, "Yellow (orange) transp."));
            // The seven 337 pearls pass 1.032 or 1.033 as the second argument and 75000.0 as the
            // eleventh, the largest value in the list. Each has an IN7 counterpart near the end of
            // the method with the same ColorGroup cast.
            AddIngredient("337RA", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Pearl, 1.033, (SELROTEC.DDC.Fractal.ColorGroup)141, SELROTEC.DDC.Fractal.Availability.ZENBEZA_1st_Gen, 97, false, 0.0, 1, 0.0, 0.0, 75000.0, "Red to Gold"));
            AddIngredient("337WA", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Pearl, 1.033, (SELROTEC.DDC.Fractal.ColorGroup)79, SELROTEC.DDC.Fractal.Availability.ZENBEZA_1st_Gen, 98, false, 0.0, 1, 0.0, 0.0, 75000.0, "Silver to Green"));
            AddIngredient("337YA", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Pearl, 1.033, (SELROTEC.DDC.Fractal.ColorGroup)166, SELROTEC.DDC.Fractal.Availability.ZENBEZA_1st_Gen, 99, false, 0.0, 1, 0.0, 0.0, 75000.0, "Gold to Silver"));
            AddIngredient("337GA", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Pearl, 1.032, (SELROTEC.DDC.Fractal.ColorGroup)79, SELROTEC.DDC.Fractal.Availability.ZENBEZA_1st_Gen, 100, false, 0.0, 1, 0.0, 0.0, 75000.0, "Green to Purple"));
            AddIngredient("337BB", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Pearl, 1.032, (SELROTEC.DDC.Fractal.ColorGroup)48, SELROTEC.DDC.Fractal.Availability.ZENBEZA_1st_Gen, 101, false, 0.0, 1, 0.0, 0.0, 75000.0, "Cyan to Purple"));
            AddIngredient("337BA", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Pearl, 1.032, (SELROTEC.DDC.Fractal.ColorGroup)37, SELROTEC.DDC.Fractal.Availability.ZENBEZA_1st_Gen, 102, false, 0.0, 1, 0.0, 0.0, 75000.0, "Blue to Red"));
            AddIngredient("337RB", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Pearl, 1.033, (SELROTEC.DDC.Fractal.ColorGroup)107, SELROTEC.DDC.Fractal.Availability.ZENBEZA_1st_Gen, 103, false, 0.0, 1, 0.0, 0.0, 75000.0, "Magenta to Gold"));
            // 338SA is the first entry with 3000.0 as the eleventh argument. All 338 and 339
            // codes, pearl or metallic, use that same value.
            AddIngredient("338SA", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Pearl, 0.998, (SELROTEC.DDC.Fractal.ColorGroup)0, SELROTEC.DDC.Fractal.Availability.ZENBEZA_1st_Gen, 105, false, 0.0, 1, 0.0, 0.0, 3000.0, "Silver Argentum"));
            // 1001 and 1002 look numeric but are string keys like all the others. Their place in
            // the list comes from their fifth arguments, 106 and 107, not from the code text.
            AddIngredient("1001", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 0.995, (SELROTEC.DDC.Fractal.ColorGroup)35, SELROTEC.DDC.Fractal.Availability.ZENBEZA_1st_Gen, 106, false, 0.0, 1, 0.0, 0.0, 1.0, "Black ED"));
            AddIngredient("1002", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 0.995, (SELROTEC.DDC.Fractal.ColorGroup)37, SELROTEC.DDC.Fractal.Availability.ZENBEZA_1st_Gen, 107, false, 0.0, 1, 0.0, 0.0, 1.0, "Blue ED"));
            AddIngredient("355", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.028, (SELROTEC.DDC.Fractal.ColorGroup)141, SELROTEC.DDC.Fractal.Availability.ZENBEZA_1st_Gen, 108, false, 0.0, 1, 0.0, 0.0, 1.35, "Red (orange)"));
            AddIngredient("350", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.034, (SELROTEC.DDC.Fractal.ColorGroup)107, SELROTEC.DDC.Fractal.Availability.ZENBEZA_1st_Gen, 109, false, 0.0, 1, 0.0, 0.0, 1.35, "Violet (red)"));
            AddIngredient("339NA", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Pearl, 1.06, (SELROTEC.DDC.Fractal.ColorGroup)37, SELROTEC.DDC.Fractal.Availability.ZENBEZA_1st_Gen, 110, false, 0.0, 1, 0.0, 0.0, 3000.0, "SEC Lilac to Blue"));
            AddIngredient("339NB", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Pearl, 1.045, (SELROTEC.DDC.Fractal.ColorGroup)141, SELROTEC.DDC.Fractal.Availability.ZENBEZA_2st_Gen, 111, false, 0.0, 1, 0.0, 0.0, 3000.0, "SEC Red to Green"));
            AddIngredient("339NC", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Pearl, 1.059, (SELROTEC.DDC.Fractal.ColorGroup)79, SELROTEC.DDC.Fractal.Availability.ZENBEZA_1st_Gen, 112, false, 0.0, 1, 0.0, 0.0, 3000.0, "SEC Green to Orange"));
            AddIngredient("339ND", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Pearl, 1.058, (SELROTEC.DDC.Fractal.ColorGroup)107, SELROTEC.DDC.Fractal.Availability.ZENBEZA_1st_Gen, 113, false, 0.0, 1, 0.0, 0.0, 3000.0, "SEC Lilac Sparkle"));
            AddIngredient("339NE", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Pearl, 1.059, (SELROTEC.DDC.Fractal.ColorGroup)79, SELROTEC.DDC.Fractal.Availability.ZENBEZA_1st_Gen, 114, false, 0.0, 1, 0.0, 0.0, 3000.0, "SEC Green Sparkle"));
            AddIngredient("339NF", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Pearl, 1.059, (SELROTEC.DDC.Fractal.ColorGroup)141, SELROTEC.DDC.Fractal.Availability.ZENBEZA_2st_Gen, 115, false, 0.0, 1, 0.0, 0.0, 3000.0, "SEC Red Sparkle"));
            AddIngredient("339NG", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Pearl, 1.05, (SELROTEC.DDC.Fractal.ColorGroup)48, SELROTEC.DDC.Fractal.Availability.ZENBEZA_1st_Gen, 116, false, 0.0, 1, 0.0, 0.0, 3000.0, "SEC Turquoise to Gold"));
            AddIngredient("338NC", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Pearl, 1.052, (SELROTEC.DDC.Fractal.ColorGroup)0, SELROTEC.DDC.Fractal.Availability.ZENBEZA_1st_Gen, 117, false, 0.0, 1, 0.0, 0.0, 3000.0, "SEC Coarse Sparkling Silver"));
            AddIngredient("338NF", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Pearl, 1.046, (SELROTEC.DDC.Fractal.ColorGroup)0, SELROTEC.DDC.Fractal.Availability.ZENBEZA_1st_Gen, 118, false, 0.0, 1, 0.0, 0.0, 3000.0, "SEC Fine Sparkling Silver"));
            // 338NA and 338ND share the type, description, second argument 1.022 and ColorGroup
            // cast 0. They differ in Availability (2st_Gen here, 1st_Gen for 338ND) and fifth
            // argument (119 against 598), so lookups must go by code, not description.
            AddIngredient("338NA", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Metallic, 1.022, (SELROTEC.DDC.Fractal.ColorGroup)0, SELROTEC.DDC.Fractal.Availability.ZENBEZA_2st_Gen, 119, false, 0.0, 2, 0.0, 4.0, 3000.0, "SEC Blue Metallic"));
            AddIngredient("338NB", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Metallic, 1.063, (SELROTEC.DDC.Fractal.ColorGroup)0, SELROTEC.DDC.Fractal.Availability.ZENBEZA_1st_Gen, 120, false, 0.0, 2, 0.0, 4.0, 3000.0, "SEC Orange (red) Metallic"));
            AddIngredient("338NM", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Pearl, 1.04, (SELROTEC.DDC.Fractal.ColorGroup)0, SELROTEC.DDC.Fractal.Availability.ZENBEZA_1st_Gen, 121, false, 0.0, 1, 0.0, 0.0, 3000.0, "SEC Medium Sparkling Silver"));
            // 339NH casts int.MaxValue to ColorGroup; only it and IN9NH do this, while every other
            // entry uses a small integer. A C# enum cast accepts any int, so the value is stored
            // as is.
            AddIngredient("339NH", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Pearl, 1.051, (SELROTEC.DDC.Fractal.ColorGroup)int.MaxValue, SELROTEC.DDC.Fractal.Availability.ZENBEZA_1st_Gen, 122, false, 0.0, 1, 0.0, 0.0, 3000.0, "SEC Blue (green) Sparkle"));
            // 266 and 267 share the description "Yellow (green) transp.", cast 166 and 1.35 as the
            // eleventh argument. They differ in second argument (1.009 against 1.017),
            // Availability and fifth argument.
            AddIngredient("266", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.009, (SELROTEC.DDC.Fractal.ColorGroup)166, SELROTEC.DDC.Fractal.Availability.ZENBEZA_1st_Gen, 123, false, 0.0, 1, 0.0, 0.0, 1.35, "Yellow (green) transp."));
            AddIngredient("339NJ", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Pearl, 1.051, (SELROTEC.DDC.Fractal.ColorGroup)37, SELROTEC.DDC.Fractal.Availability.ZENBEZA_1st_Gen, 124, false, 0.0, 1, 0.0, 0.0, 3000.0, "SEC Gold to Blue"));
            AddIngredient("338NS", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Pearl, 1.024, (SELROTEC.DDC.Fractal.ColorGroup)0, SELROTEC.DDC.Fractal.Availability.ZENBEZA_1st_Gen, 125, false, 0.0, 1, 0.0, 0.0, 3000.0, "SEC Sparkle Silver Rainbow"));
            // LP-ADD is the only entry whose eighth argument is 3. Its key contains a hyphen,
            // which is why its Toners constant is named _LP_ADD while its value stays "LP-ADD".
            AddIngredient("LP-ADD", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Binder, 0.993, (SELROTEC.DDC.Fractal.ColorGroup)1, SELROTEC.DDC.Fractal.Availability.ZENBEZA_1st_Gen, 127, false, 0.0, 3, 0.0, 0.0, 0.8, "Additive LP"));
            // 338ND's fifth argument, 598, jumps past the step-by-step run that ends at 127 with
            // LP-ADD. The entries after it keep rising with wide gaps, up to 40675.
            AddIngredient("338ND", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Metallic, 1.022, (SELROTEC.DDC.Fractal.ColorGroup)0, SELROTEC.DDC.Fractal.Availability.ZENBEZA_1st_Gen, 598, false, 0.0, 2, 0.0, 4.0, 3000.0, "SEC Blue Metallic"));
            // ZENBEZA_0st_Gen is used only by 247, 339NL and 336VU. Those same three codes, along with
            // 334RE and 535, are the ones whose conversion factors are added with notInReverse
            // true.
            AddIngredient("247", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.011, (SELROTEC.DDC.Fractal.ColorGroup)35, SELROTEC.DDC.Fractal.Availability.ZENBEZA_0st_Gen, 1019, false, 0.0, 1, 0.0, 0.0, 1.0, "Deep black"));
            // 334RE shares its description and ColorGroup cast 79 with 334GB and 334RC. Their
            // second arguments are 1.055, 1.055 and 1.047, and each has its own fifth argument.
            AddIngredient("334RE", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Pearl, 1.055, (SELROTEC.DDC.Fractal.ColorGroup)79, SELROTEC.DDC.Fractal.Availability.ZENBEZA_1st_Gen, 1332, false, 0.0, 1, 0.0, 0.0, 1.6, "Green (blue) pearl"));
            // 339NL is a Pearl with 3000.0 as the eleventh argument, like the other 339 codes. It
            // sits after them because its fifth argument is 28361.
            AddIngredient("339NL", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Pearl, 1.063, (SELROTEC.DDC.Fractal.ColorGroup)141, SELROTEC.DDC.Fractal.Availability.ZENBEZA_0st_Gen, 28361, false, 0.0, 1, 0.0, 0.0, 3000.0, "SEC Vulcanic Red"));
            // 535 shares the description "Blue (violet)" and cast 37 with 534. It differs in
            // second argument (1.013 against 1.002), Availability and fifth argument.
            AddIngredient("535", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.013, (SELROTEC.DDC.Fractal.ColorGroup)37, SELROTEC.DDC.Fractal.Availability.ZENBEZA_1st_Gen, 32822, false, 0.0, 1, 0.0, 0.0, 1.0, "Blue (violet)"));
            // The IN7, IN8 and IN9 entries are Pearls that all pass 2.0 as the second argument and
            // 1000.0 as the eleventh, with fifth arguments rising from 33830 to 33942. Each uses
            // the ColorGroup cast of the 337, 338 or 339 code ending in the same letters; for
            // example, IN7BA matches 337BA with cast 37.
            AddIngredient("IN7BA", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Pearl, 2.0, (SELROTEC.DDC.Fractal.ColorGroup)37, SELROTEC.DDC.Fractal.Availability.ZENBEZA_1st_Gen, 33830, false, 0.0, 1, 0.0, 0.0, 1000.0, "Blue to Red"));
            AddIngredient("IN7BB", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Pearl, 2.0, (SELROTEC.DDC.Fractal.ColorGroup)48, SELROTEC.DDC.Fractal.Availability.ZENBEZA_1st_Gen, 33836, false, 0.0, 1, 0.0, 0.0, 1000.0, "Cyan to Purple"));
            AddIngredient("IN7GA", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Pearl, 2.0, (SELROTEC.DDC.Fractal.ColorGroup)79, SELROTEC.DDC.Fractal.Availability.ZENBEZA_1st_Gen, 33842, false, 0.0, 1, 0.0, 0.0, 1000.0, "Green to Purple"));
            AddIngredient("IN7RA", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Pearl, 2.0, (SELROTEC.DDC.Fractal.ColorGroup)141, SELROTEC.DDC.Fractal.Availability.ZENBEZA_1st_Gen, 33848, false, 0.0, 1, 0.0, 0.0, 1000.0, "Red to Gold"));
            AddIngredient("IN7RB", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Pearl, 2.0, (SELROTEC.DDC.Fractal.ColorGroup)107, SELROTEC.DDC.Fractal.Availability.ZENBEZA_1st_Gen, 33854, false, 0.0, 1, 0.0, 0.0, 1000.0, "Magenta to Gold"));
            AddIngredient("IN7WA", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Pearl, 2.0, (SELROTEC.DDC.Fractal.ColorGroup)79, SELROTEC.DDC.Fractal.Availability.ZENBEZA_1st_Gen, 33870, false, 0.0, 1, 0.0, 0.0, 1000.0, "Silver to Green"));
            AddIngredient("IN7YA", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Pearl, 2.0, (SELROTEC.DDC.Fractal.ColorGroup)166, SELROTEC.DDC.Fractal.Availability.ZENBEZA_1st_Gen, 33876, false, 0.0, 1, 0.0, 0.0, 1000.0, "Gold to Silver"));
            AddIngredient("IN8NC", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Pearl, 2.0, (SELROTEC.DDC.Fractal.ColorGroup)0, SELROTEC.DDC.Fractal.Availability.ZENBEZA_1st_Gen, 33882, false, 0.0, 1, 0.0, 0.0, 1000.0, "Coarse Sparkling Silver"));
            AddIngredient("IN8NF", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Pearl, 2.0, (SELROTEC.DDC.Fractal.ColorGroup)0, SELROTEC.DDC.Fractal.Availability.ZENBEZA_1st_Gen, 33888, false, 0.0, 1, 0.0, 0.0, 1000.0, "Fine Sparkling Silver"));
            AddIngredient("IN8NS", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Pearl, 2.0, (SELROTEC.DDC.Fractal.ColorGroup)0, SELROTEC.DDC.Fractal.Availability.ZENBEZA_1st_Gen, 33894, false, 0.0, 1, 0.0, 0.0, 1000.0, "Sparkle Silver Rainbow"));
            AddIngredient("IN9NA", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Pearl, 2.0, (SELROTEC.DDC.Fractal.ColorGroup)37, SELROTEC.DDC.Fractal.Availability.ZENBEZA_1st_Gen, 33900, false, 0.0, 1, 0.0, 0.0, 1000.0, "Lilac to Blue"));
            AddIngredient("IN9NC", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Pearl, 2.0, (SELROTEC.DDC.Fractal.ColorGroup)79, SELROTEC.DDC.Fractal.Availability.ZENBEZA_1st_Gen, 33906, false, 0.0, 1, 0.0, 0.0, 1000.0, "Green to Orange"));
            AddIngredient("IN9ND", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Pearl, 2.0, (SELROTEC.DDC.Fractal.ColorGroup)107, SELROTEC.DDC.Fractal.Availability.ZENBEZA_1st_Gen, 33912, false, 0.0, 1, 0.0, 0.0, 1000.0, "Lilac Sprakle"));
            AddIngredient("IN9NE", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Pearl, 2.0, (SELROTEC.DDC.Fractal.ColorGroup)79, SELROTEC.DDC.Fractal.Availability.ZENBEZA_1st_Gen, 33918, false, 0.0, 1, 0.0, 0.0, 1000.0, "Green Sparkle"));
            AddIngredient("IN9NG", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Pearl, 2.0, (SELROTEC.DDC.Fractal.ColorGroup)48, SELROTEC.DDC.Fractal.Availability.ZENBEZA_1st_Gen, 33924, false, 0.0, 1, 0.0, 0.0, 1000.0, "Turquoise to Gold"));
            // IN9NH uses the int.MaxValue ColorGroup cast of 339NH, in line with its suffix
            // partner.
            AddIngredient("IN9NH", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Pearl, 2.0, (SELROTEC.DDC.Fractal.ColorGroup)int.MaxValue, SELROTEC.DDC.Fractal.Availability.ZENBEZA_1st_Gen, 33930, false, 0.0, 1, 0.0, 0.0, 1000.0, "Blue (green) Sparkle"));
            AddIngredient("IN9NJ", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Pearl, 2.0, (SELROTEC.DDC.Fractal.ColorGroup)37, SELROTEC.DDC.Fractal.Availability.ZENBEZA_1st_Gen, 33936, false, 0.0, 1, 0.0, 0.0, 1000.0, "Gold to Blue"));
            AddIngredient("IN9NL", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Pearl, 2.0, (SELROTEC.DDC.Fractal.ColorGroup)141, SELROTEC.DDC.Fractal.Availability.ZENBEZA_1st_Gen, 33942, false, 0.0, 1, 0.0, 0.0, 1000.0, "Vulcanic Red"));
            // 336VU is the last entry and has the largest fifth argument, 40675. It is the only
            // entry cast to ColorGroup 140.
            AddIngredient("336VU", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.042, (SELROTEC.DDC.Fractal.ColorGroup)140, SELROTEC.DDC.Fractal.Availability.ZENBEZA_0st_Gen, 40675, false, 0.0, 1, 0.0, 0.0, 1.6, "SEC Violet to Red Ultra Fine"));
        }

        /// <summary>
        /// Using the base.AddConversionFactor(string conversionFactorItem, string derivedItem, double ratio, bool notInReverse) method, set the associated weight ratios below.
        /// This allows for conversion between Toby and the JALRILIX.Product.
        /// 
        /// Ratios are defined between a derived item and a conversion item:
        ///
        ///  (1) Specify the Derived Item
        ///  (2) Specify the Toby ZENBEZA Code
        ///  (3) Specify the conversion ratio using this relationship: Ratio = Weight of Toby ZENBEZA Code/Weight of Derived Item
        ///  (4) Specify True or False for when to use this factor in Reverse.
        /// 
        /// If any conversion factor could not be added, an exception is thrown.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // The collection initializer calls AddConversionFactor once per element, in order, and
            // stores each bool result. The list is fully built before Contains runs, so every call
            // is made even after an earlier one returns false. Each pair maps a code to itself
            // with ratio 1, so by the summary's rule one unit of weight converts to one unit.
            // notInReverse is true for 247, 334RE, 336VU, 339NL, 535 and all eighteen IN codes,
            // and false for the rest.
            if (new List<bool>()
                //Add All Conversion Factors here.
                {
                    AddConversionFactor(Toners._00, Toners._00, 1, false), 
                    AddConversionFactor(Toners._098, Toners._098, 1, false), 
                    AddConversionFactor(Toners._1001, Toners._1001, 1, false), 
                    AddConversionFactor(Toners._1002, Toners._1002, 1, false), 
                    AddConversionFactor(Toners._101, Toners._101, 1, false), 
                    AddConversionFactor(Toners._245, Toners._245, 1, false), 
                    AddConversionFactor(Toners._247, Toners._247, 1, true), 
                    AddConversionFactor(Toners._254, Toners._254, 1, false), 
                    AddConversionFactor(Toners._266, Toners._266, 1, false), 
                    AddConversionFactor(Toners._267, Toners._267, 1, false), 
                    AddConversionFactor(Toners._296, Toners._296, 1, false), 
                    AddConversionFactor(Toners._332BA, Toners._332BA, 1, false), 
                    AddConversionFactor(Toners._332GA, Toners._332GA, 1, false), 
                    AddConversionFactor(Toners._332GB, Toners._332GB, 1, false), 
                    AddConversionFactor(Toners._332RA, Toners._332RA, 1, false), 
                    AddConversionFactor(Toners._332VA, Toners._332VA, 1, false), 
                    AddConversionFactor(Toners._332XB, Toners._332XB, 1, false), 
                    AddConversionFactor(Toners._332XG, Toners._332XG, 1, false), 
                    AddConversionFactor(Toners._332XS, Toners._332XS, 1, false), 
                    AddConversionFactor(Toners._332YA, Toners._332YA, 1, false), 
                    AddConversionFactor(Toners._333P, Toners._333P, 1, false), 
                    AddConversionFactor(Toners._333PB, Toners._333PB, 1, false), 
                    AddConversionFactor(Toners._333PG, Toners._333PG, 1, false), 
                    AddConversionFactor(Toners._333PR, Toners._333PR, 1, false), 
                    AddConversionFactor(Toners._334GA, Toners._334GA, 1, false), 
                    AddConversionFactor(Toners._334GB, Toners._334GB, 1, false), 
                    AddConversionFactor(Toners._334PR, Toners._334PR, 1, false), 
                    AddConversionFactor(Toners._334RA, Toners._334RA, 1, false), 
                    AddConversionFactor(Toners._334RB, Toners._334RB, 1, false), 
                    AddConversionFactor(Toners._334RC, Toners._334RC, 1, false), 
                    AddConversionFactor(Toners._334RE, Toners._334RE, 1, true), 
                    AddConversionFactor(Toners._334WA, Toners._334WA, 1, false), 
                    AddConversionFactor(Toners._334WB, Toners._334WB, 1, false), 
                    AddConversionFactor(Toners._334XR, Toners._334XR, 1, false), 
                    AddConversionFactor(Toners._334ZA, Toners._334ZA, 1, false), 
                    AddConversionFactor(Toners._335, Toners._335, 1, false), 
                    AddConversionFactor(Toners._336VU, Toners._336VU, 1, true), 
                    AddConversionFactor(Toners._337BA, Toners._337BA, 1, false), 
                    AddConversionFactor(Toners._337BB, Toners._337BB, 1, false), 
                    AddConversionFactor(Toners._337GA, Toners._337GA, 1, false), 
                    AddConversionFactor(Toners._337RA, Toners._337RA, 1, false), 
                    AddConversionFactor(Toners._337RB, Toners._337RB, 1, false), 
                    AddConversionFactor(Toners._337WA, Toners._337WA, 1, false), 
                    AddConversionFactor(Toners._337YA, Toners._337YA, 1, false), 
                    AddConversionFactor(Toners._338NA, Toners._338NA, 1, false), 
                    AddConversionFactor(Toners._338NB, Toners._338NB, 1, false), 
                    AddConversionFactor(Toners._338NC, Toners._338NC, 1, false), 
                    AddConversionFactor(Toners._338ND, Toners._338ND, 1, false), 
                    AddConversionFactor(Toners._338NF, Toners._338NF, 1, false), 
                    AddConversionFactor(Toners._338NM, Toners._338NM, 1, false), 
                    AddConversionFactor(Toners._338NS, Toners._338NS, 1, false), 
                    AddConversionFactor(Toners._338SA, Toners._338SA, 1, false), 
                    AddConversionFactor(Toners._339NA, Toners._339NA, 1, false), 
                    AddConversionFactor(Toners._339NB, Toners._339NB, 1, false), 
                    AddConversionFactor(Toners._339NC, Toners._339NC, 1, false), 
                    AddConversionFactor(Toners._339ND, Toners._339ND, 1, false), 
                    AddConversionFactor(Toners._339NE, Toners._339NE, 1, false), 
                    AddConversionFactor(Toners._339NF, Toners._339NF, 1, false), 
                    AddConversionFactor(Toners._339NG, Toners._339NG, 1, false), 
                    AddConversionFactor(Toners._339NH, Toners._339NH, 1, false), 
                    AddConversionFactor(Toners._339NJ, Toners._339NJ, 1, false), 
                    AddConversionFactor(Toners._339NL, Toners._339NL, 1, true), 
                    AddConversionFactor(Toners._342, Toners._342, 1, false), 
                    AddConversionFactor(Toners._350, Toners._350, 1, false), 
                    AddConversionFactor(Toners._355, Toners._355, 1, false), 
                    AddConversionFactor(Toners._356, Toners._356, 1, false), 
                    AddConversionFactor(Toners._360, Toners._360, 1, false), 
                    AddConversionFactor(Toners._361, Toners._361, 1, false), 
                    AddConversionFactor(Toners._379, Toners._379, 1, false), 
                    AddConversionFactor(Toners._400, Toners._400, 1, false), 
                    AddConversionFactor(Toners._527, Toners._527, 1, false), 
                    AddConversionFactor(Toners._534, Toners._534, 1, false), 
                    AddConversionFactor(Toners._535, Toners._535, 1, true), 
                    AddConversionFactor(Toners._537, Toners._537, 1, false), 
                    AddConversionFactor(Toners._558, Toners._558, 1, false), 
                    AddConversionFactor(Toners._568, Toners._568, 1, false), 
                    AddConversionFactor(Toners._575, Toners._575, 1, false), 
                    AddConversionFactor(Toners._577, Toners._577, 1, false), 
                    AddConversionFactor(Toners._579, Toners._579, 1, false), 
                    AddConversionFactor(Toners._599, Toners._599, 1, false), 
                    AddConversionFactor(Toners._666, Toners._666, 1, false), 
                    AddConversionFactor(Toners._732, Toners._732, 1, false), 
                    AddConversionFactor(Toners._744, Toners._744, 1, false), 
                    AddConversionFactor(Toners._777, Toners._777, 1, false), 
                    AddConversionFactor(Toners._888C, Toners._888C, 1, false), 
                    AddConversionFactor(Toners._888CC, Toners._888CC, 1, false), 
                    AddConversionFactor(Toners._888DC, Toners._888DC, 1, false), 
                    AddConversionFactor(Toners._888DF, Toners._888DF, 1, false), 
                    AddConversionFactor(Toners._888EC, Toners._888EC, 1, false), 
                    AddConversionFactor(Toners._888MS, Toners._888MS, 1, false), 
                    AddConversionFactor(Toners._888YA, Toners._888YA, 1, false), 
                    AddConversionFactor(Toners._952, Toners._952, 1, false), 
                    AddConversionFactor(Toners._954, Toners._954, 1, false), 
                    AddConversionFactor(Toners._971, Toners._971, 1, false), 
                    AddConversionFactor(Toners._974, Toners._974, 1, false), 
                    AddConversionFactor(Toners._980, Toners._980, 1, false), 
                    AddConversionFactor(Toners._IN7BA, Toners._IN7BA, 1, true), 
                    AddConversionFactor(Toners._IN7BB, Toners._IN7BB, 1, true), 
                    AddConversionFactor(Toners._IN7GA, Toners._IN7GA, 1, true), 
                    AddConversionFactor(Toners._IN7RA, Toners._IN7RA, 1, true), 
                    AddConversionFactor(Toners._IN7RB, Toners._IN7RB, 1, true), 
                    AddConversionFactor(Toners._IN7WA, Toners._IN7WA, 1, true), 
                    AddConversionFactor(Toners._IN7YA, Toners._IN7YA, 1, true), 
                    AddConversionFactor(Toners._IN8NC, Toners._IN8NC, 1, true), 
                    AddConversionFactor(Toners._IN8NF, Toners._IN8NF, 1, true), 
                    AddConversionFactor(Toners._IN8NS, Toners._IN8NS, 1, true), 
                    AddConversionFactor(Toners._IN9NA, Toners._IN9NA, 1, true), 
                    AddConversionFactor(Toners._IN9NC, Toners._IN9NC, 1, true), 
                    AddConversionFactor(Toners._IN9ND, Toners._IN9ND, 1, true), 
                    AddConversionFactor(Toners._IN9NE, Toners._IN9NE, 1, true), 
                    AddConversionFactor(Toners._IN9NG, Toners._IN9NG, 1, true), 
                    AddConversionFactor(Toners._IN9NH, Toners._IN9NH, 1, true), 
                    AddConversionFactor(Toners._IN9NJ, Toners._IN9NJ, 1, true), 
                    AddConversionFactor(Toners._IN9NL, Toners._IN9NL, 1, true), 
                    AddConversionFactor(Toners._LP_ADD, Toners._LP_ADD, 1, false)
                }.Contains(false))
                {
                    // The throw comes only after all factors have been attempted, so those added
                    // before a failing call stay registered. It is a plain System.Exception with a
                    // fixed message and no code attached. Callers therefore cannot tell this case
                    // apart by exception type, and finding the pair that returned false means
                    // checking the list.
                    throw new Exception("Duplicate conversion factor found.");
                }
        }

        /// <summary>
        /// This class defines the formula conversion handlers to be used in the formula conversion components.
        /// </summary>
        public class AutowaveMMCollection : ConversionHandlerCollection
        {
            /// <summary>
            /// The family and derived product are passed both to the base constructor and to each
            /// handler, so the handlers work from the same pair as the collection. The base
            /// constructor runs before the two Add calls below.
            /// </summary>
            public AutowaveMMCollection(ProductFamily family, ZENBEZAProduct derivedProduct)
                : base(family, derivedProduct)
            {
                //Add custom conversion handlers.
                base.Add(new AutowaveMM_ConversionHandler(family, derivedProduct));
                // The EasyDose handler is added after the plain Autowave MM handler. Code that
                // walks the collection in insertion order meets it second.
                base.Add(new AutowaveMM_EasyDose_ConversionHandler(family, derivedProduct));
            }
        }

        /// <summary>
        /// These are compile-time constants used as the keys in the conversion list. Names carry a
        /// leading underscore because C# identifiers cannot start with a digit; the letter-led IN
        /// codes use the same pattern. The constants are sorted by ordinal code text, so "1001"
        /// comes before "101", and InitializeConversionFactors lists its pairs in this same order.
        /// </summary>
        internal static class Toners
        {
            /// <summary>
            /// Each name is an underscore plus the code. A character that cannot appear in an
            /// identifier is replaced, as _LP_ADD shows at the end of the class.
            /// </summary>
            internal const string _00 = "00";
            internal const string _098 = "098";
            internal const string _1001 = "1001";
            internal const string _1002 = "1002";
            internal const string _101 = "101";
            internal const string _245 = "245";
            /// <summary>
            /// The ingredient for "247" is added as a literal, not through this constant. Changing
            /// this value without changing that literal would leave the ingredient and its
            /// conversion factor under different keys.
            /// </summary>
            internal const string _247 = "247";
            internal const string _254 = "254";
            internal const string _266 = "266";
            internal const string _267 = "267";
            internal const string _296 = "296";
            internal const string _332BA = "332BA";
            internal const string _332GA = "332GA";
            internal const string _332GB = "332GB";
            internal const string _332RA = "332RA";
            internal const string _332VA = "332VA";
            internal const string _332XB = "332XB";
            internal const string _332XG = "332XG";
            internal const string _332XS = "332XS";
            internal const string _332YA = "332YA";
            internal const string _333P = "333P";
            internal const string _333PB = "333PB";
            internal const string _333PG = "333PG";
            internal const string _333PR = "333PR";
            internal const string _334GA = "334GA";
            internal const string _334GB = "334GB";
            internal const string _334PR = "334PR";
            internal const string _334RA = "334RA";
            internal const string _334RB = "334RB";
            internal const string _334RC = "334RC";
            internal const string _334RE = "334RE";
            internal const string _334WA = "334WA";
            internal const string _334WB = "334WB";
            internal const string _334XR = "334XR";
            internal const string _334ZA = "334ZA";
            internal const string _335 = "335";
            internal const string _336VU = "336VU";
            internal const string _337BA = "337BA";
            internal const string _337BB = "337BB";
            internal const string _337GA = "337GA";
            internal const string _337RA = "337RA";
            internal const string _337RB = "337RB";
            internal const string _337WA = "337WA";
            internal const string _337YA = "337YA";
            internal const string _338NA = "338NA";
            internal const string _338NB = "338NB";
            internal const string _338NC = "338NC";
            internal const string _338ND = "338ND";
            internal const string _338NF = "338NF";
            internal const string _338NM = "338NM";
            internal const string _338NS = "338NS";
            internal const string _338SA = "338SA";
            internal const string _339NA = "339NA";
            internal const string _339NB = "339NB";
            internal const string _339NC = "339NC";
            internal const string _339ND = "339ND";
            internal const string _339NE = "339NE";
            internal const string _339NF = "339NF";
            internal const string _339NG = "339NG";
            internal const string _339NH = "339NH";
            internal const string _339NJ = "339NJ";
            internal const string _339NL = "339NL";
            internal const string _342 = "342";
            internal const string _350 = "350";
            internal const string _355 = "355";
            internal const string _356 = "356";
            internal const string _360 = "360";
            internal const string _361 = "361";
            internal const string _379 = "379";
            internal const string _400 = "400";
            internal const string _527 = "527";
            internal const string _534 = "534";
            /// <summary>
            /// _534 and _535 sit next to each other here, but their ingredients are far apart in
            /// InitializeIngredients. That list is ordered by the fifth IngredientInfo argument,
            /// not by code.
            /// </summary>
            internal const string _535 = "535";
            internal const string _537 = "537";
            internal const string _558 = "558";
            internal const string _568 = "568";
            internal const string _575 = "575";
            internal const string _577 = "577";
            internal const string _579 = "579";
            internal const string _599 = "599";
            internal const string _666 = "666";
            internal const string _732 = "732";
            internal const string _744 = "744";
            internal const string _777 = "777";
            internal const string _888C = "888C";
            internal const string _888CC = "888CC";
            internal const string _888DC = "888DC";
            internal const string _888DF = "888DF";
            internal const string _888EC = "888EC";
            internal const string _888MS = "888MS";
            internal const string _888YA = "888YA";
            internal const string _952 = "952";
            internal const string _954 = "954";
            internal const string _971 = "971";
            internal const string _974 = "974";
            internal const string _980 = "980";
            /// <summary>
            /// The eighteen IN constants form one block here and in the conversion list, where each
            /// is added with notInReverse true.
            /// </summary>
            internal const string _IN7BA = "IN7BA";
            internal const string _IN7BB = "IN7BB";
            internal const string _IN7GA = "IN7GA";
            internal const string _IN7RA = "IN7RA";
            internal const string _IN7RB = "IN7RB";
            internal const string _IN7WA = "IN7WA";
            internal const string _IN7YA = "IN7YA";
            internal const string _IN8NC = "IN8NC";
            internal const string _IN8NF = "IN8NF";
            internal const string _IN8NS = "IN8NS";
            internal const string _IN9NA = "IN9NA";
            internal const string _IN9NC = "IN9NC";
            internal const string _IN9ND = "IN9ND";
            internal const string _IN9NE = "IN9NE";
            internal const string _IN9NG = "IN9NG";
            internal const string _IN9NH = "IN9NH";
            internal const string _IN9NJ = "IN9NJ";
            /// <summary>
            /// _IN9NL pairs with _339NL by suffix. This is the only IN pairing where the 339
            /// partner is also added with notInReverse true.
            /// </summary>
            internal const string _IN9NL = "IN9NL";
            /// <summary>
            /// The value keeps the hyphen of the ingredient key "LP-ADD"; only the identifier swaps
            /// it for an underscore, because a hyphen is not allowed in C# names. It is the only
            /// constant whose name is not simply the code with a leading underscore.
            /// </summary>
            internal const string _LP_ADD = "LP-ADD";
        }
    }
}
