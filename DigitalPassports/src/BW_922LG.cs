/*
 * Defines one product for the engine's ZENBEZAProduct base class: a sealed subclass that passes
 * fixed identifying values to the base constructor, registers its own formulation-settings type
 * and overrides two initialisation hooks that fill the base's tables. InitializeIngredients adds
 * one IngredientInfo per ingredient code. InitializeConversionFactors maps codes onto themselves
 * with factor 1 and throws if any registration returns false. The nested Toners class repeats the
 * same codes as compile-time constants. A code therefore appears as a literal in the ingredient
 * rows, as a literal in the conversion calls and again as a constant, and an edit has to touch
 * each place so the three stay identical.
 */
namespace JALRILIX.Products
{
	using JALRILIX.Common.Entities;
	using JALRILIX.Common.Engines;
	using SELROTEC.DDC.Fractal;
	using System;

	/// <summary>
	/// ComVisible(false) hides this public class from COM interop even if the assembly as a whole
	/// is marked COM visible, so COM clients can neither see nor create it; .NET callers are
	/// unaffected. The class is also sealed, so no subclass can override the two initialisation
	/// hooks below and change which ingredients or conversion factors this product registers.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public sealed class BW_922LG : ZENBEZAProduct
	{
		/// <summary>
		/// The constructor is internal, so only code in this assembly, or in an assembly it grants
		/// access to, can create the product, even though the class itself is public. It forwards a
		/// number and two name strings unchanged to the base constructor; the two strings differ
		/// only by a hyphen and a space. C# runs the base constructor to completion before this
		/// body starts, so anything the base does during construction happens before the
		/// registration on the next line is made.
		/// </summary>
		internal BW_922LG() : base(65, "BW-922 LG", "BW922LG")
		{
			// Registers BW_922LGFormulationSettings as the implementation the base hands out when
			// asked for an IFormulationSettings service. The mapping is keyed by type, not by
			// instance. Both type arguments are fixed at compile time, so any constraints
			// RegisterServiceByType places on them are checked by the compiler. Replacing the
			// settings class means changing only the second type argument here.
			base.RegisterServiceByType<IFormulationSettings, BW_922LGFormulationSettings>();
		}
		
		/// <summary>
		/// Getter-only auto-property with an initializer. C# stores false in the backing field
		/// before the base constructor runs, so the value is already in place if base code reads it
		/// during construction. Nothing can assign it afterwards, so it stays false for the
		/// object's lifetime.
		/// </summary>
		public override bool IsPrimaryDerived { get; } = false;
		
		/// <summary>
		/// The value is built from year, month and day only, so its time of day is midnight and its
		/// DateTime.Kind is Unspecified; comparisons against UTC or local times use it without any
		/// conversion. Like the property above, the initializer runs before the base constructor
		/// and the value never changes afterwards.
		/// </summary>
		public override DateTime IntroductionDate { get; } = new DateTime(2018, 2, 9);
		
		/// <summary>
		/// Fills the base's ingredient table with 253 AddIngredient calls, one per code, keyed by
		/// the string in the first argument. Each IngredientInfo takes twelve arguments. Every row
		/// passes (Availability)1, false and a final numeric 1, so rows differ only in the type,
		/// the second argument, the colour group, the fifth (integer) argument, the ninth argument
		/// and the description. The fifth argument rises strictly from each row to the next, from
		/// 11783 on the first row to 42899 on the last, with no value repeated, so a duplicated or
		/// out-of-order number stands out when a row is added.
		/// </summary>
		protected override void InitializeIngredients()
		{
			// The first three rows share the description Thinner, so descriptions do not tell
			// entries apart here or elsewhere in the table; the code and the fifth argument do.
			// From this row the fifth argument climbs by exactly one per row, 11783, 11784 and so
			// on, up to 11960 on the 5PA32 row: 178 consecutive values.
			this.AddIngredient("480M-XJS-2416", new IngredientInfo((IngredientType)0, 0.85, (ColorGroup)0, (Availability)1, 11783, false, 0, 0, 0, 0, 1, "Thinner"));
			this.AddIngredient("480-XJS-1344K", new IngredientInfo((IngredientType)0, 0.88, (ColorGroup)0, (Availability)1, 11784, false, 0, 0, 0, 0, 1, "Thinner"));
			this.AddIngredient("480-XJS-1388", new IngredientInfo((IngredientType)0, 0.83, (ColorGroup)0, (Availability)1, 11785, false, 0, 0, 0, 0, 1, "Thinner"));
			this.AddIngredient("480-XSG-272", new IngredientInfo((IngredientType)0, 0.85, (ColorGroup)0, (Availability)1, 11786, false, 0, 0, 0, 0, 1, "THINNER DALBERO VC004"));
			// The rows from the top through 7G021 pass (IngredientType)0 together with
			// (ColorGroup)0. From 50-CJS-10149 onward the type-0 rows pass (ColorGroup)1 instead,
			// and that colour group is the only enum argument that differs between the two blocks.
			this.AddIngredient("50-CSG-259", new IngredientInfo((IngredientType)0, 0.934, (ColorGroup)0, (Availability)1, 11787, false, 0, 0, 0, 0, 1, "CAB 381-0.5 SOLUTION(20%)"));
			this.AddIngredient("50-CSG-350", new IngredientInfo((IngredientType)0, 0.904, (ColorGroup)0, (Availability)1, 11788, false, 0, 0, 0, 0, 1, "CAB 381-20 SOLUTION(10%)"));
			// Pairs with the later 50-XSG-285 row: both carry the same description and the same
			// second argument, 0.89. This row passes (ColorGroup)0 and the later one
			// (ColorGroup)1. The two codes are separate keys, each with its own fifth argument,
			// Toners constant and conversion call, so an edit to one does not carry over to the
			// other.
			this.AddIngredient("50-XS-285", new IngredientInfo((IngredientType)0, 0.89, (ColorGroup)0, (Availability)1, 11789, false, 0, 0, 0, 0, 1, "CATALYST No. 1"));
			this.AddIngredient("7E003", new IngredientInfo((IngredientType)0, 0.88, (ColorGroup)0, (Availability)1, 11790, false, 0, 0, 0, 0, 1, "BUTYL ACETATE"));
			this.AddIngredient("7G021", new IngredientInfo((IngredientType)0, 0.92, (ColorGroup)0, (Availability)1, 11791, false, 0, 0, 0, 0, 1, "DOWANOL PM GLYCOL ETHER STD GRADE"));
			// Start of the longest run of (IngredientType)0 rows with (ColorGroup)1, which
			// continues down to H822N-CJS-724. Within this run the second argument stays between
			// 0.93 and 1.06. The (IngredientType)2 rows only begin after this run ends.
			this.AddIngredient("50-CJS-10149", new IngredientInfo((IngredientType)0, 0.97, (ColorGroup)1, (Availability)1, 11792, false, 0, 0, 0, 0, 1, "ECO-COAT Intermedite"));
			this.AddIngredient("50-CJS-10164", new IngredientInfo((IngredientType)0, 0.96, (ColorGroup)1, (Availability)1, 11793, false, 0, 0, 0, 0, 1, "BW 2K Basecoat clear"));
			this.AddIngredient("50-CJS-1818", new IngredientInfo((IngredientType)0, 0.99, (ColorGroup)1, (Availability)1, 11794, false, 0, 0, 0, 0, 1, "2K PU BASECOAT CLEAR"));
			this.AddIngredient("50-CJS-1823", new IngredientInfo((IngredientType)0, 0.95, (ColorGroup)1, (Availability)1, 11795, false, 0, 0, 0, 0, 1, "B/C ANTI ATT CLEAR"));
			this.AddIngredient("50-CJS-2167", new IngredientInfo((IngredientType)0, 0.95, (ColorGroup)1, (Availability)1, 11796, false, 0, 0, 0, 0, 1, "TPA Basecoat Clear"));
			this.AddIngredient("50-CJS-2180", new IngredientInfo((IngredientType)0, 0.93, (ColorGroup)1, (Availability)1, 11797, false, 0, 0, 0, 0, 1, "BW Basecoat Clear"));
			this.AddIngredient("50-CJS-2185", new IngredientInfo((IngredientType)0, 0.95, (ColorGroup)1, (Availability)1, 11798, false, 0, 0, 0, 0, 1, "BW BC Clear"));
			this.AddIngredient("50M-CJS-1462", new IngredientInfo((IngredientType)0, 0.95, (ColorGroup)1, (Availability)1, 11799, false, 0, 0, 0, 0, 1, "TPA Base coat clear for metallic"));
			this.AddIngredient("50S-CJS-1467", new IngredientInfo((IngredientType)0, 0.95, (ColorGroup)1, (Availability)1, 11800, false, 0, 0, 0, 0, 1, "TPA Basecoat Clear for Solid"));
			// The second argument is written as the integer literal 1 here and on several later
			// rows. Other rows pass decimals such as 0.95 to the same parameter, so that parameter
			// is a double, and C# converts the literal 1 to 1.0 implicitly; writing 1 or 1.0 gives
			// the same value.
			this.AddIngredient("822A-CSG-078", new IngredientInfo((IngredientType)0, 1, (ColorGroup)1, (Availability)1, 11801, false, 0, 0, 0, 0, 1, "343107 Soft Feel Clear"));
			this.AddIngredient("822-CJS-11004", new IngredientInfo((IngredientType)0, 0.97, (ColorGroup)1, (Availability)1, 11802, false, 0, 0, 0, 0, 1, "2K PU Softfeel TC"));
			this.AddIngredient("822-CJS-1269", new IngredientInfo((IngredientType)0, 1, (ColorGroup)1, (Availability)1, 11803, false, 0, 0, 0, 0, 1, "SOFT FEEL CLEAR"));
			this.AddIngredient("822-CJS-60575", new IngredientInfo((IngredientType)0, 0.97, (ColorGroup)1, (Availability)1, 11804, false, 0, 0, 0, 0, 1, "2K PU SF CLEAR"));
			// Second arguments in this block reach above 1 on some rows (1.04 here, 1.06 two rows
			// down) and fall below it on others. No other argument differs from its neighbours' on
			// these rows except the code, the fifth argument and the description.
			this.AddIngredient("822-CJS-8211", new IngredientInfo((IngredientType)0, 1.04, (ColorGroup)1, (Availability)1, 11805, false, 0, 0, 0, 0, 1, "2K SR PU LG"));
			this.AddIngredient("822-CJS-8212", new IngredientInfo((IngredientType)0, 0.98, (ColorGroup)1, (Availability)1, 11806, false, 0, 0, 0, 0, 1, "2K SR PU HG"));
			this.AddIngredient("822-CJS-8228", new IngredientInfo((IngredientType)0, 1.06, (ColorGroup)1, (Availability)1, 11807, false, 0, 0, 0, 0, 1, "2K POLYURETHANE TOPCOAT LG II"));
			this.AddIngredient("822-CJS-8229", new IngredientInfo((IngredientType)0, 0.98, (ColorGroup)1, (Availability)1, 11808, false, 0, 0, 0, 0, 1, "2K Polyurethane Topcoat HG II"));
			this.AddIngredient("822-CJS-8411", new IngredientInfo((IngredientType)0, 0.98, (ColorGroup)1, (Availability)1, 11809, false, 0, 0, 0, 0, 1, "2K SF"));
			this.AddIngredient("822-CJS-8736", new IngredientInfo((IngredientType)0, 0.97, (ColorGroup)1, (Availability)1, 11810, false, 0, 0, 0, 0, 1, "2K POLYURETHANE SR V2 HG"));
			this.AddIngredient("822-CJS-8737", new IngredientInfo((IngredientType)0, 1, (ColorGroup)1, (Availability)1, 11811, false, 0, 0, 0, 0, 1, "2K POLYURETHANE SR V2 LG"));
			this.AddIngredient("822-CJS-8955", new IngredientInfo((IngredientType)0, 1, (ColorGroup)1, (Availability)1, 11812, false, 0, 0, 0, 0, 1, "2K PU ST LG"));
			this.AddIngredient("822-CJS-8956", new IngredientInfo((IngredientType)0, 0.98, (ColorGroup)1, (Availability)1, 11813, false, 0, 0, 0, 0, 1, "2K PU ST HG"));
			// The description UV CLEAR LG appears again on the 970-CJS-6633 row, where the second
			// argument is 1.03 instead of 1. UV CLEAR MG likewise appears on both 970-CJS-521 and
			// 970-CJS-6634. Because the code, not the description, is the first argument, editing
			// the wrong one of a pair is easy if rows are searched by description.
			this.AddIngredient("970-CJS-520", new IngredientInfo((IngredientType)0, 1, (ColorGroup)1, (Availability)1, 11814, false, 0, 0, 0, 0, 1, "UV CLEAR LG"));
			this.AddIngredient("970-CJS-521", new IngredientInfo((IngredientType)0, 0.98, (ColorGroup)1, (Availability)1, 11815, false, 0, 0, 0, 0, 1, "UV CLEAR MG"));
			this.AddIngredient("970-CJS-6362", new IngredientInfo((IngredientType)0, 1.01, (ColorGroup)1, (Availability)1, 11816, false, 0, 0, 0, 0, 1, "SC UV MG"));
			this.AddIngredient("970-CJS-6363", new IngredientInfo((IngredientType)0, 1.05, (ColorGroup)1, (Availability)1, 11817, false, 0, 0, 0, 0, 1, "SC UV LG"));
			// UV LG is the description on four rows: 970-CJS-6371X, 970-CJS-6725S, 970-CJS-6889
			// and 970-CJS-7050. Their second arguments are 1.01, 0.98, 1.019 and 0.95
			// respectively, so when changing one of them, locate it by code.
			this.AddIngredient("970-CJS-6371X", new IngredientInfo((IngredientType)0, 1.01, (ColorGroup)1, (Availability)1, 11818, false, 0, 0, 0, 0, 1, "UV LG"));
			this.AddIngredient("970-CJS-6500X", new IngredientInfo((IngredientType)0, 1, (ColorGroup)1, (Availability)1, 11819, false, 0, 0, 0, 0, 1, "UV G"));
			this.AddIngredient("970-CJS-6633", new IngredientInfo((IngredientType)0, 1.03, (ColorGroup)1, (Availability)1, 11820, false, 0, 0, 0, 0, 1, "UV CLEAR LG"));
			this.AddIngredient("970-CJS-6634", new IngredientInfo((IngredientType)0, 0.98, (ColorGroup)1, (Availability)1, 11821, false, 0, 0, 0, 0, 1, "UV CLEAR MG"));
			this.AddIngredient("970-CJS-6725S", new IngredientInfo((IngredientType)0, 0.98, (ColorGroup)1, (Availability)1, 11822, false, 0, 0, 0, 0, 1, "UV LG"));
			this.AddIngredient("970-CJS-6726S", new IngredientInfo((IngredientType)0, 0.96, (ColorGroup)1, (Availability)1, 11823, false, 0, 0, 0, 0, 1, "UV HG"));
			// Last row of the first (IngredientType)0 run. The rows that follow switch to
			// (IngredientType)2 and spread across several colour groups instead of the single
			// (ColorGroup)1 used above.
			this.AddIngredient("H822N-CJS-724", new IngredientInfo((IngredientType)0, 1, (ColorGroup)1, (Availability)1, 11824, false, 0, 0, 0, 0, 1, "DURAFLEX"));
			// The (IngredientType)2 run starts here and ends at the 5UE91 row. Its rows use
			// ColorGroup values 35, 37, 79, 107, 127, 140, 141, 164 and 166, and their second
			// arguments range from 0.95 to 1.28. Several colour groups repeat within it, for
			// example 141 on nine rows of the first sub-block.
			this.AddIngredient("PDS5B-02050(J)", new IngredientInfo((IngredientType)2, 0.95, (ColorGroup)37, (Availability)1, 11825, false, 0, 0, 0, 0, 1, "HFB DEEP BLUE DISP."));
			this.AddIngredient("PDS5B-02051(J)", new IngredientInfo((IngredientType)2, 0.97, (ColorGroup)37, (Availability)1, 11826, false, 0, 0, 0, 0, 1, "HFB BLUE DISP"));
			this.AddIngredient("PDS5D-02061(J)", new IngredientInfo((IngredientType)2, 0.95, (ColorGroup)140, (Availability)1, 11827, false, 0, 0, 0, 0, 1, "HFB SUNFAST VIOLET 19 DISPERSION"));
			this.AddIngredient("PDS5D-02065(J)", new IngredientInfo((IngredientType)2, 0.95, (ColorGroup)140, (Availability)1, 11828, false, 0, 0, 0, 0, 1, "HFB Violet Dispersion"));
			this.AddIngredient("PDS5D-02066(J)", new IngredientInfo((IngredientType)2, 0.95, (ColorGroup)140, (Availability)1, 11829, false, 0, 0, 0, 0, 1, "HFB Hostaperm Violet Dispersion"));
			this.AddIngredient("PDS5G-02031(J)", new IngredientInfo((IngredientType)2, 0.96, (ColorGroup)166, (Availability)1, 11830, false, 0, 0, 0, 0, 1, "HFB BRIGHT YELLOW DISP"));
			this.AddIngredient("PDS5G-02032(J)", new IngredientInfo((IngredientType)2, 0.964, (ColorGroup)166, (Availability)1, 11831, false, 0, 0, 0, 0, 1, "HFB YELLOW DISPERSION"));
			this.AddIngredient("PDS5G-02035(J)", new IngredientInfo((IngredientType)2, 1.12, (ColorGroup)166, (Availability)1, 11832, false, 0, 0, 0, 0, 1, "HFB YELLOW OXIDE DISPERSION"));
			this.AddIngredient("PDS5G-02039(J)", new IngredientInfo((IngredientType)2, 1.062, (ColorGroup)166, (Availability)1, 11833, false, 0, 0, 0, 0, 1, "HFB L1820 YELLOW DISPERSION"));
			// These codes differ only in the letter after PDS5 and the digits before the
			// parenthesis. The C# names in Toners replace the parentheses as well as the hyphen,
			// so this code's constant is _PDS5R_02011_J_.
			this.AddIngredient("PDS5R-02011(J)", new IngredientInfo((IngredientType)2, 0.95, (ColorGroup)141, (Availability)1, 11834, false, 0, 0, 0, 0, 1, "HFB BRIGHT RED DISP"));
			this.AddIngredient("PDS5R-02012(J)", new IngredientInfo((IngredientType)2, 0.95, (ColorGroup)141, (Availability)1, 11835, false, 0, 0, 0, 0, 1, "HFB Deep Red Disp"));
			this.AddIngredient("PDS5R-02015(J)", new IngredientInfo((IngredientType)2, 0.95, (ColorGroup)141, (Availability)1, 11836, false, 0, 0, 0, 0, 1, "HFB RED OXIDE DISPERSION"));
			this.AddIngredient("PDS5R-02016(J)", new IngredientInfo((IngredientType)2, 1.01, (ColorGroup)141, (Availability)1, 11837, false, 0, 0, 0, 0, 1, "HFB Sicotrans Red Dispersion"));
			this.AddIngredient("PDS5R-02017(J)", new IngredientInfo((IngredientType)2, 0.96, (ColorGroup)141, (Availability)1, 11838, false, 0, 0, 0, 0, 1, "HFB PINK-E DISPERSION"));
			this.AddIngredient("PDS5R-02018(J)", new IngredientInfo((IngredientType)2, 0.95, (ColorGroup)141, (Availability)1, 11839, false, 0, 0, 0, 0, 1, "HFB Cromophtal Red Dispersion"));
			// This is the only row in the whole table that passes (ColorGroup)107. Its neighbour
			// PDS5R-02063(J) and most other PDS5R rows pass 141.
			this.AddIngredient("PDS5R-02062(J)", new IngredientInfo((IngredientType)2, 0.95, (ColorGroup)107, (Availability)1, 11840, false, 0, 0, 0, 0, 1, "HFB MAGENTA DISP"));
			this.AddIngredient("PDS5R-02063(J)", new IngredientInfo((IngredientType)2, 0.95, (ColorGroup)141, (Availability)1, 11841, false, 0, 0, 0, 0, 1, "HFB MAROON DISPERSION"));
			this.AddIngredient("PDS5S-02021(J)", new IngredientInfo((IngredientType)2, 0.97, (ColorGroup)127, (Availability)1, 11842, false, 0, 0, 0, 0, 1, "HFB ORANGE DISPERSION"));
			// At 1.28, this is the largest second argument in this (IngredientType)2 run; most
			// neighbours sit between 0.95 and 0.97. The later (IngredientType)2 rows reach at most
			// 1.25, on 822-YJS-232.
			this.AddIngredient("PDS5T-02005(J)", new IngredientInfo((IngredientType)2, 1.28, (ColorGroup)164, (Availability)1, 11843, false, 0, 0, 0, 0, 1, "HFB WHITE DISP"));
			// The rows follow their fifth argument, not their code: 5UD05 comes before 5UD03,
			// 5UD02 and 5UD01, and 5UC99 before 5UC96. The Toners constants and the conversion
			// calls list the same codes in a different order, so a row's position here says
			// nothing about where its code sits in those lists.
			this.AddIngredient("5UD05", new IngredientInfo((IngredientType)2, 0.99, (ColorGroup)35, (Availability)1, 11844, false, 0, 0, 0, 0, 1, "BLACK 8520 Nano Paste"));
			this.AddIngredient("5UD03", new IngredientInfo((IngredientType)2, 1, (ColorGroup)37, (Availability)1, 11845, false, 0, 0, 0, 0, 1, "BLUE 8733 Nano Paste"));
			this.AddIngredient("5UD02", new IngredientInfo((IngredientType)2, 1.02, (ColorGroup)79, (Availability)1, 11846, false, 0, 0, 0, 0, 1, "GREEN 847 Nano Paste"));
			this.AddIngredient("5UD01", new IngredientInfo((IngredientType)2, 0.96, (ColorGroup)127, (Availability)1, 11847, false, 0, 0, 0, 0, 1, "ORANGE 8228 Nano Paste"));
			this.AddIngredient("5UC99", new IngredientInfo((IngredientType)2, 0.96, (ColorGroup)140, (Availability)1, 11848, false, 0, 0, 0, 0, 1, "PURPLE 8730 Nano Paste"));
			this.AddIngredient("5UC96", new IngredientInfo((IngredientType)2, 0.95, (ColorGroup)141, (Availability)1, 11849, false, 0, 0, 0, 0, 1, "RED 8649 Nano Paste"));
			this.AddIngredient("5UC95", new IngredientInfo((IngredientType)2, 0.95, (ColorGroup)141, (Availability)1, 11850, false, 0, 0, 0, 0, 1, "RED 8659 Nano Paste"));
			this.AddIngredient("5UC98", new IngredientInfo((IngredientType)2, 1, (ColorGroup)141, (Availability)1, 11851, false, 0, 0, 0, 0, 1, "RED 8681 Nano Paste"));
			this.AddIngredient("5UC94", new IngredientInfo((IngredientType)2, 0.97, (ColorGroup)141, (Availability)1, 11852, false, 0, 0, 0, 0, 1, "RED 8125 Nano Paste"));
			this.AddIngredient("5UC92", new IngredientInfo((IngredientType)2, 0.95, (ColorGroup)164, (Availability)1, 11853, false, 0, 0, 0, 0, 1, "WHITE 8197 Nano Paste"));
			this.AddIngredient("5UC91", new IngredientInfo((IngredientType)2, 1.01, (ColorGroup)166, (Availability)1, 11854, false, 0, 0, 0, 0, 1, "YELLOW 8213 Nano Paste"));
			this.AddIngredient("5UC90", new IngredientInfo((IngredientType)2, 1.02, (ColorGroup)166, (Availability)1, 11855, false, 0, 0, 0, 0, 1, "YELLOW 8216 Nano Paste"));
			this.AddIngredient("5UD04", new IngredientInfo((IngredientType)2, 1.1, (ColorGroup)37, (Availability)1, 11856, false, 0, 0, 0, 0, 1, "BLUE 8633 Nano Paste"));
			this.AddIngredient("5UE91", new IngredientInfo((IngredientType)2, 1.13, (ColorGroup)141, (Availability)1, 11857, false, 0, 0, 0, 0, 1, "RED 1079F Nano Paste"));
			// The (IngredientType)32 rows start here. Every one of them, in this run and in the
			// later 5A968, 5AG20 to 5AG25 and 5AG49 rows, passes (ColorGroup)0, and their second
			// arguments range from 0.9 up to 2.28.
			this.AddIngredient("5A056", new IngredientInfo((IngredientType)32, 1.59, (ColorGroup)0, (Availability)1, 11858, false, 0, 0, 0, 0, 1, "AN-0620N"));
			this.AddIngredient("5A074", new IngredientInfo((IngredientType)32, 1.46, (ColorGroup)0, (Availability)1, 11859, false, 0, 0, 0, 0, 1, "SPARKLE SILVER 5000AR - EU"));
			// The description literal contains two consecutive spaces before its number.
			// Descriptions are passed exactly as written, so a text search with single spacing
			// will not find this row.
			this.AddIngredient("5A100", new IngredientInfo((IngredientType)32, 1.6, (ColorGroup)0, (Availability)1, 11860, false, 0, 0, 0, 0, 1, "STAPA METALLUX  214"));
			this.AddIngredient("5A160", new IngredientInfo((IngredientType)32, 1.47, (ColorGroup)0, (Availability)1, 11861, false, 0, 0, 0, 0, 1, "SPARKLE SILVER 3000AR-NA"));
			this.AddIngredient("5A205", new IngredientInfo((IngredientType)32, 1.45, (ColorGroup)0, (Availability)1, 11862, false, 0, 0, 0, 0, 1, "E 2107AR ALUMINIUM PASTE"));
			this.AddIngredient("5A220", new IngredientInfo((IngredientType)32, 1.46, (ColorGroup)0, (Availability)1, 11863, false, 0, 0, 0, 0, 1, "Dongliang Premier AS-2319"));
			this.AddIngredient("5A285", new IngredientInfo((IngredientType)32, 1.43, (ColorGroup)0, (Availability)1, 11864, false, 0, 0, 0, 0, 1, "SPARKLE SILVER 5245-AR ALUMINUM PASTE"));
			this.AddIngredient("5A384", new IngredientInfo((IngredientType)32, 1.5, (ColorGroup)0, (Availability)1, 11865, false, 0, 0, 0, 0, 1, "PALIOCROM GOLD L 2020"));
			this.AddIngredient("5A389", new IngredientInfo((IngredientType)32, 1.5, (ColorGroup)0, (Availability)1, 11866, false, 0, 0, 0, 0, 1, "PALIOCROM GOLD L 2000"));
			this.AddIngredient("5A471", new IngredientInfo((IngredientType)32, 1.6, (ColorGroup)0, (Availability)1, 11867, false, 0, 0, 0, 0, 1, "STAPA METALLUX 2156"));
			this.AddIngredient("5A484", new IngredientInfo((IngredientType)32, 1.4, (ColorGroup)0, (Availability)1, 11868, false, 0, 0, 0, 0, 1, "STAPA METALLUX 2154"));
			this.AddIngredient("5A565", new IngredientInfo((IngredientType)32, 1.5, (ColorGroup)0, (Availability)1, 11869, false, 0, 0, 0, 0, 1, "PALIOCROM ORANGE L2800"));
			this.AddIngredient("5A582", new IngredientInfo((IngredientType)32, 1.6, (ColorGroup)0, (Availability)1, 11870, false, 0, 0, 0, 0, 1, "LX-9808"));
			this.AddIngredient("5A803", new IngredientInfo((IngredientType)32, 1.58, (ColorGroup)0, (Availability)1, 11871, false, 0, 0, 0, 0, 1, "ALUMINUM PASTE LX-337S"));
			this.AddIngredient("5A847", new IngredientInfo((IngredientType)32, 1.68, (ColorGroup)0, (Availability)1, 11872, false, 0, 0, 0, 0, 1, "LX-9806"));
			this.AddIngredient("5AB21", new IngredientInfo((IngredientType)32, 1.6, (ColorGroup)0, (Availability)1, 11873, false, 0, 0, 0, 0, 1, "LX-6216SA"));
			this.AddIngredient("5AB55", new IngredientInfo((IngredientType)32, 1.2, (ColorGroup)0, (Availability)1, 11874, false, 0, 0, 0, 0, 1, "D462 BL"));
			this.AddIngredient("5AB58", new IngredientInfo((IngredientType)32, 1.43, (ColorGroup)0, (Availability)1, 11875, false, 0, 0, 0, 0, 1, "Dongliang ES-1008"));
			this.AddIngredient("5AC18", new IngredientInfo((IngredientType)32, 1.6, (ColorGroup)0, (Availability)1, 11876, false, 0, 0, 0, 0, 1, "LX-60075"));
			this.AddIngredient("5AC65", new IngredientInfo((IngredientType)32, 1.04, (ColorGroup)0, (Availability)1, 11877, false, 0, 0, 0, 0, 1, "DECOMET 2104/10"));
			// At 0.9, this row has the lowest second argument among the (IngredientType)32 rows;
			// the 5AE60 row further down has the highest, 2.28. This run has no ninth-argument
			// value other than 0.
			this.AddIngredient("5AC80", new IngredientInfo((IngredientType)32, 0.9, (ColorGroup)0, (Availability)1, 11878, false, 0, 0, 0, 0, 1, "METALURE L-51007 MA"));
			this.AddIngredient("5AD30", new IngredientInfo((IngredientType)32, 1.5, (ColorGroup)0, (Availability)1, 11879, false, 0, 0, 0, 0, 1, "SILTALLUX 7757"));
			this.AddIngredient("5AD31", new IngredientInfo((IngredientType)32, 1.5, (ColorGroup)0, (Availability)1, 11880, false, 0, 0, 0, 0, 1, "ALUMINIUM PASTE STAPA SILTALLUX 7767"));
			this.AddIngredient("5AD32", new IngredientInfo((IngredientType)32, 1.5, (ColorGroup)0, (Availability)1, 11881, false, 0, 0, 0, 0, 1, "ALUMINIUM PASTE STAPA SILTALLUX 8775"));
			this.AddIngredient("5AD53", new IngredientInfo((IngredientType)32, 1.7, (ColorGroup)0, (Availability)1, 11882, false, 0, 0, 0, 0, 1, "MEOXAL F120-30 CWT TAKLAMAKAN GOLD"));
			this.AddIngredient("5AD71", new IngredientInfo((IngredientType)32, 1.6, (ColorGroup)0, (Availability)1, 11883, false, 0, 0, 0, 0, 1, "FD-5060"));
			this.AddIngredient("5AD78", new IngredientInfo((IngredientType)32, 1, (ColorGroup)0, (Availability)1, 11884, false, 0, 0, 0, 0, 1, "DECOMET 2008 07/10 C0"));
			this.AddIngredient("5AE12", new IngredientInfo((IngredientType)32, 1.74, (ColorGroup)0, (Availability)1, 11885, false, 0, 0, 0, 0, 1, "SILBERLINE SFB-9012"));
			this.AddIngredient("5AE19", new IngredientInfo((IngredientType)32, 1.44, (ColorGroup)0, (Availability)1, 11886, false, 0, 0, 0, 0, 1, "ALUMINUM PASTE PR-9866G"));
			this.AddIngredient("5AE60", new IngredientInfo((IngredientType)32, 2.28, (ColorGroup)0, (Availability)1, 11887, false, 0, 0, 0, 0, 1, "DONGLIANG PREMIER 1050AL"));
			this.AddIngredient("5AE62", new IngredientInfo((IngredientType)32, 1.42, (ColorGroup)0, (Availability)1, 11888, false, 0, 0, 0, 0, 1, "XY-1002"));
			this.AddIngredient("5AE75", new IngredientInfo((IngredientType)32, 1.4, (ColorGroup)0, (Availability)1, 11889, false, 0, 0, 0, 0, 1, "ALUMINIUM PIGMENT PASTE JS-866"));
			// The (IngredientType)3840 rows start here and form the longest same-type run in the
			// table: 71 rows, ending at 5PA32. Most of them pass a second argument between 2.5 and
			// 4.2. Their colour groups are 35, 37, 39, 78, 79, 127, 140, 141, 161, 164 and 166.
			this.AddIngredient("5A676", new IngredientInfo((IngredientType)3840, 3.9, (ColorGroup)78, (Availability)1, 11890, false, 0, 0, 0, 0, 1, "XIRALLIC T60-10 SW CRYSTAL SILVER"));
			this.AddIngredient("5A677", new IngredientInfo((IngredientType)3840, 4, (ColorGroup)166, (Availability)1, 11891, false, 0, 0, 0, 0, 1, "XIRALLIC T60-20 SW SUNBEAM GOLD"));
			// 4.2 is the largest second argument anywhere in the table. The smallest, 0.82, is on
			// the 8X220 row.
			this.AddIngredient("5A678", new IngredientInfo((IngredientType)3840, 4.2, (ColorGroup)141, (Availability)1, 11892, false, 0, 0, 0, 0, 1, "XIRALLIC F60-51 SW RADIANT RED"));
			this.AddIngredient("5A692", new IngredientInfo((IngredientType)3840, 4.1, (ColorGroup)39, (Availability)1, 11893, false, 0, 0, 0, 0, 1, "XIRALLIC F60-50 SW FIRESIDE COPPER"));
			this.AddIngredient("5A704", new IngredientInfo((IngredientType)3840, 1.46, (ColorGroup)37, (Availability)1, 11894, false, 0, 0, 0, 0, 1, "XIRALLIC T60-23 SW GALAXY BLUE"));
			this.AddIngredient("5A731", new IngredientInfo((IngredientType)3840, 4, (ColorGroup)79, (Availability)1, 11895, false, 0, 0, 0, 0, 1, "XIRALLIC T60-24 SW STELLAR GREEN"));
			this.AddIngredient("5A798", new IngredientInfo((IngredientType)3840, 3.9, (ColorGroup)141, (Availability)1, 11896, false, 0, 0, 0, 0, 1, "XIRALLIC T60-21 SW SOLARIS RED"));
			this.AddIngredient("5AB92", new IngredientInfo((IngredientType)3840, 3.8, (ColorGroup)78, (Availability)1, 11897, false, 0, 0, 0, 0, 1, "XIRALLIC T61-10 WNT MICRO SILVER"));
			this.AddIngredient("5P009", new IngredientInfo((IngredientType)3840, 3.3, (ColorGroup)141, (Availability)1, 11898, false, 0, 0, 0, 0, 1, "IRIODIN 9504 RED WR"));
			this.AddIngredient("5P010", new IngredientInfo((IngredientType)3840, 3.1, (ColorGroup)166, (Availability)1, 11899, false, 0, 0, 0, 0, 1, "IRIODIN 9205 RUTILE PLATINUM GOLD WR"));
			this.AddIngredient("5P014", new IngredientInfo((IngredientType)3840, 3.5, (ColorGroup)141, (Availability)1, 11900, false, 0, 0, 0, 0, 1, "IRIODIN 9524 RED SATIN WR"));
			this.AddIngredient("5P022", new IngredientInfo((IngredientType)3840, 3.2, (ColorGroup)37, (Availability)1, 11901, false, 0, 0, 0, 0, 1, "IRIODIN 9225 RUTILE BLUE PEARL WR"));
			this.AddIngredient("5P023", new IngredientInfo((IngredientType)3840, 3.2, (ColorGroup)141, (Availability)1, 11902, false, 0, 0, 0, 0, 1, "IRIODIN 9502 RED-BROWN WR"));
			// Colour groups in this run do not follow the code order: 164 and 141 alternate within
			// a few rows. Each row carries its own group, and nothing in this method derives one
			// row's group from another's.
			this.AddIngredient("5P024", new IngredientInfo((IngredientType)3840, 3, (ColorGroup)164, (Availability)1, 11903, false, 0, 0, 0, 0, 1, "IRIODIN 9103 STERLING SILVER WR"));
			this.AddIngredient("5P027", new IngredientInfo((IngredientType)3840, 3.2, (ColorGroup)164, (Availability)1, 11904, false, 0, 0, 0, 0, 1, "IRIODIN 9121 RUTILE LUSTRE SATIN WR"));
			this.AddIngredient("5P031", new IngredientInfo((IngredientType)3840, 3.5, (ColorGroup)141, (Availability)1, 11905, false, 0, 0, 0, 0, 1, "IRIODIN 9522 RED-BROWN SATIN WR"));
			this.AddIngredient("5P038", new IngredientInfo((IngredientType)3840, 3.3, (ColorGroup)79, (Availability)1, 11906, false, 0, 0, 0, 0, 1, "IRIODIN 9235 RUTILE GREEN PEARL WR"));
			this.AddIngredient("5P047", new IngredientInfo((IngredientType)3840, 3.2, (ColorGroup)164, (Availability)1, 11907, false, 0, 0, 0, 0, 1, "IRIODIN 9111 RUTILE FINE SATIN WR"));
			this.AddIngredient("5P048", new IngredientInfo((IngredientType)3840, 3.1, (ColorGroup)141, (Availability)1, 11908, false, 0, 0, 0, 0, 1, "IRIODIN 9215 RUTILE RED PEARL WR"));
			this.AddIngredient("5P049", new IngredientInfo((IngredientType)3840, 3.2, (ColorGroup)140, (Availability)1, 11909, false, 0, 0, 0, 0, 1, "Iriodin 9219 Rutile Lilac Pearl WR"));
			this.AddIngredient("5P056", new IngredientInfo((IngredientType)3840, 3.2, (ColorGroup)37, (Availability)1, 11910, false, 0, 0, 0, 0, 1, "IRIODIN 9221 RUTILE FINE BLUE WR"));
			this.AddIngredient("5P058", new IngredientInfo((IngredientType)3840, 3.2, (ColorGroup)166, (Availability)1, 11911, false, 0, 0, 0, 0, 1, "IRIODIN 9201 RUTILE FINE GOLD WR"));
			this.AddIngredient("5P059", new IngredientInfo((IngredientType)3840, 3.2, (ColorGroup)166, (Availability)1, 11912, false, 0, 0, 0, 0, 1, "IRIODIN 9303 ROYAL GOLD WR"));
			this.AddIngredient("5P084", new IngredientInfo((IngredientType)3840, 3.3, (ColorGroup)166, (Availability)1, 11913, false, 0, 0, 0, 0, 1, "IRIODIN 9323 ROYAL GOLD SATIN WR"));
			this.AddIngredient("5P085", new IngredientInfo((IngredientType)3840, 3.5, (ColorGroup)79, (Availability)1, 11914, false, 0, 0, 0, 0, 1, "IRIODIN 9231 RUTILE FINE GREEN WR"));
			this.AddIngredient("5P086", new IngredientInfo((IngredientType)3840, 3, (ColorGroup)78, (Availability)1, 11915, false, 0, 0, 0, 0, 1, "IRIODIN 9602 SILVER GREY WR II"));
			this.AddIngredient("5P101", new IngredientInfo((IngredientType)3840, 3.2, (ColorGroup)141, (Availability)1, 11916, false, 0, 0, 0, 0, 1, "IRIODIN 9211 RUTILE FINE RED WR"));
			this.AddIngredient("5P102", new IngredientInfo((IngredientType)3840, 1, (ColorGroup)39, (Availability)1, 11917, false, 0, 0, 0, 0, 1, "IRIONDIN 9500 BRONZE WR"));
			this.AddIngredient("5P103", new IngredientInfo((IngredientType)3840, 3.2, (ColorGroup)39, (Availability)1, 11918, false, 0, 0, 0, 0, 1, "IRIODIN 9217 RUTILE COPPER PEARL WR"));
			this.AddIngredient("5P178", new IngredientInfo((IngredientType)3840, 3.1, (ColorGroup)164, (Availability)1, 11919, false, 0, 0, 0, 0, 1, "IRIODIN 9119 POLAR WHITE WR"));
			this.AddIngredient("5P190", new IngredientInfo((IngredientType)3840, 3.3, (ColorGroup)39, (Availability)1, 11920, false, 0, 0, 0, 0, 1, "IRIODIN 9520 BRONZE SATIN WR"));
			this.AddIngredient("5P191", new IngredientInfo((IngredientType)3840, 3.3, (ColorGroup)140, (Availability)1, 11921, false, 0, 0, 0, 0, 1, "IRIODIN 9505 RED VIOLET WR II"));
			this.AddIngredient("5P214", new IngredientInfo((IngredientType)3840, 3.592, (ColorGroup)35, (Availability)1, 11922, false, 0, 0, 0, 0, 1, "Iriodin 600 Black MICA"));
			this.AddIngredient("5P216", new IngredientInfo((IngredientType)3840, 3.25, (ColorGroup)37, (Availability)1, 11923, false, 0, 0, 0, 0, 1, "Pyrisma T40-23 SW Blue"));
			this.AddIngredient("5P246", new IngredientInfo((IngredientType)3840, 2.9, (ColorGroup)78, (Availability)1, 11924, false, 0, 0, 0, 0, 1, "IRIODIN 9605 BLUE SHADE SILVER SW"));
			this.AddIngredient("5P330", new IngredientInfo((IngredientType)3840, 2.9, (ColorGroup)78, (Availability)1, 11925, false, 0, 0, 0, 0, 1, "IRIODIN 9602 SW SILVER-GREY"));
			this.AddIngredient("5P332", new IngredientInfo((IngredientType)3840, 3.3, (ColorGroup)140, (Availability)1, 11926, false, 0, 0, 0, 0, 1, "IRIODIN 9223 SW"));
			this.AddIngredient("5P512", new IngredientInfo((IngredientType)3840, 2.9, (ColorGroup)164, (Availability)1, 11927, false, 0, 0, 0, 0, 1, "Reflex Ultra Silk R-900M"));
			// The only row in the table that passes (ColorGroup)161.
			this.AddIngredient("5P618", new IngredientInfo((IngredientType)3840, 3.15, (ColorGroup)161, (Availability)1, 11928, false, 0, 0, 0, 0, 1, "PYRISMA T40-25 SW TURQUOISE"));
			this.AddIngredient("5P644", new IngredientInfo((IngredientType)3840, 3.15, (ColorGroup)37, (Availability)1, 11929, false, 0, 0, 0, 0, 1, "FWD221 Satin Blue"));
			this.AddIngredient("5P645", new IngredientInfo((IngredientType)3840, 3.05, (ColorGroup)166, (Availability)1, 11930, false, 0, 0, 0, 0, 1, "FWD201 Satin Gold"));
			this.AddIngredient("5P646", new IngredientInfo((IngredientType)3840, 3, (ColorGroup)78, (Availability)1, 11931, false, 0, 0, 0, 0, 1, "FWD111 Satin Silver"));
			this.AddIngredient("5P653", new IngredientInfo((IngredientType)3840, 2.95, (ColorGroup)35, (Availability)1, 11932, false, 0, 0, 0, 0, 1, "FWD401 Shiny Black"));
			this.AddIngredient("5P654", new IngredientInfo((IngredientType)3840, 2.95, (ColorGroup)35, (Availability)1, 11933, false, 0, 0, 0, 0, 1, "FWD402 Silver Black"));
			this.AddIngredient("5P655", new IngredientInfo((IngredientType)3840, 3, (ColorGroup)164, (Availability)1, 11934, false, 0, 0, 0, 0, 1, "FWD121 Lustrous Satin"));
			this.AddIngredient("5P665", new IngredientInfo((IngredientType)3840, 3.05, (ColorGroup)141, (Availability)1, 11935, false, 0, 0, 0, 0, 1, "FWD508 Ruby Red"));
			// Descriptions in this run are not consistently spaced or cased: some put a space
			// after the leading letters and some do not. They are free text and are passed through
			// unchanged.
			this.AddIngredient("5P666", new IngredientInfo((IngredientType)3840, 2.9, (ColorGroup)39, (Availability)1, 11936, false, 0, 0, 0, 0, 1, "FWD 502 Red Brown"));
			this.AddIngredient("5P667", new IngredientInfo((IngredientType)3840, 3, (ColorGroup)164, (Availability)1, 11937, false, 0, 0, 0, 0, 1, "FWD 121 WR Shiny Satin"));
			this.AddIngredient("5P673", new IngredientInfo((IngredientType)3840, 3.1, (ColorGroup)37, (Availability)1, 11938, false, 0, 0, 0, 0, 1, "FWD225 Pearlescent Blue"));
			this.AddIngredient("5P675", new IngredientInfo((IngredientType)3840, 2.95, (ColorGroup)166, (Availability)1, 11939, false, 0, 0, 0, 0, 1, "FWD205 Pearlescent Pearl"));
			this.AddIngredient("5P676", new IngredientInfo((IngredientType)3840, 3.05, (ColorGroup)141, (Availability)1, 11940, false, 0, 0, 0, 0, 1, "FWD211 Satin Red"));
			this.AddIngredient("5P688", new IngredientInfo((IngredientType)3840, 3.05, (ColorGroup)141, (Availability)1, 11941, false, 0, 0, 0, 0, 1, "FWD 211 WR Satin Red"));
			this.AddIngredient("5P697", new IngredientInfo((IngredientType)3840, 2.95, (ColorGroup)141, (Availability)1, 11942, false, 0, 0, 0, 0, 1, "FWD 215 Pearlescent Red"));
			this.AddIngredient("5P708", new IngredientInfo((IngredientType)3840, 3.05, (ColorGroup)140, (Availability)1, 11943, false, 0, 0, 0, 0, 1, "FWD 219 WR Pearl Purple"));
			this.AddIngredient("5P711", new IngredientInfo((IngredientType)3840, 3.05, (ColorGroup)37, (Availability)1, 11944, false, 0, 0, 0, 0, 1, "FWD 225 WR Pearl Blue"));
			this.AddIngredient("5P713", new IngredientInfo((IngredientType)3840, 3.15, (ColorGroup)79, (Availability)1, 11945, false, 0, 0, 0, 0, 1, "FWD 235 WR Pearl Green"));
			this.AddIngredient("5P718", new IngredientInfo((IngredientType)3840, 3.05, (ColorGroup)166, (Availability)1, 11946, false, 0, 0, 0, 0, 1, "FWD 308 WR Classical Gold"));
			this.AddIngredient("5P750", new IngredientInfo((IngredientType)3840, 2.97, (ColorGroup)141, (Availability)1, 11947, false, 0, 0, 0, 0, 1, "FWD 504 Wine Red"));
			this.AddIngredient("5P775", new IngredientInfo((IngredientType)3840, 3.05, (ColorGroup)164, (Availability)1, 11948, false, 0, 0, 0, 0, 1, "FWD 6005 Super Glossy White"));
			this.AddIngredient("5P779", new IngredientInfo((IngredientType)3840, 3.2, (ColorGroup)141, (Availability)1, 11949, false, 0, 0, 0, 0, 1, "PYRISMA T40-21 SW RED"));
			this.AddIngredient("5P786", new IngredientInfo((IngredientType)3840, 2.95, (ColorGroup)164, (Availability)1, 11950, false, 0, 0, 0, 0, 1, "C-900S Chaos Dazzling Standard"));
			this.AddIngredient("5P800", new IngredientInfo((IngredientType)3840, 3.05, (ColorGroup)164, (Availability)1, 11951, false, 0, 0, 0, 0, 1, "FWD 6003 Super Luster White"));
			this.AddIngredient("5P806", new IngredientInfo((IngredientType)3840, 2.95, (ColorGroup)39, (Availability)1, 11952, false, 0, 0, 0, 0, 1, "FWD 520 Bronze Satin"));
			this.AddIngredient("5P831", new IngredientInfo((IngredientType)3840, 3.05, (ColorGroup)140, (Availability)1, 11953, false, 0, 0, 0, 0, 1, "FWD 219 Pearl Purple"));
			this.AddIngredient("5P838", new IngredientInfo((IngredientType)3840, 3.2, (ColorGroup)127, (Availability)1, 11954, false, 0, 0, 0, 0, 1, "PYRISMA M40-58 SW AMBERCUP ORANGE"));
			this.AddIngredient("5P874", new IngredientInfo((IngredientType)3840, 2.5, (ColorGroup)164, (Availability)1, 11955, false, 0, 0, 0, 0, 1, "MIRAVAL 95311 WR SCENIC WHITE"));
			this.AddIngredient("5P898", new IngredientInfo((IngredientType)3840, 3.05, (ColorGroup)141, (Availability)1, 11956, false, 0, 0, 0, 0, 1, "FWD 522 Red Brown Satin"));
			this.AddIngredient("5P910", new IngredientInfo((IngredientType)3840, 3.95, (ColorGroup)166, (Availability)1, 11957, false, 0, 0, 0, 0, 1, "ME2040PS"));
			this.AddIngredient("5P911", new IngredientInfo((IngredientType)3840, 3.95, (ColorGroup)166, (Availability)1, 11958, false, 0, 0, 0, 0, 1, "ME2025PS"));
			this.AddIngredient("5P998", new IngredientInfo((IngredientType)3840, 3.1, (ColorGroup)164, (Availability)1, 11959, false, 0, 0, 0, 0, 1, "EXTERIOR POLAR WHITE FWD 151WR"));
			// Last row of the consecutive block: its fifth argument, 11960, ends the run of values
			// that began at 11783 on the first row. From the next row on, the values still rise
			// but leave gaps.
			this.AddIngredient("5PA32", new IngredientInfo((IngredientType)3840, 3.1, (ColorGroup)35, (Availability)1, 11960, false, 0, 0, 0, 0, 1, "COLOUR SERIES FWD4012"));
			// The fifth argument jumps here from 11960 to 12233. This row has the same code
			// pattern, type and argument shape as the PDS5 rows near the top, yet it is listed
			// here rather than beside them, because the rows follow their fifth argument rather
			// than their code.
			this.AddIngredient("PDS5Z-02002(J)", new IngredientInfo((IngredientType)2, 0.93, (ColorGroup)35, (Availability)1, 12233, false, 0, 0, 0, 0, 1, "HFB BLACK DISP."));
			// From here the fifth argument rises in uneven steps, often 5 apart (13634, 13639,
			// 13644 …), with larger jumps between groups. Keeping every new value above the
			// previous row's keeps the whole column strictly increasing.
			this.AddIngredient("970-CJS-6863", new IngredientInfo((IngredientType)0, 1.019, (ColorGroup)1, (Availability)1, 13634, false, 0, 0, 0, 0, 1, "VM like UV Clear LG"));
			this.AddIngredient("970-CJS-6889", new IngredientInfo((IngredientType)0, 1.019, (ColorGroup)1, (Availability)1, 13639, false, 0, 0, 0, 0, 1, "UV LG"));
			this.AddIngredient("8H282", new IngredientInfo((IngredientType)0, 0.95, (ColorGroup)1, (Availability)1, 13644, false, 0, 0, 0, 0, 1, "BYK-358 N"));
			// The first (IngredientType)16773120 row. All nine rows of that type (6S085, 6S325,
			// 6M101, 6M167, 6M187, 8HE01, 2Z054, 8U244 and 6T265) pass 0.15 as the ninth argument,
			// and every other row passes 0 there. In this table, that argument therefore goes with
			// the type.
			this.AddIngredient("6S085", new IngredientInfo((IngredientType)16773120, 2, (ColorGroup)1, (Availability)1, 13649, false, 0, 0, 0.15, 0, 1, "NIPSIL E-220A"));
			this.AddIngredient("2A462", new IngredientInfo((IngredientType)0, 0.91, (ColorGroup)1, (Availability)1, 13654, false, 0, 0, 0, 0, 1, "TECHNICAL RESIN A-308"));
			// (IngredientType)1 first appears here. It is used again only on the 970-CJS-10532 row
			// and on the six P-prefixed rows that close the table.
			this.AddIngredient("7M368", new IngredientInfo((IngredientType)1, 0.92, (ColorGroup)1, (Availability)1, 13659, false, 0, 0, 0, 0, 1, "RAC SR-100"));
			this.AddIngredient("970-CJS-6864", new IngredientInfo((IngredientType)0, 1.01, (ColorGroup)1, (Availability)1, 13763, false, 0, 0, 0, 0, 1, "VM like UV Clear HG"));
			this.AddIngredient("970-CJS-6888", new IngredientInfo((IngredientType)0, 1.01, (ColorGroup)1, (Availability)1, 13768, false, 0, 0, 0, 0, 1, "UV HG"));
			this.AddIngredient("970-CJS-6603", new IngredientInfo((IngredientType)0, 0.96, (ColorGroup)1, (Availability)1, 13783, false, 0, 0, 0, 0, 1, "UV Silky Soft HG Clear"));
			this.AddIngredient("970-CJS-6604", new IngredientInfo((IngredientType)0, 0.979, (ColorGroup)1, (Availability)1, 13788, false, 0, 0, 0, 0, 1, "UV Silky Soft Matt Clear"));
			this.AddIngredient("970M-CJS-6251", new IngredientInfo((IngredientType)0, 0.97, (ColorGroup)1, (Availability)1, 15232, false, 0, 0, 0, 0, 1, "ANTI STAIN UV LG"));
			this.AddIngredient("970M-CJS-6252", new IngredientInfo((IngredientType)0, 0.94, (ColorGroup)1, (Availability)1, 15237, false, 0, 0, 0, 0, 1, "ANTI STAIN UV MG"));
			this.AddIngredient("5P306", new IngredientInfo((IngredientType)3840, 3.1, (ColorGroup)164, (Availability)1, 15372, false, 0, 0, 0, 0, 1, "IRIODIN 9111 RUTILE FINE SATIN SW"));
			this.AddIngredient("5P407", new IngredientInfo((IngredientType)3840, 3, (ColorGroup)164, (Availability)1, 15377, false, 0, 0, 0, 0, 1, "IRIODIN 9119 POLAR WHITE SW"));
			this.AddIngredient("5P672", new IngredientInfo((IngredientType)3840, 3.05, (ColorGroup)164, (Availability)1, 15387, false, 0, 0, 0, 0, 1, "FWD6002 SUPER BRIGHT WHITE"));
			this.AddIngredient("5P652", new IngredientInfo((IngredientType)3840, 2.7, (ColorGroup)164, (Availability)1, 15397, false, 0, 0, 0, 0, 1, "FWD103 ARGENT PEARL"));
			this.AddIngredient("5P973", new IngredientInfo((IngredientType)3840, 2.65, (ColorGroup)164, (Availability)1, 15422, false, 0, 0, 0, 0, 1, "AXION RUTILE SHIMMERDING WHITE AX-901B"));
			this.AddIngredient("5P757", new IngredientInfo((IngredientType)3840, 2.95, (ColorGroup)141, (Availability)1, 15442, false, 0, 0, 0, 0, 1, "FWD 217 PEARL RED COPPER"));
			this.AddIngredient("5P698", new IngredientInfo((IngredientType)3840, 3.05, (ColorGroup)140, (Availability)1, 15457, false, 0, 0, 0, 0, 1, "FWD223 SATIN PURPLE"));
			this.AddIngredient("5P651", new IngredientInfo((IngredientType)3840, 3.1, (ColorGroup)79, (Availability)1, 15477, false, 0, 0, 0, 0, 1, "FWD231 SATIN GREEN"));
			// Pairs with the earlier 50-XS-285 row: same description, same 0.89, but this row
			// passes (ColorGroup)1 and a fifth argument, 15597, far from the earlier row's 11789.
			this.AddIngredient("50-XSG-285", new IngredientInfo((IngredientType)0, 0.89, (ColorGroup)1, (Availability)1, 15597, false, 0, 0, 0, 0, 1, "CATALYST No. 1"));
			// The only row in the table that passes (IngredientType)16.
			this.AddIngredient("7E021", new IngredientInfo((IngredientType)16, 0.869, (ColorGroup)1, (Availability)1, 15607, false, 0, 0, 0, 0, 1, "ISOPROPYL ACETATE"));
			this.AddIngredient("6S325", new IngredientInfo((IngredientType)16773120, 2, (ColorGroup)1, (Availability)1, 15697, false, 0, 0, 0.15, 0, 1, "NIPSIL E-1011 matting agent"));
			this.AddIngredient("8M254", new IngredientInfo((IngredientType)0, 0.97, (ColorGroup)1, (Availability)1, 15707, false, 0, 0, 0, 0, 1, "MITTEL 6821 texture agent"));
			this.AddIngredient("6M101", new IngredientInfo((IngredientType)16773120, 0.86, (ColorGroup)1, (Availability)1, 15737, false, 0, 0, 0.15, 0, 1, "PROPYLTEX 270S"));
			// Shares its description with the later P822-CJS-60090 row and has almost the same
			// second argument (1.028 against 1.03). The type differs, 0 here and 1 there, and each
			// row has its own fifth argument, constant and conversion call.
			this.AddIngredient("822-CJS-60090", new IngredientInfo((IngredientType)0, 1.028, (ColorGroup)1, (Availability)1, 15757, false, 0, 0, 0, 0, 1, "SRP V2 PU LG"));
			this.AddIngredient("970-CJS-7050", new IngredientInfo((IngredientType)0, 0.95, (ColorGroup)1, (Availability)1, 15762, false, 0, 0, 0, 0, 1, "UV LG"));
			this.AddIngredient("970-CJS-6601", new IngredientInfo((IngredientType)0, 1.01, (ColorGroup)1, (Availability)1, 15767, false, 0, 0, 0, 0, 1, "LC UV Clear (LG)"));
			this.AddIngredient("8HD60", new IngredientInfo((IngredientType)0, 1.01, (ColorGroup)1, (Availability)1, 15772, false, 0, 0, 0, 0, 1, "BH-2001K"));
			this.AddIngredient("8X125", new IngredientInfo((IngredientType)0, 1.07, (ColorGroup)1, (Availability)1, 15777, false, 0, 0, 0, 0, 1, "XIAMETER OFS-6040 SILANE"));
			this.AddIngredient("8X152", new IngredientInfo((IngredientType)0, 1.08, (ColorGroup)1, (Availability)1, 15782, false, 0, 0, 0, 0, 1, "XL-706"));
			this.AddIngredient("4W517", new IngredientInfo((IngredientType)0, 0.9, (ColorGroup)1, (Availability)1, 15787, false, 0, 0, 0, 0, 1, "HIGH FLAT T-10P-5"));
			this.AddIngredient("8X220", new IngredientInfo((IngredientType)0, 0.82, (ColorGroup)1, (Availability)1, 15792, false, 0, 0, 0, 0, 1, "M-18"));
			// The fifth argument jumps here from 15792 to 41170. The column still rises, so the
			// strictly increasing order is kept across the gap.
			this.AddIngredient("6M167", new IngredientInfo((IngredientType)16773120, 1.17, (ColorGroup)1, (Availability)1, 41170, false, 0, 0, 0.15, 0, 1, "SUNPMMA-S200"));
			this.AddIngredient("6M187", new IngredientInfo((IngredientType)16773120, 1.17, (ColorGroup)1, (Availability)1, 41179, false, 0, 0, 0.15, 0, 1, "SUNPMMA-S300"));
			this.AddIngredient("970-CJS-10532", new IngredientInfo((IngredientType)1, 1.03, (ColorGroup)1, (Availability)1, 41194, false, 0, 0, 0, 0, 1, "UV HG Clear"));
			// A second, shorter (IngredientType)2 run. After this row, the 5UF84 to 5UG01 rows
			// take fifth arguments 10 apart, from 42542 to 42662, with one value per row.
			this.AddIngredient("822-YJS-232", new IngredientInfo((IngredientType)2, 1.25, (ColorGroup)166, (Availability)1, 42397, false, 0, 0, 0, 0, 1, "U-COAT(U3) YELLOW OXIDE"));
			this.AddIngredient("5UF84", new IngredientInfo((IngredientType)2, 1.07, (ColorGroup)79, (Availability)1, 42542, false, 0, 0, 0, 0, 1, "PG 47F"));
			this.AddIngredient("5UF85", new IngredientInfo((IngredientType)2, 1.05, (ColorGroup)141, (Availability)1, 42552, false, 0, 0, 0, 0, 1, "PR 125"));
			this.AddIngredient("5UF89", new IngredientInfo((IngredientType)2, 1.03, (ColorGroup)141, (Availability)1, 42562, false, 0, 0, 0, 0, 1, "PR 689"));
			this.AddIngredient("5UF90", new IngredientInfo((IngredientType)2, 1.03, (ColorGroup)141, (Availability)1, 42572, false, 0, 0, 0, 0, 1, "P0 228F1"));
			this.AddIngredient("5UF91", new IngredientInfo((IngredientType)2, 1, (ColorGroup)141, (Availability)1, 42582, false, 0, 0, 0, 0, 1, "PR 649"));
			this.AddIngredient("5UF92", new IngredientInfo((IngredientType)2, 0.97, (ColorGroup)166, (Availability)1, 42592, false, 0, 0, 0, 0, 1, "PY 213"));
			this.AddIngredient("5UF94", new IngredientInfo((IngredientType)2, 1.02, (ColorGroup)141, (Availability)1, 42602, false, 0, 0, 0, 0, 1, "PR 681"));
			this.AddIngredient("5UF95", new IngredientInfo((IngredientType)2, 0.99, (ColorGroup)140, (Availability)1, 42612, false, 0, 0, 0, 0, 1, "PP 730"));
			this.AddIngredient("5UF96", new IngredientInfo((IngredientType)2, 1.04, (ColorGroup)37, (Availability)1, 42622, false, 0, 0, 0, 0, 1, "PB 733"));
			this.AddIngredient("5UF97", new IngredientInfo((IngredientType)2, 1.02, (ColorGroup)37, (Availability)1, 42632, false, 0, 0, 0, 0, 1, "PB633"));
			this.AddIngredient("5UF98", new IngredientInfo((IngredientType)2, 0.99, (ColorGroup)141, (Availability)1, 42642, false, 0, 0, 0, 0, 1, "PR 659"));
			this.AddIngredient("5UF99", new IngredientInfo((IngredientType)2, 1.05, (ColorGroup)164, (Availability)1, 42652, false, 0, 0, 0, 0, 1, "PW 197"));
			this.AddIngredient("5UG01", new IngredientInfo((IngredientType)2, 1.04, (ColorGroup)35, (Availability)1, 42662, false, 0, 0, 0, 0, 1, "PBK 528"));
			// Six rows, from 5A968 to 5AG25, all carry the description Aluminium, so only the code
			// and the fifth argument tell them apart. Five of them also share the second argument
			// 1.4; 5A968 passes 1.42.
			this.AddIngredient("5A968", new IngredientInfo((IngredientType)32, 1.42, (ColorGroup)0, (Availability)1, 42734, false, 0, 0, 0, 0, 1, "Aluminium"));
			this.AddIngredient("5AG20", new IngredientInfo((IngredientType)32, 1.4, (ColorGroup)0, (Availability)1, 42741, false, 0, 0, 0, 0, 1, "Aluminium"));
			this.AddIngredient("5AG21", new IngredientInfo((IngredientType)32, 1.4, (ColorGroup)0, (Availability)1, 42750, false, 0, 0, 0, 0, 1, "Aluminium"));
			this.AddIngredient("5AG22", new IngredientInfo((IngredientType)32, 1.4, (ColorGroup)0, (Availability)1, 42759, false, 0, 0, 0, 0, 1, "Aluminium"));
			this.AddIngredient("5AG23", new IngredientInfo((IngredientType)32, 1.4, (ColorGroup)0, (Availability)1, 42768, false, 0, 0, 0, 0, 1, "Aluminium"));
			this.AddIngredient("5AG25", new IngredientInfo((IngredientType)32, 1.4, (ColorGroup)0, (Availability)1, 42777, false, 0, 0, 0, 0, 1, "Aluminium"));
			// From here the fifth argument goes up in steps of 5, from 42819 on the next row to
			// 42899 on the last, after a single jump from 42786.
			this.AddIngredient("5P967", new IngredientInfo((IngredientType)3840, 3.25, (ColorGroup)35, (Availability)1, 42786, false, 0, 0, 0, 0, 1, "CHAOS SUPER BLACK PEARL C-119S"));
			this.AddIngredient("5PB59", new IngredientInfo((IngredientType)3840, 3.5, (ColorGroup)164, (Availability)1, 42819, false, 0, 0, 0, 0, 1, "WYA01"));
			this.AddIngredient("5PB49", new IngredientInfo((IngredientType)3840, 3.1, (ColorGroup)141, (Availability)1, 42824, false, 0, 0, 0, 0, 1, "RADIANT RED XILLAMAYA F60-51 SW"));
			this.AddIngredient("5P709", new IngredientInfo((IngredientType)3840, 3.15, (ColorGroup)37, (Availability)1, 42829, false, 0, 0, 0, 0, 1, "FWD 221 WR Satin Blue"));
			this.AddIngredient("5P007", new IngredientInfo((IngredientType)3840, 2.5, (ColorGroup)164, (Availability)1, 42834, false, 0, 0, 0, 0, 1, "IRAVAL 5311 SCENIC WHITE"));
			this.AddIngredient("5AG49", new IngredientInfo((IngredientType)32, 1.5, (ColorGroup)0, (Availability)1, 42839, false, 0, 0, 0, 0, 1, "ALUMINIUM PASTE TAP-5605"));
			// Two more (IngredientType)2 rows sit among later entries of other types. The table is
			// not grouped by type, only ordered by the fifth argument.
			this.AddIngredient("5XT31", new IngredientInfo((IngredientType)2, 1.03, (ColorGroup)37, (Availability)1, 42844, false, 0, 0, 0, 0, 1, "BLUE 736Y"));
			this.AddIngredient("5XT49", new IngredientInfo((IngredientType)2, 1.015, (ColorGroup)35, (Availability)1, 42849, false, 0, 0, 0, 0, 1, "BLACK 521Y-1"));
			this.AddIngredient("8HE01", new IngredientInfo((IngredientType)16773120, 1.1, (ColorGroup)1, (Availability)1, 42854, false, 0, 0, 0.15, 0, 1, "BCR 9809"));
			this.AddIngredient("2Z054", new IngredientInfo((IngredientType)16773120, 1.05, (ColorGroup)1, (Availability)1, 42859, false, 0, 0, 0.15, 0, 1, "Tego Addbond LTW"));
			this.AddIngredient("8U244", new IngredientInfo((IngredientType)16773120, 1.07, (ColorGroup)1, (Availability)1, 42864, false, 0, 0, 0.15, 0, 1, "Tinuvin 400"));
			this.AddIngredient("6T265", new IngredientInfo((IngredientType)16773120, 2.75, (ColorGroup)1, (Availability)1, 42869, false, 0, 0, 0.15, 0, 1, "MS-2500"));
			// The six P-prefixed rows that close the table all pass (IngredientType)1 and
			// (ColorGroup)1, with second arguments between 0.92 and 1.03.
			this.AddIngredient("P50-CDG-2410", new IngredientInfo((IngredientType)1, 0.92, (ColorGroup)1, (Availability)1, 42874, false, 0, 0, 0, 0, 1, "BW Clear"));
			this.AddIngredient("P822-CJS-60090", new IngredientInfo((IngredientType)1, 1.03, (ColorGroup)1, (Availability)1, 42879, false, 0, 0, 0, 0, 1, "SRP V2 PU LG"));
			this.AddIngredient("P822-CJS-60091", new IngredientInfo((IngredientType)1, 0.99, (ColorGroup)1, (Availability)1, 42884, false, 0, 0, 0, 0, 1, "SRP V2 PU HG"));
			this.AddIngredient("P970-CJS-7156LM", new IngredientInfo((IngredientType)1, 1.01, (ColorGroup)1, (Availability)1, 42889, false, 0, 0, 0, 0, 1, "XM C3C UV HG"));
			this.AddIngredient("P970-CJS-7157LM", new IngredientInfo((IngredientType)1, 1.01, (ColorGroup)1, (Availability)1, 42894, false, 0, 0, 0, 0, 1, "XM C3C UV LG"));
			// Last row. Its fifth argument, 42899, is the largest in the table, so a row added
			// after it needs a larger value to keep the column strictly increasing.
			this.AddIngredient("P822-CJS-60576", new IngredientInfo((IngredientType)1, 0.95, (ColorGroup)1, (Availability)1, 42899, false, 0, 0, 0, 0, 1, "2K PU SF HG CLEAR"));
		}
		
		/// <summary>
		/// Registers one conversion factor per code by calling AddConversionFactor with the code as
		/// both of its first two arguments, a factor of 1 and true. The calls are written as
		/// elements of a bool array initializer, and C# evaluates them all, left to right, before
		/// the array exists. Only then does Enumerable.Contains scan the results for false. A false
		/// from an early call therefore does not prevent the later registrations: every call has
		/// already run by the time the exception is raised.
		/// </summary>
		protected override void InitializeConversionFactors()
		{
			// Worked case: if only the 5A074 call returned false, the array would be all true
			// except for that one element. Contains(false) would return true, and the throw would
			// happen only after the final PDS5Z-02002(J) call had also run. If every call returns
			// true, Contains returns false and the method returns normally. The array keeps the
			// results by position only, so no code travels with the exception.
			if(System.Linq.Enumerable.Contains<bool>(new bool[]
			{
				base.AddConversionFactor("2A462", "2A462", 1, true),
				base.AddConversionFactor("2Z054", "2Z054", 1, true),
				base.AddConversionFactor("480M-XJS-2416", "480M-XJS-2416", 1, true),
				base.AddConversionFactor("480-XJS-1344K", "480-XJS-1344K", 1, true),
				base.AddConversionFactor("480-XJS-1388", "480-XJS-1388", 1, true),
				base.AddConversionFactor("480-XSG-272", "480-XSG-272", 1, true),
				base.AddConversionFactor("4W517", "4W517", 1, true),
				base.AddConversionFactor("50-CJS-10149", "50-CJS-10149", 1, true),
				base.AddConversionFactor("50-CJS-10164", "50-CJS-10164", 1, true),
				base.AddConversionFactor("50-CJS-1818", "50-CJS-1818", 1, true),
				base.AddConversionFactor("50-CJS-1823", "50-CJS-1823", 1, true),
				base.AddConversionFactor("50-CJS-2167", "50-CJS-2167", 1, true),
				base.AddConversionFactor("50-CJS-2180", "50-CJS-2180", 1, true),
				base.AddConversionFactor("50-CJS-2185", "50-CJS-2185", 1, true),
				base.AddConversionFactor("50-CSG-259", "50-CSG-259", 1, true),
				base.AddConversionFactor("50-CSG-350", "50-CSG-350", 1, true),
				base.AddConversionFactor("50M-CJS-1462", "50M-CJS-1462", 1, true),
				base.AddConversionFactor("50S-CJS-1467", "50S-CJS-1467", 1, true),
				base.AddConversionFactor("50-XS-285", "50-XS-285", 1, true),
				base.AddConversionFactor("50-XSG-285", "50-XSG-285", 1, true),
				base.AddConversionFactor("5A056", "5A056", 1, true),
				base.AddConversionFactor("5A074", "5A074", 1, true),
				base.AddConversionFactor("5A100", "5A100", 1, true),
				base.AddConversionFactor("5A160", "5A160", 1, true),
				base.AddConversionFactor("5A205", "5A205", 1, true),
				base.AddConversionFactor("5A220", "5A220", 1, true),
				base.AddConversionFactor("5A285", "5A285", 1, true),
				base.AddConversionFactor("5A384", "5A384", 1, true),
				base.AddConversionFactor("5A389", "5A389", 1, true),
				base.AddConversionFactor("5A471", "5A471", 1, true),
				base.AddConversionFactor("5A484", "5A484", 1, true),
				base.AddConversionFactor("5A565", "5A565", 1, true),
				base.AddConversionFactor("5A582", "5A582", 1, true),
				base.AddConversionFactor("5A676", "5A676", 1, true),
				base.AddConversionFactor("5A677", "5A677", 1, true),
				base.AddConversionFactor("5A678", "5A678", 1, true),
				base.AddConversionFactor("5A692", "5A692", 1, true),
				base.AddConversionFactor("5A704", "5A704", 1, true),
				base.AddConversionFactor("5A731", "5A731", 1, true),
				base.AddConversionFactor("5A798", "5A798", 1, true),
				base.AddConversionFactor("5A803", "5A803", 1, true),
				base.AddConversionFactor("5A847", "5A847", 1, true),
				base.AddConversionFactor("5A968", "5A968", 1, true),
				base.AddConversionFactor("5AB21", "5AB21", 1, true),
				base.AddConversionFactor("5AB55", "5AB55", 1, true),
				base.AddConversionFactor("5AB58", "5AB58", 1, true),
				base.AddConversionFactor("5AB92", "5AB92", 1, true),
				base.AddConversionFactor("5AC18", "5AC18", 1, true),
				base.AddConversionFactor("5AC65", "5AC65", 1, true),
				base.AddConversionFactor("5AC80", "5AC80", 1, true),
				base.AddConversionFactor("5AD30", "5AD30", 1, true),
				base.AddConversionFactor("5AD31", "5AD31", 1, true),
				base.AddConversionFactor("5AD32", "5AD32", 1, true),
				base.AddConversionFactor("5AD53", "5AD53", 1, true),
				base.AddConversionFactor("5AD71", "5AD71", 1, true),
				base.AddConversionFactor("5AD78", "5AD78", 1, true),
				base.AddConversionFactor("5AE12", "5AE12", 1, true),
				base.AddConversionFactor("5AE19", "5AE19", 1, true),
				base.AddConversionFactor("5AE60", "5AE60", 1, true),
				base.AddConversionFactor("5AE62", "5AE62", 1, true),
				base.AddConversionFactor("5AE75", "5AE75", 1, true),
				base.AddConversionFactor("5AG20", "5AG20", 1, true),
				base.AddConversionFactor("5AG21", "5AG21", 1, true),
				base.AddConversionFactor("5AG22", "5AG22", 1, true),
				base.AddConversionFactor("5AG23", "5AG23", 1, true),
				base.AddConversionFactor("5AG25", "5AG25", 1, true),
				base.AddConversionFactor("5AG49", "5AG49", 1, true),
				base.AddConversionFactor("5P007", "5P007", 1, true),
				base.AddConversionFactor("5P009", "5P009", 1, true),
				base.AddConversionFactor("5P010", "5P010", 1, true),
				base.AddConversionFactor("5P014", "5P014", 1, true),
				base.AddConversionFactor("5P022", "5P022", 1, true),
				base.AddConversionFactor("5P023", "5P023", 1, true),
				base.AddConversionFactor("5P024", "5P024", 1, true),
				base.AddConversionFactor("5P027", "5P027", 1, true),
				base.AddConversionFactor("5P031", "5P031", 1, true),
				base.AddConversionFactor("5P038", "5P038", 1, true),
				base.AddConversionFactor("5P047", "5P047", 1, true),
				base.AddConversionFactor("5P048", "5P048", 1, true),
				base.AddConversionFactor("5P049", "5P049", 1, true),
				base.AddConversionFactor("5P056", "5P056", 1, true),
				base.AddConversionFactor("5P058", "5P058", 1, true),
				base.AddConversionFactor("5P059", "5P059", 1, true),
				base.AddConversionFactor("5P084", "5P084", 1, true),
				base.AddConversionFactor("5P085", "5P085", 1, true),
				base.AddConversionFactor("5P086", "5P086", 1, true),
				base.AddConversionFactor("5P101", "5P101", 1, true),
				base.AddConversionFactor("5P102", "5P102", 1, true),
				base.AddConversionFactor("5P103", "5P103", 1, true),
				base.AddConversionFactor("5P178", "5P178", 1, true),
				base.AddConversionFactor("5P190", "5P190", 1, true),
				base.AddConversionFactor("5P191", "5P191", 1, true),
				base.AddConversionFactor("5P214", "5P214", 1, true),
				base.AddConversionFactor("5P216", "5P216", 1, true),
				base.AddConversionFactor("5P246", "5P246", 1, true),
				base.AddConversionFactor("5P306", "5P306", 1, true),
				base.AddConversionFactor("5P330", "5P330", 1, true),
				base.AddConversionFactor("5P332", "5P332", 1, true),
				base.AddConversionFactor("5P407", "5P407", 1, true),
				base.AddConversionFactor("5P512", "5P512", 1, true),
				base.AddConversionFactor("5P618", "5P618", 1, true),
				base.AddConversionFactor("5P644", "5P644", 1, true),
				base.AddConversionFactor("5P645", "5P645", 1, true),
				base.AddConversionFactor("5P646", "5P646", 1, true),
				base.AddConversionFactor("5P651", "5P651", 1, true),
				base.AddConversionFactor("5P652", "5P652", 1, true),
				base.AddConversionFactor("5P653", "5P653", 1, true),
				base.AddConversionFactor("5P654", "5P654", 1, true),
				base.AddConversionFactor("5P655", "5P655", 1, true),
				base.AddConversionFactor("5P665", "5P665", 1, true),
				base.AddConversionFactor("5P666", "5P666", 1, true),
				base.AddConversionFactor("5P667", "5P667", 1, true),
				base.AddConversionFactor("5P672", "5P672", 1, true),
				base.AddConversionFactor("5P673", "5P673", 1, true),
				base.AddConversionFactor("5P675", "5P675", 1, true),
				base.AddConversionFactor("5P676", "5P676", 1, true),
				base.AddConversionFactor("5P688", "5P688", 1, true),
				base.AddConversionFactor("5P697", "5P697", 1, true),
				base.AddConversionFactor("5P698", "5P698", 1, true),
				base.AddConversionFactor("5P708", "5P708", 1, true),
				base.AddConversionFactor("5P709", "5P709", 1, true),
				base.AddConversionFactor("5P711", "5P711", 1, true),
				base.AddConversionFactor("5P713", "5P713", 1, true),
				base.AddConversionFactor("5P718", "5P718", 1, true),
				base.AddConversionFactor("5P750", "5P750", 1, true),
				base.AddConversionFactor("5P757", "5P757", 1, true),
				base.AddConversionFactor("5P775", "5P775", 1, true),
				base.AddConversionFactor("5P779", "5P779", 1, true),
				base.AddConversionFactor("5P786", "5P786", 1, true),
				base.AddConversionFactor("5P800", "5P800", 1, true),
				base.AddConversionFactor("5P806", "5P806", 1, true),
				base.AddConversionFactor("5P831", "5P831", 1, true),
				base.AddConversionFactor("5P838", "5P838", 1, true),
				base.AddConversionFactor("5P874", "5P874", 1, true),
				base.AddConversionFactor("5P898", "5P898", 1, true),
				base.AddConversionFactor("5P910", "5P910", 1, true),
				base.AddConversionFactor("5P911", "5P911", 1, true),
				base.AddConversionFactor("5P967", "5P967", 1, true),
				base.AddConversionFactor("5P973", "5P973", 1, true),
				base.AddConversionFactor("5P998", "5P998", 1, true),
				base.AddConversionFactor("5PA32", "5PA32", 1, true),
				base.AddConversionFactor("5PB49", "5PB49", 1, true),
				base.AddConversionFactor("5PB59", "5PB59", 1, true),
				base.AddConversionFactor("5UC90", "5UC90", 1, true),
				base.AddConversionFactor("5UC91", "5UC91", 1, true),
				base.AddConversionFactor("5UC92", "5UC92", 1, true),
				base.AddConversionFactor("5UC94", "5UC94", 1, true),
				base.AddConversionFactor("5UC95", "5UC95", 1, true),
				base.AddConversionFactor("5UC96", "5UC96", 1, true),
				base.AddConversionFactor("5UC98", "5UC98", 1, true),
				base.AddConversionFactor("5UC99", "5UC99", 1, true),
				base.AddConversionFactor("5UD01", "5UD01", 1, true),
				base.AddConversionFactor("5UD02", "5UD02", 1, true),
				base.AddConversionFactor("5UD03", "5UD03", 1, true),
				base.AddConversionFactor("5UD04", "5UD04", 1, true),
				base.AddConversionFactor("5UD05", "5UD05", 1, true),
				base.AddConversionFactor("5UE91", "5UE91", 1, true),
				base.AddConversionFactor("5UF84", "5UF84", 1, true),
				base.AddConversionFactor("5UF85", "5UF85", 1, true),
				base.AddConversionFactor("5UF89", "5UF89", 1, true),
				base.AddConversionFactor("5UF90", "5UF90", 1, true),
				base.AddConversionFactor("5UF91", "5UF91", 1, true),
				base.AddConversionFactor("5UF92", "5UF92", 1, true),
				base.AddConversionFactor("5UF94", "5UF94", 1, true),
				base.AddConversionFactor("5UF95", "5UF95", 1, true),
				base.AddConversionFactor("5UF96", "5UF96", 1, true),
				base.AddConversionFactor("5UF97", "5UF97", 1, true),
				base.AddConversionFactor("5UF98", "5UF98", 1, true),
				base.AddConversionFactor("5UF99", "5UF99", 1, true),
				base.AddConversionFactor("5UG01", "5UG01", 1, true),
				base.AddConversionFactor("5XT31", "5XT31", 1, true),
				base.AddConversionFactor("5XT49", "5XT49", 1, true),
				base.AddConversionFactor("6M101", "6M101", 1, true),
				base.AddConversionFactor("6M167", "6M167", 1, true),
				base.AddConversionFactor("6M187", "6M187", 1, true),
				base.AddConversionFactor("6S085", "6S085", 1, true),
				base.AddConversionFactor("6S325", "6S325", 1, true),
				base.AddConversionFactor("6T265", "6T265", 1, true),
				base.AddConversionFactor("7E003", "7E003", 1, true),
				base.AddConversionFactor("7E021", "7E021", 1, true),
				base.AddConversionFactor("7G021", "7G021", 1, true),
				base.AddConversionFactor("7M368", "7M368", 1, true),
				base.AddConversionFactor("822A-CSG-078", "822A-CSG-078", 1, true),
				base.AddConversionFactor("822-CJS-11004", "822-CJS-11004", 1, true),
				base.AddConversionFactor("822-CJS-1269", "822-CJS-1269", 1, true),
				base.AddConversionFactor("822-CJS-60090", "822-CJS-60090", 1, true),
				base.AddConversionFactor("822-CJS-60575", "822-CJS-60575", 1, true),
				base.AddConversionFactor("822-CJS-8211", "822-CJS-8211", 1, true),
				base.AddConversionFactor("822-CJS-8212", "822-CJS-8212", 1, true),
				base.AddConversionFactor("822-CJS-8228", "822-CJS-8228", 1, true),
				base.AddConversionFactor("822-CJS-8229", "822-CJS-8229", 1, true),
				base.AddConversionFactor("822-CJS-8411", "822-CJS-8411", 1, true),
				base.AddConversionFactor("822-CJS-8736", "822-CJS-8736", 1, true),
				base.AddConversionFactor("822-CJS-8737", "822-CJS-8737", 1, true),
				base.AddConversionFactor("822-CJS-8955", "822-CJS-8955", 1, true),
				base.AddConversionFactor("822-CJS-8956", "822-CJS-8956", 1, true),
				base.AddConversionFactor("822-YJS-232", "822-YJS-232", 1, true),
				base.AddConversionFactor("8H282", "8H282", 1, true),
				base.AddConversionFactor("8HD60", "8HD60", 1, true),
				base.AddConversionFactor("8HE01", "8HE01", 1, true),
				base.AddConversionFactor("8M254", "8M254", 1, true),
				base.AddConversionFactor("8U244", "8U244", 1, true),
				base.AddConversionFactor("8X125", "8X125", 1, true),
				base.AddConversionFactor("8X152", "8X152", 1, true),
				base.AddConversionFactor("8X220", "8X220", 1, true),
				base.AddConversionFactor("970-CJS-10532", "970-CJS-10532", 1, true),
				base.AddConversionFactor("970-CJS-520", "970-CJS-520", 1, true),
				base.AddConversionFactor("970-CJS-521", "970-CJS-521", 1, true),
				base.AddConversionFactor("970-CJS-6362", "970-CJS-6362", 1, true),
				base.AddConversionFactor("970-CJS-6363", "970-CJS-6363", 1, true),
				base.AddConversionFactor("970-CJS-6371X", "970-CJS-6371X", 1, true),
				base.AddConversionFactor("970-CJS-6500X", "970-CJS-6500X", 1, true),
				base.AddConversionFactor("970-CJS-6601", "970-CJS-6601", 1, true),
				base.AddConversionFactor("970-CJS-6603", "970-CJS-6603", 1, true),
				base.AddConversionFactor("970-CJS-6604", "970-CJS-6604", 1, true),
				base.AddConversionFactor("970-CJS-6633", "970-CJS-6633", 1, true),
				base.AddConversionFactor("970-CJS-6634", "970-CJS-6634", 1, true),
				base.AddConversionFactor("970-CJS-6725S", "970-CJS-6725S", 1, true),
				base.AddConversionFactor("970-CJS-6726S", "970-CJS-6726S", 1, true),
				base.AddConversionFactor("970-CJS-6863", "970-CJS-6863", 1, true),
				base.AddConversionFactor("970-CJS-6864", "970-CJS-6864", 1, true),
				base.AddConversionFactor("970-CJS-6888", "970-CJS-6888", 1, true),
				base.AddConversionFactor("970-CJS-6889", "970-CJS-6889", 1, true),
				base.AddConversionFactor("970-CJS-7050", "970-CJS-7050", 1, true),
				base.AddConversionFactor("970M-CJS-6251", "970M-CJS-6251", 1, true),
				base.AddConversionFactor("970M-CJS-6252", "970M-CJS-6252", 1, true),
				base.AddConversionFactor("H822N-CJS-724", "H822N-CJS-724", 1, true),
				base.AddConversionFactor("P50-CDG-2410", "P50-CDG-2410", 1, true),
				base.AddConversionFactor("P822-CJS-60090", "P822-CJS-60090", 1, true),
				base.AddConversionFactor("P822-CJS-60091", "P822-CJS-60091", 1, true),
				base.AddConversionFactor("P822-CJS-60576", "P822-CJS-60576", 1, true),
				base.AddConversionFactor("P970-CJS-7156LM", "P970-CJS-7156LM", 1, true),
				base.AddConversionFactor("P970-CJS-7157LM", "P970-CJS-7157LM", 1, true),
				base.AddConversionFactor("PDS5B-02050(J)", "PDS5B-02050(J)", 1, true),
				base.AddConversionFactor("PDS5B-02051(J)", "PDS5B-02051(J)", 1, true),
				base.AddConversionFactor("PDS5D-02061(J)", "PDS5D-02061(J)", 1, true),
				base.AddConversionFactor("PDS5D-02065(J)", "PDS5D-02065(J)", 1, true),
				base.AddConversionFactor("PDS5D-02066(J)", "PDS5D-02066(J)", 1, true),
				base.AddConversionFactor("PDS5G-02031(J)", "PDS5G-02031(J)", 1, true),
				base.AddConversionFactor("PDS5G-02032(J)", "PDS5G-02032(J)", 1, true),
				base.AddConversionFactor("PDS5G-02035(J)", "PDS5G-02035(J)", 1, true),
				base.AddConversionFactor("PDS5G-02039(J)", "PDS5G-02039(J)", 1, true),
				base.AddConversionFactor("PDS5R-02011(J)", "PDS5R-02011(J)", 1, true),
				base.AddConversionFactor("PDS5R-02012(J)", "PDS5R-02012(J)", 1, true),
				base.AddConversionFactor("PDS5R-02015(J)", "PDS5R-02015(J)", 1, true),
				base.AddConversionFactor("PDS5R-02016(J)", "PDS5R-02016(J)", 1, true),
				base.AddConversionFactor("PDS5R-02017(J)", "PDS5R-02017(J)", 1, true),
				base.AddConversionFactor("PDS5R-02018(J)", "PDS5R-02018(J)", 1, true),
				base.AddConversionFactor("PDS5R-02062(J)", "PDS5R-02062(J)", 1, true),
				base.AddConversionFactor("PDS5R-02063(J)", "PDS5R-02063(J)", 1, true),
				base.AddConversionFactor("PDS5S-02021(J)", "PDS5S-02021(J)", 1, true),
				base.AddConversionFactor("PDS5T-02005(J)", "PDS5T-02005(J)", 1, true),
				base.AddConversionFactor("PDS5Z-02002(J)", "PDS5Z-02002(J)", 1, true)
			}, false))
			{
				// Thrown as a plain System.Exception, so callers cannot catch it by a more
				// specific type. The message attributes the failure to a duplicate, but the check
				// above only reacts to AddConversionFactor returning false.
				throw new Exception("Duplicate conversion factor found.");
			}
		}
		
		/// <summary>
		/// Holds one const string per code so other code can refer to a code by name instead of by
		/// literal. The class is internal, static and nested, so it is reached as BW_922LG.Toners
		/// from inside this assembly only. C# identifiers cannot start with a digit or contain
		/// hyphens or parentheses, so every name is the code with a leading underscore and each
		/// hyphen or parenthesis replaced by an underscore. For example, 480M-XJS-2416 becomes
		/// _480M_XJS_2416.
		/// </summary>
		internal static class Toners
		{
			/// <summary>
			/// The same text as the first argument of the 2A462 ingredient row and of its
			/// conversion call. Changing the value here alone would leave this constant no longer
			/// matching the literal in those two places.
			/// </summary>
			internal const string _2A462 = "2A462";
			
			/// <summary>
			/// Const strings are copied into each compiled use site at build time. A changed value
			/// therefore reaches a caller only when that caller's code is recompiled, which matters
			/// only if another assembly has been granted access to these internal members.
			/// </summary>
			internal const string _2Z054 = "2Z054";
			
			/// <summary>
			/// Letters in the code stay in the name: 480M-XJS-2416 becomes _480M_XJS_2416. That
			/// keeps this name distinct from _480_XJS_1344K, whose code has a hyphen where this one
			/// has the M.
			/// </summary>
			internal const string _480M_XJS_2416 = "480M-XJS-2416";
			
			internal const string _480_XJS_1344K = "480-XJS-1344K";
			
			internal const string _480_XJS_1388 = "480-XJS-1388";
			
			/// <summary>
			/// Only the hyphens change in this name. Uppercase letters are kept, so lookups by name
			/// stay case-sensitive in the same way as the code literals.
			/// </summary>
			internal const string _480_XSG_272 = "480-XSG-272";
			
			/// <summary>
			/// The constants are not in the same order as the ingredient rows. The ingredient rows
			/// follow their fifth argument, while this list runs from codes beginning 2 to codes
			/// beginning P.
			/// </summary>
			internal const string _4W517 = "4W517";
			
			/// <summary>
			/// This code has an ingredient entry and a matching call in
			/// InitializeConversionFactors.
			/// </summary>
			internal const string _50_CJS_10149 = "50-CJS-10149";
			
			/// <summary>
			/// Each constant is a separate compile-time string. The compiler does not check it
			/// against the literals in the ingredient rows or the conversion calls, so a typo in
			/// any one copy goes unnoticed until runtime.
			/// </summary>
			internal const string _50_CJS_10164 = "50-CJS-10164";
			
			internal const string _50_CJS_1818 = "50-CJS-1818";
			
			internal const string _50_CJS_1823 = "50-CJS-1823";
			
			internal const string _50_CJS_2167 = "50-CJS-2167";
			
			internal const string _50_CJS_2180 = "50-CJS-2180";
			
			internal const string _50_CJS_2185 = "50-CJS-2185";
			
			internal const string _50_CSG_259 = "50-CSG-259";
			
			internal const string _50_CSG_350 = "50-CSG-350";
			
			/// <summary>
			/// The M and S after 50 are kept in these two names, which keeps 50M-CJS-1462 and
			/// 50S-CJS-1467 distinct from the plain 50-CJS codes around them.
			/// </summary>
			internal const string _50M_CJS_1462 = "50M-CJS-1462";
			
			internal const string _50S_CJS_1467 = "50S-CJS-1467";
			
			/// <summary>
			/// _50_XS_285 and _50_XSG_285 differ only by the G. Their ingredient rows share the
			/// description and second argument, so pick the constant by exact name.
			/// </summary>
			internal const string _50_XS_285 = "50-XS-285";
			
			internal const string _50_XSG_285 = "50-XSG-285";
			
			/// <summary>
			/// The 5A codes begin here. Without the leading underscore these names would start with
			/// a digit, which C# does not allow.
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
			
			/// <summary>
			/// Several of these neighbouring codes belong to different ingredient types: 5A582 is
			/// an (IngredientType)32 row while 5A676 and 5A677 are (IngredientType)3840 rows. The
			/// constant names carry no type information.
			/// </summary>
			internal const string _5A676 = "5A676";
			
			internal const string _5A677 = "5A677";
			
			internal const string _5A678 = "5A678";
			
			internal const string _5A692 = "5A692";
			
			internal const string _5A704 = "5A704";
			
			internal const string _5A731 = "5A731";
			
			internal const string _5A798 = "5A798";
			
			internal const string _5A803 = "5A803";
			
			internal const string _5A847 = "5A847";
			
			/// <summary>
			/// _5A968 sits among the other 5A codes here, although its ingredient row is near the
			/// end of InitializeIngredients, next to the 5AG rows.
			/// </summary>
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
			/// The 5AG20 to 5AG25 constants skip 5AG24. The ingredient rows and the conversion
			/// calls skip it as well, so the three lists agree.
			/// </summary>
			internal const string _5AG20 = "5AG20";
			
			internal const string _5AG21 = "5AG21";
			
			internal const string _5AG22 = "5AG22";
			
			internal const string _5AG23 = "5AG23";
			
			internal const string _5AG25 = "5AG25";
			
			internal const string _5AG49 = "5AG49";
			
			/// <summary>
			/// The 5P codes begin here. Their ingredient rows are mostly (IngredientType)3840, and
			/// their second arguments sit near 3.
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
			
			/// <summary>
			/// _5P306 follows _5P246 here, while its ingredient row is far below 5P246's, among the
			/// rows with fifth arguments above 15000.
			/// </summary>
			internal const string _5P306 = "5P306";
			
			internal const string _5P330 = "5P330";
			
			internal const string _5P332 = "5P332";
			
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
			
			/// <summary>
			/// _5PA32 comes after _5P998, with the letter following the digits, and the same
			/// placement is used in the conversion list.
			/// </summary>
			internal const string _5PA32 = "5PA32";
			
			internal const string _5PB49 = "5PB49";
			
			internal const string _5PB59 = "5PB59";
			
			/// <summary>
			/// The 5UC constants have no 5UC93 or 5UC97; the ingredient rows and conversion calls
			/// have no such codes either.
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
			
			/// <summary>
			/// The 5UF codes skip 86 to 88 and 93, matching the ingredient rows, which run 5UF84,
			/// 5UF85, 5UF89 onward with fifth arguments 10 apart.
			/// </summary>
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
			
			internal const string _5XT31 = "5XT31";
			
			internal const string _5XT49 = "5XT49";
			
			/// <summary>
			/// These 6-prefixed codes are all (IngredientType)16773120 rows in
			/// InitializeIngredients, the ones that pass 0.15 as the ninth argument; that value is
			/// not visible from the constant.
			/// </summary>
			internal const string _6M101 = "6M101";
			
			internal const string _6M167 = "6M167";
			
			internal const string _6M187 = "6M187";
			
			internal const string _6S085 = "6S085";
			
			internal const string _6S325 = "6S325";
			
			internal const string _6T265 = "6T265";
			
			/// <summary>
			/// _7E003 and _7E021 differ only in their digits, and so do their ingredient rows'
			/// types: 7E003 passes (IngredientType)0 and 7E021 passes (IngredientType)16.
			/// </summary>
			internal const string _7E003 = "7E003";
			
			internal const string _7E021 = "7E021";
			
			internal const string _7G021 = "7G021";
			
			internal const string _7M368 = "7M368";
			
			/// <summary>
			/// _822A_CSG_078 keeps the A, which keeps it apart from the 822-CJS codes that follow
			/// and from H822N-CJS-724.
			/// </summary>
			internal const string _822A_CSG_078 = "822A-CSG-078";
			
			internal const string _822_CJS_11004 = "822-CJS-11004";
			
			internal const string _822_CJS_1269 = "822-CJS-1269";
			
			/// <summary>
			/// _822_CJS_60090 and _P822_CJS_60090 name two separate codes whose ingredient rows
			/// share a description. The P prefix is part of the code, not a marker added for the C#
			/// name.
			/// </summary>
			internal const string _822_CJS_60090 = "822-CJS-60090";
			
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
			
			internal const string _8H282 = "8H282";
			
			internal const string _8HD60 = "8HD60";
			
			internal const string _8HE01 = "8HE01";
			
			internal const string _8M254 = "8M254";
			
			internal const string _8U244 = "8U244";
			
			internal const string _8X125 = "8X125";
			
			internal const string _8X152 = "8X152";
			
			internal const string _8X220 = "8X220";
			
			/// <summary>
			/// _970_CJS_10532 comes first among the 970 codes because its first differing
			/// character, 1, precedes 5 and 6. The same ordering is used in the conversion calls.
			/// </summary>
			internal const string _970_CJS_10532 = "970-CJS-10532";
			
			internal const string _970_CJS_520 = "970-CJS-520";
			
			internal const string _970_CJS_521 = "970-CJS-521";
			
			internal const string _970_CJS_6362 = "970-CJS-6362";
			
			internal const string _970_CJS_6363 = "970-CJS-6363";
			
			/// <summary>
			/// Letter suffixes such as the X in 6371X and the S in 6725S stay in the names, so
			/// _970_CJS_6371X is the only valid spelling.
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
			/// The M after 970 is kept, so these two names sort after the plain 970-CJS codes and
			/// stay distinct from them.
			/// </summary>
			internal const string _970M_CJS_6251 = "970M-CJS-6251";
			
			internal const string _970M_CJS_6252 = "970M-CJS-6252";
			
			/// <summary>
			/// This code starts with a letter, but the name still gets the leading underscore, so
			/// every constant follows the same single rule.
			/// </summary>
			internal const string _H822N_CJS_724 = "H822N-CJS-724";
			
			/// <summary>
			/// The six P-prefixed constants match the six (IngredientType)1 rows at the end of
			/// InitializeIngredients.
			/// </summary>
			internal const string _P50_CDG_2410 = "P50-CDG-2410";
			
			internal const string _P822_CJS_60090 = "P822-CJS-60090";
			
			internal const string _P822_CJS_60091 = "P822-CJS-60091";
			
			internal const string _P822_CJS_60576 = "P822-CJS-60576";
			
			internal const string _P970_CJS_7156LM = "P970-CJS-7156LM";
			
			internal const string _P970_CJS_7157LM = "P970-CJS-7157LM";
			
			/// <summary>
			/// Both parentheses in PDS5B-02050(J) become underscores, which gives the name a
			/// trailing underscore; leaving it off names a different identifier, which does not
			/// exist.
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
			/// Last constant. Its ingredient row, PDS5Z-02002(J), appears well after the other PDS5
			/// rows, because the ingredient rows follow their fifth argument rather than their
			/// code.
			/// </summary>
			internal const string _PDS5Z_02002_J_ = "PDS5Z-02002(J)";
		}
	}
}
