/*
 * Supplies constant names and concentrations to ZalnenoIxraren240SeriesRuleBase for "Gloss level
 * 10". There are two family converters: transparent GK46-2103 at 0.65 and full white GK46-2403 at
 * 0.98. There are four derived toners: matt FTAA10, clear AD1A16, texture FINTEX and white
 * GJ50-0001. None of the getters keeps state.
 */
using System;
using System.Runtime.InteropServices;

using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;

namespace JALRILIX.Products.Customizations.FormulaConversion
{
	/// <summary>
	/// This class that holds the required fields to
	/// set the conversion rules for the ZalnenoIxraren240SeriesRuleBase class.
	/// </summary>
	[ComVisible(false)] // HIDE THE CLASS OBJECT FROM VBA.
	public class Ixraren232GlossLevel10 : ZalnenoIxraren240SeriesRuleBase
	{
		/// <summary>
		/// The base constructor gets the products and the "Gloss level 10" label; Version is set
		/// after it.
		/// </summary>
		public Ixraren232GlossLevel10(ProductFamily familyProduct, ZENBEZAProduct derivedProduct) : base(familyProduct, derivedProduct, "Gloss level 10")
		{
			Version = new LogicalVersion("1.1.0.0", new DateTime(2019, 5, 13), "Gloss-level implementation");
		}

		protected override string FamilyTransparentConverter
		{
			get => "GK46-2103";
		}

		protected override double FamilyTransparentConverterConc
		{
			get => 0.65;
		}

		protected override string FamilyFullWhiteConverter
		{
			get => "GK46-2403";
		}

		protected override double FamilyFullWhiteConverterConc
		{
			get => 0.98;
		}

		protected override string DerivedMattBaseToner
		{
			get => "FTAA10";
		}

		protected override double DerivedMattBaseTonerConc
		{
			// Matt takes all of the 0.65 transparent amount and clear gets 0.000. This 100/0 split
			// still adds up to 0.65.
			get => 0.65;
		}

		protected override string DerivedClearBaseToner
		{
			get => "AD1A16";
		}

		protected override double DerivedClearBaseTonerConc
		{
			get => 0.000;
		}

		protected override string DerivedTextureBaseToner
		{
			get => "FINTEX";
		}

		protected override double DerivedTextureBaseTonerConc
		{
			get => 0.175;
		}

		protected override string DerivedWhiteToner
		{
			get => "GJ50-0001";
		}

		protected override double DerivedWhiteTonerConc
		{
			get => 0.443613333333333;
		}
	}
}
