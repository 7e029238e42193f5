/*
 * Defines one product for the formulation engine: a fixed catalogue of ingredients, each keyed by
 * a toner code string, plus a table of conversion factors for those codes and one
 * formulation-settings service. The constructor passes fixed identity values to ZENBEZAProduct and
 * registers the settings implementation. The two protected overrides fill the ingredient table and
 * the conversion-factor table through the base class's AddIngredient and AddConversionFactor. Both
 * overrides name their codes only through the nested Toners constants, so both tables use the same
 * spelling, and a misspelled member name fails to compile instead of adding a key that matches
 * nothing. The conversion-factor override raises an exception if any single registration is
 * rejected.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;
using SELROTEC.DDC.Fractal;

namespace JALRILIX.Products
{
	/// <summary>
	/// Keeps this type out of COM type libraries and COM registration even when its assembly is
	/// marked COM-visible. The class is sealed, so no subclass can replace the overrides below or
	/// add to the tables they build.
	/// </summary>
	[ComVisible(false)]
	public sealed class _902LG : ZENBEZAProduct
	{
		/// <summary>
		/// Internal, so only code in this assembly, or in one granted access to its internals, can
		/// create this product. The three values are handed to ZENBEZAProduct unchanged, and the two
		/// strings differ only by the space.
		/// </summary>
		internal _902LG() : base(60, "902 LG", "902LG")
		{
			// Registers _902LGFormulationSettings as the implementation for the
			// IFormulationSettings service on this instance. C# runs the ZENBEZAProduct
			// constructor, with the three values above, before this body. Because the call sits in
			// the constructor, the mapping is already in place by the time any caller holds a
			// reference to the product.
			RegisterServiceByType<IFormulationSettings, _902LGFormulationSettings>();
		}

		/// <summary>
		/// Fixed answer for this product: false on every read, with no state behind it. It is
		/// separate from the per-ingredient IngredientType values below, many of which are
		/// PrimaryDerived. Changing those entries does not change this property, and changing this
		/// property does not retype any entry.
		/// </summary>
		public override bool IsPrimaryDerived
		{
			get { return false; }
		}

		/// <summary>
		/// Builds a new DateTime on each read from constant year, month and day parts, so the
		/// result never varies. Its time of day is midnight and its Kind is
		/// DateTimeKind.Unspecified, which matters if a caller compares it with UTC or local
		/// timestamps or converts it between zones.
		/// </summary>
		public override DateTime IntroductionDate
		{
			get { return new DateTime(2018,2,9); }
		}

		/// <summary>
		/// Fills the ingredient table with one AddIngredient call per toner code. Each
		/// IngredientInfo takes, in order, the ingredient type, a decimal value, a colour group, an
		/// availability, an integer identifier, a flag, five numeric values (the second written as
		/// the unsigned 0U) and a text description. The list is grouped by type: carriers, then
		/// primary-derived, secondary-derived and pearl entries, then a tail of mixed types. Every
		/// entry here is Availability.Active and passes false for the flag. This method adds the
		/// entries in the order written, and the only link between an entry and a conversion factor
		/// is its Toners key.
		/// </summary>
		protected override void InitializeIngredients()
		{
			// Start of the carrier block, which runs down to the entry keyed H822N_CJS_724. Every
			// entry in it is IngredientType.Carrier. The integer identifiers go up by exactly one
			// per line, from 11605 here to 11782 on the last pearl entry. Nothing in this method
			// checks that they are unique or in sequence, so any edit in this span has to keep the
			// run intact by hand.
			AddIngredient(Toners._480M_XJS_2416, new IngredientInfo(IngredientType.Carrier, 0.85, ColorGroup.None, Availability.Active, 11605, false, 0, 0U, 0, 0, 1, "Thinner"));
			// Same description text as the line above and the line below. Entries are told apart
			// by their Toners key, not by their description, so descriptions here need not be
			// unique.
			AddIngredient(Toners._480_XJS_1344K, new IngredientInfo(IngredientType.Carrier, 0.88, ColorGroup.None, Availability.Active, 11606, false, 0, 0U, 0, 0, 1, "Thinner"));
			AddIngredient(Toners._480_XJS_1388, new IngredientInfo(IngredientType.Carrier, 0.83, ColorGroup.None, Availability.Active, 11607, false, 0, 0U, 0, 0, 1, "Thinner"));
			// Still ColorGroup.None, like the three entries above. Only its key, decimal value,
			// identifier and description differ from theirs; type, group, availability, flag and
			// the numeric tail are the same.
			AddIngredient(Toners._480_XSG_272, new IngredientInfo(IngredientType.Carrier, 0.85, ColorGroup.None, Availability.Active, 11608, false, 0, 0U, 0, 0, 1, "THINNER DALBERO VC004"));
			// Two consecutive carrier entries whose descriptions share a stem but whose keys,
			// decimal values (0.934 and 0.904) and identifiers differ. Each is registered as its
			// own ingredient.
			AddIngredient(Toners._50_CSG_259, new IngredientInfo(IngredientType.Carrier, 0.934, ColorGroup.None, Availability.Active, 11609, false, 0, 0U, 0, 0, 1, "CAB 381-0.5 SOLUTION(20%)"));
			AddIngredient(Toners._50_CSG_350, new IngredientInfo(IngredientType.Carrier, 0.904, ColorGroup.None, Availability.Active, 11610, false, 0, 0U, 0, 0, 1, "CAB 381-20 SOLUTION(10%)"));
			// A key from the 50-XS series, yet typed as a Carrier with ColorGroup.None, the same
			// as the thinner entries. Type and group come only from the arguments, never from the
			// shape of the key.
			AddIngredient(Toners._50_XS_285, new IngredientInfo(IngredientType.Carrier, 0.89, ColorGroup.None, Availability.Active, 11611, false, 0, 0U, 0, 0, 1, "CATALYST No. 1"));
			// Keys in the short seven-prefixed form are registered as carriers too. This entry and
			// the next are the last two with ColorGroup.None before the Clear carriers begin.
			AddIngredient(Toners._7E003, new IngredientInfo(IngredientType.Carrier, 0.88, ColorGroup.None, Availability.Active, 11612, false, 0, 0U, 0, 0, 1, "BUTYL ACETATE"));
			AddIngredient(Toners._7G021, new IngredientInfo(IngredientType.Carrier, 0.92, ColorGroup.None, Availability.Active, 11613, false, 0, 0U, 0, 0, 1, "DOWANOL PM GLYCOL ETHER STD GRADE"));
			// First ColorGroup.Clear entry. Every carrier from here to the end of the block is
			// Clear rather than None, so all 42 carriers fall into just two colour groups.
			AddIngredient(Toners._50_CJS_10149, new IngredientInfo(IngredientType.Carrier, 0.97, ColorGroup.Clear, Availability.Active, 11614, false, 0, 0U, 0, 0, 1, "ECO-COAT Intermedite"));
			AddIngredient(Toners._50_CJS_10164, new IngredientInfo(IngredientType.Carrier, 0.96, ColorGroup.Clear, Availability.Active, 11615, false, 0, 0U, 0, 0, 1, "BW 2K Basecoat clear"));
			AddIngredient(Toners._50_CJS_1818, new IngredientInfo(IngredientType.Carrier, 0.99, ColorGroup.Clear, Availability.Active, 11616, false, 0, 0U, 0, 0, 1, "2K PU BASECOAT CLEAR"));
			AddIngredient(Toners._50_CJS_1823, new IngredientInfo(IngredientType.Carrier, 0.95, ColorGroup.Clear, Availability.Active, 11617, false, 0, 0U, 0, 0, 1, "B/C ANTI ATT CLEAR"));
			AddIngredient(Toners._50_CJS_2167, new IngredientInfo(IngredientType.Carrier, 0.95, ColorGroup.Clear, Availability.Active, 11618, false, 0, 0U, 0, 0, 1, "TPA Basecoat Clear"));
			AddIngredient(Toners._50_CJS_2180, new IngredientInfo(IngredientType.Carrier, 0.93, ColorGroup.Clear, Availability.Active, 11619, false, 0, 0U, 0, 0, 1, "BW Basecoat Clear"));
			AddIngredient(Toners._50_CJS_2185, new IngredientInfo(IngredientType.Carrier, 0.95, ColorGroup.Clear, Availability.Active, 11620, false, 0, 0U, 0, 0, 1, "BW BC Clear"));
			// This key and the next have an M or an S directly after the 50. That letter is part
			// of the key string, so each needs its own constant and its own entry, separate from
			// the plain 50-CJS keys above.
			AddIngredient(Toners._50M_CJS_1462, new IngredientInfo(IngredientType.Carrier, 0.95, ColorGroup.Clear, Availability.Active, 11621, false, 0, 0U, 0, 0, 1, "TPA Base coat clear for metallic"));
			AddIngredient(Toners._50S_CJS_1467, new IngredientInfo(IngredientType.Carrier, 0.95, ColorGroup.Clear, Availability.Active, 11622, false, 0, 0U, 0, 0, 1, "TPA Basecoat Clear for Solid"));
			// The decimal values in the carrier block range from 0.83 (480-XJS-1388) to 1.06
			// (822-CJS-8228). This entry and several others sit at exactly 1.0.
			AddIngredient(Toners._822A_CSG_078, new IngredientInfo(IngredientType.Carrier, 1.0, ColorGroup.Clear, Availability.Active, 11623, false, 0, 0U, 0, 0, 1, "343107 Soft Feel Clear"));
			AddIngredient(Toners._822_CJS_11004, new IngredientInfo(IngredientType.Carrier, 0.97, ColorGroup.Clear, Availability.Active, 11624, false, 0, 0U, 0, 0, 1, "2K PU Softfeel TC"));
			AddIngredient(Toners._822_CJS_1269, new IngredientInfo(IngredientType.Carrier, 1.0, ColorGroup.Clear, Availability.Active, 11625, false, 0, 0U, 0, 0, 1, "SOFT FEEL CLEAR"));
			AddIngredient(Toners._822_CJS_60575, new IngredientInfo(IngredientType.Carrier, 0.97, ColorGroup.Clear, Availability.Active, 11626, false, 0, 0U, 0, 0, 1, "2K PU SF CLEAR"));
			// The start of a run of 822-CJS keys whose descriptions come in pairs that differ only
			// in their last word. Each pair member is still a separate key with its own decimal
			// value and identifier.
			AddIngredient(Toners._822_CJS_8211, new IngredientInfo(IngredientType.Carrier, 1.04, ColorGroup.Clear, Availability.Active, 11627, false, 0, 0U, 0, 0, 1, "2K SR PU LG"));
			AddIngredient(Toners._822_CJS_8212, new IngredientInfo(IngredientType.Carrier, 0.98, ColorGroup.Clear, Availability.Active, 11628, false, 0, 0U, 0, 0, 1, "2K SR PU HG"));
			AddIngredient(Toners._822_CJS_8228, new IngredientInfo(IngredientType.Carrier, 1.06, ColorGroup.Clear, Availability.Active, 11629, false, 0, 0U, 0, 0, 1, "2K POLYURETHANE TOPCOAT LG II"));
			AddIngredient(Toners._822_CJS_8229, new IngredientInfo(IngredientType.Carrier, 0.98, ColorGroup.Clear, Availability.Active, 11630, false, 0, 0U, 0, 0, 1, "2K Polyurethane Topcoat HG II"));
			AddIngredient(Toners._822_CJS_8411, new IngredientInfo(IngredientType.Carrier, 0.98, ColorGroup.Clear, Availability.Active, 11631, false, 0, 0U, 0, 0, 1, "2K SF"));
			AddIngredient(Toners._822_CJS_8736, new IngredientInfo(IngredientType.Carrier, 0.97, ColorGroup.Clear, Availability.Active, 11632, false, 0, 0U, 0, 0, 1, "2K POLYURETHANE SR V2 HG"));
			AddIngredient(Toners._822_CJS_8737, new IngredientInfo(IngredientType.Carrier, 1.0, ColorGroup.Clear, Availability.Active, 11633, false, 0, 0U, 0, 0, 1, "2K POLYURETHANE SR V2 LG"));
			AddIngredient(Toners._822_CJS_8955, new IngredientInfo(IngredientType.Carrier, 1.0, ColorGroup.Clear, Availability.Active, 11634, false, 0, 0U, 0, 0, 1, "2K PU ST LG"));
			AddIngredient(Toners._822_CJS_8956, new IngredientInfo(IngredientType.Carrier, 0.98, ColorGroup.Clear, Availability.Active, 11635, false, 0, 0U, 0, 0, 1, "2K PU ST HG"));
			// Its description is repeated word for word by the 970-CJS-6633 entry further down,
			// and the next line's description is repeated by 970-CJS-6634. Both pairs remain
			// distinct because their keys differ.
			AddIngredient(Toners._970_CJS_520, new IngredientInfo(IngredientType.Carrier, 1.0, ColorGroup.Clear, Availability.Active, 11636, false, 0, 0U, 0, 0, 1, "UV CLEAR LG"));
			AddIngredient(Toners._970_CJS_521, new IngredientInfo(IngredientType.Carrier, 0.98, ColorGroup.Clear, Availability.Active, 11637, false, 0, 0U, 0, 0, 1, "UV CLEAR MG"));
			AddIngredient(Toners._970_CJS_6362, new IngredientInfo(IngredientType.Carrier, 1.01, ColorGroup.Clear, Availability.Active, 11638, false, 0, 0U, 0, 0, 1, "SC UV MG"));
			AddIngredient(Toners._970_CJS_6363, new IngredientInfo(IngredientType.Carrier, 1.05, ColorGroup.Clear, Availability.Active, 11639, false, 0, 0U, 0, 0, 1, "SC UV LG"));
			// Shares its description with the 970-CJS-6725S entry below; as with the other
			// repeats, the key is what separates them.
			AddIngredient(Toners._970_CJS_6371X, new IngredientInfo(IngredientType.Carrier, 1.01, ColorGroup.Clear, Availability.Active, 11640, false, 0, 0U, 0, 0, 1, "UV LG"));
			AddIngredient(Toners._970_CJS_6500X, new IngredientInfo(IngredientType.Carrier, 1.0, ColorGroup.Clear, Availability.Active, 11641, false, 0, 0U, 0, 0, 1, "UV G"));
			// Second use of the description given to 970-CJS-520 above. An entry's key and
			// identifier are independent of any other entry's text.
			AddIngredient(Toners._970_CJS_6633, new IngredientInfo(IngredientType.Carrier, 1.03, ColorGroup.Clear, Availability.Active, 11642, false, 0, 0U, 0, 0, 1, "UV CLEAR LG"));
			AddIngredient(Toners._970_CJS_6634, new IngredientInfo(IngredientType.Carrier, 0.98, ColorGroup.Clear, Availability.Active, 11643, false, 0, 0U, 0, 0, 1, "UV CLEAR MG"));
			AddIngredient(Toners._970_CJS_6725S, new IngredientInfo(IngredientType.Carrier, 0.98, ColorGroup.Clear, Availability.Active, 11644, false, 0, 0U, 0, 0, 1, "UV LG"));
			AddIngredient(Toners._970_CJS_6726S, new IngredientInfo(IngredientType.Carrier, 0.96, ColorGroup.Clear, Availability.Active, 11645, false, 0, 0U, 0, 0, 1, "UV HG"));
			// Last carrier entry, and the only key in the whole list with the H822N prefix.
			AddIngredient(Toners._H822N_CJS_724, new IngredientInfo(IngredientType.Carrier, 1.0, ColorGroup.Clear, Availability.Active, 11646, false, 0, 0U, 0, 0, 1, "DURAFLEX"));
			// Start of the primary-derived block, which ends with the RED 1079F paste entry.
			// Unlike the carriers, these carry real colour groups (Blue, Violet, Yellow, Red,
			// Magenta, Orange, White, Black, Green) rather than None or Clear. The PDS5 keys are
			// listed in key order within this series.
			AddIngredient(Toners._PDS5B_02050_J_, new IngredientInfo(IngredientType.PrimaryDerived, 0.95, ColorGroup.Blue, Availability.Active, 11647, false, 0, 0U, 0, 0, 1, "HFB DEEP BLUE DISP."));
			AddIngredient(Toners._PDS5B_02051_J_, new IngredientInfo(IngredientType.PrimaryDerived, 0.97, ColorGroup.Blue, Availability.Active, 11648, false, 0, 0U, 0, 0, 1, "HFB BLUE DISP"));
			AddIngredient(Toners._PDS5D_02061_J_, new IngredientInfo(IngredientType.PrimaryDerived, 0.95, ColorGroup.Violet, Availability.Active, 11649, false, 0, 0U, 0, 0, 1, "HFB SUNFAST VIOLET 19 DISPERSION"));
			AddIngredient(Toners._PDS5D_02065_J_, new IngredientInfo(IngredientType.PrimaryDerived, 0.95, ColorGroup.Violet, Availability.Active, 11650, false, 0, 0U, 0, 0, 1, "HFB Violet Dispersion"));
			AddIngredient(Toners._PDS5D_02066_J_, new IngredientInfo(IngredientType.PrimaryDerived, 0.95, ColorGroup.Violet, Availability.Active, 11651, false, 0, 0U, 0, 0, 1, "HFB Hostaperm Violet Dispersion"));
			AddIngredient(Toners._PDS5G_02031_J_, new IngredientInfo(IngredientType.PrimaryDerived, 0.96, ColorGroup.Yellow, Availability.Active, 11652, false, 0, 0U, 0, 0, 1, "HFB BRIGHT YELLOW DISP"));
			// Decimal values are not rounded to two places; 0.964 here and 1.062 two lines down
			// are passed as written.
			AddIngredient(Toners._PDS5G_02032_J_, new IngredientInfo(IngredientType.PrimaryDerived, 0.964, ColorGroup.Yellow, Availability.Active, 11653, false, 0, 0U, 0, 0, 1, "HFB YELLOW DISPERSION"));
			AddIngredient(Toners._PDS5G_02035_J_, new IngredientInfo(IngredientType.PrimaryDerived, 1.12, ColorGroup.Yellow, Availability.Active, 11654, false, 0, 0U, 0, 0, 1, "HFB YELLOW OXIDE DISPERSION"));
			AddIngredient(Toners._PDS5G_02039_J_, new IngredientInfo(IngredientType.PrimaryDerived, 1.062, ColorGroup.Yellow, Availability.Active, 11655, false, 0, 0U, 0, 0, 1, "HFB L1820 YELLOW DISPERSION"));
			AddIngredient(Toners._PDS5R_02011_J_, new IngredientInfo(IngredientType.PrimaryDerived, 0.95, ColorGroup.Red, Availability.Active, 11656, false, 0, 0U, 0, 0, 1, "HFB BRIGHT RED DISP"));
			AddIngredient(Toners._PDS5R_02012_J_, new IngredientInfo(IngredientType.PrimaryDerived, 0.95, ColorGroup.Red, Availability.Active, 11657, false, 0, 0U, 0, 0, 1, "HFB Deep Red Disp"));
			AddIngredient(Toners._PDS5R_02015_J_, new IngredientInfo(IngredientType.PrimaryDerived, 0.95, ColorGroup.Red, Availability.Active, 11658, false, 0, 0U, 0, 0, 1, "HFB RED OXIDE DISPERSION"));
			AddIngredient(Toners._PDS5R_02016_J_, new IngredientInfo(IngredientType.PrimaryDerived, 1.01, ColorGroup.Red, Availability.Active, 11659, false, 0, 0U, 0, 0, 1, "HFB Sicotrans Red Dispersion"));
			AddIngredient(Toners._PDS5R_02017_J_, new IngredientInfo(IngredientType.PrimaryDerived, 0.96, ColorGroup.Red, Availability.Active, 11660, false, 0, 0U, 0, 0, 1, "HFB PINK-E DISPERSION"));
			AddIngredient(Toners._PDS5R_02018_J_, new IngredientInfo(IngredientType.PrimaryDerived, 0.95, ColorGroup.Red, Availability.Active, 11661, false, 0, 0U, 0, 0, 1, "HFB Cromophtal Red Dispersion"));
			// The only Magenta entry in the list, though its neighbouring PDS5R keys are all Red.
			// The colour group is set per entry and cannot be inferred from a shared key prefix.
			AddIngredient(Toners._PDS5R_02062_J_, new IngredientInfo(IngredientType.PrimaryDerived, 0.95, ColorGroup.Magenta, Availability.Active, 11662, false, 0, 0U, 0, 0, 1, "HFB MAGENTA DISP"));
			AddIngredient(Toners._PDS5R_02063_J_, new IngredientInfo(IngredientType.PrimaryDerived, 0.95, ColorGroup.Red, Availability.Active, 11663, false, 0, 0U, 0, 0, 1, "HFB MAROON DISPERSION"));
			AddIngredient(Toners._PDS5S_02021_J_, new IngredientInfo(IngredientType.PrimaryDerived, 0.97, ColorGroup.Orange, Availability.Active, 11664, false, 0, 0U, 0, 0, 1, "HFB ORANGE DISPERSION"));
			// The largest decimal value in the primary-derived block (1.28). The block otherwise
			// ranges down to 0.93, found on the black PDS5Z entry that sits after the pearl block.
			AddIngredient(Toners._PDS5T_02005_J_, new IngredientInfo(IngredientType.PrimaryDerived, 1.28, ColorGroup.White, Availability.Active, 11665, false, 0, 0U, 0, 0, 1, "HFB WHITE DISP"));
			// The 5U-keyed paste entries from here on are also PrimaryDerived but are not in key
			// order (5UD05 comes before 5UD03, and 5UC98 after 5UC95). Since this method only adds
			// entries in sequence, their order here does not regroup or rank them.
			AddIngredient(Toners._5UD05, new IngredientInfo(IngredientType.PrimaryDerived, 0.99, ColorGroup.Black, Availability.Active, 11666, false, 0, 0U, 0, 0, 1, "BLACK 8520 Nano Paste"));
			AddIngredient(Toners._5UD03, new IngredientInfo(IngredientType.PrimaryDerived, 1.0, ColorGroup.Blue, Availability.Active, 11667, false, 0, 0U, 0, 0, 1, "BLUE 8733 Nano Paste"));
			AddIngredient(Toners._5UD02, new IngredientInfo(IngredientType.PrimaryDerived, 1.02, ColorGroup.Green, Availability.Active, 11668, false, 0, 0U, 0, 0, 1, "GREEN 847 Nano Paste"));
			AddIngredient(Toners._5UD01, new IngredientInfo(IngredientType.PrimaryDerived, 0.96, ColorGroup.Orange, Availability.Active, 11669, false, 0, 0U, 0, 0, 1, "ORANGE 8228 Nano Paste"));
			AddIngredient(Toners._5UC99, new IngredientInfo(IngredientType.PrimaryDerived, 0.96, ColorGroup.Violet, Availability.Active, 11670, false, 0, 0U, 0, 0, 1, "PURPLE 8730 Nano Paste"));
			AddIngredient(Toners._5UC96, new IngredientInfo(IngredientType.PrimaryDerived, 0.95, ColorGroup.Red, Availability.Active, 11671, false, 0, 0U, 0, 0, 1, "RED 8649 Nano Paste"));
			AddIngredient(Toners._5UC95, new IngredientInfo(IngredientType.PrimaryDerived, 0.95, ColorGroup.Red, Availability.Active, 11672, false, 0, 0U, 0, 0, 1, "RED 8659 Nano Paste"));
			AddIngredient(Toners._5UC98, new IngredientInfo(IngredientType.PrimaryDerived, 1.0, ColorGroup.Red, Availability.Active, 11673, false, 0, 0U, 0, 0, 1, "RED 8681 Nano Paste"));
			AddIngredient(Toners._5UC94, new IngredientInfo(IngredientType.PrimaryDerived, 0.97, ColorGroup.Red, Availability.Active, 11674, false, 0, 0U, 0, 0, 1, "RED 8125 Nano Paste"));
			AddIngredient(Toners._5UC92, new IngredientInfo(IngredientType.PrimaryDerived, 0.95, ColorGroup.White, Availability.Active, 11675, false, 0, 0U, 0, 0, 1, "WHITE 8197 Nano Paste"));
			AddIngredient(Toners._5UC91, new IngredientInfo(IngredientType.PrimaryDerived, 1.01, ColorGroup.Yellow, Availability.Active, 11676, false, 0, 0U, 0, 0, 1, "YELLOW 8213 Nano Paste"));
			AddIngredient(Toners._5UC90, new IngredientInfo(IngredientType.PrimaryDerived, 1.02, ColorGroup.Yellow, Availability.Active, 11677, false, 0, 0U, 0, 0, 1, "YELLOW 8216 Nano Paste"));
			// This entry and the next continue the same primary-derived run with the identifiers
			// still consecutive, even though their keys fall outside the 5UC and 5UD order used
			// just above.
			AddIngredient(Toners._5UD04, new IngredientInfo(IngredientType.PrimaryDerived, 1.1, ColorGroup.Blue, Availability.Active, 11678, false, 0, 0U, 0, 0, 1, "BLUE 8633 Nano Paste"));
			AddIngredient(Toners._5UE91, new IngredientInfo(IngredientType.PrimaryDerived, 1.13, ColorGroup.Red, Availability.Active, 11679, false, 0, 0U, 0, 0, 1, "RED 1079F Nano Paste"));
			// Start of the secondary-derived block, which ends with the JS-866 paste entry. Every
			// entry in it uses ColorGroup.None, so code that branches on colour group treats the
			// whole block alike and tells its members apart only by key and values.
			AddIngredient(Toners._5A056, new IngredientInfo(IngredientType.SecondaryDerived, 1.59, ColorGroup.None, Availability.Active, 11680, false, 0, 0U, 0, 0, 1, "AN-0620N"));
			AddIngredient(Toners._5A074, new IngredientInfo(IngredientType.SecondaryDerived, 1.46, ColorGroup.None, Availability.Active, 11681, false, 0, 0U, 0, 0, 1, "SPARKLE SILVER 5000AR - EU"));
			AddIngredient(Toners._5A100, new IngredientInfo(IngredientType.SecondaryDerived, 1.6, ColorGroup.None, Availability.Active, 11682, false, 0, 0U, 0, 0, 1, "STAPA METALLUX  214"));
			AddIngredient(Toners._5A160, new IngredientInfo(IngredientType.SecondaryDerived, 1.47, ColorGroup.None, Availability.Active, 11683, false, 0, 0U, 0, 0, 1, "SPARKLE SILVER 3000AR-NA"));
			AddIngredient(Toners._5A205, new IngredientInfo(IngredientType.SecondaryDerived, 1.45, ColorGroup.None, Availability.Active, 11684, false, 0, 0U, 0, 0, 1, "E 2107AR ALUMINIUM PASTE"));
			AddIngredient(Toners._5A220, new IngredientInfo(IngredientType.SecondaryDerived, 1.46, ColorGroup.None, Availability.Active, 11685, false, 0, 0U, 0, 0, 1, "Dongliang Premier AS-2319"));
			AddIngredient(Toners._5A285, new IngredientInfo(IngredientType.SecondaryDerived, 1.43, ColorGroup.None, Availability.Active, 11686, false, 0, 0U, 0, 0, 1, "SPARKLE SILVER 5245-AR ALUMINUM PASTE"));
			AddIngredient(Toners._5A384, new IngredientInfo(IngredientType.SecondaryDerived, 1.5, ColorGroup.None, Availability.Active, 11687, false, 0, 0U, 0, 0, 1, "PALIOCROM GOLD L 2020"));
			AddIngredient(Toners._5A389, new IngredientInfo(IngredientType.SecondaryDerived, 1.5, ColorGroup.None, Availability.Active, 11688, false, 0, 0U, 0, 0, 1, "PALIOCROM GOLD L 2000"));
			AddIngredient(Toners._5A471, new IngredientInfo(IngredientType.SecondaryDerived, 1.6, ColorGroup.None, Availability.Active, 11689, false, 0, 0U, 0, 0, 1, "STAPA METALLUX 2156"));
			AddIngredient(Toners._5A484, new IngredientInfo(IngredientType.SecondaryDerived, 1.4, ColorGroup.None, Availability.Active, 11690, false, 0, 0U, 0, 0, 1, "STAPA METALLUX 2154"));
			AddIngredient(Toners._5A565, new IngredientInfo(IngredientType.SecondaryDerived, 1.5, ColorGroup.None, Availability.Active, 11691, false, 0, 0U, 0, 0, 1, "PALIOCROM ORANGE L2800"));
			AddIngredient(Toners._5A582, new IngredientInfo(IngredientType.SecondaryDerived, 1.6, ColorGroup.None, Availability.Active, 11692, false, 0, 0U, 0, 0, 1, "LX-9808"));
			AddIngredient(Toners._5A803, new IngredientInfo(IngredientType.SecondaryDerived, 1.58, ColorGroup.None, Availability.Active, 11693, false, 0, 0U, 0, 0, 1, "ALUMINUM PASTE LX-337S"));
			AddIngredient(Toners._5A847, new IngredientInfo(IngredientType.SecondaryDerived, 1.68, ColorGroup.None, Availability.Active, 11694, false, 0, 0U, 0, 0, 1, "LX-9806"));
			AddIngredient(Toners._5AB21, new IngredientInfo(IngredientType.SecondaryDerived, 1.6, ColorGroup.None, Availability.Active, 11695, false, 0, 0U, 0, 0, 1, "LX-6216SA"));
			AddIngredient(Toners._5AB55, new IngredientInfo(IngredientType.SecondaryDerived, 1.2, ColorGroup.None, Availability.Active, 11696, false, 0, 0U, 0, 0, 1, "D462 BL"));
			AddIngredient(Toners._5AB58, new IngredientInfo(IngredientType.SecondaryDerived, 1.43, ColorGroup.None, Availability.Active, 11697, false, 0, 0U, 0, 0, 1, "Dongliang ES-1008"));
			AddIngredient(Toners._5AC18, new IngredientInfo(IngredientType.SecondaryDerived, 1.6, ColorGroup.None, Availability.Active, 11698, false, 0, 0U, 0, 0, 1, "LX-60075"));
			// This entry and the next have the lowest decimal values among the secondary-derived
			// entries (1.04 and 0.9). The block's range is 0.9 to 2.28, the latter on the 5AE60
			// entry.
			AddIngredient(Toners._5AC65, new IngredientInfo(IngredientType.SecondaryDerived, 1.04, ColorGroup.None, Availability.Active, 11699, false, 0, 0U, 0, 0, 1, "DECOMET 2104/10"));
			AddIngredient(Toners._5AC80, new IngredientInfo(IngredientType.SecondaryDerived, 0.9, ColorGroup.None, Availability.Active, 11700, false, 0, 0U, 0, 0, 1, "METALURE L-51007 MA"));
			AddIngredient(Toners._5AD30, new IngredientInfo(IngredientType.SecondaryDerived, 1.5, ColorGroup.None, Availability.Active, 11701, false, 0, 0U, 0, 0, 1, "SILTALLUX 7757"));
			AddIngredient(Toners._5AD31, new IngredientInfo(IngredientType.SecondaryDerived, 1.5, ColorGroup.None, Availability.Active, 11702, false, 0, 0U, 0, 0, 1, "ALUMINIUM PASTE STAPA SILTALLUX 7767"));
			AddIngredient(Toners._5AD32, new IngredientInfo(IngredientType.SecondaryDerived, 1.5, ColorGroup.None, Availability.Active, 11703, false, 0, 0U, 0, 0, 1, "ALUMINIUM PASTE STAPA SILTALLUX 8775"));
			AddIngredient(Toners._5AD53, new IngredientInfo(IngredientType.SecondaryDerived, 1.7, ColorGroup.None, Availability.Active, 11704, false, 0, 0U, 0, 0, 1, "MEOXAL F120-30 CWT TAKLAMAKAN GOLD"));
			AddIngredient(Toners._5AD71, new IngredientInfo(IngredientType.SecondaryDerived, 1.6, ColorGroup.None, Availability.Active, 11705, false, 0, 0U, 0, 0, 1, "FD-5060"));
			AddIngredient(Toners._5AD78, new IngredientInfo(IngredientType.SecondaryDerived, 1.0, ColorGroup.None, Availability.Active, 11706, false, 0, 0U, 0, 0, 1, "DECOMET 2008 07/10 C0"));
			AddIngredient(Toners._5AE12, new IngredientInfo(IngredientType.SecondaryDerived, 1.74, ColorGroup.None, Availability.Active, 11707, false, 0, 0U, 0, 0, 1, "SILBERLINE SFB-9012"));
			AddIngredient(Toners._5AE19, new IngredientInfo(IngredientType.SecondaryDerived, 1.44, ColorGroup.None, Availability.Active, 11708, false, 0, 0U, 0, 0, 1, "ALUMINUM PASTE PR-9866G"));
			// The largest decimal value in the secondary-derived block (2.28), well above the 1.4
			// to 1.74 band of its neighbours.
			AddIngredient(Toners._5AE60, new IngredientInfo(IngredientType.SecondaryDerived, 2.28, ColorGroup.None, Availability.Active, 11709, false, 0, 0U, 0, 0, 1, "DONGLIANG PREMIER 1050AL"));
			AddIngredient(Toners._5AE62, new IngredientInfo(IngredientType.SecondaryDerived, 1.42, ColorGroup.None, Availability.Active, 11710, false, 0, 0U, 0, 0, 1, "XY-1002"));
			AddIngredient(Toners._5AE75, new IngredientInfo(IngredientType.SecondaryDerived, 1.4, ColorGroup.None, Availability.Active, 11711, false, 0, 0U, 0, 0, 1, "ALUMINIUM PIGMENT PASTE JS-866"));
			// Start of the pearl block, which runs to the FWD4012 entry. Pearl entries use a wide
			// spread of colour groups, including Gray and Brown, which appear in no other block.
			// Their decimal values are mostly between 2.5 and 4.2.
			AddIngredient(Toners._5A676, new IngredientInfo(IngredientType.Pearl, 3.9, ColorGroup.Gray, Availability.Active, 11712, false, 0, 0U, 0, 0, 1, "XIRALLIC T60-10 SW CRYSTAL SILVER"));
			AddIngredient(Toners._5A677, new IngredientInfo(IngredientType.Pearl, 4.0, ColorGroup.Yellow, Availability.Active, 11713, false, 0, 0U, 0, 0, 1, "XIRALLIC T60-20 SW SUNBEAM GOLD"));
			AddIngredient(Toners._5A678, new IngredientInfo(IngredientType.Pearl, 4.2, ColorGroup.Red, Availability.Active, 11714, false, 0, 0U, 0, 0, 1, "XIRALLIC F60-51 SW RADIANT RED"));
			AddIngredient(Toners._5A692, new IngredientInfo(IngredientType.Pearl, 4.1, ColorGroup.Brown, Availability.Active, 11715, false, 0, 0U, 0, 0, 1, "XIRALLIC F60-50 SW FIRESIDE COPPER"));
			// One of the two pearl entries whose decimal value falls far below the block's usual
			// band. The other is the 5P102 entry with 1.0.
			AddIngredient(Toners._5A704, new IngredientInfo(IngredientType.Pearl, 1.46, ColorGroup.Blue, Availability.Active, 11716, false, 0, 0U, 0, 0, 1, "XIRALLIC T60-23 SW GALAXY BLUE"));
			AddIngredient(Toners._5A731, new IngredientInfo(IngredientType.Pearl, 4.0, ColorGroup.Green, Availability.Active, 11717, false, 0, 0U, 0, 0, 1, "XIRALLIC T60-24 SW STELLAR GREEN"));
			AddIngredient(Toners._5A798, new IngredientInfo(IngredientType.Pearl, 3.9, ColorGroup.Red, Availability.Active, 11718, false, 0, 0U, 0, 0, 1, "XIRALLIC T60-21 SW SOLARIS RED"));
			AddIngredient(Toners._5AB92, new IngredientInfo(IngredientType.Pearl, 3.8, ColorGroup.Gray, Availability.Active, 11719, false, 0, 0U, 0, 0, 1, "XIRALLIC T61-10 WNT MICRO SILVER"));
			// From here the pearl keys switch from the 5A prefix to the 5P series. The 5A-keyed
			// pearls above are typed Pearl even though most other 5A keys are SecondaryDerived,
			// another case where type is set per entry.
			AddIngredient(Toners._5P009, new IngredientInfo(IngredientType.Pearl, 3.3, ColorGroup.Red, Availability.Active, 11720, false, 0, 0U, 0, 0, 1, "IRIODIN 9504 RED WR"));
			AddIngredient(Toners._5P010, new IngredientInfo(IngredientType.Pearl, 3.1, ColorGroup.Yellow, Availability.Active, 11721, false, 0, 0U, 0, 0, 1, "IRIODIN 9205 RUTILE PLATINUM GOLD WR"));
			AddIngredient(Toners._5P014, new IngredientInfo(IngredientType.Pearl, 3.5, ColorGroup.Red, Availability.Active, 11722, false, 0, 0U, 0, 0, 1, "IRIODIN 9524 RED SATIN WR"));
			AddIngredient(Toners._5P022, new IngredientInfo(IngredientType.Pearl, 3.2, ColorGroup.Blue, Availability.Active, 11723, false, 0, 0U, 0, 0, 1, "IRIODIN 9225 RUTILE BLUE PEARL WR"));
			AddIngredient(Toners._5P023, new IngredientInfo(IngredientType.Pearl, 3.2, ColorGroup.Red, Availability.Active, 11724, false, 0, 0U, 0, 0, 1, "IRIODIN 9502 RED-BROWN WR"));
			AddIngredient(Toners._5P024, new IngredientInfo(IngredientType.Pearl, 3.0, ColorGroup.White, Availability.Active, 11725, false, 0, 0U, 0, 0, 1, "IRIODIN 9103 STERLING SILVER WR"));
			AddIngredient(Toners._5P027, new IngredientInfo(IngredientType.Pearl, 3.2, ColorGroup.White, Availability.Active, 11726, false, 0, 0U, 0, 0, 1, "IRIODIN 9121 RUTILE LUSTRE SATIN WR"));
			AddIngredient(Toners._5P031, new IngredientInfo(IngredientType.Pearl, 3.5, ColorGroup.Red, Availability.Active, 11727, false, 0, 0U, 0, 0, 1, "IRIODIN 9522 RED-BROWN SATIN WR"));
			AddIngredient(Toners._5P038, new IngredientInfo(IngredientType.Pearl, 3.3, ColorGroup.Green, Availability.Active, 11728, false, 0, 0U, 0, 0, 1, "IRIODIN 9235 RUTILE GREEN PEARL WR"));
			AddIngredient(Toners._5P047, new IngredientInfo(IngredientType.Pearl, 3.2, ColorGroup.White, Availability.Active, 11729, false, 0, 0U, 0, 0, 1, "IRIODIN 9111 RUTILE FINE SATIN WR"));
			AddIngredient(Toners._5P048, new IngredientInfo(IngredientType.Pearl, 3.1, ColorGroup.Red, Availability.Active, 11730, false, 0, 0U, 0, 0, 1, "IRIODIN 9215 RUTILE RED PEARL WR"));
			// Descriptions in this block mix upper and lower case. Nothing in this method
			// normalises them, so each is registered with its text exactly as written.
			AddIngredient(Toners._5P049, new IngredientInfo(IngredientType.Pearl, 3.2, ColorGroup.Violet, Availability.Active, 11731, false, 0, 0U, 0, 0, 1, "Iriodin 9219 Rutile Lilac Pearl WR"));
			AddIngredient(Toners._5P056, new IngredientInfo(IngredientType.Pearl, 3.2, ColorGroup.Blue, Availability.Active, 11732, false, 0, 0U, 0, 0, 1, "IRIODIN 9221 RUTILE FINE BLUE WR"));
			AddIngredient(Toners._5P058, new IngredientInfo(IngredientType.Pearl, 3.2, ColorGroup.Yellow, Availability.Active, 11733, false, 0, 0U, 0, 0, 1, "IRIODIN 9201 RUTILE FINE GOLD WR"));
			AddIngredient(Toners._5P059, new IngredientInfo(IngredientType.Pearl, 3.2, ColorGroup.Yellow, Availability.Active, 11734, false, 0, 0U, 0, 0, 1, "IRIODIN 9303 ROYAL GOLD WR"));
			AddIngredient(Toners._5P084, new IngredientInfo(IngredientType.Pearl, 3.3, ColorGroup.Yellow, Availability.Active, 11735, false, 0, 0U, 0, 0, 1, "IRIODIN 9323 ROYAL GOLD SATIN WR"));
			AddIngredient(Toners._5P085, new IngredientInfo(IngredientType.Pearl, 3.5, ColorGroup.Green, Availability.Active, 11736, false, 0, 0U, 0, 0, 1, "IRIODIN 9231 RUTILE FINE GREEN WR"));
			AddIngredient(Toners._5P086, new IngredientInfo(IngredientType.Pearl, 3.0, ColorGroup.Gray, Availability.Active, 11737, false, 0, 0U, 0, 0, 1, "IRIODIN 9602 SILVER GREY WR II"));
			AddIngredient(Toners._5P101, new IngredientInfo(IngredientType.Pearl, 3.2, ColorGroup.Red, Availability.Active, 11738, false, 0, 0U, 0, 0, 1, "IRIODIN 9211 RUTILE FINE RED WR"));
			AddIngredient(Toners._5P102, new IngredientInfo(IngredientType.Pearl, 1.0, ColorGroup.Brown, Availability.Active, 11739, false, 0, 0U, 0, 0, 1, "IRIONDIN 9500 BRONZE WR"));
			AddIngredient(Toners._5P103, new IngredientInfo(IngredientType.Pearl, 3.2, ColorGroup.Brown, Availability.Active, 11740, false, 0, 0U, 0, 0, 1, "IRIODIN 9217 RUTILE COPPER PEARL WR"));
			AddIngredient(Toners._5P178, new IngredientInfo(IngredientType.Pearl, 3.1, ColorGroup.White, Availability.Active, 11741, false, 0, 0U, 0, 0, 1, "IRIODIN 9119 POLAR WHITE WR"));
			AddIngredient(Toners._5P190, new IngredientInfo(IngredientType.Pearl, 3.3, ColorGroup.Brown, Availability.Active, 11742, false, 0, 0U, 0, 0, 1, "IRIODIN 9520 BRONZE SATIN WR"));
			AddIngredient(Toners._5P191, new IngredientInfo(IngredientType.Pearl, 3.3, ColorGroup.Violet, Availability.Active, 11743, false, 0, 0U, 0, 0, 1, "IRIODIN 9505 RED VIOLET WR II"));
			// Pearl entries with ColorGroup.Black begin here. Black also appears among
			// primary-derived entries, so a colour group alone does not identify an ingredient's
			// type.
			AddIngredient(Toners._5P214, new IngredientInfo(IngredientType.Pearl, 3.592, ColorGroup.Black, Availability.Active, 11744, false, 0, 0U, 0, 0, 1, "Iriodin 600 Black MICA"));
			AddIngredient(Toners._5P216, new IngredientInfo(IngredientType.Pearl, 3.25, ColorGroup.Blue, Availability.Active, 11745, false, 0, 0U, 0, 0, 1, "Pyrisma T40-23 SW Blue"));
			AddIngredient(Toners._5P246, new IngredientInfo(IngredientType.Pearl, 2.9, ColorGroup.Gray, Availability.Active, 11746, false, 0, 0U, 0, 0, 1, "IRIODIN 9605 BLUE SHADE SILVER SW"));
			AddIngredient(Toners._5P330, new IngredientInfo(IngredientType.Pearl, 2.9, ColorGroup.Gray, Availability.Active, 11747, false, 0, 0U, 0, 0, 1, "IRIODIN 9602 SW SILVER-GREY"));
			AddIngredient(Toners._5P332, new IngredientInfo(IngredientType.Pearl, 3.3, ColorGroup.Violet, Availability.Active, 11748, false, 0, 0U, 0, 0, 1, "IRIODIN 9223 SW"));
			AddIngredient(Toners._5P512, new IngredientInfo(IngredientType.Pearl, 2.9, ColorGroup.White, Availability.Active, 11749, false, 0, 0U, 0, 0, 1, "Reflex Ultra Silk R-900M"));
			// The only entry in the list with ColorGroup.BlueGreen.
			AddIngredient(Toners._5P618, new IngredientInfo(IngredientType.Pearl, 3.15, ColorGroup.BlueGreen, Availability.Active, 11750, false, 0, 0U, 0, 0, 1, "PYRISMA T40-25 SW TURQUOISE"));
			AddIngredient(Toners._5P644, new IngredientInfo(IngredientType.Pearl, 3.15, ColorGroup.Blue, Availability.Active, 11751, false, 0, 0U, 0, 0, 1, "FWD221 Satin Blue"));
			AddIngredient(Toners._5P645, new IngredientInfo(IngredientType.Pearl, 3.05, ColorGroup.Yellow, Availability.Active, 11752, false, 0, 0U, 0, 0, 1, "FWD201 Satin Gold"));
			AddIngredient(Toners._5P646, new IngredientInfo(IngredientType.Pearl, 3.0, ColorGroup.Gray, Availability.Active, 11753, false, 0, 0U, 0, 0, 1, "FWD111 Satin Silver"));
			AddIngredient(Toners._5P653, new IngredientInfo(IngredientType.Pearl, 2.95, ColorGroup.Black, Availability.Active, 11754, false, 0, 0U, 0, 0, 1, "FWD401 Shiny Black"));
			AddIngredient(Toners._5P654, new IngredientInfo(IngredientType.Pearl, 2.95, ColorGroup.Black, Availability.Active, 11755, false, 0, 0U, 0, 0, 1, "FWD402 Silver Black"));
			AddIngredient(Toners._5P655, new IngredientInfo(IngredientType.Pearl, 3.0, ColorGroup.White, Availability.Active, 11756, false, 0, 0U, 0, 0, 1, "FWD121 Lustrous Satin"));
			AddIngredient(Toners._5P665, new IngredientInfo(IngredientType.Pearl, 3.05, ColorGroup.Red, Availability.Active, 11757, false, 0, 0U, 0, 0, 1, "FWD508 Ruby Red"));
			AddIngredient(Toners._5P666, new IngredientInfo(IngredientType.Pearl, 2.9, ColorGroup.Brown, Availability.Active, 11758, false, 0, 0U, 0, 0, 1, "FWD 502 Red Brown"));
			// Its description differs from the FWD121 entry a few lines up only by spacing and
			// suffix. The two are separate keys with their own identifiers.
			AddIngredient(Toners._5P667, new IngredientInfo(IngredientType.Pearl, 3.0, ColorGroup.White, Availability.Active, 11759, false, 0, 0U, 0, 0, 1, "FWD 121 WR Shiny Satin"));
			AddIngredient(Toners._5P673, new IngredientInfo(IngredientType.Pearl, 3.1, ColorGroup.Blue, Availability.Active, 11760, false, 0, 0U, 0, 0, 1, "FWD225 Pearlescent Blue"));
			AddIngredient(Toners._5P675, new IngredientInfo(IngredientType.Pearl, 2.95, ColorGroup.Yellow, Availability.Active, 11761, false, 0, 0U, 0, 0, 1, "FWD205 Pearlescent Pearl"));
			AddIngredient(Toners._5P676, new IngredientInfo(IngredientType.Pearl, 3.05, ColorGroup.Red, Availability.Active, 11762, false, 0, 0U, 0, 0, 1, "FWD211 Satin Red"));
			// This pair and several later lines repeat a description stem of an earlier entry with
			// a WR marker added. Each is registered as an independent ingredient, and no link
			// between them is recorded here.
			AddIngredient(Toners._5P688, new IngredientInfo(IngredientType.Pearl, 3.05, ColorGroup.Red, Availability.Active, 11763, false, 0, 0U, 0, 0, 1, "FWD 211 WR Satin Red"));
			AddIngredient(Toners._5P697, new IngredientInfo(IngredientType.Pearl, 2.95, ColorGroup.Red, Availability.Active, 11764, false, 0, 0U, 0, 0, 1, "FWD 215 Pearlescent Red"));
			AddIngredient(Toners._5P708, new IngredientInfo(IngredientType.Pearl, 3.05, ColorGroup.Violet, Availability.Active, 11765, false, 0, 0U, 0, 0, 1, "FWD 219 WR Pearl Purple"));
			AddIngredient(Toners._5P711, new IngredientInfo(IngredientType.Pearl, 3.05, ColorGroup.Blue, Availability.Active, 11766, false, 0, 0U, 0, 0, 1, "FWD 225 WR Pearl Blue"));
			AddIngredient(Toners._5P713, new IngredientInfo(IngredientType.Pearl, 3.15, ColorGroup.Green, Availability.Active, 11767, false, 0, 0U, 0, 0, 1, "FWD 235 WR Pearl Green"));
			AddIngredient(Toners._5P718, new IngredientInfo(IngredientType.Pearl, 3.05, ColorGroup.Yellow, Availability.Active, 11768, false, 0, 0U, 0, 0, 1, "FWD 308 WR Classical Gold"));
			AddIngredient(Toners._5P750, new IngredientInfo(IngredientType.Pearl, 2.97, ColorGroup.Red, Availability.Active, 11769, false, 0, 0U, 0, 0, 1, "FWD 504 Wine Red"));
			AddIngredient(Toners._5P775, new IngredientInfo(IngredientType.Pearl, 3.05, ColorGroup.White, Availability.Active, 11770, false, 0, 0U, 0, 0, 1, "FWD 6005 Super Glossy White"));
			AddIngredient(Toners._5P779, new IngredientInfo(IngredientType.Pearl, 3.2, ColorGroup.Red, Availability.Active, 11771, false, 0, 0U, 0, 0, 1, "PYRISMA T40-21 SW RED"));
			AddIngredient(Toners._5P786, new IngredientInfo(IngredientType.Pearl, 2.95, ColorGroup.White, Availability.Active, 11772, false, 0, 0U, 0, 0, 1, "C-900S Chaos Dazzling Standard"));
			AddIngredient(Toners._5P800, new IngredientInfo(IngredientType.Pearl, 3.05, ColorGroup.White, Availability.Active, 11773, false, 0, 0U, 0, 0, 1, "FWD 6003 Super Luster White"));
			AddIngredient(Toners._5P806, new IngredientInfo(IngredientType.Pearl, 2.95, ColorGroup.Brown, Availability.Active, 11774, false, 0, 0U, 0, 0, 1, "FWD 520 Bronze Satin"));
			AddIngredient(Toners._5P831, new IngredientInfo(IngredientType.Pearl, 3.05, ColorGroup.Violet, Availability.Active, 11775, false, 0, 0U, 0, 0, 1, "FWD 219 Pearl Purple"));
			AddIngredient(Toners._5P838, new IngredientInfo(IngredientType.Pearl, 3.2, ColorGroup.Orange, Availability.Active, 11776, false, 0, 0U, 0, 0, 1, "PYRISMA M40-58 SW AMBERCUP ORANGE"));
			// The lowest pearl decimal value apart from the two outliers noted above (2.5).
			AddIngredient(Toners._5P874, new IngredientInfo(IngredientType.Pearl, 2.5, ColorGroup.White, Availability.Active, 11777, false, 0, 0U, 0, 0, 1, "MIRAVAL 95311 WR SCENIC WHITE"));
			AddIngredient(Toners._5P898, new IngredientInfo(IngredientType.Pearl, 3.05, ColorGroup.Red, Availability.Active, 11778, false, 0, 0U, 0, 0, 1, "FWD 522 Red Brown Satin"));
			AddIngredient(Toners._5P910, new IngredientInfo(IngredientType.Pearl, 3.95, ColorGroup.Yellow, Availability.Active, 11779, false, 0, 0U, 0, 0, 1, "ME2040PS"));
			AddIngredient(Toners._5P911, new IngredientInfo(IngredientType.Pearl, 3.95, ColorGroup.Yellow, Availability.Active, 11780, false, 0, 0U, 0, 0, 1, "ME2025PS"));
			AddIngredient(Toners._5P998, new IngredientInfo(IngredientType.Pearl, 3.1, ColorGroup.White, Availability.Active, 11781, false, 0, 0U, 0, 0, 1, "EXTERIOR POLAR WHITE FWD 151WR"));
			// Last entry in the consecutive identifier run (11782). From the next line on,
			// identifiers are no longer one apart, so position in the list no longer predicts the
			// number.
			AddIngredient(Toners._5PA32, new IngredientInfo(IngredientType.Pearl, 3.1, ColorGroup.Black, Availability.Active, 11782, false, 0, 0U, 0, 0, 1, "COLOUR SERIES FWD4012"));
			// A PrimaryDerived black entry placed after the pearl block instead of with the other
			// PDS5 keys. Its place in the list does not change its type, which comes only from the
			// IngredientType argument. Its identifier (12232) breaks the earlier run.
			AddIngredient(Toners._PDS5Z_02002_J_, new IngredientInfo(IngredientType.PrimaryDerived, 0.93, ColorGroup.Black, Availability.Active, 12232, false, 0, 0U, 0, 0, 1, "HFB BLACK DISP."));
			// This entry and the next are pearls whose descriptions match the 5P047 and 5P178
			// entries except for the last marker. They carry their own keys and much higher
			// identifiers (15371, 15376).
			AddIngredient(Toners._5P306, new IngredientInfo(IngredientType.Pearl, 3.1, ColorGroup.White, Availability.Active, 15371, false, 0, 0U, 0, 0, 1, "IRIODIN 9111 RUTILE FINE SATIN SW"));
			AddIngredient(Toners._5P407, new IngredientInfo(IngredientType.Pearl, 3.0, ColorGroup.White, Availability.Active, 15376, false, 0, 0U, 0, 0, 1, "IRIODIN 9119 POLAR WHITE SW"));
			// One of the only two Additive entries, and together with the next line the only calls
			// whose ninth argument is 0.15 instead of 0. Every other entry passes 0 in that
			// position, so this value sets these two apart.
			AddIngredient(Toners._6M167, new IngredientInfo(IngredientType.Additive, 1.17, ColorGroup.Clear, Availability.Active, 41168, false, 0, 0U, 0.15, 0, 1, "SUNPMMA-S200"));
			AddIngredient(Toners._6M187, new IngredientInfo(IngredientType.Additive, 1.17, ColorGroup.Clear, Availability.Active, 41177, false, 0, 0U, 0.15, 0, 1, "SUNPMMA-S300"));
			// The only entry in the list typed IngredientType.Ancillary. It uses a 970-CJS key
			// like the UV carriers above, showing again that the key series does not decide the
			// type.
			AddIngredient(Toners._970_CJS_10532, new IngredientInfo(IngredientType.Ancillary, 1.03, ColorGroup.Clear, Availability.Active, 41192, false, 0, 0U, 0, 0, 1, "UV HG Clear"));
			// Keyed in the 822 series like the clear carriers, yet typed PrimaryDerived with a
			// Yellow group, and with the second-highest primary-derived value (1.25).
			AddIngredient(Toners._822_YJS_232, new IngredientInfo(IngredientType.PrimaryDerived, 1.25, ColorGroup.Yellow, Availability.Active, 42395, false, 0, 0U, 0, 0, 1, "U-COAT(U3) YELLOW OXIDE"));
			// Start of thirteen PrimaryDerived entries keyed 5UF84 to 5UG01, whose identifiers
			// step by exactly 10, from 42540 to 42660. Their colour groups differ line by line and
			// are set entry by entry.
			AddIngredient(Toners._5UF84, new IngredientInfo(IngredientType.PrimaryDerived, 1.07, ColorGroup.Green, Availability.Active, 42540, false, 0, 0U, 0, 0, 1, "PG 47F"));
			AddIngredient(Toners._5UF85, new IngredientInfo(IngredientType.PrimaryDerived, 1.05, ColorGroup.Red, Availability.Active, 42550, false, 0, 0U, 0, 0, 1, "PR 125"));
			AddIngredient(Toners._5UF89, new IngredientInfo(IngredientType.PrimaryDerived, 1.03, ColorGroup.Red, Availability.Active, 42560, false, 0, 0U, 0, 0, 1, "PR 689"));
			AddIngredient(Toners._5UF90, new IngredientInfo(IngredientType.PrimaryDerived, 1.03, ColorGroup.Red, Availability.Active, 42570, false, 0, 0U, 0, 0, 1, "P0 228F1"));
			AddIngredient(Toners._5UF91, new IngredientInfo(IngredientType.PrimaryDerived, 1.0, ColorGroup.Red, Availability.Active, 42580, false, 0, 0U, 0, 0, 1, "PR 649"));
			AddIngredient(Toners._5UF92, new IngredientInfo(IngredientType.PrimaryDerived, 0.97, ColorGroup.Yellow, Availability.Active, 42590, false, 0, 0U, 0, 0, 1, "PY 213"));
			AddIngredient(Toners._5UF94, new IngredientInfo(IngredientType.PrimaryDerived, 1.02, ColorGroup.Red, Availability.Active, 42600, false, 0, 0U, 0, 0, 1, "PR 681"));
			AddIngredient(Toners._5UF95, new IngredientInfo(IngredientType.PrimaryDerived, 0.99, ColorGroup.Violet, Availability.Active, 42610, false, 0, 0U, 0, 0, 1, "PP 730"));
			AddIngredient(Toners._5UF96, new IngredientInfo(IngredientType.PrimaryDerived, 1.04, ColorGroup.Blue, Availability.Active, 42620, false, 0, 0U, 0, 0, 1, "PB 733"));
			AddIngredient(Toners._5UF97, new IngredientInfo(IngredientType.PrimaryDerived, 1.02, ColorGroup.Blue, Availability.Active, 42630, false, 0, 0U, 0, 0, 1, "PB633"));
			AddIngredient(Toners._5UF98, new IngredientInfo(IngredientType.PrimaryDerived, 0.99, ColorGroup.Red, Availability.Active, 42640, false, 0, 0U, 0, 0, 1, "PR 659"));
			AddIngredient(Toners._5UF99, new IngredientInfo(IngredientType.PrimaryDerived, 1.05, ColorGroup.White, Availability.Active, 42650, false, 0, 0U, 0, 0, 1, "PW 197"));
			AddIngredient(Toners._5UG01, new IngredientInfo(IngredientType.PrimaryDerived, 1.04, ColorGroup.Black, Availability.Active, 42660, false, 0, 0U, 0, 0, 1, "PBK 528"));
			// Six SecondaryDerived entries share the same one-word description. Only their keys,
			// one decimal value (1.42 here against 1.4 for the rest) and identifiers tell them
			// apart. Their identifiers climb by 7 and then by 9, not by a fixed step.
			AddIngredient(Toners._5A968, new IngredientInfo(IngredientType.SecondaryDerived, 1.42, ColorGroup.None, Availability.Active, 42729, false, 0, 0U, 0, 0, 1, "Aluminium"));
			AddIngredient(Toners._5AG20, new IngredientInfo(IngredientType.SecondaryDerived, 1.4, ColorGroup.None, Availability.Active, 42736, false, 0, 0U, 0, 0, 1, "Aluminium"));
			AddIngredient(Toners._5AG21, new IngredientInfo(IngredientType.SecondaryDerived, 1.4, ColorGroup.None, Availability.Active, 42745, false, 0, 0U, 0, 0, 1, "Aluminium"));
			AddIngredient(Toners._5AG22, new IngredientInfo(IngredientType.SecondaryDerived, 1.4, ColorGroup.None, Availability.Active, 42754, false, 0, 0U, 0, 0, 1, "Aluminium"));
			AddIngredient(Toners._5AG23, new IngredientInfo(IngredientType.SecondaryDerived, 1.4, ColorGroup.None, Availability.Active, 42763, false, 0, 0U, 0, 0, 1, "Aluminium"));
			AddIngredient(Toners._5AG25, new IngredientInfo(IngredientType.SecondaryDerived, 1.4, ColorGroup.None, Availability.Active, 42772, false, 0, 0U, 0, 0, 1, "Aluminium"));
			// Final entry: a black pearl with the largest identifier in the list (42781), appended
			// after the secondary-derived tail rather than placed in the pearl block.
			AddIngredient(Toners._5P967, new IngredientInfo(IngredientType.Pearl, 3.25, ColorGroup.Black, Availability.Active, 42781, false, 0, 0U, 0, 0, 1, "CHAOS SUPER BLACK PEARL C-119S"));
		}

		/// <summary>
		/// Registers one conversion factor per code in the list below, each mapping a code to
		/// itself with value 1 and true. A rejected registration is turned into an exception
		/// instead of being ignored. This list is kept apart from the ingredient list; the two
		/// share nothing but the Toners keys.
		/// </summary>
		protected override void InitializeConversionFactors()
		{
			// Every AddConversionFactor call runs left to right while the array initializer is
			// built. Only after that does Enumerable.Contains, from System.Linq, scan the
			// collected bools. One rejected call therefore does not stop the later ones, and calls
			// that already succeeded are not undone here before the throw. For example, if only
			// one call returns false, the array holds a single false, Contains(false) is true and
			// a plain System.Exception carrying the duplicate message leaves the method. If every
			// call returns true, the method just returns. The calls follow key order more or less,
			// which makes a repeated key easy to spot by eye.
			if (new[]
			{
				AddConversionFactor(Toners._480M_XJS_2416, Toners._480M_XJS_2416, 1, true),
				AddConversionFactor(Toners._480_XJS_1344K, Toners._480_XJS_1344K, 1, true),
				AddConversionFactor(Toners._480_XJS_1388, Toners._480_XJS_1388, 1, true),
				AddConversionFactor(Toners._480_XSG_272, Toners._480_XSG_272, 1, true),
				AddConversionFactor(Toners._50_CJS_10164, Toners._50_CJS_10164, 1, true),
				AddConversionFactor(Toners._50_CSG_259, Toners._50_CSG_259, 1, true),
				AddConversionFactor(Toners._50_CSG_350, Toners._50_CSG_350, 1, true),
				AddConversionFactor(Toners._50M_CJS_1462, Toners._50M_CJS_1462, 1, true),
				AddConversionFactor(Toners._50S_CJS_1467, Toners._50S_CJS_1467, 1, true),
				AddConversionFactor(Toners._50_XS_285, Toners._50_XS_285, 1, true),
				AddConversionFactor(Toners._5A056, Toners._5A056, 1, true),
				AddConversionFactor(Toners._5A074, Toners._5A074, 1, true),
				AddConversionFactor(Toners._5A100, Toners._5A100, 1, true),
				AddConversionFactor(Toners._5A160, Toners._5A160, 1, true),
				AddConversionFactor(Toners._5A205, Toners._5A205, 1, true),
				AddConversionFactor(Toners._5A220, Toners._5A220, 1, true),
				AddConversionFactor(Toners._5A285, Toners._5A285, 1, true),
				AddConversionFactor(Toners._5A384, Toners._5A384, 1, true),
				AddConversionFactor(Toners._5A389, Toners._5A389, 1, true),
				AddConversionFactor(Toners._5A471, Toners._5A471, 1, true),
				AddConversionFactor(Toners._5A484, Toners._5A484, 1, true),
				AddConversionFactor(Toners._5A565, Toners._5A565, 1, true),
				AddConversionFactor(Toners._5A582, Toners._5A582, 1, true),
				AddConversionFactor(Toners._5A676, Toners._5A676, 1, true),
				AddConversionFactor(Toners._5A677, Toners._5A677, 1, true),
				AddConversionFactor(Toners._5A678, Toners._5A678, 1, true),
				AddConversionFactor(Toners._5A692, Toners._5A692, 1, true),
				AddConversionFactor(Toners._5A704, Toners._5A704, 1, true),
				AddConversionFactor(Toners._5A731, Toners._5A731, 1, true),
				AddConversionFactor(Toners._5A798, Toners._5A798, 1, true),
				AddConversionFactor(Toners._5A803, Toners._5A803, 1, true),
				AddConversionFactor(Toners._5A847, Toners._5A847, 1, true),
				AddConversionFactor(Toners._5A968, Toners._5A968, 1, true),
				AddConversionFactor(Toners._5AB21, Toners._5AB21, 1, true),
				AddConversionFactor(Toners._5AB55, Toners._5AB55, 1, true),
				AddConversionFactor(Toners._5AB58, Toners._5AB58, 1, true),
				AddConversionFactor(Toners._5AB92, Toners._5AB92, 1, true),
				AddConversionFactor(Toners._5AC18, Toners._5AC18, 1, true),
				AddConversionFactor(Toners._5AC65, Toners._5AC65, 1, true),
				AddConversionFactor(Toners._5AC80, Toners._5AC80, 1, true),
				AddConversionFactor(Toners._5AD30, Toners._5AD30, 1, true),
				AddConversionFactor(Toners._5AD31, Toners._5AD31, 1, true),
				AddConversionFactor(Toners._5AD32, Toners._5AD32, 1, true),
				AddConversionFactor(Toners._5AD53, Toners._5AD53, 1, true),
				AddConversionFactor(Toners._5AD71, Toners._5AD71, 1, true),
				AddConversionFactor(Toners._5AD78, Toners._5AD78, 1, true),
				AddConversionFactor(Toners._5AE12, Toners._5AE12, 1, true),
				AddConversionFactor(Toners._5AE19, Toners._5AE19, 1, true),
				AddConversionFactor(Toners._5AE60, Toners._5AE60, 1, true),
				AddConversionFactor(Toners._5AE62, Toners._5AE62, 1, true),
				AddConversionFactor(Toners._5AE75, Toners._5AE75, 1, true),
				AddConversionFactor(Toners._5AG20, Toners._5AG20, 1, true),
				AddConversionFactor(Toners._5AG21, Toners._5AG21, 1, true),
				AddConversionFactor(Toners._5AG22, Toners._5AG22, 1, true),
				AddConversionFactor(Toners._5AG23, Toners._5AG23, 1, true),
				AddConversionFactor(Toners._5AG25, Toners._5AG25, 1, true),
				AddConversionFactor(Toners._5P009, Toners._5P009, 1, true),
				AddConversionFactor(Toners._5P010, Toners._5P010, 1, true),
				AddConversionFactor(Toners._5P014, Toners._5P014, 1, true),
				AddConversionFactor(Toners._5P022, Toners._5P022, 1, true),
				AddConversionFactor(Toners._5P023, Toners._5P023, 1, true),
				AddConversionFactor(Toners._5P024, Toners._5P024, 1, true),
				AddConversionFactor(Toners._5P027, Toners._5P027, 1, true),
				AddConversionFactor(Toners._5P031, Toners._5P031, 1, true),
				AddConversionFactor(Toners._5P038, Toners._5P038, 1, true),
				AddConversionFactor(Toners._5P047, Toners._5P047, 1, true),
				AddConversionFactor(Toners._5P048, Toners._5P048, 1, true),
				AddConversionFactor(Toners._5P049, Toners._5P049, 1, true),
				AddConversionFactor(Toners._5P056, Toners._5P056, 1, true),
				AddConversionFactor(Toners._5P058, Toners._5P058, 1, true),
				AddConversionFactor(Toners._5P059, Toners._5P059, 1, true),
				AddConversionFactor(Toners._5P084, Toners._5P084, 1, true),
				AddConversionFactor(Toners._5P085, Toners._5P085, 1, true),
				AddConversionFactor(Toners._5P086, Toners._5P086, 1, true),
				AddConversionFactor(Toners._5P101, Toners._5P101, 1, true),
				AddConversionFactor(Toners._5P102, Toners._5P102, 1, true),
				AddConversionFactor(Toners._5P103, Toners._5P103, 1, true),
				AddConversionFactor(Toners._5P178, Toners._5P178, 1, true),
				AddConversionFactor(Toners._5P190, Toners._5P190, 1, true),
				AddConversionFactor(Toners._5P191, Toners._5P191, 1, true),
				AddConversionFactor(Toners._5P214, Toners._5P214, 1, true),
				AddConversionFactor(Toners._5P216, Toners._5P216, 1, true),
				AddConversionFactor(Toners._5P246, Toners._5P246, 1, true),
				AddConversionFactor(Toners._5P306, Toners._5P306, 1, true),
				AddConversionFactor(Toners._5P330, Toners._5P330, 1, true),
				AddConversionFactor(Toners._5P332, Toners._5P332, 1, true),
				AddConversionFactor(Toners._5P407, Toners._5P407, 1, true),
				AddConversionFactor(Toners._5P512, Toners._5P512, 1, true),
				AddConversionFactor(Toners._5P618, Toners._5P618, 1, true),
				AddConversionFactor(Toners._5P644, Toners._5P644, 1, true),
				AddConversionFactor(Toners._5P645, Toners._5P645, 1, true),
				AddConversionFactor(Toners._5P646, Toners._5P646, 1, true),
				AddConversionFactor(Toners._5P653, Toners._5P653, 1, true),
				AddConversionFactor(Toners._5P654, Toners._5P654, 1, true),
				AddConversionFactor(Toners._5P655, Toners._5P655, 1, true),
				AddConversionFactor(Toners._5P665, Toners._5P665, 1, true),
				AddConversionFactor(Toners._5P666, Toners._5P666, 1, true),
				AddConversionFactor(Toners._5P667, Toners._5P667, 1, true),
				AddConversionFactor(Toners._5P673, Toners._5P673, 1, true),
				AddConversionFactor(Toners._5P675, Toners._5P675, 1, true),
				AddConversionFactor(Toners._5P676, Toners._5P676, 1, true),
				AddConversionFactor(Toners._5P688, Toners._5P688, 1, true),
				AddConversionFactor(Toners._5P697, Toners._5P697, 1, true),
				AddConversionFactor(Toners._5P708, Toners._5P708, 1, true),
				AddConversionFactor(Toners._5P711, Toners._5P711, 1, true),
				AddConversionFactor(Toners._5P713, Toners._5P713, 1, true),
				AddConversionFactor(Toners._5P718, Toners._5P718, 1, true),
				AddConversionFactor(Toners._5P750, Toners._5P750, 1, true),
				AddConversionFactor(Toners._5P775, Toners._5P775, 1, true),
				AddConversionFactor(Toners._5P779, Toners._5P779, 1, true),
				AddConversionFactor(Toners._5P786, Toners._5P786, 1, true),
				AddConversionFactor(Toners._5P800, Toners._5P800, 1, true),
				AddConversionFactor(Toners._5P806, Toners._5P806, 1, true),
				AddConversionFactor(Toners._5P831, Toners._5P831, 1, true),
				AddConversionFactor(Toners._5P838, Toners._5P838, 1, true),
				AddConversionFactor(Toners._5P874, Toners._5P874, 1, true),
				AddConversionFactor(Toners._5P898, Toners._5P898, 1, true),
				AddConversionFactor(Toners._5P910, Toners._5P910, 1, true),
				AddConversionFactor(Toners._5P911, Toners._5P911, 1, true),
				AddConversionFactor(Toners._5P967, Toners._5P967, 1, true),
				AddConversionFactor(Toners._5P998, Toners._5P998, 1, true),
				AddConversionFactor(Toners._5PA32, Toners._5PA32, 1, true),
				AddConversionFactor(Toners._5UC90, Toners._5UC90, 1, true),
				AddConversionFactor(Toners._5UC91, Toners._5UC91, 1, true),
				AddConversionFactor(Toners._5UC92, Toners._5UC92, 1, true),
				AddConversionFactor(Toners._5UC94, Toners._5UC94, 1, true),
				AddConversionFactor(Toners._5UC95, Toners._5UC95, 1, true),
				AddConversionFactor(Toners._5UC96, Toners._5UC96, 1, true),
				AddConversionFactor(Toners._5UC98, Toners._5UC98, 1, true),
				AddConversionFactor(Toners._5UC99, Toners._5UC99, 1, true),
				AddConversionFactor(Toners._5UD01, Toners._5UD01, 1, true),
				AddConversionFactor(Toners._5UD02, Toners._5UD02, 1, true),
				AddConversionFactor(Toners._5UD03, Toners._5UD03, 1, true),
				AddConversionFactor(Toners._5UD04, Toners._5UD04, 1, true),
				AddConversionFactor(Toners._5UD05, Toners._5UD05, 1, true),
				AddConversionFactor(Toners._5UE91, Toners._5UE91, 1, true),
				AddConversionFactor(Toners._5UF84, Toners._5UF84, 1, true),
				AddConversionFactor(Toners._5UF85, Toners._5UF85, 1, true),
				AddConversionFactor(Toners._5UF89, Toners._5UF89, 1, true),
				AddConversionFactor(Toners._5UF90, Toners._5UF90, 1, true),
				AddConversionFactor(Toners._5UF91, Toners._5UF91, 1, true),
				AddConversionFactor(Toners._5UF92, Toners._5UF92, 1, true),
				AddConversionFactor(Toners._5UF94, Toners._5UF94, 1, true),
				AddConversionFactor(Toners._5UF95, Toners._5UF95, 1, true),
				AddConversionFactor(Toners._5UF96, Toners._5UF96, 1, true),
				AddConversionFactor(Toners._5UF97, Toners._5UF97, 1, true),
				AddConversionFactor(Toners._5UF98, Toners._5UF98, 1, true),
				AddConversionFactor(Toners._5UF99, Toners._5UF99, 1, true),
				AddConversionFactor(Toners._5UG01, Toners._5UG01, 1, true),
				AddConversionFactor(Toners._6M167, Toners._6M167, 1, true),
				AddConversionFactor(Toners._6M187, Toners._6M187, 1, true),
				AddConversionFactor(Toners._7E003, Toners._7E003, 1, true),
				AddConversionFactor(Toners._7G021, Toners._7G021, 1, true),
				AddConversionFactor(Toners._822A_CSG_078, Toners._822A_CSG_078, 1, true),
				AddConversionFactor(Toners._822_CJS_11004, Toners._822_CJS_11004, 1, true),
				AddConversionFactor(Toners._822_CJS_1269, Toners._822_CJS_1269, 1, true),
				AddConversionFactor(Toners._822_CJS_60575, Toners._822_CJS_60575, 1, true),
				AddConversionFactor(Toners._822_CJS_8211, Toners._822_CJS_8211, 1, true),
				AddConversionFactor(Toners._822_CJS_8212, Toners._822_CJS_8212, 1, true),
				AddConversionFactor(Toners._822_CJS_8228, Toners._822_CJS_8228, 1, true),
				AddConversionFactor(Toners._822_CJS_8229, Toners._822_CJS_8229, 1, true),
				AddConversionFactor(Toners._822_CJS_8411, Toners._822_CJS_8411, 1, true),
				AddConversionFactor(Toners._822_CJS_8736, Toners._822_CJS_8736, 1, true),
				AddConversionFactor(Toners._822_CJS_8737, Toners._822_CJS_8737, 1, true),
				AddConversionFactor(Toners._822_CJS_8955, Toners._822_CJS_8955, 1, true),
				AddConversionFactor(Toners._822_CJS_8956, Toners._822_CJS_8956, 1, true),
				AddConversionFactor(Toners._822_YJS_232, Toners._822_YJS_232, 1, true),
				AddConversionFactor(Toners._970_CJS_10532, Toners._970_CJS_10532, 1, true),
				AddConversionFactor(Toners._970_CJS_520, Toners._970_CJS_520, 1, true),
				AddConversionFactor(Toners._970_CJS_521, Toners._970_CJS_521, 1, true),
				AddConversionFactor(Toners._970_CJS_6362, Toners._970_CJS_6362, 1, true),
				AddConversionFactor(Toners._970_CJS_6363, Toners._970_CJS_6363, 1, true),
				AddConversionFactor(Toners._970_CJS_6371X, Toners._970_CJS_6371X, 1, true),
				AddConversionFactor(Toners._970_CJS_6500X, Toners._970_CJS_6500X, 1, true),
				AddConversionFactor(Toners._970_CJS_6633, Toners._970_CJS_6633, 1, true),
				AddConversionFactor(Toners._970_CJS_6634, Toners._970_CJS_6634, 1, true),
				AddConversionFactor(Toners._970_CJS_6725S, Toners._970_CJS_6725S, 1, true),
				AddConversionFactor(Toners._970_CJS_6726S, Toners._970_CJS_6726S, 1, true),
				AddConversionFactor(Toners._H822N_CJS_724, Toners._H822N_CJS_724, 1, true),
				AddConversionFactor(Toners._PDS5B_02050_J_, Toners._PDS5B_02050_J_, 1, true),
				AddConversionFactor(Toners._PDS5B_02051_J_, Toners._PDS5B_02051_J_, 1, true),
				AddConversionFactor(Toners._PDS5D_02061_J_, Toners._PDS5D_02061_J_, 1, true),
				AddConversionFactor(Toners._PDS5D_02065_J_, Toners._PDS5D_02065_J_, 1, true),
				AddConversionFactor(Toners._PDS5D_02066_J_, Toners._PDS5D_02066_J_, 1, true),
				AddConversionFactor(Toners._PDS5G_02031_J_, Toners._PDS5G_02031_J_, 1, true),
				AddConversionFactor(Toners._PDS5G_02032_J_, Toners._PDS5G_02032_J_, 1, true),
				AddConversionFactor(Toners._PDS5G_02035_J_, Toners._PDS5G_02035_J_, 1, true),
				AddConversionFactor(Toners._PDS5G_02039_J_, Toners._PDS5G_02039_J_, 1, true),
				AddConversionFactor(Toners._PDS5R_02011_J_, Toners._PDS5R_02011_J_, 1, true),
				AddConversionFactor(Toners._PDS5R_02012_J_, Toners._PDS5R_02012_J_, 1, true),
				AddConversionFactor(Toners._PDS5R_02015_J_, Toners._PDS5R_02015_J_, 1, true),
				AddConversionFactor(Toners._PDS5R_02016_J_, Toners._PDS5R_02016_J_, 1, true),
				AddConversionFactor(Toners._PDS5R_02017_J_, Toners._PDS5R_02017_J_, 1, true),
				AddConversionFactor(Toners._PDS5R_02018_J_, Toners._PDS5R_02018_J_, 1, true),
				AddConversionFactor(Toners._PDS5R_02062_J_, Toners._PDS5R_02062_J_, 1, true),
				AddConversionFactor(Toners._PDS5R_02063_J_, Toners._PDS5R_02063_J_, 1, true),
				AddConversionFactor(Toners._PDS5S_02021_J_, Toners._PDS5S_02021_J_, 1, true),
				AddConversionFactor(Toners._PDS5T_02005_J_, Toners._PDS5T_02005_J_, 1, true),
				AddConversionFactor(Toners._PDS5Z_02002_J_, Toners._PDS5Z_02002_J_, 1, true),
			}.Contains(false)) throw new Exception("Duplicate conversion factor found.");
		}

		/// <summary>
		/// Holds each toner code as a compile-time string constant, nested inside the product and
		/// internal, so other code in the assembly refers to it as _902LG.Toners. Because the
		/// members are const, each literal is copied into its use sites at compile time. Every name
		/// starts with an underscore, which also makes the digit-led codes valid identifiers, and
		/// turns each '-', '(' and ')' into an underscore; for example "PDS5B-02050(J)" becomes
		/// _PDS5B_02050_J_.
		/// </summary>
		internal static class Toners
		{
			/// <summary>
			/// The order of constants here follows the key text, not the order of the AddIngredient
			/// calls. Only the values matter to the two methods above, so the declaration order has
			/// no effect on them.
			/// </summary>
			internal const string _480M_XJS_2416 = "480M-XJS-2416";
			internal const string _480_XJS_1344K = "480-XJS-1344K";
			internal const string _480_XJS_1388 = "480-XJS-1388";
			internal const string _480_XSG_272 = "480-XSG-272";
			/// <summary>
			/// Dash-separated codes such as this one keep their digits and letters in the name,
			/// with each '-' turned into '_'. "50-CJS-10149" thus becomes _50_CJS_10149, and two
			/// codes differing only at a dash would collide as identifiers.
			/// </summary>
			internal const string _50_CJS_10149 = "50-CJS-10149";
			internal const string _50_CJS_10164 = "50-CJS-10164";
			internal const string _50_CJS_1818 = "50-CJS-1818";
			internal const string _50_CJS_1823 = "50-CJS-1823";
			internal const string _50_CJS_2167 = "50-CJS-2167";
			internal const string _50_CJS_2180 = "50-CJS-2180";
			internal const string _50_CJS_2185 = "50-CJS-2185";
			internal const string _50_CSG_259 = "50-CSG-259";
			internal const string _50_CSG_350 = "50-CSG-350";
			/// <summary>
			/// The M (and the S two lines down) written directly after 50 is part of the code. The
			/// identifier keeps it, which separates these names from the plain _50_ ones around
			/// them.
			/// </summary>
			internal const string _50M_CJS_1462 = "50M-CJS-1462";
			internal const string _50S_CJS_1467 = "50S-CJS-1467";
			internal const string _50_XS_285 = "50-XS-285";
			/// <summary>
			/// Short codes from here on have no separators, so each name is its value with only an
			/// underscore added in front: "5A056" becomes _5A056.
			/// </summary>
			internal const string _5A056 = "5A056";
			internal const string _5A074 = "5A074";
			internal const string _5A100 = "5A100";
			internal const string _5A160 = "5A160";
			internal const string _5A205 = "5A205";
			internal const string _5A220 = "5A220";
			internal const string _5A285 = "5A285";
			internal const string _5A384 = "5A384";
			internal const string _5A389 = "5A389";
			internal const string _5A471 = "5A471";
			internal const string _5A484 = "5A484";
			internal const string _5A565 = "5A565";
			internal const string _5A582 = "5A582";
			internal const string _5A676 = "5A676";
			internal const string _5A677 = "5A677";
			internal const string _5A678 = "5A678";
			internal const string _5A692 = "5A692";
			internal const string _5A704 = "5A704";
			internal const string _5A731 = "5A731";
			internal const string _5A798 = "5A798";
			internal const string _5A803 = "5A803";
			internal const string _5A847 = "5A847";
			internal const string _5A968 = "5A968";
			internal const string _5AB21 = "5AB21";
			internal const string _5AB55 = "5AB55";
			internal const string _5AB58 = "5AB58";
			internal const string _5AB92 = "5AB92";
			internal const string _5AC18 = "5AC18";
			internal const string _5AC65 = "5AC65";
			internal const string _5AC80 = "5AC80";
			internal const string _5AD30 = "5AD30";
			internal const string _5AD31 = "5AD31";
			internal const string _5AD32 = "5AD32";
			internal const string _5AD53 = "5AD53";
			internal const string _5AD71 = "5AD71";
			internal const string _5AD78 = "5AD78";
			internal const string _5AE12 = "5AE12";
			internal const string _5AE19 = "5AE19";
			internal const string _5AE60 = "5AE60";
			internal const string _5AE62 = "5AE62";
			internal const string _5AE75 = "5AE75";
			/// <summary>
			/// The 5AG codes skip 24; the constants go straight from _5AG23 to _5AG25, matching the
			/// ingredient and conversion-factor lists, which do the same.
			/// </summary>
			internal const string _5AG20 = "5AG20";
			internal const string _5AG21 = "5AG21";
			internal const string _5AG22 = "5AG22";
			internal const string _5AG23 = "5AG23";
			internal const string _5AG25 = "5AG25";
			/// <summary>
			/// Start of the 5P series. Most of these codes are pearl entries in the ingredient
			/// list, though the constant itself carries no type; the IngredientInfo given to
			/// AddIngredient sets that.
			/// </summary>
			internal const string _5P009 = "5P009";
			internal const string _5P010 = "5P010";
			internal const string _5P014 = "5P014";
			internal const string _5P022 = "5P022";
			internal const string _5P023 = "5P023";
			internal const string _5P024 = "5P024";
			internal const string _5P027 = "5P027";
			internal const string _5P031 = "5P031";
			internal const string _5P038 = "5P038";
			internal const string _5P047 = "5P047";
			internal const string _5P048 = "5P048";
			internal const string _5P049 = "5P049";
			internal const string _5P056 = "5P056";
			internal const string _5P058 = "5P058";
			internal const string _5P059 = "5P059";
			internal const string _5P084 = "5P084";
			internal const string _5P085 = "5P085";
			internal const string _5P086 = "5P086";
			internal const string _5P101 = "5P101";
			internal const string _5P102 = "5P102";
			internal const string _5P103 = "5P103";
			internal const string _5P178 = "5P178";
			internal const string _5P190 = "5P190";
			internal const string _5P191 = "5P191";
			internal const string _5P214 = "5P214";
			internal const string _5P216 = "5P216";
			internal const string _5P246 = "5P246";
			internal const string _5P306 = "5P306";
			internal const string _5P330 = "5P330";
			internal const string _5P332 = "5P332";
			internal const string _5P407 = "5P407";
			internal const string _5P512 = "5P512";
			internal const string _5P618 = "5P618";
			internal const string _5P644 = "5P644";
			internal const string _5P645 = "5P645";
			internal const string _5P646 = "5P646";
			internal const string _5P653 = "5P653";
			internal const string _5P654 = "5P654";
			internal const string _5P655 = "5P655";
			internal const string _5P665 = "5P665";
			internal const string _5P666 = "5P666";
			internal const string _5P667 = "5P667";
			internal const string _5P673 = "5P673";
			internal const string _5P675 = "5P675";
			internal const string _5P676 = "5P676";
			internal const string _5P688 = "5P688";
			internal const string _5P697 = "5P697";
			internal const string _5P708 = "5P708";
			internal const string _5P711 = "5P711";
			internal const string _5P713 = "5P713";
			internal const string _5P718 = "5P718";
			internal const string _5P750 = "5P750";
			internal const string _5P775 = "5P775";
			internal const string _5P779 = "5P779";
			internal const string _5P786 = "5P786";
			internal const string _5P800 = "5P800";
			internal const string _5P806 = "5P806";
			internal const string _5P831 = "5P831";
			internal const string _5P838 = "5P838";
			internal const string _5P874 = "5P874";
			internal const string _5P898 = "5P898";
			internal const string _5P910 = "5P910";
			internal const string _5P911 = "5P911";
			internal const string _5P967 = "5P967";
			internal const string _5P998 = "5P998";
			/// <summary>
			/// Unlike the other 5P codes, this one has letters after the P (A3 before the final
			/// digit). The identifier keeps the code's case exactly, as C# names are
			/// case-sensitive.
			/// </summary>
			internal const string _5PA32 = "5PA32";
			/// <summary>
			/// The 5U codes declared from here through _5UG01 are all used for primary-derived
			/// entries in the ingredient list.
			/// </summary>
			internal const string _5UC90 = "5UC90";
			internal const string _5UC91 = "5UC91";
			internal const string _5UC92 = "5UC92";
			internal const string _5UC94 = "5UC94";
			internal const string _5UC95 = "5UC95";
			internal const string _5UC96 = "5UC96";
			internal const string _5UC98 = "5UC98";
			internal const string _5UC99 = "5UC99";
			internal const string _5UD01 = "5UD01";
			internal const string _5UD02 = "5UD02";
			internal const string _5UD03 = "5UD03";
			internal const string _5UD04 = "5UD04";
			internal const string _5UD05 = "5UD05";
			internal const string _5UE91 = "5UE91";
			internal const string _5UF84 = "5UF84";
			internal const string _5UF85 = "5UF85";
			internal const string _5UF89 = "5UF89";
			internal const string _5UF90 = "5UF90";
			internal const string _5UF91 = "5UF91";
			internal const string _5UF92 = "5UF92";
			internal const string _5UF94 = "5UF94";
			internal const string _5UF95 = "5UF95";
			internal const string _5UF96 = "5UF96";
			internal const string _5UF97 = "5UF97";
			internal const string _5UF98 = "5UF98";
			internal const string _5UF99 = "5UF99";
			internal const string _5UG01 = "5UG01";
			/// <summary>
			/// Only the two 6M codes are used for Additive entries, the ones given the 0.15
			/// argument in the ingredient list.
			/// </summary>
			internal const string _6M167 = "6M167";
			internal const string _6M187 = "6M187";
			internal const string _7E003 = "7E003";
			internal const string _7G021 = "7G021";
			/// <summary>
			/// The A after 822 is part of this code, so _822A_CSG_078 is distinct from the _822_
			/// names that follow, which differ from it only where the A would be.
			/// </summary>
			internal const string _822A_CSG_078 = "822A-CSG-078";
			internal const string _822_CJS_11004 = "822-CJS-11004";
			internal const string _822_CJS_1269 = "822-CJS-1269";
			internal const string _822_CJS_60575 = "822-CJS-60575";
			internal const string _822_CJS_8211 = "822-CJS-8211";
			internal const string _822_CJS_8212 = "822-CJS-8212";
			internal const string _822_CJS_8228 = "822-CJS-8228";
			internal const string _822_CJS_8229 = "822-CJS-8229";
			internal const string _822_CJS_8411 = "822-CJS-8411";
			internal const string _822_CJS_8736 = "822-CJS-8736";
			internal const string _822_CJS_8737 = "822-CJS-8737";
			internal const string _822_CJS_8955 = "822-CJS-8955";
			internal const string _822_CJS_8956 = "822-CJS-8956";
			internal const string _822_YJS_232 = "822-YJS-232";
			internal const string _970_CJS_10532 = "970-CJS-10532";
			internal const string _970_CJS_520 = "970-CJS-520";
			internal const string _970_CJS_521 = "970-CJS-521";
			internal const string _970_CJS_6362 = "970-CJS-6362";
			internal const string _970_CJS_6363 = "970-CJS-6363";
			/// <summary>
			/// The trailing X here and on the next line, and the S on _970_CJS_6725S and
			/// _970_CJS_6726S, are kept in the identifiers because they belong to the code text.
			/// </summary>
			internal const string _970_CJS_6371X = "970-CJS-6371X";
			internal const string _970_CJS_6500X = "970-CJS-6500X";
			internal const string _970_CJS_6633 = "970-CJS-6633";
			internal const string _970_CJS_6634 = "970-CJS-6634";
			internal const string _970_CJS_6725S = "970-CJS-6725S";
			internal const string _970_CJS_6726S = "970-CJS-6726S";
			/// <summary>
			/// The only code starting with a letter-digit prefix outside the PDS5 series. It still
			/// gets the leading underscore, so every name in this class follows the same pattern.
			/// </summary>
			internal const string _H822N_CJS_724 = "H822N-CJS-724";
			/// <summary>
			/// Codes ending in a parenthesised letter: '(' and ')' both become underscores, which
			/// is why these names end in _J_. For example, "PDS5B-02050(J)" maps to
			/// _PDS5B_02050_J_.
			/// </summary>
			internal const string _PDS5B_02050_J_ = "PDS5B-02050(J)";
			internal const string _PDS5B_02051_J_ = "PDS5B-02051(J)";
			internal const string _PDS5D_02061_J_ = "PDS5D-02061(J)";
			internal const string _PDS5D_02065_J_ = "PDS5D-02065(J)";
			internal const string _PDS5D_02066_J_ = "PDS5D-02066(J)";
			internal const string _PDS5G_02031_J_ = "PDS5G-02031(J)";
			internal const string _PDS5G_02032_J_ = "PDS5G-02032(J)";
			internal const string _PDS5G_02035_J_ = "PDS5G-02035(J)";
			internal const string _PDS5G_02039_J_ = "PDS5G-02039(J)";
			internal const string _PDS5R_02011_J_ = "PDS5R-02011(J)";
			internal const string _PDS5R_02012_J_ = "PDS5R-02012(J)";
			internal const string _PDS5R_02015_J_ = "PDS5R-02015(J)";
			internal const string _PDS5R_02016_J_ = "PDS5R-02016(J)";
			internal const string _PDS5R_02017_J_ = "PDS5R-02017(J)";
			internal const string _PDS5R_02018_J_ = "PDS5R-02018(J)";
			internal const string _PDS5R_02062_J_ = "PDS5R-02062(J)";
			internal const string _PDS5R_02063_J_ = "PDS5R-02063(J)";
			internal const string _PDS5S_02021_J_ = "PDS5S-02021(J)";
			internal const string _PDS5T_02005_J_ = "PDS5T-02005(J)";
			/// <summary>
			/// Last constant. It is used by the black primary-derived entry that sits after the
			/// pearl block and by the final line of the conversion-factor list.
			/// </summary>
			internal const string _PDS5Z_02002_J_ = "PDS5Z-02002(J)";
		}
	}
}
