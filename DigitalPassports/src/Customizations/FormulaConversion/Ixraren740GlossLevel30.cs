/*
 * Overrides ZalnenoIxraren240SeriesRuleBase members with fixed data for one gloss level. The data
 * covers a transparent and a full-white family converter, plus matt, clear, texture and white
 * derived toners, each with a literal concentration.
 */
using System;
using System.Runtime.InteropServices;

using JALRILIX.Common.Engines;
using JALRILIX.Common.Entities;

namespace JALRILIX.Products.Customizations.FormulaConversion
{
	/// <summary>
	/// Not visible to COM.
	/// </summary>
	[ComVisible(false)]
	public class Ixraren740GlossLevel30 : ZalnenoIxraren240SeriesRuleBase
	{
		/// <summary>
		/// The base gets both products and "Gloss level 30" before the body sets Version.
		/// </summary>
		public Ixraren740GlossLevel30(ProductFamily familyProduct, ZENBEZAProduct derivedProduct) : base(familyProduct, derivedProduct, "Gloss level 30")
		{
			this.Version = new LogicalVersion("1.1.0.0", new DateTime(2019, 5, 13), "Gloss-level implementation");
		}

		protected override string FamilyTransparentConverter { get { return "GK46-2103"; } }
		protected override double FamilyTransparentConverterConc { get { return .65d; } }
		protected override string FamilyFullWhiteConverter { get { return "GK46-2403"; } }
		protected override double FamilyFullWhiteConverterConc { get { return .98d; } }
		
		protected override string DerivedMattBaseToner { get { return "FAEA05"; } }
		/// <summary>
		/// Matt/clear split: .455 + .195 = .65, i.e. 70% and 30% of the transparent converter's
		/// .65.
		/// </summary>
		protected override double DerivedMattBaseTonerConc { get { return .455d; } }
		protected override string DerivedClearBaseToner { get { return "RENA03"; } }
		protected override double DerivedClearBaseTonerConc { get { return .195d; } }
		protected override string DerivedTextureBaseToner { get { return "FINTEX"; } }
		protected override double DerivedTextureBaseTonerConc { get { return .175d; } }
		protected override string DerivedWhiteToner { get { return "GJ50-0001"; } }
		/// <summary>
		/// Same white toner concentration as at the other gloss levels.
		/// </summary>
		protected override double DerivedWhiteTonerConc { get { return .443613333333333d; } }
	}
}
