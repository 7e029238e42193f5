/*
 * Registers the raw materials of PE036 and keeps their names in one place. The nested Toners class
 * holds each name as a constant. InitializeConversionFactors uses these constants as targets for
 * older codes, and PE036FormulationSettings.BinderIngredient returns one of them.
 * InitializeIngredients passes each name with an IngredientInfo to AddIngredient, so a conversion
 * target is only backed by an ingredient when the constant and the name added there are spelled
 * alike. Of the 55 names, all but HF-016-1007B are the target of exactly one conversion entry.
 */
using JALRILIX.Common.Entities;
using SELROTEC.DDC.Fractal;

namespace JALRILIX.Products
{
    public sealed partial class PE036
    {
        /// <summary>
        /// Names of the toners used in this product. Each value must match the name passed to
        /// AddIngredient character for character, because conversion factors and the binder setting
        /// refer to ingredients through these constants.
        /// </summary>
        internal static class Toners
        {
            /// <summary>
            /// Target of the old code "TPE-5Z039". Its ingredient is added with order 3022, the
            /// first entry in the black block.
            /// </summary>
            internal const string _5Z039P_72850 = "5Z039 P-72850";
            internal const string _5V077P_72759 = "5V077 P-72759";
            /// <summary>
            /// Target of "TPE-5RB03". It is added with order 3016, which closes the run of
            /// consecutive red pigments.
            /// </summary>
            internal const string _5RB03P_73419 = "5RB03 P-73419";
            internal const string _5V015P_72761 = "5V015 P-72761";
            /// <summary>
            /// Target of "TPE-5D170". This name and TPE-5D058 are the two pigments in the Violet
            /// colour group, at orders 3004 and 3029.
            /// </summary>
            internal const string _5D170P_72780 = "5D170 P-72780";
            internal const string _5B157P_72758 = "5B157 P-72758";
            internal const string _5G005P_72776 = "5G005 P-72776";
            /// <summary>
            /// Its ingredient takes order 3013, one after 5R132 at 3012, so the ranks do not follow
            /// the order of these constants.
            /// </summary>
            internal const string _5R129P_72779 = "5R129 P-72779";
            internal const string _5G862P_72754 = "5G862 P-72754";
            /// <summary>
            /// This name, 5B409 P-72781 and 5B157 P-72758 are the three pigments added with
            /// ColorGroup.Unknown instead of a named colour group.
            /// </summary>
            internal const string _5B017P_73267 = "5B017 P-73267";
            internal const string _5R132P_72778 = "5R132 P-72778";
            internal const string _5G402P_72756 = "5G402 P-72756";
            /// <summary>
            /// Target of "TPE-5G865". Its order 3009 ends the consecutive yellow run that starts at
            /// 3005.
            /// </summary>
            internal const string _5G865P_73177 = "5G865 P-73177";
            /// <summary>
            /// Listed with the other yellows here, but its ingredient is added late, with order
            /// 3026, after the black pigments.
            /// </summary>
            internal const string _5G214P_73243 = "5G214 P-73243";
            internal const string _5R042P_73178 = "5R042 P-73178";
            internal const string _5B409P_72781 = "5B409 P-72781";
            /// <summary>
            /// Target of "TPE-5T271". It is the one regular pigment in the White colour group; only
            /// the two white base lacquers share that group.
            /// </summary>
            internal const string _5T271P_72775 = "5T271 P-72775";
            internal const string _5R013P_72757 = "5R013 P-72757";
            internal const string _5R119P_72777 = "5R119 P-72777";
            /// <summary>
            /// Target of "TPE-5S030". It is the only pigment in the Orange colour group, and its
            /// cost value of 33.17 is the highest passed to any ingredient.
            /// </summary>
            internal const string _5S030P_73616 = "5S030 P-73616";
            /// <summary>
            /// Target of "TPE-5Z373". Its ingredient follows 5Z039 P-72850 in the black block, with
            /// order 3023.
            /// </summary>
            internal const string _5Z373P_72762 = "5Z373 P-72762";
            internal const string _5G166P_73176 = "5G166 P-73176";
            /// <summary>
            /// Target of "TPE-5R369". It is added with order 3015 in the red block, just before
            /// 5RB03 P-73419.
            /// </summary>
            internal const string _5R369P_73223 = "5R369 P-73223";

            /// <summary>
            /// Aluminium pastes registered under a current code; older UP-93 codes are mapped to
            /// these in InitializeConversionFactors.
            /// </summary>
            internal const string _5A150P_73429 = "5A150 P-73429";
            /// <summary>
            /// Target of "UP-93-987". The old code is also repeated at the end of the ingredient's
            /// description.
            /// </summary>
            internal const string _5A283P_73205 = "5A283 P-73205";
            /// <summary>
            /// Target of "UP-93-980". Its ingredient takes order 3034 among the aluminium pastes.
            /// </summary>
            internal const string _5A586P_72809 = "5A586 P-72809";
            /// <summary>
            /// Target of "UP-93-978". It carries 23.56, the highest cost value among the aluminium
            /// pastes.
            /// </summary>
            internal const string _5A659P_73663 = "5A659 P-73663";
            /// <summary>
            /// Target of "UP-93-981". Its ingredient is the last paste, at order 3039.
            /// </summary>
            internal const string _5AB31P_73665 = "5AB31 P-73665";

            /// <summary>
            /// These ingredients are registered under the name stored in the constant rather than a
            /// literal, so the ingredient name and its conversion entry cannot drift apart.
            /// </summary>
            internal const string _TPE_5R276 = "TPE-5R276";
            /// <summary>
            /// Its ingredient is added with the literal "5Z114 P-72764" rather than through this
            /// constant. The conversion entry from "TPE-5Z114" passes true as its last argument,
            /// which sets it apart from the other TPE entries.
            /// </summary>
            internal const string _5Z114P_72764 = "5Z114 P-72764";
            /// <summary>
            /// Mapped onto itself. Its ingredient is added with order 3020, between the P-coded
            /// green pigments and TPE-5V282.
            /// </summary>
            internal const string _TPE_5V193 = "TPE-5V193";
            internal const string _TPE_5V282 = "TPE-5V282";
            /// <summary>
            /// Added with order 3025, one after TPE-5Z110 at 3024, even though it comes first in
            /// this list.
            /// </summary>
            internal const string _TPE_5Z070 = "TPE-5Z070";
            internal const string _TPE_5Z110 = "TPE-5Z110";
            /// <summary>
            /// Mapped onto itself. Its ingredient is the last regular pigment, at order 3029.
            /// </summary>
            internal const string _TPE_5D058 = "TPE-5D058";

            /// <summary>
            /// Base lacquers; only three of these four appear in the conversion table.
            /// </summary>
            internal const string _HF_016_0003B = "HF-016-0003B";
            /// <summary>
            /// Mapped onto itself in the conversion table. Its ingredient is added as a Solvent
            /// with order 3051.
            /// </summary>
            internal const string _HF_016_0004B = "HF-016-0004B";
            /// <summary>
            /// The only name in Toners with no conversion entry. It is still added as an
            /// ingredient, with order 3052.
            /// </summary>
            internal const string _HF_016_1007B = "HF-016-1007B";
            /// <summary>
            /// Mapped onto itself. Its ingredient is added as an InorganicPigment with order 3053,
            /// the last of the base lacquers.
            /// </summary>
            internal const string _HF_016_1008B = "HF-016-1008B";

            /// <summary>
            /// Solvents, additives and the intermediate binder, each mapped onto itself with factor
            /// 1.
            /// </summary>
            internal const string _P_72752 = "P-72752";
            /// <summary>
            /// The one solvent added through the long constructor, with an explicit cost of 0 and
            /// order 3040.
            /// </summary>
            internal const string _P_72753 = "P-72753";
            internal const string _P_72790 = "P-72790";
            internal const string _P_72791 = "P-72791";
            internal const string _P_72793 = "P-72793";
            /// <summary>
            /// Mapped onto itself with true as the final conversion argument, unlike the other ten
            /// P constants in this group.
            /// </summary>
            internal const string _P_74180 = "P-74180";
            /// <summary>
            /// Added with order 3042, using the short constructor that passes no cost.
            /// </summary>
            internal const string _P_92568 = "P-92568";
            internal const string _P_92786 = "P-92786";
            internal const string _P_95442 = "P-95442";
            internal const string _P_95718 = "P-95718";
            internal const string _P_98352 = "P-98352";

            /// <summary>
            /// Aluminium pastes that keep their UP-93 code as the current name.
            /// </summary>
            internal const string _UP_93_971 = "UP-93-971";
            /// <summary>
            /// Kept under its old code and mapped onto itself. Its ingredient passes 1.480 as the
            /// second value, the highest among the aluminium pastes.
            /// </summary>
            internal const string _UP_93_979 = "UP-93-979";
            internal const string _UP_93_982 = "UP-93-982";
            internal const string _UP_93_985 = "UP-93-985";
            /// <summary>
            /// Mapped onto itself. Its ingredient follows UP-93-971 directly, with order 3031.
            /// </summary>
            internal const string _UP_93_986 = "UP-93-986";
        }

        /// <summary>
        /// Registers every ingredient of this product. The order value sets each entry's rank;
        /// pigments use 3001 to 3029, aluminium pastes 3030 to 3039, solvents and base lacquers
        /// 3040 to 3053. No cleaning share is allowed for any entry (all maxCleaningPercent values
        /// are 0).
        /// </summary>
        protected override void InitializeIngredients()
        {
            // Most pigments are added under a literal that must stay equal to the matching Toners
            // constant; a typo here leaves the conversion target pointing at a name with no
            // ingredient behind it.
            AddIngredient("5B017 P-73267", new IngredientInfo
            (
                IngredientType.InorganicPigment,
                1.057,
                ColorGroup.Unknown,
                Availability.ReadyToBeOrdered,
                3001,
                false,
                0,
                1,
                0,
                0,
                7.05,
                "NON CORE: P-73267 Alpha Blue 3105 (organic)"
            ));

            // Reached from "TPE-5B409". Like the two blue-coded pigments on either side of it, it
            // is added with ColorGroup.Unknown.
            AddIngredient("5B409 P-72781", new IngredientInfo
            (
                IngredientType.InorganicPigment,
                1.575,
                ColorGroup.Unknown,
                Availability.ReadyToBeOrdered,
                3002,
                false,
                0,
                1,
                0,
                0,
                11.93,
                "P-72781 Ferro PS 22-10446 Pig.Blue (inorganic)"
            ));

            // Takes order 3003, after 5B409 at 3002, even though the Toners constants list 5B157
            // before 5B409.
            AddIngredient("5B157 P-72758", new IngredientInfo
            (
                IngredientType.InorganicPigment,
                1.098,
                ColorGroup.Unknown,
                Availability.ReadyToBeOrdered,
                3003,
                false,
                0,
                1,
                0,
                0,
                5.77,
                "P-72758 Heliogen L 7101 F (organic)"
            ));

            // Reached from "TPE-5D170". It is one of the two Violet entries; the other is
            // TPE-5D058, at the end of the pigment block.
            AddIngredient("5D170 P-72780", new IngredientInfo
            (
                IngredientType.InorganicPigment,
                1.072,
                ColorGroup.Violet,
                Availability.ReadyToBeOrdered,
                3004,
                false,
                0,
                1,
                0,
                0,
                9.95,
                "P-72780 Hostaperm Violet RL Spec (organic)"
            ));

            // Begins the consecutive yellow orders 3005 to 3009. A fifth yellow, 5G214 P-73243, is
            // added separately at 3026.
            AddIngredient("5G005 P-72776", new IngredientInfo
            (
                IngredientType.InorganicPigment,
                1.813,
                ColorGroup.Yellow,
                Availability.ReadyToBeOrdered,
                3005,
                false,
                0,
                1,
                0,
                0,
                11.44,
                "P-72776 Brufasol Yellow E 28100 (inorganic)"
            ));

            // Reached from "TPE-5G166". It takes the second yellow order, 3006.
            AddIngredient("5G166 P-73176", new IngredientInfo
            (
                IngredientType.InorganicPigment,
                1.147,
                ColorGroup.Yellow,
                Availability.ReadyToBeOrdered,
                3006,
                false,
                0,
                1,
                0,
                0,
                11.40,
                "P-73176 Paliotol Yellow L2140 (organic)"
            ));

            // Reached from "TPE-5G402". It takes order 3007 and passes 1.958 as its second value.
            AddIngredient("5G402 P-72756", new IngredientInfo
            (
                IngredientType.InorganicPigment,
                1.958,
                ColorGroup.Yellow,
                Availability.ReadyToBeOrdered,
                3007,
                false,
                0,
                1,
                0,
                0,
                4.23,
                "P-72756 Heucodur 7 G (inorganic)"
            ));

            // Reached from "TPE-5G862". It takes order 3008, just before the last yellow in this
            // run.
            AddIngredient("5G862 P-72754", new IngredientInfo
            (
                IngredientType.InorganicPigment,
                1.935,
                ColorGroup.Yellow,
                Availability.ReadyToBeOrdered,
                3008,
                false,
                0,
                1,
                0,
                0,
                6.24,
                "P-72754 Heucodur 6 R (inorganic)"
            ));

            // Ends the consecutive yellow run at 3009. Reached from "TPE-5G865".
            AddIngredient("5G865 P-73177", new IngredientInfo
            (
                IngredientType.InorganicPigment,
                1.553,
                ColorGroup.Yellow,
                Availability.ReadyToBeOrdered,
                3009,
                false,
                0,
                1,
                0,
                0,
                4.11,
                "P-73177 Iron Oxide Yellow Y5028R (inorganic)"
            ));

            // Begins the red block, orders 3010 to 3016. 5R119 P-72777 is also Red but is added
            // separately at 3028.
            AddIngredient("5R013 P-72757", new IngredientInfo
            (
                IngredientType.InorganicPigment,
                1.869,
                ColorGroup.Red,
                Availability.ReadyToBeOrdered,
                3010,
                false,
                0,
                1,
                0,
                0,
                3.77,
                "P-72757 Bayferrox 130 M (inorganic)"
            ));

            // Reached from "TPE-5R042". It takes order 3011 in the red block.
            AddIngredient("5R042 P-73178", new IngredientInfo
            (
                IngredientType.InorganicPigment,
                1.132,
                ColorGroup.Red,
                Availability.ReadyToBeOrdered,
                3011,
                false,
                0,
                1,
                0,
                0,
                12.33,
                "P-73178 Violet 19 HP RED 193D (organic)"
            ));

            // Takes 3012, while 5R129 below takes 3013, the reverse of their code order.
            AddIngredient("5R132 P-72778", new IngredientInfo
            (
                IngredientType.InorganicPigment,
                1.275,
                ColorGroup.Red,
                Availability.ReadyToBeOrdered,
                3012,
                false,
                0,
                1,
                0,
                0,
                6.89,
                "P-72778 Sicotrans L 2915D (inorganic)"
            ));

            // Reached from "TPE-5R129". It passes 1.873 as its second value.
            AddIngredient("5R129 P-72779", new IngredientInfo
            (
                IngredientType.InorganicPigment,
                1.873,
                ColorGroup.Red,
                Availability.ReadyToBeOrdered,
                3013,
                false,
                0,
                1,
                0,
                0,
                4.12,
                "P-72779 Bayferrox 180 M (inorganic)"
            ));

            // Registered under its TPE code, not a P code, so the conversion entry maps this name
            // onto itself.
            AddIngredient(Toners._TPE_5R276, new IngredientInfo
            (
                IngredientType.InorganicPigment,
                1.105,
                ColorGroup.Red,
                Availability.ReadyToBeOrdered,
                3014,
                false,
                0,
                1,
                0,
                0,
                4.98,
                "NON CORE: P-72796 Paliogen Red L4120 (organic)"
            ));

            // Reached from "TPE-5R369". It takes order 3015, between the TPE-coded red and 5RB03.
            AddIngredient("5R369 P-73223", new IngredientInfo
            (
                IngredientType.InorganicPigment,
                1.089,
                ColorGroup.Red,
                Availability.ReadyToBeOrdered,
                3015,
                false,
                0,
                1,
                0,
                0,
                15.21,
                "P-73223 Quindo Magenta 202 (organic)"
            ));

            // Ends the consecutive red run at 3016. Reached from "TPE-5RB03".
            AddIngredient("5RB03 P-73419", new IngredientInfo
            (
                IngredientType.InorganicPigment,
                1.174,
                ColorGroup.Red,
                Availability.ReadyToBeOrdered,
                3016,
                false,
                0,
                1,
                0,
                0,
                7.39,
                "P-73419 Cinilex DPP Red SR1C (organic)"
            ));

            // The only regular pigment in the White colour group. Reached from "TPE-5T271", with
            // order 3017.
            AddIngredient("5T271 P-72775", new IngredientInfo
            (
                IngredientType.InorganicPigment,
                1.797,
                ColorGroup.White,
                Availability.ReadyToBeOrdered,
                3017,
                false,
                0,
                1,
                0,
                0,
                2.57,
                "P-72775 TIONO 696 White (inorganic)"
            ));

            // Begins the green block, orders 3018 to 3021. It holds two P-coded and two TPE-coded
            // entries.
            AddIngredient("5V015 P-72761", new IngredientInfo
            (
                IngredientType.InorganicPigment,
                2.040,
                ColorGroup.Green,
                Availability.ReadyToBeOrdered,
                3018,
                false,
                0,
                1,
                0,
                0,
                7.57,
                "P-72761 Colortherm Green GN-M (inorganic)"
            ));

            // Reached from "TPE-5V077". It is the second of the P-coded greens, at order 3019.
            AddIngredient("5V077 P-72759", new IngredientInfo
            (
                IngredientType.InorganicPigment,
                1.148,
                ColorGroup.Green,
                Availability.ReadyToBeOrdered,
                3019,
                false,
                0,
                1,
                0,
                0,
                5.15,
                "P-72759 Heliogen L 8730 (organic)"
            ));

            // The conversion table maps "TPE-5V193" onto this same name, so its old and current
            // codes are the same string.
            AddIngredient(Toners._TPE_5V193, new IngredientInfo
            (
                IngredientType.InorganicPigment,
                2.031,
                ColorGroup.Green,
                Availability.ReadyToBeOrdered,
                3020,
                false,
                0,
                1,
                0,
                0,
                20.89,
                "NON CORE: P-72810 Green 223 (inorganic)"
            ));

            // Also mapped onto itself. It is the last green entry, at order 3021.
            AddIngredient(Toners._TPE_5V282, new IngredientInfo
            (
                IngredientType.InorganicPigment,
                1.057,
                ColorGroup.Green,
                Availability.ReadyToBeOrdered,
                3021,
                false,
                0,
                1,
                0,
                0,
                5.95,
                "NON CORE: P-73183 Subhasri Green 2501-I (organic)"
            ));

            // Begins the black block, orders 3022 to 3025. 5Z114 P-72764 is also Black but is
            // added at 34523 in the intermediate region.
            AddIngredient("5Z039 P-72850", new IngredientInfo
            (
                IngredientType.InorganicPigment,
                1.13,
                ColorGroup.Black,
                Availability.ReadyToBeOrdered,
                3022,
                false,
                0,
                1,
                0,
                0,
                5.13,
                "P-72850 Special Black 4 (organic)"
            ));

            // Reached from "TPE-5Z373". It takes order 3023 in the black block.
            AddIngredient("5Z373 P-72762", new IngredientInfo
            (
                IngredientType.InorganicPigment,
                1.902,
                ColorGroup.Black,
                Availability.ReadyToBeOrdered,
                3023,
                false,
                0,
                1,
                0,
                0,
                7.01,
                "P-72762 Ferro PS24-3096 PK PBlk (inorganic)"
            ));

            // A TPE-coded black at 3024 that is mapped onto itself. It comes before TPE-5Z070 in
            // rank.
            AddIngredient(Toners._TPE_5Z110, new IngredientInfo
            (
                IngredientType.InorganicPigment,
                1.100,
                ColorGroup.Black,
                Availability.ReadyToBeOrdered,
                3024,
                false,
                0,
                1,
                0,
                0,
                6.32,
                "NON CORE: P-72763 Black FW200 (organic)"
            ));

            // Registered under its TPE code and mapped onto itself in the conversion table.
            AddIngredient(Toners._TPE_5Z070, new IngredientInfo
            (
                IngredientType.InorganicPigment,
                1.890,
                ColorGroup.Black,
                Availability.ReadyToBeOrdered,
                3025,
                false,
                0,
                1,
                0,
                0,
                15.22,
                "Black (anorganic)"
            ));

            // A yellow added after the black block, at 3026, rather than with the other yellows at
            // 3005 to 3009.
            AddIngredient("5G214 P-73243", new IngredientInfo
            (
                IngredientType.InorganicPigment,
                1.288,
                ColorGroup.Yellow,
                Availability.ReadyToBeOrdered,
                3026,
                false,
                0,
                1,
                0,
                0,
                11.47,
                "P-73243 Sicotrans Yel L1916 (inorganic)"
            ));

            // The only Orange pigment. Its cost value of 33.17 is the highest passed to any
            // ingredient.
            AddIngredient("5S030 P-73616", new IngredientInfo
            (
                IngredientType.InorganicPigment,
                1.936,
                ColorGroup.Orange,
                Availability.ReadyToBeOrdered,
                3027,
                false,
                0,
                1,
                0,
                0,
                33.17,
                "P-73616 Orange Lyso 6821B (inorganic)"
            ));

            // In the Red colour group, but its order 3028 places it outside the red block of 3010
            // to 3016.
            AddIngredient("5R119 P-72777", new IngredientInfo
            (
                IngredientType.InorganicPigment,
                1.265,
                ColorGroup.Red,
                Availability.ReadyToBeOrdered,
                3028,
                false,
                0,
                1,
                0,
                0,
                7.50,
                "P-72777 Sicotrans Red L 2715D (inorganic)"
            ));

            // The last regular pigment, at 3029, and mapped onto itself. Its cost value of 32.35
            // is the second highest of all ingredients.
            AddIngredient(Toners._TPE_5D058, new IngredientInfo
            (
                IngredientType.InorganicPigment,
                1.507,
                ColorGroup.Violet,
                Availability.ReadyToBeOrdered,
                3029,
                false,
                0,
                1,
                0,
                0,
                32.35,
                "NON CORE: P-73617 PS28-5333 Purple (inorganic)"
            ));

            // Aluminium pastes use ColorGroup.None, unlike solvents, which use
            // ColorGroup.NoColorGroup.
            AddIngredient(Toners._UP_93_971, new IngredientInfo
            (
                IngredientType.AluPaste,
                1.151,
                ColorGroup.None,
                Availability.ReadyToBeOrdered,
                3030,
                false,
                0,
                1,
                0,
                0,
                4.61,
                "Alu- Stapa 15 NL"
            ));

            // The second aluminium paste, at 3031. It is registered under its UP-93 code, which
            // the conversion table maps onto itself.
            AddIngredient(Toners._UP_93_986, new IngredientInfo
            (
                IngredientType.AluPaste,
                1.176,
                ColorGroup.None,
                Availability.ReadyToBeOrdered,
                3031,
                false,
                0,
                1,
                0,
                0,
                8.32,
                "Alu- Stapa Metallux 760CC"
            ));

            // The old UP-93 code in the comment is mapped to this name in
            // InitializeConversionFactors.
            AddIngredient("5A150 P-73429", new IngredientInfo
            (
                IngredientType.AluPaste,
                1.152,
                ColorGroup.None,
                Availability.ReadyToBeOrdered,
                3032,
                false,
                0,
                1,
                0,
                0,
                7,
                "P-73429 SPARKLE SILVER E3166AR UP-93-989"
            ));

            // Reached from "UP-93-987". The old code also appears at the end of its description.
            AddIngredient("5A283 P-73205", new IngredientInfo
            (
                IngredientType.AluPaste,
                1.159,
                ColorGroup.None,
                Availability.ReadyToBeOrdered,
                3033,
                false,
                0,
                1,
                0,
                0,
                9,
                "P-73205 ALUMINIUM PASTE 8160 N AR UP-93-987"
            ));

            // Reached from "UP-93-980". It is one of four pastes that pass 1.165 as the second
            // value.
            AddIngredient("5A586 P-72809", new IngredientInfo
            (
                IngredientType.AluPaste,
                1.165,
                ColorGroup.None,
                Availability.ReadyToBeOrdered,
                3034,
                false,
                0,
                1,
                0,
                0,
                5.66,
                "P-72809 SILVERCOIL 1070 CC UP-93-980"
            ));

            // Registered under its UP-93 code, which is mapped onto itself. It takes order 3035.
            AddIngredient(Toners._UP_93_985, new IngredientInfo
            (
                IngredientType.AluPaste,
                1.165,
                ColorGroup.None,
                Availability.ReadyToBeOrdered,
                3035,
                false,
                0,
                1,
                0,
                0,
                5.55,
                "Alu. Silvercoil 1800 CC"
            ));

            // Mapped onto itself. Its second value of 1.480 is the highest among the aluminium
            // pastes.
            AddIngredient(Toners._UP_93_979, new IngredientInfo
            (
                IngredientType.AluPaste,
                1.480,
                ColorGroup.None,
                Availability.ReadyToBeOrdered,
                3036,
                false,
                0,
                1,
                0,
                0,
                10.71,
                "Alu. Silvercoil 7400 CC"
            ));

            // Reached from "UP-93-978". Its cost value of 23.56 is the highest among the pastes.
            AddIngredient("5A659 P-73663", new IngredientInfo
            (
                IngredientType.AluPaste,
                1.249,
                ColorGroup.None,
                Availability.ReadyToBeOrdered,
                3037,
                false,
                0,
                1,
                0,
                0,
                23.56,
                "P-73663 Alu. Silvercoil 7800 CC UP-93-978"
            ));

            // Registered under UP-93-982, which is mapped onto itself. It takes order 3038.
            AddIngredient(Toners._UP_93_982, new IngredientInfo
            (
                IngredientType.AluPaste,
                1.165,
                ColorGroup.None,
                Availability.ReadyToBeOrdered,
                3038,
                false,
                0,
                1,
                0,
                0,
                8.59,
                "Alu. Silvercoil 3200 CC"
            ));

            // The last aluminium paste, at 3039, reached from "UP-93-981". The solvents follow
            // from 3040.
            AddIngredient("5AB31 P-73665", new IngredientInfo
            (
                IngredientType.AluPaste,
                1.165,
                ColorGroup.None,
                Availability.ReadyToBeOrdered,
                3039,
                false,
                0,
                1,
                0,
                0,
                9.27,
                "P-73665 SILVERCOIL 3400 CC UP-93-981"
            ));
            

            // Input cost is given as 0 here; the later solvents use the shorter constructor and
            // pass no cost at all.
            AddIngredient("P-72753", new IngredientInfo
            (
                IngredientType.Solvent,
                0.913,
                ColorGroup.NoColorGroup,
                Availability.ReadyToBeOrdered,
                3040,
                false,
                0,
                1,
                0,
                0,
                0,
                "Verdünnung Isophoronfrei"
            ));
            
            // Shorter constructor: the type is passed by position and the cleaning, packing and
            // cost arguments are left out.
            AddIngredient("P-72790", new IngredientInfo
            (
                IngredientType.Solvent,
                0.939,
                ColorGroup.NoColorGroup,
                Availability.ReadyToBeOrdered,
                3041,
                "Verlaufskombi ADU"
            ));
            // Added with the short constructor at order 3042, and mapped onto itself in the
            // conversion table.
            AddIngredient("P-92568", new IngredientInfo
            (
                IngredientType.Solvent,
                0.93,
                ColorGroup.NoColorGroup,
                Availability.ReadyToBeOrdered,
                3042,
                "Nacure 1419"
            ));
            
            // Typed as Solvent, but its second value of 1.928 is by far the highest among the
            // solvents, which otherwise range from 0.89 to 0.99.
            AddIngredient("P-72793", new IngredientInfo
            (
                IngredientType.Solvent,
                1.928,
                ColorGroup.NoColorGroup,
                Availability.ReadyToBeOrdered,
                3043,
                "Sachtleben Micro Paste"
            ));
            
            // Added with order 3044. It shares the second value 0.89 with P-92786.
            AddIngredient("P-95442", new IngredientInfo
            (
                IngredientType.Solvent,
                0.89,
                ColorGroup.NoColorGroup,
                Availability.ReadyToBeOrdered,
                3044,
                "Byk 057"
            ));
            // Added with order 3045, using the short constructor with no cost.
            AddIngredient("P-98352", new IngredientInfo
            (
                IngredientType.Solvent,
                0.91,
                ColorGroup.NoColorGroup,
                Availability.ReadyToBeOrdered,
                3045,
                "Lanco Glidd 4928A-ND"
            ));
            // Added with order 3046 and mapped onto itself like every other P-coded name.
            AddIngredient("P-72791", new IngredientInfo
            (
                IngredientType.Solvent,
                0.952,
                ColorGroup.NoColorGroup,
                Availability.ReadyToBeOrdered,
                3046,
                "Kat. ADU"
            ));
            // Added with order 3047. Its second value is 0.99, the highest of the lighter
            // solvents.
            AddIngredient("P-72752", new IngredientInfo
            (
                IngredientType.Solvent,
                0.99,
                ColorGroup.NoColorGroup,
                Availability.ReadyToBeOrdered,
                3047,
                "CAB 551-02 lsg"
            ));
            // Added with order 3048, just before the last solvent.
            AddIngredient("P-95718", new IngredientInfo
            (
                IngredientType.Solvent,
                0.98,
                ColorGroup.NoColorGroup,
                Availability.ReadyToBeOrdered,
                3048,
                "Hostavin TB-01 liquid"
            ));
            // The last solvent, at 3049. The base lacquers follow from 3050.
            AddIngredient("P-92786", new IngredientInfo
            (
                IngredientType.Solvent,
                0.89,
                ColorGroup.NoColorGroup,
                Availability.ReadyToBeOrdered,
                3049,
                "Nacure 1323"
            ));
			
			// Base lacquers are registered as Solvent with density 1.
			AddIngredient("HF-016-0003B", new IngredientInfo
            (
                IngredientType.Solvent,
                1,
                ColorGroup.NoColorGroup,
                Availability.ReadyToBeOrdered,
                3050,
                "Basislack PE-016 / PE-036 farblos glänzend"
            ));


            // The second colourless base lacquer, typed as Solvent with order 3051. It is mapped
            // onto itself in the conversion table.
            AddIngredient("HF-016-0004B", new IngredientInfo
            (
                IngredientType.Solvent,
                1,
                ColorGroup.NoColorGroup,
                Availability.ReadyToBeOrdered,
                3051,
                "Basislack PE-016 / PE-036 farblos matt"
            ));

            // The white base lacquers are registered as InorganicPigment with the White colour
            // group, unlike the two colourless ones above.
            AddIngredient("HF-016-1007B", new IngredientInfo
            (
                IngredientType.InorganicPigment,
                1,
                ColorGroup.White,
                Availability.ReadyToBeOrdered,
                3052,
                false,
                0,
                1,
                0,
                0,
                "Basislack PE-016 / PE-036 glänzend"
            ));


            // The last base lacquer, at 3053. It is mapped onto itself in the conversion table,
            // while HF-016-1007B above has no conversion entry at all.
            AddIngredient("HF-016-1008B", new IngredientInfo
            (
                IngredientType.InorganicPigment,
                1,
                ColorGroup.White,
                Availability.ReadyToBeOrdered,
                3053,
                false,
                0,
                1,
                0,
                0,
                "Basislack weiss PE-016 / 036 matt"
            ));

            #region INERMEDIATE
            // Intermediate binder returned by PE036FormulationSettings.BinderIngredient. Its order
            // of 16475 places it far after the regular ingredients, and its minimal packing size
            // is 0 where other entries use 1.
            AddIngredient("P-74180", new IngredientInfo
            (
                IngredientType.Solvent,
                1.0,
                ColorGroup.NoColorGroup,
                Availability.ReadyToBeOrdered,
                16475,
                false,
                0,
                0,
                0,
                0,
                2.43,
                "Intermediate for PE036"
            ));
            
            // Target of "TPE-5Z114", which, like P-74180, is the only pair registered with true as
            // the last conversion argument.
            AddIngredient("5Z114 P-72764", new IngredientInfo
            (
                IngredientType.InorganicPigment,
                1.0,
                ColorGroup.Black,
                Availability.ReadyToBeOrdered,
                34523,
                false,
                0,
                0,
                0,
                0,
                1.0,
                "Special Black 100"
            ));
            
            #endregion
        }
    }
}
