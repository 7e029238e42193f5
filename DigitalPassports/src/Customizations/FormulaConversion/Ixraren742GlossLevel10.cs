/*
 * Provides constant data for one gloss level, returned by overrides of
 * ZalnenoIxraren240SeriesRuleBase. It covers transparent and full-white family converters and
 * matt, clear, texture and white derived toners, each with its concentration.
 */
using System;
using System.Runtime.InteropServices;

using JALRILIX.Common.Engines;
using JALRILIX.Common.Entities;

namespace JALRILIX.Products.Customizations.FormulaConversion
{
	/// <summary>
	/// Hidden from COM.
	/// </summary>
	[ComVisible(false)]
	public class Ixraren742GlossLevel10 : ZalnenoIxraren240SeriesRuleBase
	{
		/// <summary>
		/// Forwards both products and "Gloss level 10" to the base before Version is set.
		/// </summary>
		public Ixraren742GlossLevel10(ProductFamily familyProduct, ZENBEZAProduct derivedProduct) : base(familyProduct, derivedProduct, "Gloss level 10")
		{
			this.Version = new LogicalVersion("1.1.0.0", new DateTime(2019, 5, 13), "Gloss-level implementation");
		}

		protected override string FamilyTransparentConverter { get { return "GK46-2103"; } }
		protected override double FamilyTransparentConverterConc { get { return .65d; } }
		protected override string FamilyFullWhiteConverter { get { return "GK46-2403"; } }
		protected override double FamilyFullWhiteConverterConc { get { return .98d; } }

		protected override string DerivedMattBaseToner { get { return "FAEA05"; } }
		/// <summary>
		/// Matt/clear split: .65 + 0 = .65, the transparent converter's concentration.
		/// </summary>
		protected override double DerivedMattBaseTonerConc { get { return .65d; } }
		protected override string DerivedClearBaseToner { get { return "RENA03"; } }
		protected override double DerivedClearBaseTonerConc { get { return 0d; } }
		/// <summary>
		/// MEDTEX is the texture toner at each 742 gloss level, always at .175.
		/// </summary>
		protected override string DerivedTextureBaseToner { get { return "MEDTEX"; } }
		protected override double DerivedTextureBaseTonerConc { get { return .175d; } }
		protected override string DerivedWhiteToner { get { return "GJ50-0001"; } }
		protected override double DerivedWhiteTonerConc { get { return .443613333333333d; } }
	}
}
