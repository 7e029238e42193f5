/*
 * Supplies fixed values to ZalnenoIxraren240SeriesRuleBase for one gloss level. It gives two
 * family converters and four derived toners, each name paired with a literal concentration and
 * none depending on constructor input.
 */
using System;
using System.Runtime.InteropServices;

using JALRILIX.Common.Engines;
using JALRILIX.Common.Entities;

namespace JALRILIX.Products.Customizations.FormulaConversion
{
	/// <summary>
	/// Keeps the type from COM.
	/// </summary>
	[ComVisible(false)]
	public class Ixraren742GlossLevel60 : ZalnenoIxraren240SeriesRuleBase
	{
		/// <summary>
		/// The base takes both products and "Gloss level 60", and the body then sets Version.
		/// </summary>
		public Ixraren742GlossLevel60(ProductFamily familyProduct, ZENBEZAProduct derivedProduct) : base(familyProduct, derivedProduct, "Gloss level 60")
		{
			this.Version = new LogicalVersion("1.1.0.0", new DateTime(2019, 5, 13), "Gloss-level implementation");
		}

		protected override string FamilyTransparentConverter { get { return "GK46-2103"; } }
		protected override double FamilyTransparentConverterConc { get { return .65d; } }
		protected override string FamilyFullWhiteConverter { get { return "GK46-2403"; } }
		protected override double FamilyFullWhiteConverterConc { get { return .98d; } }

		protected override string DerivedMattBaseToner { get { return "FAEA05"; } }
		/// <summary>
		/// Matt/clear split: .26 + .39 = .65, 40% and 60% of the transparent converter's .65.
		/// </summary>
		protected override double DerivedMattBaseTonerConc { get { return .26d; } }
		protected override string DerivedClearBaseToner { get { return "RENA03"; } }
		protected override double DerivedClearBaseTonerConc { get { return .39d; } }
		protected override string DerivedTextureBaseToner { get { return "MEDTEX"; } }
		protected override double DerivedTextureBaseTonerConc { get { return .175d; } }
		/// <summary>
		/// The white toner concentration matches the other gloss levels.
		/// </summary>
		protected override string DerivedWhiteToner { get { return "GJ50-0001"; } }
		protected override double DerivedWhiteTonerConc { get { return .443613333333333d; } }
	}
}
