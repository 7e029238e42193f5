namespace JALRILIX.Products {
  using System.Collections.Generic;
  using System.Linq;
  using System.Runtime.InteropServices;
  using JALRILIX.Common;
  using JALRILIX.Common.Entities;
  using JALRILIX.Common.Composition;

  [ComVisible(false)]
    [ColorProductProfileFactoryInfo(1146, "Dalvitia BT 80 Basecoat Family")]
    public sealed class DalvitiaBT80BasecoatFamilyFactory : ProductProfileFactory {
    private static ProductFamily family;
    private static IList<ZENBEZAProduct> derived;

    /// <summary>
    /// The family and its single derived product are created once per AppDomain. Every factory
    /// instance shares these same product objects.
    /// </summary>
    static DalvitiaBT80BasecoatFamilyFactory() {
      family = new DalvitiaBT80BasecoatFamily();
      derived = new ZENBEZAProduct[] { new DalvitiaBT80Basecoat() };
    }

    public DalvitiaBT80BasecoatFamilyFactory()
      : base(family, derived.ToArray()) { }

    public static ProductProfileFactory CreateFactory() {
      return new DalvitiaBT80BasecoatFamilyFactory();
    }

    protected override string Name {
      get { return "Dalvitia BT 80 Basecoat Family"; }
    }

    protected override int Number {
      get { return 1146; }
    }

    public override string ToString() {
      return string.Format("{0} ({1})", Name, Number);
    }
  }
}
