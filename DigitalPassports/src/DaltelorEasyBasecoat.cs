/*
 * Defines the Daltelor Easy Basecoat product on top of ZENBEZAProduct. The constructor passes the
 * base its fixed identity values and registers a product-specific IFormulationSettings
 * implementation. Two protected overrides fill the product's tables: InitializeIngredients
 * registers each ingredient code with an IngredientInfo, and InitializeConversionFactors maps
 * legacy colour codes onto those codes at a factor of 1.0, throwing if any registration returns
 * false. The nested Toners class holds the codes as constants for the conversion table, but the
 * ingredient list writes the same codes as string literals, so a new code has to be added in both
 * places by hand.
 */
namespace JALRILIX.Products {
    using SELROTEC.DDC.Fractal;

    using JALRILIX.Common.Entities;
    using JALRILIX.Common.Engines;

    using System;
    using System.Linq;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The class is sealed and marked ComVisible(false), so it cannot be subclassed and is not
    /// exposed to COM clients. It declares no fields of its own. Everything it sets up goes through
    /// base-class calls: RegisterServiceByType, AddIngredient and AddConversionFactor.
    /// </summary>
    [ComVisible(false)]
    public sealed class DaltelorEasyBasecoat : ZENBEZAProduct {
        /// <summary>
        /// These are ingredient codes kept as constants so the conversion table can name its
        /// targets without repeating string literals. Each value is its own name without the
        /// leading underscore, and it must match the code passed to AddIngredient exactly.
        /// </summary>
        internal static class Toners {
            /// <summary>
            /// _510001 is the target of legacy code 0413. The legacy aluminium codes 0410 to 0419
            /// do not follow the order of the new codes: 0410 goes to _510009 and 0413 comes here.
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
            /// <summary>
            /// _510013 sits after _510009 here, but its ingredient is registered before 510009
            /// (orderValue 8054 against 8055). The conversion table maps legacy 0418 to it.
            /// </summary>
            internal const string _510013 = "510013";
            /// <summary>
            /// _510044 is the only code whose ingredient is registered with IngredientType.Tonus.
            /// Legacy code 0091 converts to it.
            /// </summary>
            internal const string _510044 = "510044";
            internal const string _510055 = "510055";
            /// <summary>
            /// No row in the conversion table targets _510066, _510077 or _510088. Their
            /// ingredients use orderValues 8172 to 8174, in the second block of the list.
            /// </summary>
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
            /// <summary>
            /// _510415 is another code that no legacy code maps to. Its ingredient, orderValue
            /// 8175, is registered after the three Flop-type bases.
            /// </summary>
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
            internal const string _510822 = "510822";
            /// <summary>
            /// The four-digit codes are used both as ingredient codes and as legacy codes; in the
            /// conversion table each of them maps to itself.
            /// </summary>
            internal const string _3903 = "3903";
            internal const string _3926 = "3926";
            internal const string _3954 = "3954";
            internal const string _3958 = "3958";
            /// <summary>
            /// The four-digit constants are listed by numeric value. Their ingredients are
            /// registered in a different order (3954, 3926, 3968, 3903, 3958), and that
            /// registration order is what sets their ascending orderValues.
            /// </summary>
            internal const string _3968 = "3968";
        }

        /// <summary>
        /// 125 and "WEB" are passed to the base class, which defines what they mean for this
        /// product.
        /// </summary>
        internal DaltelorEasyBasecoat() : base(125, "Daltelor Easy Basecoat", "WEB") {
            // This product has its own formulation settings class
            RegisterServiceByType<IFormulationSettings, DaltelorEasyBasecoatFormulationSettings>();
        }

        /// <summary>
        /// Returns false always, so this product is never treated as primary-derived.
        /// </summary>
        override public Boolean IsPrimaryDerived {
            // The getter has no backing field. Its result is a compile-time constant and does not
            // depend on anything registered in the constructor or the Initialize overrides.
            get { return false; }
        }

        /// <summary>
        /// A fixed date is built on every read. It is a date only, with no time part, and its Kind
        /// is Unspecified.
        /// </summary>
        override public DateTime IntroductionDate {
            // DateTime comparison works on ticks and ignores Kind. Comparing this Unspecified
            // value with a Local or Utc date therefore compares the calendar values directly, with
            // no time-zone shift.
            get { return new DateTime(2017, 12, 21); }
        }

        /// <summary>
        /// Registers every ingredient this product can use. The orderValue numbers rise through the
        /// list but are not contiguous: they run 7997 to 8055, then 8172 to 8176, then 10845, then
        /// 32866 to 32882 in steps of 4. A new ingredient needs a value that does not clash with
        /// any of these.
        /// </summary>
        override protected void InitializeIngredients() {
            // Many coloured tints are registered with IngredientType.White, so the type field here
            // does not follow the colour; colorGroup carries the hue.
            AddIngredient("510112",
                new IngredientInfo(
                    IngredientType.White,
                    1.37,
                    ColorGroup.White,
                    Availability.InStock,
                    7997,
                    "BS White"
                )
            );

            // Legacy code 0165 converts here. Black is split across three codes, 510121, 510122
            // and 510123, all typed White with ColorGroup.Black; their second arguments are 0.98,
            // 0.99 and 0.97.
            AddIngredient("510121",
                new IngredientInfo(
                    IngredientType.White,
                    0.98,
                    ColorGroup.Black,
                    Availability.InStock,
                    7998,
                    "Black HS"
                )
            );

            // Legacy code 0166 maps here. Its second argument, 1.03, is the largest among the
            // ColorGroup.Blue entries; the others run from 0.94 (510415) to 1.02 (510417).
            AddIngredient("510416",
                new IngredientInfo(
                    IngredientType.White,
                    1.03,
                    ColorGroup.Blue,
                    Availability.InStock,
                    7999,
                    "Blue HS"
                )
            );

            // Legacy code 0013, the first row and lowest code in the conversion table, maps to
            // this ingredient. Its second argument is written as the literal 1.
            AddIngredient("510511",
                new IngredientInfo(
                    IngredientType.White,
                    1,
                    ColorGroup.Green,
                    Availability.InStock,
                    8000,
                    "Green HS"
                )
            );

            // Legacy code 0167 maps here. ColorGroup.Violet is shared by this entry, 510211 and
            // the pearl 510312. Red Violet (510213) is placed in the Red group instead.
            AddIngredient("510212",
                new IngredientInfo(
                    IngredientType.White,
                    0.98,
                    ColorGroup.Violet,
                    Availability.InStock,
                    8001,
                    "Violet HS"
                )
            );

            // Legacy code 0031 maps here. At 1.4, its second argument is the largest in the whole
            // list; the Reduced Strength red oxide 510815 uses 0.99.
            AddIngredient("510811",
                new IngredientInfo(
                    IngredientType.White,
                    1.4,
                    ColorGroup.Red,
                    Availability.InStock,
                    8002,
                    "Red Oxide HS"
                )
            );

            // Legacy code 0037 maps to this ingredient. It is the second of a run of
            // ColorGroup.Red entries at orderValues 8002 to 8005.
            AddIngredient("510812",
                new IngredientInfo(
                    IngredientType.White,
                    0.97,
                    ColorGroup.Red,
                    Availability.InStock,
                    8003,
                    "Strong Red"
                )
            );

            // Legacy code 0168 maps here. Despite "Violet" in its name, it is grouped under
            // ColorGroup.Red, so it sorts with the reds and not with 510212.
            AddIngredient("510213",
                new IngredientInfo(
                    IngredientType.White,
                    1.01,
                    ColorGroup.Red,
                    Availability.InStock,
                    8004,
                    "Red Violet"
                )
            );

            // Legacy code 0169 maps here. No Pink colour group is used, so this entry is grouped
            // as ColorGroup.Red.
            AddIngredient("510821",
                new IngredientInfo(
                    IngredientType.White,
                    1.01,
                    ColorGroup.Red,
                    Availability.InStock,
                    8005,
                    "Pink"
                )
            );

            // Legacy code 0050 maps here. It is the only entry registered with ColorGroup.Orange,
            // so that group holds just this ingredient.
            AddIngredient("510711",
                new IngredientInfo(
                    IngredientType.White,
                    0.99,
                    ColorGroup.Orange,
                    Availability.InStock,
                    8006,
                    "Orange"
                )
            );

            // Legacy code 0051 maps here. It opens the ColorGroup.Yellow entries, which later
            // include the 1.18, 1.21, 1.34 and 1.14 oxide-style yellows.
            AddIngredient("510611",
                new IngredientInfo(
                    IngredientType.White,
                    0.98,
                    ColorGroup.Yellow,
                    Availability.InStock,
                    8007,
                    "Strong Yellow"
                )
            );

            // Legacy code 0073 maps here. Despite "Blue" in its name, the entry is grouped as
            // ColorGroup.White, so it sorts with the whites and not with 510416 or 510412.
            AddIngredient("510411",
                new IngredientInfo(
                    IngredientType.White,
                    0.99,
                    ColorGroup.White,
                    Availability.InStock,
                    8008,
                    "Frost Blue SE"
                )
            );

            // Pearl ingredients use IngredientType.Mica. Their specific gravity stays close to
            // 1.0, unlike oxides such as 510811 at 1.4.
            AddIngredient("510311",
                new IngredientInfo(
                    IngredientType.Mica,
                    0.99,
                    ColorGroup.White,
                    Availability.InStock,
                    8009,
                    "Medium Pearl White SE"
                )
            );

            // Legacy 0075 maps here. The pearls 0074 to 0080 do not map to codes in rising order:
            // they go to 510311, 510314, 510321, 510316, 510326, 510324 and 510315.
            AddIngredient("510314",
                new IngredientInfo(
                    IngredientType.Mica,
                    0.99,
                    ColorGroup.Blue,
                    Availability.InStock,
                    8010,
                    "Blue Pearl Regular SE"
                )
            );

            // Legacy code 0076 maps here. This is one of several ColorGroup.White pearls,
            // alongside 510311, 510331 and the white Xirallic 3903.
            AddIngredient("510321",
                new IngredientInfo(
                    IngredientType.Mica,
                    0.99,
                    ColorGroup.White,
                    Availability.InStock,
                    8011,
                    "White Fine Pearl SE"
                )
            );

            // Legacy code 0077 maps here. It is the only pearl in ColorGroup.Yellow, apart from
            // the Yellow Xirallic 3958 at the end of the list.
            AddIngredient("510316",
                new IngredientInfo(
                    IngredientType.Mica,
                    0.99,
                    ColorGroup.Yellow,
                    Availability.InStock,
                    8012,
                    "Regular Gold Pearl SE"
                )
            );

            // Legacy code 0078 maps here. ColorGroup.Brown is used only by this pearl and by
            // 510820, which is typed White.
            AddIngredient("510326",
                new IngredientInfo(
                    IngredientType.Mica,
                    1,
                    ColorGroup.Brown,
                    Availability.InStock,
                    8013,
                    "Pearl Copper Regular SE"
                )
            );

            // Legacy code 0079 maps here. It is the second blue pearl after 510314; both are
            // Mica-typed and grouped as ColorGroup.Blue.
            AddIngredient("510324",
                new IngredientInfo(
                    IngredientType.Mica,
                    1,
                    ColorGroup.Blue,
                    Availability.InStock,
                    8014,
                    "Fine Pearl Blue SE"
                )
            );

            // Legacy code 0080, the last of the pearl run starting at 0074, maps to this
            // ingredient.
            AddIngredient("510315",
                new IngredientInfo(
                    IngredientType.Mica,
                    1,
                    ColorGroup.Green,
                    Availability.InStock,
                    8015,
                    "Green Medium Pearl SE"
                )
            );

            // Legacy code 0082 maps here. Although its name shares the NFS suffix with 510512, it
            // is typed White, while 510512 is typed Mica.
            AddIngredient("510412",
                new IngredientInfo(
                    IngredientType.White,
                    0.98,
                    ColorGroup.Blue,
                    Availability.InStock,
                    8016,
                    "Lake Blue NFS"
                )
            );

            // Legacy code 0084 maps here. The entry is typed Mica and grouped Green, with a second
            // argument of 0.97.
            AddIngredient("510512",
                new IngredientInfo(
                    IngredientType.Mica,
                    0.97,
                    ColorGroup.Green,
                    Availability.InStock,
                    8017,
                    "Green Bronze NFS"
                )
            );

            // Legacy code 0088 maps here. Codes 0085 to 0087 are absent from the conversion table,
            // so they have no mapping.
            AddIngredient("510814",
                new IngredientInfo(
                    IngredientType.White,
                    1,
                    ColorGroup.Red,
                    Availability.InStock,
                    8018,
                    "Brilliant Red HS"
                )
            );

            // Legacy code 0089 maps here. It is the first Mica-typed entry in ColorGroup.Red;
            // 510328 and 510338 follow later.
            AddIngredient("510318",
                new IngredientInfo(
                    IngredientType.Mica,
                    1,
                    ColorGroup.Red,
                    Availability.InStock,
                    8019,
                    "Fine Pearl Russet SE"
                )
            );

            // Legacy code 0170 maps here. This is the middle one of the three black codes.
            AddIngredient("510122",
                new IngredientInfo(
                    IngredientType.White,
                    0.99,
                    ColorGroup.Black,
                    Availability.InStock,
                    8020,
                    "Black Reduced Strength"
                )
            );

            // Legacy codes 0093 to 0098 map, in order, to the six Reduced Strength entries at
            // orderValues 8021 to 8026, starting with this one.
            AddIngredient("510413",
                new IngredientInfo(
                    IngredientType.White,
                    0.98,
                    ColorGroup.Blue,
                    Availability.InStock,
                    8021,
                    "Blue Reduced Strength"
                )
            );

            // Legacy code 0094 maps here. This is the second of the Reduced Strength entries.
            AddIngredient("510513",
                new IngredientInfo(
                    IngredientType.White,
                    0.97,
                    ColorGroup.Green,
                    Availability.InStock,
                    8022,
                    "Green Reduced Strength"
                )
            );

            // Legacy code 0095 maps here. Its 1.18 is well above the 0.97 to 0.99 of the other
            // Reduced Strength entries around it.
            AddIngredient("510612",
                new IngredientInfo(
                    IngredientType.White,
                    1.18,
                    ColorGroup.Yellow,
                    Availability.InStock,
                    8023,
                    "Yellow Oxide Reduced Strength"
                )
            );

            // Legacy code 0096 maps here. Its 0.99 compares with 1.4 on the full-strength red
            // oxide 510811.
            AddIngredient("510815",
                new IngredientInfo(
                    IngredientType.White,
                    0.99,
                    ColorGroup.Red,
                    Availability.InStock,
                    8024,
                    "Red Oxide Reduced Strength"
                )
            );

            // Legacy code 0097 maps here. It is grouped as ColorGroup.Yellow, like 510612 just
            // above.
            AddIngredient("510613",
                new IngredientInfo(
                    IngredientType.White,
                    0.98,
                    ColorGroup.Yellow,
                    Availability.InStock,
                    8025,
                    "Sun Yellow Reduced Strength"
                )
            );

            // Legacy code 0098 maps here. This ends the Reduced Strength run; legacy 0099 then
            // goes to the Metallic Base, 510055.
            AddIngredient("510211",
                new IngredientInfo(
                    IngredientType.White,
                    0.97,
                    ColorGroup.Violet,
                    Availability.InStock,
                    8026,
                    "Violet Reduced Strength"
                )
            );

            // Legacy code 0101 maps here. The conversion table has no entry for 0100, so that code
            // has no mapping.
            AddIngredient("510312",
                new IngredientInfo(
                    IngredientType.Mica,
                    1,
                    ColorGroup.Violet,
                    Availability.InStock,
                    8027,
                    "Medium Pearl Violet SE"
                )
            );

            // Legacy code 0171 maps here. It is the only entry named HS that is registered after
            // orderValue 8018.
            AddIngredient("510822",
                new IngredientInfo(
                    IngredientType.White,
                    1.02,
                    ColorGroup.Red,
                    Availability.InStock,
                    8028,
                    "Bright Maroon HS"
                )
            );

            // Legacy code 0103 maps here. There is no row for 0102 in the conversion table.
            AddIngredient("510328",
                new IngredientInfo(
                    IngredientType.Mica,
                    1,
                    ColorGroup.Red,
                    Availability.InStock,
                    8029,
                    "Pearl Red SE"
                )
            );

            // Legacy code 0104 maps here. Unlike the other white pearls, this name has no SE
            // suffix.
            AddIngredient("510331",
                new IngredientInfo(
                    IngredientType.Mica,
                    1,
                    ColorGroup.White,
                    Availability.InStock,
                    8030,
                    "Pearl White Ultra Fine"
                )
            );

            // Legacy code 0105 maps here. This is the third Mica-typed entry in ColorGroup.Red,
            // after 510318 and 510328.
            AddIngredient("510338",
                new IngredientInfo(
                    IngredientType.Mica,
                    1,
                    ColorGroup.Red,
                    Availability.InStock,
                    8031,
                    "Fine Red Pearl SE"
                )
            );

            // Legacy code 0174 maps here. Its 1.02 is the second largest among the blues, after
            // 510416.
            AddIngredient("510417",
                new IngredientInfo(
                    IngredientType.White,
                    1.02,
                    ColorGroup.Blue,
                    Availability.InStock,
                    8032,
                    "Versatile Blue NFS"
                )
            );

            // Legacy code 0117 maps here. It starts the Versatile series, whose legacy codes run
            // 0117 to 0122 and also include 0174 and 0175.
            AddIngredient("510414",
                new IngredientInfo(
                    IngredientType.White,
                    0.97,
                    ColorGroup.Blue,
                    Availability.InStock,
                    8033,
                    "Versatile Cyan Blue"
                )
            );

            // Legacy code 0131 maps here. Unlike its 5108xx neighbours, which are grouped Red or
            // Brown, this one is in ColorGroup.Yellow.
            AddIngredient("510817",
                new IngredientInfo(
                    IngredientType.White,
                    0.96,
                    ColorGroup.Yellow,
                    Availability.InStock,
                    8034,
                    "Fast Sun R Yellow"
                )
            );

            // Legacy code 0133 maps here. Its 1.21 is among the highest second arguments, close to
            // 1.22 on 510818.
            AddIngredient("510614",
                new IngredientInfo(
                    IngredientType.White,
                    1.21,
                    ColorGroup.Yellow,
                    Availability.InStock,
                    8035,
                    "TN Transoxide Yellow"
                )
            );

            // Legacy code 0142 maps here. It is the red counterpart of 510614 and carries 1.22.
            AddIngredient("510818",
                new IngredientInfo(
                    IngredientType.White,
                    1.22,
                    ColorGroup.Red,
                    Availability.InStock,
                    8036,
                    "Transoxide Red"
                )
            );

            // Legacy code 0150 maps here. It is typed White and grouped Brown.
            AddIngredient("510820",
                new IngredientInfo(
                    IngredientType.White,
                    0.98,
                    ColorGroup.Brown,
                    Availability.InStock,
                    8037,
                    "Perma Brown"
                )
            );

            // Legacy code 0163 maps here. It is the last coloured tint before the aluminium
            // entries begin at orderValue 8039.
            AddIngredient("510615",
                new IngredientInfo(
                    IngredientType.White,
                    1.02,
                    ColorGroup.Yellow,
                    Availability.InStock,
                    8038,
                    "Sun Yellow HS"
                )
            );

            // Aluminium flakes carry ColorGroup.None because they do not sort into any hue group.
            AddIngredient("510001",
                new IngredientInfo(
                    IngredientType.Aluminum,
                    0.93,
                    ColorGroup.None,
                    Availability.InStock,
                    8039,
                    "Bright Medium Aluminum"
                )
            );

            // Legacy code 0411 maps here. At 0.94, it is set slightly above the 0.93 used by most
            // of the aluminium entries.
            AddIngredient("510002",
                new IngredientInfo(
                    IngredientType.Aluminum,
                    0.94,
                    ColorGroup.None,
                    Availability.InStock,
                    8040,
                    "Fine Aluminum"
                )
            );

            // Legacy code 0412 maps here. Like most aluminium entries it uses 0.93.
            AddIngredient("510003",
                new IngredientInfo(
                    IngredientType.Aluminum,
                    0.93,
                    ColorGroup.None,
                    Availability.InStock,
                    8041,
                    "Medium Aluminum"
                )
            );

            // Legacy code 0415 maps here, even though 510004 is registered before 510006, which
            // receives 0414.
            AddIngredient("510004",
                new IngredientInfo(
                    IngredientType.Aluminum,
                    0.93,
                    ColorGroup.None,
                    Availability.InStock,
                    8042,
                    "Medium Coarse Aluminum"
                )
            );

            // Legacy code 0416 maps here. This entry is Coarse Aluminum at 0.93; the other Coarse
            // Aluminum, 510007, uses 0.96.
            AddIngredient("510005",
                new IngredientInfo(
                    IngredientType.Aluminum,
                    0.93,
                    ColorGroup.None,
                    Availability.InStock,
                    8043,
                    "Coarse Aluminum"
                )
            );

            // Legacy code 0414 maps here. Codes 510001 to 510006 are registered at orderValues
            // 8039 to 8044, in code order.
            AddIngredient("510006",
                new IngredientInfo(
                    IngredientType.Aluminum,
                    0.93,
                    ColorGroup.None,
                    Availability.InStock,
                    8044,
                    "Bright Medium Fine Aluminum"
                )
            );

            // The name "Coarse Aluminum" appears twice, here and on 510005, so the code and not
            // the name tells the two apart. The conversion table maps "0416" and "0419" to
            // different codes.
            AddIngredient("510007",
                new IngredientInfo(
                    IngredientType.Aluminum,
                    0.96,
                    ColorGroup.None,
                    Availability.InStock,
                    8045,
                    "Coarse Aluminum"
                )
            );

            // Legacy code 0417 maps here. The entry uses the shared aluminium value 0.93.
            AddIngredient("510008",
                new IngredientInfo(
                    IngredientType.Aluminum,
                    0.93,
                    ColorGroup.None,
                    Availability.InStock,
                    8046,
                    "Shining Coarse Aluminum"
                )
            );

            // Legacy code 0175 maps here. It is the highest legacy code below the aluminium block,
            // which starts at 0410.
            AddIngredient("510123",
                new IngredientInfo(
                    IngredientType.White,
                    0.97,
                    ColorGroup.Black,
                    Availability.InStock,
                    8047,
                    "Versatile Blue Black"
                )
            );

            // Legacy code 0091 maps here. It is the only IngredientType.Tonus entry and the first
            // ColorGroup.Transparent one.
            AddIngredient("510044",
                new IngredientInfo(
                    IngredientType.Tonus,
                    1.05,
                    ColorGroup.Transparent,
                    Availability.InStock,
                    8048,
                    "Metallic Tone Controller"
                )
            );

            // Legacy code 0122 maps here. It is Red-grouped and typed White, like the other
            // Versatile reds.
            AddIngredient("510816",
                new IngredientInfo(
                    IngredientType.White,
                    0.96,
                    ColorGroup.Red,
                    Availability.InStock,
                    8049,
                    "Versatile Reduced Red"
                )
            );

            // Legacy code 0121 maps here. It is grouped as ColorGroup.White, alongside 510112.
            AddIngredient("510111",
                new IngredientInfo(
                    IngredientType.White,
                    1.03,
                    ColorGroup.White,
                    Availability.InStock,
                    8050,
                    "Versatile Reduced White"
                )
            );

            // This is the only ingredient that sets flopValue. The other Flop-type entries leave
            // it at whatever IngredientInfo supplies when the argument is omitted.
            AddIngredient("510055",
                new IngredientInfo(
                    IngredientType.Flop,
                    0.94,
                    ColorGroup.Transparent,
                    Availability.InStock,
                    8051,
                    0.45,
                    "Metallic Base"
                )
            );

            // Legacy code 0118 maps here. Its 1.02 is slightly above 510816's 0.96.
            AddIngredient("510819",
                new IngredientInfo(
                    IngredientType.White,
                    1.02,
                    ColorGroup.Red,
                    Availability.InStock,
                    8052,
                    "Versatile Strong Red"
                )
            );

            // Legacy code 0119 maps here. Its 1.14 is among the higher yellow values, between
            // 510612's 1.18 and 510615's 1.02.
            AddIngredient("510617",
                new IngredientInfo(
                    IngredientType.White,
                    1.14,
                    ColorGroup.Yellow,
                    Availability.InStock,
                    8053,
                    "Veratile Pale Yellow"
                )
            );

            // Legacy code 0418 maps here. At 0.95, it sits between the common 0.93 and 510007's
            // 0.96.
            AddIngredient("510013",
                new IngredientInfo(
                    IngredientType.Aluminum,
                    0.95,
                    ColorGroup.None,
                    Availability.InStock,
                    8054,
                    "Coarse Bright Aluminum"
                )
            );

            // Legacy code 0410 maps here. This entry closes the first orderValue block at 8055;
            // the next entry jumps to 8172.
            AddIngredient("510009",
                new IngredientInfo(
                    IngredientType.Aluminum,
                    0.93,
                    ColorGroup.None,
                    Availability.InStock,
                    8055,
                    "Finer Brighter Aluminum"
                )
            );

            // strength 0.4 is set on this entry and on 510077 only. The Xirallic entries use 2.5,
            // and every other entry leaves strength unset.
            AddIngredient("510066",
                new IngredientInfo(
                    IngredientType.Flop,
                    1,
                    ColorGroup.Transparent,
                    Availability.InStock,
                    0.4,
                    8172,
                    "White Base"
                )
            );

            // The extra number comes before 8173 here, but after 8051 on 510055. Positional
            // arguments are matched by place, so moving the number would change which parameter
            // receives it.
            AddIngredient("510077",
                new IngredientInfo(
                    IngredientType.Flop,
                    0.99,
                    ColorGroup.Transparent,
                    Availability.InStock,
                    0.4,
                    8173,
                    "Neutral Base"
                )
            );

            // Unlike the other Flop-type bases, this one sets neither strength nor flopValue.
            AddIngredient("510088",
                new IngredientInfo(
                    IngredientType.Flop,
                    0.99,
                    ColorGroup.Transparent,
                    Availability.InStock,
                    8174,
                    "Adjustor Clear"
                )
            );

            // No legacy code maps here. Its 0.94 is the lowest among the ColorGroup.Blue entries.
            AddIngredient("510415",
                new IngredientInfo(
                    IngredientType.White,
                    0.94,
                    ColorGroup.Blue,
                    Availability.InStock,
                    8175,
                    "Versatile Reduced Blue"
                )
            );

            // No legacy code maps here. It is the last entry in the 8172 to 8176 block.
            AddIngredient("510813",
                new IngredientInfo(
                    IngredientType.White,
                    0.97,
                    ColorGroup.Red,
                    Availability.InStock,
                    8176,
                    "Angelo Red"
                )
            );

            // No legacy code maps here. Its orderValue, 10845, stands alone between 8176 and
            // 32866, and its 1.34 is among the largest second arguments.
            AddIngredient("510616",
                new IngredientInfo(
                    IngredientType.White,
                    1.34,
                    ColorGroup.Yellow,
                    Availability.InStock,
                    10845,
                    "Yellow 10C - 44"
                )
            );

            // The Xirallic entries use four-digit codes and three-decimal specific gravities. Each
            // also appears as its own legacy code in the conversion table.
            AddIngredient("3954",
                new IngredientInfo(
                    IngredientType.Mica,
                    0.944,
                    ColorGroup.Green,
                    Availability.InStock,
                    2.5,
                    32866,
                    "Green Xirallic"
                )
            );

            // This entry uses orderValue 32870. Its 0.961 is the largest of the Xirallic values,
            // which run from 0.941 to 0.961.
            AddIngredient("3926",
                new IngredientInfo(
                    IngredientType.Mica,
                    0.961,
                    ColorGroup.Red,
                    Availability.InStock,
                    2.5,
                    32870,
                    "Red Xirallic"
                )
            );

            // This entry uses ColorGroup.All, the only one here that does, so any colour-group
            // filter will include it.
            AddIngredient("3968",
                new IngredientInfo(
                    IngredientType.Mica,
                    0.945,
                    ColorGroup.All,
                    Availability.InStock,
                    2.5,
                    32874,
                    "Blue Xirallic"
                )
            );

            // This entry uses orderValue 32878. Its 0.941 is the smallest of the Xirallic values.
            AddIngredient("3903",
                new IngredientInfo(
                    IngredientType.Mica,
                    0.941,
                    ColorGroup.White,
                    Availability.InStock,
                    2.5,
                    32878,
                    "White Xirallic"
                )
            );

            // This is the last registration, with the highest orderValue, 32882. Like the other
            // Xirallic entries, it passes 2.5 before its orderValue.
            AddIngredient("3958",
                new IngredientInfo(
                    IngredientType.Mica,
                    0.945,
                    ColorGroup.Yellow,
                    Availability.InStock,
                    2.5,
                    32882,
                    "Yellow Xirallic"
                )
            );
        }

        /// <summary>
        /// Maps each legacy colour code to a current ingredient with a factor of 1.0, so amounts
        /// carry over one for one (for example, 12.5 parts of code "0013" become 12.5 parts of
        /// 510511). Each target is a Toners constant, and every one of them is also registered in
        /// InitializeIngredients.
        /// </summary>
        override protected void InitializeConversionFactors() {
            // Every AddConversionFactor call in the array runs before Contains is checked, so all
            // mappings are registered first and only then is the whole set rejected; a false
            // result from any call throws. Because the array is built eagerly, a duplicate does
            // not stop the calls after it from running.
            if (new[] {
                            AddConversionFactor("0013", Toners._510511, 1.0),    //  Green HS
                            AddConversionFactor("0031", Toners._510811, 1.0),    //  Red Oxide HS
                            AddConversionFactor("0037", Toners._510812, 1.0),    //  Strong Red
                            AddConversionFactor("0050", Toners._510711, 1.0),    //  Orange
                            AddConversionFactor("0051", Toners._510611, 1.0),    //  Strong Yellow
                            AddConversionFactor("0073", Toners._510411, 1.0),    //  Frost Blue SE
                            AddConversionFactor("0074", Toners._510311, 1.0),    //  Medium Pearl White SE
                            AddConversionFactor("0075", Toners._510314, 1.0),    //  Blue Pearl Regular SE
                            AddConversionFactor("0076", Toners._510321, 1.0),    //  White Fine Pearl SE
                            AddConversionFactor("0077", Toners._510316, 1.0),    //  Regular Gold Pearl SE
                            AddConversionFactor("0078", Toners._510326, 1.0),    //  Pearl Copper Regular SE
                            AddConversionFactor("0079", Toners._510324, 1.0),    //  Fine Pearl Blue SE
                            AddConversionFactor("0080", Toners._510315, 1.0),    //  Green Medium Pearl SE
                            AddConversionFactor("0082", Toners._510412, 1.0),    //  Lake Blue NFS
                            AddConversionFactor("0084", Toners._510512, 1.0),    //  Green Bronze NFS
                            AddConversionFactor("0088", Toners._510814, 1.0),    //  Brilliant Red HS
                            AddConversionFactor("0089", Toners._510318, 1.0),    //  Fine Pearl Russet SE
                            AddConversionFactor("0091", Toners._510044, 1.0),    //  Metallic Tone Controller
                            AddConversionFactor("0093", Toners._510413, 1.0),    //  Blue Reduced Strength
                            AddConversionFactor("0094", Toners._510513, 1.0),    //  Green Reduced Strength
                            AddConversionFactor("0095", Toners._510612, 1.0),    //  Yellow Oxide Reduced Strength
                            AddConversionFactor("0096", Toners._510815, 1.0),    //  Red Oxide Reduced Strength
                            AddConversionFactor("0097", Toners._510613, 1.0),    //  Sun Yellow Reduced Strength
                            AddConversionFactor("0098", Toners._510211, 1.0),    //  Violet Reduced Strength
                            AddConversionFactor("0099", Toners._510055, 1.0),    //  Metallic Base
                            AddConversionFactor("0101", Toners._510312, 1.0),    //  Medium Pearl Violet SE
                            AddConversionFactor("0103", Toners._510328, 1.0),    //  Pearl Red SE
                            AddConversionFactor("0104", Toners._510331, 1.0),    //  Pearl White Ultra Fine
                            AddConversionFactor("0105", Toners._510338, 1.0),    //  Fine Red Pearl SE
                            AddConversionFactor("0117", Toners._510414, 1.0),    //  Versatile Cyan Blue
                            AddConversionFactor("0118", Toners._510819, 1.0),    //  Versatile Strong Red
                            AddConversionFactor("0119", Toners._510617, 1.0),    //  Versatile Pale Yellow
                            AddConversionFactor("0121", Toners._510111, 1.0),    //  Versatile Reduced White
                            AddConversionFactor("0122", Toners._510816, 1.0),    //  Versatile Reduced Red
                            AddConversionFactor("0131", Toners._510817, 1.0),    //  Fast Sun R Yellow
                            AddConversionFactor("0133", Toners._510614, 1.0),    //  TN Transoxide Yellow
                            AddConversionFactor("0142", Toners._510818, 1.0),    //  Transoxide Red
                            AddConversionFactor("0150", Toners._510820, 1.0),    //  Perma Brown
                            AddConversionFactor("0163", Toners._510615, 1.0),    //  Sun Yellow HS
                            AddConversionFactor("0164", Toners._510112, 1.0),    //  BS White
                            AddConversionFactor("0165", Toners._510121, 1.0),    //  Black HS
                            AddConversionFactor("0166", Toners._510416, 1.0),    //  Blue HS
                            AddConversionFactor("0167", Toners._510212, 1.0),    //  Violet HS
                            AddConversionFactor("0168", Toners._510213, 1.0),    //  Red Violet
                            AddConversionFactor("0169", Toners._510821, 1.0),    //  Pink
                            AddConversionFactor("0170", Toners._510122, 1.0),    //  Black Reduced Strength
                            AddConversionFactor("0171", Toners._510822, 1.0),    //  Bright Maroon HS
                            AddConversionFactor("0174", Toners._510417, 1.0),    //  Versatile Blue NFS
                            AddConversionFactor("0175", Toners._510123, 1.0),    //  Versatile Blue Black
                            AddConversionFactor("0410", Toners._510009, 1.0),    //  Finer Brighter Aluminum
                            AddConversionFactor("0411", Toners._510002, 1.0),    //  Fine Aluminum
                            AddConversionFactor("0412", Toners._510003, 1.0),    //  Medium Aluminum
                            AddConversionFactor("0413", Toners._510001, 1.0),    //  Bright Medium Aluminum
                            AddConversionFactor("0414", Toners._510006, 1.0),    //  Bright Medium Fine Aluminum
                            AddConversionFactor("0415", Toners._510004, 1.0),    //  Medium Coarse Aluminum
                            AddConversionFactor("0416", Toners._510005, 1.0),    //  Coarse Aluminum
                            AddConversionFactor("0417", Toners._510008, 1.0),    //  Shining Coarse Aluminum
                            AddConversionFactor("0418", Toners._510013, 1.0),    //  Coarse Bright Aluminum
                            AddConversionFactor("0419", Toners._510007, 1.0),    //  Coarse Aluminum
                            AddConversionFactor("3903", Toners._3903, 1.0),    //  White Xirallic
                            AddConversionFactor("3926", Toners._3926, 1.0),    //  Red Xirallic
                            AddConversionFactor("3954", Toners._3954, 1.0),    //  Green Xirallic
                            AddConversionFactor("3958", Toners._3958, 1.0),    //  Yellow Xirallic
                            AddConversionFactor("3968", Toners._3968, 1.0)    //  Blue Xirallic
                        }.Contains(false)) {

                // This stops product setup outright instead of skipping the duplicate, so a
                // repeated legacy code or target can never load silently with one of its two
                // mappings lost.
                throw new Exception("Duplicate conversion factor found.");
            }
        }
    }
}
