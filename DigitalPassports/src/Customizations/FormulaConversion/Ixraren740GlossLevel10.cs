/*
 * Supplies ZalnenoIxraren240SeriesRuleBase with constant converters and toners for one gloss
 * level. It gives two family converters with their concentrations and four derived toners with
 * theirs, all returned as literals.
 */
using System;
using System.Runtime.InteropServices;

using JALRILIX.Common.Engines;
using JALRILIX.Common.Entities;

namespace JALRILIX.Products.Customizations.FormulaConversion
{
	/// <summary>
	/// Hides the type from COM.
	/// </summary>
	[ComVisible(false)]
	public class Ixraren740GlossLevel10 : ZalnenoIxraren240SeriesRuleBase
	{
		/// <summary>
		/// Gives the base both products and "Gloss level 10"; Version is set after.
		/// </summary>
		public Ixraren740GlossLevel10(ProductFamily familyProduct, ZENBEZAProduct derivedProduct) : base(familyProduct, derivedProduct, "Gloss level 10")
		{
			this.Version = new LogicalVersion("1.1.0.0", new DateTime(2019, 5, 13), "Gloss-level implementation");
		}

		protected override string FamilyTransparentConverter { get { return "GK46-2103"; } }
		protected override double FamilyTransparentConverterConc { get { return .65d; } }
		protected override string FamilyFullWhiteConverter { get { return "GK46-2403"; } }
		protected override double FamilyFullWhiteConverterConc { get { return .98d; } }

		protected override string DerivedMattBaseToner { get { return "FAEA05"; } }
		/// <summary>
		/// Matt and clear base shares: .65 + 0 = .65, matching the transparent converter's
		/// concentration.
		/// </summary>
		protected override double DerivedMattBaseTonerConc { get { return .65d; } }
		protected override string DerivedClearBaseToner { get { return "RENA03"; } }
		protected override double DerivedClearBaseTonerConc { get { return 0d; } }
		protected override string DerivedTextureBaseToner { get { return "FINTEX"; } }
		/// <summary>
		/// FINTEX stays at .175 at all four 740 gloss levels.
		/// </summary>
		protected override double DerivedTextureBaseTonerConc { get { return .175d; } }
		protected override string DerivedWhiteToner { get { return "GJ50-0001"; } }
		protected override double DerivedWhiteTonerConc { get { return .443613333333333d; } }
	}
}
