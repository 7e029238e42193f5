/*
 * Formulation settings for Dynacoat WB Advance, built on the family's settings base class. Besides
 * the context, subset names and binder code that its two sibling classes also have, it fixes four
 * binder flags to false and sets a binder concentration limit.
 */
using System;

using SELROTEC.DDC.Fractal.Interfaces;

using JALRILIX.Common.Composition;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Agents;

namespace JALRILIX.Products
{
    /// <summary>
    /// Formulation settings for Dynacoat WB Advance
    /// </summary>
    internal sealed class DynacoatWBAdvanceFormulationSettings : AutowaveMM20NAFamilyFormulationSettings
    {
        #region FormulationSettings Members

        /// <summary>
        /// Holds whatever object the caller assigns, returned unchanged.
        /// </summary>
        private object context;
        public override object Context
        {
            get { return context; }
            set { context = value; }
        }

        /// <summary>
        /// This and the three flags below are fixed at false, whatever the base class would return.
        /// </summary>
        public override Boolean EffectBinderhandling
        {
            get { return false; }
        }

        public override Boolean FilterHiding
        {
            get { return false; }
        }

        public override Boolean AddBinder
        {
            get { return false; }
        }

        public override Boolean RemoveBinder
        {
            get { return false; }
        }

        /// <summary>
        /// The return type is nullable, but this override always returns the value 1.00 rather than
        /// null.
        /// </summary>
        public override double? MaxBinderConcentration
        {
            get 
            { 
                return 1.00; 
            }
        }

        /// <summary>
        /// Backs a read-only override, and no code here assigns it.
        /// </summary>
        private String defaultSubsetKM;
        public override String DefaultSubsetKM
        {
            get { return defaultSubsetKM; }
        }

        private String defaultSubsetSSM;
        public override String DefaultSubsetSSM
        {
            get { return defaultSubsetSSM; }
        }

        /// <summary>
        /// Fixed code; Autowave uses "600" and Bribemex "04".
        /// </summary>
        public override String BinderIngredient
        {
            get { return "7015"; }
        }

        #endregion FormulationSettings Members
    }    
}
