/*
 * Describes the PU127 product: the base constructor receives its numeric id and code twice, and
 * the constructor pairs this product with PU127FormulationSettings as its IFormulationSettings
 * service. The two protected overrides fill in the product's data. InitializeIngredients adds 41
 * ingredients by string key. InitializeConversionFactors maps 41 alias codes onto those same keys,
 * each at factor 1.0. The nested Toners class repeats every ingredient key as a named constant.
 * All three places use plain string literals, so a key renamed in one place must be renamed by
 * hand in the others and in PU127FormulationSettings.
 */
using System;
using System.Linq;
using JALRILIX.Common;
using JALRILIX.Common.Entities;
using SELROTEC.DDC.Fractal;

namespace JALRILIX.Products
{
	/// <summary>
	///		Lepton PU127
	///
	///		Planned Introduction Date: 05-11-2020
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public sealed class PU127 : ZENBEZAProduct
	{
		/// <summary>
		///		Accessible by JALRILIX.Products.Family only; do not intantiate otherwise.
		/// </summary>
		internal PU127()
		: base(432, "PU127", "PU127")
		{
			// Pairs the IFormulationSettings interface with PU127FormulationSettings for this
			// product. That class names P-74036, the first ingredient added below, as the binder
			// ingredient, so the binder key is written in two files.
			RegisterServiceByType<JALRILIX.Common.Engines.IFormulationSettings, PU127FormulationSettings>();
		}

		/// <summary>
		///		Gets a value indicating whether this instance is primary derived. Primary derived products are
		///		similar to a new Product releated with a NEW formulation product, but using the same SKU or Code.
		/// </summary>
		public override bool IsPrimaryDerived
		{
			get
			{
				// A fixed false, so PU127 is never treated as primary derived, whatever
				// ingredients or factors it holds.
				return false;
			}
		}

		/// <summary>
		///		Gets the planned product introduction date.
		/// </summary>
		public override DateTime IntroductionDate
		{
			get
			{
				// Built anew on each read from constant parts, so the value never varies between
				// calls. The class summary repeats the same date, and the two must be edited
				// together.
				return new DateTime(2020, 11, 5);
			}
		}

		/// <summary>
		///		Overridable method to initialise any ingredients
		/// </summary>
		protected override void InitializeIngredients()
		{
			// The core binder entry; its type joins two IngredientType flags with a bitwise OR.
			// The same key is returned by PU127FormulationSettings.BinderIngredient and is mapped
			// onto itself in InitializeConversionFactors. Keys below take three forms: bare codes
			// such as UP-93-986, a short code and a P- code joined by one space, and TPE- codes.
			AddIngredient("P-74036", new IngredientInfo(IngredientType.Core| IngredientType.TonerBinder, 1, ColorGroup.Core, Availability.Commitment, 34577, false, 0, 0, 0, 0, 1, "Intermediate for PU126"));
			// This entry and the nine after it, through 5A150 P-73429, are the ten Additive
			// ingredients, all in ColorGroup.Add1. Apart from the key and trailing text, they
			// differ only in the first number, the fifth argument and the last number. The fifth
			// argument runs 34578 to 34587 in order, and these are the numbers quoted in the
			// conversion-factor comments.
			AddIngredient("UP-93-986", new IngredientInfo(IngredientType.Additive, 1.176, ColorGroup.Add1, Availability.Commitment, 34578, false, 0, 1, 0, 0, 8.32, "Alu- Stapa Metallux 760CC"));
			AddIngredient("UP-93-971", new IngredientInfo(IngredientType.Additive, 1.151, ColorGroup.Add1, Availability.Commitment, 34579, false, 0, 1, 0, 0, 4.61, "Alu- Stapa 15 NL"));
			AddIngredient("5AB31 P-73665", new IngredientInfo(IngredientType.Additive, 1.165, ColorGroup.Add1, Availability.Commitment, 34580, false, 0, 1, 0, 0, 9.27, "P-73665 SILVERCOIL 3400 CC UP-93-981"));
			AddIngredient("UP-93-982", new IngredientInfo(IngredientType.Additive, 1.165, ColorGroup.Add1, Availability.Commitment, 34581, false, 0, 1, 0, 0, 8.59, "Alu. Silvercoil 3200 CC"));
			AddIngredient("5A659 P-73663", new IngredientInfo(IngredientType.Additive, 1.249, ColorGroup.Add1, Availability.Commitment, 34582, false, 0, 1, 0, 0, 23.56, "P-73663 Alu. Silvercoil 7800 CC UP-93-978"));
			AddIngredient("UP-93-985", new IngredientInfo(IngredientType.Additive, 1.165, ColorGroup.Add1, Availability.Commitment, 34583, false, 0, 1, 0, 0, 5.55, "Alu. Silvercoil 1800 CC"));
			AddIngredient("5A586 P-72809", new IngredientInfo(IngredientType.Additive, 1.165, ColorGroup.Add1, Availability.Commitment, 34584, false, 0, 1, 0, 0, 5.66, "P-72809 SILVERCOIL 1070 CC UP-93-980"));
			AddIngredient("5A283 P-73205", new IngredientInfo(IngredientType.Additive, 1.159, ColorGroup.Add1, Availability.Commitment, 34585, false, 0, 1, 0, 0, 9, "P-73205 ALUMINIUM PASTE 8160 N AR UP-93-987"));
			AddIngredient("UP-93-979", new IngredientInfo(IngredientType.Additive, 1.48, ColorGroup.Add1, Availability.Commitment, 34586, false, 0, 1, 0, 0, 10.71, "Alu. Silvercoil 7400 CC"));
			AddIngredient("5A150 P-73429", new IngredientInfo(IngredientType.Additive, 1.152, ColorGroup.Add1, Availability.Commitment, 34587, false, 0, 1, 0, 0, 7, "P-73429 SPARKLE SILVER E3166AR UP-93-989"));
			// The remaining 30 entries are TonerNonCore. Three of them (5B017, 5B409, 5B157) use
			// ColorGroup.NonCore rather than a named colour group. Their fifth argument runs on
			// without gaps from 34590 to 34619, skipping 34588 and 34589 after the additives.
			AddIngredient("5B017 P-73267", new IngredientInfo(IngredientType.TonerNonCore, 1.057, ColorGroup.NonCore, Availability.Commitment, 34590, false, 0, 1, 0, 0, 7.05, "NON CORE: P-73267 Alpha Blue 3105 (organic)"));
			AddIngredient("5B409 P-72781", new IngredientInfo(IngredientType.TonerNonCore, 1.575, ColorGroup.NonCore, Availability.Commitment, 34591, false, 0, 1, 0, 0, 11.93, "P-72781 Ferro PS 22-10446 Pig.Blue (inorganic)"));
			AddIngredient("TPE-5R276", new IngredientInfo(IngredientType.TonerNonCore, 1.105, ColorGroup.Red, Availability.Commitment, 34592, false, 0, 1, 0, 0, 4.98, "NON CORE: P-72796 Paliogen Red L4120 (organic)"));
			AddIngredient("TPE-5Z110", new IngredientInfo(IngredientType.TonerNonCore, 1.1, ColorGroup.Black, Availability.Commitment, 34593, false, 0, 1, 0, 0, 6.32, "NON CORE: P-72763 Black FW200 (organic)"));
			AddIngredient("5G005 P-72776", new IngredientInfo(IngredientType.TonerNonCore, 1.813, ColorGroup.Yellow, Availability.Commitment, 34594, false, 0, 1, 0, 0, 11.44, "P-72776 Brufasol Yellow E 28100 (inorganic)"));
			AddIngredient("TPE-5V193", new IngredientInfo(IngredientType.TonerNonCore, 2.031, ColorGroup.Green, Availability.Commitment, 34595, false, 0, 1, 0, 0, 20.89, "NON CORE: P-72810 Green 223 (inorganic)"));
			AddIngredient("5R042 P-73178", new IngredientInfo(IngredientType.TonerNonCore, 1.132, ColorGroup.Red, Availability.Commitment, 34596, false, 0, 1, 0, 0, 12.33, "P-73178 Violet 19 HP RED 193D (organic)"));
			AddIngredient("5G402 P-72756", new IngredientInfo(IngredientType.TonerNonCore, 1.958, ColorGroup.Yellow, Availability.Commitment, 34597, false, 0, 1, 0, 0, 4.23, "P-72756 Heucodur 7 G (inorganic)"));
			AddIngredient("TPE-5V282", new IngredientInfo(IngredientType.TonerNonCore, 1.057, ColorGroup.Green, Availability.Commitment, 34598, false, 0, 1, 0, 0, 5.95, "NON CORE: P-73183 Subhasri Green 2501-I (organic)"));
			AddIngredient("5T271 P-72775", new IngredientInfo(IngredientType.TonerNonCore, 1.797, ColorGroup.White, Availability.Commitment, 34599, false, 0, 1, 0, 0, 2.57, "P-72775 TIONO 696 White (inorganic)"));
			AddIngredient("TPE-5Z070", new IngredientInfo(IngredientType.TonerNonCore, 1.89, ColorGroup.Black, Availability.Commitment, 34600, false, 0, 1, 0, 0, 15.22, "Black (anorganic)"));
			AddIngredient("5G166 P-73176", new IngredientInfo(IngredientType.TonerNonCore, 1.147, ColorGroup.Yellow, Availability.Commitment, 34601, false, 0, 1, 0, 0, 11.4, "P-73176 Paliotol Yellow L2140 (organic)"));
			AddIngredient("5V077 P-72759", new IngredientInfo(IngredientType.TonerNonCore, 1.148, ColorGroup.Green, Availability.Commitment, 34602, false, 0, 1, 0, 0, 5.15, "P-72759 Heliogen L 8730 (organic)"));
			AddIngredient("5RB03 P-73419", new IngredientInfo(IngredientType.TonerNonCore, 1.174, ColorGroup.Red, Availability.Commitment, 34603, false, 0, 1, 0, 0, 7.39, "P-73419 Cinilex DPP Red SR1C (organic)"));
			AddIngredient("5R369 P-73223", new IngredientInfo(IngredientType.TonerNonCore, 1.089, ColorGroup.Red, Availability.Commitment, 34604, false, 0, 1, 0, 0, 15.21, "P-73223 Quindo Magenta 202 (organic)"));
			AddIngredient("5V015 P-72761", new IngredientInfo(IngredientType.TonerNonCore, 2.04, ColorGroup.Green, Availability.Commitment, 34605, false, 0, 1, 0, 0, 7.57, "P-72761 Colortherm Green GN-M (inorganic)"));
			AddIngredient("5R129 P-72779", new IngredientInfo(IngredientType.TonerNonCore, 1.873, ColorGroup.Red, Availability.Commitment, 34606, false, 0, 1, 0, 0, 4.12, "P-72779 Bayferrox 180 M (inorganic)"));
			AddIngredient("5B157 P-72758", new IngredientInfo(IngredientType.TonerNonCore, 1.098, ColorGroup.NonCore, Availability.Commitment, 34607, false, 0, 1, 0, 0, 5.77, "P-72758 Heliogen L 7101 F (organic)"));
			AddIngredient("5G862 P-72754", new IngredientInfo(IngredientType.TonerNonCore, 1.935, ColorGroup.Yellow, Availability.Commitment, 34608, false, 0, 1, 0, 0, 6.24, "P-72754 Heucodur 6 R (inorganic)"));
			AddIngredient("5Z039 P-72850", new IngredientInfo(IngredientType.TonerNonCore, 1.13, ColorGroup.Black, Availability.Commitment, 34609, false, 0, 1, 0, 0, 5.13, "P-72850 Special Black 4 (organic)"));
			AddIngredient("5R013 P-72757", new IngredientInfo(IngredientType.TonerNonCore, 1.869, ColorGroup.Red, Availability.Commitment, 34610, false, 0, 1, 0, 0, 3.77, "P-72757 Bayferrox 130 M (inorganic)"));
			AddIngredient("5G214 P-73243", new IngredientInfo(IngredientType.TonerNonCore, 1.288, ColorGroup.Yellow, Availability.Commitment, 34611, false, 0, 1, 0, 0, 11.47, "P-73243 Sicotrans Yel L1916 (inorganic)"));
			AddIngredient("5G865 P-73177", new IngredientInfo(IngredientType.TonerNonCore, 1.553, ColorGroup.Yellow, Availability.Commitment, 34612, false, 0, 1, 0, 0, 4.11, "P-73177 Iron Oxide Yellow Y5028R (inorganic)"));
			AddIngredient("5D170 P-72780", new IngredientInfo(IngredientType.TonerNonCore, 1.072, ColorGroup.Violet, Availability.Commitment, 34613, false, 0, 1, 0, 0, 9.95, "P-72780 Hostaperm Violet RL Spec (organic)"));
			AddIngredient("5R132 P-72778", new IngredientInfo(IngredientType.TonerNonCore, 1.275, ColorGroup.Red, Availability.Commitment, 34614, false, 0, 1, 0, 0, 6.89, "P-72778 Sicotrans L 2915D (inorganic)"));
			AddIngredient("TPE-5D058", new IngredientInfo(IngredientType.TonerNonCore, 1.507, ColorGroup.Violet, Availability.Commitment, 34615, false, 0, 1, 0, 0, 32.35, "NON CORE: P-73617 PS28-5333 Purple (inorganic)"));
			AddIngredient("5R119 P-72777", new IngredientInfo(IngredientType.TonerNonCore, 1.265, ColorGroup.Red, Availability.Commitment, 34616, false, 0, 1, 0, 0, 7.5, "P-72777 Sicotrans Red L 2715D (inorganic)"));
			AddIngredient("5S030 P-73616", new IngredientInfo(IngredientType.TonerNonCore, 1.936, ColorGroup.Orange, Availability.Commitment, 34617, false, 0, 1, 0, 0, 33.17, "P-73616 Orange Lyso 6821B (inorganic)"));
			AddIngredient("5Z373 P-72762", new IngredientInfo(IngredientType.TonerNonCore, 1.902, ColorGroup.Black, Availability.Commitment, 34618, false, 0, 1, 0, 0, 7.01, "P-72762 Ferro PS24-3096 PK PBlk (inorganic)"));
			// Unlike the other toners, this entry passes 0 where they pass 1 in the eighth
			// argument and 1 as its last number, the same pattern as the first entry, P-74036.
			AddIngredient("5Z114 P-72764", new IngredientInfo(IngredientType.TonerNonCore, 1, ColorGroup.Black, Availability.Commitment, 34619, false, 0, 0, 0, 0, 1, "Special Black 100"));
		}

		/// <summary>
		///      Overridable method to used to establish intra-family conversion factors
		/// </summary>
		protected override void InitializeConversionFactors()
		{
			// Every AddConversionFactor call runs while the array is built, in source order,
			// before Contains looks at any result. One false return therefore does not stop the
			// later calls. Each first argument is an alias and each second is an ingredient key
			// added above; for example TPE-5B017 maps to 5B017 P-73267, and TPE-5D058 maps to
			// itself. All 41 targets match the 41 ingredient keys one to one, every factor is 1.0
			// and every call passes true. Trailing comments give the matching ingredient's fifth
			// argument and text.
			if (new bool[]
			{
				this.AddConversionFactor("P-74036", "P-74036", 1.0, true),
				this.AddConversionFactor("TPE-5B017","5B017 P-73267", 1.0, true),
				this.AddConversionFactor("TPE-5B157","5B157 P-72758", 1.0, true),
				this.AddConversionFactor("TPE-5B409","5B409 P-72781", 1.0, true),
				this.AddConversionFactor("TPE-5D058","TPE-5D058", 1.0, true),
				this.AddConversionFactor("TPE-5D170","5D170 P-72780", 1.0, true),
				this.AddConversionFactor("TPE-5G005","5G005 P-72776", 1.0, true),
				this.AddConversionFactor("TPE-5G166","5G166 P-73176", 1.0, true),
				this.AddConversionFactor("TPE-5G214","5G214 P-73243", 1.0, true),
				this.AddConversionFactor("TPE-5G402","5G402 P-72756", 1.0, true),
				this.AddConversionFactor("TPE-5G862","5G862 P-72754", 1.0, true),
				this.AddConversionFactor("TPE-5G865","5G865 P-73177", 1.0, true),
				this.AddConversionFactor("TPE-5R013","5R013 P-72757", 1.0, true),
				this.AddConversionFactor("TPE-5R042","5R042 P-73178", 1.0, true),
				this.AddConversionFactor("TPE-5R119","5R119 P-72777", 1.0, true),
				this.AddConversionFactor("TPE-5R129","5R129 P-72779", 1.0, true),
				this.AddConversionFactor("TPE-5R132","5R132 P-72778", 1.0, true),
				this.AddConversionFactor("TPE-5R276","TPE-5R276", 1.0, true),
				this.AddConversionFactor("TPE-5R369","5R369 P-73223", 1.0, true),
				this.AddConversionFactor("TPE-5RB03","5RB03 P-73419", 1.0, true),
				this.AddConversionFactor("TPE-5S030","5S030 P-73616", 1.0, true),
				this.AddConversionFactor("TPE-5T271","5T271 P-72775", 1.0, true),
				this.AddConversionFactor("TPE-5V015","5V015 P-72761", 1.0, true),
				this.AddConversionFactor("TPE-5V077","5V077 P-72759", 1.0, true),
				this.AddConversionFactor("TPE-5V193","TPE-5V193", 1.0, true),
				this.AddConversionFactor("TPE-5V282","TPE-5V282", 1.0, true),
				this.AddConversionFactor("TPE-5Z039","5Z039 P-72850", 1.0, true),
				this.AddConversionFactor("TPE-5Z070","TPE-5Z070", 1.0, true),
				this.AddConversionFactor("TPE-5Z110","TPE-5Z110", 1.0, true),
				this.AddConversionFactor("TPE-5Z114","5Z114 P-72764", 1.0, true),
				this.AddConversionFactor("TPE-5Z373","5Z373 P-72762", 1.0, true),
				this.AddConversionFactor("UP-93-971","UP-93-971", 1.0, true), /*34579: Alu- Stapa 15 NL*/
				this.AddConversionFactor("UP-93-978","5A659 P-73663", 1.0, true), /*34582: P-73663 Alu. Silvercoil 7800 CC UP-93-978*/
				this.AddConversionFactor("UP-93-979","UP-93-979", 1.0, true), /*34586: Alu. Silvercoil 7400 CC*/
				this.AddConversionFactor("UP-93-980","5A586 P-72809", 1.0, true), /*34584: P-72809 SILVERCOIL 1070 CC UP-93-980*/
				this.AddConversionFactor("UP-93-981","5AB31 P-73665", 1.0, true), /*34580: P-73665 SILVERCOIL 3400 CC UP-93-981*/
				this.AddConversionFactor("UP-93-982","UP-93-982", 1.0, true), /*34581: Alu. Silvercoil 3200 CC*/
				this.AddConversionFactor("UP-93-985","UP-93-985", 1.0, true), /*34583: Alu. Silvercoil 1800 CC*/
				this.AddConversionFactor("UP-93-986","UP-93-986", 1.0, true), /*34578: Alu- Stapa Metallux 760CC*/
				this.AddConversionFactor("UP-93-987", "5A283 P-73205", 1.0, true), /*34585: P-73205 ALUMINIUM PASTE 8160 N AR UP-93-987*/
				this.AddConversionFactor("UP-93-989", "5A150 P-73429", 1.0, true) /*34587: P-73429 SPARKLE SILVER E3166AR UP-93-989*/
			}.Contains(false))
			{
				// Throws a plain System.Exception that names no key, so finding the failing pair
				// means checking this list. The calls that returned true have already run by then.
				// The message reads any false return as a duplicate.
				throw new Exception("Duplicate conversion factor found.");
			}
		}


		/// <summary>
		/// Nested inside PU127 despite its indentation, so outside code reaches it as PU127.Toners.
		/// Its 41 values are exactly the ingredient keys added in InitializeIngredients, in ordinal
		/// order. Conversion aliases that differ from a key, such as TPE-5B017 or UP-93-978, have
		/// no constant here.
		/// </summary>
		internal static class Toners
	{
		/// <summary>
		/// Each name is its key with an underscore prefix, the space removed and hyphens turned
		/// into underscores, so "5A150 P-73429" becomes _5A150P_73429. Changing a value here does
		/// not change the literal passed to AddIngredient, so both must be edited together.
		/// </summary>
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
		/// The binder key, which PU127FormulationSettings.BinderIngredient also hard-codes as a
		/// literal.
		/// </summary>
		internal const string _P_74036 = "P-74036";
		/// <summary>
		/// These TPE- codes are ingredient keys in their own right. The other TPE- codes appear
		/// only as conversion aliases.
		/// </summary>
		internal const string _TPE_5D058 = "TPE-5D058";
		internal const string _TPE_5R276 = "TPE-5R276";
		internal const string _TPE_5V193 = "TPE-5V193";
		internal const string _TPE_5V282 = "TPE-5V282";
		internal const string _TPE_5Z070 = "TPE-5Z070";
		internal const string _TPE_5Z110 = "TPE-5Z110";
		/// <summary>
		/// Only the five UP- codes that are themselves ingredient keys have a constant. The other
		/// five are reached through their composite keys, such as _5A659P_73663 for UP-93-978.
		/// </summary>
		internal const string _UP_93_971 = "UP-93-971";
		internal const string _UP_93_979 = "UP-93-979";
		internal const string _UP_93_982 = "UP-93-982";
		internal const string _UP_93_985 = "UP-93-985";
		internal const string _UP_93_986 = "UP-93-986";
	}
	}
}
