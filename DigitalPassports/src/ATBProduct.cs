/*
 * Defines one product's fixed catalogue for the shared formulation engine: a nested set of string
 * code constants, ingredient rows keyed by those codes, and conversion entries that map each
 * listed code to itself. The class derives from ZENBEZAProduct and declares no fields of its own.
 * Its constructor passes an identifying number and two names to the base, then registers a
 * settings type. The two protected overrides only call the inherited AddIngredient and
 * AddConversionFactor, so everything they build is stored by the base class. The conversion
 * override throws, after trying all of its registrations, if any of them returned false, and the
 * two read-only properties return constants.
 */
namespace JALRILIX.Products
{
    using JALRILIX.Common.Entities;
    using JALRILIX.Common.Engines;
    using SELROTEC.DDC.Fractal;
    using System;
    using System.Linq;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Keeps the type out of COM type exports even where the assembly default is visible. Because
    /// the class is sealed, no subclass can replace the overrides below, so the catalogue defined
    /// here is final for this product type.
    /// </summary>
    [ComVisible(false)]
    public sealed class ATBProduct : ZENBEZAProduct
    {
        /// <summary>
        /// Holds every code as a compile-time constant. C# copies const values into each place that
        /// uses them, so a changed value reaches other assemblies only after they are rebuilt. Each
        /// name is its value with a leading underscore, because an identifier cannot begin with a
        /// digit. Values are sorted ascending in ordinal character order, with digits before
        /// letters. The conversion list further down uses this same order, so a missing or extra
        /// entry shows up when the two lists are compared side by side.
        /// </summary>
        internal static class Toners
        {
            /// <summary>
            /// The 2A-prefixed codes are used only as keys of Solvent rows in the ingredient list.
            /// </summary>
            internal const string _2A787 = "2A787";
            internal const string _2AB16 = "2AB16";
            internal const string _2AB59 = "2AB59";
            internal const string _2AB78 = "2AB78";
            internal const string _2AE08 = "2AE08";
            /// <summary>
            /// The 4W-prefixed codes show that a prefix decides nothing. Among them are keys of
            /// Solvent, Additive, MattingAgent and Pigment rows, because the type comes only from
            /// each ingredient row.
            /// </summary>
            internal const string _4W161 = "4W161";
            internal const string _4W164 = "4W164";
            internal const string _4W519 = "4W519";
            internal const string _4W722 = "4W722";
            internal const string _4WB60 = "4WB60";
            internal const string _4WB65 = "4WB65";
            /// <summary>
            /// A hyphen is not legal in an identifier, so this name swaps each hyphen for an
            /// underscore while the value keeps the hyphens. It is the only code here whose name
            /// and value differ by more than the leading underscore. It sorts before the 5A codes
            /// because '0' comes before 'A' in ordinal order.
            /// </summary>
            internal const string _50_CSG_259 = "50-CSG-259";
            /// <summary>
            /// The 5A-prefixed codes mostly key Extra rows in the White colour group. A few key
            /// HidingPower rows and one keys a Solvent row, so nothing here lets the type be read
            /// from the prefix.
            /// </summary>
            internal const string _5A043 = "5A043";
            internal const string _5A100 = "5A100";
            internal const string _5A105 = "5A105";
            internal const string _5A263 = "5A263";
            internal const string _5A281 = "5A281";
            internal const string _5A358 = "5A358";
            internal const string _5A565 = "5A565";
            internal const string _5A676 = "5A676";
            internal const string _5A681 = "5A681";
            internal const string _5A730 = "5A730";
            internal const string _5A768 = "5A768";
            internal const string _5A794 = "5A794";
            internal const string _5A835 = "5A835";
            internal const string _5A837 = "5A837";
            internal const string _5A870 = "5A870";
            internal const string _5A885 = "5A885";
            internal const string _5A904 = "5A904";
            internal const string _5A941 = "5A941";
            internal const string _5A994 = "5A994";
            internal const string _5AA08 = "5AA08";
            /// <summary>
            /// Of the 5AB codes, two key Extra rows and 5AB55 keys a Solvent row.
            /// </summary>
            internal const string _5AB04 = "5AB04";
            internal const string _5AB54 = "5AB54";
            internal const string _5AB55 = "5AB55";
            internal const string _5AC65 = "5AC65";
            internal const string _5AC80 = "5AC80";
            internal const string _5AC82 = "5AC82";
            /// <summary>
            /// Every 5AD code keys an Extra row in the White group except 5AD72, which keys a
            /// HidingPower row.
            /// </summary>
            internal const string _5AD45 = "5AD45";
            internal const string _5AD71 = "5AD71";
            internal const string _5AD72 = "5AD72";
            internal const string _5AD74 = "5AD74";
            internal const string _5AD88 = "5AD88";
            internal const string _5AD89 = "5AD89";
            internal const string _5AD92 = "5AD92";
            internal const string _5AD93 = "5AD93";
            internal const string _5AD94 = "5AD94";
            internal const string _5AD95 = "5AD95";
            /// <summary>
            /// Every 5AE code keys an Extra row in the White colour group.
            /// </summary>
            internal const string _5AE01 = "5AE01";
            internal const string _5AE03 = "5AE03";
            internal const string _5AE04 = "5AE04";
            internal const string _5AE11 = "5AE11";
            internal const string _5AE12 = "5AE12";
            internal const string _5AE14 = "5AE14";
            internal const string _5AE15 = "5AE15";
            internal const string _5AE21 = "5AE21";
            internal const string _5AE22 = "5AE22";
            internal const string _5AE23 = "5AE23";
            internal const string _5AE24 = "5AE24";
            internal const string _5AE25 = "5AE25";
            internal const string _5AE29 = "5AE29";
            internal const string _5AE32 = "5AE32";
            internal const string _5AE48 = "5AE48";
            internal const string _5AE80 = "5AE80";
            internal const string _5AE88 = "5AE88";
            internal const string _5AE89 = "5AE89";
            internal const string _5AE90 = "5AE90";
            internal const string _5AE91 = "5AE91";
            internal const string _5AE92 = "5AE92";
            internal const string _5AE94 = "5AE94";
            internal const string _5AE97 = "5AE97";
            internal const string _5AE98 = "5AE98";
            internal const string _5AE99 = "5AE99";
            /// <summary>
            /// The 5AF codes likewise all key Extra rows in the White group. In the ingredient list
            /// they are scattered across several blocks rather than kept together.
            /// </summary>
            internal const string _5AF01 = "5AF01";
            internal const string _5AF04 = "5AF04";
            internal const string _5AF05 = "5AF05";
            internal const string _5AF11 = "5AF11";
            internal const string _5AF35 = "5AF35";
            internal const string _5AF36 = "5AF36";
            internal const string _5AF39 = "5AF39";
            internal const string _5AF43 = "5AF43";
            internal const string _5AF89 = "5AF89";
            internal const string _5AF90 = "5AF90";
            /// <summary>
            /// 5D125 and 5G617 both key Pigment rows, in the Violet and ErlebnisEffect colour
            /// groups respectively.
            /// </summary>
            internal const string _5D125 = "5D125";
            internal const string _5G617 = "5G617";
            /// <summary>
            /// Every ingredient row keyed by a 5P-prefixed code is a HidingPower row. The
            /// HidingPower type is also given to a few keys with other prefixes, such as 5XF64,
            /// 5A994 and 6M278.
            /// </summary>
            internal const string _5P006 = "5P006";
            internal const string _5P007 = "5P007";
            internal const string _5P027 = "5P027";
            internal const string _5P100 = "5P100";
            internal const string _5P138 = "5P138";
            internal const string _5P147 = "5P147";
            internal const string _5P155 = "5P155";
            internal const string _5P158 = "5P158";
            internal const string _5P172 = "5P172";
            internal const string _5P214 = "5P214";
            internal const string _5P225 = "5P225";
            internal const string _5P236 = "5P236";
            internal const string _5P260 = "5P260";
            internal const string _5P286 = "5P286";
            internal const string _5P287 = "5P287";
            internal const string _5P299 = "5P299";
            internal const string _5P351 = "5P351";
            internal const string _5P485 = "5P485";
            internal const string _5P512 = "5P512";
            internal const string _5P568 = "5P568";
            internal const string _5P573 = "5P573";
            internal const string _5P593 = "5P593";
            internal const string _5P619 = "5P619";
            internal const string _5P629 = "5P629";
            internal const string _5P658 = "5P658";
            internal const string _5P736 = "5P736";
            internal const string _5P776 = "5P776";
            internal const string _5P782 = "5P782";
            internal const string _5P786 = "5P786";
            internal const string _5P838 = "5P838";
            internal const string _5P880 = "5P880";
            internal const string _5P886 = "5P886";
            internal const string _5P894 = "5P894";
            internal const string _5P896 = "5P896";
            internal const string _5P903 = "5P903";
            internal const string _5P909 = "5P909";
            internal const string _5P931 = "5P931";
            internal const string _5P939 = "5P939";
            internal const string _5P948 = "5P948";
            internal const string _5P951 = "5P951";
            internal const string _5P952 = "5P952";
            internal const string _5P956 = "5P956";
            internal const string _5P959 = "5P959";
            internal const string _5P964 = "5P964";
            internal const string _5P965 = "5P965";
            internal const string _5P966 = "5P966";
            internal const string _5P967 = "5P967";
            internal const string _5P972 = "5P972";
            internal const string _5P973 = "5P973";
            internal const string _5P983 = "5P983";
            /// <summary>
            /// Codes such as 5PA23 sort after 5P983 because in ordinal order the digit '9' comes
            /// before the letter 'A'. The same rule places 5PB70 after 5PA27.
            /// </summary>
            internal const string _5PA23 = "5PA23";
            internal const string _5PA24 = "5PA24";
            internal const string _5PA25 = "5PA25";
            internal const string _5PA27 = "5PA27";
            internal const string _5PB70 = "5PB70";
            /// <summary>
            /// 5R523 and 5RA89 both key Pigment rows, filed under the Magenta and Red colour
            /// groups.
            /// </summary>
            internal const string _5R523 = "5R523";
            internal const string _5RA89 = "5RA89";
            internal const string _5T081 = "5T081";
            /// <summary>
            /// Every 5U-prefixed code keys a Pigment row. Their colour groups span Black,
            /// SpecialEffects, Blue, Red, ErlebnisEffect and Violet, each set directly in the row.
            /// </summary>
            internal const string _5UD21 = "5UD21";
            internal const string _5UD22 = "5UD22";
            internal const string _5UD23 = "5UD23";
            internal const string _5UD28 = "5UD28";
            internal const string _5UD51 = "5UD51";
            internal const string _5UD53 = "5UD53";
            internal const string _5UD55 = "5UD55";
            internal const string _5UD56 = "5UD56";
            internal const string _5UD57 = "5UD57";
            internal const string _5UD58 = "5UD58";
            internal const string _5UD59 = "5UD59";
            internal const string _5UD60 = "5UD60";
            internal const string _5UD61 = "5UD61";
            internal const string _5UD62 = "5UD62";
            internal const string _5UD84 = "5UD84";
            internal const string _5UG02 = "5UG02";
            /// <summary>
            /// The 5X codes key one HidingPower row and three Pigment rows.
            /// </summary>
            internal const string _5XF64 = "5XF64";
            internal const string _5XQ21 = "5XQ21";
            internal const string _5XQ33 = "5XQ33";
            internal const string _5XQ72 = "5XQ72";
            internal const string _5Z357 = "5Z357";
            /// <summary>
            /// The 6M codes split between three Solvent rows and one HidingPower row, again
            /// independent of the shared prefix.
            /// </summary>
            internal const string _6M008 = "6M008";
            internal const string _6M167 = "6M167";
            internal const string _6M187 = "6M187";
            internal const string _6M278 = "6M278";
            internal const string _6S085 = "6S085";
            /// <summary>
            /// The 7-, 8- and 9-prefixed codes key Solvent rows, apart from 8AE82, which keys an
            /// Extra row, and 8T609, which keys an Additive row.
            /// </summary>
            internal const string _7E008 = "7E008";
            internal const string _7K003 = "7K003";
            internal const string _7R002 = "7R002";
            /// <summary>
            /// 8AE82 sorts first among the 8-prefixed codes because its second character, 'A',
            /// precedes the 'B', 'C', 'E', 'H', 'T' and 'U' of the others.
            /// </summary>
            internal const string _8AE82 = "8AE82";
            internal const string _8B021 = "8B021";
            internal const string _8C153 = "8C153";
            internal const string _8E194 = "8E194";
            internal const string _8E739 = "8E739";
            internal const string _8H030 = "8H030";
            internal const string _8H282 = "8H282";
            internal const string _8H878 = "8H878";
            internal const string _8T609 = "8T609";
            internal const string _8U018 = "8U018";
            internal const string _9M188 = "9M188";
            /// <summary>
            /// The K-prefixed codes are eleven characters long, or thirteen for one KF code.
            /// Nothing in this file depends on code length. The KA codes key one Pigment row, one
            /// Solvent row and two Extra rows.
            /// </summary>
            internal const string _KA000118540 = "KA000118540";
            internal const string _KA000173093 = "KA000173093";
            internal const string _KA000301466 = "KA000301466";
            internal const string _KA000301498 = "KA000301498";
            /// <summary>
            /// The KD codes key both Solvent and Pigment rows. Which type each one gets is set only
            /// in its ingredient row.
            /// </summary>
            internal const string _KD110200039 = "KD110200039";
            internal const string _KD110206220 = "KD110206220";
            internal const string _KD110600001 = "KD110600001";
            internal const string _KD110601003 = "KD110601003";
            internal const string _KD110601035 = "KD110601035";
            internal const string _KD110601038 = "KD110601038";
            internal const string _KD110601044 = "KD110601044";
            internal const string _KD110601049 = "KD110601049";
            internal const string _KD110601053 = "KD110601053";
            internal const string _KD110601100 = "KD110601100";
            internal const string _KD110607045 = "KD110607045";
            /// <summary>
            /// This code ends in a letter. It still sorts after KD110607045, where the eighth
            /// character is '8' against '7', and before KD110608640, where the ninth character is
            /// '0' against '6'.
            /// </summary>
            internal const string _KD11060801U = "KD11060801U";
            internal const string _KD110608640 = "KD110608640";
            internal const string _KD110608655 = "KD110608655";
            internal const string _KD110610016 = "KD110610016";
            internal const string _KD110610027 = "KD110610027";
            internal const string _KD120890004 = "KD120890004";
            /// <summary>
            /// This code sits between KD120890004 and KD120890011. Against the first it differs at
            /// the eleventh character, where '4' precedes 'C'. Against the second it differs at the
            /// tenth, where '0' precedes '1'.
            /// </summary>
            internal const string _KD12089000C = "KD12089000C";
            internal const string _KD120890011 = "KD120890011";
            internal const string _KD120890413 = "KD120890413";
            internal const string _KD300000290 = "KD300000290";
            internal const string _KD300000490 = "KD300000490";
            internal const string _KD300000568 = "KD300000568";
            internal const string _KD300000640 = "KD300000640";
            internal const string _KD300000641 = "KD300000641";
            internal const string _KD300000810 = "KD300000810";
            internal const string _KD300000868 = "KD300000868";
            internal const string _KD300000951 = "KD300000951";
            internal const string _KD300001071 = "KD300001071";
            internal const string _KD300001150 = "KD300001150";
            internal const string _KD300001151 = "KD300001151";
            internal const string _KD300001196 = "KD300001196";
            internal const string _KD300001213 = "KD300001213";
            internal const string _KD300001214 = "KD300001214";
            internal const string _KD300001250 = "KD300001250";
            internal const string _KD300001291 = "KD300001291";
            /// <summary>
            /// At thirteen characters, this is the only code of that length here. It sorts before
            /// KF900000004 because at the third character '0' precedes '9'.
            /// </summary>
            internal const string _KF0000202235A = "KF0000202235A";
            internal const string _KF900000004 = "KF900000004";
            /// <summary>
            /// The T codes key Pigment rows in the Blue, Green and Orange colour groups. They come
            /// last in Toners because 'T' follows 'K' in ordinal order.
            /// </summary>
            internal const string _T003530 = "T003530";
            internal const string _T003572 = "T003572";
            /// <summary>
            /// T00375 has six characters, against seven for the other two T codes, yet it sorts
            /// last. At the fifth character it has '7' where they have '5', and ordinal comparison
            /// stops at the first difference.
            /// </summary>
            internal const string _T00375 = "T00375";
        }

        /// <summary>
        /// Internal, so only code in this assembly can create the product. The base constructor
        /// runs first with an identifying number, a display name and a short name, whose use is
        /// defined in ZENBEZAProduct. Only afterwards does the body register the settings type, so
        /// that registration runs against an already constructed base.
        /// </summary>
        internal ATBProduct()
            : base(557, "ATB Product", "ATB")
        {
            // Pairs the IFormulationSettings service with ATBProductFormulationSettings through
            // the inherited generic registration. This is the only work the constructor does
            // beyond the base call. Changing the second type argument is how a different settings
            // class would be tied to this product.
            RegisterServiceByType<IFormulationSettings, ATBProductFormulationSettings>();
        }

        /// <summary>
        /// Overridden to a constant true, so every instance reports the same value and no state is
        /// read.
        /// </summary>
        public override bool IsPrimaryDerived
        {
            // There is only a getter, so callers cannot set this value through the property.
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Returns a fixed calendar date rather than a stored field. DateTime is a struct, so each
        /// read builds a new value and callers receive their own copy, which they cannot use to
        /// change the product's answer.
        /// </summary>
        public override DateTime IntroductionDate
        {
            // Read-only, and evaluated afresh on every access. Since the arguments are constants,
            // the result is the same each time.
            get
            {
                // The three-argument DateTime constructor gives midnight with
                // DateTimeKind.Unspecified. DateTime comparisons use ticks alone and ignore Kind,
                // so comparing this value with a UTC or local timestamp applies no time-zone
                // shift. An invalid day, such as 30 in month 2, would throw
                // ArgumentOutOfRangeException on every read.
                return new DateTime(2019, 10, 17);
            }
        }

        /// <summary>
        /// Registers the ingredient rows through the inherited AddIngredient, each keyed by a
        /// Toners constant. Every IngredientInfo takes twelve arguments in the same slots: an
        /// IngredientType, a double, a ColorGroup, Availability.Available, an integer, false, 0d,
        /// 0u, three more doubles (normally 0d, 0d and 1d) and a display string. Across rows only
        /// the type, the first double, the colour group, the integer and the string vary, apart
        /// from two Additive rows further down. Rows are grouped in blocks, not in the ordinal
        /// order of Toners, so a code has to be found here by its constant name.
        /// </summary>
        protected override void InitializeIngredients()
        {
            // The first block opens here. Its integer argument starts at 29358 and rises by one
            // per row up to 29450 on the block's last row. The opening rows are Solvent entries
            // with ColorGroup.NotApplicable.
            AddIngredient(Toners._7K003, new IngredientInfo(IngredientType.Solvent, 0.85d, ColorGroup.NotApplicable, Availability.Available, 29358, false, 0d, 0u, 0d, 0d, 1d, "MIBK"));
            AddIngredient(Toners._8C153, new IngredientInfo(IngredientType.Solvent, 0.91d, ColorGroup.NotApplicable, Availability.Available, 29359, false, 0d, 0u, 0d, 0d, 1d, "UT PASTE 6600"));
            AddIngredient(Toners._8H282, new IngredientInfo(IngredientType.Solvent, 0.87d, ColorGroup.NotApplicable, Availability.Available, 29360, false, 0d, 0u, 0d, 0d, 1d, "BYK-358"));
            AddIngredient(Toners._8E194, new IngredientInfo(IngredientType.Solvent, 1.04d, ColorGroup.NotApplicable, Availability.Available, 29361, false, 0d, 0u, 0d, 0d, 1d, "DISPERBYK-162"));
            AddIngredient(Toners._4W519, new IngredientInfo(IngredientType.Solvent, 0.9d, ColorGroup.NotApplicable, Availability.Available, 29362, false, 0d, 0u, 0d, 0d, 1d, "CERAFAK-110"));
            // The only Resin row in the list. Its key is the one constant whose name replaces
            // hyphens with underscores.
            AddIngredient(Toners._50_CSG_259, new IngredientInfo(IngredientType.Resin, 0.99d, ColorGroup.NotApplicable, Availability.Available, 29363, false, 0d, 0u, 0d, 0d, 1d, "CAB-381-2BP"));
            // A run of Extra rows follows, all in the White colour group, with first doubles
            // between 0.9 and 2.
            AddIngredient(Toners._5AD92, new IngredientInfo(IngredientType.Extra, 1.3d, ColorGroup.White, Availability.Available, 29364, false, 0d, 0u, 0d, 0d, 1d, "HR-650"));
            AddIngredient(Toners._5AE25, new IngredientInfo(IngredientType.Extra, 1.3d, ColorGroup.White, Availability.Available, 29365, false, 0d, 0u, 0d, 0d, 1d, "HR-850"));
            AddIngredient(Toners._5A105, new IngredientInfo(IngredientType.Extra, 2d, ColorGroup.White, Availability.Available, 29366, false, 0d, 0u, 0d, 0d, 1d, "METALLUX 3540"));
            AddIngredient(Toners._5AE80, new IngredientInfo(IngredientType.Extra, 1.08d, ColorGroup.White, Availability.Available, 29367, false, 0d, 0u, 0d, 0d, 1d, "METALURE A-61010 BGCO"));
            AddIngredient(Toners._5AC80, new IngredientInfo(IngredientType.Extra, 0.9d, ColorGroup.White, Availability.Available, 29368, false, 0d, 0u, 0d, 0d, 1d, "METALURE L-51007 MA"));
            AddIngredient(Toners._5AE03, new IngredientInfo(IngredientType.Extra, 0.94d, ColorGroup.White, Availability.Available, 29369, false, 0d, 0u, 0d, 0d, 1d, "METASHEEN 41-0010"));
            AddIngredient(Toners._5A565, new IngredientInfo(IngredientType.Extra, 1.5d, ColorGroup.White, Availability.Available, 29370, false, 0d, 0u, 0d, 0d, 1d, "PALIOCROM ORANGE L 2800"));
            AddIngredient(Toners._5AF36, new IngredientInfo(IngredientType.Extra, 1.3d, ColorGroup.White, Availability.Available, 29371, false, 0d, 0u, 0d, 0d, 1d, "PV-H5060"));
            AddIngredient(Toners._5AF35, new IngredientInfo(IngredientType.Extra, 1.3d, ColorGroup.White, Availability.Available, 29372, false, 0d, 0u, 0d, 0d, 1d, "PV-M4100"));
            AddIngredient(Toners._5AE12, new IngredientInfo(IngredientType.Extra, 1.74d, ColorGroup.White, Availability.Available, 29373, false, 0d, 0u, 0d, 0d, 1d, "SILBERLINE SFB-9012"));
            AddIngredient(Toners._5AB04, new IngredientInfo(IngredientType.Extra, 1.58d, ColorGroup.White, Availability.Available, 29374, false, 0d, 0u, 0d, 0d, 1d, "SPARKLE SILVER 3122AR"));
            AddIngredient(Toners._5A263, new IngredientInfo(IngredientType.Extra, 1.43d, ColorGroup.White, Availability.Available, 29375, false, 0d, 0u, 0d, 0d, 1d, "Sparkle Silver 7005AR"));
            AddIngredient(Toners._5AD74, new IngredientInfo(IngredientType.Extra, 1.86d, ColorGroup.White, Availability.Available, 29376, false, 0d, 0u, 0d, 0d, 1d, "SPARKLE SILVER ULTRA 7807"));
            AddIngredient(Toners._5AE89, new IngredientInfo(IngredientType.Extra, 2d, ColorGroup.White, Availability.Available, 29377, false, 0d, 0u, 0d, 0d, 1d, "STAPA METALLUX 1580"));
            AddIngredient(Toners._8AE82, new IngredientInfo(IngredientType.Extra, 2d, ColorGroup.White, Availability.Available, 29378, false, 0d, 0u, 0d, 0d, 1d, "STAPA METALLUX 4830"));
            AddIngredient(Toners._5AD89, new IngredientInfo(IngredientType.Extra, 1.2d, ColorGroup.White, Availability.Available, 29379, false, 0d, 0u, 0d, 0d, 1d, "TOYO AL 95-2399"));
            AddIngredient(Toners._5AF01, new IngredientInfo(IngredientType.Extra, 1.3d, ColorGroup.White, Availability.Available, 29380, false, 0d, 0u, 0d, 0d, 1d, "TR-5060"));
            AddIngredient(Toners._5A768, new IngredientInfo(IngredientType.Extra, 1.91d, ColorGroup.White, Availability.Available, 29381, false, 0d, 0u, 0d, 0d, 1d, "TUFFLAKE 2222-AR"));
            AddIngredient(Toners._5AC82, new IngredientInfo(IngredientType.Extra, 1.79d, ColorGroup.White, Availability.Available, 29382, false, 0d, 0u, 0d, 0d, 1d, "TUFFLAKE 3120AR"));
            AddIngredient(Toners._5A835, new IngredientInfo(IngredientType.Extra, 1.58d, ColorGroup.White, Availability.Available, 29383, false, 0d, 0u, 0d, 0d, 1d, "TUFFLAKE-4700"));
            AddIngredient(Toners._5AF05, new IngredientInfo(IngredientType.Extra, 1.5d, ColorGroup.White, Availability.Available, 29384, false, 0d, 0u, 0d, 0d, 1d, "ZQ-2070"));
            // HidingPower rows begin here. Unlike the Extra run, their colour groups vary from row
            // to row, and their first doubles are larger, from 1.9 up to 4.
            AddIngredient(Toners._5P903, new IngredientInfo(IngredientType.HidingPower, 3.6d, ColorGroup.SpecialEffects, Availability.Available, 29385, false, 0d, 0u, 0d, 0d, 1d, "A-901F-SP"));
            AddIngredient(Toners._5P593, new IngredientInfo(IngredientType.HidingPower, 3.4d, ColorGroup.SpecialEffects, Availability.Available, 29386, false, 0d, 0u, 0d, 0d, 1d, "A-903S AUTOMOTIVE SUPER WHITE"));
            AddIngredient(Toners._5P894, new IngredientInfo(IngredientType.HidingPower, 3.4d, ColorGroup.ErlebnisEffect, Availability.Available, 29387, false, 0d, 0u, 0d, 0d, 1d, "AC-701K-SP"));
            AddIngredient(Toners._5P973, new IngredientInfo(IngredientType.HidingPower, 3.65d, ColorGroup.SpecialEffects, Availability.Available, 29388, false, 0d, 0u, 0d, 0d, 1d, "AXION Rutile Shimmering White AX-901B"));
            // Keyed by a 5X code, this is one of the few HidingPower rows whose key does not start
            // with 5P.
            AddIngredient(Toners._5XF64, new IngredientInfo(IngredientType.HidingPower, 1.9d, ColorGroup.SpecialEffects, Availability.Available, 29389, false, 0d, 0u, 0d, 0d, 1d, "Bi-Flair 84 Pigment Dispersion"));
            AddIngredient(Toners._5P786, new IngredientInfo(IngredientType.HidingPower, 2.95d, ColorGroup.SpecialEffects, Availability.Available, 29390, false, 0d, 0u, 0d, 0d, 1d, "Chaos Dazzling Standard C-900S"));
            AddIngredient(Toners._5P931, new IngredientInfo(IngredientType.HidingPower, 3.35d, ColorGroup.Black, Availability.Available, 29391, false, 0d, 0u, 0d, 0d, 1d, "Chaos Fine Black Pearl C-119D"));
            AddIngredient(Toners._5P782, new IngredientInfo(IngredientType.HidingPower, 3.65d, ColorGroup.Black, Availability.Available, 29392, false, 0d, 0u, 0d, 0d, 1d, "Chaos Ocean Black C-118K"));
            AddIngredient(Toners._5P880, new IngredientInfo(IngredientType.HidingPower, 3.1d, ColorGroup.SpecialEffects, Availability.Available, 29393, false, 0d, 0u, 0d, 0d, 1d, "Chaos Shimmering White C-109B"));
            AddIngredient(Toners._5P967, new IngredientInfo(IngredientType.HidingPower, 3.4d, ColorGroup.Black, Availability.Available, 29394, false, 0d, 0u, 0d, 0d, 1d, "Chaos Super Black Pearl C-119S"));
            AddIngredient(Toners._5PA25, new IngredientInfo(IngredientType.HidingPower, 3.3d, ColorGroup.Black, Availability.Available, 29395, false, 0d, 0u, 0d, 0d, 1d, "CHAOS ULTRA BLACK C-119M"));
            AddIngredient(Toners._5P573, new IngredientInfo(IngredientType.HidingPower, 2.9d, ColorGroup.Red, Availability.Available, 29396, false, 0d, 0u, 0d, 0d, 1d, "Colorstream F10-51 Lava Red"));
            AddIngredient(Toners._5P155, new IngredientInfo(IngredientType.HidingPower, 3d, ColorGroup.SpecialEffects, Availability.Available, 29397, false, 0d, 0u, 0d, 0d, 1d, "Iriodin 100 Silver Pearl"));
            AddIngredient(Toners._5P225, new IngredientInfo(IngredientType.HidingPower, 3.3d, ColorGroup.SpecialEffects, Availability.Available, 29398, false, 0d, 0u, 0d, 0d, 1d, "Iriodin 111 Rutile Fine Satin"));
            AddIngredient(Toners._5P100, new IngredientInfo(IngredientType.HidingPower, 3.1d, ColorGroup.SpecialEffects, Availability.Available, 29399, false, 0d, 0u, 0d, 0d, 1d, "Iriodin 120 Lustre Satin"));
            AddIngredient(Toners._5P158, new IngredientInfo(IngredientType.HidingPower, 3.4d, ColorGroup.ErlebnisEffect, Availability.Available, 29400, false, 0d, 0u, 0d, 0d, 1d, "Iriodin 201 Rutile Fine Gold"));
            AddIngredient(Toners._5P006, new IngredientInfo(IngredientType.HidingPower, 3.3d, ColorGroup.ErlebnisEffect, Availability.Available, 29401, false, 0d, 0u, 0d, 0d, 1d, "Iriodin 205 Rutile Platinum Gold"));
            AddIngredient(Toners._5P260, new IngredientInfo(IngredientType.HidingPower, 3.5d, ColorGroup.Red, Availability.Available, 29402, false, 0d, 0u, 0d, 0d, 1d, "IRIODIN 211 RUTILE FINE RED"));
            AddIngredient(Toners._5P287, new IngredientInfo(IngredientType.HidingPower, 3.3d, ColorGroup.Red, Availability.Available, 29403, false, 0d, 0u, 0d, 0d, 1d, "Iriodin 215 Rutile Red Pearl"));
            AddIngredient(Toners._5P236, new IngredientInfo(IngredientType.HidingPower, 3.5d, ColorGroup.Blue, Availability.Available, 29404, false, 0d, 0u, 0d, 0d, 1d, "Iriodin 221 Rutile Fine Blue"));
            AddIngredient(Toners._5P286, new IngredientInfo(IngredientType.HidingPower, 3.4d, ColorGroup.Blue, Availability.Available, 29405, false, 0d, 0u, 0d, 0d, 1d, "Iriodin 225 Rutile Blue Pearl"));
            AddIngredient(Toners._5P147, new IngredientInfo(IngredientType.HidingPower, 3.1d, ColorGroup.ErlebnisEffect, Availability.Available, 29406, false, 0d, 0u, 0d, 0d, 1d, "Iriodin 300 Gold Pearl"));
            AddIngredient(Toners._5P485, new IngredientInfo(IngredientType.HidingPower, 3d, ColorGroup.ErlebnisEffect, Availability.Available, 29407, false, 0d, 0u, 0d, 0d, 1d, "Iriodin 305 Solar Gold"));
            // The only row in the TonalEffect colour group.
            AddIngredient(Toners._5P138, new IngredientInfo(IngredientType.HidingPower, 3.2d, ColorGroup.TonalEffect, Availability.Available, 29408, false, 0d, 0u, 0d, 0d, 1d, "Iriodin 520 Bronze Satin"));
            AddIngredient(Toners._5P172, new IngredientInfo(IngredientType.HidingPower, 3.5d, ColorGroup.Red, Availability.Available, 29409, false, 0d, 0u, 0d, 0d, 1d, "Iriodin 524 Red Satin"));
            AddIngredient(Toners._5P299, new IngredientInfo(IngredientType.HidingPower, 3.3d, ColorGroup.SpecialEffects, Availability.Available, 29410, false, 0d, 0u, 0d, 0d, 1d, "Iriodin 7217 Ultra Rutile Copper Pearl"));
            AddIngredient(Toners._5P027, new IngredientInfo(IngredientType.HidingPower, 3.2d, ColorGroup.SpecialEffects, Availability.Available, 29411, false, 0d, 0u, 0d, 0d, 1d, "Iriodine  9121"));
            AddIngredient(Toners._5PA27, new IngredientInfo(IngredientType.HidingPower, 3.5d, ColorGroup.Blue, Availability.Available, 29412, false, 0d, 0u, 0d, 0d, 1d, "KROMAX CORONA BLUE K-781C"));
            AddIngredient(Toners._5P351, new IngredientInfo(IngredientType.HidingPower, 3.2d, ColorGroup.ErlebnisEffect, Availability.Available, 29413, false, 0d, 0u, 0d, 0d, 1d, "Mearlin Super Gold 9230Z"));
            AddIngredient(Toners._5P007, new IngredientInfo(IngredientType.HidingPower, 2.7d, ColorGroup.SpecialEffects, Availability.Available, 29414, false, 0d, 0u, 0d, 0d, 1d, "Miraval 5311 Scenic White"));
            // The first double here has three decimal places, so values are not limited to two
            // places.
            AddIngredient(Toners._5P214, new IngredientInfo(IngredientType.HidingPower, 3.592d, ColorGroup.Black, Availability.Available, 29415, false, 0d, 0u, 0d, 0d, 1d, "PEARL 600 BLACK"));
            AddIngredient(Toners._5P838, new IngredientInfo(IngredientType.HidingPower, 3.2d, ColorGroup.Orange, Availability.Available, 29416, false, 0d, 0u, 0d, 0d, 1d, "PYRISMA M40-58 SW AMBERCUP ORANGE"));
            AddIngredient(Toners._5P629, new IngredientInfo(IngredientType.HidingPower, 3.4d, ColorGroup.ErlebnisEffect, Availability.Available, 29417, false, 0d, 0u, 0d, 0d, 1d, "Pyrisma T40-20 SW Color Space Yellow"));
            AddIngredient(Toners._5P619, new IngredientInfo(IngredientType.HidingPower, 3.35d, ColorGroup.Blue, Availability.Available, 29418, false, 0d, 0u, 0d, 0d, 1d, "PYRISMA T40-27 SW INDIGO"));
            AddIngredient(Toners._5P909, new IngredientInfo(IngredientType.HidingPower, 3.6d, ColorGroup.ErlebnisEffect, Availability.Available, 29419, false, 0d, 0u, 0d, 0d, 1d, "R-701F"));
            AddIngredient(Toners._5PA24, new IngredientInfo(IngredientType.HidingPower, 3.4d, ColorGroup.ErlebnisEffect, Availability.Available, 29420, false, 0d, 0u, 0d, 0d, 1d, "R-701K"));
            AddIngredient(Toners._5P896, new IngredientInfo(IngredientType.HidingPower, 3.7d, ColorGroup.Red, Availability.Available, 29421, false, 0d, 0u, 0d, 0d, 1d, "R-741F"));
            AddIngredient(Toners._5P512, new IngredientInfo(IngredientType.HidingPower, 3.2d, ColorGroup.SpecialEffects, Availability.Available, 29422, false, 0d, 0u, 0d, 0d, 1d, "Reflex Ultra Silk R-900M"));
            AddIngredient(Toners._5P964, new IngredientInfo(IngredientType.HidingPower, 3.4d, ColorGroup.Blue, Availability.Available, 29423, false, 0d, 0u, 0d, 0d, 1d, "REFLEX DAZZLING BLUE R-781S"));
            AddIngredient(Toners._5P952, new IngredientInfo(IngredientType.HidingPower, 3.4d, ColorGroup.Red, Availability.Available, 29424, false, 0d, 0u, 0d, 0d, 1d, "Reflex Dazzling Red R-741S"));
            AddIngredient(Toners._5P966, new IngredientInfo(IngredientType.HidingPower, 2.9d, ColorGroup.Blue, Availability.Available, 29425, false, 0d, 0u, 0d, 0d, 1d, "Reflex deep blue pearl RC-7883S"));
            AddIngredient(Toners._5P948, new IngredientInfo(IngredientType.HidingPower, 3.5d, ColorGroup.Blue, Availability.Available, 29426, false, 0d, 0u, 0d, 0d, 1d, "Reflex Fine Blue R-781D"));
            AddIngredient(Toners._5P951, new IngredientInfo(IngredientType.HidingPower, 3.6d, ColorGroup.Red, Availability.Available, 29427, false, 0d, 0u, 0d, 0d, 1d, "Reflex Flash Copper R-640S"));
            AddIngredient(Toners._5P736, new IngredientInfo(IngredientType.HidingPower, 3.4d, ColorGroup.ErlebnisEffect, Availability.Available, 29428, false, 0d, 0u, 0d, 0d, 1d, "Reflex Flash Gold R-600S"));
            AddIngredient(Toners._5P965, new IngredientInfo(IngredientType.HidingPower, 3d, ColorGroup.SpecialEffects, Availability.Available, 29429, false, 0d, 0u, 0d, 0d, 1d, "Reflex Glitter Pearl R-900E"));
            AddIngredient(Toners._5P886, new IngredientInfo(IngredientType.HidingPower, 3.7d, ColorGroup.Blue, Availability.Available, 29430, false, 0d, 0u, 0d, 0d, 1d, "REFLEX MICRO BLUE R-780M"));
            AddIngredient(Toners._5P939, new IngredientInfo(IngredientType.HidingPower, 3.8d, ColorGroup.Blue, Availability.Available, 29431, false, 0d, 0u, 0d, 0d, 1d, "Reflex Rutile Arcane Blue R-781F"));
            AddIngredient(Toners._5P568, new IngredientInfo(IngredientType.HidingPower, 3.2d, ColorGroup.SpecialEffects, Availability.Available, 29432, false, 0d, 0u, 0d, 0d, 1d, "Reflex Rutile Dazzling Standard R-901S"));
            AddIngredient(Toners._5P658, new IngredientInfo(IngredientType.HidingPower, 3.4d, ColorGroup.SpecialEffects, Availability.Available, 29433, false, 0d, 0u, 0d, 0d, 1d, "Reflex Rutile Fine R-901D"));
            AddIngredient(Toners._5P776, new IngredientInfo(IngredientType.HidingPower, 3.6d, ColorGroup.SpecialEffects, Availability.Available, 29434, false, 0d, 0u, 0d, 0d, 1d, "Reflex Rutile Micro White R-901F"));
            AddIngredient(Toners._5P959, new IngredientInfo(IngredientType.HidingPower, 3.5d, ColorGroup.ErlebnisEffect, Availability.Available, 29435, false, 0d, 0u, 0d, 0d, 1d, "Reflex Satin Gold R-601D"));
            AddIngredient(Toners._5P972, new IngredientInfo(IngredientType.HidingPower, 3.5d, ColorGroup.Red, Availability.Available, 29436, false, 0d, 0u, 0d, 0d, 1d, "SKY PEARL R-741D"));
            // This row and the next two are HidingPower entries keyed by 5A codes, a prefix that
            // elsewhere mostly keys Extra rows.
            AddIngredient(Toners._5A994, new IngredientInfo(IngredientType.HidingPower, 3.9d, ColorGroup.Blue, Availability.Available, 29437, false, 0d, 0u, 0d, 0d, 1d, "XILLALIC T60-23 WMT GALEXY BLUE"));
            AddIngredient(Toners._5AD72, new IngredientInfo(IngredientType.HidingPower, 4d, ColorGroup.ErlebnisEffect, Availability.Available, 29438, false, 0d, 0u, 0d, 0d, 1d, "XIRALLIC M260-30 LEONIS GOLD"));
            AddIngredient(Toners._5A676, new IngredientInfo(IngredientType.HidingPower, 3.9d, ColorGroup.SpecialEffects, Availability.Available, 29439, false, 0d, 0u, 0d, 0d, 1d, "Xirallic T60-10 WNT Crystal Silver"));
            // Pigment rows start here. This run of nine rows uses a different colour group on each
            // row: Black, SpecialEffects, Red, ErlebnisEffect, Blue, Orange, Violet, Magenta and
            // Green.
            AddIngredient(Toners._5Z357, new IngredientInfo(IngredientType.Pigment, 1.11d, ColorGroup.Black, Availability.Available, 29440, false, 0d, 0u, 0d, 0d, 1d, "CARBON BLACK MA-100"));
            AddIngredient(Toners._5T081, new IngredientInfo(IngredientType.Pigment, 2.85d, ColorGroup.SpecialEffects, Availability.Available, 29441, false, 0d, 0u, 0d, 0d, 1d, "TiO2 R-902"));
            AddIngredient(Toners._5RA89, new IngredientInfo(IngredientType.Pigment, 1.19d, ColorGroup.Red, Availability.Available, 29442, false, 0d, 0u, 0d, 0d, 1d, "PIGMENT RED170 F5RK"));
            AddIngredient(Toners._5G617, new IngredientInfo(IngredientType.Pigment, 1.19d, ColorGroup.ErlebnisEffect, Availability.Available, 29443, false, 0d, 0u, 0d, 0d, 1d, "PV FAST YELLOW HR"));
            // The T-prefixed constants come last in Toners but are registered here in the middle
            // of the list, since row order in this method does not follow constant order.
            AddIngredient(Toners._T003530, new IngredientInfo(IngredientType.Pigment, 1.19d, ColorGroup.Blue, Availability.Available, 29444, false, 0d, 0u, 0d, 0d, 1d, "HELIOGEN BLUE L 7087 (OLD IRGALITE BLUE PG)"));
            AddIngredient(Toners._T00375, new IngredientInfo(IngredientType.Pigment, 1.13d, ColorGroup.Orange, Availability.Available, 29445, false, 0d, 0u, 0d, 0d, 1d, "IRGALITE ORANGE PO"));
            AddIngredient(Toners._5D125, new IngredientInfo(IngredientType.Pigment, 1.13d, ColorGroup.Violet, Availability.Available, 29446, false, 0d, 0u, 0d, 0d, 1d, "Cromophtal Violet D 5700"));
            AddIngredient(Toners._5R523, new IngredientInfo(IngredientType.Pigment, 1.16d, ColorGroup.Magenta, Availability.Available, 29447, false, 0d, 0u, 0d, 0d, 1d, "SUPER MAGENTA R"));
            AddIngredient(Toners._T003572, new IngredientInfo(IngredientType.Pigment, 1.25d, ColorGroup.Green, Availability.Available, 29448, false, 0d, 0u, 0d, 0d, 1d, "IRGALITE GREEN GLPO"));
            // Two Solvent rows close the first block. The second carries 29450, the end of the run
            // that rose by one per row.
            AddIngredient(Toners._2A787, new IngredientInfo(IngredientType.Solvent, 1.05d, ColorGroup.NotApplicable, Availability.Available, 29449, false, 0d, 0u, 0d, 0d, 1d, "RAU-1201"));
            AddIngredient(Toners._7E008, new IngredientInfo(IngredientType.Solvent, 0.85d, ColorGroup.NotApplicable, Availability.Available, 29450, false, 0d, 0u, 0d, 0d, 1d, "IBAC"));
            // A new block begins at 30403. From here the integer mostly steps by two per row, with
            // larger jumps where a new block starts, as at 30742, 31557, 32750, 37866, 38620,
            // 40466, 40815, 42712 and 43075.
            AddIngredient(Toners._5UD21, new IngredientInfo(IngredientType.Pigment, 1.1d, ColorGroup.Black, Availability.Available, 30403, false, 0d, 0u, 0d, 0d, 1d, "SSAP-780 BLACK"));
            AddIngredient(Toners._5UD61, new IngredientInfo(IngredientType.Pigment, 1.1d, ColorGroup.Black, Availability.Available, 30405, false, 0d, 0u, 0d, 0d, 1d, "SSAP-790 BLACK"));
            AddIngredient(Toners._5UD58, new IngredientInfo(IngredientType.Pigment, 0.93d, ColorGroup.Black, Availability.Available, 30407, false, 0d, 0u, 0d, 0d, 1d, "SSAP-720 BLACK"));
            // Two Pigment rows in SpecialEffects follow the Black ones. The colour group is set
            // directly here, and nothing in this file derives it from the code or the display
            // string.
            AddIngredient(Toners._5UD59, new IngredientInfo(IngredientType.Pigment, 1.05d, ColorGroup.SpecialEffects, Availability.Available, 30409, false, 0d, 0u, 0d, 0d, 1d, "SSAP-320 WHITE"));
            AddIngredient(Toners._5UD51, new IngredientInfo(IngredientType.Pigment, 1.1d, ColorGroup.SpecialEffects, Availability.Available, 30411, false, 0d, 0u, 0d, 0d, 1d, "SSAP-370 WHITE"));
            AddIngredient(Toners._5UD60, new IngredientInfo(IngredientType.Pigment, 1.05d, ColorGroup.Blue, Availability.Available, 30413, false, 0d, 0u, 0d, 0d, 1d, "SSAP-230 BLUE"));
            AddIngredient(Toners._5UD62, new IngredientInfo(IngredientType.Pigment, 1.1d, ColorGroup.Blue, Availability.Available, 30415, false, 0d, 0u, 0d, 0d, 1d, "SSAP-280 BLUE"));
            AddIngredient(Toners._5UD22, new IngredientInfo(IngredientType.Pigment, 1.1d, ColorGroup.Blue, Availability.Available, 30417, false, 0d, 0u, 0d, 0d, 1d, "SSAP-295 BLUE"));
            AddIngredient(Toners._5UD53, new IngredientInfo(IngredientType.Pigment, 1.1d, ColorGroup.Red, Availability.Available, 30419, false, 0d, 0u, 0d, 0d, 1d, "SSAP-690 RED"));
            // This row and the next two share the ErlebnisEffect colour group.
            AddIngredient(Toners._5UD28, new IngredientInfo(IngredientType.Pigment, 1d, ColorGroup.ErlebnisEffect, Availability.Available, 30421, false, 0d, 0u, 0d, 0d, 1d, "SSAP-105 YELLOW"));
            AddIngredient(Toners._5UD55, new IngredientInfo(IngredientType.Pigment, 1.1d, ColorGroup.ErlebnisEffect, Availability.Available, 30423, false, 0d, 0u, 0d, 0d, 1d, "SSAP-170 YELLOW"));
            AddIngredient(Toners._5UD23, new IngredientInfo(IngredientType.Pigment, 1.1d, ColorGroup.ErlebnisEffect, Availability.Available, 30425, false, 0d, 0u, 0d, 0d, 1d, "SSAP-470 ORANGE"));
            AddIngredient(Toners._5UD57, new IngredientInfo(IngredientType.Pigment, 1.1d, ColorGroup.Violet, Availability.Available, 30427, false, 0d, 0u, 0d, 0d, 1d, "SSAP-127 PINK"));
            AddIngredient(Toners._5UD84, new IngredientInfo(IngredientType.Pigment, 0.93d, ColorGroup.Violet, Availability.Available, 30429, false, 0d, 0u, 0d, 0d, 1d, "SSAP-188 VIOLET"));
            // The White Extra run resumes here and continues until the Additive rows further down.
            AddIngredient(Toners._5AE11, new IngredientInfo(IngredientType.Extra, 1.5d, ColorGroup.White, Availability.Available, 30431, false, 0d, 0u, 0d, 0d, 1d, "6390NS"));
            AddIngredient(Toners._5AE98, new IngredientInfo(IngredientType.Extra, 1.6d, ColorGroup.White, Availability.Available, 30433, false, 0d, 0u, 0d, 0d, 1d, "A-565L"));
            AddIngredient(Toners._5AE97, new IngredientInfo(IngredientType.Extra, 1.6d, ColorGroup.White, Availability.Available, 30435, false, 0d, 0u, 0d, 0d, 1d, "A-5681"));
            AddIngredient(Toners._5AE99, new IngredientInfo(IngredientType.Extra, 1.6d, ColorGroup.White, Availability.Available, 30437, false, 0d, 0u, 0d, 0d, 1d, "A-569L"));
            AddIngredient(Toners._5AE94, new IngredientInfo(IngredientType.Extra, 1.6d, ColorGroup.White, Availability.Available, 30439, false, 0d, 0u, 0d, 0d, 1d, "A-571L"));
            AddIngredient(Toners._5AE23, new IngredientInfo(IngredientType.Extra, 1.3d, ColorGroup.White, Availability.Available, 30441, false, 0d, 0u, 0d, 0d, 1d, "AL CR-300"));
            AddIngredient(Toners._5AA08, new IngredientInfo(IngredientType.Extra, 1.3d, ColorGroup.White, Availability.Available, 30443, false, 0d, 0u, 0d, 0d, 1d, "AL CR-700M(5501)"));
            AddIngredient(Toners._5A730, new IngredientInfo(IngredientType.Extra, 1.4d, ColorGroup.White, Availability.Available, 30445, false, 0d, 0u, 0d, 0d, 1d, "AL HR-21 (725)"));
            AddIngredient(Toners._5A941, new IngredientInfo(IngredientType.Extra, 1.5d, ColorGroup.White, Availability.Available, 30447, false, 0d, 0u, 0d, 0d, 1d, "AL PASTE 1100 MA"));
            AddIngredient(Toners._5AE15, new IngredientInfo(IngredientType.Extra, 1.5d, ColorGroup.White, Availability.Available, 30449, false, 0d, 0u, 0d, 0d, 1d, "AL PASTE 550 N"));
            AddIngredient(Toners._5AE32, new IngredientInfo(IngredientType.Extra, 1.6d, ColorGroup.White, Availability.Available, 30451, false, 0d, 0u, 0d, 0d, 1d, "AL PASTE 63-337"));
            AddIngredient(Toners._5A358, new IngredientInfo(IngredientType.Extra, 1.5d, ColorGroup.White, Availability.Available, 30453, false, 0d, 0u, 0d, 0d, 1d, "AL PASTE 7160 N"));
            AddIngredient(Toners._5AE14, new IngredientInfo(IngredientType.Extra, 1.4d, ColorGroup.White, Availability.Available, 30455, false, 0d, 0u, 0d, 0d, 1d, "AL PASTE 730KEA"));
            AddIngredient(Toners._5A281, new IngredientInfo(IngredientType.Extra, 1.5d, ColorGroup.White, Availability.Available, 30457, false, 0d, 0u, 0d, 0d, 1d, "AL PASTE 7640"));
            AddIngredient(Toners._5AE22, new IngredientInfo(IngredientType.Extra, 1.8d, ColorGroup.White, Availability.Available, 30459, false, 0d, 0u, 0d, 0d, 1d, "AL PASTE GX-3109"));
            AddIngredient(Toners._5A885, new IngredientInfo(IngredientType.Extra, 1.46d, ColorGroup.White, Availability.Available, 30461, false, 0d, 0u, 0d, 0d, 1d, "AL PASTE SSP-562"));
            AddIngredient(Toners._5A100, new IngredientInfo(IngredientType.Extra, 2d, ColorGroup.White, Availability.Available, 30463, false, 0d, 0u, 0d, 0d, 1d, "AL-P.STAPA METALLUX#214"));
            AddIngredient(Toners._5AD88, new IngredientInfo(IngredientType.Extra, 1.3d, ColorGroup.White, Availability.Available, 30465, false, 0d, 0u, 0d, 0d, 1d, "AL-PASTE 616EB"));
            AddIngredient(Toners._5A904, new IngredientInfo(IngredientType.Extra, 1.6d, ColorGroup.White, Availability.Available, 30467, false, 0d, 0u, 0d, 0d, 1d, "AL-PASTE 6340NS"));
            AddIngredient(Toners._5AD45, new IngredientInfo(IngredientType.Extra, 1.2d, ColorGroup.White, Availability.Available, 30469, false, 0d, 0u, 0d, 0d, 1d, "AL-PASTE BPA 4660"));
            AddIngredient(Toners._5AE24, new IngredientInfo(IngredientType.Extra, 1.3d, ColorGroup.White, Availability.Available, 30471, false, 0d, 0u, 0d, 0d, 1d, "AL-PASTE CR-9000(CR-909 CM)"));
            AddIngredient(Toners._5A681, new IngredientInfo(IngredientType.Extra, 1.47d, ColorGroup.White, Availability.Available, 30473, false, 0d, 0u, 0d, 0d, 1d, "AL-Paste E2525(L-10291 AR)"));
            AddIngredient(Toners._5AD95, new IngredientInfo(IngredientType.Extra, 1.53d, ColorGroup.White, Availability.Available, 30475, false, 0d, 0u, 0d, 0d, 1d, "AL-PASTE LX-5500"));
            AddIngredient(Toners._5AF04, new IngredientInfo(IngredientType.Extra, 1.3d, ColorGroup.White, Availability.Available, 30477, false, 0d, 0u, 0d, 0d, 1d, "AL-PASTE SAP FM 6000EA"));
            AddIngredient(Toners._5A837, new IngredientInfo(IngredientType.Extra, 1.5d, ColorGroup.White, Availability.Available, 30479, false, 0d, 0u, 0d, 0d, 1d, "AL-PASTE TR 2100"));
            AddIngredient(Toners._5AE88, new IngredientInfo(IngredientType.Extra, 1.3d, ColorGroup.White, Availability.Available, 30481, false, 0d, 0u, 0d, 0d, 1d, "AL-PASTE TR-4070"));
            AddIngredient(Toners._5AF89, new IngredientInfo(IngredientType.Extra, 1.4d, ColorGroup.White, Availability.Available, 30483, false, 0d, 0u, 0d, 0d, 1d, "Alumer 7600"));
            AddIngredient(Toners._5AE91, new IngredientInfo(IngredientType.Extra, 1.5d, ColorGroup.White, Availability.Available, 30485, false, 0d, 0u, 0d, 0d, 1d, "Aluminium paste 1260MS"));
            AddIngredient(Toners._5A043, new IngredientInfo(IngredientType.Extra, 1.1d, ColorGroup.White, Availability.Available, 30487, false, 0d, 0u, 0d, 0d, 1d, "Aluminium paste MS-650"));
            AddIngredient(Toners._5AF39, new IngredientInfo(IngredientType.Extra, 1.5d, ColorGroup.White, Availability.Available, 30489, false, 0d, 0u, 0d, 0d, 1d, "ALUMINIUM PASTE Z465"));
            AddIngredient(Toners._5AD94, new IngredientInfo(IngredientType.Extra, 1.7d, ColorGroup.White, Availability.Available, 30491, false, 0d, 0u, 0d, 0d, 1d, "ALUSTAR 9400"));
            AddIngredient(Toners._5AE21, new IngredientInfo(IngredientType.Extra, 1.3d, ColorGroup.White, Availability.Available, 30493, false, 0d, 0u, 0d, 0d, 1d, "CP-R705H"));
            AddIngredient(Toners._5AB55, new IngredientInfo(IngredientType.Solvent, 1.2d, ColorGroup.White, Availability.Available, 30495, false, 0d, 0u, 0d, 0d, 1d, "D462 BL"));
            // Several rows in this stretch share 1.038 as their first double, and several others
            // share 1. The list does not require this value to be unique per code.
            AddIngredient(Toners._5AB54, new IngredientInfo(IngredientType.Extra, 1.038d, ColorGroup.White, Availability.Available, 30497, false, 0d, 0u, 0d, 0d, 1d, "DECOMAT 3104/10"));
            AddIngredient(Toners._5AE29, new IngredientInfo(IngredientType.Extra, 1.038d, ColorGroup.White, Availability.Available, 30499, false, 0d, 0u, 0d, 0d, 1d, "DECOMAT 3504/10"));
            // The integer steps by three here, from 30499 to 30502, before the steps of two
            // resume.
            AddIngredient(Toners._5AD93, new IngredientInfo(IngredientType.Extra, 1d, ColorGroup.White, Availability.Available, 30502, false, 0d, 0u, 0d, 0d, 1d, "DECOMAT VP 13412"));
            AddIngredient(Toners._5AF43, new IngredientInfo(IngredientType.Extra, 0.96d, ColorGroup.White, Availability.Available, 30504, false, 0d, 0u, 0d, 0d, 1d, "DECOMAT VP 5277/10"));
            AddIngredient(Toners._5AE48, new IngredientInfo(IngredientType.Extra, 1.038d, ColorGroup.White, Availability.Available, 30506, false, 0d, 0u, 0d, 0d, 1d, "DECOMET 1004/10"));
            AddIngredient(Toners._5AE04, new IngredientInfo(IngredientType.Extra, 1d, ColorGroup.White, Availability.Available, 30508, false, 0d, 0u, 0d, 0d, 1d, "DECOMET 2033/20"));
            AddIngredient(Toners._5AC65, new IngredientInfo(IngredientType.Extra, 1.038d, ColorGroup.White, Availability.Available, 30510, false, 0d, 0u, 0d, 0d, 1d, "DECOMET 2104/10"));
            AddIngredient(Toners._5AF11, new IngredientInfo(IngredientType.Extra, 1d, ColorGroup.White, Availability.Available, 30512, false, 0d, 0u, 0d, 0d, 1d, "DECOMET VP/11404"));
            AddIngredient(Toners._5AE90, new IngredientInfo(IngredientType.Extra, 1d, ColorGroup.White, Availability.Available, 30514, false, 0d, 0u, 0d, 0d, 1d, "DECOMET VP/13302"));
            AddIngredient(Toners._5AE92, new IngredientInfo(IngredientType.Extra, 1.2d, ColorGroup.White, Availability.Available, 30516, false, 0d, 0u, 0d, 0d, 1d, "F.Z-U40C"));
            AddIngredient(Toners._5AE01, new IngredientInfo(IngredientType.Extra, 1.7d, ColorGroup.White, Availability.Available, 30518, false, 0d, 0u, 0d, 0d, 1d, "FD-4070 (AL-PASTE)"));
            AddIngredient(Toners._5AD71, new IngredientInfo(IngredientType.Extra, 1.7d, ColorGroup.White, Availability.Available, 30520, false, 0d, 0u, 0d, 0d, 1d, "FD-5060 (AL-PASTE)"));
            AddIngredient(Toners._5A870, new IngredientInfo(IngredientType.Extra, 1.8d, ColorGroup.White, Availability.Available, 30522, false, 0d, 0u, 0d, 0d, 1d, "GX-3100"));
            // These two Additive rows differ from the others in one slot: the double right after
            // 0u is 0.1 instead of 0. What that slot means is defined by IngredientInfo.
            AddIngredient(Toners._8T609, new IngredientInfo(IngredientType.Additive, 1.18d, ColorGroup.NotApplicable, Availability.Available, 30524, false, 0d, 0u, 0.1d, 0d, 1d, "BYK-7410ET"));
            AddIngredient(Toners._4WB60, new IngredientInfo(IngredientType.Additive, 0.87d, ColorGroup.NotApplicable, Availability.Available, 30526, false, 0d, 0u, 0.1d, 0d, 1d, "IC-401"));
            // The only MattingAgent row.
            AddIngredient(Toners._4WB65, new IngredientInfo(IngredientType.MattingAgent, 0.87d, ColorGroup.NotApplicable, Availability.Available, 30528, false, 0d, 0u, 0d, 0d, 1d, "HIMAT-105A"));
            // A Pigment row in the Blue group closes the block that began at 30403, at 30530.
            AddIngredient(Toners._5XQ72, new IngredientInfo(IngredientType.Pigment, 3.2d, ColorGroup.Blue, Availability.Available, 30530, false, 0d, 0u, 0d, 0d, 1d, "UT TONER BLUE"));
            // The block starting at 30742 is mostly Solvent rows, with one Extra row and two
            // Pigment rows at its end.
            AddIngredient(Toners._7R002, new IngredientInfo(IngredientType.Solvent, 0.87d, ColorGroup.NotApplicable, Availability.Available, 30742, false, 0d, 0u, 0d, 0d, 1d, "TOLUENE"));
            AddIngredient(Toners._6S085, new IngredientInfo(IngredientType.Solvent, 2.1d, ColorGroup.NotApplicable, Availability.Available, 30744, false, 0d, 0u, 0d, 0d, 1d, "NIPSIL E-220A"));
            AddIngredient(Toners._2AB16, new IngredientInfo(IngredientType.Solvent, 0.97d, ColorGroup.NotApplicable, Availability.Available, 30746, false, 0d, 0u, 0d, 0d, 1d, "A-1900"));
            AddIngredient(Toners._5A794, new IngredientInfo(IngredientType.Extra, 1.95d, ColorGroup.White, Availability.Available, 30748, false, 0d, 0u, 0d, 0d, 1d, "TUFFLAKE 5950"));
            AddIngredient(Toners._2AB59, new IngredientInfo(IngredientType.Solvent, 1.03d, ColorGroup.NotApplicable, Availability.Available, 30750, false, 0d, 0u, 0d, 0d, 1d, "RAU-1048"));
            AddIngredient(Toners._8E739, new IngredientInfo(IngredientType.Solvent, 1.05d, ColorGroup.NotApplicable, Availability.Available, 30752, false, 0d, 0u, 0d, 0d, 1d, "BYK-9076"));
            AddIngredient(Toners._5XQ21, new IngredientInfo(IngredientType.Pigment, 0.98d, ColorGroup.Black, Availability.Available, 30754, false, 0d, 0u, 0d, 0d, 1d, "A/T#1100 MA-100 BLACK"));
            AddIngredient(Toners._5XQ33, new IngredientInfo(IngredientType.Pigment, 1d, ColorGroup.Violet, Availability.Available, 30756, false, 0d, 0u, 0d, 0d, 1d, "A/T#1100 VIOLET"));
            // The first rows keyed by K-prefixed codes form a block of Solvent rows starting at
            // 31557.
            AddIngredient(Toners._KD110608655, new IngredientInfo(IngredientType.Solvent, 0.87d, ColorGroup.NotApplicable, Availability.Available, 31557, false, 0d, 0u, 0d, 0d, 1d, "BYK-322"));
            AddIngredient(Toners._KF900000004, new IngredientInfo(IngredientType.Solvent, 1d, ColorGroup.NotApplicable, Availability.Available, 31559, false, 0d, 0u, 0d, 0d, 1d, "POLY HARD UN-50"));
            AddIngredient(Toners._KF0000202235A, new IngredientInfo(IngredientType.Solvent, 0.89d, ColorGroup.NotApplicable, Availability.Available, 31561, false, 0d, 0u, 0d, 0d, 1d, "Platerate 260 thinner (A01)"));
            AddIngredient(Toners._KD110610016, new IngredientInfo(IngredientType.Solvent, 0.99d, ColorGroup.NotApplicable, Availability.Available, 31563, false, 0d, 0u, 0d, 0d, 1d, "A/T 310 CLEAR"));
            AddIngredient(Toners._KD12089000C, new IngredientInfo(IngredientType.Solvent, 0.86d, ColorGroup.NotApplicable, Availability.Available, 31565, false, 0d, 0u, 0d, 0d, 1d, "AT Mixed solvent"));
            AddIngredient(Toners._KD300000290, new IngredientInfo(IngredientType.Solvent, 1.03d, ColorGroup.NotApplicable, Availability.Available, 31567, false, 0d, 0u, 0d, 0d, 1d, "RAU-9350"));
            AddIngredient(Toners._KD120890011, new IngredientInfo(IngredientType.Solvent, 0.87d, ColorGroup.NotApplicable, Availability.Available, 31569, false, 0d, 0u, 0d, 0d, 1d, "DBTL (TO)"));
            // Within this block the integer jumps from 31569 to 31578, more than the usual step of
            // two, before returning to steps of two.
            AddIngredient(Toners._KD110206220, new IngredientInfo(IngredientType.Solvent, 0.9d, ColorGroup.NotApplicable, Availability.Available, 31578, false, 0d, 0u, 0d, 0d, 1d, "CAB-551-0.2"));
            AddIngredient(Toners._KD110600001, new IngredientInfo(IngredientType.Solvent, 0.99d, ColorGroup.NotApplicable, Availability.Available, 31580, false, 0d, 0u, 0d, 0d, 1d, "A/T 1100 HM CLEAR"));
            // A short block starting at 32750 mixes Extra and Solvent rows.
            AddIngredient(Toners._5AF90, new IngredientInfo(IngredientType.Extra, 1.4d, ColorGroup.White, Availability.Available, 32750, false, 0d, 0u, 0d, 0d, 1d, "ALUMER 8500"));
            AddIngredient(Toners._KD300000810, new IngredientInfo(IngredientType.Solvent, 0.88d, ColorGroup.NotApplicable, Availability.Available, 32752, false, 0d, 0u, 0d, 0d, 1d, "METATIN 813 (IN XY)"));
            AddIngredient(Toners._2AB78, new IngredientInfo(IngredientType.Solvent, 1.01d, ColorGroup.NotApplicable, Availability.Available, 32754, false, 0d, 0u, 0d, 0d, 1d, "RAU-1450"));
            AddIngredient(Toners._KA000301498, new IngredientInfo(IngredientType.Extra, 0.9d, ColorGroup.White, Availability.Available, 32756, false, 0d, 0u, 0d, 0d, 1d, "ALUMINUM PIGMENT PASTE ZXAP 2120"));
            AddIngredient(Toners._8H878, new IngredientInfo(IngredientType.Solvent, 1.12d, ColorGroup.NotApplicable, Availability.Available, 32758, false, 0d, 0u, 0d, 0d, 1d, "BYK-4510"));
            // The longest late block starts at 37866 and runs in steps of two up to 37920. It
            // mixes Solvent, Pigment and Extra rows keyed by several prefixes.
            AddIngredient(Toners._6M167, new IngredientInfo(IngredientType.Solvent, 1.19d, ColorGroup.NotApplicable, Availability.Available, 37866, false, 0d, 0u, 0d, 0d, 1d, "SUNPMMA S200 -acryl bead"));
            AddIngredient(Toners._KD110607045, new IngredientInfo(IngredientType.Solvent, 0.86d, ColorGroup.NotApplicable, Availability.Available, 37868, false, 0d, 0u, 0d, 0d, 1d, "PCS-SOLVENT"));
            AddIngredient(Toners._KD300001196, new IngredientInfo(IngredientType.Pigment, 0.87d, ColorGroup.Blue, Availability.Available, 37870, false, 0d, 0u, 0d, 0d, 1d, "SAP BLUE 295(IN MIBK)"));
            AddIngredient(Toners._KD300000490, new IngredientInfo(IngredientType.Pigment, 0.9d, ColorGroup.Black, Availability.Available, 37872, false, 0d, 0u, 0d, 0d, 1d, "UT TONER BLACK"));
            AddIngredient(Toners._KD300000640, new IngredientInfo(IngredientType.Pigment, 0.9d, ColorGroup.ErlebnisEffect, Availability.Available, 37874, false, 0d, 0u, 0d, 0d, 1d, "UT TONER YELLOW"));
            AddIngredient(Toners._KD300000641, new IngredientInfo(IngredientType.Pigment, 0.9d, ColorGroup.Red, Availability.Available, 37876, false, 0d, 0u, 0d, 0d, 1d, "UT TONER RED"));
            // A Pigment row in SpecialEffects keyed by a 4W code, another case where the prefix
            // says nothing about the type.
            AddIngredient(Toners._4W161, new IngredientInfo(IngredientType.Pigment, 0.98d, ColorGroup.SpecialEffects, Availability.Available, 37878, false, 0d, 0u, 0d, 0d, 1d, "LANCO WAX TF-1778"));
            AddIngredient(Toners._KD110601003, new IngredientInfo(IngredientType.Solvent, 0.99d, ColorGroup.NotApplicable, Availability.Available, 37880, false, 0d, 0u, 0d, 0d, 1d, "XT-1 CLEAR"));
            AddIngredient(Toners._KD110610027, new IngredientInfo(IngredientType.Solvent, 0.87d, ColorGroup.NotApplicable, Availability.Available, 37882, false, 0d, 0u, 0d, 0d, 1d, "DOW CORNING 56 (in XY)"));
            AddIngredient(Toners._KA000173093, new IngredientInfo(IngredientType.Solvent, 0.87d, ColorGroup.NotApplicable, Availability.Available, 37884, false, 0d, 0u, 0d, 0d, 1d, "SETALUX 1753 SS-70"));
            AddIngredient(Toners._KD11060801U, new IngredientInfo(IngredientType.Solvent, 0.87d, ColorGroup.NotApplicable, Availability.Available, 37886, false, 0d, 0u, 0d, 0d, 1d, "FC-4430"));
            // KD-keyed Pigment rows begin to appear among the Solvent rows in this block. Their
            // colour groups are set per row as elsewhere.
            AddIngredient(Toners._KD110601053, new IngredientInfo(IngredientType.Pigment, 1d, ColorGroup.ErlebnisEffect, Availability.Available, 37888, false, 0d, 0u, 0d, 0d, 1d, "A-T-1100 HR"));
            AddIngredient(Toners._KD300001250, new IngredientInfo(IngredientType.Solvent, 0.87d, ColorGroup.NotApplicable, Availability.Available, 37890, false, 0d, 0u, 0d, 0d, 1d, "DC-56(IN IBAC)"));
            AddIngredient(Toners._8H030, new IngredientInfo(IngredientType.Solvent, 0.87d, ColorGroup.NotApplicable, Availability.Available, 37892, false, 0d, 0u, 0d, 0d, 1d, "BYKETOL SPECIAL"));
            AddIngredient(Toners._KD300001071, new IngredientInfo(IngredientType.Solvent, 0.87d, ColorGroup.NotApplicable, Availability.Available, 37894, false, 0d, 0u, 0d, 0d, 1d, "BYK-306(IN N-BAC)"));
            AddIngredient(Toners._KA000301466, new IngredientInfo(IngredientType.Extra, 1.1d, ColorGroup.White, Availability.Available, 37896, false, 0d, 0u, 0d, 0d, 1d, "ACG-723R"));
            AddIngredient(Toners._KD110608640, new IngredientInfo(IngredientType.Solvent, 0.87d, ColorGroup.NotApplicable, Availability.Available, 37898, false, 0d, 0u, 0d, 0d, 1d, "BYK-306 (IN TOL)"));
            AddIngredient(Toners._KD110601035, new IngredientInfo(IngredientType.Pigment, 1.25d, ColorGroup.SpecialEffects, Availability.Available, 37900, false, 0d, 0u, 0d, 0d, 1d, "A-T-1100 WHITE"));
            AddIngredient(Toners._KD110601044, new IngredientInfo(IngredientType.Pigment, 1.02d, ColorGroup.Blue, Availability.Available, 37902, false, 0d, 0u, 0d, 0d, 1d, "A-T-1100 BLUE"));
            AddIngredient(Toners._KD110200039, new IngredientInfo(IngredientType.Solvent, 1.1d, ColorGroup.NotApplicable, Availability.Available, 37904, false, 0d, 0u, 0d, 0d, 1d, "RAU-MG60"));
            AddIngredient(Toners._KD120890413, new IngredientInfo(IngredientType.Solvent, 0.87d, ColorGroup.NotApplicable, Availability.Available, 37906, false, 0d, 0u, 0d, 0d, 1d, "OL-17"));
            AddIngredient(Toners._KD120890004, new IngredientInfo(IngredientType.Solvent, 0.87d, ColorGroup.NotApplicable, Availability.Available, 37908, false, 0d, 0u, 0d, 0d, 1d, "TEGO 410"));
            AddIngredient(Toners._9M188, new IngredientInfo(IngredientType.Solvent, 1.19d, ColorGroup.NotApplicable, Availability.Available, 37910, false, 0d, 0u, 0d, 0d, 1d, "SUNPMMA S100-ACRYL Bead"));
            AddIngredient(Toners._KD300000868, new IngredientInfo(IngredientType.Solvent, 0.87d, ColorGroup.NotApplicable, Availability.Available, 37912, false, 0d, 0u, 0d, 0d, 1d, "DBTL(IN N-BAc)"));
            // This display string repeats one given to an earlier row under a different code, and
            // the next row does the same. Within this file the paired rows still differ by their
            // key and their integer.
            AddIngredient(Toners._KD300001151, new IngredientInfo(IngredientType.Pigment, 0.9d, ColorGroup.Black, Availability.Available, 37914, false, 0d, 0u, 0d, 0d, 1d, "UT TONER BLACK"));
            AddIngredient(Toners._KD300000951, new IngredientInfo(IngredientType.Pigment, 0.9d, ColorGroup.ErlebnisEffect, Availability.Available, 37916, false, 0d, 0u, 0d, 0d, 1d, "UT TONER YELLOW"));
            AddIngredient(Toners._8U018, new IngredientInfo(IngredientType.Solvent, 1.17d, ColorGroup.NotApplicable, Availability.Available, 37918, false, 0d, 0u, 0d, 0d, 1d, "TINUVIN-1130"));
            AddIngredient(Toners._8B021, new IngredientInfo(IngredientType.Solvent, 0.99d, ColorGroup.NotApplicable, Availability.Available, 37920, false, 0d, 0u, 0d, 0d, 1d, "TINUVIN-292"));
            // The block starting at 38620 holds two HidingPower rows followed by three Pigment
            // rows.
            AddIngredient(Toners._5P956, new IngredientInfo(IngredientType.HidingPower, 2.9d, ColorGroup.Blue, Availability.Available, 38620, false, 0d, 0u, 0d, 0d, 1d, "AXION Dazzling Blue AX-781K"));
            // The only HidingPower row in the Green colour group.
            AddIngredient(Toners._5PB70, new IngredientInfo(IngredientType.HidingPower, 2.9d, ColorGroup.Green, Availability.Available, 38622, false, 0d, 0u, 0d, 0d, 1d, "CHAOS-R SPLENDOR GREEN C-791K"));
            AddIngredient(Toners._5UG02, new IngredientInfo(IngredientType.Pigment, 0.93d, ColorGroup.Violet, Availability.Available, 38624, false, 0d, 0u, 0d, 0d, 1d, "SSAP VIOLET 185HA"));
            AddIngredient(Toners._KD300001150, new IngredientInfo(IngredientType.Pigment, 1.1d, ColorGroup.Red, Availability.Available, 38626, false, 0d, 0u, 0d, 0d, 1d, "UT TONER RED-10"));
            AddIngredient(Toners._KD110601049, new IngredientInfo(IngredientType.Pigment, 0.99d, ColorGroup.Red, Availability.Available, 38628, false, 0d, 0u, 0d, 0d, 1d, "AT 1100 PINK EB"));
            // The block starting at 40466 has two Solvent rows, then three Pigment rows.
            AddIngredient(Toners._KD110601100, new IngredientInfo(IngredientType.Solvent, 0.99d, ColorGroup.NotApplicable, Availability.Available, 40466, false, 0d, 0u, 0d, 0d, 1d, "AT 1100 TOP"));
            AddIngredient(Toners._2AE08, new IngredientInfo(IngredientType.Solvent, 1.05d, ColorGroup.NotApplicable, Availability.Available, 40468, false, 0d, 0u, 0d, 0d, 1d, "RAU-A501"));
            AddIngredient(Toners._KD300001213, new IngredientInfo(IngredientType.Pigment, 0.87d, ColorGroup.Blue, Availability.Available, 40470, false, 0d, 0u, 0d, 0d, 1d, "SAP BLUE 230(IN MIBK)"));
            AddIngredient(Toners._KD300001214, new IngredientInfo(IngredientType.Pigment, 0.87d, ColorGroup.Black, Availability.Available, 40472, false, 0d, 0u, 0d, 0d, 1d, "SAP BLACK B-780(IN MIBK)"));
            AddIngredient(Toners._KD300000568, new IngredientInfo(IngredientType.Pigment, 0.9d, ColorGroup.Blue, Availability.Available, 40474, false, 0d, 0u, 0d, 0d, 1d, "UT TONER BLUE (IN MIBK)"));
            // The block starting at 40815 has eight rows, stepping by two up to 40829, and mixes
            // Solvent, HidingPower and Pigment rows.
            AddIngredient(Toners._4W164, new IngredientInfo(IngredientType.Solvent, 0.97d, ColorGroup.NotApplicable, Availability.Available, 40815, false, 0d, 0u, 0d, 0d, 1d, "CERIDUST 9615A"));
            AddIngredient(Toners._5P983, new IngredientInfo(IngredientType.HidingPower, 3.3d, ColorGroup.SpecialEffects, Availability.Available, 40817, false, 0d, 0u, 0d, 0d, 1d, "Chaos Splendor White C-901K"));
            AddIngredient(Toners._6M187, new IngredientInfo(IngredientType.Solvent, 1.19d, ColorGroup.NotApplicable, Availability.Available, 40819, false, 0d, 0u, 0d, 0d, 1d, "SUNPMMA-S300"));
            AddIngredient(Toners._6M008, new IngredientInfo(IngredientType.Solvent, 1.19d, ColorGroup.NotApplicable, Availability.Available, 40821, false, 0d, 0u, 0d, 0d, 1d, "SUNPMMA-S400"));
            AddIngredient(Toners._KD300001291, new IngredientInfo(IngredientType.Pigment, 1.05d, ColorGroup.Blue, Availability.Available, 40823, false, 0d, 0u, 0d, 0d, 1d, "AT 1100 ULTRAMARINE BLUE"));
            AddIngredient(Toners._KD110601038, new IngredientInfo(IngredientType.Pigment, 1.02d, ColorGroup.Red, Availability.Available, 40825, false, 0d, 0u, 0d, 0d, 1d, "AT 1100 F5RK RED"));
            AddIngredient(Toners._5UD56, new IngredientInfo(IngredientType.Pigment, 1.1d, ColorGroup.Red, Availability.Available, 40827, false, 0d, 0u, 0d, 0d, 1d, "SAP RED 623"));
            AddIngredient(Toners._4W722, new IngredientInfo(IngredientType.Solvent, 0.9d, ColorGroup.NotApplicable, Availability.Available, 40829, false, 0d, 0u, 0d, 0d, 1d, "CERAFLOUR 920"));
            // Two rows at 42712 and 42714, a HidingPower row and then a Pigment row.
            AddIngredient(Toners._5PA23, new IngredientInfo(IngredientType.HidingPower, 3.6d, ColorGroup.ErlebnisEffect, Availability.Available, 42712, false, 0d, 0u, 0d, 0d, 1d, "REFLEX SATIN BRONZE R-620D"));
            AddIngredient(Toners._KA000118540, new IngredientInfo(IngredientType.Pigment, 1.1d, ColorGroup.Red, Availability.Available, 42714, false, 0d, 0u, 0d, 0d, 1d, "SINLOIHI FZ-6013 RED"));
            // The last row, on its own at 43075. It is a HidingPower row in the Black group whose
            // first double, 1.2, is lower than that of any other HidingPower row.
            AddIngredient(Toners._6M278, new IngredientInfo(IngredientType.HidingPower, 1.2d, ColorGroup.Black, Availability.Available, 43075, false, 0d, 0u, 0d, 0d, 1d, "ART PEARL C-400BK"));
        }

        /// <summary>
        /// Registers conversion entries for the codes, listed in the same ordinal order as the
        /// Toners constants. Every call passes the same constant as both the first and second
        /// argument, a factor of 1.0 and true, so no code is mapped to a different one. Each
        /// AddConversionFactor result is gathered into a bool array, and the method throws if any
        /// call returned false.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // The array initializer evaluates every call, left to right, before Contains runs, so
            // one false does not stop later registrations. If the third call returned false, all
            // the other calls still run, and only then is the exception thrown. This method does
            // not remove entries that were already added when it throws. Contains here is the LINQ
            // extension imported by System.Linq, which returns true as soon as it finds a false
            // element.
            if (new bool[]
            {
                AddConversionFactor(Toners._2A787, Toners._2A787, 1.0d, true),
                AddConversionFactor(Toners._2AB16, Toners._2AB16, 1.0d, true),
                AddConversionFactor(Toners._2AB59, Toners._2AB59, 1.0d, true),
                AddConversionFactor(Toners._2AB78, Toners._2AB78, 1.0d, true),
                AddConversionFactor(Toners._2AE08, Toners._2AE08, 1.0d, true),
                AddConversionFactor(Toners._4W161, Toners._4W161, 1.0d, true),
                AddConversionFactor(Toners._4W164, Toners._4W164, 1.0d, true),
                AddConversionFactor(Toners._4W519, Toners._4W519, 1.0d, true),
                AddConversionFactor(Toners._4W722, Toners._4W722, 1.0d, true),
                AddConversionFactor(Toners._4WB60, Toners._4WB60, 1.0d, true),
                AddConversionFactor(Toners._4WB65, Toners._4WB65, 1.0d, true),
                AddConversionFactor(Toners._50_CSG_259, Toners._50_CSG_259, 1.0d, true),
                AddConversionFactor(Toners._5A043, Toners._5A043, 1.0d, true),
                AddConversionFactor(Toners._5A100, Toners._5A100, 1.0d, true),
                AddConversionFactor(Toners._5A105, Toners._5A105, 1.0d, true),
                AddConversionFactor(Toners._5A263, Toners._5A263, 1.0d, true),
                AddConversionFactor(Toners._5A281, Toners._5A281, 1.0d, true),
                AddConversionFactor(Toners._5A358, Toners._5A358, 1.0d, true),
                AddConversionFactor(Toners._5A565, Toners._5A565, 1.0d, true),
                AddConversionFactor(Toners._5A676, Toners._5A676, 1.0d, true),
                AddConversionFactor(Toners._5A681, Toners._5A681, 1.0d, true),
                AddConversionFactor(Toners._5A730, Toners._5A730, 1.0d, true),
                AddConversionFactor(Toners._5A768, Toners._5A768, 1.0d, true),
                AddConversionFactor(Toners._5A794, Toners._5A794, 1.0d, true),
                AddConversionFactor(Toners._5A835, Toners._5A835, 1.0d, true),
                AddConversionFactor(Toners._5A837, Toners._5A837, 1.0d, true),
                AddConversionFactor(Toners._5A870, Toners._5A870, 1.0d, true),
                AddConversionFactor(Toners._5A885, Toners._5A885, 1.0d, true),
                AddConversionFactor(Toners._5A904, Toners._5A904, 1.0d, true),
                AddConversionFactor(Toners._5A941, Toners._5A941, 1.0d, true),
                AddConversionFactor(Toners._5A994, Toners._5A994, 1.0d, true),
                AddConversionFactor(Toners._5AA08, Toners._5AA08, 1.0d, true),
                AddConversionFactor(Toners._5AB04, Toners._5AB04, 1.0d, true),
                AddConversionFactor(Toners._5AB54, Toners._5AB54, 1.0d, true),
                AddConversionFactor(Toners._5AB55, Toners._5AB55, 1.0d, true),
                AddConversionFactor(Toners._5AC65, Toners._5AC65, 1.0d, true),
                AddConversionFactor(Toners._5AC80, Toners._5AC80, 1.0d, true),
                AddConversionFactor(Toners._5AC82, Toners._5AC82, 1.0d, true),
                AddConversionFactor(Toners._5AD45, Toners._5AD45, 1.0d, true),
                AddConversionFactor(Toners._5AD71, Toners._5AD71, 1.0d, true),
                AddConversionFactor(Toners._5AD72, Toners._5AD72, 1.0d, true),
                AddConversionFactor(Toners._5AD74, Toners._5AD74, 1.0d, true),
                AddConversionFactor(Toners._5AD88, Toners._5AD88, 1.0d, true),
                AddConversionFactor(Toners._5AD89, Toners._5AD89, 1.0d, true),
                AddConversionFactor(Toners._5AD92, Toners._5AD92, 1.0d, true),
                AddConversionFactor(Toners._5AD93, Toners._5AD93, 1.0d, true),
                AddConversionFactor(Toners._5AD94, Toners._5AD94, 1.0d, true),
                AddConversionFactor(Toners._5AD95, Toners._5AD95, 1.0d, true),
                AddConversionFactor(Toners._5AE01, Toners._5AE01, 1.0d, true),
                AddConversionFactor(Toners._5AE03, Toners._5AE03, 1.0d, true),
                AddConversionFactor(Toners._5AE04, Toners._5AE04, 1.0d, true),
                AddConversionFactor(Toners._5AE11, Toners._5AE11, 1.0d, true),
                AddConversionFactor(Toners._5AE12, Toners._5AE12, 1.0d, true),
                AddConversionFactor(Toners._5AE14, Toners._5AE14, 1.0d, true),
                AddConversionFactor(Toners._5AE15, Toners._5AE15, 1.0d, true),
                AddConversionFactor(Toners._5AE21, Toners._5AE21, 1.0d, true),
                AddConversionFactor(Toners._5AE22, Toners._5AE22, 1.0d, true),
                AddConversionFactor(Toners._5AE23, Toners._5AE23, 1.0d, true),
                AddConversionFactor(Toners._5AE24, Toners._5AE24, 1.0d, true),
                AddConversionFactor(Toners._5AE25, Toners._5AE25, 1.0d, true),
                AddConversionFactor(Toners._5AE29, Toners._5AE29, 1.0d, true),
                AddConversionFactor(Toners._5AE32, Toners._5AE32, 1.0d, true),
                AddConversionFactor(Toners._5AE48, Toners._5AE48, 1.0d, true),
                AddConversionFactor(Toners._5AE80, Toners._5AE80, 1.0d, true),
                AddConversionFactor(Toners._5AE88, Toners._5AE88, 1.0d, true),
                AddConversionFactor(Toners._5AE89, Toners._5AE89, 1.0d, true),
                AddConversionFactor(Toners._5AE90, Toners._5AE90, 1.0d, true),
                AddConversionFactor(Toners._5AE91, Toners._5AE91, 1.0d, true),
                AddConversionFactor(Toners._5AE92, Toners._5AE92, 1.0d, true),
                AddConversionFactor(Toners._5AE94, Toners._5AE94, 1.0d, true),
                AddConversionFactor(Toners._5AE97, Toners._5AE97, 1.0d, true),
                AddConversionFactor(Toners._5AE98, Toners._5AE98, 1.0d, true),
                AddConversionFactor(Toners._5AE99, Toners._5AE99, 1.0d, true),
                AddConversionFactor(Toners._5AF01, Toners._5AF01, 1.0d, true),
                AddConversionFactor(Toners._5AF04, Toners._5AF04, 1.0d, true),
                AddConversionFactor(Toners._5AF05, Toners._5AF05, 1.0d, true),
                AddConversionFactor(Toners._5AF11, Toners._5AF11, 1.0d, true),
                AddConversionFactor(Toners._5AF35, Toners._5AF35, 1.0d, true),
                AddConversionFactor(Toners._5AF36, Toners._5AF36, 1.0d, true),
                AddConversionFactor(Toners._5AF39, Toners._5AF39, 1.0d, true),
                AddConversionFactor(Toners._5AF43, Toners._5AF43, 1.0d, true),
                AddConversionFactor(Toners._5AF89, Toners._5AF89, 1.0d, true),
                AddConversionFactor(Toners._5AF90, Toners._5AF90, 1.0d, true),
                AddConversionFactor(Toners._5D125, Toners._5D125, 1.0d, true),
                AddConversionFactor(Toners._5G617, Toners._5G617, 1.0d, true),
                AddConversionFactor(Toners._5P006, Toners._5P006, 1.0d, true),
                AddConversionFactor(Toners._5P007, Toners._5P007, 1.0d, true),
                AddConversionFactor(Toners._5P027, Toners._5P027, 1.0d, true),
                AddConversionFactor(Toners._5P100, Toners._5P100, 1.0d, true),
                AddConversionFactor(Toners._5P138, Toners._5P138, 1.0d, true),
                AddConversionFactor(Toners._5P147, Toners._5P147, 1.0d, true),
                AddConversionFactor(Toners._5P155, Toners._5P155, 1.0d, true),
                AddConversionFactor(Toners._5P158, Toners._5P158, 1.0d, true),
                AddConversionFactor(Toners._5P172, Toners._5P172, 1.0d, true),
                AddConversionFactor(Toners._5P214, Toners._5P214, 1.0d, true),
                AddConversionFactor(Toners._5P225, Toners._5P225, 1.0d, true),
                AddConversionFactor(Toners._5P236, Toners._5P236, 1.0d, true),
                AddConversionFactor(Toners._5P260, Toners._5P260, 1.0d, true),
                AddConversionFactor(Toners._5P286, Toners._5P286, 1.0d, true),
                AddConversionFactor(Toners._5P287, Toners._5P287, 1.0d, true),
                AddConversionFactor(Toners._5P299, Toners._5P299, 1.0d, true),
                AddConversionFactor(Toners._5P351, Toners._5P351, 1.0d, true),
                AddConversionFactor(Toners._5P485, Toners._5P485, 1.0d, true),
                AddConversionFactor(Toners._5P512, Toners._5P512, 1.0d, true),
                AddConversionFactor(Toners._5P568, Toners._5P568, 1.0d, true),
                AddConversionFactor(Toners._5P573, Toners._5P573, 1.0d, true),
                AddConversionFactor(Toners._5P593, Toners._5P593, 1.0d, true),
                AddConversionFactor(Toners._5P619, Toners._5P619, 1.0d, true),
                AddConversionFactor(Toners._5P629, Toners._5P629, 1.0d, true),
                AddConversionFactor(Toners._5P658, Toners._5P658, 1.0d, true),
                AddConversionFactor(Toners._5P736, Toners._5P736, 1.0d, true),
                AddConversionFactor(Toners._5P776, Toners._5P776, 1.0d, true),
                AddConversionFactor(Toners._5P782, Toners._5P782, 1.0d, true),
                AddConversionFactor(Toners._5P786, Toners._5P786, 1.0d, true),
                AddConversionFactor(Toners._5P838, Toners._5P838, 1.0d, true),
                AddConversionFactor(Toners._5P880, Toners._5P880, 1.0d, true),
                AddConversionFactor(Toners._5P886, Toners._5P886, 1.0d, true),
                AddConversionFactor(Toners._5P894, Toners._5P894, 1.0d, true),
                AddConversionFactor(Toners._5P896, Toners._5P896, 1.0d, true),
                AddConversionFactor(Toners._5P903, Toners._5P903, 1.0d, true),
                AddConversionFactor(Toners._5P909, Toners._5P909, 1.0d, true),
                AddConversionFactor(Toners._5P931, Toners._5P931, 1.0d, true),
                AddConversionFactor(Toners._5P939, Toners._5P939, 1.0d, true),
                AddConversionFactor(Toners._5P948, Toners._5P948, 1.0d, true),
                AddConversionFactor(Toners._5P951, Toners._5P951, 1.0d, true),
                AddConversionFactor(Toners._5P952, Toners._5P952, 1.0d, true),
                AddConversionFactor(Toners._5P956, Toners._5P956, 1.0d, true),
                AddConversionFactor(Toners._5P959, Toners._5P959, 1.0d, true),
                AddConversionFactor(Toners._5P964, Toners._5P964, 1.0d, true),
                AddConversionFactor(Toners._5P965, Toners._5P965, 1.0d, true),
                AddConversionFactor(Toners._5P966, Toners._5P966, 1.0d, true),
                AddConversionFactor(Toners._5P967, Toners._5P967, 1.0d, true),
                AddConversionFactor(Toners._5P972, Toners._5P972, 1.0d, true),
                AddConversionFactor(Toners._5P973, Toners._5P973, 1.0d, true),
                AddConversionFactor(Toners._5P983, Toners._5P983, 1.0d, true),
                AddConversionFactor(Toners._5PA23, Toners._5PA23, 1.0d, true),
                AddConversionFactor(Toners._5PA24, Toners._5PA24, 1.0d, true),
                AddConversionFactor(Toners._5PA25, Toners._5PA25, 1.0d, true),
                AddConversionFactor(Toners._5PA27, Toners._5PA27, 1.0d, true),
                AddConversionFactor(Toners._5PB70, Toners._5PB70, 1.0d, true),
                AddConversionFactor(Toners._5R523, Toners._5R523, 1.0d, true),
                AddConversionFactor(Toners._5RA89, Toners._5RA89, 1.0d, true),
                AddConversionFactor(Toners._5T081, Toners._5T081, 1.0d, true),
                AddConversionFactor(Toners._5UD21, Toners._5UD21, 1.0d, true),
                AddConversionFactor(Toners._5UD22, Toners._5UD22, 1.0d, true),
                AddConversionFactor(Toners._5UD23, Toners._5UD23, 1.0d, true),
                AddConversionFactor(Toners._5UD28, Toners._5UD28, 1.0d, true),
                AddConversionFactor(Toners._5UD51, Toners._5UD51, 1.0d, true),
                AddConversionFactor(Toners._5UD53, Toners._5UD53, 1.0d, true),
                AddConversionFactor(Toners._5UD55, Toners._5UD55, 1.0d, true),
                AddConversionFactor(Toners._5UD56, Toners._5UD56, 1.0d, true),
                AddConversionFactor(Toners._5UD57, Toners._5UD57, 1.0d, true),
                AddConversionFactor(Toners._5UD58, Toners._5UD58, 1.0d, true),
                AddConversionFactor(Toners._5UD59, Toners._5UD59, 1.0d, true),
                AddConversionFactor(Toners._5UD60, Toners._5UD60, 1.0d, true),
                AddConversionFactor(Toners._5UD61, Toners._5UD61, 1.0d, true),
                AddConversionFactor(Toners._5UD62, Toners._5UD62, 1.0d, true),
                AddConversionFactor(Toners._5UD84, Toners._5UD84, 1.0d, true),
                AddConversionFactor(Toners._5UG02, Toners._5UG02, 1.0d, true),
                AddConversionFactor(Toners._5XF64, Toners._5XF64, 1.0d, true),
                AddConversionFactor(Toners._5XQ21, Toners._5XQ21, 1.0d, true),
                AddConversionFactor(Toners._5XQ33, Toners._5XQ33, 1.0d, true),
                AddConversionFactor(Toners._5XQ72, Toners._5XQ72, 1.0d, true),
                AddConversionFactor(Toners._5Z357, Toners._5Z357, 1.0d, true),
                AddConversionFactor(Toners._6M008, Toners._6M008, 1.0d, true),
                AddConversionFactor(Toners._6M167, Toners._6M167, 1.0d, true),
                AddConversionFactor(Toners._6M187, Toners._6M187, 1.0d, true),
                AddConversionFactor(Toners._6M278, Toners._6M278, 1.0d, true),
                AddConversionFactor(Toners._6S085, Toners._6S085, 1.0d, true),
                AddConversionFactor(Toners._7E008, Toners._7E008, 1.0d, true),
                AddConversionFactor(Toners._7K003, Toners._7K003, 1.0d, true),
                AddConversionFactor(Toners._7R002, Toners._7R002, 1.0d, true),
                AddConversionFactor(Toners._8AE82, Toners._8AE82, 1.0d, true),
                AddConversionFactor(Toners._8B021, Toners._8B021, 1.0d, true),
                AddConversionFactor(Toners._8C153, Toners._8C153, 1.0d, true),
                AddConversionFactor(Toners._8E194, Toners._8E194, 1.0d, true),
                AddConversionFactor(Toners._8E739, Toners._8E739, 1.0d, true),
                AddConversionFactor(Toners._8H030, Toners._8H030, 1.0d, true),
                AddConversionFactor(Toners._8H282, Toners._8H282, 1.0d, true),
                AddConversionFactor(Toners._8H878, Toners._8H878, 1.0d, true),
                AddConversionFactor(Toners._8T609, Toners._8T609, 1.0d, true),
                AddConversionFactor(Toners._8U018, Toners._8U018, 1.0d, true),
                AddConversionFactor(Toners._9M188, Toners._9M188, 1.0d, true),
                AddConversionFactor(Toners._KA000118540, Toners._KA000118540, 1.0d, true),
                AddConversionFactor(Toners._KA000173093, Toners._KA000173093, 1.0d, true),
                AddConversionFactor(Toners._KA000301466, Toners._KA000301466, 1.0d, true),
                AddConversionFactor(Toners._KA000301498, Toners._KA000301498, 1.0d, true),
                AddConversionFactor(Toners._KD110200039, Toners._KD110200039, 1.0d, true),
                AddConversionFactor(Toners._KD110206220, Toners._KD110206220, 1.0d, true),
                AddConversionFactor(Toners._KD110600001, Toners._KD110600001, 1.0d, true),
                AddConversionFactor(Toners._KD110601003, Toners._KD110601003, 1.0d, true),
                AddConversionFactor(Toners._KD110601035, Toners._KD110601035, 1.0d, true),
                AddConversionFactor(Toners._KD110601038, Toners._KD110601038, 1.0d, true),
                AddConversionFactor(Toners._KD110601044, Toners._KD110601044, 1.0d, true),
                AddConversionFactor(Toners._KD110601049, Toners._KD110601049, 1.0d, true),
                AddConversionFactor(Toners._KD110601053, Toners._KD110601053, 1.0d, true),
                AddConversionFactor(Toners._KD110601100, Toners._KD110601100, 1.0d, true),
                AddConversionFactor(Toners._KD110607045, Toners._KD110607045, 1.0d, true),
                AddConversionFactor(Toners._KD11060801U, Toners._KD11060801U, 1.0d, true),
                AddConversionFactor(Toners._KD110608640, Toners._KD110608640, 1.0d, true),
                AddConversionFactor(Toners._KD110608655, Toners._KD110608655, 1.0d, true),
                AddConversionFactor(Toners._KD110610016, Toners._KD110610016, 1.0d, true),
                AddConversionFactor(Toners._KD110610027, Toners._KD110610027, 1.0d, true),
                AddConversionFactor(Toners._KD120890004, Toners._KD120890004, 1.0d, true),
                AddConversionFactor(Toners._KD12089000C, Toners._KD12089000C, 1.0d, true),
                AddConversionFactor(Toners._KD120890011, Toners._KD120890011, 1.0d, true),
                AddConversionFactor(Toners._KD120890413, Toners._KD120890413, 1.0d, true),
                AddConversionFactor(Toners._KD300000290, Toners._KD300000290, 1.0d, true),
                AddConversionFactor(Toners._KD300000490, Toners._KD300000490, 1.0d, true),
                AddConversionFactor(Toners._KD300000568, Toners._KD300000568, 1.0d, true),
                AddConversionFactor(Toners._KD300000640, Toners._KD300000640, 1.0d, true),
                AddConversionFactor(Toners._KD300000641, Toners._KD300000641, 1.0d, true),
                AddConversionFactor(Toners._KD300000810, Toners._KD300000810, 1.0d, true),
                AddConversionFactor(Toners._KD300000868, Toners._KD300000868, 1.0d, true),
                AddConversionFactor(Toners._KD300000951, Toners._KD300000951, 1.0d, true),
                AddConversionFactor(Toners._KD300001071, Toners._KD300001071, 1.0d, true),
                AddConversionFactor(Toners._KD300001150, Toners._KD300001150, 1.0d, true),
                AddConversionFactor(Toners._KD300001151, Toners._KD300001151, 1.0d, true),
                AddConversionFactor(Toners._KD300001196, Toners._KD300001196, 1.0d, true),
                AddConversionFactor(Toners._KD300001213, Toners._KD300001213, 1.0d, true),
                AddConversionFactor(Toners._KD300001214, Toners._KD300001214, 1.0d, true),
                AddConversionFactor(Toners._KD300001250, Toners._KD300001250, 1.0d, true),
                AddConversionFactor(Toners._KD300001291, Toners._KD300001291, 1.0d, true),
                AddConversionFactor(Toners._KF0000202235A, Toners._KF0000202235A, 1.0d, true),
                AddConversionFactor(Toners._KF900000004, Toners._KF900000004, 1.0d, true),
                AddConversionFactor(Toners._T003530, Toners._T003530, 1.0d, true),
                AddConversionFactor(Toners._T003572, Toners._T003572, 1.0d, true),
                AddConversionFactor(Toners._T00375, Toners._T00375, 1.0d, true)
            }.Contains(false))
            {
                // Thrown as the plain Exception type, so callers cannot catch it by a narrower
                // type. The condition that triggers it is a false return from any
                // AddConversionFactor call above.
                throw new Exception("Duplicate conversion factor found.");
            }
        }
    }
}
