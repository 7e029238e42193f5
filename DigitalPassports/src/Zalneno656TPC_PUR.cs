/*
 * Defines one product for the engine framework: a sealed subclass of ZENBEZAProduct that passes
 * its numeric id, display name and short code to the base constructor and then registers its own
 * services. These are a formula-conversion handler type, two mixing engines that are fixed
 * instances of the not-supported variants, and a formulation-settings type. The two protected
 * overrides fill the product's data: one adds 57 ingredients, the other adds 57 conversion
 * factors, one for each ingredient code, each mapping a code to itself with factor 1. The nested
 * Toners class holds the code strings both overrides use, so that every ingredient added has a
 * matching conversion factor.
 */
using System;
using System.Linq;

using JALRILIX.Common.Engines;
using JALRILIX.Common.Engines.FormulaConversion;
using JALRILIX.Common.Entities;
using JALRILIX.Products.Customizations.FormulaConversion;
using JALRILIX.Products.Customizations.MixingRules;

using SELROTEC.DDC.Fractal;

namespace JALRILIX.Products
{
	/// <summary>
	/// Zalneno 656 TPC-PUR
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public sealed class Zalneno656TPC_PUR : ZENBEZAProduct
	{
		/// <summary>
		/// Internal, so only code in this assembly can create the product. The base constructor
		/// runs first with the id, name and short code passed as given. The service registrations
		/// below are then made on the new instance.
		/// </summary>
		internal Zalneno656TPC_PUR()
			: base(317, "Zalneno 656 TPC-PUR", "S656")
		{
			// The product-specific handler and mixing-engine registrations are made before the
			// formulation-settings registration. Both steps run only after the base constructor
			// has finished, as C# runs base constructors first.
			InitCustomRegistrations();

			// Registered by type, not by instance, unlike the mixing engines. Only the
			// implementing type is recorded here for the IFormulationSettings service.
			RegisterServiceByType<IFormulationSettings, Zalneno656TPC_PURFormulationSettings>();
		}

		/// <summary>
		/// This gathers the registrations that are specific to this product. Formula conversion
		/// uses the Zalneno656TPC handler, and both mixing rules resolve to the not-supported
		/// variants.
		/// </summary>
		private void InitCustomRegistrations()
		{
			// Formula Conversion
			RegisterServiceByType<FormulaConversionHandlerBase, Zalneno656TPC>();

			// The service key is the closed generic MixingEngineBase over the binder-correct input
			// and output models. A consumer must ask for exactly this input/output pair to get the
			// BinderCorrectionNotSupported instance. The instance is created once per product
			// object, during construction.
			RegisterServiceInstanceBy<Common.Engines.MixingRules.MixingEngineBase<Common.Engines.MixingRules.Models.MixingBinderCorrectInput, Common.Engines.MixingRules.Models.MixingBinderCorrectOutput>>(new BinderCorrectionNotSupported());
			// Same pattern as the line above, for the toner-list input/output pair. Each product
			// object keeps its own TonerListUpdateNotSupported instance rather than a type to
			// build later.
			RegisterServiceInstanceBy<Common.Engines.MixingRules.MixingEngineBase<Common.Engines.MixingRules.Models.MixingTonerListInput, Common.Engines.MixingRules.Models.MixingTonerListOutput>>(new TonerListUpdateNotSupported());
		}

		/// <summary>
		/// Fixed at false for this product. Code that reads the property through the base type gets
		/// this value without any computation.
		/// </summary>
		public override bool IsPrimaryDerived
		{
			get { return false; }
		}

		/// <summary>
		/// A new DateTime is built on every read. Its Kind is Unspecified, because the
		/// year/month/day constructor sets no time zone.
		/// </summary>
		public override DateTime IntroductionDate
		{
			get { return new DateTime(2016, 11, 14); }
		}

		/// <summary>
		/// Adds 57 ingredients in three groups: 33 codes passed as string literals, the two GK44
		/// codes, and 22 secondary products passed as Toners constants. The return value of each
		/// AddIngredient call is kept in a local named after the code. The set of codes must stay
		/// the same as the one in InitializeConversionFactors, where every code has exactly one
		/// entry.
		/// </summary>
		protected override void InitializeIngredients()
		{
			// These codes are written as literals, while InitializeConversionFactors uses the
			// Toners constants for the same codes. A literal here must stay
			// character-for-character equal to its constant, or the ingredient and its conversion
			// factor will no longer share a key.
			var _GJ50_1103 = this.AddIngredient("GJ50-1103", new IngredientInfo(IngredientType.ColourEssence, 1.09, ColorGroup.Yellow, Availability.QuotaControlled, 4539, false, 0, 10, 0, 0, 0, "Yellow"));
			var _GJ50_2101 = this.AddIngredient("GJ50-2101", new IngredientInfo(IngredientType.ColourEssence, 1.122, ColorGroup.Orange, Availability.QuotaControlled, 4566, false, 0, 10, 0, 0, 0, "Red"));
			var _GJ50_3102 = this.AddIngredient("GJ50-3102", new IngredientInfo(IngredientType.ColourEssence, 1.174, ColorGroup.DarkRed, Availability.QuotaControlled, 4593, false, 0, 10, 0, 0, 0, "Red"));
			// This entry and the next are the only two in the first group that differ from their
			// neighbours in type or group. The first is a colour essence in the White group, the
			// second is IngredientType.Material in ColorGroup.Material. All the others in the
			// group are colour essences with a colour group.
			var _GJ50_0001 = this.AddIngredient("GJ50-0001", new IngredientInfo(IngredientType.ColourEssence, 1.74, ColorGroup.White, Availability.QuotaControlled, 4647, false, 0, 10, 0, 0, 0, "WHITE"));
			var _GJ50_0002 = this.AddIngredient("GJ50-0002", new IngredientInfo(IngredientType.Material, 1.84, ColorGroup.Material, Availability.QuotaControlled, 4648, false, 0, 10, 0, 0, 0, "Extender"));
			var _GJ50_1001 = this.AddIngredient("GJ50-1001", new IngredientInfo(IngredientType.ColourEssence, 1.7, ColorGroup.Yellow, Availability.QuotaControlled, 4649, false, 0, 10, 0, 0, 0, "OCRA YELLOW"));
			var _GJ50_1003 = this.AddIngredient("GJ50-1003", new IngredientInfo(IngredientType.ColourEssence, 1.11, ColorGroup.Yellow, Availability.QuotaControlled, 4650, false, 0, 10, 0, 0, 0, "KLONDIKE YELLOW 21"));
			var _GJ50_1004 = this.AddIngredient("GJ50-1004", new IngredientInfo(IngredientType.ColourEssence, 1.36, ColorGroup.Yellow, Availability.QuotaControlled, 4651, false, 0, 10, 0, 0, 0, "CITROUS YELLOW 19"));
			var _GJ50_1015 = this.AddIngredient("GJ50-1015", new IngredientInfo(IngredientType.ColourEssence, 1.11, ColorGroup.Yellow, Availability.QuotaControlled, 4653, false, 0, 10, 0, 0, 0, "SPRINGLIKE YELLOW 11"));
			var _GJ50_1016 = this.AddIngredient("GJ50-1016", new IngredientInfo(IngredientType.ColourEssence, 1.07, ColorGroup.Yellow, Availability.QuotaControlled, 4654, false, 0, 10, 0, 0, 0, "DAWSON YELLOW"));
			var _GJ50_1019 = this.AddIngredient("GJ50-1019", new IngredientInfo(IngredientType.ColourEssence, 1.048, ColorGroup.Yellow, Availability.QuotaControlled, 4655, false, 0, 10, 0, 0, 0, "SHARP YELLOW"));
			var _GJ50_1020 = this.AddIngredient("GJ50-1020", new IngredientInfo(IngredientType.ColourEssence, 1.121, ColorGroup.Yellow, Availability.QuotaControlled, 4656, false, 0, 10, 0, 0, 0, "YOT"));
			var _GJ50_2010 = this.AddIngredient("GJ50-2010", new IngredientInfo(IngredientType.ColourEssence, 1.01, ColorGroup.Orange, Availability.QuotaControlled, 4658, false, 0, 10, 0, 0, 0, "MAE WEST ORANGE 31"));
			var _GJ50_2037 = this.AddIngredient("GJ50-2037", new IngredientInfo(IngredientType.ColourEssence, 1.13, ColorGroup.Orange, Availability.QuotaControlled, 4660, false, 0, 10, 0, 0, 0, "SUNSET ORANGE"));
			var _GJ50_3003 = this.AddIngredient("GJ50-3003", new IngredientInfo(IngredientType.ColourEssence, 1.76, ColorGroup.DarkRed, Availability.QuotaControlled, 4661, false, 0, 10, 0, 0, 0, "IRON RED 48"));
			var _GJ50_3006 = this.AddIngredient("GJ50-3006", new IngredientInfo(IngredientType.ColourEssence, 1.02, ColorGroup.DarkRed, Availability.QuotaControlled, 4662, false, 0, 10, 0, 0, 0, "ROSA LITCHI"));
			var _GJ50_3013 = this.AddIngredient("GJ50-3013", new IngredientInfo(IngredientType.ColourEssence, 1.02, ColorGroup.DarkRed, Availability.QuotaControlled, 4663, false, 0, 10, 0, 0, 0, "MARKET LIGHT RED"));
			var _GJ50_3014 = this.AddIngredient("GJ50-3014", new IngredientInfo(IngredientType.ColourEssence, 1.18, ColorGroup.DarkRed, Availability.QuotaControlled, 4664, false, 0, 10, 0, 0, 0, "ROT 32"));
			var _GJ50_3015 = this.AddIngredient("GJ50-3015", new IngredientInfo(IngredientType.ColourEssence, 0.99, ColorGroup.DarkRed, Availability.QuotaControlled, 4665, false, 0, 10, 0, 0, 0, "ROSSO RUBINO"));
			var _GJ50_3017 = this.AddIngredient("GJ50-3017", new IngredientInfo(IngredientType.ColourEssence, 1.11, ColorGroup.DarkRed, Availability.QuotaControlled, 4666, false, 0, 10, 0, 0, 0, "SPORT RED 44"));
			var _GJ50_3032 = this.AddIngredient("GJ50-3032", new IngredientInfo(IngredientType.ColourEssence, 1.053, ColorGroup.DarkRed, Availability.QuotaControlled, 4667, false, 0, 10, 0, 0, 0, "FAST MAROON"));
			var _GJ50_3047 = this.AddIngredient("GJ50-3047", new IngredientInfo(IngredientType.ColourEssence, 1.03, ColorGroup.DarkRed, Availability.QuotaControlled, 4669, false, 0, 10, 0, 0, 0, "SCARLETTO RED PLUS"));
			var _GJ50_4029 = this.AddIngredient("GJ50-4029", new IngredientInfo(IngredientType.ColourEssence, 1.02, ColorGroup.LightPurple, Availability.QuotaControlled, 4670, false, 0, 10, 0, 0, 0, "VIOLETTO II"));
			var _GJ50_4043 = this.AddIngredient("GJ50-4043", new IngredientInfo(IngredientType.ColourEssence, 1.03, ColorGroup.DarkPurple, Availability.QuotaControlled, 4671, false, 0, 10, 0, 0, 0, "MAGENTA 43"));
			var _GJ50_5002 = this.AddIngredient("GJ50-5002", new IngredientInfo(IngredientType.ColourEssence, 1.03, ColorGroup.Blue, Availability.QuotaControlled, 4672, false, 0, 10, 0, 0, 0, "CYAN BLUE 74"));
			var _GJ50_5007 = this.AddIngredient("GJ50-5007", new IngredientInfo(IngredientType.ColourEssence, 1.06, ColorGroup.Blue, Availability.QuotaControlled, 4674, false, 0, 10, 0, 0, 0, "SEA BLUE"));
			var _GJ50_5008 = this.AddIngredient("GJ50-5008", new IngredientInfo(IngredientType.ColourEssence, 1.07, ColorGroup.Blue, Availability.QuotaControlled, 4675, false, 0, 10, 0, 0, 0, "VERSAILLES BLUE"));
			var _GJ50_5014 = this.AddIngredient("GJ50-5014", new IngredientInfo(IngredientType.ColourEssence, 1.06, ColorGroup.Blue, Availability.QuotaControlled, 4676, false, 0, 10, 0, 0, 0, "PHTALO BLUE II"));
			var _GJ50_6005 = this.AddIngredient("GJ50-6005", new IngredientInfo(IngredientType.ColourEssence, 1.09, ColorGroup.Green, Availability.QuotaControlled, 4677, false, 0, 10, 0, 0, 0, "SCOTLAND GREEN 62"));
			var _GJ50_6006 = this.AddIngredient("GJ50-6006", new IngredientInfo(IngredientType.ColourEssence, 1.094, ColorGroup.Green, Availability.QuotaControlled, 4678, false, 0, 10, 0, 0, 0, "LEAF GREEN"));
			var _GJ50_9002 = this.AddIngredient("GJ50-9002", new IngredientInfo(IngredientType.ColourEssence, 1.04, ColorGroup.Black, Availability.QuotaControlled, 4679, false, 0, 10, 0, 0, 0, "LONDON BLACK"));
			var _GJ50_9005 = this.AddIngredient("GJ50-9005", new IngredientInfo(IngredientType.ColourEssence, 1.05, ColorGroup.Black, Availability.QuotaControlled, 4680, false, 0, 10, 0, 0, 0, "DARK 5"));
			var _GJ50_9008 = this.AddIngredient("GJ50-9008", new IngredientInfo(IngredientType.ColourEssence, 1.07, ColorGroup.Black, Availability.QuotaControlled, 4681, false, 0, 10, 0, 0, 0, "WENGE BLACK"));

			// The two GK44 entries pass 1 as the eighth IngredientInfo argument where every GJ50
			// entry passes 10. Everything else follows the same argument pattern: false, then 0,
			// the varying eighth argument, and three zeros before the label.
			var _GK44_2103 = this.AddIngredient("GK44-2103", new IngredientInfo(IngredientType.Material, 1.024, ColorGroup.Material, Availability.QuotaControlled, 4682, false, 0, 1, 0, 0, 0, "Convertor"));
			var _GK44_2403 = this.AddIngredient("GK44-2403", new IngredientInfo(IngredientType.ColourEssence, 1.354, ColorGroup.White, Availability.QuotaControlled, 4683, false, 0, 1, 0, 0, 0, "Convertor FW"));

			// Secondary Products
			var _GJ50_0049 = this.AddIngredient(Toners._GJ50_0049, new IngredientInfo(IngredientType.ColourEssence, 1.34, ColorGroup.White, Availability.QuotaControlled, 5175, false, 0, 10, 0, 0, 0, "micro titanium white"));
			// From here on the code comes from the Toners class instead of a literal. Renaming one
			// of these constants changes both the ingredient key and its conversion-factor key
			// together.
			var _GJ50_0032 = this.AddIngredient(Toners._GJ50_0032, new IngredientInfo(IngredientType.TexturingAgent, 0.98, ColorGroup.Material, Availability.QuotaControlled, 16390, false, 0, 10, 0, 0, 0, "Texturing Paste"));
			var _GJ50_0067 = this.AddIngredient(Toners._GJ50_0067, new IngredientInfo(IngredientType.Material, 1.03, ColorGroup.Material, Availability.QuotaControlled, 16421, false, 0, 10, 0, 0, 0, "Zalneno Thickener"));
			var _GJ50_0030 = this.AddIngredient(Toners._GJ50_0030, new IngredientInfo(IngredientType.TexturingAgent, 1.006, ColorGroup.Material, Availability.QuotaControlled, 16452, false, 0, 10, 0, 0, 0, "TXT Flow"));
			// The only ingredient added with IngredientType.OpacifyingAgent. The entries around it
			// use TexturingAgent, Material or Special2 with ColorGroup.Material or
			// ColorGroup.None.
			var _GJ50_0004 = this.AddIngredient(Toners._GJ50_0004, new IngredientInfo(IngredientType.OpacifyingAgent, 1.12, ColorGroup.Material, Availability.QuotaControlled, 23992, false, 0, 10, 0, 0, 0, "Salcomat2"));
			// This entry and the Special2 entries after it use ColorGroup.None. The MicaPigment
			// entries from the BLUE PEARL line onward use real colour groups such as Blue, Green
			// or DarkRed, or the Special and TheInBetweenColor groups.
			var _GJ50_7001 = this.AddIngredient(Toners._GJ50_7001, new IngredientInfo(IngredientType.Special2, 1.92, ColorGroup.None, Availability.QuotaControlled, 28208, false, 0, 10, 0, 0, 0, "Plate Like"));
			var _GJ50_9010 = this.AddIngredient(Toners._GJ50_9010, new IngredientInfo(IngredientType.Special2, 1.1, ColorGroup.None, Availability.QuotaControlled, 28209, false, 0, 10, 0, 0, 0, "SALCOMETAL 6"));
			var _GJ50_9014 = this.AddIngredient(Toners._GJ50_9014, new IngredientInfo(IngredientType.Special2, 1.1, ColorGroup.None, Availability.QuotaControlled, 28210, false, 0, 10, 0, 0, 0, "SALCOMETAL 8"));
			var _GJ50_910H = this.AddIngredient(Toners._GJ50_910H, new IngredientInfo(IngredientType.Special2, 1.13, ColorGroup.None, Availability.QuotaControlled, 28211, false, 0, 10, 0, 0, 0, "SALCOMETAL 9"));
			var _GJ50_920H = this.AddIngredient(Toners._GJ50_920H, new IngredientInfo(IngredientType.Special2, 1.07, ColorGroup.None, Availability.QuotaControlled, 28212, false, 0, 10, 0, 0, 0, "SALCOMETAL 10"));
			var _GJ50_9595 = this.AddIngredient(Toners._GJ50_9595, new IngredientInfo(IngredientType.Special2, 1.15, ColorGroup.None, Availability.QuotaControlled, 28213, false, 0, 10, 0, 0, 0, "SALCOMETAL 4"));
			// The mica pigments carry a colour group like the colour essences do, even though they
			// belong to the secondary products.
			var _GJ50_9303 = this.AddIngredient(Toners._GJ50_9303, new IngredientInfo(IngredientType.MicaPigment, 1.25, ColorGroup.Blue, Availability.QuotaControlled, 28215, false, 0, 10, 0, 0, 0, "BLUE PEARL"));
			var _GJ50_9305 = this.AddIngredient(Toners._GJ50_9305, new IngredientInfo(IngredientType.MicaPigment, 1.25, ColorGroup.Green, Availability.QuotaControlled, 28216, false, 0, 10, 0, 0, 0, "GREEN PEARL"));
			var _GJ50_9308 = this.AddIngredient(Toners._GJ50_9308, new IngredientInfo(IngredientType.MicaPigment, 1.228, ColorGroup.TheInBetweenColor, Availability.QuotaControlled, 28217, false, 0, 10, 0, 0, 0, "WHITE PEARL"));
			var _GJ50_9309 = this.AddIngredient(Toners._GJ50_9309, new IngredientInfo(IngredientType.MicaPigment, 1.256, ColorGroup.DarkRed, Availability.QuotaControlled, 28218, false, 0, 10, 0, 0, 0, "RED PEARL"));
			var _GJ50_9310 = this.AddIngredient(Toners._GJ50_9310, new IngredientInfo(IngredientType.MicaPigment, 1.1, ColorGroup.Special, Availability.QuotaControlled, 28219, false, 0, 10, 0, 0, 0, "GOLD PEARL"));
			var _GJ50_9311 = this.AddIngredient(Toners._GJ50_9311, new IngredientInfo(IngredientType.MicaPigment, 1.157, ColorGroup.DarkRed, Availability.QuotaControlled, 28220, false, 0, 10, 0, 0, 0, "COPPER PEARL"));
			var _GJ50_9312 = this.AddIngredient(Toners._GJ50_9312, new IngredientInfo(IngredientType.MicaPigment, 1.233, ColorGroup.LightPurple, Availability.QuotaControlled, 28221, false, 0, 10, 0, 0, 0, "VIOLETT PEARL"));
			var _GJ50_9313 = this.AddIngredient(Toners._GJ50_9313, new IngredientInfo(IngredientType.MicaPigment, 1.243, ColorGroup.Yellow, Availability.QuotaControlled, 28222, false, 0, 10, 0, 0, 0, "YELLOW PEARL"));
			var _GJ50_9314 = this.AddIngredient(Toners._GJ50_9314, new IngredientInfo(IngredientType.MicaPigment, 1.251, ColorGroup.TheInBetweenColor, Availability.QuotaControlled, 28223, false, 0, 10, 0, 0, 0, "FINE SILVER PEARL"));
			var _GJ50_9315 = this.AddIngredient(Toners._GJ50_9315, new IngredientInfo(IngredientType.MicaPigment, 1.25, ColorGroup.Blue, Availability.QuotaControlled, 28224, false, 0, 10, 0, 0, 0, "FINE BLUE PEARL"));
			// Last of the 57 ingredients. A new ingredient needs a Toners constant and a matching
			// AddConversionFactor entry as well.
			var _GJ50_9316 = this.AddIngredient(Toners._GJ50_9316, new IngredientInfo(IngredientType.MicaPigment, 1.248, ColorGroup.Yellow, Availability.QuotaControlled, 28225, false, 0, 10, 0, 0, 0, "FINE GOLD PEARL"));
		}

		/// <summary>
		/// Builds a one-to-one table: each of the 57 codes is converted to itself with factor 1.
		/// For example, the first entry maps GJ50-0001 to GJ50-0001, so an amount of 2.5 of that
		/// code stays 2.5 of the same code. The fourth argument is true for the GK44 codes, the
		/// secondary products, and GJ50-1103, GJ50-2101 and GJ50-3102. It is false for the other
		/// colour essences and GJ50-0002.
		/// </summary>
		protected override void InitializeConversionFactors()
		{
			// An array initializer evaluates every element, so all 57 AddConversionFactor calls
			// run, in the listed order, before any result is checked. A false result early in the
			// list does not stop the later calls. The entries are in code order, but the check
			// below does not depend on that order.
			bool[] successAll = new bool[] {
				AddConversionFactor(Toners._GJ50_0001, Toners._GJ50_0001, 1, false),
				AddConversionFactor(Toners._GJ50_0002, Toners._GJ50_0002, 1, false),
				AddConversionFactor(Toners._GJ50_0004, Toners._GJ50_0004, 1, true),
				AddConversionFactor(Toners._GJ50_0030, Toners._GJ50_0030, 1, true),
				AddConversionFactor(Toners._GJ50_0032, Toners._GJ50_0032, 1, true),
				AddConversionFactor(Toners._GJ50_0049, Toners._GJ50_0049, 1, true),
				AddConversionFactor(Toners._GJ50_0067, Toners._GJ50_0067, 1, true),
				AddConversionFactor(Toners._GJ50_1001, Toners._GJ50_1001, 1, false),
				AddConversionFactor(Toners._GJ50_1003, Toners._GJ50_1003, 1, false),
				AddConversionFactor(Toners._GJ50_1004, Toners._GJ50_1004, 1, false),
				AddConversionFactor(Toners._GJ50_1015, Toners._GJ50_1015, 1, false),
				AddConversionFactor(Toners._GJ50_1016, Toners._GJ50_1016, 1, false),
				AddConversionFactor(Toners._GJ50_1019, Toners._GJ50_1019, 1, false),
				AddConversionFactor(Toners._GJ50_1020, Toners._GJ50_1020, 1, false),
				AddConversionFactor(Toners._GJ50_1103, Toners._GJ50_1103, 1, true),
				AddConversionFactor(Toners._GJ50_2010, Toners._GJ50_2010, 1, false),
				AddConversionFactor(Toners._GJ50_2037, Toners._GJ50_2037, 1, false),
				AddConversionFactor(Toners._GJ50_2101, Toners._GJ50_2101, 1, true),
				AddConversionFactor(Toners._GJ50_3003, Toners._GJ50_3003, 1, false),
				AddConversionFactor(Toners._GJ50_3006, Toners._GJ50_3006, 1, false),
				AddConversionFactor(Toners._GJ50_3013, Toners._GJ50_3013, 1, false),
				AddConversionFactor(Toners._GJ50_3014, Toners._GJ50_3014, 1, false),
				AddConversionFactor(Toners._GJ50_3015, Toners._GJ50_3015, 1, false),
				AddConversionFactor(Toners._GJ50_3017, Toners._GJ50_3017, 1, false),
				AddConversionFactor(Toners._GJ50_3032, Toners._GJ50_3032, 1, false),
				AddConversionFactor(Toners._GJ50_3047, Toners._GJ50_3047, 1, false),
				AddConversionFactor(Toners._GJ50_3102, Toners._GJ50_3102, 1, true),
				AddConversionFactor(Toners._GJ50_4029, Toners._GJ50_4029, 1, false),
				AddConversionFactor(Toners._GJ50_4043, Toners._GJ50_4043, 1, false),
				AddConversionFactor(Toners._GJ50_5002, Toners._GJ50_5002, 1, false),
				AddConversionFactor(Toners._GJ50_5007, Toners._GJ50_5007, 1, false),
				AddConversionFactor(Toners._GJ50_5008, Toners._GJ50_5008, 1, false),
				AddConversionFactor(Toners._GJ50_5014, Toners._GJ50_5014, 1, false),
				AddConversionFactor(Toners._GJ50_6005, Toners._GJ50_6005, 1, false),
				AddConversionFactor(Toners._GJ50_6006, Toners._GJ50_6006, 1, false),
				AddConversionFactor(Toners._GJ50_7001, Toners._GJ50_7001, 1, true),
				AddConversionFactor(Toners._GJ50_9002, Toners._GJ50_9002, 1, false),
				AddConversionFactor(Toners._GJ50_9005, Toners._GJ50_9005, 1, false),
				AddConversionFactor(Toners._GJ50_9008, Toners._GJ50_9008, 1, false),
				AddConversionFactor(Toners._GJ50_9010, Toners._GJ50_9010, 1, true),
				AddConversionFactor(Toners._GJ50_9014, Toners._GJ50_9014, 1, true),
				AddConversionFactor(Toners._GJ50_910H, Toners._GJ50_910H, 1, true),
				AddConversionFactor(Toners._GJ50_920H, Toners._GJ50_920H, 1, true),
				AddConversionFactor(Toners._GJ50_9303, Toners._GJ50_9303, 1, true),
				AddConversionFactor(Toners._GJ50_9305, Toners._GJ50_9305, 1, true),
				AddConversionFactor(Toners._GJ50_9308, Toners._GJ50_9308, 1, true),
				AddConversionFactor(Toners._GJ50_9309, Toners._GJ50_9309, 1, true),
				AddConversionFactor(Toners._GJ50_9310, Toners._GJ50_9310, 1, true),
				AddConversionFactor(Toners._GJ50_9311, Toners._GJ50_9311, 1, true),
				AddConversionFactor(Toners._GJ50_9312, Toners._GJ50_9312, 1, true),
				AddConversionFactor(Toners._GJ50_9313, Toners._GJ50_9313, 1, true),
				AddConversionFactor(Toners._GJ50_9314, Toners._GJ50_9314, 1, true),
				AddConversionFactor(Toners._GJ50_9315, Toners._GJ50_9315, 1, true),
				AddConversionFactor(Toners._GJ50_9316, Toners._GJ50_9316, 1, true),
				AddConversionFactor(Toners._GJ50_9595, Toners._GJ50_9595, 1, true),
				AddConversionFactor(Toners._GK44_2103, Toners._GK44_2103, 1, true),
				AddConversionFactor(Toners._GK44_2403, Toners._GK44_2403, 1, true),
			};
			// Contains scans the whole array, so a single false result among the 57 is enough to
			// fail. Each pair in the list is distinct, so a false result comes from whatever
			// AddConversionFactor itself rejects.
			if (successAll.Contains(false))
			{
				// Throws a plain System.Exception, not a more specific type, so a caller can only
				// catch it as Exception. Because every call has already run by this point, the
				// factors that were accepted stay added when it is thrown.
				throw new Exception("Duplicate conversion factor found.");
			}
		}

		/// <summary>
		/// Single source of the code strings used as conversion-factor keys and as the keys of the
		/// secondary ingredients. Each constant is named after its value, with the hyphen replaced
		/// by an underscore and a leading underscore added, because identifiers cannot contain
		/// hyphens or start with a digit.
		/// </summary>
		internal static class Toners
		{
			/// <summary>
			/// These are const fields, so their values are copied into each use at compile time.
			/// Changing a value here needs a rebuild of the code that uses it.
			/// </summary>
			internal const string _GJ50_0001 = "GJ50-0001";
			internal const string _GJ50_0002 = "GJ50-0002";
			internal const string _GJ50_0004 = "GJ50-0004";
			internal const string _GJ50_0030 = "GJ50-0030";
			internal const string _GJ50_0032 = "GJ50-0032";
			internal const string _GJ50_0049 = "GJ50-0049";
			internal const string _GJ50_0067 = "GJ50-0067";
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
			/// <summary>
			/// The codes are listed in string order, so GJ50-7001 comes between the 6xxx and 9xxx
			/// codes.
			/// </summary>
			internal const string _GJ50_7001 = "GJ50-7001";
			internal const string _GJ50_9002 = "GJ50-9002";
			internal const string _GJ50_9005 = "GJ50-9005";
			internal const string _GJ50_9008 = "GJ50-9008";
			internal const string _GJ50_9010 = "GJ50-9010";
			internal const string _GJ50_9014 = "GJ50-9014";
			/// <summary>
			/// Codes are not all numeric. This one and GJ50-920H end in a letter, so code strings
			/// must be compared as text, not parsed as numbers.
			/// </summary>
			internal const string _GJ50_910H = "GJ50-910H";
			internal const string _GJ50_920H = "GJ50-920H";
			internal const string _GJ50_9303 = "GJ50-9303";
			internal const string _GJ50_9305 = "GJ50-9305";
			internal const string _GJ50_9308 = "GJ50-9308";
			internal const string _GJ50_9309 = "GJ50-9309";
			internal const string _GJ50_9310 = "GJ50-9310";
			internal const string _GJ50_9311 = "GJ50-9311";
			internal const string _GJ50_9312 = "GJ50-9312";
			internal const string _GJ50_9313 = "GJ50-9313";
			internal const string _GJ50_9314 = "GJ50-9314";
			internal const string _GJ50_9315 = "GJ50-9315";
			internal const string _GJ50_9316 = "GJ50-9316";
			internal const string _GJ50_9595 = "GJ50-9595";
			/// <summary>
			/// The two GK44 codes close the list. They are the only ones outside the GJ50 prefix
			/// and are also registered in both overrides.
			/// </summary>
			internal const string _GK44_2103 = "GK44-2103";
			internal const string _GK44_2403 = "GK44-2403";
		}
	}
}
