#pragma warning disable 1591

namespace JALRILIX.Products
{
	using System;
	using System.Linq;
	using System.Runtime.InteropServices;
	using JALRILIX.Common.Entities;
	using JALRILIX.Common.Engines;
	using SELROTEC.DDC.Fractal;

	/// <summary>
	/// Product: Ixraren 890 2K NISO DTM Gloss
	/// </summary>
	[ComVisible(false)]
	public sealed class Ixraren8902KNISODTMGloss : ZENBEZAProduct
	{

		#region Protected or internal methods
		internal Ixraren8902KNISODTMGloss()
			: base(536, "Ixraren 890 2K NISO DTM Gloss", "890S")
		{
			this.InitCustomRegistrations();
			this.RegisterServiceByType<IFormulationSettings, Ixraren8902KNISODTMGlossFormulationSettings>();
		}

		private void InitCustomRegistrations()
		{
			this.RegisterServiceByType<JALRILIX.Common.Engines.FormulaConversion.FormulaConversionHandlerBase
				, JALRILIX.Products.Customizations.FormulaConversion.Ixraren8902KNISODTMGlossLevel90>();
			this.RegisterServiceInstanceBy<JALRILIX.Common.Engines.MixingRules.MixingEngineBase
					<JALRILIX.Common.Engines.MixingRules.Models.MixingBinderCorrectInput, JALRILIX.Common.Engines.MixingRules.Models.MixingBinderCorrectOutput>
				>(new JALRILIX.Products.Customizations.MixingRules.BinderCorrectionNotSupported());
			this.RegisterServiceInstanceBy<JALRILIX.Common.Engines.MixingRules.MixingEngineBase
					<JALRILIX.Common.Engines.MixingRules.Models.MixingTonerListInput, JALRILIX.Common.Engines.MixingRules.Models.MixingTonerListOutput>
				>(new JALRILIX.Products.Customizations.MixingRules.TonerListUpdateNotSupported());
		}

		#endregion


		public override bool IsPrimaryDerived
		{
			get
			{
				return false;
			}
		}

		public override DateTime IntroductionDate
		{
			get
			{
				return new DateTime(2016, 11, 13);
			}
		}

		#region Ingredients
		protected override void InitializeIngredients()
		{
			this.AddIngredient("GJ50-0004", new IngredientInfo(IngredientType.CharDoseBinder, 1.12, ColorGroup.Binder, Availability.Builder, 21875, false, 0, 10, 0.0, 0.0, 0.0, "Salcomat2"));
			this.AddIngredient("GJ50-1103", new IngredientInfo(IngredientType.Colorant, 1.09, ColorGroup.Yellow, Availability.Builder, 21877, false, 0, 10, 0.0, 0.0, 0.0, "Yellow"));
			this.AddIngredient("GJ50-2101", new IngredientInfo(IngredientType.Colorant, 1.122, ColorGroup.Orange, Availability.Builder, 21878, false, 0, 10, 0.0, 0.0, 0.0, "Red"));
			this.AddIngredient("GJ50-3102", new IngredientInfo(IngredientType.Colorant, 1.174, ColorGroup.Red, Availability.Builder, 21879, false, 0, 10, 0.0, 0.0, 0.0, "Red"));
			this.AddIngredient("GJ50-0049", new IngredientInfo(IngredientType.Colorant, 1.34, ColorGroup.White, Availability.Builder, 21880, false, 0, 10, 0.0, 0.0, 0.0, "micro titanium white"));
			this.AddIngredient("GJ50-0001", new IngredientInfo(IngredientType.Colorant, 1.74, ColorGroup.White, Availability.Builder, 21898, false, 0, 10, 0.0, 0.0, 0.0, "WHITE"));
			this.AddIngredient("GJ50-0002", new IngredientInfo(IngredientType.Binder, 1.84, ColorGroup.Binder, Availability.Builder, 21899, false, 0, 10, 0.0, 0.0, 0.0, "Extender"));
			this.AddIngredient("GJ50-1001", new IngredientInfo(IngredientType.Colorant, 1.7, ColorGroup.Yellow, Availability.Builder, 21900, false, 0, 10, 0.0, 0.0, 0.0, "OCRA YELLOW"));
			this.AddIngredient("GJ50-1003", new IngredientInfo(IngredientType.Colorant, 1.11, ColorGroup.Yellow, Availability.Builder, 21901, false, 0, 10, 0.0, 0.0, 0.0, "KLONDIKE YELLOW 21"));
			this.AddIngredient("GJ50-1004", new IngredientInfo(IngredientType.Colorant, 1.36, ColorGroup.Yellow, Availability.Builder, 21902, false, 0, 10, 0.0, 0.0, 0.0, "CITROUS YELLOW 19"));
			this.AddIngredient("GJ50-1015", new IngredientInfo(IngredientType.Colorant, 1.11, ColorGroup.Yellow, Availability.Builder, 21904, false, 0, 10, 0.0, 0.0, 0.0, "SPRINGLIKE YELLOW 11"));
			this.AddIngredient("GJ50-1016", new IngredientInfo(IngredientType.Colorant, 1.07, ColorGroup.Yellow, Availability.Builder, 21905, false, 0, 10, 0.0, 0.0, 0.0, "DAWSON YELLOW"));
			this.AddIngredient("GJ50-1019", new IngredientInfo(IngredientType.Colorant, 1.048, ColorGroup.Yellow, Availability.Builder, 21906, false, 0, 10, 0.0, 0.0, 0.0, "SHARP YELLOW"));
			this.AddIngredient("GJ50-1020", new IngredientInfo(IngredientType.Colorant, 1.121, ColorGroup.Yellow, Availability.Builder, 21907, false, 0, 10, 0.0, 0.0, 0.0, "YOT"));
			this.AddIngredient("GJ50-2010", new IngredientInfo(IngredientType.Colorant, 1.01, ColorGroup.Orange, Availability.Builder, 21909, false, 0, 10, 0.0, 0.0, 0.0, "MAE WEST ORANGE 31"));
			this.AddIngredient("GJ50-2037", new IngredientInfo(IngredientType.Colorant, 1.13, ColorGroup.Orange, Availability.Builder, 21911, false, 0, 10, 0.0, 0.0, 0.0, "SUNSET ORANGE"));
			this.AddIngredient("GJ50-3003", new IngredientInfo(IngredientType.Colorant, 1.76, ColorGroup.Red, Availability.Builder, 21912, false, 0, 10, 0.0, 0.0, 0.0, "IRON RED 48"));
			this.AddIngredient("GJ50-3006", new IngredientInfo(IngredientType.Colorant, 1.02, ColorGroup.Red, Availability.Builder, 21913, false, 0, 10, 0.0, 0.0, 0.0, "ROSA LITCHI"));
			this.AddIngredient("GJ50-3013", new IngredientInfo(IngredientType.Colorant, 1.02, ColorGroup.Red, Availability.Builder, 21914, false, 0, 10, 0.0, 0.0, 0.0, "MARKET LIGHT RED"));
			this.AddIngredient("GJ50-3014", new IngredientInfo(IngredientType.Colorant, 1.18, ColorGroup.Red, Availability.Builder, 21915, false, 0, 10, 0.0, 0.0, 0.0, "ROT 32"));
			this.AddIngredient("GJ50-3015", new IngredientInfo(IngredientType.Colorant, 0.99, ColorGroup.Red, Availability.Builder, 21916, false, 0, 10, 0.0, 0.0, 0.0, "ROSSO RUBINO"));
			this.AddIngredient("GJ50-3017", new IngredientInfo(IngredientType.Colorant, 1.11, ColorGroup.Red, Availability.Builder, 21917, false, 0, 10, 0.0, 0.0, 0.0, "SPORT RED 44"));
			this.AddIngredient("GJ50-3032", new IngredientInfo(IngredientType.Colorant, 1.053, ColorGroup.Red, Availability.Builder, 21918, false, 0, 10, 0.0, 0.0, 0.0, "FAST MAROON"));
			this.AddIngredient("GJ50-3047", new IngredientInfo(IngredientType.Colorant, 1.03, ColorGroup.Red, Availability.Builder, 21919, false, 0, 10, 0.0, 0.0, 0.0, "SCARLETTO RED PLUS"));
			this.AddIngredient("GJ50-4029", new IngredientInfo(IngredientType.Colorant, 1.02, ColorGroup.Violet, Availability.Builder, 21920, false, 0, 10, 0.0, 0.0, 0.0, "VIOLETTO II"));
			this.AddIngredient("GJ50-4043", new IngredientInfo(IngredientType.Colorant, 1.03, ColorGroup.Magenta, Availability.Builder, 21921, false, 0, 10, 0.0, 0.0, 0.0, "MAGENTA 43"));
			this.AddIngredient("GJ50-5002", new IngredientInfo(IngredientType.Colorant, 1.03, ColorGroup.Cyan, Availability.Builder, 21922, false, 0, 10, 0.0, 0.0, 0.0, "CYAN BLUE 74"));
			this.AddIngredient("GJ50-5007", new IngredientInfo(IngredientType.Colorant, 1.06, ColorGroup.Cyan, Availability.Builder, 21924, false, 0, 10, 0.0, 0.0, 0.0, "SEA BLUE"));
			this.AddIngredient("GJ50-5008", new IngredientInfo(IngredientType.Colorant, 1.07, ColorGroup.Cyan, Availability.Builder, 21925, false, 0, 10, 0.0, 0.0, 0.0, "VERSAILLES BLUE"));
			this.AddIngredient("GJ50-5014", new IngredientInfo(IngredientType.Colorant, 1.06, ColorGroup.Cyan, Availability.Builder, 21926, false, 0, 10, 0.0, 0.0, 0.0, "PHTALO BLUE II"));
			this.AddIngredient("GJ50-6005", new IngredientInfo(IngredientType.Colorant, 1.09, ColorGroup.Green, Availability.Builder, 21927, false, 0, 10, 0.0, 0.0, 0.0, "SCOTLAND GREEN 62"));
			this.AddIngredient("GJ50-6006", new IngredientInfo(IngredientType.Colorant, 1.094, ColorGroup.Green, Availability.Builder, 21928, false, 0, 10, 0.0, 0.0, 0.0, "LEAF GREEN"));
			this.AddIngredient("GJ50-9002", new IngredientInfo(IngredientType.Colorant, 1.04, ColorGroup.Black, Availability.Builder, 21929, false, 0, 10, 0.0, 0.0, 0.0, "LONDON BLACK"));
			this.AddIngredient("GJ50-9005", new IngredientInfo(IngredientType.Colorant, 1.05, ColorGroup.Black, Availability.Builder, 21930, false, 0, 10, 0.0, 0.0, 0.0, "DARK 5"));
			this.AddIngredient("GJ50-9008", new IngredientInfo(IngredientType.Colorant, 1.07, ColorGroup.Black, Availability.Builder, 21931, false, 0, 10, 0.0, 0.0, 0.0, "WENGE BLACK"));
			this.AddIngredient("RC1A29", new IngredientInfo(IngredientType.Binder, 1.22, ColorGroup.Binder, Availability.Builder, 32738, false, 0, 0, 0.0, 0.0, 1.0, "Clear Base"));
		}
		#endregion
		#region Conversion Factors
		protected override void InitializeConversionFactors()
		{
			var upsertCheck = new[]
			{
			this.AddConversionFactor("GJ50-0001", "GJ50-0001", 1.0, true), 
			this.AddConversionFactor("GJ50-0002", "GJ50-0002", 1.0, true), 
			this.AddConversionFactor("GJ50-0004", "GJ50-0004", 1.0, true), 
			this.AddConversionFactor("GJ50-0049", "GJ50-0049", 1.0, true), 
			this.AddConversionFactor("GJ50-1001", "GJ50-1001", 1.0, true), 
			this.AddConversionFactor("GJ50-1003", "GJ50-1003", 1.0, true), 
			this.AddConversionFactor("GJ50-1004", "GJ50-1004", 1.0, true), 
			this.AddConversionFactor("GJ50-1015", "GJ50-1015", 1.0, true), 
			this.AddConversionFactor("GJ50-1016", "GJ50-1016", 1.0, true), 
			this.AddConversionFactor("GJ50-1019", "GJ50-1019", 1.0, true), 
			this.AddConversionFactor("GJ50-1020", "GJ50-1020", 1.0, true), 
			this.AddConversionFactor("GJ50-1103", "GJ50-1103", 1.0, true), 
			this.AddConversionFactor("GJ50-2010", "GJ50-2010", 1.0, true), 
			this.AddConversionFactor("GJ50-2037", "GJ50-2037", 1.0, true), 
			this.AddConversionFactor("GJ50-2101", "GJ50-2101", 1.0, true), 
			this.AddConversionFactor("GJ50-3003", "GJ50-3003", 1.0, true), 
			this.AddConversionFactor("GJ50-3006", "GJ50-3006", 1.0, true), 
			this.AddConversionFactor("GJ50-3013", "GJ50-3013", 1.0, true), 
			this.AddConversionFactor("GJ50-3014", "GJ50-3014", 1.0, true), 
			this.AddConversionFactor("GJ50-3015", "GJ50-3015", 1.0, true), 
			this.AddConversionFactor("GJ50-3017", "GJ50-3017", 1.0, true), 
			this.AddConversionFactor("GJ50-3032", "GJ50-3032", 1.0, true), 
			this.AddConversionFactor("GJ50-3047", "GJ50-3047", 1.0, true), 
			this.AddConversionFactor("GJ50-3102", "GJ50-3102", 1.0, true), 
			this.AddConversionFactor("GJ50-4029", "GJ50-4029", 1.0, true), 
			this.AddConversionFactor("GJ50-4043", "GJ50-4043", 1.0, true), 
			this.AddConversionFactor("GJ50-5002", "GJ50-5002", 1.0, true), 
			this.AddConversionFactor("GJ50-5007", "GJ50-5007", 1.0, true), 
			this.AddConversionFactor("GJ50-5008", "GJ50-5008", 1.0, true), 
			this.AddConversionFactor("GJ50-5014", "GJ50-5014", 1.0, true), 
			this.AddConversionFactor("GJ50-6005", "GJ50-6005", 1.0, true), 
			this.AddConversionFactor("GJ50-6006", "GJ50-6006", 1.0, true), 
			this.AddConversionFactor("GJ50-9002", "GJ50-9002", 1.0, true), 
			this.AddConversionFactor("GJ50-9005", "GJ50-9005", 1.0, true), 
			this.AddConversionFactor("GJ50-9008", "GJ50-9008", 1.0, true)
			};
			if (upsertCheck.Contains(false))
			{
				throw new Exception("Duplicate conversion factor found.");
			}
		}
		#endregion
		#pragma warning disable 1591

		internal static class Toners
		{

			#region constants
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
			internal const string _RC1A29 = "RC1A29";
			#endregion
		}
	}
}
#pragma warning restore 1591
