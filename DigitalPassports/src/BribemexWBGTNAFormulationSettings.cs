/*
 * Formulation settings for Bribemex WB GT NA, built on the family's settings base class. The class
 * stores a caller-supplied context, exposes two subset names and fixes the binder ingredient code.
 */
using System;

using SELROTEC.DDC.Fractal.Interfaces;

using JALRILIX.Common.Composition;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Agents;

namespace JALRILIX.Products
{
    /// <summary>
    /// Formulation settings for Bribemex WB GT NA
    /// </summary>
    internal sealed class BribemexWBGTNAFormulationSettings : AutowaveMM20NAFamilyFormulationSettings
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
        /// Fixed code; Autowave uses "600" and Dynacoat "7015".
        /// </summary>
        public override String BinderIngredient
        {
            get { return "04"; }
        }

        #endregion FormulationSettings Members
    }    
}
