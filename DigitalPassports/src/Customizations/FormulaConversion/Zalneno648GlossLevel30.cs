namespace JALRILIX.Products.Customizations.FormulaConversion
{
  using System;
  using System.Runtime.InteropServices;
  using JALRILIX.Common.Engines;
  using JALRILIX.Common.Entities;

  /// <summary>
  /// Gloss level support for Specialty6-48.
  /// </summary>
  [ComVisible(false)]
  public class Zalneno648GlossLevel30 : ZalnenoSingleConverterBase
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="Zalneno648GlossLevel30"/> class.
    /// </summary>
    /// <param name="familyProduct">The product family.</param>
    /// <param name="derivedProduct">The derived product.</param>
    public Zalneno648GlossLevel30(ProductFamily familyProduct, ZENBEZAProduct derivedProduct)
      : base(familyProduct, derivedProduct, "Gloss level 30")
    {
      this.Version = new LogicalVersion("1.0.0.0", new DateTime(2020, 5, 5), "Gloss-level implementation");
    }

    /// <summary>Gets the family converter name of source product.</summary>
    protected override string ConverterFamilyNameRule1
    {
      get
      {
        // The same family toner as every other gloss level.
        return "GK46-2103";
      }
    }

    /// <summary>Gets the family converter concentration of source product.</summary>
    protected override double ConverterFamilyConcRule1
    {
      get
      {
        // The two derived shares below split this 0.65 as 0.52 + 0.13.
        return 0.6500;
      }
    }

    /// <summary>Gets the derived converter first toner name of source product.</summary>
    protected override string ConverterDerivedNameRule1Toner1
    {
      get
      {
        return "GK44-2302";
      }
    }

    /// <summary>Gets the derived converter first toner concentration of source product.</summary>
    protected override double ConverterDerivedConcRule1Toner1
    {
      get
      {
        // This share is 80% of 0.65.
        return 0.5200;
      }
    }

    /// <summary>Gets the derived converter second toner name of source product.</summary>
    protected override string ConverterDerivedNameRule1Toner2
    {
      get
      {
        return "GK44-2101";
      }
    }

    /// <summary>Gets the derived converter second toner concentration of source product.</summary>
    protected override double ConverterDerivedConcRule1Toner2
    {
      get
      {
        // This share is 20% of 0.65, and it grows with the gloss level.
        return 0.1300;
      }
    }
  }
}
