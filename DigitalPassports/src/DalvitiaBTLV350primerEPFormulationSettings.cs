/*
 * Narrows the family settings for the product numbered 154. Of the values it overrides, only
 * MaxBinderConcentration differs from the base, falling from 1.0 to 0.03; the four binder and
 * hiding flags and BinderIngredient return the same values as the base. Context and the two
 * default subset names read private fields of this instance.
 */
using System;

namespace JALRILIX.Products {
    sealed class DalvitiaBTLV350primerEPFormulationSettings : ColorprimerCVFamilyFormulationSettings {

        /// <summary>
        /// Backs Context with a plain field in place of the base auto-property, and the getter and
        /// setter simply read and write it.
        /// </summary>
        private Object context;
        private string defaultSubsetKM;
        private string defaultSubsetSSM;
        
        public override Object Context {
            get {
                return this.context;
            }
            set {
                this.context = value;
            }
        }
        public override bool EffectBinderhandling {
            get {
                return false;
            }
        }
        public override bool FilterHiding {
            get {
                return false;
            }
        }
        public override bool AddBinder {
            get {
                return false;
            }
        }
        public override bool RemoveBinder {
            get {
                return false;
            }
        }
        public override Double? MaxBinderConcentration {
            get {
                return 0.03;
            }
        }
        public override string DefaultSubsetKM {
            get {
                return this.defaultSubsetKM;
            }
        }
        public override string DefaultSubsetSSM {
            get {
                return this.defaultSubsetSSM;
            }
        }
        public override string BinderIngredient {
            get {
                return "";
            }
        }
    }
}
