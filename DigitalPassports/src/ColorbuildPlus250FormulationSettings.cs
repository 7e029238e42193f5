/*
 * Formulation settings for Colorbuild Plus 250, overriding the family defaults to turn off binder
 * handling, set binder concentration to 0.00 and take the KM default subset from the product
 * assigned as Context. Until Context holds a product with a CBP subset, DefaultSubsetKM returns
 * null instead of the base class's fixed CBP.
 */
using System.ComponentModel.Composition;
using System.Data.SqlClient;

using JALRILIX.Common;
using JALRILIX.Common.Composition;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Exceptions;
using JALRILIX.Common.Services;

namespace JALRILIX.Products
{
    internal sealed class ColorbuildPlus250FormulationSettings : ColorbuildPlusFamilyFormulationSettings
    {
        /// <summary>
        /// Subset name looked up on the context product; DefaultSubsetKM takes it only when the
        /// lookup finds it.
        /// </summary>
        const string guess_defaultSubsetKM = "CBP";

        private object context;
        private string defaultSubsetKM;
        private string defaultSubsetSSM;

        public override object Context
        {
            get { return context; }
            // Stores the value, then sets defaultSubsetKM to CBP when the value is an ICPPProduct
            // whose GetSubset finds that name; a non-product, null or missing subset leaves the
            // previous value, and a later set never clears it.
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

        public override double? MaxBinderConcentration { get { return 0.00; } }


        public override string DefaultSubsetKM { get { return defaultSubsetKM; } }
        /// <summary>
        /// defaultSubsetSSM is not assigned in this class, so this returns null rather than the
        /// base class's empty string.
        /// </summary>
        public override string DefaultSubsetSSM { get { return defaultSubsetSSM; } }

        public override string BinderIngredient { get { return ""; } }
    }
}
