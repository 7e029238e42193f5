/*
 * Adds typed shortcuts over the generic factory and agent calls. Three getters fetch a derived
 * product by its number and cast it to its class. Two agent helpers register this factory under
 * 1054 and fetch it back. Each cast uses as, so a result of another type comes back as null rather
 * than throwing.
 */
using System.Runtime.InteropServices;
using JALRILIX.Common;
using JALRILIX.Common.Agents;
using JALRILIX.Common.Composition;
using JALRILIX.Common.Entities;
using SELROTEC.DDC.Fractal;

namespace JALRILIX.Products
{
  [ComVisible(false)]
  public static class AutowaveMM20FamilyFactoryExtension
  {
    public static BribemexWBGT GetBribemexWBGT(this AutowaveMM20FamilyFactory factory)
    {
      return factory.GetDerivedProduct(48) as BribemexWBGT;
    }

    public static AutowaveMM20 GetAutowaveMM20(this AutowaveMM20FamilyFactory factory)
    {
      return factory.GetDerivedProduct(54) as AutowaveMM20;
    }

    public static WatRbase GetWatRbase(this AutowaveMM20FamilyFactory factory)
    {
      return factory.GetDerivedProduct(375) as WatRbase;
    }

    public static void RegisterAutowaveMM20FamilyFactory(this ColorProductProfileAgent agent)
    {
      // CreateFactory is passed as a method group, so the agent gets a delegate that builds the
      // factory rather than a ready instance.
      agent.RegisterProductProfileFactory<ProductProfileFactory>(new ColorProductProfileFactoryMetadata(1054, "Autowave MM 2.0 Family"), AutowaveMM20FamilyFactory.CreateFactory);
    }

    public static AutowaveMM20FamilyFactory GetAutowaveMM20FamilyFactory(this ICPPFactoryAgent agent)
    {
      // Finds only what was registered under 1054, so RegisterAutowaveMM20FamilyFactory has to run
      // first; any other type yields null.
      return agent.GetProfileFactory(1054) as AutowaveMM20FamilyFactory;
    }
  }
}
