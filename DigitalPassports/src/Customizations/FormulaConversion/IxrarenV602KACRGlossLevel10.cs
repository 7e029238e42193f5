/*
 * Supplies the toner names and concentrations that ZalnenoIxrarenRuleBase uses for the "Gloss
 * level 10" conversion. They are grouped into three rules, each pairing one family toner and its
 * concentration with derived toners. Among the four gloss-level classes here, only the
 * FACA09/RC1A23 values of rules 1 and 2 and the rule 3 RC1A23 value differ.
 */
using System;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Entities;

namespace JALRILIX.Products.Customizations.FormulaConversion
{
	[System.Runtime.InteropServices.ComVisibleAttribute(false)]
	public class IxrarenV602KACRGlossLevel10 : ZalnenoIxrarenRuleBase
	{
		public IxrarenV602KACRGlossLevel10(ProductFamily familyProduct, ZENBEZAProduct derivedProduct)
			: base(familyProduct, derivedProduct, "Gloss level 10")
		{
			Version = new LogicalVersion("1.1.0.0", new DateTime(2020, 3, 31), "Gloss-level implementation");
		}

		protected override string ConverterFamilyNameRule1 { get { return "GK46-2103"; } }
		protected override double ConverterFamilyConcRule1 { get { return 0.65; } }

		/// <summary>
		/// All 0.65 goes to FACA09 and none to RC1A23, so the pair sums to the rule 1 family
		/// concentration of 0.65.
		/// </summary>
		protected override string ConverterDerivedNameRule1Toner1 { get { return "FACA09"; } }
		protected override double ConverterDerivedConcRule1Toner1 { get { return 0.65; } }
		protected override string ConverterDerivedNameRule1Toner2 { get { return "RC1A23"; } }
		protected override double ConverterDerivedConcRule1Toner2 { get { return 0; } }

		protected override string ConverterFamilyNameRule2 { get { return "GK46-2403"; } }
		protected override double ConverterFamilyConcRule2 { get { return 0.98; } }
		
		/// <summary>
		/// Same FACA09/RC1A23 split as rule 1, although the family concentration here is 0.98;
		/// GJ50-0001 is a third derived toner.
		/// </summary>
		protected override string ConverterDerivedNameRule2Toner1 { get { return "FACA09"; } }
		protected override double ConverterDerivedConcRule2Toner1 { get { return 0.65; } }
		protected override string ConverterDerivedNameRule2Toner2 { get { return "RC1A23"; } }
		protected override double ConverterDerivedConcRule2Toner2 { get { return 0; } }
		protected override string ConverterDerivedNameRule2Toner3 { get { return "GJ50-0001"; } }
		protected override double ConverterDerivedConcRule2Toner3 { get { return 0.443613333333333; } }

		protected override string ConverterFamilyNameRule3 { get { return "GK39-2301"; } }
		protected override double ConverterFamilyConcRule3 { get { return 0.85; } }
		
		/// <summary>
		/// RC1A23 stays at 0 in rule 3; of the four gloss levels, only level 90 sets it non-zero.
		/// </summary>
		protected override string ConverterDerivedNameRule3Toner1 { get { return "RC1A23"; } }
		protected override double ConverterDerivedConcRule3Toner1 { get { return 0; } }
   }
}
