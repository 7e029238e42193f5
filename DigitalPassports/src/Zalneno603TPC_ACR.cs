/*
 * Defines one product for the ZENBEZAProduct base class. The constructor passes fixed identity
 * values to the base, registers the services this product uses, and adds a formulation-settings
 * type. Overrides supply a fixed introduction date, a constant false for IsPrimaryDerived, an
 * ingredient table and a conversion-factor table. The ingredient table, the conversion table and
 * the nested Toners constants hold the same 58 codes, but each writes them out as its own string
 * literals. All conversion factors are registered first and checked together afterwards, so one
 * exception reports any rejected registration only after every other registration has run.
 */
using System;
using System.Linq;
using JALRILIX.Common.Entities;
using SELROTEC.DDC.Fractal;

namespace JALRILIX.Products
{
    /// <summary>
    /// Excluded from COM and sealed, so it can't be subclassed. The internal constructor means only
    /// code in the same assembly can create an instance.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class Zalneno603TPC_ACR : ZENBEZAProduct
    {
        /// <summary>
        /// The base constructor runs first with the numeric id, the display name and the short
        /// code, in that order. The body then adds the custom registrations, and the formulation
        /// settings are registered last.
        /// </summary>
        internal Zalneno603TPC_ACR()
            : base(307, "Zalneno 603 TPC-ACR", "S603")
        {
            // Runs after the base constructor has finished, so the base class's own setup is
            // already in place when these engine registrations are added.
            InitCustomRegistrations();
            // Maps the IFormulationSettings contract to this product's settings class by type. No
            // instance is created here, unlike the two mixing-engine registrations in
            // InitCustomRegistrations.
            this.RegisterServiceByType<JALRILIX.Common.Engines.IFormulationSettings, JALRILIX.Products.Zalneno603TPC_ACRFormulationSettings>();
        }

        /// <summary>
        /// Uses two registration styles. The formula conversion handler is registered by type,
        /// while the binder correction and toner list engines are each given one object built here.
        /// The mixing engines are keyed by their generic input/output pair, so the two
        /// MixingEngineBase registrations don't overlap.
        /// </summary>
        private void InitCustomRegistrations()
        {
            // Format conversion.
            this.RegisterServiceByType<JALRILIX.Common.Engines.FormulaConversion.FormulaConversionHandlerBase, Customizations.FormulaConversion.Zalneno603TPC>();
            // Binder correction.
            this.RegisterServiceInstanceBy<JALRILIX.Common.Engines.MixingRules.MixingEngineBase<JALRILIX.Common.Engines.MixingRules.Models.MixingBinderCorrectInput, JALRILIX.Common.Engines.MixingRules.Models.MixingBinderCorrectOutput>>
                (new Customizations.MixingRules.BinderCorrectionNotSupported());

            // TonerList (Reds) update.
            this.RegisterServiceInstanceBy<JALRILIX.Common.Engines.MixingRules.MixingEngineBase<JALRILIX.Common.Engines.MixingRules.Models.MixingTonerListInput, JALRILIX.Common.Engines.MixingRules.Models.MixingTonerListOutput>>
                (new Customizations.MixingRules.TonerListUpdateNotSupported());

        }

        /// <summary>
        /// Returns the constant false on every read, overriding whatever the base class would
        /// report.
        /// </summary>
        public override bool IsPrimaryDerived
        {
            // A plain literal with no stored state, so it can't change for the lifetime of the
            // object.
            get { return false; }
        }

        /// <summary>
        /// Builds a new DateTime on each read from fixed year, month and day values. It has no time
        /// of day, and its Kind is Unspecified because the three-argument DateTime constructor is
        /// used.
        /// </summary>
        public override DateTime IntroductionDate
        {
            // Because the value is rebuilt per call, callers comparing dates get equal values, and
            // nothing here can be changed at run time.
            get { return new DateTime(2016, 11, 13); }
        }

        /// <summary>
        /// Registers every ingredient of this product under its code string. The entries are listed
        /// in ascending order of the integer that follows Availability.Current (2474, 2481, 4225 …
        /// 16443), not in code order. That differs from the code-sorted order used in
        /// InitializeConversionFactors and in Toners.
        /// </summary>
        protected override void InitializeIngredients()
        {
            // The code string is the key, and every code here has a matching identity entry in
            // InitializeConversionFactors and a constant in Toners. Adding or removing an
            // ingredient therefore means editing all three places.
            AddIngredient("GJ50-0004", new IngredientInfo(IngredientType.InorganicPigment, 1.12, ColorGroup.White, Availability.Current, 2474, false, 0, 10, 0, 0, 0, "Salcomat2"));
            AddIngredient("GJ50-7001", new IngredientInfo(IngredientType.Filler, 1.92, ColorGroup.NoneOrBlack, Availability.Current, 2481, false, 0, 10, 0, 0, 0, "Plate Like"));
            AddIngredient("GJ50-1003", new IngredientInfo(IngredientType.OrganicPigment, 1.11, ColorGroup.Yellows, Availability.Current, 4225, false, 0, 10, 0, 0, 0, "KLONDIKE YELLOW 21"));
            AddIngredient("GJ50-0001", new IngredientInfo(IngredientType.OrganicPigment, 1.74, ColorGroup.Whites, Availability.Current, 4226, false, 0, 10, 0, 0, 0, "WHITE"));
            AddIngredient("GJ50-1001", new IngredientInfo(IngredientType.OrganicPigment, 1.7, ColorGroup.Yellows, Availability.Current, 4227, false, 0, 10, 0, 0, 0, "OCRA YELLOW"));
            AddIngredient("GJ50-1019", new IngredientInfo(IngredientType.OrganicPigment, 1.048, ColorGroup.Yellows, Availability.Current, 4228, false, 0, 10, 0, 0, 0, "SHARP YELLOW"));
            AddIngredient("GJ50-1004", new IngredientInfo(IngredientType.OrganicPigment, 1.36, ColorGroup.Yellows, Availability.Current, 4230, false, 0, 10, 0, 0, 0, "CITROUS YELLOW 19"));
            AddIngredient("GJ50-1016", new IngredientInfo(IngredientType.OrganicPigment, 1.07, ColorGroup.Yellows, Availability.Current, 4231, false, 0, 10, 0, 0, 0, "DAWSON YELLOW"));
            AddIngredient("GJ50-1015", new IngredientInfo(IngredientType.OrganicPigment, 1.11, ColorGroup.Yellows, Availability.Current, 4232, false, 0, 10, 0, 0, 0, "SPRINGLIKE YELLOW 11"));
            AddIngredient("GJ50-3003", new IngredientInfo(IngredientType.OrganicPigment, 1.76, ColorGroup.Reds, Availability.Current, 4233, false, 0, 10, 0, 0, 0, "IRON RED 48"));
            AddIngredient("GJ50-1020", new IngredientInfo(IngredientType.OrganicPigment, 1.121, ColorGroup.Yellows, Availability.Current, 4235, false, 0, 10, 0, 0, 0, "YOT"));
            AddIngredient("GJ50-2010", new IngredientInfo(IngredientType.OrganicPigment, 1.01, ColorGroup.Oranges, Availability.Current, 4236, false, 0, 10, 0, 0, 0, "MAE WEST ORANGE 31"));
            AddIngredient("GJ50-2037", new IngredientInfo(IngredientType.OrganicPigment, 1.13, ColorGroup.Oranges, Availability.Current, 4238, false, 0, 10, 0, 0, 0, "SUNSET ORANGE"));
            AddIngredient("GJ50-3006", new IngredientInfo(IngredientType.OrganicPigment, 1.02, ColorGroup.Reds, Availability.Current, 4239, false, 0, 10, 0, 0, 0, "ROSA LITCHI"));
            AddIngredient("GJ50-3015", new IngredientInfo(IngredientType.OrganicPigment, 0.99, ColorGroup.Reds, Availability.Current, 4240, false, 0, 10, 0, 0, 0, "ROSSO RUBINO"));
            AddIngredient("GJ50-3013", new IngredientInfo(IngredientType.OrganicPigment, 1.02, ColorGroup.Reds, Availability.Current, 4241, false, 0, 10, 0, 0, 0, "MARKET LIGHT RED"));
            AddIngredient("GJ50-3017", new IngredientInfo(IngredientType.OrganicPigment, 1.11, ColorGroup.Reds, Availability.Current, 4242, false, 0, 10, 0, 0, 0, "SPORT RED 44"));
            AddIngredient("GJ50-3014", new IngredientInfo(IngredientType.OrganicPigment, 1.18, ColorGroup.Reds, Availability.Current, 4243, false, 0, 10, 0, 0, 0, "ROT 32"));
            AddIngredient("GJ50-3032", new IngredientInfo(IngredientType.OrganicPigment, 1.053, ColorGroup.Reds, Availability.Current, 4244, false, 0, 10, 0, 0, 0, "FAST MAROON"));
            AddIngredient("GJ50-5002", new IngredientInfo(IngredientType.OrganicPigment, 1.03, ColorGroup.Blues, Availability.Current, 4246, false, 0, 10, 0, 0, 0, "CYAN BLUE 74"));
            AddIngredient("GJ50-3047", new IngredientInfo(IngredientType.OrganicPigment, 1.03, ColorGroup.Reds, Availability.Current, 4247, false, 0, 10, 0, 0, 0, "SCARLETTO RED PLUS"));
            AddIngredient("GJ50-4029", new IngredientInfo(IngredientType.OrganicPigment, 1.02, ColorGroup.Violets, Availability.Current, 4248, false, 0, 10, 0, 0, 0, "VIOLETTO II"));
            AddIngredient("GJ50-5007", new IngredientInfo(IngredientType.OrganicPigment, 1.06, ColorGroup.Blues, Availability.Current, 4249, false, 0, 10, 0, 0, 0, "SEA BLUE"));
            AddIngredient("GJ50-5008", new IngredientInfo(IngredientType.OrganicPigment, 1.07, ColorGroup.Blues, Availability.Current, 4250, false, 0, 10, 0, 0, 0, "VERSAILLES BLUE"));
            AddIngredient("GJ50-4043", new IngredientInfo(IngredientType.OrganicPigment, 1.03, ColorGroup.Magenta, Availability.Current, 4252, false, 0, 10, 0, 0, 0, "MAGENTA 43"));
            AddIngredient("GJ50-9002", new IngredientInfo(IngredientType.OrganicPigment, 1.04, ColorGroup.Black, Availability.Current, 4253, false, 0, 10, 0, 0, 0, "LONDON BLACK"));
            AddIngredient("GJ50-6006", new IngredientInfo(IngredientType.OrganicPigment, 1.094, ColorGroup.Greens, Availability.Current, 4254, false, 0, 10, 0, 0, 0, "LEAF GREEN"));
            AddIngredient("GJ50-9008", new IngredientInfo(IngredientType.OrganicPigment, 1.07, ColorGroup.Black, Availability.Current, 4255, false, 0, 10, 0, 0, 0, "WENGE BLACK"));
            AddIngredient("GJ50-5014", new IngredientInfo(IngredientType.OrganicPigment, 1.06, ColorGroup.Blues, Availability.Current, 4256, false, 0, 10, 0, 0, 0, "PHTALO BLUE II"));
            AddIngredient("GJ50-9005", new IngredientInfo(IngredientType.OrganicPigment, 1.05, ColorGroup.Black, Availability.Current, 4257, false, 0, 10, 0, 0, 0, "DARK 5"));
            AddIngredient("GJ50-6005", new IngredientInfo(IngredientType.OrganicPigment, 1.09, ColorGroup.Greens, Availability.Current, 4258, false, 0, 10, 0, 0, 0, "SCOTLAND GREEN 62"));
            // The two GK46 entries pass 1 at the position where every GJ50 entry passes 10. They
            // are the only GJ50/GK46 difference in that argument.
            AddIngredient("GK46-2103", new IngredientInfo(IngredientType.VarnishIPSolvent, 1.004, ColorGroup.White, Availability.Current, 4259, false, 0, 1, 0, 0, 0, "Convertor"));
            AddIngredient("GK46-2403", new IngredientInfo(IngredientType.OrganicPigment, 1.27, ColorGroup.Whites, Availability.Current, 4261, false, 0, 1, 0, 0, 0, "Convertor FW"));
            AddIngredient("GJ50-0002", new IngredientInfo(IngredientType.VarnishIPSolvent, 1.84, ColorGroup.White, Availability.Current, 4262, false, 0, 10, 0, 0, 0, "Extender"));
            AddIngredient("GJ50-1103", new IngredientInfo(IngredientType.OrganicPigment, 1.09, ColorGroup.Yellows, Availability.Current, 4530, false, 0, 10, 0, 0, 0, "Yellow"));
            // Both this entry and the next carry the description "Red" under different codes and
            // colour groups, so descriptions are not unique and only the code identifies an
            // ingredient.
            AddIngredient("GJ50-2101", new IngredientInfo(IngredientType.OrganicPigment, 1.122, ColorGroup.Oranges, Availability.Current, 4557, false, 0, 10, 0, 0, 0, "Red"));
            AddIngredient("GJ50-3102", new IngredientInfo(IngredientType.OrganicPigment, 1.174, ColorGroup.Reds, Availability.Current, 4584, false, 0, 10, 0, 0, 0, "Red"));
            AddIngredient("GJ50-0049", new IngredientInfo(IngredientType.OrganicPigment, 1.34, ColorGroup.Whites, Availability.Current, 5166, false, 0, 10, 0, 0, 0, "micro titanium white"));
            AddIngredient("GJ50-9010", new IngredientInfo(IngredientType.Filler, 1.1, ColorGroup.NoneOrBlack, Availability.Current, 7966, false, 0, 10, 0, 0, 0, "SALCOMETAL 6"));
            AddIngredient("GJ50-9014", new IngredientInfo(IngredientType.Filler, 1.1, ColorGroup.NoneOrBlack, Availability.Current, 7967, false, 0, 10, 0, 0, 0, "SALCOMETAL 8"));
            AddIngredient("GJ50-910H", new IngredientInfo(IngredientType.Filler, 1.13, ColorGroup.NoneOrBlack, Availability.Current, 7968, false, 0, 10, 0, 0, 0, "SALCOMETAL 9"));
            AddIngredient("GJ50-920H", new IngredientInfo(IngredientType.Filler, 1.07, ColorGroup.NoneOrBlack, Availability.Current, 7969, false, 0, 10, 0, 0, 0, "SALCOMETAL 10"));
            // From here the PearlEffect entries, together with the Filler entries just above, form
            // the group whose conversion factors are registered with false as their last argument.
            AddIngredient("GJ50-9301", new IngredientInfo(IngredientType.PearlEffect, 1.27, ColorGroup.Reds, Availability.Current, 7970, false, 0, 10, 0, 0, 0, "RUSSET PEARL"));
            AddIngredient("GJ50-9303", new IngredientInfo(IngredientType.PearlEffect, 1.25, ColorGroup.Blues, Availability.Current, 7971, false, 0, 10, 0, 0, 0, "BLUE PEARL"));
            AddIngredient("GJ50-9305", new IngredientInfo(IngredientType.PearlEffect, 1.25, ColorGroup.Greens, Availability.Current, 7972, false, 0, 10, 0, 0, 0, "GREEN PEARL"));
            AddIngredient("GJ50-9595", new IngredientInfo(IngredientType.Filler, 1.15, ColorGroup.NoneOrBlack, Availability.Current, 7973, false, 0, 10, 0, 0, 0, "SALCOMETAL 4"));
            AddIngredient("GJ50-9308", new IngredientInfo(IngredientType.PearlEffect, 1.228, ColorGroup.Grays, Availability.Current, 7974, false, 0, 10, 0, 0, 0, "WHITE PEARL"));
            AddIngredient("GJ50-9309", new IngredientInfo(IngredientType.PearlEffect, 1.256, ColorGroup.Reds, Availability.Current, 7975, false, 0, 10, 0, 0, 0, "RED PEARL"));
            AddIngredient("GJ50-9310", new IngredientInfo(IngredientType.PearlEffect, 1.1, ColorGroup.Browns, Availability.Current, 7976, false, 0, 10, 0, 0, 0, "GOLD PEARL"));
            AddIngredient("GJ50-9311", new IngredientInfo(IngredientType.PearlEffect, 1.157, ColorGroup.Reds, Availability.Current, 7977, false, 0, 10, 0, 0, 0, "COPPER PEARL"));
            AddIngredient("GJ50-9312", new IngredientInfo(IngredientType.PearlEffect, 1.233, ColorGroup.Violets, Availability.Current, 7978, false, 0, 10, 0, 0, 0, "VIOLET PEARL"));
            AddIngredient("GJ50-9313", new IngredientInfo(IngredientType.PearlEffect, 1.243, ColorGroup.Yellows, Availability.Current, 7979, false, 0, 10, 0, 0, 0, "YELLOW PEARL"));
            AddIngredient("GJ50-9314", new IngredientInfo(IngredientType.PearlEffect, 1.251, ColorGroup.Grays, Availability.Current, 7980, false, 0, 10, 0, 0, 0, "FINE SILVER PEARL"));
            AddIngredient("GJ50-9315", new IngredientInfo(IngredientType.PearlEffect, 1.25, ColorGroup.Blues, Availability.Current, 7981, false, 0, 10, 0, 0, 0, "FINE BLUE PEARL"));
            AddIngredient("GJ50-9316", new IngredientInfo(IngredientType.PearlEffect, 1.248, ColorGroup.Yellows, Availability.Current, 7982, false, 0, 10, 0, 0, 0, "FINE GOLD PEARL"));
            // The last three entries, two TexturePaste items and one VarnishIPSolvent item, have
            // the largest integers in the list. They keep the ascending order the rest of the
            // table follows.
            AddIngredient("GJ50-0032", new IngredientInfo(IngredientType.TexturePaste, 0.98, ColorGroup.White, Availability.Current, 16381, false, 0, 10, 0, 0, 0, "Texturing Paste"));
            AddIngredient("GJ50-0067", new IngredientInfo(IngredientType.VarnishIPSolvent, 1.03, ColorGroup.White, Availability.Current, 16412, false, 0, 10, 0, 0, 0, "Zalneno Thickener"));
            AddIngredient("GJ50-0030", new IngredientInfo(IngredientType.TexturePaste, 1.006, ColorGroup.White, Availability.Current, 16443, false, 0, 10, 0, 0, 0, "TXT Flow"));
        }

        /// <summary>
        /// Every entry maps a code to itself with a factor of 1.0000, so conversion leaves
        /// quantities unchanged for this product. The final flag is true for the pigment, filler,
        /// varnish, texture and GK46 codes. It is false for GJ50-9010 through GJ50-9595, the
        /// SALCOMETAL and pearl codes.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // The array initializer calls AddConversionFactor for every pair, top to bottom,
            // before Contains runs. A false result from one call therefore doesn't stop the calls
            // after it, and the check only sees the collected booleans. Contains on the array
            // comes from System.Linq.
            if (new[] {
                AddConversionFactor( "GJ50-0001", "GJ50-0001", 1.0000, true ),
                AddConversionFactor( "GJ50-0002", "GJ50-0002", 1.0000, true ),
                AddConversionFactor( "GJ50-0004", "GJ50-0004", 1.0000, true ),
                AddConversionFactor( "GJ50-0030", "GJ50-0030", 1.0000, true ),
                AddConversionFactor( "GJ50-0032", "GJ50-0032", 1.0000, true ),
                AddConversionFactor( "GJ50-0049", "GJ50-0049", 1.0000, true ),
                AddConversionFactor( "GJ50-0067", "GJ50-0067", 1.0000, true ),
                AddConversionFactor( "GJ50-1001", "GJ50-1001", 1.0000, true ),
                AddConversionFactor( "GJ50-1003", "GJ50-1003", 1.0000, true ),
                AddConversionFactor( "GJ50-1004", "GJ50-1004", 1.0000, true ),
                AddConversionFactor( "GJ50-1015", "GJ50-1015", 1.0000, true ),
                AddConversionFactor( "GJ50-1016", "GJ50-1016", 1.0000, true ),
                AddConversionFactor( "GJ50-1019", "GJ50-1019", 1.0000, true ),
                AddConversionFactor( "GJ50-1020", "GJ50-1020", 1.0000, true ),
                AddConversionFactor( "GJ50-1103", "GJ50-1103", 1.0000, true ),
                AddConversionFactor( "GJ50-2010", "GJ50-2010", 1.0000, true ),
                AddConversionFactor( "GJ50-2037", "GJ50-2037", 1.0000, true ),
                AddConversionFactor( "GJ50-2101", "GJ50-2101", 1.0000, true ),
                AddConversionFactor( "GJ50-3003", "GJ50-3003", 1.0000, true ),
                AddConversionFactor( "GJ50-3006", "GJ50-3006", 1.0000, true ),
                AddConversionFactor( "GJ50-3013", "GJ50-3013", 1.0000, true ),
                AddConversionFactor( "GJ50-3014", "GJ50-3014", 1.0000, true ),
                AddConversionFactor( "GJ50-3015", "GJ50-3015", 1.0000, true ),
                AddConversionFactor( "GJ50-3017", "GJ50-3017", 1.0000, true ),
                AddConversionFactor( "GJ50-3032", "GJ50-3032", 1.0000, true ),
                AddConversionFactor( "GJ50-3047", "GJ50-3047", 1.0000, true ),
                AddConversionFactor( "GJ50-3102", "GJ50-3102", 1.0000, true ),
                AddConversionFactor( "GJ50-4029", "GJ50-4029", 1.0000, true ),
                AddConversionFactor( "GJ50-4043", "GJ50-4043", 1.0000, true ),
                AddConversionFactor( "GJ50-5002", "GJ50-5002", 1.0000, true ),
                AddConversionFactor( "GJ50-5007", "GJ50-5007", 1.0000, true ),
                AddConversionFactor( "GJ50-5008", "GJ50-5008", 1.0000, true ),
                AddConversionFactor( "GJ50-5014", "GJ50-5014", 1.0000, true ),
                AddConversionFactor( "GJ50-6005", "GJ50-6005", 1.0000, true ),
                AddConversionFactor( "GJ50-6006", "GJ50-6006", 1.0000, true ),
                AddConversionFactor( "GJ50-7001", "GJ50-7001", 1.0000, true ),
                AddConversionFactor( "GJ50-9002", "GJ50-9002", 1.0000, true ),
                AddConversionFactor( "GJ50-9005", "GJ50-9005", 1.0000, true ),
                AddConversionFactor( "GJ50-9008", "GJ50-9008", 1.0000, true ),
                AddConversionFactor( "GJ50-9010", "GJ50-9010", 1.0000, false ),
                AddConversionFactor( "GJ50-9014", "GJ50-9014", 1.0000, false ),
                AddConversionFactor( "GJ50-910H", "GJ50-910H", 1.0000, false ),
                AddConversionFactor( "GJ50-920H", "GJ50-920H", 1.0000, false ),
                AddConversionFactor( "GJ50-9301", "GJ50-9301", 1.0000, false ),
                AddConversionFactor( "GJ50-9303", "GJ50-9303", 1.0000, false ),
                AddConversionFactor( "GJ50-9305", "GJ50-9305", 1.0000, false ),
                AddConversionFactor( "GJ50-9308", "GJ50-9308", 1.0000, false ),
                AddConversionFactor( "GJ50-9309", "GJ50-9309", 1.0000, false ),
                AddConversionFactor( "GJ50-9310", "GJ50-9310", 1.0000, false ),
                AddConversionFactor( "GJ50-9311", "GJ50-9311", 1.0000, false ),
                AddConversionFactor( "GJ50-9312", "GJ50-9312", 1.0000, false ),
                AddConversionFactor( "GJ50-9313", "GJ50-9313", 1.0000, false ),
                AddConversionFactor( "GJ50-9314", "GJ50-9314", 1.0000, false ),
                AddConversionFactor( "GJ50-9315", "GJ50-9315", 1.0000, false ),
                AddConversionFactor( "GJ50-9316", "GJ50-9316", 1.0000, false ),
                AddConversionFactor( "GJ50-9595", "GJ50-9595", 1.0000, false ),
                AddConversionFactor( "GK46-2103", "GK46-2103", 1.0000, true ),
                AddConversionFactor( "GK46-2403", "GK46-2403", 1.0000, true ),
            }.Contains( false ))
            {
                // Raised once if any registration returned false, after all registrations were
                // attempted. The message names no code, so finding the rejected pair means
                // checking the list above for a repeated code.
                throw new Exception( "Duplicate conversion factor found." );
            }
        }
        /// <summary>
        /// Holds one compile-time constant per ingredient code. Each name is the code with an
        /// underscore prefix and the hyphen turned into an underscore, e.g. GJ50-910H becomes
        /// _GJ50_910H. The names are listed in the same sorted order as the conversion table.
        /// </summary>
        internal static class Toners
        {
            /// <summary>
            /// These are const strings, so their values are copied into the code that uses them
            /// when it is compiled. Changing a value here needs the matching literal edited in
            /// InitializeIngredients and InitializeConversionFactors as well.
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
            /// Two codes end in a letter rather than a digit (910H and 920H), so code strings can't
            /// be treated as numeric.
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
            /// The only two codes with the GK46 prefix. They sort after every GJ50 code here, just
            /// as they do in the conversion table.
            /// </summary>
            internal const string _GK46_2103 = "GK46-2103";
            internal const string _GK46_2403 = "GK46-2403";
        }
    }
}
