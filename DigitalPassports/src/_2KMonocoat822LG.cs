/*
 * Defines one formulation product as a sealed subclass of ZENBEZAProduct. The internal constructor
 * passes an integer and two strings to the base and maps IFormulationSettings to
 * _2KMonocoat822LGFormulationSettings, and two overridden properties return fixed values.
 * InitializeIngredients makes 247 AddIngredient calls, each pairing a code string with an
 * IngredientInfo record. InitializeConversionFactors registers one factor per code that maps the
 * code to itself with a factor of 1, and throws once every call has run if any call returned
 * false. The nested Toners class holds the same 247 codes as internal string constants, and
 * nothing in the class checks that these three lists stay in step.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Dynamic;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;
using SELROTEC.DDC.Fractal;
using SELROTEC.DDC.Fractal.Interfaces;


namespace JALRILIX.Products
{
	/// <summary>
	/// Sealed, and hidden from COM, so this product is reachable only as a ZENBEZAProduct built inside
	/// this assembly.
	/// </summary>
	[ComVisible(false)]
	public sealed class _2KMonocoat822LG : ZENBEZAProduct
	{
		/// <summary>
		/// Internal, so only code in this assembly can create the product. The base constructor
		/// gets an integer, the product's full name and a shorter code string. This class never
		/// reads any of them back, so what they control is settled in ZENBEZAProduct.
		/// </summary>
		internal _2KMonocoat822LG()
			: base(555, "2K Monocoat 822 LG", "M822LG")
		{
			// Maps the IFormulationSettings interface to _2KMonocoat822LGFormulationSettings by
			// type, without passing an instance, so building the settings object is left to the
			// registration mechanism. C# runs the base constructor before this body, so the base
			// is fully set up when the registration runs.
			RegisterServiceByType<IFormulationSettings, _2KMonocoat822LGFormulationSettings>();
		}

		/// <summary>
		/// Fixed at true for every instance. The getter reads no state, so the value cannot change
		/// after construction or differ between two products of this class.
		/// </summary>
		public override bool IsPrimaryDerived
		{
			// Returns a literal. The class is sealed, so no subclass can override this property
			// again and change the answer.
			get { return true; }
		}

		/// <summary>
		/// Builds a new DateTime on every read. DateTime is a value type, so each caller gets its
		/// own copy, and two reads still compare equal because both hold the same ticks.
		/// </summary>
		public override DateTime IntroductionDate
		{
			// This DateTime constructor sets the time to midnight and the Kind to
			// DateTimeKind.Unspecified. ToUniversalTime treats an Unspecified value as local time,
			// so converting it can move it onto the previous or next calendar day, depending on
			// the machine's time zone.
			get { return new DateTime(2019, 3, 13); }
		}

		/// <summary>
		/// Registers the product's ingredient catalogue with one AddIngredient call per code. Each
		/// IngredientInfo takes twelve positional arguments: an IngredientType, a double, a
		/// ColorGroup, an Availability, an integer that differs in every entry, a flag, four
		/// numbers, a number, and a free-text label. The flag is false, the number before the label
		/// is 1, and the four numbers are 0 in every entry but one. The arguments are positional,
		/// so a new entry must keep exactly this order; a swapped pair of numbers still compiles
		/// and would go unnoticed.
		/// </summary>
		protected override void InitializeIngredients()
		{
			// The key string is the one the conversion list and the Toners constants repeat, so it
			// must be spelled the same there character for character. The label at the end is only
			// descriptive text, and several labels further down are shared by two keys.
			AddIngredient("480-XJS-10184", 
				new IngredientInfo(
					IngredientType.Solvent, 
					0.88, 
					ColorGroup.None, 
					Availability.Available, 
					27887, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"THINNER 10184"));
			// Registered as a Solvent with ColorGroup.None. Every Solvent in this method uses that
			// pairing except 7E003, 7G021 and 6M213, so a solvent cannot be assumed to have no
			// colour group.
			AddIngredient("50-CJS-10098", 
				new IngredientInfo(
					IngredientType.Solvent, 
					0.94, 
					ColorGroup.None, 
					Availability.Available, 
					27888, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"PC-950-T Solution"));
			// First Resin entry. Every entry with IngredientType.Resin in this method passes
			// ColorGroup.None, and its second argument varies freely (1.28 here, under 1 for most
			// of the later resins).
			AddIngredient("50-CJS-1833", 
				new IngredientInfo(
					IngredientType.Resin, 
					1.28, 
					ColorGroup.None, 
					Availability.Available, 
					27889, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"Minex 10 Intermediate Clear"));
			// First UVBlocker entry. Every UVBlocker in this method passes ColorGroup.White, never
			// WhiteGrey, while most of the white pigments and pearls further down use WhiteGrey.
			AddIngredient("5A033", 
				new IngredientInfo(
					IngredientType.UVBlocker, 
					1.4, 
					ColorGroup.White, 
					Availability.Available, 
					27890, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"STAPA IL HYDROLAN 2197"));
			// The 5A keys do not share one type: UVBlocker entries here are followed by
			// SpecialEffect entries from 5A676 on and by UVBlocker again from 5A803. The first
			// argument, not the key prefix, decides the type.
			AddIngredient("5A056", 
				new IngredientInfo(
					IngredientType.UVBlocker, 
					1.59, 
					ColorGroup.White, 
					Availability.Available, 
					27891, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"AN-0620N"));
			// The integer argument goes from 27891 on the previous entry to 27893 here, so 27892
			// never appears. Each value still occurs only once in the list, and no code in this
			// class reads these integers or relies on them being consecutive.
			AddIngredient("5A242", 
				new IngredientInfo(
					IngredientType.UVBlocker, 
					1.3, 
					ColorGroup.White, 
					Availability.Available, 
					27893, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"Aluminum Slurry 108"));
			// Literals such as 1.03 compile here, so this parameter takes a double. Whole-number
			// literals in other entries, such as 4 or 1, convert implicitly from int and mean the
			// same as 4.0 or 1.0.
			AddIngredient("5A322", 
				new IngredientInfo(
					IngredientType.UVBlocker, 
					1.03, 
					ColorGroup.White, 
					Availability.Available, 
					27894, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"METALURE L-55700"));
			// The second arguments in this UVBlocker run range from 0.9 to 1.93. No code in this
			// class checks them against a range, so the value is stored exactly as written.
			AddIngredient("5A324", 
				new IngredientInfo(
					IngredientType.UVBlocker, 
					1.7, 
					ColorGroup.White, 
					Availability.Available, 
					27895, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"STAPA IL HYDROLAN 801 NO. 55900/G"));
			// This entry has the same type, colour group and second argument (1.4) as 5A033.
			// Entries may match in every field except the key, the integer and the label, and
			// several later groups do.
			AddIngredient("5A325", 
				new IngredientInfo(
					IngredientType.UVBlocker, 
					1.4, 
					ColorGroup.White, 
					Availability.Available, 
					27896, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"STAPA IL HYDROLAN 501 NO. 55900/G"));
			// The last UVBlocker before the first SpecialEffect block. Entries alternate by type
			// in key order, not by grouping, so entries of one type cannot be found by looking in
			// one place.
			AddIngredient("5A582", 
				new IngredientInfo(
					IngredientType.UVBlocker, 
					1.6, 
					ColorGroup.White, 
					Availability.Available, 
					27897, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"LX-9808"));
			// First SpecialEffect entry. Unlike the UVBlocker run, SpecialEffect entries pass real
			// colour groups such as Silver, Yellow, Red or Blue, so from here the third argument
			// changes from entry to entry.
			AddIngredient("5A676", 
				new IngredientInfo(
					IngredientType.SpecialEffect, 
					3.9, 
					ColorGroup.Silver, 
					Availability.Available, 
					27898, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"XIRALLIC T60-10 SW CRYSTAL SILVER"));
			// The second argument is written as the integer literal 4. Through the implicit
			// int-to-double conversion it is stored as 4.0, the same as any decimal literal.
			AddIngredient("5A677", 
				new IngredientInfo(
					IngredientType.SpecialEffect, 
					4, 
					ColorGroup.Yellow, 
					Availability.Available, 
					27899, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"XIRALLIC T60-20 SW SUNBEAM GOLD"));
			// Red is one of the most used colour groups. It covers SpecialEffect entries here and
			// many Pigment entries further down, so a search by colour group mixes both types.
			AddIngredient("5A678", 
				new IngredientInfo(
					IngredientType.SpecialEffect, 
					4.2, 
					ColorGroup.Red, 
					Availability.Available, 
					27900, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"XIRALLIC F60-51 SW RADIANT RED"));
			// OrangeBrown is a separate enum value from Orange. Entries such as 5P838 and 5UD01
			// use Orange, so the two groups are not interchangeable when an entry is edited.
			AddIngredient("5A692", 
				new IngredientInfo(
					IngredientType.SpecialEffect, 
					4.1, 
					ColorGroup.OrangeBrown, 
					Availability.Available, 
					27901, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"XIRALLIC F60-50 SW FIRESIDE COPPER"));
			AddIngredient("5A704", 
				new IngredientInfo(
					IngredientType.SpecialEffect, 
					1.46, 
					ColorGroup.Blue, 
					Availability.Available, 
					27902, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"XIRALLIC T60-23 SW GALAXY BLUE"));
			// Green entries are spread across the SpecialEffect and Pigment blocks, not kept
			// together. Collecting every green ingredient means checking the third argument of
			// each entry.
			AddIngredient("5A746", 
				new IngredientInfo(
					IngredientType.SpecialEffect, 
					3.6, 
					ColorGroup.Green, 
					Availability.Available, 
					27903, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"XIRALLIC T60-25 SW COSMIC TURQUOISE"));
			// 5A798 shares type and colour group with 5A678 but has a different second argument
			// (3.9 against 4.2), so the colour group alone does not identify an entry.
			AddIngredient("5A798", 
				new IngredientInfo(
					IngredientType.SpecialEffect, 
					3.9, 
					ColorGroup.Red, 
					Availability.Available, 
					27904, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"XIRALLIC T60-21 SW SOLARIS RED"));
			// The list goes back to UVBlocker after the SpecialEffect block. The order of calls
			// follows the key sequence, so types change wherever the keys lead.
			AddIngredient("5A803", 
				new IngredientInfo(
					IngredientType.UVBlocker, 
					1.58, 
					ColorGroup.White, 
					Availability.Available, 
					27905, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"ALUMINUM PASTE LX-337S"));
			// Like every entry in this method, this one passes Availability.Available. No entry
			// here is registered with another Availability value.
			AddIngredient("5A847", 
				new IngredientInfo(
					IngredientType.UVBlocker, 
					1.68, 
					ColorGroup.White, 
					Availability.Available, 
					27906, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"LX-9806"));
			AddIngredient("5A861", 
				new IngredientInfo(
					IngredientType.UVBlocker, 
					1.3, 
					ColorGroup.White, 
					Availability.Available, 
					27907, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"LX-8528S"));
			// The second argument, 1.65, sits inside the range the UVBlocker entries use. The flag
			// after the integer stays false here as in every other entry.
			AddIngredient("5A876", 
				new IngredientInfo(
					IngredientType.UVBlocker, 
					1.65, 
					ColorGroup.White, 
					Availability.Available, 
					27908, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"STAPA IL HYDROLAN 214 NO.55900/G"));
			// 5AA16 passes 0.96 as its second argument, near the bottom of the UVBlocker range
			// (0.9 for 5AC80). It keeps ColorGroup.White like the rest of its type.
			AddIngredient("5AA16", 
				new IngredientInfo(
					IngredientType.UVBlocker, 
					0.96, 
					ColorGroup.White, 
					Availability.Available, 
					27909, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"STARBRITE 6108EAC ALUMINUM DISPERSION"));
			AddIngredient("5AB21", 
				new IngredientInfo(
					IngredientType.UVBlocker, 
					1.6, 
					ColorGroup.White, 
					Availability.Available, 
					27910, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"LX-6216SA"));
			// Each key in this 5AB run is a different ingredient code even where the values match,
			// so entries can only be told apart by key.
			AddIngredient("5AB55", 
				new IngredientInfo(
					IngredientType.UVBlocker, 
					1.2, 
					ColorGroup.White, 
					Availability.Available, 
					27911, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"D462 BL"));
			AddIngredient("5AB69", 
				new IngredientInfo(
					IngredientType.UVBlocker, 
					1.15, 
					ColorGroup.White, 
					Availability.Available, 
					27912, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"D111RE ALUMINUM PASTE"));
			// 5AB92 is a SpecialEffect with ColorGroup.Silver in the middle of the 5AB UVBlocker
			// keys. The key prefix again does not decide the type.
			AddIngredient("5AB92", 
				new IngredientInfo(
					IngredientType.SpecialEffect, 
					3.8, 
					ColorGroup.Silver, 
					Availability.Available, 
					27913, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"XIRALLIC T61-10 WNT MICRO SILVER"));
			// Back to UVBlocker with 5AC18. The 5AC entries use second arguments from 0.9 to 1.93.
			AddIngredient("5AC18", 
				new IngredientInfo(
					IngredientType.UVBlocker, 
					1.6, 
					ColorGroup.White, 
					Availability.Available, 
					27914, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"LX-60075"));
			AddIngredient("5AC41", 
				new IngredientInfo(
					IngredientType.UVBlocker, 
					1.2, 
					ColorGroup.White, 
					Availability.Available, 
					27915, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"ALUMINUM PASTE D451 RE"));
			AddIngredient("5AC65", 
				new IngredientInfo(
					IngredientType.UVBlocker, 
					1.04, 
					ColorGroup.White, 
					Availability.Available, 
					27916, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"DECOMET 2104/10"));
			// The second argument 0.9 is the lowest any UVBlocker passes here. The four numbers
			// before the final 1 stay at 0, like every entry except 4W247.
			AddIngredient("5AC80", 
				new IngredientInfo(
					IngredientType.UVBlocker, 
					0.9, 
					ColorGroup.White, 
					Availability.Available, 
					27917, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"METALURE L-51007 MA"));
			AddIngredient("5AC83", 
				new IngredientInfo(
					IngredientType.UVBlocker, 
					1.93, 
					ColorGroup.White, 
					Availability.Available, 
					27918, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"STAPA IL HYDROLAN S 1100 ALUMINIUM PASTE"));
			// Start of the 5AD run. All 5AD entries are UVBlocker with ColorGroup.White, and their
			// second arguments run from 1 to 1.6.
			AddIngredient("5AD20", 
				new IngredientInfo(
					IngredientType.UVBlocker, 
					1.3, 
					ColorGroup.White, 
					Availability.Available, 
					27919, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"ALUMINIUM PASTE STAPA ZP 10778"));
			// 5AD21, 5AD38, 5AD50, 5AD62 and 5AD68 all pass 1.45 with otherwise identical fields.
			// Only the key, the integer and the label tell them apart.
			AddIngredient("5AD21", 
				new IngredientInfo(
					IngredientType.UVBlocker, 
					1.45, 
					ColorGroup.White, 
					Availability.Available, 
					27920, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"SBC AQ J6820 B3B"));
			// The second argument is the integer literal 1 and is stored as 1.0. Writing 1 or 1.0
			// makes no difference.
			AddIngredient("5AD28", 
				new IngredientInfo(
					IngredientType.UVBlocker, 
					1, 
					ColorGroup.White, 
					Availability.Available, 
					27921, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"DECOMET VP/13187"));
			AddIngredient("5AD38", 
				new IngredientInfo(
					IngredientType.UVBlocker, 
					1.45, 
					ColorGroup.White, 
					Availability.Available, 
					27922, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"SBC AQ J6813 B3B"));
			// Same values as 5AD21 and 5AD38 apart from key, integer and label. Changing one of
			// these entries leaves the others unchanged, because each call builds its own
			// IngredientInfo.
			AddIngredient("5AD50", 
				new IngredientInfo(
					IngredientType.UVBlocker, 
					1.45, 
					ColorGroup.White, 
					Availability.Available, 
					27923, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"SBC AQ J9070 B5A"));
			AddIngredient("5AD62", 
				new IngredientInfo(
					IngredientType.UVBlocker, 
					1.45, 
					ColorGroup.White, 
					Availability.Available, 
					27924, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"SBC AQ J6843 B3B"));
			AddIngredient("5AD68", 
				new IngredientInfo(
					IngredientType.UVBlocker, 
					1.45, 
					ColorGroup.White, 
					Availability.Available, 
					27925, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"SBC AQ J 6852 B3B"));
			// 5AD71 passes 1.6, the highest second argument in the 5AD run. It uses the same flag
			// and trailing values as its neighbours.
			AddIngredient("5AD71", 
				new IngredientInfo(
					IngredientType.UVBlocker, 
					1.6, 
					ColorGroup.White, 
					Availability.Available, 
					27926, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"FD-5060"));
			AddIngredient("5AD83", 
				new IngredientInfo(
					IngredientType.UVBlocker, 
					1.2, 
					ColorGroup.White, 
					Availability.Available, 
					27927, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"ALUMINIUM PASTE D452BL"));
			// Start of the 5AE keys, still UVBlocker with ColorGroup.White. Here the second
			// argument ranges from 1.4 to 1.74.
			AddIngredient("5AE12", 
				new IngredientInfo(
					IngredientType.UVBlocker, 
					1.74, 
					ColorGroup.White, 
					Availability.Available, 
					27928, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"SILBERLINE SFB-9012"));
			AddIngredient("5AE19", 
				new IngredientInfo(
					IngredientType.UVBlocker, 
					1.44, 
					ColorGroup.White, 
					Availability.Available, 
					27929, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"ALUMINUM PASTE PR-9866G"));
			AddIngredient("5AE62", 
				new IngredientInfo(
					IngredientType.UVBlocker, 
					1.42, 
					ColorGroup.White, 
					Availability.Available, 
					27930, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"XY-1002"));
			AddIngredient("5AE75", 
				new IngredientInfo(
					IngredientType.UVBlocker, 
					1.4, 
					ColorGroup.White, 
					Availability.Available, 
					27931, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"ALUMINIUM PIGMENT PASTE JS-866"));
			// Start of the 5AF keys. The run continues with 5AF88, which is added much further
			// down, out of key order.
			AddIngredient("5AF16", 
				new IngredientInfo(
					IngredientType.UVBlocker, 
					1.58, 
					ColorGroup.White, 
					Availability.Available, 
					27932, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"LX-9808A ALUMINIUM PASTE"));
			AddIngredient("5AF31", 
				new IngredientInfo(
					IngredientType.UVBlocker, 
					1.3, 
					ColorGroup.White, 
					Availability.Available, 
					27933, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"AN-0920SE ALUMINIUM PIGMENT"));
			AddIngredient("5AF32", 
				new IngredientInfo(
					IngredientType.UVBlocker, 
					1.3, 
					ColorGroup.White, 
					Availability.Available, 
					27934, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"AN-0931SE ALUMINUM PIGMENT"));
			// 5AF31, 5AF32, 5AF40, 5AF62 and 5AF76 all pass 1.3, with identical values in every
			// field except key, integer and label.
			AddIngredient("5AF40", 
				new IngredientInfo(
					IngredientType.UVBlocker, 
					1.3, 
					ColorGroup.White, 
					Availability.Available, 
					27935, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"ALUMINIUM PASTE D851 BL"));
			AddIngredient("5AF62", 
				new IngredientInfo(
					IngredientType.UVBlocker, 
					1.3, 
					ColorGroup.White, 
					Availability.Available, 
					27936, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"L90084"));
			AddIngredient("5AF76", 
				new IngredientInfo(
					IngredientType.UVBlocker, 
					1.3, 
					ColorGroup.White, 
					Availability.Available, 
					27937, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"SBCAQJ9010"));
			// Start of the 5P run. Every 5P key in this method is registered as SpecialEffect, so
			// within the run only the colour group and the numbers tell entries apart.
			AddIngredient("5P214", 
				new IngredientInfo(
					IngredientType.SpecialEffect, 
					3.592, 
					ColorGroup.Black, 
					Availability.Available, 
					27938, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"Iriodin 600 Black MICA"));
			// Blue SpecialEffect entries in the 5P run use second arguments from 3 to 3.35. This
			// one passes 3.25.
			AddIngredient("5P216", 
				new IngredientInfo(
					IngredientType.SpecialEffect, 
					3.25, 
					ColorGroup.Blue, 
					Availability.Available, 
					27939, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"Pyrisma T40-23 SW Blue"));
			AddIngredient("5P280", 
				new IngredientInfo(
					IngredientType.SpecialEffect, 
					2.9, 
					ColorGroup.Yellow, 
					Availability.Available, 
					27940, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"IRIODIN 9307 STAR GOLD SW"));
			// Most white and silver pearls in the 5P run use WhiteGrey. Only 5P941 in that run
			// passes ColorGroup.White.
			AddIngredient("5P296", 
				new IngredientInfo(
					IngredientType.SpecialEffect, 
					2.9, 
					ColorGroup.WhiteGrey, 
					Availability.Available, 
					27941, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"IRIODIN 9103 STERLING SILVER"));
			AddIngredient("5P306", 
				new IngredientInfo(
					IngredientType.SpecialEffect, 
					3.1, 
					ColorGroup.WhiteGrey, 
					Availability.Available, 
					27942, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"IRIODIN 9111 RUTILE FINE SATIN SW"));
			// 5P329 and 5P612 pass ColorGroup.Green inside the 5P run, with second arguments 3.5
			// and 2.8, so green pearls have no single typical value.
			AddIngredient("5P329", 
				new IngredientInfo(
					IngredientType.SpecialEffect, 
					3.5, 
					ColorGroup.Green, 
					Availability.Available, 
					27943, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"IRIODIN 97235ULTRA RUTILE GREEN PEARL SW"));
			// One of three entries that use ColorGroup.Silver, with 5A676 and 5AB92. The other
			// silvery pearls are filed under WhiteGrey, so a filter on Silver returns only these
			// three.
			AddIngredient("5P330", 
				new IngredientInfo(
					IngredientType.SpecialEffect, 
					2.9, 
					ColorGroup.Silver, 
					Availability.Available, 
					27944, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"IRIODIN 9602 SW SILVER-GREY"));
			// 5P344, 5P349, 5P350 and 5P395 are consecutive red SpecialEffect entries with second
			// arguments of 3.2 or 3.3. They differ by key, integer and label.
			AddIngredient("5P344", 
				new IngredientInfo(
					IngredientType.SpecialEffect, 
					3.3, 
					ColorGroup.Red, 
					Availability.Available, 
					27945, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"IRIODIN 9505 RED VIOLET SW"));
			AddIngredient("5P349", 
				new IngredientInfo(
					IngredientType.SpecialEffect, 
					3.2, 
					ColorGroup.Red, 
					Availability.Available, 
					27946, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"IRIODIN 9502 RED-BROWN SW"));
			AddIngredient("5P350", 
				new IngredientInfo(
					IngredientType.SpecialEffect, 
					3.2, 
					ColorGroup.Red, 
					Availability.Available, 
					27947, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"IRIODIN 9504 RED SW"));
			AddIngredient("5P395", 
				new IngredientInfo(
					IngredientType.SpecialEffect, 
					3.3, 
					ColorGroup.Red, 
					Availability.Available, 
					27948, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"IRIODIN 97215 ULTRA RUTILE RED PEARL SW"));
			// 5P407 passes the integer literal 3 as its second argument, stored as 3.0 through the
			// implicit conversion.
			AddIngredient("5P407", 
				new IngredientInfo(
					IngredientType.SpecialEffect, 
					3, 
					ColorGroup.WhiteGrey, 
					Availability.Available, 
					27949, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"IRIODIN 9119 POLAR WHITE SW"));
			AddIngredient("5P439", 
				new IngredientInfo(
					IngredientType.SpecialEffect, 
					3.5, 
					ColorGroup.Red, 
					Availability.Available, 
					27950, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"IRIODIN 9524 RED SATIN SW"));
			AddIngredient("5P442", 
				new IngredientInfo(
					IngredientType.SpecialEffect, 
					3, 
					ColorGroup.Red, 
					Availability.Available, 
					27951, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"IRIODIN 97217 ULTRA RUTILE COPPER PEARL"));
			AddIngredient("5P474", 
				new IngredientInfo(
					IngredientType.SpecialEffect, 
					3, 
					ColorGroup.WhiteGrey, 
					Availability.Available, 
					27952, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"REFLEX FINE WHITE R-900D"));
			// Another WhiteGrey SpecialEffect. The 5P run holds more WhiteGrey entries than any
			// other colour group.
			AddIngredient("5P489", 
				new IngredientInfo(
					IngredientType.SpecialEffect, 
					3.25, 
					ColorGroup.WhiteGrey, 
					Availability.Available, 
					27953, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"CHAOS RUTILE FINE WHITE C-901D"));
			AddIngredient("5P512", 
				new IngredientInfo(
					IngredientType.SpecialEffect, 
					2.9, 
					ColorGroup.WhiteGrey, 
					Availability.Available, 
					27954, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"Reflex Ultra Silk R-900M"));
			AddIngredient("5P548", 
				new IngredientInfo(
					IngredientType.SpecialEffect, 
					3.15, 
					ColorGroup.WhiteGrey, 
					Availability.Available, 
					27955, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"IRIODIN 9612 SILVERGREY FINE SATIN SW"));
			// PurpleTrans covers violet and purple codes in both the SpecialEffect and the Pigment
			// blocks, including pigments such as 5UC99, 5XA23 and 5UD57.
			AddIngredient("5P552", 
				new IngredientInfo(
					IngredientType.SpecialEffect, 
					3.2, 
					ColorGroup.PurpleTrans, 
					Availability.Available, 
					27956, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"Iriodin 97219 Ultra Rutile Lilac PearlSW"));
			AddIngredient("5P573", 
				new IngredientInfo(
					IngredientType.SpecialEffect, 
					2.9, 
					ColorGroup.Red, 
					Availability.Available, 
					27957, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"COLORSTREAM F10-51 LAVA RED"));
			AddIngredient("5P619", 
				new IngredientInfo(
					IngredientType.SpecialEffect, 
					3.35, 
					ColorGroup.Blue, 
					Availability.Available, 
					27958, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"PYRISMA T40-27 SW INDIGO"));
			// Start of a long run of 5P keys whose labels share a common prefix. The labels play
			// no part in lookup here; the key does.
			AddIngredient("5P644", 
				new IngredientInfo(
					IngredientType.SpecialEffect, 
					3.15, 
					ColorGroup.Blue, 
					Availability.Available, 
					27959, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"FWD221 Satin Blue"));
			AddIngredient("5P645", 
				new IngredientInfo(
					IngredientType.SpecialEffect, 
					3.05, 
					ColorGroup.Yellow, 
					Availability.Available, 
					27960, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"FWD201 Satin Gold"));
			AddIngredient("5P651", 
				new IngredientInfo(
					IngredientType.SpecialEffect, 
					3.1, 
					ColorGroup.Green, 
					Availability.Available, 
					27961, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"FWD231 SATIN GREEN"));
			// 5P652 passes 2.7, among the lowest second arguments in the 5P run. Only 5P973 and
			// 5P989 go lower, at 2.65.
			AddIngredient("5P652", 
				new IngredientInfo(
					IngredientType.SpecialEffect, 
					2.7, 
					ColorGroup.WhiteGrey, 
					Availability.Available, 
					27962, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"FWD103 ARGENT PEARL"));
			// 5P654 is Black. The key 5P653 does not appear here but is added near the end of the
			// method, so this block has gaps that later entries fill.
			AddIngredient("5P654", 
				new IngredientInfo(
					IngredientType.SpecialEffect, 
					2.95, 
					ColorGroup.Black, 
					Availability.Available, 
					27963, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"FWD402 Silver Black"));
			AddIngredient("5P655", 
				new IngredientInfo(
					IngredientType.SpecialEffect, 
					3, 
					ColorGroup.WhiteGrey, 
					Availability.Available, 
					27964, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"FWD121 Lustrous Satin"));
			// OrangeBrown appears on several 5P entries such as this one, 5P772, 5P806 and 5P898,
			// while 5P838 uses Orange.
			AddIngredient("5P666", 
				new IngredientInfo(
					IngredientType.SpecialEffect, 
					2.9, 
					ColorGroup.OrangeBrown, 
					Availability.Available, 
					27965, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"FWD 502 Red Brown"));
			// 5P645 and 5P671 carry matching values (Yellow, 3.05) but different keys. An
			// ingredient is looked up by key, never by values.
			AddIngredient("5P671", 
				new IngredientInfo(
					IngredientType.SpecialEffect, 
					3.05, 
					ColorGroup.Yellow, 
					Availability.Available, 
					27966, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"FWD302 SATIN GOLD"));
			AddIngredient("5P672", 
				new IngredientInfo(
					IngredientType.SpecialEffect, 
					3.05, 
					ColorGroup.WhiteGrey, 
					Availability.Available, 
					27967, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"FWD6002 SUPER BRIGHT WHITE"));
			AddIngredient("5P673", 
				new IngredientInfo(
					IngredientType.SpecialEffect, 
					3.1, 
					ColorGroup.Blue, 
					Availability.Available, 
					27968, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"FWD225 Pearlescent Blue"));
			// Yellow SpecialEffect entries in the 5P run range from 2.9 to 3.95 in their second
			// argument, so value alone does not group them.
			AddIngredient("5P675", 
				new IngredientInfo(
					IngredientType.SpecialEffect, 
					2.95, 
					ColorGroup.Yellow, 
					Availability.Available, 
					27969, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"FWD205 Pearlescent Yellow"));
			AddIngredient("5P676", 
				new IngredientInfo(
					IngredientType.SpecialEffect, 
					3.05, 
					ColorGroup.Red, 
					Availability.Available, 
					27970, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"FWD211 Satin Red"));
			// Red is the most common colour group in the 5P run. 5P676, 5P679, 5P697, 5P750 and
			// 5P757 are all red, with values from 2.95 to 3.05.
			AddIngredient("5P679", 
				new IngredientInfo(
					IngredientType.SpecialEffect, 
					3.05, 
					ColorGroup.Red, 
					Availability.Available, 
					27971, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"FWD 524 WINE RED SATIN"));
			AddIngredient("5P686", 
				new IngredientInfo(
					IngredientType.SpecialEffect, 
					2.85, 
					ColorGroup.WhiteGrey, 
					Availability.Available, 
					27972, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"FWD173 SERICEOUS PEARL"));
			AddIngredient("5P697", 
				new IngredientInfo(
					IngredientType.SpecialEffect, 
					2.95, 
					ColorGroup.Red, 
					Availability.Available, 
					27973, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"FWD 215 Pearlescent Red"));
			// 5P698 uses PurpleTrans, but 5P708, added near the end, is a purple-labelled entry
			// filed under Blue. The colour group follows the third argument, not the label.
			AddIngredient("5P698", 
				new IngredientInfo(
					IngredientType.SpecialEffect, 
					3.05, 
					ColorGroup.PurpleTrans, 
					Availability.Available, 
					27974, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"FWD223 SATIN PURPLE"));
			AddIngredient("5P700", 
				new IngredientInfo(
					IngredientType.SpecialEffect, 
					3.05, 
					ColorGroup.Yellow, 
					Availability.Available, 
					27975, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"FWD300 PEARLESCENT GOLD"));
			AddIngredient("5P701", 
				new IngredientInfo(
					IngredientType.SpecialEffect, 
					3.05, 
					ColorGroup.Blue, 
					Availability.Available, 
					27976, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"FWD425B GEMSTONES BLUE"));
			AddIngredient("5P702", 
				new IngredientInfo(
					IngredientType.SpecialEffect, 
					3.05, 
					ColorGroup.Yellow, 
					Availability.Available, 
					27977, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"FWD 303 ROYAL GOLD"));
			// 5P712 and 5P713 are both green with second argument 3.15, the same value 5P754 uses.
			AddIngredient("5P712", 
				new IngredientInfo(
					IngredientType.SpecialEffect, 
					3.15, 
					ColorGroup.Green, 
					Availability.Available, 
					27978, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"FWD 231 WR SATIN GREEN"));
			AddIngredient("5P713", 
				new IngredientInfo(
					IngredientType.SpecialEffect, 
					3.15, 
					ColorGroup.Green, 
					Availability.Available, 
					27979, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"FWD 235 WR Pearl Green"));
			AddIngredient("5P750", 
				new IngredientInfo(
					IngredientType.SpecialEffect, 
					2.97, 
					ColorGroup.Red, 
					Availability.Available, 
					27980, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"FWD 504 Wine Red"));
			// Each 5P key appears once in this method. A second AddIngredient call with an
			// existing key would depend on how the base handles duplicates, and this method does
			// not check for that.
			AddIngredient("5P753", 
				new IngredientInfo(
					IngredientType.SpecialEffect, 
					3.05, 
					ColorGroup.Blue, 
					Availability.Available, 
					27981, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"FWD 427 COBALT BLUE"));
			AddIngredient("5P754", 
				new IngredientInfo(
					IngredientType.SpecialEffect, 
					3.15, 
					ColorGroup.Green, 
					Availability.Available, 
					27982, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"FWD235 PEARL GREEN"));
			AddIngredient("5P755", 
				new IngredientInfo(
					IngredientType.SpecialEffect, 
					3.05, 
					ColorGroup.Yellow, 
					Availability.Available, 
					27983, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"FWD323 ROYAL SATIN"));
			AddIngredient("5P757", 
				new IngredientInfo(
					IngredientType.SpecialEffect, 
					2.95, 
					ColorGroup.Red, 
					Availability.Available, 
					27984, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"FWD 217 PEARL RED COPPER"));
			// 5P767 is blue and sits among the other 5P keys in key order. Its integer continues
			// the sequence of the entries around it.
			AddIngredient("5P767", 
				new IngredientInfo(
					IngredientType.SpecialEffect, 
					3.2, 
					ColorGroup.Blue, 
					Availability.Available, 
					27985, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"IRIODIN 97225 ULTRA RUTILE BLUE PEARL SW"));
			AddIngredient("5P772", 
				new IngredientInfo(
					IngredientType.SpecialEffect, 
					2.95, 
					ColorGroup.OrangeBrown, 
					Availability.Available, 
					27986, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"FWD 500 BRONZE"));
			AddIngredient("5P773", 
				new IngredientInfo(
					IngredientType.SpecialEffect, 
					3, 
					ColorGroup.PurpleTrans, 
					Availability.Available, 
					27987, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"FWD 525 MAUVE SATIN"));
			AddIngredient("5P775", 
				new IngredientInfo(
					IngredientType.SpecialEffect, 
					3.05, 
					ColorGroup.WhiteGrey, 
					Availability.Available, 
					27988, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"FWD 6005 Super Glossy White"));
			AddIngredient("5P779", 
				new IngredientInfo(
					IngredientType.SpecialEffect, 
					3.2, 
					ColorGroup.Red, 
					Availability.Available, 
					27989, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"PYRISMA T40-21 SW RED"));
			// Black SpecialEffect entries (5P214, 5P654, 5P782, 5P931, 5P653 and T003362) have
			// second arguments from 2.95 to 3.65.
			AddIngredient("5P782", 
				new IngredientInfo(
					IngredientType.SpecialEffect, 
					3.65, 
					ColorGroup.Black, 
					Availability.Available, 
					27990, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"CHAOS OCEAN BLACK C-118K"));
			AddIngredient("5P800", 
				new IngredientInfo(
					IngredientType.SpecialEffect, 
					3.05, 
					ColorGroup.WhiteGrey, 
					Availability.Available, 
					27991, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"FWD 6003 Super Luster White"));
			AddIngredient("5P805", 
				new IngredientInfo(
					IngredientType.SpecialEffect, 
					3.1, 
					ColorGroup.PurpleTrans, 
					Availability.Available, 
					27992, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"FWD 419B INVARIABLE PURPLE"));
			AddIngredient("5P806", 
				new IngredientInfo(
					IngredientType.SpecialEffect, 
					2.95, 
					ColorGroup.OrangeBrown, 
					Availability.Available, 
					27993, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"FWD 520 Bronze Satin"));
			AddIngredient("5P831", 
				new IngredientInfo(
					IngredientType.SpecialEffect, 
					3.05, 
					ColorGroup.PurpleTrans, 
					Availability.Available, 
					27994, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"FWD 219 Pearl Purple"));
			// The only 5P entry with ColorGroup.Orange. The other orange-brown pearls use
			// OrangeBrown.
			AddIngredient("5P838", 
				new IngredientInfo(
					IngredientType.SpecialEffect, 
					3.2, 
					ColorGroup.Orange, 
					Availability.Available, 
					27995, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"PYRISMA M40-58 SW AMBERCUP ORANGE"));
			AddIngredient("5P854", 
				new IngredientInfo(
					IngredientType.SpecialEffect, 
					3, 
					ColorGroup.Yellow, 
					Availability.Available, 
					27996, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"IRIODIN 97205 ULTRARUTILEPLATINUMGOLD SW"));
			AddIngredient("5P898", 
				new IngredientInfo(
					IngredientType.SpecialEffect, 
					3.05, 
					ColorGroup.OrangeBrown, 
					Availability.Available, 
					27997, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"FWD 522 Red Brown Satin"));
			// 5P910 and 5P911 pass identical values (SpecialEffect, Yellow, 3.95). Only the key,
			// integer and label separate them.
			AddIngredient("5P910", 
				new IngredientInfo(
					IngredientType.SpecialEffect, 
					3.95, 
					ColorGroup.Yellow, 
					Availability.Available, 
					27998, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"ME2040PS Golden Yellow"));
			AddIngredient("5P911", 
				new IngredientInfo(
					IngredientType.SpecialEffect, 
					3.95, 
					ColorGroup.Yellow, 
					Availability.Available, 
					27999, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"ME2025PS Golden Yellow"));
			AddIngredient("5P931", 
				new IngredientInfo(
					IngredientType.SpecialEffect, 
					3.35, 
					ColorGroup.Black, 
					Availability.Available, 
					28000, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"CHAOS FINE BLACK PEARL C-119D"));
			// The one 5P entry with ColorGroup.White instead of WhiteGrey, so code that filters on
			// White gets this pearl together with the UVBlocker entries.
			AddIngredient("5P941", 
				new IngredientInfo(
					IngredientType.SpecialEffect, 
					3.1, 
					ColorGroup.White, 
					Availability.Available, 
					28001, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"COLOUR SERIES FWD 422B"));
			// 5P973 and 5P989 both pass 2.65 and WhiteGrey. They are the lowest second arguments
			// among the 5P entries.
			AddIngredient("5P973", 
				new IngredientInfo(
					IngredientType.SpecialEffect, 
					2.65, 
					ColorGroup.WhiteGrey, 
					Availability.Available, 
					28002, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"AXION RUTILE SHIMMERDING WHITE AX-901B"));
			AddIngredient("5P989", 
				new IngredientInfo(
					IngredientType.SpecialEffect, 
					2.65, 
					ColorGroup.WhiteGrey, 
					Availability.Available, 
					28003, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"AXION RUTILE DAZZLING STANDARD AX-901K"));
			// Ends the 5P run. In this key order the letter after 5P comes after the digits, so
			// 5PA31 follows 5P989, and its Toners constant is placed the same way.
			AddIngredient("5PA31", 
				new IngredientInfo(
					IngredientType.SpecialEffect, 
					3.1, 
					ColorGroup.WhiteGrey, 
					Availability.Available, 
					28004, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"CRYSTAL SLIVER WHITE SERIES KC8200K"));
			// First Pigment entry. Every Pigment in this method passes a colour group other than
			// None, and the second arguments of this run stay between 0.95 and 1.13.
			AddIngredient("5UC90", 
				new IngredientInfo(
					IngredientType.Pigment, 
					1.02, 
					ColorGroup.Yellow, 
					Availability.Available, 
					28005, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"YELLOW 8216 Nano Paste"));
			AddIngredient("5UC91", 
				new IngredientInfo(
					IngredientType.Pigment, 
					1.01, 
					ColorGroup.Yellow, 
					Availability.Available, 
					28006, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"YELLOW 8213 Nano Paste"));
			// 5UC92 is a white pigment filed under WhiteGrey, like the other white pigments
			// further down, not under the White group the UVBlocker entries use.
			AddIngredient("5UC92", 
				new IngredientInfo(
					IngredientType.Pigment, 
					0.95, 
					ColorGroup.WhiteGrey, 
					Availability.Available, 
					28007, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"WHITE 8197 Nano Paste"));
			// 5UC94, 5UC95, 5UC96 and 5UC98 are red pigments with second arguments 0.97, 0.95,
			// 0.95 and 1.
			AddIngredient("5UC94", 
				new IngredientInfo(
					IngredientType.Pigment, 
					0.97, 
					ColorGroup.Red, 
					Availability.Available, 
					28008, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"RED 8125 Nano Paste"));
			AddIngredient("5UC95", 
				new IngredientInfo(
					IngredientType.Pigment, 
					0.95, 
					ColorGroup.Red, 
					Availability.Available, 
					28009, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"RED 8659 Nano Paste"));
			AddIngredient("5UC96", 
				new IngredientInfo(
					IngredientType.Pigment, 
					0.95, 
					ColorGroup.Red, 
					Availability.Available, 
					28010, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"RED 8649 Nano Paste"));
			AddIngredient("5UC98", 
				new IngredientInfo(
					IngredientType.Pigment, 
					1, 
					ColorGroup.Red, 
					Availability.Available, 
					28011, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"RED 8681 Nano Paste"));
			// 5UC99 uses PurpleTrans. Its value 0.96 is repeated by 5UF95 further down, which has
			// the same label.
			AddIngredient("5UC99", 
				new IngredientInfo(
					IngredientType.Pigment, 
					0.96, 
					ColorGroup.PurpleTrans, 
					Availability.Available, 
					28012, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"PURPLE 8730 Nano Paste"));
			AddIngredient("5UD01", 
				new IngredientInfo(
					IngredientType.Pigment, 
					0.96, 
					ColorGroup.Orange, 
					Availability.Available, 
					28013, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"ORANGE 8228 Nano Paste"));
			AddIngredient("5UD02", 
				new IngredientInfo(
					IngredientType.Pigment, 
					1.02, 
					ColorGroup.Green, 
					Availability.Available, 
					28014, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"GREEN 847 Nano Paste"));
			// The blue pigment keys 5UD03 and 5UD04 pass 1 and 1.1. 5UF96 and 5UF97 further down
			// repeat both values with the same labels under new keys.
			AddIngredient("5UD03", 
				new IngredientInfo(
					IngredientType.Pigment, 
					1, 
					ColorGroup.Blue, 
					Availability.Available, 
					28015, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"BLUE 8733 Nano paste"));
			AddIngredient("5UD04", 
				new IngredientInfo(
					IngredientType.Pigment, 
					1.1, 
					ColorGroup.Blue, 
					Availability.Available, 
					28016, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"BLUE 8633 Nanao Paste"));
			// 5UD05 ends the first run of 5UC and 5UD pigments. The later 5UF keys and 5UG01
			// repeat this run's labels and values.
			AddIngredient("5UD05", 
				new IngredientInfo(
					IngredientType.Pigment, 
					0.99, 
					ColorGroup.Black, 
					Availability.Available, 
					28017, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"BLACK 8520 Nano Paste"));
			// 5UE93 passes 1.13, the highest second argument among these pigments, and
			// ColorGroup.Red.
			AddIngredient("5UE93", 
				new IngredientInfo(
					IngredientType.Pigment, 
					1.13, 
					ColorGroup.Red, 
					Availability.Available, 
					28018, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"RED10669F- nanometer Paste"));
			// 5XP59 has a near-copy at 5UF89 further down: same type, colour group and second
			// argument 1.01, with a label that differs only in punctuation.
			AddIngredient("5XP59", 
				new IngredientInfo(
					IngredientType.Pigment, 
					1.01, 
					ColorGroup.Red, 
					Availability.Available, 
					28019, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"BAOHUI RED 689-1 ,nanometer Paste"));
			// Start of the 6M run, registered as Solvent. 6M013, 6M034 and 6M188 pass 1.17, and
			// the other 6M solvents pass 0.86.
			AddIngredient("6M013", 
				new IngredientInfo(
					IngredientType.Solvent, 
					1.17, 
					ColorGroup.None, 
					Availability.Available, 
					28020, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"SUNPMMA-S50"));
			// 6M017, 6M018, 6M101, 6M114 and 6M150 all pass 0.86 with identical fields except key,
			// integer and label.
			AddIngredient("6M017", 
				new IngredientInfo(
					IngredientType.Solvent, 
					0.86, 
					ColorGroup.None, 
					Availability.Available, 
					28021, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"PROPYLTEX 140S"));
			AddIngredient("6M018", 
				new IngredientInfo(
					IngredientType.Solvent, 
					0.86, 
					ColorGroup.None, 
					Availability.Available, 
					28022, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"PROPYLTEX 200S"));
			AddIngredient("6M034", 
				new IngredientInfo(
					IngredientType.Solvent, 
					1.17, 
					ColorGroup.None, 
					Availability.Available, 
					28023, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"SUNPMMA-S250"));
			AddIngredient("6M101", 
				new IngredientInfo(
					IngredientType.Solvent, 
					0.86, 
					ColorGroup.None, 
					Availability.Available, 
					28024, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"PROPYLTEX 270S"));
			AddIngredient("6M114", 
				new IngredientInfo(
					IngredientType.Solvent, 
					0.86, 
					ColorGroup.None, 
					Availability.Available, 
					28025, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"PROPYLTEX 200SF"));
			AddIngredient("6M150", 
				new IngredientInfo(
					IngredientType.Solvent, 
					0.86, 
					ColorGroup.None, 
					Availability.Available, 
					28026, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"PROPYLTEX 325S"));
			AddIngredient("6M188", 
				new IngredientInfo(
					IngredientType.Solvent, 
					1.17, 
					ColorGroup.None, 
					Availability.Available, 
					28027, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"SUNPMMA-S100"));
			// The 6S solvents pass second arguments from 1.9 to 2, well above the other solvents.
			// Those run from 0.821 for SF100001767 to 1.3 for 6M213.
			AddIngredient("6S085", 
				new IngredientInfo(
					IngredientType.Solvent, 
					1.98, 
					ColorGroup.None, 
					Availability.Available, 
					28028, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"NIPSIL E-220A"));
			AddIngredient("6S178", 
				new IngredientInfo(
					IngredientType.Solvent, 
					1.9, 
					ColorGroup.None, 
					Availability.Available, 
					28029, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"ACEMATT OK 607"));
			// The second argument of 6S325 is written as the integer 2 and stored as 2.0.
			AddIngredient("6S325", 
				new IngredientInfo(
					IngredientType.Solvent, 
					2, 
					ColorGroup.None, 
					Availability.Available, 
					28030, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"NIPSIL E-1011"));
			// 7E002 is a Solvent with ColorGroup.None. The next two solvents break that pairing.
			AddIngredient("7E002", 
				new IngredientInfo(
					IngredientType.Solvent, 
					0.9, 
					ColorGroup.None, 
					Availability.Available, 
					28031, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"SOLVENT"));
			// A Solvent with ColorGroup.White, one of three solvents whose colour group is not
			// None. Code that reads the colour group cannot treat every solvent as uncoloured.
			AddIngredient("7E003", 
				new IngredientInfo(
					IngredientType.Solvent, 
					0.88, 
					ColorGroup.White, 
					Availability.Available, 
					28032, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"BUTYL ACETATE"));
			// 7G021 is the second Solvent with ColorGroup.White. 7G004, added further down, is a
			// Solvent with ColorGroup.None.
			AddIngredient("7G021", 
				new IngredientInfo(
					IngredientType.Solvent, 
					0.92, 
					ColorGroup.White, 
					Availability.Available, 
					28033, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"DOWANOL PM GLYCOL ETHER STD GRADE"));
			// The 822AI keys come before the 822- keys in this order, and the 822KA keys fall
			// among the 822- ones. The Toners constants follow the same ordering.
			AddIngredient("822AI-BJS-10750", 
				new IngredientInfo(
					IngredientType.Pigment, 
					1.02, 
					ColorGroup.Black, 
					Availability.Available, 
					28034, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"AI TCG BLACK PASTE"));
			AddIngredient("822AI-WJS-10749", 
				new IngredientInfo(
					IngredientType.Pigment, 
					1.54, 
					ColorGroup.WhiteGrey, 
					Availability.Available, 
					28035, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"AI TCG WHITE PASTE"));
			// 822-AJS-11845 and 822-AJS-11846 are Pigment entries with PurpleTrans and Blue, with
			// second arguments 0.98 and 1.
			AddIngredient("822-AJS-11845", 
				new IngredientInfo(
					IngredientType.Pigment, 
					0.98, 
					ColorGroup.PurpleTrans, 
					Availability.Available, 
					28036, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"2K PU Violet Paste"));
			AddIngredient("822-AJS-11846", 
				new IngredientInfo(
					IngredientType.Pigment, 
					1, 
					ColorGroup.Blue, 
					Availability.Available, 
					28037, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"2K PU Blue Paste"));
			// 822-JJS-10362 and 822-JJS-11575 are registered as Solvent with ColorGroup.None and
			// 1.01. Sorting by type must read the first argument rather than anything in the key.
			AddIngredient("822-JJS-10362", 
				new IngredientInfo(
					IngredientType.Solvent, 
					1.01, 
					ColorGroup.None, 
					Availability.Available, 
					28038, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"HARDENER 10362"));
			AddIngredient("822-JJS-11575", 
				new IngredientInfo(
					IngredientType.Solvent, 
					1.01, 
					ColorGroup.None, 
					Availability.Available, 
					28039, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"HARDNER 11575"));
			// 822-RJS-11843 and 822-RJS-11844 share the same label but differ in key, integer and
			// second argument (1 against 0.97). The label cannot serve as a lookup key.
			AddIngredient("822-RJS-11843", 
				new IngredientInfo(
					IngredientType.Pigment, 
					1, 
					ColorGroup.Red, 
					Availability.Available, 
					28040, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"2K PU Red Paste"));
			AddIngredient("822-RJS-11844", 
				new IngredientInfo(
					IngredientType.Pigment, 
					0.97, 
					ColorGroup.Red, 
					Availability.Available, 
					28041, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"2K PU Red Paste"));
			// 8H214 is a Resin with second argument 1.01. 8H878, added further down, is also a
			// Resin, with 1.12.
			AddIngredient("8H214", 
				new IngredientInfo(
					IngredientType.Resin, 
					1.01, 
					ColorGroup.None, 
					Availability.Available, 
					28042, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"BYK ES-80"));
			// 8M254 is the only 8-prefixed key registered as Solvent. 8G106, 8H214, 8H878 and
			// 8S095 are Resin.
			AddIngredient("8M254", 
				new IngredientInfo(
					IngredientType.Solvent, 
					0.97, 
					ColorGroup.None, 
					Availability.Available, 
					28043, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"MITTEL 6821"));
			// P901-WJS-071 is a WhiteGrey pigment with 1.135, a value written with three decimals.
			// The double keeps it as given.
			AddIngredient("P901-WJS-071", 
				new IngredientInfo(
					IngredientType.Pigment, 
					1.135, 
					ColorGroup.WhiteGrey, 
					Availability.Available, 
					28044, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"ECO-COAT UV TITAN WHITE PASTE"));
			// Keys may contain parentheses. The key string is used unchanged in both AddIngredient
			// and AddConversionFactor, and only the Toners constant name swaps them for
			// underscores.
			AddIngredient("PDS5B-01119(J)", 
				new IngredientInfo(
					IngredientType.Pigment, 
					1.45, 
					ColorGroup.Blue, 
					Availability.Available, 
					28045, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"AI TCG 2LLCP5022T BLUE PASTE"));
			// The PDS5 pigments use different colour groups (Blue, Yellow, Red, Black and, further
			// down, Green), with second arguments from 1 to 1.62.
			AddIngredient("PDS5G-01121(J)", 
				new IngredientInfo(
					IngredientType.Pigment, 
					1.25, 
					ColorGroup.Yellow, 
					Availability.Available, 
					28046, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"2LLCP1032T YELLOW PASTE"));
			AddIngredient("PDS5R-01118(J)", 
				new IngredientInfo(
					IngredientType.Pigment, 
					1.62, 
					ColorGroup.Red, 
					Availability.Available, 
					28047, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"2LLCP3055T RED PASTE"));
			AddIngredient("PDS5Z-01131(J)", 
				new IngredientInfo(
					IngredientType.Pigment, 
					1, 
					ColorGroup.Black, 
					Availability.Available, 
					28048, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"2LLCP9039T BLACK PASTE"));
			// T003362 is a black SpecialEffect and the last entry that follows the Toners key
			// order. From the next entry on, keys are added out of that order.
			AddIngredient("T003362", 
				new IngredientInfo(
					IngredientType.SpecialEffect, 
					3.25, 
					ColorGroup.Black, 
					Availability.Available, 
					28049, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"CHAOS SUPER BLACK PEARL C-119S"));
			// From here the entries are added out of key order: the 480 thinners follow T003362
			// instead of sitting next to 480-XJS-10184. The order of calls has no effect that this
			// class can see.
			AddIngredient("480-XJS-10589", 
				new IngredientInfo(
					IngredientType.Solvent, 
					0.89, 
					ColorGroup.None, 
					Availability.Available, 
					28050, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"THINNER 10589"));
			// 480-XJS-272 passes 0.854. Its integer continues the sequence, so order of calls and
			// order of integers match here even though key order does not.
			AddIngredient("480-XJS-272", 
				new IngredientInfo(
					IngredientType.Solvent, 
					0.854, 
					ColorGroup.None, 
					Availability.Available, 
					28051, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"THINNER DALBERO VC004"));
			AddIngredient("480-XJS-10278", 
				new IngredientInfo(
					IngredientType.Solvent, 
					0.83, 
					ColorGroup.None, 
					Availability.Available, 
					28052, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"THINNER 10278"));
			// PKJF90XY0000K is a Solvent with 1.06. The SF910 solvents that follow pass 1.012 and
			// 1.07.
			AddIngredient("PKJF90XY0000K", 
				new IngredientInfo(
					IngredientType.Solvent, 
					1.06, 
					ColorGroup.None, 
					Availability.Available, 
					28053, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"POLY HARD SD-50"));
			AddIngredient("SF910000026", 
				new IngredientInfo(
					IngredientType.Solvent, 
					1.012, 
					ColorGroup.None, 
					Availability.Available, 
					28054, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"POLY HARD MT-100"));
			AddIngredient("SF910000022", 
				new IngredientInfo(
					IngredientType.Solvent, 
					1.07, 
					ColorGroup.None, 
					Availability.Available, 
					28055, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"POLY HARD SD-100"));
			// SF100001767 passes 0.821, the lowest second argument of any Solvent. The SF0S5
			// thinners pass 0.84.
			AddIngredient("SF100001767", 
				new IngredientInfo(
					IngredientType.Solvent, 
					0.821, 
					ColorGroup.None, 
					Availability.Available, 
					28056, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"THINNER 3188"));
			AddIngredient("SF0S5Z0001E", 
				new IngredientInfo(
					IngredientType.Solvent, 
					0.84, 
					ColorGroup.None, 
					Availability.Available, 
					28057, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"THINNER 2801"));
			AddIngredient("SF0S5A0000S", 
				new IngredientInfo(
					IngredientType.Solvent, 
					0.84, 
					ColorGroup.None, 
					Availability.Available, 
					28058, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"THINNER 236-1"));
			// 480KA-XJS-10372 is a Solvent with 0.84. Its key sits first among the 480 keys in the
			// Toners order even though it is added last here.
			AddIngredient("480KA-XJS-10372", 
				new IngredientInfo(
					IngredientType.Solvent, 
					0.84, 
					ColorGroup.None, 
					Availability.Available, 
					28059, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"THINNER(KS) 3188"));
			// The 822KA resins pass 0.951, 0.96 and 0.959. Their values are written to three
			// decimals where needed and kept exactly.
			AddIngredient("822KA-CJS-11481", 
				new IngredientInfo(
					IngredientType.Resin, 
					0.951, 
					ColorGroup.None, 
					Availability.Available, 
					28060, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"KA-SS-1464  MIXTUER"));
			AddIngredient("822KA-CJS-11758", 
				new IngredientInfo(
					IngredientType.Resin, 
					0.96, 
					ColorGroup.None, 
					Availability.Available, 
					28061, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"KA-SS-6503B Mixture"));
			// 822-CJS-HD005 and 822-CJS-HD006 are Resin with 0.995 and 1. The key's letters have
			// no effect, since the type comes from the first argument.
			AddIngredient("822-CJS-HD005", 
				new IngredientInfo(
					IngredientType.Resin, 
					0.995, 
					ColorGroup.None, 
					Availability.Available, 
					28062, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"U-COAT HD INTERMEDIATE MATT"));
			AddIngredient("822-CJS-HD006", 
				new IngredientInfo(
					IngredientType.Resin, 
					1, 
					ColorGroup.None, 
					Availability.Available, 
					28063, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"U-COAT HD INTERMEDIATE IV"));
			AddIngredient("50-CJS-10106", 
				new IngredientInfo(
					IngredientType.Resin, 
					0.93, 
					ColorGroup.None, 
					Availability.Available, 
					28064, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"UA-COAT CLEAR INTERMEDIATE"));
			AddIngredient("822KA-CJS-11480", 
				new IngredientInfo(
					IngredientType.Resin, 
					0.959, 
					ColorGroup.None, 
					Availability.Available, 
					28065, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"KA-SS-6580 MIXTUER"));
			// SF100001239 and SF100001240 are Resin, while the other SF keys are Solvent. The SF
			// prefix therefore does not decide the type.
			AddIngredient("SF100001239", 
				new IngredientInfo(
					IngredientType.Resin, 
					0.97, 
					ColorGroup.None, 
					Availability.Available, 
					28066, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"QUAVILOR 1338 CLEAR-M"));
			AddIngredient("SF100001240", 
				new IngredientInfo(
					IngredientType.Resin, 
					0.91, 
					ColorGroup.None, 
					Availability.Available, 
					28067, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"QUAVILOR W3 CLEAR-G"));
			AddIngredient("50-CJS-350", 
				new IngredientInfo(
					IngredientType.Resin, 
					0.904, 
					ColorGroup.None, 
					Availability.Available, 
					28068, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"CAB 381-20 SOLUTION"));
			// 50-XJS-285 is a Resin with 0.89, next to the other 50-prefixed resins 50-CJS-350 and
			// 50-CJS-10106.
			AddIngredient("50-XJS-285", 
				new IngredientInfo(
					IngredientType.Resin, 
					0.89, 
					ColorGroup.None, 
					Availability.Available, 
					28069, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"CATALYST No-1"));
			AddIngredient("8G106", 
				new IngredientInfo(
					IngredientType.Resin, 
					1.073, 
					ColorGroup.None, 
					Availability.Available, 
					28070, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"POLYLAB C3050"));
			AddIngredient("2Z276", 
				new IngredientInfo(
					IngredientType.Resin, 
					1.2, 
					ColorGroup.None, 
					Availability.Available, 
					28071, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"Daiplacoat Rhu 5070 D clear"));
			// P50-BJS-10151 and P50-BJS-10095 are black pigments with 0.959 and 1.014.
			AddIngredient("P50-BJS-10151", 
				new IngredientInfo(
					IngredientType.Pigment, 
					0.959, 
					ColorGroup.Black, 
					Availability.Available, 
					28072, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"GU BLACK BASE"));
			AddIngredient("P50-BJS-10095", 
				new IngredientInfo(
					IngredientType.Pigment, 
					1.014, 
					ColorGroup.Black, 
					Availability.Available, 
					28073, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"GU BLACK PASTE"));
			// P50-RJS-10154 and P50-RJS-10155 share a label and a type but pass 0.975 and 0.97.
			// Again the key, not the label, identifies each one.
			AddIngredient("P50-RJS-10154", 
				new IngredientInfo(
					IngredientType.Pigment, 
					0.975, 
					ColorGroup.Red, 
					Availability.Available, 
					28074, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"GU Red Paste"));
			AddIngredient("P50-RJS-10155", 
				new IngredientInfo(
					IngredientType.Pigment, 
					0.97, 
					ColorGroup.Red, 
					Availability.Available, 
					28075, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"GU Red Paste"));
			// The 822-BJS, 822-WJS, 822-RJS, 822-YJS and 822-AJS keys that follow are all Pigment,
			// with a colour group matching each entry's hue category.
			AddIngredient("822-BJS-180", 
				new IngredientInfo(
					IngredientType.Pigment, 
					1.02, 
					ColorGroup.Black, 
					Availability.Available, 
					28076, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"U-COAT(U3)Black Base"));
			AddIngredient("822-WJS-181", 
				new IngredientInfo(
					IngredientType.Pigment, 
					1.25, 
					ColorGroup.WhiteGrey, 
					Availability.Available, 
					28077, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"U-COAT(U3)WHITE BASE"));
			AddIngredient("822-RJS-535", 
				new IngredientInfo(
					IngredientType.Pigment, 
					1.05, 
					ColorGroup.Red, 
					Availability.Available, 
					28078, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"U-COAT(U3) RED OXIDE LIGHT"));
			AddIngredient("822-RJS-736", 
				new IngredientInfo(
					IngredientType.Pigment, 
					1.034, 
					ColorGroup.Red, 
					Availability.Available, 
					28079, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"U-COAT(U3) NOVOPERM RED F3RK70 BASE"));
			AddIngredient("822-RJS-10556", 
				new IngredientInfo(
					IngredientType.Pigment, 
					1.02, 
					ColorGroup.Red, 
					Availability.Available, 
					28080, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"U-COAT PALIOGEN RED PASTE"));
			// 822-YJS-232 passes 1.25 with ColorGroup.Yellow. 822-YJS-10234, a few entries on,
			// passes 1.06.
			AddIngredient("822-YJS-232", 
				new IngredientInfo(
					IngredientType.Pigment, 
					1.25, 
					ColorGroup.Yellow, 
					Availability.Available, 
					28081, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"U-COAT(U3) YELLOW OXIDE"));
			AddIngredient("822-AJS-186", 
				new IngredientInfo(
					IngredientType.Pigment, 
					1.05, 
					ColorGroup.Blue, 
					Availability.Available, 
					28082, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"U-COAT(U3)BLUE GS BASE"));
			// 822-AJS-187 and 822-AJS-188 both pass PurpleTrans and 1.02, differing only in key,
			// integer and label.
			AddIngredient("822-AJS-187", 
				new IngredientInfo(
					IngredientType.Pigment, 
					1.02, 
					ColorGroup.PurpleTrans, 
					Availability.Available, 
					28083, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"U-COAT(U3) CARBAZOLE VIOLET"));
			AddIngredient("822-AJS-188", 
				new IngredientInfo(
					IngredientType.Pigment, 
					1.02, 
					ColorGroup.PurpleTrans, 
					Availability.Available, 
					28084, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"U-COAT(U3)QUINACRIDONE VIOLET"));
			AddIngredient("822-YJS-10234", 
				new IngredientInfo(
					IngredientType.Pigment, 
					1.06, 
					ColorGroup.Yellow, 
					Availability.Available, 
					28085, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"U-COAT YELLOW PASTE"));
			AddIngredient("PDS5V-01120(J)", 
				new IngredientInfo(
					IngredientType.Pigment, 
					1.52, 
					ColorGroup.Green, 
					Availability.Available, 
					28086, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"AI TCG 2LLCP6024T GREEN PASTE"));
			// PKJD100000379 is a WhiteGrey pigment with 1.7, the highest second argument of any
			// Pigment. PKJD100000378 passes 0.999.
			AddIngredient("PKJD100000379", 
				new IngredientInfo(
					IngredientType.Pigment, 
					1.7, 
					ColorGroup.WhiteGrey, 
					Availability.Available, 
					28087, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"UT TONER WHITE"));
			AddIngredient("PKJD100000378", 
				new IngredientInfo(
					IngredientType.Pigment, 
					0.999, 
					ColorGroup.Black, 
					Availability.Available, 
					28088, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"UT TONER BLACK"));
			AddIngredient("TD100000226", 
				new IngredientInfo(
					IngredientType.Pigment, 
					1.021, 
					ColorGroup.Blue, 
					Availability.Available, 
					28089, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"UT TONER BLUE"));
			// 5AF88 is a UVBlocker with ColorGroup.White, added here instead of beside the other
			// 5AF keys. Its position has no effect on the key it registers.
			AddIngredient("5AF88", 
				new IngredientInfo(
					IngredientType.UVBlocker, 
					1.2, 
					ColorGroup.White, 
					Availability.Available, 
					28090, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"STAPA IL HYDROLAN S 412 ALUMINIUM PASTE"));
			// 7G004 is a Solvent with ColorGroup.None, unlike 7G021, which shares its prefix and
			// passes White.
			AddIngredient("7G004", 
				new IngredientInfo(
					IngredientType.Solvent, 
					0.9, 
					ColorGroup.None, 
					Availability.Available, 
					28091, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"Glycol Ether EB/Butyl Cellosolve"));
			AddIngredient("6S028", 
				new IngredientInfo(
					IngredientType.Solvent, 
					1.9, 
					ColorGroup.None, 
					Availability.Available, 
					28092, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"Acematt OK 412"));
			// 4W517 and 4WA85 are Resin with 0.88 and 0.89. 4W247, at the end of the method, is
			// the only entry with a different type.
			AddIngredient("4W517", 
				new IngredientInfo(
					IngredientType.Resin, 
					0.88, 
					ColorGroup.None, 
					Availability.Available, 
					28093, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"T-10P-5"));
			AddIngredient("4WA85", 
				new IngredientInfo(
					IngredientType.Resin, 
					0.89, 
					ColorGroup.None, 
					Availability.Available, 
					28094, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"HIGH FLAT ZA-07"));
			// 8S095 is a Resin with 0.93, and 8H878 follows with 1.12.
			AddIngredient("8S095", 
				new IngredientInfo(
					IngredientType.Resin, 
					0.93, 
					ColorGroup.None, 
					Availability.Available, 
					28095, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"BYK 306"));
			AddIngredient("8H878", 
				new IngredientInfo(
					IngredientType.Resin, 
					1.12, 
					ColorGroup.None, 
					Availability.Available, 
					28096, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"BYK 4510"));
			// 6M213 is a Solvent with ColorGroup.WhiteGrey and 1.3, the highest second argument
			// among solvents outside the 6S keys, and the third solvent whose colour group is not
			// None.
			AddIngredient("6M213", 
				new IngredientInfo(
					IngredientType.Solvent, 
					1.3, 
					ColorGroup.WhiteGrey, 
					Availability.Available, 
					28097, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"P-515 POLYMER POWDER"));
			// 6M214 is a SpecialEffect with 1.15, far below the other SpecialEffect values, which
			// start at 1.46. The 6M prefix, mostly used by solvents, does not set its type.
			AddIngredient("6M214", 
				new IngredientInfo(
					IngredientType.SpecialEffect, 
					1.15, 
					ColorGroup.WhiteGrey, 
					Availability.Available, 
					28098, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"ART PEARL AK-800TR"));
			// 2A056 is a Resin with 1.03. It comes first in the Toners order but is added near the
			// end here.
			AddIngredient("2A056", 
				new IngredientInfo(
					IngredientType.Resin, 
					1.03, 
					ColorGroup.None, 
					Availability.Available, 
					28099, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"Alkyd YP23-52ED"));
			// 5XA23 passes 0.87, the lowest second argument of any Pigment, with PurpleTrans.
			AddIngredient("5XA23", 
				new IngredientInfo(
					IngredientType.Pigment, 
					0.87, 
					ColorGroup.PurpleTrans, 
					Availability.Available, 
					28100, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"NSP-CZ704(D) VIOLET"));
			// 5UD53, 5UD23, 5UD62 and 5UD55 are added here out of key order. Each is a Pigment
			// with its own colour group, and most pass 1.
			AddIngredient("5UD53", 
				new IngredientInfo(
					IngredientType.Pigment, 
					0.9, 
					ColorGroup.Red, 
					Availability.Available, 
					28101, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"SSAP RED 690"));
			AddIngredient("5UD23", 
				new IngredientInfo(
					IngredientType.Pigment, 
					1, 
					ColorGroup.Orange, 
					Availability.Available, 
					28102, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"SSAP ORANGE 470"));
			AddIngredient("5UD62", 
				new IngredientInfo(
					IngredientType.Pigment, 
					1, 
					ColorGroup.Blue, 
					Availability.Available, 
					28103, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"SSAP BLUE 280"));
			AddIngredient("5UD55", 
				new IngredientInfo(
					IngredientType.Pigment, 
					1, 
					ColorGroup.Yellow, 
					Availability.Available, 
					28104, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"SSAP YELLOW 170 DC"));
			// TD100000194 is a PurpleTrans pigment with 0.99. TD100000226 passes Blue and 1.021.
			AddIngredient("TD100000194", 
				new IngredientInfo(
					IngredientType.Pigment, 
					0.99, 
					ColorGroup.PurpleTrans, 
					Availability.Available, 
					28105, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"UT TONER VIOLET"));
			// 5UD21 and 5UD58 are both black pigments with 1, so they match in every field except
			// key, integer and label.
			AddIngredient("5UD21", 
				new IngredientInfo(
					IngredientType.Pigment, 
					1, 
					ColorGroup.Black, 
					Availability.Available, 
					28106, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"SSAP BLACK B-780 DC"));
			AddIngredient("5UD58", 
				new IngredientInfo(
					IngredientType.Pigment, 
					1, 
					ColorGroup.Black, 
					Availability.Available, 
					28107, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"SSAP BLACK 720 DC"));
			// 5UD57 is filed under PurpleTrans, the group used for violet entries, with second
			// argument 1.
			AddIngredient("5UD57", 
				new IngredientInfo(
					IngredientType.Pigment, 
					1, 
					ColorGroup.PurpleTrans, 
					Availability.Available, 
					28108, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"SSAP PINK 127 DC"));
			// 5P653 fills the key gap between 5P652 and 5P654 in the 5P run. It is a Black
			// SpecialEffect with 2.95, the same as 5P654.
			AddIngredient("5P653", 
				new IngredientInfo(
					IngredientType.SpecialEffect, 
					2.95, 
					ColorGroup.Black, 
					Availability.Available, 
					28109, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"FWD401 Shiny Black"));
			// 5A904 is a UVBlocker with White and 1.6, added here instead of after 5A876 where its
			// key sorts.
			AddIngredient("5A904", 
				new IngredientInfo(
					IngredientType.UVBlocker, 
					1.6, 
					ColorGroup.White, 
					Availability.Available, 
					28110, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"ALUMINIUM PASTE 6340NS"));
			// 6C470 is a SpecialEffect with WhiteGrey and 2.65, the same pairing as 5P973 and
			// 5P989.
			AddIngredient("6C470", 
				new IngredientInfo(
					IngredientType.SpecialEffect, 
					2.65, 
					ColorGroup.WhiteGrey, 
					Availability.Available, 
					28111, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"Crystalite VX-SP"));
			// From here the integer argument jumps from 28111 to 42343 and then rises by two for
			// each entry up to 42387. The values stay distinct, which is all this list ever shows
			// them to be.
			AddIngredient("5P687", 
				new IngredientInfo(
					IngredientType.SpecialEffect, 
					3.15, 
					ColorGroup.WhiteGrey, 
					Availability.Available, 
					42343, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"FWD111WR"));
			// 5P612 is a green SpecialEffect with 2.8, lower than the other green pearls in the 5P
			// run.
			AddIngredient("5P612", 
				new IngredientInfo(
					IngredientType.SpecialEffect, 
					2.8, 
					ColorGroup.Green, 
					Availability.Available, 
					42345, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"COLORSTREAM T20-02 WNT ARCTIC FIRE"));
			AddIngredient("5P878", 
				new IngredientInfo(
					IngredientType.SpecialEffect, 
					3, 
					ColorGroup.Red, 
					Availability.Available, 
					42347, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"FWD416 SCARLET"));
			// 5P667 and 5P687 are WhiteGrey entries added out of key order. Their keys still sort
			// into place in the Toners constants.
			AddIngredient("5P667", 
				new IngredientInfo(
					IngredientType.SpecialEffect, 
					3, 
					ColorGroup.WhiteGrey, 
					Availability.Available, 
					42349, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"FWD 121WR SHINY SATIN"));
			// 5P721 passes ColorGroup.Yellow and 5P723 passes Red, both with the integer literal 3
			// as second argument.
			AddIngredient("5P721", 
				new IngredientInfo(
					IngredientType.SpecialEffect, 
					3, 
					ColorGroup.Yellow, 
					Availability.Available, 
					42351, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"FWD 500 WR Bronze"));
			AddIngredient("5P723", 
				new IngredientInfo(
					IngredientType.SpecialEffect, 
					3, 
					ColorGroup.Red, 
					Availability.Available, 
					42353, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"FWD 504 WR Wine Red"));
			// 5AB68 is a UVBlocker with White and 1.2, matching 5AB55 in every value except key,
			// integer and label.
			AddIngredient("5AB68", 
				new IngredientInfo(
					IngredientType.UVBlocker, 
					1.2, 
					ColorGroup.White, 
					Availability.Available, 
					42355, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"ALUMINUM PASTE D462 RE"));
			// 5P711 and 5P708 are both filed under Blue with 3 and 3.05.
			AddIngredient("5P711", 
				new IngredientInfo(
					IngredientType.SpecialEffect, 
					3, 
					ColorGroup.Blue, 
					Availability.Available, 
					42357, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"FWD 225 WR Pearl Blue"));
			AddIngredient("5P708", 
				new IngredientInfo(
					IngredientType.SpecialEffect, 
					3.05, 
					ColorGroup.Blue, 
					Availability.Available, 
					42359, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"FWD 219WR PEARL PURPLE"));
			// 5UF92 duplicates 5UC91 in type, colour group, second argument and label under a new
			// key. Each of the 5UF keys that follow repeats one of the 5UC or 5UD pigments the
			// same way.
			AddIngredient("5UF92", 
				new IngredientInfo(
					IngredientType.Pigment, 
					1.01, 
					ColorGroup.Yellow, 
					Availability.Available, 
					42361, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"YELLOW 8213 Nano Paste"));
			// 5UF99 copies 5UC92, the white pigment filed under WhiteGrey with 0.95.
			AddIngredient("5UF99", 
				new IngredientInfo(
					IngredientType.Pigment, 
					0.95, 
					ColorGroup.WhiteGrey, 
					Availability.Available, 
					42363, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"WHITE 8197 Nano Paste"));
			AddIngredient("5UF85", 
				new IngredientInfo(
					IngredientType.Pigment, 
					0.97, 
					ColorGroup.Red, 
					Availability.Available, 
					42365, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"RED 8125 Nano Paste"));
			AddIngredient("5UF98", 
				new IngredientInfo(
					IngredientType.Pigment, 
					0.95, 
					ColorGroup.Red, 
					Availability.Available, 
					42367, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"RED 8659 Nano Paste"));
			// 5UF91 copies 5UC96 and 5UF98 copies 5UC95: both red, both 0.95. The key is the only
			// stable identifier.
			AddIngredient("5UF91", 
				new IngredientInfo(
					IngredientType.Pigment, 
					0.95, 
					ColorGroup.Red, 
					Availability.Available, 
					42369, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"RED 8649 Nano Paste"));
			AddIngredient("5UF94", 
				new IngredientInfo(
					IngredientType.Pigment, 
					1, 
					ColorGroup.Red, 
					Availability.Available, 
					42371, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"RED 8681 Nano Paste"));
			AddIngredient("5UF95", 
				new IngredientInfo(
					IngredientType.Pigment, 
					0.96, 
					ColorGroup.PurpleTrans, 
					Availability.Available, 
					42373, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"PURPLE 8730 Nano Paste"));
			AddIngredient("5UF90", 
				new IngredientInfo(
					IngredientType.Pigment, 
					0.96, 
					ColorGroup.Orange, 
					Availability.Available, 
					42375, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"ORANGE 8228 Nano Paste"));
			// 5UF84 copies 5UD02, the green pigment with 1.02.
			AddIngredient("5UF84", 
				new IngredientInfo(
					IngredientType.Pigment, 
					1.02, 
					ColorGroup.Green, 
					Availability.Available, 
					42377, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"GREEN 847 Nano Paste"));
			AddIngredient("5UF96", 
				new IngredientInfo(
					IngredientType.Pigment, 
					1, 
					ColorGroup.Blue, 
					Availability.Available, 
					42379, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"BLUE 8733 Nano paste"));
			// 5UF97 copies 5UD04, the blue pigment with 1.1, including its label text.
			AddIngredient("5UF97", 
				new IngredientInfo(
					IngredientType.Pigment, 
					1.1, 
					ColorGroup.Blue, 
					Availability.Available, 
					42381, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"BLUE 8633 Nanao Paste"));
			// 5UG01 copies 5UD05, the black pigment with 0.99. Its G letter puts it after every
			// 5UF key in the Toners order.
			AddIngredient("5UG01", 
				new IngredientInfo(
					IngredientType.Pigment, 
					0.99, 
					ColorGroup.Black, 
					Availability.Available, 
					42383, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"BLACK 8520 Nano Paste"));
			// 5UF89 matches 5XP59 in type, colour group and 1.01. Only the key, the integer and a
			// punctuation mark in the label differ.
			AddIngredient("5UF89", 
				new IngredientInfo(
					IngredientType.Pigment, 
					1.01, 
					ColorGroup.Red, 
					Availability.Available, 
					42385, 
					false, 
					0, 
					0, 
					0, 
					0, 
					1, 
					"BAOHUI RED 689-1 nanometer Paste"));
			// The only AcrylicOligomer entry and the only one whose ninth argument is not 0: it
			// passes 0.15. Every other IngredientInfo in this method has four zeros in that
			// position group.
			AddIngredient("4W247", 
				new IngredientInfo(
					IngredientType.AcrylicOligomer, 
					0.95, 
					ColorGroup.None, 
					Availability.Available, 
					42387, 
					false, 
					0, 
					0, 
					0.15, 
					0, 
					1, 
					"MPP-620 XF"));
		}

		/// <summary>
		/// Registers one conversion factor per ingredient code, each mapping a code to itself with
		/// factor 1 and the flag true. The code treats a false return from AddConversionFactor as a
		/// duplicate, according to the message it throws.
		/// </summary>
		protected override void InitializeConversionFactors()
		{
			// Each call runs while the array is being built, and C# evaluates array elements left
			// to right, so all 247 registrations happen before Contains(false) looks at any
			// result. For example, if only the third call returned false, the array would be true,
			// true, false, true and so on, Contains (from System.Linq) would return true, and the
			// method would throw after every other factor had already been added.
			if (new bool[] {
			AddConversionFactor("2A056", "2A056", 1, true),
			AddConversionFactor("2Z276", "2Z276", 1, true),
			AddConversionFactor("480KA-XJS-10372", "480KA-XJS-10372", 1, true),
			AddConversionFactor("480-XJS-10184", "480-XJS-10184", 1, true),
			AddConversionFactor("480-XJS-10278", "480-XJS-10278", 1, true),
			AddConversionFactor("480-XJS-10589", "480-XJS-10589", 1, true),
			AddConversionFactor("480-XJS-272", "480-XJS-272", 1, true),
			AddConversionFactor("4W247", "4W247", 1, true),
			AddConversionFactor("4W517", "4W517", 1, true),
			AddConversionFactor("4WA85", "4WA85", 1, true),
			AddConversionFactor("50-CJS-10098", "50-CJS-10098", 1, true),
			AddConversionFactor("50-CJS-10106", "50-CJS-10106", 1, true),
			AddConversionFactor("50-CJS-1833", "50-CJS-1833", 1, true),
			AddConversionFactor("50-CJS-350", "50-CJS-350", 1, true),
			AddConversionFactor("50-XJS-285", "50-XJS-285", 1, true),
			AddConversionFactor("5A033", "5A033", 1, true),
			AddConversionFactor("5A056", "5A056", 1, true),
			AddConversionFactor("5A242", "5A242", 1, true),
			AddConversionFactor("5A322", "5A322", 1, true),
			AddConversionFactor("5A324", "5A324", 1, true),
			AddConversionFactor("5A325", "5A325", 1, true),
			AddConversionFactor("5A582", "5A582", 1, true),
			AddConversionFactor("5A676", "5A676", 1, true),
			AddConversionFactor("5A677", "5A677", 1, true),
			AddConversionFactor("5A678", "5A678", 1, true),
			AddConversionFactor("5A692", "5A692", 1, true),
			AddConversionFactor("5A704", "5A704", 1, true),
			AddConversionFactor("5A746", "5A746", 1, true),
			AddConversionFactor("5A798", "5A798", 1, true),
			AddConversionFactor("5A803", "5A803", 1, true),
			AddConversionFactor("5A847", "5A847", 1, true),
			AddConversionFactor("5A861", "5A861", 1, true),
			AddConversionFactor("5A876", "5A876", 1, true),
			AddConversionFactor("5A904", "5A904", 1, true),
			AddConversionFactor("5AA16", "5AA16", 1, true),
			AddConversionFactor("5AB21", "5AB21", 1, true),
			AddConversionFactor("5AB55", "5AB55", 1, true),
			AddConversionFactor("5AB68", "5AB68", 1, true),
			AddConversionFactor("5AB69", "5AB69", 1, true),
			AddConversionFactor("5AB92", "5AB92", 1, true),
			AddConversionFactor("5AC18", "5AC18", 1, true),
			AddConversionFactor("5AC41", "5AC41", 1, true),
			AddConversionFactor("5AC65", "5AC65", 1, true),
			AddConversionFactor("5AC80", "5AC80", 1, true),
			AddConversionFactor("5AC83", "5AC83", 1, true),
			AddConversionFactor("5AD20", "5AD20", 1, true),
			AddConversionFactor("5AD21", "5AD21", 1, true),
			AddConversionFactor("5AD28", "5AD28", 1, true),
			AddConversionFactor("5AD38", "5AD38", 1, true),
			AddConversionFactor("5AD50", "5AD50", 1, true),
			AddConversionFactor("5AD62", "5AD62", 1, true),
			AddConversionFactor("5AD68", "5AD68", 1, true),
			AddConversionFactor("5AD71", "5AD71", 1, true),
			AddConversionFactor("5AD83", "5AD83", 1, true),
			AddConversionFactor("5AE12", "5AE12", 1, true),
			AddConversionFactor("5AE19", "5AE19", 1, true),
			AddConversionFactor("5AE62", "5AE62", 1, true),
			AddConversionFactor("5AE75", "5AE75", 1, true),
			AddConversionFactor("5AF16", "5AF16", 1, true),
			AddConversionFactor("5AF31", "5AF31", 1, true),
			AddConversionFactor("5AF32", "5AF32", 1, true),
			AddConversionFactor("5AF40", "5AF40", 1, true),
			AddConversionFactor("5AF62", "5AF62", 1, true),
			AddConversionFactor("5AF76", "5AF76", 1, true),
			AddConversionFactor("5AF88", "5AF88", 1, true),
			AddConversionFactor("5P214", "5P214", 1, true),
			AddConversionFactor("5P216", "5P216", 1, true),
			AddConversionFactor("5P280", "5P280", 1, true),
			AddConversionFactor("5P296", "5P296", 1, true),
			AddConversionFactor("5P306", "5P306", 1, true),
			AddConversionFactor("5P329", "5P329", 1, true),
			AddConversionFactor("5P330", "5P330", 1, true),
			AddConversionFactor("5P344", "5P344", 1, true),
			AddConversionFactor("5P349", "5P349", 1, true),
			AddConversionFactor("5P350", "5P350", 1, true),
			AddConversionFactor("5P395", "5P395", 1, true),
			AddConversionFactor("5P407", "5P407", 1, true),
			AddConversionFactor("5P439", "5P439", 1, true),
			AddConversionFactor("5P442", "5P442", 1, true),
			AddConversionFactor("5P474", "5P474", 1, true),
			AddConversionFactor("5P489", "5P489", 1, true),
			AddConversionFactor("5P512", "5P512", 1, true),
			AddConversionFactor("5P548", "5P548", 1, true),
			AddConversionFactor("5P552", "5P552", 1, true),
			AddConversionFactor("5P573", "5P573", 1, true),
			AddConversionFactor("5P612", "5P612", 1, true),
			AddConversionFactor("5P619", "5P619", 1, true),
			AddConversionFactor("5P644", "5P644", 1, true),
			AddConversionFactor("5P645", "5P645", 1, true),
			AddConversionFactor("5P651", "5P651", 1, true),
			AddConversionFactor("5P652", "5P652", 1, true),
			AddConversionFactor("5P653", "5P653", 1, true),
			AddConversionFactor("5P654", "5P654", 1, true),
			AddConversionFactor("5P655", "5P655", 1, true),
			AddConversionFactor("5P666", "5P666", 1, true),
			AddConversionFactor("5P667", "5P667", 1, true),
			AddConversionFactor("5P671", "5P671", 1, true),
			AddConversionFactor("5P672", "5P672", 1, true),
			AddConversionFactor("5P673", "5P673", 1, true),
			AddConversionFactor("5P675", "5P675", 1, true),
			AddConversionFactor("5P676", "5P676", 1, true),
			AddConversionFactor("5P679", "5P679", 1, true),
			AddConversionFactor("5P686", "5P686", 1, true),
			AddConversionFactor("5P687", "5P687", 1, true),
			AddConversionFactor("5P697", "5P697", 1, true),
			AddConversionFactor("5P698", "5P698", 1, true),
			AddConversionFactor("5P700", "5P700", 1, true),
			AddConversionFactor("5P701", "5P701", 1, true),
			AddConversionFactor("5P702", "5P702", 1, true),
			AddConversionFactor("5P708", "5P708", 1, true),
			AddConversionFactor("5P711", "5P711", 1, true),
			AddConversionFactor("5P712", "5P712", 1, true),
			AddConversionFactor("5P713", "5P713", 1, true),
			AddConversionFactor("5P721", "5P721", 1, true),
			AddConversionFactor("5P723", "5P723", 1, true),
			AddConversionFactor("5P750", "5P750", 1, true),
			AddConversionFactor("5P753", "5P753", 1, true),
			AddConversionFactor("5P754", "5P754", 1, true),
			AddConversionFactor("5P755", "5P755", 1, true),
			AddConversionFactor("5P757", "5P757", 1, true),
			AddConversionFactor("5P767", "5P767", 1, true),
			AddConversionFactor("5P772", "5P772", 1, true),
			AddConversionFactor("5P773", "5P773", 1, true),
			AddConversionFactor("5P775", "5P775", 1, true),
			AddConversionFactor("5P779", "5P779", 1, true),
			AddConversionFactor("5P782", "5P782", 1, true),
			AddConversionFactor("5P800", "5P800", 1, true),
			AddConversionFactor("5P805", "5P805", 1, true),
			AddConversionFactor("5P806", "5P806", 1, true),
			AddConversionFactor("5P831", "5P831", 1, true),
			AddConversionFactor("5P838", "5P838", 1, true),
			AddConversionFactor("5P854", "5P854", 1, true),
			AddConversionFactor("5P878", "5P878", 1, true),
			AddConversionFactor("5P898", "5P898", 1, true),
			AddConversionFactor("5P910", "5P910", 1, true),
			AddConversionFactor("5P911", "5P911", 1, true),
			AddConversionFactor("5P931", "5P931", 1, true),
			AddConversionFactor("5P941", "5P941", 1, true),
			AddConversionFactor("5P973", "5P973", 1, true),
			AddConversionFactor("5P989", "5P989", 1, true),
			AddConversionFactor("5PA31", "5PA31", 1, true),
			AddConversionFactor("5UC90", "5UC90", 1, true),
			AddConversionFactor("5UC91", "5UC91", 1, true),
			AddConversionFactor("5UC92", "5UC92", 1, true),
			AddConversionFactor("5UC94", "5UC94", 1, true),
			AddConversionFactor("5UC95", "5UC95", 1, true),
			AddConversionFactor("5UC96", "5UC96", 1, true),
			AddConversionFactor("5UC98", "5UC98", 1, true),
			AddConversionFactor("5UC99", "5UC99", 1, true),
			AddConversionFactor("5UD01", "5UD01", 1, true),
			AddConversionFactor("5UD02", "5UD02", 1, true),
			AddConversionFactor("5UD03", "5UD03", 1, true),
			AddConversionFactor("5UD04", "5UD04", 1, true),
			AddConversionFactor("5UD05", "5UD05", 1, true),
			AddConversionFactor("5UD21", "5UD21", 1, true),
			AddConversionFactor("5UD23", "5UD23", 1, true),
			AddConversionFactor("5UD53", "5UD53", 1, true),
			AddConversionFactor("5UD55", "5UD55", 1, true),
			AddConversionFactor("5UD57", "5UD57", 1, true),
			AddConversionFactor("5UD58", "5UD58", 1, true),
			AddConversionFactor("5UD62", "5UD62", 1, true),
			AddConversionFactor("5UE93", "5UE93", 1, true),
			AddConversionFactor("5UF84", "5UF84", 1, true),
			AddConversionFactor("5UF85", "5UF85", 1, true),
			AddConversionFactor("5UF89", "5UF89", 1, true),
			AddConversionFactor("5UF90", "5UF90", 1, true),
			AddConversionFactor("5UF91", "5UF91", 1, true),
			AddConversionFactor("5UF92", "5UF92", 1, true),
			AddConversionFactor("5UF94", "5UF94", 1, true),
			AddConversionFactor("5UF95", "5UF95", 1, true),
			AddConversionFactor("5UF96", "5UF96", 1, true),
			AddConversionFactor("5UF97", "5UF97", 1, true),
			AddConversionFactor("5UF98", "5UF98", 1, true),
			AddConversionFactor("5UF99", "5UF99", 1, true),
			AddConversionFactor("5UG01", "5UG01", 1, true),
			AddConversionFactor("5XA23", "5XA23", 1, true),
			AddConversionFactor("5XP59", "5XP59", 1, true),
			AddConversionFactor("6C470", "6C470", 1, true),
			AddConversionFactor("6M013", "6M013", 1, true),
			AddConversionFactor("6M017", "6M017", 1, true),
			AddConversionFactor("6M018", "6M018", 1, true),
			AddConversionFactor("6M034", "6M034", 1, true),
			AddConversionFactor("6M101", "6M101", 1, true),
			AddConversionFactor("6M114", "6M114", 1, true),
			AddConversionFactor("6M150", "6M150", 1, true),
			AddConversionFactor("6M188", "6M188", 1, true),
			AddConversionFactor("6M213", "6M213", 1, true),
			AddConversionFactor("6M214", "6M214", 1, true),
			AddConversionFactor("6S028", "6S028", 1, true),
			AddConversionFactor("6S085", "6S085", 1, true),
			AddConversionFactor("6S178", "6S178", 1, true),
			AddConversionFactor("6S325", "6S325", 1, true),
			AddConversionFactor("7E002", "7E002", 1, true),
			AddConversionFactor("7E003", "7E003", 1, true),
			AddConversionFactor("7G004", "7G004", 1, true),
			AddConversionFactor("7G021", "7G021", 1, true),
			AddConversionFactor("822AI-BJS-10750", "822AI-BJS-10750", 1, true),
			AddConversionFactor("822AI-WJS-10749", "822AI-WJS-10749", 1, true),
			AddConversionFactor("822-AJS-11845", "822-AJS-11845", 1, true),
			AddConversionFactor("822-AJS-11846", "822-AJS-11846", 1, true),
			AddConversionFactor("822-AJS-186", "822-AJS-186", 1, true),
			AddConversionFactor("822-AJS-187", "822-AJS-187", 1, true),
			AddConversionFactor("822-AJS-188", "822-AJS-188", 1, true),
			AddConversionFactor("822-BJS-180", "822-BJS-180", 1, true),
			AddConversionFactor("822-CJS-HD005", "822-CJS-HD005", 1, true),
			AddConversionFactor("822-CJS-HD006", "822-CJS-HD006", 1, true),
			AddConversionFactor("822-JJS-10362", "822-JJS-10362", 1, true),
			AddConversionFactor("822-JJS-11575", "822-JJS-11575", 1, true),
			AddConversionFactor("822KA-CJS-11480", "822KA-CJS-11480", 1, true),
			AddConversionFactor("822KA-CJS-11481", "822KA-CJS-11481", 1, true),
			AddConversionFactor("822KA-CJS-11758", "822KA-CJS-11758", 1, true),
			AddConversionFactor("822-RJS-10556", "822-RJS-10556", 1, true),
			AddConversionFactor("822-RJS-11843", "822-RJS-11843", 1, true),
			AddConversionFactor("822-RJS-11844", "822-RJS-11844", 1, true),
			AddConversionFactor("822-RJS-535", "822-RJS-535", 1, true),
			AddConversionFactor("822-RJS-736", "822-RJS-736", 1, true),
			AddConversionFactor("822-WJS-181", "822-WJS-181", 1, true),
			AddConversionFactor("822-YJS-10234", "822-YJS-10234", 1, true),
			AddConversionFactor("822-YJS-232", "822-YJS-232", 1, true),
			AddConversionFactor("8G106", "8G106", 1, true),
			AddConversionFactor("8H214", "8H214", 1, true),
			AddConversionFactor("8H878", "8H878", 1, true),
			AddConversionFactor("8M254", "8M254", 1, true),
			AddConversionFactor("8S095", "8S095", 1, true),
			AddConversionFactor("P50-BJS-10095", "P50-BJS-10095", 1, true),
			AddConversionFactor("P50-BJS-10151", "P50-BJS-10151", 1, true),
			AddConversionFactor("P50-RJS-10154", "P50-RJS-10154", 1, true),
			AddConversionFactor("P50-RJS-10155", "P50-RJS-10155", 1, true),
			AddConversionFactor("P901-WJS-071", "P901-WJS-071", 1, true),
			AddConversionFactor("PDS5B-01119(J)", "PDS5B-01119(J)", 1, true),
			AddConversionFactor("PDS5G-01121(J)", "PDS5G-01121(J)", 1, true),
			AddConversionFactor("PDS5R-01118(J)", "PDS5R-01118(J)", 1, true),
			AddConversionFactor("PDS5V-01120(J)", "PDS5V-01120(J)", 1, true),
			AddConversionFactor("PDS5Z-01131(J)", "PDS5Z-01131(J)", 1, true),
			AddConversionFactor("PKJD100000378", "PKJD100000378", 1, true),
			AddConversionFactor("PKJD100000379", "PKJD100000379", 1, true),
			AddConversionFactor("PKJF90XY0000K", "PKJF90XY0000K", 1, true),
			AddConversionFactor("SF0S5A0000S", "SF0S5A0000S", 1, true),
			AddConversionFactor("SF0S5Z0001E", "SF0S5Z0001E", 1, true),
			AddConversionFactor("SF100001239", "SF100001239", 1, true),
			AddConversionFactor("SF100001240", "SF100001240", 1, true),
			AddConversionFactor("SF100001767", "SF100001767", 1, true),
			AddConversionFactor("SF910000022", "SF910000022", 1, true),
			AddConversionFactor("SF910000026", "SF910000026", 1, true),
			AddConversionFactor("T003362", "T003362", 1, true),
			AddConversionFactor("TD100000194", "TD100000194", 1, true),
			AddConversionFactor("TD100000226", "TD100000226", 1, true),
			}.Contains(false))
			{
				// Thrown after every factor call has run, so factors registered before the failing
				// one stay registered. The message does not say which code failed, so finding it
				// means checking the keys for repeats. This is a plain Exception, so a catch
				// clause must target Exception or a base type to stop it.
				throw new Exception("Duplicate conversion factor found.");
			}
		}

		/// <summary>
		/// Nested internal static class holding one const string per code, named so that other code
		/// in the assembly can refer to an ingredient without retyping its literal. It includes
		/// every code from the ingredient list, including Solvent, Resin and AcrylicOligomer codes,
		/// despite the class name. AddIngredient and AddConversionFactor use literals rather than
		/// these constants, so changing a value here does not change any registered key.
		/// </summary>
		internal static class Toners
		{
			/// <summary>
			/// C# identifiers cannot start with a digit or contain '-', '(' or ')', so each name is
			/// the code with a leading underscore and those characters replaced by underscores. For
			/// example, "2A056" becomes _2A056. The constants follow the same order as the
			/// conversion list.
			/// </summary>
			internal const string _2A056 = "2A056";
			/// <summary>
			/// _2Z276 names a code registered as a Resin with ColorGroup.None, like _2A056 above
			/// it.
			/// </summary>
			internal const string _2Z276 = "2Z276";
			/// <summary>
			/// Hyphens become underscores: "480KA-XJS-10372" turns into _480KA_XJS_10372. The code
			/// is a Solvent entry.
			/// </summary>
			internal const string _480KA_XJS_10372 = "480KA-XJS-10372";
			/// <summary>
			/// _480_XJS_10184 names the Solvent registered first in the ingredient list.
			/// </summary>
			internal const string _480_XJS_10184 = "480-XJS-10184";
			internal const string _480_XJS_10278 = "480-XJS-10278";
			/// <summary>
			/// _480_XJS_10589 and the two constants around it name Solvent codes that the
			/// ingredient list adds out of key order, after T003362.
			/// </summary>
			internal const string _480_XJS_10589 = "480-XJS-10589";
			internal const string _480_XJS_272 = "480-XJS-272";
			/// <summary>
			/// _4W247 names the only AcrylicOligomer code, the one entry whose ninth IngredientInfo
			/// argument is 0.15.
			/// </summary>
			internal const string _4W247 = "4W247";
			/// <summary>
			/// _4W517 and _4WA85 name Resin codes.
			/// </summary>
			internal const string _4W517 = "4W517";
			internal const string _4WA85 = "4WA85";
			/// <summary>
			/// _50_CJS_10098 names a Solvent, while _50_CJS_10106, _50_CJS_1833, _50_CJS_350 and
			/// _50_XJS_285 name Resin codes, so the 50 prefix does not decide the type.
			/// </summary>
			internal const string _50_CJS_10098 = "50-CJS-10098";
			internal const string _50_CJS_10106 = "50-CJS-10106";
			internal const string _50_CJS_1833 = "50-CJS-1833";
			internal const string _50_CJS_350 = "50-CJS-350";
			internal const string _50_XJS_285 = "50-XJS-285";
			/// <summary>
			/// From _5A033 on, the 5A constants name UVBlocker codes with ColorGroup.White, except
			/// the SpecialEffect codes _5A676 to _5A798.
			/// </summary>
			internal const string _5A033 = "5A033";
			internal const string _5A056 = "5A056";
			internal const string _5A242 = "5A242";
			internal const string _5A322 = "5A322";
			internal const string _5A324 = "5A324";
			internal const string _5A325 = "5A325";
			internal const string _5A582 = "5A582";
			/// <summary>
			/// _5A676 starts the SpecialEffect group among the 5A constants. It is one of the three
			/// codes registered with ColorGroup.Silver.
			/// </summary>
			internal const string _5A676 = "5A676";
			internal const string _5A677 = "5A677";
			internal const string _5A678 = "5A678";
			internal const string _5A692 = "5A692";
			internal const string _5A704 = "5A704";
			internal const string _5A746 = "5A746";
			internal const string _5A798 = "5A798";
			/// <summary>
			/// _5A803 returns to UVBlocker codes, which continue through _5A904.
			/// </summary>
			internal const string _5A803 = "5A803";
			internal const string _5A847 = "5A847";
			internal const string _5A861 = "5A861";
			internal const string _5A876 = "5A876";
			/// <summary>
			/// _5A904 names a code the ingredient list adds near its end, though its constant sits
			/// here in key order.
			/// </summary>
			internal const string _5A904 = "5A904";
			/// <summary>
			/// _5AA16 and the 5AB, 5AC, 5AD, 5AE and 5AF constants name UVBlocker codes with
			/// ColorGroup.White, apart from _5AB92.
			/// </summary>
			internal const string _5AA16 = "5AA16";
			internal const string _5AB21 = "5AB21";
			internal const string _5AB55 = "5AB55";
			internal const string _5AB68 = "5AB68";
			internal const string _5AB69 = "5AB69";
			/// <summary>
			/// _5AB92 names a SpecialEffect code with ColorGroup.Silver among UVBlocker neighbours.
			/// </summary>
			internal const string _5AB92 = "5AB92";
			internal const string _5AC18 = "5AC18";
			internal const string _5AC41 = "5AC41";
			internal const string _5AC65 = "5AC65";
			internal const string _5AC80 = "5AC80";
			internal const string _5AC83 = "5AC83";
			internal const string _5AD20 = "5AD20";
			/// <summary>
			/// _5AD21 and the 5AD constants after it name codes that all pass 1.45, so the
			/// constant, not the values, tells them apart.
			/// </summary>
			internal const string _5AD21 = "5AD21";
			internal const string _5AD28 = "5AD28";
			internal const string _5AD38 = "5AD38";
			internal const string _5AD50 = "5AD50";
			internal const string _5AD62 = "5AD62";
			internal const string _5AD68 = "5AD68";
			internal const string _5AD71 = "5AD71";
			internal const string _5AD83 = "5AD83";
			internal const string _5AE12 = "5AE12";
			internal const string _5AE19 = "5AE19";
			internal const string _5AE62 = "5AE62";
			internal const string _5AE75 = "5AE75";
			internal const string _5AF16 = "5AF16";
			internal const string _5AF31 = "5AF31";
			internal const string _5AF32 = "5AF32";
			internal const string _5AF40 = "5AF40";
			internal const string _5AF62 = "5AF62";
			internal const string _5AF76 = "5AF76";
			/// <summary>
			/// _5AF88 names a UVBlocker code added out of key order in the ingredient list.
			/// </summary>
			internal const string _5AF88 = "5AF88";
			/// <summary>
			/// Every 5P constant from _5P214 to _5PA31 names a SpecialEffect code.
			/// </summary>
			internal const string _5P214 = "5P214";
			internal const string _5P216 = "5P216";
			internal const string _5P280 = "5P280";
			internal const string _5P296 = "5P296";
			internal const string _5P306 = "5P306";
			internal const string _5P329 = "5P329";
			internal const string _5P330 = "5P330";
			internal const string _5P344 = "5P344";
			internal const string _5P349 = "5P349";
			internal const string _5P350 = "5P350";
			internal const string _5P395 = "5P395";
			internal const string _5P407 = "5P407";
			internal const string _5P439 = "5P439";
			internal const string _5P442 = "5P442";
			internal const string _5P474 = "5P474";
			internal const string _5P489 = "5P489";
			internal const string _5P512 = "5P512";
			internal const string _5P548 = "5P548";
			internal const string _5P552 = "5P552";
			internal const string _5P573 = "5P573";
			/// <summary>
			/// _5P612 names a green code with integer argument 42345, one of the entries appended
			/// with the second integer sequence.
			/// </summary>
			internal const string _5P612 = "5P612";
			internal const string _5P619 = "5P619";
			internal const string _5P644 = "5P644";
			internal const string _5P645 = "5P645";
			internal const string _5P651 = "5P651";
			internal const string _5P652 = "5P652";
			/// <summary>
			/// _5P653 names the Black code that fills the gap between _5P652 and _5P654 in the
			/// ingredient list.
			/// </summary>
			internal const string _5P653 = "5P653";
			internal const string _5P654 = "5P654";
			internal const string _5P655 = "5P655";
			internal const string _5P666 = "5P666";
			internal const string _5P667 = "5P667";
			internal const string _5P671 = "5P671";
			internal const string _5P672 = "5P672";
			internal const string _5P673 = "5P673";
			internal const string _5P675 = "5P675";
			internal const string _5P676 = "5P676";
			internal const string _5P679 = "5P679";
			internal const string _5P686 = "5P686";
			/// <summary>
			/// _5P687 names the first code whose integer argument starts the 42343 sequence.
			/// </summary>
			internal const string _5P687 = "5P687";
			internal const string _5P697 = "5P697";
			internal const string _5P698 = "5P698";
			internal const string _5P700 = "5P700";
			internal const string _5P701 = "5P701";
			internal const string _5P702 = "5P702";
			/// <summary>
			/// _5P708 and _5P711 name codes filed under Blue, both added near the end of the
			/// ingredient list.
			/// </summary>
			internal const string _5P708 = "5P708";
			internal const string _5P711 = "5P711";
			internal const string _5P712 = "5P712";
			internal const string _5P713 = "5P713";
			internal const string _5P721 = "5P721";
			internal const string _5P723 = "5P723";
			internal const string _5P750 = "5P750";
			internal const string _5P753 = "5P753";
			internal const string _5P754 = "5P754";
			internal const string _5P755 = "5P755";
			internal const string _5P757 = "5P757";
			internal const string _5P767 = "5P767";
			internal const string _5P772 = "5P772";
			internal const string _5P773 = "5P773";
			internal const string _5P775 = "5P775";
			internal const string _5P779 = "5P779";
			/// <summary>
			/// _5P782 names a Black SpecialEffect code with 3.65, the highest second argument among
			/// black entries.
			/// </summary>
			internal const string _5P782 = "5P782";
			internal const string _5P800 = "5P800";
			internal const string _5P805 = "5P805";
			internal const string _5P806 = "5P806";
			internal const string _5P831 = "5P831";
			/// <summary>
			/// _5P838 names the only 5P code with ColorGroup.Orange.
			/// </summary>
			internal const string _5P838 = "5P838";
			internal const string _5P854 = "5P854";
			internal const string _5P878 = "5P878";
			internal const string _5P898 = "5P898";
			internal const string _5P910 = "5P910";
			internal const string _5P911 = "5P911";
			internal const string _5P931 = "5P931";
			/// <summary>
			/// _5P941 names the only 5P code registered with ColorGroup.White instead of WhiteGrey.
			/// </summary>
			internal const string _5P941 = "5P941";
			internal const string _5P973 = "5P973";
			internal const string _5P989 = "5P989";
			/// <summary>
			/// _5PA31 comes after _5P989 here, matching the ingredient list, where the letter after
			/// 5P sorts after the digits.
			/// </summary>
			internal const string _5PA31 = "5PA31";
			/// <summary>
			/// From _5UC90 on, the 5U constants name Pigment codes, each with a colour group other
			/// than None.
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
			internal const string _5UD21 = "5UD21";
			internal const string _5UD23 = "5UD23";
			internal const string _5UD53 = "5UD53";
			internal const string _5UD55 = "5UD55";
			internal const string _5UD57 = "5UD57";
			internal const string _5UD58 = "5UD58";
			internal const string _5UD62 = "5UD62";
			/// <summary>
			/// _5UE93 names the red pigment with 1.13.
			/// </summary>
			internal const string _5UE93 = "5UE93";
			/// <summary>
			/// The _5UF constants name pigments that repeat the 5UC and 5UD entries' values and
			/// labels under new keys. For example, _5UF92 pairs with _5UC91.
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
			/// <summary>
			/// _5UG01 names the copy of _5UD05, a black pigment with 0.99.
			/// </summary>
			internal const string _5UG01 = "5UG01";
			/// <summary>
			/// _5XA23 names a PurpleTrans pigment and _5XP59 a red one whose values match _5UF89.
			/// </summary>
			internal const string _5XA23 = "5XA23";
			internal const string _5XP59 = "5XP59";
			/// <summary>
			/// _6C470 names a SpecialEffect code with ColorGroup.WhiteGrey.
			/// </summary>
			internal const string _6C470 = "6C470";
			/// <summary>
			/// The 6M constants from _6M013 to _6M213 name Solvent codes, with second arguments of
			/// 0.86, 1.17 or 1.3.
			/// </summary>
			internal const string _6M013 = "6M013";
			internal const string _6M017 = "6M017";
			internal const string _6M018 = "6M018";
			internal const string _6M034 = "6M034";
			internal const string _6M101 = "6M101";
			internal const string _6M114 = "6M114";
			internal const string _6M150 = "6M150";
			internal const string _6M188 = "6M188";
			internal const string _6M213 = "6M213";
			/// <summary>
			/// _6M214 names a SpecialEffect code despite the 6M prefix it shares with solvents.
			/// </summary>
			internal const string _6M214 = "6M214";
			/// <summary>
			/// The 6S constants name Solvent codes with second arguments from 1.9 to 2.
			/// </summary>
			internal const string _6S028 = "6S028";
			internal const string _6S085 = "6S085";
			internal const string _6S178 = "6S178";
			internal const string _6S325 = "6S325";
			/// <summary>
			/// The 7E and 7G constants name Solvent codes; _7E003 and _7G021 are the two solvents
			/// registered with ColorGroup.White.
			/// </summary>
			internal const string _7E002 = "7E002";
			internal const string _7E003 = "7E003";
			internal const string _7G004 = "7G004";
			internal const string _7G021 = "7G021";
			/// <summary>
			/// "822AI-BJS-10750" becomes _822AI_BJS_10750, a black pigment; its neighbour
			/// _822AI_WJS_10749 is a WhiteGrey pigment.
			/// </summary>
			internal const string _822AI_BJS_10750 = "822AI-BJS-10750";
			internal const string _822AI_WJS_10749 = "822AI-WJS-10749";
			/// <summary>
			/// The 822-AJS constants name Pigment codes with PurpleTrans or Blue colour groups.
			/// </summary>
			internal const string _822_AJS_11845 = "822-AJS-11845";
			internal const string _822_AJS_11846 = "822-AJS-11846";
			internal const string _822_AJS_186 = "822-AJS-186";
			internal const string _822_AJS_187 = "822-AJS-187";
			internal const string _822_AJS_188 = "822-AJS-188";
			internal const string _822_BJS_180 = "822-BJS-180";
			/// <summary>
			/// _822_CJS_HD005 and _822_CJS_HD006 name Resin codes with ColorGroup.None.
			/// </summary>
			internal const string _822_CJS_HD005 = "822-CJS-HD005";
			internal const string _822_CJS_HD006 = "822-CJS-HD006";
			/// <summary>
			/// _822_JJS_10362 and _822_JJS_11575 name Solvent codes, not pigments, although their
			/// neighbours are pigments.
			/// </summary>
			internal const string _822_JJS_10362 = "822-JJS-10362";
			internal const string _822_JJS_11575 = "822-JJS-11575";
			/// <summary>
			/// The 822KA constants name Resin codes. They sit among the 822- constants in this
			/// order.
			/// </summary>
			internal const string _822KA_CJS_11480 = "822KA-CJS-11480";
			internal const string _822KA_CJS_11481 = "822KA-CJS-11481";
			internal const string _822KA_CJS_11758 = "822KA-CJS-11758";
			/// <summary>
			/// The 822-RJS constants name red pigments; _822_RJS_11843 and _822_RJS_11844 share a
			/// label in the ingredient list.
			/// </summary>
			internal const string _822_RJS_10556 = "822-RJS-10556";
			internal const string _822_RJS_11843 = "822-RJS-11843";
			internal const string _822_RJS_11844 = "822-RJS-11844";
			internal const string _822_RJS_535 = "822-RJS-535";
			internal const string _822_RJS_736 = "822-RJS-736";
			/// <summary>
			/// _822_WJS_181 names a WhiteGrey pigment, and the two 822-YJS constants after it name
			/// yellow pigments.
			/// </summary>
			internal const string _822_WJS_181 = "822-WJS-181";
			internal const string _822_YJS_10234 = "822-YJS-10234";
			internal const string _822_YJS_232 = "822-YJS-232";
			/// <summary>
			/// _8G106, _8H214, _8H878 and _8S095 name Resin codes; _8M254 among them names a
			/// Solvent.
			/// </summary>
			internal const string _8G106 = "8G106";
			internal const string _8H214 = "8H214";
			internal const string _8H878 = "8H878";
			internal const string _8M254 = "8M254";
			internal const string _8S095 = "8S095";
			/// <summary>
			/// "P50-BJS-10095" starts with a letter but still gets the leading underscore, so every
			/// name follows the same rule whatever the code's first character.
			/// </summary>
			internal const string _P50_BJS_10095 = "P50-BJS-10095";
			internal const string _P50_BJS_10151 = "P50-BJS-10151";
			internal const string _P50_RJS_10154 = "P50-RJS-10154";
			internal const string _P50_RJS_10155 = "P50-RJS-10155";
			/// <summary>
			/// _P901_WJS_071 names a WhiteGrey pigment with 1.135.
			/// </summary>
			internal const string _P901_WJS_071 = "P901-WJS-071";
			/// <summary>
			/// Parentheses become underscores too: "PDS5B-01119(J)" becomes _PDS5B_01119_J_, with a
			/// trailing underscore from the closing parenthesis.
			/// </summary>
			internal const string _PDS5B_01119_J_ = "PDS5B-01119(J)";
			internal const string _PDS5G_01121_J_ = "PDS5G-01121(J)";
			internal const string _PDS5R_01118_J_ = "PDS5R-01118(J)";
			internal const string _PDS5V_01120_J_ = "PDS5V-01120(J)";
			/// <summary>
			/// _PDS5Z_01131_J_ names the black pigment among the PDS5 codes, which are all Pigment
			/// entries.
			/// </summary>
			internal const string _PDS5Z_01131_J_ = "PDS5Z-01131(J)";
			/// <summary>
			/// _PKJD100000378 and _PKJD100000379 name black and WhiteGrey pigments; the second has
			/// 1.7, the highest pigment value.
			/// </summary>
			internal const string _PKJD100000378 = "PKJD100000378";
			internal const string _PKJD100000379 = "PKJD100000379";
			/// <summary>
			/// _PKJF90XY0000K names a Solvent code with 1.06.
			/// </summary>
			internal const string _PKJF90XY0000K = "PKJF90XY0000K";
			/// <summary>
			/// _SF0S5A0000S and _SF0S5Z0001E name Solvent codes that both pass 0.84.
			/// </summary>
			internal const string _SF0S5A0000S = "SF0S5A0000S";
			internal const string _SF0S5Z0001E = "SF0S5Z0001E";
			/// <summary>
			/// _SF100001239 and _SF100001240 name Resin codes, unlike the other SF constants, which
			/// name Solvent codes.
			/// </summary>
			internal const string _SF100001239 = "SF100001239";
			internal const string _SF100001240 = "SF100001240";
			/// <summary>
			/// _SF100001767 names the Solvent with the lowest second argument, 0.821.
			/// </summary>
			internal const string _SF100001767 = "SF100001767";
			/// <summary>
			/// _SF910000022 and _SF910000026 name Solvent codes with 1.07 and 1.012.
			/// </summary>
			internal const string _SF910000022 = "SF910000022";
			internal const string _SF910000026 = "SF910000026";
			/// <summary>
			/// _T003362 names a Black SpecialEffect code, the last entry before the ingredient list
			/// leaves key order.
			/// </summary>
			internal const string _T003362 = "T003362";
			/// <summary>
			/// _TD100000194 names a PurpleTrans pigment with 0.99.
			/// </summary>
			internal const string _TD100000194 = "TD100000194";
			/// <summary>
			/// _TD100000226 names a blue pigment with 1.021, the last constant here and the last
			/// key in the conversion list.
			/// </summary>
			internal const string _TD100000226 = "TD100000226";
		}
	}
}
