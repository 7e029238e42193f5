/*
 * Exposes literal converter and toner values for one gloss level to
 * ZalnenoIxraren240SeriesRuleBase by overriding its members. These are two family converters and
 * four derived toners, each with a concentration.
 */
using System;
using System.Runtime.InteropServices;

using JALRILIX.Common.Engines;
using JALRILIX.Common.Entities;

namespace JALRILIX.Products.Customizations.FormulaConversion
{
	/// <summary>
	/// COM cannot see this class.
	/// </summary>
	[ComVisible(false)]
	public class Ixraren742GlossLevel90 : ZalnenoIxraren240SeriesRuleBase
	{
		/// <summary>
		/// Hands the products and "Gloss level 90" to the base, then sets Version.
		/// </summary>
		public Ixraren742GlossLevel90(ProductFamily familyProduct, ZENBEZAProduct derivedProduct) : base(familyProduct, derivedProduct, "Gloss level 90")
		{
			this.Version = new LogicalVersion("1.1.0.0", new DateTime(2019, 5, 13), "Gloss-level implementation");
		}

		protected override string FamilyTransparentConverter { get { return "GK46-2103"; } }
		protected override double FamilyTransparentConverterConc { get { return .65d; } }
		protected override string FamilyFullWhiteConverter { get { return "GK46-2403"; } }
		protected override double FamilyFullWhiteConverterConc { get { return .98d; } }

		protected override string DerivedMattBaseToner { get { return "FAEA05"; } }
		/// <summary>
		/// Matt/clear split: 0 + .65 = .65, with everything on the clear base toner, reversing
		/// gloss level 10.
		/// </summary>
		protected override double DerivedMattBaseTonerConc { get { return 0d; } }
		protected override string DerivedClearBaseToner { get { return "RENA03"; } }
		protected override double DerivedClearBaseTonerConc { get { return .65d; } }
		protected override string DerivedTextureBaseToner { get { return "MEDTEX"; } }
		/// <summary>
		/// The texture toner stays MEDTEX at .175.
		/// </summary>
		protected override double DerivedTextureBaseTonerConc { get { return .175d; } }
		protected override string DerivedWhiteToner { get { return "GJ50-0001"; } }
		protected override double DerivedWhiteTonerConc { get { return .443613333333333d; } }
	}
}
