/*
 * Supplies the Autocryl product's formulation settings. Binder addition, binder removal, effect
 * binder handling and filter hiding are all switched off, and the maximum binder concentration is
 * zero. The default KM and SSM subset names start out null. Each is filled in only when the
 * Context setter receives an ICPPProduct that has a subset under the matching fixed CRYL name.
 */
using System;
using JALRILIX.Common;
using JALRILIX.Common.Engines;

namespace JALRILIX.Products
{
    internal sealed class AutocrylFormulationSettings : AutocrylFamilyFormulationSettings
    {
        public AutocrylFormulationSettings() : base(){}
        private Object context;
        private String defaultSubsetKM;
        private String defaultSubsetSSM;
        private String guess_defaultSubsetKM = "CRYL CRYL STD KM";
        private String guess_defaultSubsetSSM = "CRYL CRYL STD SSM";
        public override object Context
        {
            get
            {
                return this.context;
            }

            // Stores any value, but only an ICPPProduct triggers the subset probe. The two
            // defaults are checked independently, and neither is ever cleared. A later context
            // that lacks a subset therefore keeps the earlier name, and a fresh instance returns
            // null until a subset is found.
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
