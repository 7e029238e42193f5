namespace JALRILIX.Products.Customizations.FormulaConversion
{
  using System;
  using System.Collections.Generic;
  using System.Runtime.InteropServices;

  using JALRILIX.Common.Engines;
  using JALRILIX.Common.Engines.FormulaConversion;
  using JALRILIX.Common.Engines.FormulaConversion.Rules;
  using JALRILIX.Common.Entities;

  using SELROTEC.DDC.Fractal;
  using SELROTEC.DDC.Fractal.Extensions;

  /// <summary>
  /// Full white toner support for Specialty6-48.
  /// </summary>
  [ComVisible(false)]
  public class Zalneno648FullWhite : FormulaConversionHandlerBase
  {
    /// <summary>
    /// The value for verifying double equality inside a given tolerance.
    /// </summary>
    private const double delta = 0.00001;

    /// <summary>
    /// Initializes a new instance of the <see cref="Zalneno648FullWhite"/> class.
    /// </summary>
    /// <param name="familyProduct">The product family.</param>
    /// <param name="derivedProduct">The derived product.</param>
    public Zalneno648FullWhite(ProductFamily familyProduct, ZENBEZAProduct derivedProduct)
      : base(familyProduct, derivedProduct, "FullWhite")
    {
      this.Version = new LogicalVersion("1.0.0.0", new DateTime(2020, 5, 5), "Rule to support full white toners");
    }

    /// <summary>
    /// Converts a Zalneno family product to Zalneno 64-8 full white.
    /// </summary>
    /// <param name="context">The conversion <see cref="RuleContext"/>.</param>
    /// <returns>List of ConversionRuleBase to use for converting.</returns>
    public override IEnumerable<ConversionRuleBase> CreateConversionRules(RuleContext context)
    {
      yield return new ZalnenoFamilyCheckRule(context, this.FamilyProduct, this.DerivedProduct);
      yield return new DynamicRule(context, this.FamilyProduct, this.DerivedProduct, this.ConvertMixture);
    }

    /// <summary>
    /// Convert Zalneno 6-48 recipe to target family.
    /// </summary>
    /// <param name="mixture">The mixture to convert.</param>
    /// <param name="context">The context in which conversion is being done.</param>
    /// <returns>bool value, false to stop applying other rules.</returns>
    private bool ConvertMixture(ref Mixture mixture, RuleContext context)
    {
      // Stays zero when the toner is absent, so a recipe without it passes through unchanged.
      double ingredientConcentration = 0.0;

      if (mixture.Ingredients.Contains("GK46-2403"))
      {
        ingredientConcentration = mixture["GK46-2403"];
      }
    
      // Only recipes that actually carry the specialty white are rewritten; a trace at or below
      // delta counts as absent.
      if (ingredientConcentration > delta)
      {
        // Remove Specialty White from mixture before converting
        mixture = mixture.Extract("GK46-2403");

        // The remaining toners are converted only after the white is extracted, so the converter
        // never has to map that white.
        var converter = new ConversionRule(context, this.FamilyProduct, this.DerivedProduct);
        converter.Apply(ref mixture);

        // The rest is scaled to a 0.02 share so that, with the 0.98 full white added next, the
        // recipe totals 1.0.
        mixture = Mixture.Normalize(mixture, 0.02);
        // This 0.98 share is the exact value IsCompatibleMixture looks for, so the two must change
        // together.
        mixture = mixture + new Toner(this.DerivedProduct, "GK44-2402", 0.98);
      }

      // Always true, so later rules still run whether or not the white was swapped.
      return true;
    }

    /// <summary>
    /// Converts a Zalneno 6-48 product to Zalneno family product.
    /// </summary>
    /// <param name="context">The conversion <see cref="RuleContext"/>.</param>
    /// <returns>List of ConversionRuleBase to use for converting.</returns>
    public override IEnumerable<ConversionRuleBase> CreateInversionRules(RuleContext context)
    {
      // The order is reversed from conversion: the white is swapped back first, then the family
      // check runs on the result.
      yield return new DynamicRule(context, this.FamilyProduct, this.DerivedProduct, this.ValidateAndConvertToFamily);
      yield return new ZalnenoFamilyCheckRule(context, this.FamilyProduct, this.DerivedProduct);
    }

    /// <summary>
    /// Validates and converts mixture from Zalneno 6-48 to Zalneno 6-46.
    /// </summary>
    /// <param name="mixture">The mixture to convert.</param>
    /// <param name="context">The context in which conversion is being done.</param>
    /// <returns>bool value, false to stop applying other rules.</returns>
    private bool ValidateAndConvertToFamily(ref Mixture mixture, RuleContext context)
    {
      double ingredientConcentration = 0.0;

      if (mixture.Ingredients.Contains("GK44-2402"))
      {
        ingredientConcentration = mixture["GK44-2402"];
      }

      if (ingredientConcentration > delta)
      {
        // Remove Full White from mixture before converting
        mixture = mixture.Extract("GK44-2402");

        // The full white is extracted first, so the inversion maps only the remaining toners.
        var converter = new InversionRule(context, this.FamilyProduct, this.DerivedProduct);
        converter.Apply(ref mixture);

        // This mirrors ConvertMixture: 0.02 for the rest plus 0.98 specialty white gives a total
        // of 1.0.
        mixture = Mixture.Normalize(mixture, 0.02);
        mixture = mixture + new Toner(this.FamilyProduct, "GK46-2403", 0.98);
      }

      return true;
    }

    /// <summary>
    /// Gets a function that tells if mixture is compatible for conversion.
    /// </summary>
    /// <returns>Function to test conversion eligibility.</returns>
    public override Func<IRecipe, bool> GetIsCompatibleRule()
    {
      return this.IsCompatible;
    }

    /// <summary>
    /// Validate the raw mixture.
    /// </summary>
    /// <param name="recipe">Mixture to validate.</param>
    /// <returns>True if product is compatible, false if product is not compatible.</returns>
    private bool IsCompatible(IRecipe recipe)
    {
      // A coat that is absent stays null and is accepted by IsCompatibleMixture.
      Mixture basecoatMixture = null;
      Mixture secondcoatMixture = null;

      if (recipe.Basecoat != null)
      {
        basecoatMixture = recipe.Basecoat.ToFractal(this.DerivedProduct);
      }

      if (recipe.Secondcoat != null)
      {
        secondcoatMixture = recipe.Secondcoat.ToFractal(this.DerivedProduct);
      }

      // Both coats must pass; a recipe with neither coat counts as compatible.
      return this.IsCompatibleMixture(basecoatMixture) && this.IsCompatibleMixture(secondcoatMixture);
    }

    /// <summary>
    /// Validate the raw mixture.
    /// </summary>
    /// <param name="mixture">Mixture to validate.</param>
    /// <returns>True if product is compatible, false if product is not compatible.</returns>
    private bool IsCompatibleMixture(Mixture mixture)
    {
      // If the mixture is null consider it compatible
      if (mixture == null)
      {
        return true;
      }

      double ingredientConcentration = 0.0d;

      if (mixture.Ingredients.Contains("GK44-2402"))
      {
        ingredientConcentration = mixture["GK44-2402"];
      }

      // The full white has to sit at exactly the 0.98 share within delta, so a recipe without it
      // or with any other share is rejected.
      if (Math.Abs(ingredientConcentration - 0.98) < delta)
      {
        return true;
      }

      return false;
    }
  }
}
