/*
 * Formulation settings for Quick Build, overriding the family defaults to disable binder handling
 * and report no binder concentration at all. The KM default subset comes from the product assigned
 * as Context, so DefaultSubsetKM is null until that product has a CBP subset.
 */
using JALRILIX.Common;
using JALRILIX.Common.Agents;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Exceptions;
using JALRILIX.Common.Services;

namespace JALRILIX.Products
{
    internal sealed class QuickBuildFormulationSettings : ColorbuildPlusFamilyFormulationSettings
    {
        /// <summary>
        /// The one subset name tried on the context product.
        /// </summary>
        const string guess_defaultSubsetKM = "CBP";

        private object context;
        private string defaultSubsetKM;
        private string defaultSubsetSSM;

        public override object Context
        {
            get { return context; }
            // Sets defaultSubsetKM to CBP only when the new value is an ICPPProduct with that
            // subset; otherwise the earlier value, null at first, remains.
            set
            {
                context = value;
                if ((context as ICPPProduct)?.GetSubset(guess_defaultSubsetKM) != null)
                {
                    this.defaultSubsetKM = guess_defaultSubsetKM;
                }
            }

        }

        public override bool EffectBinderhandling { get { return false; } } //This is whether or not the binder handling applies to the effect coatings

        // Binder Handling properties
        public override bool FilterHiding { get { return false; } }

        public override bool AddBinder { get { return false; } }
        public override bool RemoveBinder { get { return false; } }

        /// <summary>
        /// Null here, while the two Colorbuild Plus settings classes return 0.00, so callers see no
        /// value rather than zero.
        /// </summary>
        public override double? MaxBinderConcentration { get { return null; } }


        public override string DefaultSubsetKM { get { return defaultSubsetKM; } }
        /// <summary>
        /// defaultSubsetSSM is never assigned in this class, so this is null.
        /// </summary>
        public override string DefaultSubsetSSM { get { return defaultSubsetSSM; } }

        public override string BinderIngredient { get { return ""; } }
    }
}
