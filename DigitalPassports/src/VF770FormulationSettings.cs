/*
 * Formulation settings for the VF770 product. Assigning a product as Context probes it for two
 * fixed subset names and adopts each one it finds as a default, and the binder is the fixed key
 * "P-74186".
 */
using JALRILIX.Common;
using JALRILIX.Common.Composition;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Entities;
using SELROTEC.DDC.Fractal;

namespace JALRILIX.Products {
    sealed class VF770FormulationSettings : VF007TSFamilyFormulationSettings {
        override public object Context {
            get {
                return context;
            }
            set {
                this.context = value;
                // A Context that is not an ICPPProduct is still stored but leaves both defaults
                // untouched, which is null on a new instance.
                var context = value as ICPPProduct;
                if (context == null) return;
                if (context.GetSubset(guess_defaultSubsetKM) != null) this.defaultSubsetKM = guess_defaultSubsetKM;
                if (context.GetSubset(guess_defaultSubsetSSM) != null) this.defaultSubsetSSM = guess_defaultSubsetSSM;
            }
        }
        override public string DefaultSubsetKM { get { return defaultSubsetKM; } }
        override public string DefaultSubsetSSM { get { return defaultSubsetSSM; } }
        override public string BinderIngredient { get { return "P-74186"; } }

        private object context;
        private string defaultSubsetKM;
        private string defaultSubsetSSM;
        private string guess_defaultSubsetKM = "007TS KM";
        private string guess_defaultSubsetSSM = "007TS SSM";

    }
}
