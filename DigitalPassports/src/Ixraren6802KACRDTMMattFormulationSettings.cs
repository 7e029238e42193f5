/*
 * Holds formulation settings for one family product whose subset names start with "680S ". Setting
 * Context with an ICPPProduct checks for "680S STD" and "680S Effect". Each one found becomes a
 * default subset, and a missing name leaves its default null or unchanged.
 */
using JALRILIX.Common;
using JALRILIX.Common.Entities;

namespace JALRILIX.Products
{
    sealed class Ixraren6802KACRDTMMattFormulationSettings : Zalneno603_850FamilyFormulationSettings
    {
        object context;

        string guess_defaultSubsetKM = "680S STD";
        string guess_defaultSubsetSSM = "680S Effect";

        string defaultSubsetKM;
        string defaultSubsetSSM;

        public override object Context
        {
            get { return context;}
            set
            {
                context = value;

                // A null or non-product value is stored in context but changes neither default
                // subset.
                var product = value as ICPPProduct;

                if (product != null)
                {
                    if (product.GetSubset(guess_defaultSubsetKM) != null)
                    {
                        defaultSubsetKM = guess_defaultSubsetKM;
                    }

                    if (product.GetSubset(guess_defaultSubsetSSM) != null)
                    {
                        defaultSubsetSSM = guess_defaultSubsetSSM;
                    }
                }
            }
        }

        public override string DefaultSubsetKM
        {
            get { return defaultSubsetKM; }
        }

        public override string DefaultSubsetSSM
        {
            get { return defaultSubsetSSM; }
        }

        // Product specific properties

        public override string BinderIngredient
        {
            get { return "GJ50-0002"; } 
        }
    }
}
