/*
 * Describes one product as a sealed subclass of ZENBEZAProduct. The constructor hands a number, a
 * display name and a short code to the base class, then registers a conversion handler, two mixing
 * engine objects and a formulation settings type. The protected overrides supply 36 coded
 * ingredients and 35 conversion factors, each of which maps a code onto itself with a factor of 1.
 * The nested Toners class repeats all 36 codes as constants, but the two initializers write their
 * codes as literals rather than using those constants.
 */
namespace JALRILIX.Products
{
    using SELROTEC.DDC.Fractal;
    using System;
    using System.Linq;
    using System.Runtime.InteropServices;
    using JALRILIX.Common.Entities;
    using JALRILIX.Common.Engines;
    using JALRILIX.Common.Engines.FormulaConversion;
    using JALRILIX.Common.Engines.MixingRules.Models;
    using JALRILIX.Common.Engines.MixingRules;
    using JALRILIX.Products.Customizations.FormulaConversion;
    using JALRILIX.Products.Customizations.MixingRules;

    /// <summary>
    /// ComVisible(false) keeps this class out of COM type exposure even if the assembly as a whole
    /// is COM visible.
    /// </summary>
    [ComVisible(false)]
    public sealed class Ixraren6832KACRDTMSemiMatt : ZENBEZAProduct
    {
        #region "Constructor"

        /// <summary>
        /// The constructor is internal, so only code in this assembly can create the product.
        /// Custom registrations run before the formulation settings registration. Whether the order
        /// matters depends on the base class registry, so keep the same sequence when adding
        /// registrations.
        /// </summary>
        internal Ixraren6832KACRDTMSemiMatt() : base(534, "Ixraren 683 2K ACR DTM Semi Matt", "683S")
        {
            // custom service registrations
            this.InitCustomRegistrations();

            // Formulation Settings
            this.RegisterServiceByType<IFormulationSettings, Ixraren6832KACRDTMSemiMattFormulationSettings>();
        }

        #endregion

        #region Custom Registrations

        /// <summary>
        /// Registers three services. The conversion handler is registered by type, while the binder
        /// correction engine and the toner list engine are registered as ready-made instances built
        /// here. Each engine is keyed by its generic input/output pair, so the two registrations do
        /// not collide with each other.
        /// </summary>
        private void InitCustomRegistrations()
        {
            // Conversion
            this.RegisterServiceByType<FormulaConversionHandlerBase, Ixraren6832KACRDTMGlossLevel30>();
            // Binder Correction overloads
            this.RegisterServiceInstanceBy<MixingEngineBase<MixingBinderCorrectInput, MixingBinderCorrectOutput>>(new BinderCorrectionNotSupported());
            // Toner Update overloads
            this.RegisterServiceInstanceBy<MixingEngineBase<MixingTonerListInput, MixingTonerListOutput>>(new TonerListUpdateNotSupported());
        }

        #endregion

        #region "Public Methods/Functions"

        /// <summary>
        /// Indicates whether this binder profile is a primary or derived binder.
        /// </summary>
        public override bool IsPrimaryDerived
        {
            // The value is fixed at false for this product and does not depend on any state.
            get { return false; }
        }

        /// <summary>
        /// Gets the introduction date for this product.
        /// </summary>	
        public override DateTime IntroductionDate
        {
            // Returns a fixed value built fresh on each read. Nothing caches it, so changing the
            // constructor arguments below is the only way to change what callers see.
            get
            {
                return new DateTime(2016, 11, 13);
            }
        }

        #endregion

        #region "Protected Methods"

        /// <summary>
        /// Initializes the ingredients.
        /// </summary>
        protected override void InitializeIngredients()
        {
            // Each ingredient is added under its code string with the same trailing pattern. That
            // pattern is Availability.Manufactured, false, 0, 10, 0, 0, 0, and a label. This first
            // entry differs from the pigments only in its IngredientType and in using
            // ColorGroup.Binder.
            AddIngredient("GJ50-0004", new IngredientInfo(IngredientType.HiKickOrAntisettling, 1.12000000000000, ColorGroup.Binder, Availability.Manufactured, 21705, false, 0, 10, 0, 0, 0, "Salcomat2"));
            AddIngredient("GJ50-1103", new IngredientInfo(IngredientType.Pigment, 1.09000000000000, ColorGroup.Yellow, Availability.Manufactured, 21707, false, 0, 10, 0, 0, 0, "Yellow"));
            // The label strings are not unique. Both this entry and GJ50-3102 carry "Red", though
            // they sit in different colour groups, so code that needs to tell ingredients apart
            // should use the first argument, not the label.
            AddIngredient("GJ50-2101", new IngredientInfo(IngredientType.Pigment, 1.12200000000000, ColorGroup.Orange, Availability.Manufactured, 21708, false, 0, 10, 0, 0, 0, "Red"));
            AddIngredient("GJ50-3102", new IngredientInfo(IngredientType.Pigment, 1.17400000000000, ColorGroup.Red, Availability.Manufactured, 21709, false, 0, 10, 0, 0, 0, "Red"));
            AddIngredient("GJ50-0049", new IngredientInfo(IngredientType.Pigment, 1.34000000000000, ColorGroup.White, Availability.Manufactured, 21710, false, 0, 10, 0, 0, 0, "micro titanium white"));
            AddIngredient("GJ50-0001", new IngredientInfo(IngredientType.Pigment, 1.74000000000000, ColorGroup.White, Availability.Manufactured, 21728, false, 0, 10, 0, 0, 0, "WHITE"));
            // This extender entry uses ColorGroup.Binder like GJ50-0004. Its only other
            // differences from the pigment entries are its type, its second argument and its
            // integer argument.
            AddIngredient("GJ50-0002", new IngredientInfo(IngredientType.Extender, 1.84000000000000, ColorGroup.Binder, Availability.Manufactured, 21729, false, 0, 10, 0, 0, 0, "Extender"));
            AddIngredient("GJ50-1001", new IngredientInfo(IngredientType.Pigment, 1.70000000000000, ColorGroup.Yellow, Availability.Manufactured, 21730, false, 0, 10, 0, 0, 0, "OCRA YELLOW"));
            AddIngredient("GJ50-1003", new IngredientInfo(IngredientType.Pigment, 1.11000000000000, ColorGroup.Yellow, Availability.Manufactured, 21731, false, 0, 10, 0, 0, 0, "KLONDIKE YELLOW 21"));
            AddIngredient("GJ50-1004", new IngredientInfo(IngredientType.Pigment, 1.36000000000000, ColorGroup.Yellow, Availability.Manufactured, 21732, false, 0, 10, 0, 0, 0, "CITROUS YELLOW 19"));
            AddIngredient("GJ50-1015", new IngredientInfo(IngredientType.Pigment, 1.11000000000000, ColorGroup.Yellow, Availability.Manufactured, 21734, false, 0, 10, 0, 0, 0, "SPRINGLIKE YELLOW 11"));
            AddIngredient("GJ50-1016", new IngredientInfo(IngredientType.Pigment, 1.07000000000000, ColorGroup.Yellow, Availability.Manufactured, 21735, false, 0, 10, 0, 0, 0, "DAWSON YELLOW"));
            AddIngredient("GJ50-1019", new IngredientInfo(IngredientType.Pigment, 1.04800000000000, ColorGroup.Yellow, Availability.Manufactured, 21736, false, 0, 10, 0, 0, 0, "SHARP YELLOW"));
            AddIngredient("GJ50-1020", new IngredientInfo(IngredientType.Pigment, 1.12100000000000, ColorGroup.Yellow, Availability.Manufactured, 21737, false, 0, 10, 0, 0, 0, "YOT"));
            AddIngredient("GJ50-2010", new IngredientInfo(IngredientType.Pigment, 1.01000000000000, ColorGroup.Orange, Availability.Manufactured, 21739, false, 0, 10, 0, 0, 0, "MAE WEST ORANGE 31"));
            AddIngredient("GJ50-2037", new IngredientInfo(IngredientType.Pigment, 1.13000000000000, ColorGroup.Orange, Availability.Manufactured, 21741, false, 0, 10, 0, 0, 0, "SUNSET ORANGE"));
            AddIngredient("GJ50-3003", new IngredientInfo(IngredientType.Pigment, 1.76000000000000, ColorGroup.Red, Availability.Manufactured, 21742, false, 0, 10, 0, 0, 0, "IRON RED 48"));
            AddIngredient("GJ50-3006", new IngredientInfo(IngredientType.Pigment, 1.02000000000000, ColorGroup.Red, Availability.Manufactured, 21743, false, 0, 10, 0, 0, 0, "ROSA LITCHI"));
            AddIngredient("GJ50-3013", new IngredientInfo(IngredientType.Pigment, 1.02000000000000, ColorGroup.Red, Availability.Manufactured, 21744, false, 0, 10, 0, 0, 0, "MARKET LIGHT RED"));
            AddIngredient("GJ50-3014", new IngredientInfo(IngredientType.Pigment, 1.18000000000000, ColorGroup.Red, Availability.Manufactured, 21745, false, 0, 10, 0, 0, 0, "ROT 32"));
            AddIngredient("GJ50-3015", new IngredientInfo(IngredientType.Pigment, 0.990000000000000, ColorGroup.Red, Availability.Manufactured, 21746, false, 0, 10, 0, 0, 0, "ROSSO RUBINO"));
            AddIngredient("GJ50-3017", new IngredientInfo(IngredientType.Pigment, 1.11000000000000, ColorGroup.Red, Availability.Manufactured, 21747, false, 0, 10, 0, 0, 0, "SPORT RED 44"));
            AddIngredient("GJ50-3032", new IngredientInfo(IngredientType.Pigment, 1.05300000000000, ColorGroup.Red, Availability.Manufactured, 21748, false, 0, 10, 0, 0, 0, "FAST MAROON"));
            AddIngredient("GJ50-3047", new IngredientInfo(IngredientType.Pigment, 1.03000000000000, ColorGroup.Red, Availability.Manufactured, 21749, false, 0, 10, 0, 0, 0, "SCARLETTO RED PLUS"));
            AddIngredient("GJ50-4029", new IngredientInfo(IngredientType.Pigment, 1.02000000000000, ColorGroup.Violet, Availability.Manufactured, 21750, false, 0, 10, 0, 0, 0, "VIOLETTO II"));
            AddIngredient("GJ50-4043", new IngredientInfo(IngredientType.Pigment, 1.03000000000000, ColorGroup.Rhodamine, Availability.Manufactured, 21751, false, 0, 10, 0, 0, 0, "MAGENTA 43"));
            AddIngredient("GJ50-5002", new IngredientInfo(IngredientType.Pigment, 1.03000000000000, ColorGroup.Blue, Availability.Manufactured, 21752, false, 0, 10, 0, 0, 0, "CYAN BLUE 74"));
            AddIngredient("GJ50-5007", new IngredientInfo(IngredientType.Pigment, 1.06000000000000, ColorGroup.Blue, Availability.Manufactured, 21754, false, 0, 10, 0, 0, 0, "SEA BLUE"));
            AddIngredient("GJ50-5008", new IngredientInfo(IngredientType.Pigment, 1.07000000000000, ColorGroup.Blue, Availability.Manufactured, 21755, false, 0, 10, 0, 0, 0, "VERSAILLES BLUE"));
            AddIngredient("GJ50-5014", new IngredientInfo(IngredientType.Pigment, 1.06000000000000, ColorGroup.Blue, Availability.Manufactured, 21756, false, 0, 10, 0, 0, 0, "PHTALO BLUE II"));
            AddIngredient("GJ50-6005", new IngredientInfo(IngredientType.Pigment, 1.09000000000000, ColorGroup.Green, Availability.Manufactured, 21757, false, 0, 10, 0, 0, 0, "SCOTLAND GREEN 62"));
            AddIngredient("GJ50-6006", new IngredientInfo(IngredientType.Pigment, 1.09400000000000, ColorGroup.Green, Availability.Manufactured, 21758, false, 0, 10, 0, 0, 0, "LEAF GREEN"));
            AddIngredient("GJ50-9002", new IngredientInfo(IngredientType.Pigment, 1.04000000000000, ColorGroup.Black, Availability.Manufactured, 21759, false, 0, 10, 0, 0, 0, "LONDON BLACK"));
            AddIngredient("GJ50-9005", new IngredientInfo(IngredientType.Pigment, 1.05000000000000, ColorGroup.Black, Availability.Manufactured, 21760, false, 0, 10, 0, 0, 0, "DARK 5"));
            AddIngredient("GJ50-9008", new IngredientInfo(IngredientType.Pigment, 1.07000000000000, ColorGroup.Black, Availability.Manufactured, 21761, false, 0, 10, 0, 0, 0, "WENGE BLACK"));
            // This last entry breaks the shared pattern. Its numeric arguments read 0, 0, 0, 0, 1
            // instead of 0, 10, 0, 0, 0. It is also the only code that InitializeConversionFactors
            // leaves without a conversion factor.
            AddIngredient("RC1A34", new IngredientInfo(IngredientType.Extender, 1.59000000000000, ColorGroup.Binder, Availability.Manufactured, 32737, false, 0, 0, 0, 0, 1, "Clear Base"));
        }


        /// <summary>
        /// Registers one identity conversion factor per GJ50 code. Each call has the same source
        /// and target code and a factor of 1, so converting an amount of, say, 2.5 of GJ50-0001
        /// yields 2.5 of GJ50-0001. RC1A34 is deliberately absent from this list.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // The array initializer evaluates every AddConversionFactor call in order before
            // Contains runs. If the tenth call returns false, the remaining 25 are still
            // registered, and only then is the exception thrown. The check relies on
            // AddConversionFactor returning false for a pair that is already present, so any new
            // entry must use a source/target pair not listed here.
            if ((new[]
            {
                this.AddConversionFactor("GJ50-0001", "GJ50-0001", 1), //WHITE
                this.AddConversionFactor("GJ50-0002", "GJ50-0002", 1), //Extender
                this.AddConversionFactor("GJ50-0004", "GJ50-0004", 1), //Salcomat2
                this.AddConversionFactor("GJ50-0049", "GJ50-0049", 1), //micro titanium white
                this.AddConversionFactor("GJ50-1001", "GJ50-1001", 1), //OCRA YELLOW
                this.AddConversionFactor("GJ50-1003", "GJ50-1003", 1), //KLONDIKE YELLOW 21
                this.AddConversionFactor("GJ50-1004", "GJ50-1004", 1), //CITROUS YELLOW 19
                this.AddConversionFactor("GJ50-1015", "GJ50-1015", 1), //SPRINGLIKE YELLOW 11
                this.AddConversionFactor("GJ50-1016", "GJ50-1016", 1), //DAWSON YELLOW
                this.AddConversionFactor("GJ50-1019", "GJ50-1019", 1), //SHARP YELLOW
                this.AddConversionFactor("GJ50-1020", "GJ50-1020", 1), //YOT
                this.AddConversionFactor("GJ50-1103", "GJ50-1103", 1), //Yellow
                this.AddConversionFactor("GJ50-2010", "GJ50-2010", 1), //MAE WEST ORANGE 31
                this.AddConversionFactor("GJ50-2037", "GJ50-2037", 1), //SUNSET ORANGE
                this.AddConversionFactor("GJ50-2101", "GJ50-2101", 1), //Red
                this.AddConversionFactor("GJ50-3003", "GJ50-3003", 1), //IRON RED 48
                this.AddConversionFactor("GJ50-3006", "GJ50-3006", 1), //ROSA LITCHI
                this.AddConversionFactor("GJ50-3013", "GJ50-3013", 1), //MARKET LIGHT RED
                this.AddConversionFactor("GJ50-3014", "GJ50-3014", 1), //ROT 32
                this.AddConversionFactor("GJ50-3015", "GJ50-3015", 1), //ROSSO RUBINO
                this.AddConversionFactor("GJ50-3017", "GJ50-3017", 1), //SPORT RED 44
                this.AddConversionFactor("GJ50-3032", "GJ50-3032", 1), //FAST MAROON
                this.AddConversionFactor("GJ50-3047", "GJ50-3047", 1), //SCARLETTO RED PLUS
                this.AddConversionFactor("GJ50-3102", "GJ50-3102", 1), //Red
                this.AddConversionFactor("GJ50-4029", "GJ50-4029", 1), //VIOLETTO II
                this.AddConversionFactor("GJ50-4043", "GJ50-4043", 1), //MAGENTA 43
                this.AddConversionFactor("GJ50-5002", "GJ50-5002", 1), //CYAN BLUE 74
                this.AddConversionFactor("GJ50-5007", "GJ50-5007", 1), //SEA BLUE
                this.AddConversionFactor("GJ50-5008", "GJ50-5008", 1), //VERSAILLES BLUE
                this.AddConversionFactor("GJ50-5014", "GJ50-5014", 1), //PHTALO BLUE II
                this.AddConversionFactor("GJ50-6005", "GJ50-6005", 1), //SCOTLAND GREEN 62
                this.AddConversionFactor("GJ50-6006", "GJ50-6006", 1), //LEAF GREEN
                this.AddConversionFactor("GJ50-9002", "GJ50-9002", 1), //LONDON BLACK
                this.AddConversionFactor("GJ50-9005", "GJ50-9005", 1), //DARK 5
                this.AddConversionFactor("GJ50-9008", "GJ50-9008", 1), //WENGE BLACK
            }).Contains(false))
                throw new Exception("Duplicate conversion factor found.");
        }

        #endregion

        #region "Product Constants"

        /// <summary>
        /// Holds one constant per ingredient code, 36 in all, including RC1A34. Code in this
        /// assembly can refer to a toner by a compile-time name instead of a literal. The
        /// initializers above use literals, so renaming or adding a code means editing this class,
        /// InitializeIngredients and, for GJ50 codes, InitializeConversionFactors together.
        /// </summary>
        internal static class Toners
        {
            #region Internal Constants

            /// <summary>
            /// Each constant name is the code with its hyphen turned into an underscore and a
            /// leading underscore added, because C# identifiers cannot contain hyphens.
            /// </summary>
            internal const string _GJ50_0001 = "GJ50-0001";
            internal const string _GJ50_0002 = "GJ50-0002";
            internal const string _GJ50_0004 = "GJ50-0004";
            internal const string _GJ50_0049 = "GJ50-0049";
            internal const string _GJ50_1001 = "GJ50-1001";
            internal const string _GJ50_1003 = "GJ50-1003";
            internal const string _GJ50_1004 = "GJ50-1004";
            internal const string _GJ50_1015 = "GJ50-1015";
            internal const string _GJ50_1016 = "GJ50-1016";
            internal const string _GJ50_1019 = "GJ50-1019";
            internal const string _GJ50_1020 = "GJ50-1020";
            internal const string _GJ50_1103 = "GJ50-1103";
            internal const string _GJ50_2010 = "GJ50-2010";
            internal const string _GJ50_2037 = "GJ50-2037";
            internal const string _GJ50_2101 = "GJ50-2101";
            internal const string _GJ50_3003 = "GJ50-3003";
            internal const string _GJ50_3006 = "GJ50-3006";
            internal const string _GJ50_3013 = "GJ50-3013";
            internal const string _GJ50_3014 = "GJ50-3014";
            internal const string _GJ50_3015 = "GJ50-3015";
            internal const string _GJ50_3017 = "GJ50-3017";
            internal const string _GJ50_3032 = "GJ50-3032";
            internal const string _GJ50_3047 = "GJ50-3047";
            internal const string _GJ50_3102 = "GJ50-3102";
            internal const string _GJ50_4029 = "GJ50-4029";
            internal const string _GJ50_4043 = "GJ50-4043";
            internal const string _GJ50_5002 = "GJ50-5002";
            internal const string _GJ50_5007 = "GJ50-5007";
            internal const string _GJ50_5008 = "GJ50-5008";
            internal const string _GJ50_5014 = "GJ50-5014";
            internal const string _GJ50_6005 = "GJ50-6005";
            internal const string _GJ50_6006 = "GJ50-6006";
            internal const string _GJ50_9002 = "GJ50-9002";
            internal const string _GJ50_9005 = "GJ50-9005";
            internal const string _GJ50_9008 = "GJ50-9008";
            /// <summary>
            /// This is the only constant without the GJ50 prefix. It matches the one ingredient
            /// that has no conversion factor.
            /// </summary>
            internal const string _RC1A34 = "RC1A34";
            #endregion
        }

        #endregion

    }
}
