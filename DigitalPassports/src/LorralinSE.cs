/*
 * Defines one product for the formulation engine: a fixed set of 78 toner keys, an ingredient
 * record for each key, and a conversion factor of 1 from each key to itself. The constructor
 * passes a number, a display name and a code to the base class and binds the product's
 * formulation-settings type. InitializeIngredients and InitializeConversionFactors fill the base
 * class's tables through AddIngredient and AddConversionFactor. The Toners constants are the
 * shared keys that tie the two tables together. Conversion setup collects every registration
 * result and throws if any call returned false.
 */
using System;
using System.Linq;

using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;
using SELROTEC.DDC.Fractal;

namespace JALRILIX.Products
{
	/// <summary>
	/// ComVisible(false) hides this type from COM clients even if the assembly is COM-visible. The
	/// class is sealed, so the three overrides below are the final behaviour for this product.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public sealed class LorralinSE : ZENBEZAProduct
	{
		/// <summary>
		/// These are the keys used by both Initialize methods. Each constant's value is its own
		/// name without the leading underscore, for example _Q811B holds "Q811B". Referencing the
		/// constant instead of retyping the literal keeps ingredient and conversion entries on the
		/// same key. A typo in a value would silently register a different key in both tables at
		/// once.
		/// </summary>
		internal static class Toners
		{
			/// <summary>
			/// The only keys that do not start with "Q" are the five entries from CB0004 through
			/// KS0120. All five are registered later with IngredientType.Viscosity and
			/// ColorGroup.Ignore.
			/// </summary>
			internal const string _CB0004 = "CB0004";
			internal const string _CE0116 = "CE0116";
			internal const string _CE1086 = "CE1086";
			internal const string _CK0018 = "CK0018";
			internal const string _KS0120 = "KS0120";
			internal const string _Q065 = "Q065";
			internal const string _Q070 = "Q070";
			internal const string _Q110 = "Q110";
			internal const string _Q120 = "Q120";
			internal const string _Q140 = "Q140";
			internal const string _Q160 = "Q160";
			internal const string _Q190 = "Q190";
			internal const string _Q191 = "Q191";
			internal const string _Q195 = "Q195";
			internal const string _Q196 = "Q196";
			internal const string _Q198 = "Q198";
			internal const string _Q231 = "Q231";
			internal const string _Q232 = "Q232";
			internal const string _Q235 = "Q235";
			internal const string _Q239 = "Q239";
			internal const string _Q271 = "Q271";
			internal const string _Q279 = "Q279";
			internal const string _Q325 = "Q325";
			internal const string _Q328 = "Q328";
			internal const string _Q348 = "Q348";
			internal const string _Q431 = "Q431";
			internal const string _Q432 = "Q432";
			internal const string _Q436 = "Q436";
			internal const string _Q437 = "Q437";
			internal const string _Q439 = "Q439";
			internal const string _Q452 = "Q452";
			internal const string _Q455 = "Q455";
			internal const string _Q550 = "Q550";
			internal const string _Q564 = "Q564";
			internal const string _Q652 = "Q652";
			internal const string _Q671 = "Q671";
			internal const string _Q673 = "Q673";
			internal const string _Q678 = "Q678";
			internal const string _Q679 = "Q679";
			internal const string _Q680 = "Q680";
			internal const string _Q725 = "Q725";
			internal const string _Q726 = "Q726";
			internal const string _Q766 = "Q766";
			/// <summary>
			/// The Q811 family with suffixes B through U all register as Additive in the Metallic
			/// group. Each suffix is a separate key with its own record.
			/// </summary>
			internal const string _Q811B = "Q811B";
			internal const string _Q811E = "Q811E";
			internal const string _Q811J = "Q811J";
			internal const string _Q811M = "Q811M";
			internal const string _Q811P = "Q811P";
			internal const string _Q811R = "Q811R";
			internal const string _Q811U = "Q811U";
			internal const string _Q843H = "Q843H";
			/// <summary>
			/// This is the only six-character key. Callers must match it exactly, including the
			/// two-letter suffix.
			/// </summary>
			internal const string _Q878SA = "Q878SA";
			internal const string _Q911H = "Q911H";
			internal const string _Q911M = "Q911M";
			internal const string _Q914C = "Q914C";
			internal const string _Q914F = "Q914F";
			internal const string _Q922F = "Q922F";
			internal const string _Q922M = "Q922M";
			internal const string _Q923H = "Q923H";
			internal const string _Q925M = "Q925M";
			internal const string _Q925N = "Q925N";
			internal const string _Q933F = "Q933F";
			internal const string _Q933M = "Q933M";
			internal const string _Q941F = "Q941F";
			internal const string _Q941H = "Q941H";
			internal const string _Q941M = "Q941M";
			internal const string _Q943M = "Q943M";
			internal const string _Q951F = "Q951F";
			internal const string _Q951H = "Q951H";
			internal const string _Q952M = "Q952M";
			internal const string _Q952N = "Q952N";
			internal const string _Q954G = "Q954G";
			internal const string _Q954M = "Q954M";
			internal const string _Q954S = "Q954S";
			internal const string _Q961H = "Q961H";
			internal const string _Q964H = "Q964H";
			internal const string _Q964R = "Q964R";
			internal const string _Q975S = "Q975S";
		}
		
		/// <summary>
		/// The constructor is internal, so only code in this assembly can create the product. The
		/// three base arguments are fixed per product and are passed through unchanged.
		/// </summary>
		internal LorralinSE()
			: base(180, "Lorralin SE", "ACSE")
		{
			// This pairs the IFormulationSettings interface with LorralinSEFormulationSettings for
			// this product instance. Because it runs in the constructor, the binding is in place
			// once construction returns.
			RegisterServiceByType< IFormulationSettings, LorralinSEFormulationSettings >();
		}
		
		/// <summary>
		/// This is a constant override: the product always reports true, whatever its ingredients
		/// or settings.
		/// </summary>
		public override bool IsPrimaryDerived
		{
			get { return true; }
		}
		
		public override DateTime IntroductionDate
		{
			// A new DateTime is built on every read. Using the year/month/day constructor gives
			// midnight with DateTimeKind.Unspecified, so comparisons against UTC or local times
			// take the value as-is.
			get { return new DateTime(2015, 9, 1); }
		}
		
		/// <summary>
		/// There is one AddIngredient call per Toners key, 78 in all, each with a new
		/// IngredientInfo. The calls run in ascending order of the integer fifth argument rather
		/// than key order: 671 through 735 in a continuous run, then 770 to 774, 780 to 784, and
		/// four isolated larger values. Every entry passes false as the sixth argument and 0 in the
		/// seventh, eighth and tenth. The last argument is a free-text description, and several
		/// keys share the same text, so only the key identifies an ingredient.
		/// </summary>
		protected override void InitializeIngredients()
		{
			// Q065 is the only entry with a nonzero ninth argument (0.23). Every other record
			// passes 0 there.
			AddIngredient(Toners._Q065, new IngredientInfo(IngredientType.Connector, 0.924, ColorGroup.Ignore, Availability.Domestic, 671, false, 0, 0, 0.23, 0, 0.75, "Connector"));
			// Q070 and the five C/K keys near the end are the only records registered as
			// IngredientType.Viscosity.
			AddIngredient(Toners._Q070, new IngredientInfo(IngredientType.Viscosity, 0.9, ColorGroup.Ignore, Availability.Domestic, 672, false, 0, 0, 0, 0, 0.75, "Transparancy Enhancer"));
			AddIngredient(Toners._Q110, new IngredientInfo(IngredientType.Pigment, 1.14, ColorGroup.White, Availability.Domestic, 673, false, 0, 0, 0, 0, 0.75, "White"));
			AddIngredient(Toners._Q120, new IngredientInfo(IngredientType.Pigment, 1.397, ColorGroup.White, Availability.Domestic, 674, false, 0, 0, 0, 0, 0.75, "White high strength"));
			AddIngredient(Toners._Q140, new IngredientInfo(IngredientType.Pigment, 0.97, ColorGroup.Black, Availability.Domestic, 675, false, 0, 0, 0, 0, 0.75, "Deep black"));
			AddIngredient(Toners._Q160, new IngredientInfo(IngredientType.Pigment, 0.978, ColorGroup.Black, Availability.Domestic, 676, false, 0, 0, 0, 0, 0.75, "Mixing black"));
			// Q190 and Q191 are the only Opaque records. Both use ColorGroup.Ignore rather than a
			// colour group.
			AddIngredient(Toners._Q190, new IngredientInfo(IngredientType.Opaque, 0.975, ColorGroup.Ignore, Availability.Domestic, 677, false, 0, 0, 0, 0, 1.1, "White grey transp."));
			AddIngredient(Toners._Q191, new IngredientInfo(IngredientType.Opaque, 1.006, ColorGroup.Ignore, Availability.Domestic, 678, false, 0, 0, 0, 0, 1.1, "White grey transp. extra strong"));
			AddIngredient(Toners._Q195, new IngredientInfo(IngredientType.Pigment, 1, ColorGroup.White, Availability.Import, 679, false, 0, 0, 0, 0, 1.1, "White transparent"));
			// Q198 is registered as Pearlescent in the Black group, unlike the other Black
			// entries, Q140 and Q160, which are Pigment.
			AddIngredient(Toners._Q198, new IngredientInfo(IngredientType.Pearlescent, 1, ColorGroup.Black, Availability.Domestic, 680, false, 0, 0, 0, 0, 1.1, "Graphite"));
			AddIngredient(Toners._Q231, new IngredientInfo(IngredientType.Pigment, 1, ColorGroup.Red, Availability.Domestic, 681, false, 0, 0, 0, 0, 1.1, "Brilliant red"));
			AddIngredient(Toners._Q232, new IngredientInfo(IngredientType.Pigment, 0.964, ColorGroup.Red, Availability.Domestic, 682, false, 0, 0, 0, 0, 1.1, "Red transp."));
			AddIngredient(Toners._Q235, new IngredientInfo(IngredientType.Pigment, 1.02, ColorGroup.Red, Availability.Domestic, 683, false, 0, 0, 0, 0, 1.1, "Red (orange) transp."));
			AddIngredient(Toners._Q239, new IngredientInfo(IngredientType.Pigment, 1.124, ColorGroup.Red, Availability.Domestic, 684, false, 0, 0, 0, 0, 1.1, "red (orange)"));
			AddIngredient(Toners._Q271, new IngredientInfo(IngredientType.Pigment, 1, ColorGroup.Red, Availability.Domestic, 685, false, 0, 0, 0, 0, 1.1, "Red (violet) transp."));
			AddIngredient(Toners._Q279, new IngredientInfo(IngredientType.Pigment, 0.979, ColorGroup.Red, Availability.Domestic, 686, false, 0, 0, 0, 0, 1.1, "Red (violet) transp."));
			AddIngredient(Toners._Q325, new IngredientInfo(IngredientType.Pigment, 1, ColorGroup.Red, Availability.Domestic, 687, false, 0, 0, 0, 0, 1.1, "Orange (red)"));
			AddIngredient(Toners._Q328, new IngredientInfo(IngredientType.Pigment, 1.043, ColorGroup.Red, Availability.Domestic, 688, false, 0, 0, 0, 0, 1.1, "Orange (red) transp."));
			AddIngredient(Toners._Q348, new IngredientInfo(IngredientType.Pigment, 1.032, ColorGroup.Yellow, Availability.Domestic, 689, false, 0, 0, 0, 0, 1.1, "Orange (yellow)"));
			// From here through Q680, several pigments share a colour group and some share
			// identical descriptions. For example, Q271 and Q279 are both "Red (violet) transp."
			// with different second arguments (1 versus 0.979).
			AddIngredient(Toners._Q432, new IngredientInfo(IngredientType.Pigment, 0.976, ColorGroup.Yellow, Availability.Domestic, 690, false, 0, 0, 0, 0, 1, "Yello (green) transp."));
			AddIngredient(Toners._Q436, new IngredientInfo(IngredientType.Pigment, 1.033, ColorGroup.Yellow, Availability.Domestic, 691, false, 0, 0, 0, 0, 1, "Yellow (orange) transp."));
			AddIngredient(Toners._Q437, new IngredientInfo(IngredientType.Pigment, 1.1, ColorGroup.Yellow, Availability.Domestic, 692, false, 0, 0, 0, 0, 1, "Yellow (orange)"));
			AddIngredient(Toners._Q439, new IngredientInfo(IngredientType.Pigment, 1.003, ColorGroup.Yellow, Availability.Domestic, 693, false, 0, 0, 0, 0, 1, "Yellow (orange) transp."));
			AddIngredient(Toners._Q452, new IngredientInfo(IngredientType.Pigment, 1.001, ColorGroup.Yellow, Availability.Domestic, 694, false, 0, 0, 0, 0, 1, "Yellow (green)"));
			AddIngredient(Toners._Q455, new IngredientInfo(IngredientType.Pigment, 1.108, ColorGroup.Yellow, Availability.Domestic, 695, false, 0, 0, 0, 0, 1, "Yellow (green)"));
			AddIngredient(Toners._Q550, new IngredientInfo(IngredientType.Pigment, 1.04, ColorGroup.Green, Availability.Domestic, 696, false, 0, 0, 0, 0, 1, "Green (yellow) transp."));
			AddIngredient(Toners._Q564, new IngredientInfo(IngredientType.Pigment, 1.013, ColorGroup.Green, Availability.Domestic, 697, false, 0, 0, 0, 0, 1, "Green (blue) transp."));
			AddIngredient(Toners._Q652, new IngredientInfo(IngredientType.Pigment, 0.98, ColorGroup.Blue, Availability.Domestic, 698, false, 0, 0, 0, 0, 1, "Blue (green) transp."));
			AddIngredient(Toners._Q671, new IngredientInfo(IngredientType.Pigment, 0.973, ColorGroup.BlueViolet, Availability.Domestic, 699, false, 0, 0, 0, 0, 1, "Blue (green) transp."));
			AddIngredient(Toners._Q673, new IngredientInfo(IngredientType.Pigment, 0.98, ColorGroup.BlueViolet, Availability.Domestic, 700, false, 0, 0, 0, 0, 1, "Blue (violet) transp."));
			AddIngredient(Toners._Q679, new IngredientInfo(IngredientType.Pigment, 0.98, ColorGroup.BlueViolet, Availability.Import, 701, false, 0, 0, 0, 0, 1, "Violet transp."));
			AddIngredient(Toners._Q725, new IngredientInfo(IngredientType.Pigment, 0.973, ColorGroup.Violet, Availability.Domestic, 702, false, 0, 0, 0, 0, 1.1, "Violet (red) transp."));
			AddIngredient(Toners._Q726, new IngredientInfo(IngredientType.Pigment, 0.983, ColorGroup.Violet, Availability.Domestic, 703, false, 0, 0, 0, 0, 1.1, "Violet (red) transp."));
			AddIngredient(Toners._Q766, new IngredientInfo(IngredientType.Pigment, 0.961, ColorGroup.Violet, Availability.Domestic, 704, false, 0, 0, 0, 0, 1.1, "Violet (blue) transp."));
			// The Metallic additives in this run take 1.1 as the second-to-last argument. The
			// pearlescent block that follows uses 1.25.
			AddIngredient(Toners._Q811B, new IngredientInfo(IngredientType.Additive, 1, ColorGroup.Metallic, Availability.Domestic, 705, false, 0, 0, 0, 0, 1.1, "Metallic fine bright"));
			AddIngredient(Toners._Q811E, new IngredientInfo(IngredientType.Additive, 1, ColorGroup.Metallic, Availability.Domestic, 706, false, 0, 0, 0, 0, 1.1, "Metallic fine"));
			AddIngredient(Toners._Q811J, new IngredientInfo(IngredientType.Additive, 0.976, ColorGroup.Metallic, Availability.Domestic, 707, false, 0, 0, 0, 0, 1.1, "Metallic sparkle"));
			AddIngredient(Toners._Q811M, new IngredientInfo(IngredientType.Additive, 1, ColorGroup.Metallic, Availability.Domestic, 708, false, 0, 0, 0, 0, 1.1, "Metallic sparkle coarse"));
			AddIngredient(Toners._Q811P, new IngredientInfo(IngredientType.Additive, 0.976, ColorGroup.Metallic, Availability.Domestic, 709, false, 0, 0, 0, 0, 1.1, "Metallic coarse"));
			AddIngredient(Toners._Q811R, new IngredientInfo(IngredientType.Additive, 0.979, ColorGroup.Metallic, Availability.Domestic, 710, false, 0, 0, 0, 0, 1.1, "Metallic extra coarse"));
			AddIngredient(Toners._Q843H, new IngredientInfo(IngredientType.Additive, 0.98, ColorGroup.Metallic, Availability.Domestic, 711, false, 0, 0, 0, 0, 1.25, "Yellow (orange) metallic"));
			// Pearlescent records begin here and run through Q975S. Their colour groups cover
			// White, Red, Yellow, Green, Blue, BlueGreen and Violet.
			AddIngredient(Toners._Q911H, new IngredientInfo(IngredientType.Pearlescent, 0.942, ColorGroup.White, Availability.Domestic, 712, false, 0, 0, 0, 0, 1.25, "White sparkle"));
			AddIngredient(Toners._Q911M, new IngredientInfo(IngredientType.Pearlescent, 0.99, ColorGroup.White, Availability.Domestic, 713, false, 0, 0, 0, 0, 1.25, "White pearl"));
			AddIngredient(Toners._Q914C, new IngredientInfo(IngredientType.Pearlescent, 0.992, ColorGroup.White, Availability.Domestic, 714, false, 0, 0, 0, 0, 1.25, "White pearl, extra fine"));
			AddIngredient(Toners._Q914F, new IngredientInfo(IngredientType.Pearlescent, 0.992, ColorGroup.White, Availability.Domestic, 715, false, 0, 0, 0, 0, 1.25, "White pearl, fine"));
			AddIngredient(Toners._Q922F, new IngredientInfo(IngredientType.Pearlescent, 0.994, ColorGroup.Red, Availability.Domestic, 716, false, 0, 0, 0, 0, 1.25, "Red (orange) pearl fine"));
			AddIngredient(Toners._Q922M, new IngredientInfo(IngredientType.Pearlescent, 0.992, ColorGroup.Red, Availability.Domestic, 717, false, 0, 0, 0, 0, 1.25, "Red (orange) pearl"));
			AddIngredient(Toners._Q923H, new IngredientInfo(IngredientType.Pearlescent, 0.958, ColorGroup.Red, Availability.Domestic, 718, false, 0, 0, 0, 0, 1.25, "Red (orange) sparkle"));
			AddIngredient(Toners._Q925M, new IngredientInfo(IngredientType.Pearlescent, 0.991, ColorGroup.Red, Availability.Domestic, 719, false, 0, 0, 0, 0, 1.25, "Red (violet) pearl"));
			AddIngredient(Toners._Q933F, new IngredientInfo(IngredientType.Pearlescent, 0.994, ColorGroup.Yellow, Availability.Domestic, 720, false, 0, 0, 0, 0, 1.25, "Copper (red) pearl fine"));
			AddIngredient(Toners._Q933M, new IngredientInfo(IngredientType.Pearlescent, 0.992, ColorGroup.Yellow, Availability.Domestic, 721, false, 0, 0, 0, 0, 1.25, "Copper (red) pearl"));
			AddIngredient(Toners._Q941F, new IngredientInfo(IngredientType.Pearlescent, 0.994, ColorGroup.Yellow, Availability.Domestic, 722, false, 0, 0, 0, 0, 1.25, "Yellow (green) pearl"));
			AddIngredient(Toners._Q941H, new IngredientInfo(IngredientType.Pearlescent, 0.942, ColorGroup.Yellow, Availability.Domestic, 723, false, 0, 0, 0, 0, 1.25, "Yellow (green) sparkle"));
			AddIngredient(Toners._Q941M, new IngredientInfo(IngredientType.Pearlescent, 0.992, ColorGroup.Yellow, Availability.Domestic, 724, false, 0, 0, 0, 0, 1.25, "Yellow (green) pearl"));
			AddIngredient(Toners._Q943M, new IngredientInfo(IngredientType.Pearlescent, 0.992, ColorGroup.Yellow, Availability.Domestic, 725, false, 0, 0, 0, 0, 1.25, "yellow (orange) pearl"));
			AddIngredient(Toners._Q951F, new IngredientInfo(IngredientType.Pearlescent, 0.994, ColorGroup.Green, Availability.Domestic, 726, false, 0, 0, 0, 0, 1.25, "Green (yellow) pearl fine"));
			AddIngredient(Toners._Q951H, new IngredientInfo(IngredientType.Pearlescent, 0.939, ColorGroup.Green, Availability.Domestic, 727, false, 0, 0, 0, 0, 1.25, "Green (yellow) sparkle"));
			AddIngredient(Toners._Q952M, new IngredientInfo(IngredientType.Pearlescent, 0.994, ColorGroup.Green, Availability.Import, 728, false, 0, 0, 0, 0, 1.25, "Green (blue) pearl"));
			// Q954G is in the Blue group although its description matches the Green-group Q952M.
			// The ColorGroup argument, not the text, determines grouping.
			AddIngredient(Toners._Q954G, new IngredientInfo(IngredientType.Pearlescent, 0.991, ColorGroup.Blue, Availability.Domestic, 729, false, 0, 0, 0, 0, 1.25, "Green (blue) pearl"));
			AddIngredient(Toners._Q954M, new IngredientInfo(IngredientType.Pearlescent, 0.993, ColorGroup.Green, Availability.Domestic, 730, false, 0, 0, 0, 0, 1.25, "Green (yellow) pearl"));
			AddIngredient(Toners._Q954S, new IngredientInfo(IngredientType.Pearlescent, 0.992, ColorGroup.Green, Availability.Domestic, 731, false, 0, 0, 0, 0, 1.25, "Green (yellow) pearl"));
			AddIngredient(Toners._Q961H, new IngredientInfo(IngredientType.Pearlescent, 0.942, ColorGroup.Blue, Availability.Domestic, 732, false, 0, 0, 0, 0, 1.25, "Blue (green) sparkle"));
			AddIngredient(Toners._Q964H, new IngredientInfo(IngredientType.Pearlescent, 0.991, ColorGroup.BlueGreen, Availability.Domestic, 733, false, 0, 0, 0, 0, 1.25, "Blue (green) pearl fine"));
			AddIngredient(Toners._Q964R, new IngredientInfo(IngredientType.Pearlescent, 0.992, ColorGroup.Blue, Availability.Domestic, 734, false, 0, 0, 0, 0, 1.25, "Blue (green) pearl"));
			AddIngredient(Toners._Q975S, new IngredientInfo(IngredientType.Pearlescent, 0.992, ColorGroup.Violet, Availability.Domestic, 735, false, 0, 0, 0, 0, 1.25, "Violet (blue) pearl"));
			// The four Import entries in this run continue the fifth-argument numbering at 770,
			// 771, 772 and 774. Q679, Q195 and Q952M are the only other Import entries.
			AddIngredient(Toners._Q431, new IngredientInfo(IngredientType.Pigment, 0.98, ColorGroup.Yellow, Availability.Import, 770, false, 0, 0, 0, 0, 1, "Yellow (green) transp."));
			AddIngredient(Toners._Q678, new IngredientInfo(IngredientType.Pigment, 0.973, ColorGroup.BlueViolet, Availability.Import, 771, false, 0, 0, 0, 0, 1, "Blue (violet)"));
			AddIngredient(Toners._Q811U, new IngredientInfo(IngredientType.Additive, 0.985, ColorGroup.Metallic, Availability.Import, 772, false, 0, 0, 0, 0, 1.1, "Metallic glitter"));
			AddIngredient(Toners._Q925N, new IngredientInfo(IngredientType.Pearlescent, 0.992, ColorGroup.Red, Availability.Import, 774, false, 0, 0, 0, 0, 1.25, "Red (orange) pearl"));
			// Four of these five records share the description "Solvent". They are told apart only
			// by key and by their second argument, for example 0.865 for CB0004 versus 0.803 for
			// CK0018.
			AddIngredient(Toners._CB0004, new IngredientInfo(IngredientType.Viscosity, 0.865, ColorGroup.Ignore, Availability.Domestic, 780, false, 0, 0, 0, 0, 0.75, "Solvent"));
			AddIngredient(Toners._CE0116, new IngredientInfo(IngredientType.Viscosity, 0.95, ColorGroup.Ignore, Availability.Domestic, 781, false, 0, 0, 0, 0, 0.75, "Solvent"));
			AddIngredient(Toners._CE1086, new IngredientInfo(IngredientType.Viscosity, 0.94, ColorGroup.Ignore, Availability.Domestic, 782, false, 0, 0, 0, 0, 0.75, "Solvent"));
			AddIngredient(Toners._CK0018, new IngredientInfo(IngredientType.Viscosity, 0.803, ColorGroup.Ignore, Availability.Domestic, 783, false, 0, 0, 0, 0, 0.75, "Solvent"));
			AddIngredient(Toners._KS0120, new IngredientInfo(IngredientType.Viscosity, 0.939, ColorGroup.Ignore, Availability.Domestic, 784, false, 0, 0, 0, 0, 0.75, "Additive"));
			AddIngredient(Toners._Q952N, new IngredientInfo(IngredientType.Pearlescent, 0.994, ColorGroup.Green, Availability.Domestic, 1327, false, 0, 0, 0, 0, 1.25, "Green (blue) pearl"));
			// Q878SA is registered as Pearlescent while its group is Metallic. It is the only
			// record whose second-to-last argument is 3000.
			AddIngredient(Toners._Q878SA, new IngredientInfo(IngredientType.Pearlescent, 0.941, ColorGroup.Metallic, Availability.Domestic, 3906, false, 0, 0, 0, 0, 3000, "SEC Silver Argentum"));
			AddIngredient(Toners._Q196, new IngredientInfo(IngredientType.Pigment, 0.99, ColorGroup.White, Availability.Domestic, 5097, false, 0, 0, 0, 0, 1.1, "White transparent"));
			AddIngredient(Toners._Q680, new IngredientInfo(IngredientType.Pigment, 0.977, ColorGroup.BlueViolet, Availability.Domestic, 34025, false, 0, 0, 0, 0, 1, "Violet transp."));
		}
		
		/// <summary>
		/// Each Toners key gets exactly one conversion factor, and each factor maps the key to
		/// itself with factor 1. The fourth argument is true only for CE0116, CE1086, CK0018,
		/// KS0120, Q196, Q431, Q678, Q680, Q811U, Q878SA, Q925N and Q952N. It is false for all
		/// other keys, including CB0004.
		/// </summary>
		protected override void InitializeConversionFactors()
		{
			// All 78 calls run inside the array initializer, which C# evaluates in written order.
			// Every registration is therefore attempted before any result is checked, and one
			// false return does not stop the later entries. Adding a key means adding a matching
			// line here as well as an AddIngredient call.
			bool[] results = new bool[]
			{
				AddConversionFactor(Toners._CB0004, Toners._CB0004, 1, false), 
				AddConversionFactor(Toners._CE0116, Toners._CE0116, 1, true), 
				AddConversionFactor(Toners._CE1086, Toners._CE1086, 1, true), 
				AddConversionFactor(Toners._CK0018, Toners._CK0018, 1, true), 
				AddConversionFactor(Toners._KS0120, Toners._KS0120, 1, true), 
				AddConversionFactor(Toners._Q065, Toners._Q065, 1, false), 
				AddConversionFactor(Toners._Q070, Toners._Q070, 1, false), 
				AddConversionFactor(Toners._Q110, Toners._Q110, 1, false), 
				AddConversionFactor(Toners._Q120, Toners._Q120, 1, false), 
				AddConversionFactor(Toners._Q140, Toners._Q140, 1, false), 
				AddConversionFactor(Toners._Q160, Toners._Q160, 1, false), 
				AddConversionFactor(Toners._Q190, Toners._Q190, 1, false), 
				AddConversionFactor(Toners._Q191, Toners._Q191, 1, false), 
				AddConversionFactor(Toners._Q195, Toners._Q195, 1, false), 
				AddConversionFactor(Toners._Q196, Toners._Q196, 1, true), 
				AddConversionFactor(Toners._Q198, Toners._Q198, 1, false), 
				AddConversionFactor(Toners._Q231, Toners._Q231, 1, false), 
				AddConversionFactor(Toners._Q232, Toners._Q232, 1, false), 
				AddConversionFactor(Toners._Q235, Toners._Q235, 1, false), 
				AddConversionFactor(Toners._Q239, Toners._Q239, 1, false), 
				AddConversionFactor(Toners._Q271, Toners._Q271, 1, false), 
				AddConversionFactor(Toners._Q279, Toners._Q279, 1, false), 
				AddConversionFactor(Toners._Q325, Toners._Q325, 1, false), 
				AddConversionFactor(Toners._Q328, Toners._Q328, 1, false), 
				AddConversionFactor(Toners._Q348, Toners._Q348, 1, false), 
				AddConversionFactor(Toners._Q431, Toners._Q431, 1, true), 
				AddConversionFactor(Toners._Q432, Toners._Q432, 1, false), 
				AddConversionFactor(Toners._Q436, Toners._Q436, 1, false), 
				AddConversionFactor(Toners._Q437, Toners._Q437, 1, false), 
				AddConversionFactor(Toners._Q439, Toners._Q439, 1, false), 
				AddConversionFactor(Toners._Q452, Toners._Q452, 1, false), 
				AddConversionFactor(Toners._Q455, Toners._Q455, 1, false), 
				AddConversionFactor(Toners._Q550, Toners._Q550, 1, false), 
				AddConversionFactor(Toners._Q564, Toners._Q564, 1, false), 
				AddConversionFactor(Toners._Q652, Toners._Q652, 1, false), 
				AddConversionFactor(Toners._Q671, Toners._Q671, 1, false), 
				AddConversionFactor(Toners._Q673, Toners._Q673, 1, false), 
				AddConversionFactor(Toners._Q678, Toners._Q678, 1, true), 
				AddConversionFactor(Toners._Q679, Toners._Q679, 1, false), 
				AddConversionFactor(Toners._Q680, Toners._Q680, 1, true), 
				AddConversionFactor(Toners._Q725, Toners._Q725, 1, false), 
				AddConversionFactor(Toners._Q726, Toners._Q726, 1, false), 
				AddConversionFactor(Toners._Q766, Toners._Q766, 1, false), 
				AddConversionFactor(Toners._Q811B, Toners._Q811B, 1, false), 
				AddConversionFactor(Toners._Q811E, Toners._Q811E, 1, false), 
				AddConversionFactor(Toners._Q811J, Toners._Q811J, 1, false), 
				AddConversionFactor(Toners._Q811M, Toners._Q811M, 1, false), 
				AddConversionFactor(Toners._Q811P, Toners._Q811P, 1, false), 
				AddConversionFactor(Toners._Q811R, Toners._Q811R, 1, false), 
				AddConversionFactor(Toners._Q811U, Toners._Q811U, 1, true), 
				AddConversionFactor(Toners._Q843H, Toners._Q843H, 1, false), 
				AddConversionFactor(Toners._Q878SA, Toners._Q878SA, 1, true), 
				AddConversionFactor(Toners._Q911H, Toners._Q911H, 1, false), 
				AddConversionFactor(Toners._Q911M, Toners._Q911M, 1, false), 
				AddConversionFactor(Toners._Q914C, Toners._Q914C, 1, false), 
				AddConversionFactor(Toners._Q914F, Toners._Q914F, 1, false), 
				AddConversionFactor(Toners._Q922F, Toners._Q922F, 1, false), 
				AddConversionFactor(Toners._Q922M, Toners._Q922M, 1, false), 
				AddConversionFactor(Toners._Q923H, Toners._Q923H, 1, false), 
				AddConversionFactor(Toners._Q925M, Toners._Q925M, 1, false), 
				AddConversionFactor(Toners._Q925N, Toners._Q925N, 1, true), 
				AddConversionFactor(Toners._Q933F, Toners._Q933F, 1, false), 
				AddConversionFactor(Toners._Q933M, Toners._Q933M, 1, false), 
				AddConversionFactor(Toners._Q941F, Toners._Q941F, 1, false), 
				AddConversionFactor(Toners._Q941H, Toners._Q941H, 1, false), 
				AddConversionFactor(Toners._Q941M, Toners._Q941M, 1, false), 
				AddConversionFactor(Toners._Q943M, Toners._Q943M, 1, false), 
				AddConversionFactor(Toners._Q951F, Toners._Q951F, 1, false), 
				AddConversionFactor(Toners._Q951H, Toners._Q951H, 1, false), 
				AddConversionFactor(Toners._Q952M, Toners._Q952M, 1, false), 
				AddConversionFactor(Toners._Q952N, Toners._Q952N, 1, true), 
				AddConversionFactor(Toners._Q954G, Toners._Q954G, 1, false), 
				AddConversionFactor(Toners._Q954M, Toners._Q954M, 1, false), 
				AddConversionFactor(Toners._Q954S, Toners._Q954S, 1, false), 
				AddConversionFactor(Toners._Q961H, Toners._Q961H, 1, false), 
				AddConversionFactor(Toners._Q964H, Toners._Q964H, 1, false), 
				AddConversionFactor(Toners._Q964R, Toners._Q964R, 1, false), 
				AddConversionFactor(Toners._Q975S, Toners._Q975S, 1, false), 
			};
			
			// Contains comes from System.Linq. If any single call returned false, a plain
			// System.Exception is thrown after all calls have run. The exception carries only a
			// fixed message, so it does not name the failing key.
			if(results.Contains(false)) throw new Exception("Duplicate conversion factor found.");
		}
	}
}
