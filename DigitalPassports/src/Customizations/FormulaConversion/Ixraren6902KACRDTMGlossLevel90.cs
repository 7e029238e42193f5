/*
 * Configures IxrarenVolumetricRuleBase for gloss level 90. It names two family converters with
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
    public class Ixraren6902KACRDTMGlossLevel90 : IxrarenVolumetricRuleBase
	{
        public Ixraren6902KACRDTMGlossLevel90(ProductFamily familyProduct, ZENBEZAProduct derivedProduct)
            : base(familyProduct, derivedProduct, "Gloss level 90")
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

		protected override string ConverterDerivedNameRuleToner
		{ 
			// RC1A28 is the single derived toner name. No concentration is set for it in this
			// class.
			get {return "RC1A28";}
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
			// BinderRatio 75 plus ColorantRatio 25 equals 100, so these two values should move
			// together.
			get { return 75; }
		}

		protected override double ColorantRatio
		{
			get { return 25; }
		}
	}
}
