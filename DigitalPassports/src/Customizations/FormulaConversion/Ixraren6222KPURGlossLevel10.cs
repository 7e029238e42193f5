using System;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;

namespace JALRILIX.Products.Customizations.FormulaConversion
{
	/// <summary>
	/// Establece como plantilla las siguientes reglas generales:
	/// <para>R-1-40: Derivadas usan convertidor de su energia libre (clear) + toners no convertidores</para>
	/// <para>R-2-40: SDS con blanco usan formula como numero 15,
	/// basada en convertidor con blanco + toners no convertidores</para>
	/// <para>R-3-40: SDS sin blanco usan formula como numero 9,
	/// basada en convertidor sin blanco + toners no convertidores</para>		
	/// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class Ixraren6222KPURGlossLevel10 : ZalnenoIxrarenRuleBase
	{
        /// <summary>
        /// Passes the gloss-level label to the shared base; the label is the only part of the
        /// constructor call that differs between gloss levels.
        /// </summary>
        public Ixraren6222KPURGlossLevel10(ProductFamily familyProduct, ZENBEZAProduct derivedProduct)
            : base(familyProduct, derivedProduct, "Gloss level 10")
		{
            // The version records this rule set; bump it when any name or concentration below
            // changes.
            Version = new LogicalVersion("1.1.0.0", new DateTime(2020, 3, 31), "Gloss-level implementation");
		}

		protected override string ConverterFamilyNameRule1
		{ 
			get {return "GK46-2103";} 
		}

		protected override double ConverterFamilyConcRule1
		{
			get { return 0.65; }
		}

		protected override string ConverterDerivedNameRule1Toner1
		{ 
			get {return "FTAA09";} 
		}

		/// <summary>
		/// The two rule-1 toner concentrations always add up to the rule-1 converter concentration.
		/// Here 0.65 + 0 = 0.65, so this gloss level uses only FTAA09.
		/// </summary>
		protected override double ConverterDerivedConcRule1Toner1
		{
			get { return 0.65; }
		}

		protected override string ConverterDerivedNameRule1Toner2
		{ 
			get {return "AD1A15";} 
		}

		/// <summary>
		/// A zero concentration keeps AD1A15 named but adds none of it at this gloss level.
		/// </summary>
		protected override double ConverterDerivedConcRule1Toner2
		{
			get { return 0; }
		}

		protected override string ConverterFamilyNameRule2 
		{ 
			get {return "GK46-2403";}
		}

		protected override double ConverterFamilyConcRule2
		{
			get { return 0.98; }
		}

		protected override string ConverterDerivedNameRule2Toner1
		{ 
			get {return "FTAA09";}
		}

		/// <summary>
		/// Rule 2 repeats the rule-1 split, 0.65 + 0 = 0.65, while its converter runs at 0.98.
		/// </summary>
		protected override double ConverterDerivedConcRule2Toner1
		{
			get { return 0.65; }
		}

		protected override string ConverterDerivedNameRule2Toner2
		{ 
			get {return "AD1A15";}
		}

		protected override double ConverterDerivedConcRule2Toner2
		{
			get { return 0; }
		}

		protected override string ConverterDerivedNameRule2Toner3
		{ 
			get {return "GJ50-0001";} 
		}

		/// <summary>
		/// The white toner concentration is the same at every gloss level of this product, so it
		/// does not follow the gloss split.
		/// </summary>
		protected override double ConverterDerivedConcRule2Toner3
		{
			get { return 0.443613333333333; }
		}

		protected override string ConverterFamilyNameRule3 
		{ 
			get {return "GK39-2301";}
		}

		protected override double ConverterFamilyConcRule3
		{
			get { return 0.85; }
		}

		protected override string ConverterDerivedNameRule3Toner1
		{ 
			get {return "AD1A15";} 
		}

		/// <summary>
		/// The rule-3 toner is named with a zero concentration, so only the 0.85 converter carries
		/// the gloss level.
		/// </summary>
		protected override double ConverterDerivedConcRule3Toner1
		{
			get { return 0; }
		}
	}
}
