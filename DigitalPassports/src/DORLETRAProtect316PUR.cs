/*
 * Defines one product configuration on top of ZENBEZAProduct. The constructor passes an id, a
 * display name and a short code to the base, then registers two mixing-engine instances and a
 * formulation-settings type as services for this product. The overridden InitializeIngredients and
 * InitializeConversionFactors fill the product's tables from the string keys in the nested Toners
 * class, with one ingredient and one identity conversion factor per key. Conversion-factor setup
 * checks every add result and throws if any one reports false. The remaining overrides return
 * fixed values for the primary-derived flag and the introduction date.
 */
using System;
using System.Linq;

using JALRILIX.Common.Engines;
using JALRILIX.Common.Engines.MixingRules;
using JALRILIX.Common.Engines.MixingRules.Models;
using JALRILIX.Common.Entities;
using JALRILIX.Products.Customizations.MixingRules;

using SELROTEC.DDC.Fractal;

namespace JALRILIX.Products
{
    /// <summary>
    /// Keeps this type hidden from COM clients even if the assembly as a whole is exposed to COM.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class DORLETRAProtect316PUR : ZENBEZAProduct
    {
        /// <summary>
        /// The base constructor receives the numeric id, the display name and the code, and runs
        /// before this body. Both registration steps below therefore act on an object the base has
        /// already set up. The constructor is internal, so only code in this assembly can create
        /// the product.
        /// </summary>
        internal DORLETRAProtect316PUR() : base(708, "DORLETRA Protect 316 PUR", "316")
        {
            InitCustomRegistrations();
            // Registers by type rather than by instance, unlike the two engine registrations.
            // IFormulationSettings is tied to DORLETRAProtect316PURFormulationSettings as a type,
            // and no settings object is made here.
            RegisterServiceByType<IFormulationSettings, DORLETRAProtect316PURFormulationSettings>();
        }

        /// <summary>
        /// Registers ready-made objects, not types, for two engine keys. Each key is the closed
        /// generic MixingEngineBase for one input/output pair, so the binder-correct pair and the
        /// toner-list pair get separate entries.
        /// </summary>
        private void InitCustomRegistrations()
        {
            // A new object is created each time the product is constructed. The explicit type
            // argument names the service type it is registered under, rather than the object's own
            // class.
            RegisterServiceInstanceBy<MixingEngineBase<MixingBinderCorrectInput, MixingBinderCorrectOutput>>(new BinderCorrectionNotSupported());
            RegisterServiceInstanceBy<MixingEngineBase<MixingTonerListInput, MixingTonerListOutput>>(new TonerListUpdateNotSupported());
        }

        /// <summary>
        /// Returns a constant false, so the value cannot change at run time.
        /// </summary>
        public override bool IsPrimaryDerived { get { return false; } }

        /// <summary>
        /// Builds a new DateTime on each read. The value is fixed in code and has no time part, so
        /// it is midnight with an Unspecified kind.
        /// </summary>
        public override DateTime IntroductionDate { get { return new DateTime(2019, 7, 12); } }

        /// <summary>
        /// Adds thirty ingredients, one per Toners constant. Every entry shares the same
        /// availability, the false flag and the zero values in the seventh, ninth and tenth
        /// argument slots. Entries differ in ingredient type, the first number, colour group,
        /// integer code, the uint slot, the second-last number and the label.
        /// </summary>
        protected override void InitializeIngredients()
        {
            // Entries are not in the order of the Toners constants: the 1103, 2101 and 3102 keys
            // come first. Every integer code in the fifth slot is distinct.
            AddIngredient(Toners._GJ50_1103, new IngredientInfo(IngredientType.Toner, 1.09, ColorGroup.Yellow, Availability.ForHumanProcessing, 23086, false, 0.0d, 10u, 0.0d, 0.0d, 8.22000000d, "Yellow"));
            AddIngredient(Toners._GJ50_2101, new IngredientInfo(IngredientType.Toner, 1.122, ColorGroup.Orange, Availability.ForHumanProcessing, 23087, false, 0.0d, 10u, 0.0d, 0.0d, 14.780000d, "Red"));
            AddIngredient(Toners._GJ50_3102, new IngredientInfo(IngredientType.Toner, 1.174, ColorGroup.Red, Availability.ForHumanProcessing, 23088, false, 0.0d, 10u, 0.0d, 0.0d, 14.370000d, "Red"));
            AddIngredient(Toners._GJ50_0001, new IngredientInfo(IngredientType.Toner, 1.74d, ColorGroup.White, Availability.ForHumanProcessing, 23121, false, 0.0d, 10u, 0.0d, 0.0d, 6.78d, "WHITE"));
            // One of two entries typed as Extender rather than Toner; the other is 316-C3.
            AddIngredient(Toners._GJ50_0002, new IngredientInfo(IngredientType.Extender, 1.84d, ColorGroup.Grayscale, Availability.ForHumanProcessing, 23122, false, 0.0d, 10u, 0.0d, 0.0d, 5.61d, "Extender"));
            AddIngredient(Toners._GJ50_1001, new IngredientInfo(IngredientType.Toner, 1.7d, ColorGroup.Yellow, Availability.ForHumanProcessing, 23123, false, 0.0d, 10u, 0.0d, 0.0d, 7.88d, "OCRA YELLOW"));
            AddIngredient(Toners._GJ50_1003, new IngredientInfo(IngredientType.Toner, 1.11d, ColorGroup.Yellow, Availability.ForHumanProcessing, 23124, false, 0.0d, 10u, 0.0d, 0.0d, 19.05d, "KLONDIKE YELLOW 21"));
            AddIngredient(Toners._GJ50_1004, new IngredientInfo(IngredientType.Toner, 1.36d, ColorGroup.Yellow, Availability.ForHumanProcessing, 23125, false, 0.0d, 10u, 0.0d, 0.0d, 18.57d, "CITROUS YELLOW 19"));
            AddIngredient(Toners._GJ50_1015, new IngredientInfo(IngredientType.Toner, 1.11d, ColorGroup.Yellow, Availability.ForHumanProcessing, 23127, false, 0.0d, 10u, 0.0d, 0.0d, 11.3d, "SPRINGLIKE YELLOW 11"));
            AddIngredient(Toners._GJ50_1016, new IngredientInfo(IngredientType.Toner, 1.07d, ColorGroup.Yellow, Availability.ForHumanProcessing, 23128, false, 0.0d, 10u, 0.0d, 0.0d, 22.39d, "DAWSON YELLOW"));
            AddIngredient(Toners._GJ50_2010, new IngredientInfo(IngredientType.Toner, 1.01d, ColorGroup.Orange, Availability.ForHumanProcessing, 23132, false, 0.0d, 10u, 0.0d, 0.0d, 12.76d, "MAE WEST ORANGE 31"));
            AddIngredient(Toners._GJ50_2037, new IngredientInfo(IngredientType.Toner, 1.13d, ColorGroup.Orange, Availability.ForHumanProcessing, 23134, false, 0.0d, 10u, 0.0d, 0.0d, 31.18d, "SUNSET ORANGE"));
            AddIngredient(Toners._GJ50_3003, new IngredientInfo(IngredientType.Toner, 1.76d, ColorGroup.Red, Availability.ForHumanProcessing, 23135, false, 0.0d, 10u, 0.0d, 0.0d, 8.4d, "IRON RED 48"));
            AddIngredient(Toners._GJ50_3006, new IngredientInfo(IngredientType.Toner, 1.02d, ColorGroup.Red, Availability.ForHumanProcessing, 23136, false, 0.0d, 10u, 0.0d, 0.0d, 11.34d, "ROSA LITCHI"));
            AddIngredient(Toners._GJ50_3013, new IngredientInfo(IngredientType.Toner, 1.02d, ColorGroup.Red, Availability.ForHumanProcessing, 23137, false, 0.0d, 10u, 0.0d, 0.0d, 6.41d, "MARKET LIGHT RED"));
            AddIngredient(Toners._GJ50_3015, new IngredientInfo(IngredientType.Toner, 0.99d, ColorGroup.Red, Availability.ForHumanProcessing, 23139, false, 0.0d, 10u, 0.0d, 0.0d, 14.1d, "ROSSO RUBINO"));
            AddIngredient(Toners._GJ50_3017, new IngredientInfo(IngredientType.Toner, 1.11d, ColorGroup.Red, Availability.ForHumanProcessing, 23140, false, 0.0d, 10u, 0.0d, 0.0d, 17.22d, "SPORT RED 44"));
            AddIngredient(Toners._GJ50_3047, new IngredientInfo(IngredientType.Toner, 1.03d, ColorGroup.Red, Availability.ForHumanProcessing, 23142, false, 0.0d, 10u, 0.0d, 0.0d, 24.94d, "SCARLETTO RED PLUS"));
            AddIngredient(Toners._GJ50_4029, new IngredientInfo(IngredientType.Toner, 1.02d, ColorGroup.Violet, Availability.ForHumanProcessing, 23143, false, 0.0d, 10u, 0.0d, 0.0d, 11.62d, "VIOLETTO II"));
            AddIngredient(Toners._GJ50_4043, new IngredientInfo(IngredientType.Toner, 1.03d, ColorGroup.Magenta, Availability.ForHumanProcessing, 23144, false, 0.0d, 10u, 0.0d, 0.0d, 10.89d, "MAGENTA 43"));
            AddIngredient(Toners._GJ50_5002, new IngredientInfo(IngredientType.Toner, 1.03d, ColorGroup.Cyan, Availability.ForHumanProcessing, 23145, false, 0.0d, 10u, 0.0d, 0.0d, 6.52d, "CYAN BLUE 74"));
            // Here the second-last number is 0.0d, as it is for the GJ50-0004 entry. Every other
            // entry has a positive value in that slot.
            AddIngredient(Toners._GJ50_5008, new IngredientInfo(IngredientType.Toner, 1.07d, ColorGroup.Cyan, Availability.ForHumanProcessing, 23148, false, 0.0d, 10u, 0.0d, 0.0d, 0.0d, "VERSAILLES BLUE"));
            AddIngredient(Toners._GJ50_5014, new IngredientInfo(IngredientType.Toner, 1.06d, ColorGroup.Cyan, Availability.ForHumanProcessing, 23149, false, 0.0d, 10u, 0.0d, 0.0d, 8.61d, "PHTALO BLUE II"));
            AddIngredient(Toners._GJ50_6005, new IngredientInfo(IngredientType.Toner, 1.09d, ColorGroup.Green, Availability.ForHumanProcessing, 23150, false, 0.0d, 10u, 0.0d, 0.0d, 5.06d, "SCOTLAND GREEN 62"));
            AddIngredient(Toners._GJ50_9002, new IngredientInfo(IngredientType.Toner, 1.04d, ColorGroup.Black, Availability.ForHumanProcessing, 23152, false, 0.0d, 10u, 0.0d, 0.0d, 5.34d, "LONDON BLACK"));
            AddIngredient(Toners._GJ50_9005, new IngredientInfo(IngredientType.Toner, 1.05d, ColorGroup.Black, Availability.ForHumanProcessing, 23153, false, 0.0d, 10u, 0.0d, 0.0d, 7.56d, "DARK 5"));
            AddIngredient(Toners._GJ50_9008, new IngredientInfo(IngredientType.Toner, 1.07d, ColorGroup.Black, Availability.ForHumanProcessing, 23154, false, 0.0d, 10u, 0.0d, 0.0d, 5.77d, "WENGE BLACK"));
            // The two 316 entries pass 0u in the eighth slot, where every GJ50 entry passes 10u.
            // Both also use the same second-last value, 2.79d.
            AddIngredient(Toners._316_C1, new IngredientInfo(IngredientType.Toner, 1.27d, ColorGroup.White, Availability.ForHumanProcessing, 24219, false, 0.0d, 0u, 0.0d, 0.0d, 2.79d, "FW Convertor"));
            AddIngredient(Toners._316_C3, new IngredientInfo(IngredientType.Extender, 1.19d, ColorGroup.Grayscale, Availability.ForHumanProcessing, 24220, false, 0.0d, 0u, 0.0d, 0.0d, 2.79d, "Trans Convertor"));
            // The only ExtenderForGloss entry; it is added last.
            AddIngredient(Toners._GJ50_0004, new IngredientInfo(IngredientType.ExtenderForGloss, 1.12d, ColorGroup.Grayscale, Availability.ForHumanProcessing, 42719, false, 0.0d, 10u, 0.0d, 0.0d, 0.0d, "Salcoma2"));
        }

        /// <summary>
        /// Every factor maps a key to itself with 1.0, so each of the thirty toners gets an
        /// identity factor and no cross-toner factor is added here. The calls sit in an array
        /// initializer, which C# evaluates left to right in full. All thirty adds therefore run
        /// before Contains checks for a false result, and a failure does not stop later factors
        /// from being added.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // Contains<bool>(false) comes from System.Linq. A single false rejects the whole set
            // by throwing, although the successful adds have already happened by then.
            if (new bool[] {
                AddConversionFactor(Toners._316_C1, Toners._316_C1, 1.0000000000000000d, true), 
                AddConversionFactor(Toners._316_C3, Toners._316_C3, 1.0000000000000000d, true), 
                AddConversionFactor(Toners._GJ50_0001, Toners._GJ50_0001, 1.0000000000000000d, true), 
                AddConversionFactor(Toners._GJ50_0002, Toners._GJ50_0002, 1.0000000000000000d, true), 
                AddConversionFactor(Toners._GJ50_0004, Toners._GJ50_0004, 1.0000000000000000d, true), 
                AddConversionFactor(Toners._GJ50_1001, Toners._GJ50_1001, 1.0000000000000000d, true), 
                AddConversionFactor(Toners._GJ50_1003, Toners._GJ50_1003, 1.0000000000000000d, true), 
                AddConversionFactor(Toners._GJ50_1004, Toners._GJ50_1004, 1.0000000000000000d, true), 
                AddConversionFactor(Toners._GJ50_1015, Toners._GJ50_1015, 1.0000000000000000d, true), 
                AddConversionFactor(Toners._GJ50_1016, Toners._GJ50_1016, 1.0000000000000000d, true), 
                AddConversionFactor(Toners._GJ50_1103, Toners._GJ50_1103, 1.0000000000000000d, true), 
                AddConversionFactor(Toners._GJ50_2010, Toners._GJ50_2010, 1.0000000000000000d, true), 
                AddConversionFactor(Toners._GJ50_2037, Toners._GJ50_2037, 1.0000000000000000d, true), 
                AddConversionFactor(Toners._GJ50_2101, Toners._GJ50_2101, 1.0000000000000000d, true), 
                AddConversionFactor(Toners._GJ50_3003, Toners._GJ50_3003, 1.0000000000000000d, true), 
                AddConversionFactor(Toners._GJ50_3006, Toners._GJ50_3006, 1.0000000000000000d, true), 
                AddConversionFactor(Toners._GJ50_3013, Toners._GJ50_3013, 1.0000000000000000d, true), 
                AddConversionFactor(Toners._GJ50_3015, Toners._GJ50_3015, 1.0000000000000000d, true), 
                AddConversionFactor(Toners._GJ50_3017, Toners._GJ50_3017, 1.0000000000000000d, true), 
                AddConversionFactor(Toners._GJ50_3047, Toners._GJ50_3047, 1.0000000000000000d, true), 
                AddConversionFactor(Toners._GJ50_3102, Toners._GJ50_3102, 1.0000000000000000d, true), 
                AddConversionFactor(Toners._GJ50_4029, Toners._GJ50_4029, 1.0000000000000000d, true), 
                AddConversionFactor(Toners._GJ50_4043, Toners._GJ50_4043, 1.0000000000000000d, true), 
                AddConversionFactor(Toners._GJ50_5002, Toners._GJ50_5002, 1.0000000000000000d, true), 
                AddConversionFactor(Toners._GJ50_5008, Toners._GJ50_5008, 1.0000000000000000d, true), 
                AddConversionFactor(Toners._GJ50_5014, Toners._GJ50_5014, 1.0000000000000000d, true), 
                AddConversionFactor(Toners._GJ50_6005, Toners._GJ50_6005, 1.0000000000000000d, true), 
                AddConversionFactor(Toners._GJ50_9002, Toners._GJ50_9002, 1.0000000000000000d, true), 
                AddConversionFactor(Toners._GJ50_9005, Toners._GJ50_9005, 1.0000000000000000d, true), 
                AddConversionFactor(Toners._GJ50_9008, Toners._GJ50_9008, 1.0000000000000000d, true)
            }.Contains<bool>(false))
            {
                // The message names no key, so finding which add returned false means inspecting
                // each call's result. The base Exception type is thrown, so callers cannot catch
                // this case by a narrower type.
                throw new Exception("Duplicate conversion factor found.");
            }
        }

        /// <summary>
        /// Nested string constants used as ingredient keys in both tables above. Each of the thirty
        /// is used by exactly one AddIngredient call and one AddConversionFactor call. A key added
        /// here is referenced nowhere in this file until both lists get a matching entry.
        /// </summary>
        internal static class Toners {
            internal const string _316_C1 = "316-C1";
            internal const string _316_C3 = "316-C3";
            /// <summary>
            /// Values are plain strings, so a typo in the text changes the key without any compile
            /// error. Each constant name mirrors its text, with a leading underscore and the hyphen
            /// swapped for an underscore.
            /// </summary>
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
    }
}
