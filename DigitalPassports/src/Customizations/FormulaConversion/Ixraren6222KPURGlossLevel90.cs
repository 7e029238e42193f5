/*
 * Holds the gloss level 90 settings for a three-rule formula conversion. Each protected override
 * returns a fixed converter or toner code, or a fixed concentration, which ZalnenoIxrarenRuleBase
 * reads for the family and derived products passed to the constructor. The only state set here is
 * the label passed to the base constructor and Version.
 */
using System;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;

namespace JALRILIX.Products.Customizations.FormulaConversion
{
    /// <summary>
    /// ComVisible(false) keeps this class out of COM type libraries and COM activation.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class Ixraren6222KPURGlossLevel90 : ZalnenoIxrarenRuleBase
	{
        public Ixraren6222KPURGlossLevel90(ProductFamily familyProduct, ZENBEZAProduct derivedProduct)
            : base(familyProduct, derivedProduct, "Gloss level 90")
		{
            Version = new LogicalVersion("1.1.0.0", new System.DateTime(2020, 3, 31), "Gloss-level implementation");
		}

		protected override string ConverterFamilyNameRule1
		{ 
			get {return "GK46-2103";} 
		}

		protected override double ConverterFamilyConcRule1
		{
			get { return 0.65; }
		}

		protected override string ConverterDerivedNameRule1Toner1
		{ 
			get {return "FTAA09";} 
		}

		/// <summary>
		/// FTAA09 is 0 and AD1A15 is 0.65, so the Rule 1 toners add up to 0.65, the same as
		/// ConverterFamilyConcRule1. The product's other gloss levels split the same 0.65 between
		/// these two toners.
		/// </summary>
		protected override double ConverterDerivedConcRule1Toner1
		{
			get { return 0; }
		}

		protected override string ConverterDerivedNameRule1Toner2
		{ 
			get {return "AD1A15";} 
		}

		protected override double ConverterDerivedConcRule1Toner2
		{
			get { return 0.65; }
		}

		protected override string ConverterFamilyNameRule2 
		{ 
			get {return "GK46-2403";}
		}

		protected override double ConverterFamilyConcRule2
		{
			get { return 0.98; }
		}

		protected override string ConverterDerivedNameRule2Toner1
		{ 
			get {return "FTAA09";}
		}

		/// <summary>
		/// Rule 2 uses the same 0 and 0.65 split as Rule 1, with GJ50-0001 added as a third toner.
		/// </summary>
		protected override double ConverterDerivedConcRule2Toner1
		{
			get { return 0; }
		}

		protected override string ConverterDerivedNameRule2Toner2
		{ 
			get {return "AD1A15";}
		}

		protected override double ConverterDerivedConcRule2Toner2
		{
			get { return 0.65; }
		}

		protected override string ConverterDerivedNameRule2Toner3
		{ 
			get {return "GJ50-0001";} 
		}

		protected override double ConverterDerivedConcRule2Toner3
		{
			get { return 0.443613333333333; }
		}

		protected override string ConverterFamilyNameRule3 
		{ 
			get {return "GK39-2301";}
		}

		protected override double ConverterFamilyConcRule3
		{
			get { return 0.85; }
		}

		protected override string ConverterDerivedNameRule3Toner1
		{ 
			get {return "AD1A15";} 
		}

		protected override double ConverterDerivedConcRule3Toner1
		{
			get { return 0; }
		}
	}
}
