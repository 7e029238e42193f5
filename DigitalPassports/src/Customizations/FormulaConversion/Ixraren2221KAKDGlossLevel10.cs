/*
 * Supplies fixed converter and toner codes, each with a concentration, for the "Gloss level 10"
 * variant of the three-rule conversion in ZalnenoIxrarenRuleBase. Rule 1 links family converter
 * GK46-2103 to two derived toners. Rule 2 links GK46-2403 to three, and rule 3 links GK39-2301 to
 * one. Each getter returns a literal and reads no instance state, so it gives the same value
 * whenever the base class asks, even before this constructor's body runs.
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
	public class Ixraren2221KAKDGlossLevel10 : ZalnenoIxrarenRuleBase
	{
		/// <summary>
		/// The base constructor gets both products and the label first; Version is assigned only
		/// after that call returns.
		/// </summary>
		public Ixraren2221KAKDGlossLevel10(ProductFamily familyProduct, ZENBEZAProduct derivedProduct) : base(familyProduct, derivedProduct, "Gloss level 10")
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

		/// <summary>
		/// FTAA09 takes the whole family concentration of 0.65 and AD1A15 gets 0.000. The pair
		/// still adds up to 0.65.
		/// </summary>
		protected override double ConverterDerivedConcRule1Toner1
		{
			get => 0.65;
		}

		protected override string ConverterDerivedNameRule1Toner2
		{
			get => "AD1A15";
		}

		protected override double ConverterDerivedConcRule1Toner2
		{
			get => 0.000;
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
			get => 0.65;
		}

		protected override string ConverterDerivedNameRule2Toner2
		{
			get => "AD1A15";
		}

		protected override double ConverterDerivedConcRule2Toner2
		{
			get => 0.000;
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
			get => 0.000;
		}
	}
}
