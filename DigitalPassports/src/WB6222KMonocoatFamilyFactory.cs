/*
 * Defines product family factory 1514, which holds one product, and the extension methods that
 * register it, look it up and fetch that product. The registration method hands CreateFactory to a
 * color profile agent under number 1514. The lookup method fetches the factory from an agent by
 * that number. The product getter asks the factory for derived product 554. The static constructor
 * builds the shared family and product list once, and each instance passes them to the base
 * constructor.
 */
#region using

using System.Collections.Generic;
using System.Linq;

using JALRILIX.Common.Agents;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Composition;
using JALRILIX.Common.Exceptions;

#endregion


namespace JALRILIX.Products
{
  [System.Runtime.InteropServices.ComVisible(false)]
  public static class WB6222KMonocoatFamilyFactoryExtension
  {
    // Add GetWB6222KMonocoat
    public static WB6222KMonocoat GetWB6222KMonocoat(this WB6222KMonocoatFamilyFactory factory)
    {
      // The `as` cast yields null when the returned product is null or is not a WB6222KMonocoat.
      return factory.GetDerivedProduct( 554 ) as WB6222KMonocoat;
    }

    // Add RegisterWB6222KMonocoatFamilyFactory
    public static void RegisterWB6222KMonocoatFamilyFactory( this ColorProductProfileAgent agent )
    {
      // The number and name match the class attribute and the Name and Number overrides.
      // CreateFactory is passed as the creation callback rather than a ready instance.
      agent.RegisterProductProfileFactory< ProductProfileFactory >( new ColorProductProfileFactoryMetadata( 1514, "WB 622 2K Monocoat Family" ),
        WB6222KMonocoatFamilyFactory.CreateFactory );
    }

    // Add GetWB6222KMonocoatFamilyFactory
    public static WB6222KMonocoatFamilyFactory GetWB6222KMonocoatFamilyFactory( this ICPPFactoryAgent agent )
    {
      // Yields null when the profile stored under 1514 is not this factory type.
      return agent.GetProfileFactory( 1514 ) as WB6222KMonocoatFamilyFactory;
    }
  }

  // ********************************************************************************
  // Formulation Settings
  // ********************************************************************************
  #region WB6222KMonocoatFormulationSettings class

  internal sealed class WB6222KMonocoatFormulationSettings : WB6222KMonocoatFamilyFormulationSettings
  {
    private object context;
    private string defaultSubsetKM;
    private string defaultSubsetSSM;

    /// <summary>
    /// A plain read/write slot with no checks on the assigned value.
    /// </summary>
    public override object Context
    {
      get { return this.context; }
      set { this.context = value; }
    }

    public override string DefaultSubsetKM
    {
      get { return this.defaultSubsetKM; }
    }

    public override string DefaultSubsetSSM
    {
      get { return this.defaultSubsetSSM; }
    }

    public override string BinderIngredient
    {
      get { return ""; }
    }
  } // WB6222KMonocoatFormulationSettings class

  #endregion WB6222KMonocoatFormulationSettings class


  // ***************************************************************************
  // WB6222KMonocoatFamilyFactory class
  // ***************************************************************************
  #region WB6222KMonocoatFamilyFactory class

  [ColorProductProfileFactoryInfo(1514, "WB 622 2K Monocoat Family")]
  [System.Runtime.InteropServices.ComVisible(false)]
  public sealed class WB6222KMonocoatFamilyFactory : ProductProfileFactory
  {
    /// <summary>
    /// These are static, so every factory instance shares one family object and the same product
    /// instances.
    /// </summary>
    private static ProductFamily family;
    private static IList<ZENBEZAProduct> derived;

    static WB6222KMonocoatFamilyFactory()
    {
      family = new WB6222KMonocoatFamily();
      derived = new ZENBEZAProduct[]
      {
        new WB6222KMonocoat()
      };
    }

    /// <summary>
    /// ToArray gives each base instance its own array, though the product objects in it stay
    /// shared.
    /// </summary>
    public WB6222KMonocoatFamilyFactory()
      : base(family, derived.ToArray() )
    { }

    public static ProductProfileFactory CreateFactory()
    {
      return new WB6222KMonocoatFamilyFactory();
    }

    protected override string Name
    {
      get { return "WB 622 2K Monocoat Family"; }
    }

    protected override int Number
    {
      get { return 1514; }
    }

    public override string ToString()
    {
      // For this class it yields "WB 622 2K Monocoat Family (1514)".
      return string.Format("{0} ({1})", this.Name, this.Number );
    }
  } // WB6222KMonocoatFamilyFactory
  #endregion WB6222KMonocoatFamilyFactory class

}
