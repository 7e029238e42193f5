/*
 * Defines the VF007 product for the base product engine. Its constructor passes fixed values to
 * the base class and registers a product-specific settings service, and two overridden hooks fill
 * the ingredient catalogue and the code-conversion table. InitializeIngredients registers 73
 * ingredients, each under a string key with an IngredientInfo that holds a type, colour group,
 * availability, several numbers and a description. InitializeConversionFactors registers 73
 * mappings, all with factor 1, and every target is one of those keys. The targets are named
 * through the nested Toners constants, so both methods share a single spelling of each key. Some
 * mapping sources are the key itself and others are older codes written as literals, and any false
 * result from a call ends in an exception after every call has run.
 */
using System;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;
using SELROTEC.DDC.Fractal;
using System.Linq;

namespace JALRILIX.Products  {
    /// <summary>
    /// Excluded from COM so this product type is reachable only through .NET callers.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    sealed public class VF007 : ZENBEZAProduct {
        #region Constants (6)

        /// <summary>
        /// These constants cover every code used in the conversion table: conditioners, aluminium
        /// pastes and intermediates as well as toners. Each value must match, character for
        /// character, the key passed to AddIngredient, because AddIngredient uses string literals.
        /// A change on one side only still compiles, but the conversion then points at a code that
        /// was never added.
        /// </summary>
        internal static class Toners  {
            /// <summary>
            /// The seven 5A-prefixed keys are ExternalConditioner pastes. None of them maps from
            /// itself; each is reached only from an UP-93 literal code, for example UP-93-989 to
            /// 5A150 P-73429 and UP-93-501 to 5A406 P-74005.
            /// </summary>
            internal const string _5A150P_73429 = "5A150 P-73429";
            internal const string _5A166P_74006 = "5A166 P-74006";
            internal const string _5A283P_73205 = "5A283 P-73205";
            internal const string _5A406P_74005 = "5A406 P-74005";
            internal const string _5A586P_72809 = "5A586 P-72809";
            internal const string _5A659P_73663 = "5A659 P-73663";
            internal const string _5AB31P_73665 = "5AB31 P-73665";
            internal const string _5G166P_73683 = "5G166 P-73683";
            /// <summary>
            /// Each P_ constant appears on both sides of its conversion entry, so these codes
            /// resolve only to themselves. In AddIngredient the key is the bare code with no
            /// short-code prefix.
            /// </summary>
            internal const string _P_72747 = "P-72747";
            internal const string _P_72782 = "P-72782";
            internal const string _P_72792 = "P-72792";
            internal const string _P_72802 = "P-72802";
            internal const string _P_72814 = "P-72814";
            internal const string _P_73214 = "P-73214";
            internal const string _P_73641 = "P-73641";
            internal const string _P_73664 = "P-73664";
            internal const string _P_73727 = "P-73727";
            internal const string _P_73758 = "P-73758";
            internal const string _P_73777 = "P-73777";
            internal const string _P_74065 = "P-74065";
            internal const string _P_74067 = "P-74067";
            internal const string _P_74075 = "P-74075";
            internal const string _P_74088 = "P-74088";
            internal const string _P_74090 = "P-74090";
            internal const string _P_74095 = "P-74095";
            internal const string _P_74185 = "P-74185";
            internal const string _P_91004 = "P-91004";
            internal const string _P_91017 = "P-91017";
            internal const string _P_91178 = "P-91178";
            internal const string _P_93256 = "P-93256";
            internal const string _P_93266 = "P-93266";
            internal const string _P_93292 = "P-93292";
            internal const string _P_93308 = "P-93308";
            internal const string _P_93311 = "P-93311";
            internal const string _P_95194 = "P-95194";
            internal const string _P_95195 = "P-95195";
            internal const string _P_95442 = "P-95442";
            internal const string _P_95635 = "P-95635";
            internal const string _P_96962 = "P-96962";
            internal const string _P_97086 = "P-97086";
            internal const string _P_97222 = "P-97222";
            /// <summary>
            /// The S5 constants are two-part toner keys. Each one is the target of a literal TVFS
            /// code formed by putting TVF in front of the first part, so TVFS5B157 maps to S5B157
            /// P-72805. The 5G166 P-73683 constant above this group lacks the leading S, and its
            /// source TVFS5G166 follows the same pattern by putting TVFS in front of 5G166.
            /// </summary>
            internal const string _S5B157P_72805 = "S5B157 P-72805";
            internal const string _S5B409P_73619 = "S5B409 P-73619";
            internal const string _S5D170P_73623 = "S5D170 P-73623";
            internal const string _S5G005P_73581 = "S5G005 P-73581";
            internal const string _S5G402P_73579 = "S5G402 P-73579";
            internal const string _S5G862P_73625 = "S5G862 P-73625";
            internal const string _S5R013P_73626 = "S5R013 P-73626";
            internal const string _S5R042P_73630 = "S5R042 P-73630";
            internal const string _S5R119P_73624 = "S5R119 P-73624";
            internal const string _S5R129P_73632 = "S5R129 P-73632";
            internal const string _S5R132P_73631 = "S5R132 P-73631";
            internal const string _S5R369P_73681 = "S5R369 P-73681";
            internal const string _S5RB03P_73582 = "S5RB03 P-73582";
            internal const string _S5S030P_73580 = "S5S030 P-73580";
            internal const string _S5T271P_73621 = "S5T271 P-73621";
            internal const string _S5V015P_73627 = "S5V015 P-73627";
            internal const string _S5V077P_73628 = "S5V077 P-73628";
            internal const string _S5Z039P_73427 = "S5Z039 P-73427";
            internal const string _S5Z373P_73620 = "S5Z373 P-73620";
            /// <summary>
            /// Unlike the S5 toners, these five TVFS codes serve as both the ingredient key and the
            /// conversion source. TVFS5B256, TVFS5G466 and TVFS5R276 pass false as the final
            /// argument, while TVFS5V057 and TVFS5V193 use the default.
            /// </summary>
            internal const string _TVFS5B256 = "TVFS5B256";
            internal const string _TVFS5G466 = "TVFS5G466";
            internal const string _TVFS5R276 = "TVFS5R276";
            internal const string _TVFS5V057 = "TVFS5V057";
            internal const string _TVFS5V193 = "TVFS5V193";
            /// <summary>
            /// Constants exist only for the eight UP-93 codes that are ingredient keys. The seven
            /// UP-93 source codes that lead to 5A-prefixed pastes (501, 502, 978, 980, 981, 987 and
            /// 989) appear only as string literals in InitializeConversionFactors, so the compiler
            /// cannot catch a typo in them.
            /// </summary>
            internal const string _UP_93_971 = "UP-93-971";
            internal const string _UP_93_979 = "UP-93-979";
            internal const string _UP_93_982 = "UP-93-982";
            internal const string _UP_93_985 = "UP-93-985";
            internal const string _UP_93_986 = "UP-93-986";
            internal const string _UP_93_988 = "UP-93-988";
            internal const string _UP_93_997 = "UP-93-997";
            internal const string _UP_93_998 = "UP-93-998";
        }

        #endregion Constants

        #region Constructors (1)

        /// <summary>
        /// The second and third base arguments repeat the class name. The settings service is
        /// registered here so that the product carries its own IFormulationSettings implementation
        /// from construction onwards.
        /// </summary>
        internal VF007()
            : base(250, "VF007", "VF007") {
            // This runs in the constructor body and therefore after the base constructor, which
            // receives 250 and the name twice. Any work the base class does during its own
            // construction happens before this registration exists.
            RegisterServiceByType<IFormulationSettings, VF007FormulationSettings>();
        }

        #endregion Constructors

        #region Properties (2)

        /// <summary>
        /// Constant for this product, and it does not depend on the ingredient set.
        /// </summary>
        public override bool IsPrimaryDerived { get { return true; } }
        /// <summary>
        /// A new DateTime is built on every read. The value is fixed, so callers may cache it.
        /// </summary>
        public override DateTime IntroductionDate { get { return new DateTime(2016, 10, 18); } }

        #endregion Properties

        #region Methods (2)

        // Protected Methods (2) 

        protected override void InitializeIngredients() {
            // All toners share the same net settings: forceNet false, netAmount 0, netUnit 1 and
            // netAmountInCanisters 0. Only the solids, colour group, availability, cost, specific
            // gravity and description differ between them.
            AddIngredient("S5T271 P-73621", new IngredientInfo(IngredientType.Toner, 1.701, ColorGroup.Magenta, Availability.MainStock, 3510, false, 0, 1, 0, 2.03, 4.29, @"P-73621 TIONO 696 White (anrganic)"));
            // Two-part keys keep a space between the short code and the P number, and a lookup
            // must use that exact text, space included. No two entries in this method share the
            // integer that follows the availability argument. The toners take 3510 to 3534 in the
            // order they are added, which is one number per toner for 25 toners.
            AddIngredient("S5Z373 P-73620", new IngredientInfo(IngredientType.Toner, 1.803, ColorGroup.Orange, Availability.MainStock, 3511, false, 0, 1, 0, 2.704, 8.08, @"P-73620 Ferro PS24-3096 PK PBlk (inorganic)"));
            AddIngredient("S5Z039 P-73427", new IngredientInfo(IngredientType.Toner, 1.301, ColorGroup.Orange, Availability.MainStock, 3512, false, 0, 1, 0, 9, 6.53, @"P-73427 Special Black 4 (organic)"));
            AddIngredient("S5V015 P-73627", new IngredientInfo(IngredientType.Toner, 1.781, ColorGroup.BlueGreen, Availability.MainStock, 3513, false, 0, 1, 0, 2.571, 10.11, @"P-73627 Colortherm Green GN-M (inorganic)"));
            AddIngredient("S5V077 P-73628", new IngredientInfo(IngredientType.Toner, 1.4, ColorGroup.BlueGreen, Availability.MainStock, 3514, false, 0, 1, 0, 4, 13.54, @"P-73628 Heliogen L 8730 (organic)"));
            AddIngredient("S5R013 P-73626", new IngredientInfo(IngredientType.Toner, 1.798, ColorGroup.Magenta_To_Red, Availability.MainStock, 3515, false, 0, 1, 0, 2.704, 6.92, @"P-73626 Bayferrox 130 M (inorganic)"));
            AddIngredient("S5R129 P-73632", new IngredientInfo(IngredientType.Toner, 1.805, ColorGroup.Magenta_To_Red, Availability.MainStock, 3516, false, 0, 1, 0, 2.704, 11.4, @"P-73632 Bayferrox 180 M (inorganic)"));
            AddIngredient("S5R042 P-73630", new IngredientInfo(IngredientType.Toner, 1.21, ColorGroup.Magenta_To_Red, Availability.MainStock, 3517, false, 0, 1, 0, 2.333, 20.33, @"P-73630 Violet 19 HP RED 193D (organic)"));
            // This toner is keyed by its TVFS code alone, with no P number. Its conversion entry
            // maps the code to itself with false as the final argument, while two-part toners such
            // as the ones above are reached from a separate TVFS code.
            AddIngredient("TVFS5R276", new IngredientInfo(IngredientType.Toner, 1.025, ColorGroup.Magenta_To_Red, Availability.MainStock, 3518, false, 0, 1, 0, 3.167, 29.5, @"red (organic)"));
            AddIngredient("S5R369 P-73681", new IngredientInfo(IngredientType.Toner, 1.062, ColorGroup.Magenta_To_Red, Availability.MainStock, 3519, false, 0, 1, 0, 4, 34.46, @"P-73223 Quindo Magenta 202 (organic)"));
            AddIngredient("S5R119 P-73624", new IngredientInfo(IngredientType.Toner, 1.09, ColorGroup.Magenta_To_Red, Availability.MainStock, 3520, false, 0, 1, 0, 4, 7, @"P-73624 Sicotrans Red L 2715D (inorganic)"));
            AddIngredient("S5R132 P-73631", new IngredientInfo(IngredientType.Toner, 1.094, ColorGroup.Magenta_To_Red, Availability.MainStock, 3521, false, 0, 1, 0, 4, 14.01, @"P-73631 Sicotrans L 2915D (inorganic)"));
            AddIngredient("S5B409 P-73619", new IngredientInfo(IngredientType.Toner, 1.669, ColorGroup.White, Availability.MainStock, 3522, false, 0, 1, 0, 2.571, 23.66, @"P-73619 Ferro PS 22-10446 Pig.Blue (inorganic)"));
            AddIngredient("S5B157 P-72805", new IngredientInfo(IngredientType.Toner, 1.035, ColorGroup.White, Availability.MainStock, 3523, false, 0, 1, 0, 5.667, 7.79, @"P-72805 Heliogen L 7101 F (organic)"));
            AddIngredient("TVFS5B256", new IngredientInfo(IngredientType.Toner, 1.035, ColorGroup.White, Availability.MainStock, 3524, false, 0, 1, 0, 5.667, 8.39, @"blue (organic)"));
            // This key begins with 5G instead of S5G like the other two-part toners.
            // Toners._5G166P_73683 repeats that spelling, and the literal source TVFS5G166 maps to
            // it.
            AddIngredient("5G166 P-73683", new IngredientInfo(IngredientType.Toner, 1.073, ColorGroup.Magenta_To_Green, Availability.MainStock, 3525, false, 0, 1, 0, 2.333, 9.63, @"P-73683 Paliotol Yellow L2140 (organic)"));
            AddIngredient("S5G402 P-73579", new IngredientInfo(IngredientType.Toner, 1.741, ColorGroup.Magenta_To_Green, Availability.MainStock, 3526, false, 0, 1, 0, 2.571, 8.55, @"P-73579 Heucodur 7 G (inorganic)"));
            AddIngredient("TVFS5G466", new IngredientInfo(IngredientType.Toner, 1.542, ColorGroup.Magenta_To_Green, Availability.MainStock, 3527, false, 0, 1, 0, 2.226, 10.35, @"yellow (green, anorganic)"));
            AddIngredient("S5G862 P-73625", new IngredientInfo(IngredientType.Toner, 1.724, ColorGroup.Magenta_To_Green, Availability.MainStock, 3528, false, 0, 1, 0, 2.571, 7.59, @"P-73625 Heucodur 6 R (inorganic)"));
            // This is the only toner here with Availability.ConversionOnly. It still gets an
            // identity conversion factor below, so its own code keeps resolving to itself.
            AddIngredient("TVFS5V193", new IngredientInfo(IngredientType.Toner, 1.774, ColorGroup.BlueGreen, Availability.ConversionOnly, 3529, false, 0, 1, 0, 2.571, 29.6, @"green (anorganic)"));
            // Only this toner uses ColorGroup.PlasmaA250, and only the next one uses
            // ColorGroup.PlasmaA210. Every other toner falls in Magenta, Orange, BlueGreen,
            // Magenta_To_Red, White or Magenta_To_Green.
            AddIngredient("S5D170 P-73623", new IngredientInfo(IngredientType.Toner, 1.016, ColorGroup.PlasmaA250, Availability.MainStock, 3530, false, 0, 1, 0, 4.714, 21.52, @"P-72780 Hostaperm Violet RL Spec (organic)"));
            AddIngredient("S5S030 P-73580", new IngredientInfo(IngredientType.Toner, 1.819, ColorGroup.PlasmaA210, Availability.MainStock, 3531, false, 0, 1, 0, 2.571, 35.03, @"P-73616 Orange Lyso 6821B (inorganic)"));
            AddIngredient("S5G005 P-73581", new IngredientInfo(IngredientType.Toner, 1.807, ColorGroup.Magenta_To_Green, Availability.MainStock, 3532, false, 0, 1, 0, 2.571, 17.99, @"P-73581 Brufasol Yellow E 28100 (inorganic)"));
            AddIngredient("S5RB03 P-73582", new IngredientInfo(IngredientType.Toner, 1.105, ColorGroup.Magenta_To_Red, Availability.MainStock, 3533, false, 0, 1, 0, 4, 10.83, @"P-73419 Cinilex DPP Red SR1C (organic)"));
            // This is the last toner added and the only one with 0 in the tenth argument, where
            // the other toners carry values from 2.03 to 9. Its identity conversion entry uses the
            // default final argument, as the entry for TVFS5V193 does.
            AddIngredient("TVFS5V057", new IngredientInfo(IngredientType.Toner, 1.775, ColorGroup.BlueGreen, Availability.MainStock, 3534, false, 0, 1, 0, 0, 25, @"green (anorganic)"));

            // The two conditioners in this group are the conversion entries that pass false as the
            // final argument. The other Conditioner codes use the default.
            AddIngredient("P-72814", new IngredientInfo(IngredientType.Conditioner, 1.224, ColorGroup.A, Availability.MainStock, 3535, false, 0, 1, 0, 0, 6.57, @"PVDF-Dispersion soft 1"));
            // Both conditioners here use ColorGroup.A, which every Conditioner entry in this
            // method uses. Every ExternalConditioner entry uses ColorGroup.N instead.
            AddIngredient("P-97086", new IngredientInfo(IngredientType.Conditioner, 1.01, ColorGroup.A, Availability.MainStock, 3536, false, 0, 1, 0, 0, 3.59, @"SYNTHALAT A-JB 1583"));

            // Keys here mix bare UP-93 codes with prefixed P codes. The prefixed ones are reached
            // from their older UP-93 codes through the conversion table, so the key text must stay
            // exactly as written.
            AddIngredient("UP-93-971", new IngredientInfo(IngredientType.ExternalConditioner, 1.151, ColorGroup.N, Availability.MainStock, 3537, false, 0, 1, 0, 0, 4.61, @"Alu- Stapa 15 NL"));
            // The bare UP-93 keys in this group (971, 986, 985, 979 and 982) are each mapped to
            // themselves with false as the final argument.
            AddIngredient("UP-93-986", new IngredientInfo(IngredientType.ExternalConditioner, 1.176, ColorGroup.N, Availability.MainStock, 3538, false, 0, 1, 0, 0, 8.32, @"Alu- Stapa Metallux 760CC"));
            // Each prefixed paste in this group ends its description with an UP-93 code, and that
            // same code is the literal that maps to the key in InitializeConversionFactors; here
            // UP-93-989 maps to 5A150 P-73429. The same pairing holds for 5A283 with UP-93-987,
            // 5A586 with UP-93-980, 5A659 with UP-93-978 and 5AB31 with UP-93-981.
            AddIngredient("5A150 P-73429", new IngredientInfo(IngredientType.ExternalConditioner, 1.152, ColorGroup.N, Availability.MainStock, 3539, false, 0, 1, 0, 0, 7, @"P-73429 SPARKLE SILVER E3166AR UP-93-989"));
            AddIngredient("5A283 P-73205", new IngredientInfo(IngredientType.ExternalConditioner, 1.159, ColorGroup.N, Availability.MainStock, 3540, false, 0, 1, 0, 0, 9, @"P-73205 ALUMINIUM PASTE 8160 N AR UP-93-987"));
            AddIngredient("5A586 P-72809", new IngredientInfo(IngredientType.ExternalConditioner, 1.165, ColorGroup.N, Availability.MainStock, 3541, false, 0, 1, 0, 0, 5.66, @"P-72809 SILVERCOIL 1070 CC UP-93-980"));
            AddIngredient("UP-93-985", new IngredientInfo(IngredientType.ExternalConditioner, 1.165, ColorGroup.N, Availability.MainStock, 3542, false, 0, 1, 0, 0, 5.55, @"Alu. Silvercoil 1800 CC"));
            AddIngredient("UP-93-979", new IngredientInfo(IngredientType.ExternalConditioner, 1.48, ColorGroup.N, Availability.MainStock, 3543, false, 0, 1, 0, 0, 10.71, @"Alu. Silvercoil 7400 CC"));
            AddIngredient("5A659 P-73663", new IngredientInfo(IngredientType.ExternalConditioner, 1.249, ColorGroup.N, Availability.MainStock, 3544, false, 0, 1, 0, 0, 23.56, @"P-73663 Alu. Silvercoil 7800 CC UP-93-978"));
            AddIngredient("UP-93-982", new IngredientInfo(IngredientType.ExternalConditioner, 1.165, ColorGroup.N, Availability.MainStock, 3545, false, 0, 1, 0, 0, 8.59, @"Alu. Silvercoil 3200 CC"));
            // This is the last of the ten entries. Their integers run 3537 to 3546 straight on
            // from the two conditioners' 3535 and 3536, and the two pastes that follow jump to
            // 4650 and 4652.
            AddIngredient("5AB31 P-73665", new IngredientInfo(IngredientType.ExternalConditioner, 1.165, ColorGroup.N, Availability.MainStock, 3546, false, 0, 1, 0, 0, 9.27, @"P-73665 SILVERCOIL 3400 CC UP-93-981"));

            // These two pastes are the targets of the literal codes UP-93-501 and UP-93-502 in the
            // conversion table. Renaming either key breaks that mapping.
            AddIngredient("5A406 P-74005", new IngredientInfo(IngredientType.ExternalConditioner, 1.00, ColorGroup.N, Availability.MainStock, 4650, false, 0, 1, 0, 0, 3.83, @"P-74005 Stapa 777 NL UP-93-501"));
            // The sibling above names UP-93-501 in its description, but this description names no
            // UP-93 code. The literal UP-93-502 in the conversion table is therefore the only link
            // from the older code to this key. Both pastes map with the default final argument.
            AddIngredient("5A166 P-74006", new IngredientInfo(IngredientType.ExternalConditioner, 1.00, ColorGroup.N, Availability.MainStock, 4652, false, 0, 1, 0, 0, 6.83, @"P-74006 Stapa Metallux 212"));

            // This group of conditioners uses netUnit 0 and specificGravity 0, while the earlier
            // conditioners and pastes use netUnit 1 and a nonzero specific gravity. Keep the
            // values of a new entry consistent with the group it belongs to.
            AddIngredient("P-72747", new IngredientInfo(IngredientType.Conditioner, 0.935, ColorGroup.A, Availability.MainStock, 6412, false, 0, 0, 0, 0, 0, @"TA-82-072 Modaflow Lsg"));
            // Each of the thirteen entries in this group has an identity conversion entry with the
            // default final argument, so none of these codes is reached from a different code.
            AddIngredient("P-72782", new IngredientInfo(IngredientType.Conditioner, 1.085, ColorGroup.A, Availability.MainStock, 6413, false, 0, 0, 0, 0, 0, @"Syloid C 809 Paste"));
            AddIngredient("P-72792", new IngredientInfo(IngredientType.Conditioner, 1.678, ColorGroup.A, Availability.MainStock, 6414, false, 0, 0, 0, 0, 0, @"Cyastat SN Lsg"));
            AddIngredient("P-91004", new IngredientInfo(IngredientType.Conditioner, 0.81, ColorGroup.A, Availability.MainStock, 6415, false, 0, 0, 0, 0, 0, @"N-BUTANOL"));
            AddIngredient("P-91017", new IngredientInfo(IngredientType.Conditioner, 0.95, ColorGroup.A, Availability.MainStock, 6416, false, 0, 0, 0, 0, 0, @"ARCOSOLV DPM"));
            AddIngredient("P-91178", new IngredientInfo(IngredientType.Conditioner, 0.88, ColorGroup.A, Availability.MainStock, 6417, false, 0, 0, 0, 0, 0, @"SOLVESSO 150 ND"));
            AddIngredient("P-95194", new IngredientInfo(IngredientType.Conditioner, 1.17, ColorGroup.A, Availability.MainStock, 6418, false, 0, 0, 0, 0, 0, @"TINUVIN 1130 UV-ABSORBER LICHTSCHUTZMITTEL"));
            AddIngredient("P-95195", new IngredientInfo(IngredientType.Conditioner, 0.99, ColorGroup.A, Availability.MainStock, 6419, false, 0, 0, 0, 0, 0, @"TINUVIN 292"));
            AddIngredient("P-95442", new IngredientInfo(IngredientType.Conditioner, 0.89, ColorGroup.A, Availability.MainStock, 6420, false, 0, 0, 0, 0, 0, @"BYK-057"));
            AddIngredient("P-95635", new IngredientInfo(IngredientType.Conditioner, 1.15, ColorGroup.A, Availability.MainStock, 6421, false, 0, 0, 0, 0, 0, @"BYK-D 410"));
            AddIngredient("P-96962", new IngredientInfo(IngredientType.Conditioner, 0.96, ColorGroup.A, Availability.MainStock, 6422, false, 0, 0, 0, 0, 0, @"ACRONAL 700 L, 50 % IN ETHYL ACETATE"));
            // The integers in this group run from 6412 to 6422, skip 6423 and finish with 6424 and
            // 6425 on this entry and the next.
            AddIngredient("P-97222", new IngredientInfo(IngredientType.Conditioner, 1.2, ColorGroup.A, Availability.MainStock, 6424, false, 0, 0, 0, 0, 0, @"CYMEL 303 LF RESIN"));
            AddIngredient("P-72802", new IngredientInfo(IngredientType.Conditioner, 1.678, ColorGroup.A, Availability.MainStock, 6425, false, 0, 0, 0, 0, 0, @"Sachtleben Micro Paste"));

            // These aluminium pastes are ExternalConditioner entries with specificGravity 0. Each
            // has an identity conversion factor below with the default final argument.
            AddIngredient("P-73214", new IngredientInfo(IngredientType.ExternalConditioner, 1.17, ColorGroup.N, Availability.MainStock, 15913, false, 0, 1, 0, 0, 0, @"Alucoil 1070 CC Paste"));
            // The UP-93 keys in this paste group (997, 988 and 998) map to themselves with the
            // default final argument. The bare UP-93 keys in the earlier paste group pass false
            // instead.
            AddIngredient("UP-93-997", new IngredientInfo(IngredientType.ExternalConditioner, 1.31, ColorGroup.N, Availability.MainStock, 15915, false, 0, 1, 0, 0, 0, @"Sparkle Silver 3122 AR Paste"));
            AddIngredient("P-73641", new IngredientInfo(IngredientType.ExternalConditioner, 1.13, ColorGroup.N, Availability.MainStock, 15917, false, 0, 1, 0, 0, 0, @"ALU-PASTE METALLUX R 9755"));
            AddIngredient("UP-93-988", new IngredientInfo(IngredientType.ExternalConditioner, 1.15, ColorGroup.N, Availability.MainStock, 15919, false, 0, 1, 0, 0, 0, @"Stapa Metallux 750 CC Paste"));
            AddIngredient("P-73664", new IngredientInfo(IngredientType.ExternalConditioner, 0.86, ColorGroup.N, Availability.MainStock, 15921, false, 0, 1, 0, 0, 0, @"ALU-PASTE ALPATE XI 1227 METALLIC"));
            AddIngredient("UP-93-998", new IngredientInfo(IngredientType.ExternalConditioner, 1.17, ColorGroup.N, Availability.MainStock, 15923, false, 0, 1, 0, 0, 0, @"UP-93-998 Stapa SX Reflexl R 607 Alu Pst"));
            // This verbatim description contains a non-ASCII letter, so the source file's encoding
            // must keep that letter intact for the stored text to stay the same.
            AddIngredient("P-73727", new IngredientInfo(IngredientType.ExternalConditioner, 1.18, ColorGroup.N, Availability.MainStock, 15925, false, 0, 1, 0, 0, 0, @"BRONZELÖSUNG ALPATE F 798"));
            AddIngredient("P-73758", new IngredientInfo(IngredientType.ExternalConditioner, 1.07, ColorGroup.N, Availability.MainStock, 15927, false, 0, 1, 0, 0, 0, @"ALU-PASTE S.SILVER E 7000 AR"));
            AddIngredient("P-73777", new IngredientInfo(IngredientType.ExternalConditioner, 1.08, ColorGroup.N, Availability.MainStock, 15929, false, 0, 1, 0, 0, 0, @"ALU-PASTE METALLUX R272 METALLIC"));
            // From here through P-74095, and again for P-93256 and P-93311, the second argument is
            // exactly 1. The other pastes in this group carry values from 0.86 to 1.6.
            AddIngredient("P-74065", new IngredientInfo(IngredientType.ExternalConditioner, 1, ColorGroup.N, Availability.MainStock, 15931, false, 0, 1, 0, 0, 0, @"ALPATE 8160 Aufschluss 30%"));
            AddIngredient("P-74067", new IngredientInfo(IngredientType.ExternalConditioner, 1, ColorGroup.N, Availability.MainStock, 15933, false, 0, 1, 0, 0, 0, @"STAPA METALLUX R678 30%"));
            AddIngredient("P-74075", new IngredientInfo(IngredientType.ExternalConditioner, 1, ColorGroup.N, Availability.MainStock, 15935, false, 0, 1, 0, 0, 0, @"ALUPASTE 212 30%"));
            AddIngredient("P-74088", new IngredientInfo(IngredientType.ExternalConditioner, 1, ColorGroup.N, Availability.MainStock, 15937, false, 0, 1, 0, 0, 0, @"ALUPASTE 2192 30%"));
            AddIngredient("P-74090", new IngredientInfo(IngredientType.ExternalConditioner, 1, ColorGroup.N, Availability.MainStock, 15939, false, 0, 1, 0, 0, 0, @"ALUPASTE 216 30%"));
            AddIngredient("P-74095", new IngredientInfo(IngredientType.ExternalConditioner, 1, ColorGroup.N, Availability.MainStock, 15941, false, 0, 1, 0, 0, 0, @"ALUPASTE R187 30%"));
            AddIngredient("P-93256", new IngredientInfo(IngredientType.ExternalConditioner, 1, ColorGroup.N, Availability.MainStock, 15943, false, 0, 1, 0, 0, 0, @"ALPATE 8860 YF AR"));
            AddIngredient("P-93266", new IngredientInfo(IngredientType.ExternalConditioner, 1.6, ColorGroup.N, Availability.MainStock, 15945, false, 0, 1, 0, 0, 0, @"STAPA METALLUX 212 ALUMINIUM PASTE"));
            AddIngredient("P-93292", new IngredientInfo(IngredientType.ExternalConditioner, 1.5, ColorGroup.N, Availability.MainStock, 15947, false, 0, 1, 0, 0, 0, @"STAPA 15 NL"));
            AddIngredient("P-93308", new IngredientInfo(IngredientType.ExternalConditioner, 1.5, ColorGroup.N, Availability.MainStock, 15949, false, 0, 1, 0, 0, 0, @"STAPA 1515 N.L. CC ALUMINIUM"));
            // This is the last paste in the group. Its integer 15951 ends the run that steps by 2
            // from 15913 across all twenty entries.
            AddIngredient("P-93311", new IngredientInfo(IngredientType.ExternalConditioner, 1, ColorGroup.N, Availability.MainStock, 15951, false, 0, 1, 0, 0, 0, @"STAPA Metallux 216 Aluminium"));

            // This intermediate is a Conditioner with a nonzero specific gravity, unlike the group
            // above it. Its code also maps to itself in the conversion table.
            AddIngredient("P-74185", new IngredientInfo(IngredientType.Conditioner, 1.00, ColorGroup.A, Availability.MainStock, 16477, false, 0, 0, 0, 0, 5.43, @"Intermediate for VF007"));
        }

        /// <summary>
        /// Builds the table as a bool array holding one result per AddConversionFactor call, 73 in
        /// all, each with factor 1. The calls take two shapes: 46 identity entries name the same
        /// Toners constant twice, and 27 map an older literal code to a different key, for example
        /// "TVFS5T271" to Toners._S5T271P_73621, which is "S5T271 P-73621". Every key added in
        /// InitializeIngredients appears as a target exactly once. A new ingredient needs its own
        /// constant and an entry here, or it gets no row in this table.
        /// </summary>
        protected override void InitializeConversionFactors()  {
            // Every AddConversionFactor call runs while this array is built, left to right, before
            // any result is checked. A failing mapping therefore does not stop the ones after it
            // from being registered. The exception below is raised only once the whole list has
            // been attempted.
            var conversionFactors = new bool[] {
                AddConversionFactor(Toners._P_72747, Toners._P_72747, 1),
                AddConversionFactor(Toners._P_72782, Toners._P_72782, 1),
                AddConversionFactor(Toners._P_72792, Toners._P_72792, 1),
                AddConversionFactor(Toners._P_72802, Toners._P_72802, 1),
                AddConversionFactor(Toners._P_72814,Toners._P_72814,1,false),
                AddConversionFactor(Toners._P_73214, Toners._P_73214, 1),
                AddConversionFactor(Toners._P_73641, Toners._P_73641, 1),
                AddConversionFactor(Toners._P_73664, Toners._P_73664, 1),
                AddConversionFactor(Toners._P_73727, Toners._P_73727, 1),
                AddConversionFactor(Toners._P_73758, Toners._P_73758, 1),
                AddConversionFactor(Toners._P_73777, Toners._P_73777, 1),
                AddConversionFactor(Toners._P_74065, Toners._P_74065, 1),
                AddConversionFactor(Toners._P_74067, Toners._P_74067, 1),
                AddConversionFactor(Toners._P_74075, Toners._P_74075, 1),
                AddConversionFactor(Toners._P_74088, Toners._P_74088, 1),
                AddConversionFactor(Toners._P_74090, Toners._P_74090, 1),
                AddConversionFactor(Toners._P_74095, Toners._P_74095, 1),
                AddConversionFactor(Toners._P_74185, Toners._P_74185, 1),
                AddConversionFactor(Toners._P_91004, Toners._P_91004, 1),
                AddConversionFactor(Toners._P_91017, Toners._P_91017, 1),
                AddConversionFactor(Toners._P_91178, Toners._P_91178, 1),
                AddConversionFactor(Toners._P_93256, Toners._P_93256, 1),
                AddConversionFactor(Toners._P_93266, Toners._P_93266, 1),
                AddConversionFactor(Toners._P_93292, Toners._P_93292, 1),
                AddConversionFactor(Toners._P_93308, Toners._P_93308, 1),
                AddConversionFactor(Toners._P_93311, Toners._P_93311, 1),
                AddConversionFactor(Toners._P_95194, Toners._P_95194, 1),
                AddConversionFactor(Toners._P_95195, Toners._P_95195, 1),
                AddConversionFactor(Toners._P_95442, Toners._P_95442, 1),
                AddConversionFactor(Toners._P_95635, Toners._P_95635, 1),
                AddConversionFactor(Toners._P_96962, Toners._P_96962, 1),
                AddConversionFactor(Toners._P_97086, Toners._P_97086, 1,false),
                AddConversionFactor(Toners._P_97222, Toners._P_97222, 1),
                AddConversionFactor("TVFS5B157", Toners._S5B157P_72805,1,false),
                AddConversionFactor(Toners._TVFS5B256,Toners._TVFS5B256,1,false),
                AddConversionFactor("TVFS5B409", Toners._S5B409P_73619,1,false),
                AddConversionFactor("TVFS5D170", Toners._S5D170P_73623,1,false),
                AddConversionFactor("TVFS5G005", Toners._S5G005P_73581,1,false),
                AddConversionFactor("TVFS5G166", Toners._5G166P_73683,1,false),
                AddConversionFactor("TVFS5G402", Toners._S5G402P_73579,1,false),
                AddConversionFactor(Toners._TVFS5G466,Toners._TVFS5G466,1,false),
                AddConversionFactor("TVFS5G862", Toners._S5G862P_73625,1,false),
                AddConversionFactor("TVFS5R013", Toners._S5R013P_73626,1,false),
                AddConversionFactor("TVFS5R042", Toners._S5R042P_73630,1,false),
                AddConversionFactor("TVFS5R119", Toners._S5R119P_73624,1,false),
                AddConversionFactor("TVFS5R129", Toners._S5R129P_73632,1,false),
                AddConversionFactor("TVFS5R132", Toners._S5R132P_73631,1,false),
                AddConversionFactor(Toners._TVFS5R276,Toners._TVFS5R276,1,false),
                AddConversionFactor("TVFS5R369", Toners._S5R369P_73681,1,false),
                AddConversionFactor("TVFS5RB03", Toners._S5RB03P_73582,1,false),
                AddConversionFactor("TVFS5S030", Toners._S5S030P_73580,1,false),
                AddConversionFactor("TVFS5T271", Toners._S5T271P_73621,1,false),
                AddConversionFactor("TVFS5V015", Toners._S5V015P_73627,1,false),
                AddConversionFactor(Toners._TVFS5V057,Toners._TVFS5V057,1),
                AddConversionFactor("TVFS5V077", Toners._S5V077P_73628,1,false),
                AddConversionFactor(Toners._TVFS5V193,Toners._TVFS5V193,1),
                AddConversionFactor("TVFS5Z039", Toners._S5Z039P_73427,1,false),
                AddConversionFactor("TVFS5Z373", Toners._S5Z373P_73620,1,false),
                AddConversionFactor("UP-93-501", Toners._5A406P_74005, 1),
                AddConversionFactor("UP-93-502", Toners._5A166P_74006, 1),
                AddConversionFactor(Toners._UP_93_971, Toners._UP_93_971, 1,false),
                AddConversionFactor("UP-93-978", Toners._5A659P_73663, 1,false),
                AddConversionFactor(Toners._UP_93_979, Toners._UP_93_979, 1,false),
                AddConversionFactor("UP-93-980", Toners._5A586P_72809, 1,false),
                AddConversionFactor("UP-93-981", Toners._5AB31P_73665, 1,false),
                AddConversionFactor(Toners._UP_93_982, Toners._UP_93_982, 1,false),
                AddConversionFactor(Toners._UP_93_985, Toners._UP_93_985, 1,false),
                AddConversionFactor(Toners._UP_93_986, Toners._UP_93_986, 1,false),
                AddConversionFactor("UP-93-987", Toners._5A283P_73205, 1,false),
                AddConversionFactor(Toners._UP_93_988, Toners._UP_93_988, 1),
                AddConversionFactor("UP-93-989", Toners._5A150P_73429, 1,false),
                AddConversionFactor(Toners._UP_93_997, Toners._UP_93_997,1),
                AddConversionFactor(Toners._UP_93_998, Toners._UP_93_998,1)
            };

            // A false entry means a mapping was rejected, which the message treats as a duplicate.
            // The exception does not say which pair failed, so find it by looking for repeated
            // source codes in the list above. An empty list contains no false and would pass.
            if (conversionFactors.Contains(false))
                throw new Exception("Duplicate conversion factor found.");
        }

        #endregion Methods
    }
}
