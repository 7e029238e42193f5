/*
 * Formulation settings for Autowave MM 2.0 NA, built on the family's settings base class. The
 * class stores a caller-supplied context, exposes two subset names and fixes the binder ingredient
 * code.
 */
using System;

using SELROTEC.DDC.Fractal.Interfaces;

using JALRILIX.Common.Composition;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Agents;

namespace JALRILIX.Products
{
    /// <summary>
    /// Formulation settings for Autowave MM 2.0 NA
    /// </summary>
    internal sealed class AutowaveMM20NAFormulationSettings : AutowaveMM20NAFamilyFormulationSettings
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
        /// Fixed code; the other two products in the family use "04" and "7015".
        /// </summary>
        public override String BinderIngredient
        {
            get { return "600"; }
        }

        #endregion FormulationSettings Members
    }    
}
