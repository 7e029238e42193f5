/*
 * Defines one paint product for the ZENBEZAProduct framework: its identity, its ingredient
 * catalogue and the aliases that map alternate codes onto ingredient keys. The constructor passes
 * the numeric id, display name and short code to the base class. It also registers the matching
 * formulation settings type as this product's IFormulationSettings service. The two protected
 * Initialize overrides hold the data. InitializeIngredients fills the catalogue keyed by code, and
 * InitializeConversionFactors points Q-prefixed codes at those keys and throws if any alias is
 * rejected. The nested Toners class repeats every key as a constant so callers need no string
 * literals.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using JALRILIX.Common;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;
using SELROTEC.DDC.Fractal;

namespace JALRILIX.Products {
	/// <summary>
	/// Keeps this type out of COM type libraries even when the assembly as a whole is COM-visible.
	/// </summary>
	[ComVisible(false)]
	public sealed class GripgardBasecoatRW : ZENBEZAProduct {
		/// <summary>
		/// The constructor is internal, so only code in this assembly can create the product; the
		/// id and both names go straight to the base constructor unchanged.
		/// </summary>
		internal GripgardBasecoatRW() : base(116, "Gripgard Basecoat RW", "GGBCRW") {
			// Registers the settings class by type as this product's IFormulationSettings service;
			// binder flags and default subset names are fixed there, not here.
			RegisterServiceByType<IFormulationSettings, GripgardBasecoatRWFormulationSettings>();
		}

		public override bool IsPrimaryDerived => false;
		public override DateTime IntroductionDate => new DateTime(2020, 4, 8);

		/// <summary>
		/// Registers 48 ingredients with one AddIngredient call each, keyed by the same code used
		/// in Toners and the conversion table. Every entry passes Availability cast 4, false as the
		/// sixth argument and zero in the seventh, eighth and tenth positions. What varies is the
		/// type cast, the second number, the colour group cast, the numeric id, the ninth and
		/// eleventh numbers and the description. Entries are listed in ascending order of their
		/// numeric id, not of their key.
		/// </summary>
		protected override void InitializeIngredients() {
			// This is the only entry with a non-zero ninth argument (0.23) and with this type
			// value; every other entry uses type cast 16, 32, 3840 or 2.
			AddIngredient("065", new IngredientInfo((IngredientType)16773120, 0.924, (ColorGroup)1, (Availability)4, 32520, false, 0d, 0u, 0.23, 0d, 0.75, "Connector"));
			AddIngredient("190", new IngredientInfo((IngredientType)16, 0.975, (ColorGroup)1, (Availability)4, 32522, false, 0d, 0u, 0d, 0d, 1.1, "White grey transp."));
			// The seven entries from here through 811P share type cast 32 and colour group cast 0;
			// among them only 843H has 1.25 rather than 1.1 as its eleventh argument.
			AddIngredient("811B", new IngredientInfo((IngredientType)32, 0.976, (ColorGroup)0, (Availability)4, 32530, false, 0d, 0u, 0d, 0d, 1.1, "Metallic fine bright"));
			AddIngredient("811E", new IngredientInfo((IngredientType)32, 0.974, (ColorGroup)0, (Availability)4, 32531, false, 0d, 0u, 0d, 0d, 1.1, "Metallic fine"));
			AddIngredient("811J", new IngredientInfo((IngredientType)32, 0.976, (ColorGroup)0, (Availability)4, 32532, false, 0d, 0u, 0d, 0d, 1.1, "Metallic sparkle"));
			AddIngredient("811M", new IngredientInfo((IngredientType)32, 0.979, (ColorGroup)0, (Availability)4, 32533, false, 0d, 0u, 0d, 0d, 1.1, "Metallic sparkle coarse"));
			AddIngredient("811R", new IngredientInfo((IngredientType)32, 0.979, (ColorGroup)0, (Availability)4, 32534, false, 0d, 0u, 0d, 0d, 1.1, "Metallic extra coarse"));
			AddIngredient("843H", new IngredientInfo((IngredientType)32, 0.98, (ColorGroup)0, (Availability)4, 32537, false, 0d, 0u, 0d, 0d, 1.25, "Yellow (orange) metallic"));
			AddIngredient("811P", new IngredientInfo((IngredientType)32, 0.976, (ColorGroup)0, (Availability)4, 32538, false, 0d, 0u, 0d, 0d, 1.1, "Metallic coarse"));
			// The eight entries from here through 964H share type cast 3840 and eleventh argument
			// 1.25, while their colour group cast differs from entry to entry.
			AddIngredient("911M", new IngredientInfo((IngredientType)3840, 0.99, (ColorGroup)164, (Availability)4, 32549, false, 0d, 0u, 0d, 0d, 1.25, "White pearl"));
			AddIngredient("914F", new IngredientInfo((IngredientType)3840, 0.992, (ColorGroup)164, (Availability)4, 32551, false, 0d, 0u, 0d, 0d, 1.25, "White pearl, fine"));
			AddIngredient("922M", new IngredientInfo((IngredientType)3840, 0.992, (ColorGroup)141, (Availability)4, 32552, false, 0d, 0u, 0d, 0d, 1.25, "Red (orange) pearl"));
			AddIngredient("941M", new IngredientInfo((IngredientType)3840, 0.992, (ColorGroup)166, (Availability)4, 32558, false, 0d, 0u, 0d, 0d, 1.25, "Yellow (green) pearl"));
			AddIngredient("954S", new IngredientInfo((IngredientType)3840, 0.992, (ColorGroup)79, (Availability)4, 32564, false, 0d, 0u, 0d, 0d, 1.25, "Green (yellow) pearl"));
			AddIngredient("975S", new IngredientInfo((IngredientType)3840, 0.992, (ColorGroup)107, (Availability)4, 32565, false, 0d, 0u, 0d, 0d, 1.25, "Violet (blue) pearl"));
			AddIngredient("964R", new IngredientInfo((IngredientType)3840, 0.992, (ColorGroup)int.MaxValue, (Availability)4, 32572, false, 0d, 0u, 0d, 0d, 1.25, "Blue (green) pearl"));
			AddIngredient("964H", new IngredientInfo((IngredientType)3840, 0.991, (ColorGroup)37, (Availability)4, 32574, false, 0d, 0u, 0d, 0d, 1.25, "Blue (green) pearl fine"));
			// From here to the end, every entry uses type cast 2, so ordering by id mixes whites,
			// reds, yellows, greens, blues and violets.
			AddIngredient("196", new IngredientInfo((IngredientType)2, 0.99, (ColorGroup)164, (Availability)4, 32597, false, 0d, 0u, 0d, 0d, 1.1, "White transparent"));
			AddIngredient("680", new IngredientInfo((IngredientType)2, 0.977, (ColorGroup)48, (Availability)4, 32607, false, 0d, 0u, 0d, 0d, 1d, "Violet transp."));
			// The whites and blacks (110, 120, 140, 160) use 0.75 as their eleventh argument, the
			// same as 065; 120 further down has the largest second number in the list, 1.397.
			AddIngredient("110", new IngredientInfo((IngredientType)2, 1.14, (ColorGroup)164, (Availability)4, 32608, false, 0d, 0u, 0d, 0d, 0.75, "White"));
			AddIngredient("140", new IngredientInfo((IngredientType)2, 0.97, (ColorGroup)35, (Availability)4, 32609, false, 0d, 0u, 0d, 0d, 0.75, "Deep black"));
			AddIngredient("160", new IngredientInfo((IngredientType)2, 0.978, (ColorGroup)35, (Availability)4, 32610, false, 0d, 0u, 0d, 0d, 0.75, "Mixing black"));
			AddIngredient("231", new IngredientInfo((IngredientType)2, 1.01, (ColorGroup)141, (Availability)4, 32612, false, 0d, 0u, 0d, 0d, 1.1, "Red (orange)"));
			AddIngredient("232", new IngredientInfo((IngredientType)2, 0.964, (ColorGroup)141, (Availability)4, 32613, false, 0d, 0u, 0d, 0d, 1.1, "Red transp."));
			AddIngredient("239", new IngredientInfo((IngredientType)2, 1.124, (ColorGroup)141, (Availability)4, 32614, false, 0d, 0u, 0d, 0d, 1.1, "Red (orange)"));
			AddIngredient("271", new IngredientInfo((IngredientType)2, 1d, (ColorGroup)141, (Availability)4, 32615, false, 0d, 0u, 0d, 0d, 1.1, "Red (violet) transp."));
			AddIngredient("279", new IngredientInfo((IngredientType)2, 0.979, (ColorGroup)141, (Availability)4, 32616, false, 0d, 0u, 0d, 0d, 1.1, "Red (violet) transp."));
			AddIngredient("328", new IngredientInfo((IngredientType)2, 1.043, (ColorGroup)141, (Availability)4, 32618, false, 0d, 0u, 0d, 0d, 1.1, "Orange (red) transp."));
			AddIngredient("348", new IngredientInfo((IngredientType)2, 1.032, (ColorGroup)166, (Availability)4, 32619, false, 0d, 0u, 0d, 0d, 1.1, "Orange (yellow)"));
			AddIngredient("436", new IngredientInfo((IngredientType)2, 1.033, (ColorGroup)166, (Availability)4, 32621, false, 0d, 0u, 0d, 0d, 1d, "Yellow (orange) transp."));
			AddIngredient("437", new IngredientInfo((IngredientType)2, 1.1, (ColorGroup)166, (Availability)4, 32622, false, 0d, 0u, 0d, 0d, 1d, "Yellow (orange)"));
			AddIngredient("439", new IngredientInfo((IngredientType)2, 1.003, (ColorGroup)166, (Availability)4, 32623, false, 0d, 0u, 0d, 0d, 1d, "Yellow (orange) transp."));
			AddIngredient("452", new IngredientInfo((IngredientType)2, 1.001, (ColorGroup)166, (Availability)4, 32624, false, 0d, 0u, 0d, 0d, 1d, "Yellow (green)"));
			AddIngredient("455", new IngredientInfo((IngredientType)2, 1.108, (ColorGroup)166, (Availability)4, 32625, false, 0d, 0u, 0d, 0d, 1d, "Yellow (green)"));
			AddIngredient("550", new IngredientInfo((IngredientType)2, 1.04, (ColorGroup)79, (Availability)4, 32626, false, 0d, 0u, 0d, 0d, 1d, "Green (yellow) transp."));
			AddIngredient("564", new IngredientInfo((IngredientType)2, 1.013, (ColorGroup)79, (Availability)4, 32627, false, 0d, 0u, 0d, 0d, 1d, "Green (blue) transp."));
			AddIngredient("652", new IngredientInfo((IngredientType)2, 0.972, (ColorGroup)int.MaxValue, (Availability)4, 32628, false, 0d, 0u, 0d, 0d, 1d, "Blue (green) transp."));
			AddIngredient("671", new IngredientInfo((IngredientType)2, 0.973, (ColorGroup)48, (Availability)4, 32629, false, 0d, 0u, 0d, 0d, 1d, "Blue (green) transp."));
			AddIngredient("673", new IngredientInfo((IngredientType)2, 0.986, (ColorGroup)48, (Availability)4, 32630, false, 0d, 0u, 0d, 0d, 1d, "Blue (violet) transp."));
			AddIngredient("725", new IngredientInfo((IngredientType)2, 0.98, (ColorGroup)107, (Availability)4, 32632, false, 0d, 0u, 0d, 0d, 1.1, "Violet (red) transp."));
			AddIngredient("726", new IngredientInfo((IngredientType)2, 0.983, (ColorGroup)107, (Availability)4, 32633, false, 0d, 0u, 0d, 0d, 1.1, "Violet (red) transp."));
			AddIngredient("235", new IngredientInfo((IngredientType)2, 1.02, (ColorGroup)141, (Availability)4, 32635, false, 0d, 0u, 0d, 0d, 1.1, "Red (orange) transp."));
			AddIngredient("120", new IngredientInfo((IngredientType)2, 1.397, (ColorGroup)164, (Availability)4, 32637, false, 0d, 0u, 0d, 0d, 0.75, "White high strength"));
			AddIngredient("432", new IngredientInfo((IngredientType)2, 0.976, (ColorGroup)166, (Availability)4, 32638, false, 0d, 0u, 0d, 0d, 1d, "Yellow (green) transp."));
			AddIngredient("679", new IngredientInfo((IngredientType)2, 0.98, (ColorGroup)48, (Availability)4, 32639, false, 0d, 0u, 0d, 0d, 1d, "Violet transp."));
			AddIngredient("766", new IngredientInfo((IngredientType)2, 0.961, (ColorGroup)107, (Availability)4, 32670, false, 0d, 0u, 0d, 0d, 1.1, "Violet (blue) transp."));
			// These two keys already carry the Q prefix, so the conversion table maps them to
			// themselves (Q240 to Q240, Q878NY to Q878NY) rather than to a bare code.
			AddIngredient("Q240", new IngredientInfo((IngredientType)2, 1d, (ColorGroup)141, (Availability)4, 33170, false, 0d, 0u, 0d, 0d, 1.1, "Red (orange)"));
			AddIngredient("Q878NY", new IngredientInfo((IngredientType)2, 0.979, (ColorGroup)166, (Availability)4, 33200, false, 0d, 0u, 0d, 0d, 1d, "Yellow (green) transp."));
		}

		/// <summary>
		/// Builds an array of AddConversionFactor results, each mapping a Q-prefixed code to an
		/// ingredient key. Array initialisation evaluates every call in order, so all mappings are
		/// attempted before the check runs. Enumerable.Contains then looks for any false result,
		/// which the thrown message reports as a duplicate. A single false aborts initialisation
		/// with a plain Exception after the earlier calls have already run.
		/// </summary>
		protected override void InitializeConversionFactors() {
			// Add a new alias inside this array instead of calling AddConversionFactor on its own;
			// otherwise its result escapes the duplicate check.
			if (new[]{
					AddConversionFactor("Q065", "065"), AddConversionFactor("Q110", "110"), AddConversionFactor("Q120", "120"), AddConversionFactor("Q140", "140"),
					AddConversionFactor("Q160", "160"), AddConversionFactor("Q190", "190"), AddConversionFactor("Q196", "196"), AddConversionFactor("Q231", "231"),
					AddConversionFactor("Q232", "232"), AddConversionFactor("Q235", "235"), AddConversionFactor("Q239", "239"), AddConversionFactor("Q240", "Q240"),
					AddConversionFactor("Q271", "271"), AddConversionFactor("Q279", "279"), AddConversionFactor("Q328", "328"), AddConversionFactor("Q348", "348"),
					AddConversionFactor("Q432", "432"), AddConversionFactor("Q436", "436"), AddConversionFactor("Q437", "437"), AddConversionFactor("Q439", "439"),
					AddConversionFactor("Q452", "452"), AddConversionFactor("Q455", "455"), AddConversionFactor("Q550", "550"), AddConversionFactor("Q564", "564"),
					AddConversionFactor("Q652", "652"), AddConversionFactor("Q671", "671"), AddConversionFactor("Q673", "673"), AddConversionFactor("Q679", "679"),
					AddConversionFactor("Q680", "680"), AddConversionFactor("Q725", "725"), AddConversionFactor("Q726", "726"), AddConversionFactor("Q811B", "811B"),
					AddConversionFactor("Q811E", "811E"), AddConversionFactor("Q811J", "811J"), AddConversionFactor("Q811M", "811M"), AddConversionFactor("Q811P", "811P"),
					AddConversionFactor("Q811R", "811R"), AddConversionFactor("Q843H", "843H"), AddConversionFactor("Q878NY", "Q878NY"), AddConversionFactor("Q911M", "911M"),
					AddConversionFactor("Q914F", "914F"), AddConversionFactor("Q922M", "922M"), AddConversionFactor("Q941M", "941M"), AddConversionFactor("Q954S", "954S"),
					AddConversionFactor("Q964H", "964H"), AddConversionFactor("Q964R", "964R"), AddConversionFactor("Q975S", "975S")
				}.Contains(false))
				throw new Exception("Duplicate conversion factor found.");
		}

		/// <summary>
		/// Holds compile-time constants for every ingredient key registered above, so other code
		/// can name a toner without repeating literals. Nothing links these constants to
		/// InitializeIngredients, so a key renamed there must be renamed here too.
		/// </summary>
		internal static class Toners {
			/// <summary>
			/// Each name starts with an underscore because C# identifiers cannot begin with a
			/// digit; the rest of the name is the key exactly as registered.
			/// </summary>
			internal const string _065 = "065";
			internal const string _110 = "110";
			internal const string _120 = "120";
			internal const string _140 = "140";
			internal const string _160 = "160";
			internal const string _190 = "190";
			internal const string _196 = "196";
			internal const string _231 = "231";
			internal const string _232 = "232";
			internal const string _235 = "235";
			internal const string _239 = "239";
			internal const string _271 = "271";
			internal const string _279 = "279";
			internal const string _328 = "328";
			internal const string _348 = "348";
			internal const string _432 = "432";
			internal const string _436 = "436";
			internal const string _437 = "437";
			internal const string _439 = "439";
			internal const string _452 = "452";
			internal const string _455 = "455";
			internal const string _550 = "550";
			internal const string _564 = "564";
			internal const string _652 = "652";
			internal const string _671 = "671";
			internal const string _673 = "673";
			internal const string _679 = "679";
			internal const string _680 = "680";
			internal const string _725 = "725";
			internal const string _726 = "726";
			internal const string _766 = "766";
			internal const string _811B = "811B";
			internal const string _811E = "811E";
			internal const string _811J = "811J";
			internal const string _811M = "811M";
			internal const string _811P = "811P";
			internal const string _811R = "811R";
			internal const string _843H = "843H";
			internal const string _911M = "911M";
			internal const string _914F = "914F";
			internal const string _922M = "922M";
			internal const string _941M = "941M";
			internal const string _954S = "954S";
			internal const string _964H = "964H";
			internal const string _964R = "964R";
			internal const string _975S = "975S";
			internal const string _Q240 = "Q240";
			internal const string _Q878NY = "Q878NY";
		}
	}
}
