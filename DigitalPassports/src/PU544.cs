using System;
using System.Linq;
using System.Runtime.InteropServices;

using JALRILIX.Common;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;

using SELROTEC.DDC.Fractal;

namespace JALRILIX.Products
{
	/// <summary>
	/// Product definition for PU544: registers its formulation settings, its ingredient table and
	/// the supplier-code conversions that map incoming codes onto those ingredients.
	/// </summary>
	[ComVisible(false)] public sealed class PU544 : ZENBEZAProduct
	{
		/// <summary>
		/// The numeric id and both names are passed straight to the base; the two string arguments
		/// are identical here, and the subset names in PU544FormulationSettings also begin with
		/// "PU544".
		/// </summary>
		internal PU544() : base(412, "PU544", "PU544")
		{
			// Registered in the constructor so that any lookup of IFormulationSettings on this
			// product resolves to the PU544 settings rather than a shared default.
			RegisterServiceByType<IFormulationSettings, PU544FormulationSettings>();
		}

		public override bool IsPrimaryDerived => false;
		public override DateTime IntroductionDate => new DateTime(2018, 1, 12);

		/// <summary>
		/// Each AddIngredient key must match a productId used in InitializeConversionFactors,
		/// otherwise a conversion points at an ingredient this product does not list. Most keys
		/// come from Toners, but the two ZM42 entries use string literals whose values equal
		/// Toners._ZM42_8044 and Toners._ZM42_2044.
		/// </summary>
		protected override void InitializeIngredients()
		{
			// Prices are per kilogram in price_kg; price_UKp and cost are zero for every entry, so
			// price_kg is the only cost figure this product supplies.
			AddIngredient(/*=*/Toners._M044P_74079, new IngredientInfo(/*     ncType =*/ IngredientType.Toner, /*density =*/ 2.05, /*gloss =*/ ColorGroup.White, /*status =*/ Availability.Active, /*stbId =*/ 10963, /*business =*/ false, /*count =*/ 0, /*snType =*/ 1u, /*cost =*/ 0, /*price_UKp =*/ 0.0, /*price_kg =*/ 2.54, /*comment =*/ "P-74079 TITAN RUTIL R-706 (inorganic)"));
			AddIngredient(/*=*/Toners._M101P_94991, new IngredientInfo(/*     ncType =*/ IngredientType.Toner, /*density =*/ 1.11, /*gloss =*/ ColorGroup.Yellow, /*status =*/ Availability.Active, /*stbId =*/ 10964, /*business =*/ false, /*count =*/ 0, /*snType =*/ 1u, /*cost =*/ 0, /*price_UKp =*/ 0.0, /*price_kg =*/ 19.21, /*comment =*/ "P-94991 NOVOPERM GELB 5 GD7 (organic)"));
			AddIngredient(/*=*/Toners._M148P_74201, new IngredientInfo(/*     ncType =*/ IngredientType.Toner, /*density =*/ 1.8, /*gloss =*/ ColorGroup.Yellow, /*status =*/ Availability.Active, /*stbId =*/ 10965, /*business =*/ false, /*count =*/ 0, /*snType =*/ 1u, /*cost =*/ 0, /*price_UKp =*/ 0.0, /*price_kg =*/ 15.58, /*comment =*/ "P-74201 SICOPAL-GELB L 1100 (inorganic)"));
			AddIngredient(/*=*/Toners._M149P_74202, new IngredientInfo(/*     ncType =*/ IngredientType.Toner, /*density =*/ 1.16, /*gloss =*/ ColorGroup.Yellow, /*status =*/ Availability.Active, /*stbId =*/ 10966, /*business =*/ false, /*count =*/ 0, /*snType =*/ 1u, /*cost =*/ 0, /*price_UKp =*/ 0.0, /*price_kg =*/ 9.40, /*comment =*/ "P-74202 PIGMENT YELLOW 139 TCY 13902 (inorganic)"));
			AddIngredient(/*=*/Toners._M158P_74203, new IngredientInfo(/*     ncType =*/ IngredientType.Toner, /*density =*/ 1.4, /*gloss =*/ ColorGroup.Yellow, /*status =*/ Availability.Active, /*stbId =*/ 10967, /*business =*/ false, /*count =*/ 0, /*snType =*/ 1u, /*cost =*/ 0, /*price_UKp =*/ 0.0, /*price_kg =*/ 5.36, /*comment =*/ "P-74203 COLORTHERM YELLOW 10 (inorganic)"));
			AddIngredient(/*=*/Toners._M199P_74204, new IngredientInfo(/*     ncType =*/ IngredientType.Toner, /*density =*/ 1.68, /*gloss =*/ ColorGroup.Yellow, /*status =*/ Availability.Active, /*stbId =*/ 10968, /*business =*/ false, /*count =*/ 0, /*snType =*/ 1u, /*cost =*/ 0, /*price_UKp =*/ 0.0, /*price_kg =*/ 7.37, /*comment =*/ "P-74204 SICOTAN-GELB L 1010 (inorganic)"));
			AddIngredient(/*=*/Toners._M257P_94994, new IngredientInfo(/*     ncType =*/ IngredientType.Toner, /*density =*/ 1.05, /*gloss =*/ ColorGroup.Orange, /*status =*/ Availability.Active, /*stbId =*/ 10969, /*business =*/ false, /*count =*/ 0, /*snType =*/ 1u, /*cost =*/ 0, /*price_UKp =*/ 0.0, /*price_kg =*/ 20.17, /*comment =*/ "P-94994 HOSTAPERM-ORANGE GR/M (inorganic)"));
			AddIngredient(/*=*/Toners._M306P_74206, new IngredientInfo(/*     ncType =*/ IngredientType.Toner, /*density =*/ 1.35, /*gloss =*/ ColorGroup.Magenta, /*status =*/ Availability.Active, /*stbId =*/ 10970, /*business =*/ false, /*count =*/ 0, /*snType =*/ 1u, /*cost =*/ 0, /*price_UKp =*/ 0.0, /*price_kg =*/ 4.94, /*comment =*/ "P-74206 BAYFERROX 130BM (inorganic)"));
			AddIngredient(/*=*/Toners._M332P_74207, new IngredientInfo(/*     ncType =*/ IngredientType.Toner, /*density =*/ 1.06, /*gloss =*/ ColorGroup.Magenta, /*status =*/ Availability.Active, /*stbId =*/ 10971, /*business =*/ false, /*count =*/ 0, /*snType =*/ 1u, /*cost =*/ 0, /*price_UKp =*/ 0.0, /*price_kg =*/ 10.85, /*comment =*/ "P-74207 QUINDO MAGENTA 202 228-6853 (organic)"));
			AddIngredient(/*=*/Toners._M342P_74208, new IngredientInfo(/*     ncType =*/ IngredientType.Toner, /*density =*/ 1.06, /*gloss =*/ ColorGroup.Magenta, /*status =*/ Availability.Active, /*stbId =*/ 10972, /*business =*/ false, /*count =*/ 0, /*snType =*/ 1u, /*cost =*/ 0, /*price_UKp =*/ 0.0, /*price_kg =*/ 18.45, /*comment =*/ "P-74208 PALIOGEN-ROT L 3910 HD (organic)"));
			AddIngredient(/*=*/Toners._M3C7P_94989, new IngredientInfo(/*     ncType =*/ IngredientType.Toner, /*density =*/ 1.27, /*gloss =*/ ColorGroup.Magenta, /*status =*/ Availability.Active, /*stbId =*/ 10973, /*business =*/ false, /*count =*/ 0, /*snType =*/ 1u, /*cost =*/ 0, /*price_UKp =*/ 0.0, /*price_kg =*/ 9.10, /*comment =*/ "P-94989 Tico Red 645 (organic)"));
			AddIngredient(/*=*/Toners._M427P_74210, new IngredientInfo(/*     ncType =*/ IngredientType.Toner, /*density =*/ 1.03, /*gloss =*/ ColorGroup.DarkBlue, /*status =*/ Availability.Active, /*stbId =*/ 10974, /*business =*/ false, /*count =*/ 0, /*snType =*/ 1u, /*cost =*/ 0, /*price_UKp =*/ 0.0, /*price_kg =*/ 9.38, /*comment =*/ "P-74210 HOSTAPERM-VIOLETT RL SP. (organic)"));
			AddIngredient(/*=*/Toners._M553P_74211, new IngredientInfo(/*     ncType =*/ IngredientType.Toner, /*density =*/ 1.05, /*gloss =*/ ColorGroup.Blue, /*status =*/ Availability.Active, /*stbId =*/ 10975, /*business =*/ false, /*count =*/ 0, /*snType =*/ 1u, /*cost =*/ 0, /*price_UKp =*/ 0.0, /*price_kg =*/ 6.35, /*comment =*/ "P-74211 HELIOGEN-BLAU L 6989 F (organic)"));
			AddIngredient(/*=*/Toners._M567P_74212, new IngredientInfo(/*     ncType =*/ IngredientType.Toner, /*density =*/ 1.07, /*gloss =*/ ColorGroup.Blue, /*status =*/ Availability.Active, /*stbId =*/ 10976, /*business =*/ false, /*count =*/ 0, /*snType =*/ 1u, /*cost =*/ 0, /*price_UKp =*/ 0.0, /*price_kg =*/ 8.57, /*comment =*/ "P-74212 HELIOGEN-BLAU L 6700 F (organic)"));
			AddIngredient(/*=*/Toners._M584P_74213, new IngredientInfo(/*     ncType =*/ IngredientType.Toner, /*density =*/ 1.57, /*gloss =*/ ColorGroup.Blue, /*status =*/ Availability.Active, /*stbId =*/ 10977, /*business =*/ false, /*count =*/ 0, /*snType =*/ 1u, /*cost =*/ 0, /*price_UKp =*/ 0.0, /*price_kg =*/ 21.73, /*comment =*/ "P-74213 SICOPAL-BLAU K 7210 (inorganic)"));
			AddIngredient(/*=*/Toners._M618P_74214, new IngredientInfo(/*     ncType =*/ IngredientType.Toner, /*density =*/ 1.13, /*gloss =*/ ColorGroup.Green, /*status =*/ Availability.Active, /*stbId =*/ 10978, /*business =*/ false, /*count =*/ 0, /*snType =*/ 1u, /*cost =*/ 0, /*price_UKp =*/ 0.0, /*price_kg =*/ 6.28, /*comment =*/ "P-74214 HELIOGEN-GRUEN L 8730 (organic)"));
			AddIngredient(/*=*/Toners._M620P_74215, new IngredientInfo(/*     ncType =*/ IngredientType.Toner, /*density =*/ 1.51, /*gloss =*/ ColorGroup.Green, /*status =*/ Availability.Active, /*stbId =*/ 10979, /*business =*/ false, /*count =*/ 0, /*snType =*/ 1u, /*cost =*/ 0, /*price_UKp =*/ 0.0, /*price_kg =*/ 7.63, /*comment =*/ "P-74215 CHROME OXIDE GREEN GN-M GRANEL (inorganic)"));
			AddIngredient(/*=*/Toners._M970P_74216, new IngredientInfo(/*     ncType =*/ IngredientType.Toner, /*density =*/ 1.3, /*gloss =*/ ColorGroup.Black, /*status =*/ Availability.Active, /*stbId =*/ 10980, /*business =*/ false, /*count =*/ 0, /*snType =*/ 1u, /*cost =*/ 0, /*price_UKp =*/ 0.0, /*price_kg =*/ 6.44, /*comment =*/ "P-74216 T-SHADE-SCHWARZ 00-6770 (inorganic)"));
			AddIngredient(/*=*/Toners._M994P_74264, new IngredientInfo(/*     ncType =*/ IngredientType.Toner, /*density =*/ 1.06, /*gloss =*/ ColorGroup.Black, /*status =*/ Availability.Active, /*stbId =*/ 10981, /*business =*/ false, /*count =*/ 0, /*snType =*/ 1u, /*cost =*/ 0, /*price_UKp =*/ 0.0, /*price_kg =*/ 4.66, /*comment =*/ "P-74264 RUSS FARB-FW 200 (organic)"));
			// The two converters carry a zero price_kg, so a formulation that uses only them
			// contributes nothing to cost. Their comments spell "Convertor" and "Converter"
			// differently; the text is descriptive only.
			AddIngredient(/*=*/"ZM42-8044", new IngredientInfo(/*     ncType =*/ IngredientType.Convertor, /*density =*/ 1.05, /*gloss =*/ ColorGroup.Base, /*status =*/ Availability.Active, /*stbId =*/ 10982, /*business =*/ false, /*count =*/ 0, /*snType =*/ 1u, /*cost =*/ 0, /*price_UKp =*/ 0.0, /*price_kg =*/ 0.0, /*comment =*/ "Convertor"));
			AddIngredient(/*=*/"ZM42-2044", new IngredientInfo(/*     ncType =*/ IngredientType.Convertor, /*density =*/ 1.07, /*gloss =*/ ColorGroup.Base, /*status =*/ Availability.Active, /*stbId =*/ 10983, /*business =*/ false, /*count =*/ 0, /*snType =*/ 1u, /*cost =*/ 0, /*price_UKp =*/ 0.0, /*price_kg =*/ 0.0, /*comment =*/ "Converter"));
			// The two basic whites differ in density by only 0.001 (1.318 against 1.317) and share
			// ColorGroup.White. Neither has a conversion factor below, so supplier codes cannot
			// reach them through that table.
			AddIngredient(/*=*/Toners._ZZ26_079H, new IngredientInfo(/*     ncType =*/ IngredientType.Toner, /*density =*/ 1.318, /*gloss =*/ ColorGroup.White, /*status =*/ Availability.Active, /*stbId =*/ 14180, /*business =*/ false, /*count =*/ 0, /*snType =*/ 0u, /*cost =*/ 0, /*price_UKp =*/ 0.0, /*price_kg =*/ 0.0, /*comment =*/ "Basic white hard"));
			AddIngredient(/*=*/Toners._ZZ26_0079, new IngredientInfo(/*     ncType =*/ IngredientType.Toner, /*density =*/ 1.317, /*gloss =*/ ColorGroup.White, /*status =*/ Availability.Active, /*stbId =*/ 14196, /*business =*/ false, /*count =*/ 0, /*snType =*/ 0u, /*cost =*/ 0, /*price_UKp =*/ 0.0, /*price_kg =*/ 0.0, /*comment =*/ "Basic white normal"));
			// This intermediate is the binder: PU544FormulationSettings.BinderIngredient returns
			// "P-74184", the same value as Toners._P_74184. Renaming either one without the other
			// breaks that link.
			AddIngredient(/*=*/Toners._P_74184, new IngredientInfo(/*     ncType =*/ IngredientType.Convertor, /*density =*/ 1.0, /*gloss =*/ ColorGroup.Base, /*status =*/ Availability.Active, /*stbId =*/ 16479, /*business =*/ false, /*count =*/ 0, /*snType =*/ 0u, /*cost =*/ 0, /*price_UKp =*/ 0.0, /*price_kg =*/ 3.71, /*comment =*/ "Intermediate for PU544"));
			AddIngredient(/*=*/Toners._TPE_5R119, new IngredientInfo(/*     ncType =*/ IngredientType.Toner, /*density =*/ 1.265, /*gloss =*/ ColorGroup.Magenta, /*status =*/ Availability.Active, /*stbId =*/ 17932, /*business =*/ false, /*count =*/ 0, /*snType =*/ 0u, /*cost =*/ 0, /*price_UKp =*/ 0.0, /*price_kg =*/ 8.45, /*comment =*/ "P-72778 Sicotrans L 2915D (inorganic)"));
			AddIngredient(/*=*/Toners._TPE_5R132, new IngredientInfo(/*     ncType =*/ IngredientType.Toner, /*density =*/ 1.275, /*gloss =*/ ColorGroup.Magenta, /*status =*/ Availability.Active, /*stbId =*/ 17948, /*business =*/ false, /*count =*/ 0, /*snType =*/ 0u, /*cost =*/ 0, /*price_UKp =*/ 0.0, /*price_kg =*/ 3.39, /*comment =*/ "P-72777 Sicotrans Red L 2715D (inorganic)"));
			// Metallic pastes use ColorGroup.NULL because they are not sorted into a hue group.
			// Several of the ZZ26 pastes further down have density 1.0 and price 0.0, unlike the
			// UP pastes, which carry measured values.
			AddIngredient(/*=*/Toners._UP_93_980, new IngredientInfo(/*     ncType =*/ IngredientType.FastOrangeMetallicPaste, /*density =*/ 1.165, /*gloss =*/ ColorGroup.NULL, /*status =*/ Availability.Active, /*stbId =*/ 17964, /*business =*/ false, /*count =*/ 0, /*snType =*/ 0u, /*cost =*/ 0, /*price_UKp =*/ 0.0, /*price_kg =*/ 4.93, /*comment =*/ "Alu. Silvercoil 1070 CC"));
			AddIngredient(/*=*/Toners._UP_93_989, new IngredientInfo(/*     ncType =*/ IngredientType.FastOrangeMetallicPaste, /*density =*/ 1.152, /*gloss =*/ ColorGroup.NULL, /*status =*/ Availability.Active, /*stbId =*/ 17980, /*business =*/ false, /*count =*/ 0, /*snType =*/ 0u, /*cost =*/ 0, /*price_UKp =*/ 0.0, /*price_kg =*/ 6.43, /*comment =*/ "Alu- Sparkle Silver 3166AR"));
			AddIngredient(/*=*/Toners._TPE_5B409, new IngredientInfo(/*     ncType =*/ IngredientType.Toner, /*density =*/ 1.575, /*gloss =*/ ColorGroup.Blue, /*status =*/ Availability.Active, /*stbId =*/ 24286, /*business =*/ false, /*count =*/ 0, /*snType =*/ 1u, /*cost =*/ 0, /*price_UKp =*/ 0.0, /*price_kg =*/ 11.93, /*comment =*/ "P-72781 Ferro PS 22-10446 Pig.Blue (inorganic)"));
			AddIngredient(/*=*/Toners._UP_93_987, new IngredientInfo(/*     ncType =*/ IngredientType.FastOrangeMetallicPaste, /*density =*/ 1.159, /*gloss =*/ ColorGroup.NULL, /*status =*/ Availability.Active, /*stbId =*/ 24338, /*business =*/ false, /*count =*/ 0, /*snType =*/ 1u, /*cost =*/ 0, /*price_UKp =*/ 0.0, /*price_kg =*/ 8.44, /*comment =*/ "Alu- Alu Paste 8160 N AR"));
			AddIngredient(/*=*/Toners._UP_93_501, new IngredientInfo(/*     ncType =*/ IngredientType.FastOrangeMetallicPaste, /*density =*/ 1.0, /*gloss =*/ ColorGroup.NULL, /*status =*/ Availability.Active, /*stbId =*/ 24355, /*business =*/ false, /*count =*/ 0, /*snType =*/ 1u, /*cost =*/ 0, /*price_UKp =*/ 0.0, /*price_kg =*/ 3.85, /*comment =*/ "Stapa 777 NL"));
			AddIngredient(/*=*/Toners._UP_93_502, new IngredientInfo(/*     ncType =*/ IngredientType.FastOrangeMetallicPaste, /*density =*/ 1.0, /*gloss =*/ ColorGroup.NULL, /*status =*/ Availability.Active, /*stbId =*/ 24371, /*business =*/ false, /*count =*/ 0, /*snType =*/ 1u, /*cost =*/ 0, /*price_UKp =*/ 0.0, /*price_kg =*/ 7.12, /*comment =*/ "Stapa Metallux 212"));
			AddIngredient(/*=*/Toners._UP_93_981, new IngredientInfo(/*     ncType =*/ IngredientType.FastOrangeMetallicPaste, /*density =*/ 1.165, /*gloss =*/ ColorGroup.NULL, /*status =*/ Availability.Active, /*stbId =*/ 24387, /*business =*/ false, /*count =*/ 0, /*snType =*/ 1u, /*cost =*/ 0, /*price_UKp =*/ 0.0, /*price_kg =*/ 8.54, /*comment =*/ "Alu. Silvercoil 3400 CC"));
			AddIngredient(/*=*/Toners._UP_93_978, new IngredientInfo(/*     ncType =*/ IngredientType.FastOrangeMetallicPaste, /*density =*/ 1.249, /*gloss =*/ ColorGroup.NULL, /*status =*/ Availability.Active, /*stbId =*/ 24428, /*business =*/ false, /*count =*/ 0, /*snType =*/ 1u, /*cost =*/ 0, /*price_UKp =*/ 0.0, /*price_kg =*/ 23.28, /*comment =*/ "Alu. Silvercoil 7800 CC"));
			AddIngredient(/*=*/Toners._ZZ26_9230, new IngredientInfo(/*     ncType =*/ IngredientType.FastOrangeMetallicPaste, /*density =*/ 1.0, /*gloss =*/ ColorGroup.NULL, /*status =*/ Availability.Active, /*stbId =*/ 28378, /*business =*/ false, /*count =*/ 0, /*snType =*/ 0u, /*cost =*/ 0, /*price_UKp =*/ 0.0, /*price_kg =*/ 0.0, /*comment =*/ "ALU STAPA 678"));
			AddIngredient(/*=*/Toners._ZZ26_9017, new IngredientInfo(/*     ncType =*/ IngredientType.FastOrangeMetallicPaste, /*density =*/ 1.0, /*gloss =*/ ColorGroup.NULL, /*status =*/ Availability.Active, /*stbId =*/ 28394, /*business =*/ false, /*count =*/ 0, /*snType =*/ 0u, /*cost =*/ 0, /*price_UKp =*/ 0.0, /*price_kg =*/ 0.0, /*comment =*/ "Alpate 8160"));
			AddIngredient(/*=*/Toners._ZZ26_9240, new IngredientInfo(/*     ncType =*/ IngredientType.FastOrangeMetallicPaste, /*density =*/ 1.0, /*gloss =*/ ColorGroup.NULL, /*status =*/ Availability.Active, /*stbId =*/ 28410, /*business =*/ false, /*count =*/ 0, /*snType =*/ 0u, /*cost =*/ 0, /*price_UKp =*/ 0.0, /*price_kg =*/ 0.0, /*comment =*/ "ALU STAPA 2192"));
			AddIngredient(/*=*/Toners._ZZ26_9080, new IngredientInfo(/*     ncType =*/ IngredientType.FastOrangeMetallicPaste, /*density =*/ 1.0, /*gloss =*/ ColorGroup.NULL, /*status =*/ Availability.Active, /*stbId =*/ 28426, /*business =*/ false, /*count =*/ 0, /*snType =*/ 0u, /*cost =*/ 0, /*price_UKp =*/ 0.0, /*price_kg =*/ 0.0, /*comment =*/ "ALU STAPA R-187"));
			AddIngredient(/*=*/Toners._ZZ26_9220, new IngredientInfo(/*     ncType =*/ IngredientType.FastOrangeMetallicPaste, /*density =*/ 1.0, /*gloss =*/ ColorGroup.NULL, /*status =*/ Availability.Active, /*stbId =*/ 28442, /*business =*/ false, /*count =*/ 0, /*snType =*/ 0u, /*cost =*/ 0, /*price_UKp =*/ 0.0, /*price_kg =*/ 0.0, /*comment =*/ "ALU STAPA 216"));
			AddIngredient(/*=*/Toners._ZZ26_9210, new IngredientInfo(/*     ncType =*/ IngredientType.FastOrangeMetallicPaste, /*density =*/ 1.0, /*gloss =*/ ColorGroup.NULL, /*status =*/ Availability.Active, /*stbId =*/ 28458, /*business =*/ false, /*count =*/ 0, /*snType =*/ 0u, /*cost =*/ 0, /*price_UKp =*/ 0.0, /*price_kg =*/ 0.0, /*comment =*/ "ALU STAPA 212"));
			// The only Orange toner added with a Toners key in ZP26 form, and the only ZP26
			// conversion that maps a code to itself with update set to true.
			AddIngredient(/*=*/Toners._ZP26_M5S036, new IngredientInfo(/*     ncType =*/ IngredientType.Toner, /*density =*/ 1.04, /*gloss =*/ ColorGroup.Orange, /*status =*/ Availability.Active, /*stbId =*/ 30331, /*business =*/ false, /*count =*/ 0, /*snType =*/ 1u, /*cost =*/ 0, /*price_UKp =*/ 0.0, /*price_kg =*/ 14.08, /*comment =*/ "Orange"));
		}

		/// <summary>
		/// Builds the supplier-code to ingredient map. Each call returns false when it meets a
		/// factorId already present, and every call runs before the check because the whole array
		/// is filled first. One duplicate therefore still lets the later entries register, and then
		/// the method throws.
		/// </summary>
		protected override void InitializeConversionFactors()
		{
			// Contains(false) comes from System.Linq over the bool array. Any single false result
			// is enough to abort product setup.
			bool duplicate_found = new[]
			{
				AddConversionFactor(/* factorId ---------- productId --------------- mult -------- update    */
					/*=*/"P-74184", /*=*/Toners._P_74184,   /*=*/   1.0,     /*=*/ true),
				AddConversionFactor(/*=*/"TPE-5B409", /*=*/Toners._TPE_5B409, /*=*/   1.0,     /*=*/ true),
				AddConversionFactor(/*=*/"TPE-5R119", /*=*/Toners._TPE_5R119, /*=*/   1.0,     /*=*/ true),
				AddConversionFactor(/*=*/"TPE-5R132", /*=*/Toners._TPE_5R132, /*=*/   1.0,     /*=*/ true),
				AddConversionFactor(/*=*/"UP-93-501", /*=*/Toners._UP_93_501, /*=*/   1.0,     /*=*/ true),
				AddConversionFactor(/*=*/"UP-93-502", /*=*/Toners._UP_93_502, /*=*/   1.0,     /*=*/ true),
				AddConversionFactor(/*=*/"UP-93-978", /*=*/Toners._UP_93_978, /*=*/   1.0,     /*=*/ true),
				AddConversionFactor(/*=*/"UP-93-980", /*=*/Toners._UP_93_980, /*=*/   1.0,     /*=*/ true),
				AddConversionFactor(/*=*/"UP-93-981", /*=*/Toners._UP_93_981, /*=*/   1.0,     /*=*/ true),
				AddConversionFactor(/*=*/"UP-93-987", /*=*/Toners._UP_93_987, /*=*/   1.0,     /*=*/ true),
				AddConversionFactor(/*=*/"UP-93-989", /*=*/Toners._UP_93_989, /*=*/   1.0,     /*=*/ true),
				AddConversionFactor(/*=*/Toners._ZM42_2044, /*=*/Toners._ZM42_2044, /*=*/   1.0,     /*=*/false),
				AddConversionFactor(/*=*/Toners._ZM42_8044, /*=*/Toners._ZM42_8044, /*=*/   1.0,     /*=*/false),
				AddConversionFactor(/*=*/"ZP26-M044", /*=*/"M044 P-74079", /*=*/   1.0,     /*=*/false),
				AddConversionFactor(/*=*/"ZP26-M101", /*=*/"M101 P-94991", /*=*/   1.0,     /*=*/false),
				AddConversionFactor(/*=*/"ZP26-M148", /*=*/"M148 P-74201", /*=*/   1.0,     /*=*/false),
				AddConversionFactor(/*=*/"ZP26-M149", /*=*/"M149 P-74202", /*=*/   1.0,     /*=*/false),
				AddConversionFactor(/*=*/"ZP26-M158", /*=*/"M158 P-74203", /*=*/   1.0,     /*=*/false),
				AddConversionFactor(/*=*/"ZP26-M199", /*=*/"M199 P-74204", /*=*/   1.0,     /*=*/false),
				AddConversionFactor(/*=*/"ZP26-M257", /*=*/"M257 P-94994", /*=*/   1.0,     /*=*/false),
				AddConversionFactor(/*=*/"ZP26-M306", /*=*/"M306 P-74206", /*=*/   1.0,     /*=*/false),
				AddConversionFactor(/*=*/"ZP26-M332", /*=*/"M332 P-74207", /*=*/   1.0,     /*=*/false),
				AddConversionFactor(/*=*/"ZP26-M342", /*=*/"M342 P-74208", /*=*/   1.0,     /*=*/false),
				AddConversionFactor(/*=*/"ZP26-M3C7", /*=*/"M3C7 P-94989", /*=*/   1.0,     /*=*/false),
				AddConversionFactor(/*=*/"ZP26-M427", /*=*/"M427 P-74210", /*=*/   1.0,     /*=*/false),
				AddConversionFactor(/*=*/"ZP26-M553", /*=*/"M553 P-74211", /*=*/   1.0,     /*=*/false),
				AddConversionFactor(/*=*/"ZP26-M567", /*=*/"M567 P-74212", /*=*/   1.0,     /*=*/false),
				AddConversionFactor(/*=*/"ZP26-M584", /*=*/"M584 P-74213", /*=*/   1.0,     /*=*/false),
				AddConversionFactor(/*=*/Toners._ZP26_M5S036, /*=*/Toners._ZP26_M5S036, /*=*/   1.0,     /*=*/ true),
				AddConversionFactor(/*=*/"ZP26-M618", /*=*/"M618 P-74214", /*=*/   1.0,     /*=*/false),
				AddConversionFactor(/*=*/"ZP26-M620", /*=*/"M620 P-74215", /*=*/   1.0,     /*=*/false),
				AddConversionFactor(/*=*/"ZP26-M970", /*=*/"M970 P-74216", /*=*/   1.0,     /*=*/false),
				AddConversionFactor(/*=*/"ZP26-M994", /*=*/"M994 P-74264", /*=*/   1.0,     /*=*/false),
				AddConversionFactor(/*=*/Toners._ZZ26_9017, /*=*/Toners._ZZ26_9017, /*=*/   1.0,     /*=*/ true),
				AddConversionFactor(/*=*/Toners._ZZ26_9080, /*=*/Toners._ZZ26_9080, /*=*/   1.0,     /*=*/ true),
				AddConversionFactor(/*=*/Toners._ZZ26_9210, /*=*/Toners._ZZ26_9210, /*=*/   1.0,     /*=*/ true),
				AddConversionFactor(/*=*/Toners._ZZ26_9220, /*=*/Toners._ZZ26_9220, /*=*/   1.0,     /*=*/ true),
				AddConversionFactor(/*=*/Toners._ZZ26_9230, /*=*/Toners._ZZ26_9230, /*=*/   1.0,     /*=*/ true),
				AddConversionFactor(/*=*/Toners._ZZ26_9240, /*=*/Toners._ZZ26_9240, /*=*/   1.0,     /*=*/ true),
			}.Contains(false);
			// Throwing here stops initialization outright, rather than leaving a product whose
			// conversion table silently skips an entry. Any new factorId must be unique within
			// this list.
			if (duplicate_found) throw new Exception("Duplicate conversion factor found.");
		}

		/// <summary>
		/// Canonical ingredient keys for this product. The ZP26 conversions name the same strings
		/// as literals, for example "M044 P-74079" equals _M044P_74079, so changing a value here
		/// also means changing the matching literal in InitializeConversionFactors.
		/// </summary>
		internal static class Toners {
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
			internal const string _P_74184 = "P-74184";
			internal const string _TPE_5B409 = "TPE-5B409";
			internal const string _TPE_5R119 = "TPE-5R119";
			internal const string _TPE_5R132 = "TPE-5R132";
			internal const string _UP_93_501 = "UP-93-501";
			internal const string _UP_93_502 = "UP-93-502";
			internal const string _UP_93_978 = "UP-93-978";
			internal const string _UP_93_980 = "UP-93-980";
			internal const string _UP_93_981 = "UP-93-981";
			internal const string _UP_93_987 = "UP-93-987";
			internal const string _UP_93_989 = "UP-93-989";
			internal const string _ZM42_2044 = "ZM42-2044";
			internal const string _ZM42_8044 = "ZM42-8044";
			internal const string _ZP26_M5S036 = "ZP26-M5S036";
			internal const string _ZZ26_0079 = "ZZ26-0079";
			internal const string _ZZ26_079H = "ZZ26-079H";
			internal const string _ZZ26_9017 = "ZZ26-9017";
			internal const string _ZZ26_9080 = "ZZ26-9080";
			internal const string _ZZ26_9210 = "ZZ26-9210";
			internal const string _ZZ26_9220 = "ZZ26-9220";
			internal const string _ZZ26_9230 = "ZZ26-9230";
			internal const string _ZZ26_9240 = "ZZ26-9240";
		}
	}
}
