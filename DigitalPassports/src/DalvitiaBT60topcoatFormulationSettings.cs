/*
 * Formulation settings for Dalvitia BT 60 topcoat. Context and DefaultSubsetKM behave as in
 * DaltelorEasyTopcoatFormulationSettings. DefaultSubsetKM becomes "CREST STD Solid" only after
 * Context is set to an ICPPProduct that exposes that subset, and it is null before then. The
 * remaining overrides return constants.
 */
namespace JALRILIX.Products
{
    using JALRILIX.Common;
    using JALRILIX.Common.Engines;

    /// <summary>
    /// This class follows the same subset rules as the Daltelor settings, but turns off binder
    /// addition and caps the binder concentration.
    /// </summary>
    internal sealed class DalvitiaBT60topcoatFormulationSettings : DaltelorEasyTopcoatFamilyFormulationSettings
    {
        private object context;
        private string guess_defaultSubsetKM = "CREST STD Solid";
        private string defaultSubsetKM;
        private string defaultSubsetSSM;

        public override object Context
        {
            get
            {
                return this.context;
            }

            set
            {
                this.context = value;
                var context = value as ICPPProduct;
                // If this check fails, DefaultSubsetKM keeps whatever it held before, so a subset
                // chosen once survives later reassignments of Context.
                if (context != null && context.GetSubset(this.guess_defaultSubsetKM) != null)
                {
                    this.defaultSubsetKM = this.guess_defaultSubsetKM;
                }
            }
        }

        /// <summary>
        /// EffectBinderhandling, FilterHiding, AddBinder and RemoveBinder all return false. Each is
        /// a fixed value, so none of them depends on Context.
        /// </summary>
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
            get
            {
                return false;
            }
        }

        public override double? MaxBinderConcentration
        {
            get
            {
                // A fixed 0.001 is returned here, even though the nullable double type would also
                // allow null.
                return 0.001;
            }
        }

        public override string DefaultSubsetKM
        {
            get
            {
                return this.defaultSubsetKM;
            }
        }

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
                return "";
            }
        }
    }
}
