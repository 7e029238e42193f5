/*
 * Supplies this product's formulation settings: binder handling switched off, no binder
 * concentration limit, and a KM default subset chosen only when the product assigned as Context
 * actually has that subset.
 */
using JALRILIX.Common;
using JALRILIX.Common.Engines;
namespace JALRILIX.Products {
  internal sealed class GM36FormulationSettings : GM40_41FamilyFormulationSettings {
    private object context;
    public override object Context {
      get { return this.context; }
      // Stores any value, but sets the KM default only for an ICPPProduct whose GetSubset finds
      // "High Gloss subset". Otherwise the earlier default, initially null, stays.
      set {
        this.context = value;
        var product = value as ICPPProduct;
        if (product != null && product.GetSubset(this.guess_defaultSubsetKM) != null)
            this.defaultSubsetKM = this.guess_defaultSubsetKM;
      }
    }
    public override bool EffectBinderhandling { get { return false; } }
    public override bool FilterHiding { get { return false; } }
    public override bool AddBinder { get { return false; } }
    public override bool RemoveBinder { get { return false; } }
    public override double? MaxBinderConcentration { get { return null; } }
    private string guess_defaultSubsetKM = "High Gloss subset";
    private string defaultSubsetKM;
    public override string DefaultSubsetKM { get { return this.defaultSubsetKM; } }
    private string defaultSubsetSSM;
    public override string DefaultSubsetSSM { get { return this.defaultSubsetSSM; } }
    public override string BinderIngredient { get { return ""; } }
  }
}
