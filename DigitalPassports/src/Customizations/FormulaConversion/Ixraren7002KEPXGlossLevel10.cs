/*
 * Supplies fixed converter data to ZalnenoIxrarenRuleBase for one gloss level. It defines three
 * rules, and each one pairs a family converter and its concentration with one to three derived
 * toners and their concentrations. Every override returns a literal, so the values never depend on
 * the products given to the constructor.
 */
using System;
using System.Runtime.InteropServices;

using JALRILIX.Common.Engines;
using JALRILIX.Common.Entities;

namespace JALRILIX.Products.Customizations.FormulaConversion
{
	/// <summary>
	/// Hides the type from COM callers.
	/// </summary>
	[ComVisible(false)]
	public class Ixraren7002KEPXGlossLevel10 : ZalnenoIxrarenRuleBase
	{
		/// <summary>
		/// Hands both products and the "Gloss level 10" text to the base before the body sets
		/// Version.
		/// </summary>
		public Ixraren7002KEPXGlossLevel10(ProductFamily familyProduct, ZENBEZAProduct derivedProduct) : base(familyProduct, derivedProduct, "Gloss level 10")
		{
			this.Version = new LogicalVersion("1.1.0.0", new DateTime(2019, 7, 26), "Gloss-level implementation");
		}

		protected override string ConverterFamilyNameRule1 { get { return "GK46-2103"; } }
		protected override double ConverterFamilyConcRule1 { get { return .65d; } }
		protected override string ConverterDerivedNameRule1Toner1 { get { return "FAEA05"; } }
		/// <summary>
		/// Rule 1 split: FAEA05 at .65 plus RENA03 at 0 equals the family converter's .65.
		/// </summary>
		protected override double ConverterDerivedConcRule1Toner1 { get { return .65d; } }
		protected override string ConverterDerivedNameRule1Toner2 { get { return "RENA03"; } }
		protected override double ConverterDerivedConcRule1Toner2 { get { return 0d; } }

		protected override string ConverterFamilyNameRule2 { get { return "GK46-2403"; } }
		protected override double ConverterFamilyConcRule2 { get { return .98d; } }
		protected override string ConverterDerivedNameRule2Toner1 { get { return "FAEA05"; } }
		/// <summary>
		/// Rule 2 repeats rule 1's .65/0 split, although its family converter is at .98.
		/// </summary>
		protected override double ConverterDerivedConcRule2Toner1 { get { return .65d; } }
		protected override string ConverterDerivedNameRule2Toner2 { get { return "RENA03"; } }
		protected override double ConverterDerivedConcRule2Toner2 { get { return 0d; } }
		protected override string ConverterDerivedNameRule2Toner3 { get { return "GJ50-0001"; } }
		protected override double ConverterDerivedConcRule2Toner3 { get { return .443613333333333d; } }

		protected override string ConverterFamilyNameRule3 { get { return "GK39-2301"; } }
		protected override double ConverterFamilyConcRule3 { get { return .85d; } }
		protected override string ConverterDerivedNameRule3Toner1 { get { return "RENA03"; } }
		protected override double ConverterDerivedConcRule3Toner1 { get { return 0d; } }
	}
}
