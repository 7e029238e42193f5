namespace JALRILIX.Products
{
  using JALRILIX.Common;

  /// <summary>
  /// Represents the mixing reference data context for the PE664 family of polyestersmooth powder coatings.
  /// </summary>
  internal sealed class PE664FormulationSettings : PolyestersmoothFamilyFormulationSettings
  {
    /// <summary>
    /// Backing store to the Context property.
    /// </summary>
    private object context;

    /// <summary>
    /// Default KM subset.
    /// </summary>
    private string defaultSubsetKM;

    /// <summary>
    /// The preferred subset name.
    /// </summary>
    private string guessDefaultSubsetKM = "TPE KM";

    /// <summary>
    /// Default SSM subset.
    /// </summary>
    private string defaultSubsetSSM;

    /// <summary>
    /// Gets or sets the object this <see cref="IFormulationSettings"/> implementation is tied to.
    /// </summary>
    /// <value>An <see cref="ICPPProduct"/> object or null.</value>
    public override object Context
    {
      // This returns whatever was last assigned, which can be an object that is not an
      // ICPPProduct, or null.
      get
      {
        return this.context;
      }

      set
      {
        // The raw value is stored before the type check, so a non-product context is kept even
        // though it never sets a subset.
        this.context = value;

        // The "as" cast yields null for anything that is not an ICPPProduct, and the null check
        // below then skips the subset lookup.
        var product = value as ICPPProduct;

        // The preferred name is taken only if the product actually has a subset with that name.
        // Otherwise defaultSubsetKM keeps whatever value it had before, which is null on a fresh
        // instance.
        if (product != null && product.GetSubset(this.guessDefaultSubsetKM) != null)
        {
          // Nothing in this class ever clears this value. Assigning a later context that lacks the
          // subset leaves the earlier name in place.
          this.defaultSubsetKM = this.guessDefaultSubsetKM;
        }
      }
    }

    /// <summary>
    /// Gets the name of the default <see cref="KMFormulaSubset"/>.
    /// </summary>
    /// <value>A string or null.</value>
    public override string DefaultSubsetKM
    {
      get
      {
        // This is null until a Context holding a "PE664 TPE KM" subset has been assigned.
        return this.defaultSubsetKM;
      }
    }

    /// <summary>
    /// Gets the name of the default SSM subset if any.
    /// </summary>
    /// <value>A string or null.</value>
    public override string DefaultSubsetSSM
    {
      get
      {
        return this.defaultSubsetSSM;
      }
    }

    /// <summary>
    /// Gets the name of the mandatory binder ingredient.
    /// </summary>
    /// <value>T_PE664</value>
    public override string BinderIngredient
    {
      get
      {
        // The binder is named by the same constant used as its ingredient key and conversion
        // target, "P-74226", so all three stay aligned.
        return PE664.Toners._P_74226;
      }
    }
  }
}
