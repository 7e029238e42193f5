/*
 * Holds the TriEscent product's formulation settings, registered by the TriEscent constructor. It
 * inherits the family values except where it overrides them: MaxBinderConcentration becomes 0
 * instead of 1.0, and the two default subsets come from fields, with DefaultSubsetKM filled in
 * once Context is set to a product that has a KM subset.
 */
namespace JALRILIX.Products
{
    using System;
    using JALRILIX.Common;
    using JALRILIX.Common.Services;

    internal sealed class TriEscentFormulationSettings : TriEscentFamilyFormulationSettings
    {
        private Object context = null;
        private string guess_defaultSubsetKM = "KM";
        /// <summary>
        /// Null until the Context setter finds a KM subset; a later assignment never clears it.
        /// </summary>
        private string defaultSubsetKM;
	private string defaultSubsetSSM;

        public override object Context
        {
            get { return context; }
            // A value that is not an ICPPProduct, or a product without a KM subset, is still
            // stored as the context but leaves defaultSubsetKM unchanged.
            set
            {
                // Setting context
                this.context = value;

                // Guessing default subset KM based on available subsets.
                if (value is ICPPProduct && (value as ICPPProduct).GetSubset(guess_defaultSubsetKM) != null)
                    defaultSubsetKM = guess_defaultSubsetKM;
            }
        }
        public override bool EffectBinderhandling
        {
            get
            {
                return false;
            }
        }

        public override bool FilterHiding
        {
            get
            {
                return false;
            }
        }

        public override bool AddBinder
        {
            get
            {
                return false;
            }
        }

        public override bool RemoveBinder
        {
            get { return false; }
        }

        public override double? MaxBinderConcentration
        {
            get { return 0; }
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
            get
            {
                return "";
            }
        }
    }
}
