/*
 * Defines one product for the ZENBEZAProduct framework: the constructor registers its services,
 * and the overridden hooks supply its ingredient table and its conversion factors. The same
 * ingredient codes appear three times: in the AddIngredient calls, in the conversion factor list
 * and in the Toners constants. Each place writes them as separate string literals, so nothing ties
 * them together at compile time. A code renamed in one place is not picked up by the others.
 * Mixing engines for binder correction and toner list updates are bound to fixed instances, while
 * the conversion handler collection and formulation settings are registered by type.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Engines.FormulaConversion;
using JALRILIX.Common.Engines.MixingRules;
using JALRILIX.Common.Engines.MixingRules.Models;
using JALRILIX.Common.Entities;
using JALRILIX.Products.Customizations.FormulaConversion;
using JALRILIX.Products.Customizations.MixingRules;
using SELROTEC.DDC.Fractal;

namespace JALRILIX.Products
{
	/// <summary>
	/// Hides the class from COM interop; sealed, so the registrations and ingredient table here
	/// cannot be extended by a subclass.
	/// </summary>
	[ComVisible(false)]
	public sealed class Ixraren4421KPURCoarseTexture
		: ZENBEZAProduct
	{
		/// <summary>
		/// Internal, so only code in this assembly can create the product. The base constructor
		/// runs first with the fixed id, display name and short code. The body then registers the
		/// custom services and only after that the formulation settings type.
		/// </summary>
		internal Ixraren4421KPURCoarseTexture()
			: base(519, "Ixraren 442 1K PUR Coarse Texture", "442S")
		{
			// custom registrations
			InitCustomRegistrations();

			// Registered by type rather than instance, so the settings object is left for the
			// service mechanism to create.
			RegisterServiceByType<IFormulationSettings, Ixraren4421KPURCoarseTextureFormulationSettings>();
		}

		/// <summary>
		/// Gathers the product-specific service bindings. The conversion handler collection is
		/// registered by type. The two mixing engines are registered as ready-made instances keyed
		/// by the generic MixingEngineBase with their input and output models, which fixes the
		/// behaviour of those two operations for this product.
		/// </summary>
		private void InitCustomRegistrations()
		{
			// conversion handlers
			RegisterServiceByType<ConversionHandlerCollection, Ixraren442Collection>();

			// mixing rules
			RegisterServiceInstanceBy<MixingEngineBase<MixingBinderCorrectInput, MixingBinderCorrectOutput>>(new BinderCorrectionNotSupported());
			// Each engine key pairs a specific input type with its output type, so the binder
			// correction and toner list bindings stay separate and do not replace each other.
			RegisterServiceInstanceBy<MixingEngineBase<MixingTonerListInput, MixingTonerListOutput>>(new TonerListUpdateNotSupported());
		}

		/// <summary>
		/// Fixed to false for this product; the value does not depend on any state.
		/// </summary>
		public override bool IsPrimaryDerived { get { return false; } }

		#region ZENBEZAProduct Members

		/// <summary>
		/// Returns a fixed date, built anew on each read with no time-of-day or kind set.
		/// </summary>
		public override DateTime IntroductionDate
		{
			get { return new DateTime(2016, 11, 13); }
		}

		/// <summary>
		/// Fills the ingredient table with 38 entries: 35 codes in the GJ50 series followed by
		/// three bases. All 38 are marked Availability.Discontinued. Arguments are positional, so
		/// their order must match the IngredientInfo constructor. The last argument is the display
		/// name.
		/// </summary>
		protected override void InitializeIngredients()
		{
			// The GJ50 entries all share the same trailing pattern: false, 0.00, 10U and three
			// zero values. They differ in type, the second numeric value, colour group, the
			// integer field and name.
			base.AddIngredient("GJ50-0004", new IngredientInfo(IngredientType.Salcomat, 1.12, ColorGroup.White, Availability.Discontinued,20430, false, 0.00, 10U, 0.00, 0.00, 0.00, "Salcomat2"));
			base.AddIngredient("GJ50-1103", new IngredientInfo(IngredientType.MedtexColorant, 1.09, ColorGroup.Yellow, Availability.Discontinued,20432, false, 0.00, 10U, 0.00, 0.00, 0.00, "Yellow"));
			base.AddIngredient("GJ50-2101", new IngredientInfo(IngredientType.MedtexColorant, 1.122, ColorGroup.Orange, Availability.Discontinued,20433,  false, 0.00, 10U, 0.00, 0.00, 0.00,"Red"));
			base.AddIngredient("GJ50-3102", new IngredientInfo(IngredientType.MedtexColorant, 1.174, ColorGroup.Red, Availability.Discontinued, 20434, false, 0.00, 10U, 0.00, 0.00, 0.00, "Red"));
			base.AddIngredient("GJ50-0049", new IngredientInfo(IngredientType.MedtexColorant, 1.34, ColorGroup.WhiteNeutral, Availability.Discontinued, 20435, false, 0.00, 10U, 0.00, 0.00, 0.00, "micro titanium white"));
			base.AddIngredient("GJ50-0001", new IngredientInfo(IngredientType.MedtexColorant, 1.74, ColorGroup.WhiteNeutral, Availability.Discontinued, 20453, false, 0.00, 10U, 0.00, 0.00, 0.00, "WHITE"));
			// This one and the Salcomat entry are the only GJ50 codes not typed MedtexColorant;
			// this one is an Extender.
			base.AddIngredient("GJ50-0002", new IngredientInfo(IngredientType.Extender, 1.84, ColorGroup.White, Availability.Discontinued, 20454, false, 0.00, 10U, 0.00, 0.00, 0.00, "Extender"));
			base.AddIngredient("GJ50-1001", new IngredientInfo(IngredientType.MedtexColorant, 1.7, ColorGroup.Yellow, Availability.Discontinued, 20455, false, 0.00, 10U, 0.00, 0.00, 0.00, "OCRA YELLOW"));
			base.AddIngredient("GJ50-1003", new IngredientInfo(IngredientType.MedtexColorant, 1.11, ColorGroup.Yellow, Availability.Discontinued, 20456, false, 0.00, 10U, 0.00, 0.00, 0.00, "KLONDIKE YELLOW 21"));
			base.AddIngredient("GJ50-1004", new IngredientInfo(IngredientType.MedtexColorant, 1.36, ColorGroup.Yellow, Availability.Discontinued, 20457, false, 0.00, 10U, 0.00, 0.00, 0.00, "CITROUS YELLOW 19"));
			base.AddIngredient("GJ50-1015", new IngredientInfo(IngredientType.MedtexColorant, 1.11, ColorGroup.Yellow, Availability.Discontinued, 20459, false, 0.00, 10U, 0.00, 0.00, 0.00, "SPRINGLIKE YELLOW 11"));
			base.AddIngredient("GJ50-1016", new IngredientInfo(IngredientType.MedtexColorant, 1.07, ColorGroup.Yellow, Availability.Discontinued, 20460, false, 0.00, 10U, 0.00, 0.00, 0.00, "DAWSON YELLOW"));
			base.AddIngredient("GJ50-1019", new IngredientInfo(IngredientType.MedtexColorant, 1.048, ColorGroup.Yellow, Availability.Discontinued, 20461, false, 0.00, 10U, 0.00, 0.00, 0.00, "SHARP YELLOW"));
			base.AddIngredient("GJ50-1020", new IngredientInfo(IngredientType.MedtexColorant, 1.121, ColorGroup.Yellow, Availability.Discontinued, 20462, false, 0.00, 10U, 0.00, 0.00, 0.00, "YOT"));
			base.AddIngredient("GJ50-2010", new IngredientInfo(IngredientType.MedtexColorant, 1.01, ColorGroup.Orange, Availability.Discontinued, 20464, false, 0.00, 10U, 0.00, 0.00, 0.00, "MAE WEST ORANGE 31"));
			base.AddIngredient("GJ50-2037", new IngredientInfo(IngredientType.MedtexColorant, 1.13, ColorGroup.Orange, Availability.Discontinued, 20466, false, 0.00, 10U, 0.00, 0.00, 0.00, "SUNSET ORANGE"));
			base.AddIngredient("GJ50-3003", new IngredientInfo(IngredientType.MedtexColorant, 1.76, ColorGroup.Red, Availability.Discontinued, 20467, false, 0.00, 10U, 0.00, 0.00, 0.00, "IRON RED 48"));
			base.AddIngredient("GJ50-3006", new IngredientInfo(IngredientType.MedtexColorant, 1.02, ColorGroup.Red, Availability.Discontinued, 20468, false, 0.00, 10U, 0.00, 0.00, 0.00, "ROSA LITCHI"));
			base.AddIngredient("GJ50-3013", new IngredientInfo(IngredientType.MedtexColorant, 1.02, ColorGroup.Red, Availability.Discontinued, 20469, false, 0.00, 10U, 0.00, 0.00, 0.00, "MARKET LIGHT RED"));
			base.AddIngredient("GJ50-3014", new IngredientInfo(IngredientType.MedtexColorant, 1.18, ColorGroup.Red, Availability.Discontinued, 20470, false, 0.00, 10U, 0.00, 0.00, 0.00, "ROT 32"));
			base.AddIngredient("GJ50-3015", new IngredientInfo(IngredientType.MedtexColorant, 0.99, ColorGroup.Red, Availability.Discontinued, 20471, false, 0.00, 10U, 0.00, 0.00, 0.00, "ROSSO RUBINO"));
			base.AddIngredient("GJ50-3017", new IngredientInfo(IngredientType.MedtexColorant, 1.11, ColorGroup.Red, Availability.Discontinued, 20472, false, 0.00, 10U, 0.00, 0.00, 0.00, "SPORT RED 44"));
			base.AddIngredient("GJ50-3032", new IngredientInfo(IngredientType.MedtexColorant, 1.053, ColorGroup.Red, Availability.Discontinued, 20473, false, 0.00, 10U, 0.00, 0.00, 0.00, "FAST MAROON"));
			base.AddIngredient("GJ50-3047", new IngredientInfo(IngredientType.MedtexColorant, 1.03, ColorGroup.Red, Availability.Discontinued, 20474, false, 0.00, 10U, 0.00, 0.00, 0.00, "SCARLETTO RED PLUS"));
			base.AddIngredient("GJ50-4029", new IngredientInfo(IngredientType.MedtexColorant, 1.02, ColorGroup.Rubine, Availability.Discontinued, 20475, false, 0.00, 10U, 0.00, 0.00, 0.00, "VIOLETTO II"));
			base.AddIngredient("GJ50-4043", new IngredientInfo(IngredientType.MedtexColorant, 1.03, ColorGroup.Magenta, Availability.Discontinued, 20476, false, 0.00, 10U, 0.00, 0.00, 0.00, "MAGENTA 43"));
			base.AddIngredient("GJ50-5002", new IngredientInfo(IngredientType.MedtexColorant, 1.03, ColorGroup.Blue, Availability.Discontinued, 20477, false, 0.00, 10U, 0.00, 0.00, 0.00, "CYAN BLUE 74"));
			base.AddIngredient("GJ50-5007", new IngredientInfo(IngredientType.MedtexColorant, 1.06, ColorGroup.Blue, Availability.Discontinued, 20479, false, 0.00, 10U, 0.00, 0.00, 0.00, "SEA BLUE"));
			base.AddIngredient("GJ50-5008", new IngredientInfo(IngredientType.MedtexColorant, 1.07, ColorGroup.Blue, Availability.Discontinued, 20480, false, 0.00, 10U, 0.00, 0.00, 0.00, "VERSAILLES BLUE"));
			base.AddIngredient("GJ50-5014", new IngredientInfo(IngredientType.MedtexColorant, 1.06, ColorGroup.Blue, Availability.Discontinued, 20481, false, 0.00, 10U, 0.00, 0.00, 0.00, "PHTALO BLUE II"));
			base.AddIngredient("GJ50-6005", new IngredientInfo(IngredientType.MedtexColorant, 1.09, ColorGroup.Green, Availability.Discontinued, 20482, false, 0.00, 10U, 0.00, 0.00, 0.00, "SCOTLAND GREEN 62"));
			base.AddIngredient("GJ50-6006", new IngredientInfo(IngredientType.MedtexColorant, 1.094, ColorGroup.Green, Availability.Discontinued, 20483, false, 0.00, 10U, 0.00, 0.00, 0.00, "LEAF GREEN"));
			base.AddIngredient("GJ50-9002", new IngredientInfo(IngredientType.MedtexColorant, 1.04, ColorGroup.GreyNeutral, Availability.Discontinued, 20484, false, 0.00, 10U, 0.00, 0.00, 0.00, "LONDON BLACK"));
			base.AddIngredient("GJ50-9005", new IngredientInfo(IngredientType.MedtexColorant, 1.05, ColorGroup.GreyNeutral, Availability.Discontinued, 20485, false, 0.00, 10U, 0.00, 0.00, 0.00, "DARK 5"));
			base.AddIngredient("GJ50-9008", new IngredientInfo(IngredientType.MedtexColorant, 1.07, ColorGroup.GreyNeutral, Availability.Discontinued, 20486, false, 0.00, 10U, 0.00, 0.00, 0.00, "WENGE BLACK"));
			// The three base entries differ from the GJ50 pattern: they pass 1U instead of 10U and
			// 1.0 as the eleventh argument.
			base.AddIngredient("AXAA03", new IngredientInfo(IngredientType.Extender, 0.9, ColorGroup.White, Availability.Discontinued, 30296, false, 0.00, 1U, 0.00, 0.0, 1.0, "Clear Base"));
			// Only ingredient typed PartialBinderWithLuster.
			base.AddIngredient("FTAA11", new IngredientInfo(IngredientType.PartialBinderWithLuster, 1.01, ColorGroup.White, Availability.Discontinued, 30297, false, 0.00, 1U, 0.00, 0.0, 1.0, "Matt Base"));
			// Only ingredient typed Invariable and the only one with a non-zero ninth argument,
			// 0.175.
			base.AddIngredient("MEDTEX", new IngredientInfo(IngredientType.Invariable, 0.97, ColorGroup.White, Availability.Discontinued, 30298, false, 0.00, 1U, 0.175, 0.0, 1.0, "Texture Base"));
		}

		/// <summary>
		/// Registers a factor of 1 from each GJ50 code to itself, all with the flag true. AXAA03,
		/// FTAA11 and MEDTEX have no entry here, so these factors cover only the 35 GJ50
		/// ingredients.
		/// </summary>
		protected override void InitializeConversionFactors()
		{
			// Every AddConversionFactor call runs while the array initializer is built, in listing
			// order. Only after that does Contains(false) look for a failed registration. So a
			// single false result still leaves all later factors registered before the exception
			// is thrown. The exception text treats any false return as a duplicate. A code
			// appearing twice in this list is the case that message describes.
			if (new[]
				{
					AddConversionFactor("GJ50-0001", "GJ50-0001", 1 , true),
					AddConversionFactor("GJ50-0002", "GJ50-0002", 1 , true),
					AddConversionFactor("GJ50-0004", "GJ50-0004", 1 , true),
					AddConversionFactor("GJ50-0049", "GJ50-0049", 1 , true),
					AddConversionFactor("GJ50-1001", "GJ50-1001", 1 , true),
					AddConversionFactor("GJ50-1003", "GJ50-1003", 1 , true),
					AddConversionFactor("GJ50-1004", "GJ50-1004", 1 , true),
					AddConversionFactor("GJ50-1015", "GJ50-1015", 1 , true),
					AddConversionFactor("GJ50-1016", "GJ50-1016", 1 , true),
					AddConversionFactor("GJ50-1019", "GJ50-1019", 1 , true),
					AddConversionFactor("GJ50-1020", "GJ50-1020", 1 , true),
					AddConversionFactor("GJ50-1103", "GJ50-1103", 1 , true),
					AddConversionFactor("GJ50-2010", "GJ50-2010", 1 , true),
					AddConversionFactor("GJ50-2037", "GJ50-2037", 1 , true),
					AddConversionFactor("GJ50-2101", "GJ50-2101", 1 , true),
					AddConversionFactor("GJ50-3003", "GJ50-3003", 1 , true),
					AddConversionFactor("GJ50-3006", "GJ50-3006", 1 , true),
					AddConversionFactor("GJ50-3013", "GJ50-3013", 1 , true),
					AddConversionFactor("GJ50-3014", "GJ50-3014", 1 , true),
					AddConversionFactor("GJ50-3015", "GJ50-3015", 1 , true),
					AddConversionFactor("GJ50-3017", "GJ50-3017", 1 , true),
					AddConversionFactor("GJ50-3032", "GJ50-3032", 1 , true),
					AddConversionFactor("GJ50-3047", "GJ50-3047", 1 , true),
					AddConversionFactor("GJ50-3102", "GJ50-3102", 1 , true),
					AddConversionFactor("GJ50-4029", "GJ50-4029", 1 , true),
					AddConversionFactor("GJ50-4043", "GJ50-4043", 1 , true),
					AddConversionFactor("GJ50-5002", "GJ50-5002", 1 , true),
					AddConversionFactor("GJ50-5007", "GJ50-5007", 1 , true),
					AddConversionFactor("GJ50-5008", "GJ50-5008", 1 , true),
					AddConversionFactor("GJ50-5014", "GJ50-5014", 1 , true),
					AddConversionFactor("GJ50-6005", "GJ50-6005", 1 , true),
					AddConversionFactor("GJ50-6006", "GJ50-6006", 1 , true),
					AddConversionFactor("GJ50-9002", "GJ50-9002", 1 , true),
					AddConversionFactor("GJ50-9005", "GJ50-9005", 1 , true),
					AddConversionFactor("GJ50-9008", "GJ50-9008", 1 , true),
				}.Contains(false)) throw new Exception("Duplicate conversion factor found.");

		}

		/// <summary>
		/// Supplies the conversion handlers registered by type in InitCustomRegistrations. Nested
		/// and public so it can be named in that registration.
		/// </summary>
		public class Ixraren442Collection : ConversionHandlerCollection
		{
			/// <summary>
			/// The base constructor runs first. The handlers below then read FamilyProduct and
			/// DerivedProductName from it instead of the raw parameters.
			/// </summary>
			public Ixraren442Collection(ProductFamily family, ZENBEZAProduct derivedProduct)
				: base(family, derivedProduct)
			{
				// Four gloss level handlers are added in ascending order: 10, 30, 60, 90. Any
				// consumer that walks the collection sees them in that order.
				Add(new Ixraren442GlossLevel10(FamilyProduct, DerivedProductName));
				Add(new Ixraren442GlossLevel30(FamilyProduct, DerivedProductName));
				Add(new Ixraren442GlossLevel60(FamilyProduct, DerivedProductName));
				Add(new Ixraren442GlossLevel90(FamilyProduct, DerivedProductName));
			}
		}
		#endregion

		/// <summary>
		/// Holds one constant per ingredient code added in InitializeIngredients: the 35 GJ50 codes
		/// plus the three bases, 38 in all. A hyphen is not valid in a C# identifier, so each name
		/// swaps it for an underscore and adds a leading underscore. The constants are not used by
		/// the code in this class, which writes the codes as literals.
		/// </summary>
		internal static class Toners
		{
			internal const string _GJ50_0001 = "GJ50-0001";
			internal const string _GJ50_0002 = "GJ50-0002";
			internal const string _GJ50_0004 = "GJ50-0004";
			internal const string _GJ50_0049 = "GJ50-0049";
			internal const string _GJ50_1001 = "GJ50-1001";
			internal const string _GJ50_1003 = "GJ50-1003";
			internal const string _GJ50_1004 = "GJ50-1004";
			internal const string _GJ50_1015 = "GJ50-1015";
			internal const string _GJ50_1016 = "GJ50-1016";
			internal const string _GJ50_1019 = "GJ50-1019";
			internal const string _GJ50_1020 = "GJ50-1020";
			internal const string _GJ50_1103 = "GJ50-1103";
			internal const string _GJ50_2010 = "GJ50-2010";
			internal const string _GJ50_2037 = "GJ50-2037";
			internal const string _GJ50_2101 = "GJ50-2101";
			internal const string _GJ50_3003 = "GJ50-3003";
			internal const string _GJ50_3006 = "GJ50-3006";
			internal const string _GJ50_3013 = "GJ50-3013";
			internal const string _GJ50_3014 = "GJ50-3014";
			internal const string _GJ50_3015 = "GJ50-3015";
			internal const string _GJ50_3017 = "GJ50-3017";
			internal const string _GJ50_3032 = "GJ50-3032";
			internal const string _GJ50_3047 = "GJ50-3047";
			internal const string _GJ50_3102 = "GJ50-3102";
			internal const string _GJ50_4029 = "GJ50-4029";
			internal const string _GJ50_4043 = "GJ50-4043";
			internal const string _GJ50_5002 = "GJ50-5002";
			internal const string _GJ50_5007 = "GJ50-5007";
			internal const string _GJ50_5008 = "GJ50-5008";
			internal const string _GJ50_5014 = "GJ50-5014";
			internal const string _GJ50_6005 = "GJ50-6005";
			internal const string _GJ50_6006 = "GJ50-6006";
			internal const string _GJ50_9002 = "GJ50-9002";
			internal const string _GJ50_9005 = "GJ50-9005";
			internal const string _GJ50_9008 = "GJ50-9008";
			/// <summary>
			/// The three base codes follow the GJ50 series here, in the same order as their
			/// AddIngredient calls.
			/// </summary>
			internal const string _AXAA03 = "AXAA03";
			internal const string _FTAA11 = "FTAA11";
			internal const string _MEDTEX = "MEDTEX";
		}
	}
}
