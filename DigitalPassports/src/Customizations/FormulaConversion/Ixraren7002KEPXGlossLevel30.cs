/*
 * Gives ZalnenoIxrarenRuleBase the constant converter table for one gloss level. The table has
 * three rules, each pairing a family converter and its concentration with up to three derived
 * toners and their concentrations. The getters return literals, so every instance carries the same
 * table.
 */
using System;
using System.Runtime.InteropServices;

using JALRILIX.Common.Engines;
using JALRILIX.Common.Entities;

namespace JALRILIX.Products.Customizations.FormulaConversion
{
	/// <summary>
	/// Keeps the type invisible to COM.
	/// </summary>
	[ComVisible(false)]
	public class Ixraren7002KEPXGlossLevel30 : ZalnenoIxrarenRuleBase
	{
		/// <summary>
		/// The base receives both products and "Gloss level 30", and Version is set only once that
		/// call returns.
		/// </summary>
		public Ixraren7002KEPXGlossLevel30(ProductFamily familyProduct, ZENBEZAProduct derivedProduct) : base(familyProduct, derivedProduct, "Gloss level 30")
		{
			this.Version = new LogicalVersion("1.1.0.0", new System.DateTime(2019, 7, 26), "Gloss-level implementation");
		}

		protected override string ConverterFamilyNameRule1 { get { return "GK46-2103"; } }
		protected override double ConverterFamilyConcRule1 { get { return .65d; } }
		protected override string ConverterDerivedNameRule1Toner1 { get { return "FAEA05"; } }
		/// <summary>
		/// Rule 1 split: .455 + .195 = .65, the family converter's concentration, or 70% and 30% of
		/// it.
		/// </summary>
		protected override double ConverterDerivedConcRule1Toner1 { get { return .455d; } }
		protected override string ConverterDerivedNameRule1Toner2 { get { return "RENA03"; } }
		protected override double ConverterDerivedConcRule1Toner2 { get { return .195d; } }

		protected override string ConverterFamilyNameRule2 { get { return "GK46-2403"; } }
		protected override double ConverterFamilyConcRule2 { get { return .98d; } }
		protected override string ConverterDerivedNameRule2Toner1 { get { return "FAEA05"; } }
		protected override double ConverterDerivedConcRule2Toner1 { get { return .455d; } }
		protected override string ConverterDerivedNameRule2Toner2 { get { return "RENA03"; } }
		protected override double ConverterDerivedConcRule2Toner2 { get { return .195d; } }
		/// <summary>
		/// GJ50-0001 keeps the same concentration at every 7002KEPX gloss level; only the first two
		/// toners shift.
		/// </summary>
		protected override string ConverterDerivedNameRule2Toner3 { get { return "GJ50-0001"; } }
		protected override double ConverterDerivedConcRule2Toner3 { get { return .443613333333333d; } }

		protected override string ConverterFamilyNameRule3 { get { return "GK39-2301"; } }
		protected override double ConverterFamilyConcRule3 { get { return .85d; } }
		protected override string ConverterDerivedNameRule3Toner1 { get { return "RENA03"; } }
		protected override double ConverterDerivedConcRule3Toner1 { get { return 0d; } }
	}
}
