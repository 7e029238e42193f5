/*
 * Defines one paint product for the product framework. The sealed class passes a numeric id, a
 * display name and a short code to the ZENBEZAProduct base, then registers two services: a
 * conversion-handler collection and formulation settings. Two overrides fill the product's tables.
 * InitializeIngredients registers every toner code with an IngredientInfo record.
 * InitializeConversionFactors maps external Q-codes onto those codes, and every target name it
 * uses is one that InitializeIngredients registers. The nested collection supplies two
 * formula-conversion handlers. Toners repeats each registered ingredient code as an internal
 * string constant.
 */
#region Using Directives

using System;
using System.Linq;

using JALRILIX.Common.Entities;
using SELROTEC.DDC.Fractal;

#endregion

namespace JALRILIX.Products
{
	/// <summary>
	/// Represents the Dynacoat Basecoat NEXT
	/// </summary>
	[System.Runtime.InteropServices.ComVisible( false )]
	public sealed class DynacoatBasecoatNEXT : ZENBEZAProduct
	{
		#region Constructors

		/// <summary>
		/// Reference Created by ProductProvider Only
		/// </summary>
		internal DynacoatBasecoatNEXT()
			: base( 136, "Dynacoat Basecoat NEXT", "DBNX" )
		{
			// The constructor is internal, so only code in this assembly can build the product.
			// The conversion-handler registration runs before the formulation-settings
			// registration.
			this.InitCustomRegistrations();
            // Maps the IFormulationSettings service type to
            // DynacoatBasecoatNEXTFormulationSettings in the base class's registry, so lookups by
            // that interface on this product resolve to this product's settings type.
            RegisterServiceByType<JALRILIX.Common.Engines.IFormulationSettings, DynacoatBasecoatNEXTFormulationSettings>();
		}

		/// <summary>
		/// Holds the product-specific service registration that the constructor calls first. Any
		/// further custom service mappings for this product belong here.
		/// </summary>
		private void InitCustomRegistrations()
		{
			// Registers the nested DynacoatBasecoatNEXTCollection under the general
			// ConversionHandlerCollection type. A lookup by the base collection type on this
			// product therefore yields the collection that adds the Standard and Legacy handlers
			// below.
			RegisterServiceByType<JALRILIX.Common.Engines.FormulaConversion.ConversionHandlerCollection, DynacoatBasecoatNEXTCollection>();
		}

		#endregion

		#region Overridden Properties

		/// <summary>
		/// Gets a value indicating whether this product is created with a primary actinic formula.  This means the product
		/// is not generated from a conversion factor to an existing product.
		/// </summary>
		public override bool IsPrimaryDerived
		{
			// Constant false for this product. InitializeConversionFactors fills a conversion
			// table that maps source codes onto this product's ingredients.
			get { return false; }
		}

		/// <summary>
		/// Gets the introduction date for this product.
		/// </summary>
		public override DateTime IntroductionDate
		{
			// A new DateTime is built on every read. It has no time component, so date-only
			// comparisons against it behave predictably.
			get { return new DateTime( 2018, 1, 8 ); }
		}

		#endregion

		#region Overridden Methods

		/// <summary>
		/// Initializes the ingredients for this product.
		/// </summary>
		protected override void InitializeIngredients()
		{
			//#--------------------------------------------------#
			//# Basic Pigments
			//#--------------------------------------------------#
			this.AddIngredient("D-P560", new IngredientInfo( SELROTEC.DDC.Fractal.IngredientType.IridescentPearl, 0.994, SELROTEC.DDC.Fractal.ColorGroup.GreenBlue, SELROTEC.DDC.Fractal.Availability.Production, 8103, false, 0,0,0,0, 2.5, "Green (blue) pearl" ) );
			// Each entry pairs a toner code with an IngredientInfo built from positional
			// arguments, and their meaning is defined by IngredientInfo. Within this table the
			// entries follow a pattern. Eyecatcher, grey and metallic entries mostly carry 1.8 in
			// the second-to-last position. IridescentPearl entries mostly carry 2.5. The four
			// zeros and the false flag are the same on every row. The trailing string is a display
			// description, and several descriptions repeat across codes, so the code is the only
			// distinguishing key.
			this.AddIngredient("D-000", new IngredientInfo( SELROTEC.DDC.Fractal.IngredientType.Transparency, 0.913, SELROTEC.DDC.Fractal.ColorGroup.General, SELROTEC.DDC.Fractal.Availability.Production, 8104, false, 0,0,0,0, 1, "Transparancy enhancer" ) );
			this.AddIngredient("D-S100", new IngredientInfo( SELROTEC.DDC.Fractal.IngredientType.Eyecatcher, 1.07, SELROTEC.DDC.Fractal.ColorGroup.White, SELROTEC.DDC.Fractal.Availability.Production, 8105, false, 0,0,0,0, 1.8, "White" ) );
			this.AddIngredient("D-S108", new IngredientInfo( SELROTEC.DDC.Fractal.IngredientType.Eyecatcher, 1.218, SELROTEC.DDC.Fractal.ColorGroup.White, SELROTEC.DDC.Fractal.Availability.Production, 8106, false, 0,0,0,0, 1.8, "White high strength" ) );
			this.AddIngredient("D-S112", new IngredientInfo( SELROTEC.DDC.Fractal.IngredientType.Eyecatcher, 0.961, SELROTEC.DDC.Fractal.ColorGroup.Black, SELROTEC.DDC.Fractal.Availability.Production, 8107, false, 0,0,0,0, 1.8, "Deep black" ) );
			// D-S112 and D-S116 share the Black color group and have nearly equal figures.
			// Conversion sources Q140 and Q160 map onto them separately with factor 1.0.
			this.AddIngredient("D-S116", new IngredientInfo( SELROTEC.DDC.Fractal.IngredientType.Eyecatcher, 0.964, SELROTEC.DDC.Fractal.ColorGroup.Black, SELROTEC.DDC.Fractal.Availability.Production, 8108, false, 0,0,0,0, 1.8, "Mixing black" ) );
			// The two grey toners D-005 and D-010 are the only targets that the greys Q190 and
			// Q191 reach with factor 0.95238095. Every other non-metallic mapping uses 1.0.
			this.AddIngredient("D-005", new IngredientInfo( SELROTEC.DDC.Fractal.IngredientType.Grey, 0.963, SELROTEC.DDC.Fractal.ColorGroup.General, SELROTEC.DDC.Fractal.Availability.Production, 8109, false, 0,0,0,0, 1.8, "White grey transparant" ) );
			this.AddIngredient("D-010", new IngredientInfo( SELROTEC.DDC.Fractal.IngredientType.Grey, 1.006, SELROTEC.DDC.Fractal.ColorGroup.General, SELROTEC.DDC.Fractal.Availability.Production, 8110, false, 0,0,0,0, 1.8, "White grey transp extra strong" ) );
			this.AddIngredient("D-P100", new IngredientInfo( SELROTEC.DDC.Fractal.IngredientType.IridescentPearl, 0.985, SELROTEC.DDC.Fractal.ColorGroup.Black, SELROTEC.DDC.Fractal.Availability.Production, 8111, false, 0,0,0,0, 1.8, "Graphite" ) );
			this.AddIngredient("D-S234", new IngredientInfo( SELROTEC.DDC.Fractal.IngredientType.Eyecatcher, 1.012, SELROTEC.DDC.Fractal.ColorGroup.RedOrange, SELROTEC.DDC.Fractal.Availability.Production, 8112, false, 0,0,0,0, 1.8, "Red (orange)" ) );
			this.AddIngredient("D-S200", new IngredientInfo( SELROTEC.DDC.Fractal.IngredientType.Eyecatcher, 0.964, SELROTEC.DDC.Fractal.ColorGroup.RedOrange, SELROTEC.DDC.Fractal.Availability.Production, 8113, false, 0,0,0,0, 1.8, "Red transp." ) );
			this.AddIngredient("D-S230", new IngredientInfo( SELROTEC.DDC.Fractal.IngredientType.Eyecatcher, 1.022, SELROTEC.DDC.Fractal.ColorGroup.RedOrange, SELROTEC.DDC.Fractal.Availability.Production, 8114, false, 0,0,0,0, 1.8, "Red (Orange) transp." ) );
			this.AddIngredient("D-S238", new IngredientInfo( SELROTEC.DDC.Fractal.IngredientType.Eyecatcher, 1.126, SELROTEC.DDC.Fractal.ColorGroup.RedOrange, SELROTEC.DDC.Fractal.Availability.Production, 8115, false, 0,0,0,0, 1.8, "Red (orange)" ) );
			this.AddIngredient("D-S270", new IngredientInfo( SELROTEC.DDC.Fractal.IngredientType.Eyecatcher, 0.978, SELROTEC.DDC.Fractal.ColorGroup.RedOrange, SELROTEC.DDC.Fractal.Availability.Production, 8116, false, 0,0,0,0, 1.8, "Red (violet) transp" ) );
			this.AddIngredient("D-S275", new IngredientInfo( SELROTEC.DDC.Fractal.IngredientType.Eyecatcher, 0.976, SELROTEC.DDC.Fractal.ColorGroup.RedOrange, SELROTEC.DDC.Fractal.Availability.Production, 8117, false, 0,0,0,0, 1.8, "Red (violet) transp" ) );
			this.AddIngredient("D-S320", new IngredientInfo( SELROTEC.DDC.Fractal.IngredientType.Eyecatcher, 1.017, SELROTEC.DDC.Fractal.ColorGroup.RedOrange, SELROTEC.DDC.Fractal.Availability.Production, 8118, false, 0,0,0,0, 1.8, "Orange (red)" ) );
			this.AddIngredient("D-S324", new IngredientInfo( SELROTEC.DDC.Fractal.IngredientType.Eyecatcher, 1.044, SELROTEC.DDC.Fractal.ColorGroup.RedOrange, SELROTEC.DDC.Fractal.Availability.Production, 8119, false, 0,0,0,0, 1.8, "Orange (red) transp" ) );
			this.AddIngredient("D-S340", new IngredientInfo( SELROTEC.DDC.Fractal.IngredientType.Eyecatcher, 1.032, SELROTEC.DDC.Fractal.ColorGroup.YellowOrange, SELROTEC.DDC.Fractal.Availability.Production, 8120, false, 0,0,0,0, 1.8, "Orange (yellow)" ) );
			// Several yellow entries share ColorGroup.YellowOrange despite differing descriptions.
			// D-S454 and D-S438 also share the figure 1.004, so neither the group nor that figure
			// identifies a toner on its own.
			this.AddIngredient("D-S450", new IngredientInfo( SELROTEC.DDC.Fractal.IngredientType.Eyecatcher, 0.976, SELROTEC.DDC.Fractal.ColorGroup.YellowOrange, SELROTEC.DDC.Fractal.Availability.Production, 8121, false, 0,0,0,0, 1.8, "Yellow (green) transp" ) );
			this.AddIngredient("D-S430", new IngredientInfo( SELROTEC.DDC.Fractal.IngredientType.Eyecatcher, 1.035, SELROTEC.DDC.Fractal.ColorGroup.YellowOrange, SELROTEC.DDC.Fractal.Availability.Production, 8122, false, 0,0,0,0, 1.8, "Yellow (orange) transp" ) );
			this.AddIngredient("D-S434", new IngredientInfo( SELROTEC.DDC.Fractal.IngredientType.Eyecatcher, 1.044, SELROTEC.DDC.Fractal.ColorGroup.YellowOrange, SELROTEC.DDC.Fractal.Availability.Production, 8123, false, 0,0,0,0, 1.8, "Yellow (orange)" ) );
			this.AddIngredient("D-S438", new IngredientInfo( SELROTEC.DDC.Fractal.IngredientType.Eyecatcher, 1.004, SELROTEC.DDC.Fractal.ColorGroup.YellowOrange, SELROTEC.DDC.Fractal.Availability.Production, 8124, false, 0,0,0,0, 1.8, "Yellow (orange) transp" ) );
			this.AddIngredient("D-S454", new IngredientInfo( SELROTEC.DDC.Fractal.IngredientType.Eyecatcher, 1.004, SELROTEC.DDC.Fractal.ColorGroup.YellowOrange, SELROTEC.DDC.Fractal.Availability.Production, 8125, false, 0,0,0,0, 1.8, "Yellow (green)" ) );
			this.AddIngredient("D-S458", new IngredientInfo( SELROTEC.DDC.Fractal.IngredientType.Eyecatcher, 1.049, SELROTEC.DDC.Fractal.ColorGroup.YellowOrange, SELROTEC.DDC.Fractal.Availability.Production, 8126, false, 0,0,0,0, 1.8, "Yellow (green)" ) );
			this.AddIngredient("D-S540", new IngredientInfo( SELROTEC.DDC.Fractal.IngredientType.Eyecatcher, 1.04, SELROTEC.DDC.Fractal.ColorGroup.GreenBlue, SELROTEC.DDC.Fractal.Availability.Production, 8127, false, 0,0,0,0, 1.8, "Green (yellow) transp" ) );
			this.AddIngredient("D-S560", new IngredientInfo( SELROTEC.DDC.Fractal.IngredientType.Eyecatcher, 1.013, SELROTEC.DDC.Fractal.ColorGroup.GreenBlue, SELROTEC.DDC.Fractal.Availability.Production, 8128, false, 0,0,0,0, 1.8, "Green (blue) transp" ) );
			this.AddIngredient("D-S650", new IngredientInfo( SELROTEC.DDC.Fractal.IngredientType.Eyecatcher, 0.974, SELROTEC.DDC.Fractal.ColorGroup.BlueGreen, SELROTEC.DDC.Fractal.Availability.Production, 8129, false, 0,0,0,0, 1.8, "Blue (green) transp" ) );
			this.AddIngredient("D-S654", new IngredientInfo( SELROTEC.DDC.Fractal.IngredientType.Eyecatcher, 0.97, SELROTEC.DDC.Fractal.ColorGroup.BlueViolet, SELROTEC.DDC.Fractal.Availability.Production, 8130, false, 0,0,0,0, 1.8, "Blue (green) transp" ) );
			this.AddIngredient("D-S670", new IngredientInfo( SELROTEC.DDC.Fractal.IngredientType.Eyecatcher, 0.985, SELROTEC.DDC.Fractal.ColorGroup.BlueViolet, SELROTEC.DDC.Fractal.Availability.Production, 8131, false, 0,0,0,0, 1.8, "Blue (violet) transp" ) );
			// D-S700 is the only entry in this table with Availability.Service, while the rest use
			// Production or Special. Source Q679 still converts onto it with factor 1.0.
			this.AddIngredient("D-S700", new IngredientInfo( SELROTEC.DDC.Fractal.IngredientType.Eyecatcher, 0.98, SELROTEC.DDC.Fractal.ColorGroup.BlueViolet, SELROTEC.DDC.Fractal.Availability.Service, 8132, false, 0,0,0,0, 1.8, "Violet transp" ) );
			this.AddIngredient("D-S724", new IngredientInfo( SELROTEC.DDC.Fractal.IngredientType.Eyecatcher, 0.981, SELROTEC.DDC.Fractal.ColorGroup.VioletBlue, SELROTEC.DDC.Fractal.Availability.Production, 8133, false, 0,0,0,0, 1.8, "Violet (red) transp" ) );
			this.AddIngredient("D-S720", new IngredientInfo( SELROTEC.DDC.Fractal.IngredientType.Eyecatcher, 0.987, SELROTEC.DDC.Fractal.ColorGroup.VioletBlue, SELROTEC.DDC.Fractal.Availability.Production, 8134, false, 0,0,0,0, 1.8, "Violet (red) transp" ) );
			this.AddIngredient("D-S760", new IngredientInfo( SELROTEC.DDC.Fractal.IngredientType.Eyecatcher, 0.961, SELROTEC.DDC.Fractal.ColorGroup.VioletBlue, SELROTEC.DDC.Fractal.Availability.Production, 8135, false, 0,0,0,0, 1.8, "Violet (blue) transp" ) );
			// Metallic entries use ColorGroup.NotSelected rather than a color. Each metallic
			// target in the conversion table (D-M800, D-M804, D-M500, D-M105, D-M103, D-M001,
			// D-M530) shares the factor 1.063823787, while pearls and eyecatchers use 1.0.
			this.AddIngredient("D-M800", new IngredientInfo( SELROTEC.DDC.Fractal.IngredientType.Metallic, 0.978, SELROTEC.DDC.Fractal.ColorGroup.NotSelected, SELROTEC.DDC.Fractal.Availability.Production, 8136, false, 0,0,0,0, 1.8, "Metallic fine bright" ) );
			this.AddIngredient("D-M804", new IngredientInfo( SELROTEC.DDC.Fractal.IngredientType.Metallic, 0.975, SELROTEC.DDC.Fractal.ColorGroup.NotSelected, SELROTEC.DDC.Fractal.Availability.Production, 8137, false, 0,0,0,0, 1.8, "Metallic fine" ) );
			this.AddIngredient("D-M500", new IngredientInfo( SELROTEC.DDC.Fractal.IngredientType.Metallic, 0.979, SELROTEC.DDC.Fractal.ColorGroup.NotSelected, SELROTEC.DDC.Fractal.Availability.Production, 8138, false, 0,0,0,0, 1.8, "Metallic sparkle" ) );
			this.AddIngredient("D-M104", new IngredientInfo( SELROTEC.DDC.Fractal.IngredientType.Metallic, 0.981, SELROTEC.DDC.Fractal.ColorGroup.NotSelected, SELROTEC.DDC.Fractal.Availability.Production, 8139, false, 0,0,0,0, 1.8, "Metallic sparkle coarse" ) );
			this.AddIngredient("D-M100", new IngredientInfo( SELROTEC.DDC.Fractal.IngredientType.Metallic, 0.98, SELROTEC.DDC.Fractal.ColorGroup.NotSelected, SELROTEC.DDC.Fractal.Availability.Production, 8140, false, 0,0,0,0, 1.8, "Metallic coarse" ) );
			this.AddIngredient("D-M000", new IngredientInfo( SELROTEC.DDC.Fractal.IngredientType.Metallic, 0.981, SELROTEC.DDC.Fractal.ColorGroup.NotSelected, SELROTEC.DDC.Fractal.Availability.Production, 8141, false, 0,0,0,0, 1.8, "Metallic extra coarse" ) );
			// D-M530 is the only metallic here with a color in its description, but it still has
			// ColorGroup.NotSelected. It is the target of source Q843H with the common metallic
			// factor.
			this.AddIngredient("D-M530", new IngredientInfo( SELROTEC.DDC.Fractal.IngredientType.Metallic, 0.967, SELROTEC.DDC.Fractal.ColorGroup.NotSelected, SELROTEC.DDC.Fractal.Availability.Production, 8142, false, 0,0,0,0, 1.8, "Yellow (orange) metallic" ) );
			// From here the pearl block starts. D-P104, D-P112, D-P116 and D-P108 have twins
			// registered later (D-P107, D-P113, D-P117, D-P109) with identical figures but
			// different ids. The conversion table maps its sources to the later twins, for example
			// Q911H to D-P107.
			this.AddIngredient("D-P104", new IngredientInfo( SELROTEC.DDC.Fractal.IngredientType.IridescentPearl, 0.941, SELROTEC.DDC.Fractal.ColorGroup.White, SELROTEC.DDC.Fractal.Availability.Production, 8143, false, 0,0,0,0, 2.5, "White sparkle" ) );
			this.AddIngredient("D-P112", new IngredientInfo( SELROTEC.DDC.Fractal.IngredientType.IridescentPearl, 0.992, SELROTEC.DDC.Fractal.ColorGroup.White, SELROTEC.DDC.Fractal.Availability.Production, 8144, false, 0,0,0,0, 2.5, "White pearl" ) );
			this.AddIngredient("D-P116", new IngredientInfo( SELROTEC.DDC.Fractal.IngredientType.IridescentPearl, 0.994, SELROTEC.DDC.Fractal.ColorGroup.White, SELROTEC.DDC.Fractal.Availability.Production, 8145, false, 0,0,0,0, 2.5, "White pearl extra fine" ) );
			this.AddIngredient("D-P108", new IngredientInfo( SELROTEC.DDC.Fractal.IngredientType.IridescentPearl, 0.994, SELROTEC.DDC.Fractal.ColorGroup.White, SELROTEC.DDC.Fractal.Availability.Production, 8146, false, 0,0,0,0, 2.5, "White pearl fine" ) );
			this.AddIngredient("D-P230", new IngredientInfo( SELROTEC.DDC.Fractal.IngredientType.IridescentPearl, 0.995, SELROTEC.DDC.Fractal.ColorGroup.RedOrange, SELROTEC.DDC.Fractal.Availability.Production, 8147, false, 0,0,0,0, 2.5, "Red (orange) pearl fine" ) );
			this.AddIngredient("D-P234", new IngredientInfo( SELROTEC.DDC.Fractal.IngredientType.IridescentPearl, 0.975, SELROTEC.DDC.Fractal.ColorGroup.RedOrange, SELROTEC.DDC.Fractal.Availability.Production, 8148, false, 0,0,0,0, 2.5, "Red (orange) pearl" ) );
			this.AddIngredient("D-P238", new IngredientInfo( SELROTEC.DDC.Fractal.IngredientType.IridescentPearl, 0.961, SELROTEC.DDC.Fractal.ColorGroup.RedOrange, SELROTEC.DDC.Fractal.Availability.Production, 8149, false, 0,0,0,0, 2.5, "Red (orange) sparkle" ) );
			this.AddIngredient("D-P270", new IngredientInfo( SELROTEC.DDC.Fractal.IngredientType.IridescentPearl, 0.974, SELROTEC.DDC.Fractal.ColorGroup.RedOrange, SELROTEC.DDC.Fractal.Availability.Production, 8150, false, 0,0,0,0, 2.5, "Red (violet) pearl" ) );
			// D-P304 and D-P300 have no later twin, so sources Q933F and Q933M map directly onto
			// these first-block codes.
			this.AddIngredient("D-P304", new IngredientInfo( SELROTEC.DDC.Fractal.IngredientType.IridescentPearl, 0.994, SELROTEC.DDC.Fractal.ColorGroup.YellowOrange, SELROTEC.DDC.Fractal.Availability.Production, 8151, false, 0,0,0,0, 2.5, "Copper (red) pearl fine" ) );
			this.AddIngredient("D-P300", new IngredientInfo( SELROTEC.DDC.Fractal.IngredientType.IridescentPearl, 0.994, SELROTEC.DDC.Fractal.ColorGroup.YellowOrange, SELROTEC.DDC.Fractal.Availability.Production, 8152, false, 0,0,0,0, 2.5, "Copper (red) pearl" ) );
			this.AddIngredient("D-P450", new IngredientInfo( SELROTEC.DDC.Fractal.IngredientType.IridescentPearl, 0.995, SELROTEC.DDC.Fractal.ColorGroup.YellowOrange, SELROTEC.DDC.Fractal.Availability.Production, 8153, false, 0,0,0,0, 2.5, "Yellow (green) pearl" ) );
			this.AddIngredient("D-P458", new IngredientInfo( SELROTEC.DDC.Fractal.IngredientType.IridescentPearl, 0.945, SELROTEC.DDC.Fractal.ColorGroup.YellowOrange, SELROTEC.DDC.Fractal.Availability.Production, 8154, false, 0,0,0,0, 2.5, "Yellow (green) sparkle" ) );
			this.AddIngredient("D-P454", new IngredientInfo( SELROTEC.DDC.Fractal.IngredientType.IridescentPearl, 0.994, SELROTEC.DDC.Fractal.ColorGroup.YellowOrange, SELROTEC.DDC.Fractal.Availability.Production, 8155, false, 0,0,0,0, 2.5, "Yellow (green) pearl" ) );
			this.AddIngredient("D-P430", new IngredientInfo( SELROTEC.DDC.Fractal.IngredientType.IridescentPearl, 0.994, SELROTEC.DDC.Fractal.ColorGroup.YellowOrange, SELROTEC.DDC.Fractal.Availability.Production, 8156, false, 0,0,0,0, 2.5, "Yellow (orange) pearl" ) );
			// D-P546, D-P548, D-P564 and D-P544 likewise have no later twin. They are the direct
			// targets of Q951F, Q951H, Q954G and Q954M.
			this.AddIngredient("D-P546", new IngredientInfo( SELROTEC.DDC.Fractal.IngredientType.IridescentPearl, 0.995, SELROTEC.DDC.Fractal.ColorGroup.GreenBlue, SELROTEC.DDC.Fractal.Availability.Production, 8157, false, 0,0,0,0, 2.5, "Green (yellow) pearl fine" ) );
			this.AddIngredient("D-P548", new IngredientInfo( SELROTEC.DDC.Fractal.IngredientType.IridescentPearl, 0.944, SELROTEC.DDC.Fractal.ColorGroup.GreenBlue, SELROTEC.DDC.Fractal.Availability.Production, 8158, false, 0,0,0,0, 2.5, "Green (yellow) sparkle" ) );
			// The id here continues from 8158 to 8160. Ids are passed as given and are not derived
			// from position, so reordering rows does not change any id.
			this.AddIngredient("D-P564", new IngredientInfo( SELROTEC.DDC.Fractal.IngredientType.IridescentPearl, 0.994, SELROTEC.DDC.Fractal.ColorGroup.BlueGreen, SELROTEC.DDC.Fractal.Availability.Production, 8160, false, 0,0,0,0, 2.5, "Green (blue) pearl" ) );
			this.AddIngredient("D-P544", new IngredientInfo( SELROTEC.DDC.Fractal.IngredientType.IridescentPearl, 0.995, SELROTEC.DDC.Fractal.ColorGroup.GreenBlue, SELROTEC.DDC.Fractal.Availability.Production, 8161, false, 0,0,0,0, 2.5, "Green (yellow) pearl" ) );
			this.AddIngredient("D-P540", new IngredientInfo( SELROTEC.DDC.Fractal.IngredientType.IridescentPearl, 0.994, SELROTEC.DDC.Fractal.ColorGroup.GreenBlue, SELROTEC.DDC.Fractal.Availability.Production, 8162, false, 0,0,0,0, 2.5, "Green (yellow) pearl" ) );
			// D-P658 has no later twin and is the direct target of source Q961H.
			this.AddIngredient("D-P658", new IngredientInfo( SELROTEC.DDC.Fractal.IngredientType.IridescentPearl, 0.945, SELROTEC.DDC.Fractal.ColorGroup.BlueGreen, SELROTEC.DDC.Fractal.Availability.Production, 8163, false, 0,0,0,0, 2.5, "Blue (green) sparkle" ) );
			this.AddIngredient("D-P650", new IngredientInfo( SELROTEC.DDC.Fractal.IngredientType.IridescentPearl, 0.994, SELROTEC.DDC.Fractal.ColorGroup.Violet, SELROTEC.DDC.Fractal.Availability.Production, 8164, false, 0,0,0,0, 2.5, "Blue (green) pearl fine" ) );
			this.AddIngredient("D-P654", new IngredientInfo( SELROTEC.DDC.Fractal.IngredientType.IridescentPearl, 0.994, SELROTEC.DDC.Fractal.ColorGroup.BlueGreen, SELROTEC.DDC.Fractal.Availability.Production, 8165, false, 0,0,0,0, 2.5, "Blue (green) pearl" ) );
			this.AddIngredient("D-P760", new IngredientInfo( SELROTEC.DDC.Fractal.IngredientType.IridescentPearl, 0.994, SELROTEC.DDC.Fractal.ColorGroup.VioletBlue, SELROTEC.DDC.Fractal.Availability.Production, 8166, false, 0,0,0,0, 2.5, "Violet (blue) pearl" ) );
			// D-S104 differs from the other white eyecatchers by carrying 1.1 in the
			// second-to-last position. It is the target of source Q196 with factor 1.0.
			this.AddIngredient("D-S104", new IngredientInfo( SELROTEC.DDC.Fractal.IngredientType.Eyecatcher, 0.99, SELROTEC.DDC.Fractal.ColorGroup.White, SELROTEC.DDC.Fractal.Availability.Production, 8167, false, 0,0,0,0, 1.1, "White transparent" ) );
			// D-E600 and D-E604 differ from the other pearls in two ways: they use
			// Availability.Special, and they carry 3000 in the second-to-last position instead of
			// 2.5. Sources Q879NG and Q879NA map onto them with factor 1.0.
			this.AddIngredient("D-E600", new IngredientInfo( SELROTEC.DDC.Fractal.IngredientType.IridescentPearl, 0.974, SELROTEC.DDC.Fractal.ColorGroup.BlueViolet, SELROTEC.DDC.Fractal.Availability.Special, 8168, false, 0,0,0,0, 3000, "Artic Fire" ) );
			this.AddIngredient("D-E604", new IngredientInfo( SELROTEC.DDC.Fractal.IngredientType.IridescentPearl, 0.973, SELROTEC.DDC.Fractal.ColorGroup.Violet, SELROTEC.DDC.Fractal.Availability.Special, 8169, false, 0,0,0,0, 3000, "Viola Fantasy" ) );
			// The second block starts here, with ids from 21966 upward. Each row copies the
			// figures, group and description of an earlier row under a new code, for example
			// D-M001 mirrors D-M000. The conversion table targets these later codes, such as Q811R
			// to D-M001, rather than the earlier ones.
			this.AddIngredient("D-M001", new IngredientInfo( SELROTEC.DDC.Fractal.IngredientType.Metallic, 0.981, SELROTEC.DDC.Fractal.ColorGroup.NotSelected, SELROTEC.DDC.Fractal.Availability.Production, 21966, false, 0,0,0,0, 1.8, "Metallic extra coarse" ) );
			// D-M103 mirrors D-M100 and is the target of Q811P with the metallic factor
			// 1.063823787.
			this.AddIngredient("D-M103", new IngredientInfo( SELROTEC.DDC.Fractal.IngredientType.Metallic, 0.98, SELROTEC.DDC.Fractal.ColorGroup.NotSelected, SELROTEC.DDC.Fractal.Availability.Production, 21967, false, 0,0,0,0, 1.8, "Metallic coarse" ) );
			// D-P101 mirrors D-P100, including its 1.8 figure, which is unlike the other pearls at
			// 2.5. It is the target of source Q198.
			this.AddIngredient("D-P101", new IngredientInfo( SELROTEC.DDC.Fractal.IngredientType.IridescentPearl, 0.985, SELROTEC.DDC.Fractal.ColorGroup.Black, SELROTEC.DDC.Fractal.Availability.Production, 21968, false, 0,0,0,0, 1.8, "Graphite" ) );
			// D-M105 mirrors D-M104 and is the target of Q811M.
			this.AddIngredient("D-M105", new IngredientInfo( SELROTEC.DDC.Fractal.IngredientType.Metallic, 0.981, SELROTEC.DDC.Fractal.ColorGroup.NotSelected, SELROTEC.DDC.Fractal.Availability.Production, 21969, false, 0,0,0,0, 1.8, "Metallic sparkle coarse" ) );
			this.AddIngredient("D-P107", new IngredientInfo( SELROTEC.DDC.Fractal.IngredientType.IridescentPearl, 0.941, SELROTEC.DDC.Fractal.ColorGroup.White, SELROTEC.DDC.Fractal.Availability.Production, 21970, false, 0,0,0,0, 2.5, "White sparkle" ) );
			this.AddIngredient("D-P109", new IngredientInfo( SELROTEC.DDC.Fractal.IngredientType.IridescentPearl, 0.994, SELROTEC.DDC.Fractal.ColorGroup.White, SELROTEC.DDC.Fractal.Availability.Production, 21971, false, 0,0,0,0, 2.5, "White pearl fine" ) );
			this.AddIngredient("D-P113", new IngredientInfo( SELROTEC.DDC.Fractal.IngredientType.IridescentPearl, 0.992, SELROTEC.DDC.Fractal.ColorGroup.White, SELROTEC.DDC.Fractal.Availability.Production, 21972, false, 0,0,0,0, 2.5, "White pearl" ) );
			this.AddIngredient("D-P117", new IngredientInfo( SELROTEC.DDC.Fractal.IngredientType.IridescentPearl, 0.994, SELROTEC.DDC.Fractal.ColorGroup.White, SELROTEC.DDC.Fractal.Availability.Production, 21973, false, 0,0,0,0, 2.5, "White pearl extra fine" ) );
			// D-P231 through D-P271 mirror D-P230 through D-P270 and are the targets of Q922F,
			// Q922M, Q923H and Q925M. The lowercase "red" in two descriptions is only display
			// text.
			this.AddIngredient("D-P231", new IngredientInfo( SELROTEC.DDC.Fractal.IngredientType.IridescentPearl, 0.995, SELROTEC.DDC.Fractal.ColorGroup.RedOrange, SELROTEC.DDC.Fractal.Availability.Production, 21974, false, 0,0,0,0, 2.5, "Red (orange) pearl fine" ) );
			this.AddIngredient("D-P235", new IngredientInfo( SELROTEC.DDC.Fractal.IngredientType.IridescentPearl, 0.975, SELROTEC.DDC.Fractal.ColorGroup.RedOrange, SELROTEC.DDC.Fractal.Availability.Production, 21975, false, 0,0,0,0, 2.5, "red (orange) pearl" ) );
			this.AddIngredient("D-P239", new IngredientInfo( SELROTEC.DDC.Fractal.IngredientType.IridescentPearl, 0.961, SELROTEC.DDC.Fractal.ColorGroup.RedOrange, SELROTEC.DDC.Fractal.Availability.Production, 21976, false, 0,0,0,0, 2.5, "red (orange) sparkle" ) );
			this.AddIngredient("D-P271", new IngredientInfo( SELROTEC.DDC.Fractal.IngredientType.IridescentPearl, 0.974, SELROTEC.DDC.Fractal.ColorGroup.RedOrange, SELROTEC.DDC.Fractal.Availability.Production, 21977, false, 0,0,0,0, 2.5, "Red (violet) pearl" ) );
			// The yellow twins D-P431, D-P451, D-P455 and D-P459 are the targets of Q943M, Q941F,
			// Q941M and Q941H respectively.
			this.AddIngredient("D-P431", new IngredientInfo( SELROTEC.DDC.Fractal.IngredientType.IridescentPearl, 0.994, SELROTEC.DDC.Fractal.ColorGroup.YellowOrange, SELROTEC.DDC.Fractal.Availability.Production, 21978, false, 0,0,0,0, 2.5, "Yellow (orange) pearl" ) );
			this.AddIngredient("D-P451", new IngredientInfo( SELROTEC.DDC.Fractal.IngredientType.IridescentPearl, 0.995, SELROTEC.DDC.Fractal.ColorGroup.YellowOrange, SELROTEC.DDC.Fractal.Availability.Production, 21979, false, 0,0,0,0, 2.5, "Yellow (green) pearl" ) );
			this.AddIngredient("D-P455", new IngredientInfo( SELROTEC.DDC.Fractal.IngredientType.IridescentPearl, 0.994, SELROTEC.DDC.Fractal.ColorGroup.YellowOrange, SELROTEC.DDC.Fractal.Availability.Production, 21980, false, 0,0,0,0, 2.5, "Yellow (green) pearl" ) );
			this.AddIngredient("D-P459", new IngredientInfo( SELROTEC.DDC.Fractal.IngredientType.IridescentPearl, 0.945, SELROTEC.DDC.Fractal.ColorGroup.YellowOrange, SELROTEC.DDC.Fractal.Availability.Production, 21981, false, 0,0,0,0, 2.5, "Yellow (green) sparkle" ) );
			// D-P541 and D-P561 mirror D-P540 and D-P560 and are the targets of Q954S and Q952N.
			this.AddIngredient("D-P541", new IngredientInfo( SELROTEC.DDC.Fractal.IngredientType.IridescentPearl, 0.994, SELROTEC.DDC.Fractal.ColorGroup.GreenBlue, SELROTEC.DDC.Fractal.Availability.Production, 21982, false, 0,0,0,0, 2.5, "Green (yellow) pearl" ) );
			this.AddIngredient("D-P561", new IngredientInfo( SELROTEC.DDC.Fractal.IngredientType.IridescentPearl, 0.994, SELROTEC.DDC.Fractal.ColorGroup.GreenBlue, SELROTEC.DDC.Fractal.Availability.Production, 21983, false, 0,0,0,0, 2.5, "Green (blue) pearl" ) );
			// D-P651, D-P655 and D-P761 mirror D-P650, D-P654 and D-P760 and are the targets of
			// Q964H, Q964R and Q975S.
			this.AddIngredient("D-P651", new IngredientInfo( SELROTEC.DDC.Fractal.IngredientType.IridescentPearl, 0.994, SELROTEC.DDC.Fractal.ColorGroup.Violet, SELROTEC.DDC.Fractal.Availability.Production, 21984, false, 0,0,0,0, 2.5, "Blue (green) pearl fine" ) );
			this.AddIngredient("D-P655", new IngredientInfo( SELROTEC.DDC.Fractal.IngredientType.IridescentPearl, 0.994, SELROTEC.DDC.Fractal.ColorGroup.BlueGreen, SELROTEC.DDC.Fractal.Availability.Production, 21985, false, 0,0,0,0, 2.5, "Blue (green) pearl" ) );
			this.AddIngredient("D-P761", new IngredientInfo( SELROTEC.DDC.Fractal.IngredientType.IridescentPearl, 0.994, SELROTEC.DDC.Fractal.ColorGroup.VioletBlue, SELROTEC.DDC.Fractal.Availability.Production, 21986, false, 0,0,0,0, 2.5, "Violet (blue) pearl" ) );

			// Secondary Derived Ingredients unaffected by the conversion process.
			this.AddIngredient("Q878NW", new IngredientInfo( SELROTEC.DDC.Fractal.IngredientType.Metallic, 1.029, SELROTEC.DDC.Fractal.ColorGroup.NotSelected, SELROTEC.DDC.Fractal.Availability.Special, 29184, false, 0,0,0,0, 3000, "SEC Brilliant Orange" ) );
			// D-S690 is registered in this trailing group with id 30786, away from the other
			// eyecatchers. It is still the target of conversion source Q680, so it must stay
			// registered under this exact code.
			this.AddIngredient("D-S690", new IngredientInfo( SELROTEC.DDC.Fractal.IngredientType.Eyecatcher, 0.968, SELROTEC.DDC.Fractal.ColorGroup.BlueViolet, SELROTEC.DDC.Fractal.Availability.Production, 30786, false, 0,0,0,0, 1, "Violet transp." ) );
			// This ingredient's name equals the source code used in the conversion table. "Q240"
			// maps onto itself with factor 1.0, so the name here and the name there must match
			// character for character.
			this.AddIngredient("Q240", new IngredientInfo( SELROTEC.DDC.Fractal.IngredientType.Eyecatcher, 1, SELROTEC.DDC.Fractal.ColorGroup.RedOrange, SELROTEC.DDC.Fractal.Availability.Special, 33191, false, 0,0,0,0, 1.1, "Red (orange)" ) );
			// Q878NY also maps onto itself with factor 1.0. Its sibling Q878NW is registered just
			// above but has no conversion entry in this file.
			this.AddIngredient("Q878NY", new IngredientInfo( SELROTEC.DDC.Fractal.IngredientType.Eyecatcher, 0.979, SELROTEC.DDC.Fractal.ColorGroup.YellowOrange, SELROTEC.DDC.Fractal.Availability.Special, 33221, false, 0,0,0,0, 1, "Yellow (green) transp." ) );
		}

		/// <summary>
		/// Initializes the conversion factors for this product.
		/// </summary>
		protected override void InitializeConversionFactors()
		{
			// Every AddConversionFactor call is made while the array initializer is built, in
			// listed order and without short-circuiting. Only then does LINQ's Contains scan the
			// 69 bool results. If, say, the 10th call returns false, the remaining 59 calls still
			// run and add their factors before the check throws. The System.Linq using directive
			// is what supplies Contains on the bool array.
			if( new[]
			{			
				this.AddConversionFactor("Q070","D-000",1.000000),
				this.AddConversionFactor("Q110","D-S100",1.000000),
				this.AddConversionFactor("Q120","D-S108",1.000000),
				this.AddConversionFactor("Q140","D-S112",1.000000),
				this.AddConversionFactor("Q160","D-S116",1.000000),
				this.AddConversionFactor("Q190","D-005",0.95238095),
				this.AddConversionFactor("Q191","D-010",0.95238095),
				this.AddConversionFactor("Q196","D-S104",1.000000),
				this.AddConversionFactor("Q198","D-P101",1.000000),
				this.AddConversionFactor("Q231","D-S234",1.000000),
				this.AddConversionFactor("Q232","D-S200",1.000000),
				this.AddConversionFactor("Q235","D-S230",1.000000),
				this.AddConversionFactor("Q239","D-S238",1.000000),
				this.AddConversionFactor("Q240","Q240",1.000000),
				this.AddConversionFactor("Q271","D-S270",1.000000),
				this.AddConversionFactor("Q279","D-S275",1.000000),
				this.AddConversionFactor("Q325","D-S320",1.000000),
				this.AddConversionFactor("Q328","D-S324",1.000000),
				this.AddConversionFactor("Q348","D-S340",1.000000),
				this.AddConversionFactor("Q432","D-S450",1.000000),
				this.AddConversionFactor("Q436","D-S430",1.000000),
				this.AddConversionFactor("Q437","D-S434",1.000000),
				this.AddConversionFactor("Q439","D-S438",1.000000),
				this.AddConversionFactor("Q452","D-S454",1.000000),
				this.AddConversionFactor("Q455","D-S458",1.000000),
				this.AddConversionFactor("Q550","D-S540",1.000000),
				this.AddConversionFactor("Q564","D-S560",1.000000),
				this.AddConversionFactor("Q652","D-S650",1.000000),
				this.AddConversionFactor("Q671","D-S654",1.000000),
				this.AddConversionFactor("Q673","D-S670",1.000000),
				this.AddConversionFactor("Q679","D-S700",1.000000),
				this.AddConversionFactor("Q680","D-S690",1.000000),
				this.AddConversionFactor("Q725","D-S724",1.000000),
				this.AddConversionFactor("Q726","D-S720",1.000000),
				this.AddConversionFactor("Q766","D-S760",1.000000),
				this.AddConversionFactor("Q811B","D-M800",1.063823787),
				this.AddConversionFactor("Q811E","D-M804",1.063823787),
				this.AddConversionFactor("Q811J","D-M500",1.063823787),
				this.AddConversionFactor("Q811M","D-M105",1.063823787),
				this.AddConversionFactor("Q811P","D-M103",1.063823787),
				this.AddConversionFactor("Q811R","D-M001",1.063823787),
				this.AddConversionFactor("Q843H","D-M530",1.063823787),
				this.AddConversionFactor("Q878NY","Q878NY",1.000000),
				this.AddConversionFactor("Q879NA","D-E604",1.000000),
				this.AddConversionFactor("Q879NG","D-E600",1.000000),
				this.AddConversionFactor("Q911H","D-P107",1.000000),
				this.AddConversionFactor("Q911M","D-P113",1.000000),
				this.AddConversionFactor("Q914C","D-P117",1.000000),
				this.AddConversionFactor("Q914F","D-P109",1.000000),
				this.AddConversionFactor("Q922F","D-P231",1.000000),
				this.AddConversionFactor("Q922M","D-P235",1.000000),
				this.AddConversionFactor("Q923H","D-P239",1.000000),
				this.AddConversionFactor("Q925M","D-P271",1.000000),
				this.AddConversionFactor("Q933F","D-P304",1.000000),
				this.AddConversionFactor("Q933M","D-P300",1.000000),
				this.AddConversionFactor("Q941F","D-P451",1.000000),
				this.AddConversionFactor("Q941H","D-P459",1.000000),
				this.AddConversionFactor("Q941M","D-P455",1.000000),
				this.AddConversionFactor("Q943M","D-P431",1.000000),
				this.AddConversionFactor("Q951F","D-P546",1.000000),
				this.AddConversionFactor("Q951H","D-P548",1.000000),
				this.AddConversionFactor("Q952N","D-P561",1.000000),
				this.AddConversionFactor("Q954G","D-P564",1.000000),
				this.AddConversionFactor("Q954M","D-P544",1.000000),
				this.AddConversionFactor("Q954S","D-P541",1.000000),
				this.AddConversionFactor("Q961H","D-P658",1.000000),
				this.AddConversionFactor("Q964H","D-P651",1.000000),
				this.AddConversionFactor("Q964R","D-P655",1.000000),
				this.AddConversionFactor("Q975S","D-P761",1.000000)
			}.Contains( false ) )
			{
				// A plain System.Exception is thrown from the initialization hook when any call
				// above returned false. By that point, every call that returned true has already
				// run, so the conversion table may be partly filled when the exception propagates.
				throw new Exception( "Duplicate conversion factor found." );
			}
		}

		#endregion

		/// <summary>
		/// Represents the collection of conversion handlers for this product.
		/// </summary>
		public class DynacoatBasecoatNEXTCollection : JALRILIX.Common.Engines.FormulaConversion.ConversionHandlerCollection
		{
			/// <summary>
			/// Initializes a new instance of the <see cref="DynacoatBasecoatNEXTCollection"/> class.
			/// </summary>
			/// <param name="family">The family.</param>
			/// <param name="derivedProduct">The derived product.</param>
			[System.Diagnostics.CodeAnalysis.SuppressMessage( "Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Table driven conversion handlers are exempt." )]
			public DynacoatBasecoatNEXTCollection( ProductFamily family, ZENBEZAProduct derivedProduct )
				: base( family, derivedProduct )
			{
				// The Standard handler is added first, and the Legacy handler follows. Both
				// receive the FamilyProduct and DerivedProductName exposed by the base collection,
				// so they are built from the same family and derived-product data passed to this
				// constructor.
				this.Add( new JALRILIX.Products.Customizations.FormulaConversion.DynacoatBasecoatNEXT_Standard_ConversionHandler( base.FamilyProduct, base.DerivedProductName ) );
				// The shorter Customizations.FormulaConversion path resolves to the same
				// JALRILIX.Products.Customizations namespace as the fully qualified name above,
				// because this code sits inside the JALRILIX.Products namespace.
				this.Add( new Customizations.FormulaConversion.DynacoatBasecoatNEXT_Legacy_ConversionHandler( base.FamilyProduct, base.DerivedProductName ) );
			}
		}

		/// <summary>
		/// Holds one internal constant for each of the 91 ingredient codes registered in
		/// InitializeIngredients, sorted by code, with hyphens turned into underscores and a
		/// leading underscore added. InitializeIngredients and InitializeConversionFactors use
		/// their own string literals rather than these constants. Adding or renaming a code
		/// therefore means updating the ingredient table, the conversion table and this class
		/// together.
		/// </summary>
		internal static class Toners
		{
			/// <summary>
			/// As const fields, these values are copied into any code that reads them when that
			/// code compiles.
			/// </summary>
			internal const string _D_000 = "D-000";
			internal const string _D_005 = "D-005";
			internal const string _D_010 = "D-010";
			internal const string _D_E600 = "D-E600";
			internal const string _D_E604 = "D-E604";
			/// <summary>
			/// D-M000 and D-M001 hold the two codes of a twin pair that share the same ingredient
			/// figures. Only D-M001 is a conversion target in this file.
			/// </summary>
			internal const string _D_M000 = "D-M000";
			internal const string _D_M001 = "D-M001";
			internal const string _D_M100 = "D-M100";
			internal const string _D_M103 = "D-M103";
			internal const string _D_M104 = "D-M104";
			internal const string _D_M105 = "D-M105";
			internal const string _D_M500 = "D-M500";
			internal const string _D_M530 = "D-M530";
			internal const string _D_M800 = "D-M800";
			internal const string _D_M804 = "D-M804";
			/// <summary>
			/// D-P100 and D-P101 form a twin pair with matching figures. Only D-P101 is reached by
			/// a conversion factor, from source Q198.
			/// </summary>
			internal const string _D_P100 = "D-P100";
			internal const string _D_P101 = "D-P101";
			internal const string _D_P104 = "D-P104";
			internal const string _D_P107 = "D-P107";
			internal const string _D_P108 = "D-P108";
			internal const string _D_P109 = "D-P109";
			internal const string _D_P112 = "D-P112";
			internal const string _D_P113 = "D-P113";
			internal const string _D_P116 = "D-P116";
			internal const string _D_P117 = "D-P117";
			internal const string _D_P230 = "D-P230";
			internal const string _D_P231 = "D-P231";
			internal const string _D_P234 = "D-P234";
			internal const string _D_P235 = "D-P235";
			internal const string _D_P238 = "D-P238";
			internal const string _D_P239 = "D-P239";
			internal const string _D_P270 = "D-P270";
			internal const string _D_P271 = "D-P271";
			internal const string _D_P300 = "D-P300";
			internal const string _D_P304 = "D-P304";
			internal const string _D_P430 = "D-P430";
			internal const string _D_P431 = "D-P431";
			internal const string _D_P450 = "D-P450";
			internal const string _D_P451 = "D-P451";
			internal const string _D_P454 = "D-P454";
			internal const string _D_P455 = "D-P455";
			internal const string _D_P458 = "D-P458";
			internal const string _D_P459 = "D-P459";
			internal const string _D_P540 = "D-P540";
			internal const string _D_P541 = "D-P541";
			internal const string _D_P544 = "D-P544";
			internal const string _D_P546 = "D-P546";
			internal const string _D_P548 = "D-P548";
			internal const string _D_P560 = "D-P560";
			internal const string _D_P561 = "D-P561";
			internal const string _D_P564 = "D-P564";
			internal const string _D_P650 = "D-P650";
			internal const string _D_P651 = "D-P651";
			internal const string _D_P654 = "D-P654";
			internal const string _D_P655 = "D-P655";
			internal const string _D_P658 = "D-P658";
			internal const string _D_P760 = "D-P760";
			internal const string _D_P761 = "D-P761";
			internal const string _D_S100 = "D-S100";
			internal const string _D_S104 = "D-S104";
			internal const string _D_S108 = "D-S108";
			internal const string _D_S112 = "D-S112";
			internal const string _D_S116 = "D-S116";
			internal const string _D_S200 = "D-S200";
			internal const string _D_S230 = "D-S230";
			internal const string _D_S234 = "D-S234";
			internal const string _D_S238 = "D-S238";
			internal const string _D_S270 = "D-S270";
			internal const string _D_S275 = "D-S275";
			internal const string _D_S320 = "D-S320";
			internal const string _D_S324 = "D-S324";
			internal const string _D_S340 = "D-S340";
			internal const string _D_S430 = "D-S430";
			internal const string _D_S434 = "D-S434";
			internal const string _D_S438 = "D-S438";
			internal const string _D_S450 = "D-S450";
			internal const string _D_S454 = "D-S454";
			internal const string _D_S458 = "D-S458";
			internal const string _D_S540 = "D-S540";
			internal const string _D_S560 = "D-S560";
			internal const string _D_S650 = "D-S650";
			internal const string _D_S654 = "D-S654";
			internal const string _D_S670 = "D-S670";
			/// <summary>
			/// D-S690 sorts among the other eyecatcher codes here, although its ingredient row sits
			/// in the trailing group of InitializeIngredients.
			/// </summary>
			internal const string _D_S690 = "D-S690";
			internal const string _D_S700 = "D-S700";
			internal const string _D_S720 = "D-S720";
			internal const string _D_S724 = "D-S724";
			internal const string _D_S760 = "D-S760";
			/// <summary>
			/// The three Q-prefixed codes are ingredient names in their own right. Q240 and Q878NY
			/// also appear as both source and target in the conversion table, while Q878NW appears
			/// only in the ingredient table.
			/// </summary>
			internal const string _Q240 = "Q240";
			internal const string _Q878NW = "Q878NW";
			internal const string _Q878NY = "Q878NY";
		}
	}
}
