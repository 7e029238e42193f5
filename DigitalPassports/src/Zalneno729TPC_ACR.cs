/*
 * Sets up one product line as a sealed ZENBEZAProduct with two tables of ingredient data and a set
 * of product-specific services. The constructor binds those services: a conversion-handler
 * collection by type, two mixing engines by instance, and the formulation settings. Two overrides
 * fill the tables: an ingredient table and a table of conversion factors. The string constants in
 * the nested Toners class are the keys that join the two tables. The conversion-factor step checks
 * itself and throws if any registration returns false.
 */
using System;
using System.Linq;
using SELROTEC.DDC.Fractal;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines.MixingRules;
using JALRILIX.Products.Customizations.MixingRules;
using JALRILIX.Common.Engines.MixingRules.Models;

using Toners = JALRILIX.Products.Zalneno729TPC_ACR.Toners;
using JALRILIX.Common.Engines;
using JALRILIX.Products.Customizations.FormulaConversion;
using JALRILIX.Common.Engines.FormulaConversion;


namespace JALRILIX.Products
{
	/// <summary>
	/// Keeps this type out of COM even if the assembly as a whole is COM-visible. Because the class
	/// is sealed, the overrides below cannot be changed further down a class hierarchy.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public sealed class Zalneno729TPC_ACR : ZENBEZAProduct
	{
		/// <summary>
		/// The numeric id, display name and short code are handed to ZENBEZAProduct and identify this
		/// product line. The constructor is internal, so instances are created only from within
		/// this assembly.
		/// </summary>
		internal Zalneno729TPC_ACR() : base(318, "Zalneno 729 TPC-ACR", "S729")
		{
			// custom engines and settings
			this.InitCustomRegistrations();

			// Register services related to Primary Formulation
			base.RegisterServiceByType<IFormulationSettings, Zalneno729TPC_ACRFormulationSettings>();
		}

		/// <summary>
		/// Binds three product-specific services, and the constructor runs it before the
		/// formulation settings are registered. The handler collection is registered by type, so no
		/// collection object is built here. The two mixing engines are registered by instance, and
		/// each engine object is created once, right here.
		/// </summary>
		private void InitCustomRegistrations()
		{
			// Maps the base ConversionHandlerCollection type to the nested subclass below. That
			// subclass's constructor needs a ProductFamily and a ZENBEZAProduct, and neither is
			// supplied here.
			this.RegisterServiceByType<ConversionHandlerCollection, Zalneno729Collection>();
			// The type argument is the closed generic over MixingBinderCorrectInput and
			// MixingBinderCorrectOutput. The entry is keyed to that exact input/output pair and to
			// no other engine shape.
			this.RegisterServiceInstanceBy<MixingEngineBase<MixingBinderCorrectInput, MixingBinderCorrectOutput>>(new BinderCorrectionNotSupported());
			// Follows the same pattern for the toner-list input/output pair: one object, built at
			// construction time, is passed in as the instance for that engine type.
			this.RegisterServiceInstanceBy<MixingEngineBase<MixingTonerListInput, MixingTonerListOutput>>(new TonerListUpdateNotSupported());
		}

		#region overridden properties

		/// <summary>
		/// Overrides the base value with a constant false. It holds no state, so every read returns
		/// the same result.
		/// </summary>
		public override bool IsPrimaryDerived
		{
			get { return false; }
		}

		/// <summary>
		/// Builds a new DateTime from fixed year, month and day values on every read. DateTime is a
		/// value type, so a caller cannot change the product's value through the result.
		/// </summary>
		public override DateTime IntroductionDate
		{
			get { return new DateTime(2016, 11, 14); }
		}
		#endregion

		#region overridden methods

		/// <summary>
		/// Registers sixty ingredients, one for each constant in Toners, so every code has an
		/// ingredient entry. Every row passes Availability.Available, a false flag, a zero, and
		/// three trailing zeros. Rows differ in ingredient type, the first decimal value, colour
		/// group, the integer after the availability, the slot holding 10 or 1, and the label. The
		/// rows run in ascending order of that integer, from 4540 up to 16453, not in code order.
		/// </summary>
		protected override void InitializeIngredients()
		{
			// Labels are not unique keys. This label and the next two are plain colour words, and
			// two GJ50 rows share the label Red even though their colour groups differ (Orange and
			// Red). Only the code identifies an ingredient.
			this.AddIngredient(Toners._GJ50_1103, new IngredientInfo(IngredientType.ColorMaterial, 1.09, SELROTEC.DDC.Fractal.ColorGroup.Yellow, Availability.Available, 4540, false, 0, 10, 0, 0, 0, "Yellow"));            
			this.AddIngredient(Toners._GJ50_2101, new IngredientInfo(IngredientType.ColorMaterial, 1.122, SELROTEC.DDC.Fractal.ColorGroup.Orange, Availability.Available, 4567, false, 0, 10, 0, 0, 0, "Red"));            
			this.AddIngredient(Toners._GJ50_3102, new IngredientInfo(IngredientType.ColorMaterial, 1.174, SELROTEC.DDC.Fractal.ColorGroup.Red, Availability.Available, 4594, false, 0, 10, 0, 0, 0, "Red"));
			this.AddIngredient(Toners._GJ50_0001, new IngredientInfo(IngredientType.ColorMaterial, 1.74, SELROTEC.DDC.Fractal.ColorGroup.White, Availability.Available, 4684, false, 0, 10, 0, 0, 0, "WHITE"));
			// This is the first of four NonColorMaterial rows, all in the Neutral group. The type
			// and the colour group are separate arguments, so each one has to be set on its own
			// when a row is added or changed.
			this.AddIngredient(Toners._GJ50_0002, new IngredientInfo(IngredientType.NonColorMaterial, 1.84, SELROTEC.DDC.Fractal.ColorGroup.Neutral, Availability.Available, 4685, false, 0, 10, 0, 0, 0, "Extender"));
			this.AddIngredient(Toners._GJ50_1001, new IngredientInfo(IngredientType.ColorMaterial, 1.7, SELROTEC.DDC.Fractal.ColorGroup.Yellow, Availability.Available, 4686, false, 0, 10, 0, 0, 0, "OCRA YELLOW"));
			this.AddIngredient(Toners._GJ50_1003, new IngredientInfo(IngredientType.ColorMaterial, 1.11, SELROTEC.DDC.Fractal.ColorGroup.Yellow, Availability.Available, 4687, false, 0, 10, 0, 0, 0, "KLONDIKE YELLOW 21"));
			this.AddIngredient(Toners._GJ50_1004, new IngredientInfo(IngredientType.ColorMaterial, 1.36, SELROTEC.DDC.Fractal.ColorGroup.Yellow, Availability.Available, 4688, false, 0, 10, 0, 0, 0, "CITROUS YELLOW 19"));
			this.AddIngredient(Toners._GJ50_1015, new IngredientInfo(IngredientType.ColorMaterial, 1.11, SELROTEC.DDC.Fractal.ColorGroup.Yellow, Availability.Available, 4690, false, 0, 10, 0, 0, 0, "SPRINGLIKE YELLOW 11"));
			this.AddIngredient(Toners._GJ50_1016, new IngredientInfo(IngredientType.ColorMaterial, 1.07, SELROTEC.DDC.Fractal.ColorGroup.Yellow, Availability.Available, 4691, false, 0, 10, 0, 0, 0, "DAWSON YELLOW"));
			this.AddIngredient(Toners._GJ50_1019, new IngredientInfo(IngredientType.ColorMaterial, 1.048, SELROTEC.DDC.Fractal.ColorGroup.Yellow, Availability.Available, 4692, false, 0, 10, 0, 0, 0, "SHARP YELLOW"));
			this.AddIngredient(Toners._GJ50_1020, new IngredientInfo(IngredientType.ColorMaterial, 1.121, SELROTEC.DDC.Fractal.ColorGroup.Yellow, Availability.Available, 4693, false, 0, 10, 0, 0, 0, "YOT"));
			this.AddIngredient(Toners._GJ50_2010, new IngredientInfo(IngredientType.ColorMaterial, 1.01, SELROTEC.DDC.Fractal.ColorGroup.Orange, Availability.Available, 4695, false, 0, 10, 0, 0, 0, "MAE WEST ORANGE 31"));
			this.AddIngredient(Toners._GJ50_2037, new IngredientInfo(IngredientType.ColorMaterial, 1.13, SELROTEC.DDC.Fractal.ColorGroup.Orange, Availability.Available, 4697, false, 0, 10, 0, 0, 0, "SUNSET ORANGE"));
			this.AddIngredient(Toners._GJ50_3003, new IngredientInfo(IngredientType.ColorMaterial, 1.76, SELROTEC.DDC.Fractal.ColorGroup.Red, Availability.Available, 4698, false, 0, 10, 0, 0, 0, "IRON RED 48"));
			this.AddIngredient(Toners._GJ50_3006, new IngredientInfo(IngredientType.ColorMaterial, 1.02, SELROTEC.DDC.Fractal.ColorGroup.Red, Availability.Available, 4699, false, 0, 10, 0, 0, 0, "ROSA LITCHI"));
			this.AddIngredient(Toners._GJ50_3013, new IngredientInfo(IngredientType.ColorMaterial, 1.02, SELROTEC.DDC.Fractal.ColorGroup.Red, Availability.Available, 4700, false, 0, 10, 0, 0, 0, "MARKET LIGHT RED"));
			this.AddIngredient(Toners._GJ50_3014, new IngredientInfo(IngredientType.ColorMaterial, 1.18, SELROTEC.DDC.Fractal.ColorGroup.Red, Availability.Available, 4701, false, 0, 10, 0, 0, 0, "ROT 32"));
			this.AddIngredient(Toners._GJ50_3015, new IngredientInfo(IngredientType.ColorMaterial, 0.99, SELROTEC.DDC.Fractal.ColorGroup.Red, Availability.Available, 4702, false, 0, 10, 0, 0, 0, "ROSSO RUBINO"));
			this.AddIngredient(Toners._GJ50_3017, new IngredientInfo(IngredientType.ColorMaterial, 1.11, SELROTEC.DDC.Fractal.ColorGroup.Red, Availability.Available, 4703, false, 0, 10, 0, 0, 0, "SPORT RED 44"));
			this.AddIngredient(Toners._GJ50_3032, new IngredientInfo(IngredientType.ColorMaterial, 1.053, SELROTEC.DDC.Fractal.ColorGroup.Red, Availability.Available, 4704, false, 0, 10, 0, 0, 0, "FAST MAROON"));
			this.AddIngredient(Toners._GJ50_3047, new IngredientInfo(IngredientType.ColorMaterial, 1.03, SELROTEC.DDC.Fractal.ColorGroup.Red, Availability.Available, 4706, false, 0, 10, 0, 0, 0, "SCARLETTO RED PLUS"));
			this.AddIngredient(Toners._GJ50_4029, new IngredientInfo(IngredientType.ColorMaterial, 1.02, SELROTEC.DDC.Fractal.ColorGroup.Violet, Availability.Available, 4707, false, 0, 10, 0, 0, 0, "VIOLETTO II"));
			this.AddIngredient(Toners._GJ50_4043, new IngredientInfo(IngredientType.ColorMaterial, 1.03, SELROTEC.DDC.Fractal.ColorGroup.Magenta, Availability.Available, 4708, false, 0, 10, 0, 0, 0, "MAGENTA 43"));
			this.AddIngredient(Toners._GJ50_5002, new IngredientInfo(IngredientType.ColorMaterial, 1.03, SELROTEC.DDC.Fractal.ColorGroup.Blue, Availability.Available, 4709, false, 0, 10, 0, 0, 0, "CYAN BLUE 74"));
			this.AddIngredient(Toners._GJ50_5007, new IngredientInfo(IngredientType.ColorMaterial, 1.06, SELROTEC.DDC.Fractal.ColorGroup.Blue, Availability.Available, 4711, false, 0, 10, 0, 0, 0, "SEA BLUE"));
			this.AddIngredient(Toners._GJ50_5008, new IngredientInfo(IngredientType.ColorMaterial, 1.07, SELROTEC.DDC.Fractal.ColorGroup.Blue, Availability.Available, 4712, false, 0, 10, 0, 0, 0, "VERSAILLES BLUE"));
			this.AddIngredient(Toners._GJ50_5014, new IngredientInfo(IngredientType.ColorMaterial, 1.06, SELROTEC.DDC.Fractal.ColorGroup.Blue, Availability.Available, 4713, false, 0, 10, 0, 0, 0, "PHTALO BLUE II"));
			this.AddIngredient(Toners._GJ50_6005, new IngredientInfo(IngredientType.ColorMaterial, 1.09, SELROTEC.DDC.Fractal.ColorGroup.Green, Availability.Available, 4714, false, 0, 10, 0, 0, 0, "SCOTLAND GREEN 62"));
			this.AddIngredient(Toners._GJ50_6006, new IngredientInfo(IngredientType.ColorMaterial, 1.094, SELROTEC.DDC.Fractal.ColorGroup.Green, Availability.Available, 4715, false, 0, 10, 0, 0, 0, "LEAF GREEN"));
			this.AddIngredient(Toners._GJ50_9002, new IngredientInfo(IngredientType.ColorMaterial, 1.04, SELROTEC.DDC.Fractal.ColorGroup.Black, Availability.Available, 4716, false, 0, 10, 0, 0, 0, "LONDON BLACK"));
			this.AddIngredient(Toners._GJ50_9005, new IngredientInfo(IngredientType.ColorMaterial, 1.05, SELROTEC.DDC.Fractal.ColorGroup.Black, Availability.Available, 4717, false, 0, 10, 0, 0, 0, "DARK 5"));
			this.AddIngredient(Toners._GJ50_9008, new IngredientInfo(IngredientType.ColorMaterial, 1.07, SELROTEC.DDC.Fractal.ColorGroup.Black, Availability.Available, 4718, false, 0, 10, 0, 0, 0, "WENGE BLACK"));
			// The four GK46 rows (this one, the next two and the one after micro titanium white)
			// are the only rows with 1 in the slot where every GJ50 row has 10. This row and the
			// row two below share the label Convertor but have different codes and different first
			// values (0.996 and 1.4).
			this.AddIngredient(Toners._GK46_2104, new IngredientInfo(IngredientType.NonColorMaterial, 0.996, SELROTEC.DDC.Fractal.ColorGroup.Neutral, Availability.Available, 4719, false, 0, 1, 0, 0, 0, "Convertor"));
			// Unlike the Convertor rows on either side, this row is a ColorMaterial in the White
			// group. The GK46-2604 row further down shares this label, type and group but has a
			// different first value (1.342 against 1.7).
			this.AddIngredient(Toners._GK46_2404, new IngredientInfo(IngredientType.ColorMaterial, 1.342, SELROTEC.DDC.Fractal.ColorGroup.White, Availability.Available, 4720, false, 0, 1, 0, 0, 0, "Convertor FW"));
			this.AddIngredient(Toners._GK46_2304, new IngredientInfo(IngredientType.NonColorMaterial, 1.4, SELROTEC.DDC.Fractal.ColorGroup.Neutral, Availability.Available, 4721, false, 0, 1, 0, 0, 0, "Convertor"));
			this.AddIngredient(Toners._GJ50_0049, new IngredientInfo(IngredientType.ColorMaterial, 1.34, SELROTEC.DDC.Fractal.ColorGroup.White, Availability.Available, 5176, false, 0, 10, 0, 0, 0, "micro titanium white"));
			this.AddIngredient(Toners._GK46_2604, new IngredientInfo(IngredientType.ColorMaterial, 1.7, SELROTEC.DDC.Fractal.ColorGroup.White, Availability.Available, 6408, false, 0, 1, 0, 0, 0, "Convertor FW"));
			// This is the only SGIFormulationComponent in the table. Its code is also one of the
			// eleven whose conversion-factor flag is true.
			this.AddIngredient(Toners._GJ50_0004, new IngredientInfo(IngredientType.SGIFormulationComponent, 1.12, SELROTEC.DDC.Fractal.ColorGroup.Neutral, Availability.Available, 7948, false, 0, 10, 0, 0, 0, "Salcomat2"));
			// This is the first of six Metallic rows, all in the Grey group: this one, the next
			// three, GJ50-9595 and GJ50-7001.
			this.AddIngredient(Toners._GJ50_9010, new IngredientInfo(IngredientType.Metallic, 1.1, SELROTEC.DDC.Fractal.ColorGroup.Grey, Availability.Available, 7949, false, 0, 10, 0, 0, 0, "SALCOMETAL 6"));
			this.AddIngredient(Toners._GJ50_9014, new IngredientInfo(IngredientType.Metallic, 1.1, SELROTEC.DDC.Fractal.ColorGroup.Grey, Availability.Available, 7950, false, 0, 10, 0, 0, 0, "SALCOMETAL 8"));
			this.AddIngredient(Toners._GJ50_910H, new IngredientInfo(IngredientType.Metallic, 1.13, SELROTEC.DDC.Fractal.ColorGroup.Grey, Availability.Available, 7951, false, 0, 10, 0, 0, 0, "SALCOMETAL 9"));
			this.AddIngredient(Toners._GJ50_920H, new IngredientInfo(IngredientType.Metallic, 1.07, SELROTEC.DDC.Fractal.ColorGroup.Grey, Availability.Available, 7952, false, 0, 10, 0, 0, 0, "SALCOMETAL 10"));
			// Twelve PearlizingMaterial rows follow in code order, GJ50-9301 to GJ50-9316. Each
			// carries its own colour group, including Silver and Bronze, which no other type uses.
			this.AddIngredient(Toners._GJ50_9301, new IngredientInfo(IngredientType.PearlizingMaterial, 1.27, SELROTEC.DDC.Fractal.ColorGroup.Red, Availability.Available, 7953, false, 0, 10, 0, 0, 0, "RUSSET PEARL"));
			this.AddIngredient(Toners._GJ50_9303, new IngredientInfo(IngredientType.PearlizingMaterial, 1.25, SELROTEC.DDC.Fractal.ColorGroup.Blue, Availability.Available, 7954, false, 0, 10, 0, 0, 0, "BLUE PEARL"));
			this.AddIngredient(Toners._GJ50_9305, new IngredientInfo(IngredientType.PearlizingMaterial, 1.25, SELROTEC.DDC.Fractal.ColorGroup.Green, Availability.Available, 7955, false, 0, 10, 0, 0, 0, "GREEN PEARL"));
			this.AddIngredient(Toners._GJ50_9308, new IngredientInfo(IngredientType.PearlizingMaterial, 1.228, SELROTEC.DDC.Fractal.ColorGroup.Silver, Availability.Available, 7956, false, 0, 10, 0, 0, 0, "WHITE PEARL"));
			this.AddIngredient(Toners._GJ50_9309, new IngredientInfo(IngredientType.PearlizingMaterial, 1.256, SELROTEC.DDC.Fractal.ColorGroup.Red, Availability.Available, 7957, false, 0, 10, 0, 0, 0, "RED PEARL"));
			this.AddIngredient(Toners._GJ50_9310, new IngredientInfo(IngredientType.PearlizingMaterial, 1.1, SELROTEC.DDC.Fractal.ColorGroup.Bronze, Availability.Available, 7958, false, 0, 10, 0, 0, 0, "GOLD PEARL"));
			this.AddIngredient(Toners._GJ50_9311, new IngredientInfo(IngredientType.PearlizingMaterial, 1.157, SELROTEC.DDC.Fractal.ColorGroup.Red, Availability.Available, 7959, false, 0, 10, 0, 0, 0, "COPPER PEARL"));
			this.AddIngredient(Toners._GJ50_9312, new IngredientInfo(IngredientType.PearlizingMaterial, 1.233, SELROTEC.DDC.Fractal.ColorGroup.Violet, Availability.Available, 7960, false, 0, 10, 0, 0, 0, "VIOLET PEARL"));
			this.AddIngredient(Toners._GJ50_9313, new IngredientInfo(IngredientType.PearlizingMaterial, 1.243, SELROTEC.DDC.Fractal.ColorGroup.Yellow, Availability.Available, 7961, false, 0, 10, 0, 0, 0, "YELLOW PEARL"));
			this.AddIngredient(Toners._GJ50_9314, new IngredientInfo(IngredientType.PearlizingMaterial, 1.251, SELROTEC.DDC.Fractal.ColorGroup.Silver, Availability.Available, 7962, false, 0, 10, 0, 0, 0, "FINE SILVER PEARL"));
			this.AddIngredient(Toners._GJ50_9315, new IngredientInfo(IngredientType.PearlizingMaterial, 1.25, SELROTEC.DDC.Fractal.ColorGroup.Blue, Availability.Available, 7963, false, 0, 10, 0, 0, 0, "FINE BLUE PEARL"));
			this.AddIngredient(Toners._GJ50_9316, new IngredientInfo(IngredientType.PearlizingMaterial, 1.248, SELROTEC.DDC.Fractal.ColorGroup.Yellow, Availability.Available, 7964, false, 0, 10, 0, 0, 0, "FINE GOLD PEARL"));
			this.AddIngredient(Toners._GJ50_9595, new IngredientInfo(IngredientType.Metallic, 1.15, SELROTEC.DDC.Fractal.ColorGroup.Grey, Availability.Available, 7965, false, 0, 10, 0, 0, 0, "SALCOMETAL 4"));
			// Keeps the ascending order of the integer column even though the value jumps past the
			// previous row. Its first decimal value, 1.92, is the largest in the table.
			this.AddIngredient(Toners._GJ50_7001, new IngredientInfo(IngredientType.Metallic, 1.92, SELROTEC.DDC.Fractal.ColorGroup.Grey, Availability.Available, 14203, false, 0, 10, 0, 0, 0, "Plate Like"));
			// This is one of the two OtherFormulationComponent rows; the other is the last row.
			this.AddIngredient(Toners._GJ50_0032, new IngredientInfo(IngredientType.OtherFormulationComponent, 0.98, SELROTEC.DDC.Fractal.ColorGroup.Neutral, Availability.Available, 16391, false, 0, 10, 0, 0, 0, "Texturing Paste"));
			// This is the last of the four NonColorMaterial rows, alongside Extender and the two
			// GK46 Convertor rows.
			this.AddIngredient(Toners._GJ50_0067, new IngredientInfo(IngredientType.NonColorMaterial, 1.03, SELROTEC.DDC.Fractal.ColorGroup.Neutral, Availability.Available, 16422, false, 0, 10, 0, 0, 0, "Zalneno Thickener"));
			// This is the last row. A new ingredient code needs a constant in Toners first. The
			// factor table below is a separate list and is not built from these rows.
			this.AddIngredient(Toners._GJ50_0030, new IngredientInfo(IngredientType.OtherFormulationComponent, 1.006, SELROTEC.DDC.Fractal.ColorGroup.Neutral, Availability.Available, 16453, false, 0, 10, 0, 0, 0, "TXT Flow"));
		}

		/// <summary>
		/// Maps each of the 56 GJ50 codes to itself with factor 1.000. The four GK46 codes get no
		/// entry. The final bool is true for eleven codes, for example GJ50-0004 and GJ50-1103, and
		/// false for the other forty-five.
		/// </summary>
		protected override void InitializeConversionFactors()
		{
			// Storing the return values in an array runs all 56 registrations before any check. A
			// false from an early call does not stop the later ones, and the check below then sees
			// every result. There is no loop over Toners, so a new code needs its own row here.
			bool[] results = new[] 
			{
				this.AddConversionFactor(Toners._GJ50_0001, Toners._GJ50_0001, 1.000, false),
				this.AddConversionFactor(Toners._GJ50_0002, Toners._GJ50_0002, 1.000, false),
				this.AddConversionFactor(Toners._GJ50_0004, Toners._GJ50_0004, 1.000, true),
				this.AddConversionFactor(Toners._GJ50_0030, Toners._GJ50_0030, 1.000, true),
				this.AddConversionFactor(Toners._GJ50_0032, Toners._GJ50_0032, 1.000, true),
				this.AddConversionFactor(Toners._GJ50_0049, Toners._GJ50_0049, 1.000, true),
				this.AddConversionFactor(Toners._GJ50_0067, Toners._GJ50_0067, 1.000, true),
				this.AddConversionFactor(Toners._GJ50_1001, Toners._GJ50_1001, 1.000, false),
				this.AddConversionFactor(Toners._GJ50_1003, Toners._GJ50_1003, 1.000, false),
				this.AddConversionFactor(Toners._GJ50_1004, Toners._GJ50_1004, 1.000, false),
				this.AddConversionFactor(Toners._GJ50_1015, Toners._GJ50_1015, 1.000, false),
				this.AddConversionFactor(Toners._GJ50_1016, Toners._GJ50_1016, 1.000, false),
				this.AddConversionFactor(Toners._GJ50_1019, Toners._GJ50_1019, 1.000, false),
				this.AddConversionFactor(Toners._GJ50_1020, Toners._GJ50_1020, 1.000, false),
				this.AddConversionFactor(Toners._GJ50_1103, Toners._GJ50_1103, 1.000, true),
				this.AddConversionFactor(Toners._GJ50_2010, Toners._GJ50_2010, 1.000, false),
				this.AddConversionFactor(Toners._GJ50_2037, Toners._GJ50_2037, 1.000, false),
				this.AddConversionFactor(Toners._GJ50_2101, Toners._GJ50_2101, 1.000, true),
				this.AddConversionFactor(Toners._GJ50_3003, Toners._GJ50_3003, 1.000, false),
				this.AddConversionFactor(Toners._GJ50_3006, Toners._GJ50_3006, 1.000, false),
				this.AddConversionFactor(Toners._GJ50_3013, Toners._GJ50_3013, 1.000, false),
				this.AddConversionFactor(Toners._GJ50_3014, Toners._GJ50_3014, 1.000, false),
				this.AddConversionFactor(Toners._GJ50_3015, Toners._GJ50_3015, 1.000, false),
				this.AddConversionFactor(Toners._GJ50_3017, Toners._GJ50_3017, 1.000, false),
				this.AddConversionFactor(Toners._GJ50_3032, Toners._GJ50_3032, 1.000, false),
				this.AddConversionFactor(Toners._GJ50_3047, Toners._GJ50_3047, 1.000, false),
				this.AddConversionFactor(Toners._GJ50_3102, Toners._GJ50_3102, 1.000, true),
				this.AddConversionFactor(Toners._GJ50_4029, Toners._GJ50_4029, 1.000, false),
				this.AddConversionFactor(Toners._GJ50_4043, Toners._GJ50_4043, 1.000, false),
				this.AddConversionFactor(Toners._GJ50_5002, Toners._GJ50_5002, 1.000, false),
				this.AddConversionFactor(Toners._GJ50_5007, Toners._GJ50_5007, 1.000, false),
				this.AddConversionFactor(Toners._GJ50_5008, Toners._GJ50_5008, 1.000, false),
				this.AddConversionFactor(Toners._GJ50_5014, Toners._GJ50_5014, 1.000, false),
				this.AddConversionFactor(Toners._GJ50_6005, Toners._GJ50_6005, 1.000, false),
				this.AddConversionFactor(Toners._GJ50_6006, Toners._GJ50_6006, 1.000, false),
				this.AddConversionFactor(Toners._GJ50_7001, Toners._GJ50_7001, 1.000, true),
				this.AddConversionFactor(Toners._GJ50_9002, Toners._GJ50_9002, 1.000, false),
				this.AddConversionFactor(Toners._GJ50_9005, Toners._GJ50_9005, 1.000, false),
				this.AddConversionFactor(Toners._GJ50_9008, Toners._GJ50_9008, 1.000, false),
				this.AddConversionFactor(Toners._GJ50_9010, Toners._GJ50_9010, 1.000, false),
				this.AddConversionFactor(Toners._GJ50_9014, Toners._GJ50_9014, 1.000, false),
				this.AddConversionFactor(Toners._GJ50_910H, Toners._GJ50_910H, 1.000, false),
				this.AddConversionFactor(Toners._GJ50_920H, Toners._GJ50_920H, 1.000, false),
				this.AddConversionFactor(Toners._GJ50_9301, Toners._GJ50_9301, 1.000, false),
				this.AddConversionFactor(Toners._GJ50_9303, Toners._GJ50_9303, 1.000, true),
				this.AddConversionFactor(Toners._GJ50_9305, Toners._GJ50_9305, 1.000, false),
				this.AddConversionFactor(Toners._GJ50_9308, Toners._GJ50_9308, 1.000, true),
				this.AddConversionFactor(Toners._GJ50_9309, Toners._GJ50_9309, 1.000, false),
				this.AddConversionFactor(Toners._GJ50_9310, Toners._GJ50_9310, 1.000, false),
				this.AddConversionFactor(Toners._GJ50_9311, Toners._GJ50_9311, 1.000, false),
				this.AddConversionFactor(Toners._GJ50_9312, Toners._GJ50_9312, 1.000, false),
				this.AddConversionFactor(Toners._GJ50_9313, Toners._GJ50_9313, 1.000, false),
				this.AddConversionFactor(Toners._GJ50_9314, Toners._GJ50_9314, 1.000, false),
				this.AddConversionFactor(Toners._GJ50_9315, Toners._GJ50_9315, 1.000, false),
				this.AddConversionFactor(Toners._GJ50_9316, Toners._GJ50_9316, 1.000, false),
				this.AddConversionFactor(Toners._GJ50_9595, Toners._GJ50_9595, 1.000, false),
			};

			// Any false among the results ends initialization with a plain Exception whose message
			// speaks of a duplicate. The exception does not say which code failed, so the list has
			// to be searched by hand. Example: if GJ50-0001 were listed twice and the second call
			// returned false, Contains(false) would be true and this line would throw.
			if (results.Contains(false)) { throw new Exception("Duplicate conversion factor found."); }
		}
		#endregion

		#region Nested Toners Class
		/// <summary>
		/// Holds the ingredient codes as compile-time string constants, which the using alias lets
		/// the tables write as Toners._XXX. C# identifiers cannot contain a hyphen, so each name
		/// uses an underscore in its place and adds a leading underscore: _GJ50_0001 holds
		/// GJ50-0001. Since they are const, the values are copied into each place that uses them at
		/// compile time.
		/// </summary>
		internal static class Toners
		{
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
			internal const string _GJ50_7001 = "GJ50-7001";
			internal const string _GJ50_9002 = "GJ50-9002";
			internal const string _GJ50_9005 = "GJ50-9005";
			internal const string _GJ50_9008 = "GJ50-9008";
			internal const string _GJ50_9010 = "GJ50-9010";
			internal const string _GJ50_9014 = "GJ50-9014";
			/// <summary>
			/// Codes are not always numeric after the prefix: this code and the next end in the
			/// letter H. Treat them as strings throughout; do not sort or parse them as numbers.
			/// </summary>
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
			/// The four GK46 codes come after all the GJ50 codes. They appear in the ingredient
			/// table but not in the conversion-factor table.
			/// </summary>
			internal const string _GK46_2104 = "GK46-2104";
			internal const string _GK46_2304 = "GK46-2304";
			internal const string _GK46_2404 = "GK46-2404";
			internal const string _GK46_2604 = "GK46-2604";
		}
		#endregion

		#region FormulaConversion Classes
		/// <summary>
		/// Supplies this product's formula-conversion handlers. It is the type the constructor maps
		/// ConversionHandlerCollection to, and it is public although the enclosing class's
		/// constructor is internal.
		/// </summary>
		public class Zalneno729Collection : Common.Engines.FormulaConversion.ConversionHandlerCollection
		{
			#region "Ctors"

			/// <summary>
			/// The base constructor runs before this body, so base.FamilyProduct and
			/// base.DerivedProductName are read only after it has taken the family and derived
			/// product. Each handler is then built from those two values. The five handlers are
			/// added in ascending order of the number in their names: 15, 30, 50, 70, 90.
			/// </summary>
			public Zalneno729Collection(ProductFamily family, ZENBEZAProduct derivedProduct)
				:
					base(family, derivedProduct)
			{
				// Every handler receives the same pair of arguments from the base. Adding another
				// gloss-level handler needs only another Add with those same two values.
				this.Add(new Zalneno729GlossLevel15(base.FamilyProduct, base.DerivedProductName));
				this.Add(new Zalneno729GlossLevel30(base.FamilyProduct, base.DerivedProductName));
				this.Add(new Zalneno729GlossLevel50(base.FamilyProduct, base.DerivedProductName));
				this.Add(new Zalneno729GlossLevel70(base.FamilyProduct, base.DerivedProductName));
				this.Add(new Zalneno729GlossLevel90(base.FamilyProduct, base.DerivedProductName));
			}
			#endregion
		}
		#endregion
	}
}
