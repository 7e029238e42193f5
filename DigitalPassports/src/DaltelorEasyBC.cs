/*
 * Defines one paint product for the product framework by supplying its fixed metadata, its
 * ingredient catalogue and a conversion factor for each ingredient code. The constructor passes
 * constant identifiers to the base class and maps the formulation settings interface to a
 * product-specific settings type. The base class calls two override hooks: one registers seventy
 * ingredients keyed by code string, and the other registers seventy conversion factors over the
 * same codes. The conversion step checks every registration result and throws if any fails. A
 * nested static class repeats the same seventy codes as string constants so other code in the
 * assembly can refer to them without literals.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;

using JALRILIX.Common.Engines;
using JALRILIX.Common.Entities;

using SELROTEC.DDC.Fractal;

namespace JALRILIX.Products
{
    /// <summary>
    /// Daltelor Easy BC product.
    /// </summary>
    [ComVisible(false)]
    public sealed class DaltelorEasyBC : ZENBEZAProduct
    {
        /// <summary>
        /// The constructor is internal, so only code in this assembly can create the product. Its
        /// base call fixes the numeric id, display name and short code, which stay constant for the
        /// object's lifetime.
        /// </summary>
        internal DaltelorEasyBC()
            : base(157, "Daltelor Easy BC", "WEBC")
        {
            // Maps the settings interface to this product's settings type, so a lookup through the
            // product's service registry for IFormulationSettings resolves to the product-specific
            // class rather than a shared default. It runs in the constructor, so the mapping
            // exists before any caller can ask the new instance for the service.
            this.RegisterServiceByType<IFormulationSettings, DaltelorEasyBCFormulationSettings>();
        }

        #region Properties
        /// <inheritdoc/>
        public override bool IsPrimaryDerived
        {
            // Has no backing field and no branches, so every instance of this product reports the
            // same value.
            get
            {
                // The constant true marks this product as primary-derived for any base-class logic
                // that branches on the flag.
                return true;
            }
        }

        /// <inheritdoc/>
        public override DateTime IntroductionDate
        {
            // Builds a fresh DateTime on each read from fixed literals, so the value never changes
            // and nothing is cached.
            get { return new DateTime(2018, 11, 18); }
        }
        #endregion

        #region Initialize methods
        /// <inheritdoc/>
        protected override void InitializeIngredients()
        {
            // Registers the full catalogue, one AddIngredient call per code string. Each
            // IngredientInfo takes the ingredient type, a decimal factor, a colour group, an
            // availability value, an integer, a flag, five further numbers and a display text. The
            // seventy codes are unique, but the display texts are not: "Fine Aluminum" appears for
            // both 510002 and 510009, and "Red Oxide RS" for both 510814 and 510815. Other code
            // must therefore look entries up by code, never by description. Any code added here
            // also needs a matching entry in InitializeConversionFactors and in the Toners class.
            this.AddIngredient("510066", new IngredientInfo(IngredientType.TransparentBase, 1, ColorGroup.Neutral, Availability.Monday, 16215, false, 0, 0, 0, 0, 0.4, "White base"));
            // Like the previous line, this entry is a TransparentBase with 0.4 in the eleventh
            // argument. The only other base, on the next line, uses 1 in that position.
            this.AddIngredient("510077", new IngredientInfo(IngredientType.TransparentBase, 0.99, ColorGroup.Neutral, Availability.Monday, 16216, false, 0, 0, 0, 0, 0.4, "Neutral Base"));
            this.AddIngredient("510088", new IngredientInfo(IngredientType.TransparentBase, 0.99, ColorGroup.Neutral, Availability.Monday, 16217, false, 0, 0, 0, 0, 1, "Adjustor Clear"));
            // Across all entries, the integer fifth argument rises by one in list order, from
            // 16215 here to 16279 on the last aluminium paste. When appending an entry, note where
            // the sequence currently ends.
            this.AddIngredient("510415", new IngredientInfo(IngredientType.Toner, 0.94, ColorGroup.Blue, Availability.Monday, 16218, false, 0, 0, 0, 0, 1, "Versatile Reduced Blue"));
            this.AddIngredient("510616", new IngredientInfo(IngredientType.Toner, 1.34, ColorGroup.Yellow, Availability.Monday, 16219, false, 0, 0, 0, 0, 1, "Lemon Yellow"));
            this.AddIngredient("510813", new IngredientInfo(IngredientType.Toner, 0.97, ColorGroup.Red, Availability.Monday, 16220, false, 0, 0, 0, 0, 1, "Angelo Red"));
            // Entries are grouped by ColorGroup, not by the type text in the description. This
            // toner, for example, sits in the White group.
            this.AddIngredient("510112", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.White, Availability.Monday, 16221, false, 0, 0, 0, 0, 1, "BS White"));
            this.AddIngredient("510121", new IngredientInfo(IngredientType.Toner, 1.4, ColorGroup.Black, Availability.Monday, 16222, false, 0, 0, 0, 0, 1, "Black HS"));
            this.AddIngredient("510416", new IngredientInfo(IngredientType.Toner, 0.97, ColorGroup.Blue, Availability.Monday, 16223, false, 0, 0, 0, 0, 1, "Blue HS"));
            this.AddIngredient("510511", new IngredientInfo(IngredientType.Toner, 0.98, ColorGroup.Green, Availability.Monday, 16224, false, 0, 0, 0, 0, 1, "Green HS"));
            this.AddIngredient("510212", new IngredientInfo(IngredientType.Toner, 0.98, ColorGroup.Violet, Availability.Monday, 16225, false, 0, 0, 0, 0, 1, "Violet HS"));
            this.AddIngredient("510811", new IngredientInfo(IngredientType.Toner, 0.99, ColorGroup.Red, Availability.Monday, 16226, false, 0, 0, 0, 0, 1, "Red Oxide HS"));
            this.AddIngredient("510812", new IngredientInfo(IngredientType.Toner, 0.99, ColorGroup.Red, Availability.Monday, 16227, false, 0, 0, 0, 0, 1, "Strong Red"));
            this.AddIngredient("510213", new IngredientInfo(IngredientType.Toner, 0.99, ColorGroup.Red, Availability.Monday, 16228, false, 0, 0, 0, 0, 1, "Red Violet"));
            this.AddIngredient("510821", new IngredientInfo(IngredientType.Toner, 0.99, ColorGroup.Red, Availability.Monday, 16229, false, 0, 0, 0, 0, 1, "Pink"));
            this.AddIngredient("510711", new IngredientInfo(IngredientType.Toner, 0.99, ColorGroup.Orange, Availability.Monday, 16230, false, 0, 0, 0, 0, 1, "Scarlet Orange"));
            this.AddIngredient("510611", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.Yellow, Availability.Monday, 16231, false, 0, 0, 0, 0, 1, "HT Yellow"));
            // This toner is placed in ColorGroup.White even though its description names a blue.
            // The code uses the enum value it is given.
            this.AddIngredient("510411", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.White, Availability.Monday, 16232, false, 0, 0, 0, 0, 1, "Frost Blue SE"));
            // Entries of type WaterRecipeOnly are mixed in among the toners rather than kept in a
            // block, so the list order does not follow ingredient type.
            this.AddIngredient("510311", new IngredientInfo(IngredientType.WaterRecipeOnly, 1, ColorGroup.White, Availability.Monday, 16233, false, 0, 0, 0, 0, 1, "Medium White Pearl SE"));
            this.AddIngredient("510314", new IngredientInfo(IngredientType.WaterRecipeOnly, 0.98, ColorGroup.Blue, Availability.Monday, 16234, false, 0, 0, 0, 0, 1, "Blue Pearl Regular SE"));
            this.AddIngredient("510321", new IngredientInfo(IngredientType.WaterRecipeOnly, 0.97, ColorGroup.White, Availability.Monday, 16235, false, 0, 0, 0, 0, 1, "White Fine Pearl SE"));
            this.AddIngredient("510316", new IngredientInfo(IngredientType.WaterRecipeOnly, 1, ColorGroup.Yellow, Availability.Monday, 16236, false, 0, 0, 0, 0, 1, "Regular Gold Pearl SE"));
            this.AddIngredient("510326", new IngredientInfo(IngredientType.WaterRecipeOnly, 1, ColorGroup.Brown, Availability.Monday, 16237, false, 0, 0, 0, 0, 1, "Pearl Copper Regular SE"));
            this.AddIngredient("510324", new IngredientInfo(IngredientType.WaterRecipeOnly, 1.05, ColorGroup.Blue, Availability.Monday, 16238, false, 0, 0, 0, 0, 1, "Fine Pearl Blue SE"));
            this.AddIngredient("510315", new IngredientInfo(IngredientType.WaterRecipeOnly, 0.98, ColorGroup.Green, Availability.Monday, 16239, false, 0, 0, 0, 0, 1, "Green Medium Pearl SE"));
            this.AddIngredient("510412", new IngredientInfo(IngredientType.Toner, 0.97, ColorGroup.Blue, Availability.Monday, 16240, false, 0, 0, 0, 0, 1, "Lake Blue NFS"));
            // This entry is WaterRecipeOnly, while the entries with the same "NFS" suffix on
            // either side of it are Toner. The type comes from the first argument alone.
            this.AddIngredient("510512", new IngredientInfo(IngredientType.WaterRecipeOnly, 1.18, ColorGroup.Green, Availability.Monday, 16241, false, 0, 0, 0, 0, 1, "Green Bronze NFS"));
            this.AddIngredient("510814", new IngredientInfo(IngredientType.Toner, 0.98, ColorGroup.Red, Availability.Monday, 16242, false, 0, 0, 0, 0, 1, "Red Oxide RS"));
            this.AddIngredient("510318", new IngredientInfo(IngredientType.WaterRecipeOnly, 0.98, ColorGroup.Red, Availability.Monday, 16243, false, 0, 0, 0, 0, 1, "Fine Pearl Russet SE"));
            this.AddIngredient("510122", new IngredientInfo(IngredientType.Toner, 0.97, ColorGroup.Black, Availability.Monday, 16244, false, 0, 0, 0, 0, 1, "Black Reduced Strength"));
            this.AddIngredient("510413", new IngredientInfo(IngredientType.Toner, 0.96, ColorGroup.Blue, Availability.Monday, 16245, false, 0, 0, 0, 0, 1, "Blue - RS"));
            this.AddIngredient("510513", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.Green, Availability.Monday, 16246, false, 0, 0, 0, 0, 1, "Green RS"));
            this.AddIngredient("510612", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.Yellow, Availability.Monday, 16247, false, 0, 0, 0, 0, 1, "Yellow Oxide R S"));
            this.AddIngredient("510815", new IngredientInfo(IngredientType.Toner, 0.98, ColorGroup.Red, Availability.Monday, 16248, false, 0, 0, 0, 0, 1, "Red Oxide RS"));
            this.AddIngredient("510613", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.Yellow, Availability.Monday, 16249, false, 0, 0, 0, 0, 1, "Sun Yellow - RS"));
            this.AddIngredient("510211", new IngredientInfo(IngredientType.Toner, 0.97, ColorGroup.Violet, Availability.Monday, 16250, false, 0, 0, 0, 0, 1, "Reduced Violet"));
            this.AddIngredient("510312", new IngredientInfo(IngredientType.WaterRecipeOnly, 1.02, ColorGroup.Violet, Availability.Monday, 16251, false, 0, 0, 0, 0, 1, "Violet Pearl Medium Se"));
            this.AddIngredient("510822", new IngredientInfo(IngredientType.Toner, 1.14, ColorGroup.Red, Availability.Monday, 16252, false, 0, 0, 0, 0, 1, "Bright Maroon HS"));
            this.AddIngredient("510328", new IngredientInfo(IngredientType.WaterRecipeOnly, 1.03, ColorGroup.Red, Availability.Monday, 16253, false, 0, 0, 0, 0, 1, "Pearl Red SE"));
            this.AddIngredient("510331", new IngredientInfo(IngredientType.WaterRecipeOnly, 0.96, ColorGroup.White, Availability.Monday, 16254, false, 0, 0, 0, 0, 1, "Pearl White Ultra Fine"));
            this.AddIngredient("510338", new IngredientInfo(IngredientType.WaterRecipeOnly, 0.96, ColorGroup.Red, Availability.Monday, 16255, false, 0, 0, 0, 0, 1, "Fine Red Pearl SE"));
            this.AddIngredient("510417", new IngredientInfo(IngredientType.Toner, 1.12, ColorGroup.Blue, Availability.Monday, 16256, false, 0, 0, 0, 0, 1, "Versatile Blue NFS"));
            this.AddIngredient("510414", new IngredientInfo(IngredientType.Toner, 1.13, ColorGroup.Blue, Availability.Monday, 16257, false, 0, 0, 0, 0, 1, "Versatile Cyan Blue"));
            // This Yellow-group entry has a code whose prefix is shared by the Red-group entries.
            // Code prefixes do not determine ColorGroup; the third argument does.
            this.AddIngredient("510817", new IngredientInfo(IngredientType.Toner, 0.96, ColorGroup.Yellow, Availability.Monday, 16258, false, 0, 0, 0, 0, 1, "Sun Fast R Yellow"));
            this.AddIngredient("510614", new IngredientInfo(IngredientType.Toner, 1.02, ColorGroup.Yellow, Availability.Monday, 16259, false, 0, 0, 0, 0, 1, "Transoxide Yellow"));
            this.AddIngredient("510818", new IngredientInfo(IngredientType.Toner, 1.37, ColorGroup.Red, Availability.Monday, 16260, false, 0, 0, 0, 0, 1, "Transoxide Red"));
            this.AddIngredient("510820", new IngredientInfo(IngredientType.Toner, 0.98, ColorGroup.Brown, Availability.Monday, 16261, false, 0, 0, 0, 0, 1, "Perma Brown"));
            this.AddIngredient("510615", new IngredientInfo(IngredientType.Toner, 1, ColorGroup.Yellow, Availability.Monday, 16262, false, 0, 0, 0, 0, 1, "Sun Yellow HS"));
            // The AluminumPaste entries start here. Each is registered with ColorGroup.Unknown,
            // not a colour, and all sit between 0.935 and 0.99 in the second argument.
            this.AddIngredient("510001", new IngredientInfo(IngredientType.AluminumPaste, 0.94, ColorGroup.Unknown, Availability.Monday, 16263, false, 0, 0, 0, 0, 1, "Bright Medium Aluminum"));
            this.AddIngredient("510002", new IngredientInfo(IngredientType.AluminumPaste, 0.97, ColorGroup.Unknown, Availability.Monday, 16264, false, 0, 0, 0, 0, 1, "Fine Aluminum"));
            this.AddIngredient("510003", new IngredientInfo(IngredientType.AluminumPaste, 0.97, ColorGroup.Unknown, Availability.Monday, 16265, false, 0, 0, 0, 0, 1, "Medium Aluminum"));
            this.AddIngredient("510004", new IngredientInfo(IngredientType.AluminumPaste, 0.97, ColorGroup.Unknown, Availability.Monday, 16266, false, 0, 0, 0, 0, 1, "Medium Coarse Aluminum"));
            this.AddIngredient("510005", new IngredientInfo(IngredientType.AluminumPaste, 0.99, ColorGroup.Unknown, Availability.Monday, 16267, false, 0, 0, 0, 0, 1, "Coarse Aluminum"));
            this.AddIngredient("510006", new IngredientInfo(IngredientType.AluminumPaste, 0.99, ColorGroup.Unknown, Availability.Monday, 16268, false, 0, 0, 0, 0, 1, "Bright Medium Fine Aluminum"));
            this.AddIngredient("510007", new IngredientInfo(IngredientType.AluminumPaste, 0.97, ColorGroup.Unknown, Availability.Monday, 16269, false, 0, 0, 0, 0, 1, "Very Coarse Aluminum"));
            // At three decimal places, this value is more precise than the two-place values used
            // by most entries above. The factor is taken exactly as written.
            this.AddIngredient("510008", new IngredientInfo(IngredientType.AluminumPaste, 0.935, ColorGroup.Unknown, Availability.Monday, 16270, false, 0, 0, 0, 0, 1, "Shining Coarse Aluminum"));
            this.AddIngredient("510123", new IngredientInfo(IngredientType.Toner, 0.942, ColorGroup.Black, Availability.Monday, 16271, false, 0, 0, 0, 0, 1, "Versatile Blue Black"));
            // This is the only TransparentWetTinter in the catalogue. Like the bases, it belongs
            // to ColorGroup.Neutral.
            this.AddIngredient("510044", new IngredientInfo(IngredientType.TransparentWetTinter, 0.937, ColorGroup.Neutral, Availability.Monday, 16272, false, 0, 0, 0, 0, 1, "Metallic Tone Controller"));
            this.AddIngredient("510816", new IngredientInfo(IngredientType.Toner, 0.938, ColorGroup.Red, Availability.Monday, 16273, false, 0, 0, 0, 0, 1, "Reduced Red Violet"));
            this.AddIngredient("510111", new IngredientInfo(IngredientType.Toner, 0.938, ColorGroup.White, Availability.Monday, 16274, false, 0, 0, 0, 0, 1, "Versatile Reduced White"));
            // This is the only TransparentLeveler, and the only entry with a nonzero ninth
            // argument (0.45). Every other entry passes 0 there.
            this.AddIngredient("510055", new IngredientInfo(IngredientType.TransparentLeveler, 0.932, ColorGroup.Neutral, Availability.Monday, 16275, false, 0, 0, 0.45, 0, 1, "Metallic Binder"));
            this.AddIngredient("510819", new IngredientInfo(IngredientType.Toner, 0.933, ColorGroup.Red, Availability.Monday, 16276, false, 0, 0, 0, 0, 1, "Versatile Strong Red"));
            this.AddIngredient("510617", new IngredientInfo(IngredientType.Toner, 0.938, ColorGroup.Yellow, Availability.Monday, 16277, false, 0, 0, 0, 0, 1, "Veratile Pale Yellow"));
            // The aluminium pastes are split into two blocks: 510001 to 510008 above, and 510013
            // and 510009 here, listed after the other entries.
            this.AddIngredient("510013", new IngredientInfo(IngredientType.AluminumPaste, 0.947, ColorGroup.Unknown, Availability.Monday, 16278, false, 0, 0, 0, 0, 1, "Coarser Brighter"));
            // This shares its description with 510002 but has a different code, factor and
            // integer, so the two are distinct ingredients.
            this.AddIngredient("510009", new IngredientInfo(IngredientType.AluminumPaste, 0.964, ColorGroup.Unknown, Availability.Monday, 16279, false, 0, 0, 0, 0, 1, "Fine Aluminum"));
            // The last five entries use four-digit codes, integers from a separate sequence (40421
            // to 40429 in steps of two) and 2.5 in the eleventh argument where most other entries
            // use 1. This one is also the only entry in ColorGroup.All; the other four each have a
            // specific colour group.
            this.AddIngredient("3968", new IngredientInfo(IngredientType.WaterRecipeOnly, 0.945, ColorGroup.All, Availability.Monday, 40421, false, 0, 0, 0, 0, 2.5, "Blue Xirallic"));
            this.AddIngredient("3958", new IngredientInfo(IngredientType.WaterRecipeOnly, 0.945, ColorGroup.Yellow, Availability.Monday, 40423, false, 0, 0, 0, 0, 2.5, "Yellow Xirallic"));
            this.AddIngredient("3954", new IngredientInfo(IngredientType.WaterRecipeOnly, 0.944, ColorGroup.Green, Availability.Monday, 40425, false, 0, 0, 0, 0, 2.5, "Green Xirallic"));
            this.AddIngredient("3926", new IngredientInfo(IngredientType.WaterRecipeOnly, 0.961, ColorGroup.Red, Availability.Monday, 40427, false, 0, 0, 0, 0, 2.5, "Red Xirallic"));
            this.AddIngredient("3903", new IngredientInfo(IngredientType.WaterRecipeOnly, 0.941, ColorGroup.White, Availability.Monday, 40429, false, 0, 0, 0, 0, 2.5, "White Xirallic"));
        }

        /// <inheritdoc/>
        protected override void InitializeConversionFactors()
        {
            // Every code is mapped to itself with factor 1 and the flag true, one call per
            // ingredient code registered above, listed in ascending string order. Each call's
            // boolean result goes into an array initializer. C# evaluates initializer elements
            // left to right, so all seventy registrations run before Contains(false) is checked. A
            // single failing call therefore does not stop the later ones, and the check afterwards
            // still detects the failure. An ingredient code added without an entry here simply has
            // no conversion factor; nothing in this method checks for that.
            if (new[]
            {
                this.AddConversionFactor("3903", "3903", 1, true),
                this.AddConversionFactor("3926", "3926", 1, true),
                this.AddConversionFactor("3954", "3954", 1, true),
                this.AddConversionFactor("3958", "3958", 1, true),
                this.AddConversionFactor("3968", "3968", 1, true),
                this.AddConversionFactor("510001", "510001", 1, true),
                this.AddConversionFactor("510002", "510002", 1, true),
                this.AddConversionFactor("510003", "510003", 1, true),
                this.AddConversionFactor("510004", "510004", 1, true),
                this.AddConversionFactor("510005", "510005", 1, true),
                this.AddConversionFactor("510006", "510006", 1, true),
                this.AddConversionFactor("510007", "510007", 1, true),
                this.AddConversionFactor("510008", "510008", 1, true),
                this.AddConversionFactor("510009", "510009", 1, true),
                this.AddConversionFactor("510013", "510013", 1, true),
                this.AddConversionFactor("510044", "510044", 1, true),
                this.AddConversionFactor("510055", "510055", 1, true),
                this.AddConversionFactor("510066", "510066", 1, true),
                this.AddConversionFactor("510077", "510077", 1, true),
                this.AddConversionFactor("510088", "510088", 1, true),
                this.AddConversionFactor("510111", "510111", 1, true),
                this.AddConversionFactor("510112", "510112", 1, true),
                this.AddConversionFactor("510121", "510121", 1, true),
                this.AddConversionFactor("510122", "510122", 1, true),
                this.AddConversionFactor("510123", "510123", 1, true),
                this.AddConversionFactor("510211", "510211", 1, true),
                this.AddConversionFactor("510212", "510212", 1, true),
                this.AddConversionFactor("510213", "510213", 1, true),
                this.AddConversionFactor("510311", "510311", 1, true),
                this.AddConversionFactor("510312", "510312", 1, true),
                this.AddConversionFactor("510314", "510314", 1, true),
                this.AddConversionFactor("510315", "510315", 1, true),
                this.AddConversionFactor("510316", "510316", 1, true),
                this.AddConversionFactor("510318", "510318", 1, true),
                this.AddConversionFactor("510321", "510321", 1, true),
                this.AddConversionFactor("510324", "510324", 1, true),
                this.AddConversionFactor("510326", "510326", 1, true),
                this.AddConversionFactor("510328", "510328", 1, true),
                this.AddConversionFactor("510331", "510331", 1, true),
                this.AddConversionFactor("510338", "510338", 1, true),
                this.AddConversionFactor("510411", "510411", 1, true),
                this.AddConversionFactor("510412", "510412", 1, true),
                this.AddConversionFactor("510413", "510413", 1, true),
                this.AddConversionFactor("510414", "510414", 1, true),
                this.AddConversionFactor("510415", "510415", 1, true),
                this.AddConversionFactor("510416", "510416", 1, true),
                this.AddConversionFactor("510417", "510417", 1, true),
                this.AddConversionFactor("510511", "510511", 1, true),
                this.AddConversionFactor("510512", "510512", 1, true),
                this.AddConversionFactor("510513", "510513", 1, true),
                this.AddConversionFactor("510611", "510611", 1, true),
                this.AddConversionFactor("510612", "510612", 1, true),
                this.AddConversionFactor("510613", "510613", 1, true),
                this.AddConversionFactor("510614", "510614", 1, true),
                this.AddConversionFactor("510615", "510615", 1, true),
                this.AddConversionFactor("510616", "510616", 1, true),
                this.AddConversionFactor("510617", "510617", 1, true),
                this.AddConversionFactor("510711", "510711", 1, true),
                this.AddConversionFactor("510811", "510811", 1, true),
                this.AddConversionFactor("510812", "510812", 1, true),
                this.AddConversionFactor("510813", "510813", 1, true),
                this.AddConversionFactor("510814", "510814", 1, true),
                this.AddConversionFactor("510815", "510815", 1, true),
                this.AddConversionFactor("510816", "510816", 1, true),
                this.AddConversionFactor("510817", "510817", 1, true),
                this.AddConversionFactor("510818", "510818", 1, true),
                this.AddConversionFactor("510819", "510819", 1, true),
                this.AddConversionFactor("510820", "510820", 1, true),
                this.AddConversionFactor("510821", "510821", 1, true),
                this.AddConversionFactor("510822", "510822", 1, true),
            }.Contains(false))
            {
                // The exception is raised only after every call has run, and the message does not
                // say which code returned false. To find the culprit, inspect each
                // AddConversionFactor result separately.
                throw new Exception("Duplicate conversion factor found.");
            }
        }
        #endregion

        #region Nested types

        /// <summary>
        /// Class containing all toners of Daltelor Easy BC product.
        /// </summary>
        internal static class Toners
        {
            #region Fields
            /// <summary>
            /// Each constant's value equals its name without the leading underscore, which C#
            /// requires because identifiers cannot start with a digit. The seventy values match the
            /// ingredient codes one to one, including bases, aluminium pastes and pearls, not only
            /// entries of type Toner. Because these are const strings, other assemblies that
            /// referenced them would compile the values in; as internal members, they are visible
            /// only inside this assembly.
            /// </summary>
            internal const string _3903 = "3903";
            internal const string _3926 = "3926";
            internal const string _3954 = "3954";
            internal const string _3958 = "3958";
            internal const string _3968 = "3968";
            /// <summary>
            /// The constants are listed in ascending string order, the same order as the conversion
            /// factors rather than the registration order of the ingredients.
            /// </summary>
            internal const string _510001 = "510001";
            internal const string _510002 = "510002";
            internal const string _510003 = "510003";
            internal const string _510004 = "510004";
            internal const string _510005 = "510005";
            internal const string _510006 = "510006";
            internal const string _510007 = "510007";
            internal const string _510008 = "510008";
            internal const string _510009 = "510009";
            internal const string _510013 = "510013";
            internal const string _510044 = "510044";
            internal const string _510055 = "510055";
            internal const string _510066 = "510066";
            internal const string _510077 = "510077";
            internal const string _510088 = "510088";
            internal const string _510111 = "510111";
            internal const string _510112 = "510112";
            internal const string _510121 = "510121";
            internal const string _510122 = "510122";
            internal const string _510123 = "510123";
            internal const string _510211 = "510211";
            internal const string _510212 = "510212";
            internal const string _510213 = "510213";
            internal const string _510311 = "510311";
            internal const string _510312 = "510312";
            internal const string _510314 = "510314";
            internal const string _510315 = "510315";
            internal const string _510316 = "510316";
            internal const string _510318 = "510318";
            internal const string _510321 = "510321";
            internal const string _510324 = "510324";
            internal const string _510326 = "510326";
            internal const string _510328 = "510328";
            internal const string _510331 = "510331";
            internal const string _510338 = "510338";
            internal const string _510411 = "510411";
            internal const string _510412 = "510412";
            internal const string _510413 = "510413";
            internal const string _510414 = "510414";
            internal const string _510415 = "510415";
            internal const string _510416 = "510416";
            internal const string _510417 = "510417";
            internal const string _510511 = "510511";
            internal const string _510512 = "510512";
            internal const string _510513 = "510513";
            internal const string _510611 = "510611";
            internal const string _510612 = "510612";
            internal const string _510613 = "510613";
            internal const string _510614 = "510614";
            internal const string _510615 = "510615";
            internal const string _510616 = "510616";
            internal const string _510617 = "510617";
            internal const string _510711 = "510711";
            internal const string _510811 = "510811";
            internal const string _510812 = "510812";
            internal const string _510813 = "510813";
            internal const string _510814 = "510814";
            internal const string _510815 = "510815";
            internal const string _510816 = "510816";
            internal const string _510817 = "510817";
            internal const string _510818 = "510818";
            internal const string _510819 = "510819";
            internal const string _510820 = "510820";
            internal const string _510821 = "510821";
            /// <summary>
            /// This is the last code in the set. A newly registered ingredient needs a constant
            /// here, an AddIngredient call and an AddConversionFactor call to keep the three lists
            /// in step.
            /// </summary>
            internal const string _510822 = "510822";
            #endregion
        }

        #endregion
    }
}
