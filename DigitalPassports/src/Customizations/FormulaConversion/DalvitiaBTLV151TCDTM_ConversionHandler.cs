/*
 * Registers a formula conversion handler with an empty specification. Its primer rule maps every
 * primer to null, and both of its rule factories throw NotImplementedException.
 */
using System;
using System.Collections.Generic;
using JALRILIX.Common;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Engines.FormulaConversion;
using JALRILIX.Common.Engines.FormulaConversion.Rules;
using JALRILIX.Common.Entities;
using SELROTEC.DDC.Fractal;
using Dynamic = JALRILIX.Common.Engines.FormulaConversion.Rules.DynamicRule;

namespace JALRILIX.Products.Customizations.FormulaConversion
{

[System.Runtime.InteropServices.ComVisible(false)]
public class DalvitiaBTLV151TCDTM_ConversionHandler : FormulaConversionHandlerBase
{
	public DalvitiaBTLV151TCDTM_ConversionHandler(ProductFamily familyProduct, ZENBEZAProduct derivedProduct) : base(familyProduct, derivedProduct, "")
	{
		this.Version = new LogicalVersion("1.0.0.0", new DateTime(2017,03,7), "Jan Smit: Initial version rule");
	}
	
	public override Func<string, string> GetPrimerConversionRule()
	{
		return ConvertPrimer;
	}

	private string ConvertPrimer(string primer)
	{
		return null;
	}

	/// <summary>
	/// Being an iterator, this method does not throw when it is called; the exception appears only
	/// when the returned sequence is first enumerated, so a caller that just stores the sequence
	/// sees no error.
	/// </summary>
	public override IEnumerable<ConversionRuleBase> CreateConversionRules(RuleContext context)
	{
		throw new NotImplementedException("Conversion logic not implemented yet");
		yield return new ConversionRule(context, FamilyProduct, DerivedProduct);
		yield return new NormalizationRule(context, FamilyProduct, DerivedProduct);
	}
	
	/// <summary>
	/// Has the same deferred behaviour as CreateConversionRules: nothing is thrown until the first
	/// MoveNext.
	/// </summary>
	public override IEnumerable<ConversionRuleBase> CreateInversionRules(RuleContext context)
	{
		throw new NotImplementedException("Conversion logic not implemented yet");
	
		yield return new NormalizationRule(context, FamilyProduct, DerivedProduct);
		yield return new DalvitiaBTLV352TCPremiumFamilyCheckRule(context, FamilyProduct, DerivedProduct);
	}
}
}
