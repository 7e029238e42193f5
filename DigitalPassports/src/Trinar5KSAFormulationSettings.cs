/*
 * Specialises the family formulation settings for the Trinar 5K SA product. It overrides the two
 * default subset names with values read from private fields, replaces the binder ingredient and
 * gives Context its own storage.
 */
namespace JALRILIX.Products
{
    using JALRILIX.Common.Engines;
    using System;
    using System.Diagnostics.CodeAnalysis;
    using JALRILIX.Common;
    using JALRILIX.Common.Entities;

    internal sealed class Trinar5KSAFormulationSettings
        : Trinar5KSAFamilyFormulationSettings
    {
        #region Fields

        private String defaultSubsetKM;

        private String defaultSubsetSSM;

        #endregion Fields

        #region Properties

        /// <summary>
        /// Overriding the auto-property gives this class its own backing field. The family's
        /// Context storage is not used through this type.
        /// </summary>
        public override Object Context { get; set; }

        public override String DefaultSubsetKM
        {
            get
            {
                return this.defaultSubsetKM;
            }
        }

        public override String DefaultSubsetSSM
        {
            get
            {
                return this.defaultSubsetSSM;
            }
        }

        public override String BinderIngredient
        {
            get { return ""; }
        }

        #endregion Properties
    }
}
