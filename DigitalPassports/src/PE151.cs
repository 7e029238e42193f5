/*
 * Sets up the PE151 product. The constructor registers its formulation settings service.
 * InitializeIngredients fills the ingredient table with one binder, a set of toners, a set of
 * effect pastes and a base coat. InitializeConversionFactors maps colorant codes onto those
 * ingredient keys. The keys are plain strings repeated across both overrides and the nested Toners
 * class, so all three lists have to be kept in step by hand.
 */
using System;
using System.Linq;
using JALRILIX.Common;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;
using SELROTEC.DDC.Fractal;
using SELROTEC.DDC.Fractal.Interfaces;

namespace JALRILIX.Products
{
	/// <summary>
	/// ComVisible(false) keeps the class hidden from COM clients even when the assembly is exposed
	/// to COM. The class is sealed, so no subclass can override its ingredient or conversion setup.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public sealed class PE151 : ZENBEZAProduct
	{
		/// <summary>
		/// These constants repeat the ingredient keys used in InitializeIngredients. The keys there
		/// are written as literals, so a renamed key must be changed in both places.
		/// </summary>
		internal static class Toners
		{
			/// <summary>
			/// The binder key. It is the one ingredient registered with IngredientType.Binder, and
			/// the conversion table maps it to itself.
			/// </summary>
			internal const string _P_74182 = "P-74182";

			/// <summary>
			/// Keys of the form "&lt;code&gt; P-&lt;number&gt;" are reached in
			/// InitializeConversionFactors from "TPE-" plus the first token. For example, TPE-5B409
			/// maps to this key with factor 1.0.
			/// </summary>
			internal const string _5B409P_72781 = "5B409 P-72781";

			internal const string _5B017P_73267 = "5B017 P-73267";

			/// <summary>
			/// Keys that start with TPE- are registered under that exact string and map to
			/// themselves in the conversion table, unlike the "&lt;code&gt; P-&lt;number&gt;" keys.
			/// </summary>
			internal const string _TPE_5R276 = "TPE-5R276";

			internal const string _5G005P_72776 = "5G005 P-72776";

			internal const string _5R129P_72779 = "5R129 P-72779";

			internal const string _5G402P_72756 = "5G402 P-72756";

			internal const string _5R042P_73178 = "5R042 P-73178";

			internal const string _TPE_5V282 = "TPE-5V282";

			internal const string _5B157P_72758 = "5B157 P-72758";

			internal const string _5R369P_73223 = "5R369 P-73223";

			internal const string _TPE_5V193 = "TPE-5V193";

			internal const string _TPE_5Z110 = "TPE-5Z110";

			internal const string _5V015P_72761 = "5V015 P-72761";

			internal const string _5T271P_72775 = "5T271 P-72775";

			internal const string _5G862P_72754 = "5G862 P-72754";

			internal const string _5RB03P_73419 = "5RB03 P-73419";

			internal const string _5Z039P_72850 = "5Z039 P-72850";

			internal const string _5D170P_72780 = "5D170 P-72780";

			internal const string _5G166P_73176 = "5G166 P-73176";

			internal const string _TPE_5Z070 = "TPE-5Z070";

			internal const string _TPE_5D058 = "TPE-5D058";

			internal const string _5V077P_72759 = "5V077 P-72759";

			internal const string _5R132P_72778 = "5R132 P-72778";

			internal const string _5R013P_72757 = "5R013 P-72757";

			internal const string _5G865P_73177 = "5G865 P-73177";

			internal const string _5G214P_73243 = "5G214 P-73243";

			internal const string _5R119P_72777 = "5R119 P-72777";

			internal const string _5S030P_73616 = "5S030 P-73616";

			internal const string _5Z373P_72762 = "5Z373 P-72762";

			/// <summary>
			/// UP-93 keys are effect pastes that are registered and mapped under the same string.
			/// </summary>
			internal const string _UP_93_986 = "UP-93-986";

			internal const string _UP_93_982 = "UP-93-982";

			internal const string _UP_93_971 = "UP-93-971";

			/// <summary>
			/// No UP-93 key names this entry or the 5A586, 5AB31, 5A283 and 5A150 entries directly.
			/// They are reached from UP-93-978, -980, -981, -987 and -989, in that order.
			/// </summary>
			internal const string _5A659P_73663 = "5A659 P-73663";

			internal const string _5A586P_72809 = "5A586 P-72809";

			internal const string _5AB31P_73665 = "5AB31 P-73665";

			internal const string _UP_93_985 = "UP-93-985";

			internal const string _UP_93_979 = "UP-93-979";

			internal const string _5A283P_73205 = "5A283 P-73205";

			internal const string _5A150P_73429 = "5A150 P-73429";

			/// <summary>
			/// The base coat key. It is registered as a Toner in group PVCWhite24 and mapped to
			/// itself.
			/// </summary>
			internal const string _HF_016_1008B = "HF-016-1008B";

			/// <summary>
			/// The only key whose identifier lies outside the 17438 to 17478 run. The conversion
			/// table reaches it from TPE-5Z114.
			/// </summary>
			internal const string _5Z114P_72764 = "5Z114 P-72764";
		}

		/// <summary>
		/// The constructor is internal, so only code in this assembly can create the product. The
		/// base constructor receives a numeric argument and the string PE151 twice, and it finishes
		/// before the service registration in the body runs.
		/// </summary>
		internal PE151()
			: base(494, "PE151", "PE151")
		{
			// Formulation lookups for this product resolve to PE151FormulationSettings, which
			// supplies the binder and default subset.
			RegisterServiceByType<IFormulationSettings, PE151FormulationSettings>();
		}

		/// <summary>
		/// This is a fixed false that does not depend on any ingredient or setting.
		/// </summary>
		public override bool IsPrimaryDerived => false;

		/// <summary>
		/// Each read builds a new DateTime. No DateTimeKind is passed, so its Kind is Unspecified
		/// and no time zone is attached.
		/// </summary>
		public override DateTime IntroductionDate => new DateTime(2019, 3, 1, 0, 0, 0, 0);

		/// <summary>
		/// Each ingredient is given a type, a density, a colour group, an availability, a numeric
		/// identifier, a price and a description. The identifiers run from 17438 upward in call
		/// order, except for the last entry.
		/// </summary>
		protected override void InitializeIngredients()
		{
			// The first argument is the lookup key. It must match the target strings used in
			// InitializeConversionFactors and the constants in Toners. The binder key must also
			// equal BinderIngredient in PE151FormulationSettings.
			AddIngredient("P-74182", new IngredientInfo(IngredientType.Binder, 1.0, ColorGroup.Binder, Availability.Active, 17438, false, 0.0, 0u, 0.0, 0.0, 2.67, "Intermediate for PE151"));
			// For toners, the colour group follows the letter after the leading 5 in the key: B
			// gives InorganicColor, R OrganicIronFree, G IV, V Group79, Z PVCBlack5, D OrganicVi,
			// T PVCWhite24 and S OrganicRed. The TPE- keys follow the same pattern. Traced:
			// TPE-5B409 resolves through the conversion table to this key, which gives identifier
			// 17439, density 1.575 and price 11.93.
			AddIngredient("5B409 P-72781", new IngredientInfo(IngredientType.Toner, 1.575, ColorGroup.InorganicColor, Availability.Active, 17439, false, 0.0, 1u, 0.0, 0.0, 11.93, "P-72781 Ferro PS 22-10446 Pig.Blue (inorganic)"));
			AddIngredient("5B017 P-73267", new IngredientInfo(IngredientType.Toner, 1.057, ColorGroup.InorganicColor, Availability.Active, 17440, false, 0.0, 1u, 0.0, 0.0, 7.05, "NON CORE: P-73267 Alpha Blue 3105 (organic)"));
			// This entry is registered under its TPE- code rather than under a "<code> P-<number>"
			// key, so its conversion entry maps TPE-5R276 to itself.
			AddIngredient("TPE-5R276", new IngredientInfo(IngredientType.Toner, 1.105, ColorGroup.OrganicIronFree, Availability.Active, 17441, false, 0.0, 1u, 0.0, 0.0, 4.98, "NON CORE: P-72796 Paliogen Red L4120 (organic)"));
			AddIngredient("5G005 P-72776", new IngredientInfo(IngredientType.Toner, 1.813, ColorGroup.IV, Availability.Active, 17442, false, 0.0, 1u, 0.0, 0.0, 11.44, "P-72776 Brufasol Yellow E 28100 (inorganic)"));
			AddIngredient("5R129 P-72779", new IngredientInfo(IngredientType.Toner, 1.873, ColorGroup.OrganicIronFree, Availability.Active, 17443, false, 0.0, 1u, 0.0, 0.0, 4.12, "P-72779 Bayferrox 180 M (inorganic)"));
			AddIngredient("5G402 P-72756", new IngredientInfo(IngredientType.Toner, 1.958, ColorGroup.IV, Availability.Active, 17444, false, 0.0, 1u, 0.0, 0.0, 4.23, "P-72756 Heucodur 7 G (inorganic)"));
			AddIngredient("5R042 P-73178", new IngredientInfo(IngredientType.Toner, 1.132, ColorGroup.OrganicIronFree, Availability.Active, 17445, false, 0.0, 1u, 0.0, 0.0, 12.33, "P-73178 Violet 19 HP RED 193D (organic)"));
			AddIngredient("TPE-5V282", new IngredientInfo(IngredientType.Toner, 1.057, ColorGroup.Group79, Availability.Active, 17446, false, 0.0, 1u, 0.0, 0.0, 5.95, "NON CORE: P-73183 Subhasri Green 2501-I (organic)"));
			AddIngredient("5B157 P-72758", new IngredientInfo(IngredientType.Toner, 1.098, ColorGroup.InorganicColor, Availability.Active, 17447, false, 0.0, 1u, 0.0, 0.0, 5.77, "P-72758 Heliogen L 7101 F (organic)"));
			AddIngredient("5R369 P-73223", new IngredientInfo(IngredientType.Toner, 1.089, ColorGroup.OrganicIronFree, Availability.Active, 17448, false, 0.0, 1u, 0.0, 0.0, 15.21, "P-73223 Quindo Magenta 202 (organic)"));
			AddIngredient("TPE-5V193", new IngredientInfo(IngredientType.Toner, 2.031, ColorGroup.Group79, Availability.Active, 17449, false, 0.0, 1u, 0.0, 0.0, 20.89, "NON CORE: P-72810 Green 223 (inorganic)"));
			AddIngredient("TPE-5Z110", new IngredientInfo(IngredientType.Toner, 1.1, ColorGroup.PVCBlack5, Availability.Active, 17450, false, 0.0, 1u, 0.0, 0.0, 6.32, "NON CORE: P-72763 Black FW200 (organic)"));
			AddIngredient("5V015 P-72761", new IngredientInfo(IngredientType.Toner, 2.04, ColorGroup.Group79, Availability.Active, 17451, false, 0.0, 1u, 0.0, 0.0, 7.57, "P-72761 Colortherm Green GN-M (inorganic)"));
			// Apart from the HF-016-1008B base coat, this is the only entry in group PVCWhite24.
			AddIngredient("5T271 P-72775", new IngredientInfo(IngredientType.Toner, 1.797, ColorGroup.PVCWhite24, Availability.Active, 17452, false, 0.0, 1u, 0.0, 0.0, 2.57, "P-72775 TIONO 696 White (inorganic)"));
			AddIngredient("5G862 P-72754", new IngredientInfo(IngredientType.Toner, 1.935, ColorGroup.IV, Availability.Active, 17453, false, 0.0, 1u, 0.0, 0.0, 6.24, "P-72754 Heucodur 6 R (inorganic)"));
			AddIngredient("5RB03 P-73419", new IngredientInfo(IngredientType.Toner, 1.174, ColorGroup.OrganicIronFree, Availability.Active, 17454, false, 0.0, 1u, 0.0, 0.0, 7.39, "P-73419 Cinilex DPP Red SR1C (organic)"));
			AddIngredient("5Z039 P-72850", new IngredientInfo(IngredientType.Toner, 1.13, ColorGroup.PVCBlack5, Availability.Active, 17455, false, 0.0, 1u, 0.0, 0.0, 5.13, "P-72850 Special Black 4 (organic)"));
			AddIngredient("5D170 P-72780", new IngredientInfo(IngredientType.Toner, 1.072, ColorGroup.OrganicVi, Availability.Active, 17456, false, 0.0, 1u, 0.0, 0.0, 9.95, "P-72780 Hostaperm Violet RL Spec (organic)"));
			AddIngredient("5G166 P-73176", new IngredientInfo(IngredientType.Toner, 1.147, ColorGroup.IV, Availability.Active, 17457, false, 0.0, 1u, 0.0, 0.0, 11.4, "P-73176 Paliotol Yellow L2140 (organic)"));
			// Its description has no P- number, unlike most toner entries.
			AddIngredient("TPE-5Z070", new IngredientInfo(IngredientType.Toner, 1.89, ColorGroup.PVCBlack5, Availability.Active, 17458, false, 0.0, 1u, 0.0, 0.0, 15.22, "Black (anorganic)"));
			AddIngredient("TPE-5D058", new IngredientInfo(IngredientType.Toner, 1.507, ColorGroup.OrganicVi, Availability.Active, 17459, false, 0.0, 1u, 0.0, 0.0, 32.35, "NON CORE: P-73617 PS28-5333 Purple (inorganic)"));
			AddIngredient("5V077 P-72759", new IngredientInfo(IngredientType.Toner, 1.148, ColorGroup.Group79, Availability.Active, 17460, false, 0.0, 1u, 0.0, 0.0, 5.15, "P-72759 Heliogen L 8730 (organic)"));
			AddIngredient("5R132 P-72778", new IngredientInfo(IngredientType.Toner, 1.275, ColorGroup.OrganicIronFree, Availability.Active, 17461, false, 0.0, 1u, 0.0, 0.0, 6.89, "P-72778 Sicotrans L 2915D (inorganic)"));
			AddIngredient("5R013 P-72757", new IngredientInfo(IngredientType.Toner, 1.869, ColorGroup.OrganicIronFree, Availability.Active, 17462, false, 0.0, 1u, 0.0, 0.0, 3.77, "P-72757 Bayferrox 130 M (inorganic)"));
			AddIngredient("5G865 P-73177", new IngredientInfo(IngredientType.Toner, 1.553, ColorGroup.IV, Availability.Active, 17463, false, 0.0, 1u, 0.0, 0.0, 4.11, "P-73177 Iron Oxide Yellow Y5028R (inorganic)"));
			AddIngredient("5G214 P-73243", new IngredientInfo(IngredientType.Toner, 1.288, ColorGroup.IV, Availability.Active, 17464, false, 0.0, 1u, 0.0, 0.0, 11.47, "P-73243 Sicotrans Yel L1916 (inorganic)"));
			AddIngredient("5R119 P-72777", new IngredientInfo(IngredientType.Toner, 1.265, ColorGroup.OrganicIronFree, Availability.Active, 17465, false, 0.0, 1u, 0.0, 0.0, 7.5, "P-72777 Sicotrans Red L 2715D (inorganic)"));
			// This is the only entry in group OrganicRed. Its price of 33.17 is the highest set in
			// this method.
			AddIngredient("5S030 P-73616", new IngredientInfo(IngredientType.Toner, 1.936, ColorGroup.OrganicRed, Availability.Active, 17466, false, 0.0, 1u, 0.0, 0.0, 33.17, "P-73616 Orange Lyso 6821B (inorganic)"));
			// This is the last toner in the consecutive run. Its identifier 17467 equals 17438
			// plus 29, one step for each toner after the binder.
			AddIngredient("5Z373 P-72762", new IngredientInfo(IngredientType.Toner, 1.902, ColorGroup.PVCBlack5, Availability.Active, 17467, false, 0.0, 1u, 0.0, 0.0, 7.01, "P-72762 Ferro PS24-3096 PK PBlk (inorganic)"));
			// Effect pastes use ColorGroup.Undefined. Several descriptions end in an UP-93 code,
			// and those codes are mapped to these keys in InitializeConversionFactors.
			AddIngredient("UP-93-986", new IngredientInfo(IngredientType.Effect, 1.176, ColorGroup.Undefined, Availability.Active, 17468, false, 0.0, 1u, 0.0, 0.0, 8.32, "Alu- Stapa Metallux 760CC"));
			// Identifiers continue without a gap into the effect pastes: 17468 for UP-93-986 above
			// and 17469 here.
			AddIngredient("UP-93-982", new IngredientInfo(IngredientType.Effect, 1.165, ColorGroup.Undefined, Availability.Active, 17469, false, 0.0, 1u, 0.0, 0.0, 8.59, "Alu. Silvercoil 3200 CC"));
			AddIngredient("UP-93-971", new IngredientInfo(IngredientType.Effect, 1.151, ColorGroup.Undefined, Availability.Active, 17470, false, 0.0, 1u, 0.0, 0.0, 4.61, "Alu- Stapa 15 NL"));
			// The UP-93-978 code at the end of the description is the code
			// InitializeConversionFactors maps to this key. A lookup of UP-93-978 therefore lands
			// here with factor 1.0, density 1.249 and price 23.56.
			AddIngredient("5A659 P-73663", new IngredientInfo(IngredientType.Effect, 1.249, ColorGroup.Undefined, Availability.Active, 17471, false, 0.0, 1u, 0.0, 0.0, 23.56, "P-73663 Alu. Silvercoil 7800 CC UP-93-978"));
			AddIngredient("5A586 P-72809", new IngredientInfo(IngredientType.Effect, 1.165, ColorGroup.Undefined, Availability.Active, 17472, false, 0.0, 1u, 0.0, 0.0, 5.66, "P-72809 SILVERCOIL 1070 CC UP-93-980"));
			AddIngredient("5AB31 P-73665", new IngredientInfo(IngredientType.Effect, 1.165, ColorGroup.Undefined, Availability.Active, 17473, false, 0.0, 1u, 0.0, 0.0, 9.27, "P-73665 SILVERCOIL 3400 CC UP-93-981"));
			AddIngredient("UP-93-985", new IngredientInfo(IngredientType.Effect, 1.165, ColorGroup.Undefined, Availability.Active, 17474, false, 0.0, 1u, 0.0, 0.0, 5.55, "Alu. Silvercoil 1800 CC"));
			// At 1.48 this is the densest effect paste. The other effect pastes range from 1.151
			// to 1.249.
			AddIngredient("UP-93-979", new IngredientInfo(IngredientType.Effect, 1.48, ColorGroup.Undefined, Availability.Active, 17475, false, 0.0, 1u, 0.0, 0.0, 10.71, "Alu. Silvercoil 7400 CC"));
			AddIngredient("5A283 P-73205", new IngredientInfo(IngredientType.Effect, 1.159, ColorGroup.Undefined, Availability.Active, 17476, false, 0.0, 1u, 0.0, 0.0, 9.0, "P-73205 ALUMINIUM PASTE 8160 N AR UP-93-987"));
			// This is the last effect paste, with identifier 17477. With the base coat at 17478,
			// the run covers 41 consecutive identifiers starting at 17438.
			AddIngredient("5A150 P-73429", new IngredientInfo(IngredientType.Effect, 1.152, ColorGroup.Undefined, Availability.Active, 17477, false, 0.0, 1u, 0.0, 0.0, 7.0, "P-73429 SPARKLE SILVER E3166AR UP-93-989"));
			// This base coat is registered as a Toner with density 1.0 and price 0.0.
			AddIngredient("HF-016-1008B", new IngredientInfo(IngredientType.Toner, 1.0, ColorGroup.PVCWhite24, Availability.Active, 17478, false, 0.0, 1u, 0.0, 0.0, 0.0, "Basislack weiss PE-016 / 036 matt"));
			// This entry differs from the others. Its identifier is 34525, not the next value in
			// the 17438 to 17478 run. The field that is 1u on the toners is 0u here, and the price
			// is 1.0.
			AddIngredient("5Z114 P-72764", new IngredientInfo(IngredientType.Toner, 1.0, ColorGroup.PVCBlack5, Availability.Active, 34525, false, 0.0, 0u, 0.0, 0.0, 1.0, "Special Black 100"));
		}

		/// <summary>
		/// Some keys are mapped to themselves, so both the older code and the current key resolve
		/// to the same ingredient.
		/// </summary>
		protected override void InitializeConversionFactors()
		{
			// Each mapping links a colorant code on its left to an ingredient key registered in
			// InitializeIngredients, with a factor of 1.0 and fixedValue set. All the calls are
			// collected into an array first, so every one of them runs before the result is
			// checked. Any false then aborts product setup.
			if (new bool[]
			{
				AddConversionFactor("HF-016-1008B", "HF-016-1008B", 1.0, true),
				AddConversionFactor("P-74182", "P-74182", 1.0, true),
				AddConversionFactor("TPE-5B017", "5B017 P-73267", 1.0, true),
				AddConversionFactor("TPE-5B157", "5B157 P-72758", 1.0, true),
				AddConversionFactor("TPE-5B409", "5B409 P-72781", 1.0, true),
				AddConversionFactor("TPE-5D058", "TPE-5D058", 1.0, true),
				AddConversionFactor("TPE-5D170", "5D170 P-72780", 1.0, true),
				AddConversionFactor("TPE-5G005", "5G005 P-72776", 1.0, true),
				AddConversionFactor("TPE-5G166", "5G166 P-73176", 1.0, true),
				AddConversionFactor("TPE-5G214", "5G214 P-73243", 1.0, true),
				AddConversionFactor("TPE-5G402", "5G402 P-72756", 1.0, true),
				AddConversionFactor("TPE-5G862", "5G862 P-72754", 1.0, true),
				AddConversionFactor("TPE-5G865", "5G865 P-73177", 1.0, true),
				AddConversionFactor("TPE-5R013", "5R013 P-72757", 1.0, true),
				AddConversionFactor("TPE-5R042", "5R042 P-73178", 1.0, true),
				AddConversionFactor("TPE-5R119", "5R119 P-72777", 1.0, true),
				AddConversionFactor("TPE-5R129", "5R129 P-72779", 1.0, true),
				AddConversionFactor("TPE-5R132", "5R132 P-72778", 1.0, true),
				AddConversionFactor("TPE-5R276", "TPE-5R276", 1.0, true),
				AddConversionFactor("TPE-5R369", "5R369 P-73223", 1.0, true),
				AddConversionFactor("TPE-5RB03", "5RB03 P-73419", 1.0, true),
				AddConversionFactor("TPE-5S030", "5S030 P-73616", 1.0, true),
				AddConversionFactor("TPE-5T271", "5T271 P-72775", 1.0, true),
				AddConversionFactor("TPE-5V015", "5V015 P-72761", 1.0, true),
				AddConversionFactor("TPE-5V077", "5V077 P-72759", 1.0, true),
				AddConversionFactor("TPE-5V193", "TPE-5V193", 1.0, true),
				AddConversionFactor("TPE-5V282", "TPE-5V282", 1.0, true),
				AddConversionFactor("TPE-5Z039", "5Z039 P-72850", 1.0, true),
				AddConversionFactor("TPE-5Z070", "TPE-5Z070", 1.0, true),
				AddConversionFactor("TPE-5Z110", "TPE-5Z110", 1.0, true),
				AddConversionFactor("TPE-5Z114", "5Z114 P-72764", 1.0, true),
				AddConversionFactor("TPE-5Z373", "5Z373 P-72762", 1.0, true),
				AddConversionFactor("UP-93-971", "UP-93-971", 1.0, true),
				AddConversionFactor("UP-93-978", "5A659 P-73663", 1.0, true),
				AddConversionFactor("UP-93-979", "UP-93-979", 1.0, true),
				AddConversionFactor("UP-93-980", "5A586 P-72809", 1.0, true),
				AddConversionFactor("UP-93-981", "5AB31 P-73665", 1.0, true),
				AddConversionFactor("UP-93-982", "UP-93-982", 1.0, true),
				AddConversionFactor("UP-93-985", "UP-93-985", 1.0, true),
				AddConversionFactor("UP-93-986", "UP-93-986", 1.0, true),
				AddConversionFactor("UP-93-987", "5A283 P-73205", 1.0, true),
				AddConversionFactor("UP-93-989", "5A150 P-73429", 1.0, true)
			}.Contains(value: false))
			{
				// Raised when at least one AddConversionFactor call above returned false. The
				// message reads as if false means a duplicate source code, but whether every false
				// means that depends on the base class.
				throw new Exception("Duplicate conversion factor found.");
			}
		}
	}
}
