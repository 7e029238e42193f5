namespace JALRILIX.Products {
  using System;
  using JALRILIX.Common;

  /// <summary>
  /// Basecoat rules: the binder is never added or removed, hiding is not filtered, and there is no
  /// binder concentration limit.
  /// </summary>
  internal sealed class DalvitiaBT80BasecoatFormulationSettings : DalvitiaBT80BasecoatFamilyFormulationSettings {
    private Object context;
    private String defaultSubsetKM;
    private String defaultSubsetSSM;
    private String guess_defaultSubsetKM = "B80B BT80BC KM";
    private String guess_defaultSubsetSSM = "B80B BT80BC SSM";
    public override Object Context {
      get {
        return context;
      }

      // The default subsets are set only when the assigned context is an ICPPProduct that actually
      // contains them. Otherwise they stay null. Assigning a context that does not qualify later
      // does not clear values already found.
      set {
        context = value;
        var prod = value as ICPPProduct;
        if (prod != null) {
          if (prod.GetSubset(guess_defaultSubsetKM) != null) {
            defaultSubsetKM = guess_defaultSubsetKM;
          }

          if (prod.GetSubset(guess_defaultSubsetSSM) != null) {
            defaultSubsetSSM = guess_defaultSubsetSSM;
          }
        }
      }
    }

    public override Boolean EffectBinderhandling {
      get {
        return false;
      }
    }

    public override Boolean FilterHiding {
      get {
        return false;
      }
    }

    public override Boolean AddBinder {
      get {
        return false;
      }
    }

    public override Boolean RemoveBinder {
      get {
        return false;
      }
    }

    #region IFormulationSettings Members
    public override Nullable<Double> MaxBinderConcentration {
      get {
        return null;
      }
    }

    /// <summary>
    /// Null until a Context holding the "B80B BT80BC KM" subset has been assigned.
    /// </summary>
    public override String DefaultSubsetKM {
      get {
        return defaultSubsetKM;
      }
    }

    public override String DefaultSubsetSSM {
      get {
        return defaultSubsetSSM;
      }
    }

    /// <summary>
    /// An empty code means no binder ingredient is named, even though M01 is registered as a Base
    /// ingredient.
    /// </summary>
    public override String BinderIngredient {
      get {
        return "";
      }
    }
    #endregion

  }
}
