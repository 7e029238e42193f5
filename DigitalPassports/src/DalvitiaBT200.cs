/*
 * Defines one product line: a sealed ZENBEZAProduct that registers its own conversion handler and
 * formulation-settings type when constructed. It supplies a fixed catalogue of 52 ingredients
 * through InitializeIngredients and a table of self-to-self conversion factors through
 * InitializeConversionFactors. Both initializers are overrides, so the base class decides when
 * they run; this class only hands values to it. Ingredient codes appear twice, as string literals
 * in the ingredient list and as constants in the nested Toners class that the conversion table
 * uses, so the two spellings must agree for a code to line up across both tables. The class holds
 * no fields of its own; everything goes to the base through AddIngredient, AddConversionFactor and
 * RegisterServiceByType.
 */
namespace JALRILIX.Products {
    using SELROTEC.DDC.Fractal;
    using JALRILIX.Common.Entities;
    using JALRILIX.Common.Engines;
    using JALRILIX.Common.Engines.FormulaConversion;
    using JALRILIX.Products.Customizations.FormulaConversion;
    using System;
    using System.Runtime.InteropServices;
    using System.Linq;

	/// <summary>
	/// Sealed and marked ComVisible(false), so it cannot be subclassed and is hidden from COM. Its
	/// behaviour is the overrides below plus whatever ZENBEZAProduct does with the values they
	/// register.
	/// </summary>
	[ComVisible(false)]
	public sealed class DalvitiaBT200 : ZENBEZAProduct {
		/// <summary>
		/// The constructor passes the fixed values 92, "Dalvitia BT 200" and "B200" to ZENBEZAProduct.
		/// Registration happens right away, so the conversion handler and the formulation settings
		/// are in place as soon as an instance exists. Because the constructor is internal,
		/// instances can only be created inside this assembly.
		/// </summary>
		internal DalvitiaBT200() : base(92, "Dalvitia BT 200", "B200") {
			// A C# base initializer always finishes first, so both registrations run after
			// ZENBEZAProduct's constructor has completed. The handler registration comes before
			// the settings one; they target two different service types, and nothing in this class
			// makes one depend on the other.
			InitCustomRegistrations();
            // Only the type pair is passed: the IFormulationSettings contract and its
            // implementation. No settings instance is created in this constructor.
            RegisterServiceByType<IFormulationSettings, DalvitiaBT200FormulationSettings>();
		}

		/// <summary>
		/// This registers DalvitiaBT200_ConversionHandler as the FormulaConversionHandlerBase for
		/// this product line. It is kept in its own method, apart from the formulation settings
		/// registration in the constructor.
		/// </summary>
		private void InitCustomRegistrations() {
			// Both the contract and the implementation are fixed as generic type arguments at
			// compile time. Swapping the handler means changing this one type argument.
			RegisterServiceByType<FormulaConversionHandlerBase, DalvitiaBT200_ConversionHandler>();
		}
        /// <summary>
        /// A constant false for every instance of this product; it takes no input and reads no
        /// state.
        /// </summary>
        public override bool IsPrimaryDerived { get { return false; } }
        /// <summary>
        /// A new DateTime is built on every read. It has no time component, so its time of day is
        /// midnight and its Kind is Unspecified.
        /// </summary>
        public override System.DateTime IntroductionDate { get { return new System.DateTime(2011, 05, 19); } }
		/// <summary>
		/// Each call registers one code with an IngredientInfo whose fields are positional. The
		/// pattern is: the type, a number, a ColorGroup, an Availability, an ordinal, then false,
		/// 0.0, 0u, a number, 0.0, a number, and a description. The ordinal rises down the list but
		/// has gaps (14, 19, 21, 22, 24 and 35 are never used), so it is not a dense index. List
		/// order is not code order either, so a new entry can go anywhere as long as its code and
		/// ordinal stay distinct.
		/// </summary>
		protected override void InitializeIngredients() {
			// This code is the same one passed as the third base-constructor argument. It is one
			// of only two HARDENER entries, and it and B299 are the only entries with a non-zero
			// ninth argument (0.54 here, 0.16 there).
			this.AddIngredient("B200", new IngredientInfo(IngredientType.HARDENER, 0.964, ColorGroup.NONE, Availability.UNAVAILABLE, 1, false, 0.0, 0u, 0.54, 0.0, 1.0, "Converter"));
            this.AddIngredient("B611", new IngredientInfo(IngredientType.STANDARD, 1.25, ColorGroup.White, Availability.UNAVAILABLE, 2, false, 0.0, 0u, 0.0, 0.0, 1.0, "White"));
            this.AddIngredient("B615", new IngredientInfo(IngredientType.STANDARD, 1.04, ColorGroup.BLACK, Availability.UNAVAILABLE, 3, false, 0.0, 0u, 0.0, 0.0, 1.0, "Deep black"));
            this.AddIngredient("B616", new IngredientInfo(IngredientType.STANDARD, 1.029, ColorGroup.BLACK, Availability.UNAVAILABLE, 4, false, 0.0, 0u, 0.0, 0.0, 1.0, "Mixing black"));
            // The first DISCONTINUED entry. Every DISCONTINUED code in this list shares its
            // description with a later UNAVAILABLE entry under a different code, for example B621
            // and B627, or B696R and B697R.
            this.AddIngredient("B621", new IngredientInfo(IngredientType.STANDARD, 1.073, ColorGroup.RED, Availability.DISCONTINUED, 5, false, 0.0, 0u, 0.0, 0.0, 1.35, "Red maroon transparent"));
            this.AddIngredient("B622", new IngredientInfo(IngredientType.STANDARD, 1.054, ColorGroup.RED, Availability.UNAVAILABLE, 6, false, 0.0, 0u, 0.0, 0.0, 1.35, "Brilliant red orange"));
            this.AddIngredient("B623", new IngredientInfo(IngredientType.STANDARD, 1.287, ColorGroup.RED, Availability.UNAVAILABLE, 7, false, 0.0, 0u, 0.0, 0.0, 1.0, "Red oxide"));
            this.AddIngredient("B625", new IngredientInfo(IngredientType.STANDARD, 1.074, ColorGroup.RED, Availability.UNAVAILABLE, 8, false, 0.0, 0u, 0.0, 0.0, 1.35, "Brilliant red"));
            this.AddIngredient("B626", new IngredientInfo(IngredientType.STANDARD, 1.055, ColorGroup.VIOLET, Availability.DISCONTINUED, 9, false, 0.0, 0u, 0.0, 0.0, 1.35, "Violet red transparent"));
            this.AddIngredient("B672", new IngredientInfo(IngredientType.STANDARD, 1.052, ColorGroup.VIOLET, Availability.DISCONTINUED, 10, false, 0.0, 0u, 0.0, 0.0, 1.35, "Bright maroon transparent"));
            this.AddIngredient("B631", new IngredientInfo(IngredientType.STANDARD, 1.110, ColorGroup.RED, Availability.DISCONTINUED, 11, false, 0.0, 0u, 0.0, 0.0, 1.35, "Dark orange"));
            this.AddIngredient("B642", new IngredientInfo(IngredientType.STANDARD, 1.255, ColorGroup.YELLOW, Availability.UNAVAILABLE, 12, false, 0.0, 0u, 0.0, 0.0, 1.00, "Bright yellow oxide"));
            this.AddIngredient("B641", new IngredientInfo(IngredientType.STANDARD, 1.158, ColorGroup.YELLOW, Availability.UNAVAILABLE, 13, false, 0.0, 0u, 0.0, 0.0, 1.35, "Orange yellow"));
            // The ordinal jumps from 13 to 15 here; no entry in this list uses 14.
            this.AddIngredient("B644", new IngredientInfo(IngredientType.STANDARD, 1.481, ColorGroup.YELLOW, Availability.DISCONTINUED, 15, false, 0.0, 0u, 0.0, 0.0, 1.35, "Bright yellow"));
            this.AddIngredient("B651", new IngredientInfo(IngredientType.STANDARD, 1.079, ColorGroup.BLUE_GREEN, Availability.UNAVAILABLE, 16, false, 0.0, 0u, 0.0, 0.0, 1.00, "Green transparent"));
            this.AddIngredient("B652", new IngredientInfo(IngredientType.STANDARD, 1.056, ColorGroup.BLUE_GREEN, Availability.DISCONTINUED, 17, false, 0.0, 0u, 0.0, 0.0, 1.00, "Dark green transparent"));
            this.AddIngredient("B661", new IngredientInfo(IngredientType.STANDARD, 1.043, ColorGroup.BLUE_GREEN, Availability.DISCONTINUED, 18, false, 0.0, 0u, 0.0, 0.0, 1.00, "Blue transparent"));
            this.AddIngredient("B662", new IngredientInfo(IngredientType.STANDARD, 1.062, ColorGroup.BLUE_GREEN, Availability.UNAVAILABLE, 20, false, 0.0, 0u, 0.0, 0.0, 1.00, "Bright blue transparent"));
            this.AddIngredient("B671", new IngredientInfo(IngredientType.STANDARD, 1.027, ColorGroup.VIOLET, Availability.UNAVAILABLE, 23, false, 0.0, 0u, 0.0, 0.0, 1.00, "Violet blue transparent"));
            this.AddIngredient("B610", new IngredientInfo(IngredientType.STANDARD, 1.797, ColorGroup.White, Availability.UNAVAILABLE, 25, false, 0.0, 0u, 0.0, 0.0, 1.00, "High strenght white"));
            this.AddIngredient("B617", new IngredientInfo(IngredientType.STANDARD, 1.01, ColorGroup.BLACK, Availability.UNAVAILABLE, 26, false, 0.0, 0u, 0.0, 0.0, 1.00, "Mixing black transparent"));
            this.AddIngredient("B624", new IngredientInfo(IngredientType.STANDARD, 1.05, ColorGroup.RED, Availability.UNAVAILABLE, 27, false, 0.0, 0u, 0.0, 0.0, 1.00, "Red oxide transparent"));
            this.AddIngredient("B640", new IngredientInfo(IngredientType.STANDARD, 1.045, ColorGroup.YELLOW, Availability.UNAVAILABLE, 28, false, 0.0, 0u, 0.0, 0.0, 1.00, "Bright yellow oxide transparent"));
            this.AddIngredient("B645", new IngredientInfo(IngredientType.STANDARD, 1.058, ColorGroup.YELLOW, Availability.UNAVAILABLE, 29, false, 0.0, 0u, 0.0, 0.0, 1.00, "Bright yellow transparent"));
            this.AddIngredient("B620", new IngredientInfo(IngredientType.STANDARD, 1.080, ColorGroup.RED, Availability.UNAVAILABLE, 30, false, 0.0, 0u, 0.0, 0.0, 1.00, "Brown red oxide transparent"));
            this.AddIngredient("B646", new IngredientInfo(IngredientType.STANDARD, 1.074, ColorGroup.YELLOW, Availability.UNAVAILABLE, 31, false, 0.0, 0u, 0.0, 0.0, 1.00, "Dark yellow oxide transparent"));
            this.AddIngredient("B647", new IngredientInfo(IngredientType.STANDARD, 1.051, ColorGroup.YELLOW, Availability.UNAVAILABLE, 32, false, 0.0, 0u, 0.0, 0.0, 1.00, "Yellow"));
            this.AddIngredient("B663", new IngredientInfo(IngredientType.STANDARD, 1.037, ColorGroup.BLUE, Availability.UNAVAILABLE, 33, false, 0.0, 0u, 0.0, 0.0, 1.00, "Blue"));
            this.AddIngredient("B648", new IngredientInfo(IngredientType.STANDARD, 1.119, ColorGroup.YELLOW, Availability.UNAVAILABLE, 34, false, 0.0, 0u, 0.0, 0.0, 1.35, "Light Yellow"));
            // B605 is the only entry registered as AVAILABLE; each of the other 51 is UNAVAILABLE
            // or DISCONTINUED. It is also the single BINDER, and the code the conversion table
            // gives 4.0 instead of 1u.
            this.AddIngredient("B605", new IngredientInfo(IngredientType.BINDER, 1.02, ColorGroup.NONE, Availability.AVAILABLE, 36, false, 0.0, 0u, 0.0, 0.0, 0.80, "Binder"));
            // The second HARDENER. Along with B605 and B209, it is one of the three entries whose
            // last numeric argument is 0.80 rather than 1.00 or 1.35.
            this.AddIngredient("B299", new IngredientInfo(IngredientType.HARDENER, 0.909, ColorGroup.NONE, Availability.UNAVAILABLE, 37, false, 0.0, 0u, 0.16, 0.0, 0.80, "Reducer"));
            // Seven METALLIC codes follow, all NEUTRAL, with consecutive ordinals 38 to 44. The
            // letter suffix is part of the code string and is matched exactly by the Toners
            // constants.
            this.AddIngredient("B681B", new IngredientInfo(IngredientType.METALLIC, 1.085, ColorGroup.NEUTRAL, Availability.UNAVAILABLE, 38, false, 0.0, 0u, 0.0, 0.0, 1.00, "Metallic extra fine"));
            this.AddIngredient("B681D", new IngredientInfo(IngredientType.METALLIC, 1.078, ColorGroup.NEUTRAL, Availability.UNAVAILABLE, 39, false, 0.0, 0u, 0.0, 0.0, 1.00, "Metallic fine, bright"));
            this.AddIngredient("B681E", new IngredientInfo(IngredientType.METALLIC, 1.081, ColorGroup.NEUTRAL, Availability.UNAVAILABLE, 40, false, 0.0, 0u, 0.0, 0.0, 1.00, "Metallic fine"));
            this.AddIngredient("B681M", new IngredientInfo(IngredientType.METALLIC, 1.085, ColorGroup.NEUTRAL, Availability.UNAVAILABLE, 41, false, 0.0, 0u, 0.0, 0.0, 1.00, "Metallic medium coarse, sparkling"));
            this.AddIngredient("B681P", new IngredientInfo(IngredientType.METALLIC, 1.085, ColorGroup.NEUTRAL, Availability.UNAVAILABLE, 42, false, 0.0, 0u, 0.0, 0.0, 1.00, "Metallic coarse"));
            this.AddIngredient("B681R", new IngredientInfo(IngredientType.METALLIC, 1.085, ColorGroup.NEUTRAL, Availability.UNAVAILABLE, 43, false, 0.0, 0u, 0.0, 0.0, 1.00, "Metallic very coarse"));
            this.AddIngredient("B681U", new IngredientInfo(IngredientType.METALLIC, 1.087, ColorGroup.NEUTRAL, Availability.UNAVAILABLE, 44, false, 0.0, 0u, 0.0, 0.0, 1.00, "Metallic glitter"));
            this.AddIngredient("B691M", new IngredientInfo(IngredientType.PEARL, 1.117, ColorGroup.White, Availability.UNAVAILABLE, 45, false, 0.0, 0u, 0.0, 0.0, 1.00, "Pearl white, medium coarse"));
            this.AddIngredient("B692M", new IngredientInfo(IngredientType.PEARL, 1.125, ColorGroup.RED, Availability.UNAVAILABLE, 46, false, 0.0, 0u, 0.0, 0.0, 1.00, "Pearl red, medium coarse"));
            this.AddIngredient("B694M", new IngredientInfo(IngredientType.PEARL, 1.120, ColorGroup.YELLOW, Availability.UNAVAILABLE, 47, false, 0.0, 0u, 0.0, 0.0, 1.00, "Pearl Gold, medium coarse"));
            this.AddIngredient("B695S", new IngredientInfo(IngredientType.PEARL, 1.125, ColorGroup.GREEN, Availability.UNAVAILABLE, 48, false, 0.0, 0u, 0.0, 0.0, 1.00, "Pearl bright green, very coarse"));
            this.AddIngredient("B696R", new IngredientInfo(IngredientType.PEARL, 1.121, ColorGroup.BLUE, Availability.DISCONTINUED, 49, false, 0.0, 0u, 0.0, 0.0, 1.00, "Pearl blue, very coarse"));
            // The only FLATTING_AGENT. Together with B200 and B299, it is one of the three codes
            // absent from the conversion table below.
            this.AddIngredient("B209", new IngredientInfo(IngredientType.FLATTING_AGENT, 1.293, ColorGroup.NONE, Availability.UNAVAILABLE, 50, false, 0.0, 0u, 0.0, 0.0, 0.80, "Flatting agent"));
            // From here to the end, each entry repeats the description of an earlier DISCONTINUED
            // entry under a new code with ordinals 51 to 58. The codes, not the descriptions, are
            // what AddIngredient receives.
            this.AddIngredient("B627", new IngredientInfo(IngredientType.STANDARD, 1.072, ColorGroup.RED, Availability.UNAVAILABLE, 51, false, 0.0, 0u, 0.0, 0.0, 1.35, "Red maroon transparent"));
            this.AddIngredient("B628", new IngredientInfo(IngredientType.STANDARD, 1.055, ColorGroup.VIOLET, Availability.UNAVAILABLE, 52, false, 0.0, 0u, 0.0, 0.0, 1.35, "Violet red transparent"));
            this.AddIngredient("B632", new IngredientInfo(IngredientType.STANDARD, 1.116, ColorGroup.RED, Availability.UNAVAILABLE, 53, false, 0.0, 0u, 0.0, 0.0, 1.35, "Dark orange"));
            this.AddIngredient("B649", new IngredientInfo(IngredientType.STANDARD, 1.455, ColorGroup.YELLOW, Availability.UNAVAILABLE, 54, false, 0.0, 0u, 0.0, 0.0, 1.35, "Bright yellow"));
            this.AddIngredient("B653", new IngredientInfo(IngredientType.STANDARD, 1.056, ColorGroup.BLUE_GREEN, Availability.UNAVAILABLE, 55, false, 0.0, 0u, 0.0, 0.0, 1.00, "Dark green transparent"));
            this.AddIngredient("B664", new IngredientInfo(IngredientType.STANDARD, 1.056, ColorGroup.BLUE_GREEN, Availability.UNAVAILABLE, 56, false, 0.0, 0u, 0.0, 0.0, 1.00, "Blue transparent"));
            this.AddIngredient("B673", new IngredientInfo(IngredientType.STANDARD, 1.052, ColorGroup.VIOLET, Availability.UNAVAILABLE, 57, false, 0.0, 0u, 0.0, 0.0, 1.35, "Bright maroon transparent"));
            // The last entry, with the highest ordinal, 58. A new ingredient added after it would
            // need a fresh ordinal and, if it should convert, a matching Toners constant and table
            // row.
            this.AddIngredient("B697R", new IngredientInfo(IngredientType.PEARL, 1.145, ColorGroup.BLUE, Availability.UNAVAILABLE, 58, false, 0.0, 0u, 0.0, 0.0, 1.00, "Pearl blue, very coarse"));
		}

		/// <summary>
		/// Registers 49 pairs, each mapping a code to itself. B605 gets 4.0, which binds to a
		/// double overload; every other code gets 1u, which binds to a uint overload. The 49 codes
		/// are exactly the ingredient codes minus B200, B209 and B299.
		/// </summary>
		protected override void InitializeConversionFactors() {
			// An array initializer evaluates every element in order before Contains runs, so all
			// 49 AddConversionFactor calls are made even if an early one returns false. The check
			// afterwards only detects that at least one call returned false; it does not say
			// which, and it does not undo the registrations that succeeded.
			if (new bool[] { 
				AddConversionFactor(Toners._B605, Toners._B605, 4.0, false),
				AddConversionFactor(Toners._B610, Toners._B610, 1u, false),
				AddConversionFactor(Toners._B611, Toners._B611, 1u, false),
				AddConversionFactor(Toners._B615, Toners._B615, 1u, false),
				AddConversionFactor(Toners._B616, Toners._B616, 1u, false),
				AddConversionFactor(Toners._B617, Toners._B617, 1u, false),
				AddConversionFactor(Toners._B620, Toners._B620, 1u, false),
				AddConversionFactor(Toners._B621, Toners._B621, 1u, false),
				AddConversionFactor(Toners._B622, Toners._B622, 1u, false),
				AddConversionFactor(Toners._B623, Toners._B623, 1u, false),
				AddConversionFactor(Toners._B624, Toners._B624, 1u, false),
				AddConversionFactor(Toners._B625, Toners._B625, 1u, false),
				AddConversionFactor(Toners._B626, Toners._B626, 1u, false),
				AddConversionFactor(Toners._B627, Toners._B627, 1u, false),
				AddConversionFactor(Toners._B628, Toners._B628, 1u, false),
				AddConversionFactor(Toners._B631, Toners._B631, 1u, false),
				AddConversionFactor(Toners._B632, Toners._B632, 1u, false),
				AddConversionFactor(Toners._B640, Toners._B640, 1u, false),
				AddConversionFactor(Toners._B641, Toners._B641, 1u, false),
				AddConversionFactor(Toners._B642, Toners._B642, 1u, false),
				AddConversionFactor(Toners._B644, Toners._B644, 1u, false),
				AddConversionFactor(Toners._B645, Toners._B645, 1u, false),
				AddConversionFactor(Toners._B646, Toners._B646, 1u, false),
				AddConversionFactor(Toners._B647, Toners._B647, 1u, false),
				AddConversionFactor(Toners._B648, Toners._B648, 1u, false),
				AddConversionFactor(Toners._B649, Toners._B649, 1u, false),
				AddConversionFactor(Toners._B651, Toners._B651, 1u, false),
				AddConversionFactor(Toners._B652, Toners._B652, 1u, false),
				AddConversionFactor(Toners._B653, Toners._B653, 1u, false),
				AddConversionFactor(Toners._B661, Toners._B661, 1u, false),
				AddConversionFactor(Toners._B662, Toners._B662, 1u, false),
				AddConversionFactor(Toners._B663, Toners._B663, 1u, false),
				AddConversionFactor(Toners._B664, Toners._B664, 1u, false),
				AddConversionFactor(Toners._B671, Toners._B671, 1u, false),
				AddConversionFactor(Toners._B672, Toners._B672, 1u, false),
				AddConversionFactor(Toners._B673, Toners._B673, 1u, false),
				AddConversionFactor(Toners._B681B, Toners._B681B, 1u, false),
				AddConversionFactor(Toners._B681D, Toners._B681D, 1u, false),
				AddConversionFactor(Toners._B681E, Toners._B681E, 1u, false),
				AddConversionFactor(Toners._B681M, Toners._B681M, 1u, false),
				AddConversionFactor(Toners._B681P, Toners._B681P, 1u, false),
				AddConversionFactor(Toners._B681R, Toners._B681R, 1u, false),
				AddConversionFactor(Toners._B681U, Toners._B681U, 1u, false),
				AddConversionFactor(Toners._B691M, Toners._B691M, 1u, false),
				AddConversionFactor(Toners._B692M, Toners._B692M, 1u, false),
				AddConversionFactor(Toners._B694M, Toners._B694M, 1u, false),
				AddConversionFactor(Toners._B695S, Toners._B695S, 1u, false),
				AddConversionFactor(Toners._B696R, Toners._B696R, 1u, false),
				AddConversionFactor(Toners._B697R, Toners._B697R, 1u, false)
			}.Contains(false))
			{
				// A plain System.Exception carrying a fixed message, raised from inside the
				// override. A caller can tell this failure apart only by catching the base
				// Exception type and reading the message.
				throw new Exception("Duplicate conversion factor found.");
			}
		}
		/// <summary>
		/// Compile-time string constants for the codes, nested so that they read as
		/// DalvitiaBT200.Toners within the assembly. Const values are inlined wherever they are
		/// used. The ingredient list uses its own literals rather than these constants, so changing
		/// a code in only one place makes the two tables disagree.
		/// </summary>
		internal static class Toners {
            /// <summary>
            /// The first three constants name the codes the conversion table does not list. They
            /// match the two HARDENER literals and the FLATTING_AGENT literal in the ingredient
            /// list.
            /// </summary>
            internal const string _B200 = "B200";		// Converter
            internal const string _B209 = "B209";		// Flatting agent
            internal const string _B299 = "B299";		// Reducer
            /// <summary>
            /// The only code that gets a non-1u factor (4.0) in InitializeConversionFactors.
            /// </summary>
            internal const string _B605 = "B605";		// Binder
            internal const string _B610 = "B610";		// High strenght white
            internal const string _B611 = "B611";		// White
            internal const string _B615 = "B615";		// Deep black
            internal const string _B616 = "B616";		// Mixing black
            internal const string _B617 = "B617";		// Mixing black transparent
            internal const string _B620 = "B620";		// Brown red oxide transparent
            internal const string _B621 = "B621";		// Red maroon transparent
            internal const string _B622 = "B622";		// Brilliant red orange
            internal const string _B623 = "B623";		// Red oxide
            internal const string _B624 = "B624";		// Red oxide transparent
            internal const string _B625 = "B625";		// Brilliant red
            internal const string _B626 = "B626";		// Violet red transparent
            /// <summary>
            /// Several constants from here on carry the same trailing description as an earlier
            /// one, such as B621 and B627. Their code strings stay distinct, and only the code
            /// strings reach the ingredient and conversion tables.
            /// </summary>
            internal const string _B627 = "B627";		// Red maroon transparent
            internal const string _B628 = "B628";		// Violet red transparent
            internal const string _B631 = "B631";		// Dark orange
            internal const string _B632 = "B632";		// Dark orange
            internal const string _B640 = "B640";		// Bright yellow oxide transparent
            internal const string _B641 = "B641";		// Orange yellow
            internal const string _B642 = "B642";		// Bright yellow oxide
            internal const string _B644 = "B644";		// Bright yellow
            internal const string _B645 = "B645";		// Bright yellow transparent
            internal const string _B646 = "B646";		// Dark yellow oxide transparent
            internal const string _B647 = "B647";		// Yellow
            internal const string _B648 = "B648";		// Light Yellow
            internal const string _B649 = "B649";		// Bright yellow
            internal const string _B651 = "B651";		// Green transparent
            internal const string _B652 = "B652";		// Dark green transparent
            internal const string _B653 = "B653";		// Dark green transparent
            internal const string _B661 = "B661";		// Blue transparent
            internal const string _B662 = "B662";		// Bright blue transparent
            internal const string _B663 = "B663";		// Blue
            internal const string _B664 = "B664";		// Blue transparent
            internal const string _B671 = "B671";		// Violet blue transparent
            internal const string _B672 = "B672";		// Bright maroon transparent
            internal const string _B673 = "B673";		// Bright maroon transparent
            /// <summary>
            /// Each constant name is the code with a leading underscore, including the letter
            /// suffix, so _B681B holds "B681B". The value, not the name, is what gets compared.
            /// </summary>
            internal const string _B681B = "B681B";		// Metallic extra fine
            internal const string _B681D = "B681D";		// Metallic fine, bright
            internal const string _B681E = "B681E";		// Metallic fine
            internal const string _B681M = "B681M";		// Metallic medium coarse, sparkling
            internal const string _B681P = "B681P";		// Metallic coarse
            internal const string _B681R = "B681R";		// Metallic very coarse
            internal const string _B681U = "B681U";		// Metallic glitter
            internal const string _B691M = "B691M";		// Pearl white, medium coarse
            internal const string _B692M = "B692M";		// Pearl red, medium coarse
            internal const string _B694M = "B694M";		// Pearl Gold, medium coarse
            internal const string _B695S = "B695S";		// Pearl bright green, very coarse
            /// <summary>
            /// B696R and B697R share a description; the first is DISCONTINUED and the second
            /// UNAVAILABLE in the ingredient list, and both appear in the conversion table.
            /// </summary>
            internal const string _B696R = "B696R";		// Pearl blue, very coarse
            internal const string _B697R = "B697R";		// Pearl blue, very coarse
        }
	}
}
