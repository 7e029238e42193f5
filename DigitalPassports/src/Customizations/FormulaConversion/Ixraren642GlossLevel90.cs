/*
 * Gives the gloss level 90 values for ZalnenoIxraren240SeriesRuleBase. They match the 640 gloss
 * level 90 class except that the texture toner is MEDTEX instead of FINTEX. Every override returns
 * a constant.
 */
using System;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;

namespace JALRILIX.Products.Customizations.FormulaConversion
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class Ixraren642GlossLevel90 : ZalnenoIxraren240SeriesRuleBase
	{
        public Ixraren642GlossLevel90(ProductFamily familyProduct, ZENBEZAProduct derivedProduct)
            : base(familyProduct, derivedProduct, "Gloss level 90")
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
		/// Matt is 0, so RC1A23 carries the whole 0.65 (0 + 0.65 = 0.65). This matches
		/// FamilyTransparentConverterConc.
		/// </summary>
		protected override double DerivedMattBaseTonerConc
		{
			get { return 0; }
		}

		protected override string DerivedClearBaseToner
		{ get {return "RC1A23";} }

		protected override double DerivedClearBaseTonerConc
		{
			get { return 0.65; }
		}

		/// <summary>
		/// MEDTEX keeps the 0.175 concentration used at every gloss level.
		/// </summary>
		protected override string DerivedTextureBaseToner
		{ get {return "MEDTEX";} }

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
