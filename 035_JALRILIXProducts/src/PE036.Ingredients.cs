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
            internal const string _5Z039P_72850 = "5Z039 P-72850";
            internal const string _5V077P_72759 = "5V077 P-72759";
            internal const string _5RB03P_73419 = "5RB03 P-73419";
            internal const string _5V015P_72761 = "5V015 P-72761";
            internal const string _5D170P_72780 = "5D170 P-72780";
            internal const string _5B157P_72758 = "5B157 P-72758";
            internal const string _5G005P_72776 = "5G005 P-72776";
            internal const string _5R129P_72779 = "5R129 P-72779";
            internal const string _5G862P_72754 = "5G862 P-72754";
            internal const string _5B017P_73267 = "5B017 P-73267";
            internal const string _5R132P_72778 = "5R132 P-72778";
            internal const string _5G402P_72756 = "5G402 P-72756";
            internal const string _5G865P_73177 = "5G865 P-73177";
            internal const string _5G214P_73243 = "5G214 P-73243";
            internal const string _5R042P_73178 = "5R042 P-73178";
            internal const string _5B409P_72781 = "5B409 P-72781";
            internal const string _5T271P_72775 = "5T271 P-72775";
            internal const string _5R013P_72757 = "5R013 P-72757";
            internal const string _5R119P_72777 = "5R119 P-72777";
            internal const string _5S030P_73616 = "5S030 P-73616";
            internal const string _5Z373P_72762 = "5Z373 P-72762";
            internal const string _5G166P_73176 = "5G166 P-73176";
            internal const string _5R369P_73223 = "5R369 P-73223";

            /// <summary>
            /// Aluminium pastes registered under a current code; older UP-93 codes are mapped to
            /// these in InitializeConversionFactors.
            /// </summary>
            internal const string _5A150P_73429 = "5A150 P-73429";
            internal const string _5A283P_73205 = "5A283 P-73205";
            internal const string _5A586P_72809 = "5A586 P-72809";
            internal const string _5A659P_73663 = "5A659 P-73663";
            internal const string _5AB31P_73665 = "5AB31 P-73665";

            /// <summary>
            /// These ingredients are registered under the name stored in the constant rather than a
            /// literal, so the ingredient name and its conversion entry cannot drift apart.
            /// </summary>
            internal const string _TPE_5R276 = "TPE-5R276";
            internal const string _5Z114P_72764 = "5Z114 P-72764";
            internal const string _TPE_5V193 = "TPE-5V193";
            internal const string _TPE_5V282 = "TPE-5V282";
            internal const string _TPE_5Z070 = "TPE-5Z070";
            internal const string _TPE_5Z110 = "TPE-5Z110";
            internal const string _TPE_5D058 = "TPE-5D058";

            /// <summary>
            /// Base lacquers; only three of these four appear in the conversion table.
            /// </summary>
            internal const string _HF_016_0003B = "HF-016-0003B";
            internal const string _HF_016_0004B = "HF-016-0004B";
            internal const string _HF_016_1007B = "HF-016-1007B";
            internal const string _HF_016_1008B = "HF-016-1008B";

            /// <summary>
            /// Solvents, additives and the intermediate binder, each mapped onto itself with factor
            /// 1.
            /// </summary>
            internal const string _P_72752 = "P-72752";
            internal const string _P_72753 = "P-72753";
            internal const string _P_72790 = "P-72790";
            internal const string _P_72791 = "P-72791";
            internal const string _P_72793 = "P-72793";
            internal const string _P_74180 = "P-74180";
            internal const string _P_92568 = "P-92568";
            internal const string _P_92786 = "P-92786";
            internal const string _P_95442 = "P-95442";
            internal const string _P_95718 = "P-95718";
            internal const string _P_98352 = "P-98352";

            /// <summary>
            /// Aluminium pastes that keep their UP-93 code as the current name.
            /// </summary>
            internal const string _UP_93_971 = "UP-93-971";
            internal const string _UP_93_979 = "UP-93-979";
            internal const string _UP_93_982 = "UP-93-982";
            internal const string _UP_93_985 = "UP-93-985";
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
                ingredientType : IngredientType.InorganicPigment,
                density : 1.057,
                colorGroup : ColorGroup.Unknown,
                availability : Availability.ReadyToBeOrdered,
                order : 3001,
                forCleaningPurposes : false,
                maxCleaningPercent : 0,
                minimalPackingSize : 1,
                maxCleaningPercentOrig : 0,
                maxCleaningPercentDE : 0,
                inputCost: 7.05,
                comment: "NON CORE: P-73267 Alpha Blue 3105 (organic)"
            ));

            AddIngredient("5B409 P-72781", new IngredientInfo
            (
                ingredientType: IngredientType.InorganicPigment,
                density: 1.575,
                colorGroup: ColorGroup.Unknown,
                availability: Availability.ReadyToBeOrdered,
                order: 3002,
                forCleaningPurposes: false,
                maxCleaningPercent: 0,
                minimalPackingSize: 1,
                maxCleaningPercentOrig: 0,
                maxCleaningPercentDE: 0,
                inputCost: 11.93,
                comment: "P-72781 Ferro PS 22-10446 Pig.Blue (inorganic)"
            ));

            AddIngredient("5B157 P-72758", new IngredientInfo
            (
                ingredientType: IngredientType.InorganicPigment,
                density: 1.098,
                colorGroup: ColorGroup.Unknown,
                availability: Availability.ReadyToBeOrdered,
                order: 3003,
                forCleaningPurposes: false,
                maxCleaningPercent: 0,
                minimalPackingSize: 1,
                maxCleaningPercentOrig: 0,
                maxCleaningPercentDE: 0,
                inputCost: 5.77,
                comment: "P-72758 Heliogen L 7101 F (organic)"
            ));

            AddIngredient("5D170 P-72780", new IngredientInfo
            (
                ingredientType: IngredientType.InorganicPigment,
                density: 1.072,
                colorGroup: ColorGroup.Violet,
                availability: Availability.ReadyToBeOrdered,
                order: 3004,
                forCleaningPurposes: false,
                maxCleaningPercent: 0,
                minimalPackingSize: 1,
                maxCleaningPercentOrig: 0,
                maxCleaningPercentDE: 0,
                inputCost: 9.95,
                comment: "P-72780 Hostaperm Violet RL Spec (organic)"
            ));

            AddIngredient("5G005 P-72776", new IngredientInfo
            (
                ingredientType: IngredientType.InorganicPigment,
                density: 1.813,
                colorGroup: ColorGroup.Yellow,
                availability: Availability.ReadyToBeOrdered,
                order: 3005,
                forCleaningPurposes: false,
                maxCleaningPercent: 0,
                minimalPackingSize: 1,
                maxCleaningPercentOrig: 0,
                maxCleaningPercentDE: 0,
                inputCost: 11.44,
                comment: "P-72776 Brufasol Yellow E 28100 (inorganic)"
            ));

            AddIngredient("5G166 P-73176", new IngredientInfo
            (
                ingredientType: IngredientType.InorganicPigment,
                density: 1.147,
                colorGroup: ColorGroup.Yellow,
                availability: Availability.ReadyToBeOrdered,
                order: 3006,
                forCleaningPurposes: false,
                maxCleaningPercent: 0,
                minimalPackingSize: 1,
                maxCleaningPercentOrig: 0,
                maxCleaningPercentDE: 0,
                inputCost: 11.40,
                comment: "P-73176 Paliotol Yellow L2140 (organic)"
            ));

            AddIngredient("5G402 P-72756", new IngredientInfo
            (
                ingredientType: IngredientType.InorganicPigment,
                density: 1.958,
                colorGroup: ColorGroup.Yellow,
                availability: Availability.ReadyToBeOrdered,
                order: 3007,
                forCleaningPurposes: false,
                maxCleaningPercent: 0,
                minimalPackingSize: 1,
                maxCleaningPercentOrig: 0,
                maxCleaningPercentDE: 0,
                inputCost: 4.23,
                comment: "P-72756 Heucodur 7 G (inorganic)"
            ));

            AddIngredient("5G862 P-72754", new IngredientInfo
            (
                ingredientType: IngredientType.InorganicPigment,
                density: 1.935,
                colorGroup: ColorGroup.Yellow,
                availability: Availability.ReadyToBeOrdered,
                order: 3008,
                forCleaningPurposes: false,
                maxCleaningPercent: 0,
                minimalPackingSize: 1,
                maxCleaningPercentOrig: 0,
                maxCleaningPercentDE: 0,
                inputCost: 6.24,
                comment: "P-72754 Heucodur 6 R (inorganic)"
            ));

            AddIngredient("5G865 P-73177", new IngredientInfo
            (
                ingredientType: IngredientType.InorganicPigment,
                density: 1.553,
                colorGroup: ColorGroup.Yellow,
                availability: Availability.ReadyToBeOrdered,
                order: 3009,
                forCleaningPurposes: false,
                maxCleaningPercent: 0,
                minimalPackingSize: 1,
                maxCleaningPercentOrig: 0,
                maxCleaningPercentDE: 0,
                inputCost: 4.11,
                comment: "P-73177 Iron Oxide Yellow Y5028R (inorganic)"
            ));

            AddIngredient("5R013 P-72757", new IngredientInfo
            (
                ingredientType: IngredientType.InorganicPigment,
                density: 1.869,
                colorGroup: ColorGroup.Red,
                availability: Availability.ReadyToBeOrdered,
                order: 3010,
                forCleaningPurposes: false,
                maxCleaningPercent: 0,
                minimalPackingSize: 1,
                maxCleaningPercentOrig: 0,
                maxCleaningPercentDE: 0,
                inputCost: 3.77,
                comment: "P-72757 Bayferrox 130 M (inorganic)"
            ));

            AddIngredient("5R042 P-73178", new IngredientInfo
            (
                ingredientType: IngredientType.InorganicPigment,
                density: 1.132,
                colorGroup: ColorGroup.Red,
                availability: Availability.ReadyToBeOrdered,
                order: 3011,
                forCleaningPurposes: false,
                maxCleaningPercent: 0,
                minimalPackingSize: 1,
                maxCleaningPercentOrig: 0,
                maxCleaningPercentDE: 0,
                inputCost: 12.33,
                comment:  "P-73178 Violet 19 HP RED 193D (organic)"
            ));

            AddIngredient("5R132 P-72778", new IngredientInfo
            (
                ingredientType: IngredientType.InorganicPigment,
                density: 1.275,
                colorGroup: ColorGroup.Red,
                availability: Availability.ReadyToBeOrdered,
                order: 3012,
                forCleaningPurposes: false,
                maxCleaningPercent: 0,
                minimalPackingSize: 1,
                maxCleaningPercentOrig: 0,
                maxCleaningPercentDE: 0,
                inputCost: 6.89,
                comment: "P-72778 Sicotrans L 2915D (inorganic)"
            ));

            AddIngredient("5R129 P-72779", new IngredientInfo
            (
                ingredientType: IngredientType.InorganicPigment,
                density: 1.873,
                colorGroup: ColorGroup.Red,
                availability: Availability.ReadyToBeOrdered,
                order: 3013,
                forCleaningPurposes: false,
                maxCleaningPercent: 0,
                minimalPackingSize: 1,
                maxCleaningPercentOrig: 0,
                maxCleaningPercentDE: 0,
                inputCost: 4.12,
                comment: "P-72779 Bayferrox 180 M (inorganic)"
            ));

            // Registered under its TPE code, not a P code, so the conversion entry maps this name
            // onto itself.
            AddIngredient(Toners._TPE_5R276, new IngredientInfo
            (
                ingredientType: IngredientType.InorganicPigment,
                density: 1.105,
                colorGroup: ColorGroup.Red,
                availability: Availability.ReadyToBeOrdered,
                order: 3014,
                forCleaningPurposes: false,
                maxCleaningPercent: 0,
                minimalPackingSize: 1,
                maxCleaningPercentOrig: 0,
                maxCleaningPercentDE: 0,
                inputCost: 4.98,
                comment:  "NON CORE: P-72796 Paliogen Red L4120 (organic)"
            ));

            AddIngredient("5R369 P-73223", new IngredientInfo
            (
                ingredientType: IngredientType.InorganicPigment,
                density: 1.089,
                colorGroup: ColorGroup.Red,
                availability: Availability.ReadyToBeOrdered,
                order: 3015,
                forCleaningPurposes: false,
                maxCleaningPercent: 0,
                minimalPackingSize: 1,
                maxCleaningPercentOrig: 0,
                maxCleaningPercentDE: 0,
                inputCost: 15.21,
                comment: "P-73223 Quindo Magenta 202 (organic)"
            ));

            AddIngredient("5RB03 P-73419", new IngredientInfo
            (
                ingredientType: IngredientType.InorganicPigment,
                density: 1.174,
                colorGroup: ColorGroup.Red,
                availability: Availability.ReadyToBeOrdered,
                order: 3016,
                forCleaningPurposes: false,
                maxCleaningPercent: 0,
                minimalPackingSize: 1,
                maxCleaningPercentOrig: 0,
                maxCleaningPercentDE: 0,
                inputCost: 7.39,
                comment:  "P-73419 Cinilex DPP Red SR1C (organic)"
            ));

            AddIngredient("5T271 P-72775", new IngredientInfo
            (
                ingredientType: IngredientType.InorganicPigment,
                density: 1.797,
                colorGroup: ColorGroup.White,
                availability: Availability.ReadyToBeOrdered,
                order: 3017,
                forCleaningPurposes: false,
                maxCleaningPercent: 0,
                minimalPackingSize: 1,
                maxCleaningPercentOrig: 0,
                maxCleaningPercentDE: 0,
                inputCost: 2.57,
                comment: "P-72775 TIONO 696 White (inorganic)"
            ));

            AddIngredient("5V015 P-72761", new IngredientInfo
            (
                ingredientType: IngredientType.InorganicPigment,
                density: 2.040,
                colorGroup: ColorGroup.Green,
                availability: Availability.ReadyToBeOrdered,
                order: 3018,
                forCleaningPurposes: false,
                maxCleaningPercent: 0,
                minimalPackingSize: 1,
                maxCleaningPercentOrig: 0,
                maxCleaningPercentDE: 0,
                inputCost: 7.57,
                comment: "P-72761 Colortherm Green GN-M (inorganic)"
            ));

            AddIngredient("5V077 P-72759", new IngredientInfo
            (
                ingredientType: IngredientType.InorganicPigment,
                density: 1.148,
                colorGroup: ColorGroup.Green,
                availability: Availability.ReadyToBeOrdered,
                order: 3019,
                forCleaningPurposes: false,
                maxCleaningPercent: 0,
                minimalPackingSize: 1,
                maxCleaningPercentOrig: 0,
                maxCleaningPercentDE: 0,
                inputCost: 5.15,
                comment: "P-72759 Heliogen L 8730 (organic)"
            ));

            AddIngredient(Toners._TPE_5V193, new IngredientInfo
            (
                ingredientType: IngredientType.InorganicPigment,
                density: 2.031,
                colorGroup: ColorGroup.Green,
                availability: Availability.ReadyToBeOrdered,
                order: 3020,
                forCleaningPurposes: false,
                maxCleaningPercent: 0,
                minimalPackingSize: 1,
                maxCleaningPercentOrig: 0,
                maxCleaningPercentDE: 0,
                inputCost: 20.89,
                comment: "NON CORE: P-72810 Green 223 (inorganic)"
            ));

            AddIngredient(Toners._TPE_5V282, new IngredientInfo
            (
                ingredientType: IngredientType.InorganicPigment,
                density: 1.057,
                colorGroup: ColorGroup.Green,
                availability: Availability.ReadyToBeOrdered,
                order: 3021,
                forCleaningPurposes: false,
                maxCleaningPercent: 0,
                minimalPackingSize: 1,
                maxCleaningPercentOrig: 0,
                maxCleaningPercentDE: 0,
                inputCost: 5.95,
                comment: "NON CORE: P-73183 Subhasri Green 2501-I (organic)"
            ));

            AddIngredient("5Z039 P-72850", new IngredientInfo
            (
                ingredientType: IngredientType.InorganicPigment,
                density: 1.13,
                colorGroup: ColorGroup.Black,
                availability: Availability.ReadyToBeOrdered,
                order: 3022,
                forCleaningPurposes: false,
                maxCleaningPercent: 0,
                minimalPackingSize: 1,
                maxCleaningPercentOrig: 0,
                maxCleaningPercentDE: 0,
                inputCost: 5.13,
                comment: "P-72850 Special Black 4 (organic)"
            ));

            AddIngredient("5Z373 P-72762", new IngredientInfo
            (
                ingredientType: IngredientType.InorganicPigment,
                density: 1.902,
                colorGroup: ColorGroup.Black,
                availability: Availability.ReadyToBeOrdered,
                order: 3023,
                forCleaningPurposes: false,
                maxCleaningPercent: 0,
                minimalPackingSize: 1,
                maxCleaningPercentOrig: 0,
                maxCleaningPercentDE: 0,
                inputCost: 7.01,
                comment: "P-72762 Ferro PS24-3096 PK PBlk (inorganic)"
            ));

            AddIngredient(Toners._TPE_5Z110, new IngredientInfo
            (
                ingredientType: IngredientType.InorganicPigment,
                density: 1.100,
                colorGroup: ColorGroup.Black,
                availability: Availability.ReadyToBeOrdered,
                order: 3024,
                forCleaningPurposes: false,
                maxCleaningPercent: 0,
                minimalPackingSize: 1,
                maxCleaningPercentOrig: 0,
                maxCleaningPercentDE: 0,
                inputCost: 6.32,
                comment: "NON CORE: P-72763 Black FW200 (organic)"
            ));

            // Registered under its TPE code and mapped onto itself in the conversion table.
            AddIngredient(Toners._TPE_5Z070, new IngredientInfo
            (
                ingredientType: IngredientType.InorganicPigment,
                density: 1.890,
                colorGroup: ColorGroup.Black,
                availability: Availability.ReadyToBeOrdered,
                order: 3025,
                forCleaningPurposes: false,
                maxCleaningPercent: 0,
                minimalPackingSize: 1,
                maxCleaningPercentOrig: 0,
                maxCleaningPercentDE: 0,
                inputCost: 15.22,
                comment: "Black (anorganic)"
            ));

            AddIngredient("5G214 P-73243", new IngredientInfo
            (
                ingredientType: IngredientType.InorganicPigment,
                density: 1.288,
                colorGroup: ColorGroup.Yellow,
                availability: Availability.ReadyToBeOrdered,
                order: 3026,
                forCleaningPurposes: false,
                maxCleaningPercent: 0,
                minimalPackingSize: 1,
                maxCleaningPercentOrig: 0,
                maxCleaningPercentDE: 0,
                inputCost: 11.47,
                comment: "P-73243 Sicotrans Yel L1916 (inorganic)"
            ));

            AddIngredient("5S030 P-73616", new IngredientInfo
            (
                ingredientType: IngredientType.InorganicPigment,
                density: 1.936,
                colorGroup: ColorGroup.Orange,
                availability: Availability.ReadyToBeOrdered,
                order: 3027,
                forCleaningPurposes: false,
                maxCleaningPercent: 0,
                minimalPackingSize: 1,
                maxCleaningPercentOrig: 0,
                maxCleaningPercentDE: 0,
                inputCost: 33.17,
                comment: "P-73616 Orange Lyso 6821B (inorganic)"
            ));

            AddIngredient("5R119 P-72777", new IngredientInfo
            (
                ingredientType: IngredientType.InorganicPigment,
                density: 1.265,
                colorGroup: ColorGroup.Red,
                availability: Availability.ReadyToBeOrdered,
                order: 3028,
                forCleaningPurposes: false,
                maxCleaningPercent: 0,
                minimalPackingSize: 1,
                maxCleaningPercentOrig: 0,
                maxCleaningPercentDE: 0,
                inputCost: 7.50,
                comment: "P-72777 Sicotrans Red L 2715D (inorganic)"
            ));

            AddIngredient(Toners._TPE_5D058, new IngredientInfo
            (
                ingredientType: IngredientType.InorganicPigment,
                density: 1.507,
                colorGroup: ColorGroup.Violet,
                availability: Availability.ReadyToBeOrdered,
                order: 3029,
                forCleaningPurposes: false,
                maxCleaningPercent: 0,
                minimalPackingSize: 1,
                maxCleaningPercentOrig: 0,
                maxCleaningPercentDE: 0,
                inputCost: 32.35,
                comment: "NON CORE: P-73617 PS28-5333 Purple (inorganic)"
            ));

            // Aluminium pastes use ColorGroup.None, unlike solvents, which use
            // ColorGroup.NoColorGroup.
            AddIngredient(Toners._UP_93_971, new IngredientInfo
            (
                ingredientType: IngredientType.AluPaste,
                density: 1.151,
                colorGroup: ColorGroup.None,
                availability: Availability.ReadyToBeOrdered,
                order: 3030,
                forCleaningPurposes: false,
                maxCleaningPercent: 0,
                minimalPackingSize: 1,
                maxCleaningPercentOrig: 0,
                maxCleaningPercentDE: 0,
                inputCost: 4.61,
                comment: "Alu- Stapa 15 NL"
            ));

            AddIngredient(Toners._UP_93_986, new IngredientInfo
            (
                ingredientType: IngredientType.AluPaste,
                density: 1.176,
                colorGroup: ColorGroup.None,
                availability: Availability.ReadyToBeOrdered,
                order: 3031,
                forCleaningPurposes: false,
                maxCleaningPercent: 0,
                minimalPackingSize: 1,
                maxCleaningPercentOrig: 0,
                maxCleaningPercentDE: 0,
                inputCost: 8.32,
                comment: "Alu- Stapa Metallux 760CC"
            ));

            // The old UP-93 code in the comment is mapped to this name in
            // InitializeConversionFactors.
            AddIngredient("5A150 P-73429", new IngredientInfo
            (
                ingredientType: IngredientType.AluPaste,
                density: 1.152,
                colorGroup: ColorGroup.None,
                availability: Availability.ReadyToBeOrdered,
                order: 3032,
                forCleaningPurposes: false,
                maxCleaningPercent: 0,
                minimalPackingSize: 1,
                maxCleaningPercentOrig: 0,
                maxCleaningPercentDE: 0,
                inputCost: 7,
                comment: "P-73429 SPARKLE SILVER E3166AR UP-93-989"
            ));

            AddIngredient("5A283 P-73205", new IngredientInfo
            (
                ingredientType: IngredientType.AluPaste,
                density: 1.159,
                colorGroup: ColorGroup.None,
                availability: Availability.ReadyToBeOrdered,
                order: 3033,
                forCleaningPurposes: false,
                maxCleaningPercent: 0,
                minimalPackingSize: 1,
                maxCleaningPercentOrig: 0,
                maxCleaningPercentDE: 0,
                inputCost: 9,
                comment: "P-73205 ALUMINIUM PASTE 8160 N AR UP-93-987"
            ));

            AddIngredient("5A586 P-72809", new IngredientInfo
            (
                ingredientType: IngredientType.AluPaste,
                density: 1.165,
                colorGroup: ColorGroup.None,
                availability: Availability.ReadyToBeOrdered,
                order: 3034,
                forCleaningPurposes: false,
                maxCleaningPercent: 0,
                minimalPackingSize: 1,
                maxCleaningPercentOrig: 0,
                maxCleaningPercentDE: 0,
                inputCost: 5.66,
                comment: "P-72809 SILVERCOIL 1070 CC UP-93-980"
            ));

            AddIngredient(Toners._UP_93_985, new IngredientInfo
            (
                ingredientType: IngredientType.AluPaste,
                density: 1.165,
                colorGroup: ColorGroup.None,
                availability: Availability.ReadyToBeOrdered,
                order: 3035,
                forCleaningPurposes: false,
                maxCleaningPercent: 0,
                minimalPackingSize: 1,
                maxCleaningPercentOrig: 0,
                maxCleaningPercentDE: 0,
                inputCost: 5.55,
                comment: "Alu. Silvercoil 1800 CC"
            ));

            AddIngredient(Toners._UP_93_979, new IngredientInfo
            (
                ingredientType: IngredientType.AluPaste,
                density: 1.480,
                colorGroup: ColorGroup.None,
                availability: Availability.ReadyToBeOrdered,
                order: 3036,
                forCleaningPurposes: false,
                maxCleaningPercent: 0,
                minimalPackingSize: 1,
                maxCleaningPercentOrig: 0,
                maxCleaningPercentDE: 0,
                inputCost: 10.71,
                comment: "Alu. Silvercoil 7400 CC"
            ));

            AddIngredient("5A659 P-73663", new IngredientInfo
            (
                ingredientType: IngredientType.AluPaste,
                density: 1.249,
                colorGroup: ColorGroup.None,
                availability: Availability.ReadyToBeOrdered,
                order: 3037,
                forCleaningPurposes: false,
                maxCleaningPercent: 0,
                minimalPackingSize: 1,
                maxCleaningPercentOrig: 0,
                maxCleaningPercentDE: 0,
                inputCost: 23.56,
                comment: "P-73663 Alu. Silvercoil 7800 CC UP-93-978"
            ));

            AddIngredient(Toners._UP_93_982, new IngredientInfo
            (
                ingredientType: IngredientType.AluPaste,
                density: 1.165,
                colorGroup: ColorGroup.None,
                availability: Availability.ReadyToBeOrdered,
                order: 3038,
                forCleaningPurposes: false,
                maxCleaningPercent: 0,
                minimalPackingSize: 1,
                maxCleaningPercentOrig: 0,
                maxCleaningPercentDE: 0,
                inputCost: 8.59,
                comment: "Alu. Silvercoil 3200 CC"
            ));

            AddIngredient("5AB31 P-73665", new IngredientInfo
            (
                ingredientType: IngredientType.AluPaste,
                density: 1.165,
                colorGroup: ColorGroup.None,
                availability: Availability.ReadyToBeOrdered,
                order: 3039,
                forCleaningPurposes: false,
                maxCleaningPercent: 0,
                minimalPackingSize: 1,
                maxCleaningPercentOrig: 0,
                maxCleaningPercentDE: 0,
                inputCost: 9.27,
                comment: "P-73665 SILVERCOIL 3400 CC UP-93-981"
            ));
            

            // Input cost is given as 0 here; the later solvents use the shorter constructor and
            // pass no cost at all.
            AddIngredient(ingredientName: "P-72753", ingredientInfo: new IngredientInfo
            (
                ingredientType: IngredientType.Solvent,
                density: 0.913,
                colorGroup: ColorGroup.NoColorGroup,
                availability: Availability.ReadyToBeOrdered,
                order: 3040,
                forCleaningPurposes: false,
                maxCleaningPercent: 0,
                minimalPackingSize: 1,
                maxCleaningPercentOrig: 0,
                maxCleaningPercentDE: 0,
                inputCost: 0,
                comment: "Verdünnung Isophoronfrei"
            ));
            
            // Shorter constructor: the type is passed by position and the cleaning, packing and
            // cost arguments are left out.
            AddIngredient("P-72790", new IngredientInfo
            (
                IngredientType.Solvent,
                density: 0.939,
                colorGroup: ColorGroup.NoColorGroup,
                availability: Availability.ReadyToBeOrdered,
                order: 3041,
                comment: "Verlaufskombi ADU"
            ));
            AddIngredient("P-92568", new IngredientInfo
            (
                IngredientType.Solvent,
                density: 0.93,
                colorGroup: ColorGroup.NoColorGroup,
                availability: Availability.ReadyToBeOrdered,
                order: 3042,
                comment: "Nacure 1419"
            ));
            
            AddIngredient("P-72793", new IngredientInfo
            (
                IngredientType.Solvent,
                density: 1.928,
                colorGroup: ColorGroup.NoColorGroup,
                availability: Availability.ReadyToBeOrdered,
                order: 3043,
                comment: "Sachtleben Micro Paste"
            ));
            
            AddIngredient("P-95442", new IngredientInfo
            (
                IngredientType.Solvent,
                density: 0.89,
                colorGroup: ColorGroup.NoColorGroup,
                availability: Availability.ReadyToBeOrdered,
                order: 3044,
                comment: "Byk 057"
            ));
            AddIngredient("P-98352", new IngredientInfo
            (
                IngredientType.Solvent,
                density: 0.91,
                colorGroup: ColorGroup.NoColorGroup,
                availability: Availability.ReadyToBeOrdered,
                order: 3045,
                comment: "Lanco Glidd 4928A-ND"
            ));
            AddIngredient("P-72791", new IngredientInfo
            (
                IngredientType.Solvent,
                density: 0.952,
                colorGroup: ColorGroup.NoColorGroup,
                availability: Availability.ReadyToBeOrdered,
                order: 3046,
                comment: "Kat. ADU"
            ));
            AddIngredient("P-72752", new IngredientInfo
            (
                IngredientType.Solvent,
                density: 0.99,
                colorGroup: ColorGroup.NoColorGroup,
                availability: Availability.ReadyToBeOrdered,
                order: 3047,
                comment: "CAB 551-02 lsg"
            ));
            AddIngredient("P-95718", new IngredientInfo
            (
                IngredientType.Solvent,
                density: 0.98,
                colorGroup: ColorGroup.NoColorGroup,
                availability: Availability.ReadyToBeOrdered,
                order: 3048,
                comment: "Hostavin TB-01 liquid"
            ));
            AddIngredient("P-92786", new IngredientInfo
            (
                IngredientType.Solvent,
                density: 0.89,
                colorGroup: ColorGroup.NoColorGroup,
                availability: Availability.ReadyToBeOrdered,
                order: 3049,
                comment: "Nacure 1323"
            ));
			
			// Base lacquers are registered as Solvent with density 1.
			AddIngredient("HF-016-0003B", new IngredientInfo
            (
                IngredientType.Solvent,
                density: 1,
                colorGroup: ColorGroup.NoColorGroup,
                availability: Availability.ReadyToBeOrdered,
                order: 3050,
                comment: "Basislack PE-016 / PE-036 farblos glänzend"
            ));


            AddIngredient("HF-016-0004B", new IngredientInfo
            (
                IngredientType.Solvent,
                density: 1,
                colorGroup: ColorGroup.NoColorGroup,
                availability: Availability.ReadyToBeOrdered,
                order: 3051,
                comment: "Basislack PE-016 / PE-036 farblos matt"
            ));

            // The white base lacquers are registered as InorganicPigment with the White colour
            // group, unlike the two colourless ones above.
            AddIngredient("HF-016-1007B", new IngredientInfo
            (
                ingredientType: IngredientType.InorganicPigment,
                density: 1,
                colorGroup: ColorGroup.White,
                availability: Availability.ReadyToBeOrdered,
                order: 3052,
                forCleaningPurposes: false,
                maxCleaningPercent: 0,
                minimalPackingSize: 1,
                maxCleaningPercentOrig: 0,
                maxCleaningPercentDE: 0,
                comment: "Basislack PE-016 / PE-036 glänzend"
            ));


            AddIngredient("HF-016-1008B", new IngredientInfo
            (
                ingredientType: IngredientType.InorganicPigment,
                density: 1,
                colorGroup: ColorGroup.White,
                availability: Availability.ReadyToBeOrdered,
                order: 3053,
                forCleaningPurposes: false,
                maxCleaningPercent: 0,
                minimalPackingSize: 1,
                maxCleaningPercentOrig: 0,
                maxCleaningPercentDE: 0,
                comment: "Basislack weiss PE-016 / 036 matt"
            ));

            #region INERMEDIATE
            // Intermediate binder returned by PE036FormulationSettings.BinderIngredient. Its order
            // of 16475 places it far after the regular ingredients, and its minimal packing size
            // is 0 where other entries use 1.
            AddIngredient("P-74180", new IngredientInfo
            (
                ingredientType: IngredientType.Solvent,
                density: 1.0,
                colorGroup: ColorGroup.NoColorGroup,
                availability: Availability.ReadyToBeOrdered,
                order: 16475,
                forCleaningPurposes: false,
                maxCleaningPercent: 0,
                minimalPackingSize: 0,
                maxCleaningPercentOrig: 0,
                maxCleaningPercentDE: 0,
                inputCost: 2.43,
                comment: "Intermediate for PE036"
            ));
            
            // Target of "TPE-5Z114", which, like P-74180, is the only pair registered with true as
            // the last conversion argument.
            AddIngredient("5Z114 P-72764", new IngredientInfo
            (
                ingredientType: IngredientType.InorganicPigment,
                density: 1.0,
                colorGroup: ColorGroup.Black,
                availability: Availability.ReadyToBeOrdered,
                order: 34523,
                forCleaningPurposes: false,
                maxCleaningPercent: 0,
                minimalPackingSize: 0,
                maxCleaningPercentOrig: 0,
                maxCleaningPercentDE: 0,
                inputCost: 1.0,
                comment: "Special Black 100"
            ));
            
            #endregion
        }
    }
}
