/*
 * Configures IxrarenVolumetricRuleBase for gloss level 10. It names two family converters with
 * their concentrations, one derived toner code and a white toner with its concentration. It also
 * sets a binder and colorant ratio pair. All values are constants, returned through overrides.
 */
using System;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;

namespace JALRILIX.Products.Customizations.FormulaConversion
{
	/// <summary>
	/// Establece como plantilla las siguientes reglas generales:
	/// <para>R-1-20: Derivadas usan convertidor de su energia libre (clear) + toners no convertidores</para>
	/// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class Ixraren6802KACRDTMMattGlossLevel10 : IxrarenVolumetricRuleBase
	{
        public Ixraren6802KACRDTMMattGlossLevel10(ProductFamily familyProduct, ZENBEZAProduct derivedProduct)
            : base(familyProduct, derivedProduct, "Gloss level 10")
		{
            Version = new LogicalVersion("1.1.0.0", new System.DateTime(2020, 4, 24), "Gloss-level implementation");
		}

		protected override string ConverterFamilyNameRule1
		{
			get {return "GK46-2103";}
		}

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
		/// Only a toner name is given. No concentration override for it appears in this class.
		/// </summary>
		protected override string ConverterDerivedNameRuleToner
		{ 
			get {return "RC1A32";}
		}

		protected override string ConverterDerivedNameRule2Toner2
		{ 
			get {return "GJ50-0001";} 
		}

		protected override double ConverterDerivedConcRule2Toner2
		{
			get { return 0.443613333333333; }
		}

		protected override double BinderRatio
		{
			// BinderRatio 65.625 plus ColorantRatio 34.375 equals 100. The other volumetric
			// classes also keep this pair at a total of 100, for example 75 and 25.
			get { return 65.625; }
		}

		protected override double ColorantRatio
		{
			get { return 34.375; }
		}
	}
}
