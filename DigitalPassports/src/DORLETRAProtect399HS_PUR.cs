/*
 * Defines one paint product for the mixing framework: a sealed ZENBEZAProduct subclass that passes
 * its numeric id, display name and code to the base, registers its mixing services and declares
 * its ingredient set. The constructor wires services in a fixed order: two ready-made engine
 * objects first, then the formulation settings type. InitializeIngredients and
 * InitializeConversionFactors are overrides with no caller in this class, and both take their keys
 * from the nested Toners constants. Each of the 27 codes appears exactly once in each of the two
 * lists, and conversion-factor registration throws if any registration returns false.
 */
using System;
using System.Linq;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Engines.MixingRules;
using SELROTEC.DDC.Fractal;
using SELROTEC.DDC.Fractal.Interfaces;
using JALRILIX.Products.Customizations.MixingRules;
using JALRILIX.Common.Engines.MixingRules.Models;

namespace JALRILIX.Products
{
    /// <summary>
    /// Marked invisible to COM, so COM interop registration skips this type; being sealed, it can't
    /// be specialised further, and instances come only from the internal constructor.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class DORLETRAProtect399HS_PUR : ZENBEZAProduct
    {
        #region "Constructors"

        /// <summary>
        /// Internal, so only code in this assembly can create the product. The base constructor
        /// receives 752, the display name and the code "399" before the body runs, so base state
        /// exists before the service registrations below.
        /// </summary>
        internal DORLETRAProtect399HS_PUR()
            : base(752, "DORLETRA Protect 399 HS-PUR", "399")
        {
            // Runs before the formulation settings registration, so the two engine objects are
            // registered first.
            InitCustomRegistrations();
            // The formulation settings service is resolved by type, so a fresh
            // DORLETRAProtect399HS_PURFormulationSettings comes from the container rather than a
            // shared instance passed in here.
            this.RegisterServiceByType<IFormulationSettings, DORLETRAProtect399HS_PURFormulationSettings>();
        }

        /// <summary>
        /// Registers ready-made objects rather than types, each keyed by the closed
        /// MixingEngineBase type for one input/output model pair, so this product supplies its own
        /// engines for binder correction and for toner list updates.
        /// </summary>
        private void InitCustomRegistrations()
        {

            this.RegisterServiceInstanceBy<MixingEngineBase<MixingBinderCorrectInput, MixingBinderCorrectOutput>>(new BinderCorrectionNotSupported());
            // The toner-list pair of input and output models gets its own registration; a second
            // registration under the binder-correction key would not cover it, since the two
            // closed generic types differ.
            this.RegisterServiceInstanceBy<MixingEngineBase<MixingTonerListInput, MixingTonerListOutput>>(new TonerListUpdateNotSupported());
        }
        #endregion

        #region "Properties"

        /// <summary>
        /// Constant false, so this product never reports itself as primary-derived, whatever the
        /// base class would return.
        /// </summary>
        public override bool IsPrimaryDerived
        {
            get { return false; }
        }

        /// <summary>
        /// Builds a new DateTime on every read; its Kind is Unspecified, so comparisons against UTC
        /// or local values use the raw ticks with no time-zone conversion.
        /// </summary>
        public override DateTime IntroductionDate
        {
            get { return new DateTime(2020, 1, 16); }
        }
        #endregion
        #region "Methods"

        /// <summary>
        /// Registers 27 ingredients keyed by the Toners constants. Each IngredientInfo gets an
        /// IngredientType, a decimal number, a colour group, an availability, an integer, a flag,
        /// four small integers, another decimal number and a label. Two entries are Binder
        /// (GJ50-0002 and 399-C3), one is SalcomatDisp (GJ50-0004) and the other 24 are Toner;
        /// every entry uses Availability.Global and false for the flag.
        /// </summary>
        protected override void InitializeIngredients()
        {
            // GJ50-0002 is registered as a Binder even though its constant sits among the GJ50
            // codes; the ingredient type comes from the IngredientType argument, not from the code
            // string.
            this.AddIngredient(DORLETRAProtect399HS_PUR.Toners._GJ50_0002, new IngredientInfo(IngredientType.Binder, 1.84, ColorGroup.No, Availability.Global, 31351, false, 0, 10, 0, 0, 5.61, "Extender"));
            this.AddIngredient(DORLETRAProtect399HS_PUR.Toners._GJ50_0001, new IngredientInfo(IngredientType.Toner, 1.74, ColorGroup.White, Availability.Global, 31353, false, 0, 10, 0, 0, 6.78, "WHITE"));
            this.AddIngredient(DORLETRAProtect399HS_PUR.Toners._GJ50_1001, new IngredientInfo(IngredientType.Toner, 1.7, ColorGroup.Yellow, Availability.Global, 31354, false, 0, 10, 0, 0, 7.88, "OCRA YELLOW"));
            this.AddIngredient(DORLETRAProtect399HS_PUR.Toners._GJ50_1003, new IngredientInfo(IngredientType.Toner, 1.11, ColorGroup.Yellow, Availability.Global, 31355, false, 0, 10, 0, 0, 19.05, "KLONDIKE YELLOW 21"));
            this.AddIngredient(DORLETRAProtect399HS_PUR.Toners._GJ50_1004, new IngredientInfo(IngredientType.Toner, 1.36, ColorGroup.Yellow, Availability.Global, 31356, false, 0, 10, 0, 0, 18.57, "CITROUS YELLOW 19"));
            this.AddIngredient(DORLETRAProtect399HS_PUR.Toners._GJ50_1015, new IngredientInfo(IngredientType.Toner, 1.11, ColorGroup.Yellow, Availability.Global, 31357, false, 0, 10, 0, 0, 11.3, "SPRINGLIKE YELLOW 11"));
            this.AddIngredient(DORLETRAProtect399HS_PUR.Toners._GJ50_1016, new IngredientInfo(IngredientType.Toner, 1.07, ColorGroup.Yellow, Availability.Global, 31358, false, 0, 10, 0, 0, 22.39, "DAWSON YELLOW"));
            this.AddIngredient(DORLETRAProtect399HS_PUR.Toners._GJ50_2010, new IngredientInfo(IngredientType.Toner, 1.01, ColorGroup.Orange, Availability.Global, 31359, false, 0, 10, 0, 0, 12.76, "MAE WEST ORANGE 31"));
            this.AddIngredient(DORLETRAProtect399HS_PUR.Toners._GJ50_2037, new IngredientInfo(IngredientType.Toner, 1.13, ColorGroup.Orange, Availability.Global, 31360, false, 0, 10, 0, 0, 31.18, "SUNSET ORANGE"));
            this.AddIngredient(DORLETRAProtect399HS_PUR.Toners._GJ50_3003, new IngredientInfo(IngredientType.Toner, 1.76, ColorGroup.Red, Availability.Global, 31361, false, 0, 10, 0, 0, 8.4, "IRON RED 48"));
            this.AddIngredient(DORLETRAProtect399HS_PUR.Toners._GJ50_3006, new IngredientInfo(IngredientType.Toner, 1.02, ColorGroup.Red, Availability.Global, 31362, false, 0, 10, 0, 0, 11.34, "ROSA LITCHI"));
            this.AddIngredient(DORLETRAProtect399HS_PUR.Toners._GJ50_3013, new IngredientInfo(IngredientType.Toner, 1.02, ColorGroup.Red, Availability.Global, 31363, false, 0, 10, 0, 0, 6.41, "MARKET LIGHT RED"));
            this.AddIngredient(DORLETRAProtect399HS_PUR.Toners._GJ50_3015, new IngredientInfo(IngredientType.Toner, 0.99, ColorGroup.Red, Availability.Global, 31364, false, 0, 10, 0, 0, 14.1, "ROSSO RUBINO"));
            this.AddIngredient(DORLETRAProtect399HS_PUR.Toners._GJ50_3017, new IngredientInfo(IngredientType.Toner, 1.11, ColorGroup.Red, Availability.Global, 31365, false, 0, 10, 0, 0, 17.22, "SPORT RED 44"));
            this.AddIngredient(DORLETRAProtect399HS_PUR.Toners._GJ50_3047, new IngredientInfo(IngredientType.Toner, 1.03, ColorGroup.Red, Availability.Global, 31366, false, 0, 10, 0, 0, 24.94, "SCARLETTO RED PLUS"));
            this.AddIngredient(DORLETRAProtect399HS_PUR.Toners._GJ50_4029, new IngredientInfo(IngredientType.Toner, 1.02, ColorGroup.Violet, Availability.Global, 31367, false, 0, 10, 0, 0, 11.62, "VIOLETTO II"));
            this.AddIngredient(DORLETRAProtect399HS_PUR.Toners._GJ50_4043, new IngredientInfo(IngredientType.Toner, 1.03, ColorGroup.Magenta, Availability.Global, 31368, false, 0, 10, 0, 0, 10.89, "MAGENTA 43"));
            this.AddIngredient(DORLETRAProtect399HS_PUR.Toners._GJ50_5002, new IngredientInfo(IngredientType.Toner, 1.03, ColorGroup.Cyan, Availability.Global, 31369, false, 0, 10, 0, 0, 6.52, "CYAN BLUE 74"));
            this.AddIngredient(DORLETRAProtect399HS_PUR.Toners._GJ50_5008, new IngredientInfo(IngredientType.Toner, 1.07, ColorGroup.Cyan, Availability.Global, 31370, false, 0, 10, 0, 0, 0.0, "VERSAILLES BLUE"));
            this.AddIngredient(DORLETRAProtect399HS_PUR.Toners._GJ50_5014, new IngredientInfo(IngredientType.Toner, 1.06, ColorGroup.Cyan, Availability.Global, 31371, false, 0, 10, 0, 0, 8.61, "PHTALO BLUE II"));
            this.AddIngredient(DORLETRAProtect399HS_PUR.Toners._GJ50_6005, new IngredientInfo(IngredientType.Toner, 1.09, ColorGroup.Green, Availability.Global, 31372, false, 0, 10, 0, 0, 5.06, "SCOTLAND GREEN 62"));
            this.AddIngredient(DORLETRAProtect399HS_PUR.Toners._GJ50_9002, new IngredientInfo(IngredientType.Toner, 1.04, ColorGroup.Black, Availability.Global, 31373, false, 0, 10, 0, 0, 5.34, "LONDON BLACK"));
            this.AddIngredient(DORLETRAProtect399HS_PUR.Toners._GJ50_9005, new IngredientInfo(IngredientType.Toner, 1.05, ColorGroup.Black, Availability.Global, 31374, false, 0, 10, 0, 0, 7.56, "DARK 5"));
            this.AddIngredient(DORLETRAProtect399HS_PUR.Toners._GJ50_9008, new IngredientInfo(IngredientType.Toner, 1.07, ColorGroup.Black, Availability.Global, 31375, false, 0, 10, 0, 0, 5.77, "WENGE BLACK"));
            // The two 399- entries pass 0 where the GJ50 entries pass 10 as the second of the four
            // small integers, and both use 3.76 as their final decimal number.
            this.AddIngredient(DORLETRAProtect399HS_PUR.Toners._399_C3, new IngredientInfo(IngredientType.Binder, 1.38, ColorGroup.No, Availability.Global, 31402, false, 0, 0, 0, 0, 3.76, "Trans Converter"));
            this.AddIngredient(DORLETRAProtect399HS_PUR.Toners._399_C1, new IngredientInfo(IngredientType.Toner, 1.43, ColorGroup.White, Availability.Global, 31403, false, 0, 0, 0, 0, 3.76, "FW Convertor"));
            // The only SalcomatDisp entry; its integer 42724 lies outside both the 31351 to 31375
            // range of the other GJ50 entries and the 31402 to 31403 pair used by the 399-
            // entries.
            this.AddIngredient(DORLETRAProtect399HS_PUR.Toners._GJ50_0004, new IngredientInfo(IngredientType.SalcomatDisp, 1.12, ColorGroup.No, Availability.Global, 42724, false, 0, 10, 0, 0, 0, "Salcomat2"));
        }

        /// <summary>
        /// Registers each of the 27 codes paired with itself at a factor of 1.0; no pair links two
        /// different codes.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // Collecting the bool results in an array makes every AddConversionFactor call run,
            // left to right, before Contains(false) checks them. A false from, say, the fifth call
            // still lets the remaining 22 run, and only then is the plain Exception thrown.
            // Contains here is the System.Linq extension, which is why that using is needed. To
            // add a toner, add its constant, its AddIngredient call and its line here together.
            if (new[]{
            AddConversionFactor(DORLETRAProtect399HS_PUR.Toners._399_C1, DORLETRAProtect399HS_PUR.Toners._399_C1, 1.0),
            AddConversionFactor(DORLETRAProtect399HS_PUR.Toners._399_C3, DORLETRAProtect399HS_PUR.Toners._399_C3, 1.0),
            AddConversionFactor(DORLETRAProtect399HS_PUR.Toners._GJ50_0001, DORLETRAProtect399HS_PUR.Toners._GJ50_0001, 1.0),
            AddConversionFactor(DORLETRAProtect399HS_PUR.Toners._GJ50_0002, DORLETRAProtect399HS_PUR.Toners._GJ50_0002, 1.0),
            AddConversionFactor(DORLETRAProtect399HS_PUR.Toners._GJ50_0004, DORLETRAProtect399HS_PUR.Toners._GJ50_0004, 1.0),
            AddConversionFactor(DORLETRAProtect399HS_PUR.Toners._GJ50_1001, DORLETRAProtect399HS_PUR.Toners._GJ50_1001, 1.0),
            AddConversionFactor(DORLETRAProtect399HS_PUR.Toners._GJ50_1003, DORLETRAProtect399HS_PUR.Toners._GJ50_1003, 1.0),
            AddConversionFactor(DORLETRAProtect399HS_PUR.Toners._GJ50_1004, DORLETRAProtect399HS_PUR.Toners._GJ50_1004, 1.0),
            AddConversionFactor(DORLETRAProtect399HS_PUR.Toners._GJ50_1015, DORLETRAProtect399HS_PUR.Toners._GJ50_1015, 1.0),
            AddConversionFactor(DORLETRAProtect399HS_PUR.Toners._GJ50_1016, DORLETRAProtect399HS_PUR.Toners._GJ50_1016, 1.0),
            AddConversionFactor(DORLETRAProtect399HS_PUR.Toners._GJ50_2010, DORLETRAProtect399HS_PUR.Toners._GJ50_2010, 1.0),
            AddConversionFactor(DORLETRAProtect399HS_PUR.Toners._GJ50_2037, DORLETRAProtect399HS_PUR.Toners._GJ50_2037, 1.0),
            AddConversionFactor(DORLETRAProtect399HS_PUR.Toners._GJ50_3003, DORLETRAProtect399HS_PUR.Toners._GJ50_3003, 1.0),
            AddConversionFactor(DORLETRAProtect399HS_PUR.Toners._GJ50_3006, DORLETRAProtect399HS_PUR.Toners._GJ50_3006, 1.0),
            AddConversionFactor(DORLETRAProtect399HS_PUR.Toners._GJ50_3013, DORLETRAProtect399HS_PUR.Toners._GJ50_3013, 1.0),
            AddConversionFactor(DORLETRAProtect399HS_PUR.Toners._GJ50_3015, DORLETRAProtect399HS_PUR.Toners._GJ50_3015, 1.0),
            AddConversionFactor(DORLETRAProtect399HS_PUR.Toners._GJ50_3017, DORLETRAProtect399HS_PUR.Toners._GJ50_3017, 1.0),
            AddConversionFactor(DORLETRAProtect399HS_PUR.Toners._GJ50_3047, DORLETRAProtect399HS_PUR.Toners._GJ50_3047, 1.0),
            AddConversionFactor(DORLETRAProtect399HS_PUR.Toners._GJ50_4029, DORLETRAProtect399HS_PUR.Toners._GJ50_4029, 1.0),
            AddConversionFactor(DORLETRAProtect399HS_PUR.Toners._GJ50_4043, DORLETRAProtect399HS_PUR.Toners._GJ50_4043, 1.0),
            AddConversionFactor(DORLETRAProtect399HS_PUR.Toners._GJ50_5002, DORLETRAProtect399HS_PUR.Toners._GJ50_5002, 1.0),
            AddConversionFactor(DORLETRAProtect399HS_PUR.Toners._GJ50_5008, DORLETRAProtect399HS_PUR.Toners._GJ50_5008, 1.0),
            AddConversionFactor(DORLETRAProtect399HS_PUR.Toners._GJ50_5014, DORLETRAProtect399HS_PUR.Toners._GJ50_5014, 1.0),
            AddConversionFactor(DORLETRAProtect399HS_PUR.Toners._GJ50_6005, DORLETRAProtect399HS_PUR.Toners._GJ50_6005, 1.0),
            AddConversionFactor(DORLETRAProtect399HS_PUR.Toners._GJ50_9002, DORLETRAProtect399HS_PUR.Toners._GJ50_9002, 1.0),
            AddConversionFactor(DORLETRAProtect399HS_PUR.Toners._GJ50_9005, DORLETRAProtect399HS_PUR.Toners._GJ50_9005, 1.0),
            AddConversionFactor(DORLETRAProtect399HS_PUR.Toners._GJ50_9008, DORLETRAProtect399HS_PUR.Toners._GJ50_9008, 1.0)}.Contains(false)) throw new Exception("Duplicate conversion factor found.");
        }
        #endregion
        #region "Nested Classes"

        /// <summary>
        /// Holds the ingredient codes as string constants; const values are compiled into each
        /// place that uses them, so the same literal keys both the ingredient and the
        /// conversion-factor registrations. As a static class it can't be instantiated, and being
        /// internal it is visible only within this assembly.
        /// </summary>
        internal static class Toners
        {
            // acutual toners used by this product

            internal const string _399_C1 = "399-C1";
            internal const string _399_C3 = "399-C3";
            internal const string _GJ50_0001 = "GJ50-0001";
            internal const string _GJ50_0002 = "GJ50-0002";
            /// <summary>
            /// GJ50-0004 is the SalcomatDisp ingredient; its constant sits in the same list as the
            /// toner and binder codes.
            /// </summary>
            internal const string _GJ50_0004 = "GJ50-0004";
            internal const string _GJ50_1001 = "GJ50-1001";
            internal const string _GJ50_1003 = "GJ50-1003";
            internal const string _GJ50_1004 = "GJ50-1004";
            internal const string _GJ50_1015 = "GJ50-1015";
            internal const string _GJ50_1016 = "GJ50-1016";
            internal const string _GJ50_2010 = "GJ50-2010";
            internal const string _GJ50_2037 = "GJ50-2037";
            internal const string _GJ50_3003 = "GJ50-3003";
            internal const string _GJ50_3006 = "GJ50-3006";
            internal const string _GJ50_3013 = "GJ50-3013";
            internal const string _GJ50_3015 = "GJ50-3015";
            internal const string _GJ50_3017 = "GJ50-3017";
            internal const string _GJ50_3047 = "GJ50-3047";
            internal const string _GJ50_4029 = "GJ50-4029";
            internal const string _GJ50_4043 = "GJ50-4043";
            internal const string _GJ50_5002 = "GJ50-5002";
            internal const string _GJ50_5008 = "GJ50-5008";
            internal const string _GJ50_5014 = "GJ50-5014";
            internal const string _GJ50_6005 = "GJ50-6005";
            internal const string _GJ50_9002 = "GJ50-9002";
            internal const string _GJ50_9005 = "GJ50-9005";
            /// <summary>
            /// Last of the 27 constants; each one is used exactly once in InitializeIngredients and
            /// once in InitializeConversionFactors.
            /// </summary>
            internal const string _GJ50_9008 = "GJ50-9008";
        }
        #endregion

    }
}
