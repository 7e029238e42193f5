/*
 * Supplies the toner names and concentrations that ZalnenoIxrarenRuleBase uses for the "Gloss
 * level 30" conversion. They are grouped into three rules, each pairing one family toner and its
 * concentration with derived toners. Compared with the other gloss-level classes, only the
 * FACA09/RC1A23 values of rules 1 and 2 and the rule 3 RC1A23 value can differ.
 */
using System;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Entities;

namespace JALRILIX.Products.Customizations.FormulaConversion
{
	[System.Runtime.InteropServices.ComVisibleAttribute(false)]
	public class IxrarenV602KACRGlossLevel30 : ZalnenoIxrarenRuleBase
	{
		public IxrarenV602KACRGlossLevel30(ProductFamily familyProduct, ZENBEZAProduct derivedProduct)
			: base(familyProduct, derivedProduct, "Gloss level 30")
		{
			Version = new LogicalVersion("1.1.0.0", new DateTime(2020, 3, 31), "Gloss-level implementation");
		}

		protected override string ConverterFamilyNameRule1 { get { return "GK46-2103"; } }
		protected override double ConverterFamilyConcRule1 { get { return 0.65; } }

		/// <summary>
		/// 0.52 FACA09 plus 0.13 RC1A23 gives 0.65, equal to the family concentration; that is an
		/// 80:20 split, between level 10 (100:0) and level 60 (50:50).
		/// </summary>
		protected override string ConverterDerivedNameRule1Toner1 { get { return "FACA09"; } }
      protected override double ConverterDerivedConcRule1Toner1 { get { return 0.52; } }
		protected override string ConverterDerivedNameRule1Toner2 { get { return "RC1A23"; } }
      protected override double ConverterDerivedConcRule1Toner2 { get { return 0.13; } }

		protected override string ConverterFamilyNameRule2 { get { return "GK46-2403"; } }
		protected override double ConverterFamilyConcRule2 { get { return 0.98; } }

		/// <summary>
		/// Same 0.52/0.13 split as rule 1, although the rule 2 family concentration is 0.98;
		/// GJ50-0001 at 0.443613333333333 is the third toner.
		/// </summary>
		protected override string ConverterDerivedNameRule2Toner1 { get { return "FACA09"; } }
      protected override double ConverterDerivedConcRule2Toner1 { get { return 0.52; } }
		protected override string ConverterDerivedNameRule2Toner2 { get { return "RC1A23"; } }
      protected override double ConverterDerivedConcRule2Toner2 { get { return 0.13; } }
		protected override string ConverterDerivedNameRule2Toner3 { get { return "GJ50-0001"; } }
      protected override double ConverterDerivedConcRule2Toner3 { get { return 0.443613333333333; } }

		protected override string ConverterFamilyNameRule3 { get { return "GK39-2301"; } }
		protected override double ConverterFamilyConcRule3 { get { return 0.85; } }

		/// <summary>
		/// RC1A23 is 0 in rule 3, as at levels 10 and 60.
		/// </summary>
		protected override string ConverterDerivedNameRule3Toner1 { get { return "RC1A23"; } }
		protected override double ConverterDerivedConcRule3Toner1 { get { return 0; } }
   }
}
