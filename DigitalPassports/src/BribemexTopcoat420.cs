/*
 * Describes one paint product to the formulation framework. The constructor gives the base class
 * an id, a display name and a short code, and registers the settings class below as the
 * IFormulationSettings service. The two Initialize overrides then fill the base class's ingredient
 * table and its match-code conversion table, and Toners keeps the ingredient codes in one place.
 * The settings class reports a fixed binder policy with toner "06" as the binder, and it learns
 * its default KM subset only when a context product is assigned.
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
	/// Bribemex Topcoat 420 ("L420").
	/// </summary>
	[ComVisible(false)]
	public sealed class BribemexTopcoat420 : ZENBEZAProduct
	{
		/// <summary>
		/// One constant per ingredient code, 22 in all. Each is the target of exactly one
		/// conversion factor below, so a new toner needs an entry here, in InitializeIngredients
		/// and in InitializeConversionFactors.
		/// </summary>
		internal static class Toners
		{
			internal const string _01 = "01"; // Gloss corrector
			internal const string _06 = "06"; // Binder
			internal const string _11 = "11"; // White
			internal const string _23 = "23"; // Deep black
			internal const string _22 = "22"; // Mixing black
			internal const string _81 = "81"; // Red (violet)
			internal const string _72 = "72"; // Red (orange)
			internal const string _132 = "132"; // Red (orange)
			internal const string _83 = "83"; // Violet (red)
			internal const string _31 = "31"; // Red (orange)
			internal const string _82 = "82"; // Violet (red)
			internal const string _84 = "84"; // Violet (blue)
			internal const string _71 = "71"; // Orange (red)
			internal const string _65 = "65"; // Yellow (orange)
			internal const string _63 = "63"; // Yellow (orange)
			internal const string _61 = "61"; // Yellow (orange)
			internal const string _60 = "60"; // Yellow (orange)
			internal const string _62 = "62"; // Yellow (green)
			internal const string _51 = "51"; // Green (yellow)
			internal const string _52 = "52"; // Green (blue)
			internal const string _41 = "41"; // Blue (green)
			internal const string _43 = "43"; // Blue (violet)
		}

		internal BribemexTopcoat420()
			: base(20, "Bribemex Topcoat 420", "L420")
		{
			// The settings type is mapped to the interface by type only, so no settings instance
			// is created in this constructor.
			RegisterServiceByType<IFormulationSettings, BribemexTopcoat420FormulationSettings>();
		}

		/// <inheritdoc />
		public override bool IsPrimaryDerived
		{
			get { return false; }
		}

		/// <inheritdoc />
		public override DateTime IntroductionDate
		{
			get { return new DateTime(2003, 9, 11); }
		}

		/// <inheritdoc />
		protected override void InitializeIngredients()
		{
			// The keys here are string literals that equal the Toners constants but are not bound
			// to them, so renaming a constant without changing its literal here breaks the link.
			// The integer argument after Availability runs from 1 to 22 in listing order, which is
			// why "60" comes last with 22 rather than among the other yellows.
			AddIngredient("41", new IngredientInfo(IngredientType.Premix1, 1.031, ColorGroup.Transparent, Availability.Valid, 1, false, 0.00, 0, 0.00, 0, 1.00, "Blue (green)"));
			AddIngredient("43", new IngredientInfo(IngredientType.Premix1, 1.060, ColorGroup.Transparent, Availability.Valid, 2, false, 0.00, 0, 0.00, 0, 1.00, "Blue (violet)"));
			AddIngredient("84", new IngredientInfo(IngredientType.Premix1, 1.023, ColorGroup.Violet, Availability.Valid, 3, false, 0.00, 0, 0.00, 0, 1.00, "Violet (blue)"));
			AddIngredient("63", new IngredientInfo(IngredientType.Premix1, 1.128, ColorGroup.RedYellow, Availability.Valid, 4, false, 0.00, 0, 0.00, 0, 1.25, "Yellow (orange)"));
			AddIngredient("65", new IngredientInfo(IngredientType.Premix1, 1.241, ColorGroup.RedYellow, Availability.Valid, 5, false, 0.00, 0, 0.00, 0, 1.00, "Yellow (orange)"));
			AddIngredient("62", new IngredientInfo(IngredientType.Premix1, 1.343, ColorGroup.RedYellow, Availability.Valid, 6, false, 0.00, 0, 0.00, 0, 1.25, "Yellow (green)"));
			// This is the only ingredient of this product added with Availability.In instead of
			// Valid, and match code "A452" maps to it.
			AddIngredient("61", new IngredientInfo(IngredientType.Premix1, 1.069, ColorGroup.RedYellow, Availability.In, 7, false, 0.00, 0, 0.00, 0, 1.25, "Yellow (orange)"));
			AddIngredient("132", new IngredientInfo(IngredientType.Premix1, 1.178, ColorGroup.RedOrange, Availability.Valid, 8, false, 0.00, 0u, 0.00, 0, 1.00, "Red (orange)"));
			AddIngredient("83", new IngredientInfo(IngredientType.Premix1, 1.046, ColorGroup.Violet, Availability.Valid, 9, false, 0.00, 0, 0.00, 0u, 1.25, "Violet (red)"));
			AddIngredient("31", new IngredientInfo(IngredientType.Premix1, 1.047, ColorGroup.RedOrange, Availability.Valid, 10, false, 0.00, 0, 0.00, 0u, 1.25, "Red (orange)"));
			AddIngredient("72", new IngredientInfo(IngredientType.Premix1, 1.043, ColorGroup.RedOrange, Availability.Valid, 11, false, 0.00, 0u, 0.00, 0u, 1.25, "Red (orange)"));
			AddIngredient("82", new IngredientInfo(IngredientType.Premix1, 1.041, ColorGroup.Violet, Availability.Valid, 12, false, 0.00, 0u, 0.00, 0u, 1.25, "Violet (red)"));
			AddIngredient("81", new IngredientInfo(IngredientType.Premix1, 1.056, ColorGroup.RedOrange, Availability.Valid, 13, false, 0.00, 0, 0.00, 0u, 1.25, "Red (violet)"));
			AddIngredient("71", new IngredientInfo(IngredientType.Premix1, 1.077, ColorGroup.RedOrange, Availability.Valid, 14, false, 0.00, 0, 0.00, 0u, 1.25, "Orange (red)"));
			AddIngredient("11", new IngredientInfo(IngredientType.Premix1, 1.452, ColorGroup.White, Availability.Valid, 15, false, 0.00, 0u, 0.00, 0, 1.00, "White"));
			AddIngredient("51", new IngredientInfo(IngredientType.Premix1, 1.053, ColorGroup.GreenCyan, Availability.Valid, 16, false, 0.00, 0, 0.00, 0, 1.00, "Green (yellow)"));
			AddIngredient("52", new IngredientInfo(IngredientType.Premix1, 1.041, ColorGroup.GreenCyan, Availability.Valid, 17, false, 0.00, 0, 0.00, 0, 1.00, "Green (blue)"));
			AddIngredient("22", new IngredientInfo(IngredientType.Premix1, 1.028, ColorGroup.BlueBlack, Availability.Valid, 18, false, 0.00, 0, 0.00, 0, 1.00, "Mixing black"));
			AddIngredient("23", new IngredientInfo(IngredientType.Premix1, 1.035, ColorGroup.BlueBlack, Availability.Valid, 19, false, 0.00, 0, 0.00, 0, 1.00, "Deep black"));
			// This is the only ingredient of the binder type, and the settings class returns this
			// same code from BinderIngredient through Toners._06.
			AddIngredient("06", new IngredientInfo(IngredientType.AutoillusTransModChromaBinder, 1.030, ColorGroup.NonColor, Availability.Valid, 20, false, 0.00, 0, 0.00, 0u, 1.00, "Binder"));
			// This is the only ProhibitedBase ingredient, and it is the target of match code "444"
			// with factor 1.000.
			AddIngredient("01", new IngredientInfo(IngredientType.ProhibitedBase, 1.359, ColorGroup.NonColor, Availability.Valid, 21, false, 0.00, 0, 0.00, 0, 1.00, "Gloss corrector"));
			AddIngredient("60", new IngredientInfo(IngredientType.Premix1, 1.073, ColorGroup.RedYellow, Availability.Valid, 22, false, 0.00, 0, 0.00, 0, 1.25, "Yellow (orange)"));
		}

		/// <inheritdoc />
		protected override void InitializeConversionFactors()
		{
			// Each AddConversionFactor call returns a bool. The array initializer runs all 22
			// calls in order before Contains is evaluated, so every factor is attempted even after
			// one returns false, and a single false makes duplicateFound true. Match codes "A450"
			// and "A452" carry the same factor, 1.0853399658, but they target different toners,
			// "60" and "61".
			bool duplicateFound = new []
			{
				// Match code "444"
				AddConversionFactor("444", Toners._01, 1.000, false)

				// Match code "A065"
				,AddConversionFactor("A065", Toners._06, 1.000, false)

				// Match code "A110"
				,AddConversionFactor("A110", Toners._11, 1.1173200226, false)

				// Match code "A140"
				,AddConversionFactor("A140", Toners._23, 0.9876799774, false)

				// Match code "A160"
				,AddConversionFactor("A160", Toners._22, 1.0681800079, false)

				// Match code "A220"
				,AddConversionFactor("A220", Toners._81, 1.2098200226, false)

				// Match code "A235"
				,AddConversionFactor("A235", Toners._72, 1.0866000366, false)

				// Match code "A237"
				,AddConversionFactor("A237", Toners._132, 1.3369999695, false)

				// Match code "A273"
				,AddConversionFactor("A273", Toners._31, 1.090530014, false)

				// Match code "A275"
				,AddConversionFactor("A275", Toners._83, 1.0541699982, false)

				// Match code "A277"
				,AddConversionFactor("A277", Toners._82, 1.3932000732, false)
				// Match code "A345"
				,AddConversionFactor("A345", Toners._71, 0.968730011, false)

				// Match code "A432"
				,AddConversionFactor("A432", Toners._65, 1.9258000183, false)

				// Match code "A438"
				,AddConversionFactor("A438", Toners._63, 0.9438400269, false)

				// Match code "A450"
				,AddConversionFactor("A450", Toners._60, 1.0853399658, false)

				// Match code "A452"
				,AddConversionFactor("A452", Toners._61, 1.0853399658, false)

				// Match code "A454"
				,AddConversionFactor("A454", Toners._62, 1.1665000153, false)

				// Match code "A546"
				,AddConversionFactor("A546", Toners._51, 1.077539978, false)

				// Match code "A565"
				,AddConversionFactor("A565", Toners._52, 1.0706600189, false)

				// Match code "A653"
				,AddConversionFactor("A653", Toners._41, 1.9140600586, false)

				// Match code "A675"
				,AddConversionFactor("A675", Toners._43, 2.3820799255, false)

				// Match code "A767"
				,AddConversionFactor("A767", Toners._84, 1.902749939, false)
			}.Contains(false);

			// Any false return from the calls above is reported as a duplicate and stops
			// initialization with a plain Exception, not a typed one.
			if (duplicateFound)
				throw new Exception("Duplicate conversion factor found.");
		}
	}

	/// <summary>
	/// An instance of <see cref="IFormulationSettings"/> for <see cref="ICPPProduct"/> "Bribemex Topcoat 420".
	/// </summary>
	sealed class BribemexTopcoat420FormulationSettings : AutocrylPlusFamilyFormulationSettings
	{
		/// <inheritdoc />
		public override object Context
		{
			// Returns the last value assigned, whatever its type, or null before any assignment.
			get
			{
				return context;
			}
			// The raw value is stored first, so the getter returns it even when it is not an
			// ICPPProduct. The default KM subset is adopted only when the product actually has a
			// subset under guess_defaultSubsetKM. If it does not, defaultSubsetKM keeps its
			// earlier value. For example, assigning a product without "L420 ACP STD" leaves
			// DefaultSubsetKM null, and assigning null after a successful match keeps the old
			// name.
			set
			{
				context = value;

				// The "as" cast gives null for null and for any non-product value, so the
				// condition below skips both without throwing.
				var zenbezaContext = (value as ICPPProduct);

				if (zenbezaContext != null && zenbezaContext.GetSubset(guess_defaultSubsetKM) != null)
					defaultSubsetKM = guess_defaultSubsetKM;
			}
		}

		private object context;

		/// <summary>
		/// Written only by the Context setter and read through DefaultSubsetKM. It stays null until
		/// a matching product is assigned.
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
			// Adding binder is on and removing it is off. These values are constant and do not
			// depend on the context.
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
			// The nullable return is always 1 here, never null.
			get { return 1; }
		}

		/// <inheritdoc />
		public override string DefaultSubsetKM
		{
			get { return defaultSubsetKM; }
		}

		/// <summary>
		/// This is only a candidate name. The Context setter checks it against the product's
		/// subsets before it becomes the default, and this field initializer has already run before
		/// any Context assignment.
		/// </summary>
		private string guess_defaultSubsetKM = "L420 ACP STD";

		/// <inheritdoc />
		public override string DefaultSubsetSSM
		{
			get { return defaultSubsetSSM; }
		}

		/// <inheritdoc />
		public override string BinderIngredient
		{
			// Uses the shared constant rather than a literal, so it matches the binder-type
			// ingredient registered as "06".
			get { return BribemexTopcoat420.Toners._06; }
		}
	}
}
