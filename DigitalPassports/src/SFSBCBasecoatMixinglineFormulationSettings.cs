using System;

using JALRILIX.Common.Entities;

namespace JALRILIX.Products
{
    /// <summary>
    /// A private product family formulation settings class.
    /// </summary>
    internal sealed class SFSBCBasecoatMixinglineFormulationSettings : SFSBCBasecoatMixingLineFamilyFormulationSettings
    {
        #region Fields

        /// <summary>
        /// Holds whatever the caller assigns; nothing in this class reads or checks it.
        /// </summary>
        private object context;
        /// <summary>
        /// Never assigned here, so DefaultSubsetKM returns null unless a derived or reflective path
        /// sets it.
        /// </summary>
        private string defaultSubsetKM;
        /// <summary>
        /// Never assigned here, so DefaultSubsetSSM returns null unless a derived or reflective
        /// path sets it.
        /// </summary>
        private string defaultSubsetSSM;

        #endregion
        #region Properties

        public override Object Context
        {
            get { return context; }
            set { context = value; }
        }

        /// <summary>
        /// Gets a value indicating whether this product requires binder handling.
        /// For units derived from this formulation: <c>false</c>.
        /// </summary>
        /// <returns>
        /// <c>False</c>.
        /// </returns>
        public override bool EffectBinderhandling
        {
            get { return false; }
        }

        /// <summary>
        /// Gets a value indicating whether filters are hidden.
        /// For units derived from this formulation: <c>false</c>.
        /// </summary>
        /// <returns>
        /// <c>False</c>.
        /// </returns>
        public override bool FilterHiding
        {
            get { return false; }
        }

        /// <summary>
        /// Gets a value indicating whether binder is can always be added.
        /// For units derived from this formulation: <c>false</c>.
        /// </summary>
        /// <returns>
        /// <c>False</c>.
        /// </returns>
        public override bool AddBinder
        {
            get { return false; }
        }

        /// <summary>
        /// Gets a value indicating whether a binder can always be removed.
        /// For units derived from this formulation: <c>false</c>.
        /// </summary>
        /// <returns>
        /// <c>False</c>.
        /// </returns>
        public override bool RemoveBinder
        {
            get { return false; }
        }

        /// <summary>
        /// Gets the maximum binder concentration.
        /// For units derived from this formulation: <c>0</c>.
        /// </summary>
        /// <returns>
        /// 0%
        /// </returns>
        public override double? MaxBinderConcentration
        {
            // Returns a concrete zero rather than null, so callers see a set limit of no binder
            // instead of an absent one.
            get { return 0; }
        }

        /// <summary>
        /// Gets the default KM subset of the formulation.
        /// </summary>
        public override string DefaultSubsetKM
        {
            get { return defaultSubsetKM; }
        }

        /// <summary>
        /// Gets the default SSM subset of the formulation.
        /// </summary>
        public override string DefaultSubsetSSM
        {
            get { return defaultSubsetSSM; }
        }
        #endregion
        /// <summary>
        /// Gets the binder ingredient to use for unit binder handling.
        /// For units derived from this formulation: <c>""</c>.
        /// </summary>
        /// <returns>
        /// <c>""</c>.
        /// </returns>
        public override string BinderIngredient
        {
            // Empty rather than null, matching the disabled binder handling; callers comparing
            // against null will not treat this as missing.
            get { return string.Empty; }
        }
    }
}
