/*
 * Defines one product for the catalog as a sealed ZENBEZAProduct subclass. The constructor passes
 * fixed identity values to the base class and then registers this product's services: a conversion
 * handler collection (the nested Zalneno648Collection), two mixing engines bound to ready-made
 * instances, and a formulation settings type. The two initializer overrides fill the ingredient
 * table and the conversion-factor table, both keyed by the string codes in the nested Toners
 * class, so any code they use must be declared there. Conversion-factor registration throws if any
 * single registration reports failure.
 */
namespace JALRILIX.Products
{
    using System;
    using System.Linq;
    using System.Runtime.InteropServices;

    using JALRILIX.Common.Entities;
    using JALRILIX.Common.Engines;
    using JALRILIX.Common.Engines.FormulaConversion;
    using JALRILIX.Common.Engines.MixingRules;
    using JALRILIX.Common.Engines.MixingRules.Models;
    using JALRILIX.Products.Customizations.FormulaConversion;
    using JALRILIX.Products.Customizations.MixingRules;

    using SELROTEC.DDC.Fractal;

    /// <summary>
    /// Hides the class from COM clients even when the containing assembly is marked COM-visible.
    /// </summary>
    [ComVisible(false)]
    public sealed class Zalneno648TPC_PUR : ZENBEZAProduct
    {
        /// <summary>
        /// Internal, so only code in this assembly can create the product. The three base arguments
        /// are passed through unchanged: a number, the display name and a short code.
        /// </summary>
        internal Zalneno648TPC_PUR()
            : base(315, "Zalneno 648 TPC-PUR", "S648")
        {
            // Product-specific registrations run in the constructor body, so they happen after the
            // base constructor has finished; the formulation settings registration follows them.
            this.InitCustomRegistrations();

            // Registered by type rather than as an instance, so this product supplies
            // Zalneno648TPC_PURFormulationSettings as its IFormulationSettings implementation.
            this.RegisterServiceByType<IFormulationSettings, Zalneno648TPC_PURFormulationSettings>();
        }

        /// <summary>
        /// Registers this product's conversion handler collection and binds two mixing engine
        /// services, each keyed by its generic input/output pair, to objects created here.
        /// </summary>
        private void InitCustomRegistrations()
        {
            // The nested collection type below is registered by type against
            // ConversionHandlerCollection; its constructor needs a ProductFamily and the derived
            // product.
            this.RegisterServiceByType<ConversionHandlerCollection, Zalneno648Collection>();

            // The engine keyed by MixingBinderCorrectInput/MixingBinderCorrectOutput is bound to
            // one BinderCorrectionNotSupported object, created once when the product is
            // constructed.
            this.RegisterServiceInstanceBy<MixingEngineBase<MixingBinderCorrectInput, MixingBinderCorrectOutput>>(
                new BinderCorrectionNotSupported());
            // Likewise, the engine keyed by MixingTonerListInput/MixingTonerListOutput is bound to
            // one TonerListUpdateNotSupported object created at construction time.
            this.RegisterServiceInstanceBy<MixingEngineBase<MixingTonerListInput, MixingTonerListOutput>>(
                new TonerListUpdateNotSupported());
        }
        
        /// <summary>
        /// Overrides the base flag with a constant false for this product; it reads no state.
        /// </summary>
        public override Boolean IsPrimaryDerived
        {
            get { return false; }
        }

        /// <summary>
        /// Builds a new DateTime on every read from a fixed calendar date, at midnight and with
        /// DateTimeKind.Unspecified. Callers comparing it with UTC or local times must take that
        /// kind into account.
        /// </summary>
        public override DateTime IntroductionDate
        {
            get { return new DateTime(2016, 11, 14); }
        }
        
        /// <summary>
        /// Ordered list of this product's conversion handlers, registered by type in
        /// InitCustomRegistrations. It is public and nested, so it can be named from outside as
        /// Zalneno648TPC_PUR.Zalneno648Collection.
        /// </summary>
        public class Zalneno648Collection : ConversionHandlerCollection
        {
            /// <summary>
            /// Passes family and derived product to the base constructor, then builds each handler
            /// from the base's FamilyProduct and DerivedProductName. Those two members are read in
            /// the body, after the base constructor has run.
            /// </summary>
            public Zalneno648Collection(ProductFamily family, ZENBEZAProduct derivedProduct)
                : base(family, derivedProduct)
            {
                // Handlers are added in a fixed order: the custom handler, then full white, then
                // the gloss levels in ascending order 15, 30, 50, 70 and 90. Every handler
                // receives the same two values.
                this.Add(new Zalneno648Custom(this.FamilyProduct, this.DerivedProductName));
                this.Add(new Zalneno648FullWhite(this.FamilyProduct, this.DerivedProductName));
                this.Add(new Zalneno648GlossLevel15(this.FamilyProduct, this.DerivedProductName));
                this.Add(new Zalneno648GlossLevel30(this.FamilyProduct, this.DerivedProductName));
                this.Add(new Zalneno648GlossLevel50(this.FamilyProduct, this.DerivedProductName));
                this.Add(new Zalneno648GlossLevel70(this.FamilyProduct, this.DerivedProductName));
                // The last and highest gloss level closes the list, so a handler added after this
                // line would follow gloss 90.
                this.Add(new Zalneno648GlossLevel90(this.FamilyProduct, this.DerivedProductName));
            }
        }

        /// <summary>
        /// Registers each ingredient under its toner code from the Toners class. Every
        /// IngredientInfo takes twelve positional arguments: ingredient type, a decimal number,
        /// colour group, availability, an integer, a flag, five more numbers and a label. In every
        /// entry here the availability is Current and the flag is false. Labels repeat ("Red",
        /// "Convertor", "Convertor FW"), so only the code identifies an ingredient.
        /// </summary>
        protected override void InitializeIngredients()
        {
            // Entries are listed in ascending order of the fifth argument, not in toner-code
            // order. A new entry can go anywhere in the list, but keeping that order keeps it
            // readable.
            this.AddIngredient(Toners._GJ50_1103, new IngredientInfo(IngredientType.Toner, 1.090, ColorGroup.Yellow, Availability.Current, 4537, false, 0, 10, 0, 0, 0, "Yellow"));
            // Shares the label "Red" with GJ50-3102 further down; the two are told apart only by
            // their codes.
            this.AddIngredient(Toners._GJ50_2101, new IngredientInfo(IngredientType.Toner, 1.122, ColorGroup.Orange, Availability.Current, 4564, false, 0, 10, 0, 0, 0, "Red"));
            this.AddIngredient(Toners._GJ50_0001, new IngredientInfo(IngredientType.Toner, 1.740, ColorGroup.White, Availability.Current, 4573, false, 0, 10, 0, 0, 0, "WHITE"));
            // Typed ClearToner with ColorGroup.Clear, unlike the white above it, although both
            // belong to the same code range.
            this.AddIngredient(Toners._GJ50_0002, new IngredientInfo(IngredientType.ClearToner, 1.840, ColorGroup.Clear, Availability.Current, 4574, false, 0, 10, 0, 0, 0, "Extender"));
            this.AddIngredient(Toners._GJ50_1001, new IngredientInfo(IngredientType.Toner, 1.700, ColorGroup.Yellow, Availability.Current, 4575, false, 0, 10, 0, 0, 0, "OCRA YELLOW"));
            this.AddIngredient(Toners._GJ50_1003, new IngredientInfo(IngredientType.Toner, 1.110, ColorGroup.Yellow, Availability.Current, 4576, false, 0, 10, 0, 0, 0, "KLONDIKE YELLOW 21"));
            this.AddIngredient(Toners._GJ50_1004, new IngredientInfo(IngredientType.Toner, 1.360, ColorGroup.Yellow, Availability.Current, 4577, false, 0, 10, 0, 0, 0, "CITROUS YELLOW 19"));
            this.AddIngredient(Toners._GJ50_1015, new IngredientInfo(IngredientType.Toner, 1.110, ColorGroup.Yellow, Availability.Current, 4579, false, 0, 10, 0, 0, 0, "SPRINGLIKE YELLOW 11"));
            this.AddIngredient(Toners._GJ50_1016, new IngredientInfo(IngredientType.Toner, 1.070, ColorGroup.Yellow, Availability.Current, 4580, false, 0, 10, 0, 0, 0, "DAWSON YELLOW"));
            this.AddIngredient(Toners._GJ50_1019, new IngredientInfo(IngredientType.Toner, 1.048, ColorGroup.Yellow, Availability.Current, 4581, false, 0, 10, 0, 0, 0, "SHARP YELLOW"));
            this.AddIngredient(Toners._GJ50_1020, new IngredientInfo(IngredientType.Toner, 1.121, ColorGroup.Yellow, Availability.Current, 4582, false, 0, 10, 0, 0, 0, "YOT"));
            this.AddIngredient(Toners._GJ50_2010, new IngredientInfo(IngredientType.Toner, 1.010, ColorGroup.Orange, Availability.Current, 4584, false, 0, 10, 0, 0, 0, "MAE WEST ORANGE 31"));
            this.AddIngredient(Toners._GJ50_2037, new IngredientInfo(IngredientType.Toner, 1.130, ColorGroup.Orange, Availability.Current, 4586, false, 0, 10, 0, 0, 0, "SUNSET ORANGE"));
            this.AddIngredient(Toners._GJ50_3003, new IngredientInfo(IngredientType.Toner, 1.760, ColorGroup.Red, Availability.Current, 4587, false, 0, 10, 0, 0, 0, "IRON RED 48"));
            this.AddIngredient(Toners._GJ50_3006, new IngredientInfo(IngredientType.Toner, 1.020, ColorGroup.Red, Availability.Current, 4588, false, 0, 10, 0, 0, 0, "ROSA LITCHI"));
            this.AddIngredient(Toners._GJ50_3013, new IngredientInfo(IngredientType.Toner, 1.020, ColorGroup.Red, Availability.Current, 4589, false, 0, 10, 0, 0, 0, "MARKET LIGHT RED"));
            this.AddIngredient(Toners._GJ50_3014, new IngredientInfo(IngredientType.Toner, 1.180, ColorGroup.Red, Availability.Current, 4590, false, 0, 10, 0, 0, 0, "ROT 32"));
            this.AddIngredient(Toners._GJ50_3015, new IngredientInfo(IngredientType.Toner, 0.990, ColorGroup.Red, Availability.Current, 4591, false, 0, 10, 0, 0, 0, "ROSSO RUBINO"));
            this.AddIngredient(Toners._GJ50_3017, new IngredientInfo(IngredientType.Toner, 1.110, ColorGroup.Red, Availability.Current, 4592, false, 0, 10, 0, 0, 0, "SPORT RED 44"));
            this.AddIngredient(Toners._GJ50_3032, new IngredientInfo(IngredientType.Toner, 1.053, ColorGroup.Red, Availability.Current, 4593, false, 0, 10, 0, 0, 0, "FAST MAROON"));
            this.AddIngredient(Toners._GJ50_3047, new IngredientInfo(IngredientType.Toner, 1.030, ColorGroup.Red, Availability.Current, 4595, false, 0, 10, 0, 0, 0, "SCARLETTO RED PLUS"));
            this.AddIngredient(Toners._GJ50_4029, new IngredientInfo(IngredientType.Toner, 1.020, ColorGroup.Violet, Availability.Current, 4596, false, 0, 10, 0, 0, 0, "VIOLETTO II"));
            this.AddIngredient(Toners._GJ50_4043, new IngredientInfo(IngredientType.Toner, 1.030, ColorGroup.Magenta, Availability.Current, 4597, false, 0, 10, 0, 0, 0, "MAGENTA 43"));
            this.AddIngredient(Toners._GJ50_5002, new IngredientInfo(IngredientType.Toner, 1.030, ColorGroup.Blue, Availability.Current, 4598, false, 0, 10, 0, 0, 0, "CYAN BLUE 74"));
            this.AddIngredient(Toners._GJ50_5007, new IngredientInfo(IngredientType.Toner, 1.060, ColorGroup.Blue, Availability.Current, 4600, false, 0, 10, 0, 0, 0, "SEA BLUE"));
            this.AddIngredient(Toners._GJ50_5008, new IngredientInfo(IngredientType.Toner, 1.070, ColorGroup.Blue, Availability.Current, 4601, false, 0, 10, 0, 0, 0, "VERSAILLES BLUE"));
            this.AddIngredient(Toners._GJ50_5014, new IngredientInfo(IngredientType.Toner, 1.060, ColorGroup.Blue, Availability.Current, 4602, false, 0, 10, 0, 0, 0, "PHTALO BLUE II"));
            this.AddIngredient(Toners._GJ50_6005, new IngredientInfo(IngredientType.Toner, 1.090, ColorGroup.Green, Availability.Current, 4603, false, 0, 10, 0, 0, 0, "SCOTLAND GREEN 62"));
            this.AddIngredient(Toners._GJ50_6006, new IngredientInfo(IngredientType.Toner, 1.094, ColorGroup.Green, Availability.Current, 4604, false, 0, 10, 0, 0, 0, "LEAF GREEN"));
            // The three black toners close the block of regular colour toners; the entries after
            // them use other ingredient types or the GK44 series.
            this.AddIngredient(Toners._GJ50_9002, new IngredientInfo(IngredientType.Toner, 1.040, ColorGroup.Black, Availability.Current, 4605, false, 0, 10, 0, 0, 0, "LONDON BLACK"));
            this.AddIngredient(Toners._GJ50_9005, new IngredientInfo(IngredientType.Toner, 1.050, ColorGroup.Black, Availability.Current, 4606, false, 0, 10, 0, 0, 0, "DARK 5"));
            this.AddIngredient(Toners._GJ50_9008, new IngredientInfo(IngredientType.Toner, 1.070, ColorGroup.Black, Availability.Current, 4607, false, 0, 10, 0, 0, 0, "WENGE BLACK"));
            // The GK44 entries pass 1 in the eighth argument, where the GJ50 entries pass 10.
            this.AddIngredient(Toners._GK44_2101, new IngredientInfo(IngredientType.ClearToner, 1.043, ColorGroup.Clear, Availability.Current, 4608, false, 0, 1, 0, 0, 0, "Convertor"));
            // The label "Convertor FW" appears again under GK44-2502 further down.
            this.AddIngredient(Toners._GK44_2402, new IngredientInfo(IngredientType.Toner, 1.354, ColorGroup.White, Availability.Current, 4609, false, 0, 1, 0, 0, 0, "Convertor FW"));
            // Typed Toner in ColorGroup.Red with the label "Red", the same label as GJ50-2101
            // above.
            this.AddIngredient(Toners._GJ50_3102, new IngredientInfo(IngredientType.Toner, 1.174, ColorGroup.Red, Availability.Current, 4610, false, 0, 10, 0, 0, 0, "Red"));
            this.AddIngredient(Toners._GJ50_0049, new IngredientInfo(IngredientType.Toner, 1.340, ColorGroup.White, Availability.Current, 5173, false, 0, 10, 0, 0, 0, "micro titanium white"));
            // Three additives follow: two of IngredientType.Texturing and one ClearToner, all in
            // ColorGroup.Clear.
            this.AddIngredient(Toners._GJ50_0032, new IngredientInfo(IngredientType.Texturing, 0.980, ColorGroup.Clear, Availability.Current, 16388, false, 0, 10, 0, 0, 0, "Texturing Paste"));
            this.AddIngredient(Toners._GJ50_0067, new IngredientInfo(IngredientType.ClearToner, 1.030, ColorGroup.Clear, Availability.Current, 16419, false, 0, 10, 0, 0, 0, "Zalneno Thickener"));
            this.AddIngredient(Toners._GJ50_0030, new IngredientInfo(IngredientType.Texturing, 1.006, ColorGroup.Clear, Availability.Current, 16450, false, 0, 10, 0, 0, 0, "TXT Flow"));
            // The only RectoVerso entry, and the only entry with 1 in the eleventh argument.
            this.AddIngredient(Toners._GJ50_0004, new IngredientInfo(IngredientType.RectoVerso, 1.120, ColorGroup.Clear, Availability.Current, 18954, false, 0, 10, 0, 0, 1, "Salcomat2"));
            // Plate-like ingredients use ColorGroup.None; every other entry in this list names a
            // colour group.
            this.AddIngredient(Toners._GJ50_7001, new IngredientInfo(IngredientType.PlateLike, 1.920, ColorGroup.None, Availability.Current, 28171, false, 0, 10, 0, 0, 0, "Plate Like"));
            this.AddIngredient(Toners._GJ50_9010, new IngredientInfo(IngredientType.PlateLike, 1.100, ColorGroup.None, Availability.Current, 28173, false, 0, 10, 0, 0, 0, "SALCOMETAL 6"));
            this.AddIngredient(Toners._GJ50_9014, new IngredientInfo(IngredientType.PlateLike, 1.100, ColorGroup.None, Availability.Current, 28174, false, 0, 10, 0, 0, 0, "SALCOMETAL 8"));
            this.AddIngredient(Toners._GJ50_910H, new IngredientInfo(IngredientType.PlateLike, 1.130, ColorGroup.None, Availability.Current, 28175, false, 0, 10, 0, 0, 0, "SALCOMETAL 9"));
            this.AddIngredient(Toners._GJ50_920H, new IngredientInfo(IngredientType.PlateLike, 1.070, ColorGroup.None, Availability.Current, 28176, false, 0, 10, 0, 0, 0, "SALCOMETAL 10"));
            this.AddIngredient(Toners._GJ50_9595, new IngredientInfo(IngredientType.PlateLike, 1.150, ColorGroup.None, Availability.Current, 28177, false, 0, 10, 0, 0, 0, "SALCOMETAL 4"));
            // Pearl toners each name a colour group. The Silver and Gold groups occur only in this
            // block.
            this.AddIngredient(Toners._GJ50_9301, new IngredientInfo(IngredientType.PearlToner, 1.270, ColorGroup.Red, Availability.Current, 28178, false, 0, 10, 0, 0, 0, "RUSSET PEARL"));
            this.AddIngredient(Toners._GJ50_9303, new IngredientInfo(IngredientType.PearlToner, 1.250, ColorGroup.Blue, Availability.Current, 28179, false, 0, 10, 0, 0, 0, "BLUE PEARL"));
            this.AddIngredient(Toners._GJ50_9305, new IngredientInfo(IngredientType.PearlToner, 1.250, ColorGroup.Green, Availability.Current, 28180, false, 0, 10, 0, 0, 0, "GREEN PEARL"));
            this.AddIngredient(Toners._GJ50_9308, new IngredientInfo(IngredientType.PearlToner, 1.228, ColorGroup.Silver, Availability.Current, 28181, false, 0, 10, 0, 0, 0, "WHITE PEARL"));
            this.AddIngredient(Toners._GJ50_9309, new IngredientInfo(IngredientType.PearlToner, 1.256, ColorGroup.Red, Availability.Current, 28182, false, 0, 10, 0, 0, 0, "RED PEARL"));
            this.AddIngredient(Toners._GJ50_9310, new IngredientInfo(IngredientType.PearlToner, 1.100, ColorGroup.Gold, Availability.Current, 28183, false, 0, 10, 0, 0, 0, "GOLD PEARL"));
            this.AddIngredient(Toners._GJ50_9311, new IngredientInfo(IngredientType.PearlToner, 1.157, ColorGroup.Red, Availability.Current, 28184, false, 0, 10, 0, 0, 0, "COPPER PEARL"));
            this.AddIngredient(Toners._GJ50_9312, new IngredientInfo(IngredientType.PearlToner, 1.233, ColorGroup.Violet, Availability.Current, 28185, false, 0, 10, 0, 0, 0, "VIOLETT PEARL"));
            this.AddIngredient(Toners._GJ50_9313, new IngredientInfo(IngredientType.PearlToner, 1.243, ColorGroup.Yellow, Availability.Current, 28186, false, 0, 10, 0, 0, 0, "YELLOW PEARL"));
            this.AddIngredient(Toners._GJ50_9314, new IngredientInfo(IngredientType.PearlToner, 1.251, ColorGroup.Silver, Availability.Current, 28187, false, 0, 10, 0, 0, 0, "FINE SILVER PEARL"));
            this.AddIngredient(Toners._GJ50_9315, new IngredientInfo(IngredientType.PearlToner, 1.250, ColorGroup.Blue, Availability.Current, 28188, false, 0, 10, 0, 0, 0, "FINE BLUE PEARL"));
            this.AddIngredient(Toners._GJ50_9316, new IngredientInfo(IngredientType.PearlToner, 1.248, ColorGroup.Yellow, Availability.Current, 28189, false, 0, 10, 0, 0, 0, "FINE GOLD PEARL"));
            // A second convertor pair under other GK44 codes, with the same labels as the pair
            // above.
            this.AddIngredient(Toners._GK44_2202, new IngredientInfo(IngredientType.ClearToner, 1.301, ColorGroup.Clear, Availability.Current, 29690, false, 0, 1, 0, 0, 0, "Convertor"));
            this.AddIngredient(Toners._GK44_2502, new IngredientInfo(IngredientType.Toner, 1.501, ColorGroup.White, Availability.Current, 29691, false, 0, 1, 0, 0, 0, "Convertor FW"));
            // The only entry with 0 in the eighth argument.
            this.AddIngredient(Toners._GK44_2302, new IngredientInfo(IngredientType.ClearToner, 1.409, ColorGroup.Clear, Availability.Current, 32785, false, 0, 0, 0, 0, 0, "Trans Converter"));
        }

        /// <summary>
        /// Registers a factor of 1 from each listed toner to itself and checks every result. The
        /// array initializer evaluates all the AddConversionFactor calls in order before Contains
        /// runs, so every registration is attempted even after one has returned false. The fourth
        /// argument varies from toner to toner. GK44-2202, GK44-2402 and GK44-2502 are registered
        /// as ingredients but get no factor here.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // Contains comes from System.Linq. It scans the bool array and is true as soon as any
            // AddConversionFactor call has returned false. For example, if all calls return true
            // except one, that single false is enough to reach the throw.
            if (new[]
            {
                this.AddConversionFactor(Toners._GJ50_0001, Toners._GJ50_0001, 1, false),
                this.AddConversionFactor(Toners._GJ50_0002, Toners._GJ50_0002, 1, false),
                this.AddConversionFactor(Toners._GJ50_0004, Toners._GJ50_0004, 1, true),
                this.AddConversionFactor(Toners._GJ50_0030, Toners._GJ50_0030, 1, true),
                this.AddConversionFactor(Toners._GJ50_0032, Toners._GJ50_0032, 1, true),
                this.AddConversionFactor(Toners._GJ50_0049, Toners._GJ50_0049, 1, true),
                this.AddConversionFactor(Toners._GJ50_0067, Toners._GJ50_0067, 1, true),
                this.AddConversionFactor(Toners._GJ50_1001, Toners._GJ50_1001, 1, false),
                this.AddConversionFactor(Toners._GJ50_1003, Toners._GJ50_1003, 1, false),
                this.AddConversionFactor(Toners._GJ50_1004, Toners._GJ50_1004, 1, false),
                this.AddConversionFactor(Toners._GJ50_1015, Toners._GJ50_1015, 1, false),
                this.AddConversionFactor(Toners._GJ50_1016, Toners._GJ50_1016, 1, false),
                this.AddConversionFactor(Toners._GJ50_1019, Toners._GJ50_1019, 1, false),
                this.AddConversionFactor(Toners._GJ50_1020, Toners._GJ50_1020, 1, false),
                this.AddConversionFactor(Toners._GJ50_1103, Toners._GJ50_1103, 1, true),
                this.AddConversionFactor(Toners._GJ50_2010, Toners._GJ50_2010, 1, false),
                this.AddConversionFactor(Toners._GJ50_2037, Toners._GJ50_2037, 1, false),
                this.AddConversionFactor(Toners._GJ50_2101, Toners._GJ50_2101, 1, true),
                this.AddConversionFactor(Toners._GJ50_3003, Toners._GJ50_3003, 1, false),
                this.AddConversionFactor(Toners._GJ50_3006, Toners._GJ50_3006, 1, false),
                this.AddConversionFactor(Toners._GJ50_3013, Toners._GJ50_3013, 1, false),
                this.AddConversionFactor(Toners._GJ50_3014, Toners._GJ50_3014, 1, false),
                this.AddConversionFactor(Toners._GJ50_3015, Toners._GJ50_3015, 1, false),
                this.AddConversionFactor(Toners._GJ50_3017, Toners._GJ50_3017, 1, false),
                this.AddConversionFactor(Toners._GJ50_3032, Toners._GJ50_3032, 1, false),
                this.AddConversionFactor(Toners._GJ50_3047, Toners._GJ50_3047, 1, false),
                this.AddConversionFactor(Toners._GJ50_3102, Toners._GJ50_3102, 1, true),
                this.AddConversionFactor(Toners._GJ50_4029, Toners._GJ50_4029, 1, false),
                this.AddConversionFactor(Toners._GJ50_4043, Toners._GJ50_4043, 1, false),
                this.AddConversionFactor(Toners._GJ50_5002, Toners._GJ50_5002, 1, false),
                this.AddConversionFactor(Toners._GJ50_5007, Toners._GJ50_5007, 1, false),
                this.AddConversionFactor(Toners._GJ50_5008, Toners._GJ50_5008, 1, false),
                this.AddConversionFactor(Toners._GJ50_5014, Toners._GJ50_5014, 1, false),
                this.AddConversionFactor(Toners._GJ50_6005, Toners._GJ50_6005, 1, false),
                this.AddConversionFactor(Toners._GJ50_6006, Toners._GJ50_6006, 1, false),
                this.AddConversionFactor(Toners._GJ50_7001, Toners._GJ50_7001, 1, true),
                this.AddConversionFactor(Toners._GJ50_9002, Toners._GJ50_9002, 1, false),
                this.AddConversionFactor(Toners._GJ50_9005, Toners._GJ50_9005, 1, false),
                this.AddConversionFactor(Toners._GJ50_9008, Toners._GJ50_9008, 1, false),
                this.AddConversionFactor(Toners._GJ50_9010, Toners._GJ50_9010, 1, true),
                this.AddConversionFactor(Toners._GJ50_9014, Toners._GJ50_9014, 1, true),
                this.AddConversionFactor(Toners._GJ50_910H, Toners._GJ50_910H, 1, true),
                this.AddConversionFactor(Toners._GJ50_920H, Toners._GJ50_920H, 1, true),
                this.AddConversionFactor(Toners._GJ50_9301, Toners._GJ50_9301, 1, true),
                this.AddConversionFactor(Toners._GJ50_9303, Toners._GJ50_9303, 1, true),
                this.AddConversionFactor(Toners._GJ50_9305, Toners._GJ50_9305, 1, false),
                this.AddConversionFactor(Toners._GJ50_9308, Toners._GJ50_9308, 1, true),
                this.AddConversionFactor(Toners._GJ50_9309, Toners._GJ50_9309, 1, true),
                this.AddConversionFactor(Toners._GJ50_9310, Toners._GJ50_9310, 1, true),
                this.AddConversionFactor(Toners._GJ50_9311, Toners._GJ50_9311, 1, true),
                this.AddConversionFactor(Toners._GJ50_9312, Toners._GJ50_9312, 1, true),
                this.AddConversionFactor(Toners._GJ50_9313, Toners._GJ50_9313, 1, true),
                this.AddConversionFactor(Toners._GJ50_9314, Toners._GJ50_9314, 1, true),
                this.AddConversionFactor(Toners._GJ50_9315, Toners._GJ50_9315, 1, true),
                this.AddConversionFactor(Toners._GJ50_9316, Toners._GJ50_9316, 1, true),
                this.AddConversionFactor(Toners._GJ50_9595, Toners._GJ50_9595, 1, true),
                this.AddConversionFactor(Toners._GK44_2101, Toners._GK44_2101, 1, true),
                this.AddConversionFactor(Toners._GK44_2302, Toners._GK44_2302, 1, true),
            }.Contains(false))
            {
                // Raised only after all factors have been attempted. The message treats a false
                // result as a duplicate and does not name the toner.
                throw new Exception("Duplicate conversion factor found.");
            }
        }
     
        /// <summary>
        /// String constants for the toner codes, used as keys by both initializer methods and by
        /// nothing else in this class. Each name is its code with a leading underscore and the
        /// hyphen turned into an underscore, because a hyphen is not allowed in an identifier. As
        /// const fields, their values are compiled into every place that uses them.
        /// </summary>
        internal static class Toners
        {
            /// <summary>
            /// The constants are in code order, unlike the ingredient list, so a gap or a repeat is
            /// easy to spot by eye.
            /// </summary>
            internal const String _GJ50_0001 = "GJ50-0001";
            internal const String _GJ50_0002 = "GJ50-0002";
            internal const String _GJ50_0004 = "GJ50-0004";
            internal const String _GJ50_0030 = "GJ50-0030";
            internal const String _GJ50_0032 = "GJ50-0032";
            internal const String _GJ50_0049 = "GJ50-0049";
            internal const String _GJ50_0067 = "GJ50-0067";
            internal const String _GJ50_1001 = "GJ50-1001";
            internal const String _GJ50_1003 = "GJ50-1003";
            internal const String _GJ50_1004 = "GJ50-1004";
            internal const String _GJ50_1015 = "GJ50-1015";
            internal const String _GJ50_1016 = "GJ50-1016";
            internal const String _GJ50_1019 = "GJ50-1019";
            internal const String _GJ50_1020 = "GJ50-1020";
            internal const String _GJ50_1103 = "GJ50-1103";
            internal const String _GJ50_2010 = "GJ50-2010";
            internal const String _GJ50_2037 = "GJ50-2037";
            internal const String _GJ50_2101 = "GJ50-2101";
            internal const String _GJ50_3003 = "GJ50-3003";
            internal const String _GJ50_3006 = "GJ50-3006";
            internal const String _GJ50_3013 = "GJ50-3013";
            internal const String _GJ50_3014 = "GJ50-3014";
            internal const String _GJ50_3015 = "GJ50-3015";
            internal const String _GJ50_3017 = "GJ50-3017";
            internal const String _GJ50_3032 = "GJ50-3032";
            internal const String _GJ50_3047 = "GJ50-3047";
            internal const String _GJ50_3102 = "GJ50-3102";
            internal const String _GJ50_4029 = "GJ50-4029";
            internal const String _GJ50_4043 = "GJ50-4043";
            internal const String _GJ50_5002 = "GJ50-5002";
            internal const String _GJ50_5007 = "GJ50-5007";
            internal const String _GJ50_5008 = "GJ50-5008";
            internal const String _GJ50_5014 = "GJ50-5014";
            internal const String _GJ50_6005 = "GJ50-6005";
            internal const String _GJ50_6006 = "GJ50-6006";
            internal const String _GJ50_7001 = "GJ50-7001";
            internal const String _GJ50_9002 = "GJ50-9002";
            internal const String _GJ50_9005 = "GJ50-9005";
            internal const String _GJ50_9008 = "GJ50-9008";
            internal const String _GJ50_9010 = "GJ50-9010";
            internal const String _GJ50_9014 = "GJ50-9014";
            /// <summary>
            /// GJ50-910H and GJ50-920H end in a letter, so the part after the prefix is not always
            /// numeric and must be compared as text.
            /// </summary>
            internal const String _GJ50_910H = "GJ50-910H";
            internal const String _GJ50_920H = "GJ50-920H";
            internal const String _GJ50_9301 = "GJ50-9301";
            internal const String _GJ50_9303 = "GJ50-9303";
            internal const String _GJ50_9305 = "GJ50-9305";
            internal const String _GJ50_9308 = "GJ50-9308";
            internal const String _GJ50_9309 = "GJ50-9309";
            internal const String _GJ50_9310 = "GJ50-9310";
            internal const String _GJ50_9311 = "GJ50-9311";
            internal const String _GJ50_9312 = "GJ50-9312";
            internal const String _GJ50_9313 = "GJ50-9313";
            internal const String _GJ50_9314 = "GJ50-9314";
            internal const String _GJ50_9315 = "GJ50-9315";
            internal const String _GJ50_9316 = "GJ50-9316";
            internal const String _GJ50_9595 = "GJ50-9595";
            /// <summary>
            /// The GK44 codes form a second series. Of these, only GK44-2101 and GK44-2302 are
            /// given a conversion factor.
            /// </summary>
            internal const String _GK44_2101 = "GK44-2101";
            internal const String _GK44_2202 = "GK44-2202";
            internal const String _GK44_2302 = "GK44-2302";
            internal const String _GK44_2402 = "GK44-2402";
            internal const String _GK44_2502 = "GK44-2502";
        }
    }
}
