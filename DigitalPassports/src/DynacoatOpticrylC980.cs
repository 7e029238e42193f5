/*
 * Sets up one paint product line for the formulation engine: its identity passed to the base
 * constructor, its ingredients with their properties, and a table that maps external codes onto
 * those ingredients. The constructor registers this product's formulation-settings and
 * conversion-handler implementations through the base class's service registration.
 * InitializeIngredients and InitializeConversionFactors are protected overrides, so the base class
 * decides when they run. The two tables are tied together only by the shared string constants in
 * the nested Toners class. A failed conversion-factor registration stops initialization with an
 * exception.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using SELROTEC.DDC.Fractal;
using JALRILIX.Common;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Engines.FormulaConversion;
using JALRILIX.Products.Customizations.FormulaConversion;

namespace JALRILIX.Products
{
	/// <summary>
	/// Sealed and hidden from COM. Because the constructor is internal, only code in the same
	/// assembly can create an instance.
	/// </summary>
	[ComVisible(false)]
	public sealed class DynacoatOpticrylC980 : ZENBEZAProduct
	{
		/// <summary>
		/// Passes a numeric id, a display name and a short code to the base class. It then makes
		/// two registrations through base.RegisterServiceByType: the conversion handler in
		/// InitCustomRegistrations, followed by the formulation settings.
		/// </summary>
		internal DynacoatOpticrylC980()
			: base(139, "Dynacoat Opticryl C980", "DC980")
		{
			// Init custom registrations
			this.InitCustomRegistrations();

			// Register the Product-Specific Services
			base.RegisterServiceByType<IFormulationSettings, DynacoatOpticrylC980FormulationSettings>();
		}

		/// <summary>
		/// Registers the handler under the FormulaConversionHandlerBase type rather than under its
		/// own type, pairing the base type with this product's implementation in the base class's
		/// registry.
		/// </summary>
		private void InitCustomRegistrations()
		{
			// Conversions
			base.RegisterServiceByType<FormulaConversionHandlerBase, DynacoatOpticrylC980_ConversionHandler>();
		}

		#region Public Properties
		public override System.Boolean IsPrimaryDerived
		{
			get
			{
				// Hard-coded to false. It is not derived from any other state in this class.
				return false;
			}
		}

		public override System.DateTime IntroductionDate
		{
			get
			{
				// Builds a new DateTime on every read. With no time part, it is midnight with
				// DateTimeKind.Unspecified.
				return new DateTime(2019, 2, 1);
			}
		}
		#endregion

		/// <summary>
		/// Initializes the ingredients.
		/// </summary>
		protected override void InitializeIngredients()
		{
			// Ingredients List
			this.AddIngredient(Toners._Z98, new IngredientInfo(IngredientType.ColorPigment,
				1.01, ColorGroup.Black, Availability.Available, 16653, false, 0, 0, 0.0, 0.0, 1.0, "Transparent Black"));
			
			// Each call keys an ingredient by a Toners constant. The IngredientInfo arguments are
			// positional: type, a decimal value, colour group, availability, a numeric code, a
			// flag, two integers, two doubles, a final double and a display name. Every entry in
			// this method passes Availability.Available, false for the flag and zero for both
			// integers.
			this.AddIngredient(Toners._R28, new IngredientInfo(IngredientType.ColorPigment,
				1.05, ColorGroup.Red, Availability.Available, 16654, false, 0, 0, 0.0, 0.0, 1.0, "Transparent Red Oxide"));
			
			this.AddIngredient(Toners._Y38, new IngredientInfo(IngredientType.ColorPigment,
				1.045, ColorGroup.Yellow, Availability.Available, 16655, false, 0, 0, 0.0, 0.0, 1.0, "Transparent Yellow Oxide"));
			
			this.AddIngredient(Toners._Y39, new IngredientInfo(IngredientType.ColorPigment,
				1.058, ColorGroup.Yellow, Availability.Available, 16656, false, 0, 0, 0.0, 0.0, 1.0, "Transparent Bright Yellow"));
			
			this.AddIngredient(Toners._W00, new IngredientInfo(IngredientType.ColorPigment,
				1.25, ColorGroup.White, Availability.Available, 16657, false, 0, 0, 0.0, 0.0, 1.0, "White"));
			
			this.AddIngredient(Toners._Z90, new IngredientInfo(IngredientType.ColorPigment,
				1.04, ColorGroup.Black, Availability.Available, 16658, false, 0, 0, 0.0, 0.0, 1.0, "Deep Black"));
			
			this.AddIngredient(Toners._Z91, new IngredientInfo(IngredientType.ColorPigment,
				1.029, ColorGroup.Black, Availability.Available, 16659, false, 0, 0, 0.0, 0.0, 1.0, "Black"));
			
			// Here the final argument is 1.35 instead of the 1.0 used by most pigments. R20, O42,
			// Y34, R23, V51, O40, Y35 and V50 also use 1.35.
			this.AddIngredient(Toners._R21, new IngredientInfo(IngredientType.ColorPigment,
				1.054, ColorGroup.Red, Availability.Available, 16661, false, 0, 0, 0.0, 0.0, 1.35, "Orange Red"));
			
			this.AddIngredient(Toners._R22, new IngredientInfo(IngredientType.ColorPigment,
				1.287, ColorGroup.Red, Availability.Available, 16662, false, 0, 0, 0.0, 0.0, 1.0, "Red Oxide"));
			
			this.AddIngredient(Toners._R20, new IngredientInfo(IngredientType.ColorPigment,
				1.074, ColorGroup.Red, Availability.Available, 16663, false, 0, 0, 0.0, 0.0, 1.35, "Bright Red"));
			
			this.AddIngredient(Toners._Y31, new IngredientInfo(IngredientType.ColorPigment,
				1.256, ColorGroup.Yellow, Availability.Available, 16667, false, 0, 0, 0.0, 0.0, 1.0, "Yellow Oxide"));
			
			this.AddIngredient(Toners._O42, new IngredientInfo(IngredientType.ColorPigment,
				1.158, ColorGroup.Yellow, Availability.Available, 16668, false, 0, 0, 0.0, 0.0, 1.35, "Orange Yellow"));
			
			// Uses ColorGroup.NotSet, as do G11, B60 and B61. B62 uses ColorGroup.Blue instead.
			this.AddIngredient(Toners._G10, new IngredientInfo(IngredientType.ColorPigment,
				1.079, ColorGroup.NotSet, Availability.Available, 16670, false, 0, 0, 0.0, 0.0, 1.0, "Yellow Shade Green"));
			
			this.AddIngredient(Toners._B61, new IngredientInfo(IngredientType.ColorPigment,
				1.062, ColorGroup.NotSet, Availability.Available, 16673, false, 0, 0, 0.0, 0.0, 1.0, "Red Shade Blue"));
			
			this.AddIngredient(Toners._V52, new IngredientInfo(IngredientType.ColorPigment,
				1.027, ColorGroup.Violet, Availability.Available, 16674, false, 0, 0, 0.0, 0.0, 1.0, "Blue Shade Violet"));
			
			this.AddIngredient(Toners._O41, new IngredientInfo(IngredientType.ColorPigment,
				1.08, ColorGroup.Red, Availability.Available, 16675, false, 0, 0, 0.0, 0.0, 1.0, "Brown Red Oxide"));
			
			this.AddIngredient(Toners._Y30, new IngredientInfo(IngredientType.ColorPigment,
				1.074, ColorGroup.Yellow, Availability.Available, 16676, false, 0, 0, 0.0, 0.0, 1.0, "Dark Yellow Oxide"));
			
			this.AddIngredient(Toners._Y33, new IngredientInfo(IngredientType.ColorPigment,
				1.051, ColorGroup.Yellow, Availability.Available, 16677, false, 0, 0, 0.0, 0.0, 1.0, "Yellow Orange"));
			
			this.AddIngredient(Toners._B62, new IngredientInfo(IngredientType.ColorPigment,
				1.037, ColorGroup.Blue, Availability.Available, 16678, false, 0, 0, 0.0, 0.0, 1.0, "Violet Shade Blue"));
			
			// Metallic pigments M70 to M76 use ColorGroup.None, which is a different value from
			// the NotSet used by some colour pigments.
			this.AddIngredient(Toners._M70, new IngredientInfo(IngredientType.MetallicPigment,
				1.085, ColorGroup.None, Availability.Available, 16679, false, 0, 0, 0.0, 0.0, 1.0, "Extra Fine Metallic"));
			
			this.AddIngredient(Toners._M71, new IngredientInfo(IngredientType.MetallicPigment,
				1.078, ColorGroup.None, Availability.Available, 16680, false, 0, 0, 0.0, 0.0, 1.0, "Sparkling Fine Metallic"));
			
			this.AddIngredient(Toners._M72, new IngredientInfo(IngredientType.MetallicPigment,
				1.081, ColorGroup.None, Availability.Available, 16681, false, 0, 0, 0.0, 0.0, 1.0, "Fine Metallic"));
			
			this.AddIngredient(Toners._M73, new IngredientInfo(IngredientType.MetallicPigment,
				1.085, ColorGroup.None, Availability.Available, 16682, false, 0, 0, 0.0, 0.0, 1.0, "Medium Metallic"));
			
			this.AddIngredient(Toners._M74, new IngredientInfo(IngredientType.MetallicPigment,
				1.085, ColorGroup.None, Availability.Available, 16683, false, 0, 0, 0.0, 0.0, 1.0, "Coarse Metallic"));
			
			this.AddIngredient(Toners._M75, new IngredientInfo(IngredientType.MetallicPigment,
				1.085, ColorGroup.None, Availability.Available, 16684, false, 0, 0, 0.0, 0.0, 1.0, "Very Coarse Metallic"));
			
			this.AddIngredient(Toners._M76, new IngredientInfo(IngredientType.MetallicPigment,
				1.087, ColorGroup.None, Availability.Available, 16685, false, 0, 0, 0.0, 0.0, 1.0, "Sparkle Metallic"));
			
			// The special-effect pigments P80 to P84 each carry a real colour group, unlike the
			// metallics.
			this.AddIngredient(Toners._P80, new IngredientInfo(IngredientType.SpecialEffectPigment,
				1.117, ColorGroup.White, Availability.Available, 16686, false, 0, 0, 0.0, 0.0, 1.0, "Pearl White"));
			
			this.AddIngredient(Toners._P82, new IngredientInfo(IngredientType.SpecialEffectPigment,
				1.12, ColorGroup.Yellow, Availability.Available, 16687, false, 0, 0, 0.0, 0.0, 1.0, "Pearl Gold"));
			
			this.AddIngredient(Toners._P83, new IngredientInfo(IngredientType.SpecialEffectPigment,
				1.125, ColorGroup.Green, Availability.Available, 16689, false, 0, 0, 0.0, 0.0, 1.0, "Pearl Green"));
			
			this.AddIngredient(Toners._P81, new IngredientInfo(IngredientType.SpecialEffectPigment,
				1.125, ColorGroup.Red, Availability.Available, 16690, false, 0, 0, 0.0, 0.0, 1.0, "Pearl Red"));
			
			this.AddIngredient(Toners._Y34, new IngredientInfo(IngredientType.ColorPigment,
				1.119, ColorGroup.Yellow, Availability.Available, 16691, false, 0, 0, 0.0, 0.0, 1.35, "Medium Yellow"));
			
			// This is the only Resin-type entry, and one of four with ColorGroup.Clear. Its final
			// argument is 0.8, the same as the two Solvent entries.
			this.AddIngredient(Toners._C950, new IngredientInfo(IngredientType.Resin,
				1.02, ColorGroup.Clear, Availability.Available, 16692, false, 0, 0, 0.0, 0.0, 0.8, "Clear Binder"));
			
			// Its ninth argument is 0.56. C910's 0.11 is the only other non-zero value in that
			// position. Neither C980 nor C910 has an external code in InitializeConversionFactors.
			this.AddIngredient(Toners._C980, new IngredientInfo(IngredientType.Solvent,
				1.149, ColorGroup.Clear, Availability.Available, 16693, false, 0, 0, 0.56, 0.0, 0.8, "C980 Opticryl Binder"));
			
			// Mapped from external code B610, while the plain white W00 is mapped from B611.
			this.AddIngredient(Toners._W01, new IngredientInfo(IngredientType.ColorPigment,
				1.797, ColorGroup.White, Availability.Available, 16694, false, 0, 0, 0.0, 0.0, 1.0, "High Strength White"));
			
			this.AddIngredient(Toners._C910, new IngredientInfo(IngredientType.Solvent,
				0.909, ColorGroup.Clear, Availability.Available, 16695, false, 0, 0, 0.11, 0.0, 0.8, "Topcoat Additive"));
			
			// This is the only Extender, and the only ingredient whose final argument is 0.0. In
			// the conversion table its external code is the same string as its toner key.
			this.AddIngredient(Toners._F100, new IngredientInfo(IngredientType.Extender,
				1.293, ColorGroup.Clear, Availability.Available, 16696, false, 0, 0, 0.0, 0.0, 0.0, "Flatting agent"));
			
			this.AddIngredient(Toners._R23, new IngredientInfo(IngredientType.ColorPigment,
				1.072, ColorGroup.Red, Availability.Available, 16697, false, 0, 0, 0.0, 0.0, 1.35, "Red Maroon"));
			
			this.AddIngredient(Toners._V51, new IngredientInfo(IngredientType.ColorPigment,
				1.055, ColorGroup.Violet, Availability.Available, 16698, false, 0, 0, 0.0, 0.0, 1.35, "Violet Red"));
			
			this.AddIngredient(Toners._O40, new IngredientInfo(IngredientType.ColorPigment,
				1.116, ColorGroup.Red, Availability.Available, 16699, false, 0, 0, 0.0, 0.0, 1.35, "Dark Orange"));
			
			this.AddIngredient(Toners._Y35, new IngredientInfo(IngredientType.ColorPigment,
				1.455, ColorGroup.Yellow, Availability.Available, 16700, false, 0, 0, 0.0, 0.0, 1.35, "Bright Yellow"));
			
			this.AddIngredient(Toners._G11, new IngredientInfo(IngredientType.ColorPigment,
				1.056, ColorGroup.NotSet, Availability.Available, 16701, false, 0, 0, 0.0, 0.0, 1.0, "Blue Shade Green"));
			
			this.AddIngredient(Toners._B60, new IngredientInfo(IngredientType.ColorPigment,
				1.056, ColorGroup.NotSet, Availability.Available, 16702, false, 0, 0, 0.0, 0.0, 1.0, "Green Shade Blue"));
			
			this.AddIngredient(Toners._V50, new IngredientInfo(IngredientType.ColorPigment,
				1.052, ColorGroup.Violet, Availability.Available, 16703, false, 0, 0, 0.0, 0.0, 1.35, "Bright Maroon"));
			
			// Last ingredient added; mapped from external code B697R.
			this.AddIngredient(Toners._P84, new IngredientInfo(IngredientType.SpecialEffectPigment,
				1.145, ColorGroup.Blue, Availability.Available, 16704, false, 0, 0, 0.0, 0.0, 1.0, "Pearl Blue"));
		}

		/// <summary>
		/// Initializes the Conversion Factors for Toners, Processes, Tints, etc.
		/// </summary>
		protected override void InitializeConversionFactors()
		{
			// Initialize any needed local variables
			Boolean[] conversionFactorResults = new Boolean[] 
			{
				// base
				AddConversionFactor("B605", Toners._C950, 1.0),
				AddConversionFactor("B610", Toners._W01, 1.0),
				AddConversionFactor("B611", Toners._W00, 1.0),
				AddConversionFactor("B615", Toners._Z90, 1.0),
				AddConversionFactor("B616", Toners._Z91, 1.0),
				AddConversionFactor("B617", Toners._Z98, 1.0),
				
				//familyJ
				AddConversionFactor("B620", Toners._O41, 1.0),
				AddConversionFactor("B622", Toners._R21, 1.0),
				AddConversionFactor("B623", Toners._R22, 1.0),
				AddConversionFactor("B624", Toners._R28, 1.0),
				AddConversionFactor("B625", Toners._R20, 1.0),
				AddConversionFactor("B627", Toners._R23, 1.0),
				AddConversionFactor("B628", Toners._V51, 1.0),
				AddConversionFactor("B632", Toners._O40, 1.0),
				AddConversionFactor("B640", Toners._Y38, 1.0),
				AddConversionFactor("B641", Toners._O42, 1.0),
				AddConversionFactor("B642", Toners._Y31, 1.0),
				AddConversionFactor("B645", Toners._Y39, 1.0),
				AddConversionFactor("B646", Toners._Y30, 1.0),
				AddConversionFactor("B647", Toners._Y33, 1.0),
				AddConversionFactor("B648", Toners._Y34, 1.0),
				AddConversionFactor("B649", Toners._Y35, 1.0),
				AddConversionFactor("B651", Toners._G10, 1.0),
				AddConversionFactor("B653", Toners._G11, 1.0),
				AddConversionFactor("B662", Toners._B61, 1.0),
				AddConversionFactor("B663", Toners._B62, 1.0),
				AddConversionFactor("B664", Toners._B60, 1.0),
				AddConversionFactor("B671", Toners._V52, 1.0),
				AddConversionFactor("B673", Toners._V50, 1.0),
				AddConversionFactor("B681B", Toners._M70, 1.0),
				AddConversionFactor("B681D", Toners._M71, 1.0),
				AddConversionFactor("B681E", Toners._M72, 1.0),
				AddConversionFactor("B681M", Toners._M73, 1.0),
				AddConversionFactor("B681P", Toners._M74, 1.0),
				AddConversionFactor("B681R", Toners._M75, 1.0),
				AddConversionFactor("B681U", Toners._M76, 1.0),
				
				//familyK
				AddConversionFactor("B691M", Toners._P80, 1.0),
				AddConversionFactor("B692M", Toners._P81, 1.0),
				AddConversionFactor("B694M", Toners._P82, 1.0),
				AddConversionFactor("B695S", Toners._P83, 1.0),
				AddConversionFactor("B697R", Toners._P84, 1.0),
				
				// Other
				AddConversionFactor("F100", Toners._F100, 1.0),
			};

			// Check if any failed
			if (conversionFactorResults.Contains(false))
			{
				// Every element of the array initializer is evaluated in order before this check
				// runs, so all registrations are attempted even after one returns false. Each
				// entry pairs an external code with a Toners key and a factor of 1.0. Contains
				// comes from System.Linq and scans for any false result. The message treats a
				// false result as a duplicate. For example, if one of the 42 calls returned false,
				// the array would hold a single false and initialization would throw here. Nothing
				// in this method undoes the registrations that had already succeeded.
				throw new Exception("Duplicate conversion factor found.");
			}
		}

		// ReSharper disable InconsistentNaming
		internal static class Toners
		{
			/// <summary>
			/// Each value is its constant name without the leading underscore. Because
			/// AddIngredient and AddConversionFactor both use these constants, changing a value
			/// changes the key in both tables together.
			/// </summary>
			internal const String _B60 = "B60";
			internal const String _B61 = "B61";
			internal const String _B62 = "B62";
			/// <summary>
			/// Registered as an ingredient but not given an external code in the conversion table.
			/// </summary>
			internal const String _C910 = "C910";
			/// <summary>
			/// Mapped from external code B605, the first entry in the conversion table.
			/// </summary>
			internal const String _C950 = "C950";
			/// <summary>
			/// Registered as an ingredient but absent from the conversion table, like C910.
			/// </summary>
			internal const String _C980 = "C980";
			/// <summary>
			/// This key and its external code in the conversion table are the same string.
			/// </summary>
			internal const String _F100 = "F100";
			internal const String _G10 = "G10";
			internal const String _G11 = "G11";
			/// <summary>
			/// M70 to M76 are mapped from B681 with a letter suffix, B681B through B681U in that
			/// order.
			/// </summary>
			internal const String _M70 = "M70";
			internal const String _M71 = "M71";
			internal const String _M72 = "M72";
			internal const String _M73 = "M73";
			internal const String _M74 = "M74";
			internal const String _M75 = "M75";
			internal const String _M76 = "M76";
			internal const String _O40 = "O40";
			internal const String _O41 = "O41";
			internal const String _O42 = "O42";
			/// <summary>
			/// P80 to P84 are mapped from codes B691M, B692M, B694M, B695S and B697R. P81 takes
			/// B692M, and P82 takes the later B694M.
			/// </summary>
			internal const String _P80 = "P80";
			internal const String _P81 = "P81";
			internal const String _P82 = "P82";
			internal const String _P83 = "P83";
			internal const String _P84 = "P84";
			/// <summary>
			/// The red keys R20 to R23 and R28 are mapped from B625, B622, B623, B627 and B624
			/// respectively, so their numeric order does not follow the code order.
			/// </summary>
			internal const String _R20 = "R20";
			internal const String _R21 = "R21";
			internal const String _R22 = "R22";
			internal const String _R23 = "R23";
			internal const String _R28 = "R28";
			internal const String _V50 = "V50";
			internal const String _V51 = "V51";
			internal const String _V52 = "V52";
			/// <summary>
			/// W00 is mapped from B611 and W01 from B610, so the code order is the reverse of the
			/// key order.
			/// </summary>
			internal const String _W00 = "W00";
			internal const String _W01 = "W01";
			internal const String _Y30 = "Y30";
			internal const String _Y31 = "Y31";
			internal const String _Y33 = "Y33";
			internal const String _Y34 = "Y34";
			internal const String _Y35 = "Y35";
			internal const String _Y38 = "Y38";
			internal const String _Y39 = "Y39";
			/// <summary>
			/// The black keys Z90, Z91 and Z98 are mapped from B615, B616 and B617.
			/// </summary>
			internal const String _Z90 = "Z90";
			internal const String _Z91 = "Z91";
			/// <summary>
			/// Z98 is the first ingredient added in InitializeIngredients, though it is the last
			/// constant listed here.
			/// </summary>
			internal const String _Z98 = "Z98";
		}
		
		// ReSharper restore InconsistentNaming
	}
}
