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
    public class Ixraren6222KPURGlossLevel30 : ZalnenoIxrarenRuleBase
	{
        /// <summary>
        /// Same rule layout as gloss level 10; only the toner split differs.
        /// </summary>
        public Ixraren6222KPURGlossLevel30(ProductFamily familyProduct, ZENBEZAProduct derivedProduct)
            : base(familyProduct, derivedProduct, "Gloss level 30")
		{
            Version = new LogicalVersion("1.1.0.0", new System.DateTime(2020, 3, 31), "Gloss-level implementation");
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
		/// The split is 0.455 + 0.195 = 0.65, matching the rule-1 converter concentration. This is
		/// 70% FTAA09 and 30% AD1A15.
		/// </summary>
		protected override double ConverterDerivedConcRule1Toner1
		{
			get { return 0.455; }
		}

		protected override string ConverterDerivedNameRule1Toner2
		{ 
			get {return "AD1A15";} 
		}

		/// <summary>
		/// Keep this value equal to 0.65 minus the FTAA09 concentration, or the toner total drifts
		/// from the converter concentration.
		/// </summary>
		protected override double ConverterDerivedConcRule1Toner2
		{
			get { return 0.195; }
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
		/// Rule 2 uses the same 0.455 / 0.195 split as rule 1.
		/// </summary>
		protected override double ConverterDerivedConcRule2Toner1
		{
			get { return 0.455; }
		}

		protected override string ConverterDerivedNameRule2Toner2
		{ 
			get {return "AD1A15";}
		}

		protected override double ConverterDerivedConcRule2Toner2
		{
			get { return 0.195; }
		}

		protected override string ConverterDerivedNameRule2Toner3
		{ 
			get {return "GJ50-0001";} 
		}

		/// <summary>
		/// The white toner concentration does not change with gloss level.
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
		/// Zero for the rule-3 toner, as at every gloss level of this product.
		/// </summary>
		protected override double ConverterDerivedConcRule3Toner1
		{
			get { return 0; }
		}
	}
}
