/*
 * Defines product 138 for the ZENBEZAProduct base. It holds a table of 44 ingredient codes, maps
 * 42 outside codes onto those ingredients, and registers two services. The constructor passes the
 * product's identity to the base, then registers a conversion handler type and a formulation
 * settings type. InitializeIngredients and InitializeConversionFactors override base hooks that
 * fill the base's tables. The conversion list names its target ingredients through the nested
 * Toners constants, whose values are the same strings used as AddIngredient keys.
 * InitializeConversionFactors throws if any registration returns false.
 */
using SELROTEC.DDC.Fractal;
using System;
using System.Linq;
using System.Runtime.InteropServices;
using JALRILIX.Common.Entities;
using JALRILIX.Products.Customizations.FormulaConversion;

namespace JALRILIX.Products
{
	/// <summary>
	/// ComVisible(false) keeps this class out of the COM type library even if the assembly as a
	/// whole is marked COM-visible.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public sealed class DynacoatOpticrylC900 : ZENBEZAProduct
	{
		#region construction
		/// <summary>
		/// The id 138, display name and short code are passed to ZENBEZAProduct. The constructor is
		/// internal, so instances can only be created inside this assembly.
		/// </summary>
		internal DynacoatOpticrylC900() : base(138, "Dynacoat Opticryl C900", "DC900")
		{
			// Both registrations run in the constructor body, after the base constructor has been
			// given the id, name and short code. Both are in place before any caller gets the
			// instance.
			this.InitCustomRegistrations();
			// Registers DynacoatOpticrylC900FormulationSettings as the implementation type for the
			// IFormulationSettings service of this product. The generic arguments are in the order
			// service, then implementation.
			RegisterServiceByType<JALRILIX.Common.Engines.IFormulationSettings, JALRILIX.Products.DynacoatOpticrylC900FormulationSettings>();
		}
		/// <summary>
		/// Called only from the constructor. It registers this product's own
		/// FormulaConversionHandlerBase subclass so conversion work for this product goes through
		/// DynacoatOpticrylC900_ConversionHandler.
		/// </summary>
		private void InitCustomRegistrations()
		{
			this.RegisterServiceByType<JALRILIX.Common.Engines.FormulaConversion.FormulaConversionHandlerBase, DynacoatOpticrylC900_ConversionHandler>();
		}
		#endregion

		#region properties
		/// <summary>
		/// A constant override, so every instance reports false with no stored state.
		/// </summary>
		public override bool IsPrimaryDerived { get { return false; } }
		/// <summary>
		/// The getter builds a new DateTime on each access. The value is fixed, so repeated reads
		/// compare equal.
		/// </summary>
		public override System.DateTime IntroductionDate { get { return new System.DateTime(2019, 2, 1); } }
		#endregion

		#region methods

		#region Initiialization
		/// <summary>
		/// Override of the base hook that fills the ingredient table. Each call keys an
		/// IngredientInfo by a short code. Every code here also has a constant of the same value in
		/// Toners, which is how InitializeConversionFactors refers to these entries. The fifth
		/// argument differs for each entry and rises strictly down the list, from 16497 to 16548,
		/// with gaps. The twelfth argument is the display text.
		/// </summary>
		protected override void InitializeIngredients()
		{
			// Most entries are CONCENTRATE_RTD. They differ only in the second argument, the
			// ColorGroup, the fifth argument, the eleventh argument (1 or 1.35) and the name.
			AddIngredient("Z98", new IngredientInfo(IngredientType.CONCENTRATE_RTD, 1.01000, ColorGroup.BLACK, Availability.IN_STOCK, 16497, false, 0, 0, 0, 0, 1, "Transparent Black"));
			AddIngredient("R28", new IngredientInfo(IngredientType.CONCENTRATE_RTD, 1.05000, ColorGroup.RED, Availability.IN_STOCK, 16498, false, 0, 0, 0, 0, 1, "Transparent Red Oxide"));
			AddIngredient("Y38", new IngredientInfo(IngredientType.CONCENTRATE_RTD, 1.04500, ColorGroup.YELLOW, Availability.IN_STOCK, 16499, false, 0, 0, 0, 0, 1, "Transparent Yellow Oxide"));
			AddIngredient("Y39", new IngredientInfo(IngredientType.CONCENTRATE_RTD, 1.05800, ColorGroup.YELLOW, Availability.IN_STOCK, 16500, false, 0, 0, 0, 0, 1, "Transparent Bright Yellow"));
			AddIngredient("W00", new IngredientInfo(IngredientType.CONCENTRATE_RTD, 1.25000, ColorGroup.WHITE, Availability.IN_STOCK, 16501, false, 0, 0, 0, 0, 1, "White"));
			AddIngredient("Z90", new IngredientInfo(IngredientType.CONCENTRATE_RTD, 1.04000, ColorGroup.BLACK, Availability.IN_STOCK, 16502, false, 0, 0, 0, 0, 1, "Deep Black"));
			AddIngredient("Z91", new IngredientInfo(IngredientType.CONCENTRATE_RTD, 1.02900, ColorGroup.BLACK, Availability.IN_STOCK, 16503, false, 0, 0, 0, 0, 1, "Black"));
			AddIngredient("R21", new IngredientInfo(IngredientType.CONCENTRATE_RTD, 1.05400, ColorGroup.RED, Availability.IN_STOCK, 16505, false, 0, 0, 0, 0, 1.35, "Orange Red"));
			AddIngredient("R22", new IngredientInfo(IngredientType.CONCENTRATE_RTD, 1.28700, ColorGroup.RED, Availability.IN_STOCK, 16506, false, 0, 0, 0, 0, 1, "Red Oxide"));
			AddIngredient("R20", new IngredientInfo(IngredientType.CONCENTRATE_RTD, 1.07400, ColorGroup.RED, Availability.IN_STOCK, 16507, false, 0, 0, 0, 0, 1.35, "Bright Red"));
			AddIngredient("Y31", new IngredientInfo(IngredientType.CONCENTRATE_RTD, 1.25600, ColorGroup.YELLOW, Availability.IN_STOCK, 16511, false, 0, 0, 0, 0, 1, "Yellow Oxide"));
			AddIngredient("O42", new IngredientInfo(IngredientType.CONCENTRATE_RTD, 1.15800, ColorGroup.YELLOW, Availability.IN_STOCK, 16512, false, 0, 0, 0, 0, 1.35, "Orange Yellow"));
			AddIngredient("G10", new IngredientInfo(IngredientType.CONCENTRATE_RTD, 1.07900, ColorGroup.ALL, Availability.IN_STOCK, 16514, false, 0, 0, 0, 0, 1, "Yellow Shade Green"));
			AddIngredient("B61", new IngredientInfo(IngredientType.CONCENTRATE_RTD, 1.06200, ColorGroup.ALL, Availability.IN_STOCK, 16517, false, 0, 0, 0, 0, 1, "Red Shade Blue"));
			AddIngredient("V52", new IngredientInfo(IngredientType.CONCENTRATE_RTD, 1.02700, ColorGroup.VIOLET, Availability.IN_STOCK, 16518, false, 0, 0, 0, 0, 1, "Blue Shade Violet"));
			AddIngredient("O41", new IngredientInfo(IngredientType.CONCENTRATE_RTD, 1.08000, ColorGroup.RED, Availability.IN_STOCK, 16519, false, 0, 0, 0, 0, 1, "Brown Red Oxide"));
			AddIngredient("Y30", new IngredientInfo(IngredientType.CONCENTRATE_RTD, 1.07400, ColorGroup.YELLOW, Availability.IN_STOCK, 16520, false, 0, 0, 0, 0, 1, "Dark Yellow Oxide"));
			AddIngredient("Y33", new IngredientInfo(IngredientType.CONCENTRATE_RTD, 1.05100, ColorGroup.YELLOW, Availability.IN_STOCK, 16521, false, 0, 0, 0, 0, 1, "Yellow Orange"));
			AddIngredient("B62", new IngredientInfo(IngredientType.CONCENTRATE_RTD, 1.03700, ColorGroup.BLUE, Availability.IN_STOCK, 16522, false, 0, 0, 0, 0, 1, "Violet Shade Blue"));
			// M70 to M76 are the only CONCENTRATE_METALLIC entries and the only ones with
			// ColorGroup.NONE.
			AddIngredient("M70", new IngredientInfo(IngredientType.CONCENTRATE_METALLIC, 1.08500, ColorGroup.NONE, Availability.IN_STOCK, 16523, false, 0, 0, 0, 0, 1, "Extra Fine Metallic"));
			AddIngredient("M71", new IngredientInfo(IngredientType.CONCENTRATE_METALLIC, 1.07800, ColorGroup.NONE, Availability.IN_STOCK, 16524, false, 0, 0, 0, 0, 1, "Sparkling Fine Metallic"));
			AddIngredient("M72", new IngredientInfo(IngredientType.CONCENTRATE_METALLIC, 1.08100, ColorGroup.NONE, Availability.IN_STOCK, 16525, false, 0, 0, 0, 0, 1, "Fine Metallic"));
			AddIngredient("M73", new IngredientInfo(IngredientType.CONCENTRATE_METALLIC, 1.08500, ColorGroup.NONE, Availability.IN_STOCK, 16526, false, 0, 0, 0, 0, 1, "Medium Metallic"));
			AddIngredient("M74", new IngredientInfo(IngredientType.CONCENTRATE_METALLIC, 1.085, ColorGroup.NONE, Availability.IN_STOCK, 16527, false, 0, 0, 0, 0, 1, "Coarse Metallic"));
			AddIngredient("M75", new IngredientInfo(IngredientType.CONCENTRATE_METALLIC, 1.08500, ColorGroup.NONE, Availability.IN_STOCK, 16528, false, 0, 0, 0, 0, 1, "Very Coarse Metallic"));
			AddIngredient("M76", new IngredientInfo(IngredientType.CONCENTRATE_METALLIC, 1.08700, ColorGroup.NONE, Availability.IN_STOCK, 16529, false, 0, 0, 0, 0, 1, "Sparkle Metallic"));
			// P80 to P84 are the CONCENTRATE_PEARL entries. They are added out of code order (P80,
			// P82, P83, P81, then P84 further down), but the table is keyed by code, not by
			// position.
			AddIngredient("P80", new IngredientInfo(IngredientType.CONCENTRATE_PEARL, 1.11700, ColorGroup.WHITE, Availability.IN_STOCK, 16530, false, 0, 0, 0, 0, 1, "Pearl White"));
			AddIngredient("P82", new IngredientInfo(IngredientType.CONCENTRATE_PEARL, 1.12, ColorGroup.YELLOW, Availability.IN_STOCK, 16531, false, 0, 0, 0, 0, 1, "Pearl Gold"));
			AddIngredient("P83", new IngredientInfo(IngredientType.CONCENTRATE_PEARL, 1.12500, ColorGroup.GREEN, Availability.IN_STOCK, 16533, false, 0, 0, 0, 0, 1, "Pearl Green"));
			AddIngredient("P81", new IngredientInfo(IngredientType.CONCENTRATE_PEARL, 1.12500, ColorGroup.RED, Availability.IN_STOCK, 16534, false, 0, 0, 0, 0, 1, "Pearl Red"));
			AddIngredient("Y34", new IngredientInfo(IngredientType.CONCENTRATE_RTD, 1.11900, ColorGroup.YELLOW, Availability.IN_STOCK, 16535, false, 0, 0, 0, 0, 1.35, "Medium Yellow"));
			// C950 is the only LIQUID_ADDITIVE. It shares the eleventh-argument value 0.8 with the
			// two BINDER entries.
			AddIngredient("C950", new IngredientInfo(IngredientType.LIQUID_ADDITIVE, 1.02000, ColorGroup.CLEAR, Availability.IN_STOCK, 16536, false, 0, 0, 0, 0, 0.8, "Clear Binder"));
			// C900 and C910 are the only BINDER entries and the only ones with a nonzero ninth
			// argument: 0.54 here and 0.16 for C910.
			AddIngredient("C900", new IngredientInfo(IngredientType.BINDER, 0.948, ColorGroup.CLEAR, Availability.IN_STOCK, 16537, false, 0, 0, 0.54000, 0, 0.8, "C900 Opticryl Binder"));
			AddIngredient("W01", new IngredientInfo(IngredientType.CONCENTRATE_RTD, 1.79700, ColorGroup.WHITE, Availability.IN_STOCK, 16538, false, 0, 0, 0, 0, 1, "High Strength White"));
			AddIngredient("C910", new IngredientInfo(IngredientType.BINDER, 0.909, ColorGroup.CLEAR, Availability.IN_STOCK, 16539, false, 0, 0, 0.16000, 0, 0.8, "Topcoat Additive"));
			// F100 is the only OVERCOAT entry and the only one whose eleventh argument is 0. Its
			// code is also a source code in the conversion list, mapped onto itself.
			AddIngredient("F100", new IngredientInfo(IngredientType.OVERCOAT, 1.293, ColorGroup.CLEAR, Availability.IN_STOCK, 16540, false, 0, 0, 0, 0, 0, "Flatting agent"));
			AddIngredient("R23", new IngredientInfo(IngredientType.CONCENTRATE_RTD, 1.07200, ColorGroup.RED, Availability.IN_STOCK, 16541, false, 0, 0, 0, 0, 1.35, "Red Maroon"));
			AddIngredient("V51", new IngredientInfo(IngredientType.CONCENTRATE_RTD, 1.05500, ColorGroup.VIOLET, Availability.IN_STOCK, 16542, false, 0, 0, 0, 0, 1.35, "Violet Red"));
			AddIngredient("O40", new IngredientInfo(IngredientType.CONCENTRATE_RTD, 1.11600, ColorGroup.RED, Availability.IN_STOCK, 16543, false, 0, 0, 0, 0, 1.35, "Dark Orange"));
			AddIngredient("Y35", new IngredientInfo(IngredientType.CONCENTRATE_RTD, 1.45500, ColorGroup.YELLOW, Availability.IN_STOCK, 16544, false, 0, 0, 0, 0, 1.35, "Bright Yellow"));
			AddIngredient("G11", new IngredientInfo(IngredientType.CONCENTRATE_RTD, 1.05600, ColorGroup.ALL, Availability.IN_STOCK, 16545, false, 0, 0, 0, 0, 1, "Blue Shade Green"));
			AddIngredient("B60", new IngredientInfo(IngredientType.CONCENTRATE_RTD, 1.05600, ColorGroup.ALL, Availability.IN_STOCK, 16546, false, 0, 0, 0, 0, 1, "Green Shade Blue"));
			AddIngredient("V50", new IngredientInfo(IngredientType.CONCENTRATE_RTD, 1.05200, ColorGroup.VIOLET, Availability.IN_STOCK, 16547, false, 0, 0, 0, 0, 1.35, "Bright Maroon"));
			AddIngredient("P84", new IngredientInfo(IngredientType.CONCENTRATE_PEARL, 1.14500, ColorGroup.BLUE, Availability.IN_STOCK, 16548, false, 0, 0, 0, 0, 1, "Pearl Blue"));

		}

		/// <summary>
		/// Override of the base hook that fills the conversion table. Each entry pairs a source
		/// code (first argument) with an ingredient code from Toners (second argument). Every entry
		/// passes the same factor, 1.0 obtained by casting Decimal.One to double, and the same
		/// flag, true. Only the two codes vary from line to line.
		/// </summary>
		protected override void InitializeConversionFactors()
		{
			// The array initializer evaluates every AddConversionFactor call in order before
			// Enumerable.Contains, from System.Linq, scans the results. For example, if the 20th
			// call returned false, the other 22 calls would still run, and only then would the
			// exception be thrown. So a failing entry does not stop later entries from being
			// registered, and the exception does not say which entry failed. The thrown message
			// treats a false result as a duplicate. Every target code listed here has a matching
			// AddIngredient entry above.
			if (new[] { 
				AddConversionFactor("B605", Toners._C950, (Double)Decimal.One, true),
				AddConversionFactor("B610", Toners._W01, (Double)Decimal.One, true),
				AddConversionFactor("B611", Toners._W00, (Double)Decimal.One, true),
				AddConversionFactor("B615", Toners._Z90, (Double)Decimal.One, true),
				AddConversionFactor("B616", Toners._Z91, (Double)Decimal.One, true),
				AddConversionFactor("B617", Toners._Z98, (Double)Decimal.One, true),
				AddConversionFactor("B620", Toners._O41, (Double)Decimal.One, true),
				AddConversionFactor("B622", Toners._R21, (Double)Decimal.One, true),
				AddConversionFactor("B623", Toners._R22, (Double)Decimal.One, true),
				AddConversionFactor("B624", Toners._R28, (Double)Decimal.One, true),
				AddConversionFactor("B625", Toners._R20, (Double)Decimal.One, true),
				AddConversionFactor("B627", Toners._R23, (Double)Decimal.One, true),
				AddConversionFactor("B628", Toners._V51, (Double)Decimal.One, true),
				AddConversionFactor("B632", Toners._O40, (Double)Decimal.One, true),
				AddConversionFactor("B640", Toners._Y38, (Double)Decimal.One, true),
				AddConversionFactor("B641", Toners._O42, (Double)Decimal.One, true),
				AddConversionFactor("B642", Toners._Y31, (Double)Decimal.One, true),
				AddConversionFactor("B645", Toners._Y39, (Double)Decimal.One, true),
				AddConversionFactor("B646", Toners._Y30, (Double)Decimal.One, true),
				AddConversionFactor("B647", Toners._Y33, (Double)Decimal.One, true),
				AddConversionFactor("B648", Toners._Y34, (Double)Decimal.One, true),
				AddConversionFactor("B649", Toners._Y35, (Double)Decimal.One, true),
				AddConversionFactor("B651", Toners._G10, (Double)Decimal.One, true),
				AddConversionFactor("B653", Toners._G11, (Double)Decimal.One, true),
				AddConversionFactor("B662", Toners._B61, (Double)Decimal.One, true),
				AddConversionFactor("B663", Toners._B62, (Double)Decimal.One, true),
				AddConversionFactor("B664", Toners._B60, (Double)Decimal.One, true),
				AddConversionFactor("B671", Toners._V52, (Double)Decimal.One, true),
				AddConversionFactor("B673", Toners._V50, (Double)Decimal.One, true),
				AddConversionFactor("B681B", Toners._M70, (Double)Decimal.One, true),
				AddConversionFactor("B681D", Toners._M71, (Double)Decimal.One, true),
				AddConversionFactor("B681E", Toners._M72, (Double)Decimal.One, true),
				AddConversionFactor("B681M", Toners._M73, (Double)Decimal.One, true),
				AddConversionFactor("B681P", Toners._M74, (Double)Decimal.One, true),
				AddConversionFactor("B681R", Toners._M75, (Double)Decimal.One, true),
				AddConversionFactor("B681U", Toners._M76, (Double)Decimal.One, true),
				AddConversionFactor("B691M", Toners._P80, (Double)Decimal.One, true),
				AddConversionFactor("B692M", Toners._P81, (Double)Decimal.One, true),
				AddConversionFactor("B694M", Toners._P82, (Double)Decimal.One, true),
				AddConversionFactor("B695S", Toners._P83, (Double)Decimal.One, true),
				AddConversionFactor("B697R", Toners._P84, (Double)Decimal.One, true),
				AddConversionFactor("F100", Toners._F100, (Double)Decimal.One, true),
			}.Contains(false))
				throw new Exception("Duplicate conversion factor found.");
		}
		#endregion
		#endregion

		/// <summary>
		/// Compile-time string constants, each equal to its own name without the leading
		/// underscore. C# inlines const values at every use site. Because this class is internal,
		/// that only affects code in this assembly, which is rebuilt together. The constants are in
		/// ordinal order of their values. Changing a value here without changing the matching
		/// AddIngredient key would leave conversion targets pointing at a code that has no
		/// ingredient.
		/// </summary>
		internal static class Toners
		{
		/// <summary>
		/// To add an ingredient, add its constant here in sorted position, add the AddIngredient
		/// call with the same string, and add any conversion entries that target it.
		/// </summary>
		internal const string _B60 = "B60";
		internal const string _B61 = "B61";
		internal const string _B62 = "B62";
		internal const string _C900 = "C900";
		internal const string _C910 = "C910";
		internal const string _C950 = "C950";
		internal const string _F100 = "F100";
		internal const string _G10 = "G10";
		internal const string _G11 = "G11";
		internal const string _M70 = "M70";
		internal const string _M71 = "M71";
		internal const string _M72 = "M72";
		internal const string _M73 = "M73";
		internal const string _M74 = "M74";
		internal const string _M75 = "M75";
		internal const string _M76 = "M76";
		internal const string _O40 = "O40";
		internal const string _O41 = "O41";
		internal const string _O42 = "O42";
		internal const string _P80 = "P80";
		internal const string _P81 = "P81";
		internal const string _P82 = "P82";
		internal const string _P83 = "P83";
		internal const string _P84 = "P84";
		internal const string _R20 = "R20";
		internal const string _R21 = "R21";
		internal const string _R22 = "R22";
		internal const string _R23 = "R23";
		internal const string _R28 = "R28";
		internal const string _V50 = "V50";
		internal const string _V51 = "V51";
		internal const string _V52 = "V52";
		internal const string _W00 = "W00";
		internal const string _W01 = "W01";
		internal const string _Y30 = "Y30";
		internal const string _Y31 = "Y31";
		internal const string _Y33 = "Y33";
		internal const string _Y34 = "Y34";
		internal const string _Y35 = "Y35";
		internal const string _Y38 = "Y38";
		internal const string _Y39 = "Y39";
		internal const string _Z90 = "Z90";
		internal const string _Z91 = "Z91";
		internal const string _Z98 = "Z98";
		}
	}
}
