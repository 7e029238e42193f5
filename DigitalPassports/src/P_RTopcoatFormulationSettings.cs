/*
 * Supplies the formulation settings for P&R Topcoat, turning every binder adjustment off. It picks
 * a default KM subset only once a context is assigned that actually offers the subset named in
 * guess_defaultSubsetKM.
 */
using JALRILIX.Common;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Entities;

namespace JALRILIX.Products
{
    internal sealed class P_RTopcoatFormulationSettings : PrimeTopcoatFamilyFormulationSettings
    {
        private object context;

        public override object Context
        {
            get { return context; }
            // The setter always stores the value first. defaultSubsetKM is set only when the value
            // is an ICPPProduct whose GetSubset returns non-null for that name, and a later
            // context that does not match leaves an earlier choice in place.
            set
            {
                context = value;

                var context_p = value as ICPPProduct;

                if (context_p != null && context_p.GetSubset(guess_defaultSubsetKM) != null)
                {
                    this.defaultSubsetKM = guess_defaultSubsetKM;
                }
            }
        }

        public override bool EffectBinderhandling { get { return false; } }
        public override bool FilterHiding { get { return false; } }
        public override bool AddBinder { get { return false; } }
        public override bool RemoveBinder { get { return false; } }
        public override double? MaxBinderConcentration { get { return default(double?); } }
        private string guess_defaultSubsetKM = "Prime TC STD";
        private string defaultSubsetKM;
        private string defaultSubsetSSM;
        public override string DefaultSubsetKM { get { return defaultSubsetKM; } }
        public override string DefaultSubsetSSM { get { return defaultSubsetSSM; } }
        public override string BinderIngredient { get { return "";}}
    }
}
