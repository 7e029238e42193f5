/*
 * Gives ZalnenoIxraren240SeriesRuleBase its converter and toner table for one gloss level as
 * literal-returning overrides. Every instance therefore holds the same values, whatever products
 * it is built with.
 */
using System;
using System.Runtime.InteropServices;

using JALRILIX.Common.Engines;
using JALRILIX.Common.Entities;

namespace JALRILIX.Products.Customizations.FormulaConversion
{
	/// <summary>
	/// Not exposed to COM.
	/// </summary>
	[ComVisible(false)]
	public class Ixraren742GlossLevel30 : ZalnenoIxraren240SeriesRuleBase
	{
		/// <summary>
		/// Both products and "Gloss level 30" reach the base constructor first, and Version is
		/// assigned afterwards.
		/// </summary>
		public Ixraren742GlossLevel30(ProductFamily familyProduct, ZENBEZAProduct derivedProduct) : base(familyProduct, derivedProduct, "Gloss level 30")
		{
			this.Version = new LogicalVersion("1.1.0.0", new DateTime(2019, 5, 13), "Gloss-level implementation");
		}

		protected override string FamilyTransparentConverter { get { return "GK46-2103"; } }
		protected override double FamilyTransparentConverterConc { get { return .65d; } }
		protected override string FamilyFullWhiteConverter { get { return "GK46-2403"; } }
		protected override double FamilyFullWhiteConverterConc { get { return .98d; } }

		protected override string DerivedMattBaseToner { get { return "FAEA05"; } }
		/// <summary>
		/// Matt/clear split: .455 + .195 = .65, or 70% and 30% of the transparent converter's .65.
		/// </summary>
		protected override double DerivedMattBaseTonerConc { get { return .455d; } }
		protected override string DerivedClearBaseToner { get { return "RENA03"; } }
		protected override double DerivedClearBaseTonerConc { get { return .195d; } }
		/// <summary>
		/// The texture toner MEDTEX is at .175, unchanged across gloss levels.
		/// </summary>
		protected override string DerivedTextureBaseToner { get { return "MEDTEX"; } }
		protected override double DerivedTextureBaseTonerConc { get { return .175d; } }
		protected override string DerivedWhiteToner { get { return "GJ50-0001"; } }
		protected override double DerivedWhiteTonerConc { get { return .443613333333333d; } }
	}
}
