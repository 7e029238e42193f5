/*
 * Describes one product as a fixed catalog for the base product class to consume. The constructor
 * passes identifying values up and binds a formulation-settings type, and two overrides fill the
 * base class's registries through AddIngredient and AddConversionFactor. InitializeIngredients
 * registers each ingredient under its code string with a type, density, color group, id and
 * description. InitializeConversionFactors registers a factor of 1 from each listed code to that
 * same code, using the string constants of the nested Toners class, whose values must equal the
 * ingredient keys. The overrides share no state with each other except those base registries, and
 * conversion registration ends in an exception if any single call reports false.
 */
using System;
using System.Linq;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;
using SELROTEC.DDC.Fractal;


namespace JALRILIX.Products
{
/// <summary>
/// ComVisible(false) keeps this type out of COM type libraries and COM activation even when the
/// assembly as a whole is COM-visible. Being sealed, the class cannot be subclassed, so the catalog
/// and settings binding below are final and no subclass can extend or replace the two Initialize
/// overrides.
/// </summary>
[System.Runtime.InteropServices.ComVisible(false)]
public sealed class BW_902LG : ZENBEZAProduct
{

	/// <summary>
	/// Being internal, this constructor can be called only from within this assembly. It hands the
	/// base constructor a number and two forms of the product name, one with separators and one
	/// without, and the base constructor runs to completion before the body below starts.
	/// </summary>
	internal BW_902LG() :
		base(52, "BW-902 LG", "BW902LG")
	{
		// Binds IFormulationSettings to BW_902LGFormulationSettings through the base class's
		// service registration. Because C# runs the base constructor first, anything the base
		// constructor itself does cannot see this binding yet, so code that needs it must run
		// after construction finishes. The binding is made by type arguments, so renaming either
		// type is caught by the compiler rather than at run time.
		RegisterServiceByType<IFormulationSettings, BW_902LGFormulationSettings>();
	}

	/// <summary>
	/// Returns the constant false, so every instance reports the same value and nothing in this
	/// class can change it; changing it changes the answer for all callers at once.
	/// </summary>
	public override bool IsPrimaryDerived { get { return false; } }

	/// <summary>
	/// A new DateTime is built on every read, but DateTime is a value type and the year, month and
	/// day are fixed literals, so every read compares equal and no state is shared. The time part
	/// is midnight and Kind is Unspecified, because this constructor overload takes no time or
	/// DateTimeKind.
	/// </summary>
	public override System.DateTime IntroductionDate { get { return new System.DateTime(2018, 2, 9); } }

	/// <summary>
	/// Registers the whole ingredient catalog as one straight run of AddIngredient calls, keyed by
	/// the code string in the first argument. Each IngredientInfo is built positionally: type,
	/// density (marked by the inline comment), color group, availability, an integer id, then
	/// false, 0d, 0u, a double, 0d, 1d and a free-text description. Every entry passes
	/// Availability.Available and the same trailing constants except the ninth argument, so entries
	/// differ only in key, type, density, color group, id, description and that one value.
	/// </summary>
	protected override void InitializeIngredients()
	{
		// The first four keys are Organic thinners with ColorGroup.None. The id passed fifth rises
		// by exactly one from here through the 5PA32 entry, so this first block runs from 11427 to
		// 11604 in call order; ids are literals, so moving or inserting a line does not renumber
		// anything.
		AddIngredient("480M-XJS-2416", new IngredientInfo(IngredientType.Organic, 0.85 /* Density */, ColorGroup.None, Availability.Available, 11427, false, 0d, 0u, 0d, 0d, 1d, @"Thinner"));
		AddIngredient("480-XJS-1344K", new IngredientInfo(IngredientType.Organic, 0.88 /* Density */, ColorGroup.None, Availability.Available, 11428, false, 0d, 0u, 0d, 0d, 1d, @"Thinner"));
		AddIngredient("480-XJS-1388", new IngredientInfo(IngredientType.Organic, 0.83 /* Density */, ColorGroup.None, Availability.Available, 11429, false, 0d, 0u, 0d, 0d, 1d, @"Thinner"));
		// The four thinners differ only in key, density (0.85, 0.88, 0.83, 0.85), id and
		// description; 480M-XJS-2416 and 480-XSG-272 both pass 0.85, so density alone cannot
		// identify an entry.
		AddIngredient("480-XSG-272", new IngredientInfo(IngredientType.Organic, 0.85 /* Density */, ColorGroup.None, Availability.Available, 11430, false, 0d, 0u, 0d, 0d, 1d, @"THINNER FOXCONN VC004"));
		// These two Organic solutions and the three entries after them also use ColorGroup.None,
		// unlike the Organic entries from 50-CJS-10149 onward, which use
		// ColorGroup.SummerOfDiscontent. The color group is exactly what the third argument says;
		// nothing derives it from the key or the type.
		AddIngredient("50-CSG-259", new IngredientInfo(IngredientType.Organic, 0.934 /* Density */, ColorGroup.None, Availability.Available, 11431, false, 0d, 0u, 0d, 0d, 1d, @"CAB 381-0.5 SOLUTION(20%)"));
		AddIngredient("50-CSG-350", new IngredientInfo(IngredientType.Organic, 0.904 /* Density */, ColorGroup.None, Availability.Available, 11432, false, 0d, 0u, 0d, 0d, 1d, @"CAB 381-20 SOLUTION(10%)"));
		// 50-XS-285 and the later 50-XSG-285 carry the same description and density 0.89 but
		// differ in color group (None here, SummerOfDiscontent there) and id, so they are two
		// separate catalog entries; the key, not the description, tells them apart.
		AddIngredient("50-XS-285", new IngredientInfo(IngredientType.Organic, 0.89 /* Density */, ColorGroup.None, Availability.Available, 11433, false, 0d, 0u, 0d, 0d, 1d, @"CATALYST No. 1"));
		AddIngredient("7E003", new IngredientInfo(IngredientType.Organic, 0.88 /* Density */, ColorGroup.None, Availability.Available, 11434, false, 0d, 0u, 0d, 0d, 1d, @"BUTYL ACETATE"));
		// 7E003 and 7G021 close the Organic run that uses ColorGroup.None; 7E003 passes density
		// 0.88, the same as 480-XJS-1344K, another case where equal densities belong to unrelated
		// keys.
		AddIngredient("7G021", new IngredientInfo(IngredientType.Organic, 0.92 /* Density */, ColorGroup.None, Availability.Available, 11435, false, 0d, 0u, 0d, 0d, 1d, @"DOWANOL PM GLYCOL ETHER STD GRADE"));
		// From this entry the Organic clears and topcoats take ColorGroup.SummerOfDiscontent; the
		// run continues through H822N-CJS-724 with densities between 0.93 and 1.06.
		AddIngredient("50-CJS-10149", new IngredientInfo(IngredientType.Organic, 0.97 /* Density */, ColorGroup.SummerOfDiscontent, Availability.Available, 11436, false, 0d, 0u, 0d, 0d, 1d, @"ECO-COAT Intermedite"));
		AddIngredient("50-CJS-10164", new IngredientInfo(IngredientType.Organic, 0.96 /* Density */, ColorGroup.SummerOfDiscontent, Availability.Available, 11437, false, 0d, 0u, 0d, 0d, 1d, @"BW 2K Basecoat clear"));
		AddIngredient("50-CJS-1818", new IngredientInfo(IngredientType.Organic, 0.99 /* Density */, ColorGroup.SummerOfDiscontent, Availability.Available, 11438, false, 0d, 0u, 0d, 0d, 1d, @"2K PU BASECOAT CLEAR"));
		AddIngredient("50-CJS-1823", new IngredientInfo(IngredientType.Organic, 0.95 /* Density */, ColorGroup.SummerOfDiscontent, Availability.Available, 11439, false, 0d, 0u, 0d, 0d, 1d, @"B/C ANTI ATT CLEAR"));
		AddIngredient("50-CJS-2167", new IngredientInfo(IngredientType.Organic, 0.95 /* Density */, ColorGroup.SummerOfDiscontent, Availability.Available, 11440, false, 0d, 0u, 0d, 0d, 1d, @"TPA Basecoat Clear"));
		AddIngredient("50-CJS-2180", new IngredientInfo(IngredientType.Organic, 0.93 /* Density */, ColorGroup.SummerOfDiscontent, Availability.Available, 11441, false, 0d, 0u, 0d, 0d, 1d, @"BW Basecoat Clear"));
		AddIngredient("50-CJS-2185", new IngredientInfo(IngredientType.Organic, 0.95 /* Density */, ColorGroup.SummerOfDiscontent, Availability.Available, 11442, false, 0d, 0u, 0d, 0d, 1d, @"BW BC Clear"));
		AddIngredient("50M-CJS-1462", new IngredientInfo(IngredientType.Organic, 0.95 /* Density */, ColorGroup.SummerOfDiscontent, Availability.Available, 11443, false, 0d, 0u, 0d, 0d, 1d, @"TPA Base coat clear for metallic"));
		AddIngredient("50S-CJS-1467", new IngredientInfo(IngredientType.Organic, 0.95 /* Density */, ColorGroup.SummerOfDiscontent, Availability.Available, 11444, false, 0d, 0u, 0d, 0d, 1d, @"TPA Basecoat Clear for Solid"));
		// A density written as 1d is the value 1.0 as a double literal; the d suffix only fixes
		// the literal's type, and values such as 0.97 are already double without it.
		AddIngredient("822A-CSG-078", new IngredientInfo(IngredientType.Organic, 1d /* Density */, ColorGroup.SummerOfDiscontent, Availability.Available, 11445, false, 0d, 0u, 0d, 0d, 1d, @"343107 Soft Feel Clear"));
		AddIngredient("822-CJS-11004", new IngredientInfo(IngredientType.Organic, 0.97 /* Density */, ColorGroup.SummerOfDiscontent, Availability.Available, 11446, false, 0d, 0u, 0d, 0d, 1d, @"2K PU Softfeel TC"));
		AddIngredient("822-CJS-1269", new IngredientInfo(IngredientType.Organic, 1d /* Density */, ColorGroup.SummerOfDiscontent, Availability.Available, 11447, false, 0d, 0u, 0d, 0d, 1d, @"SOFT FEEL CLEAR"));
		AddIngredient("822-CJS-60575", new IngredientInfo(IngredientType.Organic, 0.97 /* Density */, ColorGroup.SummerOfDiscontent, Availability.Available, 11448, false, 0d, 0u, 0d, 0d, 1d, @"2K PU SF CLEAR"));
		// Keys that differ only in their last digits, such as 822-CJS-8211 and 822-CJS-8212, are
		// separate entries with separate densities, here 1.04 and 0.98; 822-CJS-8228 at 1.06 is
		// the highest density among these Organic entries.
		AddIngredient("822-CJS-8211", new IngredientInfo(IngredientType.Organic, 1.04 /* Density */, ColorGroup.SummerOfDiscontent, Availability.Available, 11449, false, 0d, 0u, 0d, 0d, 1d, @"2K SR PU LG"));
		AddIngredient("822-CJS-8212", new IngredientInfo(IngredientType.Organic, 0.98 /* Density */, ColorGroup.SummerOfDiscontent, Availability.Available, 11450, false, 0d, 0u, 0d, 0d, 1d, @"2K SR PU HG"));
		AddIngredient("822-CJS-8228", new IngredientInfo(IngredientType.Organic, 1.06 /* Density */, ColorGroup.SummerOfDiscontent, Availability.Available, 11451, false, 0d, 0u, 0d, 0d, 1d, @"2K POLYURETHANE TOPCOAT LG II"));
		AddIngredient("822-CJS-8229", new IngredientInfo(IngredientType.Organic, 0.98 /* Density */, ColorGroup.SummerOfDiscontent, Availability.Available, 11452, false, 0d, 0u, 0d, 0d, 1d, @"2K Polyurethane Topcoat HG II"));
		AddIngredient("822-CJS-8411", new IngredientInfo(IngredientType.Organic, 0.98 /* Density */, ColorGroup.SummerOfDiscontent, Availability.Available, 11453, false, 0d, 0u, 0d, 0d, 1d, @"2K SF"));
		AddIngredient("822-CJS-8736", new IngredientInfo(IngredientType.Organic, 0.97 /* Density */, ColorGroup.SummerOfDiscontent, Availability.Available, 11454, false, 0d, 0u, 0d, 0d, 1d, @"2K POLYURETHANE SR V2 HG"));
		AddIngredient("822-CJS-8737", new IngredientInfo(IngredientType.Organic, 1d /* Density */, ColorGroup.SummerOfDiscontent, Availability.Available, 11455, false, 0d, 0u, 0d, 0d, 1d, @"2K POLYURETHANE SR V2 LG"));
		AddIngredient("822-CJS-8955", new IngredientInfo(IngredientType.Organic, 1d /* Density */, ColorGroup.SummerOfDiscontent, Availability.Available, 11456, false, 0d, 0u, 0d, 0d, 1d, @"2K PU ST LG"));
		AddIngredient("822-CJS-8956", new IngredientInfo(IngredientType.Organic, 0.98 /* Density */, ColorGroup.SummerOfDiscontent, Availability.Available, 11457, false, 0d, 0u, 0d, 0d, 1d, @"2K PU ST HG"));
		// 970-CJS-520 and 970-CJS-6633 share the description UV CLEAR LG but pass densities 1.0
		// and 1.03, so descriptions cannot serve as lookup keys.
		AddIngredient("970-CJS-520", new IngredientInfo(IngredientType.Organic, 1d /* Density */, ColorGroup.SummerOfDiscontent, Availability.Available, 11458, false, 0d, 0u, 0d, 0d, 1d, @"UV CLEAR LG"));
		AddIngredient("970-CJS-521", new IngredientInfo(IngredientType.Organic, 0.98 /* Density */, ColorGroup.SummerOfDiscontent, Availability.Available, 11459, false, 0d, 0u, 0d, 0d, 1d, @"UV CLEAR MG"));
		AddIngredient("970-CJS-6362", new IngredientInfo(IngredientType.Organic, 1.01 /* Density */, ColorGroup.SummerOfDiscontent, Availability.Available, 11460, false, 0d, 0u, 0d, 0d, 1d, @"SC UV MG"));
		AddIngredient("970-CJS-6363", new IngredientInfo(IngredientType.Organic, 1.05 /* Density */, ColorGroup.SummerOfDiscontent, Availability.Available, 11461, false, 0d, 0u, 0d, 0d, 1d, @"SC UV LG"));
		// Several keys share the description UV LG (970-CJS-6371X, 970-CJS-6725S, 970-CJS-6889 and
		// 970-CJS-7050), each with its own density (1.01, 0.98, 1.019 and 0.95) and its own id.
		AddIngredient("970-CJS-6371X", new IngredientInfo(IngredientType.Organic, 1.01 /* Density */, ColorGroup.SummerOfDiscontent, Availability.Available, 11462, false, 0d, 0u, 0d, 0d, 1d, @"UV LG"));
		AddIngredient("970-CJS-6500X", new IngredientInfo(IngredientType.Organic, 1d /* Density */, ColorGroup.SummerOfDiscontent, Availability.Available, 11463, false, 0d, 0u, 0d, 0d, 1d, @"UV G"));
		AddIngredient("970-CJS-6633", new IngredientInfo(IngredientType.Organic, 1.03 /* Density */, ColorGroup.SummerOfDiscontent, Availability.Available, 11464, false, 0d, 0u, 0d, 0d, 1d, @"UV CLEAR LG"));
		AddIngredient("970-CJS-6634", new IngredientInfo(IngredientType.Organic, 0.98 /* Density */, ColorGroup.SummerOfDiscontent, Availability.Available, 11465, false, 0d, 0u, 0d, 0d, 1d, @"UV CLEAR MG"));
		AddIngredient("970-CJS-6725S", new IngredientInfo(IngredientType.Organic, 0.98 /* Density */, ColorGroup.SummerOfDiscontent, Availability.Available, 11466, false, 0d, 0u, 0d, 0d, 1d, @"UV LG"));
		AddIngredient("970-CJS-6726S", new IngredientInfo(IngredientType.Organic, 0.96 /* Density */, ColorGroup.SummerOfDiscontent, Availability.Available, 11467, false, 0d, 0u, 0d, 0d, 1d, @"UV HG"));
		// H822N-CJS-724 starts with a letter rather than a digit; the key is passed exactly as
		// written, and its Toners constant still carries the leading underscore.
		AddIngredient("H822N-CJS-724", new IngredientInfo(IngredientType.Organic, 1d /* Density */, ColorGroup.SummerOfDiscontent, Availability.Available, 11468, false, 0d, 0u, 0d, 0d, 1d, @"DURAFLEX"));
		// The Inorganic dispersions begin here. The parenthesised suffix is part of the key
		// string, so any lookup and the matching Toners constant must include (J) exactly as
		// written.
		AddIngredient("PDS5B-02050(J)", new IngredientInfo(IngredientType.Inorganic, 0.95 /* Density */, ColorGroup.Blue, Availability.Available, 11469, false, 0d, 0u, 0d, 0d, 1d, @"HFB DEEP BLUE DISP."));
		AddIngredient("PDS5B-02051(J)", new IngredientInfo(IngredientType.Inorganic, 0.97 /* Density */, ColorGroup.Blue, Availability.Available, 11470, false, 0d, 0u, 0d, 0d, 1d, @"HFB BLUE DISP"));
		// The violet dispersions share ColorGroup.Lilac1. Entries in one color group are still
		// distinct ingredients and may differ in density, as the yellow dispersions below do with
		// 0.96, 0.964, 1.12 and 1.062.
		AddIngredient("PDS5D-02061(J)", new IngredientInfo(IngredientType.Inorganic, 0.95 /* Density */, ColorGroup.Lilac1, Availability.Available, 11471, false, 0d, 0u, 0d, 0d, 1d, @"HFB SUNFAST VIOLET 19 DISPERSION"));
		AddIngredient("PDS5D-02065(J)", new IngredientInfo(IngredientType.Inorganic, 0.95 /* Density */, ColorGroup.Lilac1, Availability.Available, 11472, false, 0d, 0u, 0d, 0d, 1d, @"HFB Violet Dispersion"));
		AddIngredient("PDS5D-02066(J)", new IngredientInfo(IngredientType.Inorganic, 0.95 /* Density */, ColorGroup.Lilac1, Availability.Available, 11473, false, 0d, 0u, 0d, 0d, 1d, @"HFB Hostaperm Violet Dispersion"));
		AddIngredient("PDS5G-02031(J)", new IngredientInfo(IngredientType.Inorganic, 0.96 /* Density */, ColorGroup.Orange2, Availability.Available, 11474, false, 0d, 0u, 0d, 0d, 1d, @"HFB BRIGHT YELLOW DISP"));
		AddIngredient("PDS5G-02032(J)", new IngredientInfo(IngredientType.Inorganic, 0.964 /* Density */, ColorGroup.Orange2, Availability.Available, 11475, false, 0d, 0u, 0d, 0d, 1d, @"HFB YELLOW DISPERSION"));
		AddIngredient("PDS5G-02035(J)", new IngredientInfo(IngredientType.Inorganic, 1.12 /* Density */, ColorGroup.Orange2, Availability.Available, 11476, false, 0d, 0u, 0d, 0d, 1d, @"HFB YELLOW OXIDE DISPERSION"));
		AddIngredient("PDS5G-02039(J)", new IngredientInfo(IngredientType.Inorganic, 1.062 /* Density */, ColorGroup.Orange2, Availability.Available, 11477, false, 0d, 0u, 0d, 0d, 1d, @"HFB L1820 YELLOW DISPERSION"));
		AddIngredient("PDS5R-02011(J)", new IngredientInfo(IngredientType.Inorganic, 0.95 /* Density */, ColorGroup.PinkRed, Availability.Available, 11478, false, 0d, 0u, 0d, 0d, 1d, @"HFB BRIGHT RED DISP"));
		AddIngredient("PDS5R-02012(J)", new IngredientInfo(IngredientType.Inorganic, 0.95 /* Density */, ColorGroup.PinkRed, Availability.Available, 11479, false, 0d, 0u, 0d, 0d, 1d, @"HFB Deep Red Disp"));
		AddIngredient("PDS5R-02015(J)", new IngredientInfo(IngredientType.Inorganic, 0.95 /* Density */, ColorGroup.PinkRed, Availability.Available, 11480, false, 0d, 0u, 0d, 0d, 1d, @"HFB RED OXIDE DISPERSION"));
		AddIngredient("PDS5R-02016(J)", new IngredientInfo(IngredientType.Inorganic, 1.01 /* Density */, ColorGroup.PinkRed, Availability.Available, 11481, false, 0d, 0u, 0d, 0d, 1d, @"HFB Sicotrans Red Dispersion"));
		AddIngredient("PDS5R-02017(J)", new IngredientInfo(IngredientType.Inorganic, 0.96 /* Density */, ColorGroup.PinkRed, Availability.Available, 11482, false, 0d, 0u, 0d, 0d, 1d, @"HFB PINK-E DISPERSION"));
		AddIngredient("PDS5R-02018(J)", new IngredientInfo(IngredientType.Inorganic, 0.95 /* Density */, ColorGroup.PinkRed, Availability.Available, 11483, false, 0d, 0u, 0d, 0d, 1d, @"HFB Cromophtal Red Dispersion"));
		// PDS5R-02062(J) is the only entry in ColorGroup.Magenta, while its PDS5R neighbours use
		// PinkRed, so the color group follows the third argument and not the key prefix.
		AddIngredient("PDS5R-02062(J)", new IngredientInfo(IngredientType.Inorganic, 0.95 /* Density */, ColorGroup.Magenta, Availability.Available, 11484, false, 0d, 0u, 0d, 0d, 1d, @"HFB MAGENTA DISP"));
		AddIngredient("PDS5R-02063(J)", new IngredientInfo(IngredientType.Inorganic, 0.95 /* Density */, ColorGroup.PinkRed, Availability.Available, 11485, false, 0d, 0u, 0d, 0d, 1d, @"HFB MAROON DISPERSION"));
		AddIngredient("PDS5S-02021(J)", new IngredientInfo(IngredientType.Inorganic, 0.97 /* Density */, ColorGroup.Orange3, Availability.Available, 11486, false, 0d, 0u, 0d, 0d, 1d, @"HFB ORANGE DISPERSION"));
		// PDS5T-02005(J), at 1.28, has the highest density among the PDS dispersions, and it sits
		// in ColorGroup.Yellow44 together with the white pastes and several white pearlescents
		// registered later.
		AddIngredient("PDS5T-02005(J)", new IngredientInfo(IngredientType.Inorganic, 1.28 /* Density */, ColorGroup.Yellow44, Availability.Available, 11487, false, 0d, 0u, 0d, 0d, 1d, @"HFB WHITE DISP"));
		// The nano pastes are registered in an order that does not follow their keys (5UD05,
		// 5UD03, 5UD02, 5UD01, then 5UC99 downward), yet their ids still rise in call order from
		// 11488, so an id tracks its position in this list and not its key.
		AddIngredient("5UD05", new IngredientInfo(IngredientType.Inorganic, 0.99 /* Density */, ColorGroup.Black, Availability.Available, 11488, false, 0d, 0u, 0d, 0d, 1d, @"BLACK 8520 Nano Paste"));
		AddIngredient("5UD03", new IngredientInfo(IngredientType.Inorganic, 1d /* Density */, ColorGroup.Blue, Availability.Available, 11489, false, 0d, 0u, 0d, 0d, 1d, @"BLUE 8733 Nano Paste"));
		// 5UD02 is the only green nano paste; ColorGroup.Green is shared with green pearlescents
		// further down, so a single color group can span several ingredient types.
		AddIngredient("5UD02", new IngredientInfo(IngredientType.Inorganic, 1.02 /* Density */, ColorGroup.Green, Availability.Available, 11490, false, 0d, 0u, 0d, 0d, 1d, @"GREEN 847 Nano Paste"));
		AddIngredient("5UD01", new IngredientInfo(IngredientType.Inorganic, 0.96 /* Density */, ColorGroup.Orange3, Availability.Available, 11491, false, 0d, 0u, 0d, 0d, 1d, @"ORANGE 8228 Nano Paste"));
		AddIngredient("5UC99", new IngredientInfo(IngredientType.Inorganic, 0.96 /* Density */, ColorGroup.Lilac1, Availability.Available, 11492, false, 0d, 0u, 0d, 0d, 1d, @"PURPLE 8730 Nano Paste"));
		AddIngredient("5UC96", new IngredientInfo(IngredientType.Inorganic, 0.95 /* Density */, ColorGroup.PinkRed, Availability.Available, 11493, false, 0d, 0u, 0d, 0d, 1d, @"RED 8649 Nano Paste"));
		AddIngredient("5UC95", new IngredientInfo(IngredientType.Inorganic, 0.95 /* Density */, ColorGroup.PinkRed, Availability.Available, 11494, false, 0d, 0u, 0d, 0d, 1d, @"RED 8659 Nano Paste"));
		AddIngredient("5UC98", new IngredientInfo(IngredientType.Inorganic, 1d /* Density */, ColorGroup.PinkRed, Availability.Available, 11495, false, 0d, 0u, 0d, 0d, 1d, @"RED 8681 Nano Paste"));
		AddIngredient("5UC94", new IngredientInfo(IngredientType.Inorganic, 0.97 /* Density */, ColorGroup.PinkRed, Availability.Available, 11496, false, 0d, 0u, 0d, 0d, 1d, @"RED 8125 Nano Paste"));
		AddIngredient("5UC92", new IngredientInfo(IngredientType.Inorganic, 0.95 /* Density */, ColorGroup.Yellow44, Availability.Available, 11497, false, 0d, 0u, 0d, 0d, 1d, @"WHITE 8197 Nano Paste"));
		AddIngredient("5UC91", new IngredientInfo(IngredientType.Inorganic, 1.01 /* Density */, ColorGroup.Orange2, Availability.Available, 11498, false, 0d, 0u, 0d, 0d, 1d, @"YELLOW 8213 Nano Paste"));
		AddIngredient("5UC90", new IngredientInfo(IngredientType.Inorganic, 1.02 /* Density */, ColorGroup.Orange2, Availability.Available, 11499, false, 0d, 0u, 0d, 0d, 1d, @"YELLOW 8216 Nano Paste"));
		// 5UD04 and 5UE91 come after the 5UC run with ids 11500 and 11501. Because every id is
		// written as a literal, adding an entry elsewhere in the list would not renumber them.
		AddIngredient("5UD04", new IngredientInfo(IngredientType.Inorganic, 1.1 /* Density */, ColorGroup.Blue, Availability.Available, 11500, false, 0d, 0u, 0d, 0d, 1d, @"BLUE 8633 Nano Paste"));
		AddIngredient("5UE91", new IngredientInfo(IngredientType.Inorganic, 1.13 /* Density */, ColorGroup.PinkRed, Availability.Available, 11501, false, 0d, 0u, 0d, 0d, 1d, @"RED 1079F Nano Paste"));
		// The Metallic entries all use ColorGroup.None, from 5A056 here through the 5AG49 entry
		// further down. Their densities run from 0.9 to 2.28 and are written directly rather than
		// computed.
		AddIngredient("5A056", new IngredientInfo(IngredientType.Metallic, 1.59 /* Density */, ColorGroup.None, Availability.Available, 11502, false, 0d, 0u, 0d, 0d, 1d, @"AN-0620N"));
		AddIngredient("5A074", new IngredientInfo(IngredientType.Metallic, 1.46 /* Density */, ColorGroup.None, Availability.Available, 11503, false, 0d, 0u, 0d, 0d, 1d, @"SPARKLE SILVER 5000AR - EU"));
		// 5A100 and 5A471 both pass 1.6, as do several later Metallic entries, so equal densities
		// among different keys are expected here and mean nothing by themselves.
		AddIngredient("5A100", new IngredientInfo(IngredientType.Metallic, 1.6 /* Density */, ColorGroup.None, Availability.Available, 11504, false, 0d, 0u, 0d, 0d, 1d, @"STAPA METALLUX  214"));
		AddIngredient("5A160", new IngredientInfo(IngredientType.Metallic, 1.47 /* Density */, ColorGroup.None, Availability.Available, 11505, false, 0d, 0u, 0d, 0d, 1d, @"SPARKLE SILVER 3000AR-NA"));
		AddIngredient("5A205", new IngredientInfo(IngredientType.Metallic, 1.45 /* Density */, ColorGroup.None, Availability.Available, 11506, false, 0d, 0u, 0d, 0d, 1d, @"E 2107AR ALUMINIUM PASTE"));
		AddIngredient("5A220", new IngredientInfo(IngredientType.Metallic, 1.46 /* Density */, ColorGroup.None, Availability.Available, 11507, false, 0d, 0u, 0d, 0d, 1d, @"Dongliang Premier AS-2319"));
		AddIngredient("5A285", new IngredientInfo(IngredientType.Metallic, 1.43 /* Density */, ColorGroup.None, Availability.Available, 11508, false, 0d, 0u, 0d, 0d, 1d, @"SPARKLE SILVER 5245-AR ALUMINUM PASTE"));
		AddIngredient("5A384", new IngredientInfo(IngredientType.Metallic, 1.5 /* Density */, ColorGroup.None, Availability.Available, 11509, false, 0d, 0u, 0d, 0d, 1d, @"PALIOCROM GOLD L 2020"));
		AddIngredient("5A389", new IngredientInfo(IngredientType.Metallic, 1.5 /* Density */, ColorGroup.None, Availability.Available, 11510, false, 0d, 0u, 0d, 0d, 1d, @"PALIOCROM GOLD L 2000"));
		AddIngredient("5A471", new IngredientInfo(IngredientType.Metallic, 1.6 /* Density */, ColorGroup.None, Availability.Available, 11511, false, 0d, 0u, 0d, 0d, 1d, @"STAPA METALLUX 2156"));
		AddIngredient("5A484", new IngredientInfo(IngredientType.Metallic, 1.4 /* Density */, ColorGroup.None, Availability.Available, 11512, false, 0d, 0u, 0d, 0d, 1d, @"STAPA METALLUX 2154"));
		AddIngredient("5A565", new IngredientInfo(IngredientType.Metallic, 1.5 /* Density */, ColorGroup.None, Availability.Available, 11513, false, 0d, 0u, 0d, 0d, 1d, @"PALIOCROM ORANGE L2800"));
		AddIngredient("5A582", new IngredientInfo(IngredientType.Metallic, 1.6 /* Density */, ColorGroup.None, Availability.Available, 11514, false, 0d, 0u, 0d, 0d, 1d, @"LX-9808"));
		AddIngredient("5A803", new IngredientInfo(IngredientType.Metallic, 1.58 /* Density */, ColorGroup.None, Availability.Available, 11515, false, 0d, 0u, 0d, 0d, 1d, @"ALUMINUM PASTE LX-337S"));
		AddIngredient("5A847", new IngredientInfo(IngredientType.Metallic, 1.68 /* Density */, ColorGroup.None, Availability.Available, 11516, false, 0d, 0u, 0d, 0d, 1d, @"LX-9806"));
		AddIngredient("5AB21", new IngredientInfo(IngredientType.Metallic, 1.6 /* Density */, ColorGroup.None, Availability.Available, 11517, false, 0d, 0u, 0d, 0d, 1d, @"LX-6216SA"));
		AddIngredient("5AB55", new IngredientInfo(IngredientType.Metallic, 1.2 /* Density */, ColorGroup.None, Availability.Available, 11518, false, 0d, 0u, 0d, 0d, 1d, @"D462 BL"));
		AddIngredient("5AB58", new IngredientInfo(IngredientType.Metallic, 1.43 /* Density */, ColorGroup.None, Availability.Available, 11519, false, 0d, 0u, 0d, 0d, 1d, @"Dongliang ES-1008"));
		AddIngredient("5AC18", new IngredientInfo(IngredientType.Metallic, 1.6 /* Density */, ColorGroup.None, Availability.Available, 11520, false, 0d, 0u, 0d, 0d, 1d, @"LX-60075"));
		AddIngredient("5AC65", new IngredientInfo(IngredientType.Metallic, 1.04 /* Density */, ColorGroup.None, Availability.Available, 11521, false, 0d, 0u, 0d, 0d, 1d, @"DECOMET 2104/10"));
		// At 0.9, 5AC80 has the only Metallic density below 1.0.
		AddIngredient("5AC80", new IngredientInfo(IngredientType.Metallic, 0.9 /* Density */, ColorGroup.None, Availability.Available, 11522, false, 0d, 0u, 0d, 0d, 1d, @"METALURE L-51007 MA"));
		AddIngredient("5AD30", new IngredientInfo(IngredientType.Metallic, 1.5 /* Density */, ColorGroup.None, Availability.Available, 11523, false, 0d, 0u, 0d, 0d, 1d, @"SILTALLUX 7757"));
		AddIngredient("5AD31", new IngredientInfo(IngredientType.Metallic, 1.5 /* Density */, ColorGroup.None, Availability.Available, 11524, false, 0d, 0u, 0d, 0d, 1d, @"ALUMINIUM PASTE STAPA SILTALLUX 7767"));
		AddIngredient("5AD32", new IngredientInfo(IngredientType.Metallic, 1.5 /* Density */, ColorGroup.None, Availability.Available, 11525, false, 0d, 0u, 0d, 0d, 1d, @"ALUMINIUM PASTE STAPA SILTALLUX 8775"));
		AddIngredient("5AD53", new IngredientInfo(IngredientType.Metallic, 1.7 /* Density */, ColorGroup.None, Availability.Available, 11526, false, 0d, 0u, 0d, 0d, 1d, @"MEOXAL F120-30 CWT TAKLAMAKAN GOLD"));
		AddIngredient("5AD71", new IngredientInfo(IngredientType.Metallic, 1.6 /* Density */, ColorGroup.None, Availability.Available, 11527, false, 0d, 0u, 0d, 0d, 1d, @"FD-5060"));
		AddIngredient("5AD78", new IngredientInfo(IngredientType.Metallic, 1d /* Density */, ColorGroup.None, Availability.Available, 11528, false, 0d, 0u, 0d, 0d, 1d, @"DECOMET 2008 07/10 C0"));
		AddIngredient("5AE12", new IngredientInfo(IngredientType.Metallic, 1.74 /* Density */, ColorGroup.None, Availability.Available, 11529, false, 0d, 0u, 0d, 0d, 1d, @"SILBERLINE SFB-9012"));
		AddIngredient("5AE19", new IngredientInfo(IngredientType.Metallic, 1.44 /* Density */, ColorGroup.None, Availability.Available, 11530, false, 0d, 0u, 0d, 0d, 1d, @"ALUMINUM PASTE PR-9866G"));
		// At 2.28, 5AE60 has the highest Metallic density. This method applies no range check of
		// its own, so whatever double is written here is what reaches IngredientInfo.
		AddIngredient("5AE60", new IngredientInfo(IngredientType.Metallic, 2.28 /* Density */, ColorGroup.None, Availability.Available, 11531, false, 0d, 0u, 0d, 0d, 1d, @"DONGLIANG PREMIER 1050AL"));
		AddIngredient("5AE62", new IngredientInfo(IngredientType.Metallic, 1.42 /* Density */, ColorGroup.None, Availability.Available, 11532, false, 0d, 0u, 0d, 0d, 1d, @"XY-1002"));
		AddIngredient("5AE75", new IngredientInfo(IngredientType.Metallic, 1.4 /* Density */, ColorGroup.None, Availability.Available, 11533, false, 0d, 0u, 0d, 0d, 1d, @"ALUMINIUM PIGMENT PASTE JS-866"));
		// The Pearlescent entries start here. Unlike the Metallic block, each carries a color
		// group, and most have densities between 2.5 and 4.2.
		AddIngredient("5A676", new IngredientInfo(IngredientType.Pearlescent, 3.9 /* Density */, ColorGroup.Yellow82, Availability.Available, 11534, false, 0d, 0u, 0d, 0d, 1d, @"XIRALLIC T60-10 SW CRYSTAL SILVER"));
		AddIngredient("5A677", new IngredientInfo(IngredientType.Pearlescent, 4d /* Density */, ColorGroup.Orange2, Availability.Available, 11535, false, 0d, 0u, 0d, 0d, 1d, @"XIRALLIC T60-20 SW SUNBEAM GOLD"));
		AddIngredient("5A678", new IngredientInfo(IngredientType.Pearlescent, 4.2 /* Density */, ColorGroup.PinkRed, Availability.Available, 11536, false, 0d, 0u, 0d, 0d, 1d, @"XIRALLIC F60-51 SW RADIANT RED"));
		AddIngredient("5A692", new IngredientInfo(IngredientType.Pearlescent, 4.1 /* Density */, ColorGroup.RedBrown2, Availability.Available, 11537, false, 0d, 0u, 0d, 0d, 1d, @"XIRALLIC F60-50 SW FIRESIDE COPPER"));
		AddIngredient("5A704", new IngredientInfo(IngredientType.Pearlescent, 1.46 /* Density */, ColorGroup.Blue, Availability.Available, 11538, false, 0d, 0u, 0d, 0d, 1d, @"XIRALLIC T60-23 SW GALAXY BLUE"));
		AddIngredient("5A731", new IngredientInfo(IngredientType.Pearlescent, 4d /* Density */, ColorGroup.Green, Availability.Available, 11539, false, 0d, 0u, 0d, 0d, 1d, @"XIRALLIC T60-24 SW STELLAR GREEN"));
		AddIngredient("5A798", new IngredientInfo(IngredientType.Pearlescent, 3.9 /* Density */, ColorGroup.PinkRed, Availability.Available, 11540, false, 0d, 0u, 0d, 0d, 1d, @"XIRALLIC T60-21 SW SOLARIS RED"));
		AddIngredient("5AB92", new IngredientInfo(IngredientType.Pearlescent, 3.8 /* Density */, ColorGroup.Yellow82, Availability.Available, 11541, false, 0d, 0u, 0d, 0d, 1d, @"XIRALLIC T61-10 WNT MICRO SILVER"));
		// From 5P009 the keys follow ascending 5P order through 5PA32 while the ids keep rising by
		// one, so key order and id order agree for this run.
		AddIngredient("5P009", new IngredientInfo(IngredientType.Pearlescent, 3.3 /* Density */, ColorGroup.PinkRed, Availability.Available, 11542, false, 0d, 0u, 0d, 0d, 1d, @"IRIODIN 9504 RED WR"));
		AddIngredient("5P010", new IngredientInfo(IngredientType.Pearlescent, 3.1 /* Density */, ColorGroup.Orange2, Availability.Available, 11543, false, 0d, 0u, 0d, 0d, 1d, @"IRIODIN 9205 RUTILE PLATINUM GOLD WR"));
		AddIngredient("5P014", new IngredientInfo(IngredientType.Pearlescent, 3.5 /* Density */, ColorGroup.PinkRed, Availability.Available, 11544, false, 0d, 0u, 0d, 0d, 1d, @"IRIODIN 9524 RED SATIN WR"));
		AddIngredient("5P022", new IngredientInfo(IngredientType.Pearlescent, 3.2 /* Density */, ColorGroup.Blue, Availability.Available, 11545, false, 0d, 0u, 0d, 0d, 1d, @"IRIODIN 9225 RUTILE BLUE PEARL WR"));
		AddIngredient("5P023", new IngredientInfo(IngredientType.Pearlescent, 3.2 /* Density */, ColorGroup.PinkRed, Availability.Available, 11546, false, 0d, 0u, 0d, 0d, 1d, @"IRIODIN 9502 RED-BROWN WR"));
		AddIngredient("5P024", new IngredientInfo(IngredientType.Pearlescent, 3d /* Density */, ColorGroup.Yellow44, Availability.Available, 11547, false, 0d, 0u, 0d, 0d, 1d, @"IRIODIN 9103 STERLING SILVER WR"));
		AddIngredient("5P027", new IngredientInfo(IngredientType.Pearlescent, 3.2 /* Density */, ColorGroup.Yellow44, Availability.Available, 11548, false, 0d, 0u, 0d, 0d, 1d, @"IRIODIN 9121 RUTILE LUSTRE SATIN WR"));
		AddIngredient("5P031", new IngredientInfo(IngredientType.Pearlescent, 3.5 /* Density */, ColorGroup.PinkRed, Availability.Available, 11549, false, 0d, 0u, 0d, 0d, 1d, @"IRIODIN 9522 RED-BROWN SATIN WR"));
		AddIngredient("5P038", new IngredientInfo(IngredientType.Pearlescent, 3.3 /* Density */, ColorGroup.Green, Availability.Available, 11550, false, 0d, 0u, 0d, 0d, 1d, @"IRIODIN 9235 RUTILE GREEN PEARL WR"));
		AddIngredient("5P047", new IngredientInfo(IngredientType.Pearlescent, 3.2 /* Density */, ColorGroup.Yellow44, Availability.Available, 11551, false, 0d, 0u, 0d, 0d, 1d, @"IRIODIN 9111 RUTILE FINE SATIN WR"));
		AddIngredient("5P048", new IngredientInfo(IngredientType.Pearlescent, 3.1 /* Density */, ColorGroup.PinkRed, Availability.Available, 11552, false, 0d, 0u, 0d, 0d, 1d, @"IRIODIN 9215 RUTILE RED PEARL WR"));
		AddIngredient("5P049", new IngredientInfo(IngredientType.Pearlescent, 3.2 /* Density */, ColorGroup.Lilac1, Availability.Available, 11553, false, 0d, 0u, 0d, 0d, 1d, @"Iriodin 9219 Rutile Lilac Pearl WR"));
		AddIngredient("5P056", new IngredientInfo(IngredientType.Pearlescent, 3.2 /* Density */, ColorGroup.Blue, Availability.Available, 11554, false, 0d, 0u, 0d, 0d, 1d, @"IRIODIN 9221 RUTILE FINE BLUE WR"));
		AddIngredient("5P058", new IngredientInfo(IngredientType.Pearlescent, 3.2 /* Density */, ColorGroup.Orange2, Availability.Available, 11555, false, 0d, 0u, 0d, 0d, 1d, @"IRIODIN 9201 RUTILE FINE GOLD WR"));
		AddIngredient("5P059", new IngredientInfo(IngredientType.Pearlescent, 3.2 /* Density */, ColorGroup.Orange2, Availability.Available, 11556, false, 0d, 0u, 0d, 0d, 1d, @"IRIODIN 9303 ROYAL GOLD WR"));
		AddIngredient("5P084", new IngredientInfo(IngredientType.Pearlescent, 3.3 /* Density */, ColorGroup.Orange2, Availability.Available, 11557, false, 0d, 0u, 0d, 0d, 1d, @"IRIODIN 9323 ROYAL GOLD SATIN WR"));
		AddIngredient("5P085", new IngredientInfo(IngredientType.Pearlescent, 3.5 /* Density */, ColorGroup.Green, Availability.Available, 11558, false, 0d, 0u, 0d, 0d, 1d, @"IRIODIN 9231 RUTILE FINE GREEN WR"));
		AddIngredient("5P086", new IngredientInfo(IngredientType.Pearlescent, 3d /* Density */, ColorGroup.Yellow82, Availability.Available, 11559, false, 0d, 0u, 0d, 0d, 1d, @"IRIODIN 9602 SILVER GREY WR II"));
		AddIngredient("5P101", new IngredientInfo(IngredientType.Pearlescent, 3.2 /* Density */, ColorGroup.PinkRed, Availability.Available, 11560, false, 0d, 0u, 0d, 0d, 1d, @"IRIODIN 9211 RUTILE FINE RED WR"));
		AddIngredient("5P102", new IngredientInfo(IngredientType.Pearlescent, 1d /* Density */, ColorGroup.RedBrown2, Availability.Available, 11561, false, 0d, 0u, 0d, 0d, 1d, @"IRIONDIN 9500 BRONZE WR"));
		AddIngredient("5P103", new IngredientInfo(IngredientType.Pearlescent, 3.2 /* Density */, ColorGroup.RedBrown2, Availability.Available, 11562, false, 0d, 0u, 0d, 0d, 1d, @"IRIODIN 9217 RUTILE COPPER PEARL WR"));
		AddIngredient("5P178", new IngredientInfo(IngredientType.Pearlescent, 3.1 /* Density */, ColorGroup.Yellow44, Availability.Available, 11563, false, 0d, 0u, 0d, 0d, 1d, @"IRIODIN 9119 POLAR WHITE WR"));
		AddIngredient("5P190", new IngredientInfo(IngredientType.Pearlescent, 3.3 /* Density */, ColorGroup.RedBrown2, Availability.Available, 11564, false, 0d, 0u, 0d, 0d, 1d, @"IRIODIN 9520 BRONZE SATIN WR"));
		AddIngredient("5P191", new IngredientInfo(IngredientType.Pearlescent, 3.3 /* Density */, ColorGroup.Lilac1, Availability.Available, 11565, false, 0d, 0u, 0d, 0d, 1d, @"IRIODIN 9505 RED VIOLET WR II"));
		// 5P214 is one of several Black pearlescents, along with 5P653, 5P654, 5PA32 and 5P967;
		// they share the color group but differ in density (3.592, 2.95, 2.95, 3.1 and 3.25).
		AddIngredient("5P214", new IngredientInfo(IngredientType.Pearlescent, 3.592 /* Density */, ColorGroup.Black, Availability.Available, 11566, false, 0d, 0u, 0d, 0d, 1d, @"Iriodin 600 Black MICA"));
		AddIngredient("5P216", new IngredientInfo(IngredientType.Pearlescent, 3.25 /* Density */, ColorGroup.Blue, Availability.Available, 11567, false, 0d, 0u, 0d, 0d, 1d, @"Pyrisma T40-23 SW Blue"));
		AddIngredient("5P246", new IngredientInfo(IngredientType.Pearlescent, 2.9 /* Density */, ColorGroup.Yellow82, Availability.Available, 11568, false, 0d, 0u, 0d, 0d, 1d, @"IRIODIN 9605 BLUE SHADE SILVER SW"));
		AddIngredient("5P330", new IngredientInfo(IngredientType.Pearlescent, 2.9 /* Density */, ColorGroup.Yellow82, Availability.Available, 11569, false, 0d, 0u, 0d, 0d, 1d, @"IRIODIN 9602 SW SILVER-GREY"));
		AddIngredient("5P332", new IngredientInfo(IngredientType.Pearlescent, 3.3 /* Density */, ColorGroup.Lilac1, Availability.Available, 11570, false, 0d, 0u, 0d, 0d, 1d, @"IRIODIN 9223 SW"));
		AddIngredient("5P512", new IngredientInfo(IngredientType.Pearlescent, 2.9 /* Density */, ColorGroup.Yellow44, Availability.Available, 11571, false, 0d, 0u, 0d, 0d, 1d, @"Reflex Ultra Silk R-900M"));
		// 5P618 is the only entry in ColorGroup.CyanNavy.
		AddIngredient("5P618", new IngredientInfo(IngredientType.Pearlescent, 3.15 /* Density */, ColorGroup.CyanNavy, Availability.Available, 11572, false, 0d, 0u, 0d, 0d, 1d, @"PYRISMA T40-25 SW TURQUOISE"));
		AddIngredient("5P644", new IngredientInfo(IngredientType.Pearlescent, 3.15 /* Density */, ColorGroup.Blue, Availability.Available, 11573, false, 0d, 0u, 0d, 0d, 1d, @"FWD221 Satin Blue"));
		AddIngredient("5P645", new IngredientInfo(IngredientType.Pearlescent, 3.05 /* Density */, ColorGroup.Orange2, Availability.Available, 11574, false, 0d, 0u, 0d, 0d, 1d, @"FWD201 Satin Gold"));
		AddIngredient("5P646", new IngredientInfo(IngredientType.Pearlescent, 3d /* Density */, ColorGroup.Yellow82, Availability.Available, 11575, false, 0d, 0u, 0d, 0d, 1d, @"FWD111 Satin Silver"));
		AddIngredient("5P653", new IngredientInfo(IngredientType.Pearlescent, 2.95 /* Density */, ColorGroup.Black, Availability.Available, 11576, false, 0d, 0u, 0d, 0d, 1d, @"FWD401 Shiny Black"));
		AddIngredient("5P654", new IngredientInfo(IngredientType.Pearlescent, 2.95 /* Density */, ColorGroup.Black, Availability.Available, 11577, false, 0d, 0u, 0d, 0d, 1d, @"FWD402 Silver Black"));
		AddIngredient("5P655", new IngredientInfo(IngredientType.Pearlescent, 3d /* Density */, ColorGroup.Yellow44, Availability.Available, 11578, false, 0d, 0u, 0d, 0d, 1d, @"FWD121 Lustrous Satin"));
		AddIngredient("5P665", new IngredientInfo(IngredientType.Pearlescent, 3.05 /* Density */, ColorGroup.PinkRed, Availability.Available, 11579, false, 0d, 0u, 0d, 0d, 1d, @"FWD508 Ruby Red"));
		AddIngredient("5P666", new IngredientInfo(IngredientType.Pearlescent, 2.9 /* Density */, ColorGroup.RedBrown2, Availability.Available, 11580, false, 0d, 0u, 0d, 0d, 1d, @"FWD 502 Red Brown"));
		AddIngredient("5P667", new IngredientInfo(IngredientType.Pearlescent, 3d /* Density */, ColorGroup.Yellow44, Availability.Available, 11581, false, 0d, 0u, 0d, 0d, 1d, @"FWD 121 WR Shiny Satin"));
		AddIngredient("5P673", new IngredientInfo(IngredientType.Pearlescent, 3.1 /* Density */, ColorGroup.Blue, Availability.Available, 11582, false, 0d, 0u, 0d, 0d, 1d, @"FWD225 Pearlescent Blue"));
		AddIngredient("5P675", new IngredientInfo(IngredientType.Pearlescent, 2.95 /* Density */, ColorGroup.Orange2, Availability.Available, 11583, false, 0d, 0u, 0d, 0d, 1d, @"FWD205 Pearlescent Pearl"));
		AddIngredient("5P676", new IngredientInfo(IngredientType.Pearlescent, 3.05 /* Density */, ColorGroup.PinkRed, Availability.Available, 11584, false, 0d, 0u, 0d, 0d, 1d, @"FWD211 Satin Red"));
		AddIngredient("5P688", new IngredientInfo(IngredientType.Pearlescent, 3.05 /* Density */, ColorGroup.PinkRed, Availability.Available, 11585, false, 0d, 0u, 0d, 0d, 1d, @"FWD 211 WR Satin Red"));
		AddIngredient("5P697", new IngredientInfo(IngredientType.Pearlescent, 2.95 /* Density */, ColorGroup.PinkRed, Availability.Available, 11586, false, 0d, 0u, 0d, 0d, 1d, @"FWD 215 Pearlescent Red"));
		AddIngredient("5P708", new IngredientInfo(IngredientType.Pearlescent, 3.05 /* Density */, ColorGroup.Lilac1, Availability.Available, 11587, false, 0d, 0u, 0d, 0d, 1d, @"FWD 219 WR Pearl Purple"));
		AddIngredient("5P711", new IngredientInfo(IngredientType.Pearlescent, 3.05 /* Density */, ColorGroup.Blue, Availability.Available, 11588, false, 0d, 0u, 0d, 0d, 1d, @"FWD 225 WR Pearl Blue"));
		AddIngredient("5P713", new IngredientInfo(IngredientType.Pearlescent, 3.15 /* Density */, ColorGroup.Green, Availability.Available, 11589, false, 0d, 0u, 0d, 0d, 1d, @"FWD 235 WR Pearl Green"));
		AddIngredient("5P718", new IngredientInfo(IngredientType.Pearlescent, 3.05 /* Density */, ColorGroup.Orange2, Availability.Available, 11590, false, 0d, 0u, 0d, 0d, 1d, @"FWD 308 WR Classical Gold"));
		AddIngredient("5P750", new IngredientInfo(IngredientType.Pearlescent, 2.97 /* Density */, ColorGroup.PinkRed, Availability.Available, 11591, false, 0d, 0u, 0d, 0d, 1d, @"FWD 504 Wine Red"));
		AddIngredient("5P775", new IngredientInfo(IngredientType.Pearlescent, 3.05 /* Density */, ColorGroup.Yellow44, Availability.Available, 11592, false, 0d, 0u, 0d, 0d, 1d, @"FWD 6005 Super Glossy White"));
		AddIngredient("5P779", new IngredientInfo(IngredientType.Pearlescent, 3.2 /* Density */, ColorGroup.PinkRed, Availability.Available, 11593, false, 0d, 0u, 0d, 0d, 1d, @"PYRISMA T40-21 SW RED"));
		AddIngredient("5P786", new IngredientInfo(IngredientType.Pearlescent, 2.95 /* Density */, ColorGroup.Yellow44, Availability.Available, 11594, false, 0d, 0u, 0d, 0d, 1d, @"C-900S Chaos Dazzling Standard"));
		AddIngredient("5P800", new IngredientInfo(IngredientType.Pearlescent, 3.05 /* Density */, ColorGroup.Yellow44, Availability.Available, 11595, false, 0d, 0u, 0d, 0d, 1d, @"FWD 6003 Super Luster White"));
		AddIngredient("5P806", new IngredientInfo(IngredientType.Pearlescent, 2.95 /* Density */, ColorGroup.RedBrown2, Availability.Available, 11596, false, 0d, 0u, 0d, 0d, 1d, @"FWD 520 Bronze Satin"));
		AddIngredient("5P831", new IngredientInfo(IngredientType.Pearlescent, 3.05 /* Density */, ColorGroup.Lilac1, Availability.Available, 11597, false, 0d, 0u, 0d, 0d, 1d, @"FWD 219 Pearl Purple"));
		AddIngredient("5P838", new IngredientInfo(IngredientType.Pearlescent, 3.2 /* Density */, ColorGroup.Orange3, Availability.Available, 11598, false, 0d, 0u, 0d, 0d, 1d, @"PYRISMA M40-58 SW AMBERCUP ORANGE"));
		AddIngredient("5P874", new IngredientInfo(IngredientType.Pearlescent, 2.5 /* Density */, ColorGroup.Yellow44, Availability.Available, 11599, false, 0d, 0u, 0d, 0d, 1d, @"MIRAVAL 95311 WR SCENIC WHITE"));
		AddIngredient("5P898", new IngredientInfo(IngredientType.Pearlescent, 3.05 /* Density */, ColorGroup.PinkRed, Availability.Available, 11600, false, 0d, 0u, 0d, 0d, 1d, @"FWD 522 Red Brown Satin"));
		AddIngredient("5P910", new IngredientInfo(IngredientType.Pearlescent, 3.95 /* Density */, ColorGroup.Orange2, Availability.Available, 11601, false, 0d, 0u, 0d, 0d, 1d, @"ME2040PS"));
		AddIngredient("5P911", new IngredientInfo(IngredientType.Pearlescent, 3.95 /* Density */, ColorGroup.Orange2, Availability.Available, 11602, false, 0d, 0u, 0d, 0d, 1d, @"ME2025PS"));
		AddIngredient("5P998", new IngredientInfo(IngredientType.Pearlescent, 3.1 /* Density */, ColorGroup.Yellow44, Availability.Available, 11603, false, 0d, 0u, 0d, 0d, 1d, @"EXTERIOR POLAR WHITE FWD 151WR"));
		AddIngredient("5PA32", new IngredientInfo(IngredientType.Pearlescent, 3.1 /* Density */, ColorGroup.Black, Availability.Available, 11604, false, 0d, 0u, 0d, 0d, 1d, @"COLOUR SERIES FWD4012"));
		// PDS5Z-02002(J) belongs with the PDS dispersions by key but is registered after the
		// pearlescents. Its id 12231 is the first after the consecutive run ended at 11604, and
		// ids rise with gaps of varying size from here on.
		AddIngredient("PDS5Z-02002(J)", new IngredientInfo(IngredientType.Inorganic, 0.93 /* Density */, ColorGroup.Black, Availability.Available, 12231, false, 0d, 0u, 0d, 0d, 1d, @"HFB BLACK DISP."));
		// 970-CJS-6863 and 970-CJS-6889 both pass density 1.019, and their ids 13632 and 13637 are
		// five apart; none of these ids is computed, so each new one must be written by hand.
		AddIngredient("970-CJS-6863", new IngredientInfo(IngredientType.Organic, 1.019 /* Density */, ColorGroup.SummerOfDiscontent, Availability.Available, 13632, false, 0d, 0u, 0d, 0d, 1d, @"VM like UV Clear LG"));
		AddIngredient("970-CJS-6889", new IngredientInfo(IngredientType.Organic, 1.019 /* Density */, ColorGroup.SummerOfDiscontent, Availability.Available, 13637, false, 0d, 0u, 0d, 0d, 1d, @"UV LG"));
		AddIngredient("8H282", new IngredientInfo(IngredientType.Organic, 0.95 /* Density */, ColorGroup.SummerOfDiscontent, Availability.Available, 13642, false, 0d, 0u, 0d, 0d, 1d, @"BYK-358 N"));
		// 6S085 is the first ExtenderLight entry. Every ExtenderLight entry, and no other, passes
		// 0.15 as the ninth argument where all other entries pass 0d, so a new ExtenderLight entry
		// that should match its peers needs that value too.
		AddIngredient("6S085", new IngredientInfo(IngredientType.ExtenderLight, 2d /* Density */, ColorGroup.SummerOfDiscontent, Availability.Available, 13647, false, 0d, 0u, 0.15, 0d, 1d, @"NIPSIL E-220A"));
		AddIngredient("2A462", new IngredientInfo(IngredientType.Organic, 0.91 /* Density */, ColorGroup.SummerOfDiscontent, Availability.Available, 13652, false, 0d, 0u, 0d, 0d, 1d, @"TECHNICAL RESIN A-308"));
		// 7M368 is typed IngredientType.Solvent, like 970-CJS-10532 and the P-prefixed keys at the
		// end; the first argument alone decides the type, whatever the key's prefix.
		AddIngredient("7M368", new IngredientInfo(IngredientType.Solvent, 0.92 /* Density */, ColorGroup.SummerOfDiscontent, Availability.Available, 13657, false, 0d, 0u, 0d, 0d, 1d, @"RAC SR-100"));
		AddIngredient("970-CJS-6864", new IngredientInfo(IngredientType.Organic, 1.01 /* Density */, ColorGroup.SummerOfDiscontent, Availability.Available, 13761, false, 0d, 0u, 0d, 0d, 1d, @"VM like UV Clear HG"));
		AddIngredient("970-CJS-6888", new IngredientInfo(IngredientType.Organic, 1.01 /* Density */, ColorGroup.SummerOfDiscontent, Availability.Available, 13766, false, 0d, 0u, 0d, 0d, 1d, @"UV HG"));
		// 970-CJS-6603 and 970-CJS-6604 pass 0.96 and 0.979; the third decimal in 0.979 is kept in
		// the double exactly as written.
		AddIngredient("970-CJS-6603", new IngredientInfo(IngredientType.Organic, 0.96 /* Density */, ColorGroup.SummerOfDiscontent, Availability.Available, 13781, false, 0d, 0u, 0d, 0d, 1d, @"UV Silky Soft HG Clear"));
		AddIngredient("970-CJS-6604", new IngredientInfo(IngredientType.Organic, 0.979 /* Density */, ColorGroup.SummerOfDiscontent, Availability.Available, 13786, false, 0d, 0u, 0d, 0d, 1d, @"UV Silky Soft Matt Clear"));
		AddIngredient("970M-CJS-6251", new IngredientInfo(IngredientType.Organic, 0.97 /* Density */, ColorGroup.SummerOfDiscontent, Availability.Available, 15230, false, 0d, 0u, 0d, 0d, 1d, @"ANTI STAIN UV LG"));
		AddIngredient("970M-CJS-6252", new IngredientInfo(IngredientType.Organic, 0.94 /* Density */, ColorGroup.SummerOfDiscontent, Availability.Available, 15235, false, 0d, 0u, 0d, 0d, 1d, @"ANTI STAIN UV MG"));
		// 5P306 and 5P407 repeat the descriptions of 5P047 and 5P178 with a different final suffix
		// and different densities (3.1 against 3.2, and 3.0 against 3.1), so they are separate
		// catalog entries, not aliases.
		AddIngredient("5P306", new IngredientInfo(IngredientType.Pearlescent, 3.1 /* Density */, ColorGroup.Yellow44, Availability.Available, 15370, false, 0d, 0u, 0d, 0d, 1d, @"IRIODIN 9111 RUTILE FINE SATIN SW"));
		AddIngredient("5P407", new IngredientInfo(IngredientType.Pearlescent, 3d /* Density */, ColorGroup.Yellow44, Availability.Available, 15375, false, 0d, 0u, 0d, 0d, 1d, @"IRIODIN 9119 POLAR WHITE SW"));
		AddIngredient("5P672", new IngredientInfo(IngredientType.Pearlescent, 3.05 /* Density */, ColorGroup.Yellow44, Availability.Available, 15385, false, 0d, 0u, 0d, 0d, 1d, @"FWD6002 SUPER BRIGHT WHITE"));
		AddIngredient("5P652", new IngredientInfo(IngredientType.Pearlescent, 2.7 /* Density */, ColorGroup.Yellow44, Availability.Available, 15395, false, 0d, 0u, 0d, 0d, 1d, @"FWD103 ARGENT PEARL"));
		AddIngredient("5P973", new IngredientInfo(IngredientType.Pearlescent, 2.65 /* Density */, ColorGroup.Yellow44, Availability.Available, 15420, false, 0d, 0u, 0d, 0d, 1d, @"AXION RUTILE SHIMMERDING WHITE AX-901B"));
		AddIngredient("5P757", new IngredientInfo(IngredientType.Pearlescent, 2.95 /* Density */, ColorGroup.PinkRed, Availability.Available, 15440, false, 0d, 0u, 0d, 0d, 1d, @"FWD 217 PEARL RED COPPER"));
		AddIngredient("5P698", new IngredientInfo(IngredientType.Pearlescent, 3.05 /* Density */, ColorGroup.Lilac1, Availability.Available, 15455, false, 0d, 0u, 0d, 0d, 1d, @"FWD223 SATIN PURPLE"));
		AddIngredient("5P651", new IngredientInfo(IngredientType.Pearlescent, 3.1 /* Density */, ColorGroup.Green, Availability.Available, 15475, false, 0d, 0u, 0d, 0d, 1d, @"FWD231 SATIN GREEN"));
		// 50-XSG-285 is the second entry described as CATALYST No. 1, after 50-XS-285. The
		// conversion table registers both keys separately, each mapped to itself.
		AddIngredient("50-XSG-285", new IngredientInfo(IngredientType.Organic, 0.89 /* Density */, ColorGroup.SummerOfDiscontent, Availability.Available, 15595, false, 0d, 0u, 0d, 0d, 1d, @"CATALYST No. 1"));
		// 7E021 is the only entry typed IngredientType.Solvent2.
		AddIngredient("7E021", new IngredientInfo(IngredientType.Solvent2, 0.869 /* Density */, ColorGroup.SummerOfDiscontent, Availability.Available, 15605, false, 0d, 0u, 0d, 0d, 1d, @"ISOPROPYL ACETATE"));
		AddIngredient("6S325", new IngredientInfo(IngredientType.ExtenderLight, 2d /* Density */, ColorGroup.SummerOfDiscontent, Availability.Available, 15695, false, 0d, 0u, 0.15, 0d, 1d, @"NIPSIL E-1011 matting agent"));
		// 6M101's density of 0.86 is far below the 2.0 of 6S085 and 6S325, yet it passes the same
		// 0.15 ninth argument, so that value goes with the ExtenderLight type and not with the
		// density.
		AddIngredient("6M101", new IngredientInfo(IngredientType.ExtenderLight, 0.86 /* Density */, ColorGroup.SummerOfDiscontent, Availability.Available, 15735, false, 0d, 0u, 0.15, 0d, 1d, @"PROPYLTEX 270S"));
		AddIngredient("5XS38", new IngredientInfo(IngredientType.Inorganic, 1.1 /* Density */, ColorGroup.Black, Availability.Available, 15750, false, 0d, 0u, 0d, 0d, 1d, @"BLACK9520A nanometer Paste"));
		AddIngredient("970-CJS-7050", new IngredientInfo(IngredientType.Organic, 0.95 /* Density */, ColorGroup.SummerOfDiscontent, Availability.Available, 15760, false, 0d, 0u, 0d, 0d, 1d, @"UV LG"));
		AddIngredient("970-CJS-6601", new IngredientInfo(IngredientType.Organic, 1.01 /* Density */, ColorGroup.SummerOfDiscontent, Availability.Available, 15765, false, 0d, 0u, 0d, 0d, 1d, @"LC UV Clear (LG)"));
		// 822-CJS-685 is Organic like the other 822-CJS entries; its id 18966 and those of the
		// next three entries (18974, 18978 and 18982) rise by uneven steps.
		AddIngredient("822-CJS-685", new IngredientInfo(IngredientType.Organic, 1.04 /* Density */, ColorGroup.SummerOfDiscontent, Availability.Available, 18966, false, 0d, 0u, 0d, 0d, 1d, @"2K PU FLEX 102 CLEAR"));
		AddIngredient("970-CJS-10448", new IngredientInfo(IngredientType.Organic, 1d /* Density */, ColorGroup.SummerOfDiscontent, Availability.Available, 18974, false, 0d, 0u, 0d, 0d, 1d, @"KB UV AW Clear"));
		AddIngredient("970-CJS-628", new IngredientInfo(IngredientType.Organic, 1.02 /* Density */, ColorGroup.SummerOfDiscontent, Availability.Available, 18978, false, 0d, 0u, 0d, 0d, 1d, @"UV COB CLEAR 5"));
		// 5P402 is the only Pearlescent in this stretch and joins the PinkRed pearlescents through
		// its color group argument.
		AddIngredient("5P402", new IngredientInfo(IngredientType.Pearlescent, 3.2 /* Density */, ColorGroup.PinkRed, Availability.Available, 18982, false, 0d, 0u, 0d, 0d, 1d, @"PYRISMA T40-26 SW MAGENTA"));
		// 6M167 and 6M187 take the ids to 41166 and 41175 after 18982; the jump changes nothing in
		// this method, which passes each id as a plain literal.
		AddIngredient("6M167", new IngredientInfo(IngredientType.ExtenderLight, 1.17 /* Density */, ColorGroup.SummerOfDiscontent, Availability.Available, 41166, false, 0d, 0u, 0.15, 0d, 1d, @"SUNPMMA-S200"));
		AddIngredient("6M187", new IngredientInfo(IngredientType.ExtenderLight, 1.17 /* Density */, ColorGroup.SummerOfDiscontent, Availability.Available, 41175, false, 0d, 0u, 0.15, 0d, 1d, @"SUNPMMA-S300"));
		// 970-CJS-10532 is typed Solvent while the 970-CJS entries above it are Organic; the
		// shared key prefix does not carry the type.
		AddIngredient("970-CJS-10532", new IngredientInfo(IngredientType.Solvent, 1.03 /* Density */, ColorGroup.SummerOfDiscontent, Availability.Available, 41190, false, 0d, 0u, 0d, 0d, 1d, @"UV HG Clear"));
		// 822-YJS-232 is Inorganic with ColorGroup.Orange2, while the other 822- keys are Organic;
		// the type and color group are set per entry and are never inferred from the key.
		AddIngredient("822-YJS-232", new IngredientInfo(IngredientType.Inorganic, 1.25 /* Density */, ColorGroup.Orange2, Availability.Available, 42393, false, 0d, 0u, 0d, 0d, 1d, @"U-COAT(U3) YELLOW OXIDE"));
		// Ids in the 5UF block step by 10, from 42538 up to 42658 at 5UG01; nothing in this method
		// computes them, so a new entry's id must be chosen and written by hand.
		AddIngredient("5UF84", new IngredientInfo(IngredientType.Inorganic, 1.07 /* Density */, ColorGroup.Green, Availability.Available, 42538, false, 0d, 0u, 0d, 0d, 1d, @"PG 47F"));
		AddIngredient("5UF85", new IngredientInfo(IngredientType.Inorganic, 1.05 /* Density */, ColorGroup.PinkRed, Availability.Available, 42548, false, 0d, 0u, 0d, 0d, 1d, @"PR 125"));
		AddIngredient("5UF89", new IngredientInfo(IngredientType.Inorganic, 1.03 /* Density */, ColorGroup.PinkRed, Availability.Available, 42558, false, 0d, 0u, 0d, 0d, 1d, @"PR 689"));
		AddIngredient("5UF90", new IngredientInfo(IngredientType.Inorganic, 1.03 /* Density */, ColorGroup.PinkRed, Availability.Available, 42568, false, 0d, 0u, 0d, 0d, 1d, @"P0 228F1"));
		AddIngredient("5UF91", new IngredientInfo(IngredientType.Inorganic, 1d /* Density */, ColorGroup.PinkRed, Availability.Available, 42578, false, 0d, 0u, 0d, 0d, 1d, @"PR 649"));
		AddIngredient("5UF92", new IngredientInfo(IngredientType.Inorganic, 0.97 /* Density */, ColorGroup.Orange2, Availability.Available, 42588, false, 0d, 0u, 0d, 0d, 1d, @"PY 213"));
		AddIngredient("5UF94", new IngredientInfo(IngredientType.Inorganic, 1.02 /* Density */, ColorGroup.PinkRed, Availability.Available, 42598, false, 0d, 0u, 0d, 0d, 1d, @"PR 681"));
		AddIngredient("5UF95", new IngredientInfo(IngredientType.Inorganic, 0.99 /* Density */, ColorGroup.Lilac1, Availability.Available, 42608, false, 0d, 0u, 0d, 0d, 1d, @"PP 730"));
		AddIngredient("5UF96", new IngredientInfo(IngredientType.Inorganic, 1.04 /* Density */, ColorGroup.Blue, Availability.Available, 42618, false, 0d, 0u, 0d, 0d, 1d, @"PB 733"));
		AddIngredient("5UF97", new IngredientInfo(IngredientType.Inorganic, 1.02 /* Density */, ColorGroup.Blue, Availability.Available, 42628, false, 0d, 0u, 0d, 0d, 1d, @"PB633"));
		AddIngredient("5UF98", new IngredientInfo(IngredientType.Inorganic, 0.99 /* Density */, ColorGroup.PinkRed, Availability.Available, 42638, false, 0d, 0u, 0d, 0d, 1d, @"PR 659"));
		AddIngredient("5UF99", new IngredientInfo(IngredientType.Inorganic, 1.05 /* Density */, ColorGroup.Yellow44, Availability.Available, 42648, false, 0d, 0u, 0d, 0d, 1d, @"PW 197"));
		AddIngredient("5UG01", new IngredientInfo(IngredientType.Inorganic, 1.04 /* Density */, ColorGroup.Black, Availability.Available, 42658, false, 0d, 0u, 0d, 0d, 1d, @"PBK 528"));
		// 5A968 and the five 5AG2x entries after it all have the description Aluminium, and the
		// five 5AG2x entries all pass density 1.4, so only their keys and ids tell them apart and
		// edits must go by key.
		AddIngredient("5A968", new IngredientInfo(IngredientType.Metallic, 1.42 /* Density */, ColorGroup.None, Availability.Available, 42732, false, 0d, 0u, 0d, 0d, 1d, @"Aluminium"));
		AddIngredient("5AG20", new IngredientInfo(IngredientType.Metallic, 1.4 /* Density */, ColorGroup.None, Availability.Available, 42739, false, 0d, 0u, 0d, 0d, 1d, @"Aluminium"));
		AddIngredient("5AG21", new IngredientInfo(IngredientType.Metallic, 1.4 /* Density */, ColorGroup.None, Availability.Available, 42748, false, 0d, 0u, 0d, 0d, 1d, @"Aluminium"));
		AddIngredient("5AG22", new IngredientInfo(IngredientType.Metallic, 1.4 /* Density */, ColorGroup.None, Availability.Available, 42757, false, 0d, 0u, 0d, 0d, 1d, @"Aluminium"));
		AddIngredient("5AG23", new IngredientInfo(IngredientType.Metallic, 1.4 /* Density */, ColorGroup.None, Availability.Available, 42766, false, 0d, 0u, 0d, 0d, 1d, @"Aluminium"));
		AddIngredient("5AG25", new IngredientInfo(IngredientType.Metallic, 1.4 /* Density */, ColorGroup.None, Availability.Available, 42775, false, 0d, 0u, 0d, 0d, 1d, @"Aluminium"));
		AddIngredient("5P967", new IngredientInfo(IngredientType.Pearlescent, 3.25 /* Density */, ColorGroup.Black, Availability.Available, 42784, false, 0d, 0u, 0d, 0d, 1d, @"CHAOS SUPER BLACK PEARL C-119S"));
		// 5PB59 is registered before 5PB49, against key order; their ids 42823 and 42828 follow
		// call order, as they do elsewhere.
		AddIngredient("5PB59", new IngredientInfo(IngredientType.Pearlescent, 3.5 /* Density */, ColorGroup.Yellow44, Availability.Available, 42823, false, 0d, 0u, 0d, 0d, 1d, @"WYA01"));
		AddIngredient("5PB49", new IngredientInfo(IngredientType.Pearlescent, 3.1 /* Density */, ColorGroup.PinkRed, Availability.Available, 42828, false, 0d, 0u, 0d, 0d, 1d, @"RADIANT RED XILLAMAYA F60-51 SW"));
		AddIngredient("5P709", new IngredientInfo(IngredientType.Pearlescent, 3.15 /* Density */, ColorGroup.Blue, Availability.Available, 42833, false, 0d, 0u, 0d, 0d, 1d, @"FWD 221 WR Satin Blue"));
		AddIngredient("5P007", new IngredientInfo(IngredientType.Pearlescent, 2.5 /* Density */, ColorGroup.Yellow44, Availability.Available, 42838, false, 0d, 0u, 0d, 0d, 1d, @"IRAVAL 5311 SCENIC WHITE"));
		AddIngredient("5AG49", new IngredientInfo(IngredientType.Metallic, 1.5 /* Density */, ColorGroup.None, Availability.Available, 42843, false, 0d, 0u, 0d, 0d, 1d, @"ALUMINIUM PASTE TAP-5605"));
		// 5XT31 and 5XT49 are Inorganic with densities 1.03 and 1.015, in ColorGroup.Blue and
		// ColorGroup.Black, the same shape as 5XS38 registered earlier.
		AddIngredient("5XT31", new IngredientInfo(IngredientType.Inorganic, 1.03 /* Density */, ColorGroup.Blue, Availability.Available, 42848, false, 0d, 0u, 0d, 0d, 1d, @"BLUE 736Y"));
		AddIngredient("5XT49", new IngredientInfo(IngredientType.Inorganic, 1.015 /* Density */, ColorGroup.Black, Availability.Available, 42853, false, 0d, 0u, 0d, 0d, 1d, @"BLACK 521Y-1"));
		// 8HE01 through 6T265 are ExtenderLight and so pass 0.15 as the ninth argument; 6T265's
		// density of 2.75 is the highest of any ExtenderLight entry.
		AddIngredient("8HE01", new IngredientInfo(IngredientType.ExtenderLight, 1.1 /* Density */, ColorGroup.SummerOfDiscontent, Availability.Available, 42858, false, 0d, 0u, 0.15, 0d, 1d, @"BCR 9809"));
		AddIngredient("2Z054", new IngredientInfo(IngredientType.ExtenderLight, 1.05 /* Density */, ColorGroup.SummerOfDiscontent, Availability.Available, 42863, false, 0d, 0u, 0.15, 0d, 1d, @"Tego Addbond LTW"));
		AddIngredient("8U244", new IngredientInfo(IngredientType.ExtenderLight, 1.07 /* Density */, ColorGroup.SummerOfDiscontent, Availability.Available, 42868, false, 0d, 0u, 0.15, 0d, 1d, @"Tinuvin 400"));
		AddIngredient("6T265", new IngredientInfo(IngredientType.ExtenderLight, 2.75 /* Density */, ColorGroup.SummerOfDiscontent, Availability.Available, 42873, false, 0d, 0u, 0.15, 0d, 1d, @"MS-2500"));
		// The six P-prefixed keys close the catalog. All are typed Solvent with
		// ColorGroup.SummerOfDiscontent, and their ids step by 5 from 42878 to 42903.
		AddIngredient("P50-CDG-2410", new IngredientInfo(IngredientType.Solvent, 0.92 /* Density */, ColorGroup.SummerOfDiscontent, Availability.Available, 42878, false, 0d, 0u, 0d, 0d, 1d, @"BW Clear"));
		AddIngredient("P822-CJS-60090", new IngredientInfo(IngredientType.Solvent, 1.03 /* Density */, ColorGroup.SummerOfDiscontent, Availability.Available, 42883, false, 0d, 0u, 0d, 0d, 1d, @"SRP V2 PU LG"));
		AddIngredient("P822-CJS-60091", new IngredientInfo(IngredientType.Solvent, 0.99 /* Density */, ColorGroup.SummerOfDiscontent, Availability.Available, 42888, false, 0d, 0u, 0d, 0d, 1d, @"SRP V2 PU HG"));
		AddIngredient("P970-CJS-7156LM", new IngredientInfo(IngredientType.Solvent, 1.01 /* Density */, ColorGroup.SummerOfDiscontent, Availability.Available, 42893, false, 0d, 0u, 0d, 0d, 1d, @"XM C3C UV HG"));
		AddIngredient("P970-CJS-7157LM", new IngredientInfo(IngredientType.Solvent, 1.01 /* Density */, ColorGroup.SummerOfDiscontent, Availability.Available, 42898, false, 0d, 0u, 0d, 0d, 1d, @"XM C3C UV LG"));
		// P822-CJS-60576 is the last ingredient added. A new ingredient needs an entry here and,
		// if it is to have a conversion factor, a matching Toners constant and AddConversionFactor
		// call as well.
		AddIngredient("P822-CJS-60576", new IngredientInfo(IngredientType.Solvent, 0.95 /* Density */, ColorGroup.SummerOfDiscontent, Availability.Available, 42903, false, 0d, 0u, 0d, 0d, 1d, @"2K PU SF HG CLEAR"));
	}

	/// <summary>
	/// Registers one conversion factor for each listed code, mapping a Toners constant to itself
	/// with factor 1d and the flag true. The calls sit inside an array initializer so that every
	/// result is captured: C# evaluates initializer elements left to right, and all of them are
	/// evaluated before the array exists, so every registration is attempted before any result is
	/// checked. A false anywhere becomes a single exception at the end.
	/// </summary>
	protected override void InitializeConversionFactors()
	{

		// The bool[] holds one result for each call, in listing order, and Enumerable.Contains
		// from System.Linq scans it for false. For example, if the second call returns false, the
		// array reads true, false, true and so on; Contains(false) returns true and the throw
		// follows, but every call after the second has already been made.
		if (new bool[] {
			AddConversionFactor(Toners._2A462, Toners._2A462, 1d, true)
			, AddConversionFactor(Toners._2Z054, Toners._2Z054, 1d, true)
			, AddConversionFactor(Toners._480M_XJS_2416, Toners._480M_XJS_2416, 1d, true)
			, AddConversionFactor(Toners._480_XJS_1344K, Toners._480_XJS_1344K, 1d, true)
			, AddConversionFactor(Toners._480_XJS_1388, Toners._480_XJS_1388, 1d, true)
			, AddConversionFactor(Toners._480_XSG_272, Toners._480_XSG_272, 1d, true)
			, AddConversionFactor(Toners._50_CJS_10164, Toners._50_CJS_10164, 1d, true)
			, AddConversionFactor(Toners._50_CSG_259, Toners._50_CSG_259, 1d, true)
			, AddConversionFactor(Toners._50_CSG_350, Toners._50_CSG_350, 1d, true)
			, AddConversionFactor(Toners._50M_CJS_1462, Toners._50M_CJS_1462, 1d, true)
			, AddConversionFactor(Toners._50S_CJS_1467, Toners._50S_CJS_1467, 1d, true)
			, AddConversionFactor(Toners._50_XS_285, Toners._50_XS_285, 1d, true)
			, AddConversionFactor(Toners._50_XSG_285, Toners._50_XSG_285, 1d, true)
			, AddConversionFactor(Toners._5A056, Toners._5A056, 1d, true)
			, AddConversionFactor(Toners._5A074, Toners._5A074, 1d, true)
			, AddConversionFactor(Toners._5A100, Toners._5A100, 1d, true)
			, AddConversionFactor(Toners._5A160, Toners._5A160, 1d, true)
			, AddConversionFactor(Toners._5A205, Toners._5A205, 1d, true)
			, AddConversionFactor(Toners._5A220, Toners._5A220, 1d, true)
			, AddConversionFactor(Toners._5A285, Toners._5A285, 1d, true)
			, AddConversionFactor(Toners._5A384, Toners._5A384, 1d, true)
			, AddConversionFactor(Toners._5A389, Toners._5A389, 1d, true)
			, AddConversionFactor(Toners._5A471, Toners._5A471, 1d, true)
			, AddConversionFactor(Toners._5A484, Toners._5A484, 1d, true)
			, AddConversionFactor(Toners._5A565, Toners._5A565, 1d, true)
			, AddConversionFactor(Toners._5A582, Toners._5A582, 1d, true)
			, AddConversionFactor(Toners._5A676, Toners._5A676, 1d, true)
			, AddConversionFactor(Toners._5A677, Toners._5A677, 1d, true)
			, AddConversionFactor(Toners._5A678, Toners._5A678, 1d, true)
			, AddConversionFactor(Toners._5A692, Toners._5A692, 1d, true)
			, AddConversionFactor(Toners._5A704, Toners._5A704, 1d, true)
			, AddConversionFactor(Toners._5A731, Toners._5A731, 1d, true)
			, AddConversionFactor(Toners._5A798, Toners._5A798, 1d, true)
			, AddConversionFactor(Toners._5A803, Toners._5A803, 1d, true)
			, AddConversionFactor(Toners._5A847, Toners._5A847, 1d, true)
			, AddConversionFactor(Toners._5A968, Toners._5A968, 1d, true)
			, AddConversionFactor(Toners._5AB21, Toners._5AB21, 1d, true)
			, AddConversionFactor(Toners._5AB55, Toners._5AB55, 1d, true)
			, AddConversionFactor(Toners._5AB58, Toners._5AB58, 1d, true)
			, AddConversionFactor(Toners._5AB92, Toners._5AB92, 1d, true)
			, AddConversionFactor(Toners._5AC18, Toners._5AC18, 1d, true)
			, AddConversionFactor(Toners._5AC65, Toners._5AC65, 1d, true)
			, AddConversionFactor(Toners._5AC80, Toners._5AC80, 1d, true)
			, AddConversionFactor(Toners._5AD30, Toners._5AD30, 1d, true)
			, AddConversionFactor(Toners._5AD31, Toners._5AD31, 1d, true)
			, AddConversionFactor(Toners._5AD32, Toners._5AD32, 1d, true)
			, AddConversionFactor(Toners._5AD53, Toners._5AD53, 1d, true)
			, AddConversionFactor(Toners._5AD71, Toners._5AD71, 1d, true)
			, AddConversionFactor(Toners._5AD78, Toners._5AD78, 1d, true)
			, AddConversionFactor(Toners._5AE12, Toners._5AE12, 1d, true)
			, AddConversionFactor(Toners._5AE19, Toners._5AE19, 1d, true)
			, AddConversionFactor(Toners._5AE60, Toners._5AE60, 1d, true)
			, AddConversionFactor(Toners._5AE62, Toners._5AE62, 1d, true)
			, AddConversionFactor(Toners._5AE75, Toners._5AE75, 1d, true)
			, AddConversionFactor(Toners._5AG20, Toners._5AG20, 1d, true)
			, AddConversionFactor(Toners._5AG21, Toners._5AG21, 1d, true)
			, AddConversionFactor(Toners._5AG22, Toners._5AG22, 1d, true)
			, AddConversionFactor(Toners._5AG23, Toners._5AG23, 1d, true)
			, AddConversionFactor(Toners._5AG25, Toners._5AG25, 1d, true)
			, AddConversionFactor(Toners._5AG49, Toners._5AG49, 1d, true)
			, AddConversionFactor(Toners._5P007, Toners._5P007, 1d, true)
			, AddConversionFactor(Toners._5P009, Toners._5P009, 1d, true)
			, AddConversionFactor(Toners._5P010, Toners._5P010, 1d, true)
			, AddConversionFactor(Toners._5P014, Toners._5P014, 1d, true)
			, AddConversionFactor(Toners._5P022, Toners._5P022, 1d, true)
			, AddConversionFactor(Toners._5P023, Toners._5P023, 1d, true)
			, AddConversionFactor(Toners._5P024, Toners._5P024, 1d, true)
			, AddConversionFactor(Toners._5P027, Toners._5P027, 1d, true)
			, AddConversionFactor(Toners._5P031, Toners._5P031, 1d, true)
			, AddConversionFactor(Toners._5P038, Toners._5P038, 1d, true)
			, AddConversionFactor(Toners._5P047, Toners._5P047, 1d, true)
			, AddConversionFactor(Toners._5P048, Toners._5P048, 1d, true)
			, AddConversionFactor(Toners._5P049, Toners._5P049, 1d, true)
			, AddConversionFactor(Toners._5P056, Toners._5P056, 1d, true)
			, AddConversionFactor(Toners._5P058, Toners._5P058, 1d, true)
			, AddConversionFactor(Toners._5P059, Toners._5P059, 1d, true)
			, AddConversionFactor(Toners._5P084, Toners._5P084, 1d, true)
			, AddConversionFactor(Toners._5P085, Toners._5P085, 1d, true)
			, AddConversionFactor(Toners._5P086, Toners._5P086, 1d, true)
			, AddConversionFactor(Toners._5P101, Toners._5P101, 1d, true)
			, AddConversionFactor(Toners._5P102, Toners._5P102, 1d, true)
			, AddConversionFactor(Toners._5P103, Toners._5P103, 1d, true)
			, AddConversionFactor(Toners._5P178, Toners._5P178, 1d, true)
			, AddConversionFactor(Toners._5P190, Toners._5P190, 1d, true)
			, AddConversionFactor(Toners._5P191, Toners._5P191, 1d, true)
			, AddConversionFactor(Toners._5P214, Toners._5P214, 1d, true)
			, AddConversionFactor(Toners._5P216, Toners._5P216, 1d, true)
			, AddConversionFactor(Toners._5P246, Toners._5P246, 1d, true)
			, AddConversionFactor(Toners._5P306, Toners._5P306, 1d, true)
			, AddConversionFactor(Toners._5P330, Toners._5P330, 1d, true)
			, AddConversionFactor(Toners._5P332, Toners._5P332, 1d, true)
			, AddConversionFactor(Toners._5P407, Toners._5P407, 1d, true)
			, AddConversionFactor(Toners._5P512, Toners._5P512, 1d, true)
			, AddConversionFactor(Toners._5P618, Toners._5P618, 1d, true)
			, AddConversionFactor(Toners._5P644, Toners._5P644, 1d, true)
			, AddConversionFactor(Toners._5P645, Toners._5P645, 1d, true)
			, AddConversionFactor(Toners._5P646, Toners._5P646, 1d, true)
			, AddConversionFactor(Toners._5P651, Toners._5P651, 1d, true)
			, AddConversionFactor(Toners._5P652, Toners._5P652, 1d, true)
			, AddConversionFactor(Toners._5P653, Toners._5P653, 1d, true)
			, AddConversionFactor(Toners._5P654, Toners._5P654, 1d, true)
			, AddConversionFactor(Toners._5P655, Toners._5P655, 1d, true)
			, AddConversionFactor(Toners._5P665, Toners._5P665, 1d, true)
			, AddConversionFactor(Toners._5P666, Toners._5P666, 1d, true)
			, AddConversionFactor(Toners._5P667, Toners._5P667, 1d, true)
			, AddConversionFactor(Toners._5P672, Toners._5P672, 1d, true)
			, AddConversionFactor(Toners._5P673, Toners._5P673, 1d, true)
			, AddConversionFactor(Toners._5P675, Toners._5P675, 1d, true)
			, AddConversionFactor(Toners._5P676, Toners._5P676, 1d, true)
			, AddConversionFactor(Toners._5P688, Toners._5P688, 1d, true)
			, AddConversionFactor(Toners._5P697, Toners._5P697, 1d, true)
			, AddConversionFactor(Toners._5P698, Toners._5P698, 1d, true)
			, AddConversionFactor(Toners._5P708, Toners._5P708, 1d, true)
			, AddConversionFactor(Toners._5P709, Toners._5P709, 1d, true)
			, AddConversionFactor(Toners._5P711, Toners._5P711, 1d, true)
			, AddConversionFactor(Toners._5P713, Toners._5P713, 1d, true)
			, AddConversionFactor(Toners._5P718, Toners._5P718, 1d, true)
			, AddConversionFactor(Toners._5P750, Toners._5P750, 1d, true)
			, AddConversionFactor(Toners._5P757, Toners._5P757, 1d, true)
			, AddConversionFactor(Toners._5P775, Toners._5P775, 1d, true)
			, AddConversionFactor(Toners._5P779, Toners._5P779, 1d, true)
			, AddConversionFactor(Toners._5P786, Toners._5P786, 1d, true)
			, AddConversionFactor(Toners._5P800, Toners._5P800, 1d, true)
			, AddConversionFactor(Toners._5P806, Toners._5P806, 1d, true)
			, AddConversionFactor(Toners._5P831, Toners._5P831, 1d, true)
			, AddConversionFactor(Toners._5P838, Toners._5P838, 1d, true)
			, AddConversionFactor(Toners._5P874, Toners._5P874, 1d, true)
			, AddConversionFactor(Toners._5P898, Toners._5P898, 1d, true)
			, AddConversionFactor(Toners._5P910, Toners._5P910, 1d, true)
			, AddConversionFactor(Toners._5P911, Toners._5P911, 1d, true)
			, AddConversionFactor(Toners._5P967, Toners._5P967, 1d, true)
			, AddConversionFactor(Toners._5P973, Toners._5P973, 1d, true)
			, AddConversionFactor(Toners._5P998, Toners._5P998, 1d, true)
			, AddConversionFactor(Toners._5PA32, Toners._5PA32, 1d, true)
			, AddConversionFactor(Toners._5PB49, Toners._5PB49, 1d, true)
			, AddConversionFactor(Toners._5PB59, Toners._5PB59, 1d, true)
			, AddConversionFactor(Toners._5UC90, Toners._5UC90, 1d, true)
			, AddConversionFactor(Toners._5UC91, Toners._5UC91, 1d, true)
			, AddConversionFactor(Toners._5UC92, Toners._5UC92, 1d, true)
			, AddConversionFactor(Toners._5UC94, Toners._5UC94, 1d, true)
			, AddConversionFactor(Toners._5UC95, Toners._5UC95, 1d, true)
			, AddConversionFactor(Toners._5UC96, Toners._5UC96, 1d, true)
			, AddConversionFactor(Toners._5UC98, Toners._5UC98, 1d, true)
			, AddConversionFactor(Toners._5UC99, Toners._5UC99, 1d, true)
			, AddConversionFactor(Toners._5UD01, Toners._5UD01, 1d, true)
			, AddConversionFactor(Toners._5UD02, Toners._5UD02, 1d, true)
			, AddConversionFactor(Toners._5UD03, Toners._5UD03, 1d, true)
			, AddConversionFactor(Toners._5UD04, Toners._5UD04, 1d, true)
			, AddConversionFactor(Toners._5UD05, Toners._5UD05, 1d, true)
			, AddConversionFactor(Toners._5UE91, Toners._5UE91, 1d, true)
			, AddConversionFactor(Toners._5UF84, Toners._5UF84, 1d, true)
			, AddConversionFactor(Toners._5UF85, Toners._5UF85, 1d, true)
			, AddConversionFactor(Toners._5UF89, Toners._5UF89, 1d, true)
			, AddConversionFactor(Toners._5UF90, Toners._5UF90, 1d, true)
			, AddConversionFactor(Toners._5UF91, Toners._5UF91, 1d, true)
			, AddConversionFactor(Toners._5UF92, Toners._5UF92, 1d, true)
			, AddConversionFactor(Toners._5UF94, Toners._5UF94, 1d, true)
			, AddConversionFactor(Toners._5UF95, Toners._5UF95, 1d, true)
			, AddConversionFactor(Toners._5UF96, Toners._5UF96, 1d, true)
			, AddConversionFactor(Toners._5UF97, Toners._5UF97, 1d, true)
			, AddConversionFactor(Toners._5UF98, Toners._5UF98, 1d, true)
			, AddConversionFactor(Toners._5UF99, Toners._5UF99, 1d, true)
			, AddConversionFactor(Toners._5UG01, Toners._5UG01, 1d, true)
			, AddConversionFactor(Toners._5XS38, Toners._5XS38, 1d, true)
			, AddConversionFactor(Toners._5XT31, Toners._5XT31, 1d, true)
			, AddConversionFactor(Toners._5XT49, Toners._5XT49, 1d, true)
			, AddConversionFactor(Toners._6M101, Toners._6M101, 1d, true)
			, AddConversionFactor(Toners._6M167, Toners._6M167, 1d, true)
			, AddConversionFactor(Toners._6M187, Toners._6M187, 1d, true)
			, AddConversionFactor(Toners._6S085, Toners._6S085, 1d, true)
			, AddConversionFactor(Toners._6S325, Toners._6S325, 1d, true)
			, AddConversionFactor(Toners._6T265, Toners._6T265, 1d, true)
			, AddConversionFactor(Toners._7E003, Toners._7E003, 1d, true)
			, AddConversionFactor(Toners._7E021, Toners._7E021, 1d, true)
			, AddConversionFactor(Toners._7G021, Toners._7G021, 1d, true)
			, AddConversionFactor(Toners._7M368, Toners._7M368, 1d, true)
			, AddConversionFactor(Toners._822A_CSG_078, Toners._822A_CSG_078, 1d, true)
			, AddConversionFactor(Toners._822_CJS_11004, Toners._822_CJS_11004, 1d, true)
			, AddConversionFactor(Toners._822_CJS_1269, Toners._822_CJS_1269, 1d, true)
			, AddConversionFactor(Toners._822_CJS_60575, Toners._822_CJS_60575, 1d, true)
			, AddConversionFactor(Toners._822_CJS_8211, Toners._822_CJS_8211, 1d, true)
			, AddConversionFactor(Toners._822_CJS_8212, Toners._822_CJS_8212, 1d, true)
			, AddConversionFactor(Toners._822_CJS_8228, Toners._822_CJS_8228, 1d, true)
			, AddConversionFactor(Toners._822_CJS_8229, Toners._822_CJS_8229, 1d, true)
			, AddConversionFactor(Toners._822_CJS_8411, Toners._822_CJS_8411, 1d, true)
			, AddConversionFactor(Toners._822_CJS_8736, Toners._822_CJS_8736, 1d, true)
			, AddConversionFactor(Toners._822_CJS_8737, Toners._822_CJS_8737, 1d, true)
			, AddConversionFactor(Toners._822_CJS_8955, Toners._822_CJS_8955, 1d, true)
			, AddConversionFactor(Toners._822_CJS_8956, Toners._822_CJS_8956, 1d, true)
			, AddConversionFactor(Toners._822_YJS_232, Toners._822_YJS_232, 1d, true)
			, AddConversionFactor(Toners._8H282, Toners._8H282, 1d, true)
			, AddConversionFactor(Toners._8HE01, Toners._8HE01, 1d, true)
			, AddConversionFactor(Toners._8U244, Toners._8U244, 1d, true)
			, AddConversionFactor(Toners._970_CJS_10532, Toners._970_CJS_10532, 1d, true)
			, AddConversionFactor(Toners._970_CJS_520, Toners._970_CJS_520, 1d, true)
			, AddConversionFactor(Toners._970_CJS_521, Toners._970_CJS_521, 1d, true)
			, AddConversionFactor(Toners._970_CJS_6362, Toners._970_CJS_6362, 1d, true)
			, AddConversionFactor(Toners._970_CJS_6363, Toners._970_CJS_6363, 1d, true)
			, AddConversionFactor(Toners._970_CJS_6371X, Toners._970_CJS_6371X, 1d, true)
			, AddConversionFactor(Toners._970_CJS_6500X, Toners._970_CJS_6500X, 1d, true)
			, AddConversionFactor(Toners._970_CJS_6601, Toners._970_CJS_6601, 1d, true)
			, AddConversionFactor(Toners._970_CJS_6603, Toners._970_CJS_6603, 1d, true)
			, AddConversionFactor(Toners._970_CJS_6604, Toners._970_CJS_6604, 1d, true)
			, AddConversionFactor(Toners._970_CJS_6633, Toners._970_CJS_6633, 1d, true)
			, AddConversionFactor(Toners._970_CJS_6634, Toners._970_CJS_6634, 1d, true)
			, AddConversionFactor(Toners._970_CJS_6725S, Toners._970_CJS_6725S, 1d, true)
			, AddConversionFactor(Toners._970_CJS_6726S, Toners._970_CJS_6726S, 1d, true)
			, AddConversionFactor(Toners._970_CJS_6863, Toners._970_CJS_6863, 1d, true)
			, AddConversionFactor(Toners._970_CJS_6864, Toners._970_CJS_6864, 1d, true)
			, AddConversionFactor(Toners._970_CJS_6888, Toners._970_CJS_6888, 1d, true)
			, AddConversionFactor(Toners._970_CJS_6889, Toners._970_CJS_6889, 1d, true)
			, AddConversionFactor(Toners._970_CJS_7050, Toners._970_CJS_7050, 1d, true)
			, AddConversionFactor(Toners._970M_CJS_6251, Toners._970M_CJS_6251, 1d, true)
			, AddConversionFactor(Toners._970M_CJS_6252, Toners._970M_CJS_6252, 1d, true)
			, AddConversionFactor(Toners._H822N_CJS_724, Toners._H822N_CJS_724, 1d, true)
			, AddConversionFactor(Toners._P50_CDG_2410, Toners._P50_CDG_2410, 1d, true)
			, AddConversionFactor(Toners._P822_CJS_60090, Toners._P822_CJS_60090, 1d, true)
			, AddConversionFactor(Toners._P822_CJS_60091, Toners._P822_CJS_60091, 1d, true)
			, AddConversionFactor(Toners._P822_CJS_60576, Toners._P822_CJS_60576, 1d, true)
			, AddConversionFactor(Toners._P970_CJS_7156LM, Toners._P970_CJS_7156LM, 1d, true)
			, AddConversionFactor(Toners._P970_CJS_7157LM, Toners._P970_CJS_7157LM, 1d, true)
			, AddConversionFactor(Toners._PDS5B_02050_J_, Toners._PDS5B_02050_J_, 1d, true)
			, AddConversionFactor(Toners._PDS5B_02051_J_, Toners._PDS5B_02051_J_, 1d, true)
			, AddConversionFactor(Toners._PDS5D_02061_J_, Toners._PDS5D_02061_J_, 1d, true)
			, AddConversionFactor(Toners._PDS5D_02065_J_, Toners._PDS5D_02065_J_, 1d, true)
			, AddConversionFactor(Toners._PDS5D_02066_J_, Toners._PDS5D_02066_J_, 1d, true)
			, AddConversionFactor(Toners._PDS5G_02031_J_, Toners._PDS5G_02031_J_, 1d, true)
			, AddConversionFactor(Toners._PDS5G_02032_J_, Toners._PDS5G_02032_J_, 1d, true)
			, AddConversionFactor(Toners._PDS5G_02035_J_, Toners._PDS5G_02035_J_, 1d, true)
			, AddConversionFactor(Toners._PDS5G_02039_J_, Toners._PDS5G_02039_J_, 1d, true)
			, AddConversionFactor(Toners._PDS5R_02011_J_, Toners._PDS5R_02011_J_, 1d, true)
			, AddConversionFactor(Toners._PDS5R_02012_J_, Toners._PDS5R_02012_J_, 1d, true)
			, AddConversionFactor(Toners._PDS5R_02015_J_, Toners._PDS5R_02015_J_, 1d, true)
			, AddConversionFactor(Toners._PDS5R_02016_J_, Toners._PDS5R_02016_J_, 1d, true)
			, AddConversionFactor(Toners._PDS5R_02017_J_, Toners._PDS5R_02017_J_, 1d, true)
			, AddConversionFactor(Toners._PDS5R_02018_J_, Toners._PDS5R_02018_J_, 1d, true)
			, AddConversionFactor(Toners._PDS5R_02062_J_, Toners._PDS5R_02062_J_, 1d, true)
			, AddConversionFactor(Toners._PDS5R_02063_J_, Toners._PDS5R_02063_J_, 1d, true)
			, AddConversionFactor(Toners._PDS5S_02021_J_, Toners._PDS5S_02021_J_, 1d, true)
			, AddConversionFactor(Toners._PDS5T_02005_J_, Toners._PDS5T_02005_J_, 1d, true)
			, AddConversionFactor(Toners._PDS5Z_02002_J_, Toners._PDS5Z_02002_J_, 1d, true)
		}.Contains(false))
		{
			// A plain System.Exception, so callers cannot catch this case by a narrower type. The
			// message names a duplicate because that is how this method reads a false return, yet
			// the check sees only the bool and cannot report which code caused it.
			throw new System.Exception("Duplicate conversion factor found.");
		}
	}

	/// <summary>
	/// Compile-time string constants for ingredient codes, used as both arguments of each
	/// AddConversionFactor call. Each name is the code with a leading underscore added and every
	/// hyphen or parenthesis replaced by an underscore, because a C# identifier cannot start with a
	/// digit or contain those characters. Being const, each value is copied into every place it is
	/// used when the code compiles.
	/// </summary>
	internal static class Toners
	{

		/// <summary>
		/// An example of the naming rule: "2A462" has no separators, so only the underscore prefix
		/// is added, giving _2A462.
		/// </summary>
		internal const string _2A462 = "2A462";
		internal const string _2Z054 = "2Z054";
		/// <summary>
		/// "480M-XJS-2416" becomes _480M_XJS_2416: each hyphen turns into an underscore and the
		/// letters keep their case, so a name can be matched to its string by eye.
		/// </summary>
		internal const string _480M_XJS_2416 = "480M-XJS-2416";
		internal const string _480_XJS_1344K = "480-XJS-1344K";
		internal const string _480_XJS_1388 = "480-XJS-1388";
		internal const string _480_XSG_272 = "480-XSG-272";
		/// <summary>
		/// Keep each value identical to the literal key in InitializeIngredients. That method
		/// writes its keys as literals rather than using these constants, so a code changed there
		/// must be changed here too.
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
		internal const string _50M_CJS_1462 = "50M-CJS-1462";
		internal const string _50S_CJS_1467 = "50S-CJS-1467";
		/// <summary>
		/// _50_XS_285 and _50_XSG_285 differ by one letter and name two separate ingredients with
		/// the same description; swapping them still compiles and quietly targets the other entry.
		/// </summary>
		internal const string _50_XS_285 = "50-XS-285";
		internal const string _50_XSG_285 = "50-XSG-285";
		/// <summary>
		/// Codes in the 5A range are registered as Metallic (for example 5A056) and also as
		/// Pearlescent (for example 5A676), so a constant's prefix says nothing about the
		/// ingredient's type.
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
		internal const string _5AG20 = "5AG20";
		internal const string _5AG21 = "5AG21";
		internal const string _5AG22 = "5AG22";
		internal const string _5AG23 = "5AG23";
		internal const string _5AG25 = "5AG25";
		internal const string _5AG49 = "5AG49";
		/// <summary>
		/// The 5P codes need only the underscore prefix. They appear here in ascending key order,
		/// which differs from their registration order in InitializeIngredients, and neither order
		/// affects the other.
		/// </summary>
		internal const string _5P007 = "5P007";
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
		internal const string _5P402 = "5P402";
		internal const string _5P407 = "5P407";
		internal const string _5P512 = "5P512";
		internal const string _5P618 = "5P618";
		internal const string _5P644 = "5P644";
		internal const string _5P645 = "5P645";
		internal const string _5P646 = "5P646";
		internal const string _5P651 = "5P651";
		internal const string _5P652 = "5P652";
		internal const string _5P653 = "5P653";
		internal const string _5P654 = "5P654";
		internal const string _5P655 = "5P655";
		internal const string _5P665 = "5P665";
		internal const string _5P666 = "5P666";
		internal const string _5P667 = "5P667";
		internal const string _5P672 = "5P672";
		internal const string _5P673 = "5P673";
		internal const string _5P675 = "5P675";
		internal const string _5P676 = "5P676";
		internal const string _5P688 = "5P688";
		internal const string _5P697 = "5P697";
		internal const string _5P698 = "5P698";
		internal const string _5P708 = "5P708";
		internal const string _5P709 = "5P709";
		internal const string _5P711 = "5P711";
		internal const string _5P713 = "5P713";
		internal const string _5P718 = "5P718";
		internal const string _5P750 = "5P750";
		internal const string _5P757 = "5P757";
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
		internal const string _5P973 = "5P973";
		internal const string _5P998 = "5P998";
		internal const string _5PA32 = "5PA32";
		internal const string _5PB49 = "5PB49";
		internal const string _5PB59 = "5PB59";
		/// <summary>
		/// The 5UC, 5UD, 5UE, 5UF and 5UG constants are sorted by key here, even though 5UD05 is
		/// registered before 5UD01; this class only names the strings and implies no order.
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
		/// <summary>
		/// _5UE91 is the only code with the 5UE prefix; its ingredient is an Inorganic paste in
		/// ColorGroup.PinkRed with density 1.13.
		/// </summary>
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
		internal const string _5XS38 = "5XS38";
		internal const string _5XT31 = "5XT31";
		internal const string _5XT49 = "5XT49";
		/// <summary>
		/// The 6M, 6S and 6T codes are all ExtenderLight ingredients that pass 0.15 as the ninth
		/// argument, and their constants follow the same underscore-prefix rule as the rest.
		/// </summary>
		internal const string _6M101 = "6M101";
		internal const string _6M167 = "6M167";
		internal const string _6M187 = "6M187";
		internal const string _6S085 = "6S085";
		internal const string _6S325 = "6S325";
		internal const string _6T265 = "6T265";
		/// <summary>
		/// _7E003 and _7E021 differ in two digits and name ingredients of different types, Organic
		/// and Solvent2.
		/// </summary>
		internal const string _7E003 = "7E003";
		internal const string _7E021 = "7E021";
		internal const string _7G021 = "7G021";
		internal const string _7M368 = "7M368";
		/// <summary>
		/// _822A_CSG_078 keeps the A after 822 and the leading zero of 078, because the value is a
		/// string and the zero is part of it.
		/// </summary>
		internal const string _822A_CSG_078 = "822A-CSG-078";
		internal const string _822_CJS_11004 = "822-CJS-11004";
		internal const string _822_CJS_1269 = "822-CJS-1269";
		internal const string _822_CJS_60575 = "822-CJS-60575";
		internal const string _822_CJS_685 = "822-CJS-685";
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
		/// <summary>
		/// _8H282 and _8HE01 share the 8H start, but the E makes them different strings, and their
		/// ingredients differ in type, Organic and ExtenderLight.
		/// </summary>
		internal const string _8H282 = "8H282";
		internal const string _8HE01 = "8HE01";
		internal const string _8U244 = "8U244";
		/// <summary>
		/// _970_CJS_10448 is listed before _970_CJS_10532 and _970_CJS_520 because the list follows
		/// character order, not numeric order: "1" sorts before "5", so 10448 comes ahead of 520,
		/// and 628 ahead of 6362 because "2" sorts before "3".
		/// </summary>
		internal const string _970_CJS_10448 = "970-CJS-10448";
		internal const string _970_CJS_10532 = "970-CJS-10532";
		internal const string _970_CJS_520 = "970-CJS-520";
		internal const string _970_CJS_521 = "970-CJS-521";
		internal const string _970_CJS_628 = "970-CJS-628";
		internal const string _970_CJS_6362 = "970-CJS-6362";
		internal const string _970_CJS_6363 = "970-CJS-6363";
		/// <summary>
		/// Trailing letters in a code, as in 970-CJS-6371X, stay in the identifier unchanged, so
		/// _970_CJS_6371X and _970_CJS_6500X differ from plain numeric codes only by that letter.
		/// </summary>
		internal const string _970_CJS_6371X = "970-CJS-6371X";
		internal const string _970_CJS_6500X = "970-CJS-6500X";
		internal const string _970_CJS_6601 = "970-CJS-6601";
		internal const string _970_CJS_6603 = "970-CJS-6603";
		internal const string _970_CJS_6604 = "970-CJS-6604";
		internal const string _970_CJS_6633 = "970-CJS-6633";
		internal const string _970_CJS_6634 = "970-CJS-6634";
		internal const string _970_CJS_6725S = "970-CJS-6725S";
		internal const string _970_CJS_6726S = "970-CJS-6726S";
		internal const string _970_CJS_6863 = "970-CJS-6863";
		internal const string _970_CJS_6864 = "970-CJS-6864";
		internal const string _970_CJS_6888 = "970-CJS-6888";
		internal const string _970_CJS_6889 = "970-CJS-6889";
		internal const string _970_CJS_7050 = "970-CJS-7050";
		/// <summary>
		/// The 970M codes carry an M straight after the digits, so _970M_CJS_6251 differs from
		/// every _970_CJS_ constant by that letter and not by where the separators fall.
		/// </summary>
		internal const string _970M_CJS_6251 = "970M-CJS-6251";
		internal const string _970M_CJS_6252 = "970M-CJS-6252";
		/// <summary>
		/// H822N-CJS-724 starts with a letter, so a legal identifier would not need the underscore
		/// prefix; it is kept so that every constant follows the same rule.
		/// </summary>
		internal const string _H822N_CJS_724 = "H822N-CJS-724";
		/// <summary>
		/// The P-prefixed constants name codes of their own: _P822_CJS_60576 holds
		/// "P822-CJS-60576", a different string from every unprefixed code in this class.
		/// </summary>
		internal const string _P50_CDG_2410 = "P50-CDG-2410";
		internal const string _P822_CJS_60090 = "P822-CJS-60090";
		internal const string _P822_CJS_60091 = "P822-CJS-60091";
		internal const string _P822_CJS_60576 = "P822-CJS-60576";
		/// <summary>
		/// _P970_CJS_7156LM and _P970_CJS_7157LM differ by one digit, and their ingredients share
		/// density 1.01, so swapping them would not show up in any density.
		/// </summary>
		internal const string _P970_CJS_7156LM = "P970-CJS-7156LM";
		internal const string _P970_CJS_7157LM = "P970-CJS-7157LM";
		/// <summary>
		/// Parentheses also become underscores, so "PDS5B-02050(J)" becomes _PDS5B_02050_J_, with
		/// the closing parenthesis giving the trailing underscore; the string value keeps the
		/// parentheses.
		/// </summary>
		internal const string _PDS5B_02050_J_ = "PDS5B-02050(J)";
		internal const string _PDS5B_02051_J_ = "PDS5B-02051(J)";
		internal const string _PDS5D_02061_J_ = "PDS5D-02061(J)";
		internal const string _PDS5D_02065_J_ = "PDS5D-02065(J)";
		internal const string _PDS5D_02066_J_ = "PDS5D-02066(J)";
		/// <summary>
		/// The four PDS5G constants name yellow dispersions whose ingredients all use
		/// ColorGroup.Orange2, with densities 0.96, 0.964, 1.12 and 1.062.
		/// </summary>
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
		/// _PDS5Z_02002_J_ comes last here by key, while its ingredient is registered right after
		/// the 5PA32 pearlescent; the order of constants in this class has no effect on the order
		/// of registration.
		/// </summary>
		internal const string _PDS5Z_02002_J_ = "PDS5Z-02002(J)";
	}
}
}
