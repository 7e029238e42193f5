/*
 * Sets up ZalnenoIxrarenRuleBase for "Gloss level 90" with literal codes and concentrations in
 * three rules. Every FTAA09 concentration here is 0.000, so AD1A15 carries the whole amount in
 * rules 1 and 2. Unlike levels 10 to 60 of this series, rule 3 also gets a nonzero amount, 0.850.
 * The getters hold no state.
 */
using System;
using System.Runtime.InteropServices;

using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;

namespace JALRILIX.Products.Customizations.FormulaConversion
{
    /// <summary>
    /// This class that holds the required fields to
    /// set the conversion rules for the ZalnenoIxrarenRuleBase class.
    /// </summary>
    [ComVisible(false)] // HIDE THE CLASS OBJECT FROM VBA.
    public class Ixraren2221KAKDGlossLevel90 : ZalnenoIxrarenRuleBase
	{
		/// <summary>
		/// The base constructor receives the products and "Gloss level 90"; Version is set after it
		/// returns.
		/// </summary>
		public Ixraren2221KAKDGlossLevel90(ProductFamily familyProduct, ZENBEZAProduct derivedProduct) : base(familyProduct, derivedProduct, "Gloss level 90")
		{
			Version = new LogicalVersion("1.1.0.0", new DateTime(2019, 5, 13), "Gloss-level implementation");
		}

		protected override string ConverterFamilyNameRule1
		{
			get => "GK46-2103";
		}

		protected override double ConverterFamilyConcRule1
		{
			get => 0.65;
		}

		protected override string ConverterDerivedNameRule1Toner1
		{
			get => "FTAA09";
		}

		protected override double ConverterDerivedConcRule1Toner1
		{
			get => 0.000;
		}

		protected override string ConverterDerivedNameRule1Toner2
		{
			get => "AD1A15";
		}

		protected override double ConverterDerivedConcRule1Toner2
		{
			// This is a 0/100 split: the full family concentration of 0.65 moves to AD1A15,
			// written here as 0.650.
			get => 0.650;
		}

		protected override string ConverterFamilyNameRule2
		{
			get => "GK46-2403";
		}

		protected override double ConverterFamilyConcRule2
		{
			get => 0.98;
		}

		protected override string ConverterDerivedNameRule2Toner1
		{
			get => "FTAA09";
		}

		protected override double ConverterDerivedConcRule2Toner1
		{
			get => 0.000;
		}

		protected override string ConverterDerivedNameRule2Toner2
		{
			get => "AD1A15";
		}

		protected override double ConverterDerivedConcRule2Toner2
		{
			get => 0.650;
		}

		protected override string ConverterDerivedNameRule2Toner3
		{
			get => "GJ50-0001";
		}

		protected override double ConverterDerivedConcRule2Toner3
		{
			get => 0.443613333333333;
		}

		protected override string ConverterFamilyNameRule3
		{
			get => "GK39-2301";
		}

		protected override double ConverterFamilyConcRule3
		{
			get => 0.85;
		}

		protected override string ConverterDerivedNameRule3Toner1
		{
			get => "AD1A15";
		}

		protected override double ConverterDerivedConcRule3Toner1
		{
			// 0.850 equals ConverterFamilyConcRule3 (0.85), so the single rule 3 toner takes the
			// whole family amount, just as AD1A15 does with 0.650 in rule 1.
			get => 0.850;
		}
	}
}
