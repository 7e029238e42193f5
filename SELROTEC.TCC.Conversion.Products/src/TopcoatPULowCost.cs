/*
 * Uses Topcoat PU Low Cost as both products, so the table maps each colorant to itself with the
 * same name, the same number and factor 100. The names and source numbers follow the Tech Fleet
 * tables, which convert into this product, plus 7002.
 */
using System;
using SELROTEC.TCC.Conversion.Interfaces;

namespace SELROTEC.TCC.Conversion.Products
{
	public sealed class TopcoatPULowCost : ColorStrengthConversion, IConversionHandler
	{
		public TopcoatPULowCost()
			: base(new ProductEntry("Topcoat PU Low Cost", 120), new ProductEntry("Topcoat PU Low Cost", 120), new DateTime(2014, 6, 25))
		{
		}

		/// <summary>
		/// adds all conversions that express the demanded strength deviation between same toners
		/// </summary>
		protected override void InitializeConversionFactors()
		{
			// 7002 appears only in this table and not in any Tech Fleet mapping.
			Add(new ColorantConversion("7002", 1, "7002", 1, 100));
			// Here 7000 maps to itself, while each Tech Fleet class renames it to a different
			// target colorant.
			Add(new ColorantConversion("7000", 2, "7000", 2, 100));
			Add(new ColorantConversion("7100", 3, "7100", 3, 100));
			Add(new ColorantConversion("7800", 4, "7800", 4, 100));
			Add(new ColorantConversion("7210", 9, "7210", 9, 100));
			Add(new ColorantConversion("7220", 11, "7220", 11, 100));
			Add(new ColorantConversion("7450", 13, "7450", 13, 100));
			Add(new ColorantConversion("7500", 15, "7500", 15, 100));
			Add(new ColorantConversion("7610", 17, "7610", 17, 100));
			Add(new ColorantConversion("7730", 18, "7730", 18, 100));
			Add(new ColorantConversion("7750", 19, "7750", 19, 100));
			Add(new ColorantConversion("7760", 20, "7760", 20, 100));
			Add(new ColorantConversion("7400", 24, "7400", 24, 100));
			Add(new ColorantConversion("7460", 25, "7460", 25, 100));
			Add(new ColorantConversion("7440", 27, "7440", 27, 100));
			Add(new ColorantConversion("7600", 29, "7600", 29, 100));
			Add(new ColorantConversion("7300", 30, "7300", 30, 100));
		}
	}
}
