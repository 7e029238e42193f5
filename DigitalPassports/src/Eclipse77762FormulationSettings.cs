/*
 * Supplies formulation settings for the product: a binder code borrowed from another formulator's
 * code table, and subset names, one of which is set when a product context arrives.
 */
using System;

using JALRILIX.Common.Entities;
using JALRILIX.Common;
using JALRILIX.Common.Engines;

namespace JALRILIX.Products
{
  internal sealed class Eclipse77762FormulationSettings : Eclipse77762FamilyFormulationSettings
  {
    #region Properties
    public override Object Context
    {
      get { return context; }
      // Stores any value. It switches the KM subset to the guessed name only when the context is a
      // product that has that subset; otherwise the earlier name, null at first, stays.
      set
      {
        context = value;
        ICPPProduct product = value as ICPPProduct;
        if ((product != null) && (product.GetSubset(guess_defaultSubsetKM) != null))
        {
          defaultSubsetKM = guess_defaultSubsetKM;
        }
      }
    }
    public override String DefaultSubsetKM
    {
      get { return defaultSubsetKM; }
    }
    public override string DefaultSubsetSSM
    {
      get { return defaultSubsetSSM; }
    }
    public override string BinderIngredient
    {
      get { return SilverAdvanceFormulator.Toners._2G046; }
    }
    #endregion

    #region Fields/Constants
    private Object context;
    private String defaultSubsetKM;
    private String defaultSubsetSSM;
    private String guess_defaultSubsetKM = "Available toners";
    #endregion
  }
}
