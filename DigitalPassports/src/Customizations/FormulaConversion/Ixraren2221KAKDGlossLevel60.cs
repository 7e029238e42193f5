/*
 * Returns constant codes and concentrations that set up ZalnenoIxrarenRuleBase for "Gloss level
 * 60" across three rules. GK46-2103 maps to FTAA09 and AD1A15, GK46-2403 maps to those two plus
 * GJ50-0001, and GK39-2301 maps to AD1A15 alone. Compared with the level 10 and level 30 variants
 * of this series, only the FTAA09/AD1A15 split differs. No getter reads instance state, so the
 * values stay fixed from construction on.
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
    public class Ixraren2221KAKDGlossLevel60 : ZalnenoIxrarenRuleBase
	{
		/// <summary>
		/// Sends both products and "Gloss level 60" to the base, then sets Version once the base
		/// call has finished.
		/// </summary>
		public Ixraren2221KAKDGlossLevel60(ProductFamily familyProduct, ZENBEZAProduct derivedProduct) : base(familyProduct, derivedProduct, "Gloss level 60")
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
			// This is a 40/60 split of 0.65. FTAA09 gets 0.26 (0.4 × 0.65) and AD1A15 gets 0.39
			// (0.6 × 0.65). The same pair is used again in rule 2.
			get => 0.26;
		}

		protected override string ConverterDerivedNameRule1Toner2
		{
			get => "AD1A15";
		}

		protected override double ConverterDerivedConcRule1Toner2
		{
			get => 0.39;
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
			get => 0.26;
		}

		protected override string ConverterDerivedNameRule2Toner2
		{
			get => "AD1A15";
		}

		protected override double ConverterDerivedConcRule2Toner2
		{
			get => 0.39;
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
