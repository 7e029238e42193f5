/*
 * Describes one product to the surrounding framework by subclassing ZENBEZAProduct. The
 * constructor hands the base class a numeric id, a display name and a short code, then registers
 * product-specific services: a conversion handler collection, two mixing-engine instances and a
 * formulation settings type. The nested Toners class holds 58 ingredient codes.
 * InitializeIngredients registers an IngredientInfo for each of them, and
 * InitializeConversionFactors maps each code onto itself with factor 1.0. The two Initialize
 * overrides are not called here, so the base class decides when they run; a new code has to be
 * added in all three places to keep the lists matching.
 */
using System;
using System.Linq;
using JALRILIX.Common.Engines;
using SELROTEC.DDC.Fractal;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines.FormulaConversion;

namespace JALRILIX.Products
{
    /// <summary>
    /// ComVisible(false) keeps this type out of COM interop even if the assembly itself is
    /// COM-visible. Being sealed, no further subclass can change the overrides below, so they are
    /// final for this product.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class Zalneno309TPC_AKD : ZENBEZAProduct
    {
        #region ctor
        /// <summary>
        /// Internal, so only code in this assembly can create the product. The base call receives
        /// 325, the display name and "S309"; what each argument means is decided by ZENBEZAProduct,
        /// not here.
        /// </summary>
        internal Zalneno309TPC_AKD()
            : base(325, "Zalneno 309 TPC-AKD", "S309")
        {
            // Runs after the base constructor has finished, so the base class is fully set up
            // before any service is added; the custom registrations go in first and the
            // formulation settings after them.
            InitCustomRegistrations();
            // IFormulationSettings is bound to the Zalneno309TPC_AKDFormulationSettings type
            // rather than to an object built here.
            RegisterServiceByType<IFormulationSettings, Zalneno309TPC_AKDFormulationSettings>();
        }
        #endregion

        //additional customizations
        private void InitCustomRegistrations()
        {
            // Bound by type, not by instance. Zalneno309Collection's only constructor takes a
            // ProductFamily and a ZENBEZAProduct, so whatever creates it from this registration
            // must be able to supply both.
            RegisterServiceByType<ConversionHandlerCollection, Zalneno309Collection>();
            // Registered as an instance: the single BinderCorrectionNotSupported object created
            // here is held under the closed generic MixingEngineBase type built from the
            // binder-correction input and output models, so it is keyed by that exact pairing of
            // type arguments.
            RegisterServiceInstanceBy<JALRILIX.Common.Engines.MixingRules.MixingEngineBase<JALRILIX.Common.Engines.MixingRules.Models.MixingBinderCorrectInput, JALRILIX.Common.Engines.MixingRules.Models.MixingBinderCorrectOutput>>(new Products.Customizations.MixingRules.BinderCorrectionNotSupported());
            // Same pattern as the line above, keyed on the toner-list input and output models. The
            // two engine types differ only in their type arguments, so each needs its own
            // registration.
            RegisterServiceInstanceBy<JALRILIX.Common.Engines.MixingRules.MixingEngineBase<JALRILIX.Common.Engines.MixingRules.Models.MixingTonerListInput, JALRILIX.Common.Engines.MixingRules.Models.MixingTonerListOutput>>(new Products.Customizations.MixingRules.TonerListUpdateNotSupported());
        }
        #region product conversions
        /// <summary>
        /// Public nested type deriving from ConversionHandlerCollection. It fills itself with this
        /// product's conversion handlers at construction, so an instance is ready once created and
        /// nothing else has to populate it.
        /// </summary>
        public class Zalneno309Collection : Common.Engines.FormulaConversion.ConversionHandlerCollection
        {
            /// <summary>
            /// The base constructor runs first with family and derivedProduct, which is what makes
            /// the inherited FamilyProduct and DerivedProductName readable in the body.
            /// </summary>
            public Zalneno309Collection(ProductFamily family, ZENBEZAProduct derivedProduct)
                : base(family, derivedProduct)
            {
                // Four handlers are added in the order 50, 70, 90, then Custom. Each gets the same
                // two inherited values, so all of them refer to one family product and one derived
                // product name.
                Add(new Customizations.FormulaConversion.Zalneno309GlossLevel50(this.FamilyProduct, this.DerivedProductName));
                Add(new Customizations.FormulaConversion.Zalneno309GlossLevel70(this.FamilyProduct, this.DerivedProductName));
                Add(new Customizations.FormulaConversion.Zalneno309GlossLevel90(this.FamilyProduct, this.DerivedProductName));
                // Adding another handler means one more Add here with the same two arguments;
                // nothing else in this product lists the handlers.
                Add(new Customizations.FormulaConversion.Zalneno309Custom(this.FamilyProduct, this.DerivedProductName));
            }
        }
        #endregion

        /// <summary>
        /// Codes of every ingredient the product knows, as compile-time constants, so
        /// InitializeIngredients can refer to them by name instead of repeating string literals.
        /// Being internal, they are reachable from this assembly only.
        /// </summary>
        internal static class Toners
        {
            /// <summary>
            /// Each constant's name is its value with a leading underscore and the hyphen turned
            /// into an underscore. InitializeConversionFactors uses the raw string values instead,
            /// so a mismatch between the two spellings would not be caught by the compiler.
            /// </summary>
            internal const string _GJ50_0001 = "GJ50-0001";
            internal const string _GJ50_0002 = "GJ50-0002";
            internal const string _GJ50_0004 = "GJ50-0004";
            internal const string _GJ50_0030 = "GJ50-0030";
            internal const string _GJ50_0032 = "GJ50-0032";
            internal const string _GJ50_0049 = "GJ50-0049";
            internal const string _GJ50_0067 = "GJ50-0067";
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
            internal const string _GJ50_7001 = "GJ50-7001";
            internal const string _GJ50_9002 = "GJ50-9002";
            internal const string _GJ50_9005 = "GJ50-9005";
            internal const string _GJ50_9008 = "GJ50-9008";
            internal const string _GJ50_9010 = "GJ50-9010";
            internal const string _GJ50_9014 = "GJ50-9014";
            /// <summary>
            /// Codes ending in H, this one and 920H, sort here as text among the numeric ones. The
            /// order of this list has no effect, since each constant is used by name.
            /// </summary>
            internal const string _GJ50_910H = "GJ50-910H";
            internal const string _GJ50_920H = "GJ50-920H";
            internal const string _GJ50_9301 = "GJ50-9301";
            internal const string _GJ50_9303 = "GJ50-9303";
            internal const string _GJ50_9305 = "GJ50-9305";
            internal const string _GJ50_9308 = "GJ50-9308";
            internal const string _GJ50_9309 = "GJ50-9309";
            internal const string _GJ50_9310 = "GJ50-9310";
            internal const string _GJ50_9311 = "GJ50-9311";
            internal const string _GJ50_9312 = "GJ50-9312";
            internal const string _GJ50_9313 = "GJ50-9313";
            internal const string _GJ50_9314 = "GJ50-9314";
            internal const string _GJ50_9315 = "GJ50-9315";
            internal const string _GJ50_9316 = "GJ50-9316";
            internal const string _GJ50_9595 = "GJ50-9595";
            /// <summary>
            /// The two GK codes come after the GJ50 ones. In InitializeIngredients they are the
            /// only entries with 1U as the eighth argument.
            /// </summary>
            internal const string _GK11_1302 = "GK11-1302";
            internal const string _GK41_1102 = "GK41-1102";
        }

        /// <summary>
        /// Always false for this product; how the value is used is up to the base class and its
        /// callers.
        /// </summary>
        public override bool IsPrimaryDerived { get { return false; } }
        /// <summary>
        /// Returns the same fixed value on every call. A new DateTime is built each time, which is
        /// cheap because DateTime is a value type.
        /// </summary>
        public override DateTime IntroductionDate { get { return new DateTime(2016, 11, 14); } }
        /// <summary>
        /// Registers one IngredientInfo per Toners constant, 58 in all, each pairing the code with
        /// twelve positional values. The calls are ordered by the fifth argument, which rises from
        /// the first entry to the last, not by code. The enum arguments are integer casts, so the
        /// compiler accepts any number whether or not it names a defined member.
        /// </summary>
        protected override void InitializeIngredients()
        {
            // Across the whole list the Availability cast is always 1, the bool always false and
            // the seventh, ninth and tenth values always 0.0. The entries differ in the type, the
            // second double, the color group, the int, the eighth and eleventh values and the
            // label.
            this.AddIngredient(Toners._GJ50_0002, new IngredientInfo((IngredientType)1, 1.84, (ColorGroup)1, (Availability)1, 3907, false, 0.0, 10U, 0.0, 0.0, 0.0, "Extender"));
            this.AddIngredient(Toners._GJ50_0001, new IngredientInfo((IngredientType)2, 1.74, (ColorGroup)164, (Availability)1, 4501, false, 0.0, 10U, 0.0, 0.0, 0.0, "WHITE"));
            this.AddIngredient(Toners._GJ50_1001, new IngredientInfo((IngredientType)2, 1.7, (ColorGroup)166, (Availability)1, 4502, false, 0.0, 10U, 0.0, 0.0, 0.0, "OCRA YELLOW"));
            this.AddIngredient(Toners._GJ50_1003, new IngredientInfo((IngredientType)2, 1.11, (ColorGroup)166, (Availability)1, 4503, false, 0.0, 10U, 0.0, 0.0, 0.0, "KLONDIKE YELLOW 21"));
            this.AddIngredient(Toners._GJ50_1004, new IngredientInfo((IngredientType)2, 1.36, (ColorGroup)166, (Availability)1, 4504, false, 0.0, 10U, 0.0, 0.0, 0.0, "CITROUS YELLOW 19"));
            this.AddIngredient(Toners._GJ50_1015, new IngredientInfo((IngredientType)2, 1.11, (ColorGroup)166, (Availability)1, 4506, false, 0.0, 10U, 0.0, 0.0, 0.0, "SPRINGLIKE YELLOW 11"));
            this.AddIngredient(Toners._GJ50_1016, new IngredientInfo((IngredientType)2, 1.07, (ColorGroup)166, (Availability)1, 4507, false, 0.0, 10U, 0.0, 0.0, 0.0, "DAWSON YELLOW"));
            this.AddIngredient(Toners._GJ50_1019, new IngredientInfo((IngredientType)2, 1.048, (ColorGroup)166, (Availability)1, 4508, false, 0.0, 10U, 0.0, 0.0, 0.0, "SHARP YELLOW"));
            this.AddIngredient(Toners._GJ50_1020, new IngredientInfo((IngredientType)2, 1.121, (ColorGroup)166, (Availability)1, 4509, false, 0.0, 10U, 0.0, 0.0, 0.0, "YOT"));
            this.AddIngredient(Toners._GJ50_2010, new IngredientInfo((IngredientType)2, 1.01, (ColorGroup)127, (Availability)1, 4511, false, 0.0, 10U, 0.0, 0.0, 0.0, "MAE WEST ORANGE 31"));
            this.AddIngredient(Toners._GJ50_2037, new IngredientInfo((IngredientType)2, 1.13, (ColorGroup)127, (Availability)1, 4513, false, 0.0, 10U, 0.0, 0.0, 0.0, "SUNSET ORANGE"));
            this.AddIngredient(Toners._GJ50_3003, new IngredientInfo((IngredientType)2, 1.76, (ColorGroup)141, (Availability)1, 4514, false, 0.0, 10U, 0.0, 0.0, 0.0, "IRON RED 48"));
            this.AddIngredient(Toners._GJ50_3006, new IngredientInfo((IngredientType)2, 1.02, (ColorGroup)141, (Availability)1, 4515, false, 0.0, 10U, 0.0, 0.0, 0.0, "ROSA LITCHI"));
            this.AddIngredient(Toners._GJ50_3013, new IngredientInfo((IngredientType)2, 1.02, (ColorGroup)141, (Availability)1, 4516, false, 0.0, 10U, 0.0, 0.0, 0.0, "MARKET LIGHT RED"));
            this.AddIngredient(Toners._GJ50_3014, new IngredientInfo((IngredientType)2, 1.18, (ColorGroup)141, (Availability)1, 4517, false, 0.0, 10U, 0.0, 0.0, 0.0, "ROT 32"));
            this.AddIngredient(Toners._GJ50_3015, new IngredientInfo((IngredientType)2, 0.99, (ColorGroup)141, (Availability)1, 4518, false, 0.0, 10U, 0.0, 0.0, 0.0, "ROSSO RUBINO"));
            this.AddIngredient(Toners._GJ50_3017, new IngredientInfo((IngredientType)2, 1.11, (ColorGroup)141, (Availability)1, 4519, false, 0.0, 10U, 0.0, 0.0, 0.0, "SPORT RED 44"));
            this.AddIngredient(Toners._GJ50_3032, new IngredientInfo((IngredientType)2, 1.053, (ColorGroup)141, (Availability)1, 4520, false, 0.0, 10U, 0.0, 0.0, 0.0, "FAST MAROON"));
            this.AddIngredient(Toners._GJ50_3047, new IngredientInfo((IngredientType)2, 1.03, (ColorGroup)141, (Availability)1, 4522, false, 0.0, 10U, 0.0, 0.0, 0.0, "SCARLETTO RED PLUS"));
            this.AddIngredient(Toners._GJ50_4029, new IngredientInfo((IngredientType)2, 1.02, (ColorGroup)140, (Availability)1, 4523, false, 0.0, 10U, 0.0, 0.0, 0.0, "VIOLETTO II"));
            this.AddIngredient(Toners._GJ50_4043, new IngredientInfo((IngredientType)2, 1.03, (ColorGroup)107, (Availability)1, 4524, false, 0.0, 10U, 0.0, 0.0, 0.0, "MAGENTA 43"));
            this.AddIngredient(Toners._GJ50_5002, new IngredientInfo((IngredientType)2, 1.03, (ColorGroup)37, (Availability)1, 4525, false, 0.0, 10U, 0.0, 0.0, 0.0, "CYAN BLUE 74"));
            this.AddIngredient(Toners._GJ50_5007, new IngredientInfo((IngredientType)2, 1.06, (ColorGroup)37, (Availability)1, 4527, false, 0.0, 10U, 0.0, 0.0, 0.0, "SEA BLUE"));
            this.AddIngredient(Toners._GJ50_5008, new IngredientInfo((IngredientType)2, 1.07, (ColorGroup)37, (Availability)1, 4528, false, 0.0, 10U, 0.0, 0.0, 0.0, "VERSAILLES BLUE"));
            this.AddIngredient(Toners._GJ50_5014, new IngredientInfo((IngredientType)2, 1.06, (ColorGroup)37, (Availability)1, 4529, false, 0.0, 10U, 0.0, 0.0, 0.0, "PHTALO BLUE II"));
            this.AddIngredient(Toners._GJ50_6005, new IngredientInfo((IngredientType)2, 1.09, (ColorGroup)79, (Availability)1, 4530, false, 0.0, 10U, 0.0, 0.0, 0.0, "SCOTLAND GREEN 62"));
            this.AddIngredient(Toners._GJ50_6006, new IngredientInfo((IngredientType)2, 1.094, (ColorGroup)79, (Availability)1, 4531, false, 0.0, 10U, 0.0, 0.0, 0.0, "LEAF GREEN"));
            this.AddIngredient(Toners._GJ50_9002, new IngredientInfo((IngredientType)2, 1.04, (ColorGroup)35, (Availability)1, 4532, false, 0.0, 10U, 0.0, 0.0, 0.0, "LONDON BLACK"));
            this.AddIngredient(Toners._GJ50_9005, new IngredientInfo((IngredientType)2, 1.05, (ColorGroup)35, (Availability)1, 4533, false, 0.0, 10U, 0.0, 0.0, 0.0, "DARK 5"));
            this.AddIngredient(Toners._GJ50_9008, new IngredientInfo((IngredientType)2, 1.07, (ColorGroup)35, (Availability)1, 4534, false, 0.0, 10U, 0.0, 0.0, 0.0, "WENGE BLACK"));
            // This entry and GK11-1302 further down are the only two with 1U in the eighth
            // position instead of 10U; both use IngredientType 1 and the label "Convertor".
            this.AddIngredient(Toners._GK41_1102, new IngredientInfo((IngredientType)1, 1.04, (ColorGroup)1, (Availability)1, 4535, false, 0.0, 1U, 0.0, 0.0, 0.0, "Convertor"));
            // Labels are free text and not unique: "Red" is used for both GJ50-2101 and GJ50-3102,
            // and "Convertor" twice, so lookups must go by code, not by label.
            this.AddIngredient(Toners._GJ50_1103, new IngredientInfo((IngredientType)2, 1.09, (ColorGroup)166, (Availability)1, 4536, false, 0.0, 10U, 0.0, 0.0, 0.0, "Yellow"));
            this.AddIngredient(Toners._GJ50_2101, new IngredientInfo((IngredientType)2, 1.122, (ColorGroup)127, (Availability)1, 4562, false, 0.0, 10U, 0.0, 0.0, 0.0, "Red"));
            this.AddIngredient(Toners._GJ50_3102, new IngredientInfo((IngredientType)2, 1.174, (ColorGroup)141, (Availability)1, 4589, false, 0.0, 10U, 0.0, 0.0, 0.0, "Red"));
            this.AddIngredient( Toners._GK11_1302, new IngredientInfo((IngredientType)1, 1.369, (ColorGroup)1, (Availability)1, 4654, false, 0.0, 1U, 0.0, 0.0, 0.0, "Convertor"));
            this.AddIngredient(Toners._GJ50_0049, new IngredientInfo((IngredientType)2, 1.34, (ColorGroup)164, (Availability)1, 5171, false, 0.0, 10U, 0.0, 0.0, 0.0, "micro titanium white"));
            // From here on the IngredientType casts move away from 1 and 2 to 32, 16, 1048576 and
            // 3840, with 1 used once more for GJ50-0067. Entries cast to 32 all pass ColorGroup 0.
            this.AddIngredient(Toners._GJ50_7001, new IngredientInfo((IngredientType)32, 1.92, (ColorGroup)0, (Availability)1, 5194, false, 0.0, 10U, 0.0, 0.0, 0.0, "Plate Like"));
            this.AddIngredient(Toners._GJ50_9595, new IngredientInfo((IngredientType)32, 1.15, (ColorGroup)0, (Availability)1, 5195, false, 0.0, 10U, 0.0, 0.0, 0.0, "SALCOMETAL 4"));
            // Only this entry and GJ50-0004 on the next line pass 1.0 as the eleventh argument;
            // every other ingredient passes 0.0 there.
            this.AddIngredient(Toners._GJ50_9014, new IngredientInfo((IngredientType)32, 1.1, (ColorGroup)0, (Availability)1, 5535, false, 0.0, 10U, 0.0, 0.0, 1.0, "SALCOMETAL 8"));
            this.AddIngredient(Toners._GJ50_0004, new IngredientInfo((IngredientType)16, 1.12, (ColorGroup)1, (Availability)1, 5538, false, 0.0, 10U, 0.0, 0.0, 1.0, "Salcomat2"));
            this.AddIngredient(Toners._GJ50_0032, new IngredientInfo((IngredientType)1048576, 0.98, (ColorGroup)1, (Availability)1, 16386, false, 0.0, 10U, 0.0, 0.0, 0.0, "Texturing Paste"));
            this.AddIngredient(Toners._GJ50_0067,  new IngredientInfo((IngredientType)1, 1.03, (ColorGroup)1, (Availability)1, 16417, false, 0.0, 10U, 0.0, 0.0, 0.0, "Zalneno Thickener"));
            this.AddIngredient(Toners._GJ50_0030, new IngredientInfo((IngredientType)1048576, 1.006, (ColorGroup)1, (Availability)1, 16448, false, 0.0, 10U, 0.0, 0.0, 0.0, "TXT Flow"));
            // GJ50-9010, 910H and 920H follow each other here because their fifth arguments are
            // consecutive in the rising sequence, not because of their codes.
            this.AddIngredient(Toners._GJ50_9010, new IngredientInfo((IngredientType)32, 1.1, (ColorGroup)0, (Availability)1, 21992, false, 0.0, 10U, 0.0, 0.0, 0.0, "SALCOMETAL 6"));
            this.AddIngredient(Toners._GJ50_910H, new IngredientInfo((IngredientType)32, 1.13, (ColorGroup)0, (Availability)1, 21993, false, 0.0, 10U, 0.0, 0.0, 0.0, "SALCOMETAL 9"));
            this.AddIngredient(Toners._GJ50_920H, new IngredientInfo((IngredientType)32, 1.07, (ColorGroup)0, (Availability)1, 22059, false, 0.0, 10U, 0.0, 0.0, 0.0, "SALCOMETAL 10"));
            // The last twelve entries all pass IngredientType 3840 and take the fifth argument
            // from 23072 up to 23083 in steps of one. Most of their color groups match those of
            // earlier entries; 78 and 39 appear only in this group.
            this.AddIngredient(Toners._GJ50_9301,  new IngredientInfo((IngredientType)3840, 1.27, (ColorGroup)141, (Availability)1, 23072, false, 0.0, 10U, 0.0, 0.0, 0.0, "RUSSET PEARL"));
            this.AddIngredient(Toners._GJ50_9303,  new IngredientInfo((IngredientType)3840, 1.25, (ColorGroup)37, (Availability)1, 23073, false, 0.0, 10U, 0.0, 0.0, 0.0, "BLUE PEARL"));
            this.AddIngredient(Toners._GJ50_9305,  new IngredientInfo((IngredientType)3840, 1.25, (ColorGroup)79, (Availability)1, 23074, false, 0.0, 10U, 0.0, 0.0, 0.0, "GREEN PEARL"));
            this.AddIngredient(Toners._GJ50_9308,  new IngredientInfo((IngredientType)3840, 1.228, (ColorGroup)78, (Availability)1, 23075, false, 0.0, 10U, 0.0, 0.0, 0.0, "WHITE PEARL"));
            this.AddIngredient(Toners._GJ50_9309,  new IngredientInfo((IngredientType)3840, 1.256, (ColorGroup)141, (Availability)1, 23076, false, 0.0, 10U, 0.0, 0.0, 0.0, "RED PEARL"));
            this.AddIngredient(Toners._GJ50_9310,  new IngredientInfo((IngredientType)3840, 1.1, (ColorGroup)39, (Availability)1, 23077, false, 0.0, 10U, 0.0, 0.0, 0.0, "GOLD PEARL"));
            this.AddIngredient(Toners._GJ50_9311,  new IngredientInfo((IngredientType)3840, 1.157, (ColorGroup)141, (Availability)1, 23078, false, 0.0, 10U, 0.0, 0.0, 0.0, "COPPER PEARL"));
            this.AddIngredient(Toners._GJ50_9312,  new IngredientInfo((IngredientType)3840, 1.233, (ColorGroup)140, (Availability)1, 23079, false, 0.0, 10U, 0.0, 0.0, 0.0, "VIOLETT PEARL"));
            this.AddIngredient(Toners._GJ50_9313,  new IngredientInfo((IngredientType)3840, 1.243, (ColorGroup)166, (Availability)1, 23080, false, 0.0, 10U, 0.0, 0.0, 0.0, "YELLOW PEARL"));
            this.AddIngredient(Toners._GJ50_9314,  new IngredientInfo((IngredientType)3840, 1.251, (ColorGroup)78, (Availability)1, 23081, false, 0.0, 10U, 0.0, 0.0, 0.0, "FINE SILVER PEARL"));
            this.AddIngredient(Toners._GJ50_9315,  new IngredientInfo((IngredientType)3840, 1.25, (ColorGroup)37, (Availability)1, 23082, false, 0.0, 10U, 0.0, 0.0, 0.0, "FINE BLUE PEARL"));
            this.AddIngredient(Toners._GJ50_9316,  new IngredientInfo((IngredientType)3840, 1.248, (ColorGroup)166, (Availability)1, 23083, false, 0.0, 10U, 0.0, 0.0, 0.0, "FINE GOLD PEARL"));
        }

        /// <summary>
        /// Registers a conversion factor of 1.0 from each of the 58 codes to itself, then checks
        /// the results. The codes are string literals, not Toners constants, so a spelling slip
        /// here is not caught at compile time. The fourth argument is false for GJ50-0001 and for
        /// the codes from GJ50-1001 through GJ50-9008 except 1103, 2101, 3102 and 7001, and true
        /// for all others.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // AddConversionFactor returns a bool for each call, and every call runs while the
            // array initializer is built, so all 58 factors are attempted before any result is
            // checked. If any call returned false, a plain Exception with a fixed message is
            // thrown that does not say which pair failed, and the factors already added are not
            // removed here. Contains is Enumerable.Contains from System.Linq, since an array has
            // no public Contains method of its own.
            if (new[] {
                     this.AddConversionFactor("GJ50-0001", "GJ50-0001", 1.0, false), 
                     this.AddConversionFactor("GJ50-0002", "GJ50-0002", 1.0, true), 
                     this.AddConversionFactor("GJ50-0004", "GJ50-0004", 1.0, true), 
                     this.AddConversionFactor("GJ50-0030", "GJ50-0030", 1.0, true), 
                     this.AddConversionFactor("GJ50-0032", "GJ50-0032", 1.0, true), 
                     this.AddConversionFactor("GJ50-0049", "GJ50-0049", 1.0, true), 
                     this.AddConversionFactor("GJ50-0067", "GJ50-0067", 1.0, true), 
                     this.AddConversionFactor("GJ50-1001", "GJ50-1001", 1.0, false), 
                     this.AddConversionFactor("GJ50-1003", "GJ50-1003", 1.0, false), 
                     this.AddConversionFactor("GJ50-1004", "GJ50-1004", 1.0, false), 
                     this.AddConversionFactor("GJ50-1015", "GJ50-1015", 1.0, false), 
                     this.AddConversionFactor("GJ50-1016", "GJ50-1016", 1.0, false), 
                     this.AddConversionFactor("GJ50-1019", "GJ50-1019", 1.0, false), 
                     this.AddConversionFactor("GJ50-1020", "GJ50-1020", 1.0, false), 
                     this.AddConversionFactor("GJ50-1103", "GJ50-1103", 1.0, true), 
                     this.AddConversionFactor("GJ50-2010", "GJ50-2010", 1.0, false), 
                     this.AddConversionFactor("GJ50-2037", "GJ50-2037", 1.0, false), 
                     this.AddConversionFactor("GJ50-2101", "GJ50-2101", 1.0, true), 
                     this.AddConversionFactor("GJ50-3003", "GJ50-3003", 1.0, false), 
                     this.AddConversionFactor("GJ50-3006", "GJ50-3006", 1.0, false), 
                     this.AddConversionFactor("GJ50-3013", "GJ50-3013", 1.0, false), 
                     this.AddConversionFactor("GJ50-3014", "GJ50-3014", 1.0, false), 
                     this.AddConversionFactor("GJ50-3015", "GJ50-3015", 1.0, false), 
                     this.AddConversionFactor("GJ50-3017", "GJ50-3017", 1.0, false), 
                     this.AddConversionFactor("GJ50-3032", "GJ50-3032", 1.0, false), 
                     this.AddConversionFactor("GJ50-3047", "GJ50-3047", 1.0, false), 
                     this.AddConversionFactor("GJ50-3102", "GJ50-3102", 1.0, true), 
                     this.AddConversionFactor("GJ50-4029", "GJ50-4029", 1.0, false), 
                     this.AddConversionFactor("GJ50-4043", "GJ50-4043", 1.0, false), 
                     this.AddConversionFactor("GJ50-5002", "GJ50-5002", 1.0, false), 
                     this.AddConversionFactor("GJ50-5007", "GJ50-5007", 1.0, false), 
                     this.AddConversionFactor("GJ50-5008", "GJ50-5008", 1.0, false), 
                     this.AddConversionFactor("GJ50-5014", "GJ50-5014", 1.0, false), 
                     this.AddConversionFactor("GJ50-6005", "GJ50-6005", 1.0, false), 
                     this.AddConversionFactor("GJ50-6006", "GJ50-6006", 1.0, false), 
                     this.AddConversionFactor("GJ50-7001", "GJ50-7001", 1.0, true), 
                     this.AddConversionFactor("GJ50-9002", "GJ50-9002", 1.0, false), 
                     this.AddConversionFactor("GJ50-9005", "GJ50-9005", 1.0, false), 
                     this.AddConversionFactor("GJ50-9008", "GJ50-9008", 1.0, false), 
                     this.AddConversionFactor("GJ50-9010", "GJ50-9010", 1.0, true), 
                     this.AddConversionFactor("GJ50-9014", "GJ50-9014", 1.0, true), 
                     this.AddConversionFactor("GJ50-910H", "GJ50-910H", 1.0, true), 
                     this.AddConversionFactor("GJ50-920H", "GJ50-920H", 1.0, true), 
                     this.AddConversionFactor("GJ50-9301", "GJ50-9301", 1.0, true), 
                     this.AddConversionFactor("GJ50-9303", "GJ50-9303", 1.0, true), 
                     this.AddConversionFactor("GJ50-9305", "GJ50-9305", 1.0, true), 
                     this.AddConversionFactor("GJ50-9308", "GJ50-9308", 1.0, true), 
                     this.AddConversionFactor("GJ50-9309", "GJ50-9309", 1.0, true), 
                     this.AddConversionFactor("GJ50-9310", "GJ50-9310", 1.0, true), 
                     this.AddConversionFactor("GJ50-9311", "GJ50-9311", 1.0, true), 
                     this.AddConversionFactor("GJ50-9312", "GJ50-9312", 1.0, true), 
                     this.AddConversionFactor("GJ50-9313", "GJ50-9313", 1.0, true), 
                     this.AddConversionFactor("GJ50-9314", "GJ50-9314", 1.0, true), 
                     this.AddConversionFactor("GJ50-9315", "GJ50-9315", 1.0, true), 
                     this.AddConversionFactor("GJ50-9316", "GJ50-9316", 1.0, true), 
                     this.AddConversionFactor("GJ50-9595", "GJ50-9595", 1.0, true), 
                     this.AddConversionFactor("GK11-1302", "GK11-1302", 1.0, true), 
                     this.AddConversionFactor("GK41-1102", "GK41-1102", 1.0, true)
                   }.Contains(false))
                throw new Exception("Duplicate conversion factor found.");
        }
    }
}
