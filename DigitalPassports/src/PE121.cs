/*
 * Defines a product that hands 497 and its name to the base class and, when built, registers a
 * settings service, an ingredient catalogue and a table mapping incoming codes onto ingredient
 * keys. The ingredient keys are plain strings that recur in three other places: the conversion
 * table targets, the Toners constants and the BinderIngredient value, so all four must agree
 * letter for letter. PE121FormulationSettings keeps a Context object. Assigning it a product that
 * resolves the subset "PE121 TPE KM" makes DefaultSubsetKM return that name; otherwise
 * DefaultSubsetKM keeps its earlier value, which starts as null.
 */
using System;
using System.Linq;
using JALRILIX.Common.Entities;
using SELROTEC.DDC.Fractal;

namespace JALRILIX.Products
{
    /// <summary>
    /// ComVisible(false) keeps this type out of COM type exports even if the assembly is marked
    /// COM-visible; use from .NET code is unaffected.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class PE121 : ZENBEZAProduct
    {
        /// <summary>
        /// The number and the two names are handed to the base class; the two name arguments are
        /// the same string.
        /// </summary>
        internal PE121() : base(497, "PE121", "PE121")
        {
            // This registration makes the product answer IFormulationSettings requests with
            // PE121FormulationSettings, so it is that class's defaults that apply to this product.
            RegisterServiceByType<JALRILIX.Common.Engines.IFormulationSettings, PE121FormulationSettings>();
        }

        #region Inherited from ZENBEZAProduct
        /// <summary>
        /// Returns the constant false on every read; no field or ingredient data influences it.
        /// </summary>
        public override bool IsPrimaryDerived { get { return false; } }
        /// <summary>
        /// A new DateTime is built on each read, and the three-argument constructor gives it
        /// DateTimeKind.Unspecified, so no time-zone conversion is implied when callers compare it
        /// with UTC or local times.
        /// </summary>
        public override System.DateTime IntroductionDate { get { return new System.DateTime(2017, 5, 8); } }

        /// <summary>
        /// Each key given here is what the conversion table, the Toners constants and
        /// BinderIngredient refer to, so renaming one means changing all of them together.
        /// Densities sit next to the type and colour group, and the second-to-last argument is the
        /// price; for example the TIONO white is 1.797 at 2.57.
        /// </summary>
        protected override void InitializeIngredients()
        {
            // The entries from here through TPE-5D058 share TolueneTNConcentrate,
            // Availability.Available and 1U, and each gets a colour group by hue family. For
            // example, the three keys starting 5B carry NoEcoValue while the 5G yellows carry
            // Cold2Yellow. Descriptions beginning NON CORE mark this first entry and several TPE-
            // keys, but nothing in this method treats them differently.
            AddIngredient("5B017 P-73267", new IngredientInfo(IngredientType.TolueneTNConcentrate, 1.057, ColorGroup.NoEcoValue, Availability.Available, 3001, false, 0, 1U, 0, 0, 7.05, "NON CORE: P-73267 Alpha Blue 3105 (organic)"));
            AddIngredient("5B409 P-72781", new IngredientInfo(IngredientType.TolueneTNConcentrate, 1.575, ColorGroup.NoEcoValue, Availability.Available, 3002, false, 0, 1U, 0, 0, 11.93, "P-72781 Ferro PS 22-10446 Pig.Blue (inorganic)"));
            AddIngredient("5B157 P-72758", new IngredientInfo(IngredientType.TolueneTNConcentrate, 1.098, ColorGroup.NoEcoValue, Availability.Available, 3003, false, 0, 1U, 0, 0, 5.77, "P-72758 Heliogen L 7101 F (organic)"));
            AddIngredient("5D170 P-72780", new IngredientInfo(IngredientType.TolueneTNConcentrate, 1.072, ColorGroup.Cold2Violet, Availability.Available, 3004, false, 0, 1U, 0, 0, 9.95, "P-72780 Hostaperm Violet RL Spec (organic)"));
            AddIngredient("5G005 P-72776", new IngredientInfo(IngredientType.TolueneTNConcentrate, 1.813, ColorGroup.Cold2Yellow, Availability.Available, 3005, false, 0, 1U, 0, 0, 11.44, "P-72776 Brufasol Yellow E 28100 (inorganic)"));
            AddIngredient("5G166 P-73176", new IngredientInfo(IngredientType.TolueneTNConcentrate, 1.147, ColorGroup.Cold2Yellow, Availability.Available, 3006, false, 0, 1U, 0, 0, 11.4, "P-73176 Paliotol Yellow L2140 (organic)"));
            AddIngredient("5G402 P-72756", new IngredientInfo(IngredientType.TolueneTNConcentrate, 1.958, ColorGroup.Cold2Yellow, Availability.Available, 3007, false, 0, 1U, 0, 0, 4.23, "P-72756 Heucodur 7 G (inorganic)"));
            AddIngredient("5G862 P-72754", new IngredientInfo(IngredientType.TolueneTNConcentrate, 1.935, ColorGroup.Cold2Yellow, Availability.Available, 3008, false, 0, 1U, 0, 0, 6.24, "P-72754 Heucodur 6 R (inorganic)"));
            AddIngredient("5G865 P-73177", new IngredientInfo(IngredientType.TolueneTNConcentrate, 1.553, ColorGroup.Cold2Yellow, Availability.Available, 3009, false, 0, 1U, 0, 0, 4.11, "P-73177 Iron Oxide Yellow Y5028R (inorganic)"));
            AddIngredient("5R013 P-72757", new IngredientInfo(IngredientType.TolueneTNConcentrate, 1.869, ColorGroup.WarmRed, Availability.Available, 3010, false, 0, 1U, 0, 0, 3.77, "P-72757 Bayferrox 130 M (inorganic)"));
            AddIngredient("5R042 P-73178", new IngredientInfo(IngredientType.TolueneTNConcentrate, 1.132, ColorGroup.WarmRed, Availability.Available, 3011, false, 0, 1U, 0, 0, 12.33, "P-73178 Violet 19 HP RED 193D (organic)"));
            AddIngredient("5R132 P-72778", new IngredientInfo(IngredientType.TolueneTNConcentrate, 1.275, ColorGroup.WarmRed, Availability.Available, 3012, false, 0, 1U, 0, 0, 6.89, "P-72778 Sicotrans L 2915D (inorganic)"));
            AddIngredient("5R129 P-72779", new IngredientInfo(IngredientType.TolueneTNConcentrate, 1.873, ColorGroup.WarmRed, Availability.Available, 3013, false, 0, 1U, 0, 0, 4.12, "P-72779 Bayferrox 180 M (inorganic)"));
            // This toner is registered under its TPE- code rather than a 5xxx P-number key, so the
            // conversion table maps TPE-5R276 onto itself instead of onto a different key.
            AddIngredient("TPE-5R276", new IngredientInfo(IngredientType.TolueneTNConcentrate, 1.105, ColorGroup.WarmRed, Availability.Available, 3014, false, 0, 1U, 0, 0, 4.98, "NON CORE: P-72796 Paliogen Red L4120 (organic)"));
            AddIngredient("5R369 P-73223", new IngredientInfo(IngredientType.TolueneTNConcentrate, 1.089, ColorGroup.WarmRed, Availability.Available, 3015, false, 0, 1U, 0, 0, 15.21, "P-73223 Quindo Magenta 202 (organic)"));
            AddIngredient("5RB03 P-73419", new IngredientInfo(IngredientType.TolueneTNConcentrate, 1.174, ColorGroup.WarmRed, Availability.Available, 3016, false, 0, 1U, 0, 0, 7.39, "P-73419 Cinilex DPP Red SR1C (organic)"));
            // The white uses ColorGroup.NoColorInfluence, the same group given to the white base
            // lacquers further down, instead of a hue group like the toners around it.
            AddIngredient("5T271 P-72775", new IngredientInfo(IngredientType.TolueneTNConcentrate, 1.797, ColorGroup.NoColorInfluence, Availability.Available, 3017, false, 0, 1U, 0, 0, 2.57, "P-72775 TIONO 696 White (inorganic)"));
            AddIngredient("5V015 P-72761", new IngredientInfo(IngredientType.TolueneTNConcentrate, 2.040, ColorGroup.Cold2Green, Availability.Available, 3018, false, 0, 1U, 0, 0, 7.57, "P-72761 Colortherm Green GN-M (inorganic)"));
            AddIngredient("5V077 P-72759", new IngredientInfo(IngredientType.TolueneTNConcentrate, 1.148, ColorGroup.Cold2Green, Availability.Available, 3019, false, 0, 1U, 0, 0, 5.15, "P-72759 Heliogen L 8730 (organic)"));
            AddIngredient("TPE-5V193", new IngredientInfo(IngredientType.TolueneTNConcentrate, 2.031, ColorGroup.Cold2Green, Availability.Available, 3020, false, 0, 1U, 0, 0, 20.89, "NON CORE: P-72810 Green 223 (inorganic)"));
            AddIngredient("TPE-5V282", new IngredientInfo(IngredientType.TolueneTNConcentrate, 1.057, ColorGroup.Cold2Green, Availability.Available, 3021, false, 0, 1U, 0, 0, 5.95, "NON CORE: P-73183 Subhasri Green 2501-I (organic)"));
            AddIngredient("5Z039 P-72850", new IngredientInfo(IngredientType.TolueneTNConcentrate, 1.130, ColorGroup.Cold2Black, Availability.Available, 3022, false, 0, 1U, 0, 0, 5.13, "P-72850 Special Black 4 (organic)"));
            AddIngredient("5Z373 P-72762", new IngredientInfo(IngredientType.TolueneTNConcentrate, 1.902, ColorGroup.Cold2Black, Availability.Available, 3023, false, 0, 1U, 0, 0, 7.01, "P-72762 Ferro PS24-3096 PK PBlk (inorganic)"));
            AddIngredient("TPE-5Z110", new IngredientInfo(IngredientType.TolueneTNConcentrate, 1.100, ColorGroup.Cold2Black, Availability.Available, 3024, false, 0, 1U, 0, 0, 6.32, "NON CORE: P-72763 Black FW200 (organic)"));
            // Unlike its neighbours, this description carries no P-number, and TPE-5Z070 serves as
            // both source and target in the conversion table.
            AddIngredient("TPE-5Z070", new IngredientInfo(IngredientType.TolueneTNConcentrate, 1.890, ColorGroup.Cold2Black, Availability.Available, 3025, false, 0, 1U, 0, 0, 15.22, "Black (anorganic)"));
            // The numeric argument follows the order of the calls rather than the colour grouping.
            // That is why 5G214 gets 3026, although the other yellows sit at 3005 to 3009.
            AddIngredient("5G214 P-73243", new IngredientInfo(IngredientType.TolueneTNConcentrate, 1.288, ColorGroup.Cold2Yellow, Availability.Available, 3026, false, 0, 1U, 0, 0, 11.47, "P-73243 Sicotrans Yel L1916 (inorganic)"));
            AddIngredient("5S030 P-73616", new IngredientInfo(IngredientType.TolueneTNConcentrate, 1.936, ColorGroup.Cold2Orange, Availability.Available, 3027, false, 0, 1U, 0, 0, 33.17, "P-73616 Orange Lyso 6821B (inorganic)"));
            AddIngredient("5R119 P-72777", new IngredientInfo(IngredientType.TolueneTNConcentrate, 1.265, ColorGroup.WarmRed, Availability.Available, 3028, false, 0, 1U, 0, 0, 7.5, "P-72777 Sicotrans Red L 2715D (inorganic)"));
            AddIngredient("TPE-5D058", new IngredientInfo(IngredientType.TolueneTNConcentrate, 1.507, ColorGroup.Cold2Violet, Availability.Available, 3029, false, 0, 1U, 0, 0, 32.35, "NON CORE: P-73617 PS28-5333 Purple (inorganic)"));
            // The ten metallic pastes from here use TolueneTNMetallicPaste with ColorGroup.None.
            // Five are keyed by a 5A P-number and five keep their UP-93 code. The conversion table
            // maps each UP-93 code either to itself or to the 5A key whose description names it;
            // for example UP-93-989 maps to 5A150 P-73429.
            AddIngredient("UP-93-971", new IngredientInfo(IngredientType.TolueneTNMetallicPaste, 1.151, ColorGroup.None, Availability.Available, 3030, false, 0, 1U, 0, 0, 4.61, "Alu- Stapa 15 NL"));
            AddIngredient("UP-93-986", new IngredientInfo(IngredientType.TolueneTNMetallicPaste, 1.176, ColorGroup.None, Availability.Available, 3031, false, 0, 1U, 0, 0, 8.32, "Alu- Stapa Metallux 760CC"));
            AddIngredient("5A150 P-73429", new IngredientInfo(IngredientType.TolueneTNMetallicPaste, 1.152, ColorGroup.None, Availability.Available, 3032, false, 0, 1U, 0, 0, 7, "P-73429 SPARKLE SILVER E3166AR UP-93-989"));
            AddIngredient("5A283 P-73205", new IngredientInfo(IngredientType.TolueneTNMetallicPaste, 1.159, ColorGroup.None, Availability.Available, 3033, false, 0, 1U, 0, 0, 9, "P-73205 ALUMINIUM PASTE 8160 N AR UP-93-987"));
            AddIngredient("5A586 P-72809", new IngredientInfo(IngredientType.TolueneTNMetallicPaste, 1.165, ColorGroup.None, Availability.Available, 3034, false, 0, 1U, 0, 0, 5.66, "P-72809 SILVERCOIL 1070 CC UP-93-980"));
            AddIngredient("UP-93-985", new IngredientInfo(IngredientType.TolueneTNMetallicPaste, 1.165, ColorGroup.None, Availability.Available, 3035, false, 0, 1U, 0, 0, 5.55, "Alu. Silvercoil 1800 CC"));
            AddIngredient("UP-93-979", new IngredientInfo(IngredientType.TolueneTNMetallicPaste, 1.480, ColorGroup.None, Availability.Available, 3036, false, 0, 1U, 0, 0, 10.71, "Alu. Silvercoil 7400 CC"));
            AddIngredient("5A659 P-73663", new IngredientInfo(IngredientType.TolueneTNMetallicPaste, 1.249, ColorGroup.None, Availability.Available, 3037, false, 0, 1U, 0, 0, 23.56, "P-73663 Alu. Silvercoil 7800 CC UP-93-978"));
            AddIngredient("UP-93-982", new IngredientInfo(IngredientType.TolueneTNMetallicPaste, 1.165, ColorGroup.None, Availability.Available, 3038, false, 0, 1U, 0, 0, 8.59, "Alu. Silvercoil 3200 CC"));
            AddIngredient("5AB31 P-73665", new IngredientInfo(IngredientType.TolueneTNMetallicPaste, 1.165, ColorGroup.None, Availability.Available, 3039, false, 0, 1U, 0, 0, 9.27, "P-73665 SILVERCOIL 3400 CC UP-93-981"));
            // The ten CleaningSolvent entries pair ColorGroup.NoConversionCost with a price
            // argument of 0, whereas each toner and paste above has a non-zero price. Each key is
            // a bare P-number that maps to itself in the conversion table.
            AddIngredient("P-72753", new IngredientInfo(IngredientType.CleaningSolvent, 0.913, ColorGroup.NoConversionCost, Availability.Available, 3040, false, 0, 1U, 0, 0, 0, "Verdünnung Isophoronfrei"));
            AddIngredient("P-72790", new IngredientInfo(IngredientType.CleaningSolvent, 0.939, ColorGroup.NoConversionCost, Availability.Available, 3041, false, 0, 1U, 0, 0, 0, "Verlaufskombi ADU"));
            AddIngredient("P-92568", new IngredientInfo(IngredientType.CleaningSolvent, 0.930, ColorGroup.NoConversionCost, Availability.Available, 3042, false, 0, 1U, 0, 0, 0, "Nacure 1419"));
            AddIngredient("P-72793", new IngredientInfo(IngredientType.CleaningSolvent, 1.928, ColorGroup.NoConversionCost, Availability.Available, 3043, false, 0, 1U, 0, 0, 0, "Sachtleben Micro Paste"));
            AddIngredient("P-95442", new IngredientInfo(IngredientType.CleaningSolvent, 0.890, ColorGroup.NoConversionCost, Availability.Available, 3044, false, 0, 1U, 0, 0, 0, "Byk 057"));
            AddIngredient("P-98352", new IngredientInfo(IngredientType.CleaningSolvent, 0.910, ColorGroup.NoConversionCost, Availability.Available, 3045, false, 0, 1U, 0, 0, 0, "Lanco Glidd 4928A-ND"));
            AddIngredient("P-72791", new IngredientInfo(IngredientType.CleaningSolvent, 0.952, ColorGroup.NoConversionCost, Availability.Available, 3046, false, 0, 1U, 0, 0, 0, "Kat. ADU"));
            AddIngredient("P-72752", new IngredientInfo(IngredientType.CleaningSolvent, 0.990, ColorGroup.NoConversionCost, Availability.Available, 3047, false, 0, 1U, 0, 0, 0, "CAB 551-02 lsg"));
            AddIngredient("P-95718", new IngredientInfo(IngredientType.CleaningSolvent, 0.980, ColorGroup.NoConversionCost, Availability.Available, 3048, false, 0, 1U, 0, 0, 0, "Hostavin TB-01 liquid"));
            // This is the last of the solvents. The numbering 3040 to 3049 continues straight from
            // the pastes' 3039, and the next call jumps to 3054.
            AddIngredient("P-92786", new IngredientInfo(IngredientType.CleaningSolvent, 0.890, ColorGroup.NoConversionCost, Availability.Available, 3049, false, 0, 1U, 0, 0, 0, "Nacure 1323"));
            // The base lacquers, the intermediate and the last black pass 1 or 0 where the other
            // entries pass 1U. Together with density 1 and price 0 on the base lacquers, these
            // lines do not follow the pattern of the toners above.
            AddIngredient("HF-121-0001B", new IngredientInfo(IngredientType.CleaningSolvent, 1, ColorGroup.NoConversionCost, Availability.Available, 3054, false, 0, 1, 0, 0, 0, "HDP-Basislack farblos glänzend"));
            // This is the matte counterpart of the line above, with the same type, density 1,
            // price 0 and plain 1; only the key, the numeric argument and the description differ.
            AddIngredient("HF-121-0002", new IngredientInfo(IngredientType.CleaningSolvent, 1, ColorGroup.NoConversionCost, Availability.Available, 3055, false, 0, 1, 0, 0, 0, "HDP-Basislack farblos matt"));
            // The white base lacquers are typed TolueneTNConcentrate with NoColorInfluence, like
            // the white toner, whereas the two colourless ones above are CleaningSolvent.
            AddIngredient("HF-121-1000B", new IngredientInfo(IngredientType.TolueneTNConcentrate, 1, ColorGroup.NoColorInfluence, Availability.Available, 3056, false, 0, 1, 0, 0, 0, "HDP-Basislack weiss glänzend"));
            // This is the only HF key without 121 in it, and its numeric argument 12865 breaks the
            // 3054 to 3056 run. Its conversion entry is one of the three that pass true as the
            // last argument.
            AddIngredient("HF-016-1008B", new IngredientInfo(IngredientType.TolueneTNConcentrate, 1, ColorGroup.NoColorInfluence, Availability.Available, 12865, false, 0, 1, 0, 0, 0, "Basislack weiss PE-016 / 036 matt"));
            // This key is the one BinderIngredient returns, so it must remain registered under
            // exactly this string.
            AddIngredient("P-74181", new IngredientInfo(IngredientType.CleaningSolvent, 1, ColorGroup.NoConversionCost, Availability.Available, 16476, false, 0, 0, 0, 0, 5.99, "Intermediate for PE121"));
            // This black is added last with density 1.000 and price 1. Its key is the target of
            // TPE-5Z114 in the conversion table, which is one of the three entries passing true.
            AddIngredient("5Z114 P-72764", new IngredientInfo(IngredientType.TolueneTNConcentrate, 1.000, ColorGroup.Cold2Black, Availability.Available, 34524, false, 0, 0, 0, 0, 1, "Special Black 100"));
        }

        /// <summary>
        /// These constants repeat the ingredient keys as literals. A key changed in
        /// InitializeIngredients must be changed here too, because nothing links the two.
        /// </summary>
        internal static class Toners
        {
            // Constants for toner identifiers
            internal const string _5A150P_73429 = "5A150 P-73429";
            /// <summary>
            /// The constants are sorted by name, not by registration order, and there is one for
            /// each of the 55 keys added in InitializeIngredients. Each name is the key with a
            /// leading underscore, because a C# identifier cannot start with a digit, with spaces
            /// dropped and hyphens turned into underscores; for example "5A283 P-73205" becomes
            /// _5A283P_73205.
            /// </summary>
            internal const string _5A283P_73205 = "5A283 P-73205";
            internal const string _5A586P_72809 = "5A586 P-72809";
            internal const string _5A659P_73663 = "5A659 P-73663";
            internal const string _5AB31P_73665 = "5AB31 P-73665";
            internal const string _5B017P_73267 = "5B017 P-73267";
            internal const string _5B157P_72758 = "5B157 P-72758";
            internal const string _5B409P_72781 = "5B409 P-72781";
            internal const string _5D170P_72780 = "5D170 P-72780";
            internal const string _5G005P_72776 = "5G005 P-72776";
            internal const string _5G166P_73176 = "5G166 P-73176";
            internal const string _5G214P_73243 = "5G214 P-73243";
            internal const string _5G402P_72756 = "5G402 P-72756";
            internal const string _5G862P_72754 = "5G862 P-72754";
            internal const string _5G865P_73177 = "5G865 P-73177";
            internal const string _5R013P_72757 = "5R013 P-72757";
            internal const string _5R042P_73178 = "5R042 P-73178";
            internal const string _5R119P_72777 = "5R119 P-72777";
            internal const string _5R129P_72779 = "5R129 P-72779";
            internal const string _5R132P_72778 = "5R132 P-72778";
            internal const string _5R369P_73223 = "5R369 P-73223";
            internal const string _5RB03P_73419 = "5RB03 P-73419";
            internal const string _5S030P_73616 = "5S030 P-73616";
            internal const string _5T271P_72775 = "5T271 P-72775";
            internal const string _5V015P_72761 = "5V015 P-72761";
            internal const string _5V077P_72759 = "5V077 P-72759";
            internal const string _5Z039P_72850 = "5Z039 P-72850";
            /// <summary>
            /// This names the black registered last in InitializeIngredients; its place here comes
            /// only from alphabetical order.
            /// </summary>
            internal const string _5Z114P_72764 = "5Z114 P-72764";
            internal const string _5Z373P_72762 = "5Z373 P-72762";
            internal const string _HF_016_1008B = "HF-016-1008B";
            internal const string _HF_121_0001B = "HF-121-0001B";
            internal const string _HF_121_0002 = "HF-121-0002";
            internal const string _HF_121_1000B = "HF-121-1000B";
            internal const string _P_72752 = "P-72752";
            internal const string _P_72753 = "P-72753";
            internal const string _P_72790 = "P-72790";
            internal const string _P_72791 = "P-72791";
            internal const string _P_72793 = "P-72793";
            /// <summary>
            /// This holds the same string that BinderIngredient returns, but that property uses its
            /// own literal rather than this constant, so the two must be edited together.
            /// </summary>
            internal const string _P_74181 = "P-74181";
            internal const string _P_92568 = "P-92568";
            internal const string _P_92786 = "P-92786";
            internal const string _P_95442 = "P-95442";
            internal const string _P_95718 = "P-95718";
            internal const string _P_98352 = "P-98352";
            /// <summary>
            /// The TPE- constants cover only the six toners registered under a TPE- key. The other
            /// TPE- codes in the conversion table are source codes only and have no constant.
            /// </summary>
            internal const string _TPE_5D058 = "TPE-5D058";
            internal const string _TPE_5R276 = "TPE-5R276";
            internal const string _TPE_5V193 = "TPE-5V193";
            internal const string _TPE_5V282 = "TPE-5V282";
            internal const string _TPE_5Z070 = "TPE-5Z070";
            internal const string _TPE_5Z110 = "TPE-5Z110";
            /// <summary>
            /// Only the five pastes registered under a UP-93 key appear here. UP-93 codes that the
            /// conversion table redirects to a 5A key, such as UP-93-987, have none.
            /// </summary>
            internal const string _UP_93_971 = "UP-93-971";
            internal const string _UP_93_979 = "UP-93-979";
            internal const string _UP_93_982 = "UP-93-982";
            internal const string _UP_93_985 = "UP-93-985";
            internal const string _UP_93_986 = "UP-93-986";
        }

        /// <summary>
        /// Each call links a source code, the first argument, to an ingredient key from
        /// InitializeIngredients, the second argument, and every factor given is 1. Each of the 55
        /// ingredient keys is the target of exactly one entry. For example, TPE-5G005 resolves to
        /// 5G005 P-72776, while TPE-5D058 resolves to itself because that toner is registered under
        /// its TPE code. Only HF-016-1008B, P-74181 and TPE-5Z114 pass true as the last argument.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // Every mapping is attempted before the check, because the array is fully built first;
            // one failed add does not stop the later ones from registering. A false from
            // AddConversionFactor is treated as a duplicate key, so each source code may appear
            // only once in this list.
            if (
              new bool[] {
                AddConversionFactor("HF-016-1008B", "HF-016-1008B", 1, true),
                AddConversionFactor("HF-121-0001B", "HF-121-0001B", 1, false),
                AddConversionFactor("HF-121-0002", "HF-121-0002", 1, false),
                AddConversionFactor("HF-121-1000B", "HF-121-1000B", 1, false),
                AddConversionFactor("P-72752", "P-72752", 1, false),
                AddConversionFactor("P-72753", "P-72753", 1, false),
                AddConversionFactor("P-72790", "P-72790", 1, false),
                AddConversionFactor("P-72791", "P-72791", 1, false),
                AddConversionFactor("P-72793", "P-72793", 1, false),
                AddConversionFactor("P-74181", "P-74181", 1, true),
                AddConversionFactor("P-92568", "P-92568", 1, false),
                AddConversionFactor("P-92786", "P-92786", 1, false),
                AddConversionFactor("P-95442", "P-95442", 1, false),
                AddConversionFactor("P-95718", "P-95718", 1, false),
                AddConversionFactor("P-98352", "P-98352", 1, false),
                AddConversionFactor("TPE-5B017", "5B017 P-73267", 1, false),
                AddConversionFactor("TPE-5B157", "5B157 P-72758", 1, false),
                AddConversionFactor("TPE-5B409", "5B409 P-72781", 1, false),
                AddConversionFactor("TPE-5D058", "TPE-5D058", 1, false),
                AddConversionFactor("TPE-5D170", "5D170 P-72780", 1, false),
                AddConversionFactor("TPE-5G005", "5G005 P-72776", 1, false),
                AddConversionFactor("TPE-5G166", "5G166 P-73176", 1, false),
                AddConversionFactor("TPE-5G214", "5G214 P-73243", 1, false),
                AddConversionFactor("TPE-5G402", "5G402 P-72756", 1, false),
                AddConversionFactor("TPE-5G862", "5G862 P-72754", 1, false),
                AddConversionFactor("TPE-5G865", "5G865 P-73177", 1, false),
                AddConversionFactor("TPE-5R013", "5R013 P-72757", 1, false),
                AddConversionFactor("TPE-5R042", "5R042 P-73178", 1, false),
                AddConversionFactor("TPE-5R119", "5R119 P-72777", 1, false),
                AddConversionFactor("TPE-5R129", "5R129 P-72779", 1, false),
                AddConversionFactor("TPE-5R132", "5R132 P-72778", 1, false),
                AddConversionFactor("TPE-5R276", "TPE-5R276", 1, false),
                AddConversionFactor("TPE-5R369", "5R369 P-73223", 1, false),
                AddConversionFactor("TPE-5RB03", "5RB03 P-73419", 1, false),
                AddConversionFactor("TPE-5S030", "5S030 P-73616", 1, false),
                AddConversionFactor("TPE-5T271", "5T271 P-72775", 1, false),
                AddConversionFactor("TPE-5V015", "5V015 P-72761", 1, false),
                AddConversionFactor("TPE-5V077", "5V077 P-72759", 1, false),
                AddConversionFactor("TPE-5V193", "TPE-5V193", 1, false),
                AddConversionFactor("TPE-5V282", "TPE-5V282", 1, false),
                AddConversionFactor("TPE-5Z039", "5Z039 P-72850", 1, false),
                AddConversionFactor("TPE-5Z070", "TPE-5Z070", 1, false),
                AddConversionFactor("TPE-5Z110", "TPE-5Z110", 1, false),
                AddConversionFactor("TPE-5Z114", "5Z114 P-72764", 1, true),
                AddConversionFactor("TPE-5Z373", "5Z373 P-72762", 1, false),
                AddConversionFactor("UP-93-971", "UP-93-971", 1, false),
                AddConversionFactor("UP-93-978", "5A659 P-73663", 1, false),
                AddConversionFactor("UP-93-979", "UP-93-979", 1, false),
                AddConversionFactor("UP-93-980", "5A586 P-72809", 1, false),
                AddConversionFactor("UP-93-981", "5AB31 P-73665", 1, false),
                AddConversionFactor("UP-93-982", "UP-93-982", 1, false),
                AddConversionFactor("UP-93-985", "UP-93-985", 1, false),
                AddConversionFactor("UP-93-986", "UP-93-986", 1, false),
                AddConversionFactor("UP-93-987", "5A283 P-73205", 1, false),
                AddConversionFactor("UP-93-989", "5A150 P-73429", 1, false),
                }.Contains(false))
            {
                // The exception is thrown only after all entries were attempted, so any mappings
                // that did register are left in place when it fires.
                throw new Exception("Duplicate conversion factor found.");
            }
        }

        #endregion
    }

    /// <summary>
    /// Supplies the settings that the product's constructor registers for IFormulationSettings. It
    /// derives the KM subset name from whatever Context receives, returns a fixed binder key, and
    /// leaves all other behaviour to the base settings class.
    /// </summary>
    internal sealed class PE121FormulationSettings : PolyestersmoothFamilyFormulationSettings
    {
        /// <summary>
        /// The candidate name is only tested and is never returned directly; DefaultSubsetKM
        /// exposes it only after the Context setter has seen a product that resolves it.
        /// </summary>
        private string guess_defaultSubsetKM = "PE121 TPE KM";

        /// <summary>
        /// Backing store for Context; it starts null and holds whatever was last assigned, whether
        /// a product or not.
        /// </summary>
        private object context = null;

        /// <summary>
        /// This stays null until a product owning the guessed subset is assigned to Context, and
        /// once set, this class never resets it to null.
        /// </summary>
        private string defaultSubsetKM = null;
        /// <summary>
        /// Nothing here ever assigns this field, so DefaultSubsetSSM stays null.
        /// </summary>
        private string defaultSubsetSSM = null;

        /// <summary>
        /// Writing Context is the only path that can change DefaultSubsetKM, so callers must assign
        /// it before reading the KM default or they get null.
        /// </summary>
        public override object Context
        {
            // Returns the last value assigned, even when that value was not a product and so left
            // the subset default untouched.
            get { return context; }
            set
            {
                // The value is stored before the product test, so a null or non-product object
                // still replaces the earlier context.
                context = value;
                // Any non-product value is still stored as Context. In that case, and also when
                // the subset is absent, defaultSubsetKM keeps its earlier value, which starts as
                // null.
                var product = value as JALRILIX.Common.ICPPProduct;
                // A null value also fails the as-cast, so assigning null skips the subset lookup
                // rather than throwing.
                if (product != null)
                {
                    // The KM default is only adopted once the product confirms that a subset with
                    // this name exists, so callers never get a subset name that cannot be
                    // resolved. Setting a different product later will not clear a name found
                    // earlier.
                    if (product.GetSubset(guess_defaultSubsetKM) != null)
                        defaultSubsetKM = guess_defaultSubsetKM;
                }
            }
        }

        /// <summary>
        /// For example, if Context is set to a product whose GetSubset("PE121 TPE KM") returns an
        /// object, this yields "PE121 TPE KM". If GetSubset returns null, or Context was never set,
        /// this yields null.
        /// </summary>
        public override string DefaultSubsetKM
        {
            get { return defaultSubsetKM; }
        }

        public override string DefaultSubsetSSM
        {
            get { return defaultSubsetSSM; }
        }

        /// <summary>
        /// Trim runs on a literal with no leading or trailing whitespace, so each read gives the
        /// same characters, "P-74181". That string matches Toners._P_74181 and the intermediate
        /// entry registered with price 5.99.
        /// </summary>
        public override string BinderIngredient
        {
            // The returned name must match the P-74181 key registered in InitializeIngredients.
            get { return "P-74181".Trim();}
        }

    }
}
