/*
 * Describes one coating product to the engine it plugs into. The constructor passes fixed
 * identifiers to the ZENBEZAProduct base and then registers the services this product replaces.
 * Two overrides fill the product's ingredient table and its conversion factors, both keyed by
 * string codes from the nested Toners class. InitializeIngredients attaches an IngredientInfo to
 * every code in Toners. InitializeConversionFactors maps each GJ50 code onto itself with factor 1
 * and throws if any registration is refused. The nested Ixraren6002KACRCollection is the type
 * registered as this product's ConversionHandlerCollection and fills itself with four gloss-level
 * handlers when it is built.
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
using Fractal = SELROTEC.DDC.Fractal;

namespace JALRILIX.Products
{
	/// <summary>
	/// Ixraren 600 2K Acrylic Coil Coatings
	/// </summary>
	[ComVisible(false)]
	public sealed class Ixraren6002KACR : ZENBEZAProduct
	{
		/// <summary>
		/// Interior constructor initializes product name, code and ingredient view.
		/// </summary>
		internal Ixraren6002KACR()
			: base(346, "Ixraren 600 2K ACR", "600S")
		{
			// The base constructor has already run when this line executes, so the registration
			// helpers inherited from ZENBEZAProduct can be used. The product-specific overrides
			// are made first, and the formulation settings type is registered right after them.
			InitCustomRegistrations();
			// Registers a type rather than an instance: the IFormulationSettings contract is
			// mapped to Ixraren6002KACRFormulationSettings, and no settings object is created in
			// this constructor.
			RegisterServiceByType<IFormulationSettings, Ixraren6002KACRFormulationSettings>();
		}

		/// <summary>
		/// Groups the three product-specific service registrations. It is private and, within this
		/// class, is called only from the constructor, so each registration is made once for each
		/// product instance built.
		/// </summary>
		void InitCustomRegistrations()
		{
			// Makes the nested Ixraren6002KACRCollection the type registered for the
			// ConversionHandlerCollection service. Its constructor is what supplies the four
			// gloss-level conversion handlers, so a new gloss level is added there, not here.
			RegisterServiceByType<ConversionHandlerCollection, Ixraren6002KACRCollection>();
			// Unlike the type registrations, the two mixing-engine entries receive objects created
			// here, one per call. Each is keyed by a closed MixingEngineBase type built from its
			// input and output models, so the binder-correction slot and the toner-list slot
			// cannot be confused.
			RegisterServiceInstanceBy<MixingEngineBase<MixingBinderCorrectInput, MixingBinderCorrectOutput>>(new BinderCorrectionNotSupported());
			// The toner-list slot is filled the same way as the binder-correction slot above, with
			// its own TonerListUpdateNotSupported instance. Replacing either engine for this
			// product means changing only the object passed on these two lines.
			RegisterServiceInstanceBy<MixingEngineBase<MixingTonerListInput, MixingTonerListOutput>>(new TonerListUpdateNotSupported());
		}

		/// <summary>
		/// Gets a value indicating whether this instance is primary derived.
		/// </summary>
		/// <value><c>true</c> if this instance is primary derived; otherwise, <c>false</c>.</value>
		public override bool IsPrimaryDerived
		{
			// The override returns a constant and reads no state, so every read gives false for
			// this product.
			get { return false; }
		}

		/// <summary>
		/// Gets the introduction date.
		/// </summary>
		/// <value>The introduction date.</value>
		public override DateTime IntroductionDate
		{
			// A new DateTime is built on each read. It is a value type, so a caller that changes
			// its own copy cannot affect the value any other caller receives.
			get { return new DateTime(2016, 11, 13); }
		}

		/// <summary>
		/// Initialize the Ingredients of the Ixraren 600 2K Acrylic Coil Coatings Product 
		/// </summary>
		protected override void InitializeIngredients()
		{
			// Each call pairs a Toners code with an IngredientInfo. Across all GJ50 entries the
			// arguments after the identifier follow one pattern: false, then 0, 10, 0, 0, 0. Every
			// entry in this method is Fractal.Availability.Available. Only the ingredient type,
			// the decimal value, the color group, the integer identifier and the display name
			// vary. The list is not sorted by code, so look entries up by constant name rather
			// than by position when editing.
			AddIngredient(Toners._GJ50_0004, new Fractal.IngredientInfo(Fractal.IngredientType.Extender, 1.12, Fractal.ColorGroup.Clear, Fractal.Availability.Available, 19070, false, 0, 10, 0, 0, 0, "Salcomat2"));
			AddIngredient(Toners._GJ50_7001, new Fractal.IngredientInfo(Fractal.IngredientType.Additive, 1.92, Fractal.ColorGroup.Other, Fractal.Availability.Available, 19071, false, 0, 10, 0, 0, 0, "Plate Like"));
			AddIngredient(Toners._GJ50_1103, new Fractal.IngredientInfo(Fractal.IngredientType.Toner, 1.09, Fractal.ColorGroup.Yellow, Fractal.Availability.Available, 19072, false, 0, 10, 0, 0, 0, "Yellow"));
			AddIngredient(Toners._GJ50_2101, new Fractal.IngredientInfo(Fractal.IngredientType.Toner, 1.122, Fractal.ColorGroup.Orange, Fractal.Availability.Available, 19073, false, 0, 10, 0, 0, 0, "Red"));
			AddIngredient(Toners._GJ50_3102, new Fractal.IngredientInfo(Fractal.IngredientType.Toner, 1.174, Fractal.ColorGroup.Red, Fractal.Availability.Available, 19074, false, 0, 10, 0, 0, 0, "Red"));
			AddIngredient(Toners._GJ50_0049, new Fractal.IngredientInfo(Fractal.IngredientType.Toner, 1.34, Fractal.ColorGroup.White, Fractal.Availability.Available, 19075, false, 0, 10, 0, 0, 0, "micro titanium white"));
			AddIngredient(Toners._GJ50_0001, new Fractal.IngredientInfo(Fractal.IngredientType.Toner, 1.74, Fractal.ColorGroup.White, Fractal.Availability.Available, 19093, false, 0, 10, 0, 0, 0, "WHITE"));
			AddIngredient(Toners._GJ50_0002, new Fractal.IngredientInfo(Fractal.IngredientType.Binder, 1.84, Fractal.ColorGroup.Clear, Fractal.Availability.Available, 19094, false, 0, 10, 0, 0, 0, "Extender"));
			AddIngredient(Toners._GJ50_1001, new Fractal.IngredientInfo(Fractal.IngredientType.Toner, 1.7, Fractal.ColorGroup.Yellow, Fractal.Availability.Available, 19095, false, 0, 10, 0, 0, 0, "OCRA YELLOW"));
			AddIngredient(Toners._GJ50_1003, new Fractal.IngredientInfo(Fractal.IngredientType.Toner, 1.11, Fractal.ColorGroup.Yellow, Fractal.Availability.Available, 19096, false, 0, 10, 0, 0, 0, "KLONDIKE YELLOW 21"));
			AddIngredient(Toners._GJ50_1004, new Fractal.IngredientInfo(Fractal.IngredientType.Toner, 1.36, Fractal.ColorGroup.Yellow, Fractal.Availability.Available, 19097, false, 0, 10, 0, 0, 0, "CITROUS YELLOW 19"));
			AddIngredient(Toners._GJ50_1015, new Fractal.IngredientInfo(Fractal.IngredientType.Toner, 1.11, Fractal.ColorGroup.Yellow, Fractal.Availability.Available, 19099, false, 0, 10, 0, 0, 0, "SPRINGLIKE YELLOW 11"));
			AddIngredient(Toners._GJ50_1016, new Fractal.IngredientInfo(Fractal.IngredientType.Toner, 1.07, Fractal.ColorGroup.Yellow, Fractal.Availability.Available, 19100, false, 0, 10, 0, 0, 0, "DAWSON YELLOW"));
			AddIngredient(Toners._GJ50_1019, new Fractal.IngredientInfo(Fractal.IngredientType.Toner, 1.048, Fractal.ColorGroup.Yellow, Fractal.Availability.Available, 19101, false, 0, 10, 0, 0, 0, "SHARP YELLOW"));
			AddIngredient(Toners._GJ50_1020, new Fractal.IngredientInfo(Fractal.IngredientType.Toner, 1.121, Fractal.ColorGroup.Yellow, Fractal.Availability.Available, 19102, false, 0, 10, 0, 0, 0, "YOT"));
			AddIngredient(Toners._GJ50_2010, new Fractal.IngredientInfo(Fractal.IngredientType.Toner, 1.01, Fractal.ColorGroup.Orange, Fractal.Availability.Available, 19104, false, 0, 10, 0, 0, 0, "MAE WEST ORANGE 31"));
			AddIngredient(Toners._GJ50_2037, new Fractal.IngredientInfo(Fractal.IngredientType.Toner, 1.13, Fractal.ColorGroup.Orange, Fractal.Availability.Available, 19106, false, 0, 10, 0, 0, 0, "SUNSET ORANGE"));
			AddIngredient(Toners._GJ50_3003, new Fractal.IngredientInfo(Fractal.IngredientType.Toner, 1.76, Fractal.ColorGroup.Red, Fractal.Availability.Available, 19107, false, 0, 10, 0, 0, 0, "IRON RED 48"));
			AddIngredient(Toners._GJ50_3006, new Fractal.IngredientInfo(Fractal.IngredientType.Toner, 1.02, Fractal.ColorGroup.Red, Fractal.Availability.Available, 19108, false, 0, 10, 0, 0, 0, "ROSA LITCHI"));
			AddIngredient(Toners._GJ50_3013, new Fractal.IngredientInfo(Fractal.IngredientType.Toner, 1.02, Fractal.ColorGroup.Red, Fractal.Availability.Available, 19109, false, 0, 10, 0, 0, 0, "MARKET LIGHT RED"));
			AddIngredient(Toners._GJ50_3014, new Fractal.IngredientInfo(Fractal.IngredientType.Toner, 1.18, Fractal.ColorGroup.Red, Fractal.Availability.Available, 19110, false, 0, 10, 0, 0, 0, "ROT 32"));
			AddIngredient(Toners._GJ50_3015, new Fractal.IngredientInfo(Fractal.IngredientType.Toner, 0.99, Fractal.ColorGroup.Red, Fractal.Availability.Available, 19111, false, 0, 10, 0, 0, 0, "ROSSO RUBINO"));
			AddIngredient(Toners._GJ50_3017, new Fractal.IngredientInfo(Fractal.IngredientType.Toner, 1.11, Fractal.ColorGroup.Red, Fractal.Availability.Available, 19112, false, 0, 10, 0, 0, 0, "SPORT RED 44"));
			AddIngredient(Toners._GJ50_3032, new Fractal.IngredientInfo(Fractal.IngredientType.Toner, 1.053, Fractal.ColorGroup.Red, Fractal.Availability.Available, 19113, false, 0, 10, 0, 0, 0, "FAST MAROON"));
			AddIngredient(Toners._GJ50_3047, new Fractal.IngredientInfo(Fractal.IngredientType.Toner, 1.03, Fractal.ColorGroup.Red, Fractal.Availability.Available, 19114, false, 0, 10, 0, 0, 0, "SCARLETTO RED PLUS"));
			AddIngredient(Toners._GJ50_4029, new Fractal.IngredientInfo(Fractal.IngredientType.Toner, 1.02, Fractal.ColorGroup.Violet, Fractal.Availability.Available, 19115, false, 0, 10, 0, 0, 0, "VIOLETTO II"));
			AddIngredient(Toners._GJ50_4043, new Fractal.IngredientInfo(Fractal.IngredientType.Toner, 1.03, Fractal.ColorGroup.Magenta, Fractal.Availability.Available, 19116, false, 0, 10, 0, 0, 0, "MAGENTA 43"));
			AddIngredient(Toners._GJ50_5002, new Fractal.IngredientInfo(Fractal.IngredientType.Toner, 1.03, Fractal.ColorGroup.Blue, Fractal.Availability.Available, 19117, false, 0, 10, 0, 0, 0, "CYAN BLUE 74"));
			AddIngredient(Toners._GJ50_5007, new Fractal.IngredientInfo(Fractal.IngredientType.Toner, 1.06, Fractal.ColorGroup.Blue, Fractal.Availability.Available, 19119, false, 0, 10, 0, 0, 0, "SEA BLUE"));
			AddIngredient(Toners._GJ50_5008, new Fractal.IngredientInfo(Fractal.IngredientType.Toner, 1.07, Fractal.ColorGroup.Blue, Fractal.Availability.Available, 19120, false, 0, 10, 0, 0, 0, "VERSAILLES BLUE"));
			AddIngredient(Toners._GJ50_5014, new Fractal.IngredientInfo(Fractal.IngredientType.Toner, 1.06, Fractal.ColorGroup.Blue, Fractal.Availability.Available, 19121, false, 0, 10, 0, 0, 0, "PHTALO BLUE II"));
			AddIngredient(Toners._GJ50_6005, new Fractal.IngredientInfo(Fractal.IngredientType.Toner, 1.09, Fractal.ColorGroup.Green, Fractal.Availability.Available, 19122, false, 0, 10, 0, 0, 0, "SCOTLAND GREEN 62"));
			AddIngredient(Toners._GJ50_6006, new Fractal.IngredientInfo(Fractal.IngredientType.Toner, 1.094, Fractal.ColorGroup.Green, Fractal.Availability.Available, 19123, false, 0, 10, 0, 0, 0, "LEAF GREEN"));
			AddIngredient(Toners._GJ50_9002, new Fractal.IngredientInfo(Fractal.IngredientType.Toner, 1.04, Fractal.ColorGroup.Black, Fractal.Availability.Available, 19124, false, 0, 10, 0, 0, 0, "LONDON BLACK"));
			AddIngredient(Toners._GJ50_9005, new Fractal.IngredientInfo(Fractal.IngredientType.Toner, 1.05, Fractal.ColorGroup.Black, Fractal.Availability.Available, 19125, false, 0, 10, 0, 0, 0, "DARK 5"));
			AddIngredient(Toners._GJ50_9008, new Fractal.IngredientInfo(Fractal.IngredientType.Toner, 1.07, Fractal.ColorGroup.Black, Fractal.Availability.Available, 19126, false, 0, 10, 0, 0, 0, "WENGE BLACK"));
			// The Additive block starts here. Every Additive entry in this method, including the
			// GJ50-7001 one near the top, uses ColorGroup.Other rather than a hue.
			AddIngredient(Toners._GJ50_9010, new Fractal.IngredientInfo(Fractal.IngredientType.Additive, 1.1, Fractal.ColorGroup.Other, Fractal.Availability.Available, 19127, false, 0, 10, 0, 0, 0, "SALCOMETAL 6"));
			AddIngredient(Toners._GJ50_9014, new Fractal.IngredientInfo(Fractal.IngredientType.Additive, 1.1, Fractal.ColorGroup.Other, Fractal.Availability.Available, 19128, false, 0, 10, 0, 0, 0, "SALCOMETAL 8"));
			AddIngredient(Toners._GJ50_910H, new Fractal.IngredientInfo(Fractal.IngredientType.Additive, 1.13, Fractal.ColorGroup.Other, Fractal.Availability.Available, 19129, false, 0, 10, 0, 0, 0, "SALCOMETAL 9"));
			AddIngredient(Toners._GJ50_920H, new Fractal.IngredientInfo(Fractal.IngredientType.Additive, 1.07, Fractal.ColorGroup.Other, Fractal.Availability.Available, 19130, false, 0, 10, 0, 0, 0, "SALCOMETAL 10"));
			// The Pearl block runs through GJ50-9316. Unlike the Additive entries, it gives each
			// pearl a specific ColorGroup, and several groups repeat; for example, Red is used for
			// 9301, 9309 and 9311, and Silver for 9308 and 9314.
			AddIngredient(Toners._GJ50_9301, new Fractal.IngredientInfo(Fractal.IngredientType.Pearl, 1.27, Fractal.ColorGroup.Red, Fractal.Availability.Available, 19131, false, 0, 10, 0, 0, 0, "RUSSET PEARL"));
			AddIngredient(Toners._GJ50_9303, new Fractal.IngredientInfo(Fractal.IngredientType.Pearl, 1.25, Fractal.ColorGroup.Blue, Fractal.Availability.Available, 19132, false, 0, 10, 0, 0, 0, "BLUE PEARL"));
			AddIngredient(Toners._GJ50_9305, new Fractal.IngredientInfo(Fractal.IngredientType.Pearl, 1.25, Fractal.ColorGroup.Green, Fractal.Availability.Available, 19133, false, 0, 10, 0, 0, 0, "GREEN PEARL"));
			AddIngredient(Toners._GJ50_9308, new Fractal.IngredientInfo(Fractal.IngredientType.Pearl, 1.228, Fractal.ColorGroup.Silver, Fractal.Availability.Available, 19134, false, 0, 10, 0, 0, 0, "WHITE PEARL"));
			AddIngredient(Toners._GJ50_9309, new Fractal.IngredientInfo(Fractal.IngredientType.Pearl, 1.256, Fractal.ColorGroup.Red, Fractal.Availability.Available, 19135, false, 0, 10, 0, 0, 0, "RED PEARL"));
			AddIngredient(Toners._GJ50_9310, new Fractal.IngredientInfo(Fractal.IngredientType.Pearl, 1.1, Fractal.ColorGroup.Brown, Fractal.Availability.Available, 19136, false, 0, 10, 0, 0, 0, "GOLD PEARL"));
			AddIngredient(Toners._GJ50_9311, new Fractal.IngredientInfo(Fractal.IngredientType.Pearl, 1.157, Fractal.ColorGroup.Red, Fractal.Availability.Available, 19137, false, 0, 10, 0, 0, 0, "COPPER PEARL"));
			AddIngredient(Toners._GJ50_9312, new Fractal.IngredientInfo(Fractal.IngredientType.Pearl, 1.233, Fractal.ColorGroup.Violet, Fractal.Availability.Available, 19138, false, 0, 10, 0, 0, 0, "VIOLETT PEARL"));
			AddIngredient(Toners._GJ50_9313, new Fractal.IngredientInfo(Fractal.IngredientType.Pearl, 1.243, Fractal.ColorGroup.Yellow, Fractal.Availability.Available, 19139, false, 0, 10, 0, 0, 0, "YELLOW PEARL"));
			AddIngredient(Toners._GJ50_9314, new Fractal.IngredientInfo(Fractal.IngredientType.Pearl, 1.251, Fractal.ColorGroup.Silver, Fractal.Availability.Available, 19140, false, 0, 10, 0, 0, 0, "FINE SILVER PEARL"));
			AddIngredient(Toners._GJ50_9315, new Fractal.IngredientInfo(Fractal.IngredientType.Pearl, 1.25, Fractal.ColorGroup.Blue, Fractal.Availability.Available, 19141, false, 0, 10, 0, 0, 0, "FINE BLUE PEARL"));
			AddIngredient(Toners._GJ50_9316, new Fractal.IngredientInfo(Fractal.IngredientType.Pearl, 1.248, Fractal.ColorGroup.Yellow, Fractal.Availability.Available, 19142, false, 0, 10, 0, 0, 0, "FINE GOLD PEARL"));
			AddIngredient(Toners._GJ50_9595, new Fractal.IngredientInfo(Fractal.IngredientType.Additive, 1.15, Fractal.ColorGroup.Other, Fractal.Availability.Available, 19143, false, 0, 10, 0, 0, 0, "SALCOMETAL 4"));
			// The two closing entries break the GJ50 pattern. Their five integer arguments after
			// the boolean are 0, 0, 0, 0, 1 instead of 0, 10, 0, 0, 0. These two codes are also
			// absent from InitializeConversionFactors, so they receive an ingredient record but no
			// conversion factor.
			AddIngredient(Toners._RC1A23, new Fractal.IngredientInfo(Fractal.IngredientType.Binder, 0.99, Fractal.ColorGroup.Clear, Fractal.Availability.Available, 21964, false, 0, 0, 0, 0, 1, "Clear Base"));
			// This is the only IngredientType.Matt entry in the product. Like the Binder entry
			// above it, it uses ColorGroup.Clear.
			AddIngredient(Toners._FACA09, new Fractal.IngredientInfo(Fractal.IngredientType.Matt, 1.13, Fractal.ColorGroup.Clear, Fractal.Availability.Available, 21965, false, 0, 0, 0, 0, 1, "Matt Base"));
		}

		/// <summary>
		/// initialize the conversion factors [1:1] for the Ixraren 600 2K Acrylic Coil Coatings product.
		/// </summary>
		protected override void InitializeConversionFactors()
		{
			// The array initializer evaluates every AddConversionFactor call, in order, before
			// Contains runs, so all factors are attempted even if an early call returns false.
			// Contains then scans the resulting bool array through System.Linq. Each entry maps a
			// code to itself with factor 1 and passes true as the last argument. Every GJ50 code
			// in Toners appears exactly once, while RC1A23 and FACA09 are not listed.
			if (new[]
            {
                AddConversionFactor(Toners._GJ50_0001, Toners._GJ50_0001, 1, true),
                AddConversionFactor(Toners._GJ50_0002, Toners._GJ50_0002, 1, true),
                AddConversionFactor(Toners._GJ50_0004, Toners._GJ50_0004, 1, true),
                AddConversionFactor(Toners._GJ50_0049, Toners._GJ50_0049, 1, true),
                AddConversionFactor(Toners._GJ50_1001, Toners._GJ50_1001, 1, true),
                AddConversionFactor(Toners._GJ50_1003, Toners._GJ50_1003, 1, true),
                AddConversionFactor(Toners._GJ50_1004, Toners._GJ50_1004, 1, true),
                AddConversionFactor(Toners._GJ50_1015, Toners._GJ50_1015, 1, true),
                AddConversionFactor(Toners._GJ50_1016, Toners._GJ50_1016, 1, true),
                AddConversionFactor(Toners._GJ50_1019, Toners._GJ50_1019, 1, true),
                AddConversionFactor(Toners._GJ50_1020, Toners._GJ50_1020, 1, true),
                AddConversionFactor(Toners._GJ50_1103, Toners._GJ50_1103, 1, true),
                AddConversionFactor(Toners._GJ50_2010, Toners._GJ50_2010, 1, true),
                AddConversionFactor(Toners._GJ50_2037, Toners._GJ50_2037, 1, true),
                AddConversionFactor(Toners._GJ50_2101, Toners._GJ50_2101, 1, true),
                AddConversionFactor(Toners._GJ50_3003, Toners._GJ50_3003, 1, true),
                AddConversionFactor(Toners._GJ50_3006, Toners._GJ50_3006, 1, true),
                AddConversionFactor(Toners._GJ50_3013, Toners._GJ50_3013, 1, true),
                AddConversionFactor(Toners._GJ50_3014, Toners._GJ50_3014, 1, true),
                AddConversionFactor(Toners._GJ50_3015, Toners._GJ50_3015, 1, true),
                AddConversionFactor(Toners._GJ50_3017, Toners._GJ50_3017, 1, true),
                AddConversionFactor(Toners._GJ50_3032, Toners._GJ50_3032, 1, true),
                AddConversionFactor(Toners._GJ50_3047, Toners._GJ50_3047, 1, true),
                AddConversionFactor(Toners._GJ50_3102, Toners._GJ50_3102, 1, true),
                AddConversionFactor(Toners._GJ50_4029, Toners._GJ50_4029, 1, true),
                AddConversionFactor(Toners._GJ50_4043, Toners._GJ50_4043, 1, true),
                AddConversionFactor(Toners._GJ50_5002, Toners._GJ50_5002, 1, true),
                AddConversionFactor(Toners._GJ50_5007, Toners._GJ50_5007, 1, true),
                AddConversionFactor(Toners._GJ50_5008, Toners._GJ50_5008, 1, true),
                AddConversionFactor(Toners._GJ50_5014, Toners._GJ50_5014, 1, true),
                AddConversionFactor(Toners._GJ50_6005, Toners._GJ50_6005, 1, true),
                AddConversionFactor(Toners._GJ50_6006, Toners._GJ50_6006, 1, true),
                AddConversionFactor(Toners._GJ50_7001, Toners._GJ50_7001, 1, true),
                AddConversionFactor(Toners._GJ50_9002, Toners._GJ50_9002, 1, true),
                AddConversionFactor(Toners._GJ50_9005, Toners._GJ50_9005, 1, true),
                AddConversionFactor(Toners._GJ50_9008, Toners._GJ50_9008, 1, true),
                AddConversionFactor(Toners._GJ50_9010, Toners._GJ50_9010, 1, true),
                AddConversionFactor(Toners._GJ50_9014, Toners._GJ50_9014, 1, true),
                AddConversionFactor(Toners._GJ50_910H, Toners._GJ50_910H, 1, true),
                AddConversionFactor(Toners._GJ50_920H, Toners._GJ50_920H, 1, true),
                AddConversionFactor(Toners._GJ50_9301, Toners._GJ50_9301, 1, true),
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
                AddConversionFactor(Toners._GJ50_9595, Toners._GJ50_9595, 1, true)
            }.Contains(false))
			{
				// Thrown as a plain System.Exception once any call above has returned false. The
				// message does not name the failing code, so finding it means checking the
				// individual AddConversionFactor results. Nothing made before the throw is undone
				// here. For example, if only the last call returned false, the 52 calls before it
				// would already have run when this line is reached.
				throw new Exception("Duplicate conversion factor found.");
			}
		}

		/// <summary>
		/// Ixraren6002KACRCollection params.
		/// </summary>
		public class Ixraren6002KACRCollection : ConversionHandlerCollection
		{
			/// <summary>
			/// Initializes a new instance of the Ixraren6002KACRCollection class.
			/// </summary>
			/// <param name="family">The product family to which the conversion handlers belong.</param>
			/// <param name="derivedProduct">The product to which the conversion handlers should be added.</param>
			public Ixraren6002KACRCollection(ProductFamily family, ZENBEZAProduct derivedProduct)
				: base(family, derivedProduct)
			{
				// FamilyProduct and DerivedProductName are inherited members read after the base
				// constructor has run. The family and derivedProduct parameters are not passed to
				// the handlers directly. The handlers are added in the order their names give: 10,
				// 30, 60, 90.
				Add(new Ixraren6002KACRGlosslevel10(FamilyProduct, DerivedProductName));
				Add(new Ixraren6002KACRGlosslevel30(FamilyProduct, DerivedProductName));
				Add(new Ixraren6002KACRGlosslevel60(FamilyProduct, DerivedProductName));
				// Adding or removing a gloss level happens only in this constructor. Nothing else
				// in this class refers to the individual handler types.
				Add(new Ixraren6002KACRGlosslevel90(FamilyProduct, DerivedProductName));
			}
		}

		/// <summary>
		/// Ingredient codes of the Ixraren 600 2K Acrylic Coil Coatings product.
		/// </summary>
		internal static class Toners
		{
			/// <summary>
			/// Every ingredient and conversion factor in this product is keyed by one of these
			/// strings, and both tables refer to codes only through these constants. Being const,
			/// the values are compiled into every place that uses them. The fields are internal and
			/// nested here, so they are visible only inside this assembly.
			/// </summary>
			internal const string _FACA09 = "FACA09";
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
			internal const string _GJ50_7001 = "GJ50-7001";
			internal const string _GJ50_9002 = "GJ50-9002";
			internal const string _GJ50_9005 = "GJ50-9005";
			internal const string _GJ50_9008 = "GJ50-9008";
			internal const string _GJ50_9010 = "GJ50-9010";
			internal const string _GJ50_9014 = "GJ50-9014";
			internal const string _GJ50_910H = "GJ50-910H";
			internal const string _GJ50_920H = "GJ50-920H";
			internal const string _GJ50_9301 = "GJ50-9301";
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
			/// RC1A23 and FACA09 do not follow the GJ50- naming and are used only by
			/// InitializeIngredients. Both are ordinary string keys, so InitializeIngredients
			/// registers them the same way as the GJ50 codes.
			/// </summary>
			internal const string _RC1A23 = "RC1A23";
		}
	}
}
