/*
 * Gives the gloss level 30 values for ZalnenoIxraren240SeriesRuleBase. They match the 640 gloss
 * level 30 class except that the texture toner is MEDTEX instead of FINTEX. Every override returns
 * a constant.
 */
using System;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;

namespace JALRILIX.Products.Customizations.FormulaConversion
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class Ixraren642GlossLevel30 : ZalnenoIxraren240SeriesRuleBase
	{
        public Ixraren642GlossLevel30(ProductFamily familyProduct, ZENBEZAProduct derivedProduct)
            : base(familyProduct, derivedProduct, "Gloss level 30")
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
		/// Matt 0.455 plus clear 0.195 gives 0.65, matching FamilyTransparentConverterConc. Keep
		/// the pair summing to that value when editing either one.
		/// </summary>
		protected override double DerivedMattBaseTonerConc
		{
			get { return 0.455; }
		}

		protected override string DerivedClearBaseToner
		{ get {return "RC1A23";} }

		protected override double DerivedClearBaseTonerConc
		{
			get { return 0.195; }
		}

		protected override string DerivedTextureBaseToner
		{ get {return "MEDTEX";} }

		/// <summary>
		/// Texture concentration 0.175 is shared by every 640 and 642 gloss level.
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
