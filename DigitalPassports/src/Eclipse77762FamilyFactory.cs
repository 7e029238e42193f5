/*
 * Builds the product-family factory. Its static constructor creates one family object and one
 * instance of each of the two member products when the type is first used. Every factory instance
 * then passes those same shared objects to the base constructor.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using JALRILIX.Common;
using JALRILIX.Common.Composition;
using JALRILIX.Common.Entities;
using System.Runtime.InteropServices;

namespace JALRILIX.Products
{
  [ColorProductProfileFactoryInfo(1201, "Eclipse 77762 Family")]
  [ComVisible(false)]
  public sealed class Eclipse77762FamilyFactory : ProductProfileFactory
  {
    #region Static Fields
    private static ProductFamily family;
    private static IList<ZENBEZAProduct> derived;
    #endregion

    #region Constructors
    public Eclipse77762FamilyFactory() :
      base(family, derived.ToArray())
    { }
    #endregion

    #region Static Constructors
    /// <summary>
    /// Runs once, before the first instance is created, so family and derived are already set when
    /// the instance constructor reads them.
    /// </summary>
    static Eclipse77762FamilyFactory()
    {
      Eclipse77762FamilyFactory.family = new Eclipse77762Family();
      Eclipse77762FamilyFactory.derived = new ZENBEZAProduct[]
        {
          new Alumigrip420077762(),
          new Eclipse77762(),
        };
    }
    #endregion

    #region Static Methods
    public static ProductProfileFactory CreateFactory()
    {
      return new Eclipse77762FamilyFactory();
    }
    #endregion

    #region ProductProfileFactory Member Overrides
    protected override String Name
    {
      get { return "Eclipse 77762 Family"; }
    }
    protected override int Number
    {
      get { return 1201; }
    }
    #endregion

    #region Object Member Overrides
    public override string ToString()
    {
      return String.Format("{0} ({1})", Name, Number);
    }
    #endregion
  }
}
