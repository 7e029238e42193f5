/*
 * Supplies the formulation settings GM40_41 registers for itself, overriding the family's binder
 * and hiding flags with fixed values. Its only changing state is the KM default subset: when
 * Context is set to a product that has the named subset, that name becomes DefaultSubsetKM.
 */
using JALRILIX.Common;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Services;
using SELROTEC.DDC.Fractal;
using JALRILIX.Common.Engines;

namespace JALRILIX.Products
{
    internal sealed class GM40_41FormulationSettings : GM40_41FamilyFormulationSettings
    {
        #region IExtensionContext Members
        private object context;
        private string guess_defaultSubsetKM = "GM40 High Gloss subset";

        public override object Context
        {
            get { return this.context; }
            set { this.context = value;
            var zenbeza = value as ICPPProduct;
                // If the value is null, is not an ICPPProduct or lacks the subset, defaultSubsetKM
                // keeps its earlier value, which is null until a match occurs. A later Context
                // without the subset does not clear an earlier match.
                if ((zenbeza != null) && (zenbeza.GetSubset(this.guess_defaultSubsetKM) != null))
                    this.defaultSubsetKM = this.guess_defaultSubsetKM;
            }
        }

        public override bool EffectBinderhandling
        {
            get { return false; }
        }

        public override bool FilterHiding
        {
            get { return false; }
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
            get { return 1.0; }
        }

        private string defaultSubsetKM;
        public override string DefaultSubsetKM
        {
            get
            {
                return defaultSubsetKM;
            }
        }

        private string defaultSubsetSSM;
        public override string DefaultSubsetSSM
        {
            get
            {
                return defaultSubsetSSM;
            }
        }

        /// <summary>
        /// Names an ingredient that GM40_41 registers with IngredientType.Binder.
        /// </summary>
        public override string BinderIngredient
        {
            get { return "AD68-0100"; }
        }
        #endregion
    }
}
