/*
 * Formulation settings for the Interpon 600 Como that switch off binder handling, filter hiding
 * and binder adding or removal, and cap binder concentration at zero. The default KM and SSM
 * subsets are null until Context is set to an ICPPProduct. Each name is then adopted only if that
 * product has a subset by that name.
 */
using JALRILIX.Common;
using System;
using System.Runtime.InteropServices;

namespace JALRILIX.Products
{
    // Defines additional settings for the Interpon 600 Como Digital Passport/ Family.
    // Defines imparities between shared settings for the Interpon 600 Como products and their
    // derived terminal types e.g. Interpon 600 Como Family vs. Interpon 600 Como.
    [ComVisible(false)]
    internal sealed class Interpon600ComoFormulationSettings : Interpon600ComoFamilyFormulationSettings
    {
        public Interpon600ComoFormulationSettings() { }

        /// <summary>
        /// Candidate subset names, copied into the defaults only when the context product contains
        /// them.
        /// </summary>
        string guess_defaultSubsetKM = "KM";
        string guess_defaultSubsetSSM = "POC3";

        object context;
        string defaultSubsetKM;
        string defaultSubsetSSM;

        #region IFormulationSettings
        public override object Context
        {
            get { return this.context; }
            set
            {
                this.context = value;

                // A non-product context, or a product lacking a subset, leaves earlier defaults
                // unchanged rather than clearing them.
                if (this.context is ICPPProduct)
                {
                    ICPPProduct product = (ICPPProduct)this.context;

                    if (product.GetSubset(guess_defaultSubsetKM) != null)
                    { this.defaultSubsetKM = guess_defaultSubsetKM; }
                    if (product.GetSubset(guess_defaultSubsetSSM) != null)
                    { this.defaultSubsetSSM = guess_defaultSubsetSSM; }
                }
            }
        }

        public override bool EffectBinderhandling { get { return false; } }
        public override bool FilterHiding { get { return false; } }
        public override bool AddBinder { get { return false; } }
        public override bool RemoveBinder { get { return false; } }
        public override double? MaxBinderConcentration { get { return 0.0; } }

        public override string DefaultSubsetKM { get { return this.defaultSubsetKM; } }
        public override string DefaultSubsetSSM { get { return this.defaultSubsetSSM; } }
        public override string BinderIngredient { get { return String.Empty; } }
        #endregion
    }
}
