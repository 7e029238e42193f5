/*
 * Supplies PE731's formulation defaults. Setting Context to an ICPPProduct adopts the subset names
 * "All" and "Pevicoat SSM" as defaults, but only when that product has them. The binder key is the
 * P-74197 constant.
 */
using JALRILIX.Common;

namespace JALRILIX.Products
{
    sealed class PE731FormulationSettings : PevicoatFamilyFormulationSettings
    {
        #region Properties.

        public override object Context
        {
            get => context;

            set
            {
                context = value;

                // A null or non-ICPPProduct value is still stored but leaves the defaults as they
                // were, which is null until a matching product is set. A later product that lacks
                // a subset also keeps the earlier default.
                switch (value)
                {
                    case ICPPProduct _p:
                        if (_p.GetSubset(this.guess_defaultSubsetKM) != null) this.defaultSubsetKM = this.guess_defaultSubsetKM;
                        if (_p.GetSubset(this.guess_defaultSubsetSSM) != null) this.defaultSubsetSSM = this.guess_defaultSubsetSSM;
                        break;
                }
            }
        }

        public override string DefaultSubsetKM => this.defaultSubsetKM;

        public override string DefaultSubsetSSM => this.defaultSubsetSSM;

        public override string BinderIngredient => PE731.Toners._P_74197;

        #endregion

        #region Fields.
        
        object context;

        string defaultSubsetKM;

        string defaultSubsetSSM;

        readonly string guess_defaultSubsetKM = "All";

        readonly string guess_defaultSubsetSSM = "Pevicoat SSM";

        #endregion
    }
}
