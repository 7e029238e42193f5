/*
 * Returns, through overrides of ZalnenoIxrarenRuleBase, a constant three-rule converter table for
 * one gloss level. Each rule pairs a family converter and its concentration with one to three
 * derived toners and their concentrations. No getter reads state, so the values match across
 * instances.
 */
using System;
using System.Runtime.InteropServices;

using JALRILIX.Common.Engines;
using JALRILIX.Common.Entities;

namespace JALRILIX.Products.Customizations.FormulaConversion
{
	/// <summary>
	/// Not exposed to COM.
	/// </summary>
	[ComVisible(false)]
	public class Ixraren7002KEPXGlossLevel90 : ZalnenoIxrarenRuleBase
	{
		/// <summary>
		/// The "Gloss level 90" text and both products go to the base constructor before Version is
		/// assigned.
		/// </summary>
		public Ixraren7002KEPXGlossLevel90(ProductFamily familyProduct, ZENBEZAProduct derivedProduct) : base(familyProduct, derivedProduct, "Gloss level 90")
		{
			this.Version = new LogicalVersion("1.1.0.0", new System.DateTime(2019, 7, 26), "Gloss-level implementation");
		}

		protected override string ConverterFamilyNameRule1 { get { return "GK46-2103"; } }
		protected override double ConverterFamilyConcRule1 { get { return .65d; } }
		protected override string ConverterDerivedNameRule1Toner1 { get { return "FAEA05"; } }
		/// <summary>
		/// Rule 1 split: FAEA05 at 0 plus RENA03 at .65 gives the family converter's .65, the
		/// reverse of the gloss level 10 table.
		/// </summary>
		protected override double ConverterDerivedConcRule1Toner1 { get { return 0d; } }
		protected override string ConverterDerivedNameRule1Toner2 { get { return "RENA03"; } }
		protected override double ConverterDerivedConcRule1Toner2 { get { return .65d; } }

		protected override string ConverterFamilyNameRule2 { get { return "GK46-2403"; } }
		protected override double ConverterFamilyConcRule2 { get { return .98d; } }
		protected override string ConverterDerivedNameRule2Toner1 { get { return "FAEA05"; } }
		protected override double ConverterDerivedConcRule2Toner1 { get { return 0d; } }
		protected override string ConverterDerivedNameRule2Toner2 { get { return "RENA03"; } }
		protected override double ConverterDerivedConcRule2Toner2 { get { return .65d; } }
		protected override string ConverterDerivedNameRule2Toner3 { get { return "GJ50-0001"; } }
		protected override double ConverterDerivedConcRule2Toner3 { get { return .443613333333333d; } }

		protected override string ConverterFamilyNameRule3 { get { return "GK39-2301"; } }
		protected override double ConverterFamilyConcRule3 { get { return .85d; } }
		protected override string ConverterDerivedNameRule3Toner1 { get { return "RENA03"; } }
		/// <summary>
		/// Rule 3 lists a single derived toner, RENA03, at concentration 0, as at the other
		/// 7002KEPX gloss levels.
		/// </summary>
		protected override double ConverterDerivedConcRule3Toner1 { get { return 0d; } }
	}
}
