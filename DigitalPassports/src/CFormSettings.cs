/*
 * Defines a sealed product type that describes one coating line to the shared product base class:
 * its services, its ingredient catalogue and its conversion factors. The constructor passes fixed
 * identifying values to the base class, installs two ready-made mixing-engine instances and then
 * registers the formulation-settings type. Ingredients and conversion factors are supplied through
 * overrides of base-class hooks. The thirty ingredient codes appear three times: as constants in
 * the nested class, as string literals in the ingredient list, and as constants in the
 * conversion-factor list. Any code added, renamed or removed must be changed in all three places.
 */
using System;
using System.Linq;
using System.Security.Permissions;

namespace JALRILIX.Products
{
    /// <summary>
    /// Keeps this type hidden from COM callers even if the assembly is COM-visible, so the product
    /// is reachable only through .NET code.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class DORLETRAProtect393HS_PUR : JALRILIX.Common.Entities.ZENBEZAProduct
    {
        #region Class

        /// <summary>
        /// Holds the thirty ingredient codes as compile-time constants so the conversion-factor
        /// list can refer to them by name. InitializeIngredients does not use these constants and
        /// repeats the same codes as literals, so a typo in either place produces a mismatch the
        /// compiler cannot catch.
        /// </summary>
        internal static class Toners
        {
            /// <summary>
            /// The two codes with the distinct prefix come first here and are also listed first in
            /// the conversion factors. In the ingredient list they come near the end, so the lists
            /// do not share an order and must be compared code by code.
            /// </summary>
            internal const string _393_C1 = "393-C1";
            internal const string _393_C3 = "393-C3";
            internal const string _GJ50_0001 = "GJ50-0001";
            internal const string _GJ50_0002 = "GJ50-0002";
            internal const string _GJ50_0004 = "GJ50-0004";
            internal const string _GJ50_1001 = "GJ50-1001";
            internal const string _GJ50_1003 = "GJ50-1003";
            internal const string _GJ50_1004 = "GJ50-1004";
            internal const string _GJ50_1015 = "GJ50-1015";
            internal const string _GJ50_1016 = "GJ50-1016";
            internal const string _GJ50_1103 = "GJ50-1103";
            internal const string _GJ50_2010 = "GJ50-2010";
            internal const string _GJ50_2037 = "GJ50-2037";
            internal const string _GJ50_2101 = "GJ50-2101";
            internal const string _GJ50_3003 = "GJ50-3003";
            internal const string _GJ50_3006 = "GJ50-3006";
            internal const string _GJ50_3013 = "GJ50-3013";
            internal const string _GJ50_3015 = "GJ50-3015";
            internal const string _GJ50_3017 = "GJ50-3017";
            internal const string _GJ50_3047 = "GJ50-3047";
            internal const string _GJ50_3102 = "GJ50-3102";
            internal const string _GJ50_4029 = "GJ50-4029";
            internal const string _GJ50_4043 = "GJ50-4043";
            internal const string _GJ50_5002 = "GJ50-5002";
            internal const string _GJ50_5008 = "GJ50-5008";
            internal const string _GJ50_5014 = "GJ50-5014";
            internal const string _GJ50_6005 = "GJ50-6005";
            internal const string _GJ50_9002 = "GJ50-9002";
            internal const string _GJ50_9005 = "GJ50-9005";
            internal const string _GJ50_9008 = "GJ50-9008";
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Internal, so only code in this assembly can create the product. The base call passes a
        /// numeric id, a display name and a short code whose meaning is defined by the base class.
        /// </summary>
        internal DORLETRAProtect393HS_PUR()
            : base(713, "DORLETRA Protect 393 HS-PUR", "393")
        {
            // Necesary for custom registrations of some services
            InitCustomRegistrations();

            // Registered by type rather than by instance, unlike the two mixing-engine services,
            // so creating the settings object is left to the registration mechanism. It runs after
            // InitCustomRegistrations, so both custom mixing services are already in place when
            // this line executes.
            this.RegisterServiceByType<JALRILIX.Common.Engines.IFormulationSettings, DORLETRAProtect393HS_PURFormulationSettings>();
        }

        #endregion

        #region ZENBEZAProduct override stuff

        /// <summary>
        /// Gets a value indicating whether this product is primary derived.
        /// </summary>
        public override bool IsPrimaryDerived
        {
            // Fixed for this product: it always reports that it is not primary derived, whatever
            // state the instance is in.
            get { return false; }
        }

        /// <summary>
        /// Gets the introduction date of this product.
        /// </summary>
        public override DateTime IntroductionDate
        {
            // Constant value; a new DateTime is built on each read, but every read returns the
            // same date.
            get { return new DateTime(2019, 7, 12); }
        }

        /// <summary>
        /// Initializes the ingredients.
        /// </summary>
        protected override void InitializeIngredients()
        {
            // Each call keys an IngredientInfo by its code. Most entries are Toner. GJ50-0002 and
            // 393-C3 are Extender, and GJ50-0004 is a SpotColor. The order of the calls does not
            // follow the order of the constants. Each positional argument keeps its position
            // across all thirty calls, so edits must keep that layout.
            this.AddIngredient("GJ50-1103", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.09, SELROTEC.DDC.Fractal.ColorGroup.YellowGroup, SELROTEC.DDC.Fractal.Availability.Release, 23685, false, 0, 10, 0, 0, 8.22, @"Yellow"));
            this.AddIngredient("GJ50-2101", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.122, SELROTEC.DDC.Fractal.ColorGroup.OrangeRed, SELROTEC.DDC.Fractal.Availability.Release, 23686, false, 0, 10, 0, 0, 14.78, @"Red"));
            this.AddIngredient("GJ50-3102", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.174, SELROTEC.DDC.Fractal.ColorGroup.RedGroup, SELROTEC.DDC.Fractal.Availability.Release, 23687, false, 0, 10, 0, 0, 14.37, @"Red"));
            this.AddIngredient("GJ50-0001", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.74, SELROTEC.DDC.Fractal.ColorGroup.White, SELROTEC.DDC.Fractal.Availability.Release, 23720, false, 0, 10, 0, 0, 6.78, @"WHITE"));
            this.AddIngredient("GJ50-0002", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Extender, 1.84, SELROTEC.DDC.Fractal.ColorGroup.Void, SELROTEC.DDC.Fractal.Availability.Release, 23721, false, 0, 10, 0, 0, 5.61, @"Extender"));
            this.AddIngredient("GJ50-1001", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.7, SELROTEC.DDC.Fractal.ColorGroup.YellowGroup, SELROTEC.DDC.Fractal.Availability.Release, 23722, false, 0, 10, 0, 0, 7.88, @"OCRA YELLOW"));
            this.AddIngredient("GJ50-1003", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.11, SELROTEC.DDC.Fractal.ColorGroup.YellowGroup, SELROTEC.DDC.Fractal.Availability.Release, 23723, false, 0, 10, 0, 0, 19.05, @"KLONDIKE YELLOW 21"));
            this.AddIngredient("GJ50-1004", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.36, SELROTEC.DDC.Fractal.ColorGroup.YellowGroup, SELROTEC.DDC.Fractal.Availability.Release, 23724, false, 0, 10, 0, 0, 18.57, @"CITROUS YELLOW 19"));
            this.AddIngredient("GJ50-1015", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.11, SELROTEC.DDC.Fractal.ColorGroup.YellowGroup, SELROTEC.DDC.Fractal.Availability.Release, 23726, false, 0, 10, 0, 0, 11.3, @"SPRINGLIKE YELLOW 11"));
            this.AddIngredient("GJ50-1016", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.07, SELROTEC.DDC.Fractal.ColorGroup.YellowGroup, SELROTEC.DDC.Fractal.Availability.Release, 23727, false, 0, 10, 0, 0, 22.39, @"DAWSON YELLOW"));
            this.AddIngredient("GJ50-2010", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.01, SELROTEC.DDC.Fractal.ColorGroup.OrangeRed, SELROTEC.DDC.Fractal.Availability.Release, 23731, false, 0, 10, 0, 0, 12.76, @"MAE WEST ORANGE 31"));
            this.AddIngredient("GJ50-2037", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.13, SELROTEC.DDC.Fractal.ColorGroup.OrangeRed, SELROTEC.DDC.Fractal.Availability.Release, 23733, false, 0, 10, 0, 0, 31.18, @"SUNSET ORANGE"));
            this.AddIngredient("GJ50-3003", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.76, SELROTEC.DDC.Fractal.ColorGroup.RedGroup, SELROTEC.DDC.Fractal.Availability.Release, 23734, false, 0, 10, 0, 0, 8.4, @"IRON RED 48"));
            this.AddIngredient("GJ50-3006", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.02, SELROTEC.DDC.Fractal.ColorGroup.RedGroup, SELROTEC.DDC.Fractal.Availability.Release, 23735, false, 0, 10, 0, 0, 11.34, @"ROSA LITCHI"));
            this.AddIngredient("GJ50-3013", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.02, SELROTEC.DDC.Fractal.ColorGroup.RedGroup, SELROTEC.DDC.Fractal.Availability.Release, 23736, false, 0, 10, 0, 0, 6.41, @"MARKET LIGHT RED"));
            this.AddIngredient("GJ50-3015", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 0.99, SELROTEC.DDC.Fractal.ColorGroup.RedGroup, SELROTEC.DDC.Fractal.Availability.Release, 23738, false, 0, 10, 0, 0, 14.1, @"ROSSO RUBINO"));
            this.AddIngredient("GJ50-3017", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.11, SELROTEC.DDC.Fractal.ColorGroup.RedGroup, SELROTEC.DDC.Fractal.Availability.Release, 23739, false, 0, 10, 0, 0, 17.22, @"SPORT RED 44"));
            this.AddIngredient("GJ50-3047", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.03, SELROTEC.DDC.Fractal.ColorGroup.RedGroup, SELROTEC.DDC.Fractal.Availability.Release, 23741, false, 0, 10, 0, 0, 24.94, @"SCARLETTO RED PLUS"));
            this.AddIngredient("GJ50-4029", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.02, SELROTEC.DDC.Fractal.ColorGroup.MagentaGroup, SELROTEC.DDC.Fractal.Availability.Release, 23742, false, 0, 10, 0, 0, 11.62, @"VIOLETTO II"));
            this.AddIngredient("GJ50-4043", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.03, SELROTEC.DDC.Fractal.ColorGroup.Violet, SELROTEC.DDC.Fractal.Availability.Release, 23743, false, 0, 10, 0, 0, 10.89, @"MAGENTA 43"));
            this.AddIngredient("GJ50-5002", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.03, SELROTEC.DDC.Fractal.ColorGroup.Blue, SELROTEC.DDC.Fractal.Availability.Release, 23744, false, 0, 10, 0, 0, 6.52, @"CYAN BLUE 74"));
            // Unlike its neighbours, this entry passes 0 as the second-to-last argument, as the
            // spot-color entry on the last line also does; every other entry passes a positive
            // value there.
            this.AddIngredient("GJ50-5008", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.07, SELROTEC.DDC.Fractal.ColorGroup.Blue, SELROTEC.DDC.Fractal.Availability.Release, 23747, false, 0, 10, 0, 0, 0, @"VERSAILLES BLUE"));
            this.AddIngredient("GJ50-5014", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.06, SELROTEC.DDC.Fractal.ColorGroup.Blue, SELROTEC.DDC.Fractal.Availability.Release, 23748, false, 0, 10, 0, 0, 8.61, @"PHTALO BLUE II"));
            this.AddIngredient("GJ50-6005", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.09, SELROTEC.DDC.Fractal.ColorGroup.Green, SELROTEC.DDC.Fractal.Availability.Release, 23749, false, 0, 10, 0, 0, 5.06, @"SCOTLAND GREEN 62"));
            this.AddIngredient("GJ50-9002", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.04, SELROTEC.DDC.Fractal.ColorGroup.Brown, SELROTEC.DDC.Fractal.Availability.Release, 23751, false, 0, 10, 0, 0, 5.34, @"LONDON BLACK"));
            this.AddIngredient("GJ50-9005", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.05, SELROTEC.DDC.Fractal.ColorGroup.Brown, SELROTEC.DDC.Fractal.Availability.Release, 23752, false, 0, 10, 0, 0, 7.56, @"DARK 5"));
            this.AddIngredient("GJ50-9008", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.07, SELROTEC.DDC.Fractal.ColorGroup.Brown, SELROTEC.DDC.Fractal.Availability.Release, 23753, false, 0, 10, 0, 0, 5.77, @"WENGE BLACK"));
            // The two convertor entries pass 0 in the argument where every other entry passes 10.
            // They share the same second-to-last value and have ids next to each other, apart from
            // the range used by the other codes.
            this.AddIngredient("393-C1", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Toner, 1.43, SELROTEC.DDC.Fractal.ColorGroup.White, SELROTEC.DDC.Fractal.Availability.Release, 24224, false, 0, 0, 0, 0, 3.76, @"FW Convertor"));
            this.AddIngredient("393-C3", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.Extender, 1.38, SELROTEC.DDC.Fractal.ColorGroup.Void, SELROTEC.DDC.Fractal.Availability.Release, 24225, false, 0, 0, 0, 0, 3.76, @"Trans Convertor"));
            // The only SpotColor entry. It is added last, but it appears among the other constants
            // in Toners and in the conversion-factor list.
            this.AddIngredient("GJ50-0004", new SELROTEC.DDC.Fractal.IngredientInfo(SELROTEC.DDC.Fractal.IngredientType.SpotColor, 1.12, SELROTEC.DDC.Fractal.ColorGroup.Void, SELROTEC.DDC.Fractal.Availability.Release, 42721, false, 0, 10, 0, 0, 0, @"Salcomat2"));
        }

        /// <summary>
        /// Initializes the conversion factors.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // Every call in the array initializer runs before Contains is evaluated, so all thirty
            // factors are attempted even if an early one reports failure. If any call returns
            // false, the exception is thrown only after the whole list has been processed. Each
            // entry maps a code to itself with factor 1 and the flag set to true, so no code is
            // converted into another. Adding a code to Toners without a matching line here leaves
            // that code without a factor, and adding the same code twice makes one call return
            // false.
            if (new[] {
                       /* Toner conversion factors ( ToneNum, ColorMix, Cost )                                  */
                       AddConversionFactor(Toners._393_C1, Toners._393_C1, 1, true),
                       AddConversionFactor(Toners._393_C3, Toners._393_C3, 1, true),
                       AddConversionFactor(Toners._GJ50_0001, Toners._GJ50_0001, 1, true),
                       AddConversionFactor(Toners._GJ50_0002, Toners._GJ50_0002, 1, true),
                       AddConversionFactor(Toners._GJ50_0004, Toners._GJ50_0004, 1, true),
                       AddConversionFactor(Toners._GJ50_1001, Toners._GJ50_1001, 1, true),
                       AddConversionFactor(Toners._GJ50_1003, Toners._GJ50_1003, 1, true),
                       AddConversionFactor(Toners._GJ50_1004, Toners._GJ50_1004, 1, true),
                       AddConversionFactor(Toners._GJ50_1015, Toners._GJ50_1015, 1, true),
                       AddConversionFactor(Toners._GJ50_1016, Toners._GJ50_1016, 1, true),
                       AddConversionFactor(Toners._GJ50_1103, Toners._GJ50_1103, 1, true),
                       AddConversionFactor(Toners._GJ50_2010, Toners._GJ50_2010, 1, true),
                       AddConversionFactor(Toners._GJ50_2037, Toners._GJ50_2037, 1, true),
                       AddConversionFactor(Toners._GJ50_2101, Toners._GJ50_2101, 1, true),
                       AddConversionFactor(Toners._GJ50_3003, Toners._GJ50_3003, 1, true),
                       AddConversionFactor(Toners._GJ50_3006, Toners._GJ50_3006, 1, true),
                       AddConversionFactor(Toners._GJ50_3013, Toners._GJ50_3013, 1, true),
                       AddConversionFactor(Toners._GJ50_3015, Toners._GJ50_3015, 1, true),
                       AddConversionFactor(Toners._GJ50_3017, Toners._GJ50_3017, 1, true),
                       AddConversionFactor(Toners._GJ50_3047, Toners._GJ50_3047, 1, true),
                       AddConversionFactor(Toners._GJ50_3102, Toners._GJ50_3102, 1, true),
                       AddConversionFactor(Toners._GJ50_4029, Toners._GJ50_4029, 1, true),
                       AddConversionFactor(Toners._GJ50_4043, Toners._GJ50_4043, 1, true),
                       AddConversionFactor(Toners._GJ50_5002, Toners._GJ50_5002, 1, true),
                       AddConversionFactor(Toners._GJ50_5008, Toners._GJ50_5008, 1, true),
                       AddConversionFactor(Toners._GJ50_5014, Toners._GJ50_5014, 1, true),
                       AddConversionFactor(Toners._GJ50_6005, Toners._GJ50_6005, 1, true),
                       AddConversionFactor(Toners._GJ50_9002, Toners._GJ50_9002, 1, true),
                       AddConversionFactor(Toners._GJ50_9005, Toners._GJ50_9005, 1, true),
                       AddConversionFactor(Toners._GJ50_9008, Toners._GJ50_9008, 1, true),
            }.Contains(false))
            {
                // Thrown when at least one AddConversionFactor call returned false. The message
                // always says duplicate, whichever entry failed, so a maintainer must search the
                // list for the repeated code.
                throw new Exception("Duplicate conversion factor found."); // this exception must only be seen as developer exception
            }
        }

        #endregion

        #region other Stuff
        /// <summary>
        /// Initializes custom registrations in the DI(Dependency Injection) container
        /// These registrations supersedes the registrations done in JALRILIX.Common.Entities.ZENBEZAProduct
        /// </summary>
        private void InitCustomRegistrations()
        {
            // Custom registrations go below
            this.RegisterServiceInstanceBy<JALRILIX.Common.Engines.MixingRules.MixingEngineBase<JALRILIX.Common.Engines.MixingRules.Models.MixingBinderCorrectInput, JALRILIX.Common.Engines.MixingRules.Models.MixingBinderCorrectOutput>>(new JALRILIX.Products.Customizations.MixingRules.BinderCorrectionNotSupported());
            // Like the call above, this registers an instance created right here rather than a
            // type. Every construction of the product therefore creates its own two mixing-engine
            // objects. Each registration is keyed by the closed generic MixingEngineBase type for
            // its input and output models, so the two calls fill different service slots and do
            // not replace each other.
            this.RegisterServiceInstanceBy<JALRILIX.Common.Engines.MixingRules.MixingEngineBase<JALRILIX.Common.Engines.MixingRules.Models.MixingTonerListInput, JALRILIX.Common.Engines.MixingRules.Models.MixingTonerListOutput>>(new JALRILIX.Products.Customizations.MixingRules.TonerListUpdateNotSupported());
        }

        #endregion
    }
}
