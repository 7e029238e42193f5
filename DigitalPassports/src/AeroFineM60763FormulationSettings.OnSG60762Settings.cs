/*
 * Gives the M 60763 product its formulation settings on top of the SG 60762 family defaults, which
 * are aliased as BaseClass. It overrides the binder flags and picks its default subsets by probing
 * the product it is handed as Context.
 */
using JALRILIX.Common;
using JALRILIX.Common.Engines;

namespace JALRILIX.Products
{
    using BaseClass = AeroFineSG60762FamilyFormulationSettings;

    internal sealed class AeroFineM60763FormulationSettings
        : BaseClass
    {
        #region Constants

        private const string guess_defaultSubsetKM = "60763 BASE09";
        private const string guess_defaultSubsetSSM = "60763 BASE09";

        #endregion

        #region Members

        private object context;
        private string defaultSubsetKM;
        private string defaultSubsetSSM;

        #endregion

        public override object Context
        {
            get
            {
                return context;
            }
            set
            {
                context = value;

                // Only an ICPPProduct is probed; any other value, null included, is stored without
                // touching the defaults. A subset once found stays set, even if a later Context
                // lacks it. Until some product has a 60763 BASE09 subset, both defaults are null
                // rather than the base's BASE09 and empty string.
                if ((value as ICPPProduct) != null)
                {
                    if ((value as ICPPProduct).GetSubset(guess_defaultSubsetKM) != null)
                        defaultSubsetKM = guess_defaultSubsetKM;

                    if ((value as ICPPProduct).GetSubset(guess_defaultSubsetSSM) != null)
                        defaultSubsetSSM = guess_defaultSubsetSSM;
                }
            }
        }

        #region Overrides

        public override bool EffectBinderhandling { get { return false; } }
        public override bool FilterHiding { get { return true; } }
        public override bool AddBinder { get { return true; } }
        public override bool RemoveBinder { get { return false; } }
        public override double? MaxBinderConcentration { get { return 1; } }
        public override string DefaultSubsetKM { get { return defaultSubsetKM; } }
        public override string DefaultSubsetSSM { get { return defaultSubsetSSM; } }
        public override string BinderIngredient { get { return "BASE03"; } }

        #endregion
    }
}
