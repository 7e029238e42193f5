/*
 * Defines the PU133 product. The constructor registers PU133FormulationSettings as the product's
 * formulation-settings service. InitializeIngredients adds 41 ingredients with their properties,
 * and InitializeConversionFactors maps source codes onto those ingredient keys. The nested Toners
 * class holds the keys as constants: the conversion table and the settings class refer to
 * ingredients through these constants, while the ingredient list spells the same text as literals.
 * The conversion step throws if any registration returns false.
 */
using System;
using System.Linq;
using SELROTEC.DDC.Fractal;
using System.Runtime.InteropServices;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;

namespace JALRILIX.Products
{
	/// <summary>
	/// ComVisible(false) keeps this type hidden from COM clients.
	/// </summary>
	[ComVisible(false)]
	public sealed class PU133 : ZENBEZAProduct
	{
		/// <summary>
		/// Holds one constant per ingredient added in InitializeIngredients, 41 in all. Each
		/// identifier is the key text with spaces dropped, hyphens turned into underscores and a
		/// leading underscore added. The values must match the AddIngredient literals exactly,
		/// because conversion targets and BinderIngredient use these constants while the ingredient
		/// list does not.
		/// </summary>
		internal static class Toners
		{
            internal const string _5A150P_73429 = "5A150 P-73429";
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
            internal const string _5Z114P_72764 = "5Z114 P-72764";
            internal const string _5Z373P_72762 = "5Z373 P-72762";
            /// <summary>
            /// This is the key of the product's only Binder ingredient, and
            /// PU133FormulationSettings.BinderIngredient returns it.
            /// </summary>
            internal const string _P_73954 = "P-73954";
            internal const string _TPE_5D058 = "TPE-5D058";
            internal const string _TPE_5R276 = "TPE-5R276";
            internal const string _TPE_5V193 = "TPE-5V193";
            internal const string _TPE_5V282 = "TPE-5V282";
            internal const string _TPE_5Z070 = "TPE-5Z070";
            internal const string _TPE_5Z110 = "TPE-5Z110";
            internal const string _UP_93_971 = "UP-93-971";
            internal const string _UP_93_979 = "UP-93-979";
            internal const string _UP_93_982 = "UP-93-982";
            internal const string _UP_93_985 = "UP-93-985";
            internal const string _UP_93_986 = "UP-93-986";
		}
		
		/// <summary>
		/// Being internal, it is only constructed from inside this assembly. The base constructor
		/// gets 430 and "PU133" for both of its string arguments.
		/// </summary>
		internal PU133 () : base (430, "PU133", "PU133")
		{
			// Ties this product's IFormulationSettings service to PU133FormulationSettings. That
			// class's BinderIngredient points back at Toners._P_73954, and its Context setter
			// looks for a "TPE KM" subset.
			RegisterServiceByType<IFormulationSettings,PU133FormulationSettings> ();
		}
        /// <summary>
        /// Both property overrides return constants, so every read yields the same value.
        /// </summary>
        public override bool IsPrimaryDerived { get { return false; } }
        public override DateTime IntroductionDate { get { return new DateTime(2020, 10, 14); } }
		
		/// <summary>
		/// Registers each ingredient under its key. Because the key is a literal here, renaming an
		/// ingredient means changing the matching Toners constant too. Otherwise the conversion
		/// factor aimed at it would name a key that is absent from this list.
		/// </summary>
		protected override void InitializeIngredients()
		{
			// The ten entries from here through 5A150 P-73429 are UltrafastToner with
			// ColorGroup.Unknown. Several descriptions end with the UP-93 code that
			// InitializeConversionFactors maps onto that same key. For example, UP-93-981 in the
			// entry below leads to 5AB31 P-73665.
			AddIngredient("UP-93-986", new IngredientInfo (IngredientType.UltrafastToner, 1.176, ColorGroup.Unknown, Availability.Active, 34423, false, 0, 1, 0, 0, 8.32, "Alu- Stapa Metallux 760CC"));
			AddIngredient("UP-93-971", new IngredientInfo (IngredientType.UltrafastToner, 1.151, ColorGroup.Unknown, Availability.Active, 34424, false, 0, 1, 0, 0, 4.61, "Alu- Stapa 15 NL"));
			AddIngredient("5AB31 P-73665", new IngredientInfo (IngredientType.UltrafastToner, 1.165, ColorGroup.Unknown, Availability.Active, 34425, false, 0, 1, 0, 0, 9.27, "P-73665 SILVERCOIL 3400 CC UP-93-981"));
			AddIngredient("UP-93-982", new IngredientInfo (IngredientType.UltrafastToner, 1.165, ColorGroup.Unknown, Availability.Active, 34426, false, 0, 1, 0, 0, 8.59, "Alu. Silvercoil 3200 CC"));
			AddIngredient("5A659 P-73663", new IngredientInfo (IngredientType.UltrafastToner, 1.249, ColorGroup.Unknown, Availability.Active, 34427, false, 0, 1, 0, 0, 23.56, "P-73663 Alu. Silvercoil 7800 CC UP-93-978"));
			AddIngredient("UP-93-985", new IngredientInfo (IngredientType.UltrafastToner, 1.165, ColorGroup.Unknown, Availability.Active, 34428, false, 0, 1, 0, 0, 5.55, "Alu. Silvercoil 1800 CC"));
			AddIngredient("5A586 P-72809", new IngredientInfo (IngredientType.UltrafastToner, 1.165, ColorGroup.Unknown, Availability.Active, 34429, false, 0, 1, 0, 0, 5.66, "P-72809 SILVERCOIL 1070 CC UP-93-980"));
			AddIngredient("5A283 P-73205", new IngredientInfo (IngredientType.UltrafastToner, 1.159, ColorGroup.Unknown, Availability.Active, 34430, false, 0, 1, 0, 0, 9, "P-73205 ALUMINIUM PASTE 8160 N AR UP-93-987"));
			AddIngredient("UP-93-979", new IngredientInfo (IngredientType.UltrafastToner, 1.48, ColorGroup.Unknown, Availability.Active, 34431, false, 0, 1, 0, 0, 10.71, "Alu. Silvercoil 7400 CC"));
			AddIngredient("5A150 P-73429", new IngredientInfo (IngredientType.UltrafastToner, 1.152, ColorGroup.Unknown, Availability.Active, 34432, false, 0, 1, 0, 0, 7, "P-73429 SPARKLE SILVER E3166AR UP-93-989"));
			// From here on the entries are Toner, apart from the single Binder, and carry a real
			// ColorGroup. The exceptions are 5B017, 5B409 and 5B157, which use ColorGroup.None.
			AddIngredient("5B017 P-73267", new IngredientInfo (IngredientType.Toner, 1.057, ColorGroup.None, Availability.Active, 34435, false, 0, 1, 0, 0, 7.05, "NON CORE: P-73267 Alpha Blue 3105 (organic)"));
			AddIngredient("5B409 P-72781", new IngredientInfo (IngredientType.Toner, 1.575, ColorGroup.None, Availability.Active, 34436, false, 0, 1, 0, 0, 11.93, "P-72781 Ferro PS 22-10446 Pig.Blue (inorganic)"));
			AddIngredient("TPE-5R276", new IngredientInfo (IngredientType.Toner, 1.105, ColorGroup.Red, Availability.Active, 34437, false, 0, 1, 0, 0, 4.98, "NON CORE: P-72796 Paliogen Red L4120 (organic)"));
			AddIngredient("TPE-5Z110", new IngredientInfo (IngredientType.Toner, 1.1, ColorGroup.Black, Availability.Active, 34438, false, 0, 1, 0, 0, 6.32, "NON CORE: P-72763 Black FW200 (organic)"));
			AddIngredient("5G005 P-72776", new IngredientInfo (IngredientType.Toner, 1.813, ColorGroup.Yellow, Availability.Active, 34439, false, 0, 1, 0, 0, 11.44, "P-72776 Brufasol Yellow E 28100 (inorganic)"));
			AddIngredient("TPE-5V193", new IngredientInfo (IngredientType.Toner, 2.031, ColorGroup.Green, Availability.Active, 34440, false, 0, 1, 0, 0, 20.89, "NON CORE: P-72810 Green 223 (inorganic)"));
			AddIngredient("5R042 P-73178", new IngredientInfo (IngredientType.Toner, 1.132, ColorGroup.Red, Availability.Active, 34441, false, 0, 1, 0, 0, 12.33, "P-73178 Violet 19 HP RED 193D (organic)"));
			AddIngredient("5G402 P-72756", new IngredientInfo (IngredientType.Toner, 1.958, ColorGroup.Yellow, Availability.Active, 34442, false, 0, 1, 0, 0, 4.23, "P-72756 Heucodur 7 G (inorganic)"));
			AddIngredient("TPE-5V282", new IngredientInfo (IngredientType.Toner, 1.057, ColorGroup.Green, Availability.Active, 34443, false, 0, 1, 0, 0, 5.95, "NON CORE: P-73183 Subhasri Green 2501-I (organic)"));
			AddIngredient("5T271 P-72775", new IngredientInfo (IngredientType.Toner, 1.797, ColorGroup.White, Availability.Active, 34444, false, 0, 1, 0, 0, 2.57, "P-72775 TIONO 696 White (inorganic)"));
			AddIngredient("TPE-5Z070", new IngredientInfo (IngredientType.Toner, 1.89, ColorGroup.Black, Availability.Active, 34445, false, 0, 1, 0, 0, 15.22, "Black (anorganic)"));
			AddIngredient("5G166 P-73176", new IngredientInfo (IngredientType.Toner, 1.147, ColorGroup.Yellow, Availability.Active, 34446, false, 0, 1, 0, 0, 11.4, "P-73176 Paliotol Yellow L2140 (organic)"));
			AddIngredient("5V077 P-72759", new IngredientInfo (IngredientType.Toner, 1.148, ColorGroup.Green, Availability.Active, 34447, false, 0, 1, 0, 0, 5.15, "P-72759 Heliogen L 8730 (organic)"));
			AddIngredient("5RB03 P-73419", new IngredientInfo (IngredientType.Toner, 1.174, ColorGroup.Red, Availability.Active, 34448, false, 0, 1, 0, 0, 7.39, "P-73419 Cinilex DPP Red SR1C (organic)"));
			AddIngredient("5R369 P-73223", new IngredientInfo (IngredientType.Toner, 1.089, ColorGroup.Red, Availability.Active, 34449, false, 0, 1, 0, 0, 15.21, "P-73223 Quindo Magenta 202 (organic)"));
			AddIngredient("5V015 P-72761", new IngredientInfo (IngredientType.Toner, 2.04, ColorGroup.Green, Availability.Active, 34450, false, 0, 1, 0, 0, 7.57, "P-72761 Colortherm Green GN-M (inorganic)"));
			AddIngredient("5R129 P-72779", new IngredientInfo (IngredientType.Toner, 1.873, ColorGroup.Red, Availability.Active, 34451, false, 0, 1, 0, 0, 4.12, "P-72779 Bayferrox 180 M (inorganic)"));
			AddIngredient("5B157 P-72758", new IngredientInfo (IngredientType.Toner, 1.098, ColorGroup.None, Availability.Active, 34452, false, 0, 1, 0, 0, 5.77, "P-72758 Heliogen L 7101 F (organic)"));
			AddIngredient("5G862 P-72754", new IngredientInfo (IngredientType.Toner, 1.935, ColorGroup.Yellow, Availability.Active, 34453, false, 0, 1, 0, 0, 6.24, "P-72754 Heucodur 6 R (inorganic)"));
			AddIngredient("5Z039 P-72850", new IngredientInfo (IngredientType.Toner, 1.13, ColorGroup.Black, Availability.Active, 34454, false, 0, 1, 0, 0, 5.13, "P-72850 Special Black 4 (organic)"));
			AddIngredient("5R013 P-72757", new IngredientInfo (IngredientType.Toner, 1.869, ColorGroup.Red, Availability.Active, 34455, false, 0, 1, 0, 0, 3.77, "P-72757 Bayferrox 130 M (inorganic)"));
			AddIngredient("5G214 P-73243", new IngredientInfo (IngredientType.Toner, 1.288, ColorGroup.Yellow, Availability.Active, 34456, false, 0, 1, 0, 0, 11.47, "P-73243 Sicotrans Yel L1916 (inorganic)"));
			AddIngredient("5G865 P-73177", new IngredientInfo (IngredientType.Toner, 1.553, ColorGroup.Yellow, Availability.Active, 34457, false, 0, 1, 0, 0, 4.11, "P-73177 Iron Oxide Yellow Y5028R (inorganic)"));
			AddIngredient("5D170 P-72780", new IngredientInfo (IngredientType.Toner, 1.072, ColorGroup.Purple, Availability.Active, 34458, false, 0, 1, 0, 0, 9.95, "P-72780 Hostaperm Violet RL Spec (organic)"));
			AddIngredient("5R132 P-72778", new IngredientInfo (IngredientType.Toner, 1.275, ColorGroup.Red, Availability.Active, 34459, false, 0, 1, 0, 0, 6.89, "P-72778 Sicotrans L 2915D (inorganic)"));
			AddIngredient("TPE-5D058", new IngredientInfo (IngredientType.Toner, 1.507, ColorGroup.Purple, Availability.Active, 34460, false, 0, 1, 0, 0, 32.35, "NON CORE: P-73617 PS28-5333 Purple (inorganic)"));
			AddIngredient("5R119 P-72777", new IngredientInfo (IngredientType.Toner, 1.265, ColorGroup.Red, Availability.Active, 34461, false, 0, 1, 0, 0, 7.5, "P-72777 Sicotrans Red L 2715D (inorganic)"));
			AddIngredient("5S030 P-73616", new IngredientInfo (IngredientType.Toner, 1.936, ColorGroup.Orange, Availability.Active, 34462, false, 0, 1, 0, 0, 33.17, "P-73616 Orange Lyso 6821B (inorganic)"));
			AddIngredient("5Z373 P-72762", new IngredientInfo (IngredientType.Toner, 1.902, ColorGroup.Black, Availability.Active, 34463, false, 0, 1, 0, 0, 7.01, "P-72762 Ferro PS24-3096 PK PBlk (inorganic)"));
			// This is the only Binder, and it is in ColorGroup.Binder. Its second and eleventh
			// arguments are 1 and its eighth is 0. Every toner above has its own values in the
			// second and eleventh positions and 1 in the eighth.
			AddIngredient("P-73954", new IngredientInfo (IngredientType.Binder, 1, ColorGroup.Binder, Availability.Active, 34464, false, 0, 0, 0, 0, 1, "Intermediate for PU133"));
			// Special Black 100 repeats the binder's 1/0/1 pattern but is typed Toner in
			// ColorGroup.Black. It is reached through the alias TPE-5Z114.
			AddIngredient("5Z114 P-72764", new IngredientInfo (IngredientType.Toner, 1, ColorGroup.Black, Availability.Active, 34537, false, 0, 0, 0, 0, 1, "Special Black 100"));
		}
		
		/// <summary>
		/// Each row maps a source code to an ingredient key with factor 1 and true. A source is
		/// either the key's own text, for keys already in TPE- or UP- form, or a TPE-/UP-93- alias
		/// of a key that carries a P- number. For example, "TPE-5G005" maps to "5G005 P-72776".
		/// Each of the 41 Toners constants is the target of exactly one row.
		/// </summary>
		protected override void InitializeConversionFactors()
		{
			// Every call's bool result goes into an array that is fully built before
			// Contains(false) runs. As a result, all 41 registrations are attempted even when an
			// early one returns false. Only after that does a single false make the method throw a
			// plain Exception with the message shown.
			if (new []
			{
				AddConversionFactor(Toners._P_73954, Toners._P_73954, 1, true),
				AddConversionFactor("TPE-5B017", Toners._5B017P_73267, 1, true),
				AddConversionFactor("TPE-5B157", Toners._5B157P_72758, 1, true),
				AddConversionFactor("TPE-5B409", Toners._5B409P_72781, 1, true),
				AddConversionFactor(Toners._TPE_5D058, Toners._TPE_5D058, 1, true),
				AddConversionFactor("TPE-5D170", Toners._5D170P_72780, 1, true),
				AddConversionFactor("TPE-5G005", Toners._5G005P_72776, 1, true),
				AddConversionFactor("TPE-5G166", Toners._5G166P_73176, 1, true),
				AddConversionFactor("TPE-5G214", Toners._5G214P_73243, 1, true),
				AddConversionFactor("TPE-5G402", Toners._5G402P_72756, 1, true),
				AddConversionFactor("TPE-5G862", Toners._5G862P_72754, 1, true),
				AddConversionFactor("TPE-5G865", Toners._5G865P_73177, 1, true),
				AddConversionFactor("TPE-5R013", Toners._5R013P_72757, 1, true),
				AddConversionFactor("TPE-5R042", Toners._5R042P_73178, 1, true),
				AddConversionFactor("TPE-5R119", Toners._5R119P_72777, 1, true),
				AddConversionFactor("TPE-5R129", Toners._5R129P_72779, 1, true),
				AddConversionFactor("TPE-5R132", Toners._5R132P_72778, 1, true),
				AddConversionFactor(Toners._TPE_5R276, Toners._TPE_5R276, 1, true),
				AddConversionFactor("TPE-5R369", Toners._5R369P_73223, 1, true),
				AddConversionFactor("TPE-5RB03", Toners._5RB03P_73419, 1, true),
				AddConversionFactor("TPE-5S030", Toners._5S030P_73616, 1, true),
				AddConversionFactor("TPE-5T271", Toners._5T271P_72775, 1, true),
				AddConversionFactor("TPE-5V015", Toners._5V015P_72761, 1, true),
				AddConversionFactor("TPE-5V077", Toners._5V077P_72759, 1, true),
				AddConversionFactor(Toners._TPE_5V193, Toners._TPE_5V193, 1, true),
				AddConversionFactor(Toners._TPE_5V282, Toners._TPE_5V282, 1, true),
				AddConversionFactor("TPE-5Z039", Toners._5Z039P_72850, 1, true),
				AddConversionFactor("TPE-5Z070", Toners._TPE_5Z070, 1, true),
				AddConversionFactor("TPE-5Z110", Toners._TPE_5Z110, 1, true),
				AddConversionFactor("TPE-5Z114", Toners._5Z114P_72764, 1, true),
				AddConversionFactor("TPE-5Z373", Toners._5Z373P_72762, 1, true),
				AddConversionFactor(Toners._UP_93_971, Toners._UP_93_971, 1, true),
				AddConversionFactor("UP-93-978", Toners._5A659P_73663, 1, true),
				AddConversionFactor(Toners._UP_93_979, Toners._UP_93_979, 1, true),
				AddConversionFactor("UP-93-980", Toners._5A586P_72809, 1, true),
				AddConversionFactor("UP-93-981", Toners._5AB31P_73665, 1, true),
				AddConversionFactor(Toners._UP_93_982, Toners._UP_93_982, 1, true),
				AddConversionFactor(Toners._UP_93_985, Toners._UP_93_985, 1, true),
				AddConversionFactor(Toners._UP_93_986, Toners._UP_93_986, 1, true),
				AddConversionFactor("UP-93-987", Toners._5A283P_73205, 1, true),
				AddConversionFactor("UP-93-989", Toners._5A150P_73429, 1, true)
			}.Contains(false)) 
				throw new Exception("Duplicate conversion factor found.");
		}
	}
}
