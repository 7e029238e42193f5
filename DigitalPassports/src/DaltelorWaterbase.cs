/*
 * Builds one paint product line on top of ZENBEZAProduct. The constructor passes an identifying
 * number, a display name and a short code to the base class, then registers two services by type:
 * a formula-conversion handler and formulation settings. Two protected overrides fill the
 * product's tables. InitializeIngredients records an IngredientInfo for each toner.
 * InitializeConversionFactors maps code strings to toners, each with a numeric factor. Both tables
 * are keyed by the string constants in the nested Toners class, so one constant ties a toner's
 * ingredient record to its conversion entry.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Engines.FormulaConversion;
using JALRILIX.Products.Customizations.FormulaConversion;
using SELROTEC.DDC.Fractal;

namespace JALRILIX.Products
{
	/// <summary>
	/// ComVisible(false) hides this type from COM callers even if the assembly as a whole is
	/// COM-visible.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public sealed class DaltelorWaterbase : ZENBEZAProduct
	{
		#region ZENBEZA Specific

		/// <summary>
		/// The constructor is internal, so only code in this assembly can create the product. The
		/// three base arguments are passed through exactly as written here.
		/// </summary>
		internal DaltelorWaterbase() : base(44, "Daltelor Waterbase", "WWB")
		{
			// Custom registrations run first, inside the constructor, so the conversion handler is
			// registered before the formulation settings. Each call maps a service type to the
			// concrete type used for this product.
			InitCustomRegistrations();
			// Formulation Settings
			RegisterServiceByType<IFormulationSettings, DaltelorWaterbaseFormulationSettings>(); 
		}

		/// <summary>
		/// Holds registrations that go beyond the usual formulation-settings entry. At present it
		/// registers only the conversion handler.
		/// </summary>
		private void InitCustomRegistrations()
		{
			// Binds the FormulaConversionHandlerBase service to DaltelorWB_ConversionHandler for
			// this product. Conversion work requested through the base type is handled by that
			// class.
			RegisterServiceByType<FormulaConversionHandlerBase, DaltelorWB_ConversionHandler>(); 
		}

		/// <summary>
		/// This product reports itself as not primary-derived. The override returns a constant, so
		/// the answer never changes at runtime.
		/// </summary>
		public override bool IsPrimaryDerived
		{
			get { return false; }
		}
		/// <summary>
		/// Each read builds a new DateTime from fixed components. Callers get the same value every
		/// time and should not expect a cached instance.
		/// </summary>
		public override DateTime IntroductionDate
		{
			get { return new DateTime(2010, 10, 1); }
		}
		#endregion

		/// <summary>
		/// Fills the ingredient table one toner per call. The Toners constant is the key, and the
		/// IngredientInfo carries the toner's attributes. The rows fall into three blocks, the
		/// later two marked by their own comments. The order of the calls is the order of
		/// registration. Keep each key unique here, because the same constants are reused as
		/// targets in InitializeConversionFactors.
		/// </summary>
		protected override void InitializeIngredients()
		{
			// IngredientInfo takes its arguments by position: an IngredientType, a decimal value,
			// a ColorGroup, an Availability, an integer, then a bool, a zero and an unsigned
			// value. Two more integers, a trailing decimal and a description follow. In most rows
			// the bool, zero, unsigned value and two integers are false, 0, 1u, 0, 0. The trailing
			// decimal varies from row to row (0.8, 1, 1.35, 1.6 or 2). Keep the positions aligned
			// when adding a row.
			AddIngredient(Toners._W622, new IngredientInfo(IngredientType.Raw				, 1.011	, ColorGroup.Violet		, Availability.EXCLUSIVE			, 6 , false, 0, 1u, 0, 0, 1, "Blue (violet) transp."));
			AddIngredient(Toners._W676, new IngredientInfo(IngredientType.Raw				, 1.001	, ColorGroup.Violetblue	, Availability.NONEXCLUSIVE		, 7 , false, 0, 1u, 0, 0, 1, "Blue (violet)"));
			AddIngredient(Toners._W651, new IngredientInfo(IngredientType.Raw				, 1.016	, ColorGroup.Violet		, Availability.EXCLUSIVE			, 8 , false, 0, 1u, 0, 0, 1, "Blue (green) transp."));
			AddIngredient(Toners._W653, new IngredientInfo(IngredientType.Raw				, 1.008	, ColorGroup.Violet		, Availability.EXCLUSIVE			, 9 , false, 0, 1u, 0, 0, 1, "Blue (green) transp."));
			AddIngredient(Toners._W766, new IngredientInfo(IngredientType.Raw				, 1.009	, ColorGroup.BlueViolet	, Availability.EXCLUSIVE			, 11, false, 0, 1u, 0, 0, 1, "Violet (blue) transp."));
			// This row differs from its neighbours only in the trailing value, 1.35 instead of 1.
			// The type, colour group and availability are otherwise unchanged. These trailing
			// values are set row by row and do not follow the ColorGroup.
			AddIngredient(Toners._W346, new IngredientInfo(IngredientType.Raw				, 1.023	, ColorGroup.Yellow		, Availability.EXCLUSIVE			, 12, false, 0, 1u, 0, 0, 1.35, "Yellow (orange)"));
			AddIngredient(Toners._W436, new IngredientInfo(IngredientType.Raw				, 1.014	, ColorGroup.Yellow		, Availability.EXCLUSIVE			, 13, false, 0, 1u, 0, 0, 1, "Yellow (orange) transp."));
			AddIngredient(Toners._W434, new IngredientInfo(IngredientType.Raw				, 1.045	, ColorGroup.Yellow		, Availability.EXCLUSIVE			, 14, false, 0, 1u, 0, 0, 1, "Yellow (orange)"));
			AddIngredient(Toners._W459, new IngredientInfo(IngredientType.Raw				, 1.052	, ColorGroup.Yellow		, Availability.EXCLUSIVE			, 17, false, 0, 1u, 0, 0, 1.35, "Yellow (green)"));
			AddIngredient(Toners._W322, new IngredientInfo(IngredientType.Raw				, 1.013	, ColorGroup.Yellow		, Availability.EXCLUSIVE			, 19, false, 0, 1u, 0, 0, 1, "Orange (red) transp."));
			AddIngredient(Toners._W239, new IngredientInfo(IngredientType.Raw				, 1.061	, ColorGroup.Orange		, Availability.EXCLUSIVE			, 20, false, 0, 1u, 0, 0, 1, "Red (orange)"));
			AddIngredient(Toners._W233, new IngredientInfo(IngredientType.Raw				, 1.023	, ColorGroup.Orange		, Availability.EXCLUSIVE			, 21, false, 0, 1u, 0, 0, 1.35, "Red (orange) transp."));
			// The white rows W100 and W000 are the only ones in the table with 0.8 as the trailing
			// value.
			AddIngredient(Toners._W100, new IngredientInfo(IngredientType.Raw				, 1.106	, ColorGroup.White		, Availability.EXCLUSIVE			, 30, false, 0, 1u, 0, 0, 0.8, "White"));
			AddIngredient(Toners._W102, new IngredientInfo(IngredientType.Raw				, 1.028	, ColorGroup.White		, Availability.EXCLUSIVE			, 31, false, 0, 1u, 0, 0, 1, "White transp."));
			AddIngredient(Toners._W545, new IngredientInfo(IngredientType.Raw				, 1.041	, ColorGroup.Green		, Availability.EXCLUSIVE			, 32, false, 0, 1u, 0, 0, 1, "Green (yellow) transp."));
			AddIngredient(Toners._W565, new IngredientInfo(IngredientType.Raw				, 1.025	, ColorGroup.Green		, Availability.EXCLUSIVE			, 33, false, 0, 1u, 0, 0, 1, "Green (blue) transp."));
			AddIngredient(Toners._W160, new IngredientInfo(IngredientType.Raw				, 1.013	, ColorGroup.Black		, Availability.EXCLUSIVE			, 34, false, 0, 1u, 0, 0, 1, "Mixing black"));
			AddIngredient(Toners._W145, new IngredientInfo(IngredientType.Raw				, 1.012	, ColorGroup.Black		, Availability.EXCLUSIVE			, 35, false, 0, 1u, 0, 0, 1.35, "Deep black"));
			// The PearlMica rows use IngredientType.PearlMica. Their trailing value is 1.6, or 2
			// for the sparkle entries further down. Their ColorGroup still follows the toner's
			// hue, as with the raw toners.
			AddIngredient(Toners._W900, new IngredientInfo(IngredientType.PearlMica		, 1.078	, ColorGroup.White		, Availability.EXCLUSIVE			, 36, false, 0, 1u, 0, 0, 1.6, "White pearl"));
			AddIngredient(Toners._W969, new IngredientInfo(IngredientType.PearlMica		, 1.08	, ColorGroup.Violetblue	, Availability.EXCLUSIVE			, 37, false, 0, 1u, 0, 0, 1.6, "Blue (green) pearl"));
			AddIngredient(Toners._W943, new IngredientInfo(IngredientType.PearlMica		, 1.079	, ColorGroup.Yellow		, Availability.EXCLUSIVE			, 38, false, 0, 1u, 0, 0, 1.6, "Yellow (green) pearl"));
			AddIngredient(Toners._W927, new IngredientInfo(IngredientType.PearlMica		, 1.077	, ColorGroup.Orange		, Availability.EXCLUSIVE			, 39, false, 0, 1u, 0, 0, 1.6, "Red (orange) pearl"));
			AddIngredient(Toners._W966, new IngredientInfo(IngredientType.PearlMica		, 1.072	, ColorGroup.Violetblue	, Availability.EXCLUSIVE			, 40, false, 0, 1u, 0, 0, 1.6, "Blue (violet) pearl fine"));
			AddIngredient(Toners._W956, new IngredientInfo(IngredientType.PearlMica		, 1.082	, ColorGroup.Green		, Availability.EXCLUSIVE			, 41, false, 0, 1u, 0, 0, 1.6, "Green (yellow) pearl"));
			AddIngredient(Toners._W977, new IngredientInfo(IngredientType.PearlMica		, 1.073	, ColorGroup.BlueViolet	, Availability.EXCLUSIVE			, 42, false, 0, 1u, 0, 0, 1.6, "Violet (blue) pearl"));
			// The binder and the "Others" entry are the only rows registered with
			// ColorGroup.Achromatic. They also use their own IngredientType values instead of Raw.
			AddIngredient(Toners._W000, new IngredientInfo(IngredientType.Binder			, 1.006	, ColorGroup.Achromatic	, Availability.EXCLUSIVE			, 44, false, 0, 1u, 0, 0, 0.8, "Correction binder"));
			AddIngredient(Toners._W001, new IngredientInfo(IngredientType.Others			, 1.022	, ColorGroup.Achromatic	, Availability.EXCLUSIVE			, 45, false, 0, 1u, 0, 0, 1, "Flop controller"));
			// This entry is NONEXCLUSIVE, like W676 above. Availability varies from row to row and
			// does not change whether a row is added: every row in this method is registered,
			// whatever its availability.
			AddIngredient(Toners._W658, new IngredientInfo(IngredientType.Raw				, 1.014	, ColorGroup.Green		, Availability.NONEXCLUSIVE		, 46, false, 0, 1u, 0, 0, 1, "Blue (green) transp."));

			//PE Inks
			AddIngredient(Toners._W923, new IngredientInfo(IngredientType.PearlMica		, 1.072	, ColorGroup.Orange		, Availability.EXCLUSIVE			, 50, false, 0, 1u, 0, 0, 1.6, "Red (violet) pearl"));
			// This block continues the same AddIngredient pattern. It covers mostly pearl toners,
			// plus the raw toners W234 and W101.
			AddIngredient(Toners._W954, new IngredientInfo(IngredientType.PearlMica		, 1.076	, ColorGroup.Green		, Availability.EXCLUSIVE			, 51, false, 0, 1u, 0, 0, 1.6, "Green (yellow) pearl"));
			AddIngredient(Toners._W955, new IngredientInfo(IngredientType.PearlMica		, 1.075	, ColorGroup.Green		, Availability.EXCLUSIVE			, 52, false, 0, 1u, 0, 0, 1.6, "Green (blue) pearl"));
			AddIngredient(Toners._W933, new IngredientInfo(IngredientType.PearlMica		, 0.997	, ColorGroup.Yellow		, Availability.EXCLUSIVE			, 53, false, 0, 1u, 0, 0, 1.6, "Copper (red) pearl fine"));
			AddIngredient(Toners._W932, new IngredientInfo(IngredientType.PearlMica		, 1.081	, ColorGroup.Yellow		, Availability.EXCLUSIVE			, 54, false, 0, 1u, 0, 0, 1.6, "Copper (red) pearl"));
			AddIngredient(Toners._W901, new IngredientInfo(IngredientType.PearlMica		, 1.075	, ColorGroup.White		, Availability.EXCLUSIVE			, 55, false, 0, 1u, 0, 0, 1.6, "White pearl extra fine"));
			AddIngredient(Toners._W902, new IngredientInfo(IngredientType.PearlMica		, 1.08	, ColorGroup.White		, Availability.EXCLUSIVE			, 56, false, 0, 1u, 0, 0, 1.6, "White pearl fine"));
			AddIngredient(Toners._W234, new IngredientInfo(IngredientType.Raw				, 1.003	, ColorGroup.Orange		, Availability.EXCLUSIVE			, 57, false, 0, 1u, 0, 0, 1, "Red (orange) transp."));
			// W914 is registered as PearlMica in ColorGroup.Black, which shows the type and the
			// colour group are chosen independently.
			AddIngredient(Toners._W914, new IngredientInfo(IngredientType.PearlMica		, 1.023	, ColorGroup.Black		, Availability.EXCLUSIVE			, 60, false, 0, 1u, 0, 0, 1.6, "Graphite"));
			AddIngredient(Toners._W957, new IngredientInfo(IngredientType.PearlMica		, 1.084	, ColorGroup.Green		, Availability.EXCLUSIVE			, 61, false, 0, 1u, 0, 0, 1.6, "Green (yellow) pearl fine"));
			AddIngredient(Toners._W942, new IngredientInfo(IngredientType.PearlMica		, 1.081	, ColorGroup.Yellow		, Availability.EXCLUSIVE			, 62, false, 0, 1u, 0, 0, 1.6, "Yellow (green) pearl"));
			AddIngredient(Toners._W953, new IngredientInfo(IngredientType.PearlMica		, 1.078	, ColorGroup.Green		, Availability.NONEXCLUSIVE		, 64, false, 0, 1u, 0, 0, 1.6, "Green (blue) pearl"));
			// W101 is a Raw white toner distinct from W100. Its conversion entry uses a different
			// factor (1.109 against 1), so the two keys must not be swapped.
			AddIngredient(Toners._W101, new IngredientInfo(IngredientType.Raw				, 1.186	, ColorGroup.White		, Availability.EXCLUSIVE			, 65, false, 0, 1u, 0, 0, 1, "White high strength"));

			//new toners
			AddIngredient(Toners._W221, new IngredientInfo(IngredientType.Raw				, 1.029	, ColorGroup.Orange		, Availability.EXCLUSIVE			, 68, false, 0, 1u, 0, 0, 1.6, "Red (violet) transp."));
			// This block adds newer raw, pearl and metallic toners in the same positional format.
			// The integer column keeps rising down the table, and its values are passed exactly as
			// written.
			AddIngredient(Toners._W723, new IngredientInfo(IngredientType.Raw				, 1.028	, ColorGroup.BlueViolet	, Availability.EXCLUSIVE			, 69, false, 0, 1u, 0, 0, 1.6, "Violet (red) transp."));
			AddIngredient(Toners._W725, new IngredientInfo(IngredientType.Raw				, 1.023	, ColorGroup.BlueViolet	, Availability.EXCLUSIVE			, 70, false, 0, 1u, 0, 0, 1.6, "Violet (red) transp."));
			AddIngredient(Toners._W435, new IngredientInfo(IngredientType.Raw				, 1.047	, ColorGroup.Yellow		, Availability.EXCLUSIVE			, 71, false, 0, 1u, 0, 0, 1.6, "Yellow (orange)"));
			AddIngredient(Toners._W452, new IngredientInfo(IngredientType.Raw				, 1.018	, ColorGroup.Yellow		, Availability.NONEXCLUSIVE		, 75, false, 0, 1u, 0, 0, 1.35, "Yellow (green) transp."));
			AddIngredient(Toners._W947, new IngredientInfo(IngredientType.PearlMica		, 1.027	, ColorGroup.Yellow		, Availability.EXCLUSIVE			, 78, false, 0, 1u, 0, 0, 2, "Yellow (green) sparkle"));
			AddIngredient(Toners._W903, new IngredientInfo(IngredientType.PearlMica		, 1.029	, ColorGroup.White		, Availability.EXCLUSIVE			, 79, false, 0, 1u, 0, 0, 2, "White sparkle"));
			AddIngredient(Toners._W924, new IngredientInfo(IngredientType.PearlMica		, 1.061	, ColorGroup.Orange		, Availability.EXCLUSIVE			, 81, false, 0, 1u, 0, 0, 2, "Red (orange) sparkle"));
			// The MetallicAlu rows use ColorGroup.None. They are the only rows with 2u instead of
			// 1u and 4 instead of 0 in the unsigned and second-to-last integer positions. Any new
			// metallic row should follow these values, not the raw-toner defaults.
			AddIngredient(Toners._W801, new IngredientInfo(IngredientType.MetallicAlu	, 1.064	, ColorGroup.None		, Availability.EXCLUSIVE			, 82, false, 0, 2u, 0, 4, 1, "Metallic fine"));
			AddIngredient(Toners._W805, new IngredientInfo(IngredientType.MetallicAlu	, 1.066	, ColorGroup.None		, Availability.EXCLUSIVE			, 83, false, 0, 2u, 0, 4, 1, "Metallic coarse"));
			AddIngredient(Toners._W804, new IngredientInfo(IngredientType.MetallicAlu	, 1.08	, ColorGroup.None		, Availability.EXCLUSIVE			, 84, false, 0, 2u, 0, 4, 1.6, "Metallic sparkle coarse"));
			AddIngredient(Toners._W803, new IngredientInfo(IngredientType.MetallicAlu	, 1.06	, ColorGroup.None		, Availability.EXCLUSIVE			, 85, false, 0, 2u, 0, 4, 1.6, "Metallic sparkle"));
			AddIngredient(Toners._W806, new IngredientInfo(IngredientType.MetallicAlu	, 1.094	, ColorGroup.None		, Availability.EXCLUSIVE			, 86, false, 0, 2u, 0, 4, 1, "Metallic extra coarse"));
			AddIngredient(Toners._W802, new IngredientInfo(IngredientType.MetallicAlu	, 1.066	, ColorGroup.None		, Availability.EXCLUSIVE			, 87, false, 0, 2u, 0, 4, 1.6, "Metallic fine bright"));
			AddIngredient(Toners._W841, new IngredientInfo(IngredientType.MetallicAlu	, 1.069	, ColorGroup.None		, Availability.EXCLUSIVE			, 88, false, 0, 2u, 0, 4, 1.6, "Yellow (orange) metallic"));
			AddIngredient(Toners._W920, new IngredientInfo(IngredientType.PearlMica		, 1.075	, ColorGroup.Orange		, Availability.EXCLUSIVE			, 90, false, 0, 1u, 0, 0, 1.6, "Red (orange) pearl fine"));
			AddIngredient(Toners._W968, new IngredientInfo(IngredientType.PearlMica		, 1.064	, ColorGroup.Violetblue	, Availability.EXCLUSIVE			, 91, false, 0, 1u, 0, 0, 2, "Blue (green) sparkle"));
			AddIngredient(Toners._W235, new IngredientInfo(IngredientType.Raw				, 1.026	, ColorGroup.Orange		, Availability.EXCLUSIVE			, 93, false, 0, 1u, 0, 0, 1.35, "Orange (red)"));
			// The description "Deep black" is shared by W145, W144 and W147, so descriptions are
			// not unique. Lookups must go through the Toners key, not the text.
			AddIngredient(Toners._W144, new IngredientInfo(IngredientType.Raw				, 1.016	, ColorGroup.Black		, Availability.EXCLUSIVE			, 94, false, 0, 1u, 0, 0, 1, "Deep black"));
			AddIngredient(Toners._W230, new IngredientInfo(IngredientType.Raw				, 1.028	, ColorGroup.Orange		, Availability.NONEXCLUSIVE		, 95, false, 0, 1u, 0, 0, 1.35, "Red (orange)"));
			AddIngredient(Toners._W432, new IngredientInfo(IngredientType.Raw				, 1.022	, ColorGroup.Yellow		, Availability.EXCLUSIVE			, 96, false, 0, 1u, 0, 0, 1, "Yellow (orange) transp."));
			AddIngredient(Toners._W236, new IngredientInfo(IngredientType.Raw				, 1.032	, ColorGroup.Orange		, Availability.EXCLUSIVE			, 97, false, 0, 1u, 0, 0, 1.35, "Red (orange)"));
			AddIngredient(Toners._W727, new IngredientInfo(IngredientType.Raw				, 1.042	, ColorGroup.Orange		, Availability.EXCLUSIVE			, 98, false, 0, 1u, 0, 0, 1.35, "Violet (red)"));
			// NOT_AVAILABLE toners are still registered here with full data. Whatever availability
			// filtering exists happens elsewhere, on the stored Availability value.
			AddIngredient(Toners._W451, new IngredientInfo(IngredientType.Raw				, 1.014	, ColorGroup.Yellow		, Availability.NOT_AVAILABLE	, 99, false, 0, 1u, 0, 0, 1.35, "Yellow (green) transp."));
			AddIngredient(Toners._W147, new IngredientInfo(IngredientType.Raw				, 1.011	, ColorGroup.Black		, Availability.NOT_AVAILABLE	, 1021, false, 0, 1u, 0, 0, 1.35, "Deep black"));
			AddIngredient(Toners._W952, new IngredientInfo(IngredientType.PearlMica		, 1.075	, ColorGroup.Green		, Availability.EXCLUSIVE			, 1342, false, 0, 1u, 0, 0, 1.6, "Green (blue) pearl")); 
			// The last row closes the table. Its integer column value is much larger than the
			// preceding ones but is passed unchanged, like every other row.
			AddIngredient(Toners._W677, new IngredientInfo(IngredientType.Raw				, 1.012	, ColorGroup.Violetblue	, Availability.NOT_AVAILABLE	, 32827, false, 0, 1u, 0, 0, 1, "Blue (violet)"));
		}

		/// <summary>
		/// Registers the conversion table, which maps code strings to Toners keys with a numeric
		/// factor. Each AddConversionFactor call returns a bool. A list initializer collects all of
		/// these results, and the method throws if any of them is false.
		/// </summary>
		protected override void InitializeConversionFactors()
		{
			// A collection initializer evaluates every element in order before Contains runs, so
			// all the registrations are attempted even after one has returned false. The exception
			// comes only after the whole list has been built. Factors are written as a mix of int,
			// float and double literals. The list keeps only the bool each call returns, so which
			// literal type is used does not affect the duplicate check.
			if(new List<bool>
			{
				#region WW
				AddConversionFactor("00", Toners._W100, 1),
				AddConversionFactor("098", Toners._W101, 1.109f),
				AddConversionFactor("101", Toners._W102, 1.426f),
				AddConversionFactor("245", Toners._W144, 0.951f),
				AddConversionFactor("247", Toners._W147, 1f, true),
				AddConversionFactor("254", Toners._W235, 1.174f),
				AddConversionFactor("266", Toners._W451, 1),
				AddConversionFactor("267", Toners._W452, 1),
				AddConversionFactor("296", Toners._W435, 1),
				AddConversionFactor("332BA", Toners._W966, 1.426f),
				AddConversionFactor("332GA", Toners._W956, 1.426f),
				AddConversionFactor("332GB", Toners._W957, 1.426f),
				AddConversionFactor("332RA", Toners._W923, 1.426f),
				AddConversionFactor("332VA", Toners._W977, 1.426f),
				AddConversionFactor("332XB", Toners._W968, 1.426f),
				AddConversionFactor("332XG", Toners._W947, 1.426f),
				AddConversionFactor("332XS", Toners._W903, 1.426f),
				AddConversionFactor("332YA", Toners._W942, 1.426f),
				AddConversionFactor("333P", Toners._W900, 1.426f),
				AddConversionFactor("333PB", Toners._W969, 1.426f),
				AddConversionFactor("333PG", Toners._W943, 1.426f),
				AddConversionFactor("333PR", Toners._W927, 1.426f),
				AddConversionFactor("334GA", Toners._W954, 1.426f),
				AddConversionFactor("334GB", Toners._W955, 1.426f),
				AddConversionFactor("334PR", Toners._W920, 1.426f),
				AddConversionFactor("334RA", Toners._W933, 1.426f),
				AddConversionFactor("334RB", Toners._W932, 1.426f),
				AddConversionFactor("334RC", Toners._W953, 1.426f),
				AddConversionFactor("334RE", Toners._W952, 1.426f, true),
				AddConversionFactor("334WA", Toners._W901, 1.426f),
				AddConversionFactor("334WB", Toners._W902, 1.426f),
				AddConversionFactor("334XR", Toners._W924, 1.426f),
				AddConversionFactor("334ZA", Toners._W914, 1.426f),
				AddConversionFactor("335", Toners._W459, 1),
				AddConversionFactor("342", Toners._W622, 1.426f),
				AddConversionFactor("350", Toners._W727, 1),
				AddConversionFactor("355", Toners._W236, 1.113f),
				AddConversionFactor("356", Toners._W230, 1.109f),
				AddConversionFactor("360", Toners._W239, 1.331f),
				AddConversionFactor("361", Toners._W346, 1.426f),
				AddConversionFactor("379", Toners._W658, 1.426f),
				AddConversionFactor("400", Toners._W145, 1.535),
				AddConversionFactor("527", Toners._W221, 1.109f),
				AddConversionFactor("534", Toners._W676, 1.426f),
				AddConversionFactor("535", Toners._W677, 1.426f),
				AddConversionFactor("537", Toners._W723, 1.174f),
				AddConversionFactor("558", Toners._W434, 1.426f),
				AddConversionFactor("568", Toners._W233, 1.248f),
				AddConversionFactor("575", Toners._W651, 1.248),
				AddConversionFactor("577", Toners._W545, 1.331f),
				AddConversionFactor("579", Toners._W436, 1.331f),
				AddConversionFactor("599", Toners._W234, 1.535),
				AddConversionFactor("666", Toners._W000, 1),
				AddConversionFactor("732", Toners._W565, 1.426f),
				AddConversionFactor("744", Toners._W160, 1.426f),
				AddConversionFactor("777", Toners._W001, 1.426f),
				AddConversionFactor("888C", Toners._W801, 1),
				AddConversionFactor("888CC", Toners._W805, 1),
				AddConversionFactor("888DC", Toners._W804, 0.962f),
				AddConversionFactor("888DF", Toners._W803, 0.883f),
				AddConversionFactor("888EC", Toners._W806, 1),
				AddConversionFactor("888MS", Toners._W802, 1),
				AddConversionFactor("888YA", Toners._W841, 1),
				AddConversionFactor("952", Toners._W322, 1.535),
				AddConversionFactor("954", Toners._W725, 1),
				AddConversionFactor("971", Toners._W766, 1.426f),
				AddConversionFactor("974", Toners._W432, 0.951f),
				AddConversionFactor("980", Toners._W653, 1.174f),
				#endregion WW
			}.Contains(false))
			{
				// The method treats any false result as a duplicate, and this plain Exception
				// escapes the method and stops initialization. For example, entering "575" a
				// second time, or mapping a second code to W651, would make one call return false,
				// assuming the duplicate check covers that case. The message does not say which
				// entry failed, so a failure has to be traced through the list by hand.
				throw new Exception("Duplicate conversion factor found.");
			}
		}

		#region Toners Interface
		/// <summary>
		/// Holds the string keys shared by the ingredient table and the conversion table. Each
		/// constant's value is its name without the leading underscore; for example, _W622 holds
		/// "W622". Because they are const, callers inside the assembly compile the values in
		/// directly. If a value is changed, rebuild everything that uses it.
		/// </summary>
		internal static class Toners
		{
			/// <summary>
			/// The constants are listed in ascending order of their value. The same key must be
			/// used in both initialization methods, or an ingredient and its conversion factor will
			/// refer to different entries.
			/// </summary>
			internal const string _W000 = "W000";
			internal const string _W001 = "W001";
			internal const string _W100 = "W100";
			internal const string _W101 = "W101";
			internal const string _W102 = "W102";
			internal const string _W144 = "W144";
			internal const string _W145 = "W145";
			internal const string _W147 = "W147";
			internal const string _W160 = "W160";
			internal const string _W221 = "W221";
			internal const string _W230 = "W230";
			internal const string _W233 = "W233";
			internal const string _W234 = "W234";
			internal const string _W235 = "W235";
			internal const string _W236 = "W236";
			internal const string _W239 = "W239";
			internal const string _W322 = "W322";
			internal const string _W346 = "W346";
			internal const string _W432 = "W432";
			internal const string _W434 = "W434";
			internal const string _W435 = "W435";
			internal const string _W436 = "W436";
			internal const string _W451 = "W451";
			internal const string _W452 = "W452";
			internal const string _W459 = "W459";
			internal const string _W545 = "W545";
			internal const string _W565 = "W565";
			internal const string _W622 = "W622";
			internal const string _W651 = "W651";
			internal const string _W653 = "W653";
			internal const string _W658 = "W658";
			internal const string _W676 = "W676";
			internal const string _W677 = "W677";
			internal const string _W723 = "W723";
			internal const string _W725 = "W725";
			internal const string _W727 = "W727";
			internal const string _W766 = "W766";
			/// <summary>
			/// The W80x and W841 keys are the ones registered as MetallicAlu ingredients. Their
			/// conversion codes all begin with "888".
			/// </summary>
			internal const string _W801 = "W801";
			internal const string _W802 = "W802";
			internal const string _W803 = "W803";
			internal const string _W804 = "W804";
			internal const string _W805 = "W805";
			internal const string _W806 = "W806";
			internal const string _W841 = "W841";
			/// <summary>
			/// The W9xx keys here are the ones registered as PearlMica ingredients.
			/// </summary>
			internal const string _W900 = "W900";
			internal const string _W901 = "W901";
			internal const string _W902 = "W902";
			internal const string _W903 = "W903";
			internal const string _W914 = "W914";
			internal const string _W920 = "W920";
			internal const string _W923 = "W923";
			internal const string _W924 = "W924";
			internal const string _W927 = "W927";
			internal const string _W932 = "W932";
			internal const string _W933 = "W933";
			internal const string _W942 = "W942";
			internal const string _W943 = "W943";
			internal const string _W947 = "W947";
			internal const string _W952 = "W952";
			internal const string _W953 = "W953";
			internal const string _W954 = "W954";
			internal const string _W955 = "W955";
			internal const string _W956 = "W956";
			internal const string _W957 = "W957";
			internal const string _W966 = "W966";
			internal const string _W968 = "W968";
			internal const string _W969 = "W969";
			internal const string _W977 = "W977";
		}
		#endregion Toners Interface
	}
}
