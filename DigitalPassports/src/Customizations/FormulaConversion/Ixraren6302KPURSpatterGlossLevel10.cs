using System;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;

namespace JALRILIX.Products.Customizations.FormulaConversion
{
	/// <summary>
	/// Establece como plantilla las siguientes reglas generales:
	/// <para>R-1-20: Derivadas usan convertidor de su energia libre (clear) + toners no convertidores</para>
	/// <para>R-2-20: SDS usa formula como numero 15,
	/// basada en convertidor con blanco + toners no convertidores</para>	
	/// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class Ixraren6302KPURSpatterGlossLevel10 : IxrarenVolumetricRuleBase
	{
        /// <summary>
        /// This class uses the volumetric base, with binder and colorant ratios instead of
        /// per-gloss toner concentrations.
        /// </summary>
        public Ixraren6302KPURSpatterGlossLevel10(ProductFamily familyProduct, ZENBEZAProduct derivedProduct)
            : base(familyProduct, derivedProduct, "Gloss level 10")
		{
            Version = new LogicalVersion("1.1.0.0", new System.DateTime(2020, 4, 24), "Gloss-level implementation");
		}

		protected override string ConverterFamilyNameRule1
		{ get {return "GK46-2103";} }

		protected override double ConverterFamilyConcRule1
		{
			get { return 0.65; }
		}

		protected override string ConverterFamilyNameRule2 
		{ 
			get {return "GK46-2403";} 
		}

		protected override double ConverterFamilyConcRule2
		{
			get { return 0.98; }
		}

		/// <summary>
		/// A single toner name serves the rules, with no concentration of its own. Its amount comes
		/// from the binder and colorant ratios.
		/// </summary>
		protected override string ConverterDerivedNameRuleToner
		{ 
			get {return "RC1A15";} 
		}

		protected override string ConverterDerivedNameRule2Toner2
		{ 
			get {return "GJ50-0001";} 
		}

		protected override double ConverterDerivedConcRule2Toner2
		{
			get { return 0.443613333333333; }
		}

		/// <summary>
		/// The binder and colorant ratios add up to 100: 80 + 20. Keep that total when changing
		/// either value.
		/// </summary>
		protected override double BinderRatio
		{
			get { return 80; }
		}

		/// <summary>
		/// 20 parts colorant to 80 binder means a 1:4 colorant-to-binder proportion.
		/// </summary>
		protected override double ColorantRatio
		{
			get { return 20; }
		}
	}
}
