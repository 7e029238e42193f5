/*
 * Defines the fixed data for one mixing product: a flag and a date it reports, its toner
 * ingredient list, and a conversion factor for each toner. The two protected overrides fill the
 * product through the inherited AddIngredient and AddConversionFactor helpers. Both are keyed by
 * the string codes in the nested Toners class, so the constants and the two lists must be changed
 * together. Each of the 57 codes gets exactly one ingredient row and exactly one factor of 1.0
 * that maps the code onto itself. The other part of this partial class has the constructor, which
 * passes the product's number, name and short code to the base and registers the formulation,
 * conversion and mixing-rule services.
 */
namespace JALRILIX.Products
{
    using System;
    using System.Linq;

    using SELROTEC.DDC.Fractal;

    /// <summary>
    /// Provides additional metadata/information about the product that inherits from ZENBEZAProduct
    /// </summary>
    public sealed partial class Zalneno841TPC_ACR
    {
        /// <summary>
        /// Gets a value indicating whether the formula is from the primary system
        /// </summary>
        public override bool IsPrimaryDerived
        {
            // The getter keeps no state and reads nothing, so the override cannot vary between
            // instances or calls.
            get
            {
                // A fixed false, not worked out from the registered ingredients or factors. Any
                // caller that branches on this property takes the same path for every formula of
                // this product.
                return false;
            }
        }

        #region IDigitalPassport Implementation 

        /// <summary>
        /// Gets the introduction date of the product.
        /// </summary>
        public override DateTime IntroductionDate
        {
            // Overrides the base value, so this product reports its own date rather than whatever
            // the base class supplies.
            get
            {
                // A new value is built on each read from the three-argument constructor, so it has
                // a midnight time part and DateTimeKind.Unspecified. Compare it by date, not
                // against a UTC or local timestamp.
                return new DateTime(2020, 1, 1);
            }
        }

#endregion IDigitalPassport Implementation 

        /// <summary>
        /// Initializes the ingredient list.
        /// Call the AddIngredient method to register each ZENBEZA Ingredient.
        /// </summary>
        /// <remarks>
        /// DO NOT CALL THIS METHOD IN YOUR CODE.
        /// </remarks>
        protected override void InitializeIngredients()
        {
            // Each row passes the same shape: a code, type flags, a decimal number, a color group,
            // availability, an integer, false, a zero, a count, three zeros and a display text.
            // This row and the next four combine FLX with a second flag and use
            // ColorGroup.UNKNOWN, so they carry no hue. Rows are registered in the order written
            // here, which differs from the sorted order of the factor list and the constants.
            AddIngredient(Toners._GJ50_0002, new IngredientInfo((IngredientType)(IngredientType.FLX | IngredientType.EXT), 1.84d, ColorGroup.UNKNOWN, Availability.Both, 30788, false, 0.0d, 10, 0.0d, 0.0d, 0.0d, "Extender"));
            AddIngredient(Toners._GJ50_0067, new IngredientInfo((IngredientType)(IngredientType.FLX | IngredientType.EXT), 1.03d, ColorGroup.UNKNOWN, Availability.Both, 30790, false, 0.0d, 10, 0.0d, 0.0d, 0.0d, "Zalneno Thickener"));
            // The only row that combines FLX with the UV flag; the others in this group use EXT or
            // GEL.
            AddIngredient(Toners._GJ50_0004, new IngredientInfo((IngredientType)(IngredientType.FLX | IngredientType.UV), 1.12d, ColorGroup.UNKNOWN, Availability.Both, 30791, false, 0.0d, 10, 0.0d, 0.0d, 0.0d, "Salcomat2"));
            AddIngredient(Toners._GJ50_0032, new IngredientInfo((IngredientType)(IngredientType.FLX | IngredientType.GEL), 0.98d, ColorGroup.UNKNOWN, Availability.Both, 30792, false, 0.0d, 10, 0.0d, 0.0d, 0.0d, "Texturing Paste"));
            AddIngredient(Toners._GJ50_0030, new IngredientInfo((IngredientType)(IngredientType.FLX | IngredientType.GEL), 1.006d, ColorGroup.UNKNOWN, Availability.Both, 30793, false, 0.0d, 10, 0.0d, 0.0d, 0.0d, "TXT Flow"));
            // This row and the next five combine FLX with SILVER and sit in ColorGroup.GREY. The
            // display texts are not in numeric order, so go by the code constant, not the text,
            // when matching a row to its factor.
            AddIngredient(Toners._GJ50_9010, new IngredientInfo((IngredientType)(IngredientType.FLX | IngredientType.SILVER), 1.1d, ColorGroup.GREY, Availability.Both, 30794, false, 0.0d, 10, 0.0d, 0.0d, 0.0d, "SALCOMETAL 6"));
            AddIngredient(Toners._GJ50_9014, new IngredientInfo((IngredientType)(IngredientType.FLX | IngredientType.SILVER), 1.1d, ColorGroup.GREY, Availability.Both, 30795, false, 0.0d, 10, 0.0d, 0.0d, 0.0d, "SALCOMETAL 8"));
            AddIngredient(Toners._GJ50_910H, new IngredientInfo((IngredientType)(IngredientType.FLX | IngredientType.SILVER), 1.13d, ColorGroup.GREY, Availability.Both, 30796, false, 0.0d, 10, 0.0d, 0.0d, 0.0d, "SALCOMETAL 9"));
            AddIngredient(Toners._GJ50_920H, new IngredientInfo((IngredientType)(IngredientType.FLX | IngredientType.SILVER), 1.07d, ColorGroup.GREY, Availability.Both, 30797, false, 0.0d, 10, 0.0d, 0.0d, 0.0d, "SALCOMETAL 10"));
            AddIngredient(Toners._GJ50_9595, new IngredientInfo((IngredientType)(IngredientType.FLX | IngredientType.SILVER), 1.15d, ColorGroup.GREY, Availability.Both, 30798, false, 0.0d, 10, 0.0d, 0.0d, 0.0d, "SALCOMETAL 4"));
            // Also FLX with SILVER and GREY like the rows above, but its decimal value is well
            // above theirs, so check it before grouping this code with them.
            AddIngredient(Toners._GJ50_7001, new IngredientInfo((IngredientType)(IngredientType.FLX | IngredientType.SILVER), 1.92d, ColorGroup.GREY, Availability.Both, 30799, false, 0.0d, 10, 0.0d, 0.0d, 0.0d, "Plate Like"));
            // This row and the next eleven combine FLX with EFFECT. Unlike the rows above, each
            // has its own color group, and several groups repeat across rows (RED three times,
            // SILVER, BLUE and YELLOW twice each).
            AddIngredient(Toners._GJ50_9301, new IngredientInfo((IngredientType)(IngredientType.FLX | IngredientType.EFFECT), 1.27d, ColorGroup.RED, Availability.Both, 30800, false, 0.0d, 10, 0.0d, 0.0d, 0.0d, "RUSSET PEARL"));
            AddIngredient(Toners._GJ50_9303, new IngredientInfo((IngredientType)(IngredientType.FLX | IngredientType.EFFECT), 1.25d, ColorGroup.BLUE, Availability.Both, 30801, false, 0.0d, 10, 0.0d, 0.0d, 0.0d, "BLUE PEARL"));
            AddIngredient(Toners._GJ50_9305, new IngredientInfo((IngredientType)(IngredientType.FLX | IngredientType.EFFECT), 1.25d, ColorGroup.GREEN, Availability.Both, 30802, false, 0.0d, 10, 0.0d, 0.0d, 0.0d, "GREEN PEARL"));
            AddIngredient(Toners._GJ50_9308, new IngredientInfo((IngredientType)(IngredientType.FLX | IngredientType.EFFECT), 1.228d, ColorGroup.SILVER, Availability.Both, 30803, false, 0.0d, 10, 0.0d, 0.0d, 0.0d, "WHITE PEARL"));
            AddIngredient(Toners._GJ50_9309, new IngredientInfo((IngredientType)(IngredientType.FLX | IngredientType.EFFECT), 1.256d, ColorGroup.RED, Availability.Both, 30804, false, 0.0d, 10, 0.0d, 0.0d, 0.0d, "RED PEARL"));
            AddIngredient(Toners._GJ50_9310, new IngredientInfo((IngredientType)(IngredientType.FLX | IngredientType.EFFECT), 1.1d, ColorGroup.GOLD, Availability.Both, 30805, false, 0.0d, 10, 0.0d, 0.0d, 0.0d, "GOLD PEARL"));
            AddIngredient(Toners._GJ50_9311, new IngredientInfo((IngredientType)(IngredientType.FLX | IngredientType.EFFECT), 1.157d, ColorGroup.RED, Availability.Both, 30806, false, 0.0d, 10, 0.0d, 0.0d, 0.0d, "COPPER PEARL"));
            AddIngredient(Toners._GJ50_9312, new IngredientInfo((IngredientType)(IngredientType.FLX | IngredientType.EFFECT), 1.233d, ColorGroup.VIOLET, Availability.Both, 30807, false, 0.0d, 10, 0.0d, 0.0d, 0.0d, "VIOLET PEARL"));
            AddIngredient(Toners._GJ50_9313, new IngredientInfo((IngredientType)(IngredientType.FLX | IngredientType.EFFECT), 1.243d, ColorGroup.YELLOW, Availability.Both, 30808, false, 0.0d, 10, 0.0d, 0.0d, 0.0d, "YELLOW PEARL"));
            AddIngredient(Toners._GJ50_9314, new IngredientInfo((IngredientType)(IngredientType.FLX | IngredientType.EFFECT), 1.251d, ColorGroup.SILVER, Availability.Both, 30809, false, 0.0d, 10, 0.0d, 0.0d, 0.0d, "FINE SILVER PEARL"));
            AddIngredient(Toners._GJ50_9315, new IngredientInfo((IngredientType)(IngredientType.FLX | IngredientType.EFFECT), 1.25d, ColorGroup.BLUE, Availability.Both, 30810, false, 0.0d, 10, 0.0d, 0.0d, 0.0d, "FINE BLUE PEARL"));
            AddIngredient(Toners._GJ50_9316, new IngredientInfo((IngredientType)(IngredientType.FLX | IngredientType.EFFECT), 1.248d, ColorGroup.YELLOW, Availability.Both, 30811, false, 0.0d, 10, 0.0d, 0.0d, 0.0d, "FINE GOLD PEARL"));
            // MONO combined with WHITE in ColorGroup.WHITE. Only this row and the later one for
            // code 0049 use the WHITE flag; every other MONO row passes the plain MONO value
            // without a cast.
            AddIngredient(Toners._GJ50_0001, new IngredientInfo((IngredientType)(IngredientType.MONO | IngredientType.WHITE), 1.74d, ColorGroup.WHITE, Availability.Both, 30812, false, 0.0d, 10, 0.0d, 0.0d, 0.0d, "WHITE"));
            // From here to the Red rows below, each entry is plain MONO with a real color group.
            // The rows are grouped by the first digit of the code (1 yellow, 2 orange, 3 red, 4
            // violet or magenta, 5 blue, 6 green, 9 black), as the color groups confirm.
            AddIngredient(Toners._GJ50_1001, new IngredientInfo(IngredientType.MONO, 1.7d, ColorGroup.YELLOW, Availability.Both, 30813, false, 0.0d, 10, 0.0d, 0.0d, 0.0d, "OCRA YELLOW"));
            AddIngredient(Toners._GJ50_1003, new IngredientInfo(IngredientType.MONO, 1.11d, ColorGroup.YELLOW, Availability.Both, 30814, false, 0.0d, 10, 0.0d, 0.0d, 0.0d, "KLONDIKE YELLOW 21"));
            AddIngredient(Toners._GJ50_1004, new IngredientInfo(IngredientType.MONO, 1.36d, ColorGroup.YELLOW, Availability.Both, 30815, false, 0.0d, 10, 0.0d, 0.0d, 0.0d, "CITROUS YELLOW 19"));
            AddIngredient(Toners._GJ50_1015, new IngredientInfo(IngredientType.MONO, 1.11d, ColorGroup.YELLOW, Availability.Both, 30817, false, 0.0d, 10, 0.0d, 0.0d, 0.0d, "SPRINGLIKE YELLOW 11"));
            AddIngredient(Toners._GJ50_1016, new IngredientInfo(IngredientType.MONO, 1.07d, ColorGroup.YELLOW, Availability.Both, 30818, false, 0.0d, 10, 0.0d, 0.0d, 0.0d, "DAWSON YELLOW"));
            AddIngredient(Toners._GJ50_1019, new IngredientInfo(IngredientType.MONO, 1.048d, ColorGroup.YELLOW, Availability.Both, 30819, false, 0.0d, 10, 0.0d, 0.0d, 0.0d, "SHARP YELLOW"));
            AddIngredient(Toners._GJ50_1020, new IngredientInfo(IngredientType.MONO, 1.121d, ColorGroup.YELLOW, Availability.Both, 30820, false, 0.0d, 10, 0.0d, 0.0d, 0.0d, "YOT"));
            AddIngredient(Toners._GJ50_2010, new IngredientInfo(IngredientType.MONO, 1.01d, ColorGroup.ORANGE, Availability.Both, 30822, false, 0.0d, 10, 0.0d, 0.0d, 0.0d, "MAE WEST ORANGE 31"));
            AddIngredient(Toners._GJ50_2037, new IngredientInfo(IngredientType.MONO, 1.13d, ColorGroup.ORANGE, Availability.Both, 30824, false, 0.0d, 10, 0.0d, 0.0d, 0.0d, "SUNSET ORANGE"));
            AddIngredient(Toners._GJ50_3003, new IngredientInfo(IngredientType.MONO, 1.76d, ColorGroup.RED, Availability.Both, 30825, false, 0.0d, 10, 0.0d, 0.0d, 0.0d, "IRON RED 48"));
            AddIngredient(Toners._GJ50_3006, new IngredientInfo(IngredientType.MONO, 1.02d, ColorGroup.RED, Availability.Both, 30826, false, 0.0d, 10, 0.0d, 0.0d, 0.0d, "ROSA LITCHI"));
            AddIngredient(Toners._GJ50_3013, new IngredientInfo(IngredientType.MONO, 1.02d, ColorGroup.RED, Availability.Both, 30827, false, 0.0d, 10, 0.0d, 0.0d, 0.0d, "MARKET LIGHT RED"));
            AddIngredient(Toners._GJ50_3014, new IngredientInfo(IngredientType.MONO, 1.18d, ColorGroup.RED, Availability.Both, 30828, false, 0.0d, 10, 0.0d, 0.0d, 0.0d, "ROT 32"));
            AddIngredient(Toners._GJ50_3015, new IngredientInfo(IngredientType.MONO, 0.99d, ColorGroup.RED, Availability.Both, 30829, false, 0.0d, 10, 0.0d, 0.0d, 0.0d, "ROSSO RUBINO"));
            AddIngredient(Toners._GJ50_3017, new IngredientInfo(IngredientType.MONO, 1.11d, ColorGroup.RED, Availability.Both, 30830, false, 0.0d, 10, 0.0d, 0.0d, 0.0d, "SPORT RED 44"));
            AddIngredient(Toners._GJ50_3032, new IngredientInfo(IngredientType.MONO, 1.053d, ColorGroup.RED, Availability.Both, 30831, false, 0.0d, 10, 0.0d, 0.0d, 0.0d, "FAST MAROON"));
            AddIngredient(Toners._GJ50_3047, new IngredientInfo(IngredientType.MONO, 1.03d, ColorGroup.RED, Availability.Both, 30832, false, 0.0d, 10, 0.0d, 0.0d, 0.0d, "SCARLETTO RED PLUS"));
            AddIngredient(Toners._GJ50_4029, new IngredientInfo(IngredientType.MONO, 1.02d, ColorGroup.VIOLET, Availability.Both, 30833, false, 0.0d, 10, 0.0d, 0.0d, 0.0d, "VIOLETTO II"));
            AddIngredient(Toners._GJ50_4043, new IngredientInfo(IngredientType.MONO, 1.03d, ColorGroup.MAGENTA, Availability.Both, 30834, false, 0.0d, 10, 0.0d, 0.0d, 0.0d, "MAGENTA 43"));
            AddIngredient(Toners._GJ50_5002, new IngredientInfo(IngredientType.MONO, 1.03d, ColorGroup.BLUE, Availability.Both, 30835, false, 0.0d, 10, 0.0d, 0.0d, 0.0d, "CYAN BLUE 74"));
            AddIngredient(Toners._GJ50_5007, new IngredientInfo(IngredientType.MONO, 1.06d, ColorGroup.BLUE, Availability.Both, 30837, false, 0.0d, 10, 0.0d, 0.0d, 0.0d, "SEA BLUE"));
            AddIngredient(Toners._GJ50_5008, new IngredientInfo(IngredientType.MONO, 1.07d, ColorGroup.BLUE, Availability.Both, 30838, false, 0.0d, 10, 0.0d, 0.0d, 0.0d, "VERSAILLES BLUE"));
            AddIngredient(Toners._GJ50_5014, new IngredientInfo(IngredientType.MONO, 1.06d, ColorGroup.BLUE, Availability.Both, 30839, false, 0.0d, 10, 0.0d, 0.0d, 0.0d, "PHTALO BLUE II"));
            AddIngredient(Toners._GJ50_6005, new IngredientInfo(IngredientType.MONO, 1.09d, ColorGroup.GREEN, Availability.Both, 30840, false, 0.0d, 10, 0.0d, 0.0d, 0.0d, "SCOTLAND GREEN 62"));
            AddIngredient(Toners._GJ50_6006, new IngredientInfo(IngredientType.MONO, 1.094d, ColorGroup.GREEN, Availability.Both, 30841, false, 0.0d, 10, 0.0d, 0.0d, 0.0d, "LEAF GREEN"));
            AddIngredient(Toners._GJ50_9002, new IngredientInfo(IngredientType.MONO, 1.04d, ColorGroup.BLACK, Availability.Both, 30842, false, 0.0d, 10, 0.0d, 0.0d, 0.0d, "LONDON BLACK"));
            AddIngredient(Toners._GJ50_9005, new IngredientInfo(IngredientType.MONO, 1.05d, ColorGroup.BLACK, Availability.Both, 30843, false, 0.0d, 10, 0.0d, 0.0d, 0.0d, "DARK 5"));
            AddIngredient(Toners._GJ50_9008, new IngredientInfo(IngredientType.MONO, 1.07d, ColorGroup.BLACK, Availability.Both, 30844, false, 0.0d, 10, 0.0d, 0.0d, 0.0d, "WENGE BLACK"));
            // These three rows come after the black group, out of code order. This one and the
            // next two have codes in the 1100, 2100 and 3100 ranges with short generic display
            // texts.
            AddIngredient(Toners._GJ50_1103, new IngredientInfo(IngredientType.MONO, 1.09d, ColorGroup.YELLOW, Availability.Both, 30846, false, 0.0d, 10, 0.0d, 0.0d, 0.0d, "Yellow"));
            // This row and the next have the same display text but different codes and color
            // groups (ORANGE here, RED next). Display text therefore cannot identify an
            // ingredient; the code constant does.
            AddIngredient(Toners._GJ50_2101, new IngredientInfo(IngredientType.MONO, 1.122d, ColorGroup.ORANGE, Availability.Both, 30847, false, 0.0d, 10, 0.0d, 0.0d, 0.0d, "Red"));
            AddIngredient(Toners._GJ50_3102, new IngredientInfo(IngredientType.MONO, 1.174d, ColorGroup.RED, Availability.Both, 30848, false, 0.0d, 10, 0.0d, 0.0d, 0.0d, "Red"));
            // The second MONO plus WHITE row, with a lower decimal value than the first one for
            // code 0001.
            AddIngredient(Toners._GJ50_0049, new IngredientInfo((IngredientType)(IngredientType.MONO | IngredientType.WHITE), 1.34d, ColorGroup.WHITE, Availability.Both, 30849, false, 0.0d, 10, 0.0d, 0.0d, 0.0d, "micro titanium white"));
            // The only code with the GK46 prefix, and the only row that differs in the trailing
            // numbers: it passes 1 where every other row passes 10, and 8.0 where every other row
            // passes 0.0. Its integer is also well apart from the run used by the GJ50 rows.
            AddIngredient(Toners._GK46_1201, new IngredientInfo((IngredientType)(IngredientType.FLX | IngredientType.EXT), 1.51d, ColorGroup.UNKNOWN, Availability.Both, 31283, false, 0.0d, 1, 0.0d, 8.0d, 0.0d, "Binder"));
        }

        /// <summary>
        /// Initializes the factor list.
        /// Call the AddConversionFactor method to register each
        /// ZENBEZA Ingredient - Mixing System Ingredient factor.
        /// </summary>
        /// <remarks>
        /// DO NOT CALL THIS METHOD IN YOUR CODE.
        /// </remarks>
        protected override void InitializeConversionFactors()
        {
            // Every array element is a call, and C# evaluates an array initializer's elements left
            // to right before Contains runs. So all 57 registrations are attempted even when an
            // earlier one returns false, and only afterwards does any single false make the method
            // throw. Each row uses the same code on both sides with a factor of exactly 1.0 and
            // true last, so every toner maps onto itself unchanged. Rows are in ascending ordinal
            // code order; a code left out of this list would have an ingredient row but no factor.
            // The using for System.Linq exists for this Contains call.
            if (new bool[]
                {
                    AddConversionFactor(Toners._GJ50_0001, Toners._GJ50_0001, 1.000000d, true),
                    AddConversionFactor(Toners._GJ50_0002, Toners._GJ50_0002, 1.000000d, true),
                    AddConversionFactor(Toners._GJ50_0004, Toners._GJ50_0004, 1.000000d, true),
                    AddConversionFactor(Toners._GJ50_0030, Toners._GJ50_0030, 1.000000d, true),
                    AddConversionFactor(Toners._GJ50_0032, Toners._GJ50_0032, 1.000000d, true),
                    AddConversionFactor(Toners._GJ50_0049, Toners._GJ50_0049, 1.000000d, true),
                    AddConversionFactor(Toners._GJ50_0067, Toners._GJ50_0067, 1.000000d, true),
                    AddConversionFactor(Toners._GJ50_1001, Toners._GJ50_1001, 1.000000d, true),
                    AddConversionFactor(Toners._GJ50_1003, Toners._GJ50_1003, 1.000000d, true),
                    AddConversionFactor(Toners._GJ50_1004, Toners._GJ50_1004, 1.000000d, true),
                    AddConversionFactor(Toners._GJ50_1015, Toners._GJ50_1015, 1.000000d, true),
                    AddConversionFactor(Toners._GJ50_1016, Toners._GJ50_1016, 1.000000d, true),
                    AddConversionFactor(Toners._GJ50_1019, Toners._GJ50_1019, 1.000000d, true),
                    AddConversionFactor(Toners._GJ50_1020, Toners._GJ50_1020, 1.000000d, true),
                    AddConversionFactor(Toners._GJ50_1103, Toners._GJ50_1103, 1.000000d, true),
                    AddConversionFactor(Toners._GJ50_2010, Toners._GJ50_2010, 1.000000d, true),
                    AddConversionFactor(Toners._GJ50_2037, Toners._GJ50_2037, 1.000000d, true),
                    AddConversionFactor(Toners._GJ50_2101, Toners._GJ50_2101, 1.000000d, true),
                    AddConversionFactor(Toners._GJ50_3003, Toners._GJ50_3003, 1.000000d, true),
                    AddConversionFactor(Toners._GJ50_3006, Toners._GJ50_3006, 1.000000d, true),
                    AddConversionFactor(Toners._GJ50_3013, Toners._GJ50_3013, 1.000000d, true),
                    AddConversionFactor(Toners._GJ50_3014, Toners._GJ50_3014, 1.000000d, true),
                    AddConversionFactor(Toners._GJ50_3015, Toners._GJ50_3015, 1.000000d, true),
                    AddConversionFactor(Toners._GJ50_3017, Toners._GJ50_3017, 1.000000d, true),
                    AddConversionFactor(Toners._GJ50_3032, Toners._GJ50_3032, 1.000000d, true),
                    AddConversionFactor(Toners._GJ50_3047, Toners._GJ50_3047, 1.000000d, true),
                    AddConversionFactor(Toners._GJ50_3102, Toners._GJ50_3102, 1.000000d, true),
                    AddConversionFactor(Toners._GJ50_4029, Toners._GJ50_4029, 1.000000d, true),
                    AddConversionFactor(Toners._GJ50_4043, Toners._GJ50_4043, 1.000000d, true),
                    AddConversionFactor(Toners._GJ50_5002, Toners._GJ50_5002, 1.000000d, true),
                    AddConversionFactor(Toners._GJ50_5007, Toners._GJ50_5007, 1.000000d, true),
                    AddConversionFactor(Toners._GJ50_5008, Toners._GJ50_5008, 1.000000d, true),
                    AddConversionFactor(Toners._GJ50_5014, Toners._GJ50_5014, 1.000000d, true),
                    AddConversionFactor(Toners._GJ50_6005, Toners._GJ50_6005, 1.000000d, true),
                    AddConversionFactor(Toners._GJ50_6006, Toners._GJ50_6006, 1.000000d, true),
                    AddConversionFactor(Toners._GJ50_7001, Toners._GJ50_7001, 1.000000d, true),
                    AddConversionFactor(Toners._GJ50_9002, Toners._GJ50_9002, 1.000000d, true),
                    AddConversionFactor(Toners._GJ50_9005, Toners._GJ50_9005, 1.000000d, true),
                    AddConversionFactor(Toners._GJ50_9008, Toners._GJ50_9008, 1.000000d, true),
                    AddConversionFactor(Toners._GJ50_9010, Toners._GJ50_9010, 1.000000d, true),
                    AddConversionFactor(Toners._GJ50_9014, Toners._GJ50_9014, 1.000000d, true),
                    AddConversionFactor(Toners._GJ50_910H, Toners._GJ50_910H, 1.000000d, true),
                    AddConversionFactor(Toners._GJ50_920H, Toners._GJ50_920H, 1.000000d, true),
                    AddConversionFactor(Toners._GJ50_9301, Toners._GJ50_9301, 1.000000d, true),
                    AddConversionFactor(Toners._GJ50_9303, Toners._GJ50_9303, 1.000000d, true),
                    AddConversionFactor(Toners._GJ50_9305, Toners._GJ50_9305, 1.000000d, true),
                    AddConversionFactor(Toners._GJ50_9308, Toners._GJ50_9308, 1.000000d, true),
                    AddConversionFactor(Toners._GJ50_9309, Toners._GJ50_9309, 1.000000d, true),
                    AddConversionFactor(Toners._GJ50_9310, Toners._GJ50_9310, 1.000000d, true),
                    AddConversionFactor(Toners._GJ50_9311, Toners._GJ50_9311, 1.000000d, true),
                    AddConversionFactor(Toners._GJ50_9312, Toners._GJ50_9312, 1.000000d, true),
                    AddConversionFactor(Toners._GJ50_9313, Toners._GJ50_9313, 1.000000d, true),
                    AddConversionFactor(Toners._GJ50_9314, Toners._GJ50_9314, 1.000000d, true),
                    AddConversionFactor(Toners._GJ50_9315, Toners._GJ50_9315, 1.000000d, true),
                    AddConversionFactor(Toners._GJ50_9316, Toners._GJ50_9316, 1.000000d, true),
                    AddConversionFactor(Toners._GJ50_9595, Toners._GJ50_9595, 1.000000d, true),
                    AddConversionFactor(Toners._GK46_1201, Toners._GK46_1201, 1.000000d, true),
                }.Contains(false))
            {
                // Reached when at least one call above returned false. The bool array holds no
                // codes, so the exception cannot say which row caused it. The method also stops no
                // registration part way: every call has already run. A plain System.Exception is
                // thrown, so callers can catch it only by that general type.
                throw new Exception("Duplicate conversion factor found.");
            }

        }

        /// <summary>
        /// Holds the toner codes shared by the ingredient rows and the conversion factors, so both
        /// lists refer to the same spelling of each code. The constants are const, so their values
        /// are copied into every use when compiled; a changed code takes effect only in code that
        /// is rebuilt. Each field name is the code with its hyphen turned into an underscore and a
        /// leading underscore added, since a hyphen is not allowed in an identifier.
        /// </summary>
        internal static class Toners
        {
            /// <summary>
            /// The codes up to 0067 are used by the two white rows and the FLX rows with UNKNOWN
            /// color group (extender, UV, gel). The 7000 and 9000 ranges further down hold the
            /// other FLX codes.
            /// </summary>
            internal const string _GJ50_0001 = "GJ50-0001";
            internal const string _GJ50_0002 = "GJ50-0002";
            internal const string _GJ50_0004 = "GJ50-0004";
            internal const string _GJ50_0030 = "GJ50-0030";
            internal const string _GJ50_0032 = "GJ50-0032";
            internal const string _GJ50_0049 = "GJ50-0049";
            internal const string _GJ50_0067 = "GJ50-0067";
            /// <summary>
            /// The 1000-range codes belong to MONO rows in ColorGroup.YELLOW; 1103 belongs with
            /// them by color but is registered near the end of the ingredient list.
            /// </summary>
            internal const string _GJ50_1001 = "GJ50-1001";
            internal const string _GJ50_1003 = "GJ50-1003";
            internal const string _GJ50_1004 = "GJ50-1004";
            internal const string _GJ50_1015 = "GJ50-1015";
            internal const string _GJ50_1016 = "GJ50-1016";
            internal const string _GJ50_1019 = "GJ50-1019";
            internal const string _GJ50_1020 = "GJ50-1020";
            internal const string _GJ50_1103 = "GJ50-1103";
            /// <summary>
            /// The 2000-range codes are the ORANGE rows, including 2101, which is registered among
            /// the last rows.
            /// </summary>
            internal const string _GJ50_2010 = "GJ50-2010";
            internal const string _GJ50_2037 = "GJ50-2037";
            internal const string _GJ50_2101 = "GJ50-2101";
            /// <summary>
            /// The 3000-range codes are the RED rows; 3102 is likewise registered late in the
            /// ingredient list.
            /// </summary>
            internal const string _GJ50_3003 = "GJ50-3003";
            internal const string _GJ50_3006 = "GJ50-3006";
            internal const string _GJ50_3013 = "GJ50-3013";
            internal const string _GJ50_3014 = "GJ50-3014";
            internal const string _GJ50_3015 = "GJ50-3015";
            internal const string _GJ50_3017 = "GJ50-3017";
            internal const string _GJ50_3032 = "GJ50-3032";
            internal const string _GJ50_3047 = "GJ50-3047";
            internal const string _GJ50_3102 = "GJ50-3102";
            /// <summary>
            /// 4029 is the VIOLET row and 4043 the MAGENTA row, the only MAGENTA entry in the list.
            /// </summary>
            internal const string _GJ50_4029 = "GJ50-4029";
            internal const string _GJ50_4043 = "GJ50-4043";
            /// <summary>
            /// The 5000-range codes are the BLUE MONO rows; the BLUE EFFECT rows use 9300-range
            /// codes instead.
            /// </summary>
            internal const string _GJ50_5002 = "GJ50-5002";
            internal const string _GJ50_5007 = "GJ50-5007";
            internal const string _GJ50_5008 = "GJ50-5008";
            internal const string _GJ50_5014 = "GJ50-5014";
            /// <summary>
            /// The two 6000-range codes are the GREEN MONO rows.
            /// </summary>
            internal const string _GJ50_6005 = "GJ50-6005";
            internal const string _GJ50_6006 = "GJ50-6006";
            /// <summary>
            /// The only 7000-range code. It is an FLX plus SILVER row even though its code is not
            /// in the 9000 range like the other silver rows.
            /// </summary>
            internal const string _GJ50_7001 = "GJ50-7001";
            /// <summary>
            /// 9002 to 9008 are the BLACK MONO rows, while 9010 to 920H are FLX plus SILVER rows,
            /// so codes sharing the leading digit 9 do not share a type.
            /// </summary>
            internal const string _GJ50_9002 = "GJ50-9002";
            internal const string _GJ50_9005 = "GJ50-9005";
            internal const string _GJ50_9008 = "GJ50-9008";
            internal const string _GJ50_9010 = "GJ50-9010";
            internal const string _GJ50_9014 = "GJ50-9014";
            /// <summary>
            /// This code and the next end in a letter, so the codes cannot be parsed as numbers. In
            /// ordinal string order they fall after 9014 and before 9301, which is where the factor
            /// list places them.
            /// </summary>
            internal const string _GJ50_910H = "GJ50-910H";
            internal const string _GJ50_920H = "GJ50-920H";
            /// <summary>
            /// 9301 to 9316 are the twelve FLX plus EFFECT rows, in the same order here, in the
            /// ingredient list and in the factor list.
            /// </summary>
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
            /// <summary>
            /// An FLX plus SILVER code placed after the effect codes by string order. In the
            /// ingredient list it is registered with the silver rows instead.
            /// </summary>
            internal const string _GJ50_9595 = "GJ50-9595";
            /// <summary>
            /// The only constant with a different prefix. It sorts last in string order and is also
            /// the last ingredient row and the last factor row.
            /// </summary>
            internal const string _GK46_1201 = "GK46-1201";
        }
    }
}
