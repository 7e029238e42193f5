/*
 * Supplies ZalnenoIxrarenRuleBase with a constant three-rule converter table for one gloss level.
 * Each rule pairs a family converter and its concentration with one to three derived toners and
 * their concentrations. It matches the 7002KEPX gloss level 10 table in family converters and all
 * concentrations, but uses FACA08 and RC1A22 as derived toners.
 */
using System;
using System.Runtime.InteropServices;

using JALRILIX.Common.Engines;
using JALRILIX.Common.Entities;

namespace JALRILIX.Products.Customizations.FormulaConversion
{
	/// <summary>
	/// Hidden from COM.
	/// </summary>
	[ComVisible(false)]
	public class Ixraren8002KNISOGlossLevel10 : ZalnenoIxrarenRuleBase
	{
		/// <summary>
		/// Both products and "Gloss level 10" go to the base before Version is assigned.
		/// </summary>
		public Ixraren8002KNISOGlossLevel10(ProductFamily familyProduct, ZENBEZAProduct derivedProduct) : base(familyProduct, derivedProduct, "Gloss level 10")
		{
			this.Version = new LogicalVersion("1.1.0.0", new System.DateTime(2019, 7, 26), "Gloss-level implementation");
		}

		protected override string ConverterFamilyNameRule1 { get { return "GK46-2103"; } }
		protected override double ConverterFamilyConcRule1 { get { return .65d; } }
		protected override string ConverterDerivedNameRule1Toner1 { get { return "FACA08"; } }
		/// <summary>
		/// Rule 1 split: FACA08 at .65 plus RC1A22 at 0 equals the family converter's .65.
		/// </summary>
		protected override double ConverterDerivedConcRule1Toner1 { get { return .65d; } }
		protected override string ConverterDerivedNameRule1Toner2 { get { return "RC1A22"; } }
		protected override double ConverterDerivedConcRule1Toner2 { get { return 0d; } }

		protected override string ConverterFamilyNameRule2 { get { return "GK46-2403"; } }
		protected override double ConverterFamilyConcRule2 { get { return .98d; } }
		protected override string ConverterDerivedNameRule2Toner1 { get { return "FACA08"; } }
		protected override double ConverterDerivedConcRule2Toner1 { get { return .65d; } }
		protected override string ConverterDerivedNameRule2Toner2 { get { return "RC1A22"; } }
		/// <summary>
		/// Rule 2 reuses the .65/0 split beside a family converter at .98.
		/// </summary>
		protected override double ConverterDerivedConcRule2Toner2 { get { return 0d; } }
		protected override string ConverterDerivedNameRule2Toner3 { get { return "GJ50-0001"; } }
		protected override double ConverterDerivedConcRule2Toner3 { get { return .443613333333333d; } }

		protected override string ConverterFamilyNameRule3 { get { return "GK39-2301"; } }
		protected override double ConverterFamilyConcRule3 { get { return .85d; } }
		protected override string ConverterDerivedNameRule3Toner1 { get { return "RC1A22"; } }
		protected override double ConverterDerivedConcRule3Toner1 { get { return 0d; } }
	}
}
