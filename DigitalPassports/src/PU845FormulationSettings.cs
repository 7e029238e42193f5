/*
 * Supplies PU845's formulation defaults. Assigning Context checks whether the product offers a
 * "TPE KM" subset and, if it does, makes that subset the default KM subset; the binder is the
 * PU845 base mix key.
 */
namespace JALRILIX.Products
{
    using JALRILIX.Common;

    internal sealed class PU845FormulationSettings : PolyestersmoothFamilyFormulationSettings
    {
        private string guess_defaultSubsetKM = "TPE KM";

        private object context;

        public override object Context
        {
            get
            {
                return context;
            }
            set
            {
                context = value;
                var v = value as ICPPProduct;
                // If the context is not an ICPPProduct or lacks the subset, defaultSubsetKM is
                // left unchanged. It stays null until a qualifying context is assigned, and it
                // keeps an earlier value after that.
                if (v != null)
                {
                    if (v.GetSubset(guess_defaultSubsetKM) != null)
                    {
                        defaultSubsetKM = guess_defaultSubsetKM;
                    }
                }
            }
        }

        private string defaultSubsetKM;


        public override string DefaultSubsetKM
        {
            get { return defaultSubsetKM; }
        }

        private string defaultSubsetSSM;


        public override string DefaultSubsetSSM
        {
            get { return defaultSubsetSSM; }
        }

        public override string BinderIngredient
        {
            get
            {
                return "T_PU845 Mix";
            }
        }
    }
}
