using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using JALRILIX.Common.Agents;
using JALRILIX.Common.Composition;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Entities;

namespace JALRILIX.Products
{
  #region WB685UVMonocoatFamilyFactoryExtension

  /// <summary>
  /// This class provides extension methods for the factory of WB 685 UV Monocoat color product family. 
  /// </summary>
  [ComVisible(false)]
  public static class WB685UVMonocoatFamilyFactoryExtension
  {
    /// <summary>
    /// Gets WB 685 UV Monocoat color product.
    /// </summary>
    /// <param name="factory">The WB 685 UV Monocoat color product family factory.</param>
    /// <returns>The <b>WB 685 UV Monocoat</b> color product.</returns>
    public static WB685UVMonocoat GetWB685UVMonocoat(this WB685UVMonocoatFamilyFactory factory)
    {
      // The "as" cast yields null rather than throwing when derived product 550 is not a
      // WB685UVMonocoat, so callers must check the result. A null factory throws before the cast.
      return factory.GetDerivedProduct(550) as WB685UVMonocoat;
    }

    /// <summary>
    /// Registers the WB 685 UV Monocoat family color product family factory with the specified agent.
    /// </summary>
    /// <param name="agent">The color product profile agent.</param>
    public static void RegisterWB685UVMonocoatFamilyFactory(this ColorProductProfileAgent agent)
    {
      // The number 1517 and the name here must match the factory attribute and the Number and Name
      // overrides, because the lookup below finds the factory by 1517 alone.
      agent.RegisterProductProfileFactory<ProductProfileFactory>(new ColorProductProfileFactoryMetadata(1517, "WB 685 UV Monocoat Family"),
                                                                 WB685UVMonocoatFamilyFactory.CreateFactory);
    }

    /// <summary>
    /// Gets the <see cref="WB685UVMonocoatFamilyFactory"/> from the specified factory agent.
    /// </summary>
    /// <param name="agent">The factory agent to extend.</param>
    /// <returns>The color product profile factory for the WB 685 UV Monocoat family color product family.</returns>
    public static WB685UVMonocoatFamilyFactory GetWB685UVMonocoatFamilyFactory(this ICPPFactoryAgent agent)
    {
      // This returns null when the factory registered under 1517 is not a
      // WB685UVMonocoatFamilyFactory.
      return agent.GetProfileFactory(1517) as WB685UVMonocoatFamilyFactory;
    }
  }
  #endregion

  #region WB685UVMonocoatFormulationSettings

  /// <summary>
  /// This class represents the settings for the WB 685 UV Monocoat family formulation calculator
  /// </summary>
  internal sealed class WB685UVMonocoatFormulationSettings : WB685UVMonocoatFamilyFormulationSettings
  {
    private object context;
    private string defaultSubsetKM;
    private string defaultSubsetSSM;

    /// <summary>
    /// Gets or sets the context.
    /// </summary>
    /// <value>
    /// The context.
    /// </value>
    public override object Context
    {
      get => this.context;
      set => this.context = value;
    }

    /// <summary>
    /// Gets the default subset used for Kubelka Munk based formulation.
    /// </summary>
    public override string DefaultSubsetKM => this.defaultSubsetKM;

    /// <summary>
    /// Gets the default subset used for Single Step Match formulation.
    /// </summary>
    public override string DefaultSubsetSSM => this.defaultSubsetSSM;

    /// <summary>
    /// Gets the binder ingredient.
    /// </summary>
    public override string BinderIngredient => "";
  }

  #endregion

  #region WB685UVMonocoatFamilyFactory

  /// <summary>
  /// This class represents the factory of WB 685 UV Monocoat color product family. 
  /// </summary>
  [ComVisible(false)]
  [ColorProductProfileFactoryInfo(1517, "WB 685 UV Monocoat Family")]
  public sealed class WB685UVMonocoatFamilyFactory : ProductProfileFactory
  {
    #region Private Fields

    /// <summary>
    /// These statics are built once per AppDomain and shared by every factory instance, so the
    /// family and product objects are common to all of them.
    /// </summary>
    private static ProductFamily family;
    private static IList<ZENBEZAProduct> derived;
    #endregion

    #region Constructors

    /// <summary>
    /// Initializes the <see cref="WB685UVMonocoatFamilyFactory"/> class.
    /// </summary>
    static WB685UVMonocoatFamilyFactory()
    {
      WB685UVMonocoatFamilyFactory.family = new WB685UVMonocoatFamily();
      // The family has exactly one derived product. Any product added here is handed to every
      // factory created afterwards.
      WB685UVMonocoatFamilyFactory.derived = new ZENBEZAProduct[]
                                             {
                                               new WB685UVMonocoat()
                                             };
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="WB685UVMonocoatFamilyFactory"/> class.
    /// </summary>
    public WB685UVMonocoatFamilyFactory()
      : base(WB685UVMonocoatFamilyFactory.family, WB685UVMonocoatFamilyFactory.derived.ToArray())
    {
    }

    #endregion

    #region Public Static Methods

    /// <summary>
    /// This method creates the profile factory instance.
    /// </summary>
    public static ProductProfileFactory CreateFactory()
    {
      // Each call returns a new factory, but all of them wrap the same static family and product
      // objects.
      return new WB685UVMonocoatFamilyFactory();
    }
    #endregion

    #region Protected Properties

    /// <summary>
    /// Gets the product name.
    /// </summary>
    protected override string Name => "WB 685 UV Monocoat Family";

    /// <summary>
    /// Gets the product identifier.
    /// </summary>
    protected override int Number => 1517;

    #endregion

    /// <summary>
    /// Returns a <see cref="System.String" /> that represents this instance.
    /// </summary>
    /// <returns>A <see cref="System.String" /> that represents this instance.</returns>
    public override string ToString()
    {
      // Gives "WB 685 UV Monocoat Family (1517)".
      return string.Format("{0} ({1})", this.Name, this.Number);
    }
  }
  #endregion
}
