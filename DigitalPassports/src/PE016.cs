/*
 * Describes one coating product to the shared product framework. The constructor gives the base
 * class its numeric id and names, and registers PE016FormulationSettings as the
 * IFormulationSettings service. Two overrides then fill the product's ingredient list and its
 * name-conversion table. The nested constant class ties the two together, so a key used in the
 * conversion table is the same string registered as an ingredient. The table has 42 entries for 42
 * ingredients, and each ingredient is the target of exactly one entry; InitializeConversionFactors
 * throws if any entry is rejected.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using JALRILIX.Common;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Entities;
using SELROTEC.DDC.Fractal;

namespace JALRILIX.Products
{
    /// <summary>
    /// The class is sealed and its constructor internal, so instances can only be created from
    /// within this assembly. ComVisible(false) keeps the type out of COM even if the assembly is
    /// exposed to COM. The overrides below supply this product's data through the base class's
    /// AddIngredient and AddConversionFactor.
    /// </summary>
    [ComVisible(false)]
    public sealed class PE016 : ZENBEZAProduct
    {
        #region Toner names

        /// <summary>
        /// These are the ingredient keys used by the conversion table, kept as constants so the two
        /// lists cannot drift apart by typing.
        /// </summary>
        internal static class Toners
        {
            /// <summary>
            /// Names here must match the ingredient keys passed to AddIngredient character for
            /// character, including the space before the "P-" part; conversion factors refer to
            /// ingredients through these constants.
            /// </summary>
            internal const string _5A150P_73429 = "5A150 P-73429";
            /// <summary>
            /// Keys starting with 5A are metallic pastes, not pigments. The conversion table
            /// reaches each of them through a UP-93 code rather than a TPE code; for this one,
            /// "UP-93-987" resolves to this key.
            /// </summary>
            internal const string _5A283P_73205 = "5A283 P-73205";
            internal const string _5A586P_72809 = "5A586 P-72809";
            internal const string _5A659P_73663 = "5A659 P-73663";
            internal const string _5AB31P_73665 = "5AB31 P-73665";
            /// <summary>
            /// From here down to _5Z373P_72762 the keys are pigments. The conversion table reaches
            /// each one through "TPE-" followed by the first five characters of the key, so
            /// "TPE-5B017" resolves to this key.
            /// </summary>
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
            internal const string _5Z114P_72764 = "5Z114 P-72764";
            internal const string _5Z373P_72762 = "5Z373 P-72762";
            /// <summary>
            /// This key has no "P-" part, and its conversion entry maps the same string onto
            /// itself.
            /// </summary>
            internal const string _HF_016_1008B = "HF-016-1008B";
            /// <summary>
            /// This is the binder key. PE016FormulationSettings.BinderIngredient returns the same
            /// text as a literal rather than through this constant, so the two must be kept equal
            /// by hand.
            /// </summary>
            internal const string _P_74180 = "P-74180";
            /// <summary>
            /// These TPE_ keys are registered under the TPE code itself. Their conversion entries
            /// therefore map each name onto itself instead of onto a key in the code-plus-P form.
            /// </summary>
            internal const string _TPE_5D058 = "TPE-5D058";
            internal const string _TPE_5R276 = "TPE-5R276";
            internal const string _TPE_5V193 = "TPE-5V193";
            internal const string _TPE_5V282 = "TPE-5V282";
            internal const string _TPE_5Z070 = "TPE-5Z070";
            internal const string _TPE_5Z110 = "TPE-5Z110";
            /// <summary>
            /// These UP_93 keys are ingredients registered under their own UP-93 code and mapped to
            /// themselves. The UP-93 codes 978, 980, 981, 987 and 989 have no constant here; they
            /// resolve to the 5A keys above.
            /// </summary>
            internal const string _UP_93_971 = "UP-93-971";
            internal const string _UP_93_979 = "UP-93-979";
            internal const string _UP_93_982 = "UP-93-982";
            internal const string _UP_93_985 = "UP-93-985";
            internal const string _UP_93_986 = "UP-93-986";
        }

        #endregion

        /// <summary>
        /// The first value is the numeric product id, followed by the two product names. The
        /// formulation settings are registered as a service so that the base product can resolve
        /// IFormulationSettings to PE016FormulationSettings.
        /// </summary>
        internal PE016() : base(495, "PE016", "PE016")
        {
            // register services
            RegisterServiceByType<IFormulationSettings, PE016FormulationSettings>();
        }

        /// <summary>
        /// This is a constant true for every instance of this product.
        /// </summary>
        public override bool IsPrimaryDerived => true;

        /// <summary>
        /// A new DateTime is built on each read. It has DateTimeKind.Unspecified and no time of
        /// day, so it compares as midnight of that day.
        /// </summary>
        public override DateTime IntroductionDate => new DateTime(2017, 5, 8);

        #region Ingredients

        /// <summary>
        /// Ingredient keys must be unique. The conversion factors set up afterwards point at these
        /// keys, so a key removed here leaves its conversion entries pointing at nothing.
        /// </summary>
        protected override void InitializeIngredients()
        {
            // The arguments are positional: type, density, colour group, availability, ingredient
            // number, a flag, then further values, a count and a cost figure before the
            // description. Type 2 entries are the pigments and type 32 entries the metallic
            // pastes, which all use colour group 0.
            AddIngredient("5B017 P-73267", new IngredientInfo((IngredientType)2, 1.057, (ColorGroup)int.MaxValue, (Availability)1, 3001, false, 0.0, 1U, 0.0, 0.0, 7.05, "NON CORE: P-73267 Alpha Blue 3105 (organic)"));
            // The first three pigments pass int.MaxValue cast to ColorGroup, whereas every other
            // pigment takes a small group number. The cast compiles whether or not the enum
            // defines that value.
            AddIngredient("5B409 P-72781", new IngredientInfo((IngredientType)2, 1.575, (ColorGroup)int.MaxValue, (Availability)1, 3002, false, 0.0, 1U, 0.0, 0.0, 11.93, "P-72781 Ferro PS 22-10446 Pig.Blue (inorganic)"));
            // Ingredient numbers run from 3001 to 3039 in registration order over the pigments and
            // metallic pastes. The base lacquer, the binder and the last black take numbers
            // outside that run.
            AddIngredient("5B157 P-72758", new IngredientInfo((IngredientType)2, 1.098, (ColorGroup)int.MaxValue, (Availability)1, 3003, false, 0.0, 1U, 0.0, 0.0, 5.77, "P-72758 Heliogen L 7101 F (organic)"));
            AddIngredient("5D170 P-72780", new IngredientInfo((IngredientType)2, 1.072, (ColorGroup)140, (Availability)1, 3004, false, 0.0, 1U, 0.0, 0.0, 9.95, "P-72780 Hostaperm Violet RL Spec (organic)"));
            AddIngredient("5G005 P-72776", new IngredientInfo((IngredientType)2, 1.813, (ColorGroup)166, (Availability)1, 3005, false, 0.0, 1U, 0.0, 0.0, 11.44, "P-72776 Brufasol Yellow E 28100 (inorganic)"));
            AddIngredient("5G166 P-73176", new IngredientInfo((IngredientType)2, 1.147, (ColorGroup)166, (Availability)1, 3006, false, 0.0, 1U, 0.0, 0.0, 11.4, "P-73176 Paliotol Yellow L2140 (organic)"));
            AddIngredient("5G402 P-72756", new IngredientInfo((IngredientType)2, 1.958, (ColorGroup)166, (Availability)1, 3007, false, 0.0, 1U, 0.0, 0.0, 4.23, "P-72756 Heucodur 7 G (inorganic)"));
            AddIngredient("5G862 P-72754", new IngredientInfo((IngredientType)2, 1.935, (ColorGroup)166, (Availability)1, 3008, false, 0.0, 1U, 0.0, 0.0, 6.24, "P-72754 Heucodur 6 R (inorganic)"));
            AddIngredient("5G865 P-73177", new IngredientInfo((IngredientType)2, 1.553, (ColorGroup)166, (Availability)1, 3009, false, 0.0, 1U, 0.0, 0.0, 4.11, "P-73177 Iron Oxide Yellow Y5028R (inorganic)"));
            // Entries that share a ColorGroup value need not be adjacent. For example, 5R119
            // P-72777 further down also takes 141, and 5G214 P-73243 takes 166 like the earlier
            // yellows.
            AddIngredient("5R013 P-72757", new IngredientInfo((IngredientType)2, 1.869, (ColorGroup)141, (Availability)1, 3010, false, 0.0, 1U, 0.0, 0.0, 3.77, "P-72757 Bayferrox 130 M (inorganic)"));
            AddIngredient("5R042 P-73178", new IngredientInfo((IngredientType)2, 1.132, (ColorGroup)141, (Availability)1, 3011, false, 0.0, 1U, 0.0, 0.0, 12.33, "P-73178 Violet 19 HP RED 193D (organic)"));
            AddIngredient("5R132 P-72778", new IngredientInfo((IngredientType)2, 1.275, (ColorGroup)141, (Availability)1, 3012, false, 0.0, 1U, 0.0, 0.0, 6.89, "P-72778 Sicotrans L 2915D (inorganic)"));
            AddIngredient("5R129 P-72779", new IngredientInfo((IngredientType)2, 1.873, (ColorGroup)141, (Availability)1, 3013, false, 0.0, 1U, 0.0, 0.0, 4.12, "P-72779 Bayferrox 180 M (inorganic)"));
            // This pigment is keyed by its TPE code even though its description names the supplier
            // number P-72796. The conversion entry for "TPE-5R276" is therefore an identity
            // mapping.
            AddIngredient("TPE-5R276", new IngredientInfo((IngredientType)2, 1.105, (ColorGroup)141, (Availability)1, 3014, false, 0.0, 1U, 0.0, 0.0, 4.98, "NON CORE: P-72796 Paliogen Red L4120 (organic)"));
            AddIngredient("5R369 P-73223", new IngredientInfo((IngredientType)2, 1.089, (ColorGroup)141, (Availability)1, 3015, false, 0.0, 1U, 0.0, 0.0, 15.21, "P-73223 Quindo Magenta 202 (organic)"));
            AddIngredient("5RB03 P-73419", new IngredientInfo((IngredientType)2, 1.174, (ColorGroup)141, (Availability)1, 3016, false, 0.0, 1U, 0.0, 0.0, 7.39, "P-73419 Cinilex DPP Red SR1C (organic)"));
            // This pigment shares ColorGroup 164 with the base lacquer HF-016-1008B, which is
            // registered later.
            AddIngredient("5T271 P-72775", new IngredientInfo((IngredientType)2, 1.797, (ColorGroup)164, (Availability)1, 3017, false, 0.0, 1U, 0.0, 0.0, 2.57, "P-72775 TIONO 696 White (inorganic)"));
            AddIngredient("5V015 P-72761", new IngredientInfo((IngredientType)2, 2.04, (ColorGroup)79, (Availability)1, 3018, false, 0.0, 1U, 0.0, 0.0, 7.57, "P-72761 Colortherm Green GN-M (inorganic)"));
            AddIngredient("5V077 P-72759", new IngredientInfo((IngredientType)2, 1.148, (ColorGroup)79, (Availability)1, 3019, false, 0.0, 1U, 0.0, 0.0, 5.15, "P-72759 Heliogen L 8730 (organic)"));
            AddIngredient("TPE-5V193", new IngredientInfo((IngredientType)2, 2.031, (ColorGroup)79, (Availability)1, 3020, false, 0.0, 1U, 0.0, 0.0, 20.89, "NON CORE: P-72810 Green 223 (inorganic)"));
            AddIngredient("TPE-5V282", new IngredientInfo((IngredientType)2, 1.057, (ColorGroup)79, (Availability)1, 3021, false, 0.0, 1U, 0.0, 0.0, 5.95, "NON CORE: P-73183 Subhasri Green 2501-I (organic)"));
            AddIngredient("5Z039 P-72850", new IngredientInfo((IngredientType)2, 1.13, (ColorGroup)35, (Availability)1, 3022, false, 0.0, 1U, 0.0, 0.0, 5.13, "P-72850 Special Black 4 (organic)"));
            AddIngredient("5Z373 P-72762", new IngredientInfo((IngredientType)2, 1.902, (ColorGroup)35, (Availability)1, 3023, false, 0.0, 1U, 0.0, 0.0, 7.01, "P-72762 Ferro PS24-3096 PK PBlk (inorganic)"));
            AddIngredient("TPE-5Z110", new IngredientInfo((IngredientType)2, 1.1, (ColorGroup)35, (Availability)1, 3024, false, 0.0, 1U, 0.0, 0.0, 6.32, "NON CORE: P-72763 Black FW200 (organic)"));
            // Unlike the other TPE-keyed pigments, this description carries no "P-" supplier
            // number.
            AddIngredient("TPE-5Z070", new IngredientInfo((IngredientType)2, 1.89, (ColorGroup)35, (Availability)1, 3025, false, 0.0, 1U, 0.0, 0.0, 15.22, "Black (anorganic)"));
            // Numbers 3026 to 3029 come after the blacks even though their ColorGroup values match
            // earlier entries. The numbering follows registration order, not group.
            AddIngredient("5G214 P-73243", new IngredientInfo((IngredientType)2, 1.288, (ColorGroup)166, (Availability)1, 3026, false, 0.0, 1U, 0.0, 0.0, 11.47, "P-73243 Sicotrans Yel L1916 (inorganic)"));
            AddIngredient("5S030 P-73616", new IngredientInfo((IngredientType)2, 1.936, (ColorGroup)127, (Availability)1, 3027, false, 0.0, 1U, 0.0, 0.0, 33.17, "P-73616 Orange Lyso 6821B (inorganic)"));
            AddIngredient("5R119 P-72777", new IngredientInfo((IngredientType)2, 1.265, (ColorGroup)141, (Availability)1, 3028, false, 0.0, 1U, 0.0, 0.0, 7.5, "P-72777 Sicotrans Red L 2715D (inorganic)"));
            // This pigment shares ColorGroup 140 with 5D170 P-72780 and is keyed by its TPE code,
            // so it converts from its own name.
            AddIngredient("TPE-5D058", new IngredientInfo((IngredientType)2, 1.507, (ColorGroup)140, (Availability)1, 3029, false, 0.0, 1U, 0.0, 0.0, 32.35, "NON CORE: P-73617 PS28-5333 Purple (inorganic)"));
            // The descriptions of several metallic entries carry the UP-93 code that the
            // conversion table maps onto them. For example, "UP-93-978" resolves to "5A659
            // P-73663".
            AddIngredient("UP-93-971", new IngredientInfo((IngredientType)32, 1.151, (ColorGroup)0, (Availability)1, 3030, false, 0.0, 1U, 0.0, 0.0, 4.61, "Alu- Stapa 15 NL"));
            // Metallic pastes keyed by a bare UP-93 code, such as this one, map to themselves in
            // the conversion table.
            AddIngredient("UP-93-986", new IngredientInfo((IngredientType)32, 1.176, (ColorGroup)0, (Availability)1, 3031, false, 0.0, 1U, 0.0, 0.0, 8.32, "Alu- Stapa Metallux 760CC"));
            // For metallic keys in the code-plus-P form, the trailing UP-93 code in the
            // description is the name the conversion table maps to the key. Here "UP-93-989"
            // resolves to this entry.
            AddIngredient("5A150 P-73429", new IngredientInfo((IngredientType)32, 1.152, (ColorGroup)0, (Availability)1, 3032, false, 0.0, 1U, 0.0, 0.0, 7.0, "P-73429 SPARKLE SILVER E3166AR UP-93-989"));
            AddIngredient("5A283 P-73205", new IngredientInfo((IngredientType)32, 1.159, (ColorGroup)0, (Availability)1, 3033, false, 0.0, 1U, 0.0, 0.0, 9.0, "P-73205 ALUMINIUM PASTE 8160 N AR UP-93-987"));
            AddIngredient("5A586 P-72809", new IngredientInfo((IngredientType)32, 1.165, (ColorGroup)0, (Availability)1, 3034, false, 0.0, 1U, 0.0, 0.0, 5.66, "P-72809 SILVERCOIL 1070 CC UP-93-980"));
            AddIngredient("UP-93-985", new IngredientInfo((IngredientType)32, 1.165, (ColorGroup)0, (Availability)1, 3035, false, 0.0, 1U, 0.0, 0.0, 5.55, "Alu. Silvercoil 1800 CC"));
            // Its density of 1.48 is the highest among the metallic pastes; the others lie between
            // 1.151 and 1.249.
            AddIngredient("UP-93-979", new IngredientInfo((IngredientType)32, 1.48, (ColorGroup)0, (Availability)1, 3036, false, 0.0, 1U, 0.0, 0.0, 10.71, "Alu. Silvercoil 7400 CC"));
            AddIngredient("5A659 P-73663", new IngredientInfo((IngredientType)32, 1.249, (ColorGroup)0, (Availability)1, 3037, false, 0.0, 1U, 0.0, 0.0, 23.56, "P-73663 Alu. Silvercoil 7800 CC UP-93-978"));
            AddIngredient("UP-93-982", new IngredientInfo((IngredientType)32, 1.165, (ColorGroup)0, (Availability)1, 3038, false, 0.0, 1U, 0.0, 0.0, 8.59, "Alu. Silvercoil 3200 CC"));
            // This is the last entry of the 3030 to 3039 run; the next ingredient number used is
            // 3053.
            AddIngredient("5AB31 P-73665", new IngredientInfo((IngredientType)32, 1.165, (ColorGroup)0, (Availability)1, 3039, false, 0.0, 1U, 0.0, 0.0, 9.27, "P-73665 SILVERCOIL 3400 CC UP-93-981"));
            // The base-lacquer entry keeps density 1.0 and a cost of 0.0, so adding it changes
            // neither the cost nor the density computed for a formula.
            AddIngredient("HF-016-1008B", new IngredientInfo((IngredientType)2, 1.0, (ColorGroup)164, (Availability)1, 3053, false, 0.0, 1U, 0.0, 0.0, 0.0, "Basislack weiss PE-016 / 036 matt"));
            // This is the only type 1 ingredient and the one named by BinderIngredient in
            // PE016FormulationSettings. Renaming it means changing both places and its conversion
            // entry.
            AddIngredient("P-74180", new IngredientInfo((IngredientType)1, 1.0, (ColorGroup)1, (Availability)1, 16474, false, 0.0, 0U, 0.0, 0.0, 2.43, "Intermediate for PE016"));
            // This ingredient, together with the binder, takes 0U where every other entry takes
            // 1U. Its conversion entry is also the only other one passed true.
            AddIngredient("5Z114 P-72764", new IngredientInfo((IngredientType)2, 1.0, (ColorGroup)35, (Availability)1, 34522, false, 0.0, 0U, 0.0, 0.0, 1.0, "Special Black 100"));
        }

        #endregion

        #region Conversion factors

        /// <summary>
        /// Each entry pairs an incoming name with an ingredient key registered in
        /// InitializeIngredients, using a factor of 1.0 throughout. Building the array calls
        /// AddConversionFactor for all 42 pairs in order, and Contains from System.Linq then scans
        /// for a false result. A rejection raises a plain Exception rather than a specific type, so
        /// callers cannot tell it apart from other failures by its type.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // Every registration is evaluated before the check, so a duplicate does not stop the
            // later entries from being added; the product still fails to build. The check relies
            // on AddConversionFactor returning false when a pair is rejected.
            if (new[]
            {
                AddConversionFactor(Toners._HF_016_1008B, Toners._HF_016_1008B, 1.0),
                AddConversionFactor(Toners._P_74180, Toners._P_74180, 1.0, true),
                AddConversionFactor("TPE-5B017", Toners._5B017P_73267, 1.0),
                AddConversionFactor("TPE-5B157", Toners._5B157P_72758, 1.0),
                AddConversionFactor("TPE-5B409", Toners._5B409P_72781, 1.0),
                AddConversionFactor(Toners._TPE_5D058, Toners._TPE_5D058, 1.0),
                AddConversionFactor("TPE-5D170", Toners._5D170P_72780, 1.0),
                AddConversionFactor("TPE-5G005", Toners._5G005P_72776, 1.0),
                AddConversionFactor("TPE-5G166", Toners._5G166P_73176, 1.0),
                AddConversionFactor("TPE-5G214", Toners._5G214P_73243, 1.0),
                AddConversionFactor("TPE-5G402", Toners._5G402P_72756, 1.0),
                AddConversionFactor("TPE-5G862", Toners._5G862P_72754, 1.0),
                AddConversionFactor("TPE-5G865", Toners._5G865P_73177, 1.0),
                AddConversionFactor("TPE-5R013", Toners._5R013P_72757, 1.0),
                AddConversionFactor("TPE-5R042", Toners._5R042P_73178, 1.0),
                AddConversionFactor("TPE-5R119", Toners._5R119P_72777, 1.0),
                AddConversionFactor("TPE-5R129", Toners._5R129P_72779, 1.0),
                AddConversionFactor("TPE-5R132", Toners._5R132P_72778, 1.0),
                AddConversionFactor(Toners._TPE_5R276, Toners._TPE_5R276, 1.0),
                AddConversionFactor("TPE-5R369", Toners._5R369P_73223, 1.0),
                AddConversionFactor("TPE-5RB03", Toners._5RB03P_73419, 1.0),
                AddConversionFactor("TPE-5S030", Toners._5S030P_73616, 1.0),
                AddConversionFactor("TPE-5T271", Toners._5T271P_72775, 1.0),
                AddConversionFactor("TPE-5V015", Toners._5V015P_72761, 1.0),
                AddConversionFactor("TPE-5V077", Toners._5V077P_72759, 1.0),
                AddConversionFactor(Toners._TPE_5V193, Toners._TPE_5V193, 1.0),
                AddConversionFactor(Toners._TPE_5V282, Toners._TPE_5V282, 1.0),
                AddConversionFactor("TPE-5Z039", Toners._5Z039P_72850, 1.0),
                AddConversionFactor(Toners._TPE_5Z070, Toners._TPE_5Z070, 1.0),
                AddConversionFactor(Toners._TPE_5Z110, Toners._TPE_5Z110, 1.0),
                AddConversionFactor("TPE-5Z114", Toners._5Z114P_72764, 1.0, true),
                AddConversionFactor("TPE-5Z373", Toners._5Z373P_72762, 1.0),
                AddConversionFactor(Toners._UP_93_971, Toners._UP_93_971, 1.0),
                AddConversionFactor("UP-93-978", Toners._5A659P_73663, 1.0),
                AddConversionFactor(Toners._UP_93_979, Toners._UP_93_979, 1.0),
                AddConversionFactor("UP-93-980", Toners._5A586P_72809, 1.0),
                AddConversionFactor("UP-93-981", Toners._5AB31P_73665, 1.0),
                AddConversionFactor(Toners._UP_93_982, Toners._UP_93_982, 1.0),
                AddConversionFactor(Toners._UP_93_985, Toners._UP_93_985, 1.0),
                AddConversionFactor(Toners._UP_93_986, Toners._UP_93_986, 1.0),
                AddConversionFactor("UP-93-987", Toners._5A283P_73205, 1.0),
                AddConversionFactor("UP-93-989", Toners._5A150P_73429, 1.0)
            }.Contains(false))
                throw new Exception("Duplicate conversion factor found.");
        }

        #endregion
    }
}
