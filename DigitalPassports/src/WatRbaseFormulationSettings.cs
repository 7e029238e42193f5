/*
 * Supplies formulation defaults for the third product of the family. Assigning a product to
 * Context tests "AW20 STD" and "AW20 STD SSM" through GetSubset. Each name is kept only if the
 * product has that subset. The two default getters return the kept names, and they stay null if
 * nothing matched.
 */
using System;
using JALRILIX.Common;
using JALRILIX.Common.Entities;

namespace JALRILIX.Products
{
  internal sealed class WatRbaseFormulationSettings : AutowaveMM20FamilyFormulationSettings
  {
    private object context;
    private string defaultSubsetKM;
    private string defaultSubsetSSM;
    
    private string guess_defaultSubsetKM = "AW20 STD";
    private string guess_defaultSubsetSSM = "AW20 STD SSM";

    public override Object Context
    {
      get { return this.context; }
      // A value that is not an ICPPProduct is stored but sets no default. A missing subset never
      // resets a default that was set earlier.
      set
      {
        this.context = value;
        ICPPProduct product = value as ICPPProduct;
        if (product != null)
        {
          if (product.GetSubset(guess_defaultSubsetKM) != null)
            this.defaultSubsetKM = guess_defaultSubsetKM;
          if (product.GetSubset(guess_defaultSubsetSSM) != null)
            this.defaultSubsetSSM = guess_defaultSubsetSSM;
        }
      }
    }

    public override string DefaultSubsetKM
    {
      get { return this.defaultSubsetKM; }
    }

    public override string DefaultSubsetSSM
    {
      get { return this.defaultSubsetSSM; }
    }

    public override string BinderIngredient
    {
      // Fixed value that does not depend on Context. The subset candidates match the BribemexWBGT
      // settings, and only this value differs.
      get { return "B001"; }
    }
  }
}
