using System;
using System.Linq;

using JALRILIX.Common;
using JALRILIX.Common.Entities;
using SELROTEC.DDC.Fractal;

namespace JALRILIX.Products
{
	/// <summary>
	/// Wrapper for a PE733 product. Contains all the tables required for properly evaluating a PE733 formulation.
	/// </summary>
	[global::System.Runtime.InteropServices.ComVisible(false)]
	public sealed class PE733 : ZENBEZAProduct
	{

		/// <summary>
		/// The base call passes 410 with "PE733" twice. Formulation settings are registered by type
		/// here, so anything that resolves IFormulationSettings for this product gets a
		/// PE733FormulationSettings.
		/// </summary>
		internal PE733()
			: base(410, "PE733", "PE733")
		{
			// PE733FormulationSettings only picks its default subsets once its Context is set to a
			// product, so until then the defaults it reports are null.
			RegisterServiceByType<JALRILIX.Common.Engines.IFormulationSettings, PE733FormulationSettings>();
		}
		
		#region Properties
		
		/// <summary>
		/// This product line reports that it is not primary-derived.
		/// </summary>
		public override bool IsPrimaryDerived {
			get { return false; }
		}
		

		/// <summary>
		/// A new DateTime is built on each read, with no time part and an unspecified kind. Any
		/// comparison against it is therefore date-only.
		/// </summary>
		public override DateTime IntroductionDate {
			get { return new DateTime(2018,1,12); }
		}
		#endregion
		
		#region Initializers

		protected override void InitializeIngredients()
		{

			// Every ingredient here is keyed by a constant from Toners, and AddIngredient takes
			// each key once. Conversion factors below refer to the same keys, so a key renamed
			// here must also be renamed there. The positional IngredientInfo arguments follow the
			// column comment above each call, with OpacityBonus second to last and Name last.
			AddIngredient(Toners._M044P_74079,
				/*		IngredientType	SqMPerKg	ColorGroup	Availability	CommercialCode	IsConductive	ResistivityPenalty	HRRPenalty	EleasticityPenalty	BrightnessPenalty	OpacityBonus	Name*/
				new IngredientInfo(IngredientType.Primary, 2.05, ZENBEZAColorGroup.White, Availability.Orderable,     11047,            false,                   0.00,                 1,              0.00,               0.00,                2.54,        "P-74079 TITAN RUTIL R-706 (inorganic)"));
										
			AddIngredient(Toners._M101P_94991,
				/*		IngredientType	SqMPerKg	ColorGroup	Availability	CommercialCode	IsConductive	ResistivityPenalty	HRRPenalty	EleasticityPenalty	BrightnessPenalty	OpacityBonus	Name*/
				new IngredientInfo(IngredientType.Primary, 1.11, ZENBEZAColorGroup.Yellow, Availability.Orderable,     11048,            false,                   0.00,                 1,              0.00,               0.00,               19.21,        "P-94991 NOVOPERM GELB 5 GD7 (organic)"));
										
			AddIngredient(Toners._M148P_74201,
				/*		IngredientType	SqMPerKg	ColorGroup	Availability	CommercialCode	IsConductive	ResistivityPenalty	HRRPenalty	EleasticityPenalty	BrightnessPenalty	OpacityBonus	Name*/
				new IngredientInfo(IngredientType.Primary, 1.80, ZENBEZAColorGroup.Yellow, Availability.Orderable,     11049,            false,                   0.00,                 1,              0.00,               0.00,               15.58,        "P-74201 SICOPAL-GELB L 1100 (inorganic)"));
										
			AddIngredient(Toners._M149P_74202,
				/*		IngredientType	SqMPerKg	ColorGroup	Availability	CommercialCode	IsConductive	ResistivityPenalty	HRRPenalty	EleasticityPenalty	BrightnessPenalty	OpacityBonus	Name*/
				new IngredientInfo(IngredientType.Primary, 1.16, ZENBEZAColorGroup.Yellow, Availability.Orderable,     11050,            false,                   0.00,                 1,              0.00,               0.00,                9.40,        "P-74202 PIGMENT YELLOW 139 TCY 13902 (inorganic)"));
										
			AddIngredient(Toners._M158P_74203,
				/*		IngredientType	SqMPerKg	ColorGroup	Availability	CommercialCode	IsConductive	ResistivityPenalty	HRRPenalty	EleasticityPenalty	BrightnessPenalty	OpacityBonus	Name*/
				new IngredientInfo(IngredientType.Primary, 1.40, ZENBEZAColorGroup.Yellow, Availability.Orderable,     11051,            false,                   0.00,                 1,              0.00,               0.00,                5.36,        "P-74203 COLORTHERM YELLOW 10 (inorganic)"));
										
			AddIngredient(Toners._M199P_74204,
				/*		IngredientType	SqMPerKg	ColorGroup	Availability	CommercialCode	IsConductive	ResistivityPenalty	HRRPenalty	EleasticityPenalty	BrightnessPenalty	OpacityBonus	Name*/
				new IngredientInfo(IngredientType.Primary, 1.68, ZENBEZAColorGroup.Yellow, Availability.Orderable,     11052,            false,                   0.00,                 1,              0.00,               0.00,                7.37,        "P-74204 SICOTAN-GELB L 1010 (inorganic)"));
										
			AddIngredient(Toners._M257P_94994,
				/*		IngredientType	SqMPerKg	ColorGroup	Availability	CommercialCode	IsConductive	ResistivityPenalty	HRRPenalty	EleasticityPenalty	BrightnessPenalty	OpacityBonus	Name*/
				new IngredientInfo(IngredientType.Primary, 1.05, ZENBEZAColorGroup.Orange, Availability.Orderable,     11053,            false,                   0.00,                 1,              0.00,               0.00,               20.17,        "P-94994 HOSTAPERM-ORANGE GR/M (inorganic)"));
										
			AddIngredient(Toners._M306P_74206,
				/*		IngredientType	SqMPerKg	ColorGroup	Availability	CommercialCode	IsConductive	ResistivityPenalty	HRRPenalty	EleasticityPenalty	BrightnessPenalty	OpacityBonus	Name*/
				new IngredientInfo(IngredientType.Primary, 1.35, ZENBEZAColorGroup.Red, Availability.Orderable,     11054,            false,                   0.00,                 1,              0.00,               0.00,                4.94,        "P-74206 BAYFERROX 130BM (inorganic)"));
										
			AddIngredient(Toners._M332P_74207,
				/*		IngredientType	SqMPerKg	ColorGroup	Availability	CommercialCode	IsConductive	ResistivityPenalty	HRRPenalty	EleasticityPenalty	BrightnessPenalty	OpacityBonus	Name*/
				new IngredientInfo(IngredientType.Primary, 1.06, ZENBEZAColorGroup.Red, Availability.Orderable,     11055,            false,                   0.00,                 1,              0.00,               0.00,               10.85,        "P-74207 QUINDO MAGENTA 202 228-6853 (organic)"));
										
			AddIngredient(Toners._M342P_74208,
				/*		IngredientType	SqMPerKg	ColorGroup	Availability	CommercialCode	IsConductive	ResistivityPenalty	HRRPenalty	EleasticityPenalty	BrightnessPenalty	OpacityBonus	Name*/
				new IngredientInfo(IngredientType.Primary, 1.06, ZENBEZAColorGroup.Red, Availability.Orderable,     11056,            false,                   0.00,                 1,              0.00,               0.00,               18.45,        "P-74208 PALIOGEN-ROT L 3910 HD (organic)"));
										
			AddIngredient(Toners._M3C7P_94989,
				/*		IngredientType	SqMPerKg	ColorGroup	Availability	CommercialCode	IsConductive	ResistivityPenalty	HRRPenalty	EleasticityPenalty	BrightnessPenalty	OpacityBonus	Name*/
				new IngredientInfo(IngredientType.Primary, 1.27, ZENBEZAColorGroup.Red, Availability.Orderable,     11057,            false,                   0.00,                 1,              0.00,               0.00,                9.10,        "P-94989 Tico Red 645 (organic)"));
										
			AddIngredient(Toners._M427P_74210,
				/*		IngredientType	SqMPerKg	ColorGroup	Availability	CommercialCode	IsConductive	ResistivityPenalty	HRRPenalty	EleasticityPenalty	BrightnessPenalty	OpacityBonus	Name*/
				new IngredientInfo(IngredientType.Primary, 1.03, ZENBEZAColorGroup.Violet, Availability.Orderable,     11058,            false,                   0.00,                 1,              0.00,               0.00,                9.38,        "P-74210 HOSTAPERM-VIOLETT RL SP. (organic)"));
										
			AddIngredient(Toners._M553P_74211,
				/*		IngredientType	SqMPerKg	ColorGroup	Availability	CommercialCode	IsConductive	ResistivityPenalty	HRRPenalty	EleasticityPenalty	BrightnessPenalty	OpacityBonus	Name*/
				new IngredientInfo(IngredientType.Primary,  1.05, ZENBEZAColorGroup.Blue, Availability.Orderable,     11059,            false,                   0.00,                 1,              0.00,               0.00,                6.35,        "P-74211 HELIOGEN-BLAU L 6989 F (organic)"));
										
			AddIngredient(Toners._M567P_74212,
				/*		IngredientType	SqMPerKg	ColorGroup	Availability	CommercialCode	IsConductive	ResistivityPenalty	HRRPenalty	EleasticityPenalty	BrightnessPenalty	OpacityBonus	Name*/
				new IngredientInfo(IngredientType.Primary, 1.07, ZENBEZAColorGroup.Blue, Availability.Orderable,     11060,            false,                   0.00,                 1,              0.00,               0.00,                8.57,        "P-74212 HELIOGEN-BLAU L 6700 F (organic)"));
										
			AddIngredient(Toners._M584P_74213,
				/*		IngredientType	SqMPerKg	ColorGroup	Availability	CommercialCode	IsConductive	ResistivityPenalty	HRRPenalty	EleasticityPenalty	BrightnessPenalty	OpacityBonus	Name*/
				new IngredientInfo(IngredientType.Primary, 1.57, ZENBEZAColorGroup.Blue, Availability.Orderable,     11061,            false,                   0.00,                 1,              0.00,               0.00,               21.73,        "P-74213 SICOPAL-BLAU K 7210 (inorganic)"));
										
			AddIngredient(Toners._M618P_74214,
				/*		IngredientType	SqMPerKg	ColorGroup	Availability	CommercialCode	IsConductive	ResistivityPenalty	HRRPenalty	EleasticityPenalty	BrightnessPenalty	OpacityBonus	Name*/
				new IngredientInfo(IngredientType.Primary, 1.13,ZENBEZAColorGroup.Green, Availability.Orderable,     11062,          false,                   0.00,                 1,              0.00,               0.00,                6.28,        "P-74214 HELIOGEN-GRUEN L 8730 (organic)"));
										
			AddIngredient(Toners._M620P_74215,
				/*		IngredientType	SqMPerKg	ColorGroup	Availability	CommercialCode	IsConductive	ResistivityPenalty	HRRPenalty	EleasticityPenalty	BrightnessPenalty	OpacityBonus	Name*/
				new IngredientInfo(IngredientType.Primary, 1.51, ZENBEZAColorGroup.Green, Availability.Orderable,     11063,            false,                   0.00,                 1,              0.00,               0.00,                7.63,        "P-74215 CHROME OXIDE GREEN GN-M GRANEL (inorganic)"));
										
			AddIngredient(Toners._M970P_74216,
				/*		IngredientType	SqMPerKg	ColorGroup	Availability	CommercialCode	IsConductive	ResistivityPenalty	HRRPenalty	EleasticityPenalty	BrightnessPenalty	OpacityBonus	Name*/
				new IngredientInfo(IngredientType.Primary, 1.30, ZENBEZAColorGroup.Black, Availability.Orderable,     11064,            false,                   0.00,                 1,              0.00,               0.00,                6.44,        "P-74216 T-SHADE-SCHWARZ 00-6770 (inorganic)"));
										
			AddIngredient(Toners._M994P_74264,
				/*		IngredientType	SqMPerKg	ColorGroup	Availability	CommercialCode	IsConductive	ResistivityPenalty	HRRPenalty	EleasticityPenalty	BrightnessPenalty	OpacityBonus	Name*/
				new IngredientInfo(IngredientType.Primary, 1.06, ZENBEZAColorGroup.Black, Availability.Orderable,     11065,            false,                   0.00,                 1,              0.00,               0.00,                4.66,        "P-74264 RUSS FARB-FW 200 (organic)"));

			// Both convertors carry zero opacity bonus and the neutral colour group. They map onto
			// themselves below with the last flag false.
			AddIngredient(Toners._ZM26_8033,
				/*		IngredientType	SqMPerKg	ColorGroup	Availability	CommercialCode	IsConductive	ResistivityPenalty	HRRPenalty	EleasticityPenalty	BrightnessPenalty	OpacityBonus	Name*/
				new IngredientInfo(IngredientType.Convertor, 1.04, ZENBEZAColorGroup.Neutral, Availability.Orderable,     11066,            false,                   0.00,                 1,              0.00,               0.00,                0.00,        "Convertor"));

			AddIngredient(Toners._ZM26_2033,
				/*		IngredientType	SqMPerKg	ColorGroup	Availability	CommercialCode	IsConductive	ResistivityPenalty	HRRPenalty	EleasticityPenalty	BrightnessPenalty	OpacityBonus	Name*/
				new IngredientInfo(IngredientType.Convertor, 1.05, ZENBEZAColorGroup.Neutral, Availability.Orderable,     11067,            false,                   0.00,                 1,              0.00,               0.00,                0.00,        "Convertor"));

			// The two basic whites use 0 as the HRRPenalty value, where the pigment entries above
			// use 1. They have no opacity bonus and no conversion factor in
			// InitializeConversionFactors.
			AddIngredient(Toners._ZZ26_079H,
				/*		IngredientType	SqMPerKg	ColorGroup	Availability	CommercialCode	IsConductive	ResistivityPenalty	HRRPenalty	EleasticityPenalty	BrightnessPenalty	OpacityBonus	Name*/
				new IngredientInfo(IngredientType.Primary, 1.318, ZENBEZAColorGroup.White, Availability.Orderable,     14178,            false,                   0.00,                 0,              0.00,               0.00,                0.00,        "Basic white hard"));

			AddIngredient(Toners._ZZ26_0079,
				/*		IngredientType	SqMPerKg	ColorGroup	Availability	CommercialCode	IsConductive	ResistivityPenalty	HRRPenalty	EleasticityPenalty	BrightnessPenalty	OpacityBonus	Name*/
				new IngredientInfo(IngredientType.Primary, 1.317, ZENBEZAColorGroup.White, Availability.Orderable,     14194,            false,                   0.00,                 0,              0.00,               0.00,                0.00,        "Basic white normal"));

			AddIngredient(Toners._TPE_5R119,
			/*				IngredientType	SqMPerKg	ColorGroup	Availability	CommercialCode IsConductive	ResistivityPenalty	HRRPenalty	EleasticityPenalty	BrightnessPenalty	OpacityBonus	Name*/
				new IngredientInfo(IngredientType.Primary, 1.265, ZENBEZAColorGroup.Red, Availability.Orderable,             17930,       false,                   0.00,                 0,              0.00,               0.00,                8.45,        "P-72778 Sicotrans L 2915D (inorganic)"));

			AddIngredient(Toners._TPE_5R132,
				/*			IngredientType	SqMPerKg	ColorGroup	Availability	CommercialCode IsConductive	ResistivityPenalty	HRRPenalty	EleasticityPenalty	BrightnessPenalty	OpacityBonus	Name*/
				new IngredientInfo(IngredientType.Primary, 1.275, ZENBEZAColorGroup.Red, Availability.Orderable,             17946,       false,                   0.00,                 0,              0.00,               0.00,                3.39,        "P-72777 Sicotrans Red L 2715D (inorganic)"));

			// Metallic entries pass 0 instead of a ZENBEZAColorGroup member, so they fall under
			// whichever group has the underlying value zero.
			AddIngredient(Toners._UP_93_980,
				/*		IngredientType	SqMPerKg ColorGroup	Availability	CommercialCode IsConductive	ResistivityPenalty	HRRPenalty	EleasticityPenalty	BrightnessPenalty	OpacityBonus	Name*/
				new IngredientInfo(IngredientType.Metallic, 1.165,         0, Availability.Orderable,             17962,       false,                   0.00,                 0,              0.00,               0.00,                4.93,        "Alu. Silvercoil 1070 CC"));

			AddIngredient(Toners._UP_93_989,
				/*		IngredientType	SqMPerKg	ColorGroup	Availability	CommercialCode IsConductive	ResistivityPenalty	HRRPenalty	EleasticityPenalty	BrightnessPenalty	OpacityBonus	Name*/
				new IngredientInfo(IngredientType.Metallic, 1.152,             0, Availability.Orderable,             17978,       false,                   0.00,                 0,              0.00,               0.00,                6.43,        "Alu- Sparkle Silver 3166AR"));

			AddIngredient(Toners._TPE_5B409,
			/*		IngredientType	SqMPerKg	ColorGroup	Availability	CommercialCode IsConductive	ResistivityPenalty	HRRPenalty	EleasticityPenalty	BrightnessPenalty	OpacityBonus	Name*/
				new IngredientInfo(IngredientType.Primary, 1.575, ZENBEZAColorGroup.Blue, Availability.Orderable,             24284,       false,                   0.00,                 1,              0.00,               0.00,               11.93,        "P-72781 Ferro PS 22-10446 Pig.Blue (inorganic)"));

			AddIngredient(Toners._UP_93_987,
				/*		IngredientType	SqMPerKg	ColorGroup	Availability	CommercialCode	IsConductive	ResistivityPenalty	HRRPenalty	EleasticityPenalty	BrightnessPenalty	OpacityBonus	Name*/
				new IngredientInfo(IngredientType.Metallic, 1.159,             0, Availability.Orderable,             24336,       false,                   0.00,                 1,              0.00,               0.00,                8.44,        "Alu- Alu Paste 8160 N AR"));

			AddIngredient(Toners._UP_93_501,
				/*		IngredientType	SqMPerKg	ColorGroup	Availability	CommercialCode	IsConductive	ResistivityPenalty	HRRPenalty	EleasticityPenalty	BrightnessPenalty	OpacityBonus	Name*/
				new IngredientInfo(IngredientType.Metallic, 1.000,             0, Availability.Orderable,             24353,       false,                   0.00,                 1,              0.00,               0.00,                3.85,        "Stapa 777 NL"));

			AddIngredient(Toners._UP_93_502,
				/*		IngredientType	SqMPerKg	ColorGroup	Availability	CommercialCode	IsConductive	ResistivityPenalty	HRRPenalty	EleasticityPenalty	BrightnessPenalty	OpacityBonus	Name*/
				new IngredientInfo(IngredientType.Metallic, 1.000,             0, Availability.Orderable,             24369,       false,                   0.00,                 1,              0.00,               0.00,                7.12,        "Stapa Metallux 212"));

			AddIngredient(Toners._UP_93_981,
				/*		IngredientType	SqMPerKg	ColorGroup	Availability	CommercialCode	IsConductive	ResistivityPenalty	HRRPenalty	EleasticityPenalty	BrightnessPenalty	OpacityBonus	Name*/
				new IngredientInfo(IngredientType.Metallic, 1.165,             0, Availability.Orderable,             24385,       false,                   0.00,                 1,              0.00,               0.00,                8.54,        "Alu. Silvercoil 3400 CC"));

			AddIngredient(Toners._UP_93_978,
				/*		IngredientType	SqMPerKg	ColorGroup	Availability	CommercialCode	IsConductive	ResistivityPenalty	HRRPenalty	EleasticityPenalty	BrightnessPenalty	OpacityBonus	Name*/
				new IngredientInfo(IngredientType.Metallic, 1.249,            0, Availability.Orderable,             24426,       false,                   0.00,                 1,              0.00,               0.00,               23.28,        "Alu. Silvercoil 7800 CC"));

			// These ZZ26-92xx and ZZ26-90xx metallics use placeholder values: SqMPerKg is 1.000
			// and both the penalties and the opacity bonus are zero.
			AddIngredient(Toners._ZZ26_9230,
			/*		IngredientType	SqMPerKg	ColorGroup	Availability	CommercialCode	IsConductive	ResistivityPenalty	HRRPenalty	EleasticityPenalty	BrightnessPenalty	OpacityBonus	Name	*/
				new IngredientInfo(IngredientType.Metallic, 1.000,			  0, Availability.Orderable,			 28376,		  false,				   0.00,				 0,				 0.00,				 0.00,				0.00,		    "ALU STAPA 678"));

			AddIngredient(Toners._ZZ26_9017,
			/* 		IngredientType 	SqMPerKg ColorGroup 	Availability 	  CommercialCode   IsConductive 	ResistivityPenalty 	HRRPenalty 	EleasticityPenalty 	BrightnessPenalty 	OpacityBonus 	Name*/
				new IngredientInfo(IngredientType.Metallic, 1.000,              0, Availability.Orderable,          28392,       false,                   0.00,                 0,              0.00,               0.00,                0.00,        "Alpate 8160"));

			AddIngredient(Toners._ZZ26_9240,
			/* 		IngredientType 	SqMPerKg ColorGroup 	Availability 	  CommercialCode   IsConductive 	ResistivityPenalty 	HRRPenalty 	EleasticityPenalty 	BrightnessPenalty 	OpacityBonus 	Name*/
				new IngredientInfo(IngredientType.Metallic, 1.000,              0, Availability.Orderable,          28408,       false,                   0.00,                 0,              0.00,               0.00,                0.00,        "ALU STAPA 2192"));

			AddIngredient(Toners._ZZ26_9080,
			/* 		IngredientType 	SqMPerKg ColorGroup 	Availability 	  CommercialCode   IsConductive 	ResistivityPenalty 	HRRPenalty 	EleasticityPenalty 	BrightnessPenalty 	OpacityBonus 	Name*/
				new IngredientInfo(IngredientType.Metallic, 1.000,              0, Availability.Orderable,          28424,       false,                   0.00,                 0,              0.00,               0.00,                0.00,        "ALU STAPA R-187"));

			AddIngredient(Toners._ZZ26_9220,
			/* 		IngredientType 	SqMPerKg ColorGroup 	Availability 	  CommercialCode   IsConductive 	ResistivityPenalty 	HRRPenalty 	EleasticityPenalty 	BrightnessPenalty 	OpacityBonus 	Name*/
				new IngredientInfo(IngredientType.Metallic, 1.000,              0, Availability.Orderable,          28440,       false,                   0.00,                 0,              0.00,               0.00,                0.00,        "ALU STAPA 216"));

			AddIngredient(Toners._ZZ26_9210,
			/* 		IngredientType 	SqMPerKg ColorGroup 	Availability 	  CommercialCode   IsConductive 	ResistivityPenalty 	HRRPenalty 	EleasticityPenalty 	BrightnessPenalty 	OpacityBonus 	Name*/
				new IngredientInfo(IngredientType.Metallic, 1.000,              0, Availability.Orderable,          28456,       false,                   0.00,                 0,              0.00,               0.00,                0.00,        "ALU STAPA 212"));

			// This orange entry maps onto itself with the last flag true, unlike the ZP26-Mxxx
			// pigment codes, which are converted by string.
			AddIngredient(Toners._ZP26_M5S036,
			/*		IngredientType	SqMPerKg	ColorGroup	Availability		CommercialCode		IsConductive	ResistivityPenalty	HRRPenalty	EleasticityPenalty	BrightnessPenalty OpacityBonus	Name*/
				new IngredientInfo(IngredientType.Primary, 1.040, ZENBEZAColorGroup.Orange, Availability.Orderable,				 30327 ,			false,					0.00,				1,				0.00,				0.00,				14.08,		 "Orange"));

		}
		
		/// <summary>
		/// The first argument is the source code and the second is the target ingredient key. A
		/// slope of 1.000 leaves amounts unchanged, so 2.5 of "ZP26-M044" becomes 2.5 of M044
		/// P-74079.
		/// </summary>
		protected override void InitializeConversionFactors()
		{

			// Every AddConversionFactor call runs before the check, because the array is fully
			// built before Contains is evaluated, so all mappings are registered even when one of
			// them fails. A false result from any entry makes the whole product fail to initialise
			// with a duplicate error. When adding a mapping, keep each source unique in this list
			// or construction will throw.
			if( //	SourceIngredient	TargetIngredient	Slope	ProHydro
				new bool[] {
					AddConversionFactor(Toners._TPE_5B409, Toners._TPE_5B409, 1.000, true),
					AddConversionFactor(Toners._TPE_5R119, Toners._TPE_5R119, 1.000, true),
					AddConversionFactor(Toners._TPE_5R132, Toners._TPE_5R132, 1.000, true),
					AddConversionFactor(Toners._UP_93_501, Toners._UP_93_501, 1.000, true),
					AddConversionFactor(Toners._UP_93_502, Toners._UP_93_502, 1.000, true),
					AddConversionFactor(Toners._UP_93_978, Toners._UP_93_978, 1.000, true),
					AddConversionFactor(Toners._UP_93_980, Toners._UP_93_980, 1.000, true),
					AddConversionFactor(Toners._UP_93_981, Toners._UP_93_981, 1.000, true),
					AddConversionFactor(Toners._UP_93_987, Toners._UP_93_987, 1.000, true),
					AddConversionFactor(Toners._UP_93_989, Toners._UP_93_989, 1.000, true),
					AddConversionFactor(Toners._ZM26_2033, Toners._ZM26_2033, 1.000, false),
					AddConversionFactor(Toners._ZM26_8033, Toners._ZM26_8033, 1.000, false),
					AddConversionFactor("ZP26-M044", Toners._M044P_74079, 1.000, false),
					AddConversionFactor("ZP26-M101", Toners._M101P_94991, 1.000, false),
					AddConversionFactor("ZP26-M148", Toners._M148P_74201, 1.000, false),
					AddConversionFactor("ZP26-M149", Toners._M149P_74202, 1.000, false),
					AddConversionFactor("ZP26-M158", Toners._M158P_74203, 1.000, false),
					AddConversionFactor("ZP26-M199", Toners._M199P_74204, 1.000, false),
					AddConversionFactor("ZP26-M257", Toners._M257P_94994, 1.000, false),
					AddConversionFactor("ZP26-M306", Toners._M306P_74206, 1.000, false),
					AddConversionFactor("ZP26-M332", Toners._M332P_74207, 1.000, false),
					AddConversionFactor("ZP26-M342", Toners._M342P_74208, 1.000, false),
					AddConversionFactor("ZP26-M3C7", Toners._M3C7P_94989, 1.000, false),
					AddConversionFactor("ZP26-M427", Toners._M427P_74210, 1.000, false),
					AddConversionFactor("ZP26-M553", Toners._M553P_74211, 1.000, false),
					AddConversionFactor("ZP26-M567", Toners._M567P_74212, 1.000, false),
					AddConversionFactor("ZP26-M584", Toners._M584P_74213, 1.000, false),
					AddConversionFactor(Toners._ZP26_M5S036, Toners._ZP26_M5S036, 1.000, true),
					AddConversionFactor("ZP26-M618", Toners._M618P_74214, 1.000, false),
					AddConversionFactor("ZP26-M620", Toners._M620P_74215, 1.000, false),
					AddConversionFactor("ZP26-M970", Toners._M970P_74216, 1.000, false),
					AddConversionFactor("ZP26-M994", Toners._M994P_74264, 1.000, false),
					AddConversionFactor(Toners._ZZ26_9017, Toners._ZZ26_9017, 1.000, true),
					AddConversionFactor(Toners._ZZ26_9080, Toners._ZZ26_9080, 1.000, true),
					AddConversionFactor(Toners._ZZ26_9210, Toners._ZZ26_9210, 1.000, true),
					AddConversionFactor(Toners._ZZ26_9220, Toners._ZZ26_9220, 1.000, true),
					AddConversionFactor(Toners._ZZ26_9230, Toners._ZZ26_9230, 1.000, true),
					AddConversionFactor(Toners._ZZ26_9240, Toners._ZZ26_9240, 1.000, true)
				}.Contains(false))
				throw new Exception("Duplicate conversion factor found.");
		}
		#endregion
		#region Ingredients
		/// <summary>
		/// These constants are the ingredient keys used by both AddIngredient and
		/// AddConversionFactor. Each value must stay unique, because duplicate keys make
		/// initialisation throw.
		/// </summary>
		internal static class Toners
		{
			/// <summary>
			/// Each key is the short code, then a space, then the P-number used in the ingredient
			/// name.
			/// </summary>
			internal const string _M044P_74079 = "M044 P-74079";
			internal const string _M101P_94991 = "M101 P-94991";
			internal const string _M148P_74201 = "M148 P-74201";
			internal const string _M149P_74202 = "M149 P-74202";
			internal const string _M158P_74203 = "M158 P-74203";
			internal const string _M199P_74204 = "M199 P-74204";
			internal const string _M257P_94994 = "M257 P-94994";
			internal const string _M306P_74206 = "M306 P-74206";
			internal const string _M332P_74207 = "M332 P-74207";
			internal const string _M342P_74208 = "M342 P-74208";
			internal const string _M3C7P_94989 = "M3C7 P-94989";
			internal const string _M427P_74210 = "M427 P-74210";
			internal const string _M553P_74211 = "M553 P-74211";
			internal const string _M567P_74212 = "M567 P-74212";
			internal const string _M584P_74213 = "M584 P-74213";
			internal const string _M618P_74214 = "M618 P-74214";
			internal const string _M620P_74215 = "M620 P-74215";
			internal const string _M970P_74216 = "M970 P-74216";
			internal const string _M994P_74264 = "M994 P-74264";

			internal const string _TPE_5R119 = "TPE-5R119";
			internal const string _TPE_5R132 = "TPE-5R132";

			internal const string _UP_93_980 = "UP-93-980";
			internal const string _UP_93_989 = "UP-93-989";

			internal const string _TPE_5B409 = "TPE-5B409";

			internal const string _UP_93_987 = "UP-93-987";

			internal const string _UP_93_501 = "UP-93-501";
			internal const string _UP_93_502 = "UP-93-502";

			internal const string _UP_93_981 = "UP-93-981";
			internal const string _UP_93_978 = "UP-93-978";

			/// <summary>
			/// The remaining constants are used as literal supplier codes. Each one also maps onto
			/// itself as a conversion source.
			/// </summary>
			internal const string _ZM26_8033 = "ZM26-8033"; // Convertor
			internal const string _ZM26_2033 = "ZM26-2033"; // Convertor
			internal const string _ZZ26_079H = "ZZ26-079H"; // Basic white hard
			internal const string _ZZ26_0079 = "ZZ26-0079";  // Basic white

			internal const string _ZZ26_9230 = "ZZ26-9230";
			internal const string _ZZ26_9017 = "ZZ26-9017";
			internal const string _ZZ26_9240 = "ZZ26-9240";
			internal const string _ZZ26_9080 = "ZZ26-9080";
			internal const string _ZZ26_9220 = "ZZ26-9220";
			internal const string _ZZ26_9210 = "ZZ26-9210";

			internal const string _ZP26_M5S036 = "ZP26-M5S036";  // Orange
		}

		
		#endregion

	}
}
