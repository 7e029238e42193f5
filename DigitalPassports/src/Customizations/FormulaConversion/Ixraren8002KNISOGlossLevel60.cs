/*
 * Overrides ZalnenoIxrarenRuleBase members to give one gloss level's fixed three-rule table, each
 * rule naming a family converter and derived toners with literal concentrations. Its numbers equal
 * the 7002KEPX gloss level 60 table; only the first two derived toners differ, being FACA08 and
 * RC1A22.
 */
using System;
using System.Runtime.InteropServices;

using JALRILIX.Common.Engines;
using JALRILIX.Common.Entities;

namespace JALRILIX.Products.Customizations.FormulaConversion
{
	/// <summary>
	/// Keeps the type out of COM.
	/// </summary>
	[ComVisible(false)]
	public class Ixraren8002KNISOGlossLevel60 : ZalnenoIxrarenRuleBase
	{
		/// <summary>
		/// The base gets both products and "Gloss level 60", and Version is set once it returns.
		/// </summary>
		public Ixraren8002KNISOGlossLevel60(ProductFamily familyProduct, ZENBEZAProduct derivedProduct) : base(familyProduct, derivedProduct, "Gloss level 60")
		{
			this.Version = new LogicalVersion("1.1.0.0", new System.DateTime(2019, 7, 26), "Gloss-level implementation");
		}

		protected override string ConverterFamilyNameRule1 { get { return "GK46-2103"; } }
		protected override double ConverterFamilyConcRule1 { get { return .65d; } }
		protected override string ConverterDerivedNameRule1Toner1 { get { return "FACA08"; } }
		/// <summary>
		/// Rule 1 split: .26 + .39 = .65, 40% and 60% of the family converter's .65.
		/// </summary>
		protected override double ConverterDerivedConcRule1Toner1 { get { return .26d; } }
		protected override string ConverterDerivedNameRule1Toner2 { get { return "RC1A22"; } }
		protected override double ConverterDerivedConcRule1Toner2 { get { return .39d; } }

		protected override string ConverterFamilyNameRule2 { get { return "GK46-2403"; } }
		protected override double ConverterFamilyConcRule2 { get { return .98d; } }
		protected override string ConverterDerivedNameRule2Toner1 { get { return "FACA08"; } }
		protected override double ConverterDerivedConcRule2Toner1 { get { return .26d; } }
		protected override string ConverterDerivedNameRule2Toner2 { get { return "RC1A22"; } }
		protected override double ConverterDerivedConcRule2Toner2 { get { return .39d; } }
		protected override string ConverterDerivedNameRule2Toner3 { get { return "GJ50-0001"; } }
		/// <summary>
		/// The GJ50-0001 concentration is the same in every gloss level table here.
		/// </summary>
		protected override double ConverterDerivedConcRule2Toner3 { get { return .443613333333333d; } }

		protected override string ConverterFamilyNameRule3 { get { return "GK39-2301"; } }
		protected override double ConverterFamilyConcRule3 { get { return .85d; } }
		protected override string ConverterDerivedNameRule3Toner1 { get { return "RC1A22"; } }
		/// <summary>
		/// Rule 3 names one derived toner only, at 0.
		/// </summary>
		protected override double ConverterDerivedConcRule3Toner1 { get { return 0d; } }
	}
}
