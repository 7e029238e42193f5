/*
 * Supplies fixed formulation settings for the Trinar 5K SA family. Every property except Context
 * returns a constant. All members are virtual, so Trinar5KSAFormulationSettings can replace only
 * the subset names, the binder ingredient and Context.
 */
namespace JALRILIX.Products
{
    using JALRILIX.Common.Engines;
    using System;
    using System.Diagnostics.CodeAnalysis;
    using JALRILIX.Common.Services;

    /// <summary>
    /// Implements both IFormulationSettings and IExtensionContext. Context comes from the second
    /// interface and is the only member with settable state.
    /// </summary>
    internal class  Trinar5KSAFamilyFormulationSettings
        : IFormulationSettings, IExtensionContext
    {
        #region Properties

        /// <summary>
        /// An auto-property with no default, so it stays null until a caller assigns it.
        /// </summary>
        public virtual Object Context { get; set; }

        /// <summary>
        /// Amount of 0.05 as a double. EffectColorantLowerbound below uses the same value.
        /// </summary>
        public virtual Double? MinimumAmount
        {
            get
            {
                return 0.05d;
            }
        }
        /// <summary>
        /// Returns null, so no application thickness is supplied by these settings.
        /// </summary>
        public virtual Decimal? ApplicationThickness
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// The only decimal with a value, 0.032. It is written with the M suffix so that no double
        /// rounding is involved.
        /// </summary>
        public virtual Decimal? Gloss
        {
            get
            {
                return 0.032M;
            }
        }
        /// <summary>
        /// A value of 0.50, returned as a nullable double.
        /// </summary>
        public virtual Nullable<Double> MaxBinderConcentration
        {
            get
            {
                return 0.50d;
            }
        }

        public virtual Boolean EffectBinderhandling
        {
            get
            {
                return false;
            }
        }

        public virtual Double EffectColorantLowerbound
        {
            get
            {
                return 0.05d;
            }
        }

        public virtual Boolean FilterHiding
        {
            get
            {
                return false;
            }
        }

        public virtual Boolean RemoveBinder
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// The only true flag among the Ks and binder switches. KsMacBethAvailable and all the
        /// binder flags return false.
        /// </summary>
        public virtual Boolean KsBykmacAvailable
        {
            get { return true; }
        }

        public virtual Boolean BykmacMacbethBanksearch
        {
            get
            {
                return false;
            }
        }

        public virtual Boolean AddBinder
        {
            get
            {
                return false;
            }
        }

        public virtual Boolean KsMacBethAvailable
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Both OCC methods return null, so no method number is given for solid or effect
        /// formulations.
        /// </summary>
        public virtual Nullable<int> OCCMethodSolid
        {
            get
            {
                return null;
            }
        }

        public virtual Nullable<int> OCCMethodEffect
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// These three string settings return String.Empty in the family; the derived product
        /// settings override them.
        /// </summary>
        public virtual String DefaultSubsetKM
        {
            get
            {
                return String.Empty;
            }
        }


        public virtual String DefaultSubsetSSM
        {
            get
            {
                return String.Empty;
            }
        }


        public virtual String BinderIngredient
        {
            get
            {
                return String.Empty;
            }
        }

        #endregion Properties
    }
}
