using JALRILIX.Common.Engines;
using JALRILIX.Common.Services;
using SELROTEC.DDC.Fractal;
using System.Linq.Expressions;

namespace JALRILIX.Products
{
    /// <summary>
    /// Every member is virtual and returns a constant, so a product family that differs only in a
    /// few settings can subclass this and override just those members.
    /// </summary>
    class APCESB_585_587FamilyFormulationSettings : IFormulationSettings, IExtensionContext
    {
        #region IExtensionContext Members

        /// <summary>
        /// Get or set context.
        /// </summary>
        public virtual object Context
        {
            // The engine only stores this value and never reads it here, so it may stay null.
            get;
            set;
        }
        #endregion

        #region IFormulationSettings Members

        /// <summary>
        /// Gets MinimumAmount.
        /// </summary>
        public virtual double? MinimumAmount
        {
            // Fixed per-product value. It is returned as a nullable double, so an override may
            // return null instead of a number.
            get { return 0.0003; }
        }

        /// <summary>
        /// Gets application thickness in micros
        /// </summary>
        public virtual decimal? ApplicationThickness
        {
            get { return 30; }
        }

        /// <summary>
        /// Gets application gloss.
        /// </summary>
        public virtual decimal? Gloss
        {
            // Written as a decimal literal (M suffix) because the property type is decimal.
            get { return 0.032M; }
        }

        /// <summary>
        /// Gets Maximum binder concentration.
        /// </summary>
        public virtual double? MaxBinderConcentration
        {
            // A value of 1.0 places no binder limit below the full concentration.
            get { return 1.0; }
        }

        /// <summary>
        /// to avoid muting of effects
        /// </summary>
        public virtual bool EffectBinderhandling
        {
            get { return false; }
        }

        /// <summary>
        /// Lower bounds the Effectcolorants
        /// </summary>
        public virtual double EffectColorantLowerbound
        {
            get { return 0.005; }
        }

        /// <summary>
        /// Gets either to apply Db hiding filter or not.
        /// </summary>
        public virtual bool FilterHiding
        {
            get { return true; }
        }

        /// <summary>
        /// Stays false together with AddBinder, so binder is neither removed from nor added to this
        /// family.
        /// </summary>
        public virtual bool RemoveBinder
        {
            get { return false; }
        }

        /// <summary>
        /// Bykmac KS for searching banks
        /// </summary>
        public virtual bool KsBykmacAvailable
        {
            get { return true; }
        }

        /// <summary>
        /// Macbeth for searching bybkmact banks
        /// </summary>
        public virtual bool BykmacMacbethBanksearch
        {
            get { return false; }
        }

        public virtual bool AddBinder
        {
            get { return false; }
        }

        public virtual bool KsMacBethAvailable
        {
            get { return false; }
        }

        public virtual int? OCCMethodSolid
        {
            // The method number for solids (0) differs from the one for effects (1), so the two
            // colour types are matched differently.
            get { return 0; }
        }

        public virtual int? OCCMethodEffect
        {
            get { return 1; }
        }

        public virtual string DefaultSubsetKM
        {
            // The subset names must match the names in the colorant data exactly, because they are
            // plain string constants.
            get { return "SOLIDS"; }
        }

        public virtual string DefaultSubsetSSM
        {
            get { return "EFFECTS"; }
        }

        public virtual string BinderIngredient
        {
            // Ingredient code kept as given; the binder flags above refer to it.
            get { return "C9255"; }
        }
        #endregion
    }
}
