/*
 * Supplies one fixed set of formulation settings. Every IFormulationSettings property returns a
 * constant literal instead of reading stored state, and all members are virtual, so a derived
 * class can override single values. The only mutable state is the extension Context object, which
 * is stored and handed back exactly as assigned.
 */
using System;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Services;

namespace JALRILIX.Products
{
    /// <summary>
    /// This class defines the settings that are applied when creating a formulation. The
    /// OCC method is determined using the <see cref="OCCMethodSolid"/> and <see cref="OCCMethodEffect"/> properties.
    /// </summary>
    class GGBCTranslucentFamilyFormulationSettings : IFormulationSettings, IExtensionContext
    {
        #region IFormulationSettings Members
        /// <inheritdoc/>
        public virtual double? MinimumAmount
        {
            // This getter returns a value rather than null, unless a subclass overrides it.
            get { return 0.0003; }
        }

        /// <inheritdoc/>
        public virtual decimal? ApplicationThickness
        {
            // The int literal 30 is implicitly converted to decimal?, so callers get 30 as a
            // decimal and not null.
            get { return 30; }
        }

        /// <inheritdoc/>
        public virtual decimal? Gloss
        {
            get { return 0.032m; }
        }

        /// <inheritdoc/>
        public virtual Double? MaxBinderConcentration
        {

            get
            {
                // The integer literal 1 is implicitly converted to double?, so the value is 1.0.
                return 1;
            }
        }

        /// <inheritdoc/>
        public virtual bool EffectBinderhandling
        {
            get
            {
                return false;
            }
        }

        /// <inheritdoc/>
        public virtual double EffectColorantLowerbound
        {
            get
            {
                return 0.005;
            }
        }

        /// <inheritdoc/>
        public virtual Boolean FilterHiding
        {
            get
            {
                return false;
            }
        }

        /// <inheritdoc/>
        public virtual bool RemoveBinder
        {
            get
            {
                return false;
            }
        }

        /// <inheritdoc/>
        public virtual Boolean KsBykmacAvailable
        {
            get
            {
                return true;
            }

        }
        /// <inheritdoc/>
        public virtual bool BykmacMacbethBanksearch
        {
            get
            {
                return true;
            }
        }

        /// <inheritdoc/>
        public virtual bool AddBinder
        {
            get
            {
                return false;
            }
        }

        /// <inheritdoc/>
        public virtual Boolean KsMacBethAvailable
        {
            get
            {
                return true;
            }
        }

        /// <inheritdoc/>
        public virtual int? OCCMethodSolid
        {
            get
            {
                // The solid and effect OCC selectors differ: solid gets 0 here and effect gets 1
                // below, so code that reads them sees two distinct values for the two cases.
                return 0;
            }
        }

        /// <inheritdoc/>
        public virtual int? OCCMethodEffect
        {
            get
            {
                return 1;
            }
        }

        /// <inheritdoc/>
        public virtual String DefaultSubsetKM
        {
            get
            {
                return "GGBC KM";
            }
        }

        /// <inheritdoc/>
        public virtual String DefaultSubsetSSM
        {
            get
            {
                // This subset name is an empty string rather than null, so callers receive a
                // non-null string.
                return "";
            }
        }

        /// <inheritdoc/>
        public virtual String BinderIngredient
        {
            get
            {
                return "070";
            }
        }
        #endregion
        #region IExtensionContext Members

        /// <summary>
        /// Backing field for Context. It holds null until a value is assigned, and the setter
        /// stores any object, null included, without checks.
        /// </summary>
        private object _context;

        /// <inheritdoc/>
        public virtual object Context
        {
            get { return _context; }
            set { _context = value; }
        }

        #endregion
    }
}
