/*
 * Formulation settings for Colorbuild Plus, overriding the family defaults to disable binder
 * handling and set binder concentration to 0.00. The KM default subset is learned from the product
 * assigned as Context, so DefaultSubsetKM stays null until Context holds a product that has a CBP
 * subset.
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
    internal sealed class ColorbuildPlusFormulationSettings : ColorbuildPlusFamilyFormulationSettings
    {
        /// <summary>
        /// Only this name is ever tried; no other subset is considered as a fallback.
        /// </summary>
        const string guess_defaultSubsetKM = "CBP";

        private object context;
        private string defaultSubsetKM;
        private string defaultSubsetSSM;

        public override object Context
        {
            get { return context; }
            // Keeps the value, then adopts CBP as defaultSubsetKM only when the value is an
            // ICPPProduct and GetSubset returns non-null; any other value, including null, leaves
            // defaultSubsetKM unchanged.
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
        /// 0.00 here against 0.1 in the family defaults and null in QuickBuild settings.
        /// </summary>
        public override double? MaxBinderConcentration { get { return 0.00; } }


        public override string DefaultSubsetKM { get { return defaultSubsetKM; } }
        /// <summary>
        /// Nothing in this class assigns defaultSubsetSSM, so callers get null.
        /// </summary>
        public override string DefaultSubsetSSM { get { return defaultSubsetSSM; } }

        public override string BinderIngredient { get { return ""; } }
    }
}
