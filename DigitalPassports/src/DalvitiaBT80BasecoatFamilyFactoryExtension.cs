namespace JALRILIX.Products {
  using System.Runtime.InteropServices;
  using JALRILIX.Common.Entities;
  using JALRILIX.Common.Composition;
  using JALRILIX.Common.Agents;

  [ComVisible(false)]
    public static class DalvitiaBT80BasecoatFamilyFactoryExtension {
    /// <summary>
    /// Returns null when product 146 is missing or is not this type, because of the "as" cast.
    /// </summary>
    public static DalvitiaBT80Basecoat GetDalvitiaBT80Basecoat(this DalvitiaBT80BasecoatFamilyFactory factory) {
      return factory.GetDerivedProduct(146) as DalvitiaBT80Basecoat;
    }

    public static void RegisterDalvitiaBT80BasecoatFamilyFactory(this ColorProductProfileAgent agent) {

      // Registers the factory under profile number 1146, which must match the Number property and
      // the ColorProductProfileFactoryInfo attribute on the factory class.
      agent.RegisterProductProfileFactory<ProductProfileFactory>(new ColorProductProfileFactoryMetadata(1146, "Dalvitia BT 80 Basecoat Family"), DalvitiaBT80BasecoatFamilyFactory.CreateFactory);
    }

    public static DalvitiaBT80BasecoatFamilyFactory GetDalvitiaBT80BasecoatFamilyFactory(this ICPPFactoryAgent agent) {
      // Returns null if no factory is registered under 1146 or it has a different type.
      return agent.GetProfileFactory(1146) as DalvitiaBT80BasecoatFamilyFactory;
    }
  }
}
