/*
 * Supplies formulation settings whose default KM and SSM subset names are filled in only when
 * Context is set to an ICPPProduct that has subsets by those fixed names. Until then, or for a
 * name the product lacks, that getter returns null.
 */
using JALRILIX.Common;
using JALRILIX.Common.Entities;
namespace JALRILIX.Products
{
internal sealed class Class57CNFormulationSettings : APCESB_585_587FamilyFormulationSettings
{
    private object context;

    public override object Context
    {
        get
        {
            return context;
        }
        set
        {
            // Context is stored whatever its type. A non-product value or a failed lookup leaves
            // both defaults as they were, so names adopted from an earlier product persist.
            context = value;
            ICPPProduct prod = value as ICPPProduct;
            if (prod != null)
            {
                if (prod.GetSubset(guess_defaultSubsetKM) != null)
                {
                    defaultSubsetKM  = guess_defaultSubsetKM;
                }
                if (prod.GetSubset(guess_defaultSubsetSSM) != null)
                {
                    defaultSubsetSSM = guess_defaultSubsetSSM;
                }
            }
        }
    }

    public override string DefaultSubsetKM
    {
        get
        {
            return defaultSubsetKM;
        }
    }
    public override string DefaultSubsetSSM
    {
        get
        {
            return defaultSubsetSSM;
        }
    }

    public override string BinderIngredient
    {
        get
        {
            return "";
        }
    }

    const string guess_defaultSubsetKM  = "C57CN SOLIDS";
    const string guess_defaultSubsetSSM = "C57CN EFFECTS";

    string defaultSubsetKM;
    string defaultSubsetSSM;
}

}
