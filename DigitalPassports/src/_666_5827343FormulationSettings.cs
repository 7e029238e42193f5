/*
 * Formulation settings for product 211. Binder K616 is always added and never removed, with a
 * maximum concentration of 0.003. The default KM subset becomes "Available toners" once a context
 * product that has that subset is assigned.
 */
using JALRILIX.Common;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;
using SELROTEC.DDC.Fractal;

namespace JALRILIX.Products
{
    sealed class _666_5827343FormulationSettings : _666_5827343FamilyFormulationSettings
    {
        string guess_defaultSubsetKM = "Available toners";

        object context = null;
        public override object Context
        {
            get
            {
                return this.context;
            }
            // Stores any value, even one that is not an ICPPProduct; the local context shadows the
            // field. defaultSubsetKM is only ever set, never cleared, so a later context without
            // the subset keeps the earlier name.
            set
            {
                this.context = value;

                var context = value as ICPPProduct;

                if (context != null && context.GetSubset(guess_defaultSubsetKM) != null)
                {
                    this.defaultSubsetKM = guess_defaultSubsetKM;
                }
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
                return true;
            }
        }
        public override bool AddBinder
        {
            get { return true; }
        }
        public override bool RemoveBinder
        {
            get { return false; }
        }
        public override double? MaxBinderConcentration
        {
            get
            {
                return 0.003d;
            }
        }
        string defaultSubsetKM = null;
        public override string DefaultSubsetKM
        {
            get
            {
                return this.defaultSubsetKM;
            }
        }

        /// <summary>
        /// Nothing in this class assigns this field, so DefaultSubsetSSM returns null.
        /// </summary>
        string defaultSubsetSSM = null;
        public override string DefaultSubsetSSM
        {
            get
            {
                return this.defaultSubsetSSM;
            }
        }
        public override string BinderIngredient
        {
            get
            {
                return "K616";
            }
        }
    }
}
