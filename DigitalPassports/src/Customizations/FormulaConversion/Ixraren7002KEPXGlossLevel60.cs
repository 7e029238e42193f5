/*
 * Feeds ZalnenoIxrarenRuleBase a fixed set of three conversion rules for one gloss level. Each
 * rule names a family converter with a concentration and one to three derived toners with theirs.
 * Nothing is computed: each override returns a literal, independent of the constructor arguments.
 */
using System;
using System.Runtime.InteropServices;

using JALRILIX.Common.Engines;
using JALRILIX.Common.Entities;

namespace JALRILIX.Products.Customizations.FormulaConversion
{
	/// <summary>
	/// Excludes the type from COM exposure.
	/// </summary>
	[ComVisible(false)]
	public class Ixraren7002KEPXGlossLevel60 : ZalnenoIxrarenRuleBase
	{
		/// <summary>
		/// Passes the products and the "Gloss level 60" text to the base, then sets Version.
		/// </summary>
		public Ixraren7002KEPXGlossLevel60(ProductFamily familyProduct, ZENBEZAProduct derivedProduct) : base(familyProduct, derivedProduct, "Gloss level 60")
		{
			this.Version = new LogicalVersion("1.1.0.0", new System.DateTime(2019, 7, 26), "Gloss-level implementation");
		}

		protected override string ConverterFamilyNameRule1 { get { return "GK46-2103"; } }
		protected override double ConverterFamilyConcRule1 { get { return .65d; } }
		protected override string ConverterDerivedNameRule1Toner1 { get { return "FAEA05"; } }
		/// <summary>
		/// Rule 1 split: .26 + .39 = .65, that is 40% and 60% of the family converter's .65.
		/// </summary>
		protected override double ConverterDerivedConcRule1Toner1 { get { return .26d; } }
		protected override string ConverterDerivedNameRule1Toner2 { get { return "RENA03"; } }
		protected override double ConverterDerivedConcRule1Toner2 { get { return .39d; } }

		protected override string ConverterFamilyNameRule2 { get { return "GK46-2403"; } }
		protected override double ConverterFamilyConcRule2 { get { return .98d; } }
		protected override string ConverterDerivedNameRule2Toner1 { get { return "FAEA05"; } }
		protected override double ConverterDerivedConcRule2Toner1 { get { return .26d; } }
		protected override string ConverterDerivedNameRule2Toner2 { get { return "RENA03"; } }
		/// <summary>
		/// Rule 2 uses the same .26/.39 pair as rule 1, beside a family converter at .98.
		/// </summary>
		protected override double ConverterDerivedConcRule2Toner2 { get { return .39d; } }
		protected override string ConverterDerivedNameRule2Toner3 { get { return "GJ50-0001"; } }
		protected override double ConverterDerivedConcRule2Toner3 { get { return .443613333333333d; } }

		protected override string ConverterFamilyNameRule3 { get { return "GK39-2301"; } }
		protected override double ConverterFamilyConcRule3 { get { return .85d; } }
		protected override string ConverterDerivedNameRule3Toner1 { get { return "RENA03"; } }
		protected override double ConverterDerivedConcRule3Toner1 { get { return 0d; } }
	}
}
