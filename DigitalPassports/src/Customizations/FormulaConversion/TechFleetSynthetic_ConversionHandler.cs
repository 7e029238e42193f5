/*
 * Builds the rule chains that convert a formula from the family product to the derived product and
 * back. The forward chain converts, then AddBinder splits part of toner 8004 into 8003, then
 * normalizes. The backward chain saves the 8003 and 8004 total in the RuleContext before
 * inverting, and RollbackBinder later reads that total back as toner 7000, so both dynamic rules
 * must share one context in that order.
 */
namespace JALRILIX.Products.Customizations.FormulaConversion
{
  using System;
  using System.Runtime.InteropServices;
  using System.Collections.Generic;

  using SELROTEC.DDC.Fractal;

  using JALRILIX.Common.Engines;
  using JALRILIX.Common.Entities;
  using JALRILIX.Common.Engines.FormulaConversion;
  using JALRILIX.Common.Engines.FormulaConversion.Rules;
  using JALRILIX.Common;

  /// <summary>
  /// Supports the Standard Concentrate to Refinish LowCost PU.
  /// </summary>
  [ComVisible(false)]
  public class TechFleetSynthetic_ConversionHandler :
    FormulaConversionHandlerBase
  {
    private const string RULEKEY = "Conc7000";
    /// <summary>
    /// Constructs a new instance of this type.
    /// </summary>
    public TechFleetSynthetic_ConversionHandler(
      ProductFamily familyProduct, ZENBEZAProduct derivedProduct)
      : base(familyProduct, derivedProduct, "")
    {
      base.Version = new LogicalVersion(
        "1.0.0.0",
        new DateTime(2016, 6, 3),
        "Alex Doe: Initial version rule");
    }

    /// <see cref="FormulaConversionHandlerBase.CreateConversionRules"/>
    public override IEnumerable<ConversionRuleBase> CreateConversionRules(
      RuleContext context)
    {
      // The rules are produced lazily through yield, so each is created only when the caller
      // enumerates that far.
      yield return new ConversionRule(
        context, this.FamilyProduct, this.DerivedProduct,
        new IIngredientConversionFactor[0]);

      yield return new DynamicRule(
        context, this.FamilyProduct, this.DerivedProduct,
        this.AddBinder);

      yield return new NormalizationRule(
       context, this.FamilyProduct, this.DerivedProduct, 1.0);
    }

    /// <see cref="FormulaConversionHandlerBase.CreateInversionRules"/>
    public override IEnumerable<ConversionRuleBase>
      CreateInversionRules(RuleContext context)
    {
      // This must run before the InversionRule so that 8003 and 8004 are taken out and their total
      // is saved before inversion.
      yield return new DynamicRule(
        context, this.FamilyProduct, this.DerivedProduct,
        this.CollectBinderConcentration);          

      yield return new InversionRule(
        context, this.FamilyProduct, this.DerivedProduct,
        new IIngredientConversionFactor[0]);

      // RollbackBinder throws if the earlier dynamic rule did not store its total in this same
      // context.
      yield return new DynamicRule(
        context, this.FamilyProduct, this.DerivedProduct,
        this.RollbackBinder);

      yield return new NormalizationRule(
       context, this.FamilyProduct, this.DerivedProduct, 1.0);
    }

    private bool AddBinder(ref Mixture mixture, RuleContext context)
    {
      double toner8004;
      // Extract gives back a mixture and reports the 8004 amount through the out parameter; that
      // amount is added back below in two parts.
      mixture = mixture.Extract(
        "8004", out toner8004);

      // A magnitude under 0.01 counts as absent.
      if (Math.Abs(toner8004) < 1e-2)
      {
        throw new ConversionNotPossibleException(
             "Toner 8004 was not present in the mixture but is required.");
      }

      // A fixed 0.02 moves from 8004 to 8003 on the derived product and the total is kept: 0.30
      // becomes 0.28 of 8004 plus 0.02 of 8003.
      mixture += new Toner(
        this.DerivedProduct, "8004",
        toner8004 - 2e-2);
      mixture += new Toner(
        this.DerivedProduct, "8003", 2e-2);      

      return true;
    }

    private bool CollectBinderConcentration(
      ref Mixture mixture, RuleContext context)
    {
      double toner8003;
      mixture = mixture.Extract(
        "8003", out toner8003);

      double toner8004;
      mixture = mixture.Extract(
        "8004", out toner8004);

      // This undoes the split made by AddBinder, for example 0.28 + 0.02 = 0.30, and stores the
      // sum as a boxed double.
      double tonerConc7000 = toner8004 + toner8003;
      context.AddContextEntry(RULEKEY, tonerConc7000);

      return true;
    }

    private bool RollbackBinder(ref Mixture mixture, RuleContext context)
    {
      object tonerConc7000;
      if (!context.TryGetContextValue(RULEKEY, out tonerConc7000))
      {
        throw new ConversionNotPossibleException("In backconversion the toner 7000 got lost, this should not happen.");
      }

      // The unboxing cast works because CollectBinderConcentration stored a double, and the total
      // comes back as a single 7000 toner of the family product.
      mixture += new Toner(
        this.FamilyProduct, TopcoatPULowCostFamily.Toners._7000, (double)tonerConc7000);

      return true;
    }
  }
}
