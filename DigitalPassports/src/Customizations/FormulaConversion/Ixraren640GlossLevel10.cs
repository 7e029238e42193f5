/*
 * Gives the gloss level 10 values that ZalnenoIxraren240SeriesRuleBase reads through overrides: a
 * transparent and a full-white family converter, plus matt, clear, texture and white derived
 * toners. Each code and concentration is a constant.
 */
using System;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;

namespace JALRILIX.Products.Customizations.FormulaConversion
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class Ixraren640GlossLevel10 : ZalnenoIxraren240SeriesRuleBase
	{
        public Ixraren640GlossLevel10(ProductFamily familyProduct, ZENBEZAProduct derivedProduct)
            : base(familyProduct, derivedProduct, "Gloss level 10")
		{
			Version = new LogicalVersion("1.1.0.0", new System.DateTime(2019, 5, 13), "Gloss-level implementation");
		}

		protected override string FamilyTransparentConverter
		{ get {return "GK46-2103";} }

		protected override double FamilyTransparentConverterConc
		{
			get { return 0.65; }
		}

		protected override string FamilyFullWhiteConverter
		{ get {return "GK46-2403";} }

		protected override double FamilyFullWhiteConverterConc
		{
			get { return 0.98; }
		}

		protected override string DerivedMattBaseToner
		{ get {return "FACA09";} }

		/// <summary>
		/// Matt 0.65 plus clear 0 gives 0.65, which equals FamilyTransparentConverterConc. The 30,
		/// 60 and 90 classes shift this total toward RC1A23: 0.455/0.195, 0.26/0.39 and 0/0.65.
		/// </summary>
		protected override double DerivedMattBaseTonerConc
		{
			get { return 0.65; }
		}

		protected override string DerivedClearBaseToner
		{ get {return "RC1A23";} }

		protected override double DerivedClearBaseTonerConc
		{
			get { return 0; }
		}

		protected override string DerivedTextureBaseToner
		{ get {return "FINTEX";} }

		/// <summary>
		/// FINTEX at 0.175 is the same in all four 640 gloss levels.
		/// </summary>
		protected override double DerivedTextureBaseTonerConc
		{
			get { return 0.175; }
		}

		protected override string DerivedWhiteToner
		{ 
			get {return "GJ50-0001";} 
		}

		protected override double DerivedWhiteTonerConc
		{
			get { return 0.443613333333333; }
		}
	}
}
