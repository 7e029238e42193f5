/*
 * Defines one sealed product type whose role is to hand a fixed catalog of ingredient codes, and
 * an identity conversion factor for each code, to its ZENBEZAProduct base. The internal
 * constructor passes the product's number, display name and short code to the base and binds the
 * IFormulationSettings service to a product-specific settings class. Two protected overrides then
 * write into base-class state: InitializeIngredients adds one IngredientInfo per listed code, and
 * InitializeConversionFactors adds a factor per code and throws if any add reports false. The
 * nested Toners class repeats the codes as named constants, while both initializers spell them as
 * string literals, so the lists agree only when every copy of a code matches.
 */
using System;
using System.Linq;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;
using SELROTEC.DDC.Fractal;

namespace JALRILIX.Products
{
    #region Product definition
    
    /// <summary>
    /// Represents the product 'WB 640 1KLB Monocoat' with code 'WB640LB'.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class WB6401KLBMonocoat : ZENBEZAProduct
    {
        /// <summary>
        /// The constructor is internal and the class sealed, so only code in this assembly can
        /// create the product and no subclass can add another way in. The base constructor receives
        /// a fixed number, the display name and the short code as literals, so every instance
        /// reports the same identity. The body runs only after the base constructor has returned,
        /// so any base state that constructor sets up already exists when the registration below
        /// executes.
        /// </summary>
        internal WB6401KLBMonocoat() : base(553, "WB 640 1KLB Monocoat", "WB640LB")
        {
            // Binds the IFormulationSettings interface to WB6401KLBMonocoatFormulationSettings
            // through the base class's type-based registration. Both types are given as generic
            // arguments and no instance is passed. Because this call sits in the only constructor,
            // every instance carries the binding from the moment it exists, and anything that asks
            // this product for IFormulationSettings depends on it. Pointing this product at
            // another settings class means changing only the second type argument here.
            RegisterServiceByType<IFormulationSettings, WB6401KLBMonocoatFormulationSettings>();
        }

        #region Properties

        /// <summary>
        /// Gets whether this product is Primary Derived or Not.
        /// </summary>
        public override Boolean IsPrimaryDerived { get { return true; } }

        /// <summary>
        /// Gets the product introduction date.
        /// </summary>
        /// <value>
        /// The product introduction date.
        /// </value>
        public override DateTime IntroductionDate { get { return new DateTime(2021, 2, 9); } }

        #endregion

        #region Inner Classes

        /// <summary>
        /// Holds each ingredient code of this product as a compile-time string constant, one member
        /// per code, 181 in all. A C# identifier cannot start with a digit or contain a hyphen, so
        /// each name is the code with a leading underscore and with hyphens turned into
        /// underscores. Being const, each value is copied into the code that uses it when that code
        /// is compiled. The initializers below write the same codes as literals, so editing a
        /// constant here does not change what they register.
        /// </summary>
        internal static class Toners
        {
            /// <summary>
            /// Constants run in ordinal order of their string values, where a hyphen sorts before
            /// digits and digits sort before letters. For example "5AH09" comes before "5P311"
            /// because 'A' precedes 'P' in the second character, and "60-CJS-219" sits between
            /// "5XT85" and "6S017" because '0' precedes 'S'. The conversion list below follows the
            /// same order, so a new code placed by this rule keeps the two lists easy to compare
            /// line by line.
            /// </summary>
            internal const String _4W300 = "4W300";
            /// <summary>
            /// Both 4W codes are registered as Additive rows by the ingredient initializer, which
            /// lists 4W462 before 4W300. Positions in the three lists do not match, and an entry
            /// here is tied to its ingredient row and its conversion entry only by an equal string.
            /// </summary>
            internal const String _4W462 = "4W462";
            /// <summary>
            /// From here to _5AH09 the constants cover the 5A codes, twenty-three in all.
            /// Twenty-two of them appear as Extender rows in the ingredient initializer, which
            /// gives every one of those ColorGroup.None.
            /// </summary>
            internal const String _5A033 = "5A033";
            internal const String _5A324 = "5A324";
            internal const String _5A325 = "5A325";
            internal const String _5A876 = "5A876";
            /// <summary>
            /// _5AB92 falls among the extender codes by spelling, yet it is the only 5A code the
            /// initializer registers as Pigmented. The prefix of a code therefore does not decide
            /// its ingredient type; only the IngredientType argument in its own row does.
            /// </summary>
            internal const String _5AB92 = "5AB92";
            internal const String _5AD21 = "5AD21";
            internal const String _5AD38 = "5AD38";
            internal const String _5AD50 = "5AD50";
            internal const String _5AD62 = "5AD62";
            internal const String _5AD68 = "5AD68";
            internal const String _5AF27 = "5AF27";
            internal const String _5AF62 = "5AF62";
            internal const String _5AF76 = "5AF76";
            internal const String _5AG26 = "5AG26";
            internal const String _5AG36 = "5AG36";
            internal const String _5AG39 = "5AG39";
            internal const String _5AG41 = "5AG41";
            internal const String _5AG89 = "5AG89";
            internal const String _5AG90 = "5AG90";
            internal const String _5AH01 = "5AH01";
            internal const String _5AH02 = "5AH02";
            internal const String _5AH08 = "5AH08";
            internal const String _5AH09 = "5AH09";
            /// <summary>
            /// From here to _5P989 come the 5P codes, fifty-eight constants. Every one of them is
            /// registered as a Pigmented row, mostly in the long pigmented block of the ingredient
            /// initializer and once as its final row.
            /// </summary>
            internal const String _5P311 = "5P311";
            internal const String _5P330 = "5P330";
            internal const String _5P474 = "5P474";
            internal const String _5P489 = "5P489";
            internal const String _5P512 = "5P512";
            internal const String _5P523 = "5P523";
            internal const String _5P548 = "5P548";
            internal const String _5P573 = "5P573";
            internal const String _5P612 = "5P612";
            internal const String _5P614 = "5P614";
            internal const String _5P644 = "5P644";
            internal const String _5P645 = "5P645";
            internal const String _5P651 = "5P651";
            internal const String _5P653 = "5P653";
            internal const String _5P654 = "5P654";
            /// <summary>
            /// _5P655 takes its sorted place here, between _5P654 and _5P666, and the conversion
            /// list keeps it in the same spot. Its ingredient row, however, is the last one the
            /// initializer adds. The three lists share the string, not the position.
            /// </summary>
            internal const String _5P655 = "5P655";
            internal const String _5P666 = "5P666";
            internal const String _5P672 = "5P672";
            internal const String _5P673 = "5P673";
            internal const String _5P675 = "5P675";
            internal const String _5P676 = "5P676";
            internal const String _5P679 = "5P679";
            internal const String _5P697 = "5P697";
            internal const String _5P698 = "5P698";
            internal const String _5P700 = "5P700";
            internal const String _5P701 = "5P701";
            internal const String _5P702 = "5P702";
            internal const String _5P750 = "5P750";
            internal const String _5P753 = "5P753";
            internal const String _5P754 = "5P754";
            internal const String _5P755 = "5P755";
            internal const String _5P757 = "5P757";
            internal const String _5P772 = "5P772";
            internal const String _5P773 = "5P773";
            internal const String _5P775 = "5P775";
            internal const String _5P779 = "5P779";
            internal const String _5P782 = "5P782";
            internal const String _5P800 = "5P800";
            internal const String _5P805 = "5P805";
            internal const String _5P806 = "5P806";
            internal const String _5P831 = "5P831";
            internal const String _5P838 = "5P838";
            internal const String _5P858 = "5P858";
            internal const String _5P874 = "5P874";
            internal const String _5P880 = "5P880";
            internal const String _5P898 = "5P898";
            internal const String _5P900 = "5P900";
            internal const String _5P910 = "5P910";
            internal const String _5P911 = "5P911";
            internal const String _5P914 = "5P914";
            internal const String _5P915 = "5P915";
            internal const String _5P916 = "5P916";
            internal const String _5P931 = "5P931";
            internal const String _5P941 = "5P941";
            internal const String _5P967 = "5P967";
            internal const String _5P973 = "5P973";
            internal const String _5P983 = "5P983";
            internal const String _5P989 = "5P989";
            /// <summary>
            /// The 5PA and 5PB codes, forty-six constants, are all registered as Pigmented.
            /// Together with the fifty-eight 5P codes and _5AB92 they account for the 105 Pigmented
            /// rows in the ingredient initializer.
            /// </summary>
            internal const String _5PA00 = "5PA00";
            internal const String _5PA31 = "5PA31";
            internal const String _5PA35 = "5PA35";
            internal const String _5PA39 = "5PA39";
            internal const String _5PA40 = "5PA40";
            internal const String _5PA51 = "5PA51";
            internal const String _5PA59 = "5PA59";
            internal const String _5PA63 = "5PA63";
            internal const String _5PA80 = "5PA80";
            internal const String _5PA86 = "5PA86";
            internal const String _5PA91 = "5PA91";
            internal const String _5PA92 = "5PA92";
            internal const String _5PA96 = "5PA96";
            internal const String _5PB01 = "5PB01";
            internal const String _5PB07 = "5PB07";
            internal const String _5PB18 = "5PB18";
            internal const String _5PB19 = "5PB19";
            internal const String _5PB20 = "5PB20";
            internal const String _5PB21 = "5PB21";
            internal const String _5PB22 = "5PB22";
            internal const String _5PB23 = "5PB23";
            internal const String _5PB24 = "5PB24";
            internal const String _5PB25 = "5PB25";
            internal const String _5PB26 = "5PB26";
            internal const String _5PB27 = "5PB27";
            internal const String _5PB28 = "5PB28";
            internal const String _5PB33 = "5PB33";
            internal const String _5PB34 = "5PB34";
            internal const String _5PB35 = "5PB35";
            internal const String _5PB36 = "5PB36";
            internal const String _5PB37 = "5PB37";
            internal const String _5PB38 = "5PB38";
            internal const String _5PB39 = "5PB39";
            internal const String _5PB40 = "5PB40";
            internal const String _5PB44 = "5PB44";
            internal const String _5PB45 = "5PB45";
            internal const String _5PB46 = "5PB46";
            internal const String _5PB47 = "5PB47";
            internal const String _5PB48 = "5PB48";
            internal const String _5PB49 = "5PB49";
            internal const String _5PB50 = "5PB50";
            internal const String _5PB51 = "5PB51";
            internal const String _5PB52 = "5PB52";
            internal const String _5PB54 = "5PB54";
            internal const String _5PB62 = "5PB62";
            internal const String _5PB64 = "5PB64";
            /// <summary>
            /// The 5U and 5X codes, twenty-seven constants down to _5XT85, are all registered as
            /// Solid rows. Three more Solid rows come from hyphenated P codes further down, giving
            /// thirty in total.
            /// </summary>
            internal const String _5U175 = "5U175";
            internal const String _5UB84 = "5UB84";
            internal const String _5UB86 = "5UB86";
            internal const String _5UC55 = "5UC55";
            internal const String _5UC56 = "5UC56";
            internal const String _5UF77 = "5UF77";
            internal const String _5X088 = "5X088";
            internal const String _5X125 = "5X125";
            internal const String _5XM59 = "5XM59";
            internal const String _5XS70 = "5XS70";
            internal const String _5XS71 = "5XS71";
            internal const String _5XS81 = "5XS81";
            internal const String _5XS82 = "5XS82";
            internal const String _5XS83 = "5XS83";
            internal const String _5XS84 = "5XS84";
            internal const String _5XS85 = "5XS85";
            internal const String _5XS86 = "5XS86";
            internal const String _5XS87 = "5XS87";
            internal const String _5XS88 = "5XS88";
            internal const String _5XS89 = "5XS89";
            internal const String _5XS90 = "5XS90";
            internal const String _5XT72 = "5XT72";
            internal const String _5XT81 = "5XT81";
            internal const String _5XT82 = "5XT82";
            internal const String _5XT83 = "5XT83";
            internal const String _5XT84 = "5XT84";
            internal const String _5XT85 = "5XT85";
            /// <summary>
            /// The only constant whose code starts with a digit and also contains hyphens. The name
            /// shows both rules at once: "60-CJS-219" gains a leading underscore and has each
            /// hyphen replaced, giving _60_CJS_219. Its ingredient row is a Base entry.
            /// </summary>
            internal const String _60_CJS_219 = "60-CJS-219";
            /// <summary>
            /// Under the 6, 7 and 8 prefixes the types are mixed. The 6S codes are registered as
            /// Matt, 6Z226 and 7G004 as Additive, 7G006, 7G010, 7G026 and 7Z040 as Solvent, and
            /// 8A033, 8E890, 8T601, 8T668 and 8T669 as Additive. A shared leading character says
            /// nothing about type.
            /// </summary>
            internal const String _6S017 = "6S017";
            internal const String _6S178 = "6S178";
            internal const String _6S325 = "6S325";
            internal const String _6Z226 = "6Z226";
            internal const String _7G004 = "7G004";
            internal const String _7G006 = "7G006";
            internal const String _7G010 = "7G010";
            internal const String _7G026 = "7G026";
            internal const String _7Z040 = "7Z040";
            internal const String _8A033 = "8A033";
            internal const String _8E890 = "8E890";
            internal const String _8T601 = "8T601";
            internal const String _8T668 = "8T668";
            internal const String _8T669 = "8T669";
            /// <summary>
            /// The hyphenated P codes span several types. P50-CJS-10064 and the three P60-CJS codes
            /// are Additive, the two P60-BJS codes and P640-WJS-108 are Solid, and the three
            /// P640-CJS codes are Base. In each name the hyphens become underscores, while the
            /// string value keeps them.
            /// </summary>
            internal const String _P50_CJS_10064 = "P50-CJS-10064";
            internal const String _P60_BJS_184 = "P60-BJS-184";
            internal const String _P60_BJS_189 = "P60-BJS-189";
            internal const String _P60_CJS_123 = "P60-CJS-123";
            internal const String _P60_CJS_191 = "P60-CJS-191";
            internal const String _P60_CJS_197 = "P60-CJS-197";
            internal const String _P640_CJS_239 = "P640-CJS-239";
            internal const String _P640_CJS_300 = "P640-CJS-300";
            internal const String _P640_CJS_349 = "P640-CJS-349";
            /// <summary>
            /// _P640_WJS_108 is the last code in ordinal order, so any new code that sorts after it
            /// belongs below this line. The conversion list ends with the same code.
            /// </summary>
            internal const String _P640_WJS_108 = "P640-WJS-108";
        }

        #endregion

        #region Ingredients and Conversion Factors Initializers

        /// <summary>
        /// Initializes the ingredients.
        /// </summary>
        protected override void InitializeIngredients()
        {
            // Each call passes a code and a new IngredientInfo built from twelve positional
            // arguments, so argument order carries the meaning. The arguments are an
            // IngredientType, a decimal that differs by row, a ColorGroup, Availability.Stock, an
            // integer, false, 0.0, 0, three more decimals and a description. Across every row only
            // the type, the first decimal, the colour group, the integer, the ninth argument and
            // the description vary. Availability.Stock, false, 0.0, 0, the tenth value 0.00 and
            // the eleventh value 1.0 repeat unchanged throughout.
            this.AddIngredient("8A033", new IngredientInfo(IngredientType.Additive, 0.89, ColorGroup.Na, Availability.Stock, 39139, false, 0.0, 0, 0.05, 0.00, 1.0, "DMEA"));
            // 8A033 and the row above are the only rows whose ninth argument is 0.05. Every other
            // Additive row uses 0.10, and every non-Additive row uses 0.00, so that column is
            // non-zero only for additives. A new additive row has to set it explicitly, because
            // nothing here supplies a default.
            this.AddIngredient("8T601", new IngredientInfo(IngredientType.Additive, 1.06, ColorGroup.Na, Availability.Stock, 39140, false, 0.0, 0, 0.05, 0.00, 1.0, "TAFIGEL PUR 42"));
            // P60-CJS-191 and the 4W462 row below carry the same description text, yet they have
            // different codes and different integers. The code is what the Toners constants and
            // the conversion list refer to, so the two remain separate entries even though their
            // descriptions match.
            this.AddIngredient("P60-CJS-191", new IngredientInfo(IngredientType.Additive, 1.00, ColorGroup.Na, Availability.Stock, 39141, false, 0.0, 0, 0.10, 0.00, 1.0, "40 AQH 810 Solution"));
            this.AddIngredient("4W462", new IngredientInfo(IngredientType.Additive, 1.00, ColorGroup.Na, Availability.Stock, 39142, false, 0.0, 0, 0.10, 0.00, 1.0, "40 AQH 810 Solution"));
            // 6Z226 has the largest first decimal among the additives, 2.10, while the rest of the
            // additive block ranges from 0.89 to 1.14. The value is a plain double literal and
            // nothing in this method bounds or checks it.
            this.AddIngredient("6Z226", new IngredientInfo(IngredientType.Additive, 2.10, ColorGroup.Na, Availability.Stock, 39143, false, 0.0, 0, 0.10, 0.00, 1.0, "Minix BK-60N"));
            this.AddIngredient("4W300", new IngredientInfo(IngredientType.Additive, 1.00, ColorGroup.Na, Availability.Stock, 39144, false, 0.0, 0, 0.10, 0.00, 1.0, "AQUACER 513"));
            this.AddIngredient("7G004", new IngredientInfo(IngredientType.Additive, 0.90, ColorGroup.Na, Availability.Stock, 39145, false, 0.0, 0, 0.10, 0.00, 1.0, "Glycol Ether EB/Butyl Cellosolve"));
            this.AddIngredient("8E890", new IngredientInfo(IngredientType.Additive, 1.05, ColorGroup.Na, Availability.Stock, 39146, false, 0.0, 0, 0.10, 0.00, 1.0, "BYK 192"));
            this.AddIngredient("8T668", new IngredientInfo(IngredientType.Additive, 1.05, ColorGroup.Na, Availability.Stock, 39147, false, 0.0, 0, 0.10, 0.00, 1.0, "ACRYSOL RM-998 RHEOLOGY MODIFIER"));
            this.AddIngredient("8T669", new IngredientInfo(IngredientType.Additive, 1.14, ColorGroup.Na, Availability.Stock, 39148, false, 0.0, 0, 0.10, 0.00, 1.0, "VP DISP WF 7620"));
            // Hyphenated codes keep their hyphens in the key string; only the Toners constant
            // names swap them for underscores. The literal here must keep the hyphenated spelling
            // to equal the matching conversion entry, such as "P50-CJS-10064".
            this.AddIngredient("P50-CJS-10064", new IngredientInfo(IngredientType.Additive, 1.01, ColorGroup.Na, Availability.Stock, 39149, false, 0.0, 0, 0.10, 0.00, 1.0, "30-HV30 SOLUTION"));
            this.AddIngredient("P60-CJS-123", new IngredientInfo(IngredientType.Additive, 0.97, ColorGroup.Na, Availability.Stock, 39150, false, 0.0, 0, 0.10, 0.00, 1.0, "50-8T616"));
            this.AddIngredient("P60-CJS-197", new IngredientInfo(IngredientType.Additive, 0.96, ColorGroup.Na, Availability.Stock, 39151, false, 0.0, 0, 0.10, 0.00, 1.0, "25-P2100W Intermedia"));
            // The two Base rows here and the two near the end use ColorGroup.Na and 0.00 in the
            // ninth argument. P640-CJS-239 and P640-CJS-300 share an identical description, and
            // P640-CJS-349's description differs from them only in letter case. Because their
            // codes differ, each still gets its own row and its own integer.
            this.AddIngredient("P640-CJS-239", new IngredientInfo(IngredientType.Base, 0.98, ColorGroup.Na, Availability.Stock, 39152, false, 0.0, 0, 0.00, 0.00, 1.0, "Q-COAT CLEAR BASE"));
            this.AddIngredient("P640-CJS-349", new IngredientInfo(IngredientType.Base, 1.02, ColorGroup.Na, Availability.Stock, 39153, false, 0.0, 0, 0.00, 0.00, 1.0, "Q-COAT Clear Base"));
            // Three Matt rows follow, each with ColorGroup.Na and a zero ninth argument. Their
            // first decimals, 1.90 to 2.20, are higher than any additive except 6Z226.
            this.AddIngredient("6S178", new IngredientInfo(IngredientType.Matt, 1.90, ColorGroup.Na, Availability.Stock, 39154, false, 0.0, 0, 0.00, 0.00, 1.0, "Acematt OK 607"));
            this.AddIngredient("6S325", new IngredientInfo(IngredientType.Matt, 2.00, ColorGroup.Na, Availability.Stock, 39155, false, 0.0, 0, 0.00, 0.00, 1.0, "NIPSIL E-1011"));
            this.AddIngredient("6S017", new IngredientInfo(IngredientType.Matt, 2.20, ColorGroup.Na, Availability.Stock, 39156, false, 0.0, 0, 0.00, 0.00, 1.0, "Sylysia 250N"));
            // The twenty-two Extender rows start here and run through 5AF76. Every one of them
            // uses ColorGroup.None, whereas additives, bases, matts and solvents use
            // ColorGroup.Na. The two enum values are distinct, so a new extender that copies a
            // non-extender row would carry a different colour group from its block.
            this.AddIngredient("5AD50", new IngredientInfo(IngredientType.Extender, 1.45, ColorGroup.None, Availability.Stock, 39157, false, 0.0, 0, 0.00, 0.00, 1.0, "SBC AQJ9070B5A"));
            this.AddIngredient("5A033", new IngredientInfo(IngredientType.Extender, 1.40, ColorGroup.None, Availability.Stock, 39158, false, 0.0, 0, 0.00, 0.00, 1.0, "Hydrolan 2197"));
            this.AddIngredient("5AF62", new IngredientInfo(IngredientType.Extender, 1.30, ColorGroup.None, Availability.Stock, 39159, false, 0.0, 0, 0.00, 0.00, 1.0, "L90084"));
            this.AddIngredient("5AD38", new IngredientInfo(IngredientType.Extender, 1.45, ColorGroup.None, Availability.Stock, 39160, false, 0.0, 0, 0.00, 0.00, 1.0, "SBC AQJ6813 B3B"));
            this.AddIngredient("5A324", new IngredientInfo(IngredientType.Extender, 1.70, ColorGroup.None, Availability.Stock, 39161, false, 0.0, 0, 0.00, 0.00, 1.0, "Hydrolan 801"));
            this.AddIngredient("5AD21", new IngredientInfo(IngredientType.Extender, 1.45, ColorGroup.None, Availability.Stock, 39162, false, 0.0, 0, 0.00, 0.00, 1.0, "SBC AQJ6820 B3B"));
            this.AddIngredient("5A325", new IngredientInfo(IngredientType.Extender, 1.40, ColorGroup.None, Availability.Stock, 39163, false, 0.0, 0, 0.00, 0.00, 1.0, "Hydrolan 501"));
            this.AddIngredient("5AG26", new IngredientInfo(IngredientType.Extender, 1.30, ColorGroup.None, Availability.Stock, 39164, false, 0.0, 0, 0.00, 0.00, 1.0, "SBC AQJ6829"));
            this.AddIngredient("5A876", new IngredientInfo(IngredientType.Extender, 1.65, ColorGroup.None, Availability.Stock, 39165, false, 0.0, 0, 0.00, 0.00, 1.0, "Hydrolan 214"));
            this.AddIngredient("5AD62", new IngredientInfo(IngredientType.Extender, 1.45, ColorGroup.None, Availability.Stock, 39166, false, 0.0, 0, 0.00, 0.00, 1.0, "SBC AQJ6843 B3B"));
            this.AddIngredient("5AD68", new IngredientInfo(IngredientType.Extender, 1.30, ColorGroup.None, Availability.Stock, 39167, false, 0.0, 0, 0.00, 0.00, 1.0, "SBC AQJ6852 B3B"));
            // 5AG41 and the 5AG36 row below have the smallest first decimals in the extender
            // block, 1.12 and 1.05. The rest of the block runs from 1.21 up to 1.70 for 5A324.
            this.AddIngredient("5AG41", new IngredientInfo(IngredientType.Extender, 1.12, ColorGroup.None, Availability.Stock, 39168, false, 0.0, 0, 0.00, 0.00, 1.0, "PBC03WA"));
            this.AddIngredient("5AG36", new IngredientInfo(IngredientType.Extender, 1.05, ColorGroup.None, Availability.Stock, 39169, false, 0.0, 0, 0.00, 0.00, 1.0, "PR1066NHC"));
            this.AddIngredient("5AG39", new IngredientInfo(IngredientType.Extender, 1.50, ColorGroup.None, Availability.Stock, 39170, false, 0.0, 0, 0.00, 0.00, 1.0, "POW 106NHC"));
            this.AddIngredient("5AH01", new IngredientInfo(IngredientType.Extender, 1.21, ColorGroup.None, Availability.Stock, 39171, false, 0.0, 0, 0.00, 0.00, 1.0, "SBC AQJ 6909P"));
            this.AddIngredient("5AH02", new IngredientInfo(IngredientType.Extender, 1.25, ColorGroup.None, Availability.Stock, 39172, false, 0.0, 0, 0.00, 0.00, 1.0, "SBC AQJ6920P"));
            this.AddIngredient("5AF27", new IngredientInfo(IngredientType.Extender, 1.44, ColorGroup.None, Availability.Stock, 39173, false, 0.0, 0, 0.00, 0.00, 1.0, "JS-568"));
            this.AddIngredient("5AG89", new IngredientInfo(IngredientType.Extender, 1.30, ColorGroup.None, Availability.Stock, 39174, false, 0.0, 0, 0.00, 0.00, 1.0, "SBC AQJ6911P"));
            this.AddIngredient("5AG90", new IngredientInfo(IngredientType.Extender, 1.30, ColorGroup.None, Availability.Stock, 39175, false, 0.0, 0, 0.00, 0.00, 1.0, "SBC AQJ6915P"));
            this.AddIngredient("5AH08", new IngredientInfo(IngredientType.Extender, 1.40, ColorGroup.None, Availability.Stock, 39176, false, 0.0, 0, 0.00, 0.00, 1.0, "ZP11194"));
            this.AddIngredient("5AH09", new IngredientInfo(IngredientType.Extender, 1.40, ColorGroup.None, Availability.Stock, 39177, false, 0.0, 0, 0.00, 0.00, 1.0, "ZP11195"));
            this.AddIngredient("5AF76", new IngredientInfo(IngredientType.Extender, 1.30, ColorGroup.None, Availability.Stock, 39178, false, 0.0, 0, 0.00, 0.00, 1.0, "SBC AQJ9010"));
            // The main Pigmented block starts here and continues for 104 rows through 5P967, with
            // one more pigmented row at the very end. First decimals in this block range from 2.50
            // for 5P874 to 4.00 for 5PA00. Colour groups here are the pearl groups, except where
            // ColorGroup.None appears.
            this.AddIngredient("5P512", new IngredientInfo(IngredientType.Pigmented, 2.90, ColorGroup.RedPearl, Availability.Stock, 39179, false, 0.0, 0, 0.00, 0.00, 1.0, "R-900M"));
            this.AddIngredient("5P474", new IngredientInfo(IngredientType.Pigmented, 3.00, ColorGroup.RedPearl, Availability.Stock, 39180, false, 0.0, 0, 0.00, 0.00, 1.0, "R-900D"));
            this.AddIngredient("5P989", new IngredientInfo(IngredientType.Pigmented, 2.65, ColorGroup.RedPearl, Availability.Stock, 39181, false, 0.0, 0, 0.00, 0.00, 1.0, "AX-901K"));
            this.AddIngredient("5P983", new IngredientInfo(IngredientType.Pigmented, 3.20, ColorGroup.RedPearl, Availability.Stock, 39182, false, 0.0, 0, 0.00, 0.00, 1.0, "C-901K"));
            this.AddIngredient("5P973", new IngredientInfo(IngredientType.Pigmented, 2.65, ColorGroup.RedPearl, Availability.Stock, 39183, false, 0.0, 0, 0.00, 0.00, 1.0, "AX-901B"));
            this.AddIngredient("5P489", new IngredientInfo(IngredientType.Pigmented, 3.25, ColorGroup.RedPearl, Availability.Stock, 39184, false, 0.0, 0, 0.00, 0.00, 1.0, "C-109D"));
            this.AddIngredient("5P880", new IngredientInfo(IngredientType.Pigmented, 2.95, ColorGroup.RedPearl, Availability.Stock, 39185, false, 0.0, 0, 0.00, 0.00, 1.0, "C-109B"));
            // 5PA00 takes ColorGroup.VioletPearl and the next row takes ColorGroup.BluePearl.
            // Within the pigmented block the colour group changes from row to row rather than in
            // runs, so it cannot be inferred from a neighbouring row or from the code's prefix.
            this.AddIngredient("5PA00", new IngredientInfo(IngredientType.Pigmented, 4.00, ColorGroup.VioletPearl, Availability.Stock, 39186, false, 0.0, 0, 0.00, 0.00, 1.0, "AE-660K"));
            this.AddIngredient("5PB01", new IngredientInfo(IngredientType.Pigmented, 3.90, ColorGroup.BluePearl, Availability.Stock, 39187, false, 0.0, 0, 0.00, 0.00, 1.0, "AE-781K"));
            this.AddIngredient("5PA96", new IngredientInfo(IngredientType.Pigmented, 3.60, ColorGroup.RedPearl, Availability.Stock, 39188, false, 0.0, 0, 0.00, 0.00, 1.0, "AE-901K-OP"));
            this.AddIngredient("5P900", new IngredientInfo(IngredientType.Pigmented, 2.75, ColorGroup.BluePearl, Availability.Stock, 39189, false, 0.0, 0, 0.00, 0.00, 1.0, "AX-781B"));
            this.AddIngredient("5P931", new IngredientInfo(IngredientType.Pigmented, 3.35, ColorGroup.BlackPearl, Availability.Stock, 39190, false, 0.0, 0, 0.00, 0.00, 1.0, "C-119D"));
            this.AddIngredient("5P782", new IngredientInfo(IngredientType.Pigmented, 3.65, ColorGroup.BlackPearl, Availability.Stock, 39191, false, 0.0, 0, 0.00, 0.00, 1.0, "C-118K"));
            this.AddIngredient("5P697", new IngredientInfo(IngredientType.Pigmented, 2.95, ColorGroup.BlackPearl, Availability.Stock, 39192, false, 0.0, 0, 0.00, 0.00, 1.0, "FWD215"));
            this.AddIngredient("5P910", new IngredientInfo(IngredientType.Pigmented, 3.95, ColorGroup.OthersPearl, Availability.Stock, 39193, false, 0.0, 0, 0.00, 0.00, 1.0, "ME2040PS"));
            this.AddIngredient("5P911", new IngredientInfo(IngredientType.Pigmented, 3.95, ColorGroup.OthersPearl, Availability.Stock, 39194, false, 0.0, 0, 0.00, 0.00, 1.0, "ME2025PS"));
            this.AddIngredient("5P775", new IngredientInfo(IngredientType.Pigmented, 3.05, ColorGroup.RedPearl, Availability.Stock, 39195, false, 0.0, 0, 0.00, 0.00, 1.0, "FWD6005"));
            this.AddIngredient("5P800", new IngredientInfo(IngredientType.Pigmented, 3.05, ColorGroup.RedPearl, Availability.Stock, 39196, false, 0.0, 0, 0.00, 0.00, 1.0, "FWD6003"));
            this.AddIngredient("5P672", new IngredientInfo(IngredientType.Pigmented, 3.05, ColorGroup.RedPearl, Availability.Stock, 39197, false, 0.0, 0, 0.00, 0.00, 1.0, "FWD6002"));
            this.AddIngredient("5P700", new IngredientInfo(IngredientType.Pigmented, 3.05, ColorGroup.OthersPearl, Availability.Stock, 39198, false, 0.0, 0, 0.00, 0.00, 1.0, "FWD 300 Pearlescent Gold"));
            this.AddIngredient("5P645", new IngredientInfo(IngredientType.Pigmented, 3.05, ColorGroup.OthersPearl, Availability.Stock, 39199, false, 0.0, 0, 0.00, 0.00, 1.0, "FWD201"));
            this.AddIngredient("5P675", new IngredientInfo(IngredientType.Pigmented, 2.95, ColorGroup.OthersPearl, Availability.Stock, 39200, false, 0.0, 0, 0.00, 0.00, 1.0, "FWD205"));
            this.AddIngredient("5P644", new IngredientInfo(IngredientType.Pigmented, 3.15, ColorGroup.BluePearl, Availability.Stock, 39201, false, 0.0, 0, 0.00, 0.00, 1.0, "FWD221"));
            this.AddIngredient("5P673", new IngredientInfo(IngredientType.Pigmented, 3.10, ColorGroup.BluePearl, Availability.Stock, 39202, false, 0.0, 0, 0.00, 0.00, 1.0, "FWD225"));
            // The integer argument rises by exactly one per row from 39139 on the first row. As a
            // check, 5P676 is sixty-four rows below the first and carries 39139 + 64 = 39203.
            // Inserting a row in the middle without renumbering would break this one-step pattern
            // for the rows after it.
            this.AddIngredient("5P676", new IngredientInfo(IngredientType.Pigmented, 3.05, ColorGroup.VioletPearl, Availability.Stock, 39203, false, 0.0, 0, 0.00, 0.00, 1.0, "FWD211"));
            this.AddIngredient("5P757", new IngredientInfo(IngredientType.Pigmented, 2.95, ColorGroup.VioletPearl, Availability.Stock, 39204, false, 0.0, 0, 0.00, 0.00, 1.0, "FWD217"));
            this.AddIngredient("5P651", new IngredientInfo(IngredientType.Pigmented, 3.10, ColorGroup.GreenPearl, Availability.Stock, 39205, false, 0.0, 0, 0.00, 0.00, 1.0, "5P651"));
            this.AddIngredient("5P754", new IngredientInfo(IngredientType.Pigmented, 3.15, ColorGroup.GreenPearl, Availability.Stock, 39206, false, 0.0, 0, 0.00, 0.00, 1.0, "FWD235"));
            this.AddIngredient("5P698", new IngredientInfo(IngredientType.Pigmented, 3.05, ColorGroup.VOrangePearl, Availability.Stock, 39207, false, 0.0, 0, 0.00, 0.00, 1.0, "FWD223"));
            this.AddIngredient("5P831", new IngredientInfo(IngredientType.Pigmented, 3.05, ColorGroup.VOrangePearl, Availability.Stock, 39208, false, 0.0, 0, 0.00, 0.00, 1.0, "FWD219"));
            this.AddIngredient("5P679", new IngredientInfo(IngredientType.Pigmented, 3.05, ColorGroup.VioletPearl, Availability.Stock, 39209, false, 0.0, 0, 0.00, 0.00, 1.0, "FWD524"));
            this.AddIngredient("5P750", new IngredientInfo(IngredientType.Pigmented, 3.05, ColorGroup.VioletPearl, Availability.Stock, 39210, false, 0.0, 0, 0.00, 0.00, 1.0, "FWD504"));
            this.AddIngredient("5P898", new IngredientInfo(IngredientType.Pigmented, 3.05, ColorGroup.RedOrangePearl, Availability.Stock, 39211, false, 0.0, 0, 0.00, 0.00, 1.0, "FWD522"));
            this.AddIngredient("5P666", new IngredientInfo(IngredientType.Pigmented, 2.90, ColorGroup.RedOrangePearl, Availability.Stock, 39212, false, 0.0, 0, 0.00, 0.00, 1.0, "FWD502"));
            this.AddIngredient("5P806", new IngredientInfo(IngredientType.Pigmented, 2.95, ColorGroup.RedOrangePearl, Availability.Stock, 39213, false, 0.0, 0, 0.00, 0.00, 1.0, "FWD520"));
            this.AddIngredient("5P772", new IngredientInfo(IngredientType.Pigmented, 2.95, ColorGroup.RedOrangePearl, Availability.Stock, 39214, false, 0.0, 0, 0.00, 0.00, 1.0, "FWD500"));
            this.AddIngredient("5P773", new IngredientInfo(IngredientType.Pigmented, 3.00, ColorGroup.VioletPearl, Availability.Stock, 39215, false, 0.0, 0, 0.00, 0.00, 1.0, "FWD525"));
            this.AddIngredient("5P755", new IngredientInfo(IngredientType.Pigmented, 3.05, ColorGroup.VioletPearl, Availability.Stock, 39216, false, 0.0, 0, 0.00, 0.00, 1.0, "FWD323"));
            this.AddIngredient("5P702", new IngredientInfo(IngredientType.Pigmented, 3.05, ColorGroup.OthersPearl, Availability.Stock, 39217, false, 0.0, 0, 0.00, 0.00, 1.0, "FWD303"));
            this.AddIngredient("5P941", new IngredientInfo(IngredientType.Pigmented, 3.10, ColorGroup.BluePearl, Availability.Stock, 39218, false, 0.0, 0, 0.00, 0.00, 1.0, "FWD422B"));
            this.AddIngredient("5P701", new IngredientInfo(IngredientType.Pigmented, 3.05, ColorGroup.BluePearl, Availability.Stock, 39219, false, 0.0, 0, 0.00, 0.00, 1.0, "FWD425B"));
            this.AddIngredient("5P753", new IngredientInfo(IngredientType.Pigmented, 3.05, ColorGroup.BluePearl, Availability.Stock, 39220, false, 0.0, 0, 0.00, 0.00, 1.0, "FWD427"));
            this.AddIngredient("5P805", new IngredientInfo(IngredientType.Pigmented, 3.10, ColorGroup.VOrangePearl, Availability.Stock, 39221, false, 0.0, 0, 0.00, 0.00, 1.0, "FWD419B"));
            this.AddIngredient("5P653", new IngredientInfo(IngredientType.Pigmented, 2.95, ColorGroup.YellowGreenPearl, Availability.Stock, 39222, false, 0.0, 0, 0.00, 0.00, 1.0, "FWD401"));
            this.AddIngredient("5P654", new IngredientInfo(IngredientType.Pigmented, 2.95, ColorGroup.YellowGreenPearl, Availability.Stock, 39223, false, 0.0, 0, 0.00, 0.00, 1.0, "FWD402"));
            // The integers follow row position, not code order. 5PB64 gets 39224 while 5PB01, a
            // lower code, got 39187 further up, and 5PB62 further down gets 39280.
            this.AddIngredient("5PB64", new IngredientInfo(IngredientType.Pigmented, 3.10, ColorGroup.BluePearl, Availability.Stock, 39224, false, 0.0, 0, 0.00, 0.00, 1.0, "FWD9224BOT"));
            this.AddIngredient("5P573", new IngredientInfo(IngredientType.Pigmented, 2.90, ColorGroup.VioletPearl, Availability.Stock, 39225, false, 0.0, 0, 0.00, 0.00, 1.0, "F10-51"));
            this.AddIngredient("5P838", new IngredientInfo(IngredientType.Pigmented, 3.20, ColorGroup.OthersPearl, Availability.Stock, 39226, false, 0.0, 0, 0.00, 0.00, 1.0, "M40-58SW"));
            // 5P311 and the three rows after it (5P612, 5P523, 5P614), together with 5PB62 later
            // on, are the only Pigmented rows given ColorGroup.None instead of a pearl group.
            this.AddIngredient("5P311", new IngredientInfo(IngredientType.Pigmented, 2.70, ColorGroup.None, Availability.Stock, 39227, false, 0.0, 0, 0.00, 0.00, 1.0, "T20-01"));
            this.AddIngredient("5P612", new IngredientInfo(IngredientType.Pigmented, 2.80, ColorGroup.None, Availability.Stock, 39228, false, 0.0, 0, 0.00, 0.00, 1.0, "T20-02"));
            this.AddIngredient("5P523", new IngredientInfo(IngredientType.Pigmented, 2.70, ColorGroup.None, Availability.Stock, 39229, false, 0.0, 0, 0.00, 0.00, 1.0, "T20-03"));
            this.AddIngredient("5P614", new IngredientInfo(IngredientType.Pigmented, 2.70, ColorGroup.None, Availability.Stock, 39230, false, 0.0, 0, 0.00, 0.00, 1.0, "T20-04"));
            this.AddIngredient("5P548", new IngredientInfo(IngredientType.Pigmented, 3.15, ColorGroup.YellowGreenPearl, Availability.Stock, 39231, false, 0.0, 0, 0.00, 0.00, 1.0, "9612SW"));
            this.AddIngredient("5P330", new IngredientInfo(IngredientType.Pigmented, 2.90, ColorGroup.YellowGreenPearl, Availability.Stock, 39232, false, 0.0, 0, 0.00, 0.00, 1.0, "9602SW"));
            this.AddIngredient("5P874", new IngredientInfo(IngredientType.Pigmented, 2.50, ColorGroup.RedPearl, Availability.Stock, 39233, false, 0.0, 0, 0.00, 0.00, 1.0, "Miraval 95311"));
            this.AddIngredient("5P779", new IngredientInfo(IngredientType.Pigmented, 3.20, ColorGroup.VioletPearl, Availability.Stock, 39234, false, 0.0, 0, 0.00, 0.00, 1.0, "Pyrisma T40-21 Red SW"));
            this.AddIngredient("5AB92", new IngredientInfo(IngredientType.Pigmented, 3.80, ColorGroup.RedPearl, Availability.Stock, 39235, false, 0.0, 0, 0.00, 0.00, 1.0, "Xirallic T61-10SW"));
            // From this row down to 5PA51 every pigmented row uses the same first decimal, 3.10,
            // and only the colour group, the integer and the description change. 5P967, just after
            // that run, returns to 2.95.
            this.AddIngredient("5PB39", new IngredientInfo(IngredientType.Pigmented, 3.10, ColorGroup.RedPearl, Availability.Stock, 39236, false, 0.0, 0, 0.00, 0.00, 1.0, "KC9111-WR EXTERIOR FINE SATIN"));
            this.AddIngredient("5PB21", new IngredientInfo(IngredientType.Pigmented, 3.10, ColorGroup.RedPearl, Availability.Stock, 39237, false, 0.0, 0, 0.00, 0.00, 1.0, "KC9119-SW EXTERIOR POLAR WHITE"));
            this.AddIngredient("5PA40", new IngredientInfo(IngredientType.Pigmented, 3.10, ColorGroup.RedPearl, Availability.Stock, 39238, false, 0.0, 0, 0.00, 0.00, 1.0, "KC 9103-SW EXTERIOR STERLING SILVER"));
            this.AddIngredient("5PA31", new IngredientInfo(IngredientType.Pigmented, 3.10, ColorGroup.RedPearl, Availability.Stock, 39239, false, 0.0, 0, 0.00, 0.00, 1.0, "CRYSTAL SLIVER WHITE SERIES KC8200K"));
            this.AddIngredient("5PA39", new IngredientInfo(IngredientType.Pigmented, 3.10, ColorGroup.RedPearl, Availability.Stock, 39240, false, 0.0, 0, 0.00, 0.00, 1.0, "KC 9153WR"));
            this.AddIngredient("5PA80", new IngredientInfo(IngredientType.Pigmented, 3.10, ColorGroup.RedPearl, Availability.Stock, 39241, false, 0.0, 0, 0.00, 0.00, 1.0, "EXTERIOR PENGUIN WHITE KC98300-SW"));
            this.AddIngredient("5PB19", new IngredientInfo(IngredientType.Pigmented, 3.10, ColorGroup.OthersPearl, Availability.Stock, 39242, false, 0.0, 0, 0.00, 0.00, 1.0, "KC9201-SW EXTERIOR GOLD SATIN"));
            this.AddIngredient("5P914", new IngredientInfo(IngredientType.Pigmented, 3.10, ColorGroup.OthersPearl, Availability.Stock, 39243, false, 0.0, 0, 0.00, 0.00, 1.0, "EXTERIOR PLATINUM PEARL KC9205 SW"));
            this.AddIngredient("5PB20", new IngredientInfo(IngredientType.Pigmented, 3.10, ColorGroup.BluePearl, Availability.Stock, 39244, false, 0.0, 0, 0.00, 0.00, 1.0, "KC9221-SW EXTERIOR BLUE SATIN"));
            this.AddIngredient("5P915", new IngredientInfo(IngredientType.Pigmented, 3.10, ColorGroup.BluePearl, Availability.Stock, 39245, false, 0.0, 0, 0.00, 0.00, 1.0, "EXTERIOR BLUE PEARL KC9225-SW"));
            this.AddIngredient("5PB07", new IngredientInfo(IngredientType.Pigmented, 3.10, ColorGroup.VioletPearl, Availability.Stock, 39246, false, 0.0, 0, 0.00, 0.00, 1.0, "KC9211-SW"));
            this.AddIngredient("5PB23", new IngredientInfo(IngredientType.Pigmented, 3.10, ColorGroup.VioletPearl, Availability.Stock, 39247, false, 0.0, 0, 0.00, 0.00, 1.0, "KC9215-SW EXTERIOR RED PIGMENT"));
            this.AddIngredient("5PB38", new IngredientInfo(IngredientType.Pigmented, 3.10, ColorGroup.VioletPearl, Availability.Stock, 39248, false, 0.0, 0, 0.00, 0.00, 1.0, "KC9217-SW"));
            this.AddIngredient("5PB45", new IngredientInfo(IngredientType.Pigmented, 3.10, ColorGroup.GreenPearl, Availability.Stock, 39249, false, 0.0, 0, 0.00, 0.00, 1.0, "KC9231-SW EXTEIOR GREEN SATIN"));
            this.AddIngredient("5PB35", new IngredientInfo(IngredientType.Pigmented, 3.10, ColorGroup.GreenPearl, Availability.Stock, 39250, false, 0.0, 0, 0.00, 0.00, 1.0, "KC9235-SW EXTERIOR GREEN PEARL"));
            this.AddIngredient("5PB28", new IngredientInfo(IngredientType.Pigmented, 3.10, ColorGroup.BluePearl, Availability.Stock, 39251, false, 0.0, 0, 0.00, 0.00, 1.0, "KC9223-SW EXTERIOR VIOLET SATIN"));
            this.AddIngredient("5PB25", new IngredientInfo(IngredientType.Pigmented, 3.10, ColorGroup.VOrangePearl, Availability.Stock, 39252, false, 0.0, 0, 0.00, 0.00, 1.0, "KC9219-SW EXTERIOR VIOLET PEARL"));
            this.AddIngredient("5PB36", new IngredientInfo(IngredientType.Pigmented, 3.10, ColorGroup.VioletPearl, Availability.Stock, 39253, false, 0.0, 0, 0.00, 0.00, 1.0, "KC9524-SW"));
            this.AddIngredient("5P916", new IngredientInfo(IngredientType.Pigmented, 3.10, ColorGroup.VioletPearl, Availability.Stock, 39254, false, 0.0, 0, 0.00, 0.00, 1.0, "EXTERIOR WINE RED KC9504-SW"));
            this.AddIngredient("5PB37", new IngredientInfo(IngredientType.Pigmented, 3.10, ColorGroup.RedOrangePearl, Availability.Stock, 39255, false, 0.0, 0, 0.00, 0.00, 1.0, "KC9522-SW"));
            this.AddIngredient("5PB27", new IngredientInfo(IngredientType.Pigmented, 3.10, ColorGroup.RedOrangePearl, Availability.Stock, 39256, false, 0.0, 0, 0.00, 0.00, 1.0, "KC9502-SW"));
            this.AddIngredient("5PB44", new IngredientInfo(IngredientType.Pigmented, 3.10, ColorGroup.RedOrangePearl, Availability.Stock, 39257, false, 0.0, 0, 0.00, 0.00, 1.0, "KC9520-SW"));
            this.AddIngredient("5PB24", new IngredientInfo(IngredientType.Pigmented, 3.10, ColorGroup.RedOrangePearl, Availability.Stock, 39258, false, 0.0, 0, 0.00, 0.00, 1.0, "KC9500-SW"));
            this.AddIngredient("5PB52", new IngredientInfo(IngredientType.Pigmented, 3.10, ColorGroup.VioletPearl, Availability.Stock, 39259, false, 0.0, 0, 0.00, 0.00, 1.0, "KC9505-SW"));
            this.AddIngredient("5PB46", new IngredientInfo(IngredientType.Pigmented, 3.10, ColorGroup.OthersPearl, Availability.Stock, 39260, false, 0.0, 0, 0.00, 0.00, 1.0, "KC9323-SW"));
            this.AddIngredient("5PB40", new IngredientInfo(IngredientType.Pigmented, 3.10, ColorGroup.OthersPearl, Availability.Stock, 39261, false, 0.0, 0, 0.00, 0.00, 1.0, "KC9303-WR"));
            this.AddIngredient("5PB26", new IngredientInfo(IngredientType.Pigmented, 3.10, ColorGroup.RedPearl, Availability.Stock, 39262, false, 0.0, 0, 0.00, 0.00, 1.0, "EXTERIOR FINE SATIN KC9108-SW"));
            this.AddIngredient("5PA63", new IngredientInfo(IngredientType.Pigmented, 3.10, ColorGroup.VioletPearl, Availability.Stock, 39263, false, 0.0, 0, 0.00, 0.00, 1.0, "KC820M5-Red Pearl High chroma SW"));
            this.AddIngredient("5PA59", new IngredientInfo(IngredientType.Pigmented, 3.10, ColorGroup.OthersPearl, Availability.Stock, 39264, false, 0.0, 0, 0.00, 0.00, 1.0, "Exterior Green satin Gold KC9327 SW"));
            this.AddIngredient("5P858", new IngredientInfo(IngredientType.Pigmented, 3.10, ColorGroup.OthersPearl, Availability.Stock, 39265, false, 0.0, 0, 0.00, 0.00, 1.0, "Exterior Green Brigh Gold KC9307 SW"));
            this.AddIngredient("5PA92", new IngredientInfo(IngredientType.Pigmented, 3.10, ColorGroup.OthersPearl, Availability.Stock, 39266, false, 0.0, 0, 0.00, 0.00, 1.0, "EXTERIOR BLAND GOLD SYAKARP 835R1-SW"));
            this.AddIngredient("5PB22", new IngredientInfo(IngredientType.Pigmented, 3.10, ColorGroup.BluePearl, Availability.Stock, 39267, false, 0.0, 0, 0.00, 0.00, 1.0, "SyaKarp 835R5-SW"));
            this.AddIngredient("5PB18", new IngredientInfo(IngredientType.Pigmented, 3.10, ColorGroup.GreenPearl, Availability.Stock, 39268, false, 0.0, 0, 0.00, 0.00, 1.0, "SyaKarp 835R7-SW"));
            this.AddIngredient("5PB47", new IngredientInfo(IngredientType.Pigmented, 3.10, ColorGroup.VOrangePearl, Availability.Stock, 39269, false, 0.0, 0, 0.00, 0.00, 1.0, "SyaKarp 835R3-SW"));
            this.AddIngredient("5PA91", new IngredientInfo(IngredientType.Pigmented, 3.10, ColorGroup.BluePearl, Availability.Stock, 39270, false, 0.0, 0, 0.00, 0.00, 1.0, "EXTERIOR BLAND AMETHYST SYAKARP 835R4-SW"));
            this.AddIngredient("5PB49", new IngredientInfo(IngredientType.Pigmented, 3.10, ColorGroup.VioletPearl, Availability.Stock, 39271, false, 0.0, 0, 0.00, 0.00, 1.0, "XillaMaya F60-51 SW Radiant Red"));
            this.AddIngredient("5PB48", new IngredientInfo(IngredientType.Pigmented, 3.10, ColorGroup.RedOrangePearl, Availability.Stock, 39272, false, 0.0, 0, 0.00, 0.00, 1.0, "XillaMaya F60-50 SW Fireside Copper"));
            this.AddIngredient("5PB34", new IngredientInfo(IngredientType.Pigmented, 3.10, ColorGroup.OthersPearl, Availability.Stock, 39273, false, 0.0, 0, 0.00, 0.00, 1.0, "XillaMaya T60-20 SW Sunbeam Gold"));
            this.AddIngredient("5PA35", new IngredientInfo(IngredientType.Pigmented, 3.10, ColorGroup.GreenPearl, Availability.Stock, 39274, false, 0.0, 0, 0.00, 0.00, 1.0, "XillaMaya T60-24 SW Stellar Green"));
            this.AddIngredient("5PB51", new IngredientInfo(IngredientType.Pigmented, 3.10, ColorGroup.GreenPearl, Availability.Stock, 39275, false, 0.0, 0, 0.00, 0.00, 1.0, "XillaMaya T60-25 SW Cosmic Turquoise"));
            this.AddIngredient("5PA86", new IngredientInfo(IngredientType.Pigmented, 3.10, ColorGroup.VioletPearl, Availability.Stock, 39276, false, 0.0, 0, 0.00, 0.00, 1.0, "XillaMaya T60-21 SW Solaris Red"));
            this.AddIngredient("5PB50", new IngredientInfo(IngredientType.Pigmented, 3.10, ColorGroup.BluePearl, Availability.Stock, 39277, false, 0.0, 0, 0.00, 0.00, 1.0, "XillaMaya T60-23 SW Galaxy Blue"));
            this.AddIngredient("5PB33", new IngredientInfo(IngredientType.Pigmented, 3.10, ColorGroup.RedPearl, Availability.Stock, 39278, false, 0.0, 0, 0.00, 0.00, 1.0, "XillaMaya T60-10 SW Crystal Silver"));
            this.AddIngredient("5PB54", new IngredientInfo(IngredientType.Pigmented, 3.10, ColorGroup.RedPearl, Availability.Stock, 39279, false, 0.0, 0, 0.00, 0.00, 1.0, "T50-10"));
            this.AddIngredient("5PB62", new IngredientInfo(IngredientType.Pigmented, 3.10, ColorGroup.None, Availability.Stock, 39280, false, 0.0, 0, 0.00, 0.00, 1.0, "KC19818D"));
            this.AddIngredient("5PA51", new IngredientInfo(IngredientType.Pigmented, 3.10, ColorGroup.OthersPearl, Availability.Stock, 39281, false, 0.0, 0, 0.00, 0.00, 1.0, "KC9302-SW"));
            // 5P967 closes the main pigmented block with 2.95 and ColorGroup.BlackPearl. It shares
            // that group with 5P931, 5P782 and 5P697 higher up.
            this.AddIngredient("5P967", new IngredientInfo(IngredientType.Pigmented, 2.95, ColorGroup.BlackPearl, Availability.Stock, 39282, false, 0.0, 0, 0.00, 0.00, 1.0, "C-119S"));
            // The thirty Solid rows begin here and run through P640-WJS-108. They reuse the pearl
            // colour groups, and their first decimals range from 1.01 for 5XT83 to 2.20 for 5UC55,
            // well below the pigmented rows.
            this.AddIngredient("5XS89", new IngredientInfo(IngredientType.Solid, 1.15, ColorGroup.BlackPearl, Availability.Stock, 39283, false, 0.0, 0, 0.00, 0.00, 1.0, "BLACK WBKT787"));
            this.AddIngredient("5XS83", new IngredientInfo(IngredientType.Solid, 1.15, ColorGroup.OthersPearl, Availability.Stock, 39284, false, 0.0, 0, 0.00, 0.00, 1.0, "Yellow WYT757"));
            this.AddIngredient("5XS87", new IngredientInfo(IngredientType.Solid, 1.55, ColorGroup.VioletPearl, Availability.Stock, 39285, false, 0.0, 0, 0.00, 0.00, 1.0, "Red WRT781"));
            this.AddIngredient("5XS86", new IngredientInfo(IngredientType.Solid, 1.08, ColorGroup.VioletPearl, Availability.Stock, 39286, false, 0.0, 0, 0.00, 0.00, 1.0, "Red WRT788"));
            this.AddIngredient("5XS90", new IngredientInfo(IngredientType.Solid, 1.12, ColorGroup.VioletPearl, Availability.Stock, 39287, false, 0.0, 0, 0.00, 0.00, 1.0, "Red WRT789"));
            this.AddIngredient("5XS85", new IngredientInfo(IngredientType.Solid, 1.14, ColorGroup.VioletPearl, Availability.Stock, 39288, false, 0.0, 0, 0.00, 0.00, 1.0, "Red WR726"));
            this.AddIngredient("5XS84", new IngredientInfo(IngredientType.Solid, 1.08, ColorGroup.VioletPearl, Availability.Stock, 39289, false, 0.0, 0, 0.00, 0.00, 1.0, "Red WR727"));
            this.AddIngredient("5XS88", new IngredientInfo(IngredientType.Solid, 1.21, ColorGroup.BluePearl, Availability.Stock, 39290, false, 0.0, 0, 0.00, 0.00, 1.0, "Blue WBT415"));
            this.AddIngredient("5XT81", new IngredientInfo(IngredientType.Solid, 1.10, ColorGroup.BluePearl, Availability.Stock, 39291, false, 0.0, 0, 0.00, 0.00, 1.0, "BLUE WBT416"));
            this.AddIngredient("5XS82", new IngredientInfo(IngredientType.Solid, 1.23, ColorGroup.GreenPearl, Availability.Stock, 39292, false, 0.0, 0, 0.00, 0.00, 1.0, "Green WG779"));
            this.AddIngredient("5XS81", new IngredientInfo(IngredientType.Solid, 1.08, ColorGroup.VOrangePearl, Availability.Stock, 39293, false, 0.0, 0, 0.00, 0.00, 1.0, "Purple WV732B"));
            this.AddIngredient("5XS70", new IngredientInfo(IngredientType.Solid, 1.55, ColorGroup.OthersPearl, Availability.Stock, 39294, false, 0.0, 0, 0.00, 0.00, 1.0, "Yellow WYT 782"));
            // 5XS71 is the only row in the method that uses ColorGroup.VioletRed. Every other
            // solid row takes one of the pearl groups.
            this.AddIngredient("5XS71", new IngredientInfo(IngredientType.Solid, 1.55, ColorGroup.VioletRed, Availability.Stock, 39295, false, 0.0, 0, 0.00, 0.00, 1.0, "Orange WOT 783"));
            this.AddIngredient("5XT82", new IngredientInfo(IngredientType.Solid, 1.02, ColorGroup.VioletPearl, Availability.Stock, 39296, false, 0.0, 0, 0.00, 0.00, 1.0, "RED WRE756"));
            this.AddIngredient("5XT83", new IngredientInfo(IngredientType.Solid, 1.01, ColorGroup.OthersPearl, Availability.Stock, 39297, false, 0.0, 0, 0.00, 0.00, 1.0, "YELLOW WY658"));
            this.AddIngredient("5XT84", new IngredientInfo(IngredientType.Solid, 1.02, ColorGroup.BlackPearl, Availability.Stock, 39298, false, 0.0, 0, 0.00, 0.00, 1.0, "BLACK WBK887"));
            this.AddIngredient("5XT85", new IngredientInfo(IngredientType.Solid, 1.02, ColorGroup.VioletPearl, Availability.Stock, 39299, false, 0.0, 0, 0.00, 0.00, 1.0, "RED WR672"));
            // Two hyphenated P60-BJS codes sit among the 5X solids. Like every key here, they must
            // be spelled exactly as in the conversion list, hyphens included.
            this.AddIngredient("P60-BJS-184", new IngredientInfo(IngredientType.Solid, 1.14, ColorGroup.BlackPearl, Availability.Stock, 39300, false, 0.0, 0, 0.00, 0.00, 1.0, "WB Super Black"));
            this.AddIngredient("P60-BJS-189", new IngredientInfo(IngredientType.Solid, 1.15, ColorGroup.BlackPearl, Availability.Stock, 39301, false, 0.0, 0, 0.00, 0.00, 1.0, "WB Black paste"));
            this.AddIngredient("5XT72", new IngredientInfo(IngredientType.Solid, 1.20, ColorGroup.BluePearl, Availability.Stock, 39302, false, 0.0, 0, 0.00, 0.00, 1.0, "COLANYL BLUE B2G 132-CN"));
            this.AddIngredient("5X125", new IngredientInfo(IngredientType.Solid, 1.98, ColorGroup.OthersPearl, Availability.Stock, 39303, false, 0.0, 0, 0.00, 0.00, 1.0, "COLANYL OXIDE YELLOW R 132-CN"));
            this.AddIngredient("5UF77", new IngredientInfo(IngredientType.Solid, 1.26, ColorGroup.BlackPearl, Availability.Stock, 39304, false, 0.0, 0, 0.00, 0.00, 1.0, "Colanyl Black N131-CN"));
            this.AddIngredient("5UB84", new IngredientInfo(IngredientType.Solid, 1.16, ColorGroup.VOrangePearl, Availability.Stock, 39305, false, 0.0, 0, 0.00, 0.00, 1.0, "Colanyl Violet RL 131-CN"));
            this.AddIngredient("5X088", new IngredientInfo(IngredientType.Solid, 1.14, ColorGroup.VioletPearl, Availability.Stock, 39306, false, 0.0, 0, 0.00, 0.00, 1.0, "COLANYL RED FGR 131-CN"));
            // 1.115 is the only first decimal written with three places. It is passed as given,
            // since nothing here rounds or formats the value.
            this.AddIngredient("5UB86", new IngredientInfo(IngredientType.Solid, 1.115, ColorGroup.VioletPearl, Availability.Stock, 39307, false, 0.0, 0, 0.00, 0.00, 1.0, "RED E3B 130-CN"));
            this.AddIngredient("5XM59", new IngredientInfo(IngredientType.Solid, 1.84, ColorGroup.RedPearl, Availability.Stock, 39308, false, 0.0, 0, 0.00, 0.00, 1.0, "COLANYL White TQ 100-CN"));
            this.AddIngredient("5U175", new IngredientInfo(IngredientType.Solid, 1.18, ColorGroup.OthersPearl, Availability.Stock, 39309, false, 0.0, 0, 0.00, 0.00, 1.0, "Colanyl Yellow HR 130-CN"));
            this.AddIngredient("5UC55", new IngredientInfo(IngredientType.Solid, 2.20, ColorGroup.VioletPearl, Availability.Stock, 39310, false, 0.0, 0, 0.00, 0.00, 1.0, "COLANYL OXIDE REDB 130-01-CN"));
            this.AddIngredient("5UC56", new IngredientInfo(IngredientType.Solid, 1.80, ColorGroup.OthersPearl, Availability.Stock, 39311, false, 0.0, 0, 0.00, 0.00, 1.0, "COLANYL OXIDE YELLOW R 131-01-CN"));
            // P640-WJS-108 ends the solid block and is the only Solid row with a hyphenated P640
            // code. Its first decimal, 1.79, is among the highest of the solids.
            this.AddIngredient("P640-WJS-108", new IngredientInfo(IngredientType.Solid, 1.79, ColorGroup.RedPearl, Availability.Stock, 39312, false, 0.0, 0, 0.00, 0.00, 1.0, "WB WHITE COLORANT"));
            // Two Solvent rows with ColorGroup.Na end the one-step integer run, which reaches
            // 39314 on the next row. Two more solvents appear in the tail that follows.
            this.AddIngredient("7G026", new IngredientInfo(IngredientType.Solvent, 0.95, ColorGroup.Na, Availability.Stock, 39313, false, 0.0, 0, 0.00, 0.00, 1.0, "DPM"));
            this.AddIngredient("7Z040", new IngredientInfo(IngredientType.Solvent, 1.00, ColorGroup.Na, Availability.Stock, 39314, false, 0.0, 0, 0.00, 0.00, 1.0, "D.I water"));
            // From here the integer column no longer steps by one. After 39314 on the previous row
            // it reads 40861, 40863, 40865, 42680 and 42816, and these five rows mix Base, Solvent
            // and Pigmented types. Across the whole method, therefore, the integers are not
            // contiguous and the rows are not grouped strictly by type.
            this.AddIngredient("P640-CJS-300", new IngredientInfo(IngredientType.Base, 1.03, ColorGroup.Na, Availability.Stock, 40861, false, 0.0, 0, 0.00, 0.00, 1.0, "Q-COAT CLEAR BASE"));
            this.AddIngredient("7G006", new IngredientInfo(IngredientType.Solvent, 0.95, ColorGroup.Na, Availability.Stock, 40863, false, 0.0, 0, 0.00, 0.00, 1.0, "BUTYL CARBITOL SOLVENT"));
            this.AddIngredient("7G010", new IngredientInfo(IngredientType.Solvent, 0.99, ColorGroup.Na, Availability.Stock, 40865, false, 0.0, 0, 0.00, 0.00, 1.0, "EDG"));
            // The key "60-CJS-219" has no leading P, unlike the other CJS codes, and must stay
            // spelled exactly this way. That spelling matches both its Toners constant and its
            // conversion entry. The row is a Base entry with ColorGroup.Na.
            this.AddIngredient("60-CJS-219", new IngredientInfo(IngredientType.Base, 1.02, ColorGroup.Na, Availability.Stock, 42680, false, 0.0, 0, 0.00, 0.00, 1.0, "50-8T668"));
            // 5P655 is the final row and the last Pigmented entry, although its code sorts between
            // 5P654 and 5P666 in the other two lists. Its integer, 42816, is the highest in the
            // method.
            this.AddIngredient("5P655", new IngredientInfo(IngredientType.Pigmented, 3.00, ColorGroup.RedPearl, Availability.Stock, 42816, false, 0.0, 0, 0.00, 0.00, 1.0, "FWD 121 LUSTROUS SATIN"));
        }

        /// <summary>
        /// Initializes the conversion factors.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // Every AddConversionFactor call runs while the array initializer is built, left to
            // right in the written order, before Contains inspects any result. Each factor is
            // therefore attempted even after an earlier call returned false. Contains is the LINQ
            // extension brought in by System.Linq and is true when any element is false, which
            // raises a plain Exception whose message treats that false as a duplicate. Each entry
            // maps a code to itself with factor 1.0 and a trailing true. A new code needs one more
            // line here, in the same ordinal order as the Toners constants.
            if( new Boolean[] {
                this.AddConversionFactor("4W300", "4W300", 1.0, true),
                this.AddConversionFactor("4W462", "4W462", 1.0, true),
                this.AddConversionFactor("5A033", "5A033", 1.0, true),
                this.AddConversionFactor("5A324", "5A324", 1.0, true),
                this.AddConversionFactor("5A325", "5A325", 1.0, true),
                this.AddConversionFactor("5A876", "5A876", 1.0, true),
                this.AddConversionFactor("5AB92", "5AB92", 1.0, true),
                this.AddConversionFactor("5AD21", "5AD21", 1.0, true),
                this.AddConversionFactor("5AD38", "5AD38", 1.0, true),
                this.AddConversionFactor("5AD50", "5AD50", 1.0, true),
                this.AddConversionFactor("5AD62", "5AD62", 1.0, true),
                this.AddConversionFactor("5AD68", "5AD68", 1.0, true),
                this.AddConversionFactor("5AF27", "5AF27", 1.0, true),
                this.AddConversionFactor("5AF62", "5AF62", 1.0, true),
                this.AddConversionFactor("5AF76", "5AF76", 1.0, true),
                this.AddConversionFactor("5AG26", "5AG26", 1.0, true),
                this.AddConversionFactor("5AG36", "5AG36", 1.0, true),
                this.AddConversionFactor("5AG39", "5AG39", 1.0, true),
                this.AddConversionFactor("5AG41", "5AG41", 1.0, true),
                this.AddConversionFactor("5AG89", "5AG89", 1.0, true),
                this.AddConversionFactor("5AG90", "5AG90", 1.0, true),
                this.AddConversionFactor("5AH01", "5AH01", 1.0, true),
                this.AddConversionFactor("5AH02", "5AH02", 1.0, true),
                this.AddConversionFactor("5AH08", "5AH08", 1.0, true),
                this.AddConversionFactor("5AH09", "5AH09", 1.0, true),
                this.AddConversionFactor("5P311", "5P311", 1.0, true),
                this.AddConversionFactor("5P330", "5P330", 1.0, true),
                this.AddConversionFactor("5P474", "5P474", 1.0, true),
                this.AddConversionFactor("5P489", "5P489", 1.0, true),
                this.AddConversionFactor("5P512", "5P512", 1.0, true),
                this.AddConversionFactor("5P523", "5P523", 1.0, true),
                this.AddConversionFactor("5P548", "5P548", 1.0, true),
                this.AddConversionFactor("5P573", "5P573", 1.0, true),
                this.AddConversionFactor("5P612", "5P612", 1.0, true),
                this.AddConversionFactor("5P614", "5P614", 1.0, true),
                this.AddConversionFactor("5P644", "5P644", 1.0, true),
                this.AddConversionFactor("5P645", "5P645", 1.0, true),
                this.AddConversionFactor("5P651", "5P651", 1.0, true),
                this.AddConversionFactor("5P653", "5P653", 1.0, true),
                this.AddConversionFactor("5P654", "5P654", 1.0, true),
                this.AddConversionFactor("5P655", "5P655", 1.0, true),
                this.AddConversionFactor("5P666", "5P666", 1.0, true),
                this.AddConversionFactor("5P672", "5P672", 1.0, true),
                this.AddConversionFactor("5P673", "5P673", 1.0, true),
                this.AddConversionFactor("5P675", "5P675", 1.0, true),
                this.AddConversionFactor("5P676", "5P676", 1.0, true),
                this.AddConversionFactor("5P679", "5P679", 1.0, true),
                this.AddConversionFactor("5P697", "5P697", 1.0, true),
                this.AddConversionFactor("5P698", "5P698", 1.0, true),
                this.AddConversionFactor("5P700", "5P700", 1.0, true),
                this.AddConversionFactor("5P701", "5P701", 1.0, true),
                this.AddConversionFactor("5P702", "5P702", 1.0, true),
                this.AddConversionFactor("5P750", "5P750", 1.0, true),
                this.AddConversionFactor("5P753", "5P753", 1.0, true),
                this.AddConversionFactor("5P754", "5P754", 1.0, true),
                this.AddConversionFactor("5P755", "5P755", 1.0, true),
                this.AddConversionFactor("5P757", "5P757", 1.0, true),
                this.AddConversionFactor("5P772", "5P772", 1.0, true),
                this.AddConversionFactor("5P773", "5P773", 1.0, true),
                this.AddConversionFactor("5P775", "5P775", 1.0, true),
                this.AddConversionFactor("5P779", "5P779", 1.0, true),
                this.AddConversionFactor("5P782", "5P782", 1.0, true),
                this.AddConversionFactor("5P800", "5P800", 1.0, true),
                this.AddConversionFactor("5P805", "5P805", 1.0, true),
                this.AddConversionFactor("5P806", "5P806", 1.0, true),
                this.AddConversionFactor("5P831", "5P831", 1.0, true),
                this.AddConversionFactor("5P838", "5P838", 1.0, true),
                this.AddConversionFactor("5P858", "5P858", 1.0, true),
                this.AddConversionFactor("5P874", "5P874", 1.0, true),
                this.AddConversionFactor("5P880", "5P880", 1.0, true),
                this.AddConversionFactor("5P898", "5P898", 1.0, true),
                this.AddConversionFactor("5P900", "5P900", 1.0, true),
                this.AddConversionFactor("5P910", "5P910", 1.0, true),
                this.AddConversionFactor("5P911", "5P911", 1.0, true),
                this.AddConversionFactor("5P914", "5P914", 1.0, true),
                this.AddConversionFactor("5P915", "5P915", 1.0, true),
                this.AddConversionFactor("5P916", "5P916", 1.0, true),
                this.AddConversionFactor("5P931", "5P931", 1.0, true),
                this.AddConversionFactor("5P941", "5P941", 1.0, true),
                this.AddConversionFactor("5P967", "5P967", 1.0, true),
                this.AddConversionFactor("5P973", "5P973", 1.0, true),
                this.AddConversionFactor("5P983", "5P983", 1.0, true),
                this.AddConversionFactor("5P989", "5P989", 1.0, true),
                this.AddConversionFactor("5PA00", "5PA00", 1.0, true),
                this.AddConversionFactor("5PA31", "5PA31", 1.0, true),
                this.AddConversionFactor("5PA35", "5PA35", 1.0, true),
                this.AddConversionFactor("5PA39", "5PA39", 1.0, true),
                this.AddConversionFactor("5PA40", "5PA40", 1.0, true),
                this.AddConversionFactor("5PA51", "5PA51", 1.0, true),
                this.AddConversionFactor("5PA59", "5PA59", 1.0, true),
                this.AddConversionFactor("5PA63", "5PA63", 1.0, true),
                this.AddConversionFactor("5PA80", "5PA80", 1.0, true),
                this.AddConversionFactor("5PA86", "5PA86", 1.0, true),
                this.AddConversionFactor("5PA91", "5PA91", 1.0, true),
                this.AddConversionFactor("5PA92", "5PA92", 1.0, true),
                this.AddConversionFactor("5PA96", "5PA96", 1.0, true),
                this.AddConversionFactor("5PB01", "5PB01", 1.0, true),
                this.AddConversionFactor("5PB07", "5PB07", 1.0, true),
                this.AddConversionFactor("5PB18", "5PB18", 1.0, true),
                this.AddConversionFactor("5PB19", "5PB19", 1.0, true),
                this.AddConversionFactor("5PB20", "5PB20", 1.0, true),
                this.AddConversionFactor("5PB21", "5PB21", 1.0, true),
                this.AddConversionFactor("5PB22", "5PB22", 1.0, true),
                this.AddConversionFactor("5PB23", "5PB23", 1.0, true),
                this.AddConversionFactor("5PB24", "5PB24", 1.0, true),
                this.AddConversionFactor("5PB25", "5PB25", 1.0, true),
                this.AddConversionFactor("5PB26", "5PB26", 1.0, true),
                this.AddConversionFactor("5PB27", "5PB27", 1.0, true),
                this.AddConversionFactor("5PB28", "5PB28", 1.0, true),
                this.AddConversionFactor("5PB33", "5PB33", 1.0, true),
                this.AddConversionFactor("5PB34", "5PB34", 1.0, true),
                this.AddConversionFactor("5PB35", "5PB35", 1.0, true),
                this.AddConversionFactor("5PB36", "5PB36", 1.0, true),
                this.AddConversionFactor("5PB37", "5PB37", 1.0, true),
                this.AddConversionFactor("5PB38", "5PB38", 1.0, true),
                this.AddConversionFactor("5PB39", "5PB39", 1.0, true),
                this.AddConversionFactor("5PB40", "5PB40", 1.0, true),
                this.AddConversionFactor("5PB44", "5PB44", 1.0, true),
                this.AddConversionFactor("5PB45", "5PB45", 1.0, true),
                this.AddConversionFactor("5PB46", "5PB46", 1.0, true),
                this.AddConversionFactor("5PB47", "5PB47", 1.0, true),
                this.AddConversionFactor("5PB48", "5PB48", 1.0, true),
                this.AddConversionFactor("5PB49", "5PB49", 1.0, true),
                this.AddConversionFactor("5PB50", "5PB50", 1.0, true),
                this.AddConversionFactor("5PB51", "5PB51", 1.0, true),
                this.AddConversionFactor("5PB52", "5PB52", 1.0, true),
                this.AddConversionFactor("5PB54", "5PB54", 1.0, true),
                this.AddConversionFactor("5PB62", "5PB62", 1.0, true),
                this.AddConversionFactor("5PB64", "5PB64", 1.0, true),
                this.AddConversionFactor("5U175", "5U175", 1.0, true),
                this.AddConversionFactor("5UB84", "5UB84", 1.0, true),
                this.AddConversionFactor("5UB86", "5UB86", 1.0, true),
                this.AddConversionFactor("5UC55", "5UC55", 1.0, true),
                this.AddConversionFactor("5UC56", "5UC56", 1.0, true),
                this.AddConversionFactor("5UF77", "5UF77", 1.0, true),
                this.AddConversionFactor("5X088", "5X088", 1.0, true),
                this.AddConversionFactor("5X125", "5X125", 1.0, true),
                this.AddConversionFactor("5XM59", "5XM59", 1.0, true),
                this.AddConversionFactor("5XS70", "5XS70", 1.0, true),
                this.AddConversionFactor("5XS71", "5XS71", 1.0, true),
                this.AddConversionFactor("5XS81", "5XS81", 1.0, true),
                this.AddConversionFactor("5XS82", "5XS82", 1.0, true),
                this.AddConversionFactor("5XS83", "5XS83", 1.0, true),
                this.AddConversionFactor("5XS84", "5XS84", 1.0, true),
                this.AddConversionFactor("5XS85", "5XS85", 1.0, true),
                this.AddConversionFactor("5XS86", "5XS86", 1.0, true),
                this.AddConversionFactor("5XS87", "5XS87", 1.0, true),
                this.AddConversionFactor("5XS88", "5XS88", 1.0, true),
                this.AddConversionFactor("5XS89", "5XS89", 1.0, true),
                this.AddConversionFactor("5XS90", "5XS90", 1.0, true),
                this.AddConversionFactor("5XT72", "5XT72", 1.0, true),
                this.AddConversionFactor("5XT81", "5XT81", 1.0, true),
                this.AddConversionFactor("5XT82", "5XT82", 1.0, true),
                this.AddConversionFactor("5XT83", "5XT83", 1.0, true),
                this.AddConversionFactor("5XT84", "5XT84", 1.0, true),
                this.AddConversionFactor("5XT85", "5XT85", 1.0, true),
                this.AddConversionFactor("60-CJS-219", "60-CJS-219", 1.0, true),
                this.AddConversionFactor("6S017", "6S017", 1.0, true),
                this.AddConversionFactor("6S178", "6S178", 1.0, true),
                this.AddConversionFactor("6S325", "6S325", 1.0, true),
                this.AddConversionFactor("6Z226", "6Z226", 1.0, true),
                this.AddConversionFactor("7G004", "7G004", 1.0, true),
                this.AddConversionFactor("7G006", "7G006", 1.0, true),
                this.AddConversionFactor("7G010", "7G010", 1.0, true),
                this.AddConversionFactor("7G026", "7G026", 1.0, true),
                this.AddConversionFactor("7Z040", "7Z040", 1.0, true),
                this.AddConversionFactor("8A033", "8A033", 1.0, true),
                this.AddConversionFactor("8E890", "8E890", 1.0, true),
                this.AddConversionFactor("8T601", "8T601", 1.0, true),
                this.AddConversionFactor("8T668", "8T668", 1.0, true),
                this.AddConversionFactor("8T669", "8T669", 1.0, true),
                this.AddConversionFactor("P50-CJS-10064", "P50-CJS-10064", 1.0, true),
                this.AddConversionFactor("P60-BJS-184", "P60-BJS-184", 1.0, true),
                this.AddConversionFactor("P60-BJS-189", "P60-BJS-189", 1.0, true),
                this.AddConversionFactor("P60-CJS-123", "P60-CJS-123", 1.0, true),
                this.AddConversionFactor("P60-CJS-191", "P60-CJS-191", 1.0, true),
                this.AddConversionFactor("P60-CJS-197", "P60-CJS-197", 1.0, true),
                this.AddConversionFactor("P640-CJS-239", "P640-CJS-239", 1.0, true),
                this.AddConversionFactor("P640-CJS-300", "P640-CJS-300", 1.0, true),
                this.AddConversionFactor("P640-CJS-349", "P640-CJS-349", 1.0, true),
                this.AddConversionFactor("P640-WJS-108", "P640-WJS-108", 1.0, true)
            }.Contains(false) ) throw new Exception("Duplicate conversion factor found.");
        }

        #endregion
    }
    
    #endregion
}
