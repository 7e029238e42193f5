/*
 * Defines a coating product as a catalogue of ingredients plus a table that maps external toner
 * codes onto those ingredients, and pairs it with a settings type that picks default subsets. When
 * the product is built, the constructor registers PE340FormulationSettings as its
 * IFormulationSettings service. The base class supplies the InitializeIngredients and
 * InitializeConversionFactors hooks that fill both tables. The conversion targets reuse the same
 * string constants as the ingredient keys. The settings object learns its product only when
 * Context is assigned, and that assignment decides whether DefaultSubsetKM is set.
 */
using System;
using JALRILIX.Common;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Entities;
using System.Runtime.InteropServices;
using SELROTEC.DDC.Fractal;
using System.Linq;
using SELROTEC.DDC.Fractal.Interfaces;

namespace JALRILIX.Products
{
	/// <summary>
	/// Sealed product whose behaviour comes from overriding base-class hooks. Nothing here runs
	/// until the base class calls InitializeIngredients and InitializeConversionFactors, so both
	/// tables are filled in whatever order that base class chooses.
	/// </summary>
	[ComVisible(false)]
	public sealed class PE340 : ZENBEZAProduct
	{
		/// <summary>
		/// Holds the ingredient codes as constants so the ingredient table and the conversion table
		/// can use the same keys. Each constant's name is its value with spaces and hyphens removed
		/// or replaced by underscores, and a leading underscore added because most values begin
		/// with a digit. A typo in one of these values would change the key in both tables at once,
		/// which keeps them consistent with each other.
		/// </summary>
		internal static class Toners
		{
			/// <summary>
			/// The values are used verbatim as keys. Some contain a space between two code parts,
			/// for example "5B409 P-72781", so any lookup must match that spacing exactly.
			/// </summary>
			internal const string _HF_016_1008B = "HF-016-1008B";
			internal const string _5Z114P_72764 = "5Z114 P-72764";
			internal const string _P_74225 = "P-74225";
			internal const string _5B409P_72781 = "5B409 P-72781";
			internal const string _5B017P_73267 = "5B017 P-73267";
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
			internal const string _UP_93_986 = "UP-93-986";
			internal const string _UP_93_982 = "UP-93-982";
			internal const string _UP_93_971 = "UP-93-971";
			internal const string _5A659P_73663 = "5A659 P-73663";
			internal const string _5A586P_72809 = "5A586 P-72809";
			internal const string _5AB31P_73665 = "5AB31 P-73665";
			internal const string _UP_93_985 = "UP-93-985";
			internal const string _UP_93_979 = "UP-93-979";
			internal const string _5A283P_73205 = "5A283 P-73205";
			internal const string _5A150P_73429 = "5A150 P-73429";
		}
		/// <summary>
		/// The base constructor receives a numeric identifier and the product name twice.
		/// Registering the settings type here, rather than later, makes it available from the
		/// moment the product exists; the generic call names only the type, and the code shown does
		/// not say when an instance is created.
		/// </summary>
		internal PE340() : base(492, "PE340", "PE340")
		{
			RegisterServiceByType<IFormulationSettings, PE340FormulationSettings>();
		}
		/// <summary>
		/// Returns a fixed false, so this product never reports itself as primary-derived, whatever
		/// its contents.
		/// </summary>
		public override bool IsPrimaryDerived
		{
			get
			{
				return false;
			}
		}
		/// <summary>
		/// Builds and returns a new constant value on each read; nothing in this class stores or
		/// changes it.
		/// </summary>
		public override System.DateTime IntroductionDate
		{
			get
			{
				return new System.DateTime(2019, 3, 5);
			}
		}
		/// <summary>
		/// Registers every ingredient under its Toners constant. The first argument of each
		/// IngredientInfo sets its kind: one base resin, a run of pigments, then additives, which
		/// are all given ColorGroup.None. The trailing string is free descriptive text and is not
		/// used as a key anywhere in this file.
		/// </summary>
		protected override void InitializeIngredients()
		{
			// This is the only BaseResin entry. Its key, "P-74225", is the same literal that
			// PE340FormulationSettings.BinderIngredient returns, so the binder named by the
			// settings resolves to this ingredient.
			AddIngredient(Toners._P_74225, new IngredientInfo(IngredientType.BaseResin, 1, ColorGroup.Natural, Availability.CoreLine, 17555, false, 0, 0, 0, 0, 2.09, "Intermediate for PE320"));
			 AddIngredient(Toners._5B409P_72781, new IngredientInfo(IngredientType.Pigment, 1.575, ColorGroup.AllColors, Availability.CoreLine, 17556, false, 0, 1, 0, 0, 11.93, "P-72781 Ferro PS 22-10446 Pig.Blue (inorganic)"));
			 AddIngredient(Toners._5B017P_73267, new IngredientInfo(IngredientType.Pigment, 1.057, ColorGroup.AllColors, Availability.CoreLine, 17557, false, 0, 1, 0, 0, 7.05, "NON CORE: P-73267 Alpha Blue 3105 (organic)"));
			 AddIngredient(Toners._TPE_5R276, new IngredientInfo(IngredientType.Pigment, 1.105, ColorGroup.Magenta, Availability.CoreLine, 17558, false, 0, 1, 0, 0, 4.98, "NON CORE: P-72796 Paliogen Red L4120 (organic)"));
			 AddIngredient(Toners._5G005P_72776, new IngredientInfo(IngredientType.Pigment, 1.813, ColorGroup.Yellow, Availability.CoreLine, 17559, false, 0, 1, 0, 0, 11.44, "P-72776 Brufasol Yellow E 28100 (inorganic)"));
			 AddIngredient(Toners._5R129P_72779, new IngredientInfo(IngredientType.Pigment, 1.873, ColorGroup.Magenta, Availability.CoreLine, 17560, false, 0, 1, 0, 0, 4.12, "P-72779 Bayferrox 180 M (inorganic)"));
			 AddIngredient(Toners._5G402P_72756, new IngredientInfo(IngredientType.Pigment, 1.958, ColorGroup.Yellow, Availability.CoreLine, 17561, false, 0, 1, 0, 0, 4.23, "P-72756 Heucodur 7 G (inorganic)"));
			 AddIngredient(Toners._5R042P_73178, new IngredientInfo(IngredientType.Pigment, 1.132, ColorGroup.Magenta, Availability.CoreLine, 17562, false, 0, 1, 0, 0, 12.33, "P-73178 Violet 19 HP RED 193D (organic)"));
			 AddIngredient(Toners._TPE_5V282, new IngredientInfo(IngredientType.Pigment, 1.057, ColorGroup.Cyan, Availability.CoreLine, 17563, false, 0, 1, 0, 0, 5.95, "NON CORE: P-73183 Subhasri Green 2501-I (organic)"));
			 AddIngredient(Toners._5B157P_72758, new IngredientInfo(IngredientType.Pigment, 1.098, ColorGroup.AllColors, Availability.CoreLine, 17564, false, 0, 1, 0, 0, 5.77, "P-72758 Heliogen L 7101 F (organic)"));
			 AddIngredient(Toners._5R369P_73223, new IngredientInfo(IngredientType.Pigment, 1.089, ColorGroup.Magenta, Availability.CoreLine, 17565, false, 0, 1, 0, 0, 15.21, "P-73223 Quindo Magenta 202 (organic)"));
			 AddIngredient(Toners._TPE_5V193, new IngredientInfo(IngredientType.Pigment, 2.031, ColorGroup.Cyan, Availability.CoreLine, 17566, false, 0, 1, 0, 0, 20.89, "NON CORE: P-72810 Green 223 (inorganic)"));
			 AddIngredient(Toners._TPE_5Z110, new IngredientInfo(IngredientType.Pigment, 1.1, ColorGroup.Black, Availability.CoreLine, 17567, false, 0, 1, 0, 0, 6.32, "NON CORE: P-72763 Black FW200 (organic)"));
			 AddIngredient(Toners._5V015P_72761, new IngredientInfo(IngredientType.Pigment, 2.04, ColorGroup.Cyan, Availability.CoreLine, 17568, false, 0, 1, 0, 0, 7.57, "P-72761 Colortherm Green GN-M (inorganic)"));
			 AddIngredient(Toners._5T271P_72775, new IngredientInfo(IngredientType.Pigment, 1.797, ColorGroup.White, Availability.CoreLine, 17569, false, 0, 1, 0, 0, 2.57, "P-72775 TIONO 696 White (inorganic)"));
			 AddIngredient(Toners._5G862P_72754, new IngredientInfo(IngredientType.Pigment, 1.935, ColorGroup.Yellow, Availability.CoreLine, 17570, false, 0, 1, 0, 0, 6.24, "P-72754 Heucodur 6 R (inorganic)"));
			 AddIngredient(Toners._5RB03P_73419, new IngredientInfo(IngredientType.Pigment, 1.174, ColorGroup.Magenta, Availability.CoreLine, 17571, false, 0, 1, 0, 0, 7.39, "P-73419 Cinilex DPP Red SR1C (organic)"));
			 AddIngredient(Toners._5Z039P_72850, new IngredientInfo(IngredientType.Pigment, 1.13, ColorGroup.Black, Availability.CoreLine, 17572, false, 0, 1, 0, 0, 5.13, "P-72850 Special Black 4 (organic)"));
			 AddIngredient(Toners._5D170P_72780, new IngredientInfo(IngredientType.Pigment, 1.072, ColorGroup.Violet, Availability.CoreLine, 17573, false, 0, 1, 0, 0, 9.95, "P-72780 Hostaperm Violet RL Spec (organic)"));
			 AddIngredient(Toners._5G166P_73176, new IngredientInfo(IngredientType.Pigment, 1.147, ColorGroup.Yellow, Availability.CoreLine, 17574, false, 0, 1, 0, 0, 11.4, "P-73176 Paliotol Yellow L2140 (organic)"));
			 AddIngredient(Toners._TPE_5Z070, new IngredientInfo(IngredientType.Pigment, 1.89, ColorGroup.Black, Availability.CoreLine, 17575, false, 0, 1, 0, 0, 15.22, "Black (anorganic)"));
			 AddIngredient(Toners._TPE_5D058, new IngredientInfo(IngredientType.Pigment, 1.507, ColorGroup.Violet, Availability.CoreLine, 17576, false, 0, 1, 0, 0, 32.35, "NON CORE: P-73617 PS28-5333 Purple (inorganic)"));
			 AddIngredient(Toners._5V077P_72759, new IngredientInfo(IngredientType.Pigment, 1.148, ColorGroup.Cyan, Availability.CoreLine, 17577, false, 0, 1, 0, 0, 5.15, "P-72759 Heliogen L 8730 (organic)"));
			 AddIngredient(Toners._5R132P_72778, new IngredientInfo(IngredientType.Pigment, 1.275, ColorGroup.Magenta, Availability.CoreLine, 17578, false, 0, 1, 0, 0, 6.89, "P-72778 Sicotrans L 2915D (inorganic)"));
			 AddIngredient(Toners._5R013P_72757, new IngredientInfo(IngredientType.Pigment, 1.869, ColorGroup.Magenta, Availability.CoreLine, 17579, false, 0, 1, 0, 0, 3.77, "P-72757 Bayferrox 130 M (inorganic)"));
			 AddIngredient(Toners._5G865P_73177, new IngredientInfo(IngredientType.Pigment, 1.553, ColorGroup.Yellow, Availability.CoreLine, 17580, false, 0, 1, 0, 0, 4.11, "P-73177 Iron Oxide Yellow Y5028R (inorganic)"));
			 AddIngredient(Toners._5G214P_73243, new IngredientInfo(IngredientType.Pigment, 1.288, ColorGroup.Yellow, Availability.CoreLine, 17581, false, 0, 1, 0, 0, 11.47, "P-73243 Sicotrans Yel L1916 (inorganic)"));
			 AddIngredient(Toners._5R119P_72777, new IngredientInfo(IngredientType.Pigment, 1.265, ColorGroup.Magenta, Availability.CoreLine, 17582, false, 0, 1, 0, 0, 7.5, "P-72777 Sicotrans Red L 2715D (inorganic)"));
			 AddIngredient(Toners._5S030P_73616, new IngredientInfo(IngredientType.Pigment, 1.936, ColorGroup.Orange, Availability.CoreLine, 17583, false, 0, 1, 0, 0, 33.17, "P-73616 Orange Lyso 6821B (inorganic)"));
			 AddIngredient(Toners._5Z373P_72762, new IngredientInfo(IngredientType.Pigment, 1.902, ColorGroup.Black, Availability.CoreLine, 17584, false, 0, 1, 0, 0, 7.01, "P-72762 Ferro PS24-3096 PK PBlk (inorganic)"));
			 // From here on the entries are additives. Like the pigments they carry 1 in the
			 // fourth numeric slot after the boolean, whereas the base resin above and the last
			 // entry carry 0 there.
			 AddIngredient(Toners._UP_93_986, new IngredientInfo(IngredientType.Additive, 1.176, ColorGroup.None, Availability.CoreLine, 17585, false, 0, 1, 0, 0, 8.32, "Alu- Stapa Metallux 760CC"));
			 AddIngredient(Toners._UP_93_982, new IngredientInfo(IngredientType.Additive, 1.165, ColorGroup.None, Availability.CoreLine, 17586, false, 0, 1, 0, 0, 8.59, "Alu. Silvercoil 3200 CC"));
			 AddIngredient(Toners._UP_93_971, new IngredientInfo(IngredientType.Additive, 1.151, ColorGroup.None, Availability.CoreLine, 17587, false, 0, 1, 0, 0, 4.61, "Alu- Stapa 15 NL"));
			 AddIngredient(Toners._5A659P_73663, new IngredientInfo(IngredientType.Additive, 1.249, ColorGroup.None, Availability.CoreLine, 17588, false, 0, 1, 0, 0, 23.56, "P-73663 Alu. Silvercoil 7800 CC UP-93-978"));
			 AddIngredient(Toners._5A586P_72809, new IngredientInfo(IngredientType.Additive, 1.165, ColorGroup.None, Availability.CoreLine, 17589, false, 0, 1, 0, 0, 5.66, "P-72809 SILVERCOIL 1070 CC UP-93-980"));
			 AddIngredient(Toners._5AB31P_73665, new IngredientInfo(IngredientType.Additive, 1.165, ColorGroup.None, Availability.CoreLine, 17590, false, 0, 1, 0, 0, 9.27, "P-73665 SILVERCOIL 3400 CC UP-93-981"));
			 AddIngredient(Toners._UP_93_985, new IngredientInfo(IngredientType.Additive, 1.165, ColorGroup.None, Availability.CoreLine, 17591, false, 0, 1, 0, 0, 5.55, "Alu. Silvercoil 1800 CC"));
			 AddIngredient(Toners._UP_93_979, new IngredientInfo(IngredientType.Additive, 1.48, ColorGroup.None, Availability.CoreLine, 17592, false, 0, 1, 0, 0, 10.71, "Alu. Silvercoil 7400 CC"));
			 AddIngredient(Toners._5A283P_73205, new IngredientInfo(IngredientType.Additive, 1.159, ColorGroup.None, Availability.CoreLine, 17593, false, 0, 1, 0, 0, 9, "P-73205 ALUMINIUM PASTE 8160 N AR UP-93-987"));
			 AddIngredient(Toners._5A150P_73429, new IngredientInfo(IngredientType.Additive, 1.152, ColorGroup.None, Availability.CoreLine, 17594, false, 0, 1, 0, 0, 7, "P-73429 SPARKLE SILVER E3166AR UP-93-989"));
			 // These two pigments are registered after the additives. The last one uses an
			 // identifier well outside the consecutive run used by the earlier entries.
			 AddIngredient(Toners._HF_016_1008B, new IngredientInfo(IngredientType.Pigment, 1, ColorGroup.White, Availability.CoreLine, 17595, false, 0, 1, 0, 0, 0, "Basislack weiss PE-016 / 036 matt"));
			AddIngredient(Toners._5Z114P_72764, new IngredientInfo(IngredientType.Pigment, 1, ColorGroup.Black, Availability.CoreLine, 34528, false, 0, 0, 0, 0, 1, "Special Black 100"));
		}
		/// <summary>
		/// Maps external codes, the first argument, onto registered ingredient keys, the second,
		/// all with factor 1. Some rows map a code to itself. Others translate a short form such as
		/// "TPE-5B017" into the longer key "5B017 P-73267".
		/// </summary>
		protected override void InitializeConversionFactors()
		{
			// The array initializer calls every AddConversionFactor in order before anything is
			// checked. A failed registration therefore does not stop the rest from being added;
			// each result is recorded as a bool for the single check below. Many sources are
			// string literals rather than constants, so a mistyped literal would still compile and
			// only register a different code.
			var factors = new bool[]
			{
				AddConversionFactor(Toners._HF_016_1008B, Toners._HF_016_1008B, 1, true),
				AddConversionFactor(Toners._P_74225, Toners._P_74225, 1, true),
				AddConversionFactor("TPE-5B017", Toners._5B017P_73267, 1, true),
				AddConversionFactor("TPE-5B157", Toners._5B157P_72758, 1, true),
				AddConversionFactor("TPE-5B409", Toners._5B409P_72781, 1, true),
				AddConversionFactor("TPE-5D058", "TPE-5D058", 1, true),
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
				AddConversionFactor("TPE-5R276", "TPE-5R276", 1, true),
				AddConversionFactor("TPE-5R369", Toners._5R369P_73223, 1, true),
				AddConversionFactor("TPE-5RB03", Toners._5RB03P_73419, 1, true),
				AddConversionFactor("TPE-5S030", Toners._5S030P_73616, 1, true),
				AddConversionFactor("TPE-5T271", Toners._5T271P_72775, 1, true),
				AddConversionFactor("TPE-5V015", Toners._5V015P_72761, 1, true),
				AddConversionFactor("TPE-5V077", Toners._5V077P_72759, 1, true),
				AddConversionFactor("TPE-5V193", "TPE-5V193", 1, true),
				AddConversionFactor("TPE-5V282", "TPE-5V282", 1, true),
				AddConversionFactor("TPE-5Z039", Toners._5Z039P_72850, 1, true),
				AddConversionFactor("TPE-5Z070", "TPE-5Z070", 1, true),
				AddConversionFactor("TPE-5Z110", "TPE-5Z110", 1, true),
				AddConversionFactor("TPE-5Z114", Toners._5Z114P_72764, 1, true),
				AddConversionFactor("TPE-5Z373", Toners._5Z373P_72762, 1, true),
				AddConversionFactor(Toners._UP_93_971, Toners._UP_93_971, 1, true),
				AddConversionFactor("UP-93-978", Toners._5A659P_73663, 1, true),
				AddConversionFactor("UP-93-979", "UP-93-979", 1, true),
				AddConversionFactor("UP-93-980", Toners._5A586P_72809, 1, true),
				AddConversionFactor("UP-93-981", Toners._5AB31P_73665, 1, true),
				AddConversionFactor("UP-93-982", "UP-93-982", 1, true),
				AddConversionFactor("UP-93-985", "UP-93-985", 1, true),
				AddConversionFactor("UP-93-986", "UP-93-986", 1, true),
				AddConversionFactor("UP-93-987", Toners._5A283P_73205, 1, true),
				AddConversionFactor("UP-93-989", Toners._5A150P_73429, 1, true)
			};

			// Any false result among the registrations makes the whole setup throw. The code shown
			// does not make clear whether entries added before the failure stay registered in the
			// base class. The message blames a duplicate, but the check only knows that some call
			// returned false.
			if (factors.Contains(false))
			{
				throw new Exception("Duplicate conversion factor found.");
			}
		}
	}

	/// <summary>
	/// Gives the family settings base class this product's choices: a KM subset that is picked from
	/// the product, an SSM subset, and the binder ingredient.
	/// </summary>
	sealed class PE340FormulationSettings : PolyestersmoothFamilyFormulationSettings
	{
		/// <summary>
		/// The subset name that is tried as the KM default. It is adopted only when the product
		/// actually defines a subset with this name.
		/// </summary>
		string guess_defaultSubsetKM = "TPE KM";

		public override object Context
		{
			get
			{
				return context;
			}
			// Assigning Context is the only thing that can set defaultSubsetKM, so DefaultSubsetKM
			// stays at the field default until a suitable context arrives.
			set
			{
				// The raw value is stored before the type test, so the getter returns even a value
				// that is not a product.
				this.context = value;
				var product = value as ICPPProduct;
				// Both conditions must hold. For example, a non-ICPPProduct value or a product
				// whose GetSubset("TPE KM") returns null leaves defaultSubsetKM unchanged. That
				// means a name adopted from an earlier context survives a later assignment that
				// does not qualify.
				if (product != null && product.GetSubset(guess_defaultSubsetKM) != null)
					defaultSubsetKM = guess_defaultSubsetKM;
			}
		}

		private object context;
		/// <summary>
		/// Written only by the Context setter.
		/// </summary>
		private string defaultSubsetKM;
		/// <summary>
		/// No code in this class writes this field, so it holds whatever default the field has.
		/// </summary>
		private string defaultSubsetSSM;

		/// <summary>
		/// Reads the backing fields directly, with no fallback when Context has never been set.
		/// </summary>
		public override string DefaultSubsetKM { get { return defaultSubsetKM; } }
		public override string DefaultSubsetSSM { get { return defaultSubsetSSM; } }
		/// <summary>
		/// Must stay equal to the value of Toners._P_74225, which is the key of the registered base
		/// resin and of its self-mapping conversion factor. It is written as a separate literal, so
		/// changing the constant does not update this value.
		/// </summary>
		public override string BinderIngredient { get { return "P-74225"; } }
	}
}
