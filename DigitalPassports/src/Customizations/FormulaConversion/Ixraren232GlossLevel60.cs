/*
 * Gives ZalnenoIxraren240SeriesRuleBase fixed settings for "Gloss level 60": a transparent and a
 * full white family converter, plus matt, clear, texture (FINTEX) and white derived toners. Only
 * the matt and clear concentrations change between gloss levels; texture at 0.175 and white at
 * 0.443613333333333 match the other 232 variants.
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
    public class Ixraren232GlossLevel60 : ZalnenoIxraren240SeriesRuleBase
	{
		/// <summary>
		/// Both products and "Gloss level 60" reach the base constructor before Version is assigned
		/// here.
		/// </summary>
		public Ixraren232GlossLevel60(ProductFamily familyProduct, ZENBEZAProduct derivedProduct) : base(familyProduct, derivedProduct, "Gloss level 60")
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
			// 0.26 + 0.39 = 0.65, a 40/60 matt/clear split of the 0.65 transparent converter
			// concentration.
			get => 0.26;
		}

		protected override string DerivedClearBaseToner
		{
			get => "AD1A16";
		}

		protected override double DerivedClearBaseTonerConc
		{
			get => 0.39;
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
