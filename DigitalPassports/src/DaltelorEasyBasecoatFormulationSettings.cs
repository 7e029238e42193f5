/*
 * Formulation settings for the Daltelor Easy Basecoat product: the binder and filter flags return
 * false, there is no binder ingredient or concentration limit, and the default subset names are
 * taken from whatever product is assigned as the context.
 */
using System;
using JALRILIX.Common;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Exceptions;

namespace JALRILIX.Products
{
    internal sealed class DaltelorEasyBasecoatFormulationSettings : VectorPUPlusBaseFamilyFormulationSettings
	{
        public override Object Context {
            get {
                return this.context;
            }
            // Any value is stored, but only an ICPPProduct changes the defaults, and each name is
            // taken only when that product returns a non-null subset for it. Otherwise the field
            // keeps what it held before, which is null until such a product is assigned. So a
            // later context without "solid" still reports an earlier "solid".
            set {
                this.context = value;
                ICPPProduct product = value as ICPPProduct;
                if (product != null) {
                    if (product.GetSubset(guess_defaultSubsetKM) != null) {
                        this.defaultSubsetKM = guess_defaultSubsetKM;
                    }
                    if (product.GetSubset(guess_defaultSubsetSSM) != null) {
                        this.defaultSubsetSSM = guess_defaultSubsetSSM;
                    }
                }
            }
        }

        public override Boolean EffectBinderhandling {
            get { return false; }
        }

        public override Boolean FilterHiding {
            get { return false; }
        }

        public override Boolean AddBinder {
            get { return false; }
        }

        public override Boolean RemoveBinder {
            get { return false; }
        }

        public override Double? MaxBinderConcentration
        {
            get { return null; }
        }

        private Object context;
        private String defaultSubsetKM;
        private String defaultSubsetSSM;

        public override String DefaultSubsetKM {
            get {
                return this.defaultSubsetKM;
            }
        }

        public override String DefaultSubsetSSM {
            get {
                return this.defaultSubsetSSM;
            }
        }

        public override String BinderIngredient
        {
            get { return ""; }
        }

        private const String guess_defaultSubsetKM = "solid";
        private const String guess_defaultSubsetSSM = "effect";
	}
}
