/*
 * Builds the profile factory registered under number 1054. The static constructor creates one
 * family object and three derived product objects once, before the class is first used. Each
 * instance passes that family and a fresh array copy of the product list to the base
 * ProductProfileFactory. CreateFactory is the delegate that the extension class hands to the agent
 * at registration.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using JALRILIX.Common;
using JALRILIX.Common.Composition;
using JALRILIX.Common.Entities;
using SELROTEC.DDC.Fractal;
using JALRILIX.Common.Agents;

namespace JALRILIX.Products
{
  [ColorProductProfileFactoryInfo(1054, "Autowave MM 2.0 Family")]
  [ComVisible(false)]
  public sealed class AutowaveMM20FamilyFactory : ProductProfileFactory
  {
    /// <summary>
    /// Shared by every instance, so all factories of this class hand the base the same family
    /// object.
    /// </summary>
    private static ProductFamily family;
    private static IList<ZENBEZAProduct> derived;

    static AutowaveMM20FamilyFactory()
    {
      family = new AutowaveMM20Family(); 
      // The extension getters find these products by their numbers 48, 54 and 375, not by their
      // position in this list.
      derived = new ZENBEZAProduct[] { new BribemexWBGT(), new AutowaveMM20(), new WatRbase() };
    }

    /// <summary>
    /// ToArray gives each instance its own array, but the product objects inside it are the same
    /// shared instances.
    /// </summary>
    public AutowaveMM20FamilyFactory() 
      : base(family, derived.ToArray()) 
    {
    }

    public static ProductProfileFactory CreateFactory()
    {
      return new AutowaveMM20FamilyFactory();
    }

    protected override String Name
    {
      get { return "Autowave MM 2.0 Family"; }
    }

    /// <summary>
    /// Same number and name as the class attribute and the registration metadata in the extension
    /// class.
    /// </summary>
    protected override Int32 Number
    {
      get { return 1054; }
    }

    public override String ToString()
    {
      // With the values above, this yields "Autowave MM 2.0 Family (1054)".
      return String.Format("{0} ({1})", Name, Number);
    }

  }
}
