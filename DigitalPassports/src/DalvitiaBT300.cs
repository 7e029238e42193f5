/*
 * Registers the second product with the same framework and in the same pattern: the constructor
 * passes an id, a name and a short code and registers its own settings class,
 * InitializeIngredients fills the ingredient table, and InitializeConversionFactors maps the same
 * 22 match codes used by the other product onto this product's toners. The Toners constants link
 * the conversion table and the settings class to the same codes. The settings class adopts its
 * default KM subset from the assigned context product, and it names "T05" as the binder.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security.Permissions;

using JALRILIX.Common;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;

using SELROTEC.DDC.Fractal;

namespace JALRILIX.Products
{
	/// <summary>
	/// Dalvitia BT 300 ("B300").
	/// </summary>
	[ComVisible(false)]
	public sealed class DalvitiaBT300 : ZENBEZAProduct
	{
		/// <summary>
		/// There are 22 codes, all but "475" in the T series, and each is the target of exactly one
		/// conversion factor below. Adding a toner means editing this class, the ingredient list
		/// and the conversion list together.
		/// </summary>
		internal static class Toners
		{
			internal const string _T05 = "T05"; // Binder
			internal const string _475 = "475"; // Gloss corrector
			internal const string _T16 = "T16"; // Mixing Black
			internal const string _T10 = "T10"; // White
			internal const string _T15 = "T15"; // Deep black
			internal const string _T51 = "T51"; // Green (yellow)
			internal const string _T52 = "T52"; // Green (blue)
			internal const string _T61 = "T61"; // Blue (green)
			internal const string _T62 = "T62"; // Blue (violet)
			internal const string _T72 = "T72"; // Violet (red)
			internal const string _T71 = "T71"; // Violet (blue)
			internal const string _T21 = "T21"; // Red (violet)
			internal const string _T25 = "T25"; // Red (orange)
			internal const string _T23 = "T23"; // Red (orange)
			internal const string _T22 = "T22"; // Red (orange)
			internal const string _T26 = "T26"; // Violet (red)
			internal const string _T31 = "T31"; // Orange (red)
			internal const string _T40 = "T40"; // Yellow (orange)
			internal const string _T41 = "T41"; // Yellow (orange)
			internal const string _T43 = "T43"; // Yellow (orange)
			internal const string _T42 = "T42"; // Yellow (orange)
			internal const string _T44 = "T44"; // Yellow (green)
		}

		/// <summary>
		/// Constructor, internal, so that only the JALRILIX.Products factory class can instantiate it.
		/// </summary>
		internal DalvitiaBT300()
			: base(23, "Dalvitia BT 300", "B300")
		{
			// Only the settings type is recorded here, and no instance is built in this
			// constructor.
			RegisterServiceByType<IFormulationSettings, DalvitiaBT300FormulationSettings>();
		}

		/// <inheritdoc />
		public override bool IsPrimaryDerived
		{
			get { return false; }
		}

		/// <inheritdoc />
		public override DateTime IntroductionDate
		{
			get { return new DateTime(2004,01,15); }
		}

		/// <inheritdoc />
		protected override void InitializeIngredients()
		{
			// The keys are literals equal to the Toners constants. Changing a constant without
			// changing its literal would leave its conversion factor pointing at a code with no
			// ingredient. The integer after Availability counts from 1 to 22 in listing order, so
			// "T40" comes last even though its code sorts before "T41".
			AddIngredient("475", new IngredientInfo(IngredientType.ProhibitedBase, 1.359, ColorGroup.NonColor, Availability.Valid, 1, false, 0.00, 0, 0.00, 0, 1.00, "Gloss corrector"));
			// This is the one binder-type ingredient, and it is the code that BinderIngredient
			// returns through Toners._T05.
			AddIngredient("T05", new IngredientInfo(IngredientType.AutoillusTransModChromaBinder, 0.985, ColorGroup.NonColor, Availability.Valid, 2, false, 0.00, 0, 0.00, 0, 0.80, "Binder"));
			AddIngredient("T10", new IngredientInfo(IngredientType.Premix1, 1.338, ColorGroup.White, Availability.Valid, 3, false, 0.00, 0, 0.00, 0, 0.80, "White"));
			AddIngredient("T15", new IngredientInfo(IngredientType.Premix1, 0.991, ColorGroup.BlueBlack, Availability.Valid, 4, false, 0.00, 0, 0.00, 0, 0.80, "Deep black"));
			AddIngredient("T16", new IngredientInfo(IngredientType.Premix1, 0.987, ColorGroup.BlueBlack, Availability.Valid, 5, false, 0.00, 0, 0.00, 0, 0.80, "Mixing Black"));
			AddIngredient("T21", new IngredientInfo(IngredientType.Premix1, 1.016, ColorGroup.RedOrange, Availability.Valid, 6, false, 0.00, 0, 0.00, 0, 1.35, "Red (violet)"));
			AddIngredient("T22", new IngredientInfo(IngredientType.Premix1, 1.011, ColorGroup.RedOrange, Availability.Valid, 7, false, 0.00, 0, 0.00, 0, 1.35, "Red (orange)"));
			AddIngredient("T23", new IngredientInfo(IngredientType.Premix1, 1.070, ColorGroup.RedOrange, Availability.Valid, 8, false, 0.00, 0, 0.00, 0, 0.80, "Red (orange)"));
			AddIngredient("T25", new IngredientInfo(IngredientType.Premix1, 1.009, ColorGroup.RedOrange, Availability.Valid, 9, false, 0.00, 0, 0.00, 0, 1.35, "Red (orange)"));
			AddIngredient("T26", new IngredientInfo(IngredientType.Premix1, 1.003, ColorGroup.Violet, Availability.Valid, 10, false, 0.00, 0, 0.00, 0u, 1.00, "Violet (red)"));
			AddIngredient("T31", new IngredientInfo(IngredientType.Premix1, 1.048, ColorGroup.RedOrange, Availability.Valid, 11, false, 0.00, 0, 0.00, 0, 1.00, "Orange (red)"));
			AddIngredient("T41", new IngredientInfo(IngredientType.Premix1, 1.105, ColorGroup.RedYellow, Availability.Valid, 12, false, 0.00, 0, 0.00, 0, 1.35, "Yellow (orange)"));
			AddIngredient("T42", new IngredientInfo(IngredientType.Premix1, 1.062, ColorGroup.RedYellow, Availability.Valid, 13, false, 0.00, 0, 0.00, 0, 0.80, "Yellow (orange)"));
			// This is the only entry here with Availability.In rather than Valid. Match code
			// "A452" targets it.
			AddIngredient("T43", new IngredientInfo(IngredientType.Premix1, 1.032, ColorGroup.RedYellow, Availability.In, 14, false, 0.00, 0, 0.00, 0, 1.00, "Yellow (orange)"));
			AddIngredient("T44", new IngredientInfo(IngredientType.Premix1, 1.159, ColorGroup.RedYellow, Availability.Valid, 15, false, 0.00, 0, 0.00, 0, 1.35, "Yellow (green)"));
			// From here through "T62", the greens and blues are given ColorGroup.All, while every
			// other toner in this product has a specific group.
			AddIngredient("T51", new IngredientInfo(IngredientType.Premix1, 1.006, ColorGroup.All, Availability.Valid, 16, false, 0.00, 0, 0.00, 0, 1.00, "Green (yellow)"));
			AddIngredient("T52", new IngredientInfo(IngredientType.Premix1, 1.007, ColorGroup.All, Availability.Valid, 17, false, 0.00, 0, 0.00, 0, 0.80, "Green (blue)"));
			AddIngredient("T61", new IngredientInfo(IngredientType.Premix1, 0.991, ColorGroup.All, Availability.Valid, 18, false, 0.00, 0, 0.00, 0, 0.80, "Blue (green)"));
			AddIngredient("T62", new IngredientInfo(IngredientType.Premix1, 0.992, ColorGroup.All, Availability.Valid, 19, false, 0.00, 0, 0.00, 0, 1.00, "Blue (violet)"));
			AddIngredient("T71", new IngredientInfo(IngredientType.Premix1, 0.986, ColorGroup.Violet, Availability.Valid, 20, false, 0.00, 0, 0.00, 0, 1.00, "Violet (blue)"));
			AddIngredient("T72", new IngredientInfo(IngredientType.Premix1, 1.007, ColorGroup.Violet, Availability.Valid, 21, false, 0.00, 0, 0.00, 0u, 1.00, "Violet (red)"));
			AddIngredient("T40", new IngredientInfo(IngredientType.Premix1, 1.035, ColorGroup.RedYellow, Availability.Valid, 22, false, 0.00, 0, 0.00, 0, 1.00, "Yellow (orange)"));
		}

		/// <inheritdoc />
		protected override void InitializeConversionFactors()
		{
			// The array initializer evaluates all 22 AddConversionFactor calls before
			// Contains(false) runs, so every factor is attempted in order and one false result is
			// enough to flag the whole set. Apart from the two entries at 1.0, "444" and "A065",
			// every factor in this product is below 1. For example, "A140" maps to "T15" with
			// 0.6896600342. "A450" and "A452" share 0.871989975 but target "T40" and "T43".
			bool duplicateFound = new []
			{
				// Match code "444"
				AddConversionFactor("444", Toners._475, 1.000000000000000, false)

				// Match code "A065"
				,AddConversionFactor("A065", Toners._T05, 1.000000000000000, false)

				// Match code "A110"
				,AddConversionFactor("A110", Toners._T10, 0.949720001200000, false)

				// Match code "A140"
				,AddConversionFactor("A140", Toners._T15, 0.689660034200000, false)

				// Match code "A160"
				,AddConversionFactor("A160", Toners._T16, 0.909089965800000, false)

				// Match code "A220"
				,AddConversionFactor("A220", Toners._T21, 0.832590026900000, false)

				// Match code "A235"
				,AddConversionFactor("A235", Toners._T22, 0.800650024400000, false)

				// Match code "A237"
				,AddConversionFactor("A237", Toners._T23, 0.852379989600000, false)

				// Match code "A273"
				,AddConversionFactor("A273", Toners._T25, 0.779840011600000, false)

				// Match code "A275"
				,AddConversionFactor("A275", Toners._T26, 0.887259979200000, false)

				// Match code "A277"
				,AddConversionFactor("A277", Toners._T72, 0.950240020800000, false)

				// Match code "A345"
				,AddConversionFactor("A345", Toners._T31, 0.760490036000000, false)

				// Match code "A432"
				,AddConversionFactor("A432", Toners._T42, 0.830390014600000, false)

				// Match code "A438"
				,AddConversionFactor("A438", Toners._T41, 0.939160003700000, false)

				// Match code "A450"
				,AddConversionFactor("A450", Toners._T40, 0.871989975000000, false)

				// Match code "A452"
				,AddConversionFactor("A452", Toners._T43, 0.871989975000000, false)

				// Match code "A454"
				,AddConversionFactor("A454", Toners._T44, 0.704830017100000, false)

				// Match code "A546"
				,AddConversionFactor("A546", Toners._T51, 0.788769989000000, false)

				// Match code "A565"
				,AddConversionFactor("A565", Toners._T52, 0.899359970100000, false)

				// Match code "A653"
				,AddConversionFactor("A653", Toners._T61, 0.957030029300000, false)

				// Match code "A675"
				,AddConversionFactor("A675", Toners._T62, 0.742919998200000, false)

				// Match code "A767"
				,AddConversionFactor("A767", Toners._T71, 0.864160003700000, false)
			}.Contains(false);

			// A false from any registration above is treated as a duplicate and surfaces as a
			// plain Exception, which ends initialization.
			if (duplicateFound)
				throw new Exception("Duplicate conversion factor found.");
		}
	}

	/// <summary>
	/// An instance of <see cref="IFormulationSettings"/> for <see cref="ICPPProduct"/> "Dalvitia BT 300".
	/// </summary>
	sealed class DalvitiaBT300FormulationSettings : AutocrylPlusFamilyFormulationSettings
	{
		/// <inheritdoc />
		public override object Context
		{
			// Gives back exactly what was last assigned, or null if nothing has been assigned yet.
			get
			{
				return context;
			}
			// The value is kept even when it is not a product. The default KM subset is set only
			// when the product can return a subset for "B300 ACP STD", and a failed check leaves
			// the earlier value untouched. For example, assigning a product without that subset
			// leaves DefaultSubsetKM null, and re-assigning null after a match does not clear the
			// name.
			set
			{
				context = value;

				// The "as" cast yields null for null and for values that are not ICPPProduct, so
				// the GetSubset call below never runs on them.
				var zenbezaContext = (value as ICPPProduct);

				if (zenbezaContext != null && zenbezaContext.GetSubset(guess_defaultSubsetKM) != null)
					defaultSubsetKM = guess_defaultSubsetKM;
			}
		}

		private object context;

		/// <summary>
		/// Filled only by the Context setter and exposed through DefaultSubsetKM. It is null until
		/// a product containing the candidate subset is assigned.
		/// </summary>
		private string defaultSubsetKM;

		private string defaultSubsetSSM;

		/// <inheritdoc />
		public override bool EffectBinderhandling
		{
			get { return false; }
		}

		/// <inheritdoc />
		public override bool FilterHiding
		{
			get { return false; }
		}

		/// <inheritdoc />
		public override bool AddBinder
		{
			// These binder flags are constants: binder may be added but not removed, and no
			// context changes that.
			get { return true; }
		}

		/// <inheritdoc />
		public override bool RemoveBinder
		{
			get { return false; }
		}

		/// <inheritdoc />
		public override double? MaxBinderConcentration
		{
			get { return 1; }
		}

		/// <inheritdoc />
		public override string DefaultSubsetKM
		{
			get { return defaultSubsetKM; }
		}

		/// <summary>
		/// This name is tried against the context product's subsets, and it is copied to
		/// defaultSubsetKM only when GetSubset finds it.
		/// </summary>
		private string guess_defaultSubsetKM = "B300 ACP STD";

		/// <inheritdoc />
		public override string DefaultSubsetSSM
		{
			get { return defaultSubsetSSM; }
		}

		/// <inheritdoc />
		public override string BinderIngredient
		{
			// Refers to the Toners constant, so it stays equal to the binder-type ingredient key
			// "T05" as long as the literal in InitializeIngredients matches it.
			get { return DalvitiaBT300.Toners._T05; }
		}
	}
}
