/*
 * Supplies the Dalvitia BT 100 formulation settings in the same shape as
 * AutocrylFormulationSettings. All binder options are off, the maximum binder concentration is
 * zero and the binder ingredient is an empty string. Only the probed subset names differ, since
 * they start with BT100 instead of CRYL. Both default subset names stay null until a matching
 * subset is found.
 */
using System;
using JALRILIX.Common;
using JALRILIX.Common.Engines;

namespace JALRILIX.Products
{
    internal sealed class DalvitiaBT100FormulationSettings : AutocrylFamilyFormulationSettings
    {
        public DalvitiaBT100FormulationSettings() : base(){}
        private Object context;
        private String defaultSubsetKM;
        private String defaultSubsetSSM;
        private String guess_defaultSubsetKM = "BT100 CRYL STD KM";
        private String guess_defaultSubsetSSM = "BT100 CRYL STD SSM";
        public override object Context
        {
            get
            {
                return this.context;
            }

            // Any value is kept as the context, but only an ICPPProduct is asked for the two fixed
            // subset names. Each default is assigned only when GetSubset returns a subset. Because
            // neither default is reset, switching to a product without the subset leaves the
            // previously found name in place.
            set
            {
                this.context = value;
                var localContext = value as ICPPProduct;
                if (localContext is not null)
                {
                    if (localContext.GetSubset(this.guess_defaultSubsetKM) is not null)
                    {
                        this.defaultSubsetKM = this.guess_defaultSubsetKM;
                    }
                    if (localContext.GetSubset(this.guess_defaultSubsetSSM) is not null)
                    {
                        this.defaultSubsetSSM = this.guess_defaultSubsetSSM;
                    }
                }
            }
        }

        public override Boolean EffectBinderhandling => false;
        public override Boolean FilterHiding => false;

        public override Boolean AddBinder => false;

        public override Boolean RemoveBinder => false;

        public override Double? MaxBinderConcentration => 0.00;
        public override String DefaultSubsetKM => this.defaultSubsetKM;
        public override String DefaultSubsetSSM => this.defaultSubsetSSM;
        public override String BinderIngredient => "";
    }
}
