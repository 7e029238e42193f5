/*
 * Defines the VF770 product. Its constructor fixes id 251 and registers a formulation-settings
 * type. InitializeIngredients fills the ingredient table keyed by code strings, and
 * InitializeConversionFactors maps source codes onto those keys with a factor, throwing if any
 * registration returns false. The nested Toners constants hold the code strings both methods
 * share, so a key written as a literal in one place and as a constant in another must spell the
 * same text.
 */
using System;
using System.Linq;
using SELROTEC.DDC.Fractal;
using JALRILIX.Common.Composition;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;

namespace JALRILIX.Products {
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class VF770 : ZENBEZAProduct {
        /// <summary>
        /// Id 251 is the one GetVF770 in the family extension passes to GetDerivedProduct, so the
        /// two must change together. The name string is passed to both string parameters of the
        /// base.
        /// </summary>
        internal VF770() : base(251, "VF770", "VF770") {
            // Maps the IFormulationSettings service to VF770FormulationSettings by type; no
            // instance is built in this constructor.
            RegisterServiceByType<IFormulationSettings, VF770FormulationSettings>();
        }

        public override bool IsPrimaryDerived {
            get { return false; }
        }

        /// <summary>
        /// A new DateTime with the same fixed value is returned on every call, so compare by value
        /// rather than by reference.
        /// </summary>
        public override DateTime IntroductionDate { 
            get { return new DateTime(2018, 2, 19); }
        }

		/// <summary>
		/// Each call adds one entry under its key, with the descriptive name as the last argument.
		/// Keys are written either as literals or as Toners constants, while
		/// InitializeConversionFactors refers to them through constants. For example, the literal
		/// "H5B409 P-73674" here must equal Toners._H5B409P_73674. The fifth argument is distinct
		/// per entry and rises in list order, from 12239 at the top to 42998 at the end; a new
		/// entry keeps that pattern only if given an unused, higher value.
		/// </summary>
		protected override void InitializeIngredients() {
			// The eleven H5 pigment entries from here to 101 take fifth-argument values 12239 to
			// 12249 in sequence. For each one, TVFS followed by the key's code without its leading
			// H is the source that InitializeConversionFactors maps onto it. These are the only
			// targets given a factor other than 1.
			AddIngredient("H5B409 P-73674", new IngredientInfo(IngredientType.Pigment, 1.669, ColorGroup.Blue, Availability.UsableInDefaultState, 12239, false, 0, 1, 0, 0, 22.1, "P-73674 Ferro PS 22-10446 Pig.Blue (inorganic)"));
			AddIngredient("H5G005 P-73667", new IngredientInfo(IngredientType.Pigment, 1.807, ColorGroup.Yellow, Availability.UsableInDefaultState, 12240, false, 0, 1, 0, 0, 20.8, "P-73667 Brufasol Yellow E 28100 (inorganic)"));
			AddIngredient("H5G402 P-73676", new IngredientInfo(IngredientType.Pigment, 1.741, ColorGroup.Yellow, Availability.UsableInDefaultState, 12241, false, 0, 1, 0, 0, 7.73, "P-73676 Heucodur 7 G yellow (inorganic)"));
			AddIngredient("H5G862 P-73677", new IngredientInfo(IngredientType.Pigment, 1.724, ColorGroup.Yellow, Availability.UsableInDefaultState, 12242, false, 0, 1, 0, 0, 6.93, "P-73677 Heucodur 6 R (inorganic)"));
			AddIngredient("H5R013 P-73678", new IngredientInfo(IngredientType.Pigment, 1.798, ColorGroup.Red, Availability.UsableInDefaultState, 12243, false, 0, 1, 0, 0, 9.44, "P-73678 Bayferrox 130 M (inorganic)"));
			AddIngredient("H5R042 P-73671", new IngredientInfo(IngredientType.Pigment, 1.21, ColorGroup.Red, Availability.UsableInDefaultState, 12244, false, 0, 1, 0, 0, 16.62, "P-73671 Violet 19 HP RED 193D (organic)"));
			AddIngredient("H5R129 P-73679", new IngredientInfo(IngredientType.Pigment, 1.805, ColorGroup.Red, Availability.UsableInDefaultState, 12245, false, 0, 1, 0, 0, 6.13, "P-73679 Bayferrox 180 M (inorganic)"));
			AddIngredient("H5T271 P-73675", new IngredientInfo(IngredientType.Pigment, 1.7, ColorGroup.White, Availability.UsableInDefaultState, 12246, false, 0, 1, 0, 0, 4.82, "P-73675 TIONO 696 White (anrganic)"));
			AddIngredient("H5V015 P-73680", new IngredientInfo(IngredientType.Pigment, 1.781, ColorGroup.Green, Availability.UsableInDefaultState, 12247, false, 0, 1, 0, 0, 10.84, "P-73680 Colortherm Green GN-M (inorganic)"));
			AddIngredient("H5V077 P-73575", new IngredientInfo(IngredientType.Pigment, 1.4, ColorGroup.Green, Availability.UsableInDefaultState, 12248, false, 0, 1, 0, 0, 7.44, "P-73575 Heliogen L 8730 (organic)"));
			AddIngredient("H5Z373 P-73668", new IngredientInfo(IngredientType.Pigment, 1.803, ColorGroup.Black, Availability.UsableInDefaultState, 12249, false, 0, 1, 0, 0, 8.05, "P-73668 Ferro PS24-3096 PK PBlk (inorganic)"));
			// Material entry keyed through a constant; the conversion table maps this key onto
			// itself with factor 1.
			AddIngredient(Toners._P_72814, new IngredientInfo(IngredientType.Material, 1.224, ColorGroup.Undefined, Availability.UsableInDefaultState, 12250, false, 0, 1, 0, 0, 6.57, "PVDF-Dispersion soft 1"));
			// Pigments from here to 116 use fifth-argument values 13568 to 13581. Each S5 key
			// receives a TVFS-prefixed source the same way the H5 keys do, but with factor 1. The
			// TVFS keys map onto themselves, and 5G166 gets TVFS5G166.
			AddIngredient("S5B157 P-72805", new IngredientInfo(IngredientType.Pigment, 1.035, ColorGroup.Blue, Availability.UsableInDefaultState, 13568, false, 0, 1, 0, 0, 7.79, "P-72805 Heliogen L 7101 F (organic)"));
			AddIngredient("TVFS5B256", new IngredientInfo(IngredientType.Pigment, 1.035, ColorGroup.Blue, Availability.UsableInDefaultState, 13569, false, 0, 1, 0, 0, 8.39, "blue (organic)"));
			AddIngredient("S5D170 P-73623", new IngredientInfo(IngredientType.Pigment, 1.016, ColorGroup.Violet, Availability.UsableInDefaultState, 13570, false, 0, 1, 0, 0, 21.52, "P-72780 Hostaperm Violet RL Spec (organic)"));
			AddIngredient("5G166 P-73683", new IngredientInfo(IngredientType.Pigment, 1.073, ColorGroup.Yellow, Availability.UsableInDefaultState, 13571, false, 0, 1, 0, 0, 9.63, "P-73683 Paliotol Yellow L2140 (organic)"));
			AddIngredient("TVFS5G466", new IngredientInfo(IngredientType.Pigment, 1.542, ColorGroup.Yellow, Availability.UsableInDefaultState, 13572, false, 0, 1, 0, 0, 10.35, "yellow (green, anorganic)"));
			AddIngredient("S5R119 P-73624", new IngredientInfo(IngredientType.Pigment, 1.09, ColorGroup.Red, Availability.UsableInDefaultState, 13573, false, 0, 1, 0, 0, 7, "P-73624 Sicotrans Red L 2715D (inorganic)"));
			AddIngredient("S5R132 P-73631", new IngredientInfo(IngredientType.Pigment, 1.094, ColorGroup.Red, Availability.UsableInDefaultState, 13574, false, 0, 1, 0, 0, 14.01, "P-73631 Sicotrans L 2915D (inorganic)"));
			AddIngredient("TVFS5R276", new IngredientInfo(IngredientType.Pigment, 1.025, ColorGroup.Red, Availability.UsableInDefaultState, 13575, false, 0, 1, 0, 0, 29.5, "red (organic)"));
			AddIngredient("S5R369 P-73681", new IngredientInfo(IngredientType.Pigment, 1.062, ColorGroup.Red, Availability.UsableInDefaultState, 13576, false, 0, 1, 0, 0, 34.46, "P-73223 Quindo Magenta 202 (organic)"));
			AddIngredient("S5RB03 P-73582", new IngredientInfo(IngredientType.Pigment, 1.105, ColorGroup.Red, Availability.UsableInDefaultState, 13577, false, 0, 1, 0, 0, 10.83, "P-73419 Cinilex DPP Red SR1C (organic)"));
			AddIngredient("S5S030 P-73580", new IngredientInfo(IngredientType.Pigment, 1.819, ColorGroup.Orange, Availability.UsableInDefaultState, 13578, false, 0, 1, 0, 0, 35.03, "P-73616 Orange Lyso 6821B (inorganic)"));
			AddIngredient("TVFS5V057", new IngredientInfo(IngredientType.Pigment, 1.775, ColorGroup.Green, Availability.UsableInDefaultState, 13579, false, 0, 1, 0, 0, 25, "green (anorganic)"));
			AddIngredient("TVFS5V193", new IngredientInfo(IngredientType.Pigment, 1.774, ColorGroup.Green, Availability.UsableInDefaultState, 13580, false, 0, 1, 0, 0, 29.6, "green (anorganic)"));
			AddIngredient("S5Z039 P-73427", new IngredientInfo(IngredientType.Pigment, 1.301, ColorGroup.Black, Availability.UsableInDefaultState, 13581, false, 0, 1, 0, 0, 6.53, "P-72850 Special Black 4 (organic)"));
			// From here to 136, every entry is IngredientType.New with ColorGroup.None and 0 as
			// the second-to-last argument, with fifth-argument values rising by 2 from 15914 to
			// 15952. None of these keys has a conversion factor, so the conversion table does not
			// cover every ingredient.
			AddIngredient(Toners._P_73214, new IngredientInfo(IngredientType.New, 1.17, ColorGroup.None, Availability.UsableInDefaultState, 15914, false, 0, 1, 0, 0, 0, "Alucoil 1070 CC Paste"));
			AddIngredient(Toners._UP_93_997, new IngredientInfo(IngredientType.New, 1.31, ColorGroup.None, Availability.UsableInDefaultState, 15916, false, 0, 1, 0, 0, 0, "Sparkle Silver 3122 AR Paste"));
			AddIngredient(Toners._P_73641, new IngredientInfo(IngredientType.New, 1.13, ColorGroup.None, Availability.UsableInDefaultState, 15918, false, 0, 1, 0, 0, 0, "ALU-PASTE METALLUX R 9755"));
			AddIngredient(Toners._UP_93_988, new IngredientInfo(IngredientType.New, 1.15, ColorGroup.None, Availability.UsableInDefaultState, 15920, false, 0, 1, 0, 0, 0, "Stapa Metallux 750 CC Paste"));
			AddIngredient(Toners._P_73664, new IngredientInfo(IngredientType.New, 0.86, ColorGroup.None, Availability.UsableInDefaultState, 15922, false, 0, 1, 0, 0, 0, "ALU-PASTE ALPATE XI 1227 METALLIC"));
			AddIngredient(Toners._UP_93_998, new IngredientInfo(IngredientType.New, 1.17, ColorGroup.None, Availability.UsableInDefaultState, 15924, false, 0, 1, 0, 0, 0, "UP-93-998 Stapa SX Reflexl R 607 Alu Pst"));
			AddIngredient(Toners._P_73727, new IngredientInfo(IngredientType.New, 1.18, ColorGroup.None, Availability.UsableInDefaultState, 15926, false, 0, 1, 0, 0, 0, "BRONZELÖSUNG ALPATE F 798"));
			AddIngredient(Toners._P_73758, new IngredientInfo(IngredientType.New, 1.07, ColorGroup.None, Availability.UsableInDefaultState, 15928, false, 0, 1, 0, 0, 0, "ALU-PASTE S.SILVER E 7000 AR"));
			AddIngredient(Toners._P_73777, new IngredientInfo(IngredientType.New, 1.08, ColorGroup.None, Availability.UsableInDefaultState, 15930, false, 0, 1, 0, 0, 0, "ALU-PASTE METALLUX R272 METALLIC"));
			AddIngredient(Toners._P_74065, new IngredientInfo(IngredientType.New, 1, ColorGroup.None, Availability.UsableInDefaultState, 15932, false, 0, 1, 0, 0, 0, "ALPATE 8160 Aufschluss 30%"));
			AddIngredient(Toners._P_74067, new IngredientInfo(IngredientType.New, 1, ColorGroup.None, Availability.UsableInDefaultState, 15934, false, 0, 1, 0, 0, 0, "STAPA METALLUX R678 30%"));
			AddIngredient(Toners._P_74075, new IngredientInfo(IngredientType.New, 1, ColorGroup.None, Availability.UsableInDefaultState, 15936, false, 0, 1, 0, 0, 0, "ALUPASTE 212 30%"));
			AddIngredient(Toners._P_74088, new IngredientInfo(IngredientType.New, 1, ColorGroup.None, Availability.UsableInDefaultState, 15938, false, 0, 1, 0, 0, 0, "ALUPASTE 2192 30%"));
			AddIngredient(Toners._P_74090, new IngredientInfo(IngredientType.New, 1, ColorGroup.None, Availability.UsableInDefaultState, 15940, false, 0, 1, 0, 0, 0, "ALUPASTE 216 30%"));
			AddIngredient(Toners._P_74095, new IngredientInfo(IngredientType.New, 1, ColorGroup.None, Availability.UsableInDefaultState, 15942, false, 0, 1, 0, 0, 0, "ALUPASTE R187 30%"));
			AddIngredient(Toners._P_93256, new IngredientInfo(IngredientType.New, 1, ColorGroup.None, Availability.UsableInDefaultState, 15944, false, 0, 1, 0, 0, 0, "ALPATE 8860 YF AR"));
			AddIngredient(Toners._P_93266, new IngredientInfo(IngredientType.New, 1.6, ColorGroup.None, Availability.UsableInDefaultState, 15946, false, 0, 1, 0, 0, 0, "STAPA METALLUX 212 ALUMINIUM PASTE"));
			AddIngredient(Toners._P_93292, new IngredientInfo(IngredientType.New, 1.5, ColorGroup.None, Availability.UsableInDefaultState, 15948, false, 0, 1, 0, 0, 0, "STAPA 15 NL"));
			AddIngredient(Toners._P_93308, new IngredientInfo(IngredientType.New, 1.5, ColorGroup.None, Availability.UsableInDefaultState, 15950, false, 0, 1, 0, 0, 0, "STAPA 1515 N.L. CC ALUMINIUM"));
			AddIngredient(Toners._P_93311, new IngredientInfo(IngredientType.New, 1, ColorGroup.None, Availability.UsableInDefaultState, 15952, false, 0, 1, 0, 0, 0, "STAPA Metallux 216 Aluminium"));
			// These two Material entries differ from all others in having 0 as the eighth
			// argument, and each maps onto itself in the conversion table.
			AddIngredient(Toners._P_74186, new IngredientInfo(IngredientType.Material, 1, ColorGroup.Undefined, Availability.UsableInDefaultState, 16478, false, 0, 0, 0, 0, 5.07, "Intermediate for VF770 (Solid)"));
			AddIngredient(Toners._P_74187, new IngredientInfo(IngredientType.Material, 1, ColorGroup.Undefined, Availability.UsableInDefaultState, 18945, false, 0, 0, 0, 0, 5.34, "Intermediate for VF770 (Effect)"));
			// From here to the end, the New entries carry a nonzero second-to-last argument, and
			// each is the target of one UP-93 source code in the conversion table. All but the
			// entry at 140 repeat that code in their description; UP-93-502 is the source that
			// maps onto 140.
			AddIngredient(Toners._5A150P_73429, new IngredientInfo(IngredientType.New, 1.152, ColorGroup.None, Availability.UsableInDefaultState, 42992, false, 0, 1, 0, 0, 7, "P-73429 SPARKLE SILVER E3166AR UP-93-989"));
			AddIngredient(Toners._5A166P_74006, new IngredientInfo(IngredientType.New, 1, ColorGroup.None, Availability.UsableInDefaultState, 42993, false, 0, 1, 0, 0, 6.83, "P-74006 Stapa Metallux 212"));
			AddIngredient(Toners._5A283P_73205, new IngredientInfo(IngredientType.New, 1.159, ColorGroup.None, Availability.UsableInDefaultState, 42994, false, 0, 1, 0, 0, 9, "P-73205 ALUMINIUM PASTE 8160 N AR UP-93-987"));
			AddIngredient(Toners._5A406P_74005, new IngredientInfo(IngredientType.New, 1, ColorGroup.None, Availability.UsableInDefaultState, 42995, false, 0, 1, 0, 0, 3.83, "P-74005 Stapa 777 NL UP-93-501"));
			AddIngredient(Toners._5A586P_72809, new IngredientInfo(IngredientType.New, 1.165, ColorGroup.None, Availability.UsableInDefaultState, 42996, false, 0, 1, 0, 0, 5.66, "P-72809 SILVERCOIL 1070 CC UP-93-980"));
			AddIngredient(Toners._5A659P_73663, new IngredientInfo(IngredientType.New, 1.249, ColorGroup.None, Availability.UsableInDefaultState, 42997, false, 0, 1, 0, 0, 23.56, "P-73663 Alu. Silvercoil 7800 CC UP-93-978"));
			AddIngredient(Toners._5AB31P_73665, new IngredientInfo(IngredientType.New, 1.165, ColorGroup.None, Availability.UsableInDefaultState, 42998, false, 0, 1, 0, 0, 9.27, "P-73665 SILVERCOIL 3400 CC UP-93-981"));
		}

		/// <summary>
		/// Registers 35 mappings, each from a source code to an ingredient key, with a factor and a
		/// final flag that is true in all of them. Every target string equals a key added by
		/// InitializeIngredients. Three kinds of source appear: a key mapped onto itself, a TVFS
		/// code for a pigment key, and a UP-93 code for a 5A key. Only H5 targets get a factor
		/// other than 1; for example, TVFS5R042 goes to H5R042 P-73671 with 1.3587684070, and
		/// TVFS5G005 and TVFS5G402 share 1.0263876251.
		/// </summary>
		protected override void InitializeConversionFactors() {
			// The array initializer evaluates every AddConversionFactor call in order before
			// Contains runs, so one false return does not stop the later registrations, and the
			// exception comes only after all 35 were attempted. Contains here is the LINQ
			// extension, which is why System.Linq is imported. The method relies only on the
			// returned bools; the message asserts a duplicate without identifying which entry
			// returned false.
			if(new[]{
				AddConversionFactor(Toners._P_72814, Toners._P_72814, 1, true),
				AddConversionFactor(Toners._P_74186, Toners._P_74186, 1, true),
				AddConversionFactor(Toners._P_74187, Toners._P_74187, 1, true),
				AddConversionFactor("TVFS5B157", Toners._S5B157P_72805, 1, true),
				AddConversionFactor(Toners._TVFS5B256, Toners._TVFS5B256, 1, true),
				AddConversionFactor("TVFS5B409", Toners._H5B409P_73674, 0.9962476548, true),
				AddConversionFactor("TVFS5D170", Toners._S5D170P_73623, 1, true),
				AddConversionFactor("TVFS5G005", Toners._H5G005P_73667, 1.0263876251, true),
				AddConversionFactor("TVFS5G166", Toners._5G166P_73683, 1, true),
				AddConversionFactor("TVFS5G402", Toners._H5G402P_73676, 1.0263876251, true),
				AddConversionFactor(Toners._TVFS5G466, Toners._TVFS5G466, 1, true),
				AddConversionFactor("TVFS5G862", Toners._H5G862P_73677, 1.0282074613, true),
				AddConversionFactor("TVFS5R013", Toners._H5R013P_73678, 1.0080285459, true),
				AddConversionFactor("TVFS5R042", Toners._H5R042P_73671, 1.3587684070, true),
				AddConversionFactor("TVFS5R119", Toners._S5R119P_73624, 1, true),
				AddConversionFactor("TVFS5R129", Toners._H5R129P_73679, 1.0080285459, true),
				AddConversionFactor("TVFS5R132", Toners._S5R132P_73631, 1, true),
				AddConversionFactor("TVFS5R276", Toners._TVFS5R276, 1, true),
				AddConversionFactor("TVFS5R369", Toners._S5R369P_73681, 1, true),
				AddConversionFactor("TVFS5RB03", Toners._S5RB03P_73582, 1, true),
				AddConversionFactor("TVFS5S030", Toners._S5S030P_73580, 1, true),
				AddConversionFactor("TVFS5T271", Toners._H5T271P_73675, 1.0223182145, true),
				AddConversionFactor("TVFS5V015", Toners._H5V015P_73680, 1.0609645132, true),
				AddConversionFactor(Toners._TVFS5V057, Toners._TVFS5V057, 1, true),
				AddConversionFactor("TVFS5V077", Toners._H5V077P_73575, 1.6942474389, true),
				AddConversionFactor(Toners._TVFS5V193, Toners._TVFS5V193, 1, true),
				AddConversionFactor("TVFS5Z039", Toners._S5Z039P_73427, 1, true),
				AddConversionFactor("TVFS5Z373", Toners._H5Z373P_73668, 1.0136347327, true),
				AddConversionFactor("UP-93-501", Toners._5A406P_74005, 1, true),
				AddConversionFactor("UP-93-502", Toners._5A166P_74006, 1, true),
				AddConversionFactor("UP-93-978", Toners._5A659P_73663, 1, true),
				AddConversionFactor("UP-93-980", Toners._5A586P_72809, 1, true),
				AddConversionFactor("UP-93-981", "5AB31 P-73665", 1, true),
				AddConversionFactor("UP-93-987", Toners._5A283P_73205, 1, true),
				AddConversionFactor("UP-93-989", Toners._5A150P_73429, 1, true)
			}.Contains(false))
				throw new System.Exception("Duplicate conversion factor found.");
		}

        /// <summary>
        /// Compile-time constants shared by both Initialize methods. Each name is the code text
        /// with a leading underscore, with spaces dropped and hyphens turned into underscores, so
        /// the name shows the exact string it holds.
        /// </summary>
        internal static class Toners {
            /// <summary>
            /// Codes from here to 217 are used as ingredient keys exactly as written. Some of them,
            /// such as _P_72814, also serve as both sides of a self-mapping.
            /// </summary>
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
            internal const string _P_93256 = "P-93256";
            internal const string _P_93266 = "P-93266";
            internal const string _P_93292 = "P-93292";
            internal const string _P_93308 = "P-93308";
            internal const string _P_93311 = "P-93311";
            /// <summary>
            /// These TVFS codes are ingredient keys that also map onto themselves, unlike the other
            /// TVFS strings, which appear only as literal conversion sources.
            /// </summary>
            internal const string _TVFS5B256 = "TVFS5B256";
            internal const string _TVFS5G466 = "TVFS5G466";
            internal const string _TVFS5R276 = "TVFS5R276";
            internal const string _TVFS5V057 = "TVFS5V057";
            internal const string _TVFS5V193 = "TVFS5V193";
            /// <summary>
            /// These UP-93 values are ingredient keys with no conversion entry. The UP-93 codes
            /// used as conversion sources are literals inside InitializeConversionFactors and have
            /// no constant here.
            /// </summary>
            internal const string _UP_93_988 = "UP-93-988";
            internal const string _UP_93_997 = "UP-93-997";
			internal const string _UP_93_998 = "UP-93-998";
			internal const string _P_74186 = "P-74186";
			internal const string _P_74187 = "P-74187";
			/// <summary>
			/// Combined keys made of a prefixed code, a single space and a P- code, each the target
			/// of one conversion mapping. The text must match its AddIngredient key character for
			/// character.
			/// </summary>
			internal const string _S5B157P_72805 = "S5B157 P-72805";
			internal const string _H5B409P_73674 = "H5B409 P-73674";
			internal const string _S5D170P_73623 = "S5D170 P-73623";
			internal const string _H5G005P_73667 = "H5G005 P-73667";
			internal const string _5G166P_73683 = "5G166 P-73683";
			internal const string _H5G402P_73676 = "H5G402 P-73676";
			internal const string _H5G862P_73677 = "H5G862 P-73677";
			internal const string _H5R013P_73678 = "H5R013 P-73678";
			internal const string _H5R042P_73671 = "H5R042 P-73671";
			internal const string _S5R119P_73624 = "S5R119 P-73624";
			internal const string _H5R129P_73679 = "H5R129 P-73679";
			internal const string _S5R132P_73631 = "S5R132 P-73631";
			internal const string _S5R369P_73681 = "S5R369 P-73681";
			internal const string _S5RB03P_73582 = "S5RB03 P-73582";
			internal const string _S5S030P_73580 = "S5S030 P-73580";
			internal const string _H5T271P_73675 = "H5T271 P-73675";
			internal const string _H5V015P_73680 = "H5V015 P-73680";
			internal const string _H5V077P_73575 = "H5V077 P-73575";
			internal const string _S5Z039P_73427 = "S5Z039 P-73427";
			internal const string _H5Z373P_73668 = "H5Z373 P-73668";
			/// <summary>
			/// Keys for the 5A entries, each reached from exactly one UP-93 source in the
			/// conversion table.
			/// </summary>
			internal const string _5A406P_74005 = "5A406 P-74005";
			internal const string _5A166P_74006 = "5A166 P-74006";
			internal const string _5A659P_73663 = "5A659 P-73663";
			internal const string _5A586P_72809 = "5A586 P-72809";
			internal const string _5AB31P_73665 = "5AB31 P-73665";
			internal const string _5A283P_73205 = "5A283 P-73205";
			internal const string _5A150P_73429 = "5A150 P-73429";
		}
    }
}
