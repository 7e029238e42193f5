/*
 * Formulation settings for the 484 product that switch the Kubelka-Munk default subset to STD once
 * the assigned context is a product having that subset, and name EX9 as binder ingredient.
 */
using JALRILIX.Common;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Entities;
using System.Diagnostics.CodeAnalysis;

namespace JALRILIX.Products
{
    sealed class DORLETRAProtect484WB_AYFormulationSettings : DORLETRAProtect484WB_AYFamilyFormulationSettings
    {
        private object context;
        private string defaultSubsetKM;
        private string defaultSubsetSSM;

        public override object Context
        {
            get { return context; }
            set
            {
                context = value;

                // The setter only ever sets the field, never clears it. Before a match the getter
                // returns the initial null, and a later context without STD leaves an earlier STD
                // in place.
                if (value is JALRILIX.Common.ICPPProduct && ((JALRILIX.Common.ICPPProduct)value).GetSubset(guess_defaultSubsetKM) != null)
                {
                    defaultSubsetKM = guess_defaultSubsetKM;
                }
            }
        }

        public override string DefaultSubsetKM
        {
            get { return this.defaultSubsetKM; }
        }

        public override string DefaultSubsetSSM
        {
            get { return this.defaultSubsetSSM; }
        }

        /// <summary>
        /// Field initializers run before any constructor body, so this value is set before Context
        /// can be assigned, even though it is declared below the setter.
        /// </summary>
        private string guess_defaultSubsetKM = "STD";
        
        public override string BinderIngredient
        {
            get { return "EX9"; }
        }

    }
}
